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
    public class MetaBOListaEntita : MetaAbstractEntita
    {

        private string nomeListaField;

        private string nomeCompletoField;

        private string nomeMetaListaEntitaField;

        private string nomeEntitaPrimariaField;

        private string tipoListaField;

        private string nomeEntitaUtilizzatriceField;

        private string nomeAttrEntUtilizzatriceField;

        private string nomeAttEntOggettoField;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public override string Nome
        {
            get 
            {
                return nomeLista;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public override string NomeCompleto
        {
            get 
            {
                return nomeCompleto;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public override string NomePadre
        {
            get 
            {
                return string.Empty;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public override MetaAbstractAttributo[] Attributi
        {
            get 
            {
                return new MetaAbstractAttributo[0];
            }
        }

        public static MetaBOListaEntita GetListaMetaEntita(string nomeLista, string nomeCompletoLista, TipoEntita tipoEntita, string nomeEntitaPrimaria)
        {
            MetaBOListaEntita newCostanteMetaEntita = new MetaBOListaEntita();

            newCostanteMetaEntita.nomeLista = nomeLista;
            newCostanteMetaEntita.nomeMetaListaEntita = RegoleNomi.GetNomeMeta(nomeLista);
            newCostanteMetaEntita.nomeCompleto = nomeCompletoLista;
            newCostanteMetaEntita.tipoLista = evvovexLivelloMetaTipoEntitaNome.ToNome(tipoEntita);
            newCostanteMetaEntita.nomeEntitaPrimaria = nomeEntitaPrimaria;

            switch (tipoEntita)
            {
                case TipoEntita.Detail:
                    newCostanteMetaEntita.nomeAttrEntUtilizzatrice = "Master";
                    break;
                case TipoEntita.Normale:
                    break;
                case TipoEntita.Associativa:
                    break;
            }

            return newCostanteMetaEntita;
        }

        public static string GetNomeLista(string nomeEntita)
        {
            return "Lista" + nomeEntita;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeLista
        {
            get
            {
                return this.nomeListaField;
            }
            set
            {
                this.nomeListaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeCompleto
        {
            get
            {
                return this.nomeCompletoField;
            }
            set
            {
                this.nomeCompletoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeMetaListaEntita
        {
            get
            {
                return this.nomeMetaListaEntitaField;
            }
            set
            {
                this.nomeMetaListaEntitaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaPrimaria
        {
            get
            {
                return this.nomeEntitaPrimariaField;
            }
            set
            {
                this.nomeEntitaPrimariaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoLista
        {
            get
            {
                return this.tipoListaField;
            }
            set
            {
                this.tipoListaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaUtilizzatrice
        {
            get
            {
                return this.nomeEntitaUtilizzatriceField;
            }
            set
            {
                this.nomeEntitaUtilizzatriceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeAttrEntUtilizzatrice
        {
            get
            {
                return this.nomeAttrEntUtilizzatriceField;
            }
            set
            {
                this.nomeAttrEntUtilizzatriceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeAttEntOggetto
        {
            get
            {
                return this.nomeAttEntOggettoField;
            }
            set
            {
                this.nomeAttEntOggettoField = value;
            }
        }
    }
}
