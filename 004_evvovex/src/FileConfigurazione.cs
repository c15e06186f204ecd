/*
 * Reads an XML configuration file through XPath and turns what it finds into attribute
 * dictionaries, string lists and dependency wrapper objects. It also edits and saves that file
 * through an XmlDocument, and each editing method writes the whole file back at once. A separate
 * tracer records how much managed memory nested sections of code use and prints them in start
 * order. Connection classes hold database settings and build provider connection strings from
 * them. The reading side keeps its parsed document in static fields, so LeggiFile has to run
 * before any getter.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Collections.Specialized;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Text;
using System.IO;
using System.Diagnostics;
using evvovex;
using evvovex.Predesk;

namespace evvovex
{
	/// <summary>
	/// Static reader. Every getter runs its XPath against the single navigator that LeggiFile
	/// creates. Until LeggiFile has loaded a document the navigator is null, and any getter fails
	/// on its first Select.
	/// </summary>
	public class LettoreFileConfigurazione
	{
		/// <summary>
		/// When true, LeggiFile does nothing at all: the document, the navigator and PathFileConfig
		/// keep their previous values, which are null if nothing was ever loaded.
		/// </summary>
		public static bool DisabilitaFileConfigurazione;
		public static string PathFileConfig { get; set; }

		private static XPathDocument documento;
		private static XPathNavigator navigator;
		static LettoreFileConfigurazione()
		{

		}

		public static void LeggiFile()
		{
			if (!DisabilitaFileConfigurazione)
			{
				string pathExeConfiguration = string.Empty;
				// In live mode the app setting is never read, so the path always falls back to the
				// file in the application base directory.
				if (!ConfigurazioneLive.IsLive)
				{
					try
					{
						// Any exception while reading app settings is swallowed. The path then
						// stays empty, and the fallback below is used.
						pathExeConfiguration = ConfigurationSettings.AppSettings["PathFileConfigurazione"];
					}
					catch
					{

					}
				}
				// The fallback is used both when the setting is missing and when it names a file
				// that does not exist on disk.
				if (string.IsNullOrEmpty(pathExeConfiguration) || !File.Exists(pathExeConfiguration))
				{
					pathExeConfiguration = AppDomain.CurrentDomain.BaseDirectory + @"\FileConfigurazione.xml";
				}

				// The path is recorded before parsing, so PathFileConfig holds the chosen path
				// even if the XPathDocument constructor then throws on a missing or malformed
				// file.
				PathFileConfig = pathExeConfiguration;
				// Each call replaces both the document and the navigator, so calling LeggiFile
				// again reloads the whole file.
				documento = new XPathDocument(pathExeConfiguration);
				navigator = documento.CreateNavigator();
			}
		}


		#region Elementi Generici

		/// <summary>
		/// Returns one HybridDictionary per node matched by the XPath, mapping attribute name to
		/// value. A matched node with no attributes still adds an empty dictionary, so the list
		/// length always equals the match count. No match gives an empty list.
		/// </summary>
		public static IList GetAttributiElemento(string elemento)
		{
			ArrayList result = new ArrayList();

			HybridDictionary attributi;
			XPathNodeIterator iterator = navigator.Select(elemento);
			while (iterator.MoveNext())
			{
				attributi = new HybridDictionary();

				// iterator.Current is moved onto the node's attributes in place. Each MoveNext of
				// the iterator then positions it on the next matched node.
				if (iterator.Current.MoveToFirstAttribute())
				{
					attributi.Add(iterator.Current.Name, iterator.Current.Value);
					while (iterator.Current.MoveToNextAttribute())
					{
						attributi.Add(iterator.Current.Name, iterator.Current.Value);
					}
				}
				result.Add(attributi);
			}

			return result;
		}
		#endregion

		#region Configurazione Installazione
		/// <summary>
		/// Restituisce un wrapper della connessione al server dove è presente il common dell'applicazione
		/// </summary>
		public static IList GetAttributiConnessioneRemoting(string pathElemento)
		{
			// Builds its result the same way as GetAttributiElemento: one name-to-value dictionary
			// of attributes per matched node.
			ArrayList result = new ArrayList();

			HybridDictionary connessione;
			XPathNodeIterator Iterator = navigator.Select(pathElemento);
			while (Iterator.MoveNext())
			{
				XPathNavigator currentDB = Iterator.Current.Clone();
				connessione = new HybridDictionary();

				if (Iterator.Current.MoveToFirstAttribute())
				{
					connessione.Add(Iterator.Current.Name, Iterator.Current.Value);
					while (Iterator.Current.MoveToNextAttribute())
					{
						connessione.Add(Iterator.Current.Name, Iterator.Current.Value);
					}
				}

				result.Add(connessione);
			}

			return result;
		}

		/// <summary>
		/// Restituisce un wrapper delle info di connessione
		/// </summary>
		public static IList GetAttributiConnessione(string elementoConnessione)
		{
			// Like the method above, but it also flattens the matched element's first child into
			// the same dictionary. For example, <ConnessioneDB nome="A" permessi="x"><SqlServer
			// database="D" server="S"/></ConnessioneDB> yields nome=A, permessi=x,
			// TipoDB=SqlServer, database=D and server=S.
			ArrayList result = new ArrayList();

			HybridDictionary connessione;
			XPathNodeIterator Iterator = navigator.Select(elementoConnessione);
			while (Iterator.MoveNext())
			{
				// The clone is taken before Current is moved onto the attributes. It stays on the
				// element itself, which is what lets it descend to the child below.
				XPathNavigator currentDB = Iterator.Current.Clone();

				connessione = new HybridDictionary();

				if (Iterator.Current.MoveToFirstAttribute())
				{
					connessione.Add(Iterator.Current.Name, Iterator.Current.Value);
					while (Iterator.Current.MoveToNextAttribute())
					{
						connessione.Add(Iterator.Current.Name, Iterator.Current.Value);
					}
				}

				// Only the first child is examined. An element with no children gets no TipoDB
				// key.
				if (currentDB.MoveToFirstChild())
				{
					// HybridDictionary.Add throws on an existing key. The child's attribute names
					// must therefore differ from the parent's attribute names and from "TipoDB".
					connessione.Add("TipoDB", currentDB.Name);
					if (currentDB.MoveToFirstAttribute())
					{
						connessione.Add(currentDB.Name, currentDB.Value);
						while (currentDB.MoveToNextAttribute())
						{
							connessione.Add(currentDB.Name, currentDB.Value);
						}
					}
				}

				result.Add(connessione);
			}

			return result;
		}

		/// <summary>
		/// Restituisce il valore di un elemento
		/// </summary>
		public static IList GetValoreElemento(string elemento)
		{
			// Each match contributes its XPath string value. For an element that is the
			// concatenated text of all its descendant text nodes. For an attribute it is the
			// attribute value.
			ArrayList result = new ArrayList();

			XPathNodeIterator Iterator = navigator.Select(elemento);
            while (Iterator.MoveNext())
            {
                result.Add(Iterator.Current.Value);
            }

			return result;
		}

		#endregion

		#region Configurazioni parametri applicativi

		/// <summary>
		/// Restituisce un wrapper degli assembly di metodi di business
		/// </summary>
		public static ArrayList GetElencoAssemblyBusiness()
		{
			ArrayList result = new ArrayList();
			// Returns the text of every File element under AssemblyOggettiBusiness, in document
			// order. CreaAssemblyOggettiBusiness writes elements in this same shape.
			XPathNodeIterator Iterator = navigator.Select("/ParametriConfigurazione/AssemblyOggettiBusiness/Assembly/File");
			while (Iterator.MoveNext())
			{
				result.Add(Iterator.Current.Value);
			}
			return result;
		}

		/// <summary>
		/// Elenco degli assembly di meotodi da eseguire
		/// </summary>
		public static ArrayList GetElencoAssemblyMetodiEsterni()
		{
			ArrayList result = new ArrayList();

			// Returns every Percorso text under AzioniEsterne/Assemblies, in document order.
			XPathNodeIterator Assemblies = navigator.Select("/ParametriConfigurazione/AzioniEsterne/Assemblies/Assembly/Percorso");
			while (Assemblies.MoveNext())
			{
				result.Add(Assemblies.Current.Value);
			}
			return result;
		}

		/// <summary>
		/// Elenco delle dipendenze di tipo Entita
		/// </summary>
		public static ArrayList GetElencoDipendenzeEntita()
		{
			// Builds one XMLDipendenzaEntita per Dipendenza element. It reads that element's own
			// children first, then resolves the method through two lookups: MetodoEsterno/Nome is
			// matched against IdentificativoMetodo in MetodiEsterni, and that entry's NomeAssembly
			// is matched against Assembly/Nome to get Percorso.
			ArrayList result = new ArrayList();

			XPathNodeIterator dipendenze = navigator.Select("/ParametriConfigurazione/AzioniEsterne/DipendenzeEntita/Dipendenza");
			while (dipendenze.MoveNext())
			{
				XMLDipendenzaEntita item = new XMLDipendenzaEntita();
                
				XPathNodeIterator entita = dipendenze.Current.Select("Entita");
				// Single-valued children such as Entita and EventoEntita are expected to be
				// present. Only the first match is read.
				entita.MoveNext();
				item.Entita = entita.Current.Value;

				XPathNodeIterator evento = dipendenze.Current.Select("EventoEntita");
				evento.MoveNext();
				item.Evento = evento.Current.Value;

				XPathNodeIterator attributi = dipendenze.Current.Select("AttributiDipendenza/Nome");
				ArrayList attr = new ArrayList();
				while (attributi.MoveNext())
				{
					attr.Add(attributi.Current.Value);
				}
				// ToArray(typeof(string)) produces a string[]. It is empty, not null, when there
				// are no Nome children, so the constructor's null never survives here.
				item.AttributiDipendenza = (string[])attr.ToArray(typeof(string));

				XPathNodeIterator parametri = dipendenze.Current.Select("MetodoEsterno/Parametri/Parametro");
				ArrayList param = new ArrayList();
				while (parametri.MoveNext())
				{
					param.Add(parametri.Current.Value);
				}
				item.ParametriDipendenza = (string[])param.ToArray(typeof(string));

				XPathNodeIterator idMetodo = dipendenze.Current.Select("MetodoEsterno/Nome");
				idMetodo.MoveNext();
				// The method is found by identifier in a second query from the document root. If
				// several MetodoEsterno entries share the identifier, the first in document order
				// is used.
				XPathNodeIterator Iterator2 = navigator.Select("/ParametriConfigurazione/AzioniEsterne/MetodiEsterni/MetodoEsterno[IdentificativoMetodo='" + idMetodo.Current.Value + "']");
				Iterator2.MoveNext();

				XPathNodeIterator nomeAssembly = Iterator2.Current.Select("NomeAssembly");
				nomeAssembly.MoveNext();
				// The assembly name from the method entry selects the Assembly element. Its
				// Percorso becomes PercorsoAssembly.
				XPathNodeIterator Iterator3 = navigator.Select("/ParametriConfigurazione/AzioniEsterne/Assemblies/Assembly[Nome='" + nomeAssembly.Current.Value + "']");
				Iterator3.MoveNext();
				XPathNodeIterator percorsoAssembly = Iterator3.Current.Select("Percorso");
				percorsoAssembly.MoveNext();
				item.PercorsoAssembly = percorsoAssembly.Current.Value;

				// TipoDichiarante and NomeMetodo come from the resolved method entry, not from the
				// Dipendenza element.
				XPathNodeIterator tipoDichiarante = Iterator2.Current.Select("TipoDichiarante");
				tipoDichiarante.MoveNext();
				item.TipoDichiarante = tipoDichiarante.Current.Value;

				XPathNodeIterator nomeMetodo = Iterator2.Current.Select("NomeMetodo");
				nomeMetodo.MoveNext();
				item.NomeMetodo = nomeMetodo.Current.Value;

				result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Elenco delle dipendenze di tipo Lista
		/// </summary>
		public static ArrayList GetElencoDipendenzeLista()
		{
			// Same resolution chain as GetElencoDipendenzeEntita, but for DipendenzeLista. It
			// reads Lista and EventoLista and has no attribute or parameter arrays.
			ArrayList result = new ArrayList();

			XPathNodeIterator dipendenze = navigator.Select("/ParametriConfigurazione/AzioniEsterne/DipendenzeLista/Dipendenza");
			while (dipendenze.MoveNext())
			{
				XMLDipendenzaLista item = new XMLDipendenzaLista();

				XPathNodeIterator lista = dipendenze.Current.Select("Lista");
				lista.MoveNext();
				item.Lista = lista.Current.Value;

				XPathNodeIterator evento = dipendenze.Current.Select("EventoLista");
				evento.MoveNext();
				item.Evento = evento.Current.Value;

				XPathNodeIterator idMetodo = dipendenze.Current.Select("MetodoEsterno/Nome");
				idMetodo.MoveNext();
				XPathNodeIterator Iterator2 = navigator.Select("/ParametriConfigurazione/AzioniEsterne/MetodiEsterni/MetodoEsterno[IdentificativoMetodo='" + idMetodo.Current.Value + "']");
				Iterator2.MoveNext();

				XPathNodeIterator tipoDichiarante = Iterator2.Current.Select("TipoDichiarante");
				tipoDichiarante.MoveNext();
				item.TipoDichiarante = tipoDichiarante.Current.Value;

				XPathNodeIterator nomeMetodo = Iterator2.Current.Select("NomeMetodo");
				nomeMetodo.MoveNext();
				item.NomeMetodo = nomeMetodo.Current.Value;

				XPathNodeIterator nomeAssembly = Iterator2.Current.Select("NomeAssembly");
				nomeAssembly.MoveNext();
				// The space before = in this predicate does not change the XPath meaning. It
				// selects the same Assembly as the entity version does.
				XPathNodeIterator Iterator3 = navigator.Select("/ParametriConfigurazione/AzioniEsterne/Assemblies/Assembly[Nome ='" + nomeAssembly.Current.Value + "']");
				Iterator3.MoveNext();
				XPathNodeIterator percorsoAssembly = Iterator3.Current.Select("Percorso");
				percorsoAssembly.MoveNext();
				item.PercorsoAssembly = percorsoAssembly.Current.Value;

				result.Add(item);
			}
			return result;
		}

		#endregion

	}

	#region Wrapper Dipendenze

	/// <summary>
	/// Plain data holder filled by GetElencoDipendenzeLista.
	/// </summary>
	public class XMLDipendenzaLista
	{
		public string PercorsoAssembly;
		public string TipoDichiarante;
		public string NomeMetodo;
		public string Evento;
		public string Lista;
	}

	/// <summary>
	/// Plain data holder filled by GetElencoDipendenzeEntita. PercorsoAssembly, TipoDichiarante and
	/// NomeMetodo come from the resolved external method, not from the dependency element.
	/// </summary>
	public class XMLDipendenzaEntita
	{
		public string PercorsoAssembly;
		public string TipoDichiarante;
		public string NomeMetodo;
		public string Evento;
		// entità su cui impostare la dipendenza
		public string Entita;
		// attributi entità che determinano la dipendenza
		public string[] AttributiDipendenza;
		// parametri metodo esterno
		public string[] ParametriDipendenza;

		/// <summary>
		/// The arrays start as null. They become non-null only when GetElencoDipendenzeEntita
		/// assigns them.
		/// </summary>
		public XMLDipendenzaEntita()
		{
			this.AttributiDipendenza = null;
            this.ParametriDipendenza = null;
		}
	}

	#endregion

	/// <summary>
	/// Editor for the configuration file, kept in memory as an XmlDocument. Every public mutator
	/// ends by calling Salva, so each call rewrites the whole file at the path given at
	/// construction.
	/// </summary>
	public class ScrittoreFileConfigurazione
	{
		private XmlDocument documento;
		private string file;

		public ScrittoreFileConfigurazione(string pathFile)
		{
			file = pathFile;

			// A null or empty path throws before any document is created.
			if (file == null || file == string.Empty)
				throw new Exception("Il valore non è valido");

			documento = new XmlDocument();

			// A path that does not exist yet leaves an empty document with no root element.
			// Methods that go through DocumentElement then fail until a root exists.
			if (File.Exists(file))
			{
				documento.Load(file);
			}
		}

		public ScrittoreFileConfigurazione()
		{
			// Unlike the path constructor, this one loads unconditionally, so a missing or
			// malformed file throws here.
			file = ConfigurationSettings.AppSettings["PathFileConfigurazione"];

			if (file == null || file == string.Empty)
				throw new Exception("Il valore non è valido");

			documento = new XmlDocument();
			documento.Load(file);
		}

		#region Generici

		public void SetValoreAttributo(string pathElemento, string chiaveAttributo, string valoreAttributo)
		{
			// An absolute path passed to SelectSingleNode is evaluated from the document root, a
			// relative one from the root element. The node and the attribute must both already
			// exist, because neither is created here.
			documento.DocumentElement.SelectSingleNode(pathElemento).Attributes[chiaveAttributo].Value = valoreAttributo;
			this.Salva();
		}

		public void SetValoreNodo(string pathNodo, string valoreNodo)
		{
			// Setting InnerText replaces all of the node's children with a single text node.
			documento.DocumentElement.SelectSingleNode(pathNodo).InnerText = valoreNodo;
			this.Salva();
		}

		#endregion

		#region Scrittura Installazione
		/// <summary>
		/// Dato il path di un file di Assembly di business,
		/// crea il corrispondente elemento nel file di configurazione
		/// </summary>
		/// <param name="nomeFile">Path dell'assembly</param>
		public void CreaAssemblyOggettiBusiness(string nomeFile)
		{
			// Elemento xml 
			XmlElement assemblyNode = documento.CreateElement("Assembly");

			// Aggiungo il nodo Assembly come nodo figlio di AssemblyOggettiBusiness
			documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/AssemblyOggettiBusiness").AppendChild(assemblyNode);

			// Aggiungo il nodo File come nodo figlio dell'assembly
			XmlElement fileNode = documento.CreateElement("File");
			// The Assembly element is attached to the tree before File is added to it. Order does
			// not matter here, because nothing is saved until Salva.
			fileNode.InnerText = nomeFile;
			assemblyNode.AppendChild(fileNode);

			this.Salva();
		}

		/// <summary>
		/// Crea un'opzione applicazione
		/// </summary>
		public void CreaOpzioneApplicazione(string nome, string valore)
		{
			// No check for an existing option with the same name is made, so repeated calls append
			// duplicate Opzione elements.
			XmlElement opzioneAppNode = documento.CreateElement("Opzione");

			opzioneAppNode.SetAttribute("nome", nome);
			opzioneAppNode.SetAttribute("valore", valore);

			documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/OpzioniApplicazione").AppendChild(opzioneAppNode);
			this.Salva();
		}

		/// <summary>
		/// Elimina un'opzione applicazione
		/// </summary>
		public void EliminaOpzioneApplicazione(string nome)
		{
			// Removes only the first Opzione whose nome attribute equals the argument. The
			// comparison is ordinal and case-sensitive. The file is saved even when nothing
			// matched.
			XmlNode opzioneAppNode = null;
			XmlNode rootNode = documento.SelectSingleNode("ParametriConfigurazione/OpzioniApplicazione");
			foreach (XmlNode node in rootNode.SelectNodes("Opzione"))
			{
				// An Opzione without a nome attribute makes Attributes["nome"] null, and reading
				// Value from it throws.
				if (node.Attributes["nome"].Value == nome)
				{
					opzioneAppNode = node;
					break;
				}
			}

			if (opzioneAppNode != null)
				rootNode.RemoveChild(opzioneAppNode);

			this.Salva();
		}


		/// <summary>
		/// Crea una connessione ad un canale remoto
		/// </summary>
		public void CreaConnessioneCanaleRemoto(string tipo, string criptazione, string compressione)
		{
			XmlElement connessioneCanaleNode = documento.CreateElement("Connessione");

			// Takes the first CanaleRemoto element anywhere in the document, at any depth.
			XmlElement canaliNode = (XmlElement)documento.GetElementsByTagName("CanaleRemoto")[0];

			connessioneCanaleNode.SetAttribute("tipo", tipo);
			connessioneCanaleNode.SetAttribute("criptazione", criptazione);
			connessioneCanaleNode.SetAttribute("compressione", compressione);
			canaliNode.AppendChild(connessioneCanaleNode);

			this.Salva();
		}

		/// <summary>
		/// Elimina il nodo "OpzioniApplicazione"
		/// </summary>
		public void CancellaOpzioniApplicazione()
		{
			// RemoveAll removes the children and the attributes but keeps the OpzioniApplicazione
			// element itself. CreaOpzioneApplicazione can therefore still find its parent
			// afterwards.
			documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/OpzioniApplicazione").RemoveAll();
			this.Salva();
		}

		/// <summary>
		/// Elimina il nodo "ConnessioniDB"
		/// </summary>
		public void CancellaConnessioniDB()
		{
			// This also removes any DBAttivo child, because CreaDBAttivo places it under
			// ConnessioniDB too.
			documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/ConnessioniDB").RemoveAll();
			this.Salva();
		}

		/// <summary>
		/// Elimina le connessioni del nodo "CanaleRemoto"
		/// </summary>
		public void CancellaConnessioniClientServer()
		{
			XmlNode node = documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/Installazione/CanaleRemoto");

			// Faccio queste operazioni altrimenti vengono eliminati solo i primi 3 nodi!!!
			ArrayList connections = new ArrayList(node.ChildNodes.Count);
			// ChildNodes is a live list that shrinks as children are removed. Removing while
			// enumerating it would skip nodes, so a snapshot is taken first.
			foreach (XmlNode current in node.ChildNodes)
			{
				connections.Add(current);
			}
			// Elimino i nodi
			foreach (XmlNode current in connections)
			{
				node.RemoveChild(current);
			}
			this.Salva();
		}

		/// <summary>
		/// Appends one ConnessioneDB element under ConnessioniDB, with a provider child that
		/// GetAttributiConnessione later reports as TipoDB. Provider must agree with the runtime
		/// type of mConnessione, or the cast in the matching case throws InvalidCastException.
		/// </summary>
		public void CreaConnessioneDB(InfoConnessione mConnessione, string nomeConnessioneDB)
		{
			XmlElement localConfigurationsNode;
			XmlElement sqlserverTimeoutNode;

			// permessi holds Utility.CryInfo.Cripta applied to user + SeparatoreCryInfo +
			// password. It stays empty for trusted SQL Server and for SQLite.
			string permessi = string.Empty;
			// Visto che tutti hanno user e pwd, faccio il controllo qui
			// Nel caso di SQL Server, controllo se è trusted
			if (mConnessione is InfoConnessioneSQLServer)
			{
				InfoConnessioneSQLServer info = ((InfoConnessioneSQLServer)mConnessione);
				if (!info.IsTrusted)
				{
					string user_pwd = mConnessione.Utente + Utility.SeparatoreCryInfo + mConnessione.Password;
					permessi = Utility.CryInfo.Cripta(user_pwd);
				}
				else
				{
					permessi = string.Empty;
				}
			}
			else if (mConnessione is InfoConnessioneMySql)
			{
				string user_pwd = mConnessione.Utente + Utility.SeparatoreCryInfo + mConnessione.Password;
				permessi = Utility.CryInfo.Cripta(user_pwd);
			}

			// Example: a non-trusted SQL Server entry named "Main" gives <ConnessioneDB
			// nome="Main" permessi="…"><SqlServer database=… server=… commandTimeout="30"
			// connectionTimeout="15"/></ConnessioneDB>.
			switch (mConnessione.Provider)
			{
				case DbSupportati.sqlserver:
					InfoConnessioneSQLServer sqlserver = (InfoConnessioneSQLServer)mConnessione;

					localConfigurationsNode = documento.CreateElement("ConnessioneDB");
					localConfigurationsNode.SetAttribute("nome", nomeConnessioneDB);
					// A trusted connection writes isTrusted="true" and no permessi attribute, so
					// no credentials are stored for it.
					if (((InfoConnessioneSQLServer)mConnessione).IsTrusted)
					{
						localConfigurationsNode.SetAttribute("isTrusted", "true");
					}
					else
					{
						localConfigurationsNode.SetAttribute("permessi", permessi);
					}
					documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/ConnessioniDB").AppendChild(localConfigurationsNode);

					sqlserverTimeoutNode = documento.CreateElement("SqlServer");
					sqlserverTimeoutNode.SetAttribute("database", sqlserver.Database);
					sqlserverTimeoutNode.SetAttribute("server", sqlserver.Server);
					sqlserverTimeoutNode.SetAttribute("commandTimeout", Convert.ToString(sqlserver.CommandTimeout));
					sqlserverTimeoutNode.SetAttribute("connectionTimeout", Convert.ToString(sqlserver.ConnectionTimeout));
					localConfigurationsNode.AppendChild(sqlserverTimeoutNode);

					break;

				case DbSupportati.mysql:
					InfoConnessioneMySql mysqlserver = (InfoConnessioneMySql)mConnessione;

					localConfigurationsNode = documento.CreateElement("ConnessioneDB");
					localConfigurationsNode.SetAttribute("nome", nomeConnessioneDB);
					localConfigurationsNode.SetAttribute("permessi", permessi);
					documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/ConnessioniDB").AppendChild(localConfigurationsNode);

					sqlserverTimeoutNode = documento.CreateElement("MySql");
					sqlserverTimeoutNode.SetAttribute("database", mysqlserver.DataBase);
					sqlserverTimeoutNode.SetAttribute("host", mysqlserver.Host);
					sqlserverTimeoutNode.SetAttribute("porta", mysqlserver.Port);
					sqlserverTimeoutNode.SetAttribute("commandTimeout", Convert.ToString(mysqlserver.CommandTimeout));
					sqlserverTimeoutNode.SetAttribute("connectionTimeout", Convert.ToString(mysqlserver.ConnectionTimeout));
					localConfigurationsNode.AppendChild(sqlserverTimeoutNode);

					break;

				// The SQLite element carries only nomeFile. No credentials or timeouts are written
				// for it.
				case DbSupportati.sqlite:
					InfoConnessioneSQLite sqlite = (InfoConnessioneSQLite)mConnessione;

					localConfigurationsNode = documento.CreateElement("ConnessioneDB");
					localConfigurationsNode.SetAttribute("nome", nomeConnessioneDB);
					// SQLite viene eseguito in locale, viene eliminato il dato relativo alla connessione
					documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/ConnessioniDB").AppendChild(localConfigurationsNode);

					sqlserverTimeoutNode = documento.CreateElement("SQLite");
					sqlserverTimeoutNode.SetAttribute("nomeFile", sqlite.NomeFile);
					localConfigurationsNode.AppendChild(sqlserverTimeoutNode);

					break;

				default:
					// Any other provider throws before an element is created, so neither the
					// document nor the file changes.
					throw new ErroreInterno("Non supportato");
			}
			this.Salva();
		}

		/// <summary>
		/// Adds one Canale element with a name, an order and a URL. The path "/Canali" requires the
		/// loaded document's root element to be Canali, unlike the other methods, which expect
		/// ParametriConfigurazione.
		/// </summary>
		public void CreaConnessioneClientServer(InfoConnessioneClientServer info)
		{
			string tipoCanale;
			switch(info.tipoCanale)
			{
				case TipoCanale.GTcp:
					tipoCanale = "gtcp";
					break;
				case TipoCanale.Http:
					tipoCanale = "http";
					break;
				case TipoCanale.Tcp:
					tipoCanale = "tcp";
					break;
				default:
					// An unmapped channel type throws before the document is touched.
					throw new ErroreInternoFramework("Caso non previsto");
			}
			string url = string.Format("{0}://{1}:{2}/BrokerFacade",tipoCanale,info.indirizzoServer,info.portaServer.ToString());
			XmlElement connessioneCanaleNode = documento.CreateElement("Canale");
			connessioneCanaleNode.SetAttribute("nome", info.nomeConnessione);
			connessioneCanaleNode.SetAttribute("ordine", info.ordine.ToString());
			connessioneCanaleNode.SetAttribute("url", url);
			documento.DocumentElement.SelectSingleNode("/Canali").AppendChild(connessioneCanaleNode);

			this.Salva();
		}

		/// <summary>
		/// DBAttivo is appended alongside the ConnessioneDB elements. An existing DBAttivo is not
		/// removed, so each call adds another.
		/// </summary>
		public void CreaDBAttivo(string nomeDBAttivo)
		{
			XmlElement DBAttivoNode = documento.CreateElement("DBAttivo");
			DBAttivoNode.SetAttribute("nome", nomeDBAttivo);

			documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/ConnessioniDB").AppendChild(DBAttivoNode);
			this.Salva();
		}

		/// <summary>
		/// Replaces the single Proxy element. With a null proxy, all three attributes are written
		/// as empty strings.
		/// </summary>
		public void CreaProxy(Proxy proxy)
		{
			string indirizzo = string.Empty;
			string porta = string.Empty;
			string utente_pwd = string.Empty;

			if (proxy != null)
			{
				if (!string.IsNullOrEmpty(proxy.Indirizzo))
					indirizzo = proxy.Indirizzo;
				if (!string.IsNullOrEmpty(proxy.Porta))
					porta = proxy.Porta;
				// Credentials are encrypted only when Utente is non-empty. The password is
				// appended even if it is empty.
				if (!string.IsNullOrEmpty(proxy.Utente))
					utente_pwd = Utility.CryInfo.Cripta(proxy.Utente + Utility.SeparatoreCryInfo + proxy.Password);
			}

			//verifico se c'è il nodo proxy
			XmlNode proxyNode = documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/Proxy");

			//se c'è cancello
			if (proxyNode != null)
			{
				// This selection starts from the document node, so the absolute path matches the
				// same element that was found above.
				documento.SelectSingleNode("/ParametriConfigurazione").RemoveChild(proxyNode);
			}

			//aggiungo il proxy
			XmlElement proxyElementNode = documento.CreateElement("Proxy");
			proxyElementNode.SetAttribute("indirizzo", indirizzo);
			proxyElementNode.SetAttribute("porta", porta);
			proxyElementNode.SetAttribute("permessi", utente_pwd);

			XmlNode datiInstallazioneNode = documento.DocumentElement.SelectSingleNode("/ParametriConfigurazione/Installazione");
			// InsertAfter with a null reference node inserts at the start. If there is no
			// Installazione element, Proxy becomes the first child of the root.
			documento.DocumentElement.InsertAfter(proxyElementNode, datiInstallazioneNode);

			this.Salva();
		}
		#endregion

		/// <summary>
		/// Overwrites the file at the path fixed at construction with the current in-memory
		/// document.
		/// </summary>
		public void Salva()
		{
			documento.Save(file);
		}

	}

    
#region Wrapper Traccia Memoria

	/// <summary>
	/// Classe per visualizzare l'andamento dell'uso della memoria in una parte di codice a scelta
	/// </summary>
	public class ElementoTracciato
	{
		/// <summary>
		/// Stores a section's label, its hierarchical index, its nesting depth, and the managed
		/// memory total at its start and end.
		/// </summary>
		private string _marca;
		private string _indice;
		private long _memoriaGlobaleAllocataInizio;
		private long _memoriaGlobaleAllocataFine;
		private int _livello;

		public ElementoTracciato(string marca, string indice, long memoriaGlobaleAllocataInizio, int livello)
		{
			_marca = marca;
			_indice = indice;
			_memoriaGlobaleAllocataInizio = memoriaGlobaleAllocataInizio;
			// The end value stays 0 until FineTraccia sets it. Until then MemConsumata equals
			// minus the start value.
			_memoriaGlobaleAllocataFine = 0;
			_livello = livello;
		}

		public string Marca
		{
			get { return _marca; }
		}

		public string Indice
		{
			get { return _indice; }
		}

		public long MemGlobaleAllocInizio
		{
			get { return _memoriaGlobaleAllocataInizio; }
		}

		public long MemGlobaleAllocFine
		{
			get { return _memoriaGlobaleAllocataFine; }
			set { _memoriaGlobaleAllocataFine = value; }
		}

		/// <summary>
		/// For example, a start of 1,000,000 and an end of 1,250,000 give 250,000. The result is
		/// negative when memory fell during the section.
		/// </summary>
		public long MemConsumata
		{
			get { return _memoriaGlobaleAllocataFine - _memoriaGlobaleAllocataInizio; }
		}

		public int Livello
		{
			get { return _livello; }
		}
	}

	/// <summary>
	/// Nested memory tracer. A stack pairs each InizioTraccia with its FineTraccia, a sorted list
	/// keeps entries in start order for Stampa, and a per-level counter table builds the dotted
	/// index.
	/// </summary>
	public class MemTracer
	{
		private static MemTracer _MemTracer;
		private Stack _pilaTraccie;
		private SortedList _listaOrdinata;
		private Hashtable _elementiLivello;
		private int _livello;
		private int _posizione;

		static MemTracer()
		{
			// The static constructor creates the shared instance exposed by Tracer. The public
			// constructor can still create independent tracers.
			_MemTracer = new MemTracer();
		}

		public static MemTracer Tracer
		{
			get
			{
				return _MemTracer;
			}
		}

		public MemTracer()
		{
			_pilaTraccie = new Stack();
			_listaOrdinata = new SortedList();
			_elementiLivello = new Hashtable();
			_livello = 0;
			_posizione = 1;
		}

		/// <summary>
		/// Example: Inizio("A") gives "1"; Inizio("B") gives "1.1"; Fine; Inizio("C") gives "1.2";
		/// Fine; Fine; Inizio("D") gives "2". The level counters are reset only by Clear.
		/// </summary>
		public void InizioTraccia(string marca)
		{
			StringBuilder tmpIndice = new StringBuilder();

			_livello++;

			if (_elementiLivello.Contains(_livello))
			{
				_elementiLivello[_livello] = (int)_elementiLivello[_livello] + 1;
			}
			else
			{
				_elementiLivello[_livello] = 1;
			}

			for (int i = 1; i <= _livello; i++)
			{
				if (i == 1)
				{
					tmpIndice.Append(_elementiLivello[i].ToString());
				}
				else
				{
					tmpIndice.Append("." + _elementiLivello[i].ToString());
				}
			}

			// GetTotalMemory(true) forces a collection before reading, so every start and end call
			// costs a full garbage collection.
			ElementoTracciato elemento = new ElementoTracciato(marca, tmpIndice.ToString(), GC.GetTotalMemory(true), _livello);
			_pilaTraccie.Push(elemento);

			// The key increases by one on every call, so iterating the sorted list follows the
			// order in which sections started.
			_listaOrdinata.Add(_posizione, elemento);
			_posizione++;
		}

		/// <summary>
		/// Closes the innermost open section, so calls must nest like brackets. A FineTraccia with
		/// no open section makes Pop throw InvalidOperationException.
		/// </summary>
		public void FineTraccia()
		{
			_livello--;

			((ElementoTracciato)_pilaTraccie.Pop()).MemGlobaleAllocFine = GC.GetTotalMemory(true);
		}

		/// <summary>
		/// Resets the stack, the entries, the level counters and the depth together, so the next
		/// InizioTraccia starts a fresh index at "1".
		/// </summary>
		public void Clear()
		{
			_pilaTraccie.Clear();
			_listaOrdinata.Clear();
			_elementiLivello.Clear();

			_livello = 0;
			_posizione = 0;
		}

		/// <summary>
		/// Prints each entry in start order, indented one space per nesting level. Output goes
		/// through Trace only when Diagnostica.traceSwitch.TraceVerbose is on.
		/// </summary>
		public void Stampa()
		{
			StringBuilder stmp = new StringBuilder();
			IDictionaryEnumerator tmp = _listaOrdinata.GetEnumerator();
			while (tmp.MoveNext())
			{
				if (stmp.Length > 0)
				{
					// The builder is emptied and reused for each line instead of being allocated
					// anew.
					stmp.Remove(0, stmp.Length);
				}

				ElementoTracciato elementoTraccato = (ElementoTracciato)tmp.Value;

				for (int i = 0; i < elementoTraccato.Livello; i++)
				{
					stmp.Append(" ");
				}

				stmp.Append(string.Format("{0} {1}: memoria totale allocata {2} ; memoria consumata in questa fase {3}",
					elementoTraccato.Indice, elementoTraccato.Marca,
					elementoTraccato.MemGlobaleAllocInizio, elementoTraccato.MemConsumata));

				Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, stmp.ToString());
			}
		}
	}
#endregion

#region Chiavi
	public class Chiavi
	{
		public const string KGCr = "KGCR_KEY";
		public const string VGCr = "Ver. 001";


		//chiave di crittografia delle configurazione 
		public static string ChiaveConfig = "CONFIG_KEY_PLACEHOLDER_32_CHARS!";
		public static string VettoreConfig = "Versione 0000002";
	}
#endregion
    
	//classi di connessione
	#region GENERALE
	/// <summary>
	/// Wrapper per la connessione generic
	/// </summary>
	[Serializable]
	public abstract class InfoConnessione
	{
		/// <summary>
		/// Base for provider-specific connection settings. Every value is fixed at construction,
		/// and every shown constructor sets all the Is…Impostato flags to true.
		/// </summary>
		private DbSupportati priProvider;
		private string priUtente;
		private string priPassword;
		private bool priSetUtente;
		private bool priSetPassword;
		private bool priSetProvider;

		private string mMetadataEF;

		/// <summary>
		/// Delegates with an empty metadata string, so UsaEntityConnection is false for objects
		/// built this way.
		/// </summary>
		public InfoConnessione(DbSupportati provider, string nomeUtente, string password)
			:this(provider,nomeUtente, password,string.Empty)
		{
		}

		public InfoConnessione(DbSupportati provider, string nomeUtente, string password, string metadataEF)
		{
			priUtente = nomeUtente;
			priPassword = password;
			priProvider = provider;

			priSetUtente = true;
			priSetPassword = true;
			priSetProvider = true;

			mMetadataEF = metadataEF;
		}

		public DbSupportati Provider
		{
			get
			{
				return priProvider;
			}
		}

		public string Utente
		{
			get
			{
				return priUtente;
			}
		}

		public string Password
		{
			get
			{
				return priPassword;
			}
		}

		public bool IsProviderImpostato
		{
			get
			{
				return priSetProvider;
			}
		}

		public bool IsUtenteImpostato
		{
			get
			{
				return priSetUtente;
			}
		}

		public bool IsPasswordImpostata
		{
			get
			{
				return priSetPassword;
			}
		}
		/// <summary>
		/// ritorna vero se il campo metadata non è nullo
		/// </summary>
		public bool UsaEntityConnection
		{
			get
			{
				// True only when MetadataEF is non-null and non-empty. This is the same test
				// ToString in the SQL Server class uses to choose between its two formats.
				return !string.IsNullOrEmpty(mMetadataEF);
			}
		}
		public string MetadataEF
		{
			get
			{
				return mMetadataEF;
			}
		}
	}
	#endregion

	#region MICROSOFT SQLSERVER
	[Serializable]
	public class InfoConnessioneSQLServer : InfoConnessione
	{
		private string priServer;
		private string priDatabase;
		private string priFailoverPartner;
		private int priCommandTimeout;
		private int priConnectionTimeout;
		private bool priIsTrusted;

		private bool priSetServer;
		private bool priSetDataBase;
		private bool priSetCommandTimeout;
		private bool priSetConnectionTimeout;
		private bool priSetIsTrusted;

		/// <summary>
		/// With metadata, it builds a SqlClient connection string and wraps it in an Entity
		/// Framework connection string. Without metadata, it concatenates a plain connection
		/// string. CommandTimeout appears in neither.
		/// </summary>
		public override string ToString()
		{
			string toReturn;
			if (!string.IsNullOrEmpty(MetadataEF))
			{
				System.Data.SqlClient.SqlConnectionStringBuilder cnsb = new System.Data.SqlClient.SqlConnectionStringBuilder();
				cnsb.InitialCatalog = this.Database;
				cnsb.DataSource = this.Server;
				cnsb.IntegratedSecurity = priIsTrusted;
				cnsb.ConnectTimeout = priConnectionTimeout;
				// Credentials are added only for non-trusted connections. Integrated security
				// covers the trusted case.
				if (!priIsTrusted)
				{
					cnsb.UserID = this.Utente;
					cnsb.Password = this.Password;
				}
				if (!string.IsNullOrEmpty(priFailoverPartner))
					cnsb.FailoverPartner = priFailoverPartner; 
				System.Data.EntityClient.EntityConnectionStringBuilder ecsb = new System.Data.EntityClient.EntityConnectionStringBuilder();
				ecsb.Metadata = MetadataEF;
				ecsb.Provider = "System.Data.SqlClient";
				ecsb.ProviderConnectionString = cnsb.ConnectionString;
				toReturn = ecsb.ConnectionString;
			}
			else
			{
				// Example: trusted, database D, server S and timeout 15 give "Integrated
				// Security=SSPI;database=D;server=S;Connection Timeout=15".
				if (priIsTrusted)
					toReturn = "Integrated Security=SSPI;database=" + priDatabase + ";server=" + priServer + ";Connection Timeout=" + priConnectionTimeout.ToString();
				else
					toReturn = "user id=" + this.Utente + ";password=" + this.Password + ";database=" + priDatabase + ";server=" + priServer + ";Connection Timeout=" + priConnectionTimeout.ToString();
				// A failover partner is appended only when one was given. The seven-argument
				// constructor always leaves it empty.
				if (!string.IsNullOrEmpty(priFailoverPartner))
					toReturn += "; Failover Partner=" + priFailoverPartner;
			}
			return toReturn;
		}

		/// <summary>
		/// Creates a plain, non-Entity connection with no failover partner.
		/// </summary>
		public InfoConnessioneSQLServer(string utente, string password, string server, string database, int commandTimeout, 
			int connectionTimeout, bool isTrusted)
			: base(DbSupportati.sqlserver, utente, password)
		{
			priServer = server;
			priDatabase = database;
			priCommandTimeout = commandTimeout;
			priConnectionTimeout = connectionTimeout;
			priIsTrusted = isTrusted;
			priFailoverPartner = string.Empty;

			priSetServer = true;
			priSetDataBase = true;
			priSetCommandTimeout = true;
			priSetConnectionTimeout = true;
			priSetIsTrusted = true;
		}

		/// <summary>
		/// The metadata argument decides whether ToString produces an Entity Framework connection
		/// string.
		/// </summary>
		public InfoConnessioneSQLServer(string utente, string password, string server, string database, int commandTimeout,
			int connectionTimeout, bool isTrusted, string failoverPartner, string metadataEF)
			: base(DbSupportati.sqlserver, utente, password, metadataEF)
		{
			priServer = server;
			priDatabase = database;
			priCommandTimeout = commandTimeout;
			priConnectionTimeout = connectionTimeout;
			priIsTrusted = isTrusted;
			priFailoverPartner = failoverPartner;

			priSetServer = true;
			priSetDataBase = true;
			priSetCommandTimeout = true;
			priSetConnectionTimeout = true;
			priSetIsTrusted = true;
		}

		public string Server
		{
			get
			{
				return priServer;
			}
		}

		public string Database
		{
			get
			{
				return priDatabase;
			}
			// Code in the same assembly can retarget the database after construction.
			// IsDatabaseImpostato is not affected.
			internal set
			{
				priDatabase = value;
			}
		}
		public string FailoverPartner
		{
			get
			{
				return priFailoverPartner;
			}
		}
		public int CommandTimeout
		{
			get
			{
				return priCommandTimeout;
			}
		}

		public int ConnectionTimeout
		{
			get
			{
				return priConnectionTimeout;
			}
		}

		public bool IsTrusted
		{
			get
			{
				return priIsTrusted;
			}
		}

		public bool IsServerImpostato
		{
			get
			{
				return priSetServer;
			}
		}

		public bool IsDatabaseImpostato
		{
			get
			{
				return priSetDataBase;
			}
		}

		public bool IsCommandTimeoutImpostato
		{
			get
			{
				return priSetCommandTimeout;
			}
		}

		public bool IsConnectionTimeoutImpostato
		{
			get
			{
				return priSetConnectionTimeout;
			}
		}

		public bool IsIsTrustedImpostato
		{
			get
			{
				return priSetIsTrusted;
			}
		}
	}
	#endregion

	#region ORACLE
	[Serializable]
	public class InfoConnessioneOracle : InfoConnessione
	{
		private string priDataSource;

		private bool priSetDataSource;

		public InfoConnessioneOracle(string utente, string password, string dataSource)
			: base(DbSupportati.oracle, utente, password)
		{
			priDataSource = dataSource;

			priSetDataSource = true;
		}

		public string DataSource
		{
			get
			{
				return priDataSource;
			}
		}

		public bool IsDataSourceImpostata
		{
			get
			{
				return priSetDataSource;
			}
		}

		/// <summary>
		/// Example: user U, password P and source DS give "user id=U;password=P;data source=DS".
		/// </summary>
		public override string ToString()
		{
			return "user id=" + this.Utente + ";password=" + this.Password + ";data source=" + priDataSource;
		}
	}
	#endregion
}
