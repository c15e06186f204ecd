/*
 * Reads and writes XML configuration files for a service installation. Istanza creates a single
 * shared instance on first use and fills its PreDesk and CodiceContratto objects from Predesk.xml
 * in the application base directory. The raw document is kept in a static XmlDocument, which
 * GetDocument returns. The two CreaFileConfig methods either patch an existing service
 * configuration file in place or build a complete default one. SetParMx and ScriviVersioneHotfix
 * then change single options in such files, and a static helper reads client and server version
 * strings from VersioniClient.xml.
 */
namespace evvovex.Predesk {
    using static evvovex.Utility;
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Serialization covers only the instance fields holding the PreDesk and CodiceContratto
    /// objects; the static singleton and the static document are not part of it.
    /// </summary>
    [Serializable]
    public class ConfigurazioneLive {
        /// <summary>
        /// Creates the shared instance on first access and loads Predesk.xml into it straight away.
        /// Later reads return the same object without reloading, so edits made to the file after
        /// the first access are not picked up. The field is assigned before loading, so if loading
        /// throws, later reads return that same partly filled instance without trying again.
        /// </summary>
        public static ConfigurazioneLive Istanza {
            get {
                if (ConfigurazioneLive.configurazione == null) {
                    ConfigurazioneLive.configurazione = new ConfigurazioneLive();
                    ConfigurazioneLive.configurazione.CaricaConfigurazione();
                }
                return ConfigurazioneLive.configurazione;
            }
        }
        /// <summary>
        /// Backing field for Istanza; it stays null until the first read of that property.
        /// </summary>
        private static ConfigurazioneLive configurazione;
        private const string FILE_XML = "Predesk.xml";
        /// <summary>
        /// Shared by every instance. Each constructor call and each InizializzaConfigurazione call
        /// replaces it with a new empty document, so its content depends on the most recent
        /// initialization anywhere, not on the singleton alone.
        /// </summary>
        private static XmlDocument oDoc;
        /// <summary>
        /// A plain new instance reads no file; only Istanza goes on to call CaricaConfigurazione.
        /// </summary>
        public ConfigurazioneLive() {
            this.InizializzaConfigurazione();
        }
        /// <summary>
        /// Resets everything to empty: the static document and both settings objects are replaced,
        /// discarding anything loaded earlier. Because the document is static, this also affects
        /// what GetDocument returns on every other instance.
        /// </summary>
        public void InizializzaConfigurazione() {
            oDoc = new XmlDocument();
            this.preDesk = new PreDesk();
            this.codiceContratto = new CodiceContratto();
        }
        /// <summary>
        /// Input for CreaFileConfigMRBP. PathServizio and NomeFileConfig locate the file, and the
        /// other values go into a configuration with a single MySql connection. Every field is a
        /// string that starts as null in a default struct. A null in a field that is written
        /// through an XAttribute constructor or a Value setter makes LINQ to XML throw
        /// ArgumentNullException.
        /// </summary>
        public struct InfoFileCfgMRBP {
            public string NomeFileConfig;
            public string NomeServizio;
            public string PathServizio;
            public string PortaServizio;
            public string UtenteDB;
            public string PasswordDB;
            public string ServerDB;
            public string NomeDB;
            public string VersioneComm;
            public string IndirizzoLDAP;
            public string IndirizzoYoupass;
            public string PathFileLic;
        }
        /// <summary>
        /// Input for CreaFileConfigPBI. Unlike the MRBP struct it carries two database names:
        /// MetaDB for the connection named metabase and DWDB for the others. It also carries
        /// NomeMetaFonte for the option of that name. Each field except NomeFileConfig becomes an
        /// attribute value in a newly built file, so the same null rule applies.
        /// </summary>
        public struct InfoFileCfgPBI {
            public string NomeFileConfig;
            public string NomeServizio;
            public string PathServizio;
            public string PortaServizio;
            public string UtenteDB;
            public string PasswordDB;
            public string ServerDB;
            public string MetaDB;
            public string DWDB;
            public string VersioneComm;
            public string NomeMetaFonte;
            public string IndirizzoLDAP;
            public string IndirizzoYoupass;
            public string PathFileLic;
        }
        private CodiceContratto codiceContratto;
        private PreDesk preDesk;
        public CodiceContratto CodiceContratto {
            get { return this.codiceContratto; }
            set { this.codiceContratto = value; }
        }
        public PreDesk PreDesk {
            get { return this.preDesk; }
            set { this.preDesk = value; }
        }
        /// <summary>
        /// True when Predesk.xml exists in the base directory. The check runs on every read and
        /// does not depend on whether Istanza has loaded anything.
        /// </summary>
        public static bool IsLive { get { return (File.Exists(AppDomain.CurrentDomain.BaseDirectory + FILE_XML)); } }
        /// <summary>
        /// Updates five options in an existing configuration file and saves it; if the file is
        /// missing, nothing happens and no error is raised. Matching on the nome attribute is
        /// case-sensitive. An option that is not already in the file is not added, so the file must
        /// contain these options, as the template built by CreaFileConfigPBI does.
        /// </summary>
        public void SetParMx(string pathFileCfg, InfoServerMexal parMx) {
            if (System.IO.File.Exists(pathFileCfg)) {
                XDocument xDoc;
                // Walks the children of every OpzioniApplicazione element. Each child needs a nome
                // attribute, and each matched child needs a valore attribute; otherwise reading
                // Value on the missing attribute throws NullReferenceException.
                foreach (var el in (xDoc = XDocument.Load(pathFileCfg)).Descendants("OpzioniApplicazione").Elements()) {
                    switch (el.Attribute("nome").Value) {
                        case "INDIRIZZO":
                            el.Attribute("valore").Value = parMx.INDIRIZZO;
                            break;
                        case "PORTA":
                            el.Attribute("valore").Value = parMx.PORTA;
                            break;
                        case "AZIENDA":
                            el.Attribute("valore").Value = parMx.AZIENDA;
                            break;
                        case "PASSWORDPASS":
                            // The password is not stored as given: it passes through
                            // CryInfo.Cripta first, while the other four values are copied
                            // unchanged.
                            el.Attribute("valore").Value = CryInfo.Cripta(parMx.PASSWORDPASS);
                            break;
                        case "DATAAPTERM":
                            el.Attribute("valore").Value = parMx.DATAAPTTERM;
                            break;
                    }
                }
                // The save happens once, after the loop, so if any step above throws, the file on
                // disk keeps its previous content.
                xDoc.Save(pathFileCfg);
            }
        }
        /// <summary>
        /// Writes the service configuration file in info.PathServizio. An existing file is patched,
        /// keeping every element and option it does not touch; a missing file is built from a
        /// complete default template. Both branches end in the single Save call at the bottom.
        /// </summary>
        public void CreaFileConfigPBI(InfoFileCfgPBI info) {
            // Folder and file name are joined with a literal backslash. For example, PathServizio
            // "C:\Svc" and NomeFileConfig "cfg.xml" give "C:\Svc\cfg.xml", while a folder already
            // ending in a backslash gives two in a row.
            string pathFile = info.PathServizio + "\\" + info.NomeFileConfig;
            XDocument xDoc;
            // In this branch the structure must already exist. First throws
            // InvalidOperationException when Host, CartellaInstallazione or CanaleRemoto is
            // missing, and a missing attribute on them throws NullReferenceException. Only
            // CodiceContratto and the ut and pw attributes are created when absent.
            if (File.Exists(pathFile)) {
                xDoc = XDocument.Load(pathFile);
                // The path and bin attributes of CartellaInstallazione both receive the service
                // folder, the same as in the new-file template.
                xDoc.Descendants("Host").First().Attribute("nomeServizio").Value = info.NomeServizio;
                xDoc.Descendants("CartellaInstallazione").First().Attribute("path").Value = info.PathServizio;
                xDoc.Descendants("CartellaInstallazione").First().Attribute("bin").Value = info.PathServizio;
                xDoc.Descendants("CanaleRemoto").First().Attribute("porta").Value = info.PortaServizio;
                // When the file has no CodiceContratto element, a new one is appended as the last
                // child of the first Installazione element, which must then exist. Otherwise the
                // existing element's path attribute is overwritten, and that attribute must be
                // present.
                XElement codCont = xDoc.Descendants("CodiceContratto").FirstOrDefault();
                if (codCont == null) {
                    codCont = new XElement(
                        "CodiceContratto", new XAttribute("path", info.PathFileLic)
                        );
                    xDoc.Descendants("Installazione").First().Add(codCont);
                } else {
                    codCont.Attribute("path").Value = info.PathFileLic;
                }
                // Every ConnessioneDB child of every ConnessioniDB element gets the same user and
                // password. Other children, such as DBAttivo, are skipped by the name check. Each
                // ConnessioneDB needs a nome attribute and a SqlServer child that has server and
                // database attributes.
                foreach (var el in xDoc.Descendants("ConnessioniDB").Elements()) {
                    if (el.Name == "ConnessioneDB") {
                        var attr = el.Attribute("ut");
                        if (attr == null) {
                            attr = new XAttribute("ut", info.UtenteDB);
                            el.Add(attr);
                        } else {
                            el.Attribute("ut").Value = info.UtenteDB;
                        }
                        var attr2 = el.Attribute("pw");
                        if (attr2 == null) {
                            attr2 = new XAttribute("pw", info.PasswordDB);
                            el.Add(attr2);
                        } else {
                            el.Attribute("pw").Value = info.PasswordDB;
                        }
                        el.Element("SqlServer").Attribute("server").Value = info.ServerDB;
                        // Chooses the database by connection name. A connection named exactly
                        // metabase gets MetaDB; any other name, such as datamart in the default
                        // template, gets DWDB.
                        if (el.Attribute("nome").Value == "metabase") {
                            el.Element("SqlServer").Attribute("database").Value = info.MetaDB;
                        } else {
                            el.Element("SqlServer").Attribute("database").Value = info.DWDB;
                        }
                    }
                }
                // Only four options are refreshed here. All others, including those that SetParMx
                // updates, keep their current values, and an option missing from the file stays
                // missing.
                foreach (var el in xDoc.Descendants("OpzioniApplicazione").Elements()) {
                    switch (el.Attribute("nome").Value) {
                        case "NomeMetaFonte":
                            el.Attribute("valore").Value = info.NomeMetaFonte;
                            break;
                        case "VersioneApplicazione":
                            el.Attribute("valore").Value = info.VersioneComm;
                            break;
                        case "HostLDAP":
                            el.Attribute("valore").Value = info.IndirizzoLDAP;
                            break;
                        case "HostYouPass":
                            el.Attribute("valore").Value = info.IndirizzoYoupass;
                            break;
                    }
                }
            } else {
                // Crea un nuovo file di configurazione a partire da un dave vuoto
                xDoc = new XDocument(
                    new XElement("ParametriConfigurazione",
                    new XElement("Installazione",
                        new XElement("Applicazione", new XAttribute("nome", "PAN")),
                        new XElement("Host", new XAttribute("tipo", "WS"), new XAttribute("nomeServizio", info.NomeServizio)),
                        new XElement("LinguaPrimariaApplicazione", new XAttribute("lingua", "ITALIANO")),
                        new XElement("LinguaDefault", new XAttribute("lingua", "ITALIANO")),
                        new XElement("CartellaInstallazione",
                            new XAttribute("path", info.PathServizio),
                            new XAttribute("bin", info.PathServizio)
                        ),
                        new XElement("FileLog",
                            new XAttribute("livello", "2"),
                            new XAttribute("dimensioneMassima", "10")
                        ),
                        new XElement("MaxUtenti", new XAttribute("valore", "-1")),
                        new XElement("CanaleRemoto",
                            new XAttribute("tipo", "gtcp"),
                            new XAttribute("porta", info.PortaServizio),
                            new XElement("Connessione",
                                new XAttribute("tipo", "internet"),
                                new XAttribute("criptazione", "alta"),
                                new XAttribute("compressione", "true")
                            ),
                            new XElement("Connessione",
                                new XAttribute("tipo", "intranet"),
                                new XAttribute("criptazione", "alta"),
                                new XAttribute("compressione", "true")
                            )
                        ),
                        new XElement("CodiceContratto", new XAttribute("path", info.PathFileLic))
                    ),
                    new XElement("Proxy",
                        new XAttribute("indirizzo", ""),
                        new XAttribute("porta", ""),
                        new XAttribute("permessi", "")
                    ),
                    new XElement("ConnessioniDB",
                        new XElement("ConnessioneDB",
                            new XAttribute("nome", "metabase"),
                            new XAttribute("ut", info.UtenteDB),
                            new XAttribute("pw", info.PasswordDB),
                            new XElement("SqlServer",
                                new XAttribute("database", info.MetaDB),
                                new XAttribute("server", info.ServerDB),
                                new XAttribute("commandTimeout", "900"),
                                new XAttribute("connectionTimeout", "30")
                            )
                        ),
                        new XElement("ConnessioneDB",
                            new XAttribute("nome", "datamart"),
                            new XAttribute("ut", info.UtenteDB),
                            new XAttribute("pw", info.PasswordDB),
                            new XElement("SqlServer",
                                new XAttribute("database", info.DWDB),
                                new XAttribute("server", info.ServerDB),
                                new XAttribute("commandTimeout", "900"),
                                new XAttribute("connectionTimeout", "30")
                            )
                        ),
                        new XElement("DBAttivo",
                            new XAttribute("nome", "metabase")
                        )
                    ),
                    new XElement("OpzioniApplicazione",
                        new XElement("Opzione",
                            new XAttribute("nome", "NomeMetaFonte"),
                            new XAttribute("valore", info.NomeMetaFonte)
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "TimeoutDbFonte"),
                            new XAttribute("valore", "43200")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "FieldTerminator"),
                            new XAttribute("valore", "\\t")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "RowTerminator"),
                            new XAttribute("valore", "\\r\\n")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "IsFiltroVeloceGestito"),
                            new XAttribute("valore", "true")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "IsOrdinamentoVeloceGestito"),
                            new XAttribute("valore", "false")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "FiltroLookup"),
                            new XAttribute("valore", "true")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "TipoTabellaLookup"),
                            new XAttribute("valore", "Memoria")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "TipoMetodoLookup"),
                            new XAttribute("valore", "DataViewFindRow")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "VersioneApplicazione"),
                            new XAttribute("valore", info.VersioneComm)
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "GetDWPBI"),
                            new XAttribute("valore", "true")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "INDIRIZZO"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "PORTA"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "LOGINMXSRV"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "PASSWORDMXSRV"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "AZIENDA"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "TERMINALE"),
                            new XAttribute("valore", "t0")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "DATAAPTERM"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "PASSWORDPASS"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "HostLDAP"),
                            new XAttribute("valore", info.IndirizzoLDAP)
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "HostYouPass"),
                            new XAttribute("valore", info.IndirizzoYoupass)
                        )
                    )
                    )
                );
            }
            // For a missing file, the template above was built instead. It sets language ITALIANO,
            // application name PAN, and SQL Server connections named metabase and datamart, with
            // DBAttivo set to metabase. The options INDIRIZZO, PORTA, AZIENDA, DATAAPTERM and
            // PASSWORDPASS start empty and are filled later by SetParMx. FieldTerminator and
            // RowTerminator hold literal backslash text, such as the two characters backslash and
            // t, not a tab character.
            xDoc.Save(pathFile);
        }
        /// <summary>
        /// Follows the same patch-or-create flow as CreaFileConfigPBI, but for a configuration with
        /// a single MySql connection. In a new file, the default language is chosen from the
        /// product type. The path is built the same way, and the file is saved once at the end.
        /// </summary>
        public void CreaFileConfigMRBP(InfoFileCfgMRBP info) {
            string pathFile = info.PathServizio + "\\" + info.NomeFileConfig;
            XDocument xDoc;
            if (File.Exists(pathFile)) {
                xDoc = XDocument.Load(pathFile);
                xDoc.Descendants("Host").First().Attribute("nomeServizio").Value = info.NomeServizio;
                xDoc.Descendants("CartellaInstallazione").First().Attribute("path").Value = info.PathServizio;
                xDoc.Descendants("CartellaInstallazione").First().Attribute("bin").Value = info.PathServizio;
                xDoc.Descendants("CanaleRemoto").First().Attribute("porta").Value = info.PortaServizio;
                XElement codCont = xDoc.Descendants("CodiceContratto").FirstOrDefault();
                if (codCont == null) {
                    codCont = new XElement(
                        "CodiceContratto", new XAttribute("path", info.PathFileLic)
                        );
                    xDoc.Descendants("Installazione").First().Add(codCont);
                } else {
                    codCont.Attribute("path").Value = info.PathFileLic;
                }
                // Every ConnessioneDB gets the same credentials and the database name NomeDB, with
                // no split by connection name. Each one needs a MySql child whose database
                // attribute already exists.
                foreach (var el in xDoc.Descendants("ConnessioniDB").Elements()) {
                    if (el.Name == "ConnessioneDB") {
                        var attr = el.Attribute("ut");
                        if (attr == null) {
                            attr = new XAttribute("ut", info.UtenteDB);
                            el.Add(attr);
                        } else {
                            el.Attribute("ut").Value = info.UtenteDB;
                        }
                        var attr2 = el.Attribute("pw");
                        if (attr2 == null) {
                            attr2 = new XAttribute("pw", info.PasswordDB);
                            el.Add(attr2);
                        } else {
                            el.Attribute("pw").Value = info.PasswordDB;
                        }
                        el.Element("MySql").Attribute("database").Value = info.NomeDB;
                        // SetAttributeValue adds the host attribute if it is missing instead of
                        // throwing. When ServerDB is null, it removes the attribute rather than
                        // setting it.
                        el.Element("MySql").SetAttributeValue("host", info.ServerDB);
                    }
                }
                // Only the version and the two host options are refreshed. CartellaETLPBI and
                // VersioneHotfix keep whatever the file holds, and missing options are not added.
                foreach (var el in xDoc.Descendants("OpzioniApplicazione").Elements()) {
                    switch (el.Attribute("nome").Value) {
                        case "VersioneApplicazione":
                            el.Attribute("valore").Value = info.VersioneComm;
                            break;
                        case "HostLDAP":
                            el.Attribute("valore").Value = info.IndirizzoLDAP;
                            break;
                        case "HostYouPass":
                            el.Attribute("valore").Value = info.IndirizzoYoupass;
                            break;
                    }
                }
            } else {
                // Crea un nuovo file di configurazione a partire da un dave vuoto
                string lingua;
                // Chooses only LinguaDefault; LinguaPrimariaApplicazione stays ITALIANO for every
                // product. For example, a Beauty product gives LinguaDefault BEAUTYITALIANO, and
                // any type other than Retail, Beauty or Plan falls back to ITALIANO.
                switch (SessioneLive.TipoProdotto) {
                    case SessioneLive.EnumTipoProdotto.Retail:
                        lingua = "RETAILITALIANO";
                        break;
                    case SessioneLive.EnumTipoProdotto.Beauty:
                        lingua = "BEAUTYITALIANO";
                        break;
                    case SessioneLive.EnumTipoProdotto.Plan:
                        lingua = "PLANITALIANO";
                        break;
                    default:
                        lingua = "ITALIANO";
                        break;
                }
                // Unlike the PBI template, the Applicazione name comes from info.NomeServizio.
                // CartellaETLPBI is PathServizio with ETLPBI appended directly and no separator
                // added, so "C:\Svc\" gives "C:\Svc\ETLPBI" and "C:\Svc" gives "C:\SvcETLPBI".
                // VersioneHotfix starts empty and is the option name that ScriviVersioneHotfix
                // sets. The MySql port is fixed at 3306.
                xDoc = new XDocument(
                    new XElement("ParametriConfigurazione",
                    new XElement("Installazione",
                        new XElement("Applicazione", new XAttribute("nome", info.NomeServizio)),
                        new XElement("Host", new XAttribute("tipo", "WS"), new XAttribute("nomeServizio", info.NomeServizio)),
                        new XElement("LinguaPrimariaApplicazione", new XAttribute("lingua", "ITALIANO")),
                        new XElement("LinguaDefault", new XAttribute("lingua", lingua)),
                        new XElement("CartellaInstallazione",
                            new XAttribute("path", info.PathServizio),
                            new XAttribute("bin", info.PathServizio)
                        ),
                        new XElement("FileLog",
                            new XAttribute("livello", "2"),
                            new XAttribute("dimensioneMassima", "10")
                        ),
                        new XElement("MaxUtenti", new XAttribute("valore", "-1")),
                        new XElement("CanaleRemoto",
                            new XAttribute("tipo", "gtcp"),
                            new XAttribute("porta", info.PortaServizio),
                            new XElement("Connessione",
                                new XAttribute("tipo", "internet"),
                                new XAttribute("criptazione", "alta"),
                                new XAttribute("compressione", "true")
                            ),
                            new XElement("Connessione",
                                new XAttribute("tipo", "intranet"),
                                new XAttribute("criptazione", "alta"),
                                new XAttribute("compressione", "true")
                            )
                        ),
                        new XElement("CodiceContratto", new XAttribute("path", info.PathFileLic))
                    ),
                    new XElement("Proxy",
                        new XAttribute("indirizzo", ""),
                        new XAttribute("porta", ""),
                        new XAttribute("permessi", "")
                    ),
                    new XElement("ConnessioniDB",
                        new XElement("ConnessioneDB",
                            new XAttribute("nome", "database"),
                            new XAttribute("ut", info.UtenteDB),
                            new XAttribute("pw", info.PasswordDB),
                            new XElement("MySql",
                                new XAttribute("database", info.NomeDB),
                                new XAttribute("host", info.ServerDB),
                                new XAttribute("porta", "3306"),
                                new XAttribute("commandTimeout", "60"),
                                new XAttribute("connectionTimeout", "15")
                            )
                        ),
                        new XElement("DBAttivo",
                            new XAttribute("nome", "database")
                        )
                    ),
                    new XElement("OpzioniApplicazione",
                        new XElement("Opzione",
                            new XAttribute("nome", "CartellaETLPBI"),
                            new XAttribute("valore", info.PathServizio + "ETLPBI")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "VersioneApplicazione"),
                            new XAttribute("valore", info.VersioneComm)
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "VersioneHotfix"),
                            new XAttribute("valore", "")
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "HostLDAP"),
                            new XAttribute("valore", info.IndirizzoLDAP)
                        ),
                        new XElement("Opzione",
                            new XAttribute("nome", "HostYouPass"),
                            new XAttribute("valore", info.IndirizzoYoupass)
                        )
                    )
                    )
                );
            }
            // A single save serves both branches, so an exception anywhere above leaves an
            // existing file untouched.
            xDoc.Save(pathFile);
        }
        /// <summary>
        /// Stores the hotfix code in FileConfigurazione.xml under the installation folder. It
        /// updates the VersioneHotfix option if present and appends it to OpzioniApplicazione if
        /// not. If the file is missing, Load throws. If the file lacks
        /// ParametriConfigurazione/OpzioniApplicazione, SelectSingleNode returns null and the next
        /// call throws NullReferenceException.
        /// </summary>
        public void ScriviVersioneHotfix(string codiceHotfix) {
            string path = ImpostazioniApplicazione.CartellaInstallazione + "\\FileConfigurazione.xml";
            XmlDocument xml = new XmlDocument();
            xml.Load(path);
            // The XPath is evaluated from the document node, so ParametriConfigurazione must be
            // the root element.
            XmlNodeList nodeList = xml.SelectSingleNode("ParametriConfigurazione/OpzioniApplicazione").SelectNodes("Opzione");
            XmlNode nodo = null;
            // Stops at the first Opzione named VersioneHotfix, so any later duplicates keep their
            // old value. An Opzione without a nome attribute makes the indexer return null, and
            // reading Value then throws NullReferenceException.
            foreach (XmlNode var in nodeList) {
                if (var.Attributes["nome"].Value == "VersioneHotfix") {
                    nodo = var;
                    break;
                }
            }
            if (nodo == null) {
                //creo l'opzione
                XmlElement opzione = xml.CreateElement("Opzione");
                opzione.SetAttribute("nome", "VersioneHotfix");
                opzione.SetAttribute("valore", codiceHotfix);
                xml.SelectSingleNode("ParametriConfigurazione/OpzioniApplicazione").AppendChild(opzione);
            } else {
                ((XmlElement)nodo).SetAttribute("valore", codiceHotfix);
            }
            // Writes the whole document back to the same path built at the top of the method.
            xml.Save(ImpostazioniApplicazione.CartellaInstallazione + "\\FileConfigurazione.xml");
        }
        /// <summary>
        /// Fills the settings objects from Predesk.xml when it exists. When it does not, the method
        /// returns without changing anything, leaving the state set by the constructor. It
        /// reinitializes before loading, so values from any earlier load are discarded.
        /// </summary>
        private void CaricaConfigurazione() {
            string pathAss = AppDomain.CurrentDomain.BaseDirectory;
            if (File.Exists(pathAss + FILE_XML)) {
                this.InizializzaConfigurazione();
                oDoc.Load(pathAss + FILE_XML);
                // Only the first PreDesk element is read. Unlike the CodiceContratto block below,
                // these five reads are not inside a try, so any exception they raise propagates
                // out through Istanza.
                XmlNodeList nodi = oDoc.GetElementsByTagName("PreDesk");
                this.PreDesk.Server = Xml.LeggiAttributoFromNodo(nodi[0], "server");
                this.PreDesk.DataBase = Xml.LeggiAttributoFromNodo(nodi[0], "database");
                this.PreDesk.User = Xml.LeggiAttributoFromNodo(nodi[0], "user");
                this.PreDesk.Password = Xml.LeggiAttributoFromNodo(nodi[0], "password");
                this.PreDesk.UrlGarveRo = Xml.LeggiAttributoFromNodo(nodi[0], "UrlGarveRo");
                // Nodo opzionale
                try {
                    // Every exception in this block is swallowed. A failing read therefore skips
                    // the remaining contract fields, which keep the values they had after
                    // initialization, and the load still counts as complete.
                    nodi = oDoc.GetElementsByTagName("CodiceContratto");
                    this.CodiceContratto.Path = Xml.LeggiAttributoFromNodo(nodi[0], "path");
                    this.CodiceContratto.ServerLDAP = Xml.LeggiAttributoFromNodo(nodi[0], "serverLDAP");
                    this.CodiceContratto.ServerYOUPASS = Xml.LeggiAttributoFromNodo(nodi[0], "serverVALHALLA");
                    this.CodiceContratto.IntervalloLDAP = Xml.LeggiAttributoFromNodo(nodi[0], "intervalloLDAP");
                    this.CodiceContratto.UrlApiFatturaPA = Xml.LeggiAttributoFromNodo(nodi[0], "urlApiFatturaPA");
                } catch {
                }
            }
        }
        /// <summary>
        /// Returns the static document, which is empty unless the most recent initialization was
        /// followed by a load in CaricaConfigurazione.
        /// </summary>
        public XmlDocument GetDocument() {
            return oDoc;
        }

        /// <summary>
        /// Reads version data from VersioniClient.xml in the installation folder and throws a plain
        /// Exception when the file is absent. Only the first Dati/Server element and the first
        /// Dati/Versioni element are read.
        /// </summary>
        public static void GetVersioneClientLive(out string famiglia, out string prodotto, out string verCommServer, out string verClient, out string verClientStart) {
            // Setting every output before touching the file provides the empty-string defaults
            // that remain when a node is absent.
            famiglia = string.Empty;
            prodotto = string.Empty;
            verCommServer = string.Empty;
            verClient = string.Empty;
            verClientStart = string.Empty;

            string pathFileVersioneClient = System.IO.Path.Combine(ImpostazioniApplicazione.CartellaInstallazione, "VersioniClient.xml");
            if (System.IO.File.Exists(pathFileVersioneClient)) {
                System.Xml.XmlDocument xmlDocumentVersionClient = new System.Xml.XmlDocument();
                xmlDocumentVersionClient.Load(pathFileVersioneClient);

                // The absolute XPath requires Dati to be the root element; a document with another
                // root yields no nodes and leaves these outputs empty. A matched node missing any
                // of the three attributes throws NullReferenceException.
                var xmlServer = xmlDocumentVersionClient.DocumentElement.SelectNodes("/Dati/Server");
                if (xmlServer != null && xmlServer.Count > 0) {
                    var nodoRadice = xmlServer[0];
                    famiglia = nodoRadice.Attributes["Famiglia"].Value;
                    prodotto = nodoRadice.Attributes["Prodotto"].Value;
                    verCommServer = nodoRadice.Attributes["VersioneCommercialeServer"].Value;
                }

                // Client and ClientStart come from the first Versioni element, independently of
                // the Server block, so one group can be filled while the other stays empty.
                var xmlVersioni = xmlDocumentVersionClient.DocumentElement.SelectNodes("/Dati/Versioni");
                if (xmlVersioni != null && xmlVersioni.Count > 0) {
                    var nodoRadice = xmlVersioni[0];
                    verClient = nodoRadice.Attributes["Client"].Value;
                    verClientStart = nodoRadice.Attributes["ClientStart"].Value;
                }
            } else {
                // Only a missing file raises an error; missing nodes inside an existing file end
                // in empty strings instead.
                throw new System.Exception("GetVersioneClientLive - File versioni client mancante");
            }
        }
    }
}
