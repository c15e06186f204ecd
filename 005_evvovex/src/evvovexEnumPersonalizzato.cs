/*
 * Converts TipoSeparatoreSQL values to and from three sets of strings: plain titles, script forms
 * that begin with a CR LF line break, and a MySQL set that has no form for GO. Each static class
 * follows the same path. A private switch maps a single member to its string. The public ToX
 * extension handles a value that matches no single member by collecting the members whose bits it
 * shares and joining their strings with '|'. Parsing reverses this: it splits on '|' and ORs each
 * parsed member back together, so a joined string parses back to the combined value. The Is
 * methods answer the same questions as parsing but return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;


namespace evvovex {

    // ---------------------------------------- evvovexTipoSeparatoreSQL ----

    public static class evvovexTipoSeparatoreSQLTitolo {
        /// <summary>
        /// These are the strings the parser compares against. mToTitolo returns these same
        /// constants (PUNTOVIRGOLA as an equal literal), so any single title produced by ToTitolo
        /// parses back to the same member.
        /// </summary>
        public const string GO = "GO";
        public const string PUNTOVIRGOLA = ";";
        public const string GOADVANCED = "!--GO--!";
        public const string VUOTO = " ";

        /// <summary>
        /// These are the members a combined value is tested against in ToTitolo. They are pushed in
        /// this order, and the order decides the order of the joined output.
        /// </summary>
        public static TipoSeparatoreSQL[] ValoriConvertibili = new TipoSeparatoreSQL[] {
            TipoSeparatoreSQL.GO,
            TipoSeparatoreSQL.PUNTOVIRGOLA,
            TipoSeparatoreSQL.GOADVANCED,
            TipoSeparatoreSQL.VUOTO
        };

        /// <summary>
        /// Holds the title of each entry of ValoriConvertibili at the same index.
        /// </summary>
        public static string[] Titolo = new string[] {
            "GO",
            ";",
            "!--GO--!",
            " "
        };

        /// <summary>
        /// Maps exactly one member to its title and returns null for anything else, including
        /// combined values. ToTitolo reads that null as the signal to take the combination path.
        /// </summary>
        private static string mToTitolo(TipoSeparatoreSQL tipoSeparatoreSQL) {
            switch (tipoSeparatoreSQL) {
                case TipoSeparatoreSQL.GO:
                    return GO;
                case TipoSeparatoreSQL.PUNTOVIRGOLA:
                    return ";";
                case TipoSeparatoreSQL.GOADVANCED:
                    return GOADVANCED;
                case TipoSeparatoreSQL.VUOTO:
                    return VUOTO;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the direct title when the value is a single member. Otherwise it builds a
        /// '|'-joined list from the members the value overlaps. It throws InvalidCastException when
        /// the value overlaps none of them.
        /// </summary>
        public static string ToTitolo(this TipoSeparatoreSQL tipoSeparatoreSQL) {
            string c;
            c = mToTitolo(tipoSeparatoreSQL);
            if (c != null) {
                return c;
            }

            // Members are pushed in array order, so the last overlapping member in
            // ValoriConvertibili is popped first and leads the output.
            var stTipoSeparatoreSQL = new Stack<TipoSeparatoreSQL>(4);
            foreach(var tB in ValoriConvertibili) {
                // The test is bit overlap, not equality, so any member sharing at least one bit
                // with the value is included.
                if ((tipoSeparatoreSQL & tB) != 0) {
                    stTipoSeparatoreSQL.Push(tB);
                }
            }
            // A value with no bits in common with any member reaches this throw, for example 0
            // when no member has that value.
            if (stTipoSeparatoreSQL.Count == 0) {
                throw new InvalidCastException("Tipo " + tipoSeparatoreSQL.ToString() + " non riconosciuto.");
            }

            {
                StringBuilder sb = new StringBuilder(stTipoSeparatoreSQL.Count);
                // The break sits inside the if, so this loop removes just one member whose title
                // is non-null. Every pushed member has a title, so that member is the first one
                // popped. Its title goes first, with no leading '|'.
                while (stTipoSeparatoreSQL.Count > 0) {
                    string curPunta = mToTitolo(stTipoSeparatoreSQL.Pop());
                    if (curPunta != null) {
                        sb.Append(curPunta);
                    break;
                }
                    }
                // Enumerating a Stack does not remove items and yields them in pop order, so the
                // remaining members follow in reverse array order. Example: a value overlapping
                // PUNTOVIRGOLA and VUOTO pushes PUNTOVIRGOLA then VUOTO, pops VUOTO first, and
                // returns " |;".
                foreach (var curCollegamento in stTipoSeparatoreSQL) {
                    // Each stacked item is a single member, so the recursive call returns at its
                    // direct-mapping step and never recurses further.
                    string curCosaCollegata = ToTitolo(curCollegamento);
                    if (curCosaCollegata != null) {
                        sb.Append("|");
                        sb.Append(curCosaCollegata);
                    }
                }
                    return sb.ToString();
            }
        }
        /// <summary>
        /// Returns null for null input. Any other value behaves as the non-nullable overload,
        /// including its InvalidCastException.
        /// </summary>
        public static string ToTitolo(this TipoSeparatoreSQL? tipoSeparatoreSQL) {
            if (!tipoSeparatoreSQL.HasValue) {
                return null;
            }
            return ToTitolo(tipoSeparatoreSQL.Value);
        }

        /// <summary>
        /// Parses exactly one title and has no '|' handling. Checks run GO, PUNTOVIRGOLA,
        /// GOADVANCED, VUOTO and the first match wins. Null, empty or unmatched text throws
        /// InvalidCastException. With OrdinalIgnoreCase, "go" also matches GO.
        /// </summary>
        private static TipoSeparatoreSQL mToEnum(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Titolo per l'enumerazione TipoSeparatoreSQL.");
            }
            if (string.Equals(value, GO, stringComparison)) {
                return TipoSeparatoreSQL.GO;
            }
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison)) {
                return TipoSeparatoreSQL.PUNTOVIRGOLA;
            }
            if (string.Equals(value, GOADVANCED, stringComparison)) {
                return TipoSeparatoreSQL.GOADVANCED;
            }
            if (string.Equals(value, VUOTO, stringComparison)) {
                return TipoSeparatoreSQL.VUOTO;
            }
            throw new InvalidCastException("il valore " + value + " non è un valore di Titolo valido per l'enumerazione TipoSeparatoreSQL.");
        }
        /// <summary>
        /// Uses the same matching as mToEnum but answers with a bool. Null or empty input gives
        /// false rather than an exception.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (string.Equals(value, GO, stringComparison)) {
                return true;
            }
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison)) {
                return true;
            }
            if (string.Equals(value, GOADVANCED, stringComparison)) {
                return true;
            }
            if (string.Equals(value, VUOTO, stringComparison)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Defaults to StringComparison.Ordinal, so matching is case-sensitive and
        /// culture-independent.
        /// </summary>
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLTitolo(this string value) {
            return ToEnumFromfrwsysTipoSeparatoreSQLTitolo(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Without a '|' the whole string goes to mToEnum. With one, every segment must be a title.
        /// The first failing segment is rethrown as InvalidCastException naming the full string and
        /// that segment, with the original exception as inner.
        /// </summary>
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLTitolo(this string value, StringComparison stringComparison) {
            if (!string.IsNullOrEmpty(value)) {
                // Null or empty input skips this block and reaches mToEnum, which throws.
                if (value.Contains("|")) {
                    var arr = value.Split('|');
                    TipoSeparatoreSQL? res = null;
                    // Example: "GO|;" splits into "GO" and ";" and returns GO | PUNTOVIRGOLA. An
                    // empty segment, as in "GO|" or "GO||;", fails in mToEnum and throws.
                    foreach(var v in arr) {
                        TipoSeparatoreSQL? s;
                        try {
                            s = mToEnum(v, stringComparison);
                        } catch (Exception er) {
                            throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + v + " che non corrispone ad un Titolo valido per l'enumerazione TipoSeparatoreSQL.", er);
                        }
                        // The first segment seeds the result, and later ones are ORed onto it.
                        // Repeated segments such as ";|;" OR to the same member.
                        if (!res.HasValue) {
                            res = s;
                        } else {
                            res |= s;
                        }
                    }
                    // Splitting a string that contains '|' gives at least two segments, and each
                    // either sets res or throws, so res always has a value here.
                    return res.Value;
                }
            }
            return mToEnum(value, stringComparison);
        }

        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLTitoloNullable(this string value) {
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloNullable(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Null or empty maps to null instead of throwing. Any other string that does not parse
        /// still throws InvalidCastException.
        /// </summary>
        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLTitoloNullable(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return null;
            }
            return ToEnumFromfrwsysTipoSeparatoreSQLTitolo(value, stringComparison);
        }
        public static bool IsfrwsysTipoSeparatoreSQLTitolo(this string value) {
            return IsfrwsysTipoSeparatoreSQLTitolo(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Each '|' segment must be a title on its own, so an empty segment makes the result false.
        /// Repeated segments still pass.
        /// </summary>
        public static bool IsfrwsysTipoSeparatoreSQLTitolo(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (value.Contains('|')) {
                foreach(string elem in value.Split('|')) {
                    if (!mIs(elem, stringComparison)) {
                        return false;
                    }
        }
                return true;
            }
            return mIs(value, stringComparison);
        }
        public static bool IsfrwsysTipoSeparatoreSQLTitolo(this string value, TipoSeparatoreSQL tipoSeparatoreSQL) {
            return IsfrwsysTipoSeparatoreSQLTitolo(value, tipoSeparatoreSQL, StringComparison.Ordinal);
        }
        /// <summary>
        /// Checks whether the string names exactly the given value, not just any title.
        /// </summary>
        public static bool IsfrwsysTipoSeparatoreSQLTitolo(this string value, TipoSeparatoreSQL tipoSeparatoreSQL, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            // With '|' the string is parsed and compared to the value as a whole, so "GO|;" and
            // ";|GO" both equal GO | PUNTOVIRGOLA. A string that fails to parse gives false.
            if (value.Contains('|')) {
                try {
                    TipoSeparatoreSQL v = ToEnumFromfrwsysTipoSeparatoreSQLTitolo(value, stringComparison);
                    return v == tipoSeparatoreSQL;
                } catch {
                    return false;
                }
            }
            // Without '|' the string must equal the value's exact title. For a combined value that
            // title contains '|', so a string without one never matches it.
            return string.Equals(value, ToTitolo(tipoSeparatoreSQL), stringComparison);
        }
    }

    //---------------------------------------- evvovexTipoSeparatoreSQL ----

    public static class evvovexTipoSeparatoreSQLTitoloScript {
        /// <summary>
        /// GO, GOADVANCED and VUOTO begin with CR LF, so when appended to SQL text the separator
        /// starts on a new line. VUOTO is the line break alone, and PUNTOVIRGOLA stays ";".
        /// </summary>
        public const string GO = "\r\nGO";
        public const string PUNTOVIRGOLA = ";";
        public const string GOADVANCED = "\r\n!--GO--!";
        public const string VUOTO = "\r\n";

        /// <summary>
        /// Holds the same members in the same order as the title class, so combined output is
        /// ordered the same way.
        /// </summary>
        public static TipoSeparatoreSQL[] ValoriConvertibili = new TipoSeparatoreSQL[] {
            TipoSeparatoreSQL.GO,
            TipoSeparatoreSQL.PUNTOVIRGOLA,
            TipoSeparatoreSQL.GOADVANCED,
            TipoSeparatoreSQL.VUOTO
        };

        /// <summary>
        /// Holds the script form of each entry of ValoriConvertibili at the same index.
        /// </summary>
        public static string[] TitoloScript = new string[] {
            "\r\nGO",
            ";",
            "\r\n!--GO--!",
            "\r\n"
        };

        /// <summary>
        /// Returns null for combined or unknown values, which sends ToTitoloScript to its
        /// combination path.
        /// </summary>
        private static string mToTitoloScript(TipoSeparatoreSQL tipoSeparatoreSQL) {
            switch (tipoSeparatoreSQL) {
                case TipoSeparatoreSQL.GO:
                    return GO;
                case TipoSeparatoreSQL.PUNTOVIRGOLA:
                    return ";";
                case TipoSeparatoreSQL.GOADVANCED:
                    return GOADVANCED;
                case TipoSeparatoreSQL.VUOTO:
                    return VUOTO;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Joins script forms exactly as ToTitolo joins titles. Each form keeps its CR LF, so a
        /// value overlapping GO and GOADVANCED yields the GOADVANCED form, '|', then the GO form.
        /// </summary>
        public static string ToTitoloScript(this TipoSeparatoreSQL tipoSeparatoreSQL) {
            string c;
            c = mToTitoloScript(tipoSeparatoreSQL);
            if (c != null) {
                return c;
            }

            var stTipoSeparatoreSQL = new Stack<TipoSeparatoreSQL>(4);
            foreach(var tB in ValoriConvertibili) {
                if ((tipoSeparatoreSQL & tB) != 0) {
                    stTipoSeparatoreSQL.Push(tB);
                }
            }
            // Throws here when the value shares no bits with any of the four members.
            if (stTipoSeparatoreSQL.Count == 0) {
                throw new InvalidCastException("Tipo " + tipoSeparatoreSQL.ToString() + " non riconosciuto.");
            }

            {
                StringBuilder sb = new StringBuilder(stTipoSeparatoreSQL.Count);
                while (stTipoSeparatoreSQL.Count > 0) {
                    string curPunta = mToTitoloScript(stTipoSeparatoreSQL.Pop());
                    if (curPunta != null) {
                        sb.Append(curPunta);
                    break;
                }
                    }
                foreach (var curCollegamento in stTipoSeparatoreSQL) {
                    // Each stacked item is a single member, so the recursive call returns its
                    // script form directly.
                    string curCosaCollegata = ToTitoloScript(curCollegamento);
                    if (curCosaCollegata != null) {
                        sb.Append("|");
                        sb.Append(curCosaCollegata);
                    }
                }
                    return sb.ToString();
            }
        }
        /// <summary>
        /// Returns null for null input; otherwise it delegates to the non-nullable overload.
        /// </summary>
        public static string ToTitoloScript(this TipoSeparatoreSQL? tipoSeparatoreSQL) {
            if (!tipoSeparatoreSQL.HasValue) {
                return null;
            }
            return ToTitoloScript(tipoSeparatoreSQL.Value);
        }

        /// <summary>
        /// Matching is exact, so a form without its leading CR LF, such as plain "GO" or " ", does
        /// not match and throws InvalidCastException.
        /// </summary>
        private static TipoSeparatoreSQL mToEnum(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore TitoloScript per l'enumerazione TipoSeparatoreSQL.");
            }
            if (string.Equals(value, GO, stringComparison)) {
                return TipoSeparatoreSQL.GO;
            }
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison)) {
                return TipoSeparatoreSQL.PUNTOVIRGOLA;
            }
            if (string.Equals(value, GOADVANCED, stringComparison)) {
                return TipoSeparatoreSQL.GOADVANCED;
            }
            if (string.Equals(value, VUOTO, stringComparison)) {
                return TipoSeparatoreSQL.VUOTO;
            }
            throw new InvalidCastException("il valore " + value + " non è un valore di TitoloScript valido per l'enumerazione TipoSeparatoreSQL.");
        }
        /// <summary>
        /// Gives false for null, empty, or any string that is not one of the four script forms.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (string.Equals(value, GO, stringComparison)) {
                return true;
            }
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison)) {
                return true;
            }
            if (string.Equals(value, GOADVANCED, stringComparison)) {
                return true;
            }
            if (string.Equals(value, VUOTO, stringComparison)) {
                return true;
            }
            return false;
        }
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLTitoloScript(this string value) {
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloScript(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Split keeps each segment's CR LF, so a string joined by ToTitoloScript splits back into
        /// exact script forms and parses to the combined value.
        /// </summary>
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLTitoloScript(this string value, StringComparison stringComparison) {
            if (!string.IsNullOrEmpty(value)) {
                if (value.Contains("|")) {
                    var arr = value.Split('|');
                    TipoSeparatoreSQL? res = null;
                    foreach(var v in arr) {
                        TipoSeparatoreSQL? s;
                        try {
                            s = mToEnum(v, stringComparison);
                        } catch (Exception er) {
                            throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + v + " che non corrispone ad un TitoloScript valido per l'enumerazione TipoSeparatoreSQL.", er);
                        }
                        if (!res.HasValue) {
                            res = s;
                        } else {
                            res |= s;
                        }
                    }
                    return res.Value;
                }
            }
            return mToEnum(value, stringComparison);
        }

        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLTitoloScriptNullable(this string value) {
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloScriptNullable(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Only null or empty becomes null. A plain title such as "GO" still throws, because it
        /// lacks the CR LF prefix.
        /// </summary>
        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLTitoloScriptNullable(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return null;
            }
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloScript(value, stringComparison);
        }
        public static bool IsfrwsysTipoSeparatoreSQLTitoloScript(this string value) {
            return IsfrwsysTipoSeparatoreSQLTitoloScript(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Each '|' segment must be a full script form. An empty segment or one missing its CR LF
        /// gives false.
        /// </summary>
        public static bool IsfrwsysTipoSeparatoreSQLTitoloScript(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (value.Contains('|')) {
                foreach(string elem in value.Split('|')) {
                    if (!mIs(elem, stringComparison)) {
                        return false;
                    }
        }
                return true;
            }
            return mIs(value, stringComparison);
        }
        public static bool IsfrwsysTipoSeparatoreSQLTitoloScript(this string value, TipoSeparatoreSQL tipoSeparatoreSQL) {
            return IsfrwsysTipoSeparatoreSQLTitoloScript(value, tipoSeparatoreSQL, StringComparison.Ordinal);
        }
        /// <summary>
        /// With '|' the string is parsed and compared as a whole; without one it must equal the
        /// value's exact script form.
        /// </summary>
        public static bool IsfrwsysTipoSeparatoreSQLTitoloScript(this string value, TipoSeparatoreSQL tipoSeparatoreSQL, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (value.Contains('|')) {
                try {
                    TipoSeparatoreSQL v = ToEnumFromfrwsysTipoSeparatoreSQLTitoloScript(value, stringComparison);
                    return v == tipoSeparatoreSQL;
                } catch {
                    return false;
                }
            }
            return string.Equals(value, ToTitoloScript(tipoSeparatoreSQL), stringComparison);
        }
    }
    public static class evvovexTipoSeparatoreSQLTitoloMySQL {
        /// <summary>
        /// GO has no MySQL form. The constant is null, and neither mToEnum nor mIs compares against
        /// it.
        /// </summary>
        public const string GO = null;

        public const string PUNTOVIRGOLA = ";";
        public const string GOADVANCED = "!--GO--!";
        public const string VUOTO = " ";

        /// <summary>
        /// GO is left out, so ToTitoloMySQL never pushes it, and the GO part of a combined value
        /// does not appear in the joined output.
        /// </summary>
        public static TipoSeparatoreSQL[] ValoriConvertibili = new TipoSeparatoreSQL[] {
            TipoSeparatoreSQL.PUNTOVIRGOLA,
            TipoSeparatoreSQL.GOADVANCED,
            TipoSeparatoreSQL.VUOTO
        };

        /// <summary>
        /// Holds the MySQL form of each entry of ValoriConvertibili at the same index; it has three
        /// entries because GO is absent.
        /// </summary>
        public static string[] TitoloMySQL = new string[] {
            ";",
            "!--GO--!",
            " "
        };

        /// <summary>
        /// Unlike the other two maps, GO throws here instead of returning null, so
        /// ToTitoloMySQL(GO) fails before reaching any fallback.
        /// </summary>
        private static string mToTitoloMySQL(TipoSeparatoreSQL tipoSeparatoreSQL) {
            switch (tipoSeparatoreSQL) {
                case TipoSeparatoreSQL.GO:
                    throw new InvalidCastException("Il valore " + tipoSeparatoreSQL.ToString() + " non possiede una propria conversione TitoloMySQL.");
                case TipoSeparatoreSQL.PUNTOVIRGOLA:
                    return ";";
                case TipoSeparatoreSQL.GOADVANCED:
                    return GOADVANCED;
                case TipoSeparatoreSQL.VUOTO:
                    return VUOTO;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A combined value reaches this method's combination path because the switch returns null
        /// for it. The stacked members never include GO, so the later mToTitoloMySQL calls cannot
        /// throw.
        /// </summary>
        public static string ToTitoloMySQL(this TipoSeparatoreSQL tipoSeparatoreSQL) {
            string c;
            c = mToTitoloMySQL(tipoSeparatoreSQL);
            if (c != null) {
                return c;
            }

            var stTipoSeparatoreSQL = new Stack<TipoSeparatoreSQL>(4);
            foreach(var tB in ValoriConvertibili) {
                if ((tipoSeparatoreSQL & tB) != 0) {
                    stTipoSeparatoreSQL.Push(tB);
                }
            }
            // Reached when the value overlaps none of PUNTOVIRGOLA, GOADVANCED or VUOTO. A value
            // made only of bits shared with no remaining member ends here.
            if (stTipoSeparatoreSQL.Count == 0) {
                throw new InvalidCastException("Tipo " + tipoSeparatoreSQL.ToString() + " non riconosciuto.");
            }

            {
                StringBuilder sb = new StringBuilder(stTipoSeparatoreSQL.Count);
                while (stTipoSeparatoreSQL.Count > 0) {
                    string curPunta = mToTitoloMySQL(stTipoSeparatoreSQL.Pop());
                    if (curPunta != null) {
                        sb.Append(curPunta);
                    break;
                }
                    }
                foreach (var curCollegamento in stTipoSeparatoreSQL) {
                    string curCosaCollegata = ToTitoloMySQL(curCollegamento);
                    if (curCosaCollegata != null) {
                        sb.Append("|");
                        sb.Append(curCosaCollegata);
                    }
                }
                    return sb.ToString();
            }
        }
        /// <summary>
        /// Null input gives null. GO still throws, through the non-nullable overload.
        /// </summary>
        public static string ToTitoloMySQL(this TipoSeparatoreSQL? tipoSeparatoreSQL) {
            if (!tipoSeparatoreSQL.HasValue) {
                return null;
            }
            return ToTitoloMySQL(tipoSeparatoreSQL.Value);
        }

        /// <summary>
        /// The text "GO" is not recognised, so it throws InvalidCastException like any other
        /// unmatched string.
        /// </summary>
        private static TipoSeparatoreSQL mToEnum(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore TitoloMySQL per l'enumerazione TipoSeparatoreSQL.");
            }
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison)) {
                return TipoSeparatoreSQL.PUNTOVIRGOLA;
            }
            if (string.Equals(value, GOADVANCED, stringComparison)) {
                return TipoSeparatoreSQL.GOADVANCED;
            }
            if (string.Equals(value, VUOTO, stringComparison)) {
                return TipoSeparatoreSQL.VUOTO;
            }
            throw new InvalidCastException("il valore " + value + " non è un valore di TitoloMySQL valido per l'enumerazione TipoSeparatoreSQL.");
        }
        /// <summary>
        /// Recognises only the three MySQL forms, so "GO" gives false.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison)) {
                return true;
            }
            if (string.Equals(value, GOADVANCED, stringComparison)) {
                return true;
            }
            if (string.Equals(value, VUOTO, stringComparison)) {
                return true;
            }
            return false;
        }
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQL(this string value) {
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQL(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// Parses the same way as the other classes' ToEnumFrom methods, but any "GO" segment makes
        /// the whole call throw.
        /// </summary>
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQL(this string value, StringComparison stringComparison) {
            if (!string.IsNullOrEmpty(value)) {
                if (value.Contains("|")) {
                    var arr = value.Split('|');
                    TipoSeparatoreSQL? res = null;
                    foreach(var v in arr) {
                        TipoSeparatoreSQL? s;
                        try {
                            s = mToEnum(v, stringComparison);
                        } catch (Exception er) {
                            throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + v + " che non corrispone ad un TitoloMySQL valido per l'enumerazione TipoSeparatoreSQL.", er);
                        }
                        if (!res.HasValue) {
                            res = s;
                        } else {
                            res |= s;
                        }
                    }
                    // At least two segments exist after a split on '|', and each either sets res
                    // or throws, so Value is always present.
                    return res.Value;
                }
            }
            return mToEnum(value, stringComparison);
        }

        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQLNullable(this string value) {
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQLNullable(value, StringComparison.Ordinal);
        }
        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQLNullable(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return null;
            }
            return ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQL(value, stringComparison);
        }
        public static bool IsfrwsysTipoSeparatoreSQLTitoloMySQL(this string value) {
            return IsfrwsysTipoSeparatoreSQLTitoloMySQL(value, StringComparison.Ordinal);
        }
        /// <summary>
        /// A '|' string passes only when every segment is ";", "!--GO--!" or " ".
        /// </summary>
        public static bool IsfrwsysTipoSeparatoreSQLTitoloMySQL(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            if (value.Contains('|')) {
                foreach(string elem in value.Split('|')) {
                    if (!mIs(elem, stringComparison)) {
                        return false;
                    }
        }
                return true;
            }
            return mIs(value, stringComparison);
        }
        public static bool IsfrwsysTipoSeparatoreSQLTitoloMySQL(this string value, TipoSeparatoreSQL tipoSeparatoreSQL) {
            return IsfrwsysTipoSeparatoreSQLTitoloMySQL(value, tipoSeparatoreSQL, StringComparison.Ordinal);
        }
        /// <summary>
        /// Compares the string against the exact MySQL form of the value, or, for '|' strings,
        /// against the parsed combined value.
        /// </summary>
        public static bool IsfrwsysTipoSeparatoreSQLTitoloMySQL(this string value, TipoSeparatoreSQL tipoSeparatoreSQL, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            // A parse failure here, including a "GO" segment, gives false.
            if (value.Contains('|')) {
                try {
                    TipoSeparatoreSQL v = ToEnumFromfrwsysTipoSeparatoreSQLTitoloMySQL(value, stringComparison);
                    return v == tipoSeparatoreSQL;
                } catch {
                    return false;
                }
            }
            // The catch turns the InvalidCastException from ToTitoloMySQL, thrown for GO or for a
            // value overlapping no member, into false.
            try {
                return string.Equals(value, ToTitoloMySQL(tipoSeparatoreSQL), stringComparison);
            } catch (InvalidCastException) {
                return false;
            }
        }
    }

}
