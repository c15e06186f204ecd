using System;

namespace evvovex {
	/// <summary>
	/// Thrown in case of "foreign key" violation in the relational database.
	///</summary>
	public class ErroreFKViolata : ErroreUtente {
		/// <summary>
		/// Nome dell'entita danneggiata dalla violazione
		/// </summary>
		private string priNomeEntita;
		/// <summary>
		/// Nome dell'entita richiamata
		/// </summary>
		private string priNomeMetaEntita;

		public ErroreFKViolata(string messaggio, string nomeEntita, string nomeMetaEntita) : base(messaggio){
			priNomeEntita = nomeEntita;
			priNomeMetaEntita = nomeMetaEntita;
		}

		public ErroreFKViolata(string message) : base(message) {}

		public ErroreFKViolata(string message, System.Exception innerException) : base(message, innerException) {}

		private string NomeEntita {
			get { return priNomeEntita; }
		}

		private string NomeMetaEntita {
			get { return priNomeMetaEntita; }
		}
	}
}
