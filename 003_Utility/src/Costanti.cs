/*
 * Gathers the values shared by both applications: literal names of assemblies, classes, files and
 * folders, numeric format patterns, window limits and action names held as constants, plus static
 * properties that turn resource keys into localized text through Multilingua.GetRisorsa. The
 * localized properties do no caching of their own, so each read calls GetRisorsa again with its
 * key. The three font percentage properties take a base value from CostantiFacadeGUI and multiply
 * it by MetodiComuni.GetRateScreen only when that rate is above 1.
 */
namespace Utility
{
    /// <summary> 
	/// Costanti comuni alle due Applicazioni
	/// </summary>
	public struct Costanti
	{
		/// <summary>
		/// These names are plain strings: an assembly file name and a namespace-qualified class
		/// name only resolve together if both match the real files and types exactly.
		/// </summary>
		public const string NomeAssemblyTipiGuiTouchScreen = "ControlliTouchScreen.dll"; //assembly degli elementi da aggiungere durante l'attach
		public const string NomeAssemblyDesigner = "Designer.dll"; //designer normale
        public const string NomeClasseDesigner = "Designer.SelvevikDesigner"; //classe che accetta anche oggetti touchscreen, su assembly del designer normale
        public const string NomeClasseTastieraTouch = "ControlliTouchScreen.TastieraTouch"; //tastiera, su assembly di gui touchscreen
        public const string NomeClasseControlloPlanimetrico = "ControlliTouchScreen.ControlloPlanimetrico"; //controllo planimetrico, su assembly di gui touchscreen
		
		/// <summary>
		/// .NET custom numeric format with group separators and no decimals, so 1234567 becomes
		/// "1,234,567" under a culture using commas, and 0 still shows "0".
		/// </summary>
		public const string FormatoNumericoIntero = "###,##0";
		/// <summary>
		/// Three sections split by semicolons: positive; negative; zero. The negative section is a
		/// single space, so any negative number is shown as " ", while zero shows "0" and positives
		/// look as with FormatoNumericoIntero.
		/// </summary>
		public const string FormatoNumericoPieno = "###,##0; ;0";
		
		public const string NomeAssembly = "Applicazione.exe";
		public const string NomeFileImpostazionePannelli = "ImpDefPannelli.xml";
		public const string NomeIcona = "icona.ico";

        public const string EstensioneFileDiCache = ".fls";
        public const string NomeDirectoryCache = "ClientCache";
		
		public const int MaxLarghezzaFinestra = 800;
		public const int MaxAltezzaFinestra = 600;

		public const string PathIconeElementiPlanimetrici = "RisorsePlanimetrico";


		//Azioni
		public const string NomeIntAzioniScheda = "AZIONI SCHEDA";
		/// <summary>
		/// The static and dynamic action names differ only by the trailing word, so they stay
		/// distinct keys where action names are compared.
		/// </summary>
		public const string NomeIntAzioniSchedaDin = "AZIONI SCHEDA DINAMICHE";
		public const string NomeEliminaDragDropStart = "EliminaDragDropStart";
		public const string NomeDragDropStop = "DragDropStop";

        /// <summary>
        /// Returns GetRisorsa's result for the key on each read, so the text depends on what
        /// Multilingua returns at that moment.
        /// </summary>
        public static string ExcEsecuzioneOperazione
        {
            get { return Multilingua.GetRisorsa("ErrEsecuzioneOperazione"); }
        }
        
        /// <summary>
        /// Restituisce il titolo del navigatore.
        /// </summary>
		public static string TitoloNavigatore
		{
			// The resource key here is the constant NavNomeRichiedenteClient, so changing that
			// constant also changes which resource this title reads.
			get { return Multilingua.GetRisorsa(Costanti.NavNomeRichiedenteClient); }
		}
        
        /// <summary>
        /// Restituisce il titolo del contesto.
        /// </summary>
        public static string TitoloContesto
		{
			get { return Multilingua.GetRisorsa("Contesto"); }
		}

		// Eccezioni
		public static string ExcConnessioneServer
		{
			// The Exc properties return only localized message text; building and throwing an
			// exception with that text is left to the caller.
			get { return Multilingua.GetRisorsa("ErrConnessioneServer"); }
		}
        
        public static string ExcSrvClientNonConnesso
		{
			get { return Multilingua.GetRisorsa("ErrSrvClientNonConnesso"); }
		}
        
        public static string ExcSrvErroreClientExit
		{
			get { return Multilingua.GetRisorsa("ErrNelClientExit"); }
		}
        
        public static string ExcSrvErroreClient
		{
			get { return Multilingua.GetRisorsa("ErrNelClient"); 	}
		}
        
        public static string ExcSrvErroreServerExit
		{
			get { return Multilingua.GetRisorsa("ErrServerExit"); 	}
		}
        
        public static string ExcSrvErroreServer
		{
			get { return Multilingua.GetRisorsa("ErrServer"); }
		}
        
        public static string ExcSrvErroreSicurezza
		{
			get { return Multilingua.GetRisorsa("MsgVerificatoErroreSicurezza");	}
		}
        
        public static string ExcNonGestita
		{
			get { return Multilingua.GetRisorsa("ErroreNonGestito"); }
		}
        
        public static string ExcStilePannello
		{
			get { return Multilingua.GetRisorsa("ErrStilePannelloNonCorretto");	}
		}
        
        public static string ExcServerNonRisponde
		{
			get { return Multilingua.GetRisorsa("ErrServerNonRisponde"); }
		}
        
        public static string ExcTipoRisposta
		{
			get { return Multilingua.GetRisorsa("ErrTipoRispostaNonValidoONonSupportato");	}
		}

        // caricamento menu
		public static string ExcCaricamentoMenuItem
		{
			get { return Multilingua.GetRisorsa("ErroreCaricamentoElementiMenu"); 	}
		}
        
        /// <summary>
        /// The DettExc properties hold detail text for duplicate order values, read alongside the
        /// matching Exc message about loading menu items.
        /// </summary>
        public static string DettExcOrdineMenuItemDuplicato
		{
			get { return	Multilingua.GetRisorsa("ErrOrdineMenuItemDuplicato");	}
		}

        // caricamento barra degli strumenti
		public static string ExcCaricamentoBarraStrumentiItem
		{
			get { return Multilingua.GetRisorsa("ErroreCaricamentoElementiBarraStrumenti");	}
		}
        
        public static string DettExcOrdineItemBarraStrumentiDuplicato
		{
			get { return	Multilingua.GetRisorsa("ErrOrdineItemBarraStrumentiDuplicato");	}
		}

        // raggruppamenti
		public static string ExcCreazioneRaggruppamenti
		{
			get { return Multilingua.GetRisorsa("ErroreCreazioneRaggruppamenti"); }
		}
        
        public static string DettExcOrdineRaggruppamentiDuplicato
		{
			get { return	Multilingua.GetRisorsa("ErrOrdineRaggruppamento");	}
		}

        // TestoSospensione
		public static string TestoSospensione
		{
			get { return	Multilingua.GetRisorsa("TestoSospensione");	}
		}

        // PercentualeFont
		public static float PercentualeFontNormale
		{
			get 
            {
				// The screen rate is read on every access, so the result follows the current value
				// returned by GetRateScreen.
				float rateScreen = MetodiComuni.GetRateScreen();
				// Scaling only enlarges: with a rate of 1.5 and a base of p the result is 1.5p,
				// while a rate of 1 or less returns p unchanged.
				if(rateScreen > 1) 
					return ComFacadeGUI.FacadeComune.CostantiFacadeGUI.percentualeFontNormale *rateScreen;

				return ComFacadeGUI.FacadeComune.CostantiFacadeGUI.percentualeFontNormale;
			}
		
		}
		
		public static float PercentualeFontMedio
		{
			get 
			{
				float rateScreen = MetodiComuni.GetRateScreen();
				// Same rule as the normal font: a rate above 1 multiplies the base, any other rate
				// leaves it as is.
				if(rateScreen > 1) 
					return ComFacadeGUI.FacadeComune.CostantiFacadeGUI.percentualeFontMedio * rateScreen;
				return ComFacadeGUI.FacadeComune.CostantiFacadeGUI.percentualeFontMedio;
			}
		}
        
        public static float PercentualeFontTouchScreen
		{
			get 
			{
				float rateScreen = MetodiComuni.GetRateScreen();
				// The touch screen percentage follows the same rule, so all three sizes keep their
				// ratio to each other when scaled.
				if(rateScreen > 1) 
					return ComFacadeGUI.FacadeComune.CostantiFacadeGUI.percentualeFontTouchScreen * rateScreen;
				return ComFacadeGUI.FacadeComune.CostantiFacadeGUI.percentualeFontTouchScreen;
			}		
		}

        // titoli caselle
        public static string TitoloCasellaAzioni
		{
			// The TitoloCasella titles are looked up on each read from resource keys that differ
			// from the property names, such as AzioniDocumento for the actions box.
			get { return Multilingua.GetRisorsa("AzioniDocumento"); 	}
		}
        
        public static string TitoloCasellaAzioniSpecifiche
		{
			get { return Multilingua.GetRisorsa("AzioniSpecifiche");	}
		}
        
        public static string TitoloCasellaAssociazioni
		{
			get { return Multilingua.GetRisorsa("Associazioni"); 	}
		}
        
        public static string TitoloCasellaAzioniContestuali
		{
			get { return Multilingua.GetRisorsa("AzioniContestuali"); }
		}
        
        public static string TitoloCasellaAzioniScheda
		{
			get { return Multilingua.GetRisorsa("AzioniDocumentoCorrente"); }
		}
        
        public static string TitoloCasellaAzioniControllo
		{
			get { return Multilingua.GetRisorsa("AzioniControlloFocus");	}
		}
        
        public static string TitoloCasellaHelp
		{
			get { return Multilingua.GetRisorsa("Aiuto");	}
		}

        // schede
		public static string ExcSchedaNuovaNuovoDistrutto
		{
			// Both this and the next property are about a record being destroyed, but they read
			// different keys, one for a new record and one for a created one.
			get { return Multilingua.GetRisorsa("ErrSchedaNuovaNuovoDistrutto"); }
		}
        
        public static string ExcSchedaCreataNuovoDistrutto
		{
			get { return Multilingua.GetRisorsa("ErrSchedaNuovoDistrutto");	}
		}
        
        public static string ExcCreazioneSchede
		{
			get { return Multilingua.GetRisorsa("ErroreCreazioneSchede");	}
		}
        
        public static string ExcCreazioneColonne
		{
			get { return Multilingua.GetRisorsa("ErroreCreazioneColonneGriglia"); }
		}
        
        public static string ExcGrafico
		{
			get { return Multilingua.GetRisorsa("ErrParametriGrafico"); }
		}
        
        public static string ExcSubtotali
		{
			get { return	Multilingua.GetRisorsa("ErroreCreazioneSubtotali");	}
		}

        // campi input
		public static string ExcFormatoData
		{
			get { return Multilingua.GetRisorsa("ErrMascheraInputData"); }
		}

        // griglia
		public static string ExcTipoColonna
		{
			get { return Multilingua.GetRisorsa("ErrTipoColonnaNonSupportato"); }
		}
        
        public static string ExcOrdineColonne
		{
			get { return Multilingua.GetRisorsa("GrigliaNoDueColonneStessoOrdine");	}
		}

        /// <summary>
        /// The NomeMi values are localized labels for grid context menu entries: copy, export,
        /// print, quick filter and group or expand commands.
        /// </summary>
        public static string NomeMiCopia
		{
			get { return Multilingua.GetRisorsa("CopiaValore"); }
		}
        public static string NomeMiEsportaInExcel
		{
			get { return Multilingua.GetRisorsa("EsportaInExcel"); }
		}
        public static string NomeMiStampa
		{
			get { return	Multilingua.GetRisorsa("Stampa");	}
		}
        public static string NomeMiFiltro
		{
			get { return Multilingua.GetRisorsa("FiltroVeloce"); }
		}
        public static string NomeMiRaggruppaLivello
		{
			get { return Multilingua.GetRisorsa("RaggruppaLivello"); }
		}
        public static string NomeMiEspandiLivello
		{
			get { return Multilingua.GetRisorsa("EspandiLivello");	}
		}
        public static string NomeMiRaggruppaTutto
		{
			get { return Multilingua.GetRisorsa("RaggruppaTutto"); }
		}
        public static string NomeMiEspandiTutto
		{
			get { return Multilingua.GetRisorsa("EspandiTutto"); }
		}

        // grafico
        public static string MsgDatiMancanti
		{
			get { return Multilingua.GetRisorsa("ImpostareDatiGrafico"); }
		}

        // lista stringhe
        public static string ExcValoreDuplicatoInLista
		{
			get { return	Multilingua.GetRisorsa("ErrValoreDuplicatoListaSF");	}
		}

		// navigatore
		public static string ExcCreazioneNodiNavigatore
		{
			get { return Multilingua.GetRisorsa("ErroreCreazioneNodiNavigatore"); 	}
		}
        
        /// <summary>
        /// Two separate details for navigator node order: one for a duplicate order, one for a node
        /// with no order given.
        /// </summary>
        public static string DettExcOrdineNodoNavigatoreDuplicato
		{
			get { return	Multilingua.GetRisorsa("ErrOrdineNodoDuplicato");	}
		}
        
        public static string DettExcOrdineNodoNonSpecificato
		{
			get { return	Multilingua.GetRisorsa("ErrOrdineNodoNonSpecificato");	}
		}

		/// <summary>
		/// A const, not a localized property, because it is itself the resource key used by
		/// TitoloNavigatore.
		/// </summary>
		public const string NavNomeRichiedenteClient = "Navigatore";

		// titoli caselle
		public static string NavTitoloCasellaAzioni
		{
			get { return Multilingua.GetRisorsa("Azioni"); 	}
		}
        
        public static string NavTitoloCasellaAzioniNodo
		{
			get { return Multilingua.GetRisorsa("AzioniNodo"); 	}
		}
		
		/// <summary>
		/// Declared static rather than const, so it can be reassigned at run time and any change is
		/// seen by every later reader; with the default pattern 1234.5 becomes "1,234.50" under a
		/// culture using commas.
		/// </summary>
		public static string FormatoNumericoDecimale = "###,##0.00";
		public const string NomeStileSoglia = "Soglia";

		/// <summary>
		/// Composite format for string.Format that needs two arguments, {0} the column and {1} the
		/// repeated bind name; the \r\n puts the detail on a second line.
		/// </summary>
		public const string ExcNomeColonna = "GrigliaFlex.CreaColonne:\r\nColonna '{0}': esiste già una colonna con la proprietà 'NomeColonnaBind' = \"{1}\"";

		/// <summary>
		/// Fixed Italian text with no placeholders and no lookup through Multilingua, so it does
		/// not change with the language.
		/// </summary>
		public const string ExcColonnaCA = "Non è possibile creare la colonna di tipo CA perché valoreCA è nullo.";
	}
}
