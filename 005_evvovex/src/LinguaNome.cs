/*
 * Maps Lingua values to upper-case names and back using linguaNomi, where the entry at index i
 * stands for the value i + 1. Name lookups scan the table in order. ToLingue parses a
 * '|'-separated list through ToLingua, and ToStringa writes that format back through GetNome, so
 * the two round-trip.
 */
using System;
using System.Linq;
using System.Text;

using System.Data.SqlClient;
using System.Xml.XPath;

namespace evvovex {
    /// <summary>
    /// Helper per il nome della lingua.
    /// </summary>
    public static class LinguaNome {

        /// <summary>
        /// Order is the contract: each position fixes a numeric value, so inserting or removing an
        /// entry renumbers every later one. LinguaSigla reads its own table by the same value - 1
        /// position.
        /// </summary>
        private static readonly string[] linguaNomi = new string[] {
			"ARABO",
			"BULGARO",
			"DANESE",
			"EBRAICO",
			"FARSI",
			"FILLANDESE",
			"FRANCESE",
			"GRECO",
			"INGLESE",
			"ISLANDESE",
			"ITALIANO",
			"NORVEGESE",
			"OLANDESE",
			"POLACCO",
			"PORTOGHESE",
			"RUMENO",
			"RUSSO",
			"SPAGNOLO",
			"SVEDESE",
			"TEDESCO",
			"TURCO",
			"UNGHERESE",
			"RETAILITALIANO",
			"BEAUTYITALIANO",
			"PLANITALIANO",
			"RETAILINGLESE",
			"BEAUTYINGLESE",
			"PLANINGLESE",
			"RETAILFRANCESE",
			"BEAUTYFRANCESE",
			"PLANFRANCESE",
			"RETAILSPAGNOLO",
			"BEAUTYSPAGNOLO",
			"PLANSPAGNOLO",
			"RETAILTEDESCO",
			"BEAUTYTEDESCO",
			"PLANTEDESCO",
			"ALBANESE",
			"CROATO",
			"SLOVENO",
			"SERBO",
			"CECO",
			"CINESE",
			"COREANO",
			"GEORGIANO",
			"GIAPPONESE",
			"SANSCRITO",
			"PERSIANO",
			"INDONESIANO",
			"HINDI",
			"BENGALI",
			"MONTENEGRO",
			"BOSNIACO",
			"RETAILSERBO",
			"BEAUTYSERBO",
			"PLANSERBO",
			"RETAILMONTENEGRO",
			"BEAUTYMONTENEGRO",
			"PLANMONTENEGRO",
			"RETAILBOSNIACO",
			"BEAUTYBOSNIACO",
			"PLANBOSNIACO",
			"RETAILCINESE",
			"BEAUTYCINESE",
			"PLANCINESE",
			"RETAILSLOVENO",
			"BEAUTYSLOVENO",
			"PLANSLOVENO",
			"EN_LOGISOFT",
			"RETAILEN_LOGISOFT",
			"BEAUTYEN_LOGISOFT",
			"PLANEN_LOGISOFT",
			"SinaiticoC2468KO",
			"Kyrgyz201060KG",
			"Hindi10861IN",
			"Punjabi10341IN"
		};

        public static bool Is(string linguaNome) {
            // A null or unmatched name gives false; case is ignored.
            return ToLingua(linguaNome) != null;
        }

        public static bool Is(string linguaNome, Lingua tipoAttributo) {
            // Compares, ignoring case, only against the name at value - 1; a value of 0 or past
            // the table end throws IndexOutOfRangeException.
            return string.Equals(linguaNome, linguaNomi[(int)tipoAttributo - 1], StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// La rappresentazione in stringa di tutti i valori disponibili del tipo.
        /// </summary>
        public static string[] Nomi() {
            // Returns the lookup array itself, not a copy, so writing into it changes later
            // ToLingua and GetNome results.
            return linguaNomi;
        }

        /// <summary>
        /// I valori disponibili del tipo.
        /// </summary>
        public static Lingua[] Values() {
            Lingua[] lingue = new Lingua[linguaNomi.Length];

            for (int cnt = 0; cnt < linguaNomi.Length; cnt++) {
                lingue[cnt] = (Lingua)(cnt + 1);
            }

            return lingue;
        }

        public static Lingua? ToLingua(string linguaNome) {
            return ToLingua(linguaNome, StringComparison.OrdinalIgnoreCase);
        }

        public static Lingua? ToLingua(string linguaNome, StringComparison stringComparison) {
            // First match wins. Under the default OrdinalIgnoreCase, "italiano" matches index 10
            // and returns value 11. Null never matches and ends at null.
            for (int cnt = 0; cnt < linguaNomi.Length; cnt++)
                if (string.Equals(linguaNome, linguaNomi[cnt], stringComparison))
                    return (Lingua)(cnt + 1);
            return null;
        }

        public static Lingua[] ToLingue(string stringaLingue) {
            if (string.IsNullOrEmpty(stringaLingue)) {
                throw new InvalidOperationException("stringaLingue");
            }

            // Example: "ITALIANO | inglese" trims to ITALIANO and inglese, giving values 11 and 9;
            // a trailing '|' leaves an empty part that matches nothing and throws.
            string[] stringheLingue = stringaLingue.Split('|');
            Lingua[] lingue = new Lingua[stringheLingue.Length];

            for (int cnt = 0; cnt < stringheLingue.Length; cnt++) {
                Lingua? lingua = ToLingua(stringheLingue[cnt].Trim());
                if (lingua == null) {
                    // The message quotes the part before trimming.
                    throw new InvalidOperationException("La lingua " + stringheLingue[cnt] + " non è una lingua valida.");
                }

                lingue[cnt] = lingua.Value;
            }

            return lingue;
        }

        public static string ToStringa(this Lingua[] lingue) {
            if (lingue == null) {
                throw new ArgumentNullException("lingue");
            }
            // An empty array gives an empty string, which ToLingue rejects, so an empty list does
            // not round-trip.
            if (lingue.Length == 0) {
                return string.Empty;
            }

            // Values 11 and 9 give "ITALIANO|INGLESE": no separator before the first name, '|'
            // before each later one.
            StringBuilder sb = new StringBuilder(LinguaNome.GetNome(lingue[0]));
            for (int cnt = 1; cnt < lingue.Length; cnt++) {
                sb.Append('|');
                sb.Append(LinguaNome.GetNome(lingue[cnt]));
            }
            return sb.ToString();
        }

        public static string GetNome(this Lingua enumeration) {
            // No bounds check: value 0 indexes -1 and throws IndexOutOfRangeException.
            return linguaNomi[(int)enumeration - 1];
        }

        public static string GetNome(this Lingua? enumeration) {
            return (enumeration == null) ? null : linguaNomi[(int)enumeration.Value - 1];
        }

    }
}
