/*
 * Holds the two HybridDictionary references given to the constructor and exposes them read-only.
 * The dictionaries themselves stay shared with the caller, so changes on either side are visible
 * to both.
 */
using System.Collections.Specialized;

namespace evvovex {
	/// <summary>
	/// Summary description for ContenitoreInfoBsXDt.
	/// </summary>
	public class ContenitoreInfoBsXDt {
		private HybridDictionary priStato;
		private HybridDictionary priEntitaAnnullate;

		public ContenitoreInfoBsXDt(HybridDictionary stato, HybridDictionary entitaAnnullate) {
			priStato = stato;
			priEntitaAnnullate = entitaAnnullate;
		}
		public HybridDictionary Stato{
			get {
				return priStato;
			}
		}
		public HybridDictionary EntitaAnnullate{
			get {
				return priEntitaAnnullate;
			}
		}
	}
}
