namespace evvovex
{
	/// <summary>
	/// ErroreDimFileAllegato si lancia in caso di caricamento di file della dimensione non ammessa.
	/// </summary>
	public class ErroreDimFileAllegato : ErroreInterno
	{
		public ErroreDimFileAllegato(string messaggio)
			: base(messaggio)
		{
		}
	}
}
