namespace evvovex {
	/// <summary>
	/// Questo errore viene lanciato in caso di tentativo di teentativo di conversione da stringa dell'informazione di un tipo 
	/// per una specifica informazione non definito a livello di codice.
	///</summary>
	public sealed class ErroreTipoNonDefinito : ErroreInterno {
		private string  nomeTipo;
		/// <summary>
		/// Costruttore di base
		/// </summary>
		/// <param name="message">descrizione dell'errore</param>
		public ErroreTipoNonDefinito(string message, string nomeTipo) : base(message) {
			this.nomeTipo = nomeTipo;
		}

		public string NomeTipo {
			get {
				return nomeTipo;
			}
		}
	}
}
