using System;
using System.Runtime.Serialization;

namespace evvovex {
	/// <summary>
	/// Thrown in wrong case of unexpected condition, for example an assertion.
	/// In case of intrego log mode, no log message is written.
	///</summary>
	[Serializable()]
	public class ErroreServizioBrokerFacade : Exception {
		public ErroreServizioBrokerFacade(string message) :base(message) {}

		public ErroreServizioBrokerFacade(string message, System.Exception innerException ) : base(message, innerException) {}

		protected ErroreServizioBrokerFacade( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
	}
}
