namespace Utility
{
	using System;
	using ComFacadeGUI.FacadeComune;

	/// <summary> 
	/// Raccoglitore di informazioni da passare ad un delegato per l'evento di inoltro della Richiesta
	/// </summary>
	public class InoltraRichiestaEventArgs : EventArgs
	{
		private RichiestaInterfaccia richiesta;
		private bool mIsForzaInvio;

		/// <summary>Crea una nuova istanza della classe InoltraRichiestaEventArgs
		/// </summary>
		/// <param name="richiestaInterfaccia">richiesta</param>
		public InoltraRichiestaEventArgs(RichiestaInterfaccia richiestaInterfaccia)
		{
			richiesta = richiestaInterfaccia;
			mIsForzaInvio=false;
		}

		/// <summary>Crea una nuova istanza della classe InoltraRichiestaEventArgs
		/// </summary>
		/// <param name="richiestaInterfaccia">richiesta</param>
		/// <param name="isForzaInvio">true se l'invio della richiesta interfaccia deve essere forzato</param>
		public InoltraRichiestaEventArgs(RichiestaInterfaccia richiestaInterfaccia, bool isForzaInvio)
		{
			richiesta = richiestaInterfaccia;
			mIsForzaInvio = isForzaInvio;
		}

		/// <summary>Restituisce true se l'invio della richiesta interfaccia deve essere forzato</summary>		
		public bool IsForzaInvio
		{
			get { return mIsForzaInvio;	}			
		}

		/// <summary>Restituisce la richiesta su cui è sollevato l'evento
		/// </summary>
		public RichiestaInterfaccia Richiesta
		{
			get { return richiesta; }
		}
	}
}
