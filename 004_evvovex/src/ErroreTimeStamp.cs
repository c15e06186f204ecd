using System;

namespace evvovex {
	/// <summary>
	/// Summary description for DirtyReadException.
	/// </summary>
	public class ErroreTimeStamp : ErroreUtente {
		/// <summary>
		/// Il formato del parametro idMessaggio è il seguente: TestoMiocampo_ERR001
		/// TestoMiocampo ^ erronemiocampo: le stringhe sono mutuamente esclusive e contengono il testo personalizzato dell'errore.
		/// _ErrNNN il testo errore standard deve essere in namespace.xml nella sottocartella "messaggi" dell'istr e esso contiene la
		/// descrizione del messaggio d'errore espresso con %1, in fase di errore in fuirem di visualizzazione il ErroreManager
		/// sostituisce tutte le %1 con le stringhe del dato messaggio
		/// </summary>
		/// <param name="idMessaggio">identificativo della risorsa</param>
		public ErroreTimeStamp(string idMessaggio) : base(idMessaggio) {
		}

		/// <summary>
		/// Il formato del parametro idMessaggio è il seguente: TestoMiocampo_ERR001
		/// TestoMiocampo ^ erronemiocampo: le stringhe sono mutuamente esclusive e contengono il testo personalizzato dell'errore.
		/// _ErrNNN il testo errore standard deve essere in namespace.xml nella sottocartella "messaggi" dell'istr e esso contiene la
		/// descrizione del messaggio d'errore espresso con %1, in fase di errore in fuirem di visualizzazione il ErroreManager
		/// sostituisce tutte le %1 con le stringhe del dato messaggio
		/// </summary>
		/// <param name="idMessaggio">identificativo della risorsa</param>
		/// <param name="innerException">eccezione sottostante che è la causa dell'errore</param>
		public ErroreTimeStamp(string idMessaggio, System.Exception innerException) : base(idMessaggio, innerException) {
		}

	}
}
