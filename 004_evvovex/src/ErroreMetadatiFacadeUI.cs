namespace evvovex {
	/// <summary>
	/// L'errore viene lanciata in caso di errori logici a livello di applicazione client.
	/// Questo sottotipo di ErroreInterno viene utilizzato per costruire i metadati nella FacadeUI.
	///</summary>
	public class ErroreMetadatiFacadeUI : ErroreInterno {
		private string mNomeFinestra;
		private string mNomeScheda;
		private string mNomeCampo;

		public ErroreMetadatiFacadeUI(string nomeFinestra, string nomeScheda, string nomeCampo, string messaggio) : base(messaggio) {
			mNomeFinestra = nomeFinestra;
			mNomeScheda = nomeScheda;
			mNomeCampo = nomeCampo;
		}

		public ErroreMetadatiFacadeUI(string messaggio) : base(messaggio) {
		}

		public string NomeFinestra {
			get {
				return mNomeFinestra;
			}
		}

		public string NomeScheda {
			get {
				return mNomeScheda;
			}
		}

		public string NomeCampo {
			get {
				return mNomeCampo;
			}
		}
	}
}
