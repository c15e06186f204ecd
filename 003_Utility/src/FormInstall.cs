/*
 * Edits the client's list of server connections and its login options, and keeps both as XML files
 * in the folder of the assembly that defines this form. The constructors set captions, then
 * Inizializza loads Remoting.config into c1FlexGrid1, one row per Canale element, or creates an
 * empty <Canali> root if the file is missing, and fills the channel, card-type and COM-port combo
 * boxes. On Load, LeggiFileConfigStart reads start.exe.config to decide which login controls
 * appear, then restores their values from the root attributes of remoting.config. Rows are added,
 * moved and deleted in the grid only; BFine_Click validates them with CheckDati, rebuilds the file
 * from every row in display order, and then SalvaFileConfigStart writes the login options back
 * onto the new root. The mIsLetturaFileConfig flag tells the card-field handlers whether values
 * are being restored from disk or chosen by the user.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using evvovex;
using static evvovex.Utility;

using C1.Win.C1FlexGrid;
using Lingua = evvovex.Lingua;

namespace Utility
{
    /// <summary>
    /// Connection and login settings dialog. The rows of c1FlexGrid1 are the only in-memory copy of
    /// the server list. Every AddItem call passes ten values in the order Nome, Indirizzo, Canale,
    /// Porta, Live, Dominio, UtenteMxl, PasswordMxl, AziendaMxl, AnnoMxl, but BFine_Click and
    /// CheckDati read the cells back by column name. The column layout loaded from resources must
    /// therefore keep that order.
    /// </summary>
    public class FormInstall : System.Windows.Forms.Form
    {
        #region Variabili, enumeratori, delegati

        private Label label2;
        private Label LNome;
        private Label LIndirizzo;
        private Label LPorta;
        private TextBox TBNome;
        private TextBox TBIndirizzo;
        private TextBox TBPorta;
        private Button BAggiungi;
        /// <summary>
        /// Holds one row per server entry. Rows below Rows.Fixed are data, and their order becomes
        /// the ordine attribute written by BFine_Click.
        /// </summary>
        private C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Up, down and delete buttons start disabled. AggiornaBottoni enables them from the
        /// current grid row.
        /// </summary>
        private BottoneXP BSu;
        private BottoneXP BGiu;
        private BottoneXP BCancella;

        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound in Inizializza to ValoriLista items whose ValueMember is a TipoCanale. Index 0 is
        /// always gtcp.
        /// </summary>
        private ComboBox mCBCanale;

        public enum TipoCanale
        {
            tcp = 0,
            http = 1,
            gtcp = 2
        }

        /// <summary>
        /// Values are saved by name through ToString and read back with Enum.Parse, so renaming a
        /// member makes older files fall back to EmulazioneTastiera. The Clienti list in
        /// Inizializza does not offer Addimat.
        /// </summary>
        public enum EnumTipoCodiceTessera 
        { 
            EmulazioneTastiera = 0,
            Ordercard = 1, 
            RfidSerialeUSB = 2, 
            Personalizzato = 3, 
            Addimat = 4
        }

        /// <summary>
        /// Field initializers run before any constructor body. These four messages therefore use
        /// the language loaded before the constructor's optional language switch, and
        /// AggiornaMultilingua does not refresh them.
        /// </summary>
        private string ExcInizializzazione = Multilingua.GetRisorsa("ErrInizializzazioneFinestra");
        private string MsgServerEsistente = Multilingua.GetRisorsa("ErrServerStessoNome");
        private string MsgValoriSbagliati = Multilingua.GetRisorsa("ErrValoriInseritiNonCorretti");
        private string MsgErroreGenerico = Multilingua.GetRisorsa("ErrGenericoBloccante");

        /// <summary>
        /// Channel used for new rows when the channel combo is hidden, and for loaded rows whose
        /// URL scheme matches no TipoCanale member.
        /// </summary>
        private TipoCanale mCanaleDefault = TipoCanale.gtcp;

        /// <summary>
        /// True only while LeggiFileConfigStart runs, and reset in its finally block. It stops
        /// GestioneCampiTessera and GestioneCampiTesseraClienti from overwriting a restored COM
        /// port with a default.
        /// </summary>
        private bool mIsLetturaFileConfig;
        private bool mIsVisualizzaLive;
        /// <summary>
        /// Credentials taken from FormParametriMexal by mBMexal_Click. BAggiungi_Click copies them
        /// into new rows when mRBPassepartout is checked.
        /// </summary>
        private ParametriMexal mParametriMexal;
        /// <summary>
        /// Set from the second optional constructor argument. AggiornaInterfaccia shows mBMexal
        /// only when this is true and mRBPassepartout is selected.
        /// </summary>
        private bool mIsVisualizzaMexal;

        /// <summary>
        /// Set only by the parameterised constructor. It decides whether BFine_Click closes the
        /// form or sets DialogResult.
        /// </summary>
        private bool isSetup;

        #endregion

        #region Proprietà

        private Label mLCanale;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage TPOpzioniLogin;
        private ComboBox mCBCOMOrdercardUtenti;
        private Label mLabelOrdercardUtenti;
        private CheckBox mCBLoginTesseraUtenti;
        private CheckBox mCBLoginBio;
        private ComboBox mCBTipoCodiceTesseraUtenti;
        private Panel panel1;
        private Button BFine;
        private Button BAnnulla;
        private ComboBox mCBTipoRFIDUtenti;
        private TextBox mTBPathAssemblyUtenti;
        private Label mLPathAssemblyUtenti;
        private Button mBtnPAthAssemblyUtenti;
        private TextBox mTBNomeClasseUtenti;
        private Label mLClasseUtenti;
        private TextBox mTBParametriUtenti;
        private Label mLParametriUtenti;
        private CheckBox mCBLettoreSempreAttivoUtenti;
        private TabControl tabControlTessera;
        private TabPage mTPUtente;
        private TabPage mTPCliente;
        private CheckBox mCBLoginTesseraClienti;
        private CheckBox mCBLettoreSempreAttivoClienti;
        private Label mLabelOrdercardClienti;
        private Button mBtnPAthAssemblyClienti;
        private Label mLPathAssemblyClienti;
        private TextBox mTBParametriClienti;
        private Label mLClasseClienti;
        private TextBox mTBNomeClasseClienti;
        private Label mLParametriClienti;
        private TextBox mTBPathAssemblyClienti;
        private ComboBox mCBCOMOrdercardClienti;
        private ComboBox mCBTipoRFIDClienti;
        private ComboBox mCBTipoCodiceTesseraClienti;
        private Panel panel2;


        /// <summary>
        /// The setter shows or hides the channel label, the combo and the grid's Canale column
        /// together. When they are hidden, ExtendLastCol stretches the last column over the freed
        /// width. BAggiungi_Click reads the backing field to choose between the combo's channel and
        /// mCanaleDefault.
        /// </summary>
        public bool IsVediTuttiCanali
        {
            get { return isVediTuttiCanali; }
            set 
            {
                isVediTuttiCanali = value;
                if (!value)
                {
                    mLCanale.Visible = false;
                    mCBCanale.Visible = false;
                    c1FlexGrid1.Cols["Canale"].Visible = false;
                    c1FlexGrid1.ExtendLastCol = true;
                }
                else
                {
                    mLCanale.Visible = true;
                    mCBCanale.Visible = true;
                    c1FlexGrid1.ExtendLastCol = false;
                    c1FlexGrid1.Cols["Canale"].Visible = true;
                }
            }
        }
        /// <summary>
        /// Stays false when the parameterless constructor is used, so rows added there always get
        /// mCanaleDefault.
        /// </summary>
        private bool isVediTuttiCanali;

        /// <summary>
        /// Reads and writes the biometric checkbox directly. SalvaFileConfigStart saves its Checked
        /// state as IsAttivaLoginBiometrico.
        /// </summary>
        public bool IsLoginBiometrico
        {
            get { return this.mCBLoginBio.Checked; }
            set { this.mCBLoginBio.Checked = value; }
        }

        /// <summary>
        /// The card-login getters read their controls live. The enum and string casts of
        /// SelectedValue need the combo to have a selection, because casting a null SelectedValue
        /// to an enum throws.
        /// </summary>
        public bool IsLoginCodiceTesseraUtenti
        {
            get { return this.mCBLoginTesseraUtenti.Checked; }
        }

        public EnumTipoCodiceTessera TipoCodiceTesseraUtenti
        {
            get { return (EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraUtenti.SelectedValue; }
        }

        /// <summary>
        /// Returns the ValueMember text, such as COM7. It returns an empty string when the first
        /// "none" entry is selected.
        /// </summary>
        public string PortaCOMOrdercardUtenti
        {
            get { return (string)this.mCBCOMOrdercardUtenti.SelectedValue; }
        }

        public EnumTipoRFIDSerialeUSB TipoSerialeUSBUtenti
        {
            get { return (EnumTipoRFIDSerialeUSB)this.mCBTipoRFIDUtenti.SelectedValue; }
        }

        public bool IsLoginCodiceTesseraClienti 
        { 
            get { return this.mCBLoginTesseraClienti.Checked; } 
        }

        public EnumTipoCodiceTessera TipoCodiceTesseraClienti 
        { 
            get { return (EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraClienti.SelectedValue; } 
        }

        public string PortaCOMOrdercardClienti 
        { 
            get { return (string)this.mCBCOMOrdercardClienti.SelectedValue; } 
        }

        public EnumTipoRFIDSerialeUSB TipoSerialeUSBClienti 
        { 
            get { return (EnumTipoRFIDSerialeUSB)this.mCBTipoRFIDClienti.SelectedValue; } 
        }
        #endregion

        private System.Windows.Forms.ComboBox mCBStileTastiera;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mCBLingua;
        private System.Windows.Forms.Label label3;
        private RadioButton mRBPassepartout;
        private RadioButton mRBServerLocale;
        private Button mBMexal;

        /// <summary>
        /// Sets captions and loads the config, but leaves channel visibility and the optional
        /// columns as designed.
        /// </summary>
        public FormInstall()
        {
            InitializeComponent();
            this.AggiornaMultilingua();
            this.Inizializza();
        }

        /// <summary>
        /// Reapplies every caption from the current Multilingua resources, so it must run again
        /// after a language change. Rebuilding mCBStileTastiera's items clears its selection to -1,
        /// and that selection has to be set again afterwards.
        /// </summary>
        private void AggiornaMultilingua()
        {
            this.BAggiungi.Text = Multilingua.GetRisorsa("Aggiungi");
            this.toolTip1.SetToolTip(this.BAggiungi, Multilingua.GetRisorsa("AggiungeCollegamentoInListaCollegamenti"));
            this.BAnnulla.Text = Multilingua.GetRisorsa("Annulla");
            this.mCBLoginTesseraUtenti.Text = Multilingua.GetRisorsa("AttivaLoginConCodiceTessera");
            this.mCBLoginTesseraClienti.Text = Multilingua.GetRisorsa("AttivaLoginConCodiceTessera");
            this.mCBLoginBio.Text = Multilingua.GetRisorsa("AttivaLoginBiometrico");
            this.mLCanale.Text = Multilingua.GetRisorsa("Canale");
            this.c1FlexGrid1.Cols["Canale"].Caption = Multilingua.GetRisorsa("Canale");
            this.toolTip1.SetToolTip(this.BCancella, Multilingua.GetRisorsa("CancellaCollegamentoSelezionato"));
            this.mLClasseUtenti.Text = Multilingua.GetRisorsa("ClasseLabel");
            this.mLClasseClienti.Text = Multilingua.GetRisorsa("ClasseLabel");
            this.mTPCliente.Text = Multilingua.GetRisorsa("Clienti");
            this.tabPage1.Text = Multilingua.GetRisorsa("ConfigurazioneCollegamentoServer");
            this.BFine.Text = Multilingua.GetRisorsa("Fine");
            this.LIndirizzo.Text = Multilingua.GetRisorsa("Indirizzo");
            this.c1FlexGrid1.Cols["Indirizzo"].Caption = Multilingua.GetRisorsa("Indirizzo");
            this.toolTip1.SetToolTip(this.TBIndirizzo, Multilingua.GetRisorsa("IndirizzoIPODNSDelServer"));
            this.mCBLettoreSempreAttivoUtenti.Text = Multilingua.GetRisorsa("MantieniAttivaComunicazione");
            this.mCBLettoreSempreAttivoClienti.Text = Multilingua.GetRisorsa("MantieniAttivaComunicazione");
            this.mCBStileTastiera.Items.Clear();
            // Item order is the stored StileTastiera value: index 0 to 3 is written and read as
            // "0" to "3" by SalvaFileConfigStart and LeggiFileConfigStart.
            this.mCBStileTastiera.Items.AddRange(new object[]{ Multilingua.GetRisorsa("NessunoStile"), Multilingua.GetRisorsa("NormaleAdattatoAllaRisoluzione"), Multilingua.GetRisorsa("Medio"), Multilingua.GetRisorsa("Touch") });
            this.LNome.Text = Multilingua.GetRisorsa("Nome");
            this.toolTip1.SetToolTip(this.TBNome, Multilingua.GetRisorsa("NomeLogicoCollegamento"));
            this.Text = Multilingua.GetRisorsa("OpzioniConnessione");
            this.TPOpzioniLogin.Text = Multilingua.GetRisorsa("OpzioniLogin");
            this.mLParametriUtenti.Text = Multilingua.GetRisorsa("ParametriInizializzazioneLabel");
            this.mLParametriClienti.Text = Multilingua.GetRisorsa("ParametriInizializzazioneLabel");
            this.mLPathAssemblyUtenti.Text = Multilingua.GetRisorsa("PercorsoAssemblyLabel");
            this.mLPathAssemblyClienti.Text = Multilingua.GetRisorsa("PercorsoAssemblyLabel");
            this.LPorta.Text = Multilingua.GetRisorsa("Porta");
            this.toolTip1.SetToolTip(this.TBPorta, Multilingua.GetRisorsa("PortaAscoltoServer"));
            this.mLabelOrdercardUtenti.Text = Multilingua.GetRisorsa("PortaLabel");
            this.mLabelOrdercardClienti.Text = Multilingua.GetRisorsa("PortaLabel");
            this.toolTip1.SetToolTip(this.BSu, Multilingua.GetRisorsa("SpostaCollegamentoInAlto"));
            this.toolTip1.SetToolTip(this.BGiu, Multilingua.GetRisorsa("SpostaCollegamentoInBasso"));
            this.label1.Text = Multilingua.GetRisorsa("StileTastieraLoginLabel");
            this.mTPUtente.Text = Multilingua.GetRisorsa("Utenti");
            this.label3.Text = Multilingua.GetRisorsa("LinguaLabel");
        }

        /// <summary>
        /// parametri is read by position: [0] shows the Live and Dominio columns and the
        /// server-type radios, [1] allows mBMexal, and [2] is a two-letter language code. The first
        /// two go through ToString and bool.TryParse, so "True" or "true" enable them and anything
        /// else leaves them false.
        /// </summary>
        public FormInstall(bool isSetup, bool isVediTuttiCanali, params object[] parametri)
        {
            bool isVisualizzaLive = false;
            bool isVisualizzaMexal = false;
            InitializeComponent();

            this.AggiornaMultilingua();

            this.isSetup = isSetup;
            // Setup mode removes the title-bar buttons and shows Annulla. The dialog can then only
            // be left through Fine or a confirmed Annulla, both of which set DialogResult.
            if (this.isSetup)
            {
                this.ControlBox = false;
                this.BAnnulla.Visible = true;
                this.Text = Multilingua.GetRisorsa("SetupClient");
                this.TopMost = true;
            }
            
            // Inizializza must run before IsVediTuttiCanali is set, because the setter's
            // ExtendLastCol change acts on the grid after the rows are loaded.
            this.Inizializza();            
            this.IsVediTuttiCanali = isVediTuttiCanali;
            // The code starts at "it". Passing "it" skips the reload, and any other code reloads
            // resources and refreshes the captions.
            string siglaLingua = "it";
            
            if (parametri != null)
            {
                if (parametri.Length >= 1)
                {
                    bool.TryParse(parametri[0].ToString(), out isVisualizzaLive);
                    this.mIsVisualizzaLive = isVisualizzaLive;
                }

                if (parametri.Length >= 2)
                {
                    bool.TryParse(parametri[1].ToString(), out isVisualizzaMexal);
                    this.mIsVisualizzaMexal = isVisualizzaMexal;
                }
                
                if (parametri.Length >= 3)
                {
                    if (siglaLingua != parametri[2].ToString())
                    {
                        siglaLingua = parametri[2].ToString();
                        // ToLingua returns null for an unknown code, and then the current language
                        // stays.
                        Lingua? lingua = LinguaSiglaDueCaratteri.ToLingua(siglaLingua);
                        if (lingua != null)
                        {
                            Multilingua.CaricaLingua((Lingua)lingua);
                            // This second caption pass also clears the keyboard-style selection
                            // that Inizializza had set to 0.
                            this.AggiornaMultilingua();
                        }
                    }
                }
            }

            // Without this flag the radios stay hidden and mRBServerLocale stays checked, so every
            // added row is a local row with Live false.
            if (isVisualizzaLive)
            {
                mRBPassepartout.Visible = true;
                mRBServerLocale.Visible = true;
                this.c1FlexGrid1.Cols["Dominio"].Visible = true;
                this.c1FlexGrid1.Cols["Live"].Visible = true;
            }

            if (isVisualizzaMexal)
            {
                this.c1FlexGrid1.Cols["Mexal"].Visible = true;
            }
        }

        /// <summary>
        /// base.OnLoad raises Load first, so FormInstall_Load has already read the config files
        /// when the width is computed. The Indirizzo column takes whatever width the other visible
        /// columns leave. For example, a 492-pixel grid with a 17-pixel scrollbar and 300 pixels of
        /// other visible columns gives 492 - 17 - 300 - 5 = 170.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            //imposto la larghezza della colonna Indirizzo in modo che l'ultima sia sempre tutta occupata
            int width = 0;
            foreach (C1.Win.C1FlexGrid.Column col in c1FlexGrid1.Cols)
            {
                if (col.Name != "Indirizzo" && col.Visible)
                {
                    width += col.Width;
                }
            }
            int larghezzaColonnaIndirizzo = c1FlexGrid1.Width - SystemInformation.VerticalScrollBarWidth - width - 5;
            this.c1FlexGrid1.Cols["indirizzo"].Width = larghezzaColonnaIndirizzo;
        }
        
        /// <summary>
        /// Changing the text boxes raises TextChanged, which runs AggiornaInterfaccia and so may
        /// enable BAggiungi.
        /// </summary>
        public void ImpostaDefaultCampi(string nome, string indirizzo, int porta)
        {
            this.TBNome.Text = nome;
            this.TBIndirizzo.Text = indirizzo;
            this.TBPorta.Text = porta.ToString();
        }

        #region Inizializzazione

        /// <summary>
        /// Loads the server list and binds all list combo boxes. A load failure calls
        /// Application.Exit, which returns, so the rest of this method and of the constructor still
        /// runs.
        /// </summary>
        private void Inizializza()
        {
            ArrayList ListaCanali;
            try
            {
                //apro o creo il file di configurazione
                string filename = GetPath() + "\\Remoting.config";
                // A missing file is created with an empty <Canali> root. The first data row is
                // selected only if the grid already holds rows.
                if (!File.Exists(filename))
                {
                    this.CreaFileConfigurazione();

                    if (this.c1FlexGrid1.Rows.Count > this.c1FlexGrid1.Rows.Fixed)
                    {
                        this.c1FlexGrid1.Row = this.c1FlexGrid1.Rows.Fixed;
                    }
                }
                else
                {
                    if (!this.CaricaFileConfigurazione(filename))
                    {
                        // CaricaFileConfigurazione has already shown its message. Application.Exit
                        // asks the message loops to end and does not stop this method.
                        Application.Exit();
                        this.BFine.Enabled = false;
                    }
                }
                // Sets the up, down and delete buttons for the row selected after loading.
                this.AggiornaBottoni();
            }
            catch (Exception eccezione)
            {
                FinestraEccezione.Show(ExcInizializzazione, Multilingua.GetRisorsa("Errore"), false, FinestraEccezione.InfoApplicazione.Nullo, eccezione.Message);
                this.Close();
            }

            // Maps each TipoCanale to its name so that the grid's Canale column, which stores enum
            // values, displays text.
            ListDictionary dictMappingTipoCanale = new ListDictionary();

            TipoCanale[] arrayTipi = (TipoCanale[])Enum.GetValues(typeof(TipoCanale));
            ArrayList elencoAssembly = new ArrayList(arrayTipi.Length);
            // gtcp is placed first and the other members follow in enum order. The combo list is
            // therefore gtcp, tcp, http, and index 0, which BAggiungi_Click resets to, is gtcp.
            elencoAssembly.Add(TipoCanale.gtcp);

            foreach (TipoCanale item in arrayTipi)
            {
                if (!elencoAssembly.Contains(item))
                {
                    elencoAssembly.Add(item);
                }
            }

            ListaCanali = new ArrayList(elencoAssembly.Count);
            foreach (TipoCanale item in elencoAssembly)
            {
                ListaCanali.Add(new ValoriLista(item.ToString(), item));
                dictMappingTipoCanale.Add(item, item.ToString());
            }
            ListaCanali.TrimToSize();

            this.mCBCanale.DataSource = ListaCanali;
            this.mCBCanale.DisplayMember = "DisplayMember";
            this.mCBCanale.ValueMember = "ValueMember";

            c1FlexGrid1.Cols["Canale"].DataMap = dictMappingTipoCanale;

            // Card types for the Utenti tab, including Addimat. The ValueMember is the enum value,
            // which the TipoCodiceTesseraUtenti getter and SalvaFileConfigStart cast back.
            ArrayList lista = new ArrayList();
            lista.Add(new ValoriLista(Multilingua.GetRisorsa("EmulazioneTastiera"), EnumTipoCodiceTessera.EmulazioneTastiera));
            lista.Add(new ValoriLista("Ordercard", EnumTipoCodiceTessera.Ordercard));
            lista.Add(new ValoriLista(Multilingua.GetRisorsa("RFIDApromix"), EnumTipoCodiceTessera.RfidSerialeUSB));
            lista.Add(new ValoriLista("Addimat", EnumTipoCodiceTessera.Addimat));
            lista.Add(new ValoriLista(Multilingua.GetRisorsa("Personalizzato"), EnumTipoCodiceTessera.Personalizzato));
            this.mCBTipoCodiceTesseraUtenti.DataSource = lista;
            this.mCBTipoCodiceTesseraUtenti.ValueMember = "ValueMember";
            this.mCBTipoCodiceTesseraUtenti.DisplayMember = "DisplayMember";
            this.mCBTipoCodiceTesseraUtenti.SelectedValue = EnumTipoCodiceTessera.EmulazioneTastiera;

            ArrayList listaCOM = new ArrayList();

            // The first entry's value is the empty string. Ordercard-style configurations saved
            // with it become an empty ConfigurazioneCodiceTessera.
            listaCOM.Add(new ValoriLista(Multilingua.GetRisorsa("Nessuno"), string.Empty));
            listaCOM.Add(new ValoriLista("COM1", "COM1"));
            listaCOM.Add(new ValoriLista("COM2", "COM2"));
            listaCOM.Add(new ValoriLista("COM3", "COM3"));
            listaCOM.Add(new ValoriLista("COM4", "COM4"));
            // Display text may add a note after the port name, but the ValueMember is always the
            // bare name that gets written to the config.
            listaCOM.Add(new ValoriLista("COM5 (Columbus 300)", "COM5"));
            listaCOM.Add(new ValoriLista("COM6", "COM6"));
            listaCOM.Add(new ValoriLista("COM7 (Columbus 700)", "COM7"));
            listaCOM.Add(new ValoriLista("COM8", "COM8"));

            this.mCBCOMOrdercardUtenti.DataSource = listaCOM;
            this.mCBCOMOrdercardUtenti.ValueMember = "ValueMember";
            this.mCBCOMOrdercardUtenti.DisplayMember = "DisplayMember";
            // The Utenti port defaults to COM7 and the Clienti port to COM1, the same defaults
            // GestioneCampiTessera applies for Ordercard and for the other types.
            this.mCBCOMOrdercardUtenti.SelectedValue = "COM7";

            // One ArrayList is the data source of both RFID combos. Under the form's
            // BindingContext they share one current position, so with more entries a choice in one
            // would move the other.
            ArrayList listaRFID = new ArrayList();
            listaRFID.Add(new ValoriLista(Multilingua.GetRisorsa("ApromixSeriale"), EnumTipoRFIDSerialeUSB.RFIDApromix));
            this.mCBTipoRFIDUtenti.DataSource = listaRFID;
            this.mCBTipoRFIDUtenti.ValueMember = "ValueMember";
            this.mCBTipoRFIDUtenti.DisplayMember = "DisplayMember";
            this.mCBTipoRFIDUtenti.SelectedValue = EnumTipoRFIDSerialeUSB.RFIDApromix;

            // The Clienti type list omits Addimat, and neither GestioneCampiTesseraClienti nor the
            // Clienti branches of the load and save code handle it.
            lista = new ArrayList();
            lista.Add(new ValoriLista(Multilingua.GetRisorsa("EmulazioneTastiera"), EnumTipoCodiceTessera.EmulazioneTastiera));
            lista.Add(new ValoriLista("Ordercard", EnumTipoCodiceTessera.Ordercard));
            lista.Add(new ValoriLista(Multilingua.GetRisorsa("RFIDApromix"), EnumTipoCodiceTessera.RfidSerialeUSB));
            lista.Add(new ValoriLista(Multilingua.GetRisorsa("Personalizzato"), EnumTipoCodiceTessera.Personalizzato));
            this.mCBTipoCodiceTesseraClienti.DataSource = lista;
            this.mCBTipoCodiceTesseraClienti.ValueMember = "ValueMember";
            this.mCBTipoCodiceTesseraClienti.DisplayMember = "DisplayMember";
            this.mCBTipoCodiceTesseraClienti.SelectedValue = EnumTipoCodiceTessera.EmulazioneTastiera;

            ArrayList listaCOMClienti = new ArrayList();

            listaCOMClienti.Add(new ValoriLista(Multilingua.GetRisorsa("Nessuno"), string.Empty));
            listaCOMClienti.Add(new ValoriLista("COM1", "COM1"));
            listaCOMClienti.Add(new ValoriLista("COM2", "COM2"));
            listaCOMClienti.Add(new ValoriLista("COM3", "COM3"));
            listaCOMClienti.Add(new ValoriLista("COM4", "COM4"));
            listaCOMClienti.Add(new ValoriLista("COM5 (Columbus 300)", "COM5"));
            listaCOMClienti.Add(new ValoriLista("COM6", "COM6"));
            listaCOMClienti.Add(new ValoriLista("COM7 (Columbus 700)", "COM7"));
            listaCOMClienti.Add(new ValoriLista("COM8", "COM8"));

            this.mCBCOMOrdercardClienti.DataSource = listaCOMClienti;
            this.mCBCOMOrdercardClienti.ValueMember = "ValueMember";
            this.mCBCOMOrdercardClienti.DisplayMember = "DisplayMember";
            this.mCBCOMOrdercardClienti.SelectedValue = "COM1";

            this.mCBTipoRFIDClienti.DataSource = listaRFID;
            this.mCBTipoRFIDClienti.ValueMember = "ValueMember";
            this.mCBTipoRFIDClienti.DisplayMember = "DisplayMember";
            this.mCBTipoRFIDClienti.SelectedValue = EnumTipoRFIDSerialeUSB.RFIDApromix;
            // Index 0 is the first style entry, saved as "0" if nothing else is chosen.
            this.mCBStileTastiera.SelectedIndex = 0;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container, which owns toolTip1, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Windows Form Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInstall));
            this.label2 = new System.Windows.Forms.Label();
            this.LNome = new System.Windows.Forms.Label();
            this.LIndirizzo = new System.Windows.Forms.Label();
            this.LPorta = new System.Windows.Forms.Label();
            this.TBNome = new System.Windows.Forms.TextBox();
            this.TBIndirizzo = new System.Windows.Forms.TextBox();
            this.TBPorta = new System.Windows.Forms.TextBox();
            this.BAggiungi = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BCancella = new BottoneXP();
            this.BGiu = new BottoneXP();
            this.BSu = new BottoneXP();
            this.mLCanale = new System.Windows.Forms.Label();
            this.mCBCanale = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mBMexal = new System.Windows.Forms.Button();
            this.mRBPassepartout = new System.Windows.Forms.RadioButton();
            this.mRBServerLocale = new System.Windows.Forms.RadioButton();
            this.TPOpzioniLogin = new System.Windows.Forms.TabPage();
            this.tabControlTessera = new System.Windows.Forms.TabControl();
            this.mTPUtente = new System.Windows.Forms.TabPage();
            this.mCBLoginTesseraUtenti = new System.Windows.Forms.CheckBox();
            this.mCBLettoreSempreAttivoUtenti = new System.Windows.Forms.CheckBox();
            this.mLabelOrdercardUtenti = new System.Windows.Forms.Label();
            this.mBtnPAthAssemblyUtenti = new System.Windows.Forms.Button();
            this.mLPathAssemblyUtenti = new System.Windows.Forms.Label();
            this.mTBParametriUtenti = new System.Windows.Forms.TextBox();
            this.mLClasseUtenti = new System.Windows.Forms.Label();
            this.mTBNomeClasseUtenti = new System.Windows.Forms.TextBox();
            this.mLParametriUtenti = new System.Windows.Forms.Label();
            this.mTBPathAssemblyUtenti = new System.Windows.Forms.TextBox();
            this.mCBCOMOrdercardUtenti = new System.Windows.Forms.ComboBox();
            this.mCBTipoRFIDUtenti = new System.Windows.Forms.ComboBox();
            this.mCBTipoCodiceTesseraUtenti = new System.Windows.Forms.ComboBox();
            this.mTPCliente = new System.Windows.Forms.TabPage();
            this.mCBLoginTesseraClienti = new System.Windows.Forms.CheckBox();
            this.mCBLettoreSempreAttivoClienti = new System.Windows.Forms.CheckBox();
            this.mLabelOrdercardClienti = new System.Windows.Forms.Label();
            this.mBtnPAthAssemblyClienti = new System.Windows.Forms.Button();
            this.mLPathAssemblyClienti = new System.Windows.Forms.Label();
            this.mTBParametriClienti = new System.Windows.Forms.TextBox();
            this.mLClasseClienti = new System.Windows.Forms.Label();
            this.mTBNomeClasseClienti = new System.Windows.Forms.TextBox();
            this.mLParametriClienti = new System.Windows.Forms.Label();
            this.mTBPathAssemblyClienti = new System.Windows.Forms.TextBox();
            this.mCBCOMOrdercardClienti = new System.Windows.Forms.ComboBox();
            this.mCBTipoRFIDClienti = new System.Windows.Forms.ComboBox();
            this.mCBTipoCodiceTesseraClienti = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mCBLingua = new System.Windows.Forms.ComboBox();
            this.mCBStileTastiera = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mCBLoginBio = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BFine = new System.Windows.Forms.Button();
            this.BAnnulla = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.TPOpzioniLogin.SuspendLayout();
            this.tabControlTessera.SuspendLayout();
            this.mTPUtente.SuspendLayout();
            this.mTPCliente.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(561, 2);
            this.label2.TabIndex = 1;
            // 
            // LNome
            // 
            this.LNome.Location = new System.Drawing.Point(24, 32);
            this.LNome.Name = "LNome";
            this.LNome.Size = new System.Drawing.Size(61, 23);
            this.LNome.TabIndex = 0;
            this.LNome.Text = "Nome";
            this.LNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LIndirizzo
            // 
            this.LIndirizzo.Location = new System.Drawing.Point(24, 58);
            this.LIndirizzo.Name = "LIndirizzo";
            this.LIndirizzo.Size = new System.Drawing.Size(61, 23);
            this.LIndirizzo.TabIndex = 0;
            this.LIndirizzo.Text = "Indirizzo";
            this.LIndirizzo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LPorta
            // 
            this.LPorta.Location = new System.Drawing.Point(181, 85);
            this.LPorta.Name = "LPorta";
            this.LPorta.Size = new System.Drawing.Size(40, 23);
            this.LPorta.TabIndex = 0;
            this.LPorta.Text = "Porta";
            this.LPorta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBNome
            // 
            this.TBNome.Location = new System.Drawing.Point(88, 34);
            this.TBNome.Name = "TBNome";
            this.TBNome.Size = new System.Drawing.Size(186, 20);
            this.TBNome.TabIndex = 1;
            this.toolTip1.SetToolTip(this.TBNome, "Nome logico del collegamento");
            this.TBNome.TextChanged += new System.EventHandler(this.TBNome_TextChanged);
            // 
            // TBIndirizzo
            // 
            this.TBIndirizzo.Location = new System.Drawing.Point(88, 60);
            this.TBIndirizzo.Name = "TBIndirizzo";
            this.TBIndirizzo.Size = new System.Drawing.Size(186, 20);
            this.TBIndirizzo.TabIndex = 2;
            this.toolTip1.SetToolTip(this.TBIndirizzo, "Indirizzo IP o DNS del server");
            this.TBIndirizzo.TextChanged += new System.EventHandler(this.TBIndirizzo_TextChanged);
            // 
            // TBPorta
            // 
            this.TBPorta.Location = new System.Drawing.Point(219, 86);
            this.TBPorta.MaxLength = 6;
            this.TBPorta.Name = "TBPorta";
            this.TBPorta.Size = new System.Drawing.Size(55, 20);
            this.TBPorta.TabIndex = 4;
            this.toolTip1.SetToolTip(this.TBPorta, "Porta di ascolto sul server");
            this.TBPorta.TextChanged += new System.EventHandler(this.TBPorta_TextChanged);
            this.TBPorta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBPorta_KeyPress);
            // 
            // BAggiungi
            // 
            this.BAggiungi.Enabled = false;
            this.BAggiungi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BAggiungi.Location = new System.Drawing.Point(442, 83);
            this.BAggiungi.Name = "BAggiungi";
            this.BAggiungi.Size = new System.Drawing.Size(75, 23);
            this.BAggiungi.TabIndex = 5;
            this.BAggiungi.Text = "Aggiungi";
            this.BAggiungi.Click += new System.EventHandler(this.BAggiungi_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowDelete = true;
            this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGrid1.ColumnInfo = resources.GetString("c1FlexGrid1.ColumnInfo");
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1FlexGrid1.Location = new System.Drawing.Point(25, 112);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 19;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(492, 167);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 6;
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_CellButtonClick);
            this.c1FlexGrid1.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_SetupEditor);
            // 
            // BCancella
            // 
            this.BCancella.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BCancella.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BCancella.Enabled = false;
            this.BCancella.Image = ((System.Drawing.Image)(resources.GetObject("BCancella.Image")));
            this.BCancella.ImageIndex = -1;
            this.BCancella.ImageList = null;
            this.BCancella.Location = new System.Drawing.Point(523, 176);
            this.BCancella.Name = "BCancella";
            this.BCancella.Size = new System.Drawing.Size(24, 23);
            this.BCancella.TabIndex = 11;
            this.toolTip1.SetToolTip(this.BCancella, "Cancella il collegamento selezionato");
            this.BCancella.Click += new System.EventHandler(this.BCancella_Click);
            // 
            // BGiu
            // 
            this.BGiu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BGiu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BGiu.Enabled = false;
            this.BGiu.Image = ((System.Drawing.Image)(resources.GetObject("BGiu.Image")));
            this.BGiu.ImageIndex = -1;
            this.BGiu.ImageList = null;
            this.BGiu.Location = new System.Drawing.Point(523, 144);
            this.BGiu.Name = "BGiu";
            this.BGiu.Size = new System.Drawing.Size(24, 23);
            this.BGiu.TabIndex = 10;
            this.toolTip1.SetToolTip(this.BGiu, "Sposta il collegamento selezionato in basso");
            this.BGiu.Click += new System.EventHandler(this.BGiu_Click);
            // 
            // BSu
            // 
            this.BSu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BSu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BSu.Enabled = false;
            this.BSu.Image = ((System.Drawing.Image)(resources.GetObject("BSu.Image")));
            this.BSu.ImageIndex = -1;
            this.BSu.ImageList = null;
            this.BSu.Location = new System.Drawing.Point(523, 112);
            this.BSu.Name = "BSu";
            this.BSu.Size = new System.Drawing.Size(24, 23);
            this.BSu.TabIndex = 9;
            this.toolTip1.SetToolTip(this.BSu, "Sposta il collegamento selezionato in alto");
            this.BSu.Click += new System.EventHandler(this.BSu_Click);
            // 
            // mLCanale
            // 
            this.mLCanale.Location = new System.Drawing.Point(24, 84);
            this.mLCanale.Name = "mLCanale";
            this.mLCanale.Size = new System.Drawing.Size(48, 23);
            this.mLCanale.TabIndex = 0;
            this.mLCanale.Text = "Canale";
            this.mLCanale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCBCanale
            // 
            this.mCBCanale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBCanale.Location = new System.Drawing.Point(88, 86);
            this.mCBCanale.Name = "mCBCanale";
            this.mCBCanale.Size = new System.Drawing.Size(75, 21);
            this.mCBCanale.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.TPOpzioniLogin);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(561, 322);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mBMexal);
            this.tabPage1.Controls.Add(this.mRBPassepartout);
            this.tabPage1.Controls.Add(this.mRBServerLocale);
            this.tabPage1.Controls.Add(this.TBNome);
            this.tabPage1.Controls.Add(this.mLCanale);
            this.tabPage1.Controls.Add(this.BCancella);
            this.tabPage1.Controls.Add(this.BGiu);
            this.tabPage1.Controls.Add(this.BAggiungi);
            this.tabPage1.Controls.Add(this.TBPorta);
            this.tabPage1.Controls.Add(this.LPorta);
            this.tabPage1.Controls.Add(this.c1FlexGrid1);
            this.tabPage1.Controls.Add(this.LIndirizzo);
            this.tabPage1.Controls.Add(this.TBIndirizzo);
            this.tabPage1.Controls.Add(this.mCBCanale);
            this.tabPage1.Controls.Add(this.BSu);
            this.tabPage1.Controls.Add(this.LNome);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(553, 296);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Configurazione del collegamento ai server";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mBMexal
            // 
            this.mBMexal.Location = new System.Drawing.Point(442, 58);
            this.mBMexal.Name = "mBMexal";
            this.mBMexal.Size = new System.Drawing.Size(75, 23);
            this.mBMexal.TabIndex = 13;
            this.mBMexal.Text = "Mexal";
            this.mBMexal.UseVisualStyleBackColor = true;
            this.mBMexal.Visible = false;
            this.mBMexal.Click += new System.EventHandler(this.mBMexal_Click);
            // 
            // mRBPassepartout
            // 
            this.mRBPassepartout.AutoSize = true;
            this.mRBPassepartout.Location = new System.Drawing.Point(130, 7);
            this.mRBPassepartout.Name = "mRBPassepartout";
            this.mRBPassepartout.Size = new System.Drawing.Size(144, 17);
            this.mRBPassepartout.TabIndex = 12;
            this.mRBPassepartout.Text = "Server farm Passepartout";
            this.mRBPassepartout.UseVisualStyleBackColor = true;
            this.mRBPassepartout.Visible = false;
            this.mRBPassepartout.CheckedChanged += new System.EventHandler(this.mRBPassepartout_CheckedChanged);
            // 
            // mRBServerLocale
            // 
            this.mRBServerLocale.AutoSize = true;
            this.mRBServerLocale.Checked = true;
            this.mRBServerLocale.Location = new System.Drawing.Point(28, 7);
            this.mRBServerLocale.Name = "mRBServerLocale";
            this.mRBServerLocale.Size = new System.Drawing.Size(87, 17);
            this.mRBServerLocale.TabIndex = 12;
            this.mRBServerLocale.TabStop = true;
            this.mRBServerLocale.Text = "Server locale";
            this.mRBServerLocale.UseVisualStyleBackColor = true;
            this.mRBServerLocale.Visible = false;
            // 
            // TPOpzioniLogin
            // 
            this.TPOpzioniLogin.Controls.Add(this.tabControlTessera);
            this.TPOpzioniLogin.Controls.Add(this.panel2);
            this.TPOpzioniLogin.Location = new System.Drawing.Point(4, 22);
            this.TPOpzioniLogin.Name = "TPOpzioniLogin";
            this.TPOpzioniLogin.Padding = new System.Windows.Forms.Padding(3);
            this.TPOpzioniLogin.Size = new System.Drawing.Size(553, 296);
            this.TPOpzioniLogin.TabIndex = 1;
            this.TPOpzioniLogin.Text = "Opzioni login";
            this.TPOpzioniLogin.UseVisualStyleBackColor = true;
            // 
            // tabControlTessera
            // 
            this.tabControlTessera.Controls.Add(this.mTPUtente);
            this.tabControlTessera.Controls.Add(this.mTPCliente);
            this.tabControlTessera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTessera.Location = new System.Drawing.Point(3, 56);
            this.tabControlTessera.Name = "tabControlTessera";
            this.tabControlTessera.SelectedIndex = 0;
            this.tabControlTessera.Size = new System.Drawing.Size(547, 237);
            this.tabControlTessera.TabIndex = 24;
            // 
            // mTPUtente
            // 
            this.mTPUtente.Controls.Add(this.mCBLoginTesseraUtenti);
            this.mTPUtente.Controls.Add(this.mCBLettoreSempreAttivoUtenti);
            this.mTPUtente.Controls.Add(this.mLabelOrdercardUtenti);
            this.mTPUtente.Controls.Add(this.mBtnPAthAssemblyUtenti);
            this.mTPUtente.Controls.Add(this.mLPathAssemblyUtenti);
            this.mTPUtente.Controls.Add(this.mTBParametriUtenti);
            this.mTPUtente.Controls.Add(this.mLClasseUtenti);
            this.mTPUtente.Controls.Add(this.mTBNomeClasseUtenti);
            this.mTPUtente.Controls.Add(this.mLParametriUtenti);
            this.mTPUtente.Controls.Add(this.mTBPathAssemblyUtenti);
            this.mTPUtente.Controls.Add(this.mCBCOMOrdercardUtenti);
            this.mTPUtente.Controls.Add(this.mCBTipoRFIDUtenti);
            this.mTPUtente.Controls.Add(this.mCBTipoCodiceTesseraUtenti);
            this.mTPUtente.Location = new System.Drawing.Point(4, 22);
            this.mTPUtente.Name = "mTPUtente";
            this.mTPUtente.Padding = new System.Windows.Forms.Padding(3);
            this.mTPUtente.Size = new System.Drawing.Size(539, 211);
            this.mTPUtente.TabIndex = 0;
            this.mTPUtente.Text = "Utenti";
            this.mTPUtente.UseVisualStyleBackColor = true;
            // 
            // mCBLoginTesseraUtenti
            // 
            this.mCBLoginTesseraUtenti.AutoSize = true;
            this.mCBLoginTesseraUtenti.Location = new System.Drawing.Point(6, 8);
            this.mCBLoginTesseraUtenti.Name = "mCBLoginTesseraUtenti";
            this.mCBLoginTesseraUtenti.Size = new System.Drawing.Size(171, 17);
            this.mCBLoginTesseraUtenti.TabIndex = 17;
            this.mCBLoginTesseraUtenti.Text = "Attiva login con codice tessera";
            this.mCBLoginTesseraUtenti.UseVisualStyleBackColor = true;
            this.mCBLoginTesseraUtenti.Visible = false;
            this.mCBLoginTesseraUtenti.CheckedChanged += new System.EventHandler(this.mCBLoginTessera_CheckedChanged);
            // 
            // mCBLettoreSempreAttivoUtenti
            // 
            this.mCBLettoreSempreAttivoUtenti.AutoSize = true;
            this.mCBLettoreSempreAttivoUtenti.Location = new System.Drawing.Point(183, 138);
            this.mCBLettoreSempreAttivoUtenti.Name = "mCBLettoreSempreAttivoUtenti";
            this.mCBLettoreSempreAttivoUtenti.Size = new System.Drawing.Size(217, 17);
            this.mCBLettoreSempreAttivoUtenti.TabIndex = 23;
            this.mCBLettoreSempreAttivoUtenti.Text = "Mantieni sempre attiva la comunicazione";
            this.mCBLettoreSempreAttivoUtenti.UseVisualStyleBackColor = true;
            // 
            // mLabelOrdercardUtenti
            // 
            this.mLabelOrdercardUtenti.AutoSize = true;
            this.mLabelOrdercardUtenti.Location = new System.Drawing.Point(142, 36);
            this.mLabelOrdercardUtenti.Name = "mLabelOrdercardUtenti";
            this.mLabelOrdercardUtenti.Size = new System.Drawing.Size(35, 13);
            this.mLabelOrdercardUtenti.TabIndex = 18;
            this.mLabelOrdercardUtenti.Text = "Porta:";
            this.mLabelOrdercardUtenti.Visible = false;
            // 
            // mBtnPAthAssemblyUtenti
            // 
            this.mBtnPAthAssemblyUtenti.Location = new System.Drawing.Point(437, 60);
            this.mBtnPAthAssemblyUtenti.Name = "mBtnPAthAssemblyUtenti";
            this.mBtnPAthAssemblyUtenti.Size = new System.Drawing.Size(29, 20);
            this.mBtnPAthAssemblyUtenti.TabIndex = 22;
            this.mBtnPAthAssemblyUtenti.Text = "...";
            this.mBtnPAthAssemblyUtenti.UseVisualStyleBackColor = true;
            this.mBtnPAthAssemblyUtenti.Visible = false;
            // 
            // mLPathAssemblyUtenti
            // 
            this.mLPathAssemblyUtenti.AutoSize = true;
            this.mLPathAssemblyUtenti.Location = new System.Drawing.Point(79, 63);
            this.mLPathAssemblyUtenti.Name = "mLPathAssemblyUtenti";
            this.mLPathAssemblyUtenti.Size = new System.Drawing.Size(98, 13);
            this.mLPathAssemblyUtenti.TabIndex = 18;
            this.mLPathAssemblyUtenti.Text = "Percorso assembly:";
            this.mLPathAssemblyUtenti.Visible = false;
            // 
            // mTBParametriUtenti
            // 
            this.mTBParametriUtenti.Location = new System.Drawing.Point(183, 112);
            this.mTBParametriUtenti.Name = "mTBParametriUtenti";
            this.mTBParametriUtenti.Size = new System.Drawing.Size(247, 20);
            this.mTBParametriUtenti.TabIndex = 21;
            this.mTBParametriUtenti.Visible = false;
            // 
            // mLClasseUtenti
            // 
            this.mLClasseUtenti.AutoSize = true;
            this.mLClasseUtenti.Location = new System.Drawing.Point(136, 89);
            this.mLClasseUtenti.Name = "mLClasseUtenti";
            this.mLClasseUtenti.Size = new System.Drawing.Size(41, 13);
            this.mLClasseUtenti.TabIndex = 18;
            this.mLClasseUtenti.Text = "Classe:";
            this.mLClasseUtenti.Visible = false;
            // 
            // mTBNomeClasseUtenti
            // 
            this.mTBNomeClasseUtenti.Location = new System.Drawing.Point(183, 86);
            this.mTBNomeClasseUtenti.Name = "mTBNomeClasseUtenti";
            this.mTBNomeClasseUtenti.Size = new System.Drawing.Size(247, 20);
            this.mTBNomeClasseUtenti.TabIndex = 21;
            this.mTBNomeClasseUtenti.Visible = false;
            // 
            // mLParametriUtenti
            // 
            this.mLParametriUtenti.AutoSize = true;
            this.mLParametriUtenti.Location = new System.Drawing.Point(52, 115);
            this.mLParametriUtenti.Name = "mLParametriUtenti";
            this.mLParametriUtenti.Size = new System.Drawing.Size(125, 13);
            this.mLParametriUtenti.TabIndex = 18;
            this.mLParametriUtenti.Text = "Parametri inizializzazione:";
            this.mLParametriUtenti.Visible = false;
            // 
            // mTBPathAssemblyUtenti
            // 
            this.mTBPathAssemblyUtenti.Location = new System.Drawing.Point(183, 60);
            this.mTBPathAssemblyUtenti.Name = "mTBPathAssemblyUtenti";
            this.mTBPathAssemblyUtenti.Size = new System.Drawing.Size(247, 20);
            this.mTBPathAssemblyUtenti.TabIndex = 21;
            this.mTBPathAssemblyUtenti.Visible = false;
            // 
            // mCBCOMOrdercardUtenti
            // 
            this.mCBCOMOrdercardUtenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBCOMOrdercardUtenti.FormattingEnabled = true;
            this.mCBCOMOrdercardUtenti.Location = new System.Drawing.Point(183, 33);
            this.mCBCOMOrdercardUtenti.Name = "mCBCOMOrdercardUtenti";
            this.mCBCOMOrdercardUtenti.Size = new System.Drawing.Size(153, 21);
            this.mCBCOMOrdercardUtenti.TabIndex = 19;
            this.mCBCOMOrdercardUtenti.Visible = false;
            // 
            // mCBTipoRFIDUtenti
            // 
            this.mCBTipoRFIDUtenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBTipoRFIDUtenti.FormattingEnabled = true;
            this.mCBTipoRFIDUtenti.Location = new System.Drawing.Point(342, 6);
            this.mCBTipoRFIDUtenti.Name = "mCBTipoRFIDUtenti";
            this.mCBTipoRFIDUtenti.Size = new System.Drawing.Size(124, 21);
            this.mCBTipoRFIDUtenti.TabIndex = 20;
            this.mCBTipoRFIDUtenti.Visible = false;
            // 
            // mCBTipoCodiceTesseraUtenti
            // 
            this.mCBTipoCodiceTesseraUtenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBTipoCodiceTesseraUtenti.FormattingEnabled = true;
            this.mCBTipoCodiceTesseraUtenti.Location = new System.Drawing.Point(183, 6);
            this.mCBTipoCodiceTesseraUtenti.Name = "mCBTipoCodiceTesseraUtenti";
            this.mCBTipoCodiceTesseraUtenti.Size = new System.Drawing.Size(153, 21);
            this.mCBTipoCodiceTesseraUtenti.TabIndex = 19;
            this.mCBTipoCodiceTesseraUtenti.SelectionChangeCommitted += new System.EventHandler(this.mCBTipoCodiceTessera_SelectionChangeCommitted);
            // 
            // mTPCliente
            // 
            this.mTPCliente.Controls.Add(this.mCBLoginTesseraClienti);
            this.mTPCliente.Controls.Add(this.mCBLettoreSempreAttivoClienti);
            this.mTPCliente.Controls.Add(this.mLabelOrdercardClienti);
            this.mTPCliente.Controls.Add(this.mBtnPAthAssemblyClienti);
            this.mTPCliente.Controls.Add(this.mLPathAssemblyClienti);
            this.mTPCliente.Controls.Add(this.mTBParametriClienti);
            this.mTPCliente.Controls.Add(this.mLClasseClienti);
            this.mTPCliente.Controls.Add(this.mTBNomeClasseClienti);
            this.mTPCliente.Controls.Add(this.mLParametriClienti);
            this.mTPCliente.Controls.Add(this.mTBPathAssemblyClienti);
            this.mTPCliente.Controls.Add(this.mCBCOMOrdercardClienti);
            this.mTPCliente.Controls.Add(this.mCBTipoRFIDClienti);
            this.mTPCliente.Controls.Add(this.mCBTipoCodiceTesseraClienti);
            this.mTPCliente.Location = new System.Drawing.Point(4, 22);
            this.mTPCliente.Name = "mTPCliente";
            this.mTPCliente.Padding = new System.Windows.Forms.Padding(3);
            this.mTPCliente.Size = new System.Drawing.Size(539, 211);
            this.mTPCliente.TabIndex = 1;
            this.mTPCliente.Text = "Clienti";
            this.mTPCliente.UseVisualStyleBackColor = true;
            // 
            // mCBLoginTesseraClienti
            // 
            this.mCBLoginTesseraClienti.AutoSize = true;
            this.mCBLoginTesseraClienti.Location = new System.Drawing.Point(6, 8);
            this.mCBLoginTesseraClienti.Name = "mCBLoginTesseraClienti";
            this.mCBLoginTesseraClienti.Size = new System.Drawing.Size(171, 17);
            this.mCBLoginTesseraClienti.TabIndex = 24;
            this.mCBLoginTesseraClienti.Text = "Attiva login con codice tessera";
            this.mCBLoginTesseraClienti.UseVisualStyleBackColor = true;
            this.mCBLoginTesseraClienti.Visible = false;
            this.mCBLoginTesseraClienti.CheckedChanged += new System.EventHandler(this.mCBLoginTesseraClienti_CheckedChanged);
            // 
            // mCBLettoreSempreAttivoClienti
            // 
            this.mCBLettoreSempreAttivoClienti.AutoSize = true;
            this.mCBLettoreSempreAttivoClienti.Location = new System.Drawing.Point(183, 138);
            this.mCBLettoreSempreAttivoClienti.Name = "mCBLettoreSempreAttivoClienti";
            this.mCBLettoreSempreAttivoClienti.Size = new System.Drawing.Size(217, 17);
            this.mCBLettoreSempreAttivoClienti.TabIndex = 36;
            this.mCBLettoreSempreAttivoClienti.Text = "Mantieni sempre attiva la comunicazione";
            this.mCBLettoreSempreAttivoClienti.UseVisualStyleBackColor = true;
            // 
            // mLabelOrdercardClienti
            // 
            this.mLabelOrdercardClienti.AutoSize = true;
            this.mLabelOrdercardClienti.Location = new System.Drawing.Point(142, 36);
            this.mLabelOrdercardClienti.Name = "mLabelOrdercardClienti";
            this.mLabelOrdercardClienti.Size = new System.Drawing.Size(35, 13);
            this.mLabelOrdercardClienti.TabIndex = 28;
            this.mLabelOrdercardClienti.Text = "Porta:";
            this.mLabelOrdercardClienti.Visible = false;
            // 
            // mBtnPAthAssemblyClienti
            // 
            this.mBtnPAthAssemblyClienti.Location = new System.Drawing.Point(437, 60);
            this.mBtnPAthAssemblyClienti.Name = "mBtnPAthAssemblyClienti";
            this.mBtnPAthAssemblyClienti.Size = new System.Drawing.Size(29, 20);
            this.mBtnPAthAssemblyClienti.TabIndex = 35;
            this.mBtnPAthAssemblyClienti.Text = "...";
            this.mBtnPAthAssemblyClienti.UseVisualStyleBackColor = true;
            this.mBtnPAthAssemblyClienti.Visible = false;
            // 
            // mLPathAssemblyClienti
            // 
            this.mLPathAssemblyClienti.AutoSize = true;
            this.mLPathAssemblyClienti.Location = new System.Drawing.Point(79, 63);
            this.mLPathAssemblyClienti.Name = "mLPathAssemblyClienti";
            this.mLPathAssemblyClienti.Size = new System.Drawing.Size(98, 13);
            this.mLPathAssemblyClienti.TabIndex = 25;
            this.mLPathAssemblyClienti.Text = "Percorso assembly:";
            this.mLPathAssemblyClienti.Visible = false;
            // 
            // mTBParametriClienti
            // 
            this.mTBParametriClienti.Location = new System.Drawing.Point(183, 112);
            this.mTBParametriClienti.Name = "mTBParametriClienti";
            this.mTBParametriClienti.Size = new System.Drawing.Size(247, 20);
            this.mTBParametriClienti.TabIndex = 34;
            this.mTBParametriClienti.Visible = false;
            // 
            // mLClasseClienti
            // 
            this.mLClasseClienti.AutoSize = true;
            this.mLClasseClienti.Location = new System.Drawing.Point(136, 89);
            this.mLClasseClienti.Name = "mLClasseClienti";
            this.mLClasseClienti.Size = new System.Drawing.Size(41, 13);
            this.mLClasseClienti.TabIndex = 26;
            this.mLClasseClienti.Text = "Classe:";
            this.mLClasseClienti.Visible = false;
            // 
            // mTBNomeClasseClienti
            // 
            this.mTBNomeClasseClienti.Location = new System.Drawing.Point(183, 86);
            this.mTBNomeClasseClienti.Name = "mTBNomeClasseClienti";
            this.mTBNomeClasseClienti.Size = new System.Drawing.Size(247, 20);
            this.mTBNomeClasseClienti.TabIndex = 32;
            this.mTBNomeClasseClienti.Visible = false;
            // 
            // mLParametriClienti
            // 
            this.mLParametriClienti.AutoSize = true;
            this.mLParametriClienti.Location = new System.Drawing.Point(52, 115);
            this.mLParametriClienti.Name = "mLParametriClienti";
            this.mLParametriClienti.Size = new System.Drawing.Size(125, 13);
            this.mLParametriClienti.TabIndex = 27;
            this.mLParametriClienti.Text = "Parametri inizializzazione:";
            this.mLParametriClienti.Visible = false;
            // 
            // mTBPathAssemblyClienti
            // 
            this.mTBPathAssemblyClienti.Location = new System.Drawing.Point(183, 60);
            this.mTBPathAssemblyClienti.Name = "mTBPathAssemblyClienti";
            this.mTBPathAssemblyClienti.Size = new System.Drawing.Size(247, 20);
            this.mTBPathAssemblyClienti.TabIndex = 33;
            this.mTBPathAssemblyClienti.Visible = false;
            // 
            // mCBCOMOrdercardClienti
            // 
            this.mCBCOMOrdercardClienti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBCOMOrdercardClienti.FormattingEnabled = true;
            this.mCBCOMOrdercardClienti.Location = new System.Drawing.Point(183, 33);
            this.mCBCOMOrdercardClienti.Name = "mCBCOMOrdercardClienti";
            this.mCBCOMOrdercardClienti.Size = new System.Drawing.Size(153, 21);
            this.mCBCOMOrdercardClienti.TabIndex = 29;
            this.mCBCOMOrdercardClienti.Visible = false;
            // 
            // mCBTipoRFIDClienti
            // 
            this.mCBTipoRFIDClienti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBTipoRFIDClienti.FormattingEnabled = true;
            this.mCBTipoRFIDClienti.Location = new System.Drawing.Point(342, 6);
            this.mCBTipoRFIDClienti.Name = "mCBTipoRFIDClienti";
            this.mCBTipoRFIDClienti.Size = new System.Drawing.Size(124, 21);
            this.mCBTipoRFIDClienti.TabIndex = 31;
            this.mCBTipoRFIDClienti.Visible = false;
            // 
            // mCBTipoCodiceTesseraClienti
            // 
            this.mCBTipoCodiceTesseraClienti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBTipoCodiceTesseraClienti.FormattingEnabled = true;
            this.mCBTipoCodiceTesseraClienti.Location = new System.Drawing.Point(183, 6);
            this.mCBTipoCodiceTesseraClienti.Name = "mCBTipoCodiceTesseraClienti";
            this.mCBTipoCodiceTesseraClienti.Size = new System.Drawing.Size(153, 21);
            this.mCBTipoCodiceTesseraClienti.TabIndex = 30;
            this.mCBTipoCodiceTesseraClienti.SelectionChangeCommitted += new System.EventHandler(this.mCBTipoCodiceTesseraClienti_SelectionChangeCommitted);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mCBLingua);
            this.panel2.Controls.Add(this.mCBStileTastiera);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.mCBLoginBio);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(547, 53);
            this.panel2.TabIndex = 25;
            // 
            // mCBLingua
            // 
            this.mCBLingua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBLingua.FormattingEnabled = true;
            this.mCBLingua.Location = new System.Drawing.Point(438, 7);
            this.mCBLingua.Name = "mCBLingua";
            this.mCBLingua.Size = new System.Drawing.Size(105, 21);
            this.mCBLingua.TabIndex = 32;
            // 
            // mCBStileTastiera
            // 
            this.mCBStileTastiera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCBStileTastiera.FormattingEnabled = true;
            this.mCBStileTastiera.Items.AddRange(new object[] {
            "Nessuno stile",
            "Normale (adattato alla risoluzione)",
            "Medio",
            "Touch"});
            this.mCBStileTastiera.Location = new System.Drawing.Point(125, 7);
            this.mCBStileTastiera.Name = "mCBStileTastiera";
            this.mCBStileTastiera.Size = new System.Drawing.Size(206, 21);
            this.mCBStileTastiera.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(386, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Lingua:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Stile tastiera login:";
            // 
            // mCBLoginBio
            // 
            this.mCBLoginBio.AutoSize = true;
            this.mCBLoginBio.Location = new System.Drawing.Point(10, 30);
            this.mCBLoginBio.Name = "mCBLoginBio";
            this.mCBLoginBio.Size = new System.Drawing.Size(224, 17);
            this.mCBLoginBio.TabIndex = 16;
            this.mCBLoginBio.Text = "Attiva login con riconoscimento biometrico";
            this.mCBLoginBio.UseVisualStyleBackColor = true;
            this.mCBLoginBio.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BFine);
            this.panel1.Controls.Add(this.BAnnulla);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 324);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 34);
            this.panel1.TabIndex = 17;
            // 
            // BFine
            // 
            this.BFine.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BFine.Location = new System.Drawing.Point(477, 6);
            this.BFine.Name = "BFine";
            this.BFine.Size = new System.Drawing.Size(75, 23);
            this.BFine.TabIndex = 7;
            this.BFine.Text = "Fine";
            this.BFine.Click += new System.EventHandler(this.BFine_Click);
            // 
            // BAnnulla
            // 
            this.BAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BAnnulla.Location = new System.Drawing.Point(396, 6);
            this.BAnnulla.Name = "BAnnulla";
            this.BAnnulla.Size = new System.Drawing.Size(75, 23);
            this.BAnnulla.TabIndex = 8;
            this.BAnnulla.Text = "Annulla";
            this.BAnnulla.Visible = false;
            this.BAnnulla.Click += new System.EventHandler(this.BAnnulla_Click);
            // 
            // FormInstall
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(571, 358);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInstall";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opzioni connessione";
            this.Load += new System.EventHandler(this.FormInstall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.TPOpzioniLogin.ResumeLayout(false);
            this.tabControlTessera.ResumeLayout(false);
            this.mTPUtente.ResumeLayout(false);
            this.mTPUtente.PerformLayout();
            this.mTPCliente.ResumeLayout(false);
            this.mTPCliente.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion        

        #region Metodi dei controlli (eventi)
        /// <summary>
        /// Adds one row from the entry fields. A name already found in column 0, searched from the
        /// first data row, only shows a warning. FindRow returns -1 when nothing matches, and any
        /// match is a data row past the header.
        /// </summary>
        private void BAggiungi_Click(object sender, System.EventArgs e)
        {
            if (c1FlexGrid1.FindRow(this.TBNome.Text, this.c1FlexGrid1.Rows.Fixed, 0, false) > 0)
            {
                MessageBox.Show(MsgServerEsistente, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // The two flags give four cases. isVediTuttiCanali chooses between the combo's
                    // channel and mCanaleDefault, and mRBPassepartout chooses between a Live row
                    // and a local row.
                    if (isVediTuttiCanali)
                    {
                        if (mRBPassepartout.Checked)
                        {
                            // A Live row has an empty address, port 0 and Live true, and Dominio
                            // repeats the name. The four credentials come from the last
                            // mBMexal_Click.
                            c1FlexGrid1.AddItem(new object[]{TBNome.Text,
															 string.Empty, ((TipoCanale)mCBCanale.SelectedValue),
															 0,
															 true,
															 this.TBNome.Text,
															 this.mParametriMexal.Utente,
															 this.mParametriMexal.Password,
														     this.mParametriMexal.Azienda,
														     this.mParametriMexal.Anno});
                        }
                        else
                        {
                            // A local row needs a numeric port. Text pasted into TBPorta, such as
                            // "80a", makes Convert.ToInt32 throw, and the catch below shows
                            // MsgValoriSbagliati without adding anything.
                            c1FlexGrid1.AddItem(new object[]{TBNome.Text,
															 TBIndirizzo.Text,
															 ((TipoCanale)mCBCanale.SelectedValue),
															 Convert.ToInt32(TBPorta.Text),
															 false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty});
                        }
                    }
                    else
                    {
                        if (mRBPassepartout.Checked)
                        {
                            c1FlexGrid1.AddItem(new object[]{TBNome.Text,
															 string.Empty,
															 this.mCanaleDefault,
															 0,
															 true,
															 this.TBNome.Text,
															 this.mParametriMexal.Utente,
															 this.mParametriMexal.Password,
														     this.mParametriMexal.Azienda,
														     this.mParametriMexal.Anno});
                        }
                        else
                        {
                            c1FlexGrid1.AddItem(new object[]{TBNome.Text,
															 TBIndirizzo.Text,
															 this.mCanaleDefault,
															 Convert.ToInt32(TBPorta.Text),
															 false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty});
                        }
                    }
                }
                catch
                {
                    MessageBox.Show(MsgValoriSbagliati, Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Refreshes the move and delete buttons, since the row count changed.
                this.AggiornaBottoni();
            }

            // Runs even after a duplicate or a failed add. Clearing TBNome raises TextChanged,
            // which disables BAggiungi again. The port text is kept for the next entry, and the
            // channel goes back to gtcp.
            TBNome.Text = string.Empty;
            TBIndirizzo.Text = string.Empty;
            mCBCanale.SelectedIndex = 0;
        }

        /// <summary>
        /// Any edit of name, address or port re-evaluates whether BAggiungi can be enabled.
        /// </summary>
        private void TBNome_TextChanged(object sender, System.EventArgs e)
        {
            this.AggiornaInterfaccia();
        }

        private void TBIndirizzo_TextChanged(object sender, System.EventArgs e)
        {
            this.AggiornaInterfaccia();
        }

        private void TBPorta_TextChanged(object sender, System.EventArgs e)
        {
            this.AggiornaInterfaccia();
        }

        /// <summary>
        /// A typed character is discarded when it is neither a digit nor a control character, or
        /// when it is not a control character and the box already holds six characters. MaxLength 6
        /// still limits pasted text, but pasted non-digits get through.
        /// </summary>
        private void TBPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo numeri, back space e meno di 6 caratteri
            if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != (char)8) ||
                (this.TBPorta.Text.Length >= 6 && !char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        #endregion
        #region Metodi di utility

        /// <summary>
        /// Returns the folder of the assembly that defines the runtime type of this form. If that
        /// fails, it shows an error, requests Close and returns an empty string, and callers still
        /// build their file path from it.
        /// </summary>
        private string GetPath()
        {
            try
            {
                return Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);
            }
            catch(Exception eccezione)
            {
                FinestraEccezione.Show(MsgErroreGenerico, Multilingua.GetRisorsa("Errore"), false, FinestraEccezione.InfoApplicazione.Nullo, eccezione.Message);
                this.Close();
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Saves everything. Nothing is written when CheckDati fails. Otherwise Remoting.config is
        /// replaced by one Canale element per grid row, and then SalvaFileConfigStart adds the
        /// login options to the root of the same file.
        /// </summary>
        private void BFine_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this.CheckDati())
                {
                    return;
                }
                string filename = GetPath() + "\\Remoting.config";

                // cancello il file se esiste già
                if (File.Exists(filename))
                {
                    // The file is rebuilt from scratch, which also drops the root's login
                    // attributes until SalvaFileConfigStart restores them. An exception between
                    // here and Save leaves only the empty root on disk.
                    File.Delete(filename);
                }

                // creo il file che mi servirà per fare l'update delle cose
                this.CreaFileConfigurazione();

                // Creo il documento XML che mi servirà per scrivere il file
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the XmlDocument does not fetch external DTDs or entities while
                // loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(filename);

                //Scrivo il file XML
                int contatoreOrd = 0;
                // ordine is the zero-based position in the grid as shown, so the up and down
                // buttons set the order. Three rows get ordine 0, 1 and 2.
                for (int i = this.c1FlexGrid1.Rows.Fixed; i < this.c1FlexGrid1.Rows.Count; i++)
                {
                    // The casts and ToString calls need non-null cells of the right type. Rows
                    // created by AddItem always hold a bool in Live, strings in Nome, Indirizzo
                    // and Dominio, and a TipoCanale in Canale.
                    bool live = (bool)this.c1FlexGrid1[i, "Live"];
                    string nome = this.c1FlexGrid1[i, "Nome"].ToString();
                    string indirizzo = this.c1FlexGrid1[i, "Indirizzo"].ToString();
                    int porta = Convert.ToInt32(this.c1FlexGrid1[i, "Porta"]);
                    // The cell stores the enum value itself. The DataMap set in Inizializza only
                    // changes what is displayed.
                    TipoCanale canale = (TipoCanale)c1FlexGrid1[i, "Canale"];
                    string dominio = this.c1FlexGrid1[i, "Dominio"].ToString();
                    // The credential cells can be null, for example after editing, so null becomes
                    // an empty string.
                    string utenteMxl = string.Empty;
                    if (c1FlexGrid1[i, "UtenteMxl"] != null)
                    {
                        utenteMxl = c1FlexGrid1[i, "UtenteMxl"].ToString();
                    }
                    string passwordMxl = string.Empty;
                    if (c1FlexGrid1[i, "PasswordMxl"] != null)
                    {
                        passwordMxl = c1FlexGrid1[i, "PasswordMxl"].ToString();
                    }
                    string aziendaMxl = string.Empty;
                    if (c1FlexGrid1[i, "AziendaMxl"] != null)
                    {
                        aziendaMxl = c1FlexGrid1[i, "AziendaMxl"].ToString();
                    }
                    string annoMxl = string.Empty;
                    if (c1FlexGrid1[i, "AnnoMxl"] != null)
                    {
                        annoMxl = c1FlexGrid1[i, "AnnoMxl"].ToString();
                    }

                    string url = string.Empty;
                    if (!live)
                    {
                        url = string.Format("{0}://{1}:{2}/BrokerFacade", canale.ToString(), indirizzo, porta.ToString());
                    }
                    else
                    {
                        url = indirizzo;
                    }

                    XmlElement collegamento = xmlDoc.CreateElement("Canale");
                    collegamento.SetAttribute("nome", nome);
                    collegamento.SetAttribute("ordine", contatoreOrd.ToString());
                    collegamento.SetAttribute("url", url);
                    collegamento.SetAttribute("live", live.ToString());
                    collegamento.SetAttribute("dominio", dominio);
                    collegamento.SetAttribute("utenteMxl", utenteMxl);
                    // Non-empty passwords are stored through CryInfo.Cripta. An empty one stays
                    // empty, and CaricaFileConfigurazione then skips CryInfo.Decripta.
                    collegamento.SetAttribute("passwordMxl", string.IsNullOrEmpty(passwordMxl) ? string.Empty : CryInfo.Cripta(passwordMxl));
                    collegamento.SetAttribute("aziendaMxl", aziendaMxl);
                    collegamento.SetAttribute("annoMxl", annoMxl);

                    // /Canali is an absolute path. It resolves because CreaFileConfigurazione has
                    // just written that element as the root.
                    xmlDoc.DocumentElement.SelectSingleNode("/Canali").AppendChild(collegamento);
                    contatoreOrd++;
                }
                
                // Lo scrivo sul file
                xmlDoc.Save(filename);
                // Must follow Save, because it reloads the file from disk to add its attributes.
                // Its bool result is discarded, so a failure there goes unreported.
                SalvaFileConfigStart();

                if (!this.isSetup)
                {
                    this.Close();
                }
                else
                {
                    // In setup mode the form is shown as a dialog, and setting DialogResult is
                    // what ends that ShowDialog call.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception eccezione)
            {
                // Any failure while writing leaves the dialog open so the user can retry.
                FinestraEccezione.Show(Multilingua.GetRisorsa("ErrCreazioneFileRemoting"), Multilingua.GetRisorsa("Errore"), false, FinestraEccezione.InfoApplicazione.Nullo, eccezione.Message);
                return;
            }

        }

        /// <summary>
        /// Rules for saving: at least one data row; every row has a name; every row that is not
        /// Live has an address; and when the Utenti card login uses Personalizzato, the assembly
        /// path must point to an existing file and the class name must be non-empty.
        /// </summary>
        private bool CheckDati()
        {
            if (c1FlexGrid1.Rows.Count <= c1FlexGrid1.Rows.Fixed)
            {
                MessageBox.Show(this, Multilingua.GetRisorsa("MsgInserireServer"), Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            for (int i = c1FlexGrid1.Rows.Fixed; i < c1FlexGrid1.Rows.Count; i++)
            {
                Row riga = c1FlexGrid1.Rows[i];

                // A null cell casts to a null string, which IsNullOrEmpty treats as missing.
                if (!(bool)riga["Live"] &&
                    string.IsNullOrEmpty((string)riga["Indirizzo"]))
                {
                    MessageBox.Show(this, Multilingua.GetRisorsa("ErrConfigIndirizziConnessione"), Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (string.IsNullOrEmpty((string)riga["Nome"]))
                {
                    MessageBox.Show(this, Multilingua.GetRisorsa("ErrConfigNomiConnessione"), Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (mCBLoginTesseraUtenti.Checked && (EnumTipoCodiceTessera)mCBTipoCodiceTesseraUtenti.SelectedValue == EnumTipoCodiceTessera.Personalizzato)
            {
                if (!File.Exists(mTBPathAssemblyUtenti.Text))
                {
                    MessageBox.Show(this, string.Format(Multilingua.GetRisorsa("ErrPercorsoNonValido"), mTBPathAssemblyUtenti.Text), Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (string.IsNullOrEmpty(mTBNomeClasseUtenti.Text))
                {
                    MessageBox.Show(this, Multilingua.GetRisorsa("SpecificareNomeClasse"), Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// File.Create overwrites an existing file. The root is written as 19 characters, and
        /// Encoding.Default gives one byte for each of these ASCII characters, so riga.Length
        /// matches the byte count.
        /// </summary>
        private void CreaFileConfigurazione()
        {
            FileStream myLog = File.Create(GetPath() + "\\Remoting.config");
            string riga = "<Canali>\r\n</Canali>";
            myLog.Write(Encoding.Default.GetBytes(riga), 0, riga.Length);
            myLog.Close();
        }

        /// <summary>
        /// Adds one grid row per child of the root and returns true. Any exception shows one
        /// message and returns false, and Inizializza then calls Application.Exit. The catch also
        /// covers a comment node under the root, which fails the XmlElement cast.
        /// </summary>
        private bool CaricaFileConfigurazione(string pathFileConfigurazioneXml)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(pathFileConfigurazioneXml);
                IEnumerator enumXML = xmlDoc.DocumentElement.GetEnumerator();
                while (enumXML.MoveNext())
                {
                    XmlElement collegamento = (XmlElement)enumXML.Current;
                    string nome = collegamento.GetAttribute("nome");
                    string url = collegamento.GetAttribute("url");
                    string indirizzo = string.Empty;
                    string porta = string.Empty;
                    bool live = false;
                    // A missing or empty live attribute means a local row. Text that
                    // Convert.ToBoolean cannot read, such as "yes", fails the whole load.
                    if (!string.IsNullOrEmpty(collegamento.GetAttribute("live")))
                    {
                        live = Convert.ToBoolean(collegamento.GetAttribute("live"));
                    }
                    TipoCanale canale = this.mCanaleDefault;
                    if (!live)
                    {
                        if (!string.IsNullOrEmpty(url))
                        {
                            int fineIndiceCh = url.IndexOf("://") + 3;
                            string nomeCanale = url.Substring(0, fineIndiceCh - 3);
                            string url2 = url.Substring(fineIndiceCh, url.Length - fineIndiceCh);
                            fineIndiceCh = url2.IndexOf("/BrokerFacade");
                            string indirizzoIpPorta = url2.Substring(0, fineIndiceCh);
                            porta = indirizzoIpPorta.Substring(indirizzoIpPorta.IndexOf(":") + 1);
                            indirizzo = indirizzoIpPorta.Remove(indirizzoIpPorta.IndexOf(":"), porta.Length + 1);
                            // Matching ignores case, so "TCP" maps to tcp. An unknown scheme keeps
                            // mCanaleDefault.
                            foreach (TipoCanale tipo in (TipoCanale[])Enum.GetValues(typeof(TipoCanale)))
                            {
                                if( String.Compare(tipo.ToString(), nomeCanale, true) == 0)
                                {
                                    canale = tipo;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For Live rows the stored url text goes straight into the Indirizzo
                        // column.
                        indirizzo = url;
                    }

                    //Dominio
                    string dominio = collegamento.GetAttribute("dominio");

                    //Passepartout
                    string mUtente = collegamento.GetAttribute("utenteMxl");
                    string mPassword = collegamento.GetAttribute("passwordMxl");
                    if (!string.IsNullOrEmpty(mPassword))
                    {
                        mPassword = CryInfo.Decripta(mPassword);
                    }
                    string mAzienda = collegamento.GetAttribute("aziendaMxl");
                    string mAnno = collegamento.GetAttribute("annoMxl");

                    // Live rows have no port text and get 0. A non-numeric port fails the whole
                    // load.
                    this.c1FlexGrid1.AddItem(new object[] { nome, indirizzo, canale, string.IsNullOrEmpty(porta) ? 0 : Convert.ToInt32(porta), live, dominio, mUtente, mPassword, mAzienda, mAnno });
                }

                return true;
            }
            catch
            {
                MessageBox.Show(Multilingua.GetRisorsa("ErrFileRemotingInformazioniNonValide"));
                return false;
            }
        }

        /// <summary>
        /// Keeps the move and delete buttons in step with every selection change.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, System.EventArgs e)
        {
            this.AggiornaBottoni();
        }

        /// <summary>
        /// Row is the grid's current row, and -1 means no selection. Down is off on the last row or
        /// when there are no data rows. Up is off at the first data row or above. Delete needs a
        /// data row. With one header row and three data rows, Row 1 enables down and delete but not
        /// up, and Row 3 enables up and delete but not down.
        /// </summary>
        private void AggiornaBottoni()
        {
            if ((this.c1FlexGrid1.Row == this.c1FlexGrid1.Rows.Count - 1) || (this.c1FlexGrid1.Rows.Count == this.c1FlexGrid1.Rows.Fixed))
            {
                this.BGiu.Enabled = false;
            }
            else
            {
                this.BGiu.Enabled = true;
            }
            if (this.c1FlexGrid1.Row <= this.c1FlexGrid1.Rows.Fixed)
            {
                this.BSu.Enabled = false;
            }
            else
            {
                this.BSu.Enabled = true;
            }
            if (this.c1FlexGrid1.Row >= this.c1FlexGrid1.Rows.Fixed && this.c1FlexGrid1.Row < this.c1FlexGrid1.Rows.Count)
            {
                this.BCancella.Enabled = true;
            }
            else
            {
                this.BCancella.Enabled = false;
            }
        }

        /// <summary>
        /// Swaps the selected row with the one above, unless it is already the first data row. The
        /// selection and scroll position follow the row.
        /// </summary>
        private void BSu_Click(object sender, System.EventArgs e)
        {
            int tempRow = this.c1FlexGrid1.Row;
            if (this.c1FlexGrid1.Row - 1 >= this.c1FlexGrid1.Rows.Fixed)
            {
                this.c1FlexGrid1.Rows.Move(tempRow, this.c1FlexGrid1.Row - 1);
                this.c1FlexGrid1.Row = tempRow - 1;
                this.c1FlexGrid1.ShowCell(this.c1FlexGrid1.Row, 0);
            }
        }

        /// <summary>
        /// Moves the selected row one place down when a row lies below it. The selection and
        /// scroll position follow the row.
        /// </summary>
        private void BGiu_Click(object sender, System.EventArgs e)
        {
            int tempRow = this.c1FlexGrid1.Row;
            if (this.c1FlexGrid1.Row + 1 < this.c1FlexGrid1.Rows.Count)
            {
                this.c1FlexGrid1.Rows.Move(this.c1FlexGrid1.Row, this.c1FlexGrid1.Row + 1);
                this.c1FlexGrid1.Row = tempRow + 1;
                this.c1FlexGrid1.ShowCell(this.c1FlexGrid1.Row, 0);
            }
        }

        /// <summary>
        /// After confirmation, DialogResult Cancel ends the dialog without writing any file.
        /// </summary>
        private void BAnnulla_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, Multilingua.GetRisorsa("MsgConfermaUscitaInstallazione"), Multilingua.GetRisorsa("Attenzione"), MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Removes only a data row. The deletion reaches disk only when BFine_Click rewrites the
        /// file.
        /// </summary>
        private void BCancella_Click(object sender, System.EventArgs e)
        {
            if (this.c1FlexGrid1.Row >= this.c1FlexGrid1.Rows.Fixed && this.c1FlexGrid1.Row < this.c1FlexGrid1.Rows.Count)
            {
                this.c1FlexGrid1.RemoveItem(this.c1FlexGrid1.Row);
            }
        }

        /// <summary>
        /// Replaces the icon when ImpostazioniGenerali provides one. It then fills the language
        /// combo and restores the login options, which needs the language items to exist first.
        /// </summary>
        private void FormInstall_Load(object sender, EventArgs e)
        {
            Icon icona = ImpostazioniGenerali.IconaProgramma;
            if (icona != null)
            {
                this.Icon = icona;
            }

            // The order of this list is the index mapping used by LeggiFileConfigStart and
            // SalvaFileConfigStart: 0 Italiano, 1 English, 2 Espanol, 3 Portugues, 4 Francais, 5
            // Turkce, 6 Deutsch.
            this.mCBLingua.Items.AddRange(new object[] 
            {
                Lingua.ITALIANO, 
                Lingua.INGLESE, 
                Lingua.SPAGNOLO, 
                Lingua.PORTOGHESE, 
                Lingua.FRANCESE, 
                Lingua.TURCO,
                Lingua.TEDESCO
            });

            this.LeggiFileConfigStart();
        }

        /// <summary>
        /// Column 1 is Indirizzo in the AddItem order, and its editor is cast to a TextBox.
        /// Removing the handler before adding it keeps exactly one subscription when the same
        /// editor instance is handed out again.
        /// </summary>
        private void c1FlexGrid1_SetupEditor(object sender, RowColEventArgs e)
        {
            if (e.Col == 1)
            {
                TextBox mTB = (TextBox)this.c1FlexGrid1.Editor;
                mTB.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                mTB.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        /// <summary>
        /// Inserts the typed dot itself and marks the key handled. With "192168", the caret at 3
        /// and no selection, the text becomes "192.168" and the caret moves to 4.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                TextBox mTB = (TextBox)sender;
                int pos = mTB.SelectionStart;
                mTB.Text = mTB.Text.Insert(mTB.SelectionStart + mTB.SelectionLength, ".");
                mTB.SelectionStart = pos + 1;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works in two phases. start.exe.config decides which login controls exist, and the root
        /// attributes of remoting.config set their values. Errors are swallowed, so the controls
        /// simply keep their earlier state.
        /// </summary>
        private void LeggiFileConfigStart()
        {
            // Setting Checked and SelectedValue below fires handlers that call
            // GestioneCampiTessera. While this flag is true those calls keep the restored COM
            // ports.
            mIsLetturaFileConfig = true;

            try
            {
                bool esito;
                bool trovatoCampo = false;
                XmlDocument xmlDoc;

                string pathFilePalmSecure = Path.Combine(this.GetPath(), "Start.exe.config");

                if (File.Exists(pathFilePalmSecure))
                {
                    try
                    {
                        xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(pathFilePalmSecure);

                        // An add element without a key or value attribute throws, and the inner
                        // catch then skips every remaining entry.
                        foreach (XmlNode xmlNodeApp in xmlDoc.DocumentElement.SelectNodes("appSettings/add"))
                        {
                            // This first key controls whether the biometric checkbox is shown.
                            // Only a true value counts towards keeping the login tab, and
                            // unparsable text hides the checkbox.
                            if (xmlNodeApp.Attributes["key"].Value.Equals("UsaPalmSecure"))
                            {
                                if (bool.TryParse(xmlNodeApp.Attributes["value"].Value, out esito))
                                {
                                    this.mCBLoginBio.Visible = esito;
                                    if (esito)
                                    {
                                        trovatoCampo = true;
                                    }
                                }
                                else
                                {
                                    this.mCBLoginBio.Visible = false;
                                }
                            }

                            // UsaCodiceTessera shows or hides the card tab control together with
                            // the checkbox and type combo on both the Utenti and Clienti tabs.
                            // Unparsable text hides them all.
                            if (xmlNodeApp.Attributes["key"].Value.Equals("UsaCodiceTessera"))
                            {
                                if (bool.TryParse(xmlNodeApp.Attributes["value"].Value, out esito))
                                {
                                    this.tabControlTessera.Visible = esito;
                                    this.mCBLoginTesseraUtenti.Visible = esito;
                                    this.mCBTipoCodiceTesseraUtenti.Visible = esito;                                    
                                    if (esito)
                                    {
                                        trovatoCampo = true;
                                    }
                                    this.mCBLoginTesseraClienti.Visible = esito;
                                    this.mCBTipoCodiceTesseraClienti.Visible = esito;

                                }
                                else
                                {
                                    this.mCBLoginTesseraUtenti.Visible = false;
                                    this.mCBTipoCodiceTesseraUtenti.Visible = false;
                                    this.mLabelOrdercardUtenti.Visible = false;
                                    this.mCBCOMOrdercardUtenti.Visible = false;
                                    this.tabControlTessera.Visible = false;
                                    this.mCBLoginTesseraClienti.Visible = false;
                                    this.mCBTipoCodiceTesseraClienti.Visible = false;
                                    this.mCBCOMOrdercardClienti.Visible = false;
                                }
                            }
                        }
                    }
                    catch { }
                }

                // When neither key was true, including when start.exe.config is missing or
                // unreadable, the login tab is removed. Its controls then keep their defaults and
                // are still saved by SalvaFileConfigStart.
                if (!trovatoCampo)
                {
                    this.tabControl1.TabPages.Remove(this.TPOpzioniLogin);
                }

                // This is the file BFine_Click writes, under the same spelling.
                string pathFileConfig = Path.Combine(GetPath(), "Remoting.config");

                if (File.Exists(pathFileConfig))
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pathFileConfig);
                    // An absent or empty attribute leaves the checkbox untouched, while unparsable
                    // text unchecks it.
                    if (xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginBiometrico"))
                    {
                        string temp = xmlDoc.DocumentElement.GetAttribute("IsAttivaLoginBiometrico");
                        if (!string.IsNullOrEmpty(temp))
                        {
                            if (bool.TryParse(temp, out esito))
                            {
                                this.mCBLoginBio.Checked = esito;
                            }
                            else
                            {
                                this.mCBLoginBio.Checked = false;
                            }
                        }
                    }
                    // Card type and configuration are read only when IsAttivaLoginCodiceTessera is
                    // present. SalvaFileConfigStart always writes all three attributes together.
                    if (xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginCodiceTessera"))
                    {
                        string temp = xmlDoc.DocumentElement.GetAttribute("IsAttivaLoginCodiceTessera");
                        if (!string.IsNullOrEmpty(temp))
                        {
                            if (bool.TryParse(temp, out esito))
                            {
                                this.mCBLoginTesseraUtenti.Checked = esito;
                            }
                            else
                            {
                                this.mCBLoginTesseraUtenti.Checked = false;
                            }
                        }

                        // Stays EmulazioneTastiera when TipoCodiceTessera is missing or Enum.Parse
                        // fails. The switch below has no case for that value, so the configuration
                        // is then ignored.
                        EnumTipoCodiceTessera tipoCodiceTessera = EnumTipoCodiceTessera.EmulazioneTastiera;

                        if (xmlDoc.DocumentElement.HasAttribute("TipoCodiceTessera"))
                        {
                            temp = xmlDoc.DocumentElement.GetAttribute("TipoCodiceTessera");
                            if (!string.IsNullOrEmpty(temp))
                            {
                                try
                                {
                                    tipoCodiceTessera = (EnumTipoCodiceTessera)Enum.Parse(typeof(EnumTipoCodiceTessera), temp);
                                    this.mCBTipoCodiceTesseraUtenti.SelectedValue = tipoCodiceTessera;
                                }
                                catch { }
                            }
                        }

                        if (xmlDoc.DocumentElement.HasAttribute("ConfigurazioneCodiceTessera"))
                        {
                            string configurazioneCodiceTessera = xmlDoc.DocumentElement.GetAttribute("ConfigurazioneCodiceTessera");
                            if (!string.IsNullOrEmpty(configurazioneCodiceTessera))
                            {
                                switch (tipoCodiceTessera)
                                {
                                    case EnumTipoCodiceTessera.Addimat:
                                        // Addimat format: port|alwaysActive. "COM1|True" selects
                                        // COM1 and checks mCBLettoreSempreAttivoUtenti.
                                        string[] parametriAddimat = configurazioneCodiceTessera.Split('|');
                                        if (parametriAddimat.Length >= 1)
                                        {
                                            this.mCBCOMOrdercardUtenti.SelectedValue = parametriAddimat[0];
                                        }
                                        if (parametriAddimat.Length >= 2)
                                        {
                                            bool esitoincrementale = false;
                                            bool.TryParse(parametriAddimat[1], out esitoincrementale);
                                            this.mCBLettoreSempreAttivoUtenti.Checked = esitoincrementale;
                                        }
                                        break;
                                    case EnumTipoCodiceTessera.Ordercard:
                                        // For Ordercard the whole string is the port name, such as
                                        // "COM7".
                                        this.mCBCOMOrdercardUtenti.SelectedValue = configurazioneCodiceTessera;
                                        break;
                                    case EnumTipoCodiceTessera.RfidSerialeUSB:
                                        // RFID format: port, a comma, then the integer value of
                                        // the RFID type. A string without a comma makes temp1[1]
                                        // throw. The outer catch then skips everything below,
                                        // including the Clienti settings, style and language.
                                        string[] temp1 = configurazioneCodiceTessera.Split(',');
                                        this.mCBCOMOrdercardUtenti.SelectedValue = temp1[0];
                                        this.mCBTipoRFIDUtenti.Visible = false;
                                        this.mCBTipoRFIDUtenti.SelectedValue = (EnumTipoRFIDSerialeUSB)int.Parse(temp1[1]);
                                        break;
                                    case EnumTipoCodiceTessera.Personalizzato:
                                        // Personalizzato format:
                                        // assemblyPath|className|alwaysActive|parameters. For
                                        // "lib.dll|Lettore|False|abc" each part fills its own
                                        // field. A '|' inside the parameters makes extra parts,
                                        // and those are dropped.
                                        string[] parametriCustom = configurazioneCodiceTessera.Split('|');
                                        if (parametriCustom.Length >= 1)
                                        {
                                            this.mTBPathAssemblyUtenti.Text = parametriCustom[0];
                                        }
                                        if (parametriCustom.Length >= 2)
                                        {
                                            this.mTBNomeClasseUtenti.Text = parametriCustom[1];
                                        }
                                        if (parametriCustom.Length >= 3)
                                        {
                                            bool esitoincrementale = false;
                                            bool.TryParse(parametriCustom[2], out esitoincrementale);
                                            this.mCBLettoreSempreAttivoUtenti.Checked = esitoincrementale;
                                        }
                                        if (parametriCustom.Length >= 4)
                                        {
                                            this.mTBParametriUtenti.Text = parametriCustom[3];
                                        }
                                        break;
                                }
                            }
                        }

                        // Applies visibility for the restored type. It runs only when the
                        // attribute block exists, so otherwise the Utenti fields keep the layout
                        // Inizializza left.
                        this.GestioneCampiTessera();
                    }
                    // Same steps as the Utenti block, but against the Clienti controls and without
                    // an Addimat branch.
                    if (xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginCodiceTesseraClienti"))
                    {
                        string temp = xmlDoc.DocumentElement.GetAttribute("IsAttivaLoginCodiceTesseraClienti");
                        if (!string.IsNullOrEmpty(temp))
                        {
                            if (bool.TryParse(temp, out esito))
                            {
                                this.mCBLoginTesseraClienti.Checked = esito;
                            }
                            else
                            {
                                this.mCBLoginTesseraClienti.Checked = false;
                            }
                        }

                        EnumTipoCodiceTessera tipoCodiceTessera = EnumTipoCodiceTessera.EmulazioneTastiera;
                        if (xmlDoc.DocumentElement.HasAttribute("TipoCodiceTesseraClienti"))
                        {
                            temp = xmlDoc.DocumentElement.GetAttribute("TipoCodiceTesseraClienti");
                            if (!string.IsNullOrEmpty(temp))
                            {
                                try
                                {
                                    tipoCodiceTessera = (EnumTipoCodiceTessera)Enum.Parse(typeof(EnumTipoCodiceTessera), temp);
                                    this.mCBTipoCodiceTesseraClienti.SelectedValue = tipoCodiceTessera;
                                }
                                catch { }
                            }
                        }

                        if (xmlDoc.DocumentElement.HasAttribute("ConfigurazioneCodiceTesseraClienti"))
                        {
                            string configurazioneCodiceTessera = xmlDoc.DocumentElement.GetAttribute("ConfigurazioneCodiceTesseraClienti");
                            if (!string.IsNullOrEmpty(configurazioneCodiceTessera))
                            {
                                switch (tipoCodiceTessera)
                                {
                                    case EnumTipoCodiceTessera.Ordercard:
                                        this.mCBCOMOrdercardClienti.SelectedValue = configurazioneCodiceTessera;
                                        break;
                                    case EnumTipoCodiceTessera.RfidSerialeUSB:
                                        string[] temp1 = configurazioneCodiceTessera.Split(',');
                                        this.mCBCOMOrdercardClienti.SelectedValue = temp1[0];
                                        this.mCBTipoRFIDClienti.Visible = false;
                                        this.mCBTipoRFIDClienti.SelectedValue = (EnumTipoRFIDSerialeUSB)int.Parse(temp1[1]);
                                        break;
                                    case EnumTipoCodiceTessera.Personalizzato:
                                        string[] parametriCustom = configurazioneCodiceTessera.Split('|');
                                        if (parametriCustom.Length >= 1)
                                        {
                                            this.mTBPathAssemblyClienti.Text = parametriCustom[0];
                                        }
                                        if (parametriCustom.Length >= 2)
                                        {
                                            this.mTBNomeClasseClienti.Text = parametriCustom[1];
                                        }
                                        if (parametriCustom.Length >= 3)
                                        {
                                            bool esitoincrementale = false;
                                            bool.TryParse(parametriCustom[2], out esitoincrementale);
                                            this.mCBLettoreSempreAttivoClienti.Checked = esitoincrementale;
                                        }
                                        if (parametriCustom.Length >= 4)
                                        {
                                            this.mTBParametriClienti.Text = parametriCustom[3];
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // "1" to "3" select that style index, and any other non-empty value selects 0.
                    // A missing attribute leaves the current selection, which may still be -1
                    // after a language switch.
                    if (xmlDoc.DocumentElement.HasAttribute("StileTastiera"))
                    {
                        string temp = xmlDoc.DocumentElement.GetAttribute("StileTastiera");
                        if (!string.IsNullOrEmpty(temp))
                        {
                            if (temp == "1")
                            {
                                this.mCBStileTastiera.SelectedIndex = 1;
                            }
                            else if (temp == "2")
                            {
                                this.mCBStileTastiera.SelectedIndex = 2;
                            }
                            else if (temp == "3")
                            {
                                this.mCBStileTastiera.SelectedIndex = 3;
                            }
                            else
                            {
                                this.mCBStileTastiera.SelectedIndex = 0;
                            }
                        }
                    }
                    
                    // Defaults to index 0 (Italiano) before reading, so a missing or unrecognised
                    // code gives Italiano.
                    this.mCBLingua.SelectedIndex = 0;
                    if (xmlDoc.DocumentElement.HasAttribute("Lingua"))
                    {
                        string siglaLingua = xmlDoc.DocumentElement.GetAttribute("Lingua");
                        if (!string.IsNullOrEmpty(siglaLingua))
                        {
                            if (siglaLingua == LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.INGLESE))
                            {
                                this.mCBLingua.SelectedIndex = 1;
                            }
                            else if (siglaLingua == LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.SPAGNOLO))
                            {
                                this.mCBLingua.SelectedIndex = 2;
                            }
                            else if (siglaLingua == LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.PORTOGHESE))
                            {
                                this.mCBLingua.SelectedIndex = 3;
                            }
                            else if (siglaLingua == LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.FRANCESE))
                            {
                                this.mCBLingua.SelectedIndex = 4;
                            }
                            else if (siglaLingua == LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.TURCO))
                            {
                                this.mCBLingua.SelectedIndex = 5;
                            }
                            else if (siglaLingua == LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.TEDESCO))
                            {
                                this.mCBLingua.SelectedIndex = 6;
                            }
                        }
                    }

                    // Runs whenever remoting.config exists, whether or not any Clienti attributes
                    // were present.
                    this.GestioneCampiTesseraClienti();
                }
            }
            catch { }
            finally
            {
                this.mIsLetturaFileConfig = false;
            }
        }

        /// <summary>
        /// Writes the login options as attributes of the root of remoting.config and returns false
        /// on any exception. It does nothing when the file is missing. Every attribute is rewritten
        /// on each save, so the file always carries the full set afterwards.
        /// </summary>
        private bool SalvaFileConfigStart()
        {
            bool esito = true;
            try
            {
                string pathFileConfig = Path.Combine(this.GetPath(), "Remoting.config");

                if (File.Exists(pathFileConfig))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pathFileConfig);
                    XmlAttribute xmlAttribute;
                    if (!xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginBiometrico"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("IsAttivaLoginBiometrico");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    xmlDoc.DocumentElement.SetAttribute("IsAttivaLoginBiometrico", this.mCBLoginBio.Checked.ToString());

                    if (!xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginCodiceTessera"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("IsAttivaLoginCodiceTessera");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    xmlDoc.DocumentElement.SetAttribute("IsAttivaLoginCodiceTessera", this.mCBLoginTesseraUtenti.Checked.ToString());

                    if (!xmlDoc.DocumentElement.HasAttribute("TipoCodiceTessera"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("TipoCodiceTessera");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    // The type is stored by enum name, which LeggiFileConfigStart reads back with
                    // Enum.Parse.
                    xmlDoc.DocumentElement.SetAttribute("TipoCodiceTessera", ((EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraUtenti.SelectedValue).ToString());

                    if (!xmlDoc.DocumentElement.HasAttribute("ConfigurazioneCodiceTessera"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("ConfigurazioneCodiceTessera");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    // Builds the inverse of the formats LeggiFileConfigStart parses.
                    // EmulazioneTastiera gives an empty string, Addimat gives "COM1|True",
                    // Ordercard gives "COM7", RFID gives the port, a comma and the integer RFID
                    // type, and Personalizzato gives four parts joined by '|'.
                    string configurazioneCodiceTessera = string.Empty;
                    switch ((EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraUtenti.SelectedValue)
                    {
                        case EnumTipoCodiceTessera.Addimat:
                            // SelectedValue.ToString needs a selection in the COM combo. The
                            // "none" entry yields an empty port part.
                            configurazioneCodiceTessera = mCBCOMOrdercardUtenti.SelectedValue.ToString() + "|" + mCBLettoreSempreAttivoUtenti.Checked.ToString();
                            break;
                        case EnumTipoCodiceTessera.Ordercard:
                            configurazioneCodiceTessera = mCBCOMOrdercardUtenti.SelectedValue.ToString();
                            break;
                        case EnumTipoCodiceTessera.RfidSerialeUSB:
                            configurazioneCodiceTessera = mCBCOMOrdercardUtenti.SelectedValue.ToString() + "," + ((int)mCBTipoRFIDUtenti.SelectedValue).ToString();
                            xmlDoc.DocumentElement.SetAttribute("ConfigurazioneCodiceTessera", configurazioneCodiceTessera);
                            break;
                        case EnumTipoCodiceTessera.Personalizzato:
                            configurazioneCodiceTessera = mTBPathAssemblyUtenti.Text + "|" + mTBNomeClasseUtenti.Text + "|" + mCBLettoreSempreAttivoUtenti.Checked.ToString() + "|" + mTBParametriUtenti.Text;
                            break;
                    }
                    xmlDoc.DocumentElement.SetAttribute("ConfigurazioneCodiceTessera", configurazioneCodiceTessera);

                    if (!xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginCodiceTesseraClienti"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("IsAttivaLoginCodiceTesseraClienti");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    xmlDoc.DocumentElement.SetAttribute("IsAttivaLoginCodiceTesseraClienti", this.mCBLoginTesseraClienti.Checked.ToString());

                    if (!xmlDoc.DocumentElement.HasAttribute("TipoCodiceTesseraClienti"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("TipoCodiceTesseraClienti");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    xmlDoc.DocumentElement.SetAttribute("TipoCodiceTesseraClienti", ((EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraClienti.SelectedValue).ToString());

                    if (!xmlDoc.DocumentElement.HasAttribute("ConfigurazioneCodiceTesseraClienti"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("ConfigurazioneCodiceTesseraClienti");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    // Reset so that a Clienti type with no case here, such as EmulazioneTastiera,
                    // saves an empty configuration instead of the Utenti value.
                    configurazioneCodiceTessera = string.Empty;
                    switch ((EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraClienti.SelectedValue)
                    {
                        case EnumTipoCodiceTessera.Ordercard:
                            configurazioneCodiceTessera = mCBCOMOrdercardClienti.SelectedValue.ToString();
                            break;
                        case EnumTipoCodiceTessera.RfidSerialeUSB:
                            configurazioneCodiceTessera = mCBCOMOrdercardClienti.SelectedValue.ToString() + "," + ((int)mCBTipoRFIDClienti.SelectedValue).ToString();
                            xmlDoc.DocumentElement.SetAttribute("ConfigurazioneCodiceTesseraClienti", configurazioneCodiceTessera);
                            break;
                        case EnumTipoCodiceTessera.Personalizzato:
                            configurazioneCodiceTessera = mTBPathAssemblyClienti.Text + "|" + mTBNomeClasseClienti.Text + "|" + mCBLettoreSempreAttivoClienti.Checked.ToString() + "|" + mTBParametriClienti.Text;
                            break;
                    }
                    xmlDoc.DocumentElement.SetAttribute("ConfigurazioneCodiceTesseraClienti", configurazioneCodiceTessera);

                    if (!xmlDoc.DocumentElement.HasAttribute("StileTastiera"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("StileTastiera");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    // Selection index -1 or 0 both save "0".
                    string stile = "0";
                    if (this.mCBStileTastiera.SelectedIndex == 1)
                    {
                        stile = "1";
                    }
                    else if (this.mCBStileTastiera.SelectedIndex == 2)
                    {
                        stile = "2";
                    }
                    else if (this.mCBStileTastiera.SelectedIndex == 3)
                    {
                        stile = "3";
                    }
                    xmlDoc.DocumentElement.SetAttribute("StileTastiera", stile);

                    if (!xmlDoc.DocumentElement.HasAttribute("Lingua"))
                    {
                        xmlAttribute = xmlDoc.CreateAttribute("Lingua");
                        xmlDoc.DocumentElement.Attributes.Append(xmlAttribute);
                    }
                    // Starts with the Italiano code, so any index outside 1 to 6 saves Italian.
                    string siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.ITALIANO);
                    if (this.mCBLingua.SelectedIndex == 1)
                    {
                        siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.INGLESE);
                    }
                    else if (this.mCBLingua.SelectedIndex == 2)
                    {
                        siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.SPAGNOLO);
                    }
                    else if (this.mCBLingua.SelectedIndex == 3)
                    {
                        siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.PORTOGHESE);
                    }
                    else if (this.mCBLingua.SelectedIndex == 4)
                    {
                        siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.FRANCESE);
                    }
                    else if (this.mCBLingua.SelectedIndex == 5)
                    {
                        siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.TURCO);
                    }
                    else if (this.mCBLingua.SelectedIndex == 6)
                    {
                        siglaLingua = LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(Lingua.TEDESCO);
                    }
                    xmlDoc.DocumentElement.SetAttribute("Lingua", siglaLingua);
                    
                    xmlDoc.Save(pathFileConfig);
                }
            }
            catch
            {
                esito = false;
            }

            return esito;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by user action, not by setting SelectedValue in
        /// code. Restored values therefore reach GestioneCampiTessera through the explicit call in
        /// LeggiFileConfigStart instead.
        /// </summary>
        private void mCBTipoCodiceTessera_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.GestioneCampiTessera();
        }

        /// <summary>
        /// Enables the type combo and port controls only while Utenti card login is checked. It
        /// then shows the fields that the selected type uses. On a user-driven change it also sets
        /// the default port: COM7 for Ordercard and COM1 for Addimat and RFID. The RFID type combo
        /// is hidden in every case.
        /// </summary>
        private void GestioneCampiTessera()
        {
            if (!this.mCBLoginTesseraUtenti.Checked)
            {
                this.mCBTipoCodiceTesseraUtenti.Enabled = false;
                this.mLabelOrdercardUtenti.Enabled = false;
                this.mCBCOMOrdercardUtenti.Enabled = false;
            }
            else
            {
                this.mCBTipoCodiceTesseraUtenti.Enabled = true;
                this.mLabelOrdercardUtenti.Enabled = true;
                this.mCBCOMOrdercardUtenti.Enabled = true;
            }

            switch ((EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraUtenti.SelectedValue)
            {
                case EnumTipoCodiceTessera.EmulazioneTastiera:
                    this.mLabelOrdercardUtenti.Visible = false;
                    this.mCBCOMOrdercardUtenti.Visible = false;
                    this.mCBTipoRFIDUtenti.Visible = false;
                    this.mLPathAssemblyUtenti.Visible = false;
                    this.mTBPathAssemblyUtenti.Visible = false;
                    this.mLClasseUtenti.Visible = false;
                    this.mTBNomeClasseUtenti.Visible = false;
                    this.mLParametriUtenti.Visible = false;
                    this.mTBParametriUtenti.Visible = false;
                    this.mCBLettoreSempreAttivoUtenti.Visible = false;
                    break;
                case EnumTipoCodiceTessera.Ordercard:
                    this.mLabelOrdercardUtenti.Visible = true;
                    this.mCBCOMOrdercardUtenti.Visible = true;
                    this.mCBTipoRFIDUtenti.Visible = false;
                    if (!this.mIsLetturaFileConfig)
                    {
                        this.mCBCOMOrdercardUtenti.SelectedValue = "COM7";
                    }
                    this.mLPathAssemblyUtenti.Visible = false;
                    this.mTBPathAssemblyUtenti.Visible = false;
                    this.mLClasseUtenti.Visible = false;
                    this.mTBNomeClasseUtenti.Visible = false;
                    this.mLParametriUtenti.Visible = false;
                    this.mTBParametriUtenti.Visible = false;
                    this.mCBLettoreSempreAttivoUtenti.Visible = false;
                    break;
                case EnumTipoCodiceTessera.Addimat:
                    this.mLabelOrdercardUtenti.Visible = true;
                    this.mCBCOMOrdercardUtenti.Visible = true;
                    this.mCBTipoRFIDUtenti.Visible = false;
                    if (!this.mIsLetturaFileConfig)
                    {
                        this.mCBCOMOrdercardUtenti.SelectedValue = "COM1";
                    }
                    this.mLPathAssemblyUtenti.Visible = false;
                    this.mTBPathAssemblyUtenti.Visible = false;
                    this.mLClasseUtenti.Visible = false;
                    this.mTBNomeClasseUtenti.Visible = false;
                    this.mLParametriUtenti.Visible = false;
                    this.mTBParametriUtenti.Visible = false;
                    this.mCBLettoreSempreAttivoUtenti.Visible = true;
                    break;
                case EnumTipoCodiceTessera.RfidSerialeUSB:
                    this.mLabelOrdercardUtenti.Visible = true;
                    this.mCBCOMOrdercardUtenti.Visible = true;
                    this.mCBTipoRFIDUtenti.Visible = false;
                    if (!this.mIsLetturaFileConfig)
                    {
                        this.mCBCOMOrdercardUtenti.SelectedValue = "COM1";
                    }
                    this.mLPathAssemblyUtenti.Visible = false;
                    this.mTBPathAssemblyUtenti.Visible = false;
                    this.mLClasseUtenti.Visible = false;
                    this.mTBNomeClasseUtenti.Visible = false;
                    this.mLParametriUtenti.Visible = false;
                    this.mTBParametriUtenti.Visible = false;
                    this.mCBLettoreSempreAttivoUtenti.Visible = false;
                    break;
                case EnumTipoCodiceTessera.Personalizzato:
                    this.mLabelOrdercardUtenti.Visible = false;
                    this.mCBCOMOrdercardUtenti.Visible = false;
                    this.mCBTipoRFIDUtenti.Visible = false;
                    this.mLPathAssemblyUtenti.Visible = true;
                    this.mTBPathAssemblyUtenti.Visible = true;
                    this.mLClasseUtenti.Visible = true;
                    this.mTBNomeClasseUtenti.Visible = true;
                    this.mLParametriUtenti.Visible = true;
                    this.mTBParametriUtenti.Visible = true;
                    this.mCBLettoreSempreAttivoUtenti.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Checking or unchecking Utenti card login re-runs the enable and visibility logic. During
        /// LeggiFileConfigStart this happens with mIsLetturaFileConfig set.
        /// </summary>
        private void mCBLoginTessera_CheckedChanged(object sender, EventArgs e)
        {
            this.GestioneCampiTessera();
        }

        private void mCBTipoCodiceTesseraClienti_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.GestioneCampiTesseraClienti();
        }

        /// <summary>
        /// Clienti counterpart of GestioneCampiTessera, with the same enable rule and port
        /// defaults. It has no Addimat branch, so that value leaves the current visibility
        /// unchanged.
        /// </summary>
        private void GestioneCampiTesseraClienti()
        {
            if (!this.mCBLoginTesseraClienti.Checked)
            {
                this.mCBTipoCodiceTesseraClienti.Enabled = false;
                this.mLabelOrdercardClienti.Enabled = false;
                this.mCBCOMOrdercardClienti.Enabled = false;
            }
            else
            {
                this.mCBTipoCodiceTesseraClienti.Enabled = true;
                this.mLabelOrdercardClienti.Enabled = true;
                this.mCBCOMOrdercardClienti.Enabled = true;
            }

            switch ((EnumTipoCodiceTessera)this.mCBTipoCodiceTesseraClienti.SelectedValue)
            {
                case EnumTipoCodiceTessera.EmulazioneTastiera:
                    this.mLabelOrdercardClienti.Visible = false;
                    this.mCBCOMOrdercardClienti.Visible = false;
                    this.mCBTipoRFIDClienti.Visible = false;
                    this.mLPathAssemblyClienti.Visible = false;
                    this.mTBPathAssemblyClienti.Visible = false;
                    this.mLClasseClienti.Visible = false;
                    this.mTBNomeClasseClienti.Visible = false;
                    this.mLParametriClienti.Visible = false;
                    this.mTBParametriClienti.Visible = false;
                    this.mCBLettoreSempreAttivoClienti.Visible = false;
                    break;
                case EnumTipoCodiceTessera.Ordercard:
                    this.mLabelOrdercardClienti.Visible = true;
                    this.mCBCOMOrdercardClienti.Visible = true;
                    this.mCBTipoRFIDClienti.Visible = false;
                    if (!this.mIsLetturaFileConfig)
                    {
                        this.mCBCOMOrdercardClienti.SelectedValue = "COM7";
                    }
                    this.mLPathAssemblyClienti.Visible = false;
                    this.mTBPathAssemblyClienti.Visible = false;
                    this.mLClasseClienti.Visible = false;
                    this.mTBNomeClasseClienti.Visible = false;
                    this.mLParametriClienti.Visible = false;
                    this.mTBParametriClienti.Visible = false;
                    this.mCBLettoreSempreAttivoClienti.Visible = false;
                    break;
                case EnumTipoCodiceTessera.RfidSerialeUSB:
                    this.mLabelOrdercardClienti.Visible = true;
                    this.mCBCOMOrdercardClienti.Visible = true;
                    this.mCBTipoRFIDClienti.Visible = false;
                    if (!this.mIsLetturaFileConfig)
                    {
                        this.mCBCOMOrdercardClienti.SelectedValue = "COM1";
                    }
                    this.mLPathAssemblyClienti.Visible = false;
                    this.mTBPathAssemblyClienti.Visible = false;
                    this.mLClasseClienti.Visible = false;
                    this.mTBNomeClasseClienti.Visible = false;
                    this.mLParametriClienti.Visible = false;
                    this.mTBParametriClienti.Visible = false;
                    this.mCBLettoreSempreAttivoClienti.Visible = false;
                    break;
                case EnumTipoCodiceTessera.Personalizzato:
                    this.mLabelOrdercardClienti.Visible = false;
                    this.mCBCOMOrdercardClienti.Visible = false;
                    this.mCBTipoRFIDClienti.Visible = false;
                    this.mLPathAssemblyClienti.Visible = true;
                    this.mTBPathAssemblyClienti.Visible = true;
                    this.mLClasseClienti.Visible = true;
                    this.mTBNomeClasseClienti.Visible = true;
                    this.mLParametriClienti.Visible = true;
                    this.mTBParametriClienti.Visible = true;
                    this.mCBLettoreSempreAttivoClienti.Visible = true;
                    break;
            }
        }

        private void mCBLoginTesseraClienti_CheckedChanged(object sender, EventArgs e)
        {
            this.GestioneCampiTesseraClienti();
        }

        /// <summary>
        /// Both radios sit in the same container, so checking either one clears the other and
        /// raises this event. One handler is enough for both transitions.
        /// </summary>
        private void mRBPassepartout_CheckedChanged(object sender, EventArgs e)
        {
            AggiornaInterfaccia();
        }

        /// <summary>
        /// In local mode, address and port are shown, and the channel too when isVediTuttiCanali is
        /// set; the address and port boxes plus the name must be non-empty to add. In the other mode
        /// the name label becomes Dominio, the other inputs are hidden, only a name is needed, and
        /// mBMexal appears when mIsVisualizzaMexal is set.
        /// </summary>
        private void AggiornaInterfaccia()
        {
            if (mRBServerLocale.Checked)
            {
                LNome.Text = Multilingua.GetRisorsa("Nome");
                LIndirizzo.Visible = true;
                TBIndirizzo.Visible = true;
                mLCanale.Visible = isVediTuttiCanali;
                mCBCanale.Visible = isVediTuttiCanali;
                LPorta.Visible = true;
                TBPorta.Visible = true;

                if (TBNome.Text != string.Empty && TBIndirizzo.Text != string.Empty && TBPorta.Text != string.Empty)
                {
                    BAggiungi.Enabled = true;
                }
                else
                {
                    BAggiungi.Enabled = false;
                }

                mBMexal.Visible = false;
            }
            else
            {
                LNome.Text = Multilingua.GetRisorsa("Dominio");
                LIndirizzo.Visible = false;
                TBIndirizzo.Visible = false;
                mLCanale.Visible = false;
                mCBCanale.Visible = false;
                LPorta.Visible = false;
                TBPorta.Visible = false;

                if (TBNome.Text != string.Empty)
                {
                    BAggiungi.Enabled = true;
                }
                else
                {
                    BAggiungi.Enabled = false;
                }

                mBMexal.Visible = mIsVisualizzaMexal;
            }
        }

        /// <summary>
        /// Shows FormParametriMexal modally and copies its four values however the dialog was
        /// closed. They are used by the next Live row added.
        /// </summary>
        private void mBMexal_Click(object sender, EventArgs e)
        {
            FormParametriMexal parametriMexal = new FormParametriMexal();
            parametriMexal.ShowDialog(this);

            this.mParametriMexal.Utente = parametriMexal.Utente;
            this.mParametriMexal.Password = parametriMexal.Password;
            this.mParametriMexal.Azienda = parametriMexal.Azienda;
            this.mParametriMexal.Anno = parametriMexal.Anno;
            parametriMexal.Dispose();
        }

        /// <summary>
        /// Edits the credentials of one existing row through the same dialog. The (string) casts
        /// need the cells to hold strings or null. Values are written back however the dialog
        /// closed, and reach disk only on the next BFine_Click.
        /// </summary>
        private void c1FlexGrid1_CellButtonClick(object sender, RowColEventArgs e)
        {
            FormParametriMexal parametriMexal = new FormParametriMexal();
            parametriMexal.Utente = (string)c1FlexGrid1[e.Row, "UtenteMxl"];
            parametriMexal.Password = (string)c1FlexGrid1[e.Row, "PasswordMxl"];
            parametriMexal.Azienda = (string)c1FlexGrid1[e.Row, "AziendaMxl"];
            parametriMexal.Anno = (string)c1FlexGrid1[e.Row, "AnnoMxl"];

            parametriMexal.ShowDialog(this);

            c1FlexGrid1[e.Row, "UtenteMxl"] = parametriMexal.Utente;
            c1FlexGrid1[e.Row, "PasswordMxl"] = parametriMexal.Password;
            c1FlexGrid1[e.Row, "AziendaMxl"] = parametriMexal.Azienda;
            c1FlexGrid1[e.Row, "AnnoMxl"] = parametriMexal.Anno;
            parametriMexal.Dispose();
        }
    }
}
