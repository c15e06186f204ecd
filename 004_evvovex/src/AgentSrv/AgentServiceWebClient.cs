namespace evvovex.AgentSrv {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AgentServiceWebClient : System.ServiceModel.ClientBase<evvovex.AgentSrv.IAgentServiceWeb>, evvovex.AgentSrv.IAgentServiceWeb {
        
        public AgentServiceWebClient() {
        }
        
        public AgentServiceWebClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AgentServiceWebClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AgentServiceWebClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AgentServiceWebClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public evvovex.AgentSrv.UpdateInfo CheckAvanzamentoWeb() {
            return base.Channel.CheckAvanzamentoWeb();
        }
    }
}
