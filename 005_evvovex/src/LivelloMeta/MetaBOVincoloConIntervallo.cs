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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/BO")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloIntero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloDecimal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloStringa))]
    public abstract class MetaBOVincoloConIntervallo : MetaBOVincolo
    {

        private string ordinamentoPrimoVincoloField;

        private string ordinamentoSecondoVincoloField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordinamentoPrimoVincolo
        {
            get
            {
                return this.ordinamentoPrimoVincoloField;
            }
            set
            {
                this.ordinamentoPrimoVincoloField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordinamentoSecondoVincolo
        {
            get
            {
                return this.ordinamentoSecondoVincoloField;
            }
            set
            {
                this.ordinamentoSecondoVincoloField = value;
            }
        }
    }    
}
