/*
 * Downloads a file from a given address into the application's startup folder while showing a
 * modal progress dialog. The constructor only stores the address and localizes the texts. Load
 * checks the address and starts an asynchronous download, whose progress events move the bar and
 * whose completion sets DialogResult, which closes the dialog. The Annulla button cancels the
 * transfer and closes with Cancel. NomeFile is the saved file's name and is set once the download
 * starts.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Utility.Passviewer
{
    public partial class FormDownloadPassviewer : Form
    {
        private string mIndirizzo;
        private WebClient webClient;
        private string mNomeFile;

        public FormDownloadPassviewer(string indirizzo)
        {
            InitializeComponent();

            mBAnnulla.Text = Multilingua.GetRisorsa("Annulla");
            this.Text = Multilingua.GetRisorsa("DownloadPassviewer");

            this.mIndirizzo = indirizzo;            
        }

        public string NomeFile
        {
            get
            {
                return mNomeFile;
            }
        }

        private void FormDownloadPassviewer_Load(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(mIndirizzo))
            {
                MessageBox.Show(this,Multilingua.GetRisorsa("IndirizzoNonValido"), Multilingua.GetRisorsa("Errore"),
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting DialogResult here closes the dialog before any download starts, so
                // webClient stays null.
                DialogResult = DialogResult.Cancel;
                return;
            }

            DownloadFile(this.mIndirizzo);
        }
   
        private void DownloadFile(string indirizzo)
        {
            // This is the last path segment of the address, e.g. ".../tools/pv.zip" gives
            // "pv.zip". It names both the local file and NomeFile.
            mNomeFile = Path.GetFileName(indirizzo);
            
            webClient = new WebClient();
            webClient.DownloadFileCompleted += Completed;
            webClient.DownloadProgressChanged += ProgressChanged;
            webClient.DownloadFileAsync(new Uri(indirizzo), Path.Combine(Application.StartupPath, mNomeFile));
            progressBar1.Value = 0;
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which fits the bar's default range since the
            // designer sets no Minimum or Maximum.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Cancelled is set after mBAnnulla_Click has called CancelAsync, and the dialog then
            // closes with Cancel without a message.
            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show(this, Multilingua.GetRisorsa("ErrDownloadPassviewer") + ": " + e.Error.Message, Multilingua.GetRisorsa("Errore"),
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void mBAnnulla_Click(object sender, EventArgs e)
        {
            if (webClient != null)
                webClient.CancelAsync();

            DialogResult = DialogResult.Cancel;
        }
    }
}
