using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Start.Configurazione;

namespace Start
{
    /// <summary>
    /// Finestra di accesso: server (dai canali di Remoting.config), nome utente e password.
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

        private List<CanaleRemoto> mListaServer;
        private bool mOpzioniConnessione;
        private bool mIsShortLogin;
        private byte[] mTokenLogin;

        public FinestraLogin(List<CanaleRemoto> listaServer, bool opzioniConnessione, bool isShortLogin, byte[] tokenLogin)
        {
            mListaServer = listaServer;
            mOpzioniConnessione = opzioniConnessione;
            mIsShortLogin = isShortLogin;
            mTokenLogin = tokenLogin;
            InitializeComponent();
            CaricaServer();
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
            this.BOk.TabIndex = 3;
            this.BOk.Text = Properties.Resources.OkMI;
            this.BOk.Click += new EventHandler(this.BOk_Click);
            this.BAnnulla.Name = "BAnnulla";
            this.BAnnulla.DialogResult = DialogResult.Cancel;
            this.BAnnulla.Location = new Point(233, 108);
            this.BAnnulla.Size = new Size(75, 23);
            this.BAnnulla.TabIndex = 4;
            this.BAnnulla.Text = Properties.Resources.AnnullaMI;
            this.AcceptButton = this.BOk;
            this.CancelButton = this.BAnnulla;
            this.ClientSize = new Size(320, 143);
            this.Controls.AddRange(new Control[] { LServer, CBServer, LUtente, TBUtente, LPassword, TBPassword, BOk, BAnnulla });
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
            UserName = TBUtente.Text;
            Password = TBPassword.Text;
            TipoLoginEffettuata = TipoLogin.UtentePassword;
            this.DialogResult = DialogResult.OK;
        }
    }
}
