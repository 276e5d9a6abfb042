/*
 * Wraps a borderless single-line text box in a three-panel skinned frame (left cap, stretching
 * body, right cap) and re-raises the inner box's text, key and leave events with this control as
 * sender. The panel backgrounds are swapped between enabled, disabled and red-border resource
 * images by EnableChangeForImage, ErrorImageChange and the panels' EnabledChanged handler. When
 * the inner box is hidden, a label is moved into its place and shows the same text, so a disabled
 * box still displays its value. The constructor turns on double buffering for every child control,
 * and Load then sizes the text box to the docked center panel and applies the images. The fifteen
 * Image properties only hold caller-supplied images, which this control's parameterless Dispose
 * releases.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALVIBEX.Properties;

namespace RALVIBEX.UI_Control
{
    public partial class RALVIBEX_TextBox : UserControl
    {
        #region 이벤트

        /// <summary>
        /// Raised from the inner box's TextChanged, so it fires for typing and for assignments
        /// through Text.
        /// </summary>
        public event EventHandler<EventArgs> RALVIBEX_TextBox_TextChangeEvent;
        /// <summary>
        /// Null check skips raising when nothing is subscribed; sender is this control, not the
        /// inner box.
        /// </summary>
        protected virtual void OnRALVIBEX_TextBox_TextChange(EventArgs e)
        {
            if (RALVIBEX_TextBox_TextChangeEvent != null)
            {
                RALVIBEX_TextBox_TextChangeEvent(this, e);
            }
        }

        /// <summary>
        /// Receives the inner box's own KeyEventArgs object, so a subscriber that sets Handled or
        /// SuppressKeyPress changes how the inner box treats the key.
        /// </summary>
        public event EventHandler<KeyEventArgs> RALVIBEX_TextBox_KeyDownEvent;
        protected virtual void OnRALVIBEX_TextBox_KeyDown(KeyEventArgs e)
        {
            if (RALVIBEX_TextBox_KeyDownEvent != null)
            {
                RALVIBEX_TextBox_KeyDownEvent(this, e);
            }
        }

        /// <summary>
        /// Same shared-argument rule: setting Handled on this KeyPressEventArgs stops the inner box
        /// from inserting the character.
        /// </summary>
        public event EventHandler<KeyPressEventArgs> RALVIBEX_TextBox_KeyPressEvent;
        protected virtual void OnRALVIBEX_TextBox_KeyPress(KeyPressEventArgs e)
        {
            if (RALVIBEX_TextBox_KeyPressEvent != null)
            {
                RALVIBEX_TextBox_KeyPressEvent(this, e);
            }
        }

        /// <summary>
        /// Raised when focus leaves the inner text box, not when it leaves the panels.
        /// </summary>
        public event EventHandler<EventArgs> RALVIBEX_TextBox_LeaveEvent;
        protected virtual void OnRALVIBEX_TextBox_Leave(EventArgs e)
        {
            if (RALVIBEX_TextBox_LeaveEvent != null)
            {
                RALVIBEX_TextBox_LeaveEvent(this, e);
            }
        }

        #endregion

        #region 컨트롤

        /// <summary>
        /// Win32 call that hides the caret of the given window; hides accumulate, so each HideCaret
        /// needs a matching ShowCaret before the caret reappears.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool HideCaret(IntPtr hWnd);
        
        /// <summary>
        /// Win32 counterpart that undoes one HideCaret on the given window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ShowCaret(IntPtr hWnd);

        #endregion

        #region 프로퍼티

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                // Typing changes only the inner box, so the getter reads from there rather than
                // from base.Text.
                return RichTextBox_Text.Text;
            }
            set
            {
                // Setting base.Text also raises this control's own TextChanged, while the inner
                // assignment raises RALVIBEX_TextBox_TextChangeEvent.
                base.Text = value;
                RichTextBox_Text.Text = value;
            }
        }

        /// <summary>
        /// Same name as Control.Enabled but a separate property: it does not disable the control or
        /// its panels and does not change the background images. Setting false hides the inner box,
        /// which through VisibleChanged shows the label with the current text; call
        /// EnableChangeForImage afterwards to switch the skin.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;

                // RichTextBox
                RichTextBox_Text.Visible = m_Enable;

                Label_Text.Enabled = m_Enable;
            }
        }

        public override Color ForeColor
        {
            get
            {
                // Reads from the inner box, which is the color the label copies when it takes the
                // box's place.
                return RichTextBox_Text.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                RichTextBox_Text.ForeColor = value;
            }
        }

        public override Font Font
        {
            get
            {
                // Read from base; the setter pushes the same font into both the inner box and the
                // label so they render alike when swapped.
                return base.Font;
            }
            set
            {
                base.Font = value;
                RichTextBox_Text.Font = value;
                Label_Text.Font = value;
            }
        }

        /// <summary>
        /// Only stores the flag; nothing is repainted until ErrorImageChange is called.
        /// </summary>
        public bool ErrorInput
        {
            get
            {
                return m_ErrorInput;
            }
            set
            {
                m_ErrorInput = value;
            }
        }

        public char PasswordChar
        {
            get
            {
                // Passed straight through to the inner box; the label shown while the box is
                // hidden copies Text, so it does not apply this mask.
                return RichTextBox_Text.PasswordChar;
            }
            set
            {
                RichTextBox_Text.PasswordChar = value;
            }
        }

        public int MaxLength
        {
            get
            {
                // Passed through to the inner box, so the limit applies to typing; the Text setter
                // assigns the inner box too.
                return RichTextBox_Text.MaxLength;
            }
            set
            {
                RichTextBox_Text.MaxLength = value;
            }
        }

        // Image Left Enable
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image LeftImageEnable
        {
            // Each of the fifteen skin images is stored as given. This control takes ownership:
            // the parameterless Dispose disposes whatever image is held here.
            get
            {
                return m_LeftImage_Enable;
            }
            set
            {
                m_LeftImage_Enable = value;
            }
        }

        // Image Center Enable
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image CenterImageEnable
        {
            get
            {
                return m_CenterImage_Enable;
            }
            set
            {
                m_CenterImage_Enable = value;
            }
        }

        // Image Right Enable
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image RightImageEnable
        {
            get
            {
                return m_RightImage_Enable;
            }
            set
            {
                m_RightImage_Enable = value;
            }
        }

        // Image Left Disable
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Disable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image LeftImageDisable
        {
            get
            {
                return m_LeftImage_Disable;
            }
            set
            {
                m_LeftImage_Disable = value;
            }
        }

        // Image Center Disable
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Disable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image CenterImageDisable
        {
            get
            {
                return m_CenterImage_Disable;
            }
            set
            {
                m_CenterImage_Disable = value;
            }
        }

        // Image Right Disable
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Disable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image RightImageDisable
        {
            get
            {
                return m_RightImage_Disable;
            }
            set
            {
                m_RightImage_Disable = value;
            }
        }

        // Image Left Enter
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Enter")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image LeftImageEnter
        {
            get
            {
                return m_LeftImage_Enter;
            }
            set
            {
                m_LeftImage_Enter = value;
            }
        }

        // Image Center Enter
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Enter")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image CenterImageEnter
        {
            get
            {
                return m_CenterImage_Enter;
            }
            set
            {
                m_CenterImage_Enter = value;
            }
        }

        // Image Right Enter
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Enter")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image RightImageEnter
        {
            get
            {
                return m_RightImage_Enter;
            }
            set
            {
                m_RightImage_Enter = value;
            }
        }

        // Image Left Using
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Using")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image LeftImageUsing
        {
            get
            {
                return m_LeftImage_Using;
            }
            set
            {
                m_LeftImage_Using = value;
            }
        }

        // Image Center Using
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Using")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image CenterImageUsing
        {
            get
            {
                return m_CenterImage_Using;
            }
            set
            {
                m_CenterImage_Using = value;
            }
        }

        // Image Right Using
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Using")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image RightImageUsing
        {
            get
            {
                return m_RightImage_Using;
            }
            set
            {
                m_RightImage_Using = value;
            }
        }

        // Image Left Error
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Left Image Error")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image LeftImageError
        {
            get
            {
                return m_LeftImage_Error;
            }
            set
            {
                m_LeftImage_Error = value;
            }
        }

        // Image Center Error
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Error")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image CenterImageError
        {
            get
            {
                return m_CenterImage_Error;
            }
            set
            {
                m_CenterImage_Error = value;
            }
        }

        // Image Right Error
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Error")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image RightImageError
        {
            get
            {
                return m_RightImage_Error;
            }
            set
            {
                m_RightImage_Error = value;
            }
        }

        #endregion

        #region 멤버변수

        /// <summary>
        /// Mirrors the enabled state used to pick skin images and inner box visibility; set by the
        /// Enabled property and by the panels' EnabledChanged handler.
        /// </summary>
        bool m_Enable;
        /// <summary>
        /// Error flag read only by ErrorImageChange.
        /// </summary>
        bool m_ErrorInput;

        // Image Enable
        Image m_LeftImage_Enable;
        Image m_CenterImage_Enable;
        Image m_RightImage_Enable;
        
        // Image Disable
        Image m_LeftImage_Disable;
        Image m_CenterImage_Disable;
        Image m_RightImage_Disable;

        // Image Enter
        Image m_LeftImage_Enter;
        Image m_CenterImage_Enter;
        Image m_RightImage_Enter;

        // Image Using
        Image m_LeftImage_Using;
        Image m_CenterImage_Using;
        Image m_RightImage_Using;

        // Image Error
        Image m_LeftImage_Error;
        Image m_CenterImage_Error;
        Image m_RightImage_Error;

        #endregion

        #region 생성자

        /// <summary>
        /// InitializeComponent must run first, since GetAllControl walks the child controls it
        /// creates.
        /// </summary>
        public RALVIBEX_TextBox()
        {
            InitializeComponent();

            // Starts true so the Load handler's EnableChangeForImage call picks the enabled
            // images.
            m_Enable = true;

            // Starting from this control, only its descendants are double-buffered: the three
            // panels, then the inner box and the label inside the center panel.
            GetAllControl(this);
        }

        #endregion

        #region 함수

        /// <summary>
        /// Chooses the enabled or disabled image set from m_Enable and assigns all three panels, so
        /// it must be called after the Enabled property changes for the frame to match.
        /// </summary>
        public void EnableChangeForImage()
        {
            if (m_Enable)
            {
                Panel_Center.BackgroundImage = Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = Resources.input_box_right__enable;
            }
            else
            {
                Panel_Center.BackgroundImage = Resources.input_box_disable2_body;
                Panel_Left.BackgroundImage = Resources.input_box_disable2_left;
                Panel_Right.BackgroundImage = Resources.input_box_disable2_right;
            }
        }

        /// <summary>
        /// True shows the red-border set; false restores the enabled set without consulting
        /// m_Enable, so a disabled box also gets enabled images in that case.
        /// </summary>
        public void ErrorImageChange()
        {
            if (m_ErrorInput)
            {
                Panel_Center.BackgroundImage = Resources.input_box_redborder_body;
                Panel_Left.BackgroundImage = Resources.input_box_redborder_left;
                Panel_Right.BackgroundImage = Resources.input_box_redborder_right;
            }
            else
            {
                Panel_Center.BackgroundImage = Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = Resources.input_box_right__enable;
            }
        }

        /// <summary>
        /// Reading Handle creates the inner box's window if it does not exist yet, so the call
        /// always has a window to act on.
        /// </summary>
        public void TextLostfocus()
        {
            HideCaret(RichTextBox_Text.Handle);
        }

        public void TextGetfocus()
        {
            ShowCaret(RichTextBox_Text.Handle);
        }

        /// <summary>
        /// Parameterless and public, so it runs when called through a variable of this type; it
        /// releases only the fifteen skin images, and nulling each field makes a second call do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            // Image Enable
            if (m_LeftImage_Enable != null)
            {
                m_LeftImage_Enable.Dispose();
                m_LeftImage_Enable = null;
            }

            // Image Center Enable
            if (m_CenterImage_Enable != null)
            {
                m_CenterImage_Enable.Dispose();
                m_CenterImage_Enable = null;
            }

            // Image Right Enable
            if (m_RightImage_Enable != null)
            {
                m_RightImage_Enable.Dispose();
                m_RightImage_Enable = null;
            }

            // Image Left Disable
            if (m_LeftImage_Disable != null)
            {
                m_LeftImage_Disable.Dispose();
                m_LeftImage_Disable = null;
            }

            // Image Center Disable
            if (m_CenterImage_Disable != null)
            {
                m_CenterImage_Disable.Dispose();
                m_CenterImage_Disable = null;
            }

            // Image Right Disable
            if (m_RightImage_Disable != null)
            {
                m_RightImage_Disable.Dispose();
                m_RightImage_Disable = null;
            }

            // Image Left Enter
            if (m_LeftImage_Enter != null)
            {
                m_LeftImage_Enter.Dispose();
                m_LeftImage_Enter = null;
            }

            // Image Center Enter
            if (m_CenterImage_Enter != null)
            {
                m_CenterImage_Enter.Dispose();
                m_CenterImage_Enter = null;
            }

            // Image Right Enter
            if (m_RightImage_Enter != null)
            {
                m_RightImage_Enter.Dispose();
                m_RightImage_Enter = null;
            }

            // Image Left Using
            if (m_LeftImage_Using != null)
            {
                m_LeftImage_Using.Dispose();
                m_LeftImage_Using = null;
            }

            // Image Center Using
            if (m_CenterImage_Using != null)
            {
                m_CenterImage_Using.Dispose();
                m_CenterImage_Using = null;
            }

            // Image Right Using
            if (m_RightImage_Using != null)
            {
                m_RightImage_Using.Dispose();
                m_RightImage_Using = null;
            }

            // Image Left Error
            if (m_LeftImage_Error != null)
            {
                m_LeftImage_Error.Dispose();
                m_LeftImage_Error = null;
            }

            // Image Center Error
            if (m_CenterImage_Error != null)
            {
                m_CenterImage_Error.Dispose();
                m_CenterImage_Error = null;
            }
        
            // Image Right Error
            if (m_RightImage_Error != null)
            {
                m_RightImage_Error.Dispose();
                m_RightImage_Error = null;
            }
        }

        #endregion

        #region 컨트롤 이벤트

        /// <summary>
        /// Depth-first recursion: a control's children are handled before the control itself, and
        /// the root passed in is never buffered.
        /// </summary>
        private void GetAllControl(Control control)
        {

            foreach (Control con in control.Controls)
            {
                GetAllControl(con);

                // DoubleBuffer
                SetDoubleBuffered(con);
            }
        }

        /// <summary>
        /// DoubleBuffered on
        /// </summary>
        /// <param name="control"></param>
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is protected on Control, so reflection with NonPublic, Instance and
            // SetProperty is needed to set it from outside the child.
            typeof(Control).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.SetProperty,
                null,
                control,
                new object[] { true });
        }

        private void InitialView()
        {
            // Fits the box inside the docked center panel with a 5-pixel right and 15-pixel
            // vertical allowance; with the designer's 592x175 control the center panel is 576x175,
            // giving 571x160.
            RichTextBox_Text.Size = new Size(Panel_Center.Width - 5, Panel_Center.Height - 15);
            // Left edge flush with the panel, 8 pixels down from its top.
            RichTextBox_Text.Location = new Point(0, 8);
        }

        private void DefaultTextBox_Load(object sender, EventArgs e)
        {
            // Runs at Load, after docking has sized the panels, so the widths used by InitialView
            // are the real ones.
            InitialView();

            EnableChangeForImage();
        }

        #region Panel

        private void ControlEnableChange(object sender, EventArgs e)
        {
            // Attached to all three panels' EnabledChanged, so one change of this control's base
            // Enabled can run it up to three times; each run reads the same state and gives the
            // same result.
            Control con = (Control)sender;

            m_Enable = con.Enabled;
            if (m_Enable)
            {
                Panel_Center.BackgroundImage = Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = Resources.input_box_right__enable;
            }
            else
            {
                Panel_Center.BackgroundImage = Resources.input_box_disable2_body;
                Panel_Left.BackgroundImage = Resources.input_box_disable2_left;
                Panel_Right.BackgroundImage = Resources.input_box_disable2_right;
            }

            // Hiding the box here triggers the VisibleChanged handler, which puts the label in its
            // place.
            RichTextBox_Text.Visible = m_Enable;
        }

        #endregion

        #region Labe

        private void Label_Text_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        #region RichTextBox

        private void RichTextBox_Text_VisibleChanged(object sender, EventArgs e)
        {
            // The box and the label take turns: exactly one of them is shown at a time.
            if (RichTextBox_Text.Visible)
            {
                Label_Text.Visible = false;
            }
            else
            {
                Label_Text.Visible = true;
                // The label copies the text, position and color at the moment of hiding; later
                // changes to Text are not copied until the box is hidden again.
                Label_Text.Text = RichTextBox_Text.Text;
                Label_Text.Location = RichTextBox_Text.Location;
                Label_Text.AccessibleDescription = RichTextBox_Text.Text;
                Label_Text.ForeColor = RichTextBox_Text.ForeColor;

                // Index 0 puts the label at the front of the center panel's z-order so it draws
                // above the hidden box's area.
                Panel_Center.Controls.SetChildIndex(Label_Text, 0);
            }
        }

        private void RichTextBox_Text_TextChanged(object sender, EventArgs e)
        {
            // Forwards with this control as sender; fires for both typing and Text assignments.
            OnRALVIBEX_TextBox_TextChange(e);
        }

        private void RichTextBox_Text_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the caret; right and middle clicks are not passed on.
            if (e.Button == MouseButtons.Left)
            {
                TextGetfocus();
                // Raises this control's own MouseClick with the inner box's arguments, so the
                // coordinates are relative to the inner box, not to this control.
                this.OnMouseClick(e);
            }
        }

        private void RichTextBox_Text_KeyDown(object sender, KeyEventArgs e)
        {
            OnRALVIBEX_TextBox_KeyDown(e);
        }

        private void RichTextBox_Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnRALVIBEX_TextBox_KeyPress(e);
        }

        private void RichTextBox_Text_Leave(object sender, EventArgs e)
        {
            OnRALVIBEX_TextBox_Leave(e);
        }

        #endregion

        #endregion

        #region Test

        public void SetLastPlace()
        {
            // Moves the caret to the end of the text; for "abc" Length is 3, placing it after the
            // last character.
            RichTextBox_Text.SelectionStart = RichTextBox_Text.Text.Length;
        }

        #endregion
    }
}
