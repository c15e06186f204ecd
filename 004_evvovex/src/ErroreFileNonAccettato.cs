namespace evvovex
{
	/// <summary>
	/// ErroreFileNonAccettato si lancia in caso di caricamento di file dell'estensione o tipo MIME non ammesso.
	/// </summary>
	public class ErroreFileNonAccettato : ErroreInterno
	{
		public ErroreFileNonAccettato(string messaggio)
			: base(messaggio)
		{
		}
	}
}
