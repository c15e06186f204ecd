/*
 * Creates one shared TraceSwitch on first use of the type. Its level comes from
 * ImpostazioniApplicazione.LivelloLog, where 0 to 4 map to Off, Error, Warning, Info and Verbose.
 */
using System.Diagnostics;

namespace evvovex {
	/// <summary>
	/// Valori utilizzati per la diagnostica nel caso di errore nei log
	/// </summary>
	public struct Diagnostica {
		public static TraceSwitch traceSwitch;

		static Diagnostica() {
			traceSwitch = new TraceSwitch("traceSwitch", "Switch per la diagnostica");

			switch (ImpostazioniApplicazione.LivelloLog) {
				case 0 : {
					traceSwitch.Level = TraceLevel.Off;
					break;
				}
				case 1 : {
					traceSwitch.Level = TraceLevel.Error;
					break;
				}
				case 2 : {
					traceSwitch.Level = TraceLevel.Warning;
					break;
				}
				case 3 : {
					traceSwitch.Level = TraceLevel.Info;
					break;
				}
				case 4 : {
					traceSwitch.Level = TraceLevel.Verbose;
					break;
				}
				// Any other value throws ErroreFileConfigurazione from the static constructor, so
				// the type cannot be initialized.
				default:
					throw new ErroreFileConfigurazione("Livello di log non corretto");
			}
		}
	}
}
