// Stand-in for the LomaCons InstallKey client library (LomaCons.InstallKey.ClientSide): the licence key
// check that TTSAPP's frmLicense calls. It holds no key set's verification data, so it accepts no key:
// every key is refused and no key is ever installed, so nothing is licensed.
using System.Text.RegularExpressions;

namespace LomaCons.InstallKey.ClientSide
{
  public class ClientLicense
  {
    private readonly string keySetName;

    public ClientLicense(string keySetName)
    {
      this.keySetName = keySetName;
    }

    // Whether a valid key is installed for the key set; InstallKey installs none.
    public bool IsLicensed
    {
      get { return false; }
    }

    // Checks a key typed by the user and installs it when valid; the reason tells why it was refused.
    public bool InstallKey(string key, out string reason)
    {
      string normalized = Regex.Replace(key ?? "", @"\s", "").ToUpperInvariant();
      if (normalized.Length == 0)
      {
        reason = "No key was entered.";
      }
      else if (!Regex.IsMatch(normalized, @"^[0-9A-Z]{4,}(-[0-9A-Z]{4,})+$"))
      {
        reason = "\"" + key.Trim() + "\" is not in the form of a licence key.";
      }
      else
      {
        reason = "The key " + normalized + " is not valid for " + keySetName + ".";
      }
      return false;
    }
  }
}
