namespace evvovex.GarveRo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultGetDatiInstHoreca {
        
        private bool aggAbilitatoField;
        
        private bool aggAbilitatoFieldSpecified;
        
        private System.Nullable<bool> aggInCorsoField;
        
        private bool aggInCorsoFieldSpecified;
        
        private System.Nullable<bool> aggInternoField;
        
        private bool aggInternoFieldSpecified;
        
        private System.Nullable<bool> bckBloccatoField;
        
        private bool bckBloccatoFieldSpecified;
        
        private bool bloccatoField;
        
        private bool bloccatoFieldSpecified;
        
        private string ccField;
        
        private System.Nullable<System.DateTime> cancellabileField;
        
        private bool cancellabileFieldSpecified;
        
        private string categoriaField;
        
        private string codServiceField;
        
        private string codiceInstallazioneField;
        
        private System.Nullable<System.DateTime> dataCreazioneField;
        
        private bool dataCreazioneFieldSpecified;
        
        private string descrizioneField;
        
        private string dirBackupField;
        
        private string dirDatiField;
        
        private string dominioField;
        
        private string emailbackupField;
        
        private bool esitoField;
        
        private bool esitoFieldSpecified;
        
        private System.Nullable<int> iDClienteField;
        
        private bool iDClienteFieldSpecified;
        
        private int iDInstallazioneField;
        
        private bool iDInstallazioneFieldSpecified;
        
        private System.Nullable<int> iDVersioneField;
        
        private bool iDVersioneFieldSpecified;
        
        private System.Nullable<bool> isInProvaField;
        
        private bool isInProvaFieldSpecified;
        
        private string messageField;
        
        private string nomeAmministratoreField;
        
        private string nomeDBField;
        
        private int numMaxLoginErratiField;
        
        private bool numMaxLoginErratiFieldSpecified;
        
        private System.Nullable<int> numeroPostiField;
        
        private bool numeroPostiFieldSpecified;
        
        private string passwordDBField;
        
        private System.Nullable<int> portaField;
        
        private bool portaFieldSpecified;
        
        private string prodottoField;
        
        private System.Nullable<System.DateTime> scadenzaCCField;
        
        private bool scadenzaCCFieldSpecified;
        
        private string serverDBField;
        
        private System.Nullable<double> spazioDatiCCField;
        
        private bool spazioDatiCCFieldSpecified;
        
        private System.Nullable<int> statoField;
        
        private bool statoFieldSpecified;
        
        private System.Nullable<int> statoAggField;
        
        private bool statoAggFieldSpecified;
        
        private string tipoField;
        
        private string tipoInstallazioneField;
        
        private System.Nullable<int> tipoProdottoField;
        
        private bool tipoProdottoFieldSpecified;
        
        private int tipoRDBMSField;
        
        private bool tipoRDBMSFieldSpecified;
        
        private string tspField;
        
        private string utenteDBField;
        
        public bool AggAbilitato {
            get {
                return this.aggAbilitatoField;
            }
            set {
                this.aggAbilitatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AggAbilitatoSpecified {
            get {
                return this.aggAbilitatoFieldSpecified;
            }
            set {
                this.aggAbilitatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AggInCorso {
            get {
                return this.aggInCorsoField;
            }
            set {
                this.aggInCorsoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AggInCorsoSpecified {
            get {
                return this.aggInCorsoFieldSpecified;
            }
            set {
                this.aggInCorsoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AggInterno {
            get {
                return this.aggInternoField;
            }
            set {
                this.aggInternoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AggInternoSpecified {
            get {
                return this.aggInternoFieldSpecified;
            }
            set {
                this.aggInternoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> BckBloccato {
            get {
                return this.bckBloccatoField;
            }
            set {
                this.bckBloccatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BckBloccatoSpecified {
            get {
                return this.bckBloccatoFieldSpecified;
            }
            set {
                this.bckBloccatoFieldSpecified = value;
            }
        }
        
        public bool Bloccato {
            get {
                return this.bloccatoField;
            }
            set {
                this.bloccatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BloccatoSpecified {
            get {
                return this.bloccatoFieldSpecified;
            }
            set {
                this.bloccatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CC {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Cancellabile {
            get {
                return this.cancellabileField;
            }
            set {
                this.cancellabileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancellabileSpecified {
            get {
                return this.cancellabileFieldSpecified;
            }
            set {
                this.cancellabileFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodService {
            get {
                return this.codServiceField;
            }
            set {
                this.codServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodiceInstallazione {
            get {
                return this.codiceInstallazioneField;
            }
            set {
                this.codiceInstallazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataCreazione {
            get {
                return this.dataCreazioneField;
            }
            set {
                this.dataCreazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataCreazioneSpecified {
            get {
                return this.dataCreazioneFieldSpecified;
            }
            set {
                this.dataCreazioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DirBackup {
            get {
                return this.dirBackupField;
            }
            set {
                this.dirBackupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DirDati {
            get {
                return this.dirDatiField;
            }
            set {
                this.dirDatiField = value;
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
        public string Emailbackup {
            get {
                return this.emailbackupField;
            }
            set {
                this.emailbackupField = value;
            }
        }
        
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
        public System.Nullable<int> IDCliente {
            get {
                return this.iDClienteField;
            }
            set {
                this.iDClienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDClienteSpecified {
            get {
                return this.iDClienteFieldSpecified;
            }
            set {
                this.iDClienteFieldSpecified = value;
            }
        }
        
        public int IDInstallazione {
            get {
                return this.iDInstallazioneField;
            }
            set {
                this.iDInstallazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDInstallazioneSpecified {
            get {
                return this.iDInstallazioneFieldSpecified;
            }
            set {
                this.iDInstallazioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IDVersione {
            get {
                return this.iDVersioneField;
            }
            set {
                this.iDVersioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDVersioneSpecified {
            get {
                return this.iDVersioneFieldSpecified;
            }
            set {
                this.iDVersioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsInProva {
            get {
                return this.isInProvaField;
            }
            set {
                this.isInProvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInProvaSpecified {
            get {
                return this.isInProvaFieldSpecified;
            }
            set {
                this.isInProvaFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomeAmministratore {
            get {
                return this.nomeAmministratoreField;
            }
            set {
                this.nomeAmministratoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomeDB {
            get {
                return this.nomeDBField;
            }
            set {
                this.nomeDBField = value;
            }
        }
        
        public int NumMaxLoginErrati {
            get {
                return this.numMaxLoginErratiField;
            }
            set {
                this.numMaxLoginErratiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumMaxLoginErratiSpecified {
            get {
                return this.numMaxLoginErratiFieldSpecified;
            }
            set {
                this.numMaxLoginErratiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumeroPosti {
            get {
                return this.numeroPostiField;
            }
            set {
                this.numeroPostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroPostiSpecified {
            get {
                return this.numeroPostiFieldSpecified;
            }
            set {
                this.numeroPostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PasswordDB {
            get {
                return this.passwordDBField;
            }
            set {
                this.passwordDBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Porta {
            get {
                return this.portaField;
            }
            set {
                this.portaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortaSpecified {
            get {
                return this.portaFieldSpecified;
            }
            set {
                this.portaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prodotto {
            get {
                return this.prodottoField;
            }
            set {
                this.prodottoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ScadenzaCC {
            get {
                return this.scadenzaCCField;
            }
            set {
                this.scadenzaCCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScadenzaCCSpecified {
            get {
                return this.scadenzaCCFieldSpecified;
            }
            set {
                this.scadenzaCCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerDB {
            get {
                return this.serverDBField;
            }
            set {
                this.serverDBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SpazioDatiCC {
            get {
                return this.spazioDatiCCField;
            }
            set {
                this.spazioDatiCCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpazioDatiCCSpecified {
            get {
                return this.spazioDatiCCFieldSpecified;
            }
            set {
                this.spazioDatiCCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatoSpecified {
            get {
                return this.statoFieldSpecified;
            }
            set {
                this.statoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> StatoAgg {
            get {
                return this.statoAggField;
            }
            set {
                this.statoAggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatoAggSpecified {
            get {
                return this.statoAggFieldSpecified;
            }
            set {
                this.statoAggFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TipoInstallazione {
            get {
                return this.tipoInstallazioneField;
            }
            set {
                this.tipoInstallazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TipoProdotto {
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
        
        public int TipoRDBMS {
            get {
                return this.tipoRDBMSField;
            }
            set {
                this.tipoRDBMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoRDBMSSpecified {
            get {
                return this.tipoRDBMSFieldSpecified;
            }
            set {
                this.tipoRDBMSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tsp {
            get {
                return this.tspField;
            }
            set {
                this.tspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UtenteDB {
            get {
                return this.utenteDBField;
            }
            set {
                this.utenteDBField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultGetDataCenterHoreca {
        
        private string descrizioneField;
        
        private bool esitoField;
        
        private bool esitoFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string messaggioField;
        
        private string nomeField;
        
        private string nomeDatabaseField;
        
        private string repositoryVersioneField;
        
        private string serverRDBMSField;
        
        private System.Nullable<int> timeOutTokenField;
        
        private bool timeOutTokenFieldSpecified;
        
        private string urlPredeskField;
        
        private string urlWebServiceDORLETIAField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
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
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Messaggio {
            get {
                return this.messaggioField;
            }
            set {
                this.messaggioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomeDatabase {
            get {
                return this.nomeDatabaseField;
            }
            set {
                this.nomeDatabaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RepositoryVersione {
            get {
                return this.repositoryVersioneField;
            }
            set {
                this.repositoryVersioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerRDBMS {
            get {
                return this.serverRDBMSField;
            }
            set {
                this.serverRDBMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TimeOutToken {
            get {
                return this.timeOutTokenField;
            }
            set {
                this.timeOutTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeOutTokenSpecified {
            get {
                return this.timeOutTokenFieldSpecified;
            }
            set {
                this.timeOutTokenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UrlPredesk {
            get {
                return this.urlPredeskField;
            }
            set {
                this.urlPredeskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UrlWebServiceDORLETIA {
            get {
                return this.urlWebServiceDORLETIAField;
            }
            set {
                this.urlWebServiceDORLETIAField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class VersioneHoreca {
        
        private string codVersioneField;
        
        private string descVersioneField;
        
        private string dirProgField;
        
        private int iDVersioniField;
        
        private bool iDVersioniFieldSpecified;
        
        private System.Nullable<bool> onLineField;
        
        private bool onLineFieldSpecified;
        
        private string vers_ClientField;
        
        private string vers_GestField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodVersione {
            get {
                return this.codVersioneField;
            }
            set {
                this.codVersioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DescVersione {
            get {
                return this.descVersioneField;
            }
            set {
                this.descVersioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DirProg {
            get {
                return this.dirProgField;
            }
            set {
                this.dirProgField = value;
            }
        }
        
        public int IDVersioni {
            get {
                return this.iDVersioniField;
            }
            set {
                this.iDVersioniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDVersioniSpecified {
            get {
                return this.iDVersioniFieldSpecified;
            }
            set {
                this.iDVersioniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> OnLine {
            get {
                return this.onLineField;
            }
            set {
                this.onLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnLineSpecified {
            get {
                return this.onLineFieldSpecified;
            }
            set {
                this.onLineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Vers_Client {
            get {
                return this.vers_ClientField;
            }
            set {
                this.vers_ClientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Vers_Gest {
            get {
                return this.vers_GestField;
            }
            set {
                this.vers_GestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultGetVersioniHoreca {
        
        private bool esitoField;
        
        private bool esitoFieldSpecified;
        
        private VersioneHoreca[] listaVersioniHorecaField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public VersioneHoreca[] ListaVersioniHoreca {
            get {
                return this.listaVersioniHorecaField;
            }
            set {
                this.listaVersioniHorecaField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GarveRoSharedClasses.Models")]
    public class UtentiConLoginFallite {
        
        private System.Nullable<int> iDUserMexalField;
        
        private bool iDUserMexalFieldSpecified;
        
        private int tentativiErratiField;
        
        private bool tentativiErratiFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IDUserMexal {
            get {
                return this.iDUserMexalField;
            }
            set {
                this.iDUserMexalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDUserMexalSpecified {
            get {
                return this.iDUserMexalFieldSpecified;
            }
            set {
                this.iDUserMexalFieldSpecified = value;
            }
        }
        
        public int TentativiErrati {
            get {
                return this.tentativiErratiField;
            }
            set {
                this.tentativiErratiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TentativiErratiSpecified {
            get {
                return this.tentativiErratiFieldSpecified;
            }
            set {
                this.tentativiErratiFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GarveRoSharedClasses.Models")]
    public class UtentiMx {
        
        private string hash1Field;
        
        private string hash2Field;
        
        private int iDUserMexalField;
        
        private bool iDUserMexalFieldSpecified;
        
        private string passwdField;
        
        private string scadenzaPasswordField;
        
        private string scadenzaUtenteField;
        
        private int sospesoField;
        
        private bool sospesoFieldSpecified;
        
        private string tipoField;
        
        private string userNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Hash1 {
            get {
                return this.hash1Field;
            }
            set {
                this.hash1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Hash2 {
            get {
                return this.hash2Field;
            }
            set {
                this.hash2Field = value;
            }
        }
        
        public int IDUserMexal {
            get {
                return this.iDUserMexalField;
            }
            set {
                this.iDUserMexalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDUserMexalSpecified {
            get {
                return this.iDUserMexalFieldSpecified;
            }
            set {
                this.iDUserMexalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Passwd {
            get {
                return this.passwdField;
            }
            set {
                this.passwdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScadenzaPassword {
            get {
                return this.scadenzaPasswordField;
            }
            set {
                this.scadenzaPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScadenzaUtente {
            get {
                return this.scadenzaUtenteField;
            }
            set {
                this.scadenzaUtenteField = value;
            }
        }
        
        public int Sospeso {
            get {
                return this.sospesoField;
            }
            set {
                this.sospesoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SospesoSpecified {
            get {
                return this.sospesoFieldSpecified;
            }
            set {
                this.sospesoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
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
    public class ResultCreaDaLista {
        
        private bool esitoField;
        
        private bool esitoFieldSpecified;
        
        private string logField;
        
        private int numIsOKField;
        
        private bool numIsOKFieldSpecified;
        
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool esitoSpecified {
            get {
                return this.esitoFieldSpecified;
            }
            set {
                this.esitoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }
        
        public int numIsOK {
            get {
                return this.numIsOKField;
            }
            set {
                this.numIsOKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numIsOKSpecified {
            get {
                return this.numIsOKFieldSpecified;
            }
            set {
                this.numIsOKFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultCreaInstallazione {
        
        private string datacenterField;
        
        private bool esitoField;
        
        private bool esitoFieldSpecified;
        
        private string logField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool esitoSpecified {
            get {
                return this.esitoFieldSpecified;
            }
            set {
                this.esitoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultCheckEmailDominio {
        
        private string dominioField;
        
        private bool emailGiaCodificataField;
        
        private bool emailGiaCodificataFieldSpecified;
        
        private string idInstallazioneField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Dominio {
            get {
                return this.dominioField;
            }
            set {
                this.dominioField = value;
            }
        }
        
        public bool EmailGiaCodificata {
            get {
                return this.emailGiaCodificataField;
            }
            set {
                this.emailGiaCodificataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailGiaCodificataSpecified {
            get {
                return this.emailGiaCodificataFieldSpecified;
            }
            set {
                this.emailGiaCodificataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IdInstallazione {
            get {
                return this.idInstallazioneField;
            }
            set {
                this.idInstallazioneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Business.Tasks")]
    public class RepositoryBackup {
        
        private string pathSupportoField;
        
        private enumTipoSupporto tipoSupportoField;
        
        private bool tipoSupportoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PathSupporto {
            get {
                return this.pathSupportoField;
            }
            set {
                this.pathSupportoField = value;
            }
        }
        
        public enumTipoSupporto tipoSupporto {
            get {
                return this.tipoSupportoField;
            }
            set {
                this.tipoSupportoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSupportoSpecified {
            get {
                return this.tipoSupportoFieldSpecified;
            }
            set {
                this.tipoSupportoFieldSpecified = value;
            }
        }
    }
}
