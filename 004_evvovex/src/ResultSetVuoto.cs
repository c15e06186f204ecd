using System;

namespace evvovex {
	/// <summary>
	/// ResultSetVuoto può essere lanciata in modo normale per indicare che non ci sono informazioni da restituire.
	///</summary>
	public class ResultSetVuoto : CondizioneLimite {
		public ResultSetVuoto(string message) : base(message) {}
		public ResultSetVuoto(string message, System.Exception innerException ) : base(message, innerException) {}
	}
}
