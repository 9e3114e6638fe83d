namespace textCollector
{
  partial class TextForm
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
      this.txtText = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // txtText
      // 
      this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtText.Multiline = true;
      this.txtText.Name = "txtText";
      this.txtText.ReadOnly = true;
      this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtText.TabIndex = 0;
      // 
      // TextForm
      // 
      this.ClientSize = new System.Drawing.Size(600, 500);
      this.Controls.Add(this.txtText);
      this.Name = "TextForm";
      this.Text = "Text";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox txtText;
  }
}
