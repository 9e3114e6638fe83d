namespace TTSAPP
{
  partial class frmReplaceWords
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
      this.btnAdd = new System.Windows.Forms.Button();
      this.btnEdit = new System.Windows.Forms.Button();
      this.btnRemove = new System.Windows.Forms.Button();
      this.btnSpeak = new System.Windows.Forms.Button();
      this.lvWords = new System.Windows.Forms.ListView();
      this.colWord = new System.Windows.Forms.ColumnHeader();
      this.colReplacement = new System.Windows.Forms.ColumnHeader();
      this.flpButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // flpButtons
      // 
      this.flpButtons.AutoSize = true;
      this.flpButtons.Controls.Add(this.btnAdd);
      this.flpButtons.Controls.Add(this.btnEdit);
      this.flpButtons.Controls.Add(this.btnRemove);
      this.flpButtons.Controls.Add(this.btnSpeak);
      this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.flpButtons.Name = "flpButtons";
      this.flpButtons.TabIndex = 1;
      // 
      // btnAdd
      // 
      this.btnAdd.AutoSize = true;
      this.btnAdd.BackColor = System.Drawing.Color.White;
      this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnAdd.Margin = new System.Windows.Forms.Padding(2);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.TabIndex = 0;
      this.btnAdd.Text = "Add";
      this.btnAdd.UseVisualStyleBackColor = false;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.AutoSize = true;
      this.btnEdit.BackColor = System.Drawing.Color.White;
      this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnEdit.Margin = new System.Windows.Forms.Padding(2);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.TabIndex = 1;
      this.btnEdit.Text = "Edit";
      this.btnEdit.UseVisualStyleBackColor = false;
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnRemove
      // 
      this.btnRemove.AutoSize = true;
      this.btnRemove.BackColor = System.Drawing.Color.White;
      this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnRemove.Margin = new System.Windows.Forms.Padding(2);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.TabIndex = 2;
      this.btnRemove.Text = "Remove";
      this.btnRemove.UseVisualStyleBackColor = false;
      this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
      // 
      // btnSpeak
      // 
      this.btnSpeak.AutoSize = true;
      this.btnSpeak.BackColor = System.Drawing.Color.White;
      this.btnSpeak.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnSpeak.Margin = new System.Windows.Forms.Padding(2);
      this.btnSpeak.Name = "btnSpeak";
      this.btnSpeak.TabIndex = 3;
      this.btnSpeak.Text = "Listen";
      this.btnSpeak.UseVisualStyleBackColor = false;
      this.btnSpeak.Click += new System.EventHandler(this.btnSpeak_Click);
      // 
      // lvWords
      // 
      this.lvWords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colWord,
            this.colReplacement});
      this.lvWords.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvWords.FullRowSelect = true;
      this.lvWords.HideSelection = false;
      this.lvWords.MultiSelect = false;
      this.lvWords.Name = "lvWords";
      this.lvWords.TabIndex = 0;
      this.lvWords.UseCompatibleStateImageBehavior = false;
      this.lvWords.View = System.Windows.Forms.View.Details;
      this.lvWords.DoubleClick += new System.EventHandler(this.btnEdit_Click);
      // 
      // colWord
      // 
      this.colWord.Text = "Word";
      this.colWord.Width = 180;
      // 
      // colReplacement
      // 
      this.colReplacement.Text = "Spoken as";
      this.colReplacement.Width = 180;
      // 
      // frmReplaceWords
      // 
      this.ClientSize = new System.Drawing.Size(400, 360);
      this.Controls.Add(this.lvWords);
      this.Controls.Add(this.flpButtons);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "frmReplaceWords";
      this.Text = "Pronunciation";
      this.Load += new System.EventHandler(this.frmReplaceWords_Load);
      this.flpButtons.ResumeLayout(false);
      this.flpButtons.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.FlowLayoutPanel flpButtons;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.Button btnRemove;
    private System.Windows.Forms.Button btnSpeak;
    private System.Windows.Forms.ListView lvWords;
    private System.Windows.Forms.ColumnHeader colWord;
    private System.Windows.Forms.ColumnHeader colReplacement;
  }
}
