using System;
using System.Runtime.Serialization;

namespace evvovex {
	/// <summary>
	/// Thrown in wrong case of unexpected condition, for example an assertion.
	/// In case of intrego log mode, no log message is written.
	///</summary>
	[Serializable()]
	public class ErroreServizioBrokerFacadeLogin : Exception {
		public ErroreServizioBrokerFacadeLogin(string message) :base(message) {}
		protected ErroreServizioBrokerFacadeLogin( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
	}
}
