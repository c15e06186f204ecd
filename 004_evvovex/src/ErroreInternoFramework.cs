using System;

namespace evvovex {
	/// <summary>
	/// This Error maybe throws when there is a code logic error
	///</summary>
	public class ErroreInternoFramework : ErroreInterno {
		public ErroreInternoFramework(string message) : base(message) {
		}

		public ErroreInternoFramework(string message, System.Exception innerException) : base(message, innerException) {
		}
	}
}
