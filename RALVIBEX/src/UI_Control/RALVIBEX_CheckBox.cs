/*
 * A checkbox control built from a PictureBox that shows the state glyph and a Label that shows the
 * caption. Two flags drive it: m_Check holds the checked state and m_Enable the enabled state. A
 * left click on either child toggles m_Check when enabled, and ClickChange then swaps the glyph
 * from project resources and raises CheckedChanged. Load, and EnabledChanged on the control or
 * either child, repaint the glyph and the label colour from those flags. Text, Font and ForeColor
 * setters forward to the label, and the constructor turns on double buffering for every child
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Reflection;
using RALVIBEX.Properties;

namespace RALVIBEX.UI_Control
{
    public class RALVIBEX_CheckBox : UserControl
    {
        /// <summary>
        /// Explicit add/remove accessors store subscribers in checkedChanged, which OnCheckChanged
        /// invokes.
        /// </summary>
        public event EventHandler CheckedChanged
        {
            add { checkedChanged += value; }
            remove { checkedChanged -= value; }
        }

        private EventHandler checkedChanged;

        protected virtual void OnCheckChanged(EventArgs e)
        {
            // With no subscribers the delegate field is null, so the event is skipped.
            if (checkedChanged != null)
            {
                checkedChanged(this, e);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            // The getter reads the label, while the setter also writes base.Text, so the base
            // TextChanged event still fires.
            get { return Label_Text.Text; }
            set
            {
                base.Text = value;
                Label_Text.AccessibleDescription = value;
                Label_Text.Text = value;
            }
        }

        /// <summary>
        /// This property hides the inherited Enabled, so setting it changes only m_Enable and not
        /// the control's real enabled state. Images and label colour refresh only on the next
        /// ClickChange, Load or EnableChangeForImage call, or on an EnabledChanged event.
        /// </summary>
        public Boolean Enabled
        {
            get { return this.m_Enable; }
            set
            {
                this.m_Enable = value;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                this.Label_Text.ForeColor = value;
            }
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this.Label_Text.Font = value;
            }
        }

        /// <summary>
        /// Every assignment repaints and raises CheckedChanged, even when the value is unchanged.
        /// </summary>
        public Boolean Checked
        {
            get { return this.m_Check; }
            set
            {
                this.m_Check = value;
                ClickChange();
            }
        }

        /// <summary>
        /// 自訂圖示
        /// </summary>
        [Category("Skin")]
        [Description("Button Left Image Enable")]
        [DefaultValue(false)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image ImageEnable
        {
            get { return m_Image_Enable; }
            set { m_Image_Enable = value; }
        }

        [Category("Skin")]
        [Description("Button Left Image Disable")]
        [DefaultValue(false)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image ImageDisable
        {
            get { return m_Image_Disable; }
            set { m_Image_Disable = value; }
        }

        /// <summary>
        /// 自訂圖示
        /// </summary>
        [Category("Skin")]
        [Description("Button Left Image Disable")]
        [DefaultValue(false)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image ImageCheck
        {
            get { return m_Image_Check; }
            set { m_Image_Check = value; }
        }

        private Boolean m_Enable = true;
        private Image m_Image_Enable;
        private Image m_Image_Disable;
        private Image m_Image_Check;
        private Boolean m_Check = false;

        /// <summary>
        /// The designer children must exist before their text is mirrored and double buffering is
        /// applied.
        /// </summary>
        public RALVIBEX_CheckBox()
        {

            InitializeComponent();
            Label_Text.AccessibleDescription = Label_Text.Text;
            GetAllControl(this);
        }

        /// <summary>
        /// Applies the same four-way glyph choice as Load, for callers that changed Enabled and
        /// want the view to match. In the disabled state the label turns Silver.
        /// </summary>
        public void EnableChangeForImage()
        {
            if (m_Enable)
            {
                this.Label_Text.ForeColor = this.ForeColor;
                if (m_Check)
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.Checked;
                else
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.enable;
            }
            else
            {
                this.Label_Text.ForeColor = Color.Silver;
                if (m_Check)
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable_Checked;
                else
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable;
            }
        }

        /// <summary>
        /// Depth-first recursion sets double buffering on each descendant but not on this control.
        /// </summary>
        private void GetAllControl(global::System.Windows.Forms.Control control)
        {
            foreach (global::System.Windows.Forms.Control c in control.Controls)
            {
                GetAllControl(c);
                SetDoubleBuffered(c);
            }
        }

        private void SetDoubleBuffered(global::System.Windows.Forms.Control control)
        {
            // DoubleBuffered is protected on Control, so it can only be set on another control's
            // instance through reflection with NonPublic.
            typeof(Control).InvokeMember("DoubleBuffered",
                BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                null, control, new object[] { true });
        }

        private void InitialView()
        {
            // Centres the label vertically using integer division. For example, Height 30 and
            // label height 15 give 15 - 7 = 8.
            this.Label_Text.Location = new System.Drawing.Point(this.Label_Text.Location.X, (this.Height / 2) - (this.Label_Text.Height / 2));
        }

        #region Event

        /// <summary>
        /// Load runs once the handle is created, so designer-set flags and sizes are final when the
        /// first glyph is picked.
        /// </summary>
        private void DefaultCheckBox_Load(object sender, EventArgs e)
        {
            InitialView();
            if (m_Enable)
            {
                this.Label_Text.ForeColor = this.ForeColor;
                if (m_Check)
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.Checked;
                else
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.enable;
            }
            else
            {
                this.Label_Text.ForeColor = Color.Silver;
                if (m_Check)
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable_Checked;
                else
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable;
            }
        }

        private void PicBox_Check_Click(object sender, EventArgs e)
        {
        }

        private void Label_Text_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only the enabled-and-unchecked branch resets the label colour, and the other branches
        /// leave it as it was.
        /// </summary>
        private void ClickChange()
        {
            // Enabled and disabled states are both repainted here, and listeners are notified.
            if (m_Enable && m_Check)
            {
                this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.Checked;
            }
            else if (m_Enable && !m_Check)
            {
                this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.enable;
                this.Label_Text.ForeColor = this.ForeColor;
            }
            else if (m_Check)
            {
                this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable_Checked;
            }
            else
            {
                this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable;
            }
            // The event fires after the glyph is swapped, so handlers see the new image and state.
            OnCheckChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Shared by the EnabledChanged events of the control and both children, and it copies
        /// whichever sender changed into m_Enable. It repaints but does not raise CheckedChanged. A
        /// disabled label here gets a dark grey, not the Silver used by Load.
        /// </summary>
        private void ControlEnableChange(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            m_Enable = c.Enabled;
            if (m_Enable)
            {
                if (m_Check)
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.Checked;
                else
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.enable;

                this.Label_Text.ForeColor = this.ForeColor;
            }
            else
            {
                if (m_Check)
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable_Checked;
                else
                    this.PicBox_Check.BackgroundImage = RALVIBEX.Properties.Resources.CheckBox_disable;

                this.Label_Text.ForeColor = System.Drawing.Color.FromArgb(28, 28, 28);
            }
        }

        private void Label_Text_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion Event

        #region MouseEvent

        /// <summary>
        /// Only the left button toggles the state, and only while m_Enable is true. The click is
        /// forwarded to the control's MouseClick even when disabled.
        /// </summary>
        private void Label_Text_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if(m_Enable)
                {
                    this.m_Check = !this.m_Check;
                    ClickChange();
                }
                OnMouseClick(e);
            }
        }

        /// <summary>
        /// Mirrors the label handler, so clicking the glyph or the caption behaves the same.
        /// </summary>
        private void PicBox_Check_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (m_Enable)
                {
                    this.m_Check = !this.m_Check;
                    ClickChange();
                }
                OnMouseClick(e);
            }
        }

        /// <summary>
        /// Forwarding enter and leave from both children makes hovering over them count as hovering
        /// over the whole control.
        /// </summary>
        private void PicBox_Check_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void Label_Text_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void PicBox_Check_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void Label_Text_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);    
        }
        #endregion MouseEvent

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public new void Dispose()
        {
        }

        /// <summary>
        /// Disposes the designer container, then lets the base dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Text = new System.Windows.Forms.Label();
            this.PicBox_Check = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Check)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_Text
            // 
            this.Label_Text.AccessibleDescription = "";
            this.Label_Text.AutoSize = true;
            this.Label_Text.Location = new System.Drawing.Point(32, 7);
            this.Label_Text.Name = "Label_Text";
            this.Label_Text.Size = new System.Drawing.Size(41, 15);
            this.Label_Text.TabIndex = 1;
            this.Label_Text.Text = "label1";
            this.Label_Text.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.Label_Text.Click += new System.EventHandler(this.Label_Text_Click);
            this.Label_Text.Paint += new System.Windows.Forms.PaintEventHandler(this.Label_Text_Paint);
            this.Label_Text.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_Text_MouseClick);
            this.Label_Text.MouseEnter += new System.EventHandler(this.Label_Text_MouseEnter);
            this.Label_Text.MouseLeave += new System.EventHandler(this.Label_Text_MouseLeave);
            // 
            // PicBox_Check
            // 
            this.PicBox_Check.Dock = System.Windows.Forms.DockStyle.Left;
            this.PicBox_Check.Location = new System.Drawing.Point(0, 0);
            this.PicBox_Check.Name = "PicBox_Check";
            this.PicBox_Check.Size = new System.Drawing.Size(30, 30);
            this.PicBox_Check.TabIndex = 0;
            this.PicBox_Check.TabStop = false;
            this.PicBox_Check.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.PicBox_Check.Click += new System.EventHandler(this.PicBox_Check_Click);
            this.PicBox_Check.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox_Check_MouseClick);
            this.PicBox_Check.MouseEnter += new System.EventHandler(this.PicBox_Check_MouseEnter);
            this.PicBox_Check.MouseLeave += new System.EventHandler(this.PicBox_Check_MouseLeave);
            // 
            // RALVIBEX_CheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Label_Text);
            this.Controls.Add(this.PicBox_Check);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RALVIBEX_CheckBox";
            this.Size = new System.Drawing.Size(128, 30);
            this.Load += new System.EventHandler(this.DefaultCheckBox_Load);
            this.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Check)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent, with the glyph box docked left at 30 by 30 and the label
        /// placed beside it.
        /// </summary>
        private System.Windows.Forms.Label Label_Text;
        private System.Windows.Forms.PictureBox PicBox_Check;
        #endregion
    }
}
