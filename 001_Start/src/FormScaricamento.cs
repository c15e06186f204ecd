using System;
using System.Drawing;
using System.Windows.Forms;

namespace Start
{
    /// <summary>
    /// Finestra di avanzamento dello scaricamento dei file del client, un passo per file.
    /// </summary>
    public class FormScaricamento : Form
    {
        private static FormScaricamento f;
        private Label LFile;
        private ProgressBar PBAvanzamento;

        /// <summary>
        /// Mostra la finestra senza bloccare il chiamante; la lingua è già quella del thread dello Start.
        /// </summary>
        public static void Visualizza(int numeroPassi, string lingua)
        {
            Chiudi();
            f = new FormScaricamento(numeroPassi);
            f.Show();
            f.Refresh();
            Application.DoEvents();
        }

        public static void SetNomeFile(string nomeFile)
        {
            if (f == null)
                return;
            f.LFile.Text = string.Format(Properties.Resources.AggiornamentoSF, nomeFile);
            f.PBAvanzamento.PerformStep();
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

        private FormScaricamento(int numeroPassi)
        {
            LFile = new Label();
            LFile.Location = new Point(12, 12);
            LFile.Size = new Size(320, 23);
            LFile.Text = Properties.Resources.AggiornamentoClientInCorso;
            PBAvanzamento = new ProgressBar();
            PBAvanzamento.Location = new Point(12, 40);
            PBAvanzamento.Size = new Size(320, 18);
            PBAvanzamento.Maximum = numeroPassi;
            PBAvanzamento.Step = 1;
            this.ClientSize = new Size(344, 72);
            this.Controls.AddRange(new Control[] { LFile, PBAvanzamento });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.AggiornamentoLabel;
            Icon icona = Start.GetIcon();
            if (icona != null)
                this.Icon = icona;
        }
    }
}
