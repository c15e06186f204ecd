namespace evvovex.GarveRo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GarveRoSharedClasses.InstallazioneSer" +
        "viceYouPass")]
    public class DatiInstallazione {
        
        private string aliasARFieldField;
        
        private string ambienteOperativoFieldField;
        
        private string avviamentoFieldField;
        
        private string cartellaFtpPartnerFieldField;
        
        private string cartellaFtpUtenteFinaleFieldField;
        
        private int categoriaProdottoFieldField;
        
        private bool categoriaProdottoFieldSpecified1Field;
        
        private byte[] certificatoFieldField;
        
        private byte[] chiaveFieldField;
        
        private string codiceContrattoFieldField;
        
        private string codiceInstallazioneFieldField;
        
        private string codiceProdottoFieldField;
        
        private System.Nullable<System.DateTime> dataDisdettaFieldField;
        
        private bool dataDisdettaFieldSpecified1Field;
        
        private System.DateTime dataPrimaAttivazioneFieldField;
        
        private bool dataPrimaAttivazioneFieldSpecified1Field;
        
        private System.Nullable<System.DateTime> dataVotoCustomerSatisfactionFieldField;
        
        private bool dataVotoCustomerSatisfactionFieldSpecified1Field;
        
        private string datacenterFieldField;
        
        private string emailPartnerBackupDORLETIAFieldField;
        
        private string emailPartnerCommercialeFieldField;
        
        private string emailUFBackupDORLETIAFieldField;
        
        private string emailUFCommercialeFieldField;
        
        private string emailUFFieldField;
        
        private byte[] fileDealerFieldField;
        
        private string idInstallazioneFieldField;
        
        private int idProdottoSiaFieldField;
        
        private bool idProdottoSiaFieldSpecified1Field;
        
        private string identificativoProdottoFieldField;
        
        private string intestatariLicenzaFieldField;
        
        private bool isBloccoInstallazioneFieldField;
        
        private bool isBloccoInstallazioneFieldSpecified1Field;
        
        private bool isEmailBackupSoloErroreFieldField;
        
        private bool isEmailBackupSoloErroreFieldSpecified1Field;
        
        private bool isHostingFieldField;
        
        private bool isHostingFieldSpecified1Field;
        
        private bool isInProvaFieldField;
        
        private bool isInProvaFieldSpecified1Field;
        
        private bool isMDSFieldField;
        
        private bool isMDSFieldSpecified1Field;
        
        private bool isMonoutenteFieldField;
        
        private bool isMonoutenteFieldSpecified1Field;
        
        private bool isProdottoConfiguratoreFieldField;
        
        private bool isProdottoConfiguratoreFieldSpecified1Field;
        
        private bool isProdottoDimostrativoFieldField;
        
        private bool isProdottoDimostrativoFieldSpecified1Field;
        
        private bool isUsoInternoFieldField;
        
        private bool isUsoInternoFieldSpecified1Field;
        
        private string licenzaModelloBFieldField;
        
        private string listaCodiciAppFieldField;
        
        private string loginARFieldField;
        
        private string moduliFieldField;
        
        private string motivoDisdettaFieldField;
        
        private string nomeDominioFieldField;
        
        private System.Nullable<int> numeroAziendeFieldField;
        
        private bool numeroAziendeFieldSpecified1Field;
        
        private int numeroNegoziHorecaFieldField;
        
        private bool numeroNegoziHorecaFieldSpecified1Field;
        
        private int numeroPostiFieldField;
        
        private bool numeroPostiFieldSpecified1Field;
        
        private System.Nullable<int> numeroPraticheFieldField;
        
        private bool numeroPraticheFieldSpecified1Field;
        
        private int oIDAnagraficaPartnerFieldField;
        
        private bool oIDAnagraficaPartnerFieldSpecified1Field;
        
        private int oIDPartnerFieldField;
        
        private bool oIDPartnerFieldSpecified1Field;
        
        private int oIDUtenteFinaleFieldField;
        
        private bool oIDUtenteFinaleFieldSpecified1Field;
        
        private string passAppFieldField;
        
        private string passwordInizialeARFieldField;
        
        private string passwordInizialeFieldField;
        
        private string prodottoFieldField;
        
        private string protezioneFieldField;
        
        private byte[] pxconfUfFieldField;
        
        private string ragioneSocialePartnerFieldField;
        
        private string ragioneSocialeUFFieldField;
        
        private System.Nullable<System.DateTime> scadenzaCCAttivoFieldField;
        
        private bool scadenzaCCAttivoFieldSpecified1Field;
        
        private System.DateTime scadenzaFieldField;
        
        private bool scadenzaFieldSpecified1Field;
        
        private string sitiPasswebFieldField;
        
        private decimal spazioDatiCCinGbFieldField;
        
        private bool spazioDatiCCinGbFieldSpecified1Field;
        
        private string statoDocumentoFieldField;
        
        private string statoFieldField;
        
        private string statoInstallazioneFieldField;
        
        private int tipoAssistenzaEasyPassFieldField;
        
        private bool tipoAssistenzaEasyPassFieldSpecified1Field;
        
        private int tipoHostingHorecaFieldField;
        
        private bool tipoHostingHorecaFieldSpecified1Field;
        
        private string tipoInstallazioneFieldField;
        
        private int tipoPbiFieldField;
        
        private bool tipoPbiFieldSpecified1Field;
        
        private int tipoProdottoFieldField;
        
        private bool tipoProdottoFieldSpecified1Field;
        
        private string tipoRaggruppamentoFieldField;
        
        private string versioneInUsoFieldField;
        
        private System.Nullable<int> votoCustomerSatisfactionFieldField;
        
        private bool votoCustomerSatisfactionFieldSpecified1Field;
        
        private byte[] zipCertificatiFieldField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string aliasARField {
            get {
                return this.aliasARFieldField;
            }
            set {
                this.aliasARFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ambienteOperativoField {
            get {
                return this.ambienteOperativoFieldField;
            }
            set {
                this.ambienteOperativoFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string avviamentoField {
            get {
                return this.avviamentoFieldField;
            }
            set {
                this.avviamentoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cartellaFtpPartnerField {
            get {
                return this.cartellaFtpPartnerFieldField;
            }
            set {
                this.cartellaFtpPartnerFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cartellaFtpUtenteFinaleField {
            get {
                return this.cartellaFtpUtenteFinaleFieldField;
            }
            set {
                this.cartellaFtpUtenteFinaleFieldField = value;
            }
        }

        public int categoriaProdottoField {
            get {
                return this.categoriaProdottoFieldField;
            }
            set {
                this.categoriaProdottoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("categoriaProdottoFieldSpecified")]
        public bool categoriaProdottoFieldSpecified1 {
            get {
                return this.categoriaProdottoFieldSpecified1Field;
            }
            set {
                this.categoriaProdottoFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] certificatoField {
            get {
                return this.certificatoFieldField;
            }
            set {
                this.certificatoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] chiaveField {
            get {
                return this.chiaveFieldField;
            }
            set {
                this.chiaveFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string codiceContrattoField {
            get {
                return this.codiceContrattoFieldField;
            }
            set {
                this.codiceContrattoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string codiceInstallazioneField {
            get {
                return this.codiceInstallazioneFieldField;
            }
            set {
                this.codiceInstallazioneFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string codiceProdottoField {
            get {
                return this.codiceProdottoFieldField;
            }
            set {
                this.codiceProdottoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dataDisdettaField {
            get {
                return this.dataDisdettaFieldField;
            }
            set {
                this.dataDisdettaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dataDisdettaFieldSpecified")]
        public bool dataDisdettaFieldSpecified1 {
            get {
                return this.dataDisdettaFieldSpecified1Field;
            }
            set {
                this.dataDisdettaFieldSpecified1Field = value;
            }
        }

        public System.DateTime dataPrimaAttivazioneField {
            get {
                return this.dataPrimaAttivazioneFieldField;
            }
            set {
                this.dataPrimaAttivazioneFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dataPrimaAttivazioneFieldSpecified")]
        public bool dataPrimaAttivazioneFieldSpecified1 {
            get {
                return this.dataPrimaAttivazioneFieldSpecified1Field;
            }
            set {
                this.dataPrimaAttivazioneFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dataVotoCustomerSatisfactionField {
            get {
                return this.dataVotoCustomerSatisfactionFieldField;
            }
            set {
                this.dataVotoCustomerSatisfactionFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dataVotoCustomerSatisfactionFieldSpecified")]
        public bool dataVotoCustomerSatisfactionFieldSpecified1 {
            get {
                return this.dataVotoCustomerSatisfactionFieldSpecified1Field;
            }
            set {
                this.dataVotoCustomerSatisfactionFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string datacenterField {
            get {
                return this.datacenterFieldField;
            }
            set {
                this.datacenterFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string emailPartnerBackupDORLETIAField {
            get {
                return this.emailPartnerBackupDORLETIAFieldField;
            }
            set {
                this.emailPartnerBackupDORLETIAFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string emailPartnerCommercialeField {
            get {
                return this.emailPartnerCommercialeFieldField;
            }
            set {
                this.emailPartnerCommercialeFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string emailUFBackupDORLETIAField {
            get {
                return this.emailUFBackupDORLETIAFieldField;
            }
            set {
                this.emailUFBackupDORLETIAFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string emailUFCommercialeField {
            get {
                return this.emailUFCommercialeFieldField;
            }
            set {
                this.emailUFCommercialeFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string emailUFField {
            get {
                return this.emailUFFieldField;
            }
            set {
                this.emailUFFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] fileDealerField {
            get {
                return this.fileDealerFieldField;
            }
            set {
                this.fileDealerFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string idInstallazioneField {
            get {
                return this.idInstallazioneFieldField;
            }
            set {
                this.idInstallazioneFieldField = value;
            }
        }

        public int idProdottoSiaField {
            get {
                return this.idProdottoSiaFieldField;
            }
            set {
                this.idProdottoSiaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("idProdottoSiaFieldSpecified")]
        public bool idProdottoSiaFieldSpecified1 {
            get {
                return this.idProdottoSiaFieldSpecified1Field;
            }
            set {
                this.idProdottoSiaFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string identificativoProdottoField {
            get {
                return this.identificativoProdottoFieldField;
            }
            set {
                this.identificativoProdottoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string intestatariLicenzaField {
            get {
                return this.intestatariLicenzaFieldField;
            }
            set {
                this.intestatariLicenzaFieldField = value;
            }
        }

        public bool isBloccoInstallazioneField {
            get {
                return this.isBloccoInstallazioneFieldField;
            }
            set {
                this.isBloccoInstallazioneFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isBloccoInstallazioneFieldSpecified")]
        public bool isBloccoInstallazioneFieldSpecified1 {
            get {
                return this.isBloccoInstallazioneFieldSpecified1Field;
            }
            set {
                this.isBloccoInstallazioneFieldSpecified1Field = value;
            }
        }

        public bool isEmailBackupSoloErroreField {
            get {
                return this.isEmailBackupSoloErroreFieldField;
            }
            set {
                this.isEmailBackupSoloErroreFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isEmailBackupSoloErroreFieldSpecified")]
        public bool isEmailBackupSoloErroreFieldSpecified1 {
            get {
                return this.isEmailBackupSoloErroreFieldSpecified1Field;
            }
            set {
                this.isEmailBackupSoloErroreFieldSpecified1Field = value;
            }
        }

        public bool isHostingField {
            get {
                return this.isHostingFieldField;
            }
            set {
                this.isHostingFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isHostingFieldSpecified")]
        public bool isHostingFieldSpecified1 {
            get {
                return this.isHostingFieldSpecified1Field;
            }
            set {
                this.isHostingFieldSpecified1Field = value;
            }
        }

        public bool isInProvaField {
            get {
                return this.isInProvaFieldField;
            }
            set {
                this.isInProvaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isInProvaFieldSpecified")]
        public bool isInProvaFieldSpecified1 {
            get {
                return this.isInProvaFieldSpecified1Field;
            }
            set {
                this.isInProvaFieldSpecified1Field = value;
            }
        }

        public bool isMDSField {
            get {
                return this.isMDSFieldField;
            }
            set {
                this.isMDSFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isMDSFieldSpecified")]
        public bool isMDSFieldSpecified1 {
            get {
                return this.isMDSFieldSpecified1Field;
            }
            set {
                this.isMDSFieldSpecified1Field = value;
            }
        }

        public bool isMonoutenteField {
            get {
                return this.isMonoutenteFieldField;
            }
            set {
                this.isMonoutenteFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isMonoutenteFieldSpecified")]
        public bool isMonoutenteFieldSpecified1 {
            get {
                return this.isMonoutenteFieldSpecified1Field;
            }
            set {
                this.isMonoutenteFieldSpecified1Field = value;
            }
        }

        public bool isProdottoConfiguratoreField {
            get {
                return this.isProdottoConfiguratoreFieldField;
            }
            set {
                this.isProdottoConfiguratoreFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isProdottoConfiguratoreFieldSpecified")]
        public bool isProdottoConfiguratoreFieldSpecified1 {
            get {
                return this.isProdottoConfiguratoreFieldSpecified1Field;
            }
            set {
                this.isProdottoConfiguratoreFieldSpecified1Field = value;
            }
        }
        
        public bool isProdottoDimostrativoField {
            get {
                return this.isProdottoDimostrativoFieldField;
            }
            set {
                this.isProdottoDimostrativoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isProdottoDimostrativoFieldSpecified")]
        public bool isProdottoDimostrativoFieldSpecified1 {
            get {
                return this.isProdottoDimostrativoFieldSpecified1Field;
            }
            set {
                this.isProdottoDimostrativoFieldSpecified1Field = value;
            }
        }

        public bool isUsoInternoField {
            get {
                return this.isUsoInternoFieldField;
            }
            set {
                this.isUsoInternoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("isUsoInternoFieldSpecified")]
        public bool isUsoInternoFieldSpecified1 {
            get {
                return this.isUsoInternoFieldSpecified1Field;
            }
            set {
                this.isUsoInternoFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string licenzaModelloBField {
            get {
                return this.licenzaModelloBFieldField;
            }
            set {
                this.licenzaModelloBFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string listaCodiciAppField {
            get {
                return this.listaCodiciAppFieldField;
            }
            set {
                this.listaCodiciAppFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string loginARField {
            get {
                return this.loginARFieldField;
            }
            set {
                this.loginARFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string moduliField {
            get {
                return this.moduliFieldField;
            }
            set {
                this.moduliFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string motivoDisdettaField {
            get {
                return this.motivoDisdettaFieldField;
            }
            set {
                this.motivoDisdettaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nomeDominioField {
            get {
                return this.nomeDominioFieldField;
            }
            set {
                this.nomeDominioFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> numeroAziendeField {
            get {
                return this.numeroAziendeFieldField;
            }
            set {
                this.numeroAziendeFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("numeroAziendeFieldSpecified")]
        public bool numeroAziendeFieldSpecified1 {
            get {
                return this.numeroAziendeFieldSpecified1Field;
            }
            set {
                this.numeroAziendeFieldSpecified1Field = value;
            }
        }

        public int numeroNegoziHorecaField {
            get {
                return this.numeroNegoziHorecaFieldField;
            }
            set {
                this.numeroNegoziHorecaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("numeroNegoziHorecaFieldSpecified")]
        public bool numeroNegoziHorecaFieldSpecified1 {
            get {
                return this.numeroNegoziHorecaFieldSpecified1Field;
            }
            set {
                this.numeroNegoziHorecaFieldSpecified1Field = value;
            }
        }

        public int numeroPostiField {
            get {
                return this.numeroPostiFieldField;
            }
            set {
                this.numeroPostiFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("numeroPostiFieldSpecified")]
        public bool numeroPostiFieldSpecified1 {
            get {
                return this.numeroPostiFieldSpecified1Field;
            }
            set {
                this.numeroPostiFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> numeroPraticheField {
            get {
                return this.numeroPraticheFieldField;
            }
            set {
                this.numeroPraticheFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("numeroPraticheFieldSpecified")]
        public bool numeroPraticheFieldSpecified1 {
            get {
                return this.numeroPraticheFieldSpecified1Field;
            }
            set {
                this.numeroPraticheFieldSpecified1Field = value;
            }
        }

        public int oIDAnagraficaPartnerField {
            get {
                return this.oIDAnagraficaPartnerFieldField;
            }
            set {
                this.oIDAnagraficaPartnerFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("oIDAnagraficaPartnerFieldSpecified")]
        public bool oIDAnagraficaPartnerFieldSpecified1 {
            get {
                return this.oIDAnagraficaPartnerFieldSpecified1Field;
            }
            set {
                this.oIDAnagraficaPartnerFieldSpecified1Field = value;
            }
        }

        public int oIDPartnerField {
            get {
                return this.oIDPartnerFieldField;
            }
            set {
                this.oIDPartnerFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("oIDPartnerFieldSpecified")]
        public bool oIDPartnerFieldSpecified1 {
            get {
                return this.oIDPartnerFieldSpecified1Field;
            }
            set {
                this.oIDPartnerFieldSpecified1Field = value;
            }
        }

        public int oIDUtenteFinaleField {
            get {
                return this.oIDUtenteFinaleFieldField;
            }
            set {
                this.oIDUtenteFinaleFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("oIDUtenteFinaleFieldSpecified")]
        public bool oIDUtenteFinaleFieldSpecified1 {
            get {
                return this.oIDUtenteFinaleFieldSpecified1Field;
            }
            set {
                this.oIDUtenteFinaleFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string passAppField {
            get {
                return this.passAppFieldField;
            }
            set {
                this.passAppFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string passwordInizialeARField {
            get {
                return this.passwordInizialeARFieldField;
            }
            set {
                this.passwordInizialeARFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string passwordInizialeField {
            get {
                return this.passwordInizialeFieldField;
            }
            set {
                this.passwordInizialeFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prodottoField {
            get {
                return this.prodottoFieldField;
            }
            set {
                this.prodottoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protezioneField {
            get {
                return this.protezioneFieldField;
            }
            set {
                this.protezioneFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] pxconfUfField {
            get {
                return this.pxconfUfFieldField;
            }
            set {
                this.pxconfUfFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ragioneSocialePartnerField {
            get {
                return this.ragioneSocialePartnerFieldField;
            }
            set {
                this.ragioneSocialePartnerFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ragioneSocialeUFField {
            get {
                return this.ragioneSocialeUFFieldField;
            }
            set {
                this.ragioneSocialeUFFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> scadenzaCCAttivoField {
            get {
                return this.scadenzaCCAttivoFieldField;
            }
            set {
                this.scadenzaCCAttivoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("scadenzaCCAttivoFieldSpecified")]
        public bool scadenzaCCAttivoFieldSpecified1 {
            get {
                return this.scadenzaCCAttivoFieldSpecified1Field;
            }
            set {
                this.scadenzaCCAttivoFieldSpecified1Field = value;
            }
        }

        public System.DateTime scadenzaField {
            get {
                return this.scadenzaFieldField;
            }
            set {
                this.scadenzaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("scadenzaFieldSpecified")]
        public bool scadenzaFieldSpecified1 {
            get {
                return this.scadenzaFieldSpecified1Field;
            }
            set {
                this.scadenzaFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sitiPasswebField {
            get {
                return this.sitiPasswebFieldField;
            }
            set {
                this.sitiPasswebFieldField = value;
            }
        }

        public decimal spazioDatiCCinGbField {
            get {
                return this.spazioDatiCCinGbFieldField;
            }
            set {
                this.spazioDatiCCinGbFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("spazioDatiCCinGbFieldSpecified")]
        public bool spazioDatiCCinGbFieldSpecified1 {
            get {
                return this.spazioDatiCCinGbFieldSpecified1Field;
            }
            set {
                this.spazioDatiCCinGbFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statoDocumentoField {
            get {
                return this.statoDocumentoFieldField;
            }
            set {
                this.statoDocumentoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statoField {
            get {
                return this.statoFieldField;
            }
            set {
                this.statoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statoInstallazioneField {
            get {
                return this.statoInstallazioneFieldField;
            }
            set {
                this.statoInstallazioneFieldField = value;
            }
        }

        public int tipoAssistenzaEasyPassField {
            get {
                return this.tipoAssistenzaEasyPassFieldField;
            }
            set {
                this.tipoAssistenzaEasyPassFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tipoAssistenzaEasyPassFieldSpecified")]
        public bool tipoAssistenzaEasyPassFieldSpecified1 {
            get {
                return this.tipoAssistenzaEasyPassFieldSpecified1Field;
            }
            set {
                this.tipoAssistenzaEasyPassFieldSpecified1Field = value;
            }
        }

        public int tipoHostingHorecaField {
            get {
                return this.tipoHostingHorecaFieldField;
            }
            set {
                this.tipoHostingHorecaFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tipoHostingHorecaFieldSpecified")]
        public bool tipoHostingHorecaFieldSpecified1 {
            get {
                return this.tipoHostingHorecaFieldSpecified1Field;
            }
            set {
                this.tipoHostingHorecaFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tipoInstallazioneField {
            get {
                return this.tipoInstallazioneFieldField;
            }
            set {
                this.tipoInstallazioneFieldField = value;
            }
        }

        public int tipoPbiField {
            get {
                return this.tipoPbiFieldField;
            }
            set {
                this.tipoPbiFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tipoPbiFieldSpecified")]
        public bool tipoPbiFieldSpecified1 {
            get {
                return this.tipoPbiFieldSpecified1Field;
            }
            set {
                this.tipoPbiFieldSpecified1Field = value;
            }
        }

        public int tipoProdottoField {
            get {
                return this.tipoProdottoFieldField;
            }
            set {
                this.tipoProdottoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tipoProdottoFieldSpecified")]
        public bool tipoProdottoFieldSpecified1 {
            get {
                return this.tipoProdottoFieldSpecified1Field;
            }
            set {
                this.tipoProdottoFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tipoRaggruppamentoField {
            get {
                return this.tipoRaggruppamentoFieldField;
            }
            set {
                this.tipoRaggruppamentoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string versioneInUsoField {
            get {
                return this.versioneInUsoFieldField;
            }
            set {
                this.versioneInUsoFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> votoCustomerSatisfactionField {
            get {
                return this.votoCustomerSatisfactionFieldField;
            }
            set {
                this.votoCustomerSatisfactionFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("votoCustomerSatisfactionFieldSpecified")]
        public bool votoCustomerSatisfactionFieldSpecified1 {
            get {
                return this.votoCustomerSatisfactionFieldSpecified1Field;
            }
            set {
                this.votoCustomerSatisfactionFieldSpecified1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] zipCertificatiField {
            get {
                return this.zipCertificatiFieldField;
            }
            set {
                this.zipCertificatiFieldField = value;
            }
        }
    }
}
