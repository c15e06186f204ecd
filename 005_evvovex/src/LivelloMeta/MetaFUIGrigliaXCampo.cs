using System;

namespace evvovex.LivelloMeta
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public class MetaFUIGrigliaXCampo : MetaAbstractAttributo
    {
		#region private Field

		// Poiché non deve essere visibile in xml direttamente
		private MetaFUICampo mMetaCampo;

		private MetaFUIGriglia mMetaGriglia;

		#endregion

		#region Member

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public MetaFUICampo Campo
		{
			get
			{
				return mMetaCampo;
			}
			set
			{
				mMetaCampo = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public MetaFUIGriglia Griglia
		{
			get
			{
				return mMetaGriglia;
			}
			set
			{
				mMetaGriglia = value;
			}
		}

		#endregion

		#region Static

		public static bool Is(object meta)
		{
			if(meta == null)
				throw new ArgumentNullException("meta");
			return meta is MetaFUIGrigliaXCampo;
		}

        /// <summary>
		/// Restituisce l'oggetto policy di tipo MetametaFUIGrigliaXCampo in funzione del metaFUI e del nomeGriglia in input.
        /// </summary>
		/// <param name="metaScheda">Policy in cui ricercare il MetaFUICampo.</param>
        /// <param name="nomeGriglia">Nome(ID) della griglia in input</param>
		/// <returns>Restituisce l'oggetto di tipo MetaFUIGrigliaXCampo cercato</returns>
        public static MetaFUIGrigliaXCampo GetGrigliaXCampoInScheda(MetaFUIScheda metaScheda, string nomeGriglia)
        {
            if (metaScheda == null)
                throw new ArgumentNullException("metaFUI");

            if (String.IsNullOrEmpty(nomeGriglia))
                throw new ArgumentNullException("nomeGriglia");

            MetaFUIGrigliaXCampo metaGrigliaXCampo = null;

            if (metaScheda.Campo != null)
            {
				foreach (MetaFUICampo metaCampo in metaScheda.ListCampiConGriglia.Values)
                {
                    if (String.Equals(metaCampo.GrigliaXCampo.griglia, nomeGriglia, StringComparison.OrdinalIgnoreCase))
                    {
                        return metaCampo.GrigliaXCampo;
                    }
                }
            }

            return metaGrigliaXCampo;
        }

        public static MetaFUIGrigliaXCampo CreateGrigliaXCampo(string nomeCampo, string tipoValidazioneInput, string tipoNotificaSelezione)
        {
            if (String.IsNullOrEmpty(nomeCampo))
                throw new ArgumentNullException("Il Nome del Campo Griglia non può essere nullo.");

            if (String.IsNullOrEmpty(tipoValidazioneInput))
                throw new ArgumentNullException("Il Tipo di Validazione Input non può essere nullo.");

            if (String.IsNullOrEmpty(tipoNotificaSelezione))
                throw new ArgumentNullException("Il Tipo di Notifica Selezione non può essere nullo.");

			return new MetaFUIGrigliaXCampo {
				griglia = nomeCampo, 
				validazioneInput = tipoValidazioneInput, 
				isAperturaDettaglioAbilitata = true, 
				isCancellazioniAbilitate = true, 
				isInserimentiAbilitati = true, 
				isOrdinamentoClientAbilitato = true, 
				lostFocusRiga = false, 
				getFocusRiga = false, 
				notificaSelezione = tipoNotificaSelezione };
        }

		#endregion

		#region AbstractMeta

		public override string Nome
        {
            get
            {
                return griglia;
            }
        }

        #endregion

		public MetaFUIGrigliaXCampo()
		{
			this.getFocusRigaField = false;
			this.lostFocusRigaField = false;
			this.isInserimentiAbilitatiField = false;
			this.isCancellazioniAbilitateField = false;
			this.isOrdinamentoClientAbilitatoField = false;
			this.isAperturaDettaglioAbilitataField = false;
		}

        private string grigliaField;

        private string validazioneInputField;

        private string notificaSelezioneField;

        private bool getFocusRigaField;

        private bool lostFocusRigaField;

        private bool isInserimentiAbilitatiField;

        private bool isCancellazioniAbilitateField;

        private bool isOrdinamentoClientAbilitatoField;

        private bool isAperturaDettaglioAbilitataField;

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string griglia {
			get {
				return this.grigliaField;
			}
			set {
				this.grigliaField = value;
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
		public bool getFocusRiga {
			get {
				return this.getFocusRigaField;
			}
			set {
				this.getFocusRigaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool lostFocusRiga {
			get {
				return this.lostFocusRigaField;
			}
			set {
				this.lostFocusRigaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isInserimentiAbilitati {
			get {
				return this.isInserimentiAbilitatiField;
			}
			set {
				this.isInserimentiAbilitatiField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isCancellazioniAbilitate {
			get {
				return this.isCancellazioniAbilitateField;
			}
			set {
				this.isCancellazioniAbilitateField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isOrdinamentoClientAbilitato {
			get {
				return this.isOrdinamentoClientAbilitatoField;
			}
			set {
				this.isOrdinamentoClientAbilitatoField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isAperturaDettaglioAbilitata {
			get {
				return this.isAperturaDettaglioAbilitataField;
			}
			set {
				this.isAperturaDettaglioAbilitataField = value;
			}
		}
    }
}
