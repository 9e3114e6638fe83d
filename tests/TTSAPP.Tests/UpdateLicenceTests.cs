/*
 * Exercises the toolbar's update check and licence dialog against a services process that each
 * test instance launches itself. The constructor walks up to the solution folder and starts the
 * newest built services DLL with dotnet, pointed at a fresh temporary releases folder. It then
 * waits until the port accepts connections. Dispose kills the process and deletes the folder.
 * Tests invoke private handlers of frmMain through Call, wait for the modal dialog with Opened,
 * and inspect and close it from inside its message loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TTSAPP.Tests
{
  // The toolbar's update check and licence dialog against the services' stand-in (stubs/BrineTroServices),
  // which each test starts on 127.0.0.1:5121 (App.config) with a releases folder of its own.
  [Collection("frmMain")]
  public class UpdateLicenceTests : IDisposable
  {
    /// <summary>
    /// A unique folder per test instance keeps the release files one test writes away from any
    /// other test.
    /// </summary>
    private readonly string releases = Path.Combine(Path.GetTempPath(), "ttsapp-releases-" + Guid.NewGuid());
    private readonly Process services;

    public UpdateLicenceTests()
    {
      Directory.CreateDirectory(releases);
      string root = AppDomain.CurrentDomain.BaseDirectory;
      // Walks up from the test output folder until the solution file is found. If no folder up to
      // the root has it, GetDirectoryName returns null and Path.Combine throws.
      while (!File.Exists(Path.Combine(root, "TeltaVio.slnx")))
      {
        root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
      }
      // Any build configuration under bin may hold the DLL, so the most recently written copy is
      // used.
      string dll = Directory.GetFiles(Path.Combine(root, "stubs", "BrineTroServices", "bin"), "BrineTroServices.dll", SearchOption.AllDirectories)
        .OrderByDescending(File.GetLastWriteTimeUtc).First();
      // The warning log level keeps the service's console quiet, and --releases points the service
      // at this test's folder.
      services = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:5121 --Logging:LogLevel:Default=Warning --releases \"" + releases + "\"") { UseShellExecute = false });
      // Up to 100 tries, 100 ms apart, give about 10 s. A successful connection returns at once.
      // If the port never opens, the constructor falls through and the test fails later.
      for (int i = 0; i < 100; i++)
      {
        try { using (new TcpClient("127.0.0.1", 5121)) { return; } }
        catch (SocketException) { Thread.Sleep(100); }
      }
    }

    public void Dispose()
    {
      // The process is killed only if it is still running, since a test may already have killed
      // it. WaitForExit then makes sure it is gone before its folder is deleted.
      if (!services.HasExited) services.Kill();
      services.WaitForExit();
      Directory.Delete(releases, true);
    }

    /// <summary>
    /// Invokes a private instance method of frmMain by name and returns its result, which is a Task
    /// for the async handlers.
    /// </summary>
    private static object Call(frmMain form, string name, params object[] args)
    {
      return typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    private static async Task Until(Func<bool> done)
    {
      // 200 polls of 50 ms wait up to about 10 s. If done never holds, it returns without failing
      // and leaves the caller's next step to fail.
      for (int i = 0; i < 200 && !done(); i++)
      {
        await Task.Delay(50);
      }
    }

    // The dialog that the toolbar has opened (modal: the test goes on inside its message loop).
    private static async Task<T> Opened<T>() where T : Form
    {
      await Until(() => Application.OpenForms.OfType<T>().Any());
      // First throws if no dialog of this type opened within the wait.
      return Application.OpenForms.OfType<T>().First();
    }

    [Fact]
    public void UpdateCheckOffersOnlyANewerVersionAndSaysWhenTheServiceIsAway()
    {
      CoreTests.WithForm(async form =>
      {
        // Release file names are built from the version of frmMain's assembly.
        Version current = typeof(frmMain).Assembly.GetName().Version;
        // An empty zip named for the current version, for which the assertion below expects no
        // update dialog.
        File.WriteAllText(Path.Combine(releases, "TTSAPP-" + current + ".zip"), "");
        await (Task)Call(form, "startThreadUpdateCheck");
        Assert.Empty(Application.OpenForms.OfType<frmUpdateDialog>());

        string newer = new Version(current.Major + 1, 0, 0, 0).ToString();
        File.WriteAllText(Path.Combine(releases, "TTSAPP-" + newer + ".zip"), "");
        // Not awaited yet, since the check opens the dialog modally and finishes only after the
        // dialog is closed.
        Task check = (Task)Call(form, "startThreadUpdateCheck");
        using (var dlg = await Opened<frmUpdateDialog>())
        {
          Assert.Equal("En nyare version finns: " + newer, dlg.Controls["lblStatus"].Text);
          Assert.Equal("http://127.0.0.1:5121/releases/TTSAPP-" + newer + ".zip", dlg.Controls["lnkDownload"].Text);
          dlg.Close();
        }
        await check;

        // Stopping the services makes the next check fail to reach them, and Dispose copes with
        // the already exited process.
        services.Kill();
        services.WaitForExit();
        // BeginInvoke queues the click handler on the form's thread, so the modal dialog it opens
        // does not block this body before Opened polls for it.
        form.BeginInvoke((Action)(() => Call(form, "btnUpdate_Click", form, EventArgs.Empty)));
        using (var dlg = await Opened<frmUpdateDialog>())
        {
          Assert.StartsWith("Uppdateringstjänsten kunde inte nås.", dlg.Controls["lblStatus"].Text);
          dlg.Close();
        }
      });
    }

    [Fact]
    public void LicenceDialogRefusesTypedKeyAndDemoKey()
    {
      CoreTests.WithForm(async form =>
      {
        // The licence handler is queued the same way, so the modal dialog opens while this body
        // keeps polling.
        form.BeginInvoke((Action)(() => Call(form, "btnLicense_Click", form, EventArgs.Empty)));
        using (var lf = await Opened<frmLicense>())
        {
          Control status = lf.Controls["lblStatus"], message = lf.Controls["lblMessage"];
          Assert.Equal("Programmet är inte licensierat.", status.Text);

          // An arbitrary key is typed. The check button's click is handled before PerformClick
          // returns, so the message can be read right after.
          lf.Controls["txtKey"].Text = "ABCDE-12345-FGHIJ";
          ((Button)lf.Controls["btnCheckKey"]).PerformClick();
          Assert.StartsWith("Nyckeln godtogs inte.", message.Text);

          var demo = (Button)lf.Controls["btnDemoKey"];
          demo.PerformClick();
          // Waiting for the demo button to be enabled again gives the demo request time to finish
          // before its message is read.
          await Until(() => demo.Enabled);
          Assert.StartsWith("Ingen demonyckel gavs:", message.Text);
          // The status line is unchanged, because neither attempt licensed the program.
          Assert.Equal("Programmet är inte licensierat.", status.Text);
          lf.Close();
        }
      });
    }
  }
}
