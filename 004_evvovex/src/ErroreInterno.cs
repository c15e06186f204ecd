using System;

namespace evvovex
{
	/// <summary>
	/// ErroreInterno può essere lanciata in caso di un comportamento atipico
	///</summary>
	[Serializable()]
	public class ErroreInterno : Exception
	{
		public ErroreInterno(string message) :base(message) {}

		public ErroreInterno(string message, System.Exception innerException ) : base(message, innerException) {}
	}
}
