/*
 * Wraps the GarveRo SOAP operations as synchronous calls. Each method packs its arguments, in
 * declaration order, into an object array and hands it to Invoke with the operation name, then
 * casts the first element of the returned array to the reply type. The SoapDocumentMethod
 * attributes set the action and wrapper namespaces the request is built with, so they must match
 * the service contract. GestioneServizioLive also has an event-based asynchronous form whose
 * callback is created once and reused. IsLocalFileSystemWebService tells whether an address points
 * to a high port on the local host.
 */
namespace evvovex.GarveRo {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    // Operazioni del servizio GarveRo chiamate da SessioneLive, e i metodi generati che il client usa.
    public partial class GarveRo {
        
        /// <summary>
        /// Following the XmlSerializer Specified rule, a false idInstallazioneSpecified leaves the
        /// idInstallazione element out of the request, whatever its value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/GetDataCenterHoreca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultGetDataCenterHoreca GetDataCenterHoreca(int idInstallazione, [XmlIgnore] bool idInstallazioneSpecified) {
            object[] results = this.Invoke("GetDataCenterHoreca", new object[] {
                        idInstallazione,
                        idInstallazioneSpecified});
            // The return element is nullable, so a nil reply gives null here. A reply of another
            // type throws InvalidCastException at the cast.
            return ((ResultGetDataCenterHoreca)(results[0]));
        }
        
        /// <summary>
        /// idInstallazione is nullable: null with the flag true sends a nil element, while the flag
        /// false leaves the element out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/GetDatiInstHoreca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultGetDatiInstHoreca GetDatiInstHoreca([XmlElement(IsNullable=true)] System.Nullable<int> idInstallazione, [XmlIgnore] bool idInstallazioneSpecified, [XmlElement(IsNullable=true)] string codService) {
            object[] results = this.Invoke("GetDatiInstHoreca", new object[] {
                        idInstallazione,
                        idInstallazioneSpecified,
                        codService});
            return ((ResultGetDatiInstHoreca)(results[0]));
        }
        
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/BurnTokenHoreca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultOperazione BurnTokenHoreca(int idInstallazione, [XmlIgnore] bool idInstallazioneSpecified, [XmlElement(IsNullable=true)] string token, [XmlElement(IsNullable=true)] string userName) {
            // The array order must follow the parameter order, since Invoke maps values to message
            // parts by position.
            object[] results = this.Invoke("BurnTokenHoreca", new object[] {
                        idInstallazione,
                        idInstallazioneSpecified,
                        token,
                        userName});
            return ((ResultOperazione)(results[0]));
        }
        
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/GetUtentiHoreca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultGetUtentiHoreca GetUtentiHoreca(int idInstallazione, [XmlIgnore] bool idInstallazioneSpecified) {
            object[] results = this.Invoke("GetUtentiHoreca", new object[] {
                        idInstallazione,
                        idInstallazioneSpecified});
            return ((ResultGetUtentiHoreca)(results[0]));
        }
        
        /// <summary>
        /// A null utenti array is sent as nil. Each UtenteHoreca is written with its own Specified
        /// flags, so fields whose flag is false are left out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/UpdateUtentiHoreca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultOperazione UpdateUtentiHoreca([XmlArray(IsNullable=true)] [XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")] UtenteHoreca[] utenti) {
            object[] results = this.Invoke("UpdateUtentiHoreca", new object[] {
                        utenti});
            return ((ResultOperazione)(results[0]));
        }
        
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/GetVersioniHoreca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultGetVersioniHoreca GetVersioniHoreca([XmlElement(IsNullable=true)] string versioneCommerciale, int tipoProdotto, [XmlIgnore] bool tipoProdottoSpecified) {
            object[] results = this.Invoke("GetVersioniHoreca", new object[] {
                        versioneCommerciale,
                        tipoProdotto,
                        tipoProdottoSpecified});
            return ((ResultGetVersioniHoreca)(results[0]));
        }
        
        /// <summary>
        /// Unlike the calls above, this one takes the installation as a string. The scheduling date
        /// is sent only when _dataPianificazioneSpecified is true.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/RichiediAggiornamentoInstallazione", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultOperazione RichiediAggiornamentoInstallazione([XmlElement(IsNullable=true)] string _idInstallazione, [XmlElement(IsNullable=true)] string _codVersione, System.DateTime _dataPianificazione, [XmlIgnore] bool _dataPianificazioneSpecified) {
            object[] results = this.Invoke("RichiediAggiornamentoInstallazione", new object[] {
                        _idInstallazione,
                        _codVersione,
                        _dataPianificazione,
                        _dataPianificazioneSpecified});
            return ((ResultOperazione)(results[0]));
        }
        
        [SoapDocumentMethod("http://tempuri.org/IGarveRo/GestioneServizioLive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public ResultOperazione GestioneServizioLive([XmlElement(IsNullable=true)] string _codiceInstallazione, [XmlElement(IsNullable=true)] string _comando) {
            object[] results = this.Invoke("GestioneServizioLive", new object[] {
                        _codiceInstallazione,
                        _comando});
            return ((ResultOperazione)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so the completion event cannot tell this call
        /// apart from others.
        /// </summary>
        public void GestioneServizioLiveAsync(string _codiceInstallazione, string _comando) {
            this.GestioneServizioLiveAsync(_codiceInstallazione, _comando, null);
        }
        
        public void GestioneServizioLiveAsync(string _codiceInstallazione, string _comando, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse it.
            if ((this.GestioneServizioLiveOperationCompleted == null)) {
                this.GestioneServizioLiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGestioneServizioLiveOperationCompleted);
            }
            // InvokeAsync returns at once. Completion comes back through the callback on the
            // synchronization context captured when the call started, such as the UI thread.
            this.InvokeAsync("GestioneServizioLive", new object[] {
                        _codiceInstallazione,
                        _comando}, this.GestioneServizioLiveOperationCompleted, userState);
        }
        
        private void OnGestioneServizioLiveOperationCompleted(object arg) {
            // With no subscriber, the result and any Error are dropped.
            if ((this.GestioneServizioLiveCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The event args receive the raw Results array together with the error, the cancel
                // flag and the user state.
                this.GestioneServizioLiveCompleted(this, new GestioneServizioLiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same relay pattern, for the InsertDatiInstallazioneTask completion.
        /// </summary>
        private void OnInsertDatiInstallazioneTaskOperationCompleted(object arg) {
            if ((this.InsertDatiInstallazioneTaskCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.InsertDatiInstallazioneTaskCompleted(this, new InsertDatiInstallazioneTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns false for null or empty input. Any other text must be an absolute URI, or the
        /// Uri constructor throws UriFormatException.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
