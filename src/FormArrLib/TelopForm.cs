/*
 * Shows the caption as two windows. This borderless frame is what the user positions, sizes and
 * colours. An owned TelopTopForm is laid over it and draws the caption. Resizing and starting copy
 * this frame's location and size to the top form, and the top form's end event is passed on
 * through edTForm.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

namespace FormArrLib
{
  public partial class TelopForm : AnimationForm
  {
    private TelopTopForm topForm;
    private FormDragResizer formResizer;
    private FormDragMover formMover;
    private bool b_dispOpen;
    private double d_op;
    public endTelopForm edTForm;
    public TelopForm()
    {
      InitializeComponent();
      topForm = new TelopTopForm();
      // Relays the top form's end event through edTForm, which TelopCtrl subscribes to.
      topForm.edTopTForm += new endTelopTopForm(stpTelop);
      this.AddOwnedForm(topForm);
    }

    private void TelopForm_Load(object sender, EventArgs e)
    {
      formResizer = new FormDragResizer(this, FormDragResizer.ResizeDirection.Both, 8);
      formMover = new FormDragMover(this, 8);
    }
    // テロップフォームを設定用に開く
    public void settingOpenForm()
    {
      topForm.Hide();
      FormBorderStyle = FormBorderStyle.None;
      Show();
      b_dispOpen = false;
    }
    // テロップ背景色
    public void setBackColor(Color cl)
    {
      this.BackColor = cl;
      topForm.setBackColor(cl);
    }
    // フォームの透明度
    public void setOpacity(double op)
    {
      this.Opacity = op;
      // Kept so stopTelop can restore this value after startTelop sets the opacity to 0.
      d_op = op;
    }
    // 親、子ウインドウのサイズを決定
    public void setTelopSize(int w = 0, int h = 0)
    {
      // A zero or negative argument keeps the current dimension; the top form is then matched to
      // the new size.
      Size = new Size((w > 0) ? w : this.Size.Width, (h > 0) ? h : this.Size.Height);
      topForm.settingForm(Location.X, Location.Y, Size.Width, Size.Height);
    }
    // テロップの大きさを決定
    public void setTelopFont(Font font, Color color)
    {
      topForm.setTelopFont(font, color);
    }
    // テロップ関係の準備
    public void startTelop(string str, int cnt, int speed, bool b_waku)
    {
      if (b_waku)
      {
        // In capture mode the frame becomes fully transparent, leaving only the top form visible.
        Opacity = 0;
      }
      FormBorderStyle = FormBorderStyle.None;
      Show();
      b_dispOpen = true;
      topForm.TopMost = true;
      topForm.Show();
      // Must come before topForm.startTelop, which sets the label's base position from the top
      // form's width and height.
      topForm.settingForm(Location.X, Location.Y, Size.Width, Size.Height);
      topForm.startTelop(str, cnt, speed, b_waku);
    }
    // テロップ関係の終了
    public void stopTelop()
    {
      b_dispOpen = false;
      topForm.stopTelop();
      Opacity = d_op;
      this.Hide();
    }
    // テロップウインドウ位置の取得
    public void getTelopLocation(ref int[] xy)
    {
      xy[0] = Location.X;
      xy[1] = Location.Y;
    }
    private void TelopForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }
    public int getFontSize(Font font)
    {
      // scLabel is AutoSize, so its height follows the font; the label keeps this font afterwards.
      scLabel.Font = font;
      return scLabel.Size.Height;
    }
    private void stpTelop()
    {
      if (this.edTForm != null)
      {
        edTForm();
      }
    }

    private void 画像の貼り付けToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // When the clipboard holds no image this is null and the background is left unchanged.
      Image img = Clipboard.GetImage();
      if (img != null)
      {
        //大きさはそのままに貼り付ける
        this.BackgroundImage = img;
      }
    }

    private void TelopForm_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // Double-clicking switches between no border and a sizable frame.
      if (this.FormBorderStyle == FormBorderStyle.None)
      {
        this.FormBorderStyle = FormBorderStyle.Sizable;
      }
      else
      {
        this.FormBorderStyle = FormBorderStyle.None;
      }
    }
  }
}
