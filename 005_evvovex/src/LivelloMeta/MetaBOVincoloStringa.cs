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
    public class MetaBOVincoloStringa : MetaBOVincoloConIntervallo
    {

        private int lunghezzaField;

        private string valoreInizialeField;

        private string valorePrimoVincoloField;

        private string valoreSecondoVincoloField;

        public static MetaBOVincoloStringa Create(string valoreIniziale, int lunghezza, string ordinamentoPrimoVincolo, string valorePrimoVincolo, string ordinamentoSecondoVincolo, string valoreSecondoVincolo)
        {
            MetaBOVincoloStringa newVincoloStringa = new MetaBOVincoloStringa();

            newVincoloStringa.valoreIniziale = valoreIniziale;
            newVincoloStringa.lunghezza = lunghezza;
            newVincoloStringa.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;
            newVincoloStringa.valorePrimoVincolo = valorePrimoVincolo;
            newVincoloStringa.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;
            newVincoloStringa.valoreSecondoVincolo = valoreSecondoVincolo;

            return newVincoloStringa;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lunghezza
        {
            get
            {
                return this.lunghezzaField;
            }
            set
            {
                this.lunghezzaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valoreIniziale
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valorePrimoVincolo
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valoreSecondoVincolo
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
    }    
}
