using System;
using System.Runtime.Serialization;

namespace evvovex {
	/// <summary>
	/// ErroreAutenticazione may be thrown when the user login and/or password are wrong.
	///</summary>
	[Serializable()]
	public class ErroreAutenticazione : ErroreUtente, ISerializable {
		/// <summary>
		/// Attributo privato che indica se l'utente è attivo o no
		/// </summary>
		private bool priIsUtenteAttivo;

		/// <summary>
		/// Costruttore di serializzazione
		/// </summary>
		/// <param name="info">informazioni di serializzazione</param>
		/// <param name="context">contesto di serializzazione</param>
		protected ErroreAutenticazione( SerializationInfo info, StreamingContext context ) : base( info, context ) {
			priIsUtenteAttivo = info.GetBoolean("priIsUtenteAttivo");
		}

		/// <summary>
		/// Sovrascrive il metodo ISerializable.GetObjectData() per preparare l'eccezione per la serializzazione
		/// </summary>
		/// <param name="info">il contenitore della informazione di serializzazione</param>
		/// <param name="context">il contenitore contiene informazioni riguardanti la sorgente e la destinazione della serializzazione</param>
		public override void GetObjectData( SerializationInfo info, StreamingContext context ) {
			base.GetObjectData( info, context );
			info.AddValue( "priIsUtenteAttivo", priIsUtenteAttivo );
		}

		/// <summary>
		/// Error creation with standard form message
		/// </summary>
		public ErroreAutenticazione() : base("Utente e/o password errati") {
			priIsUtenteAttivo = true;
		}

		/// <summary>
		/// Error creation with custom form message
		/// </summary>
		/// <param name="messaggio">il testo personalizzato errore</param>
		public ErroreAutenticazione(string messaggio) : base(messaggio) {
			priIsUtenteAttivo = true;
		}

		public ErroreAutenticazione(bool isUtenteAttivo) : base( "Utente e/o password errati" ) {
			priIsUtenteAttivo = isUtenteAttivo;
		}

		private bool IsUtenteAttivo {
			get { 
				return priIsUtenteAttivo;
			}
		}
	}
}
