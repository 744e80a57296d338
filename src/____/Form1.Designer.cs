namespace てへペロ
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private FormArrLib.TelopCtrl telopCtrl1;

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
            this.telopCtrl1 = new FormArrLib.TelopCtrl();
            this.SuspendLayout();
            // 
            // telopCtrl1
            // 
            this.telopCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.telopCtrl1.ForeColor = System.Drawing.Color.Transparent;
            this.telopCtrl1.Location = new System.Drawing.Point(0, 0);
            this.telopCtrl1.Name = "telopCtrl1";
            this.telopCtrl1.Size = new System.Drawing.Size(379, 75);
            this.telopCtrl1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 76);
            this.Controls.Add(this.telopCtrl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "てへ・ぺろ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
