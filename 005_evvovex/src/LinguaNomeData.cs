using System.Data.SqlClient;
using System.Xml.XPath;

namespace evvovex {
    /// <summary>
    /// Helper per il nome della lingua.
    /// </summary>
    public static class LinguaNomeData {

        private static readonly string[] linguaNomeData = new string[] {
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
			"BOSNIACO"
		};

        /// <summary>
        /// La rappresentazione in stringa di tutti i valori disponibili del tipo.
        /// </summary>
        public static string[] Nomi() {
            return linguaNomeData;
        }

        /// <summary>
        /// I valori disponibili del tipo.
        /// </summary>
        public static Lingua[] Values() {
            Lingua[] lingue = new Lingua[linguaNomeData.Length];

            for (int cnt = 0; cnt < linguaNomeData.Length; cnt++) {
                lingue[cnt] = LinguaNome.ToLingua(linguaNomeData[cnt]).Value;
            }

            return lingue;
        }
    }
}
