using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.Class;
using RALVIBEX.UI_Control;
using RALVIBEX.View_Control;
using Xunit;

namespace RALVIBEX.Tests
{
    /// <summary>
    /// Setup › Device as the admin reaches it, with the stand-in's two cameras in DeviceConfig.xml
    /// (as the device search writes it). The tests change the second camera (127.0.0.2) and pick
    /// values that differ from what it holds, so they don't depend on their order.
    /// </summary>
    public class DeviceSetupTests : IDisposable
    {
        readonly FormMain m_Main;
        readonly DevicePage m_Page;
        readonly DeviceCGI m_Camera2 = new DeviceCGI("127.0.0.2", "admin", "123456", ProgramFolder.HttpPort.ToString());

        public DeviceSetupTests()
        {
            ProgramFolder.FirstRun();
            File.Copy(Path.Combine(ProgramFolder.Path, "StandInDevices.xml"), ProgramFolder.DataFile("DeviceConfig.xml"), true);
            m_Main = new FormMain();
            m_Main.Show();
            FormLogin login = null;
            // The lambda both finds the login form and keeps it in login for the lines below; it
            // shows up after the main form, so the test pumps until it is visible.
            Assert.True(Ui.PumpUntil(() => (login = Ui.OpenForm<FormLogin>()) != null && login.Visible));
            Ui.Get<RALVIBEX_TextBox>(login, "txt_UserName").Text = "Admin";
            Ui.Get<RALVIBEX_TextBox>(login, "txt_Password").Text = "123456";
            Ui.Call(login, "DoLogin");
            // Gives the login time to finish before the Setup tab is clicked.
            Ui.Pump(500);
            Ui.Click(m_Main, "btn_Tab_Setup_MouseClick");
            // The device page sits two private fields deep: first the main form's setup page, then
            // its device page.
            m_Page = Ui.Get<DevicePage>(Ui.Get<Setup_Page>(m_Main, "m_SetupPage"), "m_DevicePage");
            // The first device is selected as the page loads.
            Assert.True(Ui.PumpUntil(() => Device != null && !Waiting));
            Select(1);
        }

        public void Dispose() { Ui.CloseAll(); }

        /// <summary>
        /// Read from the page on each use, so it reflects the device the page holds at that moment,
        /// not one captured at setup.
        /// </summary>
        SearchDevice.DeviceInfo Device { get { return Ui.Get<SearchDevice.DeviceInfo>(m_Page, "m_DeviceInfo"); } }

        /// <summary>
        /// True while any progress form is visible; loads and applies run behind it, so the tests
        /// wait for it to clear.
        /// </summary>
        bool Waiting { get { return Application.OpenForms.OfType<FormWating>().Any(f => f.Visible); } }

        List<RALVIBEX_TreeViewNode> Nodes
        {
            // The tree's node list, reached through the list view and its device list; node n
            // carries device index n + 1, as Select checks.
            get { return Ui.Get<List<RALVIBEX_TreeViewNode>>(Ui.Get<DeviceList>(Ui.Get<ListTreeView>(m_Page, "m_ListView"), "m_DeviceList"), "m_NodeList"); }
        }

        void Select(int node)
        {
            Ui.Click(Nodes[node], "Panel_MouseClick");
            // Device indexes are 1-based, so selecting node 1 is done once the page holds device 2
            // and its loading form has closed.
            Assert.True(Ui.PumpUntil(() => Device.Index == node + 1 && !Waiting));
        }

        /// <summary>Opens the list of a combo box and commits one of its items, as a user picks it.</summary>
        static void Choose(RALVIBEX_ComboBox box, string item)
        {
            // The click opens the box as a user would, so its hidden list holds the items to pick
            // from.
            Ui.Call(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            ComboBox list = Ui.Get<ComboBox>(box, "ComboBox_Hide");
            list.SelectedItem = item;
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the box's
            // handler is called directly to commit the pick.
            Ui.Call(box, "ComboBox_Hide_SelectionChangeCommitted", list, EventArgs.Empty);
        }

        static SearchDevice.DeviceInfo Saved(int index)
        {
            DeviceConfig config = new DeviceConfig();
            // A new DeviceConfig read from disk shows what Apply saved rather than what the page
            // holds in memory.
            Assert.True(config.LoadXML(ProgramFolder.DataFile("DeviceConfig.xml")));
            return config.GetAllDeviceSetting()[index];
        }

        [Fact]
        public void The_basic_tab_shows_the_device_Apply_keeps_a_new_name_and_Get_Device_Setting_reads_the_device()
        {
            BasicPage basic = Ui.Get<BasicPage>(m_Page, "m_BasicPage");
            RALVIBEX_TextBox name = Ui.Get<RALVIBEX_TextBox>(basic, "ralvibex_TextBox_DeviceName");
            Assert.Equal("Cam2", name.Text);
            Assert.Equal("127.0.0.2", Ui.Get<RALVIBEX_TextBox>(basic, "ralvibex_TextBox_IPAddress").Text);
            Assert.Equal(ProgramFolder.HttpPort.ToString(), Ui.Get<RALVIBEX_TextBox>(basic, "ralvibex_TextBox_Port").Text);
            Assert.Equal("admin", Ui.Get<RALVIBEX_TextBox>(basic, "ralvibex_TextBox_UserName").Text);

            // A pasted port that is not a number gets past the key filter; the box flags it.
            RALVIBEX_TextBox port = Ui.Get<RALVIBEX_TextBox>(basic, "ralvibex_TextBox_Port");
            port.Text = "80a";
            Assert.True(port.ErrorInput);
            // The valid port goes back before Apply, so the name is the only change the page has
            // to save.
            port.Text = ProgramFolder.HttpPort.ToString();

            name.Text = "Lobby";
            Ui.Click(m_Page, "ralvibex_Btn_Apply_MouseClick");
            Assert.True(Ui.PumpUntil(() => !Waiting));
            Assert.Equal("Lobby", Saved(1).Name);
            // The header label shows the device index, then its name.
            Assert.Equal("2 Lobby", Ui.Get<Label>(m_Page, "Label_DeviceName").Text);

            // The device's own host name comes back with the rest of its settings.
            Ui.Click(m_Page, "ralvibex_Btn_Reset_MouseClick");
            Assert.True(Ui.PumpUntil(() => !Waiting));
            // Reset reads the device again, so the name returns to the device's own Cam2 even
            // though DeviceConfig now holds Lobby.
            Assert.Equal("Cam2", name.Text);
            // The frame rate the page now holds must appear quoted in the camera's answer, e.g.
            // '12' inside VIDEO_FPS_NUM='12'.
            Assert.Contains("'" + Device.FrameRate1 + "'", m_Camera2.Get_Video_FrameRate(1));
        }

        [Fact]
        public void Apply_on_the_video_tab_writes_the_stream_settings_to_the_device_and_DeviceConfig()
        {
            Ui.Click(m_Page, "Panel_BtnTabVideoPage_MouseClick");
            VideoPage video = Ui.Get<VideoPage>(m_Page, "m_VideoPage");
            // Each new value differs from the current one: a camera on 12 gets 10 and any other
            // rate gets 12; likewise 2M becomes 3M and anything else 2M.
            string rate = Device.FrameRate1 == "12" ? "10" : "12";
            string bitrate = Device.MaxBitrate1 == "2M" ? "3M" : "2M";
            Choose(Ui.Get<RALVIBEX_ComboBox>(video, "ralvibex_ComboBox_Framerate1"), rate);
            Choose(Ui.Get<RALVIBEX_ComboBox>(video, "ralvibex_ComboBox_MaximumBitrate1_and_Quality1"), bitrate);

            Ui.Click(m_Page, "ralvibex_Btn_Apply_MouseClick");
            Assert.True(Ui.PumpUntil(() => !Waiting));

            // The camera answers one KEY='value' line per setting, ending in a newline, and the
            // equality checks that text exactly.
            Assert.Equal("VIDEO_FPS_NUM='" + rate + "'\n", m_Camera2.Get_Video_FrameRate(1));
            Assert.Equal("VIDEO_MAX_BITRATE='" + bitrate + "'\n", m_Camera2.Get_Video_Max_Bitrate("1"));
            Assert.Equal(rate, Saved(1).FrameRate1);
            Assert.Equal(bitrate, Saved(1).MaxBitrate1);

            // A camera of a company with no capability file (only one ships): the lists of both tabs open empty.
            Device.Company_Name = "ACTi";
            Ui.Click(m_Page, "Panel_BtnTabBasicPage_MouseClick");
            RALVIBEX_ComboBox protocol = Ui.Get<RALVIBEX_ComboBox>(Ui.Get<BasicPage>(m_Page, "m_BasicPage"), "ralvibex_ComboBox_Protocol");
            Ui.Call(protocol, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Empty(protocol.Items);
            Ui.Click(m_Page, "Panel_BtnTabVideoPage_MouseClick");
            RALVIBEX_ComboBox framerate = Ui.Get<RALVIBEX_ComboBox>(Ui.Get<VideoPage>(m_Page, "m_VideoPage"), "ralvibex_ComboBox_Framerate1");
            Ui.Call(framerate, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Empty(framerate.Items);
        }

        [Fact]
        public void The_PTZ_tab_loads_the_protocol_into_the_preview_and_Apply_writes_the_serial_settings()
        {
            Ui.Click(m_Page, "Panel_TabPTZPage_MouseClick");
            PTZPage ptz = Ui.Get<PTZPage>(m_Page, "m_PTZPage");
            VideoControl.VideoControl preview = Ui.Get<VideoControl.VideoControl>(m_Page, "videoControl1");
            RALVIBEX_CheckBox enable = Ui.Get<RALVIBEX_CheckBox>(ptz, "ralvibex_CheckBox_PTZSetting");
            Assert.True(enable.Checked);
            Assert.True(Ui.PumpUntil(() => Ui.Get<bool>(preview, "haveOpticalPTZ_Mode")));
            // Unchecking PTZ turns the preview's optical PTZ mode off at once, and checking it
            // again turns it back on, all without Apply.
            Ui.Click(enable, "PicBox_Check_MouseClick");
            Assert.False(Ui.Get<bool>(preview, "haveOpticalPTZ_Mode"));
            Ui.Click(enable, "PicBox_Check_MouseClick");
            Assert.True(Ui.Get<bool>(preview, "haveOpticalPTZ_Mode"));

            // As on the video tab, the new baud rate and address are each whichever of two values
            // the device does not hold.
            string baud = Device.PTZBaudrate == "19200" ? "4800" : "19200";
            string address = Device.PTZAddress == "12" ? "7" : "12";
            Choose(Ui.Get<RALVIBEX_ComboBox>(ptz, "ralvibex_ComboBox_PTZBaudRate"), baud);
            Ui.Get<RALVIBEX_TextBox>(ptz, "ralvibex_TextBox_PTZAddress").Text = address;
            Ui.Click(m_Page, "ralvibex_Btn_Apply_MouseClick");
            Assert.True(Ui.PumpUntil(() => !Waiting));

            string serial = m_Camera2.Get_All_PTZSetting();
            // Parity is left as loaded, so the serial setting pairs the loaded parity with the new
            // baud rate, parity first.
            Assert.Contains("SERIAL_SETTING='" + Device.PTZParity + "," + baud + "'", serial);
            // The device keeps the address as two hex digits: 12 gives ADDR='0x0C' and 7 gives
            // ADDR='0x07'.
            Assert.Contains("ADDR='0x" + int.Parse(address).ToString("X2") + "'", serial);
            Assert.Equal(baud, Saved(1).PTZBaudrate);
        }

        [Fact]
        public void The_storage_tab_sets_overwrite_unmounts_formats_mounts_and_opens_file_management()
        {
            Ui.Click(m_Page, "Panel_BtnTabStorage_MouseClick");
            StoragePage storage = Ui.Get<StoragePage>(m_Page, "m_StoragePage");
            Label status = Ui.Get<Label>(storage, "Label_StatusValue");
            Assert.Equal("Normal", status.Text);
            Assert.Equal("Micro SD", Ui.Get<Label>(storage, "Label_StorageTypeValue").Text);
            Assert.Equal("1.32 / 3.5G", Ui.Get<Label>(storage, "Label_AvaliableSpaceValue").Text);
            // Format stays disabled while the card is mounted; after Unmount below it is enabled.
            Assert.False(Ui.Get<RALVIBEX_Button>(m_Page, "ralvibex_Btn_Format").Enabled);

            RALVIBEX_CheckBox overwrite = Ui.Get<RALVIBEX_CheckBox>(storage, "ralvibex_CheckBox_DiskConfigEnable");
            Ui.Click(overwrite, "PicBox_Check_MouseClick");
            Ui.Click(m_Page, "ralvibex_Btn_Apply_MouseClick");
            Assert.True(Ui.PumpUntil(() => !Waiting));
            // The click toggles overwrite from whatever it was, so the expected first field comes
            // from the box's new state.
            Assert.StartsWith("DISK_CONFIG='" + (overwrite.Checked ? "1" : "0") + ",", m_Camera2.Get_Disk_Config());

            // Unmount updates the status label within the click, with no waiting form to pump for.
            Ui.Click(m_Page, "ralvibex_Btn_UnMount_MouseClick");
            Assert.Equal("Unmounted", status.Text);
            Assert.StartsWith("DISK_INFO='0,", m_Camera2.Get_Disk_Info());
            Assert.True(Ui.Get<RALVIBEX_Button>(m_Page, "ralvibex_Btn_Mount").Visible);
            Assert.True(Ui.Get<RALVIBEX_Button>(m_Page, "ralvibex_Btn_Format").Enabled);

            // Each confirmation dialog is answered with its Apply button as it opens; asked lists
            // the dialogs shown, and exactly one is expected.
            var asked = Ui.Answer<FormDialog>(d => Ui.Click(d, "btn_Apply_MouseClick"));
            Ui.Click(m_Page, "ralvibex_Btn_Format_MouseClick");
            Assert.Single(asked);
            // A formatted card lists no files.
            Assert.DoesNotContain("<FILE", m_Camera2.Get_Disk_File_List(0));

            Ui.Click(m_Page, "ralvibex_Btn_Mount_MouseClick");
            Assert.Equal("Normal", status.Text);
            // Mounting brings the status back to Normal and the first DISK_INFO field back to 1.
            Assert.StartsWith("DISK_INFO='1,", m_Camera2.Get_Disk_Info());

            // The file-management window is closed as soon as it opens; the test only checks that
            // one opened.
            var opened = Ui.Answer<DownloadFileForm>(f => f.Close());
            Ui.Click(m_Page, "ralvibex_Btn_FileManagement_MouseClick");
            Assert.Single(opened);
        }

        [Fact]
        public void Motion_detection_reads_the_regions_and_PIR_and_Apply_writes_them_to_the_device()
        {
            Ui.Click(m_Page, "Panel_BtnTabVideoPage_MouseClick");
            // The motion form is handled inside the Answer callback, so what it sees is kept in
            // these locals and checked after the button click returns.
            int rows = 0;
            bool pirBefore = false, pirAfter = false;
            string value = null, written = null, reread = null;
            Exception failure = null;
            var forms = Ui.Answer<MotionSettingForm>(form =>
            {
                try
                {
                    rows = Ui.Get<List<Panel>>(form, "m_MotionPanelList").Count;
                    RALVIBEX_CheckBox pir = Ui.Get<RALVIBEX_CheckBox>(form, "ralvibex_CheckBox_PIR");
                    pirBefore = pir.Checked;
                    // Motion Setup hands the regions to the preview, which needs the picture size first.
                    VideoControl.VideoControl preview = Ui.Get<VideoControl.VideoControl>(form, "videoControl1");
                    Ui.PumpUntil(() => Ui.Get<int>(preview, "Image_Width") > 0);
                    Ui.Click(form, "ralvibex_Btn_MotionSetup_MouseClick");

                    // Region 1: click its row and type a new sensitivity; then switch PIR over.
                    Control row = Region(form);
                    Ui.Call(form, "Panel_MouseClick", row, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                    Label sensitivity = Sensitivity(form);
                    // A sensitivity other than the current one: 70 becomes 60, and anything else
                    // becomes 70.
                    value = sensitivity.Text == "70" ? "60" : "70";
                    // The editable sensitivity box is the row's text box at the same X position as
                    // the sensitivity label.
                    row.Controls.OfType<RALVIBEX_TextBox>().Single(t => t.Location.X == sensitivity.Location.X).Text = value;
                    Ui.Click(pir, "PicBox_Check_MouseClick");

                    Ui.Click(form, "ralvibex_Btn_Apply_MouseClick");
                    // The first line of the motion configuration is joined with the PIR
                    // configuration, so the asserts below search a single string.
                    written = m_Camera2.Get_Motion_Config().Split('\n')[0] + m_Camera2.Get_PIR_MD_Config();
                    // Getting the settings again reads them back from the camera, so reread shows
                    // whether the written value survives a reload.
                    Ui.Click(form, "ralvibex_Btn_GetMotionSettings_MouseClick");
                    reread = Sensitivity(form).Text;
                    pirAfter = pir.Checked;
                    Ui.Click(form, "ralvibex_BtnClose_MouseClick");
                }
                catch (Exception e) { failure = e; form.Close(); }
            });
            // The click opens the motion form and runs the callback above; an exception there was
            // stored in failure and the form closed, so the asserts below report it.
            Ui.Click(m_Page, "ralvibex_Btn_MotionDetection_MouseClick");

            Assert.Single(forms);
            Assert.Null(failure);
            Assert.Equal(3, rows);
            Assert.StartsWith("MOTION_CONFIG='1,1,", written);
            Assert.Contains("," + value + ",", written);
            // PIR was toggled once, so its first field is the opposite of the checkbox state read
            // before.
            Assert.Contains("PIR_MD_CONFIG='" + (pirBefore ? "0" : "1") + ",", written);
            Assert.Equal(value, reread);
            Assert.Equal(!pirBefore, pirAfter);
        }

        static Control Region(MotionSettingForm form)
        {
            // Takes the first row panel and its one child whose width is not 1; Single throws if
            // there are none or several.
            return Ui.Get<List<Panel>>(form, "m_MotionPanelList")[0].Controls.Cast<Control>().Single(c => c.Width != 1);
        }

        static Label Sensitivity(MotionSettingForm form)
        {
            // The sensitivity label is the one whose AccessibleDescription is "sen".
            return Region(form).Controls.OfType<Label>().Single(l => l.AccessibleDescription == "sen");
        }

        [Fact]
        public void A_device_with_a_faulty_basic_setting_stays_selected_in_the_tree()
        {
            var warned = Ui.Answer<FormDialog>(d => d.Close());
            // An empty name makes the loaded basic setting faulty before another device is chosen.
            Ui.Get<RALVIBEX_TextBox>(Ui.Get<BasicPage>(m_Page, "m_BasicPage"), "ralvibex_TextBox_DeviceName").Text = "";

            // Choosing Cam1 now has to warn and refuse the switch.
            Ui.Click(Nodes[0], "Panel_MouseClick");

            Assert.Single(warned);
            Assert.Equal(2, Device.Index);
            // The tree's click marks stay on node 1, matching the page, which still holds device
            // 2.
            Assert.False(Nodes[0].Click);
            Assert.True(Nodes[1].Click);
        }
    }
}
