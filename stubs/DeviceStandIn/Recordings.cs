// Stands in for a network camera's SD card: the recordings it made, derived from its clock and settings,
// listed as the DISK_FILE_LIST XML and served as B2 streams (B2_HEADER_V2 +
// MEDIA_DEVICE_STATUS of MediaEngine.cs and AVCMSG.cs) whose frame times match the list.
// Rules: from local midnight two days ago until now, every hour HH makes SCH at HH:00:00 (60 s),
// MDn at HH:(15n):00 (30 s) for each motion region n that is enabled now, and DI1 at HH:50:00 (20 s);
// only finished recordings count. A search keeps the recordings that overlap [T - range, T + range] and,
// if its event state is 1, whose trigger is in its list. Pages hold 50, oldest first, from page 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    public class Recordings
    {
        const int Fps = 2, PageSize = 50, Payload = 4, FrameSize = 12 + 32 + Payload;
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        readonly Dictionary<string, string> m_State;
        readonly HashSet<string> m_Removed = new HashSet<string>();
        DateTime m_Cutoff = DateTime.MinValue;

        class Recording
        {
            public DateTime Start;   // device local time
            public int Duration;     // seconds
            public string Trigger;
            public string Name { get { return "/mnt/sd/" + Start.ToString("yyyyMMdd") + "/" + Start.ToString("HHmmss") + ".raw"; } }
            public int SizeKB { get { return ((Duration * Fps + 1) * FrameSize + 999) / 1000; } }
        }

        public Recordings(Dictionary<string, string> state)
        {
            m_State = state;
        }

        List<Recording> All()
        {
            List<Recording> list = new List<Recording>();
            if (m_State["DISK_INFO"].StartsWith("0"))
                return list;
            DateTime now = DateTime.Now;
            for (DateTime hour = now.Date.AddDays(-2); hour < now; hour = hour.AddHours(1))
            {
                list.Add(new Recording { Start = hour, Duration = 60, Trigger = "SCH" });
                for (int n = 1; n <= 3; n++)
                {
                    string region;
                    if (m_State.TryGetValue("MOTION_CONFIG#" + n, out region) && region.Split(',')[1] == "1")
                        list.Add(new Recording { Start = hour.AddMinutes(15 * n), Duration = 30, Trigger = "MD" + n });
                }
                list.Add(new Recording { Start = hour.AddMinutes(50), Duration = 20, Trigger = "DI1" });
            }
            list.RemoveAll(r => r.Start.AddSeconds(r.Duration) > now || r.Start < m_Cutoff || m_Removed.Contains(r.Name));
            return list.OrderBy(r => r.Start).ToList();
        }

        List<Recording> Found()
        {
            List<Recording> list = All();
            string[] events = m_State["DISK_FILE_SEARCH_EVENT"].Split(',');
            string[] time = m_State["DISK_FILE_SEARCH_TIME"].Split(',');
            if (events[0] == "1")
                list.RemoveAll(r => !events.Skip(1).Contains(r.Trigger));
            if (time[0] == "1")
            {
                int[] t = time.Skip(1).Select(int.Parse).ToArray();
                DateTime at = new DateTime(t[0], t[1], t[2], t[3], t[4], t[5]);
                list.RemoveAll(r => r.Start.AddSeconds(r.Duration) < at.AddMinutes(-t[6]) || r.Start > at.AddMinutes(t[6]));
            }
            return list;
        }

        public int TotalPages()
        {
            return Math.Max(1, (Found().Count + PageSize - 1) / PageSize);
        }

        public string ListXml(int page)
        {
            StringBuilder xml = new StringBuilder("<XML><LOCAL_FILES>");
            foreach (Recording r in Found().Skip(page * PageSize).Take(PageSize))
                xml.AppendFormat("<FILE StartTime=\"{0:yyyyMMdd-HH:mm:ss}\" Duration=\"{1}\" TriggerBy=\"{2}\" Size=\"{3}KB\" Status=\"Ready\">{4}</FILE>",
                    r.Start, r.Duration, r.Trigger, r.SizeKB, r.Name);
            return xml.Append("</LOCAL_FILES></XML>").ToString();
        }

        public bool Remove(string name)
        {
            if (!All().Any(r => r.Name == name))
                return false;
            m_Removed.Add(name);
            return true;
        }

        /// <summary>Removes the older half.</summary>
        public void RemoveOld()
        {
            List<Recording> list = All();
            if (list.Count > 0)
                m_Cutoff = list[list.Count / 2].Start;
        }

        public void Format()
        {
            m_Cutoff = DateTime.Now;
        }

        /// <summary>
        /// Frame k (0..Duration*Fps) is a 12-byte B2_HEADER_V2 (00 00 01 B2, msg_type 1 on each whole second
        /// and 4 between, len = bytes after the header), a 32-byte MEDIA_DEVICE_STATUS and a few payload bytes;
        /// the last payload pads the file to SizeKB*1000 bytes. DateTime and tv_sec hold UTC seconds of the
        /// frame, TimeZone/FixTimeZone the local offset (index hours+12, plus minutes), so the program's
        /// GetTime gives local time: the first frame is at StartTime, the last at StartTime + Duration.
        /// </summary>
        public byte[] File(string name)
        {
            Recording r = All().FirstOrDefault(x => x.Name == name);
            if (r == null)
                return null;
            int frames = r.Duration * Fps + 1;
            int minutes = (int)TimeZoneInfo.Local.GetUtcOffset(r.Start).TotalMinutes;
            int hours = (int)Math.Floor(minutes / 60.0);
            long start = (long)(r.Start.ToUniversalTime() - Epoch).TotalSeconds;
            MemoryStream stream = new MemoryStream(r.SizeKB * 1000);
            BinaryWriter writer = new BinaryWriter(stream);
            for (int k = 0; k < frames; k++)
            {
                int payload = k < frames - 1 ? Payload : r.SizeKB * 1000 - (frames - 1) * FrameSize - 44;
                uint second = (uint)(start + k / Fps);
                writer.Write(new byte[] { 0, 0, 1, 0xB2, (byte)(k % Fps == 0 ? 1 : 4), 0, 0, 0 });
                writer.Write((uint)(32 + payload));
                writer.Write(second);                                                   // DateTime
                writer.Write((byte)(hours + 12));                                       // TimeZone
                writer.Write((byte)0);                                                  // VideoLoss
                writer.Write((byte)(r.Trigger.StartsWith("MD") ? 1 << (r.Trigger[2] - '1') : 0));  // Motion
                writer.Write((byte)(r.Trigger == "DI1" ? 1 : 0));                       // DIO
                writer.Write((uint)k);                                                  // Count
                writer.Write(new byte[] { 0, 0, 0, Fps });                              // Resolution, Bitrate, FpsMode, FpsNumber
                writer.Write(second);                                                   // tv_sec
                writer.Write((uint)(k % Fps * 1000000 / Fps));                          // tv_usec
                writer.Write(new byte[6]);                                              // MotionVector1-3
                writer.Write((byte)(minutes - hours * 60));                             // FixTimeZone
                writer.Write((byte)0);                                                  // reserved
                writer.Write(new byte[payload]);
            }
            return stream.ToArray();
        }
    }
}
