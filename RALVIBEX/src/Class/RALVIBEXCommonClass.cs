/*
 * Keeps one user's live-view layout in an in-memory XmlDocument and converts it to and from a
 * LayoutInfo object, and wraps a native audio capture library through P/Invoke. The document is
 * filled by CreateXML or SetLiveViewInfo, which build it from strings, or by LoasXML, which reads
 * it from disk. GetLiveViewInfo then reads back the layout, device placements, user name and
 * stretch attribute, and SaveXML writes the document out. GetLiveViewInfo needs a document that
 * has a UserData/LasterView/View node. The audio wrapper opens a native handle in its constructor,
 * and its start, stop and callback calls use that handle.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;


using System.Net.Mail;
using System.Security.Cryptography;
using System.Xml;
using VideoControl;

namespace RALVIBEX.Class
{
    public class LiveView_Layout
    {
        /// <summary>
        /// In-memory form of the layout document. The constructor defaults to the four-view layout
        /// with an empty device map, and m_UserName and m_LasterStretchVideo stay null until they
        /// are set or read from XML.
        /// </summary>
        public class LayoutInfo
        {
            public string m_UserName;
            public FormMain.LAYOUT m_Layout;
            /// <summary>
            /// Key is the view position, written as the Sequence attribute, and value is the device
            /// id, written as the id attribute of one Device element.
            /// </summary>
            public Dictionary<string, string> m_ViewLocationList;
            public string m_LasterStretchVideo;

            public LayoutInfo()
            {
                m_Layout = FormMain.LAYOUT.LAYOUT_4;
                m_ViewLocationList = new Dictionary<string, string>();
            }
        }

        //xml node
        // Layout
        const string LAYOUT_1 = "N01a";
        /// <summary>
        /// GetLayoutAndDevice switches on these StyleID codes to recover the LAYOUT value, so each
        /// code must stay distinct.
        /// </summary>
        const string LAYOUT_4 = "N04a";
        const string LAYOUT_9 = "N05a";
        const string LAYOUT_16 = "N16a";
        public LiveView_Layout()
        {
            m_LiveViewLayoutXML = new XmlDocument();
        }

        /// <summary>
        /// Replaces the shared document with the file's content, and any read or parse exception is
        /// swallowed and reported as false.
        /// </summary>
        public bool LoasXML(string path)
        {
            try
            {
                m_LiveViewLayoutXML.Load(path);
            }
            catch
            {

                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the shared document as it stands; any I/O exception is reported as false.
        /// </summary>
        public bool SaveXML(string path)
        {
            try
            {
                m_LiveViewLayoutXML.Save(path);
            }
            catch
            {

                return false;
            }
            return true;
        }

        public void CreateXML(FormMain.LAYOUT layout, string UserName)
        {
            Creat(layout, UserName);
        }

        public void SetLiveViewInfo(LiveView_Layout.LayoutInfo layoutInfo)
        {
            LayoutInfoToXML(layoutInfo);
        }
        public LiveView_Layout.LayoutInfo GetLiveViewInfo()
        {
            LiveView_Layout.LayoutInfo info = XMLToLayoutInfo();

            return info;
        }

        private LiveView_Layout.LayoutInfo XMLToLayoutInfo()
        {
            LiveView_Layout.LayoutInfo info = new LiveView_Layout.LayoutInfo();
            GetLayoutAndDevice(ref info);
            return info;
        }
        /// <summary>
        /// Rebuilds the whole document from one string and replaces the current content.
        /// GetLayoutString returns only the opening View tag, and this method closes it with a
        /// literal &lt;/View&gt;, so the two must change together. A LAYOUT outside the four cases
        /// gives an empty opening, and LoadXml then throws an XmlException.
        /// </summary>
        private void LayoutInfoToXML(LiveView_Layout.LayoutInfo layoutInfo)
        {
            string layoutString = GetLayoutString(layoutInfo.m_Layout);
            string deviceString = GetDeviceString(layoutInfo.m_ViewLocationList);

            string xml = "<UserData id='" + System.Security.SecurityElement.Escape(layoutInfo.m_UserName) + "'>";
            xml = "<?xml version='1.0'?>" +
                 xml + "<LasterView LasterStretchVideo='"+ layoutInfo.m_LasterStretchVideo +"'>" + layoutString + deviceString +
                 "</View></LasterView></UserData>";

            m_LiveViewLayoutXML.LoadXml(xml);
        }

        /// <summary>
        /// Same document shape as LayoutInfoToXML, but with an empty Devices element and
        /// LasterStretchVideo set to '0'.
        /// </summary>
        private void Creat(FormMain.LAYOUT layout, string UserName)
        {
            string xml = "<UserData id='"+ System.Security.SecurityElement.Escape(UserName) +"'>";
            string layoutString = GetLayoutString(layout);
            xml = "<?xml version='1.0'?>" +
                 xml + "<LasterView LasterStretchVideo='0'>" + layoutString + "<Devices></Devices></View></LasterView></UserData>";

            m_LiveViewLayoutXML.LoadXml(xml);
        }

        /// <summary>
        /// LayoutProto draws the grid as one '*' per cell and one comma-separated group per row, so
        /// LAYOUT_9 gives '***,***,***' for three rows of three. Unlisted values return an empty
        /// string.
        /// </summary>
        private string GetLayoutString(FormMain.LAYOUT layout)
        {
            string result = string.Empty;
            switch (layout)
            {
                case FormMain.LAYOUT.LAYOUT_1:
                    result = "<View id='' LayoutProto='*' StyleID='" + LAYOUT_1 + "' Type=''>";
                    break;
                case FormMain.LAYOUT.LAYOUT_4:
                    result = "<View id='' LayoutProto='**,**' StyleID='" + LAYOUT_4 + "' Type=''>";
                    break;
                case FormMain.LAYOUT.LAYOUT_9:
                    result = "<View id='' LayoutProto='***,***,***' StyleID='" + LAYOUT_9 + "' Type=''>";
                    break;
                case FormMain.LAYOUT.LAYOUT_16:
                    result = "<View id='' LayoutProto='****,****,****,****' StyleID='" + LAYOUT_16 + "' Type=''>";
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// For the map {"1":"camA"} this yields &lt;Devices&gt;&lt;Device id='camA'
        /// Sequence='1'/&gt;&lt;/Devices&gt;, and an empty map yields
        /// &lt;Devices&gt;&lt;/Devices&gt;. Pairing Keys and Values by the same index relies on
        /// Dictionary enumerating both in matching order.
        /// </summary>
        private string GetDeviceString(Dictionary<string, string> deviceSequence)
        {
            string devices = string.Empty;

            for (int i = 0; i < deviceSequence.Count; ++i)
            {
                string device = "<Device id='" + deviceSequence.Values.ElementAt(i) + "' Sequence='" + deviceSequence.Keys.ElementAt(i) + "'/>";
                devices += device;
            }

            devices = "<Devices>" + devices + "</Devices>";
            return devices;
        }

        //load xml
        private void GetLayoutAndDevice(ref LiveView_Layout.LayoutInfo layoutInfo)
        {
            // Layout
            XmlNode node = m_LiveViewLayoutXML.SelectSingleNode("UserData/LasterView/View");
            // A StyleID that matches none of the four codes leaves m_Layout at its LAYOUT_4
            // default.
            switch (node.Attributes["StyleID"].Value)
            {
                case LAYOUT_1:
                    layoutInfo.m_Layout = FormMain.LAYOUT.LAYOUT_1;
                    break;
                case LAYOUT_4:
                    layoutInfo.m_Layout = FormMain.LAYOUT.LAYOUT_4;
                    break;
                case LAYOUT_9:
                    layoutInfo.m_Layout = FormMain.LAYOUT.LAYOUT_9;
                    break;
                case LAYOUT_16:
                    layoutInfo.m_Layout = FormMain.LAYOUT.LAYOUT_16;
                    break;
            }

            // Device
            XmlNodeList nodeList_Device = m_LiveViewLayoutXML.SelectNodes("UserData/LasterView/View/Devices/Device");
            // A repeated Sequence value makes Dictionary.Add throw ArgumentException, which is not
            // caught here.
            foreach (XmlNode node2 in nodeList_Device)
            {
                layoutInfo.m_ViewLocationList.Add(node2.Attributes["Sequence"].Value, node2.Attributes["id"].Value);
            }

            // LoadXml decodes the entities that SecurityElement.Escape produced, so the stored
            // name comes back unescaped.
            layoutInfo.m_UserName = m_LiveViewLayoutXML.SelectSingleNode("UserData").Attributes["id"].Value;

            //v1.0.01.27
            XmlNode node3 = m_LiveViewLayoutXML.SelectSingleNode("UserData/LasterView");
            // When the attribute is absent, Attributes[...] returns null and .Value throws. The
            // catch absorbs this, so m_LasterStretchVideo stays null for documents without it.
            try
            {
                layoutInfo.m_LasterStretchVideo = node3.Attributes["LasterStretchVideo"].Value;
            }
            catch
            {
                Console.WriteLine("For v1.0.01.25 To v1.0.01.26");
            }

        }


        XmlDocument m_LiveViewLayoutXML;
    }

    //Audio Capture!!!--------------------------------------------------------------------------------------------------
    public class Audio_Capturer
    {
        /// <summary>
        /// The native exports use Cdecl, while the callback they invoke is declared StdCall further
        /// down.
        /// </summary>
        [DllImport("AudioCapturer.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ACOpenInterface();

        [DllImport("AudioCapturer.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ACCloseInterface();

        [DllImport("AudioCapturer.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ACStart(IntPtr h);

        [DllImport("AudioCapturer.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ACStop(IntPtr h);

        [DllImport("AudioCapturer.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ACSetReceiveAudioCallback(IntPtr h, UInt32 pParam, RECEIVE_AUDIO_CALLBACK pfn);
        /// <summary>
        /// The handle is stored as returned and passed to every later Start, Stop and callback
        /// call.
        /// </summary>
        public Audio_Capturer()
        {
            m_Handle = ACOpenInterface();
        }

        /// <summary>
        /// ACCloseInterface takes no handle, and m_Handle keeps its old value after closing.
        /// </summary>
        public void CloseInterface()
        {
            ACCloseInterface();
        }

        public Boolean Start_Audio()
        {

            return ACStart(m_Handle); ;
        }

        /// <summary>
        /// Registers the callback with pParam fixed at 0. The caller must keep the delegate
        /// referenced for as long as native code may call it, because the marshaled function
        /// pointer does not keep the delegate alive.
        /// </summary>
        public void GetAudioData(RECEIVE_AUDIO_CALLBACK receive_audio_callback)
        {
            ACSetReceiveAudioCallback(m_Handle, 0, receive_audio_callback);
        }

        public Boolean Stop_Audio()
        {
            return ACStop(m_Handle);
        }

        /// <summary>
        /// The native side passes a raw buffer pointer and its length in bytes, and the pointer is
        /// only meaningful during the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RECEIVE_AUDIO_CALLBACK(UInt32 pParam, IntPtr buffer, UInt32 bufferLength);

        public event RECEIVE_AUDIO_CALLBACK m_Receive_Audio_Callback;

        private IntPtr m_Handle;
    }
}
