using System;

namespace evvovex {
	/// <summary>
	/// thrown when the the update of a MetaEntity presents an empty primary key
	/// </summary>
	public class ErroreChiaveNonPresente : ErroreUtente {
		public ErroreChiaveNonPresente(string message) : base(message) {}
		public ErroreChiaveNonPresente(string message, System.Exception innerException) : base( message, innerException ) {}
	}
}
