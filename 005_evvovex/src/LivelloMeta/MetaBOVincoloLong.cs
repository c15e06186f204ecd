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
    public class MetaBOVincoloLong : MetaBOVincoloConIntervallo
    {

        private long valoreInizialeField;

        private bool valoreInizialeFieldSpecified;

        private long valorePrimoVincoloField;

        private bool valorePrimoVincoloFieldSpecified;

        private long valoreSecondoVincoloField;

        private bool valoreSecondoVincoloFieldSpecified;

        public static MetaBOVincoloLong Create(long? valoreIniziale, string ordinamentoPrimoVincolo, long? valorePrimoVincolo, string ordinamentoSecondoVincolo, long? valoreSecondoVincolo)
        {
            MetaBOVincoloLong newMetaBOVincoloLong = new MetaBOVincoloLong();

            newMetaBOVincoloLong.valoreInizialeSpecified = false;
            newMetaBOVincoloLong.valorePrimoVincoloSpecified = false;
            newMetaBOVincoloLong.valoreSecondoVincoloSpecified = false;

            if (valoreIniziale != null)
            {
                newMetaBOVincoloLong.valoreInizialeSpecified = true;
                newMetaBOVincoloLong.valoreIniziale = valoreIniziale.Value;
            }

            newMetaBOVincoloLong.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;

            if (valorePrimoVincolo != null)
            {
                newMetaBOVincoloLong.valorePrimoVincoloSpecified = true;
                newMetaBOVincoloLong.valorePrimoVincolo = valorePrimoVincolo.Value;
            }

            newMetaBOVincoloLong.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;

            if (valoreSecondoVincolo != null)
            {
                newMetaBOVincoloLong.valoreSecondoVincoloSpecified = true;
                newMetaBOVincoloLong.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }

            return newMetaBOVincoloLong;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long valoreIniziale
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
        public long valorePrimoVincolo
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
        public long valoreSecondoVincolo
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
