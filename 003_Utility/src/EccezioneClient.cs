namespace Utility
{
	using System;

	/// <summary> 
	/// Eccezione specializzata riguardante una condizione anomala verificatasi
	/// in una qualunque parte del client della catena COM/GUI.
	/// </summary>
	public class EccezioneClient : Exception
	{
		private bool isRichiedeRiavvio;

		/// <summary>Restituisce true se è richiesto un riavvio dell'applicazione per ristabilire la connessione con il server
		/// </summary>
		public bool IsRiavvioRichiesto
		{
			get { return isRichiedeRiavvio; }
		}

		/// <summary>Crea una nuova istanza della classe EccezioneClient
		/// </summary>
		/// <param name="messaggio">Messaggio d'errore</param>
		/// <param name="isRichiedeRiavvio"></param>
		public EccezioneClient(string messaggio, bool isRichiedeRiavvio) : base(messaggio)
		{
			this.isRichiedeRiavvio = isRichiedeRiavvio;
		}

		/// <summary>Crea una nuova istanza della classe EccezioneClient
		/// </summary>
		/// <param name="messaggio">Messaggio d'errore</param>
		/// <param name="isRichiedeRiavvio">true se dopo l'errore è richiesto un riavvio dell'applicazione</param>
		/// <param name="innerException">A exception that is the cause of the current exception. If the innerException is non-null, 
		/// then the current exception is raised in a catch block handling innerException</param>
		public EccezioneClient(string messaggio, bool isRichiedeRiavvio, Exception innerException) : base(messaggio, innerException)
		{
			this.isRichiedeRiavvio = isRichiedeRiavvio;
		}
	}
}
