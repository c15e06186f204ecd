#pragma warning disable 1591

namespace evvovex.GarveRo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IGarveRo", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptResponseBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptRequestBase))]
    public partial class GarveRo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ServizioMxServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttivaMexalDBxPBIOperationCompleted;
        
        private System.Threading.SendOrPostCallback AggiornaWelcomev001OperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallaHotfixOperationCompleted;
        
        private System.Threading.SendOrPostCallback AggiornaMxServerV001OperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediAggiornamentoInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AggiornaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RilascioVersioneMxOperationCompleted;
        
        private System.Threading.SendOrPostCallback RilascioVersioneMxDCOperationCompleted;
        
        private System.Threading.SendOrPostCallback RilascioVersioneWelcomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AggiornaPBIV001OperationCompleted;
        
        private System.Threading.SendOrPostCallback ServizioWelcomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GestioneServizioLiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancellaInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackUpDataBaseTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RipristinaDBWelcomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RipristinaDataBaseTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDataBaseTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaDataBaseTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambioRDBMSTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtrlUtenteRDBMSTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServizioPANOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaIstanzaMDSRichiestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaIstanzaMDSRisultatoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatiIstanzaMDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback AvviaIstanzaMDSRichiestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ArrestaIstanzaMDSRichiestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatusIstanzaMDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback BloccaIstanzaMDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SbloccaIstanzaMDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminaIstanzaMDSRichiestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecurityGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRuleSGOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveRuleSGOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRecordPassLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCNAMEPassLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveRecordPassLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveCNAMEPassLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificatoSSLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CryptaStringaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListaServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestTaskActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback PWB_GetDatiInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultlighthouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CryptStringsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeCryptStringsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPleasantObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPleasantObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPleasantObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback YP_GetDatiInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback YP_GetInstallationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback YP_CompletaInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTempUserRemoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTempUserRDBMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback LookupPredeskUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsUserLoggedInOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadTaskQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResendTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersioneWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSnapFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback OperazioneBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancellaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RimuoviInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDatiInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaNuovaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaEmailDominioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfermaVenditaDaProvaTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediConfermaVenditaDaProvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaInstallazioneRichiestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediCreaInstallazioneDaAssegnareOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDatiInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfermaInstallazioneYPTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinalizzaInstallazioneYPTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistraInterventoTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaCartelleInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDatiCCOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIsPwdCaseSensitiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDatiSicurezzaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUtentiMxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListLoginFalliteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLoginFallitiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersioniHorecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataCenterHorecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatiInstHorecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUtentiHorecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUtentiHorecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BurnTokenHorecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpostaDatiConfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetCartellaDatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediAllineaDatiYouPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllineaDatiYouPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatiInstallazioneYouPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback PassaggioAdHostingOperationCompleted;
        
        private System.Threading.SendOrPostCallback PassaggioALocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtrlRequisitiZipDatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtrlDRAPeImportDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallaLicenzaRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediAssegnaInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCartellaDatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeggiCartellaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadLogStoricizzatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancellaFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertiArchivioOperationCompleted;
        
        private System.Threading.SendOrPostCallback BloccaInstallazioneLiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SbloccaInstallazioneLiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback BloccaSbloccaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancellaInstInProvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpostaInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpostaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RollbackSpostaInstallazioneTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GestioneServizioOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtrlVersioneSuProcessiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtrlUtenteInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpostaCartellaInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDatiInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallaServizioLiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediSpostaInstallazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediCambioProdottoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RichiediCambioDominioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusInstallazioneOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public GarveRo() {
            this.Url = global::evvovex.Properties.Settings.Default.ConsoleApp2_GarveRo_GarveRo;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ServizioMxServerCompletedEventHandler ServizioMxServerCompleted;
        
        public event AttivaMexalDBxPBICompletedEventHandler AttivaMexalDBxPBICompleted;
        
        public event AggiornaWelcomev001CompletedEventHandler AggiornaWelcomev001Completed;
        
        public event InstallaHotfixCompletedEventHandler InstallaHotfixCompleted;
        
        public event AggiornaMxServerV001CompletedEventHandler AggiornaMxServerV001Completed;
        
        public event RichiediAggiornamentoInstallazioneCompletedEventHandler RichiediAggiornamentoInstallazioneCompleted;
        
        public event AggiornaInstallazioneTaskCompletedEventHandler AggiornaInstallazioneTaskCompleted;
        
        public event RilascioVersioneMxCompletedEventHandler RilascioVersioneMxCompleted;
        
        public event RilascioVersioneMxDCCompletedEventHandler RilascioVersioneMxDCCompleted;
        
        public event RilascioVersioneWelcomeCompletedEventHandler RilascioVersioneWelcomeCompleted;
        
        public event AggiornaPBIV001CompletedEventHandler AggiornaPBIV001Completed;
        
        public event ServizioWelcomeCompletedEventHandler ServizioWelcomeCompleted;
        
        public event GestioneServizioLiveCompletedEventHandler GestioneServizioLiveCompleted;
        
        public event CancellaInstallazioneCompletedEventHandler CancellaInstallazioneCompleted;
        
        public event BackUpDataBaseTaskCompletedEventHandler BackUpDataBaseTaskCompleted;
        
        public event RipristinaDBWelcomeCompletedEventHandler RipristinaDBWelcomeCompleted;
        
        public event RipristinaDataBaseTaskCompletedEventHandler RipristinaDataBaseTaskCompleted;
        
        public event UploadDataBaseTaskCompletedEventHandler UploadDataBaseTaskCompleted;
        
        public event CreaDataBaseTaskCompletedEventHandler CreaDataBaseTaskCompleted;
        
        public event CambioRDBMSTaskCompletedEventHandler CambioRDBMSTaskCompleted;
        
        public event CtrlUtenteRDBMSTaskCompletedEventHandler CtrlUtenteRDBMSTaskCompleted;
        
        public event ServizioPANCompletedEventHandler ServizioPANCompleted;
        
        public event CreaIstanzaMDSRichiestaCompletedEventHandler CreaIstanzaMDSRichiestaCompleted;
        
        public event CreaIstanzaMDSRisultatoCompletedEventHandler CreaIstanzaMDSRisultatoCompleted;
        
        public event GetDatiIstanzaMDSCompletedEventHandler GetDatiIstanzaMDSCompleted;
        
        public event AvviaIstanzaMDSRichiestaCompletedEventHandler AvviaIstanzaMDSRichiestaCompleted;
        
        public event ArrestaIstanzaMDSRichiestaCompletedEventHandler ArrestaIstanzaMDSRichiestaCompleted;
        
        public event StatusIstanzaMDSCompletedEventHandler StatusIstanzaMDSCompleted;
        
        public event BloccaIstanzaMDSCompletedEventHandler BloccaIstanzaMDSCompleted;
        
        public event SbloccaIstanzaMDSCompletedEventHandler SbloccaIstanzaMDSCompleted;
        
        public event EliminaIstanzaMDSRichiestaCompletedEventHandler EliminaIstanzaMDSRichiestaCompleted;
        
        public event GetSecurityGroupCompletedEventHandler GetSecurityGroupCompleted;
        
        public event AddRuleSGCompletedEventHandler AddRuleSGCompleted;
        
        public event RemoveRuleSGCompletedEventHandler RemoveRuleSGCompleted;
        
        public event AddRecordPassLocalCompletedEventHandler AddRecordPassLocalCompleted;
        
        public event AddCNAMEPassLocalCompletedEventHandler AddCNAMEPassLocalCompleted;
        
        public event RemoveRecordPassLocalCompletedEventHandler RemoveRecordPassLocalCompleted;
        
        public event RemoveCNAMEPassLocalCompletedEventHandler RemoveCNAMEPassLocalCompleted;
        
        public event GetCertificatoSSLCompletedEventHandler GetCertificatoSSLCompleted;
        
        public event CryptaStringaCompletedEventHandler CryptaStringaCompleted;
        
        public event GetListaServerCompletedEventHandler GetListaServerCompleted;
        
        public event CreaServerCompletedEventHandler CreaServerCompleted;
        
        public event TestTaskActionCompletedEventHandler TestTaskActionCompleted;
        
        public event PWB_GetDatiInstallazioneCompletedEventHandler PWB_GetDatiInstallazioneCompleted;
        
        public event ResultlighthouseCompletedEventHandler ResultlighthouseCompleted;
        
        public event CryptStringsCompletedEventHandler CryptStringsCompleted;
        
        public event DeCryptStringsCompletedEventHandler DeCryptStringsCompleted;
        
        public event DelPleasantObjectCompletedEventHandler DelPleasantObjectCompleted;
        
        public event AddPleasantObjectCompletedEventHandler AddPleasantObjectCompleted;
        
        public event ReadPleasantObjectCompletedEventHandler ReadPleasantObjectCompleted;
        
        public event YP_GetDatiInstallazioneCompletedEventHandler YP_GetDatiInstallazioneCompleted;
        
        public event YP_GetInstallationListCompletedEventHandler YP_GetInstallationListCompleted;
        
        public event YP_CompletaInstallazioneCompletedEventHandler YP_CompletaInstallazioneCompleted;
        
        public event CreateTempUserRemoteCompletedEventHandler CreateTempUserRemoteCompleted;
        
        public event CreateTempUserRDBMSCompletedEventHandler CreateTempUserRDBMSCompleted;
        
        public event LookupPredeskUserCompletedEventHandler LookupPredeskUserCompleted;
        
        public event IsUserLoggedInCompletedEventHandler IsUserLoggedInCompleted;
        
        public event ReadTaskQueueCompletedEventHandler ReadTaskQueueCompleted;
        
        public event ResendTaskCompletedEventHandler ResendTaskCompleted;
        
        public event GetDataCompletedEventHandler GetDataCompleted;
        
        public event GetTimeCompletedEventHandler GetTimeCompleted;
        
        public event GetVersioneWSCompletedEventHandler GetVersioneWSCompleted;
        
        public event ReadSnapFilesCompletedEventHandler ReadSnapFilesCompleted;
        
        public event OperazioneBatchCompletedEventHandler OperazioneBatchCompleted;
        
        public event CancellaInstallazioneTaskCompletedEventHandler CancellaInstallazioneTaskCompleted;
        
        public event RimuoviInstallazioneTaskCompletedEventHandler RimuoviInstallazioneTaskCompleted;
        
        public event DeleteDatiInstallazioneTaskCompletedEventHandler DeleteDatiInstallazioneTaskCompleted;
        
        public event CreaNuovaInstallazioneTaskCompletedEventHandler CreaNuovaInstallazioneTaskCompleted;
        
        public event VerificaEmailDominioCompletedEventHandler VerificaEmailDominioCompleted;
        
        public event ConfermaVenditaDaProvaTaskCompletedEventHandler ConfermaVenditaDaProvaTaskCompleted;
        
        public event RichiediConfermaVenditaDaProvaCompletedEventHandler RichiediConfermaVenditaDaProvaCompleted;
        
        public event CreaInstallazioneTaskCompletedEventHandler CreaInstallazioneTaskCompleted;
        
        public event CreaInstallazioneRichiestaCompletedEventHandler CreaInstallazioneRichiestaCompleted;
        
        public event RichiediCreaInstallazioneDaAssegnareCompletedEventHandler RichiediCreaInstallazioneDaAssegnareCompleted;
        
        public event InsertDatiInstallazioneTaskCompletedEventHandler InsertDatiInstallazioneTaskCompleted;
        
        public event ConfermaInstallazioneYPTaskCompletedEventHandler ConfermaInstallazioneYPTaskCompleted;
        
        public event FinalizzaInstallazioneYPTaskCompletedEventHandler FinalizzaInstallazioneYPTaskCompleted;
        
        public event RegistraInterventoTaskCompletedEventHandler RegistraInterventoTaskCompleted;
        
        public event CreaCartelleInstallazioneTaskCompletedEventHandler CreaCartelleInstallazioneTaskCompleted;
        
        public event SetDatiCCCompletedEventHandler SetDatiCCCompleted;
        
        public event SetIsPwdCaseSensitiveCompletedEventHandler SetIsPwdCaseSensitiveCompleted;
        
        public event SetDatiSicurezzaCompletedEventHandler SetDatiSicurezzaCompleted;
        
        public event SetUtentiMxCompletedEventHandler SetUtentiMxCompleted;
        
        public event GetListLoginFalliteCompletedEventHandler GetListLoginFalliteCompleted;
        
        public event SetLoginFallitiCompletedEventHandler SetLoginFallitiCompleted;
        
        public event GetVersioniHorecaCompletedEventHandler GetVersioniHorecaCompleted;
        
        public event GetDataCenterHorecaCompletedEventHandler GetDataCenterHorecaCompleted;
        
        public event GetDatiInstHorecaCompletedEventHandler GetDatiInstHorecaCompleted;
        
        public event GetUtentiHorecaCompletedEventHandler GetUtentiHorecaCompleted;
        
        public event UpdateUtentiHorecaCompletedEventHandler UpdateUtentiHorecaCompleted;
        
        public event BurnTokenHorecaCompletedEventHandler BurnTokenHorecaCompleted;
        
        public event SpostaDatiConfCompletedEventHandler SpostaDatiConfCompleted;
        
        public event ResetCartellaDatiCompletedEventHandler ResetCartellaDatiCompleted;
        
        public event RichiediAllineaDatiYouPassCompletedEventHandler RichiediAllineaDatiYouPassCompleted;
        
        public event AllineaDatiYouPassCompletedEventHandler AllineaDatiYouPassCompleted;
        
        public event GetDatiInstallazioneYouPassCompletedEventHandler GetDatiInstallazioneYouPassCompleted;
        
        public event PassaggioAdHostingCompletedEventHandler PassaggioAdHostingCompleted;
        
        public event PassaggioALocaleCompletedEventHandler PassaggioALocaleCompleted;
        
        public event CtrlRequisitiZipDatiCompletedEventHandler CtrlRequisitiZipDatiCompleted;
        
        public event CtrlDRAPeImportDBCompletedEventHandler CtrlDRAPeImportDBCompleted;
        
        public event InstallaLicenzaRequestCompletedEventHandler InstallaLicenzaRequestCompleted;
        
        public event RichiediAssegnaInstallazioneCompletedEventHandler RichiediAssegnaInstallazioneCompleted;
        
        public event ReadCartellaDatiCompletedEventHandler ReadCartellaDatiCompleted;
        
        public event LeggiCartellaCompletedEventHandler LeggiCartellaCompleted;
        
        public event TestTaskCompletedEventHandler TestTaskCompleted;
        
        public event DownloadFilesCompletedEventHandler DownloadFilesCompleted;
        
        public event DownloadLogStoricizzatiCompletedEventHandler DownloadLogStoricizzatiCompleted;
        
        public event CancellaFilesCompletedEventHandler CancellaFilesCompleted;
        
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        public event ConvertiArchivioCompletedEventHandler ConvertiArchivioCompleted;
        
        public event BloccaInstallazioneLiveCompletedEventHandler BloccaInstallazioneLiveCompleted;
        
        public event SbloccaInstallazioneLiveCompletedEventHandler SbloccaInstallazioneLiveCompleted;
        
        public event BloccaSbloccaInstallazioneTaskCompletedEventHandler BloccaSbloccaInstallazioneTaskCompleted;
        
        public event CancellaInstInProvaCompletedEventHandler CancellaInstInProvaCompleted;
        
        public event SpostaInstallazioneCompletedEventHandler SpostaInstallazioneCompleted;
        
        public event SpostaInstallazioneTaskCompletedEventHandler SpostaInstallazioneTaskCompleted;
        
        public event RollbackSpostaInstallazioneTaskCompletedEventHandler RollbackSpostaInstallazioneTaskCompleted;
        
        public event GestioneServizioCompletedEventHandler GestioneServizioCompleted;
        
        public event CtrlVersioneSuProcessiCompletedEventHandler CtrlVersioneSuProcessiCompleted;
        
        public event CtrlUtenteInstallazioneCompletedEventHandler CtrlUtenteInstallazioneCompleted;
        
        public event SpostaCartellaInstallazioneCompletedEventHandler SpostaCartellaInstallazioneCompleted;
        
        public event UpdateDatiInstallazioneCompletedEventHandler UpdateDatiInstallazioneCompleted;
        
        public event InstallaServizioLiveCompletedEventHandler InstallaServizioLiveCompleted;
        
        public event RichiediSpostaInstallazioneCompletedEventHandler RichiediSpostaInstallazioneCompleted;
        
        public event RichiediCambioProdottoCompletedEventHandler RichiediCambioProdottoCompleted;
        
        public event RichiediCambioDominioCompletedEventHandler RichiediCambioDominioCompleted;
        
        public event GetStatusInstallazioneCompletedEventHandler GetStatusInstallazioneCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/ServizioMxServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione ServizioMxServer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _codiceInstallazione, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _comando) {
            object[] results = this.Invoke("ServizioMxServer", new object[] {
                        _codiceInstallazione,
                        _comando});
            return ((ResultOperazione)results[0]);
        }
        
        public void ServizioMxServerAsync(string _codiceInstallazione, string _comando) {
            this.ServizioMxServerAsync(_codiceInstallazione, _comando, null);
        }
        
        public void ServizioMxServerAsync(string _codiceInstallazione, string _comando, object userState) {
            if ((this.ServizioMxServerOperationCompleted == null)) {
                this.ServizioMxServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServizioMxServerOperationCompleted);
            }
            this.InvokeAsync("ServizioMxServer", new object[] {
                        _codiceInstallazione,
                        _comando}, this.ServizioMxServerOperationCompleted, userState);
        }
        
        private void OnServizioMxServerOperationCompleted(object arg) {
            if ((this.ServizioMxServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServizioMxServerCompleted(this, new ServizioMxServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/AttivaMexalDBxPBI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione AttivaMexalDBxPBI(int _idinstallazione, [System.Xml.Serialization.XmlIgnoreAttribute()] bool _idinstallazioneSpecified) {
            object[] results = this.Invoke("AttivaMexalDBxPBI", new object[] {
                        _idinstallazione,
                        _idinstallazioneSpecified});
            return ((ResultOperazione)results[0]);
        }
        
        public void AttivaMexalDBxPBIAsync(int _idinstallazione, bool _idinstallazioneSpecified) {
            this.AttivaMexalDBxPBIAsync(_idinstallazione, _idinstallazioneSpecified, null);
        }
        
        public void AttivaMexalDBxPBIAsync(int _idinstallazione, bool _idinstallazioneSpecified, object userState) {
            if ((this.AttivaMexalDBxPBIOperationCompleted == null)) {
                this.AttivaMexalDBxPBIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttivaMexalDBxPBIOperationCompleted);
            }
            this.InvokeAsync("AttivaMexalDBxPBI", new object[] {
                        _idinstallazione,
                        _idinstallazioneSpecified}, this.AttivaMexalDBxPBIOperationCompleted, userState);
        }
        
        private void OnAttivaMexalDBxPBIOperationCompleted(object arg) {
            if ((this.AttivaMexalDBxPBICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttivaMexalDBxPBICompleted(this, new AttivaMexalDBxPBICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/AggiornaWelcomev001", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione AggiornaWelcomev001([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _codiceInstallazione, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _codVersione) {
            object[] results = this.Invoke("AggiornaWelcomev001", new object[] {
                        _codiceInstallazione,
                        _codVersione});
            return ((ResultOperazione)results[0]);
        }
        
        public void AggiornaWelcomev001Async(string _codiceInstallazione, string _codVersione) {
            this.AggiornaWelcomev001Async(_codiceInstallazione, _codVersione, null);
        }
        
        public void AggiornaWelcomev001Async(string _codiceInstallazione, string _codVersione, object userState) {
            if ((this.AggiornaWelcomev001OperationCompleted == null)) {
                this.AggiornaWelcomev001OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAggiornaWelcomev001OperationCompleted);
            }
            this.InvokeAsync("AggiornaWelcomev001", new object[] {
                        _codiceInstallazione,
                        _codVersione}, this.AggiornaWelcomev001OperationCompleted, userState);
        }
        
        private void OnAggiornaWelcomev001OperationCompleted(object arg) {
            if ((this.AggiornaWelcomev001Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AggiornaWelcomev001Completed(this, new AggiornaWelcomev001CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/InstallaHotfix", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione InstallaHotfix([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _codiceInstallazione, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _pathFile) {
            object[] results = this.Invoke("InstallaHotfix", new object[] {
                        _codiceInstallazione,
                        _pathFile});
            return ((ResultOperazione)results[0]);
        }
    }
}

#pragma warning restore 1591
