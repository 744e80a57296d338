/*
 * Draws the caption in a window whose background colour doubles as its transparency key, so only
 * the label's text shows over the frame. settingForm pins the window to the frame, and startTelop
 * hands the text, count and speed to the label. The label's end event is passed on through
 * edTopTForm.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FormArrLib
{
  public partial class TelopTopForm : AnimationForm
  {
    public endTelopTopForm edTopTForm;
    Color base_bColor;
    Color b_color;
    public TelopTopForm()
    {
      InitializeComponent();
      base_bColor = this.BackColor;
      b_color = base_bColor;
      this.TransparencyKey = this.BackColor;
      this.AllowTransparency = true;
      telopLabel1.edTelop += new endTelop(stpTopTelop);
    }
    private void TelopTopForm_Load(object sender, EventArgs e)
    {
    }
    public void settingForm(int x, int y, int w, int h)
    {
      // Offset one pixel from the frame; equal minimum and maximum sizes fix the window at w by h.
      this.Location = new System.Drawing.Point(x + 1, y + 1);
      this.MinimumSize = new System.Drawing.Size(w, h);
      this.MaximumSize = new System.Drawing.Size(w, h);
      telopLabel1.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
    }
    public void setTelopFont(System.Drawing.Font font, System.Drawing.Color color)
    {
      telopLabel1.Font = font;
      telopLabel1.ForeColor = color;
    }
    public void setBackColor(Color cl)
    {
      // Only stored here; the colour is applied at the next startTelop in capture mode.
      b_color = cl;
    }
    public void startTelop(string str, int cnt, int speed, bool b_waku)
    {
      if (b_waku)
      {
        this.BackColor = b_color;
      }
      else
      {
        this.BackColor = base_bColor;
      }
      // The key follows whichever colour was chosen.
      this.TransparencyKey = this.BackColor;
      ShowInTaskbar = b_waku;
      telopLabel1.setBaseLocation(this.Width, this.Height);
      telopLabel1.setTelop(str, cnt, speed, true);
    }
    public void stopTelop()
    {
      telopLabel1.setBaseLocation(this.Width, this.Height);
      // Empty text resets the label before the window hides.
      telopLabel1.setTelop("", 0, 0, true);
      this.Hide();
    }
    private void stpTopTelop()
    {
      if (this.edTopTForm != null)
      {
        edTopTForm();
      }
    }
  }
}
