namespace TTSAPP.UpdateService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateServiceClient : System.ServiceModel.ClientBase<TTSAPP.UpdateService.UpdateService>, TTSAPP.UpdateService.UpdateService {
        
        public UpdateServiceClient() {
        }
        
        public TTSAPP.UpdateService.VersionInformation GetLatestSEBaseVersion() {
            return base.Channel.GetLatestSEBaseVersion();
        }
        
        public System.Threading.Tasks.Task<TTSAPP.UpdateService.VersionInformation> GetLatestSEBaseVersionAsync() {
            return base.Channel.GetLatestSEBaseVersionAsync();
        }
        
        public TTSAPP.UpdateService.VersionInformation GetLatestSEBaseVersionEXECompatible() {
            return base.Channel.GetLatestSEBaseVersionEXECompatible();
        }
        
        public System.Threading.Tasks.Task<TTSAPP.UpdateService.VersionInformation> GetLatestSEBaseVersionEXECompatibleAsync() {
            return base.Channel.GetLatestSEBaseVersionEXECompatibleAsync();
        }
    }
}
