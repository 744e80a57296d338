namespace FormArrLib
{
  partial class TelopCtrl
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.NumericUpDown cntSpeed;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.NumericUpDown cntTelop;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button stEdButton;
    private System.Windows.Forms.TextBox txtData;
    private System.Windows.Forms.FontDialog fontDialog1;
    private System.Windows.Forms.TrackBar TelopBack;
    private System.Windows.Forms.Button txtBtn_1;
    private System.Windows.Forms.Button txtBtn_2;
    private System.Windows.Forms.Button txtBtn_3;
    private System.Windows.Forms.Button txtBtn_4;
    private System.Windows.Forms.Button tFontBtn;
    private System.Windows.Forms.Button bufClr;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.Button bc_btn;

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
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.cntSpeed = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.cntTelop = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.stEdButton = new System.Windows.Forms.Button();
      this.txtData = new System.Windows.Forms.TextBox();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.fontDialog1 = new System.Windows.Forms.FontDialog();
      this.TelopBack = new System.Windows.Forms.TrackBar();
      this.txtBtn_1 = new System.Windows.Forms.Button();
      this.txtBtn_2 = new System.Windows.Forms.Button();
      this.txtBtn_3 = new System.Windows.Forms.Button();
      this.txtBtn_4 = new System.Windows.Forms.Button();
      this.tFontBtn = new System.Windows.Forms.Button();
      this.bufClr = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.checkBox2 = new System.Windows.Forms.CheckBox();
      this.bc_btn = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.cntSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cntTelop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TelopBack)).BeginInit();
      this.SuspendLayout();
      // checkBox1
      this.checkBox1.AutoSize = true;
      this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBox1.Checked = true;
      this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.checkBox1.ForeColor = System.Drawing.Color.Black;
      this.checkBox1.Location = new System.Drawing.Point(179, 25);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.checkBox1.Size = new System.Drawing.Size(82, 15);
      this.checkBox1.TabIndex = 13;
      this.checkBox1.Text = "テロップ設定";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // cntSpeed
      this.cntSpeed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.cntSpeed.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.cntSpeed.Increment = new decimal(new int[] { 10, 0, 0, 0 });
      this.cntSpeed.Location = new System.Drawing.Point(261, 3);
      this.cntSpeed.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
      this.cntSpeed.Name = "cntSpeed";
      this.cntSpeed.Size = new System.Drawing.Size(46, 20);
      this.cntSpeed.TabIndex = 12;
      this.cntSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cntSpeed.Value = new decimal(new int[] { 40, 0, 0, 0 });
      // label2
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(232, 6);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(33, 13);
      this.label2.TabIndex = 11;
      this.label2.Text = "速度";
      // cntTelop
      this.cntTelop.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
      this.cntTelop.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.cntTelop.Location = new System.Drawing.Point(187, 3);
      this.cntTelop.Name = "cntTelop";
      this.cntTelop.Size = new System.Drawing.Size(45, 20);
      this.cntTelop.TabIndex = 8;
      this.cntTelop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.toolTip1.SetToolTip(this.cntTelop, "０でずっと繰り返し表示");
      // label1
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(157, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(33, 13);
      this.label1.TabIndex = 10;
      this.label1.Text = "回数";
      // stEdButton
      this.stEdButton.BackColor = System.Drawing.SystemColors.Control;
      this.stEdButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.stEdButton.ForeColor = System.Drawing.Color.DeepPink;
      this.stEdButton.Location = new System.Drawing.Point(309, 1);
      this.stEdButton.Name = "stEdButton";
      this.stEdButton.Size = new System.Drawing.Size(67, 22);
      this.stEdButton.TabIndex = 9;
      this.stEdButton.Text = "開始";
      this.stEdButton.UseVisualStyleBackColor = false;
      this.stEdButton.Click += new System.EventHandler(this.stEdButton_Click);
      // txtData
      this.txtData.BackColor = System.Drawing.SystemColors.Info;
      this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtData.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtData.ForeColor = System.Drawing.Color.Blue;
      this.txtData.Location = new System.Drawing.Point(0, 1);
      this.txtData.Name = "txtData";
      this.txtData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtData.Size = new System.Drawing.Size(152, 23);
      this.txtData.TabIndex = 7;
      // fontDialog1
      this.fontDialog1.AllowVerticalFonts = false;
      this.fontDialog1.ShowColor = true;
      // TelopBack
      this.TelopBack.BackColor = System.Drawing.Color.MintCream;
      this.TelopBack.Location = new System.Drawing.Point(304, 26);
      this.TelopBack.Margin = new System.Windows.Forms.Padding(0);
      this.TelopBack.Name = "TelopBack";
      this.TelopBack.Size = new System.Drawing.Size(74, 45);
      this.TelopBack.TabIndex = 15;
      this.TelopBack.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.TelopBack.Value = 5;
      this.TelopBack.Scroll += new System.EventHandler(this.TelopBack_Scroll);
      // txtBtn_1
      this.txtBtn_1.BackColor = System.Drawing.Color.GreenYellow;
      this.txtBtn_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.txtBtn_1.ForeColor = System.Drawing.Color.Black;
      this.txtBtn_1.Location = new System.Drawing.Point(0, 26);
      this.txtBtn_1.Name = "txtBtn_1";
      this.txtBtn_1.Size = new System.Drawing.Size(75, 23);
      this.txtBtn_1.TabIndex = 17;
      this.txtBtn_1.UseVisualStyleBackColor = false;
      this.txtBtn_1.Click += new System.EventHandler(this.txtBtn_1_Click);
      // txtBtn_2
      this.txtBtn_2.BackColor = System.Drawing.Color.LawnGreen;
      this.txtBtn_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.txtBtn_2.ForeColor = System.Drawing.Color.Black;
      this.txtBtn_2.Location = new System.Drawing.Point(0, 51);
      this.txtBtn_2.Name = "txtBtn_2";
      this.txtBtn_2.Size = new System.Drawing.Size(75, 23);
      this.txtBtn_2.TabIndex = 18;
      this.txtBtn_2.UseVisualStyleBackColor = false;
      this.txtBtn_2.Click += new System.EventHandler(this.txtBtn_2_Click);
      // txtBtn_3
      this.txtBtn_3.BackColor = System.Drawing.Color.LightGreen;
      this.txtBtn_3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.txtBtn_3.ForeColor = System.Drawing.Color.Black;
      this.txtBtn_3.Location = new System.Drawing.Point(77, 26);
      this.txtBtn_3.Name = "txtBtn_3";
      this.txtBtn_3.Size = new System.Drawing.Size(75, 23);
      this.txtBtn_3.TabIndex = 20;
      this.txtBtn_3.UseVisualStyleBackColor = false;
      this.txtBtn_3.Click += new System.EventHandler(this.txtBtn_3_Click);
      // txtBtn_4
      this.txtBtn_4.BackColor = System.Drawing.Color.LimeGreen;
      this.txtBtn_4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.txtBtn_4.ForeColor = System.Drawing.Color.Black;
      this.txtBtn_4.Location = new System.Drawing.Point(77, 51);
      this.txtBtn_4.Name = "txtBtn_4";
      this.txtBtn_4.Size = new System.Drawing.Size(75, 23);
      this.txtBtn_4.TabIndex = 19;
      this.txtBtn_4.UseVisualStyleBackColor = false;
      this.txtBtn_4.Click += new System.EventHandler(this.txtBtn_4_Click);
      // tFontBtn
      this.tFontBtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tFontBtn.ForeColor = System.Drawing.Color.Black;
      this.tFontBtn.Location = new System.Drawing.Point(178, 38);
      this.tFontBtn.Name = "tFontBtn";
      this.tFontBtn.Size = new System.Drawing.Size(70, 20);
      this.tFontBtn.TabIndex = 14;
      this.tFontBtn.Text = "テロップフォント";
      this.tFontBtn.UseVisualStyleBackColor = true;
      this.tFontBtn.Click += new System.EventHandler(this.tFontBtn_Click);
      // bufClr
      this.bufClr.BackColor = System.Drawing.Color.Aquamarine;
      this.bufClr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.bufClr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.bufClr.ForeColor = System.Drawing.Color.Black;
      this.bufClr.Location = new System.Drawing.Point(154, 26);
      this.bufClr.Name = "bufClr";
      this.bufClr.Size = new System.Drawing.Size(17, 48);
      this.bufClr.TabIndex = 21;
      this.bufClr.Text = "ｸﾘｱ";
      this.bufClr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.bufClr.UseVisualStyleBackColor = false;
      this.bufClr.Click += new System.EventHandler(this.bufClr_Click);
      // label3
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label3.ForeColor = System.Drawing.Color.Black;
      this.label3.Location = new System.Drawing.Point(317, 57);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(49, 11);
      this.label3.TabIndex = 16;
      this.label3.Text = "背景濃度";
      // checkBox2
      this.checkBox2.AutoSize = true;
      this.checkBox2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.checkBox2.ForeColor = System.Drawing.Color.Blue;
      this.checkBox2.Location = new System.Drawing.Point(179, 60);
      this.checkBox2.Margin = new System.Windows.Forms.Padding(1);
      this.checkBox2.Name = "checkBox2";
      this.checkBox2.Size = new System.Drawing.Size(69, 15);
      this.checkBox2.TabIndex = 22;
      this.checkBox2.Text = "キャプチャ";
      this.checkBox2.UseVisualStyleBackColor = true;
      this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
      // bc_btn
      this.bc_btn.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.bc_btn.ForeColor = System.Drawing.Color.Navy;
      this.bc_btn.Location = new System.Drawing.Point(247, 38);
      this.bc_btn.Name = "bc_btn";
      this.bc_btn.Size = new System.Drawing.Size(54, 36);
      this.bc_btn.TabIndex = 23;
      this.bc_btn.Text = "背景色";
      this.bc_btn.UseVisualStyleBackColor = true;
      this.bc_btn.Click += new System.EventHandler(this.bc_btn_Click);
      // TelopCtrl
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.bc_btn);
      this.Controls.Add(this.checkBox2);
      this.Controls.Add(this.bufClr);
      this.Controls.Add(this.tFontBtn);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.txtBtn_3);
      this.Controls.Add(this.TelopBack);
      this.Controls.Add(this.txtBtn_4);
      this.Controls.Add(this.txtBtn_2);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.txtBtn_1);
      this.Controls.Add(this.cntSpeed);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.cntTelop);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.stEdButton);
      this.Controls.Add(this.txtData);
      this.ForeColor = System.Drawing.Color.Transparent;
      this.Name = "TelopCtrl";
      this.Size = new System.Drawing.Size(379, 77);
      this.Load += new System.EventHandler(this.TelopCtrl_Load);
      ((System.ComponentModel.ISupportInitialize)(this.cntSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cntTelop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TelopBack)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
