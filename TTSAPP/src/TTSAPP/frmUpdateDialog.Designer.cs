namespace TTSAPP
{
  partial class frmUpdateDialog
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
      this.lnkDownload = new System.Windows.Forms.LinkLabel();
      this.chkNoUpdateCheckAtStart = new System.Windows.Forms.CheckBox();
      this.btnClose = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblStatus
      // 
      this.lblStatus.Location = new System.Drawing.Point(12, 12);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(456, 48);
      this.lblStatus.TabIndex = 0;
      // 
      // lnkDownload
      // 
      this.lnkDownload.AutoSize = true;
      this.lnkDownload.Location = new System.Drawing.Point(12, 66);
      this.lnkDownload.Name = "lnkDownload";
      this.lnkDownload.Size = new System.Drawing.Size(0, 17);
      this.lnkDownload.TabIndex = 1;
      this.lnkDownload.Visible = false;
      this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
      // 
      // chkNoUpdateCheckAtStart
      // 
      this.chkNoUpdateCheckAtStart.AutoSize = true;
      this.chkNoUpdateCheckAtStart.Location = new System.Drawing.Point(12, 100);
      this.chkNoUpdateCheckAtStart.Name = "chkNoUpdateCheckAtStart";
      this.chkNoUpdateCheckAtStart.Size = new System.Drawing.Size(300, 21);
      this.chkNoUpdateCheckAtStart.TabIndex = 2;
      this.chkNoUpdateCheckAtStart.Text = "Sök inte efter uppdateringar vid start";
      this.chkNoUpdateCheckAtStart.UseVisualStyleBackColor = true;
      this.chkNoUpdateCheckAtStart.CheckedChanged += new System.EventHandler(this.chkNoUpdateCheckAtStart_CheckedChanged);
      // 
      // btnClose
      // 
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnClose.Location = new System.Drawing.Point(368, 130);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(100, 28);
      this.btnClose.TabIndex = 3;
      this.btnClose.Text = "Stäng";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // frmUpdateDialog
      // 
      this.AcceptButton = this.btnClose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(480, 170);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.lnkDownload);
      this.Controls.Add(this.chkNoUpdateCheckAtStart);
      this.Controls.Add(this.btnClose);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmUpdateDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Uppdatera BrineTro";
      this.TopMost = true;
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.LinkLabel lnkDownload;
    private System.Windows.Forms.CheckBox chkNoUpdateCheckAtStart;
    private System.Windows.Forms.Button btnClose;
  }
}
