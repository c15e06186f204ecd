/*
 * Hooks into setup as a custom installer that prepares and configures the client in the folder
 * holding this assembly. Before files are installed, it ends client executables running from that
 * folder. During install it grants Everyone full control on the folder. Then it either writes the
 * configuration silently from installer parameters or shows Utility.FormInstall. Silent setup
 * rewrites Remoting.config with one connection and updates login settings in Start.exe.config;
 * both paths come from GetPath. Install saves ProductName in the saved state so that Uninstall can
 * remove that product's registry key before deleting the folder. Most errors are swallowed, logged
 * to the Windows event log or shown as warnings, while a cancelled or declined dialog throws to
 * abort the install.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Configuration.Install;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace ClientInstall
{
    [System.ComponentModel.RunInstallerAttribute(true)]
    public class InstallerClient : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Matched exactly against the ProductName parameter in VisualizzaFormInstall to choose the
        /// default local port.
        /// </summary>
        public const string NomeProgrammaMenu = "Lanrotia Menu Client";
        public const string NomeProgrammaBeauty = "Lanrotia Beauty Client";
        public const string NomeProgrammaRetail = "Lanrotia Retail Client";
        public const string NomeProgrammaPlan = "Lanrotia Plan Client";
        /// <summary>
        /// Names of installer parameters read in Install. The first two are also the appSettings
        /// keys updated in Start.exe.config.
        /// </summary>
        public const string ParUsaPalmSecure = "UsaPalmSecure";
        public const string ParUsaCodiceTessera = "UsaCodiceTessera";
        public const string ParAttivaLoginBio = "AttivaLoginBio";
        public const string ParAttivaLoginTessera = "AttivaLoginTessera";
        public const string ParIndirizzoSrv = "IndirizzoSrv";
        public const string ParPortaSrv = "PortaSrv";
        public const string ParCanaleSrv = "CanaleSrv";
        public const string ParNomeConnessioneSrv = "NomeConnessioneSrv";
        public const string ParUtenteDefault = "UtenteDefault";
        public const string ParPasswordDefault = "PasswordDefault";
        public const string ParDisableJavascriptDebugger = "DisableJavascriptDebugger";
        public const string ParVisualizzaParametriLive = "VisualizzaParametriLive";
        public const string ParIsConnessioneMexalAttiva = "IsConnessioneMexalAttiva";

        private System.ComponentModel.Container components = null;

        public InstallerClient()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do no modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion

        #region Install
        /// <summary>
        /// Eseguita prima della InstallNET
        /// </summary>
        protected override void OnBeforeInstall(IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
            // Each call kills only processes whose executable is that name plus .exe in this
            // assembly's folder. The two-second pause happens only when an Applicazione process
            // was actually killed.
            KillExeClientAttivi("Start");
            if (KillExeClientAttivi("Applicazione"))
                Thread.Sleep(2000);
            KillExeClientAttivi("ClientInstall");
            KillExeClientAttivi("Tastiera");
        }

        /// <summary>
        /// Returns true when at least one process was killed. Processes from other folders are left
        /// running. A process whose main module can't be read is logged as a warning and skipped.
        /// Any outer failure returns false.
        /// </summary>
        private bool KillExeClientAttivi(string nome)
        {
            bool result = false;
            try
            {
                Process processCorrente = Process.GetCurrentProcess();
                Process[] processByName = Process.GetProcessesByName(nome);
                if (processByName.Length != 0)
                {
                    foreach (Process pr in processByName)
                    {
                        try
                        {
                            string pathFile = Path.Combine(GetPath(), nome + ".exe");
                            // The Id check keeps the current process from killing itself when it
                            // has the same name. The path comparison is case-sensitive, so a
                            // differently cased path to the same file does not match.
                            if (processCorrente.Id != pr.Id && pr.MainModule.FileName.Equals(pathFile))
                            {
                                pr.Kill();
                                result = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                EventLog.WriteEntry("InstallerClient", "Eccezione in KillExeClientAttivi: " + ex.ToString(), EventLogEntryType.Warning);
                            }
                            catch
                            { }
                        }
                    }
                }
            }
            catch
            { }
            return result;
        }
        /// <summary>
        /// Esegue i task aggiuntivi all'installazione
        /// </summary>
        /// <param name="stateSaver">stato di installazione</param> 
        public override void Install(IDictionary stateSaver)
        {
            string productName = string.Empty;
            bool autoInstall = false;
            // Despite its name, this ends up true only when a PortaSrv parameter was supplied. It
            // selects between the silent-connection branch and the ask-first branch below.
            bool portaResett = true;
            base.Install(stateSaver);
            // The name is stored in the installer state, overwriting any earlier value, because
            // Uninstall reads it back from there to find the registry key to delete.
            if (Context.Parameters.ContainsKey("ProductName"))
            {
                productName = Context.Parameters["ProductName"];
                if (stateSaver.Contains("ProductName"))
                    stateSaver["ProductName"] = Context.Parameters["ProductName"];
                else
                    stateSaver.Add("ProductName", Context.Parameters["ProductName"]);
            }
            try
            {
                string pathInstallazione = GetPath();
                if (Directory.Exists(pathInstallazione))
                    AddDirectorySecurity(pathInstallazione, "everyone", FileSystemRights.FullControl, AccessControlType.Allow, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None);
            }
            catch (Exception ex)
            {
                try
                {
                    EventLog.WriteEntry("InstallerClient", "Eccezione: " + ex.ToString(), EventLogEntryType.Error);
                }
                catch
                { }
                MessageBox.Show("Non è possibile impostare i permessi nella cartella, il programma potrebbe non funzionare correttamente. Per i dettagli consultare il file di log di Windows", Utility.Multilingua.GetRisorsa("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // A product named "Client SIA", in any letter case, gets only the folder permissions,
            // with no configuration or dialog. Uninstall also skips its registry key.
            if (string.Compare(productName, "Client SIA", true) == 0)
                return;

            #region Recupero Paramteri
            string usaPalmSecure = string.Empty;
            string usaCodiceTessera = string.Empty;
            string attivaLoginBio = string.Empty;
            string attivaLoginTessera = string.Empty;

            string indirizzoServer = string.Empty;
            string portaServer = string.Empty;
            string canale = string.Empty;
            string nomeConnessione = string.Empty;
            string utenteDefault = string.Empty;
            string passwordDefault = string.Empty;
            string disableJavascriptDebugger = string.Empty;
            bool visualizzaLive = false;
            bool isVisualizzaMexal = false;

            // A missing parameter leaves its string empty, which the defaulting step below treats
            // the same as an empty value.
            if (Context.Parameters.ContainsKey(ParUsaPalmSecure))
                usaPalmSecure = Context.Parameters[ParUsaPalmSecure];
            if (Context.Parameters.ContainsKey(ParUsaCodiceTessera))
                usaCodiceTessera = Context.Parameters[ParUsaCodiceTessera];
            if (Context.Parameters.ContainsKey(ParAttivaLoginBio))
                attivaLoginBio = Context.Parameters[ParAttivaLoginBio];
            if (Context.Parameters.ContainsKey(ParAttivaLoginTessera))
                attivaLoginTessera = Context.Parameters[ParAttivaLoginTessera];
            if (Context.Parameters.ContainsKey(ParIndirizzoSrv))
                indirizzoServer = Context.Parameters[ParIndirizzoSrv];
            if (Context.Parameters.ContainsKey(ParPortaSrv))
                portaServer = Context.Parameters[ParPortaSrv];
            if (Context.Parameters.ContainsKey(ParCanaleSrv))
                canale = Context.Parameters[ParCanaleSrv];
            if (Context.Parameters.ContainsKey(ParNomeConnessioneSrv))
                nomeConnessione = Context.Parameters[ParNomeConnessioneSrv];
            if (Context.Parameters.ContainsKey(ParUtenteDefault))
                utenteDefault = Context.Parameters[ParUtenteDefault];
            if (Context.Parameters.ContainsKey(ParPasswordDefault))
                passwordDefault = Context.Parameters[ParPasswordDefault];
            if (Context.Parameters.ContainsKey(ParDisableJavascriptDebugger))
                disableJavascriptDebugger = Context.Parameters[ParDisableJavascriptDebugger];
            if (Context.Parameters.ContainsKey(ParVisualizzaParametriLive))
                bool.TryParse(Context.Parameters[ParVisualizzaParametriLive], out visualizzaLive);
            if (Context.Parameters.ContainsKey(ParIsConnessioneMexalAttiva))
                bool.TryParse(Context.Parameters[ParIsConnessioneMexalAttiva], out isVisualizzaMexal);

            if (string.IsNullOrEmpty(usaPalmSecure))
                usaPalmSecure = "false";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(usaCodiceTessera))
                usaCodiceTessera = "false";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(attivaLoginBio))
                attivaLoginBio = "false";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(attivaLoginTessera))
                attivaLoginTessera = "false";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(indirizzoServer))
                indirizzoServer = "localhost";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(portaServer))
                portaResett = false;
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(canale))
                canale = "gtcp";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(nomeConnessione))
                nomeConnessione = "Server";
            else
                autoInstall = true;
            if (string.IsNullOrEmpty(disableJavascriptDebugger))
                disableJavascriptDebugger = "false";
            else
                autoInstall = true;
            #endregion

            if (autoInstall) // ho impostato almeno un parametro del programma
            {
                if (!portaResett)
                {
                    // With settings given but no port, the user must confirm opening the form.
                    // Answering No throws, which aborts the install.
                    if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Utility.Multilingua.GetRisorsa("MsgConfigAutoParametri"), Utility.Multilingua.GetRisorsa("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))//se non ho impostato la porta del server visualizzo la maschera
                        VisualizzaFormInstall(productName, visualizzaLive, isVisualizzaMexal);
                    else
                        throw new Exception(Utility.Multilingua.GetRisorsa("InstallazioneInterrotta"));
                    // The four flags were defaulted to "false" above when absent. So this call
                    // also writes any missing ones as "false" into Start.exe.config and
                    // Remoting.config.
                    if (!string.IsNullOrEmpty(utenteDefault) || !string.IsNullOrEmpty(passwordDefault))
                        SalvaFileConfigStart(usaPalmSecure, usaCodiceTessera, attivaLoginBio, attivaLoginTessera, utenteDefault, passwordDefault);
                }
                else // ho impostato la porta del server
                {
                    // Connection name and address fall back to "Server" and "localhost" when
                    // absent. The Start configuration is saved even with no user or password.
                    // Neither method's bool result is checked, so the install goes on after their
                    // warnings.
                    CreaConnessione(nomeConnessione, indirizzoServer, portaServer);
                    SalvaFileConfigStart(usaPalmSecure, usaCodiceTessera, attivaLoginBio, attivaLoginTessera, utenteDefault, passwordDefault);
                }
                // Only the exact lowercase string "true" disables the debugger, although any
                // non-empty value has already made the install automatic.
                if (disableJavascriptDebugger == "true") //il flag sulla disabilitazione del Javascript debugging è true
                {
                    SetDisableJavascriptDebugging();
                }
            }
            else// installazione interattiva, visualizzo la maschera
            {
                // Interactive path: the form must not be cancelled, and credentials are saved only
                // if given. Here all four flags were empty, so they are written as "false". The
                // antivirus notice appears only on this path.
                VisualizzaFormInstall(productName, visualizzaLive, isVisualizzaMexal);
                if (!string.IsNullOrEmpty(utenteDefault) || !string.IsNullOrEmpty(passwordDefault))
                    SalvaFileConfigStart(usaPalmSecure, usaCodiceTessera, attivaLoginBio, attivaLoginTessera, utenteDefault, passwordDefault);
                Utility.LinkMessageBox.Show("ATTENZIONE", "Se è installato un antivirus, aggiungere nelle eccezioni:\r\n" +
                    "- Tutti i file eseguibili presenti nella cartella del client (il file Applicazione.exe va aggiunto dopo la prima connessione)\r\n" +
                    "- Il percorso su cui è installato il client.\r\n\r\n" +
                    "Per ulteriori dettagli consultare il chiarimento su EasyPass raggiungibile dal link sottostante."
                , "Apri chiarimento 48881", "https://support.example/Soluzione/48881", System.Drawing.SystemIcons.Warning);
            }
        }
        /// <summary>
        /// Shows FormInstall in installer mode, with the show-all-channels option off, and throws
        /// if it is cancelled. Before that it makes assembly loading and the theme file work from
        /// this assembly's folder instead of the installer host's.
        /// </summary>
        private static void VisualizzaFormInstall(string productName, bool visualizzaLive, bool isVisualizzaMexal)
        {
            bool isVisualizzaVediTuttiCanali = false;
            // l'host dell'installer parte dalla sua cartella: dipendenze di Utility e tema si prendono da quella di questo assembly
            string cartella = Path.GetDirectoryName(typeof(InstallerClient).Assembly.Location);
            // The handler loads a missing assembly from a DLL of the same simple name in that
            // folder. It returns null when there is no such file, so resolution fails as it would
            // without the handler. Each call registers one more handler.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string dll = Path.Combine(cartella, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
            Utility.Tema.CreaECaricaTema(new FileInfo(Path.Combine(cartella, "TemiClient.xml")), "Classico");
            Utility.FormInstall formInstall = new Utility.FormInstall(true, isVisualizzaVediTuttiCanali, new object[] { visualizzaLive, isVisualizzaMexal });

            // For example, NomeProgrammaRetail presets a local connection on port 7700. An empty
            // or unrecognised name leaves the form's own defaults.
            if (!string.IsNullOrEmpty(productName))
            {
                if (productName.Equals(NomeProgrammaMenu))
                    formInstall.ImpostaDefaultCampi(Utility.Multilingua.GetRisorsa("ConnessioneLocale"), "localhost", 7600);
                else if (productName.Equals(NomeProgrammaRetail))
                    formInstall.ImpostaDefaultCampi(Utility.Multilingua.GetRisorsa("ConnessioneLocale"), "localhost", 7700);
                else if (productName.Equals(NomeProgrammaBeauty))
                    formInstall.ImpostaDefaultCampi(Utility.Multilingua.GetRisorsa("ConnessioneLocale"), "localhost", 7800);
                else if (productName.Equals(NomeProgrammaPlan))
                    formInstall.ImpostaDefaultCampi(Utility.Multilingua.GetRisorsa("ConnessioneLocale"), "localhost", 7900);
            }
            // The form is forced above other windows. Only DialogResult.Cancel aborts; any other
            // result counts as success.
            formInstall.TopMost = true;
            DialogResult dr = formInstall.ShowDialog();
            if (dr == DialogResult.Cancel)
                throw new Exception(Utility.Multilingua.GetRisorsa("InstallazioneInterrotta"));
        }
        #endregion

        #region Uninstall
        public override void Uninstall(IDictionary savedState)
        {
            // The registry key is removed before base.Uninstall runs. Any failure here is ignored
            // so that uninstall continues.
            if (savedState.Contains("ProductName"))
            {
                string productName = (string)savedState["ProductName"];
                if (string.Compare(productName, "Client SIA", true) != 0)
                {
                    try
                    {
                        EliminaChiaveRegistry(productName);
                    }
                    catch { }
                }
            }
            base.Uninstall(savedState);
            string pathInstallazione = GetPath();
            try
            {
                // GetPath returns empty on failure, which skips deletion entirely. The DLLs are
                // deleted one by one before the recursive folder delete. Any error stops the
                // deletion silently and may leave files behind.
                if (pathInstallazione != string.Empty)
                {
                    string[] files = Directory.GetFiles(pathInstallazione, "*.dll");
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                    Directory.Delete(pathInstallazione, true);
                }
            }
            catch { }
        }
        /// <summary>
        /// Deletes HKEY_LOCAL_MACHINE\SOFTWARE\&lt;productName&gt;. With false as the second
        /// argument, a missing key is not an error. A key that still has subkeys makes DeleteSubKey
        /// throw.
        /// </summary>
        public static void EliminaChiaveRegistry(string productName)
        {
            Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine;
            //cancello la chiave
            localMachine.DeleteSubKey(@"SOFTWARE\" + productName, false);
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Returns the folder of the assembly containing this installer, or empty if that lookup
        /// fails. Every file path in this class is built from it.
        /// </summary>
        private string GetPath()
        {
            try
            {
                Assembly assembly = Assembly.GetAssembly(this.GetType());
                string strAssemblyPath = assembly.Location;
                strAssemblyPath = Path.GetDirectoryName(strAssemblyPath);
                return strAssemblyPath;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Crea la connessione nel file Remoting.config nella cartella di installazione, il file viene ricreato.
        /// </summary>
        /// <param name="nomeConnessione">Nome della connessione con il quale viene visualizzata nell'elenco delle connessioni</param>
        /// <param name="indirizzoServer">Indirizzo ip o nome di dominio del server </param>
        /// <param name="portaServer">Porta sul server</param>
        private bool CreaConnessione(string nomeConnessione, string indirizzoServer, string portaServer)
        {
            bool result = true;
            try
            {
                string filename = GetPath() + @"\" + "Remoting.config";
                if (File.Exists(filename))
                    File.Delete(filename);
                CreaFileConfigurazione();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(filename);
                string channelValueOrder = "0";
                string url = string.Format("{0}://{1}:{2}/BrokerFacade", "gtcp", indirizzoServer, portaServer);
                XmlElement newElement = xmlDoc.CreateElement("Canale");
                newElement.SetAttribute("nome", nomeConnessione);
                newElement.SetAttribute("ordine", channelValueOrder);
                newElement.SetAttribute("url", url);
                // The absolute path /Canali matches the root element written by
                // CreaFileConfigurazione.
                xmlDoc.DocumentElement.SelectSingleNode("/Canali").AppendChild(newElement);
                xmlDoc.Save(filename);
            }
            catch
            {
                MessageBox.Show(Utility.Multilingua.GetRisorsa("ErrConfigPermessi"), Utility.Multilingua.GetRisorsa("Connessione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// File.Create overwrites any existing file. The content is plain ASCII, so its character
        /// count equals the number of bytes written.
        /// </summary>
        private void CreaFileConfigurazione()
        {
            string filename = GetPath() + @"\" + "Remoting.config";
            FileStream file = File.Create(filename);
            string OldContentString = "<Canali>\r\n</Canali>";
            file.Write(Encoding.Default.GetBytes(OldContentString), 0, OldContentString.Length);
            file.Close();
        }

        /// <summary>
        /// Cambia il valore di un parametro all'interno della parte appSettings del file di configurazione Start.exe.config
        /// </summary> 
        private bool SalvaFileConfigStart(string usaPalmSecure, string usaCodiceTessera, string attivaLoginBio, string attivaLoginTessera, string utenteDefault, string passwordDefault)
        {
            bool result = true;
            try
            {
                string filename = Path.Combine(GetPath(), "Start.exe.config");
                if (File.Exists(filename))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(filename);
                    XmlNodeList lstNodes = xmlDoc.DocumentElement.SelectNodes("appSettings/add");
                    bool trovatoUtente = false;
                    bool trovataPassword = false;
                    foreach (XmlNode nodo in lstNodes)
                    {
                        // An add element without a key or value attribute throws here.
                        // Start.exe.config is then not saved and Remoting.config is not touched.
                        if (nodo.Attributes["key"].Value.Equals(ParUsaPalmSecure) && !string.IsNullOrEmpty(usaPalmSecure))
                            nodo.Attributes["value"].Value = usaPalmSecure;
                        if (nodo.Attributes["key"].Value.Equals(ParUsaCodiceTessera) && !string.IsNullOrEmpty(usaCodiceTessera))
                            nodo.Attributes["value"].Value = usaCodiceTessera;
                        if (nodo.Attributes["key"].Value.Equals("UserName"))
                        {
                            trovatoUtente = true;
                            if (!string.IsNullOrEmpty(utenteDefault))
                                nodo.Attributes["value"].Value = utenteDefault;
                        }
                        if (nodo.Attributes["key"].Value.Equals("Password"))
                        {
                            trovataPassword = true;
                            if (!string.IsNullOrEmpty(passwordDefault))
                                nodo.Attributes["value"].Value = passwordDefault;
                        }
                    }
                    if (!trovatoUtente && !string.IsNullOrEmpty(utenteDefault))
                    {
                        XmlElement newElement = xmlDoc.CreateElement("add");
                        newElement.SetAttribute("key", "UserName");
                        newElement.SetAttribute("value", utenteDefault);
                        xmlDoc.DocumentElement.SelectSingleNode("appSettings").AppendChild(newElement);
                    }
                    if (!trovataPassword && !string.IsNullOrEmpty(passwordDefault))
                    {
                        XmlElement newElement = xmlDoc.CreateElement("add");
                        newElement.SetAttribute("key", "Password");
                        newElement.SetAttribute("value", passwordDefault);
                        xmlDoc.DocumentElement.SelectSingleNode("appSettings").AppendChild(newElement);
                    }
                    xmlDoc.Save(filename);
                }
                // Install always passes these two as "true" or "false", never empty, so this block
                // always runs when called from there.
                if (!string.IsNullOrEmpty(attivaLoginBio) || !string.IsNullOrEmpty(attivaLoginTessera))
                {
                    filename = Path.Combine(GetPath(), "Remoting.config");
                    if (File.Exists(filename))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(filename);
                        if (!string.IsNullOrEmpty(attivaLoginBio))
                        {
                            // The attribute is added to the root element when missing and then
                            // set. For example, "false" gives IsAttivaLoginBiometrico="false" on
                            // the root element.
                            if (!xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginBiometrico"))
                                xmlDoc.DocumentElement.Attributes.Append(xmlDoc.CreateAttribute("IsAttivaLoginBiometrico"));
                            xmlDoc.DocumentElement.SetAttribute("IsAttivaLoginBiometrico", attivaLoginBio);
                        }
                        if (!string.IsNullOrEmpty(attivaLoginTessera))
                        {
                            if (!xmlDoc.DocumentElement.HasAttribute("IsAttivaLoginCodiceTessera"))
                                xmlDoc.DocumentElement.Attributes.Append(xmlDoc.CreateAttribute("IsAttivaLoginCodiceTessera"));
                            xmlDoc.DocumentElement.SetAttribute("IsAttivaLoginCodiceTessera", attivaLoginTessera);
                        }
                        xmlDoc.Save(filename);
                    }
                }
            }
            catch
            {
                MessageBox.Show(Utility.Multilingua.GetRisorsa("ErrConfigPermessi"), Utility.Multilingua.GetRisorsa("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Disabilita la visualizzazione delle finestre di debug di javascript
        /// </summary>
        private void SetDisableJavascriptDebugging()
        {
            string _subKeyMainPath = @"Software\Microsoft\Internet Explorer\Main";

            try
            {
                //Make sure I have registry permission
                System.Security.Permissions.RegistryPermission RegPermission = new System.Security.Permissions.RegistryPermission(
                        System.Security.Permissions.RegistryPermissionAccess.Write, @"HKEY_CURRENT_USER\" + _subKeyMainPath);
                // A failed permission check is only logged; the registry update below is still
                // attempted.
                RegPermission.Demand();
            }
            catch (Exception ex)
            {
                try
                {
                    EventLog.WriteEntry("InstallerClient", "Eccezione in SetDisableJavascriptDebugging RegistryPermission.Demand: " + ex.ToString(), EventLogEntryType.Error);
                }
                catch { }
            }

            try
            {
                // Changes the Internet Explorer settings of the current user, meaning whoever runs
                // the installer. If the key is missing, OpenSubKey returns null, the following
                // call throws, and the error is logged.
                RegistryKey subKeyMain = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_subKeyMainPath, true);
                string _chkDisable2Before = (string)subKeyMain.GetValue("Disable Script Debugger");
                // A value is switched to "yes" only when it is currently "no", in any letter case.
                // Missing values are not created. A value that is not a string makes the cast
                // throw, and the error is logged.
                if (_chkDisable2Before != null && _chkDisable2Before.ToLower() == "no")
                {
                    subKeyMain.SetValue("Disable Script Debugger", "yes");
                }
                _chkDisable2Before = (string)subKeyMain.GetValue("DisableScriptDebuggerIE");
                if (_chkDisable2Before != null && _chkDisable2Before.ToLower() == "no")
                {
                    subKeyMain.SetValue("DisableScriptDebuggerIE", "yes");
                }
                if (subKeyMain != null)
                    subKeyMain.Close();

            }
            catch (Exception ex)
            {
                try
                {
                    EventLog.WriteEntry("InstallerClient", "Eccezione in SetDisableJavascriptDebugging : " + ex.ToString(), EventLogEntryType.Error);
                }
                catch { }
            }
        }
        #endregion

        /// <summary>
        /// Reads the directory's access list, adds one rule for the account, and writes the list
        /// back. Despite the parameter name, fileName must be a directory path.
        /// </summary>
        public static void AddDirectorySecurity(string fileName, string account,
                                      FileSystemRights rights, AccessControlType controlType,
                                      InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
        {
            DirectoryInfo dInfo = new DirectoryInfo(fileName);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new FileSystemAccessRule(account, rights, inheritanceFlags, propagationFlags, controlType));
            dInfo.SetAccessControl(dSecurity);
        }
    }
}
