/*
 * Hosts the configuration screen for one device. It has a device tree on the left, a live video
 * preview, a tab strip for basic, video, PTZ and storage settings, and a row of action buttons.
 * Clicking a tree node drops the preview, shows the basic tab for that DeviceInfo and reconnects.
 * Every child page receives the same DeviceInfo object, so their edits land directly in the shared
 * list m_SelectDeviceInfo. Settings are read from the device by parsing "key=value" text replies
 * over HTTP, and Apply sends every changed device back and rewrites DeviceConfig.xml. Long
 * operations show a modal waiting form and pump messages with Application.DoEvents while they work
 * or while a worker thread finishes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using static RALVIBEX.SearchDevice;
using System.IO;
using RALVIBEX.UI_Control;
using RALVIBEX.Class;
using System.Threading;
using VideoContract;

namespace RALVIBEX.View_Control
{
    public partial class DevicePage : UserControl
    {
        /// <summary>
        /// The current tab. Tab clicks, hover images, CheckErrorInput and ShowBtnFunction all
        /// branch on it, and only the Show*Page methods, CloseStroagePageTab and the reset paths
        /// change it.
        /// </summary>
        private VIEW_STATE m_ViewState;
        /// <summary>
        /// The device tree built in ShowDeviceListTree. Its four events drive node selection, list
        /// replacement, device adding and cancel.
        /// </summary>
        private ListTreeView m_ListView;
        /// <summary>
        /// The device currently shown, or null until the first node click. It is the same object as
        /// the matching entry in m_SelectDeviceInfo, and it is handed to each child page by
        /// reference.
        /// </summary>
        private DeviceInfo m_DeviceInfo;
        /// <summary>
        /// Localized text keyed by names such as "TXT_APPLY". Lookups use the dictionary indexer,
        /// so a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        /// <summary>
        /// All configured devices. The list is loaded from DeviceConfig.xml and swapped by the tree
        /// through SelectDeviceInfoCallback. SendAllSetting, SaveDeviceConfig and
        /// CheckSaveDeviceConfig walk it. It is null when the XML never loaded.
        /// </summary>
        private List<DeviceInfo> m_SelectDeviceInfo;
        /// <summary>
        /// True while the preview shows the first stream (index 0) and false for the second (index
        /// 1). Every reconnect of a non Video Server unit picks its index from this flag.
        /// </summary>
        private bool m_Media1;

        /// <summary>
        /// Each child page is created on first use, then hidden and reshown. Each one exists at
        /// most once per DevicePage.
        /// </summary>
        private BasicPage m_BasicPage;
        private VideoPage m_VideoPage;
        private PTZPage m_PTZPage;
        private StoragePage m_StoragePage;

        /// <summary>
        /// Reference sizes for Panel_TotalPage_Resize. The video grows by however much
        /// Panel_TotalPage exceeds 546 by 319, starting from a 67 by 51 base.
        /// </summary>
        private int m_TotalPageWidth;
        private int m_TotalPageHeight;
        private int m_VideoControlWidth;
        private int m_VideoControlHeight;
        private int m_ViewWidth;
        private int m_ViewHeight;

        /// <summary>
        /// Set by any parser that finds "ERROR" or "Error" in a reply. GetDeviceSetting checks it
        /// after each read to stop early, and ralvibex_Btn_Reset_MouseClick reports it and clears
        /// it.
        /// </summary>
        private bool m_GetSettingFail;
        /// <summary>
        /// Set by SendError during SendAllSetting. m_ErrorDevice collects the "Index Name" of each
        /// failing device for the final message.
        /// </summary>
        private bool m_ProcessFail;

        private string m_ErrorDevice;
        /// <summary>
        /// Sum of the widths of the buttons that ShowBtnFunction makes visible.
        /// Panel_TotalPage_Resize hides the Web configurator button when this value plus 15 exceeds
        /// the panel width.
        /// </summary>
        private int m_BtnTotalWidth;
        /// <summary>
        /// Completion flags that CheckSaveDeviceConfig polls. Each is set false before its worker
        /// thread starts and set true at the end of DisconnectVideoControl or ApplyDo.
        /// </summary>
        private bool m_DisconnectThreadDead;
        private bool m_ApplyThreadDead;
        /// <summary>
        /// A new tooltip is created on every tab hover and disposed on mouse leave.
        /// </summary>
        private ToolTip m_ToolTip;

        /// <summary>
        /// m_IPChange is true when GetDeviceSetting adopted a pending IP address.
        /// m_GetSettingFailBefore stays true from any failed read until a successful Get Device
        /// Setting. Either flag makes the next read also fetch the PTZ settings and recompute
        /// PTZEnable.
        /// </summary>
        private bool m_IPChange;
        private bool m_GetSettingFailBefore;

        /// <summary>
        /// Waiting form and mask from the latest ShowWaiting call. CloseWaiting closes only these,
        /// so a second ShowWaiting before CloseWaiting replaces the references.
        /// </summary>
        private FormWating m_ProcessWaiting;
        private FormMask m_Mask;
        /// <summary>
        /// Handshake with ThreadFormat. The UI thread loops until the worker sets the flag, then
        /// reads the reply the worker stored in m_FormatDataback.
        /// </summary>
        private bool m_ThreadFormatFinish;
        private string m_FormatDataback;
        /// <summary>
        /// A separate waiting form and mask used only around a disk format. ShowWatingForFormat
        /// opens them and CloseWaitingForFormat closes them.
        /// </summary>
        private FormWating processWaiting;
        private FormMask mask;

        public DevicePage(Dictionary<string, string> LanguageInfo)
        {
            // InitializeComponent has to run first, because every later step touches the designer
            // controls.
            InitializeComponent();

            this.m_DisconnectThreadDead = true;
            this.m_ApplyThreadDead = true;

            this.m_BtnTotalWidth = 0;

            this.languageInfo = LanguageInfo;
            this.m_GetSettingFail = false;
            this.m_GetSettingFailBefore = false;
            this.m_Media1 = true;
            // The first pass double-buffers the designer controls. The second pass, at the end of
            // the constructor, also reaches the tree view that ShowDeviceListTree adds.
            this.GetAllControl(this);
            // The page starts on the basic tab with its icon in the selected image.
            this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_using;
            this.m_ViewState = VIEW_STATE.BASIC;
            // Loads the device list and builds the tree. DevicePage_Load later hides the right
            // side when that list is null or empty.
            this.ShowDeviceListTree();
            this.ChangeLanguage();

            this.m_TotalPageWidth = 546;
            this.m_TotalPageHeight = 319;
            this.m_VideoControlWidth = this.Panel_VideoControl.Width;
            this.m_VideoControlHeight = this.Panel_VideoControl.Height;
            this.m_ViewWidth = 67;
            this.m_ViewHeight = 51;

            this.GetAllControl(this);
        }

        /// <summary>
        /// Recurses depth first through every descendant of control and double-buffers each one.
        /// The control passed in is not changed itself.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                this.GetAllControl(childControl);
                this.SetDoubleBuffered(childControl);
            }
        }

        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic instance binding. Double buffering reduces repaint flicker on these
            // image-backed panels.
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, control, new object[] { true });
        }

        private void ChangeLanguage()
        {
            // Replaces the designer captions with localized text. Each of these keys must exist in
            // languageInfo.
            this.ralvibex_Btn_WebConfig.Text = this.languageInfo["TXT_WEB_CONFIG"];
            this.ralvibex_Btn_MotionDetection.Text = this.languageInfo["TXT_MOTIONDETECTION"];
            this.ralvibex_Btn_GetDeviceSetting.Text = this.languageInfo["TXT_GET_DEVICESETTING"];
            this.ralvibex_Btn_Format.Text = this.languageInfo["TXT_FORMAT"];
            this.ralvibex_Btn_UnMount.Text = this.languageInfo["TXT_UNMOUNT"];
            this.ralvibex_Btn_Mount.Text = this.languageInfo["TXT_MOUNT"];
            this.ralvibex_Btn_FileManagement.Text = this.languageInfo["TXT_FILE_MANAGEMENT"];
            this.ralvibex_Btn_Apply.Text = this.languageInfo["TXT_APPLY"];
        }

        private void ShowDeviceListTree()
        {
            // The path is built from the process's current directory, not the executable's folder.
            // If LoadXML returns false, m_SelectDeviceInfo keeps its earlier value, which is null
            // in the constructor.
            DeviceConfig deviceConfig = new DeviceConfig();
            string filepath = Environment.CurrentDirectory;

            if (deviceConfig.LoadXML(filepath + "\\DataSource\\DeviceConfig.xml") == true)
            {
                this.m_SelectDeviceInfo = deviceConfig.GetAllDeviceSetting();
            }
            // The tree gets the list by reference in SETUP status and fills Panel_DeviceList.
            this.m_ListView = new ListTreeView(ListTreeView.STATUS.SETUP, ref this.m_SelectDeviceInfo, languageInfo);
            this.m_ListView.Dock = DockStyle.Fill;
            this.Panel_DeviceList.Controls.Add(this.m_ListView);
            this.m_ListView.m_NodeClickEvent += NodeClickEventCallback;
            this.m_ListView.m_TreeSelectDeviceInfoCallbackEvent += SelectDeviceInfoCallback;
            this.m_ListView.m_AddDeviceCallbackEvent += AddDeviceCallback;
            this.m_ListView.m_CancelCallbackEvent += CancelCallback;
        }

        private void CancelCallback()
        {
            // There is nothing to reconnect when no device has been selected yet.
            if (this.m_DeviceInfo == null)
            {
                return;
            }
            // Reconnects the preview after a cancel in the tree. Other unit types use the stream
            // chosen by m_Media1. A Video Server uses its ChannelNumber as the index, so
            // ChannelNumber "3" connects with index 3.
            if (this.m_DeviceInfo.Unit_Type != "Video Server")
            {
                if (this.m_Media1 == true)
                {
                    this.ConnectVideoControl(0);
                }
                else
                {
                    this.ConnectVideoControl(1);
                }
            }
            else
            {
                this.ConnectVideoControl(Convert.ToInt32(m_DeviceInfo.ChannelNumber));
            }
        }

        private void AddDeviceCallback()
        {
            // The preview is disconnected while a device is added, between opening and closing the
            // waiting form.
            this.ShowWaiting();
            this.DisconnectVideoControl();
            this.CloseWaiting();
        }

        private void SelectDeviceInfoCallback(ref List<DeviceInfo> selesctDeviceInfo)
        {
            // Replaces the list reference, so later Apply, save and save-prompt loops use the
            // tree's new list.
            this.m_SelectDeviceInfo = selesctDeviceInfo;
        }

        private void CreateThreadDisConnect()
        {
            // Runs DisconnectVideoControl on a background thread. CheckSaveDeviceConfig clears
            // m_DisconnectThreadDead first and pumps messages until that method sets it true
            // again.
            ThreadStart myThreadDelegate = new ThreadStart(this.DisconnectVideoControl);
            Thread myThread = new Thread(myThreadDelegate);
            myThread.IsBackground = true;
            myThread.Start();
        }

        private void NodeClickEventCallback(DeviceInfo deviceInfo)
        {
            // Invalid input on the basic page blocks the switch. Focus goes back to the current
            // device's node and nothing else changes.
            if (this.CheckErrorInput() == true)
            {
                this.m_ListView.NodeGetFocus(this.m_DeviceInfo.Index);
                return;
            }
            if (this.m_BasicPage != null)
            {
                // CheckIPFormat runs on the basic page before the page leaves the current device.
                this.m_BasicPage.CheckIPFormat();
            }
            // The view always resets to the basic tab on a new selection, so the switch further
            // down runs ShowBasicPage.
            this.m_ViewState = VIEW_STATE.BASIC;
            this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_using;
            this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_enable;
            this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_enable;
            this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_enable;

            // For a selected device this waiting form is not closed in this method. ConnectSuccess
            // closes it once the connection attempt reports back.
            this.ShowWaiting();

            // The old preview is dropped before the selection is examined, so a null selection
            // leaves no video connected.
            this.DisconnectVideoControl();


            if (deviceInfo == null)
            {
                // A null deviceInfo hides the whole right side and every tab button.
                this.CloseWaiting();
                this.Panel_TotalPage.Visible = false;
                this.Panel_BtnTabBasicPage.Visible = false;
                this.Panel_BtnTabVideoPage.Visible = false;
                this.Panel_BtnTabPTZPage.Visible = false;
                this.Panel_BtnTabStorage.Visible = false;
                return;
            }
            else
            {
                this.Panel_TotalPage.Visible = true;
                this.Panel_BtnTabBasicPage.Visible = true;
                this.Panel_BtnTabVideoPage.Visible = true;
                this.Panel_BtnTabPTZPage.Visible = true;
                this.Panel_BtnTabStorage.Visible = true;

                // The storage tab is visible only when the device reports storage.
                // CloseStroagePageTab also falls back to the basic state if the storage tab was
                // current.
                if (deviceInfo.HasStorage == true)
                {
                    this.ShowStroagePageTab();
                }
                else
                {
                    this.CloseStroagePageTab();
                }

                // AccessibleName keeps the full "Index  Name" text. ShowLabelText copies it back
                // into Text and shortens it when it is wider than the video, so AccessibleName
                // must be set first.
                this.Label_DeviceName.Text = deviceInfo.Index + "  " + deviceInfo.Name;
                this.Label_DeviceName.AccessibleName = deviceInfo.Index + "  " + deviceInfo.Name;
                this.ShowLabelText(this.Label_DeviceName);

                // Stored before the page switch, because every Show*Page method does nothing while
                // m_DeviceInfo is null.
                this.m_DeviceInfo = deviceInfo;
                // Each newly selected device starts on the first stream.
                this.m_Media1 = true;
                ShowMediaIcon();
                switch (this.m_ViewState)
                {
                    case VIEW_STATE.BASIC:
                        this.ShowBasicPage();
                        break;
                    case VIEW_STATE.VIDEO:
                        this.ShowVideoPage();
                        break;
                    case VIEW_STATE.PTZ:
                        this.ShowPTZPage();
                        break;
                    case VIEW_STATE.STORAGE:
                        this.ShowStoragePage();
                        break;
                    default:break;
                }
                // The first connection uses index 0 for cameras and ChannelNumber for a Video
                // Server.
                if (this.m_DeviceInfo.Unit_Type != "Video Server")
                {
                    this.ConnectVideoControl(0);
                }
                else
                {
                    this.ConnectVideoControl(Convert.ToInt32(m_DeviceInfo.ChannelNumber));
                }
            }
        }

        private void ShowMediaIcon()
        {
            // The two stream buttons appear only for StreamMode "DUAL". The highlighted button
            // follows m_Media1.
            if (m_DeviceInfo.StreamMode == "DUAL")
            {
                this.Panel_MediaIcon.Visible = true;
            }
            else
            {
                this.Panel_MediaIcon.Visible = false;
            }

            if (m_Media1 == true)
            {
                this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1_Using;
                this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_tv2;
            }
            else
            {
                this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1;
                this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media2_Using;
            }
        }

        private void ConnectVideoControl(int mediaIndex)
        {
            // Motion drawing is switched off and ConnectSuccess is subscribed before Connect, so
            // the result of this attempt reaches the handler. DisconnectVideoControl removes the
            // handler again.
            videoControl1.Draw_MotionEnable(false);
            this.videoControl1.evt_Connected += ConnectSuccess;
            LiveConnectionSettings settings = new LiveConnectionSettings();
            // Connection data comes from m_DeviceInfo. HTTP_Port is a string converted to an
            // integer, so a non-numeric port throws FormatException here.
            settings.UniCastIp = m_DeviceInfo.IP_Address;
            settings.UserId = m_DeviceInfo.Admin;
            settings.Password = m_DeviceInfo.Password;
            settings.HttpPort = (UInt32)Convert.ToInt32(m_DeviceInfo.HTTP_Port);
            settings.ConnectTimeOut = 3;
            settings.ContactType = 5;
            // For a Video Server the index also selects the channel. For every unit it selects the
            // TCP stream id, which is 0 or 1 for the two camera streams.
            if (this.m_DeviceInfo.Unit_Type == "Video Server")
            {
                settings.ChannelNumber = Convert.ToByte(mediaIndex);
            }
            settings.TcpVideoStreamId = Convert.ToByte(mediaIndex);
            // The caption passed to the preview uses the same "Index  Name" text as the label.
            videoControl1.Connect(settings, 100, m_DeviceInfo.Index + "  " + m_DeviceInfo.Name);
        }

        private void DisconnectVideoControl()
        {
            // Unsubscribing first keeps a late connect result from closing a waiting form or
            // starting playback after the disconnect.
            this.videoControl1.evt_Connected -= this.ConnectSuccess;
            videoControl1.CloseOptialPTZ();
            videoControl1.Disconnect();
            // Signals CheckSaveDeviceConfig, which waits on this flag when this method runs on a
            // worker thread.
            this.m_DisconnectThreadDead = true;
        }

        private void ConnectSuccess(bool success, int index)
        {
            // The connected event can arrive on another thread. The call is re-posted to the UI
            // thread with Invoke and handled there.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new VideoControl.VideoControl.del_IsConnect(this.ConnectSuccess), new object[] { success, index });
                return;
            }

            // Closes the waiting form opened by whoever started the connection, whether or not the
            // connection succeeded.
            this.CloseWaiting();

            // Playback and PTZ setup start only after a successful connection. A failure leaves
            // the preview empty and shows no message.
            if (success == true)
            {
                this.videoControl1.Play();
                this.videoControl1.Initial_PTZ();
            }
        }

        private void ShowBtnFunction()
        {
            // Shows the buttons for the current tab and records their total width for the resize
            // logic. The buttons dock left, so hidden ones leave no gap. In BASIC the designer
            // widths give 156 + 157 + 90 = 403, so Web configurator hides when Panel_TotalPage is
            // narrower than 418.
            switch (this.m_ViewState)
            {
                case VIEW_STATE.BASIC:
                    this.ShowMediaIcon();
                    this.ralvibex_Btn_WebConfig.Visible = true;
                    this.ralvibex_Btn_MotionDetection.Visible = false;
                    this.ralvibex_Btn_GetDeviceSetting.Visible = true;
                    this.ralvibex_Btn_Format.Visible = false;
                    this.ralvibex_Btn_UnMount.Visible = false;
                    this.ralvibex_Btn_Mount.Visible = false;
                    this.ralvibex_Btn_FileManagement.Visible = false;
                    this.ralvibex_Btn_Apply.Visible = true;
                    this.m_BtnTotalWidth = this.ralvibex_Btn_WebConfig.Width + this.ralvibex_Btn_GetDeviceSetting.Width + this.ralvibex_Btn_Apply.Width;
                    break;
                case VIEW_STATE.VIDEO:
                    this.ShowMediaIcon();
                    this.ralvibex_Btn_WebConfig.Visible = true;
                    this.ralvibex_Btn_MotionDetection.Visible = true;
                    this.ralvibex_Btn_GetDeviceSetting.Visible = false;
                    this.ralvibex_Btn_Format.Visible = false;
                    this.ralvibex_Btn_UnMount.Visible = false;
                    this.ralvibex_Btn_Mount.Visible = false;
                    this.ralvibex_Btn_FileManagement.Visible = false;
                    this.ralvibex_Btn_Apply.Visible = true;
                    // VIDEO adds up to 156 + 140 + 90 = 386 with the designer widths.
                    this.m_BtnTotalWidth = this.ralvibex_Btn_WebConfig.Width + this.ralvibex_Btn_MotionDetection.Width + this.ralvibex_Btn_Apply.Width;
                    break;
                case VIEW_STATE.PTZ:
                    this.ShowMediaIcon();
                    this.ralvibex_Btn_WebConfig.Visible = true;
                    this.ralvibex_Btn_MotionDetection.Visible = false;
                    this.ralvibex_Btn_GetDeviceSetting.Visible = false;
                    this.ralvibex_Btn_Format.Visible = false;
                    this.ralvibex_Btn_UnMount.Visible = false;
                    this.ralvibex_Btn_Mount.Visible = false;
                    this.ralvibex_Btn_FileManagement.Visible = false;
                    this.ralvibex_Btn_Apply.Visible = true;
                    this.m_BtnTotalWidth = this.ralvibex_Btn_WebConfig.Width + this.ralvibex_Btn_Apply.Width;
                    break;
                case VIEW_STATE.STORAGE:
                    // The storage tab shows no preview, so the stream icons are hidden whatever
                    // the stream mode.
                    this.Panel_MediaIcon.Visible = false;
                    this.ralvibex_Btn_WebConfig.Visible = true;
                    this.ralvibex_Btn_MotionDetection.Visible = false;
                    this.ralvibex_Btn_GetDeviceSetting.Visible = false;
                    this.ralvibex_Btn_FileManagement.Visible = true;
                    this.ralvibex_Btn_Format.Visible = true;
                    // All four storage buttons are re-enabled first, so the branches below only
                    // disable what their state forbids. EnableChangeForImage is called after each
                    // Enabled change.
                    this.ralvibex_Btn_FileManagement.Enabled = true;
                    this.ralvibex_Btn_Format.Enabled = true;
                    this.ralvibex_Btn_UnMount.Enabled = true;
                    this.ralvibex_Btn_Mount.Enabled = true;
                    this.ralvibex_Btn_FileManagement.EnableChangeForImage();
                    this.ralvibex_Btn_Format.EnableChangeForImage();
                    this.ralvibex_Btn_UnMount.EnableChangeForImage();
                    this.ralvibex_Btn_Mount.EnableChangeForImage();
                    // StorageStatus "1" offers Unmount and disables Format. "0" offers Mount and
                    // disables File Management. Any other value, including null, shows both Mount
                    // and Unmount and disables all four storage buttons.
                    if (this.m_DeviceInfo.HasStorage == true && this.m_DeviceInfo.StorageStatus == "1")
                    {
                        this.ralvibex_Btn_UnMount.Visible = true;
                        this.ralvibex_Btn_Mount.Visible = false;
                        this.ralvibex_Btn_Format.Enabled = false;
                        this.ralvibex_Btn_Format.EnableChangeForImage();
                    }
                    else if (this.m_DeviceInfo.HasStorage == true && this.m_DeviceInfo.StorageStatus == "0")
                    {
                        this.ralvibex_Btn_UnMount.Visible = false;
                        this.ralvibex_Btn_Mount.Visible = true;
                        this.ralvibex_Btn_Mount.Enabled = true;
                        this.ralvibex_Btn_Mount.EnableChangeForImage();
                        this.ralvibex_Btn_FileManagement.Enabled = false;
                        this.ralvibex_Btn_FileManagement.EnableChangeForImage();
                    }
                    else
                    {
                        this.ralvibex_Btn_UnMount.Visible = true;
                        this.ralvibex_Btn_Mount.Visible = true;
                        this.ralvibex_Btn_UnMount.Enabled = false;
                        this.ralvibex_Btn_Mount.Enabled = false;
                        this.ralvibex_Btn_FileManagement.Enabled = false;
                        this.ralvibex_Btn_Format.Enabled = false;
                        this.ralvibex_Btn_UnMount.EnableChangeForImage();
                        this.ralvibex_Btn_Mount.EnableChangeForImage();
                        this.ralvibex_Btn_FileManagement.EnableChangeForImage();
                        this.ralvibex_Btn_Format.EnableChangeForImage();
                    }
                    this.ralvibex_Btn_Apply.Visible = true;
                    // With the designer widths this is 156 + 150 + 106 + 96 + 90 = 598, so Web
                    // configurator hides when the panel is narrower than 613.
                    this.m_BtnTotalWidth = this.ralvibex_Btn_WebConfig.Width + this.ralvibex_Btn_FileManagement.Width + this.ralvibex_Btn_UnMount.Width +
                        this.ralvibex_Btn_Format.Width + this.ralvibex_Btn_Apply.Width;
                    break;
                default:
                    // An unknown view state leaves the buttons as they are and counts no width.
                    this.m_BtnTotalWidth = 0;
                    break;
            }
        }

        private void ShowBasicPage()
        {
            // Does nothing until a device is selected. Otherwise it hides the other pages and
            // calls CloseOptialPTZ on the preview before showing the basic page.
            if (this.m_DeviceInfo != null)
            {
                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.CheckIPFormat();
                }
                if (this.m_VideoPage != null)
                {
                    this.m_VideoPage.Visible = false;
                }
                if (this.m_PTZPage != null)
                {
                    this.m_PTZPage.Visible = false;
                }
                if (this.m_StoragePage != null)
                {
                    this.m_StoragePage.Visible = false;
                }
                this.videoControl1.CloseOptialPTZ();
                // The page is created on first use with the shared DeviceInfo. Later visits reuse
                // it and pass the current device to Show_BasicPage.
                if (this.m_BasicPage == null)
                {
                    this.m_BasicPage = new BasicPage(ref this.m_DeviceInfo, this.languageInfo);
                    this.m_BasicPage.Dock = DockStyle.Fill;
                    this.Panel_TabPageView.Controls.Add(this.m_BasicPage);
                }
                else
                {
                    this.m_BasicPage.Visible = true;
                    this.m_BasicPage.Show_BasicPage(ref this.m_DeviceInfo);
                }
                this.Panel_VideoControl.Visible = true;
                this.Panel_TabPageView.Visible = true;
                // panel1 holds the storage page, so it is hidden on every tab that shows the
                // preview.
                this.panel1.Visible = false;
                this.m_ViewState = VIEW_STATE.BASIC;
                // ShowBtnFunction runs after m_ViewState is updated, because it chooses buttons
                // from that state.
                this.ShowBtnFunction();
            }
        }
        
        private void ShowVideoPage()
        {
            if (this.m_DeviceInfo != null)
            {
                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.Visible = false;
                }
                if (this.m_PTZPage != null)
                {
                    this.m_PTZPage.Visible = false;
                }
                if (this.m_StoragePage != null)
                {
                    this.m_StoragePage.Visible = false;
                }
                this.videoControl1.CloseOptialPTZ();
                if (this.m_VideoPage == null)
                {
                    // The stream-mode event is subscribed only once, when the page is first
                    // created.
                    this.m_VideoPage = new VideoPage(ref this.m_DeviceInfo, this.languageInfo);
                    this.m_VideoPage.m_StreamModeChangeEvent += this.StreamModeChangeCallback;
                    this.m_VideoPage.Dock = DockStyle.Fill;
                    this.Panel_TabPageView.Controls.Add(this.m_VideoPage);
                }
                else
                {
                    this.m_VideoPage.Visible = true;
                    this.m_VideoPage.Show_VideoPage(ref this.m_DeviceInfo);
                }
                this.Panel_VideoControl.Visible = true;
                this.Panel_TabPageView.Visible = true;
                this.panel1.Visible = false;
                this.m_ViewState = VIEW_STATE.VIDEO;
                this.ShowBtnFunction();
            }
        }

        /// <summary>
        /// The reported mode itself is not read. ShowMediaIcon reads StreamMode from the shared
        /// m_DeviceInfo, which VideoPage was given by reference.
        /// </summary>
        private void StreamModeChangeCallback(string streamMode)
        {
            this.ShowMediaIcon();
        }

        /// <summary>
        /// Handler for the PTZ page's enable toggle. Turning it on enables the PTZ protocol on the
        /// preview and loads the device's vendor, protocol and address. PTZAddress is kept as a
        /// decimal string, since ParserAllPTZSetting converts the device's hex value, so
        /// Convert.ToInt32 reads it directly.
        /// </summary>
        private void PTZEnableChange(bool IsOpen)
        {
            if (IsOpen == true)
            {
                videoControl1.EnablePtzProtocol(true);
                MediaPtzProtocol protocol = new MediaPtzProtocol();
                protocol.AddressID = Convert.ToInt32(m_DeviceInfo.PTZAddress);
                protocol.Protocol = m_DeviceInfo.PTZProtocol;
                protocol.Vender = m_DeviceInfo.PTZVendor;
                protocol.SourceType = 1;
                protocol.ProtocolFileName = string.Empty;
                videoControl1.PtzLoadProtocol(ref protocol);
            }
            else
            {
                // Turning the toggle off calls CloseOptialPTZ on the preview.
                videoControl1.CloseOptialPTZ();
            }
        }

        /// <summary>
        /// Follows the ShowBasicPage pattern with two differences: it does not call CloseOptialPTZ,
        /// and it attaches the enable-change handler once, when the page is created.
        /// </summary>
        private void ShowPTZPage()
        {
            if (this.m_DeviceInfo != null)
            {
                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.Visible = false;
                }
                if (this.m_VideoPage != null)
                {
                    this.m_VideoPage.Visible = false;
                }
                if (this.m_StoragePage != null)
                {
                    this.m_StoragePage.Visible = false;
                }
                if (this.m_PTZPage == null)
                {
                    this.m_PTZPage = new PTZPage(ref this.m_DeviceInfo, this.languageInfo);
                    this.m_PTZPage.Dock = DockStyle.Fill;
                    this.m_PTZPage.m_PTZEnableChangeEvent += PTZEnableChange;
                    this.Panel_TabPageView.Controls.Add(this.m_PTZPage);
                }
                else
                {
                    this.m_PTZPage.Visible = true;
                    this.m_PTZPage.Show_PTZPage(ref this.m_DeviceInfo);
                }
                this.Panel_VideoControl.Visible = true;
                this.Panel_TabPageView.Visible = true;
                this.panel1.Visible = false;
                this.m_ViewState = VIEW_STATE.PTZ;
                this.ShowBtnFunction();
            }
        }

        /// <summary>
        /// Reads the disk state from the device every time the tab opens. If the ping fails, the
        /// page shows whatever storage fields m_DeviceInfo already holds.
        /// </summary>
        private void ShowStoragePage()
        {
            if (this.m_DeviceInfo != null)
            {
                //取得Server端Storage狀態
                this.ShowWaiting();
                // A DeviceCGI is built from the device's IP address, user, password and HTTP port.
                DeviceCGI deviceCGI = new DeviceCGI(this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password, this.m_DeviceInfo.HTTP_Port);
                if (deviceCGI.PingDevice(this.m_DeviceInfo.IP_Address) == true)
                {
                    // A failed parse here sets m_GetSettingFail and m_GetSettingFailBefore, but
                    // the page still opens. The next Get Device Setting then also re-reads the PTZ
                    // settings.
                    this.ParserDiskInfo(deviceCGI.Get_Disk_Info(), ref this.m_DeviceInfo);
                    this.ParserDiskConfig(deviceCGI.Get_Disk_Config(), ref this.m_DeviceInfo);
                }

                // The storage page lives in panel1, not Panel_TabPageView. On first creation
                // panel1 moves up to the preview panel's top edge and becomes 689 by 523, covering
                // the area of the hidden preview and settings view.
                if (this.m_StoragePage == null)
                {
                    this.m_StoragePage = new StoragePage(ref this.m_DeviceInfo, this.languageInfo);
                    this.m_StoragePage.Dock = DockStyle.Fill;
                    this.panel1.Location = new Point(0, this.Panel_VideoControl.Location.Y);
                    this.panel1.Size = new Size(689, 523);
                    this.panel1.Controls.Add(this.m_StoragePage);
                }
                else
                {
                    this.m_StoragePage.Visible = true;
                    this.m_StoragePage.Show_StoragePage(ref this.m_DeviceInfo);
                    this.panel1.Visible = true;
                }
                // Hiding both the preview panel and the settings view leaves only panel1 in that
                // area.
                this.Panel_VideoControl.Visible = false;
                this.Panel_TabPageView.Visible = false;
                this.panel1.Visible = true;
                this.m_ViewState = VIEW_STATE.STORAGE;
                this.ShowBtnFunction();
                // The waiting form opened at the start is closed here. This tab makes no video
                // connection that could close it.
                this.CloseWaiting();
            }
        }

        /// <summary>
        /// Reacts to left clicks only. Clicking the tab that is already current returns before any
        /// validation.
        /// </summary>
        private void Panel_BtnTabBasicPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (this.m_ViewState == VIEW_STATE.BASIC)
                {
                    return;
                }
                if (this.CheckErrorInput() == true)
                {
                    return;
                }
                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.CheckIPFormat();
                }
                // The four tab images are set by hand, so only the chosen tab shows its "using"
                // image.
                this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_using;
                this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_enable;
                this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_enable;
                this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_enable;

                this.ShowBasicPage();
            }
        }

        private void Panel_BtnTabBasicPage_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is made per hover and MouseLeave disposes it. The hover image is
            // skipped for the current tab, so its selected image stays.
            this.m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnTabBasicPage, languageInfo["TIP_BASICPAGE"]);
            if (this.m_ViewState == VIEW_STATE.BASIC)
            {
                return;
            }

            this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_hover;
        }

        private void Panel_BtnTabBasicPage_MouseLeave(object sender, EventArgs e)
        {
            // The normal image comes back only on a tab that is not current.
            if (this.m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }
            if (this.m_ViewState == VIEW_STATE.BASIC)
            {
                return;
            }

            this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_enable;
        }

        private void Panel_BtnTabVideoPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Unlike the basic tab, validation and CheckIPFormat run before the
                // already-current check. CheckErrorInput reports errors only while the basic tab
                // is current.
                if (this.CheckErrorInput() == true)
                {
                    return;
                }
                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.CheckIPFormat();
                }
                if (this.m_ViewState == VIEW_STATE.VIDEO)
                {
                    return;
                }
                this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_using;
                this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_enable;
                this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_enable;
                this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_enable;

                this.ShowVideoPage();
            }
        }

        private void Panel_BtnTabVideoPage_MouseEnter(object sender, EventArgs e)
        {
            this.m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnTabVideoPage, languageInfo["TIP_VIDEOPAGE"]);
            if (this.m_ViewState == VIEW_STATE.VIDEO)
            {
                return;
            }
            this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_hover;
        }

        private void Panel_BtnTabVideoPage_MouseLeave(object sender, EventArgs e)
        {
            if (this.m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }
            if (this.m_ViewState == VIEW_STATE.VIDEO)
            {
                return;
            }
            this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_enable;
        }

        private void Panel_TabPTZPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Same order as the video tab: validate, run CheckIPFormat, then skip if PTZ is
                // already current.
                if (this.CheckErrorInput() == true)
                {
                    return;
                }
                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.CheckIPFormat();
                }
                if (this.m_ViewState == VIEW_STATE.PTZ)
                {
                    return;
                }
                this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_using;
                this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_enable;
                this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_enable;
                this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_enable;

                this.ShowPTZPage();
            }
        }

        private void Panel_TabPTZPage_MouseEnter(object sender, EventArgs e)
        {
            this.m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnTabPTZPage, languageInfo["TIP_PTZPAGE"]);
            if (this.m_ViewState == VIEW_STATE.PTZ)
            {
                return;
            }
            this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_hover;
        }

        private void Panel_TabPTZPage_MouseLeave(object sender, EventArgs e)
        {
            if (this.m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }
            if (this.m_ViewState == VIEW_STATE.PTZ)
            {
                return;
            }
            this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_enable;
        }

        private void Panel_BtnTabStorage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Same order as the video tab. Opening storage then reads the disk state from the
                // device through ShowStoragePage.
                if (this.CheckErrorInput() == true)
                {
                    return;
                }

                if (this.m_BasicPage != null)
                {
                    this.m_BasicPage.CheckIPFormat();
                }

                if (this.m_ViewState == VIEW_STATE.STORAGE)
                {
                    return;
                }

                this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_using;
                this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_enable;
                this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_enable;
                this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_enable;

                this.ShowStoragePage();
            }
        }

        private void Panel_BtnTabStorage_MouseEnter(object sender, EventArgs e)
        {
            this.m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnTabStorage, languageInfo["TIP_STORAGEPAGE"]);
            if (this.m_ViewState == VIEW_STATE.STORAGE)
            {
                return;
            }
            this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_hover;
        }

        private void Panel_BtnTabStorage_MouseLeave(object sender, EventArgs e)
        {
            if (this.m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }
            if (this.m_ViewState == VIEW_STATE.STORAGE)
            {
                return;
            }
            this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_enable;
        }

        private void SaveDeviceConfig()
        {
            // CreateXML rebuilds the document from scratch. Every device in m_SelectDeviceInfo is
            // written to the same DataSource\DeviceConfig.xml that ShowDeviceListTree and
            // Show_DevicePage load.
            DeviceConfig deviceConfig = new DeviceConfig();
            string filepath = Environment.CurrentDirectory;
            deviceConfig.CreateXML();
            deviceConfig.SetAllDeviceSetting(m_SelectDeviceInfo, false);
            deviceConfig.SaveXML(filepath + "\\DataSource\\DeviceConfig.xml");
        }

        private void ShowMotionSetting()
        {
            // Opens the 800 by 462 motion detection dialog, centered on this control's form and
            // modal over FormMain with a mask behind it. The waiting form covers only the dialog's
            // construction and closes before the dialog appears.
            this.ShowWaiting();
            Form Owner = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FormMain) //取得主視窗表單
                {
                    Owner = frm;
                    break;
                }
            }
            Point form_point = FormInCenter(800, 462);
            MotionSettingForm motionSettingForm = new MotionSettingForm(form_point, this.m_DeviceInfo, this.languageInfo);
            this.CloseWaiting();
            // The mask is shown before ShowDialog blocks and closed after the dialog returns.
            FormMask mask = new FormMask(motionSettingForm, Owner, Owner.Location, Owner.Size);
            motionSettingForm.Owner = Owner;
            mask.Show();
            motionSettingForm.ShowDialog();
            mask.Close();
        }

        /// <summary>
        /// Returns the top-left point that centers a FormWidth by FormHeight window on the form
        /// holding this control. For a form at (100, 50) sized 1200 by 800 and a dialog of 800 by
        /// 462, the result is (100 + 200, 50 + 169) = (300, 219). Integer division drops an odd
        /// pixel.
        /// </summary>
        private Point FormInCenter(int FormWidth, int FormHeight)
        {
            Control frm = this.FindForm();
            Point p = frm.Location;
            return new Point(p.X + (frm.Width - FormWidth) / 2, frm.Location.Y + (frm.Height - FormHeight) / 2);
        }

        private void Panel_BtnWebConfig_MouseClick(object sender, MouseEventArgs e)
        {
            this.ConnectWebConfig();
        }

        private void ConnectWebConfig()
        {
            // Arguments in the order the script function click_link receives them: IP address,
            // HTTP port, user, password.
            object[] obj = { this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.HTTP_Port, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password };
            System.Windows.Forms.WebBrowser wb = new System.Windows.Forms.WebBrowser();
            // The blank page is loaded so Document exists before the HTML resource JHtml is
            // written into it and click_link is invoked.
            wb.Navigate("about:blank");
            wb.Document.Write(RALVIBEX.Properties.Resources.JHtml.ToString());
            wb.Document.InvokeScript("click_link", obj);
        }

        /// <summary>
        /// Re-reads every setting of the selected device over HTTP into m_DeviceInfo and then
        /// reconnects the video. On any failed read it returns early with m_GetSettingFail set, the
        /// waiting form still open and the video disconnected. ralvibex_Btn_Reset_MouseClick then closes
        /// the form, reports the failure and reconnects.
        /// </summary>
        private void GetDeviceSetting()
        {
            // Both flags are reset, so the checks below see only failures from this run.
            this.m_IPChange = false;
            this.m_GetSettingFail = false;
            this.ShowWaiting();
            // The preview is dropped before any request. Every early return below leaves it
            // disconnected and the waiting form open for the caller.
            this.DisconnectVideoControl();

            // A pending address from the basic page replaces IP_Address before any request.
            // ChannelNumber resets to "1", and m_IPChange makes the PTZ settings and PTZEnable get
            // read again.
            if (m_DeviceInfo.m_TempIPAddress != null && m_DeviceInfo.m_TempIPAddress != string.Empty && m_DeviceInfo.IP_Address != m_DeviceInfo.m_TempIPAddress)
            {
                m_DeviceInfo.IP_Address = m_DeviceInfo.m_TempIPAddress;
                m_DeviceInfo.m_TempIPAddress = null;
                m_DeviceInfo.ChannelNumber = "1";
                m_IPChange = true;
            }

            DeviceCGI deviceCGI = new DeviceCGI(this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password, this.m_DeviceInfo.HTTP_Port);
            // An unreachable or rejecting device stops the run here with m_DeviceInfo untouched,
            // because ClearDeviceInfo runs only after this check passes.
            if (deviceCGI.IsDeviceExist(this.m_DeviceInfo.HTTP_Port, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password).Contains("ERROR") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            // Stream, PTZ and storage fields are cleared so that values missing from the replies
            // stay null. GetDefaultValueFromDeviceCap then fills them from the capability file.
            this.ClearDeviceInfo();
            // The system info without a channel supplies ModelName. The channel call below fills
            // the rest, including Unit_Type, which decides the channel handling that follows.
            this.ParserVideoserverModel(deviceCGI.Get_System_Info(false), ref this.m_DeviceInfo);

            this.ParserSystemInfo(deviceCGI.Get_System_Info(false, this.m_DeviceInfo.ChannelNumber), ref this.m_DeviceInfo);
            if (this.m_GetSettingFail == true)
            {
                return;
            }

            // Cameras always use channel "1". A Video Server keeps the channel it had.
            if (this.m_DeviceInfo.Unit_Type != "Video Server")
            {
                this.m_DeviceInfo.ChannelNumber = "1";
            }
            this.ParserSystemData(deviceCGI.Get_SystemData(this.m_DeviceInfo.ChannelNumber), ref this.m_DeviceInfo);
            if (this.m_GetSettingFail == true)
            {
                return;
            }

            // Stream 1 is read on the device channel. Stream 2 is read with "2", and only when the
            // system info reported a second encoder.
            this.ParserVideoData(deviceCGI.Get_All_Video(this.m_DeviceInfo.ChannelNumber), ref this.m_DeviceInfo, Convert.ToInt32(this.m_DeviceInfo.ChannelNumber));
            if (this.m_GetSettingFail == true)
            {
                return;
            }

            // The event, event-record and record frame rates all start as the live frame rate read
            // above. Stream 2 gets the same treatment, and BitrateMode2 copies BitrateMode1.
            this.m_DeviceInfo.EventFrameRate1 = this.m_DeviceInfo.FrameRate1;
            this.m_DeviceInfo.EventRecordFrameRate1 = this.m_DeviceInfo.FrameRate1;
            this.m_DeviceInfo.RecordFrameRate1 = this.m_DeviceInfo.FrameRate1;
            if (this.m_DeviceInfo.EncoderType2 != null)
            {
                this.m_DeviceInfo.EventFrameRate2 = this.m_DeviceInfo.FrameRate2;
                this.m_DeviceInfo.EventRecordFrameRate2 = this.m_DeviceInfo.FrameRate2;
                this.m_DeviceInfo.RecordFrameRate2 = this.m_DeviceInfo.FrameRate2;
                this.m_DeviceInfo.BitrateMode2 = this.m_DeviceInfo.BitrateMode1;
                this.ParserVideoData(deviceCGI.Get_All_Video("2"), ref this.m_DeviceInfo, 2);
                if (this.m_GetSettingFail == true)
                {
                    return;
                }
            }

            // PTZ settings are fetched only after an IP change or an earlier failed read.
            // Otherwise the PTZ fields stay null after ClearDeviceInfo and come from the
            // capability defaults. A PTZ reply containing ERROR, Error or UNKNWN is skipped
            // without failing the run.
            if (this.m_IPChange == true || this.m_GetSettingFailBefore == true)
            {
                this.ParserAllPTZSetting(deviceCGI.Get_All_PTZSetting(), ref this.m_DeviceInfo);
            }
            // Marks the device as changed, so SendAllSetting and CheckSaveDeviceConfig treat it as
            // unsaved.
            this.m_DeviceInfo.Value_Change = true;
            this.GetDefaultValueFromDeviceCap(ref this.m_DeviceInfo);

            // Fisheye detection runs after the defaults, because the capability file can overwrite
            // Unit_Type.
            if (this.m_DeviceInfo.Unit_Type.Contains("Hemispheric"))
            {
                this.m_DeviceInfo.IsFisheyeCam = true;
            }
            else
            {
                this.m_DeviceInfo.IsFisheyeCam = false;
            }

            if (this.m_DeviceInfo.IsFisheyeCam == true)
            {
                // Mounting data is read only for fisheye units, and SendAllSetting sends it back
                // on Apply.
                this.ParserFisheyeInstall(deviceCGI.Get_Fisheye_Install(), ref this.m_DeviceInfo);
                if (this.m_GetSettingFail == true)
                {
                    return;
                }
            }

            // A complete read reconnects by the usual index rule and closes the waiting form right
            // after Connect returns.
            if (this.m_DeviceInfo.Unit_Type != "Video Server")
            {
                if (this.m_Media1 == true)
                {
                    this.ConnectVideoControl(0);
                }
                else
                {
                    this.ConnectVideoControl(1);
                }
            }
            else
            {
                this.ConnectVideoControl(Convert.ToInt32(m_DeviceInfo.ChannelNumber));
            }
            this.CloseWaiting();
        }

        /// <summary>
        /// Finds the Production ID line and keeps the trimmed text before its first '-' as
        /// ModelName, so "Production ID = ABC-12" gives "ABC". A reply containing "ERROR" or
        /// "Error" marks the run as failed instead.
        /// </summary>
        private void ParserVideoserverModel(string systemInfo, ref DeviceInfo deviceInfo)
        {
            if (systemInfo.Contains("ERROR") == true || systemInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] sr = systemInfo.Split('\n');
            string[] stringData;

            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i].Contains("Production ID") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Split('-');
                    deviceInfo.ModelName = split[0].TrimStart().TrimEnd();
                }
            }
        }

        /// <summary>
        /// Parses the "key=value" lines of a system info reply into the device. The if/else chain
        /// uses substring matches, so the first key found in a line wins. A value split by ';'
        /// fills stream 1 and stream 2: "VIDEO_RESOLUTION_CURRENT=A;B" sets Resolution1 "A" and
        /// Resolution2 "B". A single value leaves the stream 2 field as it was.
        /// </summary>
        private void ParserSystemInfo(string systemInfo, ref DeviceInfo deviceInfo)
        {
            if (systemInfo.Contains("ERROR") == true || systemInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] sr = systemInfo.Split('\n');
            string[] stringData;

            bool PTZTrue = false;
            bool ZOOM_CAPTrue = false;
            bool ZOOM_LENTrue = false;

            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i].Contains("VIDEO_RESOLUTION_CURRENT") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Split(';');
                    deviceInfo.Resolution1 = split[0].TrimStart().TrimEnd();
                    if (split.Length > 1)
                    {
                        deviceInfo.Resolution2 = split[1].TrimStart().TrimEnd();
                    }
                }
                else if (sr[i].Contains("VIDEO_FPS_CURRENT") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Split(';');
                    // The "MODE1," prefix is stripped from frame rates. For stream 2 the "Mode1,"
                    // spelling is stripped as well.
                    deviceInfo.FrameRate1 = split[0].Replace("MODE1,", "").TrimStart().TrimEnd();
                    if (split.Length > 1)
                    {
                        deviceInfo.FrameRate2 = split[1].Replace("MODE1,", "").Replace("Mode1,", "").TrimStart().TrimEnd();
                    }
                }
                else if (sr[i].Contains("Motions ") == true)
                {
                    // This key is matched together with its trailing space.
                    stringData = sr[i].Split('=');
                    deviceInfo.Motions = stringData[1].TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("ENCODER_CURRENT") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Split(';');
                    deviceInfo.EncoderType1 = split[0].TrimStart().TrimEnd();
                    if (split.Length > 1)
                    {
                        deviceInfo.EncoderType2 = split[1].TrimStart().TrimEnd();
                    }
                }
                else if (sr[i].Contains("STREAMING MODE") == true)
                {
                    // Keys containing "CAP" are skipped. "Stream" is removed and the rest
                    // uppercased, so "DualStream" becomes "DUAL", the value ShowMediaIcon checks.
                    // "FISHEYE_VIEW" is shortened to "FISHEYE".
                    stringData = sr[i].Split('=');
                    if (stringData[0].Contains("CAP") == false)
                    {
                        deviceInfo.StreamMode = stringData[1].Replace("Stream", "").ToUpper().TrimStart().TrimEnd();
                        if (deviceInfo.StreamMode == "FISHEYE_VIEW")
                        {
                            deviceInfo.StreamMode = "FISHEYE";
                        }
                    }
                }
                else if (sr[i].Contains("Storage") == true)
                {
                    stringData = sr[i].Split('=');
                    deviceInfo.StorageType = stringData[1].TrimStart().TrimEnd();
                    // Any storage type other than "NONE" or "None" counts as storage, and that
                    // shows the storage tab.
                    if (deviceInfo.StorageType != "NONE" && deviceInfo.StorageType != "None")
                    {
                        deviceInfo.HasStorage = true;
                    }
                    else
                    {
                        deviceInfo.HasStorage = false;
                    }
                }
                else if (sr[i].Contains("PROTOCOL") == true)
                {
                    stringData = sr[i].Split('=');
                    // "V2.0" and "V1.0" map to TCP and every other value maps to RTP. Only leading
                    // whitespace is trimmed before the comparison.
                    if (stringData[1].TrimStart() == "V2.0" || stringData[1].TrimStart() == "V1.0")
                    {
                        deviceInfo.Protocol = "TCP";
                    }
                    else
                    {
                        deviceInfo.Protocol = "RTP";
                    }
                }
                else if (sr[i].Contains("Unit Type") == true)
                {
                    stringData = sr[i].Split('=');
                    deviceInfo.Unit_Type = stringData[1].TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("Production ID") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Split('-');
                    deviceInfo.ModelName = split[0].TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("PT_ENABLE") == true)
                {
                    // PT_ENABLE "0" counts as no pan/tilt and any other value counts as present.
                    // ZOOM_CAP and ZOOM_LEN count unless they contain "None", "NONE" or "0x00".
                    stringData = sr[i].Split('=');
                    if (stringData[1].Trim() == "0")
                    {
                        PTZTrue = false;
                    }
                    else
                    {
                        PTZTrue = true;
                    }
                }
                else if (sr[i].Contains("ZOOM_CAP") == true)
                {
                    stringData = sr[i].Split('=');
                    if (stringData[1].Contains("None") == true || stringData[1].Contains("0x00") == true || stringData[1].Contains("NONE") == true)
                    {
                        ZOOM_CAPTrue = false;
                    }
                    else
                    {
                        ZOOM_CAPTrue = true;
                    }
                }
                else if (sr[i].Contains("ZOOM_LEN") == true)
                {
                    stringData = sr[i].Split('=');
                    if (stringData[1].Contains("None") == true || stringData[1].Contains("0x00") == true || stringData[1].Contains("NONE") == true)
                    {
                        ZOOM_LENTrue = false;
                    }
                    else
                    {
                        ZOOM_LENTrue = true;
                    }
                }
            }
            // PTZEnable is recomputed only after an IP change or an earlier failed read; otherwise
            // the stored value is kept. Any one of the three capabilities turns it on.
            if (this.m_IPChange == true || this.m_GetSettingFailBefore == true)
            {
                if (ZOOM_CAPTrue == true || PTZTrue == true || ZOOM_LENTrue == true)
                {
                    deviceInfo.PTZEnable = true;
                }
                else
                {
                    deviceInfo.PTZEnable = false;
                }
            }
        }

        /// <summary>
        /// Takes the text after the first '=', removes single quotes and newlines, and stores it in
        /// Quality1 or Quality2 by channel. A Video Server always fills Quality1, and the two
        /// bitrate parsers follow the same rule.
        /// </summary>
        private void ParserQuality(string qualityInfo, ref DeviceInfo deviceInfo, int channel)
        {
            if (qualityInfo.Contains("ERROR") == true || qualityInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }
            string[] stringData = qualityInfo.Split('=');
            string data = stringData[1].Replace("'", "");
            if (deviceInfo.Unit_Type != "Video Server")
            {
                if (channel == 1)
                {
                    deviceInfo.Quality1 = data.Replace("\n", "");
                }
                else
                {
                    deviceInfo.Quality2 = data.Replace("\n", "");
                }
            }
            else
            {
                deviceInfo.Quality1 = data.Replace("\n", "");
            }
        }

        /// <summary>
        /// For example, "VIDEO_MAX_BITRATE='2000'" on channel 2 of a camera sets MaxBitrate2 to
        /// "2000".
        /// </summary>
        private void ParserMaxBitrate(string maxBitrateInfo, ref DeviceInfo deviceInfo, int channel)
        {
            if (maxBitrateInfo.Contains("ERROR") == true || maxBitrateInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }
            string[] stringData = maxBitrateInfo.Split('=');
            string data = stringData[1].Replace("'", "").Replace("\n", "");
            if (deviceInfo.Unit_Type != "Video Server")
            {
                if (channel == 1)
                {
                    deviceInfo.MaxBitrate1 = data;
                }
                else
                {
                    deviceInfo.MaxBitrate2 = data;
                }
            }
            else
            {
                deviceInfo.MaxBitrate1 = data;
            }
        }

        /// <summary>
        /// Only quotes are removed here. The line is already free of '\n' because ParserVideoData
        /// splits on it.
        /// </summary>
        private void ParserBitrate(string bitrateInfo, ref DeviceInfo deviceInfo, int channel)
        {
            if (bitrateInfo.Contains("ERROR") == true || bitrateInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }
            string[] stringData = bitrateInfo.Split('=');
            string data = stringData[1].Replace("'", "");

            if (deviceInfo.Unit_Type != "Video Server")
            {
                if (channel == 1)
                {
                    deviceInfo.Bitrate1 = data;
                }
                else
                {
                    deviceInfo.Bitrate2 = data;
                }
            }
            else
            {
                deviceInfo.Bitrate1 = data;
            }
        }

        /// <summary>
        /// The value holds five comma-separated fields: status, type, free size, total size and
        /// file system. "X='1,T,F,S,Y'" sets StorageStatus "1", which ShowBtnFunction reads to
        /// offer Unmount. Fewer than five fields throws IndexOutOfRangeException.
        /// </summary>
        private void ParserDiskInfo(string diskInfo, ref DeviceInfo deviceInfo)
        {
            if (diskInfo.Contains("ERROR") == true || diskInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }
            string[] stringData = diskInfo.Split('=');
            string[] split = stringData[1].Replace("'", "").Split(',');
            deviceInfo.StorageStatus = split[0].TrimStart().TrimEnd();
            deviceInfo.StorageType = split[1].TrimStart().TrimEnd();
            deviceInfo.StorageFreeSize = split[2].TrimStart().TrimEnd();
            deviceInfo.StorageTotalSize = split[3].TrimStart().TrimEnd();
            deviceInfo.StorageFileSystem = split[4].TrimStart().TrimEnd();
        }

        /// <summary>
        /// The value holds two fields, the overwrite setting and then the low-space threshold.
        /// SendAllSetting sends both back only when StorageOverwrite is not null.
        /// </summary>
        private void ParserDiskConfig(string diskConfigInfo, ref DeviceInfo deviceInfo)
        {
            if (diskConfigInfo.Contains("ERROR") == true || diskConfigInfo.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] stringData = diskConfigInfo.Split('=');
            string[] split = stringData[1].Replace("'", "").Replace("\n", "").Split(',');
            deviceInfo.StorageOverwrite = split[0].TrimStart().TrimEnd();
            deviceInfo.StorageLowSpaceThd = split[1].TrimStart().TrimEnd();
        }

        private void ParserPTZParity_and_PTZBaudRate(string serialInfo, ref DeviceInfo deviceInfo)
        {
            if (serialInfo.Contains("ERROR") == true || serialInfo.Contains("Error") == true)
            {
                return;
            }
            string[] stringData = serialInfo.Split('=');
            string[] split = stringData[1].Replace("'", "").Split(',');

            deviceInfo.PTZParity = split[0].TrimStart().TrimEnd();
            deviceInfo.PTZBaudrate = split[1].TrimStart().TrimEnd();
        }

        private void ParserPort_HTTP(string port, ref DeviceInfo deviceInfo)
        {
            if (port.Contains("ERROR") == true || port.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }
            string[] stringData = port.Split('=');
            deviceInfo.HTTP_Port = stringData[1].Replace("'", "").TrimStart().TrimEnd();
        }

        private void ParserPort_RTSP(string port, ref DeviceInfo deviceInfo)
        {
            if (port.Contains("ERROR") == true || port.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] stringData = port.Split('=');
            deviceInfo.RTSP_Port = stringData[1].Replace("'", "").TrimStart().TrimEnd();
        }

        private void ParserStandard(string standard, ref DeviceInfo deviceInfo)
        {
            if (standard.Contains("ERROR") == true || standard.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] stringData = standard.Split('=');
            deviceInfo.Standard = stringData[1].Replace("'", "").TrimStart().TrimEnd();
        }

        /// <summary>
        /// An error reply clears Aspect_Ratio to null instead of failing the read, so
        /// GetDefaultValueFromDeviceCap can supply the capability default.
        /// </summary>
        private void ParserAspectRatio(string AspectRatio, ref DeviceInfo deviceInfo)
        {
            if (AspectRatio.Contains("ERROR") == true || AspectRatio.Contains("Error") == true)
            {
                deviceInfo.Aspect_Ratio = null;
                return;
            }
            string[] stringData = AspectRatio.Split('=');
            deviceInfo.Aspect_Ratio = stringData[1].Replace("'", "").TrimStart().TrimEnd();
        }

        private void ParserPTZVendor(string ptzVendor, ref DeviceInfo deviceInfo)
        {
            if (ptzVendor.Contains("ERROR") == true || ptzVendor.Contains("Error") == true)
            {
                return;
            }

            string[] stringData = ptzVendor.Split('=');
            string[] split = stringData[1].Replace("'", "").Split(',');
            deviceInfo.PTZVendor = split[0].TrimStart().TrimEnd();
            deviceInfo.PTZProtocol = split[1].TrimStart().TrimEnd();
        }

        private void ParserPTZAdderss(string ptzAddress, ref DeviceInfo deviceInfo)
        {
            if (ptzAddress.Contains("ERROR") == true || ptzAddress.Contains("Error") == true)
            {
                return;
            }
            string[] stringData = ptzAddress.Split('=');
            deviceInfo.PTZAddress = this.HexStringToInt(stringData[1].Replace("'", "").TrimStart().TrimEnd()).ToString();
        }

        private void ParserHostName(string hostName, ref DeviceInfo deviceInfo)
        {
            if (hostName.Contains("ERROR") == true || hostName.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] stringData = hostName.Split('=');
            deviceInfo.Name = stringData[1].Replace("'", "").TrimStart().TrimEnd();
        }

        /// <summary>
        /// The value holds the mounting type, then the installation angle, separated by a comma.
        /// </summary>
        private void ParserFisheyeInstall(string fisheyeInstall, ref DeviceInfo deviceInfo)
        {
            if (fisheyeInstall.Contains("ERROR") == true || fisheyeInstall.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return;
            }

            string[] stringData = fisheyeInstall.Split('=');
            string[] split = stringData[1].Replace("'", "").Split(',');
            deviceInfo.MountingType_Firm = split[0].TrimStart().TrimEnd();
            deviceInfo.InstallationAngle_Firm = split[1].TrimStart().TrimEnd();
        }

        /// <summary>
        /// Reads the video standard, HTTP port, RTSP port and host name. The HTTP key is matched
        /// with its '=' sign. Callers check m_GetSettingFail, not the returned bool.
        /// </summary>
        private bool ParserSystemData(string data, ref DeviceInfo deviceInfo)
        {
            if (data.Contains("ERROR") == true || data.Contains("Error") == true)
            {
                this.m_GetSettingFail = true;
                this.m_GetSettingFailBefore = true;
                return false;
            }
            string[] sr = data.Split('\n');
            string[] stringData;

            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i].Contains("VIDEO_TV") == true)
                {
                    stringData = sr[i].Split('=');
                    deviceInfo.Standard = stringData[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("PORT_HTTP=") == true)
                {
                    stringData = sr[i].Split('=');
                    deviceInfo.HTTP_Port = stringData[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("V2_PORT_RTSP") == true)
                {
                    stringData = sr[i].Split('=');
                    deviceInfo.RTSP_Port = stringData[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("LAN_HOSTNAME") == true)
                {
                    stringData = sr[i].Split('=');
                    // The device's host name overwrites the displayed Name.
                    deviceInfo.Name = stringData[1].Replace("'", "").TrimStart().TrimEnd();
                }

            }
            return true;
        }

        /// <summary>
        /// Hands each line to the matching field parser and returns false at the first line whose
        /// parser set m_GetSettingFail. ParserAspectRatio never sets that flag.
        /// </summary>
        private bool ParserVideoData(string videoData, ref DeviceInfo deviceInfo, int channel)
        {
            string[] sr = videoData.Split('\n');

            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i].Contains("VIDEO_MAX_BITRATE") == true)
                {
                    this.ParserMaxBitrate(sr[i], ref deviceInfo, channel);
                }
                else if (sr[i].Contains("VIDEO_BITRATE") == true)
                {
                    this.ParserBitrate(sr[i], ref deviceInfo, channel);
                }
                else if (sr[i].Contains("VIDEO_MJPEG_QUALITY") == true)
                {
                    this.ParserQuality(sr[i], ref deviceInfo, channel);
                }
                else if (sr[i].Contains("VGA_ASPECT_RATIO") == true)
                {
                    this.ParserAspectRatio(sr[i], ref deviceInfo);
                }
                if (this.m_GetSettingFail == true)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Reads vendor and protocol, parity and baud rate, and the address. An error reply returns
        /// false without touching m_GetSettingFail, so PTZ problems never stop GetDeviceSetting.
        /// </summary>
        private bool ParserAllPTZSetting(string ptz, ref DeviceInfo deviceInfo)
        {
            if (ptz.Contains("ERROR") == true || ptz.Contains("Error") == true || ptz.Contains("UNKNWN") == true)
            {
                return false;
            }
            string[] sr = ptz.Split('\n');
            string[] stringData;

            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i].Contains("PTZ_VENDOR") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Replace("'", "").Split(',');
                    deviceInfo.PTZVendor = split[0].Replace("'", "").TrimStart().TrimEnd();
                    deviceInfo.PTZProtocol = split[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("SERIAL_SETTING") == true)
                {
                    stringData = sr[i].Split('=');
                    string[] split = stringData[1].Replace("'", "").Split(',');
                    deviceInfo.PTZParity = split[0].Replace("'", "").TrimStart().TrimEnd();
                    deviceInfo.PTZBaudrate = split[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (sr[i].Contains("ADDR") == true)
                {
                    stringData = sr[i].Split('=');
                    // The device sends the address as hex with a two-character prefix, and it is
                    // stored in decimal: "'0x1F'" becomes "31".
                    deviceInfo.PTZAddress = this.HexStringToInt(stringData[1].Replace("'", "").TrimStart().TrimEnd()).ToString();
                }
            }

            return true;
        }

        /// <summary>
        /// Drops the first two characters and parses the rest as hexadecimal, so "0x0A" gives 10. A
        /// string shorter than two characters throws ArgumentOutOfRangeException, and non-hex
        /// digits throw FormatException.
        /// </summary>
        private int HexStringToInt(string value)
        {
            value = value.Substring(2);
            return int.Parse(value, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Applies capability defaults for the device's ModelName from
        /// DataSource\Devicecaps\&lt;Company_Name&gt;.xml. A file is loaded only for the four
        /// company names in the switch. Quality, aspect ratio and PTZ defaults apply only where the
        /// field is still null, so values read from the device win. MotionEditMode, hasPIR, the I/O
        /// fields, VideoOptions and Unit_Type are overwritten whenever an entry exists.
        /// </summary>
        private void GetDefaultValueFromDeviceCap(ref DeviceInfo deviceInfo)
        {
            String filepath = Environment.CurrentDirectory;
            Class.DeviceCapParser devicecapParser = new Class.DeviceCapParser();
            string version = string.Empty;
            switch (deviceInfo.Company_Name)
            {
                case ("ACTi"):
                    devicecapParser.LoadXML(filepath + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref version);
                    break;
                case ("ARECONTVISION"):
                    devicecapParser.LoadXML(filepath + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref version);
                    break;
                case ("AXIS"):
                    devicecapParser.LoadXML(filepath + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref version);
                    break;
                case ("VIVOTEK"):
                    devicecapParser.LoadXML(filepath + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref version);
                    break;
            }
            List<ParamInfo> param_list = devicecapParser.GetAllParmaInfo(deviceInfo.ModelName);
            foreach (ParamInfo paramInfo in param_list)
            {
                switch (paramInfo.InfoID)
                {
                    case ("MotionEditMode"):
                        {
                            deviceInfo.MotionEditMode = paramInfo.InfoText;
                        }
                        break;
                    case ("hasPIR"):
                        {
                            deviceInfo.hasPIR = paramInfo.InfoDefault;
                        }
                        break;
                    case ("Input"):
                        {
                            // The count covers an inclusive range: InfoStart 1 and InfoEnd 4 give
                            // Input "4".
                            deviceInfo.Input = (Convert.ToInt32(paramInfo.InfoEnd) - Convert.ToInt32(paramInfo.InfoStart) + 1).ToString();
                        }
                        break;
                    case ("Output"):
                        {
                            deviceInfo.Output = (Convert.ToInt32(paramInfo.InfoEnd) - Convert.ToInt32(paramInfo.InfoStart) + 1).ToString();
                        }
                        break;
                    case ("InputValue"):
                        {
                            deviceInfo.InputValue = paramInfo.InfoStart + ";" + paramInfo.InfoEnd;
                        }
                        break;
                    case ("OutputValue"):
                        {
                            // Joins the first two enum entries as "value,text;value,text". Fewer
                            // than two entries throws.
                            deviceInfo.OutputValue = paramInfo.InfoEnumData[0].EnumValue + "," + paramInfo.InfoEnumData[0].EnumText + ";" +
                                paramInfo.InfoEnumData[1].EnumValue + "," + paramInfo.InfoEnumData[1].EnumText;
                        }
                        break;
                    case ("VideoOptions"):
                        {
                            deviceInfo.VideoOptions = paramInfo.InfoDefault;
                        }
                        break;
                    case ("Quality1"):
                        {
                            if (deviceInfo.Quality1 == null)
                            {
                                deviceInfo.Quality1 = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("Quality2"):
                        {
                            if (deviceInfo.Quality2 == null)
                            {
                                deviceInfo.Quality2 = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("UnitType"):
                        {
                            deviceInfo.Unit_Type = paramInfo.InfoDefault;
                        }
                        break;
                    case ("AspectRatio"):
                        {
                            if (deviceInfo.Aspect_Ratio == null)
                            {
                                deviceInfo.Aspect_Ratio = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("PTZVendor"):
                        {
                            if (deviceInfo.PTZVendor == null)
                            {
                                deviceInfo.PTZVendor = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("PTZProtocol"):
                        {
                            if (deviceInfo.PTZProtocol == null)
                            {
                                deviceInfo.PTZProtocol = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("PTZAddress"):
                        {
                            if (deviceInfo.PTZAddress == null)
                            {
                                deviceInfo.PTZAddress = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("PTZParity"):
                        {
                            if (deviceInfo.PTZParity == null)
                            {
                                deviceInfo.PTZParity = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("PTZBaudRate"):
                        {
                            if (deviceInfo.PTZBaudrate == null)
                            {
                                deviceInfo.PTZBaudrate = paramInfo.InfoDefault;
                            }
                        }
                        break;
                    case ("PTZMethod"):
                        {
                            if (deviceInfo.PTZMethod == null)
                            {
                                deviceInfo.PTZMethod = paramInfo.InfoDefault;
                            }
                        }
                        break;
                }
            }

            // Without a capability entry the motion editor defaults to "ACTi".
            if (deviceInfo.MotionEditMode == null)
            {
                deviceInfo.MotionEditMode = "ACTi";
            }

            // The six PTZ fields are kept only as a complete set. If any is missing, all six are
            // cleared, and after an IP change PTZEnable is turned off too.
            if (deviceInfo.PTZVendor == null || deviceInfo.PTZProtocol == null || deviceInfo.PTZAddress == null
                 || deviceInfo.PTZParity == null || deviceInfo.PTZBaudrate == null || deviceInfo.PTZMethod == null)
            {
                deviceInfo.PTZVendor = null;
                deviceInfo.PTZProtocol = null;
                deviceInfo.PTZAddress = null;
                deviceInfo.PTZParity = null;
                deviceInfo.PTZBaudrate = null;
                deviceInfo.PTZMethod = null;
                if (this.m_IPChange == true)
                {
                    deviceInfo.PTZEnable = false;
                }

            }

        }

        private void ralvibex_Btn_WebConfig_MouseClick(object sender, MouseEventArgs e)
        {
            // The Web configurator button opens the device page through the embedded script.
            this.ConnectWebConfig();
        }

        private void ralvibex_Btn_MotionDetection_MouseClick(object sender, MouseEventArgs e)
        {
            this.ShowMotionSetting();
        }

        /// <summary>
        /// Handler of the Get Device Setting button. On the basic tab, invalid input blocks the
        /// reload.
        /// </summary>
        private void ralvibex_Btn_Reset_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.m_ViewState == VIEW_STATE.BASIC)
            {
                if (this.m_BasicPage.CheckAllInputSettingError() == true)
                {
                    return;
                }
            }

            this.GetDeviceSetting();
            if (this.m_GetSettingFail == true)
            {
                // GetDeviceSetting leaves the waiting form open on failure, so it is closed before
                // the page is rebuilt.
                this.CloseWaiting();
            }
            // Storage tab visibility follows the freshly read HasStorage. If storage was current
            // and is gone, CloseStroagePageTab switches the state to basic before the switch
            // below.
            if (this.m_DeviceInfo.HasStorage == true)
            {
                this.ShowStroagePageTab();
            }
            else
            {
                this.CloseStroagePageTab();
            }
            // The current page is rebuilt from the re-read m_DeviceInfo.
            switch (this.m_ViewState)
            {
                case VIEW_STATE.BASIC:
                    this.ShowBasicPage();
                    break;
                case VIEW_STATE.VIDEO:
                    this.ShowVideoPage();
                    break;
                case VIEW_STATE.PTZ:
                    this.ShowPTZPage();
                    break;
                case VIEW_STATE.STORAGE:
                    this.ShowStoragePage();
                    break;
                default: break;
            }
            
            // GetDeviceSetting returned early without reconnecting, so that happens here.
            if (this.m_GetSettingFail == true)
            {
                this.CloseWaiting();
                this.ShowMessage(this.languageInfo["MSG_GETDEVICESETTING_FAIL"], FormMain.Message_Type.Message);
                this.m_GetSettingFail = false;
                if (this.m_DeviceInfo.Unit_Type != "Video Server")
                {
                    if (this.m_Media1 == true)
                    {
                        this.ConnectVideoControl(0);
                    }
                    else
                    {
                        this.ConnectVideoControl(1);
                    }
                }
                else
                {
                    this.ConnectVideoControl(Convert.ToInt32(m_DeviceInfo.ChannelNumber));
                }
            }
            else
            {
                // A clean read ends the retry state, so later reads skip the PTZ settings again.
                this.m_GetSettingFailBefore = false;
            }
        }

        /// <summary>
        /// Runs ApplyDo on a background thread. CheckSaveDeviceConfig clears m_ApplyThreadDead
        /// before this and waits for it.
        /// </summary>
        private void CreateApplyThread()
        {
            ThreadStart myThreadDelegate = new ThreadStart(this.ApplyDo);
            Thread myThread = new Thread(myThreadDelegate);
            myThread.IsBackground = true;
            myThread.Start();
        }

        /// <summary>
        /// Worker-thread form of Apply: drop the preview, send every changed device, then signal
        /// completion. Saving the XML is left to the caller.
        /// </summary>
        private void ApplyDo()
        {
            this.DisconnectVideoControl();
            this.SendAllSetting();
            this.m_ApplyThreadDead = true;
        }

        private void ralvibex_Btn_Apply_MouseClick(object sender, MouseEventArgs e)
        {
            // Invalid basic-page input cancels Apply before anything is sent.
            if (this.CheckErrorInput() == true)
            {
                return;
            }
            this.ShowWaiting();
            // The preview is disconnected before sending. It reconnects by the usual index rule
            // after the XML is saved.
            this.DisconnectVideoControl();
            this.SendAllSetting();
            this.SaveDeviceConfig();
            this.CloseWaiting();
            if (this.m_DeviceInfo.Unit_Type != "Video Server")
            {
                if (this.m_Media1 == true)
                {
                    this.ConnectVideoControl(0);
                }
                else
                {
                    this.ConnectVideoControl(1);
                }
            }
            else
            {
                this.ConnectVideoControl(Convert.ToInt32(m_DeviceInfo.ChannelNumber));
            }
            // The label joins index and name with one space here and two on node click. The tree
            // is rebuilt and the current node refocused, so a changed name shows there too.
            this.Label_DeviceName.Text = this.m_DeviceInfo.Index + " " + this.m_DeviceInfo.Name;
            this.Label_DeviceName.AccessibleName = this.m_DeviceInfo.Index + " " + this.m_DeviceInfo.Name;
            this.ShowLabelText(this.Label_DeviceName);
            this.m_ListView.ReCreateNode();
            this.m_ListView.NodeGetFocus(this.m_DeviceInfo.Index);
        }

        /// <summary>
        /// Shows a modal FormDialog centered over FormMain with a mask behind it and returns the
        /// user's choice. A FormMain must be open, because its Location and Size are read directly.
        /// </summary>
        private DialogResult ShowMessage(String message, FormMain.Message_Type messageType)
        {
            Form Owner = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FormMain) //取得主視窗表單
                {
                    Owner = frm;
                    break;
                }
            }
            FormDialog dialog = new FormDialog(messageType, message);
            dialog.OpenLocation = new Point(Owner.Location.X + Owner.Width / 2 - dialog.Width / 2, Owner.Location.Y + Owner.Height / 2 - dialog.Height / 2);

            FormMask mask = new FormMask(dialog, Owner, Owner.Location, Owner.Size);
            mask.Show();
            DialogResult result = dialog.ShowDialog();
            mask.Close();
            return result;
        }

        /// <summary>
        /// Opens a waiting form centered on FormMain with a mask, then pumps messages for about 500
        /// ms using 1 ms sleeps and DoEvents. That gives both forms time to paint before the
        /// blocking work that follows. Each call replaces m_ProcessWaiting and m_Mask.
        /// </summary>
        private void ShowWaiting()
        {
            Form Owner = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FormMain) //取得主視窗表單
                {
                    Owner = frm;
                    break;
                }
            }
            this.m_ProcessWaiting = new FormWating(false);

            this.m_Mask = new FormMask(m_ProcessWaiting, Owner, Owner.Location, Owner.Size);
            m_Mask.Show();
            m_ProcessWaiting.Owner = Owner;
            m_ProcessWaiting.OpenLocation = new Point(Owner.Location.X + Owner.Width / 2 - this.m_ProcessWaiting.Width / 2, Owner.Location.Y + Owner.Height / 2 - m_ProcessWaiting.Height / 2);
            this.m_ProcessWaiting.Show();

            DateTime TimeBeforeProcess = System.DateTime.Now;
            TimeSpan myTime = new TimeSpan();
            while (myTime.TotalMilliseconds < 500)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                myTime = System.DateTime.Now.Subtract(TimeBeforeProcess);
            }
        }

        private void Process()
        {
        }

        private void ralvibex_Btn_FileManagement_MouseClick(object sender, MouseEventArgs e)
        {
            this.ShowFileManagement();
        }

        /// <summary>
        /// Opens the 863 by 635 file management dialog with the same modal-plus-mask pattern as
        /// ShowMotionSetting, without a waiting form.
        /// </summary>
        private void ShowFileManagement()
        {
            Form Owner = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FormMain) //取得主視窗表單
                {
                    Owner = frm;
                    break;
                }
            }
            Point form_point = FormInCenter(863, 635);
            DownloadFileForm filemanagementForm = new DownloadFileForm(form_point, this.m_DeviceInfo, this.languageInfo);
            FormMask mask = new FormMask(filemanagementForm, Owner, Owner.Location, Owner.Size);
            filemanagementForm.Owner = Owner;
            mask.Show();
            filemanagementForm.ShowDialog();
            mask.Close();

        }

        /// <summary>
        /// Any answer other than Cancel from the confirm dialog continues with the format.
        /// </summary>
        private void ralvibex_Btn_Format_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.ShowMessage(this.languageInfo["MSG_FORMATE_ASK"], FormMain.Message_Type.Confirm) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            bool eventEnable = false;
            this.ShowWatingForFormat();
            DeviceCGI deviceCGI = new DeviceCGI(this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password, this.m_DeviceInfo.HTTP_Port);
            // Formatting is refused while any event configuration has State "1". The list comes
            // from ParserEventConfigList.
            List<EventConfigInfo> config_List = this.ParserEventConfigList(deviceCGI.Get_Event_ConfigList());
            foreach (EventConfigInfo config in config_List)
            {
                if (config.State == "1")
                {
                    eventEnable = true;
                    break;
                }
            }
            if (eventEnable == true)
            {
                this.CloseWaitingForFormat();
                this.ShowMessage(this.languageInfo["MSG_EVENT_FAIL"], FormMain.Message_Type.Warning);
                return;
            }

            // The format runs on a high-priority background thread. Meanwhile this UI thread pumps
            // messages every millisecond until ThreadFormat sets m_ThreadFormatFinish, which keeps
            // the waiting form responsive.
            this.m_ThreadFormatFinish = false;
            ThreadStart myThreadDelegate = new ThreadStart(this.ThreadFormat);
            Thread myThread = new Thread(myThreadDelegate);
            myThread.IsBackground = true;
            myThread.Priority = ThreadPriority.Highest;
            myThread.Start();
            while (!this.m_ThreadFormatFinish)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            // The reply is judged only by whether it contains "ERROR". On success the storage tab
            // is reloaded to show the new disk state.
            if (this.m_FormatDataback.Contains("ERROR") == true)
            {
                this.ShowMessage(this.languageInfo["MSG_FORMATE_FAIL"], FormMain.Message_Type.Error);
                this.CloseWaitingForFormat();
                return;
            }
            this.CloseWaitingForFormat();
            this.ShowStoragePage();
        }

        /// <summary>
        /// Uses its own DeviceCGI, stores the reply and then sets the flag that the UI loop waits
        /// on.
        /// </summary>
        private void ThreadFormat()
        {
            DeviceCGI deviceCGI = new DeviceCGI(this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password, this.m_DeviceInfo.HTTP_Port);
            this.m_FormatDataback = deviceCGI.Disk_Format();
            this.m_ThreadFormatFinish = true;
        }

        /// <summary>
        /// Runs the same event check as Format, then asks the device to unmount. Success reloads
        /// the storage tab through ShowStoragePage.
        /// </summary>
        private void ralvibex_Btn_UnMount_MouseClick(object sender, MouseEventArgs e)
        {
            bool eventEnable = false;
            this.ShowWaiting();
            DeviceCGI deviceCGI = new DeviceCGI(this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password, this.m_DeviceInfo.HTTP_Port);
            List<EventConfigInfo> config_List = this.ParserEventConfigList(deviceCGI.Get_Event_ConfigList());
            foreach (EventConfigInfo config in config_List)
            {
                if (config.State == "1")
                {
                    eventEnable = true;
                    break;
                }
            }
            if (eventEnable == true)
            {
                this.CloseWaiting();
                this.ShowMessage(this.languageInfo["MSG_EVENT_FAIL"], FormMain.Message_Type.Warning);
                return;
            }
            string uumountResule = deviceCGI.Set_Disk_State("UNMOUNT");
            if (uumountResule.Contains("ERROR") == true)
            {
                this.CloseWaiting();
                this.ShowMessage(this.languageInfo["MSG_UNMOUNT_FAIL"], FormMain.Message_Type.Warning);
                return;
            }
            this.CloseWaiting();
            this.ShowStoragePage();
        }

        /// <summary>
        /// Mount makes no event check, and the reply is judged only by "ERROR".
        /// </summary>
        private void ralvibex_Btn_Mount_MouseClick(object sender, MouseEventArgs e)
        {
            this.ShowWaiting();
            DeviceCGI deviceCGI = new DeviceCGI(this.m_DeviceInfo.IP_Address, this.m_DeviceInfo.Admin, this.m_DeviceInfo.Password, this.m_DeviceInfo.HTTP_Port);
            string mountResult = deviceCGI.Set_Disk_State("MOUNT");
            if (mountResult.Contains("ERROR") == true)
            {
                this.CloseWaiting();
                this.ShowMessage(this.languageInfo["MSG_MOUNT_FAIL"], FormMain.Message_Type.Error);
                return;
            }
            this.CloseWaiting();
            this.ShowStoragePage();
        }

        private void GetStorageInfo(ref DeviceInfo deviceInfo)
        {
            DeviceCGI deviceCGI = new DeviceCGI(deviceInfo.IP_Address, deviceInfo.Admin, deviceInfo.Password, deviceInfo.HTTP_Port);
            this.ParserDiskInfo(deviceCGI.Get_Disk_Info(), ref deviceInfo);
            this.ParserDiskConfig(deviceCGI.Get_Disk_Config(), ref deviceInfo);
        }

        private void ShowStroagePageTab()
        {
            this.Panel_BtnTabStorage.Visible = true;
        }

        /// <summary>
        /// Hides the storage tab. If that tab was current, the state and tab images switch to
        /// basic, but no page is shown here, so callers follow with their own page switch.
        /// </summary>
        private void CloseStroagePageTab()
        {
            this.Panel_BtnTabStorage.Visible = false;
            if (this.m_ViewState == VIEW_STATE.STORAGE)
            {
                this.m_ViewState = VIEW_STATE.BASIC;
                this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_using;
                this.Panel_BtnTabVideoPage.BackgroundImage = RALVIBEX.Properties.Resources.vedio_enable;
                this.Panel_BtnTabPTZPage.BackgroundImage = RALVIBEX.Properties.Resources.ptz_enable;
                this.Panel_BtnTabStorage.BackgroundImage = RALVIBEX.Properties.Resources.storage_enable;
            }
        }

        /// <summary>
        /// Sends settings for every device with Value_Change set. Devices that fail IsDeviceExist
        /// or reject a setting keep the flag and are sent again on the next Apply or save prompt.
        /// </summary>
        private void SendAllSetting()
        {
            // Reset so the message lists only this run's failures.
            this.m_ProcessFail = false;
            this.m_ErrorDevice = string.Empty;
            
            foreach (DeviceInfo deviceInfo in this.m_SelectDeviceInfo)
            {
                // Pending IP and name edits are applied to every device, changed or not, before
                // anything is sent.
                if (deviceInfo.m_TempIPAddress != null && deviceInfo.m_TempIPAddress != string.Empty)
                {
                    deviceInfo.IP_Address = deviceInfo.m_TempIPAddress;
                }
                if (deviceInfo.TempName != null && deviceInfo.TempName != string.Empty)
                {
                    deviceInfo.Name = deviceInfo.TempName;
                }
                if (deviceInfo.Value_Change == true)
                {
                    DeviceCGI deviceCGI = new DeviceCGI(deviceInfo.IP_Address, deviceInfo.Admin, deviceInfo.Password, deviceInfo.HTTP_Port);
                    // Devices that do not answer IsDeviceExist are skipped and are not listed in
                    // m_ErrorDevice.
                    if (deviceCGI.IsDeviceExist(deviceInfo.HTTP_Port, deviceInfo.Admin, deviceInfo.Password).Contains("ERROR") != true)
                    {
                        // The replies are concatenated, so one "ERROR" anywhere marks the device
                        // as failed. The second stream goes to channel 2 only when EncoderType2 is
                        // set, PTZ only with PTZEnable, fisheye data only for fisheye units, and
                        // disk config only with storage and a StorageOverwrite value.
                        string replies = deviceCGI.Set_Video_Stream(deviceInfo.StreamMode);
                        replies += deviceCGI.Set_Video_TV(deviceInfo.Standard);
                        replies += deviceCGI.Set_All_Video(Convert.ToInt32(deviceInfo.ChannelNumber), deviceInfo.EncoderType1, deviceInfo.Resolution1, deviceInfo.MaxBitrate1, deviceInfo.Bitrate1, deviceInfo.Quality1, deviceInfo.FrameRate1, deviceInfo.Aspect_Ratio);
                        if (deviceInfo.PTZEnable == true)
                        {
                            replies += deviceCGI.Set_All_PTZ(deviceInfo.PTZVendor, deviceInfo.PTZProtocol, deviceInfo.PTZParity, deviceInfo.PTZBaudrate, deviceInfo.PTZAddress);
                        }
                        if (deviceInfo.IsFisheyeCam == true)
                        {
                            replies += deviceCGI.Set_Fisheye_Install(deviceInfo.MountingType_Firm, deviceInfo.InstallationAngle_Firm);
                        }
                        if (deviceInfo.EncoderType2 != null)
                        {
                            replies += deviceCGI.Set_All_Video(2, deviceInfo.EncoderType2, deviceInfo.Resolution2, deviceInfo.MaxBitrate2, deviceInfo.Bitrate2, deviceInfo.Quality2, deviceInfo.FrameRate2, deviceInfo.Aspect_Ratio);
                        }
                        if (deviceInfo.HasStorage == true && deviceInfo.StorageOverwrite != null)
                        {
                            replies += deviceCGI.Set_Disk_Config(deviceInfo.StorageOverwrite, deviceInfo.StorageLowSpaceThd);
                        }
                        if (this.SendError(replies, deviceInfo) == false)
                        {
                            deviceInfo.Value_Change = false;
                        }
                        // A short pause and a message pump between devices.
                        Thread.Sleep(10);
                        Application.DoEvents();
                    }
                }
            }
            if (this.m_ProcessFail == true)
            {
                // ApplyDo runs this on a worker thread; the message is shown on the UI thread.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.ShowMessage(this.languageInfo["MSG_PROCESS_FAIL"] + "\r\n" + this.m_ErrorDevice, FormMain.Message_Type.Error);
                }));
            }
        }

        /// <summary>
        /// A left click switches the preview to stream index 0 unless it is already selected. The
        /// images are set directly here, and ShowMediaIcon uses the same pair.
        /// </summary>
        private void Panel_BtnMedia1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (this.m_Media1 == true)
                {
                    return;
                }

                this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1_Using;
                this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_tv2;
                this.m_Media1 = true;

                this.SetMedia(0);
            }
        }

        private void Panel_BtnMedia1_MouseEnter(object sender, EventArgs e)
        {
            // The hover image appears only on the button that is not selected.
            if (this.m_Media1 == true)
            {
                return;
            }
            else
            {
                this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1_Hover;
            }
        }

        private void Panel_BtnMedia1_MouseLeave(object sender, EventArgs e)
        {
            if (this.m_Media1 == true)
            {
                return;
            }
            else
            {
                this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1;
            }
        }

        private void Panel_BtnMedia2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A left click switches to stream index 1 unless the second stream is already
                // selected.
                if (this.m_Media1 == false)
                {
                    return;
                }

                this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1;
                this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media2_Using;
                this.m_Media1 = false;
                this.SetMedia(1);
            }
        }

        private void Panel_BtnMedia2_MouseEnter(object sender, EventArgs e)
        {
            if (this.m_Media1 == false)
            {
                return;
            }
            else
            {
                this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media2_Hover;
            }
        }

        private void Panel_BtnMedia2_MouseLeave(object sender, EventArgs e)
        {
            if (this.m_Media1 == false)
            {
                return;
            }
            else
            {
                this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_tv2;
            }
        }

        /// <summary>
        /// Disconnects before connecting, so only one connection is open, then connects with the
        /// new index.
        /// </summary>
        private void SetMedia(int mediaIndex)
        {
            this.DisconnectVideoControl();
            this.ConnectVideoControl(mediaIndex);
        }

        /// <summary>
        /// Closes the latest waiting form and mask from ShowWaiting. It does nothing if ShowWaiting
        /// never ran.
        /// </summary>
        private void CloseWaiting()
        {
            if (m_ProcessWaiting != null)
            {
                m_ProcessWaiting.Close();
                m_Mask.Close();
            }
        }

        /// <summary>
        /// Only the basic page validates input. On every other tab, and before the basic page
        /// exists, this returns false.
        /// </summary>
        private bool CheckErrorInput()
        {
            bool inputError = false;
            switch (this.m_ViewState)
            {
                case VIEW_STATE.BASIC:
                    {
                        if (this.m_BasicPage != null)
                        {
                            inputError = this.m_BasicPage.CheckAllInputSettingError();
                        }
                    }
                    break;
                case VIEW_STATE.VIDEO:
                    {
                    }
                    break;
                case VIEW_STATE.PTZ:
                    {
                    }
                    break;
                case VIEW_STATE.STORAGE:
                    {
                    }
                    break;
            }
            return inputError;
        }

        /// <summary>
        /// Public entry that offers to save unsaved changes, used when the page is left. For the
        /// first device with Value_Change set it asks once. Yes applies on a worker thread, saves
        /// the XML and clears that device's flag, while any other answer stops the loop. It returns
        /// false only for invalid basic-page input, with the preview still connected. Otherwise it
        /// disconnects the preview and returns true, and a null list returns true at once.
        /// </summary>
        public bool CheckSaveDeviceConfig()
        {
            if(this.m_SelectDeviceInfo == null)
            {
                return true;
            }
            foreach (DeviceInfo deviceInfo in this.m_SelectDeviceInfo)
            {
                if (deviceInfo.Value_Change == true)
                {
                    if (this.ShowMessage(this.languageInfo["MSG_SAVESETTING_ASK"], FormMain.Message_Type.Confirm) != System.Windows.Forms.DialogResult.Yes)
                    {
                        break;
                    }
                    if (this.CheckErrorInput() == true)
                    {
                        return false;
                    }
                    if (this.m_BasicPage != null)
                    {
                        this.m_BasicPage.CheckIPFormat();
                    }
                    this.ShowWaiting();
                    // ApplyDo sends all changed devices at once. After one Yes, later devices come
                    // up again only if they could not be reached or rejected a setting.
                    this.m_ApplyThreadDead = false;
                    this.CreateApplyThread();
                    // The UI thread waits here, pumping messages, until ApplyDo sets the flag.
                    while (this.m_ApplyThreadDead == false)
                    {
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                    }
                    this.SaveDeviceConfig();
                    this.CloseWaiting();
                    deviceInfo.Value_Change = false;
                }
            }

            this.ShowWaiting();
            // The disconnect runs on a worker thread while this thread pumps messages until
            // DisconnectVideoControl sets the flag.
            this.m_DisconnectThreadDead = false;
            this.CreateThreadDisConnect();
            while (this.m_DisconnectThreadDead == false)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
            }
            if (this.m_BasicPage != null)
            {
                this.m_BasicPage.CheckIPFormat();
            }
            this.CloseWaiting();
            return true;
        }


        /// <summary>
        /// Scales the preview with the panel at 4:3 and lays out the other parts around it. At 729
        /// by 604 the width is 67 + (729 - 546) = 250 and the height 51 + (604 - 319) = 336. Since
        /// 250 / 4 * 3 = 186 is not above 336, the height becomes 186 and the video is 250 by 186.
        /// </summary>
        private void Panel_TotalPage_Resize(object sender, EventArgs e)
        {
            this.videoControl1.Width = this.m_ViewWidth + (this.Panel_TotalPage.Width - this.m_TotalPageWidth);
            this.videoControl1.Height = this.m_ViewHeight + (this.Panel_TotalPage.Height - this.m_TotalPageHeight);
            // When the width is too large for the height, the width is derived from the height
            // instead: 521 by 336 gives 521 / 4 * 3 = 390 > 336, so the width becomes 336 / 3 * 4
            // = 448. Integer division can lose a few pixels.
            if (this.videoControl1.Width / 4 * 3 > videoControl1.Height)
            {
                this.videoControl1.Width = this.videoControl1.Height / 3 * 4;
            }
            else
            {
                this.videoControl1.Height = this.videoControl1.Width / 4 * 3;
            }
            // panel2 is 2 px larger than the video to hold its 1 px border. Panel_VideoControl
            // adds 20 px each way plus another 31 px of height.
            this.panel2.Width = this.videoControl1.Width + 2;
            this.panel2.Height = this.videoControl1.Height + 2;
            this.Panel_VideoControl.Width = this.videoControl1.Width + 20;
            this.Panel_VideoControl.Height = this.videoControl1.Height + 20 + 31;
            // The stream icons follow the bottom edge of the video panel, and the settings view
            // sits 22 px to its right.
            this.Panel_MediaIcon.Location = new Point(this.Panel_MediaIcon.Location.X, this.Panel_VideoControl.Location.Y + this.Panel_VideoControl.Height);
            this.Panel_TabPageView.Location = new Point(this.Panel_VideoControl.Location.X + this.Panel_VideoControl.Width + 22, this.Panel_TabPageView.Location.Y);
            // Web configurator is dropped when the visible buttons plus 15 px do not fit across
            // the panel.
            if (this.m_BtnTotalWidth + 15 > this.Panel_TotalPage.Width)
            {
                this.ralvibex_Btn_WebConfig.Visible = false;
            }
            else
            {
                this.ralvibex_Btn_WebConfig.Visible = true;
            }
            // The storage page repositions itself for the new width only while it is the current
            // tab.
            if (this.m_ViewState == VIEW_STATE.STORAGE && this.m_StoragePage != null)
            {
                this.m_StoragePage.ResizeLocation(this.Panel_TotalPage.Width);
            }
            // The name label is cut again to the new video width.
            this.ShowLabelText(this.Label_DeviceName);
        }

        private void Panel_VideoControl_Resize(object sender, EventArgs e)
        {
        }

        private void DevicePage_Load(object sender, EventArgs e)
        {
            // With no devices there is nothing to show, so the right side and the tabs start
            // hidden.
            if (this.m_SelectDeviceInfo == null || this.m_SelectDeviceInfo.Count == 0)
            {
                this.Panel_TotalPage.Visible = false;
                this.Panel_BtnTabBasicPage.Visible = false;
                this.Panel_BtnTabVideoPage.Visible = false;
                this.Panel_BtnTabPTZPage.Visible = false;
                this.Panel_BtnTabStorage.Visible = false;
            }
        }

        /// <summary>
        /// Restores the full text from AccessibleName. If the label is then wider than the video
        /// minus 18 px, it estimates an average character width and keeps only the leading
        /// characters that fit. Example: a 300 px label of 30 characters with a 250 px video gives
        /// a 232 px limit, 300 / 30 = 10 px per character, and 232 / 10 = 23 characters kept.
        /// </summary>
        private void ShowLabelText(Label control)
        {
            control.Text = control.AccessibleName;
            if (control.Width > this.videoControl1.Width - 18)
            {
                int count = control.Text.Length;
                int expand = control.Width / count;
                int showNum = 0;

                // AutoSize is switched off to fix the width for the calculation, then back on so
                // the label fits the shortened text.
                control.AutoSize = false;
                control.Width = this.videoControl1.Width - 18;
                showNum = control.Width / expand;
                if (showNum < control.Text.Length)
                {
                    control.Text = control.AccessibleName.Substring(0, showNum);
                }
                control.AutoSize = true;
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1 px solid border in RGB 56, 56, 56 on all four sides of panel2, framing the
            // video placed at (1, 1).
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.panel2.ClientRectangle,
               Color.FromArgb(56,56,56), 1, ButtonBorderStyle.Solid,  // Left
               Color.FromArgb(56,56,56), 1, ButtonBorderStyle.Solid,  // Top
               Color.FromArgb(56,56,56), 1, ButtonBorderStyle.Solid,  // Right
               Color.FromArgb(56, 56, 56), 1, ButtonBorderStyle.Solid);  // Bottom        
        }


        /// <summary>
        /// Returns true and records the device when the concatenated replies contain "ERROR". Names
        /// are joined with commas, so devices 1 "A" and 3 "B" give "1 A,3 B".
        /// </summary>
        private bool SendError(string info, DeviceInfo deviceInfo)
        {
            if (info.Contains("ERROR") == true)
            {
                this.m_ProcessFail = true;
                if (this.m_ErrorDevice == string.Empty)
                {
                    this.m_ErrorDevice = deviceInfo.Index + " " + deviceInfo.Name;
                }
                else
                {
                    this.m_ErrorDevice = this.m_ErrorDevice + "," + deviceInfo.Index + " " + deviceInfo.Name;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns each non-blank line into an EventConfigInfo. The fields are the seven
        /// comma-separated values after the first '=', with quotes removed. "X='2,1,a,b,c,d,e'"
        /// gives Number "2" and State "1". A line with fewer fields throws
        /// IndexOutOfRangeException.
        /// </summary>
        private List<EventConfigInfo> ParserEventConfigList(String info)
        {
            List<EventConfigInfo> list = new List<EventConfigInfo>();
            string[] configs = info.Split('\n');
            foreach (String config in configs)
            {
                if (config.Trim() != string.Empty)
                {
                    String configInfo = config.Replace("'", "").Split('=')[1];
                    string[] split = configInfo.Split(',');
                    EventConfigInfo eventConfigInfo = new EventConfigInfo();
                    eventConfigInfo.Number = split[0];
                    eventConfigInfo.State = split[1];
                    eventConfigInfo.weekday = split[2];
                    eventConfigInfo.StartTime = split[3];
                    eventConfigInfo.DurationTime = split[4];
                    eventConfigInfo.EventSource = split[5];
                    eventConfigInfo.EventAction = split[6];

                    list.Add(eventConfigInfo);
                }
            }

            return list;
        }

        /// <summary>
        /// One event configuration entry read from the device. Format and Unmount look only at
        /// State.
        /// </summary>
        public class EventConfigInfo
        {
            public String Number;
            public String State;
            public String weekday;
            public String StartTime;
            public String DurationTime;
            public String EventSource;
            public String EventAction;
        }

        /// <summary>
        /// One value per settings tab. m_ViewState holds the current one.
        /// </summary>
        public enum VIEW_STATE
        {
            BASIC = 0,
            VIDEO = 1,
            PTZ = 2,
            STORAGE = 3,
        }

        /// <summary>
        /// Clears the fields that GetDeviceSetting reads again. Name, IP address, ports, Unit_Type,
        /// ChannelNumber, HasStorage and Aspect_Ratio keep their values.
        /// </summary>
        private void ClearDeviceInfo()
        {
            m_DeviceInfo.Bitrate1 = null;
            m_DeviceInfo.Bitrate2 = null;
            m_DeviceInfo.EncoderType1 = null;
            m_DeviceInfo.EncoderType2 = null;
            m_DeviceInfo.EventFrameRate1 = null;
            m_DeviceInfo.EventFrameRate2 = null;
            m_DeviceInfo.EventRecordFrameRate1 = null;
            m_DeviceInfo.EventRecordFrameRate2 = null;
            m_DeviceInfo.FrameRate1 = null;
            m_DeviceInfo.FrameRate2 = null;
            m_DeviceInfo.MaxBitrate1 = null;
            m_DeviceInfo.MaxBitrate2 = null;
            m_DeviceInfo.ModelName = null;
            m_DeviceInfo.Protocol = null;
            m_DeviceInfo.PTZAddress = null;
            m_DeviceInfo.PTZBaudrate = null;
            m_DeviceInfo.PTZMethod = null;
            m_DeviceInfo.PTZParity = null;
            m_DeviceInfo.PTZProtocol = null;
            m_DeviceInfo.PTZVendor = null;
            m_DeviceInfo.Quality1 = null;
            m_DeviceInfo.Quality2 = null;
            m_DeviceInfo.RecordFrameRate1 = null;
            m_DeviceInfo.RecordFrameRate2 = null;
            m_DeviceInfo.Resolution1 = null;
            m_DeviceInfo.Resolution2 = null;
            m_DeviceInfo.Standard = null;
            m_DeviceInfo.StorageFileSystem = null;
            m_DeviceInfo.StorageFreeSize = null;
            m_DeviceInfo.StorageLowSpaceThd = null;
            m_DeviceInfo.StorageOverwrite = null;
            m_DeviceInfo.StorageStatus = null;
            m_DeviceInfo.StorageTotalSize = null;
            m_DeviceInfo.StorageType = null;
            m_DeviceInfo.StreamMode = null;
        }

        /// <summary>
        /// Public reset before the page is shown again. It reloads DeviceConfig.xml, refreshes the
        /// tree with the list, and restores the flags, stream choice, basic tab state and resize
        /// references as the constructor does. Existing child pages and the current device are
        /// kept.
        /// </summary>
        public void Show_DevicePage()
        {
            DeviceConfig deviceConfig = new DeviceConfig();
            string filepath = Environment.CurrentDirectory;

            if (deviceConfig.LoadXML(filepath + "\\DataSource\\DeviceConfig.xml") == true)
            {
                this.m_SelectDeviceInfo = deviceConfig.GetAllDeviceSetting();
            }
            this.m_ListView.Show_ListTreeView(ref this.m_SelectDeviceInfo);

            this.m_DisconnectThreadDead = true;
            this.m_ApplyThreadDead = true;

            this.m_BtnTotalWidth = 0;

            this.m_GetSettingFail = false;
            this.m_GetSettingFailBefore = false;
            this.m_Media1 = true;
            this.Panel_BtnTabBasicPage.BackgroundImage = RALVIBEX.Properties.Resources.device_using;
            this.m_ViewState = VIEW_STATE.BASIC;
            this.ChangeLanguage();

            this.m_TotalPageWidth = 546;
            this.m_TotalPageHeight = 319;
            this.m_VideoControlWidth = this.Panel_VideoControl.Width;
            this.m_VideoControlHeight = this.Panel_VideoControl.Height;
            this.m_ViewWidth = 67;
            this.m_ViewHeight = 51;
        }

        /// <summary>
        /// Works like ShowWaiting but stores into processWaiting and mask, so the format wait form
        /// is tracked apart from m_ProcessWaiting.
        /// </summary>
        private void ShowWatingForFormat()
        {
            Form Owner = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FormMain) //取得主視窗表單
                {
                    Owner = frm;
                    break;
                }
            }
            this.processWaiting = new FormWating(false);

            this.mask = new FormMask(processWaiting, Owner, Owner.Location, Owner.Size);
            mask.Show();
            processWaiting.Owner = Owner;
            processWaiting.OpenLocation = new Point(Owner.Location.X + Owner.Width / 2 - this.processWaiting.Width / 2, Owner.Location.Y + Owner.Height / 2 - processWaiting.Height / 2);
            this.processWaiting.Show();
            DateTime TimeBeforeProcess = System.DateTime.Now;
            TimeSpan myTime = new TimeSpan();
            while (myTime.TotalMilliseconds < 500)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                myTime = System.DateTime.Now.Subtract(TimeBeforeProcess);
            }
        }

        /// <summary>
        /// Closes the format wait form. It does nothing if ShowWatingForFormat never ran.
        /// </summary>
        private void CloseWaitingForFormat()
        {
            if (this.processWaiting != null)
            {
                processWaiting.Close();
                mask.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
