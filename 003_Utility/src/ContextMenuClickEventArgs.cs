namespace Utility
{
	using System;
	using System.Windows.Forms;
	using ComFacadeGUI.FacadeComune;

	/// <summary>
	/// Argomenti dell'evento che segnala il click di una voce di menu del contesto
	/// </summary>
	public class ContextMenuClickEventArgs: EventArgs
	{
		private string text;
		private string nomeInterno;
		private string path;
		private TipoCasellaContesto mTipoCasellaContesto;        

		/// <summary>Crea una nuova istanza della classe ContextMenuClickEventArgs
		/// </summary>
		/// <param name="testo">testo della voce del menu</param>
		/// <param name="nomeInterno">nome interno della voce del menu</param>
		/// <param name="path"></param>
		/// <param name="tipoCasellaContesto">Tipo di elemento del contesto a cui appartiene il path dell'item di menù</param>
		public ContextMenuClickEventArgs(string testo, string nomeInterno, string path, TipoCasellaContesto tipoCasellaContesto)
		{
			text = testo;
			this.nomeInterno = nomeInterno;
			this.path = path;
			mTipoCasellaContesto = tipoCasellaContesto;
		}

		/// <summary>Restituisce la label dell'elemento del menu
		/// </summary>
		public string Text
		{
			get { return text; }
		}

		/// <summary>Restituisce il nome interno dell'elemento del menu
		/// </summary>
		public string NomeInterno
		{
			get { return nomeInterno; }
		}
        
        /// <summary>
        /// Path
        /// </summary>
		public string Path
		{
			get { return path; }
		}

		/// <summary>
		/// Restituisce il tipo di elemento del contesto a cui appartiene il path dell'item di menù
		/// </summary>
		public TipoCasellaContesto TipoCasellaContesto
		{
			get { return mTipoCasellaContesto; }
		}
	}
}
