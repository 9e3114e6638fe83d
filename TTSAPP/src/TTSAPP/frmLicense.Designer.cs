namespace TTSAPP
{
  partial class frmLicense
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
      this.lblStatus = new System.Windows.Forms.Label();
      this.lblKey = new System.Windows.Forms.Label();
      this.txtKey = new System.Windows.Forms.TextBox();
      this.btnCheckKey = new System.Windows.Forms.Button();
      this.btnDemoKey = new System.Windows.Forms.Button();
      this.lblMessage = new System.Windows.Forms.Label();
      this.btnClose = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblStatus
      // 
      this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStatus.Location = new System.Drawing.Point(12, 12);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(456, 24);
      this.lblStatus.TabIndex = 0;
      // 
      // lblKey
      // 
      this.lblKey.AutoSize = true;
      this.lblKey.Location = new System.Drawing.Point(12, 48);
      this.lblKey.Name = "lblKey";
      this.lblKey.Size = new System.Drawing.Size(90, 17);
      this.lblKey.TabIndex = 1;
      this.lblKey.Text = "Licensnyckel:";
      // 
      // txtKey
      // 
      this.txtKey.Location = new System.Drawing.Point(120, 45);
      this.txtKey.Name = "txtKey";
      this.txtKey.Size = new System.Drawing.Size(348, 23);
      this.txtKey.TabIndex = 2;
      // 
      // btnCheckKey
      // 
      this.btnCheckKey.Location = new System.Drawing.Point(120, 76);
      this.btnCheckKey.Name = "btnCheckKey";
      this.btnCheckKey.Size = new System.Drawing.Size(170, 28);
      this.btnCheckKey.TabIndex = 3;
      this.btnCheckKey.Text = "Kontrollera nyckel";
      this.btnCheckKey.UseVisualStyleBackColor = true;
      this.btnCheckKey.Click += new System.EventHandler(this.btnCheckKey_Click);
      // 
      // btnDemoKey
      // 
      this.btnDemoKey.Location = new System.Drawing.Point(298, 76);
      this.btnDemoKey.Name = "btnDemoKey";
      this.btnDemoKey.Size = new System.Drawing.Size(170, 28);
      this.btnDemoKey.TabIndex = 4;
      this.btnDemoKey.Text = "Begär demonyckel";
      this.btnDemoKey.UseVisualStyleBackColor = true;
      this.btnDemoKey.Click += new System.EventHandler(this.btnDemoKey_Click);
      // 
      // lblMessage
      // 
      this.lblMessage.Location = new System.Drawing.Point(12, 114);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(456, 60);
      this.lblMessage.TabIndex = 5;
      // 
      // btnClose
      // 
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnClose.Location = new System.Drawing.Point(368, 180);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(100, 28);
      this.btnClose.TabIndex = 6;
      this.btnClose.Text = "Stäng";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // frmLicense
      // 
      this.AcceptButton = this.btnCheckKey;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(480, 220);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.lblKey);
      this.Controls.Add(this.txtKey);
      this.Controls.Add(this.btnCheckKey);
      this.Controls.Add(this.btnDemoKey);
      this.Controls.Add(this.lblMessage);
      this.Controls.Add(this.btnClose);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmLicense";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Licens";
      this.TopMost = true;
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Label lblKey;
    private System.Windows.Forms.TextBox txtKey;
    private System.Windows.Forms.Button btnCheckKey;
    private System.Windows.Forms.Button btnDemoKey;
    private System.Windows.Forms.Label lblMessage;
    private System.Windows.Forms.Button btnClose;
  }
}
