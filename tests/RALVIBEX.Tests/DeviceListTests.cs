/*
 * Drives the program's forms to check device search, adding, the name filter, delete and the
 * device tree's scroll bar from start to finish. xUnit builds a new instance of each test class
 * for every test, so ProgramFolder.FirstRun in the constructor and Ui.CloseAll in Dispose run
 * around each test. DeviceData writes DeviceConfig.xml before login and reads it and
 * UserConfig.xml back afterwards, so the assertions check what reached disk as well as what the
 * trees show. Each test registers its answer to a form with Ui.Answer before the call that shows
 * that form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using RALVIBEX.Class;
using RALVIBEX.UI_Control;
using RALVIBEX.View_Control;
using Xunit;

namespace RALVIBEX.Tests
{
    /// <summary>Finding devices and adding them: the search at the admin's first login, and Setup's Add with a typed address.</summary>
    public class DeviceSearchTests : IDisposable
    {
        public DeviceSearchTests() { ProgramFolder.FirstRun(); }
        public void Dispose() { Ui.CloseAll(); }

        [Fact]
        public void The_search_at_the_admins_first_login_adds_the_chosen_devices_to_the_file_and_the_three_trees()
        {
            // Registered before LogIn, so the answer is in place when the admin's first login
            // opens the search form.
            Ui.Answer<DeviceSearchForm>(f =>
            {
                // Select All takes the cards that show a snapshot; without both, Close ends the test.
                bool found = Ui.PumpUntil(() => Ui.Get<List<DeviceCard>>(f, "m_CardList").Count(c => c.ConnectSuccess) == 2, 30000);
                if (found)
                    Ui.Click(f, "Panel_BtnSelectAll_MouseClick");
                Ui.Click(f, found ? "ralviBex_ButtonApply_MouseClick" : "ralvibex_Btn_Close_MouseClick");
            });
            FormMain main = StartupTests.LogIn("Admin", "123456");

            // The expected Indexes start at 1 and follow the order the two addresses were found,
            // so an empty or reordered file fails here.
            Assert.Equal(new[] { "1 127.0.0.1", "2 127.0.0.2" }, DeviceData.InFile().Select(d => d.Index + " " + d.IP_Address));
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, DeviceData.Tree(Ui.Get<ListTreeView>(main, "m_ListView")).Select(n => n.IPAddress));
            // The three trees in the test's name are the live tree read just above, the one read
            // again after this Playback switch, and the Setup list read through SetupList.
            Ui.Call(main, "Do_btn_Tab_PlayBack_MouseClick");
            Assert.Equal(2, DeviceData.Tree(Ui.Get<ListTreeView>(main, "m_ListView")).Count);
            Assert.Equal(2, Ui.Get<List<RALVIBEX_TreeViewNode>>(DeviceData.SetupList(main), "m_NodeList").Count);
        }

        [Fact]
        public void Setups_Add_takes_a_typed_address_and_adds_the_device_to_the_file_the_tree_and_the_permissions()
        {
            // Door already holds Index 1, so the device added below is expected to get Index 2.
            DeviceData.Write(DeviceData.Camera(1, "Door", "127.0.0.1"));
            FormMain main = StartupTests.LogIn("Admin", "123456");
            DeviceList list = DeviceData.SetupList(main);

            Ui.Answer<DeviceSearchForm>(f =>
            {
                Ui.Click(f, "ralvibex_Button_AddDevice_MouseClick");
                // The default card is the blank one that takes a typed address, user and port
                // rather than a found device.
                DeviceCard card = Ui.Get<DeviceCard>(f, "m_DefaultCard");
                Ui.Click(card, "panel2_MouseClick", "panel2");
                Ui.Get<RALVIBEX_TextBox_Small>(card, "m_TextBoxIP").Text = "127.0.0.2";
                // Uses the same port DeviceData.Camera writes, so the typed device answers like
                // the others.
                Ui.Get<RALVIBEX_TextBox_Small>(card, "m_TextBoxPort").Text = ProgramFolder.HttpPort.ToString();
                Ui.Get<RALVIBEX_TextBox_Small>(card, "ralvibex_TextBox_InputAccount").Text = "admin";
                // A click beside the card commits what was typed.
                Ui.Click(f, "Card_MouseClick");
                bool found = Ui.PumpUntil(() => card.ConnectSuccess, 30000);
                // Selected follows the connection result, so Apply only adds a device that
                // answered within 30 s.
                card.Selected = found;
                Ui.Click(f, found ? "ralviBex_ButtonApply_MouseClick" : "ralvibex_Btn_Close_MouseClick");
            });
            // Added while a name filter is on: the tree then shows every device, and a delete takes the one clicked.
            DeviceListTests.Filter(list, "Door");
            // This click opens the DeviceSearchForm that the callback above answers.
            Ui.Click(list, "Panel_BtnAddDevice_MouseClick", "Panel_BtnAddDevice");

            SearchDevice.DeviceInfo added = DeviceData.InFile().Last();
            Assert.Equal(2, added.Index);
            Assert.Equal("127.0.0.2", added.IP_Address);
            Assert.Equal(ProgramFolder.HttpPort.ToString(), added.HTTP_Port);
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, Ui.Get<List<RALVIBEX_TreeViewNode>>(list, "m_NodeList").Select(n => n.IPAddress));
            // The Administrator permissions hold "0" along with each device Index, so the new
            // Index 2 must appear after Door's 1.
            Assert.Equal(new[] { "0", "1", "2" }, DeviceData.Permissions());
            // The device is picked by name and Apply confirms, leaving only Door's Index 1 in the
            // file.
            DeviceListTests.Delete(list, added.Name, "btn_Apply_MouseClick");
            Assert.Equal(new[] { 1 }, DeviceData.InFile().Select(d => d.Index));
        }
    }

    /// <summary>The device tree: name filter, online status, delete, and its scroll bar.</summary>
    public class DeviceListTests : IDisposable
    {
        public DeviceListTests() { ProgramFolder.FirstRun(); }
        public void Dispose() { Ui.CloseAll(); }

        /// <summary>
        /// Node names are returned in tree order, so the assertions check order as well as
        /// membership.
        /// </summary>
        static string[] Names(DeviceList list)
        {
            return Ui.Get<List<RALVIBEX_TreeViewNode>>(list, "m_NodeList").Select(n => n.DeviceName).ToArray();
        }

        /// <summary>
        /// Types into the search box and then clicks Search; the "yARD" test shows the match
        /// ignores case.
        /// </summary>
        internal static void Filter(DeviceList list, string text)
        {
            Ui.Get<RALVIBEX_TextBox>(list, "ralvibex_TextBox_SearchInput").Text = text;
            Ui.Click(list, "Panel_BtnSearch_MouseClick", "Panel_BtnSearch");
        }

        /// <summary>
        /// The dialog answer is registered before the delete click that shows the dialog. Passing
        /// Apply confirms and Cancel keeps the device. Single throws when the name is missing or
        /// appears twice, so the device must be visible in the list as it is filtered now.
        /// </summary>
        internal static void Delete(DeviceList list, string name, string answer)
        {
            Ui.Answer<FormDialog>(d => Ui.Click(d, answer));
            RALVIBEX_TreeViewNode node = Ui.Get<List<RALVIBEX_TreeViewNode>>(list, "m_NodeList").Single(n => n.DeviceName == name);
            Ui.Click(node, "PanelItem_MouseClick", "Panel_BtnDelete");
        }

        [Fact]
        public void The_name_filter_shows_the_matching_devices_and_clear_shows_all_again()
        {
            // Yard 1 and Yard 2 share an address, so the filter must match on name, not on IP.
            DeviceData.Write(DeviceData.Camera(1, "Door", "127.0.0.1"), DeviceData.Camera(2, "Yard 1", "127.0.0.2"), DeviceData.Camera(3, "Yard 2", "127.0.0.2"));
            DeviceList list = DeviceData.SetupList(StartupTests.LogIn("Admin", "123456"));

            Filter(list, "yARD");
            Assert.Equal(new[] { "Yard 1", "Yard 2" }, Names(list));

            Ui.Click(list, "Panel_BtnCancel_MouseClick", "Panel_BtnCancel");
            Assert.Equal(new[] { "Door", "Yard 1", "Yard 2" }, Names(list));
            Assert.Equal("", Ui.Get<RALVIBEX_TextBox>(list, "ralvibex_TextBox_SearchInput").Text);

            // Rebuilt while filtered (as after Apply on a device's setup): all are shown, and a delete takes the one clicked.
            Filter(list, "yARD");
            // ReCreateNode is called directly while "yARD" is still typed in the search box.
            Ui.Call(list, "ReCreateNode");
            Assert.Equal(new[] { "Door", "Yard 1", "Yard 2" }, Names(list));
            Delete(list, "Door", "btn_Apply_MouseClick");
            Assert.Equal(new[] { 2, 3 }, DeviceData.InFile().Select(d => d.Index));
        }

        [Fact]
        public void A_device_that_answers_the_ping_is_shown_online()
        {
            DeviceData.Write(DeviceData.Camera(1, "Door", "127.0.0.1"));
            FormMain main = StartupTests.LogIn("Admin", "123456");
            // This reads the Live tab's list, not Setup's; Door is its only device, so entry 0 is
            // Door.
            DeviceList list = Ui.Get<DeviceList>(Ui.Get<ListTreeView>(main, "m_ListView"), "m_DeviceList");
            SearchDevice.DeviceInfo door = Ui.Get<List<SearchDevice.DeviceInfo>>(list, "m_SelectDeviceInfo")[0];

            // A sweep that finds the device again while a name filter matches nothing, and the sweeps go on.
            Filter(list, "none");
            door.DeviceExist = false;
            Assert.True(Ui.PumpUntil(() => door.DeviceExist, 30000));
            Ui.Click(list, "Panel_BtnCancel_MouseClick", "Panel_BtnCancel");
            RALVIBEX_TreeViewNode node = Ui.Get<List<RALVIBEX_TreeViewNode>>(list, "m_NodeList")[0];

            // As after a sweep the device did not answer; the next sweep (every 10 s) finds it again.
            door.DeviceExist = false;
            // The offline icon is captured here, so the wait below needs both the flag and a
            // changed image.
            object offlineIcon = node.IconImage;

            Assert.True(Ui.PumpUntil(() => door.DeviceExist && node.IconImage != offlineIcon, 30000));
        }

        [Fact]
        public void Delete_asks_first_then_removes_that_device_and_its_permissions_from_the_full_and_the_filtered_list()
        {
            // Device Indexes with a gap, as after an earlier delete; the Yards are channels of one server.
            DeviceData.Write(DeviceData.Camera(1, "Door", "127.0.0.1"), DeviceData.Camera(3, "Yard 1", "127.0.0.2"),
                DeviceData.Camera(4, "Yard 2", "127.0.0.2"), DeviceData.Camera(5, "Yard 3", "127.0.0.2"));
            // Permissions for 0, 1, 3, 4 and 5 are written before login, matching the device
            // Indexes including the gap at 2.
            UserConfig users = new UserConfig();
            users.CreateXML();
            foreach (int index in new[] { 0, 1, 3, 4, 5 })
                users.SetDevicePermissions(index);
            users.SaveXML(ProgramFolder.DataFile("UserConfig.xml"));
            DeviceList list = DeviceData.SetupList(StartupTests.LogIn("Admin", "123456"));

            // Cancel must leave the file untouched, all four devices included.
            Delete(list, "Yard 1", "btn_Cancel_MouseClick");
            Assert.Equal(new[] { 1, 3, 4, 5 }, DeviceData.InFile().Select(d => d.Index));

            Delete(list, "Yard 1", "btn_Apply_MouseClick");
            Assert.Equal(new[] { "Door", "Yard 2", "Yard 3" }, Names(list));
            Assert.Equal(new[] { 1, 4, 5 }, DeviceData.InFile().Select(d => d.Index));
            // Yard 1's permission under Index 3 goes with the device, while "0" and the other
            // Indexes stay.
            Assert.Equal(new[] { "0", "1", "4", "5" }, DeviceData.Permissions());

            // A lowercase filter still matches the Yards, so the next delete is made from the
            // filtered list.
            Filter(list, "yard");
            Delete(list, "Yard 3", "btn_Apply_MouseClick");
            // The filter stays on after the delete, so only Yard 2 is shown and Door is left out.
            Assert.Equal(new[] { "Yard 2" }, Names(list));
            Assert.Equal(new[] { 1, 4 }, DeviceData.InFile().Select(d => d.Index));
            Assert.Equal(new[] { "0", "1", "4" }, DeviceData.Permissions());
        }

        [Fact]
        public void The_live_device_tree_moves_its_nodes_when_the_user_works_its_scroll_bar()
        {
            // Thirty cameras on one address make the list taller than its panel, so the scroll bar
            // is shown.
            DeviceData.Write(Enumerable.Range(1, 30).Select(i => DeviceData.Camera(i, "Cam" + i, "127.0.0.1")).ToArray());
            FormMain main = StartupTests.LogIn("Admin", "123456");
            // Back from Setup, Live builds its tree again while the tab is still hidden.
            Ui.Call(main, "Do_btn_Tab_Setup_MouseClick");
            Ui.Call(main, "Do_btn_Tab_Live_MouseClick", false);
            // Waits 500 ms before the tree and the bar are read.
            Ui.Pump(500);
            DeviceList list = Ui.Get<DeviceList>(Ui.Get<ListTreeView>(main, "m_ListView"), "m_DeviceList");
            RALVIBEX_Scollbar bar = Ui.Get<RALVIBEX_Scollbar>(list, "ralviBex_Scollbar_Device");
            Panel panel = Ui.Get<Panel>(list, "Panel_DeviceList");
            List<RALVIBEX_TreeViewNode> nodes = Ui.Get<List<RALVIBEX_TreeViewNode>>(list, "m_NodeList");
            Assert.True(bar.Visible);
            Assert.True(nodes.Last().Bottom > panel.ClientSize.Height);
            // The first node's top is recorded so the effect of one arrow press can be measured.
            int top = nodes[0].Top;

            // The down arrow, then the channel below the thumb.
            Ui.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, bar.Height - 2, 0));
            // A press at Height - 2 falls on the down arrow, and one press moves the first node up
            // by exactly SmallChange.
            Assert.Equal(top - bar.SmallChange, nodes[0].Top);
            // Height - Width - 2 places the press just above a down arrow that is as tall as the
            // bar is wide, which is the channel below the thumb.
            Ui.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, bar.Height - bar.Width - 2, 0));
            // After this press the last node's bottom must lie within the panel's client height.
            Assert.InRange(nodes.Last().Bottom, 0, panel.ClientSize.Height);
        }
    }

    static class DeviceData
    {
        public static SearchDevice.DeviceInfo Camera(int index, string name, string ip)
        {
            // Every test device shares the admin account, the password and the test HTTP port,
            // each with ChannelNumber "1" and an empty company name.
            return new SearchDevice.DeviceInfo { Index = index, Name = name, IP_Address = ip, HTTP_Port = ProgramFolder.HttpPort.ToString(), Admin = "admin", Password = "123456", ChannelNumber = "1", Company_Name = "" };
        }

        /// <summary>Writes DataSource/DeviceConfig.xml as the device search does, keeping the given Indexes.</summary>
        public static void Write(params SearchDevice.DeviceInfo[] devices)
        {
            DeviceConfig config = new DeviceConfig();
            config.CreateXML();
            config.SetAllDeviceSetting(devices.ToList(), false);
            config.SaveXML(ProgramFolder.DataFile("DeviceConfig.xml"));
        }

        public static List<SearchDevice.DeviceInfo> InFile()
        {
            DeviceConfig config = new DeviceConfig();
            // LoadXML must succeed, so a missing or unreadable file fails the test here instead of
            // giving an empty list.
            Assert.True(config.LoadXML(ProgramFolder.DataFile("DeviceConfig.xml")));
            return config.GetAllDeviceSetting();
        }

        /// <summary>The device Indexes the administrators' permissions are kept under in UserConfig.xml.</summary>
        public static string[] Permissions()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ProgramFolder.DataFile("UserConfig.xml"));
            // Only the Administrator group is read, and ids come back in document order as
            // strings.
            return doc.SelectNodes("UserConfig/UserGroups/UserGroup[@id='Administrator']/DevicesPermissions/Devices/Device/@id").Cast<XmlNode>().Select(n => n.Value).ToArray();
        }

        public static List<RALVIBEX_TreeViewNode> Tree(ListTreeView view)
        {
            // Reaches the node list through the view's m_DeviceList, the same path the Live and
            // Playback checks use.
            return Ui.Get<List<RALVIBEX_TreeViewNode>>(Ui.Get<DeviceList>(view, "m_DeviceList"), "m_NodeList");
        }

        /// <summary>Opens the Setup tab and returns its device list.</summary>
        public static DeviceList SetupList(FormMain main)
        {
            Ui.Call(main, "Do_btn_Tab_Setup_MouseClick");
            // Waits 500 ms after the Setup click before m_SetupPage and its m_DevicePage are read.
            Ui.Pump(500);
            // Both are read as object because only their fields are needed to reach the list.
            object page = Ui.Get<object>(Ui.Get<object>(main, "m_SetupPage"), "m_DevicePage");
            return Ui.Get<DeviceList>(Ui.Get<ListTreeView>(page, "m_ListView"), "m_DeviceList");
        }
    }
}
