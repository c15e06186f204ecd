using System;

namespace evvovex {
	/// <summary>
	/// Errore by Broker Tipi
	/// </summary>
	public sealed class ErroreMetadati : ErroreInterno	{
		/// <summary>
		/// Nome entita
		/// </summary>
		private string priNomeEntita;
		public string NomeEntita {
			get {
				return priNomeEntita;
			}
			set {
				priNomeEntita = value;
			}
		}
		/// <summary>
		/// Nome attributo
		/// </summary>
		private string priNomeAttributo;
		public string NomeAttributo {
			get {
				return priNomeAttributo;
			}
			set {
				priNomeAttributo = value;
			}
		}
		public ErroreMetadati(string message) : base(message) {
		}

		public ErroreMetadati(string message, System.Exception innerException) : base(message, innerException) {
		}

		/// <summary>
		/// costruttore
		/// </summary>
		/// <param name="message"></param>
		/// <param name="nomeEntita"></param>
		/// <param name="nomeAttributo"></param>
		public ErroreMetadati(string message, string nomeEntita, string nomeAttributo) : base(message) {
			priNomeEntita = nomeEntita;
			priNomeAttributo = nomeAttributo;
		}

		/// <summary>
		/// costruttore
		/// </summary>
		/// <param name="message"></param>
		/// <param name="nomeEntita"></param>
		public ErroreMetadati(string message, string nomeEntita) : base(message) {
			priNomeEntita = nomeEntita;
		}
	}
}
