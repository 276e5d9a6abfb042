/*
 * Draws one row of a device tree and turns its mouse activity into events. A left, center and
 * right panel carry the skin images, and the center panel holds an icon, a name label, a delete
 * button and a spacer. Each mouse handler first stores a STATE value in m_State and then raises
 * one of four custom events, so subscribers decide how to repaint and what to do. Mouse-down
 * positions from the child items are shifted into Panel_Center coordinates before they are raised.
 * On Load the label text is built from DeviceID and DeviceName, the children are centered
 * vertically, and the name is cut to fit before the delete button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RALVIBEX.Properties;


namespace RALVIBEX.UI_Control
{
    /// <summary>
    /// 自定義TreeViewNode項目
    /// </summary>
    public partial class RALVIBEX_TreeViewNode : UserControl
    {
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 自定義事件  Start = = = = = = = = = = = = = = = = = = = = = = = = = =
        //背景發生改變
        public event ChaangeBackGroundEventHandler m_ChangeBackGroundEvent;
        /// <summary>
        /// Raised for click, enter and leave; IsDelete is true only when a left click lands on the
        /// delete button.
        /// </summary>
        public delegate void ChaangeBackGroundEventHandler(RALVIBEX_TreeViewNode control, bool IsDelete, STATE state);

        //滑鼠雙擊
        public event NodeMouseDoubleClickEventHandler m_NodeMouseDoubleClickEvent;
        /// <summary>
        /// Both double-click handlers pass IsDelete as false, and state is always DOUBLE_CLICK when
        /// this fires.
        /// </summary>
        public delegate void NodeMouseDoubleClickEventHandler(RALVIBEX_TreeViewNode control, bool IsDelete, STATE state);

        //滑鼠點擊
        public event NodeMouseDownEventHandler m_NodeMouseDownEvent;
        /// <summary>
        /// MouseLocation is relative to the sender for the side panels, the center panel and the
        /// control itself, but is shifted into Panel_Center coordinates for the spacer, icon and
        /// label.
        /// </summary>
        public delegate void NodeMouseDownEventHandler(RALVIBEX_TreeViewNode control, bool IsDelete, STATE state, Point MouseLocation);

        //滑鼠彈起
        public event NodeMouseUpEventHandler m_NodeMouseUpEvent;
        /// <summary>
        /// Raised from MouseUp on Panel_Center, Panel_Distance, the icon and the label; the side
        /// panels and the control itself have no MouseUp wiring.
        /// </summary>
        public delegate void NodeMouseUpEventHandler(RALVIBEX_TreeViewNode control);
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 自定義事件  End = = = = = = = = = = = = = = = = = = = = = = = = = =





        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 自定義訊息  Start = = = = = = = = = = = = = = = = = = = = = = = = =
        /// <summary>
        /// 狀態
        /// </summary>
        public enum STATE
        {
            /// <summary>
            /// The members after CLICK number on from 0, so NONE is 5. NONE is only the value set
            /// in the constructor, and no handler raises it.
            /// </summary>
            CLICK = 0,
            ENTER,
            LEAVE,
            DOWN,
            DOUBLE_CLICK,
            NONE
        }
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 自定義訊息  End = = = = = = = = = = = = = = = = = = = = = = = = = =





        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 變數宣告    Start = = = = = = = = = = = = = = = = = = = = = = = = = =
        /// <summary>
        /// DeviceID
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// DeviceName
        /// </summary>
        private string m_DeviceName;

        /// <summary>
        /// IPAddress
        /// </summary>
        private string m_IPAddress;

        /// <summary>
        /// 狀態
        /// </summary>
        private STATE m_State;

        /// <summary>
        /// Click
        /// </summary>
        private bool m_Click;

        /// <summary>
        /// ToolTip
        /// </summary>
        private ToolTip m_ToolTip;
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 變數宣告    End = = = = = = = = = = = = = = = = = = = = = = = = = = =




        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 屬性宣告    Start = = = = = = = = = = = = = = = = = = = = = = = = = =
        /// <summary>
        /// DeviceID
        /// </summary>
        public string DeviceID
        {
            // Read only in the Load handler, so a change after Load does not update the label.
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

        /// <summary>
        /// DeviceName
        /// </summary>
        public string DeviceName
        {
            // Like DeviceID, this only reaches the label text when Load runs.
            get { return m_DeviceName; }
            set { m_DeviceName = value; }
        }

        /// <summary>
        /// Text
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Load overwrites this with DeviceID and DeviceName, so a Text set before Load is
            // lost; a Text set after Load skips the truncation in ShowLabelText.
            get { return Label_NodeName.Text; }
            set { Label_NodeName.Text = value; }
        }

        /// <summary>
        /// ShowDeleteBtn
        /// </summary>
        public bool ShowDeleteBtn
        {
            // Hiding the button does not move it, so ShowLabelText still limits the name to the
            // space left of the button's position.
            get { return Panel_BtnDelete.Visible; }
            set { Panel_BtnDelete.Visible = value; }
        }

        /// <summary>
        /// Click
        /// </summary>
        public bool Click
        {
            // Only ClickChangeForImage reads this flag, and nothing in this class sets it to true.
            get { return m_Click; }
            set { m_Click = value; }
        }

        /// <summary>
        /// IPAddress
        /// </summary>
        public string IPAddress
        {
            // Stored only; nothing in this class reads it.
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        //====== 編輯器 ======
        /// <summary>
        /// 圖片(圖示)
        /// </summary>
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false), Category("Skin")]
        public Image IconImage
        {
            // The icon box uses ImageLayout.Stretch, so any image is scaled to its 24x24 size.
            get { return PicBox_NodeIcon.BackgroundImage; }
            set { PicBox_NodeIcon.BackgroundImage = value; }
        }

        /// <summary>
        /// 圖片(刪除)
        /// </summary>
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false), Category("Skin")]
        public Image DeleteImage
        {
            // ClickChangeForImage clears this when Click is false and replaces it with a resource
            // image when Click is true and the button is visible.
            get { return Panel_BtnDelete.BackgroundImage; }
            set { Panel_BtnDelete.BackgroundImage = value; }
        }

        /// <summary>
        /// 圖片(左)
        /// </summary>
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false), Category("Skin")]
        public Image LeftImage
        {
            // The side panels are 1 px wide with ImageLayout.None, so only the image's leftmost
            // column shows, unscaled.
            get { return Panel_Left.BackgroundImage; }
            set { Panel_Left.BackgroundImage = value; }
        }

        /// <summary>
        /// 圖片(中)
        /// </summary>
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false), Category("Skin")]
        public Image CenterImage
        {
            // Cleared by ClickChangeForImage when Click is false, just like the side and delete
            // images.
            get { return Panel_Center.BackgroundImage; }
            set { Panel_Center.BackgroundImage = value; }
        }

        /// <summary>
        /// 圖片(右)
        /// </summary>
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false), Category("Skin")]
        public Image RightImage
        {
            // Docked right, so this 1 px strip stays at the control's right edge when it is
            // resized.
            get { return Panel_Right.BackgroundImage; }
            set { Panel_Right.BackgroundImage = value; }
        }
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 屬性宣告    End = = = = = = = = = = = = = = = = = = = = = = = = = =




        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = Construction    Start = = = = = = = = = = = = = = = = = = = = = = = = = =
        /// <summary>
        /// Constructor
        /// </summary>
        public RALVIBEX_TreeViewNode()
        {
            //初始化Component
            this.InitializeComponent();

            //初始化訊息
            m_State = STATE.NONE;
            // GetAllControl comes after InitializeComponent because the child controls do not
            // exist before it runs.
            m_Click = false;

            //取得所有的Control
            GetAllControl(this);
        }
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = Construction    End = = = = = = = = = = = = = = = = = = = = = = = = = =



        #region Public - ClickChangeForImage
        /// <summary>
        /// ClickChangeForImage
        /// </summary>
        public void ClickChangeForImage()
        {
            //判斷滑鼠是否按下
            if (!m_Click)
            {
                //清空BackgroundImage
                Panel_Left.BackgroundImage = null;
                // Clearing the backgrounds shows the control's transparent background, so the row
                // looks unselected until a caller sets the images again.
                Panel_Center.BackgroundImage = null;
                Panel_Right.BackgroundImage = null;
                Panel_BtnDelete.BackgroundImage = null;
            }
            //判斷是否啟用刪除按鈕
            else if (Panel_BtnDelete.Visible)
            {
                // When Click is true and the delete button is hidden, no image changes at all.
                Panel_BtnDelete.BackgroundImage = Resources.device_tree_delete_using;
            }
        }
        #endregion    


        #region Private - GetAllControl
        /// <summary>
        /// Walks the control tree depth-first, children before parents, and covers all descendants
        /// but not the root control passed in.
        /// </summary>
        private void GetAllControl(Control control)
        {
            // A control with no children just ends the recursion.
            foreach (Control myControl in control.Controls)
            {
                GetAllControl(myControl);

                // Each descendant gets double buffering once, after its own children are done.
                SetDoubleBuffered(myControl);
            }
        }
        #endregion

        #region Private - SetDoubleBuffered
        /// <summary>
        /// 設置雙緩衝，以減少圖片閃爍
        /// </summary>
        /// <param name="control"></param>
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so reflection with NonPublic is
            // needed to set it from outside the child's class.
            typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.SetProperty |
        BindingFlags.Instance | BindingFlags.NonPublic, null, control, new object[] { true });
        }
        #endregion




        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 自定義事件  Start = = = = = = = = = = = = = = = = = = = = = = = = = =
        /// <summary>
        /// ChangeBackGround
        /// </summary>
        private void ChangeBackGround(bool IsDelete)
        {
            // With no subscriber nothing is raised, but m_State has already been updated by the
            // calling handler.
            if (m_ChangeBackGroundEvent != null)
            {
                // The current m_State goes along with the call, so handlers must set it before
                // calling here.
                m_ChangeBackGroundEvent(this, IsDelete, m_State);
            }
        }

        /// <summary>
        /// NodeMouseDown
        /// </summary>
        /// <param name="IsDelete">是否按下刪除按鈕</param>
        /// <param name="MouseLocation">位置</param>
        private void NodeMouseDown(bool IsDelete, Point MouseLocation)
        {
            //判斷事件是否啟動
            if (m_NodeMouseDownEvent != null)
            {
                // The state passed here is always DOWN, because both mouse-down handlers set it
                // before the call.
                m_NodeMouseDownEvent(this, IsDelete, m_State, MouseLocation);
            }
        }

        /// <summary>
        /// NodeMouseDoubleClick
        /// </summary>
        private void NodeMouseDoubleClick(bool IsDelete)
        {
            //判斷事件是否啟動
            if (m_NodeMouseDoubleClickEvent != null)
            {
                // Both callers set DOUBLE_CLICK right before this call.
                m_NodeMouseDoubleClickEvent(this, IsDelete, m_State);
            }
        }

        /// <summary>
        /// NodeMouseUp
        /// </summary>
        private void NodeMouseUp()
        {
            //判斷事件是否啟動
            if (m_NodeMouseUpEvent != null)
            {
                // Passes only the node; subscribers that need the last state can read nothing else
                // from this call.
                m_NodeMouseUpEvent(this);
            }
        }

        /// <summary>
        /// Panel_MouseClick
        /// </summary>
        private void Panel_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono raises MouseClick also on a release outside the control, where .NET does not:
            // a drag that ends on a view is a drop, not a click.
            if (!((Control)sender).ClientRectangle.Contains(e.Location))
                return;
            //判斷點擊位置
            if (e.Button == MouseButtons.Left)
            {
                //記錄訊息
                m_State = STATE.CLICK;

                //改變背景
                ChangeBackGround(false);
            }
        }

        /// <summary>
        /// PanelItem_MouseClick
        /// </summary>
        private void PanelItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono raises MouseClick also on a release outside the control, where .NET does not:
            // a drag that ends on a view is a drop, not a click.
            if (!((Control)sender).ClientRectangle.Contains(e.Location))
                return;
            //判斷點擊位置
            if (e.Button == MouseButtons.Left)
            {
                // Left clicks on the icon or label report false; only the delete button reports
                // true.
                bool IsDelete = false;

                //判斷點擊的Panel是否為刪除
                if (sender.GetHashCode() == Panel_BtnDelete.GetHashCode())
                {
                    // The delete button has no MouseDown wiring, so a press on it raises only this
                    // click path and no mouse-down event.
                    IsDelete = true;
                }

                //記錄訊息
                m_State = STATE.CLICK;

                //改變背景
                ChangeBackGround(IsDelete);
            }
        }

        /// <summary>
        /// Panel_MouseDown
        /// </summary>
        private void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            //判斷點擊位置
            if (e.Button == MouseButtons.Left)
            {
                //記錄訊息
                m_State = STATE.DOWN;

                //判斷是否按下Distance
                if (sender.Equals(Panel_Distance))
                {
                    // Panel_Distance is docked right at Y 0 inside Panel_Center, so only X is
                    // shifted; for example, at X 238 a press at e.X 4 is reported as X 242.
                    NodeMouseDown(false, new Point(Panel_Distance.Location.X + e.X, e.Y));

                    // Returning here keeps the unshifted location from being raised a second time.
                    return;
                }

                // The side panels, the center panel and the control itself pass the location
                // unchanged, relative to whichever control got the press.
                NodeMouseDown(false, e.Location);
            }
        }

        /// <summary>
        /// Panel_MouseDoubleClick
        /// </summary>
        private void Panel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //判斷點擊位置
            if (e.Button == MouseButtons.Left)
            {
                //記錄訊息
                m_State = STATE.DOUBLE_CLICK;

                //修改狀態
                NodeMouseDoubleClick(false);
            }
        }

        /// <summary>
        /// Panel_MouseUp
        /// </summary>
        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            // Raised for any mouse button, unlike the click and down handlers on the panels.
            NodeMouseUp();
        }

        /// <summary>
        /// Panel_MouseEnter
        /// </summary>
        private void Panel_MouseEnter(object sender, EventArgs e)
        {
            // Moving the pointer between sibling panels or onto a child item raises Leave on one
            // control and then Enter on the next, so subscribers see LEAVE followed by ENTER.
            m_State = STATE.ENTER;
            // Enter and leave never report the delete button, even when it is the sender.
            ChangeBackGround(false);
        }

        /// <summary>
        /// Panel_MouseLeave
        /// </summary>
        private void Panel_MouseLeave(object sender, EventArgs e)
        {
            // LEAVE is reported for every panel the pointer leaves, not only when it leaves the
            // whole node.
            m_State = STATE.LEAVE;
            ChangeBackGround(false);
        }

        /// <summary>
        /// PanelItem_MouseEnter
        /// </summary>
        private void PanelItem_MouseEnter(object sender, EventArgs e)
        {
            //設定ToolTip
            m_ToolTip = new ToolTip();
            // A new ToolTip is made on each enter, and it is always attached to the delete button,
            // even when the pointer entered the icon or label.
            m_ToolTip.SetToolTip(Panel_BtnDelete, "Delete Device");

            // The icon, label and delete button report the same ENTER state as the panels.
            m_State = STATE.ENTER;
            // IsDelete stays false here, so subscribers cannot tell hovering the delete button
            // from hovering the row.
            ChangeBackGround(false);
        }

        /// <summary>
        /// PanelItem_MouseLeave
        /// </summary>
        private void PanelItem_MouseLeave(object sender, EventArgs e)
        {
            //判斷是否啟動該項目
            if (m_ToolTip != null)
            {
                // The field keeps the disposed instance, so this check only skips a leave that
                // comes before any enter.
                m_ToolTip.Dispose(); 
            }

            // Leaving a child item reports LEAVE even though the pointer is still over the node.
            m_State = STATE.LEAVE;
            // Subscribers get the same call as for a panel leave.
            ChangeBackGround(false);
        }

        /// <summary>
        /// 控件內鼠標點擊
        /// </summary>
        private void PanelItem_MouseDown(object sender, MouseEventArgs e)
        {           
            //記錄訊息
            m_State = STATE.DOWN;

            //判斷是否為ICON
            if (sender.Equals(PicBox_NodeIcon))
            {
                // Any mouse button gets here, not only the left one. The offsets are fixed
                // constants matching the designer X positions of the icon (12) and the label (47),
                // so moving either control in the designer means updating them.
                NodeMouseDown(false, new Point((e.X + 12), (e.Y + 3)));
                // Without this return the icon press would also be shifted by the label's offsets.
                return;
            }

            //判斷是否為LABEL
            NodeMouseDown(false, new Point((e.X + 47), (e.Y + 7)));
        }

        /// <summary>
        /// 控件內鼠標點擊兩次
        /// </summary>
        private void PanelItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //判斷點擊位置
            if (e.Button == MouseButtons.Left)
            {
                //記錄訊息
                m_State = STATE.DOUBLE_CLICK;

                //修改狀態
                NodeMouseDoubleClick(false);
            }
        }

        /// <summary>
        /// PanelItem_MouseUp
        /// </summary>
        private void PanelItem_MouseUp(object sender, MouseEventArgs e)
        {
            //呼叫滑鼠彈起
            NodeMouseUp();
        }
        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 自定義事件  End = = = = = = = = = = = = = = = = = = = = = = = = = =




        //= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = 進入點       Start = = = = = = = = = = = = = = = = = = = = = = = = = =
        private void RALVIBEX_TreeViewNode_Load(object sender, EventArgs e)
        {
            //設置DeviceName
            Label_NodeName.Text = m_DeviceID + "  " + m_DeviceName;

            //設置Point
            Panel_BtnDelete.Location = new Point((Panel_Distance.Location.X - 10), (Panel_Center.Height - Panel_BtnDelete.Height) / 2);
            // With the designer heights this gives Y = (27 - 15) / 2 = 6 by integer division.
            Label_NodeName.Location = new Point(Label_NodeName.Location.X, (Panel_Center.Height - Label_NodeName.Height) / 2);
            // The 24 px icon in the 27 px panel gives Y = (27 - 24) / 2 = 1.
            PicBox_NodeIcon.Location = new Point(PicBox_NodeIcon.Location.X, (Panel_Center.Height - PicBox_NodeIcon.Height) / 2);

            //檢查TreeView Name是否超出可用範圍
            ShowLabelText();
        }

        /// <summary>
        /// 檢查TreeView Name是否超出可用範圍
        /// </summary>
        private void ShowLabelText()
        {
            //判斷名稱是否超出可用範圍
            if (Label_NodeName.Width > Panel_BtnDelete.Location.X - Label_NodeName.Location.X - 10)
            {
                //修正LabelName   1.第一個字寬度 2.可用範圍為幾個字
                int TitleLength = Label_NodeName.Text.Length;
                // Uses the average width per character of the auto-sized label. For example, 240
                // px for 30 characters gives 8 px.
                int PerTextLength = Label_NodeName.Width / TitleLength;
                // This counts characters, not pixels.
                int CanUseLength = 0;

                //先取消Label自動調整大小
                Label_NodeName.AutoSize = false;
                // Available width is the delete button's X minus the label's X minus a 10 px gap.
                // With the button at 238 - 10 = 228 and the label at 47, that is 171 px.
                Label_NodeName.Width = Panel_BtnDelete.Location.X - Label_NodeName.Location.X - 10;

                //計算可用寬度
                CanUseLength = Label_NodeName.Width / PerTextLength;

                //判斷可用寬度
                if (CanUseLength < Label_NodeName.Text.Length)
                {
                    // Continuing the example, 171 / 8 = 21 by integer division, so the name keeps
                    // its first 21 characters, and turning AutoSize back on then shrinks the label
                    // to fit the shorter text.
                    Label_NodeName.Text = Label_NodeName.Text.Substring(0, CanUseLength);
                }

                //重新設置成自動大小
                Label_NodeName.AutoSize = true;
            }
        }
    }
}
