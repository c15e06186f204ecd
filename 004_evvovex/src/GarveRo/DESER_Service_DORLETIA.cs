namespace evvovex.GarveRo {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using evvovex;

    #region Public Classes (2) 

    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    public class datifile {
        #region Private Fields (12) 

        private string attributesField;
        private System.DateTime dataCreazioneField;
        private bool dataCreazioneFieldSpecified;
        private System.DateTime dataUltimoAccessoField;
        private bool dataUltimoAccessoFieldSpecified;
        private int dimensioneField;
        private bool dimensioneFieldSpecified;
        private bool isCartellaField;
        private bool isCartellaFieldSpecified;
        private string nomeField;
        private System.DateTime ultimeModificaField;
        private bool ultimeModificaFieldSpecified;

        #endregion Private Fields 

        #region Public Properties (12) 

        [XmlElement(IsNullable = true)]
        public string Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        public System.DateTime DataCreazione {
            get {
                return this.dataCreazioneField;
            }
            set {
                this.dataCreazioneField = value;
            }
        }

        [XmlIgnore()]
        public bool DataCreazioneSpecified {
            get {
                return this.dataCreazioneFieldSpecified;
            }
            set {
                this.dataCreazioneFieldSpecified = value;
            }
        }

        public System.DateTime DataUltimoAccesso {
            get {
                return this.dataUltimoAccessoField;
            }
            set {
                this.dataUltimoAccessoField = value;
            }
        }

        [XmlIgnore()]
        public bool DataUltimoAccessoSpecified {
            get {
                return this.dataUltimoAccessoFieldSpecified;
            }
            set {
                this.dataUltimoAccessoFieldSpecified = value;
            }
        }

        public int Dimensione {
            get {
                return this.dimensioneField;
            }
            set {
                this.dimensioneField = value;
            }
        }

        [XmlIgnore()]
        public bool DimensioneSpecified {
            get {
                return this.dimensioneFieldSpecified;
            }
            set {
                this.dimensioneFieldSpecified = value;
            }
        }

        public bool IsCartella {
            get {
                return this.isCartellaField;
            }
            set {
                this.isCartellaField = value;
            }
        }

        [XmlIgnore()]
        public bool IsCartellaSpecified {
            get {
                return this.isCartellaFieldSpecified;
            }
            set {
                this.isCartellaFieldSpecified = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        public System.DateTime UltimeModifica {
            get {
                return this.ultimeModificaField;
            }
            set {
                this.ultimeModificaField = value;
            }
        }

        [XmlIgnore()]
        public bool UltimeModificaSpecified {
            get {
                return this.ultimeModificaFieldSpecified;
            }
            set {
                this.ultimeModificaFieldSpecified = value;
            }
        }

        #endregion Public Properties 
    }

    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    public class ResultCancellaInstInProva {
        #region Private Fields (3) 

        private bool esitoField;
        private bool esitoFieldSpecified;
        private string logField;

        #endregion Private Fields 

        #region Public Properties (3) 

        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }

        [XmlIgnore()]
        public bool esitoSpecified {
            get {
                return this.esitoFieldSpecified;
            }
            set {
                this.esitoFieldSpecified = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }

        #endregion Public Properties 
    }
    #endregion Public Classes 
}
