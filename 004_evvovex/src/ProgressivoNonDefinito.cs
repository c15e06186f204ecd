namespace evvovex {
	/// <summary>
	/// thrown when the index for the progressive is not found
	/// </summary>
	public class ProgressivoNonDefinito : ErroreInterno {
		public ProgressivoNonDefinito(string message) : base(message) {}
	}
}
