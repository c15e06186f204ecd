using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace evvovex.LivelloMeta
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/FUI")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class MetaFUIOperazione {
		
		private MetaFUIDipendenza[] dipendenzaField;
		
		private string nomeMetodoField;
		
		private bool isInContestoField;
		
		private bool isInMenuField;
		
		private bool isRidefinitoField;
		
		[System.Xml.Serialization.XmlElementAttribute("Dipendenza")]
		public MetaFUIDipendenza[] Dipendenza {
			get {
				return this.dipendenzaField;
			}
			set {
				this.dipendenzaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nomeMetodo {
			get {
				return this.nomeMetodoField;
			}
			set {
				this.nomeMetodoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isInContesto {
			get {
				return this.isInContestoField;
			}
			set {
				this.isInContestoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isInMenu {
			get {
				return this.isInMenuField;
			}
			set {
				this.isInMenuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool isRidefinito {
			get {
				return this.isRidefinitoField;
			}
			set {
				this.isRidefinitoField = value;
			}
		}

        /// <summary>
        /// Identificativo del tooltip dell'operazione decritto in MetaFUITooltip
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idTooltip
        {
            get;
            set;
        }

        /// <summary>
        /// Identificativo del titolo dell'operazione decritto in MetaFUITooltip
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idTitolo
        {
            get;
            set;
        }

        public static bool Contains(MetaFUIOperazione[] metaOperazioni, MetaFUIOperazione metaOperazione)
        {
            if (metaOperazione == null)
            {
                throw new ArgumentNullException("metaOperazione");
            }
            if (metaOperazioni == null)
            {
                return false;
            }

            foreach (var op in metaOperazioni)
            {
                if (String.Equals(op.nomeMetodo, metaOperazione.nomeMetodo, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        public static string GetNome(string nomeOperazione, params string[] nomiElementiFUI)
        {
            if (string.IsNullOrEmpty(nomeOperazione))
            {
                throw new ArgumentNullException("nomeOperazione");
            }
            if (nomiElementiFUI == null || nomiElementiFUI.Length < 1)
            {
                throw new ArgumentException("Il nome dell'elemento FUI che definisce l'operazione è obbligatorio");
            }

            int i = 0;
            string nomeOperazioneFUI = string.Empty;
            for (; i < nomiElementiFUI.Length - 1 && string.IsNullOrEmpty(nomiElementiFUI[i]); i++) ;
            nomeOperazioneFUI = nomiElementiFUI[i++];
            for (; i < nomiElementiFUI.Length; i++)
            {
                nomeOperazioneFUI += Keywords.NAMESPACESEPARATOR + RegoleNomi.Fullname.Namespace.RemoveNamespaceSeparatorChar(nomiElementiFUI[i]);
            }
            if (string.IsNullOrEmpty(nomeOperazioneFUI))
            {
                nomeOperazioneFUI = nomeOperazione;
            }
            else
            {
                nomeOperazioneFUI += Keywords.NAMESPACESEPARATOR + RegoleNomi.Fullname.Namespace.RemoveNamespaceSeparatorChar(nomeOperazione);
            }

            return nomeOperazioneFUI;
        }
    }
}
