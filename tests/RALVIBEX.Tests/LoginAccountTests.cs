using System;
using System.IO;
using System.Linq;
using RALVIBEX.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALVIBEX.Tests
{
    public class LoginAccountTests
    {
        [Fact]
        public void New_user_config_holds_the_two_default_accounts()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ralvibex-users-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string old = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = dir;
                var config = new UserConfig();
                config.CreateXML();
                string file = Path.Combine(dir, "UserConfig.xml");
                Assert.True(config.SaveXML(file));

                var read = new UserConfig();
                Assert.True(read.LoadXML(file));
                var users = read.GetUserSetting();

                Assert.Equal(new[] { "Admin", "Staff" }, users.Select(u => u.ID).ToArray());
                Assert.Equal(UserConfig.TYPE_GROUP.ADMINISTRATOR, users[0].GroupType);
                Assert.Equal(UserConfig.TYPE_GROUP.USER, users[1].GroupType);
                Assert.All(users, u => Assert.Equal("123456", u.PasswordX));
            }
            finally
            {
                Environment.CurrentDirectory = old;
                Directory.Delete(dir, true);
            }
        }
    }
}
