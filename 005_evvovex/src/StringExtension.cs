/*
 * Removes one trailing suffix or leading prefix from a string. Null or empty input, or input
 * without that affix, comes back unchanged.
 */
namespace evvovex
{
    public static class StringExtension
    {
        public static string RemoveSuffix(this string stringWithSuffix, string suffix)
        {
            if (!string.IsNullOrEmpty(stringWithSuffix))
            {
                if (stringWithSuffix.EndsWith(suffix))
                {
                    // EndsWith matched, so the last occurrence is the trailing one: "ClientiFUI"
                    // minus "FUI" gives "Clienti".
                    return stringWithSuffix.Remove(stringWithSuffix.LastIndexOf(suffix));
                }
            }
            return stringWithSuffix;
        }

        public static string RemovePrefix(this string stringWithPrefix, string prefix)
        {
            if (!string.IsNullOrEmpty(stringWithPrefix))
            {
                if (stringWithPrefix.StartsWith(prefix))
                {
                    return stringWithPrefix.Remove(stringWithPrefix.IndexOf(prefix), prefix.Length);
                }
            }
            return stringWithPrefix;
        }
    }
}
