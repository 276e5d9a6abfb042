/*
 * Shows a borderless progress window and raises events when its buttons are clicked. Callers set
 * OpenLocation before showing it, then call SetProcessValue and Close_Form from any thread; both
 * switch to the UI thread with Invoke. SetProcessValue fills the progress bar by clipping the
 * front picture with a Region. It also records in m_Finish whether 100% was reached, and the
 * Cancel/Close button passes that flag to m_CloseEvent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RALVIBEX
{
    public partial class FormWating : Form
    {
        /// <summary>
        /// Read only in FormWating_Load, so it must be set before the form is shown.
        /// </summary>
        public Point OpenLocation;

        public FormWating(bool IsShowPercent)
        {
            InitializeComponent();
            this.m_Finish = false;
            if (IsShowPercent == false)
            {
                // panel1 starts at y=215, so a height of 258 cuts off its area.
                this.panel1.Visible = false;
                this.Height = 258;
            }
            else
            {
                this.ralvibex_Button_Open.Enabled = false;
                this.ralvibex_Button_Open.EnableChangeForImage();
                // Moves the fill picture on top of the empty bar so that its clipped part covers
                // the bar from the left.
                this.Pic_Process99.Location = this.Pic_Process0.Location;
                this.panel1.Controls.SetChildIndex(this.Pic_Process99, 0);
                SetProcessValue(0);
            }
        }

        /// <summary>
        /// Sets the position here instead of in the constructor, so the OpenLocation given after
        /// construction is used.
        /// </summary>
        private void FormWating_Load(object sender, EventArgs e)
        {
            this.Location = new Point(OpenLocation.X, OpenLocation.Y);
        }

        #region 開啟/關閉表單 執行緒
        public void Close_Form()
        {
            this.Form_Close(this);
        }

        private delegate void del_SetProcess(int percent);
        /// <summary>
        /// At 100 or above, the bar is full and the Open button is enabled. At -1, the bar shows
        /// the error image at full width and the label is left unchanged. Any exception is
        /// swallowed.
        /// </summary>
        public void SetProcessValue(int percent)
        {
            try
            {
                if (InvokeRequired)
                {
                    del_SetProcess SetValue = new del_SetProcess(SetProcessValue);
                    this.Invoke(SetValue, new object[] { percent });
                }
                else
                {
                    GraphicsPath GP = new GraphicsPath();
                    if (percent >= 100)
                    {
                        this.Pic_Process99.Image = Properties.Resources.processing_bar_100_;
                        GP.AddRectangle(new Rectangle(new Point(0, 0),
                            new Size(259, 15)));
                        this.label1.Text = "100%";
                        this.label1.ForeColor = Color.FromArgb(49, 135, 26);
                        this.ralvibex_Button_Open.Enabled = true;
                        this.ralvibex_Button_Open.EnableChangeForImage();
                        this.ralvibex_Btn_Close.Text = "Close";
                        this.m_Finish = true;
                    }
                    else if (percent == -1)
                    {
                        this.Pic_Process99.Image = Properties.Resources.processing_bar_error;
                        GP.AddRectangle(new Rectangle(new Point(0, 0),
                           new Size(259, 15)));
                    }
                    else
                    {
                        // 2.6 px per percent against a 259 px bar. For example, 50 gives 130 px
                        // and 99 gives 257 px.
                        int Width = (int)(percent * 2.6f);
                        GP.AddRectangle(new Rectangle(new Point(0, 0),
                            new Size(Width, 15)));
                        this.label1.Text = percent.ToString() + "%";
                    }

                    // Only the part of the picture inside the region is drawn, which sets the
                    // visible fill length.
                    this.Pic_Process99.Region = new Region(GP);
                }
            }
            catch { }
        }
        private delegate void del_FormColse(Form form);
        private void Form_Close(Form ctl)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    del_FormColse Form_C = new del_FormColse(Form_Close);
                    // If no window handle exists, Invoke cannot run, so the close request is
                    // dropped.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(Form_C, new object[] { ctl });
                    }
                }
                else
                {
                    ctl.Close();
                    ctl.Dispose();
                }
            }
            catch
            {
                if (this.IsHandleCreated == false)
                {
                    return;
                }
            }
        }

        private void FormWating_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Draws a 2 px grey frame around the whole client area, since the form has no border
            // of its own.
            g.DrawRectangle(new Pen(Color.FromArgb(82, 82, 82), 2.0f), new Rectangle(0, 0, this.Width, this.Height));
        }


        #endregion

        /// <summary>
        /// Set to true only by SetProcessValue at 100% or more.
        /// </summary>
        private bool m_Finish;
        public event OpenFileEventHandle m_OpenFileEvent;
        public delegate void OpenFileEventHandle();

        public event CloseEventHandle m_CloseEvent;
        public delegate void CloseEventHandle(bool IsFinish);

        #region 按鈕功能
        private void ralvibex_Btn_Close_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_CloseEvent != null)
            {
                // Listeners get m_Finish, which tells them whether the button meant Cancel or
                // Close.
                m_CloseEvent(this.m_Finish);
            }
        }

        private void ralvibex_Button_Open_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_OpenFileEvent != null)
            {
                m_OpenFileEvent();
            }
        }
        #endregion
    }
}
