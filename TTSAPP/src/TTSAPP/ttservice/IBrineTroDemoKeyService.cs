namespace TTSAPP.ttservice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ttservice.IBrineTroDemoKeyService")]
    public interface IBrineTroDemoKeyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBrineTroDemoKeyService/GetDemoLicenseKey", ReplyAction="http://tempuri.org/IBrineTroDemoKeyService/GetDemoLicenseKeyResponse")]
        string GetDemoLicenseKey(string identifier, string keySetName, int daysBeforeExpire, string hash);
    }
}
