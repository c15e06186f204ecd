/*
 * Loads the server configuration into static fields and exposes it through static properties, most
 * of which only return a stored field. The static constructor calls AggiornaImpostazioni. That
 * method requires LettoreFileConfigurazione.LeggiFile before every read, then reads the elements
 * in a fixed order: host, application, contract, languages, remote channel, installation folder,
 * user limit, security, log, proxy, database connections, active database, application options and
 * FASP options. Each element is either required, with a mismatch throwing
 * ErroreFileConfigurazione, or optional with a default. Because fields are assigned step by step,
 * a throw part way leaves earlier fields updated and later ones unchanged. Properties such as
 * ServerMexal, ConnessioneRepository and the folder paths are rebuilt from these fields on every
 * get.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Diagnostics;

namespace evvovex
{
	/// <summary>
	/// Has only static members, so its state is process-wide and shared by every caller.
	/// </summary>
	public class ImpostazioniApplicazione
	{
		// Nomi delle connessioni al DB contenute nel documento xml.
		private const string nomeConnessioneMetabase = "MetabaseSelvevik";
		/// <summary>
		/// Key looked up in ConnessioniDB by ConnessioneRepository; when no connection has this
		/// name, that property falls back to DBAttivo.
		/// </summary>
		private const string nomeConnessioneRepository = "Repository";

		// Livelli di criptazione e compressione del canale remoting.
		// Tali valori appartengono all'enumerato LivelloCriptazione
		private const string criptazioneDisabilitata = "disabilitata";
		/// <summary>
		/// Compared case-sensitively with the "criptazione" attribute of each remoting Connessione
		/// element; any other text makes AggiornaImpostazioni throw.
		/// </summary>
		private const string criptazioneAlta = "alta";
		private const string criptazioneMedia = "media";
		/// <summary>
		/// Compared with the "tipo" attribute of each remoting Connessione to choose whether the
		/// intranet or the internet compression and encryption fields are filled.
		/// </summary>
		private const string internet = "internet";
		private const string intranet = "intranet";

		// Stringhe ammesse per l'attributo "tipo" del server nel documento XML.
		private const string tipoIIS = "IIS";
		/// <summary>
		/// With tipoGestore, this is one of the two host types for which the nomeServizio attribute
		/// is also read.
		/// </summary>
		private const string tipoWindowsService = "WS";
		private const string tipoGestore = "Gestore";
    /// <summary>
    /// Matched exactly like the other host types; "debug" in lower case would not match and would
    /// throw.
    /// </summary>
    private const string tipoDebug = "Debug";

		// Percorso del file di configurazione del server in cui cercare il parametro relativo alla cartella di installazione dell'applicazione.
		private const string pathXmlApplicazione = "/ParametriConfigurazione/Installazione/Applicazione";
		/// <summary>
		/// Optional element: when it is absent, repeated or lacks the path attribute,
		/// PathCodiceContratto becomes an empty string.
		/// </summary>
		private const string pathXmlCodiceContratto = "/ParametriConfigurazione/Installazione/CodiceContratto";
		private const string pathXmlHost = "/ParametriConfigurazione/Installazione/Host";
    /// <summary>
    /// Required element, exactly one occurrence, whose lingua attribute must name a Lingua member.
    /// </summary>
    private const string pathXmlLinguaPrimariaApplicazione = "/ParametriConfigurazione/Installazione/LinguaPrimariaApplicazione";
    /// <summary>
    /// Optional element; when absent, LinguaDefault copies the primary language.
    /// </summary>
    private const string pathXmlLinguaDefault = "/ParametriConfigurazione/Installazione/LinguaDefault";
		private const string pathXmlCanaleRemoto = "/ParametriConfigurazione/Installazione/CanaleRemoto";
		private const string pathXmlCartellaInstallazione = "/ParametriConfigurazione/Installazione/CartellaInstallazione";
		private const string pathXmlFileLog = "/ParametriConfigurazione/Installazione/FileLog";
		private const string pathXmlMaxUtenti = "/ParametriConfigurazione/Installazione/MaxUtenti";
    private const string pathXmlSicurezza = "/ParametriConfigurazione/Installazione/Sicurezza";
    /// <summary>
    /// Read with GetAttributiConnessione instead of GetAttributiElemento, and at least one
    /// occurrence is required.
    /// </summary>
    private const string pathXmlConnessioneDB = "/ParametriConfigurazione/ConnessioniDB/ConnessioneDB";
    private const string pathXmlConnessioneRemoting = "/ParametriConfigurazione/Installazione/CanaleRemoto/Connessione";
    private const string pathXmlDBOracle = "/ParametriConfigurazione/ConnessioniDB/ConnessioneDB/Oracle";
    private const string pathXmlDBMySql = "/ParametriConfigurazione/ConnessioniDB/ConnessioneDB/MySql";
    private const string pathXmlDBAttivo = "/ParametriConfigurazione/ConnessioniDB/DBAttivo";
		private const string pathXmlOpzioneApp = "/ParametriConfigurazione/OpzioniApplicazione/Opzione";
    private const string pathXmlProxy = "/ParametriConfigurazione/Proxy";
    /// <summary>
    /// The frwfaspConfig paths are read with GetValoreElemento, so the element text is used, not an
    /// attribute; only the first match counts.
    /// </summary>
    private const string pathFaspScaricaEntita = "/ParametriConfigurazione/frwfaspConfig/ScaricaEntita";
    private const string pathFaspMostraErrore = "/ParametriConfigurazione/frwfaspConfig/MostraErrore";
    private const string pathFaspTimeoutSessionNoPagina = "/ParametriConfigurazione/frwfaspConfig/TimeoutSessionNoPagina";
    private const string pathFaspWarningCancellazione = "/ParametriConfigurazione/frwfaspConfig/warningCancellazione";
    private const string pathFaspErroreServer = "/ParametriConfigurazione/frwfaspConfig/erroreServer";
    private const string pathFaspConfermaChiusura = "/ParametriConfigurazione/frwfaspConfig/confermaChiusura";
    private const string pathFaspBrowserSupportati = "/ParametriConfigurazione/frwfaspConfig/BrowserSupportati";
    private const string pathFaspControlloBloccoPopUp = "/ParametriConfigurazione/frwfaspConfig/ControlloBloccoPopUp";

		// Stringhe riferite ad attributi previste dal formato del file di configurazione del server.
    private const string attrXmllingua = "lingua";
		private const string attrXmlcompressione = "compressione";
		private const string attrXmlcriptazione = "criptazione";
		private const string attrXmltipo = "tipo";
    private const string attrXmlNomeApplicazione = "nome";
		private const string attrXmlCodiceContratto = "path";
		private const string attrXmlnomeServizio = "nomeServizio";
		private const string attrXmlmodalitaSviluppo = "modalitaSviluppo";
		private const string attrXmlpath = "path";
		private const string attrXmlbin = "bin";
    private const string attrXmlvalore = "valore";
    private const string attrXmlabilitaSicurezza = "abilitaSicurezza";
    private const string attrXmlnome = "nome";
    /// <summary>
    /// Plain user and password attributes; on a database connection the decrypted permessi
    /// attribute replaces them when present.
    /// </summary>
    private const string attrXmlutente = "ut";
    private const string attrXmlpassword = "pw";
    /// <summary>
    /// Holds user and password as one encrypted string that Utility.CryInfo.Decripta decrypts and
    /// that is split at the first Utility.SeparatoreCryInfo.
    /// </summary>
    private const string attrXmlpermessi = "permessi";
    private const string attrXmlmetadataEF = "metadataEF";
    private const string attrXmlcommandTimeout = "commandTimeout";
    private const string attrXmlconnectionTimeout = "connectionTimeout";
    private const string attrXmldatabase = "database";
    private const string attrXmlnomeFile = "nomeFile";
    private const string attrXmlserver = "server";
    private const string attrXmldatasource = "datasource";
    private const string attrXmlisTrusted = "isTrusted";
    private const string attrXmlfailoverPartner = "failoverPartner";
    private const string attrXmlhost = "host";
    private const string attrXmlporta = "porta";
    private const string attrxmldebug = "debug";
    private const string attrXmllivello = "livello";
    private const string attrXmldimensioneMassima = "dimensioneMassima";
    private const string attrXmlindirizzo = "indirizzo";

    /// <summary>
    /// These fields are set only by AggiornaImpostazioni; until a load succeeds they keep the
    /// default null, zero or first enum value.
    /// </summary>
    private static TipoHost mHost;
    private static Lingua mLinguaPrimariaApplicazione;
    private static Lingua mLinguaDefault;
		private static string mNomeServizioHostWS;
		private static bool mIsModalitaSviluppo;
		private static string mCartellaInstallazione;
		private static string mCartellaBin;
    /// <summary>
    /// -1 when the MaxUtenti element is missing.
    /// </summary>
    private static int mMaxUtenti;
    private static string mNomeApplicazione;
    private static string mPathCodiceContratto;
    private static OpzioniSicurezza mOpzioniSicurezza;
    /// <summary>
    /// Keyed by each ConnessioneDB "nome" attribute; rebuilt from scratch on each full load.
    /// </summary>
    private static HybridDictionary mConnessioniDB;
    private static InfoConnessione mDBAttivo;
    private static int mLivelloLog;
    /// <summary>
    /// Stored in bytes, already multiplied from the megabytes given in the file.
    /// </summary>
    private static long mDimensioneMassimaLogFile;
    /// <summary>
    /// Keyed by each Opzione "nome"; ServerMexal reads its connection values from here.
    /// </summary>
    private static ListDictionary mOpzApplicazione;
    private static OpzioniFASP mOpzioniFASP;
    private static CanaleRemoto mCanaleRemoto;
    private static Proxy mProxy;

		// Costruttore
		static ImpostazioniApplicazione()
		{
			// Any exception is only traced so the type initializer cannot fail; otherwise a
			// TypeInitializationException would make the class unusable for the rest of the
			// process. The cost is that fields after the failing step keep their defaults.
			try
			{
				// Same code path as an explicit reload, so a caller can call AggiornaImpostazioni
				// again after fixing the file and receive the exception directly.
				AggiornaImpostazioni();
			}
			catch (Exception exc)
			{
				// Written with Trace.WriteLine, without any trace switch check, so the failure
				// appears wherever trace listeners are attached.
				System.Diagnostics.Trace.WriteLine(string.Format("Errore nella lettura del file di configurazione. Dettagli: {0}", exc.ToString()));
			}
		}

    /// <summary>
    /// Re-reads the whole configuration and reassigns the static fields in file order. Callers that
    /// catch its exception must treat the settings as mixed: fields before the failing element hold
    /// new values, later ones the previous values.
    /// </summary>
    public static void AggiornaImpostazioni()
    {
      // In DisabilitaFileConfigurazione il file di configurazione non viene letto,
      // lo si puo' utilizzare solo, per esempio, per creare un database di metabase
      // in cui non e' presente la configurazione per la metabase stessa (per passare
      // le classi di configurazione per far prevalere queste ultime rispetto ad un
      // eventuale file di configurazione malformato per la metabase).
      if (LettoreFileConfigurazione.DisabilitaFileConfigurazione)
      {
        // Only these fields are reset; the remote channel, connections, active DB, options,
        // security, folders and user limit keep their previous values, which are null or zero if
        // nothing was ever loaded.
        mNomeServizioHostWS = string.Empty;
        mHost = TipoHost.WindowsService;
				mIsModalitaSviluppo = false;
        mNomeApplicazione = string.Empty;
        mPathCodiceContratto = string.Empty;

        mLinguaPrimariaApplicazione = Lingua.ITALIANO;
        mLinguaDefault = Lingua.ITALIANO;
        mLivelloLog = 0;
        mDimensioneMassimaLogFile = 0;
        mProxy = null;

        return;
      }

      // Must run before any GetAttributiElemento call, since every read below queries the file
      // loaded here.
      LettoreFileConfigurazione.LeggiFile();

			IList elementi;

			// Each list entry is a dictionary of attribute name to string value for one matching
			// element.
			elementi = LettoreFileConfigurazione.GetAttributiElemento(ImpostazioniApplicazione.pathXmlHost);

			// Exactly one Host element is required; zero or two both throw.
			if (elementi.Count != 1)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'",  pathXmlHost));
			}

			IDictionary elemento = (IDictionary)elementi[0];

			// Inizializzazione
			mNomeServizioHostWS = string.Empty;

			// A missing tipo attribute yields null, which matches no branch and throws below.
			string s = (string)elemento[attrXmltipo];

			// String comparisons are case-sensitive, so tipo="iis" is rejected.
			if(s == tipoIIS)
			{
				mHost = TipoHost.IIS;
			}
      else if(s == tipoDebug)
      {
        mHost = TipoHost.Debug;
      }
			else if(s == tipoGestore)
			{
				// Gestore and WS read nomeServizio, which stays null if the attribute is missing;
				// IIS and Debug keep the empty string set just above.
				mHost = TipoHost.Gestore;
				mNomeServizioHostWS = (string)elemento[attrXmlnomeServizio];
			}
			else if(s == tipoWindowsService)
			{
				mHost = TipoHost.WindowsService;
				mNomeServizioHostWS = (string)elemento[attrXmlnomeServizio];
			}
			else
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , ImpostazioniApplicazione.pathXmlHost));
			}

			// Only the exact text "true" turns development mode on; "True" or "1" leave it off.
			if (elemento.Contains(attrXmlmodalitaSviluppo) && (string)elemento[attrXmlmodalitaSviluppo] == "true")
			{
				mIsModalitaSviluppo = true;
			}
			else
			{
				mIsModalitaSviluppo = false;
			}

      // Exactly one Applicazione element is required, and it must carry the nome attribute.
      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlApplicazione);

      if (elementi.Count != 1)
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", pathXmlApplicazione));
      }

      elemento = (IDictionary)elementi[0];

      if (elemento.Contains(attrXmlNomeApplicazione))
      {
        mNomeApplicazione = (string)elemento[attrXmlNomeApplicazione];
      }
      else
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}' manca l'attributo 'nome'", pathXmlApplicazione));
      }

			// More than one CodiceContratto element is treated like none, giving an empty path
			// instead of an error.
			elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlCodiceContratto);

      if (elementi.Count != 1)
      {
        mPathCodiceContratto = string.Empty;
      }
      else
      {
        elemento = (IDictionary)elementi[0];
        if (elemento.Contains(ImpostazioniApplicazione.attrXmlpath))
        {
          mPathCodiceContratto = (string)elemento[ImpostazioniApplicazione.attrXmlpath];
        }
        else
        {
          mPathCodiceContratto = string.Empty;
        }
      }

      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlLinguaPrimariaApplicazione);

      if (elementi.Count != 1)
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", ImpostazioniApplicazione.pathXmlLinguaPrimariaApplicazione));
      }

      elemento = (IDictionary)elementi[0];
      try
      {
        // Null and empty are rejected first. The value is then upper-cased and trimmed, so "
        // italiano " parses to Lingua.ITALIANO. An unknown name makes Enum.Parse throw
        // ArgumentException, which is reported with the original text.
        if (elemento[ImpostazioniApplicazione.attrXmllingua] == null || (string)elemento[ImpostazioniApplicazione.attrXmllingua] == string.Empty)
        {
          throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", ImpostazioniApplicazione.pathXmlLinguaPrimariaApplicazione));
        }
        mLinguaPrimariaApplicazione = (Lingua)System.Enum.Parse(typeof(Lingua), ((string)elemento[ImpostazioniApplicazione.attrXmllingua]).ToUpper().Trim());
      }
      catch (System.ArgumentException)
      {
        throw new ErroreFileConfigurazione(string.Format("Errore nel file di configurazione relativo alla lingua primaria dell'applicazione: {0} non è riconosciuta tra le lingue supportate dall'applicazione. ", (string)elemento[ImpostazioniApplicazione.attrXmllingua]));
      }

      // per la lingua di default occorre appoggiarsi ad un nuovo elemento lingua nel configuration file
      // questo per evitare incongruenze in caso di aggiornamento dell'applicazione in quanto tramite
      // la sostituzione del file di configurazione potrebbero essere sostituite informazioni tra loro incoerenti.

      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlLinguaDefault);

      // More than one LinguaDefault throws; exactly one is validated and parsed like the primary
      // language; none falls through to the copy below.
      if (elementi.Count > 1)
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", ImpostazioniApplicazione.pathXmlLinguaDefault));
      }
      if (elementi.Count > 0)
      {
        elemento = (IDictionary)elementi[0];
        try
        {
          if (elemento[attrXmllingua] == null || (string)elemento[attrXmllingua] == string.Empty)
          {
            throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", pathXmlLinguaDefault));
          }
          mLinguaDefault = (Lingua)System.Enum.Parse(typeof(Lingua), ((string)elemento[attrXmllingua]).ToUpper().Trim());
        }
        catch (System.ArgumentException)
        {
          throw new ErroreFileConfigurazione(string.Format("Errore nel file di configurazione relativo alla lingua default dell'applicazione: {0} non è riconosciuta tra le lingue supportate dall'applicazione. ", (string)elemento[attrXmllingua]));
        }
      }
      else
      {
        // se non è stata definita esplicitamente le lingua default, questa coincide con la lingua primaria
        mLinguaDefault = mLinguaPrimariaApplicazione;
      }

      // E' importante far precedere la lettura dei parametri di sicurezza del canale remoto alla scrittura dei metadati
      // nel repository. Infatti, il salvataggio dell'ultimo abilitato alla console richiama le attività di compressione
      // dei dati e ha bisogno di conoscere la sicurezza imposta
			mCanaleRemoto = new CanaleRemoto(true);

      // When the CanaleRemoto element is absent, the CanaleRemoto(true) instance created just
      // above is kept; when present, it is replaced by CanaleRemoto(false) and filled from the
      // file.
      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlCanaleRemoto);

			if (elementi.Count > 1)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlCanaleRemoto));
			}

			if (elementi.Count == 1)
			{
				mCanaleRemoto = new CanaleRemoto(false);
				elemento = (IDictionary)elementi[0];

				try
				{
					// Convert.ToInt32 of a null string returns 0, so a missing porta gives port 0.
					// Non-numeric or overflowing text is caught and rethrown as a configuration
					// error.
					mCanaleRemoto.porta = Convert.ToInt32((string)elemento[attrXmlporta]);
				}
				catch
				{
					throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo " +
						"schema per l'elemento '{0}', attributo porta.", pathXmlCanaleRemoto));
				}

				// Only the lower-case values tcp, gtcp and http are accepted; a missing tipo is
				// null and reaches the default branch.
				switch((string)elemento[attrXmltipo])
				{
					case "tcp":
						mCanaleRemoto.tipo = TipoCanale.Tcp;
						break;
					case "gtcp":
						mCanaleRemoto.tipo = TipoCanale.GTcp;
						break;
					case "http":
						mCanaleRemoto.tipo = TipoCanale.Http;
						break;
					default:
						throw new ErroreFileConfigurazione(string.Format("Tipo canale remoto {0} non previsto", (string)elemento[attrXmltipo]));
				}

        // se in app.config il campo "debug" non c'é il debug del canale remoto è disabilitato
        try
        {
          // Convert.ToBoolean accepts "true"/"false" in any case; any other text throws and the
          // catch turns it into false instead of failing the load.
          if (elemento.Contains(attrxmldebug))
          {
            mCanaleRemoto.debug = Convert.ToBoolean(elemento[attrxmldebug]);
          }
          else
          {
            mCanaleRemoto.debug = false;
          }
        }
        catch
        {
          mCanaleRemoto.debug = false;
        }

        // At least one Connessione child is required. Every child must be intranet or internet; if
        // a type repeats, the later child overwrites the earlier; a type with no child keeps
        // whatever CanaleRemoto(false) initialized.
        elementi = LettoreFileConfigurazione.GetAttributiConnessione(pathXmlConnessioneRemoting);

				if (elementi.Count < 1)
				{
          throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", pathXmlConnessioneRemoting));
        }

				foreach(IDictionary dict in elementi)
				{
					if((string)dict[attrXmltipo] == intranet)
					{
						// Convert.ToBoolean on a null object returns false, so a missing
						// compressione attribute disables compression, while unparsable text
						// propagates a FormatException.
						mCanaleRemoto.compressioneIntranet = Convert.ToBoolean(dict[attrXmlcompressione]);

						switch((string)dict[attrXmlcriptazione])
						{
							case criptazioneDisabilitata:
								mCanaleRemoto.criptazioneIntranet = LivelloCriptazione.Disabilitata;
								break;

							case criptazioneAlta:
								mCanaleRemoto.criptazioneIntranet = LivelloCriptazione.Alta;
								break;

							case criptazioneMedia:
								mCanaleRemoto.criptazioneIntranet = LivelloCriptazione.Media;
								break;

							default:
								throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlConnessioneRemoting));
						}
					}
					else if((string)dict[attrXmltipo] == internet)
					{
						mCanaleRemoto.compressioneInternet = Convert.ToBoolean(dict[attrXmlcompressione]);

						switch((string)dict[attrXmlcriptazione])
						{
							case criptazioneDisabilitata:
								mCanaleRemoto.criptazioneInternet = LivelloCriptazione.Disabilitata;
								break;

							case criptazioneAlta:
								mCanaleRemoto.criptazioneInternet = LivelloCriptazione.Alta;
								break;

							case criptazioneMedia:
								mCanaleRemoto.criptazioneInternet = LivelloCriptazione.Media;
								break;

							default:
								throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlConnessioneRemoting));
						}
					}
					else
					{
						throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlConnessioneRemoting));
					}
				}
			}

			// Exactly one CartellaInstallazione element is required; its path attribute becomes
			// the base for the derived folder properties.
			elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlCartellaInstallazione);

			if (elementi.Count != 1)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlCartellaInstallazione));
			}

			elemento = (IDictionary)elementi[0];
			mCartellaInstallazione = (string)elemento[attrXmlpath];
			mCartellaBin = (string)elemento[attrXmlbin];

			// With path="X" and no bin attribute, CartellaBin is also "X", so AssemblyStarter
			// becomes "X\starter.dll".
			if (mCartellaBin == null || mCartellaBin == string.Empty)
			{
				mCartellaBin = mCartellaInstallazione;
			}

			elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlMaxUtenti);

			if (elementi.Count > 1)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlMaxUtenti));
			}

			if (elementi.Count == 1)
			{
				elemento = (IDictionary)elementi[0];
				// A missing valore attribute converts to 0 rather than -1; non-numeric text throws
				// FormatException.
				mMaxUtenti = Convert.ToInt32((string)elemento[attrXmlvalore]);
			}
			else
			{
				mMaxUtenti = -1;
			}

      // Created fresh on each load; only isSicurezzaAbilitata is set here, and everything else
      // keeps OpzioniSicurezza's own defaults.
      mOpzioniSicurezza = new OpzioniSicurezza();

      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlSicurezza);

      if (elementi.Count > 1)
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlSicurezza));
      }

      if(elementi.Count == 1)
      {
				elemento = (IDictionary)elementi[0];
        // A null attribute converts to false; text other than true/false in any case throws
        // FormatException.
        mOpzioniSicurezza.isSicurezzaAbilitata = Convert.ToBoolean((string)elemento[attrXmlabilitaSicurezza]);
      }
      else
      {
        // Se non esiste l'elemento sicurezza, il sistema carica in memoria un insieme standard di opzioni che disabilita
        // la sicurezza
        mOpzioniSicurezza.isSicurezzaAbilitata = false;
      }

      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlFileLog);

      if (elementi.Count > 1)
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", pathXmlFileLog));
      }

      if (elementi.Count == 1)
      {
        elemento = (IDictionary)elementi[0];
        // livello is required inside a present FileLog element, since a missing one converts to 0.
        // The size is in megabytes: dimensioneMassima="5" gives 5 × 1048576 = 5242880 bytes. Int64
        // arithmetic keeps large values from overflowing.
        mLivelloLog = Convert.ToInt32((string)elemento[attrXmllivello]);
        if (elemento.Contains(attrXmldimensioneMassima))
        {
          mDimensioneMassimaLogFile = Convert.ToInt64((string)elemento[attrXmldimensioneMassima]) * (int)(1024*1024);
        }
        else
        {
          // 10 × 1048576 = 10485760 bytes, which fits in int before widening to long.
          mDimensioneMassimaLogFile = 10 * (int)(1024*1024);
        }
      }
      else
      {
        // Without a FileLog element the level is 4 and the size limit is 10 MB.
        mLivelloLog = 4;
        mDimensioneMassimaLogFile = 10 * (int)(1024*1024);
      }

      // Optional; when absent WebProxy returns null, so callers must test for null before using
      // it.
      elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlProxy);

      if (elementi.Count > 1)
      {
        throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'", pathXmlProxy));
      }

      if (elementi.Count == 1)
      {
        mProxy = new Proxy();
        elemento = (IDictionary)elementi[0];
        mProxy.Indirizzo = (string)elemento[attrXmlindirizzo];
        mProxy.Porta = (string)elemento[attrXmlporta];
        if (elemento.Contains(attrXmlpermessi))
        {
          // The decrypted text is split at the first separator: user before, password after. An
          // empty result leaves Utente and Password unset, and a result without the separator
          // makes Substring throw ArgumentOutOfRangeException.
          string permessi = Utility.CryInfo.Decripta((string)elemento[attrXmlpermessi]);
          if (!string.IsNullOrEmpty(permessi))
          {
            mProxy.Utente = permessi.Substring(0, permessi.IndexOf(Utility.SeparatoreCryInfo));
            mProxy.Password = permessi.Substring(permessi.IndexOf(Utility.SeparatoreCryInfo) + Utility.SeparatoreCryInfo.Length);
          }
        }
        else
        {
          // The plain ut and pw attributes are used only when permessi is absent; each is set only
          // if present.
          if (elemento.Contains(attrXmlutente))
          {
            mProxy.Utente = (string)elemento[attrXmlutente];
          }
          if (elemento.Contains(attrXmlpassword))
          {
            mProxy.Password = (string)elemento[attrXmlpassword];
          }
        }
      }
      else
      {
        mProxy = null;
      }

      // The new dictionary is filled before DBAttivo is resolved, so the active name is always
      // looked up among the connections of this same load.
      mConnessioniDB = new HybridDictionary();

			elementi = LettoreFileConfigurazione.GetAttributiConnessione(pathXmlConnessioneDB);

			// At least one ConnessioneDB element is required.
			if (elementi.Count < 1)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlConnessioneDB));
			}

      InfoConnessione dbInfo;
      // Inserisce nella Hash table mConnessioniDB al tag denominato nome, le informazioni complessive per la connessione al database
			foreach (IDictionary dict in elementi)
			{
				// nome becomes the dictionary key. A repeated nome makes HybridDictionary.Add
				// throw ArgumentException, and a missing one throws ArgumentNullException there.
				string nome = (string)dict[attrXmlnome];
				string utente = (string)dict[attrXmlutente];
				string password = (string)dict[attrXmlpassword];
				string permessi = (string)dict[attrXmlpermessi];
        string metadataEF = (string)dict[attrXmlmetadataEF];

        // A non-empty permessi replaces ut and pw; after decryption, "u" + separator + "p" yields
        // utente "u" and password "p".
        if ((permessi != null) && (permessi != string.Empty))
			  {
          permessi = Utility.CryInfo.Decripta(permessi);
          utente = permessi.Substring(0, permessi.IndexOf(Utility.SeparatoreCryInfo));
          password = permessi.Substring(permessi.IndexOf(Utility.SeparatoreCryInfo) + Utility.SeparatoreCryInfo.Length);
			  }

        // Read with a literal key rather than a constant and matched case-sensitively; an unknown
        // or missing value throws ErroreInterno, not ErroreFileConfigurazione.
        string tipoDB = (string) dict["TipoDB"];

        switch( tipoDB )
        {
          case "SqlServer":
            {
              string database = (string)dict[attrXmldatabase];
              string server = (string)dict[attrXmlserver];
              bool isTrusted;
              // Missing or blank means false. "True" or " false " pass the case-insensitive,
              // trimmed check, and any other text throws ErroreInterno.
              if (dict[attrXmlisTrusted] == null || ((string)dict[attrXmlisTrusted]).Trim() == "")
              {
                // Default a falso: accesso a SQLServer con le credenziali indicate nel file di configurazione
                isTrusted = false;
              }
              else if (((string)dict[attrXmlisTrusted]).ToLower().Trim() == "true" || ((string)dict[attrXmlisTrusted]).ToLower().Trim() == "false")
              {
                // Si prende quanto descritto in app.config
                isTrusted = Convert.ToBoolean((string)dict[attrXmlisTrusted]);
              }
              else
              {
                throw new ErroreInterno("Nel file di configurazione per il campo isTrusted occorre impostare il valore true o il valore false");
              }
              // Convert.ToInt32 of a null object returns 0, so a missing timeout attribute is
              // caught by the zero check below, as is an explicit 0.
              int commandTimeout = Convert.ToInt32(dict[attrXmlcommandTimeout]);
              int connectionTimeout = Convert.ToInt32(dict[attrXmlconnectionTimeout]);
              if( commandTimeout == 0 || connectionTimeout == 0)
              {
                throw new ErroreFileConfigurazione("I timeout si SQLServer non sono stati impostati");
              }
              string failoverPartner;
              // A blank or missing failoverPartner is normalized to an empty string; otherwise it
              // is trimmed.
              if ((dict[attrXmlfailoverPartner] != null) && (((string)dict[attrXmlfailoverPartner]).Trim() != ""))
              {
                failoverPartner = ((string)dict[attrXmlfailoverPartner]).Trim();
              }
              else
              {
                failoverPartner = string.Empty;
              }
              dbInfo = new InfoConnessioneSQLServer(utente, password, server, database, commandTimeout, connectionTimeout, isTrusted, failoverPartner, metadataEF);
              break;
            }
          case "Oracle":
            {
              // Only user, password and datasource are used for this type; no timeout attributes
              // are read.
              String datasource = (string)dict[attrXmldatasource];
              InfoConnessioneOracle dbInfoOracle = new InfoConnessioneOracle(utente, password, datasource);
              dbInfo = dbInfoOracle;
              break;
            }
          case "MySql":
            {
              String database = (string)dict[attrXmldatabase];
              String host = (string)dict[attrXmlhost];
              String porta = (string)dict[attrXmlporta];
              // Missing timeouts default to 30 for commands and 15 for connections; attributes
              // that are present must be numeric or Convert throws.
              int commandTimeout;
              if (dict.Contains(attrXmlcommandTimeout))
              {
                commandTimeout = Convert.ToInt32(dict[attrXmlcommandTimeout]);
              }
              else
              {
                commandTimeout = 30;
              }
              int connectionTimeout;
              if (dict.Contains(attrXmlconnectionTimeout))
              {
                connectionTimeout = Convert.ToInt32(dict[attrXmlconnectionTimeout]);
              }
              else
              {
                connectionTimeout = 15;
              }
              InfoConnessioneMySql dbInfoMySql = new InfoConnessioneMySql(utente, password, host, porta, database, commandTimeout, connectionTimeout, metadataEF);
              dbInfo = dbInfoMySql;
              break;
            }
          case "SQLite":
            {
              // Only the file name and command timeout reach InfoConnessioneSQLite, with command
              // timeout defaulting to 30 as in the MySql case.
              String nomeFile = (string)dict[attrXmlnomeFile];
              String porta = (string)dict[attrXmlporta];
              int commandTimeout;
              if (dict.Contains(attrXmlcommandTimeout))
              {
                commandTimeout = Convert.ToInt32(dict[attrXmlcommandTimeout]);
              }
              else
              {
                commandTimeout = 30;
              }
              InfoConnessioneSQLite dbInfoSQLite = new InfoConnessioneSQLite(nomeFile, commandTimeout);
              dbInfo = dbInfoSQLite;
              break;
            }
          default:
            throw new ErroreInterno(string.Format("Caso '{0}' non previsto", tipoDB));
        }

        // Aggiunge la connessione alla Hash Table
				mConnessioniDB.Add(nome, dbInfo);
			}

			// Exactly one DBAttivo element is required; its nome must equal one ConnessioneDB
			// nome, or the null lookup below throws.
			elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlDBAttivo);

			if (elementi.Count != 1)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlDBAttivo));
			}

			elemento = (IDictionary)elementi[0];

			// ricava il nome del tag contenente info per il DB attivo, e ricava le info richiamando la chiave
			string nomeDBAttivo = (string)elemento[attrXmlnome];

			// HybridDictionary returns null for a missing key, which is what the following check
			// relies on.
			mDBAttivo = (InfoConnessione)(mConnessioniDB[nomeDBAttivo]);

			if (mDBAttivo == null)
			{
				throw new ErroreFileConfigurazione(string.Format("Il file di configurazione non è conforme allo schema per l'elemento '{0}'" , pathXmlDBAttivo));
			}

			// No count check: zero Opzione elements give an empty dictionary. A repeated nome
			// makes ListDictionary.Add throw ArgumentException.
			mOpzApplicazione = new ListDictionary();

			elementi = LettoreFileConfigurazione.GetAttributiElemento(pathXmlOpzioneApp);

			foreach (IDictionary dict in elementi)
			{
        mOpzApplicazione.Add(dict[attrXmlnome], dict[attrXmlvalore]);
			}

      // Each FASP option is assigned only when its element exists; otherwise the value set by the
      // OpzioniFASP constructor stays.
      mOpzioniFASP = new OpzioniFASP();

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspScaricaEntita);

      if (elementi.Count > 0)
      {
        // Booleans and the integer timeout go through Convert, so malformed element text throws
        // and stops the load at this last step.
        mOpzioniFASP.scaricaEntita = Convert.ToBoolean(elementi[0]);
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspMostraErrore);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.mostraErrore = Convert.ToBoolean(elementi[0]);
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspTimeoutSessionNoPagina);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.timeoutSessionNoPagina = Convert.ToInt32(elementi[0]);
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspWarningCancellazione);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.warningCancellazione = (string)elementi[0];
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspErroreServer);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.erroreServer = (string)elementi[0];
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspConfermaChiusura);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.confermaChiusura = (string)elementi[0];
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspBrowserSupportati);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.browserSupportati = (string)elementi[0];
      }

      elementi = LettoreFileConfigurazione.GetValoreElemento(pathFaspControlloBloccoPopUp);

      if (elementi.Count > 0)
      {
        mOpzioniFASP.controlloBloccoPopUp = Convert.ToBoolean(elementi[0]);
      }
    }

    /// <summary>
    /// Not cached: each read asks evvovex.Predesk.ConfigurazioneLive again.
    /// </summary>
    public static bool IsLive
    {
      get
      {
        return evvovex.Predesk.ConfigurazioneLive.IsLive;
      }
    }

    // colleziona le informazioni necessarie alla connessione del server Mexal contenute nelle opzioni dell'applicazione
    // nel file di configurazione :
    // <Opzione nome="PASSWORDMXSRV" valore="<PASSWORD_CRIPTATA>" />
    // <Opzione nome="PASSWORDPASS"  valore="<PASSWORD_CRIPTATA>" />
    public static InfoServerMexal ServerMexal
    {
      // Rebuilt on every get from OpzioniApplicazione. INDIRIZZO, PORTA and LOGINMXSRV are
      // required, and exactly one of each password pair must be present. If OpzioniApplicazione
      // was never loaded, for example in disabled mode, the first Contains call throws
      // NullReferenceException.
      get
      {
        #region Connessione al server Mexal
        // per ridurre la dipendenza dal frame, con l'aiuto di alcune opzioni applicazione espresse nell'app.config è possibile effettuare direttamente la connessione al server
        if (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("INDIRIZZO"))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione non è stato definito il campo INDIRIZZO per il server Mexal");
        }
        string indirizzo = (string)ImpostazioniApplicazione.OpzioniApplicazione["INDIRIZZO"];
        if (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("PORTA"))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione non è stato definito il campo PORTA per il server Mexal");
        }
        string porta = (string)ImpostazioniApplicazione.OpzioniApplicazione["PORTA"];
        if (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("LOGINMXSRV"))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione non è stato definito il campo LOGINMXSRV per il server Mexal");
        }
        string mxsrvLogin = (string)ImpostazioniApplicazione.OpzioniApplicazione["LOGINMXSRV"];
        // Each password must be given exactly once, either encrypted (PASSWORDMXSRV, PASSWORDPASS)
        // or in clear (the _CHIARO variants); none or both forms of the same password throw.
        if ((!ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDMXSRV")) && (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDMXSRV_CHIARO")))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione per il server di Mexal deve essere definito o il campo PASSWORDMXSRV o il campo PASSWORDMXSRV_CHIARO ");
        }
        if ((ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDMXSRV")) && (ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDMXSRV_CHIARO")))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione per il server di Mexal deve essere definito o il campo PASSWORDMXSRV o il campo PASSWORDMXSRV_CHIARO ");
        }
        if ((!ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDPASS")) && (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDPASS_CHIARO")))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione per il server di Mexal deve essere definito o il campo PASSWORDPASS o il campo PASSWORDPASS_CHIARO ");
        }
        if ((ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDPASS")) && (ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDPASS_CHIARO")))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione per il server di Mexal deve essere definito o il campo PASSWORDPASS o il campo PASSWORDPASS_CHIARO ");
        }
        string mxsrvPwd;
        string passPwd;
        // Both passwords must use the same form. PASSWORDMXSRV with PASSWORDPASS_CHIARO passes the
        // checks above but matches neither branch and reaches the throw below.
        if ((ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDMXSRV")) && (ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDPASS")))
        {
          mxsrvPwd = Utility.CryInfo.Decripta((string)ImpostazioniApplicazione.OpzioniApplicazione["PASSWORDMXSRV"]);
          passPwd = Utility.CryInfo.Decripta((string)ImpostazioniApplicazione.OpzioniApplicazione["PASSWORDPASS"]);
        }
        else if ((ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDMXSRV_CHIARO")) && (ImpostazioniApplicazione.OpzioniApplicazione.Contains("PASSWORDPASS_CHIARO")))
        {
          mxsrvPwd = (string)ImpostazioniApplicazione.OpzioniApplicazione["PASSWORDMXSRV_CHIARO"];
          passPwd = (string)ImpostazioniApplicazione.OpzioniApplicazione["PASSWORDPASS_CHIARO"];
        }
        else
        {
          throw new ErroreFileConfigurazione("Formato del file di configurazione errato per quel che riguarda la sezione relativa al server Mexal");
        }

        // AZIENDA, TERMINALE and DATAAPTERM are checked only after the passwords, so a file
        // missing both a password and AZIENDA reports the password first.
        if (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("AZIENDA"))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione non è stato definito il campo AZIENDA per il server Mexal");
        }
        string azienda = (string)ImpostazioniApplicazione.OpzioniApplicazione["AZIENDA"];
        if (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("TERMINALE"))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione non è stato definito il campo TERMINALE per il server Mexal");
        }
        string terminale = (string)ImpostazioniApplicazione.OpzioniApplicazione["TERMINALE"];
        if (!ImpostazioniApplicazione.OpzioniApplicazione.Contains("DATAAPTERM"))
        {
          throw new ErroreFileConfigurazione("Nel file di configurazione non è stato definito il campo DATAAPTERM per il server Mexal");
        }
        string dataContaable = (string)ImpostazioniApplicazione.OpzioniApplicazione["DATAAPTERM"];

        // Values are passed as stored strings; PORTA and DATAAPTERM are not parsed here.
        InfoServerMexal infoMexalSrv = new InfoServerMexal(indirizzo, porta, mxsrvLogin, mxsrvPwd, passPwd, azienda, terminale, dataContaable);
        return infoMexalSrv;
        #endregion
      }
    }

    // La lingua primaria è la versione di sviluppo corrente ed è la lingua nativa dei dati inseriti sul database.
    public static Lingua LinguaPrimariaApplicazione
    {
			get
			{
				return mLinguaPrimariaApplicazione;
			}
		}

    // La lingua di default è la lingua di fallback, utilizzata in caso di mancanze di risorse nella lingua corrente.
    // Se non viene specificata esplicitamente il valore coincide con la lingua primaria.
    // La lingua di default può differire dalla lingua primaria se questa fosse il risultato di un aggiornamento di versione.
    public static Lingua LinguaDefault
    {
			get
			{
				return mLinguaDefault;
			}
		}

    // Descrizione dell'eventuale applicazione che gira sul server
    public static string NomeApplicazione
    {
      get
      {
        return mNomeApplicazione;
      }
    }
    // Percorso di installazione AssolutoXMLApp del file del contratto
    public static string PathCodiceContratto
    {
      get
      {
        return mPathCodiceContratto;
      }
    }

		/// <summary>
		/// In disabled mode this is always TipoHost.WindowsService.
		/// </summary>
		public static TipoHost HostAttivo
		{
			get
			{
				return mHost;
			}
		}

    /// <summary>
    /// Null when the Proxy element is absent or the configuration file is disabled.
    /// </summary>
    public static Proxy WebProxy
    {
      get
      {
        return mProxy;
      }
    }

    /// <summary>
    /// When the file has no CanaleRemoto element, this is the CanaleRemoto(true) instance built
    /// during loading.
    /// </summary>
    public static CanaleRemoto CanaleRemoto
    {
      get
      {
        return mCanaleRemoto;
      }
    }

		/// <summary>
		/// Empty for IIS and Debug hosts; may be null for Gestore and WS hosts without
		/// nomeServizio.
		/// </summary>
		public static string NomeServizioHostWS
		{
			get
			{
				return mNomeServizioHostWS;
			}
		}

		public static bool IsModalitaSviluppo
		{
			get
			{
				return mIsModalitaSviluppo;
			}
		}

		/// <summary>
		/// CartellaClient, CartellaClientStart, FileLog and CartellaMetadati are computed from this
		/// value on each get, so setting it moves them too; CartellaBin is not updated even if it
		/// was defaulted from this path.
		/// </summary>
		public static string CartellaInstallazione
		{
			get
			{
				return mCartellaInstallazione;
			}
			set
			{
				mCartellaInstallazione = value;
			}
		}

    /// <summary>
    /// Built by appending a fixed subfolder: an installation folder "X" gives "X\Client".
    /// </summary>
    public static string CartellaClient
    {
      get
      {
         // non si puo' usare il path assoluto xml in quanto non definito a livello di applicazione
         // ma a livello di applicationHost.config
        return string.Format("{0}\\Client", mCartellaInstallazione);
      }
    }

		public static string CartellaClientStart
		{
			get
			{
				// non si puo' usare il path assoluto xml in quanto non definito a livello di applicazione
				// ma a livello di applicationHost.config
				return string.Format("{0}\\ClientStart", mCartellaInstallazione);
			}
		}

    /// <summary>
    /// Returns null on any failure, so callers must handle null. Live mode takes the version text
    /// from ConfigurazioneLive; otherwise it reads the assembly version of Applicazione.exe in
    /// CartellaClient.
    /// </summary>
    public static Version VersioneClientAbilitato
    {
      get
      {
        NetworkConnection nw = null;
        string pathEseguibileApplicazione = CartellaClient;

        try
        {
          if (ImpostazioniApplicazione.IsLive)
          {
            string indirizzoWcf = string.Empty;
            string url = string.Empty;
            string host = string.Empty;
            string versioneClient = string.Empty;
            string versioneSelvevik = string.Empty;

            // Only versioneClient is used; the other out values are discarded.
            evvovex.Predesk.ConfigurazioneLive.GetVersioneClientLive(out indirizzoWcf, out url, out host, out versioneClient, out versioneSelvevik);

            // The Version constructor throws on malformed text, which the catch below turns into a
            // traced null result.
            return new Version(versioneClient);
          }

          // GetAssemblyName reads the file's metadata, so a missing file or an unmanaged
          // executable ends up in the catch.
          return System.Reflection.AssemblyName.GetAssemblyName(string.Format("{0}\\Applicazione.exe", pathEseguibileApplicazione)).Version;
        }
        catch (Exception exc)
        {
          // Logged only when Diagnostica.traceSwitch enables errors, so a null result may
          // otherwise leave no trace.
          System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceError, string.Format("Impossibile trovare nella cartella '{0}' le DLL di aggiornamento del client. Dettagli: {1}", pathEseguibileApplicazione, exc.ToString()));
          return null;
        }
        finally
        {
          if (nw != null)
          {
            nw.Dispose();
          }
        }
      }
    }

    // Percorso assoluto di accesso al file di log di sistema.
    public static string FileLog
    {
      get
      {
        return string.Format("{0}\\{1}", CartellaInstallazione, "TraceServer.log");
      }
    }

    /// <summary>
    /// Uses the CartellaBin property, so a value set through its setter is reflected here and in
    /// AssemblyFrwfui.
    /// </summary>
    public static string AssemblyStarter
    {
      get
      {
        return string.Format("{0}\\{1}", CartellaBin, "starter.dll");
      }
    }

    public static string AssemblyFrwfui
    {
      get
      {
        return string.Format("{0}\\{1}", CartellaBin, "frwfui.dll");
      }
    }

		/// <summary>
		/// Defaults to CartellaInstallazione when the bin attribute is empty; the setter overrides
		/// it for the rest of the process or until the next reload.
		/// </summary>
		public static string CartellaBin
		{
			get
			{
				return mCartellaBin;
			}
			set
			{
				mCartellaBin = value;
			}
		}

		/// <summary>
		/// Derived like CartellaClient, as a fixed subfolder of CartellaInstallazione.
		/// </summary>
		public static string CartellaMetadati
		{
			get
			{
				return string.Format("{0}\\MetaSelvevik", mCartellaInstallazione);
			}
		}

    /// <summary>
    /// -1 when the MaxUtenti element is absent, 0 when its valore attribute is missing.
    /// </summary>
    public static int MaxUtenti
    {
      get
      {
        return mMaxUtenti;
      }
    }

    // viene sempre letto il valore in modo da poter costruire un valore di risposta valido
    public static OpzioniSicurezza OpzioniSicurezza
    {
      get
      {
        return mOpzioniSicurezza;
      }
    }

    /// <summary>
    /// Returns the stored dictionary itself, not a copy, so changes made by callers are visible to
    /// ServerMexal and all later readers until the next reload.
    /// </summary>
    public static IDictionary OpzioniApplicazione
    {
      get
      {
        return mOpzApplicazione;
      }
    }

    // colleziona le informazioni per la Faspponentizzazione
    public static OpzioniFASP OpzioniFASP
    {
      get
      {
        return mOpzioniFASP;
      }
    }

    /// <summary>
    /// Ritorna la lista delle informazioni di connessione alle varie metabase
    /// </summary>
    public static IDictionary ConnessioniDB
    {
      // Returns the stored dictionary, whose values are InfoConnessione subclasses chosen by each
      // TipoDB.
      get
      {
        return mConnessioniDB;
      }
    }

    // Informazioni sulla connessione al database attiva.
    public static InfoConnessione DBAttivo
    {
			// After a complete load this is never null, because a DBAttivo name without a matching
			// connection throws.
			get
			{
				return mDBAttivo;
			}
		}

    // Informazioni sulla connessione alla metabase repository
    public static InfoConnessioneSQLServer ConnessioneMetabase
    {
      // Null when no connection has this name; an entry of a different connection type makes the
      // cast throw InvalidCastException.
      get
      {
        return (InfoConnessioneSQLServer)(ConnessioniDB[nomeConnessioneMetabase]);
      }
    }

    // Informazioni sulla connessione al database repository
    public static InfoConnessione ConnessioneRepository
    {
      get
      {
        // With no connection named by nomeConnessioneRepository, the repository shares the active
        // database.
        if (ConnessioniDB[nomeConnessioneRepository] != null)
        {
          return (InfoConnessione)(ConnessioniDB[nomeConnessioneRepository]);
        }
        else
        {
          return DBAttivo;
        }
      }
    }


    /// <summary>
    /// Ritorna il livello di log in uso (selvevik.Livellolog)
    /// </summary>
    public static int LivelloLog
    {
      // 4 when the file has no FileLog element, 0 in disabled mode.
      get
      {
        return mLivelloLog;
      }
    }

    /// <summary>
    /// In bytes: 10485760 by default, 0 in disabled mode.
    /// </summary>
    public static long DimensioneMassimaLogFile
    {
      get
      {
        return mDimensioneMassimaLogFile;
      }
    }
  }
}
