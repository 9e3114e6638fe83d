/*
 * Drives the toolbar form through its public members and, by reflection, its private ones. The
 * tests check text preprocessing, the play button, pause and resume, rate limits, voice switching,
 * dragging, jump-back and settings persistence. The constructor clears the saved settings keys
 * before each test, so every form starts from defaults (rate 0, no replacements, skip-back off).
 * It then registers one extra voice token, "RS Sven". Each body runs through WithForm, which opens
 * the form on one shared UI thread and blocks the test thread until the body ends and the form has
 * closed. Private members are reached by name through Field and Call, so renaming one breaks these
 * tests only at run time.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TTSAPP;
using Xunit;

namespace TTSAPP.Tests
{
    /// <summary>
    /// The toolbar (frmMain) on its own UI thread, speaking through the engine stand-ins; needs an X
    /// display (Xvfb). Settings live in the user's registry under SOFTWARE\BRINETRO.
    /// </summary>
    [Collection("frmMain")]
    public class CoreTests
    {
        /// <summary>
        /// Goes five folders up from the test output folder (project/bin/CONFIG/FRAMEWORK) to reach
        /// the folder that holds stubs.
        /// </summary>
        private static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        private const string Sven = "HKEY_CURRENT_USER\\SOFTWARE\\BRINETRO\\Voices\\Tokens\\RS Sven";

        public CoreTests()
        {
            foreach (var saved in new[] { "Voice", "UI", "TextReplacements", "SapiTokens" })
            {
                // Passing false means a key that does not exist yet is skipped rather than
                // throwing.
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\BRINETRO\\" + saved, false);
            }
            using (var key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\BRINETRO"))
            {
                key.SetValue("VEVoicePath", Path.Combine(Repo, "stubs/ManagedVocalizer/voices"));
                // The value name is the token's full key path and its data is the parent key; the
                // "RS Sven" voice that the SelectVoice test picks from cmbVoices comes from this
                // entry.
                key.CreateSubKey("SapiTokens").SetValue(Sven, "HKEY_CURRENT_USER\\SOFTWARE\\BRINETRO\\Voices");
                var token = key.CreateSubKey("Voices\\Tokens\\RS Sven");
                token.SetValue("", "RS Sven");
                token.CreateSubKey("Attributes").SetValue("Name", "RS Sven");
            }
            // The replacement list and switches are static and outlive each form, and the settings
            // test sets the list to null, so each test resets them here.
            TextReplacementService.Replacements = new List<ReplaceObject>();
            TextReplacementService.RemoveParenthesis = TextReplacementService.RemoveEndingNumber = TextReplacementService.RemoveWebAdresses = false;
        }

        private static T Field<T>(object o, string name)
        {
            // GetField gives null for a name that does not exist, so a renamed field surfaces as a
            // NullReferenceException at this line.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Invoke wraps anything the method throws in a TargetInvocationException; callers cast
            // the result to Task for async methods and await it.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // Mono's WinForms keeps posting to the first UI thread, so every toolbar opens on this one
        // (other test classes that open windows should use WithForm too).
        private static readonly Control UI = StartUI();

        /// <summary>
        /// Creates the control on the new thread so its handle belongs to that thread, and signals
        /// only afterwards. The caller therefore never sees a null control or one without a handle,
        /// which BeginInvoke needs. Application.Run with no form keeps the loop alive for the whole
        /// test run; IsBackground lets the process exit anyway.
        /// </summary>
        private static Control StartUI()
        {
            Control ui = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return ui;
        }

        /// <summary>
        /// Opens the toolbar, runs body once it is shown and closes it (which saves the settings).
        /// </summary>
        internal static void WithForm(Func<frmMain, Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            UI.BeginInvoke((Action)(() =>
            {
                var form = new frmMain();
                // The body starts from Shown, after the form has its handle and layout. Its awaits
                // resume on the UI thread through the WinForms synchronization context, so the
                // body may touch controls directly.
                form.Shown += async (s, e) =>
                {
                    Exception error = null;
                    try
                    {
                        await body(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // Closing comes before completing the task, so the settings saved on close
                    // exist before the next WithForm opens a fresh form.
                    form.Close();
                    if (error != null)
                    {
                        done.SetException(error);
                    }
                    // After SetException this TrySetResult does nothing; GetResult then rethrows
                    // the body's own exception unwrapped, so assertion failures show as they are.
                    done.TrySetResult(true);
                };
                form.Show();
            }));
            done.Task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Speaks through frmMain.Speak and gives back the text the engine received.
        /// </summary>
        private static async Task<string> Spoken(frmMain form, string text)
        {
            string spoken = null;
            // Only string payloads overwrite the result, and the last end of stream wins; the
            // handler is never removed.
            form.CurrentTTS.OnEndStream += s => spoken = s as string ?? spoken;
            await form.Speak(text, true);
            return spoken;
        }

        [Fact]
        public void Speak_AppliesReplacementsAndTheThreeMuteSwitches()
        {
            WithForm(async form =>
            {
                TextReplacementService.Replacements.Add(new ReplaceObject { Word = "brinetro", Replacement = "Brine tro" });
                // "brinetro" replaces "BrineTro", so matching ignores case, and with all three
                // switches off the parentheses, address and number stay.
                Assert.Equal("Read Brine tro (this) at www.example.com 12", await Spoken(form, "Read BrineTro (this) at www.example.com 12"));

                Field<CheckBox>(form, "chkUseRegEx").Checked = true;
                Field<CheckBox>(form, "chkMuteNumbersInTheEnd").Checked = true;
                Field<CheckBox>(form, "chkMuteWebAdresses").Checked = true;
                // "(this)" disappears but leaves both of its spaces. The address and the line's
                // closing number leave one space before the line break, and the "3" ending the
                // last line goes too.
                Assert.Equal("Read Brine tro  at \nnow", await Spoken(form, "Read BrineTro (this) at http://example.com/a 12\nnow 3"));
            });
        }

        [Fact]
        public void Speak_PlayButtonShowsStopWhileSpeakingAndPlayAtTheEnd()
        {
            WithForm(async form =>
            {
                var button = Field<Button>(form, "btnReplay");
                Image whileSpeaking = null;
                // Samples the button on every word, so the value kept is the image shown during
                // the last word.
                form.CurrentTTS.OnNewWord += (s, p, l) => whileSpeaking = button.BackgroundImage;
                await form.Speak("Two words", true);
                // Assert.Same compares references, so the form must show exactly the instances
                // held in these two fields.
                Assert.Same(Field<Image>(form, "stopButtonImage"), whileSpeaking);
                Assert.Same(Field<Image>(form, "playButtonImage"), button.BackgroundImage);
                Assert.Equal(PlayStates.Stopped, form.CurrentTTS.PlayState);
            });
        }

        [Fact]
        public void TogglePlayPause_PausesAndResumesTheSpeech()
        {
            WithForm(async form =>
            {
                int words = 0;
                form.CurrentTTS.OnNewWord += (s, p, l) => words++;
                // Not awaited, so the speech keeps running while the test pauses it.
                var speaking = form.Speak("One two three four", true);
                await Task.Delay(300); // toggles within 300 ms of the last are ignored
                await form.TogglePlayPause();
                Assert.Equal(PlayStates.Paused, form.CurrentTTS.PlayState);
                int atPause = words;
                // No word events during 800 ms shows that the pause really halts the engine.
                await Task.Delay(800);
                Assert.Equal(atPause, words);

                await form.TogglePlayPause();
                Assert.Equal(PlayStates.Playing, form.CurrentTTS.PlayState);
                await speaking;
                // Skip-back on resume is off because the settings were cleared, so the total stays
                // at the text's four words.
                Assert.Equal(4, words);
                Assert.Equal(PlayStates.Stopped, form.CurrentTTS.PlayState);
            });
        }

        [Fact]
        public void SpeechRate_StepsStopAtMinus10And20()
        {
            WithForm(async form =>
            {
                // From the default 0, 25 steps of one would reach 25 but stop at 20; then 35 steps
                // down would reach -15 but stop at -10.
                for (int i = 0; i < 25; i++)
                {
                    await form.increaseSpeed();
                }
                Assert.Equal(20, form.CurrentTTS.SpeechRate);
                Assert.Equal("20", Field<TextBox>(form, "txtRate").Text);
                for (int i = 0; i < 35; i++)
                {
                    // decreaseSpeed is private, unlike increaseSpeed, so it is reached by
                    // reflection.
                    await (Task)Call(form, "decreaseSpeed");
                }
                Assert.Equal(-10, form.CurrentTTS.SpeechRate);
            });
        }

        [Fact]
        public void SelectVoice_OtherControllerTakesOverRateAndVolume()
        {
            // An engine whose voices were never listed has no voice yet.
            Assert.Null(new VEController(Settings.GetVEVoicePath()).Voice);
            WithForm(async form =>
            {
                // The first voice at start-up belongs to the VE engine, whose voice folder the
                // constructor set.
                Assert.Equal("Sample", form.CurrentTTS.Voice.Id);
                for (int i = 0; i < 5; i++)
                {
                    await form.increaseSpeed();
                }
                Field<TrackBar>(form, "tbVolume").Value = 40;

                var sven = Field<ComboBox>(form, "cmbVoices").Items.OfType<TTSVoice>().Single(v => v.Id == "RS Sven");
                await form.SelectVoice(sven);
                Assert.Equal("SAPI", form.CurrentTTS.Id);
                // Five steps from 0 gave rate 5; switching to the SAPI controller carries that
                // rate and the volume of 40 over.
                Assert.Equal(5, form.CurrentTTS.SpeechRate);
                Assert.Equal(40, form.CurrentTTS.Volume);

                int words = 0;
                var end = new TaskCompletionSource<bool>();
                form.CurrentTTS.OnNewWord += (s, p, l) => words++;
                form.CurrentTTS.OnEndStream += s => end.TrySetResult(true);
                await form.Speak("Sven speaks now.", true);
                // The test waits for the end-of-stream event as well as Speak, then counts three
                // words in "Sven speaks now.".
                await end.Task;
                Assert.Equal(3, words);
            });
        }

        [Fact]
        public void Drag_TheFramedToolbarFollowsTheMouseWhileAnotherWindowIsActive()
        {
            WithForm(async form =>
            {
                Field<CheckBox>(form, "chkHideFrame").Checked = false;
                // Activating another window leaves the toolbar inactive, and the drag must still
                // follow the mouse.
                var other = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(600, 500) };
                other.Show();
                other.Activate();
                var bar = Field<FlowLayoutPanel>(form, "flpTitelBar");
                var start = form.Location;
                // The mouse goes down at (10, 5) on the title bar and moves to (40, 25), a move of
                // 30 by 20 that the window should copy.
                Call(form, "Form_MouseDown", bar, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Call(form, "Form_MouseMove", bar, new MouseEventArgs(MouseButtons.Left, 0, 40, 25, 0));
                other.Close();
                // The window moves with the mouse (give or take the content's 1 px inset).
                Assert.InRange(form.Location.X - start.X, 29, 30);
                Assert.InRange(form.Location.Y - start.Y, 19, 20);
                // Gives the async lambda an await; the body itself runs synchronously.
                await Task.FromResult(0);
            });
        }

        [Fact]
        public void JumpBack_SpeaksAgainFromTheSentenceBefore()
        {
            WithForm(async form =>
            {
                var tts = form.CurrentTTS;
                // The slowest rate keeps the first text in its third sentence until the jump.
                for (int i = 0; i < 10; i++)
                {
                    await (Task)Call(form, "decreaseSpeed");
                }
                // Each sentence starts with the bookmark text for its index, so bookmark 2 fires
                // when "Three." begins. setSentences hands the same list to the form.
                var sentences = new[] { "One.", "Two.", "Three.", "Four." }.Select((s, i) => tts.GetBookmarkText(i) + s + " ").ToList();
                Possitions.setSentences(sentences);
                var third = new TaskCompletionSource<bool>();
                tts.OnNewBookmark += (s, id) => { if (id == 2) third.TrySetResult(true); };
                var texts = new List<string>();
                tts.OnEndStream += s => texts.Add((string)s);

                var speaking = form.Speak(string.Concat(sentences), true);
                await third.Task;
                // Two clicks while the third sentence is spoken; the assertion below expects
                // speech to restart at the second sentence.
                Call(form, "btnJumpBack_Click", null, EventArgs.Empty);
                Call(form, "btnJumpBack_Click", null, EventArgs.Empty);
                await speaking;
                // The first end-of-stream belongs to the interrupted text, so the test waits for
                // the second, which carries the restarted text.
                while (texts.Count < 2)
                {
                    await Task.Delay(100);
                }
                Assert.Equal(string.Concat(sentences.Skip(1)), texts[1]);
            });
        }

        [Fact]
        public void Settings_SavedOnCloseAndLoadedOnStart()
        {
            WithForm(async form =>
            {
                // One step from the default 0 gives rate 1.
                await form.increaseSpeed();
                Field<TrackBar>(form, "tbVolume").Value = 30;
                Field<CheckBox>(form, "chkMuteWebAdresses").Checked = true;
                Field<CheckBox>(form, "chkSkipBackOnResume").Checked = true;
                Field<RadioButton>(form, "radioButtonSmall").Checked = true;
                TextReplacementService.Replacements.Add(new ReplaceObject { Word = "w", Replacement = "r" });
            });
            // Clearing the static list forces the second form to load the replacements from the
            // registry instead of reusing the list in memory.
            TextReplacementService.Replacements = null;

            WithForm(async form =>
            {
                // The constructor does not run between the two forms, so the registry still holds
                // what the first form saved on close.
                Assert.Equal(1, form.CurrentTTS.SpeechRate);
                Assert.Equal(30, Field<TrackBar>(form, "tbVolume").Value);
                Assert.True(Field<CheckBox>(form, "chkMuteWebAdresses").Checked);
                Assert.True(Field<CheckBox>(form, "chkSkipBackOnResume").Checked);
                // The loaded checkbox value must also reach the speech controller, not just the
                // control.
                Assert.True(form.CurrentTTS.SkipBackwardsOnResume);
                Assert.True(Field<RadioButton>(form, "radioButtonSmall").Checked);
                Assert.Equal("r", TextReplacementService.Replacements.Single(r => r.Word == "w").Replacement);
                await Task.FromResult(0);
            });
        }
    }
}
