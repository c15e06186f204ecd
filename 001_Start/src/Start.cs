/*
 * Starts a client application after the user logs in, first bringing the local client files up to
 * date from a remote version manager reached over remoting. Main reads appSettings and a remoting
 * XML channel list. It then either shows a login window or, when relaunched by itself, takes the
 * same values from positional arguments. It compares local versions with those reported by the
 * server or by a repository parameter table, and refreshes files from a cached archive, from
 * per-file server zips or from a repository zip. Files marked not overwritable are written as
 * name.new and swapped in on a self-restart, and InstallLog.xml carries the outcome of the last
 * unpack into the next start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Configuration;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.Reflection;
using System.Xml.Linq;
using System.Globalization;
using System.Security.Cryptography;
using ComFacadeGUI;
using ComFacadeGUI.Starter;
using System.Resources;
using System.Diagnostics.Eventing.Reader;
using Compressione.Zip;

namespace Start
{
    /// <summary>
    /// Holds the whole startup sequence as static members; the only shared state is the cached
    /// icon, and the shared files on disk are the temp folders, the cached client archives and
    /// InstallLog.xml.
    /// </summary>
    public class Start
    {
        #region Costanti
        /// <summary>
        /// Archive that, when present in a target folder, is unpacked after each client unpack; its
        /// entries keep their relative folders instead of being flattened.
        /// </summary>
        private const string NomeFileLingueZip = "language.zip";            
        /// <summary>
        /// Prefix and extension of the cached client archives, combined as
        /// Clients\Client_4.2.17.cli for client version 4.2.17 (folder name from
        /// DirectoryClientCompressi).
        /// </summary>
        private const string PrefissoNomiClientCompressi = "Client";
        private const string EstensioneClientCompresso = "cli";
        /// <summary>
        /// Key under which the version dictionaries report the launcher's own version, and the key
        /// RichiediFileClient uses when asked about the launcher.
        /// </summary>
        private const string NomeFileStart = "Start.exe";
        /// <summary>
        /// Helper started after a new launcher has been unpacked; Main also needs it on disk before
        /// attempting any self-update.
        /// </summary>
        private const string NomeFileStartUpdater = "StartUpdater.exe";
        /// <summary>
        /// Scratch folders for repository downloads; both are deleted recursively near the end of
        /// Main whatever the update outcome.
        /// </summary>
        private const string NomeCartellaTempStart = "tempStart";
        private const string NomeCartellaTempClient = "tempClient";
        #endregion

        #region Colonne xml remoting
        /// <summary>
        /// Besides naming a column, ColonnaNome is read as the appSettings key for the product name
        /// shown in the "already running" prompt and returned by GetName.
        /// </summary>
        public const string ColonnaNome = "Nome";
        public const string ColonnaOrdine = "Ordine";
        public const string ColonnaUrl = "Url";
        public const string ColonnaIsDebug = "IsDebug";
        public const string ColonnaLive = "Live";
        public const string ColonnaDominio = "Dominio";
        #endregion

        #region Files da aggiornare in caso di biometrico e IdentifyDevice inserito
        /// <summary>
        /// Added to the not-overwritable list when UsaPalmSecure is true; CheckFileName then writes
        /// any of these that already exist as name.new, swapped in on the next launch with
        /// arguments.
        /// </summary>
        private static List<string> FilesBiometrico = new List<string> {"F3BC4BSP.DAT"
                                                                       ,"F3BC4BSP.DLL"
                                                                       ,"F3BC4CAP.DLL"
                                                                       ,"F3BC4COM.DLL"
                                                                       ,"F3BC4FRM.DLL"
                                                                       ,"F3BC4MAT.DLL"
                                                                       ,"PvAPI.INI"
                                                                       ,"PvFw.dll"
                                                                       ,"selvevikComFacGui.dll"
                                                                       ,"TipiGui.dll"
                                                                       ,"TipiGuiBio.dll"
                                                                       ,"Utility.dll"
                                                                       ,"WrapperBiometrico.dll"                                                                       
        };
        /// <summary>
        /// Same role as FilesBiometrico for UsaCodiceTessera; Utility.dll is in both lists, so with
        /// both flags on it appears twice, and the swap loop and CheckFileName act on it at its
        /// first occurrence.
        /// </summary>
        private static List<string> FilesIdentifyDevice = new List<string> {"IdentifyDeviceLib.dll"
                                                                            , "Utility.dll"
                                                                            , "evvovex2.dll"
                                                                            , "evvovex.dll"
        };
        
        #endregion

        /// <summary>
        /// Lazily filled by GetIcon; stays null while icona.ico is absent, so each later call
        /// checks the file again.
        /// </summary>
        private static System.Drawing.Icon mIcona;

        /// <summary>
        /// Drives the whole run: settings, single-instance prompt, channel list, login or argument
        /// parsing, self-update, client update, optional installer hook, then either starting the
        /// client or restarting this executable with 19 arguments.
        /// </summary>
        [STAThread]
        static void Main(string[] parametri)
        {            
            // Any exception not handled by an inner block lands in the final catch, which closes
            // the progress windows and shows a generic error.
            try
            {
                //riceve questi valori dalla maschera di login, o da chiamate esterne al start.
                string urlServer = "";
                string username = "";
                string password = "";
                string dominio = "";
                bool isAttivaLoginBiometrica = false;
                bool isAttivaCodiceTessera = false;
                bool isAttivaCodiceTesseraClienti = false;
                TipoLogin tipoLoginEffettuata = TipoLogin.UtentePassword;
                //campo binario nel primo caso, campo stringa negli altri casi
                string valoreBinarioStringa = string.Empty;
                string codiceTessera = string.Empty;
                string tipoLoginCodiceTessera = string.Empty;
                string configurazioneCodiceTessera = string.Empty;                                
                string tipoLoginCodiceTesseraClienti = string.Empty;
                string configurazioneCodiceTesseraClienti = string.Empty;
                string stileTastiera="0";
                // Predesk endpoint used to resolve live channels; config can replace it, and a
                // non-empty server URL typed in the login window replaces it again after login.
                string urlPredesk = "https://start-horeca.lanrotia.cloud/waspservice.aspx";
                ModalitaPredesk modalitaPredesk = ModalitaPredesk.Horeca;
                string tokenLive = string.Empty;
                string lingua = string.Empty;
                string nome = string.Empty;
                // Defaults used when the matching appSettings key is absent; a key that is present
                // but empty aborts startup with the config-read error instead of falling back.
                string nomeAssemblyApplicazione = "Applicazione.exe";
                string nomeClasseApplicazione = "Applicazione.FinestraApplicazione";                                
                string nomeFileCartellaLocale = "Clients";
                string nomeFileInstallatore = "Installatore.dll";
                string nomeClasseInstallatore = "Installatore.Installatore";
                string nomeMetodoInstallatore = "Setup";
                string utenteMxl = string.Empty;
                string passwordMxl = string.Empty;
                string aziendaMxl = string.Empty;
                string annoMxl = string.Empty;
                // Flags read from appSettings; usaPalmSecure and usaCodiceTessera decide both the
                // not-overwritable list and whether an update ends in a self-restart.
                bool opzioniConnessione = false;
                bool tastieraOnScreen = false;
                bool usaPalmSecure = false; // per biometrico via disco        
                bool usaCodiceTessera = false; // per codici tessera
                
                // Read before anything is unpacked, so it reflects whether the previous run's
                // unpack succeeded; false makes the client count as outdated even when its version
                // matches.
                bool isDllOk = IsDllOk();

                //legge parametri da xml remoting
                List<global::Start.Configurazione.CanaleRemoto> listaServer;
                                                
                //shortlogin
                bool isRiavviaApplicazione = false;
                // Set when the arguments are taken as a relaunch; that path skips the login window
                // and the whole update block.
                bool isAvvioConParametri = false;
                // Passed unchanged to FinestraLogin; tokenLogin stays null in this method.
                bool isShortLogin = true;
                bool isDebug = false;
                byte[] tokenLogin = null;
                string nomeProdotto = "Lanrotia";
                // Chosen after connecting: true selects repository downloads through temp folders,
                // false selects direct zip requests to the version manager.
                bool isScaricaFileRepository = false;

                // Without the config file ConfigurationManager just returns no settings, so its
                // presence is checked explicitly before any value is read.
                if (!File.Exists(Application.StartupPath + "\\Start.exe.config"))
                {
                    MessageBox.Show(global::Start.Properties.Resources.ErrNoFileConfig, global::Start.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                //recupero impostazioni
                foreach (object obj in ConfigurationManager.AppSettings)
                {
                    // Enumerating AppSettings yields key names; each case re-reads its value by
                    // key, and keys with no case are ignored.
                    string nomeKey = obj.ToString();
                    switch (nomeKey)
                    {
                        // The six name settings below share one rule: present means non-empty,
                        // otherwise the config-read exception goes to the outer catch.
                        case "NomeAssemblyApplicazione":
                            nomeAssemblyApplicazione = ConfigurationManager.AppSettings["NomeAssemblyApplicazione"];
                            if (string.IsNullOrEmpty(nomeAssemblyApplicazione))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        case "NomeClasseApplicazione":
                            nomeClasseApplicazione = ConfigurationManager.AppSettings["NomeClasseApplicazione"];
                            if (string.IsNullOrEmpty(nomeClasseApplicazione))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;                        
                        case "DirectoryClientCompressi":
                            nomeFileCartellaLocale = ConfigurationManager.AppSettings["DirectoryClientCompressi"];
                            if (string.IsNullOrEmpty(nomeFileCartellaLocale))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        case "NomeFileInstallatore":
                            nomeFileInstallatore = ConfigurationManager.AppSettings["NomeFileInstallatore"];
                            if (string.IsNullOrEmpty(nomeFileInstallatore))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        case "NomeClasseInstallatore":
                            nomeClasseInstallatore = ConfigurationManager.AppSettings["NomeClasseInstallatore"];
                            if (string.IsNullOrEmpty(nomeClasseInstallatore))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        case "NomeMetodoInstallatore":
                            nomeMetodoInstallatore = ConfigurationManager.AppSettings["NomeMetodoInstallatore"];
                            if (string.IsNullOrEmpty(nomeMetodoInstallatore))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        #region Visualizzazione opzioni di connessione
                        // Boolean settings must parse as true or false, case-insensitively; any
                        // other text such as "1" aborts startup with the config-read error.
                        case "OpzioniConnessione":
                            if (!bool.TryParse(ConfigurationManager.AppSettings["OpzioniConnessione"], out opzioniConnessione))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        #endregion
                        #region Visualizzazione tastiera on screen
                        case "TastieraOnScreen":
                            if (!bool.TryParse(ConfigurationManager.AppSettings["TastieraOnScreen"], out tastieraOnScreen))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        #endregion
                        #region Usa palm secure
                        case "UsaPalmSecure":
                            if (!bool.TryParse(ConfigurationManager.AppSettings["UsaPalmSecure"], out usaPalmSecure))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        #endregion
                        #region Usa codice tessera
                        case "UsaCodiceTessera":
                            if (!bool.TryParse(ConfigurationManager.AppSettings["UsaCodiceTessera"], out usaCodiceTessera))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        #endregion
                        #region StileTastiera
                        // An empty value falls back to keyboard style "0".
                        case "StileTastiera":
                            stileTastiera = ConfigurationManager.AppSettings["StileTastiera"];
                            if (string.IsNullOrEmpty(stileTastiera))
                            {
                                stileTastiera = "0";
                            }
                            break;
                        #endregion
                        #region UrlPredesk
                        case "UrlPredesk":
                            urlPredesk = ConfigurationManager.AppSettings["UrlPredesk"];
                            if (string.IsNullOrEmpty(urlPredesk))
                            {
                                // An empty UrlPredesk setting falls back to the built-in endpoint
                                // rather than failing.
                                urlPredesk = "https://start-horeca.lanrotia.cloud/waspservice.aspx";
                            }
                            break;
                        #endregion
                        #region ModalitaPredesk
                        // Any integer is cast straight to the enum, so "2" becomes
                        // (ModalitaPredesk)2; empty or non-numeric text keeps Horeca without an
                        // error.
                        case "ModalitaPredesk":
                            string numModPreDesk = ConfigurationManager.AppSettings["ModalitaPredesk"];
                            int numMod;
                            if (!string.IsNullOrEmpty(numModPreDesk) && Int32.TryParse(numModPreDesk, out numMod))
                            {
                                modalitaPredesk = (ModalitaPredesk)numMod;
                            }
                            break;
                        #endregion
                        // Taken as is, even when empty; it is only formatted into the
                        // already-running prompt.
                        case ColonnaNome:
                            nomeProdotto = ConfigurationManager.AppSettings[ColonnaNome];                            
                            break;
                        #region Attiva log
                        // Unlike the other booleans, this one decides whether the file log is
                        // created at all.
                        case "AttivaLog":
                            if (!bool.TryParse(ConfigurationManager.AppSettings["AttivaLog"], out isDebug))
                            {
                                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileConfig);
                            }
                            break;
                        #endregion
                    }
                }

                // The log file is created under the startup folder only when AttivaLog is true.
                if (isDebug)
                {
                    Log.Crea(Application.StartupPath);
                }
                Log.Scrivi("### AVVIO ###");

                try
                {
                    // Looks for another process started from this folder with the client's file
                    // name; answering No ends startup, Yes continues alongside it.
                    Process processo = RunningInstance(nomeAssemblyApplicazione);                    
                    if (processo != null)
                    {
                        if (DialogResult.No == MessageBox.Show(String.Format(global::Start.Properties.Resources.MsgIstanzaPresente, nomeProdotto), global::Start.Properties.Resources.TitIstanzaPresente, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {                            
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {                    
                    // A failure of the check itself, for example when another process's module
                    // cannot be read, is logged to the Windows event log and startup continues.
                    EventLog.WriteEntry("Start", String.Format("Errore controllo processo Applicazione.exe: {0}", ex.ToString()), EventLogEntryType.Error);
                }

                string appPath = Application.StartupPath;                                
                // Folder where CompattaFiles stores one archive per client version and where the
                // cached-archive shortcut looks for it.
                string nomeCartellaClientCompressi = String.Format("{0}\\{1}", appPath, nomeFileCartellaLocale);

                // Names here are never overwritten in place while they exist; CheckFileName
                // redirects them to name.new.
                List<string> listaFilesNonSovrascrivibili = new List<string>();

                if (usaPalmSecure)
                {
                    listaFilesNonSovrascrivibili.AddRange(FilesBiometrico);                    
                }

                if (usaCodiceTessera)
                {
                    listaFilesNonSovrascrivibili.AddRange(FilesIdentifyDevice);
                }

                // Visual styles are enabled before the first form is created so every window picks
                // them up.
                Application.EnableVisualStyles();                
                Application.DoEvents();
                                
                listaServer = new List<global::Start.Configurazione.CanaleRemoto>();

                // stileTastiera and lingua are taken from the remoting file here; when the file or
                // attribute is missing they come back as "0" and empty.
                LeggiServer(ref listaServer, out stileTastiera, out lingua);

                // An unknown culture name is logged and the UI keeps the current culture.
                if (!string.IsNullOrEmpty(lingua))
                {
                    try
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(lingua);
                    }
                    catch (Exception ex)
                    {                        
                        EventLog.WriteEntry("Start", string.Format("Eccezione Impostazione lingua: {0}", ex.ToString()), EventLogEntryType.Error);
                    }
                }


                // With no channels and no manual connection options, the login window would offer
                // nothing, so startup ends here.
                if (listaServer.Count == 0 && !opzioniConnessione)
                {
                    FinestraEccezione.Show(global::Start.Properties.Resources.ErrFileRemoting, global::Start.Properties.Resources.Errore, false, false);                    
                    return;
                }

                // Arguments are honoured only when the not-overwritable list is non-empty;
                // otherwise they are ignored and the login window is shown. Pending swaps run
                // first: with Utility.dll.new present, Utility.dll is unlocked, deleted, and the
                // .new file renamed over it.
                if (parametri.Length != 0 && listaFilesNonSovrascrivibili.Count > 0)
                {
                    foreach (string file in listaFilesNonSovrascrivibili)
                    {
                        string pathCompletaFile = Path.Combine(appPath, file);
                        if (File.Exists(pathCompletaFile + ".new"))
                        {
                            if (File.Exists(pathCompletaFile))
                            {
                                // Attributes are reset first so a read-only file can be deleted
                                // and renamed over.
                                File.SetAttributes(pathCompletaFile, FileAttributes.Normal);
                                File.Delete(pathCompletaFile);
                            }
                            
                            File.SetAttributes(pathCompletaFile + ".new", FileAttributes.Normal);
                            File.Move(pathCompletaFile + ".new", pathCompletaFile);
                        }
                    }

                    // tutti i parametri già presenti            
                    nome = parametri[0];
                    // Positions 0 to 10 are required, and fewer arguments raise an index error
                    // caught by the outer handler; positions 11 to 18 are optional and keep their
                    // defaults. The order matches the array built before Riavvio.
                    urlServer = parametri[1];
                    username = parametri[2];
                    password = parametri[3];
                    // Convert.ToBoolean accepts the "True"/"False" text produced by bool.ToString
                    // when the array is built.
                    isAttivaLoginBiometrica = Convert.ToBoolean(parametri[4]);
                    // Parses the enum name written by TipoLogin.ToString, so a name that is not a
                    // defined member throws.
                    tipoLoginEffettuata = (TipoLogin)Enum.Parse(typeof(TipoLogin), parametri[5]);
                    valoreBinarioStringa = parametri[6];
                    isAttivaCodiceTessera = Convert.ToBoolean(parametri[7]);
                    codiceTessera = parametri[8];
                    tipoLoginCodiceTessera = parametri[9];
                    configurazioneCodiceTessera = parametri[10];
                    if (parametri.Length > 11)
                        isAttivaCodiceTesseraClienti = Convert.ToBoolean(parametri[11]);
                    if (parametri.Length > 12)
                        tipoLoginCodiceTesseraClienti = parametri[12];
                    if (parametri.Length > 13)
                        configurazioneCodiceTesseraClienti = parametri[13];
                    if (parametri.Length > 14)
                        tokenLive = parametri[14];
                    if (parametri.Length > 15)
                        utenteMxl = parametri[15];
                    if (parametri.Length > 16)
                        passwordMxl = parametri[16];
                    if (parametri.Length > 17)
                        aziendaMxl = parametri[17];
                    if (parametri.Length > 18)
                        annoMxl = parametri[18];

                    isAvvioConParametri = true;
                }

                // fl stays null on the relaunch path; the code that reads fl runs only when the
                // dialog result is OK, which that path never sets.
                FinestraLogin fl = null;
                DialogResult finestraLoginResult;
                if (!isAvvioConParametri)
                {
                    fl = new FinestraLogin(listaServer, opzioniConnessione, isShortLogin, tokenLogin);
                    Process kbs=null;                    
                    // The on-screen keyboard is a separate process placed below the login window,
                    // so the window's height plus 10 pixels and the style are passed as quoted
                    // arguments.
                    if (tastieraOnScreen)
                    {
                        try
                        {                            
                            Rectangle workingArea = System.Windows.Forms.Screen.GetWorkingArea(fl.Bounds);
                            // On working areas up to 768 pixels high the window moves to the top
                            // and is centred horizontally, e.g. width 1366 and form width 500 give
                            // Left 433.
                            if (workingArea.Height <= 768)
                            {
                                fl.StartPosition = FormStartPosition.Manual;
                                fl.Top = 0;
                                fl.Left = (workingArea.Width - fl.Width) / 2;
                            }                            
                        }
                        catch { }

                        try
                        {
                            kbs = new Process();
                            kbs.StartInfo.FileName = String.Format("{0}\\Tastiera.exe", appPath);
                            kbs.StartInfo.WorkingDirectory = appPath;
                            kbs.StartInfo.Arguments = String.Format("\"{0}\" \"{1}\"", fl.Height + 10, stileTastiera);
                            kbs.Start();
                        }
                        catch
                        {
                            kbs = null;
                        }
                    }
                    
                    // Blocks until the user confirms or cancels; any result other than OK ends
                    // Main without starting the client.
                    finestraLoginResult = fl.ShowDialog();                    

                    // The keyboard is killed once login is done; the 600 ms pause gives it time to
                    // exit before the update windows appear.
                    if (tastieraOnScreen)
                    {
                        try
                        {
                            if (kbs != null && !kbs.HasExited)
                                kbs.Kill();
                            Thread.Sleep(600);
                        }
                        catch
                        { }
                    }
                }
                else
                {                    
                    // Forcing Cancel skips the post-login update block, so a relaunch starts the
                    // client straight away with debug off and the values taken from the arguments.
                    finestraLoginResult = DialogResult.Cancel;
                    AvviaApplicazione(nome, username, password, isAttivaLoginBiometrica, valoreBinarioStringa, tipoLoginEffettuata, isAttivaCodiceTessera, codiceTessera, tipoLoginCodiceTessera, configurazioneCodiceTessera, isAttivaCodiceTesseraClienti, tipoLoginCodiceTesseraClienti, configurazioneCodiceTesseraClienti, appPath, nomeAssemblyApplicazione, urlServer, false, lingua, tokenLive, utenteMxl, passwordMxl, aziendaMxl, annoMxl);
                }

                // Copies every value chosen in the login window before the version check so the
                // client receives them later.
                if (finestraLoginResult == DialogResult.OK)
                {                    
                    urlServer = fl.UrlServer;
                    nome = fl.NomeServer;                    
                    tipoLoginEffettuata = fl.TipoLoginEffettuata;
                    isAttivaLoginBiometrica = fl.IsAttivaLoginBiometrica;
                    isAttivaCodiceTessera = fl.IsAttivaCodiceTessera;
                    tipoLoginCodiceTessera = fl.TipoLoginCodiceTessera;
                    configurazioneCodiceTessera = fl.ConfigurazioneCodiceTessera;
                    isAttivaCodiceTesseraClienti = fl.IsAttivaCodiceTesseraClienti;
                    tipoLoginCodiceTesseraClienti = fl.TipoLoginCodiceTesseraClienti;
                    configurazioneCodiceTesseraClienti = fl.ConfigurazioneCodiceTesseraClienti;                    
                    
                    // solo per connessione manuale
                    if (!string.IsNullOrEmpty(fl.UrlServer))
                        urlPredesk = fl.UrlServer;
                    
                    // A live channel has its server URL resolved through predesk, which is why an
                    // empty URL is accepted only when isLive is true.
                    bool isLive = fl.IsLive;

                    // Only the fields of the chosen login type are read; the others keep their
                    // defaults or argument values.
                    switch (fl.TipoLoginEffettuata)
                    {
                        case TipoLogin.UtentePassword:
                            username = fl.UserName;
                            password = fl.Password;
                            dominio = fl.Dominio;
                            utenteMxl = fl.UtenteXml;
                            passwordMxl = fl.PasswordMxl;
                            aziendaMxl = fl.AziendaMxl;
                            annoMxl = fl.AnnoMxl;
                            break;
                        // Biometric bytes are carried as Base64 text so they fit the argument
                        // list; when none were captured a message is shown and the flow continues
                        // with an empty string, which decodes to an empty byte array.
                        case TipoLogin.DatiBiometrici:
                            if (fl.DatiBiometrici != null)
                            {
                                valoreBinarioStringa = Convert.ToBase64String(fl.DatiBiometrici);
                            }
                            else
                            {
                                MessageBox.Show(global::Start.Properties.Resources.ErrDatiBiometriciVuoti, global::Start.Properties.Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case TipoLogin.CodiceTessera:
                            codiceTessera = fl.CodiceTessera;
                            break;
                        case TipoLogin.Token:
                            valoreBinarioStringa = Convert.ToBase64String(tokenLogin);
                            break;
                    }

                    #region Controlli

                    // Only an empty, non-null URL is rejected here.
                    if (!isLive && urlServer != null && urlServer == string.Empty)
                    {
                        FinestraEccezione.Show(global::Start.Properties.Resources.ErrUrlServer, global::Start.Properties.Resources.Errore, false, false);
                        return;
                    }
                    #endregion
                    
                    // Chiudi, which kills this process, is handed to the progress window as its
                    // close callback.
                    FormAggiornamento.Visualizza(new DelegateChiudi(Chiudi), lingua);

                    string versioneClientStringa = string.Empty;
                    string urlDataRepository = string.Empty;

                    // Any failure from here to the channel removal shows the connection error and,
                    // unless the login was by token, restarts Start with the original arguments.
                    try
                    {                        
                        bool isOkClient = true;
                        // indica se eseguire controllo del client da scaricare o meno
                        bool isEseguiControlloClientDaScaricare = false;
                        
                        // connessione al gestore delle versioni                        
                        IGestoreVersioni gv;                                                
                        // A live login first asks predesk for the real server URL and token,
                        // registers the channel for it, and makes a first call on the proxy.
                        if (isLive)
                        {                            
                            Configurazione.CanaleRemotoLive urlLive = Configurazione.PreDeskUtil.GetUrlLive(urlPredesk, dominio, username, password, modalitaPredesk);
                            urlDataRepository = UtilityStarter.RegistraCanaleClientGestoreVersioni(urlLive.Url);
                            urlServer = urlLive.Url;
                            gv = (IGestoreVersioni)Activator.GetObject(typeof(IGestoreVersioni), urlDataRepository);
                            gv.GetMessaggioBenvenuto("RICHIESTA MESSAGGIO BENVENUTO LANROTIA SELVEVIK");
                            tokenLive = urlLive.Token;
                        }
                        else
                        {                            
                            // For a listed or typed channel the URL is used directly to register
                            // the remoting channel and get the proxy.
                            urlDataRepository = UtilityStarter.RegistraCanaleClientGestoreVersioni(urlServer);
                            gv = (IGestoreVersioni)Activator.GetObject(typeof(IGestoreVersioni), urlDataRepository);
                        }                        
                        
                        // The running launcher's version, sent to the server in server mode and
                        // compared with the server's launcher version below.
                        Version versioneStart = Assembly.GetExecutingAssembly().GetName().Version;
                        // The server's RSA public key, used below to encrypt credentials before
                        // they are sent with file requests.
                        RSAParameters rsaParams = gv.GetChiavePubblica();

                        // Username and password are joined with a fixed separator and encrypted;
                        // card codes are encrypted alone; biometric and token logins send their
                        // decoded bytes. Any other login type leaves sLogin null.
                        byte[] sLogin = null;
                        switch (tipoLoginEffettuata)
                        {
                            case TipoLogin.UtentePassword:
                                sLogin = UtilityStarter.CriptaMessaggio(rsaParams, (username + "1%&6ym!-" + password));
                                break;
                            case TipoLogin.DatiBiometrici:
                                sLogin = Convert.FromBase64String(valoreBinarioStringa);
                                break;
                            case TipoLogin.CodiceTessera:
                                sLogin = UtilityStarter.CriptaMessaggio(rsaParams, codiceTessera);
                                break;
                            case TipoLogin.Token:
                                sLogin = Convert.FromBase64String(valoreBinarioStringa);
                                break;
                        }

                        try
                        {
                            // Repository mode is chosen when a parameter table comes back and
                            // either has no Esito entry or its Esito is "OK"; a null table or an
                            // exception keeps server mode.
                            Hashtable dataLive = UtilityLive.GetParametriLive(gv);
                            if (dataLive != null)
                            {
                                if(!dataLive.ContainsKey("Esito") || (dataLive.ContainsKey("Esito") && (string)dataLive["Esito"]=="OK" ))
                                    isScaricaFileRepository = true;
                            }                            
                        }
                        catch
                        {
                            isScaricaFileRepository = false;
                        }

                        //controllo versione 
                        try
                        {
                            // Self-update block; any exception inside it is only logged, so the
                            // client update still runs on the current launcher.
                            IDictionary dictVersioniClientStart = GetVersioniClientStart(gv, isScaricaFileRepository, versioneStart);
                                                        
                            Version versioneClientStart = dictVersioniClientStart[NomeFileStart] as Version;
                            // Riposiziono revision e build perchè non utilizzabili
                            versioneClientStart = new Version(versioneClientStart.Major,
                                versioneClientStart.Minor,
                                (versioneStart.Build<0 ? 0: versioneStart.Build),
                                (versioneStart.Revision<0) ? 0: versioneStart.Revision);

                            string fileNameStartUpdate = Path.Combine(appPath, NomeFileStartUpdater);

                            // A self-update also needs StartUpdater.exe already on disk; without
                            // it the launcher keeps running at its current version.
                            if (versioneClientStart != versioneStart && File.Exists(fileNameStartUpdate))
                            {
                                MessageBox.Show(global::Start.Properties.Resources.MsgAggiornamentoStart, global::Start.Properties.Resources.TitAggiornamentoStart, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                //boolean di scompattazione                              
                                bool isScompattazioneStartOK = false;
                                List<string> listaFilesClientStart = null;
                                try
                                {
                                    // In repository mode this is ClientStart.zip, already
                                    // downloaded into tempStart by RichiediFileClient; in server
                                    // mode it is requested with the login bytes.
                                    byte[] zipClientStart = GetZipClientStart(gv, isScaricaFileRepository, sLogin);

                                    MemoryStream streamClientStart = new MemoryStream(zipClientStart);
                                    // The dictionary keys are passed as the not-overwritable list,
                                    // so each listed file that already exists is unpacked as
                                    // name.new. StartUpdater.exe is taken off the list and deleted
                                    // first, so it is written under its own name.
                                    listaFilesClientStart = dictVersioniClientStart.Keys.OfType<string>().ToList();
                                    // elimino Startupdater perche scompattato da Start
                                    if (listaFilesClientStart.Contains(NomeFileStartUpdater))
                                    {
                                        listaFilesClientStart.Remove(NomeFileStartUpdater);

                                        if (File.Exists(fileNameStartUpdate))
                                            File.Delete(fileNameStartUpdate);
                                    }

                                    // Language files are unpacked too, and entry paths are
                                    // flattened as for client files.
                                    ScompattaFile(streamClientStart, appPath, listaFilesClientStart, true, false);

                                    isScompattazioneStartOK = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(String.Format(global::Start.Properties.Resources.ErrAggiornamentoStart, ex.ToString()), global::Start.Properties.Resources.TitAggiornamentoStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                if (isScompattazioneStartOK)
                                {
                                    try
                                    {
                                        //start updater
                                        Process processStart = new Process();
                                        processStart.StartInfo.FileName = String.Format("{0}\\{1}", appPath, NomeFileStartUpdater);
                                        processStart.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        // The files left pending are passed as one quoted,
                                        // comma-joined argument, e.g. "Start.exe,Utility.dll";
                                        // Main then returns so the updater can work on this
                                        // executable.
                                        processStart.StartInfo.Arguments = string.Format("\"{0}\"", string.Join(",", listaFilesClientStart.ToArray()));
                                        processStart.Start();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        // If the updater cannot start, the error is shown and the
                                        // client check continues with the current launcher.
                                        MessageBox.Show(String.Format(global::Start.Properties.Resources.ErrAvvioStartUpdater, ex.ToString()));
                                    }
                                }
                            }
                        }
                        catch (Exception exStart)
                        {
                            try
                            {
                                EventLog.WriteEntry("Start", string.Format("Eccezione aggiornamento start: {0}",exStart.ToString()), EventLogEntryType.Error);
                            }
                            catch { }
                        }


                        // The local client version is read only when the file exists and the last
                        // unpack succeeded; otherwise versioneApp stays null, which GetVersione
                        // turns into null and never matches.
                        string fileApp = string.Format("{0}\\{1}", appPath, nomeAssemblyApplicazione);
                        Version versioneApp = null;
                        if (File.Exists(fileApp) & isDllOk)
                        {
                            //accede solo se il file esite
                            versioneApp = AssemblyName.GetAssemblyName(fileApp).Version;
                        }

                        // Server mode sends the launcher version, while repository mode compares
                        // the local client version with the repository table.
                        IDictionary dictVersioniClient = GetVersioniClient(gv, isScaricaFileRepository, versioneStart, versioneApp);                        
                        
                        // A missing client entry means the answer does not describe the client, so
                        // it is reported as a protocol error.
                        Version versioneClient = dictVersioniClient[nomeAssemblyApplicazione] as Version;
                        if (versioneClient != null)
                        {
                            // Three-part text, e.g. 4.2.17; the revision is ignored in every
                            // comparison below.
                            versioneClientStringa = GetVersione(versioneClient);
                            // When the client file is missing locally, neither branch runs and
                            // isOkClient stays true, so everything is downloaded.
                            if (File.Exists(fileApp))
                            {                        

                                // A version mismatch or a failed previous unpack first tries the
                                // cached archive for the server's version before any download.
                                if (GetVersione(versioneApp) != versioneClientStringa || !isDllOk)
                                {                                    
                                    //controllo se esiste il file compresso
                                    string nomeFileClientCompresso = string.Format("{0}\\{1}_{2}.{3}", nomeCartellaClientCompressi, PrefissoNomiClientCompressi, GetVersione(versioneClient), EstensioneClientCompresso);
                                    if (File.Exists(nomeFileClientCompresso))
                                    {
                                        // The running client must be closed before its files are
                                        // replaced; if the user refuses, startup ends here.
                                        if (!CheckProcessiAttivi(nomeAssemblyApplicazione))
                                        {                                            
                                            FormAggiornamento.Chiudi();
                                            return;
                                        }

                                        Stream st = File.OpenRead(nomeFileClientCompresso);
                                        // The cached archive goes through the same
                                        // not-overwritable redirection as a download; clearing
                                        // isOkClient then skips the download block.
                                        ScompattaFile(st, appPath, listaFilesNonSovrascrivibili);
                                        st.Close();
                                        isOkClient = false;
                                    }

                                    // Recorded even when no cached archive exists; together with
                                    // isOkClient it decides whether the run ends in a
                                    // self-restart.
                                    isEseguiControlloClientDaScaricare = true;
                                }
                                else
                                {
                                    // il client locale è alla stessa versione del remoto;
                                    // controllo se tutti i files del client sono presenti anche sul locale
                                    isOkClient = false;

                                    // Versions match, so a download is forced only when some file
                                    // listed by the server is missing locally.
                                    foreach (DictionaryEntry fileEntry in dictVersioniClient)
                                    {                                        
                                        string nomeFile = fileEntry.Key.ToString();
                                        string percorsoCompletoFile = appPath + "\\" + nomeFile;

                                        if (!File.Exists(percorsoCompletoFile))
                                            {
                                                isOkClient = true;
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new Exception(global::Start.Properties.Resources.ErrProtocollo);
                        }


                        // Download block, reached when versions differed with no cached archive,
                        // files were missing, or the client itself was absent.
                        if (isOkClient)
                        {                                                        
                            if (!CheckProcessiAttivi(nomeAssemblyApplicazione))
                            {                                
                                FormAggiornamento.Chiudi();
                                return;
                            }

                            // In repository mode the files were already extracted to tempClient by
                            // RichiediFileClient and are moved into place here; existing protected
                            // files are diverted to name.new.
                            if (isScaricaFileRepository)
                            {
                                FormAggiornamento.Chiudi();
                                //viasibilizzo la finestra di scaricamento
                                FormScaricamento.Visualizza(dictVersioniClient.Count+1, lingua);                                
                                //scompatto tutti i file
                                string tempClient = Path.Combine(Application.StartupPath, NomeCartellaTempClient);

                                foreach (DictionaryEntry fileEntry in dictVersioniClient)
                                {
                                    {
                                        string fullNameSorgente = Path.Combine(tempClient, fileEntry.Key.ToString());
                                        string fullNameDestinazione = Path.Combine(appPath, CheckFileName(appPath, listaFilesNonSovrascrivibili, fileEntry.Key.ToString()));
                                        
                                        // The destination is deleted first because File.Move fails
                                        // when the target already exists.
                                        if (File.Exists(fullNameDestinazione))
                                            File.Delete(fullNameDestinazione);

                                        File.Move(fullNameSorgente, fullNameDestinazione);
                                    }
                                }

                                // Language files are refreshed once after all client files are in
                                // place.
                                ScompattaFileLingue(appPath);
                                FormScaricamento.Chiudi();
                            }
                            else
                            {
                                // Every server-listed file is downloaded. Files with a version go
                                // one by one; existing files with a null version are treated as
                                // configuration and fetched together at the end. A file missing
                                // locally always goes in the per-file list, e.g. a missing config
                                // file.
                                List<string> listaFilesDaCancellareELeggereDaServer = new List<string>();
                                List<string> listaFilesDiConfigurazioneDaCancellareELeggereDaServer = new List<string>();
                                foreach (DictionaryEntry fileEntry in dictVersioniClient)
                                {
                                    string nomeFile = fileEntry.Key.ToString();

                                    //#NOTA indica se il file è di configurazione o meno, il config file dovrà
                                    //  essere l'ultimo file della lista della chiamata
                                    object objFileDiConfigurazione = fileEntry.Value;

                                    string percorsoCompletoFile = appPath + "\\" + nomeFile;
                                    if (File.Exists(percorsoCompletoFile))
                                    {
                                        {
                                            if (objFileDiConfigurazione != null)
                                            {
                                                listaFilesDaCancellareELeggereDaServer.Add(nomeFile);
                                            }
                                            else
                                            {
                                                listaFilesDiConfigurazioneDaCancellareELeggereDaServer.Add(nomeFile);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        listaFilesDaCancellareELeggereDaServer.Add(nomeFile);
                                    }
                                }

                                //se manca il file principale non scarico il .config
                                if (!listaFilesDaCancellareELeggereDaServer.Contains(nomeAssemblyApplicazione))
                                {
                                    listaFilesDiConfigurazioneDaCancellareELeggereDaServer.Clear();
                                }

                                if (listaFilesDaCancellareELeggereDaServer.Count > 0 || listaFilesDiConfigurazioneDaCancellareELeggereDaServer.Count > 0)
                                {
                                    FormAggiornamento.Chiudi();
                                    //viasibilizzo la finestra di scaricamento
                                    FormScaricamento.Visualizza(listaFilesDaCancellareELeggereDaServer.Count + 1, lingua);                                    

                                    //leggo uno per volta i file, in modo da indicare quale stà scaricando, se invece 
                                    //li scarico in gruppo ho il problema di non sapere dove sono.
                                    
                                    foreach (string nomeFile in listaFilesDaCancellareELeggereDaServer)
                                    {
                                        // Requesting one file per call lets the progress window
                                        // name the file in transit. ScompattaFile also re-unpacks
                                        // language.zip after each of these archives, since its
                                        // default asks for it.
                                        FormScaricamento.SetNomeFile(nomeFile);
                                        List<string> listaFilesClient = new List<string>();
                                        listaFilesClient.Add(nomeFile);                                      
                                        byte[] zip = gv.GetAssemblyClient(sLogin, listaFilesClient);
                                        Stream st = new MemoryStream(zip);                                        
                                        ScompattaFile(st, appPath, listaFilesNonSovrascrivibili);
                                    }

                                    // Configuration files come in one request after every other
                                    // file, matching the note that the config file must be last.
                                    if (listaFilesDiConfigurazioneDaCancellareELeggereDaServer.Count > 0)
                                    {
                                        {
                                            FormScaricamento.SetNomeFile(global::Start.Properties.Resources.FileDiConfigurazione);
                                            byte[] zip = gv.GetAssemblyClient(sLogin, listaFilesDiConfigurazioneDaCancellareELeggereDaServer);
                                            Stream st = new MemoryStream(zip);                                            
                                            ScompattaFile(st, appPath, listaFilesNonSovrascrivibili);
                                        }
                                    }

                                    FormScaricamento.Chiudi();
                                }
                            }
                        }

                        // verifico se il file da scaricare è l'application o se Start è in aggiornamento
                        if ((usaPalmSecure || usaCodiceTessera) &&
                            (isOkClient || isEseguiControlloClientDaScaricare))
                        {
                            // With biometric or card hardware, any update ends in a restart rather
                            // than launching the client, so pending name.new files are swapped
                            // before the client loads them; positions mirror the argument parsing
                            // above.
                            parametri = new string[19];
                            parametri[0] = nome;
                            parametri[1] = urlServer;
                            parametri[2] = username;
                            parametri[3] = password;
                            parametri[4] = isAttivaLoginBiometrica.ToString();
                            parametri[5] = tipoLoginEffettuata.ToString();
                            parametri[6] = valoreBinarioStringa;
                            parametri[7] = isAttivaCodiceTessera.ToString();
                            parametri[8] = codiceTessera;
                            parametri[9] = tipoLoginCodiceTessera;
                            parametri[10] = configurazioneCodiceTessera;
                            parametri[11] = isAttivaCodiceTesseraClienti.ToString();
                            parametri[12] = tipoLoginCodiceTesseraClienti;
                            parametri[13] = configurazioneCodiceTesseraClienti;
                            parametri[14] = tokenLive;
                            parametri[15] = utenteMxl;
                            parametri[16] = passwordMxl;
                            parametri[17] = aziendaMxl;
                            parametri[18] = annoMxl;

                            isRiavviaApplicazione = true;
                        }
                        else
                        {
                            // comprimo il client per un utilizzo futuro dopo aver verificato se ci stà già un file compresso,
                            // se ci stà la versione corretta evito la ricompressione 
                            string nuovoNomeFileClientCompresso = string.Format("{0}\\{1}_{2}.{3}", nomeCartellaClientCompressi, PrefissoNomiClientCompressi, versioneClientStringa, EstensioneClientCompresso);
                            // The current client is archived for later reuse unless this version's
                            // archive is already in the cache folder; every server-listed name is
                            // included.
                            if (!Directory.Exists(nomeCartellaClientCompressi) || !File.Exists(nuovoNomeFileClientCompresso))
                            {
                                string[] nomiFileDaComprimere = new string[dictVersioniClient.Count];
                                int indice = 0;
                                foreach (DictionaryEntry fileEntry in dictVersioniClient)
                                {
                                    nomiFileDaComprimere[indice] = fileEntry.Key.ToString();
                                    indice++;
                                }
                                if (!Directory.Exists(nomeCartellaClientCompressi))
                                {
                                    Directory.CreateDirectory(nomeCartellaClientCompressi);
                                }
                                // CompattaFiles throws if any listed file is missing, so a partial
                                // client is not cached.
                                CompattaFiles(nomiFileDaComprimere, appPath, nuovoNomeFileClientCompresso);                            
                            }
                        }

                        // The remoting channel is unregistered only on success; failures end in
                        // the catch below.
                        UtilityStarter.EliminaCanaleClientGestoreVersioni();
                    }
                    catch (Exception ex)
                    {                        
                        try
                        {
                            EventLog.WriteEntry("Start", String.Format("Eccezione start1: {0}", ex.ToString()), EventLogEntryType.Error);
                        }
                        catch { }
                        
                        FormAggiornamento.Chiudi();
                        FormScaricamento.Chiudi();
                        FinestraEccezione.Show(global::Start.Properties.Resources.ErrConnessione, global::Start.Properties.Resources.Errore, ex.Message, false, true);
                        // Token logins are not restarted after a failure; other login types
                        // relaunch with the arguments Start received, so the login window appears
                        // again when there were none.
                        if (fl.TipoLoginEffettuata != TipoLogin.Token)
                            isRiavviaApplicazione = true;

                    }

                    // Both progress windows are closed on both the success and failure paths
                    // before temp cleanup.
                    FormAggiornamento.Chiudi();
                    FormScaricamento.Chiudi();

                    // Temp folders are removed recursively so the next repository download starts
                    // from an empty folder.
                    string pathDelete = Path.Combine(Application.StartupPath, NomeCartellaTempClient);
                    if (Directory.Exists(pathDelete))
                        Directory.Delete(pathDelete, true);


                    pathDelete = Path.Combine(Application.StartupPath, NomeCartellaTempStart);
                    if (Directory.Exists(pathDelete))
                        Directory.Delete(pathDelete, true);



                    // When a restart is pending the client is not started here; the restarted
                    // instance starts it.
                    if (!isRiavviaApplicazione)
                    {
                        // If present, the installer assembly is loaded, the configured static
                        // method is bound to AvvioDelegate and run before the client starts; a
                        // missing class or method throws to the outer handler.
                        string fileInstallatore = string.Format("{0}\\{1}", appPath, nomeFileInstallatore);
                        if (File.Exists(fileInstallatore))
                        {
                            Assembly assembly = Assembly.LoadFile(fileInstallatore);
                            AvvioDelegate avvia = (AvvioDelegate)Delegate.CreateDelegate(typeof(AvvioDelegate), assembly.GetType(nomeClasseInstallatore), nomeMetodoInstallatore);

                            avvia();
                        }

                        // The debug flag for the client comes from the login window, while the
                        // relaunch path passes false.
                        bool isDebugApplicazione = fl.IsDebug;
                        AvviaApplicazione(nome, username, password, isAttivaLoginBiometrica, valoreBinarioStringa, tipoLoginEffettuata, isAttivaCodiceTessera, codiceTessera, tipoLoginCodiceTessera, configurazioneCodiceTessera, isAttivaCodiceTesseraClienti, tipoLoginCodiceTesseraClienti, configurazioneCodiceTesseraClienti, appPath, nomeAssemblyApplicazione, urlServer, isDebugApplicazione, lingua, tokenLive, utenteMxl, passwordMxl, aziendaMxl, annoMxl);
                    }
                }

                if (isRiavviaApplicazione)
                {
                    // Restarts with parametri, which is either the 19-value array built above or
                    // the original arguments after a failed update.
                    Riavvio(parametri);
                }
            }
            catch(Exception exGenerale)
            {                
                // Last-resort handler: closes both progress windows, logs to the event log, and
                // reports the failure.
                FormAggiornamento.Chiudi();
                FormScaricamento.Chiudi();

                // When the event log write works, the dialog points to the event log; otherwise
                // the raw message is shown instead.
                bool isOk = true;
                try
                {
                    EventLog.WriteEntry("Start", String.Format("Eccezione generica: {0}", exGenerale.ToString()), EventLogEntryType.Error);
                }
                catch
                {
                    isOk = false;
                }
                
                if(isOk)
                    FinestraEccezione.Show(global::Start.Properties.Resources.ErrGenerico, global::Start.Properties.Resources.Errore, string.Format(global::Start.Properties.Resources.DettagliErroreInEventiWin,exGenerale.Message), false, false);                
                else
                    FinestraEccezione.Show(global::Start.Properties.Resources.ErrGenerico, global::Start.Properties.Resources.Errore, exGenerale.Message, false, false);
            }
        }

        /// <summary>
        /// Repository mode compares the launcher version against the table and may download
        /// ClientStart.zip; server mode asks the version manager directly.
        /// </summary>
        private static IDictionary GetVersioniClientStart(IGestoreVersioni gv, Boolean isScaricaFileRepository,Version versioneStart)
        {
            IDictionary risultato = null;
            if (isScaricaFileRepository)
            {
                risultato = RichiediFileClient(gv,
                    versioneStart, NomeFileStart, "ClientStart.zip", NomeCartellaTempStart);
            }
            else
            {
                risultato = gv.GetVersioniClientStart(versioneStart);
            }            
            return risultato;
        }

        /// <summary>
        /// Repository mode checks the local client version against the repository table under a
        /// fixed key; server mode sends the launcher version instead.
        /// </summary>
        private static IDictionary GetVersioniClient(IGestoreVersioni gv, Boolean isScaricaFileRepository,Version versioneStart,Version versioneApplicazione)
        {
            IDictionary risultato = null;
            if (isScaricaFileRepository)
            {
                risultato = RichiediFileClient(gv,
                    versioneApplicazione,"Applicazione.exe", "Client.zip", NomeCartellaTempClient);                
            }
            else
            {
                risultato = gv.GetVersioniClient(versioneStart);
            }
            return risultato;
        }

        /// <summary>
        /// File da ultili in caso di scarico da repository è sempre il file nomeChiaveVal,
        /// 1) se la versione è inferiore costruisco il livelliversione dal nome del file
        /// 2) scarico i file e costruisco i livelli versione dalle versioni dei files 
        /// </summary>
        /// <param name="gv"></param>
        /// <returns></returns>
        private static IDictionary RichiediFileClient(IGestoreVersioni gv, 
            Version versioneLocale,string chiaveVersione,string nomeFileZip, string nomeCartella)
        {
            // Returns file-name to Version pairs when a download happened, or a single
            // chiaveVersione entry holding the remote version when versions already match.
            IDictionary risultato = new Hashtable();

            // The parameter table gives the remote version under chiaveVersione and the repository
            // base address under the "http" key.
            Hashtable livelliVersioneLive = UtilityLive.GetParametriLive(gv);
            string versioneRemota = (string)livelliVersioneLive[chiaveVersione];


            // Case-insensitive compare against the local three-part version: remote "4.2.18" vs
            // local 4.2.17.x downloads, and a null local version always differs from a non-null
            // remote one.
            if (string.Compare(versioneRemota, GetVersione(versioneLocale),true) != 0)
            {
                string forlderDestinazione = Path.Combine(Application.StartupPath,nomeCartella);
                if (!Directory.Exists(forlderDestinazione))
                    Directory.CreateDirectory(forlderDestinazione);

                // scarico il file app
                string fileDowload = Path.Combine(forlderDestinazione, nomeFileZip);
                // Downloads the named zip from the repository base address into the temp folder,
                // where the unpack below reads it.
                UtilityLive.GetFileRepositoryHttp((string)livelliVersioneLive["http"],
                    nomeFileZip,
                    forlderDestinazione,3, false);

                using (FileStream ms = new FileStream(fileDowload, FileMode.Open))
                {
                    // A null not-overwritable list means nothing is renamed to .new in the temp
                    // folder; a language.zip there would also be unpacked in place.
                    ScompattaFile(ms, forlderDestinazione, null);

                    // Every file in the folder becomes a key, including the downloaded zip itself
                    // and files left from earlier runs.
                    string[] listaFilesDaCreare = Directory.GetFiles(forlderDestinazione);
                    foreach (string fileNuovo in listaFilesDaCreare)
                    {
                        string nomeFileKeyPath = Path.GetFileName(fileNuovo);

                        Version versioneNuovaFile;
                        try
                        {
                            // A version is read only for names ending in .dll or .exe, matched
                            // case-sensitively at their first occurrence; e.g. a.dll.config gets
                            // null. Unreadable version text also yields null.
                            if (fileNuovo.IndexOf(".dll") > -1 && fileNuovo.IndexOf(".dll")+4 == fileNuovo.Length || 
                                fileNuovo.IndexOf(".exe") > -1 && fileNuovo.IndexOf(".exe") + 4 == fileNuovo.Length)
                            {
                                versioneNuovaFile = new Version(FileVersionInfo.GetVersionInfo(fileNuovo).FileVersion);
                            }
                            else
                            {
                                versioneNuovaFile = null;
                            }                           
                        }
                        catch
                        {
                            versioneNuovaFile = null;
                        }

                        // Keys are file names from one directory listing, so Add does not meet
                        // duplicate keys here.
                        risultato.Add(nomeFileKeyPath, versioneNuovaFile);
                        
                    }
                }
            }
            else
            {
                // dictionary solo per comparazione fuori dal metodo
                risultato.Add(chiaveVersione, new Version(versioneRemota));
            }
            
            // Callers read entries with dict[key] as Version, so a missing key gives null.
            return risultato;
        }

        /// <summary>
        /// Returns the launcher zip, read from disk in repository mode or requested with the login
        /// bytes in server mode.
        /// </summary>
        private static byte[] GetZipClientStart(IGestoreVersioni gv, Boolean isScaricaFileRepository, byte[] sLogin)
        {
            byte[] zipClientStart = null;

            if (isScaricaFileRepository)
            {
                string forlderDestinazione = Path.Combine(Application.StartupPath, NomeCartellaTempStart);
                string fileDowload = Path.Combine(forlderDestinazione, "ClientStart.zip");

                // Depends on RichiediFileClient having downloaded ClientStart.zip in this run;
                // otherwise the read fails and the self-update is abandoned.
                return File.ReadAllBytes(fileDowload);
            }

            zipClientStart = gv.GetAssemblyClientStart(sLogin);

            return zipClientStart;
        }

        /// <summary>
        /// Starts the client with 24 positional quoted arguments; the order is the contract with
        /// the client, so a new value must be added both here and where the client parses them.
        /// </summary>
        private static void AvviaApplicazione(string nomeServer, string username, string password, bool isAttivaLoginBiometrica, string valoreBinarioStringa, TipoLogin tipoLogin, bool isAttivaLoginCodiceTessera, string codiceTessera, string tipoLoginTessera, string configurazioneCodiceTessera, bool isAttivaLoginCodiceTesseraClienti, string tipoLoginTesseraClienti, string configurazioneCodiceTesseraClienti, string appPath, string nomeAssemblyApplicazione, string url, bool isDebug, string lingua, string tokenLive, string utenteMxl, string passwordMxl, string aziendaMxl, string annoMxl)
        {
            // Called from Main, so this is the launcher's own assembly, whose name the client
            // receives in position 6.
            Assembly asmStart = Assembly.GetCallingAssembly();
            AssemblyName asmNameStart = asmStart.GetName();

            Process startClient = new Process();                                
            startClient.StartInfo.FileName = String.Format("{0}\\{1}", appPath, nomeAssemblyApplicazione);
            startClient.StartInfo.WorkingDirectory = appPath;
            // With shell execution off the full path runs directly, using the startup folder as
            // working directory.
            startClient.StartInfo.UseShellExecute = false;
            // Position 8 is derived rather than passed in: "True" only when the login type is
            // DatiBiometrici.
            startClient.StartInfo.Arguments = String.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\" \"{9}\" \"{10}\" \"{11}\" \"{12}\" \"{13}\" \"{14}\" \"{15}\" \"{16}\" \"{17}\" \"{18}\" \"{19}\" \"{20}\" \"{21}\" \"{22}\" \"{23}\"", nomeServer, username, password, url, appPath, isDebug, asmNameStart.Name, isAttivaLoginBiometrica, tipoLogin == TipoLogin.DatiBiometrici, valoreBinarioStringa, tipoLogin, isAttivaLoginCodiceTessera, codiceTessera, tipoLoginTessera, configurazioneCodiceTessera, isAttivaLoginCodiceTesseraClienti, tipoLoginTesseraClienti, configurazioneCodiceTesseraClienti, lingua, tokenLive, utenteMxl, passwordMxl, aziendaMxl, annoMxl);

            /* 
                   All'avvvio di start.exe vengono passati gli stessi parametri messi in questa stringa di argomenti
                   Quindi di conseguenza se voglio passare qualche cosa in piu devo aggiungerlo in entrambe le form
              */
            startClient.Start();

        }

        /// <summary>
        /// Verifica che non ci siano processi attivi che possano essere aggiornati
        /// </summary>
        /// <returns></returns>
        private static bool CheckProcessiAttivi(string nomeProcesso)
        {
            // Returns true when no instance is running or all were killed with the user's consent,
            // and false when the user refuses; errors are logged and count as true.
            string messaggio = global::Start.Properties.Resources.ErrAggiornamentoClientAttivi;
            try
            {
                Process processCheck = RunningInstance(nomeProcesso);
                if (processCheck != null)
                {
                    FormAggiornamento.Chiudi();
                    if (DialogResult.Yes == MessageBox.Show(messaggio, global::Start.Properties.Resources.Errore, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    {
                        // Kills and waits 2 seconds per pass until no instance is left; a failed
                        // Kill is ignored and retried on the next pass.
                        while ((processCheck = RunningInstance(nomeProcesso)) != null)
                        {                                
                            try
                            {
                                processCheck.Kill();                                    
                                System.Threading.Thread.Sleep(2000);
                            }
                            catch
                            {}
                        }
                    }
                    else
                    {
                        MessageBox.Show(global::Start.Properties.Resources.MsgChiudiRiavviaClient);
                        return false;
                    }
                }           
            }
            catch (Exception ex)
            {
                Log.Scrivi("ERRORE CheckProcessiAttivi: " + ex.Message);
            }
                        
            return true;
        }
        
        /// <summary>
        /// Returns the first other process whose main module path equals this folder plus
        /// nomeProcesso, or null. The name drops the first dot and the three characters after it,
        /// e.g. "Applicazione.exe" becomes "Applicazione". Reading MainModule may throw, which both
        /// callers catch.
        /// </summary>
        public static Process RunningInstance(string nomeProcesso)
		{
			Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(nomeProcesso.Remove(nomeProcesso.IndexOf(@"."), 4));
			foreach (Process process in processes)
			{
				if (process.Id != current.Id)
				{
                    string percorsoCompletoProcessoStart = Path.GetDirectoryName(Application.ExecutablePath);
                    string percorsoCompletoProcessoCheckApplicazione = string.Format("{0}\\{1}", percorsoCompletoProcessoStart, nomeProcesso);
                    if (process.MainModule.FileName == percorsoCompletoProcessoCheckApplicazione)
					{
						return process;
					}					
				}
			}
			return null;
		}

        /// <summary>
        /// Unpacks every zip entry into appPath: folders are stripped from entry names unless
        /// isFileLingua, protected names are redirected, and each file is replaced. Success or
        /// failure is written to InstallLog.xml, and any error is wrapped in a generic update
        /// exception.
        /// </summary>
        private static void ScompattaFile(Stream stream, string appPath, List<string> listaFilesNonSovrascrivibili, bool isScompattaFileLingue=true,bool isFileLingua=false)
        {
            string nomeFileCorrente = string.Empty;

            try
            {
                Compressione.Zip.ZipInputStream s = new Compressione.Zip.ZipInputStream(stream);
                string fullNameFileDestinazione;
                FileStream streamFileClientNuovi=null;                 
                Compressione.Zip.ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // Reset for every entry so the copy loop below runs again.
                    int size = 2048;
                    // Only the bare file name is kept, so client entries all land directly in
                    // appPath.
                    fullNameFileDestinazione = Path.GetFileName(theEntry.Name);

                    // An existing protected file gets the .new name; CheckFileName may also delete
                    // a stale .new copy.
                    fullNameFileDestinazione = CheckFileName(appPath, listaFilesNonSovrascrivibili, fullNameFileDestinazione);

                    if (theEntry.IsDirectory)
                    {
                        // Directory entries keep their relative path, and CombinaInCartella
                        // rejects any that resolve outside appPath.
                        string pathCompletaDirectory = CombinaInCartella(appPath, theEntry.Name);
                        if (!Directory.Exists(pathCompletaDirectory))
                        {
                            Directory.CreateDirectory(pathCompletaDirectory);
                        }
                    }
                    else
                    {

                        string pathCompletaFileDestinazione; 

                        // Language entries keep their packed relative path, e.g.
                        // it\Applicazione.resources.dll, still confined to appPath.
                        if (!isFileLingua)
                        {
                            pathCompletaFileDestinazione = CombinaInCartella(appPath, fullNameFileDestinazione);
                        }
                        else
                        {
                            //recupero il percorso completo da quello impacchettato
                            pathCompletaFileDestinazione = CombinaInCartella(appPath, theEntry.Name);
                        }

                        nomeFileCorrente = pathCompletaFileDestinazione;

                        //provo ad accedere in scrittura al file con un while e un counter per non rischiare loop infinti
                        bool isAccessoOk = false;
                        // Executables get up to three retries one second apart, four attempts in
                        // all, since a closing process may still hold the file; any other file
                        // fails on its first error.
                        int counter = 0;
                        do
                        {
                            try
                            {
                                // Read-only files are reset before deletion, so a protected
                                // attribute does not block the update.
                                if (File.Exists(pathCompletaFileDestinazione))
                                {
                                    File.SetAttributes(pathCompletaFileDestinazione, FileAttributes.Normal);
                                    File.Delete(pathCompletaFileDestinazione);
                                }

                                streamFileClientNuovi = File.Create(pathCompletaFileDestinazione);
                                isAccessoOk = true;
                            }
                            catch
                            {
                                //metto la pausa solo per quelli exe
                                if (pathCompletaFileDestinazione.ToLower().EndsWith("exe"))
                                {
                                    if (counter < 3)
                                    {
                                        counter++;
                                        System.Threading.Thread.Sleep(1000);
                                    }
                                    else
                                    {
                                        isAccessoOk = false;
                                        throw;
                                    }
                                }
                                else
                                {
                                    isAccessoOk = false;
                                    throw;
                                }
                            }

                            if (isAccessoOk)
                            {
                                try
                                {
                                    // Copies in 2048-byte blocks until Read returns 0 at the end
                                    // of the current entry.
                                    byte[] data = new byte[2048];
                                    while (size > 0)
                                    {
                                        size = s.Read(data, 0, data.Length);

                                        if (size > 0)
                                        {
                                            streamFileClientNuovi.Write(data, 0, size);                                            
                                        }
                                    }
                                }
                                finally
                                {
                                    streamFileClientNuovi.Close();
                                }

                            }
                        }
                        while (!isAccessoOk);
                       
                    }
                }
                s.Close();

                // Written only after every entry succeeded; IsDllOk reads it on the next start.
                ScriviInstallLog(true);

                // The language pass calls back into this method with the flag off, so the
                // recursion stops after one level.
                if (isScompattaFileLingue)
                {
                    ScompattaFileLingue(appPath);
                }
            }
            catch (Exception ex)
            {
                // The generic exception carries full details only when the event log could not
                // record them.
                bool isOk=true;
                try
                {
                    EventLog.WriteEntry("Start",string.Format("FILE {0}, Eccezione in ScompattaFile: {1}", nomeFileCorrente, ex.ToString()));
                }
                catch
                {
                    isOk = false;
                }
                
                ScriviInstallLog(false);

                if(isOk)
                    throw new Exception(global::Start.Properties.Resources.ErrAggiornamento);
                else
                    throw new Exception(global::Start.Properties.Resources.ErrAggiornamento + "\r\n" + global::Start.Properties.Resources.DETTAGLI +": " + ex.ToString());
            }
        }

        /// <summary>
        /// Resolves nomeRelativo under cartellaBase and throws when the result leaves it. With base
        /// C:\App, "Lang\it\a.dll" gives C:\App\Lang\it\a.dll, and "..\x.dll" resolves to C:\x.dll
        /// and throws. The base itself is accepted, and comparison ignores case.
        /// </summary>
        private static string CombinaInCartella(string cartellaBase, string nomeRelativo)
        {
            string baseCompleta = Path.GetFullPath(cartellaBase).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string percorso = Path.GetFullPath(Path.Combine(baseCompleta, nomeRelativo));
            string percorsoSenzaSeparatore = percorso.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (!string.Equals(percorsoSenzaSeparatore, baseCompleta, StringComparison.OrdinalIgnoreCase) &&
                !percorso.StartsWith(baseCompleta + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException(string.Format("Percorso non valido: {0}", nomeRelativo));
            }
            return percorso;
        }

        private static void ScompattaFileLingue(string appPath)
        {
            //eseguo la scompattazione deli file presenti in Lingue
            string nomeFileZipLingue = Path.Combine(appPath, NomeFileLingueZip);
            // Nothing happens when the folder has no language.zip.
            if (File.Exists(nomeFileZipLingue))
            {
                FileStream streamReader = File.OpenRead(nomeFileZipLingue);
                try
                {
                    // A null list, no further language pass, and entry paths kept as packed.
                    ScompattaFile(streamReader, appPath, null, false, true);
                }
                finally
                {
                    streamReader.Close();
                }
            }
        }
        
        /// <summary>
        /// Returns nomeFileNuovo unchanged unless it matches a protected name (ignoring case) and
        /// that file already exists; then it returns the listed name plus .new after deleting any
        /// old .new. E.g. with Utility.dll present it returns "Utility.dll.new".
        /// </summary>
        private static string CheckFileName(string appPath, List<string> listaFilesNonSovrascrivibili, string nomeFileNuovo)
        {
            if (listaFilesNonSovrascrivibili != null && listaFilesNonSovrascrivibili.Count > 0)
            {
                for (int i = 0; i < listaFilesNonSovrascrivibili.Count; i++)
                {
                    if (string.Compare(nomeFileNuovo, listaFilesNonSovrascrivibili[i], true) == 0)
                    {
                        if (!File.Exists(Path.Combine(appPath, nomeFileNuovo)))
                        {
                            break;
                        }

                        nomeFileNuovo = listaFilesNonSovrascrivibili[i] + ".new";
                        
                        if (!File.Exists(Path.Combine(appPath, nomeFileNuovo)))
                        {
                            break;
                        }
                        else 
                        {
                            System.IO.File.Delete(Path.Combine(appPath, nomeFileNuovo));
                        }                                

                        break;
                    }
                }
            }

            return nomeFileNuovo;
        }

        /// <summary>
        /// Rewrites InstallLog.xml with a single isOkDll entry; the text is ASCII, so its length
        /// equals the byte count written.
        /// </summary>
        private static void ScriviInstallLog(bool isdllok)
        {
            string filePath = Path.GetDirectoryName(Application.ExecutablePath);
            string fileInstallLog = "InstallLog.xml";
            string fileCompletoInstallLog = string.Format("{0}\\{1}", filePath, fileInstallLog);

            if (File.Exists(fileCompletoInstallLog))
            {
                File.Delete(fileCompletoInstallLog);                
            }

            FileStream install = File.Create(fileCompletoInstallLog);
            string dati = "<Installazione>\r\n<add key=\"isOkDll\" value=\"" + isdllok.ToString() + "\"/>\r\n</Installazione>";
            install.Write(Encoding.Default.GetBytes(dati), 0, dati.Length);
            install.Close();
        }

        /// <summary>
        /// A missing log counts as success. Otherwise the first child with key isOkDll gives the
        /// result, and an unparsable value is rewritten as false and returned. A different root or
        /// no matching child returns false.
        /// </summary>
        private static bool IsDllOk()
        {
            string filePath = Path.GetDirectoryName(Application.ExecutablePath);
            string fileInstallLog = "InstallLog.xml";
            string fileCompletoInstallLog = string.Format("{0}\\{1}", filePath, fileInstallLog);

            if (!File.Exists(fileCompletoInstallLog))
            {
                return true;
            }
            else
            {
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, external references in the log are not fetched while loading.
                xDoc.XmlResolver = null;
                xDoc.Load(fileCompletoInstallLog);
                XmlElement rootElem = xDoc.DocumentElement;

                if (rootElem.Name == "Installazione")
                {
                    IEnumerator ie = rootElem.ChildNodes.GetEnumerator();

                    while (ie.MoveNext())
                    {
                        XmlElement nodo = (XmlElement)ie.Current;

                        if (nodo.Attributes["key"].Value == "isOkDll")
                        {
                            try
                            {
                                bool val = bool.Parse(nodo.Attributes["value"].Value);

                                return val;
                            }
                            catch
                            {
                                ScriviInstallLog(false);

                                return false;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Zips the listed files from appPath into a new archive at compression level 6; each file
        /// is read whole into memory. A missing file or any error deletes the partial archive and
        /// rethrows.
        /// </summary>
        private static void CompattaFiles(string[] listaNomiFile, string appPath, string fullNameFileCompressi)
        {
            //zip
            if (File.Exists(fullNameFileCompressi))
            {
                File.Delete(fullNameFileCompressi);
            }

            FileStream fileAgg = new FileStream(fullNameFileCompressi, FileMode.Create);

            try
            {
                ZipOutputStream zipOutput = new ZipOutputStream(fileAgg);

                zipOutput.SetLevel(6);//Livello di compressione

                FileStream leggiFile;
                Compressione.Zip.ZipEntry entry;
                byte[] fileArray;
                //Scandisco i file presenti
                foreach (string percorsoFile in listaNomiFile)
                {
                    string appChiamante = string.Format("{0}\\{1}", appPath, percorsoFile);
                    if (!File.Exists(appChiamante))
                    {
                        throw new Exception(global::Start.Properties.Resources.ErrArchiviazioneFileClient);
                    }

                    leggiFile = File.Open(appChiamante, FileMode.Open, FileAccess.Read, FileShare.Read);
                    fileArray = new byte[leggiFile.Length];
                    leggiFile.Read(fileArray, 0, fileArray.Length);



                    // Entries use the names as given, so unpacking restores them under the same
                    // names.
                    entry = new Compressione.Zip.ZipEntry(percorsoFile);
                    zipOutput.PutNextEntry(entry);
                    zipOutput.Write(fileArray, 0, fileArray.Length);
                    leggiFile.Close();

                }
                zipOutput.Finish();
                zipOutput.Close();
                fileAgg.Close();
            }
            catch(Exception ex)
            {                
                try
                {
                    EventLog.WriteEntry("Start", "Eccezione in CompattaFiles: " + ex.ToString());
                }
                catch { }

                fileAgg.Close();

                if (File.Exists(fullNameFileCompressi))
                {
                    File.Delete(fullNameFileCompressi);
                }

                throw;
            }
        }

        /// <summary>
        /// Relaunches this executable with each value quoted and space-separated; an empty array
        /// passes no arguments, so the new instance shows the login window.
        /// </summary>
        private static void Riavvio(string[] parametri)
        {
            Process p = new Process();
            p.StartInfo.FileName = Application.ExecutablePath;

            string argomenti = string.Empty;
            foreach (string s in parametri)
            {
                argomenti += "\"" + s + "\" ";
            }
            if (!string.IsNullOrEmpty(argomenti))
            {
                p.StartInfo.Arguments = argomenti;
            }

            p.StartInfo.WorkingDirectory = Application.StartupPath;
            p.Start();
        }

        /// <summary>
        /// Legge il nome del server dal file di remoting
        /// </summary>
        /// <param name="nomeFileServer">file da cui leggere</param>
        /// <returns>nome server</returns>
        private static string GetNomeServer(string nomeFileServer)
        {
            // Returns the value attribute of the first add element under the root's first child;
            // an empty value throws with the file name.
            string nomeServer = string.Empty;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(nomeFileServer);

            XmlElement server = (XmlElement)doc.DocumentElement.FirstChild;
            server = server["add"];
            
            if ((nomeServer = server.Attributes["value"].Value) != string.Empty)
            {
                return nomeServer;
            }
            
            throw new Exception(String.Format(global::Start.Properties.Resources.NomeServerNonTrovatoSF, nomeFileServer));
        }

        /// <summary>
        /// Ends this process at once; nothing after the call runs.
        /// </summary>
        private static void Chiudi()
        {
            Process Applicazione = Process.GetCurrentProcess();
            Applicazione.Kill();
        }

        /// <summary>
        /// Formatta versione come 1.0.0
        /// </summary>
        /// <param name="versione"></param>
        /// <returns></returns>
        private static string GetVersione(Version versione)
        {
            if (versione != null)
            {
                return string.Format("{0}.{1}.{2}", versione.Major.ToString(), versione.Minor.ToString(), versione.Build.ToString());
            }

            return null;
        }

        /// <summary>
        /// Fills listaServer from the remoting file, sorted by element text, and returns the
        /// keyboard style and language from root attributes. A missing file leaves the list empty;
        /// any parse error becomes the remoting-read exception.
        /// </summary>
        internal static void LeggiServer(ref List<global::Start.Configurazione.CanaleRemoto> listaServer, out string stileTastiera, out string lingua)
        {
            stileTastiera = "0";
            lingua = string.Empty;

            listaServer.Clear();

            string nomeFileRemoting;
            try
            {
                //recupero il nome del file di remoting dal file config dello start
                nomeFileRemoting = ConfigurationManager.AppSettings["NomeFileRemoting"] ?? "Remoting.config";
            }
            catch
            {                
                nomeFileRemoting = "Remoting.config";
            }

            if (!File.Exists(Application.StartupPath + "\\" + nomeFileRemoting))
            {                
                return;
            }

            try
            {
                string text = File.ReadAllText(Application.StartupPath + "\\" + nomeFileRemoting);
                XDocument doc = XDocument.Parse(text);

                // The order uses each Canale element's text, not its attributes; channels defined
                // only by attributes all have empty text, and the stable sort keeps their file
                // order.
                var ordinati = from n in doc.Element("Canali").Elements("Canale")
                               orderby n.Value
                               select n;

                XDocument docOrdinato = new XDocument(new XElement("Canali", ordinati));

                foreach (XElement canale in docOrdinato.Root.Elements())
                {
                    global::Start.Configurazione.CanaleRemoto canaleRemoto = new global::Start.Configurazione.CanaleRemoto();
                    // nome and url are required; a missing one throws and is reported as a
                    // remoting-read error.
                    canaleRemoto.Nome = canale.Attribute("nome").Value;
                    canaleRemoto.Url = canale.Attribute("url").Value;
                    // The optional attributes below keep the CanaleRemoto defaults when absent,
                    // and debug or live text that does not parse as a boolean is ignored.
                    if (canale.Attribute("debug") != null)
                    {
                        bool valoreBool;
                        if (Boolean.TryParse(canale.Attribute("debug").Value, out valoreBool))
                        {
                            canaleRemoto.Debug = valoreBool;
                        }
                    }
                    if (canale.Attribute("live") != null)
                    {
                        bool valoreBool;
                        if (Boolean.TryParse(canale.Attribute("live").Value, out valoreBool))
                        {
                            canaleRemoto.Live = valoreBool;

                        }
                    }

                    if (canale.Attribute("dominio") != null)
                    {
                        canaleRemoto.Dominio = canale.Attribute("dominio").Value;
                    }

                    if (canale.Attribute("utenteMxl") != null)
                    {
                        canaleRemoto.UtenteMxl = canale.Attribute("utenteMxl").Value;
                    }
                    if (canale.Attribute("passwordMxl") != null)
                    {
                        canaleRemoto.PasswordMxl = canale.Attribute("passwordMxl").Value;
                    }

                    if (canale.Attribute("aziendaMxl") != null)
                    {
                        canaleRemoto.AziendaMxl = canale.Attribute("aziendaMxl").Value;
                    }
                    if (canale.Attribute("annoMxl") != null)
                    {
                        canaleRemoto.AnnoMxl = canale.Attribute("annoMxl").Value;
                    }
                    listaServer.Add(canaleRemoto);
                }

                // stile tastiera
                try
                {
                    // An empty StileTastiera attribute falls back to "0".
                    if (doc.Root.Attribute("StileTastiera") != null)
                    {
                        stileTastiera = doc.Root.Attribute("StileTastiera").Value;
                        if (string.IsNullOrEmpty(stileTastiera))
                        {
                            stileTastiera = "0";
                        }
                    }
                }
                catch
                { }

                // lingua
                try
                {
                    // The language is applied by Main as the UI culture; failures here leave it
                    // empty.
                    if (doc.Root.Attribute("Lingua") != null)
                    {
                        lingua = doc.Root.Attribute("Lingua").Value;
                    }
                }
                catch
                { }
            }
            catch (Exception)
            {
                throw new Exception(global::Start.Properties.Resources.ErrLetturaFileRemoting);
            }
        }

        /// <summary>
        /// Loads icona.ico from the startup folder on first use; returns null while the file is
        /// missing.
        /// </summary>
        internal static Icon GetIcon()
        {
            if (mIcona == null)
            {
                //recupero path completo icona
                string pathCompletoIcona = System.Windows.Forms.Application.StartupPath + "\\icona.ico";
                //verifico che esista il file e rendo il path completo
                if (System.IO.File.Exists(pathCompletoIcona))
                {
                    mIcona = new Icon(pathCompletoIcona);
                }
            }

            return mIcona;
        }
        /// <summary>
        /// Returns the product name setting, or an empty string when reading the settings fails.
        /// </summary>
        internal static string GetName()
        {
            string nome = string.Empty;

            // recupero il titolo dal file config
            try
            {
                nome = ConfigurationManager.AppSettings[ColonnaNome];
            }
            catch
            { }

            return nome;
        }
    }
}
