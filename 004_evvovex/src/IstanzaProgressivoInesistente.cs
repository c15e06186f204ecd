namespace evvovex {
	/// <summary>
	/// thrown when the session has no track of the progressive istance provided as parameter
	/// </summary>
	public class IstanzaProgressivoInesistente : ErroreInterno {
		public IstanzaProgressivoInesistente(string message) : base(message) {}
	}
}
