/*
 * Opens the toolbar's OCR window, book shelf, text collector and pronunciation editor through the
 * private handlers the toolbar uses, invoked by reflection. The tests check what those windows
 * read, speak, store and show. The constructor clears the saved text replacements and sets the
 * voice path under the current user's registry key. WithForm wraps CoreTests.WithForm and closes
 * every other open form afterwards. OCR tests use ShowPage to place a borderless page of black
 * text exactly over the OCR window's inner panel, trigger a reading, and catch the next utterance
 * through NextSpoken, which completes on the engine's OnEndStream.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TeltaVio;
using Xunit;

namespace TTSAPP.Tests
{
    /// <summary>
    /// The toolbar's windows (OCR window, book shelf, text collector, pronunciation editor) opened as
    /// the toolbar opens them; needs an X display (Xvfb) and tesseract.
    /// </summary>
    [Collection("frmMain")]
    public class WindowsTests
    {
        /// <summary>
        /// Five levels up from the test output folder is taken as the repository root for the
        /// voices path.
        /// </summary>
        private static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        public WindowsTests()
        {
            // Passing false means no exception is raised when the key does not exist yet.
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\BRINETRO\\TextReplacements", false);
            using (var key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\BRINETRO"))
            {
                key.SetValue("VEVoicePath", Path.Combine(Repo, "stubs/ManagedVocalizer/voices"));
            }
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field of the object's runtime type, so it works on any of
            // the windows, not only frmMain.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Invokes a private instance method of the object's runtime type and returns its
            // result.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// CoreTests.WithForm, closing the windows the test opened before the toolbar.
        /// </summary>
        private static void WithForm(Func<frmMain, Task> body)
        {
            CoreTests.WithForm(async form =>
            {
                try
                {
                    await body(form);
                }
                finally
                {
                    // ToList copies the forms first, because closing a form removes it from
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        open.Close();
                    }
                }
            });
        }

        /// <summary>
        /// Opens the OCR window the way the O key does.
        /// </summary>
        private static async Task<frmScreenReader> OpenReader(frmMain form)
        {
            // On the first call LaunchOCR opens the OCR window and leaves it in the form's
            // screenReader field. The first OCR test calls it a second time to read the frame.
            await (Task)Call(form, "LaunchOCR");
            return Field<frmScreenReader>(form, "screenReader");
        }

        /// <summary>
        /// A window with printed text laid exactly inside the OCR window's frame.
        /// </summary>
        private static Form ShowPage(frmScreenReader reader, string text)
        {
            // pnlInside is the frame area whose contents the OCR window reads.
            var inside = Field<Panel>(reader, "pnlInside");
            // The page is borderless, placed manually, white and kept off the taskbar, so only the
            // label's black 20-point text lies in the frame.
            var page = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, BackColor = Color.White, ShowInTaskbar = false };
            page.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Font = new Font("DejaVu Sans", 20), ForeColor = Color.Black, BackColor = Color.White });
            page.Show();
            // Bounds are given in screen coordinates of the panel's client area, so the page
            // covers the frame exactly.
            page.Bounds = inside.RectangleToScreen(inside.ClientRectangle);
            return page;
        }

        /// <summary>
        /// The next text the engine finishes speaking.
        /// </summary>
        private static Task<string> NextSpoken(frmMain form)
        {
            var spoken = new TaskCompletionSource<string>();
            // TrySetResult ignores every utterance after the first. The handler stays subscribed,
            // but only the first result counts.
            form.CurrentTTS.OnEndStream += s => spoken.TrySetResult(s as string);
            return spoken.Task;
        }

        [Fact]
        public void OcrWindow_ReadsTheTextInsideItsFrameSpeaksItWithBookmarksAndMarksTheSentenceRead()
        {
            WithForm(async form =>
            {
                var reader = await OpenReader(form);
                // Subscribed before the reading starts, so its utterance is not missed.
                var spoken = NextSpoken(form);
                var page = ShowPage(reader, "Reading aloud helps.\nIt works well.");
                // The second LaunchOCR, with the window already open, reads the page.
                await (Task)Call(form, "LaunchOCR");
                page.Close();

                var text = Field<RichTextBox>(reader, "rtbText");
                // The newline in the page comes back as a space, and each sentence ends with a
                // space.
                Assert.Equal("Reading aloud helps. It works well. ", text.Text);
                // Each sentence is spoken behind its own bookmark tag, numbered from 0.
                Assert.Equal("\u001B\\mrk=0\\Reading aloud helps. \u001B\\mrk=1\\It works well. ", await spoken);
                // "Reading aloud helps." is 20 characters, and a space follows at index 20. So
                // index 21 starts "It", the second sentence, which should be marked blue as read.
                text.Select(21, 2);
                Assert.Equal(Color.Blue, text.SelectionColor);

                // A frame over nothing printed shows so and speaks nothing.
                spoken = NextSpoken(form);
                page = ShowPage(reader, "");
                // ReadScreen is called directly. An empty page gives the placeholder text in the
                // box.
                await reader.ReadScreen(false);
                page.Close();
                Assert.Equal("No text found", text.Text);
                // Checked right away without waiting, so this shows only that nothing was spoken
                // by the time ReadScreen returned.
                Assert.False(spoken.IsCompleted);
            });
        }

        [Fact]
        public void OcrWindow_BookChosenOnTheShelfReceivesTheNextReading()
        {
            WithForm(async form =>
            {
                // The shelf's server address comes from the program's App.config; the shelf is used offline here.
                var shelfSettings = (SettingsBase)typeof(EngineRoot).Assembly.GetType("TeltaVio.Properties.Settings").GetProperty("Default").GetValue(null);
                shelfSettings["HOST_PROD"] = "http://127.0.0.1:5141/";
                var reader = await OpenReader(form);
                // Clicking the books button opens the shelf window, and exactly one must be open.
                Field<Button>(reader, "btnBooks").PerformClick();
                var shelf = Application.OpenForms.OfType<TeltaVio.Forms.frmMain>().Single();
                // The offline sign-in gives the shelf a local storage folder without a server. It
                // is not awaited.
                EngineRoot.ProgramServices.AuthAppService.SignInOfflineAsync("ocr-test");
                var book = await EngineRoot.ProgramServices.LocalStorageService.AddBookAsync(new TeltaVio.DAL.ResultModels.Folder.FolderObject { BookId = Guid.NewGuid().ToString(), Name = "Atlas" });
                // Book folders are named with the book id, a dot and the book name.
                string folder = Path.Combine(EngineRoot.ProgramServices.LocalStorageDirectory.FullName, book.BookId + ".Atlas");
                try
                {
                    // The shelf's list is refreshed so the new book appears in it.
                    await (Task)Call(shelf, "BookListRefresh");
                    var list = Field<ListView>(shelf, "listView1");
                    list.Items.Cast<ListViewItem>().Single(i => i.Text == "Atlas").Selected = true;
                    // Double-clicking the selected book closes the shelf and gives the OCR window
                    // a folder to save readings in.
                    Call(shelf, "listView1_DoubleClick", list, EventArgs.Empty);
                    Assert.True(shelf.IsDisposed);
                    Assert.NotNull(reader.SaveOCRFilesFolder);

                    var page = ShowPage(reader, "Saved in the book.");
                    await reader.ReadScreen(false);
                    page.Close();
                    // The reading is saved in the book folder as one OCR text file and one OCR
                    // image. Trim drops the trailing space the reading adds.
                    Assert.Equal("Saved in the book.", File.ReadAllText(Directory.GetFiles(folder, "OCR *.txt").Single()).Trim());
                    Assert.Single(Directory.GetFiles(folder, "OCR *.png"));
                }
                finally
                {
                    // Removes the whole local storage folder, with the book, whether or not the
                    // asserts passed.
                    Directory.Delete(EngineRoot.ProgramServices.LocalStorageDirectory.FullName, true);
                }
            });
        }

        [Fact]
        public void TextCollector_CollectsWhatTheOcrWindowSendsSpeaksItAndCopiesIt()
        {
            WithForm(async form =>
            {
                // Opens the text collector, which the form keeps in its tc field.
                Call(form, "btnOpenTextCollector_Click", null, EventArgs.Empty);
                var collector = Field<textCollector.frmMain>(form, "tc");
                var reader = await OpenReader(form);
                var page = ShowPage(reader, "Collect this text.");
                // Passing true sends the reading to the open collector's list.
                await reader.ReadScreen(true);
                page.Close();
                Assert.Equal("Collect this text.", Field<ListBox>(collector, "lstTexts").Items.Cast<string>().Single().Trim());

                var spoken = NextSpoken(form);
                Field<Button>(collector, "btnSpeak").PerformClick();
                // The collector speaks its text with one bookmark for its single sentence.
                Assert.Equal("\u001B\\mrk=0\\Collect this text. ", await spoken);
                var text = Field<RichTextBox>(collector, "rtbText");
                // The sentence's first characters are blue once it has been read.
                text.Select(0, 2);
                Assert.Equal(Color.Blue, text.SelectionColor);

                Field<Button>(collector, "btnCopy").PerformClick();
                // CopyTime must have been set within the last 2 seconds by the copy click.
                Assert.True(collector.CopyTime.AddSeconds(2) > DateTime.Now);
                Assert.Equal("Collect this text.", Clipboard.GetText().Trim());
            });
        }

        [Fact]
        public void PronunciationEditor_RefusesAnEmptyWordAndItsEditChangesWhatIsSpokenAndIsSaved()
        {
            // One saved rule, Keys to Keys, gives the editor a single row to select. It is saved
            // before the form is built.
            TextReplacementService.Replacements = new List<ReplaceObject> { new ReplaceObject { Word = "Keys", Replacement = "Keys" } };
            Settings.SaveTextReplacements(TextReplacementService.Replacements);
            WithForm(async form =>
            {
                Call(form, "btnPronounceations_Click", null, EventArgs.Empty);
                var editor = Application.OpenForms.OfType<frmReplaceWords>().Single();
                Field<ListView>(editor, "lvWords").Items[0].Selected = true;

                bool refused = false;
                // btnEdit opens the edit dialog modally, so PerformClick does not return until the
                // dialog closes. A Forms timer ticks on the UI message loop that the dialog keeps
                // running, so it can act on the dialog meanwhile.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var edit = Application.OpenForms.OfType<FrmEditWord>().SingleOrDefault();
                    if (edit == null)
                    {
                        return;
                    }
                    // The timer is stopped first, so the handler acts only once.
                    timer.Stop();
                    Field<TextBox>(edit, "txtWord").Text = " ";
                    Field<Button>(edit, "btnOK").PerformClick();
                    // A blank word must leave the dialog open with an error text.
                    refused = edit.Visible && Field<Label>(edit, "lblError").Text != "";
                    // The word is given in lower case, yet later speech of "Keys" is replaced too.
                    Field<TextBox>(edit, "txtWord").Text = "keys";
                    Field<TextBox>(edit, "txtReplacement").Text = "Nycklar";
                    Field<Button>(edit, "btnOK").PerformClick();
                };
                timer.Start();
                Field<Button>(editor, "btnEdit").PerformClick();
                Assert.True(refused);
                // On OK the edit replaces the single saved rule.
                Assert.Equal("Nycklar", Settings.LoadTextReplacements().Single().Replacement);

                var spoken = NextSpoken(form);
                await form.Speak("Keys work well.", true);
                // The spoken text has the replacement applied.
                Assert.Equal("Nycklar work well.", await spoken);
            });
        }
    }
}
