/*
 * Provides older lookups that read every text from one fixed resource file through
 * RisorseMultilingua. The file name and default languages are fixed once, when the type
 * initializes.
 */
using System;
using System.Data;

namespace evvovex {
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="<In attesa di approvazione>")]
	
	public abstract class Multilingua {

		private static DataTable mRisorseMultilingua;

		public static readonly Lingua linguaDefault;

		public static readonly string linguaDefaultString;

		public static readonly string linguaPrimariaString;

		public const string KConfigOLDRisorseSvincolate = "RisorseML";


		private static readonly string mFileOLDRisorseSvincolate;

		/// <summary>
		/// With the configuration file disabled, the defaults are EN_UNIT and an empty file name.
		/// Otherwise they come from ImpostazioniApplicazione, and the RisorseML option, when
		/// present, replaces the built-in file name.
		/// </summary>
		static Multilingua(){
			if(LettoreFileConfigurazione.DisabilitaFileConfigurazione) {
				linguaDefault = Lingua.INGLESE;
				linguaDefaultString = linguaDefault.ToString();
				linguaPrimariaString = linguaDefault.ToString();
				mFileOLDRisorseSvincolate = string.Empty;
			}
			else {
				linguaDefault = evvovex.ImpostazioniApplicazione.LinguaDefault;
				linguaDefaultString = evvovex.ImpostazioniApplicazione.LinguaDefault.ToString();
				linguaPrimariaString = evvovex.ImpostazioniApplicazione.LinguaPrimariaApplicazione.ToString();
				mFileOLDRisorseSvincolate = "Ristorante.RisorseSvincolate";
				if (evvovex.ImpostazioniApplicazione.OpzioniApplicazione.Contains(KConfigOLDRisorseSvincolate)) {
					mFileOLDRisorseSvincolate = (string)ImpostazioniApplicazione.OpzioniApplicazione[KConfigOLDRisorseSvincolate];
				}
			}
		}

		public static void CaricaRisorseMultilingua(DataTable risorseMultilingua) {
			mRisorseMultilingua = risorseMultilingua;
		}

		/// <summary>
		/// Uses the calling thread's language, or linguaDefault if none was set.
		/// </summary>
		public static string GetRisorsaMultilingua(string idRisorsa) {
			return RisorseMultilingua.GetRisorsaMultilingua(mFileOLDRisorseSvincolate,idRisorsa);
		}

		/// <summary>
		/// Passes the enum name on, which must resolve through LinguaNome or the lookup throws.
		/// </summary>
		public static string GetRisorsaMultilingua(string idRisorsa, Lingua lingua) {
			return GetRisorsaMultilingua(idRisorsa, lingua.ToString());
		}

		private static string GetRisorsaMultilingua(string idRisorsa, string lingua) {
			return RisorseMultilingua.GetRisorsaMultilingua(mFileOLDRisorseSvincolate,idRisorsa, lingua);
		}
	}
}
