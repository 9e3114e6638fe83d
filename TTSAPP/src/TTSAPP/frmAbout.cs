using System.Reflection;
using System.Windows.Forms;

namespace TTSAPP
{
  /// <summary>
  /// Shows the program's name and version.
  /// </summary>
  public partial class frmAbout : Form
  {
    public frmAbout()
    {
      InitializeComponent();
      lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
    }
  }
}
