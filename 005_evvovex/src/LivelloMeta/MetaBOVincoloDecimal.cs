using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace evvovex.LivelloMeta
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/BO")]
    public class MetaBOVincoloDecimal : MetaBOVincoloConIntervallo
    {

        private int cifreDecimaliField;

        private decimal valoreInizialeField;

        private bool valoreInizialeFieldSpecified;

        private decimal valorePrimoVincoloField;

        private bool valorePrimoVincoloFieldSpecified;

        private decimal valoreSecondoVincoloField;

        private bool valoreSecondoVincoloFieldSpecified;

        private string tipoArrotondamentoField;

        public static MetaBOVincoloDecimal Create(decimal? valoreIniziale, int cifreDecimali, string tipoArrotondamento, string ordinamentoPrimoVincolo, decimal? valorePrimoVincolo, string ordinamentoSecondoVincolo, decimal? valoreSecondoVincolo)
        {
            MetaBOVincoloDecimal newMetaBOVincoloDecimal = new MetaBOVincoloDecimal();

            newMetaBOVincoloDecimal.tipoArrotondamento = tipoArrotondamento;
            newMetaBOVincoloDecimal.cifreDecimali = cifreDecimali;

            newMetaBOVincoloDecimal.valoreInizialeSpecified = false;
            newMetaBOVincoloDecimal.valorePrimoVincoloSpecified = false;
            newMetaBOVincoloDecimal.valoreSecondoVincoloSpecified = false;

            if (valoreIniziale != null)
            {
                newMetaBOVincoloDecimal.valoreInizialeSpecified = true;
                newMetaBOVincoloDecimal.valoreIniziale = valoreIniziale.Value;
            }

            newMetaBOVincoloDecimal.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;

            if (valorePrimoVincolo != null)
            {
                newMetaBOVincoloDecimal.valorePrimoVincoloSpecified = true;
                newMetaBOVincoloDecimal.valorePrimoVincolo = valorePrimoVincolo.Value;
            }

            if (valoreSecondoVincolo != null)
            {
                newMetaBOVincoloDecimal.valoreSecondoVincoloSpecified = true;
                newMetaBOVincoloDecimal.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }

            newMetaBOVincoloDecimal.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;

            return newMetaBOVincoloDecimal;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cifreDecimali
        {
            get
            {
                return this.cifreDecimaliField;
            }
            set
            {
                this.cifreDecimaliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valoreIniziale
        {
            get
            {
                return this.valoreInizialeField;
            }
            set
            {
                this.valoreInizialeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool valoreInizialeSpecified
        {
            get
            {
                return this.valoreInizialeFieldSpecified;
            }
            set
            {
                this.valoreInizialeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valorePrimoVincolo
        {
            get
            {
                return this.valorePrimoVincoloField;
            }
            set
            {
                this.valorePrimoVincoloField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool valorePrimoVincoloSpecified
        {
            get
            {
                return this.valorePrimoVincoloFieldSpecified;
            }
            set
            {
                this.valorePrimoVincoloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valoreSecondoVincolo
        {
            get
            {
                return this.valoreSecondoVincoloField;
            }
            set
            {
                this.valoreSecondoVincoloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool valoreSecondoVincoloSpecified
        {
            get
            {
                return this.valoreSecondoVincoloFieldSpecified;
            }
            set
            {
                this.valoreSecondoVincoloFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoArrotondamento
        {
            get
            {
                return this.tipoArrotondamentoField;
            }
            set
            {
                this.tipoArrotondamentoField = value;
            }
        }
    }
}
