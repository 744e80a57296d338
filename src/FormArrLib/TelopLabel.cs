/*
 * Scrolls the label's text sideways. A 50 ms timer moves a private offset forward, and OnPaint
 * shifts the drawing by that offset before the base Label paints. When the offset passes the
 * control width, it wraps back to its start. If a loop limit is set, the loops are counted; at the
 * limit the text is cleared, the timer stopped and edTelop invoked. setTelop is the usual entry
 * point: it sets the text, the limit and the speed, and a nonzero speed starts the timer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace FormArrLib
{
    /// <summary>
    /// Loopオプションが有効な Labelコントロール
    /// </summary>
    public sealed class TelopLabel : Label {
        private IContainer components;
        private Timer timer;
        public TelopLabel() {
            this.UseCompatibleTextRendering = true;
            this.components = new Container();
            this.timer = new Timer(this.components);
            this.timer.Interval = 50;
            this.timer.Tick += delegate(object sender, EventArgs e) {
                // Offset 0 draws the text in its normal place, and a larger offset moves it left.
                // Past the width it restarts at -(h_baseLocation+100), which is 230 px right of
                // normal with the default 130.
                if (this.location > base.Width) {
                    this.location = -(this.h_baseLocation+100.0f);
                    // An endCnt of 0 or less loops forever; with endCnt 3, the third wrap ends the
                    // telop.
                    if (this.endCnt > 0) {
                        this.loopCnt += 1;
                        if (this.endCnt <= this.loopCnt) {
                            this.Text = "";
                            this.endCnt = 0;
                            this.Speed = 0f;
                            this.ResetPosition();
                            this.timer.Stop();
                            //テロップ終了通知
                            if (this.edTelop != null)
                            {
                                edTelop();                               
                            }
                        }
                    }
                }
                else {
                    // Uses the raw field, not the width-clamped Speed getter; at the default 20
                    // this is 2 px per tick.
                    this.location += this.speed / 10f;
                }
                base.Invalidate();
            };
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            base.AutoSize = false;
            this.timer.Stop();
            this.endCnt = 0;
            this.loopCnt = 0;
        }
        [Description("流れるスピードを指定します。"), Category("Action"), DefaultValue(20f)]
        public float Speed {
            get {
                // Returns the stored speed limited to the range 0..Width, so a narrow control
                // reports less than was set.
                return Math.Max(0f, Math.Min(base.Width, this.speed));
            }
            set {
                if (value < 0f) {
                    throw new ArgumentOutOfRangeException("Speed", value, "0以上の値を指定してください。");
                }
                // Values above 999 are stored as 999. Zero stops the timer, and in the designer
                // also resets the position; any positive value starts the timer.
                this.speed = Math.Min(999f, value);
                if (value == 0f) {
                    this.timer.Stop();
                    if (base.DesignMode) {
                        this.ResetPosition();
                    }
                }
                else {
                    this.timer.Start();
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e) {
            // Shifts everything the base Label draws left by the offset; a negative offset shifts
            // it right.
            e.Graphics.TranslateTransform(-this.location, 0f);
            base.OnPaint(e);
        }
        public void ResetPosition() {
            this.location = -(this.h_baseLocation + 100.0f);
            base.Invalidate();
        }
        public void ResetZeroPosition()
        {
            this.location = 0;
            base.Invalidate();
        }
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (this.components != null)) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        public void setBaseLocation(float x,float y)
        {
            this.h_baseLocation = x;
            this.v_baseLocation = y;
        }

        /// <summary>
        /// loopCnt is reset so an earlier run's count does not cut the new one short; b_right false
        /// starts the text at its normal place rather than to its right.
        /// </summary>
        public void setTelop(string str,int cnt ,int sp = 20,bool b_right = true)
        {
            this.Text = str;
            this.endCnt = cnt;
            this.Speed = sp;
            if (b_right == true)
            {
                this.ResetPosition();
            }
            else
            {
                this.ResetZeroPosition();
            }
            this.loopCnt = 0;
        }

        private float location;
        private float v_baseLocation;
        private float h_baseLocation = 130f;
        private int endCnt;
        private int loopCnt;
        public endTelop edTelop;

        private float speed;
    }
}
