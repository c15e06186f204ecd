using System;

namespace evvovex
{
	/// <summary>
	/// ErroreEsterno può essere lanciata in caso di errore o condizione atipici in componenti esterni, per esempio DBMS od altre API.
	///</summary>
	public class ErroreEsterno : Exception
	{
		public ErroreEsterno(string message) :base(message) {}

		public ErroreEsterno(string message, System.Exception innerException ) : base(message, innerException) {}
	}
}
