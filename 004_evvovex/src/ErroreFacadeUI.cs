using System;

namespace evvovex {
	/// <summary>
	/// Errore di Navigazione, sottotipo di ErroreInterno
	/// </summary>
	public sealed class ErroreFacadeUI : ErroreInternoFramework {
		public enum TipoErroreFacade {
			Generico,
			OIDNonTrovatoInLista,
			MetaNodoNavigatoreNonTrovato,
			MetaNodoNavigatorePadreEntitaNonTrovato,
			OperazioneNonTrovata
		}

		private TipoErroreFacade mTipoErrore;

		/// <summary>
		/// Costruttore dell'errore di navigazione, usare questo costruttore
		/// dopo che sono stati già verificati i parametri this.
		/// </summary>
		/// <param name="tipoErrore">INAZIONATO</param>
		public ErroreFacadeUI(TipoErroreFacade tipoErrore) : base(String.Empty) {
			mTipoErrore = tipoErrore;
			if (tipoErrore == TipoErroreFacade.Generico) {
				throw new ErroreInternoFramework("Utilizzare il costruttore con il messaggio");
			}
		}

		/// <summary>
		/// Costruttore dell'errore di navigazione
		/// </summary>
		/// <param name="tipoErrore">INAZIONATO</param>
		/// <param name="message">INAZIONATO</param>
		public ErroreFacadeUI(TipoErroreFacade tipoErrore, string message) : base(message) {
			mTipoErrore = tipoErrore;
		}

		/// <summary>
		/// Costruttore dell'errore di navigazione
		/// </summary>
		/// <param name="tipoErrore">INAZIONATO</param>
		/// <param name="message">INAZIONATO</param>
		/// <param name="innerException">INAZIONATO</param>
		public ErroreFacadeUI(TipoErroreFacade tipoErrore, string message, Exception innerException) : base(message, innerException) {
			mTipoErrore = tipoErrore;
		}

		/// <summary>
		/// INAZIONATO
		/// </summary>
		public TipoErroreFacade TipoErrore {
			get {
				return mTipoErrore;
			}
		}
	}
}
