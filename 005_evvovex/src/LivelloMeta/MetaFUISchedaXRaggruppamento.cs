using System;

namespace evvovex.LivelloMeta
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public class MetaFUISchedaXRaggruppamento : MetaAbstractAttributo
    {
        #region Private field

        private MetaFUIRaggruppamento mMetaRaggruppamento;

        private MetaFUIScheda mMetaScheda;

		private MetaFUIDipendenza[] dipendenzaField;

        private string schedaField;

        private string nomeInFinestraField;

        private string idTitoloField;

        private string pathMultiEntitaField;

        private int ordineField;

        private bool isRidefinitoField;

        #endregion

        #region public Static Metodi

		public static bool Is(object meta)
		{
			if(meta == null)
				throw new ArgumentNullException("meta");
			return meta is MetaFUISchedaXRaggruppamento;
		}

        public static MetaFUISchedaXRaggruppamento CreateMetaRaggruppamentoScheda(string nomeInFinestra, string nomeScheda, int ordine)
        {
            if (String.IsNullOrEmpty(nomeInFinestra))
                throw new ArgumentNullException("Il Nome In Finestra dello SchedaXRaggruppamento non può essere nullo.");

            if (String.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("Il Nome dell Scheda dello SchedaXRaggruppamento non può essere nullo.");

            return new MetaFUISchedaXRaggruppamento { 
				scheda = nomeScheda, 
				nomeInFinestra = nomeInFinestra, 
				ordine = ordine,
				pathMultiEntita = String.Empty };
        }

        #endregion

        #region public Proprietà

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public MetaFUIRaggruppamento Raggruppamento
        {
            get
            {
                return mMetaRaggruppamento;
            }
            set
            {
                mMetaRaggruppamento = value;
            }
        }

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

        #endregion

        #region public AbstractMeta

		public override string Nome
        {
            get
            {
                return nomeInFinestra;
            }
        }

        #endregion

		public MetaFUISchedaXRaggruppamento()
		{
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
		public string scheda {
			get {
				return this.schedaField;
			}
			set {
				this.schedaField = value;
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nomeInFinestra {
			get {
				return this.nomeInFinestraField;
			}
			set {
				this.nomeInFinestraField = value;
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
		public string pathMultiEntita {
			get {
				return this.pathMultiEntitaField;
			}
			set {
				this.pathMultiEntitaField = value;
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
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isRidefinito {
			get {
				return this.isRidefinitoField;
			}
			set {
				this.isRidefinitoField = value;
			}
		}
    }
}
