/*
 * Holds the raw reply array beside the base error, cancel flag and user state, and hands out its
 * first element as a typed result once the call is known to have succeeded.
 */
namespace evvovex.GarveRo {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancellaInstInProvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw values from the service reply; only index 0 is read.
        /// </summary>
        private object[] results;
        
        internal CancellaInstInProvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ResultCancellaInstInProva Result {
            get {
                // Throws the stored error, or reports cancellation, before the array is touched.
                this.RaiseExceptionIfNecessary();
                // Casts the first reply value to ResultCancellaInstInProva.
                return ((ResultCancellaInstInProva)(this.results[0]));
            }
        }
    }
}
