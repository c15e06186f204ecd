using System;
using frwfui;

namespace evvovex.LivelloMeta
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public class MetaFUICampo : MetaFUICampoBase
    {
        #region private Field

        private MetaFUIScheda mMetaScheda;

        private string mTitoloIniziale;

		private MetaFUIGrigliaXCampo grigliaXCampoField;

		private MetaFUIOperazione[] operazioneField;

		private bool isFiltroIndagineField;

        private bool isColonnaIndagineField;

        private string valoreDefaultField;

		#endregion

		#region MetaAbstractAttributo

		[System.Xml.Serialization.XmlIgnore]
		public override string Nome
		{
			get
			{
				return nomeCampo;
			}
		}

		#endregion

		#region public Static Metodi

		public static void AddMetaGrigliaXCampo(MetaFUICampo metaCampo, MetaFUIGrigliaXCampo metaGxC)
		{
			if(metaCampo == null)
				throw new ArgumentNullException("metaCampo");
			if(metaGxC == null)
				throw new ArgumentNullException("metaGxC");

			metaCampo.GrigliaXCampo = metaGxC;
			metaGxC.Campo = metaCampo;
		}

		public static bool Is(object meta)
		{
			if(meta == null)
				throw new ArgumentNullException("meta");
			return meta is MetaFUICampo;
		}

		public static bool IsCampoConGriglia(MetaFUICampo metaCampo)
		{
			if(metaCampo == null)
				throw new ArgumentNullException("metaCampo");
			return metaCampo.GrigliaXCampo != null;
		}

        /// <summary>
        /// Permette di creare un oggetto MetaFUICampo.
        /// </summary>
        /// <param name="nomeCampo">Imposta l'attributo nomeCampo.</param>
        /// <param name="tipoGUI">Imposta l'attributo tipoGui, è calcolato utilizzando l'apposito metodo GetTipoGUI(,)</param>
        /// <param name="tipoCampo">Imposta l'attributo tipoCampo</param>
        /// <param name="entitaGestita">Imposta l'attributo entitaCampo</param>
        /// <param name="attributoEntita">Imposta l'attributo attributi Entità</param>
        /// <param name="idTitolo">Imposta l'attributo idTitolo</param>
        /// <param name="idCoordinate">Imposta l'attributo idCoordinate</param>
        /// <param name="ordine">Imposta l'attributo Ordine</param>
        /// <param name="stile">Imposta l'attributo Stile</param>
        /// <param name="tipoValidazione">Imposta l'attributo tipoValidazione</param>
        /// <param name="tipoNotificaSelezione">Imposta l'attributo tipoNotifica</param>
        /// <returns>Restituisce un oggetto di tipo MetaFUICampo</returns>
        public static MetaFUICampo CreateCampo(string nomeCampo, TipoGUI2 tipoGUI, TipoCampo tipoCampo, string entitaGestita,
            string attributoEntita, string idTitolo, string idCoordinate, int ordine, int? stile, string tipoValidazione, string tipoNotificaSelezione)
        {
			MetaFUICampo metaCampo = (MetaFUICampo) MetaFUICampoBase.CreateCampoBase(new MetaFUICampo(), nomeCampo, tipoGUI, ordine, stile, tipoCampo, entitaGestita,
				attributoEntita, tipoValidazione, tipoNotificaSelezione, idTitolo, idCoordinate);
			metaCampo.isColonnaIndagine = false;
			metaCampo.isFiltroIndagine = false;
			metaCampo.Operazione = null;
			metaCampo.valoreDefault = String.Empty;
			return metaCampo;
        }

		// Nuovo metodo di supporto alla creazione del MetaTipoGUI.
		public static TipoGUI2 GetTipoGUI(TipologiaAttributoBo2 tipologia, TipoAttributo? tipo, string tipoEnumerazione)
		{
			switch(tipologia)
			{
				case TipologiaAttributoBo2.nativo:
					switch(tipo)
					{
						case TipoAttributo.String:
							if(String.IsNullOrEmpty(tipoEnumerazione))
								return TipoGUI2.ALFANUMERICO;
							else
								return TipoGUI2.CONTROLLOCOMBO;
						case TipoAttributo.Int:
							if(String.IsNullOrEmpty(tipoEnumerazione))
								return TipoGUI2.NUMERICOPIENO;
							else
								return TipoGUI2.CONTROLLOCOMBO;
						case TipoAttributo.Bool:
							return TipoGUI2.CONTROLLOCHECK;
						case TipoAttributo.Byte:
							// Attenzione: Il tipo Byte viene utilizzato per la gestione dei File e delle Immagini, e non sappiamo in funzione di cosa sia stato censito...
							return TipoGUI2.CONTROLLOFILE;
						case TipoAttributo.Datetime:
							return TipoGUI2.DATA;
						case TipoAttributo.Decimal:
							return TipoGUI2.NUMERICODECIMALE;
						default:
							break;
					}
					break;
				case TipologiaAttributoBo2.entita:
					return TipoGUI2.CONTROLLOASSOCIAZIONE;
				case TipologiaAttributoBo2.lista:
					return TipoGUI2.GRIGLIA;
			}
			throw new InvalidOperationException("La tipologia in input non può essere associata a nessun TipoGUI");
		}

		public static MetaFUICampo GetCopiaMetaCampo(MetaFUICampo metaCampo, MetaFUICampo metaCampoCopia)
		{
			if(metaCampo == null)
				throw new ArgumentNullException("metaCampo");
			if(metaCampoCopia == null)
				throw new ArgumentNullException("metaCampoCopia");

			metaCampoCopia.attributiEntita = metaCampo.attributiEntita;
			metaCampoCopia.chiaviRicercaCA = metaCampo.chiaviRicercaCA;
			metaCampoCopia.Dipendenza = metaCampo.Dipendenza;
			metaCampoCopia.entitaCampo = metaCampo.entitaCampo;
			metaCampoCopia.getFocus = metaCampo.getFocus;
			metaCampoCopia.GrigliaXCampo = metaCampo.GrigliaXCampo;
			metaCampoCopia.immagine = metaCampo.immagine;
			metaCampoCopia.isColonnaIndagine = metaCampo.isColonnaIndagine;
			metaCampoCopia.isFiltroIndagine = metaCampo.isFiltroIndagine;
			metaCampoCopia.isMultiLinea = metaCampo.isMultiLinea;
			metaCampoCopia.isPassword = metaCampo.isPassword;
			metaCampoCopia.isSelezioneMultipla = metaCampo.isSelezioneMultipla;
			metaCampoCopia.isSolaLettura = metaCampo.isSolaLettura;
			metaCampoCopia.lostFocus = metaCampo.lostFocus;
			metaCampoCopia.mascheraInput = metaCampo.mascheraInput;
			metaCampoCopia.notificaSelezione = metaCampo.notificaSelezione;
			metaCampoCopia.operazione = metaCampo.operazione;
			metaCampoCopia.Operazione = metaCampo.Operazione;
			metaCampoCopia.ordine = metaCampo.ordine;
			metaCampoCopia.Scheda = metaCampo.Scheda;
			metaCampoCopia.stile = metaCampo.stile;
			metaCampoCopia.stileSpecified = metaCampo.stileSpecified;
			metaCampoCopia.tipoAncoraggio = metaCampo.tipoAncoraggio;
			metaCampoCopia.tipoAncoraggioSpecified = metaCampo.tipoAncoraggioSpecified;
			metaCampoCopia.tipoCampo = metaCampo.tipoCampo;
			metaCampoCopia.tipoDragDrop = metaCampo.tipoDragDrop;
			metaCampoCopia.tipoEnum = metaCampo.tipoEnum;
			metaCampoCopia.tipoGui = metaCampo.tipoGui;
			metaCampoCopia.validazioneInput = metaCampo.validazioneInput;
			metaCampoCopia.valoreDefault = metaCampo.valoreDefault;

			metaCampoCopia.Operazione = null;
			metaCampoCopia.Dipendenza = null;
			return metaCampoCopia;
		}

		#endregion

        #region public Proprietà

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public MetaFUIScheda Scheda
        {
            get
            {
                return mMetaScheda;
            }
            set
            {
                mMetaScheda = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public string TitoloIniziale
        {
            get
            {
                return mTitoloIniziale;
            }
            set
            {
                mTitoloIniziale = value;
            }
        }

        #endregion

        public MetaFUICampo()
		{
			this.isFiltroIndagineField = false;
            this.isColonnaIndagineField = false;
		}

		/// <remarks/>
		public MetaFUIGrigliaXCampo GrigliaXCampo {
			get {
				return this.grigliaXCampoField;
			}
			set {
				this.grigliaXCampoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Operazione")]
		public MetaFUIOperazione[] Operazione {
			get {
				return this.operazioneField;
			}
			set {
				this.operazioneField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isFiltroIndagine {
			get {
                return this.isFiltroIndagineField;
			}
			set {
				this.isFiltroIndagineField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isColonnaIndagine {
			get {
				return this.isColonnaIndagineField;
			}
			set {
				this.isColonnaIndagineField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string valoreDefault {
			get {
				return this.valoreDefaultField;
			}
			set {
				this.valoreDefaultField = value;
			}
		}
    }
}
