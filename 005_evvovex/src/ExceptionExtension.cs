/*
 * Formats an exception as a multi-line report with Italian labels: the outer message, then the
 * full name of the type declaring the throwing method and its assembly when TargetSite is known,
 * then the message of every exception along the InnerException chain from outermost inward, and
 * finally the outer stack trace. The outer message therefore appears both in the header and as the
 * first list entry. Calling it on a null reference throws NullReferenceException at e.Message.
 */
namespace evvovex
{
    using System;
    using System.Text;

    public static class ExceptionExtension
    {
        public static string MessageDescription(this Exception e) {
            StringBuilder builder = new StringBuilder();
            if (!string.IsNullOrEmpty(e.Message)) {
                builder.AppendLine("Errore: ");
                builder.AppendLine(e.Message);
                builder.AppendLine();
            }
            if (e.TargetSite != null) {
                if ((e.TargetSite.ReflectedType != null) && (e.TargetSite.ReflectedType.FullName != null)) {
                    builder.AppendLine("Chiamata:");
                    builder.AppendLine(e.TargetSite.ReflectedType.FullName);
                    builder.AppendLine();
                }
                if ((e.TargetSite.ReflectedType != null) && (e.TargetSite.ReflectedType.Assembly != null)) {
                    builder.AppendLine("Assembly:");
                    builder.AppendLine(e.TargetSite.ReflectedType.Assembly.ToString());
                    builder.AppendLine();
                }
            }
            builder.AppendLine("Lista messaggi di errore:");
            for (Exception exception2 = e; exception2 != null; exception2 = exception2.InnerException) {
                if (!string.IsNullOrEmpty(exception2.Message)) {
                    builder.AppendLine(exception2.Message);
                }
            }
            if ((e.StackTrace != null) && !string.IsNullOrEmpty(e.StackTrace)) {
                builder.AppendLine();
                builder.AppendLine("Stack:");
                // Append without a newline, so the report ends with the stack trace itself.
                builder.Append(e.StackTrace);
            }
            return builder.ToString();
        }
    }
}
