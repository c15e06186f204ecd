using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Start.Configurazione;
using WrapperBiometrico;

namespace Start
{
    /// <summary>
    /// Finestra di accesso: server (dai canali di Remoting.config), nome utente e password; con le opzioni
    /// sulla radice di Remoting.config anche il codice tessera (il lettore lo digita, emulazione tastiera,
    /// e con Invio conferma) e la lettura biometrica (il palmo appoggiato sul lettore conferma l'accesso).
    /// Dopo ShowDialog lo Start legge dalle proprietà il canale scelto e i dati di accesso.
    /// </summary>
    public class FinestraLogin : Form
    {
        private Label LServer;
        private ComboBox CBServer;
        private Label LUtente;
        private TextBox TBUtente;
        private Label LPassword;
        private TextBox TBPassword;
        private Button BOk;
        private Button BAnnulla;
        private Button BOpzioni;
        private Label LCodiceTessera;
        private TextBox TBCodiceTessera;
        private Label LBiometrico;
        private Timer TLettore;
        // lettura dal lettore biometrico: WrapperBiometrico.dll c'è solo dove il lettore è installato
        private Func<byte[]> mAcquisisci;

        private List<CanaleRemoto> mListaServer;
        private bool mOpzioniConnessione;

        public FinestraLogin(List<CanaleRemoto> listaServer, bool opzioniConnessione, bool isShortLogin, byte[] tokenLogin)
        {
            mListaServer = listaServer;
            mOpzioniConnessione = opzioniConnessione;
            InitializeComponent();
            CaricaServer();
            LeggiOpzioniLogin();
            ImpostaOpzioniLogin();
            Icon icona = Start.GetIcon();
            if (icona != null)
                this.Icon = icona;
        }

        #region Proprietà lette dallo Start
        public string UrlServer { get; private set; }
        public string NomeServer { get; private set; }
        public bool IsLive { get; private set; }
        public bool IsDebug { get; private set; }
        public string Dominio { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
        public string UtenteXml { get; private set; }
        public string PasswordMxl { get; private set; }
        public string AziendaMxl { get; private set; }
        public string AnnoMxl { get; private set; }
        public TipoLogin TipoLoginEffettuata { get; private set; } = TipoLogin.UtentePassword;
        public bool IsAttivaLoginBiometrica { get; private set; }
        public byte[] DatiBiometrici { get; private set; }
        public bool IsAttivaCodiceTessera { get; private set; }
        public string CodiceTessera { get; private set; } = string.Empty;
        public string TipoLoginCodiceTessera { get; private set; } = string.Empty;
        public string ConfigurazioneCodiceTessera { get; private set; } = string.Empty;
        public bool IsAttivaCodiceTesseraClienti { get; private set; }
        public string TipoLoginCodiceTesseraClienti { get; private set; } = string.Empty;
        public string ConfigurazioneCodiceTesseraClienti { get; private set; } = string.Empty;
        #endregion

        private void CaricaServer()
        {
            CBServer.Items.Clear();
            foreach (CanaleRemoto canale in mListaServer)
                CBServer.Items.Add(canale);
            if (CBServer.Items.Count > 0)
                CBServer.SelectedIndex = 0;
        }

        /// <summary>Opzioni di accesso sulla radice di Remoting.config (scritte dalle opzioni di connessione)</summary>
        private void LeggiOpzioniLogin()
        {
            string nomeFile = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["NomeFileRemoting"] ?? "Remoting.config");
            if (!File.Exists(nomeFile))
                return;
            XElement radice = XDocument.Load(nomeFile).Root;
            Func<string, string> attributo = nome => (string)radice.Attribute(nome) ?? string.Empty;
            bool valore;
            IsAttivaLoginBiometrica = bool.TryParse(attributo("IsAttivaLoginBiometrico"), out valore) && valore;
            IsAttivaCodiceTessera = bool.TryParse(attributo("IsAttivaLoginCodiceTessera"), out valore) && valore;
            TipoLoginCodiceTessera = attributo("TipoCodiceTessera");
            ConfigurazioneCodiceTessera = attributo("ConfigurazioneCodiceTessera");
            IsAttivaCodiceTesseraClienti = bool.TryParse(attributo("IsAttivaLoginCodiceTesseraClienti"), out valore) && valore;
            TipoLoginCodiceTesseraClienti = attributo("TipoCodiceTesseraClienti");
            ConfigurazioneCodiceTesseraClienti = attributo("ConfigurazioneCodiceTesseraClienti");
        }

        /// <summary>Mostra il codice tessera e la lettura biometrica se attivi e sistema la finestra</summary>
        private void ImpostaOpzioniLogin()
        {
            int y = 102;
            LCodiceTessera.Visible = TBCodiceTessera.Visible = IsAttivaCodiceTessera;
            if (IsAttivaCodiceTessera)
            {
                LCodiceTessera.Top = y + 3;
                TBCodiceTessera.Top = y;
                this.ActiveControl = TBCodiceTessera;
                y += 30;
            }
            LBiometrico.Visible = IsAttivaLoginBiometrica;
            if (IsAttivaLoginBiometrica)
            {
                LBiometrico.Top = y;
                y += 26;
                try
                {
                    AvviaLettore();
                }
                catch (Exception)
                {
                    LBiometrico.Text = Properties.Resources.ErrBiometricoNonAccessibile;
                }
            }
            BOpzioni.Visible = mOpzioniConnessione;
            if (mOpzioniConnessione)
            {
                ImpostaTestoOpzioni();
                BOpzioni.Top = y + 6;
                y += 30;
            }
            BOk.Top = BAnnulla.Top = y + 6;
            this.ClientSize = new Size(320, y + 41);
        }

        // a parte: Utility.dll serve solo con le opzioni di connessione
        private void ImpostaTestoOpzioni()
        {
            BOpzioni.Text = Utility.Multilingua.GetRisorsa("OpzioniConnessione");
        }

        /// <summary>Opzioni di connessione: al ritorno rilegge i server e le opzioni di accesso</summary>
        private void BOpzioni_Click(object sender, EventArgs e)
        {
            try
            {
                using (Utility.FormInstall formInstall = new Utility.FormInstall(false, false))
                    formInstall.ShowDialog(this);
                string stileTastiera, lingua;
                Start.LeggiServer(ref mListaServer, out stileTastiera, out lingua);
                CaricaServer();
                LeggiOpzioniLogin();
                ImpostaOpzioniLogin();
            }
            catch (Exception ex)
            {
                FinestraEccezione.Show(Properties.Resources.ErrAperturaOpzioniConnessione, Properties.Resources.Errore, ex.Message, false, false);
            }
        }

        private void AvviaLettore()
        {
            mAcquisisci = new LettorePalmSecure().Acquisisci;
            LBiometrico.Text = string.Format(Properties.Resources.AttesaLetturaSF, "PalmSecure");
            TLettore.Start();
        }

        private void TLettore_Tick(object sender, EventArgs e)
        {
            byte[] template;
            try
            {
                template = mAcquisisci();
            }
            catch (Exception ex)
            {
                TLettore.Stop();
                LBiometrico.Text = string.Format(Properties.Resources.ErroreLettoreSF, ex.Message);
                return;
            }
            if (template == null)
                return;
            TLettore.Stop();
            LeggiCanale();
            DatiBiometrici = template;
            TipoLoginEffettuata = TipoLogin.DatiBiometrici;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.LServer = new Label();
            this.CBServer = new ComboBox();
            this.LUtente = new Label();
            this.TBUtente = new TextBox();
            this.LPassword = new Label();
            this.TBPassword = new TextBox();
            this.BOk = new Button();
            this.BAnnulla = new Button();
            this.BOpzioni = new Button();
            this.LCodiceTessera = new Label();
            this.TBCodiceTessera = new TextBox();
            this.LBiometrico = new Label();
            this.TLettore = new Timer();
            this.SuspendLayout();
            this.LServer.Location = new Point(12, 15);
            this.LServer.Size = new Size(90, 23);
            this.LServer.Text = Properties.Resources.ServerMI;
            this.CBServer.Name = "CBServer";
            this.CBServer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBServer.Location = new Point(108, 12);
            this.CBServer.Size = new Size(200, 21);
            this.CBServer.TabIndex = 0;
            this.LUtente.Location = new Point(12, 45);
            this.LUtente.Size = new Size(90, 23);
            this.LUtente.Text = Properties.Resources.NomeUtenteMI;
            this.TBUtente.Name = "TBUtente";
            this.TBUtente.Location = new Point(108, 42);
            this.TBUtente.Size = new Size(200, 20);
            this.TBUtente.TabIndex = 1;
            this.LPassword.Location = new Point(12, 75);
            this.LPassword.Size = new Size(90, 23);
            this.LPassword.Text = Properties.Resources.PasswordMI;
            this.TBPassword.Name = "TBPassword";
            this.TBPassword.Location = new Point(108, 72);
            this.TBPassword.Size = new Size(200, 20);
            this.TBPassword.PasswordChar = '*';
            this.TBPassword.TabIndex = 2;
            this.BOk.Name = "BOk";
            this.BOk.Location = new Point(152, 108);
            this.BOk.Size = new Size(75, 23);
            this.BOk.TabIndex = 4;
            this.BOk.Text = Properties.Resources.OkMI;
            this.BOk.Click += new EventHandler(this.BOk_Click);
            this.BAnnulla.Name = "BAnnulla";
            this.BAnnulla.DialogResult = DialogResult.Cancel;
            this.BAnnulla.Location = new Point(233, 108);
            this.BAnnulla.Size = new Size(75, 23);
            this.BAnnulla.TabIndex = 5;
            this.BAnnulla.Text = Properties.Resources.AnnullaMI;
            this.BOpzioni.Name = "BOpzioni";
            this.BOpzioni.Location = new Point(12, 108);
            this.BOpzioni.Size = new Size(296, 23);
            this.BOpzioni.TabIndex = 6;
            this.BOpzioni.Click += new EventHandler(this.BOpzioni_Click);
            this.LCodiceTessera.Location = new Point(12, 105);
            this.LCodiceTessera.Size = new Size(90, 23);
            this.LCodiceTessera.Text = Properties.Resources.CodiceTesseraMI;
            this.TBCodiceTessera.Name = "TBCodiceTessera";
            this.TBCodiceTessera.Location = new Point(108, 102);
            this.TBCodiceTessera.Size = new Size(200, 20);
            this.TBCodiceTessera.PasswordChar = '*';
            this.TBCodiceTessera.TabIndex = 3;
            this.LBiometrico.Name = "LBiometrico";
            this.LBiometrico.Location = new Point(12, 102);
            this.LBiometrico.Size = new Size(296, 23);
            this.TLettore.Interval = 500;
            this.TLettore.Tick += new EventHandler(this.TLettore_Tick);
            this.FormClosed += (s, e) => this.TLettore.Stop();
            this.AcceptButton = this.BOk;
            this.CancelButton = this.BAnnulla;
            this.ClientSize = new Size(320, 143);
            this.Controls.AddRange(new Control[] { LServer, CBServer, LUtente, TBUtente, LPassword, TBPassword, LCodiceTessera, TBCodiceTessera, LBiometrico, BOk, BAnnulla, BOpzioni });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinestraLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.TitFormLogin;
            this.ResumeLayout(false);
        }

        private void BOk_Click(object sender, EventArgs e)
        {
            LeggiCanale();
            UserName = TBUtente.Text;
            Password = TBPassword.Text;
            TipoLoginEffettuata = TipoLogin.UtentePassword;
            if (IsAttivaCodiceTessera && TBCodiceTessera.Text.Length > 0)
            {
                CodiceTessera = TBCodiceTessera.Text;
                TipoLoginEffettuata = TipoLogin.CodiceTessera;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void LeggiCanale()
        {
            CanaleRemoto canale = CBServer.SelectedItem as CanaleRemoto;
            if (canale != null)
            {
                UrlServer = canale.Url;
                NomeServer = canale.Nome;
                IsLive = canale.Live;
                IsDebug = canale.Debug;
                Dominio = canale.Dominio;
                UtenteXml = canale.UtenteMxl;
                PasswordMxl = canale.PasswordMxl;
                AziendaMxl = canale.AziendaMxl;
                AnnoMxl = canale.AnnoMxl;
            }
            else
            {
                UrlServer = string.Empty;
            }
        }
    }
}
