namespace TTSAPP
{
  partial class FrmEditWord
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
      this.lblWord = new System.Windows.Forms.Label();
      this.txtWord = new System.Windows.Forms.TextBox();
      this.lblReplacement = new System.Windows.Forms.Label();
      this.txtReplacement = new System.Windows.Forms.TextBox();
      this.lblError = new System.Windows.Forms.Label();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblWord
      // 
      this.lblWord.AutoSize = true;
      this.lblWord.Location = new System.Drawing.Point(12, 12);
      this.lblWord.Name = "lblWord";
      this.lblWord.TabIndex = 0;
      this.lblWord.Text = "Word";
      // 
      // txtWord
      // 
      this.txtWord.Location = new System.Drawing.Point(12, 34);
      this.txtWord.Name = "txtWord";
      this.txtWord.Size = new System.Drawing.Size(260, 24);
      this.txtWord.TabIndex = 1;
      // 
      // lblReplacement
      // 
      this.lblReplacement.AutoSize = true;
      this.lblReplacement.Location = new System.Drawing.Point(12, 66);
      this.lblReplacement.Name = "lblReplacement";
      this.lblReplacement.TabIndex = 2;
      this.lblReplacement.Text = "Spoken as";
      // 
      // txtReplacement
      // 
      this.txtReplacement.Location = new System.Drawing.Point(12, 88);
      this.txtReplacement.Name = "txtReplacement";
      this.txtReplacement.Size = new System.Drawing.Size(260, 24);
      this.txtReplacement.TabIndex = 3;
      // 
      // lblError
      // 
      this.lblError.AutoSize = true;
      this.lblError.ForeColor = System.Drawing.Color.Red;
      this.lblError.Location = new System.Drawing.Point(12, 120);
      this.lblError.Name = "lblError";
      this.lblError.TabIndex = 4;
      // 
      // btnOK
      // 
      this.btnOK.AutoSize = true;
      this.btnOK.BackColor = System.Drawing.Color.White;
      this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnOK.Margin = new System.Windows.Forms.Padding(2);
      this.btnOK.Name = "btnOK";
      this.btnOK.TabIndex = 5;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = false;
      this.btnOK.Location = new System.Drawing.Point(12, 146);
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.BackColor = System.Drawing.Color.White;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnCancel.Location = new System.Drawing.Point(100, 146);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.TabIndex = 6;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = false;
      // 
      // FrmEditWord
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(290, 190);
      this.Controls.Add(this.lblWord);
      this.Controls.Add(this.txtWord);
      this.Controls.Add(this.lblReplacement);
      this.Controls.Add(this.txtReplacement);
      this.Controls.Add(this.lblError);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmEditWord";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Edit pronunciation";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblWord;
    private System.Windows.Forms.TextBox txtWord;
    private System.Windows.Forms.Label lblReplacement;
    private System.Windows.Forms.TextBox txtReplacement;
    private System.Windows.Forms.Label lblError;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
  }
}
