/*
 * Runs a floating, borderless text-to-speech toolbar. Text reaches the speech controller from the
 * clipboard, after the form presses Ctrl+C in whichever application holds the selection, or from
 * the OCR and text-collector windows. frmMain_Load builds the speech controllers and restores the
 * saved voice, rate, volume and settings controls. Restoring those controls fires their
 * CheckedChanged handlers, which hook input listeners, show or hide toolbar buttons and resize the
 * layout. Speak, Stop and TogglePlayPause each branch on whether CurrentTTS implements the async
 * or the sync controller interface. Timers poll the clipboard, re-install the input hooks,
 * re-assert TopMost and batch jump-back clicks, and a background thread checks for a newer version
 * once the form is shown.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TTSAPP.Properties;
using textCollector;
using NAudio.Dmo;
using LomaCons.InstallKey.ClientSide;
using System.Net.NetworkInformation;
using TTSAPP.UpdateService;
namespace TTSAPP
{
  public partial class frmMain : Form
  {
    /// <summary>
    /// Win32 keyboard injection, used with virtual keys 0xA2 (left Ctrl) and 0x43 (C) and flag
    /// 0x0002 (key up) to press Ctrl+C in the foreground window.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    private static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);
    /// <summary>
    /// Extra jump-back clicks gathered while JumpBackTimer runs. Each click after the first
    /// subtracts one, and the tick resets the count to 0.
    /// </summary>
    private int jumpSteps = 0;
    /// <summary>
    /// Settings.LoadUISettings restores these controls and Settings.SaveUISettings writes them
    /// back; both lists are filled once in frmMain_Load.
    /// </summary>
    private List<CheckBox> SettingsCheckBoxes = new List<CheckBox>();
    private List<RadioButton> SettingsRadioButtons = new List<RadioButton>();
    /// <summary>
    /// Swapped onto btnPause as playback is paused and resumed.
    /// </summary>
    private Image PausButtonImage = Resources.Pause200;
    private Image ResumeButtonImage = Resources.Resume200;


        /// <summary>
        /// Records sentence positions from the engine's bookmarks. Voice_Bookmark stores the latest
        /// one, and Speak rebuilds the text from it when jumping back.
        /// </summary>
        private Possitions Sentences = new Possitions();
    private bool tabletmode;
    /// <summary>
    /// Extended style that keeps the window from becoming the active window when clicked, so the
    /// synthetic Ctrl+C still reaches the application that holds the selection.
    /// </summary>
    private const int WS_EX_NOACTIVATE = 0x8000000;
    private frmScreenReader screenReader;
    private bool isTraslator;
    /// <summary>
    /// Poll ticks since startClipboardTimer; they limit polling to a short window when reading from
    /// the clipboard is off.
    /// </summary>
    private int timerHasRunSinceStarted;
    /// <summary>
    /// Text-collector window created by btnOpenTextCollector_Click; it is null until then, which
    /// Voice_Bookmark checks.
    /// </summary>
    private textCollector.frmMain tc;
    /// <summary>
    /// Merges rapid jump-back clicks into one jump; see btnJumpBack_Click.
    /// </summary>
    private System.Windows.Forms.Timer JumpBackTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Delays speaking clipboard text that contains one of the marker strings tested in
    /// timerClipboardPoll_Tick.
    /// </summary>
    private System.Windows.Forms.Timer swarcoTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Moment the latest synthetic Ctrl+C was pressed.
    /// </summary>
    public DateTime timeWhenCtrlCWasSent = DateTime.Now;

    #region Voices

    /// <summary>
    /// OnPlayStarted is raised when Speak begins or playback resumes, OnPaused after a pause
    /// completes, and OnPlayDone from Voice_EndStream.
    /// </summary>
    public delegate void StreamEvent();
    public event StreamEvent OnPaused;
    public event StreamEvent OnPlayStarted;
    public event StreamEvent OnPlayDone;

    /// <summary>
    /// Controller that is speaking now. SelectVoice swaps it and moves the event subscriptions with
    /// it; it stays null until frmMain_Load selects the first voice.
    /// </summary>
    public ITTSControllerBase CurrentTTS { get; set; }
    /// <summary>
    /// One controller per speech engine; a voice is matched to its controller by ControllerId.
    /// </summary>
    private List<ITTSControllerBase> AvailableTTS { get; set; }

    private string InitialClipboard { get; set; }
    /// <summary>
    /// Last clipboard text already handled; the poll speaks only text that differs from it.
    /// </summary>
    private string PreviousClipboard { get; set; }

    /// <summary>
    /// Normal and greyed image for each toolbar button; the matching settings toggle shows one or
    /// the other depending on its checked state.
    /// </summary>
    private Image playButtonImage = Resources.Play200;
    private Image stopButtonImage = Resources.Stop200;
    private Image playButtonImageDisabled = Resources.Play200_Disabled;
    private Image pauseButtonImage = Resources.Pause200;
    private Image pauseButtonImageDisabled = Resources.Pause200_Disabled;
    private Image ocrButtonImage = Resources.OCR200Desktop;
    private Image ocrButtonImageDisabled = Resources.OCR200Desktop_Disabled;
    private Image speedButtonImage = Resources.SpeedDisplsyMiddle;
    private Image speedButtonImageDisabled = Resources.SpeedDisplsyMiddle_Disabled;
    private Image minusButtonImage = Resources.Minus2004;
    private Image minusButtonImageDisabled = Resources.Minus2004_Disabled;
    private Image plusButtonImage = Resources.Plus20010;
    private Image plusButtonImageDisabled = Resources.Plus20010_Disabled;
    private Image lanButtonImage = Resources.LangCHK;
    private Image lanButtonImageDisabled = Resources.LangCHK_Disabled;

        /// <summary>
        /// The rate change now running, or null when none is. increaseSpeed and decreaseSpeed use
        /// null to tell whether they own the update loop.
        /// </summary>
        private Task CurrentSpeechRateChange { get; set; }
    /// <summary>
    /// Rate the user asked for, kept within -10..20 by the step methods. It may run ahead of
    /// CurrentTTS.SpeechRate while a change is pending.
    /// </summary>
    private int DesiredSpeechRate { get; set; }
    #endregion

    #region UI state properties
    /// <summary>
    /// True between MouseDown and MouseUp on the drag surfaces; Form_MouseMove moves the form only
    /// while it is set.
    /// </summary>
    private bool Dragging { get; set; }
    /// <summary>
    /// Mouse offset captured at MouseDown and subtracted on every move.
    /// </summary>
    private Point DragStartPoint { get; set; }
    /// <summary>
    /// True when the registry value UILanguage equals "English"; captions, tooltips, voice-list
    /// entries, the help file and the dialogs take their language from it.
    /// </summary>
    private bool EnglishUI { get; set; }
    private InterceptMouse MouseListener { get; set; }
    private InterceptKeys KeyboardListener { get; set; }
    /// <summary>
    /// Exposes the letter-echo toggle; SpeakLetter tests the same check box.
    /// </summary>
    public bool EcoLetter
    {
      get { return chkEcoLetters.Checked; }
    }
    /// <summary>
    /// Checks whether the current Windows identity is in the Administrators role; frmMain_Load
    /// hides the licence button when it is not.
    /// </summary>
    private static bool IsAdministrator
    {
      get { return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator); }
    }
    #endregion

    #region State Properties and methods

    // CancellationTokenSource for the Pause-task
    private CancellationTokenSource PauseCancellation { get; set; }
    /// <summary>
    /// Time of the last accepted pause or resume press; TogglePlayPause ignores presses within 300
    /// ms of it.
    /// </summary>
    private DateTime lastPauseUnpause = DateTime.Now;

    #endregion
    #region Initialization
    public frmMain()
    {
      InitializeComponent();

      try
      {
        // Replacements load before any text is spoken, so the first utterance already uses them.
        TextReplacementService.Replacements = Settings.LoadTextReplacements();
        // The form has no border, so the title bar, inner panel and small label serve as drag
        // handles.
        FLPInsideOuteMost.MouseDown += Form_MouseDown;
        FLPInsideOuteMost.MouseUp += Form_MouseUp;
        FLPInsideOuteMost.MouseMove += Form_MouseMove;
        flpTitelBar.MouseDown += Form_MouseDown;
        flpTitelBar.MouseUp += Form_MouseUp;
        flpTitelBar.MouseMove += Form_MouseMove;
        lblToggleLang.MouseDown += Form_MouseDown;
        lblToggleLang.MouseUp += Form_MouseUp;
        lblToggleLang.MouseMove += Form_MouseMove;


        // The language button raises SelectedIndexChanged. Routing it into the handler it shares
        // with cmbVoices lets that handler tell the two apart by sender.
        cBBLanguageSelection.SelectedIndexChanged += cmbVoices_SelectedIndexChanged;

        // A "Translator" command-line argument shows the text-collector button and sets
        // isTraslator.
        if (Environment.GetCommandLineArgs().Contains("Translator"))
        {
          isTraslator = btnOpenTextCollector.Visible = true;
        }
      }
      catch (Exception e)
      {
        // Any start-up failure is reported as "Error 20" and the form still opens.
        MessageBox.Show("Error 20  " + e.ToString());
      }
    }

    // Speak new clipboard text
    private async void frmMain_Load(object sender, EventArgs e)
    {

            // The listeners must exist before LoadUISettings, because restoring chkMouseListner or
            // UseShortCuts runs handlers that call Hook, ReHook or unhook on them.
            KeyboardListener = new InterceptKeys();
      MouseListener = new InterceptMouse();
      InterceptMouse.OnMouseUp += InterceptMouse_OnMouseUp;


            // getBrineTroRegValue returns "" for a missing value, so Equals never meets null and
            // the designer's Swedish captions stay.
            EnglishUI = getBrineTroRegValue("UILanguage").Equals("English");




            SettingsCheckBoxes.AddRange(new CheckBox[] { chkUseRegEx, chkMuteNumbersInTheEnd, chkSkipBackOnResume, chkMouseListner, chkShowPlayButton, chkShowPauseButton, chkShowJumpBackButton, CHKShowJumpForwardButton,chkShowOCRButton, chkShowDecreaseSpeedButton, chkShowIncreaseSpeed, chkShowSpeedDisplay,chkLang, checkEcoKeys_sentence,chkMarkReadText,checkEcoKeys_word,chkEcoLetters,UseShortCuts,chkMuteWebAdresses,chkReadFromClipboard });
      SettingsRadioButtons.AddRange(new RadioButton[] { radioButtonXBig, radioButtonBig, radioButtonMedium, radioButtonSmall });
      // Default size. Setting it fires radioButtonBig_CheckedChanged, which applies SetSize;
      // LoadUISettings may then pick another size.
      radioButtonBig.Checked = true;
      // userDontWantsUpdate comes back from the saved settings and later decides whether
      // frmMain_Shown runs the update check.
      Settings.LoadUISettings(SettingsCheckBoxes,SettingsRadioButtons,out userDontWantsUpdate);

      // Controllers are built after the UI settings are applied, so CurrentTTS is still null while
      // their handlers run.
      AvailableTTS = new List<ITTSControllerBase>()
            {
                new VEController(Settings.GetVEVoicePath()),
                new SapiController(),
            };

      // Add voices to combobox
      UpdateComboBox();

      // Load Last selected voice or a default voice and settings
      VoiceSettings lastVoiceSettings = Settings.LoadVoiceSettings();
      TTSVoice lastVoice = null;

      // A saved voice is reused only if both its controller id and its voice id still match
      // something available.
      if (lastVoiceSettings != null)
      {
        // Find the specific voice in the voices from the available controllers
        var availableController = AvailableTTS.SingleOrDefault(t => t.Id == lastVoiceSettings.ControllerId);
        if (availableController != null)
        {
          lastVoice = availableController.GetVoices().FirstOrDefault(v => v.Id == lastVoiceSettings.VoiceId);
        }
      }

      // The fallback takes the first voice of the first controller, so that controller must offer
      // at least one voice or First throws.
      if (lastVoice == null)
      {
        // Use first available voice in list
        lastVoice = AvailableTTS.First().GetVoices().First();
      }

      // SelectVoice sets CurrentTTS; every later line of this method depends on it.
      await SelectVoice(lastVoice);
      CurrentTTS.SkipBackwardsOnResume = chkSkipBackOnResume.Checked;
      if (lastVoiceSettings != null)
      {
        CurrentTTS.Volume = lastVoiceSettings.Volume;
        // The saved rate goes through SetSpeechRate, so a value outside -10..20 is dropped and the
        // controller keeps its own rate.
        await SetSpeechRate(lastVoiceSettings.SpeechRate);
      }

      // The step target starts from the rate the controller actually holds.
      DesiredSpeechRate = CurrentTTS.SpeechRate;

      // Update UI with values from speechcontroller
      UpdateInterface();
      SetTexts();
      SetTooltips();

      // Seeding PreviousClipboard with the current contents keeps text copied before start-up from
      // being read on the first poll.
      InitialClipboard = PreviousClipboard = Clipboard.GetText();

            KeyboardListener.OwnerForm=this;

      // Caps the Word-only panel at the mark-read check box width plus 30 pixels, so the flow
      // panel wraps its other captions under it.
      flpMsWordOnly.MaximumSize = new Size(chkMarkReadText.Size.Width + 30,flpMsWordOnly.MaximumSize.Height);

      // The tick handler is attached only once, here; the clipboard poll just restarts the timer.
      swarcoTimer.Tick += swarcoTimer_Tick;
      txtRate.ForeColor = ColorTranslator.FromHtml("#420030");

      if (!IsAdministrator)
      {
        btnLicense.Hide();
      }

    }


        /// <summary>
        /// Forwards OCR text to the text-collector window, which must already have been created.
        /// </summary>
        internal void sentTextToTC(string strOCRText)
    {
      tc.addText(strOCRText);
    }



    /// <summary>
    /// Only English captions are set here. With EnglishUI false the Swedish designer captions
    /// remain, and English also hides the letter-echo box and the Word-only panel.
    /// </summary>
    private void SetTexts()
    {
      if (EnglishUI)
      {
        chkReadFromClipboard.Text = "Read from clipboard";
        chkMouseListner.Text = "Read on mouse up";
        chkUseRegEx.Text = "Mute paranthesis content";
        chkMuteWebAdresses.Text = "Mute web addresses";
        chkSkipBackOnResume.Text = "Jump back on resume";
        chkMarkReadText.Text = "Highlight text (Only MS Word)";
        checkEcoKeys_sentence.Text = "Eco Keys (Only MS Word)";
        UseShortCuts.Text = "Shortcuts (right shift && CTRL)";

        lblVoiceAndLang.Text = "Voice and language";
        lblBehavior.Text = "Behaviour";
        lblVolyme.Text = "Volume";
        lblTransparant.Text = "Transparent";
        lblSize.Text = "Size";
        lblVisibleButtons.Text = "Visible buttons";
        btnAbout.Text = "About";
        btnPronounceations.Text = "Pronunciation";
        btnHelp.Text = "Help";
        btnHideSettings.Text = "Close settings";
        btnUpdate.Text = "Update BrineTro";
        chkEcoLetters.Visible = false;
        flpMsWordOnly.Text = "Only MS Word";
        chkMarkReadText.Text = "Highlight read text";
        lbl_Eco_Speach.Text = "Speak what is typed";
        checkEcoKeys_word.Text = "Word";
        checkEcoKeys_sentence.Text = "Sentence";
        flpMsWordOnly.Visible = false;
        chkMuteWebAdresses.Text = "Mute web addresses";

      }
    }

    /// <summary>
    /// Tooltips are set only for the English UI.
    /// </summary>
    private void SetTooltips()
    {
      if (EnglishUI)
      {
        SetToolTip(btnJumpBack, "Jump Back");
        SetToolTip(btnJumpAhead, "Jump forward");
        SetToolTip(btnDecreaseRate, "Slower");
        SetToolTip(btnIncreaseRate, "Faster");
        SetToolTip(btnPause, "Pause (Right Shift-key)");
        SetToolTip(btnReplay, "Play selected text");
        SetToolTip(btnSettings, "Settings");
        SetToolTip(btnOpenOCRWindow, "Open OCR window");
        SetToolTip(txtRate, "Speed");
        SetToolTip(cBBLanguageSelection, "Language and voice");
      }
    }
    /// <summary>
    /// Each call creates its own ToolTip. ShowAlways lets it appear although the form never becomes
    /// active, which follows from WS_EX_NOACTIVATE.
    /// </summary>
    private void SetToolTip(Control btn, string tip)
    {
      ToolTip t = new ToolTip();
      t.SetToolTip(btn, tip);
      t.ShowAlways = true;
    }

    /// <summary>
    /// Copies controller state into the controls. Opacity is scaled onto the bar's 60..100 range,
    /// e.g. 0.85 becomes 85, so opacity must stay at or above 0.6. Setting tbVolume raises
    /// tbVolume_ValueChanged, which calls back here; that second pass assigns equal values, so no
    /// further event fires.
    /// </summary>
    private void UpdateInterface()
    {
      // Transperancy
      tbOpacity.Value = Convert.ToInt32(this.Opacity * 100);
      // Adjust Volume and Speechrate
      tbVolume.Value = CurrentTTS.Volume;
      // Shows the requested rate, not the controller's, so fast clicks display at once.
      txtRate.Text = DesiredSpeechRate.ToString();
      chkSkipBackOnResume.Checked = CurrentTTS.SkipBackwardsOnResume;
      chkUseRegEx.Checked = TextReplacementService.RemoveParenthesis;
    }

    /// <summary>
    /// Lists every controller's voices in both pickers and appends a plain text entry as the last
    /// item. Choosing that entry opens the voice web page instead of selecting a voice, so both
    /// selection handlers test for the last position.
    /// </summary>
    private void UpdateComboBox()
    {
      List<TTSVoice> allVoices = new List<TTSVoice>();
      foreach (ITTSControllerBase availableController in AvailableTTS)
      {
        allVoices.AddRange(availableController.GetVoices());
      }

      cmbVoices.Items.AddRange(allVoices.ToArray());
      if (EnglishUI)
      {
        cmbVoices.Items.Add("Get more voices and languages");
      } else
      {
        cmbVoices.Items.Add("Hämta fler röster och språk");
      }
            cBBLanguageSelection.AddItems(allVoices.ToArray());
            if (EnglishUI)
      {
        cBBLanguageSelection.Add("Get more voices and languages");
      } else
      {
        cBBLanguageSelection.Add("Hämta fler röster och språk");
      }
    }

    /// <summary>
    /// The picture boxes take width and height in swapped order in tablet mode. The rate box is
    /// then squared on its own height, and every toolbar button is made 3 pixels larger; a height
    /// of 29 gives a 29x29 box and 32x32 buttons.
    /// </summary>
    private void SetSize(float langSelectionFontSize,int pictureMinDimension,int pictureMaxDimension,int buttonSize,float rateFontSize)
    {
      
      cBBLanguageSelection.Font = new Font("Microsoft Sans Serif", langSelectionFontSize, FontStyle.Bold);
      if (tabletmode)
      {
      
      pictureBox2.Size = pictureBox3.Size = new Size(pictureMinDimension, pictureMaxDimension);
      }
      else
      {
        
        pictureBox2.Size = pictureBox3.Size = new Size(pictureMaxDimension, pictureMinDimension);
      }
      txtRate.Font = new Font("Microsoft Sans Serif", rateFontSize);
      txtRate.Size = new Size(txtRate.Size.Height, txtRate.Size.Height);
      SetButtonSizes(new Size(txtRate.Size.Height + 3, txtRate.Size.Height + 3));
    }


    // Sets all buttons to the same size
    private void SetButtonSizes(Size size)
    {
      btnIncreaseRate.Size = btnDecreaseRate.Size=cBBLanguageSelection.Size = btnSettings.Size = btnOpenOCRWindow.Size = btnJumpAhead.Size =  btnJumpBack.Size=btnReplay.Size=btnPause.Size = size;
    }


    #endregion

    #region Update Interface
    /// <summary>
    /// Returns at once for null, for the voice already active, or for a voice whose controller is
    /// not in AvailableTTS. Both pickers are disabled while Stop is awaited, so a second selection
    /// cannot start midway.
    /// </summary>
    public async Task SelectVoice(TTSVoice voice)
    {
      if (voice == null || CurrentTTS != null && voice == CurrentTTS.Voice)
      {
        return;
      }

      var tts = AvailableTTS.SingleOrDefault(t => t.Id == voice.ControllerId);
      if (tts == null)
      {
        return;
      }
      cmbVoices.Enabled = false;
      cBBLanguageSelection.Enabled = false;
      await Stop();

      // If changing from one controller to another, carry over certain settings
      if (CurrentTTS == null || CurrentTTS.Id != tts.Id)
      {
        // When the controller changes, the current rate and volume carry over to the new one. On
        // the very first call there is nothing to carry, and the new controller keeps its own
        // rate.
        int speechRate = tts.SpeechRate;
        if (CurrentTTS != null)
        {
          speechRate = CurrentTTS.SpeechRate;
          tts.Volume = CurrentTTS.Volume;
        }
        CurrentTTS = tts;
        // ClearAllEvents drops handlers from an earlier turn as current controller, so switching
        // back and forth never subscribes twice.
        CurrentTTS.ClearAllEvents();
        CurrentTTS.OnNewSentence += Voice_Sentence;
        CurrentTTS.OnEndStream += Voice_EndStream;
        CurrentTTS.OnNewWord += Voice_Word;
        CurrentTTS.OnNewBookmark += Voice_Bookmark;
      
                // The rate is applied only after CurrentTTS is replaced, because SetSpeechRate
                // acts on CurrentTTS.
                await SetSpeechRate(speechRate);
      }

      CurrentTTS.SelectVoice(voice);
      // Setting SelectedItem from code does not raise SelectionChangeCommitted, so cmbVoices does
      // not call SelectVoice again; the same-voice guard above covers any repeat.
      cmbVoices.SelectedItem = voice;
      cBBLanguageSelection.SelectedVoice = voice;
      cmbVoices.Enabled = true;
      cBBLanguageSelection.Enabled = true;
    }

    /// <summary>
    /// Rates outside -10..20 are ignored without notice. Async controllers are awaited, and sync
    /// controllers get the property set directly.
    /// </summary>
    private async Task SetSpeechRate(int speechRate)
    {
      if (speechRate < -10 || speechRate > 20)
      {
        return;
      }

      if (CurrentTTS is IAsyncTTSController)
      {
        await ((IAsyncTTSController)CurrentTTS).SetSpeechRate(speechRate);
      }
      else if (CurrentTTS is ITTSController)
      {
        ((ITTSController)CurrentTTS).SpeechRate = speechRate;
      }
    }
    /// <summary>
    /// Updating PreviousClipboard stops the poll from speaking text this program placed itself.
    /// </summary>
    public void addToClipBoard(string str)
    {
      Clipboard.Clear();
      Clipboard.SetText(str);
      PreviousClipboard = str;
    }
    #endregion
    public async Task Speak(string textToSpeak, bool replaceText)
    {
      // -1000 is the sentinel for "no jump", which sends the text through the replacement path.
      await Speak(textToSpeak, -1000, replaceText);
    }
    public async Task Speak(string textToSpeak,int Jump, bool replaceText)
    {


      // Any current playback is stopped before new speech starts.
      if (CurrentTTS.PlayState!=PlayStates.Stopped)
      {
        await Stop();
      }

      if (Jump != -1000)
      {
        // On a jump the passed text is ignored. Text is rebuilt from Sentences, Jump steps
        // relative to the last bookmarked sentence, and replacements are not run again.
        textToSpeak = Sentences.getTextFromPreviousSentence(Jump);
      }
      else
      {
        if (replaceText)
        {
          textToSpeak = TextReplacementService.Replace(textToSpeak);
        }
        // If nothing is left after replacement, for example a selection made only of parenthesised
        // text with that option on, Voice_EndStream resets the play button and raises OnPlayDone
        // as if speech had ended.
        if (String.IsNullOrWhiteSpace(textToSpeak))
        {
          Voice_EndStream(this);
          return;
        }
      }
      // Also catches jump results that are empty or a single space.
      if (textToSpeak == " " || textToSpeak == "")
      { return; }
      // The volume bar is pushed to the controller before every utterance.
      CurrentTTS.Volume = tbVolume.Value;
      // btnReplay shows the stop image while speaking; Voice_EndStream restores the play image.
      btnReplay.BackgroundImage = stopButtonImage;
      if (OnPlayStarted != null)
      {
        OnPlayStarted();
      }
      if (CurrentTTS is IAsyncTTSController)
      {
        await ((IAsyncTTSController)CurrentTTS).Speak(textToSpeak);
      }
      else if (CurrentTTS is ITTSController)
      {
        ((ITTSController)CurrentTTS).Speak(textToSpeak);
      }
    }

    /// <summary>
    /// Speaks a single letter only when letter echo is on, without text replacement.
    /// </summary>
    public async Task SpeakLetter(string letter)
    {
      if (chkEcoLetters.Checked)
      {
       await Speak(letter, false);
      }
    }

    #region Control voice 
    public async Task Stop()
    {
      if (CurrentTTS is IAsyncTTSController)
      {
        await ((IAsyncTTSController)CurrentTTS).Stop();
      }
      else if (CurrentTTS is ITTSController)
      {
        ((ITTSController)CurrentTTS).Stop();
      }
      // DoEvents lets queued messages, including events from the stopping controller, run before
      // the pause button is reset.
      Application.DoEvents();
      btnPause.BackgroundImage = PausButtonImage;
      btnPause.Enabled = true;
    }

    public async Task TogglePlayPause()
    {
      // Debounce: presses within 300 ms of the last accepted one are dropped.
      if (lastPauseUnpause.AddMilliseconds(300) > DateTime.Now)
      {
        return;
      }
      lastPauseUnpause = DateTime.Now;

      // A non-null PauseCancellation means an async Pause is still being awaited. A second press
      // cancels it, which ends in the catch below and so raises no OnPaused.
      if (PauseCancellation != null)
      {
        PauseCancellation.Cancel();
        btnPause.BackgroundImage = PausButtonImage;
        return;
      }

      if (CurrentTTS.PlayState == PlayStates.Paused)
      {
        // Resume
        if (CurrentTTS is IAsyncTTSController)
        {
          await ((IAsyncTTSController)CurrentTTS).Resume();
        }
        else if (CurrentTTS is ITTSController)
        {
          ((ITTSController)CurrentTTS).Resume();
        }

      

        btnPause.BackgroundImage = PausButtonImage;

        if (OnPlayStarted != null)
        {
          OnPlayStarted();
        }
        // After resuming, it can also skip back; JumpBack acts only when the state is Playing.
        if (chkSkipBackOnResume.Checked)
        {
          await JumpBack();
        }
      }
      else if (CurrentTTS.PlayState == PlayStates.Playing)
      {
        // Pause
        btnPause.BackgroundImage = ResumeButtonImage;
        if (CurrentTTS is IAsyncTTSController)
        {
          // Only async controllers can have their pause cancelled; sync Pause returns at once.
          PauseCancellation = new CancellationTokenSource();
          try
          {
            await ((IAsyncTTSController)CurrentTTS).Pause(PauseCancellation.Token);
          }
          catch (OperationCanceledException)
          {
            // We wanted this to be cancelled, so return and don't fire OnPaused event
            return;
          }
          finally
          {
            // Cleared whether the pause finished or was cancelled, so the next press takes the
            // normal path.
            PauseCancellation = null;
          }
        }
        else if (CurrentTTS is ITTSController)
        {
          ((ITTSController)CurrentTTS).Pause();
        }

        if (OnPaused != null)
        {
          OnPaused();
        }
      }
    }
    public bool isStoped()
    {
      if (CurrentTTS.PlayState == PlayStates.Stopped)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Controller-level skip back, done only while playing. The button is disabled during the await
    /// so repeated clicks cannot overlap.
    /// </summary>
    private async Task JumpBack()
    {
      if (CurrentTTS.PlayState == PlayStates.Playing)
      {
        btnJumpBack.Enabled = false;
        if (CurrentTTS is IAsyncTTSController)
        {
          await ((IAsyncTTSController)CurrentTTS).SkipBack();
        }
        else if (CurrentTTS is ITTSController)
        {
          ((ITTSController)CurrentTTS).SkipBack();
        }
        btnJumpBack.Enabled = true;
      }
    }

    #endregion

    #region UI Element Logic
    /// <summary>
    /// The screen position of FlpOuterMost is taken before the border style changes. When hiding
    /// the frame, the form moves to that point. When showing it, the form is shifted by how far the
    /// panel moved, so the content stays put on screen.
    /// </summary>
    private void ShowHideFrame()
    {
      Point p = new Point(0, 0);
      Point location = FlpOuterMost.PointToScreen(p);
      if (chkHideFrame.Checked)
      {
        location = FlpOuterMost.PointToScreen(p);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Location = location;
        FLPInsideOuteMost.BorderStyle = BorderStyle.FixedSingle;
      }
      else
      {
        location = FlpOuterMost.PointToScreen(p);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        location.X = this.Location.X - (FlpOuterMost.PointToScreen(p).X - location.X);
        location.Y = this.Location.Y - (FlpOuterMost.PointToScreen(p).Y - location.Y);
        this.Location = location;
        FLPInsideOuteMost.BorderStyle = BorderStyle.None;
      }

    }
    /// <summary>
    /// The settings panel, the voice combo and the bottom button row all follow chkShowSettingPane.
    /// </summary>
    private void SetSettingsPanelVisibility()
    {

      FLPVoiceVolumePlusContainer.Visible = chkShowSettingPane.Checked;
      cmbVoices.Enabled = chkShowSettingPane.Checked;
      fLpButtons.Visible = chkShowSettingPane.Checked;
    }
    /// <summary>
    /// Vertical mode stacks the toolbar buttons and title bar top-down and lays the inner panel out
    /// left to right; normal mode restores the horizontal layout.
    /// </summary>
    private void UpdateTabletMode()
    {
      tabletmode = chkTabletMode.Checked;

      if (tabletmode)
      {
        FLPButtonsContainer.FlowDirection = FlowDirection.TopDown;
        flpTitelBar.FlowDirection = FlowDirection.TopDown;
        FLPInsideOuteMost.FlowDirection = FlowDirection.LeftToRight;
      }
      else
      {
        FLPButtonsContainer.FlowDirection = FlowDirection.LeftToRight;
        flpTitelBar.FlowDirection = FlowDirection.RightToLeft;
        FLPInsideOuteMost.FlowDirection = FlowDirection.TopDown;
      }
    }
    #endregion

    #region ServiceRelated

    private async Task LaunchOCR()
    {
      // On the first call the OCR window is created, linked to this form, shown and sized. On a
      // later call it is focused and asked to read the screen.
      bool alreadyRunning = isOCRWindowOpen();
      if (!alreadyRunning)
      {
        screenReader = new frmScreenReader();
        screenReader.AddListenerForm(this);
        alreadyRunning = false;
        screenReader.Show();
        // The size is sent after Show, using the code from getCurrentSize.
        screenReader.setFrameAndButtonSize(getCurrentSize());
      }
      screenReader.Focus();
      if (alreadyRunning)
      {
        await screenReader.ReadScreen(false);
      }
    }
    private bool isOCRWindowOpen()
    {

      return IsFormAlreadyOpen(typeof(frmScreenReader));
    }

    private void setOCRWindowSize()
    {
      if (isOCRWindowOpen())
      {
        screenReader.setFrameAndButtonSize(getCurrentSize());
      }
    }
    /// <summary>
    /// Maps the size radio buttons to 1 (0.5X), 2 (1X), 3 (2X); any other state, meaning 3X, gives
    /// 4.
    /// </summary>
    private int getCurrentSize()
    {
      int button_size = 4;
      if (radioButtonSmall.Checked)
      {
        button_size = 1;
      }
      else if (radioButtonMedium.Checked)
      {
        button_size = 2;
      }
      else if (radioButtonBig.Checked)
      {
        button_size = 3;
      }
      return button_size;
    }

    /// <summary>
    /// Matches the exact runtime type, so subclasses of FormType are not counted.
    /// </summary>
    public static bool IsFormAlreadyOpen(Type FormType)
    {
      foreach (Form openForm in Application.OpenForms)
      {
        if (openForm.GetType() == FormType)
        {
          return true;
        }
      }
      return false;
    }

    #endregion



    #region Shortcuts
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {

     
      // keyData equals Keys.S only for S with no modifier. S toggles settings and is consumed; O
      // starts OCR without awaiting it and still passes the key on.
      if (keyData == Keys.S)
      {
        chkShowSettingPane.Checked = !chkShowSettingPane.Checked;
        return true;
      }
      else
      {
        if (keyData == Keys.O)
        {
          LaunchOCR();
        }
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams param = base.CreateParams;
        // Adds WS_EX_NOACTIVATE to the window's extended style when its handle is created.
        param.ExStyle = param.ExStyle | WS_EX_NOACTIVATE;
        return param;
      }
    }
    #endregion


    #region Eventhandler
    /// <summary>
    /// Stores the bookmark as the last sentence for jump-back, then lets any open OCR or collector
    /// window highlight the same sentence.
    /// </summary>
    private void Voice_Bookmark(object sender, int bookmarkID)
    {
      Sentences.setLastSentence(bookmarkID);
      if (screenReader != null)
      {
        screenReader.HighlightText(bookmarkID);
      }
      if (tc != null)
      {
        tc.onBookmark(bookmarkID);
      }

    }
    private void Voice_Word(object sender, UInt32 characterPosition, UInt32 characterLength)
    {
    }

    private void Voice_Sentence(object sender, UInt32 characterPosition, UInt32 characterLength)
    {
    }

    /// <summary>
    /// Called by the controller at the end of speech and by Speak for empty text; it restores the
    /// play image and raises OnPlayDone.
    /// </summary>
    private void Voice_EndStream(Object sender)
    {
      btnReplay.BackgroundImage = playButtonImage;
      if (OnPlayDone != null)
      {
        OnPlayDone();
      }

    }

    private async void cmbVoices_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only the language button's changes are handled here; cmbVoices is handled in
      // SelectionChangeCommitted.
      if (sender == cBBLanguageSelection)
      {

          // The last item is the "more voices" entry added by UpdateComboBox.
          if(cBBLanguageSelection.SelectioinIsLastItem())
          {
          gotoVoicesWebpage();
          }
          else
          {
            await SelectVoice(cBBLanguageSelection.SelectedVoice);
          }
      }
    }

    private void gotoVoicesWebpage()
    {
      
      string webpage;
      if (EnglishUI)
      {
        webpage = "http://voicestore.example/en/voiceswin";
      }
      else
      {
        webpage = "http://voicestore.example/voices";
      }
      // Opens the page through the shell, which hands it to the default browser; the address
      // depends on EnglishUI.
      Process.Start(webpage);
    }

    private async void frmMain_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Voice, rate and volume are saved through the controller, and UI state through SaveSetting.
      Settings.SaveVoiceSettings(CurrentTTS);
      SaveSetting();
    }

    /// <summary>
    /// Several check box handlers also call this, so settings persist as soon as they change.
    /// </summary>
    private void SaveSetting()
    {
      Settings.SaveTextReplacements(TextReplacementService.Replacements);
      Settings.SaveUISettings(SettingsCheckBoxes,SettingsRadioButtons, userDontWantsUpdate);
    }

    private async void btnIncreaseRate_Click(object sender, EventArgs e)
    {
      await increaseSpeed();
    }

    public async Task increaseSpeed()
    {
      // Stops at the upper limit 20.
      if (DesiredSpeechRate == 20)
      {
        return;
      }
      DesiredSpeechRate += 1;

      UpdateInterface();
      // Only the first caller runs the loop; later clicks just raise DesiredSpeechRate, and the
      // loop reads the new target on its next pass. At rate 5, one click starts a change to 6; two
      // more clicks during that await raise the target to 8, and the loop's next pass sets 8.
      if (CurrentSpeechRateChange == null)
      {
        while (DesiredSpeechRate != CurrentTTS.SpeechRate)
        {
          CurrentSpeechRateChange = SetSpeechRate(DesiredSpeechRate);
          await CurrentSpeechRateChange;
          CurrentSpeechRateChange = null;
        }
      }

    }

    public async void btnDecreaseRate_Click(object sender, EventArgs e)
    {
      await decreaseSpeed();
    }

    private async Task decreaseSpeed()
    {
      // Mirrors increaseSpeed at the lower limit -10, with the same single-loop rule.
      if (DesiredSpeechRate == -10)
      {
        return;
      }
      DesiredSpeechRate -= 1;
      UpdateInterface();
      if (CurrentSpeechRateChange == null)
      {
        while (DesiredSpeechRate != CurrentTTS.SpeechRate)
        {
          CurrentSpeechRateChange = SetSpeechRate(DesiredSpeechRate);
          await CurrentSpeechRateChange;
          CurrentSpeechRateChange = null;
        }
      }
    }

    private void btnJumpBack_Click(object sender, EventArgs e)
    {

      // The first click starts a 500 ms window with jumpSteps at 0. Each later click in the window
      // subtracts one and restarts the timer, so three quick clicks end with jumpSteps -2.
      if (JumpBackTimer.Enabled)
      {
        jumpSteps -= 1;
        JumpBackTimer.Stop();
        JumpBackTimer.Start();
      }
      else
      {
        JumpBackTimer.Interval = 500;
        JumpBackTimer.Enabled = true;
        // The handler is attached on the first click and removed on the tick, so it is never
        // attached twice.
        JumpBackTimer.Tick += jumpBackTimer_Tick;
      }
    }

    /// <summary>
    /// Runs one combined jump, then resets the count for the next burst.
    /// </summary>
    private async void jumpBackTimer_Tick(object sender, EventArgs e)
    {
      JumpBackTimer.Enabled = false;
      JumpBackTimer.Tick -= jumpBackTimer_Tick;
      await JumpBack(jumpSteps);
      jumpSteps = 0;
    }
    private async Task JumpBack(int JumpSteps)
    {
      // Empty text with a step count sends Speak down its jump path.
      await Speak("", JumpSteps, true);
    }

    private async void btnJumpAhead_Click(object sender, EventArgs e)
    {
      // Skips forward only while playing, with the button disabled during the await.
      if (CurrentTTS.PlayState == PlayStates.Playing)
      {
        btnJumpAhead.Enabled = false;
        if (CurrentTTS is IAsyncTTSController)
        {
          await ((IAsyncTTSController)CurrentTTS).SkipForward();
        }
        else if (CurrentTTS is ITTSController)
        {
          ((ITTSController)CurrentTTS).SkipForward();
        }
        btnJumpAhead.Enabled = true;
      }
    }
    #endregion

    #region Hotkey and clipboard controlls timers 

    private async void timerClipboardPoll_Tick(object sender, EventArgs e)
    {
      // Stop polling the clipboard after a few ticks unless reading from the clipboard is enabled
      if (chkReadFromClipboard.Checked == false)
      {
        // When reading from the clipboard is off, polling stops after a short window. The counter
        // goes 0..6 over six ticks, and on the seventh tick it exceeds 5 and the timer stops; that
        // tick still reads the clipboard, about 2.8 s at 400 ms.
        if (timerHasRunSinceStarted > 5)
        {
          timerClipboardPoll.Stop();
        }
        timerHasRunSinceStarted++;
      }
      // Any exception, for example another process holding the clipboard, ends the tick silently
      // and the next tick tries again.
      try
      {
        string clipboardText = Clipboard.GetText(TextDataFormat.UnicodeText);
        if (clipboardText == string.Empty||clipboardText.Equals(""))
        {
          return;
        }
        if (clipboardText.Equals(PreviousClipboard) == false)
        {

          // Stored before any check below, so text that is skipped is not spoken later either.
          PreviousClipboard = clipboardText;
          if (IsFormAlreadyOpen(typeof(textCollector.frmMain)))
          {
            // Text copied by the collector itself within the last 2 seconds is not spoken.
            if (tc.CopyTime.AddSeconds(2) > DateTime.Now)
            {
              return;
            }
          }
          // Text with one of these markers is spoken after a 700 ms delay. Restarting the timer on
          // each new copy means only the latest text is read.
          if (clipboardText.Contains("TTENTOM") || clipboardText.Contains("TTSVALVA") || clipboardText.Contains("TTSVOSKAR") || clipboardText.Contains("TTENAVA"))
          {
            swarcoTimer.Stop();
            swarcoTimer.Interval = 700;
            swarcoTimer.Enabled = true;
          }
          else
          {
            await Speak(clipboardText, true);
          }
        }
      }
      catch (Exception)
      { }

    }

        /// <summary>
        /// Speaks PreviousClipboard, the latest copy, rather than the text that started the timer.
        /// </summary>
        private void swarcoTimer_Tick(object sender, EventArgs e)
        {
            swarcoTimer.Stop();
            Speak(PreviousClipboard, true);
        }

        private async void btnReplay_Click(object sender, EventArgs e)
    {
      // While speech is active, the play button works as stop.
      if (CurrentTTS.PlayState != PlayStates.Stopped)
      {
        await Stop();
        return;
      }
      
      try
      {
        // Polling pauses so the clearing below is not read as a change.
        timerClipboardPoll.Enabled = false;

        Clipboard.Clear();
        // Emptying both the clipboard and PreviousClipboard makes a repeat copy of the same text
        // count as new.
        PreviousClipboard = "";


        // Presses left Ctrl, then C, releases C, then Ctrl; the form never takes focus, so the
        // keys reach the application holding the selection.
        keybd_event(0xA2, 0, 0, 0);
        await Task.Delay(10);
        timeWhenCtrlCWasSent = DateTime.Now;
        keybd_event(0x43, 0, 0, 0);
        await Task.Delay(10);
        keybd_event(0x43, 0, 0x0002, 0);
        keybd_event(0xA2, 0, 0x0002, 0);

      }
      catch
      {

      }
      finally
      {
        // The poll restarts even if sending the keys failed, and picks up the copied text.
        startClipboardTimer();
      }




    }

    public async Task SpaceBarPressed()
    {
      try{
        string textToSpeak = null;
        if(textToSpeak != null){
          await Speak(textToSpeak,true);
        }
      }catch(Exception){

      }
    }

    private async void InterceptMouse_OnMouseUp()
    {
      // When reading from the clipboard is off, this opens the short poll window that catches the
      // copy sent below.
      if (chkReadFromClipboard.Checked == false)
      {
        startClipboardTimer();
      }
      // Waits 500 ms after mouse-up before sending Ctrl+C with 50 ms gaps between key events.
      await Task.Delay(500);
      keybd_event(0xA2, 0, 0, 0);
      await Task.Delay(50);
      timeWhenCtrlCWasSent = DateTime.Now;
      keybd_event(0x43, 0, 0, 0);
      await Task.Delay(50);
      keybd_event(0x43, 0, 0x0002, 0);
      keybd_event(0xA2, 0, 0x0002, 0);
      await Task.Delay(200);
    }

    /// <summary>
    /// Resets the tick count so the short poll window starts over.
    /// </summary>
    private void startClipboardTimer()
    {
      timerHasRunSinceStarted = 0;
      timerClipboardPoll.Start();
    }
    #endregion
    #region Settings UI element updates
    private void chkSkipBackOnResume_CheckedChanged(object sender, EventArgs e)
    {
      // The saved settings load before a voice controller is chosen; frmMain_Load hands the value
      // on.
      if (CurrentTTS != null)
        CurrentTTS.SkipBackwardsOnResume = chkSkipBackOnResume.Checked;
    }
    /// <summary>
    /// Parenthesis removal takes effect on the next Speak call and is saved at once.
    /// </summary>
    private void chkUseRegEx_CheckedChanged(object sender, EventArgs e)
    {
      TextReplacementService.RemoveParenthesis = chkUseRegEx.Checked;
      SaveSetting();
    }
    private void tbVolume_ValueChanged(object sender, EventArgs e)
    {
      // Applies the new volume to the controller at once, then syncs the controls through
      // UpdateInterface.
      CurrentTTS.Volume = tbVolume.Value;
      UpdateInterface();
    }

    private void chkTopMost_CheckedChanged(object sender, EventArgs e)
    {
      this.TopMost = chkTopMost.Checked;
    }

    private void tbOpacity_ValueChanged(object sender, EventArgs e)
    {
      // The bar value is a percentage, e.g. 75 gives opacity 0.75.
      this.Opacity = tbOpacity.Value / 100.0;
    }
    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    private void chkHideFrame_CheckedChanged(object sender, EventArgs e)
    {
      ShowHideFrame();
    }




    private void btnExpandCollapseOption_Click(object sender, EventArgs e)
    {
      if (FLPVoiceVolumePlusContainer.Visible)
      {
        FLPVoiceVolumePlusContainer.Hide();
      }
      else
      {
        FLPVoiceVolumePlusContainer.Show();
      }
    }

    private void btnCollapseButtons_Click(object sender, EventArgs e)
    {
      if (FLPButtonsContainer.Visible)
      {
        FLPButtonsContainer.Hide();
      }
      else
      {
        FLPButtonsContainer.Show();
      }
    }

    private void chkShowSettingPane_CheckedChanged(object sender, EventArgs e)
    {
      SetSettingsPanelVisibility();
    }

    /// <summary>
    /// Hooking starts a 10-second timer that re-hooks the mouse; unchecking stops both.
    /// </summary>
    private void chkMouseListner_CheckedChanged(object sender, EventArgs e)
    {

      if (chkMouseListner.Checked)
      {
        timerForMouseHook.Start();
        MouseListener.Hook();
      }
      else
      {
        timerForMouseHook.Stop();
        MouseListener.UnHook();
      }
      SaveSetting();
    }

    private void chkTabletMode_CheckedChanged(object sender, EventArgs e)
    {
      UpdateTabletMode();
    }

    /// <summary>
    /// The settings panel is hidden directly as well, though setting Checked already triggers its
    /// handler.
    /// </summary>
    private void btnHideSettings_Click(object sender, EventArgs e)
    {
      chkShowSettingPane.Checked = false;
      SetSettingsPanelVisibility();
    }





    private void Form_MouseDown(object sender, MouseEventArgs e)
    {
      // With the frame hidden the click point is the offset. With a frame, the gap between the
      // form's origin and the panel's screen position is added.
      Dragging = true;
      if (chkHideFrame.Checked==true)
      {
        DragStartPoint = new Point(e.X, e.Y);

      }
      else
      {
        Point p = new Point(0, 0);
        Point location = FlpOuterMost.PointToScreen(p);
        DragStartPoint = new Point(e.X - (Location.X - location.X), e.Y - (Location.Y - location.Y));

      }



    }

    private void Form_MouseUp(object sender, MouseEventArgs e)
    {
      Dragging = false;
    }

    private void Form_MouseMove(object sender, MouseEventArgs e)
    {
      // The event point is converted with the form's PointToScreen, then the start offset is
      // subtracted to place the form.
      if (Dragging)
      {
        Point p = new Point(e.X, e.Y);
        Point location = PointToScreen(p);
        Location = new Point(location.X - DragStartPoint.X, location.Y - DragStartPoint.Y);
      }
    }

    /// <summary>
    /// Double-clicking the title bar toggles the settings panel.
    /// </summary>
    private void flpTitelBar_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      chkShowSettingPane.Checked = !chkShowSettingPane.Checked;
    }

    private async void btnPause_Click(object sender, EventArgs e)
    {
      await TogglePlayPause();
    }

    /// <summary>
    /// Ending-number removal takes effect on the next Speak call.
    /// </summary>
    private void chkMuteNumbersInTheEnd_CheckedChanged(object sender, EventArgs e)
    {
      TextReplacementService.RemoveEndingNumber = chkMuteNumbersInTheEnd.Checked;
    }

    private async void btnOpenOCRWindow_Click(object sender, EventArgs e)
    {
      await LaunchOCR();
    }

    private void btnPronounceations_Click(object sender, EventArgs e)
    {
      // The editor gets the replacement collection, and every lstRepObjChanged from it saves the
      // collection.
      frmReplaceWords frm = new frmReplaceWords(this);
      frm.EnglishUI = EnglishUI;
      frm.LstReplaceObjects = TextReplacementService.Replacements;
      frm.Owner = this;
      frm.Show();
      frm.lstRepObjChanged += lstChangedListener;
    }
    public void lstChangedListener()
    {
      Settings.SaveTextReplacements(TextReplacementService.Replacements);
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {
      chkShowSettingPane.Checked = !chkShowSettingPane.Checked;
      SetSettingsPanelVisibility();
    }

    private void pictureBox2_Click(object sender, EventArgs e)
    {
        // The form briefly gets a dialog border while minimizing, then goes back to borderless.
        FormBorderStyle = FormBorderStyle.FixedDialog;
        WindowState = FormWindowState.Minimized;
        FormBorderStyle = FormBorderStyle.None;
      
    }

    private void pictureBox3_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Each size handler runs both when its button is checked and when it is unchecked. Only the
    /// checked case resizes this form, but any open OCR window is resized both times.
    /// </summary>
    private void radioButtonSmall_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonSmall.Checked)
      {
        SetSize( 8, 17, 17, 30, 12f);
      }
      setOCRWindowSize();
    }

    private void radioButtonMedium_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonMedium.Checked)
      {
        SetSize(12, 17, 17, 41, 19f);
      }
      setOCRWindowSize();
    }

    private void radioButtonBig_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonBig.Checked)
      {
        SetSize(17, 22, 22, 52, 26f);
      }
      setOCRWindowSize();
    }

    private void radioButtonXBig_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonXBig.Checked)
      {
        SetSize(21, 25, 25, 52, 31f);
      }
      setOCRWindowSize();
    }

    private void btnSettings_Click(object sender, EventArgs e)
    {
      chkShowSettingPane.Checked = !chkShowSettingPane.Checked;
      SetSettingsPanelVisibility();
    }

    /// <summary>
    /// Each visibility toggle shows or hides its toolbar control and swaps its own image between
    /// normal and greyed.
    /// </summary>
    private void chkShowPlayButton_CheckedChanged(object sender, EventArgs e)
    {
      btnReplay.Visible = chkShowPlayButton.Checked;
      if (chkShowPlayButton.Checked)
      {
        chkShowPlayButton.BackgroundImage = playButtonImage;
      } else
      {
        chkShowPlayButton.BackgroundImage = playButtonImageDisabled;
      }
    }

    private void chkShowPauseButton_CheckedChanged(object sender, EventArgs e)
    {
      btnPause.Visible = chkShowPauseButton.Checked;
      if (chkShowPauseButton.Checked)
      {
        chkShowPauseButton.BackgroundImage = pauseButtonImage;
      } else
      {
        chkShowPauseButton.BackgroundImage = pauseButtonImageDisabled;
      }
    }

    private void chkShowJumpBackButton_CheckedChanged(object sender, EventArgs e)
    {
      btnJumpBack.Visible = chkShowJumpBackButton.Checked;
    }

    private void CHKShowJumpForwardButton_CheckedChanged(object sender, EventArgs e)
    {
      btnJumpAhead.Visible = CHKShowJumpForwardButton.Checked;
    }

    private void chkShowOCRButton_CheckedChanged(object sender, EventArgs e)
    {
      btnOpenOCRWindow.Visible = chkShowOCRButton.Checked;
      if (chkShowOCRButton.Checked)
      {
        chkShowOCRButton.BackgroundImage = ocrButtonImage;
      } else
      {
        chkShowOCRButton.BackgroundImage = ocrButtonImageDisabled;
      }
    }

    private void chkShowDecreaseSpeedButton_CheckedChanged(object sender, EventArgs e)
    {
      btnDecreaseRate.Visible = chkShowDecreaseSpeedButton.Checked;
      if (chkShowDecreaseSpeedButton.Checked)
      {
        chkShowDecreaseSpeedButton.BackgroundImage = minusButtonImage;
      } else
      {
       chkShowDecreaseSpeedButton.BackgroundImage = minusButtonImageDisabled;
      }
    }

    private void chkShowIncreaseSpeed_CheckedChanged(object sender, EventArgs e)
    {
      btnIncreaseRate.Visible = chkShowIncreaseSpeed.Checked;
      if (chkShowIncreaseSpeed.Checked)
      {
        chkShowIncreaseSpeed.BackgroundImage = plusButtonImage;
      } else
      {
        chkShowIncreaseSpeed.BackgroundImage = plusButtonImageDisabled;
      }
    }

    private void chkShowSpeedDisplay_CheckedChanged(object sender, EventArgs e)
    {
      txtRate.Visible = chkShowSpeedDisplay.Checked;
      if (chkShowSpeedDisplay.Checked)
      {
        chkShowSpeedDisplay.BackgroundImage = speedButtonImage;
      } else
      {
        chkShowSpeedDisplay.BackgroundImage = speedButtonImageDisabled;
      }
    }

    #endregion
    #region UpdatesThread

    /// <summary>
    /// Reads a value from the application's key under HKEY_LOCAL_MACHINE. It returns "" when the
    /// key or value is missing, so callers can compare without a null check.
    /// </summary>
    private string getBrineTroRegValue(string sAttributeName)
    {
      RegistryKey baseRegistryKey = Registry.LocalMachine;
      string sSubKey = "SOFTWARE\\BRINETRO";
      using (RegistryKey rk = baseRegistryKey.OpenSubKey(sSubKey))
      if (rk != null)
      {
        object attributeValue = rk.GetValue(sAttributeName);

        if (attributeValue != null)
        {
          string attributeValueString = attributeValue.ToString();
          if (attributeValueString != null)
          {
            return attributeValueString;
          }
        }
      }
      return "";
    }

    private bool NewVersionExists = false;
    private Thread UpdatingThread = null;

    private void frmMain_Shown(object sender, EventArgs e)
    {
      // AutoUpdate set to "False", in any letter case, turns the check off before the user setting
      // is read.
      if (getBrineTroRegValue("AutoUpdate").Equals("False",StringComparison.OrdinalIgnoreCase))
      {
        return;
      }
      // Not awaited, so Shown returns while the check runs.
      if(!userDontWantsUpdate)
        startThreadUpdateCheck();

    }

    private async Task startThreadUpdateCheck()
    {
      // The service call runs on its own thread. The UI thread polls IsAlive every 20 ms, so the
      // dialog opens on the UI thread.
      UpdatingThread = new Thread(setUpdateExistsBoolean);
      UpdatingThread.Start();
      while (UpdatingThread.IsAlive)
      {
        await Task.Delay(20);
      }
      if (NewVersionExists)
      {
        openUpdateDialog();
      }
    }

    private void setUpdateExistsBoolean()
    {
      try
      {
        UpdateServiceClient updateSC = new UpdateServiceClient();
        VersionInformation info = updateSC.GetLatestSEBaseVersionEXECompatible();
        updateSC.Close();
        Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;

        if (new Version(info.Name) > currentVersion)
        {
          NewVersionExists = true;
        }
      }
      catch
      {
        NewVersionExists = false;
      }

    }
    #endregion

    /// <summary>
    /// Starts true, so the check is skipped unless LoadUISettings returns false.
    /// </summary>
    public bool userDontWantsUpdate = true;
    private async void openUpdateDialog()
    {
      var updateDlg = new frmUpdateDialog();
      updateDlg.Owner = this;
      updateDlg.EnglishUI = EnglishUI;
      updateDlg.UserDontWantsUpdate=userDontWantsUpdate;
      await updateDlg.CheckForUpdate();
      updateDlg.ShowDialog();
    }

    private void timerForMouseHook_Tick(object sender, EventArgs e)
    {
            // Re-installs the mouse hook every 10 seconds while the mouse listener is on.
            MouseListener.ReHook();

        }

    private void btnAbout_Click(object sender, EventArgs e)
    {

      frmAbout about = new frmAbout();
      about.Owner = this;
      about.ShowDialog();
    }
    private void chkLang_CheckedChanged(object sender, EventArgs e)
    {
      // Shows or hides the language button and swaps the toggle's image.
      cBBLanguageSelection.Visible = chkLang.Checked;
      if (chkLang.Checked)
      {
        chkLang.BackgroundImage = lanButtonImage;
      }
      else
      {
        chkLang.BackgroundImage = lanButtonImageDisabled;
      }
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      if (EnglishUI)
      {
        // Starts the manual through the shell by relative path, so the PDF is looked up in the
        // working directory.
        Process.Start("Manual BrineTro EN.pdf");
      }
      else
      {
        Process.Start("Manual BrineTro.pdf");
      }
    }







        #region Rehook Keyboard_Hook
        private void timerForKeysHook_Tick(object sender, EventArgs e)
    {
            // This timer runs from start-up, but it re-hooks the keyboard only while shortcuts are
            // on.
            if (UseShortCuts.Checked)
            {
                KeyboardListener.ReHook();
            }
    }
    #endregion

    private void chkMarkReadText_CheckedChanged(object sender, EventArgs e)
    {
    }



    private void checkEcoKeys_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void checkEcoKeys_word_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same dialog as openUpdateDialog, opened on demand.
    /// </summary>
    private async void btnUpdate_Click(object sender, EventArgs e)
    {
      var updateDlg = new frmUpdateDialog();
      updateDlg.Owner = this;
      updateDlg.EnglishUI = EnglishUI;
      updateDlg.UserDontWantsUpdate = userDontWantsUpdate;
      await updateDlg.CheckForUpdate();
      updateDlg.ShowDialog();
    }

    private void tbVolume_Scroll(object sender, EventArgs e)
    {

    }

    private void FLPInsideOuteMost_Paint(object sender, PaintEventArgs e)
    {

    }

        private void timerTopMost_Tick(object sender, EventArgs e)
        {

            // Every 3 seconds TopMost is set again unless a companion window is open or a voice
            // list is dropped down. The dropdown tests sit inside the loop, which always runs
            // because this form is itself in OpenForms. It only ever sets TopMost to true.
            bool tmpTopmost = true;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(textCollector.frmMain) || frm.GetType() == typeof(textCollector.TextForm) || frm.GetType() == typeof(frmReplaceWords) || frm.GetType() == typeof(FrmEditWord) || cmbVoices.DroppedDown || cBBLanguageSelection.DroppedDown || frm.GetType() == typeof(frmScreenReader) || frm.GetType() == typeof(frmAbout))
                {
                    tmpTopmost=false;

                }
            }

            if(tmpTopmost)
            {
                TopMost = true;

            }
        }

    private void lblVoiceAndLang_Click(object sender, EventArgs e)
    {

    }

    private void lblVolyme_Click(object sender, EventArgs e)
    {

    }

    private void lblBehavior_Click(object sender, EventArgs e)
    {

    }

    int cmbVoicesSlelectedBeforeDrop;
    private void chkEcoLetters_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void grpOnlyMSWord_Enter(object sender, EventArgs e)
    {

    }

    private void rTXTText_TextChanged(object sender, EventArgs e)
    {

    }

    private async void cmbVoices_SelectionChangeCommitted(object sender, EventArgs e)
    {
      if (sender == cmbVoices)
      {
        // The last index is the "more voices" entry. The selection index saved on DropDown is put
        // back before the page opens.
        if (cmbVoices.Items.Count == cmbVoices.SelectedIndex + 1)
        {
          cmbVoices.SelectedIndex = cmbVoicesSlelectedBeforeDrop;
          gotoVoicesWebpage();
        }
        else
        {
          await SelectVoice((TTSVoice)cmbVoices.SelectedItem);
        }
      }
    }

    private void cmbVoices_DropDown(object sender, EventArgs e)
    {
      // Remembers the selection so the "more voices" entry can be undone.
      cmbVoicesSlelectedBeforeDrop=cmbVoices.SelectedIndex;
    }

        private void btnOpenTextCollector_Click(object sender, EventArgs e)
        {
          
            // An already open collector is reused. A new one is given this form's Speak so
            // collected text is read here.
            if (!IsFormAlreadyOpen(typeof(textCollector.frmMain)))
            {
                this.tc = new textCollector.frmMain();
                this.tc.toSpeak = Speak;
            }
        
            this.tc.TopLevel = true;
            this.tc.TopMost = true;
            this.tc.Show();


        }

        private void UseShortCuts_CheckedChanged(object sender, EventArgs e)
        {
      // Turning shortcuts on re-installs the keyboard hook, and turning them off removes it.
      if (UseShortCuts.Checked)
      {
        KeyboardListener.ReHook();
      }
      else
      {
        KeyboardListener.unhook();
      }
    }

    private void chkMuteWebAdresses_CheckedChanged(object sender, EventArgs e)
    {
            // Web-address removal takes effect on the next Speak call.
            TextReplacementService.RemoveWebAdresses = chkMuteWebAdresses.Checked;
    }

    private void cBBLanguageSelection_Load(object sender, EventArgs e)
    {

    }

    private void chkReadFromClipboard_CheckedChanged(object sender, EventArgs e)
    {
      if (chkReadFromClipboard.Checked)
      {
        // Current contents are marked as handled so turning the option on does not read them, and
        // polling then runs without the tick limit.
        PreviousClipboard = Clipboard.GetText();
        startClipboardTimer();
      } else
      {
        timerClipboardPoll.Stop();
      }
      SaveSetting();
    }

    private void btnLicense_Click(object sender, EventArgs e)
    {
      // Runs the licence check before showing the licence dialog modally.
      var lf = new frmLicense();
      lf.isLicensed();
      lf.ShowDialog();
    }

  }//frmmain

}// TTSAPP
