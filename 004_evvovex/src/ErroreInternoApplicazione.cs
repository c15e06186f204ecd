using System;

namespace evvovex {
	/// <summary>
	/// ErroreInternoApplicazione can be thrown wrong case of unexpected Brok condition, for example an assertion.
	///</summary>
	public class ErroreInternoApplicazione : ErroreInterno {
		public ErroreInternoApplicazione(string message) : base(message) {
		}

		public ErroreInternoApplicazione(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
