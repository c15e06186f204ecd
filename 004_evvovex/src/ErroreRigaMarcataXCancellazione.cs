namespace evvovex {
	/// <summary>
	/// Thrown when changes are  on a row previously cancelled
	/// </summary>
	public class ErroreRigaMarcataXCancellazione : ErroreInternoApplicazione {
		public ErroreRigaMarcataXCancellazione(string message) : base(message) {
		}
	}
}
