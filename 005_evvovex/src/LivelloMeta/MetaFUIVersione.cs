using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace evvovex.LivelloMeta {
    /// <summary>
    /// Modella la versione dell'EngineFUI
    /// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/FUI")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class MetaFUIVersione {
		
		private string versioneField;
		
		private string nomeApplicazioneField;
		
		private string toolbarField;
		
		private string menubarField;
		
		private string indagineField;
		
		private string navigatoreField;

        public struct Costanti
        {
            public const string NOMEFILEVERSIONE = "VersioneFUI.xml";
        }
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string versione {
			get {
				return this.versioneField;
			}
			set {
				this.versioneField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nomeApplicazione {
			get {
				return this.nomeApplicazioneField;
			}
			set {
				this.nomeApplicazioneField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string toolbar {
			get {
				return this.toolbarField;
			}
			set {
				this.toolbarField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string menubar {
			get {
				return this.menubarField;
			}
			set {
				this.menubarField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string indagine {
			get {
				return this.indagineField;
			}
			set {
				this.indagineField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string navigatore {
			get {
				return this.navigatoreField;
			}
			set {
				this.navigatoreField = value;
			}
		}

        public static bool IsFileVersione(System.IO.FileInfo file)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }
            return String.Equals(file.Name, MetaFUIVersione.Costanti.NOMEFILEVERSIONE, StringComparison.Ordinal);
        }

        public static MetaFUIVersione CreateVersione(string versione, string nomeApplicazione, string nomeBarraMenu, string nomeBarraStrumenti, string nomeNavigatore, string nomeFinestraIndagine)
        {
            return new MetaFUIVersione()
            {
                versione = versione,
                nomeApplicazione = nomeApplicazione,
                toolbar = nomeBarraStrumenti,
                menubar = nomeBarraMenu,
                indagine = nomeFinestraIndagine,
                navigatore = nomeNavigatore
            };
        }
    }
}
