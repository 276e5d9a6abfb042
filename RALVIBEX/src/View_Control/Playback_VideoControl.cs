using RALVIBEX.Class;
using RALVIBEX.View_Control;
using RALVIBEX.Windows_API.HTTP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Net;
using System.IO;
using System.Reflection;

namespace RALVIBEX.View_Control
{
    /// <summary>
    /// Holds at most one library handle in m_Handle; playback opens and closes it through
    /// ConnectFile and DisConnectFile, and the export time checks also open their own interface
    /// into the same field and set it back to zero when done.
    /// </summary>
    public class Playback_VideoControl : UserControl
    {
        #region KPlayback.h
        /// <summary>
        /// Values passed as Media_Render_Info.DrawerInterface; SetRenderInfo always sends 0.
        /// </summary>
        public enum DRAWER_TYPES
        {
            DGDI = 0,       // Support Up to 32 channle / 4MB, RGB 32bit => BitBlt
            DXDRAW = 1,		// Support Up to 32 channle / 4MB, YUY2 => Overlay
        };
        /// <summary>
        /// m_Status holds one of these; UI methods write it and the play threads read it after each
        /// reconnect to decide whether to play, pause or hold on a frame. SET_CURRENTTIME is a
        /// request: OneFilePlay consumes it and replaces it with PLAY or PAUSE.
        /// </summary>
        public enum PLAYBACK_STATUS
        {
            NONE = 0,
            PLAY = 1,
            PAUSE = 2,
            STOP = 3,
            FRAM_BY_FRAM = 4,
            SET_CURRENTTIME = 5,
        };
        /// <summary>
        /// SetRate and the play threads cast the enum to int for KSetPlayRate, so the library
        /// receives the ordinal 0 to 4, not the speed factor.
        /// </summary>
        public enum PLAY_RATES
        {
            RATE_0_5 = 0,
            RATE_1_0 = 1,
            RATE_2_0 = 2,
            RATE_4_0 = 3,
            RATE_8_0 = 4,
        };
        /// <summary>
        /// Passed by ref to KSetMediaConfig2, so field order, types and the ByValTStr sizes form
        /// the native layout and must not be reordered or resized. This control fills only
        /// PlayFileName and ContactType; every other field is left zero or null.
        /// </summary>
        public struct Media_Connect_Config2
        {
            public int ContactType;       /* 1: UDP multicast, 2: UDP unicast, 3: TCP unicast, 4: file */
            public byte ChannelNumber;      /* 0~15, the number of channel you want to connect. */
            public byte TCPVideoStreamID;    /* Video stream ID you want to connect, it can be ID_VIDEO_STREAM_1D1 or ID_VIDEO_STREAM_4D1 / ID_VIDEO_STREAM_2D1 or ID_VIDEO_STREAM_3D1. */
            public byte RTPAudioTrackNumber; /* The RTP audio track number you want to connect, usually it must be larger than 32. */
            public byte RTPVideoTrackNumber; /* The RTP video track number you want to connect, usually it must be larger than 32. */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String UniCastIP;            /* The IP address you want to connect. */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public String MultiCastIP;          /* The multicast IP address you want to connect. */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String PlayFileName;         /* The file name you want to playback. */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public String UserID;               /* User ID you want to use. */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public String Password;             /* Password */
            public uint RegisterPort;       /* Registe port. */
            public uint StreamingPort;      /* Streaming port, if DES is enabled, i.e. EncryptionType > 0, there the result port will be StreamingPort + 1. */
            public uint ControlPort;        /* Control port. */
            public uint MultiCastPort;      /* The multicast Port you want to connect, usually it is 0x8002 */
            public uint SearchPortC2S;      /* UDP search port from client to server, usually it is 0x8003. */
            public uint SearchPortS2C;      /* UDP search port from server to client, usually it is 0x8000. */
            public uint HTTPPort;           /* HTTP port. */
            public uint RTSPPort;           /* RTSP port, typically it is 554. */
            public uint Reserved1;          /* Netmask if Mode is MODE_POT_CONFIG2, YUV mode if Mode is MOE_CONNECT2, 0 for default. */
            public uint Reserved2;          /* Encryption key if EncryptionType > 0. */
            public ushort ConnectTimeOut;    /* Connect timeout, in second, it should be larger than 5. */
            public ushort EncryptionType;    /* 0: no encryption, 1: DES encryption, 2: Triple DES encryption */
        };
        /// <summary>
        /// Filled by KGetVideoConfig3 right after streaming starts; ConnectFile reads only dwWidth
        /// and dwHeight from it, as the full image size for digital zoom.
        /// </summary>
        public struct Media_Video_Config3
        {
            public short dwEncoder;          /* 0: MJPEG, 1: H264, 2: MPEG4, 3: MxJPEG, 4: H265 */
            public short dwTvStander;        /* 0: NTSC, 1: PAL. */
            public uint dwWidth;             /* Video resolution, use this to set decoder buffer size. */
            public uint dwHeight;            /* Video resolution, use this to set decoder buffer size. */
            public short dwBitsRate;         /* Bits rate. */
            public short dwQuality;          /* 0 ~ 31, 0 is the best quality, 31 is the worst quality. */
            public short dwVideoBrightness;  /* -128016 ~ 128176, higher value means brighter. */
            public short dwVideoContrast;    /* -128016 ~ 128176, higher value means brigher, high contrast. */
            public short dwVideoSaturation;  /* -128016 ~ 128176, higher value means more saturation. */
            public short dwVideoHue;         /* -128016 ~ 128176, higher value means more colorful. */
            public short dwFps;              /* 0: Full frame rate. Mjpeg: n, n is user configured 1 - fulll. MPEG4, H264, H265: 25 or 30 fixed fps, 0: Full frame rate. N: n Frames per second */
        };
        /// <summary>
        /// Called by the library once per decoded frame with a pointer to the frame's b2 header and
        /// to its 24-bit pixel buffer; OnImageCallBack is the handler registered in ConnectFile.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Image_Callback3EventHandler(uint UserParam, IntPtr b2, IntPtr bmpinfo, IntPtr buf, uint len, UInt32 dwWidth, UInt32 dwHeight);
        /// <summary>
        /// Raised by OneFilePlay's last loop when IsPlayEnd is set, after which that loop pauses.
        /// </summary>
        public delegate void OneFilePlayCompleteCallback();
        /// <summary>
        /// The returned handle is the key for every other call; this control treats IntPtr.Zero in
        /// m_Handle as "no interface open".
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KOpenInterface")]
        public static extern IntPtr KOpenInterface();
        /// <summary>
        /// ConnectFile calls these in the order open, render info, media config, callbacks,
        /// connect, start streaming; DisConnectFile and the export checks undo them with stop,
        /// disconnect, stop streaming and close.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KConnect", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool KConnect(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KSetMediaConfig2", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool KSetMediaConfig2(IntPtr Handel,ref Media_Connect_Config2 MediaConfig);
        [DllImport("KMpeg4.dll", EntryPoint = "KStartStreaming", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool KStartStreaming(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KPlay", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KPlay(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KSetRenderInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetRenderInfo(IntPtr Handel, ref Media_Render_Info RenderInfo);
        [DllImport("KMpeg4.dll", EntryPoint = "KEnableRender", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KEnableRender(IntPtr Handel, bool EnableRender);
        /// <summary>
        /// Returns whole seconds since BaseTimeT; GetCurrentTime turns it into a DateTime.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KGetCurrentTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 KGetCurrentTime(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KGetEndTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KGetEndTime(IntPtr Handel, ref UInt32 dwEndTime);
        [DllImport("KMpeg4.dll", EntryPoint = "KGetBeginTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KGetBeginTime(IntPtr Handel, ref UInt32 dwBeginTime);
        /// <summary>
        /// Takes whole seconds since BaseTimeT; SetCurrentTime computes them from a DateTime.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KSetCurrentTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetCurrentTime(IntPtr Handel, UInt32 dwTimecode);
        [DllImport("KMpeg4.dll", EntryPoint = "KStop", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KStop(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KStopStreaming", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KStopStreaming(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KDisconnect", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KDisconnect(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KCloseInterface", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KCloseInterface(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KEnableStretchMode", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KEnableStretchMode(IntPtr Handel, bool StretchMode);
        [DllImport("KMpeg4.dll", EntryPoint = "KPause", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KPause(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KStepPrevFrame", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KStepPrevFrame(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KStepNextFrame", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KStepNextFrame(IntPtr Handel);
        /// <summary>
        /// The delegate given here is kept in the m_ImageCallBack3 event field, which keeps it from
        /// being collected while the library still calls it.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KSetImageCallback3", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetImageCallback3(IntPtr Handel, UInt32 UserParam, Image_Callback3EventHandler e);
        [DllImport("KMpeg4.dll", EntryPoint = "KSetAfterRenderCallbackEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetAfterRenderCallbackEx(IntPtr h, uint userParam, AfterRenderCallbackEx fnAfterRenderCallback);
        [DllImport("KMpeg4.dll", EntryPoint = "KSetDICallback", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetDICallback(IntPtr h, uint userParam, DiCallback fnDiCallback);
        [DllImport("KMpeg4.dll", EntryPoint = "KSetMotionDetectionCallback2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetMotionDetectionCallback2(IntPtr h, uint userParam, MotionDetectionCallback2 fnMotionDetectionCallback);
        /// <summary>
        /// The rectangle is in source-image pixels, bounded by m_Image_ResolX and m_Image_ResolY,
        /// not in control pixels.
        /// </summary>
        [DllImport("KMPEG4.DLL", EntryPoint = "KDigitalPTZTo", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KDigitalPTZTo(IntPtr h, int nXSrc, int nYSrc, int nWidth, int nHeight);
        /// <summary>
        /// I1 marshals the bool as one byte; KEnableRender, KEnableSubWindow, KEnableStretchMode
        /// and KSetPauseAfterCompleted use the default four-byte Win32 BOOL.
        /// </summary>
        [DllImport("KMPEG4.DLL", EntryPoint = "KDigitalPTZEnable", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KDigitalPTZEnable(IntPtr h, [MarshalAs(UnmanagedType.I1)] bool bEnableEPTFunction);
        [DllImport("KMPEG4.DLL", EntryPoint = "KEnableSubWindow", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool KEnableSubWindow(IntPtr h, bool flg);
        [DllImport("KMPEG4.DLL", EntryPoint = "KSetVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetVolume(IntPtr h, int nLeftVolume, int nRightVolume);
        [DllImport("KMPEG4.DLL", EntryPoint = "KSetMute", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetMute(IntPtr h, [MarshalAs(UnmanagedType.I1)] bool bMute);
        #endregion
        #region PublicVariable
        /// <summary>
        /// Sent by SetRenderInfo on every connect and resize: the picture box's window and its
        /// client size as the drawing rectangle.
        /// </summary>
        public struct Media_Render_Info
        {
            public int DrawerInterface;
            public IntPtr hWnd;
            /// <summary>
            /// left, top, right, bottom in this order, the same layout as a Win32 RECT.
            /// </summary>
            public Rect rect;
        };
        public struct Rect
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        };
        /// <summary>
        /// Called after the library has drawn a frame, with the device context of the drawn window;
        /// _video_AfterRenderReceived paints the overlays onto it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void AfterRenderCallbackEx(uint userParam, IntPtr hdc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void DiCallback(uint userParam, [MarshalAs(UnmanagedType.I1)] bool di1, [MarshalAs(UnmanagedType.I1)] bool di2);
        /// <summary>
        /// Twelve bytes when marshalled: four key bytes, type, stream id, extension length and a
        /// reserved byte, then the uint length. The export writes key bytes 00 00 01 B2 into
        /// generated headers and looks for the same four bytes in downloaded data.
        /// </summary>
        public struct B2_HEADER
        {
            public byte key1;
            public byte key2;
            public byte key3;
            public byte key4;
            public byte type;
            public byte Stream_id;
            public byte Ext_b2_len;
            public byte Rsvd;
            public UInt32 Len;
        }
        /// <summary>
        /// Marshals to 32 bytes with default alignment: each byte group fills out to the next
        /// Int32, and the three UInt16 fields plus the last two bytes end exactly at offset 32.
        /// ExportDownloadThread writes it behind a B2_HEADER.
        /// </summary>
        public struct PRIVATE_DATA
        {
            public UInt32 time;
            public byte TimeZone;
            public byte VideoLoss;
            public byte Motion;
            public byte DIO;
            public Int32 Cnt;
            public byte Resolution;
            public byte BitRate;
            public byte FpsMode;
            public byte FpsNum;
            public Int32 tv_sec;
            public Int32 tv_usec;
            public UInt16 MDActives1;
            public UInt16 MDActives2;
            public UInt16 MDActives3;
            public byte DaylightBias;
            public byte isReset;
        }
        /// <summary>
        /// All library times are whole seconds counted from this instant; a returned 0 therefore
        /// comes back as BaseTimeT itself.
        /// </summary>
        public static readonly DateTime BaseTimeT = new DateTime(1970, 1, 1, 0, 0, 0);
        /// <summary>
        /// Only ContactTypePlayback is used here, for the downloaded temp files and the export
        /// checks.
        /// </summary>
        public enum ContactType
        {
            ContactTypeUnuse = 0,            /* 1: UDP unicast preview, 2: UDP multicast preview, 3: RTSP preview, 4: Server control only. 5: HTTPS unicast preview, 6: HTTPS multicast preview, 7: HTTP multiplayback, 8: HTTPS card preview. */
            ContactTypeUnicastWocPreview = 1,
            ContactTypeMulticastWocPreview = 2,
            ContactTypeRtspPreview = 3,
            ContactTypeControlOnly = 4,
            ContactTypeUnicastPreview = 5,
            ContactTypeMulticastPreview = 6,
            ContactTypePlayback = 7,
            ContactTypeCardPreview = 8,
            ContactTypeMultiplePlayback = 9,
            ContactTypeHttpRtspWocPreview = 10,		/* RTSP over HTTP tunneling, UDP unicast without console, do not implement */
            ContactTypeHttpRtspPreview = 11,		/* RTSP over HTTP tunneling, UDP unicast preview, for get jpeg and mxjpeg	*/
            ContactTypeHttp = 12,		// HTTP protocol when access firmware version < 47.4.7f, do not implement
            ContactTypeRtspRtpudpPreview = 13,		/* RTSP unicast preview	 */
            ContactTypeRtspRtpudpWocPreview = 14,		/* RTSP uniacst preview without console, do not implement	*/
            ContactTypeHttpWocPreview = 15,		/* HTTPS unicast without console, do not implement */
            ContactTypeHttpPreview = 16,		/* HTTPS unicast preview	*/
            ContactTypeHttpControlOnly = 17,		/* HTTPS control only	*/
            ContactTypeHttpMessage = 18,		/* HTTPS upload file, like logo picture	*/
            ContactTypeHttpRemotePlayback = 19,		/* HTTP remote playback	*/
            ContactTypeHttpAudioTransfer = 20,
            ContactTypePlaybackAvi = 60,		/* file ui */
            ContactTypeRtspRtpudpAxisPreview = 100,		/** @deprecated This type has been deprecated, please use ContactTypeRtspRtpudpPreview instead. */
            ContactTypeHttpRtspRtpAxisPreview = 101,		/** @deprecated This type has been deprecated, please use ContactTypeRtspRtpudpPreview instead. */
            ContactTypeRtspRtpudpVivotekPreview = 110,		/** @deprecated This type has been deprecated, please use ContactTypeRtspRtpudpPreview instead. */
            ContactTypeRtspRtpudpSonyPreview = 120,		/** @deprecated This type has been deprecated, please use ContactTypeRtspRtpudpPreview instead. */
            ContactTypeMax = 9999		/* just usd in error checking, no other purpose */
        };
        /// <summary>
        /// The library passes a byte of motion bits and a PIR byte; OnMotionDetectCb unpacks them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void MotionDetectionCallback2(uint userParam, byte motion, byte pir);
        /// <summary>
        /// Its backing delegate is what ConnectFile hands to KSetImageCallback3, so it holds
        /// OnImageCallBack exactly once after each connect.
        /// </summary>
        public event Image_Callback3EventHandler m_ImageCallBack3;
        /// <summary>
        /// Raised by OneFilePlay once the download has finished, with the begin and end time of the
        /// now complete file.
        /// </summary>
        public event FileDownloadCompleteEventHandler m_FileDownloadCompleteEvent;
        /// <summary>
        /// Raised from the play thread, so handlers run off the UI thread and must marshal any
        /// control access themselves.
        /// </summary>
        public event FileCurrentTimeEventHandler m_FileCurrentTimeEvent;
        /// <summary>
        /// Gives true and the saved path, or false and the path tried; raised either from
        /// GetSnapshot or from inside the frame callback.
        /// </summary>
        public event del_SnapshotResult m_SnapshotResult;
        public event DiCallback m_DICallbackEvent;
        /// <summary>
        /// Raised at the end of ExportDownloadThread only when the export was not stopped or
        /// failed.
        /// </summary>
        public event ExportFileCompleteEventHandler m_ExportFileCompleteEvent;
        /// <summary>
        /// Raised by CheckStartTime and CheckEndTime with the latest time the library found in the
        /// file it just checked, as export progress.
        /// </summary>
        public event ExportFileDownloadEndTimeEventHandler m_ExportFileDownloadEndTimeEvent;
        public event DeviceNameCallback m_DeviceNameCallbackEvent;
        /// <summary>
        /// Raised for each chunk DownloadFile reads, with the expected size from Play and the bytes
        /// written so far.
        /// </summary>
        public event DownloadFileSizeCallback m_DownloadFileSizeCallbackEvent;
        public event OneFilePlayCompleteCallback m_OneFilePlayCompleteCallbackEvent;
        /// <summary>
        /// Raised when DownloadFile throws; the download flags are then set as if complete so
        /// waiting loops end.
        /// </summary>
        public event FileDownloadFailCallback m_FileDownloadFailCallbackEvent;
        /// <summary>
        /// Raised by OneFilePlay after it has reconnected and applied a seek requested through
        /// OneFileSetCurrentTime.
        /// </summary>
        public event FinishSeekCurrentTimeCallback m_FinishSeekCurrentTimeCallbackEvent;
        public delegate void FileDownloadCompleteEventHandler(DateTime StartTime, DateTime EndTime);
        public delegate void FileCurrentTimeEventHandler(DateTime currentTime);
        public delegate void ExportFileCompleteEventHandler();
        public delegate void ExportFileDownloadEndTimeEventHandler(DateTime EndTime);
        public delegate void DeviceNameCallback(String DeviceName);
        public delegate void DownloadFileSizeCallback(long TotalSize, long CurrentSize);
        public delegate void FileDownloadFailCallback();
        public delegate void FinishSeekCurrentTimeCallback();
        public delegate void del_SnapshotResult(bool result, string total_path);
        /// <summary>
        /// Used by ConnectFile only while System_Info is still null, to load the system settings
        /// once.
        /// </summary>
        private RALVIBEX.Class.SystemConfig s = new RALVIBEX.Class.SystemConfig();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void FilePlayCompleteCallback_EventHandler(UInt32 UserParam);
        /// <summary>
        /// ConnectFile keeps exactly one FilePlayCompleteCallback subscribed here by removing it
        /// before adding it.
        /// </summary>
        public event FilePlayCompleteCallback_EventHandler m_FilePlayCompleteCallback;
        /// <summary>The list above as one delegate: Mono marshals only single-cast delegates. Kept while the library holds it.</summary>
        private FilePlayCompleteCallback_EventHandler m_FilePlayComplete;
        /// <summary>
        /// Rate is the PLAY_RATES ordinal; the play threads reapply it after every reconnect
        /// because a new connection starts at normal speed.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KSetPlayRate", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetPlayRate(IntPtr Handel,int Rate);
        [DllImport("KMpeg4.dll", EntryPoint = "KSetFilePlayCompleteCallback", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetFilePlayCompleteCallback(IntPtr Handel, UInt32 UserParam, FilePlayCompleteCallback_EventHandler e);
        [DllImport("KMpeg4.dll", EntryPoint = "KGetVideoConfig3", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KGetVideoConfig3(IntPtr Handel, ref Media_Video_Config3 media_Video_Config3);
        /// <summary>
        /// Byte position the library has reached in the file; OneFilePlay subtracts it from
        /// m_File_Size_Count to see how much downloaded data is left ahead.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KGetCurrentFilePos", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int64 KGetCurrentFilePos(IntPtr Handel);
        [DllImport("KMpeg4.dll", EntryPoint = "KGetTotalReceiveSize", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint KGetTotalReceiveSize(IntPtr Handel);
        /// <summary>
        /// ConnectFile turns this on for every connection.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KSetPauseAfterCompleted", CallingConvention = CallingConvention.Cdecl)]
        public static extern void KSetPauseAfterCompleted(IntPtr Handel, bool IsPauseAfterPlayFinish);
        /// <summary>
        /// Redraws the last decoded frame; used while paused so overlays changed by the mouse are
        /// drawn again.
        /// </summary>
        [DllImport("KMpeg4.dll", EntryPoint = "KShowLastFrame", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean KShowLastFrame(IntPtr Handel);
        /// <summary>
        /// Raised by ShowWait with true while the control waits for data and false when it stops
        /// waiting.
        /// </summary>
        public event Return_Download_Status m_Return_Download_Status;
        //k提供的錄影輸出
        public struct b2
        {
            /// <summary>
            /// Header first, then data: a b2 marshals to 44 bytes, so generated headers carry Len =
            /// 44 − 12 = 32.
            /// </summary>
            public B2_HEADER Head;
            public PRIVATE_DATA Data;
        }
        #endregion
        #region MyPlaybackVariable
        /// <summary>
        /// With m_zoomrate 2, ConnectFile sets m_zoomrateX to 16 source pixels per wheel step; for
        /// a 1920×1080 image m_zoomrateY = ceil(16 × 1080 / 1920) = 9.
        /// </summary>
        private const int m_zoomX = 8;                      //x缩放基数
        private const int m_zoomrate = 2;                   //缩放比例

        /// <summary>
        /// Set by Play/Play2; PlayFile walks it by index, OneFilePlay uses only its first entry.
        /// </summary>
        private List<string> m_PlayFileNameList;
        private IntPtr m_ViewHandle;
        /// <summary>
        /// Zero when no interface is open; ConnectFile opens only when zero, DisConnectFile closes
        /// and zeroes it under lock(this).
        /// </summary>
        private IntPtr m_Handle;
        private string m_PlayFileName;
        private IntPtr m_PicHandle;
        /// <summary>
        /// Set true by Stop, DisConnect and others to end DownloadFile's read loop; DownloadFile
        /// itself sets it false when it starts.
        /// </summary>
        private bool m_StopDownload;
        /// <summary>
        /// True when DownloadFile read the whole response without being stopped, or after it
        /// failed; the play loops take it to mean the file will not grow any more.
        /// </summary>
        private bool m_FileDownloadComplete;
        private string m_IPAddress;
        private string m_Admin;
        private string m_Password;
        private string m_Name;
        private string m_DeviceName;
        private DateTime m_FileCurrentTime;
        private DateTime m_FileEndTime;
        private string m_NextPlayFileName;
        private string m_NextName;
        /// <summary>
        /// Written from the UI thread and from the play thread; Stop and Stop2 keep rewriting STOP
        /// while they wait because the play thread may set PLAY or PAUSE after a seek.
        /// </summary>
        private PLAYBACK_STATUS m_Status;
        /// <summary>
        /// A request flag: when set, the next frame callback saves that frame and clears it.
        /// </summary>
        private bool m_Snapshot;
        private string m_SnapshotPath;
        /// <summary>
        /// The thread running OneFilePlay or PlayFile; Play, Stop, DisConnect and SeekCurrentTime
        /// wait for it to end before going on.
        /// </summary>
        private Thread m_PlayThread;
        /// <summary>
        /// Graphics made over the library's render HDC, cached between frames and disposed on
        /// disconnect and on resize.
        /// </summary>
        private Graphics m_Graphic;
        /// <summary>
        /// False from CreateDownloadThread until DownloadFile returns; Play and the stop methods
        /// poll it.
        /// </summary>
        private bool m_DowloadThreadDead;
        private PLAY_RATES m_Rate;
        private IntPtr m_Last_Hdc;
        private Thread m_ExportFileThread;
        private DateTime m_ExportStartTime;
        private DateTime m_ExportEndTime;
        private List<string> m_ExportFileNameList;
        private string m_ExportFilePath;
        /// <summary>
        /// Path of the raw temp file for the export file being downloaded; CheckStartTime and
        /// CheckRange open it through the library.
        /// </summary>
        private string m_TempString;
        /// <summary>
        /// Path of the export output; CheckEndTime opens it through the library to see how far it
        /// reaches.
        /// </summary>
        private string m_ExportString;
        /// <summary>
        /// Index of the export file being downloaded, also used as the index of the next file's
        /// start in m_FileStartTimeList after it is incremented.
        /// </summary>
        private int m_FileCount;
        private bool m_StopExportFile;
        bool m_Stretch = false;
        /// <summary>
        /// True when PlayFile is on the final entry of the list; lets the play loop end once that
        /// file is fully downloaded.
        /// </summary>
        bool lastFile = false;
        bool IsPlayEnd;                                         //true為播完了
        public event del_DragDrop evt_DragDrop;                  //控制項被滑鼠移動完成後產生的事件
        public delegate void del_DragDrop();                    //滑鼠移動呼叫的委派
        #endregion
        #region DigitalPTZ
        /// <summary>
        /// Reapplied by SetVolume after every reconnect, since each new connection starts with the
        /// library's own volume.
        /// </summary>
        private int Volumn_Value;
        /// <summary>
        /// Size of the displayed image inside the control in control pixels, from Make_MotionSize;
        /// used to bound the selection rectangle.
        /// </summary>
        private int Motion_Width;
        private int Motion_Height;
        /// <summary>
        /// Running offsets changed by one per arrow key and passed to the locator rectangle's
        /// DoMove.
        /// </summary>
        private int Digital_PTZ_MoveValue_X;
        private int Digital_PTZ_MoveValue_Y;
        /// <summary>
        /// Copy of the latest frame, refreshed on every frame unless a snapshot is requested;
        /// GetSnapshot saves it while paused.
        /// </summary>
        private Bitmap Snapshot_image;
        private bool m_StopPlayThread;
        /// <summary>
        /// Set by DownloadFile once the temp file is created (or after a failure); Play waits on it
        /// before starting the play thread.
        /// </summary>
        private bool m_FileExist;
        /// <summary>
        /// Stays "80" unless the Play overload with a port is used; downloads and exports both read
        /// it.
        /// </summary>
        private string m_Http_Port;
        #endregion
        private Bitmap bmp_DrawBlack;
        private RALVIBEX.Class.SystemConfig.SystemInfo System_Info;
        private Point OSD_Location;
        /// <summary>
        /// Font size in points for all overlay text, chosen from the control width in
        /// Playback_VideoControl_SizeChanged.
        /// </summary>
        private float StringSize;
        private bool is_focus;          //控制項是否呈現focus狀態
        public bool IsFocus             //取得或設定控制項focus的狀態
        {
            get
            {
                return is_focus;
            }
            set
            {
                is_focus = value;
            }
        }
        public event del_DoSnapshot evt_DoSnapshot;              //實作snapshot要呼叫的事件
        public delegate void del_DoSnapshot();                  //實作snapshot要呼叫的委派
        public event del_OpenExportPanel evt_OpenExportPanel;     //實作開啟EXPORT PANEL要呼叫的事件
        public delegate void del_OpenExportPanel();             //實作開啟EXPORT PANEL要呼叫的委派
        private VideoControl.OSD_Info OSDinfo = new VideoControl.OSD_Info();
        private Pen Line_1 = new Pen(Color.FromArgb(70, 70, 70));       //contextmenustrip控制項的顏色
        private Pen Line_2 = new Pen(Color.FromArgb(100, 100, 100));     //contextmenustrip控制項的顏色
        /// <summary>
        /// One slot per context-menu item, indexed by the item's position in
        /// ContextMenuStrip_Playback.Items.
        /// </summary>
        private bool[] _mouseHover = new bool[3] { false, false, false };       //3個控制項一開始的hover狀態
        private bool[] _mouseDown = new bool[3] { false, false, false };        //3個控制項一開始的mousedown狀態
        /// <summary>
        /// Toggled on each left press of an item; slot 0 is the digital PTZ on/off state, reset to
        /// false by DisConnectFile.
        /// </summary>
        private bool[] _mouseUsing = new bool[3] { false, false, false };  
        /// <summary>
        /// Ratio of the zoom region to the full image; 960 of 1920 pixels gives 0.5.
        /// </summary>
        private float dw = 1;                       //x軸發大倍數
        private float dh = 1;                       //y軸發大倍數
        /// <summary>
        /// Quarter of the control's size, set by Make_Digitial_SubWindow.
        /// </summary>
        private Size SubWindow_Size = new Size();        //小視窗的長寬大小
        private Point SubWindow_Location = new Point();  //小視窗左下角座標
        private Size Digital_SubSize = new Size();
        private Point Digital_SubLocation = new Point();
        /// <summary>
        /// Where the last left press happened; M_move tests it against m_ptzImageRect and M_up
        /// compares it with the release point to tell a click from a drag.
        /// </summary>
        private Point MouseDownLocation = new Point();          //滑鼠點下去時的座標
        /// <summary>
        /// The current zoom region in source pixels; every zoom path reads and updates this and
        /// m_DigitalPTZsize together.
        /// </summary>
        private Point m_DigitalPTZlocation = new Point(0, 0);
        private Size m_DigitalPTZsize = new Size();
        /// <summary>
        /// Multiplies m_zoomrateX and m_zoomrateY in each wheel step; left at 1 here.
        /// </summary>
        private int m_zoomspeed = 1;                             //x縮放速度係數
        private bool m_showzoomlocation;
        /// <summary>
        /// Area of the control, in control pixels, where the current zoom region is drawn; from
        /// imagerect, so mouse positions can be mapped back into source pixels.
        /// </summary>
        private Rectangle m_ptzImageRect;
        /// <summary>
        /// Time of the last decoded frame from GetTime, drawn by DrawOSD.
        /// </summary>
        private DateTime Play_CurrentTime = new DateTime();      //目前影像畫面的時間

        /// <summary>
        /// Non-null while a selection is being dragged or the locator window exists; DrawDigitalPTZ
        /// draws both when present.
        /// </summary>
        private VideoControl.RealRect Digital_Rec;         //PTZ控制方框
        private VideoControl.RealRect Digital_SubRec;      //PTZ控制小窗
        /// <summary>
        /// The selection that produced the last successful zoom.
        /// </summary>
        private VideoControl.RealRect Digital_Rec_Temp;    //最後一次執行的PTZ控制方框
        private bool IsDoMoveSubWindow = false;             //是否執行小窗移動
        //連線參數設定*****************************************************************************
        private int Image_Width;
        /// <summary>
        /// Taken from the video config at connect time, then updated by GetImage from frame
        /// callbacks.
        /// </summary>
        private int Image_Height;
        /// <summary>
        /// Source offset of the zoom region after a locator move.
        /// </summary>
        private int dx;
        private int dy;
        /// <summary>
        /// Size of the last frame delivered by the frame callback; zero until the first frame
        /// arrives.
        /// </summary>
        private uint ImageCallback3_dwwidth;
        private uint ImageCallback3_dwHeight;
        #region DigitalPTZClass

        private bool m_Digital_IsinimageRect;
        /// <summary>
        /// Full image width and height, the bounds for every zoom step; ResolutionChange sets −1
        /// for an unknown code.
        /// </summary>
        private int m_Image_ResolX;
        private int m_Image_ResolY;
        /// <summary>
        /// Pixels added or removed per wheel step, set in ConnectFile; 0 when the image size is
        /// unknown.
        /// </summary>
        int m_zoomrateX;
        int m_zoomrateY;
        #endregion
        /// <summary>
        /// Expected size from the "…KB" string in Play, times 1000: "2048KB" gives 2,048,000.
        /// </summary>
        long m_File_Total_Size;
        /// <summary>
        /// Start time of each export file, parallel to m_ExportFileNameList; the export uses the
        /// entry after the finished file to size the gap it fills.
        /// </summary>
        List<DateTime> m_FileStartTimeList;
        bool m_FilterNoVideo;
        /// <summary>
        /// Bytes written so far by DownloadFile, counted per chunk.
        /// </summary>
        long m_File_Size_Count;
        #region TimeStamp
        /// <summary>
        /// Seconds added to a frame's tv_sec to get local time; GetTime computes it on the first
        /// frame while it is still zero.
        /// </summary>
        private int _dateTimeDifference;
        private int _sec;
        private int _usec;
        private Dictionary<int, TimeSpan> _timeZone;
        #endregion
        #region OnMotionDetect
        private List<EventHandler<MotionEventArgs>> _motionDetectEventHandlers;
        /// <summary>
        /// Keeps the delegate passed to the library reachable so the garbage collector cannot free
        /// it while native code still calls it.
        /// </summary>
        private MotionDetectionCallback2 _motionDetectCallback;
        #endregion

        #region OnAfterRenderReceive
        private List<EventHandler<AfterRenderEventArgs>> _afterRenderEventHandlers;
        /// <summary>
        /// Same role as _motionDetectCallback for the after-render callback.
        /// </summary>
        private AfterRenderCallbackEx _afterRenderCallback;
        #endregion
        #region Designer
        private System.ComponentModel.IContainer components;
        private PictureBox PicBox_View;
        private Panel Panel_WaitDownload;
        private PictureBox PicBox_WaitLoad;
        private ContextMenuStrip ContextMenuStrip_Playback;
        private ToolStripMenuItem DigitalPTZToolStripMenuItem;
        private ToolStripMenuItem snapshotToolStripMenuItem;
        private ToolStripMenuItem ExportVedioToolStripMenuItem;
        private Label lal;
        #endregion

        /// <summary>
        /// Builds the child controls, reads the picture box handle for rendering and callbacks,
        /// wires the mouse handlers, and fills the time zone table before any frame can arrive.
        /// </summary>
        public Playback_VideoControl()
        {
            InitializeComponent();
            m_Http_Port = "80";
            // Reading Handle creates the picture box's window now, so the library can render into
            // it on the first connect.
            m_ViewHandle = PicBox_View.Handle;
            m_Stretch = false;
            m_Rate = PLAY_RATES.RATE_1_0;
            m_DowloadThreadDead = true;
            m_SnapshotPath = string.Empty;
            m_Snapshot = false;
            m_PicHandle = PicBox_View.Handle;
            m_StopDownload = true;
            m_StopExportFile = true;
            m_FileDownloadComplete = true;
            m_Status = PLAYBACK_STATUS.NONE;
            // PictureBox does not expose DoubleBuffered publicly, so it is set through reflection.
            SetDoubleBuffered(PicBox_View);
            ContextMenuStrip_Playback.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());
            PicBox_View.MouseDown += new MouseEventHandler(M_down);
            PicBox_View.MouseMove += new MouseEventHandler(M_move);
            PicBox_View.MouseUp += new MouseEventHandler(M_up);
            PicBox_View.MouseWheel += new MouseEventHandler(Mouse_Wheel);
            // GetTime looks zones up in this table, so it has to exist before the first frame
            // callback.
            CreateTimeZone();
        }
        /// <summary>設定選單語系</summary>
        public void Set_Language(Dictionary<string, string> LanguageInfo)
        {
            // Each key must exist in the dictionary or the indexer throws; the leading spaces keep
            // the text clear of the icon and divider lines that ToolStripItem_Paint draws on the
            // left.
            DigitalPTZToolStripMenuItem.Text = string.Format("               {0}", LanguageInfo["TXT_OPTICALPTZ"]);
            snapshotToolStripMenuItem.Text = string.Format("               {0}", LanguageInfo["TXT_SNAPSHOT"]);
            ExportVedioToolStripMenuItem.Text = string.Format("               {0}", LanguageInfo["TIP_EXPORT_VIDEO"]);
        }
        /// <summary>下一個要播放的檔名</summary>
        public string NextFileName
        {
            set
            {
                // Stores a path under the same TempDownload folder that Play and DownloadFile use,
                // with the value as given.
                string _currentpath = Environment.CurrentDirectory;
                m_NextPlayFileName = _currentpath + "\\TempDownload\\" + value;
                m_NextName = value;
            }
        }
        /// <summary>目前播放狀態</summary>
        public PLAYBACK_STATUS Playback_Status
        {
            get
            {
                return m_Status;
            }
        }
        /// <summary>刪除暫存下載資料夾</summary>
        public void DeleteTempFile()
        {
            // Removes the whole TempDownload folder, which holds both playback downloads and
            // export temp files.
            string _currentpath = Environment.CurrentDirectory;
            if (Directory.Exists(_currentpath + "\\TempDownload\\"))
            {
                try
                {
                    // Errors such as a file still open by the library are ignored, leaving the
                    // folder in place.
                    Directory.Delete(_currentpath + "\\TempDownload\\", true);
                }
                catch
                {
                }
            }
        }
        #region EVENT	
        public class AfterRenderEventArgs : EventArgs
        {
            public AfterRenderEventArgs(IntPtr hdc) { Hdc = hdc; }
            public IntPtr Hdc;
        }
        public class MotionEventArgs : EventArgs
        {
            public MotionEventArgs(bool motion1, bool motion2, bool motion3, bool motion4, bool? pir)
            {
                Motion1 = motion1; Motion2 = motion2; Motion3 = motion3; Motion4 = motion4; Pir = pir;
            }
            public bool Motion1 { get; private set; }
            public bool Motion2 { get; private set; }
            public bool Motion3 { get; private set; }
            public bool Motion4 { get; private set; }
            public bool? Pir { get; private set; }
        }
        /// <summary>
        /// Triggeed after control be render.
        /// </summary>
        public event EventHandler<AfterRenderEventArgs> AfterRenderReceived
        {
            // Each add builds a new list holding only the new handler and registers the callback
            // on the current m_Handle; ConnectFile removes and re-adds its own handler right after
            // opening a handle for that reason.
            add
            {
                if (value == null) return;
                _afterRenderEventHandlers = null;
                _afterRenderEventHandlers = new List<EventHandler<AfterRenderEventArgs>>();

                // Assigned to a field before registration so the delegate outlives this call while
                // the library holds it.
                _afterRenderCallback = OnAfterRenderCb;
                KSetAfterRenderCallbackEx(m_Handle, 0, _afterRenderCallback);

                _afterRenderEventHandlers.Add(value);
            }
            // Does nothing for a handler that is not in the list; removing the last one
            // unregisters the native callback.
            remove
            {
                if (value == null) return;
                if (_afterRenderEventHandlers == null) return;
                if (!_afterRenderEventHandlers.Contains(value)) return;

                _afterRenderEventHandlers.Remove(value);

                if (_afterRenderEventHandlers.Count < 1)
                {
                    _afterRenderCallback = null;
                    _afterRenderEventHandlers = null;
                    KSetAfterRenderCallbackEx(m_Handle, 0, null);
                }
            }
        }
        /// <summary>Triggered when receive control after render.</summary>
        /// <param name="e"></param>
        protected virtual void OnAfterRenderReceive(AfterRenderEventArgs e)
        {
            // Walks the list that existed when the callback fired, so a concurrent add that
            // replaces the field does not disturb this loop.
            List<EventHandler<AfterRenderEventArgs>> temp = _afterRenderEventHandlers;

            foreach (EventHandler<AfterRenderEventArgs> handler in temp)
                if (handler != null) handler(this, e);
        }
        /// <summary>
        /// Runs on whatever thread the library uses for rendering, not necessarily the UI thread.
        /// </summary>
        private void OnAfterRenderCb(uint userparam, IntPtr hdc)
        {
            OnAfterRenderReceive(new AfterRenderEventArgs(hdc));
        }        
        #endregion
        #region PublicEvent
        public delegate void Return_Download_Status(Boolean IsDownload);
        /// <summary>滑鼠移至VideoControl上</summary>
        private void PicBox_View_MouseEnter(object sender, EventArgs e)
        {
            // Also wired to the wait panel and its loading picture, so hovering any part of the
            // control raises evt_DragDrop.
            if (evt_DragDrop != null)
            {
                evt_DragDrop();
            }
        }
        #endregion
        #region ContextMenustrip
        //控制項的滑鼠按下事件
        private void Playback_ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Finds the pressed item by its position in Items; the three-slot state arrays depend
            // on the menu having exactly these three items in this order.
            if (e.Button == MouseButtons.Left)
            {
                for (int i = 0; i < ContextMenuStrip_Playback.Items.Count; i++)
                {
                    if (sender.Equals(ContextMenuStrip_Playback.Items[i]))
                    {
                        _mouseDown[i] = true;
                        // Flips the item's on/off state; only slot 0 uses it, as the digital PTZ
                        // switch on mouse up.
                        _mouseUsing[i] = _mouseUsing[i] == true ? false : true;
                        ContextMenuStrip_Playback.Refresh();
                        break;
                    }
                }
            }
        }
        //控制項滑鼠移動到上方
        private void Playback_ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Marks the item hovered and repaints so ToolStripItem_Paint draws the hover
            // background.
            for (int i = 0; i < ContextMenuStrip_Playback.Items.Count; i++)
            {
                if (sender.Equals(ContextMenuStrip_Playback.Items[i]))
                {
                    _mouseHover[i] = true;
                    ContextMenuStrip_Playback.Refresh();
                    break;
                }
            }
        }
        //控制項滑鼠從上方離開
        private void Playback_ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // Leaving also clears the pressed look, so a drag off the item does not leave it drawn
            // pressed.
            for (int i = 0; i < ContextMenuStrip_Playback.Items.Count; i++)
            {
                if (sender.Equals(ContextMenuStrip_Playback.Items[i]))
                {
                    _mouseHover[i] = false;
                    _mouseDown[i] = false;
                    ContextMenuStrip_Playback.Refresh();
                    break;
                }
            }
        }
        /// <summary>
        /// Acts on release: 0 is digital PTZ, 1 raises evt_DoSnapshot, 2 raises
        /// evt_OpenExportPanel; the designer creates item 0 hidden.
        /// </summary>
        private void Playback_ToolStripMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                for (int i = 0; i < ContextMenuStrip_Playback.Items.Count; i++)
                {
                    if (sender.Equals(ContextMenuStrip_Playback.Items[i]))
                    {
                        _mouseDown[i] = false;
                        ContextMenuStrip_Playback.Refresh();
                        switch (i)
                        {
                            //Digital ptz
                            case 0:
                                // Passes the state flipped on mouse down, so each click alternates
                                // between enabling and disabling.
                                DigitalPtzEnable(_mouseUsing[0]);
                                break;
                            //snapshot
                            case 1:
                                if (evt_DoSnapshot != null)
                                {
                                    evt_DoSnapshot();
                                }
                                break;
                            //export
                            case 2:
                                if (evt_OpenExportPanel != null)
                                {
                                    evt_OpenExportPanel();
                                }
                                break;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// ContextmenustripItem重画
        /// </summary>
        /// <param name="e">重画事件</param>
        /// <param name="bg">要替換的背景圖</param>
        /// <param name="index">contextmenustrip的序號</param>
        private void ToolStripItem_Paint(PaintEventArgs e, Bitmap bg, int index)
        {
            // Draws the icon, then two divider lines at x 38 and 39; Height and Width here are the
            // user control's, and drawing is clipped to the item.
            e.Graphics.DrawImage(bg, 3, -3);                            //替換聯集右方的icon，1~3號
            e.Graphics.DrawLine(Line_1, new Point(38, 0), new Point(38, Height));
            e.Graphics.DrawLine(Line_2, new Point(39, 0), new Point(39, Height));
            Graphics gr;
            Bitmap myBitmap;
            // Pressed takes priority over hovered, and either background is stretched to the PTZ
            // item's size and drawn over the item.
            if (_mouseDown[index])
            {
                myBitmap = new Bitmap(RALVIBEX.Properties.Resources.device_tree_using, new Size(DigitalPTZToolStripMenuItem.Width, DigitalPTZToolStripMenuItem.Height));
                gr = Graphics.FromImage(myBitmap);               
                e.Graphics.DrawImage(myBitmap, 0, 0);                  //下方控制選項才是把選單蓋過來
                gr.Dispose();
                myBitmap.Dispose();
            }
            else if (_mouseHover[index])
            {
                myBitmap = new Bitmap(RALVIBEX.Properties.Resources.device_tree_hover, new Size(DigitalPTZToolStripMenuItem.Width, DigitalPTZToolStripMenuItem.Height));
                gr = Graphics.FromImage(myBitmap);               
                e.Graphics.DrawImage(myBitmap, 0, 0);                  //下方控制選項才是把選單蓋過來
                gr.Dispose();
                myBitmap.Dispose();
            }
            else
            {
                myBitmap = new Bitmap(Width, Height);
                gr = Graphics.FromImage(myBitmap);                
                e.Graphics.DrawImage(myBitmap, 0, 0);                  //下方控制選項才是把選單蓋過來
                gr.Dispose();
                myBitmap.Dispose();
            }
        }
        /// <summary>
        /// 畫出Digital PTZ控制項顏色
        /// </summary>
        private void DigitalPTZToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            ToolStripItem_Paint(e, RALVIBEX.Properties.Resources.digital_icon_enable, 0);
        }
        /// <summary>
        /// 畫出snap:hot控制項顏色
        /// </summary>
        private void snapshotToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            // The designer starts the snapshot item disabled; SetSnapshotToolStripMenuItem_Enable
            // switches which icon is drawn.
            if (snapshotToolStripMenuItem.Enabled)
            {
                ToolStripItem_Paint(e, RALVIBEX.Properties.Resources.snapshot, 1);
            }
            else
            {
                ToolStripItem_Paint(e, RALVIBEX.Properties.Resources.snapshot_disable, 1);
            }
        }
        /// <summary>設定snapshot:是否開啟</summary>
        /// <param name="IsEnable"></param>
        public void SetSnapshotToolStripMenuItem_Enable(bool IsEnable)
        {
            snapshotToolStripMenuItem.Enabled = IsEnable;
        }

        /// <summary>
        /// 畫出export控制項顏色
        /// </summary>
        private void ExportVedioToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            ToolStripItem_Paint(e, RALVIBEX.Properties.Resources.control_panel_icon_export, 2);
        }
        #endregion
        #region DigitalPTZ
        /// <summary>
        /// Shows or hides the library's locator window for the zoomed view.
        /// </summary>
        private bool EnableSubWindow(bool enable)
        {
            return KEnableSubWindow(m_Handle, enable);
        }
        /// <summary>得到影像的寬度</summary>
        /// <param name="w"></param>
        /// <param name="h"></param>
        private void GetImage(ref int w, ref int h)
        {
            // Leaves w and h untouched until the frame callback has reported a size, so callers
            // can poll it.
            if ((ImageCallback3_dwwidth != 0) && (ImageCallback3_dwHeight != 0))
            {
                w = (int)ImageCallback3_dwwidth;
                h = (int)ImageCallback3_dwHeight;
                Make_MotionSize(w, h);
            }
        }
        /// <summary>記錄motion區域的長寬大小</summary>
        /// <param name="w">影像寬度大小</param>
        /// <param name="h">影像高度大小</param>
        private void Make_MotionSize(int Image_W, int Image_H)
        {
            // Works from the field Image_Width as the "image known" test and the parameters for
            // the scaling.
            if (Image_Width == 0) return;
            if (!m_Stretch)		//拉伸
            {
                float _xdiverse;
                float _ydiverse;
                // Fits the image inside the control keeping its aspect: control 800×600 and image
                // 1920×1080 give factors 0.417 and 0.556, the smaller wins, so the image shows as
                // 800×450.
                _xdiverse = (float)this.Width / (float)Image_W;
                _ydiverse = (float)this.Height / (float)Image_H;
                if (_xdiverse > _ydiverse)
                {
                    Motion_Width = Convert.ToInt16(_ydiverse * Image_W);
                    Motion_Height = Convert.ToInt16(_ydiverse * Image_H);
                }
                else
                {
                    Motion_Width = Convert.ToInt16(_xdiverse * Image_W);
                    Motion_Height = Convert.ToInt16(_xdiverse * Image_H);
                }
            }
            else
            {
                Motion_Width = this.Width;
                Motion_Height = this.Height;
            }
        }
        /// <summary>
        /// Rectangle is in source pixels; see KDigitalPTZTo.
        /// </summary>
        private void DigitalPtzTo(Rectangle rect)
        {
            KDigitalPTZTo(m_Handle, rect.X, rect.Y, rect.Width, rect.Height);
        }
        /// <summary>
        /// 控制項啟動數位PTZ時
        /// </summary>
        /// <param name="enableDigitalPtz">啟動或取消啟動數位PTZ</param>
        public void DigitalPtzEnable(bool enableDigitalPtz)
        {
            // Enabling resets the zoom state, then blocks until the first frame has reported its
            // size, pumping messages in between.
            if (enableDigitalPtz)
            {
                dw = 1;
                dh = 1;
                dx = 0;
                dy = 0;
                do
                {
                    GetImage(ref Image_Width, ref Image_Height);
                    Thread.Sleep(1);
                    Application.DoEvents();
                } while ((Image_Width == 0) || (Image_Height == 0));
                // Turns on zoom mode first with the whole frame as the region, so the view looks
                // unchanged until a selection or wheel step narrows it.
                KDigitalPTZEnable(m_Handle, true);
                DigitalPtzTo(new Rectangle(new Point(0, 0), new Size(Image_Width, Image_Height)));
                m_DigitalPTZlocation = new Point(0, 0);
                // Bounds come from the configured resolution, while the call above used the frame
                // size from the callback.
                m_DigitalPTZsize = new Size(m_Image_ResolX, m_Image_ResolY);
                m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, m_Stretch);
            }
            else
            {
                // Clearing both rectangles stops DrawDigitalPTZ from drawing them on the next
                // frame.
                Digital_Rec = null;
                Digital_SubRec = null;
                EnableSubWindow(false);             //小窗關閉
                KDigitalPTZEnable(m_Handle, enableDigitalPtz);
                // Marshalled with Invoke because the play threads also call this method.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Cursor = Cursors.Default;
                }));
            }
        }
        /// <summary>
        /// 滑鼠按下去
        /// </summary>
        private void M_down(object sender, MouseEventArgs e)
        {
            // Right-click inside the locator resets to the full image and turns zoom off; the
            // context menu is removed so this click does not open it, and M_up puts it back.
            PicBox_View.Focus();
            if (((e.Button == MouseButtons.Right) && (Digital_SubRec != null) && e.X >= SubWindow_Location.X & e.X <= SubWindow_Location.X + SubWindow_Size.Width & e.Y >= SubWindow_Location.Y & e.Y <= SubWindow_Location.Y + SubWindow_Size.Height))
            {
                Digital_SubRec = null;
                dw = 1;
                dh = 1;
                dx = 0;
                dy = 0;
                m_DigitalPTZlocation = new Point(0, 0);
                m_DigitalPTZsize = new Size(m_Image_ResolX, m_Image_ResolY);
                m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, m_Stretch);
                EnableSubWindow(false);             //小窗關閉
                DigitalPtzEnable(false);
                DigitalPtzTo(new Rectangle(new Point(0, 0), new Size(Image_Width, Image_Height)));
                this.ContextMenuStrip = null;
            }
            // A left press inside the locator starts moving it; anywhere else starts a new
            // selection if the press is inside the image area.
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;             //紀錄滑鼠點下的座標
                if ((Digital_SubRec != null) && (e.X >= SubWindow_Location.X & e.X <= SubWindow_Location.X + SubWindow_Size.Width & e.Y >= SubWindow_Location.Y & e.Y <= SubWindow_Location.Y + SubWindow_Size.Height))
                {
                    Digital_SubRec.MouseDownPoint(e.Location);                          //紀錄左方小窗滑鼠按下時的座標
                    this.Cursor = Digital_SubRec.CheckCursorSizeAll();                  //紀錄左方小窗置中時的座標
                    IsDoMoveSubWindow = true;                                           //開啟小窗移動
                }
                else
                {
                    IsDoMoveSubWindow = false;
                    // Half-open test against m_ptzImageRect, so a press on the letterbox bars
                    // starts no selection.
                    if (MouseDownLocation.X - m_ptzImageRect.X >=0 && MouseDownLocation.X - m_ptzImageRect.X < m_ptzImageRect.Width && MouseDownLocation.Y - m_ptzImageRect.Y >= 0 && MouseDownLocation.Y - m_ptzImageRect.Y < m_ptzImageRect.Height)//影像大小
                    {
                        m_Digital_IsinimageRect = true;
                        Digital_Rec = new VideoControl.RealRect(e.X, e.Y, 0);      //PTZ控制方框                     
                        // Limits the selection to the centred image area: control 800×600 with an
                        // 800×450 image gives corners (0,75) and (800,525).
                        Digital_Rec.Set_LimitePoint(new Point((Width - Motion_Width) / 2, (Height - Motion_Height) / 2),//PTZ控制方框邊界
                            new Point(Width - ((Width - Motion_Width) / 2), Height - ((Height - Motion_Height) / 2)));
                        Digital_Rec.SetBlackRectangle(m_ptzImageRect);          //PTZ控制方框邊界
                    }
                    // While paused no new frames arrive, so the last frame is shown again to
                    // redraw what the press changed.
                    if (m_Status == PLAYBACK_STATUS.PAUSE)      //暫停時要重畫
                        ShowLastFram();
                }
            }
        }
        /// <summary>
        /// 滑鼠移動數位PTZ框框
        /// </summary>
        private void M_move(object sender, MouseEventArgs e)
        {
            // Resizes the selection only when the press started inside the image area, clamped to
            // the same centred image bounds as in M_down.
            if (Digital_Rec != null)
            {
                int _GapY = (Height - Motion_Height) / 2;                       //調整方框y邊界
                int _MacY = Height - ((Height - Motion_Height) / 2);
                int _GapX = (Width - Motion_Width) / 2;                         //調整方框x邊界
                int _MacX = Width - ((Width - Motion_Width) / 2);
                if (MouseDownLocation.X - m_ptzImageRect.X >=0 && MouseDownLocation.X - m_ptzImageRect.X < m_ptzImageRect.Width && MouseDownLocation.Y - m_ptzImageRect.Y >= 0 && MouseDownLocation.Y - m_ptzImageRect.Y < m_ptzImageRect.Height)//影像大小
                {
                    Digital_Rec.Set_RecSize(e.Location, _GapY, _MacY, _GapX, _MacX, Motion_Width + _GapX, Motion_Height + _GapY);   //PTZ控制方框大小設定    
                }
            }
            // Dragging the locator moves the zoom region to match, through Digital_SubWindow_Move.
            if ((IsDoMoveSubWindow == true) && (e.Button == MouseButtons.Left))
            {
                Digital_SubRec.M_domove(this.Cursor, e.Location);               //小窗移動到對面上
                Digital_SubWindow_Move();
            }
            if (m_Status == PLAYBACK_STATUS.PAUSE)                              //暫停時要重畫
                ShowLastFram();
        }
        /// <summary>
        /// 滑鼠放開
        /// </summary>
        private void M_up(object sender, MouseEventArgs e)
        {
            // Restores the menu that a right-click in M_down may have removed.
            this.ContextMenuStrip = ContextMenuStrip_Playback;
            if (e.Button == MouseButtons.Left)
            {
                // Press and release at the same point is a click, not a drag, so the selection is
                // dropped without zooming.
                if (MouseDownLocation == e.Location)
                {
                    Digital_Rec = null;
                    return;
                }
                if (m_Digital_IsinimageRect)
                {
                    m_Digital_IsinimageRect = false;
                    // A locator drag ends here; otherwise the selection is applied as a zoom, and
                    // the locator rebuilt if it succeeded.
                    if (IsDoMoveSubWindow)
                        Digital_SubRec.M_up();
                    else
                    {
                        if (DoDigitalPTZ())             //呼叫左方數位PTZ執行動作
                        {
                            Make_Digitial_SubWindow();      //左方小窗製作
                        }
                        Digital_Rec = null;
                    }
                }
                m_Digital_IsinimageRect = false;
                this.Cursor = Cursors.Default;
                if (m_Status == PLAYBACK_STATUS.PAUSE)                  //暫停時要重畫
                    ShowLastFram();
            }
        }
        /// <summary>執行數位PTZ放大縮小</summary>
        private bool DoDigitalPTZ()
        {
            // Maps the selection from control pixels into source pixels relative to the current
            // zoom region, then applies it and updates every zoom field.
            Size _newsize;						//新的數位ptz大小
            Point _newpoint;					//新的數位ptz左上座標
           
            if (Digital_Rec == null)			//沒做過數位ptz 
                return false;
            // Refuses further zoom once the region is under 5% of the full image on either axis,
            // e.g. under 96 pixels of a 1920-wide image.
            if ((float)m_DigitalPTZsize.Width / (float)m_Image_ResolX < 0.05f || (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY < 0.05f)
                return false;
            #region 調整DigitalPTZslize		
            // Example: image area (0,75,800,450), current region 1920×1080 at (0,0), selection
            // 400×225 at (200,175) gives size 400×1920/800 = 960 by 225×1080/450 = 540.
            _newsize = new Size((Digital_Rec.Rect.Size.Width * m_DigitalPTZsize.Width) / m_ptzImageRect.Width,						 //乘上正在播放影像大小 
                (Digital_Rec.Rect.Size.Height * m_DigitalPTZsize.Height) / m_ptzImageRect.Height);
            #endregion
            #region 調整DigitalPTZlocation
            // Same example: ((200−0)×1920/800 + 0, (175−75)×1080/450 + 0) = (480, 240).
            _newpoint = new Point(((Digital_Rec.Rect.Location.X - m_ptzImageRect.X) * m_DigitalPTZsize.Width) / m_ptzImageRect.Width + m_DigitalPTZlocation.X,
                ((Digital_Rec.Rect.Location.Y - m_ptzImageRect.Y) * m_DigitalPTZsize.Height) / m_ptzImageRect.Height + m_DigitalPTZlocation.Y);
            #endregion
            // Regions under 32 source pixels in either direction are rejected and nothing changes.
            if (_newsize.Width < 32 || _newsize.Height < 32)
                return false;
            // This also resets dw, dh, dx and dy and shows the whole frame for a moment before the
            // next call narrows it.
            DigitalPtzEnable(true);				//開啟ptz
            DigitalPtzTo(new Rectangle(_newpoint, _newsize));		//ptz
            EnableSubWindow(true);				//小窗開啟
            m_DigitalPTZlocation = _newpoint;
            m_DigitalPTZsize = _newsize;

            // 960 of 1920 wide gives dw 0.5.
            dw = (float)m_DigitalPTZsize.Width / (float)m_Image_ResolX;
            dh = (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY;
            // Recomputed from the new region's aspect, so the next selection maps into the zoomed
            // view correctly.
            m_ptzImageRect = imagerect(this.Size, _newsize.Width, _newsize.Height, m_Stretch);
            // LastSize lets DoDigitalPTZ_Temp reapply this zoom after a reconnect.
            Digital_Rec_Temp = Digital_Rec;
            LastSize = _newsize;
            return true;
        }
        /// <summary>
        /// Get image new region after client is resized.
        /// </summary>
        /// <param name="videocontrol"></param>
        /// <param name="resoX"></param>
        /// <param name="resoY"></param>
        /// <param name="IsStretch"></param>
        /// <returns></returns>
        private Rectangle imagerect(Size videocontrol, int resoX, int resoY, bool IsStretch)
        {
            // Letterbox fit of a resoX×resoY image into the control: control 800×600 with
            // 1920×1080 gives div1 2.4 and div2 1.8, height 1080/2.4 = 450, y (600−450)/2 = 75, so
            // (0,75,800,450).
            Rectangle rect;
            if (IsStretch == false)
            {
                #region
                double div1 = (double)resoX / (double)videocontrol.Width;
                double div2 = (double)resoY / (double)videocontrol.Height;
                // Both branches of each side give the same size: for 640×360 in 800×600, 360 ×
                // 800/640 = 450, the same as dividing by 0.8.
                if (div1 >= div2)
                {
                    double height;
                    if (div1 >= 1)
                        height = (double)resoY / div1;
                    else
                        height = (double)resoY * ((double)videocontrol.Width / (double)resoX);

                    int y = (videocontrol.Height - (int)height) / 2;
                    rect = new Rectangle(0, y, videocontrol.Width, (int)height);
                }
                else
                {
                    double width;
                    if (div2 >= 1)
                        width = (double)resoX / div2;
                    else
                        width = (double)resoX * ((double)videocontrol.Height / (double)resoY);
                    int x = (videocontrol.Width - (int)width) / 2;
                    rect = new Rectangle(x, 0, (int)width, videocontrol.Height);
                }
                #endregion
            }
            else
            {
                // Stretch mode fills the whole control, so control and source pixels map linearly
                // on each axis.
                rect = new Rectangle(0, 0, videocontrol.Width, videocontrol.Height);
            }
            return rect;
        }
        #endregion
        #region SubWindow
        private void Make_Digitial_SubWindow()
        {
            // Builds the locator window in the control's lower-right quarter and places the zoom
            // region inside it in proportion.
            if (m_Image_ResolX == 0 || m_Image_ResolY == 0)
                return;
            // Control 800×600 gives a 200×150 window at (590,439).
            SubWindow_Size = new Size(Width / 4, Height / 4);    	//小窗size，設為正在播放影像1/4
            SubWindow_Location = new Point((Width / 4) * 3 - 10, (Height / 4) * 3 - 11);    //小窗左下角座標
            // Region (480,240) 960×540 of 1920×1080 in that window gives an inner rectangle at
            // (640,472) sized 100×75.
            Digital_SubRec = new VideoControl.RealRect(0, 0, 0);      //PTZ控制小窗
            //以正在播放影像來調整小窗大小和位置
            Digital_SubLocation = new Point((int)Convert.ToInt16(SubWindow_Location.X + (SubWindow_Size.Width * ((float)m_DigitalPTZlocation.X / m_Image_ResolX))),
                                                 (int)Convert.ToInt16(SubWindow_Location.Y + (SubWindow_Size.Height * ((float)m_DigitalPTZlocation.Y / m_Image_ResolY))));
            // Convert.ToInt16 rounds to the nearest value and throws above 32767.
            Digital_SubSize = new Size((int)Convert.ToInt16((SubWindow_Size.Width) * ((float)m_DigitalPTZsize.Width / (float)m_Image_ResolX)), (int)Convert.ToInt16((SubWindow_Size.Height) * ((float)m_DigitalPTZsize.Height / m_Image_ResolY)));
            Digital_SubRec.ReBuidSize(Digital_SubLocation, Digital_SubSize);
            // The inner rectangle cannot be moved outside the window.
            Digital_SubRec.Set_LimitePoint(SubWindow_Location, new Point(SubWindow_Location.X + SubWindow_Size.Width, SubWindow_Location.Y + SubWindow_Size.Height));

        }
        /// <summary>
        /// 數位ptz小窗移動
        /// </summary>    
        private void Digital_SubWindow_Move()
        {
            // Inverse of Make_Digitial_SubWindow: takes the inner rectangle's offset and size in
            // the window and scales them to source pixels, then zooms there.
            int _w, _h, _x, _y;
            Size newsize;
            Point newpoint;
            _w = Convert.ToInt16(Digital_SubRec.Rect.Size.Width);
            _h = Convert.ToInt16(Digital_SubRec.Rect.Size.Height);     //取得小窗寬高
            {
                _x = Convert.ToInt16(Digital_SubRec.Rect.Location.X - SubWindow_Location.X);
                _y = Convert.ToInt16(Digital_SubRec.Rect.Location.Y - SubWindow_Location.Y);
                // Offset (60,40) and size 100×75 in a 200×150 window over 1920×1080 give region
                // (576,288) sized 960×540.
                newsize = new Size(_w * Image_Width / SubWindow_Size.Width, _h * Image_Height / SubWindow_Size.Height);
                newpoint = new Point(_x * Image_Width / SubWindow_Size.Width, _y * Image_Height / SubWindow_Size.Height);
                DigitalPtzTo(new Rectangle(newpoint, newsize));     //執行數位ptz
                dx = newpoint.X;
                dy = newpoint.Y;

                m_DigitalPTZlocation = newpoint;
                m_DigitalPTZsize = newsize;
            }
        }
        /// <summary>
        /// 數位ptz小窗向上
        /// </summary>
        public void Digital_PTZ_MoveUp()
        {
            // Arrow-key moves act only when the locator exists, i.e. after a zoom.
            if (Digital_SubRec == null)
            {
                return;
            }
            // The accumulated offset, not a single step, is what DoMove receives.
            Digital_PTZ_MoveValue_Y--;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        /// <summary>
        /// 數位ptz小窗向下
        /// </summary>
        public void Digital_PTZ_MoveDown()
        {
            if (Digital_SubRec == null)
            {
                return;
            }
            Digital_PTZ_MoveValue_Y++;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        /// <summary>
        /// 數位ptz小窗向左
        /// </summary>
        public void Digital_PTZ_MoveLeft()
        {
            if (Digital_SubRec == null)
            {
                return;
            }
            Digital_PTZ_MoveValue_X--;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        /// <summary>
        /// 數位ptz小窗向右
        /// </summary>
        public void Digital_PTZ_MoveRight()
        {
            if (Digital_SubRec == null)
            {
                return;
            }
            Digital_PTZ_MoveValue_X++;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        #endregion
        /// <summary>
        /// 設定音量大小
        /// </summary>
        /// <param name="value">0:最小，100:最大</param>
        public void SetVolume(int value)
        {
            // Volumn_Value is kept so each reconnect can restore it; left and right get the same
            // level.
            Volumn_Value = value;
            KSetVolume(m_Handle, value, value);
            // Zero or below mutes; any positive value unmutes.
            if (value <= 0)
            {
                KSetMute(m_Handle, true);
            }
            else
            {
                KSetMute(m_Handle, false);
            }
        }
        /// <summary>
        /// 設定靜音
        /// </summary>
        /// <param name="Mute">true:靜音，false:開啟聲音</param>
        public void SetMute(bool Mute)
        {
            // Volumn_Value is unchanged, so the next reconnect sets the mute state from the stored
            // volume again.
            KSetMute(m_Handle, Mute);
        }
        /// <summary>
        /// Shows the optional start image as soon as the control loads.
        /// </summary>
        private void Playback_VideoControl_Load(object sender, EventArgs e)
        {
            //Create Initial Page background.
            Initital_Image();
        }
        #region Mouse_Wheel
        /// <summary>滑鼠滾輪事件</summary>
        private void Mouse_Wheel(object sender, MouseEventArgs e)
        {
            // Any positive wheel delta zooms in one step, zero or negative zooms out one step.
            if (e.Delta > 0)			//滾輪向上
            {
                Do_DigitalPTZ_ZoomIn();
            }
            else						//滾輪向下
            {
                Do_DigitalPTZ_ZoomOut();
            }
            if (m_Status == PLAYBACK_STATUS.PAUSE)                  //暫停時要重畫
                ShowLastFram();
        }
        /// <summary>滑鼠滾輪向上，執行數位PTZ向外放大</summary>
        public void Do_DigitalPTZ_ZoomIn()
        {
            // Shrinks the region by one step and keeps it roughly centred; it does not apply the
            // 5% limit that DoDigitalPTZ uses.
            int _zoomX = m_zoomspeed * m_zoomrateX;
            int _zoomY = m_zoomspeed * m_zoomrateY;
            Point _newpoint;	//新的數位ptz左上座標
            Size _newsize;      //新的數位ptz大小
            KDigitalPTZEnable(m_Handle, true);
            // From 1920×1080 at (0,0) with steps 16 and 9: the corner moves to (8, ceil 4.5 = 5)
            // and the size becomes 1904×1071.
            _newpoint = new Point(m_DigitalPTZlocation.X + (_zoomX / 2), m_DigitalPTZlocation.Y + Convert.ToInt32((Math.Ceiling(_zoomY / 2.0d))));
            _newsize = new Size((m_DigitalPTZsize.Width - (_zoomX)), (m_DigitalPTZsize.Height - (_zoomY)));
            // Below 32 pixels on either axis the step is dropped, after zoom mode has already been
            // switched on above.
            if(_newsize.Width < 32 || _newsize.Height < 32)
                return;
            DigitalPtzTo(new Rectangle(_newpoint, _newsize));
            EnableSubWindow(true);				//小窗開啟

            m_DigitalPTZlocation = _newpoint;
            m_DigitalPTZsize = _newsize;
            dw = (float)m_DigitalPTZsize.Width / (float)m_Image_ResolX;
            dh = (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY;
            m_ptzImageRect = imagerect(this.Size, _newsize.Width, _newsize.Height, m_Stretch);
            Make_Digitial_SubWindow();
            Digital_Rec = null;
            LastSize = _newsize;
        }
        /// <summary>滑鼠滾輪向下，執行數位PTZ向內縮</summary>
        public void Do_DigitalPTZ_ZoomOut()
        {
            // At full size on either axis zooming out resets everything and turns zoom off;
            // otherwise it grows one step.
            KDigitalPTZEnable(m_Handle, true);
            // Sets the same state as the right-click reset in M_down.
            if (m_DigitalPTZsize.Width >= m_Image_ResolX || m_DigitalPTZsize.Height >= m_Image_ResolY)
            {
                Digital_SubRec = null;
                dw = 1;
                dh = 1;
                dx = 0;
                dy = 0;
                m_DigitalPTZlocation = new Point(0, 0);
                m_DigitalPTZsize = new Size(m_Image_ResolX, m_Image_ResolY);
                m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, m_Stretch);
                EnableSubWindow(false);             //小窗關閉
                DigitalPtzEnable(false);
                DigitalPtzTo(new Rectangle(new Point(0, 0), new Size(Image_Width, Image_Height)));
            }
            else
            {
                DigitalPTZ_ZoomOut();        //ptz放大
                Make_Digitial_SubWindow();      //左方小窗製作
                Digital_Rec = null;
            }
        }
        /// <summary>滑鼠滾輪向下，執行數位PTZ向內縮</summary>
        private void DigitalPTZ_ZoomOut()
        {
            // Grows the region by one step, half on each side, clamped to the image.
            int _zoomX = m_zoomspeed * m_zoomrateX;
            int _zoomY = m_zoomspeed * m_zoomrateY;
            // Region (8,5) 1904×1071 with steps 16 and 9: left 8−8 = 0, top 5−5 = 0; a result of 0
            // or below is kept at 0.
            int _gap_X = ((m_DigitalPTZlocation.X - Convert.ToInt32(Math.Ceiling(_zoomX / 2.0d))) > 0) ? (m_DigitalPTZlocation.X - Convert.ToInt32(Math.Ceiling(_zoomX / 2.0d))) : 0;
            int _gap_Y = ((m_DigitalPTZlocation.Y - Convert.ToInt32(Math.Ceiling(_zoomY / 2.0d))) > 0) ? (m_DigitalPTZlocation.Y - Convert.ToInt32(Math.Ceiling(_zoomY / 2.0d))) : 0;
            // Right 8+1904+8 = 1920 and bottom 5+1071+4 = 1080 reach the image edge, so the step
            // returns exactly to full size.
            int _max_X = ((m_DigitalPTZlocation.X + m_DigitalPTZsize.Width + Convert.ToInt32(Math.Floor(_zoomX / 2.0d))) < m_Image_ResolX) ? (m_DigitalPTZlocation.X + m_DigitalPTZsize.Width + Convert.ToInt32(Math.Floor(_zoomX / 2.0d))) : m_Image_ResolX;
            int _max_Y = ((m_DigitalPTZlocation.Y + m_DigitalPTZsize.Height + Convert.ToInt32(Math.Floor(_zoomY / 2.0d))) < m_Image_ResolY) ? (m_DigitalPTZlocation.Y + m_DigitalPTZsize.Height + Convert.ToInt32(Math.Floor(_zoomY / 2.0d))) : m_Image_ResolY;
            Point _newpoint = new Point(_gap_X, _gap_Y);
            Size _newsize = new Size(_max_X - _gap_X, _max_Y - _gap_Y);
            DigitalPtzTo(new Rectangle(_newpoint, _newsize));
            EnableSubWindow(true);				//小窗開啟

            m_DigitalPTZlocation = _newpoint;
            m_DigitalPTZsize = _newsize;
            dw = (float)m_DigitalPTZsize.Width / (float)m_Image_ResolX;
            dh = (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY;
            m_ptzImageRect = imagerect(this.Size, _newsize.Width, _newsize.Height, m_Stretch);
            LastSize = _newsize;
        }
        #endregion

        /// <summary>
        /// The background file is optional; without it the picture box keeps its colour.
        /// </summary>
        public void Initital_Image()
        {
            if (File.Exists(Application.StartupPath + "\\Initial_bg.png"))
                this.PicBox_View.BackgroundImage = new Bitmap(Application.StartupPath + "\\Initial_bg.png");
        }
        #region focus
        public bool SetFocus(string ContentText)
        {
            // Focus follows the device name; the name callback fires only when this control
            // becomes the focused one.
            IsFocus = (ContentText == m_DeviceName) ? true : false;
            if (m_DeviceNameCallbackEvent != null)
                if (IsFocus == true)
                {
                    m_DeviceNameCallbackEvent(m_DeviceName);
                }
            return IsFocus;
        }
        #endregion
        /// <summary>
        /// Orange border when focused, grey otherwise, the same as DrawFocus paints over the video.
        /// </summary>
        private void Panel_WaitDownload_Paint(object sender, PaintEventArgs e)
        {
            if (IsFocus)
            {
                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(220, 139, 73), 2.0F), new Rectangle(2, 1, this.Width - 5, this.Height - 2));
            }
            else
            {
                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(67, 67, 67), 2.0F), new Rectangle(2, 1, this.Width - 5, this.Height - 2));
            }
        }
        /// <summary>
        /// Any left click focuses this control and reports its device name.
        /// </summary>
        private void PicBox_View_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsFocus = true;
                if (m_DeviceNameCallbackEvent != null)
                    m_DeviceNameCallbackEvent(m_DeviceName);
            }

        }
        /// <summary>
        /// Registered with the library through m_FilePlayCompleteCallback; OneFilePlay reads
        /// IsPlayEnd to raise the end-of-file event.
        /// </summary>
        void FilePlayCompleteCallback(UInt32 Userparam)
        {
            IsPlayEnd = true;
        }
        #region PlayFile
        /// <summary>連線檔案</summary>
        private void CreateTempFile()
        {
            // Both the download and the export threads call this before writing.
            string _currentpath = Environment.CurrentDirectory;
            if (!Directory.Exists(_currentpath + "\\TempDownload\\"))
                Directory.CreateDirectory(_currentpath + "\\TempDownload\\");
        }
        /// <summary>連線檔案</summary>
        private void ConnectFile()
        {
            // Opens the library on m_PlayFileName and registers every callback; does nothing while
            // m_Handle is already open.
            if (System_Info == null)
            {
                s.LoadXML(Application.StartupPath + "\\DataSource\\SystemConfig.xml");
                System_Info = s.GetSystemSetting();
            }

            // Only the file name and contact type are set; the library opens the local temp file
            // rather than a network source.
            Media_Connect_Config2 MediaConfig = new Media_Connect_Config2();
            MediaConfig.PlayFileName = m_PlayFileName;
            MediaConfig.ContactType = (int)ContactType.ContactTypePlayback;//播放檔案的東西
            // The check is outside the lock, so the lock mainly orders this work against
            // DisConnectFile.
            if (m_Handle == IntPtr.Zero)
            {
                lock (this)
                {
                    // Must come first: the callback registrations below all go to this new handle.
                    m_Handle = KOpenInterface();                                                            //KOpenInterface在開始之前要先用
                    // Removing and re-adding re-registers the after-render callback on the new
                    // handle, because the event's add accessor registers it each time.
                    AfterRenderReceived -= _video_AfterRenderReceived;
                    AfterRenderReceived += _video_AfterRenderReceived;
                    // Removing the only handler clears the list, so the add that follows creates
                    // it again and registers the motion callback on the new handle.
                    MotionDetected -= _video_MotionDetected;
                    MotionDetected += _video_MotionDetected;
                    // Delegates compare by target and method, so the remove drops any earlier
                    // subscription and exactly one remains.
                    m_FilePlayCompleteCallback -= new FilePlayCompleteCallback_EventHandler(FilePlayCompleteCallback);
                    m_FilePlayCompleteCallback += new FilePlayCompleteCallback_EventHandler(FilePlayCompleteCallback);
                    // Registered only when the download had finished at connect time, as after
                    // OneFileRePlay.
                    if (m_FileDownloadComplete)
                    {
                        // Binding to Invoke captures the invocation list as it is now; handlers
                        // added later are not called.
                        m_FilePlayComplete = m_FilePlayCompleteCallback.Invoke;
                        // The picture box handle is passed as the user value for the library to
                        // hand back.
                        KSetFilePlayCompleteCallback(m_Handle, (uint)m_ViewHandle, m_FilePlayComplete);
                    }
                    // Render target and size go in before the media config and connect.
                    SetRenderInfo();                                                                        //設定影像來源
                    KSetMediaConfig2(m_Handle, ref MediaConfig);                                            //設定連線參數
                    // Keeps exactly one OnImageCallBack in the event, whose delegate is then
                    // handed to the library.
                    m_ImageCallBack3 -= OnImageCallBack;
                    m_ImageCallBack3 += OnImageCallBack;
                    KSetImageCallback3(m_Handle, (uint)m_ViewHandle, m_ImageCallBack3);                     //Embedded的影像
                    KConnect(m_Handle);                                                                     //連線
                    KStartStreaming(m_Handle);                                                              //連線後開始串流
                    // Passes the DI handler list as it stands at this moment, possibly none.
                    KSetDICallback(m_Handle, 0, m_DICallbackEvent);                                         //偵測DI,DO
                    Media_Video_Config3 media_Video_Config3 = new Media_Video_Config3();
                    // Read after streaming starts, so the file has been opened and its image size
                    // is known.
                    KGetVideoConfig3(m_Handle, ref media_Video_Config3);
                    Image_Width = (int)media_Video_Config3.dwWidth;
                    Image_Height = (int)media_Video_Config3.dwHeight;
                    // Turned on for every connection, so the library pauses when it reaches the
                    // end of the file.
                    KSetPauseAfterCompleted(m_Handle, true);
                    m_Image_ResolX = Image_Width;
                    m_Image_ResolY = Image_Height;
                    m_ptzImageRect = imagerect(this.Size, Image_Width, Image_Height, m_Stretch);
                    m_DigitalPTZsize = new Size(Image_Width, Image_Height);
                    // Zoom steps keep the image aspect: 1920×1080 gives 16 and 9.
                    if (Image_Width != 0 && Image_Height != 0)
                    {
                        m_zoomrateX = m_zoomX * m_zoomrate;                      //縮放速度
                        m_zoomrateY = Convert.ToInt32(Math.Ceiling(m_zoomX * m_zoomrate * (double)m_Image_ResolY / (double)m_Image_ResolX));      //縮放速度
                    }
                    else
                    {
                        m_zoomrateX = 0;
                        m_zoomrateY = 0;
                    }
                }
                // The menu becomes available once a file is connected; DisConnect removes it
                // again.
                this.ContextMenuStrip = ContextMenuStrip_Playback;
            }
        }
        /// <summary>
        /// 說明影像大小
        /// </summary>
        /// <param name="userParam">CALLBACK用戶定義的參數，比如main dialog的某個對象，本DEMO中用不到，置為0</param>
        /// <param name="nResolution">KpMediaDecOpened情況下是解碼獲得的video大小，0表示无法取得正确的大小，KpMediaStop情況下是config設定大小</param>
        private void ResolutionChange(uint userParam, int nResolution)
        {
            // Maps a resolution code to pixel size and resets the zoom bounds to it.
            int _nResolutionX = 0;
            int _nResolutionY = 0;
            switch (nResolution)
            {
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_NTSC):
                    _nResolutionX = 720;
                    _nResolutionY = 480;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_HALF_NTSC):
                    _nResolutionX = 352;
                    _nResolutionY = 240;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_QUARTER_NTSC):
                    _nResolutionX = 160;
                    _nResolutionY = 112;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_PAL):
                    _nResolutionX = 720;
                    _nResolutionY = 576;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_HALF_PAL):
                    _nResolutionX = 352;
                    _nResolutionY = 288;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_QUARTER_PAL):
                    _nResolutionX = 176;
                    _nResolutionY = 144;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_QCIF):
                    _nResolutionX = 176;
                    _nResolutionY = 120;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_VGA):
                    _nResolutionX = 640;
                    _nResolutionY = 480;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_720P):
                    _nResolutionX = 1280;
                    _nResolutionY = 720;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1280x960):
                    _nResolutionX = 1280;
                    _nResolutionY = 960;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1280x1024):
                    _nResolutionX = 1280;
                    _nResolutionY = 1024;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1600x1200):
                    _nResolutionX = 1600;
                    _nResolutionY = 1200;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1080P):
                    _nResolutionX = 1920;
                    _nResolutionY = 1080;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_QVGA):
                    _nResolutionX = 320;
                    _nResolutionY = 240;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_QQVGA):
                    _nResolutionX = 160;
                    _nResolutionY = 120;
                    break;

                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_2048x1920):
                    _nResolutionX = 2032;
                    _nResolutionY = 1920;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1280x352):
                    _nResolutionX = 1280;
                    _nResolutionY = 352;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1920x1072):
                    _nResolutionX = 1920;
                    _nResolutionY = 1072;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_2592x1944):
                    _nResolutionX = 2592;
                    _nResolutionY = 1944;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_2048x1536):
                    _nResolutionX = 2048;
                    _nResolutionY = 1536;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_640x360):
                    _nResolutionX = 640;
                    _nResolutionY = 360;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_2048x1944):
                    _nResolutionX = 2032;
                    _nResolutionY = 1944;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_2048x1936):
                    _nResolutionX = 2032;
                    _nResolutionY = 1936;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_3648x2736):
                    _nResolutionX = 3648;
                    _nResolutionY = 2736;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_WVGA):
                    _nResolutionX = 800;
                    _nResolutionY = 480;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_SVGA):
                    _nResolutionX = 800;
                    _nResolutionY = 600;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_1024x576):
                    _nResolutionX = 1024;
                    _nResolutionY = 576;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_XGA):
                    _nResolutionX = 1024;
                    _nResolutionY = 768;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_WXGA):
                    _nResolutionX = 1280;
                    _nResolutionY = 800;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_WXGAp):
                    _nResolutionX = 1376;
                    _nResolutionY = 768;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_WXGApp):
                    _nResolutionX = 1440;
                    _nResolutionY = 912;
                    break;
                case (int)((uint)MEDIA_RESOLUTION.MEDIA_RESOLUTION_WXGAppp):
                    _nResolutionX = 1680;
                    _nResolutionY = 1056;
                    break;
                case 89:
                    _nResolutionX = 1920;
                    _nResolutionY = 1440;
                    break;
                case 90:
                    _nResolutionX = 3072;
                    _nResolutionY = 2048;
                    break;
                case 91:
                    _nResolutionX = 3840;
                    _nResolutionY = 2160;
                    break;
                case 92:
                    _nResolutionX = 3648;
                    _nResolutionY = 2160;
                    break;
                case 128:
                    _nResolutionX = 640;
                    _nResolutionY = 480;
                    break;
                case 132:
                    _nResolutionX = 320;
                    _nResolutionY = 192;
                    break;
                case 133:
                    _nResolutionX = 384;
                    _nResolutionY = 288;
                    break;
                case 134:
                    _nResolutionX = 640;
                    _nResolutionY = 368;
                    break;
                case 135:
                    _nResolutionX = 704;
                    _nResolutionY = 576;
                    break;
                case 136:
                    _nResolutionX = 768;
                    _nResolutionY = 576;
                    break;
                case 192:
                    _nResolutionX = 640;
                    _nResolutionY = 480;
                    break;
                case 198:
                    _nResolutionX = 320;
                    _nResolutionY = 240;
                    break;
                case 199:
                    _nResolutionX = 160;
                    _nResolutionY = 112;
                    break;

                // Unknown codes give −1×−1, which then flows into m_ptzImageRect and the zoom
                // bounds.
                default:
                    _nResolutionX = -1;
                    _nResolutionY = -1;
                    break;
            }
            // Overwrites the bounds that ConnectFile took from the video config.
            m_Image_ResolX = _nResolutionX;
            m_Image_ResolY = _nResolutionY;
            m_ptzImageRect = imagerect(this.Size, _nResolutionX, _nResolutionY, m_Stretch);
            m_DigitalPTZsize = new Size(_nResolutionX, _nResolutionY);
        }

        /// <summary>斷線檔案</summary>
        private void DisConnectFile()
        {
            // Closes the library handle under the same lock ConnectFile uses, so a connect and a
            // disconnect do not interleave.
            lock (this)
            {
                if (m_Handle != IntPtr.Zero)
                {
                    // Stop, disconnect, stop streaming, close: the reverse of ConnectFile's setup.
                    KStop(m_Handle);
                    KDisconnect(m_Handle);
                    KStopStreaming(m_Handle);
                    KCloseInterface(m_Handle);
                    m_Handle = IntPtr.Zero;

                    // The PTZ menu switch starts from off again after every disconnect.
                    _mouseUsing[0] = false;
                }
                // The cached Graphics belongs to the old render device context, so it is dropped
                // with the handle.
                if (m_Graphic != null)
                {
                    m_Graphic.Dispose();
                    m_Graphic = null;
                }
            }
        }
        /// <summary>開始Play檔案</summary>
        public void Play(string IPaddress, string admin, string password, string Http_Port,List<string> nameList, DateTime startTime, string DeviceName, string FileSize)
        {
            // Waits until the previous play thread ends or has closed its handle, pumping messages
            // so that thread's Invoke calls into the UI can finish; the outer while runs at most
            // once.
            while (m_PlayThread != null && m_PlayThread.IsAlive == true)
            {
                // A play thread that has closed its handle but not yet exited no longer blocks
                // this wait.
                while (m_PlayThread.IsAlive == true && m_Handle != IntPtr.Zero)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
                break;
            }
            // A new download must not start while the previous one is still writing its file.
            while (m_DowloadThreadDead == false)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            // Cleared so an end-of-file from the last playback does not count for this one.
            IsPlayEnd = false;
            string _currentpath = Environment.CurrentDirectory;
            m_PlayFileNameList = nameList;
            // Only the first name is used here; characters not allowed in Windows file names
            // become underscores, so "cam/01:rec" is stored as "cam_01_rec".
            m_PlayFileName = _currentpath + "\\TempDownload\\" + nameList[0].Replace("/", "_").Replace("\\", "_").Replace(":", "_").Replace("*", "_").Replace("?", "_").Replace("\"", "_").Replace(">", "_").Replace("<", "_").Replace("|", "_");		//檔名
            m_FileCurrentTime = startTime;
            m_Http_Port = Http_Port;
            m_IPAddress = IPaddress;
            m_Admin = admin;
            m_Password = password;
            m_Name = nameList[0];
            m_DeviceName = DeviceName;
            // "2048KB" gives 2,048,000; any other form throws from Convert.ToInt64.
            m_File_Total_Size = Convert.ToInt64(FileSize.Replace("KB", "")) * 1000;
            m_FileExist = false;
            // The play thread cannot open the file before it exists, so this waits for
            // DownloadFile to create it (or to fail, which also sets the flag).
            CreateDownloadThread();
            while (!m_FileExist)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            // Cleared before the thread starts so its loop runs; this overload starts OneFilePlay.
            m_StopPlayThread = false;
            CreatePlayFileThread();
            IsFocus = true;
            // make_OSD_Info must run before Get_OSD_Location, which measures the text it enables.
            make_OSD_Info();
            Get_OSD_Location();
        }
        /// <summary>開始Play檔案</summary>
        public void Play(string IPaddress, string admin, string password, List<string> nameList, DateTime startTime, string DeviceName)
        {
            // Same as the overload above, except that the HTTP port and the expected file size
            // keep their previous values.
            while (m_PlayThread != null && m_PlayThread.IsAlive == true)
            {
                while (m_PlayThread.IsAlive == true && m_Handle != IntPtr.Zero)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
                break;
            }
            while (m_DowloadThreadDead == false)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            IsPlayEnd = false;
            string _currentpath = Environment.CurrentDirectory;
            m_PlayFileNameList = nameList;
            m_PlayFileName = _currentpath + "\\TempDownload\\" + nameList[0].Replace("/", "_").Replace("\\", "_").Replace(":", "_").Replace("*", "_").Replace("?", "_").Replace("\"", "_").Replace(">", "_").Replace("<", "_").Replace("|", "_");		//檔名
            m_FileCurrentTime = startTime;
            m_IPAddress = IPaddress;
            m_Admin = admin;
            m_Password = password;
            m_Name = nameList[0];
            m_DeviceName = DeviceName;
            m_FileExist = false;
            CreateDownloadThread();
            while (!m_FileExist)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            m_StopPlayThread = false;
            CreatePlayFileThread();
            IsFocus = true;
            make_OSD_Info();
            Get_OSD_Location();
        }
        /// <summary>開始Play檔案</summary>
        public void Play2(string IPaddress, string admin, string password, List<string> nameList, DateTime startTime, string DeviceName)
        {
            // Differs from Play in starting PlayFile, which plays every file of nameList in turn.
            while (m_PlayThread != null && m_PlayThread.IsAlive == true)
            {
                while (m_PlayThread.IsAlive == true && m_Handle != IntPtr.Zero)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
                break;
            }
            while (m_DowloadThreadDead == false)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            IsPlayEnd = false;
            string _currentpath = Environment.CurrentDirectory;
            m_PlayFileNameList = nameList;
            m_PlayFileName = _currentpath + "\\TempDownload\\" + nameList[0].Replace("/", "_").Replace("\\", "_").Replace(":", "_").Replace("*", "_").Replace("?", "_").Replace("\"", "_").Replace(">", "_").Replace("<", "_").Replace("|", "_");		//檔名
            m_FileCurrentTime = startTime;
            m_IPAddress = IPaddress;
            m_Admin = admin;
            m_Password = password;
            m_Name = nameList[0];
            m_DeviceName = DeviceName;
            m_FileExist = false;
            CreateDownloadThread();
            while (!m_FileExist)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            m_StopPlayThread = false;
            // Always sets PLAY, unlike CreatePlayFileThread.
            CreatePlayFileThread2();
            IsFocus = true;
            make_OSD_Info();
            Get_OSD_Location();
        }
        #endregion
        #region KplaybackFunction
        /// <summary>時間加一畫幀</summary>
        public void StepNextFrame()
        {
            // Paused first, and FRAM_BY_FRAM makes the play threads keep it paused after any
            // reconnect.
            KPause(m_Handle);
            m_Status = PLAYBACK_STATUS.FRAM_BY_FRAM;
            KStepNextFrame(m_Handle);
        }
        /// <summary>
        /// Stored for the play threads to reapply after reconnects; applied now only if a handle is
        /// open.
        /// </summary>
        public void SetRate(PLAY_RATES rate)
        {
            m_Rate = rate;
            if (m_Handle != IntPtr.Zero)
            {
                KSetPlayRate(m_Handle, (int)m_Rate);
            }
        }
        /// <summary>中斷回放連線</summary>
        public void DisConnect()
        {
            // Raises all stop flags, waits for both threads with messages pumped, then removes the
            // temp folder, hides the wait panel and forgets the device.
            m_StopPlayThread = true;
            m_Status = PLAYBACK_STATUS.STOP;
            m_StopDownload = true;
            if (m_PlayThread != null)
            {
                while (m_PlayThread.IsAlive)
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
            }
            while (m_DowloadThreadDead == false)
            {
                Thread.Sleep(1);
                Application.DoEvents();
            }
            // Runs after both threads have ended, so no file in the folder is still being written
            // or read by them.
            DeleteTempFile();
            ShowWait(false);
            m_DeviceName = "";
            this.ContextMenuStrip = null;
        }
        /// <summary>暫停後繼續撥放</summary>
        public void PauseToPlay()
        {
            m_Status = PLAYBACK_STATUS.PLAY;
            KPlay(m_Handle);
        }
        /// <summary>停止下載及檔案撥放</summary>
        public void Stop()
        {
            // Keeps raising the flags while waiting, because the play thread may set its own
            // status and DownloadFile sets m_StopDownload false when it starts.
            m_StopPlayThread = true;
            m_Status = PLAYBACK_STATUS.STOP;
            m_StopDownload = true;
            if (m_PlayThread != null)
            {
                // Messages are pumped so Invoke calls from the play thread can complete while this
                // waits.
                while (m_PlayThread.IsAlive)
                {
                    m_StopPlayThread = true;
                    m_Status = PLAYBACK_STATUS.STOP;
                    m_StopDownload = true;
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
            }
            while (m_DowloadThreadDead == false)
            {
                m_StopPlayThread = true;
                m_Status = PLAYBACK_STATUS.STOP;
                m_StopDownload = true;
                Thread.Sleep(10);
                Application.DoEvents();
            }
            ShowWait(false);
        }
        /// <summary>下一部影片重新開啟</summary>
        public void Stop2()
        {
            // Does nothing when already stopped; unlike Stop it neither pumps messages while
            // waiting nor hides the wait panel.
            if (m_Status == PLAYBACK_STATUS.STOP)
                return;
            m_StopPlayThread = true;
            m_Status = PLAYBACK_STATUS.STOP;
            m_StopDownload = true;
            if (m_PlayThread != null)
            {
                while (m_PlayThread.IsAlive)
                {
                    m_StopPlayThread = true;
                    m_Status = PLAYBACK_STATUS.STOP;
                    m_StopDownload = true;
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
            }
            // The download wait here sleeps 10 ms per turn without pumping messages.
            while (m_DowloadThreadDead == false)
            {
                m_StopPlayThread = true;
                m_Status = PLAYBACK_STATUS.STOP;
                m_StopDownload = true;
                Thread.Sleep(10);
            }
        }
        /// <summary>執行暫停功能</summary>
        public void Pause()
        {
            // m_Status is set first so the play thread's next check sees PAUSE.
            m_Status = PLAYBACK_STATUS.PAUSE;
            KPause(m_Handle);
        }
        /// <summary>截圖</summary>
        /// <param name="path">截圖檔案存放路徑</param>
        public void GetSnapshot(string path)
        {
            // While paused the last frame copy is saved at once; otherwise a flag asks the next
            // frame callback to save its frame.
            m_SnapshotPath = path;
            if (m_Status == PLAYBACK_STATUS.PAUSE)
            {
                try
                {
                    // The file name is the first whitespace-separated word of the device name,
                    // then the local time and its milliseconds: "12 - Door" gives names starting
                    // "12_".
                    string[] _namearr = m_DeviceName.Split(null);           //先從空白隔開
                    string _imageName = string.Format("{0}_{1}_{2}", _namearr[0], DateTime.Now.ToString("yyyyMMddHHmmss"), DateTime.Now.ToString("fff"));
                    m_SnapshotPath += System.IO.Path.DirectorySeparatorChar + _imageName + ".jpg";
                    Snapshot_image.Save(m_SnapshotPath);
                    if (m_SnapshotResult != null)
                        m_SnapshotResult(true, m_SnapshotPath);
                }
                catch
                {
                    if (m_SnapshotResult != null)
                        m_SnapshotResult(false, m_SnapshotPath);
                }
                m_Snapshot = false;
            }
            else
            {
                // The path is stored bare; OnImageCallBack appends the file name when it saves.
                m_SnapshotPath = path;
                m_Snapshot = true;
            }
        }
        /// <summary>影像畫面是否拉伸(true,false)</summary>
        /// <param name="value">true,false</param>
        public void EnableStretch(Boolean value)
        {
            // Stored so the play threads can reapply it after every reconnect.
            m_Stretch = value;
            KEnableStretchMode(m_Handle, value);
            if (m_Status == PLAYBACK_STATUS.PAUSE)
                KShowLastFrame(m_Handle);
            // Refreshes the displayed image size for the new mode.
            GetImage(ref Image_Width, ref Image_Height);
        }
        /// <summary>設定畫面時間</summary>
        /// <param name="time">要指定時間畫面</param>
        public void SeekCurrentTime(DateTime time)
        {
            if (Panel_WaitDownload.Visible)
                ShowWait(false);
            // Stops the library, waits for the play thread to end, then starts a new one;
            // CreatePlayFileThread turns the STOP set here into PLAY.
            KStop(m_Handle);
            m_StopPlayThread = true;
            m_Status = PLAYBACK_STATUS.STOP;
            if (m_PlayThread != null)
                while (m_PlayThread.IsAlive)
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
            // The new play thread starts from this time.
            m_FileCurrentTime = time;
            CreatePlayFileThread();
        }
        #endregion        
        #region Download
        /// <summary>匯出檔案</summary>
        public void ExportFile(DateTime startTime, DateTime endTime, List<string> fileNameList, string fileName, string IP_Address, string admin, string password, List<DateTime> fileStartTimeList, bool IsFilterNoVideo)
        {
            // Only stores the request and starts ExportDownloadThread; the HTTP port comes from
            // the last playback.
            m_FileCount = 0;
            m_ExportStartTime = startTime;
            m_ExportEndTime = endTime;
            m_ExportFileNameList = fileNameList;
            m_ExportFilePath = fileName;
            m_IPAddress = IP_Address;
            m_Admin = admin;
            m_Password = password;
            m_FileStartTimeList = fileStartTimeList;
            m_FilterNoVideo = IsFilterNoVideo;
            CreatExportDownloadThread();
        }
        /// <summary>建立檔案下載緒</summary>
        private void CreateDownloadThread()
        {
            // Set before the thread starts so waiters see it at once.
            m_DowloadThreadDead = false;
            ThreadStart ts = new ThreadStart(DownloadFile);
            Thread dt = new Thread(ts);
            // A background thread does not keep the process alive on exit.
            dt.IsBackground = true;
            dt.Start();
        }
        private delegate void del_UiVisible(Control ctl, Boolean IsVisible);
        private delegate void rePaintCallBack(Graphics graphic, Bitmap bitmap);
        
        /// <summary>畫面凍結時，此影像是否要做截圖用</summary>
        private void OnImageCallBack(uint UserParam, IntPtr b2, IntPtr bmpinfo, IntPtr buf, uint len, uint dwWidth, uint dwHeight)
        {
            // Records the frame size for GetImage, decodes the frame time for the on-screen text
            // and keeps or saves a copy of the frame.
            ImageCallback3_dwwidth = dwWidth;
            ImageCallback3_dwHeight = dwHeight;

            // b2 points at the frame's header, which GetTime reads.
            Play_CurrentTime = GetTime(b2);

            // A fresh copy is taken on every frame, so GetSnapshot while paused gets the last
            // frame shown.
            if (!m_Snapshot)
            {
                Snapshot_image = FrameBitmap(buf, dwWidth, dwHeight);
            }
            else
            {
                try
                {
                    string[] _namearr = m_DeviceName.Split(null);           //先從空白隔開
                    Bitmap image = FrameBitmap(buf, dwWidth, dwHeight);
                    string _imageName = string.Format("{0}_{1}_{2}", _namearr[0], DateTime.Now.ToString("yyyyMMddHHmmss"), DateTime.Now.ToString("fff"));
                    m_SnapshotPath += System.IO.Path.DirectorySeparatorChar + _imageName + ".jpg";
                    image.Save(m_SnapshotPath);
                    if (m_SnapshotResult != null)
                        m_SnapshotResult(true, m_SnapshotPath);
                }
                catch
                {
                    if (m_SnapshotResult != null)
                        m_SnapshotResult(false, m_SnapshotPath);
                }
                m_Snapshot = false;
            }
        }
        /// <summary>
        /// The 24-bit frame copied into a bitmap of its own. Under Mono, libgdiplus reads a 24-bit
        /// bitmap made over a caller's buffer four bytes a pixel: its colours come out wrong and a save
        /// reads past the buffer's end (a native crash when that end is the end of mapped memory).
        /// </summary>
        private static Bitmap FrameBitmap(IntPtr buf, uint width, uint height)
        {
            // Source rows are packed at width×3 bytes, while bitmap rows start every Stride bytes,
            // rounded up to a multiple of four.
            Bitmap image = new Bitmap((int)width, (int)height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Imaging.BitmapData data = image.LockBits(new Rectangle(0, 0, (int)width, (int)height), System.Drawing.Imaging.ImageLockMode.WriteOnly, image.PixelFormat);
            // Width 1918 gives 5754-byte rows against a 5756-byte stride, so the copy goes row by
            // row.
            byte[] row = new byte[width * 3];
            for (int y = 0; y < height; y++)
            {
                // The buffer is read as height rows of width×3 bytes from its start.
                Marshal.Copy(buf + y * row.Length, row, 0, row.Length);
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            image.UnlockBits(data);
            return image;
        }
        /// <summary>建立播放檔案緒</summary>
        private void CreatePlayFileThread()
        {
            // PAUSE and FRAM_BY_FRAM are kept so the new thread restores them; only STOP becomes
            // PLAY.
            if (m_Status == PLAYBACK_STATUS.STOP)
            {
                m_Status = PLAYBACK_STATUS.PLAY;
            }
            ThreadStart ts = new ThreadStart(OneFilePlay);
            m_PlayThread = new Thread(ts);
            m_PlayThread.IsBackground = true;
            // Both play thread kinds get this same name.
            m_PlayThread.Name = "AAAAAA";
            m_PlayThread.Start();
        }
        /// <summary>建立播放檔案緒</summary>
        private void CreatePlayFileThread2()
        {
            // The first connect in PlayFile then starts playing normally.
            m_Status = PLAYBACK_STATUS.PLAY;
            ThreadStart ts = new ThreadStart(PlayFile);
            m_PlayThread = new Thread(ts);
            m_PlayThread.IsBackground = true;
            m_PlayThread.Name = "AAAAAA";
            m_PlayThread.Start();
        }
        /// <summary>Control is waiting for download or not</summary>
        private void ShowWait(bool value)
        {
            // Called from the play threads, so the panel changes go through Invoke.
            PicBox_View.BackgroundImage = null;
            if (value)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    Panel_WaitDownload.Visible = true;
                    Panel_WaitDownload.Dock = DockStyle.Fill;
                    PicBox_WaitLoad.Location = new Point((Panel_WaitDownload.Width - PicBox_WaitLoad.Width) / 2, (Panel_WaitDownload.Height - PicBox_WaitLoad.Height) / 2);
                }));

                // Index 0 puts the panel in front of the picture box.
                this.Controls.SetChildIndex(Panel_WaitDownload, 0);
            }
            else
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    Panel_WaitDownload.Visible = false;
                }));
            }
            // Raised on the calling thread, usually the play thread.
            if (m_Return_Download_Status != null)
            {
                m_Return_Download_Status(value);
            }
        }
        /// <summary>播放檔案</summary>
        private void PlayFile()
        {
            // Plays each file of m_PlayFileNameList in order, following each download and starting
            // the next file's download once the current one has finished.
            int _fileindex = 0;
            if (m_PlayFileNameList.Count == 1)
            {
                lastFile = true;
            }
            else
            {
                lastFile = false;
            }
            // Opens the first file, which DownloadFile may still be writing.
            ConnectFile();
            bool IsNextDownload = false;
            while (!m_StopPlayThread)
            {
                // Less than one second of recorded time ahead while still downloading: disconnect,
                // wait 0.5 s and reopen to pick up new data.
                m_FileEndTime = GetEndTime();
                TimeSpan _sec = m_FileEndTime - m_FileCurrentTime;
                // A one-second gap shows as TotalSeconds 1.0, which is not below 1, so playback
                // starts.
                if (_sec.TotalSeconds < 1 && !m_StopPlayThread && !m_FileDownloadComplete)
                {
                    DisConnectFile();
                    ShowWait(true);
                    System.Threading.Thread.Sleep(500);
                    ConnectFile();
                }
                else
                {
                    // Every reconnect is followed by this same restore: time, stretch, volume and
                    // play state.
                    ShowWait(false);
                    SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                    KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                    SetVolume(Volumn_Value);
                    // Paused: play 150 ms so one frame is drawn, then pause again; frame-by-frame:
                    // stay paused; otherwise play, wait one second, then set the rate.
                    if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                    {
                        KPlay(m_Handle);
                        System.Threading.Thread.Sleep(150);
                        KPause(m_Handle);
                    }
                    else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                    {
                        KPause(m_Handle);
                    }
                    else                                                //正常撥放
                    {
                        // The rate is set only after play has run for a second.
                        KPlay(m_Handle);
                        System.Threading.Thread.Sleep(1000);
                        KSetPlayRate(m_Handle, (int)m_Rate);
                    }
                    // Blocks until the frame callback reports a size, then shows the whole frame.
                    DigitalPtzEnable(true);
                    this.Invoke(new MethodInvoker(() =>
                    {
                        PicBox_View.Focus();
                    }));
                    // Polls the time about every millisecond and handles low buffer, finished
                    // download and file changes.
                    while (!m_StopPlayThread)                           //播放時間更新
                    {
                        System.Threading.Thread.Sleep(1);
                        // While paused the time is still read but not reported.
                        m_FileCurrentTime = GetCurrentTime();       //得到影片時間
                        if (m_Status != PLAYBACK_STATUS.PAUSE)
                        {
                            if (m_FileCurrentTimeEvent != null)
                            {
                                m_FileCurrentTimeEvent(m_FileCurrentTime);
                            }
                            #region downloadisnotcomplete
                            // Within three seconds of the downloaded end, the loop reopens the
                            // file every 100 ms until more is there or the download ends.
                            TimeSpan _seconds = m_FileEndTime - m_FileCurrentTime;
                            if (_seconds.TotalSeconds < 3 && !m_FileDownloadComplete && !IsNextDownload)
                            {
                                ShowWait(true);
                                // Each reopen pauses and rereads the end time, then the state is
                                // restored below.
                                while (((m_FileEndTime - m_FileCurrentTime).TotalSeconds < 3) && !m_StopPlayThread && !m_FileDownloadComplete)
                                {
                                    System.Threading.Thread.Sleep(100);
                                    DisConnectFile();
                                    ConnectFile();
                                    KPause(m_Handle);
                                    m_FileEndTime = GetEndTime();
                                }
                                ShowWait(false);
                                SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                                KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                SetVolume(Volumn_Value);    
                                if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                                {
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(150);
                                    KPause(m_Handle);
                                }
                                else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                                {
                                    KPause(m_Handle);
                                }
                                else                                                //正常撥放
                                {
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(1000);
                                    KSetPlayRate(m_Handle, (int)m_Rate);
                                }
                            }
                            #endregion
                            #region downloadiscomplete
                            // Once the download completes, the file is reopened one last time so
                            // the library sees its full length.
                            if (m_FileDownloadComplete && !IsNextDownload)
                            {
                                DisConnectFile();
                                ConnectFile();
                                m_FileEndTime = GetEndTime();
                                SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                                KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                SetVolume(Volumn_Value);    
                                if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                                {
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(150);
                                    KPause(m_Handle);
                                }
                                else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                                {
                                    KPause(m_Handle);
                                }
                                else                                                //正常撥放
                                {
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(1000);
                                    KSetPlayRate(m_Handle, (int)m_Rate);
                                }
                                IsNextDownload = true;
                            }
                            // With the current file complete, the next file's download starts when
                            // less than a second remains, unless this is already the last entry.
                            if (IsNextDownload && m_FileDownloadComplete)
                            {
                                // Example: three names, index 0 near its end: index becomes 1 and
                                // DownloadFile starts fetching the second name.
                                if ((m_FileEndTime - m_FileCurrentTime).TotalSeconds < 1 && _fileindex != m_PlayFileNameList.Count - 1)
                                {
                                    string _currentpath = Environment.CurrentDirectory;
                                    _fileindex++;
                                    if (_fileindex < m_PlayFileNameList.Count)
                                    {
                                        m_PlayFileName = _currentpath + "\\TempDownload\\" + m_PlayFileNameList[_fileindex].Replace("/", "_").Replace("\\", "_").Replace(":", "_").Replace("*", "_").Replace("?", "_").Replace("\"", "_").Replace(">", "_").Replace("<", "_").Replace("|", "_");		//檔名
                                        m_Name = m_PlayFileNameList[_fileindex];
                                        m_FileExist = false;
                                        CreateDownloadThread();
                                    }
                                }
                            }
                            #endregion
                            #region isFilePlayingRepeatly
                            // At the end of a file that is not the last, switch to the next file
                            // once its download has created it, and play from its beginning.
                            if (m_FileEndTime == m_FileCurrentTime && !lastFile)
                            {
                                DisConnectFile();
                                // m_FileExist was cleared when the next download was started
                                // above.
                                while (!m_FileExist)
                                {
                                    Thread.Sleep(1);
                                }
                                ConnectFile();
                                // The new file starts at its own first time, not at the previous
                                // end.
                                m_FileCurrentTime = GetBeginTime();
                                m_FileEndTime = GetEndTime();
                                SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                                KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                SetVolume(Volumn_Value);
                                if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                                {
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(150);
                                    KPause(m_Handle);
                                }
                                else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                                {
                                    KPause(m_Handle);
                                }
                                else                                                //正常撥放
                                {
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(1000);
                                    KSetPlayRate(m_Handle, (int)m_Rate);
                                }
                                IsNextDownload = false;
                                // Reaching the last index lets the loop end once that file's
                                // download completes.
                                if (_fileindex == m_PlayFileNameList.Count - 1)
                                {
                                    lastFile = true;
                                }
                            }
                            #endregion
                            // From here the file is final, so the loop hands over to the simple
                            // time-reporting loop below.
                            if (lastFile && m_FileDownloadComplete)
                            {
                                break;
                            }
                        }
                    }
                    // After the main loops, time keeps being reported until stop, or until the
                    // current time equals the library's end time, which is reported once more.
                    break;
                }
            }
            //最後一個檔案播到結尾為止持續回報時間
            while (m_Status != PLAYBACK_STATUS.STOP && m_Status != PLAYBACK_STATUS.NONE)
            {
                m_FileCurrentTime = GetCurrentTime();
                if (m_FileCurrentTimeEvent != null)
                {
                    m_FileCurrentTimeEvent(m_FileCurrentTime);
                    if (m_FileCurrentTime == GetEndTime())
                    {
                        m_FileCurrentTimeEvent(m_FileEndTime);
                        break;
                    }
                }
            }
            // Runs on every exit path of the thread.
            DisConnectFile();
        }
        /// <summary>資料下載</summary>
        private void DownloadFile()
        {
            // Streams one file from the device into m_PlayFileName, flushing each chunk so the
            // library can read the growing file while playback runs.
            m_File_Size_Count = 0;
            m_StopDownload = false;
            m_FileDownloadComplete = false;
            HttpWebResponse response;
            FileStream fs;
            try
            {
                // The request carries the user, password and raw file name as query parameters;
                // the export thread builds the same form.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + m_IPAddress + ":" + m_Http_Port + "/cgi-bin/system?USER=" + m_Admin + "&PWD=" + m_Password + "&DISK_GET_FILE=" + m_Name);
                response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                // A read that sees no data for 60 s throws and goes to the failure path.
                stream.ReadTimeout = 60000;
                CreateTempFile();
                // FileMode.Create replaces any file of that name left by an earlier download.
                fs = new FileStream(m_PlayFileName, FileMode.Create);
                // Set right after the file exists, so Play can start the play thread before the
                // data has all arrived.
                m_FileExist = true;
                // Chunks of up to 40960 bytes.
                byte[] Buffer = new byte[40960];
                int RealSize = 0;
                do
                {
                    RealSize = stream.Read(Buffer, 0, Buffer.Length);
                    if (RealSize > 0)
                    {
                        fs.Write(Buffer, 0, RealSize);
                        // Flushed each chunk so the library, reading the same file, sees the data
                        // at once.
                        fs.Flush();
                    }
                    m_File_Size_Count += RealSize;
                    // Raised on every read, including the last one that returns 0 bytes.
                    if (this.m_DownloadFileSizeCallbackEvent != null)
                    {
                        this.m_DownloadFileSizeCallbackEvent(m_File_Total_Size, m_File_Size_Count);
                    }
                }
                while (RealSize > 0 && !m_StopDownload);
            }
            catch
            {
                // Any exception ends the download and sets every flag others wait on, so Play and
                // the stop methods do not wait forever.
                if (m_FileDownloadFailCallbackEvent != null)
                {
                    m_FileDownloadFailCallbackEvent();
                }
                // Counting a failure as complete makes the play loops stop waiting for more data.
                m_FileExist = true;
                m_FileDownloadComplete = true;
                m_StopDownload = true;
                m_DowloadThreadDead = true;
                return;
            }
            fs.Close();
            response.Close();
            fs.Dispose();
            fs = null;
            // A download ended by a stop request is not marked complete.
            if (m_StopDownload == false)
                m_FileDownloadComplete = true;
            m_StopDownload = true;
            m_DowloadThreadDead = true;
        }
        #endregion
        #region Windows_API
        private void SetRenderInfo()
        {
            // Enables rendering, then gives the library the picture box window and its current
            // size.
            KEnableRender(m_Handle, true);
            Media_Render_Info _render = new Media_Render_Info();
            // 0 is DGDI in DRAWER_TYPES.
            _render.DrawerInterface = 0;
            _render.hWnd = m_PicHandle;
            // Client coordinates: the full picture box from (0,0).
            _render.rect.top = 0;
            _render.rect.bottom = PicBox_View.Height;
            _render.rect.left = 0;
            _render.rect.right = PicBox_View.Width;
            KSetRenderInfo(m_Handle, ref _render);
        }
        /// <summary>由控制項取得檔案目前開始時間</summary>            
        /// <returns>檔案開始時間</returns>
        private DateTime GetBeginTime()
        {
            // 3600 seconds returns BaseTimeT plus one hour.
            UInt32 time = 0;
            KGetBeginTime(m_Handle, ref time);
            return BaseTimeT.AddSeconds(time);
        }
        /// <summary>由控制項取得檔案目前結束時間</summary>  
        /// <returns>檔案結束時間</returns>
        private DateTime GetEndTime()
        {
            UInt32 time = 0;
            KGetEndTime(m_Handle, ref time);
            return BaseTimeT.AddSeconds(time);
        }
        /// <summary>設定檔案的時間</summary> 
        /// <returns>設定時間</returns>
        private void SetCurrentTime(DateTime time)
        {
            // Fractions of a second are truncated by the cast.
            TimeSpan span = time - BaseTimeT;
            KSetCurrentTime(m_Handle, (UInt32)span.TotalSeconds);
        }
        /// <summary>由控制項取得檔案目前時間</summary>    
        /// <returns>檔案目前時間</returns>
        private DateTime GetCurrentTime()
        {
            // Returns BaseTimeT when the library reports 0.
            UInt32 time = KGetCurrentTime(m_Handle);
            return BaseTimeT.AddSeconds(time);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // base.OnSizeChanged raises SizeChanged, so Playback_VideoControl_SizeChanged runs
            // before the cached Graphics is dropped and the render size is sent again.
            base.OnSizeChanged(e);
            if (m_Graphic != null)
            {
                m_Graphic.Dispose();
                m_Graphic = null;
            }
            // The library draws into the new client size from the next frame.
            SetRenderInfo();
        }
        #endregion
        #region ExportFileDownLoad
        public event ExportFileFail m_ExportFileFail;
        public delegate void ExportFileFail();
        /// <summary>ExportFile的Thread版</summary>
        private void CreatExportDownloadThread()
        {
            // Cleared before the thread starts; StopExportFile and the thread's own end set it
            // again.
            m_StopExportFile = false;
            ThreadStart ts = new ThreadStart(ExportDownloadThread);
            m_ExportFileThread = new Thread(ts);
            m_ExportFileThread.IsBackground = true;
            m_ExportFileThread.Name = "export";
            m_ExportFileThread.Start();
        }
        public void StopExportFile()
        {
            // Keeps raising the flag until the thread exits, then deletes the partial export file.
            m_StopExportFile = true;
            while (m_ExportFileThread.IsAlive)
            {
                m_StopExportFile = true;
                Thread.Sleep(1);
                Application.DoEvents();
            }
            // Runs only after the thread has closed the file.
            if (System.IO.File.Exists(m_ExportFilePath))
            {
                System.IO.File.Delete(m_ExportFilePath);
            }
        }
        private void ExportDownloadThread()
        {
            // Downloads each export file into a raw temp file and copies the part from the export
            // start up to the export end into one output file, writing generated headers across
            // gaps between files.
            CreateTempFile();
            string _currentpath = Environment.CurrentDirectory;
            FileStream fs = null;
            // Created before the try, so this output file exists even if the first download fails.
            FileStream fs2 = new FileStream(m_ExportFilePath, FileMode.Create);
            try
            {
                bool IsOneI = false;            //已储存过第一帧
                bool IsEnd = false;             //是否存储为0,中断跳离loop
                // Ends when the end time is reached, on a stop, or after the last file.
                while ((!IsEnd) && (!m_StopExportFile) && m_ExportFileNameList.Count > m_FileCount)
                {
                    string _filename = m_ExportFileNameList[m_FileCount];
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + m_IPAddress + ":" + m_Http_Port + "/cgi-bin/system?USER=" + m_Admin + "&PWD=" + m_Password + "&DISK_GET_FILE=" + _filename);
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream stream = response.GetResponseStream();
                    // Read timeout of 120 s, twice the playback download's.
                    stream.ReadTimeout = 120000;
                    CreateTempFile();
                    // Each file gets its own numbered raw temp file in TempDownload.
                    fs = new FileStream(_currentpath + "\\TempDownload\\TestExportFile" + m_FileCount.ToString() + ".raw", FileMode.Create);
                    m_TempString = fs.Name;
                    m_ExportString = fs2.Name;
                    byte[] Buffer = new byte[40960];
                    int RealSize = 0;
                    do
                    {
                        RealSize = stream.Read(Buffer, 0, Buffer.Length);
                        if (RealSize > 0)
                        {
                            fs.Write(Buffer, 0, RealSize);
                            fs.Flush();                     //the checks below read the files through KMpeg4
                            // Until the first start sequence is written, nothing reaches the
                            // output.
                            if (!IsOneI)           //是否為第一個I幀
                            {
                                // For each chunk, the temp file is opened through the library to
                                // see whether the download has reached the export start time yet.
                                if (CheckStartTime()) //正確則儲存
                                {
                                    // The scan covers only this chunk: the first offset where the
                                    // four bytes appear starts the output.
                                    for (int i = 0; i <= RealSize - 4; i++)         //判斷起始幀
                                    {
                                        // The same four bytes that generated headers write into
                                        // key1 to key4 (178 is 0xB2).
                                        if (Buffer[i] == 0 && Buffer[i + 1] == 0 && Buffer[i + 2] == Convert.ToByte(1) && Buffer[i + 3] == Convert.ToByte(178))
                                        {
                                            fs2.Flush();
                                            fs2.Write(Buffer, i, RealSize - i);     //起始後開始準備寫存檔
                                            IsOneI = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // After the first start sequence every chunk is copied whole.
                                fs2.Write(Buffer, 0, RealSize);     //繼續存儲
                            }
                            fs2.Flush();
                            // The output file is opened through the library after each chunk; once
                            // it reaches the export end time, writing stops.
                            if (CheckEndTime())                //result為True時結束
                            {
                                fs2.Close();
                                IsEnd = true;
                            }
                            if (IsEnd)
                            {
                                fs.Close();
                                fs.Dispose();
                                fs2.Close();
                                response.Close();
                                break;
                            }
                        }
                        else
                        {
                            // A read of 0 means this file is done; move to the next and fill the
                            // time until it starts.
                            if (!IsEnd && RealSize == 0)        //已儲存資料結束繼續儲存下一幀
                            {
                                m_FileCount++;
                                fs.Close();
                                fs.Dispose();
                                // No-video filter: one header marking a reset at the next file's
                                // start, or at the export end after the last file.
                                if (m_FilterNoVideo)
                                {
                                    //每個slice結束給一個假訊息
                                    b2 Bef_M = new b2();
                                    Bef_M.Head.type = 0x01;		//I
                                    Bef_M.Data.TimeZone = 0x0C; //TW
                                    // 44 − 12 = 32, the size of the data part.
                                    Bef_M.Head.Len = (uint)(Marshal.SizeOf(typeof(b2)) - Marshal.SizeOf(typeof(B2_HEADER)));
                                    Bef_M.Head.key1 = 0x00;
                                    Bef_M.Head.key2 = 0x00;
                                    Bef_M.Head.key3 = 0x01;
                                    Bef_M.Head.key4 = 0xB2;
                                    // isReset 1 marks this header as the jump; the gap-filling
                                    // path below writes 0.
                                    Bef_M.Data.isReset = 0x01;     //Filter No Video
                                    // m_FileCount already points at the next file, so this is that
                                    // file's start time.
                                    if (m_FileStartTimeList.Count > m_FileCount)
                                    {
                                        Bef_M.Data.time = (uint)((m_FileStartTimeList[m_FileCount] - BaseTimeT).Ticks / 10000000);
                                        Bef_M.Data.tv_sec = (int)((m_FileStartTimeList[m_FileCount] - BaseTimeT).Ticks / 10000000);
                                        Bef_M.Data.tv_usec = (int)((m_FileStartTimeList[m_FileCount] - BaseTimeT).Ticks % 10000000);
                                    }
                                    else
                                    {
                                        // After the last file the header carries the export end
                                        // time.
                                        Bef_M.Data.time = (uint)((m_ExportEndTime - BaseTimeT).Ticks / 10000000);
                                        Bef_M.Data.tv_sec = (int)((m_ExportEndTime - BaseTimeT).Ticks / 10000000);
                                        Bef_M.Data.tv_usec = (int)((m_ExportEndTime - BaseTimeT).Ticks % 10000000);
                                        RealSize = 0;
                                    }
                                    // Marshalled into unmanaged memory and copied back out to get
                                    // the 44 bytes in native layout.
                                    int size = Marshal.SizeOf(typeof(b2));
                                    IntPtr allocIntPtr = Marshal.AllocHGlobal(size);
                                    Marshal.StructureToPtr(Bef_M, allocIntPtr, false);
                                    byte[] bytes = new byte[size];
                                    Marshal.Copy(allocIntPtr, bytes, 0, size);
                                    fs2.Write(bytes, 0, bytes.Length);
                                    Marshal.FreeHGlobal(allocIntPtr);
                                }
                                else
                                {
                                    DateTime _lastTime;
                                    // Fills only gaps over three seconds between this file's end
                                    // and the next start (or the export end).
                                    if (CheckRange(out _lastTime))
                                    {
                                        int TimeStampStep = 0;
                                        // Writes one header per second from the file's end: a gap
                                        // from T to T+10 s writes headers at T+1 through T+10,
                                        // stopping when less than one second remains.
                                        while (true)
                                        {
                                            TimeStampStep++;
                                            Thread.Sleep(1);
                                            //每個slice結束給假訊息
                                            _lastTime = _lastTime.AddSeconds(1);
                                            b2 Bef_M = new b2();
                                            // Types cycle with the step: 1 gives P (0x04), 2 audio
                                            // (0x05), 3 I (0x01), and so on.
                                            if (TimeStampStep % 3 == 0)   //避免沒有時間戳記
                                            { Bef_M.Head.type = 0x01; } //I
                                            else if (TimeStampStep % 3 == 1)
                                            { Bef_M.Head.type = 0x04; } //P
                                            else
                                            { Bef_M.Head.type = 0x05; }      //Audio
                                            Bef_M.Data.TimeZone = 0x0C; //TW
                                            Bef_M.Head.Len = (uint)(Marshal.SizeOf(typeof(b2)) - Marshal.SizeOf(typeof(B2_HEADER)));
                                            Bef_M.Head.key1 = 0x00;
                                            Bef_M.Head.key2 = 0x00;
                                            Bef_M.Head.key3 = 0x01;
                                            Bef_M.Head.key4 = 0xB2;
                                            // Whole seconds since BaseTimeT.
                                            Bef_M.Data.time = (uint)((_lastTime - BaseTimeT).Ticks / 10000000);
                                            Bef_M.Data.tv_sec = (int)((_lastTime - BaseTimeT).Ticks / 10000000);
                                            Bef_M.Data.tv_usec = (int)((_lastTime - BaseTimeT).Ticks % 10000000);
                                            Bef_M.Data.isReset = 0x00;     //sync timestamp
                                            int size = Marshal.SizeOf(typeof(b2));
                                            IntPtr allocIntPtr = Marshal.AllocHGlobal(size);
                                            Marshal.StructureToPtr(Bef_M, allocIntPtr, false);
                                            byte[] bytes = new byte[size];
                                            Marshal.Copy(allocIntPtr, bytes, 0, size);
                                            fs2.Write(bytes, 0, bytes.Length);
                                            Marshal.FreeHGlobal(allocIntPtr);
                                            // The gap ends at the next file's start, or at the
                                            // export end after the last file.
                                            if (m_FileStartTimeList.Count > m_FileCount)
                                            {
                                                TimeSpan _timecheck = m_FileStartTimeList[m_FileCount] - _lastTime;
                                                if (_timecheck.TotalSeconds < 1)
                                                {
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if ((m_ExportEndTime - _lastTime).TotalSeconds < 1)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Closes this file's response before the outer loop requests the
                                // next one.
                                stream.Close();
                                stream.Dispose();
                                response.Close();
                            }
                        }

                        // A stop closes both files at once; the loop condition then exits.
                        if (m_StopExportFile)
                        {
                            fs.Close();
                            fs.Dispose();
                            fs2.Close();
                        }
                    }
                    while (RealSize > 0 && !m_StopExportFile);
                    // Closing an already closed stream has no effect, so this is harmless after
                    // the paths above.
                    fs.Close();
                    fs.Dispose();
                }
                // A range that ends after the last file leaves the loop without IsEnd: the export is closed here.
                fs2.Close();
            }
            catch
            {
                // The failure path runs only when a failure handler is subscribed; it then closes
                // the files, reports, and deletes the partial output.
                if (m_ExportFileFail != null)
                {
                    m_StopExportFile = true;
                    if (fs != null)
                        {
                            fs.Close();
                            fs.Dispose();
                        }
                    fs2.Close();
                    m_ExportFileFail();
                    if (System.IO.File.Exists(m_ExportFilePath))
                    {
                        System.IO.File.Delete(m_ExportFilePath);
                    }
                }
            }
            // A stop or a reported failure sets m_StopExportFile, so completion is raised only for
            // a finished export.
            if (m_ExportFileCompleteEvent != null && !m_StopExportFile)
            {
                m_ExportFileCompleteEvent();
            }
            // Also removes any playback download in TempDownload.
            DeleteTempFile();
            m_StopExportFile = true;
        }

        /// <summary>檢查結尾影片撥放時間</summary>
        /// <returns>true:開始時間正確，false:開始時間錯誤</returns>
        private bool CheckRange(out DateTime bb)
        {
            // Opens the finished temp file through the library just long enough to read its end
            // time, into the shared m_Handle.
            m_Handle = KOpenInterface();
            Media_Connect_Config2 mediaConfig = new Media_Connect_Config2();
            mediaConfig.PlayFileName = m_TempString;
            mediaConfig.ContactType = (int)ContactType.ContactTypePlayback;
            KSetMediaConfig2(m_Handle, ref mediaConfig);
            KConnect(m_Handle);
            KStartStreaming(m_Handle);
            // The library's end time is the last time recorded in the file.
            bb = GetEndTime();
            KStop(m_Handle);
            KDisconnect(m_Handle);
            KStopStreaming(m_Handle);
            KCloseInterface(m_Handle);
            m_Handle = IntPtr.Zero;
            // Over 30,000,000 ticks, i.e. three seconds, of gap counts as a gap to fill.
            if (m_FileStartTimeList.Count > m_FileCount)
            {
                // m_FileCount already points at the following file here.
                if ((m_FileStartTimeList[m_FileCount] - bb).Ticks > 30000000)
                {
                    return true;
                }
            }
            else
            {
                if ((m_ExportEndTime - bb).Ticks > 30000000)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>檢查開頭影片撥放時間</summary>
        /// <returns>true:開始時間正確，false:開始時間錯誤</returns>
        private bool CheckStartTime()
        {
            // True once the partly downloaded temp file reaches the export start time; the end
            // time it finds is reported as progress either way.
            m_Handle = KOpenInterface();
            Media_Connect_Config2 mediaConfig = new Media_Connect_Config2();
            mediaConfig.PlayFileName = m_TempString;
            mediaConfig.ContactType = (int)ContactType.ContactTypePlayback;
            KSetMediaConfig2(m_Handle, ref mediaConfig);
            KConnect(m_Handle);
            KStartStreaming(m_Handle);
            DateTime TimeStart = new DateTime(1970, 01, 01);
            // The end of the data downloaded so far is what gets compared.
            DateTime StartTime = GetEndTime();
            // A reported 0 gives BaseTimeT, equal to TimeStart, so an empty or unreadable file
            // never passes.
            if (m_ExportStartTime <= StartTime && StartTime != TimeStart)
            {
                KStop(m_Handle);
                KDisconnect(m_Handle);
                KStopStreaming(m_Handle);
                KCloseInterface(m_Handle);
                m_Handle = IntPtr.Zero;
                // Both branches close the handle and report the time before returning.
                if (this.m_ExportFileDownloadEndTimeEvent != null)
                {
                    m_ExportFileDownloadEndTimeEvent(StartTime);
                }
                return true;
            }
            else
            {
                KStop(m_Handle);
                KDisconnect(m_Handle);
                KStopStreaming(m_Handle);
                KCloseInterface(m_Handle);
                m_Handle = IntPtr.Zero;
                if (this.m_ExportFileDownloadEndTimeEvent != null)
                {
                    m_ExportFileDownloadEndTimeEvent(StartTime);
                }
            }
            return false;
        }

        /// <summary>檢查結尾影片撥放時間</summary>
        /// <returns>true:開始時間正確，false:開始時間錯誤</returns>
        private bool CheckEndTime()
        {
            // Same as CheckStartTime, but reads the output file and compares with the export end
            // time.
            m_Handle = KOpenInterface();
            Media_Connect_Config2 mediaConfig = new Media_Connect_Config2();
            // The output file is read while it is still open for writing; it was flushed just
            // before the check.
            mediaConfig.PlayFileName = m_ExportString;
            mediaConfig.ContactType = (int)ContactType.ContactTypePlayback;
            KSetMediaConfig2(m_Handle, ref mediaConfig);
            KConnect(m_Handle);
            KStartStreaming(m_Handle);
            DateTime TimeStart = new DateTime(1970, 01, 01);
            DateTime EndTime = GetEndTime();
            // Before anything is written the library's 0 gives BaseTimeT, which equals TimeStart,
            // so the check fails.
            if (m_ExportEndTime <= EndTime && EndTime != TimeStart)
            {
                GetEndTime();
                KStop(m_Handle);
                KDisconnect(m_Handle);
                KStopStreaming(m_Handle);
                KCloseInterface(m_Handle);
                m_Handle = IntPtr.Zero;
                if (this.m_ExportFileDownloadEndTimeEvent != null)
                {
                    m_ExportFileDownloadEndTimeEvent(EndTime);
                }
                return true;
            }
            else
            {
                KStop(m_Handle);
                KDisconnect(m_Handle);
                KStopStreaming(m_Handle);
                KCloseInterface(m_Handle);
                m_Handle = IntPtr.Zero;
                if (this.m_ExportFileDownloadEndTimeEvent != null)
                {
                    m_ExportFileDownloadEndTimeEvent(EndTime);
                }
            }
            return false;
        }
        #endregion
        #region OnMotionDetect
        public event EventHandler<MotionEventArgs> MotionDetected
        {
            add
            {
                if (value == null) return;

                // The callback is registered on m_Handle only when the first handler is added;
                // ConnectFile removes and re-adds so this runs again for each new handle.
                if (_motionDetectEventHandlers == null)
                {
                    _motionDetectEventHandlers = new List<EventHandler<MotionEventArgs>>();
                    _motionDetectCallback = new MotionDetectionCallback2(OnMotionDetectCb);
                    KSetMotionDetectionCallback2(m_Handle, 0, _motionDetectCallback);
                }
                _motionDetectEventHandlers.Add(value);
            }
            remove
            {
                if (value == null) return;
                if (_motionDetectEventHandlers == null) return;
                if (!_motionDetectEventHandlers.Contains(value)) return;

                _motionDetectEventHandlers.Remove(value);

                // Removing the last handler unregisters the native callback.
                if (_motionDetectEventHandlers.Count < 1)
                {
                    _motionDetectCallback = null;
                    _motionDetectEventHandlers = null;
                    KSetMotionDetectionCallback2(m_Handle, 0, null);
                }
            }

        }
        protected virtual void OnMotionDetect(MotionEventArgs e)
        {

        }
        void OnMotionDetectCb(uint userparam, byte motion, byte pir)
        {
            // BitArray numbers bits from the least significant: motion 0x05 gives Motion1 true,
            // Motion2 false, Motion3 true, Motion4 false.
            var bits = new System.Collections.BitArray(new byte[] { motion });
            var _pir = pir != 0;

            // Any nonzero PIR byte counts as true.
            OnMotionDetect(new MotionEventArgs(bits[0], bits[1], bits[2], bits[3], _pir));
        }
        /// <summary>
        /// ConnectFile subscribes this to MotionDetected.
        /// </summary>
        void _video_MotionDetected(object sender, MotionEventArgs e)
        {
            OnMotionDetect(e);
        }
        #endregion
        #region OnAfterRenderReceive
        /// <summary>Triggered when receive control after render.</summary>
        void _video_AfterRenderReceived(object sender, AfterRenderEventArgs e)
        {
            try
            {
                // The Graphics is rebuilt only when the library hands over a different device
                // context.
                if (m_Graphic == null || m_Last_Hdc != e.Hdc)
                {
                    m_Last_Hdc = e.Hdc;
                    m_Graphic = Graphics.FromHdc(e.Hdc);
                }
                // Drawn in this order onto each rendered frame; zoom coordinates only when toggled
                // on.
                DrawOSD(m_Graphic);
                DrawDigitalPTZ(m_Graphic);
                DrawFocus(m_Graphic);
                if (m_showzoomlocation)
                {
                    DrawZoominlocation(m_Graphic);
                }
            }
            catch
            {

            }
        }
        /// <summary> 如果控制項被選取畫邊框 </summary>
        private void DrawFocus(Graphics g)
        {
            if (IsFocus)
            {
                // Same colours as Panel_WaitDownload_Paint, drawn one pixel inside the edge.
                g.DrawRectangle(new Pen(Color.FromArgb(220, 139, 73), 2.0F), new Rectangle(1, 1, this.Width - 4, this.Height - 2));
            }
            else
            {
                g.DrawRectangle(new Pen(Color.FromArgb(67, 67, 67), 2.0F), new Rectangle(1, 1, this.Width - 4, this.Height - 2));
            }
        }
        /// <summary> 數位放大的區域顯示 </summary>
        public void setShowZoominlocation()
        {
            // Flips the zoom coordinate readout on or off.
            m_showzoomlocation = (m_showzoomlocation) ? false : true;
        }
        /// <summary>
        /// 數位PTZ顯示座標
        /// int L:PTZ控制block得左上x座標，block.X
        /// int T:PTZ控制block得右下y座標，block.Y
        /// int W:PTZ控制block得長度，block.Width
        /// int H:PTZ控制block得高度，block.Height
        /// </summary>
        private void DrawZoominlocation(Graphics g)
        {
            // Drawn 20 pixels below the OSD text.
            Point _location = new Point(OSD_Location.X, OSD_Location.Y + 20);
            string _zoomtext = "";
            // A region (480,240) 960×540 shows "L: 480 T: 240 W: 960 H: 540".
            _zoomtext = "L: " + m_DigitalPTZlocation.X.ToString() + " T: " + m_DigitalPTZlocation.Y.ToString() + " W: " + m_DigitalPTZsize.Width.ToString() + " H: " + m_DigitalPTZsize.Height.ToString();
            g.DrawString(_zoomtext, new Font("Arial", StringSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), new SolidBrush(Color.Red), _location);
        }
        /// <summary>在影像上畫出OSD文字</summary>
        private void DrawOSD(Graphics g)
        {
            // Builds the same text parts as Get_OSD_Location measured, each prefixed with a space.
            string _OSD = "";
            if (OSDinfo == null)
            {
                return;
            }
            if (OSDinfo.EnableDeviceID)
            {
                _OSD += string.Format(" {0}", OSDinfo.DeviceID);
            }
            if (OSDinfo.EnableDeviceName)
            {
                _OSD += string.Format(" {0}", OSDinfo.DeviceName);
            }
            if (OSDinfo.EnableDateTime)
            {
                // Uses the time decoded from the frame header, so the text follows the frame, not
                // the clock.
                _OSD += string.Format(" {0}", Play_CurrentTime.ToString("yyyy/MM/dd HH:mm:ss fff"));
            }
            g.DrawString(_OSD, new Font("Arial", StringSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), new SolidBrush(Color.White), OSD_Location);
        }
        /// <summary>畫出數位PTZ控制方框及小窗</summary>
        private void DrawDigitalPTZ(Graphics g)
        {
            // The selection is drawn thin, the locator two pixels wide.
            if (Digital_Rec != null)
            {
                g.DrawRectangle(Pens.Red, Digital_Rec.Rect);
            }
            if (Digital_SubRec != null)
            {
                g.DrawRectangle(new Pen(Color.Red, 2.0F), Digital_SubRec.Rect);
            }
        }
        #endregion
        
        /// <summary>得到OSD位置</summary>
        private void Get_OSD_Location()
        {
            // Measures the OSD text with the hidden label lal and places it by the configured
            // position name.
            if (OSDinfo == null)
            {
                return;
            }
            OSD_Location = new Point();
            // The label is auto-sized, so its Width and Height become the text's size in the label
            // font set on resize.
            lal.ResetText();
            if (OSDinfo.EnableDeviceID)
            {
                lal.Text += string.Format(" {0}", OSDinfo.DeviceID);
            }
            if (OSDinfo.EnableDeviceName)
            {
                lal.Text += string.Format(" {0}", OSDinfo.DeviceName);
            }
            if (OSDinfo.EnableDateTime)
            {
                // The current time stands in for the frame time, giving the same text length as
                // the drawn time.
                lal.Text += string.Format(" {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
            }

            // An unknown name leaves the text at (0,0); for "Top-Right" on an 800-wide control
            // with a 300-wide label the text goes to (500,3).
            switch (OSDinfo.OSDPosition)
            {
                case "Top-Left":
                    OSD_Location = new Point(0, 3);
                    break;
                case "Top":
                    OSD_Location = new Point((Width - lal.Width) / 2, 3);
                    break;
                case "Top-Right":
                    OSD_Location = new Point(Width - lal.Width, 3);
                    break;
                case "Left":
                    OSD_Location = new Point(0, (Height - lal.Height) / 2);
                    break;
                case "Right":
                    OSD_Location = new Point(Width - lal.Width, (Height - lal.Height) / 2);
                    break;
                case "Bottom-Left":
                    OSD_Location = new Point(0, Height - lal.Height - 3);
                    break;
                case "Bottom":
                    OSD_Location = new Point((Width - lal.Width) / 2, Height - lal.Height - 3);
                    break;
                case "Bottom-Right":
                    OSD_Location = new Point(Width - lal.Width, Height - lal.Height - 3);
                    break;
            }
        }
        /// <summary>
        /// 在指定的位置顯示DevideName和指定的時間
        /// </summary>
        public void SetOSD(string DeviceName, DateTime SetTime)
        {
            // Sets the time and name shown by DrawBlack and rebuilds the OSD layout.
            m_FileCurrentTime = SetTime;
            m_DeviceName = DeviceName;
            make_OSD_Info();
            Get_OSD_Location();
        }
        /// <summary>開啟時畫上黑色遮罩</summary>
        public void DrawBlack()
        {
            // Shows a black frame with the OSD text at m_FileCurrentTime, both as the picture box
            // background and drawn at once.
            PicBox_View.BackgroundImage = null;
            Graphics g = this.PicBox_View.CreateGraphics();
            bmp_DrawBlack = new Bitmap(Width, Height);
            string _OSD = "";	//最大寬度360
            // With no OSD info the background is left cleared and nothing is drawn.
            if (OSDinfo == null)
            {
                return;
            }
            if (OSDinfo.EnableDeviceID)
            {
                _OSD += string.Format(" {0}", OSDinfo.DeviceID);
            }
            if (OSDinfo.EnableDeviceName)
            {
                _OSD += string.Format(" {0}", OSDinfo.DeviceName);
            }
            if (OSDinfo.EnableDateTime)
            {
                _OSD += string.Format(" {0}", m_FileCurrentTime.ToString("yyyy/MM/dd HH:mm:ss fff"));
            }
            // Drawing goes to a bitmap first so it can also serve as the background the picture
            // box repaints from.
            Graphics _g = Graphics.FromImage(bmp_DrawBlack);  //載入圖片 
            _g.Clear(Color.Black);
            _g.DrawString(_OSD, new Font("Arial", StringSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), new SolidBrush(Color.White), OSD_Location);
            // The background keeps the black frame on later repaints; the direct draw shows it at
            // once.
            PicBox_View.BackgroundImage = bmp_DrawBlack;
            g.DrawImage(bmp_DrawBlack, new Point(0, 0));
        }

        private void UI_Visible(Control ctl, Boolean IsVisible)
        {
            try
            {
                // Any thread may call this; the change runs on the UI thread.
                if (this.InvokeRequired)
                {
                    del_UiVisible del = new del_UiVisible(UI_Visible);
                    // Before the window handle exists, nothing is done.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(del, new object[] { ctl, IsVisible });
                    }
                }
                else
                {
                    ctl.Visible = IsVisible;
                }
            }
            catch
            {
                // Failures are ignored in every case.
                if (this.IsHandleCreated == false)
                    return;
            }
        }
        private void rePaint(Graphics graphic, Bitmap bitmap)
        {
            try
            {
                // Same pattern as UI_Visible: drawing is moved onto the UI thread.
                if (this.InvokeRequired)
                {
                    rePaintCallBack callback = new rePaintCallBack(rePaint);
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(callback, new object[] { graphic, bitmap });
                    }
                }
                else
                {
                    graphic.DrawImage(bitmap, new Point(0, 0));
                }
            }
            catch
            {
                if (this.IsHandleCreated == false)
                    return;
            }
        }
        /// <summary>影片結束時畫上黑色遮罩</summary>
        public void DrawBlack(DateTime Timetrack_Time)
        {
            // Like DrawBlack() but with a given time and drawing through rePaint, so it may be
            // called off the UI thread.
            UI_Visible(Panel_WaitDownload,false);

            string _OSD = "";	//最大寬度360
            if (OSDinfo == null)
            {
                return;
            }
            if (OSDinfo.EnableDeviceID)
            {
                _OSD += string.Format(" {0}", OSDinfo.DeviceID);
            }
            if (OSDinfo.EnableDeviceName)
            {
                _OSD += string.Format(" {0}", OSDinfo.DeviceName);
            }
            if (OSDinfo.EnableDateTime)
            {
                _OSD += string.Format(" {0}", Timetrack_Time.ToString("yyyy/MM/dd HH:mm:ss fff"));
            }
            // A new bitmap of the control's current size each call.
            bmp_DrawBlack = new Bitmap(Width, Height);  //載入圖片 
            Graphics _g = Graphics.FromImage(bmp_DrawBlack);
            _g.Clear(Color.Black);
            _g.DrawString(_OSD, new Font("Arial", StringSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), new SolidBrush(Color.White), OSD_Location);
            PicBox_View.BackgroundImage = bmp_DrawBlack;
            // rePaint moves the draw onto the UI thread when needed.
            rePaint(PicBox_View.CreateGraphics(), bmp_DrawBlack);
        }
        /// <summary>上下左右 上:往上數位ptz，下:往下數位ptz，左:往左數位ptz，右:往右數位ptz</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Arrow keys move the zoom locator and are marked handled, so they do not move focus.
            switch (keyData)
            {
                case Keys.Left:
                    Digital_PTZ_MoveLeft();
                    return true;
                case Keys.Right:
                    Digital_PTZ_MoveRight();
                    return true;
                case Keys.Up:
                    Digital_PTZ_MoveUp();
                    return true;
                case Keys.Down:
                    Digital_PTZ_MoveDown();
                    return true;
            }
            // Every other key is reported unhandled.
            return false;
        }
        private void Playback_VideoControl_SizeChanged(object sender, EventArgs e)
        {
            // Rebuilds the locator for the new size, picks an overlay font size from the width,
            // and recomputes the OSD position and image area.
            if (Digital_SubRec != null)
            {
                Make_Digitial_SubWindow();
            }
            // >900 → 14, >700 → 13, >500 → 12, >300 → 10, >100 → 9, else 8 points; the designer's
            // 535 width gives 12.
            if (this.Width > 900)
            {
                StringSize = 14.0f;
                lal.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            else if (this.Width > 700)
            {
                StringSize = 13.0f;
                lal.Font = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            else if (this.Width > 500)
            {
                StringSize = 12.0f;
                lal.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            else if (this.Width > 300)
            {
                StringSize = 10.0f;
                lal.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            else if (this.Width > 100)
            {
                StringSize = 9.0f;
                lal.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            else
            {
                StringSize = 8.0f;
                lal.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            // Needs the label font just set, since the text is measured with it.
            Get_OSD_Location();
            // Mouse mapping uses the new image area at once.
            m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, m_Stretch);
        }

        #region OneFile
        /// <summary>
        /// The library's read position, from the outer loop's start.
        /// </summary>
        private long m_KmpegSize;
        /// <summary>
        /// Target of a pending seek, set by OneFileSetCurrentTime.
        /// </summary>
        private DateTime m_SeekCurrentTime;
        /// <summary>
        /// Whether a pending seek should end paused.
        /// </summary>
        private bool m_IsPause;
        /// <summary>播放檔案</summary>
        private void OneFilePlay()
        {
            // Plays one downloading file, waiting and reconnecting while the library is close to
            // the downloaded end, and handles seeks and end-of-file until stopped.
            bool IfNextDL = false;
            // Connects before the download-following loop; that loop is skipped if
            // m_StopPlayThread is already set.
            ConnectFile();
            while (!m_StopPlayThread)
            {
                m_FileEndTime = GetEndTime();
                // Compared with m_File_Size_Count: less than 1,500,000 bytes downloaded beyond the
                // library's position means waiting.
                m_KmpegSize = KGetCurrentFilePos(m_Handle);
                // Example: 5,000,000 bytes downloaded and position 4,000,000 leaves 1,000,000, so
                // the file is reopened with the wait panel shown.
                if(m_File_Size_Count - m_KmpegSize < 1500000 && !m_StopPlayThread && !m_FileDownloadComplete)
                {
                    DisConnectFile();
                    ShowWait(true);
                    DigitalPtzEnable(false);
                    ConnectFile();
                }
                else
                {
                    // Enough data: hide the wait panel and restore time, stretch, volume and play
                    // state, as in PlayFile.
                    ShowWait(false);
                    SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                    KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                    SetVolume(Volumn_Value);
                    // Paused: play 150 ms to draw one frame then pause; frame-by-frame: stay
                    // paused; otherwise play, wait a second, set the rate.
                    if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                    {
                        KPlay(m_Handle);
                        System.Threading.Thread.Sleep(150);
                        KPause(m_Handle);
                    }
                    else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                    {
                        KPause(m_Handle);
                    }
                    else                                                //正常撥放
                    {
                        KPlay(m_Handle);
                        System.Threading.Thread.Sleep(1000);
                        KSetPlayRate(m_Handle, (int)m_Rate);
                    }
                    // Blocks until a frame reports its size, then shows the whole frame.
                    DigitalPtzEnable(true);
                    this.Invoke(new MethodInvoker(() =>
                    {
                        PicBox_View.Focus();
                    }));
                    // Polls about every millisecond; while paused it only sleeps.
                    while (!m_StopPlayThread)
                    {
                        System.Threading.Thread.Sleep(1);
                        if (m_Status == PLAYBACK_STATUS.PAUSE)
                        {
                            // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
                        }
                        else
                        {
                            // The library's time is read before any seek request is handled.
                            m_FileCurrentTime = GetCurrentTime();       //得到影片時間
                            #region OneFileSeekTime
                            // A seek reopens the file, jumps to the target and ends paused or
                            // playing as asked, then reports that the seek is done.
                            if (m_Status == PLAYBACK_STATUS.SET_CURRENTTIME)        //setcrrenttime
                            {
                                // A paused seek plays 150 ms so the target frame is drawn, then
                                // pauses.
                                if (m_IsPause)
                                {
                                    DisConnectFile();
                                    ConnectFile();
                                    SetCurrentTime(m_SeekCurrentTime);
                                    m_FileCurrentTime = m_SeekCurrentTime;
                                    KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                    SetVolume(Volumn_Value);
                                    // Status is set before play resumes, so the next pass no
                                    // longer sees SET_CURRENTTIME.
                                    m_Status = PLAYBACK_STATUS.PAUSE;
                                    KPlay(m_Handle);
                                    KSetPlayRate(m_Handle, (int)m_Rate);
                                    System.Threading.Thread.Sleep(150);
                                    KPause(m_Handle);
                                }
                                else
                                {
                                    // A playing seek waits a second before setting the rate, like
                                    // a normal start.
                                    DisConnectFile();
                                    ConnectFile();
                                    SetCurrentTime(m_SeekCurrentTime);
                                    m_FileCurrentTime = m_SeekCurrentTime;
                                    KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                    SetVolume(Volumn_Value);
                                    m_Status = PLAYBACK_STATUS.PLAY;
                                    KPlay(m_Handle);
                                    System.Threading.Thread.Sleep(1000);
                                    KSetPlayRate(m_Handle, (int)m_Rate);
                                }
                                // Raised on the play thread after the library has been told the
                                // new time.
                                if (m_FinishSeekCurrentTimeCallbackEvent != null)
                                {
                                    m_FinishSeekCurrentTimeCallbackEvent();
                                }
                            }
                            #endregion
                            // m_KmpegSize is the value from the outer loop's start here.
                            if (m_File_Size_Count - m_KmpegSize < 1500000 && !m_FileDownloadComplete)
                            {
                                ShowWait(true);
                            }
                            else
                            {
                                ShowWait(false);
                                // No time is reported while a seek is pending, so the caller does
                                // not see the old position.
                                if (m_FileCurrentTimeEvent != null && m_Status != PLAYBACK_STATUS.SET_CURRENTTIME)
                                {
                                    m_FileCurrentTimeEvent(m_FileCurrentTime);
                                }
                                #region Downloadisnotcomplete
                                TimeSpan _seconds = m_FileEndTime - m_FileCurrentTime;
                                // Within three seconds of the downloaded end: reopen repeatedly
                                // until more data is there or the download completes, then restore
                                // the play state.
                                if (_seconds.TotalSeconds < 3 && !m_FileDownloadComplete && !IfNextDL)
                                {
                                    // This loop reopens without a pause between attempts.
                                    while (((m_FileEndTime - m_FileCurrentTime).TotalSeconds < 3) && !m_StopPlayThread && !m_FileDownloadComplete)
                                    {
                                        DisConnectFile();
                                        ConnectFile();
                                        KPause(m_Handle);
                                        m_FileEndTime = GetEndTime();
                                    }
                                    SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                                    KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                    SetVolume(Volumn_Value);
                                    if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                                    {
                                        KPlay(m_Handle);
                                        System.Threading.Thread.Sleep(150);
                                        KPause(m_Handle);
                                    }
                                    else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                                    {
                                        KPause(m_Handle);
                                    }
                                    else                                                //正常撥放
                                    {
                                        KPlay(m_Handle);
                                        System.Threading.Thread.Sleep(1000);
                                        KSetPlayRate(m_Handle, (int)m_Rate);
                                        // A zoom that was active is put back after the reconnect,
                                        // using LastSize.
                                        if (Digital_SubRec != null)
                                        {
                                            DoDigitalPTZ_Temp();
                                        }
                                    }
                                }
                                #endregion
                                #region downloadiscomplete
                                // When the download has finished, reopen once so the library sees
                                // the full file, and report its begin and end times.
                                if (m_FileDownloadComplete && !IfNextDL)
                                {
                                    DisConnectFile();
                                    ConnectFile();
                                    // Begin and end are read from the freshly opened complete
                                    // file.
                                    if (m_FileDownloadCompleteEvent != null)
                                    {
                                        m_FileDownloadCompleteEvent(GetBeginTime(), GetEndTime());
                                    }
                                    m_FileEndTime = GetEndTime();
                                    SetCurrentTime(m_FileCurrentTime);                  //設定影片時間
                                    KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                                    SetVolume(Volumn_Value);
                                    if (m_Status == PLAYBACK_STATUS.PAUSE)              //暫停
                                    {
                                        KPlay(m_Handle);
                                        System.Threading.Thread.Sleep(150);
                                        KPause(m_Handle);
                                    }
                                    else if (m_Status == PLAYBACK_STATUS.FRAM_BY_FRAM)  //單格撥放
                                    {
                                        KPause(m_Handle);
                                    }
                                    else                                                //正常撥放
                                    {
                                        KPlay(m_Handle);
                                        System.Threading.Thread.Sleep(1000);
                                        KSetPlayRate(m_Handle, (int)m_Rate);
                                    }
                                    // Marks the final reopen done, so the loop below hands over to
                                    // the last loop.
                                    IfNextDL = true;
                                }
                                // Leaves the download-following loop only after the final reopen.
                                if (m_FileDownloadComplete)
                                {
                                    if (IfNextDL)
                                    {
                                        break;
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    break;
                }
            }
            //下載完成後持續播放直到停止
            while (m_Status != PLAYBACK_STATUS.STOP && m_Status != PLAYBACK_STATUS.NONE)
            {
                // Handles seeks and time reporting until stopped, now that the file no longer
                // grows.
                if (m_Status == PLAYBACK_STATUS.PAUSE)
                {
                    System.Threading.Thread.Sleep(1);
                    // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
                }
                else
                {
                    m_FileCurrentTime = GetCurrentTime();       //得到影片時間
                    // Same seek handling as above.
                    if (m_Status == PLAYBACK_STATUS.SET_CURRENTTIME)        //setcrrenttime
                    {
                        if (m_IsPause)
                        {
                            DisConnectFile();
                            ConnectFile();
                            SetCurrentTime(m_SeekCurrentTime);
                            m_FileCurrentTime = m_SeekCurrentTime;
                            KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                            SetVolume(Volumn_Value);
                            m_Status = PLAYBACK_STATUS.PAUSE;
                            KPlay(m_Handle);
                            KSetPlayRate(m_Handle, (int)m_Rate);
                            System.Threading.Thread.Sleep(150);
                            KPause(m_Handle);
                        }
                        else
                        {
                            DisConnectFile();
                            ConnectFile();
                            SetCurrentTime(m_SeekCurrentTime);
                            m_FileCurrentTime = m_SeekCurrentTime;
                            KEnableStretchMode(m_Handle, m_Stretch);            //是否拉伸
                            SetVolume(Volumn_Value);
                            m_Status = PLAYBACK_STATUS.PLAY;
                            KPlay(m_Handle);
                            System.Threading.Thread.Sleep(1000);
                            KSetPlayRate(m_Handle, (int)m_Rate);
                        }
                        if (m_FinishSeekCurrentTimeCallbackEvent != null)
                        {
                            m_FinishSeekCurrentTimeCallbackEvent();
                        }
                    }
                    // Reports time and, once the library has signalled the end of the file, raises
                    // the end event.
                    if (m_FileCurrentTimeEvent != null && m_Status != PLAYBACK_STATUS.SET_CURRENTTIME)
                    {
                        m_FileCurrentTimeEvent(m_FileCurrentTime);
                        // IsPlayEnd is set by FilePlayCompleteCallback, which ConnectFile
                        // registers only when the download was complete at connect time.
                        if (IsPlayEnd && m_OneFilePlayCompleteCallbackEvent != null)      //播放結束
                        {
                            m_OneFilePlayCompleteCallbackEvent();
                            // Pausing makes this loop idle until a seek or a stop.
                            m_Status = PLAYBACK_STATUS.PAUSE;
                        }
                    }
                }
            }
            // Runs once the status becomes STOP or NONE.
            DisConnectFile();
        }


        /// <summary>
        /// Records a seek for OneFilePlay to carry out; times before the file's beginning are moved
        /// to the beginning.
        /// </summary>
        public void OneFileSetCurrentTime(DateTime currentTime, bool IsPause)
        {
            DateTime _begintime = GetBeginTime();
            // The file's first time is read from the open handle.
            if (_begintime > currentTime)
            {
                currentTime = _begintime;
            }
            // Paused now; the play thread reconnects and jumps on its next pass.
            KPause(m_Handle);
            m_SeekCurrentTime = currentTime;
            m_FileCurrentTime = m_SeekCurrentTime;
            // Set last, after the target fields, so the play thread sees a complete request.
            m_Status = PLAYBACK_STATUS.SET_CURRENTTIME;
            m_IsPause = IsPause;
            // Cleared so reaching the end again raises the end event again.
            IsPlayEnd = false;
        }
        public void OneFileRePlay(string IPaddress, string admin, string password, List<string> nameList, DateTime startTime, string DeviceName)
        {
            // Replays the file already downloaded by the last Play, without downloading again.
            if (m_PlayThread != null)
            {
                while (m_PlayThread.IsAlive == true && m_Handle != IntPtr.Zero)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
            IsPlayEnd = false;
            m_FileCurrentTime = startTime;
            m_IPAddress = IPaddress;
            m_Admin = admin;
            m_Password = password;
            // Counting the download as complete makes OneFilePlay skip the buffering waits, and
            // makes ConnectFile register the end-of-file callback.
            m_FileDownloadComplete = true;      //重設download complete，讓他等下次stop才開啟          
            m_StopPlayThread = false;
            // Starts OneFilePlay on the unchanged m_PlayFileName.
            CreatePlayFileThread();
            IsFocus = true;
            make_OSD_Info();
            Get_OSD_Location();
        }
        public bool ShowLastFram()
        {
            // Returns the library's result; with no handle open it receives IntPtr.Zero.
            return KShowLastFrame(m_Handle);
        }

        private void make_OSD_Info()
        {
            // Split on single spaces: "12 - Door" gives "12", "-", "Door", so ID is element 0 and
            // name element 2; "12 - Front Door" shows "Front".
            string[] _namearr = m_DeviceName.Split(' ');           //先從空白隔開
            // A document of its own: the play thread that Play has just started loads the field's (ConnectFile).
            RALVIBEX.Class.SystemConfig s = new RALVIBEX.Class.SystemConfig();
            s.LoadXML(Application.StartupPath + "\\DataSource\\SystemConfig.xml");		//載入系統設定檔
            System_Info = s.GetSystemSetting();					//取讀設定的類別成員
            // Names with fewer than three parts show no ID or name.
            if (_namearr.Length > 2)		//0號為ID 2號為名稱
            {
                OSDinfo.DeviceID = _namearr[0];				//Device ID
                OSDinfo.DeviceName = _namearr[2];		//Device NAME
            }
            else
            {
                OSDinfo.DeviceID = string.Empty;				//Device ID
                OSDinfo.DeviceName = string.Empty;		        //Device NAME
            }
            // Each flag is on only when the setting is exactly "1".
            OSDinfo.EnableDateTime = (System_Info.EnableDateTime == "1") ? true : false;					//禁能時間
            OSDinfo.EnableDeviceID = (System_Info.EnableDeviceID == "1") ? true : false;					//禁能設備識別碼
            OSDinfo.EnableDeviceName = (System_Info.EnableDeviceName == "1") ? true : false;					//禁能設備名稱
            OSDinfo.EventOSDPosition = System_Info.EventOSDPosition;		//事件時OSD位置
            OSDinfo.OSDPosition = System_Info.OSDPosition;					//一般時OSD位置
        }
        #region DigitalPTZ_ZoomMethod
        /// <summary>
        /// Size of the last zoom region applied by a selection or wheel step.
        /// </summary>
        private Size LastSize = new Size();

        /// <summary>Do digital ptz after file slapback by last size.</summary>
        private bool DoDigitalPTZ_Temp()
        {
            // Reapplies the last zoom at m_DigitalPTZlocation after a reconnect, which starts with
            // zoom off.
            KDigitalPTZEnable(m_Handle, true);				//開啟ptz
            DigitalPtzTo(new Rectangle(m_DigitalPTZlocation, this.LastSize));		//ptz
            EnableSubWindow(true);				//小窗開啟
            return true;
        }
        #endregion
        #endregion
        #region TimeStamp
        /// <summary>開啟PictureBox的雙緩衝</summary>
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, reachable on another control only
            // through reflection.
            typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty, null, control, new object[] { true });
        }
        /// <summary>由影像標頭取得影像時間</summary>
        private DateTime GetTime(IntPtr _buffer)
        {
            // Copies the frame header and device status behind it, then turns the status time into
            // local time.
            int _statusSize = Marshal.SizeOf(typeof(MEDIA_DEVICE_STATUS));
            int _headerSize = Marshal.SizeOf(typeof(B2_HEADER_V2));
            byte[] _data = new byte[_headerSize + _statusSize];
            // Reads header size plus status size bytes from the start of the buffer.
            Marshal.Copy(_buffer, _data, 0, _data.Length);
            B2_HEADER_V2 _header = ToStruct<B2_HEADER_V2>(_data, 0, _headerSize);
            MEDIA_DEVICE_STATUS _status = ToStruct<MEDIA_DEVICE_STATUS>(_data, _headerSize, _statusSize);
            // Frames other than types 1, 4 and 5 return BaseTimeT, which DrawOSD then shows.
            if (_header.msg_type != 1 && _header.msg_type != 4 && _header.msg_type != 5)     //只處理I、P幀及聲音
            {
                return BaseTimeT;
            }
            // The offset is fixed from the first suitable frame and reused for all later ones.
            if (_dateTimeDifference == 0)
            {
                _dateTimeDifference = _status.DateTime - _status.DateTimeIncludeMocroSecond.tv_sec;
                // Adds the zone's offset from the table and, for indexes up to 25, FixTimeZone ×
                // 60 seconds; zone index 20 adds 28,800 s.
                _dateTimeDifference += (int)GetTimeZone(_status.TimeZone).TotalSeconds + (_status.TimeZone <= 25 ? _status.FixTimeZone * 60 : 0);
            }
            // Whole seconds since BaseTimeT in local time.
            _sec = _status.DateTimeIncludeMocroSecond.tv_sec + _dateTimeDifference;
            // Microseconds to milliseconds: 250,000 gives 250 ms.
            _usec = _status.DateTimeIncludeMocroSecond.tv_usec / 1000;
            return BaseTimeT.AddSeconds(_sec).AddMilliseconds(_usec);
        }
        private static T ToStruct<T>(byte[] buffer, int offset, int length)
        {
            // Copied into unmanaged memory because PtrToStructure reads from a pointer; the memory
            // is freed even if the conversion throws.
            IntPtr _ptr = Marshal.AllocHGlobal(length);
            try
            {
                Marshal.Copy(buffer, offset, _ptr, length);
                return (T)Marshal.PtrToStructure(_ptr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(_ptr);
            }
        }
        public TimeSpan GetTimeZone(byte index)
        {
            // An index missing from the table throws KeyNotFoundException.
            return _timeZone[index];
        }
        /// <summary>建立時區對照表</summary>
        private void CreateTimeZone()
        {
            // Indexes 0 to 25 are whole-hour offsets from −12 h to +13 h, with 12 at zero; 32 to
            // 42 are half- and quarter-hour offsets such as 38 at +5:45.
            _timeZone = new Dictionary<int, TimeSpan>();
            // Index 0 is −12 hours; each following index adds one hour.
            _timeZone.Add(0, new TimeSpan(0, -12, 0, 0));
            _timeZone.Add(1, new TimeSpan(0, -11, 0, 0));
            _timeZone.Add(2, new TimeSpan(0, -10, 0, 0));
            _timeZone.Add(3, new TimeSpan(0, -9, 0, 0));
            _timeZone.Add(4, new TimeSpan(0, -8, 0, 0));
            _timeZone.Add(5, new TimeSpan(0, -7, 0, 0));
            _timeZone.Add(6, new TimeSpan(0, -6, 0, 0));
            _timeZone.Add(7, new TimeSpan(0, -5, 0, 0));
            _timeZone.Add(8, new TimeSpan(0, -4, 0, 0));
            _timeZone.Add(9, new TimeSpan(0, -3, 0, 0));
            _timeZone.Add(10, new TimeSpan(0, -2, 0, 0));
            _timeZone.Add(11, new TimeSpan(0, -1, 0, 0));
            _timeZone.Add(12, new TimeSpan(0));
            _timeZone.Add(13, new TimeSpan(0, 1, 0, 0));
            _timeZone.Add(14, new TimeSpan(0, 2, 0, 0));
            _timeZone.Add(15, new TimeSpan(0, 3, 0, 0));
            _timeZone.Add(16, new TimeSpan(0, 4, 0, 0));
            _timeZone.Add(17, new TimeSpan(0, 5, 0, 0));
            _timeZone.Add(18, new TimeSpan(0, 6, 0, 0));
            _timeZone.Add(19, new TimeSpan(0, 7, 0, 0));
            _timeZone.Add(20, new TimeSpan(0, 8, 0, 0));
            _timeZone.Add(21, new TimeSpan(0, 9, 0, 0));
            _timeZone.Add(22, new TimeSpan(0, 10, 0, 0));
            _timeZone.Add(23, new TimeSpan(0, 11, 0, 0));
            _timeZone.Add(24, new TimeSpan(0, 12, 0, 0));
            _timeZone.Add(25, new TimeSpan(0, 13, 0, 0));
            // A negative minutes part goes with negative hours to give −9:30.
            _timeZone.Add(32, new TimeSpan(0, -9, -30, 0));
            _timeZone.Add(33, new TimeSpan(0, -4, -30, 0));
            _timeZone.Add(34, new TimeSpan(0, -3, -30, 0));
            _timeZone.Add(35, new TimeSpan(0, 3, 30, 0));
            _timeZone.Add(36, new TimeSpan(0, 4, 30, 0));
            _timeZone.Add(37, new TimeSpan(0, 5, 30, 0));
            _timeZone.Add(38, new TimeSpan(0, 5, 45, 0));
            _timeZone.Add(39, new TimeSpan(0, 6, 30, 0));
            _timeZone.Add(40, new TimeSpan(0, 9, 30, 0));
            _timeZone.Add(41, new TimeSpan(0, 11, 30, 0));
            _timeZone.Add(42, new TimeSpan(0, 12, 45, 0));
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes only the designer's components and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the wait panel is added first and so sits on top; the hidden label lal
        /// sits above the visible area and only measures OSD text; the context menu items are
        /// created in the order PTZ, snapshot, export that the menu handlers index by.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PicBox_View = new System.Windows.Forms.PictureBox();
            this.Panel_WaitDownload = new System.Windows.Forms.Panel();
            this.PicBox_WaitLoad = new System.Windows.Forms.PictureBox();
            this.ContextMenuStrip_Playback = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DigitalPTZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportVedioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_View)).BeginInit();
            this.Panel_WaitDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_WaitLoad)).BeginInit();
            this.ContextMenuStrip_Playback.SuspendLayout();
            this.SuspendLayout();
            // 
            // PicBox_View
            // 
            this.PicBox_View.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(1)))), ((int)(((byte)(1)))));
            this.PicBox_View.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicBox_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicBox_View.Location = new System.Drawing.Point(0, 0);
            this.PicBox_View.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PicBox_View.Name = "PicBox_View";
            this.PicBox_View.Size = new System.Drawing.Size(535, 462);
            this.PicBox_View.TabIndex = 0;
            this.PicBox_View.TabStop = false;
            this.PicBox_View.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox_View_MouseClick);
            this.PicBox_View.MouseEnter += new System.EventHandler(this.PicBox_View_MouseEnter);
            // 
            // Panel_WaitDownload
            // 
            this.Panel_WaitDownload.Controls.Add(this.PicBox_WaitLoad);
            this.Panel_WaitDownload.Location = new System.Drawing.Point(155, 160);
            this.Panel_WaitDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_WaitDownload.Name = "Panel_WaitDownload";
            this.Panel_WaitDownload.Size = new System.Drawing.Size(233, 145);
            this.Panel_WaitDownload.TabIndex = 1;
            this.Panel_WaitDownload.Visible = false;
            this.Panel_WaitDownload.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_WaitDownload_Paint);
            this.Panel_WaitDownload.MouseEnter += new System.EventHandler(this.PicBox_View_MouseEnter);
            // 
            // PicBox_WaitLoad
            // 
            this.PicBox_WaitLoad.Image = RALVIBEX.Properties.Resources.Loading_2;
            this.PicBox_WaitLoad.Location = new System.Drawing.Point(94, 56);
            this.PicBox_WaitLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PicBox_WaitLoad.Name = "PicBox_WaitLoad";
            this.PicBox_WaitLoad.Size = new System.Drawing.Size(29, 28);
            this.PicBox_WaitLoad.TabIndex = 0;
            this.PicBox_WaitLoad.TabStop = false;
            this.PicBox_WaitLoad.MouseEnter += new System.EventHandler(this.PicBox_View_MouseEnter);
            // 
            // ContextMenuStrip_Playback
            // 
            this.ContextMenuStrip_Playback.AutoSize = false;
            this.ContextMenuStrip_Playback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.ContextMenuStrip_Playback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ContextMenuStrip_Playback.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DigitalPTZToolStripMenuItem,
            this.snapshotToolStripMenuItem,
            this.ExportVedioToolStripMenuItem});
            this.ContextMenuStrip_Playback.Name = "CMS_Playback";
            this.ContextMenuStrip_Playback.ShowImageMargin = false;
            this.ContextMenuStrip_Playback.Size = new System.Drawing.Size(171, 26);
            // 
            // DigitalPTZToolStripMenuItem
            // 
            this.DigitalPTZToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.DigitalPTZToolStripMenuItem.Name = "DigitalPTZToolStripMenuItem";
            this.DigitalPTZToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.DigitalPTZToolStripMenuItem.Visible = false;
            this.DigitalPTZToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Playback_ToolStripMenuItem_MouseDown);
            this.DigitalPTZToolStripMenuItem.MouseEnter += new System.EventHandler(this.Playback_ToolStripMenuItem_MouseEnter);
            this.DigitalPTZToolStripMenuItem.MouseLeave += new System.EventHandler(this.Playback_ToolStripMenuItem_MouseLeave);
            this.DigitalPTZToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Playback_ToolStripMenuItem_MouseUp);
            this.DigitalPTZToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.DigitalPTZToolStripMenuItem_Paint);
            // 
            // snapshotToolStripMenuItem
            // 
            this.snapshotToolStripMenuItem.Enabled = false;
            this.snapshotToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.snapshotToolStripMenuItem.Name = "snapshotToolStripMenuItem";
            this.snapshotToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.snapshotToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Playback_ToolStripMenuItem_MouseDown);
            this.snapshotToolStripMenuItem.MouseEnter += new System.EventHandler(this.Playback_ToolStripMenuItem_MouseEnter);
            this.snapshotToolStripMenuItem.MouseLeave += new System.EventHandler(this.Playback_ToolStripMenuItem_MouseLeave);
            this.snapshotToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Playback_ToolStripMenuItem_MouseUp);
            this.snapshotToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.snapshotToolStripMenuItem_Paint);
            // 
            // ExportVedioToolStripMenuItem
            // 
            this.ExportVedioToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.ExportVedioToolStripMenuItem.Name = "ExportVedioToolStripMenuItem";
            this.ExportVedioToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.ExportVedioToolStripMenuItem.Text = "               Export Vedio";
            this.ExportVedioToolStripMenuItem.Visible = true;
            this.ExportVedioToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Playback_ToolStripMenuItem_MouseDown);
            this.ExportVedioToolStripMenuItem.MouseEnter += new System.EventHandler(this.Playback_ToolStripMenuItem_MouseEnter);
            this.ExportVedioToolStripMenuItem.MouseLeave += new System.EventHandler(this.Playback_ToolStripMenuItem_MouseLeave);
            this.ExportVedioToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Playback_ToolStripMenuItem_MouseUp);
            this.ExportVedioToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.ExportVedioToolStripMenuItem_Paint);
            // 
            // lal
            // 
            this.lal.AutoSize = true;
            this.lal.Location = new System.Drawing.Point(0, -50);
            this.lal.Name = "lal";
            this.lal.Size = new System.Drawing.Size(0, 15);
            this.lal.TabIndex = 2;
            this.lal.Visible = false;
            // 
            // Playback_VideoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_WaitDownload);
            this.Controls.Add(this.lal);
            this.Controls.Add(this.PicBox_View);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Playback_VideoControl";
            this.Size = new System.Drawing.Size(535, 462);
            this.Load += new System.EventHandler(this.Playback_VideoControl_Load);
            this.SizeChanged += new System.EventHandler(this.Playback_VideoControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_View)).EndInit();
            this.Panel_WaitDownload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_WaitLoad)).EndInit();
            this.ContextMenuStrip_Playback.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
