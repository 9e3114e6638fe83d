using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TTSAPP.Tests
{
  // The update check and the licence dialog against the services' stand-in (stubs/BrineTroServices), which
  // each test starts on 127.0.0.1:5121 (App.config) with a releases folder of its own.
  public class UpdateLicenceTests : IDisposable
  {
    private readonly string releases = Path.Combine(Path.GetTempPath(), "ttsapp-releases-" + Guid.NewGuid());
    private readonly Process services;

    public UpdateLicenceTests()
    {
      Directory.CreateDirectory(releases);
      string root = AppDomain.CurrentDomain.BaseDirectory;
      while (!File.Exists(Path.Combine(root, "TeltaVio.slnx")))
      {
        root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
      }
      string dll = Directory.GetFiles(Path.Combine(root, "stubs", "BrineTroServices", "bin"), "BrineTroServices.dll", SearchOption.AllDirectories)
        .OrderByDescending(File.GetLastWriteTimeUtc).First();
      services = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:5121 --Logging:LogLevel:Default=Warning --releases \"" + releases + "\"") { UseShellExecute = false });
      for (int i = 0; i < 100; i++)
      {
        try { using (new TcpClient("127.0.0.1", 5121)) { return; } }
        catch (SocketException) { Thread.Sleep(100); }
      }
    }

    public void Dispose()
    {
      if (!services.HasExited) services.Kill();
      services.WaitForExit();
      Directory.Delete(releases, true);
    }

    // Runs the message loop until done: the dialogs' awaits resume on it, as under Application.Run.
    private static void PumpUntil(Func<bool> done)
    {
      for (int i = 0; i < 200 && !done(); i++)
      {
        Application.DoEvents();
        Thread.Sleep(50);
      }
    }

    private static void Check(frmUpdateDialog dlg)
    {
      Task check = dlg.CheckForUpdate();
      PumpUntil(() => check.IsCompleted);
    }

    [Fact]
    public void UpdateDialogOffersOnlyANewerVersion()
    {
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      Version current = typeof(frmUpdateDialog).Assembly.GetName().Version;
      File.WriteAllText(Path.Combine(releases, "TTSAPP-" + current + ".zip"), "");
      using (var dlg = new frmUpdateDialog { EnglishUI = true })
      {
        Check(dlg);
        Assert.Equal("You have the newest version: " + current, dlg.Controls["lblStatus"].Text);

        string newer = new Version(current.Major + 1, 0, 0, 0).ToString();
        File.WriteAllText(Path.Combine(releases, "TTSAPP-" + newer + ".zip"), "");
        Check(dlg);
        Assert.Equal("A newer version is available: " + newer, dlg.Controls["lblStatus"].Text);
        Assert.Equal("http://127.0.0.1:5121/releases/TTSAPP-" + newer + ".zip", dlg.Controls["lnkDownload"].Text);

        services.Kill();
        services.WaitForExit();
        Check(dlg);
        Assert.StartsWith("The update service could not be reached.", dlg.Controls["lblStatus"].Text);
      }
    }

    [Fact]
    public void LicenceDialogRefusesTypedKeyAndDemoKey()
    {
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      using (var lf = new frmLicense())
      {
        Assert.False(lf.isLicensed());
        lf.Show();
        Control message = lf.Controls["lblMessage"];

        lf.Controls["txtKey"].Text = "ABCDE-12345-FGHIJ";
        ((Button)lf.Controls["btnCheckKey"]).PerformClick();
        Assert.StartsWith("Nyckeln godtogs inte.", message.Text);

        var demo = (Button)lf.Controls["btnDemoKey"];
        demo.PerformClick();
        PumpUntil(() => demo.Enabled);
        Assert.StartsWith("Ingen demonyckel gavs:", message.Text);
        Assert.False(lf.isLicensed());
        Assert.Equal("Programmet är inte licensierat.", lf.Controls["lblStatus"].Text);
      }
    }
  }
}
