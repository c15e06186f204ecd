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
    public class MetaBOVincoloBoolean : MetaBOVincolo
    {

        private bool valoreInizialeField;

        public static MetaBOVincoloBoolean Create(bool valoreIniziale)
        {
            MetaBOVincoloBoolean newVincoloBoolean = new MetaBOVincoloBoolean();

            newVincoloBoolean.valoreIniziale = valoreIniziale;

            return newVincoloBoolean;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool valoreIniziale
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
    }
}
