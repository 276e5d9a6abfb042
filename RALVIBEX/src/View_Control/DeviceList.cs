using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using RALVIBEX.Class;
using RALVIBEX.UI_Control;
using RALVIBEX.Properties;
using System.Linq;

namespace RALVIBEX.View_Control
{
    public partial class DeviceList : UserControl
    {

        #region Constructors

        /*
         * Parameter:
         *      status = STATUS, device list show status.
         *      selectDeviceInfo = DeviceInfo Array, for handler switch to playback.
         * Description: 
         *      Initializing DeviceList .
         *  Version:
         *      20111027 v1.0 
        */
        public DeviceList(ListTreeView.STATUS status, ref List<SearchDevice.DeviceInfo> selectDeviceInfo, Dictionary<String, String> LanguageInfo)
        {
            // InitializeComponent must run first, since every later step touches designer controls
            // such as Panel_DeviceList and the search box.
            InitializeComponent(); //import component
            // No name filter has been applied yet, so the cancel button only clears the search
            // text until SearchDeviceName sets this flag.
            m_IsSearchName = false;
            // The wheel scrolls the panel natively; this handler copies the resulting offset to
            // the custom scrollbar so its thumb follows.
            Panel_DeviceList.MouseWheel += new MouseEventHandler(Panel_DeviceList_MouseWheel);
            // Mono works out the panel's scroll bars only while it is shown, so the custom
            // scrollbar is checked again, as after a resize, whenever the list is shown.
            this.VisibleChanged += new EventHandler(DeviceList_SizeChanged);
            // The language table must be set before InitialView, because ChangeLanguage reads its
            // keys there; a missing key throws KeyNotFoundException.
            this.languageInfo = LanguageInfo;
            // Held true until CreatPingThread, at the end of the constructor, clears it and starts
            // the loop.
            m_StopPing = true;
            // -1 means no node is selected; ChangeBackGround sets it to the clicked node's
            // position.
            m_ClickIndex = -1;
            m_SearchState = SEARCH_STATE.NONE;
            // Empties the designer's placeholder text so the box starts blank.
            ralvibex_TextBox_SearchInput.Text = string.Empty;
            // Both lists must exist before InitialView calls CreatNode and before any click
            // handler reads m_ConditionDeviceInfo.Count.
            m_NodeList = new List<RALVIBEX_TreeViewNode>();
            m_ConditionDeviceInfo = new List<SearchDevice.DeviceInfo>();
            // Keeps the caller's list object itself, so sorting, adding and deleting here change
            // the caller's list, and the ping thread reads the same list.
            m_SelectDeviceInfo = selectDeviceInfo;
            // The designer height, 241 before scaling, is the height reported when the list is
            // expanded in PLAYBACK until Set_DeviceList_ExpansionHeight changes it.
            m_DeviceListExpensionHeight = this.Height;
            m_Expansion = true;
            // Must be set before InitialView, whose switch on it decides whether the add and
            // delete buttons appear.
            m_Status = status;

            // Builds the nodes first; GetAllControl then turns on double buffering for them, and
            // the ping thread starts last so it sees the sorted list.
            InitialView();
            GetAllControl(this);
            CreatPingThread();
        }


        #endregion

        #region Events

        /*
         * When device node is clicked.
         */ 
        public event NodeClickEventHandler m_NodeClickEvent;
        /// <summary>
        /// Subscribers can receive null, which ChangeBackGround and DeleteDevice raise when there
        /// is no device to select.
        /// </summary>
        public delegate void NodeClickEventHandler(SearchDevice.DeviceInfo deviceInfo);


        /*
         * When deivce node is mouse down.
         */ 
        public event NodeDownEventHandler m_NodeDownEvent;
        /// <summary>
        /// Index is the node's position in m_NodeList, which is the position in the filtered list
        /// while a name filter is active, not the device's Index.
        /// </summary>
        public delegate void NodeDownEventHandler(SearchDevice.DeviceInfo deviceInfo, int Index, Point MouseLocation);

        /*
         * When device node is Double clicked.
         */
        public event NodeDoubleClickEventHandler m_NodeDoubleClickEvent;
        /// <summary>
        /// The argument is the list entry itself, unlike the mouse-down event, which sends a Clone.
        /// </summary>
        public delegate void NodeDoubleClickEventHandler(SearchDevice.DeviceInfo deviceInfo);


        /*
         * When device node is mouse up.
         */ 
        public event NodeUpEventHandler m_NodeUpEvent;
        public delegate void NodeUpEventHandler();


        /*
         * After find new device searching.
         */
        public event SelectDeviceInfoCallback m_SelectDeviceInfoCallbackEvent;
        /// <summary>
        /// Passed by ref to the m_SelectDeviceInfo field itself, so a subscriber that assigns a new
        /// list replaces the one this control keeps.
        /// </summary>
        public delegate void SelectDeviceInfoCallback(ref List<SearchDevice.DeviceInfo> SelectDeviceInfoList);

        /*
         * After add device by user.
         */
        public event AddDeviceClickCallback m_AddDeviceCallbackEvent;       
        public delegate void AddDeviceClickCallback();


        /*
         * After canceled add device.
         */
        public event CancelClickCallback m_CancelCallbackEvent;
        public delegate void CancelClickCallback();



        /*
         * For PlayBack Device List , when user was clicked expension button in playback view.
         */
        public event ExpensionChangeEventHandler m_ExpensionChangeEvent;
        /// <summary>
        /// Height is m_DeviceListExpensionHeight when expanding and the title panel's height when
        /// collapsing; the event is raised only in PLAYBACK status.
        /// </summary>
        public delegate void ExpensionChangeEventHandler(Boolean Expension,int Height);

        #endregion

        #region Members

        /// <summary>
        /// Fixed at construction; SETUP shows the add and delete buttons, while LIVE and PLAYBACK
        /// let the title collapse the list.
        /// </summary>
        private ListTreeView.STATUS m_Status;
        /// <summary>
        /// True while the search box and list are shown; only ExpansionView flips it.
        /// </summary>
        private Boolean m_Expansion;
        /// <summary>
        /// Height reported through m_ExpensionChangeEvent on expanding.
        /// </summary>
        private int m_DeviceListExpensionHeight;
        /// <summary>
        /// The full device list, sorted by Index, shared with the owner and read by the ping
        /// thread.
        /// </summary>
        private List<SearchDevice.DeviceInfo> m_SelectDeviceInfo;
        /// <summary>
        /// Whether nodes are built with a delete button; InitialView sets it true only in SETUP
        /// status.
        /// </summary>
        private Boolean m_IsShowAddDevice;
        /// <summary>
        /// Nodes in display order; a node's position here is the key into m_SelectDeviceInfo or,
        /// under a filter, into m_ConditionDeviceInfo.
        /// </summary>
        private List<RALVIBEX_TreeViewNode> m_NodeList;
        /// <summary>
        /// Position in m_NodeList of the last clicked node; DeleteDevice uses it to choose which
        /// node to select after a removal.
        /// </summary>
        private int m_ClickIndex;
        public enum SEARCH_STATE { NONE, SEARCH }
        /// <summary>
        /// Devices whose names matched the last search, in list order; it is empty when no filter
        /// is active, and the node handlers use that emptiness to choose which list to index.
        /// </summary>
        private List<SearchDevice.DeviceInfo> m_ConditionDeviceInfo;
        /// <summary>
        /// SEARCH while m_NodeList mirrors m_ConditionDeviceInfo; the ping thread's redraw and
        /// DeleteDevice both branch on it.
        /// </summary>
        private SEARCH_STATE m_SearchState;
        /// <summary>
        /// Polled by the ping thread, including once per millisecond during its wait, so setting it
        /// true ends the loop shortly unless a Send is in progress.
        /// </summary>
        private Boolean m_StopPing;
        /// <summary>
        /// Localised confirmation text, followed by "# " and the device ID when asking before a
        /// delete.
        /// </summary>
        private String m_AskDelete;
        /// <summary>
        /// One tooltip at a time: created when the mouse enters a button and disposed when it
        /// leaves.
        /// </summary>
        private ToolTip m_ToolTip;
        /// <summary>
        /// True after a search has rebuilt the nodes; lets the cancel button skip the rebuild when
        /// nothing was filtered.
        /// </summary>
        private Boolean m_IsSearchName;

        #endregion

        #region override function

        /// <summary>
        /// Releases designer components; the public Dispose below handles the nodes and the ping
        /// loop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Public function
        /// <summary>
        /// Stops the ping loop, disposes every node and the two custom controls, then empties the
        /// device list. Because m_SelectDeviceInfo is the caller's list object, Clear empties it
        /// for the caller as well.
        /// </summary>
        public void Dispose()
        {
            // Set before anything is torn down so the ping loop stops at its next check.
            m_StopPing = true;
            if(m_NodeList != null)
            {
                foreach(RALVIBEX_TreeViewNode node in m_NodeList)
                {
                    node.Dispose();
                }
            }
            

            this.ralviBex_Scollbar_Device.Dispose();
            this.ralvibex_TextBox_SearchInput.Dispose();
            if (m_SelectDeviceInfo != null)
            {
                this.m_SelectDeviceInfo.Clear();
            }
            // A null field also fails the ping loop's while and wait conditions, ending it.
            this.m_SelectDeviceInfo = null;
        }

        private void Panel_DeviceList_MouseWheel(object sender, MouseEventArgs e)
        {
            // The panel has already scrolled when this runs, so its VerticalScroll.Value is the
            // new offset.
            this.ralviBex_Scollbar_Device.Value = this.Panel_DeviceList.VerticalScroll.Value;
        }


        /*
         * Parameter:
         * Description: if user close searhForm using x button with moving it to bottom,mouse event will work on Device List.For this situation 
         *              we set thread to stop ping. 
         * Version: 
         *      2012/2/23 v1.0 
         */
        private void CreatPingThread()
        {
            // Cleared here, before the thread starts, so the loop condition already holds when
            // PingIP first checks it.
            this.m_StopPing = false;
            ThreadStart pingStart = new ThreadStart(PingIP);
            Thread pingThread = new Thread(pingStart);
            // A background thread does not keep the process alive at exit.
            pingThread.IsBackground = true;
            pingThread.Start();
        }

        /*
         * Parameter:
         * Description: In order to ping and change status of deviceInfo.
         * Version: 
         *      2012/2/2 v1.1        
         */
        private void PingIP()
        {
            // The catch covers the whole loop, so any exception from Send, from indexing the list
            // or from Invoke ends this thread; a new one starts only through CreatPingThread.
            try
            {
                // Runs until m_StopPing is set or the list has been nulled by Dispose.
                while (m_StopPing == false && m_SelectDeviceInfo != null)
                {
                    // Count is read again on each pass, so a device added or removed between
                    // sweeps changes how far this loop goes.
                    for (int i = 0; i < m_SelectDeviceInfo.Count; ++i)
                    {
                        // Ping.Send without a timeout argument waits up to its five-second
                        // default, so each unreachable device can lengthen a sweep by that much.
                        Ping pingSender = new Ping();
                        // Taken before Send blocks, since a delete meanwhile moves the later devices up.
                        SearchDevice.DeviceInfo device = m_SelectDeviceInfo[i];
                        PingReply reply = pingSender.Send(device.IP_Address);
                        // Send blocks for each device, and Dispose can clear the list meanwhile.
                        // An empty list ends this sweep before the reply is used.
                        if (m_SelectDeviceInfo.Count == 0)
                        {
                            break;
                        }
                        // The node is looked up and drawn on the UI thread, which alone changes the
                        // lists and the nodes. Nodes share positions with m_SelectDeviceInfo only
                        // when no name filter is active (m_NodeList is then built from it in the
                        // same order). In a filtered view, even one that matches nothing, only
                        // DeviceExist is updated and the icon waits for the next rebuild.
                        MethodInvoker showIcon = delegate
                        {
                            // The device may have been removed while Send was blocking; IndexOf
                            // then gives -1 and the redraw is skipped.
                            int at = m_SelectDeviceInfo.IndexOf(device);
                            if (m_SearchState == SEARCH_STATE.NONE && at >= 0)
                            {
                                NodeIconImage(m_NodeList[at], device);
                            }
                        };
                        // Only a change in reachability updates DeviceExist and triggers a redraw;
                        // a device already marked present that answers again causes no Invoke.
                        if (reply.Status == IPStatus.Success && device.DeviceExist == false)
                        {
                            device.DeviceExist = true;
                            // Invoke blocks this thread until the UI thread has run the redraw.
                            this.Invoke(showIcon);
                        }
                        else if (reply.Status != IPStatus.Success && device.DeviceExist == true)
                        {
                            device.DeviceExist = false;
                            this.Invoke(showIcon);
                        }
                    }
                    // Interval time is 10 sec
                    for (int i = 0; m_StopPing == false && m_SelectDeviceInfo != null && i < 10000; ++i)
                    {
                        // Sleeping in 1 ms steps, and not in one call, lets the wait notice
                        // m_StopPing or a nulled list within about a millisecond.
                        Thread.Sleep(1);
                    }
                }
                
            }
            catch
            {
                //there will be exception when stoping thread. so we just dismiss all exceptions.
            }
        }

        /*
        * Parameter:
        *      Height = Title height.
        * Description: when user change device list expension status in PlaybackList,use this fucntion get title height. 
        * Version: 
        *      2012/2/8 v1.0 
        */
        public int Get_Title_Height()
        {
            // Returns 36 with the designer layout; ExpansionView reports the same height when
            // collapsing.
            return this.Panel_DeviceTitle.Height;
        }


        /*
        * Parameter:
        *      Height = device list height.
        * Description: When user change device list expension height in playbacklist ,use this function to change height. 
        * Version: 
        *      2012/2/8 v1.0        
        */
        public void Set_DeviceList_ExpansionHeight(int Height)
        {
            // Only stored; it takes effect the next time ExpansionView expands the list in
            // PLAYBACK status.
            this.m_DeviceListExpensionHeight = Height;
        }

        /*
        * Parameter:
        *      DeviceName = device name
        * Description: 
        *      Trun in focus for node of DeviceName 
        * Version: 
        *      2011/02/15 v1.1 using-name-versus-keywords.patch
        */
        public void NodeGetFocus(String DeviceName)
        {
            // Every node whose Text equals the name is drawn selected and all others are cleared,
            // so two equal names both end up highlighted; m_ClickIndex and the events are left
            // alone.
            foreach (RALVIBEX_TreeViewNode node in m_NodeList)
            {
                if (node.Text == DeviceName)
                {
                    // Click is set before ClickChangeForImage so the redraw uses the new state,
                    // and the using images are then applied on top.
                    node.Click = true;
                    node.ClickChangeForImage();
                    node.LeftImage = Resources.device_tree_using_left;
                    node.CenterImage = Resources.device_tree_using_body;
                    node.RightImage = Resources.device_tree_using_right;
                }
                else
                {
                    node.Click = false;
                    node.ClickChangeForImage();
                }
            }
        }

        /*
         * Parameter:
         *      NodeIndex = node Index
         * Description: 
         *      Trun in focus for node of NodeIndex 
         * Version: 
         *      2011/11/02 v1.1 
        */
        public void NodeGetFocus(int NodeIndex)
        {
            // Matches by device Index, since DeviceID holds info.Index as text; int.Parse throws
            // if a DeviceID is not a number.
            foreach (RALVIBEX_TreeViewNode node in m_NodeList)
            {
                if (NodeIndex == int.Parse(node.DeviceID))
                {
                    node.Click = true;
                    node.ClickChangeForImage();
                    node.LeftImage = Resources.device_tree_using_left;
                    node.CenterImage = Resources.device_tree_using_body;
                    node.RightImage = Resources.device_tree_using_right;
                }
                else
                {
                    node.Click = false;
                    node.ClickChangeForImage();
                }
            }
        }

        /*
         * Parameter:
         * Description: When language had change, we need re-create node controll.
         * Version: 
         *      2012/2/8 v1.0         
         */
        public void ReCreateNode()
        {

            this.ralvibex_TextBox_SearchInput.TextLostfocus();

            // Nodes are disposed before the list and panel are cleared, since Controls.Clear
            // removes controls without disposing them.
            foreach (RALVIBEX_TreeViewNode node in m_NodeList)
            {
                node.Dispose();
            }

            m_NodeList.Clear();
            // The nodes are built from the full list, so a name filter's list and state end with its view.
            m_ConditionDeviceInfo.Clear();
            m_SearchState = SEARCH_STATE.NONE;
            // Also removes label2 and panel1, which Creatlabel2_ForSchollbar puts back before the
            // nodes are added.
            Panel_DeviceList.Controls.Clear();
            Creatlabel2_ForSchollbar();
            // Delete buttons follow m_IsShowAddDevice, set once from the status in InitialView.
            foreach (SearchDevice.DeviceInfo info in m_SelectDeviceInfo)
            {
                CreatNode(info, m_IsShowAddDevice);
            }

        }
        #endregion

        #region Private function

        /*
         * Parameter:
         * Description: Set all controll DoubleBuffered to prevent flickering images.
         * Version: 
         *      2012/2/14 v1.0 
         */
        private void GetAllControl(Control control)
        {
            // Depth first: each child's children are handled before the child itself, and the
            // control passed in is not changed. It runs once from the constructor, so it reaches
            // the nodes that exist at that time.
            foreach (Control c in control.Controls)
            {
                GetAllControl(c);

                SetDoubleBuffered(c);
            }
        }

        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with the NonPublic and SetProperty flags.
            typeof(Control).InvokeMember("DoubleBuffered",
                               System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                               control, new object[] { true });
        }

        /*
         * Description: there aren't call this function before InitialView function.(Private) 
         * Parameter:
         * Version:
         *      20111027 v1.0 
        */
        private void InitialView()
        {
            // The title text and delete prompt are localised before any node exists.
            ChangeLanguage();
            // A status not listed leaves m_IsShowAddDevice false and the button at its designer
            // visibility.
            switch (this.m_Status)
            {
                case ListTreeView.STATUS.LIVE:
                case ListTreeView.STATUS.PLAYBACK:
                    m_IsShowAddDevice = false;
                    this.Panel_BtnAddDevice.Visible = false;
                    break;

                case ListTreeView.STATUS.SETUP:
                    m_IsShowAddDevice = true;
                    this.Panel_BtnAddDevice.Visible = true;
                    break;
            }

            // Hidden until CreatNode finds the panel's own scroll bar visible.
            this.ralviBex_Scollbar_Device.Visible = false;

            if (m_SelectDeviceInfo != null)
            {
                // Sorts the caller's list in place, ascending by Index: for Index 3 and 1 the
                // comparer returns 2, so Index 1 comes first.
                m_SelectDeviceInfo.Sort(
                    delegate(SearchDevice.DeviceInfo x, SearchDevice.DeviceInfo y)
                    {
                        return x.Index - y.Index;
                    });


                foreach (SearchDevice.DeviceInfo info in m_SelectDeviceInfo)
                {
                    // Uses the add button's visibility, which the switch above has just set to
                    // match m_IsShowAddDevice.
                    CreatNode(info, this.Panel_BtnAddDevice.Visible);
                }
            }
        }


        /*
         * Description: 
         * Parameter:
         * Version:
         *      20111031 v1.0 
         */
        public void ExpasionView_ByListTreeView()
        {
            // Only expands; a list that is already expanded is left as it is.
            if (m_Expansion == false)
            {
                this.ExpansionView();
            }
        }

        /*
         * Description: (Private)
         * Parameter:
         * Version:
         *      20111027 v1.0 
         */
        private void ExpansionView()
        {
            // The state is flipped first and the branches below apply the new value.
            m_Expansion = !m_Expansion;

            if (m_Expansion == true)
            {
                this.Panel_Search.Visible = true;
                this.Panel_DeviceList.Visible = true;
                // The custom scrollbar returns only when the panel's clipped scroll bar would
                // itself be shown.
                if (this.Panel_DeviceList.VerticalScroll.Visible == true)
                {
                    this.ralviBex_Scollbar_Device.Visible = true;
                }
                // Owners are told of the new height only in PLAYBACK; LIVE toggles without the
                // event.
                if (m_ExpensionChangeEvent != null && m_Status == ListTreeView.STATUS.PLAYBACK)
                {
                    m_ExpensionChangeEvent(m_Expansion, m_DeviceListExpensionHeight);
                }
            }
            else
            {
                this.Panel_Search.Visible = false;
                this.Panel_DeviceList.Visible = false;
                this.ralviBex_Scollbar_Device.Visible = false;
                if (m_ExpensionChangeEvent != null && m_Status == ListTreeView.STATUS.PLAYBACK)
                {
                    // The collapsed height is the title alone, 36 in the designer layout.
                    m_ExpensionChangeEvent(m_Expansion, Panel_DeviceTitle.Height);
                }
            }


        }

        #endregion

        #region Listen function

        /*
         * Description: (Private)
         * Parameter:
         * Version:
         *      20111027 v1.0 
         */
        private void Panel_DeviceTitle_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles, and only in LIVE or PLAYBACK; in SETUP the list stays
            // expanded.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (this.m_Status == ListTreeView.STATUS.LIVE || this.m_Status == ListTreeView.STATUS.PLAYBACK)
                {
                    this.ExpansionView();
                }
            }
        }

        /*
         * Description: (Private) When add device clicked We creat a search device form for user add device in.
         * Parameter:
         * Version:
         *      20111027 v1.0 
         */
        private void Panel_BtnAddDevice_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (m_AddDeviceCallbackEvent != null)
                {
                    // Raised before the search form opens, so subscribers run before the modal
                    // dialog blocks this handler.
                    m_AddDeviceCallbackEvent();
                }

                this.Panel_BtnAddDevice.BackgroundImage = Resources.add_device_btn_using;
                // Hidden while the modal search form is open; ShowDeviceSearchForm shows it again
                // afterwards.
                this.Panel_DeviceList.Visible = false;
                ShowDeviceSearchForm();
            }
        }

        

        private void ShowDeviceSearchForm()
        {
            // The ping loop is stopped while the search form is open and restarted by
            // CreatPingThread once it closes.
            this.m_StopPing = true; //stop pingting thread
            Form mainForm = null;
            // The first open FormMain becomes the owner of the search form and the base of the
            // mask.
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                {
                    mainForm = form;
                    break;
                }
            }

            DeviceSearchForm searchForm;

            if (mainForm.Width < 920) // frame lost zise 720X405
            {
                searchForm = new DeviceSearchForm(FormInCenter(800, 600), false, true, this.languageInfo);  //中央的Form
            }
            else
            {
                searchForm = new DeviceSearchForm(FormInCenter(800, 600), false, true, this.languageInfo);  //中央的Form
            }

            // Apply rebuilds the list from the chosen devices; Cancel is passed on to
            // m_CancelCallbackEvent.
            searchForm.m_ApplyClickEvent += new DeviceSearchForm.ApplyClickEventHandler(AppliClickCallbackEvent);
            searchForm.m_CancelClickEvent += new DeviceSearchForm.CancelClickEventHandler(CancelClickCallbackEvent);
            //set form location
            searchForm.Location = new Point(0, 0);
            searchForm.Dock = DockStyle.Fill;
            searchForm.Owner = mainForm;

            // The mask is shown over the main form before the modal dialog and closed once it
            // returns.
            FormMask maskform = new FormMask(searchForm, mainForm, mainForm.Location, mainForm.Size);
            maskform.Show();
            // Blocks until the search form closes; the form is then closed, disposed and the mask
            // removed.
            DialogResult result = searchForm.ShowDialog();
            searchForm.Close();
            searchForm.Dispose();
            maskform.Close();
            this.Panel_DeviceList.Visible = true;
            // Starts a fresh ping thread for the loop that m_StopPing ended above.
            this.CreatPingThread();
        }

        private void CancelClickCallbackEvent()
        {
            if (m_CancelCallbackEvent != null)
            {
                m_CancelCallbackEvent();
            }
        }


        /// <summary>
        /// Centres a rectangle of the given size on this control's form: with the form at (100, 50)
        /// and 1000 by 700, an 800 by 600 rectangle starts at (200, 100). Integer division drops
        /// half pixels.
        /// </summary>
        private System.Drawing.Point FormInCenter(int FormWidth, int FormHeight)
        {
            System.Windows.Forms.Control pform = this.FindForm();
            System.Drawing.Point pformLoc = pform.Location;
            return new System.Drawing.Point(pformLoc.X + (pform.Width - FormWidth) / 2, pform.Location.Y + (pform.Height - FormHeight) / 2);
        }



        /*
         * Description: (Private) When search device finish we creat device nodes of result
         * Parameter:
         *      List<SearchDevice.DeviceInfo> selectDeviceInfo = Search result.
         * Version:
         *      20111027 v1.0 
         */
        private void AppliClickCallbackEvent(List<SearchDevice.DeviceInfo> selectDeviceInfo)
        {
            // If Apply is raised off the UI thread, Invoke reruns this method there with the same
            // list and this call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new DeviceSearchForm.ApplyClickEventHandler(AppliClickCallbackEvent), new object[] { selectDeviceInfo });
                return;
            }

            this.Panel_DeviceList.Visible = true;
            //Save selectDeviceInfo in m_SelfSelctDeviceInfo
            foreach (SearchDevice.DeviceInfo info in selectDeviceInfo)
            {
                // Recreated if Dispose nulled the field, so the add below has a list to go into.
                if (m_SelectDeviceInfo == null)
                {
                    m_SelectDeviceInfo = new List<SearchDevice.DeviceInfo>();
                }

                // A Clone of each chosen device is stored, so the list holds its own entries
                // rather than the search form's objects.
                SearchDevice.DeviceInfo in_Info = (SearchDevice.DeviceInfo)info.Clone();
                m_SelectDeviceInfo.Add(in_Info);
            }

            // Sorting again by Index after the append places new devices among the existing ones
            // in Index order.
            m_SelectDeviceInfo.Sort(
                    delegate(SearchDevice.DeviceInfo x, SearchDevice.DeviceInfo y)
                    {
                        return x.Index - y.Index;
                    });

            // Clearing the panel also drops label2 and panel1, which the next call puts back
            // before any node.
            Panel_DeviceList.Controls.Clear();
            
            Creatlabel2_ForSchollbar();
            // Permissions are written from the merged list before the nodes are rebuilt.
            UpdateUserConfig();
            
            // Old nodes are disposed after they left the panel; the list is then rebuilt from the
            // full device list.
            for (int i = 0; i < m_NodeList.Count;++i )
            {
                m_NodeList[i].Dispose();
            }
            
            m_NodeList.Clear();
            // The nodes are built from the full list, so a name filter's list and state end with its view.
            m_ConditionDeviceInfo.Clear();
            m_SearchState = SEARCH_STATE.NONE;

            foreach (SearchDevice.DeviceInfo info in m_SelectDeviceInfo)
            {
                CreatNode(info, Panel_BtnAddDevice.Visible);
            }

            //Call back output.
            if (m_SelectDeviceInfoCallbackEvent != null)
            {
                // The subscriber gets the field by reference and may replace the list.
                m_SelectDeviceInfoCallbackEvent(ref m_SelectDeviceInfo);
            }

            // Selecting the first node raises m_NodeClickEvent with its device; with no nodes,
            // ChangeBackGround(null) reports null instead.
            if (m_NodeList.Count != 0)
            {
                this.ChangeBackGround(m_NodeList[0], false, RALVIBEX_TreeViewNode.STATE.CLICK);
            }
            else
            {
                this.ChangeBackGround(null, false, RALVIBEX_TreeViewNode.STATE.CLICK);
            }

        }

        private void UpdateUserConfig()
        {
            UserConfig xmldata = new UserConfig();
            xmldata.CreateXML();
            // Writes an entry for 0 and then one per device Index; with devices of Index 2 and 5
            // the calls are 0, 2 and 5.
            xmldata.SetDevicePermissions(0);
            for (int i = 0; i < m_SelectDeviceInfo.Count; i++)
            {
                xmldata.SetDevicePermissions(m_SelectDeviceInfo[i].Index);
            }

            // The path is relative to the process's current directory, not to the executable's
            // folder.
            xmldata.SaveXML(Environment.CurrentDirectory + @"\DataSource\UserConfig.xml");
        }

        /*
         * Description: (Private) Creat device nodes .
         * Parameter:
         *      SearchDevice.DeviceInfo info = device infomation
         *      Boolean IsDeleteIcon = DeviceList initial gotta is Setup I will cotta ture else false 
         * Version:
         *      20111027 v1.0 
         */
        private void CreatNode(SearchDevice.DeviceInfo info, Boolean IsDeleteIcon)
        {
            // Node events are wired before the node is added; each handler finds the device
            // through the node's position in m_NodeList.
            RALVIBEX_TreeViewNode treeNode = new RALVIBEX_TreeViewNode();
            treeNode.m_ChangeBackGroundEvent += new RALVIBEX_TreeViewNode.ChaangeBackGroundEventHandler(ChangeBackGround);
            treeNode.m_NodeMouseDoubleClickEvent += new RALVIBEX_TreeViewNode.NodeMouseDoubleClickEventHandler(NodeMouseDoubleClick);
            treeNode.m_NodeMouseDownEvent += new RALVIBEX_TreeViewNode.NodeMouseDownEventHandler(NodeMouseDown);
            treeNode.m_NodeMouseUpEvent += new RALVIBEX_TreeViewNode.NodeMouseUpEventHandler(NodeMouseUp);
            // DeviceID holds the device Index as text; NodeGetFocus(int), DeleteDevice and the
            // cancel handler read it back.
            treeNode.DeviceID = info.Index.ToString();
            treeNode.DeviceName = info.Name;
            // 40 pixels narrower than the panel, so 170 with the designer width of 210, starting
            // at X 16.
            treeNode.Size = new System.Drawing.Size(this.Panel_DeviceList.Width - 40, 27);
            treeNode.ShowDeleteBtn = IsDeleteIcon;
            treeNode.IPAddress = info.IP_Address;
            // The icon reflects DeviceExist at creation; later changes arrive from the ping
            // thread.
            NodeIconImage(treeNode, info);

            // Nodes stack 1 pixel apart: at 27 pixels high the first sits at Y 0, the second at 28
            // and the third at 56.
            if (m_NodeList.Count == 0)
            {
                treeNode.Location = new Point(16, 0);
            }
            else
            {
                treeNode.Location = new Point(16, m_NodeList.Last().Location.Y + treeNode.Height + 1);
            }

            Panel_DeviceList.Controls.Add(treeNode);
            m_NodeList.Add(treeNode);

            // Checked after each add so the custom scrollbar appears as soon as the nodes overflow
            // the panel.
            if (this.Panel_DeviceList.VerticalScroll.Visible == true)
            {
                this.ShowDeviceScollbar();
            }
            else
            {
                this.ralviBex_Scollbar_Device.Visible = false;
            }
        }
        
        /*
         * Description: (Private) 
         * Parameter:
         *      RALVIBEX_TreeViewNode node = choose which node.
         *      Boolean IsDelete = is press delete icon 
         *      RALVIBEX_TreeViewNode.STATE state = Enter or Leave or Clieck
         * Version:
         *      20111027 v1.0 
         */
        private void ChangeBackGround(RALVIBEX_TreeViewNode node, Boolean IsDelete, RALVIBEX_TreeViewNode.STATE state)
        {
            //When there are no m_SelectDeviceInfo we use node to call fucntion DeviceListForm.SetControlStatus().Used to set player control.
            if (node == null)
            {
                // With no node, subscribers are told there is no device and the method returns.
                if(this.m_NodeClickEvent != null)
                {
                    m_NodeClickEvent(null);
                    return;
                }
            }

            // A plain click clears every node's selection and then draws this node with the using
            // images.
            if (IsDelete == false && state == RALVIBEX_TreeViewNode.STATE.CLICK)
            {
                foreach (RALVIBEX_TreeViewNode n in m_NodeList)
                {
                    n.Click = false;
                    n.ClickChangeForImage();
                }

                node.LeftImage = Resources.device_tree_using_left;
                node.CenterImage = Resources.device_tree_using_body;
                node.RightImage = Resources.device_tree_using_right;
                node.DeleteImage = Resources.device_tree_delete_using;
                node.Click = true;
                node.ClickChangeForImage();

                if (m_NodeClickEvent != null)
                {
                    // Recorded only while someone listens; DeleteDevice later reads it to choose
                    // the next selection.
                    m_ClickIndex = m_NodeList.IndexOf(node);
                    //var node of using keyword patch
                    if (m_ConditionDeviceInfo.Count == 0)
                    {
                        // Without a filter the node's position indexes the full list; with one it
                        // indexes the filtered list, from which the nodes were built.
                        m_NodeClickEvent(m_SelectDeviceInfo[m_NodeList.IndexOf(node)]);
                    }
                    else
                    {
                        m_NodeClickEvent(m_ConditionDeviceInfo[m_NodeList.IndexOf(node)]);
                    }
                }

                // label2 is moved to the node's row before it takes the focus, so the focused
                // control sits at the selected row.
                label2.Location = new Point(label2.Location.X, node.Location.Y);
                this.label2.Focus();

                if (ralviBex_Scollbar_Device.Visible == true)
                {
                    // The panel's offset is taken back from the custom scrollbar's Value;
                    // AutoScrollPosition is set with a positive offset.
                    Panel_DeviceList.AutoScrollPosition = new Point(0, ralviBex_Scollbar_Device.Value);
                }
            }
            else
            {
                // Hover and leave repaint only nodes that are not selected, so the selected node
                // keeps its using images.
                if (IsDelete == false && state == RALVIBEX_TreeViewNode.STATE.ENTER && node.Click == false)
                {
                    node.LeftImage = Resources.device_tree_hoverleft;
                    node.CenterImage = Resources.device_tree_hover_body;
                    node.RightImage = Resources.device_tree_hover_right;
                    node.DeleteImage = Resources.device_tree_delete_hover;
                }
                else if (IsDelete == false && state == RALVIBEX_TreeViewNode.STATE.LEAVE && node.Click == false)
                {
                    // Null images clear the hover look from a node that is not selected.
                    node.LeftImage = null;
                    node.CenterImage = null;
                    node.RightImage = null;
                    node.DeleteImage = null;
                }
                else if (IsDelete == true)
                {
                    // The prompt shows the device Index after "# "; Cancel keeps the device, and
                    // any other result deletes it.
                    if (ShowMessage(m_AskDelete + "# " + node.DeviceID + " ?", FormMain.Message_Type.Confirm) == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        DeleteDevice(node);
                    }
                }
            }
        }


        private void NodeMouseDown(RALVIBEX_TreeViewNode node, Boolean IsDelete, RALVIBEX_TreeViewNode.STATE state, Point MouseLocation)
        {
            // Only a plain mouse-down on the node body is passed on.
            if (IsDelete == false && state == RALVIBEX_TreeViewNode.STATE.DOWN)
            {
                if (m_NodeDownEvent != null)
                {
                    SearchDevice.DeviceInfo info;
                    if (m_ConditionDeviceInfo.Count == 0)
                    {
                        // Subscribers get a Clone of the device together with the node's position,
                        // which is in the filtered list while a filter is active.
                        info = m_SelectDeviceInfo[m_NodeList.IndexOf(node)].Clone() as SearchDevice.DeviceInfo;
                        m_NodeDownEvent(info, m_NodeList.IndexOf(node), MouseLocation);
                    }
                    else
                    {
                        SearchDevice.DeviceInfo cond_info = m_ConditionDeviceInfo[m_NodeList.IndexOf(node)].Clone() as SearchDevice.DeviceInfo;
                        m_NodeDownEvent(cond_info, m_NodeList.IndexOf(node), MouseLocation);
                    }
                }
            }
        }


        private void NodeMouseDoubleClick(RALVIBEX_TreeViewNode node, Boolean IsDelete, RALVIBEX_TreeViewNode.STATE state)
        {
            // Selects the node as a click would, but does not set m_ClickIndex or move label2.
            if (IsDelete == false && state == RALVIBEX_TreeViewNode.STATE.DOUBLE_CLICK)
            {
                foreach (RALVIBEX_TreeViewNode n in m_NodeList)
                {
                    n.Click = false;
                    n.ClickChangeForImage();
                }

                node.LeftImage = Resources.device_tree_using_left;
                node.CenterImage = Resources.device_tree_using_body;
                node.RightImage = Resources.device_tree_using_right;
                node.DeleteImage = Resources.device_tree_delete_using;
                node.Click = true;
                node.ClickChangeForImage();

                if (m_NodeDoubleClickEvent != null)
                {
                    if (m_ConditionDeviceInfo.Count == 0)
                    {
                        m_NodeDoubleClickEvent(m_SelectDeviceInfo[m_NodeList.IndexOf(node)]);
                    }
                    else
                    {
                        m_NodeDoubleClickEvent(m_ConditionDeviceInfo[m_NodeList.IndexOf(node)]);
                    }
                }
            }
        }

        private void NodeMouseUp(RALVIBEX_TreeViewNode node)
        {
            // Passed on with no arguments.
            if(m_NodeUpEvent != null)
            {
                m_NodeUpEvent();
            }
        }





        /*
         * Description: (Private) Creat device nodes icon image.
         * Parameter:
         *      RALVIBEX_TreeViewNode node = choose which node.
         *      SearchDevice.DeviceInfo info = device imformation.
         * Version:
         *      20111031 v1.0 
         */
        private void NodeIconImage(
            RALVIBEX_TreeViewNode node,
            SearchDevice.DeviceInfo info
            )
        {
            // Picks the icon from the exact, case-sensitive Unit_Type text, then for some types
            // from Company_Name, then from DeviceExist and HasStorage: an unreachable device gets
            // the error image, otherwise the storage or plain image is used.
            if (info.Unit_Type == "Quad Server")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.E1_Quad_Server_SD;
                    else
                        node.IconImage = Resources.E1_Quad_Server;
                }
                else
                {
                    node.IconImage = Resources.E1_Quad_Server_error;
                }
            }
            else if (info.Unit_Type == "Video Server")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.E2_Vedio_Server_SD;
                    else
                        node.IconImage = Resources.E2_Vedio_Server;
                }
                else
                {
                    node.IconImage = Resources.E2_Vedio_Server_error;
                }
            }
            else if (info.Unit_Type == "IP Cube Camera" || info.Unit_Type == "Megapixel IP Cube Camera")
            {
                // For types split by company, a company that matches neither branch assigns no
                // icon, so the node keeps whatever IconImage it already had.
                if (info.Company_Name == "ACTi")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.D1_IP_Cube_Camera_Megapixel_IP_Dome_SD;
                        else
                            node.IconImage = Resources.D1_IP_Cube_Camera_Megapixel_IP_Dome;
                    }
                    else
                    {
                        node.IconImage = Resources.D1_IP_Cube_Camera_Megapixel_IP_Dome_error;
                    }
                }
                else if (info.Company_Name == "Axis")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.Axis_D1_IP_Cube_Camera_SD;
                        else
                            node.IconImage = Resources.Axis_D1_IP_Cube_Camera;
                    }
                    else
                    {
                        node.IconImage = Resources.Axis_D1_IP_Cube_Camera_error;
                    }
                }
            }
            else if (info.Unit_Type == "IP Dome" || info.Unit_Type == "Megapixel IP Dome" || info.Unit_Type == "Mega IP Dome")
            {
                if (info.Company_Name == "ACTi")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.B2_IP_Dome_SD;
                        else
                            node.IconImage = Resources.B2_IP_Dome;
                    }
                    else
                    {
                        node.IconImage = Resources.B2_IP_Dome_error;
                    }
                }
                else if (info.Company_Name == "ARECONTVISION")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.AV_B1_Megapixel_IP_DOME_SD;
                        else
                            node.IconImage = Resources.AV_B1_Megapixel_IP_DOME;
                    }
                    else
                    {
                        node.IconImage = Resources.AV_B1_Megapixel_IP_DOME_error;
                    }
                }
            }
            else if (info.Unit_Type == "IP PTZ Camera" || info.Unit_Type == "Megapixel IP PTZ Camera")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.F1_IP_PTZ_cmeera_Megapixel_IP_PTZ_Camera_SD;
                    else
                        node.IconImage = Resources.F1_IP_PTZ_cmeera_Megapixel_IP_PTZ_Camera;
                }
                else
                {
                    node.IconImage = Resources.F1_IP_PTZ_cmeera_Megapixel_IP_PTZ_Camera_error;
                }
            }
            else if (info.Unit_Type == "IP Speed Dome" || info.Unit_Type == "IP Speed Dome 2")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.B1_IP_Speed_Dome_SD;
                    else
                        node.IconImage = Resources.B1_IP_Speed_Dome;
                }
                else
                {
                    node.IconImage = Resources.B1_IP_Speed_Dome_error;
                }
            }
            else if (info.Unit_Type == "IP Camera" || info.Unit_Type == "Megapixel IP Camera" || info.Unit_Type == "Mega IP Camera")
            {
                if (info.Company_Name == "ACTi")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.C1_IP_Camera__Megapixel_IP_Dome_SD;
                        else
                            node.IconImage = Resources.C1_IP_Camera__Megapixel_IP_Dome;
                    }
                    else
                    {
                        node.IconImage = Resources.C1_IP_Camera__Megapixel_IP_Dome_error;
                    }
                }
                else if (info.Company_Name == "ARECONTVISION")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.AV_C1_IP_Camera_SD;
                        else
                            node.IconImage = Resources.AV_C1_IP_Camera;
                    }
                    else
                    {
                        node.IconImage = Resources.AV_C1_IP_Camera_error;
                    }
                }
            }
            else if (info.Unit_Type == "Megapixel IP Hemispheric Camera" || info.Unit_Type == "Hemispheric Camera")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.B5_Megapixe_IP_Hemispheric_camera_SD;
                    else
                        node.IconImage = Resources.B5_Megapixe_IP_Hemispheric_camera;
                }
                else
                {
                    node.IconImage = Resources.B5_Megapixe_IP_Hemispheric_camera_error;
                }
            }
            else if (info.Unit_Type == "Fixed Dome Network Camera 1")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Axis_B1_Fixed_Dome_Network_Camera1_SD;
                    else
                        node.IconImage = Resources.Axis_B1_Fixed_Dome_Network_Camera1;
                }
                else
                {
                    node.IconImage = Resources.Axis_B1_Fixed_Dome_Network_Camera1_error;
                }
            }
            else if (info.Unit_Type == "Fixed Dome Network Camera 2")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Axis_B2_Fixed_Dome_Network_Camera2_SD;
                    else
                        node.IconImage = Resources.Axis_B2_Fixed_Dome_Network_Camera2;
                }
                else
                {
                    node.IconImage = Resources.Axis_B2_Fixed_Dome_Network_Camera2_error;
                }
            }
            else if (info.Unit_Type == "Fixed Network Camera")
            {
                if (info.Company_Name == "ARECONTVISION")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.AV_A1_Fixed_Network_Camera_SD;
                        else
                            node.IconImage = Resources.AV_A1_Fixed_Network_Camera;
                    }
                    else
                    {
                        node.IconImage = Resources.AV_A1_Fixed_Network_Camera_error;
                    }
                }
                else if (info.Company_Name == "Axis")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.Axis_A1_Fixed_Network_Camera_SD;
                        else
                            node.IconImage = Resources.Axis_A1_Fixed_Network_Camera;
                    }
                    else
                    {
                        node.IconImage = Resources.Axis_A1_Fixed_Network_Camera_error;
                    }
                }
            }
            else if (info.Unit_Type == "PTZ Network Camera 1")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Axis_F1_PTZ_Network_Camera1_SD;
                    else
                        node.IconImage = Resources.Axis_F1_PTZ_Network_Camera1;
                }
                else
                {
                    node.IconImage = Resources.Axis_F1_PTZ_Network_Camera1_error;
                }
            }
            else if (info.Unit_Type == "PTZ Network Camera 3")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Axis_F3_PTZ_Network_Camera3_SD;
                    else
                        node.IconImage = Resources.Axis_F3_PTZ_Network_Camera3;
                }
                else
                {
                    node.IconImage = Resources.Axis_F3_PTZ_Network_Camera3_error;
                }
            }
            else if (info.Unit_Type == "Megapixel H264 IP Camera")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.AV_G1_Megapixel_H264_IP_Camera_SD;
                    else
                        node.IconImage = Resources.AV_G1_Megapixel_H264_IP_Camera;
                }
                else
                {
                    node.IconImage = Resources.AV_G1_Megapixel_H264_IP_Camera_error;
                }
            }
            else if (info.Unit_Type == "Day Night IP Camera")
            {
                if (info.Company_Name == "ARECONTVISION")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.AV_G2_Day_Night_IP_Camera_SD;
                        else
                            node.IconImage = Resources.AV_G2_Day_Night_IP_Camera;
                    }
                    else
                    {
                        node.IconImage = Resources.AV_G2_Day_Night_IP_Camera_error;
                    }
                }
                else if (info.Company_Name == "Axis")
                {
                    if (info.DeviceExist == true)
                    {
                        if (info.HasStorage == true)
                            node.IconImage = Resources.Axis_A2_Day_Night_IP_Camera_SD;
                        else
                            node.IconImage = Resources.Axis_A2_Day_Night_IP_Camera;
                    }
                    else
                    {
                        node.IconImage = Resources.Axis_A2_Day_Night_IP_Camera_error;
                    }
                }
            }
            else if (info.Unit_Type == "PTZ Dome Camera 1")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Axis_F5_PTZ_Dome_Camera1_SD;
                    else
                        node.IconImage = Resources.Axis_F5_PTZ_Dome_Camera1;
                }
                else
                {
                    node.IconImage = Resources.Axis_F5_PTZ_Dome_Camera1_error;
                }
            }
            else if (info.Unit_Type == "PTZ Dome Camera 2")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Axis_F6_PTZ_Dome_Camera2_SD;
                    else
                        node.IconImage = Resources.Axis_F6_PTZ_Dome_Camera2;
                }
                else
                {
                    node.IconImage = Resources.Axis_F6_PTZ_Dome_Camera2_error;
                }
            }
            else if (info.Unit_Type == "IP Box Camera" || info.Unit_Type == "Megapixel IP Box Camera")
            {
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.A1IP_Box_Camera_Megapixel_IP_Box_Camera_SD;
                    else
                        node.IconImage = Resources.A1IP_Box_Camera_Megapixel_IP_Box_Camera;
                }
                else
                {
                    node.IconImage = Resources.A1IP_Box_Camera_Megapixel_IP_Box_Camera_error;
                }
            }
            else
            {
                // Any Unit_Type not listed above falls back to the generic images, with the same
                // reachability and storage choice.
                if (info.DeviceExist == true)
                {
                    if (info.HasStorage == true)
                        node.IconImage = Resources.Unknow_SD;
                    else
                        node.IconImage = Resources.Unknow;
                }
                else
                {
                    node.IconImage = Resources.Unknow_error;
                }
            }
        }

        /*
         * Description: (Private) Delete device click.
         * Parameter:
         *      RALVIBEX_TreeViewNode node = the node will be delete.
         * Version:
         *      20111102 v1.0 
         */
        private void DeleteDevice(RALVIBEX_TreeViewNode node)
        {
            // Both files are loaded again from DataSource under the current directory for each
            // delete.
            DeviceConfig xmlData = new DeviceConfig();
            UserConfig xmlUserData = new UserConfig();
            string CurrentDir = Environment.CurrentDirectory;

            xmlData.LoadXML(CurrentDir + @"\DataSource\DeviceConfig.xml");
            xmlUserData.LoadXML(CurrentDir + @"\DataSource\UserConfig.xml");

            // The node's device Index, parsed from DeviceID, is the key for both files in the
            // unfiltered branch.
            int connectCtrlIndex = Convert.ToInt32(node.DeviceID);

            if (this.m_SearchState == SEARCH_STATE.NONE)
            {
                // Unfiltered branch: the node's position equals its position in
                // m_SelectDeviceInfo. IndexOf must be read here, before m_NodeList.Remove(node),
                // or it returns -1.
                this.m_SelectDeviceInfo.RemoveAt(m_NodeList.IndexOf(node));
                // Removes the device's DeviceConfig entry by its Index.
                xmlData.DeleteDevice(connectCtrlIndex);

                // Permissions are keyed by the device Index (UpdateUserConfig), as in the filtered
                // branch below.
                xmlUserData.DeleteDevicesPermissions(connectCtrlIndex.ToString());
                xmlUserData.SaveXML(CurrentDir + @"\DataSource\UserConfig.xml");

                // The node leaves the list only after its index was read above, is then disposed,
                // and ResetNodeLocation re-lays the rest.
                m_NodeList.Remove(node);
                node.Dispose();
                this.ResetNodeLocation();

                if (m_SelectDeviceInfo.Count != 0)
                {
                    // Clamped selection: with three nodes and the last, at position 2, clicked and
                    // deleted, two remain and position 1 is selected.
                    if (m_ClickIndex >= m_NodeList.Count)
                    {
                        m_ClickIndex = m_NodeList.Count - 1;
                    }
                    ChangeBackGround(m_NodeList[m_ClickIndex], false, RALVIBEX_TreeViewNode.STATE.CLICK);
                }
                else
                {
                    // With no devices left, no node is selected and subscribers receive null.
                    m_ClickIndex = -1;
                    if (m_NodeClickEvent != null)
                    {
                        this.m_NodeClickEvent(null);
                    }
                }
            }
            else if (this.m_SearchState == SEARCH_STATE.SEARCH)
            {
                // Filtered branch: the entry in the full list is found by its device Index, since
                // several devices (the channels of one server) can share an IP address.
                int selectIndex = this.m_NodeList.IndexOf(node);

                foreach (SearchDevice.DeviceInfo info in this.m_SelectDeviceInfo)
                {
                    if (info.Index == this.m_ConditionDeviceInfo[selectIndex].Index)
                    {
                        xmlData.DeleteDevice(info.Index);
                        xmlUserData.DeleteDevicesPermissions(info.Index.ToString());
                        xmlUserData.SaveXML(CurrentDir + @"\DataSource\UserConfig.xml");

                        // The removal inside the foreach is followed at once by break, so the
                        // enumerator is not advanced again.
                        m_SelectDeviceInfo.Remove(info);
                        break;
                    }
                }
                // The filtered entry and its node are removed at the same position, keeping the
                // two lists aligned.
                m_ConditionDeviceInfo.RemoveAt(m_NodeList.IndexOf(node));
                m_NodeList.Remove(node);
                node.Dispose();
                this.ResetNodeLocation();

                if (m_ConditionDeviceInfo.Count != 0)
                {
                    if (m_ClickIndex >= m_NodeList.Count)
                    {
                        m_ClickIndex = m_NodeList.Count - 1;
                    }
                    ChangeBackGround(m_NodeList[m_ClickIndex], false, RALVIBEX_TreeViewNode.STATE.CLICK);
                }
                else
                {
                    // The filtered view can be empty while other devices remain in the full list;
                    // subscribers still receive null.
                    if (this.m_NodeClickEvent != null)
                    {
                        this.m_NodeClickEvent(null);
                    }
                }
            }
        }




        /*
         * Description: (Private) When device more than five item we need show vertical scroll bar.
         * Parameter:
         * Version:
         *      20111110 v1.0 
         */
        private void ShowDeviceScollbar()
        {
            // Shown in place of the panel's clipped scroll bar, with a range of the panel's full
            // content height.
            this.ralviBex_Scollbar_Device.Visible = true;
            this.ralviBex_Scollbar_Device.Minimum = 0;
            this.ralviBex_Scollbar_Device.Maximum = Panel_DeviceList.DisplayRectangle.Height;
            // Integer division: for content 336 high and a scrollbar 164 high this is 336 / 164 =
            // 2 plus the panel height of 169, giving 171.
            this.ralviBex_Scollbar_Device.LargeChange = this.ralviBex_Scollbar_Device.Maximum / this.ralviBex_Scollbar_Device.Height + Panel_DeviceList.Height;
            this.ralviBex_Scollbar_Device.SmallChange = 15;
            // AutoScrollPosition reads back negative, so its absolute value is the current offset.
            this.ralviBex_Scollbar_Device.Value = Math.Abs(this.Panel_DeviceList.AutoScrollPosition.Y);
            this.ralviBex_Scollbar_Device.Scroll += new System.EventHandler(this.DeviceScollbar_Scoll);
            // Aligned with the top of Panel_HideScollBar and, below, sized to the list panel, so
            // it covers the strip where the clipped scroll bar would be.
            this.ralviBex_Scollbar_Device.Location = new System.Drawing.Point(this.ralviBex_Scollbar_Device.Location.X, this.Panel_HideScollBar.Location.Y);
            this.ralviBex_Scollbar_Device.Height = this.Panel_DeviceList.Height;
            // Index 0 in the control collection puts the scrollbar in front of the other children.
            this.Controls.SetChildIndex(this.ralviBex_Scollbar_Device, 0);
        }

        private void DeviceScollbar_Scoll(object sender, EventArgs e)
        {
            // Pushes the thumb position into the panel, the reverse of the wheel and resize
            // handlers.
            Panel_DeviceList.AutoScrollPosition = new Point(0, ralviBex_Scollbar_Device.Value);
            ralviBex_Scollbar_Device.Invalidate();
            Panel_DeviceList.Invalidate();
        }

        /*
         * Description: (Private)
         * Parameter:
         *      String message = message return to dialog.
         *      FormMain.Message_Type type = the type of dialog instance.
         * Version:
         *      20100922 v1.0 
         */
        private DialogResult ShowMessage(String message, FormMain.Message_Type type)
        {
            Form MainFormOwner = null;

            // The dialog and mask are owned by the first open FormMain.
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                {
                    MainFormOwner = form;
                    break;
                }
            }

            FormDialog dialog = new FormDialog(type, message);
            dialog.Owner = MainFormOwner;
            // Centres the dialog on the main form: a 1000 by 700 form at (100, 50) with a 400 by
            // 200 dialog gives (400, 300).
            dialog.OpenLocation = new Point(MainFormOwner.Location.X + MainFormOwner.Width / 2 - dialog.Width / 2, MainFormOwner.Location.Y + MainFormOwner.Height / 2 - dialog.Height / 2);


            FormMask maskform = new FormMask(dialog, MainFormOwner, MainFormOwner.Location, MainFormOwner.Size);
            maskform.Show();
            // Blocks until the dialog closes; the mask is then removed and the dialog's result
            // returned.
            DialogResult result = dialog.ShowDialog();
            maskform.Close();

            return result;
        }



        /*
         * Description: 藉由輸入文字，來不斷的搜尋"dt"陣列中，"DeviceName"符合搜尋條的設備
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void SearchDeviceName(String searchText)
        {
            // Set even for an empty search, so a later cancel still rebuilds the list.
            m_IsSearchName = true;
            // The old filter results and panel contents are cleared before the rebuild.
            m_ConditionDeviceInfo.Clear();
            Panel_DeviceList.Controls.Clear();
            Creatlabel2_ForSchollbar();
            m_NodeList.Clear();
            // Empty text rebuilds the full list and returns to the unfiltered state.
            if (searchText == string.Empty || searchText == null)
            {
                foreach (SearchDevice.DeviceInfo n in m_SelectDeviceInfo)
                {
                    CreatNode(n, m_IsShowAddDevice);
                }
                m_SearchState = SEARCH_STATE.NONE;
            }
            else
            {
                foreach (SearchDevice.DeviceInfo m in m_SelectDeviceInfo)
                {
                    // Case-insensitive substring test: "cam" matches a device named "Lobby
                    // Camera".
                    if (m.Name.ToUpper().Contains(searchText.ToUpper()) == true)//every search want to upper
                    {
                        m_ConditionDeviceInfo.Add(m);
                    }
                }

                foreach (SearchDevice.DeviceInfo n in m_ConditionDeviceInfo)
                {
                    CreatNode(n, m_IsShowAddDevice);
                }
                // Marks that the nodes now index m_ConditionDeviceInfo rather than the full list.
                m_SearchState = SEARCH_STATE.SEARCH;
            }

            // The first node is selected, which raises m_NodeClickEvent for it; with no matches
            // nothing is selected and no event is raised.
            if (m_NodeList.Count != 0)
            {
                ChangeBackGround(m_NodeList[0], false, RALVIBEX_TreeViewNode.STATE.CLICK);
            }

            if (Panel_DeviceList.VerticalScroll.Visible == true)
            {
                ShowDeviceScollbar();
            }
            else
            {
                this.ralviBex_Scollbar_Device.Visible = false;
            }
        }

        /*
         * Description: There are Query node location,create node and node location changed applied in this function.
         * Parameter:
         * Version:
         *      20110927 v1.0 
         */
        private void ResetNodeLocation()
        {
            // The custom scrollbar is reset to the top before the nodes are laid out again.
            this.ralviBex_Scollbar_Device.Value = 0;
            this.ralviBex_Scollbar_Device.Refresh();
            
            Panel_DeviceList.Controls.Clear();
            Creatlabel2_ForSchollbar();
            // Same stacking as CreatNode: Y 0, 28 and 56 for 27-pixel nodes, with X copied from
            // the node before.
            for (int i = 0; i < m_NodeList.Count; ++i)
            {
                if (i == 0)
                {
                    m_NodeList[i].Location = new Point(16, 0);
                }
                else
                {
                    m_NodeList[i].Location = new Point(m_NodeList[i - 1].Location.X, m_NodeList[i - 1].Location.Y + m_NodeList[i - 1].Height + 1);
                }

                Panel_DeviceList.Controls.Add(m_NodeList[i]);
            }

            if (Panel_DeviceList.VerticalScroll.Visible == true)
            {
                this.ShowDeviceScollbar();
            }
            else
            {
                this.ralviBex_Scollbar_Device.Visible = false;
            }

            // Repaints the panel at once after the re-layout.
            Panel_DeviceList.Refresh();
        }


        /*
         * Description:change the add device button image
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnAddDevice_MouseEnter(object sender, EventArgs e)
        {
            // A new tooltip is made on each hover with localised text; the key must exist in the
            // language table.
            m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnAddDevice,this.languageInfo["TIP_ADD_DEVICE"]);
            this.Panel_BtnAddDevice.BackgroundImage = Resources.add_device_btn_hover;
        }

        /*
         * Description:change the add device button image
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnAddDevice_MouseLeave(object sender, EventArgs e)
        {
            // Null only if the mouse leaves before any enter handler has run.
            if (m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }
            
            this.Panel_BtnAddDevice.BackgroundImage = Resources.add_device_btn_enable;
        }

        /*
         * Description:send the keyword to function "Search".
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (m_SelectDeviceInfo != null)
                {
                    // Whitespace-only input is ignored; otherwise the trimmed text is searched,
                    // and clearing the filter goes through the cancel button.
                    if (this.ralvibex_TextBox_SearchInput.Text.Trim() != string.Empty && ralvibex_TextBox_SearchInput.Text != null)
                    {
                        SearchDeviceName(this.ralvibex_TextBox_SearchInput.Text.Trim());
                    }
                }
            }
        }

        /*
         * Description:change the search button image
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnSearch_MouseEnter(object sender, EventArgs e)
        {
            m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnSearch, this.languageInfo["TIP_SEARCH"]);
            this.Panel_BtnSearch.BackgroundImage = Resources.Grid_Function_small___seach_hover;
        }

        /*
         * Description:change the search button image
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnSearch_MouseLeave(object sender, EventArgs e)
        {
            if (m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }

            this.Panel_BtnSearch.BackgroundImage = Resources.Grid_Function_small___seach_enable;
        }


        /*
         * Description:change the clean button image
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnCancel_MouseEnter(object sender, EventArgs e)
        {
            m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnCancel, this.languageInfo["TIP_CLEAR"]);
            this.Panel_BtnCancel.BackgroundImage = Resources.Grid_Function_small___delete_hover;
        }

        /*
         * Description:change the clean button image
         * Parameter:
         * Version:
         *      20110919 v1.0 
         */
        private void Panel_BtnCancel_MouseLeave(object sender, EventArgs e)
        {
            if (m_ToolTip != null)
            {
                m_ToolTip.Dispose();
            }
            
            this.Panel_BtnCancel.BackgroundImage = Resources.Grid_Function_small___delete_enable;
        }

        /*
         * Description:change the clean button image and clean sendkeyword textbox text.Then send "null" to function "Search"
         * Parameter:
         * Version:
         *      20110919 v1.0 
         *      20111031 v1.1 keep the text about control name.while add device or delete device.  
         */
        private void Panel_BtnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The text is cleared on every left click; the rebuild below runs only after a
                // search.
                this.ralvibex_TextBox_SearchInput.Text = string.Empty;
                
                if (m_IsSearchName == false)
                {
                    return;
                }
                
                m_IsSearchName = false;
                
                String IPAdress = string.Empty;
                String selectedNodeID = string.Empty;

                if (m_SelectDeviceInfo != null)
                {                    
                    // Remembers the selected node's device Index before the nodes are cleared; if
                    // several are marked, the last one wins.
                    foreach (RALVIBEX_TreeViewNode n in m_NodeList)
                    {
                        if (n.Click)
                        {
                            IPAdress = n.IPAddress;
                            selectedNodeID = n.DeviceID;
                        }
                    }

                    this.ralvibex_TextBox_SearchInput.Text = string.Empty;
                    
                    m_ConditionDeviceInfo.Clear();
                    Panel_DeviceList.Controls.Clear();
                    Creatlabel2_ForSchollbar();
                    m_NodeList.Clear();
                    
                    foreach (SearchDevice.DeviceInfo n in m_SelectDeviceInfo)
                    {
                        CreatNode(n, m_IsShowAddDevice);
                        // The node whose Index matches is selected again as soon as it is created,
                        // which raises m_NodeClickEvent; if none was selected, no node is.
                        if (selectedNodeID == n.Index.ToString())
                        {
                            ChangeBackGround(m_NodeList.Last(), false, RALVIBEX_TreeViewNode.STATE.CLICK);
                        }
                    }
                    m_SearchState = SEARCH_STATE.NONE;
                }
            }
            
        }
        #endregion

        #region Resize Size
        /*
         * Description:when form size been changge,the list be change too! 
         * Parameter:
         * Version:
         *      20110922 v1.0 
         */

        private void DeviceList_SizeChanged(object sender, EventArgs e)
        {
            // Panel_DeviceList is 210 wide but sits inside Panel_HideScollBar, which is only 188
            // wide and docked left. The panel's own vertical scrollbar at its right edge is
            // therefore clipped out of view, and ralviBex_Scollbar_Device, placed at X 188, is
            // shown in its place. Keeping the heights equal keeps the two in step.
            Panel_DeviceList.Height = Panel_HideScollBar.Height;
            if (Panel_DeviceList.VerticalScroll.Visible == true)
            {
                ShowDeviceScollbar();
                // After ShowDeviceScollbar the thumb is set from the panel's own scroll value, so
                // both match after a resize.
                this.ralviBex_Scollbar_Device.Value = this.Panel_DeviceList.VerticalScroll.Value;
            }
            else
            {
                this.ralviBex_Scollbar_Device.Visible = false;
            }
        }
        #endregion


        private void DeviceList_Load(object sender, EventArgs e)
        {
            // In SETUP the first device is selected on load, so the owner receives it through
            // m_NodeClickEvent.
            if (m_Status == ListTreeView.STATUS.SETUP)
            {
                if (m_SelectDeviceInfo != null && m_SelectDeviceInfo.Count != 0)
                {
                    ChangeBackGround(m_NodeList[0], false, RALVIBEX_TreeViewNode.STATE.CLICK);
                }
            }
        }

        private void Panel_DeviceTitle_MouseEnter(object sender, EventArgs e)
        {
            if (this.m_Status == ListTreeView.STATUS.LIVE || this.m_Status == ListTreeView.STATUS.PLAYBACK)
            {
                // Hover images appear only in LIVE and PLAYBACK, where the title acts as a toggle.
                this.Panel_DeviceTitle.BackgroundImage = Resources.bg_tab_hover;
            }
        }

        private void Panel_DeviceTitle_MouseLeave(object sender, EventArgs e)
        {
            if (this.m_Status == ListTreeView.STATUS.LIVE || this.m_Status == ListTreeView.STATUS.PLAYBACK)
            {
                this.Panel_DeviceTitle.BackgroundImage = Resources.bg_tab;
            }
        }
        /// <summary>
        /// Replaced by the constructor argument before any lookup.
        /// </summary>
        private Dictionary<String, String> languageInfo = new Dictionary<string, string>();


        private void ChangeLanguage()
        {
            // Both keys must exist in the table; a missing key throws KeyNotFoundException.
            this.label1.Text = languageInfo["TXT_DEVICE_LIST"];
            m_AskDelete = languageInfo["MSG_DELETEDEVICE_ASK"];
        }
        
        /// <summary>
        /// Creat a label2 controll for scrollcontroll of panel which contain device node
        /// </summary>
        private void Creatlabel2_ForSchollbar()
        {
            // A new label is made each time because the panel's controls were just cleared, and
            // panel1, the designer's bottom-docked strip, is put back with it.
            label2 = new Label();
            label2.Text = string.Empty;
            label2.Location = new Point(187, 5);
            label2.Size = new Size(5, 5);
            label2.TabIndex = 8;
            Panel_DeviceList.Controls.Add(label2);
            Panel_DeviceList.Controls.Add(panel1);
        }

        /// <summary>
        /// Only in SETUP: takes the given list as the shared device list, selects the first node,
        /// which must already exist, and scrolls back to the top; it does not rebuild the nodes.
        /// </summary>
        public void Show_DeviceList(ref List<SearchDevice.DeviceInfo> deviceInfoList)
        {
            if (m_Status == ListTreeView.STATUS.SETUP)
            {
                m_SelectDeviceInfo = deviceInfoList;

                if (m_SelectDeviceInfo != null)
                {
                    if (m_SelectDeviceInfo.Count != 0)
                    {
                        this.ChangeBackGround(m_NodeList[0], false, RALVIBEX_TreeViewNode.STATE.CLICK);
                    }
                }
                if (this.ralviBex_Scollbar_Device.Visible == true)
                {
                    this.ralviBex_Scollbar_Device.Value = 0;
                    // The custom scrollbar and the panel are both returned to the top together.
                    this.Panel_DeviceList.VerticalScroll.Value = 0;
                }
            }
        }
    }
}
