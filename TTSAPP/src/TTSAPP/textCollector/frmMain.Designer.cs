namespace textCollector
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
      this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSpeak = new System.Windows.Forms.Button();
      this.btnCopy = new System.Windows.Forms.Button();
      this.btnRemove = new System.Windows.Forms.Button();
      this.lstTexts = new System.Windows.Forms.ListBox();
      this.rtbText = new System.Windows.Forms.RichTextBox();
      this.flpButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // flpButtons
      // 
      this.flpButtons.AutoSize = true;
      this.flpButtons.Controls.Add(this.btnSpeak);
      this.flpButtons.Controls.Add(this.btnCopy);
      this.flpButtons.Controls.Add(this.btnRemove);
      this.flpButtons.Dock = System.Windows.Forms.DockStyle.Top;
      this.flpButtons.Name = "flpButtons";
      this.flpButtons.TabIndex = 0;
      // 
      // btnSpeak
      // 
      this.btnSpeak.AutoSize = true;
      this.btnSpeak.BackColor = System.Drawing.Color.White;
      this.btnSpeak.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnSpeak.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSpeak.Margin = new System.Windows.Forms.Padding(2);
      this.btnSpeak.Name = "btnSpeak";
      this.btnSpeak.TabIndex = 0;
      this.btnSpeak.Text = "Speak";
      this.btnSpeak.UseVisualStyleBackColor = false;
      this.btnSpeak.Click += new System.EventHandler(this.btnSpeak_Click);
      // 
      // btnCopy
      // 
      this.btnCopy.AutoSize = true;
      this.btnCopy.BackColor = System.Drawing.Color.White;
      this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCopy.Margin = new System.Windows.Forms.Padding(2);
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.TabIndex = 1;
      this.btnCopy.Text = "Copy all";
      this.btnCopy.UseVisualStyleBackColor = false;
      this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
      // 
      // btnRemove
      // 
      this.btnRemove.AutoSize = true;
      this.btnRemove.BackColor = System.Drawing.Color.White;
      this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnRemove.Margin = new System.Windows.Forms.Padding(2);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.TabIndex = 2;
      this.btnRemove.Text = "Remove";
      this.btnRemove.UseVisualStyleBackColor = false;
      this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
      // 
      // lstTexts
      // 
      this.lstTexts.Dock = System.Windows.Forms.DockStyle.Left;
      this.lstTexts.HorizontalScrollbar = true;
      this.lstTexts.Name = "lstTexts";
      this.lstTexts.Size = new System.Drawing.Size(200, 400);
      this.lstTexts.TabIndex = 1;
      this.lstTexts.SelectedIndexChanged += new System.EventHandler(this.lstTexts_SelectedIndexChanged);
      this.lstTexts.DoubleClick += new System.EventHandler(this.lstTexts_DoubleClick);
      // 
      // rtbText
      // 
      this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rtbText.Name = "rtbText";
      this.rtbText.ReadOnly = true;
      this.rtbText.TabIndex = 2;
      this.rtbText.Text = "";
      // 
      // frmMain
      // 
      this.ClientSize = new System.Drawing.Size(640, 420);
      this.Controls.Add(this.rtbText);
      this.Controls.Add(this.lstTexts);
      this.Controls.Add(this.flpButtons);
      this.Name = "frmMain";
      this.Text = "Text collector";
      this.flpButtons.ResumeLayout(false);
      this.flpButtons.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.FlowLayoutPanel flpButtons;
    private System.Windows.Forms.Button btnSpeak;
    private System.Windows.Forms.Button btnCopy;
    private System.Windows.Forms.Button btnRemove;
    private System.Windows.Forms.ListBox lstTexts;
    private System.Windows.Forms.RichTextBox rtbText;
  }
}
