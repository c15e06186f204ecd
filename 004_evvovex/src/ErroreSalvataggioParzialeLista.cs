using System;

namespace evvovex {
	/// <summary>
	/// L'errore viene lanciato in caso di tentativo di cancellazione di oggetti riferiti da altri.
	///</summary>
	public sealed class ErroreSalvataggioParzialeLista : ErroreInterno {
		/// <summary>
		/// Costruttore di base.
		/// </summary>
		/// <param name="message">descrizione dell'errore</param>
		public ErroreSalvataggioParzialeLista(string message) : base(message) {
		}

		/// <summary>
		/// Costruttore.
		/// </summary>
		/// <param name="message">descrizione dell'errore</param>
		/// <param name="innerException">eccezione precedente</param>
		public ErroreSalvataggioParzialeLista(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
