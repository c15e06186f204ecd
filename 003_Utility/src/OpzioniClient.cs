/*
 * Keeps the client's per-machine settings in a single shared object and persists them as an XML
 * file next to the executable. On first access the object reads that file element by element,
 * falling back to hard-coded defaults for optional elements. If the file is absent or any step of
 * reading it fails, it copies a template embedded in the assembly over it. Salva writes the
 * in-memory values back into the same file and adds any missing element. A separate XML file
 * supplies a character substitution table, which GetStringaModificata applies to strings that
 * contain the configured prefix.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

using Microsoft.Win32;

namespace Utility
{
    /// <summary>
    /// Holds one field per setting, exposed through properties that other code reads and changes at
    /// run time. The loader and Salva both lock on the instance, so a load and a save on the shared
    /// object never interleave. The settings file is the only persistence: values changed through
    /// properties are lost unless Salva is called. The file names and the element names used by the
    /// loader and by Salva must stay identical, or a value will be saved and then never read back.
    /// </summary>
    public class OpzioniClient
    {
        /// <summary>
        /// File name under Application.StartupPath for both reading and saving. The same name is
        /// the last part of the embedded template's resource name, so renaming it changes where
        /// both are looked up.
        /// </summary>
        private const string NomeFileSettings = "ClientSettings.xml";
        /// <summary>
        /// Set once, when the instance is created. The loader overwrites it only when the
        /// CartellaExcel element has non-empty text, so an empty element keeps the desktop path of
        /// the current user.
        /// </summary>
        private string mCartellaEsportazioneExcel = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        private OpzioneExcel mOpzioniEsportazioneExcel;
        /// <summary>
        /// Stays at the enum's zero value until a settings file is read; only a file read that
        /// lacks the element sets Excel2003.
        /// </summary>
        private TipoFileExcel mTipoFileEsportazioneExcel;
        /// <summary>
        /// True until a file supplies a value; the loader has no fallback for this element, because
        /// the element must be present.
        /// </summary>
        private bool mApriExcel = true;
        private bool mRimappaTastiera;
        /// <summary>
        /// Fixed name of the character map file, resolved against Application.StartupPath; there is
        /// no setter, so both the constructor and the RimappaTastiera setter always read this one
        /// file.
        /// </summary>
        private string mNomeFileXmlMappaCaratteri = "XMLMappaCaratteri.xml";

        /// <summary>
        /// Maps each character to be replaced to its substitute. CaricaMappaCaratteri clears and
        /// refills it, or replaces it with an empty map on failure. GetStringaModificata reads it
        /// without checking RimappaTastiera.
        /// </summary>
        private Dictionary<Char, Char> mCharacterMap = new Dictionary<char, char>();

        /// <summary>
        /// The one shared instance, created on the first call to GetOpzioni and returned by every
        /// later call.
        /// </summary>
        private static OpzioniClient mOpzioni;
        /// <summary>
        /// An empty prefix is matched by every string in GetStringaModificata, so with no prefix
        /// configured each whole string goes through the character map.
        /// </summary>
        private string mPrefissoStringhe = String.Empty;
        private TipoFiltroNodiNavigatore mTipoFiltroNodiNavigatore;
        private string mTema = String.Empty;
        private EnumStileInterfaccia mStileInterfaccia;
        private Posizione mPosizioneCP = Posizione.Sinistra;
        /// <summary>
        /// No unit or range is enforced; missing or empty text in the file yields 0.
        /// </summary>
        private int mIntervalloSospensione;
        private bool mIsAbilitaSospensione;
        private DockStyle mPosizioneToolBarPlanimetrico = DockStyle.Left;
        private string mUltimaRisoluzioneWebcam = String.Empty;
        private string mUltimaWebcam = String.Empty;
        private bool mIsFullScreen;
        private bool mIsControlPanelAutoHide;
        /// <summary>
        /// The loader repeats this 350 as its fallback for a missing element, so both places must
        /// change together to keep one default.
        /// </summary>
        private int mSensibilitaScrollTouch = 350;
        /// <summary>
        /// Like the sensitivity above, the loader repeats this 3 as its fallback for a missing
        /// element.
        /// </summary>
        private int mVelocitaScrollTouch = 3;
        private bool mVisualizzaBottoniScroll = true;
        private bool mSpegniPCAllaChiusura;
        /// <summary>
        /// True only while no file has been read: a file read that lacks the element sets this to
        /// false instead.
        /// </summary>
        private bool mChiediConfermaChiusuraClient = true;
        private bool mAbilitaGestioneCallerID;
        private string mNomeModem = String.Empty;
        /// <summary>
        /// Default modem command, repeated verbatim as the loader's fallback for a missing element.
        /// </summary>
        private string mComandoAbilitaCallerID = "AT#cid=1";
        private string mPortaComModem = "COM1";
        private bool mLimitaRidimensionamentoFontLAT = true;
        private bool mNascondiTastoSospensione;
        private bool mCompatibilitaFontXP;
        private bool mLettoreBarcode1IsAttivo;
        private TipoLettoriBarcode mLettoreBarcode1Tipo;
        private string mLettoreBarcode1PortaCom = "COM1";
        private bool mLettoreBarcode2IsAttivo;
        private TipoLettoriBarcode mLettoreBarcode2Tipo;
        private string mLettoreBarcode2PortaCom = "COM1";
        private bool mUsaPosProtocollo17;
        /// <summary>
        /// Empty until a file is read; a file read without this element falls back to
        /// Screen.PrimaryScreen.DeviceName instead of an empty string.
        /// </summary>
        private string mMonitorDefault = String.Empty;
        private bool mAbilitaAppLettoreBarcode;
        /// <summary>
        /// Stays 0 unless the file supplies a number; Convert.ToInt32 on non-numeric text ends the
        /// whole load in the catch.
        /// </summary>
        private int mPortaAppLettoreBarcode;
        private string mProfiloClient = String.Empty;
        private bool mLettoreBarcodeMultiplo;
        private bool mOttimizzaVisualizzazionePulsantiSchermiPiccoli;

        /// <summary>
        /// Creates the instance on first use, which runs the constructor and therefore reads files
        /// from disk and may show a warning dialog. The null test and the assignment are outside
        /// any lock; the instance lock applies only inside loading and saving.
        /// </summary>
        public static OpzioniClient GetOpzioni()
        {
            if (mOpzioni == null)
            {
                mOpzioni = new OpzioniClient();
            }
            return mOpzioni;
        }

        /// <summary>
        /// Private, so instances come only from GetOpzioni. Settings are read first and the
        /// character map second. The map is read here whenever its file exists, whatever
        /// RimappaTastiera says.
        /// </summary>
        private OpzioniClient()
        {
            // A false result means no settings file existed, and the interface style is then set
            // to the general default. When the file existed but could not be parsed, the result is
            // true. In that case StileInterfaccia keeps the enum's zero value, unless the
            // StileInterfaccia element was parsed before the failure.
            if (!CaricaOpzioniUtente())
                StileInterfaccia = ImpostazioniGenerali.StileInterfacciaDefault;
            // If RimappaTastiera was read as true, its setter has already loaded the map. Loading
            // again is harmless, because CaricaMappaCaratteri clears the dictionary before filling
            // it.
            if (File.Exists(Path.Combine(Application.StartupPath, mNomeFileXmlMappaCaratteri)))
            {
                CaricaMappaCaratteri(mNomeFileXmlMappaCaratteri);
            }
        }

        /// <summary>
        /// Reads every known element from the settings file into the fields. Required elements
        /// (CartellaExcel, OpzioneExcel, ApriExcel) have no null check. Optional ones fall back to
        /// defaults when missing or empty. Any exception, such as a missing required element, an
        /// unknown enum name or bad number or boolean text, stops the parse. The values assigned up
        /// to that point stay in memory. The template is then written over the file. Returns
        /// whether the file existed, not whether it parsed.
        /// </summary>
        public bool CaricaOpzioniUtente()
        {
            Boolean fileEsistente = false;
            // Locks on the instance so that a load cannot run while Salva is writing the same
            // file.
            lock (this)
            {
                // Same path construction as in Salva; both must point to the same file.
                string nomeFile = Application.StartupPath + "\\" + NomeFileSettings;
                // Starts true and is cleared only after the last element is parsed. A missing
                // file, or any exception on the way, leaves it true and sends control to the
                // template branch below.
                bool modificato = true;
                if (File.Exists(nomeFile))
                {
                    fileEsistente = true;
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, Load does not fetch external DTDs or entities
                        // referenced by the file.
                        doc.XmlResolver = null;
                        doc.Load(nomeFile);

                        //cartella Excel
                        XmlNode nodo = doc.DocumentElement.SelectSingleNode("CartellaExcel");
                        // No null test: a missing CartellaExcel element throws
                        // NullReferenceException, which ends the whole load in the catch. Empty
                        // text keeps the desktop default.
                        if (!String.IsNullOrEmpty(nodo.InnerText))
                        {
                            CartellaEsportazioneExcel = nodo.InnerText;
                        }

                        // Tipo esportazione Excel
                        nodo = doc.DocumentElement.SelectSingleNode("OpzioneExcel");
                        // Enum.Parse accepts either a member name or a numeric string. Salva
                        // writes this value as the integer, so "1" parses to the member whose
                        // value is 1.
                        if (!String.IsNullOrEmpty(nodo.InnerText))
                        {
                            OpzioniEsportazioneExcel = (OpzioneExcel)Enum.Parse(typeof(OpzioneExcel), nodo.InnerText);
                        }

                        // Tipo File Excel
                        nodo = doc.DocumentElement.SelectSingleNode("TipoFileExcel");
                        // Optional element. Salva writes a newly created element as the member
                        // name and an existing one as its integer, and Enum.Parse reads both
                        // forms.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            TipoFileEsportazioneExcel = (TipoFileExcel)Enum.Parse(typeof(TipoFileExcel), nodo.InnerText);
                        }
                        else
                        {
                            // default
                            TipoFileEsportazioneExcel = TipoFileExcel.Excel2003;
                        }

                        // apri excel
                        nodo = doc.DocumentElement.SelectSingleNode("ApriExcel");
                        // Required element. Convert.ToBoolean ignores case, so both the "true"
                        // written by Salva and "True" parse, while text such as "1" or "yes"
                        // throws and ends the load.
                        if (!String.IsNullOrEmpty(nodo.InnerText))
                        {
                            ApriExcel = Convert.ToBoolean(nodo.InnerText);
                        }

                        // rimappa tastiera
                        nodo = doc.DocumentElement.SelectSingleNode("RimappaTastiera");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Assigned through the property, so a true value also reloads the
                            // character map from disk at this point. The constructor loads it
                            // again afterwards.
                            RimappaTastiera = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            RimappaTastiera = false;
                        }

                        // Prefisso Stringhe
                        nodo = doc.DocumentElement.SelectSingleNode("PrefissoStringhe");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // An empty or missing element restores the empty prefix, which makes
                            // GetStringaModificata map entire strings.
                            PrefissoStringhe = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            PrefissoStringhe = String.Empty;
                        }

                        // Abilita Sospensione
                        nodo = doc.DocumentElement.SelectSingleNode("AbilitaSospensione");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // From here on, most values go straight into the backing fields.
                            // Because those setters only store the value, the result is the same
                            // as going through the properties.
                            mIsAbilitaSospensione = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mIsAbilitaSospensione = false;
                        }


                        // Intervallo per Sospensione
                        nodo = doc.DocumentElement.SelectSingleNode("IntervalloSospensione");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Non-numeric text makes Convert.ToInt32 throw, so every element after
                            // this one keeps its previous value and the file is replaced by the
                            // template.
                            mIntervalloSospensione = Convert.ToInt32(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mIntervalloSospensione = 0;
                        }

                        // Filtro set visualizzazione nodi nel client
                        nodo = doc.DocumentElement.SelectSingleNode("FiltroNavigatore");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Salva writes this as the member name, for example "Tutti", which is
                            // the fallback used here.
                            FiltroNavigatore = (TipoFiltroNodiNavigatore)Enum.Parse(typeof(TipoFiltroNodiNavigatore), nodo.InnerText);
                        }
                        else
                        {
                            // default
                            FiltroNavigatore = TipoFiltroNodiNavigatore.Tutti;
                        }

                        // Tema utilizzato nell'interfaccia del client
                        nodo = doc.DocumentElement.SelectSingleNode("Tema");
                        // The theme name is stored verbatim; an empty string means no theme was
                        // recorded.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            NomeTema = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            NomeTema = String.Empty;
                        }

                        // full screen
                        nodo = doc.DocumentElement.SelectSingleNode("FullScreen");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mIsFullScreen = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mIsFullScreen = false;
                        }

                        // Stile Interfaccia Client
                        nodo = doc.DocumentElement.SelectSingleNode("StileInterfaccia");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Salva writes the integer value for an existing element, which
                            // Enum.Parse turns back into the member. A missing element takes the
                            // general default from ImpostazioniGenerali.
                            StileInterfaccia = (EnumStileInterfaccia)Enum.Parse(typeof(EnumStileInterfaccia), nodo.InnerText);
                        }
                        else
                        {
                            // default
                            StileInterfaccia = ImpostazioniGenerali.StileInterfacciaDefault;
                        }

                        // Posizione Control Panel Window
                        nodo = doc.DocumentElement.SelectSingleNode("PosizioneCP");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // PosizioneCP is saved as its integer value and read back through
                            // Enum.Parse; a missing element gives Sinistra, matching the field
                            // initializer.
                            PosizioneCP = (Posizione)Enum.Parse(typeof(Posizione), nodo.InnerText);
                        }
                        else
                        {
                            // default
                            PosizioneCP = Posizione.Sinistra;
                        }


                        // Posizione ToolBar Planimetrico
                        nodo = doc.DocumentElement.SelectSingleNode("PosizioneToolBarPlanimetrico");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Salva writes the DockStyle member name, for example "Left". Any
                            // DockStyle name parses here, and Left is used when the element is
                            // absent.
                            mPosizioneToolBarPlanimetrico = (DockStyle)Enum.Parse(typeof(DockStyle), nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mPosizioneToolBarPlanimetrico = DockStyle.Left;
                        }

                        // Ultima Risoluzione Webcam
                        nodo = doc.DocumentElement.SelectSingleNode("UltimaRisoluzioneWebcam");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mUltimaRisoluzioneWebcam = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mUltimaRisoluzioneWebcam = String.Empty;
                        }

                        // Ultima Webcam usata
                        nodo = doc.DocumentElement.SelectSingleNode("UltimaWebcam");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mUltimaWebcam = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mUltimaWebcam = String.Empty;
                        }

                        // Abilita AutoHide CP
                        nodo = doc.DocumentElement.SelectSingleNode("IsControlPanelAutoHide");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mIsControlPanelAutoHide = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mIsControlPanelAutoHide = false;
                        }

                        // sensibilità scroll
                        nodo = doc.DocumentElement.SelectSingleNode("SensibilitaScrollTouch");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // A missing element restores 350; no lower or upper bound is applied
                            // to a value read from the file.
                            mSensibilitaScrollTouch = Convert.ToInt32(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mSensibilitaScrollTouch = 350;
                        }

                        // velocità scroll
                        nodo = doc.DocumentElement.SelectSingleNode("VelocitaScrollTouch");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mVelocitaScrollTouch = Convert.ToInt32(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mVelocitaScrollTouch = 3;
                        }

                        // VisualizzaBottoniScroll
                        nodo = doc.DocumentElement.SelectSingleNode("VisualizzaBottoniScroll");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mVisualizzaBottoniScroll = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mVisualizzaBottoniScroll = true;
                        }

                        // spegni pc alla chiusura
                        nodo = doc.DocumentElement.SelectSingleNode("SpegniPCAllaChiusura");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mSpegniPCAllaChiusura = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mSpegniPCAllaChiusura = false;
                        }

                        // Chiusura Client
                        nodo = doc.DocumentElement.SelectSingleNode("ChiediConfermaChiusuraClient");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Unlike the field initializer, a missing element here yields false.
                            // So a file without this element turns confirmation off, while a
                            // machine with no file keeps it on.
                            mChiediConfermaChiusuraClient = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mChiediConfermaChiusuraClient = false;
                        }

                        // Abilita CallerID
                        nodo = doc.DocumentElement.SelectSingleNode("AbilitaGestioneCallerID");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mAbilitaGestioneCallerID = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mAbilitaGestioneCallerID = false;
                        }

                        // Nome Modem per CallerID
                        nodo = doc.DocumentElement.SelectSingleNode("NomeModem");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mNomeModem = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mNomeModem = String.Empty;
                        }

                        // Comando Abilitazione CallerID
                        nodo = doc.DocumentElement.SelectSingleNode("ComandoAbilitaCallerID");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // Stored and returned as plain text; the command is not checked here.
                            mComandoAbilitaCallerID = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mComandoAbilitaCallerID = "AT#cid=1";
                        }

                        // Porta Com Modem per CallerID
                        nodo = doc.DocumentElement.SelectSingleNode("PortaComModem");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // The port name is kept as text such as "COM1"; this class does not
                            // check that the port exists.
                            mPortaComModem = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mPortaComModem = "COM1";
                        }

                        // Limita Ridimensionamento Font LAT durante stampa ricevute
                        nodo = doc.DocumentElement.SelectSingleNode("LimitaRidimensionamentoFontLAT");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mLimitaRidimensionamentoFontLAT = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mLimitaRidimensionamentoFontLAT = true;
                        }

                        // Nascondi tasto sospensione
                        nodo = doc.DocumentElement.SelectSingleNode("NascondiTastoSospensione");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mNascondiTastoSospensione = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mNascondiTastoSospensione = false;
                        }

                        // Compatibilita Font con XP
                        nodo = doc.DocumentElement.SelectSingleNode("CompatibilitaFontXP");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mCompatibilitaFontXP = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mCompatibilitaFontXP = false;
                        }

                        // *************************
                        // Lettore barcode 1
                        // *************************
                        // Lettore Barcode 1 attivo
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode1IsAttivo");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mLettoreBarcode1IsAttivo = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mLettoreBarcode1IsAttivo = false;
                        }

                        // Lettore barcode 1
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode1Tipo");
                        // An unknown member name makes Enum.Parse throw, ending the load. A
                        // numeric string is accepted even when no member has that value. A missing
                        // element selects DatalogicMagellan3200VSi.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            object x = Enum.Parse(typeof(TipoLettoriBarcode), nodo.InnerText);
                            if (x != null)
                            {
                                mLettoreBarcode1Tipo = (TipoLettoriBarcode)x;
                            }
                        }
                        else
                        {
                            // default
                            mLettoreBarcode1Tipo = TipoLettoriBarcode.DatalogicMagellan3200VSi;
                        }

                        // Porta COM del lettore di barcode 1
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode1PortaCom");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            // The port name is stored as text; "COM1" is used when the element is
                            // absent.
                            mLettoreBarcode1PortaCom = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mLettoreBarcode1PortaCom = "COM1";
                        }

                        // *************************
                        // Lettore barcode 2
                        // *************************
                        // Lettore Barcode 2 attivo
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode2IsAttivo");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mLettoreBarcode2IsAttivo = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mLettoreBarcode2IsAttivo = false;
                        }

                        // Lettore barcode 2
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode2Tipo");
                        // Same rules as for the first reader: names or numbers are accepted and
                        // unknown names abort the load.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            object x = Enum.Parse(typeof(TipoLettoriBarcode), nodo.InnerText);
                            if (x != null)
                            {
                                mLettoreBarcode2Tipo = (TipoLettoriBarcode)x;
                            }
                        }
                        else
                        {
                            // default
                            mLettoreBarcode2Tipo = TipoLettoriBarcode.DatalogicMagellan3200VSi;
                        }

                        // Porta COM del lettore di barcode 2
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode2PortaCom");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mLettoreBarcode2PortaCom = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mLettoreBarcode2PortaCom = "COM1";
                        }

                        // Pos Protocollo 17
                        nodo = doc.DocumentElement.SelectSingleNode("UsaPosProtocollo17");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mUsaPosProtocollo17 = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mUsaPosProtocollo17 = false;
                        }

                        // Monitor di default
                        nodo = doc.DocumentElement.SelectSingleNode("MonitorDefault");
                        // A missing element falls back to the primary screen's device name as
                        // reported by Windows Forms at load time, not to the empty initializer.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mMonitorDefault = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mMonitorDefault = Screen.PrimaryScreen.DeviceName;
                        }

                        // Lettore Barcode App
                        nodo = doc.DocumentElement.SelectSingleNode("AbilitaAppLettoreBarcode");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mAbilitaAppLettoreBarcode = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mAbilitaAppLettoreBarcode = false;
                        }

                        // Porta App Lettore Barcode
                        nodo = doc.DocumentElement.SelectSingleNode("PortaAppLettoreBarcode");
                        // Missing or empty text gives 0; other text must be a valid Int32 or the
                        // load is abandoned.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mPortaAppLettoreBarcode = Convert.ToInt32(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mPortaAppLettoreBarcode = 0;
                        }

                        // Profilo Client
                        nodo = doc.DocumentElement.SelectSingleNode("ProfiloClient");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mProfiloClient = nodo.InnerText;
                        }
                        else
                        {
                            // default
                            mProfiloClient = String.Empty;
                        }

                        // Attiva Lettore Barcode Multiplo
                        nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcodeMultiplo");
                        // Missing or empty text leaves the multiple-reader option off; otherwise
                        // Convert.ToBoolean must succeed.
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mLettoreBarcodeMultiplo = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mLettoreBarcodeMultiplo = false;
                        }

                        // ottimizza visualizzazione pulsanti su schermi piccoli
                        nodo = doc.DocumentElement.SelectSingleNode("OttimizzaVisualizzazionePulsantiSchermiPiccoli");
                        if (nodo != null && !String.IsNullOrEmpty(nodo.InnerText))
                        {
                            mOttimizzaVisualizzazionePulsantiSchermiPiccoli = Convert.ToBoolean(nodo.InnerText);
                        }
                        else
                        {
                            // default
                            mOttimizzaVisualizzazionePulsantiSchermiPiccoli = false;
                        }

                        // Reached only when every element above was read without an exception,
                        // which prevents the template from overwriting a valid file.
                        modificato = false;
                    }
                    catch
                    {
                        // Shows a localized warning and swallows the exception. Because the flag
                        // above is still set, the template branch below then replaces the user's
                        // file. Fields assigned before the failure keep their parsed values for
                        // this session.
                        MyMessageBox.Show(Multilingua.GetRisorsa("ErrFileOpzioniUtenteErrore"), Multilingua.GetRisorsa("ErroreLetturaOpzioni"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }


                // errore nelle opzioni, file non esistente o errato
                if (modificato)
                {
                    // Runs when the file is missing or could not be parsed. It rewrites the file
                    // from the template but does not reload the fields, so the in-memory values
                    // stay as initialized or as partly parsed.
                    try
                    {
                        // The template is looked up in the assembly that defines BottoneXP. Its
                        // name joins this type's namespace, the segment ".OpzioniClient." and the
                        // settings file name: in namespace Utility this is
                        // "Utility.OpzioniClient.ClientSettings.xml".
                        Stream xmlStream = Assembly.GetAssembly(typeof(BottoneXP)).GetManifestResourceStream(this.GetType().Namespace + ".OpzioniClient." + NomeFileSettings);

                        //get xml data
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        // When no resource has that name, the stream is null and Load throws. The
                        // catch below then swallows the failure, and no settings file is written.
                        doc.Load(xmlStream);

                        //configura cartella corrente di default
                        XmlNode nodoCard = doc.SelectSingleNode("ClientSettings/" + "CartellaExcel");
                        // Only the Excel folder is customized, set to this user's desktop; every
                        // other element keeps the template's text. The document is then saved over
                        // the settings path.
                        nodoCard.InnerText = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                        //salva file xml
                        doc.Save(nomeFile);
                    }
                    catch (Exception e)
                    {
                        // Failures of the template branch are silent unless debugging is enabled.
                        // In that case the full exception text goes to the trace listener
                        // registered under the name "Debug".
                        if (ImpostazioniGenerali.IsDebugAbilitato)
                        {
                            string msg = "Errore CaricaOpzioiUtente: " + e.ToString();
                            Debug.Listeners["Debug"].WriteLine(msg);
                        }
                    }
                }
            }

            // True whenever the file existed at the start, even if parsing failed and the file was
            // replaced.
            return fileEsistente;
        }

        /// <summary>
        /// carica la mappa dei caratteri in quelli del font LAT marinaro che devono essere sostituiti  
        /// </summary>
        private void CaricaMappaCaratteri(string fileMappaCaratteri)
        {
            // The whole body is guarded: any failure leaves an empty map and the remapping flag
            // off.
            try
            {
                // Clearing first makes a repeated load replace the map instead of adding to it,
                // which would otherwise throw on the first duplicate key.
                mCharacterMap.Clear();
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(Path.Combine(Application.StartupPath, fileMappaCaratteri));
                // Only direct children of the root element are examined. Comments, text nodes and
                // elements not named "Map" are skipped.
                IEnumerator ienum = xdoc.DocumentElement.ChildNodes.GetEnumerator();
                while (ienum.MoveNext())
                {
                    XmlElement xTag = ienum.Current as XmlElement;

                    if ((xTag != null) && (xTag.Name == "Map"))
                    {
                        //Format esadecimale tipo 0x20.
                        //Il programma di caricamento delle opzioni dell'utente va a sostituire la stringa 0x (esadecimale) con il suo corrispondente decimale.
                        object ascOld = xTag.Attributes["carattereOld"].Value;
                        // A value beginning with "0x" has every "0x" removed and the rest parsed
                        // as hexadecimal: "0x41" becomes 65. Other values stay as strings.
                        if (ascOld.ToString().StartsWith("0x"))
                        {
                            ascOld = int.Parse(ascOld.ToString().Replace("0x", String.Empty), System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                        // The replacement character follows the same rules as the original one. A
                        // missing attribute throws NullReferenceException and empties the map.
                        object ascNew = xTag.Attributes["carattereNew"].Value;
                        if (ascNew.ToString().StartsWith("0x"))
                        {
                            ascNew = int.Parse(ascNew.ToString().Replace("0x", String.Empty), System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                        // For an integer, Convert.ToChar takes the character with that code: 65
                        // gives 'A'. A string must be exactly one character long, otherwise it
                        // throws. A repeated carattereOld makes Add throw, which also empties the
                        // whole map.
                        mCharacterMap.Add(Convert.ToChar(ascOld), Convert.ToChar(ascNew));
                    }
                }
            }
            catch
            {
                // A fresh empty dictionary replaces any partly built one. The flag is set through
                // the field, not the property, so the setter does not try to reload the file from
                // inside this handler.
                mCharacterMap = new Dictionary<Char, Char>();
                mRimappaTastiera = false;
            }
        }


        /// <summary>
        /// Matches the ValidationEventHandler signature. Errors are rethrown, stopping the
        /// validating read, while warnings are ignored. It is virtual so a derived class can change
        /// this policy.
        /// </summary>
        protected virtual void PostValidazioneXml(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error)
                throw e.Exception;
        }
        /// <summary>
        /// Like most properties below, this one only reads and writes its field. Nothing is
        /// persisted until Salva runs.
        /// </summary>
        public string CartellaEsportazioneExcel
        {
            get { return mCartellaEsportazioneExcel; }
            set { mCartellaEsportazioneExcel = value; }
        }

        public OpzioneExcel OpzioniEsportazioneExcel
        {
            get { return mOpzioniEsportazioneExcel; }
            set { mOpzioniEsportazioneExcel = value; }
        }

        public TipoFileExcel TipoFileEsportazioneExcel
        {
            get { return mTipoFileEsportazioneExcel; }
            set { mTipoFileEsportazioneExcel = value; }
        }

        public bool ApriExcel
        {
            get { return mApriExcel; }
            set { mApriExcel = value; }
        }

        /// <summary>
        /// The one property whose setter does more than store the value.
        /// </summary>
        public bool RimappaTastiera
        {
            get { return mRimappaTastiera; }
            set
            {
                mRimappaTastiera = value;
                // Setting true reloads the map whenever the map file exists. Setting false leaves
                // the current map in place, and GetStringaModificata keeps applying it.
                if (value && File.Exists(Path.Combine(Application.StartupPath, mNomeFileXmlMappaCaratteri)))
                {
                    CaricaMappaCaratteri(mNomeFileXmlMappaCaratteri);
                }
            }
        }

        /// <summary>
        /// Read-only: the name comes from the field initializer and cannot be changed at run time.
        /// </summary>
        public string NomeFileXmlMappaCaratteri
        {
            get { return mNomeFileXmlMappaCaratteri; }
        }

        public string PrefissoStringhe
        {
            get { return mPrefissoStringhe; }
            set { mPrefissoStringhe = value; }
        }

        public bool IsAbilitaSospensione
        {
            get { return mIsAbilitaSospensione; }
            set { mIsAbilitaSospensione = value; }
        }

        /// <summary>
        /// No range check; any integer set here is saved as its decimal text and read back
        /// unchanged.
        /// </summary>
        public int IntervalloSospensione
        {
            get { return mIntervalloSospensione; }
            set { mIntervalloSospensione = value; }
        }

        public bool IsFullScreen
        {
            get { return mIsFullScreen; }
            set { mIsFullScreen = value; }
        }

        public DockStyle PosizioneToolBarPlanimetrico
        {
            get { return mPosizioneToolBarPlanimetrico; }
            set { mPosizioneToolBarPlanimetrico = value; }
        }

        public string UltimaRisoluzioneWebcam
        {
            get { return mUltimaRisoluzioneWebcam; }
            set { mUltimaRisoluzioneWebcam = value; }
        }

        public string UltimaWebcam
        {
            get { return mUltimaWebcam; }
            set { mUltimaWebcam = value; }
        }

        public bool IsControlPanelAutoHide
        {
            get { return mIsControlPanelAutoHide; }
            set { mIsControlPanelAutoHide = value; }
        }

        /// <summary>
        /// Any integer is accepted and persisted; 350 is only the starting value and the fallback
        /// for a missing element.
        /// </summary>
        public int SensibilitaScrollTouch
        {
            get { return mSensibilitaScrollTouch; }
            set { mSensibilitaScrollTouch = value; }
        }

        public int VelocitaScrollTouch
        {
            get { return mVelocitaScrollTouch; }
            set { mVelocitaScrollTouch = value; }
        }

        public bool VisualizzaBottoniScroll
        {
            get { return mVisualizzaBottoniScroll; }
            set { mVisualizzaBottoniScroll = value; }
        }

        public bool SpegniPCAllaChiusura
        {
            get { return mSpegniPCAllaChiusura; }
            set { mSpegniPCAllaChiusura = value; }
        }

        public bool ChiediConfermaChiusuraClient
        {
            get { return mChiediConfermaChiusuraClient; }
            set { mChiediConfermaChiusuraClient = value; }
        }

        public bool AbilitaGestioneCallerID
        {
            get { return mAbilitaGestioneCallerID; }
            set { mAbilitaGestioneCallerID = value; }
        }

        public string NomeModem
        {
            get { return mNomeModem; }
            set { mNomeModem = value; }
        }

        public string ComandoAbilitaCallerID
        {
            get { return mComandoAbilitaCallerID; }
            set { mComandoAbilitaCallerID = value; }
        }

        public string PortaComModem
        {
            get { return mPortaComModem; }
            set { mPortaComModem = value; }
        }

        public bool LimitaRidimensionamentoFontLAT
        {
            get { return mLimitaRidimensionamentoFontLAT; }
            set { mLimitaRidimensionamentoFontLAT = value; }
        }

        public bool NascondiTastoSospensione
        {
            get { return mNascondiTastoSospensione; }
            set { mNascondiTastoSospensione = value; }
        }

        public bool CompatibilitaFontXP
        {
            get { return mCompatibilitaFontXP; }
            set { mCompatibilitaFontXP = value; }
        }

        public bool LettoreBarcode1IsAttivo
        {
            get { return mLettoreBarcode1IsAttivo; }
            set { mLettoreBarcode1IsAttivo = value; }
        }

        public TipoLettoriBarcode LettoreBarcode1Tipo
        {
            get { return mLettoreBarcode1Tipo; }
            set { mLettoreBarcode1Tipo = value; }
        }

        public string LettoreBarcode1PortaCom
        {
            get { return mLettoreBarcode1PortaCom; }
            set { mLettoreBarcode1PortaCom = value; }
        }

        public bool LettoreBarcode2IsAttivo
        {
            get { return mLettoreBarcode2IsAttivo; }
            set { mLettoreBarcode2IsAttivo = value; }
        }

        public TipoLettoriBarcode LettoreBarcode2Tipo
        {
            get { return mLettoreBarcode2Tipo; }
            set { mLettoreBarcode2Tipo = value; }
        }

        public string LettoreBarcode2PortaCom
        {
            get { return mLettoreBarcode2PortaCom; }
            set { mLettoreBarcode2PortaCom = value; }
        }

        public bool UsaPosProtocollo17
        {
            get { return mUsaPosProtocollo17; }
            set { mUsaPosProtocollo17 = value; }
        }

        /// <summary>
        /// Holds whatever device name the file contained, or the primary screen's name after a file
        /// read without the element; no check against the attached screens is made here.
        /// </summary>
        public string MonitorDefault
        {
            get { return mMonitorDefault; }
            set { mMonitorDefault = value; }
        }

        public bool AbilitaAppLettoreBarcode
        {
            get { return mAbilitaAppLettoreBarcode; }
            set { mAbilitaAppLettoreBarcode = value; }
        }

        public int PortaAppLettoreBarcode
        {
            get { return mPortaAppLettoreBarcode; }
            set { mPortaAppLettoreBarcode = value; }
        }

        public string ProfiloClient
        {
            get { return mProfiloClient; }
            set { mProfiloClient = value; }
        }

        public bool LettoreBarcodeMultiplo
        {
            get { return mLettoreBarcodeMultiplo; }
            set { mLettoreBarcodeMultiplo = value; }
        }

        /// <summary>
        /// Attiva riordinamento step su pulsanti in caso di monitor piccoli
        /// </summary>
        public bool OttimizzaVisualizzazionePulsantiSchermiPiccoli
        {
            get { return mOttimizzaVisualizzazionePulsantiSchermiPiccoli; }
            set { mOttimizzaVisualizzazionePulsantiSchermiPiccoli = value; }
        }

        /// <summary>
        /// Metodo che restiusce la stringa modificata, se è stato indicato un prefisso per la stringa.
        /// La modifica serve per poter modificare i caratteri sulla base della mappa XML (utilizzata ad esempio per LAT)
        /// </summary>
        /// <param name="stringa"></param>
        /// <returns></returns>
        public string GetStringaModificata(string stringa)
        {
            // Result for a string that contains the prefix. The text before the first occurrence
            // is kept as it is, every occurrence of the prefix is removed, and each character from
            // that point on is replaced through the map when it is a key. A string without the
            // prefix is returned unchanged.
            string stringaModificata = string.Empty;

            // String.Contains with an empty prefix returns true, so with no prefix configured
            // every string enters this branch.
            if (stringa.Contains(mPrefissoStringhe))
            {
                // The position is taken before the prefix is removed. For "AB#cd" with prefix "#"
                // it is 2, and it marks where the mapping starts in the shortened string.
                int indexOldPrefisso = stringa.IndexOf(mPrefissoStringhe);
                if (!String.IsNullOrEmpty(mPrefissoStringhe))
                {
                    // Removes every occurrence, not just the first. With prefix "#", "a#b#c"
                    // becomes "abc", and mapping starts at index 1, covering "bc".
                    stringa = stringa.Replace(mPrefissoStringhe, string.Empty);
                }
                // The unchanged head: for "AB#cd" this is "AB". With an empty prefix the index is
                // 0 and the head is empty.
                stringaModificata = stringa.Substring(0, indexOldPrefisso);
                // Walks the remaining characters. Continuing the example, 'c' and 'd' are each
                // replaced if the map has them as keys, else copied, so with an empty map the
                // result is "ABcd".
                for (int i = indexOldPrefisso; i < stringa.Length; i++)
                {
                    Char singleCharacter = stringa[i];
                    if (mCharacterMap.ContainsKey(singleCharacter))
                    {
                        stringaModificata += mCharacterMap[singleCharacter].ToString();
                    }
                    else
                    {
                        stringaModificata += singleCharacter.ToString();
                    }
                }
            }
            else
            {
                // No prefix found: the string is returned with no mapping at all.
                stringaModificata = stringa;
            }
            return stringaModificata;
        }

        public TipoFiltroNodiNavigatore FiltroNavigatore
        {
            get { return mTipoFiltroNodiNavigatore; }
            set { mTipoFiltroNodiNavigatore = value; }
        }

        public string NomeTema
        {
            get { return mTema; }
            set { mTema = value; }
        }

        /// <summary>
        /// Loaded from the settings file or, when no file existed, set by the constructor to the
        /// general default.
        /// </summary>
        public EnumStileInterfaccia StileInterfaccia
        {
            get { return mStileInterfaccia; }
            set { mStileInterfaccia = value; }
        }

        public Posizione PosizioneCP
        {
            get { return mPosizioneCP; }
            set { mPosizioneCP = value; }
        }

        /// <summary>
        /// Writes the current values into the existing settings file. It loads the file, updates or
        /// appends one element per setting and saves. CartellaExcel, OpzioneExcel and ApriExcel
        /// must already exist, and the file must be readable. Exceptions are not caught here, and
        /// they reach the caller before anything is saved.
        /// </summary>
        public void Salva()
        {
            lock (this)
            {
                XmlNode nodo;

                // Must match the path used by the loader, which also creates the file from the
                // template when it was missing.
                string nomeFile = Application.StartupPath + "\\" + NomeFileSettings;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Loading the current file first preserves any elements this class does not know,
                // since only the listed elements are changed.
                doc.Load(nomeFile);

                // Cartella di salvataggio per esportazione in Excel
                nodo = doc.DocumentElement.SelectSingleNode("CartellaExcel");
                // No null check: a file without CartellaExcel makes this throw, and Salva saves
                // nothing.
                nodo.InnerText = CartellaEsportazioneExcel;

                // Tipo di salvataggio per esportazione in Excel
                nodo = doc.DocumentElement.SelectSingleNode("OpzioneExcel");
                // Written as the integer value, which the loader's Enum.Parse accepts.
                nodo.InnerText = ((int)OpzioniEsportazioneExcel).ToString();

                // Tipo file Excel
                nodo = doc.DocumentElement.SelectSingleNode("TipoFileExcel");
                // Optional elements are appended at the end of the root when missing, so an older
                // file gains each element on its first save.
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement q = doc.CreateElement("TipoFileExcel");
                    // A new element gets the member name, while an existing one gets the integer
                    // value below. The loader parses either form.
                    q.InnerText = TipoFileEsportazioneExcel.ToString();
                    doc.DocumentElement.AppendChild(q);
                }
                else
                {
                    nodo.InnerText = ((int)TipoFileEsportazioneExcel).ToString();
                }

                // Apri Excel
                nodo = doc.DocumentElement.SelectSingleNode("ApriExcel");
                // The first few booleans are written in lower case. Later ones use
                // bool.ToString(), giving "True" or "False". Convert.ToBoolean reads both
                // spellings.
                nodo.InnerText = ApriExcel.ToString().ToLower();

                // rimappa tastiera
                nodo = doc.DocumentElement.SelectSingleNode("RimappaTastiera");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement q = doc.CreateElement("RimappaTastiera");
                    q.InnerText = RimappaTastiera.ToString().ToLower();
                    doc.DocumentElement.AppendChild(q);
                }
                else
                {
                    nodo.InnerText = RimappaTastiera.ToString().ToLower();
                }

                // Prefisso Stringhe
                nodo = doc.DocumentElement.SelectSingleNode("PrefissoStringhe");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("PrefissoStringhe");
                    x.InnerText = PrefissoStringhe;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = PrefissoStringhe;
                }

                // Abilita sospensione
                nodo = doc.DocumentElement.SelectSingleNode("AbilitaSospensione");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("AbilitaSospensione");
                    x.InnerText = IsAbilitaSospensione.ToString().ToLower();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = IsAbilitaSospensione.ToString().ToLower();
                }

                // Intervallo per Sospensione
                nodo = doc.DocumentElement.SelectSingleNode("IntervalloSospensione");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("IntervalloSospensione");
                    x.InnerText = IntervalloSospensione.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = IntervalloSospensione.ToString();
                }

                // filtro set visualizzazionen nodi
                nodo = doc.DocumentElement.SelectSingleNode("FiltroNavigatore");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("FiltroNavigatore");
                    // Saved as the member name; the loader's Enum.Parse turns it back into the
                    // same member.
                    x.InnerText = FiltroNavigatore.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = FiltroNavigatore.ToString();
                }

                // tema utilizzato
                nodo = doc.DocumentElement.SelectSingleNode("Tema");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("Tema");
                    x.InnerText = NomeTema;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = NomeTema;
                }

                // full screen
                nodo = doc.DocumentElement.SelectSingleNode("FullScreen");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("FullScreen");
                    x.InnerText = IsFullScreen.ToString().ToLower();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = IsFullScreen.ToString().ToLower();
                }

                // Stile Interfaccia Client
                nodo = doc.DocumentElement.SelectSingleNode("StileInterfaccia");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("StileInterfaccia");
                    // A newly created element receives the general default, not the current
                    // StileInterfaccia. The current value reaches the file on a later save, once
                    // the element exists.
                    x.InnerText = ((int)ImpostazioniGenerali.StileInterfacciaDefault).ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = ((int)StileInterfaccia).ToString();
                }

                // Posizione Control Panel Window
                nodo = doc.DocumentElement.SelectSingleNode("PosizioneCP");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("PosizioneCP");
                    // Saved as the integer value; the loader parses it back with Enum.Parse.
                    x.InnerText = ((int)PosizioneCP).ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = ((int)PosizioneCP).ToString();
                }

                // Posizione ToolBar Planimetrico
                nodo = doc.DocumentElement.SelectSingleNode("PosizioneToolBarPlanimetrico");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("PosizioneToolBarPlanimetrico");
                    // Saved as the DockStyle member name, for example "Left", matching what the
                    // loader parses.
                    x.InnerText = PosizioneToolBarPlanimetrico.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = PosizioneToolBarPlanimetrico.ToString();
                }

                // Ultima Risoluzione Webcam
                nodo = doc.DocumentElement.SelectSingleNode("UltimaRisoluzioneWebcam");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("UltimaRisoluzioneWebcam");
                    x.InnerText = UltimaRisoluzioneWebcam;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = UltimaRisoluzioneWebcam;
                }

                // Ultima webcam usata
                nodo = doc.DocumentElement.SelectSingleNode("UltimaWebcam");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("UltimaWebcam");
                    x.InnerText = UltimaWebcam;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = UltimaWebcam;
                }

                // Control Panel AutoHide
                nodo = doc.DocumentElement.SelectSingleNode("IsControlPanelAutoHide");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("IsControlPanelAutoHide");
                    x.InnerText = IsControlPanelAutoHide.ToString().ToLower();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = IsControlPanelAutoHide.ToString().ToLower();
                }

                // sensibilità scroll
                nodo = doc.DocumentElement.SelectSingleNode("SensibilitaScrollTouch");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("SensibilitaScrollTouch");
                    x.InnerText = SensibilitaScrollTouch.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = SensibilitaScrollTouch.ToString();
                }

                // velocità scroll
                nodo = doc.DocumentElement.SelectSingleNode("VelocitaScrollTouch");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("VelocitaScrollTouch");
                    x.InnerText = VelocitaScrollTouch.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = VelocitaScrollTouch.ToString();
                }

                // visualizza bottoni scroll
                nodo = doc.DocumentElement.SelectSingleNode("VisualizzaBottoniScroll");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("VisualizzaBottoniScroll");
                    // From here on, booleans are written with the default casing of
                    // bool.ToString().
                    x.InnerText = VisualizzaBottoniScroll.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = VisualizzaBottoniScroll.ToString();
                }

                // SpegniPCAllaChiusura
                nodo = doc.DocumentElement.SelectSingleNode("SpegniPCAllaChiusura");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("SpegniPCAllaChiusura");
                    x.InnerText = SpegniPCAllaChiusura.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = SpegniPCAllaChiusura.ToString();
                }

                // ChiediConfermaChiusuraClient
                nodo = doc.DocumentElement.SelectSingleNode("ChiediConfermaChiusuraClient");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("ChiediConfermaChiusuraClient");
                    x.InnerText = ChiediConfermaChiusuraClient.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = ChiediConfermaChiusuraClient.ToString();
                }

                // abilita CallerID
                nodo = doc.DocumentElement.SelectSingleNode("AbilitaGestioneCallerID");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("AbilitaGestioneCallerID");
                    x.InnerText = AbilitaGestioneCallerID.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = AbilitaGestioneCallerID.ToString();
                }

                // nome modem
                nodo = doc.DocumentElement.SelectSingleNode("NomeModem");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("NomeModem");
                    x.InnerText = NomeModem;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = NomeModem;
                }

                // comando abilita CallerID
                nodo = doc.DocumentElement.SelectSingleNode("ComandoAbilitaCallerID");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("ComandoAbilitaCallerID");
                    x.InnerText = ComandoAbilitaCallerID;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = ComandoAbilitaCallerID;
                }

                // porta Com del modem
                nodo = doc.DocumentElement.SelectSingleNode("PortaComModem");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("PortaComModem");
                    x.InnerText = PortaComModem;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = PortaComModem;
                }

                // limita ridimensionamento font lat durante la stampa ricevute
                nodo = doc.DocumentElement.SelectSingleNode("LimitaRidimensionamentoFontLAT");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LimitaRidimensionamentoFontLAT");
                    x.InnerText = LimitaRidimensionamentoFontLAT.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LimitaRidimensionamentoFontLAT.ToString();
                }

                // nascondi tasto sospensione
                nodo = doc.DocumentElement.SelectSingleNode("NascondiTastoSospensione");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("NascondiTastoSospensione");
                    x.InnerText = NascondiTastoSospensione.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = NascondiTastoSospensione.ToString();
                }

                // compatibilita Font con XP
                nodo = doc.DocumentElement.SelectSingleNode("CompatibilitaFontXP");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("CompatibilitaFontXP");
                    x.InnerText = CompatibilitaFontXP.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = CompatibilitaFontXP.ToString();
                }

                // Lettore barcode 1 attivo
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode1IsAttivo");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcode1IsAttivo");
                    x.InnerText = LettoreBarcode1IsAttivo.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcode1IsAttivo.ToString();
                }

                // Lettore barcode 1
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode1Tipo");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcode1Tipo");
                    // The reader type is saved as its member name. Only a name defined in
                    // TipoLettoriBarcode parses on the next load without aborting it.
                    x.InnerText = LettoreBarcode1Tipo.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcode1Tipo.ToString();
                }

                // Porta Com del Lettore barcode 1
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode1PortaCom");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcode1PortaCom");
                    // The port is already a string, so ToString returns the same text.
                    x.InnerText = LettoreBarcode1PortaCom.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcode1PortaCom.ToString();
                }

                // Lettore barcode 2 attivo
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode2IsAttivo");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcode2IsAttivo");
                    x.InnerText = LettoreBarcode2IsAttivo.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcode2IsAttivo.ToString();
                }

                // Lettore barcode 2
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode2Tipo");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcode2Tipo");
                    x.InnerText = LettoreBarcode2Tipo.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcode2Tipo.ToString();
                }

                // Porta Com del Lettore barcode 2
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcode2PortaCom");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcode2PortaCom");
                    x.InnerText = LettoreBarcode2PortaCom.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcode2PortaCom.ToString();
                }

                // Pos Protocollo 17
                nodo = doc.DocumentElement.SelectSingleNode("UsaPosProtocollo17");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("UsaPosProtocollo17");
                    x.InnerText = UsaPosProtocollo17.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = UsaPosProtocollo17.ToString();
                }

                // Monitor di default
                nodo = doc.DocumentElement.SelectSingleNode("MonitorDefault");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("MonitorDefault");
                    // May save an empty string when no file was read before this save. The next
                    // load then treats the empty text as missing and falls back to the primary
                    // screen name.
                    x.InnerText = MonitorDefault;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = MonitorDefault;
                }

                // Lettore Barcode App
                nodo = doc.DocumentElement.SelectSingleNode("AbilitaAppLettoreBarcode");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("AbilitaAppLettoreBarcode");
                    x.InnerText = AbilitaAppLettoreBarcode.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = AbilitaAppLettoreBarcode.ToString();
                }

                // Porta App Lettore Barcode
                nodo = doc.DocumentElement.SelectSingleNode("PortaAppLettoreBarcode");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("PortaAppLettoreBarcode");
                    // Saved as decimal text; the loader reads it back with Convert.ToInt32.
                    x.InnerText = PortaAppLettoreBarcode.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = PortaAppLettoreBarcode.ToString();
                }

                // Profilo Client
                nodo = doc.DocumentElement.SelectSingleNode("ProfiloClient");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("ProfiloClient");
                    x.InnerText = ProfiloClient;
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = ProfiloClient;
                }

                // Attiva Lettore Barcode Multiplo
                nodo = doc.DocumentElement.SelectSingleNode("LettoreBarcodeMultiplo");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("LettoreBarcodeMultiplo");
                    x.InnerText = LettoreBarcodeMultiplo.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    nodo.InnerText = LettoreBarcodeMultiplo.ToString();
                }

                // ottimizza visualizzazione pulsanti su schermi piccoli
                nodo = doc.DocumentElement.SelectSingleNode("OttimizzaVisualizzazionePulsantiSchermiPiccoli");
                if (nodo == null)
                {
                    // per compatibilità
                    XmlElement x = doc.CreateElement("OttimizzaVisualizzazionePulsantiSchermiPiccoli");
                    x.InnerText = OttimizzaVisualizzazionePulsantiSchermiPiccoli.ToString();
                    doc.DocumentElement.AppendChild(x);
                }
                else
                {
                    // Last of the updated elements; the document is then written back over the
                    // settings file, still inside the lock.
                    nodo.InnerText = OttimizzaVisualizzazionePulsantiSchermiPiccoli.ToString();
                }

                //salvataggio opzioni
                doc.Save(nomeFile);
            }
        }
    }
}
