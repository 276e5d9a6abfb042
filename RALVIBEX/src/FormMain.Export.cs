/*
 * Exports a chosen time range of one device's recordings to a local .raw file, and handles the
 * playback controls that share this state: snapshot, stretch and full screen. Search results
 * arrive as XML per device in Search_FileList. Make_DataTable turns them into PlayBack_DataTable,
 * sorted by start time, which the time-based query helpers read to pick files for playback or
 * export. Export runs DoExportVideo, then ExportVideo_ON, with Check_StartTimeToEndTime clamping
 * the window while it is edited. btn_Ok_MouseClick then hands the file list to
 * playback_videocontrol, and completion or failure closes the panel through ExportVideo_OFF.
 * Play_Mode, Playback_CurrentTime, Current_Playback_DeviceInfo and Is_Export are shared by all
 * these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using RALVIBEX.View_Control;
using RALVIBEX.UI_Control;
using RALVIBEX.Properties;
using System.Data;
using System.Reflection;

namespace RALVIBEX
{
    public partial class FormMain : Form
    {
        #region Private
        /// <summary>
        /// Keeps the export window between 10 seconds and one hour by moving the field opposite to
        /// the one edited: Ctl.Tag "Start" moves the end, anything else moves the start. Example:
        /// start edited to 10:00:00 with end 10:00:05 makes the end 10:00:10; end edited to
        /// 10:30:00 with start 09:00:00 makes the start 09:30:00.
        /// </summary>
        private void Check_StartTimeToEndTime(Control Ctl)
        {

            // Edits made while the export panel is hidden leave the fields and the tracker alone.
            if (!panel_ExportVideo.Visible)
            {
                return;
            }

            DateTime startTime = Read_StartTime();
            DateTime endTime = Read_EndTime();


            // Both checks below use this one span, taken before either adjustment. So a negative
            // span longer than an hour takes both branches, and the one-hour value is the one left
            // in the field.
            TimeSpan timespan = endTime - startTime;
            if(timespan.TotalSeconds <10)
            {
                if (Ctl.Tag.ToString() == "Start")
                {
                    Cmb_ExportFileEndTimeDate.Text = startTime.AddSeconds(10).ToString(@"yyyy / MM / dd  HH : mm : ss");
                }
                else
                {
                    Cmb_ExportFileStartTimeDate.Text = endTime.AddSeconds(-10).ToString(@"yyyy / MM / dd  HH : mm : ss");
                }
            }

            // The absolute value catches spans over an hour in either direction.
            if (Math.Abs(timespan.TotalMinutes) > 60)
            {
                if (Ctl.Tag.ToString() == "Start")
                {
                    Cmb_ExportFileEndTimeDate.Text = startTime.AddHours(1).ToString(@"yyyy / MM / dd  HH : mm : ss");
                }
                else
                {
                    Cmb_ExportFileStartTimeDate.Text = endTime.AddHours(-1).ToString(@"yyyy / MM / dd  HH : mm : ss");
                }
            }

            // Re-read because the checks above may have rewritten either field.
            startTime = Read_StartTime();
            endTime = Read_EndTime();

            // Puts the tracker cursor at the window start and marks the window on it.
            timeTracker1.SetCurrentTime(startTime);
            timeTracker1.Set_StartEndTime(startTime, endTime);
        }

        /// <summary>
        /// DateTime.Parse uses the current culture and throws FormatException if the field text
        /// cannot be parsed.
        /// </summary>
        private DateTime Read_StartTime()
        {
            return DateTime.Parse(Cmb_ExportFileStartTimeDate.Text);
        }

        private DateTime Read_EndTime()
        {
            return DateTime.Parse(Cmb_ExportFileEndTimeDate.Text);
        }

        /// <summary>
        /// Runs validation in order: empty inputs, folder exists, folder writable. It then collects
        /// every recording overlapping the window, builds a file name that is not yet taken, pauses
        /// playback and starts the asynchronous export. Any failed check returns without exporting.
        /// </summary>
        private void btn_Ok_MouseClick(object sender, MouseEventArgs e)
        {
            bool Error_Detect = false;

            if (e.Button == MouseButtons.Left)
            {

                // Every empty RALVIBEX_TextBox in panel_Content is flagged, not just the first, so
                // all missing inputs show the error image at once.
                foreach (Control ctr in panel_Content.Controls)
                {
                    if (ctr is RALVIBEX_TextBox)
                    {
                        RALVIBEX_TextBox cmb = ctr as RALVIBEX_TextBox;
                        if (cmb != null && cmb.Text == "")
                        {
                            cmb.ErrorInput = true;
                            cmb.ErrorImageChange();
                            Error_Detect = true;
                        }
                    }
                }

                if (Error_Detect)
                {
                    return;
                }

                // Each check shows its own warning dialog before returning false, so nothing more
                // is reported here.
                if (!Check_ExportFileExit(ralvibex_ComboBox_DefaultFilePath.Text))
                {
                    return;
                }

                if (!Check_FolderPermission(ralvibex_ComboBox_DefaultFilePath.Text))
                {
                    return;
                }

                // These fields keep the requested window for the export that runs after this
                // handler returns.
                Export_StartTime = DateTime.Parse(Cmb_ExportFileStartTimeDate.Text);
                Export_EndTime = DateTime.Parse(Cmb_ExportFileEndTimeDate.Text);

                List<DateTime> StartTime_List = new List<DateTime>();

                // StartTime_List is filled in step with Video_List, one start time per file in the
                // same order.
                List<string> Video_List = GetFileNames_DataTable(PlayBack_DataTable, Export_StartTime, Export_EndTime, ref StartTime_List);

                // When m_DeviceListTree_m_SearchItemInfoCallbackEvent set Device_IndexName it
                // reads "index  name", so element 0 is the index. After SearchInfoCallbackEvent it
                // is the first space-separated word of the device name.
                string[] DeviceInfo = Device_IndexName.Split(' ');

                if (Video_List.Count > 0)
                {
                    int i = 0;
                    if (!Directory.Exists(ralvibex_ComboBox_DefaultFilePath.Text))
                    {
                        Directory.CreateDirectory(ralvibex_ComboBox_DefaultFilePath.Text);
                    }

                    // The name is folder, backslash, the first device token, an underscore and the
                    // window start as 14 digits (yyyyMMddHHmmss), with the extension added later.
                    string FileName = ralvibex_ComboBox_DefaultFilePath.Text+ "\\" + DeviceInfo[0] + "_" + Export_StartTime.ToString("yyyyMMddHHmmss");
                    // On a clash the first free numbered suffix is used. Example: if X.raw and
                    // X_1.raw exist, the loop stops at i = 2 and the export goes to X_2.raw.
                    if (File.Exists(FileName+".raw"))
                    {
                        FileName += "_";
                        do
                        {
                            i++;
                        } while (File.Exists(FileName + i.ToString() + ".raw"));
                        FileName += i.ToString();
                    }

                    // Playing video is paused for the export, and the three playback buttons are
                    // set to match the paused state.
                    if (Play_Mode == PLAY_MODE.MODE_PLAY)
                    {
                        Play_Mode = PLAY_MODE.MODE_PAUSE;
                        Playback_btn_Pause.Checked = true;
                        Playback_btn_Play.Checked = false;
                        Playback_btn_NextRecord.Checked = false;
                    }
                    ShowWaiting(true);
                    ExportFilePath = ralvibex_ComboBox_DefaultFilePath.Text;

                    // Removing before adding keeps exactly one ExportFileFail handler however many
                    // exports run. Removing a delegate that is not subscribed does nothing.
                    playback_videocontrol.m_ExportFileFail -= new RALVIBEX.View_Control.Playback_VideoControl.ExportFileFail(ExportFileFail);
                    playback_videocontrol.m_ExportFileFail += new RALVIBEX.View_Control.Playback_VideoControl.ExportFileFail(ExportFileFail);

                    FileName += ".raw";
                    // The export runs inside playback_videocontrol. The waiting mask stays up
                    // until the completion handler or ExportFileFail closes it.
                    playback_videocontrol.ExportFile(Export_StartTime, Export_EndTime, Video_List, FileName, Current_Playback_DeviceInfo.IP, Current_Playback_DeviceInfo.Account, Current_Playback_DeviceInfo.Password, StartTime_List, chk_Filter.Checked);
                }
                else
                {
                    // No recording overlaps the window. The user is told, the panel closes and
                    // DateTime_Change reloads playback at the current time.
                    Form_Dialog = new FormDialog(Message_Type.Message, languageInfo["MSG_NOVIDEODATAEXPORT"]);

                    ShowMessageDialog();
                    ExportVideo_OFF();
                    DateTime_Change();
                }
            }
        }

        /// <summary>
        /// Cancel closes the export panel and, through DateTime_Change, reloads the paused playback
        /// at the current time.
        /// </summary>
        private void btn_Cancel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ExportVideo_OFF();
                DateTime_Change();
            }
        }

        /// <summary>
        /// Sets a control's text from any thread by re-invoking itself on the UI thread. When the
        /// form has no handle yet the call is dropped. Any exception is swallowed.
        /// </summary>
        private void TxtInput(Control ctl, string value)
        {
            try
            {
                if (this.InvokeRequired == true)
                {
                    del_TxtInput d = new del_TxtInput(TxtInput);

                    if (this.IsHandleCreated)
                    {
                        this.Invoke(d, new object[] { ctl, value });
                    }
                }
                else
                {
                    ctl.Text = value;
                }
            }
            catch
            {
                if (!this.IsHandleCreated)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Stores the selected device's address and login for later playback and export calls. It
        /// also builds Device_IndexName as index, two spaces, name.
        /// </summary>
        private void m_DeviceListTree_m_SearchItemInfoCallbackEvent(SearchDevice.DeviceInfo deviceInfo)
        {

            Current_Playback_DeviceInfo.IP = deviceInfo.IP_Address;
            Current_Playback_DeviceInfo.Account = deviceInfo.Admin;
            Current_Playback_DeviceInfo.Password = deviceInfo.Password;
            Device_IndexName = string.Format("{0}  {1}", deviceInfo.Index.ToString(), deviceInfo.Name);
            Current_Playback_DeviceInfo.DeviceName = Device_IndexName;
        }
        /// <summary>
        /// Selects the device whose name matches, rebuilds PlayBack_DataTable from its cached
        /// search XML and focuses its list node. If no device name matches, the table and the
        /// current device stay as they were. When IsDoPlay is true, it also stops the current clip
        /// and starts file_name from its start. The bar, labels, buttons and Play_Mode are then set
        /// for playing.
        /// </summary>
        private void SearchInfoCallbackEvent(string start_time, string end_time, string devicename, string file_name, string file_size, bool IsDoPlay)
        {

            for (int i = 0; i < Total_DeviceInfo.Count; i++)
            {
                if (Total_DeviceInfo[i].DeviceName == devicename)
                {
                    Current_Playback_DeviceInfo = Total_DeviceInfo[i];
                    Device_IndexName = devicename;
                    // The chosen device's recordings from the search fill the table that playback and export read.
                    PlayBack_DataTable.Clear();
                    Make_DataTable(Search_FileList[devicename], devicename, ref PlayBack_DataTable);
                    m_ListView.NodeGetFocus(i);
                    break;
                }
            }

            // Without IsDoPlay only the device and table change. Playback and buttons stay as they
            // were.
            if (!IsDoPlay)
            {
                return;
            }

            List<string> FileList = new List<string>();
            FileList.Add(file_name);

            m_ListView.NodeGetFocus(devicename);


            // The old clip is stopped and the view blanked before the new one starts, so no old
            // frame stays on screen.
            playback_videocontrol.Stop();
            playback_videocontrol.DrawBlack();

            if (Play_Mode == PLAY_MODE.MODE_PLAY)
            {
                Play_Mode = PLAY_MODE.MODE_PAUSE;
                Playback_btn_Pause.Checked = true;
                Playback_btn_Play.Checked = false;
                Playback_btn_NextRecord.Checked = false;
            }

            // The play bar spans exactly this clip, from its start to its end.
            playback_Bar1.Initial(DateTime.Parse(start_time), DateTime.Parse(end_time));

            ChangeSpeed(m_SpeedRate);

            // Download progress is reset for the newly opened clip, before Play starts its download.
            m_DownloadPercent = 0;
            m_DownloadFail = false;
            playback_videocontrol.SetMute(m_Mute);
            playback_videocontrol.Play(Current_Playback_DeviceInfo.IP, Current_Playback_DeviceInfo.Account, Current_Playback_DeviceInfo.Password, Current_Playback_DeviceInfo.Http_Port, FileList, DateTime.Parse(start_time), Current_Playback_DeviceInfo.DeviceName, file_size);
            playback_videocontrol.SetSnapshotToolStripMenuItem_Enable(true);
            // Playback_StartTime and Playback_TimeSpan feed the "elapsed / total" label that
            // play_videocontrol_m_FileCurrentTimeEvent writes.
            Playback_StartTime = DateTime.Parse(start_time);
            Playback_EndTime = DateTime.Parse(end_time);
            Playback_TimeSpan = Playback_EndTime - Playback_StartTime;
            lal_PlayCurrentTime.Text = @"00:00:00 /  00:00:00";

            m_Playback_CurrentFile = file_name;
            
            // Tag "ON" is the flag that the snapshot click and hover handlers test before acting.
            this.Playback_panel_Btn_Snapshot.Tag = "ON";
            this.Playback_panel_Btn_Snapshot.BackgroundImage = Resources.control_panel_icon_snapshot2;

            this.Playback_btn_Download.Tag = "ON";
            this.Playback_btn_Download.BackgroundImage = Resources.download_enable1;
            Playback_DeviceName = Current_Playback_DeviceInfo.DeviceName;

            // Play_Mode is set last, after Play has been called, so the time event draws the bar
            // for the new clip.
            Playback_btn_Play.Checked = true;
            Playback_btn_Pause.Checked = false;
            Play_Mode = PLAY_MODE.MODE_PLAY;
        }

        /// <summary>
        /// Caches the raw XML per device name, replacing any earlier result.
        /// SearchInfoCallbackEvent reads it back when that device is chosen.
        /// </summary>
        private void SearchFileListCallbackEvent(string XML_String, string DeviceName)
        {
            Search_FileList[DeviceName] = XML_String;
        }

        private void PlayBack_Connect(string IP, string Admin, string Password, string DeviceName, bool HasStorage)
        {
        }

        /// <summary>
        /// Parses the device's file list into DT and rebuilds TimeInfo_RowData and
        /// TimeInfo_EventData from it. Each list holds start/end pairs: even index is a start, odd
        /// index the following end. DT is passed by ref because the sorted copy replaces the
        /// caller's table.
        /// </summary>
        private void Make_DataTable(string XML_String, string DeviceName, ref DataTable DT)
        {
            // Any XML containing "ERROR" returns before the lists are cleared, so DT and both time
            // lists keep their previous contents.
            if(XML_String.Contains(@"ERROR"))
            {
                return;
            }
            TimeInfo_RowData.Clear();
            TimeInfo_EventData.Clear();

            XmlDocument xmldoc = new XmlDocument();

            xmldoc.LoadXml(XML_String);

            XmlNodeList nodeList = xmldoc.SelectNodes("XML/LOCAL_FILES/FILE");

            foreach (XmlNode node in nodeList)
            {
                // Files still being written are skipped. DataTableOrderby filters on Status again
                // when sorting.
                if (node.Attributes["Status"].Value != "Writing")
                {
                    // Inserting '/' at offsets 4 and 7 and turning '-' into a space makes an
                    // attribute shaped like YYYYMMDD-rest into "YYYY/MM/DD rest".
                    string StartTime = node.Attributes["StartTime"].Value.Insert(4, "/").Insert(7, "/").Replace("-", " ");

                    DateTime dt_StartTime = DateTime.Parse(StartTime);

                    // End time is start plus Duration in seconds. Example: Duration "300" gives an
                    // end five minutes after the start.
                    string EndTime = dt_StartTime.AddSeconds(int.Parse(node.Attributes["Duration"].Value)).ToString(@"yyyy/MM/dd HH:mm:ss");

                    string TriggerBy = node.Attributes["TriggerBy"].Value;

                    string Size = node.Attributes["Size"].Value;

                    string Status = node.Attributes["Status"].Value;

                    string FileName = node.InnerText;

                    // Only files whose TriggerBy contains one of these tokens become rows. Column
                    // order is start, end, trigger, size, status, file name, device, which is why
                    // the queries read ItemArray[0], [1], [3] and [5].
                    if (TriggerBy.Contains("DI1") | TriggerBy.Contains("DI2") | TriggerBy.Contains("MD1") | TriggerBy.Contains("MD2") | TriggerBy.Contains("MD3") | TriggerBy.Contains("READY") | TriggerBy.Contains("SCH"))
                    {
                        DT.Rows.Add(StartTime, EndTime, TriggerBy, Size, Status, FileName, DeviceName);
                    }
                }
            }

            // The sorted copy is what the caller gets back. Rows are then split by an exact "SCH"
            // trigger, so a trigger that contains SCH among other tokens goes to the event list.
            if (DT.Rows.Count > 0)
            {
                DT = DataTableOrderby(DT, "StartTime");

                for (int i = 0; i < DT.Rows.Count;i++ )
                {
                    if (DT.Rows[i].ItemArray[2].ToString() == "SCH")
                    {
                        TimeInfo_RowData.Add(DateTime.Parse(DT.Rows[i].ItemArray[0].ToString()));
                        TimeInfo_RowData.Add(DateTime.Parse(DT.Rows[i].ItemArray[1].ToString()));
                        DateTime.Parse(DT.Rows[i].ItemArray[0].ToString());
                    }
                    else
                    {
                        TimeInfo_EventData.Add(DateTime.Parse(DT.Rows[i].ItemArray[0].ToString()));
                        TimeInfo_EventData.Add(DateTime.Parse(DT.Rows[i].ItemArray[1].ToString()));
                        DateTime.Parse(DT.Rows[i].ItemArray[0].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new table without "Writing" rows, ascending by FieldName. CopyToDataTable
        /// throws when no row matches, and that case, like any other exception, returns null.
        /// </summary>
        private DataTable DataTableOrderby(DataTable DT, string FieldName)
        {
            try
            {
                var query = from order in DT.AsEnumerable()
                            where order.Field<string>("Status") != "Writing"
                            orderby order.Field<DateTime>(FieldName)
                            select order;

                return query.CopyToDataTable();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the file name of the first row whose start-to-end range contains datetime, both
        /// ends inclusive, or string.Empty when none does. Example: a file from 10:00:00 to
        /// 10:05:00 matches at 10:05:00. Callers treat empty as "no recording here" and draw black.
        /// </summary>
        private string GetFileName_DataTable(DataTable datatable, DateTime datetime)
        {
            try
            {
                var query = from order in datatable.AsEnumerable()
                            where order.Field<DateTime>("StartTime") <= datetime && order.Field<DateTime>("EndTime") >= datetime
                            select order;

                DataTable tbltoDatatable = query.CopyToDataTable();

                return tbltoDatatable.Rows[0].ItemArray[5].ToString();//FileName
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first row, in table order, that starts strictly after datetime, and moves
        /// datetime forward to that row's start. With no such row it returns string.Empty and
        /// datetime is unchanged.
        /// </summary>
        private string GetNextFileName_DataTable(DataTable datatable, ref DateTime datetime)
        {
            // A ref parameter cannot be used inside a query expression, so the value is copied to
            // a local first.
            DateTime Datetime = datetime;
            try
            {
                var query = from order in datatable.AsEnumerable()
                            where order.Field<DateTime>("StartTime") > Datetime
                            select order;

                DataTable tbltoDatatable = query.CopyToDataTable();
                datetime = DateTime.Parse(tbltoDatatable.Rows[0].ItemArray[0].ToString());
                return tbltoDatatable.Rows[0].ItemArray[5].ToString();//FileName
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects every file overlapping the window, ordered by start, with start times in
        /// Get_List_StartTime at matching indexes. Touching counts as overlap. For a 10:00–10:10
        /// window, files 09:55–10:02 and 10:10–10:15 are included and one starting 10:11 is not.
        /// With no match both lists come back empty.
        /// </summary>
        private List<string> GetFileNames_DataTable(DataTable datatable, DateTime Start_Time, DateTime End_Time, ref List<DateTime> Get_List_StartTime)
        {
            List<string> FileList = new List<string>();
            Get_List_StartTime.Clear();
            try
            {
                var query = from order in datatable.AsEnumerable()
                            where order.Field<DateTime>("StartTime") <= End_Time && order.Field<DateTime>("EndTime") >= Start_Time
                            orderby order.Field<DateTime>("StartTime")
                            select order;

                DataTable tbltoDatatable = query.CopyToDataTable();

                for (int i = 0; i < tbltoDatatable.Rows.Count; i++)//開始-END 
                {

                    FileList.Add(tbltoDatatable.Rows[i].ItemArray[5].ToString());
                    Get_List_StartTime.Add(DateTime.Parse(tbltoDatatable.Rows[i].ItemArray[0].ToString()));
                }

                return FileList;
            }
            catch
            {
                return FileList;
            }
        }

        /// <summary>
        /// Returns the file playing at LocalTime plus all later files, ordered by start: every row
        /// that has not ended before LocalTime. This is the queue handed to Play and Play2 for
        /// continuous playback.
        /// </summary>
        private List<string> GetFileNamesByLocalTime_DataTable(DataTable datatable, DateTime LocalTime)
        {
            List<string> FileList = new List<string>();
            try
            {
                var query = from order in datatable.AsEnumerable()
                            where order.Field<DateTime>("EndTime") >= LocalTime
                            orderby order.Field<DateTime>("StartTime")
                            select order;

                DataTable tbltoDatatable = query.CopyToDataTable();

                for (int i = 0; i < tbltoDatatable.Rows.Count; i++)
                {
                    FileList.Add(tbltoDatatable.Rows[i].ItemArray[5].ToString());
                }

                return FileList;
            }
            catch
            {
                return FileList;
            }
        }
        /// <summary>
        /// Finds the file starting exactly at LocalTime and returns its size and end time through
        /// the ref strings. With no exact match the list is empty and both refs are left unchanged.
        /// </summary>
        private List<string> GetFileNamesByLocalTime_DataTable(DataTable datatable, DateTime LocalTime, ref string File_Size,ref string EndTime)
        {
            List<string> FileList = new List<string>();
            try
            {
                var query = from order in datatable.AsEnumerable()
                            where order.Field<DateTime>("StartTime") == LocalTime
                            orderby order.Field<DateTime>("StartTime")
                            select order;

                DataTable tbltoDatatable = query.CopyToDataTable();


                FileList.Add(tbltoDatatable.Rows[0].ItemArray[5].ToString());

                File_Size = tbltoDatatable.Rows[0].ItemArray[3].ToString();
                EndTime = tbltoDatatable.Rows[0].ItemArray[1].ToString();

                return FileList;
            }
            catch
            {
                return FileList;
            }
        }

        /// <summary>
        /// Enters export mode: stops the device-time bar updates, closes an open calendar, pauses
        /// and stops video, then opens the export panel around the current time.
        /// </summary>
        private void DoExportVideo()
        {
            // Playback_CurrentTime is saved because the calendar, pause and stop steps that follow
            // may move it. It is restored before ExportVideo_ON builds the window from it.
            DateTime dt = this.Playback_CurrentTime;

            // With this set, play_videocontrol_m_FileCurrentTimeEvent stops drawing the play bar
            // unless the speed rate is 0.
            Stop_GetDeviceTime = true;

            if (Playback_btn_Calendar.Checked)
            {
                Playback_btn_Calendar.Checked = false;
                Canlendar_Setting.Dispose();
                Canlendar_Setting = null;
                DateTime_Change();

                LoopTime(800);
            }

            Pause_Button_Click();
            playback_videocontrol.Stop();

            Playback_CurrentTime = dt;

            ExportVideo_ON();

        }

        /// <summary>
        /// Enables range marking on the tracker and places the panel above the tracker, right of
        /// its midpoint. The default window runs 30 seconds either side of the current time, a
        /// 60-second span within the 10-second to one-hour limits.
        /// </summary>
        private void ExportVideo_ON()
        {
            timeTracker1.Enable_StartEndTime(true);

            panel_ExportVideo.Location = new Point(timeTracker1.Width / 2 + 30, panel_PlayBack_BG.Height - timeTracker1.Height - panel_ExportVideo.Height + 5);

            panel_ExportVideo.Visible = true;
            // Uses the same display format that Check_StartTimeToEndTime writes and Read_StartTime
            // parses back.
            Cmb_ExportFileStartTimeDate.Text = Playback_CurrentTime.AddSeconds(-30).ToString(@"yyyy / MM / dd  HH : mm : ss");
            Cmb_ExportFileEndTimeDate.Text = Playback_CurrentTime.AddSeconds(30).ToString(@"yyyy / MM / dd  HH : mm : ss");
        }

        /// <summary>
        /// Leaves export mode. Clearing Is_Export lets TimeTracker_DoPlay start playback again.
        /// </summary>
        private void ExportVideo_OFF()
        {
            Is_Export = false;
            timeTracker1.Enable_StartEndTime(false);

            // Invoke marshals the hide to the UI thread, because this also runs from the export
            // completion path.
            this.Invoke(new MethodInvoker(() =>
            {
                panel_ExportVideo.Visible = false;
            }));
       }


        /// <summary>
        /// Records the reported play position, redraws the bar and updates the "elapsed / total"
        /// label. At speed rate 0 the bar is always drawn. Otherwise it is drawn only while not
        /// paused and not in export mode.
        /// </summary>
        private void play_videocontrol_m_FileCurrentTimeEvent(DateTime Current)
        {
            this.Playback_CurrentTime = Current;

            if (m_SpeedRate == 0)
            {
                playback_Bar1.Draw_Play_Bar(Current);
            }
            else if (Stop_GetDeviceTime == false && Play_Mode != PLAY_MODE.MODE_PAUSE)
            {
                playback_Bar1.Draw_Play_Bar(Current);
            }

            this.Invoke(new MethodInvoker(() =>
            {
                TimeSpan elapsed = Current - this.Playback_StartTime;
                // Example: a clip from 10:00:00 to 10:05:00 at 10:01:05 shows "00:01:05 /
                // 00:05:00". The total is the TimeSpan's default text.
                lal_PlayCurrentTime.Text = string.Format("{0}:{1}:{2}", elapsed.Hours.ToString("00"), elapsed.Minutes.ToString("00"), elapsed.Seconds.ToString("00")) + " / " + this.Playback_TimeSpan;

            }));
        }

        private void playback_videocontrol_m_ExportFileCompleteEvent()
        {
            // Raised on the export thread: the waiting mask and the export panel close on the UI thread.
            this.Invoke(new MethodInvoker(() => { CloseWaiting(); ExportVideo_OFF(); }));
        }

        private void playback_videocontrol_m_ExportFileDownloadEndTimeEvent(DateTime EndTime)
        {
        }

        private void DeviceNameCallbackEvent(string strDeviceName)
        {
            m_ListView.NodeGetFocus(strDeviceName);
        }

        /// <summary>
        /// Despite its name, this only checks that the target folder exists, and shows a warning
        /// dialog naming it when it does not.
        /// </summary>
        private bool Check_ExportFileExit(string ExportFile)
        {
            if (!Directory.Exists(ExportFile))
            {
                Form_Dialog = new FormDialog(Message_Type.Warning, string.Format("{0}{1}{2}", languageInfo["MSG_UNABLETOOPEN"], ExportFile, languageInfo["MSG_NOSUCHDIRECTORY"]));
                ShowMessageDialog();
                return false;
            }
            return true;
        }

        private bool Check_FolderPermission(string ExportFile)
        {
            try
            {
                // Listing the folder checks read access. Creating, writing and deleting a uniquely
                // named temporary file checks write access. Any exception is reported as permission denied.
                Directory.GetFiles(ExportFile);
                string TestFile = ExportFile + @"\" + Guid.NewGuid().ToString("N") + ".txt";
                FileInfo fi = new FileInfo(TestFile);
                StreamWriter sw = fi.CreateText();
                sw.Write("Test");
                sw.Flush();
                sw.Close();
                File.Delete(TestFile);
                return true;
            }
            catch
            {
                Form_Dialog = new FormDialog(Message_Type.Warning, string.Format("{0}{1}{2}", languageInfo["MSG_UNABLETOOPEN"], ExportFile, languageInfo["MSG_PERMISSIONDENIED"]));
                ShowMessageDialog();
                return false;
            }
        }

        private void ExportFile_Cancel(bool Finish)
        {
        }

        /// <summary>
        /// Failure is handled the same way as success: the waiting mask and the panel close, with
        /// no separate message from here.
        /// </summary>
        private void ExportFileFail()
        {
            playback_videocontrol_m_ExportFileCompleteEvent();
        }

        private void ExportFile_Open()
        {
        }

        private void timeTracker1_evt_IsMoving(bool Moving)
        {

        }

        /// <summary>
        /// Runs when the tracker selects a time. While paused the video is paused first. Then the
        /// queue from that time is played with Play2, or the view is drawn black at that time when
        /// no file covers it or an export is open.
        /// </summary>
        private void TimeTracker_DoPlay()
        {
            if (Play_Mode == PLAY_MODE.MODE_PAUSE)
            {
                playback_videocontrol.Pause();
            }

            Playback_CurrentTime = timeTracker1.GetTimes();

            string fileName = GetFileName_DataTable(PlayBack_DataTable, Playback_CurrentTime);

            // Single & evaluates both operands. Playback starts only when a file covers the time
            // and no export is in progress.
            if (fileName != string.Empty & !Is_Export)
            {
                playback_videocontrol.Play2(Current_Playback_DeviceInfo.IP, Current_Playback_DeviceInfo.Account, Current_Playback_DeviceInfo.Password, GetFileNamesByLocalTime_DataTable(PlayBack_DataTable, Playback_CurrentTime), Playback_CurrentTime, Current_Playback_DeviceInfo.DeviceName);
            }
            else
            {
                playback_videocontrol.DrawBlack(timeTracker1.GetTimes());
            }
        }

        /// <summary>
        /// Closes any open export panel, then reloads playback at Playback_CurrentTime in the
        /// paused state. It plays the queue from that time when a file covers it, otherwise it
        /// draws black.
        /// </summary>
        private void DateTime_Change()
        {

            if (panel_ExportVideo.Visible)
            {
                ExportVideo_OFF();
            }

            // A null IP means no device has been selected yet, so there is nothing to reload.
            if (Current_Playback_DeviceInfo.IP == null)
            {
                return;
            }

            Playback_btn_Pause.Checked = true;
            Playback_btn_Play.Checked = false;
            Playback_btn_NextRecord.Checked = false;

            playback_videocontrol.Pause();
            string fileName = GetFileName_DataTable(PlayBack_DataTable, Playback_CurrentTime);

            // This check comes after the pause, so with no clip opened the video is still paused
            // and the buttons still show paused.
            if (Playback_DeviceName == string.Empty)
            {
                return;
            }

            if (fileName != string.Empty)
            {
                playback_videocontrol.Play(Current_Playback_DeviceInfo.IP, Current_Playback_DeviceInfo.Account, Current_Playback_DeviceInfo.Password, GetFileNamesByLocalTime_DataTable(PlayBack_DataTable, Playback_CurrentTime), Playback_CurrentTime, Current_Playback_DeviceInfo.DeviceName);
            }
            else
            {
                playback_videocontrol.DrawBlack(Playback_CurrentTime);
            }
        }

        /// <summary>
        /// The result arrives asynchronously in playback_videocontrol_m_SnapshotResult.
        /// </summary>
        private void playback_DoSnapshot()
        {
            playback_videocontrol.GetSnapshot(System_Info.ExportFilePath);
        }

        private void Playback_panel_Btn_Snapshot_MouseClick(object sender, MouseEventArgs e)
        {

            // The snapshot button acts only after SearchInfoCallbackEvent has opened a clip and
            // set its Tag to "ON".
            if (e.Button == System.Windows.Forms.MouseButtons.Left & Playback_panel_Btn_Snapshot.Tag.ToString() == "ON")
            {
                playback_DoSnapshot();
            }
        }

        /// <summary>
        /// Shows the saved path, or a failure text, next to a matching icon below the playback
        /// panel.
        /// </summary>
        private void playback_videocontrol_m_SnapshotResult(bool result, string total_path)
        {
            if (result)
            {
                Snapshot_TotalPath_Playback = total_path;
                this.lal_Snapshot_Playback.Image = Properties.Resources.snapshot__document;

                this.Invoke(new MethodInvoker(() =>
                    {
                        // The path may extend up to 10 pixels short of the search button's
                        // horizontal position.
                        this.Process_Snapshot_FilePath_String(lal_Snapshot_Playback, total_path, panel_Playback_Function.Location.X + Playback_btn_Search.Location.X - 10);
                        
                    }));
            }
            else
            {
                this.lal_Snapshot_Playback.Image = Properties.Resources.snapshot_error;

                this.Invoke(new MethodInvoker(() =>
                {
                    this.lal_Snapshot_Playback.Text = string.Format("        {0}", languageInfo["TXT_SNAPSHOT_FAILED"]);
                }));
            }
        }

        /// <summary>
        /// Writes the path behind eight spaces that leave room for the label's icon. It then drops
        /// one trailing character at a time until the label is no wider than Max_Lenght. A negative
        /// limit returns before the text is changed.
        /// </summary>
        private void Process_Snapshot_FilePath_String(Label Path_Lable, string String_Value, int Max_Lenght)
        {
            if (Max_Lenght < 0)
            {
                return;
            }
            Path_Lable.Text = String_Value;

            Path_Lable.Text = string.Format("        {0}", String_Value.Substring(0, String_Value.Length));

            // The loop ends only when the label's measured width shrinks to fit, so it depends on
            // the label's size following its text.
            while (Path_Lable.Size.Width > Max_Lenght)
            {
                String_Value = String_Value.Substring(0, String_Value.Length - 1);

                Path_Lable.Text = string.Format("        {0}", String_Value.Substring(0, String_Value.Length));
            }
        }

        private void Playback_panel_Btn_Snapshot_MouseEnter(object sender, EventArgs e)
        {
            if (Playback_panel_Btn_Snapshot.Tag.ToString() == "ON")
            {
                Playback_panel_Btn_Snapshot.BackgroundImage = Resources.control_panel_icon_snapshot_hover;
            }
        }

        private void Playback_panel_Btn_Snapshot_MouseLeave(object sender, EventArgs e)
        {
            if (Playback_panel_Btn_Snapshot.Tag.ToString() == "ON")
            {
                Playback_panel_Btn_Snapshot.BackgroundImage = Resources.control_panel_icon_snapshot;
            }
        }

        /// <summary>
        /// Toggles stretching, swaps the icon and tooltip, then refreshes the view. When paused,
        /// the clip is stopped and reloaded at the current time through DateTime_Change. While
        /// playing, the current time is only drawn black.
        /// </summary>
        private void Playback_panel_Btn_Stretch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ClearInterface();
                m_Stretch = !m_Stretch;

                playback_videocontrol.EnableStretch(m_Stretch);

                if (m_Stretch)
                {
                    Playback_panel_Btn_Stretch.BackgroundImage = Resources.control_panel_icon_un_stretch_video;
                    toolTip_Stretch_Playback.RemoveAll();
                    toolTip_Stretch_Playback.SetToolTip(Playback_panel_Btn_Stretch, languageInfo["TIP_UN_STRETCH_VIDEO"]);
                }
                else
                {
                    Playback_panel_Btn_Stretch.BackgroundImage = Resources.stretch_video_window_enable;
                    toolTip_Stretch_Playback.RemoveAll();
                    toolTip_Stretch_Playback.SetToolTip(Playback_panel_Btn_Stretch, languageInfo["TIP_STRETCH_VIDEO"]);
                }

                // Reloading happens only for a device with storage that has a clip open.
                if (Current_Playback_DeviceInfo.HasStorage && Playback_DeviceName != string.Empty)
                {
                    LoopTime(40);

                    if (Play_Mode == PLAY_MODE.MODE_PAUSE)
                    {
                        playback_videocontrol.Stop();
                        DateTime_Change();
                    }
                    else
                    {
                        playback_videocontrol.DrawBlack(Playback_CurrentTime);
                    }
                }
            }
        }

        /// <summary>
        /// The hover icon depends on the current stretch state, so the button shows the action the
        /// next click will take.
        /// </summary>
        private void Playback_panel_Btn_Stretch_MouseEnter(object sender, EventArgs e)
        {
            if (m_Stretch)
            {
                Playback_panel_Btn_Stretch.BackgroundImage = Resources.Options_ContextMenu_icon_un_stretch_video_hover;
            }
            else
            {
                Playback_panel_Btn_Stretch.BackgroundImage = Resources.stretch_video_window_hover;
            }
        }

        private void Playback_panel_Btn_Stretch_MouseLeave(object sender, EventArgs e)
        {
            if (m_Stretch)
            {
                Playback_panel_Btn_Stretch.BackgroundImage = Resources.control_panel_icon_un_stretch_video;
            }
            else
            {
                Playback_panel_Btn_Stretch.BackgroundImage = Resources.stretch_video_window_enable;
            }
        }

        /// <summary>
        /// Toggles full screen and keeps the form topmost while in it. The button shows the return
        /// icon in full screen and the full-screen hover icon otherwise.
        /// </summary>
        private void Playback_panel_Btn_FullScreen_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ClearInterface();
                p_FullScreen = !p_FullScreen;

                if (p_FullScreen)
                {
                    Playback_panel_Btn_FullScreen.BackgroundImage = Resources.return_enable;
                    this.TopMost = true;
                }
                else
                {
                    Playback_panel_Btn_FullScreen.BackgroundImage = Resources.Options_ContextMenu_icon_full_screen_hover;
                    this.TopMost = false;
                }

                FullScreen(p_FullScreen); 

                this.Refresh();
                // After the layout change and repaint, the last decoded frame is shown again so
                // the view is not left blank.
                playback_videocontrol.ShowLastFram();
            }
        }
        #endregion


    }
}
