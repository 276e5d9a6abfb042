/*
 * A horizontal 0–100 slider whose draggable Panel_Flag marker and painted fill bar are kept in
 * step through _mouseX, the fill width in pixels. Left clicks and drags on the control surface, or
 * drags of the marker itself, move both. Releasing the left button turns the position into value
 * and raises ValueChange, while SetValue moves them without raising it. OnPaint draws three
 * bitmaps that the Load handler builds at the control's width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALVIBEX.Properties;

namespace RALVIBEX.View_Control
{
    public partial class ValumeControl : UserControl
    {
        #region 成员变量

        /// <summary>
        /// Pixels kept back at the right end, so the usable track is Width - Space wide, e.g. 181
        /// for the default width of 187.
        /// </summary>
        private const int Space = 6;

        private int _mouseX;

        private int value;

        private int MouseMove_Value;

        private bool IsDragging = false;

        private Bitmap Bg;

        private Bitmap Bar;

        private Bitmap BgFram;

        #endregion

        #region 事件

        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawn in layers: background first, then the fill, then the frame on top.
            e.Graphics.DrawImage(Bg, new Point(0, 14));
            // The fill is stretched to _mouseX + Space pixels wide, so it reaches the marker.
            e.Graphics.DrawImage(Bar, 0, 14, _mouseX+Space, 14);
            e.Graphics.DrawImage(BgFram, new Point(0, 14));
        }

        /// <summary>
        /// 设置Value的值
        /// </summary>
        /// <param name="values"></param>
        public void SetValue(int values)
        {
            value = values;

            // Maps value to pixels, rounding to nearest: with a 181-pixel track, 50 gives 50 /
            // (100 / 181) + 0.5 = 91.0, so 91.
            _mouseX = (int)((value / (100.0 / (this.Width - Space))) + 0.5);

            Panel_Flag.Location = new Point(_mouseX, Panel_Flag.Location.Y);

            // Only repaints; ValueChange is not raised for programmatic changes.
            this.Invalidate(false);
        }



        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseX = e.X;

                // The marker is clamped to 0..Width - Space, though _mouseX keeps the raw pointer
                // X.
                if (e.X < 0)
                {
                    Panel_Flag.Location = new Point(0, Panel_Flag.Location.Y);
                }
                else if (e.X > (this.Width - Space))
                {
                    Panel_Flag.Location = new Point(this.Width - Space, Panel_Flag.Location.Y);
                }
                else
                {
                    // Puts the marker's left edge 5 pixels left of the pointer.
                    Panel_Flag.Location = new Point(e.Location.X - 5, Panel_Flag.Location.Y);
                }
                this.Invalidate(false);

                // value follows the drag continuously, but listeners only hear of it on mouse-up.
                if (e.X <= 0)
                {
                    value = 0;
                }
                else if (e.X >= (this.Width - Space))
                {
                    value = 100;
                }
                else
                {
                    // Truncates, unlike SetValue: x = 90 on a 181-pixel track gives 49.72, so 49.
                    value = (int)(e.X * (100.0 / (this.Width - Space)));
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {


                if (e.X <= (this.Width - Space))
                {
                    Panel_Flag.Location = new Point(e.X, Panel_Flag.Location.Y);
                }
                else
                {
                    Panel_Flag.Location = new Point(this.Width - Space, Panel_Flag.Location.Y);
                }
                _mouseX = e.X;
                // A click beyond either end skips the repaint.
                if (e.X < 0)
                {
                    return;
                }
                else if (e.X > (this.Width - Space))
                {
                    return;
                }
                this.Invalidate(false);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.X <= 0)
                {
                    value = 0;
                }
                else if (e.X >= (this.Width - Space))
                {
                    value = 100;
                }
                else
                {
                    value = (int)(e.X * (100.0 / (this.Width - Space)));
                }

                // Raised on every left release, even when value has not changed.
                this.OnValueChage(new ValueEventArgs(value));

                this.Invalidate(false);

                // Forces the paint to happen now rather than when the queue allows.
                this.Refresh();
            }
        }

        /// <summary>
        /// Value值改变事件
        /// </summary>
        public event EventHandler<ValueEventArgs> ValueChange;

        protected virtual void OnValueChage(ValueEventArgs e)
        {
            if (ValueChange != null)
            {
                this.ValueChange(this, e);
            }
        }
        #endregion

        public ValumeControl()
        {
            InitializeComponent();

            // DoubleBuffered is protected on Control, so the child panel gets it through
            // reflection.
            SetDoubleBuffered(Panel_Flag);
        }

        private void Panel_Flag_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            IsDragging = true;
            MouseMove_Value = 0;
            // Starts the drag from the marker's current position in control coordinates.
            _mouseX = Panel_Flag.Location.X;
        }

        private void Panel_Flag_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragging)
            {
                // Panel events give X relative to the panel, so adding _mouseX converts it: marker
                // at 50, pointer at 4 gives 50 + 4 - 6 = 48.
                MouseMove_Value = _mouseX + e.X - Space;

                if (MouseMove_Value < 0)
                {
                    MouseMove_Value = 0;
                }
                if (MouseMove_Value > this.Width - Space)
                {
                    MouseMove_Value = this.Width - Space;
                }

                Panel_Flag.Location = new Point(MouseMove_Value, Panel_Flag.Location.Y);
                // Storing the new position lets the next move build on it.
                _mouseX = MouseMove_Value;
                this.Invalidate(false);
            }
        }

        private void Panel_Flag_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            IsDragging = false;

            // The value comes from where the marker ended up, not from the pointer.
            int mouse_xLocation = Panel_Flag.Location.X;

            if (mouse_xLocation <= 0)
            {
                value = 0;
            }
            else if (mouse_xLocation >= (this.Width - Space))
            {
                value = 100;
            }
            else
            {
                value = (int)(mouse_xLocation * (100.0 / (this.Width - Space)));
            }

            this.OnValueChage(new ValueEventArgs(value));

            this.Invalidate(false); 

            this.Refresh();
        }

        private void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, control, new object[] { true });
        }

        private void ValumeControl1_Load(object sender, EventArgs e)
        {
            // The bitmaps are sized to the width at load time, 15 pixels high, and are not rebuilt
            // later.
            Bg = new Bitmap(Resources.volume_bar_bg, new Size(this.Width, 15));
            Bar = new Bitmap(Resources.volume_bar_full, new Size(this.Width, 15));
            BgFram = new Bitmap(Resources.volume_bar_frame, new Size(this.Width, 15));
        }
    }
}
