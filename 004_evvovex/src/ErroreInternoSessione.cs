/*
 * Session error that only forwards a message, and optionally a causing exception, to
 * ErroreInternoFramework.
 */
using System;

namespace evvovex {
	/// <summary>
	/// Errore generico di sessione
	/// </summary>
	public class ErroreInternoSessione : ErroreInternoFramework {

		public ErroreInternoSessione(string message) : base(message) {}
		public ErroreInternoSessione(string message, System.Exception innerException) : base(message, innerException) {}
	}
}
