namespace TTSAPP
{
  partial class frmMain
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      this.cmbVoices = new System.Windows.Forms.ComboBox();
      this.lblVoiceAndLang = new System.Windows.Forms.Label();
      this.txtRate = new System.Windows.Forms.TextBox();
      this.lblVolyme = new System.Windows.Forms.Label();
      this.tbVolume = new System.Windows.Forms.TrackBar();
      this.chkUseRegEx = new System.Windows.Forms.CheckBox();
      this.chkSkipBackOnResume = new System.Windows.Forms.CheckBox();
      this.chkTopMost = new System.Windows.Forms.CheckBox();
      this.tbOpacity = new System.Windows.Forms.TrackBar();
      this.lblTransparant = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.chkSpeed = new System.Windows.Forms.CheckBox();
      this.FLPButtonsContainer = new System.Windows.Forms.FlowLayoutPanel();
      this.btnReplay = new System.Windows.Forms.Button();
      this.btnPause = new System.Windows.Forms.Button();
      this.btnJumpBack = new System.Windows.Forms.Button();
      this.btnJumpAhead = new System.Windows.Forms.Button();
      this.btnDecreaseRate = new System.Windows.Forms.Button();
      this.btnIncreaseRate = new System.Windows.Forms.Button();
      this.btnOpenOCRWindow = new System.Windows.Forms.Button();
      this.cBBLanguageSelection = new TTSAPP.ComboBoxButton();
      this.btnSettings = new System.Windows.Forms.Button();
      this.btnOpenTextCollector = new System.Windows.Forms.Button();
      this.FLPVoiceVolumePlusContainer = new System.Windows.Forms.FlowLayoutPanel();
      this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
      this.lblVisibleButtons = new System.Windows.Forms.Label();
      this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
      this.chkShowPlayButton = new System.Windows.Forms.CheckBox();
      this.chkShowPauseButton = new System.Windows.Forms.CheckBox();
      this.chkShowDecreaseSpeedButton = new System.Windows.Forms.CheckBox();
      this.chkShowSpeedDisplay = new System.Windows.Forms.CheckBox();
      this.chkShowIncreaseSpeed = new System.Windows.Forms.CheckBox();
      this.chkShowOCRButton = new System.Windows.Forms.CheckBox();
      this.chkLang = new System.Windows.Forms.CheckBox();
      this.chkShowJumpBackButton = new System.Windows.Forms.CheckBox();
      this.lblSize = new System.Windows.Forms.Label();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.radioButtonSmall = new System.Windows.Forms.RadioButton();
      this.radioButtonMedium = new System.Windows.Forms.RadioButton();
      this.radioButtonBig = new System.Windows.Forms.RadioButton();
      this.radioButtonXBig = new System.Windows.Forms.RadioButton();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.chkTabletMode = new System.Windows.Forms.CheckBox();
      this.lblBehavior = new System.Windows.Forms.Label();
      this.chkMouseListner = new System.Windows.Forms.CheckBox();
      this.chkReadFromClipboard = new System.Windows.Forms.CheckBox();
      this.chkEcoLetters = new System.Windows.Forms.CheckBox();
      this.chkMuteWebAdresses = new System.Windows.Forms.CheckBox();
      this.UseShortCuts = new System.Windows.Forms.CheckBox();
      this.fLpButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnHideSettings = new System.Windows.Forms.Button();
      this.btnUpdate = new System.Windows.Forms.Button();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnHelp = new System.Windows.Forms.Button();
      this.btnAbout = new System.Windows.Forms.Button();
      this.btnPronounceations = new System.Windows.Forms.Button();
      this.flpMsWordOnly = new System.Windows.Forms.FlowLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.chkMarkReadText = new System.Windows.Forms.CheckBox();
      this.lbl_Eco_Speach = new System.Windows.Forms.Label();
      this.checkEcoKeys_word = new System.Windows.Forms.CheckBox();
      this.checkEcoKeys_sentence = new System.Windows.Forms.CheckBox();
      this.panel8 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panelVoice = new System.Windows.Forms.Panel();
      this.panelVolume = new System.Windows.Forms.Panel();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.chkMuteNumbersInTheEnd = new System.Windows.Forms.CheckBox();
      this.chkHideFrame = new System.Windows.Forms.CheckBox();
      this.FLPOptionExpandeble = new System.Windows.Forms.FlowLayoutPanel();
      this.FLPInsideOuteMost = new System.Windows.Forms.FlowLayoutPanel();
      this.flpTitelBar = new System.Windows.Forms.FlowLayoutPanel();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.lblToggleLang = new System.Windows.Forms.Label();
      this.fLPExpandCheckboxes = new System.Windows.Forms.FlowLayoutPanel();
      this.chkShowSettingPane = new System.Windows.Forms.CheckBox();
      this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
      this.FlpOuterMost = new System.Windows.Forms.FlowLayoutPanel();
      this.rTXTText = new System.Windows.Forms.RichTextBox();
      this.timerForMouseHook = new System.Windows.Forms.Timer(this.components);
      this.timerForKeysHook = new System.Windows.Forms.Timer(this.components);
      this.timerClipboardPoll = new System.Windows.Forms.Timer(this.components);
      this.timerTopMost = new System.Windows.Forms.Timer(this.components);
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.CHKShowJumpForwardButton = new System.Windows.Forms.CheckBox();
      this.btnLicense = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).BeginInit();
      this.FLPButtonsContainer.SuspendLayout();
      this.FLPVoiceVolumePlusContainer.SuspendLayout();
      this.flowLayoutPanel4.SuspendLayout();
      this.flowLayoutPanel5.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.fLpButtons.SuspendLayout();
      this.flowLayoutPanel6.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.flpMsWordOnly.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel4.SuspendLayout();
      this.FLPInsideOuteMost.SuspendLayout();
      this.flpTitelBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.fLPExpandCheckboxes.SuspendLayout();
      this.flowLayoutPanel8.SuspendLayout();
      this.FlpOuterMost.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmbVoices
      // 
      this.cmbVoices.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbVoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbVoices.FormattingEnabled = true;
      this.cmbVoices.Location = new System.Drawing.Point(2, 52);
      this.cmbVoices.Margin = new System.Windows.Forms.Padding(2, 2, 2, 20);
      this.cmbVoices.Name = "cmbVoices";
      this.cmbVoices.Size = new System.Drawing.Size(253, 25);
      this.cmbVoices.TabIndex = 0;
      this.cmbVoices.Visible = false;
      this.cmbVoices.DropDown += new System.EventHandler(this.cmbVoices_DropDown);
      this.cmbVoices.SelectedIndexChanged += new System.EventHandler(this.cmbVoices_SelectedIndexChanged);
      this.cmbVoices.SelectionChangeCommitted += new System.EventHandler(this.cmbVoices_SelectionChangeCommitted);
      // 
      // lblVoiceAndLang
      // 
      this.lblVoiceAndLang.AutoSize = true;
      this.lblVoiceAndLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVoiceAndLang.Location = new System.Drawing.Point(2, 24);
      this.lblVoiceAndLang.Margin = new System.Windows.Forms.Padding(2, 2, 2, 8);
      this.lblVoiceAndLang.Name = "lblVoiceAndLang";
      this.lblVoiceAndLang.Size = new System.Drawing.Size(124, 18);
      this.lblVoiceAndLang.TabIndex = 6;
      this.lblVoiceAndLang.Text = "Röst och språk";
      this.lblVoiceAndLang.Visible = false;
      this.lblVoiceAndLang.Click += new System.EventHandler(this.lblVoiceAndLang_Click);
      // 
      // txtRate
      // 
      this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtRate.ForeColor = System.Drawing.Color.FromArgb(42, 0, 30);
      this.txtRate.Location = new System.Drawing.Point(181, 4);
      this.txtRate.Margin = new System.Windows.Forms.Padding(5, 2, 2, 1);
      this.txtRate.Name = "txtRate";
      this.txtRate.Size = new System.Drawing.Size(27, 29);
      this.txtRate.TabIndex = 20;
      this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtRate.WordWrap = false;
      // 
      // lblVolyme
      // 
      this.lblVolyme.AutoSize = true;
      this.lblVolyme.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVolyme.Location = new System.Drawing.Point(2, 240);
      this.lblVolyme.Margin = new System.Windows.Forms.Padding(2, 0, 2, 8);
      this.lblVolyme.Name = "lblVolyme";
      this.lblVolyme.Size = new System.Drawing.Size(54, 18);
      this.lblVolyme.TabIndex = 9;
      this.lblVolyme.Text = "Volym";
      this.lblVolyme.Click += new System.EventHandler(this.lblVolyme_Click);
      // 
      // tbVolume
      // 
      this.tbVolume.Location = new System.Drawing.Point(2, 268);
      this.tbVolume.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
      this.tbVolume.Maximum = 100;
      this.tbVolume.Name = "tbVolume";
      this.tbVolume.Size = new System.Drawing.Size(284, 45);
      this.tbVolume.TabIndex = 10;
      this.tbVolume.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbVolume.Scroll += new System.EventHandler(this.tbVolume_Scroll);
      this.tbVolume.ValueChanged += new System.EventHandler(this.tbVolume_ValueChanged);
      // 
      // chkUseRegEx
      // 
      this.chkUseRegEx.AutoSize = true;
      this.chkUseRegEx.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkUseRegEx.Location = new System.Drawing.Point(3, 183);
      this.chkUseRegEx.Margin = new System.Windows.Forms.Padding(3, 0, 0, 8);
      this.chkUseRegEx.Name = "chkUseRegEx";
      this.chkUseRegEx.Size = new System.Drawing.Size(176, 22);
      this.chkUseRegEx.TabIndex = 18;
      this.chkUseRegEx.Tag = "MuteParenthesis";
      this.chkUseRegEx.Text = "Läs inte inom parentes";
      this.chkUseRegEx.UseVisualStyleBackColor = true;
      this.chkUseRegEx.CheckedChanged += new System.EventHandler(this.chkUseRegEx_CheckedChanged);
      // 
      // chkSkipBackOnResume
      // 
      this.chkSkipBackOnResume.AutoSize = true;
      this.chkSkipBackOnResume.Enabled = false;
      this.chkSkipBackOnResume.Location = new System.Drawing.Point(868, 403);
      this.chkSkipBackOnResume.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.chkSkipBackOnResume.Name = "chkSkipBackOnResume";
      this.chkSkipBackOnResume.Size = new System.Drawing.Size(155, 22);
      this.chkSkipBackOnResume.TabIndex = 21;
      this.chkSkipBackOnResume.Tag = "RestartSentenceOnResume";
      this.chkSkipBackOnResume.Text = "Restart sentence";
      this.chkSkipBackOnResume.UseVisualStyleBackColor = true;
      this.chkSkipBackOnResume.Visible = false;
      this.chkSkipBackOnResume.CheckedChanged += new System.EventHandler(this.chkSkipBackOnResume_CheckedChanged);
      // 
      // chkTopMost
      // 
      this.chkTopMost.AutoSize = true;
      this.chkTopMost.Checked = true;
      this.chkTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkTopMost.Location = new System.Drawing.Point(-106, 0);
      this.chkTopMost.Margin = new System.Windows.Forms.Padding(0);
      this.chkTopMost.Name = "chkTopMost";
      this.chkTopMost.Size = new System.Drawing.Size(151, 22);
      this.chkTopMost.TabIndex = 24;
      this.chkTopMost.Text = "Keep  me on top";
      this.chkTopMost.UseVisualStyleBackColor = false;
      this.chkTopMost.Visible = false;
      this.chkTopMost.CheckedChanged += new System.EventHandler(this.chkTopMost_CheckedChanged);
      // 
      // tbOpacity
      // 
      this.tbOpacity.Location = new System.Drawing.Point(2, 117);
      this.tbOpacity.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
      this.tbOpacity.Maximum = 100;
      this.tbOpacity.Minimum = 60;
      this.tbOpacity.Name = "tbOpacity";
      this.tbOpacity.Size = new System.Drawing.Size(284, 45);
      this.tbOpacity.TabIndex = 25;
      this.tbOpacity.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbOpacity.Value = 100;
      this.tbOpacity.Visible = false;
      this.tbOpacity.ValueChanged += new System.EventHandler(this.tbOpacity_ValueChanged);
      // 
      // lblTransparant
      // 
      this.lblTransparant.AutoSize = true;
      this.lblTransparant.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTransparant.Location = new System.Drawing.Point(2, 89);
      this.lblTransparant.Margin = new System.Windows.Forms.Padding(2, 4, 2, 8);
      this.lblTransparant.Name = "lblTransparant";
      this.lblTransparant.Size = new System.Drawing.Size(111, 18);
      this.lblTransparant.TabIndex = 26;
      this.lblTransparant.Text = "Genomskinlig";
      this.lblTransparant.Visible = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(894, 282);
      this.label2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(43, 18);
      this.label2.TabIndex = 37;
      this.label2.Text = "Rate";
      this.label2.Visible = false;
      // 
      // chkSpeed
      // 
      this.chkSpeed.Location = new System.Drawing.Point(409, 150);
      this.chkSpeed.Margin = new System.Windows.Forms.Padding(0);
      this.chkSpeed.Name = "chkSpeed";
      this.chkSpeed.Size = new System.Drawing.Size(40, 16);
      this.chkSpeed.TabIndex = 40;
      this.chkSpeed.Text = "duck";
      this.chkSpeed.UseVisualStyleBackColor = true;
      this.chkSpeed.Visible = false;
      // 
      // FLPButtonsContainer
      // 
      this.FLPButtonsContainer.AutoSize = true;
      this.FLPButtonsContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FLPButtonsContainer.BackColor = System.Drawing.Color.White;
      this.FLPButtonsContainer.Controls.Add(this.btnReplay);
      this.FLPButtonsContainer.Controls.Add(this.btnPause);
      this.FLPButtonsContainer.Controls.Add(this.btnJumpBack);
      this.FLPButtonsContainer.Controls.Add(this.btnJumpAhead);
      this.FLPButtonsContainer.Controls.Add(this.btnDecreaseRate);
      this.FLPButtonsContainer.Controls.Add(this.txtRate);
      this.FLPButtonsContainer.Controls.Add(this.btnIncreaseRate);
      this.FLPButtonsContainer.Controls.Add(this.btnOpenOCRWindow);
      this.FLPButtonsContainer.Controls.Add(this.cBBLanguageSelection);
      this.FLPButtonsContainer.Controls.Add(this.btnSettings);
      this.FLPButtonsContainer.Controls.Add(this.btnOpenTextCollector);
      this.FLPButtonsContainer.Dock = System.Windows.Forms.DockStyle.Left;
      this.FLPButtonsContainer.Location = new System.Drawing.Point(0, 40);
      this.FLPButtonsContainer.Margin = new System.Windows.Forms.Padding(0);
      this.FLPButtonsContainer.Name = "FLPButtonsContainer";
      this.FLPButtonsContainer.Padding = new System.Windows.Forms.Padding(2);
      this.FLPButtonsContainer.Size = new System.Drawing.Size(389, 37);
      this.FLPButtonsContainer.TabIndex = 0;
      this.FLPButtonsContainer.WrapContents = false;
      // 
      // btnReplay
      // 
      this.btnReplay.AccessibleDescription = "Play, starts the reading";
      this.btnReplay.AccessibleName = "Play button";
      this.btnReplay.BackColor = System.Drawing.Color.White;
      this.btnReplay.BackgroundImage = global::TTSAPP.Properties.Resources.Play200;
      this.btnReplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnReplay.FlatAppearance.BorderSize = 0;
      this.btnReplay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
      this.btnReplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
      this.btnReplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnReplay.Location = new System.Drawing.Point(5, 2);
      this.btnReplay.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.btnReplay.Name = "btnReplay";
      this.btnReplay.Size = new System.Drawing.Size(33, 33);
      this.btnReplay.TabIndex = 7;
      this.btnReplay.UseVisualStyleBackColor = false;
      this.btnReplay.Click += new System.EventHandler(this.btnReplay_Click);
      // 
      // btnPause
      // 
      this.btnPause.BackColor = System.Drawing.Color.White;
      this.btnPause.BackgroundImage = global::TTSAPP.Properties.Resources.Pause200;
      this.btnPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnPause.FlatAppearance.BorderSize = 0;
      this.btnPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
      this.btnPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
      this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnPause.ImageKey = "(none)";
      this.btnPause.Location = new System.Drawing.Point(41, 2);
      this.btnPause.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.btnPause.Name = "btnPause";
      this.btnPause.Size = new System.Drawing.Size(33, 33);
      this.btnPause.TabIndex = 0;
      this.btnPause.UseVisualStyleBackColor = false;
      this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
      // 
      // btnJumpBack
      // 
      this.btnJumpBack.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnJumpBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnJumpBack.BackgroundImage")));
      this.btnJumpBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnJumpBack.Location = new System.Drawing.Point(74, 2);
      this.btnJumpBack.Margin = new System.Windows.Forms.Padding(0);
      this.btnJumpBack.Name = "btnJumpBack";
      this.btnJumpBack.Size = new System.Drawing.Size(33, 33);
      this.btnJumpBack.TabIndex = 19;
      this.btnJumpBack.UseVisualStyleBackColor = false;
      this.btnJumpBack.Visible = false;
      this.btnJumpBack.Click += new System.EventHandler(this.btnJumpBack_Click);
      // 
      // btnJumpAhead
      // 
      this.btnJumpAhead.BackColor = System.Drawing.Color.White;
      this.btnJumpAhead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnJumpAhead.BackgroundImage")));
      this.btnJumpAhead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnJumpAhead.Enabled = false;
      this.btnJumpAhead.Location = new System.Drawing.Point(107, 2);
      this.btnJumpAhead.Margin = new System.Windows.Forms.Padding(0);
      this.btnJumpAhead.Name = "btnJumpAhead";
      this.btnJumpAhead.Size = new System.Drawing.Size(33, 33);
      this.btnJumpAhead.TabIndex = 20;
      this.btnJumpAhead.UseVisualStyleBackColor = false;
      this.btnJumpAhead.Visible = false;
      this.btnJumpAhead.Click += new System.EventHandler(this.btnJumpAhead_Click);
      // 
      // btnDecreaseRate
      // 
      this.btnDecreaseRate.BackColor = System.Drawing.Color.White;
      this.btnDecreaseRate.BackgroundImage = global::TTSAPP.Properties.Resources.Minus2004;
      this.btnDecreaseRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnDecreaseRate.FlatAppearance.BorderSize = 0;
      this.btnDecreaseRate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
      this.btnDecreaseRate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
      this.btnDecreaseRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDecreaseRate.Location = new System.Drawing.Point(143, 2);
      this.btnDecreaseRate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.btnDecreaseRate.Name = "btnDecreaseRate";
      this.btnDecreaseRate.Size = new System.Drawing.Size(33, 33);
      this.btnDecreaseRate.TabIndex = 33;
      this.btnDecreaseRate.UseVisualStyleBackColor = false;
      this.btnDecreaseRate.Click += new System.EventHandler(this.btnDecreaseRate_Click);
      // 
      // btnIncreaseRate
      // 
      this.btnIncreaseRate.BackColor = System.Drawing.Color.Transparent;
      this.btnIncreaseRate.BackgroundImage = global::TTSAPP.Properties.Resources.Plus20010;
      this.btnIncreaseRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnIncreaseRate.FlatAppearance.BorderSize = 0;
      this.btnIncreaseRate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
      this.btnIncreaseRate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
      this.btnIncreaseRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIncreaseRate.Location = new System.Drawing.Point(213, 2);
      this.btnIncreaseRate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.btnIncreaseRate.Name = "btnIncreaseRate";
      this.btnIncreaseRate.Size = new System.Drawing.Size(33, 33);
      this.btnIncreaseRate.TabIndex = 35;
      this.btnIncreaseRate.UseVisualStyleBackColor = false;
      this.btnIncreaseRate.Click += new System.EventHandler(this.btnIncreaseRate_Click);
      // 
      // btnOpenOCRWindow
      // 
      this.btnOpenOCRWindow.BackColor = System.Drawing.Color.Transparent;
      this.btnOpenOCRWindow.BackgroundImage = global::TTSAPP.Properties.Resources.OCR200Desktop;
      this.btnOpenOCRWindow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnOpenOCRWindow.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnOpenOCRWindow.FlatAppearance.BorderSize = 0;
      this.btnOpenOCRWindow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
      this.btnOpenOCRWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
      this.btnOpenOCRWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnOpenOCRWindow.Location = new System.Drawing.Point(249, 2);
      this.btnOpenOCRWindow.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.btnOpenOCRWindow.Name = "btnOpenOCRWindow";
      this.btnOpenOCRWindow.Size = new System.Drawing.Size(33, 33);
      this.btnOpenOCRWindow.TabIndex = 21;
      this.btnOpenOCRWindow.UseVisualStyleBackColor = false;
      this.btnOpenOCRWindow.Click += new System.EventHandler(this.btnOpenOCRWindow_Click);
      // 
      // cBBLanguageSelection
      // 
      this.cBBLanguageSelection.BackColor = System.Drawing.Color.White;
      this.cBBLanguageSelection.BackgroundImage = global::TTSAPP.Properties.Resources.Round;
      this.cBBLanguageSelection.DroppedDown = false;
      this.cBBLanguageSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cBBLanguageSelection.Location = new System.Drawing.Point(282, 2);
      this.cBBLanguageSelection.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.cBBLanguageSelection.Name = "cBBLanguageSelection";
      this.cBBLanguageSelection.SelectedVoice = null;
      this.cBBLanguageSelection.Size = new System.Drawing.Size(33, 32);
      this.cBBLanguageSelection.TabIndex = 36;
      this.cBBLanguageSelection.Load += new System.EventHandler(this.cBBLanguageSelection_Load);
      // 
      // btnSettings
      // 
      this.btnSettings.BackColor = System.Drawing.Color.White;
      this.btnSettings.BackgroundImage = global::TTSAPP.Properties.Resources.SettingsDesktop400;
      this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnSettings.FlatAppearance.BorderSize = 0;
      this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
      this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
      this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSettings.Location = new System.Drawing.Point(321, 2);
      this.btnSettings.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.btnSettings.Name = "btnSettings";
      this.btnSettings.Size = new System.Drawing.Size(33, 33);
      this.btnSettings.TabIndex = 22;
      this.btnSettings.UseVisualStyleBackColor = false;
      this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
      // 
      // btnOpenTextCollector
      // 
      this.btnOpenTextCollector.BackColor = System.Drawing.Color.White;
      this.btnOpenTextCollector.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnOpenTextCollector.FlatAppearance.BorderSize = 0;
      this.btnOpenTextCollector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnOpenTextCollector.Location = new System.Drawing.Point(354, 2);
      this.btnOpenTextCollector.Margin = new System.Windows.Forms.Padding(0);
      this.btnOpenTextCollector.Name = "btnOpenTextCollector";
      this.btnOpenTextCollector.Size = new System.Drawing.Size(33, 33);
      this.btnOpenTextCollector.TabIndex = 37;
      this.btnOpenTextCollector.Text = "TC";
      this.btnOpenTextCollector.UseVisualStyleBackColor = false;
      this.btnOpenTextCollector.Visible = false;
      this.btnOpenTextCollector.Click += new System.EventHandler(this.btnOpenTextCollector_Click);
      // 
      // FLPVoiceVolumePlusContainer
      // 
      this.FLPVoiceVolumePlusContainer.AutoSize = true;
      this.FLPVoiceVolumePlusContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FLPVoiceVolumePlusContainer.BackColor = System.Drawing.Color.White;
      this.FLPVoiceVolumePlusContainer.Controls.Add(this.flowLayoutPanel4);
      this.FLPVoiceVolumePlusContainer.Controls.Add(this.flowLayoutPanel2);
      this.FLPVoiceVolumePlusContainer.Controls.Add(this.fLpButtons);
      this.FLPVoiceVolumePlusContainer.Controls.Add(this.flpMsWordOnly);
      this.FLPVoiceVolumePlusContainer.Location = new System.Drawing.Point(0, 20);
      this.FLPVoiceVolumePlusContainer.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
      this.FLPVoiceVolumePlusContainer.Name = "FLPVoiceVolumePlusContainer";
      this.FLPVoiceVolumePlusContainer.Size = new System.Drawing.Size(973, 429);
      this.FLPVoiceVolumePlusContainer.TabIndex = 1;
      this.FLPVoiceVolumePlusContainer.Visible = false;
      // 
      // flowLayoutPanel4
      // 
      this.flowLayoutPanel4.AutoSize = true;
      this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel4.BackColor = System.Drawing.Color.White;
      this.flowLayoutPanel4.Controls.Add(this.lblVisibleButtons);
      this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel5);
      this.flowLayoutPanel4.Controls.Add(this.lblTransparant);
      this.flowLayoutPanel4.Controls.Add(this.tbOpacity);
      this.flowLayoutPanel4.Controls.Add(this.lblSize);
      this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel1);
      this.flowLayoutPanel4.Controls.Add(this.lblVolyme);
      this.flowLayoutPanel4.Controls.Add(this.tbVolume);
      this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel4.Location = new System.Drawing.Point(10, 2);
      this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      this.flowLayoutPanel4.Size = new System.Drawing.Size(297, 313);
      this.flowLayoutPanel4.TabIndex = 71;
      this.flowLayoutPanel4.WrapContents = false;
      // 
      // lblVisibleButtons
      // 
      this.lblVisibleButtons.AutoSize = true;
      this.lblVisibleButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVisibleButtons.Location = new System.Drawing.Point(2, 0);
      this.lblVisibleButtons.Margin = new System.Windows.Forms.Padding(2, 0, 2, 8);
      this.lblVisibleButtons.Name = "lblVisibleButtons";
      this.lblVisibleButtons.Size = new System.Drawing.Size(258, 18);
      this.lblVisibleButtons.TabIndex = 64;
      this.lblVisibleButtons.Text = "Välj vilka knappar som ska synas";
      // 
      // flowLayoutPanel5
      // 
      this.flowLayoutPanel5.AutoSize = true;
      this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
      this.flowLayoutPanel5.Controls.Add(this.chkShowPlayButton);
      this.flowLayoutPanel5.Controls.Add(this.chkShowPauseButton);
      this.flowLayoutPanel5.Controls.Add(this.chkShowDecreaseSpeedButton);
      this.flowLayoutPanel5.Controls.Add(this.chkShowSpeedDisplay);
      this.flowLayoutPanel5.Controls.Add(this.chkShowIncreaseSpeed);
      this.flowLayoutPanel5.Controls.Add(this.chkShowOCRButton);
      this.flowLayoutPanel5.Controls.Add(this.chkLang);
      this.flowLayoutPanel5.Controls.Add(this.chkShowJumpBackButton);
      this.flowLayoutPanel5.Location = new System.Drawing.Point(2, 26);
      this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2, 0, 0, 20);
      this.flowLayoutPanel5.Name = "flowLayoutPanel5";
      this.flowLayoutPanel5.Size = new System.Drawing.Size(295, 39);
      this.flowLayoutPanel5.TabIndex = 72;
      this.flowLayoutPanel5.WrapContents = false;
      // 
      // chkShowPlayButton
      // 
      this.chkShowPlayButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowPlayButton.BackgroundImage = global::TTSAPP.Properties.Resources.Play200;
      this.chkShowPlayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkShowPlayButton.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.chkShowPlayButton.Checked = true;
      this.chkShowPlayButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowPlayButton.FlatAppearance.BorderSize = 0;
      this.chkShowPlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkShowPlayButton.Location = new System.Drawing.Point(1, 2);
      this.chkShowPlayButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
      this.chkShowPlayButton.Name = "chkShowPlayButton";
      this.chkShowPlayButton.Size = new System.Drawing.Size(35, 35);
      this.chkShowPlayButton.TabIndex = 48;
      this.chkShowPlayButton.Tag = "showplayButton";
      this.chkShowPlayButton.UseVisualStyleBackColor = true;
      this.chkShowPlayButton.CheckedChanged += new System.EventHandler(this.chkShowPlayButton_CheckedChanged);
      // 
      // chkShowPauseButton
      // 
      this.chkShowPauseButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowPauseButton.BackColor = System.Drawing.Color.White;
      this.chkShowPauseButton.BackgroundImage = global::TTSAPP.Properties.Resources.Pause200;
      this.chkShowPauseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkShowPauseButton.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.chkShowPauseButton.Checked = true;
      this.chkShowPauseButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowPauseButton.FlatAppearance.BorderSize = 0;
      this.chkShowPauseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkShowPauseButton.Location = new System.Drawing.Point(38, 2);
      this.chkShowPauseButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
      this.chkShowPauseButton.Name = "chkShowPauseButton";
      this.chkShowPauseButton.Size = new System.Drawing.Size(35, 35);
      this.chkShowPauseButton.TabIndex = 49;
      this.chkShowPauseButton.Tag = "showPasuesbutton";
      this.chkShowPauseButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.chkShowPauseButton.UseVisualStyleBackColor = false;
      this.chkShowPauseButton.CheckedChanged += new System.EventHandler(this.chkShowPauseButton_CheckedChanged);
      // 
      // chkShowDecreaseSpeedButton
      // 
      this.chkShowDecreaseSpeedButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowDecreaseSpeedButton.BackColor = System.Drawing.Color.White;
      this.chkShowDecreaseSpeedButton.BackgroundImage = global::TTSAPP.Properties.Resources.Minus2004;
      this.chkShowDecreaseSpeedButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkShowDecreaseSpeedButton.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkShowDecreaseSpeedButton.Checked = true;
      this.chkShowDecreaseSpeedButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowDecreaseSpeedButton.FlatAppearance.BorderSize = 0;
      this.chkShowDecreaseSpeedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.flowLayoutPanel5.SetFlowBreak(this.chkShowDecreaseSpeedButton, true);
      this.chkShowDecreaseSpeedButton.Location = new System.Drawing.Point(75, 2);
      this.chkShowDecreaseSpeedButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
      this.chkShowDecreaseSpeedButton.Name = "chkShowDecreaseSpeedButton";
      this.chkShowDecreaseSpeedButton.Size = new System.Drawing.Size(35, 35);
      this.chkShowDecreaseSpeedButton.TabIndex = 53;
      this.chkShowDecreaseSpeedButton.Tag = "ShowdecreaseSpeedButton";
      this.chkShowDecreaseSpeedButton.UseVisualStyleBackColor = false;
      this.chkShowDecreaseSpeedButton.CheckedChanged += new System.EventHandler(this.chkShowDecreaseSpeedButton_CheckedChanged);
      // 
      // chkShowSpeedDisplay
      // 
      this.chkShowSpeedDisplay.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowSpeedDisplay.BackgroundImage = global::TTSAPP.Properties.Resources.SpeedDisplsyMiddle;
      this.chkShowSpeedDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkShowSpeedDisplay.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkShowSpeedDisplay.Checked = true;
      this.chkShowSpeedDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowSpeedDisplay.FlatAppearance.BorderSize = 0;
      this.chkShowSpeedDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkShowSpeedDisplay.Location = new System.Drawing.Point(112, 2);
      this.chkShowSpeedDisplay.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
      this.chkShowSpeedDisplay.Name = "chkShowSpeedDisplay";
      this.chkShowSpeedDisplay.Size = new System.Drawing.Size(35, 35);
      this.chkShowSpeedDisplay.TabIndex = 54;
      this.chkShowSpeedDisplay.Tag = "ShowSpeedDisplay";
      this.chkShowSpeedDisplay.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this.chkShowSpeedDisplay.UseVisualStyleBackColor = true;
      this.chkShowSpeedDisplay.CheckedChanged += new System.EventHandler(this.chkShowSpeedDisplay_CheckedChanged);
      // 
      // chkShowIncreaseSpeed
      // 
      this.chkShowIncreaseSpeed.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowIncreaseSpeed.BackColor = System.Drawing.Color.White;
      this.chkShowIncreaseSpeed.BackgroundImage = global::TTSAPP.Properties.Resources.Plus20010;
      this.chkShowIncreaseSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkShowIncreaseSpeed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkShowIncreaseSpeed.Checked = true;
      this.chkShowIncreaseSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowIncreaseSpeed.FlatAppearance.BorderSize = 0;
      this.chkShowIncreaseSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkShowIncreaseSpeed.Location = new System.Drawing.Point(149, 2);
      this.chkShowIncreaseSpeed.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
      this.chkShowIncreaseSpeed.Name = "chkShowIncreaseSpeed";
      this.chkShowIncreaseSpeed.Size = new System.Drawing.Size(35, 35);
      this.chkShowIncreaseSpeed.TabIndex = 55;
      this.chkShowIncreaseSpeed.Tag = "ShowIncreaseSpeedButton";
      this.chkShowIncreaseSpeed.UseVisualStyleBackColor = false;
      this.chkShowIncreaseSpeed.CheckedChanged += new System.EventHandler(this.chkShowIncreaseSpeed_CheckedChanged);
      // 
      // chkShowOCRButton
      // 
      this.chkShowOCRButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowOCRButton.BackColor = System.Drawing.Color.White;
      this.chkShowOCRButton.BackgroundImage = global::TTSAPP.Properties.Resources.OCR200Desktop;
      this.chkShowOCRButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkShowOCRButton.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkShowOCRButton.Checked = true;
      this.chkShowOCRButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowOCRButton.FlatAppearance.BorderSize = 0;
      this.chkShowOCRButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.flowLayoutPanel5.SetFlowBreak(this.chkShowOCRButton, true);
      this.chkShowOCRButton.Location = new System.Drawing.Point(186, 2);
      this.chkShowOCRButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
      this.chkShowOCRButton.Name = "chkShowOCRButton";
      this.chkShowOCRButton.Size = new System.Drawing.Size(35, 35);
      this.chkShowOCRButton.TabIndex = 52;
      this.chkShowOCRButton.Tag = "ShowOCRButton";
      this.chkShowOCRButton.UseVisualStyleBackColor = false;
      this.chkShowOCRButton.CheckedChanged += new System.EventHandler(this.chkShowOCRButton_CheckedChanged);
      // 
      // chkLang
      // 
      this.chkLang.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkLang.BackgroundImage = global::TTSAPP.Properties.Resources.LangCHK;
      this.chkLang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkLang.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkLang.Checked = true;
      this.chkLang.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkLang.FlatAppearance.BorderSize = 0;
      this.chkLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkLang.Location = new System.Drawing.Point(222, 2);
      this.chkLang.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
      this.chkLang.Name = "chkLang";
      this.chkLang.Size = new System.Drawing.Size(35, 35);
      this.chkLang.TabIndex = 66;
      this.chkLang.Tag = "LangSelectionBox";
      this.chkLang.UseVisualStyleBackColor = true;
      this.chkLang.CheckedChanged += new System.EventHandler(this.chkLang_CheckedChanged);
      // 
      // chkShowJumpBackButton
      // 
      this.chkShowJumpBackButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkShowJumpBackButton.Checked = true;
      this.chkShowJumpBackButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowJumpBackButton.Image = ((System.Drawing.Image)(resources.GetObject("chkShowJumpBackButton.Image")));
      this.chkShowJumpBackButton.Location = new System.Drawing.Point(259, 2);
      this.chkShowJumpBackButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
      this.chkShowJumpBackButton.Name = "chkShowJumpBackButton";
      this.chkShowJumpBackButton.Size = new System.Drawing.Size(35, 35);
      this.chkShowJumpBackButton.TabIndex = 50;
      this.chkShowJumpBackButton.Tag = "showJumpBackButton";
      this.chkShowJumpBackButton.UseVisualStyleBackColor = true;
      this.chkShowJumpBackButton.Visible = false;
      this.chkShowJumpBackButton.CheckedChanged += new System.EventHandler(this.chkShowJumpBackButton_CheckedChanged);
      // 
      // lblSize
      // 
      this.lblSize.AutoSize = true;
      this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSize.Location = new System.Drawing.Point(2, 166);
      this.lblSize.Margin = new System.Windows.Forms.Padding(2, 4, 2, 8);
      this.lblSize.Name = "lblSize";
      this.lblSize.Size = new System.Drawing.Size(62, 18);
      this.lblSize.TabIndex = 51;
      this.lblSize.Text = "Storlek";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel1.Controls.Add(this.radioButtonSmall);
      this.flowLayoutPanel1.Controls.Add(this.radioButtonMedium);
      this.flowLayoutPanel1.Controls.Add(this.radioButtonBig);
      this.flowLayoutPanel1.Controls.Add(this.radioButtonXBig);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 194);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 20);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(204, 26);
      this.flowLayoutPanel1.TabIndex = 51;
      // 
      // radioButtonSmall
      // 
      this.radioButtonSmall.AutoSize = true;
      this.radioButtonSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonSmall.Location = new System.Drawing.Point(2, 2);
      this.radioButtonSmall.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
      this.radioButtonSmall.Name = "radioButtonSmall";
      this.radioButtonSmall.Size = new System.Drawing.Size(60, 22);
      this.radioButtonSmall.TabIndex = 48;
      this.radioButtonSmall.Tag = "SizeSmall";
      this.radioButtonSmall.Text = "0.5 X";
      this.radioButtonSmall.UseVisualStyleBackColor = true;
      this.radioButtonSmall.CheckedChanged += new System.EventHandler(this.radioButtonSmall_CheckedChanged);
      // 
      // radioButtonMedium
      // 
      this.radioButtonMedium.AutoSize = true;
      this.radioButtonMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonMedium.Location = new System.Drawing.Point(64, 2);
      this.radioButtonMedium.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
      this.radioButtonMedium.Name = "radioButtonMedium";
      this.radioButtonMedium.Size = new System.Drawing.Size(44, 22);
      this.radioButtonMedium.TabIndex = 49;
      this.radioButtonMedium.Tag = "SizeMedium";
      this.radioButtonMedium.Text = "1X";
      this.radioButtonMedium.UseVisualStyleBackColor = true;
      this.radioButtonMedium.CheckedChanged += new System.EventHandler(this.radioButtonMedium_CheckedChanged);
      // 
      // radioButtonBig
      // 
      this.radioButtonBig.AutoSize = true;
      this.radioButtonBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonBig.Location = new System.Drawing.Point(110, 2);
      this.radioButtonBig.Margin = new System.Windows.Forms.Padding(2);
      this.radioButtonBig.Name = "radioButtonBig";
      this.radioButtonBig.Size = new System.Drawing.Size(44, 22);
      this.radioButtonBig.TabIndex = 50;
      this.radioButtonBig.Tag = "SizeLarge";
      this.radioButtonBig.Text = "2X";
      this.radioButtonBig.UseVisualStyleBackColor = true;
      this.radioButtonBig.CheckedChanged += new System.EventHandler(this.radioButtonBig_CheckedChanged);
      // 
      // radioButtonXBig
      // 
      this.radioButtonXBig.AutoSize = true;
      this.radioButtonXBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonXBig.Location = new System.Drawing.Point(158, 2);
      this.radioButtonXBig.Margin = new System.Windows.Forms.Padding(2);
      this.radioButtonXBig.Name = "radioButtonXBig";
      this.radioButtonXBig.Size = new System.Drawing.Size(44, 22);
      this.radioButtonXBig.TabIndex = 52;
      this.radioButtonXBig.Tag = "SizeXLarge";
      this.radioButtonXBig.Text = "3X";
      this.radioButtonXBig.UseVisualStyleBackColor = true;
      this.radioButtonXBig.CheckedChanged += new System.EventHandler(this.radioButtonXBig_CheckedChanged);
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
      this.flowLayoutPanel2.Controls.Add(this.chkTabletMode);
      this.flowLayoutPanel2.Controls.Add(this.lblVoiceAndLang);
      this.flowLayoutPanel2.Controls.Add(this.cmbVoices);
      this.flowLayoutPanel2.Controls.Add(this.lblBehavior);
      this.flowLayoutPanel2.Controls.Add(this.chkMouseListner);
      this.flowLayoutPanel2.Controls.Add(this.chkReadFromClipboard);
      this.flowLayoutPanel2.Controls.Add(this.chkUseRegEx);
      this.flowLayoutPanel2.Controls.Add(this.chkEcoLetters);
      this.flowLayoutPanel2.Controls.Add(this.chkMuteWebAdresses);
      this.flowLayoutPanel2.Controls.Add(this.UseShortCuts);
      this.FLPVoiceVolumePlusContainer.SetFlowBreak(this.flowLayoutPanel2, true);
      this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(319, 2);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 10);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(257, 303);
      this.flowLayoutPanel2.TabIndex = 70;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // chkTabletMode
      // 
      this.chkTabletMode.AutoSize = true;
      this.chkTabletMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkTabletMode.Location = new System.Drawing.Point(1, 0);
      this.chkTabletMode.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.chkTabletMode.Name = "chkTabletMode";
      this.chkTabletMode.Size = new System.Drawing.Size(83, 22);
      this.chkTabletMode.TabIndex = 25;
      this.chkTabletMode.Tag = "VerticalMode";
      this.chkTabletMode.Text = "Vertikal";
      this.chkTabletMode.UseVisualStyleBackColor = true;
      this.chkTabletMode.Visible = false;
      this.chkTabletMode.CheckedChanged += new System.EventHandler(this.chkTabletMode_CheckedChanged);
      // 
      // lblBehavior
      // 
      this.lblBehavior.AutoSize = true;
      this.lblBehavior.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBehavior.Location = new System.Drawing.Point(2, 97);
      this.lblBehavior.Margin = new System.Windows.Forms.Padding(2, 0, 2, 8);
      this.lblBehavior.Name = "lblBehavior";
      this.lblBehavior.Size = new System.Drawing.Size(78, 18);
      this.lblBehavior.TabIndex = 48;
      this.lblBehavior.Text = "Beteende";
      this.lblBehavior.Click += new System.EventHandler(this.lblBehavior_Click);
      // 
      // chkMouseListner
      // 
      this.chkMouseListner.AutoSize = true;
      this.chkMouseListner.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkMouseListner.Location = new System.Drawing.Point(3, 123);
      this.chkMouseListner.Margin = new System.Windows.Forms.Padding(3, 0, 0, 8);
      this.chkMouseListner.Name = "chkMouseListner";
      this.chkMouseListner.Size = new System.Drawing.Size(218, 22);
      this.chkMouseListner.TabIndex = 47;
      this.chkMouseListner.Tag = "CopyOnMouseUp";
      this.chkMouseListner.Text = "Läs automatisk vid mussläpp";
      this.chkMouseListner.UseVisualStyleBackColor = true;
      this.chkMouseListner.CheckedChanged += new System.EventHandler(this.chkMouseListner_CheckedChanged);
      // 
      // chkReadFromClipboard
      // 
      this.chkReadFromClipboard.AutoSize = true;
      this.chkReadFromClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReadFromClipboard.Location = new System.Drawing.Point(3, 153);
      this.chkReadFromClipboard.Margin = new System.Windows.Forms.Padding(3, 0, 0, 8);
      this.chkReadFromClipboard.Name = "chkReadFromClipboard";
      this.chkReadFromClipboard.Size = new System.Drawing.Size(127, 22);
      this.chkReadFromClipboard.TabIndex = 73;
      this.chkReadFromClipboard.Tag = "ReadFromClipboard";
      this.chkReadFromClipboard.Text = "Läs från urklipp";
      this.chkReadFromClipboard.UseVisualStyleBackColor = true;
      this.chkReadFromClipboard.CheckedChanged += new System.EventHandler(this.chkReadFromClipboard_CheckedChanged);
      // 
      // chkEcoLetters
      // 
      this.chkEcoLetters.AutoSize = true;
      this.chkEcoLetters.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEcoLetters.Location = new System.Drawing.Point(3, 213);
      this.chkEcoLetters.Margin = new System.Windows.Forms.Padding(3, 0, 0, 8);
      this.chkEcoLetters.Name = "chkEcoLetters";
      this.chkEcoLetters.Size = new System.Drawing.Size(232, 22);
      this.chkEcoLetters.TabIndex = 70;
      this.chkEcoLetters.Tag = "EcoKeys_Letter";
      this.chkEcoLetters.Text = "Tal-eko bokstavsljud (svenska)";
      this.chkEcoLetters.UseVisualStyleBackColor = true;
      this.chkEcoLetters.Visible = false;
      this.chkEcoLetters.CheckedChanged += new System.EventHandler(this.chkEcoLetters_CheckedChanged);
      // 
      // chkMuteWebAdresses
      // 
      this.chkMuteWebAdresses.AutoSize = true;
      this.chkMuteWebAdresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkMuteWebAdresses.Location = new System.Drawing.Point(3, 243);
      this.chkMuteWebAdresses.Margin = new System.Windows.Forms.Padding(3, 0, 0, 8);
      this.chkMuteWebAdresses.Name = "chkMuteWebAdresses";
      this.chkMuteWebAdresses.Size = new System.Drawing.Size(207, 22);
      this.chkMuteWebAdresses.TabIndex = 72;
      this.chkMuteWebAdresses.Tag = "DONT_READ_WEB_ADRESSES";
      this.chkMuteWebAdresses.Text = "läs inte upp Webb-adresser";
      this.chkMuteWebAdresses.UseVisualStyleBackColor = true;
      this.chkMuteWebAdresses.CheckedChanged += new System.EventHandler(this.chkMuteWebAdresses_CheckedChanged);
      // 
      // UseShortCuts
      // 
      this.UseShortCuts.AutoSize = true;
      this.UseShortCuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.UseShortCuts.Location = new System.Drawing.Point(3, 273);
      this.UseShortCuts.Margin = new System.Windows.Forms.Padding(3, 0, 0, 8);
      this.UseShortCuts.Name = "UseShortCuts";
      this.UseShortCuts.Size = new System.Drawing.Size(254, 22);
      this.UseShortCuts.TabIndex = 71;
      this.UseShortCuts.Tag = "shortcuts";
      this.UseShortCuts.Text = "Snabbtangter (höger shift && CTRL)";
      this.UseShortCuts.UseVisualStyleBackColor = true;
      this.UseShortCuts.CheckedChanged += new System.EventHandler(this.UseShortCuts_CheckedChanged);
      // 
      // fLpButtons
      // 
      this.fLpButtons.AutoSize = true;
      this.fLpButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.fLpButtons.BackColor = System.Drawing.Color.White;
      this.fLpButtons.Controls.Add(this.flowLayoutPanel6);
      this.fLpButtons.Controls.Add(this.flowLayoutPanel3);
      this.fLpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fLpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.fLpButtons.Location = new System.Drawing.Point(1, 317);
      this.fLpButtons.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
      this.fLpButtons.Name = "fLpButtons";
      this.fLpButtons.Size = new System.Drawing.Size(594, 112);
      this.fLpButtons.TabIndex = 70;
      this.fLpButtons.Visible = false;
      // 
      // flowLayoutPanel6
      // 
      this.flowLayoutPanel6.AutoSize = true;
      this.flowLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel6.Controls.Add(this.btnHideSettings);
      this.flowLayoutPanel6.Controls.Add(this.btnUpdate);
      this.flowLayoutPanel6.Controls.Add(this.btnLicense);
      this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel6.Location = new System.Drawing.Point(248, 0);
      this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel6.Name = "flowLayoutPanel6";
      this.flowLayoutPanel6.Size = new System.Drawing.Size(346, 32);
      this.flowLayoutPanel6.TabIndex = 72;
      this.flowLayoutPanel6.WrapContents = false;
      // 
      // btnHideSettings
      // 
      this.btnHideSettings.AutoSize = true;
      this.btnHideSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnHideSettings.BackColor = System.Drawing.Color.White;
      this.btnHideSettings.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
      this.btnHideSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnHideSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnHideSettings.Location = new System.Drawing.Point(207, 2);
      this.btnHideSettings.Margin = new System.Windows.Forms.Padding(2);
      this.btnHideSettings.Name = "btnHideSettings";
      this.btnHideSettings.Size = new System.Drawing.Size(137, 28);
      this.btnHideSettings.TabIndex = 21;
      this.btnHideSettings.Text = "Stäng inställningar";
      this.btnHideSettings.UseVisualStyleBackColor = false;
      this.btnHideSettings.Click += new System.EventHandler(this.btnHideSettings_Click);
      // 
      // btnUpdate
      // 
      this.btnUpdate.AutoSize = true;
      this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnUpdate.BackColor = System.Drawing.Color.White;
      this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnUpdate.Location = new System.Drawing.Point(62, 2);
      this.btnUpdate.Margin = new System.Windows.Forms.Padding(2);
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.Size = new System.Drawing.Size(141, 28);
      this.btnUpdate.TabIndex = 53;
      this.btnUpdate.Text = "Uppdatera BrineTro";
      this.btnUpdate.UseVisualStyleBackColor = false;
      this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.AutoSize = true;
      this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
      this.flowLayoutPanel3.Controls.Add(this.btnHelp);
      this.flowLayoutPanel3.Controls.Add(this.btnAbout);
      this.flowLayoutPanel3.Controls.Add(this.btnPronounceations);
      this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(248, 32);
      this.flowLayoutPanel3.TabIndex = 71;
      this.flowLayoutPanel3.WrapContents = false;
      // 
      // btnHelp
      // 
      this.btnHelp.AutoSize = true;
      this.btnHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnHelp.BackColor = System.Drawing.Color.White;
      this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnHelp.Location = new System.Drawing.Point(2, 2);
      this.btnHelp.Margin = new System.Windows.Forms.Padding(2);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(51, 28);
      this.btnHelp.TabIndex = 32;
      this.btnHelp.Text = "Hjälp";
      this.btnHelp.UseVisualStyleBackColor = false;
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // btnAbout
      // 
      this.btnAbout.AutoSize = true;
      this.btnAbout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnAbout.BackColor = System.Drawing.Color.White;
      this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAbout.Location = new System.Drawing.Point(57, 2);
      this.btnAbout.Margin = new System.Windows.Forms.Padding(2);
      this.btnAbout.Name = "btnAbout";
      this.btnAbout.Size = new System.Drawing.Size(98, 28);
      this.btnAbout.TabIndex = 50;
      this.btnAbout.Text = "Om BrineTro";
      this.btnAbout.UseVisualStyleBackColor = false;
      this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
      // 
      // btnPronounceations
      // 
      this.btnPronounceations.AutoSize = true;
      this.btnPronounceations.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnPronounceations.BackColor = System.Drawing.Color.White;
      this.btnPronounceations.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnPronounceations.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPronounceations.Location = new System.Drawing.Point(159, 2);
      this.btnPronounceations.Margin = new System.Windows.Forms.Padding(2);
      this.btnPronounceations.Name = "btnPronounceations";
      this.btnPronounceations.Size = new System.Drawing.Size(87, 28);
      this.btnPronounceations.TabIndex = 31;
      this.btnPronounceations.Text = "Ändra uttal";
      this.btnPronounceations.UseVisualStyleBackColor = false;
      this.btnPronounceations.Click += new System.EventHandler(this.btnPronounceations_Click);
      // 
      // flpMsWordOnly
      // 
      this.flpMsWordOnly.AutoSize = true;
      this.flpMsWordOnly.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flpMsWordOnly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.flpMsWordOnly.Controls.Add(this.label1);
      this.flpMsWordOnly.Controls.Add(this.chkMarkReadText);
      this.flpMsWordOnly.Controls.Add(this.lbl_Eco_Speach);
      this.flpMsWordOnly.Controls.Add(this.checkEcoKeys_word);
      this.flpMsWordOnly.Controls.Add(this.checkEcoKeys_sentence);
      this.flpMsWordOnly.Location = new System.Drawing.Point(604, 325);
      this.flpMsWordOnly.Margin = new System.Windows.Forms.Padding(8);
      this.flpMsWordOnly.MaximumSize = new System.Drawing.Size(376, 139);
      this.flpMsWordOnly.Name = "flpMsWordOnly";
      this.flpMsWordOnly.Size = new System.Drawing.Size(361, 96);
      this.flpMsWordOnly.TabIndex = 61;
      this.flpMsWordOnly.Visible = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.flpMsWordOnly.SetFlowBreak(this.label1, true);
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(4, 4);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 4, 2, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(136, 18);
      this.label1.TabIndex = 0;
      this.label1.Text = "Endast MS Word";
      // 
      // chkMarkReadText
      // 
      this.chkMarkReadText.AutoSize = true;
      this.flpMsWordOnly.SetFlowBreak(this.chkMarkReadText, true);
      this.chkMarkReadText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkMarkReadText.Location = new System.Drawing.Point(8, 26);
      this.chkMarkReadText.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
      this.chkMarkReadText.Name = "chkMarkReadText";
      this.chkMarkReadText.Size = new System.Drawing.Size(207, 22);
      this.chkMarkReadText.TabIndex = 50;
      this.chkMarkReadText.Tag = "MarkReadText";
      this.chkMarkReadText.Text = "Markera uppläst mening";
      this.chkMarkReadText.UseVisualStyleBackColor = true;
      this.chkMarkReadText.CheckedChanged += new System.EventHandler(this.chkMarkReadText_CheckedChanged);
      // 
      // lbl_Eco_Speach
      // 
      this.lbl_Eco_Speach.AutoSize = true;
      this.flpMsWordOnly.SetFlowBreak(this.lbl_Eco_Speach, true);
      this.lbl_Eco_Speach.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Eco_Speach.Location = new System.Drawing.Point(8, 50);
      this.lbl_Eco_Speach.Margin = new System.Windows.Forms.Padding(8, 2, 0, 2);
      this.lbl_Eco_Speach.Name = "lbl_Eco_Speach";
      this.lbl_Eco_Speach.Size = new System.Drawing.Size(70, 18);
      this.lbl_Eco_Speach.TabIndex = 68;
      this.lbl_Eco_Speach.Text = "Tal-eko:";
      // 
      // checkEcoKeys_word
      // 
      this.checkEcoKeys_word.AutoSize = true;
      this.checkEcoKeys_word.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkEcoKeys_word.Location = new System.Drawing.Point(8, 70);
      this.checkEcoKeys_word.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
      this.checkEcoKeys_word.Name = "checkEcoKeys_word";
      this.checkEcoKeys_word.Size = new System.Drawing.Size(55, 22);
      this.checkEcoKeys_word.TabIndex = 51;
      this.checkEcoKeys_word.Tag = "EcoKeys_Sentence";
      this.checkEcoKeys_word.Text = "Ord";
      this.checkEcoKeys_word.UseVisualStyleBackColor = true;
      this.checkEcoKeys_word.CheckedChanged += new System.EventHandler(this.checkEcoKeys_word_CheckedChanged);
      // 
      // checkEcoKeys_sentence
      // 
      this.checkEcoKeys_sentence.AutoSize = true;
      this.checkEcoKeys_sentence.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkEcoKeys_sentence.Location = new System.Drawing.Point(66, 70);
      this.checkEcoKeys_sentence.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.checkEcoKeys_sentence.Name = "checkEcoKeys_sentence";
      this.checkEcoKeys_sentence.Size = new System.Drawing.Size(81, 22);
      this.checkEcoKeys_sentence.TabIndex = 49;
      this.checkEcoKeys_sentence.Tag = "EcoKeys_Sentence";
      this.checkEcoKeys_sentence.Text = "Mening";
      this.checkEcoKeys_sentence.UseVisualStyleBackColor = true;
      this.checkEcoKeys_sentence.CheckedChanged += new System.EventHandler(this.checkEcoKeys_CheckedChanged);
      // 
      // panel8
      // 
      this.panel8.BackColor = System.Drawing.Color.LightGray;
      this.panel8.Location = new System.Drawing.Point(998, 294);
      this.panel8.Margin = new System.Windows.Forms.Padding(2);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(170, 94);
      this.panel8.TabIndex = 60;
      this.panel8.Visible = false;
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.panel5);
      this.panel2.Location = new System.Drawing.Point(38, 195);
      this.panel2.Margin = new System.Windows.Forms.Padding(2);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(209, 205);
      this.panel2.TabIndex = 52;
      this.panel2.Visible = false;
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.chkTopMost);
      this.panel5.Location = new System.Drawing.Point(2, 22);
      this.panel5.Margin = new System.Windows.Forms.Padding(2);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(181, 39);
      this.panel5.TabIndex = 29;
      // 
      // panel4
      // 
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Controls.Add(this.panelVoice);
      this.panel4.Controls.Add(this.panel2);
      this.panel4.Controls.Add(this.panelVolume);
      this.panel4.Location = new System.Drawing.Point(921, 32);
      this.panel4.Margin = new System.Windows.Forms.Padding(2);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(190, 204);
      this.panel4.TabIndex = 49;
      this.panel4.Visible = false;
      // 
      // panelVoice
      // 
      this.panelVoice.Location = new System.Drawing.Point(3, 14);
      this.panelVoice.Margin = new System.Windows.Forms.Padding(0);
      this.panelVoice.Name = "panelVoice";
      this.panelVoice.Size = new System.Drawing.Size(185, 31);
      this.panelVoice.TabIndex = 27;
      // 
      // panelVolume
      // 
      this.panelVolume.Location = new System.Drawing.Point(22, 66);
      this.panelVolume.Margin = new System.Windows.Forms.Padding(0);
      this.panelVolume.Name = "panelVolume";
      this.panelVolume.Size = new System.Drawing.Size(186, 36);
      this.panelVolume.TabIndex = 28;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label10.Location = new System.Drawing.Point(2, 528);
      this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(36, 13);
      this.label10.TabIndex = 59;
      this.label10.Text = "Back";
      this.label10.Visible = false;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.Location = new System.Drawing.Point(454, 11);
      this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(52, 13);
      this.label9.TabIndex = 58;
      this.label9.Text = "Forward";
      this.label9.Visible = false;
      // 
      // chkMuteNumbersInTheEnd
      // 
      this.chkMuteNumbersInTheEnd.Location = new System.Drawing.Point(898, 457);
      this.chkMuteNumbersInTheEnd.Margin = new System.Windows.Forms.Padding(0);
      this.chkMuteNumbersInTheEnd.Name = "chkMuteNumbersInTheEnd";
      this.chkMuteNumbersInTheEnd.Size = new System.Drawing.Size(132, 50);
      this.chkMuteNumbersInTheEnd.TabIndex = 48;
      this.chkMuteNumbersInTheEnd.Tag = "MuteNumerReferences";
      this.chkMuteNumbersInTheEnd.Text = "Mute #";
      this.chkMuteNumbersInTheEnd.UseVisualStyleBackColor = true;
      this.chkMuteNumbersInTheEnd.Visible = false;
      this.chkMuteNumbersInTheEnd.CheckedChanged += new System.EventHandler(this.chkMuteNumbersInTheEnd_CheckedChanged);
      // 
      // chkHideFrame
      // 
      this.chkHideFrame.Checked = true;
      this.chkHideFrame.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkHideFrame.Location = new System.Drawing.Point(1, 0);
      this.chkHideFrame.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.chkHideFrame.Name = "chkHideFrame";
      this.chkHideFrame.Size = new System.Drawing.Size(48, 14);
      this.chkHideFrame.TabIndex = 7;
      this.chkHideFrame.Text = "Frame";
      this.chkHideFrame.UseVisualStyleBackColor = true;
      this.chkHideFrame.Visible = false;
      this.chkHideFrame.CheckedChanged += new System.EventHandler(this.chkHideFrame_CheckedChanged);
      // 
      // FLPOptionExpandeble
      // 
      this.FLPOptionExpandeble.AutoSize = true;
      this.FLPOptionExpandeble.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FLPOptionExpandeble.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.FLPOptionExpandeble.Location = new System.Drawing.Point(1, 527);
      this.FLPOptionExpandeble.Margin = new System.Windows.Forms.Padding(1);
      this.FLPOptionExpandeble.Name = "FLPOptionExpandeble";
      this.FLPOptionExpandeble.Size = new System.Drawing.Size(974, 0);
      this.FLPOptionExpandeble.TabIndex = 2;
      // 
      // FLPInsideOuteMost
      // 
      this.FLPInsideOuteMost.AutoSize = true;
      this.FLPInsideOuteMost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FLPInsideOuteMost.BackColor = System.Drawing.Color.White;
      this.FLPInsideOuteMost.Controls.Add(this.flpTitelBar);
      this.FLPInsideOuteMost.Controls.Add(this.fLPExpandCheckboxes);
      this.FLPInsideOuteMost.Controls.Add(this.FLPButtonsContainer);
      this.FLPInsideOuteMost.Controls.Add(this.flowLayoutPanel8);
      this.FLPInsideOuteMost.Controls.Add(this.FLPOptionExpandeble);
      this.FLPInsideOuteMost.Controls.Add(this.label10);
      this.FLPInsideOuteMost.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.FLPInsideOuteMost.Location = new System.Drawing.Point(0, 0);
      this.FLPInsideOuteMost.Margin = new System.Windows.Forms.Padding(0);
      this.FLPInsideOuteMost.Name = "FLPInsideOuteMost";
      this.FLPInsideOuteMost.Size = new System.Drawing.Size(976, 541);
      this.FLPInsideOuteMost.TabIndex = 45;
      this.FLPInsideOuteMost.WrapContents = false;
      this.FLPInsideOuteMost.Paint += new System.Windows.Forms.PaintEventHandler(this.FLPInsideOuteMost_Paint);
      // 
      // flpTitelBar
      // 
      this.flpTitelBar.AutoSize = true;
      this.flpTitelBar.BackColor = System.Drawing.SystemColors.Control;
      this.flpTitelBar.Controls.Add(this.pictureBox3);
      this.flpTitelBar.Controls.Add(this.pictureBox1);
      this.flpTitelBar.Controls.Add(this.pictureBox2);
      this.flpTitelBar.Controls.Add(this.lblToggleLang);
      this.flpTitelBar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flpTitelBar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flpTitelBar.Location = new System.Drawing.Point(0, 0);
      this.flpTitelBar.Margin = new System.Windows.Forms.Padding(0);
      this.flpTitelBar.Name = "flpTitelBar";
      this.flpTitelBar.Size = new System.Drawing.Size(976, 24);
      this.flpTitelBar.TabIndex = 48;
      this.flpTitelBar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.flpTitelBar_MouseDoubleClick);
      // 
      // pictureBox3
      // 
      this.pictureBox3.BackgroundImage = global::TTSAPP.Properties.Resources.Close_Win8;
      this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pictureBox3.ErrorImage = null;
      this.pictureBox3.InitialImage = null;
      this.pictureBox3.Location = new System.Drawing.Point(953, 2);
      this.pictureBox3.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(20, 20);
      this.pictureBox3.TabIndex = 50;
      this.pictureBox3.TabStop = false;
      this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(932, 1);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(1);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(20, 14);
      this.pictureBox1.TabIndex = 48;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Visible = false;
      this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
      // 
      // pictureBox2
      // 
      this.pictureBox2.BackgroundImage = global::TTSAPP.Properties.Resources.Minimize_Win6;
      this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pictureBox2.ErrorImage = null;
      this.pictureBox2.InitialImage = null;
      this.pictureBox2.Location = new System.Drawing.Point(904, 2);
      this.pictureBox2.Margin = new System.Windows.Forms.Padding(0, 2, 7, 2);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(20, 20);
      this.pictureBox2.TabIndex = 49;
      this.pictureBox2.TabStop = false;
      this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
      // 
      // lblToggleLang
      // 
      this.lblToggleLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblToggleLang.Location = new System.Drawing.Point(865, 0);
      this.lblToggleLang.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.lblToggleLang.Name = "lblToggleLang";
      this.lblToggleLang.Size = new System.Drawing.Size(37, 14);
      this.lblToggleLang.TabIndex = 31;
      this.lblToggleLang.Text = "La";
      this.lblToggleLang.Visible = false;
      // 
      // fLPExpandCheckboxes
      // 
      this.fLPExpandCheckboxes.AutoSize = true;
      this.fLPExpandCheckboxes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.fLPExpandCheckboxes.Controls.Add(this.chkHideFrame);
      this.fLPExpandCheckboxes.Controls.Add(this.chkShowSettingPane);
      this.fLPExpandCheckboxes.Dock = System.Windows.Forms.DockStyle.Left;
      this.fLPExpandCheckboxes.Location = new System.Drawing.Point(1, 25);
      this.fLPExpandCheckboxes.Margin = new System.Windows.Forms.Padding(1);
      this.fLPExpandCheckboxes.Name = "fLPExpandCheckboxes";
      this.fLPExpandCheckboxes.Size = new System.Drawing.Size(101, 14);
      this.fLPExpandCheckboxes.TabIndex = 46;
      // 
      // chkShowSettingPane
      // 
      this.chkShowSettingPane.Location = new System.Drawing.Point(50, 0);
      this.chkShowSettingPane.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.chkShowSettingPane.Name = "chkShowSettingPane";
      this.chkShowSettingPane.Size = new System.Drawing.Size(51, 14);
      this.chkShowSettingPane.TabIndex = 42;
      this.chkShowSettingPane.Text = "Settings";
      this.chkShowSettingPane.UseVisualStyleBackColor = true;
      this.chkShowSettingPane.Visible = false;
      this.chkShowSettingPane.CheckedChanged += new System.EventHandler(this.chkShowSettingPane_CheckedChanged);
      // 
      // flowLayoutPanel8
      // 
      this.flowLayoutPanel8.AutoSize = true;
      this.flowLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel8.Controls.Add(this.FLPVoiceVolumePlusContainer);
      this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel8.Location = new System.Drawing.Point(1, 77);
      this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(1, 0, 2, 0);
      this.flowLayoutPanel8.Name = "flowLayoutPanel8";
      this.flowLayoutPanel8.Size = new System.Drawing.Size(973, 449);
      this.flowLayoutPanel8.TabIndex = 71;
      // 
      // FlpOuterMost
      // 
      this.FlpOuterMost.AutoSize = true;
      this.FlpOuterMost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FlpOuterMost.BackColor = System.Drawing.Color.White;
      this.FlpOuterMost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.FlpOuterMost.Controls.Add(this.FLPInsideOuteMost);
      this.FlpOuterMost.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.FlpOuterMost.Location = new System.Drawing.Point(0, 0);
      this.FlpOuterMost.Margin = new System.Windows.Forms.Padding(0);
      this.FlpOuterMost.Name = "FlpOuterMost";
      this.FlpOuterMost.Size = new System.Drawing.Size(978, 543);
      this.FlpOuterMost.TabIndex = 46;
      // 
      // rTXTText
      // 
      this.rTXTText.Location = new System.Drawing.Point(674, 106);
      this.rTXTText.Margin = new System.Windows.Forms.Padding(2);
      this.rTXTText.Name = "rTXTText";
      this.rTXTText.Size = new System.Drawing.Size(80, 44);
      this.rTXTText.TabIndex = 47;
      this.rTXTText.Text = "";
      this.rTXTText.Visible = false;
      this.rTXTText.TextChanged += new System.EventHandler(this.rTXTText_TextChanged);
      // 
      // timerForMouseHook
      // 
      this.timerForMouseHook.Interval = 10000;
      this.timerForMouseHook.Tick += new System.EventHandler(this.timerForMouseHook_Tick);
      // 
      // timerForKeysHook
      // 
      this.timerForKeysHook.Enabled = true;
      this.timerForKeysHook.Interval = 10000;
      this.timerForKeysHook.Tick += new System.EventHandler(this.timerForKeysHook_Tick);
      // 
      // timerClipboardPoll
      // 
      this.timerClipboardPoll.Interval = 400;
      this.timerClipboardPoll.Tick += new System.EventHandler(this.timerClipboardPoll_Tick);
      // 
      // timerTopMost
      // 
      this.timerTopMost.Enabled = true;
      this.timerTopMost.Interval = 3000;
      this.timerTopMost.Tick += new System.EventHandler(this.timerTopMost_Tick);
      // 
      // imageList1
      // 
      this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // CHKShowJumpForwardButton
      // 
      this.CHKShowJumpForwardButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.CHKShowJumpForwardButton.Checked = true;
      this.CHKShowJumpForwardButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.CHKShowJumpForwardButton.Image = ((System.Drawing.Image)(resources.GetObject("CHKShowJumpForwardButton.Image")));
      this.CHKShowJumpForwardButton.Location = new System.Drawing.Point(433, 47);
      this.CHKShowJumpForwardButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
      this.CHKShowJumpForwardButton.Name = "CHKShowJumpForwardButton";
      this.CHKShowJumpForwardButton.Size = new System.Drawing.Size(38, 26);
      this.CHKShowJumpForwardButton.TabIndex = 51;
      this.CHKShowJumpForwardButton.Tag = "showJumpForwardButton";
      this.CHKShowJumpForwardButton.UseVisualStyleBackColor = true;
      this.CHKShowJumpForwardButton.Visible = false;
      this.CHKShowJumpForwardButton.CheckedChanged += new System.EventHandler(this.CHKShowJumpForwardButton_CheckedChanged);
      // 
      // btnLicense
      // 
      this.btnLicense.AutoSize = true;
      this.btnLicense.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnLicense.BackColor = System.Drawing.Color.White;
      this.btnLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnLicense.Location = new System.Drawing.Point(2, 2);
      this.btnLicense.Margin = new System.Windows.Forms.Padding(2);
      this.btnLicense.Name = "btnLicense";
      this.btnLicense.Size = new System.Drawing.Size(56, 28);
      this.btnLicense.TabIndex = 54;
      this.btnLicense.Text = "licens";
      this.btnLicense.UseVisualStyleBackColor = false;
      this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
      // 
      // frmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.LightGray;
      this.ClientSize = new System.Drawing.Size(854, 620);
      this.Controls.Add(this.chkMuteNumbersInTheEnd);
      this.Controls.Add(this.panel8);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.chkSkipBackOnResume);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.CHKShowJumpForwardButton);
      this.Controls.Add(this.rTXTText);
      this.Controls.Add(this.FlpOuterMost);
      this.Controls.Add(this.chkSpeed);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Location = new System.Drawing.Point(20, 20);
      this.Margin = new System.Windows.Forms.Padding(2);
      this.MaximumSize = new System.Drawing.Size(1120, 800);
      this.Name = "frmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = " ";
      this.TopMost = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.Shown += new System.EventHandler(this.frmMain_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).EndInit();
      this.FLPButtonsContainer.ResumeLayout(false);
      this.FLPButtonsContainer.PerformLayout();
      this.FLPVoiceVolumePlusContainer.ResumeLayout(false);
      this.FLPVoiceVolumePlusContainer.PerformLayout();
      this.flowLayoutPanel4.ResumeLayout(false);
      this.flowLayoutPanel4.PerformLayout();
      this.flowLayoutPanel5.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.fLpButtons.ResumeLayout(false);
      this.fLpButtons.PerformLayout();
      this.flowLayoutPanel6.ResumeLayout(false);
      this.flowLayoutPanel6.PerformLayout();
      this.flowLayoutPanel3.ResumeLayout(false);
      this.flowLayoutPanel3.PerformLayout();
      this.flpMsWordOnly.ResumeLayout(false);
      this.flpMsWordOnly.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.FLPInsideOuteMost.ResumeLayout(false);
      this.FLPInsideOuteMost.PerformLayout();
      this.flpTitelBar.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.fLPExpandCheckboxes.ResumeLayout(false);
      this.flowLayoutPanel8.ResumeLayout(false);
      this.flowLayoutPanel8.PerformLayout();
      this.FlpOuterMost.ResumeLayout(false);
      this.FlpOuterMost.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ComboBox cmbVoices;
    private System.Windows.Forms.Label lblVoiceAndLang;
    private System.Windows.Forms.TextBox txtRate;
    private System.Windows.Forms.Label lblVolyme;
    private System.Windows.Forms.TrackBar tbVolume;
    private System.Windows.Forms.Button btnReplay;
    private System.Windows.Forms.Button btnPause;
    private System.Windows.Forms.CheckBox chkUseRegEx;
    private System.Windows.Forms.Button btnJumpAhead;
    private System.Windows.Forms.Button btnJumpBack;
    private System.Windows.Forms.CheckBox chkSkipBackOnResume;
    private System.Windows.Forms.CheckBox chkTopMost;
    private System.Windows.Forms.TrackBar tbOpacity;
    private System.Windows.Forms.Label lblTransparant;
    private System.Windows.Forms.CheckBox chkSpeed;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btnDecreaseRate;
    private System.Windows.Forms.Button btnIncreaseRate;
    private System.Windows.Forms.FlowLayoutPanel FLPVoiceVolumePlusContainer;
    private System.Windows.Forms.FlowLayoutPanel FLPButtonsContainer;
    private System.Windows.Forms.Panel panelVolume;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.CheckBox chkHideFrame;
    private System.Windows.Forms.FlowLayoutPanel FLPOptionExpandeble;
    private System.Windows.Forms.FlowLayoutPanel FLPInsideOuteMost;
    private System.Windows.Forms.FlowLayoutPanel FlpOuterMost;
    private System.Windows.Forms.FlowLayoutPanel fLPExpandCheckboxes;
    private System.Windows.Forms.CheckBox chkShowSettingPane;
    private System.Windows.Forms.CheckBox chkMouseListner;
    private System.Windows.Forms.CheckBox chkTabletMode;
    private System.Windows.Forms.RichTextBox rTXTText;
    private System.Windows.Forms.Button btnHideSettings;
    private System.Windows.Forms.FlowLayoutPanel flpTitelBar;
    private System.Windows.Forms.CheckBox chkMuteNumbersInTheEnd;
    private System.Windows.Forms.Button btnOpenOCRWindow;
    private System.Windows.Forms.Label lblToggleLang;
    private System.Windows.Forms.Button btnPronounceations;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.RadioButton radioButtonSmall;
    private System.Windows.Forms.RadioButton radioButtonMedium;
    private System.Windows.Forms.RadioButton radioButtonBig;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Label lblSize;
    private System.Windows.Forms.Button btnSettings;
    private System.Windows.Forms.CheckBox chkShowPlayButton;
    private System.Windows.Forms.CheckBox chkShowPauseButton;
    private System.Windows.Forms.CheckBox chkShowJumpBackButton;
    private System.Windows.Forms.CheckBox CHKShowJumpForwardButton;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.CheckBox chkShowOCRButton;
    private System.Windows.Forms.CheckBox chkShowIncreaseSpeed;
    private System.Windows.Forms.CheckBox chkShowSpeedDisplay;
    private System.Windows.Forms.CheckBox chkShowDecreaseSpeedButton;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label lblVisibleButtons;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label lblBehavior;
    private ComboBoxButton cBBLanguageSelection;
    private System.Windows.Forms.Timer timerForMouseHook;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.Button btnAbout;
    private System.Windows.Forms.CheckBox chkLang;
    private System.Windows.Forms.Timer timerForKeysHook;
    private System.Windows.Forms.CheckBox chkMarkReadText;
    private System.Windows.Forms.CheckBox checkEcoKeys_sentence;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.CheckBox checkEcoKeys_word;
    private System.Windows.Forms.Label lbl_Eco_Speach;
    private System.Windows.Forms.Button btnUpdate;
    private System.Windows.Forms.Timer timerClipboardPoll;
    private System.Windows.Forms.Panel panelVoice;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
    private System.Windows.Forms.FlowLayoutPanel fLpButtons;
    private System.Windows.Forms.RadioButton radioButtonXBig;
    private System.Windows.Forms.CheckBox chkEcoLetters;
    private System.Windows.Forms.Timer timerTopMost;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.FlowLayoutPanel flpMsWordOnly;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnOpenTextCollector;
    private System.Windows.Forms.CheckBox UseShortCuts;
    private System.Windows.Forms.CheckBox chkMuteWebAdresses;
    private System.Windows.Forms.CheckBox chkReadFromClipboard;
    private System.Windows.Forms.Button btnLicense;
  }
}
