namespace FormArrLib
{
  partial class TelopForm
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label scLabel;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem 画像の貼り付けToolStripMenuItem;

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
      this.components = new System.ComponentModel.Container();
      this.scLabel = new System.Windows.Forms.Label();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.画像の貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // scLabel
      this.scLabel.AutoSize = true;
      this.scLabel.BackColor = System.Drawing.Color.Transparent;
      this.scLabel.Location = new System.Drawing.Point(5, 5);
      this.scLabel.Name = "scLabel";
      this.scLabel.Size = new System.Drawing.Size(0, 12);
      this.scLabel.TabIndex = 0;
      // contextMenuStrip1
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.画像の貼り付けToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(161, 26);
      // 画像の貼り付けToolStripMenuItem
      this.画像の貼り付けToolStripMenuItem.Name = "画像の貼り付けToolStripMenuItem";
      this.画像の貼り付けToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
      this.画像の貼り付けToolStripMenuItem.Text = "画像の貼り付け";
      this.画像の貼り付けToolStripMenuItem.Click += new System.EventHandler(this.画像の貼り付けToolStripMenuItem_Click);
      // TelopForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.ClientSize = new System.Drawing.Size(109, 38);
      this.ContextMenuStrip = this.contextMenuStrip1;
      this.ControlBox = false;
      this.Controls.Add(this.scLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TelopForm";
      this.Opacity = 0.6D;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TelopForm_FormClosing);
      this.Load += new System.EventHandler(this.TelopForm_Load);
      this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TelopForm_MouseDoubleClick);
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
