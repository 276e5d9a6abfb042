/*
 * Logs into the main window through its login form and checks which tabs each account gets. xUnit
 * builds a new StartupTests for every test, so each one starts from FirstRun's empty folders and
 * ends with every form closed. The static login helpers here are also used by SystemJobsTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.UI_Control;
using RALVIBEX.View_Control;
using Xunit;

namespace RALVIBEX.Tests
{
    public class StartupTests : IDisposable
    {
        public StartupTests() { ProgramFolder.FirstRun(); }
        public void Dispose() { Ui.CloseAll(); }

        internal static FormMain LogIn(string user, string password)
        {
            FormMain main = new FormMain();
            main.Show();
            FormLogin login = null;
            // Showing FormMain brings up the login form. The loop waits until that form is open
            // and visible, and fails after 15 s.
            Assert.True(Ui.PumpUntil(() => (login = Ui.OpenForm<FormLogin>()) != null && login.Visible));
            Ui.Get<RALVIBEX_TextBox>(login, "txt_UserName").Text = user;
            Ui.Get<RALVIBEX_TextBox>(login, "txt_Password").Text = password;
            // DoLogin is called directly instead of clicking a button. The 500 ms pump afterwards
            // lets the main window settle before the test reads its fields.
            Ui.Call(login, "DoLogin");
            Ui.Pump(500);
            return main;
        }

        /// <summary>The admin's first login, adding the two stand-in cameras from the search it opens.</summary>
        internal static FormMain LogInWithCameras()
        {
            Ui.Answer<DeviceSearchForm>(f =>
            {
                if (Ui.PumpUntil(() => Ui.Get<List<DeviceCard>>(f, "m_CardList").Count(c => c.ConnectSuccess) == 2, 30000))
                {
                    Ui.Click(f, "Panel_BtnSelectAll_MouseClick");
                    Ui.Click(f, "ralviBex_ButtonApply_MouseClick");
                }
                else
                    Ui.Click(f, "ralvibex_Btn_Close_MouseClick");
            });
            return LogIn("Admin", "123456");
        }

        [Fact]
        public void The_admin_logs_in_and_the_main_window_shows_its_three_tabs()
        {
            // At the admin's first login the device search opens by itself.
            var searches = Ui.Answer<DeviceSearchForm>(f => Ui.Click(f, "ralvibex_Btn_Close_MouseClick"));
            FormMain main = LogIn("Admin", "123456");

            // Exactly one search form was seen, so the admin's first login opened the search once.
            Assert.Single(searches);
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_Live").Visible);
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_PlayBack").Visible);
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_Setup").Visible);
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_Live").Checked);
        }

        [Fact]
        public void Staff_logs_in_without_the_setup_tab()
        {
            var searches = Ui.Answer<DeviceSearchForm>(f => Ui.Click(f, "ralvibex_Btn_Close_MouseClick"));
            FormMain main = LogIn("Staff", "123456");

            // The staff login opens no device search, so this answer timer never fires.
            Assert.Empty(searches);
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_Live").Visible);
            Assert.True(Ui.Get<ToggleButton>(main, "btn_Tab_PlayBack").Visible);
            Assert.False(Ui.Get<ToggleButton>(main, "btn_Tab_Setup").Visible);
        }
    }
}
