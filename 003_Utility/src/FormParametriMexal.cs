/*
 * Modal dialog that collects user, password, company and year, exposing each as a property that
 * reads or writes the matching control's text directly. A caller can preload values through the
 * setters, show the form, then read them back after OK. The title-bar controls are hidden, so the
 * OK button is the only built-in way out, and it validates before setting DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// Descrizione di riepilogo per FormParametriMexal.
	/// </summary>
	public class FormParametriMexal : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

        private Label label1;
        private TextBox mTBUtente;
        private Label label2;
        private Label label3;
        private TextBox mTBPassword;
        private Label label4;
        private TextBox mTBAzienda;
        private Label label5;
        private Button mbOK;
        private ComboBox mCBData;

		public FormParametriMexal()
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();
		}

        public string Utente
        {
            get { return mTBUtente.Text; }
            set { mTBUtente.Text = value; }
        }
        public string Password
        {
            get { return mTBPassword.Text; }
            set { mTBPassword.Text = value; }
        }
        public string Azienda
        {
            get { return mTBAzienda.Text; }
            set { mTBAzienda.Text = value; }
        }
        /// <summary>
        /// The combo's text is free text, so a value typed outside the listed years also comes back
        /// here.
        /// </summary>
        public string Anno
        {
            get { return mCBData.Text; }
            set { mCBData.Text = value; }
        }

        private void mbOK_Click(object sender, EventArgs e)
        {
            // Year checks run only when a user is entered; with an empty user the dialog closes
            // with OK whatever the year holds.
            if (!String.IsNullOrEmpty(this.Utente))
            {
                if (string.IsNullOrEmpty(mCBData.Text))
                {
                    MessageBox.Show(this, "Data non impostata", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (!string.IsNullOrEmpty(mCBData.Text))
                {
                    int aInt = 0;
                    // Any integer string passes, e.g. "2024" or "1999"; text like "20x4" is
                    // rejected and the dialog stays open.
                    if (!Int32.TryParse(mCBData.Text, out aInt))
                    {
                        MessageBox.Show(this, "Data non valida", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            
            // Assigning DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

		/// <summary>
		/// Liberare le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.mTBUtente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mTBPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mTBAzienda = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mbOK = new System.Windows.Forms.Button();
            this.mCBData = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Utente:";
            // 
            // mTBUtente
            // 
            this.mTBUtente.Location = new System.Drawing.Point(78, 39);
            this.mTBUtente.Name = "mTBUtente";
            this.mTBUtente.Size = new System.Drawing.Size(100, 20);
            this.mTBUtente.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Parametri connessione Mexal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Password:";
            // 
            // mTBPassword
            // 
            this.mTBPassword.Location = new System.Drawing.Point(78, 65);
            this.mTBPassword.Name = "mTBPassword";
            this.mTBPassword.PasswordChar = '*';
            this.mTBPassword.Size = new System.Drawing.Size(100, 20);
            this.mTBPassword.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Azienda:";
            // 
            // mTBAzienda
            // 
            this.mTBAzienda.Location = new System.Drawing.Point(78, 91);
            this.mTBAzienda.Name = "mTBAzienda";
            this.mTBAzienda.Size = new System.Drawing.Size(100, 20);
            this.mTBAzienda.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Anno:";
            // 
            // mbOK
            // 
            this.mbOK.Location = new System.Drawing.Point(82, 146);
            this.mbOK.Name = "mbOK";
            this.mbOK.Size = new System.Drawing.Size(75, 23);
            this.mbOK.TabIndex = 12;
            this.mbOK.Text = "OK";
            this.mbOK.UseVisualStyleBackColor = true;
            this.mbOK.Click += new System.EventHandler(this.mbOK_Click);
            // 
            // mCBData
            // 
            this.mCBData.FormattingEnabled = true;
            this.mCBData.Items.AddRange(new object[] {
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.mCBData.Location = new System.Drawing.Point(78, 117);
            this.mCBData.Name = "mCBData";
            this.mCBData.Size = new System.Drawing.Size(100, 21);
            this.mCBData.TabIndex = 10;
            // 
            // FormParametriMexal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(231, 195);
            this.ControlBox = false;
            this.Controls.Add(this.mCBData);
            this.Controls.Add(this.mbOK);
            this.Controls.Add(this.mTBPassword);
            this.Controls.Add(this.mTBAzienda);
            this.Controls.Add(this.mTBUtente);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormParametriMexal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametri Mexal";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
