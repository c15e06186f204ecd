namespace evvovex {
	/// <summary>
	/// Thrown in wrong case of unexpected condition, for example an assertion.
	/// In case of intrego log mode, no log message is written.
	///</summary>
	public class ErroreMetaEntitaInesistente : ErroreInterno {
		public ErroreMetaEntitaInesistente(string message) : base(message) {}
	}
}
