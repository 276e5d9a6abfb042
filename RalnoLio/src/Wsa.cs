/*
 * Starts and stops the Winsock library in ws2_32.dll through WSAStartup and WSACleanup.
 * Constructing a Wsa starts Winsock and Dispose cleans it up, so a using block can bracket socket
 * work. The static methods can also be called directly. Winsock counts startups, so each Startup
 * should be matched by one Cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace RalnoLio
{
    public class Wsa : IDisposable
    {
        #region Pinvoke Definitions
        [StructLayout(LayoutKind.Sequential)]
        public struct WsaData
        {
            public ushort wVersion;
            public ushort wHighVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string szDescription;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
            public string szSystemStatus;
            public ushort iMaxSockets;
            public ushort iMaxUdpDg;
            public IntPtr lpVendorInfo;
        }

        [DllImport("ws2_32.dll", EntryPoint = "WSAStartup", CallingConvention = CallingConvention.StdCall)]
        public static extern int WSAStartup(ushort wVersionRequired, ref WsaData lpWsaData);

        [DllImport("ws2_32.dll", EntryPoint = "WSACleanup", CallingConvention = CallingConvention.StdCall)]
        private static extern int WSACleanup();
        #endregion

        public static void Startup()
        {
            WsaData wsaData = new WsaData();
            // The version word keeps the major number in its low byte and the minor number in its
            // high byte, so 2 requests version 2.0. The filled WsaData and the return code are not
            // used.
            WSAStartup(2, ref wsaData);
        }

        public static void Cleanup()
        {
            WSACleanup();
        }

        #region IDisposable Members

        public Wsa()
        {
            Startup();
        }

        public void Dispose()
        {
            Cleanup();
        }

        #endregion
    }
}
