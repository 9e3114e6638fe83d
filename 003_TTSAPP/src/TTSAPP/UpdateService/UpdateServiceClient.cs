// SKELETON (issue 6): replace
namespace TTSAPP.UpdateService
{
    public class UpdateServiceClient
    {
        public VersionInformation GetLatestSEBaseVersionEXECompatible() { throw new System.NotImplementedException(); }
    }
}
