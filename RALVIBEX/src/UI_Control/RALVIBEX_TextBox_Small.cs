/*
 * Wraps a borderless TextBox in three docked panels whose background images draw an input-box
 * frame, and re-raises the inner box's text, key and leave events as this control's own. Text,
 * ForeColor, Font, PasswordChar and MaxLength pass through to the inner box, so callers never
 * touch it directly. m_Enable decides whether the box is visible. When it is hidden, the label
 * takes its place and shows a copy of its text. Panel images are chosen at Load, when a panel's
 * EnabledChanged fires, and when a caller invokes ShowErrorImage or EnableChangeForImage.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RALVIBEX.UI_Control
{
    public partial class RALVIBEX_TextBox_Small : UserControl
    {
        /// <summary>
        /// Raised from the inner box's TextChanged with this control as sender, so subscribers
        /// never see the inner TextBox.
        /// </summary>
        public event EventHandler<EventArgs> RALVIBEX_TextBox_TextChangeEvent;
        protected virtual void OnRALVIBEX_TextBox_TextChange(EventArgs e)
        {

            if (RALVIBEX_TextBox_TextChangeEvent != null)
            {
                RALVIBEX_TextBox_TextChangeEvent(this, e);
            }
        }

        /// <summary>
        /// The same KeyEventArgs object the inner box received is passed on, so a subscriber that
        /// sets Handled or SuppressKeyPress affects the inner box's own key handling.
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
        /// As with key-down, setting Handled on these args stops the inner box from taking the
        /// character.
        /// </summary>
        public event EventHandler<KeyPressEventArgs> RALVIBEX_TextBox_KeyPressEvent;
        protected virtual void OnRALVIBEX_TextBox_KeyPress(KeyPressEventArgs e)
        {

            if (RALVIBEX_TextBox_KeyPressEvent != null)
            {
                RALVIBEX_TextBox_KeyPressEvent(this, e);
            }
        }

        public event EventHandler<EventArgs> RALVIBEX_TextBox_LeaveEvent;
        protected virtual void OnRALVIBEX_TextBox_Leave(EventArgs e)
        {

            if (RALVIBEX_TextBox_LeaveEvent != null)
            {
                RALVIBEX_TextBox_LeaveEvent(this, e);
            }
        }

        /// <summary>
        /// The getter reads the inner box, so it returns what the user has typed, not only what was
        /// last assigned here.
        /// </summary>
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        System.ComponentModel.Bindable(true),
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                return this.RichTextBox_Text.Text;
            }
            set
            {
                base.Text = value;
                this.RichTextBox_Text.Text = value;
            }
        }


        /// <summary>
        /// Starts true in the constructor and is also overwritten by ControlEnableChange, so it
        /// follows whichever was set last.
        /// </summary>
        bool m_Enable;
        public bool Enabled
        {
            get
            {
                return m_Enable;
            }
            // Only hides or shows the inner box, whose VisibleChanged handler then swaps in the
            // label. Panel images are not changed here; call EnableChangeForImage for that.
            set
            {
                m_Enable = value;
                RichTextBox_Text.Visible = m_Enable;
            }
        }

        bool m_ErrorInput;
        /// <summary>
        /// Storing the flag redraws nothing; ShowErrorImage must be called afterwards to switch the
        /// frame.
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

        /// <summary>
        /// Read back from the inner box. The setter also sets base.ForeColor so the control's own
        /// value stays in step.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return RichTextBox_Text.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                this.RichTextBox_Text.ForeColor = value;
            }
        }

        /// <summary>
        /// Applied to both the inner box and the label, so the read-only label matches the editable
        /// text.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.RichTextBox_Text.Font = value;
                this.Label_Text.Font = value;
            }
        }

        public char PasswordChar
        {
            get
            {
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
                return RichTextBox_Text.MaxLength;
            }
            set
            {
                RichTextBox_Text.MaxLength = value;
            }
        }

        /// <summary>
        /// Win32 caret calls, which act on the caret of the window whose handle is passed in.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool HideCaret(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ShowCaret(IntPtr hWnd);

        public RALVIBEX_TextBox_Small()
        {
            InitializeComponent();
            m_Enable = true;
            // Runs after InitializeComponent so the panels, box and label already exist to be
            // double-buffered.
            this.GetAllControl(this);
        }        

        /// <summary>
        /// Uses the red-border images when ErrorInput is true and the normal enabled images
        /// otherwise. It does not check m_Enable, so it can show enabled images on a disabled box.
        /// </summary>
        public void ShowErrorImage()
        {
            if (m_ErrorInput)
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_redborder_body;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_redborder_left;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_redborder_right;
            }
            else
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_right__enable;
            }
        }

        /// <summary>
        /// Reading Handle creates the inner box's window if it does not exist yet.
        /// </summary>
        public void TextLostfocus()
        {
            HideCaret(this.RichTextBox_Text.Handle);
        }

        public void TextGetfocus()
        {
            ShowCaret(this.RichTextBox_Text.Handle);
        }

        /// <summary>
        /// Besides the images, sets the label colours used while the box is hidden: transparent
        /// back colour when enabled, dark grey back and grey text when disabled. The enabled branch
        /// leaves the label's fore colour as it was.
        /// </summary>
        public void EnableChangeForImage()
        {
            if (m_Enable)
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_right__enable;
                Label_Text.BackColor = Color.Transparent;
            }
            else
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_disable2_body;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_disable2_left;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_disable2_right;
                Label_Text.BackColor = Color.FromArgb(26, 26, 26);
                Label_Text.ForeColor = Color.FromArgb(78, 78, 78);
            } 
        }

        public new void Dispose()
        {
        }

        /// <summary>
        /// Depth-first: each child's own children are handled before the child itself. The control
        /// passed in is not changed, only its descendants.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control con in control.Controls)
            {
                GetAllControl(con);
                SetDoubleBuffered(con);
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection with
        /// the NonPublic flag.
        /// </summary>
        private void SetDoubleBuffered(Control control)
        {            
            typeof(Control).InvokeMember("DoubleBuffered",
                                        System.Reflection.BindingFlags.SetProperty |
                                        System.Reflection.BindingFlags.Instance |
                                        System.Reflection.BindingFlags.NonPublic, null,
                                        control, new object[] { true });
        }

        /// <summary>
        /// With the designer's centre-panel size of 576x175, the box becomes 571x160 at (0,8), just
        /// inside the frame images.
        /// </summary>
        private void InitialView()
        {
            this.RichTextBox_Text.Size = new System.Drawing.Size(this.Panel_Center.Width - 5, this.Panel_Center.Height - 15);
            this.RichTextBox_Text.Location = new System.Drawing.Point(0, 8);
        }

        /// <summary>
        /// Picks the enabled images or the disable2 images, depending on m_Enable at load time.
        /// </summary>
        private void DefaultTextBox_Load(object sender, EventArgs e)
        {
            InitialView();

            if (m_Enable)
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_right__enable;
            }
            else
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_disable2_body;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_disable2_left;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_disable2_right;
            } 
        }

        /// <summary>
        /// Wired to EnabledChanged on all three panels. The panel that raised it decides m_Enable,
        /// and the box's visibility follows. This path uses the input_disable images, not the
        /// disable2 set used at Load and in EnableChangeForImage.
        /// </summary>
        private void ControlEnableChange(object sender, EventArgs e)
        {
            Control myThis = (Control)sender;
            m_Enable = myThis.Enabled;

            if (m_Enable)
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_box_body__enable;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_box_left__enable;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_box_right__enable;
            }
            else
            {
                Panel_Center.BackgroundImage = RALVIBEX.Properties.Resources.input_disable_body;
                Panel_Left.BackgroundImage = RALVIBEX.Properties.Resources.input_disable_left;
                Panel_Right.BackgroundImage = RALVIBEX.Properties.Resources.input_disable_right;
            }
            RichTextBox_Text.Visible = m_Enable;
        }

        private void Label_Text_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// When the box is hidden, the label copies its text, position and colour and is brought to
        /// the front. The copy is a snapshot: later text changes do not reach the label until the
        /// box is hidden again.
        /// </summary>
        private void RichTextBox_Text_VisibleChanged(object sender, EventArgs e)
        {
            if (RichTextBox_Text.Visible)
            {
                Label_Text.Visible = false;
            }
            else
            {
                Label_Text.Visible = true;
                Label_Text.Text = RichTextBox_Text.Text;
                Label_Text.Location = RichTextBox_Text.Location;
                Label_Text.AccessibleDescription = RichTextBox_Text.Text;
                Label_Text.ForeColor = RichTextBox_Text.ForeColor;
                Panel_Center.Controls.SetChildIndex(Label_Text, 0);               
            }
        }

        private void RichTextBox_Text_TextChanged(object sender, EventArgs e)
        {
            OnRALVIBEX_TextBox_TextChange(e);
        }

        /// <summary>
        /// Only left clicks show the caret and are forwarded. The event args keep coordinates
        /// relative to the inner box, not to this control.
        /// </summary>
        private void RichTextBox_Text_MouseClick(object sender, MouseEventArgs e)
        {            
            if (e.Button == MouseButtons.Left)
            {                
                TextGetfocus();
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


    }
}
