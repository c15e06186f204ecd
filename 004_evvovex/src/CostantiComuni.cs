using System.Globalization;

namespace evvovex {
	/// <summary>
	/// valori costanti utilizzate nello scambio di informazioni dei server del framwork,
	/// previene gli errori di battitura
	/// </summary>
	public struct CostantiComuni {
		public const string PrefissoFunzione = "??";
		public const string PrefissoCampo = "@@";

		public const long DimMaxLogFile = 10485760;
		public const string chiaveOpzioneVersioneApplicazione = "VersioneApplicazione";
		public const string chiaveOpzioneVersioneHotfix = "VersioneHotfix";
		public const string chiaveOpzioneAbilitaDatasetPool = "AbilitaDatasetPool";

		public const string tipoTcp = "tcp";
		public const string tipoHttp = "http";
		public const string tipoGtcp = "gtcp";
		public const string tipoGhttp = "ghttp";
		public const string tipoGshmem = "gshmem";

		/// <summary>Microsot SQL server tipo database</summary>
		public const string tipoDBSqlSrv = "SqlServer";
		/// <summary>SQLite tipo database</summary>
		public const string tipoDBSQLite = "SQLite";
		/// <summary>Oracle tipo database</summary>
		public const string tipoDBOracle = "Oracle";
		/// <summary>MySQL tipo database</summary>
		public const string tipoDBMySql = "MySql";
		/// <summary>chiave per la ricerca dell'informazione su quale tipo di database ha scelto il login</summary>
		public const string chiaveTipoDB = "TipoDB";

		/// <summary>nome del file di log per le informazioni dei vari server</summary>
		public const string nomeFileLog = "TraceServer.log";

		/// <summary>Nome dell'assembly che contiene il punto di avvio del client</summary>
		public const string nomeStarter = "starter.dll";
		/// <summary>Nome dell'assmbly standard che contiene l'implementazione dell'interfaccia SelvevikServer utilizzata dai servizi FacadeSelvevik e Gestione di Connessione</summary>
		public const string nomeFrwfui = "frwfui.dll";

		/// <summary>chiave per la ricerca del percorso del file di configurazione nella configurazione del servizio di infrastruttura</summary>
		public const string chiaveFileConfigurazione = "PathFileConfigurazione";
		/// <summary>path del nodo delle connessioni nel file xml di configurazione</summary>
		public const string pathXmlConnessioniDB = "/ParametriConfigurazione/ConnessioniDB";
		/// <summary>path del nodo dell'installazione nel file xml di configurazione</summary>
		public const string pathXmlInstallazione = "/ParametriConfigurazione/Installazione";
		/// <summary>path del nodo della lista gerarchica delle assemblies</summary>
		public const string pathXmlAssemblyOggettiBusiness = "/ParametriConfigurazione/AssemblyOggettiBusiness";
		/// <summary>path del nodo della configurazione del'SelvevikFacade per la UI</summary>
		public const string pathXmlfrwfaspConfig = "/ParametriConfigurazione/frwfaspConfig";

		/// <summary>path del nodo delle opzioni nel file xml di configurazione</summary>
		public const string pathXmlOpzioniApplicazione = "/ParametriConfigurazione/OpzioniApplicazione";
  
		/// <summary>nome del file dei record del datastore temporanei creati nel client. Il server riceve come parametro il suffisso</summary>
		public const string nomeFileRecordNuoviTmp = "nuoviRecord.tmp";
		/// <summary>nome del file delle entità temporanee contenente tutte le informazioni provenienti dal client.  Il server riceve come parametro il suffisso</summary>
		public const string nomeFileNuoveEntitaTmp = "nuoveEntita.tmp";

		/// <summary>nome del file statico con la rappresentazione XML dei tipi FuiMetaEntita nel formato DataSet</summary>
		public const string nomeFileFui = "dsFui.dat";
		/// <summary>nome del file statico con la rappresentazione XML dei tipi NorlavanMetaEntita nel formato DataSet</summary>
		public const string nomeFileBO = "dsBO.dat";
    
		/// <summary>nome del file statico con la rappresentazione XML dei tipi MetaEntita nel formato DataSet</summary>
		public const string nomeFileData = "dsData.dat";

		/// <summary>chiave del parametro nel file di configurazione per la gestione del timeout in chiamate a servizi esterni</summary>
		public const string invocationTimeoutKey = "InvocationTimeout";

		/// <summary>
		/// codice di cultura che gestisce la lingua index by time
		/// </summary>
		public const string culturaPassIT = "PassIT";

		/// <summary>
		/// formato data/ora per serializzazione: es. '2020-06-24T12:00:00.000+02:00'
		/// </summary>
		public const string FormatoDateTimeISO = "yyyy-MM-ddTHH\\:mm\\:ss.fffffffzzz";

		/// <summary>
		/// formato per i numeri decimali in formato invariante
		/// </summary>
		public static NumberFormatInfo FormatoDecimali = new NumberFormatInfo {NumberDecimalSeparator = ","};
	}
}
