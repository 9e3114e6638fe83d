namespace TTSAPP.ttservice {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BrineTroDemoKeyServiceClient : System.ServiceModel.ClientBase<IBrineTroDemoKeyService>, IBrineTroDemoKeyService {
        
        public BrineTroDemoKeyServiceClient() {
        }
        
        public BrineTroDemoKeyServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BrineTroDemoKeyServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BrineTroDemoKeyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BrineTroDemoKeyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetDemoLicenseKey(string identifier, string keySetName, int daysBeforeExpire, string hash) {
            return base.Channel.GetDemoLicenseKey(identifier, keySetName, daysBeforeExpire, hash);
        }
    }
}
