using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TTSAPP
{
  /// <summary>
  /// The OCR window: a frame laid over the screen. What lies inside the frame is captured,
  /// recognised by the tesseract program and spoken sentence by sentence with bookmarks.
  /// </summary>
  public partial class frmScreenReader : Form, TeltaVio.Forms.BrineTroOCR
  {
    private frmMain listener;
    private List<string> sentences = new List<string>();
    private List<int> sentenceStarts = new List<int>();

    /// <summary>
    /// The window whose sentences are being read (this or the text collector); the bookmark ids
    /// of one do not fit the other.
    /// </summary>
    internal static Form SpeakingWindow;

    /// <summary>
    /// Set by the book shelf when a book is chosen; each reading then saves its capture and text there.
    /// </summary>
    public string SaveOCRFilesFolder { get; set; }

    public frmScreenReader()
    {
      InitializeComponent();
    }

    public void AddListenerForm(frmMain listener)
    {
      this.listener = listener;
    }

    /// <summary>
    /// size is 1 to 4 for small to extra big, as frmMain.getCurrentSize gives it.
    /// </summary>
    public void setFrameAndButtonSize(int size)
    {
      int side = 20 + 12 * size;
      Font font = new Font("Microsoft Sans Serif", 6f + 3f * size, FontStyle.Bold);
      foreach (Control button in flpButtons.Controls)
      {
        button.Font = font;
        button.Size = new Size(side * 2, side);
      }
      pnlFrame.Padding = new Padding(size + 2);
    }

    public async Task ReadScreen(bool toTextCollector)
    {
      flpButtons.Enabled = false;
      Bitmap capture;
      string text;
      try
      {
        capture = await CaptureFrame();
        text = await Recognise(capture);
      }
      finally
      {
        flpButtons.Enabled = true;
      }
      if (String.IsNullOrWhiteSpace(text))
      {
        sentences.Clear();
        rtbText.Text = "No text found";
        return;
      }
      if (!String.IsNullOrEmpty(SaveOCRFilesFolder))
      {
        string name = Path.Combine(SaveOCRFilesFolder, "OCR " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss"));
        // Through a FileStream, because libgdiplus would not map the shelf's backslash path.
        using (FileStream png = File.Create(name + ".png"))
        {
          capture.Save(png, ImageFormat.Png);
        }
        File.WriteAllText(name + ".txt", text);
      }
      sentences = SplitSentences(text);
      sentenceStarts = ShowSentences(rtbText, sentences);
      if (toTextCollector)
      {
        // The collector may have been closed; frmMain only keeps the last one it opened.
        if (frmMain.IsFormAlreadyOpen(typeof(textCollector.frmMain)))
        {
          listener.sentTextToTC(text);
        }
        return;
      }
      List<string> bookmarked = BookmarkSentences(listener.CurrentTTS, sentences);
      Possitions.setSentences(bookmarked);
      SpeakingWindow = this;
      await listener.Speak(string.Concat(bookmarked), false);
    }

    /// <summary>
    /// Marks the sentence whose bookmark was reached. Speech events may come from another thread.
    /// </summary>
    public void HighlightText(int bookmarkID)
    {
      if (IsDisposed || SpeakingWindow != this)
      {
        return;
      }
      if (InvokeRequired)
      {
        BeginInvoke(new Action<int>(HighlightText), bookmarkID);
        return;
      }
      MarkSentence(rtbText, sentences, sentenceStarts, bookmarkID);
    }

    /// <summary>
    /// The inside of the frame is see-through by its TransparencyKey where the platform supports it
    /// (not under Mono/X11), so the window is hidden while the screen is copied.
    /// </summary>
    private async Task<Bitmap> CaptureFrame()
    {
      Rectangle area = pnlInside.RectangleToScreen(pnlInside.ClientRectangle);
      Bitmap capture = new Bitmap(Math.Max(1, area.Width), Math.Max(1, area.Height));
      Hide();
      try
      {
        await Task.Delay(300);
        using (Graphics g = Graphics.FromImage(capture))
        {
          g.CopyFromScreen(area.Location, Point.Empty, area.Size);
        }
      }
      finally
      {
        Show();
      }
      return capture;
    }

    /// <summary>
    /// Runs tesseract on the capture, in the current voice's language first. Screen text is small
    /// for it, so the capture is read at twice its size.
    /// </summary>
    private async Task<string> Recognise(Bitmap capture)
    {
      string image = Path.Combine(Path.GetTempPath(), "brinetro-ocr-" + Process.GetCurrentProcess().Id + ".png");
      using (Bitmap big = new Bitmap(capture, capture.Width * 2, capture.Height * 2))
      {
        big.Save(image, ImageFormat.Png);
      }
      string language = "eng+swe";
      if (listener != null && listener.CurrentTTS != null && listener.CurrentTTS.Voice != null && listener.CurrentTTS.Voice.Language.ToLower().StartsWith("sw"))
      {
        language = "swe+eng";
      }
      ProcessStartInfo info = new ProcessStartInfo("tesseract", "\"" + image + "\" stdout -l " + language);
      info.UseShellExecute = false;
      info.CreateNoWindow = true;
      info.RedirectStandardOutput = true;
      info.RedirectStandardError = true;
      info.StandardOutputEncoding = Encoding.UTF8;
      try
      {
        using (Process tesseract = Process.Start(info))
        {
          Task<string> output = tesseract.StandardOutput.ReadToEndAsync();
          Task<string> errors = tesseract.StandardError.ReadToEndAsync();
          await Task.Run(() => tesseract.WaitForExit());
          await errors;
          return await output;
        }
      }
      finally
      {
        File.Delete(image);
      }
    }

    /// <summary>
    /// The lines of a paragraph are joined and cut into sentences; a blank line ends a paragraph.
    /// </summary>
    internal static List<string> SplitSentences(string text)
    {
      List<string> result = new List<string>();
      foreach (string paragraph in Regex.Split(text, @"\n\s*\n"))
      {
        string joined = Regex.Replace(paragraph, @"\s+", " ").Trim();
        result.AddRange(Regex.Split(joined, @"(?<=[.!?])\s+").Where(s => s.Length > 0));
      }
      return result;
    }

    /// <summary>
    /// Sentence i is spoken after the bookmark with id i, with the pronunciation list applied.
    /// </summary>
    internal static List<string> BookmarkSentences(ITTSControllerBase tts, List<string> sentences)
    {
      return sentences.Select((s, i) => tts.GetBookmarkText(i) + TextReplacementService.Replace(s) + " ").ToList();
    }

    /// <summary>
    /// Shows the sentences one after another and gives back where each starts.
    /// </summary>
    internal static List<int> ShowSentences(RichTextBox box, List<string> sentences)
    {
      List<int> starts = new List<int>();
      StringBuilder text = new StringBuilder();
      foreach (string sentence in sentences)
      {
        starts.Add(text.Length);
        text.Append(sentence).Append(' ');
      }
      box.Text = text.ToString();
      return starts;
    }

    internal static void MarkSentence(RichTextBox box, List<string> sentences, List<int> starts, int bookmarkID)
    {
      if (bookmarkID < 0 || bookmarkID >= sentences.Count || box.TextLength < starts[bookmarkID] + sentences[bookmarkID].Length)
      {
        return;
      }
      // Mono draws no SelectionBackColor, so the text colour marks the sentence as well.
      box.SelectAll();
      box.SelectionBackColor = box.BackColor;
      box.SelectionColor = box.ForeColor;
      box.Select(starts[bookmarkID], sentences[bookmarkID].Length);
      box.SelectionBackColor = Color.Yellow;
      box.SelectionColor = Color.Blue;
      box.ScrollToCaret();
      box.Select(starts[bookmarkID], 0);
    }

    /// <summary>
    /// The toolbar gives this window the focus when its O key opens it, so a second O comes here.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == Keys.O)
      {
        btnRead.PerformClick();
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private async void btnRead_Click(object sender, EventArgs e)
    {
      await ReadScreen(false);
    }

    private async void btnToTextCollector_Click(object sender, EventArgs e)
    {
      await ReadScreen(true);
    }

    private void btnBooks_Click(object sender, EventArgs e)
    {
      new TeltaVio.Forms.frmMain { OwnerOCRForm = this }.Show();
    }
  }
}
