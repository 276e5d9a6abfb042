/*
 * Hosts a device tree and, in playback mode only, a search-result tree, and re-raises the
 * children's events as its own public events. The constructor builds the child lists for the
 * chosen STATUS and wires their events to private relay methods, each of which calls the matching
 * public event only when it has subscribers. Two flags, m_DeviceOpen and m_SearchResultOpen,
 * record which list is expanded. Expansion changes, resizes and height requests from the search
 * tree set these flags, recompute both panel heights in AllListChangeHeight, then re-dock the
 * panels in ChangeDock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX.View_Control
{
    public partial class ListTreeView : UserControl
    {
        /// <summary>
        /// Height kept for the device list when the search results expand: with the control at 599
        /// pixels, 599 - 228 = 371 pixels are offered to the search tree.
        /// </summary>
        private const int DEVICELIST_MIN_HEIGHT = 228;
        #region Event

        public event NodeClickEventHandler m_NodeClickEvent;
        public event NodeDownEventHandler m_NodeDownEvent;
        public event NodeDoubleClickEventHandler m_NodeDoubleClickEvent;
        public event NodeUpEventHandler m_NodeUpEvent;
        public event TreeSelectDeviceInfoCallback m_TreeSelectDeviceInfoCallbackEvent;
        public event SearchEventCallback m_SearchInfoCallbackEvent;
        public event AddDeviceEventCallback m_AddDeviceCallbackEvent;
        public event CancelEventCallback m_CancelCallbackEvent;
        public event SearchFileListCallback m_SearchFileListCallbackEvent;

        public delegate void NodeClickEventHandler(SearchDevice.DeviceInfo deviceInfo);
        public delegate void NodeDownEventHandler(SearchDevice.DeviceInfo deviceInfo, int Index, Point MouseLocation);
        public delegate void NodeDoubleClickEventHandler(SearchDevice.DeviceInfo deviceInfo);
        public delegate void NodeUpEventHandler();
        /// <summary>
        /// Because the list is passed by ref, a subscriber that assigns a new list sends it back
        /// through SelectDeviceInfoCallback to the variable DeviceList passed in.
        /// </summary>
        public delegate void TreeSelectDeviceInfoCallback(ref List<SearchDevice.DeviceInfo> SelectDeviceInfoList);
        public delegate void SearchEventCallback(string start_time, string end_time, string devicename, string filenme, string file_size,bool IsDoPlay);
        public delegate void AddDeviceEventCallback();
        public delegate void CancelEventCallback();
        public delegate void SearchFileListCallback(string XML_String, string DeviceName);
        #endregion Event

        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        /// <summary>
        /// The ref list is handed to InitialView by value, so a reassignment inside DeviceList does
        /// not reach the caller; only changes to the list's contents do.
        /// </summary>
        public ListTreeView(STATUS status, ref List<SearchDevice.DeviceInfo> selectDeviceInfo, Dictionary<string, string> LanguageInfo)
        {
            InitializeComponent();
            languageInfo = LanguageInfo;
            m_Status = status;

            // Starting layout: device list expanded, search results collapsed, matching the
            // designer's docking of device panel Top and search panel Bottom.
            m_DeviceOpen = true;
            m_SearchResultOpen = false;

            // Runs before InitialView, so it reaches only the designer panels; the DeviceList and
            // SearchEventTree added afterwards are not walked here.
            GetAllControl(this);
            InitialView(selectDeviceInfo);
        }
        /// <summary>
        /// Disposes the child lists this mode created, then the control itself. Only PLAYBACK has a search list.
        /// </summary>
        public void Dispose()
        {

            switch (m_Status)
            {
                case STATUS.LIVE:
                    m_DeviceList.Dispose();
                    break;
                case STATUS.PLAYBACK:
                    m_DeviceList.Dispose();
                    m_SearchResultList.Dispose();
                    break;
                case STATUS.SETUP:
                    m_DeviceList.Dispose();
                    break;
            }
            base.Dispose();
        }
        /// <summary>
        /// The null check makes this a no-op if no device list exists; by name or by index, the
        /// lookup itself is done by DeviceList.
        /// </summary>
        public void NodeGetFocus(string DeviceName)
        {
            if (m_DeviceList != null)
            {
                m_DeviceList.NodeGetFocus(DeviceName);
            }
        }
        public void NodeGetFocus(int NodeIndex)
        {
            if (m_DeviceList != null)
            {
                m_DeviceList.NodeGetFocus(NodeIndex);
            }
        }
        /// <summary>
        /// No null check, unlike NodeGetFocus; it relies on the constructor having created
        /// m_DeviceList, which it does for every STATUS.
        /// </summary>
        public void ReCreateNode()
        {
            m_DeviceList.ReCreateNode();
        }
        #region Method Modify GUI
        /// <summary>
        /// Depth-first: each child's descendants are handled before the child itself, and the
        /// control passed in is not changed, only everything below it.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control c in control.Controls)
            {
                GetAllControl(c);
                SetDoubleBuffered(c);
            }
        }
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic binding instead of a direct assignment.
            typeof(Control).InvokeMember("DoubleBuffered",
               System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
               null, control, new object[] { true });
        }
        #endregion

        #region Define Value
        public enum STATUS
        {
            LIVE,
            PLAYBACK,
            SETUP
        }
        private STATUS m_Status;
        #endregion

        #region Method Creat Value
        /// <summary>
        /// LIVE and SETUP show only the device list, filling the whole control. PLAYBACK builds
        /// both lists and keeps the designer docking, so heights come from AllListChangeHeight and
        /// AskTreeHeightCallback.
        /// </summary>
        private void InitialView(List<SearchDevice.DeviceInfo> selectDeviceInfo)
        {
            switch (m_Status)
            {
                case STATUS.LIVE:
                    CreatDeviceListView(selectDeviceInfo);
                    Panel_DeviceListView.Visible = true;
                    Panel_SearchResultView.Visible = false;
                    Panel_DeviceListView.Dock = DockStyle.Fill;
                    break;
                case STATUS.PLAYBACK:
                    CreatDeviceListView(selectDeviceInfo);
                    CreatSearchResultListView();
                    break;
                case STATUS.SETUP:
                    CreatDeviceListView(selectDeviceInfo);
                    Panel_DeviceListView.Visible = true;
                    Panel_SearchResultView.Visible = false;
                    Panel_DeviceListView.Dock = DockStyle.Fill;
                    break;
            }
        }

        /// <summary>
        /// Disposes any earlier list and clears the panel first, so a repeated call leaves one
        /// DeviceList in the panel. It then subscribes the relay handlers to eight of the new
        /// list's events.
        /// </summary>
        private void CreatDeviceListView(List<SearchDevice.DeviceInfo> selectDeviceInfo)
        {
            if (m_DeviceList != null)
            {
                m_DeviceList.Dispose();
            }
            Panel_DeviceListView.Controls.Clear();
            m_DeviceList = new View_Control.DeviceList(m_Status, ref selectDeviceInfo, languageInfo);
            m_DeviceList.Location = new Point(0, 0);
            m_DeviceList.Dock = DockStyle.Fill;
            m_DeviceList.m_NodeClickEvent += new DeviceList.NodeClickEventHandler(NodeClickCallback);
            m_DeviceList.m_NodeDoubleClickEvent += new DeviceList.NodeDoubleClickEventHandler(NodeDoubleClickCallback);
            m_DeviceList.m_NodeDownEvent += new DeviceList.NodeDownEventHandler(NodeDownCallback);
            m_DeviceList.m_NodeUpEvent += new DeviceList.NodeUpEventHandler(NodeUpCallback);
            m_DeviceList.m_SelectDeviceInfoCallbackEvent += new DeviceList.SelectDeviceInfoCallback(SelectDeviceInfoCallback);
            m_DeviceList.m_ExpensionChangeEvent += new DeviceList.ExpensionChangeEventHandler(DeviceListExpansionChange);
            m_DeviceList.m_AddDeviceCallbackEvent += new DeviceList.AddDeviceClickCallback(AddDeviceCallback);
            m_DeviceList.m_CancelCallbackEvent += new DeviceList.CancelClickCallback(CancelClickCallback);
            Panel_DeviceListView.Controls.Add(m_DeviceList);
        }
        private void CancelClickCallback()
        {
            if (m_CancelCallbackEvent != null)
            {
                m_CancelCallbackEvent();
            }
        }
        private void AddDeviceCallback()
        {
            if (m_AddDeviceCallbackEvent != null)
            {
                m_AddDeviceCallbackEvent();
            }
        }
        /// <summary>
        /// Same pattern as CreatDeviceListView: dispose the old tree, clear the panel, build a new
        /// one and subscribe four relay handlers.
        /// </summary>
        private void CreatSearchResultListView()
        {
            if (m_SearchResultList != null)
            {
                m_SearchResultList.Dispose();
            }
            Panel_SearchResultView.Controls.Clear();
            m_SearchResultList = new View_Control.SearchEventTree(languageInfo);
            m_SearchResultList.Location = new Point(0, 0);
            m_SearchResultList.Dock = DockStyle.Fill;
            m_SearchResultList.m_ExpensionChangeEvent += new SearchEventTree.ExpensionChangeEventHandler(SearchResultListExpansionChange);
            m_SearchResultList.m_AskTreeHeight += new SearchEventTree.AskTreeHeight(AskTreeHeightCallback);
            m_SearchResultList.m_SearchInfoCallbackEvent += new SearchEventTree.SearchInfoCallback(SearchInfoCallbackEvent);
            m_SearchResultList.m_FileListCallbackEvent += new SearchEventTree.FileListCallback(SearchFileListCallbackEvent);
            Panel_SearchResultView.Controls.Add(m_SearchResultList);
            
        }
        private void SearchInfoCallbackEvent(string start_time, string end_time, string devicename, string filenme, string file_size,bool IsDoPlay)
        {
            if (m_SearchInfoCallbackEvent != null)
            {
                m_SearchInfoCallbackEvent(start_time, end_time, devicename, filenme, file_size,IsDoPlay);
            }
        }
        private void SearchFileListCallbackEvent(string XML_String, string DeviceName)
        {
            if (m_SearchFileListCallbackEvent != null)
            {
                m_SearchFileListCallbackEvent(XML_String, DeviceName);
            }
        }
        /// <summary>
        /// Called when the search tree asks for room. With Height 599, Free_Height is 371; the tree
        /// returns its own height within that, and the device panel gets whatever is left.
        /// </summary>
        private void AskTreeHeightCallback()
        {
            int Free_Height = this.Height - DEVICELIST_MIN_HEIGHT;
            Panel_SearchResultView.Height = m_SearchResultList.Get_SearchResultList_Height(Free_Height);
            // Processes pending window messages, such as layout and paint for the resized search
            // panel, before the device panel height is set.
            Application.DoEvents();
            Panel_DeviceListView.Height = this.Height - Panel_SearchResultView.Height;

            // Marks the search list open without an expansion event, then lets the device list
            // adjust itself and re-docks both panels.
            m_SearchResultOpen = true;
            m_DeviceList.ExpasionView_ByListTreeView();
            ChangeDock();
        }


        private void NodeClickCallback(SearchDevice.DeviceInfo deviceInfo)
        {
            if (m_NodeClickEvent != null)
            {
                m_NodeClickEvent(deviceInfo);
            }
        }
        private void NodeDoubleClickCallback(SearchDevice.DeviceInfo deviceInfo)
        {
            if (m_NodeDoubleClickEvent != null)
            {
                m_NodeDoubleClickEvent(deviceInfo);
            }
        }
        private void NodeDownCallback(SearchDevice.DeviceInfo deviceInfo, int Index, Point MouseLocation)
        {
            if (m_NodeDownEvent != null)
            {
                m_NodeDownEvent(deviceInfo, Index, MouseLocation);
            }
        }
        private void NodeUpCallback()
        {
            if (m_NodeUpEvent != null)
            {
                m_NodeUpEvent();
            }
        }
        private void SelectDeviceInfoCallback(ref List<SearchDevice.DeviceInfo> SelectDeviceInfoList)
        {
            if (m_TreeSelectDeviceInfoCallbackEvent != null)
            {
                m_TreeSelectDeviceInfoCallbackEvent(ref SelectDeviceInfoList);
            }
        }

        /// <summary>
        /// The Height argument is not used; both panel heights are recomputed from the flags
        /// instead.
        /// </summary>
        private void DeviceListExpansionChange(bool expansion, int Height)
        {
            m_DeviceOpen = expansion;
            AllListChangeHeight();
            ChangeDock();
        }
        /// <summary>
        /// Same as DeviceListExpansionChange, but for the search tree's flag; the Height argument
        /// is likewise ignored.
        /// </summary>
        private void SearchResultListExpansionChange(bool expansion, int Height)
        {
            m_SearchResultOpen = expansion;
            AllListChangeHeight();
            ChangeDock();
        }
        
        /// <summary>
        /// Only the case of device list open and search closed docks the search panel at the
        /// Bottom, pinning its title to the foot of the control. In the other three cases both
        /// panels dock Top and stack one below the other, leaving any spare height empty beneath
        /// them.
        /// </summary>
        private void ChangeDock()
        {
            if (m_DeviceOpen == false && m_SearchResultOpen == false)
            {
                Panel_DeviceListView.Dock = DockStyle.Top;
                Panel_SearchResultView.Dock = DockStyle.Top;
            }
            else if (m_DeviceOpen == true && m_SearchResultOpen == false)
            {
                Panel_DeviceListView.Dock = DockStyle.Top;
                Panel_SearchResultView.Dock = DockStyle.Bottom;
            }
            else if (m_DeviceOpen == false && m_SearchResultOpen == true)
            {
                Panel_DeviceListView.Dock = DockStyle.Top;
                Panel_SearchResultView.Dock = DockStyle.Top;
            }
            else if (m_DeviceOpen == true && m_SearchResultOpen == true)
            {
                Panel_DeviceListView.Dock = DockStyle.Top;
                Panel_SearchResultView.Dock = DockStyle.Top;
            }
        }
        /// <summary>
        /// Wired to SizeChanged in the designer; it changes heights only in PLAYBACK mode, because
        /// AllListChangeHeight checks m_Status.
        /// </summary>
        private void LisrView_SizeChanged(object sender, EventArgs e)
        {
            AllListChangeHeight();
        }
        /// <summary>
        /// Splits Height between the panels by the two flags, and does nothing outside PLAYBACK.
        /// Example at 599: device open and search closed gives the search panel its title height
        /// and the device panel the rest. Both open asks the search tree for a height within 599 -
        /// 228 = 371. Both closed sets each panel to its title height.
        /// </summary>
        private void AllListChangeHeight()
        {
            if (m_Status == STATUS.PLAYBACK)
            {
                if (m_DeviceOpen == true && m_SearchResultOpen == false)
                {
                    Panel_SearchResultView.Height = m_SearchResultList.Get_TitleHeight();
                    Panel_DeviceListView.Height = this.Height - Panel_SearchResultView.Height;
                    // Passes the new panel height on so the device list can size its expanded tree
                    // to fit it.
                    m_DeviceList.Set_DeviceList_ExpansionHeight(Panel_DeviceListView.Height);
                }
                else if (m_DeviceOpen == false && m_SearchResultOpen == true)
                {
                    Panel_DeviceListView.Height = m_DeviceList.Get_Title_Height();
                    Panel_SearchResultView.Height = this.Height - Panel_DeviceListView.Height;
                    m_SearchResultList.Set_SearchResultList_ExpansionHeight(Panel_SearchResultView.Height);
                }
                else if (m_DeviceOpen == true && m_SearchResultOpen == true)
                {
                    Panel_SearchResultView.Height = m_SearchResultList.Get_SearchResultList_Height(this.Height - DEVICELIST_MIN_HEIGHT);
                    Panel_DeviceListView.Height = this.Height - Panel_SearchResultView.Height;
                    m_DeviceList.Set_DeviceList_ExpansionHeight(Panel_DeviceListView.Height);
                }
                else if (m_DeviceOpen == false && m_SearchResultOpen == false)
                {
                    Panel_DeviceListView.Height = m_DeviceList.Get_Title_Height();
                    Panel_SearchResultView.Height = m_SearchResultList.Get_TitleHeight();
                }
            }
        }
        #endregion
        #region Method Set Method
        /// <summary>
        /// Forwards to the search tree, which this control creates only in PLAYBACK mode.
        /// </summary>
        public void SearchCondition(DateTime SearchTime, bool[] Types, List<FormMain.Playback_DeviceInfo> P_DeviceInfo, int Min)
        {
            m_SearchResultList.SearchCondition(SearchTime, Types, P_DeviceInfo, Min);
        }
        /// <summary>
        /// Forwards the ref list straight to the device list, so a reassignment there reaches the
        /// caller's variable.
        /// </summary>
        public void Show_ListTreeView(ref List<SearchDevice.DeviceInfo> deviceInfoList)
        {
            m_DeviceList.Show_DeviceList(ref deviceInfoList);
        }
        /// <summary>
        /// Created in the constructor for every STATUS; replaced only by CreatDeviceListView.
        /// </summary>
        private DeviceList m_DeviceList;
        /// <summary>
        /// Set only in PLAYBACK mode; the other modes never assign it.
        /// </summary>
        private SearchEventTree m_SearchResultList;
        /// <summary>
        /// Expansion state of the device list, read by AllListChangeHeight and ChangeDock.
        /// </summary>
        private bool m_DeviceOpen;
        /// <summary>
        /// Expansion state of the search tree; it is also set to true by AskTreeHeightCallback.
        /// </summary>
        private bool m_SearchResultOpen;
        #endregion
    }
}
