using System;

namespace evvovex {
	/// <summary>
	/// Thrown when restoring operation to a row in a datastore gives errors.
	///</summary>
	public class RigaNonRipristinabile : ErroreInternoApplicazione {
		public RigaNonRipristinabile(string message) : base(message) {
		}
		public RigaNonRipristinabile(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
