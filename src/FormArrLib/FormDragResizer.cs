/*
 * Resizes a form by left-dragging its right edge, bottom edge or corner within a strip width
 * pixels wide, limited to the edges allowed by direction. It hooks the same three mouse events as
 * FormDragMover, and with the same width the two split the client area without overlap. Pressing
 * records the edge, the press point and the starting size. Moving either resizes from those values
 * or, when no drag is active, only updates the cursor. Releasing clears the drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FormArrLib
{
  /// <summary>
  /// フォームの右端／下端をドラッグして大きさを変える
  /// </summary>
  public class FormDragResizer
  {
    [System.Flags]
    public enum ResizeDirection
    {
      Right = 1,
      Bottom = 2,
      Both = Right | Bottom
    }
    private Form form;
    private ResizeDirection direction;
    private int width;
    // ドラッグ中の辺（ドラッグしていない時は 0）
    private ResizeDirection v_drag;
    private Point v_start;
    private Size v_size;

    public FormDragResizer(Form form, ResizeDirection direction, int width)
    {
      this.form = form;
      this.direction = direction;
      this.width = width;
      form.MouseDown += new MouseEventHandler(form_MouseDown);
      form.MouseMove += new MouseEventHandler(form_MouseMove);
      form.MouseUp += new MouseEventHandler(form_MouseUp);
    }
    // マウス位置にある辺
    private ResizeDirection getEdge(Point pt)
    {
      ResizeDirection edge = 0;
      if (pt.X >= form.ClientSize.Width - width)
      {
        edge |= ResizeDirection.Right;
      }
      if (pt.Y >= form.ClientSize.Height - width)
      {
        edge |= ResizeDirection.Bottom;
      }
      // Masking with direction removes edges that may not be dragged. For example, with direction
      // Right, a press in the corner yields only Right. Away from every edge the result is 0.
      return edge & direction;
    }
    private void form_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // A press away from the edges leaves v_drag at 0, so later moves only update the cursor.
        v_drag = getEdge(e.Location);
        v_start = e.Location;
        v_size = form.Size;
      }
    }
    private void form_MouseMove(object sender, MouseEventArgs e)
    {
      if (v_drag == 0)
      {
        ResizeDirection edge = getEdge(e.Location);
        // The cursor shape matches the edge under the pointer: a diagonal arrow for the corner and
        // a horizontal or vertical arrow for a single edge.
        form.Cursor = (edge == ResizeDirection.Both) ? Cursors.SizeNWSE : (edge == ResizeDirection.Right) ? Cursors.SizeWE : (edge == ResizeDirection.Bottom) ? Cursors.SizeNS : Cursors.Default;
        return;
      }
      // 左上は動かないので、押した位置からのずれがそのまま大きさの増減になる
      int w = ((v_drag & ResizeDirection.Right) != 0) ? v_size.Width + e.X - v_start.X : form.Width;
      int h = ((v_drag & ResizeDirection.Bottom) != 0) ? v_size.Height + e.Y - v_start.Y : form.Height;
      form.Size = new Size(w, h);
    }
    private void form_MouseUp(object sender, MouseEventArgs e)
    {
      v_drag = 0;
    }
  }
}
