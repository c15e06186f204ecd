using System;

namespace evvovex
{
    public struct CostantiBusiness
    {
        public const string separatoreXLingua = "*";
    }

    /// <summary>
    /// Indica il tipo di dato da utilizzare nella creazione di campi nel DB.
    /// I valori iniziano per 10.
    /// </summary>
    public enum TipoDatoFisico { DATETIME = 10, VARCHAR = 20, SMALLINT = 30, DECIMAL = 40, INT = 50, FLOAT = 60, CHAR = 70 };

    /// <summary>
    /// Tipologia di atraibuto: Nativo, Entità o Lista
    /// </summary>
    public enum TipologiaAttributo { nativo, entita, lista };

    /// <summary>
    /// Filtra la data per componente (anno, mese, giorno, ...)
    /// </summary>
    public enum FiltroDateTime { anno = 1 << 0, mese = 1 << 1, giorno = 1 << 2, ora = 1 << 3, minuto = 1 << 4 };

    /// <summary>
    /// Tipologie di funzioni di trasformazione command execute
    /// </summary>
    public enum FunzioniTrasformazione { valoreAssoluto = 10, conversioneTipo = 20, substringa = 30, parteDataAnno = 40, parteDataTrimestre = 50, parteDataMese = 60, parteDataGiorno = 70, parteDataGiornoSettimana = 80 };

    /// <summary>
    /// Tipologie di funzioni di aggregazione command execute con group by
    /// </summary>
    public enum FunzioniAggregazione { somma = 10, media = 20, conteggio = 30, massimo = 40, minimo = 50 };

    /// <summary>
    /// Tipologie di funzioni command execute 
    /// </summary>
    public enum Funzioni { somma = 10, sottrazione = 20, prodotto = 30, divisione = 40, negativo = 50, inverso = 60, percentuale = 70, substringa = 80, concatenazione = 90 };

    /// <summary>
    /// Tipologie di operatori boolenani command execute 
    /// </summary>
    public enum OperatoriBooleani { OR, AND, XOR };

    /// <summary>
    /// Tipologie di operatori relazionali command execute e query qbe
    /// </summary>
    public enum OperatoriRelazionali { maggiore = 1, maggioreUguale, minore, minoreUguale, uguale, diverso, like, IN, NOTIN, IS, ISNOT, BETWEEN, notlike };

    /// <summary>
    /// Tipologie di grafici rappresentabili
    /// </summary>
    [Serializable]
    public enum TipoGrafico
    { Linea, Area, Barra, Torta, Candela, AltoBasso, AltoBassoValori, Polare, Radar, Bolla };

    public enum DbSupportati { sqlserver, oracle, mysql, sqlite };

    /// <summary>
    /// Informazioni specifiche su una connessione con il frwserver
    /// </summary>
    public struct InfoConnessioneClientServer
    {
        public string nomeConnessione;
        public int ordine;
        public TipoCanale tipoCanale;
        public string indirizzoServer;
        public int portaServer;
    }

    public enum TipoCanale { Tcp, Http, GTcp }

    /// <summary>
    /// Livelli possibili per la criptazione delle stringhe
    /// </summary>
    [Serializable]
    public enum LivelloCriptazione { Disabilitata, Media, Alta }

    public struct OpzioniFASP
    {
        public bool scaricaEntita;
        public bool mostraErrore;
        public int timeoutSessionNoPagina;
        public string warningCancellazione;
        public string erroreServer;
        public string confermaChiusura;
        public string browserSupportati;
        public bool controlloBloccoPopUp;
    }

    public struct OpzioniSicurezza
    {
        public bool isSicurezzaAbilitata;
    }

    public enum TipoHost { IIS, WindowsService, Debug, Gestore }
}

namespace evvovex.SelvevikData
{
    /// <summary>
    /// Opzioni possibili per impostare lo stato di una DataRow.
    /// </summary>
    [Flags]
    public enum DataRowState
    {
        Added = 4,
        Deleted = 8,
        Detached = 1,
        Modified = 16,
        Unchanged = 2
    }

    /// <summary>
    /// Works with DataRowState to describe the various versions of data in the DataRow
    /// </summary>
    public enum DataRowVersion
    {
        Current = 512,
        Default = Current | Proposed,
        Original = 256,
        Proposed = 1024
    }
}
