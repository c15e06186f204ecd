namespace Utility
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Argomenti di un evento che segnala una richiesta interna
	/// all'applicazione
	/// </summary>
	public class RichiestaInternaEventArgs : EventArgs
	{
		private RichiestaInternaApplicazione mAzioneApplicazione;
		private Control mControllo;
		private object[] mParametri;

		/// <summary>Costruttore della classe RichiestaInternaEventArgs
		/// </summary>
		/// <param name="azione">azione</param>
		/// <param name="controllo">controllo</param>
		/// <param name="parametri">parametri</param>
		public RichiestaInternaEventArgs(RichiestaInternaApplicazione azione, Control controllo, object[] parametri)
		{
			mControllo = controllo;
			mAzioneApplicazione = azione;
			mParametri = parametri;
		}

		/// <summary>Azione dell'applicazione
		/// </summary>
		public RichiestaInternaApplicazione Azione
		{
			get { return mAzioneApplicazione; }
		}

		/// <summary>
		/// Control
		/// </summary>
		public Control Controllo
		{
			get { return mControllo; }
		}

		/// <summary>Parametri dell'evento
		/// </summary>
		public object[] Parametri
		{
			get { return mParametri; }
		}
	}
}
