// Stands in for a network camera: its settings, its answers to /cgi-bin/system and /cgi-bin/encoder in the
// formats the program's parsers read, and its discovery reply (the 304-byte
// DevSearchRespPkt2 of SearchDevice.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    public class Device
    {
        public readonly string Address;
        readonly int m_Index, m_Port;
        readonly Recordings m_Recordings;
        static byte[] s_Snapshot;

        // "KEY@n" is kept per channel (1, or 2 for any other channel); "KEY#id" is one line of a list.
        readonly Dictionary<string, string> m_State = new Dictionary<string, string>();
        static readonly string[] PerChannel = { "VIDEO_ENCODER", "VIDEO_RESOLUTION", "VIDEO_FPS_NUM", "VIDEO_MAX_BITRATE", "VIDEO_BITRATE", "VIDEO_MJPEG_QUALITY" };
        static readonly string[] SystemKeys = { "SYSTEM_INFO", "VIDEO_TV", "PORT", "PORT_HTTP", "V2_PORT_RTSP", "LAN_HOSTNAME", "DISK_INFO", "DISK_CONFIG",
            "DISK_STATE", "DISK_FORMAT", "DISK_FILE_SEARCH_EVENT", "DISK_FILE_SEARCH_TIME", "DISK_FILE_LIST", "DISK_TOTAL_PAGES", "DISK_GET_FILE",
            "DISK_REMOVE_FILE", "DISK_REMOVE_OLD_FILES" };

        public Device(int index, int port)
        {
            m_Index = index;
            m_Port = port;
            Address = "127.0.0." + index;
            m_Recordings = new Recordings(m_State);
            string[] defaults = {
                "VIDEO_STREAM", "DUAL", "VIDEO_TV", "NTSC", "VGA_ASPECT_RATIO", "0", "LAN_HOSTNAME", "Cam" + index, "V2_PORT_RTSP", "7070",
                "VIDEO_ENCODER@1", "H264", "VIDEO_RESOLUTION@1", "N1280x720", "VIDEO_FPS_NUM@1", "30",
                "VIDEO_MAX_BITRATE@1", "4M", "VIDEO_BITRATE@1", "3M", "VIDEO_MJPEG_QUALITY@1", "80",
                "VIDEO_ENCODER@2", "MJPEG", "VIDEO_RESOLUTION@2", "N640x360", "VIDEO_FPS_NUM@2", "15",
                "VIDEO_MAX_BITRATE@2", "2M", "VIDEO_BITRATE@2", "1M", "VIDEO_MJPEG_QUALITY@2", "60",
                "PTZ_VENDOR", "Generic,Generic-D", "SERIAL_SETTING", "N81,9600", "ADDR", "0x01", "FISHEYE_INSTALL", "CEILING,0",
                "MOTION_CONFIG#1", "1,1,0,0,426,240,50,10,20", "MOTION_CONFIG#2", "2,0,100,100,526,340,50,10,20",
                "MOTION_CONFIG#3", "3,0,200,200,626,440,50,10,20", "PIR_MD_CONFIG", "1,50,30",
                "EVENT_CONFIG#1", "1,0,0x7F,00:00,1440,2,continuous",
                "DISK_INFO", "1,SD,1320000,3500000,EXT4", "DISK_CONFIG", "1,10",
                "DISK_FILE_SEARCH_EVENT", "0,MD1,MD2,MD3,MDPIR,READY,SCH", "DISK_FILE_SEARCH_TIME", "0,1970,1,1,0,0,0,0" };
            for (int i = 0; i < defaults.Length; i += 2)
                m_State[defaults[i]] = defaults[i + 1];
        }

        /// <summary>Answers one GET; null means 404.</summary>
        public byte[] Handle(string path, string query, out string contentType)
        {
            contentType = "text/plain; charset=utf-8";
            bool system = path == "/cgi-bin/system";
            if (!system && path != "/cgi-bin/encoder")
                return null;
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (string part in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = part.IndexOf('=');
                pairs.Add(new KeyValuePair<string, string>(Uri.UnescapeDataString(eq < 0 ? part : part.Substring(0, eq)),
                    eq < 0 ? null : Uri.UnescapeDataString(part.Substring(eq + 1))));
            }
            if (Value(pairs, "USER") != "admin" || Value(pairs, "PWD") != "123456")
                return Text("ERROR: wrong user or password\n");

            StringBuilder body = new StringBuilder();
            string channel = "1";
            lock (m_State)
            {
                try
                {
                    foreach (KeyValuePair<string, string> pair in pairs)
                    {
                        string key = pair.Key, value = pair.Value;
                        if (key == "USER" || key == "PWD")
                            continue;
                        if (key == "CHANNEL")
                        {
                            channel = value == "1" ? "1" : "2";
                            continue;
                        }
                        if (SystemKeys.Contains(key) != system)
                            return Text("ERROR\n");
                        switch (key)
                        {
                            case "SNAPSHOT":
                                contentType = "image/jpeg";
                                return Snapshot();
                            case "DISK_GET_FILE":
                                contentType = "application/octet-stream";
                                return m_Recordings.File(value);
                            case "DISK_FILE_LIST":
                                contentType = "text/xml; charset=utf-8";
                                return Text(m_Recordings.ListXml(int.Parse(value)));
                            case "DISK_TOTAL_PAGES":
                                Line(body, key, "DONE," + m_Recordings.TotalPages());
                                continue;
                            case "SYSTEM_INFO":
                                body.Append(SystemInfo());
                                continue;
                            case "PORT":
                            case "PORT_HTTP":
                                if (value != null)
                                    return Text("ERROR\n");
                                Line(body, "PORT_HTTP", m_Port.ToString());
                                continue;
                            case "DISK_FORMAT":
                                m_Recordings.Format();
                                continue;
                            case "DISK_STATE":
                                string[] info = m_State["DISK_INFO"].Split(',');
                                info[0] = value == "UNMOUNT" ? "0" : "1";
                                m_State["DISK_INFO"] = string.Join(",", info);
                                continue;
                            case "DISK_REMOVE_FILE":
                                if (!m_Recordings.Remove(value))
                                    return Text("ERROR\n");
                                continue;
                            case "DISK_REMOVE_OLD_FILES":
                                m_Recordings.RemoveOld();
                                continue;
                            case "ADDR":
                                if (!string.IsNullOrEmpty(value))
                                    value = "0x" + int.Parse(value).ToString("X2");
                                break;
                            case "MOTION_CONFIG":
                            case "EVENT_CONFIG":
                                if (value != null)
                                    key += "#" + value.Split(',')[0];
                                break;
                        }
                        string stateKey = PerChannel.Contains(key) ? key + "@" + channel : key;
                        if (value != null)
                        {
                            if (!m_State.ContainsKey(stateKey))
                                return Text("ERROR\n");
                            if (value != "")
                                m_State[stateKey] = value;
                            continue;
                        }
                        List<string> found = m_State.Keys.Where(k => k == stateKey || k.StartsWith(stateKey + "#")).OrderBy(k => k).ToList();
                        if (found.Count == 0)
                            return Text("ERROR\n");
                        foreach (string k in found)
                            Line(body, key, m_State[k]);
                    }
                }
                catch (Exception)
                {
                    return Text("ERROR\n");
                }
            }
            return Text(body.Length == 0 ? "OK\n" : body.ToString());
        }

        static string Value(List<KeyValuePair<string, string>> pairs, string key)
        {
            return pairs.FirstOrDefault(p => p.Key == key).Value;
        }

        static void Line(StringBuilder body, string key, string value)
        {
            body.Append(key).Append("='").Append(value).Append("'\n");
        }

        static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        string SystemInfo()
        {
            bool dual = m_State["VIDEO_STREAM"] != "SINGLE";
            Func<string, string, string> streams = (key, prefix) =>
                prefix + m_State[key + "@1"] + (dual ? ";" + prefix + m_State[key + "@2"] : "");
            return "Company Name = VIVOTEK Corporation\nProduction ID = CAM100-01\nUnit Type = Camera\n" +
                "VIDEO_RESOLUTION_CURRENT = " + streams("VIDEO_RESOLUTION", "") + "\n" +
                "VIDEO_FPS_CURRENT = " + streams("VIDEO_FPS_NUM", "MODE1,") + "\n" +
                "ENCODER_CURRENT = " + streams("VIDEO_ENCODER", "") + "\n" +
                "STREAMING MODE = " + m_State["VIDEO_STREAM"] + "\n" +
                "Storage = SD\nPROTOCOL = V2.0\nPT_ENABLE = 1\nZOOM_CAP = None\nZOOM_LEN = None\n";
        }

        /// <summary>A plain solid frame, made once.</summary>
        static byte[] Snapshot()
        {
            lock (PerChannel)
            {
                if (s_Snapshot == null)
                {
                    // Every SNAPSHOT request gets this same solid gray 640x360 JPEG, built on
                    // first use and shared by all devices, where a camera would send its current
                    // picture.
                    using (Bitmap bitmap = new Bitmap(640, 360))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    using (MemoryStream stream = new MemoryStream())
                    {
                        graphics.Clear(Color.DimGray);
                        bitmap.Save(stream, ImageFormat.Jpeg);
                        s_Snapshot = stream.ToArray();
                    }
                }
                return s_Snapshot;
            }
        }

        /// <summary>DevSearchRespPkt2 (SearchDevice.cs), 304 bytes, little-endian.</summary>
        public byte[] DiscoveryReply()
        {
            byte[] packet = new byte[304];
            BitConverter.GetBytes((uint)(packet.Length - 12)).CopyTo(packet, 8);  // length
            string hostName;
            lock (m_State) hostName = m_State["LAN_HOSTNAME"];
            Put(packet, 12, hostName, 24);                                        // host_name
            Put(packet, 36, "CAM100", 8);                                         // product_id
            Put(packet, 44, Address, 16);                                         // wan_ip
            Put(packet, 60, Address, 16);                                         // lan_ip
            Put(packet, 92, "02:00:00:00:00:" + m_Index.ToString("X2"), 32);     // mac
            packet[126] = 1;                                                      // channel (basic)
            Put(packet, 128, "1.0", 32);                                          // fw_ver
            BitConverter.GetBytes((ushort)m_Port).CopyTo(packet, 160);            // port_http
            Put(packet, 176, "CAM100", 16);                                       // model_name
            Put(packet, 192, "SN" + m_Index.ToString("D6"), 24);                  // serial_no
            packet[218] = 1;                                                      // channel (advance)
            Put(packet, 230, "VIVOTEK", 10);                                      // company_name
            Put(packet, 240, "Camera", 24);                                       // model_description
            return packet;
        }

        static void Put(byte[] packet, int offset, string text, int size)
        {
            Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, size - 1), packet, offset);
        }
    }
}
