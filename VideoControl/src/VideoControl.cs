using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using VideoContract;
using System.Timers;
using System.Reflection;

namespace VideoControl
{
    public class VideoControl : UserControl
    {
        #region 傳給其他 control 的變數宣告
        /// <summary>
        /// Raised from M_down with the region index when a click on a visible motion region under
        /// the Hand cursor hides that region.
        /// </summary>
        public delegate void del_IndexMotionVisible(int IndexMotion);
        /// <summary>
        /// Raised from M_down with the index of the motion region that holds focus after a left
        /// press, so a host can sync its own selection.
        /// </summary>
        public delegate void del_IndexMotionChange(int IndexMotion);
        /// <summary>
        /// Index into MyRect of the region being edited; M_down and M_move index MyRect with it
        /// directly, so it has to stay below MyRect.Count whenever the list is not empty.
        /// SetMotionSettingInfo resets it to 0 and Set_Motion_Focus moves it.
        /// </summary>
        private int _Index_Motion = 0;
        public event del_IndexMotionVisible evt_IndexMotionVisible;
        public event del_IndexMotionChange evt_IndexMotionChange;
        private int Index_Motion
        {
            get { return _Index_Motion; }
            set { _Index_Motion = value; }
        }
        #endregion


        #region 自定義變數宣告
        private System.ComponentModel.IContainer components;
        private Panel MaskPanel1;
        private PictureBox pic_Loading;
        private Panel InitialPanel;
        private Panel ConnectFailPanel;
        private Label lal_ConnectFail;
        private Label lal_DeviceName;
        private Label lal;

        /// <summary>
        /// When true the picture is treated as four channels in a 2x2 grid: motion regions and
        /// motion boxes are halved and offset into quadrants, and DoDigitalPTZ,
        /// Make_Digitial_SubWindow and Digital_SubWindow_Move return at once. Set through
        /// SetIsQuadServer before motion settings are loaded, because the mapping is chosen at the
        /// moment they are converted.
        /// </summary>
        private bool Is_QuadServer = false;
        
        /// <summary>
        /// Rubber-band rectangle of a digital-zoom drag, in control pixels; created in M_down when
        /// the press lands inside m_ptzImageRect and set back to null in M_up or after a zoom step.
        /// </summary>
        private RealRect Digital_Rec = null;
        /// <summary>
        /// Frame inside the overview sub-window that shows which part of the stream is zoomed;
        /// non-null means a zoom is active, which also hides the motion-detection boxes.
        /// </summary>
        private RealRect Digital_SubRec = null;
        /// <summary>
        /// True while digital PTZ mode is on; set by DigitalPtzEnable and cleared when an optical
        /// protocol loads.
        /// </summary>
        private bool IsDigitalPTZ = false;
        /// <summary>
        /// True when the current left drag started inside the overview sub-window, so M_move moves
        /// the zoom frame instead of drawing a new selection.
        /// </summary>
        private bool IsDoMoveSubWindow = false;
        /// <summary>
        /// Set when a gesture closes the sub-window (right click in it, full zoom-out, or a first
        /// left click on an unfocused tile); M_up and Make_Digitial_SubWindow read it so the same
        /// gesture does not open a new sub-window.
        /// </summary>
        private bool IsCloseDigitalSubWindow = false;
               
        /// <summary>
        /// Size in control pixels of the image as it is actually shown after letterboxing, computed
        /// by Make_MotionSize; used with Image_Width and Image_Height as the ratio between screen
        /// and stream coordinates.
        /// </summary>
        private int Motion_Width = 0;
        private int Motion_Height = 0;
        /// <summary>
        /// Stream resolution from the last ResolutionChanged event; 0 until the first one, which
        /// the motion code checks before dividing.
        /// </summary>
        private int Image_Width = 0;
        private int Image_Height = 0;

        /// <summary>
        /// Screen rectangles of up to four device motion windows, rebuilt by Get_Motion_Info and
        /// drawn when the matching Motion_Dection flag is set.
        /// </summary>
        private Rectangle[] MotionRectangle = new Rectangle[4];

        /// <summary>
        /// Per-window motion flags copied from the latest MotionDetected event.
        /// </summary>
        private bool[] Motion_Dection = new bool[4];
        private TimeSpan TimeSpan_MotionRectangle = new TimeSpan();
        private DateTime[] DateTime_MotionRectangle = new DateTime[4];

        /// <summary>
        /// Motion windows as last read from the device; Get_Motion_Info replaces it on each call.
        /// </summary>
        private MotionSettings Motion_Info = new MotionSettings();

        /// <summary>
        /// Drawing switch for motion-detection boxes, set through Draw_MotionEnable.
        /// </summary>
        private bool m_MotionEnable = true;
        private bool m_PIR_Enable = true;
        /// <summary>
        /// Request to re-read device motion windows on the next rendered frame; set after
        /// connecting, on resize and on stretch changes, and cleared by DrawMontionDection once
        /// done.
        /// </summary>
        private bool IsDoGetMotionInfo = false;
        /// <summary>
        /// Together with m_DateTime_SnapshotFail, keeps the snapshot-failed icon on screen for
        /// three seconds after Snapshot throws; DrawOSD_Event clears the flag once that time has
        /// passed.
        /// </summary>
        private bool m_SnapshotFail = false;
          
        /// <summary>
        /// Offset of the zoom area in stream pixels, written by Digital_SubWindow_Move and reset to
        /// 0 whenever the zoom goes back to full frame.
        /// </summary>
        private int dx = 0;
        private int dy = 0;
        private TimeSpan m_TimeSpan_SnapshotFail = new TimeSpan();
        private DateTime m_DateTime_SnapshotFail = new DateTime();
        /// <summary>
        /// Where the PIR icon goes when no event OSD positions exist; replaced through
        /// Draw_PIR_Enable.
        /// </summary>
        private Point m_DrawPIR_Location = new Point(3, 3);
        /// <summary>
        /// Running totals that the Digital_PTZ_Move* methods change by one per call and pass to
        /// Digital_SubRec.DoMove.
        /// </summary>
        private int Digital_PTZ_MoveValue_X = 0;
        private int Digital_PTZ_MoveValue_Y = 0;
        /// <summary>
        /// Argument true lets the host open its context menu; false is sent when a right click was
        /// used to close the zoom sub-window instead.
        /// </summary>
        public delegate void del_OpContextMenu(bool IsOpen);
        public event del_OpContextMenu evt_OpContextMenu;
        /// <summary>
        /// True when the current left press started inside the displayed image with digital PTZ on,
        /// so M_move grows the selection and M_up applies it.
        /// </summary>
        private bool m_Digital_IsinimageRect;
        /// <summary>
        /// PIR state from the latest motion event; shown as an icon while m_PIR_Enable is set.
        /// </summary>
        private bool m_Pir = false;
        private MediaPirConfig Pir = new MediaPirConfig();
        private bool is_focus = false;
        private TimeSpan m_TimeSpan_PIR = new TimeSpan();
        private DateTime m_DateTime_PIR = new DateTime();
        /// <summary>
        /// Digital zoom step in stream pixels per wheel notch; 10 until a resolution arrives, then
        /// recomputed by _video_ResolutionChanged so the vertical step follows the aspect ratio.
        /// </summary>
        private int m_zoomrateX = 10;
        private int m_zoomrateY = 10;
        /// <summary>
        /// Base step and multiplier; the horizontal zoom step is their product, 8 * 2 = 16 pixels.
        /// </summary>
        private const int m_zoomX = 8;
        private const int m_zoomrate = 2;
        /// <summary>
        /// Worker thread running PtzOption, started by a successful PtzLoadProtocol.
        /// </summary>
        private Thread Thr_OptionPTZ = null;
        /// <summary>
        /// Loop condition for PtzOption and FisheyePTZOption, and the switch for the crosshair
        /// overlay and for wheel-driven optical zoom; clearing it ends those loops after their
        /// current pass.
        /// </summary>
        private bool haveOpticalPTZ_Mode = false;
        /// <summary>
        /// Editable motion regions in control pixels, built by SetMotionSettingInfo and read back
        /// by GetMotionSettingInfo; its position in the list is the region number written into the
        /// settings.
        /// </summary>
        private List<RealRect> MyRect = new List<RealRect>();
        /// <summary>
        /// Fraction of the full stream width and height that the current digital zoom shows; 1
        /// means no zoom. Rewritten after each zoom step.
        /// </summary>
        private float dw = 1;
        private float dh = 1;
        /// <summary>
        /// Overview sub-window box, a quarter of the control in each dimension, placed near the
        /// bottom-right corner by Make_Digitial_SubWindow.
        /// </summary>
        private Size SubWindow_Size;
        private Point SubWindow_Location;
        /// <summary>
        /// Zoom area scaled into the sub-window box, used to place Digital_SubRec.
        /// </summary>
        private Size Digital_SubSize;
        private Point Digital_SubLocation;
        /// <summary>
        /// Current digital-zoom rectangle in stream pixels, the value last sent to DigitalPtzTo;
        /// starts at the origin with the full resolution as size.
        /// </summary>
        private Point m_DigitalPTZlocation = new Point(0, 0);
        private Size m_DigitalPTZsize;
        /// <summary>
        /// Multiplier on the zoom step for each wheel notch.
        /// </summary>
        private int m_zoomspeed = 1;
        /// <summary>
        /// Last pan or tilt direction computed by PtzOption from the mouse offset.
        /// </summary>
        private PtzMoveOperation PTZ_MoveOp = PtzMoveOperation.Stop;
        /// <summary>
        /// True while the left button is held after a press inside the displayed image; read by the
        /// PtzOption and FisheyePTZOption threads and by the crosshair drawing.
        /// </summary>
        private bool DoPTZ = false;
        /// <summary>
        /// Fisheye layout used by the fisheye drawing, quadrant picking and SetFishEyeMode.
        /// </summary>
        private Fisheye_Mode fisheye_mode = Fisheye_Mode.DeWrap1OP;
        /// <summary>
        /// Stream resolution kept for the digital-zoom maths; set from the same ResolutionChanged
        /// event as Image_Width and Image_Height.
        /// </summary>
        private int m_Image_ResolX = 0;
        private int m_Image_ResolY = 0;
        /// <summary>
        /// Screen rectangle where the current, possibly zoomed, picture appears, from imagerect;
        /// presses outside it start neither optical PTZ nor a zoom selection.
        /// </summary>
        private Rectangle m_ptzImageRect;
        /// <summary>
        /// True when a left press chose a fisheye sub-window; Fisheye_Sub_Index holds the chosen
        /// quadrant, 0 to 3 in reading order.
        /// </summary>
        private bool FisheyeSubFocus = false;
        private int Fisheye_Sub_Index = 0;
        /// <summary>
        /// Time of the last audio-out failure; the failed-talk icon is shown for three seconds
        /// after it.
        /// </summary>
        TimeSpan m_TimeSpan_AudioOutFail = new TimeSpan();
        DateTime m_DateTime_AudioOutFail = new DateTime();
        /// <summary>
        /// Copy of the OSD configuration given to Connect; null means no OSD text is drawn and only
        /// the PIR icon can appear.
        /// </summary>
        private OSD_Info OSDinfo;
        /// <summary>
        /// Device time text shown in the OSD, updated by _video_DateTimeReceived.
        /// </summary>
        private string Live_CurrentTime = "";
        /// <summary>
        /// Top-left point of the OSD text, computed by Get_OSD_Location from the configured
        /// position.
        /// </summary>
        private Point OSD_Location;
        /// <summary>
        /// Five icon slots for the event OSD; EventOSD_Location_Index counts the slots already used
        /// while one frame is drawn.
        /// </summary>
        private Point[] EventOSD_Location;
        private int EventOSD_Location_Index;
        /// <summary>
        /// OSD font size in points, chosen from the control width in VideoControl_SizeChanged.
        /// </summary>
        private float StringSize = 10;
        /// <summary>
        /// True while audio talk is active; shows the talk icon or, for three seconds after a
        /// failure, the failed icon.
        /// </summary>
        public bool m_Audio = false;
        private bool m_Audio_fail = false;
        /// <summary>
        /// Digital input states from the latest DiReceived event, each shown as an icon while true.
        /// </summary>
        private bool Di1 = false, Di2 = false;
        /// <summary>
        /// Connection thread; non-null means a connection is being made or was made, and the
        /// Connect overloads return false until Close_Video sets it back to null.
        /// </summary>
        private System.Threading.Thread Thr_Connect = null;
        private LiveConnectionSettings ConnectionSetting = new LiveConnectionSettings();
        /// <summary>
        /// False while DoConnect runs; Disconnect waits for it to become true before closing the
        /// adapter.
        /// </summary>
        private bool Thr_Connect_Close = true;
        /// <summary>
        /// Window handle captured on the UI thread in Connect and used later, from the worker
        /// thread, as the render target.
        /// </summary>
        private IntPtr hand = new IntPtr();
        /// <summary>
        /// Control size captured on the UI thread and used for the initial render area.
        /// </summary>
        private int W = 0, H = 0;
        /// <summary>
        /// When false the picture keeps its aspect ratio and is letterboxed; imagerect and
        /// Make_MotionSize compute the shown area from it.
        /// </summary>
        private bool IsStretch = true;
        private string DeviceName;
        /// <summary>
        /// Set by the DrawFocus constructor: draw a focus border and require a first click to focus
        /// a tile before mouse editing takes effect.
        /// </summary>
        private bool Is_DrawFocus = false;
        /// <summary>
        /// Stop flag for DoConnect's retry loop; ControlVisible also stops marshalling visibility
        /// changes once it is set.
        /// </summary>
        private bool IsDisconnect = false;
        /// <summary>
        /// Event icons scaled to 31x31 in the DrawFocus constructor; btmDI1's size also sets the
        /// spacing of the event icon slots.
        /// </summary>
        private Bitmap btmDI1 = null;
        private Bitmap btmDI2 = null;
        private Bitmap btmAudioOut = null;
        private Bitmap btmAudioOutFail = null;
        private Bitmap btmPIR = null;
        private Bitmap btmSnapshotFail = null;
        /// <summary>
        /// Device context that the cached Graphics _g was created from; a different hdc forces a
        /// new Graphics.
        /// </summary>
        private IntPtr Last_Hdc;
        public PTZ_Mode ptz_mode;
        private int IndexNumber;
        private bool _IsConnect;
        /// <summary>
        /// Adapter that renders and controls the stream; null before the first connect and after
        /// Close_Video.
        /// </summary>
        private IVideoContract _video;
        /// <summary>
        /// Adapter whose events are already hooked, so SubscribeEvent does not attach the same
        /// handlers twice to one instance.
        /// </summary>
        private IVideoContract _subscribedVideo;
        private string _captionPattern;
        /// <summary>
        /// Optional server streaming settings; null means a direct connection and no server
        /// video-loss events are hooked.
        /// </summary>
        private StreamingSettings? _sec;
        private MediaConnectionSettings _mcc;
        /// <summary>
        /// Render target and area given to the adapter; each Connect overload resets it to null so
        /// the next connection builds it from the current handle and size.
        /// </summary>
        private MediaRenderSettings _render;
        /// <summary>
        /// Optional external mouse handler; the setter moves its event subscription from the old
        /// handler to the new one.
        /// </summary>
        private IMouseHandler _mouseHandler;
        /// <summary>
        /// Copied to the adapter's AutoReconnect before each connection attempt.
        /// </summary>
        private bool _reconnect;
        /// <summary>
        /// Press and latest drag positions set by VideoControl_MouseDown and
        /// VideoControl_MouseMove; read by M_down, M_up, the PTZ workers and the crosshair drawing.
        /// </summary>
        private Point MouseDownLocation;
        private Point MouseMoveLocation;
        #endregion
        /// <summary>
        /// Signature used to re-enter ControlVisible on the UI thread.
        /// </summary>
        public delegate void del_Control_Visible(Control ctl, bool IsVisible);
        /// <summary>
        /// Shows or hides an overlay from any thread: off the UI thread it calls Invoke, which
        /// blocks the caller until the UI thread runs the change, but only while the handle exists
        /// and no disconnect is pending; otherwise the change is dropped. Exceptions, for example
        /// from a handle destroyed during the call, are swallowed in both cases.
        /// </summary>
        private void ControlVisible(Control ctl, bool IsVisible)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    del_Control_Visible cv = new del_Control_Visible(ControlVisible);
                    if (this.IsHandleCreated && IsDisconnect == false)
                        this.Invoke(cv, ctl, IsVisible);
                }
                else
                {
                    ctl.Visible = IsVisible;
                }
            }
            catch
            {
                if (this.IsHandleCreated == false)
                    return;
            }
        }
        /// <summary>
        /// Replaces the overlay backgrounds with image files from the application folder when they
        /// exist; without them the panels keep their designer look.
        /// </summary>
        private void VideoControl_Load(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath + "\\ConnectionFailed_bg.png"))
            {
                ConnectFailPanel.BackgroundImage = new Bitmap(Application.StartupPath + "\\ConnectionFailed_bg.png");
            }
            if (File.Exists(Application.StartupPath + "\\Initial_bg.png"))
            {
                InitialPanel.BackgroundImage = new Bitmap(Application.StartupPath + "\\Initial_bg.png");
            }
        }

        #region Constructor
        /// <summary>
        /// Tile variant with a focus border: shows the initial panel, hooks the M_* editing
        /// handlers after the designer handlers, turns on double buffering for the overlays and the
        /// control, and preloads the 31x31 event icons. Get_OSD_Location and DrawOSD_Event read
        /// btmDI1 and the other icons built here.
        /// </summary>
        public VideoControl(bool DrawFocus)
        {
            InitializeComponent();
            Is_DrawFocus = DrawFocus;
            InitialPanel.Visible = true;
            MouseDown += M_down;
            MouseMove += M_move;
            MouseUp += M_up;
            MouseWheel += Mouse_Wheel;
            // DoubleBuffered is protected on Control, so SetDoubleBuffered sets it through
            // reflection to reduce flicker when the overlays repaint.
            SetDoubleBuffered(InitialPanel);
            SetDoubleBuffered(ConnectFailPanel);
            SetDoubleBuffered(MaskPanel1);
            SetDoubleBuffered(this);

            btmDI1 = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_DI1, new Size(31, 31));
            btmDI2 = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_DI2, new Size(31, 31));
            btmAudioOut = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_audio_talk, new Size(31, 31));
            btmAudioOutFail = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_audio_talk_failed, new Size(31, 31));
            btmPIR = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_PIR, new Size(31, 31));
            btmSnapshotFail = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_snapshot_failed, new Size(31, 31));

        }
        /// <summary>
        /// Plain variant without focus drawing: the initial panel starts hidden and Painters gets
        /// an empty list; the M_* handlers are hooked as in the other constructor.
        /// </summary>
        public VideoControl()
        {
            InitializeComponent();
            InitialPanel.Visible = false;
            Painters = new List<IPainter>();            
            MouseDown += M_down;
            MouseMove += M_move;
            MouseUp += M_up;
            MouseWheel += Mouse_Wheel;
        }        

        #endregion

        /// <summary>
        /// Disposes designer components; the bitmaps, the cached Graphics and the adapter are
        /// released elsewhere or not here.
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
        /// Designer layout: the mask (with the loading animation), the initial panel and the
        /// connection-failed panel all fill the control, and lal is a hidden label placed
        /// off-screen that Get_OSD_Location only uses to measure OSD text. Every overlay forwards
        /// mouse events to the same VideoControl_* handlers, so clicks register whichever panel is
        /// on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.MaskPanel1 = new System.Windows.Forms.Panel();
            this.pic_Loading = new System.Windows.Forms.PictureBox();
            this.InitialPanel = new System.Windows.Forms.Panel();
            this.ConnectFailPanel = new System.Windows.Forms.Panel();
            this.lal_ConnectFail = new System.Windows.Forms.Label();
            this.lal_DeviceName = new System.Windows.Forms.Label();
            this.lal = new System.Windows.Forms.Label();
            this.MaskPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Loading)).BeginInit();
            this.ConnectFailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MaskPanel1
            // 
            this.MaskPanel1.BackColor = System.Drawing.Color.FromArgb(21, 21, 21);
            this.MaskPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MaskPanel1.Controls.Add(this.pic_Loading);
            this.MaskPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaskPanel1.Location = new System.Drawing.Point(0, 0);
            this.MaskPanel1.Name = "MaskPanel1";
            this.MaskPanel1.Size = new System.Drawing.Size(382, 269);
            this.MaskPanel1.TabIndex = 1;
            this.MaskPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.InitialPanel_Paint);
            this.MaskPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MaskPanel1_MouseClick);
            this.MaskPanel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Mouse_DoubleClick);
            this.MaskPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseDown);
            this.MaskPanel1.MouseEnter += new System.EventHandler(this.VideoControl_MouseEnter);
            this.MaskPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseUp);
            // 
            // pic_Loading
            // 
            this.pic_Loading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_Loading.BackColor = System.Drawing.Color.FromArgb(21, 21, 21);
            this.pic_Loading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Loading.Image = global::VideoControl.Properties.Resources.Loading_2;
            this.pic_Loading.Location = new System.Drawing.Point(175, 118);
            this.pic_Loading.Name = "pic_Loading";
            this.pic_Loading.Size = new System.Drawing.Size(29, 28);
            this.pic_Loading.TabIndex = 0;
            this.pic_Loading.TabStop = false;
            this.pic_Loading.Visible = false;
            this.pic_Loading.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Mouse_DoubleClick);
            // 
            // InitialPanel
            // 
            this.InitialPanel.BackColor = System.Drawing.Color.Transparent;
            this.InitialPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InitialPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InitialPanel.Location = new System.Drawing.Point(0, 0);
            this.InitialPanel.Name = "InitialPanel";
            this.InitialPanel.Size = new System.Drawing.Size(382, 269);
            this.InitialPanel.TabIndex = 2;
            this.InitialPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.InitialPanel_Paint);
            this.InitialPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseDown);
            this.InitialPanel.MouseEnter += new System.EventHandler(this.VideoControl_MouseEnter);
            this.InitialPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseMove);
            this.InitialPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseUp);
            // 
            // ConnectFailPanel
            // 
            this.ConnectFailPanel.BackColor = System.Drawing.Color.Transparent;
            this.ConnectFailPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ConnectFailPanel.Controls.Add(this.lal_ConnectFail);
            this.ConnectFailPanel.Controls.Add(this.lal_DeviceName);
            this.ConnectFailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectFailPanel.Location = new System.Drawing.Point(0, 0);
            this.ConnectFailPanel.Name = "ConnectFailPanel";
            this.ConnectFailPanel.Size = new System.Drawing.Size(382, 269);
            this.ConnectFailPanel.TabIndex = 3;
            this.ConnectFailPanel.Visible = false;
            this.ConnectFailPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.InitialPanel_Paint);
            this.ConnectFailPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseDown);
            this.ConnectFailPanel.MouseEnter += new System.EventHandler(this.VideoControl_MouseEnter);
            this.ConnectFailPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseMove);
            this.ConnectFailPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseUp);
            // 
            // lal_ConnectFail
            // 
            this.lal_ConnectFail.AutoSize = true;
            this.lal_ConnectFail.BackColor = System.Drawing.Color.Transparent;
            this.lal_ConnectFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lal_ConnectFail.ForeColor = System.Drawing.Color.White;
            this.lal_ConnectFail.Location = new System.Drawing.Point(127, 141);
            this.lal_ConnectFail.Name = "lal_ConnectFail";
            this.lal_ConnectFail.Size = new System.Drawing.Size(129, 18);
            this.lal_ConnectFail.TabIndex = 1;
            this.lal_ConnectFail.Text = "Connection failed";
            this.lal_ConnectFail.MouseEnter += new System.EventHandler(this.VideoControl_MouseEnter);
            this.lal_ConnectFail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseMove);
            this.lal_ConnectFail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseUp);
            // 
            // lal_DeviceName
            // 
            this.lal_DeviceName.AutoSize = true;
            this.lal_DeviceName.BackColor = System.Drawing.Color.Transparent;
            this.lal_DeviceName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lal_DeviceName.ForeColor = System.Drawing.Color.White;
            this.lal_DeviceName.Location = new System.Drawing.Point(139, 110);
            this.lal_DeviceName.Name = "lal_DeviceName";
            this.lal_DeviceName.Size = new System.Drawing.Size(103, 18);
            this.lal_DeviceName.TabIndex = 0;
            this.lal_DeviceName.Text = "Device Name";
            this.lal_DeviceName.MouseEnter += new System.EventHandler(this.VideoControl_MouseEnter);
            this.lal_DeviceName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseMove);
            this.lal_DeviceName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseUp);
            // 
            // lal
            // 
            this.lal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lal.AutoSize = true;
            this.lal.Location = new System.Drawing.Point(-199, -200);
            this.lal.Name = "lal";
            this.lal.Size = new System.Drawing.Size(0, 12);
            this.lal.TabIndex = 0;
            this.lal.Visible = false;
            // 
            // VideoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lal);
            this.Controls.Add(this.InitialPanel);
            this.Controls.Add(this.ConnectFailPanel);
            this.Controls.Add(this.MaskPanel1);
            this.DoubleBuffered = true;
            this.Name = "VideoControl";
            this.Size = new System.Drawing.Size(382, 269);
            this.Load += new System.EventHandler(this.VideoControl_Load);
            this.SizeChanged += new System.EventHandler(this.VideoControl_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.InitialPanel_Paint);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseDown);
            this.MouseEnter += new System.EventHandler(this.VideoControl_MouseEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoControl_MouseUp);
            this.MaskPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Loading)).EndInit();
            this.ConnectFailPanel.ResumeLayout(false);
            this.ConnectFailPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region mouse_down..
        /// <summary>
        /// First mouse-down stage, run after VideoControl_MouseDown has stored MouseDownLocation. A
        /// right click inside the zoom sub-window resets the zoom to full frame and closes it, and
        /// any other right click asks the host for a context menu. A left press either just marks a
        /// first click on an unfocused tile, or hit-tests the motion regions and then starts a zoom
        /// selection or a sub-window drag.
        /// </summary>
        private void M_down(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // With a zoom active, a right click has two meanings depending on whether it lands
                // in the sub-window box.
                if (Digital_SubRec != null)
                {
                    // Non-short-circuit & is used; all four bounds are evaluated and the box edges
                    // count as inside.
                    if (e.X >= SubWindow_Location.X & e.X <= (SubWindow_Location.X + SubWindow_Size.Width) & e.Y >= SubWindow_Location.Y & e.Y <= (SubWindow_Location.Y + SubWindow_Size.Height))
                    {
                        if (evt_OpContextMenu != null)
                            evt_OpContextMenu(false);
                        // Full reset of the zoom state: no sub-window, scale 1, zero offset, and
                        // the zoom rectangle and shown image area back to the whole stream.
                        Digital_SubRec = null;
                        dw = 1;
                        dh = 1;
                        dx = 0;
                        dy = 0;
                        m_DigitalPTZlocation = new Point(0, 0);
                        m_DigitalPTZsize = new Size(m_Image_ResolX, m_Image_ResolY);
                        m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, IsStretch);
                        _video.EnableSubWindow(false);
                        _video.DigitalPtzEnable(false);
                        // Sends the full-frame rectangle so the adapter shows the whole picture
                        // again.
                        _video.DigitalPtzTo(new Rectangle(new Point(0, 0), new Size(Image_Width, Image_Height)));
                        // Keeps the release of this same gesture from opening a new sub-window in
                        // M_up.
                        IsCloseDigitalSubWindow = true;
                    }
                    else
                    {
                        if (evt_OpContextMenu != null)
                            evt_OpContextMenu(true);
                    }
                }
                else
                {
                    if (evt_OpContextMenu != null)
                        evt_OpContextMenu(true);
                }
            }
            // Left press: focus handling, then motion-region editing, then digital PTZ.
            if (e.Button == MouseButtons.Left)
            {
                // On a focus-drawing tile that is not focused yet, the first click only marks the
                // close flag and does not edit anything.
                if (Is_DrawFocus & !IsFocus)
                {
                    IsCloseDigitalSubWindow = true;
                }
                else
                {
                    // Walks the regions but checks the current region first on every pass; once
                    // focus settles on one region, its cursor decides whether the loop ends.
                    for (int i = 0; i < MyRect.Count; i++)
                    {
                        // The current region gets the press before any other region is tried.
                        if (MyRect[Index_Motion].IsVisible)
                        {
                            // A Hand cursor left over from the last check means this press hides
                            // the current region; the host is told and the method ends without
                            // digital PTZ handling.
                            if (Cursor == Cursors.Hand)
                            {
                                MyRect[Index_Motion].Rec_Visible(false);
                                MyRect[Index_Motion].Rec_Focus(false);
                                if (evt_IndexMotionVisible != null)
                                    evt_IndexMotionVisible(Index_Motion);
                                return;
                            }
                            MyRect[Index_Motion].MouseDownPoint(e.Location);
                        }

                        // If the current region did not take focus, region i is offered the press;
                        // the first one that takes focus becomes current and all later regions
                        // lose focus.
                        if (MyRect[Index_Motion].IsFocus == false)
                        {
                            if (MyRect[i].IsVisible == true)
                            {
                                MyRect[i].MouseDownPoint(e.Location);
                                if (MyRect[i].IsFocus)
                                {
                                    Index_Motion = i;

                                    if (evt_IndexMotionChange != null)
                                        evt_IndexMotionChange(Index_Motion);

                                    for (int j = i + 1; j < MyRect.Count; j++)
                                    {
                                        MyRect[j].Rec_Focus(false);
                                    }
                                }
                                else
                                    continue;
                            }
                        }
                        else
                        {
                            if (evt_IndexMotionChange != null)
                                evt_IndexMotionChange(Index_Motion);
                        }

                        // The cursor shape returned by the current region decides the outcome:
                        // Hand hides it and ends the loop, any other non-default cursor ends the
                        // loop, and Default lets the next region be tried.
                        Cursor = MyRect[Index_Motion].CheckCursorSizeAll();
                        if (Cursor == Cursors.Hand)
                        {
                            MyRect[Index_Motion].Rec_Visible(false);
                            MyRect[Index_Motion].Rec_Focus(false);
                            break;
                        }
                        if (Cursor != Cursors.Default)
                            break;
                    }
                    // Digital zoom selection is only possible on a single-channel picture.
                    if (IsDigitalPTZ & !Is_QuadServer)
                    {
                        // A press inside the sub-window box starts dragging the zoom frame rather
                        // than drawing a new selection.
                        if (Digital_SubRec != null && e.X >= SubWindow_Location.X & e.X <= (SubWindow_Location.X + SubWindow_Size.Width) & e.Y >= SubWindow_Location.Y & e.Y <= (SubWindow_Location.Y + SubWindow_Size.Height))
                        {
                            Digital_SubRec.MouseDownPoint(e.Location);
                            Cursor = Digital_SubRec.CheckCursorSizeAll();
                            IsDoMoveSubWindow = true;
                        }
                        else
                        {
                            IsDoMoveSubWindow = false;
                            // Uses MouseDownLocation from VideoControl_MouseDown, which runs
                            // earlier for the same event; presses outside the shown image do not
                            // start a selection.
                            if (MouseDownLocation.X - m_ptzImageRect.X >= 0 && MouseDownLocation.X - m_ptzImageRect.X < m_ptzImageRect.Width && MouseDownLocation.Y - m_ptzImageRect.Y >= 0 && MouseDownLocation.Y - m_ptzImageRect.Y < m_ptzImageRect.Height)
                            { 
                            m_Digital_IsinimageRect = true;
                            // New selection anchored at the press point, limited to the
                            // letterboxed image area and to m_ptzImageRect.
                            Digital_Rec = new RealRect(e.X, e.Y, 0);
                            Digital_Rec.Set_LimitePoint(new Point((this.Width - Motion_Width) / 2, (this.Height - Motion_Height) / 2), new Point(this.Width - (this.Width - Motion_Width) / 2, this.Height - (this.Height - Motion_Height) / 2));
                            Digital_Rec.SetBlackRectangle(m_ptzImageRect);                            
                        }
                        }
                    }
                }
            } 
        }
        #endregion
        #region mouse_move..
        /// <summary>
        /// Mouse-move stage for editing: resizes, hovers or drags the current motion region, then
        /// grows a digital-zoom selection or moves the sub-window frame.
        /// </summary>
        private void M_move(object sender, MouseEventArgs e)
        {
            // When regions exist but none has focus, the method returns here before the
            // digital-PTZ part; with an empty list the loop does not run and handling continues.
            for (int i = 0; i < MyRect.Count; i++)
            {
                if (MyRect[i].IsFocus == true)
                    break;
                else if (i == MyRect.Count - 1)
                    return;
            }
            if (MyRect.Count != 0)
            {
                if (MyRect[Index_Motion].IsVisible)
                {
                    // A true result means the region handled the move as a resize, so nothing else
                    // reacts.
                    if (MyRect[Index_Motion].Set_RecSize(e.Location))
                        return;
                    // With no button down, only the cursor is updated to show what a press would
                    // do at this spot.
                    if (e.Button == MouseButtons.None)
                    {
                        this.Cursor = MyRect[Index_Motion].GetCurrsorType(e.Location, true);
                        if (this.Cursor != Cursors.Default)
                            return;
                    }

                    // A left drag moves or resizes the region according to the cursor chosen at
                    // press time.
                    if (e.Button == MouseButtons.Left)
                        MyRect[Index_Motion].M_domove(Cursor, e.Location);
                }
            }
            if (IsDigitalPTZ)
            {
                if (m_Digital_IsinimageRect)
                {
                    if (Digital_Rec != null)
                    {
                        // Bounds of the letterboxed image. Example: control 400x300 showing
                        // 400x225 gives minY 37, maxY 263, minX 0 and maxX 400.
                        int minY = (this.Height - Motion_Height) / 2;
                        int maxY = this.Height - (this.Height - Motion_Height) / 2;
                        int minX = (this.Width - Motion_Width) / 2;
                        int maxX = this.Width - (this.Width - Motion_Width) / 2;
                        if (e.X >= m_ptzImageRect.Left && e.X < m_ptzImageRect.Right && e.Y >= m_ptzImageRect.Top && e.Y < m_ptzImageRect.Bottom)
                        {
                            // The selection only grows while the pointer is inside the shown
                            // image; outside it keeps its last size.
                            Digital_Rec.Set_RecSize(e.Location, minY, maxY, minX, maxX, Motion_Width + minX, Motion_Height + minY);
                        }
                        Digital_Rec.M_domove(Cursor, e.Location);
                    }
                }
                // Dragging the frame in the sub-window pans the zoom at once through
                // Digital_SubWindow_Move.
                if (IsDoMoveSubWindow && e.Button == MouseButtons.Left)
                {
                    Digital_SubRec.M_domove(Cursor, e.Location);
                    Digital_SubWindow_Move();
                }
            }
        }
        #endregion
        #region mouse_up..
        /// <summary>
        /// Release stage: ends every region drag, drops a selection made by a click without
        /// movement, and otherwise applies the selected zoom area and rebuilds the sub-window.
        /// </summary>
        private void M_up(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (RealRect GetRect in MyRect)
                {
                    GetRect.M_up();
                }

                // A release at the exact press point is a click, not a selection; the rubber band
                // is discarded.
                if (MouseDownLocation == e.Location)
                {                   
                    Digital_Rec = null;
                    return;
                }
                // The image-rect flag is cleared on every left release in digital mode so the next
                // drag starts fresh.
                if (IsDigitalPTZ)
                {
                    if (m_Digital_IsinimageRect)
                    {
                        m_Digital_IsinimageRect = false;
                        if (IsDoMoveSubWindow)
                        {
                            Digital_SubRec.M_up();
                        }
                        else
                        {
                            // Consumes the close flag set during the press; with no selection
                            // drawn, nothing else happens on this release.
                            if (IsCloseDigitalSubWindow)
                            {
                                IsCloseDigitalSubWindow = false;
                                if (Digital_Rec == null)
                                    return;
                            }
                          
                            // The sub-window is only rebuilt when DoDigitalPTZ accepted the
                            // selection.
                            if (DoDigitalPTZ())
                                Make_Digitial_SubWindow();
                            Digital_Rec = null;
                        }
                    }
                    m_Digital_IsinimageRect = false;
                }
                Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Turns the on-screen selection into a zoom rectangle in stream pixels relative to the
        /// current zoom, sends it to the adapter and updates the zoom state. Example: a 1920x1080
        /// stream stretched into 960x540 with no zoom; a selection at (240,135) sized 480x270 maps
        /// to (480,270) sized 960x540, giving dw and dh of 0.5. Returns false in quad mode, without
        /// a PTZ mode, without a selection, or when the current or new zoom would be under 32
        /// pixels in either direction.
        /// </summary>
        private bool DoDigitalPTZ()
        {
            if (Is_QuadServer)
                return false;
            if (ptz_mode == PTZ_Mode.None)
                return false;
            if (Digital_Rec == null)
                return false;
            // The current zoom is already at the 32-pixel floor, so no further zoom-in is taken.
            if (m_DigitalPTZsize.Width < 32 || m_DigitalPTZsize.Height < 32)
                return false;
            Size m_digitalsize;
            Point m_digitallocal;
            int modifieddx = Convert.ToInt16((Digital_Rec.Rect.Size.Width) * dw);
            int modifieddy = Convert.ToInt16((Digital_Rec.Rect.Size.Height) * dh);

            int locationx = Convert.ToInt16((Digital_Rec.Rect.Location.X) * dw);
            int locationy = Convert.ToInt16((Digital_Rec.Rect.Location.Y) * dh);

            int minY = (this.Width - Motion_Width) / 2;
            int minX = (this.Height - Motion_Height) / 2;
            // Screen size times current zoom size over shown image size; integer division rounds
            // down.
            m_digitalsize = new Size((Digital_Rec.Rect.Size.Width * m_DigitalPTZsize.Width / m_ptzImageRect.Width), (Digital_Rec.Rect.Size.Height * (m_DigitalPTZsize.Height) / m_ptzImageRect.Height));
            // Offset inside the shown image, scaled the same way, then added to the current zoom
            // origin so repeated zooms nest.
            m_digitallocal = new Point(((Digital_Rec.Rect.Location.X - m_ptzImageRect.X) * (m_DigitalPTZsize.Width) / (m_ptzImageRect.Width)) + m_DigitalPTZlocation.X, ((Digital_Rec.Rect.Location.Y - m_ptzImageRect.Y) * (m_DigitalPTZsize.Height) / m_ptzImageRect.Height) + m_DigitalPTZlocation.Y);
            // Rejects selections that would map to fewer than 32 stream pixels.
            if (m_digitalsize.Width < 32 || m_digitalsize.Height < 32)
                return false;
            // The adapter is switched on before the rectangle is sent and the sub-window is shown
            // after it.
            _video.DigitalPtzEnable(true);
            _video.DigitalPtzTo(new System.Drawing.Rectangle(m_digitallocal, m_digitalsize));
            _video.EnableSubWindow(true);
            m_DigitalPTZlocation = m_digitallocal;
            m_DigitalPTZsize = m_digitalsize;
            // Keeps the zoom fraction in step with the new size; for 960 of 1920 pixels this is
            // 0.5.
            dw = (float)m_DigitalPTZsize.Width / (float)m_Image_ResolX;
            dh = (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY;
            // The shown image area now follows the aspect ratio of the zoomed rectangle, not of
            // the full stream.
            m_ptzImageRect = imagerect(this.Size, m_digitalsize.Width, m_digitalsize.Height, IsStretch);
            return true;
        }
        /// <summary>
        /// 解析比 取得影像真正呈現的區塊
        /// </summary>
        /// <param name="videocontrol">視訊控制項尺寸</param>
        /// <param name="resoX">影像水平解析</param>
        /// <param name="resoY">影像垂直解析</param>
        /// <param name="IsStretch"></param>
        /// <returns></returns>
        private Rectangle imagerect(Size videocontrol, int resoX, int resoY, bool IsStretch)
        {
            // With stretching, the picture fills the control; otherwise the side with the larger
            // stream-to-control ratio fills the control and the other side is centred.
            Rectangle r;
            if (IsStretch)
            {
                r = new Rectangle(0, 0, videocontrol.Width, videocontrol.Height);
            }
            else
            {
                double xratio = (double)resoX / (double)videocontrol.Width;
                double yratio = (double)resoY / (double)videocontrol.Height;
                // Example: control 400x300, stream 1920x1080: xratio 4.8 and yratio 3.6, so height
                // is 1080 / 4.8 = 225 and the top is (300 - 225) / 2 = 37, giving (0, 37, 400,
                // 225).
                if (xratio >= yratio)
                {
                    double imageToheight;
                    // Both branches give the same scale: dividing by the ratio shrinks, and
                    // multiplying by control over stream size enlarges.
                    if (xratio >= 1)
                    {
                        imageToheight = (double)resoY / (double)xratio;
                    }
                    else
                    {
                        imageToheight = (double)resoY * (double)((double)videocontrol.Width / (double)resoX);
                    }
                    int StartHArea = (videocontrol.Height - ((int)imageToheight)) / 2;
                    r = new Rectangle(0, StartHArea, videocontrol.Width, (int)imageToheight);
                }
                else
                {
                    double imageTowidth;
                    if (yratio >= 1)
                    {
                        // Example: control 400x200, stream 640x480: xratio 1.6 and yratio 2.4, so
                        // width is 640 / 2.4 = 266 after truncation and the left edge is (400 -
                        // 266) / 2 = 67.
                        imageTowidth = (double)resoX / (double)yratio;
                    }
                    else
                    {
                        imageTowidth = (double)resoX * (double)((double)videocontrol.Height / (double)resoY);
                    }
                    int StartWArea = (videocontrol.Width - ((int)imageTowidth)) / 2;
                    r = new Rectangle(StartWArea, 0, ((int)imageTowidth), videocontrol.Height);
                }

            }
            return r;
        }
        /// <summary>
        /// Places the overview sub-window in the bottom quarter on the right and puts a frame in it
        /// that matches the zoom area as fractions of the full stream. Example: an 800x600 control
        /// gives a 200x150 box at (588,439); a zoom of (480,270) sized 960x540 on 1920x1080 becomes
        /// a frame at (638,476) sized 100x75. Skipped in quad mode and while a close gesture is
        /// being handled.
        /// </summary>
        private void Make_Digitial_SubWindow()
        {
            if (Is_QuadServer)
                return;
            if (IsCloseDigitalSubWindow)
                return;
            // The box is a quarter of the control; the corner sits 12 and 11 pixels in from the
            // bottom-right quarter point.
            this.SubWindow_Size = new Size(this.Width / 4, this.Height / 4);
            this.SubWindow_Location = new Point((this.Width / 4 * 3) - 12, (this.Height / 4 * 3) - 11);
            Digital_SubRec = new RealRect(0, 0, 0);
            // Convert.ToInt32 on a float rounds to nearest with ties to even, so 476.5 becomes
            // 476.
            Digital_SubLocation = new Point(System.Convert.ToInt32(this.SubWindow_Location.X + SubWindow_Size.Width * ((float)m_DigitalPTZlocation.X / (float)m_Image_ResolX)), System.Convert.ToInt32(this.SubWindow_Location.Y + SubWindow_Size.Height * ((float)m_DigitalPTZlocation.Y / (float)m_Image_ResolY)));
            Digital_SubSize = new Size(System.Convert.ToInt32(SubWindow_Size.Width * ((float)m_DigitalPTZsize.Width / (float)m_Image_ResolX)), System.Convert.ToInt32(SubWindow_Size.Height * ((float)m_DigitalPTZsize.Height / (float)m_Image_ResolY)));
            Digital_SubRec.ReBuidSize(Digital_SubLocation, Digital_SubSize);
            // The frame can only move inside the box.
            Digital_SubRec.Set_LimitePoint(SubWindow_Location, new Point(SubWindow_Location.X + SubWindow_Size.Width, SubWindow_Location.Y + SubWindow_Size.Height));
        }
        /// <summary>
        /// Inverse of Make_Digitial_SubWindow: reads the frame's position and size inside the box,
        /// scales them to stream pixels and sends them as the new zoom. Example: a 200-pixel box
        /// over a 1920 stream with the frame at offset 50 and width 100 gives left 480 and width
        /// 960.
        /// </summary>
        private void Digital_SubWindow_Move()
        {
            if (Is_QuadServer)
                return;
            // These locals hide the dx and dy fields; the fields are written at the end through
            // this.
            int dx = System.Convert.ToInt16(Digital_SubRec.Rect.Size.Width);
            int dy = System.Convert.ToInt16(Digital_SubRec.Rect.Size.Height);
            int lx = System.Convert.ToInt16(Digital_SubRec.Rect.Location.X - SubWindow_Location.X);
            int ly = System.Convert.ToInt16(Digital_SubRec.Rect.Location.Y - SubWindow_Location.Y);
            // Integer maths, multiplied before dividing to keep precision.
            Size modifiedsize = new Size(dx * Image_Width / SubWindow_Size.Width, (dy * Image_Height / SubWindow_Size.Height));
            Point locationsize = new Point(lx * Image_Width / SubWindow_Size.Width, (ly * Image_Height / SubWindow_Size.Height));
            _video.DigitalPtzTo(new System.Drawing.Rectangle(locationsize, modifiedsize));

            // Stores the new offset and zoom rectangle so later zoom steps start from this pan.
            this.dx = locationsize.X;
            this.dy = locationsize.Y;
            m_DigitalPTZlocation = locationsize;
            m_DigitalPTZsize = modifiedsize;

        }
        /// <summary>
        /// Arrow-key style pan of the zoom frame; does nothing without a sub-window. The running
        /// totals, not a single step, go to DoMove, and the zoom follows through
        /// Digital_SubWindow_Move.
        /// </summary>
        public void Digital_PTZ_MoveUP()
        {
            if (Digital_SubRec == null)
                return;
            Digital_PTZ_MoveValue_Y--;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        public void Digital_PTZ_MoveDown()
        {
            if (Digital_SubRec == null)
                return;
            Digital_PTZ_MoveValue_Y++;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        public void Digital_PTZ_MoveLeft()
        {
            if (Digital_SubRec == null)
                return;
            Digital_PTZ_MoveValue_X--;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }
        public void Digital_PTZ_MoveRight()
        {
            if (Digital_SubRec == null)
                return;
            Digital_PTZ_MoveValue_X++;
            Digital_SubRec.DoMove(new Point(Digital_PTZ_MoveValue_X, Digital_PTZ_MoveValue_Y));
            Digital_SubWindow_Move();
        }

        #region 自訂函式..
        /// <summary>
        /// Loads motion regions from device settings. Each entry is an int array of six values: [0]
        /// visible when 1, [1] the region's number, [2] to [5] left, top, right and bottom in
        /// stream pixels, converted to control pixels with the Motion and Image sizes. Image_Width
        /// and Image_Height must be non-zero. Previous regions are discarded and region 0 becomes
        /// current.
        /// </summary>
        public void SetMotionSettingInfo(List<Array> MotionInfo)
        {
            MyRect.Clear();
            Index_Motion = 0;
            // In quad mode each region is halved and moved into the quadrant for its position:
            // column i % 2, row i / 2.
            if (Is_QuadServer)
            {
                for (int i = 0; i < MotionInfo.Count; i++)
                {
                    int[] A = (int[])MotionInfo[i];
                    // Left to right: A[2] / 2, then times Motion_Width, then divided by
                    // Image_Width. Example: i = 1, A[2] = 400, Motion and Image width 800, control
                    // width 800 gives 200 + 400 = 600.
                    int OX = (A[2] / 2 * Motion_Width / Image_Width) + (i % 2) * (this.Width / 2);
                    int OY = (A[3] / 2 * Motion_Height / Image_Height) + (i / 2) * (this.Height / 2);
                    int RecWidth = ((A[4] * Motion_Width / Image_Width) - (A[2] * Motion_Width / Image_Width)) / 2;
                    int RecHeight = ((A[5] * Motion_Height / Image_Height) - (A[3] * Motion_Height / Image_Height)) / 2;

                    // The constructor gets the stream position and number; the screen position and
                    // size come from ReBuidSize below.
                    this.MyRect.Add(new RealRect(A[2], A[3], A[1]));
                    // Only the value 1 means visible.
                    this.MyRect[MyRect.Count - 1].Rec_Visible(A[0] == 1 ? true : false);
                    // Each region may only move inside its own quadrant; indexes above 3 get no
                    // limit.
                    switch (i)
                    {
                        case 0:
                            this.MyRect[MyRect.Count - 1].Set_LimitePoint(new Point(0, 0), new Point(this.Width / 2, this.Height / 2));
                            break;
                        case 1:
                            this.MyRect[MyRect.Count - 1].Set_LimitePoint(new Point(this.Width / 2, 0), new Point(this.Width, this.Height / 2));
                            break;
                        case 2:
                            this.MyRect[MyRect.Count - 1].Set_LimitePoint(new Point(0, this.Height / 2), new Point(this.Width / 2, this.Height));
                            break;
                        case 3:
                            this.MyRect[MyRect.Count - 1].Set_LimitePoint(new Point(this.Width / 2, this.Height / 2), new Point(this.Width, this.Height));
                            break;
                        default:
                            break;
                    }
                    this.MyRect[MyRect.Count - 1].ReBuidSize(new Point(OX, OY), new Size(RecWidth, RecHeight));
                    this.MyRect[MyRect.Count - 1].Rec_Focus(false);
                }

            }
            else
            {
                for (int i = 0; i < MotionInfo.Count; i++)
                {
                    int[] A = (int[])MotionInfo[i];
                    // Example: stream 1920x1080 shown as 960x540 and A = [1,0,192,108,576,324]
                    // give OX 96, OY 54, width 192 and height 108.
                    int OX = A[2] * Motion_Width / Image_Width;
                    int OY = A[3] * Motion_Height / Image_Height;
                    int RecWidth = (A[4] * Motion_Width / Image_Width) - (OX);
                    int RecHeight = (A[5] * Motion_Height / Image_Height) - (OY);
                    this.MyRect.Add(new RealRect(A[2], A[3], A[1]));
                    this.MyRect[MyRect.Count - 1].Rec_Visible(A[0] == 1 ? true : false);
                    // Single-channel regions may move anywhere inside the control.
                    this.MyRect[MyRect.Count - 1].Set_LimitePoint(new System.Drawing.Point(0, 0), new Point(this.Width - 1, this.Height - 1));
                    this.MyRect[MyRect.Count - 1].ReBuidSize(new Point(OX, OY), new Size(RecWidth, RecHeight));
                    this.MyRect[MyRect.Count - 1].Rec_Focus(false);
                }
            }
        }
        /// <summary>
        /// Inverse of SetMotionSettingInfo: returns one six-value array per region with the visible
        /// flag, the list position as number, and left, top, right and bottom in stream pixels.
        /// Integer division on both trips can shift values by a pixel. Example: region at 96,54
        /// sized 192x108 on 960x540 of 1920x1080 gives 192,108,576,324.
        /// </summary>
        public List<Array> GetMotionSettingInfo()
        {
            List<Array> Motion_Settingvalue = new List<Array>();
            if (Is_QuadServer)
            {
                for (int i = 0; i < MyRect.Count; i++)
                {
                    int[] A = new int[6];
                    int OX, OY, ORight, OBottom;
                    A[0] = MyRect[i].IsVisible ? 1 : 0;
                    A[1] = i;
                    switch (i)
                    {
                        case 0:
                            // Quad regions are doubled back to full-channel size after removing
                            // the quadrant origin, the reverse of the halving done on load.
                            OX = MyRect[i].Rect.Location.X * 2 * Image_Width / Motion_Width;
                            OY = MyRect[i].Rect.Location.Y * 2 * Image_Height / Motion_Height;
                            // Right edge is rebuilt from the halved left edge plus scaled width,
                            // then doubled.
                            ORight = (OX / 2 + MyRect[i].Rect.Size.Width * Image_Width / Motion_Width) * 2;
                            OBottom = (OY / 2 + MyRect[i].Rect.Size.Height * Image_Height / Motion_Height) * 2;
                            break;
                        case 1:
                            OX = (MyRect[i].Rect.Location.X - this.Width / 2) * 2 * Image_Width / Motion_Width;
                            OY = MyRect[i].Rect.Location.Y * 2 * Image_Height / Motion_Height;
                            ORight = (OX / 2 + MyRect[i].Rect.Size.Width * Image_Width / Motion_Width) * 2;
                            OBottom = (OY / 2 + MyRect[i].Rect.Size.Height * Image_Height / Motion_Height) * 2;
                            break;
                        case 2:
                            OX = MyRect[i].Rect.Location.X * 2 * Image_Width / Motion_Width;
                            OY = (MyRect[i].Rect.Location.Y - this.Height / 2) * 2 * Image_Height / Motion_Height;
                            ORight = (OX / 2 + MyRect[i].Rect.Size.Width * Image_Width / Motion_Width) * 2;
                            OBottom = (OY / 2 + MyRect[i].Rect.Size.Height * Image_Height / Motion_Height) * 2;
                            break;
                        case 3:
                            OX = (MyRect[i].Rect.Location.X - this.Width / 2) * 2 * Image_Width / Motion_Width;
                            OY = (MyRect[i].Rect.Location.Y - this.Height / 2) * 2 * Image_Height / Motion_Height;
                            ORight = (OX / 2 + MyRect[i].Rect.Size.Width * Image_Width / Motion_Width) * 2;
                            OBottom = (OY / 2 + MyRect[i].Rect.Size.Height * Image_Height / Motion_Height) * 2;
                            break;
                        default:
                            OX = 0;
                            OY = 0;
                            ORight = 0;
                            OBottom = 0;
                            break;
                    }

                    A[2] = OX;
                    A[3] = OY;
                    A[4] = ORight;
                    A[5] = OBottom;
                    Motion_Settingvalue.Add(A);
                }
            }
            else
            {
                for (int i = 0; i < MyRect.Count; i++)
                {
                    int[] A = new int[6];
                    A[0] = MyRect[i].IsVisible ? 1 : 0;
                    A[1] = i;
                    // Single-channel conversion: screen pixels times stream size over shown size.
                    A[2] = MyRect[i].Rect.Location.X * Image_Width / Motion_Width;
                    A[3] = MyRect[i].Rect.Location.Y * Image_Height / Motion_Height;
                    // Right and bottom are stored as absolute edges, not widths.
                    A[4] = A[2] + MyRect[i].Rect.Size.Width * Image_Width / Motion_Width;
                    A[5] = A[3] + MyRect[i].Rect.Size.Height * Image_Height / Motion_Height;
                    Motion_Settingvalue.Add(A);
                } 
            }
            return Motion_Settingvalue;
        }
        /// <summary>
        /// Hooks adapter events to the re-raising handlers once per adapter instance. Connect sets
        /// _mcc and _sec first because the choice of events depends on them.
        /// </summary>
        private void SubscribeEvent()
        {
            // A second call with the same adapter does nothing, so handlers are not doubled.
            if (_video == null || _video == _subscribedVideo)
                return;
            _subscribedVideo = _video;

            _video.AfterRenderReceived += _video_AfterRenderReceived;
            _video.DateTimeReceived += _video_DateTimeReceived;
            _video.ImageReceived += _video_ImageReceived;
            _video.RawDataReceived += _video_RawDataReceived;
            _video.StatusChanged += _video_StatusChanged;
            _video.ResolutionChanged += _video_ResolutionChanged;

            // ContactType 7 is the value Connect(string) sets for file playback, where only the
            // play-complete event is hooked instead of device alarms.
            if (_mcc.ContactType == 7)
            {
                _video.FilePlayCompleted += _video_FilePlayCompleted;
            }
            else
            {
                _video.DiReceived += _video_DiReceived;
                _video.MotionDetected += _video_MotionDetected;
                _video.NetworkLossReceived += _video_NetworkLossReceived;
                _video.VideoLossReceived += _video_VideoLossReceived;
                _video.VideoRecoveryReceived += _video_VideoRecoveryReceived;

                _video.QuadMotionDetected += _video_QuadMotionDetected;
                _video.QuadVideoLossReceived += _video_QuadVideoLossReceived;
                _video.QuadVideoRecoveryReceived += _video_QuadVideoRecoveryReceived;
            }

            // Server loss and recovery events are only hooked when streaming settings were given.
            if (_sec != null)
            {
                _video.ServerVideoLossReceived += _video_ServerVideoLossReceived;
                _video.ServerVideoRecoveryReceived += _video_ServerVideoRecoveryReceived;
            }
        }

        #region mgList 做OSD忽略事件繼承
        public delegate void del_IsConnect(bool IsConnect, int Index);
        public event del_IsConnect evt_Connected;

        /// <summary>
        /// The setter raises evt_Connected on every assignment, even with an unchanged value, and
        /// on whichever thread assigns it; DoConnect assigns it from its worker thread.
        /// </summary>
        public bool IsConnect
        {
            get { return _IsConnect; }
            set
            {
                _IsConnect = value;
                if (evt_Connected != null)
                    evt_Connected(value, IndexNumber);
            }
        }

        /// <summary>
        /// Focus state used by DrawFocus and by the first-click check in M_down.
        /// </summary>
        public bool IsFocus
        {
            get { return is_focus; }
            set { is_focus = value; }
        }

        public IPainter TitleBarPainter { get; set; }

        /// <summary>
        /// Swapping handlers unsubscribes the old one from this control before subscribing the new
        /// one; assigning the same instance is ignored.
        /// </summary>
        public IMouseHandler MouseHandler
        {
            get { return _mouseHandler; }
            set
            {
                if (_mouseHandler == value)
                    return;
                if (_mouseHandler != null)
                    _mouseHandler.UnsubscribeEvents(this);
                _mouseHandler = value;
                if (_mouseHandler != null)
                    _mouseHandler.SubscribeEvents(this);
            }
        }

        /// <summary>
        /// Copied to the adapter at each connection attempt in DoConnect.
        /// </summary>
        public bool AutoReconnect
        {
            get { return _reconnect; }
            set { _reconnect = value; }
        }

        /// <summary>
        /// Set to an empty list only by the parameterless constructor.
        /// </summary>
        public List<IPainter> Painters { get; set; }

        /// <summary>
        /// Assigning the same text again is ignored.
        /// </summary>
        public string CaptionPattern
        {
            get { return _captionPattern; }
            set
            {
                if (_captionPattern == value)
                    return;
                _captionPattern = value;
            }
        }

        public event EventHandler<QuadVideoLossEventArgs> QuadVideoLossReceived;
        public event EventHandler<QuadVideoRecoveryEventArgs> QuadVideoRecoveryReceived;
        public event EventHandler<MotionEventArgs> QuadMotionDetected;
        public event EventHandler VideoRecoveryReceived;
        public event EventHandler VideoLossReceived;
        public event EventHandler NetworkLossReceived;
        public event EventHandler<MotionEventArgs> MotionDetected;
        public event EventHandler<ServerVideoRecoveryEventArgs> ServerVideoRecoveryReceived;
        public event EventHandler<ServerVideoLossEventArgs> ServerVideoLossReceived;
        public event EventHandler FilePlayCompleted;
        public event EventHandler<DateTimeEventArgs> DateTimeReceived;
        public event EventHandler<DiEventArgs> DiReceived;
        public event EventHandler<EventArgs> ImageReceived;
        public event EventHandler<RawDataEventArgs> RawDataReceived;
        public event EventHandler<ConnectionStatusEventArgs> StatusChanged;
        public event EventHandler<ResolutionEventArgs> ResolutionChanged;

        /// <summary>
        /// These raisers pass events on with this control as sender and no thread switching, so
        /// subscribers run on the thread the adapter raised the event on.
        /// </summary>
        protected virtual void OnQuadVideoLossReceive(QuadVideoLossEventArgs e)
        {
            if (QuadVideoLossReceived != null)
                QuadVideoLossReceived(this, e);
        }
        protected virtual void OnQuadVideoRecoveryReceive(QuadVideoRecoveryEventArgs e)
        {
            if (QuadVideoRecoveryReceived != null)
                QuadVideoRecoveryReceived(this, e);
        }
        protected virtual void OnQuadMotionDetecte(MotionEventArgs e)
        {
            if (QuadMotionDetected != null)
                QuadMotionDetected(this, e);
        }
        protected virtual void OnVideoRecoveryReceive(EventArgs e)
        {
            if (VideoRecoveryReceived != null)
                VideoRecoveryReceived(this, e);
        }
        protected virtual void OnVideoLossReceive(EventArgs e)
        {
            if (VideoLossReceived != null)
                VideoLossReceived(this, e);
        }
        protected virtual void OnNetworkLossReceive(EventArgs e)
        {
            if (NetworkLossReceived != null)
                NetworkLossReceived(this, e);
        }
        protected virtual void OnMotionDetect(MotionEventArgs e)
        {
            if (MotionDetected != null)
                MotionDetected(this, e);
        }
        protected virtual void OnServerVideoRecoveryReceive(ServerVideoRecoveryEventArgs e)
        {
            if (ServerVideoRecoveryReceived != null)
                ServerVideoRecoveryReceived(this, e);
        }
        protected virtual void OnServerVideoLossReceive(ServerVideoLossEventArgs e)
        {
            if (ServerVideoLossReceived != null)
                ServerVideoLossReceived(this, e);
        }
        protected virtual void OnFilePlayComplete(EventArgs e)
        {
            if (FilePlayCompleted != null)
                FilePlayCompleted(this, e);
        }
        protected virtual void OnDateTimeReceive(DateTimeEventArgs e)
        {
            if (DateTimeReceived != null)
                DateTimeReceived(this, e);
        }
        protected virtual void OnDiReceive(DiEventArgs e)
        {
            if (DiReceived != null)
                DiReceived(this, e);
        }
        /// <summary>
        /// Overload for byte-array payloads; the adapter's image event uses the EventArgs overload
        /// below.
        /// </summary>
        protected virtual void OnImageReceive(EventArgs<byte[]> e)
        {
            if (ImageReceived != null)
                ImageReceived(this, e);
        }
        protected virtual void OnImageReceive(EventArgs e)
        {
            if (ImageReceived != null)
                ImageReceived(this, e);
        }
        protected virtual void OnResolutionChanged(ResolutionEventArgs e)
        {
            if (ResolutionChanged != null)
                ResolutionChanged(this, e);
        }
        protected virtual void OnRawDataReceive(RawDataEventArgs e)
        {
            if (RawDataReceived != null)
                RawDataReceived(this, e);
        }
        protected virtual void OnStatusChange(ConnectionStatusEventArgs e)
        {
            if (StatusChanged != null)
                StatusChanged(this, e);
        }

        private void _video_QuadVideoRecoveryReceived(object sender, QuadVideoRecoveryEventArgs e)
        {
            OnQuadVideoRecoveryReceive(e);
        }

        private void _video_RawDataReceived(object sender, RawDataEventArgs e)
        {
            OnRawDataReceive(e);
        }

        /// <summary>
        /// Stores the new stream size and rebuilds everything derived from it: the letterboxed
        /// size, the shown image area, the full-frame zoom size and the zoom step.
        /// </summary>
        private void _video_ResolutionChanged(object sender, ResolutionEventArgs e)
        {
            // Image_Width must be set before Make_MotionSize, which returns early while it is 0.
            Image_Width = e.Width;
            Image_Height = e.Height;
            // Computed before the host is told, so host handlers see the updated letterbox size.
            Make_MotionSize();

            OnResolutionChanged(e);


            m_Image_ResolX = e.Width;
            m_Image_ResolY = e.Height;
            m_ptzImageRect = imagerect(this.Size, e.Width, e.Height, IsStretch);
            // The zoom size goes back to the whole stream; the zoom origin is not changed here.
            m_DigitalPTZsize = new Size(e.Width, e.Height);
            // Avoids a division by zero when the device reports an empty size; the zoom step is
            // then 0.
            if (e.Width > 0 & e.Height > 0)
            {
                m_zoomrateX = m_zoomX * m_zoomrate;
                // Vertical step keeps the aspect ratio: 1920x1080 gives ceil(16 * 1080 / 1920) =
                // 9, and 640x480 gives 12.
                m_zoomrateY = Convert.ToInt32(Math.Ceiling(((double)m_zoomX * m_zoomrate * (double)e.Height) / (double)e.Width));
            }
            else
            {
                m_zoomrateX = 0;
                m_zoomrateY = 0;
            }
        }
        /// <summary>
        /// Euclid's algorithm by recursion; gcd(1920,1080) goes through (1080,840), (840,240),
        /// (240,120), (120,0) and returns 120.
        /// </summary>
        private int gcd(int a, int b)
        {
            if (b == 0)
                return a;
            return gcd(b, (a % b));
        }
        /// <summary>
        /// Computes the size the stream occupies inside the control. Without stretching the smaller
        /// of the two scale ratios is used for both sides. Example: control 400x300 and stream
        /// 1920x1080 give ratios 0.208 and 0.278, so 400x225.
        /// </summary>
        private void Make_MotionSize()
        {
            // No resolution yet; the previous values are kept.
            if (Image_Width == 0)
                return;
            if (!IsStretch)
            {
                float wratio = (float)this.Width / (float)Image_Width;
                float hratio = (float)this.Height / (float)Image_Height;
                if (wratio > hratio)
                {
                    Motion_Width = Convert.ToInt16(hratio * Image_Width);
                    Motion_Height = Convert.ToInt16(hratio * Image_Height);
                }
                else
                {
                    Motion_Width = Convert.ToInt16(wratio * Image_Width);
                    Motion_Height = Convert.ToInt16(wratio * Image_Height);
                }
            }
            else
            {
                // With stretching the image fills the whole control.
                Motion_Width = this.Width;
                Motion_Height = this.Height;
            }
        }

        private void _video_StatusChanged(object sender, ConnectionStatusEventArgs e)
        {
            OnStatusChange(e);
        }
        private void _video_ImageReceived(object sender, EventArgs e)
        {
            OnImageReceive(e);
        }

        private void _video_QuadVideoLossReceived(object sender, QuadVideoLossEventArgs e)
        {
            OnQuadVideoLossReceive(e);
        }

        private void _video_QuadMotionDetected(object sender, MotionEventArgs e)
        {
            OnQuadMotionDetecte(e);
        }

        private void _video_VideoRecoveryReceived(object sender, EventArgs e)
        {
            OnVideoRecoveryReceive(e);
        }

        private void _video_VideoLossReceived(object sender, EventArgs e)
        {
            OnVideoLossReceive(e);
        }

        /// <summary>
        /// Network loss: marks the tile disconnected, tells the host, closes the adapter and,
        /// because Close_Video clears Thr_Connect, starts a new DoConnect cycle behind the loading
        /// mask.
        /// </summary>
        private void _video_NetworkLossReceived(object sender, EventArgs e)
        {            
            MethodInvoker showLoading = null;
            // This assignment raises evt_Connected with false.
            IsConnect = false;
            OnNetworkLossReceive(e);
            // Disposes the adapter and sets Thr_Connect to null, which the next check depends on.
            Close_Video();
            if(Thr_Connect == null)
            {
                Thr_Connect_Close = false;
                IsDoGetMotionInfo = false;
                IsDisconnect = false;
                _render = null;

                if (showLoading == null)
                {
                    showLoading = new MethodInvoker(() =>
                    {
                        InitialPanel.Visible = false;
                        ConnectFailPanel.Visible = false;
                        pic_Loading.Visible = true;
                        MaskPanel1.Visible = true;
                    });
                }
                this.Invoke(showLoading);

                // If IsDisconnect has been set by the time the synchronous Invoke returns, no new
                // connection thread starts.
                if (IsDisconnect)
                    return;
                Thr_Connect = new Thread(DoConnect);
                Thr_Connect.Start();
            }
        }
        /// <summary>
        /// Motion event: refreshes the device motion boxes, copies the four flags and the PIR
        /// state, reads the PIR configuration and stamps the PIR time, then re-raises the event.
        /// </summary>
        private void _video_MotionDetected(object sender, MotionEventArgs e)
        {
            Get_Motion_Info();
            Motion_Dection[0] = e.Motion1;
            Motion_Dection[1] = e.Motion2;
            Motion_Dection[2] = e.Motion3;
            Motion_Dection[3] = e.Motion4;
            // e.Pir must hold a value; reading Value on an empty Nullable throws
            // InvalidOperationException.
            m_Pir = e.Pir.Value;
            // Overwrites the Pir field with the device's current PIR configuration.
            GetPirConfig(out Pir);
            if (m_Pir)
            {
                m_DateTime_PIR = DateTime.Now;
            }
            OnMotionDetect(e);
        }

        private void _video_ServerVideoRecoveryReceived(object sender, ServerVideoRecoveryEventArgs e)
        {
            OnServerVideoRecoveryReceive(e);
        }

        private void _video_ServerVideoLossReceived(object sender, ServerVideoLossEventArgs e)
        {
            OnServerVideoLossReceive(e);
        }

        private void _video_FilePlayCompleted(object sender, EventArgs e)
        {
            OnFilePlayComplete(e);
        }

        /// <summary>
        /// Formats device time for the OSD; the Unix epoch value is treated as no time and keeps
        /// the previous text.
        /// </summary>
        private void _video_DateTimeReceived(object sender, DateTimeEventArgs e)
        {
            if (e.Time != new DateTime(1970, 1, 1, 0, 0, 0))
                Live_CurrentTime = e.Time.ToString("yyyy-MM-dd HH:mm:ss");
            OnDateTimeReceive(e);
        }

        /// <summary>
        /// Stores both inputs for the icon overlay before the host is told.
        /// </summary>
        private void _video_DiReceived(object sender, DiEventArgs e)
        {
            Di1 = e.Di1;
            Di2 = e.Di2;
            OnDiReceive(e);
        }

        Graphics _g = null;
        /// <summary>
        /// Runs after each frame the adapter renders and draws the overlays onto its device context
        /// in a fixed order, so later layers (regions, crosshair, zoom frames) sit above OSD text
        /// and the focus border. A Graphics is cached per hdc and rebuilt when the adapter passes a
        /// new one; OnResize and Close_Video dispose it.
        /// </summary>
        private void _video_AfterRenderReceived(object sender, AfterRenderEventArgs e)
        {
            if (_g == null || (Last_Hdc != e.Hdc))
            {
                Last_Hdc = e.Hdc;
                _g = Graphics.FromHdc(e.Hdc);
            }
            // Any exception while drawing is swallowed, so the rest of that frame's overlay is
            // skipped and nothing reaches the adapter.
            try
            {
                DrawOSD(_g);
                DrawFocus(_g);
                DrawOSD_Event(_g);
                DrawMontionDection(_g);
                DrawMotion(_g);
                DrawPTZ_Mode(_g);
                DrawDigitalPTZ(_g);
                // The zoom coordinates are only shown in digital mode after setShowZoominlocation
                // has switched them on.
                if (IsDigitalPTZ && m_showzoomlocation)
                    DrawZoominlocation(_g);
            }
            catch
            {

            }
        }
        private bool m_showzoomlocation = false;
        /// <summary>
        /// Each call flips the zoom-coordinates display on or off.
        /// </summary>
        public void setShowZoominlocation()
        {
            m_showzoomlocation = !m_showzoomlocation;
        }
        /// <summary>
        /// Draws the current zoom rectangle in stream pixels in red, 20 pixels below the OSD text.
        /// </summary>
        private void DrawZoominlocation(Graphics g)
        {
            Point location = new Point(OSD_Location.X, OSD_Location.Y + 20);
            string OSD_Info = "";
            OSD_Info = "L: " + m_DigitalPTZlocation.X.ToString() + " T: " + m_DigitalPTZlocation.Y.ToString() + " W: " + m_DigitalPTZsize.Width.ToString() + " H: " + m_DigitalPTZsize.Height.ToString();
            g.DrawString(OSD_Info, new Font("Arial", StringSize, FontStyle.Regular, GraphicsUnit.Point, 0), new SolidBrush(Color.Red), location);
        }
        /// <summary>
        /// Joins the enabled OSD parts, each prefixed by a space, and draws them in white at
        /// OSD_Location.
        /// </summary>
        private void DrawOSD(Graphics g)
        {
            string OSD_Info = "";
            if (OSDinfo == null)
                return;
            if (OSDinfo.EnableDeviceID)
                OSD_Info += string.Format(" {0}", OSDinfo.DeviceID);
            if (OSDinfo.EnableDeviceName)
                OSD_Info += string.Format(" {0}", OSDinfo.DeviceName);
            if (OSDinfo.EnableDateTime)
                OSD_Info += string.Format(" {0}", Live_CurrentTime);

            g.DrawString(OSD_Info, new Font("Arial", StringSize, FontStyle.Regular, GraphicsUnit.Point, 0), new SolidBrush(Color.White), OSD_Location);
        }

        /// <summary>
        /// Draws event icons into consecutive slots in a fixed priority: DI1, DI2, audio talk, PIR,
        /// snapshot failure. There are five slots for five possible icons. Without OSD
        /// configuration only the PIR icon can be drawn, at its own location.
        /// </summary>
        private void DrawOSD_Event(Graphics g)
        {

            if (EventOSD_Location == null)
            {
                if (m_Pir == true & m_PIR_Enable == true)
                {
                    g.DrawImage(btmPIR, m_DrawPIR_Location);
                }
                return;
            }

            // Slots are refilled from the first one on every frame.
            EventOSD_Location_Index = 0;
            if (Di1 == true && btmDI1 != null)
            {
                g.DrawImage(btmDI1, EventOSD_Location[EventOSD_Location_Index]);
                EventOSD_Location_Index++;
            }
            if (Di2 == true && btmDI2 != null)
            {
                g.DrawImage(btmDI2, EventOSD_Location[EventOSD_Location_Index]);
                EventOSD_Location_Index++;
            }
            // While talk is active, a failure shows the failed icon for three seconds and then no
            // talk icon at all until the failure flag is reset.
            if (m_Audio == true)
            {
                if (m_Audio_fail)
                {
                    m_TimeSpan_AudioOutFail = DateTime.Now.Subtract(m_DateTime_AudioOutFail);
                    // TotalSeconds below 3 keeps the failed icon; 3.2 seconds after the failure it
                    // no longer appears.
                    if (m_TimeSpan_AudioOutFail.TotalSeconds < 3)
                    {
                        g.DrawImage(btmAudioOutFail, EventOSD_Location[EventOSD_Location_Index]);
                        EventOSD_Location_Index++;
                    }
                }
                else
                {
                    g.DrawImage(btmAudioOut, EventOSD_Location[EventOSD_Location_Index]);
                    EventOSD_Location_Index++;
                }
            }
            if (m_Pir == true && m_PIR_Enable == true)
            {
                g.DrawImage(btmPIR, EventOSD_Location[EventOSD_Location_Index]);
                EventOSD_Location_Index++;
            }
            // The snapshot-failed icon appears for three seconds, then the flag is cleared so the
            // timer check stops.
            if (m_SnapshotFail)
            {
                m_TimeSpan_SnapshotFail = System.DateTime.Now.Subtract(m_DateTime_SnapshotFail);
                if (m_TimeSpan_SnapshotFail.TotalSeconds < 3)
                {
                    g.DrawImage(btmSnapshotFail, EventOSD_Location[EventOSD_Location_Index]);
                    EventOSD_Location_Index++;
                }
                else
                {
                    m_SnapshotFail = false;
                }
            }

        }
        /// <summary>
        /// Draws red boxes for device motion windows that reported motion. A refresh requested
        /// through IsDoGetMotionInfo runs here, on the render callback.
        /// </summary>
        private void DrawMontionDection(Graphics g)
        {
            if (m_MotionEnable == false)
                return;
            if (IsDoGetMotionInfo)
            {
                Get_Motion_Info();
                IsDoGetMotionInfo = false;
            }
            // The boxes are mapped for the unzoomed picture, so they are hidden while a zoom
            // sub-window exists.
            if (Digital_SubRec != null)
                return;
            Pen redp = new Pen(Color.Red);
            // At most four boxes, and no more than the device reported.
            for (int i = 0; i < MotionRectangle.Length && i < Motion_Info.Count; i++)
            {
                if (Motion_Dection[i])
                {
                    g.DrawRectangle(redp, MotionRectangle[i]);
                }
            }
        }
        /// <summary>
        /// Two-pixel border inset by one pixel: orange when focused, dark grey otherwise; only for
        /// tiles created with focus drawing.
        /// </summary>
        private void DrawFocus(Graphics g)
        {
            if (!Is_DrawFocus)
                return;
            if (IsFocus)
                g.DrawRectangle(new Pen(Color.FromArgb(220, 139, 73), 2f), new Rectangle(1, 1, this.Width - 2, this.Height - 2));
            else
                g.DrawRectangle(new Pen(Color.FromArgb(67, 67, 67), 2f), new Rectangle(1, 1, this.Width - 2, this.Height - 2));
        }
        private void DrawMotion(Graphics g)
        {
            for (int i = 0; i < MyRect.Count; i++)
            {
                if (MyRect[i].IsVisible == true)
                {
                    Pen redp = new Pen(Color.Red);
                    SolidBrush redb = new SolidBrush(Color.Red);
                    g.DrawRectangle(redp, MyRect[i].Rect);
                    g.DrawLine(redp, new Point(MyRect[i].Rect.Location.X, MyRect[i].Rect.Location.Y + 12), new Point(MyRect[i].Rect.Location.X + MyRect[i].Rect.Size.Width, MyRect[i].Rect.Location.Y + 12));
                    g.DrawLine(redp, new Point(MyRect[i].Rect.Location.X + MyRect[i].Rect.Size.Width - 12, MyRect[i].Rect.Location.Y), new Point(MyRect[i].Rect.Location.X + MyRect[i].Rect.Size.Width, MyRect[i].Rect.Location.Y + 12));
                    g.DrawLine(redp, new Point(MyRect[i].Rect.Location.X + MyRect[i].Rect.Size.Width, MyRect[i].Rect.Location.Y), new Point(MyRect[i].Rect.Location.X + MyRect[i].Rect.Size.Width - 12, MyRect[i].Rect.Location.Y + 12));
                    g.DrawString(MyRect[i].Index.ToString(), this.Font, redb, new Point(MyRect[i].Rect.X + 2, MyRect[i].Rect.Y + 1));
                }
            }
        }
        /// <summary>
        /// Optical PTZ overlay: a 20-pixel red crosshair at the control centre and, while the left
        /// button is held, a line from the centre to the pointer showing the pan direction.
        /// </summary>
        private void DrawPTZ_Mode(Graphics g)
        {
            if (haveOpticalPTZ_Mode)
            {
                g.DrawLine(new Pen(Color.Red), new Point(this.Width / 2 - 10, this.Height / 2), new Point(this.Width / 2 + 10, this.Height / 2));
                g.DrawLine(new Pen(Color.Red), new Point(this.Width / 2, this.Height / 2 - 10), new Point(this.Width / 2, this.Height / 2 + 10));
                if (DoPTZ)
                {
                    g.DrawLine(new Pen(Color.Red), new Point(this.Width / 2, this.Height / 2), MouseMoveLocation);
                }
            }
        }
        /// <summary>
        /// Zoom selection in a 1-pixel red line and the sub-window frame in a 2-pixel line.
        /// </summary>
        private void DrawDigitalPTZ(Graphics g)
        {
            if (Digital_Rec != null)
            {
                g.DrawRectangle(new Pen(Color.Red), Digital_Rec.Rect);
            }
            if (Digital_SubRec != null)
            {
                g.DrawRectangle(new Pen(Color.Red, 2f), Digital_SubRec.Rect);
            }
        }
        /// <summary>
        /// Fisheye overlay: single-view modes get the centre crosshair; split modes get a gold
        /// frame and crosshair in the focused quadrant, with a direction line while the button is
        /// held.
        /// </summary>
        private void DrawFishEye_Mode(Graphics g)
        {
            switch (fisheye_mode)
            {
                case Fisheye_Mode.OP:
                case Fisheye_Mode.DeWrap1OP:
                    g.DrawLine(new Pen(Color.Red), new Point(this.Width / 2 - 10, this.Height / 2), new Point(this.Width / 2 + 10, this.Height / 2));
                    g.DrawLine(new Pen(Color.Red), new Point(this.Width / 2, this.Height / 2 - 10), new Point(this.Width / 2, this.Height / 2 + 10));
                    if (DoPTZ)
                    {
                        g.DrawLine(new Pen(Color.Red), new Point(this.Width / 2, this.Height / 2), MouseMoveLocation);
                    }
                    break;
                // These modes only use the two bottom quadrants; any other index clears the
                // sub-window focus.
                case Fisheye_Mode.OP1_1:
                case Fisheye_Mode.OP1_4:
                    if (FisheyeSubFocus)
                    {
                        int halfwidth = this.Width / 2;
                        int halgheight = this.Height / 2;
                        Pen p = new Pen(Color.Gold);
                        // Quadrant indexes run 0 top-left, 1 top-right, 2 bottom-left, 3
                        // bottom-right; the crosshair is at the quadrant's centre.
                        if (Fisheye_Sub_Index == 2)
                        {
                            Point Drawcenter = new Point(this.Width / 4, this.Height / 4 * 3);
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X - 10, Drawcenter.Y), new Point(Drawcenter.X + 10, Drawcenter.Y));
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X, Drawcenter.Y - 10), new Point(Drawcenter.X, Drawcenter.Y + 10));
                            g.DrawRectangle(p, 0, halgheight, halfwidth, halgheight);
                            if (DoPTZ)
                            {
                                g.DrawLine(new Pen(Color.Red), Drawcenter, MouseMoveLocation);
                            }
                        }
                        else if (Fisheye_Sub_Index == 3)
                        {
                            Point Drawcenter = new Point(this.Width / 4 * 3, this.Height / 4 * 3);
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X - 10, Drawcenter.Y), new Point(Drawcenter.X + 10, Drawcenter.Y));
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X, Drawcenter.Y - 10), new Point(Drawcenter.X, Drawcenter.Y + 10));
                            g.DrawRectangle(p, halfwidth, halgheight, halfwidth, halgheight);
                            if (DoPTZ)
                            {
                                g.DrawLine(new Pen(Color.Red), Drawcenter, MouseMoveLocation);
                            }
                        }
                        else
                            FisheyeSubFocus = false;
                    }
                    break;
                // Four-way split: each quadrant can be focused; frames are one pixel smaller so
                // the right and bottom edges stay inside the control.
                case Fisheye_Mode.DeWrap1_4:
                case Fisheye_Mode.DeWrap1_4_3x3:
                    if (FisheyeSubFocus)
                    {
                        int halfwidth = this.Width / 2;
                        int halgheight = this.Height / 2;
                        Pen p = new Pen(Color.Gold);
                        if (Fisheye_Sub_Index == 0)
                        {
                            Point Drawcenter = new Point(this.Width / 4, this.Height / 4);
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X - 10, Drawcenter.Y), new Point(Drawcenter.X + 10, Drawcenter.Y));
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X, Drawcenter.Y - 10), new Point(Drawcenter.X, Drawcenter.Y + 10));
                            g.DrawRectangle(p, 0, 0, halfwidth-1, halgheight-1);
                            if (DoPTZ)
                            {
                                g.DrawLine(new Pen(Color.Red), Drawcenter, MouseMoveLocation);
                            }
                        }
                        else if (Fisheye_Sub_Index == 1)
                        {
                            Point Drawcenter = new Point(this.Width / 4 * 3, this.Height / 4);
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X - 10, Drawcenter.Y), new Point(Drawcenter.X + 10, Drawcenter.Y));
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X, Drawcenter.Y - 10), new Point(Drawcenter.X, Drawcenter.Y + 10));
                            g.DrawRectangle(p, halfwidth, 0, halfwidth - 1, halgheight-1);
                            if (DoPTZ)
                            {
                                g.DrawLine(new Pen(Color.Red), Drawcenter, MouseMoveLocation);
                            }
                        }
                        else if (Fisheye_Sub_Index == 2)
                        {
                            Point Drawcenter = new Point(this.Width / 4, this.Height / 4 * 3);
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X - 10, Drawcenter.Y), new Point(Drawcenter.X + 10, Drawcenter.Y));
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X, Drawcenter.Y - 10), new Point(Drawcenter.X, Drawcenter.Y + 10));
                            g.DrawRectangle(p, 0, halgheight, halfwidth - 1, halgheight - 1);
                            if (DoPTZ)
                            {
                                g.DrawLine(new Pen(Color.Red), Drawcenter, MouseMoveLocation);
                            }
                        }

                        else if (Fisheye_Sub_Index == 3)
                        {
                            Point Drawcenter = new Point(this.Width / 4 * 3, this.Height / 4 * 3);
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X - 10, Drawcenter.Y), new Point(Drawcenter.X + 10, Drawcenter.Y));
                            g.DrawLine(new Pen(Color.Red), new Point(Drawcenter.X, Drawcenter.Y - 10), new Point(Drawcenter.X, Drawcenter.Y + 10));
                            g.DrawRectangle(p, halfwidth, halgheight, halfwidth - 1, halgheight-1);
                            if (DoPTZ)
                            {
                                g.DrawLine(new Pen(Color.Red), Drawcenter, MouseMoveLocation);
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion
        #region 提供給外部控制項的事件
        /// <summary>
        /// Starts a connection that shows a device name on the failure screen. Returns false
        /// without doing anything while a connection thread already exists; otherwise prepares the
        /// overlays on the UI thread and returns true before the connection finishes.
        /// </summary>
        public bool Connect(LiveConnectionSettings Connection_Setting, int Index, string DeviceNme)
        {
            // Thr_Connect stays set after a successful connect, so another connect requires
            // Disconnect or a network loss first.
            if (Thr_Connect == null)
            {
                // Clears the old resolution so motion maths waits for the new stream.
                Image_Width = 0;
                Image_Height = 0;
                // Reading Handle creates the window handle if needed; this has to happen on the UI
                // thread, before the worker starts.
                hand = this.Handle;
                _render = null;
                W = this.Width;
                H = this.Height;
                Thr_Connect_Close = false;
                IsDisconnect = false;
                IndexNumber = Index;
                lal_DeviceName.Text = DeviceNme;
                // A name wider than the tile starts at the left edge; otherwise it is centred 10
                // pixels above the middle, and the failure text 10 pixels below.
                if (lal_DeviceName.Width >= this.Width)
                    lal_DeviceName.Location = new Point(0, (H - lal_DeviceName.Height) / 2 - 10);
                else
                    lal_DeviceName.Location = new Point((W - lal_DeviceName.Width) / 2, (H - lal_DeviceName.Height) / 2 - 10);
                lal_ConnectFail.Location = new Point((W - lal_ConnectFail.Width) / 2, (H - lal_ConnectFail.Height) / 2 + 10);
                ConnectionSetting = Connection_Setting;
                InitialPanel.Visible = false;
                ConnectFailPanel.Visible = false;
                pic_Loading.Visible = true;
                MaskPanel1.Visible = true;
                Thr_Connect = new Thread(DoConnect);
                Thr_Connect.Start();
                return true;
            }
            // A connection is already being made or held.
            return false;
        }
        /// <summary>
        /// Same as the named overload without touching the labels; Image_Width and Image_Height are
        /// not reset here.
        /// </summary>
        public bool Connect(LiveConnectionSettings Connection_Setting, int Index)
        {
            if (Thr_Connect == null)
            {
                hand = this.Handle;
                _render = null;
                W = this.Width;
                H = this.Height;
                Thr_Connect_Close = false;
                IsDisconnect = false;
                IndexNumber = Index;
                ConnectionSetting = Connection_Setting;
                InitialPanel.Visible = false;
                ConnectFailPanel.Visible = false;
                pic_Loading.Visible = true;
                MaskPanel1.Visible = true;
                Thr_Connect = new Thread(DoConnect);
                Thr_Connect.Start();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Computes the OSD text position and the five event icon slots from the OSD configuration.
        /// The hidden lal label is filled with sample text so its auto-sized width and height can
        /// place the text; unknown position strings leave the text at (0,0) and the slots at their
        /// default points.
        /// </summary>
        private void Get_OSD_Location()
        {
            if (OSDinfo == null)
            {
                return;
            }
            OSD_Location = new Point(0, 0);
            // Clears the previous sample so its width reflects only the current parts.
            lal.ResetText();

            if (OSDinfo.EnableDeviceID)
                lal.Text += string.Format(" {0}", OSDinfo.DeviceID);
            if (OSDinfo.EnableDeviceName)
                lal.Text += string.Format(" {0}", OSDinfo.DeviceName);
            // The current local time stands in for device time when measuring, since both use the
            // same format.
            if (OSDinfo.EnableDateTime)
                lal.Text += string.Format(" {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Margins are 3 pixels; centred positions use half the free space.
            switch (OSDinfo.OSDPosition)
            {
                case "Top-Left":
                    OSD_Location = new Point(0, 3);
                    break;
                case "Top":
                    OSD_Location = new Point((this.Width - lal.Width) / 2, 3);
                    break;
                case "Top-Right":
                    OSD_Location = new Point(this.Width - lal.Width, 3);
                    break;
                case "Left":
                    OSD_Location = new Point(0, (this.Height - lal.Height) / 2);
                    break;
                case "Right":
                    OSD_Location = new Point((this.Width - lal.Width), (this.Height - lal.Height) / 2);
                    break;
                case "Bottom-Left":
                    OSD_Location = new Point(0, this.Height - lal.Height - 3);
                    break;
                case "Bottom":
                    OSD_Location = new Point((this.Width - lal.Width) / 2, this.Height - lal.Height - 3);
                    break;
                case "Bottom-Right":
                    OSD_Location = new Point((this.Width - lal.Width), this.Height - lal.Height - 3);
                    break;
                default:
                    break;
            }

            // Slots are spaced by the icon width; right-side layouts fill right to left. Example:
            // width 400 with Top-Right gives x positions 366, 335, 304, 273 and 242.
            EventOSD_Location = new Point[5];
            EventOSD_Location_Index = 0;
            switch (OSDinfo.EventOSDPosition)
            {
                case "Top-Left":
                    EventOSD_Location[0] = new Point(3, 3);
                    EventOSD_Location[1] = new Point(btmDI1.Width + 3, 3);
                    EventOSD_Location[2] = new Point(btmDI1.Width * 2 + 3, 3);
                    EventOSD_Location[3] = new Point(btmDI1.Width * 3 + 3, 3);
                    EventOSD_Location[4] = new Point(btmDI1.Width * 4 + 3, 3);
                    break;
                case "Top-Right":
                    EventOSD_Location[0] = new Point(this.Width - btmDI1.Width - 3, 3);
                    EventOSD_Location[1] = new Point(this.Width - btmDI1.Width * 2 - 3, 3);
                    EventOSD_Location[2] = new Point(this.Width - btmDI1.Width * 3 - 3, 3);
                    EventOSD_Location[3] = new Point(this.Width - btmDI1.Width * 4 - 3, 3);
                    EventOSD_Location[4] = new Point(this.Width - btmDI1.Width * 5 - 3, 3);
                    break;
                case "Bottom-Left":
                    // Bottom slots sit flush with the bottom edge, without the 3-pixel margin.
                    EventOSD_Location[0] = new Point(3, this.Height - btmDI1.Height);
                    EventOSD_Location[1] = new Point(btmDI1.Width + 3, this.Height - btmDI1.Height);
                    EventOSD_Location[2] = new Point(btmDI1.Width * 2 + 3, this.Height - btmDI1.Height);
                    EventOSD_Location[3] = new Point(btmDI1.Width * 3 + 3, this.Height - btmDI1.Height);
                    EventOSD_Location[4] = new Point(btmDI1.Width * 4 + 3, this.Height - btmDI1.Height);
                    break;
                case "Bottom-Right":
                    EventOSD_Location[0] = new Point(this.Width - btmDI1.Width - 3, this.Height - btmDI1.Height);
                    EventOSD_Location[1] = new Point(this.Width - btmDI1.Width * 2 - 3, this.Height - btmDI1.Height);
                    EventOSD_Location[2] = new Point(this.Width - btmDI1.Width * 3 - 3, this.Height - btmDI1.Height);
                    EventOSD_Location[3] = new Point(this.Width - btmDI1.Width * 4 - 3, this.Height - btmDI1.Height);
                    EventOSD_Location[4] = new Point(this.Width - btmDI1.Width * 5 - 3, this.Height - btmDI1.Height);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Switches quadrant mapping for motion regions and boxes and disables digital zoom; takes
        /// effect for conversions done after the call.
        /// </summary>
        public void SetIsQuadServer(bool IsQuad)
        {
            this.Is_QuadServer = IsQuad;
        }
        /// <summary>
        /// Connect overload that also enables OSD: the configuration is cloned so later changes by
        /// the caller do not affect drawing, and positions are computed before the worker starts.
        /// osd_info must not be null.
        /// </summary>
        public bool Connect(LiveConnectionSettings Connection_Setting, int Index, string devicename, OSD_Info osd_info)
        {
            if (Thr_Connect == null)
            {
                OSDinfo = (OSD_Info)osd_info.Clone();
                Get_OSD_Location();
                hand = this.Handle;
                _render = null;
                W = this.Width;
                H = this.Height;
                DeviceName = devicename;
                lal_DeviceName.Text = devicename;
                if (lal_DeviceName.Width >= this.Width)
                    lal_DeviceName.Location = new Point(0, (H - lal_DeviceName.Height) / 2 - 10);
                else
                    lal_DeviceName.Location = new Point((W - lal_DeviceName.Width) / 2, (H - lal_DeviceName.Height) / 2 - 10);
                lal_ConnectFail.Location = new Point((W - lal_ConnectFail.Width) / 2, (H - lal_ConnectFail.Height) / 2 + 10);
                Thr_Connect_Close = false;
                IsDisconnect = false;
                IndexNumber = Index;
                ConnectionSetting = Connection_Setting;
                InitialPanel.Visible = false;
                ConnectFailPanel.Visible = false;
                pic_Loading.Visible = true;
                MaskPanel1.Visible = true;
                Thr_Connect = new Thread(DoConnect);
                Thr_Connect.Start();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Connection loop on the worker thread. Each pass asks the device for its ports over HTTP,
        /// builds connection settings from them, and connects; success hides all overlays and
        /// leaves the loop, and failure shows the failure panel, waits up to ten seconds while
        /// watching IsDisconnect, then shows loading again. On exit it sets Thr_Connect_Close so
        /// Disconnect can continue and requests a motion refresh.
        /// </summary>
        private void DoConnect()
        {
            // Stops when connected or when Disconnect or RetryConnect_Close sets the stop flag.
            while (IsConnect == false && IsDisconnect == false)
            {
                if (_video == null)
                {
                    // An adapter is created on demand so GetPortInfoByHttp below has one to call.
                    _video = new RalnoLio.ZalvarelAdapter();
                }
                _video.AutoReconnect = _reconnect;
                HttpRequestSettings httprequest = new HttpRequestSettings()
                {
                    Ip = ConnectionSetting.UniCastIp,
                    Port = (int)ConnectionSetting.HttpPort,
                    Id = ConnectionSetting.UserId,
                    Password = ConnectionSetting.Password,
                    ChannelNo = ConnectionSetting.ChannelNumber
                };
                MediaPortInfo mpi;
                // The HTTP query yields the device's real control, streaming and other ports;
                // without it no media connection is tried this pass.
                if (GetPortInfoByHttp(ref httprequest, out mpi))
                {
                    MediaConnectionSettings mcc = new MediaConnectionSettings()
                    {
                        UniCastIp = ConnectionSetting.UniCastIp,
                        MultiCastIp = ConnectionSetting.MultiCastIp,
                        ContactType = ConnectionSetting.ContactType,
                        ChannelNumber = ConnectionSetting.ChannelNumber,
                        RegisterPort = mpi.PortRegister,
                        ControlPort = mpi.PortControl,
                        StreamingPort = mpi.PortStreaming,
                        HttpPort = mpi.PortHttp,
                        MultiCastPort = mpi.PortMulticast,
                        RtspPort = mpi.PortRtsp,
                        SearchPortC2S = mpi.PortSearchPortC2S,
                        SearchPortS2C = mpi.PortSearchPortS2C,
                        ConnectTimeOut = ConnectionSetting.ConnectTimeOut,
                        TcpVideoStreamId = ConnectionSetting.TcpVideoStreamId,
                        RtpVideoTrackNumber = 1,
                        RtpAudioTrackNumber = 0,
                        UserId = ConnectionSetting.UserId,
                        Password = ConnectionSetting.Password
                    };
                    // The flag is checked again because Disconnect may have been requested during
                    // the HTTP query.
                    if (IsDisconnect == false)
                        IsConnect = Connect(mcc, null);
                    // The IsConnect assignment above raised evt_Connected on this worker thread.
                    if (IsConnect)
                    {
                        ControlVisible(ConnectFailPanel, false);
                        ControlVisible(InitialPanel, false);
                        ControlVisible(MaskPanel1, false);
                        break;
                    }
                    else
                    {
                        // The failure panel stays visible through the wait below.
                        ControlVisible(ConnectFailPanel, true);
                    }
                }
                else
                {
                    IsConnect = false;
                    ControlVisible(ConnectFailPanel, true);                    
                }
                {
                    // Ten seconds in 10 ms steps, so a disconnect request ends the wait within
                    // about 10 ms.
                    int i = 0;
                    while (i < 10000 && IsDisconnect == false)
                    {
                        Thread.Sleep(10);
                        // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
                        i += 10;
                    }
                    // After a cancelled wait these two calls are dropped by ControlVisible because
                    // IsDisconnect is set.
                    ControlVisible(pic_Loading, true);
                    ControlVisible(ConnectFailPanel, false);
                }
            }
            // Releases a Disconnect waiting in its loop.
            Thr_Connect_Close = true;
            IsDoGetMotionInfo = true;
        }
        /// <summary>
        /// Stops DoConnect's retry loop at its next check; the IsConnect assignment raises
        /// evt_Connected with false.
        /// </summary>
        public void RetryConnect_Close()
        {
            IsDisconnect = true;
            IsConnect = false;
        }
        public void SetIndex(int Index)
        {
            IndexNumber = Index;
        }
        /// <summary>
        /// Plays a local file: only the file name and the playback contact type are set, and the
        /// call goes through the same connect path with no streaming settings.
        /// </summary>
        public bool Connect(string filePath)
        {
            MediaConnectionSettings mcc = new MediaConnectionSettings()
            {
                PlayFileName = filePath,
                ContactType = 7
            };

            return Connect(mcc, null);
        }

        /// <summary>
        /// Stores the settings, hooks the adapter events, builds render settings from the captured
        /// handle and size if none exist, switches rendering on and connects. Returns the adapter's
        /// result.
        /// </summary>
        public bool Connect(MediaConnectionSettings ConnectionSetting, StreamingSettings? StreamingSetting)
        {

            if (_video == null)
            {
                _video = new RalnoLio.ZalvarelAdapter();
            }
            // Both fields must be set before SubscribeEvent, which chooses events from them.
            _mcc = ConnectionSetting;
            _sec = StreamingSetting;
            this.SubscribeEvent();
            // Kept across calls on the same connection; the public Connect overloads clear it
            // first so a fresh render area is used.
            if (_render == null)
            {
                _render = new MediaRenderSettings()
                {
                    HWnd = hand,
                    RenderArea = new Rectangle(0, 0, this.W, this.H)
                };
            }
            // Rendering is enabled and the target set before connecting so the first frames have
            // somewhere to go.
            _video.EnableRender(true);
            _video.SetRenderInfo(ref _render);

            // Without streaming settings the adapter gets settings with ConnectServer false.
            StreamingSettings ss = _sec.HasValue ? _sec.Value : new StreamingSettings() { ConnectServer = false };
            if (_video.Connect(ref ss, ref _mcc))
                return true;
            else
                return false;
        }
        public void Play()
        {
            if (_video == null)
                return;

            _video.Play();
        }
        /// <summary>
        /// Hides every overlay on the UI thread and repaints; Invoke blocks until done, and any
        /// exception, for example with no handle, is swallowed.
        /// </summary>
        public void HideAll()
        {
            MethodInvoker hideAll = null;
            try
            {
                if (hideAll == null)
                {
                    hideAll = new MethodInvoker(() =>
                    {
                        this.pic_Loading.Visible = false;
                        this.ConnectFailPanel.Visible = false;
                        this.MaskPanel1.Visible = false;
                        this.InitialPanel.Visible = false;
                        this.ConnectFailPanel.Visible = false;
                        this.Refresh();
                    });
                }
                this.Invoke(hideAll);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Pause, Stop and Play only forward to the adapter when one exists.
        /// </summary>
        public void Pause()
        {
            if (_video == null)
                return;

            _video.Pause();
        }
        public void Stop()
        {
            if (_video == null)
                return;

            _video.Stop();
        }

        /// <summary>
        /// Ends the connection and returns to the initial screen. It first waits for DoConnect to
        /// finish, pumping window messages meanwhile so a worker blocked in Invoke from
        /// ControlVisible can complete. Returns true in every case.
        /// </summary>
        public bool Disconnect()
        {
            IsDisconnect = true;
            // No wait happens when no connection thread is running, because Thr_Connect_Close is
            // already true.
            while (Thr_Connect_Close == false)
            {
                Application.DoEvents();
                Thread.Sleep(10);
                // Set again on every pass so the flag stays set even if _video_NetworkLossReceived
                // clears it during the wait.
                IsDisconnect = true;
            }
            DeviceName = string.Empty;
            Close_Video();
            // Called on the UI thread here, so ControlVisible sets visibility directly.
            ControlVisible(MaskPanel1, true);
            ControlVisible(InitialPanel, true);
            IsConnect = false;
            m_Audio = false;
            return true;
        }
        /// <summary>
        /// Releases the cached Graphics and the adapter, and clears Thr_Connect and the sub-window
        /// so a new Connect can start. Errors from the adapter's Disconnect and Dispose are ignored
        /// and the reference is cleared anyway.
        /// </summary>
        private void Close_Video()
        {
            // Clearing the thread reference is what lets the Connect overloads start a new
            // attempt.
            Thr_Connect = null;
            Digital_SubRec = null;
            // Serialises this teardown with other code that locks the control.
            lock (this)
            {
                if (_g != null)
                {
                    _g.Dispose();
                    _g = null;
                }

                if (_video != null)
                {
                    try
                    {
                        _video.Disconnect();
                        _video.Dispose();
                    }
                    catch { }
                    _video = null;
                }
            }
        }
        #region RENTANIX 所有方法的轉換
        public bool StartRecord(string filePath)
        {
            return _video.StartRecord(filePath);
        }
        public void StopRecord()
        {
            _video.StopRecord();
        }
        /// <summary>
        /// Adapter pass-throughs; the ones that test _video first return false, null or nothing
        /// when no adapter exists.
        /// </summary>
        public bool GetVideoConfig(out VideoConfig videoConfig)
        {
            if (_video == null)
            {
                videoConfig = null;
                return false;
            }
            return _video.GetVideoConfig(out videoConfig);
        }
        public bool SetVideoConfig(ref VideoConfig videoConfig)
        {
            if (_video == null)
            {
                return false;
            }
            return _video.SetVideoConfig(ref videoConfig);
        }
        public void SetMotionInfo(ref MotionSettings motionInfo)
        {
            if (_video == null)
                return;
            _video.SetMotionInfo(ref motionInfo);
        }
        public void SetMotionInfoEx(ref MotionSettingsEx motionInfo)
        {
            if (_video == null)
                return;
            _video.SetMotionInfoEx(ref motionInfo);
        }
        /// <summary>
        /// Rebuilds the screen rectangles of the device motion windows. Needs a known letterbox
        /// size, an adapter and a resolution. minwidth and minheight are the letterbox offsets plus
        /// one; control 400x300 showing 400x225 gives 1 and 38.
        /// </summary>
        public void Get_Motion_Info()
        {
            if (Motion_Width == 0)
                return;
            if (Motion_Height == 0)
                return;
            if (_video == null)
                return;
            if (Image_Width == 0 || Image_Height == 0)
                return;
            int minwidth = (this.Width - Motion_Width) / 2 + 1;
            int minheight = (this.Height - Motion_Height) / 2 + 1;

            // Quad mode halves each window and offsets it into the quadrant at column i % 2 and
            // row i / 2.
            if (Is_QuadServer)
            {
                GetMotionInfo(out Motion_Info);
                for (int i = 0; i < Motion_Info.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            MotionRectangle[i] = new Rectangle(minwidth + Motion_Info[i].Rectangle.X / 2 * Motion_Width / Image_Width + (i % 2) * this.Width / 2, minheight + Motion_Info[i].Rectangle.Y / 2 * Motion_Height / Image_Height + (i / 2) * this.Height / 2, Motion_Info[i].Rectangle.Width * Motion_Width / Image_Width / 2, Motion_Info[i].Rectangle.Height * Motion_Height / Image_Height / 2);
                            break;
                        case 1:
                            MotionRectangle[i] = new Rectangle(Motion_Info[i].Rectangle.X / 2 * Motion_Width / Image_Width + (i % 2) * this.Width / 2, Motion_Info[i].Rectangle.Y / 2 * Motion_Height / Image_Height + (i / 2) * this.Height / 2, Motion_Info[i].Rectangle.Width * Motion_Width / Image_Width / 2, Motion_Info[i].Rectangle.Height * Motion_Height / Image_Height / 2);
                            break;
                        case 2:
                            MotionRectangle[i] = new Rectangle(minwidth + Motion_Info[i].Rectangle.X / 2 * Motion_Width / Image_Width + (i % 2) * this.Width / 2, minheight + Motion_Info[i].Rectangle.Y / 2 * Motion_Height / Image_Height + (i / 2) * this.Height / 2, Motion_Info[i].Rectangle.Width * Motion_Width / Image_Width / 2, Motion_Info[i].Rectangle.Height * Motion_Height / Image_Height / 2);
                            break;
                        case 3:
                            MotionRectangle[i] = new Rectangle(Motion_Info[i].Rectangle.X / 2 * Motion_Width / Image_Width + (i % 2) * this.Width / 2, Motion_Info[i].Rectangle.Y / 2 * Motion_Height / Image_Height + (i / 2) * this.Height / 2, Motion_Info[i].Rectangle.Width * Motion_Width / Image_Width / 2, Motion_Info[i].Rectangle.Height * Motion_Height / Image_Height / 2);
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                GetMotionInfo(out Motion_Info);
                for (int i = 0; i < Motion_Info.Count; i++)
                {
                    // Example: 1920x1080 shown as 400x225 with offsets 1 and 38; a window at
                    // (960,540) sized 480x270 becomes (201,150) sized 100x56.
                    MotionRectangle[i] = new Rectangle(minwidth + Motion_Info[i].Rectangle.X * Motion_Width / Image_Width, minheight + Motion_Info[i].Rectangle.Y * Motion_Height / Image_Height, Motion_Info[i].Rectangle.Width * Motion_Width / Image_Width, Motion_Info[i].Rectangle.Height * Motion_Height / Image_Height);
                }
            }

        }
        public void GetMotionInfo(out MotionSettings motion)
        {
            if (_video == null)
            {
                motion = null;
                return;
            }
            _video.GetMotionInfo(out motion);
        }
        public void GetMotionInfoEx(out MotionSettingsEx motion)
        {
            if (_video == null)
            {
                motion = null;
                return;
            }
            _video.GetMotionInfoEx(out motion);
        }
        public void SetVolume(int lVolume, int rVolume)
        {
            if (_video == null)
                return;
            _video.SetVolume(lVolume, rVolume);
        }
        public void GetVolume(ref int lVolume, ref int rVolume)
        {
            if (_video == null)
                return;
            _video.GetVolume(ref lVolume, ref rVolume);
        }
        public void SetMute(bool mute)
        {
            if (_video == null)
                return;
            _video.SetMute(mute);
        }
        public void EnableRender(bool enableRender)
        {
            if (_video == null)
                return;
            _video.EnableRender(enableRender);
        }
        public void EnableDecoder(bool enableDecoder)
        {
            if (_video == null)
                return;
            _video.EnableDecoder(enableDecoder);
        }
        public void SendDo(DoStatus doData)
        {
            if (_video == null)
                return;
            _video.SendDo(doData);
        }
        public void SendAudio(byte[] audioBuffer, int len)
        {
            if (_video == null)
                return;
            _video.SendAudio(audioBuffer, len);
        }
        public void SendAudio(IntPtr ptr, int len)
        {
            if (_video == null)
                return;
            _video.SendAudio(ptr, len);
        }
        public void SendAudioToSe(byte[] audioBuffer, int len)
        {
            if (_video == null)
                return;
            _video.SendAudioToSe(audioBuffer, len);
        }
        /// <summary>
        /// Switches between stretched and letterboxed display. Before the first resolution it only
        /// tells the adapter; afterwards it recomputes the letterbox size, the sub-window, the
        /// shown image area and the motion boxes, then tells the adapter.
        /// </summary>
        public void EnableStretch(bool stretch)
        {
            IsStretch = stretch;
            if (_video == null)
                return;
            // No resolution yet, so there is nothing to recompute.
            if (Image_Width == 0)
            {
                _video.EnableStretch(stretch);
                return;
            }
            // Also requests a second refresh on the next frame.
            IsDoGetMotionInfo = true;
            Make_MotionSize();
            if (Digital_SubRec != null)
                Make_Digitial_SubWindow();
            m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, IsStretch);
            Get_Motion_Info();
            _video.EnableStretch(stretch);
        }
        public void SetPlayRate(int rate)
        {
            if (_video == null)
                return;
            _video.SetPlayRate(rate);
        }
        public void SetPlayDirection(bool forward)
        {
            if (_video == null)
                return;
            _video.SetPlayDirection(forward);
        }
        public void StepFrame(bool forward)
        {
            if (_video == null)
                return;
            _video.StepFrame(forward);
        }
        public DateTime GetBeginTime()
        {
            return _video.GetBeginTime();
        }
        public DateTime GetEndTime()
        {
            return _video.GetEndTime();
        }
        /// <summary>
        /// Turns digital PTZ on or off. On resets the zoom to the full stream and ends the optical
        /// mode, which stops a running PtzOption loop after its current pass; off selects optical
        /// mode and removes the sub-window. Local state changes even without an adapter.
        /// </summary>
        public void DigitalPtzEnable(bool enableDigitalPtz)
        {
            if (enableDigitalPtz)
            {
                ptz_mode = PTZ_Mode.Digital;
                // Digital and optical overlays exclude each other.
                IsDigitalPTZ = enableDigitalPtz;
                haveOpticalPTZ_Mode = !enableDigitalPtz;
                dw = 1;
                dh = 1;
                dx = 0;
                dy = 0;
                m_DigitalPTZlocation = new Point(0, 0);
                m_DigitalPTZsize = new Size(m_Image_ResolX, m_Image_ResolY);
                if (_video == null)
                    return;
                _video.DigitalPtzEnable(enableDigitalPtz);
                _video.DigitalPtzTo(new Rectangle(new Point(0, 0), new Size(Image_Width, Image_Height)));
            }
            else
            {
                // Optical mode is set here without starting the PtzOption thread; that only
                // happens in PtzLoadProtocol.
                ptz_mode = PTZ_Mode.Optical;
                IsDigitalPTZ = enableDigitalPtz;
                haveOpticalPTZ_Mode = !enableDigitalPtz;
                Digital_SubRec = null;
                if (_video == null)
                    return;
                _video.EnableSubWindow(false);
                _video.DigitalPtzEnable(enableDigitalPtz);
            }
        }
        public void EnableDisplayTime(bool IsEnable)
        {
            _video.EnableDisplayTime(IsEnable);
        }
        /// <summary>
        /// Blocks the UI thread, pumping messages every 200 ms, until a resolution arrives or a
        /// disconnect is requested, then turns off the sub-window and digital PTZ on the adapter.
        /// </summary>
        public void Initial_PTZ()
        {
            do
            {
                // Each pass also sets Thr_Connect_Close, which lets a Disconnect waiting on it
                // continue.
                Thr_Connect_Close = true;
                Thread.Sleep(200);
                Application.DoEvents();
            } while (Image_Width == 0 && Image_Height == 0 && !IsDisconnect);
            if (_video == null)
                return;
            if (IsDisconnect)
                return;
            _video.EnableSubWindow(false);
            _video.DigitalPtzEnable(false);
        }
        public void DigitalPtzTo(Rectangle rect)
        {
            if (_video == null)
                return;
            _video.DigitalPtzTo(rect);
        }
        /// <summary>
        /// Saves a snapshot; an exception from the adapter turns into false and shows the failed
        /// icon for three seconds.
        /// </summary>
        public bool Snapshot(string filePath)
        {
            if (_video == null)
                return false;
            try
            {
                _video.Snapshot(filePath);
                m_SnapshotFail = false;
                return true;
            }
            catch
            {
                m_SnapshotFail = true;
                m_DateTime_SnapshotFail = DateTime.Now;
                return false;
            }
        }
        public bool EnablePtzProtocol(bool enable)
        {
            if (_video == null)
                return false;
            return _video.EnablePtzProtocol(enable);
        }
        public void CloseOptialPTZ()
        {
            haveOpticalPTZ_Mode = false;
        }
        /// <summary>
        /// Loads an optical PTZ protocol; on success it switches to optical mode and starts the
        /// PtzOption worker that drives the camera from the mouse.
        /// </summary>
        public bool PtzLoadProtocol(ref MediaPtzProtocol ptzProtocol)
        {
            if (_video == null)
                return false;
            if (_video.PtzLoadProtocol(ref ptzProtocol))
            {
                ptz_mode = PTZ_Mode.Optical;
                haveOpticalPTZ_Mode = true;
                IsDigitalPTZ = false;
                // A new worker starts on each successful load.
                Thr_OptionPTZ = new Thread(PtzOption);
                Thr_OptionPTZ.Start();
                return true;
            }
            haveOpticalPTZ_Mode = false;
            return false;
        }
        /// <summary>
        /// Worker loop for mouse-driven optical PTZ, running while haveOpticalPTZ_Mode is set.
        /// While the button is held, the pointer's offset from the centre picks one of eight
        /// directions by slope, and the move is sent and repeated; on release, zero-speed moves and
        /// a stop are sent once.
        /// </summary>
        private void PtzOption()
        {
            bool IsMoving = false;
            PtzMoveOperation LastMoveOp = PtzMoveOperation.Stop;
            do
            {
                if (DoPTZ)
                {
                    IsMoving = true;
                    // Screen Y grows downward, so offsetY is flipped to make up positive.
                    float offsetX = MouseMoveLocation.X - this.Width / 2;
                    float offsetY = this.Height / 2 - MouseMoveLocation.Y;
                    // Float division: at the centre column offsetX is 0 and the slope becomes plus
                    // or minus infinity, which picks Up or Down without an exception.
                    float slope = offsetY / offsetX;
                    // Right half, centre column included. Checks run in order and later ones win
                    // on shared edges, so a slope of exactly 4 ends as UpRight. Example: pointer
                    // 50 right and 30 above centre gives slope 0.6, UpRight.
                    if (MouseMoveLocation.X >= this.Width / 2)
                    {
                        if (MouseMoveLocation.Y == this.Height / 2)
                        {
                            PTZ_MoveOp = PtzMoveOperation.Right;
                        }
                        else
                        {
                            if (slope >= 4f)
                                PTZ_MoveOp = PtzMoveOperation.Up;
                            if (slope <= 4f & slope >= 0.2)
                                PTZ_MoveOp = PtzMoveOperation.UpRight;
                            if (slope <= 0.2 & slope >= -0.2)
                                PTZ_MoveOp = PtzMoveOperation.Right;
                            if (slope <= -0.2 & slope >= -4f)
                                PTZ_MoveOp = PtzMoveOperation.DownRight;
                            if (slope <= -4f)
                                PTZ_MoveOp = PtzMoveOperation.Down;
                        }
                    }
                    else if (MouseMoveLocation.Y == this.Height / 2)
                    {
                        // Left of centre on the centre row is a pure Left move.
                        PTZ_MoveOp = PtzMoveOperation.Left;
                    }
                    else
                    {
                        // In the left half offsetX is negative, so the slope sign flips: a steep
                        // positive slope means the pointer is below centre.
                        if (slope >= 4f)
                            PTZ_MoveOp = PtzMoveOperation.Down;
                        if (slope <= 4f & slope >= 0.2)
                            PTZ_MoveOp = PtzMoveOperation.DownLeft;
                        if (slope <= 0.2 & slope >= -0.2)
                            PTZ_MoveOp = PtzMoveOperation.Left;
                        if (slope <= -0.2 & slope >= -4f)
                            PTZ_MoveOp = PtzMoveOperation.UpLeft;
                        if (slope <= -4f)
                            PTZ_MoveOp = PtzMoveOperation.Up;
                    }

                    // A false result sends the diagonal as two single-axis moves instead.
                    if (!_video.PtzMove(1, 1, PTZ_MoveOp))
                    {
                        // 不支援斜向移動時，拆成垂直與水平兩段移動
                        PtzMoveOperation firstOp = PtzMoveOperation.Stop;
                        PtzMoveOperation secondOp = PtzMoveOperation.Stop;
                        bool IsDiagonal = true;
                        switch (PTZ_MoveOp)
                        {
                            case PtzMoveOperation.UpRight:
                                firstOp = PtzMoveOperation.Up;
                                secondOp = PtzMoveOperation.Right;
                                break;
                            case PtzMoveOperation.UpLeft:
                                firstOp = PtzMoveOperation.Up;
                                secondOp = PtzMoveOperation.Left;
                                break;
                            case PtzMoveOperation.DownRight:
                                firstOp = PtzMoveOperation.Down;
                                secondOp = PtzMoveOperation.Right;
                                break;
                            case PtzMoveOperation.DownLeft:
                                firstOp = PtzMoveOperation.Down;
                                secondOp = PtzMoveOperation.Left;
                                break;
                            default:
                                IsDiagonal = false;
                                break;
                        }
                        if (IsDiagonal)
                        {
                            _video.PtzMove(1, 1, firstOp);
                            // The pauses only happen when the same direction was already tried on
                            // the previous pass, 200 ms up to twice after each half; a new
                            // direction sends both halves back to back.
                            for (int wait = 0; LastMoveOp == PTZ_MoveOp && wait < 2; wait++)
                                Thread.Sleep(200);
                            _video.PtzMove(1, 1, secondOp);
                            for (int wait = 0; LastMoveOp == PTZ_MoveOp && wait < 2; wait++)
                                Thread.Sleep(200);
                        }
                        // Remembered so the next pass in the same direction uses the pauses.
                        LastMoveOp = PTZ_MoveOp;
                    }
                    else
                    {
                        // After a successful move the command is repeated roughly every second
                        // while the button stays down; release ends the wait within about 10 ms.
                        for (int wait = 0; DoPTZ && wait < 101; wait++)
                            Thread.Sleep(10);
                    }
                }
                else
                {
                    // Sent once after a release: zero-speed moves on both axes, then Stop.
                    if (IsMoving)
                    {
                        if (_video == null)
                            return;
                        _video.PtzMove(1, 0, PtzMoveOperation.Right);
                        Thread.Sleep(5);
                        _video.PtzMove(1, 0, PtzMoveOperation.Up);
                        Thread.Sleep(5);
                        _video.PtzMove(1, 0, PtzMoveOperation.Stop);
                        LastMoveOp = PtzMoveOperation.Stop;
                        IsMoving = false;
                    }
                    // A disposed adapter ends the worker.
                    if (_video == null)
                        return;
                }
                Thread.Sleep(10);
                // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
            } while (haveOpticalPTZ_Mode);
        }
        /// <summary>
        /// Fisheye counterpart of PtzOption: every 500 ms while the button is held, sends a
        /// relative move for the focused view computed from the pointer inside its quadrant.
        /// </summary>
        private void FisheyePTZOption()
        {
            do
            {
                Thread.Sleep(500);
                // No Application.DoEvents on this worker thread: under Mono it reads the UI thread's X events.
                if (DoPTZ)
                {
                    Point movePoint;
                    switch (fisheye_mode)
                    {
                        case Fisheye_Mode.OP:
                        case Fisheye_Mode.DeWrap1OP:
                            movePoint = GetMovePoint(Fisheye_Sub_Index);
                            _video.FishEyeWindowRelativeMove(Fisheye_Sub_Index, movePoint.X, movePoint.Y);
                            _video.EnableFisyEyeSubWindow(true);
                            break;
                        case Fisheye_Mode.OP1_1:
                        case Fisheye_Mode.OP1_4:
                            if (FisheyeSubFocus)
                            {
                                movePoint = GetMovePoint(Fisheye_Sub_Index);
                                // In the split modes with a top overview, quadrants 2 and 3 map to
                                // fisheye windows 1 and 2.
                                _video.FishEyeWindowRelativeMove(Fisheye_Sub_Index - 1, movePoint.X, movePoint.Y);
                            }
                            break;
                        case Fisheye_Mode.DeWrap1_4:
                        case Fisheye_Mode.DeWrap1_4_3x3:
                            if (FisheyeSubFocus)
                            {
                                movePoint = GetMovePoint(Fisheye_Sub_Index);
                                _video.FishEyeWindowRelativeMove(Fisheye_Sub_Index, movePoint.X, movePoint.Y);
                            }
                            break;
                        default:
                            break;
                    }
                }
            } while (haveOpticalPTZ_Mode);
        }
        /// <summary>
        /// Turns the pointer into coordinates local to a quadrant by subtracting the quadrant's
        /// origin. Example: control 800x600, index 3, pointer (500,400) gives (100,100).
        /// </summary>
        private Point GetMovePoint(int index)
        {
            switch (index)
            {
                case 0:
                    return MouseMoveLocation;
                case 1:
                    return new Point(MouseMoveLocation.X - this.Width / 2, MouseMoveLocation.Y);
                case 2:
                    return new Point(MouseMoveLocation.X, MouseMoveLocation.Y - this.Height / 2);
                case 3:
                    return new Point(MouseMoveLocation.X - this.Width / 2, MouseMoveLocation.Y - this.Height / 2);
                default:
                    return MouseMoveLocation;
            }
        }
        public bool PtzUnloadProtocol()
        {
            if (_video == null)
                return false;
            return _video.PtzUnloadProtocol();
        }
        public bool PtzMove(int addrId, int speed, PtzMoveOperation ptzMoveOp)
        {
            if (_video == null)
                return false;
            return _video.PtzMove(addrId, speed, ptzMoveOp);
        }
        public bool PtzZoom(int addrId, int speed, PtzZoomOperation ptzZoomOp)
        {
            if (_video == null)
                return false;
            return _video.PtzZoom(addrId, speed, ptzZoomOp);
        }
        public bool PtzPreset(int addrId, int nPresetPos, PtzPresetOperation ptzPresetOp)
        {
            if (_video == null)
                return false;
            return _video.PtzPreset(addrId, nPresetPos, ptzPresetOp);
        }
        public bool PtzOsd(int addrId, PtzOsdOperation ptzOsdOp)
        {
            if (_video == null)
                return false;
            return _video.PtzOsd(addrId, ptzOsdOp);
        }
        public bool PtzBlc(int addrId, PtzBlcOperation ptzBlcPp)
        {
            if (_video == null)
                return false;
            return _video.PtzBlc(addrId, ptzBlcPp);
        }
        public bool PtzDayNight(int addrId, PtzDnOperation ptzDnOp)
        {
            if (_video == null)
                return false;
            return _video.PtzDayNight(addrId, ptzDnOp);
        }
        public bool PtzFocus(int addrId, PtzFocusOperation ptzFocusOp)
        {
            if (_video == null)
                return false;
            return _video.PtzFocus(addrId, ptzFocusOp);
        }
        public bool PtzIris(int addrId, int param, PtzIrisOperation ptzIrisOp)
        {
            if (_video == null)
                return false;
            return _video.PtzIris(addrId, param, ptzIrisOp);
        }
        public void DecodeIFrameOnly(bool enable)
        {
            _video.SetDecodeIFrameOnly(enable);
        }
        public void SetCurrentTime(DateTime time)
        {
            _video.SetCurrentTime(time);
        }
        public DateTime GetCurrentTime()
        {
            return _video.GetCurrentTime();
        }
        public QuadDisplayMode QuadGetDisplayMode()
        {
            return _video.QuadGetDisplayMode();
        }
        public bool QuadSetDisplayMode(QuadDisplayMode mode)
        {
            return _video.QuadSetDisplayMode(mode);
        }
        public QuadOsdStatus QuadGetOsdEnable()
        {
            return _video.QuadGetOsdEnable();
        }
        public bool QuadSetOsdEnable(ref QuadOsdStatus enable)
        {
            return _video.QuadSetOsdEnable(ref enable);
        }
        public QuadData<bool> QuadGetMotionDetectionEnable()
        {
            return _video.QuadGetMotionDetectionEnable();
        }
        public bool QuadSetMotionDetectionEnable(QuadData<bool> enable)
        {
            return _video.QuadSetMotionDetectionEnable(enable);
        }
        public QuadData<int> QuadGetMotionSensitive()
        {
            return _video.QuadGetMotionSensitive();
        }
        public byte QuadSetMotionSensitive(QuadData<int> sensitive)
        {
            return _video.QuadSetMotionSensitive(sensitive);
        }
        public QuadData<string> QuadGetTitleName()
        {
            return _video.QuadGetTitleName();
        }
        public byte QuadSetTitleName(QuadData<string> tileName)
        {
            return _video.QuadSetTitleName(tileName);
        }
        public QuadData<int> QuadGetBrightness()
        {
            return _video.QuadGetBrightness();
        }
        public byte QuadSetBrightness(QuadData<int> brightness)
        {
            return _video.QuadSetBrightness(brightness);
        }
        public QuadData<int> QuadGetContrast()
        {
            return _video.QuadGetContrast();
        }
        public byte QuadSetContrast(QuadData<int> contrast)
        {
            return _video.QuadSetContrast(contrast);
        }
        public QuadData<int> QuadGetSaturation()
        {
            return _video.QuadGetSaturation();
        }
        public byte QuadSetSaturation(QuadData<int> saturation)
        {
            return _video.QuadSetSaturation(saturation);
        }
        public QuadData<int> QuadGetHue()
        {
            return _video.QuadGetHue();
        }
        public byte QuadSetHue(QuadData<int> hue)
        {
            return _video.QuadSetHue(hue);
        }
        /// <summary>
        /// Asks the device for its port layout over HTTP; an adapter has to exist, which DoConnect
        /// ensures.
        /// </summary>
        public bool GetPortInfoByHttp(ref HttpRequestSettings httpRequest, out MediaPortInfo mpi)
        {
            // The adapter takes the structure by ref, so a fresh one is created first to satisfy
            // the out parameter.
            mpi = new MediaPortInfo();
            return _video.GetPortInfoByHttp(ref httpRequest, ref mpi);
        }
        /// <summary>
        /// Requests the audio talk token and turns on the talk icon; failure shows the failed icon
        /// for three seconds.
        /// </summary>
        public bool GetAudioToken(string holdIp)
        {
            if (_video == null)
                return false;
            m_Audio_fail = !_video.GetAudioToken(holdIp);
            m_Audio = true;
            m_DateTime_AudioOutFail = DateTime.Now;
            return !m_Audio_fail;
        }
        /// <summary>
        /// Lets the host show or clear the talk failure; true restarts the three-second icon timer.
        /// </summary>
        public void ShowAudioOutFalse(bool IsAudioFalse)
        {
            if (IsAudioFalse)
            {
                m_Audio_fail = true;
                m_DateTime_AudioOutFail = DateTime.Now;
            }
            else
                m_Audio_fail = false;
        }
        public void FreeAudioToken()
        {
            if (_video == null)
                return;
            _video.FreeAudioToken();
        }
        /// <summary>
        /// Starts sending audio and shows the talk icon, or the failed icon for three seconds if
        /// the adapter refuses.
        /// </summary>
        public bool StartAudioTransfer()
        {
            if (_video == null)
                return false;
            m_Audio_fail = !_video.StartAudioTransfer();
            m_DateTime_AudioOutFail = DateTime.Now;
            m_Audio = true;
            return !m_Audio_fail;
        }
        public void StopAudioTransfer()
        {
            m_Audio = false;
            if (_video == null)
                return;
            _video.StopAudioTransfer();
        }
        public bool GetPirConfig(out MediaPirConfig pirConfig)
        {
            if (_video == null)
            {
                pirConfig = null;
                return false;
            }
            return _video.GetPirConfig(out pirConfig);
        }
        public bool SetPirConfig(ref MediaPirConfig pirConfig)
        {
            return _video != null && _video.SetPirConfig(ref pirConfig);
        }
        /// <summary>
        /// Keeps the cached size in step, drops the cached Graphics so the next frame creates a new
        /// one, and widens the adapter's render area to the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            W = this.Width;
            H = this.Height;
            base.OnResize(e);
            // The next AfterRenderReceived builds a new Graphics from the hdc it receives.
            if (_g != null)
            {
                _g.Dispose();
                _g = null;
            }
            if (_video == null)
                return;
            if (_render == null)
                return;
            // Reuses the stored render target; only the area changes.
            _render.RenderArea = new Rectangle(0, 0, this.Width, this.Height);
            _video.SetRenderInfo(ref _render);
        }
        /// <summary>
        /// Null reapplies the control's own stored render settings.
        /// </summary>
        public void SetRenderInfo(MediaRenderSettings renderSettings)
        {
            if (_video == null)
                return;
            if (renderSettings == null)
            {
                _video.SetRenderInfo(ref _render);
                return;
            }
            _video.SetRenderInfo(ref renderSettings);
        }
        public bool PtzEnumerateProtocol(IntPtr vender, IntPtr protocol, ref uint len)
        {
            return _video.PtzEnumerateProtocol(vender, protocol, ref len);
        }
        public bool PtzEnumerateVender(string vender, ref uint len)
        {
            return _video.PtzEnumerateVender(vender, ref len);
        }
        /// <summary>
        /// Records the press for PTZ and editing; optical PTZ starts only when the press is inside
        /// the shown image. Runs before M_down for the same event, so M_down sees the new
        /// MouseDownLocation.
        /// </summary>
        private void VideoControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;
                MouseMoveLocation = e.Location;
                if (MouseDownLocation.X - m_ptzImageRect.X >= 0 && MouseDownLocation.X - m_ptzImageRect.X < m_ptzImageRect.Width && MouseDownLocation.Y - m_ptzImageRect.Y >= 0 && MouseDownLocation.Y - m_ptzImageRect.Y < m_ptzImageRect.Height)
                    DoPTZ = true;
                // The quadrant under the press is chosen now; GetFisheyeSubIndex may clear this
                // again.
                FisheyeSubFocus = true;
                GetFisheyeSubIndex();
            }
        }
        /// <summary>
        /// Tracks the drag only inside the shown image, so PTZ direction and crosshair line stay
        /// within it.
        /// </summary>
        private void VideoControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Location.X - m_ptzImageRect.X >= 0 && e.Location.X - m_ptzImageRect.X < m_ptzImageRect.Width && e.Location.Y - m_ptzImageRect.Y >= 0 && e.Location.Y - m_ptzImageRect.Y < m_ptzImageRect.Height)
                    MouseMoveLocation = e.Location;
            }
        }
        /// <summary>
        /// Tells the host which tile the pointer entered, for drag and drop between tiles.
        /// </summary>
        private void VideoControl_MouseEnter(object sender, EventArgs e)
        {
            if (evt_DragDrop != null)
                evt_DragDrop(IndexNumber);
        }
        /// <summary>
        /// Ends optical PTZ for the worker thread, reports this tile's index, and on focus-drawing
        /// tiles with OSD configuration marks the tile focused.
        /// </summary>
        private void VideoControl_MouseUp(object sender, MouseEventArgs e)
        {
            DoPTZ = false;
            if (evt_IndexChange != null)
                evt_IndexChange(IndexNumber);
            if (Is_DrawFocus & OSDinfo != null)
                IsFocus = true;
        }
        /// <summary>
        /// Overlay double clicks count as the control's own only while not connected, and only for
        /// the left button.
        /// </summary>
        private void Mouse_DoubleClick(object sender, MouseEventArgs e)
        {
            if (IsConnect)
                return;
            if (e.Button == MouseButtons.Left)
                this.OnMouseDoubleClick(e);
        }
        /// <summary>
        /// Wheel zoom: optical mode zooms for a time that grows with the wheel delta and then
        /// stops; digital mode takes one zoom step per event.
        /// </summary>
        private void Mouse_Wheel(object sender, MouseEventArgs e)
        {
            if (haveOpticalPTZ_Mode)
            {
                if (e.Delta > 0)
                    PTZ_ZoomIn();
                else
                    PTZ_ZoomOut();
                // One notch with delta 120 gives 60 passes of at least 1 ms each while messages
                // keep being processed.
                for (int i = 0; i < Math.Abs(e.Delta) / 2; i++)
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
                PTZ_ZoomStop();
            }
            // Both blocks run if both modes are set.
            if (IsDigitalPTZ)
            {
                if (e.Delta > 0)
                    Do_DigitalPTZ_ZoomIn();
                else
                    Do_DigitalPTZ_ZoomOut();
            }
        }
        /// <summary>
        /// Zooms in by one step around the current centre: the width and height shrink by the step
        /// and the origin moves by half of it. Example: full 1920x1080 with steps 16 and 9 gives
        /// origin (8,5) and size 1904x1071. A result under 32 pixels is rejected.
        /// </summary>
        public void Do_DigitalPTZ_ZoomIn()
        {
            if (_video == null)
                return;
            if (IsDigitalPTZ)
            {
                int zoomX = m_zoomspeed * m_zoomrateX;
                int zoomY = m_zoomspeed * m_zoomrateY;
                _video.DigitalPtzEnable(true);
                IsCloseDigitalSubWindow = false;
                // The vertical half-step rounds up, so an odd step of 9 moves the top by 5.
                Point newlocation = new Point(m_DigitalPTZlocation.X + zoomX / 2, m_DigitalPTZlocation.Y + Convert.ToInt32(Math.Ceiling(zoomY / 2d)));
                Size newsize = new Size(m_DigitalPTZsize.Width - zoomX, m_DigitalPTZsize.Height - zoomY);
                // Below 32 pixels the zoom stays as it was.
                if (newsize.Width < 32 || newsize.Height < 32)
                    return;
                _video.DigitalPtzTo(new Rectangle(newlocation, newsize));
                _video.EnableSubWindow(true);
                m_DigitalPTZlocation = newlocation;
                m_DigitalPTZsize = newsize;
                // The zoom fraction and shown area follow the new size before the sub-window is
                // rebuilt from it.
                dw = (float)m_DigitalPTZsize.Width / (float)m_Image_ResolX;
                dh = (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY;
                m_ptzImageRect = imagerect(this.Size, newsize.Width, newsize.Height, IsStretch);
                Make_Digitial_SubWindow();
                Digital_Rec = null;
            }
        }
        /// <summary>
        /// Zooms out by one step; when the zoom already covers the full width or height it resets
        /// to the full picture and closes the sub-window instead.
        /// </summary>
        public void Do_DigitalPTZ_ZoomOut()
        {
            if (_video == null)
                return;
            if (IsDigitalPTZ)
            {
                _video.DigitalPtzEnable(true);
                IsCloseDigitalSubWindow = false;
                // Non-short-circuit |: reaching full size on either axis counts as fully zoomed
                // out.
                if (m_DigitalPTZsize.Width >= m_Image_ResolX | m_DigitalPTZsize.Height >= m_Image_ResolY)
                {
                    Digital_SubRec = null;
                    dw = 1;
                    dh = 1;
                    dx = 0;
                    dy = 0;
                    m_DigitalPTZlocation = new Point(0, 0);
                    m_DigitalPTZsize = new Size(m_Image_ResolX, m_Image_ResolY);
                    m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, IsStretch);
                    _video.EnableSubWindow(false);
                    _video.DigitalPtzEnable(false);
                    _video.DigitalPtzTo(new Rectangle(new Point(0, 0), new Size(Image_Width, Image_Height)));
                    IsCloseDigitalSubWindow = true;
                    return;
                }
                // Otherwise grows the zoom area one step and rebuilds the sub-window around it.
                _video.DigitalPtzEnable(true);
                DigitalPTZ_ZoomOut();
                Make_Digitial_SubWindow();
                Digital_Rec = null;
            }
        }
        /// <summary>
        /// Grows the zoom rectangle by one step, clamped to the stream. Example: origin (8,5) sized
        /// 1904x1071 with steps 16 and 9 gives left max(0,0), top max(0,0), right min(1920,1920)
        /// and bottom min(1080,1080), back to full frame.
        /// </summary>
        private void DigitalPTZ_ZoomOut()
        {
            if (ptz_mode == PTZ_Mode.None)
                return;
            int zoomX = m_zoomspeed * m_zoomrateX;
            int zoomY = m_zoomspeed * m_zoomrateY;
            // Left and top move by the rounded-up half step and right and bottom by the
            // rounded-down half, so without clamping the size grows by exactly one step.
            int left = Math.Max(m_DigitalPTZlocation.X - Convert.ToInt32(Math.Ceiling(zoomX / 2d)), 0);
            int top = Math.Max(m_DigitalPTZlocation.Y - Convert.ToInt32(Math.Ceiling(zoomY / 2d)), 0);
            int right = Math.Min(m_DigitalPTZlocation.X + m_DigitalPTZsize.Width + Convert.ToInt32(Math.Floor(zoomX / 2d)), m_Image_ResolX);
            int bottom = Math.Min(m_DigitalPTZlocation.Y + m_DigitalPTZsize.Height + Convert.ToInt32(Math.Floor(zoomY / 2d)), m_Image_ResolY);
            Point newlocation = new Point(left, top);
            Size newsize = new Size(right - left, bottom - top);
            _video.DigitalPtzTo(new Rectangle(newlocation, newsize));
            _video.EnableSubWindow(true);
            m_DigitalPTZlocation = newlocation;
            m_DigitalPTZsize = newsize;
            dw = (float)m_DigitalPTZsize.Width / (float)m_Image_ResolX;
            dh = (float)m_DigitalPTZsize.Height / (float)m_Image_ResolY;
            m_ptzImageRect = imagerect(this.Size, newsize.Width, newsize.Height, IsStretch);
        }
        /// <summary>
        /// Limits a region to the top-left quadrant.
        /// </summary>
        private void Rect_Set_LimitePoint(int index)
        {
            if (MyRect[index] != null)
                MyRect[index].Set_LimitePoint(new Point(0, 0), new Point(this.Width / 2, this.Height / 2));
        }
        /// <summary>
        /// Picks the fisheye quadrant under the press. Split modes with a top overview accept only
        /// the bottom quadrants and otherwise clear the focus; four-way modes accept any quadrant;
        /// other modes use index 0.
        /// </summary>
        private void GetFisheyeSubIndex()
        {
            switch (fisheye_mode)
            {
                case Fisheye_Mode.OP1_1:
                case Fisheye_Mode.OP1_4:
                    if (FisheyeSubFocus)
                    {
                        int halfwidth = this.Width / 2;
                        int halfheight = this.Height / 2;
                        // Points exactly on the centre lines match no test, so focus is cleared in
                        // this mode.
                        if (MouseMoveLocation.X < halfwidth & MouseMoveLocation.Y > halfheight)
                        {
                            Fisheye_Sub_Index = 2;
                            return;
                        }
                        if (MouseMoveLocation.X > halfwidth & MouseMoveLocation.Y > halfheight)
                        {
                            Fisheye_Sub_Index = 3;
                            return;
                        }
                        FisheyeSubFocus = false;
                    }
                    break;
                case Fisheye_Mode.DeWrap1_4:
                case Fisheye_Mode.DeWrap1_4_3x3:
                    if (FisheyeSubFocus)
                    {
                        int halfwidth = this.Width / 2;
                        int halfheight = this.Height / 2;
                        // On the centre lines no test matches and the previous index is kept.
                        if (MouseMoveLocation.X < halfwidth & MouseMoveLocation.Y < halfheight)
                            Fisheye_Sub_Index = 0;
                        if (MouseMoveLocation.X > halfwidth & MouseMoveLocation.Y < halfheight)
                            Fisheye_Sub_Index = 1;
                        if (MouseMoveLocation.X < halfwidth & MouseMoveLocation.Y > halfheight)
                            Fisheye_Sub_Index = 2;
                        if (MouseMoveLocation.X > halfwidth & MouseMoveLocation.Y > halfheight)
                            Fisheye_Sub_Index = 3;
                    }
                    break;
                default:
                    Fisheye_Sub_Index = 0;
                    break;
            }
        }
        public void SetMaskVisible(bool Visible)
        {
            MaskPanel1.Visible = Visible;
        }
        /// <summary>
        /// Optical zoom and move commands for camera address 1 at speed 1; the stop commands use
        /// speed 0.
        /// </summary>
        public void PTZ_ZoomIn()
        {
            if (_video == null)
                return;
            _video.PtzZoom(1, 1, PtzZoomOperation.ZoomIn);
        }
        public void PTZ_ZoomOut()
        {
            if (_video == null)
                return;
            _video.PtzZoom(1, 1, PtzZoomOperation.ZoomOut);
        }
        public void PTZ_ZoomStop()
        {
            if (_video == null)
                return;
            _video.PtzZoom(1, 0, PtzZoomOperation.Stop);
        }
        public void PTZ_MoveDown()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.Down);
        }
        public void PTZ_MoveDownLeft()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.DownLeft);
        }
        public void PTZ_MoveDownRight()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.DownRight);
        }
        public void PTZ_MoveLeft()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.Left);
        }
        public void PTZ_MoveRight()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.Right);
        }
        public void PTZ_MoveStop()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 0, PtzMoveOperation.Stop);
        }
        public void PTZ_MoveUp()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.Up);
        }
        public void PTZ_MoveUpLeft()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.UpLeft);
        }
        public void PTZ_MoveUpRight()
        {
            if (_video == null)
                return;
            _video.PtzMove(1, 1, PtzMoveOperation.UpRight);
        }
        /// <summary>
        /// Enables fisheye handling on the adapter and applies the current fisheye_mode.
        /// </summary>
        public void SetFishEyeMode()
        {
            if (_video == null)
                return;
            _video.EnableFishEye(true, true);
            _video.SetFishEyeMode(fisheye_mode);
        }
        /// <summary>
        /// Recomputes everything that depends on the control's size: the sub-window, the label
        /// positions, the OSD font size and positions, the letterbox size, the shown image area and
        /// the motion boxes.
        /// </summary>
        private void VideoControl_SizeChanged(object sender, EventArgs e)
        {
            if (IsDigitalPTZ && Digital_SubRec != null)
                Make_Digitial_SubWindow();

            // A name wider than the tile starts at the left edge; the vertical position in that
            // case uses the cached H.
            if (lal_DeviceName.Width >= this.Width)
                lal_DeviceName.Location = new Point(0, (H - lal_DeviceName.Height) / 2 - 10);
            else
                lal_DeviceName.Location = new Point((this.Width - lal_DeviceName.Width) / 2, (this.Height - lal_DeviceName.Height) / 2 - 10);
            lal_ConnectFail.Location = new Point((this.Width - lal_ConnectFail.Width) / 2, (this.Height - lal_ConnectFail.Height) / 2 + 10);

            // Font size steps with width: above 900 gives 14, above 700 gives 13, down to 8 for
            // 100 or less; an 800-pixel tile uses 13.
            if (this.Width > 900)
            {
                StringSize = 14;
                lal.Font = new Font("Arial", 14, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else if (this.Width > 700)
            {
                StringSize = 13;
                lal.Font = new Font("Arial", 13, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else if (this.Width > 500)
            {
                StringSize = 12;
                lal.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else if (this.Width > 300)
            {
                StringSize = 10;
                lal.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else if (this.Width > 100)
            {
                StringSize = 9;
                lal.Font = new Font("Arial", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else
            {
                StringSize = 8;
                lal.Font = new Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            // Clears the measuring label so Get_OSD_Location measures fresh text with the new
            // font.
            lal.ResetText();
            Get_OSD_Location();
            Make_MotionSize();
            // Uses the stream resolution, so the shown area tracks the full picture, not a current
            // zoom.
            m_ptzImageRect = imagerect(this.Size, m_Image_ResolX, m_Image_ResolY, IsStretch);
            IsDoGetMotionInfo = true;
            Get_Motion_Info();
        }

        /// <summary>
        /// Gives focus to one region and removes it from all others; an index at or above the count
        /// is ignored, and a negative one only removes focus from all regions.
        /// </summary>
        public void Set_Motion_Focus(int index)
        {
            if (index < MyRect.Count)
            {
                for (int i = 0; i < MyRect.Count; i++)
                {
                    if (i == index)
                    {
                        MyRect[index].Rec_Focus(true);
                        Index_Motion = index;
                    }
                    else
                        MyRect[i].Rec_Focus(false);
                }

            }
        }
        /// <summary>
        /// Shows or hides one region; indexes at or above the count are ignored.
        /// </summary>
        public void Set_Motion_Visible(int index, bool IsVisible)
        {
            if (index < MyRect.Count)
            {
                MyRect[index].Rec_Visible(IsVisible);
            }
        }
        /// <summary>
        /// The overlays cover the video, so they draw the focus border themselves when painted.
        /// </summary>
        private void InitialPanel_Paint(object sender, PaintEventArgs e)
        {
            if (Is_DrawFocus)
                DrawFocus(e.Graphics);
        }
        /// <summary>
        /// Focuses this tile when the text equals its device name. While not connected the border
        /// is drawn straight onto the panels; this drawing is not kept, and the panels' Paint
        /// handler draws it again on the next repaint.
        /// </summary>
        public bool SetFocus(string ContentText)
        {
            IsFocus = (ContentText == DeviceName) ? true : false;
            if (!IsConnect)
            {
                DrawFocus(InitialPanel.CreateGraphics());
                DrawFocus(ConnectFailPanel.CreateGraphics());
            }
            return IsFocus;
        }
        /// <summary>
        /// Sets focus and draws the border on all three overlays at once.
        /// </summary>
        public void DrawFocus(bool Isfocus)
        {
            this.IsFocus = Isfocus;
            DrawFocus(InitialPanel.CreateGraphics());
            DrawFocus(ConnectFailPanel.CreateGraphics());
            DrawFocus(MaskPanel1.CreateGraphics());
        }
        /// <summary>
        /// Sets the protected DoubleBuffered property on any control through reflection.
        /// </summary>
        private void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered", 
                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
                null, 
                control, 
                new object[] {true});
        }
        #endregion

        #region 控制項提供可控制事件..

        #region 動態偵測
        /// <summary>
        /// Switches drawing of device motion boxes on or off.
        /// </summary>
        public void Draw_MotionEnable(bool IsDrawMotion)
        {
            m_MotionEnable = IsDrawMotion;
        }
        #endregion

        #region 迷你功能表
        /// <summary>
        /// Raised on mouse up with this tile's index.
        /// </summary>
        public delegate void del_IndexChange(int Index);
        public event del_IndexChange evt_IndexChange;
        /// <summary>
        /// Raised on a left double click with this tile's index.
        /// </summary>
        public delegate void del_DoubleClick(int Index);
        public event del_DoubleClick evt_DoubleClick;        
        #endregion

        #region Show設定
        /// <summary>
        /// Switches the PIR icon; when enabled, the icon is recreated and the given location is
        /// used while no event OSD slots exist.
        /// </summary>
        public void Draw_PIR_Enable(bool IsDrawPIR, Point DrawPIR_Location)
        {
            m_PIR_Enable = IsDrawPIR;
            if (IsDrawPIR)
            {
                btmPIR = new Bitmap(global::VideoControl.Properties.Resources.OSD_icon_PIR, new Size(31, 31));
                m_DrawPIR_Location = DrawPIR_Location;
            }
        }

        #endregion

        #region 拖拉映像
        /// <summary>
        /// Raised with this tile's index when the pointer enters the control or one of its
        /// overlays.
        /// </summary>
        public delegate void del_DragDrop(int DragDrop_Index);
        public event del_DragDrop evt_DragDrop;
        #endregion

        #endregion

        /// <summary>
        /// Left clicks on the mask count as clicks on the control.
        /// </summary>
        private void MaskPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
                this.OnMouseClick(e);
        }

        /// <summary>
        /// A left double click raises evt_DoubleClick with this tile's index.
        /// </summary>
        private void VideoControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                if(evt_DoubleClick!= null)
                    evt_DoubleClick(IndexNumber);
        }
               
        #endregion    
    }
}
