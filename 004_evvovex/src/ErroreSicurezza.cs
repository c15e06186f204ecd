namespace evvovex {
	/// <summary>
	/// ErroreSicurezza può essere lanciata eventi di errore di sicurezza.
	///</summary>
	public class ErroreSicurezza : ErroreUtente	{
		/// <summary>
		/// ErroreSicurezza può essere lanciata in eventi di errore di sicurezza.
		/// </summary>
		public ErroreSicurezza() : base(string.Empty) {}
	}
}
