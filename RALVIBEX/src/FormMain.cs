/*
 * Builds the main window of a video client with live, playback and setup tabs. On load it clips
 * the form to a rounded shape and stacks the border panels above a full-size mask panel. It also
 * subscribes handlers to the live video controller and to a playback video control that it places
 * in the playback panel. Those playback handlers follow the control's callbacks: download progress
 * and completion redraw the playback bar and the elapsed/total label, a failed download pauses
 * playback and opens a dialog, and download status switches the Play, Pause and Next buttons.
 * Button and label changes run inside Invoke, which puts them on the UI thread whichever thread
 * raises the callback.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Threading;
using RALVIBEX.Class;
using System.Security.Cryptography;
using System.Data;
using static RALVIBEX.SearchDevice;

namespace RALVIBEX
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 SendMessage, declared with the window handle and every argument passed as int.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// The field initializer creates this together with the form, before the constructor body
        /// runs.
        /// </summary>
        FormLogin Form_Login = new FormLogin();

        Select_Type select_type;
        FormDialog Form_Dialog;
        FormSearchEvent Form_SearchEvent;

        /// <summary>
        /// Dialog text is looked up here by key, as in FileDownloadFailCallbackEvent. The indexer
        /// throws KeyNotFoundException for an absent key, so each key a handler uses must be
        /// present before that handler runs.
        /// </summary>
        Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        FormWating m_Form_Wating;
        bool bol_CloseThread = true;
        private List<SearchDevice.DeviceInfo> Total_SearchDeviceInfo = new List<SearchDevice.DeviceInfo>();
        string Snapshot_TotalPath_Live = string.Empty;
        string Device_IndexName = string.Empty;
        string Playback_DeviceName = string.Empty;

        Thread thr_DoDragDrop;

        int int_Channels_Count;

        string Device_IpAddress;
        Thread thr_Move_PanelDragdrop;
        bool IsNodeDown = false;
        bool m_AudioOut = false;
        private bool IsSowDeviceSearchForm = false;
        /// <summary>
        /// 即時影像分割模式物件
        /// </summary>
        Class.LiveView_Layout Live_Layout;

        /// <summary>
        /// 分割資訊物件
        /// </summary>
        Class.LiveView_Layout.LayoutInfo Live_Layout_Info;

        bool Live_Connecting = false;
        bool Is_Export = false;

        View_Control.CalendarControl Canlendar_Export;
        View_Control.CalendarControl Canlendar_Setting;

        /// <summary>
        /// Length of the current playback range. FileDownloadCompleteEvent sets it to
        /// Playback_EndTime minus Playback_StartTime and shows it as the total in
        /// lal_PlayCurrentTime.
        /// </summary>
        TimeSpan Playback_TimeSpan;
        DateTime Playback_StartTime;
        DateTime Playback_EndTime;
        DateTime Playback_SearchTime;
        List<Playback_DeviceInfo> Total_DeviceInfo = new List<Playback_DeviceInfo>();

        /// <summary>
        /// Its StartTime, EndTime, TriggerBy, Size, Status, FileName and DeviceeName columns are
        /// added in FormMain_Load, so rows with values can be added only after the form has loaded.
        /// </summary>
        DataTable PlayBack_DataTable = new DataTable();
        // The last search's file list (XML) of each device, by device name.
        Dictionary<string, string> Search_FileList = new Dictionary<string, string>();
        List<DateTime> TimeInfo_RowData = new List<DateTime>();
        List<DateTime> TimeInfo_EventData = new List<DateTime>();

        /// <summary>
        /// 錄影回放畫面
        /// </summary>
        View_Control.Playback_VideoControl playback_videocontrol = new View_Control.Playback_VideoControl();

        /// <summary>
        /// 播放到的時間
        /// </summary>
        DateTime Playback_CurrentTime = DateTime.Now;

        bool First_Search = true;
        int Playback_SearchPeriod = 60;//錄影回放搜尋的區間(min)

        Playback_DeviceInfo Current_Playback_DeviceInfo = new Playback_DeviceInfo();

        Playback_DeviceInfo TreeFocus_Playback_DeviceInfo = new Playback_DeviceInfo();

        SearchDevice.DeviceInfo Current_DeviceInfo = new SearchDevice.DeviceInfo();

        /// <summary>
        /// 匯出影片開始時間
        /// </summary>
        DateTime Export_StartTime = new DateTime();

        /// <summary>
        /// 匯出影片結束時間
        /// </summary>
        DateTime Export_EndTime = new DateTime();

        /// <summary>
        /// Whole-number download percentage, written by playback_DownloadFileSize from the byte
        /// counts it receives.
        /// </summary>
        int m_DownloadPercent = 0;
        /// <summary>
        /// FileDownloadCompleteEvent's sibling FileDownloadFailCallbackEvent sets this and
        /// m_DownloadFail to true together, before its dialog is shown.
        /// </summary>
        bool m_DownloadCancel = false;
        bool m_DownloadFail = false;
        string m_Playback_CurrentFile = string.Empty;

        string Snapshot_TotalPath_Playback = string.Empty;

        /// <summary>
        /// Playback speed factor, starting at 1.0. Return_Download_Status restores the Play button
        /// only while this is non-zero and Play_Mode is MODE_PLAY.
        /// </summary>
        float m_SpeedRate = 1.0f;

        string TimeTracker_file_name = "";
        string ExportFilePath = "";

        bool p_FullScreen;
        bool Stop_GetDeviceTime;
        PLAY_MODE Play_Mode;
        View_Control.ListTreeView m_ListView;
        Setup_Page m_SetupPage;
        Class.SystemConfig.SystemInfo System_Info;
        int posX;
        int posY;
        bool drag;
        bool maximized;
        FormWating m_ProcessWaiting;
        LAYOUT m_Layout;
        bool m_Stretch;
        bool m_FullScreen;
        bool m_Mute;
        int m_Volumn;
        DeviceStatus m_SelectDeviceStatus;
        SearchDevice.DeviceInfo m_SelectDeviceInfo;
        FormMask m_Mask;
        bool TabChange;

        /// <summary>
        /// Shared SystemConfig instance that GetSysInfo fills from the XML file and then reads
        /// back.
        /// </summary>
        RALVIBEX.Class.SystemConfig s = new Class.SystemConfig();

        /// <summary>
        /// Reads DataSource\SystemConfig.xml under the startup folder and stores the result in
        /// System_Info. LoadXML has to run first, because GetSystemSetting reads from the same
        /// instance s.
        /// </summary>
        private void GetSysInfo()
        {
            s.LoadXML(System.Windows.Forms.Application.StartupPath + "\\DataSource\\SystemConfig.xml");
            System_Info = s.GetSystemSetting();
        }


        ToolTip toolTip_Tab_Live = new ToolTip();
        ToolTip toolTip_TabPlay_Back = new ToolTip();
        ToolTip toolTip_Tab_Setup = new ToolTip();
        ToolTip toolTip_Btn_Layout1 = new ToolTip();
        ToolTip toolTip_Btn_Layout4 = new ToolTip();
        ToolTip toolTip_Btn_Layout9 = new ToolTip();
        ToolTip toolTip_Btn_Layout16 = new ToolTip();
        ToolTip toolTip_Btn_Media1 = new ToolTip();
        ToolTip toolTip_Btn_Media2 = new ToolTip();
        ToolTip toolTip_Btn_DO1 = new ToolTip();
        ToolTip toolTip_Btn_DO2 = new ToolTip();
        ToolTip toolTip_Btn_Snapshot = new ToolTip();
        ToolTip toolTip_FullScreen = new ToolTip();
        ToolTip toolTip_AudioOut = new ToolTip();
        ToolTip toolTip_Stretch_Live = new ToolTip();
        ToolTip toolTip_Stretch_Playback = new ToolTip();
        ToolTip toolTip_speedBar_palyback = new ToolTip();
        ToolTip toolTip_Timspen = new ToolTip();
        ToolTip toolTip_btn_NextRecord = new ToolTip();
        ToolTip toolTip_btn_Play = new ToolTip();
        ToolTip toolTip_btn_RePlay = new ToolTip();
        ToolTip toolTip_btn_Pause = new ToolTip();
        ToolTip toolTip_btn_ToCurrentTime = new ToolTip();
        ToolTip toolTip_btn_Calendar = new ToolTip();
        ToolTip toolTip_btn_Search = new ToolTip();
        ToolTip toolTip_btn_ExportFile = new ToolTip();
        ToolTip toolTip_btn_Download = new ToolTip();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Border_Bottom;
        private System.Windows.Forms.Panel panel_Border_Right;
        private System.Windows.Forms.Panel panel_Border_BottomRight;
        private System.Windows.Forms.Panel panel_Border_TopRight;
        private System.Windows.Forms.Panel panel_Border_Left;
        private System.Windows.Forms.Panel panel_Border_BottomLeft;
        private System.Windows.Forms.Panel panel_Border_TopLeft;
        private System.Windows.Forms.Panel panel_Border_Top;
        private System.Windows.Forms.Panel panel_ControlButton;
        private System.Windows.Forms.Panel panel_Background;
        private System.Windows.Forms.Panel panel_Botton;
        private System.Windows.Forms.Panel panel_Title;
        private System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.Panel panel_Line;
        private ToggleButton btn_Tab_Live;
        private ToggleButton btn_Tab_PlayBack;
        private ToggleButton btn_Tab_Setup;
        private System.Windows.Forms.Panel panel_Mask;
        private System.Windows.Forms.Panel panel_Mask_Right;
        private System.Windows.Forms.Panel panel_Mask_Left;
        private System.Windows.Forms.Panel panel_Setup_BG;
        private System.Windows.Forms.Panel panel_PlayBack_BG;
        private System.Windows.Forms.Panel panel_Live_BG;
        private ToggleButton buttonMin;
        private ToggleButton buttonClos;
        private ToggleButton buttonMax;
        private VideoControler VideoControler_Live;
        private System.Windows.Forms.Panel panel_dragdrop;
        private System.Windows.Forms.Panel panel_dragdrop_Mask;
        private System.Windows.Forms.Label lal_dragdrop;
        private System.Windows.Forms.Panel panel_LiveControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_Btn_Volumn;
        private View_Control.ValumeControl valumeControl_Live;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel_Btn_FullScreen;
        private System.Windows.Forms.Panel panel_Btn_Stretch;
        private System.Windows.Forms.Panel panel_Btn_Snapshot;
        private System.Windows.Forms.Panel panel_Btn_AudioOut;
        private System.Windows.Forms.Panel panel_Btn_DO2;
        private System.Windows.Forms.Panel panel_Btn_DO1;
        private System.Windows.Forms.Panel panel_Btn_Media2;
        private System.Windows.Forms.Panel panel_Btn_Media1;
        private System.Windows.Forms.Panel panel_Btn_Layout16;
        private System.Windows.Forms.Panel panel_Btn_Layout9;
        private System.Windows.Forms.Panel panel_Btn_Layout4;
        private System.Windows.Forms.Panel panel_Btn_Layout1;
        private View_Control.TimeTracker timeTracker1;
        private System.Windows.Forms.Panel panel_ExportVideo;
        private System.Windows.Forms.Label lal_ExportVideo;
        private System.Windows.Forms.Label lal_FilePath;
        private System.Windows.Forms.Panel panel_ExportLine_2;
        private System.Windows.Forms.Panel panel_ExportLine_1;
        private System.Windows.Forms.Label lal_EndTime;
        private System.Windows.Forms.Label lal_StartTime;
        private System.Windows.Forms.Label lal_Raw;
        private System.Windows.Forms.Label lal_Format;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox chk_Filter;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_DefaultFilePath;
        private System.Windows.Forms.Panel panel_Bottom;
        private ToggleButton btn_Ok;
        private ToggleButton btn_Cancel;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel_Content;
        private System.Windows.Forms.Panel panel_PlaybackControl;
        private System.Windows.Forms.Panel Playback_Volumn;
        private System.Windows.Forms.Panel Playback_panel_Btn_Volumn;
        private View_Control.ValumeControl valumeControl_Playback;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel Playback_panel_Btn_FullScreen;
        private System.Windows.Forms.Panel Playback_panel_Btn_Stretch;
        private System.Windows.Forms.Panel Playback_panel_Btn_Snapshot;
        private NvrCheckBox Playback_btn_ExportFile;
        private NvrCheckBox Playback_btn_Search;
        private NvrCheckBox Playback_btn_Calendar;
        private NvrCheckBox Playback_btn_ToCurrentTime;
        private System.Windows.Forms.Panel panel_Playback_Play;
        private System.Windows.Forms.ComboBox cmb_Timspen;
        private System.Windows.Forms.Panel panel_Playback_Timspen;
        private NvrCheckBox Timspen;
        private System.Windows.Forms.Panel panel_Playback_Function;
        private View_Control.SpeedBar speedBar_palyback;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox_Small Cmb_ExportFileStartTimeDate;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox_Small Cmb_ExportFileEndTimeDate;
        private NvrCheckBox Playback_btn_Play;
        private NvrCheckBox Playback_btn_Pause;
        private NvrCheckBox Playback_btn_NextRecord;
        private System.Windows.Forms.Label lal_Snapshot_Playback;
        private NvrCheckBox Playback_btn_Download;
        private System.Windows.Forms.PictureBox pic_Login;
        private System.Windows.Forms.Label lal_Snapshot_Live;
        private System.Windows.Forms.Panel panel_playbar;
        private System.Windows.Forms.Panel panel2;
        private View_Control.Playback_Bar playback_Bar1;
        private System.Windows.Forms.Label lal_PlayCurrentTime;
        private NvrCheckBox Playback_btn_RePlay;


        /// <summary>
        /// Finishes setup after construction: it shapes the window and the export panel, orders the
        /// panels, sets the border images, wires the live and playback controls, and adds the
        /// playback table columns. The region code reads the current Width and Height, so it uses
        /// the size the form has at load.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // false selects the rounded-corner outline rather than the plain rectangle.
            Re_Region_MainForm(false);
            Re_Region_panel_ExportVideo();

            
            // The net effect of these three lines is that the mask sits at (0,0) at exactly the
            // form's size, so it covers every other panel.
            panel_Mask.Location = new System.Drawing.Point(panel_Border_Left.Width, panel_Background.Location.Y);
            panel_Mask.Size = new Size(this.Width, this.Height);
            panel_Mask.Location = new Point(0, 0);

            // BringToFront moves a control to the top of its parent's z-order. The mask goes up
            // first, and each later call lands above it, so the borders, the control buttons and
            // finally Logo stay visible over the mask.
            panel_Mask.BringToFront();

            panel_Border_Top.BringToFront();
            panel_Border_Bottom.BringToFront();
            panel_ControlButton.BringToFront();
            panel_Border_Right.BringToFront();
            panel_Border_Left.BringToFront();
            panel_Border_TopRight.BringToFront();
            panel_Border_TopLeft.BringToFront();
            panel_Border_BottomRight.BringToFront();
            panel_Border_BottomLeft.BringToFront();
            Logo.BringToFront();

            // The borders and the title strip use the login artwork. panel_ControlButton uses the
            // same top image as panel_Border_Top.
            panel_Border_Right.BackgroundImage = RALVIBEX.Properties.Resources.login_right;
            panel_Border_Left.BackgroundImage = RALVIBEX.Properties.Resources.login_left;
            panel_Border_TopRight.BackgroundImage = RALVIBEX.Properties.Resources.login_right_top;
            panel_Border_TopLeft.BackgroundImage = RALVIBEX.Properties.Resources.login_left_top;
            panel_Border_BottomRight.BackgroundImage = RALVIBEX.Properties.Resources.login_right_footer;
            panel_Border_BottomLeft.BackgroundImage = RALVIBEX.Properties.Resources.login_left_footer;
            panel_Border_Top.BackgroundImage = RALVIBEX.Properties.Resources.login_Background_top;
            panel_Border_Bottom.BackgroundImage = RALVIBEX.Properties.Resources.login_footer;
            panel_ControlButton.BackgroundImage = RALVIBEX.Properties.Resources.login_Background_top;
            // Logo reuses whatever image panel_Mask_Left has at this point rather than a resource
            // of its own.
            Logo.BackgroundImage = panel_Mask_Left.BackgroundImage;

            // Routes the live video controller's drag-drop, device info, DO status and audio-out
            // status events to handlers in this form.
            VideoControler_Live.evt_DoDragDrop += new VideoControler.del_DoDragDrop(VideoControler1_evt_DoDragDrop);
            VideoControler_Live.evt_ReturnDeviceInfo += new VideoControler.del_ReturnDeviceInfo(VideoControler1_evt_ReturnDeviceInfo);
            VideoControler_Live.evt_ReturnDO_Status += new VideoControler.del_ReturnDO_Status(VideoControler_Live_evt_ReturnDO_Status);
            VideoControler_Live.evt_ReturnAudioOut_Status += new VideoControler.del_ReturnAudioOut_Status(VideoControler_Live_evt_ReturnAudioOut_Status);

            //錄影回放 表格的欄位
            PlayBack_DataTable.Columns.Add("StartTime", typeof(DateTime));
            // Only StartTime and EndTime are typed as DateTime. Columns added by name alone
            // default to string.
            PlayBack_DataTable.Columns.Add("EndTime", typeof(DateTime));
            PlayBack_DataTable.Columns.Add("TriggerBy");
            PlayBack_DataTable.Columns.Add("Size");
            PlayBack_DataTable.Columns.Add("Status");
            PlayBack_DataTable.Columns.Add("FileName");
            PlayBack_DataTable.Columns.Add("DeviceeName");

            // The playback control fills panel_PlayBack_BG, and panel_playbar is added to the same
            // panel after it.
            panel_PlayBack_BG.Controls.Add(playback_videocontrol);
            panel_PlayBack_BG.Controls.Add(panel_playbar);
            playback_videocontrol.Dock = DockStyle.Fill;
            playback_videocontrol.BackColor = Color.Transparent;
            // Each handler is first removed and then added, so it stays attached exactly once even
            // if this code runs again. Removing a handler that is not attached does nothing.
            playback_videocontrol.evt_DragDrop -= new View_Control.Playback_VideoControl.del_DragDrop(play_videocontrol_evt_DragDrop);
            playback_videocontrol.evt_OpenExportPanel -= new View_Control.Playback_VideoControl.del_OpenExportPanel(DoExportVideo);
            playback_videocontrol.m_FileCurrentTimeEvent -= new View_Control.Playback_VideoControl.FileCurrentTimeEventHandler(play_videocontrol_m_FileCurrentTimeEvent);
            playback_videocontrol.m_SnapshotResult -= new View_Control.Playback_VideoControl.del_SnapshotResult(playback_videocontrol_m_SnapshotResult);
            playback_videocontrol.m_ExportFileCompleteEvent -= new View_Control.Playback_VideoControl.ExportFileCompleteEventHandler(playback_videocontrol_m_ExportFileCompleteEvent);
            playback_videocontrol.m_ExportFileDownloadEndTimeEvent -= new View_Control.Playback_VideoControl.ExportFileDownloadEndTimeEventHandler(playback_videocontrol_m_ExportFileDownloadEndTimeEvent);
            playback_videocontrol.m_DeviceNameCallbackEvent -= new View_Control.Playback_VideoControl.DeviceNameCallback(DeviceNameCallbackEvent);
            playback_videocontrol.MouseClick -= new MouseEventHandler(playback_videocontrol_MouseClick);
            playback_videocontrol.m_Return_Download_Status -= new View_Control.Playback_VideoControl.Return_Download_Status(Return_Download_Status);
            playback_videocontrol.m_FilePlayCompleteCallback -= new View_Control.Playback_VideoControl.FilePlayCompleteCallback_EventHandler(playback_PalyComplete);
            playback_videocontrol.evt_DoSnapshot -= new View_Control.Playback_VideoControl.del_DoSnapshot(playback_DoSnapshot);
            playback_videocontrol.m_DownloadFileSizeCallbackEvent -= new View_Control.Playback_VideoControl.DownloadFileSizeCallback(playback_DownloadFileSize);
            playback_videocontrol.m_OneFilePlayCompleteCallbackEvent -= new View_Control.Playback_VideoControl.OneFilePlayCompleteCallback(OneFilePlayCompleteCallbackEvent);
            playback_videocontrol.m_FileDownloadFailCallbackEvent -= new View_Control.Playback_VideoControl.FileDownloadFailCallback(FileDownloadFailCallbackEvent);
            playback_videocontrol.m_FinishSeekCurrentTimeCallbackEvent -= new View_Control.Playback_VideoControl.FinishSeekCurrentTimeCallback(FinishSeekCurrentTimeCallbackEvent);
            playback_videocontrol.m_FileDownloadCompleteEvent -= new View_Control.Playback_VideoControl.FileDownloadCompleteEventHandler(FileDownloadCompleteEvent);

            // These connect the control's drag-drop, export, time, snapshot, download, seek and
            // play-complete callbacks, plus its mouse clicks, to handlers in this form.
            playback_videocontrol.evt_DragDrop += new View_Control.Playback_VideoControl.del_DragDrop(play_videocontrol_evt_DragDrop);
            playback_videocontrol.evt_OpenExportPanel += new View_Control.Playback_VideoControl.del_OpenExportPanel(DoExportVideo);
            playback_videocontrol.m_FileCurrentTimeEvent += new View_Control.Playback_VideoControl.FileCurrentTimeEventHandler(play_videocontrol_m_FileCurrentTimeEvent);
            playback_videocontrol.m_SnapshotResult += new View_Control.Playback_VideoControl.del_SnapshotResult(playback_videocontrol_m_SnapshotResult);
            playback_videocontrol.m_ExportFileCompleteEvent += new View_Control.Playback_VideoControl.ExportFileCompleteEventHandler(playback_videocontrol_m_ExportFileCompleteEvent);
            playback_videocontrol.m_ExportFileDownloadEndTimeEvent += new View_Control.Playback_VideoControl.ExportFileDownloadEndTimeEventHandler(playback_videocontrol_m_ExportFileDownloadEndTimeEvent);
            playback_videocontrol.m_DeviceNameCallbackEvent += new View_Control.Playback_VideoControl.DeviceNameCallback(DeviceNameCallbackEvent);
            playback_videocontrol.MouseClick += new MouseEventHandler(playback_videocontrol_MouseClick);
            playback_videocontrol.m_Return_Download_Status += new View_Control.Playback_VideoControl.Return_Download_Status(Return_Download_Status);
            playback_videocontrol.m_FilePlayCompleteCallback += new View_Control.Playback_VideoControl.FilePlayCompleteCallback_EventHandler(playback_PalyComplete);
            playback_videocontrol.evt_DoSnapshot += new View_Control.Playback_VideoControl.del_DoSnapshot(playback_DoSnapshot);
            playback_videocontrol.m_DownloadFileSizeCallbackEvent += new View_Control.Playback_VideoControl.DownloadFileSizeCallback(playback_DownloadFileSize);
            playback_videocontrol.m_OneFilePlayCompleteCallbackEvent += new View_Control.Playback_VideoControl.OneFilePlayCompleteCallback(OneFilePlayCompleteCallbackEvent);
            playback_videocontrol.m_FileDownloadFailCallbackEvent += new View_Control.Playback_VideoControl.FileDownloadFailCallback(FileDownloadFailCallbackEvent);
            playback_videocontrol.m_FinishSeekCurrentTimeCallbackEvent += new View_Control.Playback_VideoControl.FinishSeekCurrentTimeCallback(FinishSeekCurrentTimeCallbackEvent);
            playback_videocontrol.m_FileDownloadCompleteEvent += new View_Control.Playback_VideoControl.FileDownloadCompleteEventHandler(FileDownloadCompleteEvent);

            chk_Filter.Checked = true;
            // The login icon is optional: it replaces pic_Login's image only when the file exists
            // in the startup folder. A Bitmap loaded from a path keeps that file locked for as
            // long as the image is alive.
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\icon for login.png"))
            {
                pic_Login.Image = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\icon for login.png");
            }
        }

        /// <summary>
        /// Takes the time range of a completed download, stores it, resets playback_Bar1 to it and
        /// recomputes Playback_TimeSpan before updating the label. For example, start 10:00:00, end
        /// 11:00:00 and current time 10:05:30 give the text 00:05:30 / 01:00:00.
        /// </summary>
        private void FileDownloadCompleteEvent(DateTime STime, DateTime ETime)
        {
            Playback_StartTime = STime;
            Playback_EndTime = ETime;

            playback_Bar1.RedsetTime(Playback_StartTime, Playback_EndTime);
            Playback_TimeSpan = Playback_EndTime - Playback_StartTime;

            // The label changes inside Invoke so that the update runs on the UI thread, and Invoke
            // waits until it finishes. The elapsed part is built from Hours, Minutes and Seconds,
            // so whole days are dropped. The total uses TimeSpan.ToString and would show a day
            // part such as 1.02:00:00.
            this.Invoke(new MethodInvoker(delegate
            {
                TimeSpan ts = Playback_CurrentTime - Playback_StartTime;
                lal_PlayCurrentTime.Text = string.Format("{0}:{1}:{2}", ts.Hours.ToString("00"), ts.Minutes.ToString("00"), ts.Seconds.ToString("00"))
                    + " / "
                    + Playback_TimeSpan.ToString();

            }));
        }

        /// <summary>
        /// Hands control back to playback_Bar1 through SetAutoRun once the video control reports
        /// that its seek has finished.
        /// </summary>
        private void FinishSeekCurrentTimeCallbackEvent()
        {
            playback_Bar1.SetAutoRun();   
        }

        /// <summary>
        /// Pauses the video first, then marks Pause as the checked button and clears Play and Next,
        /// so the buttons match the stopped video.
        /// </summary>
        private void FileDownloadFailCallbackEvent()
        {
            playback_videocontrol.Pause();
            this.Invoke(new MethodInvoker(delegate
            {
                this.Playback_btn_Pause.Checked = true;
                this.Playback_btn_Play.Checked = false;
                this.Playback_btn_NextRecord.Checked = false;

        
            }));

            // A failure while the Download button is checked is reported as an error. Otherwise it
            // is reported as a warning with the recording-file message.
            if (Playback_btn_Download.Checked)
                Form_Dialog = new FormDialog(Message_Type.Error, languageInfo["MSG_DOWNLOAD_FAIL"]);
            else
                Form_Dialog = new FormDialog(Message_Type.Warning, languageInfo["MSG_DOWNLOAD_RECORDING_FILE"]);

            // Both flags are set before ShowMessageDialog, so they already record the failure
            // while the dialog is up.
            m_DownloadCancel = true;
            m_DownloadFail = true;
            ShowMessageDialog();
        }

        /// <summary>
        /// Draws progress on the bar and keeps a whole-number percentage. Multiplying before
        /// dividing keeps precision, and the long arithmetic keeps large sizes from overflowing
        /// before the cast: 350000 of 1000000 bytes gives 35. A Total_Size of 0 makes the long
        /// division throw DivideByZeroException.
        /// </summary>
        private void playback_DownloadFileSize(long Total_Size, long Current_Size)
        {
            playback_Bar1.Draw_Download_Bar(Total_Size, Current_Size);
            m_DownloadPercent = (int)((Current_Size * 100) / Total_Size);
        }

        /// <summary>
        /// When DownLoadStatus is true, the buttons switch to Pause, digital PTZ is turned off and
        /// the method returns. When it is false, Play is checked again only if the mode is
        /// MODE_PLAY and the speed is not zero, so a paused or zero-speed session keeps its Pause
        /// state.
        /// </summary>
        private void Return_Download_Status(bool DownLoadStatus)
        {
            if (DownLoadStatus)
            {
                // Each button change is a separate blocking Invoke on the UI thread, run in the
                // order Pause, Play, Next.
                this.Invoke(new MethodInvoker(delegate
                {
                    Playback_btn_Pause.Checked = true;                
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    Playback_btn_Play.Checked = false;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    Playback_btn_NextRecord.Checked = false;
                }));
                playback_videocontrol.DigitalPtzEnable(false);
                return;
        
            }
            else
            {
                if (Play_Mode == PLAY_MODE.MODE_PLAY && m_SpeedRate != 0.0f)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Playback_btn_Pause.Checked = false;
                        this.Playback_btn_Play.Checked = true;
                        this.Playback_btn_NextRecord.Checked = false;
                    }));
                }
            }
        }

        /// <summary>
        /// Only a left click clears the interface. Other mouse buttons do nothing here.
        /// </summary>
        private void playback_videocontrol_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ClearInterface();
            }
        }

        /// <summary>
        /// Shapes the tab buttons as a slanted quadrilateral and hides Setup for any account other
        /// than the first user in UserConfig.xml. The points span x 40 to 147 along the top and 0
        /// to 110 along the bottom over a height of 40, so both sides lean the same way.
        /// </summary>
        private void Re_Region_TabButton(string Acount)
        {
            GraphicsPath TabPath = new GraphicsPath();

            Point[] TabPoint = new Point[4];
            TabPoint[0] = new Point(40, 0);
            TabPoint[1] = new Point(0, 40);
            TabPoint[2] = new Point(110, 40);
            TabPoint[3] = new Point(147, 0);
            TabPath.AddPolygon(TabPoint);

            //匯入使用者資訊
            RALVIBEX.Class.UserConfig UserConf = new RALVIBEX.Class.UserConfig();
            UserConf.LoadXML(System.Windows.Forms.Application.StartupPath + "/DataSource/UserConfig.xml");
            List<Class.UserConfig.UserInfo> UserInfo_List = new List<Class.UserConfig.UserInfo>();
            UserInfo_List = UserConf.GetUserSetting();

            // The account must equal the Name of the first user entry exactly. An empty list
            // always takes the second branch.
            if (UserInfo_List.Count > 0 && Acount == UserInfo_List[0].Name)//管理員
            {
                this.btn_Tab_Live.Region = new Region(TabPath);
                this.btn_Tab_PlayBack.Region = new Region(TabPath);
            }
            else//非管理員
            {

                // Setup is hidden and the two remaining tabs move up one slot: Live takes
                // PlayBack's old position, then PlayBack takes Setup's. This order matters,
                // because moving PlayBack first would make Live read Setup's position.
                btn_Tab_Live.Region = new Region(TabPath);
                btn_Tab_Setup.Visible = false;
                btn_Tab_Live.Location = btn_Tab_PlayBack.Location;
                btn_Tab_PlayBack.Location = btn_Tab_Setup.Location;
              
                // PlayBack gets the _2 image set for its checked, hover and unchecked states in
                // its new slot.
                this.btn_Tab_PlayBack.ImageChecked = RALVIBEX.Properties.Resources.playback_using_2;
                this.btn_Tab_PlayBack.ImagedMouseHover = RALVIBEX.Properties.Resources.playback_hover_2;
                this.btn_Tab_PlayBack.ImageUnchecked = RALVIBEX.Properties.Resources.playback_enable_2;
            }
        }

        /// <summary>
        /// Clips the window to an outline built from the current Width and Height, so it has to run
        /// again whenever the size changes. ToMax gives a plain full rectangle. Otherwise each
        /// corner is a quarter arc inside a 10 by 10 box, which is a radius of 5 pixels.
        /// </summary>
        private void Re_Region_MainForm(bool ToMax)
        {
            GraphicsPath GP = new GraphicsPath();
            if (ToMax)
            {
                Point[] point = new Point[4];
                point[0] = new Point(0, 0);
                point[1] = new Point(0, this.Height);
                point[2] = new Point(this.Width, this.Height);
                point[3] = new Point(this.Width, 0);
                GP.AddPolygon(point);
            }
            else
            {

                int X = 0;
                int Y = 0;
                int Xn = this.Width;
                int Yn = this.Height;
                int arc = 10;
                // Arcs are added clockwise: top-left starting at 180°, top-right at 270°,
                // bottom-right at 0° and bottom-left at 90°. The path joins consecutive arcs with
                // straight edges, and CloseAllFigures closes the last side.
                GP.AddArc(X, Y, arc, arc, 180, 90);
                GP.AddArc(Xn - arc, Y, arc, arc, 270, 90);
                GP.AddArc(Xn - arc, Yn - arc, arc, arc, 0, 90);
                GP.AddArc(X, Yn - arc, arc, arc, 90, 90);
                GP.CloseAllFigures();
            }

            this.Region = new Region(GP);
        }

        /// <summary>
        /// Uses the same rounded outline as the form, inset 5 pixels on the left, top and right and
        /// 8 at the bottom. For a 400 by 300 panel, the shape runs from (5,5) to (395,292).
        /// </summary>
        private void Re_Region_panel_ExportVideo()
        {
            GraphicsPath GP = new GraphicsPath();
            int X = 5;
            int Y = 5;
            int Xn = panel_ExportVideo.Width - 5;
            int Yn = panel_ExportVideo.Height - 8;
            int arc = 10;
            GP.AddArc(X, Y, arc, arc, 180, 90);
            GP.AddArc(Xn - arc, Y, arc, arc, 270, 90);
            GP.AddArc(Xn - arc, Yn - arc, arc, arc, 0, 90);
            GP.AddArc(X, Yn - arc, arc, arc, 90, 90);
            GP.CloseAllFigures();
            panel_ExportVideo.Region = new Region(GP);
        }

        /// <summary>
        /// InitializeComponent must come first, because the volume controls it creates are used
        /// right after.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // Defaults are LAYOUT_1, volume 50 on both volume controls, not full screen, not muted
            // and stretch on, with both volume controls hidden.
            m_Layout = LAYOUT.LAYOUT_1;
            m_Volumn = 50;
            valumeControl_Live.SetValue(m_Volumn);
            valumeControl_Playback.SetValue(m_Volumn);
            m_FullScreen = false;
            m_Mute = false;
            valumeControl_Live.Visible = false;
            m_Stretch = true;
            valumeControl_Playback.Visible = false;
            m_SelectDeviceStatus = new DeviceStatus();
            
            // Called last, with the form itself, once the designer controls exist and the defaults
            // above are set.
            GetAllControl(this);

        }

    }
}
