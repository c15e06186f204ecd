/*
 * Maps Lingua values to short codes and back through linguaSigle, reading position value - 1 as
 * LinguaNome does with its names, so a value's code and name sit at the same index. Lookups by
 * code scan in order and ignore case by default.
 */
using System;

using System.Data.SqlClient;
using System.Xml.XPath;

namespace evvovex {
    /// <summary>
    /// Helper per la sigla della lingua.
    /// </summary>
    public static class LinguaSigla {

        /// <summary>
        /// Entries must stay aligned position by position with LinguaNome's table; a shift here
        /// pairs every later value with another code.
        /// </summary>
        private static readonly string[] linguaSigle = new string[] {
             "ara",
			 "bul",
			 "dan",
			 "heb",
			 "fas",
			 "fin",
			 "fra",
			 "gre",
			 "eng",
			 "ice",
			 "ita",
			 "nor",
			 "nld",
			 "pol",
			 "por",
			 "ron",
			 "rus",
			 "spa",
			 "swe",
			 "deu",
			 "tur",
			 "hun",
			 "rtlita",
			 "btyita",
			 "plnita",
			 "rtleng",
			 "btyeng",
			 "plneng",
			 "rtlfra",
			 "btyfra",
			 "plnfra",
			 "rtlspa",
			 "btyspa",
			 "plnspa",
			 "rtldeu",
			 "btydeu",
			 "plndeu",
			 "alb",
			 "hrv",
			 "slv",
			 "scc-Latn",
			 "cze",
			 "chi",
			 "kor",
			 "geo",
			 "jpn",
			 "san",
			 "per",
			 "ind",
			 "hin",
			 "ben",
			 "scc-Latn-ME",
			 "bos-Latn",
			 "rtlscc-Latn",
			 "btyscc-Latn",
			 "plnscc-Latn",
			 "rtlscc-Latn-ME",
			 "btyscc-Latn-ME",
			 "plnscc-Latn-ME",
			 "rtlbos-Latn",
			 "btybos-Latn",
			 "plnbos-Latn",
			 "rtlchi",
			 "btychi",
			 "plnchi",
			 "rtlslv",
			 "btyslv",
			 "plnslv",
			 "englgs",
			 "rtlenglgs",
			 "btyenglgs",
			 "plnenglgs",
			 "sin-KO",
			 "kir-KG",
			 "hin-IN",
			 "pan-IN"
        };

        public static bool Is(string linguaSigla) {
            // Null or unknown codes give false.
            if (ToLingua(linguaSigla) != null) return true;
            return false;
        }

        public static bool Is(string linguaSigla, Lingua tipoAttributo) {
            // Compares, ignoring case, against the single code at value - 1; an out-of-range value
            // throws IndexOutOfRangeException.
            return string.Equals(linguaSigla, linguaSigle[(int)tipoAttributo - 1], StringComparison.OrdinalIgnoreCase);
        }

        public static string[] Sigle() {
            // Hands out the lookup array itself, so edits by a caller affect all later lookups.
            return linguaSigle;
        }

        public static Lingua? ToLingua(string linguaSigla) {
            return ToLingua(linguaSigla, StringComparison.OrdinalIgnoreCase);
        }

        public static Lingua? ToLingua(string linguaSigla, StringComparison stringComparison) {
            for (int cnt = 0; cnt < linguaSigle.Length; cnt++) {
                if (string.Equals(linguaSigla, linguaSigle[cnt], stringComparison)) {
                    // Example: "ITA" matches "ita" at index 10 under the default comparison and
                    // returns 11, the value LinguaNome gives ITALIANO.
                    return (Lingua)(cnt + 1);
                }
            }
            return null;
        }

        public static string GetSigla(this Lingua enumeration) {
            return linguaSigle[(int)enumeration - 1];
        }

        public static string GetSigla(this Lingua? enumeration) {
            return (enumeration == null) ? null : linguaSigle[(int)enumeration.Value - 1];
        }
    }
}
