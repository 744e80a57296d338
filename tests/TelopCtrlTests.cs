/*
 * Hosts a TelopCtrl on a shown form and drives it by control name, the way a user would, pumping
 * messages wherever timing matters. The constructor reads the private overlay field "tf" by
 * reflection so the tests can inspect the overlay's visibility, opacity and bounds. Mouse input is
 * simulated by invoking the protected Control.OnMouse* methods on the overlay, so drags need no
 * real pointer. Starting a caption means typing into txtData and clicking stEdButton; the four
 * txtBtn_ buttons show the history.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FormArrLib.Tests
{
    // プログラムと同じく、フォームに載せて表示した TelopCtrl をボタン等から操作する
    public class TelopCtrlTests : IDisposable
    {
        private readonly Form host = new Form();
        private readonly TelopCtrl ctrl = new TelopCtrl();
        private readonly TelopForm tf;

        public TelopCtrlTests()
        {
            host.Controls.Add(ctrl);
            host.Show();
            Application.DoEvents();
            // If the field name stops matching, GetField returns null and this line throws
            // NullReferenceException.
            tf = (TelopForm)typeof(TelopCtrl).GetField("tf", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
        }

        public void Dispose()
        {
            tf.Dispose();
            host.Dispose();
        }

        private T find<T>(string name) where T : Control
        {
            // Find with true searches all nested children. A missing name throws
            // IndexOutOfRangeException.
            return (T)ctrl.Controls.Find(name, true)[0];
        }

        private void click(string name)
        {
            find<Button>(name).PerformClick();
        }

        private void start(string text)
        {
            find<TextBox>("txtData").Text = text;
            click("stEdButton");
        }

        private string[] history()
        {
            return Enumerable.Range(1, 4).Select(i => find<Button>("txtBtn_" + i).Text).ToArray();
        }

        /// <summary>
        /// Returns the final check, so it is true only if the condition held within msec. With a
        /// condition that is always false, it simply pumps messages for msec.
        /// </summary>
        private static bool pumpUntil(Func<bool> done, int msec)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < msec)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        private void mouse(string name, int x, int y)
        {
            // This raises the overlay's mouse event as a left-button press, move or release at
            // client point (x,y).
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tf, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private void drag(int x, int y, int dx, int dy)
        {
            mouse("OnMouseDown", x, y);
            // A single move step means the whole offset arrives in one event.
            mouse("OnMouseMove", x + dx, y + dy);
            mouse("OnMouseUp", x + dx, y + dy);
        }

        [Fact]
        public void StartShowsOverlayAndPushesTextOnce()
        {
            // Whitespace-only text does not start a caption. The text " abc " is stored trimmed as
            // "abc", and the input box is cleared.
            start(" \t");
            Assert.False(tf.Visible);
            Assert.Equal("開始", find<Button>("stEdButton").Text);
            Assert.Equal(new[] { "", "", "", "" }, history());

            start(" abc ");
            Assert.True(tf.Visible);
            Assert.Equal("終了", find<Button>("stEdButton").Text);
            Assert.Equal(new[] { "abc", "", "", "" }, history());
            Assert.Equal("", find<TextBox>("txtData").Text);
            Assert.False(find<CheckBox>("checkBox1").Enabled || find<CheckBox>("checkBox2").Enabled);
        }

        [Fact]
        public void StopHidesOverlayAndResetsControls()
        {
            start("abc");
            click("stEdButton");
            Assert.False(tf.Visible);
            Assert.Equal("開始", find<Button>("stEdButton").Text);
            Assert.True(find<CheckBox>("checkBox1").Enabled && find<CheckBox>("checkBox2").Enabled);
        }

        [Fact]
        public void HistoryKeepsFourDistinctTextsAndFillsInput()
        {
            // A repeated text is not pushed again. After 1, 2, 3 the history is [3,2,1]; the
            // second 2 leaves it unchanged, then 4 and 5 give [5,4,3,2].
            foreach (string s in new[] { "1", "2", "3", "2", "4", "5" })
            {
                start(s);
                click("stEdButton");
            }
            Assert.Equal(new[] { "5", "4", "3", "2" }, history());

            click("txtBtn_3");
            Assert.Equal("3", find<TextBox>("txtData").Text);
            click("bufClr");
            Assert.Equal(new[] { "", "", "", "" }, history());
            // After clearing, clicking an empty history button leaves the input as it was.
            click("txtBtn_1");
            Assert.Equal("3", find<TextBox>("txtData").Text);
        }

        [Fact]
        public void CaptionEndsByItselfAfterCount()
        {
            // A count of 1 at maximum speed lets the caption finish by itself quickly, and the
            // test waits up to 15 seconds.
            find<NumericUpDown>("cntTelop").Value = 1;
            find<NumericUpDown>("cntSpeed").Value = find<NumericUpDown>("cntSpeed").Maximum;
            start("a");
            Assert.True(pumpUntil(() => find<Button>("stEdButton").Text == "開始", 15000));
            Assert.False(tf.Visible);
            Assert.True(find<CheckBox>("checkBox1").Enabled && find<CheckBox>("checkBox2").Enabled);
        }

        [Fact]
        public void TelopLabelClampsSpeedAndLoopsWithCountZero()
        {
            TelopLabel once = new TelopLabel { Width = 20 };
            TelopLabel loop = new TelopLabel { Width = 20 };
            // For a label 20 pixels wide, 500 is expected to be reduced to 20, and a negative
            // value is expected to throw.
            loop.Speed = 500;
            Assert.Equal(20f, loop.Speed);
            Assert.Throws<ArgumentOutOfRangeException>(() => loop.Speed = -1);

            bool ended = false;
            bool loopEnded = false;
            once.edTelop += () => ended = true;
            loop.edTelop += () => loopEnded = true;
            once.setTelop("x", 1, 999);
            loop.setTelop("x", 0, 999);
            Assert.True(pumpUntil(() => ended, 5000));
            // This pumps for 300 ms more, to show that the count-0 label keeps looping without
            // raising edTelop.
            pumpUntil(() => false, 300);
            Assert.Equal("", once.Text);
            Assert.False(loopEnded);
            Assert.Equal("x", loop.Text);
            Assert.True(loop.Speed > 0);
        }

        [Fact]
        public void SettingModeShowsOverlayAndEnablesStyleControls()
        {
            find<CheckBox>("checkBox1").Checked = true;
            Assert.True(tf.Visible);
            Assert.False(find<Button>("stEdButton").Enabled);
            Assert.True(find<Button>("tFontBtn").Enabled && find<TrackBar>("TelopBack").Enabled && find<Button>("bc_btn").Enabled);

            find<CheckBox>("checkBox1").Checked = false;
            Assert.False(tf.Visible);
            Assert.True(find<Button>("stEdButton").Enabled);
            Assert.False(find<Button>("tFontBtn").Enabled || find<TrackBar>("TelopBack").Enabled || find<Button>("bc_btn").Enabled);
        }

        [Fact]
        public void DensitySliderSetsOverlayOpacity()
        {
            TrackBar back = find<TrackBar>("TelopBack");
            back.Value = 8;
            // Setting Value alone does not raise Scroll, so OnScroll is invoked directly. Slider 8
            // is expected to give opacity 0.8, which is 0.1 per step.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(back, new object[] { EventArgs.Empty });
            Assert.Equal(0.8, tf.Opacity, 2);
        }

        [Fact]
        public void CaptureModeShowsBackColourOnTopWindow()
        {
            tf.setBackColor(Color.Blue);
            find<CheckBox>("checkBox2").Checked = true;
            start("abc");
            // In capture mode the overlay itself becomes fully transparent, and its first owned
            // window shows the back colour and appears in the taskbar. Stopping restores the
            // slider-based opacity.
            Form top = tf.OwnedForms[0];
            Assert.Equal(0, tf.Opacity);
            Assert.Equal(Color.Blue, top.BackColor);
            Assert.True(top.ShowInTaskbar);

            click("stEdButton");
            Assert.Equal(0.1 * find<TrackBar>("TelopBack").Value, tf.Opacity, 2);
        }

        [Fact]
        public void OverlayRollsDownOnStartAndUpOnStop()
        {
            ctrl.setTelopLocation(new[] { 50, 200 });
            ctrl.setTelopSize(new[] { 300, 80 });
            Rectangle own = tf.Bounds;
            List<int> heights = new List<int>();
            // Every size change during the animation is recorded, so intermediate heights show
            // that a roll took place.
            tf.Resize += (s, e) => heights.Add(tf.Height);

            start("abc");
            Assert.True(tf.Visible);
            // The bounds match exactly after showing, because the animation restores its saved
            // rectangle.
            Assert.Equal(own, tf.Bounds);
            Assert.Contains(heights, h => h < own.Height / 2);
            Assert.Contains(heights, h => h > own.Height / 2 && h < own.Height);

            heights.Clear();
            click("stEdButton");
            Assert.False(tf.Visible);
            Assert.Equal(own.Size, tf.Size);
            Assert.Contains(heights, h => h < own.Height / 2);

            // アニメーションなしでは即座に表示される
            tf.ShowAnimationStyle = FormAnimationStyle.None;
            heights.Clear();
            start("abc");
            Assert.True(tf.Visible);
            // No resize is recorded, because the None style goes straight to the base visibility
            // change.
            Assert.Empty(heights);
        }

        [Fact]
        public void DragMovesAndResizesOverlayInSettingMode()
        {
            ctrl.setTelopLocation(new[] { 100, 200 });
            ctrl.setTelopSize(new[] { 300, 60 });
            find<CheckBox>("checkBox1").Checked = true;
            int[] xy = new int[2];
            int[] wh = new int[2];

            // Pressing at (20,20) lies outside the edge strip, so the overlay moves from (100,200)
            // to (130,215).
            drag(20, 20, 30, 15);
            ctrl.getTelopLocation(ref xy);
            Assert.Equal(new[] { 130, 215 }, xy);

            // Pressing 2 pixels inside the bottom-right corner resizes by (40,10) to 340x70, while
            // the location stays unchanged.
            drag(tf.ClientSize.Width - 2, tf.ClientSize.Height - 2, 40, 10);
            ctrl.getTelopLocation(ref xy);
            ctrl.getTelopSize(ref wh);
            Assert.Equal(new[] { 130, 215 }, xy);
            Assert.Equal(new[] { 340, 70 }, wh);
        }
    }
}
