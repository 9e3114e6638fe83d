// SKELETON (issue 6): replace
namespace TTSAPP.ttservice
{
    [System.ServiceModel.ServiceContractAttribute]
    public interface IBrineTroDemoKeyService
    {
        [System.ServiceModel.OperationContractAttribute]
        string GetDemoLicenseKey(string identifier, string keySetName, int daysBeforeExpire, string hash);
    }
}
