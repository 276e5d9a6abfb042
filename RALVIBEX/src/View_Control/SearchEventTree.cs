/*
 * Shows playback search results as a collapsible, paged list of event cards. SearchCondition takes
 * a start time, four type flags and a device list. Dosearch queries each reachable device,
 * Make_DataTable parses each XML reply into SearchEvent_Result_Total, and CheckTypes filters and
 * sorts that set into SearchEvent_Result_Current. Whenever the filtered count changes,
 * m_AskTreeHeight is raised. Get_SearchResultList_Height, given an available height, then sizes
 * the list, counts pages and builds one SearchResultItem per visible row. Paging, the type toggles
 * and card clicks all share the two tables, PageNumber, PageItemCount and SearchEventTime, and
 * results leave through the public events.
 */
using RALVIBEX.Class;
using RALVIBEX.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace RALVIBEX.View_Control
{
    public class SearchEventTree : UserControl
    {
        #region Delegate Declarations
        /// <summary>
        /// Raised by ExpansionView with the new state and the height the control should get: the
        /// stored expanded height when open, or only the title height when closed.
        /// </summary>
        public delegate void ExpensionChangeEventHandler(bool Expension, int Height);
        public event ExpensionChangeEventHandler m_ExpensionChangeEvent;

        /// <summary>
        /// Forwarded from ItemCallback when a result card reports a click, carrying that card's row
        /// data.
        /// </summary>
        public delegate void SearchInfoCallback(string start_time, string end_time, string devicename, string filenme, string file_size, bool IsDoPlay);
        public event SearchInfoCallback m_SearchInfoCallbackEvent;

        /// <summary>
        /// Raised at the end of SearchCondition, after every device has been tried and the results
        /// have been filtered.
        /// </summary>
        public delegate void SearchComplete();
        public event SearchComplete m_SearchComplete;

        /// <summary>
        /// Raised whenever the filtered row count changes, after a search or a type toggle, so a
        /// listener can recompute the layout, for example through Get_SearchResultList_Height.
        /// </summary>
        public delegate void AskTreeHeight();
        public event AskTreeHeight m_AskTreeHeight;

        /// <summary>
        /// Raised by Make_DataTable with the raw XML of each device reply that parsed, whether or
        /// not the reply added any rows.
        /// </summary>
        public delegate void FileListCallback(string XML_String, string DeviceName);
        public event FileListCallback m_FileListCallbackEvent;
        #endregion

        #region Try Device CGI
        /// <summary>
        /// Replaced with a new instance for each device inside Dosearch; only the current loop
        /// iteration uses it.
        /// </summary>
        private DeviceCGI _DeviceCGI;
        #endregion

        #region Var / Type Declarations
        /// <summary>
        /// Holds the search start time at first. Set_ResultItemInfo later overwrites it with the
        /// start time of the first card on the shown page, and Get_PageNumber uses it to keep that
        /// row on screen when the page size or filter changes.
        /// </summary>
        private DateTime SearchEventTime = new DateTime();
        //搜尋條件
        private List<FormMain.Playback_DeviceInfo> SearchEvent_DeviceInfo = new List<FormMain.Playback_DeviceInfo>();
        //搜尋總結果集
        private DataTable SearchEvent_Result_Total = new DataTable();
        //搜尋暫時結果
        private DataTable SearchEvent_Result_Current = new DataTable();
        //result item
        private List<SearchResultItem> EventItems = new List<SearchResultItem>();
        //result page number
        private double pagenumber;
        /// <summary>
        /// Every assignment also refreshes the page buttons through Check_Btn_Page, so the paging
        /// state and the button enablement stay in step.
        /// </summary>
        private double PageNumber
        {
            get
            {
                return pagenumber;
            }
            set
            {
                pagenumber = value;
                Check_Btn_Page();
            }
        }
        //result total page
        private double TotalPage;
        //設定的result高度可以顯示的item數量
        private int PageItemCount;
        //搜尋出來的total result數量
        private double TotalItems;
        //展開收合
        private bool m_Expansion;
        //展開後的高度
        private int m_SearchResultListExpensionHeight;
        //語言
        private System.Collections.Generic.Dictionary<string, string> languageInfo = new System.Collections.Generic.Dictionary<string, string>();
        #endregion

        #region Search Type variable
        /// <summary>
        /// Type filters in the order DI, motion, ready-for-service and schedule; true keeps rows of
        /// that trigger type. They are set from the Types array in SearchCondition and flipped by
        /// the four icon panels.
        /// </summary>
        private bool m_DI;
        private bool m_Motion;
        private bool m_Ready;
        private bool m_SCH;
        #endregion

        #region Design Code
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel Panel_SearchTypes;
        private System.Windows.Forms.Panel Panel_SearchResultTitle;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Panel panel_Item;
        private NvrCheckBox btn_Left;
        private NvrCheckBox btn_Right;
        private System.Windows.Forms.Panel DI;
        private System.Windows.Forms.Panel SCH;
        private System.Windows.Forms.Panel Ready;
        private System.Windows.Forms.Panel Motion;
        private System.Windows.Forms.Panel panel_bg;
        private System.Windows.Forms.Panel panel_Right;
        #endregion

        #region UserControl
        /// <summary>
        /// Each language key read below must exist in LanguageInfo, since the Dictionary indexer
        /// throws KeyNotFoundException for a missing key.
        /// </summary>
        public SearchEventTree(System.Collections.Generic.Dictionary<string, string> LanguageInfo)
        {
            InitializeComponent();
            languageInfo = LanguageInfo;

            // Set_ResultItemInfo reads these columns by position: 0 StartTime, 1 EndTime, 2
            // TriggerBy, 3 Size, 5 FileName, 6 device name.
            SearchEvent_Result_Total.Columns.Add("StartTime", typeof(DateTime));
            SearchEvent_Result_Total.Columns.Add("EndTime", typeof(DateTime));
            SearchEvent_Result_Total.Columns.Add("TriggerBy");
            SearchEvent_Result_Total.Columns.Add("Size");
            SearchEvent_Result_Total.Columns.Add("Status");
            SearchEvent_Result_Total.Columns.Add("FileName");
            SearchEvent_Result_Total.Columns.Add("DeviceeName");

            label_Title.Text = languageInfo["TXT_SEARCH_RESULT"];
            Tool_Tip(DI, languageInfo["TIP_DI"]);
            Tool_Tip(Motion, languageInfo["TIP_MOTION"]);
            Tool_Tip(Ready, languageInfo["TIP_READY_FOR_SERVICE"]);
            Tool_Tip(SCH, languageInfo["TIP_SCHEDULE"]);
            m_Expansion = false;
            // Until a height is set from outside, the expanded height is the designer height.
            m_SearchResultListExpensionHeight = this.Height;
            // Turns on double buffering for every nested child control, recursively.
            GetAllControl(this);
            // Runs the PageNumber setter, which disables both page buttons because TotalItems is
            // still zero.
            PageNumber = 0;
        }
        //Tool Tip
        private void Tool_Tip(Control control, string Message)
        {
            // A separate ToolTip component is created for each call and bound to that one control.
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip(); //Set Tool Tip
            toolTip1.SetToolTip(control, Message);
        }
        #endregion

        //設置展開後的高度
        public void Set_SearchResultList_ExpansionHeight(int Height)
        {
            // The stored value is replaced right away by the height that
            // Get_SearchResultList_Height computes.
            m_SearchResultListExpensionHeight = Height;
            Get_SearchResultList_Height(Height);
        }
        //取得展開後需要的高度
        public int Get_SearchResultList_Height(int Height)
        {
            // Works out how many 52-pixel cards fit below the title and type bar, capped at 10 and
            // at the result count. It then rebuilds the current page, expands the control to that
            // size and returns the height. With no results the height is only the title plus the
            // type bar, and no cards are built.
            if (TotalItems == 0)
            {
                // Count_Pages still runs so TotalPage and PageNumber follow the empty table;
                // Check_Btn_Page then disables both arrows because TotalItems is zero.
                m_SearchResultListExpensionHeight = Panel_SearchResultTitle.Height + Panel_SearchTypes.Height;
                Count_Pages();
                Panel_SearchTypes.Visible = true;
                return m_SearchResultListExpensionHeight;
            }
            int free_space = Height - Panel_SearchResultTitle.Height - Panel_SearchTypes.Height;
            // Rounds down to whole 52-pixel rows (a 50-pixel card plus a 2-pixel gap). Example:
            // Height 305, minus the 37-pixel title and the 29-pixel type bar, leaves 239; 239 % 52
            // is 31, so free_space becomes 208 and PageItemCount becomes 4.
            free_space = free_space - (free_space % 52);
            this.PageItemCount = free_space / 52;
            //超過10個的時候改為10個
            if (PageItemCount > 10)
            {
                PageItemCount = 10;
            }

            // With fewer results than slots the page shows only TotalItems cards, while
            // free_space, and so the returned height, still covers every slot that fits.
            if (TotalItems < PageItemCount)
            {
                PageItemCount = (int)TotalItems;
            }

            m_SearchResultListExpensionHeight = Panel_SearchResultTitle.Height + Panel_SearchTypes.Height + free_space;

            // Order matters here: Count_Pages fixes TotalPage and PageNumber from the new
            // PageItemCount before Make_ResultItem reads them to build the cards.
            Count_Pages();
            Make_ResultItem();
            // Expands and resizes the control directly, without raising m_ExpensionChangeEvent.
            m_Expansion = true;
            Panel_SearchTypes.Visible = true;
            panel_Item.Visible = true;
            this.Height = m_SearchResultListExpensionHeight;
            return m_SearchResultListExpensionHeight;
        }
        //取得Result title的高度
        public int Get_TitleHeight()
        {
            // The title height is all the collapsed control occupies; ExpansionView reports the
            // same value.
            return Panel_SearchResultTitle.Height;
        }

        #region DoubleBuffered
        //取得control底下所有control
        private void GetAllControl(Control control)
        {
            // Children are handled before their parent, and the control passed in is not itself
            // changed.
            foreach (Control con in control.Controls)
            {
                GetAllControl(con);
                SetDoubleBuffered(con);
            }
        }
        //doublebuffered
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected Control property, so it is set through reflection with
            // NonPublic binding to reach child controls of any type.
            typeof(Control).InvokeMember("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
                null, control, new object[] { true });
        }
        #endregion

        //執行展開增數
        private void ExpansionView()
        {
            // Shows or hides the type bar and the card area according to m_Expansion, then tells
            // listeners the matching height.
            if (m_Expansion)
            {
                Panel_SearchTypes.Visible = true;
                panel_Item.Visible = true;
                if (m_ExpensionChangeEvent != null) m_ExpensionChangeEvent(m_Expansion, m_SearchResultListExpensionHeight);
            }
            else
            {
                Panel_SearchTypes.Visible = false;
                panel_Item.Visible = false;
                if (m_ExpensionChangeEvent != null) m_ExpensionChangeEvent(m_Expansion, Panel_SearchResultTitle.Height);
            }
        }
        /// <summary>
        /// The title label is wired to this handler too, so a left click anywhere on the title
        /// toggles expansion.
        /// </summary>
        private void Panel_SearchResultTitle_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_Expansion = !m_Expansion;
                //執行展開增數
                ExpansionView();
            }
        }
        private void SearchEventTree_Load(object sender, EventArgs e)
        {
            //執行展開增數
            ExpansionView();
        }

        /// <summary>
        /// 搜尋條件
        /// </summary>
        /// <param name="Min">向前搜尋的分鎘數</param>
        public void SearchCondition(DateTime SearchTime, bool[] Types, List<FormMain.Playback_DeviceInfo> P_DeviceInfo, int Min)
        {
            // Removes the rows but keeps the columns defined in the constructor, so each search
            // starts from an empty total set.
            SearchEvent_Result_Total.Clear();
            PageNumber = 0;
            SearchEventTime = SearchTime;
            // Keeps a reference to the caller's list rather than a copy of it.
            SearchEvent_DeviceInfo = P_DeviceInfo;
            // Types needs at least four entries in the order DI, motion, ready, schedule; a
            // shorter array throws IndexOutOfRangeException.
            m_DI = Types[0];
            m_Motion = Types[1];
            m_Ready = Types[2];
            m_SCH = Types[3];
            if (m_DI) DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_using;
            else DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_enable;

            if (m_Motion) Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_using;
            else Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_enable;

            if (m_Ready) Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_using;
            else Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_enable;

            if (m_SCH) SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_using;
            else SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_enable;
            // Dosearch runs synchronously, so m_SearchComplete fires only after every device has
            // been tried.
            Dosearch(Min);

            if (m_SearchComplete != null)
            {
                m_SearchComplete();
            }
        }
        //搜尋
        private void Dosearch(int Min)
        {
            // Counts consecutive failed replies. It is reset only on success and is shared across
            // devices, not kept per device.
            int error_Total = 0; //防止回傳error情況
            for (int i = 0; i < SearchEvent_DeviceInfo.Count; i++)
            {
                _DeviceCGI = new DeviceCGI(SearchEvent_DeviceInfo[i].IP, SearchEvent_DeviceInfo[i].Account,
                    SearchEvent_DeviceInfo[i].Password, SearchEvent_DeviceInfo[i].Http_Port);

                // A device that does not answer the ping is skipped without any retry, after the
                // short pause below.
                if (_DeviceCGI.PingDevice(SearchEvent_DeviceInfo[i].IP))
                {
                    // The device is always asked for the same fixed set of trigger types whatever
                    // the flags say. Filtering by type happens locally in CheckTypes, so the
                    // toggles can change without a new search.
                    _DeviceCGI.Set_Disk_File_Search_Event("0", "MD1,MD2,MD3,MDPIR,READY,SCH");
                    // The start time goes out as separate year-to-second strings, with Min as the
                    // last value.
                    _DeviceCGI.Set_Disk_File_Search_Time("1", SearchEventTime.Year.ToString(),
                        SearchEventTime.Month.ToString(), SearchEventTime.Day.ToString(), SearchEventTime.Hour.ToString(),
                        SearchEventTime.Minute.ToString(), SearchEventTime.Second.ToString(), Min.ToString());

                    if (Make_DataTable(_DeviceCGI.Get_Disk_File_List(0), SearchEvent_DeviceInfo[i].DeviceName))
                    {
                        error_Total = 0;
                        continue;
                    }
                    else
                    {
                        // While error_Total is at most 2, the index steps back so the loop's i++
                        // queries the same device again. A failing device thus gets three
                        // attempts: fail, fail, fail gives error_Total 3, and the loop moves on.
                        // After that, the next device's first failure is not retried unless some
                        // device succeeded in between.
                        error_Total += 1;
                        if (error_Total <= 2)
                        {
                            i = i - 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                // Reached after a retry step or an unreachable device; success and the give-up
                // path skip it through continue. DoEvents lets the UI process pending messages
                // during this blocking loop.
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            SearchEvent_Result_Current = SearchEvent_Result_Total;
            // Filters and sorts the total set into SearchEvent_Result_Current. TotalItems then
            // drives the page-button state and the height calculation.
            CheckTypes();
            TotalItems = SearchEvent_Result_Current.Rows.Count;
            if (m_AskTreeHeight != null)
            {
                m_AskTreeHeight();
            }
        }
        //計算總頁數
        private void Count_Pages()
        {
            //算出總頁數
            if (PageItemCount > 0)
            {
                // Example: 9 rows at 4 per page gives Math.Ceiling(2.25) = 3 pages.
                TotalPage = Math.Ceiling((double)SearchEvent_Result_Current.Rows.Count / (double)PageItemCount);
                // Reopens the page that holds SearchEventTime instead of returning to the first
                // page.
                PageNumber = Get_PageNumber();
            }
            else
            {
                // No card slots, for example a height too small for one card, means no pages at
                // all.
                TotalPage = 0;
                PageNumber = 0;
            }
        }
        //Make result item
        private void Make_ResultItem()
        {
            // Old cards are dropped before new ones are built, and each new card gets its own
            // ItemCallback subscription.
            EventItems.Clear();
            panel_Item.Controls.Clear();
            if (PageItemCount == 0) return;
            if (PageNumber == TotalPage)
            {
                // Example: 9 rows at 4 per page leaves 9 % 4 = 1 card on page 3; a remainder of 0
                // means the last page is full.
                int last_Number = SearchEvent_Result_Current.Rows.Count % PageItemCount;
                if (last_Number == 0) last_Number = PageItemCount;
                for (int i = 0; i < last_Number; i++)
                {
                    SearchResultItem item = new SearchResultItem();
                    item.evt_ItemCallback += new SearchResultItem.del_ItemCallback(ItemCallback);
                    EventItems.Add(item);
                    panel_Item.Controls.Add(EventItems[i]);
                    EventItems[i].Size = new Size(202, 50);
                    // Cards stack at y = i * 52 + 2, the same 52-pixel pitch that
                    // Get_SearchResultList_Height uses.
                    EventItems[i].Location = new Point(3, i * (EventItems[i].Height + 2) + 2);
                }
            }
            else
            {
                for (int i = 0; i < PageItemCount; i++)
                {
                    SearchResultItem item = new SearchResultItem();
                    item.evt_ItemCallback += new SearchResultItem.del_ItemCallback(ItemCallback);
                    EventItems.Add(item);
                    panel_Item.Controls.Add(EventItems[i]);
                    EventItems[i].Size = new Size(202, 50);
                    EventItems[i].Location = new Point(3, i * (EventItems[i].Height + 2) + 2);
                }
            }
            Set_ResultItemInfo();
            Check_Btn_Page();
        }
        //Set Result Item inof
        private void Set_ResultItemInfo()
        {
            // Row index i starts at the first row of the current page and card index j at 0, and
            // the loop stops at whichever runs out first. Example: page 2 at 4 per page fills
            // cards 0 to 3 from rows 4 to 7.
            for (int j = 0, i = ((int)PageNumber - 1) * PageItemCount; i < SearchEvent_Result_Current.Rows.Count & j < EventItems.Count; i++, j++)
            {
                string TriggerBy = SearchEvent_Result_Current.Rows[i].ItemArray[2].ToString();

                // The start time goes through ToString and Parse in the current culture before
                // being reformatted for display.
                DateTime Start_Time = DateTime.Parse(SearchEvent_Result_Current.Rows[i].ItemArray[0].ToString());
                // Passes both the table row index i and the card index j; ItemCallback later
                // indexes EventItems with the card position.
                EventItems[j].SetInfo(TriggerBy, Start_Time.ToString("yyyy / MM / dd HH:mm:ss"),
                    SearchEvent_Result_Current.Rows[i].ItemArray[6].ToString(),
                    SearchEvent_Result_Current.Rows[i].ItemArray[5].ToString(), i, j,
                    SearchEvent_Result_Current.Rows[i].ItemArray[3].ToString(),
                    SearchEvent_Result_Current.Rows[i].ItemArray[1].ToString());

                if (j == 0)
                {
                    // Example: page 2 at 4 per page begins with row 4. If its start time is
                    // unique, five rows fall at or before it, so Get_PageNumber gives ceil(5/4) =
                    // 2. If a resize drops the page size to 3, ceil(5/3) = 2 shows rows 3 to 5,
                    // which still include that row.
                    SearchEventTime = Start_Time;
                }

                // DI1 and DI2 share one icon; any other trigger leaves the card's default icon.
                if (TriggerBy == "DI1") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_DI1;
                if (TriggerBy == "DI2") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_DI1;
                if (TriggerBy == "MD1") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_motion1;
                if (TriggerBy == "MD2") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_motion2;
                if (TriggerBy == "MD3") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_motion3;
                if (TriggerBy == "READY") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_ready_for_service;
                if (TriggerBy == "SCH") EventItems[j].Image_Icon_Enable = RALVIBEX.Properties.Resources.card_icon_schedule;
            }
        }
        //檢查搜尋條件
        private void CheckTypes()
        {
            // Cards are cleared because the rows they show may be filtered out. Filtering always
            // restarts from the full set, so switching a type back on restores its rows.
            // Delete_Data returns new tables, leaving SearchEvent_Result_Total untouched.
            panel_Item.Controls.Clear();
            SearchEvent_Result_Current = SearchEvent_Result_Total;
            if (!m_DI)
            {
                // Prefix match: "DI" removes DI1 and DI2, "MD" removes MD1 to MD3, "RE" removes
                // READY and "SCH" removes SCH.
                SearchEvent_Result_Current = Delete_Data(SearchEvent_Result_Current, "DI");
                // An empty result returns at once, skipping the remaining filters and the sort.
                if (SearchEvent_Result_Current.Rows.Count == 0) return;
            }
            if (!m_Motion)
            {
                SearchEvent_Result_Current = Delete_Data(SearchEvent_Result_Current, "MD");
                if (SearchEvent_Result_Current.Rows.Count == 0) return;
            }
            if (!m_Ready)
            {
                SearchEvent_Result_Current = Delete_Data(SearchEvent_Result_Current, "RE");
                if (SearchEvent_Result_Current.Rows.Count == 0) return;
            }
            if (!m_SCH)
            {
                SearchEvent_Result_Current = Delete_Data(SearchEvent_Result_Current, "SCH");
                if (SearchEvent_Result_Current.Rows.Count == 0) return;
            }
            // Even with every flag on, this produces a new sorted table, so
            // SearchEvent_Result_Current never refers to the total set after CheckTypes.
            SearchEvent_Result_Current = DataTableOrderby(SearchEvent_Result_Current, "StartTime");
        }
        //解析搜尋結果
        private bool Make_DataTable(string XML_String, string DeviceName)
        {
            // A reply containing ERROR, or one that is not well-formed XML, returns false, which
            // makes Dosearch retry. Any other reply adds rows to SearchEvent_Result_Total and
            // returns true.
            if (XML_String.Contains("ERROR"))
            {
                return false;
            }
            char[] delimiterChars = { '|' };
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(XML_String);
            }
            catch
            {
                return false;
            }

            // Reads FILE elements with StartTime, Duration, TriggerBy, Size and Status attributes
            // and the file name as text. Only LoadXml is inside the try, so a missing attribute or
            // an unparsable value throws out of this method.
            XmlNodeList Nodes = doc.SelectNodes("XML/LOCAL_FILES/FILE");
            foreach (XmlNode node in Nodes)
            {
                // Files still being written are skipped.
                if (node.Attributes["Status"].Value != "Writing")
                {
                    // Turns a value shaped yyyyMMdd-HH:mm:ss into yyyy/MM/dd HH:mm:ss. A slash
                    // goes after the year, another after the month (index 7 counts the first
                    // slash), and the dash becomes a space.
                    string Time_Start = node.Attributes["StartTime"].Value
                        .Insert(4, "/").Insert(7, "/").Replace("-", " "); //Set DateTime Format
                    DateTime Start = DateTime.Parse(Time_Start);
                    // The end time is the start plus Duration seconds.
                    string Time_End = Start.AddSeconds(int.Parse(node.Attributes["Duration"].Value))
                        .ToString("yyyy/MM/dd HH:mm:ss");
                    string TriggerBy = node.Attributes["TriggerBy"].Value;
                    string FileSize = node.Attributes["Size"].Value;
                    string Status = node.Attributes["Status"].Value;
                    string Name = node.InnerText;
                    // Only names containing .raw become rows.
                    if (Name.Contains(".raw"))
                    {
                        // TriggerBy may list several triggers separated by '|'. Each recognised
                        // one adds its own row, so a file tagged MD1|DI1 appears twice, once per
                        // type, and unrecognised tokens are dropped.
                        string[] SplitTrigger = TriggerBy.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < SplitTrigger.Length; j++)
                        {
                            if (SplitTrigger[j] == "DI1" | SplitTrigger[j] == "DI2" | SplitTrigger[j] == "MD1" | SplitTrigger[j] == "MD2" | SplitTrigger[j] == "MD3" | SplitTrigger[j] == "READY" | SplitTrigger[j] == "SCH")
                            {
                                SearchEvent_Result_Total.Rows.Add(Time_Start, Time_End, SplitTrigger[j], FileSize, Status, Name, DeviceName);
                            }
                        }
                    }
                }
            }
            if (m_FileListCallbackEvent != null) m_FileListCallbackEvent(XML_String, DeviceName);
            return true;
        }
        //資料總表Order By
        private DataTable DataTableOrderby(DataTable DT, string FieldName)
        {
            try
            {
                // Drops Writing rows and sorts ascending by the DateTime column FieldName.
                // CopyToDataTable throws on an empty sequence, so no match, or any other failure,
                // yields a new DataTable with no columns.
                IEnumerable<DataRow> ie =
                    from order in DT.AsEnumerable()
                    where order.Field<string>("Status") != "Writing"
                    orderby order.Field<DateTime>(FieldName)
                    select order;
                return ie.CopyToDataTable<DataRow>();
            }
            catch
            {
                return new DataTable();
            }
        }
        //刪除某條件資料
        private DataTable Delete_Data(DataTable DT, string value)
        {
            try
            {
                // Keeps rows whose TriggerBy, cut to the length of value and upper-cased, differs
                // from value. A TriggerBy shorter than value makes Substring throw, which, like an
                // empty result, returns a table with no columns.
                IEnumerable<DataRow> ie =
                    from order in DT.AsEnumerable()
                    where order.Field<string>("TriggerBy").Substring(0, value.Length).ToUpper() != value
                    select order;
                return ie.CopyToDataTable<DataRow>();
            }
            catch
            {
                return new DataTable();
            }
        }
        //取出小於等於指定時間的筆數
        private int Get_Index_Data(DataTable DT, DateTime value)
        {
            try
            {
                // Counts rows starting at or before value; an empty match makes CopyToDataTable
                // throw, which is caught and returned as 0.
                IEnumerable<DataRow> ie =
                    from order in DT.AsEnumerable()
                    where order.Field<DateTime>("StartTime") <= value
                    select order;
                return ie.CopyToDataTable<DataRow>().Rows.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// ItemIndex indexes EventItems, so it is a position on the current page. Only the clicked
        /// card is left marked in use before its data is forwarded.
        /// </summary>
        private void ItemCallback(string start_time, string end_time, string devicename, string filenme, int ItemIndex, string file_size, bool IsDoPlay)
        {
            //Set Item Is Not Using
            for (int i = 0; i < EventItems.Count; i++)
            {
                EventItems[i].Is_Using = false;
            }
            EventItems[ItemIndex].Is_Using = true;
            if (m_SearchInfoCallbackEvent != null) m_SearchInfoCallbackEvent(start_time, end_time, devicename, filenme, file_size, IsDoPlay);
        }
        /// <summary>
        /// Re-applies the filters with the current flags and reports the new count, like the type
        /// toggles, but without changing any flag.
        /// </summary>
        private void btn_Function_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CheckTypes();
                TotalItems = SearchEvent_Result_Current.Rows.Count;
                if (m_AskTreeHeight != null)
                {
                    m_AskTreeHeight();
                }
            }
        }
        #region Search Result Title Event
        private void Panel_SearchResultTitle_MouseEnter(object sender, EventArgs e)
        {
            Panel_SearchResultTitle.BackgroundImage = RALVIBEX.Properties.Resources.bg_tab_hover;
        }

        private void Panel_SearchResultTitle_MouseLeave(object sender, EventArgs e)
        {
            Panel_SearchResultTitle.BackgroundImage = RALVIBEX.Properties.Resources.bg_tab;
        }
        #endregion

        #region Page Event
        private void btn_Left_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Pages run from 1 to TotalPage. The setter refreshes the arrows, and
                // Make_ResultItem rebuilds the cards for the new page.
                if (PageNumber > 1)
                {
                    PageNumber = PageNumber - 1;
                    Make_ResultItem();
                }
            }
            // Unchecked after each click so the check box behaves like a push button.
            btn_Left.Checked = false;
        }

        private void btn_Right_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (PageNumber < TotalPage)
                {
                    PageNumber = PageNumber + 1;
                    Make_ResultItem();
                }
            }
            btn_Right.Checked = false;
        }
        #endregion

        //取得當前資料的位置=>頁數       
        private double Get_PageNumber()
        {
            // Finds the page holding the last row at or before SearchEventTime: 0 such rows maps
            // to page 1, otherwise ceil(count / PageItemCount). It also assigns PageNumber itself,
            // so the setter runs here as well as in Count_Pages.
            double PN = Get_Index_Data(SearchEvent_Result_Current, SearchEventTime);
            if (PageItemCount != 0)
            {
                if (PN == 0) PageNumber = 1;
                else PageNumber = Math.Ceiling(PN / PageItemCount);
                return PageNumber;
            }
            else
            {
                return 0;
            }
        }

        #region Search Types Event
        //Check page button is active
        private void Check_Btn_Page()
        {
            // Left is disabled on the first page and right on the last, and both are disabled when
            // there are no results.
            btn_Left.Enabled = ((PageNumber <= 1 || TotalItems == 0) ? false : true);
            btn_Right.Enabled = ((PageNumber == TotalPage || TotalItems == 0) ? false : true);
            btn_Left.Refresh();
            btn_Right.Refresh();
        }
        #region DI
        /// <summary>
        /// Flips the flag, shows the active or idle image, re-filters from the full set and raises
        /// m_AskTreeHeight so the new count can be laid out. The motion, ready and schedule
        /// handlers below follow the same steps.
        /// </summary>
        private void DI_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_DI = !m_DI;
                if (m_DI) DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_using;
                else DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_enable;
                CheckTypes();
                TotalItems = SearchEvent_Result_Current.Rows.Count;
                if (m_AskTreeHeight != null)
                {
                    m_AskTreeHeight();
                }
            }
        }

        /// <summary>
        /// The pressed image shows only for the left button; MouseLeave then restores the image
        /// that matches the flag.
        /// </summary>
        private void DI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_down;
            }
        }

        private void DI_MouseEnter(object sender, EventArgs e)
        {
            DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_hover;
        }

        private void DI_MouseLeave(object sender, EventArgs e)
        {
            if (m_DI) DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_using;
            else DI.BackgroundImage = RALVIBEX.Properties.Resources.search_event_DI_enable;
        }
        #endregion

        #region Motion
        private void Motion_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_Motion = !m_Motion;
                if (m_Motion) Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_using;
                else Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_enable;
                CheckTypes();
                TotalItems = SearchEvent_Result_Current.Rows.Count;
                if (m_AskTreeHeight != null)
                {
                    m_AskTreeHeight();
                }
            }
        }

        private void Motion_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_down;
            }
        }

        private void Motion_MouseEnter(object sender, EventArgs e)
        {
            Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_hover;
        }

        private void Motion_MouseLeave(object sender, EventArgs e)
        {
            if (m_Motion) Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_using;
            else Motion.BackgroundImage = RALVIBEX.Properties.Resources.search_event_motion_enable;
        }
        #endregion

        #region Ready
        private void Ready_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_Ready = !m_Ready;
                if (m_Ready) Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_using;
                else Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_enable;
                CheckTypes();
                TotalItems = SearchEvent_Result_Current.Rows.Count;
                if (m_AskTreeHeight != null)
                {
                    m_AskTreeHeight();
                }
            }
        }

        private void Ready_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_down;
            }
        }

        private void Ready_MouseEnter(object sender, EventArgs e)
        {
            Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_hover;
        }

        private void Ready_MouseLeave(object sender, EventArgs e)
        {
            if (m_Ready) Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_using;
            else Ready.BackgroundImage = RALVIBEX.Properties.Resources.search_event_ready_for_service_enable;
        }
        #endregion

        #region SCH
        private void SCH_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_SCH = !m_SCH;
                if (m_SCH) SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_using;
                else SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_enable;
                CheckTypes();
                TotalItems = SearchEvent_Result_Current.Rows.Count;
                if (m_AskTreeHeight != null)
                {
                    m_AskTreeHeight();
                }
            }
        }

        private void SCH_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_down;
            }
        }

        private void SCH_MouseEnter(object sender, EventArgs e)
        {
            SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_hover;
        }

        private void SCH_MouseLeave(object sender, EventArgs e)
        {
            if (m_SCH) SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_using;
            else SCH.BackgroundImage = RALVIBEX.Properties.Resources.search_event__schedule_enable;
        }
        #endregion
        #endregion

        private void panel_Right_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel dark line at x = 1 down the full height of the 2-pixel right
            // strip.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(36, 36, 36)), new Point(1, 0), new Point(1, panel_Right.Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the 37-pixel title at the top. panel_bg fills the rest, holding the 29-pixel type
        /// bar above panel_Item; these two heights are what the card-count arithmetic subtracts.
        /// The four type icons sit at 32-pixel steps, with the page arrows at the right of the type
        /// bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_SearchTypes = new System.Windows.Forms.Panel();
            this.SCH = new System.Windows.Forms.Panel();
            this.Ready = new System.Windows.Forms.Panel();
            this.Motion = new System.Windows.Forms.Panel();
            this.DI = new System.Windows.Forms.Panel();
            this.btn_Right = new RALVIBEX.NvrCheckBox();
            this.btn_Left = new RALVIBEX.NvrCheckBox();
            this.Panel_SearchResultTitle = new System.Windows.Forms.Panel();
            this.label_Title = new System.Windows.Forms.Label();
            this.panel_Item = new System.Windows.Forms.Panel();
            this.panel_bg = new System.Windows.Forms.Panel();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.Panel_SearchTypes.SuspendLayout();
            this.Panel_SearchResultTitle.SuspendLayout();
            this.panel_bg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_SearchTypes
            // 
            this.Panel_SearchTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(23)))));
            this.Panel_SearchTypes.Controls.Add(this.SCH);
            this.Panel_SearchTypes.Controls.Add(this.Ready);
            this.Panel_SearchTypes.Controls.Add(this.Motion);
            this.Panel_SearchTypes.Controls.Add(this.DI);
            this.Panel_SearchTypes.Controls.Add(this.btn_Right);
            this.Panel_SearchTypes.Controls.Add(this.btn_Left);
            this.Panel_SearchTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_SearchTypes.Location = new System.Drawing.Point(0, 0);
            this.Panel_SearchTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_SearchTypes.Name = "Panel_SearchTypes";
            this.Panel_SearchTypes.Size = new System.Drawing.Size(210, 29);
            this.Panel_SearchTypes.TabIndex = 7;
            // 
            // SCH
            // 
            this.SCH.BackgroundImage = global::RALVIBEX.Properties.Resources.search_event__schedule_enable;
            this.SCH.Location = new System.Drawing.Point(109, 1);
            this.SCH.Name = "SCH";
            this.SCH.Size = new System.Drawing.Size(25, 25);
            this.SCH.TabIndex = 10;
            this.SCH.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SCH_MouseClick);
            this.SCH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCH_MouseDown);
            this.SCH.MouseEnter += new System.EventHandler(this.SCH_MouseEnter);
            this.SCH.MouseLeave += new System.EventHandler(this.SCH_MouseLeave);
            // 
            // Ready
            // 
            this.Ready.BackgroundImage = global::RALVIBEX.Properties.Resources.search_event_ready_for_service_enable;
            this.Ready.Location = new System.Drawing.Point(77, 1);
            this.Ready.Name = "Ready";
            this.Ready.Size = new System.Drawing.Size(25, 25);
            this.Ready.TabIndex = 9;
            this.Ready.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Ready_MouseClick);
            this.Ready.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ready_MouseDown);
            this.Ready.MouseEnter += new System.EventHandler(this.Ready_MouseEnter);
            this.Ready.MouseLeave += new System.EventHandler(this.Ready_MouseLeave);
            // 
            // Motion
            // 
            this.Motion.BackgroundImage = global::RALVIBEX.Properties.Resources.search_event_motion_enable;
            this.Motion.Location = new System.Drawing.Point(45, 1);
            this.Motion.Name = "Motion";
            this.Motion.Size = new System.Drawing.Size(25, 25);
            this.Motion.TabIndex = 8;
            this.Motion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Motion_MouseClick);
            this.Motion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Motion_MouseDown);
            this.Motion.MouseEnter += new System.EventHandler(this.Motion_MouseEnter);
            this.Motion.MouseLeave += new System.EventHandler(this.Motion_MouseLeave);
            // 
            // DI
            // 
            this.DI.BackgroundImage = global::RALVIBEX.Properties.Resources.search_event_DI_enable;
            this.DI.Location = new System.Drawing.Point(13, 1);
            this.DI.Name = "DI";
            this.DI.Size = new System.Drawing.Size(25, 25);
            this.DI.TabIndex = 7;
            this.DI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DI_MouseClick);
            this.DI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DI_MouseDown);
            this.DI.MouseEnter += new System.EventHandler(this.DI_MouseEnter);
            this.DI.MouseLeave += new System.EventHandler(this.DI_MouseLeave);
            // 
            // btn_Right
            // 
            this.btn_Right.BackColor = System.Drawing.Color.Transparent;
            this.btn_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.next_page_right_enable;
            this.btn_Right.Checked = false;
            this.btn_Right.ImageChecked = global::RALVIBEX.Properties.Resources.next_page_right_using;
            this.btn_Right.ImageDisabled = global::RALVIBEX.Properties.Resources.next_page_right_disable;
            this.btn_Right.ImagedMouseHover = global::RALVIBEX.Properties.Resources.next_page_right_hover;
            this.btn_Right.ImageLock = null;
            this.btn_Right.ImageUnchecked = global::RALVIBEX.Properties.Resources.next_page_right_enable;
            this.btn_Right.Location = new System.Drawing.Point(193, 10);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(7, 11);
            this.btn_Right.TabIndex = 6;
            this.btn_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Right_MouseClick);
            // 
            // btn_Left
            // 
            this.btn_Left.BackColor = System.Drawing.Color.Transparent;
            this.btn_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.next_page_left_enable;
            this.btn_Left.Checked = false;
            this.btn_Left.ImageChecked = global::RALVIBEX.Properties.Resources.next_page_left_using;
            this.btn_Left.ImageDisabled = global::RALVIBEX.Properties.Resources.next_page_left_disable;
            this.btn_Left.ImagedMouseHover = global::RALVIBEX.Properties.Resources.next_page_left_hover;
            this.btn_Left.ImageLock = null;
            this.btn_Left.ImageUnchecked = global::RALVIBEX.Properties.Resources.next_page_left_enable;
            this.btn_Left.Location = new System.Drawing.Point(177, 10);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(7, 11);
            this.btn_Left.TabIndex = 5;
            this.btn_Left.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Left_MouseClick);
            // 
            // Panel_SearchResultTitle
            // 
            this.Panel_SearchResultTitle.BackColor = System.Drawing.Color.Transparent;
            this.Panel_SearchResultTitle.BackgroundImage = global::RALVIBEX.Properties.Resources.bg_tab;
            this.Panel_SearchResultTitle.Controls.Add(this.label_Title);
            this.Panel_SearchResultTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_SearchResultTitle.Location = new System.Drawing.Point(0, 0);
            this.Panel_SearchResultTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Panel_SearchResultTitle.Name = "Panel_SearchResultTitle";
            this.Panel_SearchResultTitle.Size = new System.Drawing.Size(210, 37);
            this.Panel_SearchResultTitle.TabIndex = 6;
            this.Panel_SearchResultTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_SearchResultTitle_MouseClick);
            this.Panel_SearchResultTitle.MouseEnter += new System.EventHandler(this.Panel_SearchResultTitle_MouseEnter);
            this.Panel_SearchResultTitle.MouseLeave += new System.EventHandler(this.Panel_SearchResultTitle_MouseLeave);
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(18, 12);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(106, 16);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "Search Result";
            this.label_Title.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_SearchResultTitle_MouseClick);
            this.label_Title.MouseEnter += new System.EventHandler(this.Panel_SearchResultTitle_MouseEnter);
            this.label_Title.MouseLeave += new System.EventHandler(this.Panel_SearchResultTitle_MouseLeave);
            // 
            // panel_Item
            // 
            this.panel_Item.BackColor = System.Drawing.Color.Transparent;
            this.panel_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Item.Location = new System.Drawing.Point(0, 29);
            this.panel_Item.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Item.Name = "panel_Item";
            this.panel_Item.Size = new System.Drawing.Size(210, 239);
            this.panel_Item.TabIndex = 8;
            // 
            // panel_bg
            // 
            this.panel_bg.BackColor = System.Drawing.Color.Transparent;
            this.panel_bg.Controls.Add(this.panel_Item);
            this.panel_bg.Controls.Add(this.Panel_SearchTypes);
            this.panel_bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_bg.Location = new System.Drawing.Point(0, 37);
            this.panel_bg.Name = "panel_bg";
            this.panel_bg.Size = new System.Drawing.Size(210, 268);
            this.panel_bg.TabIndex = 9;
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(208, 37);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(2, 268);
            this.panel_Right.TabIndex = 9;
            this.panel_Right.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Right_Paint);
            // 
            // SearchEventTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_bg);
            this.Controls.Add(this.Panel_SearchResultTitle);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SearchEventTree";
            this.Size = new System.Drawing.Size(210, 305);
            this.Load += new System.EventHandler(this.SearchEventTree_Load);
            this.Panel_SearchTypes.ResumeLayout(false);
            this.Panel_SearchResultTitle.ResumeLayout(false);
            this.Panel_SearchResultTitle.PerformLayout();
            this.panel_bg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
