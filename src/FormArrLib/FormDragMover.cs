/*
 * Lets a form be moved by left-dragging anywhere in its client area except a strip width pixels
 * wide along the right and bottom edges, which is left free for resizing. The constructor hooks
 * the form's mouse events: pressing decides whether a drag starts and records the press point,
 * moving shifts the form, and releasing ends the drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FormArrLib
{
  /// <summary>
  /// フォームの端（大きさ変更用）以外をドラッグしてフォームを動かす
  /// </summary>
  public class FormDragMover
  {
    private Form form;
    /// <summary>
    /// This is the width in pixels of the edge strip excluded from dragging.
    /// </summary>
    private int width;
    private bool b_drag;
    private Point v_start;

    public FormDragMover(Form form, int width)
    {
      this.form = form;
      this.width = width;
      form.MouseDown += new MouseEventHandler(form_MouseDown);
      form.MouseMove += new MouseEventHandler(form_MouseMove);
      form.MouseUp += new MouseEventHandler(form_MouseUp);
    }
    private void form_MouseDown(object sender, MouseEventArgs e)
    {
      // 右端、下端から width ピクセルの範囲は FormDragResizer に任せる
      b_drag = e.Button == MouseButtons.Left && e.X < form.ClientSize.Width - width && e.Y < form.ClientSize.Height - width;
      v_start = e.Location;
    }
    private void form_MouseMove(object sender, MouseEventArgs e)
    {
      if (b_drag)
      {
        // 押した位置がマウスの下に留まるように動かす
        form.Location = new Point(form.Left + e.X - v_start.X, form.Top + e.Y - v_start.Y);
      }
    }
    private void form_MouseUp(object sender, MouseEventArgs e)
    {
      b_drag = false;
    }
  }
}
