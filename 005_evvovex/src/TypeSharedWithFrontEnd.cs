using evvovex;
using System;
using string_a = System.String;

namespace evvovex
{
    /// <summary>
    /// Struct che raccoglie alcuni dei Keywords da usare per scandire la librerie comuni
    /// </summary>
    public struct Keywords
    {        
        /// <summary>
        /// prefisso da applicare al nome dell'attributo quando utilizzato come associazione da molti a molti (associazione che contiene entità di join-tabel
        /// </summary>
        public const string PrefissoAssociazioneDa = "DA_";
        public const string PrefissoAssociazioneA = "A_";
        /// <summary>
        /// Nome di Entit? da trattare come Entity per la sola lettura (immutable)
        /// Va utilizzato come suffisso
        /// </summary>
        public const string PostfissoEntitaSolaLettura = "Lettura";
        /// <summary>
        /// Stabilisce che il seguente dato client-side sia un oggetto di tipo ModelList
        /// </summary>
        public const string PrefissoNomeLista = "lista";
        /// <summary>
        /// Prefisso per risorse, ammesso solo nei progetti base
        /// </summary>
        public const string PREFISSOGLOBAL = "global::";
        public const char SEPARATORELINGUE = '|';
        public const char TIMESTAMPSEPARATOR = 'T';
        public const string CARTELLALANGUAGE = "Language";
        public const string FILELINGUEATTIVE = "LingueAttive.dat";

        public const string PRODOTTORETAIL = "RETAIL";
        public const string PRODOTTOBEAUTY = "BEAUTY";
        public const string PRODOTTOPLAN = "PLAN";
        public const char PATHEXTENSIONSEPARATOR = '.';
        /// <summary>
        /// Questo Keyword come viene inserito nella lista dei progetti nel DB.
        /// es. "Trattamento\..\cliente"
        /// </summary>
        public const string PATHESCAPEDIR = @"..\";
        /// <summary>
        /// Questo carattere indica la presenza di uno spazio nel namespace
        /// </summary>
        public const char NAMESPACESPACENOTVALID = ' ';
        /// <summary>
        /// Questo carattere sostituisce lo spazio non valido nel namespace
        /// </summary>
        public const char NAMESPACESPACEVALID = '_';

        //KEYWORDS ASSOCIATION
        public static string LinguaPrimaria = "LinguaPrimaria";
        public static string LinguaUtente = "LinguaUtente";


        //KEYWORDS STORED PROCEDURE
        public static string NomeTabella = "NomeTabella";

        public static String NumeratoreDetail = "NumeratoreDetail";

        //KEYWORDS ENTITY
        public static String PrefissoIs = "Is";
        public static String PostfissoAttributoMultilinguaImpostato = "Impostato";
        public static String TipoEntitaMutlingua = "Multilingua";
        public static String NomeDefault = "Default";
        public static String PostfissoEntitaMultilingua = "Multilingua";

        public static String POSTFISSOENUM = "Enum";
        public static char POSTFISSONULLABLE = '?';
        public static char NAMESPACESEPARATOR = '.';
        /// <summary>
        /// Per gestire i namespace come valori identificativi del namespace devo considerare anche le classi annidate.
        /// Per fare ciò uso un carattere riservato non supportato dal C#. Uso il carattere '+'
        /// </summary>
        public static char NAMESPACENESTEDCLASSEPARATOR = '+';

        public static char DECIMALSEPARATOR = ',';

        /// <summary>
        /// Definisco il carattere da aggiungere al nome di un documento quando è in stato di modifica ed è non salvato
        /// </summary>
        public static char DOCUMENTOINMODIFICACHAR = '*';

        /// <summary>
        /// Separatore usato per definire un idRisorsa
        /// </summary>
        public static char IDRISORSESEPARATORE = '_';

        /// <summary>
        /// Aggiunge un postfisso per entity di tipo meta
        /// </summary>
        public static string META = "Meta";

        /// <summary>
        /// Aggiunge un postfisso per ListaEntityCollection
        /// </summary>
        public static string ENTITYCOLLECTION = "EntityCollection";

        /// <summary>
        /// Aggiunge il prefisso per le entity di tipo contesto
        /// </summary>
        public static string PREFISSOCONTESTO = "Contesto";

        public static string SeparatoreAttributoMultilinguaRitorno = "Con";

        /// <summary>
        /// prefisso per i campi chiave di relazione in un albero relazionale
        /// </summary>
        public static string FK = "FK";

        public static char ASSOCIATIONSEPARATOR = '_';
    }

    /// <summary>
    /// Valori di default per le costanti globali
    /// </summary>
    public struct ValoriDiDefault
    {
        /// <summary>
        /// Valore di default della lingua
        /// </summary>
        public const Lingua LinguaDiDefault = Lingua.ITALIANO;

        public static System.Text.Encoding ENCODING = System.Text.Encoding.GetEncoding("Windows-1252");
        public static System.Text.Encoding ENCODING_XML = System.Text.Encoding.UTF8;
    }
}
