/*
 * Asks the update service for the latest version, compares it with this assembly's version and
 * shows either a download link or a status message. The texts are Swedish unless EnglishUI is set,
 * so set it before CheckForUpdate. The check box writes its state straight through to the owning
 * toolbar, if that owner is a frmMain.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using TTSAPP.UpdateService;

namespace TTSAPP
{
  public partial class frmUpdateDialog : Form
  {
    private bool englishUI;

    public frmUpdateDialog()
    {
      InitializeComponent();
    }

    public bool EnglishUI
    {
      get { return englishUI; }
      set
      {
        englishUI = value;
        // The designer already holds the Swedish texts, so only the English case needs to set
        // them.
        if (englishUI)
        {
          Text = "Update BrineTro";
          chkNoUpdateCheckAtStart.Text = "Do not look for updates at start-up";
          btnClose.Text = "Close";
        }
      }
    }

    // The owner's userDontWantsUpdate: the check at start-up is off while it is set.
    public bool UserDontWantsUpdate
    {
      get { return chkNoUpdateCheckAtStart.Checked; }
      set { chkNoUpdateCheckAtStart.Checked = value; }
    }

    public async Task CheckForUpdate()
    {
      lnkDownload.Visible = false;
      lblStatus.Text = EnglishUI ? "Looking for updates..." : "Söker efter uppdateringar...";
      try
      {
        UpdateServiceClient updateSC = new UpdateServiceClient();
        // Mono's WCF client misreads the reply of the Task-based operation, so the synchronous one runs on a worker.
        VersionInformation info = await Task.Run(() => updateSC.GetLatestSEBaseVersionEXECompatible());
        updateSC.Close();
        Version currentVersion = typeof(frmUpdateDialog).Assembly.GetName().Version;
        // Version compares part by part as numbers, so "1.2.10" is newer than "1.2.9". A name that
        // does not parse as a version throws and ends in the catch below.
        if (new Version(info.Name) > currentVersion)
        {
          lblStatus.Text = (EnglishUI ? "A newer version is available: " : "En nyare version finns: ") + info.Name;
          lnkDownload.Text = info.Uri;
          lnkDownload.Visible = true;
        }
        else
        {
          lblStatus.Text = (EnglishUI ? "You have the newest version: " : "Du har den senaste versionen: ") + currentVersion;
        }
      }
      catch (Exception e)
      {
        lblStatus.Text = (EnglishUI ? "The update service could not be reached. " : "Uppdateringstjänsten kunde inte nås. ") + e.Message;
      }
    }

    private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start(lnkDownload.Text);
    }

    private void chkNoUpdateCheckAtStart_CheckedChanged(object sender, EventArgs e)
    {
      frmMain owner = Owner as frmMain;
      if (owner != null)
      {
        // This also runs when the UserDontWantsUpdate setter changes the box, so the owner gets
        // the same value back.
        owner.userDontWantsUpdate = chkNoUpdateCheckAtStart.Checked;
      }
    }
  }
}
