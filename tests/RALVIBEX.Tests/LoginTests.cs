/*
 * Checks the login form against the user file that a fresh FirstRun produces: the default
 * accounts, refusal of a wrong password or an unknown user, and remembered login details. Each
 * test opens a form, pumps messages for 200 ms, fills the two text boxes and calls the private
 * DoLogin. Message dialogs are answered through Ui.Answer. Acount stays null until a login
 * succeeds, and Dispose closes every form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.Class;
using RALVIBEX.UI_Control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALVIBEX.Tests
{
    public class LoginTests : IDisposable
    {
        public LoginTests() { ProgramFolder.FirstRun(); }
        public void Dispose() { Ui.CloseAll(); }

        static FormLogin OpenLogin()
        {
            FormLogin login = new FormLogin();
            login.Show();
            // The 200 ms pump lets the form's load handling run before the test types into it.
            Ui.Pump(200);
            return login;
        }

        static void Type(FormLogin login, string user, string password)
        {
            Ui.Get<RALVIBEX_TextBox>(login, "txt_UserName").Text = user;
            Ui.Get<RALVIBEX_TextBox>(login, "txt_Password").Text = password;
        }

        [Fact]
        public void First_start_creates_the_two_default_accounts()
        {
            OpenLogin();

            UserConfig config = new UserConfig();
            Assert.True(config.LoadXML(ProgramFolder.DataFile("UserConfig.xml")));
            var users = config.GetUserSetting();
            // Exactly two accounts must exist, in this order.
            Assert.Equal(new[] { "Admin", "Staff" }, users.Select(u => u.ID).ToArray());
            Assert.Equal(UserConfig.TYPE_GROUP.ADMINISTRATOR, users[0].GroupType);
            Assert.Equal(UserConfig.TYPE_GROUP.USER, users[1].GroupType);
            Assert.All(users, u => Assert.Equal("123456", u.PasswordX));
            // The admin's first live layout is made under the name the main window reads it by.
            Assert.True(File.Exists(Path.Combine(ProgramFolder.Path, "UserData", "Admin.xml")));
        }

        [Fact]
        public void A_wrong_password_is_refused_with_its_message_and_the_right_one_logs_in()
        {
            FormLogin login = OpenLogin();
            string shown = null;
            // The callback records the dialog's text and closes the dialog so that DoLogin can
            // return.
            Ui.Answer<FormDialog>(d => { shown = Ui.Get<Label>(d, "lal_Message").Text; d.Close(); });

            // The name is typed in lower case, while Acount later reads "Staff", so the name match
            // must ignore case.
            Type(login, "staff", "654321");
            Ui.Call(login, "DoLogin");

            Assert.Equal("The user name or password is incorrect.", shown);
            Assert.Null(login.Acount);
            Assert.True(login.Visible);

            Type(login, "staff", "123456");
            Ui.Call(login, "DoLogin");

            Assert.Equal("Staff", login.Acount);
            Assert.False(login.Visible);
        }

        [Fact]
        public void An_unknown_user_is_refused()
        {
            FormLogin login = OpenLogin();
            Ui.Answer<FormDialog>(d => d.Close());

            Type(login, "nobody", "123456");
            Ui.Call(login, "DoLogin");

            Assert.Null(login.Acount);
            // After an unknown user is refused, the user name box is cleared.
            Assert.Equal("", Ui.Get<RALVIBEX_TextBox>(login, "txt_UserName").Text);
        }

        [Fact]
        public void Remembered_login_info_fills_the_form_at_the_next_start()
        {
            FormLogin login = OpenLogin();
            // Remember is checked before the login, so the next form must read both the flag and
            // the details back.
            Ui.Get<RALVIBEX_CheckBox>(login, "chk_Rember").Checked = true;
            Type(login, "Admin", "123456");
            Ui.Call(login, "DoLogin");
            Assert.Equal("Admin", login.Acount);

            FormLogin next = OpenLogin();

            Assert.True(Ui.Get<RALVIBEX_CheckBox>(next, "chk_Rember").Checked);
            Assert.Equal("Admin", Ui.Get<RALVIBEX_TextBox>(next, "txt_UserName").Text);
            Assert.Equal("123456", Ui.Get<RALVIBEX_TextBox>(next, "txt_Password").Text);
        }
    }
}
