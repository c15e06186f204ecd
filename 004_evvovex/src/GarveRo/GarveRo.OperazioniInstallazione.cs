/*
 * Calls remote SOAP operations that create, confirm, cancel, remove, fill in or delete
 * installation data, run a batch operation and check an e-mail domain, all through the
 * SoapHttpClientProtocol base class. Each operation has a blocking method that packs its
 * arguments, by position, into an object array for Invoke and casts element 0 of the reply to the
 * result type. Each also has asynchronous overloads that hand the same array to InvokeAsync
 * together with a SendOrPostCallback. That callback is kept in a per-operation field and created
 * on first use. In the handlers shown, the callback turns the raw InvokeCompletedEventArgs into
 * typed event args and raises the matching Completed event. Subscribe to that event before
 * starting an asynchronous call, or the result is dropped.
 */
namespace evvovex.GarveRo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class GarveRo : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/OperazioneBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione OperazioneBatch([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, int idOperazioneBatch, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idOperazioneBatchSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> tickStart, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true), System.Xml.Serialization.XmlIgnoreAttribute()] bool tickStartSpecified) {
            // Invoke finds the proxy method by this name string and maps the array onto that
            // method's parameters by position. The string must therefore stay equal to the method
            // name, and the array must keep the signature's order. The two XmlIgnore-marked
            // Specified flags are not written as elements of their own. By the XmlSerializer
            // Specified convention, each flag decides whether its partner value is sent at all.
            // For example, idOperazioneBatch 7 with its flag false leaves the idOperazioneBatch
            // element out of the request.
            object[] results = this.Invoke("OperazioneBatch", new object[] {
                        userinfo,
                        idOperazioneBatch,
                        idOperazioneBatchSpecified,
                        tickStart,
                        tickStartSpecified});
            // The wrapped response is read back into an array whose element 0 is the return value.
            // A fault from the service is thrown by Invoke as a SoapException before this cast
            // runs. A nil response element, allowed by IsNullable on the return, gives null here,
            // so callers must test the result.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void OperazioneBatchAsync(UserDataInfo userinfo, int idOperazioneBatch, bool idOperazioneBatchSpecified, System.Nullable<long> tickStart, bool tickStartSpecified) {
            // Passing null as userState means the Completed event carries no token. A handler then
            // cannot tell apart two overlapping calls started through this overload.
            this.OperazioneBatchAsync(userinfo, idOperazioneBatch, idOperazioneBatchSpecified, tickStart, tickStartSpecified, null);
        }
        
        /// <remarks/>
        public void OperazioneBatchAsync(UserDataInfo userinfo, int idOperazioneBatch, bool idOperazioneBatchSpecified, System.Nullable<long> tickStart, bool tickStartSpecified, object userState) {
            // The delegate is created on the first asynchronous call of this operation and reused
            // by every later one on the same proxy instance.
            if ((this.OperazioneBatchOperationCompleted == null)) {
                this.OperazioneBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOperazioneBatchOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. The callback
            // is posted through the synchronization context captured at this call, so in a UI
            // application the Completed event is raised on the calling thread. When
            // tickStartSpecified is true and tickStart is null, tickStart is written as a nil
            // element; when the flag is false, it is left out.
            this.InvokeAsync("OperazioneBatch", new object[] {
                        userinfo,
                        idOperazioneBatch,
                        idOperazioneBatchSpecified,
                        tickStart,
                        tickStartSpecified}, this.OperazioneBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted completion. If nothing is subscribed to OperazioneBatchCompleted,
        /// the result and any error are discarded without notice.
        /// </summary>
        private void OnOperazioneBatchOperationCompleted(object arg) {
            if ((this.OperazioneBatchCompleted != null)) {
                // The cast holds because InvokeAsync posts InvokeCompletedEventArgs to its
                // callback. On success, Results carries the return value in element 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation are not thrown here; they travel in Error and Cancelled,
                // so a handler must check them before it relies on the result.
                this.OperazioneBatchCompleted(this, new OperazioneBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/CancellaInstallazioneTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione CancellaInstallazioneTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive installazionelive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codiceInstallazione, bool doBackup, [System.Xml.Serialization.XmlIgnoreAttribute()] bool doBackupSpecified, int motivocanc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool motivocancSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> scheduledTick, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true), System.Xml.Serialization.XmlIgnoreAttribute()] bool scheduledTickSpecified) {
            // The nine-element array mirrors the signature, including the three Specified flags.
            // doBackup false with doBackupSpecified true sends an explicit false, while
            // doBackupSpecified false omits the element entirely. motivocanc 3 with
            // motivocancSpecified false likewise sends no motivocanc.
            object[] results = this.Invoke("CancellaInstallazioneTask", new object[] {
                        installazionelive,
                        userinfo,
                        codiceInstallazione,
                        doBackup,
                        doBackupSpecified,
                        motivocanc,
                        motivocancSpecified,
                        scheduledTick,
                        scheduledTickSpecified});
            // The operation has no out or ref parameters, so element 0 of the response array is
            // the only value read.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void CancellaInstallazioneTaskAsync(InstallazioneLive installazionelive, UserDataInfo userinfo, string codiceInstallazione, bool doBackup, bool doBackupSpecified, int motivocanc, bool motivocancSpecified, System.Nullable<long> scheduledTick, bool scheduledTickSpecified) {
            // Forwards to the overload below with a null userState, passing all nine payload
            // values through unchanged and in order.
            this.CancellaInstallazioneTaskAsync(installazionelive, userinfo, codiceInstallazione, doBackup, doBackupSpecified, motivocanc, motivocancSpecified, scheduledTick, scheduledTickSpecified, null);
        }
        
        /// <remarks/>
        public void CancellaInstallazioneTaskAsync(InstallazioneLive installazionelive, UserDataInfo userinfo, string codiceInstallazione, bool doBackup, bool doBackupSpecified, int motivocanc, bool motivocancSpecified, System.Nullable<long> scheduledTick, bool scheduledTickSpecified, object userState) {
            // Because this field is shared by all asynchronous calls of this operation on the
            // proxy, overlapping calls use one callback and are told apart only by the userState
            // they were given.
            if ((this.CancellaInstallazioneTaskOperationCompleted == null)) {
                this.CancellaInstallazioneTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancellaInstallazioneTaskOperationCompleted);
            }
            // The method returns before the service answers. A remote failure therefore arrives
            // later in the event's Error property, not as an exception from this call.
            this.InvokeAsync("CancellaInstallazioneTask", new object[] {
                        installazionelive,
                        userinfo,
                        codiceInstallazione,
                        doBackup,
                        doBackupSpecified,
                        motivocanc,
                        motivocancSpecified,
                        scheduledTick,
                        scheduledTickSpecified}, this.CancellaInstallazioneTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the posted completion is delivered and does nothing when no handler is
        /// attached to CancellaInstallazioneTaskCompleted.
        /// </summary>
        private void OnCancellaInstallazioneTaskOperationCompleted(object arg) {
            if ((this.CancellaInstallazioneTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, so
                // handlers get the ResultOperazione without casting the object array themselves.
                this.CancellaInstallazioneTaskCompleted(this, new CancellaInstallazioneTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/RimuoviInstallazioneTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione RimuoviInstallazioneTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Server serverprocessi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive installazionelive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codiceInstallazione, bool doBackup, [System.Xml.Serialization.XmlIgnoreAttribute()] bool doBackupSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TaskFather father, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> scheduledTick, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true), System.Xml.Serialization.XmlIgnoreAttribute()] bool scheduledTickSpecified) {
            // The Server object sits at index 0 and the TaskFather at index 6. Reordering entries
            // without changing the signature would send values under the wrong elements, or fail
            // when a value does not match its parameter's type.
            object[] results = this.Invoke("RimuoviInstallazioneTask", new object[] {
                        serverprocessi,
                        installazionelive,
                        userinfo,
                        codiceInstallazione,
                        doBackup,
                        doBackupSpecified,
                        father,
                        scheduledTick,
                        scheduledTickSpecified});
            // The return element is nullable, so null can come back. A transport failure is thrown
            // by Invoke, so reaching this line means a response body was read.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void RimuoviInstallazioneTaskAsync(Server serverprocessi, InstallazioneLive installazionelive, UserDataInfo userinfo, string codiceInstallazione, bool doBackup, bool doBackupSpecified, TaskFather father, System.Nullable<long> scheduledTick, bool scheduledTickSpecified) {
            // Forwards with a null userState, so the Completed event's UserState will be null for
            // this call.
            this.RimuoviInstallazioneTaskAsync(serverprocessi, installazionelive, userinfo, codiceInstallazione, doBackup, doBackupSpecified, father, scheduledTick, scheduledTickSpecified, null);
        }
        
        /// <remarks/>
        public void RimuoviInstallazioneTaskAsync(Server serverprocessi, InstallazioneLive installazionelive, UserDataInfo userinfo, string codiceInstallazione, bool doBackup, bool doBackupSpecified, TaskFather father, System.Nullable<long> scheduledTick, bool scheduledTickSpecified, object userState) {
            // The null test only decides whether to create the callback. It does not block a
            // second call, so several removal calls may be outstanding at once.
            if ((this.RimuoviInstallazioneTaskOperationCompleted == null)) {
                this.RimuoviInstallazioneTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRimuoviInstallazioneTaskOperationCompleted);
            }
            // With scheduledTickSpecified true and scheduledTick null, scheduledTick is written as
            // a nil element. With the flag false it is left out of the request.
            this.InvokeAsync("RimuoviInstallazioneTask", new object[] {
                        serverprocessi,
                        installazionelive,
                        userinfo,
                        codiceInstallazione,
                        doBackup,
                        doBackupSpecified,
                        father,
                        scheduledTick,
                        scheduledTickSpecified}, this.RimuoviInstallazioneTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the removal operation. The event is raised only when
        /// RimuoviInstallazioneTaskCompleted has at least one subscriber.
        /// </summary>
        private void OnRimuoviInstallazioneTaskOperationCompleted(object arg) {
            if ((this.RimuoviInstallazioneTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in typed args whose UserState matches the value passed
                // to the asynchronous overload.
                this.RimuoviInstallazioneTaskCompleted(this, new RimuoviInstallazioneTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/DeleteDatiInstallazioneTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione DeleteDatiInstallazioneTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive installazionelive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RepositoryBackup repositoryBackup, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TaskFather father) {
            // None of the four parameters has a Specified flag, so each is written on every call.
            // Because of IsNullable, a null value goes out as a nil element.
            object[] results = this.Invoke("DeleteDatiInstallazioneTask", new object[] {
                        installazionelive,
                        repositoryBackup,
                        userinfo,
                        father});
            // The result type is ResultOperazione, the same type returned by the other Task
            // operations that yield ResultOperazione.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDatiInstallazioneTaskAsync(InstallazioneLive installazionelive, RepositoryBackup repositoryBackup, UserDataInfo userinfo, TaskFather father) {
            // Forwards the four values with a null userState.
            this.DeleteDatiInstallazioneTaskAsync(installazionelive, repositoryBackup, userinfo, father, null);
        }
        
        /// <remarks/>
        public void DeleteDatiInstallazioneTaskAsync(InstallazioneLive installazionelive, RepositoryBackup repositoryBackup, UserDataInfo userinfo, TaskFather father, object userState) {
            // Lazily creates the shared callback for this operation, as the other operations do
            // with their own fields.
            if ((this.DeleteDatiInstallazioneTaskOperationCompleted == null)) {
                this.DeleteDatiInstallazioneTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDatiInstallazioneTaskOperationCompleted);
            }
            // The four-element array keeps the blocking call's order: installation, backup
            // repository, user info, then TaskFather.
            this.InvokeAsync("DeleteDatiInstallazioneTask", new object[] {
                        installazionelive,
                        repositoryBackup,
                        userinfo,
                        father}, this.DeleteDatiInstallazioneTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the completion when DeleteDatiInstallazioneTaskCompleted has no subscriber.
        /// </summary>
        private void OnDeleteDatiInstallazioneTaskOperationCompleted(object arg) {
            if ((this.DeleteDatiInstallazioneTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Error and Cancelled unchanged, so a failed call still raises the event
                // and must be checked by the handler.
                this.DeleteDatiInstallazioneTaskCompleted(this, new DeleteDatiInstallazioneTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/CreaNuovaInstallazioneTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione CreaNuovaInstallazioneTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive installazionelive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string admin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, bool isassegnata, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isassegnataSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TaskFather father, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> scheduledTick, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true), System.Xml.Serialization.XmlIgnoreAttribute()] bool scheduledTickSpecified) {
            // admin and password are written as string elements in the order given. Only
            // isassegnata and scheduledTick are optional, each controlled by the flag that follows
            // it. With isassegnataSpecified false, no isassegnata element is sent, whatever the
            // bool holds.
            object[] results = this.Invoke("CreaNuovaInstallazioneTask", new object[] {
                        installazionelive,
                        admin,
                        password,
                        isassegnata,
                        isassegnataSpecified,
                        userinfo,
                        father,
                        scheduledTick,
                        scheduledTickSpecified});
            // A nil response element gives null, so callers must test the ResultOperazione before
            // reading it.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void CreaNuovaInstallazioneTaskAsync(InstallazioneLive installazionelive, string admin, string password, bool isassegnata, bool isassegnataSpecified, UserDataInfo userinfo, TaskFather father, System.Nullable<long> scheduledTick, bool scheduledTickSpecified) {
            // Forwards all nine values with a null userState.
            this.CreaNuovaInstallazioneTaskAsync(installazionelive, admin, password, isassegnata, isassegnataSpecified, userinfo, father, scheduledTick, scheduledTickSpecified, null);
        }
        
        /// <remarks/>
        public void CreaNuovaInstallazioneTaskAsync(InstallazioneLive installazionelive, string admin, string password, bool isassegnata, bool isassegnataSpecified, UserDataInfo userinfo, TaskFather father, System.Nullable<long> scheduledTick, bool scheduledTickSpecified, object userState) {
            // Creates the shared callback on the first asynchronous call of this operation and
            // reuses it afterwards.
            if ((this.CreaNuovaInstallazioneTaskOperationCompleted == null)) {
                this.CreaNuovaInstallazioneTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreaNuovaInstallazioneTaskOperationCompleted);
            }
            // Both Specified flags travel inside the array even though they are never serialized,
            // because Invoke maps the array onto every declared parameter, including the XmlIgnore
            // ones.
            this.InvokeAsync("CreaNuovaInstallazioneTask", new object[] {
                        installazionelive,
                        admin,
                        password,
                        isassegnata,
                        isassegnataSpecified,
                        userinfo,
                        father,
                        scheduledTick,
                        scheduledTickSpecified}, this.CreaNuovaInstallazioneTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreaNuovaInstallazioneTaskCompleted only when a handler is attached; otherwise
        /// the completion is ignored.
        /// </summary>
        private void OnCreaNuovaInstallazioneTaskOperationCompleted(object arg) {
            if ((this.CreaNuovaInstallazioneTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args let handlers read the ResultOperazione without casting the raw
                // object array themselves.
                this.CreaNuovaInstallazioneTaskCompleted(this, new CreaNuovaInstallazioneTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/VerificaEmailDominio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultCheckEmailDominio VerificaEmailDominio([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string email) {
            // The single email string is the only child of the wrapper element. Because of
            // IsNullable, a null email is written as nil rather than omitted.
            object[] results = this.Invoke("VerificaEmailDominio", new object[] {
                        email});
            // The reply is cast to ResultCheckEmailDominio rather than ResultOperazione; a nil
            // response gives null.
            return ((ResultCheckEmailDominio)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaEmailDominioAsync(string email) {
            // Forwards with a null userState.
            this.VerificaEmailDominioAsync(email, null);
        }
        
        /// <remarks/>
        public void VerificaEmailDominioAsync(string email, object userState) {
            // Creates the callback on first use and keeps it in the field for later checks.
            if ((this.VerificaEmailDominioOperationCompleted == null)) {
                this.VerificaEmailDominioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaEmailDominioOperationCompleted);
            }
            // A one-element array, matching the single parameter.
            this.InvokeAsync("VerificaEmailDominio", new object[] {
                        email}, this.VerificaEmailDominioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the e-mail check. It is silent when VerificaEmailDominioCompleted has no
        /// subscriber.
        /// </summary>
        private void OnVerificaEmailDominioOperationCompleted(object arg) {
            if ((this.VerificaEmailDominioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array to the typed args, which read the
                // ResultCheckEmailDominio from element 0.
                this.VerificaEmailDominioCompleted(this, new VerificaEmailDominioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/ConfermaVenditaDaProvaTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione ConfermaVenditaDaProvaTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive InstallazioneLive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, System.DateTime orario, [System.Xml.Serialization.XmlIgnoreAttribute()] bool orarioSpecified) {
            // orario is a non-nullable DateTime and cannot express absence by itself.
            // orarioSpecified false keeps it out of the request, while true sends its value even
            // when it is DateTime.MinValue. The first parameter is named like its type,
            // InstallazioneLive, and is sent at index 0.
            object[] results = this.Invoke("ConfermaVenditaDaProvaTask", new object[] {
                        InstallazioneLive,
                        userinfo,
                        orario,
                        orarioSpecified});
            // Reads the ResultOperazione from element 0.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void ConfermaVenditaDaProvaTaskAsync(InstallazioneLive InstallazioneLive, UserDataInfo userinfo, System.DateTime orario, bool orarioSpecified) {
            // Forwards with a null userState.
            this.ConfermaVenditaDaProvaTaskAsync(InstallazioneLive, userinfo, orario, orarioSpecified, null);
        }
        
        /// <remarks/>
        public void ConfermaVenditaDaProvaTaskAsync(InstallazioneLive InstallazioneLive, UserDataInfo userinfo, System.DateTime orario, bool orarioSpecified, object userState) {
            // Creates the shared callback for this operation on first use.
            if ((this.ConfermaVenditaDaProvaTaskOperationCompleted == null)) {
                this.ConfermaVenditaDaProvaTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfermaVenditaDaProvaTaskOperationCompleted);
            }
            // Queues the four values in signature order. The time is sent only when
            // orarioSpecified is true.
            this.InvokeAsync("ConfermaVenditaDaProvaTask", new object[] {
                        InstallazioneLive,
                        userinfo,
                        orario,
                        orarioSpecified}, this.ConfermaVenditaDaProvaTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback run when the sale confirmation completes. Without a subscriber the result is
        /// lost.
        /// </summary>
        private void OnConfermaVenditaDaProvaTaskOperationCompleted(object arg) {
            if ((this.ConfermaVenditaDaProvaTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed through, so a handler must check it before trusting the result.
                this.ConfermaVenditaDaProvaTaskCompleted(this, new ConfermaVenditaDaProvaTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/RichiediConfermaVenditaDaProva", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultCreaInstallazione RichiediConfermaVenditaDaProva([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _codiceInstallazione, System.DateTime _orario, [System.Xml.Serialization.XmlIgnoreAttribute()] bool _orarioSpecified) {
            // Only the code string and the time are sent, with no InstallazioneLive or user info.
            // The reply type is ResultCreaInstallazione.
            object[] results = this.Invoke("RichiediConfermaVenditaDaProva", new object[] {
                        _codiceInstallazione,
                        _orario,
                        _orarioSpecified});
            // A nil response element gives null here.
            return ((ResultCreaInstallazione)(results[0]));
        }
        
        /// <remarks/>
        public void RichiediConfermaVenditaDaProvaAsync(string _codiceInstallazione, System.DateTime _orario, bool _orarioSpecified) {
            // Forwards with a null userState.
            this.RichiediConfermaVenditaDaProvaAsync(_codiceInstallazione, _orario, _orarioSpecified, null);
        }
        
        /// <remarks/>
        public void RichiediConfermaVenditaDaProvaAsync(string _codiceInstallazione, System.DateTime _orario, bool _orarioSpecified, object userState) {
            // Creates the callback once and reuses it for later calls.
            if ((this.RichiediConfermaVenditaDaProvaOperationCompleted == null)) {
                this.RichiediConfermaVenditaDaProvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRichiediConfermaVenditaDaProvaOperationCompleted);
            }
            // The three values go in signature order. _orario is sent only when _orarioSpecified
            // is true.
            this.InvokeAsync("RichiediConfermaVenditaDaProva", new object[] {
                        _codiceInstallazione,
                        _orario,
                        _orarioSpecified}, this.RichiediConfermaVenditaDaProvaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RichiediConfermaVenditaDaProvaCompleted only when it has subscribers.
        /// </summary>
        private void OnRichiediConfermaVenditaDaProvaOperationCompleted(object arg) {
            if ((this.RichiediConfermaVenditaDaProvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the ResultCreaInstallazione from element 0 of Results.
                this.RichiediConfermaVenditaDaProvaCompleted(this, new RichiediConfermaVenditaDaProvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/CreaInstallazioneTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazioneFile CreaInstallazioneTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive installazionelive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TaskFather father) {
            // Three values with no Specified flags, each written on every call and as nil when
            // null.
            object[] results = this.Invoke("CreaInstallazioneTask", new object[] {
                        installazionelive,
                        userinfo,
                        father});
            // Unlike the other operations, the reply is cast to ResultOperazioneFile.
            return ((ResultOperazioneFile)(results[0]));
        }
        
        /// <remarks/>
        public void CreaInstallazioneTaskAsync(InstallazioneLive installazionelive, UserDataInfo userinfo, TaskFather father) {
            // Forwards with a null userState.
            this.CreaInstallazioneTaskAsync(installazionelive, userinfo, father, null);
        }
        
        /// <remarks/>
        public void CreaInstallazioneTaskAsync(InstallazioneLive installazionelive, UserDataInfo userinfo, TaskFather father, object userState) {
            // Creates the callback on the first asynchronous call.
            if ((this.CreaInstallazioneTaskOperationCompleted == null)) {
                this.CreaInstallazioneTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreaInstallazioneTaskOperationCompleted);
            }
            // Queues the same three-element array as the blocking call.
            this.InvokeAsync("CreaInstallazioneTask", new object[] {
                        installazionelive,
                        userinfo,
                        father}, this.CreaInstallazioneTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores the completion when CreaInstallazioneTaskCompleted has no subscriber.
        /// </summary>
        private void OnCreaInstallazioneTaskOperationCompleted(object arg) {
            if ((this.CreaInstallazioneTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the ResultOperazioneFile along with Error and Cancelled.
                this.CreaInstallazioneTaskCompleted(this, new CreaInstallazioneTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/CreaInstallazioneRichiesta", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultCreaInstallazione CreaInstallazioneRichiesta([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _codiceInstallazione, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _nomeInstallazione, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _admin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _pwdadmin, bool _sync, [System.Xml.Serialization.XmlIgnoreAttribute()] bool _syncSpecified, System.DateTime _orario, [System.Xml.Serialization.XmlIgnoreAttribute()] bool _orarioSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string server) {
            // Nine values, two of them optional: _sync and _orario, each paired with the flag
            // after it. server comes last and has no flag, so it is always written, as nil when
            // null. Sending _sync true with _syncSpecified false drops the true value.
            object[] results = this.Invoke("CreaInstallazioneRichiesta", new object[] {
                        _codiceInstallazione,
                        _nomeInstallazione,
                        _admin,
                        _pwdadmin,
                        _sync,
                        _syncSpecified,
                        _orario,
                        _orarioSpecified,
                        server});
            // Reads a ResultCreaInstallazione from element 0; null is possible.
            return ((ResultCreaInstallazione)(results[0]));
        }
        
        /// <remarks/>
        public void CreaInstallazioneRichiestaAsync(string _codiceInstallazione, string _nomeInstallazione, string _admin, string _pwdadmin, bool _sync, bool _syncSpecified, System.DateTime _orario, bool _orarioSpecified, string server) {
            // Forwards all nine values with a null userState.
            this.CreaInstallazioneRichiestaAsync(_codiceInstallazione, _nomeInstallazione, _admin, _pwdadmin, _sync, _syncSpecified, _orario, _orarioSpecified, server, null);
        }
        
        /// <remarks/>
        public void CreaInstallazioneRichiestaAsync(string _codiceInstallazione, string _nomeInstallazione, string _admin, string _pwdadmin, bool _sync, bool _syncSpecified, System.DateTime _orario, bool _orarioSpecified, string server, object userState) {
            // Creates the shared callback for this operation on first use.
            if ((this.CreaInstallazioneRichiestaOperationCompleted == null)) {
                this.CreaInstallazioneRichiestaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreaInstallazioneRichiestaOperationCompleted);
            }
            // The array keeps the signature order so Invoke maps each value to its element.
            this.InvokeAsync("CreaInstallazioneRichiesta", new object[] {
                        _codiceInstallazione,
                        _nomeInstallazione,
                        _admin,
                        _pwdadmin,
                        _sync,
                        _syncSpecified,
                        _orario,
                        _orarioSpecified,
                        server}, this.CreaInstallazioneRichiestaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the installation request. It is silent when
        /// CreaInstallazioneRichiestaCompleted has no subscriber.
        /// </summary>
        private void OnCreaInstallazioneRichiestaOperationCompleted(object arg) {
            if ((this.CreaInstallazioneRichiestaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion data into the typed args for the handler.
                this.CreaInstallazioneRichiestaCompleted(this, new CreaInstallazioneRichiestaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/RichiediCreaInstallazioneDaAssegnare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultCreaDaLista RichiediCreaInstallazioneDaAssegnare([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] listaIdInstallazioni) {
            // The whole string array is element 0 of the object array rather than being spread
            // into it, so Invoke sees one parameter. That array becomes one wrapper element whose
            // items use the namespace set by XmlArrayItem. Three ids give three item elements, an
            // empty array an empty wrapper, and null a nil wrapper.
            object[] results = this.Invoke("RichiediCreaInstallazioneDaAssegnare", new object[] {
                        listaIdInstallazioni});
            // The reply is cast to ResultCreaDaLista; a nil response gives null.
            return ((ResultCreaDaLista)(results[0]));
        }
        
        /// <remarks/>
        public void RichiediCreaInstallazioneDaAssegnareAsync(string[] listaIdInstallazioni) {
            // Forwards the array with a null userState.
            this.RichiediCreaInstallazioneDaAssegnareAsync(listaIdInstallazioni, null);
        }
        
        /// <remarks/>
        public void RichiediCreaInstallazioneDaAssegnareAsync(string[] listaIdInstallazioni, object userState) {
            // Creates the callback once for this operation.
            if ((this.RichiediCreaInstallazioneDaAssegnareOperationCompleted == null)) {
                this.RichiediCreaInstallazioneDaAssegnareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRichiediCreaInstallazioneDaAssegnareOperationCompleted);
            }
            // Wraps the array as the single argument, as in the blocking call.
            this.InvokeAsync("RichiediCreaInstallazioneDaAssegnare", new object[] {
                        listaIdInstallazioni}, this.RichiediCreaInstallazioneDaAssegnareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RichiediCreaInstallazioneDaAssegnareCompleted only when a handler is attached.
        /// </summary>
        private void OnRichiediCreaInstallazioneDaAssegnareOperationCompleted(object arg) {
            if ((this.RichiediCreaInstallazioneDaAssegnareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hold the ResultCreaDaLista along with the error and cancellation
                // state.
                this.RichiediCreaInstallazioneDaAssegnareCompleted(this, new RichiediCreaInstallazioneDaAssegnareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IGarveRo/InsertDatiInstallazioneTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultOperazione InsertDatiInstallazioneTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InstallazioneLive installazionelive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _admin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string _pwdadmin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserDataInfo userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TaskFather father) {
            // _admin and _pwdadmin sit between the InstallazioneLive and the user info, matching
            // the signature. None of the five values has a flag, so each is written on every call.
            object[] results = this.Invoke("InsertDatiInstallazioneTask", new object[] {
                        installazionelive,
                        _admin,
                        _pwdadmin,
                        userinfo,
                        father});
            // Reads the ResultOperazione from element 0.
            return ((ResultOperazione)(results[0]));
        }
        
        /// <remarks/>
        public void InsertDatiInstallazioneTaskAsync(InstallazioneLive installazionelive, string _admin, string _pwdadmin, UserDataInfo userinfo, TaskFather father) {
            // Forwards the five values with a null userState.
            this.InsertDatiInstallazioneTaskAsync(installazionelive, _admin, _pwdadmin, userinfo, father, null);
        }
        
        /// <remarks/>
        public void InsertDatiInstallazioneTaskAsync(InstallazioneLive installazionelive, string _admin, string _pwdadmin, UserDataInfo userinfo, TaskFather father, object userState) {
            // Creates the shared callback on the first asynchronous call and keeps it in the
            // field.
            if ((this.InsertDatiInstallazioneTaskOperationCompleted == null)) {
                this.InsertDatiInstallazioneTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertDatiInstallazioneTaskOperationCompleted);
            }
            // Queues the five values in signature order and returns before the service answers.
            this.InvokeAsync("InsertDatiInstallazioneTask", new object[] {
                        installazionelive,
                        _admin,
                        _pwdadmin,
                        userinfo,
                        father}, this.InsertDatiInstallazioneTaskOperationCompleted, userState);
        }
    }
}
