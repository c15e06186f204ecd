namespace evvovex {
	/// <summary>
	/// Questo errore viene lanciata in caso di errori logici a livello di applicazione client.
	///</summary>
	public sealed class ErroreClient : ErroreInterno {
		/// <summary>
		/// Costruttore di base
		/// </summary>
		/// <param name="messaggio">descrizione dell'errore</param>
		public ErroreClient(string messaggio) : base(messaggio) {
		}
	}
}
