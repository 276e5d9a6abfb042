/*
 * Drives Setup's System page, leaving the Setup tab, the About dialog and exit, then checks the
 * results by reading the saved XML files back or by logging in again. Each test starts from
 * ProgramFolder.FirstRun and ends with Ui.CloseAll. Any dialog shown modally is answered by a
 * Ui.Answer timer, which must be registered before the click that opens it.
 */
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
    /// <summary>Setup's System page, leaving Setup, About, and exit.</summary>
    public class SystemJobsTests : IDisposable
    {
        public SystemJobsTests() { ProgramFolder.FirstRun(); }
        public void Dispose() { Ui.CloseAll(); }

        static VideoControl.VideoControl View(FormMain main, int index)
        {
            // Reads the Live tab controller's VC list, where index 0 is the first view.
            return Ui.Get<List<VideoControl.VideoControl>>(Ui.Get<VideoControler>(main, "VideoControler_Live"), "VC")[index];
        }

        static SystemPage OpenSystemPage(FormMain main)
        {
            // Opens Setup through its tab, then the System page through Setup's own button. The
            // page itself is read from Setup's m_SystemPage field after the click.
            Ui.Click(main, "btn_Tab_Setup_MouseClick");
            Setup_Page setup = Ui.Get<Setup_Page>(main, "m_SetupPage");
            Ui.Click(setup, "Panel_BtnSystemPage_MouseClick");
            return Ui.Get<SystemPage>(setup, "m_SystemPage");
        }

        [Fact]
        public void System_apply_writes_both_files_and_the_live_view_the_snapshots_and_the_next_login_use_them()
        {
            // The snapshot folder is recreated empty, so the later .jpg check can only be
            // satisfied by a snapshot this test takes.
            string folder = Path.Combine(ProgramFolder.Path, "Snapshots");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            FormMain main = StartupTests.LogInWithCameras();
            SystemPage page = OpenSystemPage(main);

            Ui.Get<RALVIBEX_CheckBox>(page, "ralvibex_CheckBox_DateTime").Checked = false;
            Ui.Get<RALVIBEX_ComboBox>(page, "ralvibex_ComboBox_OSDPosition").Text = "Bottom-Right";
            Ui.Get<RALVIBEX_ComboBox>(page, "ralvibex_ComboBox_DefaultFilePath").Text = folder;
            Ui.Get<RALVIBEX_TextBox>(page, "ralvibex_TextBox_AdminUserName").Text = "Boss";
            Ui.Get<RALVIBEX_TextBox>(page, "ralvibex_TextBox_AdminPassword").Text = "654321";
            Ui.Click(page, "ralvibex_Btn_Apply_MouseClick");

            // Apply has written both SystemConfig.xml and UserConfig.xml. They are read back with
            // fresh config objects, not through the page.
            SystemConfig system = new SystemConfig();
            Assert.True(system.LoadXML(ProgramFolder.DataFile("SystemConfig.xml")));
            SystemConfig.SystemInfo info = system.GetSystemSetting();
            Assert.Equal(new[] { "Bottom-Right", "0", folder }, new[] { info.OSDPosition, info.EnableDateTime, info.ExportFilePath });
            UserConfig users = new UserConfig();
            Assert.True(users.LoadXML(ProgramFolder.DataFile("UserConfig.xml")));
            // Only the admin entry changes: it becomes Boss with password 654321. Staff keeps its
            // first-run password and stays second.
            Assert.Equal(new[] { "Boss 654321", "Staff 123456" }, users.GetUserSetting().Select(u => u.ID + " " + u.PasswordX));

            // Back on Live the views reconnect with the new on-screen display, and snapshots go to the new folder.
            Ui.Click(main, "btn_Tab_Live_MouseClick");
            VideoControl.OSD_Info osd = Ui.Get<VideoControl.OSD_Info>(View(main, 0), "OSDinfo");
            Assert.Equal("Bottom-Right", osd.OSDPosition);
            Assert.False(osd.EnableDateTime);
            // Waits up to 15 s for the controller's _play flag for the first view to be set before
            // the snapshot is taken.
            Assert.True(Ui.PumpUntil(() => Ui.Get<bool[]>(Ui.Get<VideoControler>(main, "VideoControler_Live"), "_play")[0]));
            Ui.Click(main, "panel_Btn_Snapshot_MouseClick");
            Assert.NotEmpty(Directory.GetFiles(folder, "*.jpg"));

            // The renamed admin logs in at the next start, still as the admin.
            Ui.Disconnect(main);
            // The views were disconnected first, so no connect thread calls back into a disposed
            // form. In the next login, a visible Setup tab shows that Boss still has the admin's
            // rights.
            Ui.Click(main, "buttonClos_MouseClick");
            FormMain next = StartupTests.LogIn("Boss", "654321");
            Assert.True(Ui.Get<ToggleButton>(next, "btn_Tab_Setup").Visible);
        }

        [Fact]
        public void Leaving_setup_with_unsaved_changes_asks_and_the_tabs_still_answer_after_a_failed_save()
        {
            Ui.Answer<DeviceSearchForm>(f => Ui.Click(f, "ralvibex_Btn_Close_MouseClick"));
            FormMain main = StartupTests.LogIn("Admin", "123456");
            SystemPage page = OpenSystemPage(main);
            // An emptied admin name: the save asked for fails its check.
            Ui.Get<RALVIBEX_TextBox>(page, "ralvibex_TextBox_AdminUserName").Text = "";
            // Clicking the device ID box marks the page as changed, so leaving Setup asks first.
            Ui.Click(page, "ralvibex_CheckBox_DeviceID_MouseClick");

            List<string> asked = new List<string>();
            // Answers two dialogs and records their titles to check the order. The confirmation is
            // answered with Apply to save, and the message from the failed check is answered with
            // OK.
            Ui.Answer<FormDialog>(d =>
            {
                asked.Add(Ui.Get<Label>(d, "lal_Title").Text);
                Ui.Click(d, asked.Count == 1 ? "btn_Apply_MouseClick" : "btn_OK_MouseClick");
            }, 2);
            Ui.Click(main, "btn_Tab_Live_MouseClick");

            Assert.Equal(new[] { "Confirmation", "Message" }, asked);
            // Setup stays selected because the save failed.
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_Setup").Checked);

            // Asked again; Cancel leaves Setup without saving.
            Ui.Answer<FormDialog>(d => Ui.Click(d, "btn_Cancel_MouseClick"));
            Ui.Click(main, "btn_Tab_Live_MouseClick");

            // Setup no longer holds the tab after Cancel, so the tabs still answer after the
            // failed save.
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_Live").Checked);
            UserConfig users = new UserConfig();
            Assert.True(users.LoadXML(ProgramFolder.DataFile("UserConfig.xml")));
            // Nothing was saved, so the first user in UserConfig.xml is still named Admin.
            Assert.Equal("Admin", users.GetUserSetting()[0].ID);
        }

        [Fact]
        public void The_logo_opens_the_about_dialog_in_the_chosen_language()
        {
            FormMain main = StartupTests.LogIn("Staff", "123456");
            string version = null;
            List<FormAbout> shown = Ui.Answer<FormAbout>(f =>
            {
                version = Ui.Get<Label>(f, "Label_SoftwareVersion").Text;
                Ui.Click(f, "ralvibex_BtnClose_MouseClick");
            });

            Ui.Click(main, "Logo_MouseClick");

            Assert.Single(shown);
            // The version label shows the text that the main window's language table holds for
            // TXT_SOFTWARE_VERSION. The dialog is hidden once its close button has been clicked.
            Assert.Equal(Ui.Get<Dictionary<string, string>>(main, "languageInfo")["TXT_SOFTWARE_VERSION"], version);
            Assert.False(shown[0].Visible);
        }

        [Fact]
        public void Exit_saves_the_live_layout_and_the_next_login_restores_it()
        {
            FormMain main = StartupTests.LogInWithCameras();
            Ui.Click(main, "panel_Btn_Layout9_MouseClick");

            Ui.Disconnect(main);
            Ui.Click(main, "buttonClos_MouseClick");
            // Saved under the name the login made the admin's first layout by.
            LiveView_Layout saved = new LiveView_Layout();
            // FirstRun emptied UserData, so Admin.xml was written during this test, and exit left
            // layout 9 in it.
            Assert.True(saved.LoasXML(Path.Combine(ProgramFolder.Path, "UserData", "Admin.xml")));
            Assert.Equal(FormMain.LAYOUT.LAYOUT_9, saved.GetLiveViewInfo().m_Layout);
            FormMain next = StartupTests.LogIn("Admin", "123456");

            Assert.Equal(FormMain.LAYOUT.LAYOUT_9, Ui.Get<FormMain.LAYOUT>(next, "m_Layout"));
            SearchDevice.DeviceInfo[] shown = Ui.Get<SearchDevice.DeviceInfo[]>(Ui.Get<VideoControler>(next, "VideoControler_Live"), "All_DeviceInfo");
            Assert.Equal(new[] { 1, 2 }, shown.Where(d => d != null).Select(d => d.Index));
        }
    }
}
