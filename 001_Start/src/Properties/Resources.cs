/*
 * Gives typed access to the string table embedded in this assembly under the name
 * Start.Properties.Resources. Each string property passes its own name as the key to
 * ResourceManager.GetString, together with the culture held in resourceCulture. A property
 * therefore works only while the ResX keeps an entry with exactly that key. The manager is created
 * on first use and cached in a static field. While Culture stays null, lookups follow the current
 * thread's UI culture; setting it forces one culture for every lookup through this class.
 */
namespace Start.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Null until the first ResourceManager read; after that every property reuses this one
        /// instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, so lookups use CultureInfo.CurrentUICulture at the moment of each call.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so no instance is needed for lookups; the attribute silences the
        /// analysis warning about this constructor having no callers.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce la cache dell'istanza ResourceManager utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The first caller builds the manager and stores it, and later callers get the
                // stored one.
                if ((resourceMan == null)) {
                    // The base name must match the embedded resource's namespace and file name.
                    // Moving the ResX or renaming the namespace makes lookups throw
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Start.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns the override, or null when none has been set.
            get {
                return resourceCulture;
            }
            // The field is static, so a culture set here affects all later lookups through this
            // class from every thread.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property below follows this pattern. If the key is absent from every culture in
        /// the fallback chain, GetString returns null rather than throwing.
        /// </summary>
        internal static string AggiornamentoClientInCorso {
            get {
                // The ResourceManager caches loaded resource sets, so repeated reads of a property
                // do not reload the resources.
                return ResourceManager.GetString("AggiornamentoClientInCorso", resourceCulture);
            }
        }
        
        internal static string AggiornamentoLabel {
            get {
                return ResourceManager.GetString("AggiornamentoLabel", resourceCulture);
            }
        }
        
        internal static string AggiornamentoSF {
            get {
                return ResourceManager.GetString("AggiornamentoSF", resourceCulture);
            }
        }
        
        internal static string AnnullaMI {
            get {
                return ResourceManager.GetString("AnnullaMI", resourceCulture);
            }
        }
        
        internal static string AttesaLabel {
            get {
                return ResourceManager.GetString("AttesaLabel", resourceCulture);
            }
        }
        
        internal static string AttesaLetturaOrdercard {
            get {
                return ResourceManager.GetString("AttesaLetturaOrdercard", resourceCulture);
            }
        }
        
        internal static string AttesaLetturaSF {
            get {
                return ResourceManager.GetString("AttesaLetturaSF", resourceCulture);
            }
        }
        
        internal static string CaricamentoLabel {
            get {
                return ResourceManager.GetString("CaricamentoLabel", resourceCulture);
            }
        }
        
        internal static string CodiceTesseraMI {
            get {
                return ResourceManager.GetString("CodiceTesseraMI", resourceCulture);
            }
        }
        
        internal static string ControlloVersioneInCorso {
            get {
                return ResourceManager.GetString("ControlloVersioneInCorso", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the upper-case "DETTAGLI", separate from DettagliApri and DettagliChiudi.
        /// Lookups are case-sensitive unless IgnoreCase is set, so the ResX entry must match this
        /// spelling exactly.
        /// </summary>
        internal static string DETTAGLI {
            get {
                return ResourceManager.GetString("DETTAGLI", resourceCulture);
            }
        }
        
        internal static string DettagliApri {
            get {
                return ResourceManager.GetString("DettagliApri", resourceCulture);
            }
        }
        
        internal static string DettagliChiudi {
            get {
                return ResourceManager.GetString("DettagliChiudi", resourceCulture);
            }
        }
        
        internal static string DettagliErroreInEventiWin {
            get {
                return ResourceManager.GetString("DettagliErroreInEventiWin", resourceCulture);
            }
        }
        
        internal static string ErrAggiornamento {
            get {
                return ResourceManager.GetString("ErrAggiornamento", resourceCulture);
            }
        }
        
        internal static string ErrAggiornamentoClientAttivi {
            get {
                return ResourceManager.GetString("ErrAggiornamentoClientAttivi", resourceCulture);
            }
        }
        
        internal static string ErrAggiornamentoStart {
            get {
                return ResourceManager.GetString("ErrAggiornamentoStart", resourceCulture);
            }
        }
        
        internal static string ErrAperturaClientPosta {
            get {
                return ResourceManager.GetString("ErrAperturaClientPosta", resourceCulture);
            }
        }
        
        internal static string ErrAperturaOpzioniConnessione {
            get {
                return ResourceManager.GetString("ErrAperturaOpzioniConnessione", resourceCulture);
            }
        }
        
        internal static string ErrArchiviazioneFileClient {
            get {
                return ResourceManager.GetString("ErrArchiviazioneFileClient", resourceCulture);
            }
        }
        
        internal static string ErrAvvioPassviewer {
            get {
                return ResourceManager.GetString("ErrAvvioPassviewer", resourceCulture);
            }
        }
        
        internal static string ErrAvvioStartUpdater {
            get {
                return ResourceManager.GetString("ErrAvvioStartUpdater", resourceCulture);
            }
        }
        
        internal static string ErrBiometricoNonAccessibile {
            get {
                return ResourceManager.GetString("ErrBiometricoNonAccessibile", resourceCulture);
            }
        }
        
        internal static string ErrConnessione {
            get {
                return ResourceManager.GetString("ErrConnessione", resourceCulture);
            }
        }
        
        internal static string ErrDatiBiometriciVuoti {
            get {
                return ResourceManager.GetString("ErrDatiBiometriciVuoti", resourceCulture);
            }
        }
        
        internal static string ErrFileRemoting {
            get {
                return ResourceManager.GetString("ErrFileRemoting", resourceCulture);
            }
        }
        
        internal static string ErrGenerico {
            get {
                return ResourceManager.GetString("ErrGenerico", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrLetturaFileConfig, ErrNoFileConfig and FileDiConfigurazione are three separate keys;
        /// changing one entry's text leaves the others untouched.
        /// </summary>
        internal static string ErrLetturaFileConfig {
            get {
                return ResourceManager.GetString("ErrLetturaFileConfig", resourceCulture);
            }
        }
        
        internal static string ErrLetturaFileRemoting {
            get {
                return ResourceManager.GetString("ErrLetturaFileRemoting", resourceCulture);
            }
        }
        
        internal static string ErrNoFileConfig {
            get {
                return ResourceManager.GetString("ErrNoFileConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Errore and ErroreLettoreSF are distinct entries even though one name is a prefix of the
        /// other; lookups match whole keys.
        /// </summary>
        internal static string Errore {
            get {
                return ResourceManager.GetString("Errore", resourceCulture);
            }
        }
        
        internal static string ErroreLettoreSF {
            get {
                return ResourceManager.GetString("ErroreLettoreSF", resourceCulture);
            }
        }
        
        internal static string ErrProtocollo {
            get {
                return ResourceManager.GetString("ErrProtocollo", resourceCulture);
            }
        }
        
        internal static string ErrUrlServer {
            get {
                return ResourceManager.GetString("ErrUrlServer", resourceCulture);
            }
        }
        
        internal static string FileDiConfigurazione {
            get {
                return ResourceManager.GetString("FileDiConfigurazione", resourceCulture);
            }
        }
        
        internal static string InizializzazioneAddimat {
            get {
                return ResourceManager.GetString("InizializzazioneAddimat", resourceCulture);
            }
        }
        
        internal static string InizializzazioneLettore {
            get {
                return ResourceManager.GetString("InizializzazioneLettore", resourceCulture);
            }
        }
        
        internal static string InizializzazioneRFID {
            get {
                return ResourceManager.GetString("InizializzazioneRFID", resourceCulture);
            }
        }
        
        internal static string InviaEmailSupporto {
            get {
                return ResourceManager.GetString("InviaEmailSupporto", resourceCulture);
            }
        }
        
        internal static string MsgAggiornamentoStart {
            get {
                return ResourceManager.GetString("MsgAggiornamentoStart", resourceCulture);
            }
        }
        
        internal static string MsgChiudiRiavviaClient {
            get {
                return ResourceManager.GetString("MsgChiudiRiavviaClient", resourceCulture);
            }
        }
        
        internal static string MsgIstanzaPresente {
            get {
                return ResourceManager.GetString("MsgIstanzaPresente", resourceCulture);
            }
        }
        
        internal static string NomeServerNonTrovatoSF {
            get {
                return ResourceManager.GetString("NomeServerNonTrovatoSF", resourceCulture);
            }
        }
        
        internal static string NomeUtenteMI {
            get {
                return ResourceManager.GetString("NomeUtenteMI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ok and OkMI are separate entries, so each can carry different text in each culture.
        /// </summary>
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        internal static string OkMI {
            get {
                return ResourceManager.GetString("OkMI", resourceCulture);
            }
        }
        
        internal static string PasswordMI {
            get {
                return ResourceManager.GetString("PasswordMI", resourceCulture);
            }
        }
        
        internal static string ServerMI {
            get {
                return ResourceManager.GetString("ServerMI", resourceCulture);
            }
        }
        
        internal static string TestoEmailSupporto {
            get {
                return ResourceManager.GetString("TestoEmailSupporto", resourceCulture);
            }
        }
        
        internal static string TitAggiornamentoStart {
            get {
                return ResourceManager.GetString("TitAggiornamentoStart", resourceCulture);
            }
        }
        
        /// <summary>
        /// A culture-specific ResX that lacks this key falls back to the neutral resources for this
        /// key alone.
        /// </summary>
        internal static string TitFormAggiornamento {
            get {
                return ResourceManager.GetString("TitFormAggiornamento", resourceCulture);
            }
        }
        
        internal static string TitFormLogin {
            get {
                return ResourceManager.GetString("TitFormLogin", resourceCulture);
            }
        }
        
        /// <summary>
        /// TitIstanzaPresente and MsgIstanzaPresente are looked up independently, so both keys must
        /// exist for both texts to appear.
        /// </summary>
        internal static string TitIstanzaPresente {
            get {
                return ResourceManager.GetString("TitIstanzaPresente", resourceCulture);
            }
        }
    }
}
