using frwfui;
using System;

namespace evvovex.LivelloMeta
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaFUICampo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaFUIColonna))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public abstract class MetaFUICampoBase : MetaAbstractAttributo
    {
        private MetaFUIDipendenza[] dipendenzaField;
        private string nomeCampoField;
        private string tipoGuiField;
        private string idTitoloField;
        private string validazioneInputField;
        private string idCoordinateField;
        private int ordineField;
        private string tipoCampoField;
        private bool getFocusField;
        private bool lostFocusField;
        private string mascheraInputField;
        private bool isMultiLineaField;
        private string attributiEntitaField;
        private string notificaSelezioneField;
        private bool isSelezioneMultiplaField;
        private int tipoAncoraggioField;
        private bool tipoAncoraggioFieldSpecified;
        private string chiaviRicercaCAField;
        private string tipoEnumField;
        private int stileField;
        private bool stileFieldSpecified;
        private string immagineField;
        private string entitaCampoField;
        private string tipoDragDropField;
        private bool isSolaLetturaField;
        private bool isPasswordField;
        private bool isRidefinitoField;
        private string operazioneField;

		#region Factory

		public static MetaFUICampoBase CreateCampoBase(MetaFUICampoBase metaCampo, string nomeCampo, TipoGUI2 tipoGUI, int ordine, int? stile, TipoCampo tipoCampo,
			string entitaGestita, string attributoCampo, string tipoValidazione, string notificaSelezione, string idTitolo, string idCoordinate)
		{
			if(String.IsNullOrEmpty(nomeCampo))
				throw new ArgumentNullException("Il Nome del Campo non può essere nullo.");

			if(String.IsNullOrEmpty(idTitolo))
				throw new ArgumentNullException("L'ID Titolo del Campo non può essere nullo.");

			if(String.IsNullOrEmpty(idCoordinate))
				throw new ArgumentNullException("L'ID Coordinate del Campo non può essere nullo.");

			if(String.IsNullOrEmpty(tipoValidazione))
				throw new ArgumentNullException("Il Tipo Validazione del Campo non può essere nullo.");

			if(String.IsNullOrEmpty(entitaGestita))
				entitaGestita = null;

			if(String.IsNullOrEmpty(attributoCampo))
				attributoCampo = null;

			metaCampo.nomeCampo = nomeCampo;
			metaCampo.tipoGui = evvovexLivelloMetaTipoGUI2Nome.ToNome(tipoGUI);
			metaCampo.ordine = ordine;
			metaCampo.tipoCampo = frwfui.frwfuiTipoCampoNome.ToNome(tipoCampo);
			metaCampo.idTitolo = idTitolo;
			metaCampo.idCoordinate = idCoordinate;
			metaCampo.validazioneInput = tipoValidazione;
			metaCampo.entitaCampo = entitaGestita;
			metaCampo.attributiEntita = attributoCampo;
			metaCampo.getFocus = false;
			metaCampo.isMultiLinea = false;
			metaCampo.isPassword = false;
			metaCampo.isRidefinito = false;
			metaCampo.isSelezioneMultipla = false;
			metaCampo.isSolaLettura = false;
			metaCampo.lostFocus = false;
			metaCampo.mascheraInput = String.Empty;
			// Nello standard MetaFUICampo viene impostato a null
			metaCampo.notificaSelezione = notificaSelezione;
			metaCampo.stileSpecified = false;
			if(stile.HasValue)
			{
				metaCampo.stile = stile.Value;
				metaCampo.stileSpecified = true;
			}

			// Modifiche per copliare con il nuovo standard FUI
			switch(tipoGUI)
			{
				case TipoGUI2.CONTROLLOCOMBO:
					// Con il refactor dei metodi per il caricamento del metadato viene
					// xml dei metadati viene automaticamente generato anche il tipoEnum
					metaCampo.tipoEnum = String.Empty;
					metaCampo.isSolaLettura = true;
					break;
				case TipoGUI2.CONTENITOREIMMAGINE:
					metaCampo.immagine = "Nulla";
					break;
			}
			return metaCampo;
		}

		public static void ChangeStile(MetaFUICampoBase metaCampo, int? stile)
		{
			if(stile.HasValue)
			{
				metaCampo.stileSpecified = true;
				metaCampo.stile = stile.Value;
			}
			else
			{
				metaCampo.stileSpecified = false;
				metaCampo.stile = 0;
			}
		}

		#endregion

		public MetaFUICampoBase()
		{
			this.getFocusField = false;
			this.lostFocusField = false;
			this.isMultiLineaField = false;
			this.isSelezioneMultiplaField = false;
			this.isSolaLetturaField = false;
			this.isPasswordField = false;
			this.isRidefinitoField = false;
		}


        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Dipendenza")]
		public MetaFUIDipendenza[] Dipendenza {
			get {
				return this.dipendenzaField;
			}
			set {
				this.dipendenzaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nomeCampo {
			get {
				return this.nomeCampoField;
			}
			set {
				this.nomeCampoField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string tipoGui {
			get {
				return this.tipoGuiField;
			}
			set {
				this.tipoGuiField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string idTitolo {
			get {
				return this.idTitoloField;
			}
			set {
				this.idTitoloField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string validazioneInput {
			get {
				return this.validazioneInputField;
			}
			set {
				this.validazioneInputField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string idCoordinate {
			get {
				return this.idCoordinateField;
			}
			set {
				this.idCoordinateField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int ordine {
			get {
				return this.ordineField;
			}
			set {
				this.ordineField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string tipoCampo {
			get {
				return this.tipoCampoField;
			}
			set {
				this.tipoCampoField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool getFocus {
			get {
				return this.getFocusField;
			}
			set {
				this.getFocusField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool lostFocus {
			get {
				return this.lostFocusField;
			}
			set {
				this.lostFocusField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string mascheraInput {
			get {
				return this.mascheraInputField;
			}
			set {
				this.mascheraInputField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isMultiLinea {
			get {
				return this.isMultiLineaField;
			}
			set {
				this.isMultiLineaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string attributiEntita {
			get {
				return this.attributiEntitaField;
			}
			set {
				this.attributiEntitaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string notificaSelezione {
			get {
				return this.notificaSelezioneField;
			}
			set {
				this.notificaSelezioneField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isSelezioneMultipla {
			get {
				return this.isSelezioneMultiplaField;
			}
			set {
				this.isSelezioneMultiplaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int tipoAncoraggio {
			get {
				return this.tipoAncoraggioField;
			}
			set {
				this.tipoAncoraggioField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tipoAncoraggioSpecified {
			get {
				return this.tipoAncoraggioFieldSpecified;
			}
			set {
				this.tipoAncoraggioFieldSpecified = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string chiaviRicercaCA {
			get {
				return this.chiaviRicercaCAField;
			}
			set {
				this.chiaviRicercaCAField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string tipoEnum {
			get {
				return this.tipoEnumField;
			}
			set {
				this.tipoEnumField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int stile {
			get {
				return this.stileField;
			}
			set {
				this.stileField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool stileSpecified {
			get {
				return this.stileFieldSpecified;
			}
			set {
				this.stileFieldSpecified = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string immagine {
			get {
				return this.immagineField;
			}
			set {
				this.immagineField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string entitaCampo {
			get {
				return this.entitaCampoField;
			}
			set {
				this.entitaCampoField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string tipoDragDrop {
			get {
				return this.tipoDragDropField;
			}
			set {
				this.tipoDragDropField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isSolaLettura {
			get {
				return this.isSolaLetturaField;
			}
			set {
				this.isSolaLetturaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isPassword {
			get {
				return this.isPasswordField;
			}
			set {
				this.isPasswordField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isRidefinito {
			get {
				return this.isRidefinitoField;
			}
			set {
				this.isRidefinitoField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string operazione {
			get {
				return this.operazioneField;
			}
			set {
				this.operazioneField = value;
			}
		}
    }
}
