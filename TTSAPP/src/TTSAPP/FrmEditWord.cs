/*
 * Shows a ReplaceObject's word and replacement in Swedish or English. On OK it writes the edits
 * back into that same object, so the caller sees them without copying.
 */
using System;
using System.Windows.Forms;

namespace TTSAPP
{
  /// <summary>
  /// Edits one word of the pronunciation list and what it is spoken as. An empty word is refused.
  /// </summary>
  public partial class FrmEditWord : Form
  {
    public ReplaceObject ReplaceObject { get; private set; }
    private bool EnglishUI;

    public FrmEditWord(ReplaceObject replaceObject, bool englishUI)
    {
      InitializeComponent();
      ReplaceObject = replaceObject;
      EnglishUI = englishUI;
      txtWord.Text = replaceObject.Word;
      txtReplacement.Text = replaceObject.Replacement;
      if (!EnglishUI)
      {
        Text = "Ändra uttal";
        lblWord.Text = "Ord";
        lblReplacement.Text = "Uttalas som";
        btnCancel.Text = "Avbryt";
      }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Leaving DialogResult unset keeps the modal dialog open for another try.
      if (txtWord.Text.Trim() == "")
      {
        lblError.Text = EnglishUI ? "Enter a word." : "Skriv ett ord.";
        return;
      }
      ReplaceObject.Word = txtWord.Text.Trim();
      // Only the word is trimmed, and the replacement is kept as typed.
      ReplaceObject.Replacement = txtReplacement.Text;
      DialogResult = DialogResult.OK;
    }
  }
}
