/*
 * Implements a date picker, with optional time, that has three views stacked on one control: a day
 * grid, a month grid and a decade of years. The view matching Current_Kind is brought to front.
 * SetDate is the shared entry point: it stores the date in SettingTime and the day, month and year
 * fields, sets the title, and rebuilds that view's cells, so the arrow buttons, the title button
 * and month or year cell clicks all route back through it. Clicking the title moves up from days
 * to months to years, and picking a year or month cell moves down one level after a short pause.
 * Ok raises evt_ReturnDateTime with the chosen value; Cancel raises evt_ReturnCancel or, if it has
 * no handler, returns the date captured at the first SetDate.
 */
using RALVIBEX.UI_Control;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace RALVIBEX.View_Control
{
    public partial class CalendarControl : UserControl
    {
        /// <summary>
        /// Signature for evt_ReturnDateTime; the value carries hours, minutes and seconds only when
        /// ShowTime is true, otherwise it is midnight of the chosen day.
        /// </summary>
        public delegate void Return_DateTime(DateTime Return_DateTime);
        /// <summary>
        /// Signature for evt_ReturnCancel, which carries no data.
        /// </summary>
        public delegate void Return_Cancel();
        

        /// <summary>
        /// Builds only the designer layout; no day, month or year cells exist until SetDate is
        /// first called.
        /// </summary>
        public CalendarControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否顯示時間
        /// </summary>
        public bool ShowTime
        {
            // Reads the time panel's own Visible flag, which btn_Ok_MouseClick checks to decide
            // whether the typed time is included.
            get { return panel_Time.Visible; }
            set { panel_Time.Visible = value; }
        }

        /// <summary>
        /// 返回時間的事件Event
        /// </summary>
        public event Return_DateTime evt_ReturnDateTime;

        /// <summary>
        /// 返回Cancel的事件Event
        /// </summary>
        public event Return_Cancel evt_ReturnCancel;


        #region Member Variables


        /// <summary>
        /// Cells currently placed on each view; the ReBuid methods refill them, and
        /// Cell_evt_ReturnDateInfo uses the clicked cell's Index as a position in the list for the
        /// current view.
        /// </summary>
        private List<CalendarCell> Date_Cells = new List<CalendarCell>();
        private List<CalendarCell> Month_Cells = new List<CalendarCell>();
        private List<CalendarCell> Year_Cells = new List<CalendarCell>();

        private enum Calendar_Kind
        {
            day, month, year
        }


        /// <summary>
        /// Starts as day, the enum's default value, so the first SetDate shows the day grid.
        /// </summary>
        private Calendar_Kind Current_Kind; //辨識目前月曆的Panel種類

        /// <summary>
        /// DayOfWeek of the 1st minus one, so it is -1 when the month starts on Sunday;
        /// ReBuid_Panel_Date adds the one back when placing cells.
        /// </summary>
        private int StartDayOfWeek;
        private int DaysInMonth;
        /// <summary>
        /// Currently highlighted day, month and year; a day click updates these without calling
        /// SetDate.
        /// </summary>
        private int day;
        private int month;
        private int year;
        /// <summary>
        /// Date the views are built around; a day click replaces it with a midnight value, dropping
        /// any time part.
        /// </summary>
        private DateTime SettingTime;
        /// <summary>
        /// Marked in the day grid by Set_IsInitial, and returned by Cancel when no evt_ReturnCancel
        /// handler is attached; Ok replaces it with the confirmed value.
        /// </summary>
        private DateTime InitialTime;
        /// <summary>
        /// Limits capture of InitialTime and the time boxes to the first SetDate; Ok and Cancel
        /// clear it so the next SetDate captures them again.
        /// </summary>
        private bool HadInitial = false;


        /// <summary>
        /// Three-letter labels for the month grid, index 0 being January.
        /// </summary>
        private string[] Month_SubString ={"JAN","FEB","MAR","APR","MAY","JUN","JUL","AUG","SEP","OCT","NOV","DEC"};
        private string[] Month_String ={"January","February","March","April","May","June","July","August",
                                "September","October","November","December"};
        #endregion

        /// <summary>
        /// 設定時間
        /// </summary>
        /// <param name="DT"></param>
        public void SetDate(DateTime DT)
        {
            // Later calls, such as arrow navigation, leave InitialTime and the time boxes as they
            // are.
            if (!HadInitial)
            {
                InitialTime = DT;
                txt_Hour.Text = DT.Hour.ToString("00");
                txt_Minute.Text = DT.Minute.ToString("00");
                txt_Second.Text = DT.Second.ToString("00");
                HadInitial = true;
            }
            SettingTime = DT;

            // Used only to find the weekday the month starts on.
            DateTime FirstOfMonth = new DateTime(DT.Year, DT.Month, 1);
            month = DT.Month;
            day = DT.Day;
            year = DT.Year;
            // Example: if the 1st is a Wednesday, DayOfWeek is 3 and this stores 2.
            StartDayOfWeek = (int)FirstOfMonth.DayOfWeek - 1;
            DaysInMonth = DateTime.DaysInMonth(DT.Year, DT.Month);

            switch (Current_Kind)
            {
                case Calendar_Kind.day:
                    {

                        btn_Kind.Text = Month_String[DT.Month - 1] + "  " + DT.Year.ToString();
                        ReBuid_Panel_Date();
                        break;
                    }
                case Calendar_Kind.month:
                    {
                        btn_Kind.Text = SettingTime.Year.ToString();
                        ReBuid_Panel_Month();
                        break;
                    }
                case Calendar_Kind.year:
                    {
                        // Title shows the decade, e.g. 2024 gives "2020 -2029".
                        btn_Kind.Text = (SettingTime.Year - SettingTime.Year % 10).ToString() + " -"+ (SettingTime.Year - SettingTime.Year % 10 + 9).ToString();
                        ReBuid_Panel_Year();
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the day grid for the stored year and month: one cell per day, placed in a
        /// 7-column grid whose first column sits under the Sun label.
        /// </summary>
        private void ReBuid_Panel_Date()
        {
            panel_Date.BringToFront();
            for (int i = 0; i < Date_Cells.Count; i++)
            {
                // Removes only the day cells, so panel_Week and its weekday labels stay on the
                // panel.
                panel_Date.Controls.Remove(Date_Cells[i]);
            }
            Date_Cells.Clear();

            // At the designer size of 289x148 with a 23-pixel week row, this gives 251/7 = 35 and
            // 125/7 = 17.
            int Width_Per = (panel_Date.Width - 38) / 7;
            int Height_Per = (panel_Date.Height - panel_Week.Height) / 7;

            for (int i = 0; i < DaysInMonth; i++)
            {
                CalendarCell cc;
                // i + StartDayOfWeek + 1 equals i plus the 1st's DayOfWeek, so its remainder mod 7
                // is the column and its quotient is the row; true is passed only for cells in
                // column 0.
                if ((i + StartDayOfWeek + 1) % 7 == 0)
                {
                    cc = new CalendarCell((i + 1).ToString(), i, true);
                }
                else
                {
                    cc = new CalendarCell((i + 1).ToString(), i, false);
                }
                Date_Cells.Add(cc);
                panel_Date.Controls.Add(cc);
                cc.Size = new Size(24, 16);
                // With the sizes above, x = column*38 + 19 and y = row*20 + 23; a month starting
                // Wednesday puts day 5 (i=4) at column (4+3)%7 = 0, row 1, so at (19, 43).
                cc.Location = new Point(((i + StartDayOfWeek + 1) % 7) * Width_Per + 19 + ((i + StartDayOfWeek + 1) % 7) * 3, ((i + StartDayOfWeek + 1) / 7) * (Height_Per + 3) + panel_Week.Height);
                cc.evt_ReturnDateInfo += Cell_evt_ReturnDateInfo;

                // Highlights the stored day; day is always within 1..DaysInMonth because every
                // caller builds a valid DateTime.
                if (i == (day - 1))
                {
                    Date_Cells[i].Set_Focus(true);
                }
            }

            // Marks the initial date only when the initial month is on screen, so InitialTime.Day
            // - 1 is a valid index into Date_Cells.
            if (year == InitialTime.Year && month == InitialTime.Month)
            { Date_Cells[InitialTime.Day - 1].Set_IsInitial(); }
            
        }

        private void ReBuid_Panel_Month()
        {
            panel_Month.BringToFront();
            // Clear is enough here because the month panel holds nothing but its cells.
            panel_Month.Controls.Clear();
            Month_Cells.Clear();

            // At 289x148 this gives cells of 192/4 = 48 by 80/3 = 26 in a 4-column, 3-row grid.
            int Width_Per = (panel_Month.Width - 70 - 27) / 4;
            int Height_Per = (panel_Month.Height - 50 - 18) / 3;

            for (int i = 0; i < 12; i++)
            {
                CalendarCell cc = new CalendarCell(Month_SubString[i].ToString(), i, false);
                Month_Cells.Add(cc);
                panel_Month.Controls.Add(cc);
                cc.Size = new Size(Width_Per, Height_Per);
                // Example: i = 5 (JUN) lands at column 1, row 1, i.e. (35 + 57, 25 + 35) = (92,
                // 60).
                cc.Location = new Point(35 + (i % 4) * (Width_Per + 9), 25 + (i / 4) * (Height_Per + 9));
                cc.evt_ReturnDateInfo += Cell_evt_ReturnDateInfo;

                if (i == (month - 1))
                {
                    Month_Cells[i].Set_Focus(true);
                }
            }
        }

        private void ReBuid_Panel_Year()
        {
            panel_Year.BringToFront();
            panel_Year.Controls.Clear();
            Year_Cells.Clear();

            int Width_Per = (panel_Year.Width - 70 - 27) / 4;
            int Height_Per = (panel_Year.Height - 50 - 18) / 3;

            for (int i = 0; i < 10; i++)
            {
                // Labels run from the decade start, so for 2024 the cells read 2020 to 2029, using
                // the same 4-column grid, which leaves two cells on the third row.
                CalendarCell cc = new CalendarCell(((year) - (year) % 10 + i).ToString(), i, false);
                Year_Cells.Add(cc);
                panel_Year.Controls.Add(cc);
                cc.Size = new Size(Width_Per, Height_Per);
                cc.Location = new Point(35 + (i % 4) * (Width_Per + 9), 25 + (i / 4) * (Height_Per + 9));
                cc.evt_ReturnDateInfo += Cell_evt_ReturnDateInfo;

                // Highlights the stored year's position in its decade, e.g. 2024 highlights index
                // 4.
                if (i == (year % 10))
                {
                    Year_Cells[i].Set_Focus(true);
                }
            }
        }




        /// <summary>
        /// Handles a cell click; the meaning of Index depends on which view is current.
        /// </summary>
        private void Cell_evt_ReturnDateInfo(int Index)
        {
            switch (Current_Kind)
            {
                case Calendar_Kind.day:
                    {
                        // day - 1 is the position of the previously highlighted cell, so only that
                        // one needs clearing.
                        Date_Cells[day - 1].Set_Focus(false);
                        Date_Cells[Index].Set_Focus(true);
                        day = Index + 1;
                        // Only updates the highlight and the date; the grid is not rebuilt and
                        // nothing is returned until Ok.
                        SettingTime = new DateTime(year, month, day);
                        break;
                    }
                case Calendar_Kind.month:
                    {
                        Month_Cells[month - 1].Set_Focus(false);
                        Month_Cells[Index].Set_Focus(true);
                        month = Index + 1;
                        Current_Kind = Calendar_Kind.day;
                        // Repaint now so the new highlight is visible during the blocking
                        // half-second pause before the day grid replaces this view.
                        panel_Month.Refresh();
                        Thread.Sleep(500);

                        // Clamps the day to the new month: with January 31 and FEB chosen in 2023,
                        // DaysInMonth is 28, so February 28 is shown.
                        if (SettingTime.Day <= DateTime.DaysInMonth(year, month))
                        {
                            SetDate(new DateTime(SettingTime.Year, month, SettingTime.Day));
                        }
                        else
                        {
                            SetDate(new DateTime(SettingTime.Year, month, DateTime.DaysInMonth(year, month)));
                        }
                        break;
                    }
                case Calendar_Kind.year:
                    {
                        // Clears every other year cell before highlighting the clicked one.
                        for (int i = 0; i < Year_Cells.Count; i++)
                        {
                            if (i != Index)
                            {
                                Year_Cells[i].Set_Focus(false);
                            }
                        }
                        Year_Cells[Index].Set_Focus(true);
                        year = (year) - (year) % 10 + Index;
                        Current_Kind = Calendar_Kind.month;
                        panel_Year.Refresh();
                        Thread.Sleep(500);
                        // Clamps the day for leap years, e.g. February 29, 2024 with 2023 chosen
                        // becomes February 28, 2023.
                        SetDate(new DateTime(year, SettingTime.Month, Math.Min(SettingTime.Day, DateTime.DaysInMonth(year, SettingTime.Month))));
                        break;
                    }
            }
        }

        private void btn_Right_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                switch (Current_Kind)
                {
                    case Calendar_Kind.day:
                        {
                            // Steps one month forward and always shows day 1, so an out-of-range
                            // day such as the 31st cannot carry over.
                            SettingTime = SettingTime.AddMonths(1);
                            SetDate(new DateTime(SettingTime.Year, SettingTime.Month, 1));
                            break;
                        }
                    case Calendar_Kind.month:
                        {
                            // Jumps to January of the next year; January has 31 days, so any
                            // current day fits.
                            SetDate(new DateTime(SettingTime.Year + 1, 1, SettingTime.Day));
                            break;
                        }
                    case Calendar_Kind.year:
                        {
                            // Jumps to the start of the next decade: 2024 gives 2034 - 4 = 2030,
                            // with the day clamped for February 29.
                            SetDate(new DateTime((SettingTime.Year + 10) - SettingTime.Year%10, SettingTime.Month, Math.Min(SettingTime.Day, DateTime.DaysInMonth((SettingTime.Year + 10) - SettingTime.Year%10, SettingTime.Month))));
                            break;
                        }
                }
            }
        }

        private void btn_Left_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                switch (Current_Kind)
                {
                    case Calendar_Kind.day:
                        {
                            SettingTime = SettingTime.AddMonths(-1);
                            SetDate(new DateTime(SettingTime.Year, SettingTime.Month, 1));
                            break;
                        }
                    case Calendar_Kind.month:
                        {
                            SetDate(new DateTime(SettingTime.Year - 1, 1, SettingTime.Day));
                            break;
                        }
                    case Calendar_Kind.year:
                        {
                            // Jumps to the start of the previous decade: 2024 gives 2014 - 4 =
                            // 2010, with the same day clamp.
                            SetDate(new DateTime((SettingTime.Year - 10) - SettingTime.Year % 10, SettingTime.Month, Math.Min(SettingTime.Day, DateTime.DaysInMonth((SettingTime.Year - 10) - SettingTime.Year % 10, SettingTime.Month))));
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The title button moves up one level per click: days to months to years.
        /// </summary>
        private void btn_Kind_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                switch (Current_Kind)
                {
                    case Calendar_Kind.day:
                        {
                            Current_Kind = Calendar_Kind.month;
                            SetDate(SettingTime);
                            break;
                        }
                    case Calendar_Kind.month:
                        {
                            Current_Kind = Calendar_Kind.year;
                            SetDate(SettingTime);
                            break;
                        }

                    case Calendar_Kind.year:
                        {
                            // Years is the top level, so a click here does nothing.
                            break;
                        }
                }
            }
        }



        private void btn_Ok_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (ShowTime)
                {
                    int hour, minute, second;
                    // A box that fails to parse, such as an empty one, gives 0 for that part.
                    int.TryParse(txt_Hour.Text, out hour);
                    int.TryParse(txt_Minute.Text, out minute);
                    int.TryParse(txt_Second.Text, out second);
                    // Builds the result from the highlighted day, month and year fields rather
                    // than from SettingTime.
                    InitialTime = new DateTime(year, month, day, hour, minute, second);
                }
                else
                {
                    InitialTime = new DateTime(year, month, day);
                }
                if (evt_ReturnDateTime != null)
                {
                    evt_ReturnDateTime(InitialTime);
                }
                // Forces the next SetDate to capture a fresh InitialTime and time-box values.
                HadInitial = false;
            }
        }

        private void btn_Cancel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (evt_ReturnCancel != null)
                {
                    evt_ReturnCancel();
                }
                else if(evt_ReturnDateTime!=null)
                    {
                        evt_ReturnDateTime(InitialTime);
                    }
                HadInitial = false;
            }
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digit characters and backspace reach the hour, minute and second boxes.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
            {
                e.Handled = false; //Handled = true表示已經截取到某按鍵。設為flase，則進行該按鍵正常功能
                return;
            }
            else
            {
                e.Handled = true;

            }
        }

        private void CalendarControl_Load(object sender, EventArgs e)
        {
            SetDoubleBuffered(panel_Date);
            SetDoubleBuffered(panel_Month);
            SetDoubleBuffered(panel_Year);
            SetDoubleBuffered(panel_Week);
            Re_Region();
        }

        //Double Buffered Control
        private void SetDoubleBuffered(Control control)
        {
            // Control.DoubleBuffered is protected, so reflection sets it on these child panels to
            // reduce flicker while cells are rebuilt.
            typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, control, new object[] { true });
        }

        /// <summary>
        /// Clips the control to a rounded rectangle inset 5 pixels left, top and right and 8 at the
        /// bottom, with corner arcs of diameter 10; it runs only at Load, so later resizes keep the
        /// old shape.
        /// </summary>
        private void Re_Region()
        {
            int x = 5;
            int y = 5;
            // At the designer size of 289x241, the right edge is 284 and the bottom 233.
            int r = this.Width - 5;
            int b = this.Height - 8;
            int bridge = 10;

            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, bridge, bridge, 180, 90);
            gp.AddArc(r - bridge, y, bridge, bridge, 270, 90);
            gp.AddArc(r - bridge, b - bridge, bridge, bridge, 0, 90);
            gp.AddArc(x, b - bridge, bridge, bridge, 90, 90);
            gp.CloseAllFigures();
            this.Region = new Region(gp);
        }

        /// <summary>
        /// Clamps the hour to 23; an empty box is left as is and reads as 0 when Ok is clicked.
        /// </summary>
        private void txt_Hour_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (txt_Hour.Text.Trim() == "")
            { return; }
            else
            {
                try
                {
                    int temp = int.Parse(txt_Hour.Text);
                    if (temp >= 24)
                    { txt_Hour.Text = "23"; }
                }
                catch
                {
                    // Text that int.Parse rejects empties the box.
                    txt_Hour.Text = "";
                }
            }
        }

        private void txt_Minute_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (txt_Minute.Text.Trim() == "")
            { return; }
            else
            {
                try
                {
                    int temp = int.Parse(txt_Minute.Text);
                    // Clamps minutes to 59; the two-character MaxLength keeps typed values below
                    // 100.
                    if (temp >= 60)
                    { txt_Minute.Text = "59"; }
                }
                catch
                {
                    txt_Minute.Text = "";
                }
            }
        }

        private void txt_Second_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (txt_Second.Text.Trim() == "")
            { return; }
            else
            {
                try
                {
                    int temp = int.Parse(txt_Second.Text);
                    // Clamps seconds to 59 in the same way as minutes.
                    if (temp >= 60)
                    { txt_Second.Text = "59"; }
                }
                catch
                {
                    txt_Second.Text = "";
                }
            }
        }
    }
}
