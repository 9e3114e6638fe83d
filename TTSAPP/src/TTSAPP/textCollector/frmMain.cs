using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TTSAPP;

namespace textCollector
{
  /// <summary>
  /// The text collector: gathers texts (from the OCR window), shows them, speaks the chosen one
  /// with bookmarks and copies them all to the clipboard.
  /// </summary>
  public partial class frmMain : Form
  {
    /// <summary>
    /// When the collector last put text on the clipboard, so the toolbar does not read it back.
    /// </summary>
    public DateTime CopyTime;
    public Func<string, bool, Task> toSpeak;
    private List<string> sentences = new List<string>();
    private List<int> sentenceStarts = new List<int>();

    public frmMain()
    {
      InitializeComponent();
    }

    public void addText(string text)
    {
      lstTexts.Items.Add(text);
      lstTexts.SelectedIndex = lstTexts.Items.Count - 1;
    }

    /// <summary>
    /// Marks the sentence whose bookmark was reached. Speech events may come from another thread.
    /// </summary>
    public void onBookmark(int bookmarkID)
    {
      if (IsDisposed || frmScreenReader.SpeakingWindow != this)
      {
        return;
      }
      if (InvokeRequired)
      {
        BeginInvoke(new Action<int>(onBookmark), bookmarkID);
        return;
      }
      frmScreenReader.MarkSentence(rtbText, sentences, sentenceStarts, bookmarkID);
    }

    private void lstTexts_SelectedIndexChanged(object sender, EventArgs e)
    {
      sentences.Clear();
      rtbText.Text = lstTexts.SelectedItem as string ?? "";
    }

    private void lstTexts_DoubleClick(object sender, EventArgs e)
    {
      if (lstTexts.SelectedItem != null)
      {
        new TextForm((string)lstTexts.SelectedItem).Show(this);
      }
    }

    private async void btnSpeak_Click(object sender, EventArgs e)
    {
      TTSAPP.frmMain toolbar = Application.OpenForms.OfType<TTSAPP.frmMain>().FirstOrDefault();
      if (toolbar == null || rtbText.Text.Trim() == "")
      {
        return;
      }
      sentences = frmScreenReader.SplitSentences(rtbText.Text);
      sentenceStarts = frmScreenReader.ShowSentences(rtbText, sentences);
      List<string> bookmarked = frmScreenReader.BookmarkSentences(toolbar.CurrentTTS, sentences);
      Possitions.setSentences(bookmarked);
      frmScreenReader.SpeakingWindow = this;
      await toSpeak(string.Concat(bookmarked), false);
    }

    private void btnCopy_Click(object sender, EventArgs e)
    {
      if (lstTexts.Items.Count == 0)
      {
        return;
      }
      CopyTime = DateTime.Now;
      Clipboard.SetText(string.Join(Environment.NewLine + Environment.NewLine, lstTexts.Items.Cast<string>()));
    }

    private void btnRemove_Click(object sender, EventArgs e)
    {
      if (lstTexts.SelectedIndex >= 0)
      {
        lstTexts.Items.RemoveAt(lstTexts.SelectedIndex);
        rtbText.Text = "";
      }
    }
  }
}
