using System;

namespace evvovex {
	/// <summary>
	/// It is thrown when it is required a last modified row for the datastore, but its absence is discovered
	/// </summary>
	public class UltimaRigaModificataAssente : ErroreInternoApplicazione {
		/// <summary>
		/// Error generator
		/// </summary>
		/// <param name="message">error description</param>
		public UltimaRigaModificataAssente(string message) : base(message) {
		}
		/// <summary>
		/// Error generator
		/// </summary>
		/// <param name="message">error description</param>
		/// <param name="innerException">previous exception</param>
		public UltimaRigaModificataAssente(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
