#region "Using"
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RALVIBEX.UI_Control;
using System.Threading;
using RALVIBEX.Class;
using System.IO;
using System.Reflection;
using System.Windows.Forms.VisualStyles;
#endregion

namespace RALVIBEX.View_Control
{
    public partial class DeviceCard : UserControl
    {
        /// <summary>
        /// Receives the card's Index and the checkbox's new checked state.
        /// </summary>
        public delegate void CheckEventCallBackHandle(int index, Boolean IsCheck);
        /// <summary>
        /// Backing delegate for m_CheckEvent; the add/remove accessors forward subscriptions here
        /// so CheckBox_IP_CheckedChanged can invoke it after a null check.
        /// </summary>
        private CheckEventCallBackHandle CheckEvent;
        public event CheckEventCallBackHandle m_CheckEvent
        {
            add { CheckEvent += value; }
            remove { CheckEvent -= value; }
        }

        /// <summary>
        /// Raised from GetSnapshot on the UI thread once a manually added card gets its first
        /// snapshot; hashCode carries this card's GetHashCode() and UnitType is "Video Server" or
        /// null, depending on the device's system info reply.
        /// </summary>
        public delegate void ManuallyConnectSuccessEventHandler(string ip, string admin, string password, string channelNumber,string http_port, int hashCode,string UnitType);
        private ManuallyConnectSuccessEventHandler ManuallyConnectSuccessEvent;
        public event ManuallyConnectSuccessEventHandler m_ManuallyConnectSuccessEvent
        {
            add { ManuallyConnectSuccessEvent += value; }
            remove { ManuallyConnectSuccessEvent -= value; }
        }

        /// <summary>
        /// Raised by DoLogin every time the login panel closes with complete, unflagged entries,
        /// carrying the card's index and the edited credentials, channel and port.
        /// </summary>
        public delegate void ReLoginEventHandle(int index,string ip, string admin, string password, string channelNumber, string http_port);
        private ReLoginEventHandle ReLoginEvent;
        public event ReLoginEventHandle m_ReLoginEvent
        {
            add { ReLoginEvent += value; }
            remove { ReLoginEvent -= value; }
        }

        /// <summary>
        /// Raised by DoLogin for manually created cards only, and only on the first login that
        /// finds a subscriber, because m_AlreadyClick latches afterwards.
        /// </summary>
        public delegate void ManuallyConnectEventHandler(string ip, string admin, string password, string channelNumber,string http_port);
        private ManuallyConnectEventHandler ManuallyConnectEvent;
        public event ManuallyConnectEventHandler m_ManuallyConnectEvent
        {
            add { ManuallyConnectEvent += value; }
            remove { ManuallyConnectEvent -= value; }
        }

        #region "Variable"
        /// <summary>
        /// Device address; null on a manual card until DoLogin copies it from m_TextBoxIP, and
        /// GetSnapshot skips all network work while it is null.
        /// </summary>
        private String m_IP_Address;
        private String m_Admin;
        private String m_Password;
        /// <summary>
        /// Channel used for snapshot and system-info requests; DoLogin falls back to 1 when the
        /// channel field is empty, and GetSnapshot forces 1 on manual cards whose device does not
        /// report "Video Server".
        /// </summary>
        private int m_ChannelNumber;
        /// <summary>
        /// Port kept as text, passed unchanged to DeviceCGI and to the events; the manual
        /// constructor starts it at "80".
        /// </summary>
        private String m_Http_Port;
        private int m_Index;
        /// <summary>
        /// Set by the snapshot worker and read through ConnectSuccess; it reflects the last attempt
        /// only.
        /// </summary>
        private Boolean m_ConnectSuccess;
        /// <summary>
        /// True for cards built from a known device (first constructor) and false for the "add
        /// device" card; it selects the branch taken in ShowInputView, DoLogin and GetSnapshot.
        /// </summary>
        private Boolean m_AutoCreate;
        private Boolean m_Connecting;
        /// <summary>
        /// False while GetSnapshot runs and true once it returns or ReleaseAll aborts it;
        /// RetryGetSnapshot and ReleaseAll read it to tell whether a worker is live.
        /// </summary>
        private Boolean m_ThreadDead;
        /// <summary>
        /// IP prompt box shown only on the manual card; stays null on auto-created cards.
        /// </summary>
        private RALVIBEX_TextBox m_TextIP;
        /// <summary>
        /// Characters that make the account name invalid, checked in the account text change
        /// handler.
        /// </summary>
        private List<char> m_ErrorCharList;
        /// <summary>
        /// Latches after the first ManuallyConnectEvent so later logins from the same card do not
        /// raise it again.
        /// </summary>
        private Boolean m_AlreadyClick;
        /// <summary>
        /// Localized label strings; DeviceCard_Load indexes five keys such as "TXT_ACCOUNT", so a
        /// missing key throws KeyNotFoundException there.
        /// </summary>
        private Dictionary<string, string> languageInfo;
        /// <summary>
        /// Counts finished snapshot attempts; every exit from GetSnapshot adds one, and a decode
        /// failure first sets it to 4 so that attempt ends the count at 5.
        /// </summary>
        private int m_SnapshotCount;
        #endregion

        #region "Control Variable"
        /// <summary>
        /// IP, port and channel entry boxes for the manual card, built together by
        /// CreateInputTextbox on the first ShowInputView and null until then.
        /// </summary>
        private RALVIBEX_TextBox_Small m_TextBoxIP;
        private RALVIBEX_TextBox_Small m_TextBoxPort;
        private RALVIBEX_TextBox_Small m_TextBoxCh;
        #endregion

        public Boolean ConnectSuccess
        {
            get
            {
                return m_ConnectSuccess;
            }
        }
        /// <summary>
        /// Exposes m_SnapshotCount; see that field for how it grows.
        /// </summary>
        public int RetryCount
        {
            get
            {
                return m_SnapshotCount;
            }
        }
        /// <summary>
        /// Backed directly by the checkbox state rather than a field.
        /// </summary>
        public Boolean Selected
        {
            get
            {
                return CheckBox_IP.Checked;
            }
            set
            {
                CheckBox_IP.Checked = value;
            }
        }
        public int Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }
        /// <summary>
        /// Shows or hides the "Ch" header label.
        /// </summary>
        public Boolean ShowChannel
        {
            get
            {
                return label1.Visible;
            }
            set
            {
                label1.Visible = value;
            }
        }
        /// <summary>
        /// True while the login panel is shown, that is from a click on the card until
        /// FocusChange(false).
        /// </summary>
        public Boolean IsFocus
        {
            get
            {
                return Panel_InputView.Visible;
            }
        }

        #region "Variable"
        /// <summary>
        /// Current snapshot worker; replaced each time Load, RetryGetSnapshot or DoLogin starts a
        /// new one.
        /// </summary>
        private Thread m_Snapshot;
        #endregion

        #region "Image for Display"
        #endregion

        /// <summary>
        /// Builds a card for an already known device: the IP is fixed, the header reads "Ch" plus
        /// the channel, and the snapshot starts on Load. channelNumber goes through
        /// Convert.ToInt32, so non-numeric text throws here and null gives channel 0.
        /// </summary>
        public DeviceCard(string IP, string admin, string password, int index, Dictionary<string, string> LanguageInfo, string  channelNumber, string http_port)
        {
            InitializeComponent();
            // Shrinks the control from the designer size 561x194 to a single card; the login panel
            // is later moved over panel2 instead of sitting beside it.
            this.Size = new Size(186, 193);
            this.m_Http_Port = http_port;
            m_SnapshotCount = 0;
            label1.Text = "Ch" + channelNumber;
            m_ChannelNumber = Convert.ToInt32(channelNumber);
            languageInfo = LanguageInfo;
            m_ErrorCharList = new List<char>();
            m_ErrorCharList.Add('"');
            m_ErrorCharList.Add('/');
            m_ErrorCharList.Add('\\');
            m_ErrorCharList.Add('[');
            m_ErrorCharList.Add(']');
            m_ErrorCharList.Add(':');
            m_ErrorCharList.Add(';');
            m_ErrorCharList.Add('|');
            m_ErrorCharList.Add('=');
            m_ErrorCharList.Add(',');
            m_ErrorCharList.Add('+');
            m_ErrorCharList.Add('*');
            m_ErrorCharList.Add('?');
            m_ErrorCharList.Add('<');
            m_ErrorCharList.Add('>');
            //
            //Init Parameter
            //
            //----------------
            CheckBox_IP.Enabled = false;
            // Paired with each change to Enabled in this class; the checkbox stays disabled until
            // a snapshot succeeds.
            CheckBox_IP.EnableChangeForImage();
            CheckBox_IP.ForeColor = Color.Silver;
            // Marks the card as auto-created, which shows IP, port and channel as read-only labels
            // in the login panel.
            m_AutoCreate = true;
            m_ConnectSuccess = false;
            m_TextIP = null;
            m_IP_Address = IP;
            m_Admin = admin;
            m_Password = password;
            // The checkbox caption doubles as the IP display.
            CheckBox_IP.Text = m_IP_Address;
            m_Index = index;
            //
            //Make all control use double buffer
            //
            GetAllControl(this);
            //
            //Init Input View
            //
            Panel_InputView.Visible = false;
            // Moves the login panel from its designer position at x=186 onto panel2's location
            // (0,0), so showing it covers the card face.
            Panel_InputView.Location = panel2.Location;
        }

        /// <summary>
        /// Builds the empty "add device" card: no IP yet, port "80", thumbnail boxes hidden and an
        /// IP prompt placed over the checkbox. The worker still starts on Load but, with
        /// m_IP_Address null, only bumps the attempt count to 1 and marks itself dead.
        /// </summary>
        public DeviceCard(string admin, string password, int index, Dictionary<string, string> LanguageInfo)
        {
            InitializeComponent();
            this.Size = new Size(186, 193);
            this.m_Http_Port = "80";
            m_SnapshotCount = 0;
            languageInfo = LanguageInfo;
            //
            //Init Parameter
            //
            //----------------
            m_ErrorCharList = new List<char>();
            m_ErrorCharList.Add('"');
            m_ErrorCharList.Add('/');
            m_ErrorCharList.Add('\\');
            m_ErrorCharList.Add('[');
            m_ErrorCharList.Add(']');
            m_ErrorCharList.Add(':');
            m_ErrorCharList.Add(';');
            m_ErrorCharList.Add('|');
            m_ErrorCharList.Add('=');
            m_ErrorCharList.Add(',');
            m_ErrorCharList.Add('+');
            m_ErrorCharList.Add('*');
            m_ErrorCharList.Add('?');
            m_ErrorCharList.Add('<');
            m_ErrorCharList.Add('>');
            m_AutoCreate = false;
            m_TextIP = null;
            m_ConnectSuccess = false;
            CheckBox_IP.Enabled = false;
            CheckBox_IP.EnableChangeForImage();
            CheckBox_IP.ForeColor = Color.Silver;
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            m_Admin = admin;
            m_Password = password;
            m_Index = index;
            // Swaps the thumbnail background for the add-device artwork, since there is no
            // snapshot to show.
            panel1.BackgroundImage = global::RALVIBEX.Properties.Resources.Wizard_list_add_device;
            // Runs before the double-buffer pass so the new IP prompt, already in panel2, is
            // covered by it.
            CreatTextBox();
            //
            //Make all control use double buffer
            //
            GetAllControl(this);
            //
            //Init Input View
            //
            Panel_InputView.Visible = false;
            Panel_InputView.Location = panel2.Location;
            // The manual card has no channel until a snapshot succeeds, so the header label starts
            // hidden.
            label1.Visible = false;

        }

        /// <summary>
        /// Starts a fresh worker only when the previous one has finished; while m_ThreadDead is
        /// false, which includes the time before the first worker has run, it returns without doing
        /// anything.
        /// </summary>
        public void RetryGetSnapshot()
        {
            if (!m_ThreadDead)
            {
                return;
            }
            //
            //啟動 Thread
            //
            ThreadStart s = new ThreadStart(GetSnapshot);
            // A finished Thread cannot be restarted, so each attempt gets a new one; IsBackground
            // keeps it from holding the process open on exit.
            m_Snapshot = new Thread(s);
            m_Snapshot.IsBackground = true;
            m_Snapshot.Start();
        }

        #region "Method for DoubleBuffer"
        /// <summary>
        /// Walks child controls depth-first and turns on double buffering for each, children before
        /// parents. The first PictureBox met ends the loop for that whole container, so its later
        /// siblings are not visited; for panel1, whose first child is pictureBox2, none of its
        /// children are changed, though panel1 itself still is by its caller.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control item in control.Controls)
            {
                if (item is PictureBox)
                {
                    return;
                }
                GetAllControl(item);
                SetDoubleBuffered(item);
            }
        }
        private void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            // DoubleBuffered is protected on Control, so it is set through reflection with
            // NonPublic instance binding.
            typeof(System.Windows.Forms.Control).InvokeMember("DoubleBuffered",
                BindingFlags.SetProperty | BindingFlags.Instance |
                        BindingFlags.NonPublic, null, control, new object[] { true });
        }
        #endregion

        #region "True If"
        /// <summary>
        /// Places the "IP Address" prompt 30 px right of the checkbox's left edge and 1 px lower,
        /// and moves it to index 0 of panel2 so it draws over the checkbox caption; the disabled
        /// images reuse the enabled ones and the error images use the red-border set.
        /// </summary>
        private void CreatTextBox()
        {
            m_TextIP = new RALVIBEX_TextBox();
            m_TextIP.Size = new Size(110, 30);
            m_TextIP.Location = new Point(CheckBox_IP.Location.X + 30, CheckBox_IP.Location.Y + 1);
            m_TextIP.ForeColor = Color.FromArgb(70, 70, 70);
            m_TextIP.Text = "IP Address";
            m_TextIP.TabIndex = 999;
            m_TextIP.TabStop = false;
            m_TextIP.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            m_TextIP.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            m_TextIP.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            m_TextIP.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            m_TextIP.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            m_TextIP.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            m_TextIP.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            m_TextIP.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            m_TextIP.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            m_TextIP.MouseClick += new MouseEventHandler(TextIP_MouseClick);
            m_TextIP.MouseEnter += new EventHandler(TextIP_MouseEnter);
            // Any edit in this prompt is undone by IPAddressInputCheck; the real IP is typed in
            // the login panel.
            m_TextIP.RALVIBEX_TextBox_TextChangeEvent += IPAddressInputCheck;
            panel2.Controls.Add(m_TextIP);
            // Index 0 is the front of the WinForms z-order.
            panel2.Controls.SetChildIndex(m_TextIP, 0);
        }
        /// <summary>
        /// A left click on the prompt raises the card's own MouseClick first, then highlights the
        /// card and opens the login panel if it is closed.
        /// </summary>
        private void TextIP_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                OnMouseClick(e);
                panel2.AccessibleDescription = "lock";
                if (!Panel_InputView.Visible)
                {
                    Panel_InputView.Visible = true;
                    ShowInputView();
                }
            }
        }
        /// <summary>
        /// Merely hovering over the prompt opens the login panel, while the other areas of the card
        /// need a click.
        /// </summary>
        private void TextIP_MouseEnter(object sender, EventArgs e)
        {
            panel2.AccessibleDescription = "lock";
            if (!Panel_InputView.Visible)
            {
                Panel_InputView.Visible = true;
                ShowInputView();
            }
        }
        #endregion

        #region "Callback"
        /// <summary>
        /// On success enables the checkbox and, for a manual card, moves the IP into the caption
        /// and hides the prompt; on failure it clears m_ConnectSuccess and hides the prompt.
        /// </summary>
        private void ConnectSuccessCallback(Boolean success, int index)
        {
            if (this.InvokeRequired)
            {
                // Re-enters this method on the UI thread with the same arguments and blocks the
                // calling thread until it has run.
                this.Invoke(new VideoControl.VideoControl.del_IsConnect(ConnectSuccessCallback), new object[] { success, index });
                return;
            }
            else
            {
                if (success)
                {
                    m_ConnectSuccess = true;
                    CheckBox_IP.Enabled = true;
                    CheckBox_IP.EnableChangeForImage();
                    if (!m_AutoCreate)
                    {
                        CheckBox_IP.Text = m_IP_Address;
                        m_TextIP.Visible = false;
                    }
                    return;
                }
                else
                {
                    m_ConnectSuccess = false;
                    m_TextIP.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// True after the last worker returned or ReleaseAll stopped it.
        /// </summary>
        public Boolean Dead
        {
            get
            {
                return m_ThreadDead;
            }
        }
        /// <summary>
        /// Aborts a worker that is still marked live, then marks it dead; the result is always
        /// true.
        /// </summary>
        public Boolean ReleaseAll()
        {
            //
            //Release all participate data
            //
            if (!m_ThreadDead)
            {
                m_Snapshot.Abort();
                m_ThreadDead = true;
            }
            return true;
        }
        /// <summary>
        /// Forwards each checked-state change to the host together with this card's index.
        /// </summary>
        private void CheckBox_IP_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckEvent != null)
            {
                CheckEvent(m_Index, CheckBox_IP.Checked);
            }
        }
        /// <summary>
        /// Paint handler shared by panel2 and Panel_InputView: draws a 1 px border, orange
        /// (236,143,52) when the panel's AccessibleDescription is "lock" and grey (88,88,88)
        /// otherwise. Panel_InputView is set to "lock" in the designer so it is always orange,
        /// while panel2 switches between "lock" on clicks and "" in FocusChange.
        /// </summary>
        private void Conpoment_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            // With a null argument the border is drawn on a Graphics created for the panel itself.
            if (e == null)
            {
                e = new PaintEventArgs(p.CreateGraphics(), p.ClientRectangle);
            }
            if (p.AccessibleDescription == "lock")
            {
                ControlPaint.DrawBorder(e.Graphics,
                p.ClientRectangle,
                Color.FromArgb(236, 143, 52),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(236, 143, 52),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(236, 143, 52),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(236, 143, 52),
                1,
                ButtonBorderStyle.Solid);
            }
            else
            {
                ControlPaint.DrawBorder(e.Graphics,
                p.ClientRectangle,
                Color.FromArgb(88, 88, 88),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(88, 88, 88),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(88, 88, 88),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(88, 88, 88),
                1,
                ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// Left click on the card face highlights it and opens the login panel before raising the
        /// card's own MouseClick, the reverse of the order in panel1_MouseClick.
        /// </summary>
        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                panel2.AccessibleDescription = "lock";
                if (!Panel_InputView.Visible)
                {
                    Panel_InputView.Visible = true;
                    ShowInputView();
                }
                this.OnMouseClick(e);
            }
        }
        /// <summary>
        /// Left click on the thumbnail area raises the card's MouseClick first, then highlights it
        /// and opens the login panel.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                OnMouseClick(e);
                panel2.AccessibleDescription = "lock";
                if (!Panel_InputView.Visible)
                {
                    Panel_InputView.Visible = true;
                    ShowInputView();
                }
            }
        }
        /// <summary>
        /// A left double click makes every child of panel1 visible, including the pictureBox2
        /// loading icon, skipping only VideoControl children, then raises the card's MouseClick.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                foreach (Control c in panel1.Controls)
                {
                    if (c is VideoControl.VideoControl)
                    {
                        continue; //Skip
                    }
                    c.Visible = true;
                }
                OnMouseClick(e);
            }
        }

        #region "Method of Snapshot"
        /// <summary>
        /// Body of the worker thread. It pings the device, fetches one snapshot only to read it as
        /// text and look for "ERROR" or "Error", then waits 100 ms and fetches another to decode as
        /// the image. Each early exit clears m_ConnectSuccess, adds one to the attempt count and
        /// marks the worker dead.
        /// </summary>
        private void GetSnapshot()
        {
            // Marks the worker as running so RetryGetSnapshot and ReleaseAll treat it as live.
            m_ThreadDead = false;

            // A manual card has no IP until DoLogin sets it, so it goes straight to the final
            // counter update.
            if (m_IP_Address != null)
            {
                DeviceCGI cgi = new DeviceCGI(m_IP_Address, m_Admin, m_Password, m_Http_Port);
                // An unreachable host counts as one failed attempt.
                if (!cgi.PingDevice(m_IP_Address))
                {
                    m_ConnectSuccess = false;
                    m_SnapshotCount++;
                    m_ThreadDead = true;
                    return;
                }

                //
                //判斷使用者名稱與密碼是否正確
                // 
                Stream st = cgi.Get_Snapshot(m_ChannelNumber);
                string Checkout = string.Empty;

                if (st != null)
                {
                    // The whole first reply is read as UTF-8 text, and any occurrence of "ERROR"
                    // or "Error" in it is treated as rejected credentials.
                    StreamReader sr = new StreamReader(st, Encoding.UTF8);
                    Checkout = sr.ReadToEnd();
                    if (Checkout.Contains("ERROR") || Checkout.Contains("Error"))
                    {
                        st.Close();
                        st.Dispose();
                        m_ConnectSuccess = false;
                        m_SnapshotCount++;
                        m_ThreadDead = true;
                        return;
                    }
                }
                else
                {
                    m_ConnectSuccess = false;
                    m_SnapshotCount++;
                    m_ThreadDead = true;
                    return;
                }
                // The first stream has been read to the end, so it is closed here and a second
                // request supplies the image bytes.
                st.Close();
                st.Dispose();
                Thread.Sleep(100);

                Stream s = cgi.Get_Snapshot(m_ChannelNumber);
                if (s != null)
                {
                    try
                    {
                        // Whatever size the device returns is drawn into a fixed 160x120 rectangle
                        // without keeping the aspect ratio, so a 1920x1080 frame is scaled by 1/12
                        // across and 1/9 down; a reply that is not an image throws here and lands
                        // in the catch.
                        Bitmap snapshot = new Bitmap(s, false);
                        Bitmap thumbnail = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                        Graphics g = Graphics.FromImage(thumbnail);
                        // Low-quality interpolation keeps the thumbnail draw cheap.
                        g.InterpolationMode = InterpolationMode.Low;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                        g.DrawImage(snapshot, new Rectangle(0, 0, 160, 120), new Rectangle(0, 0, snapshot.Width, snapshot.Height), GraphicsUnit.Pixel);
                        snapshot.Dispose();
                        g.Dispose();
                        //
                        //顯示
                        //
                        this.Invoke((MethodInvoker)delegate
                        {
                            pictureBox2.Visible = false;
                            // A clone is assigned so the picture box keeps its own bitmap when
                            // thumbnail is disposed after it.
                            pictureBox1.BackgroundImage = (Bitmap)thumbnail.Clone();
                        });
                        // Invoke returns only after the delegate has run, so the clone already
                        // exists when this bitmap is disposed.
                        thumbnail.Dispose();
                        s.Close();
                        s.Dispose();
                        //-----
                        m_ConnectSuccess = true;

                        // Second UI pass: brings the thumbnail to the front, enables the checkbox
                        // and hides the loading icon; for a manual card it also moves the IP into
                        // the caption and calls Get_System_Info, which runs on the UI thread
                        // inside this Invoke.
                        this.Invoke((MethodInvoker)delegate
                        {
                            panel1.Controls.SetChildIndex(pictureBox1, 0);
                            CheckBox_IP.Enabled = true;
                            CheckBox_IP.EnableChangeForImage();
                            pictureBox2.Visible = false;
                            if (!m_AutoCreate)
                            {
                                CheckBox_IP.Text = m_IP_Address;
                                label1.Text = "Ch" + m_ChannelNumber.ToString();
                                m_TextIP.Visible = false;

                                // Any device whose system info lacks "Video Server" is treated as
                                // single-channel: channel forced to 1, header label hidden, and
                                // UnitType passed as null.
                                string checkType = cgi.Get_System_Info(false, m_ChannelNumber.ToString());
                                if (!checkType.Contains("Video Server"))
                                {
                                    label1.Visible = false;
                                    m_ChannelNumber = 1;
                                    ManuallyConnectSuccessEvent(m_IP_Address, m_Admin, m_Password, m_ChannelNumber.ToString(),m_Http_Port, this.GetHashCode(), null);
                                }
                                else
                                {
                                    label1.Visible = true;
                                    ManuallyConnectSuccessEvent(m_IP_Address, m_Admin, m_Password, m_ChannelNumber.ToString(), m_Http_Port, this.GetHashCode(), "Video Server");
                                }
                            }
                            else
                            {
                                label1.Text = "Ch" + m_ChannelNumber.ToString();
                            }
                        });
                    }
                    catch
                    {
                        // Exceptions from the decode and from the Invoke calls above, including
                        // ones thrown by ManuallyConnectSuccessEvent handlers, all land here.
                        s.Close();
                        s.Dispose();

                        m_ConnectSuccess = false;
                        // Set to 4 so the final increment below leaves 5 after a decode failure.
                        m_SnapshotCount = 4;
                        try
                        {
                            // Puts the loading icon back in front of the thumbnail when it is
                            // hidden and the thumbnail is shown; the surrounding try swallows
                            // Invoke failures, such as when the control has already been disposed.
                            this.Invoke((MethodInvoker)delegate
                            {
                                label1.Text = "Ch" + m_ChannelNumber.ToString();
                                if (!pictureBox2.Visible && pictureBox1.Visible)
                                {
                                    pictureBox2.Visible = true;
                                    panel1.Controls.SetChildIndex(pictureBox1, 1);
                                    panel1.Controls.SetChildIndex(pictureBox2, 0);
                                }
                            });
                        }
                        catch
                        {
                            //Remove Protect Crash
                        }
                    }
                }
            }
            // Reached after a successful snapshot, a decode failure, a null second stream, or when
            // there is no IP; each of these counts one attempt.
            m_SnapshotCount++;
            m_ThreadDead = true;
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Starts the first snapshot worker, re-applies the single-card size and fills the login
        /// panel captions from languageInfo.
        /// </summary>
        private void DeviceCard_Load(object sender, EventArgs e)
        {
            //
            //啟動 Thread
            //
            ThreadStart s = new ThreadStart(GetSnapshot);
            m_Snapshot = new Thread(s);
            m_Snapshot.IsBackground = true;
            m_Snapshot.Start();
            this.Size = new Size(186, 193);
            Label_InputAccount.Text = languageInfo["TXT_ACCOUNT"];
            Label_InputPassword.Text = languageInfo["TXT_PASSWORD"];
            Label_InputPort.Text = languageInfo["TXT_PORT"];
            Label_InputCh.Text = languageInfo["TXT_CH"];
            Label_InputIP.Text = languageInfo["TXT_IP"];
        }

        public void DisposeByUser()
        {
        }
        private void DeviceCard_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Attached only to the manual card's IP prompt. Any edit opens the login panel and
        /// restores the "IP Address" text, so the prompt never holds user input.
        /// </summary>
        private void IPAddressInputCheck(object sender, EventArgs e)
        {
            panel2.AccessibleDescription = "lock";
            if (!Panel_InputView.Visible)
            {
                Panel_InputView.Visible = true;
                ShowInputView();
            }
            if (m_TextIP.Text != "IP Address")
            {
                m_TextIP.Text = "IP Address";
            }
        }
        /// <summary>
        /// Finds the first open FormMain, centres a FormDialog over it with a FormMask laid over
        /// the main form, shows the dialog modally, closes the mask and returns the dialog result.
        /// </summary>
        private DialogResult ShowMessage(String message, FormMain.Message_Type messageType)
        {
            //
            //Find Main Form
            //
            Form MainFM = null;
            foreach (Form f in System.Windows.Forms.Application.OpenForms)
            {
                if (f is FormMain)
                {
                    MainFM = f;
                    break;
                }
            }
            FormDialog FMDLG = new FormDialog(messageType, message);
            FMDLG.Owner = MainFM;
            // Centres the dialog on the main form: a main form at (100,50) sized 800x600 and a
            // 400x200 dialog give (100+400-200, 50+300-100) = (300,250).
            Point Location = new Point(MainFM.Location.X + MainFM.Width / 2 - FMDLG.Width / 2, MainFM.Location.Y + MainFM.Height / 2 - FMDLG.Height / 2);
            FMDLG.OpenLocation = Location;
            FormMask FMMSK = new FormMask(FMDLG, MainFM, MainFM.Location, MainFM.Size);
            FMMSK.Show();
            DialogResult Result = FMDLG.ShowDialog();
            FMMSK.Close();
            return Result;
        }
        private void DeviceCard_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the login panel from the card's current state. Auto-created cards show IP, port
        /// and channel as grey read-only labels with only account and password editable; manual
        /// cards hide those labels and use the three entry boxes, flagging an empty IP red at once.
        /// </summary>
        private void ShowInputView()
        {
            if (m_AutoCreate)
            {
                Label_InputCh.ForeColor = Color.FromArgb(113, 113, 113);
                Label_InputIP.ForeColor = Color.FromArgb(113, 113, 113);
                Label_InputPort.ForeColor = Color.FromArgb(113, 113, 113);
                Label_DisableIP.Text = m_IP_Address;
                Label_DisablePort.Text = m_Http_Port;
                // Strips the "Ch" prefix from the header label, so "Ch3" shows as "3".
                if (label1.Text != null || label1.Text != String.Empty)
                {
                    Label_DisableCh.Text = label1.Text.Replace("Ch", String.Empty);
                }
                ralvibex_TextBox_InputAccount.Text = m_Admin;
                ralvibex_TextBox_InputPassword.Text = m_Password;
            }
            else
            {
                // The read-only labels give way to the entry boxes created below.
                Label_DisableCh.Visible = false;
                Label_DisableIP.Visible = false;
                Label_DisablePort.Visible = false;
                Label_InputCh.ForeColor = Color.Silver;
                Label_InputIP.ForeColor = Color.Silver;
                Label_InputPort.ForeColor = Color.Silver;
                // Builds the IP, port and channel boxes on the first call only; later calls reuse
                // them and keep their text.
                CreateInputTextbox();
                // Flags a blank IP before any typing, so DoLogin refuses to run until an address
                // is entered.
                if (m_TextBoxIP.Text == null || m_TextBoxIP.Text == String.Empty)
                {
                    m_TextBoxIP.ErrorInput = true;
                    m_TextBoxIP.ShowErrorImage();
                }
                ralvibex_TextBox_InputAccount.Text = m_Admin;
                ralvibex_TextBox_InputPassword.Text = m_Password;
                if (label1.Text != null || label1.Text != String.Empty)
                {
                    m_TextBoxCh.Text = label1.Text.Replace("Ch", String.Empty);
                }

                // Shows the stored port, "80" for a new manual card.
                m_TextBoxPort.Text = this.m_Http_Port;
            }
        }
        /// <summary>
        /// Creates the three boxes once, stacked at y=6, 41 and 76 (35 px apart) to line up with
        /// the IP, Port and Ch labels at y=13, 48 and 83, and wires their key, leave and text
        /// handlers.
        /// </summary>
        private void CreateInputTextbox()
        {
            if (m_TextBoxIP == null)
            {
                m_TextBoxIP = new RALVIBEX_TextBox_Small();
                m_TextBoxPort = new RALVIBEX_TextBox_Small();
                m_TextBoxCh = new RALVIBEX_TextBox_Small();
                m_TextBoxIP.BackColor = Color.FromArgb(41, 41, 41);
                m_TextBoxIP.ForeColor = Color.FromArgb(220, 139, 73);
                m_TextBoxIP.Location = new Point(71, 6);
                m_TextBoxIP.Size = new Size(103, 30);
                m_TextBoxIP.TabIndex = 35;
                m_TextBoxIP.RALVIBEX_TextBox_TextChangeEvent += ralvibex_TextBox_InputIP_RALVIBEX_TextBox_TextChangeEvent;
                m_TextBoxPort.BackColor = Color.FromArgb(41, 41, 41);
                m_TextBoxPort.ForeColor = Color.FromArgb(220, 139, 73);
                m_TextBoxPort.Location = new Point(71, 41);
                m_TextBoxPort.Size = new Size(103, 30);
                m_TextBoxPort.TabIndex = 36;
                m_TextBoxPort.RALVIBEX_TextBox_KeyPressEvent += ralvibex_TextBox_InputPort_RALVIBEX_TextBox_KeyPressEvent;
                m_TextBoxPort.RALVIBEX_TextBox_LeaveEvent += ralvibex_TextBox_InputPort_RALVIBEX_TextBox_LeaveEvent;
                m_TextBoxPort.RALVIBEX_TextBox_TextChangeEvent += ralvibex_TextBox_InputPort_RALVIBEX_TextBox_TextChangeEvent;
                m_TextBoxCh.BackColor = Color.FromArgb(41, 41, 41);
                m_TextBoxCh.ForeColor = Color.FromArgb(220, 139, 73);
                m_TextBoxCh.Location = new Point(71, 76);
                m_TextBoxCh.Size = new Size(103, 30);
                m_TextBoxCh.TabIndex = 37;
                m_TextBoxCh.RALVIBEX_TextBox_KeyPressEvent += ralvibex_TextBox_InputCh_RALVIBEX_TextBox_KeyPressEvent;
                m_TextBoxCh.RALVIBEX_TextBox_TextChangeEvent += ralvibex_TextBox_InputCh_RALVIBEX_TextBox_TextChangeEvent;
                Panel_InputView.Controls.Add(m_TextBoxIP);
                Panel_InputView.Controls.Add(m_TextBoxPort);
                Panel_InputView.Controls.Add(m_TextBoxCh);
            }
        }
        /// <summary>
        /// Run by FocusChange(false) when the login panel was open. It returns silently when a
        /// required field is blank or flagged; otherwise it stores the entries, drops the old
        /// thumbnail, disables and unchecks the checkbox, starts a new worker whether or not one is
        /// still running, shows the loading icon and raises ReLoginEvent.
        /// </summary>
        private void DoLogin()
        {
            if (m_AutoCreate)
            {
                // Only account and password are editable on an auto-created card, so only they are
                // checked.
                if (ralvibex_TextBox_InputAccount.Text.Trim() == String.Empty ||
                    ralvibex_TextBox_InputPassword.Text.Trim() == String.Empty)
                {
                    return;
                }
                if (ralvibex_TextBox_InputAccount.ErrorInput ||
                    ralvibex_TextBox_InputPassword.ErrorInput)
                {
                    return;
                }
                m_Admin = ralvibex_TextBox_InputAccount.Text.Trim();
                m_Password = ralvibex_TextBox_InputPassword.Text.Trim();
                if (Label_DisableCh.Text == String.Empty || Label_DisableCh.Text == null)
                {
                    m_ChannelNumber = 1;
                }
                else
                {
                    // Reads the read-only channel label that ShowInputView filled, e.g. "3" from
                    // "Ch3"; non-numeric text throws FormatException here.
                    m_ChannelNumber = Convert.ToInt32(Label_DisableCh.Text.Trim());
                }

                // Disposes the previous thumbnail before the new worker produces another.
                if (pictureBox1.BackgroundImage != null)
                {
                    pictureBox1.BackgroundImage.Dispose();
                    pictureBox1.BackgroundImage = null;
                }
                CheckBox_IP.Checked = false;
                CheckBox_IP.Enabled = false;
                CheckBox_IP.EnableChangeForImage();
                CheckBox_IP.Text = m_IP_Address;
                if (m_TextIP != null)
                {
                    m_TextIP.Visible = false;
                }

                ThreadStart s = new ThreadStart(GetSnapshot);
                m_Snapshot = new Thread(s);
                m_Snapshot.IsBackground = true;
                m_Snapshot.Start();
                pictureBox1.Visible = true;
                pictureBox2.Visible = true;
                // Each call moves its picture box to index 0, so after both the loading icon
                // pictureBox2 sits in front of pictureBox1.
                panel1.Controls.SetChildIndex(pictureBox1, 0);
                panel1.Controls.SetChildIndex(pictureBox2, 0);

                if (ReLoginEvent != null)
                {
                    ReLoginEvent(m_Index, m_IP_Address, m_Admin, m_Password, m_ChannelNumber.ToString(), m_Http_Port);
                }
            }
            else
            {
                // The manual branch copies IP, credentials, channel and port into the fields
                // before validating, so they keep the typed values even when the checks below
                // return early.
                m_IP_Address = m_TextBoxIP.Text.Trim();
                m_Admin = ralvibex_TextBox_InputAccount.Text.Trim();
                m_Password = ralvibex_TextBox_InputPassword.Text.Trim();
                if (m_TextBoxCh.Text == String.Empty || m_TextBoxCh.Text == null)
                {
                    m_ChannelNumber = 1;
                }
                else
                {
                    // Typed channel text is digits only because of the key-press filter, and the
                    // channel text handler keeps it within 1..16.
                    m_ChannelNumber = Convert.ToInt32(m_TextBoxCh.Text.Trim());
                }
                // The port is stored untrimmed, unlike the other entries.
                m_Http_Port = m_TextBoxPort.Text;

                if (m_TextBoxIP.Text.Trim() == String.Empty ||
                    ralvibex_TextBox_InputAccount.Text.Trim() == String.Empty ||
                    ralvibex_TextBox_InputPassword.Text.Trim() == String.Empty)
                {
                    return;
                }
                if (m_TextBoxIP.ErrorInput ||
                    ralvibex_TextBox_InputAccount.ErrorInput ||
                    ralvibex_TextBox_InputPassword.ErrorInput ||
                    m_TextBoxPort.ErrorInput ||
                    m_TextBoxCh.ErrorInput)
                {
                    return;
                }
                if (pictureBox1.BackgroundImage != null)
                {
                    pictureBox1.BackgroundImage.Dispose();
                    pictureBox1.BackgroundImage = null;
                }
                CheckBox_IP.Checked = false;
                CheckBox_IP.Enabled = false;
                CheckBox_IP.EnableChangeForImage();
                CheckBox_IP.Text = m_IP_Address;
                if (m_TextIP != null)
                {
                    m_TextIP.Visible = false;
                }

                ThreadStart s = new ThreadStart(GetSnapshot);
                m_Snapshot = new Thread(s);
                m_Snapshot.IsBackground = true;
                m_Snapshot.Start();
                pictureBox1.Visible = true;
                pictureBox2.Visible = true;
                panel1.Controls.SetChildIndex(pictureBox1, 0);
                panel1.Controls.SetChildIndex(pictureBox2, 0);

                if (ReLoginEvent != null)
                {
                    ReLoginEvent(m_Index, m_IP_Address, m_Admin, m_Password, m_ChannelNumber.ToString(), m_Http_Port);
                }
                if (!m_AutoCreate)
                {
                    if (ManuallyConnectEvent != null)
                    {
                        // ReLoginEvent above fires on every login, while m_AlreadyClick lets
                        // ManuallyConnectEvent fire only on the first one.
                        m_Connecting = true;
                        if (!m_AlreadyClick)
                        {
                            ManuallyConnectEvent(m_IP_Address, m_Admin, m_Password, m_ChannelNumber.ToString(), m_Http_Port);
                        }
                        m_AlreadyClick = true;
                    }
                }
            }
        }
        /// <summary>
        /// A blank or whitespace-only password is flagged and DoLogin refuses to proceed;
        /// ShowErrorImage runs in both branches so the border follows the flag.
        /// </summary>
        private void ralvibex_TextBox_InputPassword_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_InputPassword.Text.Trim() == String.Empty)
            {
                ralvibex_TextBox_InputPassword.ErrorInput = true;
                ralvibex_TextBox_InputPassword.ShowErrorImage();
                return;
            }
            else
            {
                ralvibex_TextBox_InputPassword.ErrorInput = false;
                ralvibex_TextBox_InputPassword.ShowErrorImage();
            }
        }
        /// <summary>
        /// Flags an account that is blank or contains any character in m_ErrorCharList, so
        /// "admin:1" is rejected because of ':' while "admin_1" passes.
        /// </summary>
        private void ralvibex_TextBox_InputAccount_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_InputAccount.Text.Trim() == String.Empty)
            {
                ralvibex_TextBox_InputAccount.ErrorInput = true;
                ralvibex_TextBox_InputAccount.ShowErrorImage();
                return;
            }
            else
            {
                foreach (char c in m_ErrorCharList)
                {
                    if (ralvibex_TextBox_InputAccount.Text.Contains(c))
                    {
                        ralvibex_TextBox_InputAccount.ErrorInput = true;
                        ralvibex_TextBox_InputAccount.ShowErrorImage();
                        return;
                    }
                }
                ralvibex_TextBox_InputAccount.ErrorInput = false;
                ralvibex_TextBox_InputAccount.ShowErrorImage();
            }
        }
        /// <summary>
        /// Clamps the channel to 1..16: "20" becomes "16" and "0" becomes "1"; the text is parsed
        /// with Convert.ToInt32, and the key-press filter lets only digits and control keys be
        /// typed.
        /// </summary>
        private void ralvibex_TextBox_InputCh_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (m_TextBoxCh.Text != null &&
                m_TextBoxCh.Text != String.Empty)
            {
                if (Convert.ToInt32(m_TextBoxCh.Text) > 16)
                {
                    m_TextBoxCh.Text = "16";
                    return;
                }
                else if (Convert.ToInt32(m_TextBoxCh.Text) < 1)
                {
                    m_TextBoxCh.Text = "1";
                    return;
                }
            }
        }
        /// <summary>
        /// A blank port is flagged red here; the Leave handler later replaces a blank port with
        /// "1".
        /// </summary>
        private void ralvibex_TextBox_InputPort_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (m_TextBoxPort.Text.Trim() == String.Empty)
            {
                m_TextBoxPort.ErrorInput = true;
                m_TextBoxPort.ShowErrorImage();
                return;
            }
            else
            {
                // Clamps the port to 1..65535, so "70000" becomes "65535" and "0" becomes "1". The
                // key filter does not stop pasted text, which is flagged when it is not a number.
                int port;
                if (!m_TextBoxPort.Text.Trim().All(c => c >= '0' && c <= '9'))
                {
                    m_TextBoxPort.ErrorInput = true;
                    m_TextBoxPort.ShowErrorImage();
                    return;
                }
                // int.TryParse also fails for digit strings beyond the int range, so "99999999999"
                // is set to "65535" as well.
                if (!int.TryParse(m_TextBoxPort.Text, out port) || port > 65535)
                {
                    m_TextBoxPort.Text = "65535";
                }
                else if (port < 1)
                {
                    m_TextBoxPort.Text = "1";
                }
                m_TextBoxPort.ErrorInput = false;
                m_TextBoxPort.ShowErrorImage();
            }
        }
        private void ralvibex_TextBox_InputIP_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (m_TextBoxIP.Text.Trim() == String.Empty || m_TextBoxIP.Text == null)
            {
                m_TextBoxIP.ErrorInput = true;
                m_TextBoxIP.ShowErrorImage();
                return;
            }
            else
            {
                String checkChar = "0123456789_-.";
                for (int i = 0; i < m_TextBoxIP.Text.Length; i++)
                {
                    //A~Z 65~90
                    //a~z 97~122
                    if (!checkChar.Contains(m_TextBoxIP.Text.ElementAt(i)))
                    {
                        int IntChar = Convert.ToInt32(m_TextBoxIP.Text.ElementAt(i));
                        if (IntChar < 65 || IntChar > 90)
                        {
                            if (IntChar < 97 || IntChar > 122)
                            {
                                m_TextBoxIP.ErrorInput = true;
                                m_TextBoxIP.ShowErrorImage();
                                return;
                            }
                        }
                        m_TextBoxIP.ErrorInput = false;
                        m_TextBoxIP.ShowErrorImage();
                    }
                    else
                    {
                        m_TextBoxIP.ErrorInput = false;
                        m_TextBoxIP.ShowErrorImage();
                    }
                }
                m_TextBoxIP.ErrorInput = false;
                m_TextBoxIP.ShowErrorImage();
            }
        }
        private void panel2_MouseEnter(object sender, EventArgs e)
        {
        }
        private void panel2_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Digits and control characters such as Backspace pass through; setting Handled drops
        /// every other key before it reaches the text.
        /// </summary>
        private void ralvibex_TextBox_InputPort_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // 只允許Delete、Back鍵與數字輸入
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leaving the port box empty fills in "1" and stores it in m_Http_Port at once, without
        /// waiting for DoLogin.
        /// </summary>
        private void ralvibex_TextBox_InputPort_RALVIBEX_TextBox_LeaveEvent(object sender, EventArgs e)
        {
            if (m_TextBoxPort.Text == String.Empty)
            {
                m_TextBoxPort.Text = "1";
                m_Http_Port = m_TextBoxPort.Text;
            }
        }
        private void ralvibex_TextBox_InputCh_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // 只允許Delete、Back鍵與數字輸入
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void ralvibex_TextBox_InputPassword_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
        }
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
        }
        private void CheckBox_IP_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A click on a bare area of the card highlights it and opens the login panel if it is
        /// closed.
        /// </summary>
        private void DeviceCard_MouseClick(object sender, MouseEventArgs e)
        {
            panel2.AccessibleDescription = "lock";
            if (!Panel_InputView.Visible)
            {
                Panel_InputView.Visible = true;
                ShowInputView();
            }
        }
        /// <summary>
        /// The channel label in the header opens the login panel like the rest of the card.
        /// </summary>
        private void label1_MouseClick(object sender, MouseEventArgs e)
        {
            panel2.AccessibleDescription = "lock";
            if (!Panel_InputView.Visible)
            {
                Panel_InputView.Visible = true;
                ShowInputView();
            }
        }
        /// <summary>
        /// Clicking the loading icon opens the login panel and then raises the card's own
        /// MouseClick.
        /// </summary>
        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            panel2.AccessibleDescription = "lock";
            if (!Panel_InputView.Visible)
            {
                Panel_InputView.Visible = true;
                ShowInputView();
            }
            OnMouseClick(e);
        }
        private void CheckBox_IP_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Only a loss of focus acts: if the login panel was open it runs DoLogin, then hides the
        /// panel and clears panel2's "lock" flag so the border goes back to grey. A true argument
        /// does nothing.
        /// </summary>
        public void FocusChange(Boolean focus)
        {
            if (!focus)
            {
                if (Panel_InputView.Visible)
                {
                    // Serializes DoLogin against any other code that locks this same card
                    // instance.
                    lock (this)
                    {
                        DoLogin();
                    }
                }
                Panel_InputView.Visible = false;
                panel2.AccessibleDescription = "";
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
