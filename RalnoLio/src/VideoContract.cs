using System;
using System.Collections.Generic;
using System.Drawing;

namespace VideoContract
{
    /// <summary>
    /// One video source as VideoControl drives it: connection, rendering, playback, PTZ, audio,
    /// digital outputs, quad and fisheye devices. RalnoLio.ZalvarelAdapter implements it over
    /// KMpeg4.dll. Events may arrive on threads of the native library.
    /// </summary>
    public interface IVideoContract : IDisposable
    {
        event EventHandler<AfterRenderEventArgs> AfterRenderReceived;
        event EventHandler<DateTimeEventArgs> DateTimeReceived;
        event EventHandler<EventArgs<byte[]>> ImageReceived;
        event EventHandler<RawDataEventArgs> RawDataReceived;
        event EventHandler<ConnectionStatusEventArgs> StatusChanged;
        event EventHandler<ResolutionEventArgs> ResolutionChanged;
        event EventHandler FilePlayCompleted;
        event EventHandler<DiEventArgs> DiReceived;
        event EventHandler<MotionEventArgs> MotionDetected;
        event EventHandler NetworkLossReceived;
        event EventHandler VideoLossReceived;
        event EventHandler VideoRecoveryReceived;
        event EventHandler<MotionEventArgs> QuadMotionDetected;
        event EventHandler<QuadVideoLossEventArgs> QuadVideoLossReceived;
        event EventHandler<QuadVideoRecoveryEventArgs> QuadVideoRecoveryReceived;
        event EventHandler<ServerVideoLossEventArgs> ServerVideoLossReceived;
        event EventHandler<ServerVideoRecoveryEventArgs> ServerVideoRecoveryReceived;

        /// <summary>
        /// The adapter keeps the value and passes it to the library on every set. The getter
        /// returns the last value set, not one read back from the library.
        /// </summary>
        bool AutoReconnect { get; set; }

        /// <summary>
        /// ZalvarelAdapter returns false when connecting or starting the stream fails. On success
        /// it raises StatusChanged, then ResolutionChanged if the size is already known.
        /// </summary>
        bool Connect(ref StreamingSettings streaming, ref MediaConnectionSettings connection);
        void Disconnect();
        void Play();
        void Pause();
        void Stop();
        void SetRenderInfo(ref MediaRenderSettings render);
        void EnableRender(bool enable);
        void EnableDecoder(bool enable);
        void EnableStretch(bool stretch);
        bool GetPortInfoByHttp(ref HttpRequestSettings request, ref MediaPortInfo portInfo);
        bool StartRecord(string filePath);
        void StopRecord();
        /// <summary>
        /// In ZalvarelAdapter the out value is created before the native call, so it is never null,
        /// even when false comes back.
        /// </summary>
        bool GetVideoConfig(out VideoConfig config);
        bool SetVideoConfig(ref VideoConfig config);
        void SetMotionInfo(ref MotionSettings motion);
        void SetMotionInfoEx(ref MotionSettingsEx motion);
        void GetMotionInfo(out MotionSettings motion);
        void GetMotionInfoEx(out MotionSettingsEx motion);
        void SetVolume(int left, int right);
        void GetVolume(ref int left, ref int right);
        void SetMute(bool mute);
        void SendDo(DoStatus status);
        void SendAudio(byte[] buffer, int len);
        void SendAudio(IntPtr buffer, int len);
        void SendAudioToSe(byte[] buffer, int len);
        void SetPlayRate(int rate);
        void SetPlayDirection(bool forward);
        void StepFrame(bool forward);
        /// <summary>
        /// Times are whole seconds since 1970-01-01, with DateTimeKind.Unspecified and no zone
        /// conversion: 86400 reads as 1970-01-02 00:00.
        /// </summary>
        DateTime GetBeginTime();
        DateTime GetEndTime();
        DateTime GetCurrentTime();
        void SetCurrentTime(DateTime time);
        void SetDecodeIFrameOnly(bool enable);
        void DigitalPtzEnable(bool enable);
        void DigitalPtzTo(Rectangle rect);
        void EnableSubWindow(bool enable);
        void EnableDisplayTime(bool enable);
        /// <summary>Throws when no snapshot was written.</summary>
        void Snapshot(string filePath);
        bool EnablePtzProtocol(bool enable);
        bool PtzLoadProtocol(ref MediaPtzProtocol protocol);
        bool PtzUnloadProtocol();
        bool PtzMove(int addrId, int speed, PtzMoveOperation op);
        bool PtzZoom(int addrId, int speed, PtzZoomOperation op);
        bool PtzPreset(int addrId, int presetPos, PtzPresetOperation op);
        bool PtzOsd(int addrId, PtzOsdOperation op);
        bool PtzBlc(int addrId, PtzBlcOperation op);
        bool PtzDayNight(int addrId, PtzDnOperation op);
        bool PtzFocus(int addrId, PtzFocusOperation op);
        bool PtzIris(int addrId, int param, PtzIrisOperation op);
        bool PtzEnumerateProtocol(IntPtr vender, IntPtr protocol, ref uint len);
        bool PtzEnumerateVender(string vender, ref uint len);
        QuadDisplayMode QuadGetDisplayMode();
        bool QuadSetDisplayMode(QuadDisplayMode mode);
        QuadOsdStatus QuadGetOsdEnable();
        bool QuadSetOsdEnable(ref QuadOsdStatus status);
        QuadData<bool> QuadGetMotionDetectionEnable();
        bool QuadSetMotionDetectionEnable(QuadData<bool> enable);
        QuadData<int> QuadGetMotionSensitive();
        /// <summary>
        /// The quad setters pass on the byte the library returns, without interpreting it.
        /// </summary>
        byte QuadSetMotionSensitive(QuadData<int> sensitive);
        QuadData<string> QuadGetTitleName();
        byte QuadSetTitleName(QuadData<string> names);
        QuadData<int> QuadGetBrightness();
        byte QuadSetBrightness(QuadData<int> brightness);
        QuadData<int> QuadGetContrast();
        byte QuadSetContrast(QuadData<int> contrast);
        QuadData<int> QuadGetSaturation();
        byte QuadSetSaturation(QuadData<int> saturation);
        QuadData<int> QuadGetHue();
        byte QuadSetHue(QuadData<int> hue);
        bool GetAudioToken(string holdIp);
        void FreeAudioToken();
        bool StartAudioTransfer();
        void StopAudioTransfer();
        bool GetPirConfig(out MediaPirConfig config);
        bool SetPirConfig(ref MediaPirConfig config);
        void EnableFishEye(bool enable, bool dewarp);
        void SetFishEyeMode(Fisheye_Mode mode);
        void FishEyeWindowRelativeMove(int index, int x, int y);
        void EnableFisyEyeSubWindow(bool enable);
    }

    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value) { Value = value; }
        public T Value { get; private set; }
    }

    public class AfterRenderEventArgs : EventArgs
    {
        public AfterRenderEventArgs(IntPtr hdc) { Hdc = hdc; }
        public IntPtr Hdc;
    }

    /// <summary>Pir is null when the source reports no PIR state.</summary>
    public class MotionEventArgs : EventArgs
    {
        /// <summary>
        /// Motion1 to Motion4 come from bits 0 to 3 of the native mask. The adapter always gives
        /// Pir a value for MotionDetected and null for QuadMotionDetected.
        /// </summary>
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

    public class DateTimeEventArgs : EventArgs
    {
        public DateTimeEventArgs(DateTime time) { Time = time; }
        public DateTime Time;
    }

    public class DiEventArgs : EventArgs
    {
        public DiEventArgs(bool di1, bool di2) { Di1 = di1; Di2 = di2; }
        public bool Di1;
        public bool Di2;
    }

    /// <summary>
    /// This is raised through a helper constrained to EventArgs, so RalnoLio.ImageResolution must
    /// stay derived from EventArgs.
    /// </summary>
    public class ResolutionEventArgs : RalnoLio.ImageResolution
    {
        public ResolutionEventArgs(int width, int height) : base(width, height) { }
    }

    /// <summary>
    /// These carry no data: a handler learns only that the event happened.
    /// </summary>
    public class RawDataEventArgs : EventArgs { }
    public class ConnectionStatusEventArgs : EventArgs { }
    public class QuadVideoLossEventArgs : EventArgs { }
    public class QuadVideoRecoveryEventArgs : EventArgs { }
    public class ServerVideoLossEventArgs : EventArgs { }
    public class ServerVideoRecoveryEventArgs : EventArgs { }

    /// <summary>What VideoControl.Connect is given; ContactType 5 is a live unicast preview.</summary>
    public class LiveConnectionSettings
    {
        public string UniCastIp, MultiCastIp, UserId, Password;
        public uint HttpPort;
        public ushort ConnectTimeOut;
        public int ContactType;
        public byte ChannelNumber, TcpVideoStreamId;
    }

    /// <summary>ContactType: 5 live unicast preview, 7 file playback (RalnoLio.ContactType).</summary>
    public class MediaConnectionSettings
    {
        public int ContactType;
        /// <summary>
        /// Channel and stream numbers are bytes, so 0 to 255.
        /// </summary>
        public byte ChannelNumber, TcpVideoStreamId, RtpVideoTrackNumber, RtpAudioTrackNumber;
        public string UniCastIp, MultiCastIp, PlayFileName, UserId, Password;
        public uint RegisterPort, StreamingPort, ControlPort, MultiCastPort, SearchPortC2S, SearchPortS2C, HttpPort, RtspPort;
        public ushort ConnectTimeOut;
    }

    public struct StreamingSettings
    {
        public bool ConnectServer;
    }

    public class MediaRenderSettings
    {
        public IntPtr HWnd;
        /// <summary>
        /// This is passed on as left, top, right, bottom, where Right is X + Width.
        /// </summary>
        public Rectangle RenderArea;
    }

    public class HttpRequestSettings
    {
        public string Ip, Id, Password;
        public int Port;
        public byte ChannelNo;
    }

    public class MediaPortInfo
    {
        public uint PortRegister, PortControl, PortStreaming, PortHttp, PortMulticast, PortRtsp, PortSearchPortC2S, PortSearchPortS2C;
    }

    /// <summary>SourceType 1 selects the protocol by Vender, Protocol and AddressID.</summary>
    public class MediaPtzProtocol
    {
        public int AddressID, SourceType;
        public string Protocol, Vender, ProtocolFileName;
    }

    public class MediaPirConfig
    {
        public RalnoLio.MediaPirConfig Config;
    }

    public class VideoConfig
    {
        public RalnoLio.MediaVideoConfig Config;
    }

    /// <summary>One value per quad channel, four in all.</summary>
    public class QuadData<T> : List<T> { }
    /// <summary>
    /// Setters pass Count along, so the library gets as many entries as the list holds, whether
    /// that is four or not.
    /// </summary>
    public class QuadOsdStatus : QuadData<bool> { }

    /// <summary>
    /// Digital outputs: bit 0 is DO1, bit 1 is DO2. The Input* names are the same four states.
    /// </summary>
    public enum DoStatus
    {
        /// <summary>
        /// The value goes to the library as an int; BothDO is DO1 | DO2.
        /// </summary>
        None = 0, DO1 = 1, DO2 = 2, BothDO = 3,
        InputClose = None, Input1Close = DO1, Input2Close = DO2, Input1AndInput2Close = BothDO
    }

    /// <summary>
    /// The aliases share values, so a switch can't list both Digital and DigitalPTZ: duplicate case
    /// labels don't compile.
    /// </summary>
    public enum PTZ_Mode { None, Digital, Optical, DigitalPTZ = Digital, OpticalPTZ = Optical }

    /// <summary>
    /// Members take their position, 0 to 5, and go to the library as an int, so reordering them
    /// changes the mode sent.
    /// </summary>
    public enum Fisheye_Mode { OP, DeWrap1OP, OP1_1, OP1_4, DeWrap1_4, DeWrap1_4_3x3 }

    /// <summary>The PTZ operations have the values of their RalnoLio namesakes.</summary>
    public enum PtzMoveOperation { Up, Down, Left, Right, UpLeft, UpRight, DownLeft, DownRight, Stop }
    /// <summary>
    /// This is cast to the RalnoLio enum by value, so the order of members must match.
    /// </summary>
    public enum PtzZoomOperation { ZoomIn, ZoomOut, Stop }
    public enum PtzPresetOperation { }
    public enum PtzOsdOperation { }
    public enum PtzBlcOperation { }
    public enum PtzDnOperation { }
    public enum PtzFocusOperation { }
    public enum PtzIrisOperation { }
    public enum QuadDisplayMode { }
}
