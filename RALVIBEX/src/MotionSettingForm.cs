/*
 * Reads a camera's motion-detection regions and PIR sensor settings, lets the user edit them, and
 * writes them back. The constructor connects the live view and reads both settings through
 * DeviceCGI into MotionSetting and PIRSetting objects. Load then builds one row of controls per
 * region, and Apply or Close sends the values back. Each row is built at runtime as an outer panel
 * holding two one-pixel edge panels and a content panel. Handlers tell these roles apart by Width
 * == 1 and by AccessibleDescription tags such as "index", "sen", "time", "thre" and "lock".
 * Editing stays disabled until Motion Setup pushes the regions to the video control and calls
 * EnableAll, and every edit sets m_SettingChange so that Close offers to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using static RALVIBEX.SearchDevice;
using System.Threading;

namespace RALVIBEX
{
    public partial class MotionSettingForm : Form
    {
        /// <summary>
        /// One motion region as parsed from a MOTION_CONFIG line: device index, enable flag,
        /// top-left and bottom-right corners, then sensitivity, timer and threshold.
        /// SendMotionSetting sends the fields back to the device in this same order.
        /// </summary>
        class MotionSetting
        {
            /// <summary>
            /// Device-side region number. A row shows it as "N." and its checkbox carries "N" as a
            /// tag. N minus one is then used both as the position in m_MotionSettingList and as the
            /// zero-based region index for the video control.
            /// </summary>
            public int Index;
            public bool MD_Enable;
            /// <summary>
            /// Corners are filled from the device reply and later overwritten from the rectangles
            /// returned by videoControl1.GetMotionSettingInfo. ResetSetting sets the bottom-right
            /// corner to the top-left corner plus one third of the stream resolution.
            /// </summary>
            public int TopLeftLocationX;
            public int TopLeftLocationY;
            public int RightDownLocationX;
            public int RightDownLocationY;
            /// <summary>
            /// The edit-box handlers clamp sensitivity and threshold to 0-100 and the timer to
            /// 0-300. Values parsed from the device are stored as they come, without clamping.
            /// </summary>
            public int MD_Sensitivity;
            public int MD_Timer;
            public int MD_Threshold;
        }

        /// <summary>
        /// PIR sensor settings from a PIR_MD_CONFIG reply: the enable flag, sensitivity (clamped to
        /// 0-100 while edited) and timer (clamped to 0-300 while edited).
        /// </summary>
        class PIRSetting
        {
            public bool PIR_Enaable;
            public int PIR_Sensitivity;
            public int PIR_Timer;
        }

        /// <summary>
        /// Screen position passed to the constructor; it is applied to the form in Load, not in the
        /// constructor.
        /// </summary>
        private Point _location;
        /// <summary>
        /// Supplies the IP address, credentials, HTTP port, index, name and stream mode used by
        /// both the live-view connection and every CGI call.
        /// </summary>
        private SearchDevice.DeviceInfo m_DeviceInfo;
        /// <summary>
        /// Created by GetMotionSetting. GetPIRSetting, SendMotionSetting and SendPIRSetting use it,
        /// so a motion read must happen before any of them. ResetSetting uses its own local
        /// instance instead.
        /// </summary>
        private RALVIBEX.Class.DeviceCGI m_Cgi;
        /// <summary>
        /// Only used by make_OSD_Info, which loads SystemConfig.xml through it the first time
        /// System_Info is needed.
        /// </summary>
        private RALVIBEX.Class.SystemConfig s = new RALVIBEX.Class.SystemConfig();
        /// <summary>
        /// Working copy of the regions, kept in the same order as the rows in m_MotionPanelList.
        /// ParserMotionInfo only appends, so GetMotion clears this list before a re-read.
        /// </summary>
        private List<MotionSetting> m_MotionSettingList;
        private PIRSetting m_PIRSetting;
        private List<MotionSetting> m_TempMotionSettingList;
        private PIRSetting m_TempPIRSetting;
        /// <summary>
        /// Outer 372x38 row panels in creation order; entry i shows m_MotionSettingList[i].
        /// CreatMotionPanel appends and stacks each new row below the last; GetMotion and
        /// UpdateView remove and clear them all before rebuilding.
        /// </summary>
        private List<Panel> m_MotionPanelList;
        /// <summary>
        /// Localized strings by key, replaced by the dictionary given to the constructor. Every key
        /// read by ChangeLanguage, plus MSG_SAVEMOTION_FAIL, must be present, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        /// <summary>
        /// Set by ChangeSetting whenever a row, the PIR row or the master checkbox is edited, and
        /// cleared only after Apply. Close asks whether to save only while it is true.
        /// </summary>
        private bool m_SettingChange;
        /// <summary>
        /// Confirmation text shown by Close, filled by ChangeLanguage.
        /// </summary>
        private string m_AskMessage;
        private string m_GetFail;
        /// <summary>
        /// Lazily loaded by make_OSD_Info; null means the configuration file has not been read yet.
        /// </summary>
        private RALVIBEX.Class.SystemConfig.SystemInfo System_Info;
        /// <summary>
        /// Point where the video control draws the PIR indicator. It stays at (0,0) when the
        /// configured OSD position matches none of the four names in make_OSD_Info.
        /// </summary>
        private Point PIR_Location;
        /// <summary>
        /// True after a motion read whose reply contained "ERROR". While set, the PIR read is
        /// skipped, the PIR panel is hidden and Motion Setup stays disabled.
        /// </summary>
        private bool m_GetMotionFail;
        /// <summary>
        /// The waiting form and its mask are created together by ShowWaiting and closed together by
        /// CloseWaiting, so each ShowWaiting must be paired with a later CloseWaiting.
        /// </summary>
        private FormWating m_ProcessWaiting;
        private FormMask m_Mask;

        /// <summary>
        /// form for identifying and setting motion
        /// </summary>
        /// <param name="OnLocation">The on location.</param>
        /// <param name="deviceInfo">The device info.</param>
        /// <param name="LanguageInfo">The language info.</param>
        public MotionSettingForm(Point OnLocation, DeviceInfo deviceInfo, Dictionary<string, string> LanguageInfo)
        {
            // Must run first, because every line after it reads or writes the controls it creates.
            InitializeComponent();                        
            
            m_GetMotionFail = false;
            // The same text is also stored in AccessibleName, which ShowLabelText uses as the full
            // source when it shortens the visible text.
            Label_DeviceName.Text = deviceInfo.Index + "  " + deviceInfo.Name;
            Label_DeviceName.AccessibleName = deviceInfo.Index + "  " + deviceInfo.Name;
            // Must be assigned before ChangeLanguage below reads its keys.
            languageInfo = LanguageInfo;

            m_SettingChange = false;

            // Apply, Motion Setup and Default Region start disabled. EnableChangeForImage follows
            // each Enabled change so the button shows its enabled or disabled images. Motion Setup
            // is turned back on by ParserMotionInfo after a successful read.
            ralvibex_Btn_Apply.Enabled = false;
            ralvibex_Btn_Apply.EnableChangeForImage();
            ralvibex_Btn_MotionSetup.Enabled = false;
            ralvibex_Btn_MotionSetup.EnableChangeForImage();
            ralvibex_Btn_Reset.Enabled = false;
            ralvibex_Btn_Reset.EnableChangeForImage();

            // All lists start empty; Load builds rows from whatever GetAllSettingInfo fills in.
            m_MotionPanelList = new List<Panel>();
            m_MotionSettingList = new List<MotionSetting>();
            m_TempMotionSettingList = new List<MotionSetting>();
            m_TempPIRSetting = new PIRSetting();
            m_PIRSetting = new PIRSetting();

            this._location = OnLocation;
            this.m_DeviceInfo = deviceInfo;

            
            // Order matters here. Localized texts come first, then double buffering for the
            // controls that already exist, then the device read that fills the lists Load turns
            // into rows. Rows created later get double buffering inside CreatMotionPanel.
            this.ChangeLanguage();
            this.GetAllControl(this);
            this.GetAllSettingInfo();
            
        }
        /// <summary>
        /// Changes the setting.
        /// </summary>
        private void ChangeSetting()
        {
            // Only raises the flag; Apply is the only place that clears it.
            m_SettingChange = true;
        }
        /// <summary>
        /// Gets all control.
        /// </summary>
        /// <param name="control">The control.</param>
        private void GetAllControl(Control control)
        {
            // Depth-first: each child's own descendants are handled before the child itself. The
            // control passed in is never set, only everything below it.
            foreach (Control ctrl in control.Controls)
            {
                GetAllControl(ctrl);

                SetDoubleBuffered(ctrl);
            }
        }						

        /// <summary>
        /// Sets the double buffered.
        /// </summary>
        /// <param name="control">The control.</param>
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic instance binding. Double buffering paints each control off-screen
            // first, which keeps the frequent background-image swaps on hover and click from
            // flickering.
            typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, control, new object[] { true });
        }

        /// <summary>
        /// Connects the device.
        /// </summary>
        private void ConnectDevice()
        {
            // Builds the live-view connection from the stored device record. ConnectTimeOut and
            // ContactType are passed to the video library as they stand.
            VideoContract.LiveConnectionSettings liveConnectionSetting = new VideoContract.LiveConnectionSettings();

            liveConnectionSetting.UniCastIp = m_DeviceInfo.IP_Address;
            liveConnectionSetting.UserId = m_DeviceInfo.Admin;
            liveConnectionSetting.Password = m_DeviceInfo.Password;
            liveConnectionSetting.HttpPort = Convert.ToUInt32(m_DeviceInfo.HTTP_Port);
            liveConnectionSetting.ConnectTimeOut = 3;
            liveConnectionSetting.ContactType = 5;

            // Three callbacks are wired before connecting: connection result, region selected on
            // the video, and region visibility changed. The last two keep the rows in step with
            // clicks on the video.
            this.videoControl1.evt_Connected += new VideoControl.VideoControl.del_IsConnect(ConnectSuccess);
            this.videoControl1.evt_IndexMotionChange += new VideoControl.VideoControl.del_IndexMotionChange(SelectMotionChangeCallback);
            this.videoControl1.evt_IndexMotionVisible += new VideoControl.VideoControl.del_IndexMotionVisible(DeleteMotionRectCallback);
            // Quad mode is chosen only when StreamMode is exactly "QUAD"; any other value,
            // including a different letter case, gives false.
            this.videoControl1.SetIsQuadServer(m_DeviceInfo.StreamMode == "QUAD" ? true : false);
            this.videoControl1.Connect(liveConnectionSetting, m_DeviceInfo.Index, Label_DeviceName.Text);

            // Turns on the drawing of motion regions on the live view. The Motion Setup button
            // calls it with false before it pushes the regions for editing.
            this.videoControl1.Draw_MotionEnable(true);
        }

        /// <summary>
        /// Disconnects the device.
        /// </summary>
        public void DisConnectDevice()
        {
            this.videoControl1.Disconnect();
        }      

        /// <summary>
        /// Deletes the motion rect callback.
        /// </summary>
        /// <param name="index">The index.</param>
        private void DeleteMotionRectCallback(int index)
        {
            // Called by the video control with a zero-based region index. It unchecks the checkbox
            // in the matching row's content panel. An index with no matching row changes no
            // checkbox, but the setting is still marked as changed.
            for (int i = 0; i < m_MotionPanelList.Count; i++)
            {
                if (i == index)
                {
                    foreach (Panel panel in m_MotionPanelList[i].Controls)
                    {
                        // Skips the two one-pixel edge panels, which have no children; only the
                        // content panel holds the checkbox.
                        if (panel.Width != 1)
                        {
                            foreach (Control ctrl in panel.Controls)
                            {
                                if (ctrl is UI_Control.RALVIBEX_CheckBox)
                                {
                                    UI_Control.RALVIBEX_CheckBox checkBox = (UI_Control.RALVIBEX_CheckBox)ctrl;
                                    checkBox.Checked = false;
                                }
                            }
                        }
                    }                    
                }
            }

            ChangeSetting();            
        }       

        /// <summary>
        /// Selects the motion change callback.
        /// </summary>
        /// <param name="index">The index.</param>
        private void SelectMotionChangeCallback(int index)
        {
            // Called when a region is selected on the video, with the same zero-based index. The
            // matching row gets the "using" images, hides its value labels behind edit boxes and
            // is locked. Every other row, and the PIR row, goes back to the idle look and is
            // unlocked.
            for (int i = 0; i < m_MotionPanelList.Count; i++)
            {                
                if (i == index)
                {
                    foreach (Panel panelLeftRight in m_MotionPanelList[i].Controls)
                    {
                        if (panelLeftRight.Width == 1)
                        {
                            panelLeftRight.BackgroundImage = Properties.Resources.device_tree_using_big_left;
                        }
                        else
                        {
                            panelLeftRight.BackgroundImage = Properties.Resources.device_tree_using_big_body;

                            foreach (Control control in panelLeftRight.Controls)
                            {
                                // The "index" label stays visible; only the sensitivity, timer and
                                // threshold labels give way to their edit boxes.
                                if (control is Label && control.AccessibleDescription != "index")
                                {
                                    control.Visible = false;
                                }
                                if (control is UI_Control.RALVIBEX_TextBox)
                                {
                                    control.Visible = true;
                                }

                                if (control is PictureBox)
                                {
                                    control.BackgroundImage = Properties.Resources.focus_frame___line_using_big_;
                                }
                                
                            }
                        }
                    }

                    // "lock" makes the row's hover and click handlers return early, and makes
                    // Conpoment_Paint draw the row's border orange instead of grey.
                    m_MotionPanelList[i].AccessibleDescription = "lock";

                }
                else
                {
                    foreach (Panel panelLeftRight in m_MotionPanelList[i].Controls)
                    {
                        panelLeftRight.BackgroundImage = null;

                        if (panelLeftRight.Width != 1)
                        {
                            foreach (Control control in panelLeftRight.Controls)
                            {
                                if (control is Label && control.AccessibleDescription != "index")
                                {
                                    control.Visible = true;
                                }
                                if (control is UI_Control.RALVIBEX_TextBox)
                                {
                                    control.Visible = false;
                                }
                                
                                if (control is PictureBox)
                                {
                                    control.BackgroundImage = Properties.Resources.Grid_line_vertical;
                                }
                            }
                        }
                    }
                    // The PIR row reset sits inside the loop, so it runs once per non-selected
                    // row; repeating it leaves the same result.
                    Panel_PIREditCenter.BackgroundImage = null;
                    Panel_PIREditLeft.BackgroundImage = null;
                    Panel_PIREditRight.BackgroundImage = null;

                    PicBox_PIRLine3.BackgroundImage = Properties.Resources.Grid_line_vertical;
                    PicBox_PIRLine4.BackgroundImage = Properties.Resources.Grid_line_vertical;

                    Panel_PIREditTotal.AccessibleDescription = null;
                    ralvibex_TextBox_PIRSensitivity.Visible = false;
                    ralvibex_TextBox_PIRTimer.Visible = false;

                    Label_PIRSensitivityValue.Visible = true;
                    Label_PIRTimerValue.Visible = true;

                    m_MotionPanelList[i].AccessibleDescription = null;
                }
            }

            ChangeSetting();            
        }        

        /// <summary>
        /// Connects the success.
        /// </summary>
        /// <param name="success">if set to <c>true</c> [success].</param>
        /// <param name="index">The index.</param>
        private void ConnectSuccess(bool success, int index)
        {
            // The connection event may arrive on a worker thread. Invoke re-enters this method on
            // the UI thread with the same arguments before videoControl1 is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new VideoControl.VideoControl.del_IsConnect(ConnectSuccess), new object[] { success, index });
            }
            else
            {
                // Playback and PTZ start only on success; on failure the view is simply left
                // unconnected.
                if (success)
                {
                    this.videoControl1.Play();
                    this.videoControl1.Initial_PTZ();
                }
            }
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="messageType">Type of the message.</param>
        /// <returns></returns>
        private DialogResult ShowMessage(String message, FormMain.Message_Type messageType)
        {
            // Requires an open FormMain, because the dialog and its mask are owned by it and
            // placed over it.
            Form MainForm = null;

            foreach (Form f in Application.OpenForms)
            {
                if (f is FormMain)
                {
                    MainForm = f;
                    break;
                }
            }

            FormDialog dialog = new FormDialog(messageType, message);
            dialog.Owner = MainForm;
            // Centers the dialog on the main form. For example, a main form at (100,50) sized
            // 1200x800 with a 400x200 dialog gives (100+600-200, 50+400-100) = (500,350).
            dialog.OpenLocation = new Point(MainForm.Location.X + MainForm.Width / 2 - dialog.Width / 2, MainForm.Location.Y + MainForm.Height / 2 - dialog.Height / 2);
            // The mask covers the main form only while the dialog is modal, and is closed once
            // ShowDialog returns. The result is returned so Close can compare it with
            // DialogResult.Yes.
            FormMask mask = new FormMask(dialog, MainForm, MainForm.Location, MainForm.Size);
            mask.Show();
            DialogResult result = dialog.ShowDialog();
            mask.Close();
            return result;
        }
        /// <summary>
        /// Gets the motion setting.
        /// </summary>
        private void GetMotionSetting()
        {
            // A new CGI client is built from the current device record on every read and kept in
            // the field for the later PIR read and save calls.
            m_Cgi = new RALVIBEX.Class.DeviceCGI(m_DeviceInfo.IP_Address, m_DeviceInfo.Admin, m_DeviceInfo.Password, m_DeviceInfo.HTTP_Port);

            ParserMotionInfo(m_Cgi.Get_Motion_Config());
        }

        /// <summary>
        /// Parsers the motion info.
        /// </summary>
        /// <param name="motionInfo">The motion info.</param>
        private void ParserMotionInfo(string motionInfo)
        {
            // Any reply containing "ERROR" counts as a failure. The motion panel is hidden, Motion
            // Setup is disabled and m_GetMotionFail tells callers to skip the PIR read.
            if (motionInfo.Contains("ERROR"))
            {
                ralvibex_Btn_MotionSetup.Enabled = false;
                ralvibex_Btn_MotionSetup.EnableChangeForImage();
                this.Panel_MotionSetting.Visible = false;
                m_GetMotionFail = true;
            }
            else
            {
                ralvibex_Btn_MotionSetup.Enabled = true;
                ralvibex_Btn_MotionSetup.EnableChangeForImage();
                this.Panel_MotionSetting.Visible = true;

                m_GetMotionFail = false;

                m_TempMotionSettingList = new List<MotionSetting>();

                // Carriage returns are dropped and newlines become ';', so one region per line and
                // one region per ';'-separated piece split the same way. For example, "A\r\nB"
                // becomes "A;B" and then ["A","B"].
                string[] motionStringList = motionInfo.Replace("\r", "").Replace("\n", ";").Split(';');

                foreach (string s in motionStringList)
                {
                    // For example, "MOTION_CONFIG='2,1,10,20,330,200,50,10,20'" becomes nine
                    // fields: index 2, enabled, corners (10,20) to (330,200), sensitivity 50,
                    // timer 10, threshold 20.
                    string[] settingInfoList = s.Replace("MOTION_CONFIG=", "").Replace("'", "").Split(',');
                    // Empty pieces, such as the one after a trailing newline, give a single field
                    // and are skipped. Every other piece must carry all nine numeric fields, or a
                    // missing index or a non-number throws.
                    if (settingInfoList.Length > 1)
                    {
                        MotionSetting setting = new MotionSetting();
                        MotionSetting tempSetting = new MotionSetting();
                        setting.Index = Convert.ToInt32(settingInfoList[0]);

                        // Only the text "1" enables the region; any other value leaves it
                        // disabled.
                        if (settingInfoList[1] == "1")
                        {
                            setting.MD_Enable = true;
                        }
                        else
                        {
                            setting.MD_Enable = false;
                        }


                        setting.TopLeftLocationX = Convert.ToInt32(settingInfoList[2]);
                        setting.TopLeftLocationY = Convert.ToInt32(settingInfoList[3]);
                        setting.RightDownLocationX = Convert.ToInt32(settingInfoList[4]);
                        setting.RightDownLocationY = Convert.ToInt32(settingInfoList[5]);
                        setting.MD_Sensitivity = Convert.ToInt32(settingInfoList[6]);
                        setting.MD_Timer = Convert.ToInt32(settingInfoList[7]);
                        setting.MD_Threshold = Convert.ToInt32(settingInfoList[8]);

                        tempSetting = setting;

                        // Appends to the working list. In the constructor the list is still empty,
                        // and GetMotion clears it before calling here.
                        m_MotionSettingList.Add(setting);
                        m_TempMotionSettingList.Add(tempSetting);
                    }
                }

                ralvibex_Btn_MotionSetup.Enabled = true;
                ralvibex_Btn_MotionSetup.EnableChangeForImage();
            }
        }

        /// <summary>
        /// Gets the PIR setting.
        /// </summary>
        private void GetPIRSetting()
        {
            ParserPIRInfo(m_Cgi.Get_PIR_MD_Config());
        }

        /// <summary>
        /// Parsers the PIR info.
        /// </summary>
        /// <param name="pirInfo">The pir info.</param>
        private void ParserPIRInfo(string pirInfo)
        {
            // On an error reply only the PIR panel is hidden. m_PIRSetting keeps its earlier
            // values, which are zeros on the first read, and Load still copies them into the PIR
            // checkbox and labels.
            if (pirInfo.Contains("ERROR"))
            {
                this.Panel_PIRSettingData.Visible = false;                
            }
            else
            {
                // For example, "PIR_MD_CONFIG='1,60,30'\r\n" becomes "1,60,30": enabled,
                // sensitivity 60, timer 30. Both the working copy and the temporary copy get the
                // same values.
                string pirString = pirInfo.Replace("\r", "").Replace("\n", "").Replace("PIR_MD_CONFIG=", "").Replace("'", "");

                string[] PIRStringList = pirString.Split(',');

                if (PIRStringList[0] == "1")
                {
                    m_PIRSetting.PIR_Enaable = true;
                    m_TempPIRSetting.PIR_Enaable = true;
                }
                else
                {
                    m_PIRSetting.PIR_Enaable = false;
                    m_TempPIRSetting.PIR_Enaable = false;
                }

                m_PIRSetting.PIR_Sensitivity = Convert.ToInt32(PIRStringList[1]);
                m_PIRSetting.PIR_Timer = Convert.ToInt32(PIRStringList[2]);

                m_TempPIRSetting.PIR_Sensitivity = Convert.ToInt32(PIRStringList[1]);
                m_TempPIRSetting.PIR_Timer = Convert.ToInt32(PIRStringList[2]);
            }
        }

        /// <summary>
        /// Handles the Load event of the MotionSettingForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The E.</param>
        private void MotionSettingForm_Load(object sender, EventArgs e)
        {
            // Applies the position given to the constructor.
            this.Location = _location;

            // Builds one row per region read in the constructor. The master checkbox is checked if
            // at least one region is enabled, and it is never unchecked here.
            foreach (MotionSetting setting in m_MotionSettingList)
            {
                CreatMotionPanel(setting);
                if (setting.MD_Enable)
                {
                    ralvibex_CheckBox_MotionEnable.Checked = true;
                }
            }

            ralvibex_CheckBox_PIR.Checked = m_PIRSetting.PIR_Enaable;
            
            //Default position
            make_OSD_Info();
            // Needs PIR_Location, which make_OSD_Info sets just before this call. The indicator is
            // drawn only if PIR was enabled on the device.
            videoControl1.Draw_PIR_Enable(m_PIRSetting.PIR_Enaable, PIR_Location);
            
            // These labels are the values SendPIRSetting reads back, so they must hold digit text.
            // Load then disables all editing and shortens the device name to fit over the video.
            Label_PIRSensitivityValue.Text = m_PIRSetting.PIR_Sensitivity.ToString();
            Label_PIRTimerValue.Text = m_PIRSetting.PIR_Timer.ToString();

            //Default disable 
            DisableAll();            

            //Lable Text
            this.ShowLabelText(Label_DeviceName);
        }

        /// <summary>
        /// Shows the label text.
        /// </summary>
        /// <param name="control">The control.</param>
        private void ShowLabelText(Label control)
        {
            // Starts from the full text kept in AccessibleName, so repeated calls never shorten
            // text that is already short. With AutoSize on, Width here is the full text's width.
            control.Text = control.AccessibleName;
            if (control.Width > this.videoControl1.Width - 18)
            {
                int ContentLength = control.Text.Length;
                // Estimates an average character width and keeps as many characters as fit. For
                // example: full text 40 characters at 320 px gives 8 px per character; a 300 px
                // video gives a limit of 282 px, so 282/8 = 35 characters are kept.
                int TextWidth = control.Width / ContentLength;
                int CanShowLength = 0;

                // AutoSize is switched off so the width can be forced to the limit, then back on
                // so the label resizes to the shortened text.
                control.AutoSize = false;
                control.Width = this.videoControl1.Width - 18;

                CanShowLength = control.Width / TextWidth;

                if (CanShowLength < control.Text.Length)
                {
                    control.Text = control.AccessibleName.Substring(0, CanShowLength);
                }
                control.AutoSize = true;
            }
        }

        /// <summary>
        /// Disables all.
        /// </summary>
        private void DisableAll()
        {
            // Locks all editing until Motion Setup. Every child of each row's sub-panels is
            // disabled. A checked checkbox first gets the disabled-checked image, so it still
            // shows its state while greyed out.
            foreach (Control ctrlTemp in m_MotionPanelList)
            {
                // Row panels are 372 pixels wide, so this test holds for every row.
                if (ctrlTemp.Width > 1)
                {
                    foreach (Control ctrl in ctrlTemp.Controls)
                    {
                        foreach (Control c in ctrl.Controls)
                        {
                            if (c is UI_Control.RALVIBEX_CheckBox)
                            {
                                UI_Control.RALVIBEX_CheckBox checkBox = (UI_Control.RALVIBEX_CheckBox)c;
                                if (checkBox.Checked)
                                {

                                    checkBox.ImageDisable = Properties.Resources.CheckBox_disable_Checked;
                                    checkBox.Enabled = false;
                                    checkBox.EnableChangeForImage();
                                }
                            }
                            c.Enabled = false;
                        }
                    }
                }
            }

            // The master and PIR checkboxes follow the same rule, and the PIR edit row is disabled
            // as a whole.
            if (ralvibex_CheckBox_MotionEnable.Checked)
            {
                ralvibex_CheckBox_MotionEnable.ImageDisable = Properties.Resources.CheckBox_disable_Checked;
            }
            ralvibex_CheckBox_MotionEnable.Enabled = false;
            ralvibex_CheckBox_MotionEnable.EnableChangeForImage();
            if (ralvibex_CheckBox_PIR.Checked)
            {
                ralvibex_CheckBox_PIR.ImageDisable = Properties.Resources.CheckBox_disable_Checked;
            }
            ralvibex_CheckBox_PIR.Enabled = false;
            ralvibex_CheckBox_PIR.EnableChangeForImage();
            Panel_PIREditTotal.Enabled = false;

            // Hides every region on the live view, using zero-based indexes 0 to Count-1.
            for (int i = 0; i < m_MotionSettingList.Count; i++)
            {
                videoControl1.Set_Motion_Visible(i, false);
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the ralvibex_BtnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ralvibex_BtnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Prompts only when something changed. On Yes, motion regions are saved, and PIR only
            // if every region was saved. Whatever the answer, the video is then stopped,
            // disconnected and the form closed.
            if (m_SettingChange)
            {
                if (ShowMessage(m_AskMessage, FormMain.Message_Type.Confirm) == DialogResult.Yes)
                {
                    ShowWaiting();
                    if (SendMotionSetting())
                    {
                        SendPIRSetting();
                    }
                    CloseWaiting();

                }
            }

            videoControl1.Stop();
            videoControl1.Disconnect();
            this.Close();
        }

        /// <summary>
        /// Sends the motion setting.
        /// </summary>
        /// <returns></returns>
        private bool SendMotionSetting()
        {
            // First pass: copies each row's control values into the region at the same list
            // position. The checkbox gives MD_Enable and the tagged labels give index,
            // sensitivity, timer and threshold. The labels hold the edited values because the
            // edit-box handlers copy their text into them.
            for (int i = 0; i < m_MotionPanelList.Count; i++)
            {
                foreach (Control panelLeftRight in m_MotionPanelList[i].Controls)
                {
                    foreach (Control control in panelLeftRight.Controls)
                    {
                        if (control is UI_Control.RALVIBEX_CheckBox)
                        {
                            UI_Control.RALVIBEX_CheckBox check = (UI_Control.RALVIBEX_CheckBox)control;
                            m_MotionSettingList[i].MD_Enable = check.Checked;
                        }
                        if (control is Label && control.AccessibleDescription == "index")
                        {
                            // Only the first character of the index label is read, so "3." gives
                            // 3.
                            m_MotionSettingList[i].Index = Convert.ToInt32(control.Text.Substring(0, 1));
                        }
                        if (control is Label && control.AccessibleDescription == "sen")
                        {
                            m_MotionSettingList[i].MD_Sensitivity = Convert.ToInt32(control.Text);
                        }
                        if (control is Label && control.AccessibleDescription == "time")
                        {
                            m_MotionSettingList[i].MD_Timer = Convert.ToInt32(control.Text);
                        }
                        if (control is Label && control.AccessibleDescription == "thre")
                        {
                            m_MotionSettingList[i].MD_Threshold = Convert.ToInt32(control.Text);
                        }
                    }
                }
            }

            // Second pass: the enable flags and rectangles reported by the video control override
            // the first pass. Each int[] is laid out as [enable, position, TLx, TLy, RDx, RDy],
            // and element 1 is used directly as the position in m_MotionSettingList.
            List<Array> MotionChange = this.videoControl1.GetMotionSettingInfo();

            foreach (int[] MotionChangeInfo in MotionChange)
            {
                if (MotionChangeInfo[0] == 1)
                {
                    m_MotionSettingList[MotionChangeInfo[1]].MD_Enable = true;
                }
                else
                {
                    m_MotionSettingList[MotionChangeInfo[1]].MD_Enable = false;
                }
                m_MotionSettingList[MotionChangeInfo[1]].TopLeftLocationX = MotionChangeInfo[2];
                m_MotionSettingList[MotionChangeInfo[1]].TopLeftLocationY = MotionChangeInfo[3];
                m_MotionSettingList[MotionChangeInfo[1]].RightDownLocationX = MotionChangeInfo[4];
                m_MotionSettingList[MotionChangeInfo[1]].RightDownLocationY = MotionChangeInfo[5];
            }

            // Third pass: one CGI call per region in list order. The first reply containing
            // "ERROR" shows the save-failure message and returns false, so regions after it are
            // not sent.
            foreach (MotionSetting setting in m_MotionSettingList)
            {
                int enable = 0;
                if (setting.MD_Enable)
                {
                    enable = 1;
                }

                string returnValue = m_Cgi.Set_Motion_Config(
                    setting.Index,
                    enable,
                    setting.TopLeftLocationX,
                    setting.TopLeftLocationY,
                    setting.RightDownLocationX,
                    setting.RightDownLocationY,
                    setting.MD_Sensitivity,
                    setting.MD_Timer,
                    setting.MD_Threshold);

                if (returnValue.Contains("ERROR"))
                {
                    ShowMessage(languageInfo["MSG_SAVEMOTION_FAIL"], FormMain.Message_Type.Message);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends the PIR setting.
        /// </summary>
        /// <returns></returns>
        private bool SendPIRSetting()
        {
            // Skipped when the PIR panel is hidden, that is after a failed PIR or motion read; it
            // then reports success.
            if (Panel_PIRSettingData.Visible)
            {
                // The committed values come from the display labels, which the PIR edit boxes keep
                // current, and from the PIR checkbox.
                m_PIRSetting.PIR_Sensitivity = Convert.ToInt32(Label_PIRSensitivityValue.Text);
                m_PIRSetting.PIR_Timer = Convert.ToInt32(Label_PIRTimerValue.Text);
                m_PIRSetting.PIR_Enaable = ralvibex_CheckBox_PIR.Checked;

                int PIR_Enable = 0;
                if (m_PIRSetting.PIR_Enaable)
                {
                    PIR_Enable = 1;
                }
                // The enable flag travels as 1 or 0, followed by sensitivity and timer.
                string returnValue = m_Cgi.Set_PIR_MD_Config(PIR_Enable, m_PIRSetting.PIR_Sensitivity, m_PIRSetting.PIR_Timer);

                if (returnValue.Contains("ERROR"))
                {
                    ShowMessage(languageInfo["MSG_SAVEMOTION_FAIL"], FormMain.Message_Type.Message);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Handles the MouseClick event of the Panel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void Panel_MouseClick(object sender, MouseEventArgs e)
        {
            // Wired to a row's edge and content panels, so Parent is the outer row panel. Clicks
            // on a row that is already locked are ignored.
            Panel panelSender = (Panel)sender;

            if (panelSender.Parent.AccessibleDescription == "lock")
            {
                return;
            }

            Boolean IsChecked = false;

            // First pass only finds the row's checkbox state: edit boxes appear only for enabled
            // regions.
            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (panelSender.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        if (ctrl.Width != 1)
                        {
                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is UI_Control.RALVIBEX_CheckBox)
                                {
                                    UI_Control.RALVIBEX_CheckBox checkbox = (UI_Control.RALVIBEX_CheckBox)c;
                                    IsChecked = checkbox.Checked;
                                }
                            }
                        }
                    }
                }
            }

            // Second pass highlights and locks the clicked row and focuses its region on the
            // video; every other row and the PIR row are reset and unlocked. Indexorder stays -1
            // if no checkbox is found.
            int Indexorder = -1;
            foreach (Panel ctrlTemp in m_MotionPanelList)
            {                
                if (panelSender.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        if (ctrl.Width == 1)
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_using_big_left;
                        }
                        else
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_using_big_body;

                            foreach (Control c in ctrl.Controls)
                            {
                                // The Enabled test keeps values shown as plain labels until Motion
                                // Setup has called EnableAll.
                                if (c is Label && c.AccessibleDescription != "index" && c.Enabled)
                                {
                                    if (IsChecked)
                                    {
                                        c.Visible = false;
                                    }
                                }
                                if (c is UI_Control.RALVIBEX_TextBox && c.Enabled)
                                {
                                    if (IsChecked)
                                    {
                                        c.Visible = true;
                                    }
                                }

                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.focus_frame___line_using_big_;
                                }

                                if (c is UI_Control.RALVIBEX_CheckBox)
                                {
                                    UI_Control.RALVIBEX_CheckBox cbCheck = (UI_Control.RALVIBEX_CheckBox)c;
                                    // The checkbox tag minus one gives the zero-based region: a
                                    // tag of "2" focuses region 1.
                                    Indexorder = Convert.ToInt32(cbCheck.AccessibleDescription) - 1;
                                }
                            }
                        }
                    }
                    ctrlTemp.AccessibleDescription = "lock";
                    this.videoControl1.Set_Motion_Focus(Indexorder);
                }
                else
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {                        
                        ctrl.BackgroundImage = null;

                        if (ctrl.Width != 1)
                        {
                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is Label && c.AccessibleDescription != "index")
                                {
                                    c.Visible = true;
                                }
                                if (c is UI_Control.RALVIBEX_TextBox)
                                {
                                    c.Visible = false;
                                }
                                
                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.Grid_line_vertical;
                                }
                            }
                        }
                    }
                    Panel_PIREditCenter.BackgroundImage = null;
                    Panel_PIREditLeft.BackgroundImage = null;
                    Panel_PIREditRight.BackgroundImage = null;

                    PicBox_PIRLine3.BackgroundImage = Properties.Resources.Grid_line_vertical;
                    PicBox_PIRLine4.BackgroundImage = Properties.Resources.Grid_line_vertical;

                    Panel_PIREditTotal.AccessibleDescription = null;
                    ralvibex_TextBox_PIRSensitivity.Visible = false;
                    ralvibex_TextBox_PIRTimer.Visible = false;

                    Label_PIRSensitivityValue.Visible = true;
                    Label_PIRTimerValue.Visible = true;

                    ctrlTemp.AccessibleDescription = null;                 
                }
            }
        }
                  
        /// <summary>
        /// Handles the MouseEnter event of the Panel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Panel_MouseEnter(object sender, EventArgs e)
        {
            // Hover shows the hover images on the row's edges and body and hover-style divider
            // lines. A locked row keeps its "using" look. The loop stops at the first matching
            // row.
            Panel panelSender = (Panel)sender;

            if (panelSender.Parent.AccessibleDescription == "lock")
            {
                return;
            }

            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (panelSender.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        if (ctrl.Width == 1)
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_hover_big_left;
                        }
                        else
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_hover_big_body;

                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.focus_frame___line_hover_big_;
                                }
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the MouseLeave event of the Panel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Panel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a row that is not locked clears its background images and restores the plain
            // divider lines.
            Panel panelSender = (Panel)sender;

            if (panelSender.Parent.AccessibleDescription == "lock")
            {
                return;
            }

            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (panelSender.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        ctrl.BackgroundImage = null;

                        if (ctrl.Width != 1)
                        {
                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.Grid_line_vertical;
                                }
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the Control control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // Wired to every control inside a row's content panel, so Parent.Parent is the outer
            // row panel. A checkbox click first shows or hides the region on the video and copies
            // the state into MD_Enable at the tag-minus-one position.
            Control ctrlSender = (Control)sender;

            if (ctrlSender is UI_Control.RALVIBEX_CheckBox)
            {
                UI_Control.RALVIBEX_CheckBox check = (UI_Control.RALVIBEX_CheckBox)ctrlSender;
                if (check.Checked)
                {
                    videoControl1.Set_Motion_Visible(Convert.ToInt32(check.AccessibleDescription) - 1, true);
                }
                else
                {
                    videoControl1.Set_Motion_Visible(Convert.ToInt32(check.AccessibleDescription) - 1, false);
                }

                m_MotionSettingList[Convert.ToInt32(check.AccessibleDescription) - 1].MD_Enable = check.Checked;
            }

            // Unlike Panel_MouseClick, there is no early return for a locked row, and labels and
            // edit boxes are swapped both ways, so unchecking a row's checkbox brings its labels
            // back.
            Boolean IsChecked = false;

            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (ctrlSender.Parent.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        if (ctrl.Width != 1)
                        {
                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is UI_Control.RALVIBEX_CheckBox)
                                {
                                    UI_Control.RALVIBEX_CheckBox check = (UI_Control.RALVIBEX_CheckBox)c;
                                    IsChecked = check.Checked;
                                }
                            }
                        }
                    }
                }
            }

            int Indexorder = -1;
            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (ctrlSender.Parent.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        if (ctrl.Width == 1)
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_using_big_left;
                        }
                        else
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_using_big_body;

                            foreach (Control c in ctrl.Controls)
                            {
                                // With IsChecked true, enabled value labels hide and their edit
                                // boxes show; with it false, the reverse. Disabled controls, which
                                // is all of them before Motion Setup, are left as they are.
                                if (c is Label && c.AccessibleDescription != "index" && c.Enabled && IsChecked != false)
                                {
                                    c.Visible = false;
                                }
                                else if (c is Label && c.AccessibleDescription != "index" && c.Enabled && IsChecked == false)
                                {
                                    c.Visible = true;
                                }
                                if (c is UI_Control.RALVIBEX_TextBox && c.Enabled && IsChecked != false)
                                {
                                    c.Visible = true;
                                }
                                else if (c is UI_Control.RALVIBEX_TextBox && c.Enabled && IsChecked == false)
                                {
                                    c.Visible = false;
                                }
                               

                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.focus_frame___line_using_big_;
                                }

                                if (c is UI_Control.RALVIBEX_CheckBox)
                                {
                                    UI_Control.RALVIBEX_CheckBox cbCheck = (UI_Control.RALVIBEX_CheckBox)c;
                                    Indexorder = Convert.ToInt32(cbCheck.AccessibleDescription) -1;
                                }
                            }
                        }
                    }
                    ctrlTemp.AccessibleDescription = "lock";
                    this.videoControl1.Set_Motion_Focus(Indexorder);
                }
                else
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        ctrl.BackgroundImage = null;

                        if (ctrl.Width != 1)
                        {
                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is Label && c.AccessibleDescription != "index")
                                {
                                    c.Visible = true;
                                }
                                if (c is UI_Control.RALVIBEX_TextBox)
                                {
                                    c.Visible = false;
                                }
                                
                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.Grid_line_vertical;
                                }
                            }
                        }
                    }

                    Panel_PIREditCenter.BackgroundImage = null;
                    Panel_PIREditLeft.BackgroundImage = null;
                    Panel_PIREditRight.BackgroundImage = null;

                    PicBox_PIRLine3.BackgroundImage = Properties.Resources.Grid_line_vertical;
                    PicBox_PIRLine4.BackgroundImage = Properties.Resources.Grid_line_vertical;

                    Panel_PIREditTotal.AccessibleDescription = null;
                    ralvibex_TextBox_PIRSensitivity.Visible = false;
                    ralvibex_TextBox_PIRTimer.Visible = false;

                    Label_PIRSensitivityValue.Visible = true;
                    Label_PIRTimerValue.Visible = true;

                    ctrlTemp.AccessibleDescription = null;
                }
            }

            // Only checkbox clicks count as a change here; typed values mark the change through
            // the key-press handlers.
            if (sender is UI_Control.RALVIBEX_CheckBox)
            {
                ChangeSetting();
            }

            // Updates the Default Region button and the master checkbox to reflect all regions
            // after the click.
            ChangeDefaultRegion();
        }

        /// <summary>
        /// Handles the MouseEnter event of the Control control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            Control ctrlSender = (Control)sender;

            // Same hover logic as Panel_MouseEnter, but reached from a content control, so the row
            // panel is two levels up.
            if (ctrlSender.Parent.Parent.AccessibleDescription == "lock")
            {
                return;
            }

            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (ctrlSender.Parent.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        if (ctrl.Width == 1)
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_hover_big_left;
                        }
                        else
                        {
                            ctrl.BackgroundImage = Properties.Resources.device_tree_hover_big_body;

                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.focus_frame___line_hover_big_;
                                }
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the MouseLeave event of the Control control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Control_MouseLeave(object sender, EventArgs e)
        {
            Control ctrlSender = (Control)sender;

            // Same restore as Panel_MouseLeave, reached from a content control; locked rows keep
            // their highlight.
            if (ctrlSender.Parent.Parent.AccessibleDescription == "lock")
            {
                return;
            }

            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                if (ctrlSender.Parent.Parent.GetHashCode() == ctrlTemp.GetHashCode())
                {
                    foreach (Panel ctrl in ctrlTemp.Controls)
                    {
                        ctrl.BackgroundImage = null;

                        if (ctrl.Width != 1)
                        {
                            foreach (Control c in ctrl.Controls)
                            {
                                if (c is PictureBox)
                                {
                                    c.BackgroundImage = Properties.Resources.Grid_line_vertical;
                                }
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Creats the motion panel.
        /// </summary>
        /// <param name="motionSetting">The motion setting.</param>
        private void CreatMotionPanel(MotionSetting motionSetting)
        {
            // Builds one 372x38 row: one-pixel left and right panels plus a filling content panel.
            // Every handler relies on Width == 1 to tell the edge panels apart from the content
            // panel.
            Panel panelTotal = new Panel();
            panelTotal.Size = new Size(372, 38);
            panelTotal.BackColor = Color.FromArgb(42, 42, 42);
            panelTotal.Paint += new PaintEventHandler(Conpoment_Paint);

            // Rows are stacked 38 pixels apart: the first at y=0, the second at 38, the third at
            // 76.
            if (this.m_MotionPanelList.Count == 0)
            {
                panelTotal.Location = new Point(7, 0);
            }
            else
            {
                panelTotal.Location = new Point(7, this.m_MotionPanelList.Last().Location.Y + panelTotal.Height);
            }

            Panel pnlLeft = new Panel();
            pnlLeft.BackColor = Color.Transparent;
            pnlLeft.Size = new Size(1, panelTotal.Height);
            pnlLeft.Dock = DockStyle.Left;

            pnlLeft.MouseEnter += new EventHandler(Panel_MouseEnter);
            pnlLeft.MouseLeave += new EventHandler(Panel_MouseLeave);
            pnlLeft.MouseClick += new MouseEventHandler(Panel_MouseClick);

            Panel pnlRight = new Panel();
            pnlRight.BackColor = Color.Transparent;
            pnlRight.Size = new Size(1, panelTotal.Height);
            pnlRight.Dock = DockStyle.Right;

            pnlRight.MouseEnter += new EventHandler(Panel_MouseEnter);
            pnlRight.MouseLeave += new EventHandler(Panel_MouseLeave);
            pnlRight.MouseClick += new MouseEventHandler(Panel_MouseClick);

            Panel pnlContent = new Panel();
            pnlContent.BackColor = Color.Transparent;
            pnlContent.Dock = DockStyle.Fill;

            pnlContent.MouseEnter += new EventHandler(Panel_MouseEnter);
            pnlContent.MouseLeave += new EventHandler(Panel_MouseLeave);
            pnlContent.MouseClick += new MouseEventHandler(Panel_MouseClick);

            // Tags drive the other handlers. "index" marks the label that stays visible. "sen",
            // "time" and "thre" mark labels that are swapped with edit boxes and read back by
            // SendMotionSetting.
            Label lbIndex = new Label();
            lbIndex.AccessibleDescription = "index";
            lbIndex.Location = new Point(1, 9);
            lbIndex.ForeColor = Color.FromArgb(157, 157, 157);
            // For example, Index 3 shows as "3.".
            lbIndex.Text = motionSetting.Index.ToString() + ".";
            lbIndex.MouseEnter += new EventHandler(Control_MouseEnter);
            lbIndex.MouseLeave += new EventHandler(Control_MouseLeave);
            lbIndex.MouseClick += new MouseEventHandler(Control_MouseClick);

            Label lbSensitivity = new Label();
            lbSensitivity.AccessibleDescription = "sen";
            lbSensitivity.Location = new Point(56, 9);
            lbSensitivity.ForeColor = Color.FromArgb(157, 157, 157);
            lbSensitivity.Text = motionSetting.MD_Sensitivity.ToString();
            lbSensitivity.MouseEnter += new EventHandler(Control_MouseEnter);
            lbSensitivity.MouseLeave += new EventHandler(Control_MouseLeave);
            lbSensitivity.MouseClick += new MouseEventHandler(Control_MouseClick);

            // The divider lines sit at x = 50, 164 and 276, the same positions as the header row's
            // lines, so the row's columns line up under the header.
            PictureBox picSen = new PictureBox();
            picSen.BackColor = Color.Transparent;
            picSen.BackgroundImage = Properties.Resources.Grid_line_vertical;
            picSen.Size = new Size(3, pnlContent.Height);
            picSen.Location = new Point(50, 0);
            picSen.MouseEnter += new EventHandler(Control_MouseEnter);
            picSen.MouseLeave += new EventHandler(Control_MouseLeave);
            picSen.MouseClick += new MouseEventHandler(Control_MouseClick);

            Label lbTime = new Label();
            lbTime.AccessibleDescription = "time";
            lbTime.Location = new Point(169, 9);
            lbTime.ForeColor = Color.FromArgb(157, 157, 157);
            lbTime.Text = motionSetting.MD_Timer.ToString();
            lbTime.MouseEnter += new EventHandler(Control_MouseEnter);
            lbTime.MouseLeave += new EventHandler(Control_MouseLeave);
            lbTime.MouseClick += new MouseEventHandler(Control_MouseClick);

            PictureBox picTime = new PictureBox();
            picTime.BackColor = Color.Transparent;
            picTime.BackgroundImage = Properties.Resources.Grid_line_vertical;
            picTime.Size = new Size(3, pnlContent.Height);
            picTime.Location = new Point(164, 0);
            picTime.MouseEnter += new EventHandler(Control_MouseEnter);
            picTime.MouseLeave += new EventHandler(Control_MouseLeave);
            picTime.MouseClick += new MouseEventHandler(Control_MouseClick);

            Label lbThreshold = new Label();
            lbThreshold.AccessibleDescription = "thre";
            lbThreshold.Location = new Point(280, 9);
            lbThreshold.ForeColor = Color.FromArgb(157, 157, 157);
            lbThreshold.Text = motionSetting.MD_Threshold.ToString();
            lbThreshold.MouseEnter += new EventHandler(Control_MouseEnter);
            lbThreshold.MouseLeave += new EventHandler(Control_MouseLeave);
            lbThreshold.MouseClick += new MouseEventHandler(Control_MouseClick);


            PictureBox picThre = new PictureBox();
            picThre.BackColor = Color.Transparent;
            picThre.BackgroundImage = Properties.Resources.Grid_line_vertical;
            picThre.Size = new Size(3, pnlContent.Height);
            picThre.Location = new Point(276, 0);
            picThre.MouseEnter += new EventHandler(Control_MouseEnter);
            picThre.MouseLeave += new EventHandler(Control_MouseLeave);
            picThre.MouseClick += new MouseEventHandler(Control_MouseClick);

            UI_Control.RALVIBEX_CheckBox checkBoxEnable = new UI_Control.RALVIBEX_CheckBox();
            // Tag "3" comes from "3."; this tag minus one gives every position used for the video
            // and the list.
            checkBoxEnable.AccessibleDescription = lbIndex.Text.Replace(".", string.Empty);            
            checkBoxEnable.Size = new Size(29, 30);
            checkBoxEnable.Location = new Point(16, 1);
            checkBoxEnable.BackColor = Color.Transparent;
            checkBoxEnable.ImageCheck = Properties.Resources.Checked;
            checkBoxEnable.ImageDisable = Properties.Resources.CheckBox_disable;
            checkBoxEnable.ImageEnable = Properties.Resources.enable;
            checkBoxEnable.MouseEnter += new EventHandler(Control_MouseEnter);
            checkBoxEnable.MouseLeave += new EventHandler(Control_MouseLeave);
            checkBoxEnable.MouseClick += new MouseEventHandler(Control_MouseClick);
            if (motionSetting.MD_Enable)
            {
                checkBoxEnable.Checked = true;
            }

            // Each edit box starts hidden at its label's X position, holding the label's text. The
            // sensitivity and timer boxes are 99 pixels wide and the threshold box 82. Each box
            // gets a clamping change handler and the digits-only key filter.
            UI_Control.RALVIBEX_TextBox FocustextSen = new UI_Control.RALVIBEX_TextBox();
            FocustextSen.Size = new Size(99, 30);
            FocustextSen.Location = new Point(lbSensitivity.Location.X, 3);
            FocustextSen.CenterImageEnable = Properties.Resources.input_box_body__enable;
            FocustextSen.LeftImageEnable = Properties.Resources.input_box_left__enable;
            FocustextSen.RightImageEnable = Properties.Resources.input_box_right__enable;
            FocustextSen.Visible = false;
            FocustextSen.Text = lbSensitivity.Text;
            FocustextSen.RALVIBEX_TextBox_TextChangeEvent += new EventHandler<EventArgs>(textSen_RALVIBEX_TextBox_TextChangeEvent);
            FocustextSen.RALVIBEX_TextBox_KeyPressEvent += new EventHandler<KeyPressEventArgs>(OnlyInputNumber);
            FocustextSen.MouseEnter += new EventHandler(Control_MouseEnter);
            FocustextSen.MouseLeave += new EventHandler(Control_MouseLeave);
            FocustextSen.MouseClick += new MouseEventHandler(Control_MouseClick);

            UI_Control.RALVIBEX_TextBox FocustextTime = new UI_Control.RALVIBEX_TextBox();
            FocustextTime.Size = new Size(99, 30);
            FocustextTime.Location = new Point(lbTime.Location.X, 3);
            FocustextTime.CenterImageEnable = Properties.Resources.input_box_body__enable;
            FocustextTime.LeftImageEnable = Properties.Resources.input_box_left__enable;
            FocustextTime.RightImageEnable = Properties.Resources.input_box_right__enable;
            FocustextTime.Visible = false;
            FocustextTime.Text = lbTime.Text;
            FocustextTime.RALVIBEX_TextBox_TextChangeEvent += new EventHandler<EventArgs>(textTime_RALVIBEX_TextBox_TextChangeEvent);
            FocustextTime.RALVIBEX_TextBox_KeyPressEvent += new EventHandler<KeyPressEventArgs>(OnlyInputNumber);
            FocustextTime.MouseEnter += new EventHandler(Control_MouseEnter);
            FocustextTime.MouseLeave += new EventHandler(Control_MouseLeave);
            FocustextTime.MouseClick += new MouseEventHandler(Control_MouseClick);

            UI_Control.RALVIBEX_TextBox FocustextThre = new UI_Control.RALVIBEX_TextBox();
            FocustextThre.Size = new Size(82, 30);
            FocustextThre.Location = new Point(lbThreshold.Location.X, 3);
            FocustextThre.CenterImageEnable = Properties.Resources.input_box_body__enable;
            FocustextThre.LeftImageEnable = Properties.Resources.input_box_left__enable;
            FocustextThre.RightImageEnable = Properties.Resources.input_box_right__enable;
            FocustextThre.Visible = false;
            FocustextThre.Text = lbThreshold.Text;
            FocustextThre.RALVIBEX_TextBox_TextChangeEvent += new EventHandler<EventArgs>(textThre_RALVIBEX_TextBox_TextChangeEvent);
            FocustextThre.RALVIBEX_TextBox_KeyPressEvent += new EventHandler<KeyPressEventArgs>(OnlyInputNumber);
            FocustextThre.MouseEnter += new EventHandler(Control_MouseEnter);
            FocustextThre.MouseLeave += new EventHandler(Control_MouseLeave);
            FocustextThre.MouseClick += new MouseEventHandler(Control_MouseClick);


            // Each control is added and then moved to the front with SetChildIndex 0, so the last
            // one moved ends up on top. Front to back this gives: threshold, timer and sensitivity
            // boxes, checkbox, the three divider lines, then the four labels. The edit boxes and
            // checkbox therefore draw over the labels and lines.
            pnlContent.Controls.Add(lbIndex);
            pnlContent.Controls.Add(lbSensitivity);
            pnlContent.Controls.Add(lbTime);
            pnlContent.Controls.Add(lbThreshold);
            pnlContent.Controls.Add(picSen);
            pnlContent.Controls.Add(picTime);
            pnlContent.Controls.Add(picThre);
            pnlContent.Controls.Add(checkBoxEnable);
            pnlContent.Controls.Add(FocustextSen);
            pnlContent.Controls.Add(FocustextTime);
            pnlContent.Controls.Add(FocustextThre);
            pnlContent.Controls.SetChildIndex(lbIndex, 0);
            pnlContent.Controls.SetChildIndex(lbSensitivity, 0);
            pnlContent.Controls.SetChildIndex(lbTime, 0);
            pnlContent.Controls.SetChildIndex(lbThreshold, 0);
            pnlContent.Controls.SetChildIndex(picSen, 0);
            pnlContent.Controls.SetChildIndex(picTime, 0);
            pnlContent.Controls.SetChildIndex(picThre, 0);
            pnlContent.Controls.SetChildIndex(checkBoxEnable, 0);
            pnlContent.Controls.SetChildIndex(FocustextSen, 0);
            pnlContent.Controls.SetChildIndex(FocustextTime, 0);
            pnlContent.Controls.SetChildIndex(FocustextThre, 0);

            panelTotal.Controls.Add(pnlLeft);
            panelTotal.Controls.Add(pnlRight);
            panelTotal.Controls.Add(pnlContent);

            // The row goes into the scrollable panel and into m_MotionPanelList at the same time,
            // keeping list positions aligned with m_MotionSettingList.
            Panel_MotionSettingData.Controls.Add(panelTotal);
            m_MotionPanelList.Add(panelTotal);

            // From the fourth row on, the PIR block moves below the last row with a 5-pixel gap;
            // with four rows the last is at y=114, giving 114+38+5 = 157. The custom scrollbar is
            // shown once the panel's own vertical scroll becomes visible.
            if (m_MotionPanelList.Count > 3)
            {
                Panel_PIRSettingData.Location = new Point(Panel_PIRSettingData.Location.X, m_MotionPanelList.Last().Location.Y + m_MotionPanelList.Last().Height + 5);
                if (Panel_MotionSettingData.VerticalScroll.Visible)
                {
                    ShowScollbar();
                }
            }

            // Newly created row controls get the same double buffering as the rest of the form.
            GetAllControl(panelTotal);

        }

        /// <summary>
        /// Shows the scollbar.
        /// </summary>
        private void ShowScollbar()
        {
            // Maximum is the panel's full scrollable height, and the value mirrors the current
            // scroll offset. For example, 400 px of content and a 214 px bar give LargeChange =
            // 400/214 + 230 = 1 + 230 = 231.
            this.ralviBex_Scollbar1.Visible = true;
            this.ralviBex_Scollbar1.Minimum = 0;
            this.ralviBex_Scollbar1.Maximum = Panel_MotionSettingData.DisplayRectangle.Height;
            this.ralviBex_Scollbar1.LargeChange = ralviBex_Scollbar1.Maximum / ralviBex_Scollbar1.Height + Panel_MotionSettingData.Height;
            this.ralviBex_Scollbar1.SmallChange = 15;
            this.ralviBex_Scollbar1.Value = Math.Abs(Panel_MotionSettingData.AutoScrollPosition.Y);
            this.ralviBex_Scollbar1.Scroll += new EventHandler(Scollbar_Scoll);

            // Brings the scrollbar in front of the scrolling panel inside their shared parent.
            Panel_MotionSetting.Controls.SetChildIndex(ralviBex_Scollbar1, 0);
        }

        /// <summary>
        /// Handles the Scoll event of the Scollbar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Scollbar_Scoll(object sender, EventArgs e)
        {
            // AutoScrollPosition is set with a positive offset but reported back as negative,
            // hence Math.Abs in ShowScollbar. Both controls are invalidated so the thumb and the
            // content redraw together.
            this.Panel_MotionSettingData.AutoScrollPosition = new Point(0, ralviBex_Scollbar1.Value);
            this.ralviBex_Scollbar1.Invalidate();
            this.Panel_MotionSettingData.Invalidate();
        }

        /// <summary>
        /// Handles the RALVIBEX_TextBox_TextChangeEvent event of the text control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textSen_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            UI_Control.RALVIBEX_TextBox txt = (UI_Control.RALVIBEX_TextBox)sender;

            // Normalizes the sensitivity box. Empty text becomes "0" with the caret at the end, a
            // leading zero is stripped so "07" becomes "7", and anything above 100 is clamped, so
            // "150" becomes "100".
            if (txt.Text.Trim() == string.Empty)
            {
                txt.Text = "0";
                txt.SetLastPlace();
            }
            else
            {
                if (txt.Text.First() == '0' && txt.Text.Length != 1)
                {
                    txt.Text = txt.Text.Replace("0", "");
                    txt.SetLastPlace();
                }
                if (Convert.ToInt32(txt.Text) > 100)
                {
                    txt.Text = "100";
                    txt.SetLastPlace();
                }
            }

            // Copies the cleaned value to the "sen" label in the same content panel. That label
            // shows when the box is hidden and is what SendMotionSetting reads.
            foreach (Control c in txt.Parent.Controls)
            {
                if (c is Label && c.AccessibleDescription == "sen")
                {
                    c.Text = txt.Text;
                }
            }
        }

        /// <summary>
        /// Handles the RALVIBEX_TextBox_TextChangeEvent event of the textTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textTime_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // Same rules as the sensitivity box but capped at 300, so "450" becomes "300". The
            // result goes to the row's "time" label.
            UI_Control.RALVIBEX_TextBox txt = (UI_Control.RALVIBEX_TextBox)sender;

            if (txt.Text.Trim() == string.Empty)
            {
                txt.Text = "0";
                txt.SetLastPlace();
            }
            else
            {
                if (txt.Text.First() == '0' && txt.Text.Length != 1)
                {
                    txt.Text = txt.Text.Replace("0", "");
                    txt.SetLastPlace();
                }
                if (Convert.ToInt32(txt.Text) > 300)
                {
                    txt.Text = "300";
                    txt.SetLastPlace();
                }
            }

            foreach (Control c in txt.Parent.Controls)
            {
                if (c is Label && c.AccessibleDescription == "time")
                {
                    c.Text = txt.Text;
                }
            }
        }

        /// <summary>
        /// Handles the RALVIBEX_TextBox_TextChangeEvent event of the textThre control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textThre_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // Same rules as the sensitivity box with a 0-100 range. The result goes to the row's
            // "thre" label.
            UI_Control.RALVIBEX_TextBox txt = (UI_Control.RALVIBEX_TextBox)sender;

            if (txt.Text.Trim() == string.Empty)
            {
                txt.Text = "0";
                txt.SetLastPlace();
            }
            else
            {
                if (txt.Text.First() == '0' && txt.Text.Length != 1)
                {
                    txt.Text = txt.Text.Replace("0", "");
                    txt.SetLastPlace();
                }
                if (Convert.ToInt32(txt.Text) > 100)
                {
                    txt.Text = "100";
                    txt.SetLastPlace();
                }
            }

            foreach (Control c in txt.Parent.Controls)
            {
                if (c is Label && c.AccessibleDescription == "thre")
                {
                    c.Text = txt.Text;
                }
            }
        }

        /// <summary>
        /// Handles the Paint event of the Conpoment control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void Conpoment_Paint(object sender, PaintEventArgs e)
        {
            // Shared border painter for the header rows, the PIR edit row and every runtime row. A
            // null AccessibleDescription gives a grey one-pixel border; any value, in practice
            // "lock", gives an orange one.
            Panel pnlControl = (Panel)sender;

            // A null argument makes the method create its own Graphics from the panel, so it can
            // also be called directly.
            if (e == null)
            {
                e = new PaintEventArgs(pnlControl.CreateGraphics(), pnlControl.ClientRectangle);
            }

            if (pnlControl.AccessibleDescription == null)
            {
                ControlPaint.DrawBorder(e.Graphics, pnlControl.ClientRectangle, Color.FromArgb(61, 61, 61), 1, ButtonBorderStyle.Solid,
                                                                                                                           Color.FromArgb(61, 61, 61), 1, ButtonBorderStyle.Solid,
                                                                                                                           Color.FromArgb(61, 61, 61), 1, ButtonBorderStyle.Solid,
                                                                                                                           Color.FromArgb(61, 61, 61), 1, ButtonBorderStyle.Solid);
            }
            else
            {
                ControlPaint.DrawBorder(e.Graphics, pnlControl.ClientRectangle, Color.FromArgb(236, 143, 52), 1, ButtonBorderStyle.Solid,
                                                                                                                           Color.FromArgb(236, 143, 52), 1, ButtonBorderStyle.Solid,
                                                                                                                           Color.FromArgb(236, 143, 52), 1, ButtonBorderStyle.Solid,
                                                                                                                           Color.FromArgb(236, 143, 52), 1, ButtonBorderStyle.Solid);
            }

        }

        /// <summary>
        /// Handles the MouseClick event of the ControlPIR control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ControlPIR_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting the PIR row highlights and locks it, and swaps its value labels for edit
            // boxes loaded with the current label values. Every motion row is reset and unlocked,
            // so only one row is selected at a time.
            Panel_PIREditCenter.BackgroundImage = Properties.Resources.device_tree_using_big_body;
            Panel_PIREditLeft.BackgroundImage = Properties.Resources.device_tree_using_big_left;
            Panel_PIREditRight.BackgroundImage = Properties.Resources.device_tree_using_big_right;

            PicBox_PIRLine3.BackgroundImage = Properties.Resources.focus_frame___line_using_big_;
            PicBox_PIRLine4.BackgroundImage = Properties.Resources.focus_frame___line_using_big_;

            Panel_PIREditTotal.AccessibleDescription = "lock";

            Label_PIRSensitivityValue.Visible = false;
            Label_PIRTimerValue.Visible = false;

            ralvibex_TextBox_PIRSensitivity.Visible = true;
            ralvibex_TextBox_PIRTimer.Visible = true;

            ralvibex_TextBox_PIRSensitivity.Text = Label_PIRSensitivityValue.Text;
            ralvibex_TextBox_PIRTimer.Text = Label_PIRTimerValue.Text;

            foreach (Control ctrl in m_MotionPanelList)
            {
                foreach (Panel panelLeftRight in ctrl.Controls)
                {
                    panelLeftRight.BackgroundImage = null;

                    if (panelLeftRight.Width != 1)
                    {
                        foreach (Control control in panelLeftRight.Controls)
                        {
                            if (control is Label && control.AccessibleDescription != "index")
                            {
                                control.Visible = true;
                            }
                            if (control is UI_Control.RALVIBEX_TextBox)
                            {
                                control.Visible = false;
                            }
                            
                            if (control is PictureBox)
                            {
                                control.BackgroundImage = Properties.Resources.Grid_line_vertical;
                            }
                        }
                    }
                }
                ctrl.AccessibleDescription = null;
            }

            // Only a click on the PIR checkbox counts as a change. The indicator on the video is
            // then redrawn to match the checkbox, at PIR_Location.
            if (sender is UI_Control.RALVIBEX_CheckBox)
            {
                ChangeSetting();
            }
            videoControl1.Draw_PIR_Enable(ralvibex_CheckBox_PIR.Checked, PIR_Location);
        }

        /// <summary>
        /// Handles the MouseEnter event of the ControlPIR control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ControlPIR_MouseEnter(object sender, EventArgs e)
        {
            // Hover images appear only while the PIR row is not locked; once selected, it keeps
            // its "using" images.
            if (Panel_PIREditTotal.AccessibleDescription != "lock")
            {
                Panel_PIREditCenter.BackgroundImage = Properties.Resources.device_tree_hover_big_body;
                Panel_PIREditLeft.BackgroundImage = Properties.Resources.device_tree_hover_big_left;
                Panel_PIREditRight.BackgroundImage = Properties.Resources.device_tree_hover_big_right;

                PicBox_PIRLine3.BackgroundImage = Properties.Resources.focus_frame___line_hover_big_;
                PicBox_PIRLine4.BackgroundImage = Properties.Resources.focus_frame___line_hover_big_;
            }
        }

        /// <summary>
        /// Handles the MouseLeave event of the ControlPIR control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ControlPIR_MouseLeave(object sender, EventArgs e)
        {
            // Restores the idle look on leave, unless the PIR row is locked.
            if (Panel_PIREditTotal.AccessibleDescription != "lock")
            {
                Panel_PIREditCenter.BackgroundImage = null;
                Panel_PIREditLeft.BackgroundImage = null;
                Panel_PIREditRight.BackgroundImage = null;

                PicBox_PIRLine3.BackgroundImage = Properties.Resources.Grid_line_vertical;
                PicBox_PIRLine4.BackgroundImage = Properties.Resources.Grid_line_vertical;
            }
        }

        /// <summary>
        /// Handles the RALVIBEX_TextBox_TextChangeEvent event of the ralvibex_TextBox_PIRSensitivity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ralvibex_TextBox_PIRSensitivity_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // Same normalization as the region boxes, 0-100. The cleaned value goes to
            // Label_PIRSensitivityValue, which SendPIRSetting reads.
            if (ralvibex_TextBox_PIRSensitivity.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_PIRSensitivity.Text = "0";
                ralvibex_TextBox_PIRSensitivity.SetLastPlace();
            }
            else
            {
                if (ralvibex_TextBox_PIRSensitivity.Text.First() == '0' && ralvibex_TextBox_PIRSensitivity.Text.Length != 1)
                {
                    ralvibex_TextBox_PIRSensitivity.Text = ralvibex_TextBox_PIRSensitivity.Text.Replace("0", "");
                    ralvibex_TextBox_PIRSensitivity.SetLastPlace();
                }
                if (Convert.ToInt32(ralvibex_TextBox_PIRSensitivity.Text) > 100)
                {
                    ralvibex_TextBox_PIRSensitivity.Text = "100";
                    ralvibex_TextBox_PIRSensitivity.SetLastPlace();
                }
            }

            Label_PIRSensitivityValue.Text = ralvibex_TextBox_PIRSensitivity.Text;
        }

        /// <summary>
        /// Handles the RALVIBEX_TextBox_TextChangeEvent event of the ralvibex_TextBox_PIRTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ralvibex_TextBox_PIRTimer_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // Same normalization with a 0-300 range. The cleaned value goes to
            // Label_PIRTimerValue, which SendPIRSetting reads.
            if (ralvibex_TextBox_PIRTimer.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_PIRTimer.Text = "0";
                ralvibex_TextBox_PIRTimer.SetLastPlace();
            }
            else
            {
                if (ralvibex_TextBox_PIRTimer.Text.First() == '0' && ralvibex_TextBox_PIRTimer.Text.Length != 1)
                {
                    ralvibex_TextBox_PIRTimer.Text = ralvibex_TextBox_PIRTimer.Text.Replace("0", "");
                    ralvibex_TextBox_PIRTimer.SetLastPlace();
                }
                if (Convert.ToInt32(ralvibex_TextBox_PIRTimer.Text) > 300)
                {
                    ralvibex_TextBox_PIRTimer.Text = "300";
                    ralvibex_TextBox_PIRTimer.SetLastPlace();
                }
            }

            Label_PIRTimerValue.Text = ralvibex_TextBox_PIRTimer.Text;
        }

        /// <summary>
        /// Gets the motion.
        /// </summary>
        private void GetMotion()
        {
            // Re-reads everything from the device. Old rows are removed and both working lists
            // cleared, because ParserMotionInfo only appends.
            videoControl1.Draw_MotionEnable(true);

            foreach (Panel ctrl in m_MotionPanelList)
            {
                Panel_MotionSettingData.Controls.Remove(ctrl);
            }

            m_MotionPanelList.Clear();
            m_MotionSettingList.Clear();

            GetMotionSetting();
            
            Panel_PIREditTotal.AccessibleDescription = null;
            Panel_PIREditCenter.BackgroundImage = null;
            Panel_PIREditLeft.BackgroundImage = null;
            Panel_PIREditRight.BackgroundImage = null;

            PicBox_PIRLine3.BackgroundImage = Properties.Resources.Grid_line_vertical;
            PicBox_PIRLine4.BackgroundImage = Properties.Resources.Grid_line_vertical;

            ralvibex_TextBox_PIRSensitivity.Visible = ralvibex_TextBox_PIRTimer.Visible = false;
            Label_PIRSensitivityValue.Visible = Label_PIRTimerValue.Visible = true;

            // PIR is re-read only after a good motion read; otherwise the PIR block is hidden.
            if (!m_GetMotionFail)
            {
                GetPIRSetting();
            }
            else
            {
                Panel_PIRSettingData.Visible = false;
            }

            foreach (MotionSetting setting in m_MotionSettingList)
            {
                CreatMotionPanel(setting);
                if (setting.MD_Enable)
                {
                    ralvibex_CheckBox_MotionEnable.Checked = true;
                }
            }

            // Uses m_PIRSetting, which keeps its earlier values if the PIR reply was an error.
            ralvibex_CheckBox_PIR.Checked = m_PIRSetting.PIR_Enaable;
            Label_PIRSensitivityValue.Text = m_PIRSetting.PIR_Sensitivity.ToString();
            Label_PIRTimerValue.Text = m_PIRSetting.PIR_Timer.ToString();      
            
            // After a re-read, editing is locked again until Motion Setup.
            DisableAll();
        }

        /// <summary>
        /// Motions the setup.
        /// </summary>
        private void MotionSetup()
        {
            
            // Packs each region as [enable, Index, TLx, TLy, RDx, RDy]. This is the array layout
            // SendMotionSetting later reads back from GetMotionSettingInfo. The list is handed to
            // the video control for editing, then every row is enabled.
            List<Array> list = new List<Array>();
            foreach (MotionSetting setting in m_MotionSettingList)
            {
                int enable = 0;
                if (setting.MD_Enable)
                {
                    enable = 1;
                }
                Int32[] MotionInfo = { enable, setting.Index, setting.TopLeftLocationX, setting.TopLeftLocationY, setting.RightDownLocationX, setting.RightDownLocationY };
                list.Add(MotionInfo);
            }
            
            videoControl1.SetMotionSettingInfo(list);
            EnableAll();
        }

        /// <summary>
        /// Enables all.
        /// </summary>
        private void EnableAll()
        {
            // Mirror of DisableAll. Row controls, the master checkbox, the PIR checkbox and the
            // PIR edit row are enabled, and checked checkboxes keep the disabled-checked image for
            // the next time they are disabled.
            foreach (Control ctrlTemp in m_MotionPanelList)
            {
                if (ctrlTemp.Width > 1)
                {
                    foreach (Control ctrl in ctrlTemp.Controls)
                    {
                        foreach (Control c in ctrl.Controls)
                        {
                            if (c is UI_Control.RALVIBEX_CheckBox)
                            {
                                UI_Control.RALVIBEX_CheckBox checkBox = (UI_Control.RALVIBEX_CheckBox)c;
                                if (checkBox.Checked)
                                {

                                    checkBox.ImageDisable = Properties.Resources.CheckBox_disable_Checked;
                                    checkBox.Enabled = true;
                                    checkBox.EnableChangeForImage();
                                }
                            }
                            c.Enabled = true;
                        }
                    }
                }
            }

            if (ralvibex_CheckBox_MotionEnable.Checked)
            {
                ralvibex_CheckBox_MotionEnable.ImageDisable = Properties.Resources.CheckBox_disable_Checked;
            }
            ralvibex_CheckBox_MotionEnable.Enabled = true;
            ralvibex_CheckBox_MotionEnable.EnableChangeForImage();
            if (ralvibex_CheckBox_PIR.Checked)
            {
                ralvibex_CheckBox_PIR.ImageDisable = Properties.Resources.CheckBox_disable_Checked;
            }
            ralvibex_CheckBox_PIR.Enabled = true;
            ralvibex_CheckBox_PIR.EnableChangeForImage();
            Panel_PIREditTotal.Enabled = true;            
        }

        private void ralvibex_CheckBox_MotionEnable_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Handles the MouseClick event of the ralvibex_Btn_Apply control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ralvibex_Btn_Apply_MouseClick(object sender, MouseEventArgs e)
        {

            // Apply sends regions and then PIR; PIR is sent even if a region failed, and each
            // failure shows its own message. The video is then reconnected, editing locked and the
            // buttons disabled. The change flag is cleared whatever the send results were.
            ShowWaiting();

            SendMotionSetting();
            SendPIRSetting();

            // Disconnect comes before Connect so the view reloads with the saved settings.
            DisConnectDevice();
            ConnectDevice();
            this.videoControl1.Draw_MotionEnable(true);
            DisableAll();

            ralvibex_Btn_Apply.Enabled = false;
            ralvibex_Btn_Apply.EnableChangeForImage();
            ralvibex_Btn_MotionSetup.Enabled = false;
            ralvibex_Btn_MotionSetup.EnableChangeForImage();
            ralvibex_Btn_Reset.Enabled = false;
            ralvibex_Btn_Reset.EnableChangeForImage();

            m_SettingChange = false;

            CloseWaiting();
        }
        /// <summary>
        /// Handles the MouseClick event of the ralvibex_Btn_GetMotionSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ralvibex_Btn_GetMotionSettings_MouseClick(object sender, MouseEventArgs e)
        {
            // Re-reads the device behind the waiting form. Motion Setup is enabled only if the
            // motion read succeeded; otherwise the failure text from ChangeLanguage is shown.
            ShowWaiting();
            GetMotion();
            if (m_GetMotionFail)
            {
                ralvibex_Btn_MotionSetup.Enabled = false;
                ralvibex_Btn_MotionSetup.EnableChangeForImage();
                ShowMessage(m_GetFail, FormMain.Message_Type.Message);
            }
            else
            {
                ralvibex_Btn_MotionSetup.Enabled = true;
                ralvibex_Btn_MotionSetup.EnableChangeForImage();                
            }
            CloseWaiting();            
        }


        /// <summary>
        /// Handles the MouseClick event of the ralvibex_Btn_MotionSetup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ralvibex_Btn_MotionSetup_MouseClick(object sender, MouseEventArgs e)
        {
            // Turns off region drawing, pushes the regions to the video for editing and enables
            // the rows. It then syncs the Default Region button with the enable flags and allows
            // Apply.
            videoControl1.Draw_MotionEnable(false);
            MotionSetup();
            ChangeDefaultRegion();
            ralvibex_Btn_Apply.Enabled = true;
            ralvibex_Btn_Apply.EnableChangeForImage();
        }

        /// <summary>
        /// Changes the default region.
        /// </summary>
        private void ChangeDefaultRegion()
        {
            // The Default Region button and the master checkbox follow whether any region is
            // enabled. The loop stops at the first enabled region, and if none is enabled the last
            // pass leaves both off. For example, [off, on, off] stops at the second region with
            // both on; an empty list changes nothing.
            foreach (MotionSetting setting in m_MotionSettingList)
            {
                if (setting.MD_Enable)
                {
                    ralvibex_Btn_Reset.Enabled = true;
                    ralvibex_Btn_Reset.EnableChangeForImage();
                    ralvibex_CheckBox_MotionEnable.Checked = true;
                    break;
                }
                else
                {
                    ralvibex_Btn_Reset.Enabled = false;
                    ralvibex_Btn_Reset.EnableChangeForImage();
                    ralvibex_CheckBox_MotionEnable.Checked = false;
                }
            }
        }

        /// <summary>
        /// Resets the setting.
        /// </summary>
        private void ResetSetting()
        {
            // A local CGI client shadows the field, so the stored client is left untouched. Stream
            // 1's resolution sets the default region size.
            RALVIBEX.Class.DeviceCGI m_Cgi = new RALVIBEX.Class.DeviceCGI(m_DeviceInfo.IP_Address, m_DeviceInfo.Admin, m_DeviceInfo.Password, m_DeviceInfo.HTTP_Port);

            // For example, a reply of the form name='1920x1080' with a newline becomes
            // name=1920x1080, then "1920x1080", then ["1920","1080"]. Any 'N' or 'P' is removed
            // before splitting on 'x'.
            string resolution = m_Cgi.Get_Video_Resolution(1).Replace("'", "").Replace("\n","");
            string[] resolutiony = resolution.Split('=');
            string[] resolutionx = resolutiony[1].Replace("N", "").Replace("P", "").Split('x');
            
            for (int i = 0; i < m_MotionSettingList.Count; i ++)
            {
                // Each region keeps its top-left corner and is resized to one third of the frame.
                // With 1920x1080 and a top-left of (100,50), the bottom-right becomes (100+640,
                // 50+360) = (740,410).
                m_MotionSettingList[i].RightDownLocationX = m_MotionSettingList[i].TopLeftLocationX + Convert.ToInt32(resolutionx[0]) / 3;
                m_MotionSettingList[i].RightDownLocationY = m_MotionSettingList[i].TopLeftLocationY + Convert.ToInt32(resolutionx[1]) / 3;
            }
            // The new rectangles are pushed to the video and editing is enabled, then the rows are
            // rebuilt.
            MotionSetup();
            UpdateView();
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        private void UpdateView()
        {
            // Rebuilds the rows from the in-memory list without contacting the device, and returns
            // the PIR row to its idle, unlocked look.
            foreach (Panel ctrl in m_MotionPanelList)
            {
                Panel_MotionSettingData.Controls.Remove(ctrl);
            }

            m_MotionPanelList.Clear();
            Panel_PIREditTotal.AccessibleDescription = null;
            Panel_PIREditCenter.BackgroundImage = null;
            Panel_PIREditLeft.BackgroundImage = null;
            Panel_PIREditRight.BackgroundImage = null;

            PicBox_PIRLine3.BackgroundImage = Properties.Resources.Grid_line_vertical;
            PicBox_PIRLine4.BackgroundImage = Properties.Resources.Grid_line_vertical;

            ralvibex_TextBox_PIRSensitivity.Visible = ralvibex_TextBox_PIRTimer.Visible = false;
            Label_PIRSensitivityValue.Visible = Label_PIRTimerValue.Visible = true;

            foreach (MotionSetting setting in m_MotionSettingList)
            {
                CreatMotionPanel(setting);
                if (setting.MD_Enable)
                {
                    ralvibex_CheckBox_MotionEnable.Checked = true;
                }
            }

            ralvibex_CheckBox_PIR.Checked = m_PIRSetting.PIR_Enaable;
            Label_PIRSensitivityValue.Text = m_PIRSetting.PIR_Sensitivity.ToString();
            Label_PIRTimerValue.Text = m_PIRSetting.PIR_Timer.ToString();
        }
        /// <summary>
        /// Handles the MouseClick event of the ralvibex_Btn_Reset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ralvibex_Btn_Reset_MouseClick(object sender, MouseEventArgs e)
        {
            // The reset counts as an unsaved change, so Close will offer to save it.
            ResetSetting();
            ChangeSetting();
        }

        /// <summary>
        /// Shows the waiting.
        /// </summary>
        private void ShowWaiting()
        {
            // Requires an open FormMain. The mask and the waiting form are owned by it and
            // centered over it.
            Form MainForm = null;

            foreach (Form f in Application.OpenForms)
            {
                if (f is FormMain)
                {
                    MainForm = f;
                    break;
                }
            }

            m_ProcessWaiting = new FormWating(false);
            m_Mask = new FormMask(m_ProcessWaiting, MainForm, MainForm.Location, MainForm.Size);
            m_Mask.Show();
            m_ProcessWaiting.Owner = MainForm;
            m_ProcessWaiting.OpenLocation = new Point(MainForm.Location.X + MainForm.Width / 2 - m_ProcessWaiting.Width / 2, MainForm.Location.Y + MainForm.Height / 2 - m_ProcessWaiting.Height / 2);
            m_ProcessWaiting.Show();

            //Delay 0.25 sec
            DateTime WaitStart = DateTime.Now;
            TimeSpan Waited = new TimeSpan();
            // Pumps messages for about 250 ms so the mask and waiting form paint before the CGI
            // calls that follow, which return their replies directly and keep the UI thread busy
            // until they do.
            while (Waited.TotalMilliseconds < 250)
            {
                Thread.Sleep(1);
                Application.DoEvents();
                Waited = DateTime.Now.Subtract(WaitStart);
            }
        }

        private void Process()
        {
            
        }

        /// <summary>
        /// Closes the waiting.
        /// </summary>
        private void CloseWaiting()
        {
            // Keeps the waiting form up for at least one more second, still pumping messages, then
            // closes it and its mask. It does nothing if ShowWaiting has never run.
            if (m_ProcessWaiting != null)
            {
                //Delay 1.0 sec
                DateTime StartTime = DateTime.Now;
                TimeSpan ElapsedTime = new TimeSpan();
                while (ElapsedTime.TotalMilliseconds < 1000)
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                    ElapsedTime = DateTime.Now.Subtract(StartTime);
                }

                m_ProcessWaiting.Close();                
                m_Mask.Close();                
            }
        }

        /// <summary>
        /// Handles the RALVIBEX_TextBox_KeyPressEvent event of the ralvibex_TextBox_PIRSensitivity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void ralvibex_TextBox_PIRSensitivity_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // Digits and control characters such as Backspace pass; any other key is swallowed.
            // Every key press marks the settings as changed, even a rejected one.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

            ChangeSetting();
        }
        /// <summary>
        /// Handles the RALVIBEX_TextBox_KeyPressEvent event of the ralvibex_TextBox_PIRTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void ralvibex_TextBox_PIRTimer_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // Same digits-only filter for the PIR timer box, also marking a change on every key.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

            ChangeSetting();
        }
        /// <summary>
        /// Handles the KeyPressEvent event of the OnlyInputNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void OnlyInputNumber(object sender, KeyPressEventArgs e)
        {
            // Digits-only filter shared by the three edit boxes in every region row; every key
            // press marks a change.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

            ChangeSetting();
        }

        /// <summary>
        /// Handles the MouseClick event of the ralvibex_CheckBox_MotionEnable control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ralvibex_CheckBox_MotionEnable_MouseClick(object sender, MouseEventArgs e)
        {
            // Copies the master checkbox state to every row's checkbox. Each region is shown or
            // hidden on the video and its MD_Enable updated at the tag-minus-one position, then a
            // change is marked and the Default Region button synced.
            foreach (Panel ctrlTemp in m_MotionPanelList)
            {
                foreach (Control ctrl in ctrlTemp.Controls)
                {
                    foreach (Control c in ctrl.Controls)
                    {
                        if (c is UI_Control.RALVIBEX_CheckBox)
                        {
                            UI_Control.RALVIBEX_CheckBox checkBox = (UI_Control.RALVIBEX_CheckBox)c;
                            checkBox.Checked = ralvibex_CheckBox_MotionEnable.Checked;

                            if (checkBox.Checked)
                            {
                                videoControl1.Set_Motion_Visible(Convert.ToInt32(checkBox.AccessibleDescription) - 1, true);
                            }
                            else
                            {
                                videoControl1.Set_Motion_Visible(Convert.ToInt32(checkBox.AccessibleDescription) - 1, false);
                            }

                            m_MotionSettingList[Convert.ToInt32(checkBox.AccessibleDescription) - 1].MD_Enable = checkBox.Checked;
                        }
                    }
                }
            }
            ChangeSetting();
            ChangeDefaultRegion();
        }

        /// <summary>
        /// Changes the language.
        /// </summary>
        private void ChangeLanguage ()
        {
            // Every key read here must be present in the dictionary given to the constructor.
            ralvibex_Btn_Apply.Text = languageInfo["TXT_APPLY"];
            Label_MotionDetection.Text = languageInfo["TXT_MOTIONDETECTION"];
            ralvibex_Btn_GetMotionSettings.Text = languageInfo["TXT_GET_MOTION_SETTINGS"];
            ralvibex_Btn_MotionSetup.Text = languageInfo["TXT_MOTION_SETUP"];
            ralvibex_Btn_Reset.Text = languageInfo["TXT_DEFAULT_REGION"];
            ralvibex_CheckBox_MotionEnable.Text = languageInfo["TXT_MOTION_ENABLE"];
            Label_MD.Text = languageInfo["TXT_MD"];
            Label_MDSensitivity.Text = languageInfo["TXT_SENSITIVITY"];
            Label_MDTimer.Text = languageInfo["TXT_TIMER"];
            Label_MDThreshould.Text = languageInfo["TXT_THRESHOLD"];
            Label_PIRTitle.Text = languageInfo["TXT_PIR"];
            Label_PIR.Text = languageInfo["TXT_PIR"];
            Label_PIRSensitivity.Text = languageInfo["TXT_SENSITIVITY"];
            Label_PIRTimer.Text = languageInfo["TXT_TIMER"];
            Label_PIRsecs.Text = languageInfo["TXT_SECS"];
            ralvibex_BtnClose.Text = languageInfo["TXT_CLOSE"];

            m_AskMessage = languageInfo["MSG_LEAVE_MOTION"];
            m_GetFail = languageInfo["MSG_GET_MOTIONSETTING_FAIL"];
        }
        /// <summary>
        /// Gets all setting info.
        /// </summary>
        private void GetAllSettingInfo()
        {
            // Connects the live view first, then reads motion settings; the PIR read is skipped
            // after a failed motion read.
            ConnectDevice();
            
            GetMotionSetting();
            if (!m_GetMotionFail)
            {
                GetPIRSetting();
                
            }
            else
            {
                Panel_PIRSettingData.Visible = false;
                ralvibex_Btn_MotionSetup.Enabled = false;
                ralvibex_Btn_MotionSetup.EnableChangeForImage();
            }
            
        }

        /// <summary>
        /// Picks the corner for the PIR indicator from the EventOSDPosition setting in
        /// DataSource\SystemConfig.xml under the startup folder. The file is read only once per
        /// form.
        /// </summary>
        private void make_OSD_Info() 
        {
            //OSD
            if (System_Info == null)
            {
                s.LoadXML(Application.StartupPath + "\\DataSource\\SystemConfig.xml");
                System_Info = s.GetSystemSetting();
            }

            switch (System_Info.EventOSDPosition)
            {
                case "Top-Left":
                    PIR_Location = new Point(1, 1);
                    break;
                case "Top-Right":
                    // With the 300x200 video control this gives (300-31-1, 1) = (268,1).
                    PIR_Location = new Point(videoControl1.Width - 31- 1, 1);
                    break;
                case "Bottom-Left":
                    // With the 300x200 video control this gives (1, 200-31) = (1,169).
                    PIR_Location = new Point(1, videoControl1.Height - 31);
                    break;
                case "Bottom-Right":
                    PIR_Location = new Point(videoControl1.Width - 31- 1, videoControl1.Height - 31);
                    break;
            }
        }

    }
}
