/*
 * Builds a skinned drop-down selector from three docked panels: left, right, and a center panel
 * holding a text label. A real ComboBox is added last, so it is lowest in z-order behind the
 * panels, and it holds the item list and the drop-down. A left click on the right panel raises the
 * control's own MouseClick and, when DropDown is true, opens the ComboBox's list. A committed
 * selection copies the item's text into the label and raises
 * RALVIBEX_Combobox_SelectionChangeCommittedEvent. The Enabled property and the panels'
 * EnabledChanged handler switch the panels between the Enable and Disable image sets. The
 * constructor double-buffers every child, and Load sizes the ComboBox against the panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace RALVIBEX.UI_Control
{
    public class RALVIBEX_ComboBox_Small : UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose(bool) skips it while it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox ComboBox_Hide;
        private System.Windows.Forms.Panel Panel_Left;
        private System.Windows.Forms.Panel Panel_Right;
        private System.Windows.Forms.Panel Panel_Center;
        private System.Windows.Forms.Label Label_Text;

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base class
        /// release the child controls.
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
        /// Designer layout. The ComboBox location (118, 16) is only a starting point that
        /// InitialView replaces on Load. Because Font is overridden, the this.Font assignment below
        /// sets the label's font, not the base font.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboBox_Hide = new System.Windows.Forms.ComboBox();
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.Panel_Center = new System.Windows.Forms.Panel();
            this.Label_Text = new System.Windows.Forms.Label();
            this.Panel_Center.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComboBox_Hide
            // 
            this.ComboBox_Hide.BackColor = System.Drawing.Color.FromArgb(21, 21, 21);
            this.ComboBox_Hide.DropDownHeight = 302;
            this.ComboBox_Hide.DropDownWidth = 151;
            this.ComboBox_Hide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_Hide.ForeColor = System.Drawing.Color.Silver;
            this.ComboBox_Hide.FormattingEnabled = true;
            this.ComboBox_Hide.IntegralHeight = false;
            this.ComboBox_Hide.Location = new System.Drawing.Point(118, 16);
            this.ComboBox_Hide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboBox_Hide.Name = "ComboBox_Hide";
            this.ComboBox_Hide.Size = new System.Drawing.Size(151, 23);
            this.ComboBox_Hide.TabIndex = 4;
            this.ComboBox_Hide.SelectionChangeCommitted += new System.EventHandler(this.ComboBox_Hide_SelectionChangeCommitted);
            // 
            // Panel_Left
            // 
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Size = new System.Drawing.Size(4, 20);
            this.Panel_Left.TabIndex = 5;
            this.Panel_Left.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            // 
            // Panel_Right
            // 
            this.Panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(174, 0);
            this.Panel_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(20, 20);
            this.Panel_Right.TabIndex = 10;
            this.Panel_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_Right_MouseClick);
            // 
            // Panel_Center
            // 
            this.Panel_Center.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Center.Controls.Add(this.Label_Text);
            this.Panel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Center.Location = new System.Drawing.Point(4, 0);
            this.Panel_Center.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Center.Name = "Panel_Center";
            this.Panel_Center.Size = new System.Drawing.Size(170, 20);
            this.Panel_Center.TabIndex = 12;
            this.Panel_Center.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            // 
            // Label_Text
            // 
            this.Label_Text.AutoSize = true;
            this.Label_Text.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text.Font = new System.Drawing.Font("Arial", 9F);
            this.Label_Text.Location = new System.Drawing.Point(3, 2);
            this.Label_Text.Name = "Label_Text";
            this.Label_Text.Size = new System.Drawing.Size(41, 15);
            this.Label_Text.TabIndex = 0;
            this.Label_Text.Text = "label1";
            this.Label_Text.Paint += new System.Windows.Forms.PaintEventHandler(this.Label_Text_Paint);
            // 
            // RALVIBEX_ComboBox_Small
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Center);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Left);
            this.Controls.Add(this.ComboBox_Hide);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RALVIBEX_ComboBox_Small";
            this.Size = new System.Drawing.Size(194, 20);
            this.Load += new System.EventHandler(this.DefaultComboBox_Load);
            this.Panel_Center.ResumeLayout(false);
            this.Panel_Center.PerformLayout();
            this.ResumeLayout(false);
        }

        public event EventHandler<EventArgs> RALVIBEX_Combobox_SelectionChangeCommittedEvent;
        /// <summary>
        /// Raises the selection event to subscribers; with no subscribers the field is null and
        /// nothing happens.
        /// </summary>
        protected virtual void OnRALVIBEX_Combobox_SelectionChangeCommitted(EventArgs e)
        {
            if (RALVIBEX_Combobox_SelectionChangeCommittedEvent != null)
            {
                RALVIBEX_Combobox_SelectionChangeCommittedEvent(this, e);
            }
        }

        #region 宣告
        /// <summary>
        /// Backing value for Enabled, also overwritten by ControlEnableChange when a panel's
        /// Enabled changes.
        /// </summary>
        private bool m_Enable;
        /// <summary>
        /// When false, a click on the right panel still raises MouseClick but does not open the
        /// list.
        /// </summary>
        private bool m_DropDown;
        /// <summary>
        /// Skin images for the four states. Only the Enable and Disable sets are put on the panels;
        /// the Enter and Using sets are only stored by their properties and disposed by Dispose().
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

        /// <summary>
        /// Mirror of the ComboBox items handed out by Items. It is rebuilt from the ComboBox on
        /// every get, so the ComboBox is the source of truth.
        /// </summary>
        private List<string> m_ComboboxItems;

        /// <summary>
        /// State for ComboBox_Hide_DrawItem: the index, bounds and text of the last highlighted
        /// item, and whether that old highlight may be repainted.
        /// </summary>
        private bool DrawItem_DoRefresh = false;
        private int intRemark_SelectIndex;
        private Rectangle recRemark_SelectIndex;
        private string strRemark_SelectIndex;
        #endregion

        #region 參數設定
        /// <summary>
        /// The getter reads the label, not base.Text, so the value shown is what was last set here
        /// or copied in by a committed selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        public override string Text
        {
            get
            {
                return this.Label_Text.Text;
            }
            set
            {
                base.Text = value;
                this.Label_Text.AccessibleDescription = value;
                this.Label_Text.Text = value;
            }
        }
        /// <summary>
        /// Keeps the label's color in step with the control's; the Enabled setter reuses this value
        /// when re-enabling.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                this.Label_Text.ForeColor = value;
            }
        }
        /// <summary>
        /// Reads and writes only the label's font; the base control's font is left unchanged.
        /// </summary>
        public override Font Font
        {
            get
            {
                return this.Label_Text.Font;
            }
            set
            {
                this.Label_Text.Font = value;
            }
        }
        /// <summary>
        /// Each get rebuilds and returns the shared m_ComboboxItems list, so a caller's list
        /// reference reflects later gets.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        public List<string> Items
        {
            get
            {
                GetComboBoxItems();

                return m_ComboboxItems;
            }
            set
            {
                // The setter appends the given strings to the ComboBox's current items without
                // clearing those first.
                m_ComboboxItems.Clear();

                foreach (var Value in value)
                {
                    m_ComboboxItems.Add(Value);
                }
                SetComboBoxItems();
            }
        }
        /// <summary>
        /// A property separate from the inherited Control.Enabled. Setting it changes the label
        /// color, panel skins and the label's Enabled; it does not change the Enabled of the
        /// control or its panels.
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
                if (m_Enable)
                {
                    Label_Text.ForeColor = this.ForeColor;
                    Panel_Center.BackgroundImage = m_CenterImage_Enable;
                    Panel_Left.BackgroundImage = m_LeftImage_Enable;
                    Panel_Right.BackgroundImage = m_RightImage_Enable;
                }
                else
                {
                    // Disabled text is drawn in blue while the disabled skin images are shown.
                    Label_Text.ForeColor = Color.Blue;
                    Panel_Center.BackgroundImage = m_CenterImage_Disable;
                    Panel_Left.BackgroundImage = m_LeftImage_Disable;
                    Panel_Right.BackgroundImage = m_RightImage_Disable;
                }

                // Applied after the skins so the label's own enabled state matches m_Enable.
                Label_Text.Enabled = m_Enable;
            }
        }
        /// <summary>
        /// Gates whether Panel_Right_MouseClick opens the ComboBox list.
        /// </summary>
        public bool DropDown
        {
            get
            {
                return m_DropDown;
            }
            set
            {
                m_DropDown = value;
            }
        }

        /// <summary>
        /// Setting any Enable image shows it on its panel at once, even while the control is in the
        /// disabled state.
        /// </summary>
        [DefaultValue(false)]
        [Description("Button Left Image Enable")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Category("Skin")]
        public System.Drawing.Image LeftImageEnable
        {
            get
            {
                return m_LeftImage_Enable;
            }
            set
            {
                m_LeftImage_Enable = value;
                this.Panel_Left.BackgroundImage = value;
            }
        }
        [Category("Skin")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Button Center Image Enable")]
        [Browsable(true)]
        [DefaultValue(false)]
        public System.Drawing.Image CenterImageEnable
        {
            get
            {
                return m_CenterImage_Enable;
            }
            set
            {
                m_CenterImage_Enable = value;
                this.Panel_Center.BackgroundImage = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Skin")]
        [Description("Button Right Image Enable")]
        [Browsable(true)]
        [DefaultValue(false)]
        public System.Drawing.Image RightImageEnable
        {
            get
            {
                return m_RightImage_Enable;
            }
            set
            {
                m_RightImage_Enable = value;
                this.Panel_Right.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Disable images are only stored; they appear the next time Enabled is set false or a
        /// panel's EnabledChanged fires while disabled.
        /// </summary>
        [Category("Skin")]
        [Browsable(true)]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Button Left Image Disable")]
        public System.Drawing.Image LeftImageDisable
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
        [DefaultValue(false)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Skin")]
        [Description("Button Center Image Disable")]
        public System.Drawing.Image CenterImageDisable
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
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Right Image Disable")]
        public System.Drawing.Image RightImageDisable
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

        /// <summary>
        /// Enter and Using images are kept for the designer and for Dispose().
        /// </summary>
        [Browsable(true)]
        [Description("Button Left Image Enter")]
        [Category("Skin")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public System.Drawing.Image LeftImageEnter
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
        [Browsable(true)]
        [Category("Skin")]
        [Description("Button Center Image Enter")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public System.Drawing.Image CenterImageEnter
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
        [Description("Button Right Image Enter")]
        [Category("Skin")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false)]
        public System.Drawing.Image RightImageEnter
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

        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Button Left Image Using")]
        [Category("Skin")]
        [Browsable(true)]
        public System.Drawing.Image LeftImageUsing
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
        [DefaultValue(false)]
        [Category("Skin")]
        [Description("Button Center Image Using")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public System.Drawing.Image CenterImageUsing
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
        [Description("Button Right Image Using")]
        [Category("Skin")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false)]
        public System.Drawing.Image RightImageUsing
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
        #endregion
        /// <summary>
        /// Starts enabled with drop-down allowed and no skin images. The label's accessible
        /// description starts as the designer text.
        /// </summary>
        public RALVIBEX_ComboBox_Small()
        {
            InitializeComponent();

            this.m_Enable = true;
            this.m_DropDown = true;

            this.m_LeftImage_Enable = null;
            this.m_CenterImage_Enable = null;
            this.m_RightImage_Enable = null;

            this.m_LeftImage_Disable = null;
            this.m_CenterImage_Disable = null;
            this.m_RightImage_Disable = null;

            this.m_LeftImage_Enter = null;
            this.m_CenterImage_Enter = null;
            this.m_RightImage_Enter = null;

            this.m_LeftImage_Using = null;
            this.m_CenterImage_Using = null;
            this.m_RightImage_Using = null;

            this.Label_Text.AccessibleDescription = this.Label_Text.Text;

            // Runs after InitializeComponent so every designer-created child exists before double
            // buffering is set on it.
            GetAllControl(this);

            // Created last, but Items, ItemsClear and GetComboBoxItems all depend on it being
            // non-null.
            m_ComboboxItems = new List<string>();
        }

        /// <summary>
        /// This hides Component.Dispose rather than overriding it, so the image cleanup runs only
        /// when called through an RALVIBEX_ComboBox_Small reference. Every skin image passed in is
        /// disposed here, including ones the panels still show as BackgroundImage.
        /// </summary>
        public void Dispose()
        {
            if (m_LeftImage_Enable != null)
            {
                m_LeftImage_Enable.Dispose();
                m_LeftImage_Enable = null;
            }

            if (m_CenterImage_Enable != null)
            {
                m_CenterImage_Enable.Dispose();
                m_CenterImage_Enable = null;
            }

            if (m_RightImage_Enable != null)
            {
                m_RightImage_Enable.Dispose();
                m_RightImage_Enable = null;
            }

            if (m_LeftImage_Disable != null)
            {
                m_LeftImage_Disable.Dispose();
                m_LeftImage_Disable = null;
            }

            if (m_CenterImage_Disable != null)
            {
                m_CenterImage_Disable.Dispose();
                m_CenterImage_Disable = null;
            }

            if (m_RightImage_Disable != null)
            {
                m_RightImage_Disable.Dispose();
                m_RightImage_Disable = null;
            }

            if (m_LeftImage_Enter != null)
            {
                m_LeftImage_Enter.Dispose();
                m_LeftImage_Enter = null;
            }

            if (m_CenterImage_Enter != null)
            {
                m_CenterImage_Enter.Dispose();
                m_CenterImage_Enter = null;
            }

            if (m_RightImage_Enter != null)
            {
                m_RightImage_Enter.Dispose();
                m_RightImage_Enter = null;
            }

            if (m_LeftImage_Using != null)
            {
                m_LeftImage_Using.Dispose();
                m_LeftImage_Using = null;
            }

            if (m_CenterImage_Using != null)
            {
                m_CenterImage_Using.Dispose();
                m_CenterImage_Using = null;
            }

            if (m_RightImage_Using != null)
            {
                m_RightImage_Using.Dispose();
                m_RightImage_Using = null;
            }

            // Base cleanup runs only after the skin images are released, and GC.SuppressFinalize
            // follows it.
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Adds only to the ComboBox; the next Items get copies the new entry into m_ComboboxItems.
        /// </summary>
        public void ItemsAdd(string items)
        {
            ComboBox_Hide.Items.Add(items);
        }

        /// <summary>
        /// Clears both the ComboBox and the mirror list.
        /// </summary>
        public void ItemsClear()
        {
            ComboBox_Hide.Items.Clear();
            m_ComboboxItems.Clear();
        }

        /// <summary>
        /// Replaces the mirror with the ComboBox's current items, keeping their order.
        /// </summary>
        private void GetComboBoxItems()
        {
            m_ComboboxItems.Clear();

            // The foreach casts each item to string, so any non-string item in the ComboBox throws
            // an InvalidCastException here.
            foreach (string item in ComboBox_Hide.Items)
            {
                m_ComboboxItems.Add(item.ToString());
            }
        }

        /// <summary>
        /// Pushes every mirrored string into the ComboBox, after any items it already holds.
        /// </summary>
        private void SetComboBoxItems()
        {
            foreach (var Value in m_ComboboxItems)
            {
                ComboBox_Hide.Items.Add(Value);
            }
        }

        /// <summary>
        /// Depth-first walk: a child's descendants get double buffering before the child itself.
        /// The control passed in is not changed, only what it contains.
        /// </summary>
        private void GetAllControl(Control Control)
        {//控件迭代
            foreach (Control cl in Control.Controls)
            {
                GetAllControl(cl);

                this.SetDoubleBuffered(cl);
            }
        }

        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is protected on Control, so it is set through reflection with the
            // NonPublic and SetProperty flags.
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, control, new object[] { true });
        }

        /// <summary>
        /// Fits the ComboBox under the center and right panels so its drop-down opens as wide as
        /// the visible control.
        /// </summary>
        private void InitialView()
        {
            // With the designer sizes (center 170 wide and 20 high, right panel 20 wide), the
            // requested size is 190 by 10.
            ComboBox_Hide.Size = new Size(Panel_Center.Width + Panel_Right.Width, Panel_Center.Height - 10);
            // X is the center panel's x minus 4, which is 0 with the designer layout. Y puts the
            // ComboBox's bottom edge one pixel above the center panel's bottom, using whatever
            // height the ComboBox actually accepted.
            ComboBox_Hide.Location = new Point(Panel_Center.Location.X - 4, Panel_Center.Height - ComboBox_Hide.Height - 1);
            // The list opens exactly as wide as the ComboBox, 190 with the designer sizes.
            ComboBox_Hide.DropDownWidth = ComboBox_Hide.Width;
        }

        /// <summary>
        /// Layout runs on Load because the docked panel sizes are final by then.
        /// </summary>
        private void DefaultComboBox_Load(object sender, EventArgs e)
        {
            InitialView();
        }

        /// <summary>
        /// Only a left click while m_Enable is true counts. It first raises the control's
        /// MouseClick, so subscribers see it like a button click, then opens the list if m_DropDown
        /// is set.
        /// </summary>
        private void Panel_Right_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_Enable && e.Button == MouseButtons.Left)
            {//點擊事件，結果與點擊button的事件效果相同
                this.OnMouseClick(e);
                if (m_DropDown)
                {
                    ComboBox_Hide.DroppedDown = true;
                }
            }
        }

        private void ControlMouseEnter(object sender, EventArgs e)
        {

        }

        private void ControlMouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the left and center panels. The sender's Enabled becomes m_Enable and picks the
        /// image set; unlike the Enabled setter, it leaves the label color alone.
        /// </summary>
        private void ControlEnableChange(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;

            m_Enable = ctrl.Enabled;

            if (m_Enable)
            {
                Panel_Center.BackgroundImage = m_CenterImage_Enable;
                Panel_Left.BackgroundImage = m_LeftImage_Enable;
                Panel_Right.BackgroundImage = m_RightImage_Enable;
            }
            else
            {
                Panel_Center.BackgroundImage = m_CenterImage_Disable;
                Panel_Left.BackgroundImage = m_LeftImage_Disable;
                Panel_Right.BackgroundImage = m_RightImage_Disable;
            }
        }

        private void Label_Text_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the committed item into the label's text and accessible description, then raises
        /// the control's own event.
        /// </summary>
        private void ComboBox_Hide_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // No label update or event is raised when no item is selected.
            if (ComboBox_Hide.SelectedItem != null)
            {
                this.Label_Text.Text = ComboBox_Hide.SelectedItem.ToString();
                this.Label_Text.AccessibleDescription = ComboBox_Hide.SelectedItem.ToString();

                this.OnRALVIBEX_Combobox_SelectionChangeCommitted(e);
            }
        }

        /// <summary>
        /// Paints one list item: a dark fill, then its text in orange. If it is the selected item,
        /// the previous highlight is erased and a stretched bitmap is drawn as the new highlight.
        /// </summary>
        private void ComboBox_Hide_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font printFont= new Font("Arial",10, FontStyle.Regular);
            Brush printbrush = new SolidBrush(Color.FromArgb(220, 139, 73));

            // The resource image is scaled to twice the ComboBox width and the item's height, so
            // it covers the full row when drawn from x = 0.
            Bitmap _tmpImg = new Bitmap(Properties.Resources.ComboBoxDrawItembg, new Size(ComboBox_Hide.Width * 2, e.Bounds.Height));


            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(22, 22, 22)), e.Bounds);
            e.Graphics.DrawString(ComboBox_Hide.Items[e.Index].ToString(), printFont, printbrush, e.Bounds); //設定字的位置及顏色 

            #region 增加回復顯示的選項
            // The remembered bounds, text and index are updated only when the selected item is
            // drawn.
            if (e.Index == ComboBox_Hide.SelectedIndex)
            {
                // When the selection has moved and the last drawn item was within range, the old
                // row is repainted plain, with its saved text, to remove its highlight.
                if (intRemark_SelectIndex != ComboBox_Hide.SelectedIndex && DrawItem_DoRefresh)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(22, 22, 22)), recRemark_SelectIndex);
                    e.Graphics.DrawString(strRemark_SelectIndex, printFont, printbrush, recRemark_SelectIndex);
                }

                // The highlight starts at x = 0 rather than at e.Bounds.X and covers the row at
                // its y.
                e.Graphics.DrawImage(_tmpImg, 0, e.Bounds.Y);

                recRemark_SelectIndex = e.Bounds;
                strRemark_SelectIndex = ComboBox_Hide.Items[e.Index].ToString();
                intRemark_SelectIndex = ComboBox_Hide.SelectedIndex;
            }
            // The refresh flag is true only when the item just drawn lies within 6 rows of the
            // selection. For example, with index 10 selected, drawing item 4 gives |4 − 10| = 6,
            // which is not above 6, so the flag is true; drawing item 3 gives 7, so it is false.
            this.DrawItem_DoRefresh = (Math.Abs(e.Index - ComboBox_Hide.SelectedIndex) > 6 ? false : true);
            #endregion
        }
    }
}
