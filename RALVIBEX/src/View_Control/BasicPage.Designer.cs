namespace RALVIBEX.View_Control
{
    partial class BasicPage
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Device = new System.Windows.Forms.Label();
            this.Label_Password = new System.Windows.Forms.Label();
            this.Label_UserName = new System.Windows.Forms.Label();
            this.Label_Model = new System.Windows.Forms.Label();
            this.Label_Port = new System.Windows.Forms.Label();
            this.Label_Brand = new System.Windows.Forms.Label();
            this.Label_IPAddress = new System.Windows.Forms.Label();
            this.Label_Protocol = new System.Windows.Forms.Label();
            this.Label_DeviceName = new System.Windows.Forms.Label();
            this.Panel_Line = new System.Windows.Forms.Panel();
            this.PicBox_DownLine = new System.Windows.Forms.PictureBox();
            this.PicBox_UpLine = new System.Windows.Forms.PictureBox();
            this.ralviBex_CheckBox1 = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.ralvibex_TextBox_Password = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_TextBox_UserName = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_ComboBox_Model = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.ralvibex_ComboBox_Brand = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.ralvibex_TextBox_Port = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_ComboBox_Protocol = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.ralvibex_TextBox_IPAddress = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_TextBox_DeviceName = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_TextBox_URl = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.Label_URl = new System.Windows.Forms.Label();
            this.ralvibex_ComboBox_ChannelNumber = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_ChannelNumber = new System.Windows.Forms.Label();
            this.Panel_Line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_Device
            // 
            this.Label_Device.AutoSize = true;
            this.Label_Device.ForeColor = System.Drawing.Color.White;
            this.Label_Device.Location = new System.Drawing.Point(0, 14);
            this.Label_Device.Name = "Label_Device";
            this.Label_Device.Size = new System.Drawing.Size(44, 15);
            this.Label_Device.TabIndex = 0;
            this.Label_Device.Text = "Device";
            // 
            // Label_Password
            // 
            this.Label_Password.AutoSize = true;
            this.Label_Password.ForeColor = System.Drawing.Color.Silver;
            this.Label_Password.Location = new System.Drawing.Point(16, 331);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Size = new System.Drawing.Size(63, 15);
            this.Label_Password.TabIndex = 24;
            this.Label_Password.Text = "Password";
            // 
            // Label_UserName
            // 
            this.Label_UserName.AutoSize = true;
            this.Label_UserName.ForeColor = System.Drawing.Color.Silver;
            this.Label_UserName.Location = new System.Drawing.Point(16, 297);
            this.Label_UserName.Name = "Label_UserName";
            this.Label_UserName.Size = new System.Drawing.Size(71, 15);
            this.Label_UserName.TabIndex = 23;
            this.Label_UserName.Text = "User Name";
            // 
            // Label_Model
            // 
            this.Label_Model.AutoSize = true;
            this.Label_Model.ForeColor = System.Drawing.Color.Silver;
            this.Label_Model.Location = new System.Drawing.Point(16, 229);
            this.Label_Model.Name = "Label_Model";
            this.Label_Model.Size = new System.Drawing.Size(40, 15);
            this.Label_Model.TabIndex = 22;
            this.Label_Model.Text = "Model";
            // 
            // Label_Port
            // 
            this.Label_Port.AutoSize = true;
            this.Label_Port.ForeColor = System.Drawing.Color.Silver;
            this.Label_Port.Location = new System.Drawing.Point(16, 158);
            this.Label_Port.Name = "Label_Port";
            this.Label_Port.Size = new System.Drawing.Size(29, 15);
            this.Label_Port.TabIndex = 21;
            this.Label_Port.Text = "Port";
            // 
            // Label_Brand
            // 
            this.Label_Brand.AutoSize = true;
            this.Label_Brand.ForeColor = System.Drawing.Color.Silver;
            this.Label_Brand.Location = new System.Drawing.Point(16, 195);
            this.Label_Brand.Name = "Label_Brand";
            this.Label_Brand.Size = new System.Drawing.Size(40, 15);
            this.Label_Brand.TabIndex = 20;
            this.Label_Brand.Text = "Brand";
            // 
            // Label_IPAddress
            // 
            this.Label_IPAddress.AutoSize = true;
            this.Label_IPAddress.ForeColor = System.Drawing.Color.Silver;
            this.Label_IPAddress.Location = new System.Drawing.Point(16, 121);
            this.Label_IPAddress.Name = "Label_IPAddress";
            this.Label_IPAddress.Size = new System.Drawing.Size(66, 15);
            this.Label_IPAddress.TabIndex = 19;
            this.Label_IPAddress.Text = "IP Address";
            // 
            // Label_Protocol
            // 
            this.Label_Protocol.AutoSize = true;
            this.Label_Protocol.ForeColor = System.Drawing.Color.Silver;
            this.Label_Protocol.Location = new System.Drawing.Point(16, 84);
            this.Label_Protocol.Name = "Label_Protocol";
            this.Label_Protocol.Size = new System.Drawing.Size(52, 15);
            this.Label_Protocol.TabIndex = 18;
            this.Label_Protocol.Text = "Protocol";
            // 
            // Label_DeviceName
            // 
            this.Label_DeviceName.AutoSize = true;
            this.Label_DeviceName.ForeColor = System.Drawing.Color.Silver;
            this.Label_DeviceName.Location = new System.Drawing.Point(16, 47);
            this.Label_DeviceName.Name = "Label_DeviceName";
            this.Label_DeviceName.Size = new System.Drawing.Size(81, 15);
            this.Label_DeviceName.TabIndex = 17;
            this.Label_DeviceName.Text = "Device Name";
            // 
            // Panel_Line
            // 
            this.Panel_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Line.Controls.Add(this.PicBox_DownLine);
            this.Panel_Line.Controls.Add(this.PicBox_UpLine);
            this.Panel_Line.Location = new System.Drawing.Point(62, 22);
            this.Panel_Line.Name = "Panel_Line";
            this.Panel_Line.Size = new System.Drawing.Size(270, 2);
            this.Panel_Line.TabIndex = 33;
            // 
            // PicBox_DownLine
            // 
            this.PicBox_DownLine.BackColor = System.Drawing.Color.Black;
            this.PicBox_DownLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PicBox_DownLine.Location = new System.Drawing.Point(0, 1);
            this.PicBox_DownLine.Name = "PicBox_DownLine";
            this.PicBox_DownLine.Size = new System.Drawing.Size(270, 1);
            this.PicBox_DownLine.TabIndex = 1;
            this.PicBox_DownLine.TabStop = false;
            // 
            // PicBox_UpLine
            // 
            this.PicBox_UpLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.PicBox_UpLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicBox_UpLine.Location = new System.Drawing.Point(0, 0);
            this.PicBox_UpLine.Name = "PicBox_UpLine";
            this.PicBox_UpLine.Size = new System.Drawing.Size(270, 1);
            this.PicBox_UpLine.TabIndex = 0;
            this.PicBox_UpLine.TabStop = false;
            // 
            // ralviBex_CheckBox1
            // 
            this.ralviBex_CheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.ralviBex_CheckBox1.Checked = false;
            this.ralviBex_CheckBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.ralviBex_CheckBox1.ForeColor = System.Drawing.Color.White;
            this.ralviBex_CheckBox1.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralviBex_CheckBox1.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralviBex_CheckBox1.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralviBex_CheckBox1.Location = new System.Drawing.Point(0, 390);
            this.ralviBex_CheckBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralviBex_CheckBox1.Name = "ralviBex_CheckBox1";
            this.ralviBex_CheckBox1.Size = new System.Drawing.Size(174, 30);
            this.ralviBex_CheckBox1.TabIndex = 34;
            this.ralviBex_CheckBox1.Text = "Enable Internet  Access";
            this.ralviBex_CheckBox1.Visible = false;
            // 
            // ralvibex_TextBox_Password
            // 
            this.ralvibex_TextBox_Password.CenterImageDisable = null;
            this.ralvibex_TextBox_Password.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_Password.CenterImageEnter = null;
            this.ralvibex_TextBox_Password.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_Password.CenterImageUsing = null;
            this.ralvibex_TextBox_Password.ErrorInput = false;
            this.ralvibex_TextBox_Password.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_Password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_Password.LeftImageDisable = null;
            this.ralvibex_TextBox_Password.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_Password.LeftImageEnter = null;
            this.ralvibex_TextBox_Password.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_Password.LeftImageUsing = null;
            this.ralvibex_TextBox_Password.Location = new System.Drawing.Point(164, 323);
            this.ralvibex_TextBox_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_Password.MaxLength = 63;
            this.ralvibex_TextBox_Password.Name = "ralvibex_TextBox_Password";
            this.ralvibex_TextBox_Password.PasswordChar = '●';
            this.ralvibex_TextBox_Password.RightImageDisable = null;
            this.ralvibex_TextBox_Password.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_Password.RightImageEnter = null;
            this.ralvibex_TextBox_Password.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_Password.RightImageUsing = null;
            this.ralvibex_TextBox_Password.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_Password.TabIndex = 32;
            this.ralvibex_TextBox_Password.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_Password_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_Password.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_Password_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_Password.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_Password_MouseClick);
            // 
            // ralvibex_TextBox_UserName
            // 
            this.ralvibex_TextBox_UserName.CenterImageDisable = null;
            this.ralvibex_TextBox_UserName.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_UserName.CenterImageEnter = null;
            this.ralvibex_TextBox_UserName.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_UserName.CenterImageUsing = null;
            this.ralvibex_TextBox_UserName.ErrorInput = false;
            this.ralvibex_TextBox_UserName.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_UserName.LeftImageDisable = null;
            this.ralvibex_TextBox_UserName.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_UserName.LeftImageEnter = null;
            this.ralvibex_TextBox_UserName.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_UserName.LeftImageUsing = null;
            this.ralvibex_TextBox_UserName.Location = new System.Drawing.Point(164, 289);
            this.ralvibex_TextBox_UserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_UserName.MaxLength = 63;
            this.ralvibex_TextBox_UserName.Name = "ralvibex_TextBox_UserName";
            this.ralvibex_TextBox_UserName.PasswordChar = '\0';
            this.ralvibex_TextBox_UserName.RightImageDisable = null;
            this.ralvibex_TextBox_UserName.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_UserName.RightImageEnter = null;
            this.ralvibex_TextBox_UserName.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_UserName.RightImageUsing = null;
            this.ralvibex_TextBox_UserName.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_UserName.TabIndex = 31;
            this.ralvibex_TextBox_UserName.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_UserName_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_UserName.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_UserName_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_UserName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_UserName_MouseClick);
            // 
            // ralvibex_ComboBox_Model
            // 
            this.ralvibex_ComboBox_Model.CenterImageDisable = null;
            this.ralvibex_ComboBox_Model.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Model.CenterImageEnter = null;
            this.ralvibex_ComboBox_Model.CenterImageUsing = null;
            this.ralvibex_ComboBox_Model.DropDown = true;
            this.ralvibex_ComboBox_Model.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_ComboBox_Model.LeftImageDisable = null;
            this.ralvibex_ComboBox_Model.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Model.LeftImageEnter = null;
            this.ralvibex_ComboBox_Model.LeftImageUsing = null;
            this.ralvibex_ComboBox_Model.Location = new System.Drawing.Point(164, 221);
            this.ralvibex_ComboBox_Model.Name = "ralvibex_ComboBox_Model";
            this.ralvibex_ComboBox_Model.RightImageDisable = null;
            this.ralvibex_ComboBox_Model.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Model.RightImageEnter = null;
            this.ralvibex_ComboBox_Model.RightImageUsing = null;
            this.ralvibex_ComboBox_Model.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Model.TabIndex = 30;
            this.ralvibex_ComboBox_Model.Text = "label1";
            this.ralvibex_ComboBox_Model.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_ComboBox_Model_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Model.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_Model_MouseClick);
            // 
            // ralvibex_ComboBox_Brand
            // 
            this.ralvibex_ComboBox_Brand.CenterImageDisable = null;
            this.ralvibex_ComboBox_Brand.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Brand.CenterImageEnter = null;
            this.ralvibex_ComboBox_Brand.CenterImageUsing = null;
            this.ralvibex_ComboBox_Brand.DropDown = true;
            this.ralvibex_ComboBox_Brand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_ComboBox_Brand.LeftImageDisable = null;
            this.ralvibex_ComboBox_Brand.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Brand.LeftImageEnter = null;
            this.ralvibex_ComboBox_Brand.LeftImageUsing = null;
            this.ralvibex_ComboBox_Brand.Location = new System.Drawing.Point(164, 187);
            this.ralvibex_ComboBox_Brand.Name = "ralvibex_ComboBox_Brand";
            this.ralvibex_ComboBox_Brand.RightImageDisable = null;
            this.ralvibex_ComboBox_Brand.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Brand.RightImageEnter = null;
            this.ralvibex_ComboBox_Brand.RightImageUsing = null;
            this.ralvibex_ComboBox_Brand.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Brand.TabIndex = 29;
            this.ralvibex_ComboBox_Brand.Text = "label1";
            this.ralvibex_ComboBox_Brand.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_ComboBox_Brand_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Brand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_Brand_MouseClick);
            // 
            // ralvibex_TextBox_Port
            // 
            this.ralvibex_TextBox_Port.CenterImageDisable = null;
            this.ralvibex_TextBox_Port.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_Port.CenterImageEnter = null;
            this.ralvibex_TextBox_Port.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_Port.CenterImageUsing = null;
            this.ralvibex_TextBox_Port.ErrorInput = false;
            this.ralvibex_TextBox_Port.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_Port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_Port.LeftImageDisable = null;
            this.ralvibex_TextBox_Port.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_Port.LeftImageEnter = null;
            this.ralvibex_TextBox_Port.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_Port.LeftImageUsing = null;
            this.ralvibex_TextBox_Port.Location = new System.Drawing.Point(164, 150);
            this.ralvibex_TextBox_Port.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_Port.MaxLength = 32767;
            this.ralvibex_TextBox_Port.Name = "ralvibex_TextBox_Port";
            this.ralvibex_TextBox_Port.PasswordChar = '\0';
            this.ralvibex_TextBox_Port.RightImageDisable = null;
            this.ralvibex_TextBox_Port.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_Port.RightImageEnter = null;
            this.ralvibex_TextBox_Port.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_Port.RightImageUsing = null;
            this.ralvibex_TextBox_Port.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_Port.TabIndex = 28;
            this.ralvibex_TextBox_Port.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_Port_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_Port.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_Port_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_Port.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_Port_RALVIBEX_TextBox_KeyPressEvent);
            this.ralvibex_TextBox_Port.RALVIBEX_TextBox_LeaveEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_Port_RALVIBEX_TextBox_LeaveEvent);
            this.ralvibex_TextBox_Port.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_Port_MouseClick);
            // 
            // ralvibex_ComboBox_Protocol
            // 
            this.ralvibex_ComboBox_Protocol.CenterImageDisable = null;
            this.ralvibex_ComboBox_Protocol.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Protocol.CenterImageEnter = null;
            this.ralvibex_ComboBox_Protocol.CenterImageUsing = null;
            this.ralvibex_ComboBox_Protocol.DropDown = true;
            this.ralvibex_ComboBox_Protocol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_ComboBox_Protocol.LeftImageDisable = null;
            this.ralvibex_ComboBox_Protocol.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Protocol.LeftImageEnter = null;
            this.ralvibex_ComboBox_Protocol.LeftImageUsing = null;
            this.ralvibex_ComboBox_Protocol.Location = new System.Drawing.Point(164, 76);
            this.ralvibex_ComboBox_Protocol.Name = "ralvibex_ComboBox_Protocol";
            this.ralvibex_ComboBox_Protocol.RightImageDisable = null;
            this.ralvibex_ComboBox_Protocol.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Protocol.RightImageEnter = null;
            this.ralvibex_ComboBox_Protocol.RightImageUsing = null;
            this.ralvibex_ComboBox_Protocol.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Protocol.TabIndex = 27;
            this.ralvibex_ComboBox_Protocol.Text = "label1";
            this.ralvibex_ComboBox_Protocol.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Protocol.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // ralvibex_TextBox_IPAddress
            // 
            this.ralvibex_TextBox_IPAddress.CenterImageDisable = null;
            this.ralvibex_TextBox_IPAddress.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_IPAddress.CenterImageEnter = null;
            this.ralvibex_TextBox_IPAddress.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_IPAddress.CenterImageUsing = null;
            this.ralvibex_TextBox_IPAddress.ErrorInput = false;
            this.ralvibex_TextBox_IPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_IPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_IPAddress.LeftImageDisable = null;
            this.ralvibex_TextBox_IPAddress.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_IPAddress.LeftImageEnter = null;
            this.ralvibex_TextBox_IPAddress.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_IPAddress.LeftImageUsing = null;
            this.ralvibex_TextBox_IPAddress.Location = new System.Drawing.Point(164, 113);
            this.ralvibex_TextBox_IPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_IPAddress.MaxLength = 20;
            this.ralvibex_TextBox_IPAddress.Name = "ralvibex_TextBox_IPAddress";
            this.ralvibex_TextBox_IPAddress.PasswordChar = '\0';
            this.ralvibex_TextBox_IPAddress.RightImageDisable = null;
            this.ralvibex_TextBox_IPAddress.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_IPAddress.RightImageEnter = null;
            this.ralvibex_TextBox_IPAddress.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_IPAddress.RightImageUsing = null;
            this.ralvibex_TextBox_IPAddress.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_IPAddress.TabIndex = 26;
            this.ralvibex_TextBox_IPAddress.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_IPAddress_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_IPAddress.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_IPAddress_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_IPAddress.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_IPAddress_RALVIBEX_TextBox_KeyPressEvent);
            this.ralvibex_TextBox_IPAddress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_IPAddress_MouseClick);
            // 
            // ralvibex_TextBox_DeviceName
            // 
            this.ralvibex_TextBox_DeviceName.CenterImageDisable = null;
            this.ralvibex_TextBox_DeviceName.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_DeviceName.CenterImageEnter = null;
            this.ralvibex_TextBox_DeviceName.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_DeviceName.CenterImageUsing = null;
            this.ralvibex_TextBox_DeviceName.ErrorInput = false;
            this.ralvibex_TextBox_DeviceName.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_DeviceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_DeviceName.LeftImageDisable = null;
            this.ralvibex_TextBox_DeviceName.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_DeviceName.LeftImageEnter = null;
            this.ralvibex_TextBox_DeviceName.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_DeviceName.LeftImageUsing = null;
            this.ralvibex_TextBox_DeviceName.Location = new System.Drawing.Point(164, 39);
            this.ralvibex_TextBox_DeviceName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_DeviceName.MaxLength = 32;
            this.ralvibex_TextBox_DeviceName.Name = "ralvibex_TextBox_DeviceName";
            this.ralvibex_TextBox_DeviceName.PasswordChar = '\0';
            this.ralvibex_TextBox_DeviceName.RightImageDisable = null;
            this.ralvibex_TextBox_DeviceName.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_DeviceName.RightImageEnter = null;
            this.ralvibex_TextBox_DeviceName.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_DeviceName.RightImageUsing = null;
            this.ralvibex_TextBox_DeviceName.Size = new System.Drawing.Size(167, 30);
            this.ralvibex_TextBox_DeviceName.TabIndex = 25;
            this.ralvibex_TextBox_DeviceName.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_DeviceName_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_DeviceName.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_DeviceName_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_DeviceName.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_DeviceName_RALVIBEX_TextBox_KeyPressEvent);
            this.ralvibex_TextBox_DeviceName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_DeviceName_MouseClick);
            // 
            // ralvibex_TextBox_URl
            // 
            this.ralvibex_TextBox_URl.CenterImageDisable = null;
            this.ralvibex_TextBox_URl.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_URl.CenterImageEnter = null;
            this.ralvibex_TextBox_URl.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_URl.CenterImageUsing = null;
            this.ralvibex_TextBox_URl.ErrorInput = false;
            this.ralvibex_TextBox_URl.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_URl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_URl.LeftImageDisable = null;
            this.ralvibex_TextBox_URl.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_URl.LeftImageEnter = null;
            this.ralvibex_TextBox_URl.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_URl.LeftImageUsing = null;
            this.ralvibex_TextBox_URl.Location = new System.Drawing.Point(164, 357);
            this.ralvibex_TextBox_URl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_URl.MaxLength = 55;
            this.ralvibex_TextBox_URl.Name = "ralvibex_TextBox_URl";
            this.ralvibex_TextBox_URl.PasswordChar = '\0';
            this.ralvibex_TextBox_URl.RightImageDisable = null;
            this.ralvibex_TextBox_URl.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_URl.RightImageEnter = null;
            this.ralvibex_TextBox_URl.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_URl.RightImageUsing = null;
            this.ralvibex_TextBox_URl.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_URl.TabIndex = 36;
            this.ralvibex_TextBox_URl.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_URl_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_URl.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_URl_RALVIBEX_TextBox_KeyPressEvent);
            // 
            // Label_URl
            // 
            this.Label_URl.AutoSize = true;
            this.Label_URl.ForeColor = System.Drawing.Color.Silver;
            this.Label_URl.Location = new System.Drawing.Point(16, 365);
            this.Label_URl.Name = "Label_URl";
            this.Label_URl.Size = new System.Drawing.Size(28, 15);
            this.Label_URl.TabIndex = 35;
            this.Label_URl.Text = "URl";
            // 
            // ralvibex_ComboBox_ChannelNumber
            // 
            this.ralvibex_ComboBox_ChannelNumber.CenterImageDisable = null;
            this.ralvibex_ComboBox_ChannelNumber.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_ChannelNumber.CenterImageEnter = null;
            this.ralvibex_ComboBox_ChannelNumber.CenterImageUsing = null;
            this.ralvibex_ComboBox_ChannelNumber.DropDown = true;
            this.ralvibex_ComboBox_ChannelNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_ComboBox_ChannelNumber.LeftImageDisable = null;
            this.ralvibex_ComboBox_ChannelNumber.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_ChannelNumber.LeftImageEnter = null;
            this.ralvibex_ComboBox_ChannelNumber.LeftImageUsing = null;
            this.ralvibex_ComboBox_ChannelNumber.Location = new System.Drawing.Point(164, 255);
            this.ralvibex_ComboBox_ChannelNumber.Name = "ralvibex_ComboBox_ChannelNumber";
            this.ralvibex_ComboBox_ChannelNumber.RightImageDisable = null;
            this.ralvibex_ComboBox_ChannelNumber.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_ChannelNumber.RightImageEnter = null;
            this.ralvibex_ComboBox_ChannelNumber.RightImageUsing = null;
            this.ralvibex_ComboBox_ChannelNumber.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_ChannelNumber.TabIndex = 38;
            this.ralvibex_ComboBox_ChannelNumber.Text = "label1";
            this.ralvibex_ComboBox_ChannelNumber.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_ComboBox_ChannelNumber_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_ChannelNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_ChannelNumber_MouseClick);
            // 
            // Label_ChannelNumber
            // 
            this.Label_ChannelNumber.AutoSize = true;
            this.Label_ChannelNumber.ForeColor = System.Drawing.Color.Silver;
            this.Label_ChannelNumber.Location = new System.Drawing.Point(16, 263);
            this.Label_ChannelNumber.Name = "Label_ChannelNumber";
            this.Label_ChannelNumber.Size = new System.Drawing.Size(102, 15);
            this.Label_ChannelNumber.TabIndex = 37;
            this.Label_ChannelNumber.Text = "Channel Number";
            // 
            // BasicPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ralvibex_ComboBox_ChannelNumber);
            this.Controls.Add(this.Label_ChannelNumber);
            this.Controls.Add(this.ralvibex_TextBox_URl);
            this.Controls.Add(this.Label_URl);
            this.Controls.Add(this.ralviBex_CheckBox1);
            this.Controls.Add(this.Panel_Line);
            this.Controls.Add(this.ralvibex_TextBox_Password);
            this.Controls.Add(this.ralvibex_TextBox_UserName);
            this.Controls.Add(this.ralvibex_ComboBox_Model);
            this.Controls.Add(this.ralvibex_ComboBox_Brand);
            this.Controls.Add(this.ralvibex_TextBox_Port);
            this.Controls.Add(this.ralvibex_ComboBox_Protocol);
            this.Controls.Add(this.ralvibex_TextBox_IPAddress);
            this.Controls.Add(this.ralvibex_TextBox_DeviceName);
            this.Controls.Add(this.Label_Password);
            this.Controls.Add(this.Label_UserName);
            this.Controls.Add(this.Label_Model);
            this.Controls.Add(this.Label_Port);
            this.Controls.Add(this.Label_Brand);
            this.Controls.Add(this.Label_IPAddress);
            this.Controls.Add(this.Label_Protocol);
            this.Controls.Add(this.Label_DeviceName);
            this.Controls.Add(this.Label_Device);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BasicPage";
            this.Size = new System.Drawing.Size(335, 500);
            this.Panel_Line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label Label_Device;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_Password;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_UserName;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Model;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Brand;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_Port;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Protocol;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_IPAddress;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_DeviceName;
        private System.Windows.Forms.Label Label_Password;
        private System.Windows.Forms.Label Label_UserName;
        private System.Windows.Forms.Label Label_Model;
        private System.Windows.Forms.Label Label_Port;
        private System.Windows.Forms.Label Label_Brand;
        private System.Windows.Forms.Label Label_IPAddress;
        private System.Windows.Forms.Label Label_Protocol;
        private System.Windows.Forms.Label Label_DeviceName;
        private System.Windows.Forms.Panel Panel_Line;
        private System.Windows.Forms.PictureBox PicBox_DownLine;
        private System.Windows.Forms.PictureBox PicBox_UpLine;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox ralviBex_CheckBox1;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_URl;
        private System.Windows.Forms.Label Label_URl;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_ChannelNumber;
        private System.Windows.Forms.Label Label_ChannelNumber;
    }
}
