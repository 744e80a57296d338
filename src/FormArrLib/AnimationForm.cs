/*
 * Plays a show or hide animation whenever the form's visibility actually changes, taking the
 * style, direction and duration from the Show* or Hide* properties. SetVisibleCore saves the
 * bounds, opacity and AutoSize, then runs a blocking loop on the UI thread that moves progress
 * from 0 to 1 over the given milliseconds. Each step calls setFrame and pumps messages. Showing
 * makes the form visible at frame 0 before the loop, while hiding plays the frames backwards and
 * hides only at the end. The saved bounds, opacity and AutoSize are then restored, so the
 * animation leaves no lasting change in geometry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FormArrLib
{
  /// <summary>
  /// 表示／非表示の際にアニメーション効果を付加するフォーム
  /// </summary>
  public class AnimationForm : Form
  {
    // 方向ごとの横・縦の動き（FormAnimationDirection の値の順）
    private static readonly int[] c_dx = { 0, 0, 1, -1, 0, 0, 1, 1, -1, -1 };
    /// <summary>
    /// Both tables are indexed by the integer value of the direction, so a value outside 0 to 9
    /// throws IndexOutOfRangeException.
    /// </summary>
    private static readonly int[] c_dy = { 0, 0, 0, 0, 1, -1, 1, -1, 1, -1 };

    public FormAnimationStyle ShowAnimationStyle { get; set; }
    public FormAnimationDirection ShowAnimationDirection { get; set; }
    /// <summary>
    /// This is the duration in milliseconds. With zero, the first division gives infinity and
    /// Math.Min caps it at 1, so only the final frame is drawn.
    /// </summary>
    public int ShowAnimationSpeedMSec { get; set; }
    public FormAnimationStyle HideAnimationStyle { get; set; }
    public FormAnimationDirection HideAnimationDirection { get; set; }
    public int HideAnimationSpeedMSec { get; set; }

    // 表示／非表示の切り替え時にアニメーションを再生する
    protected override void SetVisibleCore(bool value)
    {
      FormAnimationStyle style = value ? ShowAnimationStyle : HideAnimationStyle;
      FormAnimationDirection dir = value ? ShowAnimationDirection : HideAnimationDirection;
      int msec = value ? ShowAnimationSpeedMSec : HideAnimationSpeedMSec;
      // 表示状態が変わらない時、アニメーションを利用しない時は即座に表示／非表示
      if (value == Visible || style == FormAnimationStyle.None || dir == FormAnimationDirection.None)
      {
        base.SetVisibleCore(value);
        return;
      }
      // These values are kept so that every frame is computed from the finished layout and the
      // form can be put back exactly afterwards.
      Rectangle rc = Bounds;
      double op = Opacity;
      // 自動サイズのままでは内容より小さくできないので、アニメーション中は止める
      bool b_auto = AutoSize;
      AutoSize = false;
      // 非表示は逆向きの表示を逆再生したものとして扱う
      int dx = value ? c_dx[(int)dir] : -c_dx[(int)dir];
      int dy = value ? c_dy[(int)dir] : -c_dy[(int)dir];
      if (value)
      {
        // Applying frame 0 before the form becomes visible keeps it from flashing at full size for
        // a moment.
        setFrame(0, style, dir, dx, dy, rc, op);
        base.SetVisibleCore(true);
      }
      // Progress comes from elapsed time rather than a frame count, so slow frames skip ahead
      // instead of stretching the duration. For example, with msec 200, about 100 ms in gives p
      // 0.5.
      Stopwatch sw = Stopwatch.StartNew();
      double p = 0;
      while (p < 1)
      {
        Thread.Sleep(10);
        p = Math.Min(1, sw.ElapsedMilliseconds / (double)msec);
        // Hiding passes 1 - p, so the last hide frame is frame 0, the smallest or most transparent
        // state.
        setFrame(value ? p : 1 - p, style, dir, dx, dy, rc, op);
        // Mono は処理待ちのメッセージがある時だけ X へ送るので、再描画を求めてから処理させる
        Invalidate();
        Application.DoEvents();
      }
      if (!value)
      {
        // The form is hidden only after the loop has drawn the end state. The restore below
        // therefore happens while it is invisible.
        base.SetVisibleCore(false);
      }
      // 終了後は元の位置、大きさ、透明度に戻す
      Bounds = rc;
      Opacity = op;
      AutoSize = b_auto;
    }
    // 進み具合 p（0～1）の時のフォームの位置、大きさ、透明度
    private void setFrame(double p, FormAnimationStyle style, FormAnimationDirection dir, int dx, int dy, Rectangle rc, double op)
    {
      // Blend changes only the opacity, scaled from the saved value. For example, op 0.8 at p 0.5
      // gives 0.4.
      if (style == FormAnimationStyle.Blend)
      {
        Opacity = op * p;
        return;
      }
      // The size never drops below one pixel, even at p 0.
      int w = Math.Max(1, (int)(rc.Width * p));
      int h = Math.Max(1, (int)(rc.Height * p));
      if (dir == FormAnimationDirection.Center)
      {
        // Center grows the form around its middle. For example, a 300x80 form at (50,200) at p 0.5
        // becomes 150x40 at (125,220).
        Bounds = new Rectangle(rc.X + (rc.Width - w) / 2, rc.Y + (rc.Height - h) / 2, w, h);
      }
      else if (style == FormAnimationStyle.Slide)
      {
        // Slide keeps the full size and moves only the location, offset by (1 - p) of a whole
        // width or height against dx and dy, so it reaches rc at p 1.
        Location = new Point(rc.X - (int)(dx * (1 - p) * rc.Width), rc.Y - (int)(dy * (1 - p) * rc.Height));
      }
      else
      {
        // ロール：動く側の辺だけが進み、反対側の辺は留まる
        w = (dx != 0) ? w : rc.Width;
        h = (dy != 0) ? h : rc.Height;
        // With a negative dy the bottom edge stays fixed. For example, Y 200, height 80 and p 0.25
        // give height 20 at Y 260. An axis with zero movement keeps its full length.
        Bounds = new Rectangle((dx < 0) ? rc.Right - w : rc.X, (dy < 0) ? rc.Bottom - h : rc.Y, w, h);
      }
    }
  }
}
