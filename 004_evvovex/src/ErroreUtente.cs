/*
 * Carries a message key as a string, which callers can read as it is or parse to a long. ToString
 * puts the key in front of the standard exception text, so logs show which message was meant.
 */
using System;
//Variante di Exception che potrebbe contenere un id di MessaggiBase o MessaggiConfigurazione, che identificano un messaggio in differenti lingue

namespace evvovex {
    public class ErroreUtente : Exception {
        // Fields
        private string mIdMessaggio;

        // Constructors
        protected ErroreUtente(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        // Methods
        public override string ToString() {
            // Output starts with "IdMultilingua=<key>. " and then the base class's type, message
            // and stack trace.
            return "IdMultilingua=" + this.mIdMessaggio + ". " + base.ToString();
        }

        // Properties
        public string IdMessaggio {
            get {
                return this.mIdMessaggio;
            }
            set {
                this.mIdMessaggio = value;
            }
        }

        // Constructors
        public ErroreUtente(string idMessaggio) {
            this.mIdMessaggio = idMessaggio;
        }

        /// <summary>
        /// The base message is always the fixed text "Multilanguage"; the shown text comes from the
        /// key instead.
        /// </summary>
        public ErroreUtente(string idMessaggio, Exception innerException)
            : base("Multilanguage", innerException) {
            this.mIdMessaggio = idMessaggio;
        }

        // Properties
        public long IdMessaggioMetabase  {
            get {
                // A null key gives 0; a key that is not a number, such as "abc", throws
                // FormatException.
                return Convert.ToInt64(this.mIdMessaggio);
            }
        }
    }
}
