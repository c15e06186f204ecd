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
    public class MetaBOVincoloIntero : MetaBOVincoloConIntervallo
    {

        private int valoreInizialeField;

        private bool valoreInizialeFieldSpecified;

        private int valorePrimoVincoloField;

        private bool valorePrimoVincoloFieldSpecified;

        private int valoreSecondoVincoloField;

        private bool valoreSecondoVincoloFieldSpecified;

        public static MetaBOVincoloIntero Create(int? valoreIniziale, string ordinamentoPrimoVincolo, int? valorePrimoVincolo, string ordinamentoSecondoVincolo, int? valoreSecondoVincolo)
        {
            MetaBOVincoloIntero newMetaBOVincoloIntero = new MetaBOVincoloIntero();

            newMetaBOVincoloIntero.valoreInizialeSpecified = false;
            newMetaBOVincoloIntero.valorePrimoVincoloSpecified = false;
            newMetaBOVincoloIntero.valoreSecondoVincoloSpecified = false;

            if (valoreIniziale != null)
            {
                newMetaBOVincoloIntero.valoreInizialeSpecified = true;
                newMetaBOVincoloIntero.valoreIniziale = valoreIniziale.Value;
            }

            newMetaBOVincoloIntero.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;

            if (valorePrimoVincolo != null)
            {
                newMetaBOVincoloIntero.valorePrimoVincoloSpecified = true;
                newMetaBOVincoloIntero.valorePrimoVincolo = valorePrimoVincolo.Value;
            }

            newMetaBOVincoloIntero.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;

            if (valoreSecondoVincolo != null)
            {
                newMetaBOVincoloIntero.valoreSecondoVincoloSpecified = true;
                newMetaBOVincoloIntero.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }

            return newMetaBOVincoloIntero;
        }


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int valoreIniziale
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
        public int valorePrimoVincolo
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
        public int valoreSecondoVincolo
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
