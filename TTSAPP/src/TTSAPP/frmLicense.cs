/*
 * Licenses the program either from a key typed by the user or from a time-limited demo key
 * requested from a remote service. Both paths end in InstallKey, which shows any refusal reason
 * and then refreshes the status label.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LomaCons.InstallKey.ClientSide;
using TTSAPP.ttservice;

namespace TTSAPP
{
  public partial class frmLicense : Form
  {
    private const string KeySetName = "TTSAPP";
    private const int DemoDays = 30;
    private readonly ClientLicense license = new ClientLicense(KeySetName);

    public frmLicense()
    {
      InitializeComponent();
    }

    public bool isLicensed()
    {
      bool licensed = license.IsLicensed;
      lblStatus.Text = licensed ? "Programmet är licensierat." : "Programmet är inte licensierat.";
      return licensed;
    }

    private void btnCheckKey_Click(object sender, EventArgs e)
    {
      InstallKey(txtKey.Text, "Nyckeln godtogs inte. ");
    }

    private async void btnDemoKey_Click(object sender, EventArgs e)
    {
      btnDemoKey.Enabled = false;
      lblMessage.Text = "Begär en demonyckel...";
      string identifier = Environment.MachineName;
      string hash;
      using (SHA256 sha = SHA256.Create())
      {
        // The hash covers the same three values that are sent with it, concatenated. For example,
        // machine "PC1" hashes "PC1TTSAPP30".
        hash = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(identifier + KeySetName + DemoDays)));
      }
      try
      {
        BrineTroDemoKeyServiceClient client = new BrineTroDemoKeyServiceClient();
        // Task.Run keeps the blocking service call off the UI thread. The await resumes on the UI
        // thread, so the labels can be updated afterwards.
        string key = await Task.Run(() => client.GetDemoLicenseKey(identifier, KeySetName, DemoDays, hash));
        InstallKey(key, "Demonyckeln godtogs inte. ");
      }
      catch (FaultException ex)
      {
        // This handler must stay before the general catch, because FaultException derives from
        // Exception.
        lblMessage.Text = "Ingen demonyckel gavs: " + ex.Message;
      }
      catch (Exception ex)
      {
        lblMessage.Text = "Licenstjänsten kunde inte nås. " + ex.Message;
      }
      btnDemoKey.Enabled = true;
    }

    private void InstallKey(string key, string refusal)
    {
      string reason;
      if (license.InstallKey(key, out reason))
      {
        lblMessage.Text = "";
      }
      else
      {
        lblMessage.Text = refusal + reason;
      }
      // Runs on success and failure alike, so the status label always matches the license state.
      isLicensed();
    }
  }
}
