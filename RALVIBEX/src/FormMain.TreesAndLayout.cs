/*
 * Handles the borderless main window's chrome and its device tree panel: dragging the form by a
 * panel, the title-bar minimize, maximize and close buttons, and building the live or playback
 * device tree from DeviceConfig.xml. Tree node events drive the rest. A click focuses the matching
 * video view. A double-click either connects the device, growing the grid as needed, or opens the
 * playback search dialog. Press, release and drop form a drag-and-drop handshake coordinated
 * through the shared bol_CloseThread and IsNodeDown flags and two worker threads, which show, hide
 * and move the drag label through Invoke-based helpers. Modal dialogs and the waiting window
 * appear over a FormMask covering the main form, and the layout buttons keep m_Layout, their
 * images and the live grid's channel count in step.
 */
using RALVIBEX;
using RALVIBEX.Class;
using RALVIBEX.View_Control;
using static RALVIBEX.SearchDevice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using VideoContract;

namespace RALVIBEX
{
    public partial class FormMain : Form
    {        
        #region //Form主要版面拖曳
        /// <summary>
        /// Records where the left button went down as an offset from the form's top-left corner in
        /// screen coordinates, so MouseMove can keep that offset constant and the form follows the
        /// cursor. Example: form Left 100 and cursor X 150 give posX 50.
        /// </summary>
        private void panel_ControlButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.drag = true;
                posX = Cursor.Position.X - this.Left;
                posY = Cursor.Position.Y - this.Top;
            }
        }

        /// <summary>
        /// While drag is set, moves the form so the cursor stays at the stored offset: with posX 50
        /// and the cursor now at X 300, Left becomes 250. The cursor is reset to the default arrow
        /// on every move, dragging or not.
        /// </summary>
        private void panel_ControlButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.drag)
            {
                this.Top = Cursor.Position.Y - posY;
                this.Left = Cursor.Position.X - posX;
            }

            
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Ends the drag on any button release, so a later move without a press no longer moves the
        /// form.
        /// </summary>
        private void panel_ControlButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.drag = false;
        }
        #endregion

        #region//  ==================處理標題列按鈕==================
        /// <summary>
        /// Minimizes on a left click and puts back the plain hover image in place of the pressed
        /// image set on MouseDown.
        /// </summary>
        private void buttonMin_MouseClick(object sender, MouseEventArgs e)
        {
            //==最小化==
            if (e.Button == MouseButtons.Left)
            {
                WindowState = FormWindowState.Minimized;
                buttonMin.ImagedMouseHover = Properties.Resources.Frame_BTN_minimize_hover;
            }
        }
        /// <summary>
        /// Shows the pressed image while the left button is held; MouseClick restores the hover
        /// image.
        /// </summary>
        private void buttonMin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                buttonMin.ImagedMouseHover = Properties.Resources.Frame_BTN_minimize_down;
            }
        }
        
        /// <summary>
        /// Toggles between maximized and normal using the maximized flag rather than reading
        /// WindowState. It swaps the button images to show what the next click will do, then
        /// reshapes the form through Re_Region_MainForm with the new state.
        /// </summary>
        private void buttonMax_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                //==回復==
                if (maximized)
                {
                    maximized = false;
                    WindowState = FormWindowState.Normal;
                    buttonMax.ImageUnchecked = Properties.Resources.Frame_BTN_maximize;
                    buttonMax.ImagedMouseHover = Properties.Resources.Frame_BTN_maximize_hover;
                }
                //==最大化==
                else
                {
                    maximized = true;
                    WindowState = FormWindowState.Maximized;
                    buttonMax.ImageUnchecked = Properties.Resources.Frame_BTN_restore;
                    buttonMax.ImagedMouseHover = Properties.Resources.Frame_BTN_restore_hover;
                }

                Re_Region_MainForm(maximized);
            }
        }
        /// <summary>
        /// Puts the hover image back in place of the pressed one, then closes the main form.
        /// </summary>
        private void buttonClos_MouseClick(object sender, MouseEventArgs e)
        {
            //==關閉==
            if (e.Button == MouseButtons.Left)
            {
                this.buttonClos.ImagedMouseHover = Properties.Resources.Frame_BTN_close_hover;
                Close();
            }
        }

        /// <summary>
        /// Shows the pressed close image while the left button is held.
        /// </summary>
        private void buttonClos_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                buttonClos.ImagedMouseHover = Properties.Resources.Frame_BTN_close_down;
            }
        }
        #endregion

        
        #region //設定Live ListView
        /// <summary>
        /// Rebuilds the live device tree in panel p: removes existing ListTreeView controls, reads
        /// the device list from DataSource\DeviceConfig.xml and docks a new LIVE tree on the left.
        /// When the XML fails to load, int_Channels_Count becomes 0, Total_SearchDeviceInfo keeps
        /// its previous value and the tree is built from a null list.
        /// </summary>
        private void Make_Live_TreeView(Panel p)
        {
            //先把舊有資料清除
            foreach (Control f in p.Controls)
            {
                if (f is ListTreeView)
                {
                    p.Controls.Remove(f);
                    f.Dispose();
                }
            }
            DeviceConfig m_Config = new DeviceConfig();

            List<DeviceInfo> tempdeviceinfo = null;
            string CurrnetPath = Environment.CurrentDirectory;
            // The path is built from Environment.CurrentDirectory, not the executable's folder, so
            // it depends on the directory the process was started from.
            if (m_Config.LoadXML(CurrnetPath + "\\DataSource\\DeviceConfig.xml"))
            {
                tempdeviceinfo = m_Config.GetAllDeviceSetting();
                int_Channels_Count = tempdeviceinfo.Count;
                // Total_SearchDeviceInfo is given the same list reference that is then passed to
                // the tree.
                Total_SearchDeviceInfo = tempdeviceinfo;
            }
            else 
            {
                int_Channels_Count = 0;
            }
            m_ListView = new ListTreeView(ListTreeView.STATUS.LIVE, ref tempdeviceinfo, languageInfo);
            p.Controls.Add(m_ListView);
            m_ListView.Dock = DockStyle.Left;
            m_ListView.BackColor = Color.Transparent;

            // Removing each handler before adding it leaves exactly one subscription per handler
            // on this tree, so each node event reaches its handler once.
            m_ListView.m_NodeClickEvent -= new ListTreeView.NodeClickEventHandler(NodeClickEventCallback);
            m_ListView.m_NodeDoubleClickEvent -= new ListTreeView.NodeDoubleClickEventHandler(m_DeviceListTree_m_NodeDoubleClickEvent);
            m_ListView.m_NodeDownEvent -= new ListTreeView.NodeDownEventHandler(m_DeviceListTree_m_NodeDownEvent);
            m_ListView.m_NodeUpEvent -= new ListTreeView.NodeUpEventHandler(m_DeviceListTree_m_NodeUpEvent);


            m_ListView.m_NodeClickEvent += new ListTreeView.NodeClickEventHandler(NodeClickEventCallback);
            m_ListView.m_NodeDoubleClickEvent += new ListTreeView.NodeDoubleClickEventHandler(m_DeviceListTree_m_NodeDoubleClickEvent);
            m_ListView.m_NodeDownEvent += new ListTreeView.NodeDownEventHandler(m_DeviceListTree_m_NodeDownEvent);
            m_ListView.m_NodeUpEvent += new ListTreeView.NodeUpEventHandler(m_DeviceListTree_m_NodeUpEvent);
        }
        #endregion

        #region //設定Play Back ListView
        /// <summary>
        /// Playback counterpart of Make_Live_TreeView. Besides building a PLAYBACK tree, it refills
        /// Total_DeviceInfo with one Playback_DeviceInfo per configured device, and OpenSearchForm
        /// later hands that list to the search dialog. On a failed load Total_DeviceInfo is left as
        /// it was and int_Channels_Count becomes 0.
        /// </summary>
        private void Make_Playback_TreeView(Panel p, bool ShowSearch)
        {
            //先把舊有資料清除
            foreach (Control f in p.Controls)
            {
                if (f is ListTreeView)
                {
                    p.Controls.Remove(f);
                    f.Dispose();
                }
            }
            DeviceConfig m_Config = new DeviceConfig();

            List<DeviceInfo> tempdeviceinfo = null;
            string CurrnetPath = Environment.CurrentDirectory;
            if (m_Config.LoadXML(CurrnetPath + "\\DataSource\\DeviceConfig.xml"))
            {
                tempdeviceinfo = m_Config.GetAllDeviceSetting();
                int_Channels_Count = tempdeviceinfo.Count;
                // Cleared first so repeated rebuilds do not add the same devices twice.
                Total_DeviceInfo.Clear();
                for (int i = 0; i < tempdeviceinfo.Count; i++)
                {
                    Playback_DeviceInfo info = new Playback_DeviceInfo();
                    info.IP = tempdeviceinfo[i].IP_Address;
                    info.Account = tempdeviceinfo[i].Admin;
                    info.Password = tempdeviceinfo[i].Password;
                    // The display name is the index, two spaces, then the name: Index 3 and Name
                    // "Lobby" give "3  Lobby". The node handlers build Device_IndexName and the
                    // drag label in the same format.
                    info.DeviceName = string.Format("{0}  {1}", tempdeviceinfo[i].Index.ToString(), tempdeviceinfo[i].Name);
                    info.Index = tempdeviceinfo[i].Index;
                    info.Http_Port = tempdeviceinfo[i].HTTP_Port;
                    info.HasStorage = tempdeviceinfo[i].HasStorage;
                    Total_DeviceInfo.Add(info);
                }
            }
            else 
            {
                int_Channels_Count = 0;
            }
            m_ListView = new ListTreeView(ListTreeView.STATUS.PLAYBACK, ref tempdeviceinfo, languageInfo);
            p.Controls.Add(m_ListView);
            m_ListView.Dock = DockStyle.Left;
            m_ListView.BackColor = Color.Transparent;
            // SendToBack puts the tree last in z-order, and WinForms docks controls from the back
            // of the z-order first, so the tree takes the panel's left edge ahead of other docked
            // controls.
            m_ListView.SendToBack();

            m_ListView.m_NodeClickEvent -= new ListTreeView.NodeClickEventHandler(NodeClickEventCallback);
            m_ListView.m_NodeDoubleClickEvent -= new ListTreeView.NodeDoubleClickEventHandler(m_DeviceListTree_m_NodeDoubleClickEvent);
            m_ListView.m_NodeDownEvent -= new ListTreeView.NodeDownEventHandler(m_DeviceListTree_m_NodeDownEvent);
            m_ListView.m_NodeUpEvent -= new ListTreeView.NodeUpEventHandler(m_DeviceListTree_m_NodeUpEvent);
            // The search-info handler is removed and re-added like the node handlers; the
            // file-list handler below is only added.
            m_ListView.m_SearchInfoCallbackEvent -= new ListTreeView.SearchEventCallback(SearchInfoCallbackEvent);

            m_ListView.m_NodeClickEvent += new ListTreeView.NodeClickEventHandler(NodeClickEventCallback);
            m_ListView.m_NodeDoubleClickEvent += new ListTreeView.NodeDoubleClickEventHandler(m_DeviceListTree_m_NodeDoubleClickEvent);
            m_ListView.m_NodeDownEvent += new ListTreeView.NodeDownEventHandler(m_DeviceListTree_m_NodeDownEvent);
            m_ListView.m_NodeUpEvent += new ListTreeView.NodeUpEventHandler(m_DeviceListTree_m_NodeUpEvent);
            m_ListView.m_SearchInfoCallbackEvent += new ListTreeView.SearchEventCallback(SearchInfoCallbackEvent);
            m_ListView.m_SearchFileListCallbackEvent += new ListTreeView.SearchFileListCallback(SearchFileListCallbackEvent);
        }
        /// <summary>
        /// Node single click cancels any drag in progress: bol_CloseThread true stops MovePanel,
        /// and IsNodeDown false disables the drop handlers. It then focuses the view showing this
        /// device, found by its "index  name" string.
        /// </summary>
        private void NodeClickEventCallback(DeviceInfo deviceInfo)
        {
            bol_CloseThread = true;
            IsNodeDown = false;

            Device_IndexName = string.Format("{0}  {1}", deviceInfo.Index.ToString(), deviceInfo.Name);

            if (select_type == Select_Type.Live)
            {
                // Both media buttons are tagged OFF and drawn disabled; ChangeMediaIcon reads the
                // Media2 tag when it redraws them.
                panel_Btn_Media1.Tag = "OFF";
                panel_Btn_Media2.Tag = "OFF";
                panel_Btn_Media1.BackgroundImage = Properties.Resources.control_panel_icon_media1_Disable;
                panel_Btn_Media2.BackgroundImage = Properties.Resources.control_panel_icon_media2_Disable;
                // The DO and audio-out buttons go off too: a device on no view leaves no view
                // current, and a device on a view turns them back on through its device info.
                InitialControlPanelView();
                VideoControler_Live.SetVideoControl_Focus(Device_IndexName);
            }
            if (select_type == Select_Type.PlayBack)
            {
                playback_videocontrol.SetFocus(Device_IndexName);
                ClearInterface();
            }
        }
        /// <summary>
        /// Opens the playback search dialog modally for one device over a mask on the main form;
        /// Index is zero-based, and callers pass deviceInfo.Index - 1. The first call seeds
        /// Playback_SearchTime with the current time, and later calls pass whatever
        /// Playback_SearchTime then holds. Stop_GetDeviceTime is true only while the dialog is
        /// being set up.
        /// </summary>
        private void OpenSearchForm(string DeviceName, int Index)
        {
            ClearInterface();
            Stop_GetDeviceTime = true;
            if (First_Search)
            {
                Playback_SearchTime = DateTime.Now;
            }

            Form form = null;
            // The first open FormMain becomes the owner of the dialog and the form the mask
            // covers.
            foreach (Form openform in Application.OpenForms)
            {
                if (openform is FormMain)
                {
                    form = openform;
                    break;
                }
            }
            Form_SearchEvent = new FormSearchEvent(
                                                        Total_DeviceInfo,
                                                         languageInfo,
                                                         Playback_SearchTime,
                                                         DeviceName,
                                                         Index,
                                                         Playback_SearchPeriod

                                                   );

            // Centers the dialog on the main form: with the form at X 100, width 1200 and a
            // 400-wide dialog, X is 100 + 600 - 200 = 500; Y is worked out the same way.
            Form_SearchEvent.OpenLocation = new Point(Location.X + this.Width / 2 - Form_SearchEvent.Width / 2, Location.Y + this.Height / 2 - Form_SearchEvent.Height / 2);
            Form_SearchEvent.evt_SearchCondition -= new FormSearchEvent.del_SearchCondition(SearchCondition);
            Form_SearchEvent.evt_SearchCondition += new FormSearchEvent.del_SearchCondition(SearchCondition);
            Form_SearchEvent.Owner = form;//Form_SearchEvent個屬性：Owner設為 form
            // Playback is paused before the dialog appears.
            Pause_Button_Click();
            FormMask mask = new FormMask(Form_SearchEvent, form, form.Location, form.Size);
            Stop_GetDeviceTime = false;
            First_Search = false;
            mask.Show();
            // ShowDialog blocks here until the dialog closes; the mask was shown first so it sits
            // behind the dialog, and both are closed afterwards.
            Form_SearchEvent.ShowDialog();
            mask.Close();
            Form_SearchEvent.Close();
            
        }
        /// <summary>
        /// Node double click. In live mode it asks the live controller to connect the device. Each
        /// time AutoConnect fails, it reads the channel count returned through tempChannel and
        /// grows the grid to the smallest of 4, 9 or 16 views that holds it, then retries. In
        /// playback mode it opens the search dialog for the device.
        /// </summary>
        private void m_DeviceListTree_m_NodeDoubleClickEvent(DeviceInfo deviceInfo)
        {
            bol_CloseThread = true;
            IsNodeDown = false;
            if (select_type == Select_Type.Live)
            {
                int tempChannel = 0;
                while (!VideoControler_Live.AutoConnect(deviceInfo, ref tempChannel, true))
                {
                    // Example: tempChannel 6 under LAYOUT_4 selects LAYOUT_9 and retries. The
                    // first three branches fire only when the layout would change; above 16 the
                    // grid is set to 16 if needed and the loop stops without another attempt.
                    if (tempChannel > 1 & tempChannel <= 4 && m_Layout != LAYOUT.LAYOUT_4)
                    {
                        m_Layout = LAYOUT.LAYOUT_4;
                        ShowLayoutControl();
                    }
                    else if (tempChannel > 4 & tempChannel <= 9 && m_Layout != LAYOUT.LAYOUT_9)
                    {
                        m_Layout = LAYOUT.LAYOUT_9;
                        ShowLayoutControl();
                    }
                    else if (tempChannel > 9 & tempChannel <= 16 && m_Layout != LAYOUT.LAYOUT_16)
                    {
                        m_Layout = LAYOUT.LAYOUT_16;
                        ShowLayoutControl();
                    }
                    else if (tempChannel > 16 )
                    {
                        if (m_Layout != LAYOUT.LAYOUT_16)
                        {
                            m_Layout = LAYOUT.LAYOUT_16;
                            ShowLayoutControl();
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            if (select_type == Select_Type.PlayBack)
            {
                // The index is shifted down by one for the dialog: Index 3 is passed as 2.
                OpenSearchForm(string.Format("{0}  {1}", deviceInfo.Index.ToString(), deviceInfo.Name), deviceInfo.Index - 1);
            }
        }

        /// <summary>
        /// Node press starts a drag only when none is in progress (bol_CloseThread true). It stores
        /// the device in Current_DeviceInfo for a live drop and in TreeFocus_Playback_DeviceInfo
        /// for a playback drop. Device_IndexName is updated on every press, even during a drag.
        /// </summary>
        private void m_DeviceListTree_m_NodeDownEvent(DeviceInfo deviceInfo, int index, Point MouseDownLocation)
        {
            Device_IndexName = string.Format("{0}  {1}", deviceInfo.Index.ToString(), deviceInfo.Name);
            if (bol_CloseThread)
            {
                Current_DeviceInfo = deviceInfo;

                Device_IpAddress = deviceInfo.IP_Address;
                lal_dragdrop.Text = string.Format("{0}  {1}", deviceInfo.Index.ToString(), deviceInfo.Name);
                // The drag label's panel is sized 30 px wider and 10 px taller than its label.
                panel_dragdrop.Size = new Size(lal_dragdrop.Width + 30, lal_dragdrop.Height + 10);
                bol_CloseThread = false;
                IsNodeDown = true;
                TreeFocus_Playback_DeviceInfo.IP = deviceInfo.IP_Address;
                TreeFocus_Playback_DeviceInfo.Account = deviceInfo.Admin;
                TreeFocus_Playback_DeviceInfo.Password = deviceInfo.Password;
                TreeFocus_Playback_DeviceInfo.DeviceName = lal_dragdrop.Text;
                TreeFocus_Playback_DeviceInfo.HasStorage = deviceInfo.HasStorage;
                TreeFocus_Playback_DeviceInfo.Index = deviceInfo.Index;
                // A MovePanel thread starts only when none is recorded; MovePanel sets the field
                // back to null when it exits, so the next press can start another.
                if (thr_Move_PanelDragdrop == null)
                {
                    thr_Move_PanelDragdrop = new Thread(MovePanel);
                    thr_Move_PanelDragdrop.Start();
                }
            }
        }

        /// <summary>
        /// Node release ends the drag state, hides the drag panel and starts DoDragDrop on a
        /// thread, so IsNodeDown stays true for a few milliseconds. A drop handler running in that
        /// window sees bol_CloseThread and IsNodeDown both true and acts on the drop.
        /// </summary>
        private void m_DeviceListTree_m_NodeUpEvent()
        {
            bol_CloseThread = true;
            panel_dragdrop.Visible = false;
            thr_DoDragDrop = new Thread(DoDragDrop);
            thr_DoDragDrop.Start();
        }
        /// <summary>
        /// After three 1 ms sleeps it clears IsNodeDown, closing the window in which a drop is
        /// accepted, and hides the drag panel through the Invoke helper.
        /// </summary>
        private void DoDragDrop()
        {
            //等待MouseUp處理結束
            for (int i = 0; i < 3; i++)
            {
                Thread.Sleep(1);
                // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
            }
            IsNodeDown = false;
            ControlVisible(panel_dragdrop, false);
        }

        /// <summary>
        /// Live drop onto view Index: connects Current_DeviceInfo there only when the release has
        /// happened (bol_CloseThread) and the press is still active (IsNodeDown). It then clears
        /// IsNodeDown so the drop is used once.
        /// </summary>
        private void VideoControler1_evt_DoDragDrop(int Index)
        {
            
            if (bol_CloseThread && IsNodeDown)
            {
                VideoControler_Live.SetVideoControl_Connect(Index, Current_DeviceInfo, true);
                IsNodeDown = false;
            }
        }
        /// <summary>
        /// Playback drop: assigns the pressed device to Current_Playback_DeviceInfo and opens its
        /// search dialog with the zero-based index. IsNodeDown is not cleared here; DoDragDrop
        /// clears it.
        /// </summary>
        private void play_videocontrol_evt_DragDrop()
        {
            if (bol_CloseThread && IsNodeDown)
            {
                Current_Playback_DeviceInfo = TreeFocus_Playback_DeviceInfo;
                OpenSearchForm(Current_Playback_DeviceInfo.DeviceName, Current_Playback_DeviceInfo.Index - 1);
            }
        }
        /// <summary>
        /// Worker that shows the drag label near the cursor. It waits for 800 ms of held press and
        /// returns with the label hidden if the press ends sooner. After that it tracks the cursor
        /// every 50 ms until bol_CloseThread is set, then hides the label and clears
        /// thr_Move_PanelDragdrop.
        /// </summary>
        private void MovePanel()
        {
            if (!WaitingTime(800))
            {
                ControlVisible(panel_dragdrop, false);
                thr_Move_PanelDragdrop = null;
                return;
            }
            if (Device_IpAddress != "")
            {
                // Converts the screen cursor position to the panel's coordinates by subtracting
                // the form's location and the title panel's height, placing the label 10 px right
                // of the cursor. Example: cursor (500, 300), form at (100, 50) and a 40-high title
                // give (410, 210).
                ControlMove(panel_dragdrop, new Point(Cursor.Position.X + 10 - Location.X, Cursor.Position.Y - Location.Y - panel_Title.Height));
                ControlVisible(panel_dragdrop, true);
            }
            while (!bol_CloseThread)
            {
                ControlMove(panel_dragdrop, new Point(Cursor.Position.X + 10 - Location.X, Cursor.Position.Y - Location.Y - panel_Title.Height));
                if (!WaitingTime(50))
                    break;
            }
            ControlVisible(panel_dragdrop, false);
            thr_Move_PanelDragdrop = null;
        }
        /// <summary>
        /// Sleeps in 2 ms steps for about Times milliseconds, checking bol_CloseThread after each
        /// step. It returns false as soon as the flag is set, and true if the full time passes.
        /// Example: 800 gives up to 400 sleeps; a Times of 0 or less returns true at once.
        /// </summary>
        private bool WaitingTime(int Times)
        {
            for (int i = 0; i < Times; i += 2)
            {
                Thread.Sleep(2);
                // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
                if (bol_CloseThread)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Waits about Times milliseconds in 20 ms steps, so 100 gives 5 steps, and pumps messages
        /// with Application.DoEvents after each. Unlike the worker loops it calls DoEvents, so it
        /// belongs on the UI thread.
        /// </summary>
        private void LoopTime(int Times)
        {
            for (int i = 0; i < Times; i += 20)
            {
                Thread.Sleep(20);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Sets a control's location from any thread. Off the UI thread it calls itself again
        /// through Invoke, which blocks until the UI thread runs it, and does nothing when the
        /// form's handle does not exist. Any exception raised inside is swallowed.
        /// </summary>
        private void ControlMove(Control ctl, Point location)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    del_ControlMove method = new del_ControlMove(ControlMove);
                    if (this.IsHandleCreated) { this.Invoke(method, new object[] { ctl, location }); }
                }
                else
                {
                    ctl.Location = location;
                }
            }
            catch
            {
                if (!this.IsHandleCreated)
                    return;
            }
        }
        /// <summary>
        /// Same Invoke pattern as ControlMove, applied to Visible.
        /// </summary>
        private void ControlVisible(Control ctl, bool visible)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    del_ControlVisible method = new del_ControlVisible(ControlVisible);
                    if (this.IsHandleCreated) { this.Invoke(method, new object[] { ctl, visible }); }
                }
                else
                {
                    ctl.Visible = visible;
                }
            }
            catch
            {
                if (!this.IsHandleCreated)
                    return;
            }

        }
        /// <summary>
        /// Same Invoke pattern, applied to an NvrCheckBox's Checked state.
        /// </summary>
        private void ControlChecked(NvrCheckBox ctl, bool Ischecked)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    del_ControlChecked method = new del_ControlChecked(ControlChecked);
                    if (this.IsHandleCreated) { this.Invoke(method, new object[] { ctl, Ischecked }); }
                }
                else
                {
                    ctl.Checked = Ischecked;
                }
            }
            catch
            {
                if (!this.IsHandleCreated)
                    return;
            }

        }
        /// <summary>
        /// Same Invoke pattern; on the UI thread it closes and then disposes the given form.
        /// </summary>
        private void Form_Close(Form form)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    del_FormColse method = new del_FormColse(Form_Close);
                    if (this.IsHandleCreated) { this.Invoke(method, new object[] { form }); }
                }
                else
                {
                    form.Close();
                    form.Dispose();
                }
            }
            catch
            {
                if (!this.IsHandleCreated)
                    return;
            }
        }
        /// <summary>
        /// Shows Form_Dialog modally, centered on and owned by the main form, over a mask. The mask
        /// is constructed on the calling thread, but showing it and the dialog runs on the UI
        /// thread through Invoke, which blocks the caller until the dialog closes.
        /// </summary>
        private void ShowMessageDialog()
        {
            Form form = null;
            foreach (Form openform in Application.OpenForms)
            {
                if (openform is FormMain)
                {
                    form = openform;
                    break;
                }
            }
            Form_Dialog.Owner = form;//Form個屬性：Owner設為 form
            Form_Dialog.OpenLocation = new Point(Location.X + this.Width / 2 - Form_Dialog.Width / 2, Location.Y + this.Height / 2 - Form_Dialog.Height / 2);
            FormMask mask = new FormMask(Form_Dialog, form, form.Location, form.Size);
            this.Invoke(new MethodInvoker(delegate ()
            {
                mask.Show();
                Form_Dialog.ShowDialog();
                mask.Close();
            }));
        }
        //顯示或關閉Play Pack等待視窗
        private void ShowWaiting(bool ShowProvess)
        {
            // Shows a non-modal waiting window centered on the main form over a new mask. Both are
            // kept in m_ProcessWaiting and m_Mask so CloseWaiting can close them later.
            Form form = null;
            foreach (Form openform in Application.OpenForms)
            {
                if (openform is FormMain)
                {
                    form = openform;
                    break;
                }
            }
            // Each call creates a new window and mask, replacing the references held from an
            // earlier call.
            m_ProcessWaiting = new FormWating(false);
            m_Mask = new FormMask(m_ProcessWaiting, form, form.Location, form.Size);
            m_Mask.Show();
            m_ProcessWaiting.Owner = form;//Form個屬性：Owner設為 form
            m_ProcessWaiting.OpenLocation = new Point(form.Location.X + form.Width / 2 - m_ProcessWaiting.Width / 2, form.Location.Y + form.Height / 2 - m_ProcessWaiting.Height / 2);
            m_ProcessWaiting.Show();
        }
        /// <summary>
        /// Closes the waiting window and its mask when they are set; only m_ProcessWaiting is reset
        /// to null afterwards.
        /// </summary>
        private void CloseWaiting()
        {
            if (m_ProcessWaiting != null)
            {
                m_ProcessWaiting.Close();
                m_ProcessWaiting = null;
            }
            if (m_Mask != null)
            {
                m_Mask.Close();
            }
        }
        #endregion

        #region //FormClosing
        /// <summary>
        /// Releases the tab pages through DisposeTabPage while the form closes.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisposeTabPage();
        }
        #endregion

        #region //物件雙緩衝
        /// <summary>
        /// Walks the control tree depth-first and enables double buffering on each descendant after
        /// its own children; the control passed in is not itself changed.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control ctl in control.Controls)
            {
                GetAllControl(ctl);
                SetDoubleBuffered(ctl);
            }
        }
        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection with
        /// NonPublic binding; this reduces flicker when the control repaints.
        /// </summary>
        private void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered",
                BindingFlags.SetProperty
                | BindingFlags.Instance
                | BindingFlags.NonPublic,
                null, control, new object[] { true });
        }
        #endregion

        #region //上方按鍵
        /// <summary>
        /// Brings the four layout buttons in line with m_Layout. The selected one gets its in-use
        /// image and the rest their normal images, each is repainted at once with Refresh, and the
        /// live controller is set to 1, 4, 9 or 16 channels. Any other m_Layout value changes
        /// nothing.
        /// </summary>
        private void ShowLayoutControl()
        {
            if (m_Layout == LAYOUT.LAYOUT_1)
            {
                panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_1layout_using;
                panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
                panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
                panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16;
                panel_Btn_Layout1.Refresh();
                panel_Btn_Layout4.Refresh();
                panel_Btn_Layout9.Refresh();
                panel_Btn_Layout16.Refresh();
                VideoControler_Live.SetChannels(1, true);
            }
            else if (m_Layout == LAYOUT.LAYOUT_4)
            {
                panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_4layout_Using;
                panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
                panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
                panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16;
                panel_Btn_Layout1.Refresh();
                panel_Btn_Layout4.Refresh();
                panel_Btn_Layout9.Refresh();
                panel_Btn_Layout16.Refresh();
                VideoControler_Live.SetChannels(4, true);
            }
            else if (m_Layout == LAYOUT.LAYOUT_9)
            {
                panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_9layout_Using;
                panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
                panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
                panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16;
                panel_Btn_Layout1.Refresh();
                panel_Btn_Layout4.Refresh();
                panel_Btn_Layout9.Refresh();
                panel_Btn_Layout16.Refresh();
                VideoControler_Live.SetChannels(9, true);
            }
            else if (m_Layout == LAYOUT.LAYOUT_16)
            {
                panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16_Using;
                panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
                panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
                panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
                panel_Btn_Layout1.Refresh();
                panel_Btn_Layout4.Refresh();
                panel_Btn_Layout9.Refresh();
                panel_Btn_Layout16.Refresh();
                VideoControler_Live.SetChannels(16, true);
            }
        }
        /// <summary>
        /// Chooses the media button images from the device's m_Media2 flag and the Media2 button's
        /// tag. m_Media2 true shows Media2 in use; false with the tag ON shows Media1 in use; false
        /// otherwise shows both disabled. The tag must hold a value, since ToString is called on
        /// it.
        /// </summary>
        private void ChangeMediaIcon(DeviceInfo DeviceInfo)
        {
            if (!DeviceInfo.m_Media2)
            {
                if (panel_Btn_Media2.Tag.ToString() == "ON")
                {
                    panel_Btn_Media1.BackgroundImage = Properties.Resources.control_panel_icon_media1_Using;
                    panel_Btn_Media2.BackgroundImage = Properties.Resources.control_panel_icon_tv2;
                    
                }
                else
                {
                    panel_Btn_Media1.BackgroundImage = Properties.Resources.control_panel_icon_media1_Disable;
                    panel_Btn_Media2.BackgroundImage = Properties.Resources.control_panel_icon_media2_Disable;
                }
            }
            else
            {
                panel_Btn_Media1.BackgroundImage = Properties.Resources.control_panel_icon_media1;
                panel_Btn_Media2.BackgroundImage = Properties.Resources.control_panel_icon_media2_Using;

            }
        }
        /// <summary>
        /// Passes the selected device and its m_Media2 flag to the live controller's MediaChange.
        /// </summary>
        private void SetMediaStream()
        {
            VideoControler_Live.MediaChange(m_SelectDeviceInfo.m_Media2, m_SelectDeviceInfo);
        }

        /// <summary>
        /// Snapshots all live views. A non-empty returned path switches the snapshot label's icon,
        /// is stored in Snapshot_TotalPath_Live, and is shown on the label on the UI thread, with
        /// the Layout1 button's X position minus 3 passed as the third argument.
        /// </summary>
        private void GetSnapshot()
        {
            MethodInvoker Process_Snapshot = null;
            string Path = VideoControler_Live.SnapshotAll();
            if (Path != "")
            {
                lal_Snapshot_Live.Image = Properties.Resources.snapshot__document;
                Snapshot_TotalPath_Live = Path;
                if (Process_Snapshot == null)
                {
                    Process_Snapshot = new MethodInvoker(() =>
                    {
                        Process_Snapshot_FilePath_String(lal_Snapshot_Live, Path, panel_Btn_Layout1.Location.X - 3);
                    });
                }
                this.Invoke(Process_Snapshot);
            }
        }

        /// <summary>
        /// Applies m_Stretch to the live views, then sets the button image and tooltip to the
        /// opposite action, so a stretched view offers un-stretch. RemoveAll clears the old tooltip
        /// before the new text from languageInfo is set.
        /// </summary>
        private void SetStretch()
        {
            VideoControler_Live.EnableStretch(m_Stretch);
            if (m_Stretch)
            {
                panel_Btn_Stretch.BackgroundImage = Properties.Resources.control_panel_icon_un_stretch_video;
                toolTip_Stretch_Live.RemoveAll();
                toolTip_Stretch_Live.SetToolTip(panel_Btn_Stretch, languageInfo["TIP_UN_STRETCH_VIDEO"]);
            }
            else
            {
                panel_Btn_Stretch.BackgroundImage = Properties.Resources.stretch_video_window_enable;
                toolTip_Stretch_Live.RemoveAll();
                toolTip_Stretch_Live.SetToolTip(panel_Btn_Stretch, languageInfo["TIP_STRETCH_VIDEO"]);
            }
        }

        /// <summary>
        /// Maps the selected device's two DO flags onto one DoStatus: both on gives BothDO, only
        /// DO1 gives DO1, only DO2 gives DO2, and neither gives None. It then refreshes the live
        /// context menu from the same status object.
        /// </summary>
        private void DO_Setting()
        {
            if (m_SelectDeviceStatus.UsingDO1&& m_SelectDeviceStatus.UsingDO2)
            {
                VideoControler_Live.SendDO(DoStatus.BothDO);
            }
           else if (m_SelectDeviceStatus.UsingDO1 && !m_SelectDeviceStatus.UsingDO2)
            {
                VideoControler_Live.SendDO(DoStatus.DO1);
            }
            else if (!m_SelectDeviceStatus.UsingDO1 && m_SelectDeviceStatus.UsingDO2)
            {
                VideoControler_Live.SendDO(DoStatus.DO2);
            }
            else
            {
                VideoControler_Live.SendDO(DoStatus.None);
            }
            VideoControler_Live.UpdateContextMenuStrip(m_SelectDeviceStatus);
        }


        /// <summary>
        /// A left click selects the single-view layout; clicking the current layout does nothing,
        /// so SetChannels is not called again.
        /// </summary>
        private void panel_Btn_Layout1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (m_Layout != LAYOUT.LAYOUT_1)
                {
                    m_Layout = LAYOUT.LAYOUT_1;
                    ShowLayoutControl();
                }
            }
        }

        /// <summary>
        /// Hover images are skipped for the selected layout so its in-use image stays.
        /// </summary>
        private void panel_Btn_Layout1_MouseEnter(object sender, EventArgs e)
        {
            if (m_Layout != LAYOUT.LAYOUT_1)
                panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_1layout_hover;
        }

        /// <summary>
        /// Restores the normal image on leave unless this layout is the selected one.
        /// </summary>
        private void panel_Btn_Layout1_MouseLeave(object sender, EventArgs e)
        {
            if (m_Layout != LAYOUT.LAYOUT_1)
                panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
        }

        /// <summary>
        /// Same as the Layout1 click handler, selecting the four-view grid.
        /// </summary>
        private void panel_Btn_Layout4_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (m_Layout != LAYOUT.LAYOUT_4)
                {
                    m_Layout = LAYOUT.LAYOUT_4;
                    ShowLayoutControl();
                }
            }
        }

        /// <summary>
        /// Hover and leave handling for the four-view button follows the Layout1 handlers.
        /// </summary>
        private void panel_Btn_Layout4_MouseEnter(object sender, EventArgs e)
        {
            if (m_Layout != LAYOUT.LAYOUT_4)
                panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_4layout_Hover;
        }

        private void panel_Btn_Layout4_MouseLeave(object sender, EventArgs e)
        {
            if (m_Layout != LAYOUT.LAYOUT_4)
                panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
        }

        /// <summary>
        /// Same as the Layout1 click handler, selecting the nine-view grid.
        /// </summary>
        private void panel_Btn_Layout9_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (m_Layout != LAYOUT.LAYOUT_9)
                {
                    m_Layout = LAYOUT.LAYOUT_9;
                    ShowLayoutControl();
                }
            }
        }

        /// <summary>
        /// Hover and leave handling for the nine-view button follows the Layout1 handlers.
        /// </summary>
        private void panel_Btn_Layout9_MouseEnter(object sender, EventArgs e)
        {
            if (m_Layout != LAYOUT.LAYOUT_9)
                panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_9layout_Hover;
        }

        private void panel_Btn_Layout9_MouseLeave(object sender, EventArgs e)
        {
            if (m_Layout != LAYOUT.LAYOUT_9)
                panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
        }
        #endregion
    }
}
