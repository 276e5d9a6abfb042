/*
 * Checks that the file download dialog lists a device's files and writes the chosen one into the
 * export folder. Each test instance starts from a fresh program folder with FirstRun and points
 * exports at its own temporary directory. Dispose closes every open form and then deletes that
 * directory. The test builds the device from the program's HTTP port and waits on the dialog's
 * private m_Busy flag. It then checks the written file's size and its first four bytes. Languages
 * supplies the dictionary that the dialog is built with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using RALVIBEX.Class;
using Xunit;

namespace RALVIBEX.Tests
{
    public class FileManagementTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps test runs from sharing, or deleting, each other's
        /// export folder.
        /// </summary>
        readonly string m_Export = Path.Combine(Path.GetTempPath(), "ralvibex-export-" + Guid.NewGuid().ToString("N"));

        public FileManagementTests()
        {
            ProgramFolder.FirstRun();
            ProgramFolder.ExportTo(m_Export);
        }

        public void Dispose()
        {
            // Open forms are closed first; the recursive delete then removes the export folder
            // together with whatever the test downloaded into it.
            Ui.CloseAll();
            Directory.Delete(m_Export, true);
        }

        [Fact]
        public void The_dialog_lists_the_device_files_and_downloads_the_selected_one_to_the_export_folder()
        {
            SearchDevice.DeviceInfo device = new SearchDevice.DeviceInfo { Index = 1, IP_Address = "127.0.0.1", HTTP_Port = ProgramFolder.HttpPort.ToString(), Admin = "admin", Password = "123456" };
            DownloadFileForm dialog = new DownloadFileForm(Point.Empty, device, Languages.Main());
            dialog.Show();
            ListView files = Ui.Get<ListView>(dialog, "listView_Files");
            // Waiting for both a listed item and a cleared m_Busy flag means the listing has
            // finished, not merely begun.
            Assert.True(Ui.PumpUntil(() => files.Items.Count > 0 && !Ui.Get<bool>(dialog, "m_Busy")));

            ListViewItem first = files.Items[0];
            Assert.EndsWith(".raw", first.Text);
            first.Selected = true;
            Ui.Click(dialog, "ralvibex_Button_Download_MouseClick");

            // The expected name is the device index, an underscore, then the listed name with
            // slashes made underscores; for example "a/b.raw" on device 1 becomes "1_a_b.raw".
            string expected = Path.Combine(m_Export, "1_" + first.Text.Replace('/', '_'));
            // The size column reads like "120KB"; stripping the unit and multiplying by 1000 gives
            // 120000 bytes, which must equal the file length exactly.
            long size = long.Parse(first.SubItems[4].Text.Replace("KB", "")) * 1000;
            Assert.True(Ui.PumpUntil(() => !Ui.Get<bool>(dialog, "m_Busy")));
            Assert.Equal(size, new FileInfo(expected).Length);
            byte[] head = new byte[4];
            using (FileStream stream = File.OpenRead(expected)) stream.Read(head, 0, 4);
            Assert.Equal(new byte[] { 0, 0, 1, 0xB2 }, head);
        }
    }

    static class Languages
    {
        /// <summary>The main dictionary as FormMain.Read_Language loads it.</summary>
        public static Dictionary<string, string> Main()
        {
            // The keys come from the child element names of the root. A later element with the
            // same name overwrites an earlier one, and non-element nodes are skipped.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(ProgramFolder.Path, "Language", "en-us.xml"));
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                if (node is XmlElement)
                    keys[node.Name] = node.InnerText;
            return keys;
        }
    }
}
