/*
 * Drives the main window's live tab through its private handlers to check layouts, connecting
 * devices to views, connection failure, stream and display switches, snapshots, outputs, PTZ and
 * the on-screen display. Each test logs in through StartupTests.LogInWithCameras and waits on the
 * grid's _play flags for the first two views. It then raises private event handlers through Ui
 * with synthetic mouse and key events and reads private fields to check the outcome. Dispose
 * disconnects and closes every main window before it closes other forms and deletes the per-test
 * export folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.Class;
using RALVIBEX.UI_Control;
using RALVIBEX.View_Control;
using VideoContract;
using Xunit;

namespace RALVIBEX.Tests
{
    /// <summary>
    /// The live view after the admin's first login, where the device search adds the two cameras of
    /// the device stand-in (both dual-stream, two outputs, optical PTZ) and the grid connects them.
    /// </summary>
    public class LiveTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own export folder.
        /// </summary>
        readonly string m_Export = Path.Combine(Path.GetTempPath(), "ralvibex-live-" + Guid.NewGuid().ToString("N"));

        public LiveTests()
        {
            ProgramFolder.FirstRun();
            ProgramFolder.ExportTo(m_Export);
        }

        public void Dispose()
        {
            // Exit runs first so that each main window's views are disconnected before the
            // remaining forms are closed.
            Exit();
            Ui.CloseAll();
            Directory.Delete(m_Export, true);
        }

        /// <summary>Closes the main window as the user exits, its views disconnected as the end of the program would end them.</summary>
        static void Exit()
        {
            // ToList copies the open forms first, because closing a form while enumerating
            // Application.OpenForms would change the collection under the loop.
            foreach (FormMain main in Application.OpenForms.OfType<FormMain>().ToList())
            {
                Ui.Disconnect(main);
                main.Close();
            }
        }

        /// <summary>
        /// These helpers read the grid's fields again on every call rather than keeping them, so
        /// views rebuilt by a layout change are seen.
        /// </summary>
        static VideoControler Grid(FormMain main) { return Ui.Get<VideoControler>(main, "VideoControler_Live"); }
        static List<VideoControl.VideoControl> Views(FormMain main) { return Ui.Get<List<VideoControl.VideoControl>>(Grid(main), "VC"); }
        /// <summary>
        /// An entry is null for a view that holds no device, as the remove test checks.
        /// </summary>
        static SearchDevice.DeviceInfo[] Shown(FormMain main) { return Ui.Get<SearchDevice.DeviceInfo[]>(Grid(main), "All_DeviceInfo"); }

        /// <summary>Waits until every given view plays (connected, and the picture size is known).</summary>
        static void Playing(FormMain main, params int[] views)
        {
            // The _play array is read afresh on each poll, and each index is a view's position in
            // the grid; the assertion fails if PumpUntil gives up before all the listed views
            // play.
            Assert.True(Ui.PumpUntil(() => views.All(i => Ui.Get<bool[]>(Grid(main), "_play")[i])));
        }

        static RALVIBEX_TreeViewNode Node(FormMain main, int index)
        {
            DeviceList list = Ui.Get<DeviceList>(Ui.Get<ListTreeView>(main, "m_ListView"), "m_DeviceList");
            // The node list follows the device tree's order, so index 0 is the first camera in
            // these tests.
            return Ui.Get<List<RALVIBEX_TreeViewNode>>(list, "m_NodeList")[index];
        }

        /// <summary>
        /// The point defaults to (1,1), near a control's top left corner; the event carries one
        /// click and no wheel delta.
        /// </summary>
        static MouseEventArgs Left(int x = 1, int y = 1) { return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0); }

        /// <summary>A left click on a view selects it; then a context menu item is chosen.</summary>
        static void Menu(FormMain main, int view, string item)
        {
            VideoControl.VideoControl vc = Views(main)[view];
            // The mouse-up on the view selects it, so the menu item chosen next applies to this
            // view.
            Ui.Call(vc, "VideoControl_MouseUp", vc, Left());
            ToolStripItem menuItem = Ui.Get<ToolStripItem>(Grid(main), item);
            // Down and then up are raised on the item, in the order a real click produces them.
            Ui.Call(Grid(main), "Live_ToolStripMenuItem_MouseDown", menuItem, Left());
            Ui.Call(Grid(main), "Live_ToolStripMenuItem_MouseUp", menuItem, Left());
        }

        [Fact]
        public void Layouts_1_4_9_16_and_the_last_layout_with_its_devices_are_saved_on_leaving_Live_and_restored_at_login()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            // After login the grid starts in the four-view layout.
            Assert.Equal(FormMain.LAYOUT.LAYOUT_4, Ui.Get<FormMain.LAYOUT>(main, "m_Layout"));

            // Each pair is a layout handler and the grid's side n. The grid must then have n*n
            // channels, each view (grid width - 6)/n wide; a 606-wide grid at 16 views gives
            // (606-6)/4 = 150. The list ends with 9 views, the layout that is later saved.
            foreach (var layout in new[] { Tuple.Create("panel_Btn_Layout1_MouseClick", 1), Tuple.Create("panel_Btn_Layout16_MouseClick", 4), Tuple.Create("panel_Btn_Layout9_MouseClick", 3) })
            {
                Ui.Click(main, layout.Item1);
                Assert.Equal(layout.Item2 * layout.Item2, Ui.Get<int>(Grid(main), "ChannelCount"));
                Assert.Equal((Grid(main).Width - 6) / layout.Item2, Views(main)[0].Width);
            }
            // Leaving Live for Playback is the step that writes the layout to Admin.xml.
            Ui.Click(main, "btn_Tab_PlayBack_MouseClick", "btn_Tab_PlayBack");

            LiveView_Layout saved = new LiveView_Layout();
            Assert.True(saved.LoasXML(Path.Combine(ProgramFolder.Path, "UserData", "Admin.xml")));
            Assert.Equal(FormMain.LAYOUT.LAYOUT_9, saved.GetLiveViewInfo().m_Layout);
            // The saved values are per-view device indexes as text: views 0 and 1 hold devices 1
            // and 2, and the third view holds "0".
            Assert.Equal(new[] { "1", "2", "0" }, saved.GetLiveViewInfo().m_ViewLocationList.Values.Take(3));

            // Ending the session means the next login builds a new main window, which must read
            // the saved layout back.
            Exit();
            Ui.CloseAll();
            main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            Assert.Equal(FormMain.LAYOUT.LAYOUT_9, Ui.Get<FormMain.LAYOUT>(main, "m_Layout"));
            Assert.Equal(9, Ui.Get<int>(Grid(main), "ChannelCount"));
            Assert.Equal(new[] { 1, 2 }, Shown(main).Take(2).Select(d => d.Index));
        }

        [Fact]
        public void A_device_connects_to_a_view_by_double_click_and_by_drag_and_drop_from_the_tree_and_is_removed_from_the_menu()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            // Index 0 is the first camera, which is already playing in view 0.
            RALVIBEX_TreeViewNode cam1 = Node(main, 0);
            Label label = Ui.Get<Label>(cam1, "Label_NodeName");

            // A double-click on the node's label connects the device to view 2, the next view
            // after the two that already play.
            Ui.Call(cam1, "PanelItem_MouseDoubleClick", label, Left());
            Playing(main, 2);
            Assert.Equal(1, Shown(main)[2].Index);

            // A drag: press on the node, release over view 3 (Mono also raises the click there,
            // outside the node), and the pointer enters the view.
            Ui.Call(cam1, "PanelItem_MouseDown", label, Left());
            // (600, 400) lies outside the label, so the click and the release land away from the
            // node.
            Ui.Call(cam1, "PanelItem_MouseClick", label, Left(600, 400));
            Ui.Call(cam1, "PanelItem_MouseUp", label, Left(600, 400));
            // Entering view 3 after the release ends the drag there.
            Ui.Call(Views(main)[3], "VideoControl_MouseEnter", Views(main)[3], EventArgs.Empty);
            Playing(main, 3);
            Assert.Equal(1, Shown(main)[3].Index);

            // Removing the device from view 3 must leave view 2, which shows the same camera,
            // still connected.
            Menu(main, 3, "removeToolStripMenuItem");
            Assert.Null(Shown(main)[3]);
            Assert.False(Views(main)[3].IsConnect);
            Assert.True(Views(main)[2].IsConnect);
        }

        [Fact]
        public void A_device_that_does_not_answer_shows_the_connect_failed_panel()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            // Leaving Live first means the configuration edited below is read again when Live
            // reopens.
            Ui.Click(main, "btn_Tab_PlayBack_MouseClick", "btn_Tab_PlayBack");
            // The second camera's HTTP port now has nothing listening on it.
            string file = ProgramFolder.DataFile("DeviceConfig.xml");
            string xml = File.ReadAllText(file);
            string port = "<HTTPPort>" + ProgramFolder.HttpPort + "</HTTPPort>";
            // LastIndexOf finds the last entry with the shared port, taken here as the second
            // camera's. Only that entry is rewritten, and the text before and after it is kept.
            int second = xml.LastIndexOf(port);
            File.WriteAllText(file, xml.Substring(0, second) + "<HTTPPort>18099</HTTPPort>" + xml.Substring(second + port.Length));

            // Returning to Live reconnects the views from the edited file.
            Ui.Click(main, "btn_Tab_Live_MouseClick", "btn_Tab_Live");

            Playing(main, 0);
            Assert.True(Ui.PumpUntil(() => Ui.Get<Panel>(Views(main)[1], "ConnectFailPanel").Visible));
            Assert.False(Views(main)[1].IsConnect);
            Assert.False(Ui.Get<Panel>(Views(main)[0], "ConnectFailPanel").Visible);
        }

        [Fact]
        public void Stream_2_and_back_stretch_full_screen_and_back_volume_and_mute()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            VideoControl.VideoControl cam2 = Views(main)[1];
            // On the first stream this camera's picture is 1280 wide; the second stream is 640
            // wide.
            Assert.Equal(1280, Ui.Get<int>(cam2, "Image_Width"));

            // Media2 sets the view's stream id to 1 and the width drops to 640; Media1 sets it
            // back to 0, and the width returns to 1280.
            Ui.Click(main, "panel_Btn_Media2_MouseClick");
            Playing(main, 1);
            Assert.Equal(1, Ui.Get<LiveConnectionSettings>(cam2, "ConnectionSetting").TcpVideoStreamId);
            Assert.True(Ui.PumpUntil(() => Ui.Get<int>(cam2, "Image_Width") == 640));
            Ui.Click(main, "panel_Btn_Media1_MouseClick");
            Assert.Equal(0, Ui.Get<LiveConnectionSettings>(cam2, "ConnectionSetting").TcpVideoStreamId);
            Assert.True(Ui.PumpUntil(() => Ui.Get<int>(cam2, "Image_Width") == 1280));
            Playing(main, 1);

            // Stretch toggles the form's current m_Stretch, so both views must end up with the
            // opposite value.
            bool stretch = Ui.Get<bool>(main, "m_Stretch");
            Ui.Click(main, "panel_Btn_Stretch_MouseClick");
            Assert.All(Views(main).Take(2), v => Assert.Equal(!stretch, Ui.Get<bool>(v, "IsStretch")));

            // Full screen hides the title panel and the device tree; Escape through the form's
            // KeyDown handler shows them again.
            Ui.Click(main, "panel_Btn_FullScreen_MouseClick");
            Assert.False(Ui.Get<Panel>(main, "panel_Title").Visible);
            Assert.False(Ui.Get<ListTreeView>(main, "m_ListView").Visible);
            Ui.Call(main, "FormMain_KeyDown", main, new KeyEventArgs(Keys.Escape));
            Assert.True(Ui.Get<Panel>(main, "panel_Title").Visible);
            Assert.True(Ui.Get<ListTreeView>(main, "m_ListView").Visible);

            int left = 0, right = 0;
            // A volume change to 30 must reach both channels of cam2.
            Ui.Call(main, "valumeControlLive_ValueChange", main, new ValueEventArgs(30));
            cam2.GetVolume(ref left, ref right);
            Assert.Equal(new[] { 30, 30 }, new[] { left, right });
            // The volume button mutes to 0, and a second click restores the earlier 30 rather than
            // some fixed level.
            Ui.Click(main, "panel_Btn_Volumn_MouseClick");
            cam2.GetVolume(ref left, ref right);
            Assert.Equal(0, left);
            Ui.Click(main, "panel_Btn_Volumn_MouseClick");
            cam2.GetVolume(ref left, ref right);
            Assert.Equal(30, left);
        }

        [Fact]
        public void Snapshots_of_all_views_and_of_one_go_to_the_export_folder_which_the_label_opens()
        {
            // A script named xdg-open in a private bin folder writes its arguments to the "opened"
            // file; chmod makes it executable.
            string opener = Path.Combine(m_Export, "bin");
            Directory.CreateDirectory(opener);
            File.WriteAllText(Path.Combine(opener, "xdg-open"), "#!/bin/sh\necho \"$@\" > \"" + Path.Combine(opener, "opened") + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(opener, "xdg-open")).WaitForExit();
            // The PATH is kept so that the finally block restores it even if the click throws.
            string path = Environment.GetEnvironmentVariable("PATH");
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);

            Ui.Click(main, "panel_Btn_Snapshot_MouseClick");
            // Each snapshot name starts with the device index and an underscore, so the two
            // playing views give one "1_" file and one "2_" file.
            Assert.Equal(new[] { "1_", "2_" }, Directory.GetFiles(m_Export, "*.jpg").Select(f => Path.GetFileName(f).Substring(0, 2)).OrderBy(n => n));

            // A menu snapshot on view 1 adds a second "2_" file, and the snapshot label then names
            // it.
            Menu(main, 1, "snapshotToolStripMenuItem");
            Assert.Equal(2, Directory.GetFiles(m_Export, "2_*.jpg").Length);
            Assert.Contains("2_", Ui.Get<Label>(main, "lal_Snapshot_Live").Text);

            try
            {
                // With the script folder first in PATH, this xdg-open is found before any other,
                // and only during the click.
                Environment.SetEnvironmentVariable("PATH", opener + ":" + path);
                Ui.Click(main, "lal_Snapshot_Live_MouseClick");
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            Assert.True(Ui.PumpUntil(() => File.Exists(Path.Combine(opener, "opened"))));
            // The script must have received the export folder as its only argument.
            Assert.Equal(m_Export, File.ReadAllText(Path.Combine(opener, "opened")).Trim());
        }

        [Fact]
        public void Audio_out_from_the_menu_and_DO1_DO2_from_the_toolbar_and_the_menu_keep_one_state()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);

            // The same menu item toggles the view's m_Audio flag on and then off.
            Menu(main, 0, "audioOutToolStripMenuItem");
            Assert.True(Views(main)[0].m_Audio);
            Menu(main, 0, "audioOutToolStripMenuItem");
            Assert.False(Views(main)[0].m_Audio);

            // After a DO1 click, the device in view 0 has DO1 on, and the grid's _mouseUsing
            // entries at positions 2 and 3 must read true and false.
            Ui.Click(main, "panel_Btn_DO1_MouseClick");
            Assert.True(Shown(main)[0].m_DO1using);
            Assert.Equal(new[] { true, false }, Ui.Get<bool[]>(Grid(main), "_mouseUsing").Skip(2).Take(2));

            // DO2 from the menu sets the same device flag and the form's m_SelectDeviceStatus, so
            // the toolbar and the menu share one state.
            Menu(main, 0, "dO2ToolStripMenuItem");
            Assert.True(Shown(main)[0].m_DO1using && Shown(main)[0].m_DO2using);
            FormMain.DeviceStatus status = Ui.Get<FormMain.DeviceStatus>(main, "m_SelectDeviceStatus");
            Assert.True(status.UsingDO1 && status.UsingDO2);

            // A second DO1 click clears DO1 only, and DO2 stays on.
            Ui.Click(main, "panel_Btn_DO1_MouseClick");
            Assert.False(Shown(main)[0].m_DO1using);
            Assert.True(Shown(main)[0].m_DO2using);
        }

        [Fact]
        public void After_a_tree_click_on_a_device_that_no_view_shows_the_outputs_and_the_zoom_key_do_nothing()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            // With view 0 emptied, the snapshot menu on view 1 selects view 1, and the DO1
            // button's Tag then reads "ON".
            Menu(main, 0, "removeToolStripMenuItem");
            Menu(main, 1, "snapshotToolStripMenuItem");
            Assert.Equal("ON", Ui.Get<Panel>(main, "panel_Btn_DO1").Tag);

            RALVIBEX_TreeViewNode cam1 = Node(main, 0);
            // Clicking the first camera in the tree, now shown in no view, sets the grid's
            // selected index to -1 and the DO1 Tag to "OFF".
            Ui.Call(cam1, "PanelItem_MouseClick", Ui.Get<Label>(cam1, "Label_NodeName"), Left());
            Assert.Equal(-1, Ui.Get<int>(Grid(main), "Index_VideoControl"));

            Assert.Equal("OFF", Ui.Get<Panel>(main, "panel_Btn_DO1").Tag);
            Ui.Click(main, "panel_Btn_DO1_MouseClick");
            // Neither the DO1 button nor Ctrl+1 may change device 2's DO1 flag while no view is
            // selected.
            Ui.Call(main, "FormMain_KeyDown", main, new KeyEventArgs(Keys.Control | Keys.D1));
            Assert.False(Shown(main)[1].m_DO1using);
        }

        [Fact]
        public void Optical_PTZ_steers_toward_the_pointer_and_the_menu_switches_to_digital_PTZ_where_PgUp_zooms_in()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            VideoControl.VideoControl cam1 = Views(main)[0];
            // Selecting view 0 puts it in optical PTZ; haveOpticalPTZ_Mode turns true only later,
            // so the test waits for it.
            Ui.Call(cam1, "VideoControl_MouseUp", cam1, Left());
            Assert.Equal(PTZ_Mode.OpticalPTZ, cam1.ptz_mode);
            Assert.True(Ui.PumpUntil(() => Ui.Get<bool>(cam1, "haveOpticalPTZ_Mode")));

            // A press 20 px from the right edge at half height must set the move operation to
            // Right.
            Ui.Call(cam1, "VideoControl_MouseDown", cam1, Left(cam1.Width - 20, cam1.Height / 2));
            Assert.True(Ui.PumpUntil(() => Ui.Get<PtzMoveOperation>(cam1, "PTZ_MoveOp") == PtzMoveOperation.Right));
            Ui.Call(cam1, "VideoControl_MouseUp", cam1, Left(cam1.Width - 20, cam1.Height / 2));

            // The same menu item switches optical PTZ to digital PTZ, and a second use switches it
            // back.
            Menu(main, 0, "opticalPTZToolStripMenuItem");
            Assert.Equal(PTZ_Mode.DigitalPTZ, cam1.ptz_mode);
            Ui.Call(main, "FormMain_KeyDown", main, new KeyEventArgs(Keys.PageUp));
            // In digital mode PageUp zooms in, so m_DigitalPTZsize becomes narrower than the full
            // image width.
            Assert.True(Ui.Get<System.Drawing.Size>(cam1, "m_DigitalPTZsize").Width < Ui.Get<int>(cam1, "Image_Width"));

            Menu(main, 0, "opticalPTZToolStripMenuItem");
            Assert.Equal(PTZ_Mode.OpticalPTZ, cam1.ptz_mode);
            Assert.True(Ui.Get<bool>(cam1, "haveOpticalPTZ_Mode"));
        }

        [Fact]
        public void The_display_over_a_view_shows_its_id_name_and_time_and_takes_the_DI_motion_and_PIR_that_the_device_reports()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Playing(main, 0, 1);
            VideoControl.VideoControl cam1 = Views(main)[0];
            DateTime shown = DateTime.MinValue;
            // The time text is polled until it parses, and it must then lie within 5 s of the
            // local clock.
            Assert.True(Ui.PumpUntil(() => DateTime.TryParse(Ui.Get<string>(cam1, "Live_CurrentTime"), out shown)));
            Assert.True(Math.Abs((shown - DateTime.Now).TotalSeconds) < 5);
            // The text is drawn in white over the grey picture, at the top left that SystemConfig names.
            Assert.True(Ui.PumpUntil(() => WhitePixels(cam1, new System.Drawing.Rectangle(0, 0, cam1.Width / 2, 20)) > 20));
            Assert.Equal(0, WhitePixels(cam1, new System.Drawing.Rectangle(0, cam1.Height / 2, cam1.Width, 20)));

            // The view's _video adapter holds the device callbacks; invoking _di and _motion
            // directly feeds the view reports without any device sending them.
            object adapter = Ui.Get<object>(cam1, "_video");
            Ui.Get<Delegate>(adapter, "_di").DynamicInvoke(0u, true, false);
            Ui.Get<Delegate>(adapter, "_motion").DynamicInvoke(0u, (byte)1, (byte)1);
            Assert.True(Ui.Get<bool>(cam1, "Di1"));
            // After these two calls, Di1, the first of the four motion flags and m_Pir must all be
            // set.
            Assert.Equal(new[] { true, false, false, false }, Ui.Get<bool[]>(cam1, "Motion_Dection"));
            Assert.True(Ui.Get<bool>(cam1, "m_Pir"));
        }

        /// <summary>Counts the white and nearly white pixels that the screen shows in a part of a view.</summary>
        static int WhitePixels(Control view, System.Drawing.Rectangle part)
        {
            // The copy starts at the part's top left in screen coordinates, so it only sees the
            // view where the view is shown on screen and not covered.
            using (var shot = new System.Drawing.Bitmap(part.Width, part.Height))
            {
                using (var g = System.Drawing.Graphics.FromImage(shot))
                    g.CopyFromScreen(view.PointToScreen(part.Location), System.Drawing.Point.Empty, part.Size);
                int white = 0;
                for (int x = 0; x < part.Width; x++)
                    for (int y = 0; y < part.Height; y++)
                        if (shot.GetPixel(x, y).GetBrightness() > 0.9f)
                            white++;
                return white;
            }
        }
    }
}
