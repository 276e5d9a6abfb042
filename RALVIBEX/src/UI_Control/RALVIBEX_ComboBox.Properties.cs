/*
 * Builds a skinned drop-down from a label inside three docked panels plus a real ComboBox that
 * sits behind them, since it is added to Controls last. The ComboBox holds the entries and shows
 * the list, while Label_Text shows the chosen text. Text, ForeColor and Font are passed to the
 * label, and Items copies entries between m_ComboboxItems and the ComboBox in both directions. The
 * m_Enable flag chooses which resource images the panels get as backgrounds. The item list is
 * created at the end of the constructor, so Items works only after construction finishes.
 */
using System;

namespace RALVIBEX.UI_Control
{
    partial class RALVIBEX_ComboBox
    {
        /// <summary>
        /// Raised after the user commits a choice in the list. By the time handlers run, Text
        /// already returns the chosen item.
        /// </summary>
        public event EventHandler<EventArgs> RALVIBEX_Combobox_SelectionChangeCommittedEvent;

        /// <summary>
        /// 選擇變更確認事件處理函式
        /// </summary>
        /// <param name="e">事件引數</param>
        protected virtual void OnRALVIBEX_Combobox_SelectionChangeCommitted(EventArgs e)
        {
            // The delegate is copied to a local first, so a handler that unsubscribes between the
            // null check and the call cannot leave a null to invoke.
            EventHandler<EventArgs> handler = RALVIBEX_Combobox_SelectionChangeCommittedEvent;
            if (handler != null)
                handler(this, e);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
        public override string Text
        {
            get
            {
                // Text is read from the label, not base.Text. A selection that the commit handler
                // copies straight into Label_Text is therefore returned here, even though
                // base.Text was never updated.
                return this.Label_Text.Text;
            }
            set
            {
                // Setting base.Text raises TextChanged. The label's AccessibleDescription and
                // visible Text then get the same string.
                base.Text = value;                
                this.Label_Text.AccessibleDescription = value;
                this.Label_Text.Text = value;                
            }
        }

        public override System.Drawing.Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // The color is also kept on the base, so the getter agrees with the label.
                // EnableChangeForImage also copies ForeColor back onto the label.
                base.ForeColor = value;
                this.Label_Text.ForeColor = value;
            }
        }

        public override System.Drawing.Font Font
        {
            get
            {
                // Both the getter and the setter use only the label, so base.Font never changes
                // here. Even the Font assignment in InitializeComponent ends up on the label. List
                // rows are drawn with their own font in DrawItem.
                return this.Label_Text.Font;
            }
            set
            {
                this.Label_Text.Font = value;                
            }
        }

        [System.ComponentModel.Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)] 
        public System.Collections.Generic.List<string> Items
        {
            get 
            {
                // The list is rebuilt from the ComboBox on every read, so entries added with
                // ItemsAdd show up here. Edits made to the returned list are lost on the next read
                // and never reach the ComboBox.
                GetComboBoxItems();
                return this.m_ComboboxItems; 
            }
            set 
            {
                // Because the list is cleared first, assigning Items = Items empties the list
                // before the copy and leaves nothing to add. A null value throws at the foreach.
                this.m_ComboboxItems.Clear();

                foreach (string val in value)
                {
                    this.m_ComboboxItems.Add(val);
                }
                // SetComboBoxItems appends without clearing the ComboBox. Example: with a and b
                // already present, setting [c] leaves the ComboBox holding a, b, c, while
                // m_ComboboxItems holds only c until the next read.
                SetComboBoxItems();
            }
        }

        /// <summary>
        /// This hides the non-virtual Control.Enabled. Through a RALVIBEX_ComboBox reference it
        /// only stores the flag and sets the label, and the panel images change only when
        /// EnableChangeForImage is called. Through a Control reference the inherited property runs
        /// instead, and ControlEnableChange updates both the flag and the images.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
                this.Label_Text.Enabled = this.m_Enable;
            }
        }

        /// <summary>
        /// When false, a click on the right panel still raises MouseClick but does not open the
        /// list.
        /// </summary>
        public bool DropDown
        {
            get
            {
                return this.m_DropDown;
            }
            set
            {
                this.m_DropDown = value;
            }
        }

        /// <summary>
        /// The reference is stored as given. Dispose() later disposes any image held here or in the
        /// eleven sibling skin properties, so an image assigned here must not be in use elsewhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Button Left Image Enable")]
        public System.Drawing.Image LeftImageEnable
        {
            get
            {
                return this.m_LeftImage_Enable;
            }
            set
            {
                this.m_LeftImage_Enable = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Center Image Enable")]
        public System.Drawing.Image CenterImageEnable
        {
            get
            {
                return this.m_CenterImage_Enable;
            }
            set
            {
                this.m_CenterImage_Enable = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Button Right Image Enable")]
        public System.Drawing.Image RightImageEnable
        {
            get
            {
                return this.m_RightImage_Enable;
            }
            set
            {
                this.m_RightImage_Enable = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Button Left Image Disable")]
        public System.Drawing.Image LeftImageDisable
        {
            get
            {
                return this.m_LeftImage_Disable;
            }
            set
            {
                this.m_LeftImage_Disable = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Center Image Disable")]
        public System.Drawing.Image CenterImageDisable
        {
            get
            {
                return this.m_CenterImage_Disable;
            }
            set
            {
                this.m_CenterImage_Disable = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Right Image Disable")]
        public System.Drawing.Image RightImageDisable
        {
            get
            {
                return this.m_RightImage_Disable;
            }
            set
            {
                this.m_RightImage_Disable = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Left Image Enter")]
        public System.Drawing.Image LeftImageEnter
        {
            get
            {
                return this.m_LeftImage_Enter;
            }
            set
            {
                this.m_LeftImage_Enter = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Center Image Enter")]
        public System.Drawing.Image CenterImageEnter
        {
            get
            {
                return this.m_CenterImage_Enter;
            }
            set
            {
                this.m_CenterImage_Enter = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Right Image Enter")]
        public System.Drawing.Image RightImageEnter
        {
            get
            {
                return this.m_RightImage_Enter;
            }
            set
            {
                this.m_RightImage_Enter = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Left Image Using")]
        public System.Drawing.Image LeftImageUsing
        {
            get
            {
                return this.m_LeftImage_Using;
            }
            set
            {
                this.m_LeftImage_Using = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Center Image Using")]
        public System.Drawing.Image CenterImageUsing
        {
            get
            {
                return this.m_CenterImage_Using;
            }
            set
            {
                this.m_CenterImage_Using = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Skin")]
        [System.ComponentModel.Description("Button Right Image Using")]
        public System.Drawing.Image RightImageUsing
        {
            get
            {
                return this.m_RightImage_Using;
            }
            set
            {
                this.m_RightImage_Using = value;
            }
        }

        public RALVIBEX_ComboBox()
        {
            // InitializeComponent must run first, because the lines below read Label_Text and walk
            // the child controls it creates.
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
            // Turns on double buffering for every nested child, including the panels and the
            // label, so repainting their backgrounds flickers less.
            GetAllControl(this);
            this.m_ComboboxItems = new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Each of the twelve skin images is disposed and its field cleared, so a second call does
        /// nothing. This method hides the inherited Dispose(). A call through an IDisposable or
        /// Control reference takes the inherited path instead, which does not reach these images.
        /// </summary>
        public void Dispose()
        {

            if (this.m_LeftImage_Enable != null)
            {                
                this.m_LeftImage_Enable.Dispose();
                this.m_LeftImage_Enable = null;
            }

            if (this.m_CenterImage_Enable != null)
            {
                this.m_CenterImage_Enable.Dispose();
                this.m_CenterImage_Enable = null;
            }

            if (this.m_RightImage_Enable != null)
            {
                this.m_RightImage_Enable.Dispose();
                this.m_RightImage_Enable = null;
            }

            if (this.m_LeftImage_Disable != null)
            {
                this.m_LeftImage_Disable.Dispose();
                this.m_LeftImage_Disable = null;
            }

            if (this.m_CenterImage_Disable != null)
            {
                this.m_CenterImage_Disable.Dispose();
                this.m_CenterImage_Disable = null;
            }

            if (this.m_RightImage_Disable != null)
            {
                this.m_RightImage_Disable.Dispose();
                this.m_RightImage_Disable = null;
            }

            if (this.m_LeftImage_Enter != null)
            {
                this.m_LeftImage_Enter.Dispose();
                this.m_LeftImage_Enter = null;
            }

            if (this.m_CenterImage_Enter != null)
            {
                this.m_CenterImage_Enter.Dispose();
                this.m_CenterImage_Enter = null;
            }

            if (this.m_RightImage_Enter != null)
            {
                this.m_RightImage_Enter.Dispose();
                this.m_RightImage_Enter = null;
            }

            if (this.m_LeftImage_Using != null)
            {
                this.m_LeftImage_Using.Dispose();
                this.m_LeftImage_Using = null;
            }

            if (this.m_CenterImage_Using != null)
            {
                this.m_CenterImage_Using.Dispose();
                this.m_CenterImage_Using = null;
            }

            if (this.m_RightImage_Using != null)
            {
                this.m_RightImage_Using.Dispose();
                this.m_RightImage_Using = null;
            }
        }

        /// <summary>
        /// Applies the same resource backgrounds as the Load handler. Call it after setting Enabled
        /// through this class. Only the enabled branch resets the label color to ForeColor.
        /// </summary>
        public void EnableChangeForImage()
        {
            if (this.m_Enable)
            {
                this.Label_Text.ForeColor = this.ForeColor;            
                this.Panel_Center.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_body__enable;
                this.Panel_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_left__enable;
                this.Panel_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;                                
            }
            else
            {
                this.Panel_Center.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
                this.Panel_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
                this.Panel_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.drop_down_btn_disable;                
            }            
        }

        public void ItemsAdd(string items)
        {
            // Adds the entry only to the ComboBox. m_ComboboxItems catches up the next time Items
            // is read.
            this.ComboBox_Hide.Items.Add(items);
        }

        public void ItemsClear()
        {
            this.ComboBox_Hide.Items.Clear();
            this.m_ComboboxItems.Clear();
        }

        private void GetComboBoxItems()
        {
            this.m_ComboboxItems.Clear();
            // The foreach casts each entry to string, so a non-string object in the ComboBox makes
            // this throw InvalidCastException.
            foreach (string val in  this.ComboBox_Hide.Items)
            {
                this.m_ComboboxItems.Add(val.ToString());
            }
        }

        private void SetComboBoxItems()
        {
            foreach (string val in m_ComboboxItems)
            {
                this.ComboBox_Hide.Items.Add(val);
            }
        }

        /// <summary>
        /// Works depth-first, so descendants are handled before their parent. The control passed in
        /// is itself left unchanged.
        /// </summary>
        private void GetAllControl(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                GetAllControl(c);
                SetDoubleBuffered(c);
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected member of Control. It is looked up by reflection on the
        /// Control type with NonPublic | Instance, so the lookup works for any subclass passed in.
        /// </summary>
        private void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            //Taking the type of the control
            Type dgvType = typeof(System.Windows.Forms.Control);

            //Getting the property of the object
            System.Reflection.PropertyInfo pi = dgvType.GetProperty(
            "DoubleBuffered",
            System.Reflection.BindingFlags.Instance |
            System.Reflection.BindingFlags.NonPublic);

            //And finally, setting the buffered attribute to TRUE
            pi.SetValue(control, true, null);
        }

        /// <summary>
        /// 初始化顯示
        /// </summary>
        private void InitialView()
        {
            // With the designer sizes (control 194×58, right panel 29, Panel_Center at x 8 and
            // 157×58), the box is asked to be 186 wide and 48 tall. At the designer height of 22
            // it then lands at x 4, y 58-22-1 = 35, so the list opens at the control's bottom
            // edge.
            this.ComboBox_Hide.Size = new System.Drawing.Size(this.Panel_Center.Width + this.Panel_Right.Width, this.Panel_Center.Height-10);
            this.ComboBox_Hide.Location = new System.Drawing.Point(this.Panel_Center.Location.X-4,this.Panel_Center.Height - this.ComboBox_Hide.Height - 1);
            // Makes the open list as wide as the box, 186 with the sizes above instead of 151.
            this.ComboBox_Hide.DropDownWidth = this.ComboBox_Hide.Width;
            // Centers the label vertically using integer division: 58/2 - 15/2 = 29 - 7 = 22 with
            // the designer label height.
            this.Label_Text.Location = new System.Drawing.Point(-4,(this.Panel_Center.Height / 2) - (this.Label_Text.Height / 2));            
        }
    }
}
