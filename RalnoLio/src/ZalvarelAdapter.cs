using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using VC = VideoContract;

namespace RalnoLio
{
    /// <summary>
    /// VideoContract.IVideoContract over KMpeg4.dll, one native handle per instance: opened in the
    /// constructor (VideoControl asks for the ports and sets the render info before Connect) and
    /// closed by Dispose. All native callbacks are registered in the constructor, their delegates
    /// kept in fields. They come on native threads, where an escaping exception ends the process,
    /// so every event is raised inside a try. VideoControl calls Disconnect and Dispose from inside
    /// the network-loss callback; neither takes a lock. After Dispose the handle is zero and the
    /// calls pass it on as such.
    /// </summary>
    public class ZalvarelAdapter : VC.IVideoContract
    {
        private IntPtr _h;
        private bool _autoReconnect;
        /// <summary>
        /// SetRenderInfo sets this, and native render threads read it. While it is zero,
        /// Control.FromHandle finds no control and drawing runs on the callback thread.
        /// </summary>
        private IntPtr _renderWindow;

        /// <summary>
        /// Each delegate handed to the library is kept here for the life of the instance. If the
        /// garbage collector reclaims a marshaled delegate, the library is left calling a dead
        /// function pointer.
        /// </summary>
        private readonly AfterRenderCallbackEx _afterRender;
        private readonly TimeCodeCallback _timeCode;
        private readonly ImageCallback3 _image;
        private readonly RawDataCallback _rawData;
        private readonly ResolutionChangeCallback _resolution;
        private readonly FilePlayCompleteCallback _filePlayComplete;
        private readonly DiCallback _di;
        private readonly MotionDetectionCallback2 _motion;
        private readonly NetworkLossCallback _networkLoss;
        private readonly VideoLossCallback _videoLoss;
        private readonly VideoRecoveryCallback _videoRecovery;
        private readonly QuadMotionDetectionCallback _quadMotion;
        private readonly QuadVideoLossCallback _quadVideoLoss;
        private readonly QuadVideoRecoveryCallback _quadVideoRecovery;
        private readonly VideoLossCallback2 _serverVideoLoss;
        private readonly VideoRecoveryCallback2 _serverVideoRecovery;

        public event EventHandler<VC.AfterRenderEventArgs> AfterRenderReceived;
        public event EventHandler<VC.DateTimeEventArgs> DateTimeReceived;
        public event EventHandler<VC.EventArgs<byte[]>> ImageReceived;
        public event EventHandler<VC.RawDataEventArgs> RawDataReceived;
        public event EventHandler<VC.ConnectionStatusEventArgs> StatusChanged;
        public event EventHandler<VC.ResolutionEventArgs> ResolutionChanged;
        public event EventHandler FilePlayCompleted;
        public event EventHandler<VC.DiEventArgs> DiReceived;
        public event EventHandler<VC.MotionEventArgs> MotionDetected;
        public event EventHandler NetworkLossReceived;
        public event EventHandler VideoLossReceived;
        public event EventHandler VideoRecoveryReceived;
        public event EventHandler<VC.MotionEventArgs> QuadMotionDetected;
        public event EventHandler<VC.QuadVideoLossEventArgs> QuadVideoLossReceived;
        public event EventHandler<VC.QuadVideoRecoveryEventArgs> QuadVideoRecoveryReceived;
        public event EventHandler<VC.ServerVideoLossEventArgs> ServerVideoLossReceived;
        public event EventHandler<VC.ServerVideoRecoveryEventArgs> ServerVideoRecoveryReceived;

        public ZalvarelAdapter()
        {
            // The handle must exist before the registrations below, which all use it. Every user
            // parameter is 0; the lambdas ignore it and reach this instance through the closure.
            _h = KOpenInterface();
            // This goes through OnRenderWindow first, so handlers draw on the window's own thread
            // while the library waits in the callback.
            KSetAfterRenderCallbackEx(_h, 0, _afterRender = (up, hdc) => OnRenderWindow(() => Raise(AfterRenderReceived, () => new VC.AfterRenderEventArgs(hdc))));
            KSetTimeCodeCallback(_h, 0, _timeCode = (up, t) => Raise(DateTimeReceived, () => new VC.DateTimeEventArgs(Time(t))));
            // The args factory runs only when someone has subscribed, so a frame is copied to
            // managed memory only then. Handlers never see the native buffer.
            KSetImageCallback3(_h, 0, _image = (up, b2, bmi, buf, len, w, h) => Raise(ImageReceived, () => new VC.EventArgs<byte[]>(Copy(buf, len))));
            KSetRawDataCallback(_h, 0, _rawData = (up, type, buf, len) => Raise(RawDataReceived, () => new VC.RawDataEventArgs()));
            // VideoSize is the factory here; when it returns null because the size is unknown, no
            // event is raised.
            KSetResolutionChangeCallback(_h, 0, _resolution = (up, r) => Raise(ResolutionChanged, VideoSize));
            KSetFilePlayCompleteCallback(_h, 0, _filePlayComplete = up => Raise(FilePlayCompleted));
            KSetDICallback(_h, 0, _di = (up, di1, di2) => Raise(DiReceived, () => new VC.DiEventArgs(di1, di2)));
            // Bits 0 to 3 of m set Motion1 to Motion4: m = 5 gives Motion1 and Motion3. Any
            // nonzero pir is true, so Pir is never null here.
            KSetMotionDetectionCallback2(_h, 0, _motion = (up, m, pir) => Raise(MotionDetected, () => new VC.MotionEventArgs((m & 1) != 0, (m & 2) != 0, (m & 4) != 0, (m & 8) != 0, pir != 0)));
            KSetNetworkLossCallback(_h, 0, _networkLoss = up => Raise(NetworkLossReceived));
            KSetVideoLossCallback(_h, 0, _videoLoss = up => Raise(VideoLossReceived));
            KSetVideoRecoveryCallback(_h, 0, _videoRecovery = up => Raise(VideoRecoveryReceived));
            // Quad sources report no PIR state, so Pir is null.
            KSetQuadMotionDetectionCallback(_h, 0, _quadMotion = (up, m1, m2, m3, m4) => Raise(QuadMotionDetected, () => new VC.MotionEventArgs(m1, m2, m3, m4, null)));
            KSetQuadVideoLossCallback(_h, 0, _quadVideoLoss = (up, r1, r2, r3, r4) => Raise(QuadVideoLossReceived, () => new VC.QuadVideoLossEventArgs()));
            KSetQuadVideoRecoveryCallback(_h, 0, _quadVideoRecovery = (up, r1, r2, r3, r4) => Raise(QuadVideoRecoveryReceived, () => new VC.QuadVideoRecoveryEventArgs()));
            KSetVideoLossCallback2(_h, 0, _serverVideoLoss = (up, flag) => Raise(ServerVideoLossReceived, () => new VC.ServerVideoLossEventArgs()));
            KSetVideoRecoveryCallback2(_h, 0, _serverVideoRecovery = (up, flag) => Raise(ServerVideoRecoveryReceived, () => new VC.ServerVideoRecoveryEventArgs()));
        }

        /// <summary>
        /// The handler comes in as an argument, so the delegate is read once and an unsubscribe on
        /// another thread can't null it between the test and the call. The args are built only when
        /// there is a handler, and null args skip the call.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, Func<T> args) where T : EventArgs
        {
            // This swallows anything thrown by the factory or by a handler, because it runs on
            // native threads where an escaping exception ends the process. A throwing handler also
            // stops the handlers after it.
            try
            {
                T e;
                if (handler != null && (e = args()) != null)
                    handler(this, e);
            }
            catch { }
        }

        /// <summary>
        /// Drawing over a rendered frame runs on the thread that owns the render window, while the
        /// library waits: GDI+ under Mono (libgdiplus) can't draw text on two threads at once.
        /// </summary>
        private void OnRenderWindow(Action draw)
        {
            // Invoke blocks until the window's thread has drawn, and it throws once the window is
            // gone. The catch keeps either outcome from reaching the native thread.
            try
            {
                System.Windows.Forms.Control window = System.Windows.Forms.Control.FromHandle(_renderWindow);
                // InvokeRequired is false on the owning thread, so that thread draws directly. A
                // null window means the handle belongs to no managed control.
                if (window != null && window.InvokeRequired)
                    window.Invoke(draw);
                else
                    draw();
            }
            catch { }
        }

        /// <summary>
        /// This serves the plain EventHandler events, which carry EventArgs.Empty.
        /// </summary>
        private void Raise(EventHandler handler)
        {
            try
            {
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch { }
        }

        /// <summary>
        /// This copies len bytes from buf into a new array; len 0 gives an empty one.
        /// </summary>
        private static byte[] Copy(IntPtr buf, uint len)
        {
            byte[] data = new byte[len];
            Marshal.Copy(buf, data, 0, (int)len);
            return data;
        }

        /// <summary>The size of the decoded video (dwWidth and dwHeight of MEDIA_VIDEO_CONFIG3), or null while unknown.</summary>
        private VC.ResolutionEventArgs VideoSize()
        {
            // Width 1920 and height 1080 give a 1920 by 1080 event; a zero in either gives null.
            uint[] config3 = new uint[7];
            KGetVideoConfig3(_h, config3);
            return config3[1] > 0 && config3[2] > 0 ? new VC.ResolutionEventArgs((int)config3[1], (int)config3[2]) : null;
        }

        /// <summary>
        /// The time is taken as seconds since 1970-01-01, with kind Unspecified and no conversion:
        /// 3600 gives 1970-01-01 01:00:00.
        /// </summary>
        private static DateTime Time(uint seconds)
        {
            return new DateTime(1970, 1, 1).AddSeconds(seconds);
        }

        /// <summary>
        /// Area i fills four uints starting at i * 4, as x, y, width, height: area 2 is indices 8
        /// to 11.
        /// </summary>
        private static Rectangle Range(uint[] range, int i)
        {
            return new Rectangle((int)range[i * 4], (int)range[i * 4 + 1], (int)range[i * 4 + 2], (int)range[i * 4 + 3]);
        }

        private static void Range(uint[] range, int i, Rectangle r)
        {
            range[i * 4] = (uint)r.X; range[i * 4 + 1] = (uint)r.Y; range[i * 4 + 2] = (uint)r.Width; range[i * 4 + 3] = (uint)r.Height;
        }

        /// <summary>
        /// This always returns four values, left at zero where the library writes none.
        /// </summary>
        private VC.QuadData<int> QuadInts(Func<IntPtr, int[], bool> get)
        {
            int[] values = new int[4];
            get(_h, values);
            VC.QuadData<int> q = new VC.QuadData<int>();
            q.AddRange(values);
            return q;
        }

        public bool AutoReconnect
        {
            get { return _autoReconnect; }
            // The field is set first, so the getter reports the last value set, not one read from
            // the library.
            set { _autoReconnect = value; KSetAutoReconnect(_h, value); }
        }

        /// <summary>
        /// StreamingSettings carries only ConnectServer, which no caller sets: the device is always
        /// reached directly. The size is reported at once if the library already knows it.
        /// </summary>
        public bool Connect(ref VC.StreamingSettings streaming, ref VC.MediaConnectionSettings c)
        {
            MediaConnectionConfig2 config = new MediaConnectionConfig2
            {
                ContactType = c.ContactType, ChannelNumber = c.ChannelNumber, TCPVideoStreamID = c.TcpVideoStreamId,
                RTPVideoTrackNumber = c.RtpVideoTrackNumber, RTPAudioTrackNumber = c.RtpAudioTrackNumber,
                UniCastIP = c.UniCastIp, MultiCastIP = c.MultiCastIp, PlayFileName = c.PlayFileName, UserID = c.UserId, Password = c.Password,
                RegisterPort = c.RegisterPort, StreamingPort = c.StreamingPort, ControlPort = c.ControlPort, MultiCastPort = c.MultiCastPort,
                SearchPortC2S = c.SearchPortC2S, SearchPortS2C = c.SearchPortS2C, HTTPPort = c.HttpPort, RTSPPort = c.RtspPort,
                ConnectTimeOut = c.ConnectTimeOut
            };
            KSetMediaConfig2(_h, ref config);
            // KStartStreaming runs only after KConnect succeeds. Either failure returns false
            // without raising StatusChanged.
            if (!KConnect(_h) || !KStartStreaming(_h))
                return false;
            // StatusChanged comes before ResolutionChanged. The size event fires only if the
            // library already has a nonzero width and height.
            Raise(StatusChanged, () => new VC.ConnectionStatusEventArgs());
            Raise(ResolutionChanged, VideoSize);
            return true;
        }

        public void Disconnect()
        {
            // Streaming stops before the connection closes, the reverse of Connect. StatusChanged
            // is raised even if nothing was connected.
            KStopStreaming(_h);
            KDisconnect(_h);
            Raise(StatusChanged, () => new VC.ConnectionStatusEventArgs());
        }

        public void Dispose()
        {
            // The exchange lets Dispose run twice, even on two threads at once, and still close
            // the handle only once.
            IntPtr h = Interlocked.Exchange(ref _h, IntPtr.Zero);
            if (h != IntPtr.Zero)
                KCloseInterface(h);
        }

        public void Play() { KPlay(_h); }
        public void Pause() { KPause(_h); }
        public void Stop() { KStop(_h); }

        public void SetRenderInfo(ref VC.MediaRenderSettings render)
        {
            Rectangle a = render.RenderArea;
            // The window is kept so OnRenderWindow can find the control that owns it.
            _renderWindow = render.HWnd;
            // Rectangle.Right and Bottom are X + Width and Y + Height: X 10 with Width 320 gives
            // left 10 and right 330.
            MediaRenderInfo info = new MediaRenderInfo { hWnd = render.HWnd, rect = new Rect { left = a.Left, top = a.Top, right = a.Right, bottom = a.Bottom } };
            KSetRenderInfo(_h, ref info);
        }

        public void EnableRender(bool enable) { KEnableRender(_h, enable); }
        public void EnableDecoder(bool enable) { KEnableDecoder(_h, enable); }
        public void EnableStretch(bool stretch) { KEnableStretchMode(_h, stretch); }

        public bool GetPortInfoByHttp(ref VC.HttpRequestSettings request, ref VC.MediaPortInfo portInfo)
        {
            MediaPortInfo p = new MediaPortInfo();
            // Port is cast to uint and ChannelNo is widened. On failure portInfo is left as it
            // was.
            if (!KGetPortInfoByHttp(_h, ref p, request.Ip, (uint)request.Port, request.Id, request.Password, request.ChannelNo))
                return false;
            portInfo.PortHttp = p.PORT_HTTP;
            portInfo.PortSearchPortC2S = p.PORT_SearchPortC2S;
            portInfo.PortSearchPortS2C = p.PORT_SearchPortS2C;
            portInfo.PortRegister = p.PORT_Register;
            portInfo.PortControl = p.PORT_Control;
            portInfo.PortStreaming = p.PORT_Streaming;
            portInfo.PortMulticast = p.PORT_Multicast;
            portInfo.PortRtsp = p.PORT_RTSP;
            return true;
        }

        public bool StartRecord(string filePath) { return KStartRecord(_h, filePath); }
        public void StopRecord() { KStopRecord(_h); }

        public bool GetVideoConfig(out VC.VideoConfig config)
        {
            // The config is created before the call, so the out value is set even when false is
            // returned.
            config = new VC.VideoConfig();
            return KGetVideoConfig(_h, ref config.Config);
        }

        public bool SetVideoConfig(ref VC.VideoConfig config) { return KSetVideoConfig(_h, ref config.Config); }

        /// <summary>Up to three areas, each x, y, width, height in image pixels.</summary>
        public void SetMotionInfo(ref VC.MotionSettings motion)
        {
            // At most three areas are sent, so with five areas only the first three go. dwRange
            // holds 3 × 4 entries and dwSensitive holds 3; slots past the count stay zero.
            MediaMotionInfo m = new MediaMotionInfo { dwEnable = motion.Enabled ? 1u : 0u, dwRangeCount = (uint)Math.Min(motion.Count, 3), dwRange = new uint[12], dwSensitive = new uint[3] };
            for (int i = 0; i < m.dwRangeCount; i++)
            {
                Range(m.dwRange, i, motion[i].Rectangle);
                m.dwSensitive[i] = (uint)motion[i].Sensitive;
            }
            KSetMotionInfo(_h, ref m);
        }

        /// <summary>Up to four areas.</summary>
        public void SetMotionInfoEx(ref VC.MotionSettingsEx motion)
        {
            // At most four areas are sent, with 16 = 4 × 4 range slots; slots past the count stay
            // zero.
            MediaMotionInfoEx m = new MediaMotionInfoEx { dwEnable = motion.Enabled ? 1u : 0u, dwRangeCount = (uint)Math.Min(motion.Count, 4), dwRange = new uint[16], dwSensitive = new uint[4], dwTime = new uint[4], dwThreshold = new uint[4], bEnable = new uint[4] };
            for (int i = 0; i < m.dwRangeCount; i++)
            {
                Range(m.dwRange, i, motion[i].Rectangle);
                m.dwSensitive[i] = (uint)motion[i].Sensitive;
                m.dwTime[i] = (uint)motion[i].Time;
                m.dwThreshold[i] = (uint)motion[i].Threshold;
                m.bEnable[i] = motion[i].Enabled ? 1u : 0u;
            }
            KSetMotionInfoEx(_h, ref m);
        }

        /// <summary>Never null; empty when the query fails.</summary>
        public void GetMotionInfo(out VC.MotionSettings motion)
        {
            // The arrays are sized as in SetMotionInfo before the library fills them.
            MediaMotionInfo m = new MediaMotionInfo { dwRange = new uint[12], dwSensitive = new uint[3] };
            motion = new VC.MotionSettings();
            // On failure motion is returned as constructed, with no areas.
            if (!KGetMotionInfo(_h, ref m))
                return;
            motion.Enabled = m.dwEnable != 0;
            // The i < 3 test bounds the loop by the arrays even if dwRangeCount says more.
            for (int i = 0; i < m.dwRangeCount && i < 3; i++)
                motion.Add(new VC.MotionInfo { Rectangle = Range(m.dwRange, i), Sensitive = (int)m.dwSensitive[i] });
        }

        public void GetMotionInfoEx(out VC.MotionSettingsEx motion)
        {
            MediaMotionInfoEx m = new MediaMotionInfoEx { dwRange = new uint[16], dwSensitive = new uint[4], dwTime = new uint[4], dwThreshold = new uint[4], bEnable = new uint[4] };
            motion = new VC.MotionSettingsEx();
            if (!KGetMotionInfoEx(_h, ref m))
                return;
            motion.Enabled = m.dwEnable != 0;
            // The loop is bounded by 4 in the same way.
            for (int i = 0; i < m.dwRangeCount && i < 4; i++)
                motion.Add(new VC.MotionInfoEx { Rectangle = Range(m.dwRange, i), Sensitive = (int)m.dwSensitive[i], Time = (int)m.dwTime[i], Threshold = (int)m.dwThreshold[i], Enabled = m.bEnable[i] != 0 });
        }

        public void SetVolume(int left, int right) { KSetVolume(_h, left, right); }
        public void GetVolume(ref int left, ref int right) { KGetVolume(_h, ref left, ref right); }
        public void SetMute(bool mute) { KSetMute(_h, mute); }
        /// <summary>
        /// The flag value goes as an int, so BothDO sends 3.
        /// </summary>
        public void SendDo(VC.DoStatus status) { KSendDO(_h, (int)status); }
        public void SendAudio(byte[] buffer, int len) { KSendAudio(_h, buffer, len); }
        public void SendAudio(IntPtr buffer, int len) { KSendAudio(_h, buffer, len); }
        public void SendAudioToSe(byte[] buffer, int len) { KSendAudioToSE(_h, buffer, len); }
        public void SetPlayRate(int rate) { KSetPlayRate(_h, rate); }
        public void SetPlayDirection(bool forward) { KSetPlayDirection(_h, forward); }

        public void StepFrame(bool forward)
        {
            if (forward)
                KStepNextFrame(_h);
            else
                KStepPrevFrame(_h);
        }

        public DateTime GetBeginTime()
        {
            // time starts at 0, so if the library leaves it unwritten the result is 1970-01-01.
            uint time = 0;
            KGetBeginTime(_h, ref time);
            return Time(time);
        }

        public DateTime GetEndTime()
        {
            uint time = 0;
            KGetEndTime(_h, ref time);
            return Time(time);
        }

        public DateTime GetCurrentTime() { return Time(KGetCurrentTime(_h)); }
        /// <summary>
        /// This sends whole seconds since 1970-01-01. The cast drops fractions and ignores
        /// time.Kind, so 00:01:30.7 on 1970-01-01 sends 90.
        /// </summary>
        public void SetCurrentTime(DateTime time) { KSetCurrentTime(_h, (uint)(time - new DateTime(1970, 1, 1)).TotalSeconds); }
        public void SetDecodeIFrameOnly(bool enable) { KSetDecodeIFrameOnly(_h, enable); }
        public void DigitalPtzEnable(bool enable) { KDigitalPTZEnable(_h, enable); }
        /// <summary>
        /// The rectangle is passed as x, y, width, height, unlike SetRenderInfo, which sends right
        /// and bottom.
        /// </summary>
        public void DigitalPtzTo(Rectangle r) { KDigitalPTZTo(_h, r.X, r.Y, r.Width, r.Height); }
        public void EnableSubWindow(bool enable) { KEnableSubWindow(_h, enable); }
        public void EnableDisplayTime(bool enable) { KEnableDisplayTime(_h, enable); }

        public void Snapshot(string filePath)
        {
            // The contract requires a throw when no snapshot was written; the message carries the
            // path.
            if (!KSnapshot(_h, filePath))
                throw new InvalidOperationException("Snapshot failed: " + filePath);
        }

        public bool EnablePtzProtocol(bool enable) { return KEnablePTZProtocol(_h, enable); }

        public bool PtzLoadProtocol(ref VC.MediaPtzProtocol protocol)
        {
            MediaPtzProtocol p = new MediaPtzProtocol { nSourceType = protocol.SourceType, szVender = protocol.Vender, szProtocol = protocol.Protocol, szProtocolFileName = protocol.ProtocolFileName, dwAddressID = protocol.AddressID };
            return KPTZLoadProtocol(_h, ref p);
        }

        public bool PtzUnloadProtocol() { return KPTZUnloadProtocol(_h); }
        /// <summary>
        /// Each operation is cast by value into its RalnoLio namesake, so both enums must keep the
        /// same numbering.
        /// </summary>
        public bool PtzMove(int addrId, int speed, VC.PtzMoveOperation op) { return KPTZMove(_h, addrId, speed, (PtzMoveOperation)op); }
        public bool PtzZoom(int addrId, int speed, VC.PtzZoomOperation op) { return KPTZZoom(_h, addrId, speed, (PtzZoomOperation)op); }
        public bool PtzPreset(int addrId, int presetPos, VC.PtzPresetOperation op) { return KPTZPreset(_h, addrId, presetPos, (PtzPresetOperation)op); }
        public bool PtzOsd(int addrId, VC.PtzOsdOperation op) { return KPTZOSD(_h, addrId, (PtzOsdOperation)op); }
        public bool PtzBlc(int addrId, VC.PtzBlcOperation op) { return KPTZBLC(_h, addrId, (PtzBlcOperation)op); }
        public bool PtzDayNight(int addrId, VC.PtzDnOperation op) { return KPTZDayNight(_h, addrId, (PtzDnOperation)op); }
        public bool PtzFocus(int addrId, VC.PtzFocusOperation op) { return KPTZFocus(_h, addrId, (PtzFocusOperation)op); }
        public bool PtzIris(int addrId, int param, VC.PtzIrisOperation op) { return KPTZIris(_h, addrId, param, (PtzIrisOperation)op); }
        public bool PtzEnumerateProtocol(IntPtr vender, IntPtr protocol, ref uint len) { return KPTZEnumerateProtocol(_h, vender, protocol, ref len); }
        public bool PtzEnumerateVender(string vender, ref uint len) { return KPTZEnumerateVender(_h, vender, ref len); }

        /// <summary>
        /// The mode goes over as a plain int in both directions.
        /// </summary>
        public VC.QuadDisplayMode QuadGetDisplayMode() { return (VC.QuadDisplayMode)KQuadGetDisplayMode(_h); }
        public bool QuadSetDisplayMode(VC.QuadDisplayMode mode) { return KQuadSetDisplayMode(_h, (int)mode); }

        public VC.QuadOsdStatus QuadGetOsdEnable()
        {
            bool[] values = new bool[4];
            // The array always has four entries, whatever the library fills.
            KQuadGetOsdEnable(_h, values);
            VC.QuadOsdStatus q = new VC.QuadOsdStatus();
            q.AddRange(values);
            return q;
        }

        /// <summary>
        /// Count goes with the array, so the library gets as many entries as the list holds.
        /// </summary>
        public bool QuadSetOsdEnable(ref VC.QuadOsdStatus status) { return KQuadSetOsdEnable(_h, status.ToArray(), status.Count); }

        public VC.QuadData<bool> QuadGetMotionDetectionEnable()
        {
            bool[] values = new bool[4];
            KQuadGetMotionDetectionEnable(_h, values);
            VC.QuadData<bool> q = new VC.QuadData<bool>();
            q.AddRange(values);
            return q;
        }

        public bool QuadSetMotionDetectionEnable(VC.QuadData<bool> enable) { return KQuadSetMotionDetectionEnable(_h, enable.ToArray(), enable.Count); }
        public VC.QuadData<int> QuadGetMotionSensitive() { return QuadInts(KQuadGetMotionSensitive); }
        public byte QuadSetMotionSensitive(VC.QuadData<int> sensitive) { return KQuadSetMotionSensitive(_h, sensitive.ToArray(), sensitive.Count); }

        public VC.QuadData<string> QuadGetTitleName()
        {
            VC.QuadData<string> q = new VC.QuadData<string>();
            // There is one call per channel, 0 to 3, each with a fresh buffer whose capacity of 64
            // is passed as its size.
            for (int i = 0; i < 4; i++)
            {
                StringBuilder name = new StringBuilder(64);
                KQuadGetTitleName(_h, i, name, name.Capacity);
                q.Add(name.ToString());
            }
            return q;
        }

        public byte QuadSetTitleName(VC.QuadData<string> names) { return KQuadSetTitleName(_h, names.ToArray(), names.Count); }
        public VC.QuadData<int> QuadGetBrightness() { return QuadInts(KQuadGetBrightness); }
        public byte QuadSetBrightness(VC.QuadData<int> brightness) { return KQuadSetBrightness(_h, brightness.ToArray(), brightness.Count); }
        public VC.QuadData<int> QuadGetContrast() { return QuadInts(KQuadGetContrast); }
        public byte QuadSetContrast(VC.QuadData<int> contrast) { return KQuadSetContrast(_h, contrast.ToArray(), contrast.Count); }
        public VC.QuadData<int> QuadGetSaturation() { return QuadInts(KQuadGetSaturation); }
        public byte QuadSetSaturation(VC.QuadData<int> saturation) { return KQuadSetSaturation(_h, saturation.ToArray(), saturation.Count); }
        public VC.QuadData<int> QuadGetHue() { return QuadInts(KQuadGetHue); }
        public byte QuadSetHue(VC.QuadData<int> hue) { return KQuadSetHue(_h, hue.ToArray(), hue.Count); }

        public bool GetAudioToken(string holdIp) { return KGetAudioToken(_h, holdIp); }
        public void FreeAudioToken() { KFreeAudioToken(_h); }
        public bool StartAudioTransfer() { return KStartAudioTransfer(_h); }
        public void StopAudioTransfer() { KStopAudioTransfer(_h); }

        public bool GetPirConfig(out VC.MediaPirConfig config)
        {
            config = new VC.MediaPirConfig();
            return KGetPIRConfig(_h, ref config.Config);
        }

        public bool SetPirConfig(ref VC.MediaPirConfig config) { return KSetPIRConfig(_h, ref config.Config); }
        public void EnableFishEye(bool enable, bool dewarp) { KEnableFishEye(_h, enable, dewarp); }
        public void SetFishEyeMode(VC.Fisheye_Mode mode) { KSetFishEyeMode(_h, (int)mode); }
        public void FishEyeWindowRelativeMove(int index, int x, int y) { KFishEyeWindowRelativeMove(_h, index, x, y); }
        public void EnableFisyEyeSubWindow(bool enable) { KEnableFishEyeSubWindow(_h, enable); }

        #region KMpeg4.dll
        /// <summary>
        /// Every entry is Cdecl. A bool parameter without MarshalAs goes as a four-byte Win32 BOOL.
        /// KSetMute and KDigitalPTZEnable pass a single byte (I1), which must match what the
        /// library reads.
        /// </summary>
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr KOpenInterface();
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KCloseInterface(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KSetMediaConfig2(IntPtr h, ref MediaConnectionConfig2 config);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KConnect(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KStartStreaming(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KStopStreaming(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KDisconnect(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KPlay(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KPause(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KStop(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetRenderInfo(IntPtr h, ref MediaRenderInfo info);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KEnableRender(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KEnableStretchMode(IntPtr h, bool stretch);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetVolume(IntPtr h, int left, int right);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetMute(IntPtr h, [MarshalAs(UnmanagedType.I1)] bool mute);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KDigitalPTZEnable(IntPtr h, [MarshalAs(UnmanagedType.I1)] bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KDigitalPTZTo(IntPtr h, int x, int y, int width, int height);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KEnableSubWindow(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetPlayRate(IntPtr h, int rate);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KStepNextFrame(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KStepPrevFrame(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KGetBeginTime(IntPtr h, ref uint time);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KGetEndTime(IntPtr h, ref uint time);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern uint KGetCurrentTime(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetCurrentTime(IntPtr h, uint time);
        /// <summary>config3 is MEDIA_VIDEO_CONFIG3 seen as 7 uints: [1] is dwWidth, [2] dwHeight.</summary>
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KGetVideoConfig3(IntPtr h, [Out] uint[] config3);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetImageCallback3(IntPtr h, uint userParam, ImageCallback3 cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetAfterRenderCallbackEx(IntPtr h, uint userParam, AfterRenderCallbackEx cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetDICallback(IntPtr h, uint userParam, DiCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetMotionDetectionCallback2(IntPtr h, uint userParam, MotionDetectionCallback2 cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetFilePlayCompleteCallback(IntPtr h, uint userParam, FilePlayCompleteCallback cb);
        // Entries of the same library that the playback control does not declare.
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetTimeCodeCallback(IntPtr h, uint userParam, TimeCodeCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetRawDataCallback(IntPtr h, uint userParam, RawDataCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetResolutionChangeCallback(IntPtr h, uint userParam, ResolutionChangeCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetNetworkLossCallback(IntPtr h, uint userParam, NetworkLossCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetVideoLossCallback(IntPtr h, uint userParam, VideoLossCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetVideoRecoveryCallback(IntPtr h, uint userParam, VideoRecoveryCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetQuadMotionDetectionCallback(IntPtr h, uint userParam, QuadMotionDetectionCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetQuadVideoLossCallback(IntPtr h, uint userParam, QuadVideoLossCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetQuadVideoRecoveryCallback(IntPtr h, uint userParam, QuadVideoRecoveryCallback cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetVideoLossCallback2(IntPtr h, uint userParam, VideoLossCallback2 cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetVideoRecoveryCallback2(IntPtr h, uint userParam, VideoRecoveryCallback2 cb);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetAutoReconnect(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KGetPortInfoByHttp(IntPtr h, ref MediaPortInfo portInfo, string ip, uint httpPort, string userId, string password, uint channel);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KEnableDecoder(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KStartRecord(IntPtr h, string fileName);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KStopRecord(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KGetVideoConfig(IntPtr h, ref MediaVideoConfig config);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KSetVideoConfig(IntPtr h, ref MediaVideoConfig config);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KGetMotionInfo(IntPtr h, ref MediaMotionInfo info);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KSetMotionInfo(IntPtr h, ref MediaMotionInfo info);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KGetMotionInfoEx(IntPtr h, ref MediaMotionInfoEx info);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KSetMotionInfoEx(IntPtr h, ref MediaMotionInfoEx info);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KGetVolume(IntPtr h, ref int left, ref int right);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSendDO(IntPtr h, int status);
        /// <summary>
        /// These are two overloads: one takes a managed array, marshaled for the duration of the
        /// call, and the other a pointer the caller owns.
        /// </summary>
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSendAudio(IntPtr h, byte[] buffer, int len);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSendAudio(IntPtr h, IntPtr buffer, int len);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSendAudioToSE(IntPtr h, byte[] buffer, int len);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetPlayDirection(IntPtr h, bool forward);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetDecodeIFrameOnly(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KEnableDisplayTime(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KSnapshot(IntPtr h, string fileName);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KEnablePTZProtocol(IntPtr h, bool enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZLoadProtocol(IntPtr h, ref MediaPtzProtocol protocol);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZUnloadProtocol(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZMove(IntPtr h, int addrId, int speed, PtzMoveOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZZoom(IntPtr h, int addrId, int speed, PtzZoomOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZPreset(IntPtr h, int addrId, int presetPos, PtzPresetOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZOSD(IntPtr h, int addrId, PtzOsdOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZBLC(IntPtr h, int addrId, PtzBlcOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZDayNight(IntPtr h, int addrId, PtzDnOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZFocus(IntPtr h, int addrId, PtzFocusOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZIris(IntPtr h, int addrId, int param, PtzIrisOperation op);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZEnumerateProtocol(IntPtr h, IntPtr vender, IntPtr protocol, ref uint len);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KPTZEnumerateVender(IntPtr h, string vender, ref uint len);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern int KQuadGetDisplayMode(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadSetDisplayMode(IntPtr h, int mode);
        /// <summary>
        /// bool is not blittable, so without [Out] the values the library writes would not be
        /// copied back into the caller's array.
        /// </summary>
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetOsdEnable(IntPtr h, [Out] bool[] enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadSetOsdEnable(IntPtr h, bool[] enable, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetMotionDetectionEnable(IntPtr h, [Out] bool[] enable);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadSetMotionDetectionEnable(IntPtr h, bool[] enable, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetMotionSensitive(IntPtr h, [Out] int[] values);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern byte KQuadSetMotionSensitive(IntPtr h, int[] values, int count);
        /// <summary>
        /// The library writes into the StringBuilder's buffer, up to size characters.
        /// </summary>
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetTitleName(IntPtr h, int channel, StringBuilder name, int size);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern byte KQuadSetTitleName(IntPtr h, string[] names, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetBrightness(IntPtr h, [Out] int[] values);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern byte KQuadSetBrightness(IntPtr h, int[] values, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetContrast(IntPtr h, [Out] int[] values);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern byte KQuadSetContrast(IntPtr h, int[] values, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetSaturation(IntPtr h, [Out] int[] values);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern byte KQuadSetSaturation(IntPtr h, int[] values, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KQuadGetHue(IntPtr h, [Out] int[] values);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern byte KQuadSetHue(IntPtr h, int[] values, int count);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KGetAudioToken(IntPtr h, string holdIp);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KFreeAudioToken(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KStartAudioTransfer(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KStopAudioTransfer(IntPtr h);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KGetPIRConfig(IntPtr h, ref MediaPirConfig config);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool KSetPIRConfig(IntPtr h, ref MediaPirConfig config);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KEnableFishEye(IntPtr h, bool enable, bool dewarp);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KSetFishEyeMode(IntPtr h, int mode);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KFishEyeWindowRelativeMove(IntPtr h, int index, int x, int y);
        [DllImport("KMpeg4.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void KEnableFishEyeSubWindow(IntPtr h, bool enable);
        #endregion
    }
}
