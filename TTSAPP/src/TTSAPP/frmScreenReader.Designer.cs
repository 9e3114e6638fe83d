namespace TTSAPP
{
  partial class frmScreenReader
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
      this.btnRead = new System.Windows.Forms.Button();
      this.btnToTextCollector = new System.Windows.Forms.Button();
      this.btnBooks = new System.Windows.Forms.Button();
      this.pnlFrame = new System.Windows.Forms.Panel();
      this.pnlInside = new System.Windows.Forms.Panel();
      this.rtbText = new System.Windows.Forms.RichTextBox();
      this.flpButtons.SuspendLayout();
      this.pnlFrame.SuspendLayout();
      this.SuspendLayout();
      // 
      // flpButtons
      // 
      this.flpButtons.AutoSize = true;
      this.flpButtons.BackColor = System.Drawing.Color.White;
      this.flpButtons.Controls.Add(this.btnRead);
      this.flpButtons.Controls.Add(this.btnToTextCollector);
      this.flpButtons.Controls.Add(this.btnBooks);
      this.flpButtons.Dock = System.Windows.Forms.DockStyle.Top;
      this.flpButtons.Name = "flpButtons";
      this.flpButtons.TabIndex = 0;
      // 
      // btnRead
      // 
      this.btnRead.BackColor = System.Drawing.Color.White;
      this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnRead.Margin = new System.Windows.Forms.Padding(2);
      this.btnRead.Name = "btnRead";
      this.btnRead.Size = new System.Drawing.Size(112, 56);
      this.btnRead.TabIndex = 0;
      this.btnRead.Text = "Read";
      this.btnRead.UseVisualStyleBackColor = false;
      this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
      // 
      // btnToTextCollector
      // 
      this.btnToTextCollector.BackColor = System.Drawing.Color.White;
      this.btnToTextCollector.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnToTextCollector.Margin = new System.Windows.Forms.Padding(2);
      this.btnToTextCollector.Name = "btnToTextCollector";
      this.btnToTextCollector.Size = new System.Drawing.Size(112, 56);
      this.btnToTextCollector.TabIndex = 1;
      this.btnToTextCollector.Text = "To TC";
      this.btnToTextCollector.UseVisualStyleBackColor = false;
      this.btnToTextCollector.Click += new System.EventHandler(this.btnToTextCollector_Click);
      // 
      // btnBooks
      // 
      this.btnBooks.BackColor = System.Drawing.Color.White;
      this.btnBooks.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnBooks.Margin = new System.Windows.Forms.Padding(2);
      this.btnBooks.Name = "btnBooks";
      this.btnBooks.Size = new System.Drawing.Size(112, 56);
      this.btnBooks.TabIndex = 2;
      this.btnBooks.Text = "Books";
      this.btnBooks.UseVisualStyleBackColor = false;
      this.btnBooks.Click += new System.EventHandler(this.btnBooks_Click);
      // 
      // pnlFrame
      // 
      this.pnlFrame.BackColor = System.Drawing.Color.Red;
      this.pnlFrame.Controls.Add(this.pnlInside);
      this.pnlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlFrame.Name = "pnlFrame";
      this.pnlFrame.Padding = new System.Windows.Forms.Padding(5);
      this.pnlFrame.TabIndex = 1;
      // 
      // pnlInside
      // 
      this.pnlInside.BackColor = System.Drawing.Color.Fuchsia;
      this.pnlInside.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlInside.Name = "pnlInside";
      this.pnlInside.TabIndex = 0;
      // 
      // rtbText
      // 
      this.rtbText.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.rtbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rtbText.Name = "rtbText";
      this.rtbText.ReadOnly = true;
      this.rtbText.Size = new System.Drawing.Size(600, 140);
      this.rtbText.TabIndex = 2;
      this.rtbText.Text = "";
      // 
      // frmScreenReader
      // 
      this.ClientSize = new System.Drawing.Size(600, 480);
      this.Controls.Add(this.pnlFrame);
      this.Controls.Add(this.rtbText);
      this.Controls.Add(this.flpButtons);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "frmScreenReader";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Location = new System.Drawing.Point(100, 100);
      this.Text = "OCR";
      this.TopMost = true;
      this.TransparencyKey = System.Drawing.Color.Fuchsia;
      this.flpButtons.ResumeLayout(false);
      this.pnlFrame.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.FlowLayoutPanel flpButtons;
    private System.Windows.Forms.Button btnRead;
    private System.Windows.Forms.Button btnToTextCollector;
    private System.Windows.Forms.Button btnBooks;
    private System.Windows.Forms.Panel pnlFrame;
    private System.Windows.Forms.Panel pnlInside;
    private System.Windows.Forms.RichTextBox rtbText;
  }
}
