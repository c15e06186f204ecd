/*
 * Loads the framework's plug-in assemblies, indexes their types and embedded metadata resources,
 * and provides assorted machine, validation, formatting and persistence helpers.
 * CaricaTuttiAssembly picks files through IsFileDaCaricare, loads them and fills the shared mTipi
 * table with enums and framework classes. CreaIndiciMeta calls it and then parses each assembly's
 * manifest resources into a MetaIndex; CaricaTipiInAssemblyDaMetaIndex instead restores mTipi from
 * an index built earlier. GetTipoFramework and TipiCaricati read mTipi, so one of those two
 * loading paths must run first. The remaining static methods stand alone: WMI and network queries,
 * Win32 registry calls, tax-code and IBAN checks, date handling, VAT split, encrypted DiffGram
 * files and binary serialization.
 */
namespace evvovex;

using evvovex.LivelloMeta;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Classe di utility generiche
/// </summary>
public abstract class Utility
{
    /// <summary>
    /// Valori HKEY_USERS per la gestione opzioni su utente connesso
    /// </summary>
    public static readonly UIntPtr HKEY_USERS = (UIntPtr)2147483651;

    /// <summary>
    /// Permesso scrittura chiave, per funzione RegOpenKeyExW
    /// </summary>
    public static int KEY_SET_VALUE = 0x00002;

    /// <summary>
    /// Per gestire chiavi a 64 bit
    /// </summary>
    public static int KEY_WOW64_64KEY = 0x00100;

    /// <summary>
    /// Vedi funzione FormatMessage
    /// </summary>
    public static int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;

    /// <summary>
    /// Vedi funzione FormatMessage
    /// </summary>
    public const int LANG_SYSTEM_DEFAULT = 2048;

    /// <summary>
    /// Chiave per la cifratura dei file di metadati
    /// </summary>
    private const string mMetadatiIDEK = "CHANGEME";

    /// <summary>
    /// Vettore per la cifratura dei file di metadati
    /// </summary>
    private const string mMetadatiIDEV = "Ver. 001";

    /// <summary>
    /// Lista con gli assembly che vengono caricati in automatico di default
    /// </summary>
    private static string[] AssemblyLoad = new string[] {
        "frwbo.dll",
        "frwbo2.dll",
        "frwboCommon.dll",
        "selvevikComFacGui.dll",
        "selvevikComFacGuiStart.dll",
        "frwdata.dll",
        "frwfui.dll",
        "frwide.dll",
        "selvevikNullableTypes.dll",
        "selvevikPbiLib.dll",
        "selvevikStampe.dll",
        "evvovex.dll",
        "evvovex2.dll",
        "evvovex2.XmlSerializers.dll",
        "selvevikUtilityDN.dll",
        "WebBroker.dll",
        "WebServices.dll",
        "GenuineChannels.dll",
        "GestoreServiziRetail.dll",
        "HospitalityBusinessPassV2.dll",
        "HospitalityBusinessPassV3.dll",
        "HospitalityRetailV2.dll",
        "HotelsRestaurants.dll",
        "IBrokerShakerASP.dll",
        "ICSharpCode.SharpZipLib.dll",
        "MessageBox.dll",
        "MSprixDn.2.dll",
        "NLog.dll",
        "Oracle.DataAccess.dll",
        "ORDERMAN.OmanDRV.dll",
        "NLog.dll",
        "PassConBO.dll",
        "PassConIN.dll",
        "PassConIN.XmlSerializers.dll",
        "PBILib.dll",
        "Repository.dll",
        "RisorseIE.dll",
        "Sms.dll",
        "Starter.dll",
        "USP.Express.Pro.dll",
        "Win32Security.dll",
        "WrapperBiometrico.dll",
        "CommonCF.dll",
        "CommonCF.XmlSerializers.dll",
        "Devart.Data.dll",
        "Devart.Data.MySql.dll",
        "FirebirdSql.Data.FirebirdClient.dll",
        "RetailMainData.dll",
        "BackupWorker.dll",
        "RetailMain.dll",
        "RetailMainBo2.dll",
        "PBIContabile.dll",
        "PBIUI.dll",
        "frwdw.dll",
        "frwetl.dll",
        "GestioneReportCommerciali.dll",
        "hasp_net_windows.dll",
        "HaspBusinessStudioServer.dll",
        "InizChiavi.dll",
        "InterfacciaServizi.dll",
        "LibAnagrafica.dll",
        "SIA.dll",
        "SIACommand.dll",
        "LibAnagrafica.dll",
        "InformatoriMain.dll",
        "SuppWeb.dll",
        "IndaginiYouPassMain.dll",
        "QueryBuilder.dll",
        "IndaginiEasyPassMain.dll",
        "selvevikGoogleApi.dll",
        "RetailWebServer.dll"
    };

    /// <summary>
    /// Cache per i valori delle enumerazioni
    /// </summary>
    private static Dictionary<string, Array> mCacheEnum = new Dictionary<string, Array>();

    /// <summary>
    /// So che non va bene, ma la sostituzione degli assembly avviene a valle comunque
    /// quindi in questo modo si può evitare una seconda scansione della directory
    /// </summary>
    private static bool mCaricaAssembly = true;

    /// <summary>
    /// Tutti i tipi nell'Appdomain
    /// </summary>
    private static Hashtable mTipi;

    /// <summary>
    /// Nome cultura corrente (italiana)
    /// </summary>
    private static string mNomeCulturaCorrente = "it-IT";

    /// <summary>
    /// Cultura corrente utilizzata dai metodi per la formattazione delle stringhe
    /// </summary>
    private static CultureInfo mCulturaCorrente = new CultureInfo(Utility.NomeCulturaCorrente);

    #region Metodi Publici

    /// <summary>
    /// Returns a shallow Hashtable clone of mTipi, so callers can add or remove entries without
    /// touching the shared table, although the Type objects are the same. Before
    /// CaricaTuttiAssembly or CaricaTipiInAssemblyDaMetaIndex has set mTipi, the Clone call throws
    /// NullReferenceException.
    /// </summary>
    public static IDictionary TipiCaricati
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get
        {
            return (IDictionary)mTipi.Clone();
        }
    }

    /// <summary>
    /// Risposta alla domanda: il file passato è un file che devo caricare
    /// </summary>
    /// <param name="path">Full path del file da verificare</param>
    /// <returns>true se è Ok</returns>
    private static bool IsFileDaCaricare(string path)
    {
        // Matching uses the file name alone, so the folder part of path never affects the outcome.
        string nomeFile = System.IO.Path.GetFileName(path);
        bool bLeggiTutti = false;
        // The LeggiTuttiAssembly option is read only while the configuration file is enabled; when
        // it is disabled, the fixed AssemblyLoad list decides.
        if (!LettoreFileConfigurazione.DisabilitaFileConfigurazione)
        {
            var oVal = ImpostazioniApplicazione.OpzioniApplicazione["LeggiTuttiAssembly"];
            // Only the exact string "true" turns the option on, because the comparison is
            // case-sensitive; "True" or "1" leave the name list in force.
            if (oVal != null && (string)oVal == "true")
            {
                bLeggiTutti = true;
            }
        }

        if (bLeggiTutti)
        {
            string nomeFileInMinuscolo = nomeFile.ToLower();
            // The first occurrence of ".dll" or ".exe" in the lower-cased name must sit at the
            // very end. For "Modulo.DLL", index 6 plus 4 equals the length 10, so it passes, while
            // "a.dll.config" gives 1 + 4 = 5 against a length of 12 and fails.
            if ((nomeFileInMinuscolo.IndexOf(".dll") > -1 && nomeFileInMinuscolo.IndexOf(".dll") + 4 == nomeFile.Length) || (nomeFileInMinuscolo.IndexOf(".exe") > -1 && nomeFileInMinuscolo.IndexOf(".exe") + 4 == nomeFile.Length))
            {
                return true;
            }
            return false;
        }
        else
        {
            // mCaricaAssembly turns false on the first pass, so the AssemblyLoad option is merged
            // in once per process. Later calls, including later CaricaTuttiAssembly scans, reuse
            // the already extended array and do not append the extra names again.
            if (mCaricaAssembly && !LettoreFileConfigurazione.DisabilitaFileConfigurazione)
            {
                mCaricaAssembly = false;
                string moduliAggiuntivi = ImpostazioniApplicazione.OpzioniApplicazione["AssemblyLoad"] as string;
                if (!string.IsNullOrEmpty(moduliAggiuntivi))
                {
                    // The option holds names separated by ';' and empty pieces are dropped, so
                    // "a.dll;;b.dll;" adds two names. A name that is already in the built-in list
                    // is appended again.
                    var assAggiuntivi = moduliAggiuntivi.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (assAggiuntivi.Length > 0)
                    {
                        // reinizializza eventuali inserimenti in 
                        List<string> betaNewAssemblyLoad = new List<string>();
                        betaNewAssemblyLoad.AddRange(AssemblyLoad);
                        betaNewAssemblyLoad.AddRange(assAggiuntivi);
                        AssemblyLoad = betaNewAssemblyLoad.ToArray();
                    }
                }
            }

            // The comparison ignores case, so "NLOG.DLL" on disk matches "NLog.dll" in the list; a
            // name listed twice simply matches on its first entry.
            foreach (var ass in AssemblyLoad)
            {
                if (string.Compare(ass, nomeFile, true) == 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Carica tutti gli assembly, ottiene i tipi in essi presenti
    /// e li memorizza le mappe Name -> Class e Name -> Assembly
    /// </summary>
    /// <param name="pathCartella">Path cartella (directory)</param>
    /// <returns>Lista di Assembly caricati</returns>
    public static List<Assembly> CaricaTuttiAssembly(string pathCartella)
    {
        List<Assembly> assembly = new List<Assembly>();
        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, "Richiesta caricamento assembly cartella: " + pathCartella);
        // mTipi is replaced by a fresh table at every call, so types from an earlier scan are
        // dropped even when this folder yields nothing.
        mTipi = new Hashtable();
        // Every file directly in the folder is offered to IsFileDaCaricare; subfolders are not
        // searched.
        foreach (var fileassemblyname in Directory.GetFiles(pathCartella))
        {
            if (IsFileDaCaricare(fileassemblyname))
            {
                try
                {
                    System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, "Inizio tentativo caricamento assembly: " + fileassemblyname);
                    var a = Assembly.LoadFrom(fileassemblyname);
                    // The assembly joins the returned list before its types are read. A failure in
                    // GetTypes therefore still leaves it in the result, while none of its
                    // remaining types reach mTipi.
                    assembly.Add(a);
                    foreach (var t in a.GetTypes())
                    {
                        // Only enums and classes descending from one of the base names checked by
                        // IsTipoFramework are recorded, keyed by full name. Hashtable.Add throws
                        // on a full name already present, and the catch below logs that like any
                        // load error and moves to the next file.
                        if (t.IsEnum || (t.IsClass && IsTipoFramework(t)))
                        {
                            mTipi.Add(t.FullName, t);
                        }
                    }

                    System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, "Caricato correttamente assembly: " + a.FullName);
                }
                catch (Exception ex)
                {
                    // Errors are traced only at verbose level and scanning continues with the next
                    // file, so without verbose tracing a file that fails to load is skipped
                    // silently.
                    System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, "Errore durante il caricamento dinamico degli assembly. Dettagli: " + ex.Message);
                }
            }
            else
            {
                System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, "Caricamento Assembly, scartato file " + fileassemblyname);
            }
        }
        return assembly;
    }

    /// <summary>
    /// Adopts the type table stored in a MetaIndex by sharing the same Hashtable instance, so
    /// GetTipoFramework works without rescanning the bin folder.
    /// </summary>
    public static void CaricaTipiInAssemblyDaMetaIndex(MetaIndex metaIndex)
    {
        mTipi = metaIndex.tipiAssembly;
    }

    /// <summary>
    /// Carica tutti gli assembly, ottiene i tipi in essi presenti e le risorse per
    /// poi creare e ritornare gli indici di meta
    /// </summary>
    /// <returns></returns>
    public static MetaIndex CreaIndiciMeta()
    {
        MetaIndex indexMeta = new MetaIndex();
        bool bCheckCulturaAvail = false;
        // When a Language subfolder exists under the install folder, bCheckCulturaAvail limits
        // both global and FUI resources to the four Lingua values tested below. Without that
        // folder, every recognised language is indexed.
        if (Directory.Exists(ImpostazioniApplicazione.CartellaInstallazione + @"\Language"))
        {
            bCheckCulturaAvail = true;
        }

        // This call rebuilds mTipi, and the index keeps a reference to that same table so
        // CaricaTipiInAssemblyDaMetaIndex can restore it later.
        List<Assembly> assembly = Utility.CaricaTuttiAssembly(ImpostazioniApplicazione.CartellaBin);
        indexMeta.tipiAssembly = mTipi;

        foreach (var a in assembly)
        {
            try
            {
                var s = a.GetManifestResourceNames();
                foreach (string nomeRisorsa in s)
                {
                    // Resource names are dotted paths. Empty segments from doubled dots are
                    // dropped, which shifts the segment positions used below.
                    string[] nomeRisorsaSplit = nomeRisorsa.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

                    // risorsa globale
                    if (nomeRisorsaSplit.Length > 3 &&
                        string.Equals(nomeRisorsaSplit[nomeRisorsaSplit.Length - 1], "resources", StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(nomeRisorsaSplit[nomeRisorsaSplit.Length - 3], "meta", StringComparison.OrdinalIgnoreCase) // non devono essere risorse meta
                        )
                    {
                        // A global resource needs at least four segments ending in "resources",
                        // and the third segment from the end must not be "meta"; the second from
                        // the end is the language code. For "Asm.Testi.xx.resources", "xx" goes to
                        // LinguaSigla.ToLingua and, when it is accepted, the key is
                        // "Asm.Testi.xx", which is the name without its ".resources" suffix.
                        Lingua? lingua = LinguaSigla.ToLingua(nomeRisorsaSplit[nomeRisorsaSplit.Length - 2]);
                        if (lingua != null)
                        {
                            // The four named languages always pass; any other recognised language
                            // passes only when bCheckCulturaAvail is false.
                            if (lingua.Value == Lingua.SinaiticoC2468KO
                                || lingua.Value == Lingua.Kyrgyz201060KG
                                || lingua.Value == Lingua.Hindi10861IN
                                || lingua.Value == Lingua.Punjabi10341IN
                                || !bCheckCulturaAvail)
                            {
                                indexMeta.IndexRisorseGlobali.Add(nomeRisorsa.Remove(nomeRisorsa.Length - nomeRisorsaSplit[nomeRisorsaSplit.Length - 1].Length - 1), a);
                            }
                        }
                    }

                    // risorsa fui xml
                    int indexMetaData = Array.IndexOf<string>(nomeRisorsaSplit, "meta");
                    // A name containing a "meta" segment and ending in ".resources" is a FUI
                    // resource, and it never reaches the XML parsing branch. The file key is the
                    // segment just before "meta", so "Asm.Finestre.meta.xx.resources" is filed
                    // under "Finestre" with language segment "xx".
                    if (indexMetaData > (-1) && nomeRisorsa.EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
                    {
                        // è una risorsa fui
                        string nomeFile = nomeRisorsaSplit[indexMetaData - 1];
                        Lingua? lingua = LinguaSigla.ToLingua(nomeRisorsaSplit[nomeRisorsaSplit.Length - 2]);
                        // The language segment must be recognised here: a null from ToLingua makes
                        // this cast throw, and the outer catch turns that into an error for the
                        // whole assembly.
                        Lingua lid = (Lingua)lingua;
                        // Applies the same language filter as for global resources, written as a
                        // switch.
                        switch (lid)
                        {
                            case Lingua.SinaiticoC2468KO:
                            case Lingua.Kyrgyz201060KG:
                            case Lingua.Hindi10861IN:
                            case Lingua.Punjabi10341IN:
                                break;
                            default:
                                if (bCheckCulturaAvail)
                                {
                                    // This continue belongs to the foreach over resource names, so
                                    // a filtered-out FUI resource is skipped entirely and never
                                    // added to a list.
                                    continue;
                                }
                                break;
                        }

                        List<InfoMetaRisorsa> lst;
                        // IndexRisorseFui groups all language variants of one file under a single
                        // list, which is created the first time that file name is seen.
                        if (indexMeta.IndexRisorseFui.ContainsKey(nomeFile))
                        {
                            lst = indexMeta.IndexRisorseFui[nomeFile];
                        }
                        else
                        {
                            lst = new List<InfoMetaRisorsa>();
                            indexMeta.IndexRisorseFui.Add(nomeFile, lst);
                        }

                        lst.Add(
                            new InfoMetaRisorsa(nomeRisorsa.Remove(nomeRisorsa.Length - nomeRisorsaSplit[nomeRisorsaSplit.Length - 1].Length - 1), a, lid)
                            );
                    }
                    else
                    {
                        // devo scartare le risorse non FUI
                        if (!nomeRisorsa.EndsWith(".resources", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".edmx", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".csdl", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".msl", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".ssdl", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".licenses", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".png", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".gif", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".xsd", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".htm", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".html", StringComparison.OrdinalIgnoreCase)
                            && !nomeRisorsa.EndsWith(".js", StringComparison.OrdinalIgnoreCase))
                        {
                            // Resources that are neither .resources nor one of the listed model,
                            // license, image, schema or web extensions are treated as XML
                            // metadata. They are decoded as Windows-1252 and offered to four
                            // serializers in turn (MetaData, MetaBO, MetaBOData, MetaFUI), and the
                            // first whose CanDeserialize accepts the content wins. A resource that
                            // none of them accepts is opened and then ignored.
                            Stream data = a.GetManifestResourceStream(nomeRisorsa);
                            StreamReader tr = new StreamReader(data, Encoding.GetEncoding("Windows-1252"));
                            XmlReader reader = XmlReader.Create(tr);

                            XmlSerializer xml = null;

                            try
                            {
                                bool canDeserialize;
                                try
                                {
                                    // Constructing a serializer or testing the reader can throw;
                                    // either failure only counts as "not this type", and the next
                                    // type is tried.
                                    xml = new XmlSerializer(typeof(MetaData));
                                    canDeserialize = xml.CanDeserialize(reader);
                                }
                                catch
                                {
                                    canDeserialize = false;
                                }
                                if (canDeserialize)
                                {
                                    // tipo meta data
                                    #region MetaData
                                    MetaData metaDati = (MetaData)xml.Deserialize(reader);
                                    // Data entities are indexed by nomeEntita; a file without an
                                    // Entita list adds nothing.
                                    if (metaDati != null && metaDati.Entita != null)
                                    {
                                        foreach (MetaDataEntita meta in metaDati.Entita)
                                        {
                                            indexMeta.IndexData.Add(meta.nomeEntita, meta);
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    try
                                    {
                                        xml = new XmlSerializer(typeof(MetaBO));
                                        canDeserialize = xml.CanDeserialize(reader);
                                    }
                                    catch
                                    {
                                        canDeserialize = false;
                                    }
                                    if (canDeserialize)
                                    {
                                        // tipo meta bo
                                        #region MetaBO
                                        MetaBO metaBo = (MetaBO)xml.Deserialize(reader);
                                        if (metaBo != null && metaBo.Entita != null)
                                        {
                                            foreach (MetaBOEntita meta in metaBo.Entita)
                                            {
                                                // Each BO entity is indexed by name, and its Lista,
                                                // when present, is also collected in IndexListaBo1.
                                                indexMeta.IndexEntitaBo1.Add(meta.nomeEntita, meta);
                                                if (meta.Lista != null)
                                                {
                                                    indexMeta.IndexListaBo1.Add(meta.Lista);
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        try
                                        {
                                            xml = new XmlSerializer(typeof(MetaBOData));
                                            canDeserialize = xml.CanDeserialize(reader);
                                        }
                                        catch
                                        {
                                            canDeserialize = false;
                                        }
                                        if (canDeserialize)
                                        {
                                            // tipo meta data
                                            #region MetaData
                                            MetaBOData metaDati = (MetaBOData)xml.Deserialize(reader);
                                            if (metaDati != null && metaDati.Entita != null)
                                            {
                                                foreach (MetaBODataEntita meta in metaDati.Entita)
                                                {
                                                    indexMeta.IndexEntitaBo2.Add(meta.nomeEntita, meta);
                                                }
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            try
                                            {
                                                xml = new XmlSerializer(typeof(MetaFUI));
                                                canDeserialize = xml.CanDeserialize(reader);
                                            }
                                            catch
                                            {
                                                canDeserialize = false;
                                            }
                                            if (canDeserialize)
                                            {
                                                // The FUI file name is the segment before an "xml"
                                                // segment, or else the last segment.
                                                // "Asm.Maschere.xml" and "Asm.Maschere" therefore
                                                // both give "Maschere".
                                                int indexXmlExt = Array.IndexOf<string>(nomeRisorsaSplit, "xml");
                                                string nomeFile;
                                                if (indexXmlExt > -1)
                                                {
                                                    nomeFile = nomeRisorsaSplit[indexXmlExt - 1];
                                                }
                                                else
                                                {
                                                    nomeFile = nomeRisorsaSplit[nomeRisorsaSplit.GetLength(0) - 1];
                                                }

                                                // tipo meta fui
                                                #region MetaFui
                                                MetaFUI metaFui = (MetaFUI)xml.Deserialize(reader);
                                                if (metaFui != null)
                                                {
                                                    if (metaFui.Finestra != null)
                                                    {
                                                        // Windows, cards and grids each get their own index,
                                                        // while menu bars, toolbars and navigators share
                                                        // IndexAltroFui, keyed only by nomeClasse. Each
                                                        // entry carries the file name found above.
                                                        foreach (MetaFUIFinestra meta in metaFui.Finestra)
                                                        {
                                                            indexMeta.IndexFinestre.Add(meta.nomeClasse, new InfoMetaFUIFinestra(meta, nomeFile));
                                                        }
                                                    }
                                                    if (metaFui.Scheda != null)
                                                    {
                                                        foreach (MetaFUIScheda meta in metaFui.Scheda)
                                                        {
                                                            indexMeta.IndexSchede.Add(meta.nomeClasse, new InfoMetaFUIScheda(meta, nomeFile));
                                                        }
                                                    }
                                                    if (metaFui.Griglia != null)
                                                    {
                                                        foreach (MetaFUIGriglia meta in metaFui.Griglia)
                                                        {
                                                            indexMeta.IndexGriglie.Add(meta.nomeClasse, new InfoMetaFUIGriglia(meta, nomeFile));
                                                        }
                                                    }
                                                    if (metaFui.BarraMenu != null)
                                                    {
                                                        foreach (MetaFUIBarraMenu meta in metaFui.BarraMenu)
                                                        {
                                                            indexMeta.IndexAltroFui.Add(meta.nomeClasse, new InfoMetaFUIAltro(meta, nomeFile));
                                                        }
                                                    }
                                                    if (metaFui.BarraStrumenti != null)
                                                    {
                                                        foreach (MetaFUIBarraStrumenti meta in metaFui.BarraStrumenti)
                                                        {
                                                            indexMeta.IndexAltroFui.Add(meta.nomeClasse, new InfoMetaFUIAltro(meta, nomeFile));
                                                        }
                                                    }
                                                    if (metaFui.Navigatore != null)
                                                    {
                                                        foreach (MetaFUINavigatore meta in metaFui.Navigatore)
                                                        {
                                                            indexMeta.IndexAltroFui.Add(meta.nomeClasse, new InfoMetaFUIAltro(meta, nomeFile));
                                                        }
                                                    }

                                                    if (metaFui.Versione != null)
                                                    {
                                                        // VersioneXml is overwritten by every FUI resource
                                                        // that carries a version, so the last one processed,
                                                        // in assembly and resource order, is kept.
                                                        indexMeta.VersioneXml = metaFui.Versione;
                                                    }
                                                }
                                                #endregion
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // The text reader and the resource stream are released even when
                                // deserialization throws.
                                tr.Dispose();
                                data.Dispose();
                            }
                        }
                    }
                }

                // Carica contesti (tipi definiti da framework)
                foreach (var t in a.GetTypes())
                {
                    // The first type in the assembly whose direct base class is named "Contesto",
                    // in any case, becomes the context. The break at the end allows at most one
                    // context per assembly.
                    if (t.BaseType != null && string.Equals(t.BaseType.Name, "Contesto", StringComparison.OrdinalIgnoreCase))
                    {
                        // Il tipo t estende (indirettamente) il generico Contesto
                        List<string> metaMappate = new List<string>();
                        // Every type in the same assembly is checked for an ancestor named
                        // OggettoEntita by walking base classes up to Object. Only its ancestors
                        // are tested, not the type itself, and types with no base class, such as
                        // interfaces, are skipped.
                        foreach (var t1 in a.GetTypes())
                        {
                            if (t1.BaseType != null)
                            {
                                Type tBaseTemp = t1;
                                while (!string.Equals(tBaseTemp.BaseType.Name, "Object", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (string.Equals(tBaseTemp.BaseType.Name, "OggettoEntita", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Il tipo t1 estende (indirettamente) OggettoEntita
                                        metaMappate.Add(t1.FullName);
                                        break;
                                    }
                                    if (tBaseTemp.BaseType == null)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        tBaseTemp = tBaseTemp.BaseType;
                                    }
                                }
                            }
                        }
                        // The context type maps to the full names of entity types from its own
                        // assembly only, so an entity defined in a different assembly is never
                        // tied to this context.
                        indexMeta.IndexContesti.Add(t, metaMappate);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while indexing one assembly aborts the whole build. The new
                // exception names the assembly and keeps the original exception as its inner
                // exception.
                throw new Exception("Errore assembly " + a.FullName + "\r\n" + e.ToString(), e);
            }
        }
        return indexMeta;
    }

    /// <summary>
    /// Estrae il tipo dai tipi caricati dagli assembly
    /// </summary>
    public static Type GetTipoFramework(string fullName)
    {
        // mTipi stays null until a load path has run. The two different exception types separate
        // "nothing loaded" from "name not in the table".
        if (mTipi == null)
        {
            throw new ErroreInternoFramework("Tipi non caricati, richiamare prima il metodo 'evvovex.Utility.CaricaTuttiAssembly'");
        }
        // Lookup uses the exact, case-sensitive full name. Only types kept by
        // CaricaTuttiAssembly's filter (enums and framework classes), or types stored in a
        // MetaIndex, can be found.
        Type ret = (Type)mTipi[fullName];
        if (ret == null)
        {
            throw new ErroreInterno("Tipo " + fullName + " non trovato");
        }
        return ret;
    }

    /// <summary>
    /// Per sapere se un tipo estende il tipo base del framework
    /// </summary>
    /// <param name="tipo">Tipo da testare</param>
    /// <returns>true se il tipo estende uno dei tipi base del framework</returns>
    public static bool IsTipoFramework(Type tipo)
    {
        // The walk starts at the type itself, so a class that is itself named like one of the six
        // base names also counts. Names are compared without namespace, so for a class two levels
        // below Griglia, the third step matches.
        for (Type tBaseTemp = tipo; tBaseTemp != null; tBaseTemp = tBaseTemp.BaseType)
        {
            if (tBaseTemp.Name == "Tipo" || tBaseTemp.Name == "EntitaData" || tBaseTemp.Name == "Finestra" || tBaseTemp.Name == "Griglia" || tBaseTemp.Name == "OggettoEntita" || tBaseTemp.Name == "Contesto")
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Carica un assembly in memoria
    /// </summary>
    public static Assembly CaricaAssembly(string path)
    {
        // Only the file name matters for the in-memory search; the folder list from DividiPath is
        // not used, and the path is split on backslash only.
        ArrayList cartelle;
        string dllName;

        //carica le informazioni sul percorso dell'assembly
        DividiPath(path, "\\", out cartelle, out dllName);

        //ciclo per cercare l'assembly definito in memoria
        foreach (Assembly assemblyLoaded in AppDomain.CurrentDomain.GetAssemblies())
        {
            string[] assemblyDellInformation = assemblyLoaded.FullName.Split(new char[] { ',' });
            // An assembly counts as already loaded when its simple name plus ".dll" equals the
            // file name, compared case-sensitively. "Modulo.dll" matches an assembly whose
            // FullName starts with "Modulo,", but "modulo.dll" or an .exe never matches, so the
            // assembly is loaded from bytes instead.
            if (dllName == (assemblyDellInformation[0] + ".dll"))
            {
                return assemblyLoaded;
            }
        }
        // Otherwise the file's bytes are loaded. The new assembly's Location is then empty, and
        // the file is not kept open after the method returns.
        using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
        {
            FileInfo fi = new FileInfo(path);
            byte[] assemblyRaw = new byte[fi.Length];
            fs.Read(assemblyRaw, 0, Convert.ToInt32(fi.Length));
            return Assembly.Load(assemblyRaw);
        }
    }

    /// <summary>
    /// WMI reports TotalVisibleMemorySize in kilobytes, and with several instances the last one
    /// wins. Any failure is traced as an error and a fixed fallback string is returned instead, so
    /// callers get a value even when WMI fails.
    /// </summary>
    public static string GetRAM()
    {
        try
        {
            string result = string.Empty;
            ManagementObjectSearcher mos = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_OperatingSystem"));
            foreach (ManagementObject share in mos.Get())
            {
                result = share["TotalVisibleMemorySize"].ToString();
            }
            return result;
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceError, "Errore GetRAM: " + ex.ToString());
            return "1048576";
        }
    }

    /// <summary>
    /// The processor name and caption are joined with " - ". With several processor entries, only
    /// the last one is returned. There is no catch, so WMI errors reach the caller, and an empty
    /// string comes back when no entry exists.
    /// </summary>
    public static string GetCPU()
    {
        string result = string.Empty;
        ManagementObjectSearcher mos = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_Processor"));
        foreach (ManagementObject share in mos.Get())
        {
            result = share["Name"].ToString() + " - " + share["Caption"].ToString();
        }
        return result;
    }

    /// <summary>
    /// Mac Address. Istruzioni x mac free http://en.wikipedia.org/wiki/MAC_address#Universal_vs._local
    ///     Bit 7 of first byte     Description
    ///     -------------------     -----------
    ///     0                       globally unique (OUI enforced)
    ///     1                       locally administered (no OUI enforced)
    ///
    ///     Bit 8 of first byte     Description
    ///     -------------------     -----------
    ///     0                       unicast
    ///     1                       multicast
    /// </summary>
    /// <returns></returns>
    public static string GetMACAddress()
    {
        // Returns the physical address of the first adapter, in enumeration order, that has a
        // non-empty address, in the hex form PhysicalAddress.ToString produces without separators.
        // An empty string means no adapter had an address, and errors come back as "ERR:" plus the
        // message instead of an exception.
        string result = string.Empty;
        try
        {
            var interfaces = NetworkInterface.GetAllNetworkInterfaces();
            string allMac = string.Empty;
            foreach (NetworkInterface adapter in interfaces)
            {
                if (allMac == string.Empty)
                {
                    IPInterfaceProperties properties = adapter.GetIPProperties();
                    allMac = adapter.GetPhysicalAddress().ToString();
                }
            }
            if (!string.IsNullOrEmpty(allMac))
            {
                result = allMac;
            }
        }
        catch (Exception ex)
        {
            result = "ERR:" + ex.Message;
        }
        return result;
    }

    public static string GetLocalIPAddress()
    {
        // Returns the first IPv4 address in the host's own DNS entry. A host with only IPv6
        // addresses gives an empty string, and resolution errors give "ERR:" plus the message.
        string result = string.Empty;
        try
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    result = ip.ToString();
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            result = "ERR:" + ex.Message;
        }
        return result;
    }

    public static string GetVolumeSerial()
    {
        string result = string.Empty;
        try
        {
            string disk = string.Empty;
            // Dato che dal Vista l'accesso alle info dischi fisici è protetto da diritti, uso logici su volume c:\
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // Only the first instance's serial is taken: once disk holds that value, even
                // null, it no longer equals string.Empty, so later instances are ignored. The WMI
                // class queried depends on the OS major version, with 6 or higher using
                // Win32_DiskDrive.
                ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_DiskDrive");
                foreach (ManagementObject mo in mos.Get())
                {
                    if (disk == string.Empty)
                    {
                        disk = (string)mo["SerialNumber"];
                    }
                }
            }
            else
            {
                ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia");
                foreach (ManagementObject mo in mos.Get())
                {
                    if (disk == string.Empty)
                    {
                        disk = (string)mo["SerialNumber"];
                    }
                }
            }
            // A null, empty or blank serial falls back to the volume serial of drive C, prefixed
            // with "VSN-". The final Trim also strips spaces around a disk serial.
            if (!string.IsNullOrEmpty(disk) && !string.Equals(disk.Trim(), string.Empty))
            {
                result = disk;
            }
            else
            {
                string drive = "C";
                ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
                dsk.Get();
                result = "VSN-" + dsk["VolumeSerialNumber"].ToString();
            }
        }
        catch (Exception ex)
        {
            // Any error, including a missing C volume, becomes "ERR:" plus the message rather than
            // an exception.
            result = "ERR:" + ex.Message;
        }
        return result.Trim();
    }

    /// <summary>
    /// Avvia un programma esterno, eventualmente attendendone la terminazione
    /// </summary>
    /// <param name="fullPath">Path completo del programma</param>
    /// <param name="parametri">Parametri da passare al programma</param>
    /// <param name="sincrono">true per attendere la terminazione del programma</param>
    /// <param name="timeoutMilliSecondi">Tempo massimo di attesa, se minore o uguale a 0 attende senza limiti</param>
    /// <param name="kill">true per terminare il programma se non è uscito entro il timeout</param>
    /// <returns>true se il programma è stato avviato ed (in modalità sincrona) è terminato</returns>
    public static bool AvviaProgramma(string fullPath, string parametri, bool sincrono, int timeoutMilliSecondi, bool kill)
    {
        Process processo = new Process();
        processo.StartInfo.FileName = fullPath;
        // The working directory is the program's own folder, so relative paths used by the started
        // program resolve next to it.
        processo.StartInfo.WorkingDirectory = Path.GetDirectoryName(fullPath);
        processo.StartInfo.Arguments = parametri;
        try
        {
            if (!processo.Start())
            {
                return false;
            }
            if (!sincrono)
            {
                return true;
            }

            if (timeoutMilliSecondi > 0)
            {
                processo.WaitForExit(timeoutMilliSecondi);
            }
            else
            {
                processo.WaitForExit();
            }

            // After a timed wait, HasExited tells whether the program finished. Without kill, a
            // program that is still running is left running and false is returned.
            if (processo.HasExited)
            {
                return true;
            }
            if (kill)
            {
                processo.Kill();
            }
            return false;
        }
        finally
        {
            // Close releases only the Process object's resources; it never ends the program, so an
            // asynchronously started program keeps running after the method returns.
            processo.Close();
        }
    }

    /// <summary>
    /// Massimo comune divisore di una serie di numeri
    /// </summary>
    /// <param name="nums">Numeri di cui calcolare il massimo comune divisore</param>
    /// <returns>Massimo comune divisore, 1 se la serie è vuota</returns>
    public static int MCD(int[] nums)
    {
        // Folds the two-argument MCD across the array: {12, 18, 8} gives MCD(12, 18) = 6, then
        // MCD(6, 8) = 2. A 1 in the running result or in the next element ends the loop early,
        // because the result can only be 1. An empty array returns 1, and a single element is
        // returned unchanged, even if it is negative or zero.
        int quanti = nums.GetLength(0);
        if (quanti == 0)
        {
            return 1;
        }
        if (quanti == 1)
        {
            return nums[0];
        }

        int risultato = nums[0];
        for (int indice = 1; indice < quanti; indice++)
        {
            int successivo = nums[indice];
            if (risultato == 1 || successivo == 1)
            {
                return 1;
            }
            risultato = MCD(risultato, successivo);
        }
        return risultato;
    }

    /// <summary>
    /// Massimo comune divisore di due numeri (algoritmo di Euclide)
    /// </summary>
    public static int MCD(int a, int b)
    {
        // Runs Euclid's loop: for (48, 18) the remainders are 12, 6 and 0, giving 6. MCD(a, 0)
        // returns a. Because C# % keeps the dividend's sign, negative inputs can give a negative
        // result, as MCD(4, -6) = -2.
        while (b != 0)
        {
            int resto = a % b;
            a = b;
            b = resto;
        }
        return a;
    }

    /// <summary>
    /// Minimo comune multiplo di due numeri
    /// </summary>
    public static int MCM(int a, int b)
    {
        // Both values zero would divide by MCD(0, 0) = 0, hence the early return of 0; with only
        // one zero, the product is 0 and so is the result. For (4, 6): 4 * 6 / 2 = 12. The product
        // is formed before dividing, so factors whose product exceeds the int range overflow.
        if (a == 0 && b == 0)
        {
            return 0;
        }
        return Math.Abs(a) * Math.Abs(b) / MCD(a, b);
    }

    /// <summary>
    /// Scorpora l'IVA da un importo lordo arrotondando a 2 decimali
    /// </summary>
    /// <param name="lordo">Importo comprensivo di IVA</param>
    /// <param name="aliquotaIVA">Aliquota IVA in percentuale</param>
    /// <param name="imponibile">Imponibile calcolato</param>
    /// <param name="iva">Imposta calcolata</param>
    public static void ScorporaIVA(decimal lordo, decimal aliquotaIVA, out decimal imponibile, out decimal iva)
    {
        // Uses the general overload below with two decimals.
        ScorporaIVA(lordo, aliquotaIVA, 2, out imponibile, out iva);
    }

    /// <summary>
    /// Scorpora l'IVA da un importo lordo; l'eventuale differenza di arrotondamento
    /// viene attribuita all'imposta se positiva, all'imponibile se negativa
    /// </summary>
    /// <param name="lordo">Importo comprensivo di IVA</param>
    /// <param name="aliquotaIVA">Aliquota IVA in percentuale</param>
    /// <param name="decimali">Numero di decimali per l'arrotondamento</param>
    /// <param name="imponibile">Imponibile calcolato</param>
    /// <param name="iva">Imposta calcolata</param>
    public static void ScorporaIVA(decimal lordo, decimal aliquotaIVA, short decimali, out decimal imponibile, out decimal iva)
    {
        // aliquotaIVA is a percentage, so 22 becomes 0.22. The net amount is the gross divided by
        // 1.22 and rounded, the tax is computed on that rounded net, and any rounding gap goes to
        // one side so the two always sum to lordo. Example: lordo 0.25 at 22% gives 0.204918,
        // rounded to a net of 0.20, and a tax of 0.044, rounded to 0.04; the sum is 0.24, so the
        // positive gap of 0.01 raises iva to 0.05.
        decimal percentuale = aliquotaIVA / 100m;
        imponibile = Arrotondamenti.ArrotondamentoMedioEccesso(lordo / (1m + percentuale), decimali);
        iva = Arrotondamenti.ArrotondamentoMedioEccesso(imponibile * percentuale, decimali);
        if (imponibile + iva != lordo)
        {
            decimal differenza = lordo - (imponibile + iva);
            if (differenza > 0m)
            {
                iva += differenza;
            }
            else
            {
                imponibile += differenza;
            }
        }
    }

    /// <summary>
    /// Divide una stringa nelle sue righe, riconoscendo come fine riga \r\n, \r e \n
    /// </summary>
    /// <param name="stringa">Stringa da dividere</param>
    /// <returns>Righe della stringa; se termina con un fine riga l'ultima riga è vuota</returns>
    public static string[] GetRigheStringa(string stringa)
    {
        // Scans up to the next \r or \n, stores the text before it, then skips one \r and then one
        // \n, so "\r\n" counts as one break while "\n\r" counts as two. For "a\r\nb\n": "a" is
        // taken at 0..1 and the scan skips to 3, "b" is taken at 3..4 and the scan skips to 5, and
        // the trailing \n then adds an empty line, giving {"a", "b", ""}. An empty string gives an
        // empty array.
        string testo = stringa;
        ArrayList righe = new ArrayList();
        int fine;
        for (int inizio = 0; inizio < testo.Length; inizio = fine)
        {
            fine = inizio;
            while (fine < testo.Length && testo[fine] != '\r' && testo[fine] != '\n')
            {
                fine++;
            }
            righe.Add(testo.Substring(inizio, fine - inizio));

            if (fine < testo.Length && testo[fine] == '\r')
            {
                fine++;
            }
            if (fine < testo.Length && testo[fine] == '\n')
            {
                fine++;
            }
        }

        if (testo.Length > 0)
        {
            char ultimo = testo[testo.Length - 1];
            if (ultimo == '\r' || ultimo == '\n')
            {
                righe.Add(string.Empty);
            }
        }
        return (string[])righe.ToArray(typeof(string));
    }

    /// <summary>
    /// Suddivide una stringa in righe di lunghezza massima indicata spezzando sulle parole;
    /// le parole più lunghe della riga vengono troncate
    /// </summary>
    /// <param name="stringa">Stringa da suddividere</param>
    /// <param name="numCaratteriPerRiga">Numero massimo di caratteri per riga</param>
    /// <returns>Righe ottenute</returns>
    public static string[] SuddividiStringaInRighe(string stringa, int numCaratteriPerRiga)
    {
        // Paragraphs are split only on "\r\n", so a lone \n stays inside a word. No output line
        // ever spans two paragraphs.
        string[] paragrafi = stringa.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        List<string> righe = new List<string>();
        foreach (string paragrafo in paragrafi)
        {
            string[] parole = paragrafo.Split(new char[] { ' ' });
            string rigaCorrente = string.Empty;
            for (int indice = 0; indice < parole.Length; indice++)
            {
                string parola = parole[indice];
                // Words shorter than the limit are appended, and the line is emitted when this
                // word is the last one or when the next word plus a space would overflow.
                // ultimaParola is tested first, so parole[indice + 1] is read only when it exists.
                // With limit 10, "uno due tre quattro" yields "uno due", "tre", "quattro".
                if (parola.Length < numCaratteriPerRiga)
                {
                    rigaCorrente = string.IsNullOrEmpty(rigaCorrente) ? parola : rigaCorrente + " " + parola;

                    bool ultimaParola = indice == parole.Length - 1;
                    if (ultimaParola || rigaCorrente.Length + parole[indice + 1].Length + 1 > numCaratteriPerRiga)
                    {
                        righe.Add(rigaCorrente);
                        rigaCorrente = string.Empty;
                    }
                }
                else
                {
                    // A word as long as the limit or longer flushes the current line and is cut to
                    // the limit, dropping the rest of the word; with limit 4, "abcdef" gives
                    // "abcd".
                    if (!string.IsNullOrEmpty(rigaCorrente))
                    {
                        righe.Add(rigaCorrente);
                    }
                    righe.Add(parola.Substring(0, numCaratteriPerRiga));
                    rigaCorrente = string.Empty;
                }
            }
        }
        return righe.ToArray();
    }

    /// <summary>
    /// RegOpenKeyExW and RegCloseKey return a Win32 error code, 0 on success, instead of throwing.
    /// A handle opened with the first must be released with the second.
    /// </summary>
    [DllImport("advapi32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern int RegOpenKeyExW(UIntPtr hKey, string subKey, uint options, int sam, out UIntPtr phkResult);

    [DllImport("advapi32.dll", SetLastError = true)]
    public static extern int RegCloseKey(UIntPtr hKey);

    /// <summary>
    /// With FORMAT_MESSAGE_FROM_SYSTEM, FormatMessage writes the system text for an error code into
    /// lpBuffer and returns the number of characters written, or 0 on failure.
    /// </summary>
    [DllImport("kernel32.dll")]
    private static extern uint FormatMessage(
        int dwFlags, IntPtr lpSource, int dwMessageId, int dwLanguageId,
        [Out] StringBuilder lpBuffer, uint nSize, IntPtr Arguments);

    /// <summary>
    /// The Unicode variant: lpData receives the value as text, and lpcbData passes the buffer size
    /// in and the data size out, in bytes.
    /// </summary>
    [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern int RegQueryValueEx(
        UIntPtr hKey,
        string lpValueName,
        int lpReserved,
        out uint lpType,
        StringBuilder lpData,
        ref uint lpcbData);

    /// <summary>
    /// These overloads marshal the name and string data as single-byte strings, which is why
    /// SetRegistryValueString passes the character count plus one for the terminator as cbData.
    /// </summary>
    [DllImport("advapi32.dll", SetLastError = true)]
    private extern static int RegSetValueEx(
        UIntPtr hKey,
        [MarshalAs(UnmanagedType.LPStr)] string lpValueName,
        int Reserved,
        RegistryValueKind dwType,
        [MarshalAs(UnmanagedType.LPStr)] string lpData,
        int cbData);

    [DllImport("advapi32.dll", SetLastError = true)]
    private extern static int RegSetValueEx(
        UIntPtr hKey,
        [MarshalAs(UnmanagedType.LPStr)] string lpValueName,
        int Reserved,
        RegistryValueKind dwType,
        IntPtr lpData,
        int cbData);

    /// <summary>
    /// AddressWidth is 64 on a 64-bit operating system. The last processor entry decides, and any
    /// WMI error leaves the result false.
    /// </summary>
    public static bool Is64bitWMI()
    {
        bool result = false;
        try
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher(
                "SELECT AddressWidth FROM Win32_Processor");

            foreach (ManagementObject share in mos.Get())
            {
                // The property comes back as a boxed UInt16, so the unboxing cast must use exactly
                // that type.
                result = (UInt16)share["AddressWidth"] == 64;
            }
        }
        catch { }
        return result;
    }

    /// <summary>
    /// value receives the StringBuilder's text whatever the return code, so callers must check ret,
    /// which is 0 on success, before relying on value.
    /// </summary>
    public static int GetRegistryValueString(UIntPtr regKeyHandle, string name, out string value)
    {
        uint bufferSize = 1024;
        StringBuilder message = new StringBuilder(1024);
        uint dwType = 0;
        int ret = RegQueryValueEx(regKeyHandle, name, 0, out dwType, message, ref bufferSize);
        value = message.ToString();

        return ret;
    }

    public static int SetRegistryValueString(UIntPtr regKeyHandle, string name, object value, RegistryValueKind regType)
    {
        // value must be a string or the cast throws InvalidCastException. The data length is its
        // character count plus the terminating zero, matching the single-byte marshalling of the
        // overload used.
        int ret = RegSetValueEx(regKeyHandle, name, 0, regType, (string)value, ((string)value).Length + 1);

        return ret;
    }

    public static void LogStack(bool traceVerbose = false)
    {
        // With traceVerbose false the stack is always traced; with true, it is traced only when
        // the verbose switch is on.
        if (!traceVerbose || Diagnostica.traceSwitch.TraceVerbose)
        {
            System.Diagnostics.Trace.WriteLine(GetLogStack());
        }
    }

    public static string GetLogStack()
    {
        // Frames run from this method outward, so the text begins with "GetLogStack," and ends
        // with a trailing comma. Only method names are kept, without their types or line
        // information.
        System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
        var frames = stackTrace.GetFrames();
        System.Text.StringBuilder stack = new System.Text.StringBuilder();
        foreach (System.Diagnostics.StackFrame frame in frames)
        {
            stack.Append(frame.GetMethod().Name + ",");
        }
        return stack.ToString();
    }

    public static bool ControllaChecksumIban(string iban)
    {
        if (string.IsNullOrEmpty(iban))
        {
            return false;
        }

        // Subtracting 55 maps 'A' (code 65) to 10 up to 'Z' to 35, the letter values of the ISO
        // 13616 mod-97 check, so each letter contributes two digits.
        const int numeroSubtraction = 55;
        iban = iban.ToUpper();
        // Upper-casing comes first, so lowercase letters pass this filter. Spaces are allowed here
        // and stripped next; any other character rejects the input.
        if (!Regex.IsMatch(iban, "^[A-Z0-9 ]+$"))
        {
            return false;
        }
        iban = iban.Replace(" ", string.Empty);
        if (iban.Length < 4)
        {
            return false;
        }
        // The first four characters (country code and check digits) move to the end before
        // conversion, so "AB12CDEF" becomes "CDEFAB12".
        string temp = iban.Substring(4, iban.Length - 4) + iban.Substring(0, 4);
        StringBuilder ibanBuilder = new StringBuilder();
        foreach (char c in temp)
        {
            int val;
            if (char.IsLetter(c))
            {
                val = c - numeroSubtraction;
            }
            else
            {
                val = int.Parse(c.ToString());
            }
            ibanBuilder.Append(val);
        }

        string ibanNumber = ibanBuilder.ToString();
        // The long digit string is reduced one digit at a time, which keeps m below 97 so it never
        // overflows an int. A valid IBAN leaves remainder 1. A string of exactly four characters
        // rotates onto itself and is checked alone.
        int m = int.Parse(ibanNumber.Substring(0, 1));
        for (int i = 1; i < ibanNumber.Length; i++)
        {
            m *= 10;
            m += int.Parse(ibanNumber.Substring(i, 1));
            m = m % 97;
        }
        return m == 1;
    }

    public static bool ControllaPartitaIva(string partitaIva)
    {
        int sommaTemp = 0;
        // Each digit at an odd index (1, 3, 5, 7, 9) is replaced by this table's entry at that
        // digit, so a 6 there counts as 3.
        int[] alternativeTableValue = new int[] { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
        // A null argument throws here because Length is read without a null check. Anything other
        // than exactly 11 characters is rejected.
        if (partitaIva.Length != 11)
        {
            return false;
        }

        for (int i = 0; i < 11; i++)
        {
            string digit = partitaIva.Substring(i, 1);
            int dIndex = "0123456789".IndexOf(digit);
            if (dIndex == -1)
            {
                return false;
            }

            int tempValue = int.Parse(digit);
            if (i % 2 == 1)
            {
                tempValue = alternativeTableValue[dIndex];
            }
            sommaTemp += tempValue;
        }
        // Example "12345678903": the even indexes contribute 1, 3, 5, 7, 9 and 3, and the odd
        // indexes contribute 4, 8, 3, 7 and 0, for a sum of 50. That is a multiple of 10, so it
        // passes. The sum must also be non-zero, which rejects "00000000000".
        return (((sommaTemp % 10) == 0) && (sommaTemp != 0));
    }

    public static bool ControllaCodiceFiscale(string codiceFiscale)
    {
        bool isCodiceFiscaleValido = false;
        // Null, empty or blank input, and any string not exactly 16 characters long, fail without
        // any computation.
        if (string.IsNullOrEmpty(codiceFiscale) || string.IsNullOrEmpty(codiceFiscale.Trim()))
        {
            return isCodiceFiscaleValido;
        }

        //CONTROLLO LUNGHEZZA CODICE FISCALE
        if (codiceFiscale.Length != 16)
        {
            return isCodiceFiscaleValido;
        }

        //[possibili valori per le lettere del codice fiscale - la prima posizione(0) corrisponde alla "A", la seconda(1) alla "B" e via dicendo]
        int[] valoriPari = new int[] {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25};   //valori corrispondenti nella posizione di carattari alfabetici a posizione pari
        // valoriDispari holds the weights for characters at even 0-based positions (the 1st, 3rd,
        // ... character) and valoriPari those at odd positions. Both are indexed by letter
        // position, with 'A' at 0.
        int[] valoriDispari = new int[] { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };   //valori corrispondenti nella posizione di carattari alfabetici a posizione dispari

        //conversione di tutto il codice fiscale in maiuscolo
        codiceFiscale = codiceFiscale.ToUpper();

        //trasformazione del codice fiscale in array di valori
        char[] valoriCodiceFiscale = codiceFiscale.ToCharArray();

        //gestione caratteri sostitutori di numeri
        string sostituzioneCifreOmocodia = "LMNPQRSTUV";
        for (int j = 6; j < 15; j++)
        {
            if (j == 8 || j == 11)
            {
                continue;
            }
            int indiceSostituzionecifreOmocodia = sostituzioneCifreOmocodia.IndexOf(valoriCodiceFiscale[j]);
            if (indiceSostituzionecifreOmocodia != -1)
            {
                valoriCodiceFiscale[j] = indiceSostituzionecifreOmocodia.ToString().ToCharArray()[0];
            }
        }

        isCodiceFiscaleValido = true;

        //logiche di calcolo
        if (isCodiceFiscaleValido)
        {
            try
            {
                int somma = 0;
                // The array is rebuilt from the upper-cased string, so the sum below uses the
                // characters as written.
                valoriCodiceFiscale = codiceFiscale.ToCharArray();
                for (int posizione = 0; posizione < 15; posizione++)
                {
                    char carattereCodiceFiscale = valoriCodiceFiscale[posizione];
                    int posizioneNumero = "0123456789".IndexOf(carattereCodiceFiscale);
                    if (posizioneNumero != -1)
                    {
                        // A digit is replaced by the letter at the same index ('0' by 'A', '5' by
                        // 'F'), so digits and letters share the weight tables.
                        carattereCodiceFiscale = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(posizioneNumero, 1).ToCharArray()[0];
                    }
                    posizioneNumero = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(carattereCodiceFiscale);
                    // posizione is 0-based, so even positions are the odd 1-based places, hence
                    // valoriDispari. A first character 'A' weighs 1, while a second character 'A'
                    // weighs 0.
                    if (posizione % 2 == 0)
                    {
                        posizioneNumero = valoriDispari[posizioneNumero];
                    }
                    else
                    {
                        posizioneNumero = valoriPari[posizioneNumero];
                    }
                    somma += posizioneNumero;
                }
                // The 16th character must be the letter at index sum mod 26, so a sum of 53
                // requires 'B'. Characters outside A-Z and 0-9 give index -1, the table access
                // throws, and the catch returns false.
                isCodiceFiscaleValido = ("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(somma % 26, 1) == codiceFiscale.Substring(15, 1));
            }
            catch
            {
                isCodiceFiscaleValido = false;
            }
        }
        return isCodiceFiscaleValido;
    }

    /// <summary>
    /// Invio messaggi mail
    /// </summary>
    /// <param name="mittente">Indirizzo mittente della mail</param>
    /// <param name="destinatari">Indirizzi destinatari della mail</param>
    /// <param name="oggetto">Oggetto della mail da inviare</param>
    /// <param name="testoEmail">Testo della mail da inviare</param>
    /// <param name="pathFileAllegati">Path eventuali allegati da aggiungere alla mail</param>
    /// <param name="body">Non utilizzato</param>
    public static void InvioEmail(string serverSMTP, bool abilitaSSL, bool credenzialiPredefinite, string userName, string password, string mittente, string destinatari, string oggetto, string testoEmail, IList<string> pathFileAllegati, string body = null)
    {
        // Recipients are comma-separated and trimmed. An empty entry, such as one from a trailing
        // comma, makes MailAddress throw before anything is sent.
        var dst = destinatari.Split(new char[] { ',' });
        using (MailMessage mMessage = new MailMessage())
        {
            mMessage.From = new MailAddress(mittente.Trim());
            foreach (string destinazione in dst)
            {
                mMessage.To.Add(new MailAddress(destinazione.Trim()));
            }
            mMessage.Subject = oggetto;
            mMessage.Body = testoEmail;

            if (pathFileAllegati != null)
            {
                for (int i = 0; i < pathFileAllegati.Count; i++)
                {
                    // Each attachment opens its file when it is created; disposing the message at
                    // the end of the using block releases them.
                    Attachment MailAttachment = new Attachment(pathFileAllegati[i]);
                    mMessage.Attachments.Add(MailAttachment);
                }
            }

            SmtpClient smptpClient = new SmtpClient(serverSMTP);
            smptpClient.EnableSsl = abilitaSSL;
            // With credenzialiPredefinite, the current security context's credentials are used and
            // userName and password are ignored.
            if (credenzialiPredefinite)
            {
                smptpClient.UseDefaultCredentials = true;
            }
            else
            {
                smptpClient.UseDefaultCredentials = false;
                smptpClient.Credentials = new NetworkCredential( userName , password );
            }

            // Send is synchronous and throws SmtpException on failure; the message is still
            // disposed by the using block.
            smptpClient.Send(mMessage);
        }
    }

    public enum EnumFormatoData
    {
        SoloOra,
        SoloData,
        Completa,
        Custom
    }

    public static string DateTimeToString(DateTime data, EnumFormatoData formato = EnumFormatoData.Completa, string formatoCustom = "")
    {
        string filtro;
        // Custom uses formatoCustom as given, while Completa and any unlisted value use the full
        // day/month/year hour.minute.second pattern. The overload below expands the pattern, not
        // DateTime.ToString.
        switch (formato)
        {
            case EnumFormatoData.SoloOra:
                filtro = "HH.mm.ss";
                break;
            case EnumFormatoData.SoloData:
                filtro = "dd/MM/yyyy";
                break;
            case EnumFormatoData.Completa:
            default:
                filtro = "dd/MM/yyyy HH.mm.ss";
                break;
            case EnumFormatoData.Custom:
                filtro = formatoCustom;
                break;
        }
        return DateTimeToString(data, filtro);
    }

    public static string DateTimeToString(DateTime data, string filtro)
    {
        // ':' becomes '.' first, and tokens are replaced longest first so "dd" is not consumed by
        // "d". "dddd" and "ddd" are parked as "gggg" and "ggg" and expanded last with the current
        // culture's day names, so the letters in those names escape the numeric replacements.
        // Example: day 5, month 3, hour 14 and minute 7 with "dd/MM HH:mm" give "05/03 14.07". Any
        // other letter in the pattern is copied literally.
        filtro = filtro.Replace(":", ".").Replace("dddd", "gggg").Replace("ddd", "ggg").Replace("dd", data.Day.ToString("00")).Replace("d", data.Day.ToString("0")).Replace("MM", data.Month.ToString("00")).Replace("M", data.Month.ToString("0")).Replace("yyyy", data.Year.ToString("0000")).Replace("yy", (data.Year % 100).ToString("00")).Replace("HH", data.Hour.ToString("00")).Replace("H", data.Hour.ToString("0")).Replace("mm", data.Minute.ToString("00")).Replace("m", data.Minute.ToString("0")).Replace("ss", data.Second.ToString("00")).Replace("s", data.Second.ToString("0"));
        filtro = filtro.Replace("gggg", data.ToString("dddd"));
        filtro = filtro.Replace("ggg", data.ToString("ddd"));
        return filtro;
    }

    public static DateTime StringToDateTime(string dataS)
    {
        // Input is a date, a time, or "date time" separated by one space; a single part counts as
        // a date only if it contains '/'. Missing date parts default to today, and missing time
        // parts to zero.
        string[] sepTemp = dataS.Split(new char[] { ' ' });
        string sData = null;
        string sOra = null;
        DateTime dataTemp = DateTime.Now;

        if (sepTemp.Length == 2)
        {
            sData = sepTemp[0];
            sOra = sepTemp[1];
        }
        else if (sepTemp[0].Contains("/"))
        {
            sData = sepTemp[0];
        }
        else
        {
            sOra = sepTemp[0];
        }

        int anno = dataTemp.Year;
        int mese = dataTemp.Month;
        int giorno = dataTemp.Day;
        int ora = 0;
        int minuti = 0;
        int secondi = 0;
        if (!string.IsNullOrEmpty(sData))
        {
            // Date parts are day/month/year; fewer than three parts make the year access throw
            // IndexOutOfRangeException.
            string[] sData1 = sData.Split(new char[] { '/' });
            string sAnno = sData1[2];
            // Two-digit years pivot at 30, so "25" becomes 2025 and "45" becomes 1945; years of
            // any other length are used as written.
            if (sAnno.Length == 2)
            {
                anno = Convert.ToInt32(sAnno);
                if (anno < 30)
                {
                    sAnno = "20" + sData1[2];
                }
                else
                {
                    sAnno = "19" + sData1[2];
                }
            }
            anno = Convert.ToInt32(sAnno);
            mese = Convert.ToInt32(sData1[1]);
            giorno = Convert.ToInt32(sData1[0]);
        }

        if (!string.IsNullOrEmpty(sOra))
        {
            // The time accepts ':' or '.' between fields. Seconds are optional while hours and
            // minutes are required, so "14.30" gives 14:30:00.
            string[] sOra1 = sOra.Replace(':', '.').Split(new char[] { '.' });
            ora = Convert.ToInt32(sOra1[0]);
            minuti = Convert.ToInt32(sOra1[1]);
            if (sOra1.Length > 2)
            {
                secondi = Convert.ToInt32(sOra1[2]);
            }
        }

        // Out-of-range values, such as month 13 or hour 25, make the DateTime constructor throw
        // ArgumentOutOfRangeException.
        return new DateTime(anno, mese, giorno, ora, minuti, secondi);
    }

    public static Array EnumGetValuesFast(Type tipoEnum)
    {
        // The lock lets several threads share the cache, which is keyed by the enum's full name.
        // Every caller gets the same cached Array instance for a type, so callers must not modify
        // it.
        lock (mCacheEnum)
        {
            Array result;
            if (mCacheEnum.TryGetValue(tipoEnum.FullName, out result))
            {
                return result;
            }
            result = Enum.GetValues(tipoEnum);
            mCacheEnum.Add(tipoEnum.FullName, result);
            return result;
        }
    }

    public static Crypto CryInfo
    {
        get
        {
            // A new Crypto object is built on every access from the configuration key and vector
            // held in Chiavi.
            return new Crypto(Crypto.Algoritmo.Rijndael, evvovex.Chiavi.ChiaveConfig, evvovex.Chiavi.VettoreConfig);
        }
    }

    public static string SeparatoreCryInfo
    {
        get
        {
            return "!--dfgt@";
        }
    }

    /// <summary>
    /// Fa un AcceptChanges su tutte le righe modificate di un dataset
    /// </summary>
    /// <param name="ds">Dataset di cui chiamare la AcceptChanges</param>
    /// <param name="statoRiga">Stato delle righe su cui fare AcceptChanges</param>
    public static void AcceptChangesCustom(DataSet ds, DataRowState statoRiga)
    {
        DataViewRowState statoRigaTemp;
        // Only Added, Deleted and Modified are accepted; Unchanged and Detached throw. Modified
        // maps to ModifiedCurrent, which selects modified rows by their current values.
        switch (statoRiga)
        {
            case DataRowState.Added:
                statoRigaTemp = DataViewRowState.Added;
                break;
            case DataRowState.Deleted:
                statoRigaTemp = DataViewRowState.Deleted;
                break;
            case DataRowState.Modified:
                statoRigaTemp = DataViewRowState.ModifiedCurrent;
                break;
            default:
                throw new ErroreInternoApplicazione("Stato riga non valido");
        }
        foreach (DataTable tab in ds.Tables)
        {
            // Select with an empty filter and sort returns an array snapshot of the rows in that
            // state, so AcceptChanges can change rows, or remove deleted ones, without disturbing
            // the loop.
            foreach (DataRow riga in tab.Select("", "", statoRigaTemp))
            {
                riga.AcceptChanges();
            }
        }
    }

    /// <summary>
    /// Rimuove dal dataset le righe negli stati Unchanged, Added, Deleted e Modified
    /// </summary>
    /// <param name="ds1">Dataset da ridurre</param>
    /// <param name="statoRiga">Non utilizzato</param>
    public static void GetModifiedDataSet(DataSet ds1, DataRowState statoRiga)
    {
        foreach (DataTable tab in ds1.Tables)
        {
            // Rows in any of the four listed states are removed regardless of statoRiga. Select
            // returns an array, so removing rows from the table while iterating is allowed.
            foreach (DataRow riga in tab.Select("", "", DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent))
            {
                tab.Rows.Remove(riga);
            }
        }
    }

    /// <summary>
    /// Legge un file di metadati in un dataset passato in input
    /// </summary>
    /// <param name="pathFile">Path file di metadati</param>
    /// <param name="ds">Dataset di destinazione</param>
    public static void LeggiFileMetadati(string pathFile, DataSet ds)
    {
        // The file is decrypted with DES into pathFile plus ".tmp", loaded as a DiffGram, and then
        // the temporary file is deleted. A DiffGram load needs ds to already hold the matching
        // schema, and the key and vector are the same ones ScriviFileMetadati uses to encrypt.
        string pathFileTmp = pathFile + ".tmp";
        Crypto oCrypto = new Crypto(Crypto.Algoritmo.DES, mMetadatiIDEK, mMetadatiIDEV);
        oCrypto.DecriptaFile(pathFile, pathFileTmp);
        ds.ReadXml(pathFileTmp, XmlReadMode.DiffGram);
        System.IO.File.Delete(pathFileTmp);
    }

    /// <summary>
    /// Scrive un dataset su file di metadati
    /// </summary>
    /// <param name="pathFile">Path file di destinazione</param>
    /// <param name="ds">Dataset da passare a file</param>
    public static void ScriviFileMetadati(string pathFile, DataSet ds)
    {
        // The folder is taken from the last platform separator and created when missing; a bare
        // file name has no folder part and is written relative to the current directory.
        int posizioneSeparatore = pathFile.LastIndexOf(Path.DirectorySeparatorChar);
        string dirName = posizioneSeparatore > -1 ? pathFile.Substring(0, posizioneSeparatore) : string.Empty;
        string pathFileTmp = pathFile + ".tmp";
        if (dirName != string.Empty && !Directory.Exists(dirName))
        {
            Directory.CreateDirectory(dirName);
        }
        // The order matters: the DiffGram, which keeps row states and original values, goes to the
        // .tmp file, is encrypted into pathFile with the same DES key and vector LeggiFileMetadati
        // uses, and only then is the temporary copy deleted.
        ds.WriteXml(pathFileTmp, XmlWriteMode.DiffGram);
        Crypto oCrypto = new Crypto(Crypto.Algoritmo.DES, mMetadatiIDEK, mMetadatiIDEV);
        oCrypto.CriptaFile(pathFileTmp, pathFile);
        System.IO.File.Delete(pathFileTmp);
    }

    /// <summary>
    /// mCulturaCorrente's initializer reads this property. That works because mNomeCulturaCorrente
    /// is declared earlier and static field initializers run in textual order; swapping the two
    /// fields would pass null to the CultureInfo constructor.
    /// </summary>
    public static string NomeCulturaCorrente
    {
        get
        {
            return mNomeCulturaCorrente;
        }
        private set
        {
            mNomeCulturaCorrente = value;
        }
    }

    /// <summary>
    /// CreaCulturaPassIT uses the private setter to replace the CultureInfo instance returned here.
    /// </summary>
    public static CultureInfo CulturaCorrente
    {
        get
        {
            return mCulturaCorrente;
        }
        private set
        {
            mCulturaCorrente = value;
        }
    }

    /// <summary>
    /// Metodo usato per la creazione della cultura italiana
    /// </summary>
    public static void CreaCulturaPassIT()
    {
        // Resets both the name and the culture object together, so CulturaCorrente stays
        // consistent with NomeCulturaCorrente.
        NomeCulturaCorrente = "it-IT";
        CulturaCorrente = new CultureInfo(NomeCulturaCorrente);
        return;
    }

    /// <summary>
    /// Forza con delle personalizzazioni la cultura dell'utenza passata in input 
    /// </summary>
    /// <param name="userName">UserName dell'utenza di riferimento</param>
    /// <returns></returns>
    public static bool ForzaCulturaItaliana(string userName)
    {
        // Returns true for any userName without changing any culture.
        return true;
    }

    #endregion

    /// <summary>
    /// Dimisione di un path mediante un separatore
    /// </summary>
    /// <param name="path"></param>
    /// <param name="divisore"></param>
    /// <returns></returns>
    public static IList DividiPath(string path, string divisore)
    {
        // StringSplitOptions.None keeps empty pieces, so "a//b" split on "/" gives {"a", "", "b"}.
        IList ret = path.Split(new string[] { divisore }, StringSplitOptions.None);
        return ret;
    }

    /// <summary>
    /// Dimisione di un path mediante un separatore
    /// </summary>
    /// <param name="path"></param>
    /// <param name="divisore"></param>
    /// <param name="foglia"></param>
    /// <param name="nodiInterni"></param>
    public static void DividiPath(string path, string divisore, out ArrayList nodiInterni, out string foglia)
    {
        // The last piece becomes the leaf: "C:\dir\x.dll" split on "\" gives nodiInterni {"C:",
        // "dir"} and foglia "x.dll". A path ending with the separator gives an empty leaf.
        IList lista = DividiPath(path, divisore);
        // via ultimo elemento
        if (lista.Count > 0)
        {
            foglia = (string)lista[lista.Count - 1];
            nodiInterni = new ArrayList(lista);
            nodiInterni.RemoveAt(nodiInterni.Count - 1);
        }
        else
        {
            foglia = string.Empty;
            nodiInterni = new ArrayList();
        }
    }

    /// <summary>
    /// Serializza dinamicamente un oggetto
    /// </summary>
    /// <param name="stream">Stream contenente l'oggeto serializzato</param>
    /// <returns>Un oggetto nel contenuto desiderato</returns>
    public static object DeserializzaOggetto(byte[] stream)
    {
        // A null array gives null, mirroring SerializzaOggetto's null for a null object. The bytes
        // must come from BinaryFormatter, and the types they name must be loadable in this
        // process.
        if (stream != null)
        {
            MemoryStream memroot = new MemoryStream(stream);
            BinaryFormatter bfroot = new BinaryFormatter();
            memroot.Position = 0;
            return bfroot.Deserialize(memroot);
        }
        return null;
    }

    /// <summary>
    /// Serializza dinamicamente un oggetto
    /// </summary>
    /// <param name="oggetto">Oggetto da serializzare</param>
    /// <returns>Un oggetto nel contenuto desiderato</returns>
    public static byte[] SerializzaOggetto(object oggetto)
    {
        // Every object in the graph must be marked serializable, or Serialize throws
        // SerializationException.
        if (oggetto != null)
        {
            MemoryStream memroot = new MemoryStream();
            BinaryFormatter bfroot = new BinaryFormatter();
                bfroot.Serialize(memroot, oggetto);
            return memroot.ToArray();
        }
        return null;
        }

        /// <summary>
        /// Somma due liste di tipo IList eliminando eventuali ridondanze
        /// </summary>
        /// <param name="l1">Prima lista</param>
        /// <param name="l2">Seconda lista (che sta dopo)</param>
        /// <returns>Somma delle liste senza più ridondanze, nel caso sono duplicati non si aggiunge</returns>
        public static IDictionary SommaListe(IDictionary l1, IDictionary l2)
    {
        // Entries of l1 are copied first, then those of l2. HybridDictionary.Add throws
        // ArgumentException for a key already added, so a key present in both dictionaries ends
        // the call with an exception rather than being skipped.
        HybridDictionary ret = new HybridDictionary();
        IDictionaryEnumerator const0 = l1.GetEnumerator();
        while (const0.MoveNext())
        {
            ret.Add(const0.Key, const0.Value);
        }
        const0 = l2.GetEnumerator();
        while (const0.MoveNext())
        {
            ret.Add(const0.Key, const0.Value);
        }
        return ret;
    }
}
