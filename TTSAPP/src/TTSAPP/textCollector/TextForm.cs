using System.Windows.Forms;

namespace textCollector
{
  /// <summary>
  /// Shows one collected text in full.
  /// </summary>
  public partial class TextForm : Form
  {
    public TextForm(string text)
    {
      InitializeComponent();
      txtText.Text = text;
      txtText.Select(0, 0);
    }
  }
}
