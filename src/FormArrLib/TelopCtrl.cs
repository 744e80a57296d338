/*
 * Provides the control panel for a scrolling caption window. At load it creates one TelopForm,
 * then drives it with start, stop, font, colour, opacity and size calls. Starting passes the text,
 * repeat count and speed to the window and records the text in a four-button history; each history
 * button copies its entry back into the text box. Check boxes are locked while a caption runs,
 * until stopTelop runs from the button or from the window's end event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

namespace FormArrLib
{
  public partial class TelopCtrl : UserControl
  {
    /// <summary>
    /// Created in TelopCtrl_Load, and every handler and public method uses it, so none of them may
    /// run before Load.
    /// </summary>
    TelopForm tf;

    public TelopCtrl()
    {
      InitializeComponent();
    }
    // ロード時
    private void TelopCtrl_Load(object sender, EventArgs e)
    {
      tf = new TelopForm();
      tf.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      tf.ShowAnimationStyle = FormAnimationStyle.Roll;
      tf.ShowAnimationDirection = FormAnimationDirection.TopToBottom;
      tf.ShowAnimationSpeedMSec = 500;
      tf.HideAnimationStyle = FormAnimationStyle.Roll;
      tf.HideAnimationDirection = FormAnimationDirection.BottomToTop;
      tf.HideAnimationSpeedMSec = 500;
      tf.ShowInTaskbar = false;
      // A TrackBar's default range is 0 to 10, so the designer value 5 gives an opacity of 0.5.
      tf.setOpacity(0.1 * TelopBack.Value);
      // When the window raises its end event, stopTelop runs and returns the buttons and check
      // boxes to idle.
      tf.edTForm += new endTelopForm(stopTelop);
      fontDialog1.Color = Color.White;
      // The designer starts checkBox1 checked, so clearing it here fires checkBox1_CheckedChanged.
      // That hides tf and disables the setting controls, so tf must already exist at this point.
      checkBox1.Checked = false;
      checkBox2.Checked = false;
    }
    // テロップ開始／終了ボタン
    private void stEdButton_Click(object sender, EventArgs e)
    {
      // Start is disabled while settings mode is on, so a visible window here means a caption is
      // running.
      if (tf.Visible)
      {
        stopTelop();
      }
      else
      {
        startTelop();
      }
    }
    // テロップ開始設定
    private void startTelop()
    {
      if (txtData.Text.Trim() == "")
      {
        return;
      }
      checkBox1.Enabled = false;
      checkBox2.Enabled = false;
      tf.TopMost = true;
      // Both counters hold whole numbers (speed has a minimum of 20 and a step of 10), so their
      // decimal text parses as an int.
      tf.startTelop(txtData.Text, Int32.Parse(cntTelop.Value.ToString()), Int32.Parse(cntSpeed.Value.ToString()), checkBox2.Checked);
      stEdButton.Text = "終了";

      // Text already on a history button is not added again. New text goes to the front and the
      // oldest entry drops off: history A, B, C, D plus new text E gives E, A, B, C.
      if (txtData.Text.Trim() != txtBtn_1.Text.Trim() &&
          txtData.Text.Trim() != txtBtn_2.Text.Trim() &&
          txtData.Text.Trim() != txtBtn_3.Text.Trim() &&
          txtData.Text.Trim() != txtBtn_4.Text.Trim())
      {
        txtBtn_4.Text = txtBtn_3.Text.Trim();
        txtBtn_3.Text = txtBtn_2.Text.Trim();
        txtBtn_2.Text = txtBtn_1.Text.Trim();
        txtBtn_1.Text = txtData.Text.Trim();
      }
      txtData.Text = "";
    }
    // テロップ終了設定
    private void stopTelop()
    {
      checkBox1.Enabled = true;
      checkBox2.Enabled = true;
      tf.stopTelop();
      stEdButton.Text = "開始";
    }
    // テロップ設定ボタン
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      // Shows the window so it can be moved and sized, and blocks starting a caption while
      // checked.
      if (checkBox1.Checked)
      {
        stEdButton.Enabled = false;
        tf.TopMost = true;
        tf.settingOpenForm();
        tFontBtn.Enabled = true;
        TelopBack.Enabled = true;
        label3.Enabled = true;
        bc_btn.Enabled = true;
      }
      else
      {
        stEdButton.Enabled = true;
        tf.Hide();
        tFontBtn.Enabled = false;
        TelopBack.Enabled = false;
        label3.Enabled = false;
        bc_btn.Enabled = false;
      }
    }
    // テロップフォントボタン
    private void tFontBtn_Click(object sender, EventArgs e)
    {
      if (fontDialog1.ShowDialog() == DialogResult.OK)
      {
        // The height comes from an AutoSize label set to the chosen font; a width of 0 keeps the
        // window's current width.
        int fh = tf.getFontSize(fontDialog1.Font);
        tf.setTelopSize(0, fh);
        tf.setTelopFont(fontDialog1.Font, fontDialog1.Color);
      }
    }
    // 背景透明度
    private void TelopBack_Scroll(object sender, EventArgs e)
    {
      tf.setOpacity(0.1 * TelopBack.Value);
    }
    // 現在のテロップウインドウの位置取得
    public void getTelopLocation(ref Int32[] xy)
    {
      xy[0] = tf.Location.X;
      xy[1] = tf.Location.Y;
    }
    // テロップウインドウ位置設定
    public void setTelopLocation(Int32[] xy)
    {
      tf.Location = new Point(xy[0], xy[1]);
    }
    // 現在のテロップウインドウのサイズ取得
    public void getTelopSize(ref int[] wh)
    {
      wh[0] = tf.Size.Width;
      wh[1] = tf.Size.Height;
    }
    // テロップウインドウサイズ設定
    public void setTelopSize(int[] wh)
    {
      // Each dimension takes the larger of the requested and current values, so this only grows
      // the window: 200x40 with a request of 150x60 gives 200x60.
      tf.setTelopSize(wh[0] > tf.Size.Width ? wh[0] : tf.Size.Width, wh[1] > tf.Size.Height ? wh[1] : tf.Size.Height);
    }
    // テロップ文字取得
    public void getTelopStr(ref string[] str)
    {
      str[0] = txtBtn_1.Text.Trim();
      str[1] = txtBtn_2.Text.Trim();
      str[2] = txtBtn_3.Text.Trim();
      str[3] = txtBtn_4.Text.Trim();
    }
    // テロップ文字設定
    public void setTelopStr(string[] str)
    {
      txtBtn_1.Text = str[0];
      txtBtn_2.Text = str[1];
      txtBtn_3.Text = str[2];
      txtBtn_4.Text = str[3];
    }
    // テロップ文字セット
    private void txtBtn_1_Click(object sender, EventArgs e)
    {
      if (txtBtn_1.Text.Trim() != "")
      {
        txtData.Text = txtBtn_1.Text.Trim();
      }
    }
    // テロップ文字セット
    private void txtBtn_2_Click(object sender, EventArgs e)
    {
      if (txtBtn_2.Text.Trim() != "")
      {
        txtData.Text = txtBtn_2.Text.Trim();
      }
    }
    // テロップ文字セット
    private void txtBtn_3_Click(object sender, EventArgs e)
    {
      if (txtBtn_3.Text.Trim() != "")
      {
        txtData.Text = txtBtn_3.Text.Trim();
      }
    }
    // テロップ文字セット
    private void txtBtn_4_Click(object sender, EventArgs e)
    {
      if (txtBtn_4.Text.Trim() != "")
      {
        txtData.Text = txtBtn_4.Text.Trim();
      }
    }
    // テロップ文字クリア
    private void bufClr_Click(object sender, EventArgs e)
    {
      txtBtn_1.Text = txtBtn_2.Text = txtBtn_3.Text = txtBtn_4.Text = "";
    }
    // キャプチャウインドウ表示有無
    private void checkBox2_CheckedChanged(object sender, EventArgs e)
    {
    }
    // テロップ背景色
    private void bc_btn_Click(object sender, EventArgs e)
    {
      ColorDialog cd = new ColorDialog();
      if (cd.ShowDialog() == DialogResult.OK)
      {
        tf.setBackColor(cd.Color);
      }
    }
  }
}
