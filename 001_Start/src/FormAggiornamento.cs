using System;
using System.Drawing;
using System.Windows.Forms;

namespace Start
{
    /// <summary>
    /// Finestra di attesa mostrata durante il controllo delle versioni; Annulla chiude lo Start.
    /// </summary>
    public class FormAggiornamento : Form
    {
        private static FormAggiornamento f;
        private Label LTesto;
        private ProgressBar PBAttesa;
        private Button BAnnulla;
        private DelegateChiudi mChiudi;

        /// <summary>
        /// Mostra la finestra senza bloccare il chiamante; la lingua è già quella del thread dello Start.
        /// </summary>
        public static void Visualizza(DelegateChiudi chiudi, string lingua)
        {
            Chiudi();
            f = new FormAggiornamento(chiudi);
            f.Show();
            f.Refresh();
            Application.DoEvents();
        }

        public static void Chiudi()
        {
            if (f != null)
            {
                f.Close();
                f.Dispose();
                f = null;
            }
        }

        private FormAggiornamento(DelegateChiudi chiudi)
        {
            mChiudi = chiudi;
            LTesto = new Label();
            LTesto.Location = new Point(12, 12);
            LTesto.Size = new Size(320, 23);
            LTesto.Text = Properties.Resources.ControlloVersioneInCorso;
            PBAttesa = new ProgressBar();
            PBAttesa.Location = new Point(12, 40);
            PBAttesa.Size = new Size(320, 18);
            PBAttesa.Style = ProgressBarStyle.Marquee;
            BAnnulla = new Button();
            BAnnulla.Location = new Point(257, 68);
            BAnnulla.Size = new Size(75, 23);
            BAnnulla.Text = Properties.Resources.AnnullaMI;
            BAnnulla.Click += new EventHandler(BAnnulla_Click);
            this.ClientSize = new Size(344, 102);
            this.Controls.AddRange(new Control[] { LTesto, PBAttesa, BAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.TitFormAggiornamento;
            Icon icona = Start.GetIcon();
            if (icona != null)
                this.Icon = icona;
        }

        private void BAnnulla_Click(object sender, EventArgs e)
        {
            if (mChiudi != null)
                mChiudi();
        }
    }
}
