using System;

namespace evvovex.LivelloMeta
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.maker.example/BO")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.maker.example/BO", IsNullable = false)]
    public class MetaBO : MetaAbstractRoot
    {
        public override TipoMetadati TipoMetadati { get { return TipoMetadati.MetaBO; } }

        private MetaBOEntita[] entitaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Entita")]
        public MetaBOEntita[] Entita
        {
            get { return this.entitaField; }
            set { this.entitaField = value; }
        }
    }
}
