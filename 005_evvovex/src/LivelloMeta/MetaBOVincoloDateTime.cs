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
    public class MetaBOVincoloDateTime : MetaBOVincoloConIntervallo
    {

        private System.DateTime valoreInizialeField;

        private bool valoreInizialeFieldSpecified;

        private System.DateTime valorePrimoVincoloField;

        private bool valorePrimoVincoloFieldSpecified;

        private System.DateTime valoreSecondoVincoloField;

        private bool valoreSecondoVincoloFieldSpecified;

        public static MetaBOVincoloDateTime Create(DateTime? valoreIniziale, string ordinamentoPrimoVincolo, DateTime? valorePrimoVincolo, string ordinamentoSecondoVincolo, DateTime? valoreSecondoVincolo)
        {
            MetaBOVincoloDateTime newMetaBOVincoloDateTime = new MetaBOVincoloDateTime();

            newMetaBOVincoloDateTime.valoreInizialeSpecified = false;
            newMetaBOVincoloDateTime.valorePrimoVincoloSpecified = false;
            newMetaBOVincoloDateTime.valoreSecondoVincoloSpecified = false;

            if (valoreIniziale != null)
            {
                newMetaBOVincoloDateTime.valoreInizialeSpecified = true;
                newMetaBOVincoloDateTime.valoreIniziale = valoreIniziale.Value;
            }

            newMetaBOVincoloDateTime.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;

            if (valorePrimoVincolo != null)
            {
                newMetaBOVincoloDateTime.valorePrimoVincoloSpecified = true;
                newMetaBOVincoloDateTime.valorePrimoVincolo = valorePrimoVincolo.Value;
            }

            newMetaBOVincoloDateTime.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;

            if (valoreSecondoVincolo != null)
            {
                newMetaBOVincoloDateTime.valoreSecondoVincoloSpecified = true;
                newMetaBOVincoloDateTime.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }

            return newMetaBOVincoloDateTime;
        }


        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime valoreIniziale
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime valorePrimoVincolo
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime valoreSecondoVincolo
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
    }
}
