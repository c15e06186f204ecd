namespace Utility
{
	using System;

	/// <summary>
	/// Componente grafico associato agli eventi di richiesta di preSendKey (apertura di un finestra di input)
	/// </summary>
	/// 
	/// <remarks>
	/// Viene passato come controllo che ha scatenato la richiesta
	/// e come parametri per l'azione specifica. 
	/// </remarks>
	public class PreSendKeyEventArgs : EventArgs
	{
		private string mCampoDefault = string.Empty;

		/// <summary>Costruttore della classe PreSendKeyEventArgs
		/// </summary>
		/// <param name="campoDefault">Campo default da visualizzare</param>
		public PreSendKeyEventArgs(string campoDefault)
		{
			mCampoDefault = campoDefault;
		}

		/// <summary>
		/// Campo default da visualizzare
		/// </summary>
		public string CampoDefault
		{
			get { return mCampoDefault; }
		}
	}
}
