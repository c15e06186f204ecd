namespace evvovex.LivelloMeta {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerEntitaData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerEntitaBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerEntitaBOData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerOggettoConResxMeta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerBarraStrumenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerNavigatore))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerScheda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerGriglia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerFinestra))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public abstract class SolutionDesignerOggetto : System.Collections.Generic.IEqualityComparer<SolutionDesignerOggetto>, System.IEquatable<SolutionDesignerOggetto> {
        private string nomeClasseField;
        
        private string fileCSField;
        
        private string fileCDesignerField;
        
        private string fileXMLField;

        private string fileResxField;
        
        private string pathFileField;

        private string nomeProgettoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeClasse {
            get {
                return this.nomeClasseField;
            }
            set {
                this.nomeClasseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fileCS {
            get {
                return this.fileCSField;
            }
            set {
                this.fileCSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fileCDesigner {
            get {
                return this.fileCDesignerField;
            }
            set {
                this.fileCDesignerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fileXML {
            get {
                return this.fileXMLField;
            }
            set {
                this.fileXMLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fileResx {
            get {
                return this.fileResxField;
            }
            set {
                this.fileResxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pathFile {
            get {
                return this.pathFileField;
            }
            set {
                this.pathFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeProgetto {
            get {
                return this.nomeProgettoField;
            }
            set {
                this.nomeProgettoField = value;
            }
        }

        public System.IO.FileInfo GetFile(System.IO.DirectoryInfo solutionDirectory, TipoFile tipoFile) {
            if (solutionDirectory == null) {
                throw new System.ArgumentNullException("solutionDirectory");
            }

            if (string.IsNullOrEmpty(pathFile)) {
                throw new System.InvalidOperationException("Path del file .xml non trovato per l'Entità  cercata: " + this.nomeClasse + ".");
            }

            string filenameCercato = string.Empty;
            switch (tipoFile) {
                case TipoFile.XML:
                    if (string.IsNullOrEmpty(fileXML)) {
                        throw new System.InvalidOperationException("File .xml non trovato per l'Entità cercata: " + this.nomeClasse + ".");
                    }
                    filenameCercato = fileXML;
                    break;
                case TipoFile.CS:
                    if (string.IsNullOrEmpty(fileCS)) {
                        throw new System.InvalidOperationException("File .cs non trovato per l'Entità cercata: " + this.nomeClasse + ".");
                    }
                    filenameCercato = fileCS;
                    break;
                case TipoFile.CSDESIGNER:
                    if (string.IsNullOrEmpty(fileCDesigner)) {
                        return null;
                    }
                    filenameCercato = fileCDesigner;
                    break;
                case TipoFile.RESX:
                    if (string.IsNullOrEmpty(fileResx)) {
                        return null;
                    }
                    filenameCercato = fileResx;
                    break;
                default:
                    throw new System.InvalidOperationException("Tipo File " + tipoFile.ToString() + " non ammesso.");
            }

            if (string.IsNullOrEmpty(filenameCercato)) {
                throw new System.InvalidOperationException("Nome File nullo per il tipo " + tipoFile.ToString());
            }

            return new System.IO.FileInfo(
                PathExtension.Combine(
                    solutionDirectory.FullName,
                    pathFile,
                    filenameCercato));
        }

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerOggetto other) {
            return string.Equals(this.nomeClasse, other.nomeClasse, System.StringComparison.Ordinal);
        }

        public bool Equals(SolutionDesignerOggetto x, SolutionDesignerOggetto y) {
            return string.Equals(x.nomeClasse, y.nomeClasse, System.StringComparison.Ordinal);
        }

        public int GetHashCode(SolutionDesignerOggetto obj) {
            return obj.nomeClasse.GetHashCode();
        }

        public override bool Equals(object obj) {
            SolutionDesignerOggetto other = obj as SolutionDesignerOggetto;
            return other != null && this.Equals(other);
        }

        public override int GetHashCode() {
            return this.nomeClasse == null ? 0 : this.nomeClasse.GetHashCode();
        }

        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerEntitaBO : SolutionDesignerOggetto, System.Collections.Generic.IEqualityComparer<SolutionDesignerEntitaBO>, System.IEquatable<SolutionDesignerEntitaBO> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerEntitaBO x, SolutionDesignerEntitaBO y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerEntitaBO obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerEntitaBO other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerEntitaData : SolutionDesignerOggetto, System.Collections.Generic.IEqualityComparer<SolutionDesignerEntitaData>, System.IEquatable<SolutionDesignerEntitaData> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerEntitaData x, SolutionDesignerEntitaData y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerEntitaData obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerEntitaData other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerEntitaBOData : SolutionDesignerOggetto, System.Collections.Generic.IEqualityComparer<SolutionDesignerEntitaBOData>, System.IEquatable<SolutionDesignerEntitaBOData> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerEntitaBOData x, SolutionDesignerEntitaBOData y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerEntitaBOData obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerEntitaBOData other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerBarraStrumenti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerNavigatore))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerScheda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerGriglia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionDesignerFinestra))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public abstract class SolutionDesignerOggettoConResxMeta : SolutionDesignerOggetto {
        private string fileResxMetaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fileResxMeta {
            get {
                return this.fileResxMetaField;
            }
            set {
                this.fileResxMetaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerFinestra : SolutionDesignerOggettoConResxMeta, System.Collections.Generic.IEqualityComparer<SolutionDesignerFinestra>, System.IEquatable<SolutionDesignerFinestra> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerFinestra x, SolutionDesignerFinestra y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerFinestra obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerFinestra other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerGriglia : SolutionDesignerOggettoConResxMeta, System.Collections.Generic.IEqualityComparer<SolutionDesignerGriglia>, System.IEquatable<SolutionDesignerGriglia> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerGriglia x, SolutionDesignerGriglia y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerGriglia obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerGriglia other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerScheda : SolutionDesignerOggettoConResxMeta, System.Collections.Generic.IEqualityComparer<SolutionDesignerScheda>, System.IEquatable<SolutionDesignerScheda> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerScheda x, SolutionDesignerScheda y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerScheda obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerScheda other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerMenu : SolutionDesignerOggettoConResxMeta, System.Collections.Generic.IEqualityComparer<SolutionDesignerMenu>, System.IEquatable<SolutionDesignerMenu> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerMenu x, SolutionDesignerMenu y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerMenu obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerMenu other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerBarraStrumenti : SolutionDesignerOggettoConResxMeta, System.Collections.Generic.IEqualityComparer<SolutionDesignerBarraStrumenti>, System.IEquatable<SolutionDesignerBarraStrumenti> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerBarraStrumenti x, SolutionDesignerBarraStrumenti y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerBarraStrumenti obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerBarraStrumenti other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerNavigatore : SolutionDesignerOggettoConResxMeta, System.Collections.Generic.IEqualityComparer<SolutionDesignerNavigatore>, System.IEquatable<SolutionDesignerNavigatore> {

        #region Implementation of Interfaces

        public bool Equals(SolutionDesignerNavigatore x, SolutionDesignerNavigatore y) {
            return base.Equals(x, y);
        }

        public int GetHashCode(SolutionDesignerNavigatore obj) {
            return base.GetHashCode(obj);
        }

        public bool Equals(SolutionDesignerNavigatore other) {
            return base.Equals(other);
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/SolutionDesigner")]
    public class SolutionDesignerOpzione : SolutionDesignerOggetto {
        
        private string nomeField;
        
        private string valoreField;
        
        private string progettoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string progetto {
            get {
                return this.progettoField;
            }
            set {
                this.progettoField = value;
            }
        }
    }
}
