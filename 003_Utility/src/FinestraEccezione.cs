/*
 * Shows an error message in a fixed-size window with the system error icon and a read-only details
 * box that appears when the window height grows. All the Show overloads end in the six-argument
 * one, which builds the window, sets the shared IsFinestraAperta flag and shows the window
 * modally; f_Closed clears the flag again. The details button switches between the two Stato
 * values through CambiaStato, and the email link builds a mailto URI that ExecuteFile hands to the
 * shell.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

namespace Utility
{
	public class FinestraEccezione : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by all instances: true from the moment Show creates a window until f_Closed runs
		/// for it.
		/// </summary>
		private static bool mIsFinestraAperta = false;
		private System.Windows.Forms.LinkLabel linkNotificaEmail;
		private System.Windows.Forms.Label LTesto;
		/// <summary>
		/// Holds the most recently shown window, and each Show call replaces it.
		/// </summary>
		private static FinestraEccezione f;
		private System.Windows.Forms.Button BDettagli;
		private System.Windows.Forms.TextBox TBDettagli;
		private System.Windows.Forms.Button BOk;
		private System.Windows.Forms.PictureBox PBImmagine;
		private FinestraEccezione.InfoApplicazione infoApplicazione;
        private System.ComponentModel.Container components = null;

        public static bool IsFinestraAperta
        {
            get { return FinestraEccezione.mIsFinestraAperta; }
            private set { FinestraEccezione.mIsFinestraAperta = value; }
        }

        #region EVENTI

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // se è stata impostata un'icona predefinita per la finestra, la applico
            if (ImpostazioniGenerali.IconaProgramma != null)
            {
                // Replaces the icon that InitializeComponent loaded from the form's resources,
                // which stays when no program icon is set.
                this.Icon = ImpostazioniGenerali.IconaProgramma;
            }
        }

        #endregion

        #region METODI
        public static void Show(string testo, string titolo, bool apriDettagli, InfoApplicazione info)
		{
			Show(testo, titolo, apriDettagli, info, string.Empty, (System.Windows.Forms.Form)null);
		}

		public static void Show(string testo, string titolo, bool apriDettagli, InfoApplicazione info, System.Windows.Forms.Form owner)
		{
			Show(testo, titolo, apriDettagli, info, string.Empty, owner);
		}

		public static void Show(string testo, string titolo, bool apriDettagli, InfoApplicazione info, string dettagli)
		{
			Show(testo, titolo, apriDettagli, info, dettagli, (System.Windows.Forms.Form)null);
		}

		/// <summary>
		/// The shorter overloads reach here with an empty details string, which disables the
		/// details button, or with a null owner. If ShowDialog throws, the window is shown modeless
		/// instead, so Show then returns before the user closes it.
		/// </summary>
		public static void Show(string testo, string titolo, bool apriDettagli, InfoApplicazione info, string dettagli, System.Windows.Forms.Form owner)
		{
			f = new FinestraEccezione(testo, titolo, dettagli, owner, apriDettagli, info);
			IsFinestraAperta = true;
			// Subscribed before display so the flag is cleared however the window closes, and
			// f_Closed detaches the handler again.
			f.Closed += f_Closed;
			f.TopMost = true;
			try
			{
				if (owner != null)
				{
					f.ShowDialog(owner);
				}
				else
				{
					f.ShowDialog();
				}
				f.Dispose();
			}
			catch
			{
				f.Show();
			}
		}
		
		private static void f_Closed(object sender, System.EventArgs e)
		{
			(sender as System.Windows.Forms.Form).Closed -= f_Closed;
			IsFinestraAperta = false;
		}

		private Stato stato = Stato.Chiuso;
		private FinestraEccezione(string testo, string titolo, string dettagli, System.Windows.Forms.Form owner, bool apriDettagli, InfoApplicazione info)
		{
			InitializeComponent();

			this.linkNotificaEmail.Text = Multilingua.GetRisorsa("InviaEmailSupporto");
			this.BDettagli.Text = Multilingua.GetRisorsa("DettagliOpen");
			this.infoApplicazione = info;
			if (owner != null)
			{
				this.Owner = owner;
			}
			// Starts collapsed: stato is Chiuso here, so the height is 136 until CambiaStato may
			// raise it to 280.
			this.Height = (int)this.stato;
			this.Text = titolo;
			this.LTesto.Text = testo;
			// Only an exactly empty string disables the button, because a null details string also
			// takes this first branch.
			if (dettagli != string.Empty)
			{
				this.BDettagli.Enabled = true;
				this.TBDettagli.Text = dettagli;
			}
			else
			{
				this.BDettagli.Enabled = false;
			}
			this.linkNotificaEmail.Visible = false;
			if (apriDettagli)
			{
				this.CambiaStato(Stato.Aperto);
			}
			
			Bitmap DefaultIcon = System.Drawing.Bitmap.FromHicon(System.Drawing.SystemIcons.Error.Handle);
			// The top-left pixel is taken as the background colour, and every pixel of that colour
			// becomes transparent.
			DefaultIcon.MakeTransparent(DefaultIcon.GetPixel(0, 0));
			this.PBImmagine.Image = DefaultIcon;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (this.PBImmagine != null && this.PBImmagine.Image != null)
				{
					this.PBImmagine.Image.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FinestraEccezione));
			this.BDettagli = new System.Windows.Forms.Button();
			this.TBDettagli = new System.Windows.Forms.TextBox();
			this.BOk = new System.Windows.Forms.Button();
			this.PBImmagine = new System.Windows.Forms.PictureBox();
			this.linkNotificaEmail = new System.Windows.Forms.LinkLabel();
			this.LTesto = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// BDettagli
			// 
			this.BDettagli.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BDettagli.Location = new System.Drawing.Point(278, 72);
			this.BDettagli.Name = "BDettagli";
			this.BDettagli.TabIndex = 2;
			this.BDettagli.Text = "Dettagli >>";
			this.BDettagli.Click += new System.EventHandler(this.BDettagli_Click);
			// 
			// TBDettagli
			// 
			this.TBDettagli.Location = new System.Drawing.Point(24, 112);
			this.TBDettagli.Multiline = true;
			this.TBDettagli.Name = "TBDettagli";
			this.TBDettagli.ReadOnly = true;
			this.TBDettagli.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TBDettagli.Size = new System.Drawing.Size(328, 128);
			this.TBDettagli.TabIndex = 3;
			this.TBDettagli.Text = "";
			this.TBDettagli.Visible = false;
			// 
			// BOk
			// 
			this.BOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BOk.Location = new System.Drawing.Point(200, 72);
			this.BOk.Name = "BOk";
			this.BOk.TabIndex = 1;
			this.BOk.Text = "Ok";
			this.BOk.Click += new System.EventHandler(this.BOk_Click);
			// 
			// PBImmagine
			// 
			this.PBImmagine.Location = new System.Drawing.Point(30, 25);
			this.PBImmagine.Name = "PBImmagine";
			this.PBImmagine.Size = new System.Drawing.Size(34, 34);
			this.PBImmagine.TabIndex = 3;
			this.PBImmagine.TabStop = false;
			// 
			// linkNotificaEmail
			// 
			this.linkNotificaEmail.Location = new System.Drawing.Point(24, 72);
			this.linkNotificaEmail.Name = "linkNotificaEmail";
			this.linkNotificaEmail.Size = new System.Drawing.Size(128, 23);
			this.linkNotificaEmail.TabIndex = 4;
			this.linkNotificaEmail.TabStop = true;
			this.linkNotificaEmail.Text = "Invia email a supporto";
			this.linkNotificaEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkNotificaEmail.Visible = false;
			this.linkNotificaEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkNotificaEmail_LinkClicked);
			// 
			// LTesto
			// 
			this.LTesto.Location = new System.Drawing.Point(72, 25);
			this.LTesto.Name = "LTesto";
			this.LTesto.Size = new System.Drawing.Size(280, 34);
			this.LTesto.TabIndex = 0;
			this.LTesto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FinestraEccezione
			// 
			this.AcceptButton = this.BOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(376, 248);
			this.Controls.Add(this.LTesto);
			this.Controls.Add(this.linkNotificaEmail);
			this.Controls.Add(this.PBImmagine);
			this.Controls.Add(this.BOk);
			this.Controls.Add(this.BDettagli);
			this.Controls.Add(this.TBDettagli);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FinestraEccezione";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		#endregion

		private void BDettagli_Click(object sender, System.EventArgs e)
		{
			if (this.stato == Stato.Aperto)
			{
				this.CambiaStato(Stato.Chiuso);
			}
			else
			{
				this.CambiaStato(Stato.Aperto);
			}
		}
		
		/// <summary>
		/// Changes the flag, the button caption and the box visibility only on a real change, but
		/// always reapplies the height. For example, Aperto gives Height 280 and Chiuso gives 136.
		/// </summary>
		private void CambiaStato(Stato st)
		{
			if (stato != st)
			{
				if (st == Stato.Aperto)
				{
					stato = Stato.Aperto;
					this.BDettagli.Text = Multilingua.GetRisorsa("DettagliClose");
					this.TBDettagli.Visible = true;
				}
				else
				{
					stato = Stato.Chiuso;
					this.BDettagli.Text = Multilingua.GetRisorsa("DettagliOpen");
					this.TBDettagli.Visible = false;
				}
			}
			this.Height = (int)this.stato;
		}
		
		private void BOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void LinkNotificaEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("mailto:supporto@vendor.example");
			sb.Append("?subject=");
			sb.Append(this.LTesto.Text);
			sb.Append("&body=");
			// Server, title and version are written only when at least one of them is non-empty.
			// With Nullo or a default struct, the body starts at the message text.
			if (!infoApplicazione.IsNullo)
			{
				sb.Append("Server:\n\r");
				// Each & becomes AND because an & inside the mailto query would start a new
				// parameter and cut the body short.
				sb.Append(infoApplicazione.Server.Replace("&", "AND"));
				sb.Append("\n\rTitolo applicazione:\n\r");
				sb.Append(infoApplicazione.NomeApplicazione.Replace("&", "AND"));
				sb.Append("\n\rVersione:\n\r");
				sb.Append(infoApplicazione.Versione.Replace("&", "AND"));
				sb.Append("\n\r");
			}
			sb.Append("Testo:\n\r");
			sb.Append(this.LTesto.Text.Replace("&", "AND"));
			sb.Append("\n Dettagli:\r");
			sb.Append(this.TBDettagli.Text.Replace("&", "AND"));
			ExecuteFile(sb.ToString());
		}
		
		/// <summary>
		/// With UseShellExecute the shell opens the mailto URI in the default mail client without
		/// waiting for it. Any failure to start it is caught and shown as a localized message.
		/// </summary>
		private static void ExecuteFile(string fileName)
		{
			try
			{
				Process p = new Process();
				p.StartInfo.FileName = fileName;
				p.StartInfo.UseShellExecute = true;
				p.StartInfo.RedirectStandardOutput = false;
				p.Start();
				p.Dispose();
			}
			catch
			{
				MyMessageBox.Show(Multilingua.GetRisorsa("ErrAperturaClientPostaPredefinito"));
			}
		}

        
        #region STRUTTURE
        /// <summary>
        /// Application data for the email body, which cannot change after construction.
        /// default(InfoApplicazione) counts as IsNullo because all its fields are null.
        /// </summary>
        public struct InfoApplicazione
		{
			private string server;
			private string nomeApplicazione;
			private string versione;
			
			public string Server
			{
				get
				{
					return this.server;
				}
			}
			
			public string NomeApplicazione
			{
				get
				{
					return this.nomeApplicazione;
				}
			}
			
			public string Versione
			{
				get
				{
					return this.versione;
				}
			}
			
			public InfoApplicazione(string server, string nomeApplicazione, string versione)
			{
				this.server = server;
				this.nomeApplicazione = nomeApplicazione;
				this.versione = versione;
			}
			
			public static InfoApplicazione Nullo
			{
				get
				{
					return new InfoApplicazione(null, null, null);
				}
			}
			
			public bool IsNullo
			{
				get
				{
					if (string.IsNullOrEmpty(this.server) && string.IsNullOrEmpty(this.nomeApplicazione) && string.IsNullOrEmpty(this.versione))
					{
						return true;
					}
					return false;
				}
			}
		}
        #endregion

        #region ENUMERAZIONI

        /// <summary>
        /// Each value is also the window height that CambiaStato assigns, so changing a value
        /// resizes the window in that state.
        /// </summary>
        private enum Stato
		{
			/// <summary>Dimensioni minime</summary>
			Chiuso = 136,
			/// <summary>il pannello è aperto</summary>
			Aperto = 280
		}

        #endregion
    }
}
