/*
 * Drives the toolbar form's keyboard shortcuts, letter echo and mouse-up listening with real X
 * input. Each test runs inside CoreTests.WithForm and uses Check to tick private checkboxes by
 * reflection. It then sends keys or button events through Xdotool, which polls a condition on the
 * form's speech engine or on a handler until it holds or about 3 seconds pass. Each test unchecks
 * the boxes it checked before it returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TTSAPP.Tests
{
    /// <summary>
    /// The toolbar's keyboard shortcuts and read-on-mouse-up, driven by real X input (xdotool) through
    /// the user32 stand-in's hooks; needs an X display (Xvfb) with the RECORD and XTEST extensions.
    /// </summary>
    [Collection("frmMain")]
    public class KeysTests
    {
        public KeysTests()
        {
            // The instance is discarded, because only its constructor's work is wanted.
            new CoreTests(); // the same saved settings and voices as the core tests
        }

        /// <summary>
        /// Sets a private CheckBox field of the form, looked up by name. Setting Checked raises
        /// CheckedChanged when the value changes, so any handlers wired to the box run. A misspelt
        /// name makes GetField return null, and the call then throws.
        /// </summary>
        private static void Check(frmMain form, string checkBox, bool value)
        {
            ((CheckBox)typeof(frmMain).GetField(checkBox, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = value;
        }

        /// <summary>
        /// Sends X input with xdotool (the pointer rests on the empty root window, so nothing in the
        /// toolbar is clicked or typed into) and waits up to 3 s for until().
        /// </summary>
        private static async Task<bool> Xdotool(string input, Func<bool> until)
        {
            // The pointer move and the input go in one xdotool command. WaitForExit makes sure the
            // events have been sent before polling starts.
            Process.Start(new ProcessStartInfo("xdotool", "mousemove 1200 1000 " + input) { UseShellExecute = false }).WaitForExit();
            // 60 polls of 50 ms each make up the 3 s budget. The loop stops early as soon as
            // until() is true.
            for (int i = 0; i < 60 && !until(); i++)
            {
                await Task.Delay(50);
            }
            // The condition is checked once more, so one that became true during the last delay
            // still counts. The negative asserts rely on false meaning it never held within the
            // whole window.
            return until();
        }

        [Fact]
        public void Shortcuts_RightShiftPausesAndResumes_CtrlStopsUnlessItIsTheProgramsOwn()
        {
            CoreTests.WithForm(async form =>
            {
                // Builds a poll condition that compares the engine's PlayState with the given
                // state.
                Func<PlayStates, Func<bool>> state = s => () => form.CurrentTTS.PlayState == s;
                Check(form, "UseShortCuts", true);
                // Forty repeated words keep the engine speaking long enough to see pause, resume
                // and stop. The task is awaited only after the stop.
                var speaking = form.Speak(string.Concat(Enumerable.Repeat("word ", 40)), true);
                await Task.Delay(400); // toggles within 300 ms of the last are ignored

                Assert.True(await Xdotool("key Shift_R", state(PlayStates.Paused)));
                await Task.Delay(400);
                // The second right Shift, sent after another 400 ms wait, resumes speech.
                Assert.True(await Xdotool("key Shift_R", state(PlayStates.Playing)));

                // With timeWhenCtrlCWasSent set to now, the next Ctrl press is taken as the
                // program's own and does not stop speech. Xdotool therefore returns false after
                // the full 3 s.
                form.timeWhenCtrlCWasSent = DateTime.Now;
                Assert.False(await Xdotool("key Control_L", state(PlayStates.Stopped)));
                // MinValue puts the last Ctrl-C far in the past, so this Ctrl press does stop
                // speech.
                form.timeWhenCtrlCWasSent = DateTime.MinValue;
                Assert.True(await Xdotool("key Control_L", state(PlayStates.Stopped)));
                await speaking;
                Check(form, "UseShortCuts", false);
            });
        }

        [Fact]
        public void Letters_EchoedOnlyWithTheEchoBoxChecked()
        {
            CoreTests.WithForm(async form =>
            {
                var spoken = new List<string>();
                // OnEndStream hands over the finished text as an object, and each finished
                // utterance is recorded.
                form.CurrentTTS.OnEndStream += s => spoken.Add((string)s);
                Check(form, "UseShortCuts", true);
                // With shortcuts on but echo off, the letter a is not spoken within the 3 s.
                Assert.False(await Xdotool("key a", () => spoken.Count > 0));

                Check(form, "chkEcoLetters", true);
                Assert.True(await Xdotool("key b", () => spoken.Count > 0));
                // Only b is in the list, so the earlier a was not spoken later either.
                Assert.Equal(new[] { "b" }, spoken);
                Check(form, "chkEcoLetters", false);
                Check(form, "UseShortCuts", false);
            });
        }

        [Fact]
        public void ReadOnMouseUp_LeftButtonReleaseRaisesOnMouseUpOnTheUIThread()
        {
            CoreTests.WithForm(async form =>
            {
                int raised = 0;
                bool onUIThread = false;
                // This is the id of the thread running the test body. The handler compares its own
                // thread with it.
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                InterceptMouse.MouseUpHandler handler = () =>
                {
                    raised++;
                    onUIThread = Thread.CurrentThread.ManagedThreadId == uiThread;
                };
                // OnMouseUp is static, so the handler is removed again in finally.
                InterceptMouse.OnMouseUp += handler;
                try
                {
                    Check(form, "chkMouseListner", true);
                    // A press alone must not raise OnMouseUp; only the release does.
                    Assert.False(await Xdotool("mousedown 1", () => raised > 0));
                    Assert.True(await Xdotool("mouseup 1", () => raised > 0));
                    Assert.True(onUIThread);

                    Check(form, "chkMouseListner", false);
                    // With the listener unchecked, a full click adds no second raise, so raised
                    // stays at 1.
                    Assert.False(await Xdotool("click 1", () => raised > 1));
                }
                finally
                {
                    InterceptMouse.OnMouseUp -= handler;
                }
            });
        }
    }
}
