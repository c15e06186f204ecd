using System;

namespace evvovex {
	/// <summary>
	/// Questo errore può essere lanciata in caso di tentativo di salvataggio di una riga con campo di tipo blob impostato a null.
	/// Lo XMLserializer non supporta la serializzazione di valori byte[] nulli, in questo casoi il campo deve essere impostato al valore 
	/// VettoreNullo.Value
	///</summary>
	public class ErroreByteArrayNullo : Exception {
		/// <summary>
		/// Costruttore di base
		/// </summary>
		/// <param name="message">descrizione dell'errore</param>
		public ErroreByteArrayNullo(string message) : base("Un attributo di tipo byte[] deve essere annullato utilizzando VettoreNullo.Value: " + message) {
		}
	}
}
