/*
 * Lays out live camera views in a square grid inside one UserControl, connects each view to a
 * device and tracks which view is current through Index_VideoControl. SetChannels (through
 * ReSetSize) creates the VideoControl views and subscribes to their events; those callbacks
 * (DoPlay, IndexChange, Double_Click, the network-loss and context-menu handlers) then drive the
 * shared state. The per-view arrays All_DeviceInfo, _play and Op_PTZ_Info, and the VC list, are
 * all indexed by view position, while _mouseHover, _mouseDown and _mouseUsing are indexed by item
 * position in the single context menu, which is attached only to the current view. SetChannels
 * must run before any connect, snapshot or PTZ call, since those index into VC; Set_Language must
 * run before connecting, since connect and focus code copy its PTZ texts onto the menu. Results go
 * back to the owner only through the evt_ events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VideoControl;
using VideoContract;


namespace RALVIBEX
{
    public partial class VideoControler : UserControl
    {

        #region delegate

        public delegate void del_DoDragDrop(int DragDrop_Index);
        public delegate void del_ReturnDeviceInfo(SearchDevice.DeviceInfo ReturnDeviceInfo);
        public delegate void del_OpenSnapshot(bool IsOpen);
        public delegate void del_ReturnDO_Status(bool DO1, bool DO2);
        public delegate void del_ReturnAudioOut_Status(bool AudioOut);
        public delegate void del_ReturnSnapshot_PAth(string Path);
        public delegate void del_AllChannelRemove(bool IsAllRemove);
        /// <summary>
        /// IsSingle is true with Channels 1 when one view has been enlarged by a double click; on
        /// leaving that mode Double_Click raises it with false and the configured channel count.
        /// </summary>
        public delegate void del_Return_DoubleClick(bool IsSingle, int Channels);

        #endregion

        #region event

        /// <summary>
        /// Event:DragDrop
        /// </summary>
        public event del_DoDragDrop evt_DoDragDrop;

        /// <summary>
        /// Event:return DeviceInfo by click view
        /// </summary>
        public event del_ReturnDeviceInfo evt_ReturnDeviceInfo;

        /// <summary>
        /// Event:return isOpen/isClose snapshot button
        /// </summary>
        public event del_OpenSnapshot evt_OpenSnapshot;

        /// <summary>
        /// Event:return DO status
        /// </summary>
        public event del_ReturnDO_Status evt_ReturnDO_Status;

        /// <summary>
        /// Event:return AudioOut status
        /// </summary>
        public event del_ReturnAudioOut_Status evt_ReturnAudioOut_Status;

        /// <summary>
        /// Event:return snapshot path
        /// </summary>
        public event del_ReturnSnapshot_PAth evt_ReturnSnapshot_PAth;

        /// <summary>
        /// Event:return all channel remove status
        /// </summary>
        public event del_AllChannelRemove evt_AllChannelRemove;

        /// <summary>
        /// Event:return DoubleClick status
        /// </summary>
        public event del_Return_DoubleClick evt_Return_DoubleClick;

        #endregion

        #region variable

        /// <summary>
        /// One view per grid slot, created by ReSetSize. The list only grows while channels change,
        /// and views beyond ChannelCount are moved out of sight. AllChannel_DisConnect empties it.
        /// Its index is the view index used by every per-view array here.
        /// </summary>
        private List<VideoControl.VideoControl> VC = new List<VideoControl.VideoControl>();
        /// <summary>
        /// Optical PTZ settings per view. ReSetSize adds one entry each time it adds a view, and
        /// connect calls fill the entry. IndexChange and the PTZ menu item read Enable from here.
        /// </summary>
        private List<Optial_PTZ_Info> Op_PTZ_Info = new List<Optial_PTZ_Info>();
        private int ChannelCount;
        /// <summary>
        /// Device shown in each view, or null for an empty slot. The fixed size of 16, shared with
        /// _play and InAudioOutStatus, means ChannelCount must stay at or below 16. AutoConnect
        /// treats the first null as the next free slot.
        /// </summary>
        private SearchDevice.DeviceInfo[] All_DeviceInfo = new SearchDevice.DeviceInfo[16];
        /// <summary>
        /// Index of the current view. Its first value, 16, fails the "&lt; 16" guards in ReSetSize
        /// and Check_PTZ_Type until a view is chosen, and SetVideoControl_Focus sets it to -1 while
        /// searching.
        /// </summary>
        private int Index_VideoControl = 16;
        /// <summary>
        /// Enlarged view while double-click mode is on, otherwise 0. AllChannel_DisConnect saves
        /// this view's device as layout position 0.
        /// </summary>
        private int FirstView_Index;
        /// <summary>
        /// Last volume set. SetVolumn reapplies it whenever playback starts or focus moves.
        /// </summary>
        private int Volumn_Value = 50;
        private bool IsStretch = false;
        private bool HasFocusFunction = false;
        /// <summary>
        /// Set true only by DoPlay after a successful connect. Cleared by DoDisconnect and Remove.
        /// It gates snapshots, hotkeys and whether the context menu is handed to a view.
        /// </summary>
        private bool[] _play = new bool[16];
        private bool Can_ReSize_VideoControl = true;

        /// <summary>
        /// IP of Audio out source
        /// </summary>
        private string m_AudioOut_IP = string.Empty;

        /// <summary>
        /// Toggled by Double_Click. While true, AutoConnect refuses new devices and the connection
        /// checks look only at FirstView_Index.
        /// </summary>
        private bool IsDoubleClick = false;
        /// <summary>
        /// All-channel audio mode, set from outside through SetAllChannelAudioOut and cleared by
        /// Do_AudioOut(false). While it is on, each newly connected view starts audio and the audio
        /// menu item stays pressed.
        /// </summary>
        private bool IsAudioOut_AllChannel = false;

        /// <summary>
        /// Set at the start of DoDisconnect so that connect callbacks arriving during teardown make
        /// DoPlay return at once.
        /// </summary>
        private bool DisConnect_All = false;
        /// <summary>
        /// True after SetVideoControl_Focus and false after a click on a view through IndexChange.
        /// While true, the digital PTZ hotkeys do nothing.
        /// </summary>
        private bool Is_FoucsByTree = false;

        /// <summary>
        /// One entry per item of ContextMenuStrip_Live, in its order: 0 PTZ, 1 snapshot, 2 DO1, 3
        /// DO2, 4 audio out, 5 fisheye, 6 remove. Hover and down pick the highlight the paint code
        /// draws; _mouseUsing holds the on state of the toggle items.
        /// </summary>
        private bool[] _mouseHover = new bool[7];
        private bool[] _mouseDown = new bool[7];
        private bool[] _mouseUsing = new bool[7];

        /// <summary>
        /// Same hover and pressed state for the six fisheye drop-down items, indexed by their order
        /// in DropDownItems.
        /// </summary>
        private bool[] _mouseHover_sub = new bool[6];
        private bool[] _mouseDown_sub = new bool[6];

        /// <summary>
        /// Two-tone vertical separator the paint code draws at x 38 and 39, between the icon and
        /// the text.
        /// </summary>
        private Pen Line_1 = new Pen(Color.FromArgb(70, 70, 70));
        private Pen Line_2 = new Pen(Color.FromArgb(100, 100, 100));

        /// <summary>
        /// 確認哪一台device顯示audio out圖
        /// </summary>
        private bool[] InAudioOutStatus = new bool[16];

        /// <summary>
        /// OSD info
        /// </summary>
        private VideoControl.OSD_Info osd_info = new OSD_Info();
        /// <summary>
        /// Reloaded from SystemConfig.xml by every Get_System_Info call, so System_Info reflects
        /// the file as it was at the latest connect or snapshot.
        /// </summary>
        private RALVIBEX.Class.SystemConfig s = new Class.SystemConfig();
        private RALVIBEX.Class.SystemConfig.SystemInfo System_Info;
        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();

        //loading layout
        private RALVIBEX.Class.LiveView_Layout Layout_Live;
        private RALVIBEX.Class.LiveView_Layout.LayoutInfo Layout_Info;

        /// <summary>
        /// Padded menu texts set by Set_Language. The PTZ item shows the mode it would switch to:
        /// Digital_PTZ while the view is in optical mode, Optical_PTZ otherwise.
        /// </summary>
        private string Optical_PTZ;
        private string Digital_PTZ;

        #endregion

        #region UI

        public VideoControler()
        {
            InitializeComponent();

            // Menu colours come from a professional renderer built on MyColorTable; the item icons
            // and highlights are drawn separately by the Paint handlers below.
            ContextMenuStrip_Live.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());
        }

        /// <summary>
        /// Set Lagnuage
        /// </summary>
        /// <param name="LanguageInfo"></param>
        public void Set_Language(Dictionary<string, string> LanguageInfo)
        {
            // Every TXT_ key used here must be in the dictionary, or the indexer throws
            // KeyNotFoundException. The PTZ item text is not set here but later, from Optical_PTZ
            // or Digital_PTZ, when a view is connected or focused.
            languageInfo = LanguageInfo;

            Optical_PTZ = string.Format("               {0}", languageInfo["TXT_OPTICALPTZ"]);
            Digital_PTZ = string.Format("               {0}", languageInfo["TXT_DIGITALPTZ"]);

            // The leading spaces push the text past the icon and separator that the Paint handlers
            // draw at the item's left edge.
            snapshotToolStripMenuItem.Text = string.Format("               {0}", languageInfo["TXT_SNAPSHOT"]);
            dO1ToolStripMenuItem.Text = string.Format("               {0}", languageInfo["TXT_DO1"]);
            dO2ToolStripMenuItem.Text = string.Format("               {0}", languageInfo["TXT_DO2"]);
            audioOutToolStripMenuItem.Text = string.Format("               {0}", languageInfo["TXT_AUDIOOUT"]);
            fisheyeModeToolStripMenuItem.Text = string.Format("               {0}", languageInfo["TXT_FISHEYEMODE"]);
            removeToolStripMenuItem.Text = string.Format("               {0}", languageInfo["TXT_REMOVE"]);
        }

        /// <summary>
        /// Set how many channel need to show
        /// </summary>
        /// <param name="ChannelNumber">Channel number</param>
        /// <param name="hasFocus">Need to show focus rectangle or not</param>
        public void SetChannels(int ChannelNumber, bool hasFocus)
        {
            // Resets to the grid view, with no enlarged view, before relaying out. ReSetSize
            // creates any missing views, so this must run before the first connect.
            ChannelCount = ChannelNumber;
            HasFocusFunction = hasFocus;
            FirstView_Index = 0;
            IsDoubleClick = false;
            ReSetSize(HasFocusFunction);
        }

        public void ReFreshInfo()
        {
            // Empties all 16 device slots without disconnecting any view, so AutoConnect starts
            // filling at slot 0 again.
            All_DeviceInfo = new SearchDevice.DeviceInfo[16];
        }

        private void Get_System_Info()
        {
            // Reads the XML file from the application folder on every call; make_OSD_Info, the
            // connect methods and the snapshot methods all call it.
            s.LoadXML(Application.StartupPath + @"\DataSource\SystemConfig.xml");
            System_Info = s.GetSystemSetting();
        }

        private void make_OSD_Info(SearchDevice.DeviceInfo Current_deviceInfo)
        {
            Get_System_Info();
            osd_info.DeviceID = Current_deviceInfo.Index.ToString();
            osd_info.DeviceName = Current_deviceInfo.Name;
            // A setting counts as enabled only when it is exactly "1"; any other value, including
            // an empty one, turns that overlay off.
            osd_info.EnableDateTime = (System_Info.EnableDateTime == "1" ? true : false);
            osd_info.EnableDeviceID = (System_Info.EnableDeviceID == "1" ? true : false);
            osd_info.EnableDeviceName = (System_Info.EnableDeviceName == "1" ? true : false);
            osd_info.EventOSDPosition = System_Info.EventOSDPosition;
            osd_info.OSDPosition = System_Info.OSDPosition;
        }
        #endregion

        #region Connect

        /// <summary>
        /// Connect to specific index video control
        /// </summary>
        /// <param name="index">Which view want to connect</param>
        /// <param name="Current_deviceInfo">Device information want to connect</param>
        /// <param name="IsLastConnect">Is last one to connnect?</param>
        public void SetVideoControl_Connect(int index, SearchDevice.DeviceInfo Current_deviceInfo, bool IsLastConnect)
        {
            Get_System_Info();
            make_OSD_Info(Current_deviceInfo);
            // Drops whatever the slot was showing before it is reused, so connecting to an
            // occupied view replaces its device.
            VC[index].Disconnect();

            // The slot keeps the result of Clone() rather than the caller's object. SendDO later
            // writes the DO flags into this stored copy.
            All_DeviceInfo[index] = (SearchDevice.DeviceInfo)Current_deviceInfo.Clone();
            VideoContract.LiveConnectionSettings LiveSetting = new VideoContract.LiveConnectionSettings();
            LiveSetting.UniCastIp = Current_deviceInfo.IP_Address;
            LiveSetting.UserId = Current_deviceInfo.Admin;
            LiveSetting.Password = Current_deviceInfo.Password;
            // uint.Parse and byte.Parse throw on text that is not a number or is out of range; for
            // example a ChannelNumber of "256" overflows a byte. Either exception stops the
            // connect after the old stream was already dropped.
            LiveSetting.HttpPort = uint.Parse(Current_deviceInfo.HTTP_Port);
            LiveSetting.ConnectTimeOut = 5;
            LiveSetting.ContactType = 5;
            LiveSetting.ChannelNumber = byte.Parse(Current_deviceInfo.ChannelNumber);

            Op_PTZ_Info[index].Enable = Current_deviceInfo.PTZEnable;
            Op_PTZ_Info[index].Address = Convert.ToInt16(Current_deviceInfo.PTZAddress);
            Op_PTZ_Info[index].Protocol = Current_deviceInfo.PTZProtocol;
            Op_PTZ_Info[index].Vender = Current_deviceInfo.PTZVendor;

            if (VC[index] == null)
            {
                return;
            }
            // Only the exact, case-sensitive text "QUAD" marks the device as a quad server.
            VC[index].SetIsQuadServer((Current_deviceInfo.StreamMode == "QUAD") ? true : false);
            // Clearing the teardown flag before the connect starts lets DoPlay act on its callback,
            // which can come at once. The connected view also becomes the current one.
            DisConnect_All = false;
            VC[index].Connect(LiveSetting, index, Current_deviceInfo.Index.ToString() + "  " + Current_deviceInfo.Name, osd_info);
            Index_VideoControl = index;

            // Digital PTZ is switched on at once. Optical mode only records the mode here; the
            // protocol is loaded in Check_PTZ_Type once DoPlay sees the stream playing.
            if (Current_deviceInfo.PTZEnable)
            {
                VC[index].ptz_mode = PTZ_Mode.OpticalPTZ;
            }
            else
            {
                VC[index].ptz_mode = PTZ_Mode.DigitalPTZ;
                VC[index].DigitalPtzEnable(true);
            }


            //判斷是否為最後一個連線的view
            if (IsLastConnect)
            {
                // Focus and the context menu are handed out only once, on the last connect of a
                // batch. The other views drop optical PTZ and focus, so only one view owns the
                // menu.
                for (int i = 0; i < VC.Count; i++)
                {
                    if (i == index)//以選到的view才會出現context menu
                    {
                        VC[index].ContextMenuStrip = ContextMenuStrip_Live;
                        VC[index].IsFocus = true;

                        // The PTZ item shows the opposite mode. In optical mode it offers "Digital
                        // PTZ" and stays enabled. In digital mode it offers "Optical PTZ" but is
                        // disabled here; IndexChange can enable it later when the device has
                        // optical PTZ.
                        if (VC[index].ptz_mode == PTZ_Mode.OpticalPTZ)
                        {
                            opticalPTZToolStripMenuItem.Enabled = true;
                            opticalPTZToolStripMenuItem.Text = Digital_PTZ;
                        }
                        else
                        {
                            opticalPTZToolStripMenuItem.Enabled = false;
                            opticalPTZToolStripMenuItem.Text = Optical_PTZ;
                        }

                        if (evt_ReturnDeviceInfo != null)
                        {
                            evt_ReturnDeviceInfo(All_DeviceInfo[index]);
                        }

                        // Raises evt_AllChannelRemove with whether any counted view reports
                        // IsConnect at this moment.
                        Check_AllView_IsDisconnect();
                    }
                    else
                    {
                        VC[i].CloseOptialPTZ();
                        VC[i].IsFocus = false;
                    }
                }
            }
        }

        #region all_channel_connect_disconnect

        /// <summary>
        /// Disconnect all channels and save the live view layout
        /// </summary>
        /// <param name="live_layout">Layout</param>
        /// <param name="UserName">User whose layout is saved</param>
        /// <param name="isStretch">Is stretch video enabled?</param>
        public void AllChannel_DisConnect(FormMain.LAYOUT live_layout, string UserName, bool isStretch)
        {
            // Blocks until every view reports it is disconnected. Only then is the layout written
            // and the views removed.
            DoDisconnect();

            Layout_Live = new RALVIBEX.Class.LiveView_Layout();
            // The user's layout file is loaded first and written back to the same path after
            // SetLiveViewInfo.
            Layout_Live.LoasXML(Application.StartupPath + @"\UserData\" + string.Format("{0}.xml", UserName));
            Layout_Info = new Class.LiveView_Layout.LayoutInfo();
            Layout_Info.m_LasterStretchVideo = isStretch ? "1" : "0";
            Layout_Info.m_Layout = live_layout;
            Layout_Info.m_UserName = UserName;

            // The layout enum's numeric value is the number of positions saved; a value of 4
            // writes keys "0" to "3". Position 0 takes the device from FirstView_Index so an
            // enlarged view is remembered; an empty slot is saved as "0". A value above 16 would
            // index past All_DeviceInfo.
            for (int i = 0; i < (int)live_layout; i++)
            {
                if (i == 0)
                {
                    if (All_DeviceInfo[FirstView_Index] != null)
                    {
                        Layout_Info.m_ViewLocationList[i.ToString()] = All_DeviceInfo[FirstView_Index].Index.ToString();
                    }
                    else
                    {
                        Layout_Info.m_ViewLocationList[i.ToString()] = "0";
                    }
                }
                else
                {
                    if (All_DeviceInfo[i] != null)
                    {
                        Layout_Info.m_ViewLocationList[i.ToString()] = All_DeviceInfo[i].Index.ToString();
                    }
                    else
                    {
                        Layout_Info.m_ViewLocationList[i.ToString()] = "0";
                    }
                }

            }

            Layout_Live.SetLiveViewInfo(Layout_Info);
            Layout_Live.SaveXML(Application.StartupPath + @"\UserData\" + string.Format("{0}.xml", UserName));

            // Removes every view; a SetChannels call must rebuild them before any connect.
            Controls.Clear();
            VC.Clear();

        }



        private void DoDisconnect()
        {
            // Set before the worker threads start, so DoPlay ignores connect callbacks that arrive
            // during teardown.
            DisConnect_All = true;

            //call all thread to disconnect
            for (int i = 0; i < VC.Count; i++)
            {
                // 建立執行緒  
                ParameterizedThreadStart start = new ParameterizedThreadStart(Stop);
                // One background thread per view calls Stop, so the views disconnect in parallel;
                // being background threads, they do not keep the process alive.
                Thread t = new Thread(start);
                // 設定執行緒為背景模式  
                t.IsBackground = true;
                // 以平行方式執行  
                t.Start(VC[i]);
            }



            for (int i = 0; i < VC.Count; i++)
            {
                // Polls each view every 100 ms with no time limit. DoEvents keeps the UI thread
                // pumping messages, so this.Invoke calls made from other threads in DoPlay and
                // elsewhere can complete while this method waits.
                _play[i] = false;

                //make sure all thread is disconnect then going to next function
                while (VC[i].IsConnect)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
            }

        }

        /// <summary>
        /// 當全部都disconnect後，通知key0按鈕還原
        /// </summary>
        private void Check_AllView_IsDisconnect()
        {
            // In double-click mode only the enlarged view counts and the loop stops after one
            // check; otherwise views 0 to ChannelCount-1 are checked. The first connected view
            // yields false. If none is connected, including when ChannelCount is 0, it yields
            // true.
            for (int i = 0; i < ChannelCount; i++)
            {
                if (IsDoubleClick)
                {
                    if (VC[FirstView_Index].IsConnect)
                    {
                        if (evt_AllChannelRemove != null)
                        {
                            evt_AllChannelRemove(false);
                        }

                        return;
                    }

                    break;
                }
                else
                {
                    if (VC[i].IsConnect)
                    {
                        if (evt_AllChannelRemove != null)
                        {
                            evt_AllChannelRemove(false);
                        }

                        return;
                    }


                }
                
            }

            if (evt_AllChannelRemove != null)
            {
                evt_AllChannelRemove(true);
            }
        }
        #endregion

        /// <summary>
        /// Stop video
        /// </summary>
        /// <param name="card">VideoControl</param>
        private void Stop(object card)
        {
            // Runs on a worker thread from DoDisconnect and gets its view as a plain object, since
            // ParameterizedThreadStart passes one argument of type object.
            VideoControl.VideoControl vc = (VideoControl.VideoControl)card;
            vc.Disconnect();
        }

        private void DoPlay(bool IsConnect, int index)
        {
            // Handler for each view's evt_Connected; it does nothing while DoDisconnect is tearing
            // views down.
            if (DisConnect_All)
            {
                return;
            }

            if (IsConnect)
            {
                // Stretch is set per view, so a view that connects after EnableStretch still picks
                // up the stored setting.
                VC[index].EnableStretch(IsStretch);

                // In all-channel mode, audio is started on every connected view that is not yet
                // sending. Otherwise this view joins audio only when another slot with the same IP
                // already sends it, so two views of one device stay in step.
                if (IsAudioOut_AllChannel)
                {
                    Do_AudioOut(IsAudioOut_AllChannel);
                }
                else
                {
                    //檢查各channel是否需要顯示audio out符號
                    if (Check_Device_AudioOutON(index))
                    {
                        Do_AudioOut(true, index);
                    }
                }

                // SetVolumn unmutes only views that are connected and focused, and mutes all
                // others.
                SetVolumn(Volumn_Value);
                VC[index].Play();
                VC[index].Initial_PTZ();//initializing PTZ protocol
                // Initial_PTZ waits for the picture; a teardown that came meanwhile is ignored too.
                if (DisConnect_All)
                    return;

                // Only the current view gets the PTZ setup and menu enabling. With bFist true, a
                // digital-mode view keeps the digital PTZ enabled at connect time instead of
                // enabling it again.
                if (index == Index_VideoControl)
                {
                    Check_PTZ_Type(index, true);
                }



                // _play becomes true only after PTZ setup, so snapshots and hotkeys wait for a
                // fully started view. The outward event is raised through Invoke on the control's
                // thread.
                _play[index] = true;
                if (evt_OpenSnapshot != null)
                {
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        evt_OpenSnapshot(true);
                    }));

                }

            }
            else
            {
                // A failed connection on the current view greys out the items that need a live
                // stream.
                if (index == Index_VideoControl)
                {
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        snapshotToolStripMenuItem.Enabled = false;
                        opticalPTZToolStripMenuItem.Enabled = false;
                        audioOutToolStripMenuItem.Enabled = false;
                    }));

                }
            }
        }

        private void Check_PTZ_Type(int index, bool bFist = false)
        {
            if (Index_VideoControl == -1)//避免切掉checklist造成-1
            {
                return;
            }

            // For the current view, this enables snapshot and audio, attaches the menu and applies
            // the PTZ mode. Optical mode reloads the device's protocol and turns digital PTZ off;
            // digital mode closes any optical protocol.
            if (index == Index_VideoControl)
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    snapshotToolStripMenuItem.Enabled = true;
                    audioOutToolStripMenuItem.Enabled = true;
                }));

                VC[index].ContextMenuStrip = ContextMenuStrip_Live;
                VC[index].IsFocus = true;

                if (VC[index].ptz_mode == PTZ_Mode.OpticalPTZ)
                {
                    PTZ_Loading_Protocol(All_DeviceInfo[index], index);
                    VC[index].DigitalPtzEnable(false);
                    VC[index].ptz_mode = PTZ_Mode.OpticalPTZ;
                }
                else
                {
                    VC[index].CloseOptialPTZ();
                    if (!bFist)
                    {
                        VC[index].DigitalPtzEnable(true);
                        VC[index].ptz_mode = PTZ_Mode.DigitalPTZ;
                    }
                }

                // & binds tighter than &&, so this reads as (index in 0..15) && (handler set &
                // info present & index below ChannelCount). With the initial 16 the left side is
                // false; the right side is skipped and the event is not raised.
                if (Index_VideoControl < 16 & Index_VideoControl >= 0 && evt_ReturnDeviceInfo != null & All_DeviceInfo[index] != null
                    & Index_VideoControl < ChannelCount)
                {

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        evt_ReturnDeviceInfo(All_DeviceInfo[index]);
                    }));


                }

            }
            else
            {
                // Any other view loses optical PTZ and focus.
                VC[index].CloseOptialPTZ();
                VC[index].IsFocus = false;
            }
        }

        private void IndexChange(int index)
        {
            // Handler for a view's evt_IndexChange, raised when a view is selected. A click on a
            // view also ends tree focus, so the hotkeys work again.
            if (VC.Count < index)//避免因為channel選16，device數量卻不夠16而發生error
            {
                return;
            }

            Is_FoucsByTree = false;

            // Selecting the view that is already current does nothing, so the PTZ protocol is not
            // reloaded on repeated clicks.
            if (Index_VideoControl == index)
            {
                return;
            }

            Index_VideoControl = index;
            for (int i = 0; i < VC.Count; i++)
            {
                //判斷focus以到的視窗
                if (i == index)
                {
                    VC[i].Focus();
                    VC[i].DrawFocus(true);


                    // The menu is attached only to a view that holds a device, so an empty view
                    // has no right-click menu.
                    if (All_DeviceInfo[i] != null)
                    {
                        VC[i].ContextMenuStrip = ContextMenuStrip_Live;
                    }



                    if (VC[i].IsConnect)
                    {
                        snapshotToolStripMenuItem.Enabled = true;
                        opticalPTZToolStripMenuItem.Enabled = true;
                        audioOutToolStripMenuItem.Enabled = true;


                        // In digital mode the item offers "Optical PTZ" and is enabled only when
                        // the device has optical PTZ. In optical mode it offers "Digital PTZ", and
                        // the protocol is reloaded each time the view becomes current.
                        if (VC[i].ptz_mode == PTZ_Mode.DigitalPTZ)//如當前的ptz_mode為digital的話
                        {
                            if (Op_PTZ_Info[i].Enable)
                            {
                                opticalPTZToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                opticalPTZToolStripMenuItem.Enabled = false;
                            }

                            opticalPTZToolStripMenuItem.Text = Optical_PTZ;
                        }
                        else//如當前的ptz_mode為optical
                        {
                            opticalPTZToolStripMenuItem.Enabled = true;
                            opticalPTZToolStripMenuItem.Text = Digital_PTZ;

                            PTZ_Loading_Protocol(All_DeviceInfo[Index_VideoControl], Index_VideoControl);
                            VC[i].DigitalPtzEnable(false);
                        }
                    }
                    else
                    {
                        snapshotToolStripMenuItem.Enabled = false;
                        opticalPTZToolStripMenuItem.Enabled = false;
                        audioOutToolStripMenuItem.Enabled = false;
                    }

                    // Reports the slot's device, which is null for an empty view.
                    if (evt_ReturnDeviceInfo != null)
                    {
                        evt_ReturnDeviceInfo(All_DeviceInfo[index]);
                    }

                    Check_AllView_NetworkLoss();

                }
                else
                {
                    // Every other view loses its focus frame, its optical PTZ and its focus.
                    VC[i].DrawFocus(false);
                    VC[i].CloseOptialPTZ();
                    VC[i].IsFocus = false;
                }
            }

            // Sound follows the current view: if it is playing, SetVolumn unmutes it alone;
            // otherwise every view is muted.
            if (_play[Index_VideoControl])
            {
                SetVolumn(Volumn_Value);
            }
            else
            {
                for (int i = 0; i < VC.Count; i++)
                {
                    VC[i].SetMute(true);
                }
            }
        }

        private void Double_Click(int Index)
        {
            // The first double click enlarges the clicked view to the full control, less the 6 px
            // grid margin, and hides the rest. The next double click restores the grid.
            IsDoubleClick = !IsDoubleClick;

            if (IsDoubleClick)
            {
                for (int i = 0; i < VC.Count; i++)
                {
                    if (i == Index)
                    {
                        VC[i].Size = new System.Drawing.Size(this.Width - 6, this.Height);
                        VC[i].Location = new System.Drawing.Point(0, 0);
                        FirstView_Index = Index;
                    }
                    else
                    {
                        VC[i].Visible = false;
                    }
                }

                if (evt_Return_DoubleClick != null)
                {
                    evt_Return_DoubleClick(true, 1);
                }
            }
            else
            {
                FirstView_Index = 0;
                // Passes true, so after leaving the enlarged view HasFocusFunction is true
                // whatever SetChannels was called with before. ReSetSize also makes the hidden
                // views visible again.
                SetChannels(ChannelCount, true);

                if (evt_Return_DoubleClick != null)
                {
                    evt_Return_DoubleClick(false, ChannelCount);
                }
            }

        }

        private void VideoControler_SizeChanged(object sender, EventArgs e)
        {

            // Size changes before any channel count is set or any view exists are ignored.
            if (ChannelCount == 0)
            {
                return;
            }

            if (VC.Count == 0)
            {
                return;
            }

            // In enlarged mode only the enlarged view follows the new size; the grid stays as it
            // is until double-click mode ends.
            if (IsDoubleClick)
            {
                VC[FirstView_Index].Size = new System.Drawing.Size(this.Width - 6, this.Height);
                VC[FirstView_Index].Location = new System.Drawing.Point(0, 0);
                return;
            }


            ReSetSize(HasFocusFunction);
        }

        /// <summary>
        /// 設定是否可以改變size
        /// 不能改變時，主要為設定full screen不要更改畫面
        /// </summary>
        public void CanReSize(bool IsCan)
        {
            Can_ReSize_VideoControl = IsCan;
        }

        private void ReSetSize(bool hasFocus)
        {
            // While resizing is disabled through CanReSize, views keep their size and position and
            // no new views are created.
            if (!Can_ReSize_VideoControl)
            {
                return;
            }

            // The grid side is the integer square root of ChannelCount: 9 gives 3, so each cell is
            // (Width-6)/3 by Height/3. ChannelCount must be at least 1, because 0 gives a side of
            // 0 and the divisions throw. With a non-square count such as 6 the side is 2, so views
            // 4 and 5 are placed at y = Height.
            int new_Sqare = (int)Math.Sqrt(ChannelCount);
            int new_Width = (this.Width - 6) / new_Sqare;
            int new_Height = this.Height / new_Sqare;

            //channel數量大於目前的chnnale數量，則增加
            if (VC.Count < ChannelCount)
            {
                for (int i = VC.Count; i < ChannelCount; i++)
                {
                    // Views are added only up to ChannelCount. Lowering the count later keeps the
                    // extra views in VC, and the loop below moves them out of sight.
                    VideoControl.VideoControl vc = new VideoControl.VideoControl(HasFocusFunction);

                    VC.Add(vc);
                    VC[i].SetIndex(i);
                    Controls.Add(VC[i]);
                    Op_PTZ_Info.Add(new Optial_PTZ_Info());

                    VC[i].TabStop = false;
                    VC[i].IsFocus = false;

                    // Removing the handler before adding it leaves exactly one subscription,
                    // because removing a delegate that is not subscribed does nothing.
                    VC[i].evt_OpContextMenu -= new VideoControl.VideoControl.del_OpContextMenu(VideoControler_evt_OpContextMenu);
                    VC[i].evt_OpContextMenu += new VideoControl.VideoControl.del_OpContextMenu(VideoControler_evt_OpContextMenu);
                    VC[i].NetworkLossReceived -= new EventHandler(NetworkLossReceived);
                    VC[i].NetworkLossReceived += new EventHandler(NetworkLossReceived);

                    // Double buffering is turned on for each new view through SetDoubleBuffered.
                    SetDoubleBuffered(VC[i]);
                }

            }

            for (int i = 0; i < VC.Count; i++)
            {
                VC[i].Visible = true;
                VC[i].TabStop = false;
                VC[i].Size = new System.Drawing.Size(new_Width, new_Height);

                // This loop runs on every resize; the remove-then-add pairs keep one subscription
                // per event however often it runs.
                VC[i].evt_Connected -= new VideoControl.VideoControl.del_IsConnect(DoPlay);
                VC[i].evt_IndexChange -= new VideoControl.VideoControl.del_IndexChange(IndexChange);
                VC[i].evt_DragDrop -= new VideoControl.VideoControl.del_DragDrop(VideoControler_evt_DragDrop);
                VC[i].evt_DoubleClick -= new VideoControl.VideoControl.del_DoubleClick(Double_Click);

                VC[i].evt_Connected += new VideoControl.VideoControl.del_IsConnect(DoPlay);
                VC[i].evt_IndexChange += new VideoControl.VideoControl.del_IndexChange(IndexChange);
                VC[i].evt_DragDrop += new VideoControl.VideoControl.del_DragDrop(VideoControler_evt_DragDrop);
                VC[i].evt_DoubleClick += new VideoControl.VideoControl.del_DoubleClick(Double_Click);

                // View i goes to column i % side and row i / side, with a 2 px left offset. With
                // side 3, view 5 lands at column 2, row 1: x = 2*w+2, y = h.
                if (i < ChannelCount)
                {
                    VC[i].Location = new System.Drawing.Point(i % new_Sqare * new_Width + 2, i / new_Sqare * new_Height);
                    VC[i].EnableDecoder(true);
                    VC[i].EnableRender(true);
                }
                else
                {
                    // Views beyond ChannelCount sit at the bottom-right corner, just outside the
                    // control, with decoding and rendering turned off.
                    VC[i].Location = new System.Drawing.Point(this.Width, this.Height);
                    VC[i].EnableDecoder(false);
                    VC[i].EnableRender(false);
                }
            }

            Check_AllView_IsDisconnect();

            // The index range is checked on the left of &&, so All_DeviceInfo is read only for an
            // index from 0 to 15.
            if (Index_VideoControl < 16 & Index_VideoControl >= 0 && evt_ReturnDeviceInfo != null & All_DeviceInfo[Index_VideoControl] != null
                & Index_VideoControl < ChannelCount)
            {
                evt_ReturnDeviceInfo(All_DeviceInfo[Index_VideoControl]);
                Check_AllView_NetworkLoss();
            }
        }

        private void VideoControler_evt_DragDrop(int DragDrop_Index)
        {
            // Passes a view's drop index on to the owner; this control does not act on drops
            // itself.
            if (evt_DoDragDrop != null)
            {
                evt_DoDragDrop(DragDrop_Index);
            }
        }

        #region AutoConnect

        /// <summary>
        /// 回傳device選取的index
        /// </summary>
        /// <param name="Current_deviceInfo"></param>
        /// <param name="Channels"></param>
        /// <param name="IsLastDevice"></param>
        /// <returns></returns>
        public bool AutoConnect(SearchDevice.DeviceInfo Current_deviceInfo, ref int Channels, bool IsLastDevice)
        {
            // Counts filled slots from slot 0 up to the first null; that count is the slot to
            // fill. With slots 0 and 2 filled and slot 1 empty, the count is 1 and the device goes
            // into slot 1.
            Channels = 0;

            //計算目前連線device的數量，並抓出最後一個連線的index(在哪個view)
            for (int i = 0; i < VC.Count; i++)
            {
                if (All_DeviceInfo[i] == null)
                {
                    break;
                }

                Channels = Channels + 1;
            }

            // Refused when every channel is filled or a view is enlarged. Channels then returns
            // filled slots plus one: with 4 filled of 4 channels it returns 5 and false.
            if (Channels < ChannelCount & !IsDoubleClick)
            {
                SetVideoControl_Connect(Channels, Current_deviceInfo, IsLastDevice);
                return true;
            }
            else
            {
                Channels = Channels + 1;
                return false;
            }
        }
        #endregion

        #endregion

        #region ToolStripMenuItem event

        #region contextmenu

        private void Live_ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//只有左鍵會畫壓下
            {
                // The sender is matched by its position in Items, which is the index into the
                // three state arrays. Position 0, the PTZ item, gets no pressed or on state.
                for (int i = 0; i < ContextMenuStrip_Live.Items.Count; i++)
                {
                    if (sender.Equals(ContextMenuStrip_Live.Items[i]))
                    {
                        //snapshot不是toggle button，所以不需要去判斷是否壓過
                        if (i != 0)
                        {
                            // In all-channel mode the audio item is forced on instead of toggled.
                            // Every other item flips its on state here on press, and MouseUp then
                            // acts on the flipped value.
                            if (i == 4 & IsAudioOut_AllChannel)
                            {
                                _mouseDown[i] = true;
                                _mouseUsing[i] = true;
                            }
                            else
                            {
                                _mouseDown[i] = true;
                                _mouseUsing[i] = !_mouseUsing[i];
                            }
                        }

                        ContextMenuStrip_Live.Refresh();
                        return;
                    }
                }
            }
        }

        private void Live_ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            for (int i = 0; i < ContextMenuStrip_Live.Items.Count; i++)
            {
                if (sender.Equals(ContextMenuStrip_Live.Items[i]))
                {
                    _mouseHover[i] = true;
                    ContextMenuStrip_Live.Refresh();

                    return;
                }
            }
        }

        private void Live_ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 0; i < ContextMenuStrip_Live.Items.Count; i++)
            {
                if (sender.Equals(ContextMenuStrip_Live.Items[i]))
                {
                    // Leaving an item also clears its pressed state, so a press that is dragged
                    // off does not stay drawn as pressed.
                    _mouseHover[i] = false;
                    _mouseDown[i] = false;

                    ContextMenuStrip_Live.Refresh();

                    return;
                }
            }
        }

        private void Live_ToolStripMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//只有左鍵會畫壓下
            {
                for (int i = 0; i < ContextMenuStrip_Live.Items.Count; i++)
                {
                    //抓選擇到哪個toolstripitem
                    if (sender.Equals(ContextMenuStrip_Live.Items[i]))
                    {
                        _mouseDown[i] = false;

                        ContextMenuStrip_Live.Refresh();
                        
                        // Positions as in _mouseHover. Position 5, fisheye, has no case here; its
                        // drop-down items handle the choice.
                        switch (i)
                        {
                            case 0://optical/digital ptz
                                
                                // Only devices with optical PTZ can switch. The item's current
                                // text tells the mode: "Digital PTZ" means the view is in optical
                                // mode, so the protocol is closed and digital PTZ enabled; any
                                // other text loads the protocol and disables digital PTZ. Both
                                // texts carry the same padding, hence the Trim.
                                if (Op_PTZ_Info[Index_VideoControl].Enable)//原本是optical PTZ時，需要檢查op protocol
                                {
                                    opticalPTZToolStripMenuItem.Enabled = true;
                                    if (opticalPTZToolStripMenuItem.Text.Trim() == Digital_PTZ.Trim())
                                    {
                                        opticalPTZToolStripMenuItem.Text = Optical_PTZ;
                                        VC[Index_VideoControl].CloseOptialPTZ();
                                        //需先關閉ptz protocol，才能讓VC做digital
                                        VC[Index_VideoControl].DigitalPtzEnable(true);
                                        VC[Index_VideoControl].ptz_mode = PTZ_Mode.DigitalPTZ;
                                    }
                                    else
                                    {
                                        opticalPTZToolStripMenuItem.Text = Digital_PTZ;
                                        PTZ_Loading_Protocol(All_DeviceInfo[Index_VideoControl], Index_VideoControl);
                                        VC[Index_VideoControl].DigitalPtzEnable(false);
                                        VC[Index_VideoControl].ptz_mode = PTZ_Mode.OpticalPTZ;
                                    }
                                    
                                }
                                else
                                {
                                    opticalPTZToolStripMenuItem.Enabled = false;
                                    opticalPTZToolStripMenuItem.Text = Optical_PTZ;
                                }
                                break;
                            case 1://snapshot
                                SnapshotSingle();
                                break;
                            case 2://DO1
                            case 3://DO2

                                // Every DO change first sends InputClose and then the combined
                                // state the two toggles now hold. DO1 on and DO2 off sends
                                // InputClose then Input1Close; both off sends only InputClose.
                                // SendDO copies each state to all slots with the same IP.
                                SendDO(DoStatus.InputClose);
                                if (_mouseUsing[2] & _mouseUsing[3])
                                {
                                    SendDO(DoStatus.Input1AndInput2Close);
                                }
                                else
                                {
                                    if (_mouseUsing[2])
                                    {
                                        SendDO(DoStatus.Input1Close);
                                    }

                                    if (_mouseUsing[3])
                                    {
                                        SendDO(DoStatus.Input2Close);
                                    }
                                }

                                if (evt_ReturnDO_Status != null)
                                {
                                    evt_ReturnDO_Status(_mouseUsing[2], _mouseUsing[3]);
                                }
                                break;

                            case 4://Audio out
                                // In all-channel mode the press is reported to the owner instead
                                // of starting audio here. Otherwise audio is switched for the
                                // current view's device alone.
                                if (IsAudioOut_AllChannel)
                                {
                                    if (!_mouseUsing[4])//代表要取消audio out
                                    {
                                        return;
                                    }

                                    if (evt_ReturnAudioOut_Status != null)
                                    {
                                        evt_ReturnAudioOut_Status(_mouseUsing[4]);
                                    }
                                }
                                else
                                {
                                    Do_AudioOut(_mouseUsing[4], Index_VideoControl);
                                }
                                
                                break;
                            case 6://Remove
                                      
                                // The menu is attached only to connected views, so a view without
                                // it is treated as empty and Remove does nothing.
                                int Index_Remove = Index_VideoControl;

                                if (VC[Index_VideoControl].ContextMenuStrip == null)
                                {
                                    break;
                                }


                                VC[Index_Remove].ContextMenuStrip = null;
                                VC[Index_Remove].Disconnect();
                                VC[Index_Remove].IsFocus = false;
                                _play[Index_Remove] = false;

                                // Do_AudioOut reads this slot's IP, so it must run before the slot
                                // is cleared below. It stops all audio and, when another slot
                                // shares the IP and is sending, restarts audio on the first
                                // connected view with that IP that is not already sending.
                                if (Check_Device_AudioOutON(Index_Remove))
                                {
                                    Do_AudioOut(true, Index_VideoControl);
                                }

                                All_DeviceInfo[Index_Remove] = null;
                                if (evt_ReturnDeviceInfo != null)
                                {
                                    // Reporting the now-null slot tells the owner that the current
                                    // view is empty.
                                    evt_ReturnDeviceInfo(All_DeviceInfo[Index_Remove]);
                                    Check_AllView_NetworkLoss();
                                }
                                Check_AllView_IsDisconnect();
                                break;
                        }

                        return;
                    }
                }
            }
        }

        private void ToolStripItem_Paint(PaintEventArgs e, Bitmap bg, int index)
        {
            // The icon is drawn at (3,-3) and the separator lines run from the top to the
            // control's height. A pressed or hover overlay is then drawn on top; pressed wins over
            // hover.
            e.Graphics.DrawImage(bg, 3, -3);

            e.Graphics.DrawLine(Line_1, new Point(38, 0), new Point(38, this.Height));
            e.Graphics.DrawLine(Line_2, new Point(39, 0), new Point(39, this.Height));

            if (_mouseDown[index])
            {
                Bitmap bmp = Properties.Resources.device_tree_using;
                // Overlays are scaled to the PTZ item's size; every top-level item has the same
                // size, 175 by 22, in the designer.
                Bitmap b = new Bitmap(bmp, new Size(opticalPTZToolStripMenuItem.Width, opticalPTZToolStripMenuItem.Height));
                Graphics myGraphics = Graphics.FromImage(b);
                e.Graphics.DrawImage(b, 0, 0);
                myGraphics.Dispose();
                b.Dispose();
            }
            else if (_mouseHover[index])
            {
                Bitmap bmp = Properties.Resources.device_tree_hover;
                Bitmap b = new Bitmap(bmp, new Size(opticalPTZToolStripMenuItem.Width, opticalPTZToolStripMenuItem.Height));
                Graphics myGraphics = Graphics.FromImage(b);
                e.Graphics.DrawImage(b, 0, 0);
                myGraphics.Dispose();
                b.Dispose();
            }
            else
            {
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                Graphics myGraphics = Graphics.FromImage(bmp);
                e.Graphics.DrawImage(bmp, 0, 0);
                myGraphics.Dispose();
                bmp.Dispose();
            }
        }

        private void opticalPTZToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            // Optical icons are chosen only when the trimmed text is exactly "Optical PTZ". Any
            // other text, including a translated one, gets the digital icons, and that branch
            // reads VC[Index_VideoControl], so it needs a valid current index.
            if (opticalPTZToolStripMenuItem.Text.Trim() == "Optical PTZ")
            {
                if (opticalPTZToolStripMenuItem.Enabled)
                {
                    ToolStripItem_Paint(e, Properties.Resources.optical_icon_enable, 0);
                }
                else
                {
                    ToolStripItem_Paint(e, Properties.Resources.optical_icon_disable, 0);
                }
            }
            else
            {
                if (opticalPTZToolStripMenuItem.Enabled)
                {
                    if ((_mouseUsing[0]) || (VC[Index_VideoControl].ptz_mode == PTZ_Mode.DigitalPTZ) )
                    {
                        ToolStripItem_Paint(e, Properties.Resources.digital_icon_using, 0);
                    }
                    else
                    {
                        ToolStripItem_Paint(e, Properties.Resources.digital_icon_enable, 0);
                    }
                }
                else
                {
                    ToolStripItem_Paint(e, Properties.Resources.digital_icon_disable, 0);
                }
            }
                        
        }

        /// <summary>
        /// Each handler passes its item's position so ToolStripItem_Paint reads the matching
        /// pressed and hover entries.
        /// </summary>
        private void snapshotToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (snapshotToolStripMenuItem.Enabled)
            {
                ToolStripItem_Paint(e, Properties.Resources.snapshot, 1);
            }
            else
            {
                ToolStripItem_Paint(e, Properties.Resources.snapshot_disable, 1);
            }
        }

        /// <summary>
        /// The "using" icon marks a DO output the user has switched on; a disabled item shows the
        /// grey icon whatever its on state.
        /// </summary>
        private void dO1ToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (dO1ToolStripMenuItem.Enabled)
            {
                if (_mouseUsing[2])
                {
                    ToolStripItem_Paint(e, Properties.Resources.DO1_using, 2);
                }
                else
                {
                    ToolStripItem_Paint(e, Properties.Resources.DO1, 2);
                }
            }
            else
            {
                ToolStripItem_Paint(e, Properties.Resources.DO1_disable, 2);
            }
        }

        private void dO2ToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (dO2ToolStripMenuItem.Enabled)
            {
                if (_mouseUsing[3])
                {
                    ToolStripItem_Paint(e, Properties.Resources.DO2_using, 3);
                }
                else
                {
                    ToolStripItem_Paint(e, Properties.Resources.DO2, 3);
                }
            }
            else
            {
                ToolStripItem_Paint(e, Properties.Resources.DO2_disable, 3);
            }
        }

        /// <summary>
        /// The audio icon follows _mouseUsing[4], which MouseDown toggles and
        /// UpdateContextMenuStrip sets from the owner or from the current view's m_Audio.
        /// </summary>
        private void audioOutToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (audioOutToolStripMenuItem.Enabled)
            {
                if (_mouseUsing[4])
                {
                    ToolStripItem_Paint(e, Properties.Resources.AudioTalk_using, 4);
                }
                else
                {
                    ToolStripItem_Paint(e, Properties.Resources.AudioTalk_enable, 4);
                }
            }
            else
            {
                ToolStripItem_Paint(e, Properties.Resources.AudioTalk_disable, 4);
            }
        }

        private void fisheyeModeToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (fisheyeModeToolStripMenuItem.Enabled)
            {
                ToolStripItem_Paint(e, Properties.Resources.layout4, 5);
            }
            else
            {
                ToolStripItem_Paint(e, Properties.Resources.layout4_Disable, 5);
            }
        }

        /// <summary>
        /// Remove has one icon: Remove itself does nothing on a view without the menu, and the menu
        /// is attached only to views that hold a device.
        /// </summary>
        private void removeToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            ToolStripItem_Paint(e, Properties.Resources.remove_icon_enable, 6);
        }

        #endregion

        #region fisheye
        private void Live_SubToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//只有左鍵會畫壓下
            {
                // Same hover and press tracking as the top-level items, but over the fisheye
                // drop-down. Each item repaints itself with Invalidate instead of the whole strip
                // refreshing.
                for (int i = 0; i < fisheyeModeToolStripMenuItem.DropDownItems.Count; i++)
                {
                    if (sender.Equals(fisheyeModeToolStripMenuItem.DropDownItems[i]))
                    {
                        _mouseDown_sub[i] = true;

                        fisheyeModeToolStripMenuItem.DropDownItems[i].Invalidate();
                        return;
                    }
                }
            }
        }

        private void Live_SubToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            for (int i = 0; i < fisheyeModeToolStripMenuItem.DropDownItems.Count; i++)
            {
                if (sender.Equals(fisheyeModeToolStripMenuItem.DropDownItems[i]))
                {
                    _mouseHover_sub[i] = true;
                    fisheyeModeToolStripMenuItem.DropDownItems[i].Invalidate();
                    return;
                }
            }
        }

        private void Live_SubToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 0; i < fisheyeModeToolStripMenuItem.DropDownItems.Count; i++)
            {
                if (sender.Equals(fisheyeModeToolStripMenuItem.DropDownItems[i]))
                {
                    _mouseHover_sub[i] = false;
                    _mouseDown_sub[i] = false;

                    fisheyeModeToolStripMenuItem.DropDownItems[i].Invalidate();

                    return;
                }
            }
        }

        private void Live_SubToolStripMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//只有左鍵會畫壓下
            {
                // Every fisheye item ends in the same SetFishEyeMode call on the current view; the
                // chosen position is not passed on.
                for (int i = 0; i < fisheyeModeToolStripMenuItem.DropDownItems.Count; i++)
                {
                    if (sender.Equals(fisheyeModeToolStripMenuItem.DropDownItems[i]))
                    {
                        _mouseDown[i] = false;
                        SetFishEyeMode();
                        return;
                    }
                }
            }
        }

        private void SubToolStripItem_Paint(PaintEventArgs e, Bitmap bg, int index)
        {
            e.Graphics.DrawImage(bg, 3, -3);

            Graphics myGraphics=e.Graphics;

            e.Graphics.DrawLine(Line_1, new Point(38, 0), new Point(38, this.Height));
            e.Graphics.DrawLine(Line_2, new Point(39, 0), new Point(39, this.Height));

            // Unlike ToolStripItem_Paint, the pressed and hover checks are not exclusive, so an
            // item that is pressed while hovered gets both overlays, hover last. Overlays here are
            // scaled to the whole control's size.
            if (_mouseDown_sub[index])
            {
                Bitmap bmp = Properties.Resources.device_tree_using;
                Bitmap b = new Bitmap(bmp, new Size(this.Width, this.Height));
                myGraphics = Graphics.FromImage(b);
                e.Graphics.DrawImage(b, 0, 0);
                myGraphics.Dispose();
                b.Dispose();
            }
            if (_mouseHover_sub[index])
            {
                Bitmap bmp = Properties.Resources.device_tree_hover;
                Bitmap b = new Bitmap(bmp, new Size(this.Width, this.Height));
                myGraphics = Graphics.FromImage(b);
                e.Graphics.DrawImage(b, 0, 0);
                myGraphics.Dispose();
                b.Dispose();
            }
            else
            {
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                myGraphics = Graphics.FromImage(bmp);
                e.Graphics.DrawImage(bmp, 0, 0);
                myGraphics.Dispose();
                bmp.Dispose();
            }
        }

        /// <summary>
        /// The fisheye items always draw their enabled icon; they have no disabled state.
        /// </summary>
        private void originalViewToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            SubToolStripItem_Paint(e, Properties.Resources.Options_ContextMenu_icon_OriginalView_enable, 0);
        }

        private void dewarpingToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            SubToolStripItem_Paint(e, Properties.Resources.Options_ContextMenu_icon_Dewarping_enable, 1);
        }

        private void panoramaToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            SubToolStripItem_Paint(e, Properties.Resources.Options_ContextMenu_icon_Panorama_enable, 2);
        }

        private void doublePanoramaToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            SubToolStripItem_Paint(e, Properties.Resources.Options_ContextMenu_icon_DoublePanorama_enable, 3);
        }

        private void panoramaFocusToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            SubToolStripItem_Paint(e, Properties.Resources.Options_ContextMenu_icon_PanoramaFocus_enable, 4);
        }

        private void quadToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            SubToolStripItem_Paint(e, Properties.Resources.Options_ContextMenu_icon_Quad_enable, 5);
        }
        #endregion

        #endregion

        #region ptz

        #region PTZ Protocol

        public void PTZ_Loading_Protocol(SearchDevice.DeviceInfo current_device, int Index)
        {
            // Optical PTZ is enabled on the view before the protocol is loaded from the given
            // device's vendor, protocol and address. The settings object is passed by ref, so the
            // view may write values back into it.
            VC[Index].EnablePtzProtocol(true);

            MediaPtzProtocol pzp = new MediaPtzProtocol();
            pzp.AddressID = Convert.ToInt32(current_device.PTZAddress);
            pzp.Protocol = current_device.PTZProtocol;
            pzp.Vender = current_device.PTZVendor;
            pzp.SourceType = 1;//the enumerate value is “1” if we using Vender, Protocol and ID
            pzp.ProtocolFileName = "";

            VC[Index].PtzLoadProtocol(ref pzp);
        }
        #endregion

        #region PTZ Function

        public void PTZ_ZppmIn()
        {
            // The PTZ and fisheye calls act on the current view and need Index_VideoControl within
            // VC. The initial 16, or -1 after a failed tree focus, makes the VC indexer throw.
            VC[Index_VideoControl].PTZ_ZoomIn();
        }

        public void PTZ_ZppmOut()
        {
            VC[Index_VideoControl].PTZ_ZoomOut();
        }

        public void PTZ_ZppmStop()
        {
            VC[Index_VideoControl].PTZ_ZoomStop();
        }

        public void SetFishEyeMode()
        {
            VC[Index_VideoControl].SetFishEyeMode();
        }
        #endregion

        #endregion

        #region function

        /// <summary>
        /// Set focus from double click TreeView items
        /// </summary>
        /// <param name="Contenttext">Node text</param>
        public void SetVideoControl_Focus(string Contenttext)
        {
            // Each view's SetFocus decides whether it matches the node text, and every view is
            // muted first. Every match becomes current, so the last match wins, but only the first
            // match gets volume and PTZ setup. If views 1 and 3 match, Check_PTZ_Type(1) runs and
            // Index_VideoControl ends at 3. With no match it stays -1.
            Is_FoucsByTree = true;
            Index_VideoControl = -1;//置為NULL避免左側device tree未load時切channel發生error
            int j = 0;

            for (int i = 0; i < VC.Count; i++)
            {

                bool isFocus = VC[i].SetFocus(Contenttext);
                VC[i].SetMute(true);

                if (isFocus)
                {
                    Index_VideoControl = i;

                    if (j == 0)
                    {
                        j = j + 1;
                        if (_play[i])
                        {
                            SetVolumn(Volumn_Value);
                        }

                        Check_PTZ_Type(Index_VideoControl);

                    }

                }
            }
        }

        public void EnableStretch(bool Is_Stretch)
        {
            // The value is kept so DoPlay applies it to views that connect later.
            IsStretch = Is_Stretch;
            for (int i = 0; i < VC.Count; i++)
            {
                VC[i].EnableStretch(IsStretch);
            }
        }

        /// <summary>
        /// Send DO real command
        /// </summary>
        /// <param name="DO">要執行的狀態</param>
        public void SendDoCommand(DoStatus DO)
        {
            // Unlike SendDO, this sends the state without recording it in the device slots.
            VC[Index_VideoControl].SendDo(DO);
        }

        /// <summary>
        /// Snapshot All
        /// </summary>
        /// <returns></returns>
        public string SnapshotAll()
        {
            // One timestamp is taken for all views. A file is named ExportFilePath\<device
            // index>_<yyyyMMddHHmmss>_<milliseconds>.jpg, with the milliseconds padded to three
            // digits (42 becomes "042"). Every playing view needs a non-null device slot.
            DateTime date = DateTime.Now;
            string File_Path = string.Empty;
            string Return_Path = string.Empty;

            Get_System_Info();

            for (int i = 0; i < ChannelCount; i++)
            {
                // In enlarged mode only the enlarged view is captured, and the loop ends after its
                // first pass.
                if (IsDoubleClick)
                {
                    if (_play[FirstView_Index])
                    {
                        File_Path = System_Info.ExportFilePath
                            + @"\" + All_DeviceInfo[FirstView_Index].Index
                            + "_" + date.ToString(@"yyyyMMddHHmmss")
                            + "_" + string.Format("{0:D3}", date.Millisecond) + ".jpg";
                        if (VC[FirstView_Index].Snapshot(File_Path))
                        {
                            Return_Path = File_Path;
                        }
                    }
                    break;
                }

                if (_play[i])
                {
                    File_Path = System_Info.ExportFilePath
                            + @"\" + All_DeviceInfo[i].Index
                            + "_" + date.ToString(@"yyyyMMddHHmmss")
                            + "_" + string.Format("{0:D3}", date.Millisecond) + ".jpg";
                    if (VC[i].Snapshot(File_Path))
                    {
                        Return_Path = File_Path;
                    }
                }
            }

            // Returns the path of the last successful snapshot, or an empty string when none
            // succeeded.
            return Return_Path;
        }

        private void SnapshotSingle()
        {
            DateTime date = DateTime.Now;
            string File_Path = string.Empty;

            Get_System_Info();

            // Captures only the current view, and only while it is playing. The path goes out
            // through evt_ReturnSnapshot_PAth only when Snapshot reports success.
            if (_play[Index_VideoControl])
            {
                File_Path = System_Info.ExportFilePath
                          + @"\" + All_DeviceInfo[Index_VideoControl].Index
                          + "_" + date.ToString(@"yyyyMMddHHmmss")
                          + "_" + string.Format("{0:D3}", date.Millisecond) + ".jpg";

                if (VC[Index_VideoControl].Snapshot(File_Path))
                {
                    if (evt_ReturnSnapshot_PAth != null)
                    {
                        evt_ReturnSnapshot_PAth(File_Path);
                    }
                }
            }
        }

        #endregion

        #region Set_Function_Is_Checked


        /// <summary>
        /// 開啟Audio out功能
        /// </summary>
        /// <param name="IsAllChannel"></param>
        public void SetAllChannelAudioOut(bool IsAllChannel)
        {
            // Only the flag is stored. It takes effect at the next DoPlay, audio menu click or
            // UpdateContextMenuStrip.
            IsAudioOut_AllChannel = IsAllChannel;
        }

        /// <summary>
        /// 更新contextmenu还原状态
        /// </summary>
        public void UpdateContextMenuStrip(FormMain.DeviceStatus DS)
        {
            //少了這個檢查，造成chn 1-4 2-5速度變慢，追到最後發現是這個函式會被啟動2次，原本的class把它註解了
            if (Index_VideoControl == -1)
            {
                return;
            }

            if (Index_VideoControl >= VC.Count)
            {
                return;
            }


            // The DO items' enabled and on states come from the owner's status. Then the strip
            // repaints once at the end.
            dO1ToolStripMenuItem.Enabled = DS.EnableDO1;
            dO2ToolStripMenuItem.Enabled = DS.EnableDO2;

            _mouseUsing[2] = DS.UsingDO1;
            _mouseUsing[3] = DS.UsingDO2;

            if (IsAudioOut_AllChannel)//如果目前是all channel模式的話，就會依照IsUsing來顯示
            {
                _mouseUsing[4] = DS.UsingAudioOut;

                // Passing false stops audio on every sending view and also ends all-channel mode,
                // because Do_AudioOut(false) clears IsAudioOut_AllChannel.
                Do_AudioOut(_mouseUsing[4]);
            }
            else
            {
                // Outside all-channel mode the audio item mirrors whether the current view is
                // sending audio.
                _mouseUsing[4] = VC[Index_VideoControl].m_Audio;
            }

            ContextMenuStrip_Live.Refresh();
        }
        #endregion

        #region audio out
        public void SetVolumn(int value)
        {
            Volumn_Value = value;
            for (int i = 0; i < VC.Count; i++)
            {
                // Only views that are both connected and focused are unmuted; the same value is
                // passed for both SetVolume arguments, and every other view is muted.
                if (VC[i].IsConnect & VC[i].IsFocus)
                {
                    VC[i].SetVolume(value, value);
                    VC[i].SetMute(false);
                }
                else
                {
                    VC[i].SetMute(true);
                }
            }
        }

        /// <summary>
        /// 處理整包audio out連線
        /// </summary>
        /// <param name="AudioOut"></param>
        private void Do_AudioOut(bool AudioOut)
        {
            // Turning on gets a token and starts transfer on each connected view not already
            // sending; the results of both calls are not checked. Turning off stops only views
            // that are sending while all-channel mode is still set, then clears the mode. A call
            // with false when the mode is already off therefore stops nothing.
            if (AudioOut)
            {
                for (int i = 0; i < VC.Count; i++)
                {
                    if (VC[i].IsConnect & !VC[i].m_Audio)
                    {
                        VC[i].GetAudioToken(string.Empty);
                        VC[i].StartAudioTransfer();
                    }
                }
            }
            else
            {
                for (int i = 0; i < VC.Count; i++)
                {
                    if (VC[i].IsConnect & IsAudioOut_AllChannel & VC[i].m_Audio)
                    {
                        VC[i].StopAudioTransfer();
                        VC[i].FreeAudioToken();
                    }
                }

                IsAudioOut_AllChannel = false;
            }
        }

        private bool Check_Device_AudioOutON(int index)
        {
            // Returns the audio state of the first other slot with the same IP. An empty slot, or
            // one whose IP no other slot shares, gives false. With slots 0 and 2 on one IP and
            // slot 0 sending, the check for slot 2 gives true.
            if (All_DeviceInfo[index] == null)
            {
                return false;
            }

            string IP = All_DeviceInfo[index].IP_Address;

            for (int i = 0; i < VC.Count; i++)
            {
                if (All_DeviceInfo[i] != null)
                {
                    if (i != index)
                    {
                        if (All_DeviceInfo[i].IP_Address == IP)
                        {
                            return VC[i].m_Audio;
                        }
                    }
                }
            }


            return false;
        }

        /// <summary>
        /// 單顆AudioOut 切換
        /// </summary>
        /// <param name="index"></param>
        private void Do_AudioOut(bool AudioOut, int index)
        {
            // Reads the slot's IP before anything else, so the slot must hold a device.
            string IP_Current = All_DeviceInfo[index].IP_Address;
            bool IsFirstAudio = false;
            bool AudioOutResult = false;

            //function: 當audio out開啟時，需將所有device的audio關掉
            //系統一次只允許一包audio，否則使用者會聽不到
            for (int i = 0; i < VC.Count; i++)
            {
                if (All_DeviceInfo[i] != null)
                {
                    if (VC[i].IsConnect & VC[i].m_Audio)
                    {
                        VC[i].StopAudioTransfer();
                        VC[i].FreeAudioToken();
                    }
                }
            }

            // Only the first connected, not-sending view with this IP really starts audio. Later
            // views on the same IP are marked as sending and shown as failed when that first start
            // failed. Turning off leaves every view stopped by the loop above.
            if (AudioOut)
            {
                m_AudioOut_IP = IP_Current;
                for (int i = 0; i < VC.Count; i++)
                {
                    if (All_DeviceInfo[i] != null)
                    {
                        if (All_DeviceInfo[i].IP_Address == IP_Current)
                        {
                            if (VC[i].IsConnect & !VC[i].m_Audio)
                            {
                                if (!IsFirstAudio)
                                {
                                    IsFirstAudio = true;

                                    AudioOutResult = VC[i].GetAudioToken(string.Empty);
                                    if (AudioOutResult)
                                    {
                                        AudioOutResult = VC[i].StartAudioTransfer();
                                    }
                                }
                                else
                                {
                                    VC[i].m_Audio = AudioOut;
                                    VC[i].ShowAudioOutFalse(!AudioOutResult);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region hotkey
        public void Hotkey_showZoominlocation()
        {
            // -1: a focus from the device tree found no view.
            if (Index_VideoControl == -1)
            {
                return;
            }

            VC[Index_VideoControl].setShowZoominlocation();
        }
        /// <summary>
        /// digital ptz
        /// </summary>
        public void HotKey_DigitalPTZ_ZoomIn()
        {
            // The tree-focus check comes first. It also keeps a -1 index away from _play, because
            // SetVideoControl_Focus sets -1 and Is_FoucsByTree together. The move then runs only
            // on a view that is playing.
            if (Is_FoucsByTree)
            {
                return;
            }

            if (!_play[Index_VideoControl])
            {
                return;
            }

            VC[Index_VideoControl].Do_DigitalPTZ_ZoomIn();
        }

        public void HotKey_DigitalPTZ_ZoomOut()
        {
            if (Is_FoucsByTree)
            {
                return;
            }

            if (!_play[Index_VideoControl])
            {
                return;
            }

            VC[Index_VideoControl].Do_DigitalPTZ_ZoomOut();
        }

        public void HotKey_DigitalPTZ_MoveUp()
        {
            if (Is_FoucsByTree)
            {
                return;
            }

            if (!_play[Index_VideoControl])
            {
                return;
            }

            VC[Index_VideoControl].Digital_PTZ_MoveUP();
        }

        public void HotKey_DigitalPTZ_MoveDown()
        {
            if (Is_FoucsByTree)
            {
                return;
            }

            if (!_play[Index_VideoControl])
            {
                return;
            }

            VC[Index_VideoControl].Digital_PTZ_MoveDown();
        }

        public void HotKey_DigitalPTZ_MoveLeft()
        {
            if (Is_FoucsByTree)
            {
                return;
            }

            if (!_play[Index_VideoControl])
            {
                return;
            }

            VC[Index_VideoControl].Digital_PTZ_MoveLeft();
        }

        public void HotKey_DigitalPTZ_MoveRight()
        {
            if (Is_FoucsByTree)
            {
                return;
            }

            if (!_play[Index_VideoControl])
            {
                return;
            }

            VC[Index_VideoControl].Digital_PTZ_MoveRight();
        }
        #endregion

        private void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            // DoubleBuffered is a protected member of Control, so it is set through reflection
            // with BindingFlags.NonPublic on a control this class does not derive.
            typeof(System.Windows.Forms.Control).InvokeMember("DoubleBuffered",
                 BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                 null, control, new object[] { true });
        }

        #region sendkey features
        public void SendDO(DoStatus value)
        {
            // Sends to the current view, records the resulting DO1 and DO2 flags in its slot, then
            // copies them to every slot with the same IP. The current slot must hold a device.
            string IP_Address_Current = All_DeviceInfo[Index_VideoControl].IP_Address;

            VC[Index_VideoControl].SendDo(value);

            switch (value)
            {
                case DoStatus.Input1AndInput2Close: All_DeviceInfo[Index_VideoControl].m_DO1using = true; All_DeviceInfo[Index_VideoControl].m_DO2using = true; break;
                case DoStatus.Input1Close: All_DeviceInfo[Index_VideoControl].m_DO1using = true; All_DeviceInfo[Index_VideoControl].m_DO2using = false; break;
                case DoStatus.Input2Close: All_DeviceInfo[Index_VideoControl].m_DO1using = false; All_DeviceInfo[Index_VideoControl].m_DO2using = true; break;
                case DoStatus.InputClose: All_DeviceInfo[Index_VideoControl].m_DO1using = false; All_DeviceInfo[Index_VideoControl].m_DO2using = false; break;
            }

            // Views of one device share DO outputs. With slots 1 and 5 on one IP, Input2Close sent
            // from slot 1 leaves both with DO1 off and DO2 on.
            for (int i = 0; i < All_DeviceInfo.Length; i++)
            {
                if (All_DeviceInfo[i] != null)
                {
                    if (IP_Address_Current == All_DeviceInfo[i].IP_Address)
                    {
                        All_DeviceInfo[i].m_DO1using = All_DeviceInfo[Index_VideoControl].m_DO1using;
                        All_DeviceInfo[i].m_DO2using = All_DeviceInfo[Index_VideoControl].m_DO2using;
                    }
                }
            }
        }

        public void MediaChange(bool media2, SearchDevice.DeviceInfo deviceInfo)
        {
            byte i;

            // Reconnects the current view with stream id 0 when media2 is false and 1 when it is
            // true.
            if (!media2)
            {
                i = Convert.ToByte(0);

                testSetVideoControl_Connect(Index_VideoControl, deviceInfo, i);
                return;

            }

            byte j = Convert.ToByte(1);
            testSetVideoControl_Connect(Index_VideoControl, deviceInfo, j);
        }

        /// <summary>
        /// Connect to specific index video control
        /// </summary>
        /// <param name="index">Which view want to connect</param>
        /// <param name="Current_deviceInfo">Device information want to connect</param>
        /// <param name="streamId">Video stream id</param>
        private void testSetVideoControl_Connect(int index, SearchDevice.DeviceInfo Current_deviceInfo, byte streamId)
        {
            // Compared with SetVideoControl_Connect, this stores the caller's object itself, sets
            // the stream id and motion drawing, and skips DigitalPtzEnable. It leaves
            // DisConnect_All as it is, always refocuses the view, and writes English PTZ texts
            // instead of Optical_PTZ and Digital_PTZ.
            make_OSD_Info(Current_deviceInfo);
            VC[index].Disconnect();

            All_DeviceInfo[index] = Current_deviceInfo;
            VideoContract.LiveConnectionSettings LiveSetting = new VideoContract.LiveConnectionSettings();
            LiveSetting.UniCastIp = Current_deviceInfo.IP_Address;
            LiveSetting.UserId = Current_deviceInfo.Admin;
            LiveSetting.Password = Current_deviceInfo.Password;
            LiveSetting.HttpPort = uint.Parse(Current_deviceInfo.HTTP_Port);
            LiveSetting.ConnectTimeOut = 5;
            LiveSetting.ContactType = 5;
            LiveSetting.ChannelNumber = byte.Parse(Current_deviceInfo.ChannelNumber);
            LiveSetting.TcpVideoStreamId = streamId;

            // Motion drawing is on for stream id 0 and off for any other id.
            if (streamId == 0)
            {//如果stream為1的話開啟卡尺
                VC[index].Draw_MotionEnable(true);
            }
            else//如果stream為2的話關掉卡尺
            {
                VC[index].Draw_MotionEnable(false);
            }


            if (Current_deviceInfo.PTZEnable)
            {
                VC[index].ptz_mode = PTZ_Mode.OpticalPTZ;
            }
            else
            {
                VC[index].ptz_mode = PTZ_Mode.DigitalPTZ;
            }

            Op_PTZ_Info[index].Enable = Current_deviceInfo.PTZEnable;
            Op_PTZ_Info[index].Address = Convert.ToInt16(Current_deviceInfo.PTZAddress);
            Op_PTZ_Info[index].Protocol = Current_deviceInfo.PTZProtocol;
            Op_PTZ_Info[index].Vender = Current_deviceInfo.PTZVendor;


            VC[index].SetIsQuadServer((Current_deviceInfo.StreamMode == "QUAD") ? true : false);
            VC[index].Connect(LiveSetting, index, Current_deviceInfo.Index.ToString() + "  " + Current_deviceInfo.Name, osd_info);
            Index_VideoControl = index;

            // The reconnected view takes focus and the menu; every other view only loses focus.
            for (int i = 0; i < VC.Count; i++)
            {
                if (i == index)//以選到的view才會出現context menu
                {
                    VC[i].ContextMenuStrip = ContextMenuStrip_Live;
                    VC[i].IsFocus = true;

                    if (VC[index].ptz_mode == PTZ_Mode.OpticalPTZ)
                    {
                        opticalPTZToolStripMenuItem.Enabled = true;
                        opticalPTZToolStripMenuItem.Text = string.Format("               {0}", "Digital PTZ");
                    }
                    else
                    {
                        opticalPTZToolStripMenuItem.Enabled = false;
                        opticalPTZToolStripMenuItem.Text = string.Format("               {0}", "Optical PTZ");
                    }

                    if (evt_ReturnDeviceInfo != null)
                    {
                        if (All_DeviceInfo[Index_VideoControl] != null)
                        {
                            evt_ReturnDeviceInfo(All_DeviceInfo[Index_VideoControl]);
                        }

                        Check_AllView_NetworkLoss();
                    }

                }
                else
                {
                    VC[i].IsFocus = false;
                }
            }
        }

        #region NetworkLossReceived

        private void VideoControler_evt_OpContextMenu(bool IsOpen)
        {
            // Raised by a view as it opens or closes its menu. The menu stays on the current view
            // only while it opens and the view is playing; otherwise it is removed, so a right
            // click shows nothing.
            if (Index_VideoControl < 0)
            {
                return;
            }

            if (IsOpen & _play[Index_VideoControl])
            {
                VC[Index_VideoControl].ContextMenuStrip = ContextMenuStrip_Live;

            }
            else
            {
                VC[Index_VideoControl].ContextMenuStrip = null;
            }

        }

        private void Check_AllView_NetworkLoss()
        {
            //只要有一個channel在播放時就可以答應
            if (VC.Count == 0)
            {
                return;
            }


            // Reports through evt_OpenSnapshot whether any counted view is connected; in enlarged
            // mode only that view counts. Invoke runs the delegate at once and waits for it, so
            // the captured i still holds the found view when it runs.
            for (int i = 0; i < ChannelCount; i++)
            {
                if (IsDoubleClick)
                {
                    if (evt_OpenSnapshot != null)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            evt_OpenSnapshot(VC[FirstView_Index].IsConnect);
                        }));
                    }
                    return;
                }

                if (VC[i].IsConnect)
                {
                    if (evt_OpenSnapshot != null)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            evt_OpenSnapshot(VC[i].IsConnect);
                        }));
                    }
                    return;
                }
            }

            // Reached when no counted view is connected, including when ChannelCount is 0; with no
            // views at all the method returns earlier without raising anything.
            if (evt_OpenSnapshot != null)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    evt_OpenSnapshot(false);
                }));
            }

        }

        private void NetworkLossReceived(object sender, EventArgs e)
        {
            // Each view's network-loss notice only triggers a fresh connected check for the
            // snapshot button.
            Check_AllView_NetworkLoss();
        }

        #endregion

        /// <summary>
        /// 方向鍵控制digital PTZ
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The arrow keys drive digital PTZ on the current view and return true, so they are
            // not also used to move focus between controls. Other keys return false without
            // calling base.ProcessDialogKey.
            switch (keyData)
            {
                case Keys.Left:
                    HotKey_DigitalPTZ_MoveLeft();
                    break;
                case Keys.Right:
                    HotKey_DigitalPTZ_MoveRight();
                    break;
                case Keys.Up:
                    HotKey_DigitalPTZ_MoveUp();
                    break;
                case Keys.Down:
                    HotKey_DigitalPTZ_MoveDown();
                    break;
                default:
                    return false;
            }
            return true;
        }

        #endregion

    }
}
