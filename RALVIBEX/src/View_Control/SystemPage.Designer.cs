namespace RALVIBEX.View_Control
{
    partial class SystemPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label_Account = new System.Windows.Forms.Label();
            this.Label_OSDSetting = new System.Windows.Forms.Label();
            this.Label_EventOSDSetting = new System.Windows.Forms.Label();
            this.Label_ExportFileSetting = new System.Windows.Forms.Label();
            this.Label_Admin = new System.Windows.Forms.Label();
            this.Label_AdminUserName = new System.Windows.Forms.Label();
            this.Label_AdminPassword = new System.Windows.Forms.Label();
            this.Label_StaffUserName = new System.Windows.Forms.Label();
            this.Label_StaffPassword = new System.Windows.Forms.Label();
            this.Label_Cant = new System.Windows.Forms.Label();
            this.Label_OSDPosition = new System.Windows.Forms.Label();
            this.Label_EventOSDPosition = new System.Windows.Forms.Label();
            this.Label_DefaultFilePath = new System.Windows.Forms.Label();
            this.Panel_Line1 = new System.Windows.Forms.Panel();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.Panel_Line2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Panel_Line3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.Panel_Line4 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.ralvibex_TextBox_StaffUserName = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_ComboBox_DefaultFilePath = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.ralvibex_TextBox_StaffPassword = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_TextBox_AdminPassword = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_TextBox_AdminUserName = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_ComboBox_EventOSDPosition = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.ralvibex_ComboBox_OSDPosition = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.ralvibex_CheckBox_DateTime = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.ralvibex_CheckBox_DeviceName = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.ralvibex_CheckBox_DeviceID = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.ralvibex_CheckBox_Staff = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.ralvibex_Btn_Apply = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.Panel_Line1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            this.Panel_Line2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.Panel_Line3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.Panel_Line4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_Account
            // 
            this.Label_Account.AccessibleDescription = "";
            this.Label_Account.AutoSize = true;
            this.Label_Account.BackColor = System.Drawing.Color.Transparent;
            this.Label_Account.ForeColor = System.Drawing.Color.White;
            this.Label_Account.Location = new System.Drawing.Point(56, 72);
            this.Label_Account.Name = "Label_Account";
            this.Label_Account.Size = new System.Drawing.Size(50, 15);
            this.Label_Account.TabIndex = 18;
            this.Label_Account.Text = "Account";
            // 
            // Label_OSDSetting
            // 
            this.Label_OSDSetting.AccessibleDescription = "";
            this.Label_OSDSetting.AutoSize = true;
            this.Label_OSDSetting.BackColor = System.Drawing.Color.Transparent;
            this.Label_OSDSetting.ForeColor = System.Drawing.Color.White;
            this.Label_OSDSetting.Location = new System.Drawing.Point(56, 317);
            this.Label_OSDSetting.Name = "Label_OSDSetting";
            this.Label_OSDSetting.Size = new System.Drawing.Size(74, 15);
            this.Label_OSDSetting.TabIndex = 19;
            this.Label_OSDSetting.Text = "OSD Setting";
            // 
            // Label_EventOSDSetting
            // 
            this.Label_EventOSDSetting.AccessibleDescription = "";
            this.Label_EventOSDSetting.AutoSize = true;
            this.Label_EventOSDSetting.BackColor = System.Drawing.Color.Transparent;
            this.Label_EventOSDSetting.ForeColor = System.Drawing.Color.White;
            this.Label_EventOSDSetting.Location = new System.Drawing.Point(56, 436);
            this.Label_EventOSDSetting.Name = "Label_EventOSDSetting";
            this.Label_EventOSDSetting.Size = new System.Drawing.Size(107, 15);
            this.Label_EventOSDSetting.TabIndex = 20;
            this.Label_EventOSDSetting.Text = "Event OSD Setting";
            // 
            // Label_ExportFileSetting
            // 
            this.Label_ExportFileSetting.AccessibleDescription = "";
            this.Label_ExportFileSetting.AutoSize = true;
            this.Label_ExportFileSetting.BackColor = System.Drawing.Color.Transparent;
            this.Label_ExportFileSetting.ForeColor = System.Drawing.Color.White;
            this.Label_ExportFileSetting.Location = new System.Drawing.Point(56, 512);
            this.Label_ExportFileSetting.Name = "Label_ExportFileSetting";
            this.Label_ExportFileSetting.Size = new System.Drawing.Size(105, 15);
            this.Label_ExportFileSetting.TabIndex = 21;
            this.Label_ExportFileSetting.Text = "Export File Setting";
            // 
            // Label_Admin
            // 
            this.Label_Admin.AccessibleDescription = "";
            this.Label_Admin.AutoSize = true;
            this.Label_Admin.BackColor = System.Drawing.Color.Transparent;
            this.Label_Admin.ForeColor = System.Drawing.Color.White;
            this.Label_Admin.Location = new System.Drawing.Point(74, 101);
            this.Label_Admin.Name = "Label_Admin";
            this.Label_Admin.Size = new System.Drawing.Size(51, 15);
            this.Label_Admin.TabIndex = 22;
            this.Label_Admin.Text = "● Admin";
            // 
            // Label_AdminUserName
            // 
            this.Label_AdminUserName.AccessibleDescription = "";
            this.Label_AdminUserName.AutoSize = true;
            this.Label_AdminUserName.BackColor = System.Drawing.Color.Transparent;
            this.Label_AdminUserName.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_AdminUserName.Location = new System.Drawing.Point(74, 139);
            this.Label_AdminUserName.Name = "Label_AdminUserName";
            this.Label_AdminUserName.Size = new System.Drawing.Size(71, 15);
            this.Label_AdminUserName.TabIndex = 23;
            this.Label_AdminUserName.Text = "User Name";
            // 
            // Label_AdminPassword
            // 
            this.Label_AdminPassword.AccessibleDescription = "";
            this.Label_AdminPassword.AutoSize = true;
            this.Label_AdminPassword.BackColor = System.Drawing.Color.Transparent;
            this.Label_AdminPassword.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_AdminPassword.Location = new System.Drawing.Point(74, 177);
            this.Label_AdminPassword.Name = "Label_AdminPassword";
            this.Label_AdminPassword.Size = new System.Drawing.Size(63, 15);
            this.Label_AdminPassword.TabIndex = 24;
            this.Label_AdminPassword.Text = "Password";
            // 
            // Label_StaffUserName
            // 
            this.Label_StaffUserName.AccessibleDescription = "";
            this.Label_StaffUserName.AutoSize = true;
            this.Label_StaffUserName.BackColor = System.Drawing.Color.Transparent;
            this.Label_StaffUserName.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_StaffUserName.Location = new System.Drawing.Point(74, 246);
            this.Label_StaffUserName.Name = "Label_StaffUserName";
            this.Label_StaffUserName.Size = new System.Drawing.Size(71, 15);
            this.Label_StaffUserName.TabIndex = 26;
            this.Label_StaffUserName.Text = "User Name";
            // 
            // Label_StaffPassword
            // 
            this.Label_StaffPassword.AccessibleDescription = "";
            this.Label_StaffPassword.AutoSize = true;
            this.Label_StaffPassword.BackColor = System.Drawing.Color.Transparent;
            this.Label_StaffPassword.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_StaffPassword.Location = new System.Drawing.Point(74, 279);
            this.Label_StaffPassword.Name = "Label_StaffPassword";
            this.Label_StaffPassword.Size = new System.Drawing.Size(63, 15);
            this.Label_StaffPassword.TabIndex = 27;
            this.Label_StaffPassword.Text = "Password";
            // 
            // Label_Cant
            // 
            this.Label_Cant.AccessibleDescription = "";
            this.Label_Cant.AutoSize = true;
            this.Label_Cant.BackColor = System.Drawing.Color.Transparent;
            this.Label_Cant.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_Cant.Location = new System.Drawing.Point(179, 211);
            this.Label_Cant.Name = "Label_Cant";
            this.Label_Cant.Size = new System.Drawing.Size(172, 15);
            this.Label_Cant.TabIndex = 28;
            this.Label_Cant.Text = "(Can't not access Setup page)";
            // 
            // Label_OSDPosition
            // 
            this.Label_OSDPosition.AccessibleDescription = "";
            this.Label_OSDPosition.AutoSize = true;
            this.Label_OSDPosition.BackColor = System.Drawing.Color.Transparent;
            this.Label_OSDPosition.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_OSDPosition.Location = new System.Drawing.Point(74, 398);
            this.Label_OSDPosition.Name = "Label_OSDPosition";
            this.Label_OSDPosition.Size = new System.Drawing.Size(52, 15);
            this.Label_OSDPosition.TabIndex = 32;
            this.Label_OSDPosition.Text = "Position";
            // 
            // Label_EventOSDPosition
            // 
            this.Label_EventOSDPosition.AccessibleDescription = "";
            this.Label_EventOSDPosition.AutoSize = true;
            this.Label_EventOSDPosition.BackColor = System.Drawing.Color.Transparent;
            this.Label_EventOSDPosition.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_EventOSDPosition.Location = new System.Drawing.Point(74, 474);
            this.Label_EventOSDPosition.Name = "Label_EventOSDPosition";
            this.Label_EventOSDPosition.Size = new System.Drawing.Size(52, 15);
            this.Label_EventOSDPosition.TabIndex = 48;
            this.Label_EventOSDPosition.Text = "Position";
            // 
            // Label_DefaultFilePath
            // 
            this.Label_DefaultFilePath.AccessibleDescription = "";
            this.Label_DefaultFilePath.AutoSize = true;
            this.Label_DefaultFilePath.BackColor = System.Drawing.Color.Transparent;
            this.Label_DefaultFilePath.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.Label_DefaultFilePath.Location = new System.Drawing.Point(74, 550);
            this.Label_DefaultFilePath.Name = "Label_DefaultFilePath";
            this.Label_DefaultFilePath.Size = new System.Drawing.Size(97, 15);
            this.Label_DefaultFilePath.TabIndex = 54;
            this.Label_DefaultFilePath.Text = "Default File Path";
            // 
            // Panel_Line1
            // 
            this.Panel_Line1.Controls.Add(this.pictureBox46);
            this.Panel_Line1.Controls.Add(this.pictureBox45);
            this.Panel_Line1.Location = new System.Drawing.Point(124, 79);
            this.Panel_Line1.Name = "Panel_Line1";
            this.Panel_Line1.Size = new System.Drawing.Size(731, 2);
            this.Panel_Line1.TabIndex = 58;
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackColor = System.Drawing.Color.Black;
            this.pictureBox46.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox46.Location = new System.Drawing.Point(0, 1);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(731, 1);
            this.pictureBox46.TabIndex = 1;
            this.pictureBox46.TabStop = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.pictureBox45.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox45.Location = new System.Drawing.Point(0, 0);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(731, 1);
            this.pictureBox45.TabIndex = 0;
            this.pictureBox45.TabStop = false;
            // 
            // Panel_Line2
            // 
            this.Panel_Line2.Controls.Add(this.pictureBox1);
            this.Panel_Line2.Controls.Add(this.pictureBox2);
            this.Panel_Line2.Location = new System.Drawing.Point(148, 324);
            this.Panel_Line2.Name = "Panel_Line2";
            this.Panel_Line2.Size = new System.Drawing.Size(702, 2);
            this.Panel_Line2.TabIndex = 59;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(702, 1);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(702, 1);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // Panel_Line3
            // 
            this.Panel_Line3.Controls.Add(this.pictureBox3);
            this.Panel_Line3.Controls.Add(this.pictureBox4);
            this.Panel_Line3.Location = new System.Drawing.Point(181, 443);
            this.Panel_Line3.Name = "Panel_Line3";
            this.Panel_Line3.Size = new System.Drawing.Size(669, 2);
            this.Panel_Line3.TabIndex = 60;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox3.Location = new System.Drawing.Point(0, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(669, 1);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(669, 1);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // Panel_Line4
            // 
            this.Panel_Line4.Controls.Add(this.pictureBox5);
            this.Panel_Line4.Controls.Add(this.pictureBox6);
            this.Panel_Line4.Location = new System.Drawing.Point(188, 519);
            this.Panel_Line4.Name = "Panel_Line4";
            this.Panel_Line4.Size = new System.Drawing.Size(662, 2);
            this.Panel_Line4.TabIndex = 61;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Black;
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox5.Location = new System.Drawing.Point(0, 1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(662, 1);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(662, 1);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // ralvibex_TextBox_StaffUserName
            // 
            this.ralvibex_TextBox_StaffUserName.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_TextBox_StaffUserName.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_StaffUserName.CenterImageEnter = null;
            this.ralvibex_TextBox_StaffUserName.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_StaffUserName.CenterImageUsing = null;
            this.ralvibex_TextBox_StaffUserName.ErrorInput = false;
            this.ralvibex_TextBox_StaffUserName.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_StaffUserName.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_TextBox_StaffUserName.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_TextBox_StaffUserName.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_StaffUserName.LeftImageEnter = null;
            this.ralvibex_TextBox_StaffUserName.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_StaffUserName.LeftImageUsing = null;
            this.ralvibex_TextBox_StaffUserName.Location = new System.Drawing.Point(188, 238);
            this.ralvibex_TextBox_StaffUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_StaffUserName.MaxLength = 63;
            this.ralvibex_TextBox_StaffUserName.Name = "ralvibex_TextBox_StaffUserName";
            this.ralvibex_TextBox_StaffUserName.PasswordChar = '\0';
            this.ralvibex_TextBox_StaffUserName.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_right;
            this.ralvibex_TextBox_StaffUserName.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_StaffUserName.RightImageEnter = null;
            this.ralvibex_TextBox_StaffUserName.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_StaffUserName.RightImageUsing = null;
            this.ralvibex_TextBox_StaffUserName.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_StaffUserName.TabIndex = 62;
            this.ralvibex_TextBox_StaffUserName.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_StaffUserName_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_StaffUserName.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_StaffUserName_RALVIBEX_TextBox_KeyDownEvent);
            // 
            // ralvibex_ComboBox_DefaultFilePath
            // 
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageEnter = null;
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageUsing = null;
            this.ralvibex_ComboBox_DefaultFilePath.DropDown = false;
            this.ralvibex_ComboBox_DefaultFilePath.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageEnter = null;
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageUsing = null;
            this.ralvibex_ComboBox_DefaultFilePath.Location = new System.Drawing.Point(187, 542);
            this.ralvibex_ComboBox_DefaultFilePath.Name = "ralvibex_ComboBox_DefaultFilePath";
            this.ralvibex_ComboBox_DefaultFilePath.RightImageDisable = global::RALVIBEX.Properties.Resources.file_path_search_disable;
            this.ralvibex_ComboBox_DefaultFilePath.RightImageEnable = global::RALVIBEX.Properties.Resources.file_path_search_enable;
            this.ralvibex_ComboBox_DefaultFilePath.RightImageEnter = global::RALVIBEX.Properties.Resources.file_path_search_hover;
            this.ralvibex_ComboBox_DefaultFilePath.RightImageUsing = null;
            this.ralvibex_ComboBox_DefaultFilePath.Size = new System.Drawing.Size(298, 30);
            this.ralvibex_ComboBox_DefaultFilePath.TabIndex = 57;
            this.ralvibex_ComboBox_DefaultFilePath.Text = "label1";
            this.ralvibex_ComboBox_DefaultFilePath.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_DefaultFilePath_MouseClick);
            // 
            // ralvibex_TextBox_StaffPassword
            // 
            this.ralvibex_TextBox_StaffPassword.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_TextBox_StaffPassword.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_StaffPassword.CenterImageEnter = null;
            this.ralvibex_TextBox_StaffPassword.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_StaffPassword.CenterImageUsing = null;
            this.ralvibex_TextBox_StaffPassword.ErrorInput = false;
            this.ralvibex_TextBox_StaffPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_StaffPassword.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_TextBox_StaffPassword.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_TextBox_StaffPassword.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_StaffPassword.LeftImageEnter = null;
            this.ralvibex_TextBox_StaffPassword.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_StaffPassword.LeftImageUsing = null;
            this.ralvibex_TextBox_StaffPassword.Location = new System.Drawing.Point(187, 271);
            this.ralvibex_TextBox_StaffPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_StaffPassword.MaxLength = 127;
            this.ralvibex_TextBox_StaffPassword.Name = "ralvibex_TextBox_StaffPassword";
            this.ralvibex_TextBox_StaffPassword.PasswordChar = '●';
            this.ralvibex_TextBox_StaffPassword.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_right;
            this.ralvibex_TextBox_StaffPassword.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_StaffPassword.RightImageEnter = null;
            this.ralvibex_TextBox_StaffPassword.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_StaffPassword.RightImageUsing = null;
            this.ralvibex_TextBox_StaffPassword.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_StaffPassword.TabIndex = 53;
            this.ralvibex_TextBox_StaffPassword.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_StaffPassword_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_StaffPassword.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_StaffPassword_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_StaffPassword.Leave += new System.EventHandler(this.ralvibex_TextBox_StaffPassword_Leave);
            this.ralvibex_TextBox_StaffPassword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_StaffPassword_MouseClick);
            // 
            // ralvibex_TextBox_AdminPassword
            // 
            this.ralvibex_TextBox_AdminPassword.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_TextBox_AdminPassword.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_AdminPassword.CenterImageEnter = null;
            this.ralvibex_TextBox_AdminPassword.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_AdminPassword.CenterImageUsing = null;
            this.ralvibex_TextBox_AdminPassword.ErrorInput = false;
            this.ralvibex_TextBox_AdminPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_AdminPassword.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_TextBox_AdminPassword.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_TextBox_AdminPassword.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_AdminPassword.LeftImageEnter = null;
            this.ralvibex_TextBox_AdminPassword.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_AdminPassword.LeftImageUsing = null;
            this.ralvibex_TextBox_AdminPassword.Location = new System.Drawing.Point(187, 169);
            this.ralvibex_TextBox_AdminPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_AdminPassword.MaxLength = 127;
            this.ralvibex_TextBox_AdminPassword.Name = "ralvibex_TextBox_AdminPassword";
            this.ralvibex_TextBox_AdminPassword.PasswordChar = '●';
            this.ralvibex_TextBox_AdminPassword.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_right;
            this.ralvibex_TextBox_AdminPassword.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_AdminPassword.RightImageEnter = null;
            this.ralvibex_TextBox_AdminPassword.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_AdminPassword.RightImageUsing = null;
            this.ralvibex_TextBox_AdminPassword.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_AdminPassword.TabIndex = 51;
            this.ralvibex_TextBox_AdminPassword.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_AdminPassword_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_AdminPassword.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_AdminPassword_RALVIBEX_TextBox_KeyDownEvent);
            this.ralvibex_TextBox_AdminPassword.Leave += new System.EventHandler(this.ralvibex_TextBox_AdminPassword_Leave);
            this.ralvibex_TextBox_AdminPassword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_TextBox_AdminPassword_MouseClick);
            // 
            // ralvibex_TextBox_AdminUserName
            // 
            this.ralvibex_TextBox_AdminUserName.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_TextBox_AdminUserName.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_AdminUserName.CenterImageEnter = null;
            this.ralvibex_TextBox_AdminUserName.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_AdminUserName.CenterImageUsing = null;
            this.ralvibex_TextBox_AdminUserName.ErrorInput = false;
            this.ralvibex_TextBox_AdminUserName.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_AdminUserName.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_TextBox_AdminUserName.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_TextBox_AdminUserName.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_AdminUserName.LeftImageEnter = null;
            this.ralvibex_TextBox_AdminUserName.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_AdminUserName.LeftImageUsing = null;
            this.ralvibex_TextBox_AdminUserName.Location = new System.Drawing.Point(187, 131);
            this.ralvibex_TextBox_AdminUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_AdminUserName.MaxLength = 63;
            this.ralvibex_TextBox_AdminUserName.Name = "ralvibex_TextBox_AdminUserName";
            this.ralvibex_TextBox_AdminUserName.PasswordChar = '\0';
            this.ralvibex_TextBox_AdminUserName.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_right;
            this.ralvibex_TextBox_AdminUserName.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_AdminUserName.RightImageEnter = null;
            this.ralvibex_TextBox_AdminUserName.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_AdminUserName.RightImageUsing = null;
            this.ralvibex_TextBox_AdminUserName.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_AdminUserName.TabIndex = 50;
            this.ralvibex_TextBox_AdminUserName.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_AdminUserName_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_AdminUserName.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_AdminUserName_RALVIBEX_TextBox_KeyDownEvent);
            // 
            // ralvibex_ComboBox_EventOSDPosition
            // 
            this.ralvibex_ComboBox_EventOSDPosition.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_EventOSDPosition.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_EventOSDPosition.CenterImageEnter = null;
            this.ralvibex_ComboBox_EventOSDPosition.CenterImageUsing = null;
            this.ralvibex_ComboBox_EventOSDPosition.DropDown = true;
            this.ralvibex_ComboBox_EventOSDPosition.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_EventOSDPosition.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_EventOSDPosition.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_EventOSDPosition.LeftImageEnter = null;
            this.ralvibex_ComboBox_EventOSDPosition.LeftImageUsing = null;
            this.ralvibex_ComboBox_EventOSDPosition.Location = new System.Drawing.Point(187, 466);
            this.ralvibex_ComboBox_EventOSDPosition.Name = "ralvibex_ComboBox_EventOSDPosition";
            this.ralvibex_ComboBox_EventOSDPosition.RightImageDisable = global::RALVIBEX.Properties.Resources.drop_down_btn_disable;
            this.ralvibex_ComboBox_EventOSDPosition.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_EventOSDPosition.RightImageEnter = null;
            this.ralvibex_ComboBox_EventOSDPosition.RightImageUsing = null;
            this.ralvibex_ComboBox_EventOSDPosition.Size = new System.Drawing.Size(141, 30);
            this.ralvibex_ComboBox_EventOSDPosition.TabIndex = 49;
            this.ralvibex_ComboBox_EventOSDPosition.Text = "label1";
            this.ralvibex_ComboBox_EventOSDPosition.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_ComboBox_EventOSDPosition_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_EventOSDPosition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_EventOSDPosition_MouseClick);
            // 
            // ralvibex_ComboBox_OSDPosition
            // 
            this.ralvibex_ComboBox_OSDPosition.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_OSDPosition.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_OSDPosition.CenterImageEnter = null;
            this.ralvibex_ComboBox_OSDPosition.CenterImageUsing = null;
            this.ralvibex_ComboBox_OSDPosition.DropDown = true;
            this.ralvibex_ComboBox_OSDPosition.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_OSDPosition.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_OSDPosition.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_OSDPosition.LeftImageEnter = null;
            this.ralvibex_ComboBox_OSDPosition.LeftImageUsing = null;
            this.ralvibex_ComboBox_OSDPosition.Location = new System.Drawing.Point(187, 390);
            this.ralvibex_ComboBox_OSDPosition.Name = "ralvibex_ComboBox_OSDPosition";
            this.ralvibex_ComboBox_OSDPosition.RightImageDisable = global::RALVIBEX.Properties.Resources.drop_down_btn_disable;
            this.ralvibex_ComboBox_OSDPosition.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_OSDPosition.RightImageEnter = null;
            this.ralvibex_ComboBox_OSDPosition.RightImageUsing = null;
            this.ralvibex_ComboBox_OSDPosition.Size = new System.Drawing.Size(141, 30);
            this.ralvibex_ComboBox_OSDPosition.TabIndex = 47;
            this.ralvibex_ComboBox_OSDPosition.Text = "label1";
            this.ralvibex_ComboBox_OSDPosition.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_ComboBox_OSDPosition_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_OSDPosition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_OSDPosition_MouseClick);
            // 
            // ralvibex_CheckBox_DateTime
            // 
            this.ralvibex_CheckBox_DateTime.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_DateTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_CheckBox_DateTime.Checked = false;
            this.ralvibex_CheckBox_DateTime.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_DateTime.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.ralvibex_CheckBox_DateTime.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_DateTime.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_DateTime.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_DateTime.Location = new System.Drawing.Point(368, 349);
            this.ralvibex_CheckBox_DateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_DateTime.Name = "ralvibex_CheckBox_DateTime";
            this.ralvibex_CheckBox_DateTime.Size = new System.Drawing.Size(117, 30);
            this.ralvibex_CheckBox_DateTime.TabIndex = 31;
            this.ralvibex_CheckBox_DateTime.Text = "Date Time";
            this.ralvibex_CheckBox_DateTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_CheckBox_DateTime_MouseClick);
            // 
            // ralvibex_CheckBox_DeviceName
            // 
            this.ralvibex_CheckBox_DeviceName.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_DeviceName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_CheckBox_DeviceName.Checked = false;
            this.ralvibex_CheckBox_DeviceName.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_DeviceName.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.ralvibex_CheckBox_DeviceName.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_DeviceName.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_DeviceName.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_DeviceName.Location = new System.Drawing.Point(210, 349);
            this.ralvibex_CheckBox_DeviceName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_DeviceName.Name = "ralvibex_CheckBox_DeviceName";
            this.ralvibex_CheckBox_DeviceName.Size = new System.Drawing.Size(112, 30);
            this.ralvibex_CheckBox_DeviceName.TabIndex = 30;
            this.ralvibex_CheckBox_DeviceName.Text = "Device Name";
            this.ralvibex_CheckBox_DeviceName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_CheckBox_DeviceName_MouseClick);
            // 
            // ralvibex_CheckBox_DeviceID
            // 
            this.ralvibex_CheckBox_DeviceID.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_DeviceID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_CheckBox_DeviceID.Checked = false;
            this.ralvibex_CheckBox_DeviceID.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_DeviceID.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.ralvibex_CheckBox_DeviceID.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_DeviceID.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_DeviceID.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_DeviceID.Location = new System.Drawing.Point(72, 349);
            this.ralvibex_CheckBox_DeviceID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_DeviceID.Name = "ralvibex_CheckBox_DeviceID";
            this.ralvibex_CheckBox_DeviceID.Size = new System.Drawing.Size(91, 30);
            this.ralvibex_CheckBox_DeviceID.TabIndex = 29;
            this.ralvibex_CheckBox_DeviceID.Text = "Device ID";
            this.ralvibex_CheckBox_DeviceID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_CheckBox_DeviceID_MouseClick);
            // 
            // ralvibex_CheckBox_Staff
            // 
            this.ralvibex_CheckBox_Staff.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_Staff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_CheckBox_Staff.Checked = false;
            this.ralvibex_CheckBox_Staff.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_Staff.ForeColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.ralvibex_CheckBox_Staff.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_Staff.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_Staff.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_Staff.Location = new System.Drawing.Point(72, 203);
            this.ralvibex_CheckBox_Staff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_Staff.Name = "ralvibex_CheckBox_Staff";
            this.ralvibex_CheckBox_Staff.Size = new System.Drawing.Size(117, 30);
            this.ralvibex_CheckBox_Staff.TabIndex = 25;
            this.ralvibex_CheckBox_Staff.Text = "Staff  Account";
            this.ralvibex_CheckBox_Staff.CheckedChanged += new System.EventHandler(this.ralvibex_CheckBox_Staff_CheckedChanged);
            this.ralvibex_CheckBox_Staff.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_CheckBox_Staff_MouseClick);
            // 
            // ralvibex_Btn_Apply
            // 
            this.ralvibex_Btn_Apply.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Apply.CenterImageDisable = null;
            this.ralvibex_Btn_Apply.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Apply.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Apply.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Apply.ForeColor = System.Drawing.Color.FromArgb(157, 157, 157);
            this.ralvibex_Btn_Apply.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_apply_disable;
            this.ralvibex_Btn_Apply.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_apply_enable;
            this.ralvibex_Btn_Apply.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_apply_hover;
            this.ralvibex_Btn_Apply.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_apply_using;
            this.ralvibex_Btn_Apply.IconVisble = true;
            this.ralvibex_Btn_Apply.LeftImageDisable = null;
            this.ralvibex_Btn_Apply.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Apply.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Apply.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Apply.Location = new System.Drawing.Point(56, 21);
            this.ralvibex_Btn_Apply.Name = "ralvibex_Btn_Apply";
            this.ralvibex_Btn_Apply.RightImageDisable = null;
            this.ralvibex_Btn_Apply.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Apply.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Apply.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Apply.Size = new System.Drawing.Size(90, 31);
            this.ralvibex_Btn_Apply.TabIndex = 17;
            this.ralvibex_Btn_Apply.Text = "Apply";
            this.ralvibex_Btn_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Apply_MouseClick);
            // 
            // SystemPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::RALVIBEX.Properties.Resources.Right_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ralvibex_TextBox_StaffUserName);
            this.Controls.Add(this.Panel_Line4);
            this.Controls.Add(this.Panel_Line3);
            this.Controls.Add(this.Panel_Line2);
            this.Controls.Add(this.Panel_Line1);
            this.Controls.Add(this.ralvibex_ComboBox_DefaultFilePath);
            this.Controls.Add(this.Label_DefaultFilePath);
            this.Controls.Add(this.ralvibex_TextBox_StaffPassword);
            this.Controls.Add(this.ralvibex_TextBox_AdminPassword);
            this.Controls.Add(this.ralvibex_TextBox_AdminUserName);
            this.Controls.Add(this.ralvibex_ComboBox_EventOSDPosition);
            this.Controls.Add(this.Label_EventOSDPosition);
            this.Controls.Add(this.ralvibex_ComboBox_OSDPosition);
            this.Controls.Add(this.Label_OSDPosition);
            this.Controls.Add(this.ralvibex_CheckBox_DateTime);
            this.Controls.Add(this.ralvibex_CheckBox_DeviceName);
            this.Controls.Add(this.ralvibex_CheckBox_DeviceID);
            this.Controls.Add(this.Label_Cant);
            this.Controls.Add(this.Label_StaffPassword);
            this.Controls.Add(this.Label_StaffUserName);
            this.Controls.Add(this.ralvibex_CheckBox_Staff);
            this.Controls.Add(this.Label_AdminPassword);
            this.Controls.Add(this.Label_AdminUserName);
            this.Controls.Add(this.Label_Admin);
            this.Controls.Add(this.Label_ExportFileSetting);
            this.Controls.Add(this.Label_EventOSDSetting);
            this.Controls.Add(this.Label_OSDSetting);
            this.Controls.Add(this.Label_Account);
            this.Controls.Add(this.ralvibex_Btn_Apply);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SystemPage";
            this.Size = new System.Drawing.Size(910, 640);
            this.Load += new System.EventHandler(this.SystemPage_Load);
            this.Panel_Line1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            this.Panel_Line2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.Panel_Line3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.Panel_Line4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RALVIBEX.UI_Control.RALVIBEX_Button ralvibex_Btn_Apply;
        private System.Windows.Forms.Label Label_Account;
        private System.Windows.Forms.Label Label_OSDSetting;
        private System.Windows.Forms.Label Label_EventOSDSetting;
        private System.Windows.Forms.Label Label_ExportFileSetting;
        private System.Windows.Forms.Label Label_Admin;
        private System.Windows.Forms.Label Label_AdminUserName;
        private System.Windows.Forms.Label Label_AdminPassword;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox ralvibex_CheckBox_Staff;
        private System.Windows.Forms.Label Label_StaffUserName;
        private System.Windows.Forms.Label Label_StaffPassword;
        private System.Windows.Forms.Label Label_Cant;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox ralvibex_CheckBox_DeviceID;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox ralvibex_CheckBox_DeviceName;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox ralvibex_CheckBox_DateTime;
        private System.Windows.Forms.Label Label_OSDPosition;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_OSDPosition;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_EventOSDPosition;
        private System.Windows.Forms.Label Label_EventOSDPosition;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_AdminUserName;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_AdminPassword;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_StaffPassword;
        private System.Windows.Forms.Label Label_DefaultFilePath;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_DefaultFilePath;
        private System.Windows.Forms.Panel Panel_Line1;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.Panel Panel_Line2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel Panel_Line3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel Panel_Line4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_StaffUserName;
    }
}
