/*
 * Shows a modal error dialog with a message, title, system error icon and an optional read-only
 * details box. Every static Show overload passes its arguments to the six-argument one, which
 * builds the form and shows it modally, owned by the given form or else top-most. The stato field
 * records whether the details are expanded, and its enum values are also the window height, so
 * ApriDettagli and ChiudiDettagli keep the box's visibility, the button caption and the height in
 * step. If the caller asks for details at opening, OnLoad expands them. The support link turns the
 * message and details into a mailto URI and passes it to the shell.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace Start {
	public class FinestraEccezione : System.Windows.Forms.Form {
		private System.Windows.Forms.LinkLabel linkNotificaEmail;
		private System.Windows.Forms.Label LTesto;
		/// <summary>
		/// Holds the most recently created dialog; each Show call replaces it.
		/// </summary>
		static private FinestraEccezione f; 
		private System.Windows.Forms.Button BDettagli;
		private System.Windows.Forms.TextBox TBDettagli;
		private System.Windows.Forms.Button BOk;
		private System.Windows.Forms.PictureBox PBImmagine;
		private bool mMostraDettagliApertura;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		static public void Show(string testo, string titolo, bool isNotificaEmail, bool mostraDettagli) {
			Show(testo, titolo, string.Empty, null, isNotificaEmail, mostraDettagli);
		}

		static public void Show(string testo, string titolo, Form owner, bool isNotificaEmail, bool mostraDettagli) {
			Show(testo, titolo, string.Empty, owner, isNotificaEmail, mostraDettagli);
		}

		static public void Show(string testo, string titolo, string dettagli, bool isNotificaEmail, bool mostraDettagli) {
			Show(testo, titolo, dettagli, null, isNotificaEmail, mostraDettagli);
		}

		/// <summary>
		/// ShowDialog blocks, so Show returns only after the user closes the dialog.
		/// </summary>
		static public void Show(string testo, string titolo, string dettagli, Form owner, bool isNotificaEmail, bool mostraDettagli) {
			//creo la finestra
			f = new FinestraEccezione(testo, titolo, dettagli, owner, isNotificaEmail, mostraDettagli);

			//show
			if (owner != null)
				f.ShowDialog(owner);
			else
				f.ShowDialog();
			f.Dispose();
		}
		#region Stato
		/// <summary>
		/// Each value is the window Height in pixels for that state: 136 shows only the message and
		/// buttons, while 280 also reaches the details box, which starts at y 112 and is 128 high.
		/// </summary>
		private enum Stato {
			Aperto = 280,
			Chiuso = 136
		}

		/// <summary>
		/// Starts collapsed, and the constructor sizes the window from this value.
		/// </summary>
		private Stato stato = Stato.Chiuso;
		/// <summary>
		/// Imposto gli attributi per la finestra di 
		/// eccezione base.
		/// </summary>
		private FinestraEccezione(string testo, string titolo, string dettagli, Form owner, bool isNotificaEmail, bool mostraDettagli) {
			#region Impostazioni Finestra
			InitializeComponent();

			//imposto il testo dai resources per i controlli
			BDettagli.Text = Properties.Resources.DettagliApri;
			BOk.Text = Properties.Resources.Ok;
			linkNotificaEmail.Text = Properties.Resources.InviaEmailSupporto;
			linkNotificaEmail.Visible = isNotificaEmail;
			//imposto l'owner
			if (owner != null)
				this.Owner = owner;
			else
				this.TopMost = true;
			//imposto l'altezza
			this.Height = (int) stato;
			
			//imposto testo e titolo
			this.Text = titolo;			
			this.LTesto.Text = testo;
			
			// Only an empty string disables the details button and leaves the box empty.
			if (dettagli != string.Empty) {
				this.BDettagli.Enabled = true;
				this.TBDettagli.Text = dettagli;
			}
			else 
				this.BDettagli.Enabled = false;
			
			// Converts the system error icon to a bitmap and makes the colour of its top-left
			// pixel transparent, so the background shows around the symbol.
			Bitmap bmtemp = Bitmap.FromHicon(SystemIcons.Error.Handle);
			bmtemp.MakeTransparent(bmtemp.GetPixel(0, 0));
			this.PBImmagine.Image = (Image)bmtemp;
			this.mMostraDettagliApertura = mostraDettagli;
			#endregion
		}
		
		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);

			// Applies the caller's request to open with details expanded when the form loads,
			// before it is first displayed.
			if (this.mMostraDettagliApertura) {
				this.ApriDettagli();
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
				if(this.PBImmagine != null && this.PBImmagine.Image != null) {
					this.PBImmagine.Image.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinestraEccezione));
			this.BDettagli = new System.Windows.Forms.Button();
			this.TBDettagli = new System.Windows.Forms.TextBox();
			this.BOk = new System.Windows.Forms.Button();
			this.PBImmagine = new System.Windows.Forms.PictureBox();
			this.linkNotificaEmail = new System.Windows.Forms.LinkLabel();
			this.LTesto = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PBImmagine)).BeginInit();
			this.SuspendLayout();
			// 
			// BDettagli
			// 
			this.BDettagli.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BDettagli.Location = new System.Drawing.Point(270, 72);
			this.BDettagli.Name = "BDettagli";
			this.BDettagli.Size = new System.Drawing.Size(83, 23);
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
			this.TBDettagli.Visible = false;
			// 
			// BOk
			// 
			this.BOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BOk.Location = new System.Drawing.Point(181, 72);
			this.BOk.Name = "BOk";
			this.BOk.Size = new System.Drawing.Size(83, 23);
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
			this.linkNotificaEmail.Size = new System.Drawing.Size(151, 23);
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
			this.Load += new System.EventHandler(this.FinestraEccezione_Load);
			((System.ComponentModel.ISupportInitialize)(this.PBImmagine)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Toggles between the two states, using stato to decide which way to switch.
		/// </summary>
		private void BDettagli_Click(object sender, System.EventArgs e) {
			if (stato == Stato.Aperto) {
				this.ChiudiDettagli();
			}
			else {
				this.ApriDettagli();
			}
		}

		private void ApriDettagli() {
			this.stato = Stato.Aperto;
			this.BDettagli.Text = Properties.Resources.DettagliChiudi;
			this.TBDettagli.Visible = true;
			this.Height = (int)this.stato;
		}
		private void ChiudiDettagli() {
			this.stato = Stato.Chiuso;
			this.BDettagli.Text = Properties.Resources.DettagliApri;
			this.TBDettagli.Visible = false;
			this.Height = (int)this.stato;
		}
		#endregion

		private void BOk_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// The subject is the message text, escaped for the URI, and the body is the TestoEmailSupporto
		/// resource formatted with the message as {0} and the details as {1}. Both of these have &amp;
		/// replaced by AND so they cannot split the body parameter.
		/// </summary>
		private void LinkNotificaEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {			
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("mailto:support@vendor.example");
			strBuilder.Append("?subject=");
			strBuilder.Append(Uri.EscapeDataString(this.LTesto.Text));
			strBuilder.Append("&body=");
			strBuilder.AppendFormat(Properties.Resources.TestoEmailSupporto, this.LTesto.Text.Replace("&", "AND"), this.TBDettagli.Text.Replace("&","AND") );

			this.ExecuteFile(strBuilder.ToString());
		}

		/// <summary>
		/// With UseShellExecute the shell opens the URI with the default mail handler. Any failure
		/// to start it shows the ErrAperturaClientPosta message instead of throwing.
		/// </summary>
		private void ExecuteFile(string fileName) {
			try {
				Process p = new Process();
				p.StartInfo.FileName = fileName;
				p.StartInfo.UseShellExecute = true;
				p.StartInfo.RedirectStandardOutput = false;
				p.Start();
				p.Dispose();
			}
			catch {
				MessageBox.Show(global::Start.Properties.Resources.ErrAperturaClientPosta);
			}
		}

		/// <summary>
		/// Replaces the designer icon with the one from Start.GetIcon only when that call returns a
		/// non-null icon.
		/// </summary>
		private void FinestraEccezione_Load(object sender, System.EventArgs e) {
			Icon icoTemp = Start.GetIcon();
			if (icoTemp != null) {
				this.Icon = icoTemp;
			}
		}
	}
}
