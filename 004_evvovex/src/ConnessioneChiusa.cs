using System;

namespace evvovex {
	/// <summary>
	/// Thrown in case of disconnected channel during the Framework session lock.
	///</summary>
	public class ConnessioneChiusa : ErroreInterno {
		public ConnessioneChiusa() : base("ConnessioneChiusa") {
		}

		public ConnessioneChiusa(System.Exception innerException) : base("ConnessioneChiusa", innerException ) {
		}
	}
}
