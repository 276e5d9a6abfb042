using System;
using System.Collections.Generic;
using System.Data;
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
    /// The playback tab after the admin's first login, with the two stand-in cameras added through the
    /// device search: event search, playing a result, snapshot, download and export.
    /// </summary>
    public class PlaybackTests : IDisposable
    {
        readonly string m_Export = Path.Combine(Path.GetTempPath(), "ralvibex-export-" + Guid.NewGuid().ToString("N"));
        FormMain m_Main;
        Playback_VideoControl m_Video;

        public PlaybackTests()
        {
            ProgramFolder.FirstRun();
            ProgramFolder.ExportTo(m_Export);
        }

        public void Dispose()
        {
            if (m_Video != null)
                m_Video.Stop();
            Ui.CloseAll();
            Directory.Delete(m_Export, true);
        }

        /// <summary>Logs in, adds both cameras in the device search, opens Playback and searches both.</summary>
        List<SearchResultItem> Search()
        {
            m_Main = StartupTests.LogInWithCameras();
            Ui.Click(m_Main, "btn_Tab_PlayBack_MouseClick");
            m_Video = Ui.Get<Playback_VideoControl>(m_Main, "playback_videocontrol");

            Ui.Answer<FormSearchEvent>(f =>
            {
                Ui.Click(f, "Label_SelectAll_MouseClick", "Label_SelectAll");
                Ui.Click(f, "ralvibex_Button_Apply_MouseClick");
            });
            Ui.Get<NvrCheckBox>(m_Main, "Playback_btn_Search").Checked = true;
            Ui.Click(m_Main, "Playback_btn_Search_MouseClick");
            SearchEventTree results = Ui.Get<SearchEventTree>(Ui.Get<ListTreeView>(m_Main, "m_ListView"), "m_SearchResultList");
            return Ui.Get<List<SearchResultItem>>(results, "EventItems");
        }

        /// <summary>
        /// Double-clicks a result, as the user starts playing it, and waits until it plays: until the player
        /// reports a time after the recording has downloaded, when it has reopened the file and plays on.
        /// </summary>
        void Play(SearchResultItem item)
        {
            bool downloaded = false, playing = false;
            Playback_VideoControl.FileDownloadCompleteEventHandler complete = (start, end) => downloaded = true;
            Playback_VideoControl.FileCurrentTimeEventHandler time = current => playing = downloaded;
            m_Video.m_FileDownloadCompleteEvent += complete;
            m_Video.m_FileCurrentTimeEvent += time;
            Ui.Call(item, "SearchResultItem_MouseDoubleClick", item, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            Assert.True(Ui.PumpUntil(() => playing));
            m_Video.m_FileDownloadCompleteEvent -= complete;
            m_Video.m_FileCurrentTimeEvent -= time;
            Assert.True(Now() > Ui.Get<DateTime>(m_Main, "Playback_StartTime") && Now() <= Ui.Get<DateTime>(m_Main, "Playback_EndTime"));
        }

        DateTime Now()
        {
            return Ui.Get<DateTime>(m_Main, "Playback_CurrentTime");
        }

        /// <summary>The current time of the recording in the player itself.</summary>
        DateTime PlayerTime()
        {
            return (DateTime)Ui.Call(m_Video, "GetCurrentTime");
        }

        /// <summary>Where the player keeps a result's recording while it plays.</summary>
        static string Downloaded(SearchResultItem item)
        {
            return Path.Combine(ProgramFolder.Path, "TempDownload", Ui.Get<string>(item, "File_Name").Replace('/', '_'));
        }

        string[] Exported(string pattern)
        {
            return Directory.GetFiles(m_Export, pattern);
        }

        [Fact]
        public void The_search_lists_both_cameras_recordings_and_a_chosen_one_hands_its_device_list_to_playback()
        {
            List<SearchResultItem> items = Search();
            DataTable shown = Ui.Get<DataTable>(Ui.Get<SearchEventTree>(Ui.Get<ListTreeView>(m_Main, "m_ListView"), "m_SearchResultList"), "SearchEvent_Result_Total");
            Assert.Equal(new[] { "1  Cam1", "2  Cam2" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["DeviceeName"]).Distinct().OrderBy(s => s));

            // A click chooses the result (and its device) without playing it.
            SearchResultItem item = items.Last();
            Ui.Call(item, "SearchResultItem_MouseClick", item, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

            string device = Ui.Get<string>(item, "Device_name");
            Func<IEnumerable<DataRow>, string[]> files = t => t.Select(r => r["DeviceeName"] + " " + r["StartTime"] + " " + r["FileName"]).OrderBy(s => s).ToArray();
            Assert.Equal(files(shown.Rows.Cast<DataRow>().Where(r => (string)r["DeviceeName"] == device)), files(Ui.Get<DataTable>(m_Main, "PlayBack_DataTable").Rows.Cast<DataRow>()));
            Assert.Equal(device, Ui.Get<string>(m_Main, "Device_IndexName"));
        }

        [Fact]
        public void A_result_downloads_and_plays_with_pause_step_speed_seek_replay_and_its_end_reported()
        {
            SearchResultItem item = Search().Last();
            Play(item);
            DateTime start = Ui.Get<DateTime>(m_Main, "Playback_StartTime"), end = Ui.Get<DateTime>(m_Main, "Playback_EndTime");
            Assert.True(File.Exists(Downloaded(item)));

            // Paused, the player's own time stays (the form keeps the last time reported before the pause).
            Ui.Click(m_Main, "Playback_btn_Pause_MouseClick");
            DateTime paused = PlayerTime();
            Ui.Pump(1500);
            Assert.Equal(paused, PlayerTime());

            // At speed 0 Play steps one frame, and the time is reported again; the recording has two frames a second.
            Ui.Call(m_Main, "ChangeSpeed", 0f);
            Ui.Click(m_Main, "Playback_btn_Play_MouseClick");
            Ui.Click(m_Main, "Playback_btn_Play_MouseClick");
            Assert.True(Ui.PumpUntil(() => Now() == paused.AddSeconds(1)));
            Ui.Pump(1000);
            Assert.Equal(paused.AddSeconds(1), Now());

            Ui.Call(m_Main, "ChangeSpeed", 1f);
            Ui.Call(m_Main, "playback_Bar1_evt_DoSetingTime", start.AddSeconds(10));
            Assert.True(Ui.PumpUntil(() => Now() >= start.AddSeconds(10) && Now() < start.AddSeconds(14)));
            Ui.Click(m_Main, "Playback_btn_RePlay_MouseClick");
            // The time label follows the current time.
            Assert.True(Ui.PumpUntil(() => Now() < start.AddSeconds(4) && Ui.Get<Label>(m_Main, "lal_PlayCurrentTime").Text.StartsWith("00:00:0")));

            Ui.Call(m_Main, "playback_Bar1_evt_DoSetingTime", end.AddSeconds(-2));
            Assert.True(Ui.PumpUntil(() => Ui.Get<bool>(m_Video, "IsPlayEnd"), 20000));
            Assert.Equal(end, PlayerTime());
            Assert.True(Ui.PumpUntil(() => Ui.Get<NvrCheckBox>(m_Main, "Playback_btn_Pause").Checked));

            // Gone from the device (its storage formatted) when played again: the failed download is reported and
            // the double-click returns (a player still waiting for the file after 20 s is let go, and fails the test).
            FormMain.Playback_DeviceInfo played = Ui.Get<FormMain.Playback_DeviceInfo>(m_Main, "Current_Playback_DeviceInfo");
            new DeviceCGI(played.IP, played.Account, played.Password, played.Http_Port).Disk_Format();
            List<FormDialog> warnings = Ui.Answer<FormDialog>(d => Ui.Click(d, "btn_OK_MouseClick"));
            bool waiting = false;
            Timer letGo = new Timer { Interval = 20000 };
            letGo.Tick += delegate { letGo.Stop(); waiting = true; Ui.Set(m_Video, "m_FileExist", true); };
            letGo.Start();
            Ui.Call(item, "SearchResultItem_MouseDoubleClick", item, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            letGo.Dispose();
            Assert.False(waiting);
            Assert.Single(warnings);
        }

        [Fact]
        public void The_paused_frame_is_saved_as_a_snapshot_in_the_export_folder()
        {
            Play(Search().Last());
            Ui.Click(m_Main, "Playback_btn_Pause_MouseClick");
            // Paused, the stand-in stops drawing the OSD from its own thread (see the report on libgdiplus text).
            Ui.Pump(1000);

            Ui.Call(m_Main, "playback_DoSnapshot");

            string file = Assert.Single(Exported("*.jpg"));
            Assert.Matches(@"[/\\][12]_\d{14}_\d{3}\.jpg$", file);
            Assert.True(new FileInfo(file).Length > 0);
        }

        [Fact]
        public void The_current_clip_downloads_to_the_export_folder_with_its_progress_dialog()
        {
            SearchResultItem item = Search().Last();
            Play(item);

            // The click waits in the progress dialog until 100 %; if it never gets there, its Cancel ends the wait.
            Timer cancel = new Timer { Interval = 20000 };
            cancel.Tick += delegate { cancel.Stop(); Ui.Click(Ui.OpenForm<FormWating>(), "ralvibex_Btn_Close_MouseClick"); };
            cancel.Start();
            // The folder check before the download leaves a user's file alone, whatever its name.
            File.WriteAllText(Path.Combine(m_Export, "testFile.txt"), "mine");
            Ui.Click(m_Main, "Playback_btn_Download_MouseClick");
            cancel.Dispose();

            Assert.Equal("100%", Ui.Get<Label>(Ui.OpenForm<FormWating>(), "label1").Text);
            string file = Assert.Single(Exported("*.raw"));
            Assert.Equal(File.ReadAllBytes(Downloaded(item)), File.ReadAllBytes(file));
            Assert.Equal("mine", File.ReadAllText(Path.Combine(m_Export, "testFile.txt")));
        }

        [Fact]
        public void Export_from_the_video_menu_writes_the_time_range_to_a_raw_file_and_closes_its_mask()
        {
            SearchResultItem item = Search().Last();
            Play(item);
            ToolStripItem export = Ui.Get<ToolStripItem>(m_Video, "ExportVedioToolStripMenuItem");

            Ui.Call(m_Video, "Playback_ToolStripMenuItem_MouseUp", export, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.True(Ui.Get<Panel>(m_Main, "panel_ExportVideo").Visible);
            // The range, chosen in the panel's calendars, holds the recording and 5 s each side (the others are minutes away).
            DateTime start = DateTime.Parse(Ui.Get<string>(item, "Start_Time")), from = start.AddSeconds(-5), to = DateTime.Parse(Ui.Get<string>(item, "End_Time")).AddSeconds(5);
            Ui.Click(m_Main, "Cmb_ExportFileStartTimeDate_MouseClick");
            Ui.Call(m_Main, "Canlendar_evt_ReturnDateTime_StartTime", from);
            Ui.Click(m_Main, "Cmb_ExportFileEndTimeDate_MouseClick");
            Ui.Call(m_Main, "Canlendar_evt_ReturnDateTime_EndTime", to);
            // The folder check before the export leaves a user's file alone, whatever its name.
            File.WriteAllText(Path.Combine(m_Export, "Test.txt"), "mine");
            Ui.Click(m_Main, "btn_Ok_MouseClick");

            Assert.True(Ui.PumpUntil(() => Ui.Get<object>(m_Main, "m_ProcessWaiting") == null, 30000));
            Assert.False(Ui.Get<Panel>(m_Main, "panel_ExportVideo").Visible);
            // Named after the played device's index and the range's start; the one recording in the range, from that device.
            string file = Assert.Single(Exported("*.raw"));
            Assert.Matches(@"[/\\][12]_\d{14}\.raw$", file);
            Assert.Equal("mine", File.ReadAllText(Path.Combine(m_Export, "Test.txt")));
            // Frames (00 00 01 B2, len, MEDIA_DEVICE_STATUS: UTC seconds, zone index, zone minutes at +42): the recording's
            // from its start, then the time stamps the program adds to the range's end; none outside the range.
            byte[] data = File.ReadAllBytes(file);
            List<DateTime> times = new List<DateTime>();
            for (int at = 0; at < data.Length; at += 12 + BitConverter.ToInt32(data, at + 8))
            {
                Assert.Equal(new byte[] { 0, 0, 1, 0xB2 }, data.Skip(at).Take(4));
                times.Add(new DateTime(1970, 1, 1).AddSeconds(BitConverter.ToUInt32(data, at + 12)).AddHours(data[at + 16] - 12).AddMinutes(data[at + 42]));
            }
            Assert.Equal(start, times[0]);
            Assert.All(times, t => Assert.InRange(t, from, to));
        }
    }
}
