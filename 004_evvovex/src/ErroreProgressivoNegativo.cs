namespace evvovex {
	/// <summary>
	/// thrown when the progressive assigns a negative number to its index
	/// </summary>
	public class ErroreProgressivoNegativo : ErroreUtente {
		private string priNomeProgressivo;

		public ErroreProgressivoNegativo(string message, string parNomeProgressivo) : base(message) {
			priNomeProgressivo = parNomeProgressivo;
		}

		public string NomeProgressivo {
			get { 
				return priNomeProgressivo;
			}
		}
	}
}
