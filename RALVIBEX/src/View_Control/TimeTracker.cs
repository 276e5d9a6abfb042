/*
 * Draws a scrolling timeline: a title strip of seven time labels spaced one interval apart, and a
 * content strip that shows recorded and event spans, with a red marker at the centre standing for
 * the current time. Horizontal position is kept as a pixel offset into the label grid. Working
 * folds that offset back into one cell by shifting the labels, GetTimes turns labels plus offset
 * into the centre and edge times, and Make_BT_Detail redraws a bitmap three views wide around the
 * centre time. Arrow clicks, double clicks, drags and a background glide thread all change the
 * offset and then go through Working, while two optional handles mark an export range that handle
 * drags keep within one hour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using RALVIBEX.Properties;

namespace RALVIBEX.View_Control
{
	/// <summary>
	/// 時間軸
	/// </summary>
	public partial class TimeTracker : UserControl
	{
		#region Parameter
		/// <summary>
		/// Raised from ExportTimeCallback when a handle is dragged and both handles are visible;
		/// the flag is true for the start handle, and the time is the recomputed export bound.
		/// </summary>
		public delegate void del_GetExportTime(bool IsMoveStart, DateTime MoveTime);
		public event del_GetExportTime evt_GetExportTime;
		/// <summary>
		/// 用來顯示滑鼠碰觸的時間(for Playback Form)
		/// </summary>
		public delegate void del_GetMouseInTime(DateTime MouseInTime);
		/// <summary>
		/// Raised only while the left button is held over the control, with the time under the
		/// cursor taken as Start_Time plus seconds-per-pixel times the cursor x.
		/// </summary>
		public event del_GetMouseInTime evt_GetMouseInTime;

		/// <summary>
		/// Raised after arrow clicks, double clicks, mouse-down, each drag move and each glide
		/// step, carrying the centre time from the last GetTimes.
		/// </summary>
		public delegate void del_ReturnCurrentTime(DateTime CurrentTime);
		public event del_ReturnCurrentTime evt_ReturnCurrentTime;

		/// <summary>
		/// 目前時間事件用
		/// </summary>
		private DateTime current_time = DateTime.Now;
		/// <summary>
		/// 目前時間
		/// </summary>
		private DateTime Current_Time
		{
			get { return current_time; }
			set { current_time = value; }
		}

		/// <summary>
		/// Raised from the IsMove setter on every assignment, even when the value is unchanged, and
		/// on whichever thread makes the assignment.
		/// </summary>
		public delegate void del_IsMoving(bool values);
		public event del_IsMoving evt_IsMoving;

		/// <summary>
		/// 滑鼠是否正在拖曳
		/// </summary>
		private bool IsMoving;
		/// <summary>
		/// 滑鼠是否正在拖曳
		/// </summary>
		private bool IsMove
		{
			get { return IsMoving; }
			set
			{
				IsMoving = value;
				if (evt_IsMoving != null)
					evt_IsMoving(value);
			}
		}
		/// <summary>
		/// 上標題高度
		/// </summary>
		int TitleHeight = 15;
		/// <summary>
		/// 畫線用筆
		/// </summary>
		Pen myPen = new Pen(Color.FromArgb(40, 40, 40));


		/// <summary>
		/// Red pen and brush for the centre line and the triangle in midPoint that mark the current
		/// time.
		/// </summary>
		Pen MidPen = new Pen(Color.Red, 1);
		Brush MidBrush = new SolidBrush(Color.Red);
		/// <summary>
		/// 字型
		/// </summary>
		Font drawFont = new Font("Arial", 9);
		/// <summary>
		/// 字型筆刷
		/// </summary>
		SolidBrush drawBrush = new SolidBrush(Color.FromArgb(211, 211, 211));
		/// <summary>
		/// 字型格式
		/// </summary>
		StringFormat drawFormat = new StringFormat();
		/// <summary>
		/// 上標題用框框寬度
		/// </summary>
		List<Int32> RectgleWidth = new List<Int32>();

		/// <summary>
		/// 上標題用時間
		/// </summary>
		List<DateTime> StrDateTime = new List<DateTime>();
		/// <summary>
		/// 分界線線段
		/// </summary>
		Point[] Line_Point = new Point[28];
		/// <summary>
		/// 上標題用框框
		/// </summary>
		Rectangle[] drawRect = new Rectangle[7];

		/// <summary>
		/// 上標題用寬度記數器
		/// </summary>
		long dis_width;
		/// <summary>
		/// 上標題記數器
		/// </summary>
		Int32 Last_dis_width;
		/// <summary>
		/// 滑鼠給予數值
		/// </summary>
		int MouseMove_Value;
		/// <summary>
		/// 滑鼠點下時間
		/// </summary>
		DateTime DT_Now = new DateTime();
		/// <summary>
		/// 滑鼠點選下的座標
		/// </summary>
		int MouseDown_X;
		/// <summary>
		/// 下標題以單元框計算
		/// </summary>
		Int32 recWidth;

		/// <summary>
		/// 滑鼠碰觸時間
		/// </summary>
		TimeSpan TS = new TimeSpan();

		/// <summary>
		/// 滑鼠點選動作
		/// </summary>
		Boolean IsMouseDown;

		/// <summary>
		/// 使時間軸內容同步動作次數，包括滑鼠及拖曳
		/// </summary>
		Int32 SyncMovingTimes;


		/// <summary>
		/// 時間軸內容及背景
		/// </summary>
		Bitmap BT;
		/// <summary>
		/// 目前時間軸單位
		/// </summary>
		long BT_move;

		/// <summary>
		/// 時間軸間隔
		/// </summary>
		TimeSpan TimeInterval = new TimeSpan(0, 10, 0);

		/// <summary>
		/// 一個框框代表時間量
		/// </summary>
		double Each_Cell_Seconds;

		/// <summary>
		/// 目前時間軸視窗
		/// </summary>
		Rectangle FullRec = new Rectangle();


		/// <summary>
		/// Three points of a small downward triangle at the top centre of content, rebuilt by
		/// Initial on every resize.
		/// </summary>
		Point[] midPoint;

		/// <summary>
		/// Runs SyncMoving after a quick fling; Enable_StartEndTime, Stop_Thread and Close_Thread
		/// wait on it while pumping messages.
		/// </summary>
		Thread thr_Moving;

		/// <summary>
		/// 已經有影像的時間
		/// </summary>
		private List<DateTime> TimeInfo_RowData = new List<DateTime>();

		/// <summary>
		/// 已經有事件影像的時間
		/// </summary>
		private List<DateTime> TimeInfo_EventData = new List<DateTime>();

		/// <summary>
		/// 選定要匯出的開始時間
		/// </summary>
		DateTime Export_Start_Time = new DateTime();

		/// <summary>
		/// 選定要匯出的結束時間
		/// </summary>
		DateTime Export_End_Time = new DateTime();

		/// <summary>
		/// Times at the left and right edges of content, recomputed by GetTimes from the centre
		/// time and half the content width.
		/// </summary>
		DateTime Start_Time = new DateTime();

		DateTime End_Time = new DateTime();

        /// <summary>
        /// Outline of the title strip: up its left side, along the top and down its right side,
        /// with the bottom left open.
        /// </summary>
        Point[] tiltlePoint;

		/// <summary>
		/// 是否正在使用拖拉時間
		/// </summary>
		bool IsDragging;

		/// <summary>
		/// 滑鼠停留在時間軸上
		/// </summary>
		bool IsFocus;

		/// <summary>
		/// 指標停靠上面顯示檔名
		/// </summary>
		ToolTip tips_FileName = new ToolTip();
		#endregion
		/// <summary>
		/// Turns on user painting with double buffering for the control itself; the child panels
		/// get the same through SetDoubleBuffered in the Load handler.
		/// </summary>
		public TimeTracker()
		{
			InitializeComponent();
			this.SetStyle(
				ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer, true);
			this.UpdateStyles();
			Current_Time = DateTime.Now;
		}

		private void TimeTracker_Load(object sender, EventArgs e)
		{
			SetDoubleBuffered(title);
			SetDoubleBuffered(content);
			SetDoubleBuffered(panel_StartTime);
			SetDoubleBuffered(panel_EndTime);
			// Runs the resize logic once so the grid, the seven labels and the bitmap exist;
			// title_Paint indexes all seven entries of StrDateTime, which SetTimeInterval fills.
			TimeTracker_SizeChanged(sender, e);
		}

		/// <summary>
		/// DoubleBuffered is a protected property, so it is set through reflection on each panel to
		/// reduce flicker while the timeline repaints.
		/// </summary>
		public static void SetDoubleBuffered(Control control)
		{
			typeof(Control).InvokeMember("DoubleBuffered",
				System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.Instance |
				System.Reflection.BindingFlags.SetProperty, null, control,
				new object[] { true });
		}

		#region SyncFunc1
		/// <summary>
		/// Tracker大小變更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TimeTracker_SizeChanged(object sender, EventArgs e)
		{
			// A zero width would make recWidth zero and the seconds-per-pixel value infinite; any
			// width under six pixels gives the same.
			if (this.Width == 0)
				return;
			Initial();
			// Rebuilds the labels at the same interval around the stored current time, so a resize
			// keeps the centre time.
			SetTimeInterval(Current_Time, (Int32)TimeInterval.TotalMinutes);
		}

		/// <summary>
		/// 初始化時間軸相關之屬性
		/// </summary>
		private void Initial()
		{
			FullRec = new Rectangle(0, 0, title.Width - 1, this.Height);
			tiltlePoint = new Point[4] { new Point(0, title.Height), new Point(0, 0), new Point(title.Width - 1, 0), new Point(title.Width - 1, title.Height) };
			// Six cells span the width, and seven label rectangles cover it while the grid is
			// offset up to one cell to the left. Example: width 600 gives recWidth 100 and
			// rectangles at 0, 100, …, 600 plus dis_width.
			recWidth = this.Width / 6;
			drawFormat.Alignment = StringAlignment.Center;
			drawFormat.LineAlignment = StringAlignment.Center;
			TitleHeight = title.Height;
			RectgleWidth.Clear();
			// Uses the current offset so the labels keep their shift across a resize.
			Int32 Rec_Width = (Int32)dis_width;
			for (Int32 i = 0; i < 7; i++)
			{
				RectgleWidth.Add(recWidth * i);
				drawRect[i] = new Rectangle(RectgleWidth[i] + Rec_Width, 0, recWidth, TitleHeight);
			}
			midPoint = new Point[]{
				new Point(content.Width / 2 - 5,0),
				new Point(content.Width / 2 + 5,0),
				new Point(content.Width / 2 ,5)
			};
		}


		/// <summary>
		/// 主動作函式，包括標題及畫布
		/// 拉進時DoPaint為false，拉出時為true
		/// </summary>
		/// <param name="DoPaint"></param>
		private void Working(bool DoPaint)
		{
			// Change in offset since the last call, taken before folding; it slides the export
			// handles by the same number of pixels.
			Int32 Move_value = (Int32)dis_width - Last_dis_width;
			// Folds dis_width into the range above -recWidth and up to 0 by at most one cell per
			// call, shifting the labels one interval so each pixel keeps its time; callers moving
			// further call this repeatedly. Example: recWidth 100 and dis_width -130 give -30 with
			// every label one interval later.
			if (dis_width <= -recWidth)
			{
				dis_width += recWidth;
				// After removing index 0, the old last label sits at index 5, so adding one
				// interval to it restores seven labels.
				StrDateTime.Remove(StrDateTime[0]);
				StrDateTime.Add(StrDateTime[5].AddSeconds(TimeInterval.TotalSeconds));
			}

			// A positive offset folds the other way, putting a label one interval earlier at the
			// front.
			if (dis_width > 0)
			{
				dis_width -= recWidth;
				StrDateTime.Remove(StrDateTime[6]);
				StrDateTime.Insert(0, StrDateTime[0].AddSeconds(-TimeInterval.TotalSeconds));
			}
			Last_dis_width = (Int32)dis_width;

			// Handles move only when both are shown, by the raw delta, so they stay on the same
			// times while the view scrolls.
			if (panel_StartTime.Visible & panel_EndTime.Visible)
			{
				Move_Panel(panel_StartTime, new Point(panel_StartTime.Location.X + Move_value, panel_StartTime.Location.Y));
				Move_Panel(panel_EndTime, new Point(panel_EndTime.Location.X + Move_value, panel_EndTime.Location.Y));
			}
			try
			{
				if (DoPaint)
				{
	                // Each cell gives four points: up its left boundary, across the top to its
	                // midpoint and down again, so DrawLines over all 28 draws a comb of full-cell
	                // and half-cell ticks. The heights include the title, so the ticks run the
	                // full control height.
	                Int32 Distance_Width = (Int32)dis_width;
	                for (Int32 i = 0; i < Line_Point.Length; i += 4)
	                {
	                    drawRect[i / 4].X = RectgleWidth[i / 4] + Distance_Width;
	                    Line_Point[i] = new Point(RectgleWidth[i / 4] + Distance_Width, content.Height + title.Height);
	                    Line_Point[i + 1] = new Point(RectgleWidth[i / 4] + Distance_Width, 0);
	                    Line_Point[i + 2] = new Point(RectgleWidth[i / 4] + Distance_Width + recWidth / 2, 0);
	                    Line_Point[i + 3] = new Point(RectgleWidth[i / 4] + Distance_Width + recWidth / 2, content.Height + title.Height);
	                }
	                Make_BT();
	                rePaint(title);
	                rePaint(content);                
				}
	            // GetTimes runs even without painting, so Current_Time follows every fold.
	            GetTimes();
			}
			catch
			{ }
		}

		/// <summary>
		/// 標題繪畫
		/// </summary>
		private void title_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Each label is centred in its rectangle, so a label's time belongs to the middle of
			// its cell; GetTimes relies on this half-cell shift.
			g.DrawString(StrDateTime[0].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[0], drawFormat);
			g.DrawString(StrDateTime[1].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[1], drawFormat);
			g.DrawString(StrDateTime[2].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[2], drawFormat);
			g.DrawString(StrDateTime[3].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[3], drawFormat);
			g.DrawString(StrDateTime[4].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[4], drawFormat);
			g.DrawString(StrDateTime[5].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[5], drawFormat);
			g.DrawString(StrDateTime[6].ToString("HH:mm:ss"), drawFont, drawBrush, drawRect[6], drawFormat);
            g.DrawLines(myPen, tiltlePoint);
		}
		#endregion



		#region Control rePaint

		/// <summary>
		/// 畫布繪畫
		/// </summary>
		private void content_Paint(object sender, PaintEventArgs e)
		{
			// BT_move is -content.Width after every bitmap rebuild, so the middle third of the
			// triple-width bitmap is what shows.
			Int32 Brush_width = (Int32)BT_move;
			Graphics g = e.Graphics;
			g.DrawRectangle(myPen, FullRec);
			g.DrawLines(myPen, Line_Point);
			g.DrawImage(BT, new Point(Brush_width, 0));

			if (panel_StartTime.Visible)
			{
				// Selection overlay tiled from the left handle's x to the right handle's x; a
				// fresh bitmap is made from the resource on each paint.
				Bitmap Selecter_BT = new Bitmap(Resources.select_srange);
				Draw_Image(g, Selecter_BT, panel_StartTime.Location.X, panel_StartTime.Location.Y, panel_EndTime.Location.X - panel_StartTime.Location.X, content.Height);
			}
			g.DrawLine(MidPen, new Point(content.Width / 2, 0), new Point(content.Width / 2, content.Height));
			g.FillPolygon(MidBrush, midPoint);
		}


		private delegate void rePaintCallBack(Control ctl);
		/// <summary>
		/// 叫繪畫行為
		/// </summary>
		private void rePaint(Control ctl)
		{
			try
			{
				// Called from the glide thread as well as the UI thread; off-thread calls are
				// re-sent to the UI thread with Invoke and are dropped while no handle exists.
				if (InvokeRequired)
				{
					rePaintCallBack cb = new rePaintCallBack(rePaint);
					if (IsHandleCreated)
						Invoke(cb, new object[] { ctl });
				}
				else
				{
					ctl.Refresh();
				}
			}
			catch
			{
				if (!IsHandleCreated)
					return;
			}
		}

		private delegate void MovePanel(Panel ctl, Point NewPoint);
		/// <summary>
		/// 移動Panel
		/// </summary>
		/// <param name="p"></param>
		/// <param name="New_Point"></param>
		private void Move_Panel(Panel p, Point New_Point)
		{
			try
			{
				// Same marshalling as rePaint, so glide steps can reposition the handles.
				if (InvokeRequired)
				{
					MovePanel mp = new MovePanel(Move_Panel);
					if (IsHandleCreated)
						Invoke(mp, new object[] { p, New_Point });
				}
				else
				{
					p.Location = New_Point;
				}
			}
			catch
			{
				if (!IsHandleCreated)
					return;
			}
		}

		#endregion
		#region Control Left Click

		/// <summary>
		/// 左右箭頭之左箭頭之滑鼠點選
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Left_MouseClick(object sender, MouseEventArgs e)
		{
			// Adds one whole cell, so Working's fold shifts the labels one interval earlier and
			// leaves dis_width where it was. Example: -20 becomes 80, then folds back to -20.
			if (e.Button == MouseButtons.Left)
			{
				IsMove = true;
				dis_width += recWidth;
				BT_move += recWidth;
				Working(true);
				if (evt_ReturnCurrentTime != null)
					evt_ReturnCurrentTime(current_time);
				IsMove = false;
			}
		}
		/// <summary>
		/// 左右箭頭之右箭頭之滑鼠點選
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Right_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The mirror of the left arrow: -20 becomes -120 and folds back to -20 with the
				// labels one interval later.
				IsMove = true;
				dis_width -= recWidth;
				BT_move -= recWidth;
				Working(true);
				if (evt_ReturnCurrentTime != null)
					evt_ReturnCurrentTime(current_time);
				IsMove = false;
			}
		}
		#endregion
		#region Move Cell
		/// <summary>
		/// 時間軸放開拖曳游標
		/// </summary>
		private void panel_Time_MouseUp(object sender, MouseEventArgs e)
		{
			// Shared by both handles, so releasing either ends any handle drag.
			IsDragging = false;
		}
		/// <summary>
		/// 拖曳游標到起始位置
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panel_StartTime_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IsDragging = true;
				MouseMove_Value = 0;
				// Holds the handle's left edge rather than the cursor, because e.X in the move
				// handler is measured inside the handle panel.
				MouseDown_X = panel_StartTime.Location.X;
			}
		}
		/// <summary>
		/// 中間拖曳之滑鼠移動事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panel_StartTime_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsDragging)
			{
				// Handle edge plus the cursor offset gives the new x. MouseDown_X is then updated
				// because the panel moves with the cursor, and the next e.X is measured from its
				// new place.
				MouseMove_Value = MouseDown_X + e.X;
				// Keeps the start no more than one hour left of the end handle and no closer to it
				// than its own width. Example: at 6 seconds per pixel with the end at 400, x stays
				// between -200 and 395.
				if (MouseMove_Value <= (panel_EndTime.Location.X - TimeSpan.FromHours(1).TotalSeconds / Each_Cell_Seconds))
					MouseMove_Value = panel_EndTime.Location.X - Convert.ToInt16(TimeSpan.FromHours(1).TotalSeconds / Each_Cell_Seconds);
				if (MouseMove_Value >= (panel_EndTime.Location.X - panel_StartTime.Width))
					MouseMove_Value = panel_EndTime.Location.X - panel_StartTime.Width;
				panel_StartTime.Location = new Point(MouseMove_Value, panel_StartTime.Location.Y);

				MouseDown_X = MouseMove_Value;

				content.Refresh();
				// Converts the new x into Export_Start_Time and raises the export event; GetTimes
				// then refreshes the edge times.
				ExportTimeCallback(false, true);
				GetTimes();
			}
		}

		/// <summary>
		/// 拖曳游標到結束位置
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panel_EndTime_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IsDragging = true;
				MouseMove_Value = 0;
				MouseDown_X = panel_EndTime.Location.X;
			}
		}
		/// <summary>
		/// 右邊拖曳之滑鼠移動事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panel_EndTime_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsDragging)
			{
				MouseMove_Value = MouseDown_X + e.X;
				// The end handle stays at least one handle width right of the start and no more
				// than one hour from it; at 6 seconds per pixel with the start at 100, x stays
				// between 105 and 700.
				if (MouseMove_Value <= panel_StartTime.Location.X + panel_EndTime.Width)
					MouseMove_Value = panel_StartTime.Location.X + panel_EndTime.Width;
				if (MouseMove_Value >= panel_StartTime.Location.X + TimeSpan.FromHours(1).TotalSeconds / Each_Cell_Seconds)
					MouseMove_Value = panel_StartTime.Location.X + Convert.ToInt16(TimeSpan.FromHours(1).TotalSeconds / Each_Cell_Seconds);
				panel_EndTime.Location = new Point(MouseMove_Value, panel_EndTime.Location.Y);
				MouseDown_X = MouseMove_Value;
				content.Refresh();
				ExportTimeCallback(false, false);
			}
		}
		/// <summary>
		/// 設定開始及結束位置
		/// </summary>
		private void Set_StartEndTime_Location()
		{
			// Returns before any division while the interval is unset, and when both handles are
			// hidden.
			if (Each_Cell_Seconds == 0)
				return;
			if (!panel_StartTime.Visible & !panel_EndTime.Visible) return;
			this.Invoke(new MethodInvoker(delegate()
				{
					// x is the centre plus the time difference in pixels. Example: 600 wide at 6
					// seconds per pixel, a start 30 s before the current time lands at 295 and an
					// end 30 s after at 305. Invoke needs a created handle.
					panel_StartTime.Location = new Point(Convert.ToInt32(content.Width / 2 + (Export_Start_Time - current_time).TotalSeconds / Each_Cell_Seconds), 0);
				}));
			this.Invoke(new MethodInvoker(delegate()
				{
					panel_EndTime.Location = new Point(Convert.ToInt32(content.Width / 2 + (Export_End_Time - current_time).TotalSeconds / Each_Cell_Seconds), 0);
				}));

		}

		/// <summary>
		/// 允許使用開始及結束時間
		/// </summary>
		/// <param name="IsOpen"></param>
		public void Enable_StartEndTime(bool IsOpen)
		{
			// Waits for a running glide before showing or hiding the handles; DoEvents lets the
			// glide thread's Invoke calls run, which a plain wait on the UI thread would block.
			SyncMovingTimes = 0;
			if (thr_Moving != null)
			{
				while (thr_Moving.IsAlive)
				{
					Thread.Sleep(100);
					Application.DoEvents();
					SyncMovingTimes = 0;
				}
			}
			this.Invoke(new MethodInvoker(delegate()
			{
				panel_StartTime.Visible = IsOpen;
			}));
			this.Invoke(new MethodInvoker(delegate()
			{
				panel_EndTime.Visible = IsOpen;
			}));
			// Opening starts a one-minute range centred on the current time.
			if (IsOpen)
			{
				Export_Start_Time = current_time.AddSeconds(-30);
				Export_End_Time = current_time.AddSeconds(30);
				Set_StartEndTime_Location();
			}
			rePaint(content);
			// IsInitial true makes ExportTimeCallback return at once, so no export event is raised
			// here.
			ExportTimeCallback(true, false);
		}

		/// <summary>
		/// 設定開始及結束時間
		/// </summary>
		/// <param name="DT_Start"></param>
		/// <param name="DT_End"></param>
		public void Set_StartEndTime(DateTime DT_Start, DateTime DT_End)
		{
			// Takes the range as given, without the one-hour cap that handle drags apply, and
			// places the handles only if one is visible.
			Export_Start_Time = DT_Start;
			Export_End_Time = DT_End;
			Set_StartEndTime_Location();
			content.Refresh();
		}

		/// <summary>
		/// 觸發匯出事件
		/// </summary>
		/// <param name="IsMove_Start"></param>
		private void ExportTimeCallback(bool IsInitial, bool IsMove_Start)
		{
			if (IsInitial)
				return;
			if (IsMove_Start)
			{
				// The inverse of Set_StartEndTime_Location: pixel offset from the centre times
				// seconds per pixel, rounded to whole seconds. Example: x 295 at 6 seconds per
				// pixel in a 600-wide view gives the current time minus 30 s. A start an hour or
				// more before the end is reset to exactly one hour before it.
				Export_Start_Time = Current_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * (panel_StartTime.Location.X - content.Width / 2)));
				if ((Export_End_Time - Export_Start_Time).TotalHours >= 1)
					Export_Start_Time = Export_End_Time.AddHours(-1);
				if (evt_GetExportTime != null && panel_StartTime.Visible & panel_EndTime.Visible)
					evt_GetExportTime(true, Export_Start_Time);
			}
			else
			{
				// The end is capped in the same way, at one hour after the start.
				Export_End_Time = Current_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * (panel_EndTime.Location.X - content.Width / 2)));
				if ((Export_End_Time - Export_Start_Time).TotalHours >= 1)
					Export_End_Time = Export_Start_Time.AddHours(1);
				if (evt_GetExportTime != null && panel_StartTime.Visible & panel_EndTime.Visible)
					evt_GetExportTime(false, Export_End_Time);
			}
		}
		#endregion
		#region Mouse_event
		/// <summary>
		/// Tracker雙點擊
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TimeTracker_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IsMove = true;
				// Shifts the offset so the clicked x comes to the centre; the loop bound is read
				// again after each fold. Example: width 600, recWidth 100, dis_width -20, click at
				// 450: the offset becomes -170, one fold gives -70 and Working(true) keeps it.
				dis_width += (content.Width / 2) - e.X;
				BT_move += (content.Width / 2) - e.X;
				if (Math.Abs(dis_width) > recWidth)
				{
					for (Int32 i = 0; i < (Math.Abs(dis_width) / recWidth); i++)
						Working(false);
				}
				Working(true);
				if (evt_ReturnCurrentTime != null)
					evt_ReturnCurrentTime(current_time);
				IsMove = false;
			}
		}
		/// <summary>
		/// 滑鼠點下事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TimeTracker_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			// Press time and x feed the fling test in MouseUp. IsMouseDown also makes any running
			// glide stop at its next check.
			DT_Now = DateTime.Now;
			MouseMove_Value = 0;
			MouseDown_X = e.X;
			IsMouseDown = true;
			IsMove = true;
			if (evt_ReturnCurrentTime != null)
				evt_ReturnCurrentTime(current_time);
		}
		/// <summary>
		/// 滑鼠拖曳事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TimeTracker_MouseMove(object sender, MouseEventArgs e)
		{
			if (!IsMouseDown)
				return;
			if(evt_GetMouseInTime != null)
			{
				Int32 Mouse_Location_X = e.X;
				Start_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * Mouse_Location_X));
				evt_GetMouseInTime(Start_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * Mouse_Location_X)));
			}
			if (e.Button != MouseButtons.Left)
				return;
			// Ignores jitter under 2 pixels from the press point.
			if (Math.Abs(MouseDown_X - e.X) < 2)
				return;
			IsMove = true;
			// Measured from the press point, so this is the total drag so far, not the step since
			// the last move.
			MouseMove_Value = e.X - MouseDown_X;
			// The drag is added only for drawing and taken off again, so dis_width keeps the
			// pre-drag position. Last_dis_width keeps the dragged value, so the next Working call
			// moves the handles only by the difference. A fold made here stays, which is
			// equivalent because it changes the label times and the offset together.
			dis_width += MouseMove_Value;
			BT_move += MouseMove_Value;
			Working(true);
			dis_width -= MouseMove_Value;
			BT_move -= MouseMove_Value;
			if (evt_ReturnCurrentTime != null)
				evt_ReturnCurrentTime(current_time);
		}
		/// <summary>
		/// Tracker滑鼠放開事件
		/// </summary>
		private void TimeTracker_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			IsMouseDown = false;
			// Press duration for the fling test below.
			TS = DateTime.Now.Subtract(DT_Now);
			if (MouseMove_Value == 0)
				return;
			// Commits the drag without redrawing, since the last move already drew this state;
			// folding waits for the next Working call.
			dis_width += MouseMove_Value;
			BT_move += MouseMove_Value;
			// A press under 300 ms with a drag over 100 px starts a glide; otherwise the move ends
			// here.
			if ((TS.TotalMilliseconds < 300) && (Math.Abs(MouseMove_Value) > 100))
			{
				thr_Moving = new Thread(SyncMoving);
				thr_Moving.Name = "TimetrackerMoving";
				thr_Moving.Start();
			}
			else
				IsMove = false;
		}
		/// <summary>
		/// 滑鼠移動後，時間軸後續同步移動行為
		/// </summary>
		private void SyncMoving()
		{
			// Counts running glides; when a second one starts, the first quits at its next check,
			// and the lock runs the loops one at a time.
			SyncMovingTimes++;
			// Quicker flings glide longer: a 100 ms press gives DelayTime 200.
			int DelayTime = Convert.ToInt16(300 - TS.TotalMilliseconds);
			Int32 Move_Value = 0;
			Int32 Times = 0;
			if (MouseMove_Value > 0)
				Move_Value = 20;
			else
				Move_Value = -20;
			lock (this)
			{
				while (IsMove)
				{
					// With DelayTime 200, steps run at Times 12, 24, …, 204, which is 17 steps of
					// 20 px (340 px). The wait grows by 12 ms each step, so the glide slows down.
					// A mouse press or a second glide stops it early.
					if ((Times >= DelayTime) | (SyncMovingTimes > 1) | (IsMouseDown))
						break;
					Times += 12;
					Glide_Step(Move_Value);
					if (evt_ReturnCurrentTime != null)
						evt_ReturnCurrentTime(current_time);
					if (!Wait_Time_Loop(Times))
					{
						// On a press during the wait, a zero step redraws at the current position
						// before leaving.
						Glide_Step(0);
						break;
					}
					rePaint(title);
				}
				SyncMovingTimes--;
				rePaint(title);
			}
			// Raises evt_IsMoving(false) on this worker thread.
			IsMove = false;
		}

		private void Glide_Step(Int32 Move_Value)
		{
			try
			{
				// Runs on the UI thread through Invoke, so the offsets and Working are only
				// touched there; the step is skipped when no handle exists.
				if (IsHandleCreated)
					Invoke(new MethodInvoker(delegate()
					{
						dis_width += Move_Value;
						BT_move += Move_Value;
						Working(true);
					}));
			}
			catch
			{ }
		}

		/// <summary>
		/// 等待時間
		/// </summary>
		private bool Wait_Time_Loop(int Loop_Times)
		{
			// Sleeps in 1 ms slices, at least Loop_Times of them, and returns false as soon as the
			// mouse is pressed so a glide can stop quickly.
			for (int i = 0; i < Loop_Times; i++)
			{
				Thread.Sleep(1);
				if (IsMouseDown)
					return false;
			}
			return true;
		}

		/// <summary>
		/// 停止執行緒
		/// </summary>
		/// <param name="IsStop"></param>
		public void Stop_Thread(bool IsStop)
		{
			// True stops a glide and waits for its thread while pumping messages; false only
			// clears the pressed flag.
			IsMouseDown = IsStop;
			if (IsStop)
			{
				while (thr_Moving != null && thr_Moving.IsAlive)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
				SyncMovingTimes = 0;
				IsMove = false;
			}
		}
		#endregion
		#region SyncFunc2
		/// <summary>
		/// 設定目前時間
		/// </summary>
		/// <param name="Set_Time"></param>
		public void SetCurrentTime(DateTime Set_Time)
		{

            // A change under the floored seconds per pixel takes this branch: GetTimes refreshes
            // Current_Time from the grid, and the inner check returns because such a change is
            // under one pixel.
            if (Math.Abs((Set_Time - Current_Time).TotalSeconds) < Math.Floor(Each_Cell_Seconds))    //非長時間拉動：1.不需要來回tracker執行拉出與放進    
            {
                GetTimes();
                TimeSpan Diff_value = Set_Time - Current_Time;
                if (Math.Abs(Diff_value.TotalSeconds) < Each_Cell_Seconds)
                    return;
                dis_width -= Convert.ToInt64(Diff_value.TotalSeconds / Each_Cell_Seconds);
                BT_move -= Convert.ToInt64(Diff_value.TotalSeconds / Each_Cell_Seconds);
                Last_dis_width = (Int32)dis_width;
                while (Math.Abs(dis_width) > recWidth)
                    Working(false);
                Working(true);
            }
            else
            {
                // Larger jumps rebuild the labels around Set_Time and then offset the grid by the
                // rest in pixels. Example: 10-minute interval at 6 seconds per pixel, Set_Time
                // 10:17 and dis_width -50. The middle label becomes 10:10, GetTimes reads 10:10,
                // and the 420 s difference takes the offset to -120. Working folds that to -20
                // with label 3 at 10:20, giving 10:17.
                Return_StrDateTime(Set_Time);
                TimeSpan Diff_value = Set_Time - Current_Time;
                dis_width -= Convert.ToInt32(Diff_value.TotalSeconds / Each_Cell_Seconds);
                BT_move = 0;
                Last_dis_width = (Int32)dis_width;
                Working(true);
            }

            // Handles are re-placed so they stay on their export times after the jump.
            Set_StartEndTime_Location();                                            //3.設定匯出起始與結束位置
            rePaint(content);                                                       //畫布畫圖            

		}

		/// <summary>
		/// 更改時間軸裡面顯示的值為指定時間
		/// </summary>
		private void Return_StrDateTime(DateTime SetTime)
		{
			// Steps by the interval from midnight of SetTime's date to the first grid time dt with
			// dt plus one interval at or after SetTime, and makes dt the middle label. A SetTime
			// on the grid gets the point one interval earlier, so 10:20 with a 10-minute interval
			// gives 10:10.
			String Get_Date = SetTime.Year.ToString() + "/" + SetTime.Month.ToString() + "/" + SetTime.Day.ToString() + " 00:00:00";
			for (DateTime dt = DateTime.Parse(Get_Date); dt <= SetTime; dt = dt.AddSeconds(TimeInterval.TotalSeconds))
			{
				if (dt.AddSeconds(TimeInterval.TotalSeconds) >= SetTime)
				{
					StrDateTime[0] = dt.AddSeconds(TimeInterval.TotalSeconds * (-3));
					StrDateTime[1] = dt.AddSeconds(TimeInterval.TotalSeconds * (-2));
					StrDateTime[2] = dt.AddSeconds(TimeInterval.TotalSeconds * (-1));
					StrDateTime[3] = dt;
					StrDateTime[4] = dt.AddSeconds(TimeInterval.TotalSeconds * (1));
					StrDateTime[5] = dt.AddSeconds(TimeInterval.TotalSeconds * (2));
					StrDateTime[6] = dt.AddSeconds(TimeInterval.TotalSeconds * (3));
					GetTimes();
					break;
				}
			}
		}
		/// <summary>
		/// 取得目前時間軸中間裡面的數值為目前時間，及計算開始與結束的目前時間軸上的時間為何
		/// </summary>
		/// <returns></returns>
		public DateTime GetTimes()
		{
			// Label 3 marks the middle of its cell, at 3.5 cells plus dis_width, while the content
			// centre is at 3 cells. So the centre lies -dis_width - recWidth/2 pixels after label
			// 3, which this gives in seconds when dis_width is at most 0. Example: 6 seconds per
			// pixel, recWidth 100, dis_width -30: 180 - 300 = -120, two minutes before label 3.
			Double MoveValue = Math.Abs(Each_Cell_Seconds * dis_width) - (Each_Cell_Seconds * recWidth) / 2;
			Current_Time = StrDateTime[3].AddSeconds(MoveValue);
			// Half the content width either side; 600 px at 6 seconds per pixel spans 30 minutes
			// each way.
			Start_Time = Current_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * (-content.Width / 2)));
			End_Time = Current_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * ((content.Width) / 2)));
			return Current_Time;
		}
		/// <summary>
		/// 設定時間間隔
		/// </summary>
		/// <param name="SetDateTime"></param>
		public void SetTimeInterval(DateTime SetDateTime, Int32 Interval)
		{
			// Puts Interval as hours and minutes on the date's midnight, and the loop adds one
			// more interval, so a 10-minute interval gives labels 00:20 through 01:20 on that
			// date; SetCurrentTime then re-centres on SetDateTime.
			String Now_Date = SetDateTime.Year.ToString() + "/" + SetDateTime.Month.ToString() + "/" + SetDateTime.Day.ToString() + " " + ((Interval / 60).ToString("00")) + ":" + (Interval % 60).ToString() + ":00";
			TimeInterval = new TimeSpan(0, Interval, 0);
			StrDateTime.Clear();
			DateTime dt = DateTime.Parse(Now_Date);
			for (Int32 i = 0; i < 7; i++)
			{
				dt = dt.AddSeconds(TimeInterval.TotalSeconds);
				StrDateTime.Add(dt);
			}
			// One interval across one cell, e.g. 600 s over 100 px gives 6 seconds per pixel.
			Each_Cell_Seconds = TimeInterval.TotalSeconds / recWidth;
			if (panel_StartTime.Visible || panel_EndTime.Visible)
				Set_StartEndTime_Location();
			SetCurrentTime(SetDateTime);
            Make_BT_Detail();
            Working(true);

		}
		#endregion
		#region Make_CG
        /// <summary>
        /// 已經有影像的時間重新排定起始時間後的資料
        /// </summary>
        private void ProcessRowdata(DateTime starttime, out List<Int32> rowdata, List<DateTime> TimeInfo)
        {

            // Reads TimeInfo as ascending, alternating start and end times and turns it into run
            // lengths from starttime. The first value is the parity of the first boundary after
            // starttime, where 1 means starttime falls inside a span. Next come the seconds from
            // one second before starttime to that boundary, then the seconds between successive
            // boundaries. Example: 10:00:00 with 09:50, 10:05, 10:20, 10:30 gives [1, 301, 900,
            // 600]; with no later boundary the list is empty.
            TimeSpan span = new TimeSpan(0, 0, 1);
            List<int> mytmp = new List<int>();

            for (int i = 0; i < TimeInfo.Count; i++)
            {
                if (starttime < TimeInfo[i])
                {
                    mytmp.Add(i % 2);
                    mytmp.Add(Convert.ToInt32((TimeInfo[i] - starttime.Subtract(span)).TotalSeconds));

                    for (int j = i + 1; j < TimeInfo.Count; j++)
                    {
                        mytmp.Add(Convert.ToInt32((TimeInfo[j] - TimeInfo[j - 1]).TotalSeconds));
                    }

                    break;
                }
            }
            rowdata = mytmp;
        }

        /// <summary>
        /// 取得目前時間軸上的資訊
        /// </summary>
        public void Send_FilesTimeInfo(List<DateTime> list_RowData, List<DateTime> list_EventData)
        {
            // Keeps the caller's lists by reference and redraws nothing; a later bitmap rebuild,
            // such as ChannelAddOrRemove, shows them.
            TimeInfo_RowData = list_RowData;
            TimeInfo_EventData = list_EventData;
        }

        /// <summary>
        /// 時間軸內容及背景
        /// </summary>
		public void ChannelAddOrRemove()
		{
			Make_BT_Detail();
			Working(true);
		}


        /// <summary>
		/// 繪出檔案時間軸
		/// </summary>
		private void Make_BT()
		{
            BT_move = -content.Width;
			Make_BT_Detail();
		}
		/// <summary>
		/// 繪出檔案時間軸
		/// </summary>
		private void Make_BT_Detail()
		{
			if (content.Width <= 0)
				return;
			GetTimes();
			List<Int32> ReworkData_row = new List<Int32>();
			List<Int32> ReworkData_event = new List<Int32>();

			// The -content.Width offset shows the middle third of a bitmap three views wide; the
			// old bitmap is disposed only after the new one is assigned.
			BT_move = -content.Width;
			try
			{
				Bitmap Old_BT = BT;
				BT = new Bitmap(content.Width * 3, content.Width);
				if (Old_BT != null)
					Old_BT.Dispose();
				Graphics g = Graphics.FromImage(BT);
				// Bitmap x 0 is 1.5 view widths before the current time, so with the offset the
				// current time sits at the centre; 600 px at 6 seconds per pixel starts 90 minutes
				// earlier.
				DateTime StartDrawTime = Current_Time.AddSeconds(Convert.ToInt64(Each_Cell_Seconds * -1.5 * content.Width));

                Bitmap time_BT;
                // Recorded spans are drawn first and event spans over them, using the focus images
                // while the pointer is over the control.
                if (TimeInfo_RowData.Count != 0)
                {
                    if (IsFocus)
                        time_BT = new Bitmap(Resources.timetrack_vedio_focus);
                    else
                        time_BT = new Bitmap(Resources.timetrack_vedio);

                    ProcessRowdata(StartDrawTime, out ReworkData_row, TimeInfo_RowData);
                    DrawData(ReworkData_row, time_BT, g);
                    time_BT.Dispose();
                }

                Bitmap event_BT;
                if (TimeInfo_EventData.Count != 0)
                {
                    if (IsFocus)
                        event_BT = new Bitmap(Resources.timetrack_vedio_event_focus);
                    else
                        event_BT = new Bitmap(Resources.timetrack_vedio_event);

                    ProcessRowdata(StartDrawTime, out ReworkData_event, TimeInfo_EventData);
                    DrawData(ReworkData_event, event_BT, g);
                    event_BT.Dispose();
                }
                g.Dispose();
				
			}
			catch
			{ }
		}

		private void DrawData(List<Int32> Data, Bitmap bmp, Graphics g)
		{
			if (Data.Count == 0)
			{
				return;
			}

			// Each_Cell_Seconds_Width is the running x in pixels, starting at the first boundary.
			// When Data[0] is 1, the span before it is stretched from x 0. After that, entries
			// whose index parity matches Data[0] are spans, tiled from the floored x for the
			// rounded-up width and at least one pixel. Other entries are gaps, and a gap under one
			// pixel gets a 2-pixel strip at its edge. Example: [1, 301, 900, 600] at 6 seconds per
			// pixel draws 0 to 50.2, skips to 200.2, then tiles 100 px at 200.
			Single Each_Cell_Seconds_Width = Convert.ToSingle(Data[1] / Each_Cell_Seconds);
			try
			{
				Single DrawTime = 0;
				if (Data[0] == 1)
				{
					g.DrawImage(bmp, 0, 0, Each_Cell_Seconds_Width, content.Height);
				}
				for (Int32 i = 2; i < Data.Count; i++)
				{
					if (i % 2 == Data[0])
					{

						DrawTime = Convert.ToSingle(Data[i] / Each_Cell_Seconds);
						Draw_Image(g, bmp,
						Convert.ToInt32(Math.Floor(Each_Cell_Seconds_Width)), 0,
						Convert.ToInt32(Math.Ceiling(DrawTime)), content.Height);
						if (DrawTime < 1)
							Draw_Image(g, bmp, Convert.ToInt32(Each_Cell_Seconds_Width), 0, 1, content.Height);
					}
					else
					{
						DrawTime = Convert.ToSingle(Data[i] / Each_Cell_Seconds);
						if (DrawTime < 1)
							Draw_Image(g, bmp, Convert.ToInt32(Math.Floor(Each_Cell_Seconds_Width) - 1), 0, 2, content.Height);
					}
					Each_Cell_Seconds_Width = Each_Cell_Seconds_Width + DrawTime;
				}
			}
			catch (Exception Err)
			{
				Console.WriteLine("Err = " + Err.Message);
			}
		}

        private void ToTip(Control C, String Message)
        {
            ToolTip Tip = new ToolTip();
            Tip.SetToolTip(C, Message);
        }

		/// <summary>
		/// 拉伸圖檔
		/// </summary>
		/// <param name="g">傳入繪畫元件</param>
		/// <param name="btm">來源圖檔</param>
		/// <param name="StartPointX">目的拉伸座標位置X</param>
		/// <param name="StartPointY">目的拉伸座標位置Y</param>
		/// <param name="Image_Width">寬度</param>
		/// <param name="Image_Height">高</param>
		private void Draw_Image(Graphics g, Bitmap btm, Int32 StartPointX, Int32 StartPointY, Int32 Image_Width, int Image_Height)
		{
           
			// Tiles btm left to right without scaling: whole-width copies while more than its
			// width remains, then its left part for the rest, so width 50 with a 20-pixel bitmap
			// draws 20, 20 and 10. Only Image_Height of btm's height is copied.
			Int32 Start_Point_X = StartPointX;  // 起始x
			Int32 Start_Point_Y = StartPointY;  // 起始y
			while (Image_Width > 0)
			{
				if (Math.Abs(Image_Width) <= Math.Abs(btm.Width))
				{
					Rectangle Destination = new Rectangle(0, 0, Image_Width, Image_Height);    //最後一塊region
					GraphicsUnit gunit = GraphicsUnit.Pixel;
					g.DrawImage(btm, Start_Point_X, Start_Point_Y, Destination, gunit);
					// Zeroing the remaining width ends the loop after the last piece.
					Image_Width = Image_Width - Image_Width;
					Start_Point_X = Start_Point_X + Image_Width;
				}
				else
				{
					Rectangle Destination = new Rectangle(0, 0, btm.Width, Image_Height);
					GraphicsUnit gunit = GraphicsUnit.Pixel;
					g.DrawImage(btm, Start_Point_X, Start_Point_Y, Destination, gunit);
					Image_Width = Image_Width - btm.Width;
					Start_Point_X = Start_Point_X + btm.Width;
				}
			}
            
		}
		#endregion

		public void Close_Thread()
		{
			// Sets the pressed flag so a glide stops, then pumps messages until its thread ends;
			// the flag stays set afterwards.
			IsMouseDown = true;
			do
			{
				Application.DoEvents();
			} while (thr_Moving != null && thr_Moving.IsAlive);
		}

        private void TimeTracker_MouseLeave(object sender, EventArgs e)
        {
            // Rebuilds the bitmap with the non-focus images; this handler and MouseEnter are wired
            // on the control, both strips and both arrow buttons.
            IsFocus = false;
            Make_BT_Detail();
            content.Refresh();
        }

        private void TimeTracker_MouseEnter(object sender, EventArgs e)
        {
            IsFocus = true;
            Make_BT_Detail();
            content.Refresh();
        }

        public void Set_Pannel_Tip(String tip)
        {
            // An empty string only removes the tip.
            tips_FileName.RemoveAll();
            if (tip != String.Empty)
                tips_FileName.SetToolTip(content, tip);
        }

        public void ClearTimeInfo()
        {
            // Empties the very lists passed to Send_FilesTimeInfo, since those were kept by
            // reference.
            TimeInfo_RowData.Clear();
            TimeInfo_EventData.Clear();
            Make_BT_Detail();
            tips_FileName.RemoveAll();
            content.Refresh();
        }

        public void ReFresh_Title()
        {
            rePaint(title);
        }

    }
}
