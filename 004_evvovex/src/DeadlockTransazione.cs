using System;

namespace evvovex {
	/// <summary>
	/// ErroreDeadlockTransazione può essere lanciata in caso di conflitto di lock tra transazioni.
	///</summary>
	public sealed class DeadlockTransazione : ErroreInterno {
		public DeadlockTransazione(string message) : base(message) {
		}

		public DeadlockTransazione(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
