using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX.UI_Control
{
    public partial class RALVIBEX_Button : UserControl
    {
        #region
        #region

        /// <summary>
        /// This event hides Control.MouseClick. It is raised only from OnMouseClick below, and only
        /// after ControlMouseClick has accepted a left click while enabled.
        /// </summary>
        public virtual event MouseEventHandler MouseClick;
        /// <summary>
        /// Overrides the base method without calling it, so handlers on the base MouseClick event
        /// are not raised by this method.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (MouseClick != null)
            {
                MouseClick(this, e);
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            set
            {
                // base.Text is kept in step, but the getter reads the caption label.
                base.Text = value;
                // Mirrors the caption into AccessibleDescription, as the constructor does for the
                // designer's initial text.
                Label_Text.AccessibleDescription = value;
                Label_Text.Text = value;
            }
            get
            {
                return Label_Text.Text;
            }
        }

        private bool m_Enable;
        /// <summary>
        /// This hides Control.Enabled and only records the flag; the label stays enabled. The
        /// images and caption colour change only when EnableChangeForImage runs, as it does on
        /// Load, or when a child raises EnabledChanged.
        /// </summary>
        public bool Enabled
        {
            set
            {
                m_Enable = value;
                Label_Text.Enabled = true;
            }
            get
            {
                return m_Enable;
            }
        }

        public override Color ForeColor
        {
            set
            {
                // Both are set, so the getter returns the last colour applied, including the hover
                // and press colours.
                base.ForeColor = value;
                Label_Text.ForeColor = value;
            }
            get
            {
                return base.ForeColor;
            }
        }

        /// <summary>
        /// Only the caption font changes. The control's own Font, which AutoScaleMode.Font scales
        /// by, keeps the value set in InitializeComponent.
        /// </summary>
        public override Font Font
        {
            set
            {
                Label_Text.Font = value;
            }
            get
            {
                return Label_Text.Font;
            }
        }

        private bool m_IconVisble;
        /// <summary>
        /// InitialView reads this flag only on Load. Changing it later shows or hides the icon but
        /// does not re-centre the caption.
        /// </summary>
        public bool IconVisble
        {
            set
            {
                m_IconVisble = value;
                pictureBox1.Visible = m_IconVisble;
            }
            get
            {
                return m_IconVisble;
            }
        }

        #endregion

        #endregion
        #region

        /// <summary>
        /// The control owns every image assigned to these slots and disposes them in Dispose(), so
        /// an Image shared with another control is disposed with this one.
        /// </summary>
        private Image m_LeftImage_Enable;
        private Image m_CenterImage_Enable;
        private Image m_RightImage_Enable;

        private Image m_LeftImage_Disable;
        private Image m_CenterImage_Disable;
        private Image m_RightImage_Disable;

        private Image m_LeftImage_Enter;
        private Image m_CenterImage_Enter;
        private Image m_RightImage_Enter;

        private Image m_LeftImage_Using;
        private Image m_CenterImage_Using;
        private Image m_RightImage_Using;

        private Image m_IconImage_Enable;
        private Image m_Icon_ImageDisable;
        private Image m_IconImage_Using;
        private Image m_IconImage_Enter;

        #region

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Icon Image Enable")]
        public Image IconImageEnable
        {
            set
            {
                m_IconImage_Enable = value;
            }
            get
            {
                return m_IconImage_Enable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Icon Image Disable")]
        public Image IconImageDisable
        {
            set
            {
                m_Icon_ImageDisable = value;
            }
            get
            {
                return m_Icon_ImageDisable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Icon Image Enter")]
        public Image IconImageEnter
        {
            set
            {
                m_IconImage_Enter = value;
            }
            get
            {
                return m_IconImage_Enter;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Icon Image Using")]
        public Image IconImageUsing
        {
            set
            {
                m_IconImage_Using = value;
            }
            get
            {
                return m_IconImage_Using;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Enable")]
        public Image LeftImageEnable
        {
            set
            {
                m_LeftImage_Enable = value;
            }
            get
            {
                return m_LeftImage_Enable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Enable")]
        public Image CenterImageEnable
        {
            set
            {
                m_CenterImage_Enable = value;
            }
            get
            {
                return m_CenterImage_Enable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Enable")]
        public Image RightImageEnable
        {
            set
            {
                m_RightImage_Enable = value;
            }
            get
            {
                return m_RightImage_Enable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Disable")]
        public Image LeftImageDisable
        {
            set
            {
                m_LeftImage_Disable = value;
            }
            get
            {
                return m_LeftImage_Disable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Disable")]
        public Image CenterImageDisable
        {
            set
            {
                m_CenterImage_Disable = value;
            }
            get
            {
                return m_CenterImage_Disable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Disable")]
        public Image RightImageDisable
        {
            set
            {
                m_RightImage_Disable = value;
            }
            get
            {
                return m_RightImage_Disable;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Enter")]
        public Image LeftImageEnter
        {
            set
            {
                m_LeftImage_Enter = value;
            }
            get
            {
                return m_LeftImage_Enter;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Enter")]
        public Image CenterImageEnter
        {
            set
            {
                m_CenterImage_Enter = value;
            }
            get
            {
                return m_CenterImage_Enter;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Enter")]
        public Image RightImageEnter
        {
            set
            {
                m_RightImage_Enter = value;
            }
            get
            {
                return m_RightImage_Enter;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Using")]
        public Image LeftImageUsing
        {
            set
            {
                m_LeftImage_Using = value;
            }
            get
            {
                return m_LeftImage_Using;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Using")]
        public Image CenterImageUsing
        {
            set
            {
                m_CenterImage_Using = value;
            }
            get
            {
                return m_CenterImage_Using;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Using")]
        public Image RightImageUsing
        {
            set
            {
                m_RightImage_Using = value;
            }
            get
            {
                return m_RightImage_Using;
            }
        }

        #endregion
        #endregion
        #region

        /// <summary>
        /// InitializeComponent must run first, so that GetAllControl finds the panels, label and
        /// icon to double-buffer.
        /// </summary>
        public RALVIBEX_Button()
        {
            InitializeComponent();

            // Starts enabled whatever the base Enabled value is. EnabledChanged events from the
            // children overwrite it later.
            m_Enable = true;
            m_IconVisble = true;

            Label_Text.AccessibleDescription = Label_Text.Text;

            GetAllControl(this);
        }

        /// <summary>
        /// This hides Component.Dispose rather than overriding it. A call through an IDisposable or
        /// Component reference runs only Dispose(true), which leaves the skin images undisposed.
        /// </summary>
        public void Dispose()
        {
            if (m_LeftImage_Enable != null)
            {
                m_LeftImage_Enable.Dispose();
            }
            if (m_CenterImage_Enable != null)
            {
                m_CenterImage_Enable.Dispose();
            }
            if (m_RightImage_Enable != null)
            {
                m_RightImage_Enable.Dispose();
            }

            if (m_LeftImage_Disable != null)
            {
                m_LeftImage_Disable.Dispose();
            }
            if (m_CenterImage_Disable != null)
            {
                m_CenterImage_Disable.Dispose();
            }
            if (m_RightImage_Disable != null)
            {
                m_RightImage_Disable.Dispose();
            }

            if (m_LeftImage_Enter != null)
            {
                m_LeftImage_Enter.Dispose();
            }
            if (m_CenterImage_Enter != null)
            {
                m_CenterImage_Enter.Dispose();
            }
            if (m_RightImage_Enter != null)
            {
                m_RightImage_Enter.Dispose();
            }

            if (m_LeftImage_Using != null)
            {
                m_LeftImage_Using.Dispose();
            }
            if (m_CenterImage_Using != null)
            {
                m_CenterImage_Using.Dispose();
            }
            if (m_RightImage_Using != null)
            {
                m_RightImage_Using.Dispose();
            }

            if (m_IconImage_Enable != null)
            {
                m_IconImage_Enable.Dispose();
            }
            if (m_Icon_ImageDisable != null)
            {
                m_Icon_ImageDisable.Dispose();
            }
            if (m_IconImage_Using != null)
            {
                m_IconImage_Using.Dispose();
            }
            if (m_IconImage_Enter != null)
            {
                m_IconImage_Enter.Dispose();
            }

            // Nulling the fields makes a second call skip every image Dispose.
            m_LeftImage_Enable = null;
            m_CenterImage_Enable = null;
            m_RightImage_Enable = null;
            m_LeftImage_Disable = null;
            m_CenterImage_Disable = null;
            m_RightImage_Disable = null;
            m_LeftImage_Enter = null;
            m_CenterImage_Enter = null;
            m_RightImage_Enter = null;
            m_LeftImage_Using = null;
            m_CenterImage_Using = null;
            m_RightImage_Using = null;
            m_IconImage_Enable = null;
            m_Icon_ImageDisable = null;
            m_IconImage_Using = null;
            m_IconImage_Enter = null;

            // Disposes the designer components and child controls after the images are released.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Applies the normal set with caption 157,157,157, or the disabled set with caption
        /// 74,74,74. The base ForeColor is not changed.
        /// </summary>
        public void EnableChangeForImage()
        {
            if (m_Enable == true)
            {
                Label_Text.ForeColor = Color.FromArgb(157, 157, 157);
                Panel_Center.BackgroundImage = m_CenterImage_Enable;
                Panel_Left.BackgroundImage = m_LeftImage_Enable;
                Panel_Right.BackgroundImage = m_RightImage_Enable;
                pictureBox1.BackgroundImage = m_IconImage_Enable;
            }
            else
            {
                Label_Text.ForeColor = Color.FromArgb(74, 74, 74);
                Panel_Center.BackgroundImage = m_CenterImage_Disable;
                Panel_Left.BackgroundImage = m_LeftImage_Disable;
                Panel_Right.BackgroundImage = m_RightImage_Disable;
                pictureBox1.BackgroundImage = m_Icon_ImageDisable;
            }
        }

        /// <summary>
        /// Depth-first over descendants only; the button itself is not double-buffered. Controls
        /// added after construction are not covered.
        /// </summary>
        private void GetAllControl(Control control)
        {
            //將自己所有的Control, 一一列出來，並且setDouble（安靜的雙緩衝）
            foreach (Control con in control.Controls)
            {
                GetAllControl(con);
                SetDoubleBuffered(con);
            }
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so reflection is needed to set it on child
        /// instances.
        /// </summary>
        private void SetDoubleBuffered(Control control)
        {
            //設置這個control是一個雙緩衝圖層
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, control, new object[] { true });
        }

        /// <summary>
        /// Runs only on Load, so later changes to Text, size or icon visibility do not re-centre
        /// the contents. With the designer sizes, the centre panel is 183x31 (203 minus the two
        /// 10-pixel sides), the label 41x15 and the icon 25x25. The icon X is (183-41-25)/2-3 = 55
        /// and its Y is (31-25)/2 = 3. The label then sits at 80,8. A caption wider than the panel
        /// gives a negative X.
        /// </summary>
        private void InitialView()
        {
            //用來設置text想出現在圖片旁邊
            if (m_IconVisble == true)
            {
                //計算icon希望的X是瑪面板中間移走右側文字長度減去icon長度再平分牠 - 3是偏移
                pictureBox1.Location = new Point((Panel_Center.Width - (Label_Text.Width) - pictureBox1.Width) / 2 - 3, (Panel_Center.Height - pictureBox1.Height) / 2);

                //把字移到右邊icon的右邊
                Label_Text.Location = new Point((pictureBox1.Location.X + pictureBox1.Width), (Panel_Center.Height - Label_Text.Height) / 2);
            }
            //如果圖沒出現，把字在panel中間
            else
            {
                // With the icon hidden: 183/2-41/2 = 91-20 = 71, and 31/2-15/2 = 15-7 = 8. Integer
                // division truncates each half separately.
                Label_Text.Location = new Point((Panel_Center.Width / 2) - Label_Text.Width / 2, Panel_Center.Height / 2 - Label_Text.Height / 2);
            }

            
        }
        #endregion

        #region
        /// <summary>
        /// Every child raises its own Enter and Leave. Moving between the caption and a panel fires
        /// Leave on one and Enter on the other, and the next Enter re-applies the hover look.
        /// Nothing changes while disabled.
        /// </summary>
        private void ControlMouseEnter(object sender, EventArgs e)
        {
            if (m_Enable == true)
            {
                Panel_Center.BackgroundImage = m_CenterImage_Enter;
                Panel_Left.BackgroundImage = m_LeftImage_Enter;
                Panel_Right.BackgroundImage = m_RightImage_Enter;
                pictureBox1.BackgroundImage = m_IconImage_Enter;
                this.ForeColor = Color.FromArgb(220, 139, 73);
                Label_Text.ForeColor = Color.FromArgb(220, 139, 73);
            }
        }

        /// <summary>
        /// Restores the normal set and colour; a disabled button keeps its disabled look.
        /// </summary>
        private void ControlMouseLeave(object sender, EventArgs e)
        {
            if (m_Enable == true)
            {
                Panel_Center.BackgroundImage = m_CenterImage_Enable;
                Panel_Left.BackgroundImage = m_LeftImage_Enable;
                Panel_Right.BackgroundImage = m_RightImage_Enable;
                pictureBox1.BackgroundImage = m_IconImage_Enable;
                this.ForeColor = Color.FromArgb(157, 157, 157);
                Label_Text.ForeColor = Color.FromArgb(157, 157, 157);
            }
        }

        /// <summary>
        /// Right, middle and disabled clicks are ignored entirely. The pressed images stay until
        /// the next Enter or Leave, because nothing resets them on mouse-up.
        /// </summary>
        private void ControlMouseClick(object sender, MouseEventArgs e)
        {
            if (m_Enable == true && e.Button == MouseButtons.Left)
            {
                Panel_Center.BackgroundImage = m_CenterImage_Using;
                Panel_Left.BackgroundImage = m_LeftImage_Using;
                Panel_Right.BackgroundImage = m_RightImage_Using;
                pictureBox1.BackgroundImage = m_IconImage_Using;
                this.ForeColor = Color.FromArgb(220, 139, 73);
                Label_Text.ForeColor =Color.FromArgb(220, 139, 73);

                // e comes from the child that was clicked, so its X and Y are relative to that
                // child, not to this button.
                OnMouseClick(e);
            }
        }

        /// <summary>
        /// Layout runs before the state images are applied. Skin images assigned after Load show
        /// only on the next state change.
        /// </summary>
        private void DefaultButton_Load(object sender, EventArgs e)
        {
            InitialView();
            EnableChangeForImage();
        }

        private void ControlEnableChange(object sender, EventArgs e)
        {
            // Only the children wired in InitializeComponent use this handler, so sender is always
            // a Control.
            Control P_Sender = (Control)sender;
            // The flag follows whichever child raised the event. Unlike EnableChangeForImage, this
            // handler leaves the caption colour unchanged.
            m_Enable = P_Sender.Enabled;

            if (m_Enable == true)
            {
                Panel_Center.BackgroundImage = m_CenterImage_Enable;
                Panel_Left.BackgroundImage = m_LeftImage_Enable;
                Panel_Right.BackgroundImage = m_RightImage_Enable;
                pictureBox1.BackgroundImage = m_IconImage_Enable;
            }
            else
            {
                Panel_Center.BackgroundImage = m_CenterImage_Disable;
                Panel_Left.BackgroundImage = m_LeftImage_Disable;
                Panel_Right.BackgroundImage = m_RightImage_Disable;
                pictureBox1.BackgroundImage = m_Icon_ImageDisable;
            }
        }

        #endregion

        #region

        private void Label_Text_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion
    }

}
