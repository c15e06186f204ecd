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
	public class MetaFUIDipendenza {
		
		private string nomeDipendenzaField;
		
		private string tipoDipendenzaField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nomeDipendenza {
			get {
				return this.nomeDipendenzaField;
			}
			set {
				this.nomeDipendenzaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string tipoDipendenza {
			get {
				return this.tipoDipendenzaField;
			}
			set {
				this.tipoDipendenzaField = value;
			}
		}
	}
}
