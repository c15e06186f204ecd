using System;

namespace evvovex {
	/// <summary>
	/// Thrown in case of adding Metadata with the same name of a previous added Metadata
	///</summary>
	public sealed class ErroreMetadatiDuplicati : ErroreInterno {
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
		public ErroreMetadatiDuplicati(string message) : base(message) {
		}

		public ErroreMetadatiDuplicati(string message, System.Exception innerException) : base(message, innerException) {
		}

		/// <summary>
		/// costruttore
		/// </summary>
		/// <param name="message"></param>
		/// <param name="nomeEntita"></param>
		/// <param name="nomeAttributo"></param>
		public ErroreMetadatiDuplicati(string message, string nomeEntita, string nomeAttributo) : base(message) {
			priNomeEntita = nomeEntita;
			priNomeAttributo = nomeAttributo;
		}

		/// <summary>
		/// costruttore
		/// </summary>
		/// <param name="message"></param>
		/// <param name="nomeEntita"></param>
		public ErroreMetadatiDuplicati(string message, string nomeEntita) : base(message) {
			priNomeEntita = nomeEntita;
		}
	}
}
