/*
 * Draws a bar that shows how much of a file has downloaded and where playback is within a time
 * span, and lets the user seek by dragging or clicking. A caller first calls Initial, ForRePlay or
 * RedsetTime to set the span, then feeds progress through Draw_Download_Bar and Draw_Play_Bar,
 * which both repaint through Process_Draw. Pressing the marker raises evt_DoPause and turns
 * AutoRun off; releasing converts the marker's X into a time and raises evt_DoSetingTime. Playback
 * updates move the marker again only after SetAutoRun. The usable track is Width - 12 pixels,
 * matching the 13-pixel-wide marker panel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using VideoControl;

namespace RALVIBEX.View_Control
{
    /// <summary>
    /// 播放控制列
    /// </summary>
    public partial class Playback_Bar : UserControl
    {
        bool IsDragging;
        /// <summary>
        /// MouseMove_Value is the marker's X while dragging; Download_Lenght is the pixel width of
        /// the downloaded part and limits where clicks and drags are accepted.
        /// </summary>
        int MouseMove_Value, Download_Lenght;
        DateTime Playback_BeginTime, Playback_CurrentTime, Playback_EndTime, SetTime;

        long Total_File_Size, Current_File_Size;
        /// <summary>
        /// Each_Cell_Seconds is seconds per track pixel, computed as (Begin - End) / (Width - 12).
        /// It is therefore negative for a forward span, so every reader wraps it in Math.Abs.
        /// </summary>
        double Total_Secound, Current_Secound, Each_Cell_Seconds;

        public delegate void del_DoSetingTime(DateTime SettingTime);
        public event del_DoSetingTime evt_DoSetingTime;

        public delegate void del_DoPause();
        public event del_DoPause evt_DoPause;
        bool AutoRun;
        bool Is_RealFileTime;

        public Playback_Bar()
        {
            InitializeComponent();         
        }

        #region <提供使用該類別最先需要呼叫的起始化函數
        /// <summary>
        /// Resets all progress and puts the marker at the left edge. Total_Secound starts at 1
        /// rather than 0 so Process_Draw's marker ratio has a nonzero divisor before the first
        /// Draw_Play_Bar.
        /// </summary>
        public void Initial(DateTime FileStartTime, DateTime FileEndTime)
        {
            this.SetTime = FileStartTime;

            this.Playback_BeginTime = FileStartTime;
            this.Playback_CurrentTime = this.SetTime;
            this.Playback_EndTime = FileEndTime;

            this.Total_File_Size = 0;
            this.Current_File_Size = 0;

            this.Total_Secound = 1;
            this.Current_Secound = 0;

            this.Download_Lenght = 0;
            this.Each_Cell_Seconds = (this.Playback_BeginTime - this.Playback_EndTime).TotalSeconds / (this.Width - 12);

            this.AutoRun = true;
            this.IsDragging = false;
            this.Is_RealFileTime = false;
            this.panel_Icon.Location = new System.Drawing.Point(0, 3);
        }

        /// <summary>
        /// Sets the real file span and repaints. Playback_CurrentTime is left as it was. When begin
        /// equals end, every seconds value is set to 1, which makes Process_Draw pin the marker to
        /// the right end.
        /// </summary>
        public void RedsetTime(DateTime FileStartTime, DateTime FileEndTime)
        {
            this.Is_RealFileTime = true;
            this.SetTime = FileStartTime;

            this.Playback_BeginTime = FileStartTime;
            this.Playback_EndTime = FileEndTime;

            if (this.Playback_BeginTime == this.Playback_EndTime)
            {
                this.Total_Secound = 1;
                this.Current_Secound = 1;
                this.Each_Cell_Seconds = 1;

                this.AutoRun = true;
                this.IsDragging = false;
            }
            else
            {
                this.Total_Secound = (this.Playback_EndTime - this.Playback_BeginTime).TotalSeconds;
                this.Each_Cell_Seconds = (this.Playback_BeginTime - this.Playback_EndTime).TotalSeconds / (this.Width - 12);

                this.AutoRun = true;
                this.IsDragging = false;
            }
            Process_Draw();
        }

        /// <summary>
        /// Same reset as Initial, except that Is_RealFileTime is kept, so a zero-length real file
        /// still gets the pinned-at-end values.
        /// </summary>
        public void ForRePlay(DateTime FileStartTime, DateTime FileEndTime)
        {
            this.SetTime = FileStartTime;

            this.Playback_BeginTime = FileStartTime;
            this.Playback_CurrentTime = this.SetTime;
            this.Playback_EndTime = FileEndTime;
            if (this.Is_RealFileTime && Playback_BeginTime == Playback_EndTime)
            {
                this.Total_Secound = 1;
                this.Current_Secound = 1;
                this.Each_Cell_Seconds = 1;
            }
            else
            {
                this.Total_Secound = 1;
                this.Current_Secound = 0;
                this.Each_Cell_Seconds = (this.Playback_BeginTime - this.Playback_EndTime).TotalSeconds / (this.Width - 12);
            } 
            this.AutoRun = true;
            this.IsDragging = false;
            this.panel_Icon.Location = new System.Drawing.Point(0, 3);           
        }
        #endregion

        #region <提供使用該類別將要被使用的外部函數

        /// <summary>
        /// 繪製已下載的檔案進度條
        /// </summary>
        public void Draw_Download_Bar(long Total_Size, long Current_Size)
        {
            // Sizes are compared as given; a current size above the total makes Process_Draw fill
            // the full width.
            this.Total_File_Size = Total_Size;
            this.Current_File_Size = Current_Size;
            Process_Draw();
        }

        /// <summary>
        /// 繪製播放中的滑動條進度描繪
        /// </summary>
        public void Draw_Play_Bar(DateTime Current)
        {
            this.Playback_CurrentTime = Current;
            // If begin equals end, Total_Secound becomes 0 here and Process_Draw skips the marker
            // entirely.
            this.Total_Secound = (this.Playback_EndTime - this.Playback_BeginTime).TotalSeconds;
            this.Current_Secound = (this.Playback_CurrentTime - this.Playback_BeginTime).TotalSeconds;
            Process_Draw();
        }
        #endregion

        #region <描繪處理程序

        private void Process_Draw()
        {
            #region <防止加不到錯誤 or
            // Returns early when the control has no area, because a Bitmap of zero width or height
            // cannot be created.
            if (this.Width == 0 || this.Height == 0)
            {
                return;
            }
            #endregion

            Bitmap bm = new Bitmap(Width, Height);
            Graphics gr = Graphics.FromImage(bm);

            #region <繪製背景
            SolidBrush brush = new SolidBrush(Color.FromArgb(25, 25, 25));
            gr.FillRectangle(brush, 0, 13, Width, 6);
            SolidBrush downloadBrush = new SolidBrush(Color.FromArgb(156, 155, 155));
            #endregion

            #region <繪製下載的位置

            #region <下載完成重下一次
            // When more bytes than the total have arrived, the bar is filled to the full Width
            // rather than Width - 12.
            if (Current_File_Size > Total_File_Size)
            {
                Download_Lenght = this.Width;
                gr.FillRectangle(downloadBrush, 0, 13, Download_Lenght, 6);
            }

            #endregion

            // Draws with the Download_Lenght left from the previous call, so the bar stays visible
            // when the percentage block below is skipped.
            gr.FillRectangle(downloadBrush, 0, 13, Download_Lenght, 6);
            #endregion

            if (this.Width != 0 && this.Height != 0 && Total_File_Size != 0 && Total_Secound != 0)
            {
                #region <下載百分比
                if (Current_File_Size <= Total_File_Size)
                {
                    // Ratio rounded to two decimals, times the track width. Example: 50 of 200
                    // bytes with Width 150 gives 0.25 * 138 = 34.5, which Convert.ToInt32 rounds
                    // to even, 34.
                    Download_Lenght = Convert.ToInt32(Math.Round(Current_File_Size / (double)Total_File_Size, 2) * (this.Width - 12));
                    gr.FillRectangle(downloadBrush, 0, 13, Download_Lenght, 6);
                }
                #endregion

                #region <播放的位置
                // Moves the marker only while not dragging or seeking, and only once playback has
                // reached the last sought time. This keeps stale updates from pulling the marker
                // back after a seek.
                if (AutoRun && Total_Secound >= 1 & Playback_CurrentTime >= SetTime)
                {
                    // Example: 30 of 120 seconds on a 150-wide bar gives 0.25 * 138 = 34.5, which
                    // becomes 34. The clamp below keeps it at 138 or less.
                    int LocationX = Convert.ToInt32(Math.Round(Current_Secound / Total_Secound, 2) * (this.Width - 12));
                    if (LocationX > this.Width - 12)
                    {
                        LocationX = this.Width - 12;
                    }
                    if (this.Is_RealFileTime && Playback_BeginTime == Playback_EndTime)
                    {
                        // Invoke runs the move on the thread that owns the control's handle.
                        this.Invoke((MethodInvoker)delegate()
                        {
                            panel_Icon.Location = new Point(this.Width - 12, 3);
                        });
                    }
                    else
                    {
                        this.Invoke((MethodInvoker)delegate()
                        {
                            panel_Icon.Location = new Point(LocationX, 3);
                        });
                    } 
                }
                #endregion
            }
            // The bitmap is drawn straight onto the control through CreateGraphics, not through
            // the Paint event's Graphics.
            using (Graphics screen = this.CreateGraphics()) screen.DrawImage(bm, new Point(0, 0));
            brush.Dispose();
            downloadBrush.Dispose();
            gr.Dispose();
            bm.Dispose();

        }

        #endregion        

        /// <summary>
        /// Wired to both the marker and the control itself, so e.X is relative to whichever was
        /// pressed. Presses past the downloaded part are ignored.
        /// </summary>
        private void panel_Icon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X > this.Download_Lenght)
            {
                return;
            }

            this.IsDragging = true;
            this.AutoRun = false;
            MouseMove_Value = panel_Icon.Location.X;
            if (evt_DoPause != null)
            {
                evt_DoPause();
            }
        }

        //以滑鼠放開時計算時間
        private void panel_Icon_MouseUp(object sender, MouseEventArgs e)
        {

            if (this.evt_DoSetingTime != null)
            {
                this.AutoRun = false;
                Point p = panel_Icon.Location;
                if (p.X >= this.Width - 12)
                {
                    this.SetTime = this.Playback_EndTime;
                    this.evt_DoSetingTime(this.SetTime);
                }
                else
                {
                    // Example: a 138-second span on a 150-wide bar is 1 second per pixel, so
                    // marker X 40 seeks to begin + 43 seconds. At or past Width - 12 the branch
                    // above returns the exact end time.
                    this.SetTime = this.Playback_BeginTime.AddSeconds(Math.Abs(this.Each_Cell_Seconds) * (panel_Icon.Location.X + 3));
                    this.evt_DoSetingTime(this.SetTime);
                }
            }
            // AutoRun stays false after release; the caller must call SetAutoRun before playback
            // updates move the marker again.
            this.IsDragging = false;
        }

        #region <處理滑鼠中拖拉時的程序
        private void panel_Icon_MouseMove(object sender, MouseEventArgs e)
        {
            #region <繪製Icon

            int Current = e.X;
            if (IsDragging)
            {
                // e.X is relative to the marker panel, so each move shifts it by the pointer's
                // offset from about 5 pixels into the marker.
                MouseMove_Value += (Current - 5);

                // Blocks dragging into the undownloaded part, unless the download covers nearly
                // the whole width.
                if (MouseMove_Value >= this.Download_Lenght & this.Download_Lenght < this.Width - 5)
                {
                    return;
                }

                if (MouseMove_Value < 0)
                {
                    MouseMove_Value = 0;
                }

                if (MouseMove_Value > this.Width - 12)
                {
                    MouseMove_Value = this.Width - 12;
                }
                this.IsDragging = true;
                panel_Icon.Location = new System.Drawing.Point(MouseMove_Value, panel_Icon.Location.Y);
                Process_Draw();
            }
            #endregion
        }
        #endregion

        private void Playback_Bar_Paint(object sender, PaintEventArgs e)
        {
            Process_Draw();
        }

        private void Playback_Bar_MouseLeave(object sender, EventArgs e)
        {
            IsDragging = false;
        }

        private void Playback_Bar_SizeChanged(object sender, EventArgs e)
        {
            // Recomputed so the X-to-time mapping stays right at the new width; the marker
            // position itself is not adjusted.
            this.Each_Cell_Seconds = (this.Playback_BeginTime - this.Playback_EndTime).TotalSeconds / (this.Width - 12);
        }

        /// <summary>
        /// Moves the marker to the end of the downloaded part. A full-width download is clamped to
        /// Width - 12 so the marker stays inside the control.
        /// </summary>
        public void IconToLast()
        {
            int LastLocation = this.Download_Lenght;
            if(Download_Lenght>=this.Width)
            {
                LastLocation = this.Width - 12; 
            }
            this.Invoke((MethodInvoker)delegate()
            {
                panel_Icon.Location = new Point(LastLocation, 3);
            });
        }
        /// <summary>
        /// Draws once with AutoRun still off, then turns it on, so the marker follows the next
        /// Draw_Play_Bar.
        /// </summary>
        public void SetAutoRun()
        {
            Process_Draw();
            this.AutoRun = true;
        }

        /// <summary>
        /// Clicking the track jumps directly: the marker is centred about 5 pixels left of the
        /// pointer, and the time is derived the same way as after a drag. Clicks past the
        /// downloaded part do nothing.
        /// </summary>
        private void Playback_Bar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.X > this.Download_Lenght)
            {
                return;
            }
            {
                if (this.evt_DoSetingTime != null)
                {
                    this.AutoRun = false;
                    if(e.X >= this.Width - 12)
                    {
                        this.panel_Icon.Location = new Point(this.Width - 12, 3);
                        this.SetTime = this.Playback_EndTime;
                    }
                    else
                    {
                        this.panel_Icon.Location = new Point(e.X - 5, 3);
                        this.SetTime = this.Playback_BeginTime.AddSeconds(Math.Abs(this.Each_Cell_Seconds) * (panel_Icon.Location.X + 3));
                    }
                    
                    this.evt_DoSetingTime(this.SetTime);

                    Process_Draw();
                }
            }
            this.IsDragging = false;
        }
    }

}
