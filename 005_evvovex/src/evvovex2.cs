using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Linq;
using System.Globalization;
namespace evvovex
{
		/// <summary>
		/// Enumerazione Linguaggio con stringhe di due caratteri
		/// </summary>
		public static class LinguaSiglaDueCaratteri
		{
			#region Membri di LinguaSiglaDueCaratteri

			private static readonly string[] linguaSigla2Char = {
	"ar", "bg", "da", "he", "fa", "fi", "fr", "el", "en", "is", "it", "no", "nl", "pl", "pt", "ro", 
	"ru", "es", "sv", "de", "tr", "hu", "rtlita", "btyita", "plnita", "rtleng", "btyeng", "plneng", 
	"rtlfra", "btyfra", "plnfra", "rtlspa", "btyspa", "plnspa", "rtldeu", "btydeu", "plndeu", "sq", 
	"hr", "sl", "sr-Latn", "cs", "zh-Hans", "ko", "ka", "ja", "sa", "fa", "id", "hi", "bn", "sr-Latn-ME", 
	"bs-Latn", "rtlscc-Latn", "btyscc-Latn", "plnscc-Latn", "rtlscc-Latn-ME", "btyscc-Latn-ME", 
	"plnscc-Latn-ME", "rtlbos-Latn", "btybos-Latn", "plnbos-Latn", "rtlzh-Hans", "btyzh-Hans", "plnzh-Hans",
	"rtlsl", "btysl", "plnsl", "enlgs", "rtlenlgs", "btyenlgs", "plnenlgs", "si-KO", "ky-KG", "hi-IN", "pa-IN"};

			/// <summary>
			/// La stringa passata come parametro verifica se corrisponde ad una delle siglie a due caratteri
			/// della lingua
			/// </summary>
			/// <param name="linguaSiglaDueCaratteri">stringa da confrontare, si fa il confronto tipo ignorecase</param>
			/// <returns>True se la stringa corrisponde ad una delle siglie a due caratteri</returns>
			public static bool Is( string linguaSiglaDueCaratteri )
			{
				return ToLingua(linguaSiglaDueCaratteri).HasValue;
			}

			/// <summary>
			///  La stringa passata come parametro verifica se corrisponde alla sigla a due caratteri
			///  della lingua
			/// </summary>
			/// <param name="linguaSiglaDueCaratteri">stringa da confrontare, si fa il confronto tipo ignorecase</param>
			/// <param name="tipoAttributo">indica il tipo di lingua</param>
			/// <returns>True se la stringa corrisponde alla siglia a due caratteri statuaria</returns>
			public static bool Is( string linguaSiglaDueCaratteri, Lingua tipoAttributo )
			{
				return
					string.Equals( linguaSiglaDueCaratteri, linguaSigla2Char[(int)tipoAttributo - 1],
						StringComparison.OrdinalIgnoreCase );

			}

            /// <summary>
            ///Restituisce tutte le sigle di lingue supportate da SmartLib
            /// </summary>
            /// <returns>Array con le sigle delle lingue supportate</returns>
			static public string[] SigleDueCaratteri()
			{ return linguaSigla2Char; }


            /// <summary>
            ///Restituisce tutti i tipo di lingue supportate da SmartLib
            /// </summary>
            /// <returns>Array con i tipi delle lingue supportate</returns>
			public static Lingua[] Values()
			{
				Lingua[] valori = new Lingua[linguaSigla2Char.Length];

				// esiste corrispondenza tra i nomi delle lingue e il valore numerico assegnato
				// nella definizione dell'enum
				for ( int c = 0; c < linguaSigla2Char.Length; c++ )
					valori[c] = (Lingua)( c + 1 );

				return valori;
			}

            /// <summary>
            /// Converte la sigla a due caratteri della lingua passata in tipo Lingua
            /// </summary>
            /// <param name="linguaSiglaDueCaratteri">sigla della lingua</param>
            /// <returns>ritorna un Lingua se la stringa corrispnde ad una delle sigle delle lingue supportate
            /// altrimenti null</returns>
            static public Lingua? ToLingua( string linguaSiglaDueCaratteri )
            { return ToLingua(linguaSiglaDueCaratteri, StringComparison.OrdinalIgnoreCase); }

            static public Lingua? ToLingua( string linguaSiglaDueCaratteri, StringComparison stringComparison )
			{

				// +1 serve per escludere il campo 0 che non appartiene all'enumerazione
				for ( int c = 0; c < linguaSigla2Char.Length; c++ )
					if ( string.Compare( linguaSiglaDueCaratteri, linguaSigla2Char[c], stringComparison ) == 0 )
						return (Lingua)( c + 1 );

				return null;
			}

			#endregion

			#region Metodi Estensione

			/// <summary>
			///  Restituisce la cultura di una lingua
			/// </summary>
			public static CultureInfo GetCultura( this Lingua enumeration )
			{
				switch ( enumeration )
				{
					case Lingua.FRANCESE:
					case Lingua.RETAILFRANCESE:
					case Lingua.BEAUTYFRANCESE:
					case Lingua.PLANFRANCESE:
						return new CultureInfo( "fr-FR" );
					case Lingua.INGLESE:
					case Lingua.RETAILINGLESE:
					case Lingua.BEAUTYINGLESE:
					case Lingua.PLANINGLESE:
						return new CultureInfo( "en-US" );
					case Lingua.SPAGNOLO:
					case Lingua.RETAILSPAGNOLO:
					case Lingua.BEAUTYSPAGNOLO:
					case Lingua.PLANSPAGNOLO:
						return new CultureInfo( "es-ES" );
					case Lingua.TEDESCO:
					case Lingua.RETAILTEDESCO:
					case Lingua.BEAUTYTEDESCO:
					case Lingua.PLANTEDESCO:
						return new CultureInfo( "de-DE" );
					case Lingua.SERBO:
					case Lingua.MONTENEGRO:
					case Lingua.RETAILSERBO:
					case Lingua.BEAUTYSERBO:
					case Lingua.PLANSERBO:
					case Lingua.RETAILMONTENEGRO:
					case Lingua.BEAUTYMONTENEGRO:
					case Lingua.PLANMONTENEGRO:
						return new CultureInfo( "sr-Latn-CS" );
					case Lingua.BOSNIACO:
					case Lingua.RETAILBOSNIACO:
					case Lingua.BEAUTYBOSNIACO:
					case Lingua.PLANBOSNIACO:
						return new CultureInfo( "bs-Latn-BA" );
					case Lingua.CINESE:
					case Lingua.RETAILCINESE:
					case Lingua.BEAUTYCINESE:
					case Lingua.PLANCINESE:
						return new CultureInfo( "zh-Hans" );
					case Lingua.SLOVENO:
					case Lingua.RETAILSLOVENO:
					case Lingua.BEAUTYSLOVENO:
					case Lingua.PLANSLOVENO:
						return new CultureInfo( "sl-SI" );
					default:
						return new CultureInfo( "it-IT" );
				}
			}

			/// <summary>
			///  Restituisce la sigla a due caratteri relativa ad una lingua
			/// </summary>
			public static string GetSiglaDueCaratteri( this Lingua enumeration )
			{
				if ( enumeration == Lingua.BEAUTYITALIANO || enumeration == Lingua.RETAILITALIANO || enumeration == Lingua.PLANITALIANO )
				  throw new Exception( "Non è prevista la sigla in due caratteri per il valore " + LinguaNome.GetNome( enumeration ) );
				return linguaSigla2Char[(int)enumeration - 1];
			}

			/// <summary>
			/// Restituisce la sigla a due caratteri
			/// </summary>
			public static string GetSiglaDueCaratteri( this Lingua? enumeration )
			{
				if ( enumeration == null )
					return null;
				if ( enumeration == Lingua.BEAUTYITALIANO || enumeration == Lingua.RETAILITALIANO || enumeration == Lingua.PLANITALIANO )
				  throw new Exception( "Non è prevista la sigla in due caratteri per il valore " + LinguaNome.GetNome( enumeration ) );
				return linguaSigla2Char[(int)enumeration.Value - 1]; // -1 perchè nella definizione il primo elemento non della lingua che parte da 1;
			}

			#endregion
		}

		/// <summary>
		/// Enumerazione Lingua con in inglese
		/// </summary>
		public static class LinguaNomeInglese
		{
			#region Membri di NomiLingueInglese

			private static readonly string[] linguaNomeInInglese = {
	"Arabic", "Bulgarian", "Danish", "Hebrew", "Persian", "Finnish", "French", "Greek", "English", "Icelandic",
	"Italian", "Norwegian", "Dutch", "Polish", "Portuguese", "Romanian", "Russian", "Spanish", "Swedish", "German", "Turkish",
	"Hungarian", "RetailIta", "BeautyIta", "PlanIta", "RetailEng", "BeautyEng", "PlanEng", "RetailFra", "BeautyFra", "PlanFra",
	"RetailSpa", "BeautySpa", "PlanSpa", "RetailDeu", "BeautyDeu", "PlanDeu", "Albanian", "Croatian", "Slovenian", "Serbian", "Czech", "Chinese",
	"Korean", "Georgian", "Japanese", "Sanskrit", "Persian", "Indonesian", "Hindi", "Bengali", "Montenegrin", "Bosnian",
	"RetailScc-Latn", "BeautyScc-Latn", "PlanScc-Latn", "RetailScc-Latn-ME", "BeautyScc-Latn-ME", "PlanScc-Latn-ME", "RetailBos-Latn",
	"BeautyBos-Latn", "PlanBos-Latn", "RetailChi", "BeautyChi", "PlanChi", "RetailSlv", "BeautySlv", "PlanSlv", "EnglishLogisoft", "RetailEnglgs",
	"BeautyEnglgs", "PlanEnglgs", "Sinaitic", "Kyrgyz", "Hindi (India)", "Punjabi"};

			/// <summary>
			/// La stringa passata come parametro verifica se corrisponde a uno dei nomi inglesi
			/// </summary>
			/// <param name="linguaInInglese">stringa da comfrontare, si fa il confronto tipo ignorecase</param>
			/// <returns>True se la stringa corrisponde ad uno dei nomi inglesi</returns>
			public static bool Is( string linguaInInglese )
			{
				return ToLingua(linguaInInglese).HasValue;
			}

			/// <summary>
			///  La stringa passata come parametro verifica se corrisponde al nome inglese
			///  statuario della lingua
			/// </summary>
			/// <param name="linguaInInglese">stringa da comfrontare, si fa il confronto tipo ignorecase</param>
			/// <param name="tipoAttributo">indica il tipo di lingua</param>
			/// <returns>True se la stringa corrisponde al nome statuario</returns>
			public static bool Is( string linguaInInglese, Lingua tipoAttributo )
			{
				return
					string.Equals( linguaInInglese, linguaNomeInInglese[(int)tipoAttributo - 1],
						StringComparison.OrdinalIgnoreCase );
			}

            /// <summary>
            ///Restituisce tutti i nomi delle lingue supportate da SmartLib
            /// </summary>
            /// <returns>Array con i nomi inglese delle lingue supportate</returns>
			static public string[] Nomi()
			{
				return linguaNomeInInglese;
			}

            /// <summary>
            /// Converte una stringa nell'enumerazione Lingua
            /// </summary>
            /// <param name="linguaInInglese">stringa da convertire che indica una lingua in inglese</param>
            /// <returns>ritorna un tipo Lingua se la stringa corrisonde ad una delle stringhe
            /// delle enumerazioni, null altrimenti</returns>
            static public Lingua? ToLingua( string linguaInInglese )
            { return ToLingua( linguaInInglese, StringComparison.OrdinalIgnoreCase ); }

            static public Lingua? ToLingua( string linguaInInglese, StringComparison stringComparison )
			{
				// i valori delle enumerazioni di LinguaNome partono da uno
				for ( int c = 0; c < linguaNomeInInglese.Length; c++ )
					if ( string.Compare( linguaInInglese, linguaNomeInInglese[c], stringComparison ) == 0 )
						return (Lingua)( c + 1 );

				return null;
			}

			#endregion

			#region Metodi Estensione

			/// <summary>
			///  Restituisce il nome della lingua
			/// </summary>
			public static string GetNomeInInglese( this Lingua enumeration )
			{
				return linguaNomeInInglese[(int)enumeration - 1];
			}

			public static string GetNomeInInglese( this Lingua? enumeration )
			{
				if ( enumeration == null )
					return null;
				return linguaNomeInInglese[(int)enumeration.Value - 1];
			}

			#endregion
		}

		/// <summary>
		/// Enumerazione Nome versione DataBase come Represent Name (nome usato in alcune risorse)
		/// </summary>
		public static class VersioneDBNome
		{
			#region Membri di EnumNome<T>

			private static EnumOperazioni.Coppia[] mCoppie = {
           new EnumOperazioni.Coppia((int)VersioneDB.MySQL,            "MySQL"),
           new EnumOperazioni.Coppia((int)VersioneDB.SQLServer2000,    "SQLServer2000"),
           new EnumOperazioni.Coppia((int)VersioneDB.SQLServer2005,    "SQLServer2005"),
           new EnumOperazioni.Coppia((int)VersioneDB.SQLServer2008,    "SQLServer2008"),
				};

			/// <summary>
			///  VersioniDB in un array di stringhe
			/// </summary>
			public static String[] VersioniDB
			{
				get { return EnumOperazioni.Nomi( mCoppie ); }
			}

			public static VersioneDB[] Values
			{
				get { return EnumOperazioni.Values<VersioneDB>( mCoppie ); }
			}


			/// <summary>
			///  Restituisce il nome della versione del DB
			/// </summary>
			public static String GetNome( this VersioneDB? enumeration )
			{
				if ( enumeration == null )
					return null;

				return GetNome( (VersioneDB)enumeration );
			}

			/// <summary>
			///  Restituisce il nome della versione del DB
			/// </summary>
			public static String GetNome( this VersioneDB enumeration )
			{
				return EnumOperazioni.GetNome( (int)enumeration, mCoppie );
			}

			/// <summary>
			///  Converte una stringa contenente il nome della Versione del DB nel relativo valore
			///  dell'enumerazione
			/// </summary>
			public static VersioneDB ToEnum( string nome )
			{
				if ( string.IsNullOrEmpty( nome ) )
					throw new ArgumentNullException( "nome" );

				int? retVal = EnumOperazioni.ToEnum( nome, mCoppie );
				if ( retVal == null )
					throw new InvalidOperationException( "Nome " + nome + " non presente nell'enumerazione StileAlfanumerico." );
				return (VersioneDB)retVal;
			}

			/// <summary>
			///  La stringa deve corrispendere al nome della versione del DB passata
			/// </summary>
			public static bool Is( string nome, VersioneDB? enumeration )
			{
				if ( string.IsNullOrEmpty( nome ) )
					throw new ArgumentNullException( "nome" );

				if ( enumeration == null ) return false;

				return EnumOperazioni.Is( nome, mCoppie, (int)enumeration );
			}

			/// <summary>
			/// La stringa passata come parametro verifica se corrisponde ad una delle enumerazioni
			/// </summary>
			public static bool Is( string nome )
			{
				if ( string.IsNullOrEmpty( nome ) )
					throw new ArgumentNullException( "nome" );
				return EnumOperazioni.Is( nome, mCoppie );
			}

			/// <summary>
			/// La intero passato come parametro verifica se corrisponde ad una delle enumerazioni
			/// </summary>
			public static bool Is( int valore )
			{
				for ( int c = 0; c < Values.Length; c++ )
					if ( (int)Values[c] == valore )
						return true;
				return false;
			}

			/// <summary>
			/// La intero passato come parametro verifica se corrisponde ad una delle enumerazioni
			/// </summary>
			public static bool Is( int? valore )
			{
				if ( valore == null )
					return false;
				return Is( (int)valore );
			}
			#endregion
		}

		/// <summary>
		/// Metodi per l'enumerazione VersioneDB
		/// </summary>
		public static class DB
		{
			#region Membri di DB

			public static TipoDB Tipo( VersioneDB versioneDB )
			{
				switch ( versioneDB )
				{
					case VersioneDB.MySQL:
						return TipoDB.MySQL;
					case VersioneDB.SQLServer2000:
					case VersioneDB.SQLServer2005:
					case VersioneDB.SQLServer2008:
						return TipoDB.SQL;
					default:
							throw new Exception( "Tipo del db non supportato" );
				}
			}

			#endregion
		}

		/// <summary>
		/// Enumerazione Nome
		/// </summary>
		public static class KeywordRiservateNome
		{
			#region Membri di KeywordRiservateNome

			// nome, rappresentname, displayname sono il nome formale usato nelle risorse
			private static readonly string[] keywordsRiservate = {
	"InfoUtente", "InfoAzienda", "Connessione", "Contesto", "ObjectContext", "OggettoEntita", "EntitaOggetto", "EntityObject",
       "IEntita", "MetaEntita", "EntityState", "NomeTabella", "Entita", "EntitaData"};

			/// <summary>
			/// La stringa passata come parametro verifica se corrisponde ad una delle keyword Riservate
			/// </summary>
			/// <param name="value">stringa da confrontare, si fa il confronto tipo ignorecase</param>
			/// <returns>True se la stringa corrisponde ad un keyword Riservate</returns>
			public static bool Is( string value )
			{
				return ToEnum(value).HasValue;
			}

			/// <summary>
			/// La stringa passata come parametro verifica se corrisponde ad una delle keyword riservate
			/// </summary>
			/// <param name="value">stringa da confrontare, si fa il confronto tipo ignorecase</param>
			/// <param name="keyword">tipo di keyword</param>
			/// <returns>True se la stringa corrisponde ad un Keyword</returns>
			public static bool Is( string value, KeywordRiservate keyword )
			{
				return
					string.Equals( value, keywordsRiservate[(int)keyword],
						StringComparison.OrdinalIgnoreCase );

			}

            /// <summary>
            ///Restituisce tutte le parole riservate di smartlib
            /// </summary>
            /// <returns>Array con le parole riservate</returns>
			static public string[] KeywordsRiservate()
			{ return keywordsRiservate; }


            /// <summary>
            /// Restituisce l'elenco delle Keyword riservate
            /// </summary>
            /// <returns>Array con tutte le keyword riservate</returns>
			public static KeywordRiservate[] Values()
			{
				KeywordRiservate[] valori = new KeywordRiservate[keywordsRiservate.Length];

				// esiste corrispondenza tra i nomi delle keyword e il valore numerico assegnato
				// nella definizione dell'enum
				for ( int c = 0; c < keywordsRiservate.Length; c++ )
					valori[c] = (KeywordRiservate)c;

				return valori;
			}

            /// <summary>
            ///  Converte una stringa nell'enumerazione relativa
            /// </summary>
            /// <param name="value">stringa da convertire</param>
            /// <returns>ritorna un KeywordRiservate se la stringa corrispnde ad una delle keyword riservate,
            /// altrimenti null</returns>
            static public KeywordRiservate? ToEnum(string value)
            { return ToEnum(value, StringComparison.OrdinalIgnoreCase); }

            static public KeywordRiservate? ToEnum(string value, StringComparison stringComparison)
			{
				for ( int c = 0;
					c < keywordsRiservate.Length;
					c++ )
					if ( string.Compare( value, keywordsRiservate[c], stringComparison
				) == 0 )
						return (KeywordRiservate)c;

				return null;
			}

			#endregion

			#region Metodi Estensione

			public static string GetKeywordRiservata( this KeywordRiservate enumeration )
			{
				return keywordsRiservate[(int)enumeration];
			}

			public static string GetKeywordRiservata( this KeywordRiservate? enumeration )
			{
				if ( enumeration == null )
					return null;
				return keywordsRiservate[(int)enumeration];
			}

			#endregion
		}

		/// <summary>
		/// Parser CSV
		/// </summary>
		public static class CSV
		{
			#region Membri di CSV

			public const string SPACE = " ";
			public const string COMMA = ";";
			public const string DOUBLEQUOTE = "\"";
			public static string NCSVRECORD = Environment.NewLine; // può essere "\n";

			#region Classi innestate

			public enum ViolazioneRegoleCSV
			{
				NessunaViolazione = 0,
				ViolazioneSemplice,
				ViolazioneComplessa
			}

			private enum OperazioniParserCSV
			{
				Default = 0,
				CercaCOMMA,
				CercaCOMMADopoChiusuraDOUBLEQUOTE,
				SulComma
			}

			public enum RegolaViolataCSV
			{
				InizioConSpazi = 0,
				FineConSpazi,
				ContieneComma,
				ContieneDoppiApici,
				ContieneNewLine,
				DopoChiusuraDoppiApiciCarattereInatteso,
				NumeroColonneInatteso
			}

			public struct ValoriStringaDaCsv
			{
				private bool mEsportazioneCorretta;
				private List<string> mListaValori;
				private int? mIndiceInizioValoreInatteso;
				private int? mIndiceCarattereInatteso;
				private RegolaViolataCSV? mRegolaViolata;

				public bool EsportazioneCorretta
				{
					get { return mEsportazioneCorretta; }
				}

				public List<string> ListaValori
				{
					get { return mListaValori; }
				}

				public int? IndiceInizioValoreInatteso
				{
					get { return mIndiceInizioValoreInatteso; }
				}

				public int? IndiceCarattereInatteso
				{
					get { return mIndiceCarattereInatteso; }
				}

				public RegolaViolataCSV? RegolaViolata
				{
					get { return mRegolaViolata; }
				}

				public int? IndiceColonnaValoreInatteso
				{
					get
					{
						if ( mEsportazioneCorretta == false
								&& mIndiceCarattereInatteso.HasValue
								&& mIndiceInizioValoreInatteso.HasValue )
						{
							return mListaValori.Count;
						}
						return null;
					}
				}

				public ValoriStringaDaCsv( int? valoriAttesi )
				{
					mEsportazioneCorretta = true;
					mIndiceCarattereInatteso = null;
					mIndiceInizioValoreInatteso = null;
					mRegolaViolata = null;

					mListaValori = valoriAttesi != null
						? new List<string>( (int)valoriAttesi ) : new List<string>();
				}

				public void ErroreInExport( int? indiceInizio, int? indiceCarattere, RegolaViolataCSV? regolaViolata )
				{
					mEsportazioneCorretta = false;
					mIndiceInizioValoreInatteso = indiceInizio;
					mIndiceCarattereInatteso = indiceCarattere;
					mRegolaViolata = regolaViolata;
				}
			}

			#endregion

			/// <summary>
			/// esegue il controllo per decidere se un valore, prima di essere scritto in un csv, debba essere
			/// ulteriormente elaborato (violazione semplice) o se contiene doppi apici e necessiti quindi di essere
			/// rielaborato (violazione complessa)
			/// </summary>
			public static ViolazioneRegoleCSV VerificaViolazioneCSV( this string valoreStringa )
			{
				if ( String.IsNullOrEmpty( valoreStringa ) )
					return ViolazioneRegoleCSV.NessunaViolazione;

				// prima controllare i doppi apici così appena c'è una violazione complessa non controlla la semplice
				if ( valoreStringa.Contains( "\"" ) )
					return ViolazioneRegoleCSV.ViolazioneComplessa;
				if ( valoreStringa[0] == ' ' || valoreStringa[valoreStringa.Length - 1] == ' '
						|| valoreStringa.Contains( "\n" ) || valoreStringa.Contains( COMMA ) )
					return ViolazioneRegoleCSV.ViolazioneSemplice;

				return ViolazioneRegoleCSV.NessunaViolazione;
			}

			/// <summary>
			/// trasforma un generico campo per l'export in campo CSV rispettando le regole descritte nel wikipedia
			/// http://en.wikipedia.org/wiki/Comma-separated_values
			/// </summary>
			/// <remarks>
			/// ogni record/riga termina con un accapo, a memoria come appare nei txt (#13, #10)
			/// ogni colonna/campo/valore termina con ;
			/// </remarks>
			public static string ToCSVValue( this string valoreStringa )
			{
				switch ( VerificaViolazioneCSV( valoreStringa ) )
				{
					case ViolazioneRegoleCSV.ViolazioneSemplice:
						return DOUBLEQUOTE + valoreStringa + DOUBLEQUOTE;
					case ViolazioneRegoleCSV.ViolazioneComplessa:
						return DOUBLEQUOTE + valoreStringa.Replace( DOUBLEQUOTE, DOUBLEQUOTE + DOUBLEQUOTE ) + DOUBLEQUOTE;
					default: break; // pedante
				}
				return valoreStringa;
			}

			/// <summary>
			/// trasforma un campo CSV in un campo per l'export
			/// </summary>
			public static string FromCSVValue( this string valoreCSV )
			{
				if ( String.IsNullOrEmpty( valoreCSV ) )
					return null;

				if ( valoreCSV[0] == '\"' )
					return valoreCSV.Substring( 1, valoreCSV.Length - 2 ).Replace( DOUBLEQUOTE + DOUBLEQUOTE, "\"" );

				return valoreCSV;
			}

			/// <summary>
			/// trasforma una riga in formato CSV in un elenco di valori di stringa che rappresentano la stessa
			/// riga in formato non CSV
			/// </summary>
			public static ValoriStringaDaCsv FromCSVLineToValue( this string lineaInFormatoCSV )
			{
				return FromCSVLineToValue( lineaInFormatoCSV, null );
			}

			/// <summary>
			/// trasforma una riga in formato CSV in un elenco di valori di stringa che rappresentano la stessa
			/// riga in formato non CSV
			/// </summary>
			public static ValoriStringaDaCsv FromCSVLineToValue( this string lineaInFormatoCSV, int? colonneattese )
			{
				ValoriStringaDaCsv retVal = new ValoriStringaDaCsv( colonneattese );

				int inizioValore = 0;
				int finale = lineaInFormatoCSV.Length - 1;

				OperazioniParserCSV operazioneDaEseguire = OperazioniParserCSV.Default;

				for ( int c = 0; c < lineaInFormatoCSV.Length; c++ )
				{
					switch ( operazioneDaEseguire )
					{
						case OperazioniParserCSV.CercaCOMMA:
							if ( lineaInFormatoCSV[c] == ';' )
							{
								if ( c > 1 && lineaInFormatoCSV[c - 1] == ' ' )
								{
									retVal.ErroreInExport( inizioValore, c - 1, RegolaViolataCSV.FineConSpazi );
									return retVal;
								}
								retVal.ListaValori.Add( lineaInFormatoCSV.Substring( inizioValore, c - inizioValore ) );
								operazioneDaEseguire = OperazioniParserCSV.SulComma;
								c--;
							}
							else if ( lineaInFormatoCSV[c] == '\"' )
							{
								retVal.ErroreInExport( inizioValore, c, RegolaViolataCSV.ContieneDoppiApici );
								return retVal;
							}
							else if ( c < finale
								&& lineaInFormatoCSV[c] == NCSVRECORD[0] && lineaInFormatoCSV[c + 1] == NCSVRECORD[1] )
							{
								retVal.ErroreInExport( inizioValore, c, RegolaViolataCSV.ContieneNewLine );
								return retVal;
							}
							else if ( c == finale )
							{
								if ( lineaInFormatoCSV[c] == ' ' )
								{
									retVal.ErroreInExport( inizioValore, c - 1, RegolaViolataCSV.FineConSpazi );
									return retVal;
								}
								retVal.ListaValori.Add( lineaInFormatoCSV.Substring( inizioValore, c - inizioValore + 1 ) );
								operazioneDaEseguire = OperazioniParserCSV.Default;
							}
							break;

						case OperazioniParserCSV.CercaCOMMADopoChiusuraDOUBLEQUOTE:
							if ( lineaInFormatoCSV[c] != '\"' )
							{ /*ok proseguire*/}
							else if ( c == finale )
							{
								retVal.ListaValori.Add( lineaInFormatoCSV.Substring( inizioValore, c - inizioValore + 1 ).FromCSVValue() );
								operazioneDaEseguire = OperazioniParserCSV.Default;
							}
							else if ( lineaInFormatoCSV[c + 1] == '\"' )
							{
								c++;
							}
							else if ( lineaInFormatoCSV[c + 1] == ';' )
							{
								retVal.ListaValori.Add( lineaInFormatoCSV.Substring( inizioValore, c - inizioValore + 1 ).FromCSVValue() );
								operazioneDaEseguire = OperazioniParserCSV.SulComma;
							}
							else if ( c == finale - 2 && lineaInFormatoCSV[c + 1] == NCSVRECORD[0] && lineaInFormatoCSV[c + 2] == NCSVRECORD[1] )
							{
								retVal.ListaValori.Add( lineaInFormatoCSV.Substring( inizioValore, c - inizioValore + 1 ).FromCSVValue() );
								c += 2;
							}
							else
							{
								retVal.ErroreInExport( inizioValore, c - 1, RegolaViolataCSV.DopoChiusuraDoppiApiciCarattereInatteso );
								return retVal;
							}
							break;

						case OperazioniParserCSV.SulComma:
							if ( c == finale )
								retVal.ListaValori.Add( (string)null );
							else if ( c == finale - 2 && lineaInFormatoCSV[c + 1] == NCSVRECORD[0] && lineaInFormatoCSV[c + 2] == NCSVRECORD[1] )
							{
								retVal.ListaValori.Add( (string)null );
								c += 2;
							}
							else
								operazioneDaEseguire = OperazioniParserCSV.Default;
							break;

						case OperazioniParserCSV.Default:
						default:
							if ( lineaInFormatoCSV[c] == ';' )
							{
								retVal.ListaValori.Add( (string)null );
								c--;
								operazioneDaEseguire = OperazioniParserCSV.SulComma;
							}
							else if ( lineaInFormatoCSV[c] == ' ' )
							{
								retVal.ErroreInExport( c, c, RegolaViolataCSV.InizioConSpazi );
								return retVal;
							}
							else if ( lineaInFormatoCSV[c] == '\"' )
							{
								operazioneDaEseguire = OperazioniParserCSV.CercaCOMMADopoChiusuraDOUBLEQUOTE;
								inizioValore = c;
							}
							else if ( c < finale - 1
								&& lineaInFormatoCSV[c] == NCSVRECORD[0] && lineaInFormatoCSV[c + 1] == NCSVRECORD[1] )
							{
								retVal.ErroreInExport( c, c, RegolaViolataCSV.ContieneNewLine );
								return retVal;
							}
							else
							{
								operazioneDaEseguire = OperazioniParserCSV.CercaCOMMA;
								inizioValore = c;
								if ( c == finale ) retVal.ListaValori.Add( lineaInFormatoCSV.Substring( c, 1 ) );
							}
							break;
					}
				}

				if ( colonneattese != null )
				{
					if ( (int)colonneattese < retVal.ListaValori.Count )
						retVal.ErroreInExport( null, null, RegolaViolataCSV.ContieneComma );
					else if ( (int)colonneattese > retVal.ListaValori.Count )
						retVal.ErroreInExport( null, null, RegolaViolataCSV.NumeroColonneInatteso );
				}

				return retVal;
			}

			#endregion
		}

		public static class DataTableExtension
		{
			public static string ToCSV( this DataTable datatable )
			{
				StringBuilder sb = new StringBuilder();

				if ( datatable.Columns.Count > 0 )
					sb.Append( datatable.Columns[0].ColumnName.ToCSVValue() );

				for ( int c = 1; c < datatable.Columns.Count; c++ )
				{
					sb.Append( CSV.COMMA );
					sb.Append( datatable.Columns[c].ColumnName.ToCSVValue() );
				}
				sb.AppendLine();

				for ( int i = 0; i < datatable.Rows.Count; i++ )
				{
					if ( datatable.Columns.Count > 0 )
						sb.Append( datatable.Rows[i][0].ToString().ToCSVValue() );

					for ( int c = 1; c < datatable.Columns.Count; c++ )
					{
						sb.Append( CSV.COMMA );
						sb.Append( datatable.Rows[i][c].ToString().ToCSVValue() );
					}
					sb.AppendLine();
				}

				return sb.ToString();
			}
		}


		/// <summary>
		/// Metodi di estensione per DirectoryInfo
		/// </summary>
		public static class DirectoryInfoExtension
		{
			#region Membri di DirectoryInfoExtension
			/* per il momento non essendo importanti, si assumono buone le informazioni sul
			 * percorso del file non si effettua nessun controllo
			*/
			public static FileInfo CalcolaFileInfo( this DirectoryInfo directoryPartenza, string percorsoFile )
			{
				if ( directoryPartenza == null )
					throw new ArgumentNullException( "directoryPartenza" );

				if ( string.IsNullOrEmpty( percorsoFile ) )
					throw new ArgumentNullException( "percorsoRelativo" );


				return new FileInfo( PathExtension.CalcolaFullName( directoryPartenza.FullName, percorsoFile ) );
			}

			public static DirectoryInfo CalcolaDirectoryInfo( this DirectoryInfo directoryPartenza, string percorsoRelativoDirectory )
			{
				if ( directoryPartenza == null )
					throw new ArgumentNullException( "directoryPartenza" );

				return new DirectoryInfo( PathExtension.CalcolaFullName( directoryPartenza.FullName, percorsoRelativoDirectory ) );
			}

			/// <summary>
			/// Esegue il "diff" tra le due directories, cioè sottrae la parte comune di percorso tra le due,
			/// il valore restituito può essere considerato il percorso relativo della seconda rispetto alla
			/// prima e viceversa
			/// </summary>
			/// <remarks>
			/// i percorsi devono essere validi
			/// </remarks>
			/// <returns>null se i percorsi delle directory hanno la stessa lunghezza</returns>
			public static string DirectoryDiff( this DirectoryInfo directory1, DirectoryInfo directory2 )
			{
				if ( directory1 == null )
					throw new ArgumentNullException( "directory1" );

				if ( directory2 == null )
					throw new ArgumentNullException( "directory2" );

				if ( directory1.FullName.Length > directory2.FullName.Length )
				{
					return directory1.FullName.Substring( directory2.FullName.Length + 1 );
				}
				else if ( directory2.FullName.Length > directory1.FullName.Length )
				{
					return directory2.FullName.Substring( directory1.FullName.Length + 1 );
				}
				return null;
			}

			/// <summary>
			/// Esegue il "diff" tra la directory e la directory del file, calcolando la parte comune di percosrso,
			/// il valore restituito può essere considerato il percorso relativo del file rispetto alla directory
			/// </summary>
			/// <returns>null se il percorso della directory e quello della directory del file hanno la stessa
			/// lunghezza</returns>
			public static string DirectoryDiff( this DirectoryInfo directory, FileInfo file )
			{
				if ( directory == null )
					throw new ArgumentNullException( "directory" );

				if ( file == null )
					throw new ArgumentNullException( "file" );

				return DirectoryDiff( directory, file.Directory );
			}

			/// <summary>
			/// Effettua la copia di un gruppo di file da una directory a un'altra
			/// </summary>
			public static void Copy( this DirectoryInfo directoryPartenza, DirectoryInfo directoryDestinazione, bool sovrascrivi, bool ricorsiva )
			{
				PathExtension.Copia( directoryPartenza.FullName, directoryDestinazione.FullName, sovrascrivi, ricorsiva );
			}
			#endregion
		}

		/// <summary>
		///  Attributo per TipoNomeEnumerazione
		/// </summary>
		[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
		public class EnumNome : Attribute
		{
			private string mNome;

			public EnumNome( string valoreNomeEnumerazione )
			{
				mNome = valoreNomeEnumerazione;
			}
		}

		/// <summary>
		///  Attributo per TipoNomeEnumerazione di tipi alternativi da usare
		///  per esport nomi delle tabelle
		/// </summary>
		[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
		public class EnumNomeAlternativo : Attribute
		{
			private string mNome;
			private string mValore;

			public EnumNomeAlternativo( string nomeAlternativo, string valorePerNomeAlternativo )
			{
				mNome = nomeAlternativo;
				mValore = valorePerNomeAlternativo;
			}
		}
}
