namespace TTSAPP.UpdateService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UpdateService.UpdateService")]
    public interface UpdateService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateService/GetLatestSEBaseVersion", ReplyAction="http://tempuri.org/UpdateService/GetLatestSEBaseVersionResponse")]
        VersionInformation GetLatestSEBaseVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateService/GetLatestSEBaseVersion", ReplyAction="http://tempuri.org/UpdateService/GetLatestSEBaseVersionResponse")]
        System.Threading.Tasks.Task<VersionInformation> GetLatestSEBaseVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateService/GetLatestSEBaseVersionEXECompatible", ReplyAction="http://tempuri.org/UpdateService/GetLatestSEBaseVersionEXECompatibleResponse")]
        VersionInformation GetLatestSEBaseVersionEXECompatible();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateService/GetLatestSEBaseVersionEXECompatible", ReplyAction="http://tempuri.org/UpdateService/GetLatestSEBaseVersionEXECompatibleResponse")]
        System.Threading.Tasks.Task<VersionInformation> GetLatestSEBaseVersionEXECompatibleAsync();
    }
}
