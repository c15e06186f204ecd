using System;

namespace evvovex {
	/// <summary>
	/// Thrown when a multilanguage attribute has a wrong format.
	///</summary>
	public class ErroreFormattazioneCampoMultilingua : ErroreInterno {
		/// <summary>
		/// Construttore di base
		/// </summary>
		/// <param name="message">descrizione dell'errore</param>
		public ErroreFormattazioneCampoMultilingua(string message) : base(message) {}

		/// <summary>
		/// Construttore di base
		/// </summary>
		/// <param name="message">descrizione dell'errore</param>
		/// <param name="innerException">eccezione precedente</param>
		public ErroreFormattazioneCampoMultilingua(string message, System.Exception innerException) : base(message, innerException) {}
	}
}
