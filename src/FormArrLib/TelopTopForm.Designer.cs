namespace FormArrLib
{
  partial class TelopTopForm
  {
    private System.ComponentModel.IContainer components = null;
    private TelopLabel telopLabel1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.telopLabel1 = new TelopLabel();
      this.SuspendLayout();
      // telopLabel1
      this.telopLabel1.AutoSize = true;
      this.telopLabel1.BackColor = System.Drawing.Color.Transparent;
      this.telopLabel1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.telopLabel1.ForeColor = System.Drawing.Color.White;
      this.telopLabel1.Location = new System.Drawing.Point(-2, 0);
      this.telopLabel1.Margin = new System.Windows.Forms.Padding(0);
      this.telopLabel1.Name = "telopLabel1";
      this.telopLabel1.Size = new System.Drawing.Size(18, 34);
      this.telopLabel1.Speed = 0F;
      this.telopLabel1.TabIndex = 1;
      this.telopLabel1.Text = " ";
      this.telopLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.telopLabel1.UseCompatibleTextRendering = true;
      // TelopTopForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Green;
      this.ClientSize = new System.Drawing.Size(54, 31);
      this.Controls.Add(this.telopLabel1);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "TelopTopForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "てへペロ てろっぷ";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.TelopTopForm_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
