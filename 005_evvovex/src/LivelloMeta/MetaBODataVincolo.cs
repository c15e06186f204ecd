namespace evvovex.LivelloMeta
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using frwbo.LivelloMeta;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fornitore.example/BOData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloText))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloConCheck))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloStringa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloConIntervallo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloIntero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloDecimal))]
    public abstract class MetaBODataVincolo
    {
        /// <summary>
        /// Ritorna il vincolo di default in base al tipoAttributo.
        /// </summary>
        /// <param name="tipoAttributo"></param>
        /// <returns></returns>
        public static object GetVincoloDefault(TipoAttributo? tipoAttributo)
        {
            if (tipoAttributo == null)
            {
                throw new ArgumentNullException("tipoAttributo");
            }
            switch (tipoAttributo)
            {
                case TipoAttributo.String:
                    {
                        return MetaBODataVincoloStringa.Create(null, CostantiVincolo.LUNGHEZZASTRINGADEFAULT, frwboLivelloMetaModalitaCheckNome.ToNome(ModalitaCheck.Pre), false);
                    }
                case TipoAttributo.Decimal:
                    return MetaBODataVincoloDecimal.Create(null, CostantiVincolo.VINCOLODECIMALNUMDECIMALIDEFAULT, CostantiVincolo.VINCOLODECIMALPRECISIONEDEFAULT, evvovexTipoArrotondamentoNome.ToNome(TipoArrotondamento.matematico), frwboLivelloMetaModalitaCheckNome.ToNome(ModalitaCheck.Pre), null, null, null, null);
                default:
                    {
                        break;
                    }
            }
            return null;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fornitore.example/BOData")]
    public class MetaBODataVincoloStringa : MetaBODataVincoloConCheck {
        
        private int lunghezzaField;

        private bool troncaField = false;

        private string valoreInizialeField;
        /// <summary>
        /// Ritorna il vincolo da impostare ai metadati.
        /// </summary>
        /// <param name="valoreIniziale"></param>
        /// <param name="lunghezza"></param>
        /// <param name="modalitaCheck"></param>
        /// <param name="tronca"></param>
        /// <returns></returns>
        public static MetaBODataVincoloStringa Create(string valoreIniziale, int lunghezza, string modalitaCheck, bool tronca)
        {
            MetaBODataVincoloStringa vincoloStringa = new MetaBODataVincoloStringa
            {
                valoreIniziale = valoreIniziale,
                lunghezza = lunghezza,
                tronca = tronca,
                modalitaCheck = modalitaCheck
            };
            return vincoloStringa;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lunghezza {
            get {
                return this.lunghezzaField;
            }
            set {
                this.lunghezzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool tronca {
            get {
                return this.troncaField;
            }
            set {
                this.troncaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fornitore.example/BOData")]
    public class MetaBODataVincoloText : MetaBODataVincolo {
        
        private int lunghezzaField;

        private bool lunghezzaFieldSpecified;

        private bool troncaField = false;

        private string valoreInizialeField;

        private string modalitaCheckField;
        /// <summary>
        /// Ritorna il vincolo da impostare ai metadati.
        /// </summary>
        /// <param name="valoreIniziale"></param>
        /// <param name="lunghezza"></param>
        /// <param name="modalitaCheck"></param>
        /// <param name="tronca"></param>
        /// <returns></returns>
        public static MetaBODataVincoloText Create(string valoreIniziale, int? lunghezza, string modalitaCheck, bool tronca)
        {
            MetaBODataVincoloText vincoloText = new MetaBODataVincoloText
            {
                lunghezzaSpecified = false,
                valoreIniziale = valoreIniziale
            };
            if (lunghezza != null && lunghezza > 0)
            {
                vincoloText.lunghezzaSpecified = true;
                vincoloText.lunghezza = lunghezza.Value;
            }
            vincoloText.tronca = tronca;
            vincoloText.modalitaCheck = modalitaCheck;
            return vincoloText;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lunghezza {
            get {
                return this.lunghezzaField;
            }
            set {
                this.lunghezzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lunghezzaSpecified {
            get {
                return this.lunghezzaFieldSpecified;
            }
            set {
                this.lunghezzaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool tronca {
            get {
                return this.troncaField;
            }
            set {
                this.troncaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modalitaCheck {
            get {
                return this.modalitaCheckField;
            }
            set {
                this.modalitaCheckField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fornitore.example/BOData")]
    public class MetaBODataVincoloIntero : MetaBODataVincoloConIntervallo {
        
        private int valoreInizialeField;

        private bool valoreInizialeFieldSpecified;

        private int valorePrimoVincoloField;

        private bool valorePrimoVincoloFieldSpecified;

        private int valoreSecondoVincoloField;

        private bool valoreSecondoVincoloFieldSpecified;
        /// <summary>
        /// Ritorna il vincolo da impostare ai metadati.
        /// </summary>
        /// <param name="valoreIniziale"></param>
        /// <param name="modalitaCheck"></param>
        /// <param name="ordinamentoPrimoVincolo"></param>
        /// <param name="valorePrimoVincolo"></param>
        /// <param name="ordinamentoSecondoVincolo"></param>
        /// <param name="valoreSecondoVincolo"></param>
        /// <returns></returns>
        public static MetaBODataVincoloIntero Create(int? valoreIniziale, string modalitaCheck, string ordinamentoPrimoVincolo, int? valorePrimoVincolo, string ordinamentoSecondoVincolo, int? valoreSecondoVincolo)
        {
            MetaBODataVincoloIntero vincoloIntero = new MetaBODataVincoloIntero
            {
                modalitaCheck = modalitaCheck,
                valoreInizialeSpecified = false,
                valorePrimoVincoloSpecified = false,
                valoreSecondoVincoloSpecified = false
            };
            if (valoreIniziale != null)
            {
                vincoloIntero.valoreInizialeSpecified = true;
                vincoloIntero.valoreIniziale = valoreIniziale.Value;
            }
            vincoloIntero.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;
            if (valorePrimoVincolo != null)
            {
                vincoloIntero.valorePrimoVincoloSpecified = true;
                vincoloIntero.valorePrimoVincolo = valorePrimoVincolo.Value;
            }
            vincoloIntero.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;
            if (valoreSecondoVincolo != null)
            {
                vincoloIntero.valoreSecondoVincoloSpecified = true;
                vincoloIntero.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }
            return vincoloIntero;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreInizialeSpecified {
            get {
                return this.valoreInizialeFieldSpecified;
            }
            set {
                this.valoreInizialeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int valorePrimoVincolo {
            get {
                return this.valorePrimoVincoloField;
            }
            set {
                this.valorePrimoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorePrimoVincoloSpecified {
            get {
                return this.valorePrimoVincoloFieldSpecified;
            }
            set {
                this.valorePrimoVincoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int valoreSecondoVincolo {
            get {
                return this.valoreSecondoVincoloField;
            }
            set {
                this.valoreSecondoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreSecondoVincoloSpecified {
            get {
                return this.valoreSecondoVincoloFieldSpecified;
            }
            set {
                this.valoreSecondoVincoloFieldSpecified = value;
            }
        }
    }
}
