/*
 * Switches the main window between its Live, Playback and Setup pages, finishes start-up after
 * login, loads language strings, restores the saved live layout, maps hotkeys, and resizes a
 * window that draws its own border. Each tab click is guarded by the TabChange flag and the
 * current select_type. It then calls DisposeTabPage and, if that succeeds, a Do_* method that
 * shows one background panel, moves the shared panel_dragdrop into it and updates the tab check
 * states. ApplyClicked, raised by the login form, sets up language and tooltips, may open the
 * device search form, then builds the first Live page with a fresh layout. The border handlers
 * move and resize the window from mouse offsets, but only while it is not maximized.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Threading;
using System.Net.Sockets;
using RALVIBEX;

namespace RALVIBEX
{
    public partial class FormMain : Form
    {
        #region Event_Handler

        /// <summary>
        /// Acts only on a left click, when Live is not already selected and no other tab switch is
        /// running. TabChange works as a re-entrancy guard and is cleared on both exit paths, so a
        /// failed switch does not lock the tabs.
        /// </summary>
        private void btn_Tab_Live_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && select_type != Select_Type.Live && !TabChange)
            {
                TabChange = true;
                // When DisposeTabPage returns false the switch is dropped and the previous page
                // stays; clearing TabChange first lets a later click try again.
                if (DisposeTabPage() == false)
                {
                    TabChange = false;
                    return;
                }
                ShowWaiting(false);
                // Passing false keeps the current m_Layout instead of recomputing it from the
                // channel count; that is done only on the first entry after login.
                Do_btn_Tab_Live_MouseClick(false);

                // The shared m_Mute and m_Volumn values are applied to the live controls, and the
                // Playback tab reads the same values. A volume of 50 or more shows the full-volume
                // icon, so 49 shows the small-volume icon.
                if (m_Mute == true)
                {
                    panel_Btn_Volumn.BackgroundImage = RALVIBEX.Properties.Resources.no_audio_enable;
                    // Muting shows 0 on the slider and in the player but leaves m_Volumn
                    // untouched, so the stored level comes back when mute is turned off.
                    valumeControl_Live.SetValue(0);
                    VideoControler_Live.SetVolumn(0);
                }
                else
                {
                    if (m_Volumn >= 50)
                        panel_Btn_Volumn.BackgroundImage = RALVIBEX.Properties.Resources.control_panel_icon_audio;
                    else
                        panel_Btn_Volumn.BackgroundImage = RALVIBEX.Properties.Resources.audio_small_volume_enable;
                    valumeControl_Live.SetValue(m_Volumn);
                    VideoControler_Live.SetVolumn(m_Volumn);
                }
                CloseWaiting();
                // Cleared only after CloseWaiting, so clicks made while the page is being rebuilt
                // are ignored by the guard above.
                TabChange = false;
            }
        }
        /// <summary>
        /// Rebuilds the Live page: panels, the live tree, the control panel, and the channel
        /// connections from Read_Live_View_Layout. ApplyClicked passes ReLayout true so the grid is
        /// sized from int_Channels_Count first; tab clicks pass false.
        /// </summary>
        private void Do_btn_Tab_Live_MouseClick(bool ReLayout)
        {
            #region Live Video Command
            panel_LiveControl.Visible = true;
            panel_PlaybackControl.Visible = false;
            // The underline panel stretches from the left edge to the selected tab button's X
            // position, so it ends where that tab starts.
            panel_Line.Width = btn_Tab_Live.Location.X;
            VideoControler_Live.Dock = DockStyle.Fill;
            // panel_dragdrop is one control shared by both video pages; it is moved into the live
            // background and brought to the front so it sits above the video controls.
            panel_Live_BG.Controls.Add(panel_dragdrop);
            panel_PlayBack_BG.Controls.Remove(panel_dragdrop);
            panel_dragdrop.BringToFront();
            VideoControler_Live_evt_AllChannelRemove(true);
            // The "OFF" tag and the disabled image are set together, so the snapshot button starts
            // disabled on each entry to Live.
            panel_Btn_Snapshot.Tag = "OFF";
            panel_Btn_Snapshot.BackgroundImage = RALVIBEX.Properties.Resources.control_panel_icon_snapshot_disable2;

            panel_LiveControl.Visible = true;
            panel_LiveControl.Refresh();
            Make_Live_TreeView(panel_Live_BG);      //　Get all deivce to Live TreeView

            panel_Live_BG.Dock = DockStyle.Fill;
            panel_Live_BG.BringToFront();
            select_type = Select_Type.Live;
            btn_Tab_Live.Checked = true;
            btn_Tab_PlayBack.Checked = false;
            btn_Tab_Setup.Checked = false;
            panel_Live_BG.Visible = true;
            panel_PlayBack_BG.Visible = false;
            panel_Setup_BG.Visible = false;

            // Count-to-layout mapping: 1 gives LAYOUT_1, 2 to 4 give LAYOUT_4, 5 to 9 give
            // LAYOUT_9 and 10 or more give LAYOUT_16; 6 channels, for example, land in LAYOUT_9. A
            // count of 0 or less matches no branch and m_Layout keeps its old value.
            if (ReLayout == true)
            {
                if (int_Channels_Count == 1)
                {
                    m_Layout = LAYOUT.LAYOUT_1;
                }
                else if (int_Channels_Count <= 4 && int_Channels_Count > 1)
                {
                    m_Layout = LAYOUT.LAYOUT_4;
                }
                else if (int_Channels_Count <= 9 && int_Channels_Count > 4)
                {
                    m_Layout = LAYOUT.LAYOUT_9;
                }
                else if (int_Channels_Count > 9)
                {
                    m_Layout = LAYOUT.LAYOUT_16;
                }
                ShowLayoutControl();
            }

            // Live_Connecting stays true only while the control panel is initialised and the saved
            // layout is read and connected.
            Live_Connecting = true;
            InitialControlPanelView();
            // When a saved layout file is used, it sets m_Layout again, so its stored layout
            // replaces the count-based choice made above.
            Read_Live_View_Layout();
            Live_Connecting = false;
            ClearInterface();           // Clear Interface information.
            VideoControler_Live.Refresh();

            //側邊Panel的匡匡顏色 相關資訊的更新
            GetSysInfo();
            //調整視窗相關功能
            System.Windows.Forms.Application.DoEvents();
            // Setting TopMost true and then false, with message pumping between, raises the window
            // above others without leaving it always on top.
            this.TopMost = true;
            System.Windows.Forms.Application.DoEvents();
            this.TopMost = false;
            lal_Snapshot_Live.Text = string.Empty;
            Snapshot_TotalPath_Live = string.Empty;

            // Audio out is reset to off on each entry to the Live page.
            m_AudioOut = false;
            #endregion
        }


        /// <summary>
        /// Same guard pattern as the Live tab. After the page switch it pauses playback, recentres
        /// the play controls, disables snapshot and download, moves the time tracker to now and
        /// restores the stretch and audio state.
        /// </summary>
        private void btn_Tab_PlayBack_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && select_type != Select_Type.PlayBack && !TabChange)
            {
                TabChange = true;
                if (DisposeTabPage() == false)
                {
                    TabChange = false;
                    return;
                }

                Do_btn_Tab_PlayBack_MouseClick();

                Pause_Button_Click();


                // Centres the play panel under the time tracker: X = tracker X + (tracker width −
                // panel width) / 2. With the tracker at 10, width 600, and a 100-wide panel, X =
                // 260. The timespan panel is then placed 15 px left of it, so it ends at X 245.
                panel_Playback_Play.Location = new System.Drawing.Point(timeTracker1.Location.X + (timeTracker1.Width - panel_Playback_Play.Width) / 2, panel_Playback_Play.Location.Y);
                panel_Playback_Timspen.Location = new System.Drawing.Point(panel_Playback_Play.Location.X - 15 - panel_Playback_Timspen.Width, panel_Playback_Timspen.Location.Y);
                // Snapshot and download start disabled; their Tag strings and images are set as a
                // pair.
                Playback_panel_Btn_Snapshot.Tag = "OFF";
                Playback_panel_Btn_Snapshot.BackgroundImage = RALVIBEX.Properties.Resources.control_panel_icon_snapshot_disable2;
                Playback_btn_Download.Tag = "OFF";
                Playback_btn_Download.BackgroundImage = Playback_btn_Download.ImageDisabled;
                GetSysInfo();
                ralvibex_ComboBox_DefaultFilePath.Text = System_Info.ExportFilePath;
                Playback_CurrentTime = System.DateTime.Now;
                timeTracker1.SetCurrentTime(Playback_CurrentTime);
                chk_Filter.Checked = false;


                this.TopMost = true;
                System.Windows.Forms.Application.DoEvents();
                this.TopMost = false;
                lal_Snapshot_Playback.Text = string.Empty;
                Snapshot_TotalPath_Playback = string.Empty;


                // Start and end are both now, so the bar shows an empty range and the time label
                // shows zeros until a recording is loaded.
                playback_Bar1.Initial(System.DateTime.Now, System.DateTime.Now);
                playback_Bar1.Refresh();
                lal_PlayCurrentTime.Text = "00:00:00 /  00:00:00";
                playback_videocontrol.SetSnapshotToolStripMenuItem_Enable(false);

                // The button image and tooltip show the action a click would take: stretch when
                // the video is unstretched, un-stretch when it is stretched. RemoveAll runs before
                // SetToolTip so only one tip is left.
                if (m_Stretch == false)
                {
                    Playback_panel_Btn_Stretch.BackgroundImage = RALVIBEX.Properties.Resources.stretch_video_window_enable;
                    toolTip_Stretch_Playback.RemoveAll();
                    toolTip_Stretch_Playback.SetToolTip(Playback_panel_Btn_Stretch, languageInfo["TIP_STRETCH_VIDEO"]);
                }
                else
                {
                    Playback_panel_Btn_Stretch.BackgroundImage = RALVIBEX.Properties.Resources.control_panel_icon_un_stretch_video;
                    toolTip_Stretch_Playback.RemoveAll();
                    toolTip_Stretch_Playback.SetToolTip(Playback_panel_Btn_Stretch, languageInfo["TIP_UN_STRETCH_VIDEO"]);
                }
                playback_videocontrol.EnableStretch(m_Stretch);

                // When muted, only the mute state and a 0 slider are applied and the stored volume
                // is not pushed; when not muted, the icon follows the same 50 threshold as Live.
                playback_videocontrol.SetMute(m_Mute);
                if (m_Mute == true)
                {
                    Playback_panel_Btn_Volumn.BackgroundImage = RALVIBEX.Properties.Resources.no_audio_enable;
                    valumeControl_Playback.SetValue(0);
                }
                else
                {
                    if (m_Volumn >= 50)
                        Playback_panel_Btn_Volumn.BackgroundImage = RALVIBEX.Properties.Resources.control_panel_icon_audio;
                    else
                        Playback_panel_Btn_Volumn.BackgroundImage = RALVIBEX.Properties.Resources.audio_small_volume_enable;
                    valumeControl_Playback.SetValue(m_Volumn);
                    playback_videocontrol.SetVolume(m_Volumn);
                }
                // Unlike Live, this switch shows no waiting dialog.
                TabChange = false;
            }
        }
        /// <summary>
        /// Playback counterpart of the Live page setup: hides the live controls, moves
        /// panel_dragdrop into the playback background, rebuilds the playback tree with false and
        /// resets the playback video image.
        /// </summary>
        private void Do_btn_Tab_PlayBack_MouseClick()
        {
            #region Playback Video Command
            panel_LiveControl.Visible = false;
            panel_PlaybackControl.Visible = true;
            panel_Line.Width = btn_Tab_PlayBack.Location.X;
            panel_LiveControl.Visible = false;
            panel_PlayBack_BG.Dock = DockStyle.Fill;
            panel_PlayBack_BG.BringToFront();
            panel_Live_BG.Controls.Remove(panel_dragdrop);
            panel_PlayBack_BG.Controls.Add(panel_dragdrop);
            panel_dragdrop.BringToFront();
            select_type = Select_Type.PlayBack;
            btn_Tab_Live.Checked = false;
            btn_Tab_PlayBack.Checked = true;
            btn_Tab_Setup.Checked = false;
            Make_Playback_TreeView(panel_PlayBack_BG, false);
            panel_Live_BG.Visible = false;
            panel_PlayBack_BG.Visible = true;
            panel_Setup_BG.Visible = false;

            playback_videocontrol.Initital_Image();
            ClearInterface();           // Clear Interface information.
            #endregion
        }


        /// <summary>
        /// Same guard pattern as the other tabs, with no waiting dialog and no audio handling.
        /// </summary>
        private void btn_Tab_Setup_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && select_type != Select_Type.Setup && !TabChange)
            {
                TabChange = true;
                if (DisposeTabPage() == false)
                {
                    TabChange = false;
                    return;
                }

                Do_btn_Tab_Setup_MouseClick();

                TabChange = false;
            }
        }
        /// <summary>
        /// The Setup page is created once, on the first visit, and kept inside panel_Setup_BG.
        /// Later visits call Show_SetupPage on that same instance, so its state carries over
        /// between tab switches. Both video control panels are hidden here.
        /// </summary>
        private void Do_btn_Tab_Setup_MouseClick()
        {
            # region Setup command
            panel_Line.Width = btn_Tab_Setup.Location.X;
            panel_Setup_BG.Dock = DockStyle.Fill;
            panel_Setup_BG.BringToFront();
            select_type = Select_Type.Setup;
            btn_Tab_Live.Checked = false;
            btn_Tab_PlayBack.Checked = false;
            btn_Tab_Setup.Checked = true;
            panel_Live_BG.Visible = false;
            panel_PlayBack_BG.Visible = false;
            panel_Setup_BG.Visible = true;
            ClearInterface();           // Clear Interface information.

            panel_LiveControl.Visible = false;
            panel_PlaybackControl.Visible = false;

            if (m_SetupPage == null)
            {
                m_SetupPage = new Setup_Page(languageInfo);
                m_SetupPage.Dock = DockStyle.Fill;
                panel_Setup_BG.Controls.Add(m_SetupPage);
            }
            else
            {
                m_SetupPage.Show_SetupPage();
            }
            #endregion
        }


        /// <summary>
        /// Positions that are set by hand are recomputed on each resize. Export panel Y =
        /// background height − tracker height − panel height + 5; with 500, 80 and 120 it is 305,
        /// overlapping the tracker by 5 px.
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            Re_Region_MainForm(false);

            panel_ExportVideo.Location = new Point((timeTracker1.Width / 2) + 30, panel_PlayBack_BG.Height - timeTracker1.Height - panel_ExportVideo.Height + 5);
            // The mask covers the width between the left and right borders and the full height of
            // panel_Background.
            panel_Mask.Size = new Size(Width - panel_Border_Left.Width - panel_Border_Right.Width, panel_Background.Height);
            panel_Mask.Location = new Point(panel_Border_Left.Width, panel_Background.Location.Y);
            // Keeps the login form centred on the window: with the form at (100,50), size
            // 1000x700, and a 400x300 login, it opens at (400,250).
            Form_Login.OpenLocation = new Point(Location.X + Width / 2 - Form_Login.Width / 2, Location.Y + Height / 2 - Form_Login.Height / 2);

            // Same centring as on entry to Playback, repeated here because the tracker width
            // changes with the window.
            panel_Playback_Play.Location = new System.Drawing.Point(timeTracker1.Location.X + (timeTracker1.Width - panel_Playback_Play.Width) / 2, panel_Playback_Play.Location.Y);
            panel_Playback_Timspen.Location = new System.Drawing.Point(panel_Playback_Play.Location.X - 15 - panel_Playback_Timspen.Width, panel_Playback_Timspen.Location.Y);

            // Tab buttons may move on resize, so the underline is refitted to the selected tab;
            // Playback also repaints the whole form.
            switch (select_type)
            {
                case Select_Type.Live:
                    panel_Line.Width = btn_Tab_Live.Location.X;
                    break;
                case Select_Type.PlayBack:
                    panel_Line.Width = btn_Tab_PlayBack.Location.X;
                    Refresh();
                    break;
                case Select_Type.Setup:
                    panel_Line.Width = btn_Tab_Setup.Location.X;
                    break;
            }

            // The calendars are null when not open, so only existing ones are moved.
            if (Canlendar_Export != null)
            {
                Canlendar_Export.Location = panel_ExportVideo.Location;
            }
            if (Canlendar_Setting != null)
            {
                // The setting calendar sits 70 px left of the playback function panel, with its
                // bottom 10 px below the playback background's bottom.
                Canlendar_Setting.Location = new Point(panel_Playback_Function.Location.X - 70, panel_PlayBack_BG.Height - Canlendar_Setting.Height + 10);
            }

            // The snapshot path labels are refitted only after a snapshot path was stored; a tab
            // switch resets these paths to empty, which skips the refit. The last argument is the
            // X limit the label must fit before.
            if (Snapshot_TotalPath_Live != string.Empty)
            {
                Process_Snapshot_FilePath_String(lal_Snapshot_Live, Snapshot_TotalPath_Live, panel_Btn_Layout1.Location.X - 3);
            }

            if (Snapshot_TotalPath_Playback != string.Empty)
            {
                Process_Snapshot_FilePath_String(lal_Snapshot_Playback, Snapshot_TotalPath_Playback, panel_Playback_Function.Location.X + Playback_btn_Search.Location.X - 10);
            }

        }

        /// <summary>
        /// Keeps the login form's open position centred while the main window is dragged.
        /// </summary>
        private void FormMain_LocationChanged(object sender, EventArgs e)
        {
            Form_Login.OpenLocation = new Point(Location.X + this.Width / 2 - Form_Login.Width / 2, Location.Y + Height / 2 - Form_Login.Height / 2);
        }

        /// <summary>
        /// Subscribes to the login form's language and apply events before showing it, with the
        /// main form as its owner.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            Form_Login.Evt_ChangeLanguage += new FormLogin.del_ChangeLanguage(Form_Login_Evt_ChangeLanguage);
            Form_Login.ApplyClicked += new System.EventHandler<System.EventArgs>(ApplyClicked);    // Login 通知 Main Form 關閉 Login Form
            Form_Login.OpenLocation = new Point(Location.X + this.Width / 2 - Form_Login.Width / 2, Location.Y + Height / 2 - Form_Login.Height / 2);
            Form_Login.Show(this);
        }

        /// <summary>
        /// The language id comes from the login form, and the strings are loaded into languageInfo.
        /// </summary>
        private void Form_Login_Evt_ChangeLanguage(string Loaguage_ID)
        {
            Read_Language(Loaguage_ID);
        }

        /// <summary>
        /// Runs once the login is applied. Its order matters: tab buttons by account, window
        /// region, language, then tooltips that read languageInfo. Next comes the device config
        /// check, then the first Live page with ReLayout true.
        /// </summary>
        private void ApplyClicked(object sender, EventArgs e)
        {
            Re_Region_TabButton(Form_Login.Acount);
            Re_Region_MainForm(maximized);

            // The login form's Tag holds the selected language id.
            Read_Language(Form_Login.Tag.ToString());
            SetToolTip();

            // check the device configure and open the device search form
            string CurrrentPath = System.Environment.CurrentDirectory;
            // The device check runs only when the Setup tab is visible. The search form opens when
            // DeviceConfig.xml is missing or loads with zero devices; if LoadXML returns false, no
            // form opens.
            if (btn_Tab_Setup.Visible)
            {
                if (File.Exists(CurrrentPath + "\\DataSource\\DeviceConfig.xml") == false)
                {
                    // The flag is raised before the search form opens, so Read_Live_View_Layout
                    // connects the found devices in order rather than using the saved layout; it
                    // is lowered near the end of ApplyClicked.
                    IsSowDeviceSearchForm = true;
                    ShowDeviceSearchForm();
                }
                else
                {
                    RALVIBEX.Class.DeviceConfig deviceconfig = new RALVIBEX.Class.DeviceConfig();
                    if (deviceconfig.LoadXML(CurrrentPath + "\\DataSource\\DeviceConfig.xml") == true)
                    {
                        if (deviceconfig.GetAllDeviceSetting().Count == 0)
                        {
                            IsSowDeviceSearchForm = true;
                            ShowDeviceSearchForm();
                        }
                    }
                }
            }

            VideoControler_Live.Set_Language(languageInfo);
            ShowWaiting(false);
            Controls.Add(panel_ControlButton);  // add the original position in panel_Border_Top position
            Controls.Add(panel_Border_Top);     // to make the panel_ControlButton can be scaling. If the windows scale, the panel_ControlButton will disappear.

            // True sizes the first layout from the channel count, before any saved layout replaces
            // it.
            Do_btn_Tab_Live_MouseClick(true);

            playback_videocontrol.Set_Language(languageInfo);
            ReSetBg();
            panel_Mask.Visible = false;
            CloseWaiting();
            IsSowDeviceSearchForm = false;
            this.TopMost = true;
            System.Windows.Forms.Application.DoEvents();
            this.TopMost = false;
        }

        /// <summary>
        /// Opens the device search form as a modal dialog owned by the first open FormMain, with a
        /// FormMask shown over that window. Once the dialog returns, the form is closed and
        /// disposed and the mask is closed.
        /// </summary>
        private void ShowDeviceSearchForm()
        {
            Form form_Child = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                {
                    form_Child = form;
                    break;
                }
            }
            DeviceSearchForm SearchForm;
            if (form_Child.Width < 920)
            {
                SearchForm = new DeviceSearchForm(this.FormInCenter(800, 600), true, true, languageInfo);
            }
            else
            {
                SearchForm = new DeviceSearchForm(this.FormInCenter(800, 600), true, true, languageInfo);
            }
            SearchForm.Owner = form_Child;
            // The mask is shown modelessly first; ShowDialog then blocks until the search form is
            // closed.
            FormMask mask = new FormMask(SearchForm, form_Child, form_Child.Location, form_Child.Size);
            mask.Show();
            SearchForm.ShowDialog();
            SearchForm.Close();
            SearchForm.Dispose();
            mask.Close();
        }

        /// <summary>
        /// The saved layout is read per account from StartupPath\UserData\&lt;account&gt;.xml. When
        /// the device search form was just shown, that file is ignored and found devices are
        /// connected in order.
        /// </summary>
        private void Read_Live_View_Layout()
        {
            string Layout_Path = string.Format(@"{0}{1}.xml", Application.StartupPath + @"\UserData\", Form_Login.Acount);
            if (File.Exists(Layout_Path) == false || IsSowDeviceSearchForm == true)
            {
                SetStretch();
                // Fills at most slots 0 to 15, in found order. The last argument is true only for
                // index Count − 1; with 3 devices, only slot 2 gets true.
                for (int i = 0; i < Total_SearchDeviceInfo.Count && i < 16; i++)
                {
                    // The 10 ms pause and message pumping keep the UI responding between
                    // connection requests.
                    Thread.Sleep(10);
                    Application.DoEvents();
                    VideoControler_Live.SetVideoControl_Connect(i, Total_SearchDeviceInfo[i], (i == Total_SearchDeviceInfo.Count - 1));
                }
            }
            else
            {
                Live_Layout = new RALVIBEX.Class.LiveView_Layout();
                Live_Layout.LoasXML(Layout_Path);

                Live_Layout_Info = Live_Layout.GetLiveViewInfo();
                m_Layout = Live_Layout_Info.m_Layout;
                ShowLayoutControl();
                // Only the stored text "1" turns stretch on; any other value turns it off.
                m_Stretch = Live_Layout_Info.m_LasterStretchVideo == "1" ? true : false;
                SetStretch();
                ConnectAuto_ByViewLayout();
            }
        }

        /// <summary>
        /// Two passes over the saved slots, keyed "0", "1", and so on; each value is a device Index
        /// as text, and "0" marks an empty slot. The first pass counts the used slots. The second
        /// decrements that count before each connect, so it reaches 0 at the last used slot, which
        /// is flagged as the last connection.
        /// </summary>
        private void ConnectAuto_ByViewLayout()
        {
            // get Connect device number
            int iNumber = 0;
            VideoControler_Live.ReFreshInfo();
            for (int i = 0; i < Live_Layout_Info.m_ViewLocationList.Count; i++)
            {
                // Example: {"0":"3","1":"0","2":"5"} gives a count of 2.
                if (Live_Layout_Info.m_ViewLocationList[i.ToString()] != "0")
                    iNumber++;
            }
            for (int i = 0; i < Live_Layout_Info.m_ViewLocationList.Count; i++)
            {
                if (Live_Layout_Info.m_ViewLocationList[i.ToString()] != "0")
                {
                    iNumber--;
                    // Convert.ToInt16 throws on text that is not numeric or falls outside the
                    // 16-bit range, so stored values must be small integers.
                    int iCheckValue = Convert.ToInt16(Live_Layout_Info.m_ViewLocationList[i.ToString()]);
                    for (int j = 0; j < Total_SearchDeviceInfo.Count; j++)
                    {
                        // The slot connects to the first found device whose Index matches; if none
                        // matches, the slot stays empty but the counter has already been
                        // decremented.
                        if (Total_SearchDeviceInfo[j].Index == iCheckValue)  // if find the same device
                        {
                            Thread.Sleep(10);
                            Application.DoEvents();
                            VideoControler_Live.SetVideoControl_Connect(i, Total_SearchDeviceInfo[j], iNumber == 0 ? true : false);  // iNumber==0表示為最後要連線的device
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies the frame images to every border and header panel; the corner panels reuse the
        /// left and right edge images.
        /// </summary>
        private void ReSetBg()
        {
            panel_Border_Right.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_right;
            panel_Border_Left.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_left;
            panel_Border_TopRight.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_right;
            panel_Border_TopLeft.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_left;
            panel_Border_BottomRight.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_right;
            panel_Border_BottomLeft.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_left;
            panel_Border_Top.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_top;
            panel_Border_Bottom.BackgroundImage = RALVIBEX.Properties.Resources.frame_bg_footer;
            panel_ControlButton.BackgroundImage = RALVIBEX.Properties.Resources.Header_1;
            Logo.BackgroundImage = RALVIBEX.Properties.Resources.Header;
        }
        /// <summary>
        /// Loads Language/&lt;id&gt;.xml from the startup folder and selects each root Language
        /// element whose id attribute equals language_id. Each match clears languageInfo and
        /// refills it, so the last match wins; a repeated child name keeps its first value. If
        /// nothing matches, languageInfo is left as it was.
        /// </summary>
        private void Read_Language(string language_id)
        {
            XmlDocument Work_Xml = new XmlDocument();
            Work_Xml.Load(Application.StartupPath + "/Language/" + language_id + ".xml");

            string xPath_Language = "Language[@id='" + language_id + "']";
            XmlNodeList node_language = Work_Xml.SelectNodes(xPath_Language);
            foreach (XmlNode language_item in node_language)
            {
                languageInfo.Clear();
                for (int i = 0; i < language_item.ChildNodes.Count; i++)
                {
                    if (languageInfo.ContainsKey(language_item.ChildNodes[i].Name) == false)
                        languageInfo.Add(language_item.ChildNodes[i].Name, language_item.ChildNodes[i].InnerText);
                }
            }
        }
        /// <summary>
        /// Every key read here must already be in languageInfo from Read_Language, so this runs
        /// after it in ApplyClicked.
        /// </summary>
        private void SetToolTip()
        {
            //Control　Panel tooltips
            toolTip_Tab_Live.SetToolTip(btn_Tab_Live, languageInfo["TIP_LIVE"]);
            toolTip_TabPlay_Back.SetToolTip(btn_Tab_PlayBack, languageInfo["TIP_PLAYBACK"]);
            toolTip_Tab_Setup.SetToolTip(btn_Tab_Setup, languageInfo["TIP_SETUP"]);
            toolTip_Btn_Layout1.SetToolTip(panel_Btn_Layout1, languageInfo["TIP_LAYOUT_STYLE_1"]);
            toolTip_Btn_Layout4.SetToolTip(panel_Btn_Layout4, languageInfo["TIP_LAYOUT_STYLE_4"]);
            toolTip_Btn_Layout9.SetToolTip(panel_Btn_Layout9, languageInfo["TIP_LAYOUT_STYLE_9"]);
            toolTip_Btn_Layout16.SetToolTip(panel_Btn_Layout16, languageInfo["TIP_LAYOUT_STYLE_16"]);
            toolTip_Btn_Media1.SetToolTip(panel_Btn_Media1, languageInfo["TIP_MEDIA_STREAM_1"]);
            toolTip_Btn_Media2.SetToolTip(panel_Btn_Media2, languageInfo["TIP_MEDIA_STREAM_2"]);
            toolTip_Btn_DO1.SetToolTip(panel_Btn_DO1, languageInfo["TIP_ACTIVATE_DIGITAL_OUTPUT_1"]);
            toolTip_Btn_DO2.SetToolTip(panel_Btn_DO2, languageInfo["TIP_ACTIVATE_DIGITAL_OUTPUT_2"]);
            toolTip_Btn_Snapshot.SetToolTip(panel_Btn_Snapshot, languageInfo["TIP_SNAPSHOT"]);
            toolTip_FullScreen.SetToolTip(panel_Btn_FullScreen, languageInfo["TIP_FULL_SCREEN"]);
            toolTip_AudioOut.SetToolTip(panel_Btn_AudioOut, languageInfo["TIP_ENABLE_AUDIO_OUT"]);

            // Playback Panel tooltips
            toolTip_speedBar_palyback.SetToolTip(speedBar_palyback, languageInfo["TIP_SPEED_SELECTION"]);
            toolTip_Timspen.SetToolTip(Timspen, languageInfo["TIP_TIME_TRACK_SCALE"]);
            toolTip_btn_NextRecord.SetToolTip(Playback_btn_NextRecord, languageInfo["TIP_NEXT_RECORDING"]);
            toolTip_btn_Play.SetToolTip(Playback_btn_Play, languageInfo["TIP_PLAY"]);
            toolTip_btn_RePlay.SetToolTip(Playback_btn_RePlay, languageInfo["TIP_REPLAY"]);
            toolTip_btn_Pause.SetToolTip(Playback_btn_Pause, languageInfo["TIP_PAUSE"]);
            toolTip_btn_ToCurrentTime.SetToolTip(Playback_btn_ToCurrentTime, languageInfo["TIP_GOTO_CURRENT_TIME"]);
            toolTip_btn_Calendar.SetToolTip(Playback_btn_Calendar, languageInfo["TIP_GOTO_TIME"]);
            toolTip_btn_Search.SetToolTip(Playback_btn_Search, languageInfo["TIP_SEARCH"]);
            toolTip_btn_ExportFile.SetToolTip(Playback_btn_ExportFile, languageInfo["TIP_EXPORT_VIDEO"]);
            toolTip_btn_Download.SetToolTip(Playback_btn_Download, languageInfo["TIP_DOWNLOAD_VIDEO"]);
            // One ToolTip component can hold tips for many controls, so the snapshot and
            // full-screen tooltips serve both the Live and Playback buttons.
            toolTip_Btn_Snapshot.SetToolTip(Playback_panel_Btn_Snapshot, languageInfo["TIP_SNAPSHOT"]);
            toolTip_FullScreen.SetToolTip(Playback_panel_Btn_FullScreen, languageInfo["TIP_FULL_SCREEN"]);
        }

        /// <summary>
        /// Keys go to the live video control only while Live is selected; any other tab, Setup
        /// included, sends them to the playback control.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            #region Live
            if (select_type == Select_Type.Live)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        // Escape only leaves full screen. Live uses m_FullScreen and Playback uses
                        // p_FullScreen, so each page keeps its own state.
                        if (m_FullScreen == true)
                        {
                            m_FullScreen = false;
                            panel_Btn_FullScreen.BackgroundImage = RALVIBEX.Properties.Resources.Options_ContextMenu_icon_full_screen_enable;
                            TopMost = false;
                            FullScreen(m_FullScreen);
                        }
                        break;

                    case Keys.F7:
                        GetSnapshot();
                        break;

                    case Keys.PageUp:
                        VideoControler_Live.HotKey_DigitalPTZ_ZoomIn();
                        break;
                    case Keys.PageDown:
                        VideoControler_Live.HotKey_DigitalPTZ_ZoomOut();
                        break;
                }
                // Ctrl+1 is checked outside the switch because D1 has no case there; it runs
                // whatever the switch did.
                if (e.Control && e.KeyCode == Keys.D1)
                {
                   VideoControler_Live.Hotkey_showZoominlocation();
                }
            }
            #endregion
            else
            {
                #region Playback
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        if (p_FullScreen == true)
                        {
                            p_FullScreen = false;
                            Playback_panel_Btn_FullScreen.BackgroundImage = RALVIBEX.Properties.Resources.Options_ContextMenu_icon_full_screen_enable;
                            TopMost = false;
                            FullScreen(p_FullScreen);
                        }
                        break;

                    case Keys.F7:
                        // The playback snapshot is saved under the configured export path; the
                        // live snapshot takes no path argument.
                        playback_videocontrol.GetSnapshot(System_Info.ExportFilePath);
                        break;

                    case Keys.PageUp:
                        playback_videocontrol.Do_DigitalPTZ_ZoomIn();
                        break;
                    case Keys.PageDown:
                        playback_videocontrol.Do_DigitalPTZ_ZoomOut();
                        break;
                }
                if (e.Control && e.KeyCode == Keys.D1)
                {
                    playback_videocontrol.setShowZoominlocation();
                }
                #endregion
            }
        }
        #endregion

        #region Control panel event handler

        /// <summary>
        /// While maximized the border handlers do nothing, including this cursor reset.
        /// </summary>
        private void panel_Border_MouseLeave(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.Default;
        }
        #region Border top Resize and Move frame
        private void panel_Border_Top_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeNS;
        }

        /// <summary>
        /// e.Y is relative to the top border panel. The window top jumps to the cursor's screen Y,
        /// and the height shrinks by e.Y, so dragging 10 px up (e.Y −10) adds 10 px while the
        /// bottom stays in place.
        /// </summary>
        private void panel_Border_Top_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(Location.X, Cursor.Position.Y);
                this.Height -= e.Y;
                // The header panel is repainted after each resize step so it is redrawn at the new
                // size.
                panel_ControlButton.Refresh();
            }
        }

        #endregion
        #region Border bottom Resize frame
        private void panel_Border_Bottom_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeNS;
        }

        /// <summary>
        /// The height grows by the pointer's offset inside the bottom border panel; no position
        /// change is needed because the top stays fixed.
        /// </summary>
        private void panel_Border_Bottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Height += e.Y;
                panel_ControlButton.Refresh();
            }
        }

        #endregion
        #region Border right Resize frame
        private void panel_Border_Right_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeWE;
        }

        /// <summary>
        /// The width grows by the pointer's X offset inside the right border panel.
        /// </summary>
        private void panel_Border_Right_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Width += e.X;
                panel_ControlButton.Refresh();
            }
        }

        #endregion
        #region Border left Resize and Move frame
        private void panel_Border_Left_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeWE;
        }

        /// <summary>
        /// The left edge moves to the cursor's screen X and the width shrinks by e.X, so the right
        /// edge stays where it was.
        /// </summary>
        private void panel_Border_Left_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(Cursor.Position.X, Location.Y);
                this.Width -= e.X;
                panel_ControlButton.Refresh();
            }
        }

        #endregion
        #region Border TopRight Resize and Move frame
        private void panel_Border_TopRight_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeNESW;
        }

        /// <summary>
        /// The top moves by e.Y and the height shrinks by the same amount, while the width grows by
        /// e.X to the right.
        /// </summary>
        private void panel_Border_TopRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(Location.X, Location.Y + e.Y);
                this.Width += e.X;
                this.Height -= e.Y;
                panel_ControlButton.Refresh();
            }
        }

        #endregion
        #region Border TopLeft Resize and Move frame
        private void panel_Border_TopLeft_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Both the top and the left edge move by the pointer offset, and the size shrinks by the
        /// same amounts, keeping the bottom-right corner fixed.
        /// </summary>
        private void panel_Border_TopLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(Location.X + e.X, Location.Y + e.Y);
                this.Width -= e.X;
                this.Height -= e.Y;
                panel_ControlButton.Refresh();
            }
        }

        #endregion
        #region Border BottomRight Resize frame
        private void panel_Border_BottomRight_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Only the size changes here, since the top-left corner stays fixed.
        /// </summary>
        private void panel_Border_BottomRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Width += e.X;
                this.Height += e.Y;
                panel_ControlButton.Refresh();
            }
        }



        #endregion
        #region Border BottomLeft Resize and Move frame
        private void panel_Border_Bottom_Left_MouseEnter(object sender, EventArgs e)
        {
            if (maximized == true) return;
            this.Cursor = Cursors.SizeNESW;
        }

        /// <summary>
        /// The left edge moves by e.X, the width shrinks by e.X, and the height grows by e.Y, so
        /// the top-right corner stays fixed.
        /// </summary>
        private void panel_Border_Bottom_Left_MouseMove(object sender, MouseEventArgs e)
        {
            if (maximized == true) return;
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(Location.X + e.X, Location.Y);
                this.Width -= e.X;
                this.Height += e.Y;
                panel_ControlButton.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// A left double-click on the header toggles WindowState and the maximized flag together.
        /// Re_Region_MainForm runs after any double-click, and the border handlers read the
        /// maximized flag.
        /// </summary>
        private void panel_ControlButton_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (maximized == true)
                {
                    this.WindowState = FormWindowState.Normal;
                    maximized = false;
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                    maximized = true;
                }
            }

            Re_Region_MainForm(maximized);
        }
        #endregion
    }
}
