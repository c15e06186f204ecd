namespace evvovex.GarveRo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Business.Tasks")]
    public partial class Server {
        
        private string dataCenterField;
        
        private string nomePrivatoField;
        
        private string nomePublicoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DataCenter {
            get {
                return this.dataCenterField;
            }
            set {
                this.dataCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomePrivato {
            get {
                return this.nomePrivatoField;
            }
            set {
                this.nomePrivatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomePublico {
            get {
                return this.nomePublicoField;
            }
            set {
                this.nomePublicoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public partial class RisultatoVersione {
        
        private string buildField;
        
        private string majorField;
        
        private string minorField;
        
        private string revisionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GarveRoSharedClasses.Models")]
    public partial class PredeskUser {
        
        private int categoriaProdottoField;
        
        private bool categoriaProdottoFieldSpecified;
        
        private string dataCenterField;
        
        private string dominioField;
        
        private string iPAddressPrivField;
        
        private string iPAddressPubbField;
        
        private int idInstallazioneField;
        
        private bool idInstallazioneFieldSpecified;
        
        private System.Nullable<int> portaPrivField;
        
        private bool portaPrivFieldSpecified;
        
        private System.Nullable<int> portaPubbField;
        
        private bool portaPubbFieldSpecified;
        
        private int tipoProdottoField;
        
        private bool tipoProdottoFieldSpecified;
        
        private string userNameField;
        
        public int CategoriaProdotto {
            get {
                return this.categoriaProdottoField;
            }
            set {
                this.categoriaProdottoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoriaProdottoSpecified {
            get {
                return this.categoriaProdottoFieldSpecified;
            }
            set {
                this.categoriaProdottoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DataCenter {
            get {
                return this.dataCenterField;
            }
            set {
                this.dataCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Dominio {
            get {
                return this.dominioField;
            }
            set {
                this.dominioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IPAddressPriv {
            get {
                return this.iPAddressPrivField;
            }
            set {
                this.iPAddressPrivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IPAddressPubb {
            get {
                return this.iPAddressPubbField;
            }
            set {
                this.iPAddressPubbField = value;
            }
        }
        
        public int IdInstallazione {
            get {
                return this.idInstallazioneField;
            }
            set {
                this.idInstallazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdInstallazioneSpecified {
            get {
                return this.idInstallazioneFieldSpecified;
            }
            set {
                this.idInstallazioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PortaPriv {
            get {
                return this.portaPrivField;
            }
            set {
                this.portaPrivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortaPrivSpecified {
            get {
                return this.portaPrivFieldSpecified;
            }
            set {
                this.portaPrivFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PortaPubb {
            get {
                return this.portaPubbField;
            }
            set {
                this.portaPubbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortaPubbSpecified {
            get {
                return this.portaPubbFieldSpecified;
            }
            set {
                this.portaPubbFieldSpecified = value;
            }
        }
        
        public int TipoProdotto {
            get {
                return this.tipoProdottoField;
            }
            set {
                this.tipoProdottoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoProdottoSpecified {
            get {
                return this.tipoProdottoFieldSpecified;
            }
            set {
                this.tipoProdottoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public partial class ResultCreateTempUserRemote {
        
        private bool esitoField;
        
        private bool esitoFieldSpecified;
        
        private string messageField;
        
        public bool Esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EsitoSpecified {
            get {
                return this.esitoFieldSpecified;
            }
            set {
                this.esitoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
