using System;

namespace evvovex {
	/// <summary>
	/// Thrown when an operation fails on datastore
	/// </summary>
	public class OperazioneNonApplicabile : ErroreInternoApplicazione {
		public OperazioneNonApplicabile(string message) : base(message) {
		}
		public OperazioneNonApplicabile(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
