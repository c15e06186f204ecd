using System;

namespace evvovex {
	/// <summary>
	/// Thrown for any error in the file setup
	///</summary>
	[Serializable()]
	public class ErroreFileConfigurazione : ErroreInternoApplicazione {
		public ErroreFileConfigurazione(string message) : base(message) {
		}
	}
}
