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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.vendor.example/BOData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.vendor.example/BOData", IsNullable = false)]
    public class MetaBOData : MetaAbstractRoot
    {

        private MetaBODataEntita[] entitaField;


        public override TipoMetadati TipoMetadati
        {
            get 
            { 
                return evvovex.LivelloMeta.TipoMetadati.MetaBOData;
            }
        }

        
        public static string GetNomeUnivocoAssociazioneConceptual(MetaBODataEntita entitaCoinvolta, MetaBODataAttributo attributoAssociativoDellEntitaCoinvolta)
        {
            if (entitaCoinvolta == null)
            {
                throw new ArgumentNullException("entitaCoinvolta");
            }

            if (attributoAssociativoDellEntitaCoinvolta == null)
            {
                throw new ArgumentNullException("attributoAssociativoDellEntitaCoinvolta");
            }

            if (attributoAssociativoDellEntitaCoinvolta.IsTipologiaAttributo(TipologiaAttributoBo2.lista))
            {
                return RegoleNomi.GetNomeUnivocoAssociazione(RegoleNomi.GetNomeTipoDaEntityCollection(attributoAssociativoDellEntitaCoinvolta.tipo), attributoAssociativoDellEntitaCoinvolta.attributoEntitaUtilizzatrice);
            }
            
            if (attributoAssociativoDellEntitaCoinvolta.IsTipologiaAttributo(TipologiaAttributoBo2.entita))
            {
                return RegoleNomi.GetNomeUnivocoAssociazione(entitaCoinvolta.nomeEntita, attributoAssociativoDellEntitaCoinvolta.nomeAttributo);
            }

            throw new InvalidOperationException("Il tipo dell'attributo " + attributoAssociativoDellEntitaCoinvolta.nomeAttributo + " (tipo= " + attributoAssociativoDellEntitaCoinvolta.tipo.ToString() + ") dell'entità " + entitaCoinvolta.nomeCompleto + " non risulta corretto per realizzare il nome univoco dell'associazione.");
        }


        [System.Xml.Serialization.XmlElementAttribute("Entita")]
        public MetaBODataEntita[] Entita
        {
            get
            {
                return this.entitaField;
            }
            set
            {
                this.entitaField = value;
            }
        }
    }
}
