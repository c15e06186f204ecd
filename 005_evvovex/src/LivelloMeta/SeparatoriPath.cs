/*
 * String constants used as separators; SEPARATOREPATH holds a single, escaped backslash.
 */
namespace evvovex.LivelloMeta {
    public struct SeparatoriPath {
        public const string SEPARATORENODI = "(t%64&jh";
        public const string SEPARATOREMENUITEM = "$%&sns!-";
        public const string SEPARATOREPATH = "\\";
    }
}
