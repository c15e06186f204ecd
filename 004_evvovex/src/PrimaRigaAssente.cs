using System;

namespace evvovex {
	/// <summary>
	/// It is thrown when it is required a first row for the datastore, but its absence is discovered.
	/// </summary>
	public class PrimaRigaAssente : ErroreInternoApplicazione {
		public PrimaRigaAssente(string message) : base(message) {
		}
		public PrimaRigaAssente(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
