namespace Utility
{
	using System;
	using System.Windows.Forms;
	using ComFacadeGUI.FacadeComune;

	/// <summary> Dati rigurardanti il livello di soddisfazione dell'utente</summary>
	public class SoddisfazioneEventArgs : EventArgs
	{
		private SoddisfazioneUtente mSoddisfazione;

		/// <summary>Inizializza una nuova istanza della classe SoddisfazioneEventArgs
		/// </summary>
		/// <param name="soddisfazione">Livello di soddisfazione dell'utente</param>
		public SoddisfazioneEventArgs(SoddisfazioneUtente soddisfazione)
		{
			mSoddisfazione = soddisfazione;
		}

		/// <summary>Restituisce il livello di soddisfazione dell'utente
		/// </summary>
		public SoddisfazioneUtente Soddisfazione
		{
			get { return mSoddisfazione; }
		}
	}
}
