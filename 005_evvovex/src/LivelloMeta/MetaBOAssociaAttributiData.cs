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
    public class MetaBOAssociaAttributiData
    {

        private string nomeEntitaDataField;

        private string nomeAttributoDataField;

        private string nomeAttributoTipoNativoField;

        public static MetaBOAssociaAttributiData GetMappingBO(string nomeEntitaData, string nomeAttributoData, string nomeAttributoTipoNativo)
        {
            MetaBOAssociaAttributiData newAssociaAttributi = new MetaBOAssociaAttributiData();

            newAssociaAttributi.nomeEntitaData = nomeEntitaData;
            newAssociaAttributi.nomeAttributoData = nomeAttributoData;
            newAssociaAttributi.nomeAttributoTipoNativo = nomeAttributoTipoNativo;

            return newAssociaAttributi;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaData
        {
            get
            {
                return this.nomeEntitaDataField;
            }
            set
            {
                this.nomeEntitaDataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeAttributoData
        {
            get
            {
                return this.nomeAttributoDataField;
            }
            set
            {
                this.nomeAttributoDataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeAttributoTipoNativo
        {
            get
            {
                return this.nomeAttributoTipoNativoField;
            }
            set
            {
                this.nomeAttributoTipoNativoField = value;
            }
        }
    }
}
