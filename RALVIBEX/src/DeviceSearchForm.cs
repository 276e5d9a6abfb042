/*
 * Shows the devices found by a network search as cards in a scrolling grid, lets the user add one
 * device by hand and select cards, and on Apply fetches full settings for each selected device and
 * saves them to DeviceConfig.xml. Search replies arrive on a receive thread and are marshalled to
 * the UI thread, where each new device is appended to m_DeviceList and a matching DeviceCard to
 * m_CardList, so position k in one list matches position k in the other and the card's Index is
 * k+1. A background thread retries snapshots for cards that have not connected. Apply and Close
 * share one shutdown order: stop the search and the snapshot thread, release every card on its own
 * thread, wait until all cards report Dead, then raise the event, dispose and close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using RALVIBEX.UI_Control;
using RALVIBEX.Class;
using RALVIBEX.Properties;
using RALVIBEX.View_Control;

namespace RALVIBEX
{
    public partial class DeviceSearchForm : Form
    {
        /// <summary>
        /// Raised when Apply finishes; handlers receive the selected devices after their settings
        /// have been read again by GetAllDeviceInfo.
        /// </summary>
        public event ApplyClickEventHandler m_ApplyClickEvent;
        /// <summary>
        /// Signature for the Apply event; the list passed is this form's own selection list, not a
        /// copy.
        /// </summary>
        public delegate void ApplyClickEventHandler(List<SearchDevice.DeviceInfo> SelectDeviceInfoList);
        /// <summary>
        /// Raised from the Close path after the search has stopped and the card release threads
        /// have started, but before the cards are confirmed dead.
        /// </summary>
        public event CancelClickEventHandler m_CancelClickEvent;
        public delegate void CancelClickEventHandler();
        /// <summary>
        /// Callback signature that Stop invokes on a worker thread once a card has released its
        /// resources; DisposeVideoControl matches it.
        /// </summary>
        private delegate void DisposeVideo(DeviceCard card);
        /// <summary>
        /// Stop invokes this only when it has subscribers; when it is null, Stop just calls
        /// ReleaseAll.
        /// </summary>
        private event DisposeVideo m_DisposeVideo;

        /// <summary>
        /// Maps language keys to display text; ChangeLanguage reads fixed keys from it, so each of
        /// those keys must be present or the lookup throws during construction.
        /// </summary>
        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();

        /// <summary>
        /// Horizontal gap in pixels between neighbouring cards in the grid layout.
        /// </summary>
        private const int m_DistanceWidth = 16;
        /// <summary>
        /// Vertical gap in pixels between card rows.
        /// </summary>
        private const int m_DistanceHeight = 14;
        /// <summary>
        /// One entry per card in m_CardList, in the same order; card Index values are 1-based
        /// positions into this list.
        /// </summary>
        private List<SearchDevice.DeviceInfo> m_DeviceList;
        /// <summary>
        /// Holds references to entries of m_DeviceList chosen by the user; Apply replaces them with
        /// the re-read results before saving.
        /// </summary>
        private List<SearchDevice.DeviceInfo> m_SelectDeviceList;
        /// <summary>
        /// Cards shown in Panel_DeviceList; the default card only joins this list once its manual
        /// connect succeeds.
        /// </summary>
        private List<DeviceCard> m_CardList;
        /// <summary>
        /// Created when the form has finished loading; Refresh reuses it, and Apply and Close
        /// dispose it.
        /// </summary>
        private SearchDevice m_Search;

        /// <summary>
        /// Set to the card count when shutdown starts and counted down by DisposeVideoControl as
        /// cards are disposed.
        /// </summary>
        private int m_Count;

        /// <summary>
        /// Every IP seen in search replies, used to drop repeated replies from the same device.
        /// </summary>
        private List<string> m_IPList;

        //default device card
        private DeviceCard m_DefaultCard;

        /// <summary>
        /// Screen position the form moves to when it loads.
        /// </summary>
        private Point _location;
        private bool m_FirstUse;

        /// <summary>
        /// Waiting form shown during Apply and Close; m_Mask covers the main form behind it.
        /// </summary>
        private FormWating m_Form_Wating;

        /// <summary>
        /// Cards per grid row: 3 for the small layout, 4 otherwise.
        /// </summary>
        private int m_CountOfRow;
        /// <summary>
        /// When true, InitialView chooses 3 cards per row.
        /// </summary>
        private bool m_SmallSize;
        /// <summary>
        /// Localised suffix for the found-count label, e.g. 5 cards gives "5 " followed by this
        /// text.
        /// </summary>
        private string m_Found;
        /// <summary>
        /// Localised suffix for the selected-count label.
        /// </summary>
        private string m_Select;

        //控制新增 card threshold
        private bool m_CanCreate;
        /// <summary>
        /// Upper bound on devices accepted from search replies; manual adds use a separate bound of
        /// 400.
        /// </summary>
        private int m_LimitCount;

        /// <summary>
        /// Background thread running CardSnapshot until m_StopCardSnapshot is set.
        /// </summary>
        Thread m_Thread;
        /// <summary>
        /// Set by Apply or Close to make CardSnapshot leave its loop; the thread checks it about
        /// every millisecond while waiting.
        /// </summary>
        private bool m_StopCardSnapshot;
        /// <summary>
        /// Set by CardSnapshot as its last step; both shutdown paths spin on it before disposing
        /// cards.
        /// </summary>
        private bool m_CardSnapshotThreadDead;
        /// <summary>
        /// Result of the most recent parse attempt in GetAllDeviceInfo, shared by all of its retry
        /// loops.
        /// </summary>
        private bool m_GetInfoSuccess;
        /// <summary>
        /// Set by DisposeVideoControl when m_Count reaches zero.
        /// </summary>
        private bool m_AllDead;
        /// <summary>
        /// Overlay shown over the main form together with the waiting form.
        /// </summary>
        FormMask m_Mask;
        /// <summary>
        /// Builds the form for OnLocation; LanguageInfo must be assigned before InitialView because
        /// ChangeLanguage reads it, and the double-buffering pass runs last so it reaches every
        /// designer control.
        /// </summary>
        public DeviceSearchForm(Point OnLocation, bool FirstUse, bool SmallSize, Dictionary<string, string> LanguageInfo)
        {
            // Must run first: every later step touches designer controls created here.
            InitializeComponent();
            m_LimitCount = 320;
            languageInfo = LanguageInfo;
            m_SmallSize = SmallSize;
            m_FirstUse = FirstUse;

            //init m_Count
            m_Count = 0;

            //init device list
            m_DeviceList = new List<SearchDevice.DeviceInfo>();
            m_SelectDeviceList = new List<SearchDevice.DeviceInfo>();
            m_CardList = new List<DeviceCard>();

            // Only stored here; Load moves the form to it.
            _location = OnLocation;

            m_IPList = new List<string>();

            // --- for initial view --- //
            // Change Language
            InitialView();
            m_CanCreate = true;


            // The add button starts usable; a click disables it until a manual connect reports
            // back.
            ralvibex_Button_AddDevice.Enabled = true;
            // Refreshes the button images to match Enabled; each Enabled change on a
            // RALVIBEX_Button in this form is followed by this call.
            ralvibex_Button_AddDevice.EnableChangeForImage();
            //all control double buffer
            this.GetAllControl(this);
        }

        /// <summary>
        /// Applies the language texts, then picks the grid width: 3 cards per row in the small
        /// layout, 4 otherwise.
        /// </summary>
        private void InitialView()
        {
            ChangeLanguage();
            if (m_SmallSize)
            {
                m_CountOfRow = 3;
            }
            else
            {
                m_CountOfRow = 4;
            }
        }

        /// <summary>
        /// Runs when the default card connects by hand: it records the typed settings as a new
        /// device at the front of m_DeviceList and puts the default card at the front of m_CardList
        /// so both lists stay aligned, then renumbers every card. From another thread, Invoke
        /// blocks the caller until the UI thread has run it.
        /// </summary>
        private void ManuallyConnectCallBack(string ip, string admin, string password, string channelNumber, string Http_Port)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DeviceCard.ManuallyConnectEventHandler(ManuallyConnectCallBack), new object[] { ip, admin, password, channelNumber, Http_Port });
            }
            else
            {
                SearchDevice.DeviceInfo deviceInfo = new SearchDevice.DeviceInfo();
                deviceInfo.IP_Address = ip;
                deviceInfo.Admin = admin;
                deviceInfo.Password = password;
                deviceInfo.ChannelNumber = channelNumber;
                deviceInfo.HTTP_Port = Http_Port;
                // Inserting at 0 in both lists keeps device k matched with card k;
                // CreateDefaultCard already drew this card at the first grid slot.
                m_DeviceList.Insert(0, deviceInfo);
                m_CardList.Insert(0, m_DefaultCard);

                // Renumbers to 1-based positions, e.g. the former first card becomes Index 2, so
                // SelectDevice and ReLoginCallbackEvent still reach the right m_DeviceList entry.
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    m_CardList[i].Index = i + 1;
                }

                Label_Found.Text = m_CardList.Count.ToString() + " " + m_Found;
                // Only now may another placeholder card be created.
                m_CanCreate = true;
                ralvibex_Button_AddDevice.Enabled = true;
                ralvibex_Button_AddDevice.EnableChangeForImage();
            }
        }

        /// <summary>
        /// Adds an unconnected card at the top-left of the grid and shifts every existing card one
        /// slot along to make room; the card stays outside m_CardList until ManuallyConnectCallBack
        /// inserts it.
        /// </summary>
        private void CreateDefaultCard()
        {
            // Index -1 makes SelectDevice ignore checks on this card while it is still a
            // placeholder.
            DeviceCard card = new DeviceCard("Admin", "123456", -1, languageInfo);
            card.m_CheckEvent += new DeviceCard.CheckEventCallBackHandle(SelectDevice);
            card.m_ManuallyConnectSuccessEvent += new DeviceCard.ManuallyConnectSuccessEventHandler(ManuallyConnectSuccessCallBack);
            card.MouseClick += new MouseEventHandler(Card_MouseClick);
            card.m_ManuallyConnectEvent += new DeviceCard.ManuallyConnectEventHandler(ManuallyConnectCallBack);

            if (m_CardList.Count == 0)
            {
                card.Location = new Point(0, 0);
            }
            else
            {
                // The new card takes the first card's current location, which also carries that
                // card's Y into the positions below.
                card.Location = m_CardList[0].Location;
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    int x = 0, y = 0;
                    // The first three existing cards move from slot i to slot i+1 by row
                    // arithmetic; e.g. with 4 per row and i = 1, slot 2 gives x = 2W + 32 and y =
                    // the first card's Y, with W the card width; with 3 per row and i = 2, slot 3
                    // gives x = 0 and y = H + 14 plus that Y.
                    if (i == 0 || i == 1 || i == 2)
                    {
                        x = (card.Width) * ((i + 1) % m_CountOfRow) + (i + 1) % m_CountOfRow * m_DistanceWidth;
                        y = (card.Height) * ((i + 1) / m_CountOfRow) + (i + 1) / m_CountOfRow * m_DistanceHeight + card.Location.Y;
                    }
                    else
                    {
                        // Later cards are placed one card height plus 14 px below the card a row
                        // earlier in the list, which this loop has already moved, keeping its X.
                        Point point = m_CardList[i - m_CountOfRow].Location;
                        x = point.X;
                        y = m_CardList[i - m_CountOfRow].Location.Y + card.Height + m_DistanceHeight;
                    }

                    m_CardList[i].Location = new Point(x, y);
                    // Renumbers existing cards 1-based; the placeholder's own index stays -1 until
                    // it joins m_CardList.
                    m_CardList[i].Index = i + 1;
                }
            }
            Panel_DeviceList.Controls.Add(card);

            m_DefaultCard = null;
            // Replaces the previous default card reference; the add button stays disabled while a
            // placeholder is pending, so only one is pending at a time.
            m_DefaultCard = card;

            // Panel_DeviceList is wider than its parent panel, which clips its own scrollbar, so
            // the custom bar is shown and synced only when the panel needs vertical scrolling.
            if (Panel_DeviceList.VerticalScroll.Visible)
            {
                ShowScollbar();
            }
            else
            {
                ralvibex_Scollbar_DeviceCard.Visible = false;
            }
        }

        /// <summary>
        /// Finds the card whose hash code the event carries and writes the confirmed connection
        /// settings into the device at the same position; Unit_Type is replaced only when the card
        /// reported one.
        /// </summary>
        private void ManuallyConnectSuccessCallBack(string ip, string admin, string password, string channelNumber, string Http_Port, int hashCode, string unitType)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DeviceCard.ManuallyConnectSuccessEventHandler(ManuallyConnectSuccessCallBack), new object[] { ip, admin, password, channelNumber, Http_Port, hashCode, unitType });
            }
            else
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    // Cards are matched by GetHashCode, and the parallel order of m_CardList and
                    // m_DeviceList picks the device entry.
                    if (m_CardList[i].GetHashCode() == hashCode)
                    {
                        m_DeviceList[i].IP_Address = ip;
                        m_DeviceList[i].Admin = admin;
                        m_DeviceList[i].Password = password;
                        m_DeviceList[i].ChannelNumber = channelNumber;
                        m_DeviceList[i].HTTP_Port = Http_Port;
                        if (unitType != null)
                        {
                            m_DeviceList[i].Unit_Type = unitType;
                        }
                        // Stops at the first matching card; with no match nothing changes.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and turns on double buffering for each descendant,
        /// children before their parent; the form itself is not passed to SetDoubleBuffered, and
        /// cards added later are not reached.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control c in control.Controls)
            {
                GetAllControl(c);
                SetDoubleBuffered(c);
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection with
        /// NonPublic binding.
        /// </summary>
        private void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered",
                BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                null, control, new object[] { true });
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke from Load; the reply handler is attached before
        /// Start_Search is called.
        /// </summary>
        private void StartSearchDevice()
        {
            m_Search = new SearchDevice(6005);

            m_Search.m_ReciveDataEvent += new SearchDevice.ReciveDataEventHandler(ReciveDeviceInfo);
            m_Search.Start_Search("80503736");
        }

        /// <summary>
        /// Handles one search reply. Called on a receive thread it blocks in Invoke until the UI
        /// thread has run it; on the UI thread it fills default credentials, filters the reply and
        /// adds a device and its card.
        /// </summary>
        private void ReciveDeviceInfo(SearchDevice.DeviceInfo deviceInfo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SearchDevice.ReciveDataEventHandler(ReciveDeviceInfo), new object[] { deviceInfo });
            }
            else
            {
                deviceInfo.Admin = "admin";
                deviceInfo.Password = "123456";
                // Apply and Close set m_DeviceList to null, so replies arriving after shutdown are
                // dropped here.
                if (m_DeviceList == null) return;

                // Stops accepting replies once 320 devices are listed.
                if (m_DeviceList.Count >= m_LimitCount) return;
                
                // A reply from an IP already seen is discarded.
                if (m_IPList.Count != 0)
                {
                    foreach(string ip in m_IPList)
                    {
                        if (ip == deviceInfo.IP_Address) return;
                    }
                }

                // The IP is recorded before the Unit_Type check, so a reply with an empty
                // Unit_Type also blocks any later reply from the same IP.
                m_IPList.Add(deviceInfo.IP_Address);

                if (deviceInfo.Unit_Type == string.Empty) return;

                // An address with five or more dot-separated parts is cut to its first four, e.g.
                // a.b.c.d.e becomes a.b.c.d.
                if (deviceInfo.IP_Address.Split('.').Length >= 5)
                {
                    string[] array = deviceInfo.IP_Address.Split('.');
                    deviceInfo.IP_Address = array[0] + "." + array[1] + "." + array[2] + "." + array[3];
                }
                // The device is added before its card, so CreadCard's index m_CardList.Count + 1
                // points at this entry.
                m_DeviceList.Add(deviceInfo);
                
                try
                {
                    // Exceptions from card creation are caught and ignored, so later replies are
                    // still handled.
                    lock (this)
                    {
                        CreadCard(deviceInfo);
                    }
                }
                catch
                {

                }

                // On every 10th device the UI thread pauses 1 ms and pumps messages so the grid
                // repaints during a large search.
                if (m_DeviceList.Count % 10 == 0)
                {
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Builds a card for one device with 1-based index m_CardList.Count + 1, places it at the
        /// next grid slot after the last card, and updates the found label and scrollbar.
        /// </summary>
        private void CreadCard(SearchDevice.DeviceInfo info)
        {
            DeviceCard card = new DeviceCard(info.IP_Address, info.Admin, info.Password, m_CardList.Count + 1, languageInfo, info.ChannelNumber, info.HTTP_Port);
            card.m_CheckEvent += new DeviceCard.CheckEventCallBackHandle(SelectDevice);
            card.m_ReLoginEvent+=new DeviceCard.ReLoginEventHandle(ReLoginCallbackEvent);
            card.MouseClick += new MouseEventHandler(Card_MouseClick);

            // Only the unit type "Video Server" shows the channel on its card.
            if (info.Unit_Type == "Video Server")
            {
                card.ShowChannel = true;
            }
            else
            {
                card.ShowChannel = false;
            }

            if (m_CardList.Count == 0)
            {
                //First
                card.Location = new Point(0, 0);
            }
            else
            {                
                int x = 0, y = 0;
                // The second and third cards are placed by row arithmetic from their position n;
                // e.g. n = 2 gives x = 2W + 32 and y = 0, with W the card width.
                if (m_CardList.Count == 1 || m_CardList.Count == 2)
                {
                    x = (card.Width) * ((m_CardList.Count) % m_CountOfRow) + (m_CardList.Count) % m_CountOfRow * m_DistanceWidth;
                    y = (card.Height) * ((m_CardList.Count) / m_CountOfRow) + m_CardList.Count / m_CountOfRow * m_DistanceHeight;
                }
                else
                {
                    // Later cards go one card height plus 14 px below the card a full row earlier,
                    // keeping its X; e.g. with 3 per row the fourth card lines up under the first.
                    Point point = m_CardList[m_CardList.Count - m_CountOfRow].Location;
                    x = point.X;
                    y = m_CardList[m_CardList.Count - m_CountOfRow].Location.Y + card.Height + m_DistanceHeight;
                }
                card.Location = new Point(x, y);
            }
            // The panel's scroll state checked below reflects the card just added.
            Panel_DeviceList.Controls.Add(card);
            m_CardList.Add(card);
            Label_Found.Text = m_CardList.Count.ToString() + " " + m_Found;

            // Same scrollbar check as in CreateDefaultCard.
            if (Panel_DeviceList.VerticalScroll.Visible)
            {
                ShowScollbar();
            }
            else
            {
                ralvibex_Scollbar_DeviceCard.Visible = false;
            }
        }

        //re-login
        private void ReLoginCallbackEvent(int index, string ip, string admin, string password, string channelNumber, string http_Port)
        {
            // index is the card's 1-based Index, so its device sits at index - 1 in m_DeviceList.
            m_DeviceList[index - 1].IP_Address = ip;
            m_DeviceList[index - 1].Admin = admin;
            m_DeviceList[index - 1].Password = password;
            m_DeviceList[index - 1].ChannelNumber = channelNumber;
            m_DeviceList[index - 1].HTTP_Port = http_Port;
        }

        /// <summary>
        /// Adds or removes the card's device from the selection and keeps the count label and Apply
        /// button in step; Apply is enabled only while at least one device is selected.
        /// </summary>
        private void SelectDevice(int index, bool IsSelect)
        {
            // -1 is the placeholder card's index, which has no device entry.
            if (index == -1) return;

            if (IsSelect)
            {
                m_SelectDeviceList.Add(m_DeviceList[index - 1]);
            }
            else if (!IsSelect)
            {
                // Remove drops the first entry equal to this device object; removing one that is
                // not selected leaves the list unchanged.
                m_SelectDeviceList.Remove(m_DeviceList[index - 1]);
            }

            Label_Selected.Text = m_SelectDeviceList.Count.ToString() + " " + m_Select;
            if (m_SelectDeviceList.Count == 0)
            {
                ralvibex_Button_Apply.Enabled = false;
                ralvibex_Button_Apply.EnableChangeForImage();
            }
            else
            {
                ralvibex_Button_Apply.Enabled = true;
                ralvibex_Button_Apply.EnableChangeForImage();
            }
        }

        /// <summary>
        /// Copies the panel's vertical scroll range and position into the custom scrollbar, which
        /// stands in for the panel's own bar hidden by the narrower parent panel.
        /// </summary>
        private void ShowScollbar()
        {
            ralvibex_Scollbar_DeviceCard.Visible = true;
            ralvibex_Scollbar_DeviceCard.Minimum = Panel_DeviceList.VerticalScroll.Minimum;
            ralvibex_Scollbar_DeviceCard.Maximum = Panel_DeviceList.VerticalScroll.Maximum;
            ralvibex_Scollbar_DeviceCard.LargeChange = Panel_DeviceList.VerticalScroll.LargeChange;
            ralvibex_Scollbar_DeviceCard.SmallChange = Panel_DeviceList.VerticalScroll.SmallChange;
            ralvibex_Scollbar_DeviceCard.Value = Panel_DeviceList.VerticalScroll.Value;
            ralvibex_Scollbar_DeviceCard.Scroll += new EventHandler(Scollbar_Scoll);
            // Index 0 puts the bar at the front of the form's z-order so the clipping panel does
            // not cover it.
            this.Controls.SetChildIndex(ralvibex_Scollbar_DeviceCard, 0);
        }

        /// <summary>
        /// Moves the panel to the custom bar's value; the ranges copied in ShowScollbar keep both
        /// in the same units.
        /// </summary>
        private void Scollbar_Scoll(object sender, EventArgs e)
        {
            Panel_DeviceList.VerticalScroll.Value = ralvibex_Scollbar_DeviceCard.Value;
        }

        /// <summary>
        /// Runs on the snapshot thread: about every 10 seconds it asks each card that has not
        /// connected, and has retried fewer than 4 times, to try its snapshot again. The loop ends
        /// once m_StopCardSnapshot is set, and the dead flag then tells the shutdown paths it has
        /// finished.
        /// </summary>
        private void CardSnapshot()
        {
            m_CardSnapshotThreadDead = false;

            while (!m_StopCardSnapshot)
            {
                // The count is read once per pass, so cards added during a pass wait for the next
                // one.
                int cardCount = m_CardList.Count;
                for (int i = 0; i < cardCount; i++)
                {
                    if (!m_CardList[i].ConnectSuccess && m_CardList[i].RetryCount < 4)
                    {
                        m_CardList[i].RetryGetSnapshot();
                    }
                }

                DateTime retryDateTime = DateTime.Now;
                TimeSpan spanRetry = new TimeSpan();
                // Waits up to 10 000 ms in 1 ms steps, checking the stop flag each step so
                // shutdown is not held up for the full interval.
                while (spanRetry.TotalMilliseconds < 10000 && !m_StopCardSnapshot)
                {
                    System.Threading.Thread.Sleep(1);
                    // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
                    spanRetry = DateTime.Now.Subtract(retryDateTime);
                }
            }

            m_CardSnapshotThreadDead = true;
        }

        /// <summary>
        /// Moves to the requested location, disables Apply until something is selected, queues the
        /// search start and launches the snapshot thread.
        /// </summary>
        private void DeviceSearchForm_Load(object sender, EventArgs e)
        {
            Location = _location;

            ralvibex_Button_Apply.Enabled = false;
            ralvibex_Button_Apply.EnableChangeForImage();
            // Under Mono, Load runs while the window is being made, before InvokeRequired knows its
            // thread (false on every thread until then): a reply in that time made its card on the
            // receive thread, and that card's Invoke never returned. The search starts once it is made.
            BeginInvoke(new MethodInvoker(StartSearchDevice));

            // Cleared before the thread starts so CardSnapshot enters its loop.
            m_StopCardSnapshot = false;
            ThreadStart m_Start = new ThreadStart(CardSnapshot);
            m_Thread = new Thread(m_Start);
            m_Thread.Name = "SnapshotThread";
            // A background thread does not keep the process alive on its own.
            m_Thread.IsBackground = true;
            m_Thread.Start();



        }

        //re-search
        private void ReSearch()
        {
            // Sends the search again on the existing m_Search; replies from IPs already listed are
            // dropped in ReciveDeviceInfo, so only new devices get cards.
            m_Search.Start_Search("80503736");
        }

        private void Panel_BtnResearch_MouseClick(object sender, MouseEventArgs e)
        {
            // Same action as the Refresh button.
            ReSearch();
        }

        private void Panel_BtnCleanAllSelect_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button clears the selection.
            if (e.Button == MouseButtons.Left)
            {
                CleanAllSelect();
            }
        }

        private void Panel_BtnCleanAllSelect_MouseEnter(object sender, EventArgs e)
        {
            // Hover shows the highlighted icon and label colour; MouseLeave restores the grey the
            // designer gives the label.
            Panel_BtnCleanAllSelect.BackgroundImage = Resources.clear__all_using;
            Label_ClearAll.ForeColor = Color.FromArgb(220, 139, 73);
        }

        private void Panel_BtnCleanAllSelect_MouseLeave(object sender, EventArgs e)
        {
            Panel_BtnCleanAllSelect.BackgroundImage = Resources.clear__all_enable;
            Label_ClearAll.ForeColor = Color.FromArgb(157, 157, 157);
        }

        /// <summary>
        /// Unchecks every card, empties the selection list and disables Apply.
        /// </summary>
        private void CleanAllSelect()
        {
            foreach (DeviceCard card in m_CardList)
            {
                card.Selected = false;
            }
            // Clearing the list here sets the count to zero whatever the card setters did.
            m_SelectDeviceList.Clear();
            Label_Selected.Text = m_SelectDeviceList.Count.ToString() + " " + m_Select;
            ralvibex_Button_Apply.Enabled = false;
            ralvibex_Button_Apply.EnableChangeForImage();
        }

        private void Panel_BtnSelectAll_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button selects all.
            if (e.Button == MouseButtons.Left)
            {
                SelectAll();
            }
        }

        private void Panel_BtnSelectAll_MouseEnter(object sender, EventArgs e)
        {
            // Same hover scheme as the clear-all control.
            Panel_BtnSelectAll.BackgroundImage = Resources.select_all_using;
            Label_SelectAll.ForeColor = Color.FromArgb(220, 139, 73);
        }

        private void Panel_BtnSelectAll_MouseLeave(object sender, EventArgs e)
        {
            Panel_BtnSelectAll.BackgroundImage = Resources.select_all_enable;
            Label_SelectAll.ForeColor = Color.FromArgb(157, 157, 157);
        }

        /// <summary>
        /// Clears first, then checks only cards that report ConnectSuccess; the label shows that
        /// count, e.g. 10 cards with 7 connected gives 7.
        /// </summary>
        private void SelectAll()
        {
            CleanAllSelect();
            int index = 0;
            foreach (DeviceCard card in m_CardList)
            {
                if (card.Selected == false && card.ConnectSuccess == true)
                {
                    card.Selected = true;
                    index++;
                }
            }
            Label_Selected.Text = index.ToString() + " " + m_Select;
            ralvibex_Button_Apply.Enabled = true;
            ralvibex_Button_Apply.EnableChangeForImage();
        }

        /// <summary>
        /// Reads the model name from a system info reply: the first line containing "Production ID"
        /// gives the text after '=' and before the first '-', trimmed, e.g. "Production ID =
        /// ABC-123" gives "ABC". A reply containing ERROR or Error returns false; a reply without
        /// that line returns true and leaves ModelName unchanged.
        /// </summary>
        private bool ParserModelName(string systemInfo, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (systemInfo.Contains("ERROR") || systemInfo.Contains("Error"))
            {
                return false;
            }

            string[] lineArray = systemInfo.Split('\n');

            for (int i = 0; i < lineArray.Length; i++)
            {
                if (lineArray[i].Contains("Production ID"))
                {
                    string[] array = lineArray[i].Split('=');
                    string[] str = array[1].Split('-');
                    deviceInfo.ModelName = str[0].TrimStart().TrimEnd();
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Fills a device from the capability XML of its company and model when querying it failed.
        /// Only ACTi, VIVOTEK, ARECONTVISION and AXIS load a file, named after the company under
        /// DataSource\Devicecaps in the current directory; other companies reach GetAllParmaInfo
        /// with nothing loaded.
        /// </summary>
        private void GetDefaultDeviceSetting(ref SearchDevice.DeviceInfo deviceInfo)
        {
            string path = Environment.CurrentDirectory;
            DeviceCapParser parser = new DeviceCapParser();
            string errormsg = string.Empty;
            switch (deviceInfo.Company_Name)
            {
                case "ACTi":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                case "VIVOTEK":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                case "ARECONTVISION":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                case "AXIS":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                default:
                    break;
            }
            // Each parameter's InfoID picks the field it sets; unknown IDs are skipped.
            List<ParamInfo> parmas = parser.GetAllParmaInfo(deviceInfo.ModelName);
            foreach (ParamInfo p in parmas)
            {
                switch (p.InfoID)
                {
                    case "UnitType":
                        deviceInfo.Unit_Type = p.InfoDefault;
                        break;
                    case "Motions":
                        deviceInfo.Motions = p.InfoDefault;
                        break;
                    case "MotionEditMode":
                        deviceInfo.MotionEditMode = p.InfoText;
                        break;
                    case "hasPIR":
                        if (p.InfoDefault != null)
                        {
                            deviceInfo.hasPIR = p.InfoDefault;
                        }
                        else
                        {
                            deviceInfo.hasPIR = null;
                        }
                        break;
                    case "Input":
                        // The count is the inclusive range size, e.g. start 1 and end 4 gives "4".
                        deviceInfo.Input = (Convert.ToInt32(p.InfoEnd) - Convert.ToInt32(p.InfoStart) + 1).ToString();

                        break;
                    case "Output":
                        deviceInfo.Output = (Convert.ToInt32(p.InfoEnd) - Convert.ToInt32(p.InfoStart) + 1).ToString();


                        break;

                    case "InputValue":
                        // Stored as "start;end", e.g. "1;4".
                        deviceInfo.InputValue = p.InfoStart + ";" + p.InfoEnd;

                        break;
                    case "OutputValue":
                        // Joins the first two enum entries as "value,text;value,text"; fewer than
                        // two entries makes the indexing throw.
                        deviceInfo.OutputValue = p.InfoEnumData[0].EnumValue + "," + p.InfoEnumData[0].EnumText + ";" + p.InfoEnumData[1].EnumValue + "," + p.InfoEnumData[1].EnumText;

                        break;
                    case "isQuadServer":
                        if (p.InfoDefault != null)
                        {
                            // Convert.ToBoolean accepts "True" or "False" in any letter case; a
                            // missing default means false.
                            deviceInfo.isQuadServer = Convert.ToBoolean(p.InfoDefault);
                        }
                        else
                        {
                            deviceInfo.isQuadServer = false;
                        }
                        break;
                    case "Protocol":
                        deviceInfo.Protocol = p.InfoDefault;
                        break;
                    case "ChannelNumber":
                        deviceInfo.ChannelNumber = p.InfoDefault;
                        break;
                    case "Standard":
                        deviceInfo.Standard = p.InfoDefault;
                        break;
                    case "StreamMode":
                        deviceInfo.StreamMode = p.InfoDefault;
                        break;
                    case "EncoderType1":
                        deviceInfo.EncoderType1 = p.InfoDefault;
                        break;
                    case "EncoderType2":
                        deviceInfo.EncoderType2 = p.InfoDefault;
                        break;
                    case "AspectRatio":
                        deviceInfo.Aspect_Ratio = p.InfoDefault;
                        break;
                    case "MaxBitrate1":
                        deviceInfo.MaxBitrate1 = p.InfoDefault;
                        break;
                    case "MaxBitrate2":
                        deviceInfo.MaxBitrate2 = p.InfoDefault;
                        break;
                    case "Resolution1":
                        deviceInfo.Resolution1 = p.InfoDefault;
                        break;
                    case "Resolution2":
                        deviceInfo.Resolution2 = p.InfoDefault;
                        break;
                    case "Bitrate1":
                        deviceInfo.Bitrate1 = p.InfoDefault;
                        break;
                    case "Bitrate2":
                        deviceInfo.Bitrate2 = p.InfoDefault;
                        break;
                    case "Quality1":
                        deviceInfo.Quality1 = p.InfoDefault;
                        break;
                    case "Quality2":
                        deviceInfo.Quality2 = p.InfoDefault;
                        break;
                    case "FrameRate1":
                        deviceInfo.FrameRate1 = p.InfoDefault;
                        deviceInfo.EventFrameRate1 = p.InfoDefault;
                        deviceInfo.EventRecordFrameRate1 = p.InfoDefault;
                        break;
                    case "FrameRate2":
                        deviceInfo.FrameRate2 = p.InfoDefault;
                        deviceInfo.EventFrameRate2 = p.InfoDefault;
                        deviceInfo.EventRecordFrameRate2 = p.InfoDefault;
                        break;
                    case "PTZVendor":
                        deviceInfo.PTZVendor = p.InfoDefault;
                        break;
                    case "PTZProtocol":
                        deviceInfo.PTZProtocol = p.InfoDefault;
                        break;
                    case "PTZParity":
                        deviceInfo.PTZParity = p.InfoDefault;
                        break;
                    case "PTZBaudRate":
                        deviceInfo.PTZBaudrate = p.InfoDefault;
                        break;
                    case "PTZAddress":
                        deviceInfo.PTZAddress = p.InfoDefault;
                        break;
                    case "VideoOption":
                        deviceInfo.VideoOptions = p.InfoDefault;
                        break;
                    default:
                        break;
                }
            }

            // After the loop the record and event rates follow each stream's frame rate, so all
            // three match even when the XML had no frame rate entry.
            deviceInfo.EventFrameRate1 = deviceInfo.FrameRate1;
            deviceInfo.EventRecordFrameRate1 = deviceInfo.FrameRate1;
            deviceInfo.RecordFrameRate1 = deviceInfo.FrameRate1;

            deviceInfo.EventRecordFrameRate2 = deviceInfo.FrameRate2;
            deviceInfo.EventFrameRate2 = deviceInfo.FrameRate2;
            deviceInfo.RecordFrameRate2 = deviceInfo.FrameRate2;

            // Stream 2 takes stream 1's bitrate mode, and the ports are set to 80 and 7070
            // whatever the XML said.
            deviceInfo.BitrateMode2 = deviceInfo.BitrateMode1;
            deviceInfo.HTTP_Port = "80";
            deviceInfo.RTSP_Port = "7070";

            // Any PTZ vendor from the XML turns PTZ on.
            if (deviceInfo.PTZVendor != null)
            {
                deviceInfo.PTZEnable = true;
            }

            // ACTi is the fallback motion edit mode.
            if (deviceInfo.MotionEditMode == null)
            {
                deviceInfo.MotionEditMode = "ACTi";
            }
        }

        /// <summary>
        /// Queries one device through DeviceCGI in fixed stages and returns the same info object
        /// filled in, with Index set to index + 1. Each stage gets two attempts; after a second
        /// failure the device is filled from the capability XML by GetDefaultDeviceSetting and
        /// returned at once, skipping later stages. It runs on the UI thread from the Apply
        /// handler.
        /// </summary>
        private SearchDevice.DeviceInfo GetAllDeviceInfo(SearchDevice.DeviceInfo deviceInfo, int index)
        {
            DeviceCGI deviceCGI = new DeviceCGI(deviceInfo.IP_Address, deviceInfo.Admin, deviceInfo.Password, deviceInfo.HTTP_Port);

            //remove the word Corp from the company name
            if (deviceInfo.Company_Name != null)
            {
                // Cuts the name at the first "Corp" and trims, e.g. "Foo Corp." becomes "Foo", so
                // it can match the company cases used to pick a capability file.
                if (deviceInfo.Company_Name.Contains("Corp"))
                {
                    int startOfIndex = deviceInfo.Company_Name.IndexOf("Corp");
                    deviceInfo.Company_Name = deviceInfo.Company_Name.Remove(startOfIndex).Trim();
                }
            }

            // count is reset after each stage so every stage gets its own two attempts.
            int count = 0;
            do
            {
                // Stage 1: system info for the device's channel supplies resolution, frame rate,
                // encoder, stream mode, storage, protocol, company, model and PTZ hints.
                m_GetInfoSuccess = ParserSystemInfo(deviceCGI.Get_System_Info(false, deviceInfo.ChannelNumber), ref deviceInfo);
                count++;

                if (m_GetInfoSuccess == false && count >= 2)
                {
                    GetDefaultDeviceSetting(ref deviceInfo);
                    deviceInfo.Index = index + 1;
                    return deviceInfo;
                }
            } while (m_GetInfoSuccess == false && count < 2);

            count = 0;

            // Stage 2 runs only when ModelName is still null after stage 1, asking for system info
            // without a channel.
            if (deviceInfo.ModelName == null)
            {
                do
                {
                    m_GetInfoSuccess = ParserModelName(deviceCGI.Get_System_Info(false), ref deviceInfo);
                    count++;
                    if (m_GetInfoSuccess == false && count >= 2)
                    {
                        GetDefaultDeviceSetting(ref deviceInfo);
                        deviceInfo.Index = index + 1;
                        return deviceInfo;
                    }
                } while (m_GetInfoSuccess == false && count < 2);

                count = 0;
            }

            do
            {

                // Stage 3: video standard, HTTP and RTSP ports and host name.
                m_GetInfoSuccess = ParserSystemData(deviceCGI.Get_SystemData(deviceInfo.ChannelNumber), ref deviceInfo);
                count++;
                if (m_GetInfoSuccess == false && count >= 2)
                {
                    GetDefaultDeviceSetting(ref deviceInfo);
                    deviceInfo.Index = index + 1;
                    return deviceInfo;
                }
            } while (m_GetInfoSuccess == false && count < 2);

            count = 0;

            do
            {
                // Stage 4: bitrate, max bitrate, quality and aspect ratio of the first stream;
                // ChannelNumber must parse as an integer.
                m_GetInfoSuccess = ParserVideoData(deviceCGI.Get_All_Video(deviceInfo.ChannelNumber), ref deviceInfo, Convert.ToInt32(deviceInfo.ChannelNumber));
                count++;
                if (m_GetInfoSuccess == false && count >= 2)
                {
                    GetDefaultDeviceSetting(ref deviceInfo);
                    deviceInfo.Index = index + 1;
                    return deviceInfo;
                }
            } while (m_GetInfoSuccess == false && count < 2);

            count = 0;

            // PTZ settings are read once, with no retry and no fallback.
            ParserAllPTZSetting(deviceCGI.Get_All_PTZSetting(), ref deviceInfo);

            // Event and record frame rates follow the first stream's frame rate.
            deviceInfo.EventFrameRate1 = deviceInfo.FrameRate1;
            deviceInfo.EventRecordFrameRate1 = deviceInfo.FrameRate1;
            deviceInfo.RecordFrameRate1 = deviceInfo.FrameRate1;

            //two stream
            if (deviceInfo.EncoderType2 != null)
            {
                // A second encoder means a second stream; its rates follow its own frame rate and
                // its bitrate mode copies stream 1's before its video data is read.
                deviceInfo.EventFrameRate2 = deviceInfo.FrameRate2;
                deviceInfo.EventRecordFrameRate2 = deviceInfo.FrameRate2;
                deviceInfo.RecordFrameRate2 = deviceInfo.FrameRate2;
                deviceInfo.BitrateMode2 = deviceInfo.BitrateMode1;

                do
                {
                    // The second stream is queried as channel "2" and the parsers route its values
                    // with channel 2.
                    m_GetInfoSuccess = ParserVideoData(deviceCGI.Get_All_Video("2"), ref deviceInfo, 2);
                    count++;
                    if (m_GetInfoSuccess == false && count >= 2)
                    {
                        GetDefaultDeviceSetting(ref deviceInfo);
                        deviceInfo.Index = index + 1;
                        return deviceInfo;
                    }
                } while (m_GetInfoSuccess == false && count < 2);

                count = 0;
            }

            // Fills remaining gaps from the capability XML after all device queries.
            GetDefaultValueFromDeviceCap(ref deviceInfo);

            // IsFisheyeCam is set by GetDefaultValueFromDeviceCap from the unit type, so this
            // check must follow it.
            if (deviceInfo.IsFisheyeCam)
            {
                ParserFisheyeInstall(deviceCGI.Get_Fisheye_Install(), ref deviceInfo);
            }

            deviceInfo.Index = index + 1;
            return deviceInfo;
        }

        /// <summary>
        /// Fills gaps in a queried device from the capability XML of its company and model. Unlike
        /// GetDefaultDeviceSetting it keeps quality, aspect ratio and PTZ values already read from
        /// the device, but it overwrites Unit_Type, the motion edit mode and the I/O fields. At the
        /// end the six PTZ fields are kept only as a complete set.
        /// </summary>
        private void GetDefaultValueFromDeviceCap(ref SearchDevice.DeviceInfo deviceInfo)
        {
            string path = Environment.CurrentDirectory;
            DeviceCapParser parser = new DeviceCapParser();
            string errormsg = string.Empty;
            switch (deviceInfo.Company_Name)
            {
                case "ACTi":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                case "VIVOTEK":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                case "ARECONTVISION":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                case "AXIS":
                    parser.LoadXML(path + "\\DataSource\\Devicecaps\\" + deviceInfo.Company_Name + ".xml", ref errormsg);
                    break;
                default:
                    break;
            }
            List<ParamInfo> parmas = parser.GetAllParmaInfo(deviceInfo.ModelName);
            foreach (ParamInfo p in parmas)
            {
                switch (p.InfoID)
                {
                    case "MotionEditMode":
                        deviceInfo.MotionEditMode = p.InfoText;
                        break;
                    case "hasPIR":
                        if (p.InfoDefault != null)
                        {
                            deviceInfo.hasPIR = p.InfoDefault;
                        }
                        else
                        {
                            deviceInfo.hasPIR = null;
                        }
                        break;
                    case "Input":
                        deviceInfo.Input = (Convert.ToInt32(p.InfoEnd) - Convert.ToInt32(p.InfoStart) + 1).ToString();

                        break;
                    case "Output":
                        deviceInfo.Output = (Convert.ToInt32(p.InfoEnd) - Convert.ToInt32(p.InfoStart) + 1).ToString();


                        break;

                    case "InputValue":
                        deviceInfo.InputValue = p.InfoStart + ";" + p.InfoEnd;

                        break;
                    case "OutputValue":
                        deviceInfo.OutputValue = p.InfoEnumData[0].EnumValue + "," + p.InfoEnumData[0].EnumText + ";" + p.InfoEnumData[1].EnumValue + "," + p.InfoEnumData[1].EnumText;

                        break;
                    case "VideoOptions":
                        deviceInfo.VideoOptions = p.InfoDefault;
                        break;
                    case "Quality1":
                        if (deviceInfo.Quality1 != null)
                        {
                            // continue moves on to the next parameter, leaving the device's own
                            // value in place.
                            continue;
                        }
                        deviceInfo.Quality1 = p.InfoDefault;
                        break;
                    case "Quality2":
                        if (deviceInfo.Quality2 != null)
                        {
                            continue;
                        }
                        deviceInfo.Quality2 = p.InfoDefault;
                        break;
                    case "UnitType":
                        deviceInfo.Unit_Type = p.InfoDefault;
                        // A unit type containing "Hemispheric" marks a fisheye camera, which makes
                        // GetAllDeviceInfo read the fisheye install settings.
                        if (deviceInfo.Unit_Type.Contains("Hemispheric"))
                        {
                            deviceInfo.IsFisheyeCam = true;
                        }
                        else
                        {
                            deviceInfo.IsFisheyeCam = false;
                            break;
                        }
                        break;
                    case "AspectRatio":
                        if (deviceInfo.Aspect_Ratio != null)
                        {
                            continue;
                        }
                        deviceInfo.Aspect_Ratio = p.InfoDefault;
                        break;
                    case "PTZVendor":
                        if (deviceInfo.PTZVendor != null)
                        {
                            continue;
                        }
                        deviceInfo.PTZVendor = p.InfoDefault;
                        break;
                    case "PTZProtocol":
                        if (deviceInfo.PTZProtocol != null)
                        {
                            continue;
                        }
                        deviceInfo.PTZProtocol = p.InfoDefault;
                        break;
                    case "PTZAddress":
                        if (deviceInfo.PTZAddress != null)
                        {
                            continue;
                        }
                        deviceInfo.PTZAddress = p.InfoDefault;
                        break;
                    case "PTZParity":
                        if (deviceInfo.PTZParity != null)
                        {
                            continue;
                        }
                        deviceInfo.PTZParity = p.InfoDefault;
                        break;
                    case "PTZBaudRate":
                        if (deviceInfo.PTZBaudrate != null)
                        {
                            continue;
                        }
                        deviceInfo.PTZBaudrate = p.InfoDefault;
                        break;
                    case "PTZMethod":
                        // Set from the XML only when still null, like the other PTZ fields.
                        if (deviceInfo.PTZMethod == null)
                        {
                            deviceInfo.PTZMethod = p.InfoDefault;
                        }
                        break;
                    default:
                        break;
                }
            }

            // ACTi is the fallback motion edit mode, as in GetDefaultDeviceSetting.
            if (deviceInfo.MotionEditMode == null)
            {
                deviceInfo.MotionEditMode = "ACTi";
            }

            // If any one of the six PTZ fields is missing, all are cleared and PTZ is disabled,
            // e.g. a vendor with no baud rate leaves no PTZ settings at all.
            if (deviceInfo.PTZVendor == null ||
                deviceInfo.PTZProtocol == null ||
                deviceInfo.PTZAddress == null ||
                deviceInfo.PTZParity == null ||
                deviceInfo.PTZBaudrate == null ||
                deviceInfo.PTZMethod == null)
            {
                deviceInfo.PTZVendor = null;
                deviceInfo.PTZProtocol = null;
                deviceInfo.PTZAddress = null;
                deviceInfo.PTZParity = null;
                deviceInfo.PTZBaudrate = null;
                deviceInfo.PTZMethod = null;
                deviceInfo.PTZEnable = false;
            }
        }

        //dont parser min quality and max quality
        private bool ParserSystemInfo(string systemInfo, ref SearchDevice.DeviceInfo deviceInfo)
        {
            // Any ERROR or Error in the reply fails the whole parse, which makes GetAllDeviceInfo
            // retry.
            if (systemInfo.Contains("ERROR") || systemInfo.Contains("Error"))
            {
                return false;
            }

            // Each line is tested against the keys in order and only the first match is used, so a
            // line containing two keys is read for the earlier one.
            string[] lineArray = systemInfo.Split('\n');
            string[] contentArray;

            bool hasPtEnable = false;
            bool hasZoomCap = false;
            bool hasZoomLen = false;
 
            for (int i = 0; i < lineArray.Length; i++)
            {
                if (lineArray[i].Contains("VIDEO_RESOLUTION_CURRENT"))
                {
                    contentArray = lineArray[i].Split('=');
                    // The value after '=' holds one resolution per stream separated by ';'; a
                    // second part fills Resolution2.
                    string[] resolution = contentArray[1].Split(';');
                    deviceInfo.Resolution1 = resolution[0].TrimStart().TrimEnd();
                    if (resolution.Length > 1)
                    {
                        deviceInfo.Resolution2 = resolution[1].TrimStart().TrimEnd();
                    }
                }
                else if (lineArray[i].Contains("VIDEO_FPS_CURRENT"))
                {
                    contentArray = lineArray[i].Split('=');
                    string[] framerate = contentArray[1].Split(';');
                    // The "MODE1," prefix is removed from each rate; the second rate also drops
                    // "Mode1,".
                    deviceInfo.FrameRate1 = framerate[0].Replace("MODE1,", "").TrimStart().TrimEnd();
                    if (framerate.Length > 1)
                    {
                        deviceInfo.FrameRate2 = framerate[1].Replace("MODE1,", "").Replace("Mode1,", "").TrimStart().TrimEnd();
                    }
                }
                else if (lineArray[i].Contains("Motions "))
                {
                    // The key is matched with a trailing space, so only "Motions" followed by a
                    // space is read here.
                    contentArray = lineArray[i].Split('=');
                    deviceInfo.Motions = contentArray[1].TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("ENCODER_CURRENT"))
                {
                    contentArray = lineArray[i].Split('=');
                    string[] encoderType = contentArray[1].Split(';');
                    deviceInfo.EncoderType1 = encoderType[0].TrimStart().TrimEnd();
                    if (encoderType.Length > 1)
                    {
                        deviceInfo.EncoderType2 = encoderType[1].TrimStart().TrimEnd();
                    }
                }
                else if (lineArray[i].Contains("STREAMING MODE"))
                {
                    contentArray = lineArray[i].Split('=');
                    // Keys containing CAP are skipped so only the current mode is stored. The
                    // value drops "Stream" and is upper-cased, e.g. "DualStream" becomes "DUAL";
                    // "FISHEYE_VIEW" is shortened to "FISHEYE".
                    if (!contentArray[0].Contains("CAP"))
                    {
                        deviceInfo.StreamMode = contentArray[1].Replace("Stream", "").ToUpper().TrimStart().TrimEnd();
                        if (deviceInfo.StreamMode == "FISHEYE_VIEW")
                        {
                            deviceInfo.StreamMode = "FISHEYE";
                        }
                    }
                }
                else if (lineArray[i].Contains("Storage"))
                {
                    contentArray = lineArray[i].Split('=');
                    deviceInfo.StorageType = contentArray[1].TrimStart().TrimEnd();
                    // Any storage type other than NONE or None counts as present storage.
                    if (deviceInfo.StorageType != "NONE" && deviceInfo.StorageType != "None")
                    {
                        deviceInfo.HasStorage = true;
                    }
                    else
                    {
                        deviceInfo.HasStorage = false;
                    }
                }
                else if (lineArray[i].Contains("PROTOCOL"))
                {
                    contentArray = lineArray[i].Split('=');
                    // Protocol V1.0 or V2.0 maps to TCP; every other value maps to RTP.
                    if (contentArray[1].TrimStart() == "V2.0" || contentArray[1].TrimStart() == "V1.0")
                    {
                        deviceInfo.Protocol = "TCP";
                    }
                    else
                    {
                        deviceInfo.Protocol = "RTP";
                    }
                }
                else if (lineArray[i].Contains("Company Name"))
                {
                    contentArray = lineArray[i].Split('=');
                    // Drops "Corporation" from the company name and trims.
                    deviceInfo.Company_Name = contentArray[1].Replace("Corporation", "").TrimStart().TrimEnd();
                }
                //model name
                else if (lineArray[i].Contains("Production ID"))
                {
                    contentArray = lineArray[i].Split('=');
                    string[] str = contentArray[1].Split('-');
                    // Same model name rule as ParserModelName.
                    deviceInfo.ModelName = str[0].TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("PT_ENABLE"))
                {
                    contentArray = lineArray[i].Split('=');
                    // "0" means no pan/tilt; any other value counts as enabled.
                    if (contentArray[1].TrimStart().TrimEnd() == "0")
                    {
                        hasPtEnable = false;
                    }
                    else
                    {
                        hasPtEnable = true;
                    }
                }
                else if (lineArray[i].Contains("ZOOM_CAP"))
                {
                    contentArray = lineArray[i].Split('=');
                    // A value containing None, NONE or 0x00 means no zoom.
                    if (contentArray[1].Contains("None") || contentArray[1].Contains("0x00") || contentArray[1].Contains("NONE"))
                    {
                        hasZoomCap = false;
                    }
                    else
                    {
                        hasZoomCap = true;
                    }
                }
                else if (lineArray[i].Contains("ZOOM_LEN"))
                {
                    contentArray = lineArray[i].Split('=');
                    if (contentArray[1].Contains("None") || contentArray[1].Contains("0x00") || contentArray[1].Contains("NONE"))
                    {
                        hasZoomLen = false;
                    }
                    else
                    {
                        hasZoomLen = true;
                    }

                }
            }          

            // PTZ is enabled when any of pan/tilt, zoom capability or zoom lens was reported; a
            // reply with none of those lines disables it.
            if( (hasZoomCap == true || hasZoomLen == true || hasPtEnable == true) )
            {
                deviceInfo.PTZEnable = true;
            }
            else
            {
                deviceInfo.PTZEnable = false;
            }
            // True once the reply had no error text, even if no key matched.
            return true;
        }

        /// <summary>
        /// Stores the quality from a one-line reply, taken after '=' without quotes, into the slot
        /// chosen by unit type, stream mode and channel.
        /// </summary>
        private bool ParserQuality(string qualityInfo, ref SearchDevice.DeviceInfo deviceInfo, int channel)
        {
            if (qualityInfo.Contains("ERROR") || qualityInfo.Contains("Error"))
            {
                return false;
            }

            string[] array = qualityInfo.Split('=');
            string quality = array[1].Replace("'", "");

            // Non video servers use slot 1 for channel 1 and slot 2 for any other channel. A video
            // server not in DUAL mode uses slot 1, e.g. channel 3 fills Quality1; in DUAL mode
            // channel 2 fills slot 2 and any other channel slot 1.
            if (deviceInfo.Unit_Type != "Video Server")
            {
                if (channel == 1)
                {
                    deviceInfo.Quality1 = quality.Replace("\n", "");
                }
                else
                {
                    deviceInfo.Quality2 = quality.Replace("\n", "");
                }
            }
            else
            {
                if (deviceInfo.StreamMode != "DUAL")
                {
                    deviceInfo.Quality1 = quality.Replace("\n", "");
                }
                else
                {
                    if (channel == 2)
                    {
                        deviceInfo.Quality2 = quality.Replace("\n", "");
                    }
                    else
                    {
                        deviceInfo.Quality1 = quality;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Same slot routing as ParserQuality for the maximum bitrate; quotes and newlines are
        /// removed.
        /// </summary>
        private bool ParserMaxBitrate(string maxBitrateInfo, ref SearchDevice.DeviceInfo deviceInfo, int channel)
        {
            if (maxBitrateInfo.Contains("ERROR") || maxBitrateInfo.Contains("Error"))
            {
                return false;
            }

            string[] array = maxBitrateInfo.Split('=');
            string maxBitrate = array[1].Replace("'", "").Replace("\n", "");
            if (deviceInfo.Unit_Type != "Video Server")
            {
                if (channel == 1)
                {
                    deviceInfo.MaxBitrate1 = maxBitrate;
                }
                else
                {
                    deviceInfo.MaxBitrate2 = maxBitrate;
                }
            }
            else
            {
                if (deviceInfo.StreamMode != "DUAL")
                {
                    deviceInfo.MaxBitrate1 = maxBitrate;
                }
                else
                {
                    if (channel == 2)
                    {
                        deviceInfo.MaxBitrate2 = maxBitrate;
                    }
                    else
                    {
                        deviceInfo.MaxBitrate1 = maxBitrate;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Same slot routing as ParserQuality for the bitrate; only quotes are removed.
        /// </summary>
        private bool ParserBitrate(string bitrateInfo, ref SearchDevice.DeviceInfo deviceInfo, int channel)
        {
            if (bitrateInfo.Contains("ERROR") || bitrateInfo.Contains("Error"))
            {
                return false;
            }

            string[] array = bitrateInfo.Split('=');
            string bitrate = array[1].Replace("'", "");

            if (deviceInfo.Unit_Type != "Video Server")
            {
                if (channel == 1)
                {
                    deviceInfo.Bitrate1 = bitrate;
                }
                else
                {
                    deviceInfo.Bitrate2 = bitrate;
                }
            }
            else
            {
                if (deviceInfo.StreamMode != "DUAL")
                {
                    deviceInfo.Bitrate1 = bitrate;
                }
                else
                {
                    if (channel == 2)
                    {
                        deviceInfo.Bitrate2 = bitrate;
                    }
                    else
                    {
                        deviceInfo.Bitrate1 = bitrate;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Splits the value after '=' into five comma fields: status, type, free size, total size
        /// and file system; error replies leave the device unchanged.
        /// </summary>
        private void ParserDiskInfo(string diskInfo, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (diskInfo.Contains("ERROR") || diskInfo.Contains("Error"))
            {
                return;
            }

            string[] contentArray = diskInfo.Split('=');
            string[] content = contentArray[1].Replace("'", "").Split(',');

            deviceInfo.StorageStatus = content[0].TrimStart().TrimEnd();
            deviceInfo.StorageType = content[1].TrimStart().TrimEnd();
            deviceInfo.StorageFreeSize = content[2].TrimStart().TrimEnd();
            deviceInfo.StorageTotalSize = content[3].TrimStart().TrimEnd();
            deviceInfo.StorageFileSystem = content[4].TrimStart().TrimEnd();
        }

        /// <summary>
        /// Reads two comma fields after '=': the overwrite setting and the low-space threshold.
        /// </summary>
        private void ParserDiskConfig(string diskConfigInfo, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (diskConfigInfo.Contains("ERROR") || diskConfigInfo.Contains("Error"))
            {
                return;
            }

            string[] contentArray = diskConfigInfo.Split('=');
            string[] content = contentArray[1].Replace("'", "").Replace("\n", "").Split(',');
            
            deviceInfo.StorageOverwrite = content[0].TrimStart().TrimEnd();
            deviceInfo.StorageLowSpaceThd = content[1].TrimStart().TrimEnd();
        }

        /// <summary>
        /// Reads parity and baud rate, the first two comma fields after '='.
        /// </summary>
        private void ParserPTZParity_and_PTZBaudRate(string serialInfo, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (serialInfo.Contains("ERROR") || serialInfo.Contains("Error"))
            {
                return;
            }

            string[] contentArray = serialInfo.Split('=');
            string[] content = contentArray[1].Replace("'", "").Split(',');
            
            deviceInfo.PTZParity = content[0].TrimStart().TrimEnd();
            deviceInfo.PTZBaudrate = content[1].TrimStart().TrimEnd();
        }

        /// <summary>
        /// Stores the text after the first '=', without quotes or outer spaces, as the HTTP port.
        /// </summary>
        private bool ParserPort_HTTP(string port, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (port.Contains("ERROR") || port.Contains("Error"))
            {
                return false;
            }

            string[] contentArray = port.Split('=');           
            deviceInfo.HTTP_Port = contentArray[1].Replace("'", "").TrimStart().TrimEnd();
            
            return true;
        }

        /// <summary>
        /// Same as ParserPort_HTTP, for the RTSP port.
        /// </summary>
        private bool ParserPort_RTSP(string port, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (port.Contains("ERROR") || port.Contains("Error"))
            {
                return false;
            }

            string[] contentArray = port.Split('=');
            deviceInfo.RTSP_Port = contentArray[1].Replace("'", "").TrimStart().TrimEnd();
            return true;
        }

        /// <summary>
        /// Stores the video standard from the value after '='.
        /// </summary>
        private bool ParserStandard(string standard, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (standard.Contains("ERROR") || standard.Contains("Error"))
            {
                return false;
            }

            string[] contentArray = standard.Split('=');
            deviceInfo.Standard = contentArray[1].Replace("'", "").TrimStart().TrimEnd();
            return true;
        }

        /// <summary>
        /// The first comma field is the PTZ vendor and the second the protocol.
        /// </summary>
        private void ParserPTZVendor(string ptzVendor, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (ptzVendor.Contains("ERROR") || ptzVendor.Contains("Error"))
            {
                return;
            }

            string[] contentArray = ptzVendor.Split('=');
            string[] content = contentArray[1].Replace("'", "").Split(',');
            deviceInfo.PTZVendor = content[0].TrimStart().TrimEnd();
            deviceInfo.PTZProtocol = content[1].TrimStart().TrimEnd();
        }

        /// <summary>
        /// The address arrives as hex with a two-character prefix and is stored as decimal text,
        /// e.g. "0x1F" becomes "31".
        /// </summary>
        private void ParserPTZAdderss(string ptzAddress, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (ptzAddress.Contains("ERROR") || ptzAddress.Contains("Error"))
            {
                return;
            }

            string[] contentArray = ptzAddress.Split('=');
            deviceInfo.PTZAddress = HexStringToInt(contentArray[1].Replace("'", "").TrimStart().TrimEnd()).ToString();
        }

        /// <summary>
        /// Stores the host name as the device Name.
        /// </summary>
        private bool ParserHostName(string hostName, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (hostName.Contains("ERROR") || hostName.Contains("Error"))
            {
                return false;
            }

            string[] contentArray = hostName.Split('=');
            deviceInfo.Name = contentArray[1].Replace("'", "").TrimStart().TrimEnd();
            return true;
        }

        /// <summary>
        /// An error reply clears the aspect ratio but still returns true, so a device without this
        /// setting does not fail ParserVideoData.
        /// </summary>
        private bool ParserAspectRatio(string AspectRatio, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (AspectRatio.Contains("ERROR") || AspectRatio.Contains("Error"))
            {
                deviceInfo.Aspect_Ratio = null;
                return true;
            }

            string[] contentArray = AspectRatio.Split('=');
            deviceInfo.Aspect_Ratio = contentArray[1].Replace("'", "").TrimStart().TrimEnd();
            return true;
        }

        /// <summary>
        /// Reads mounting type and installation angle, the first two comma fields after '='.
        /// </summary>
        private void ParserFisheyeInstall(string fisheyeInstall, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (fisheyeInstall.Contains("ERROR") || fisheyeInstall.Contains("Error"))
            {
                return;
            }

            string[] contentArray = fisheyeInstall.Split('=');
            string[] content = contentArray[1].Replace("'", "").Split(',');
            deviceInfo.MountingType_Firm = content[0].TrimStart().TrimEnd();
            deviceInfo.InstallationAngle_Firm = content[1].TrimStart().TrimEnd();
        }

        /// <summary>
        /// Reads the standard, ports and host name from one reply; unmatched lines are ignored and
        /// any error text fails the stage.
        /// </summary>
        private bool ParserSystemData(string data, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (data.Contains("ERROR") || data.Contains("Error"))
            {
                return false;
            }
            string[] lineArray = data.Split('\n');

            for (int i = 0; i < lineArray.Length; i++)
            {
                if (lineArray[i].Contains("VIDEO_TV"))
                {
                    string[] dataArray = lineArray[i].Split('=');
                    deviceInfo.Standard = dataArray[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("PORT_HTTP="))
                {
                    string[] dataArray = lineArray[i].Split('=');
                    deviceInfo.HTTP_Port = dataArray[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("V2_PORT_RTSP"))
                {
                    string[] dataArray = lineArray[i].Split('=');
                    deviceInfo.RTSP_Port = dataArray[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("LAN_HOSTNAME"))
                {
                    string[] dataArray = lineArray[i].Split('=');
                    deviceInfo.Name = dataArray[1].Replace("'", "").TrimStart().TrimEnd();                    
                }
            }

            return true;
        }

        /// <summary>
        /// Error text or UNKNWN fails the parse; vendor and protocol, parity and baud rate, and the
        /// hex address each come from their own line.
        /// </summary>
        private bool ParserAllPTZSetting(string ptz, ref SearchDevice.DeviceInfo deviceInfo)
        {
            if (ptz.Contains("ERROR") || ptz.Contains("Error") || ptz.Contains("UNKNWN"))
            {
                return false;
            }
            string[] lineArray = ptz.Split('\n');
            for (int i = 0; i < lineArray.Length; i++)
            {
                if (lineArray[i].Contains("PTZ_VENDOR"))
                {
                    string[] data = lineArray[i].Split('=');
                    string[] str = data[1].Replace("'", "").Split(',');
                    deviceInfo.PTZVendor = str[0].Replace("'", "").TrimStart().TrimEnd();
                    deviceInfo.PTZProtocol = str[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("SERIAL_SETTING"))
                {
                    string[] data = lineArray[i].Split('=');
                    string[] str = data[1].Replace("'", "").Split(',');
                    deviceInfo.PTZParity = str[0].Replace("'", "").TrimStart().TrimEnd();
                    deviceInfo.PTZBaudrate = str[1].Replace("'", "").TrimStart().TrimEnd();
                }
                else if (lineArray[i].Contains("ADDR"))
                {
                    string[] data = lineArray[i].Split('=');
                    // Any line containing ADDR that matched neither earlier key reaches here; its
                    // hex value is stored as decimal text.
                    deviceInfo.PTZAddress = HexStringToInt(data[1].Replace("'", "").TrimStart().TrimEnd()).ToString();
                }
            }

            return true;
        }

        /// <summary>
        /// Routes each recognised line of a video reply to its parser and fails on the first line
        /// after which status is false. status changes only on a recognised line, so an empty
        /// reply, or one whose first line matches none of the four keys, returns false.
        /// </summary>
        private bool ParserVideoData(string videoData, ref SearchDevice.DeviceInfo deviceInfo, int channel)
        {
            bool status = false;
            string[] infoArray = videoData.Split('\n');
            for (int i = 0; i < infoArray.Length; i++)
            {
                if (infoArray[i].Contains("VIDEO_MAX_BITRATE"))
                {
                    status = ParserMaxBitrate(infoArray[i], ref deviceInfo, channel);
                }
                else if (infoArray[i].Contains("VIDEO_BITRATE"))
                {
                    status = ParserBitrate(infoArray[i], ref deviceInfo, channel);
                }
                else if (infoArray[i].Contains("VIDEO_MJPEG_QUALITY"))
                {
                    status = ParserQuality(infoArray[i], ref deviceInfo, channel);
                }
                else if (infoArray[i].Contains("VGA_ASPECT_RATIO"))
                {
                    status = ParserAspectRatio(infoArray[i], ref deviceInfo);
                }

                if (!status)
                {
                    return false;
                }
            }
            return true;
        }

        private int HexStringToInt(string value)
        {
            // Drops the first two characters, such as a "0x" prefix, and parses the rest as hex:
            // "0x1A" gives 26. Input shorter than two characters throws.
            value = value.Substring(2);
            return Int32.Parse(value, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Apply: stops the search and snapshot work, releases every card on worker threads,
        /// re-reads full settings for each selected device, saves them to
        /// DataSource\DeviceConfig.xml, waits for all cards and the snapshot thread to finish,
        /// hands the selection to m_ApplyClickEvent, then disposes and closes.
        /// </summary>
        private void ralviBex_ButtonApply_MouseClick(object sender, MouseEventArgs e)
        {
            //only stop snapshot but not dispose.
            m_StopCardSnapshot = true;
            // Receiving stops and the handler is detached before Dispose, so no reply reaches
            // ReciveDeviceInfo while the lists are torn down.
            m_Search.Stop_Recive = true;
            m_Search.m_ReciveDataEvent -= new SearchDevice.ReciveDataEventHandler(ReciveDeviceInfo);

            m_Search.Dispose();
            // m_Count starts at the card count for DisposeVideoControl to count down.
            m_Count = m_CardList.Count;
            // The waiting form is shown before the long work below, which runs on the UI thread.
            ShowWaiting();

            // Each card gets its own high-priority background thread running Stop. For 25 or more
            // cards the first loop starts full groups of 25 while more than 25 remain and the last
            // loop starts the rest, e.g. 60 cards: 0–24, 25–49, then 50–59.
            if (m_CardList.Count < 25)
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    ParameterizedThreadStart m_Start = new ParameterizedThreadStart(Stop);
                    Thread m_Thread = new Thread(m_Start);
                    m_Thread.Priority = ThreadPriority.Highest;
                    m_Thread.Name = "CardThread";
                    m_Thread.IsBackground = true;
                    m_Thread.Start(m_CardList[i]);
                }
            }
            else
            {
                //any card will doing 25 threads max.
                int cardCount = 0;
                while (cardCount + 25 < m_CardList.Count)
                {
                    for (int i = cardCount; i < cardCount + 25; i++)
                    {
                        ParameterizedThreadStart m_Start = new ParameterizedThreadStart(Stop);
                        Thread m_Thread = new Thread(m_Start);
                        m_Thread.Priority = ThreadPriority.Highest;
                        m_Thread.Name = "CardThread";
                        m_Thread.IsBackground = true;
                        m_Thread.Start(m_CardList[i]);
                    }
                    cardCount += 25;
                }

                for (int i = cardCount; i < m_CardList.Count; i++)
                {
                    ParameterizedThreadStart m_Start = new ParameterizedThreadStart(Stop);
                    Thread m_Thread = new Thread(m_Start);
                    m_Thread.Priority = ThreadPriority.Highest;
                    m_Thread.Name = "CardThread";
                    m_Thread.IsBackground = true;
                    m_Thread.Start(m_CardList[i]);
                }
            }

            m_DisposeVideo -= new DisposeVideo(DisposeVideoControl);

            //for double check
            for (int i = 0; i < m_SelectDeviceList.Count; i++)
            {
                //get info again
                m_SelectDeviceList[i] = GetAllDeviceInfo(m_SelectDeviceList[i], i);
                // Between devices the UI thread pumps messages for 250 ms so the waiting form
                // keeps painting during the queries.
                DateTime pauseStart = DateTime.Now;
                TimeSpan paused = new TimeSpan();
                while (paused.TotalMilliseconds < 250)
                {
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                    paused = DateTime.Now.Subtract(pauseStart);
                }
            }
            // Settings are merged into DeviceConfig.xml when it loads; otherwise a new document is
            // created and saved at the same path.
            string path = Environment.CurrentDirectory;
            DeviceConfig deviceConfig = new DeviceConfig();
            if (deviceConfig.LoadXML(path + "\\DataSource\\DeviceConfig.xml"))
            {
                deviceConfig.SetAllDeviceSetting(m_SelectDeviceList, true);
                deviceConfig.SaveXML(path + "\\DataSource\\DeviceConfig.xml");
            }
            else
            {
                deviceConfig.CreateXML();
                deviceConfig.SetAllDeviceSetting(m_SelectDeviceList, true);
                deviceConfig.SaveXML(path + "\\DataSource\\DeviceConfig.xml");
            }

            //waiting cards dispose
            int deadNumber = 0;
            // Counts dead cards on each pass; while any card is alive the loop sleeps 1 ms and
            // pumps messages for each live card, and it ends when all are dead or the list is
            // empty.
            while (true)
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    if (m_CardList[i].Dead == true)
                    {
                        deadNumber++;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                    }
                }

                if (deadNumber >= m_CardList.Count || m_CardList.Count == 0)
                {
                    break;
                }
                deadNumber = 0;
            }

            // Waits for CardSnapshot to exit, setting the stop flag again on each spin.
            while (!m_CardSnapshotThreadDead)
            {
                m_StopCardSnapshot = true;
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
            }

            //apply finish it close this form
            if (m_ApplyClickEvent != null)
            {
                // The handler runs before cleanup and receives the live list object, which is
                // emptied right after it returns.
                m_ApplyClickEvent(m_SelectDeviceList);
            }
            
            //the event that m_ApplyClickEvent does snatch m_SelectDeviceList.
            if (m_SelectDeviceList != null)
            {
                m_SelectDeviceList.Clear();
                m_SelectDeviceList = null;
            }

            // DisposeByUser runs for each card only after all report Dead; the lists are then
            // nulled, which ReciveDeviceInfo checks.
            if (m_CardList != null)
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    m_CardList[i].DisposeByUser();
                }
                m_CardList.Clear();
                m_CardList = null;
            }
            if (m_DeviceList != null)
            {
                m_DeviceList.Clear();
                m_DeviceList = null;
            }
            // The custom buttons and scrollbar are disposed before the form closes.
            ralvibex_Btn_Close.Dispose();
            ralvibex_Btn_Refresh.Dispose();
            ralvibex_Button_Apply.Dispose();
            ralvibex_Scollbar_DeviceCard.Dispose();

            // The waiting form and mask close before this form does.
            if (m_Form_Wating != null)
            {
                m_Form_Wating.Close();
                m_Mask.Close();
                m_Form_Wating.Dispose();
                m_Form_Wating = null;
            }
            this.Close();
            // Forces a collection once the cards and lists are released.
            GC.Collect();
        }

        /// <summary>
        /// Disposes a card on the UI thread and counts m_Count down, setting m_AllDead when it
        /// reaches zero.
        /// </summary>
        private void DisposeVideoControl(DeviceCard card)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisposeVideo(DisposeVideoControl), new object[] { card });
            }
            else
            {
                card.DisposeByUser();
                m_Count--;
                if (m_Count == 0)
                {
                    m_AllDead = true;
                }
            }
        }

        private void Stop(object card)
        {
            // Runs on a card's worker thread: releases the card's resources, then calls
            // m_DisposeVideo if anything is subscribed.
            DeviceCard tempCard = (DeviceCard)card;
            tempCard.ReleaseAll();
            if (m_DisposeVideo != null)
            {
                m_DisposeVideo(tempCard);
            }
        }

        /// <summary>
        /// Removes focus from every card other than the one clicked, comparing by GetHashCode; when
        /// the sender is a panel, label or the form, no card matches and all lose focus. The
        /// default card is checked separately because it is not in m_CardList until connected.
        /// </summary>
        private void Card_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (DeviceCard card in m_CardList)
            {
                if (card.GetHashCode() != sender.GetHashCode())
                {
                    card.FocusChange(false);
                }
            }
            if (m_DefaultCard != null)
            {
                if (m_DefaultCard.GetHashCode() != sender.GetHashCode())
                {
                    m_DefaultCard.FocusChange(false);
                }
            }
        }

        private void ralvibex_Btn_Refresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Refresh repeats the search.
            ReSearch();
        }

        /// <summary>
        /// Close: the same shutdown as Apply without re-reading or saving settings; the waiting
        /// form is shown first, and m_CancelClickEvent is raised before waiting for the cards to
        /// die.
        /// </summary>
        private void ralvibex_Btn_Close_MouseClick(object sender, MouseEventArgs e)
        {
            ShowWaiting();

            m_StopCardSnapshot = true;
            //only stop snapshot but not dispose.
            m_Count = m_CardList.Count;
            // Receiving stops and the handler is detached before Dispose, as in Apply.
            m_Search.Stop_Recive = true;
            m_Search.m_ReciveDataEvent -= new SearchDevice.ReciveDataEventHandler(ReciveDeviceInfo);

            m_Search.Dispose();

            // Same thread start pattern as Apply: one Stop thread per card, started in groups of
            // 25 when there are 25 or more.
            if (m_CardList.Count < 25)
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    ParameterizedThreadStart m_Start = new ParameterizedThreadStart(Stop);
                    Thread m_Thread = new Thread(m_Start);
                    m_Thread.Priority = ThreadPriority.Highest;
                    m_Thread.Name = "CardThread";
                    m_Thread.IsBackground = true;
                    m_Thread.Start(m_CardList[i]);
                }
            }
            else
            {
                //any card will doing 25 threads max.
                int cardCount = 0;
                while (cardCount + 25 < m_CardList.Count)
                {
                    for (int i = cardCount; i < cardCount + 25; i++)
                    {
                        ParameterizedThreadStart m_Start = new ParameterizedThreadStart(Stop);
                        Thread m_Thread = new Thread(m_Start);
                        m_Thread.Priority = ThreadPriority.Highest;
                        m_Thread.Name = "CardThread";
                        m_Thread.IsBackground = true;
                        m_Thread.Start(m_CardList[i]);
                    }
                    cardCount += 25;
                }

                for (int i = cardCount; i < m_CardList.Count; i++)
                {
                    ParameterizedThreadStart m_Start = new ParameterizedThreadStart(Stop);
                    Thread m_Thread = new Thread(m_Start);
                    m_Thread.Priority = ThreadPriority.Highest;
                    m_Thread.Name = "CardThread";
                    m_Thread.IsBackground = true;
                    m_Thread.Start(m_CardList[i]);
                }
            }


            m_DisposeVideo -= new DisposeVideo(DisposeVideoControl);

            if (m_CancelClickEvent != null)
            {
                m_CancelClickEvent();
            }

            // The selection is discarded; nothing is saved on Close.
            if (m_SelectDeviceList != null)
            {
                m_SelectDeviceList.Clear();
                m_SelectDeviceList = null;
            }

            //waiting cards dispose
            int deadNumber = 0;
            // Same wait as Apply until every card reports Dead.
            while (true)
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    if (m_CardList[i].Dead == true)
                    {
                        deadNumber++;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                    }
                }

                if (deadNumber >= m_CardList.Count || m_CardList.Count == 0)
                {
                    break;
                }
                deadNumber = 0;
            }

            // Waits for the snapshot thread to exit, setting the stop flag again on each spin.
            while (!m_CardSnapshotThreadDead)
            {
                m_StopCardSnapshot = true;
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
            }

            // Cards are disposed only after they and the snapshot thread have finished.
            if (m_CardList != null)
            {
                for (int i = 0; i < m_CardList.Count; i++)
                {
                    m_CardList[i].DisposeByUser();
                }
                m_CardList.Clear();
                m_CardList = null;
            }
            if (m_DeviceList != null)
            {
                m_DeviceList.Clear();
                m_DeviceList = null;
            }
            ralvibex_Btn_Close.Dispose();
            ralvibex_Btn_Refresh.Dispose();
            ralvibex_Button_Apply.Dispose();
            ralvibex_Scollbar_DeviceCard.Dispose();

            if (m_Form_Wating != null)
            {
                m_Form_Wating.Close();
                m_Mask.Close();
                m_Form_Wating.Dispose();
                m_Form_Wating = null;
            }
            this.Close();
            GC.Collect();
        }

        /// <summary>
        /// Expects a FormMain among the open forms: covers it with a mask, centres the waiting form
        /// over it, then pumps messages for 250 ms so both paint before the blocking work that
        /// follows.
        /// </summary>
        private void ShowWaiting()
        {
            Form mainForm = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                {
                    mainForm = form;
                    break;
                }
            }
			
            m_Form_Wating = new FormWating(false);
            m_Mask = new FormMask(m_Form_Wating,mainForm,mainForm.Location, mainForm.Size);
            m_Mask.Show();
			
            m_Form_Wating.Owner = mainForm;
            // Centres by halving the sizes, e.g. main X 100 and width 1000 with a 200-wide waiting
            // form gives X = 100 + 500 - 100 = 500.
            m_Form_Wating.OpenLocation = new Point(mainForm.Location.X + mainForm.Width / 2 - m_Form_Wating.Width / 2, mainForm.Location.Y + mainForm.Height / 2 - m_Form_Wating.Height / 2);
            m_Form_Wating.Show();

            DateTime pauseStart = DateTime.Now;
            TimeSpan paused = new TimeSpan();
            while (paused.TotalMilliseconds < 250)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                paused = DateTime.Now.Subtract(pauseStart);
            }
        }

        private void Process()
        {
            // Centres the waiting form on the form containing this control, with the same halving
            // as ShowWaiting.
            Control control = this.FindForm();
            m_Form_Wating.OpenLocation = new Point(control.Location.X + control.Width / 2 - m_Form_Wating.Width / 2, control.Location.Y + control.Height / 2 - m_Form_Wating.Height / 2);
        }


        private void ChangeLanguage()
        {
            #region Parser TXT
            // Reads the fixed language keys into labels and buttons; m_Found and m_Select become
            // the suffixes of the count labels.
            Label_DeviceSearchList.Text = languageInfo["TXT_DEVICE_SEARCH_LIST"];
            Label_ClearAll.Text = languageInfo["TXT_CLEAR_ALL"];
            Label_SelectAll.Text = languageInfo["TXT_SELECT_ALL"];
            ralvibex_Btn_Refresh.Text = languageInfo["TXT_REFRESH"];
            ralvibex_Btn_Close.Text = languageInfo["TXT_CLOSE"];
            ralvibex_Button_Apply.Text = languageInfo["TXT_APPLY"];
            m_Found = languageInfo["TXT_DEVICES_FOUND"];
            m_Select = languageInfo["TXT_DEVICES_SELECTED"];
            #endregion
        }

        private void Panel_DeviceList_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Drops focus from every focused card, then from the default card, when the card list
        /// exists.
        /// </summary>
        private void CancelFocus()
        {
            if (m_CardList != null)
            {
                foreach (DeviceCard card in m_CardList)
                {
                    if (card.IsFocus)
                    {
                        card.FocusChange(false);
                    }
                }

                if (m_DefaultCard.IsFocus)
                {
                    m_DefaultCard.FocusChange(false);
                }
            }
        }

        private void DeviceSearchForm_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Panel_Titel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void ralvibex_Button_AddDevice_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click creates one placeholder card when none is pending; the button stays
            // disabled until ManuallyConnectCallBack re-enables it.
            if (e.Button == MouseButtons.Left && m_CanCreate == true)
            {
                // At 400 listed devices the click does nothing.
                if (m_DeviceList.Count >= 400)
                {
                    return;
                }
                m_CanCreate = false;
                ralvibex_Button_AddDevice.Enabled = false;
                ralvibex_Button_AddDevice.EnableChangeForImage();
                CreateDefaultCard();
            }
        }


    }
}
