/*
 * A three-stop speed selector whose ball panel snaps to one of three fixed points on the bar. A
 * left click on the bar passes the click point to MoveBall, which picks a stop, records its index
 * and sets X to 0, 0.5 or 1. The X setter raises Location_X with that value on every assignment,
 * even when it is unchanged. Index reports the chosen stop counted from 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALVIBEX.Properties;

namespace RALVIBEX.View_Control
{
    public class SpeedBar : UserControl
    {
        #region 辅助区

        private IContainer components;
        private Panel Ball;
        /// <summary>
        /// These are the ball positions for the three stops, left to right; MoveBall matches them
        /// by X only.
        /// </summary>
        private readonly Point[] site;
        private int _index;
        private float x;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Ball = new Panel();
            this.SuspendLayout();

            // 
            // Ball
            // 
            this.Ball.BackgroundImage = Resources.Ball;
            this.Ball.BackgroundImageLayout = ImageLayout.Zoom;
            this.Ball.Cursor = Cursors.Hand;
            this.Ball.Location = new Point(54, 2);
            this.Ball.Name = "Ball";
            this.Ball.Size = new Size(17, 17);
            this.Ball.TabIndex = 0;
            this.Ball.MouseClick += new MouseEventHandler(this.Ball_MouseClick);

            // 
            // SpeedBar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Resources.playbacl_SpeedBall3;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Controls.Add(this.Ball);
            this.DoubleBuffered = true;
            this.Font = new Font("Arial", 8.25F);
            this.Name = "SpeedBar";
            this.Size = new Size(84, 23);
            this.Paint += new PaintEventHandler(this.SpeedBar_Paint);
            this.MouseClick += new MouseEventHandler(this.SpeedBar_MouseClick);
            this.ResumeLayout(false);
        }

        #endregion

        #region 属性区

        public int Index
        {
            // This turns the zero-based stop into 1 to 3; before any click, _index is 0, so it
            // reads 1.
            get => _index + 1;
        }

        public event X_Location Location_X;

        private float X
        {
            get => x;
            set
            {
                x = value;

                if (this.Location_X != null)
                {
                    this.Location_X(value);
                }
            }
        }
        #endregion

        readonly Bitmap bt = new Bitmap(Resources.playbacl_SpeedBall);

        public SpeedBar()
        {
            // 辅助区
            InitializeComponent();

            // 初始化坐标
            site = new[]{new Point(11, 2), new Point(33, 2), new Point(55, 2)};
        }

        /// <summary>
        /// 把Ball移动
        /// </summary>
        /// <param name="location"></param>
        private Point MoveBall(Point location)
        {
            // key[i] is the fraction reported for stop i; key[0] keeps its default of 0.
            var key = new float[3];
            key[1] = 0.5f;
            key[2] = 1;
            var i = 0;

            foreach (Point point in site)
            {
                // The first stop within 15 px wins, not the nearest: a click at X=24 is 13 from 11
                // and 9 from 33, yet picks 11. A click at X=40 gives 29, then 7, so it picks 33
                // and sets X to 0.5.
                if (Math.Abs(point.X - location.X) < 15)
                {
                    X = key[i];
                    return site[_index = i];
                }

                i += 1;
            }

            // With no stop in range, the ball goes to the last stop and _index and X follow it.
            X = key[key.Length - 1];
            return site[_index = key.Length - 1];
        }

        /// <summary>
        /// 拖动条点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeedBar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            this.Ball.Location = MoveBall(e.Location);
        }

        /// <summary>
        /// 圆球点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ball_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Ball.Location is already in bar coordinates, so this re-snaps to the current stop
            // and raises Location_X again; the returned point is discarded, so the ball does not
            // move.
            MoveBall(this.Ball.Location);
        }

        /// <summary>
        /// 拖动条绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeedBar_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Listeners get the ball's position as a fraction of the bar: 0, 0.5 or 1.
        /// </summary>
        public delegate void X_Location(float values);
    }
}
