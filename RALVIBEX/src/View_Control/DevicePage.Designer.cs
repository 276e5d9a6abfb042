namespace RALVIBEX.View_Control
{
    partial class DevicePage
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Panel_DeviceList;
        private System.Windows.Forms.Panel Panel_TabControl;
        private System.Windows.Forms.Panel Panel_BtnTabStorage;
        private System.Windows.Forms.Panel Panel_BtnTabPTZPage;
        private System.Windows.Forms.Panel Panel_BtnTabVideoPage;
        private System.Windows.Forms.Panel Panel_BtnTabBasicPage;
        private System.Windows.Forms.Panel Panel_VideoControl;
        private System.Windows.Forms.Panel Panel_Line;
        private System.Windows.Forms.Panel Panel_TabPageView;
        private System.Windows.Forms.Label Label_DeviceName;
        private System.Windows.Forms.Panel Panel_TotalPage;
        private System.Windows.Forms.Panel panel1;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_MotionDetection;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_Format;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_GetDeviceSetting;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_WebConfig;
        private System.Windows.Forms.Panel Panel_BtnControl;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_UnMount;
        private VideoControl.VideoControl videoControl1;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_Apply;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_FileManagement;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_Mount;
        private System.Windows.Forms.Panel Panel_MediaIcon;
        private System.Windows.Forms.Panel Panel_BtnMedia2;
        private System.Windows.Forms.Panel Panel_BtnMedia1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
            this.Panel_TotalPage = new System.Windows.Forms.Panel();
            this.Panel_VideoControl = new System.Windows.Forms.Panel();
            this.Label_DeviceName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.videoControl1 = new VideoControl.VideoControl();
            this.Panel_BtnControl = new System.Windows.Forms.Panel();
            this.ralvibex_Btn_Apply = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_FileManagement = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_Mount = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_UnMount = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_Format = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_GetDeviceSetting = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_MotionDetection = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_WebConfig = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_TabPageView = new System.Windows.Forms.Panel();
            this.Panel_MediaIcon = new System.Windows.Forms.Panel();
            this.Panel_BtnMedia2 = new System.Windows.Forms.Panel();
            this.Panel_BtnMedia1 = new System.Windows.Forms.Panel();
            this.Panel_TabControl = new System.Windows.Forms.Panel();
            this.Panel_Line = new System.Windows.Forms.Panel();
            this.Panel_BtnTabStorage = new System.Windows.Forms.Panel();
            this.Panel_BtnTabPTZPage = new System.Windows.Forms.Panel();
            this.Panel_BtnTabVideoPage = new System.Windows.Forms.Panel();
            this.Panel_BtnTabBasicPage = new System.Windows.Forms.Panel();
            this.Panel_DeviceList = new System.Windows.Forms.Panel();
            this.Panel_TotalPage.SuspendLayout();
            this.Panel_VideoControl.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panel_BtnControl.SuspendLayout();
            this.Panel_MediaIcon.SuspendLayout();
            this.Panel_TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_TotalPage
            // 
            this.Panel_TotalPage.BackColor = System.Drawing.Color.Transparent;
            this.Panel_TotalPage.BackgroundImage = global::RALVIBEX.Properties.Resources.Right_bg;
            this.Panel_TotalPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel_TotalPage.Controls.Add(this.Panel_VideoControl);
            this.Panel_TotalPage.Controls.Add(this.Panel_BtnControl);
            this.Panel_TotalPage.Controls.Add(this.panel1);
            this.Panel_TotalPage.Controls.Add(this.Panel_TabPageView);
            this.Panel_TotalPage.Controls.Add(this.Panel_MediaIcon);
            this.Panel_TotalPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_TotalPage.Location = new System.Drawing.Point(210, 36);
            this.Panel_TotalPage.Name = "Panel_TotalPage";
            this.Panel_TotalPage.Size = new System.Drawing.Size(729, 604);
            this.Panel_TotalPage.TabIndex = 5;
            this.Panel_TotalPage.Resize += new System.EventHandler(this.Panel_TotalPage_Resize);
            // 
            // Panel_VideoControl
            // 
            this.Panel_VideoControl.BackColor = System.Drawing.Color.Transparent;
            this.Panel_VideoControl.BackgroundImage = global::RALVIBEX.Properties.Resources.Vedio_view_big;
            this.Panel_VideoControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel_VideoControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_VideoControl.Controls.Add(this.Label_DeviceName);
            this.Panel_VideoControl.Controls.Add(this.panel2);
            this.Panel_VideoControl.Location = new System.Drawing.Point(24, 74);
            this.Panel_VideoControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_VideoControl.Name = "Panel_VideoControl";
            this.Panel_VideoControl.Size = new System.Drawing.Size(308, 267);
            this.Panel_VideoControl.TabIndex = 2;
            this.Panel_VideoControl.Resize += new System.EventHandler(this.Panel_VideoControl_Resize);
            // 
            // Label_DeviceName
            // 
            this.Label_DeviceName.AutoSize = true;
            this.Label_DeviceName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_DeviceName.ForeColor = System.Drawing.Color.White;
            this.Label_DeviceName.Location = new System.Drawing.Point(11, 8);
            this.Label_DeviceName.Name = "Label_DeviceName";
            this.Label_DeviceName.Size = new System.Drawing.Size(50, 18);
            this.Label_DeviceName.TabIndex = 1;
            this.Label_DeviceName.Text = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.videoControl1);
            this.panel2.Location = new System.Drawing.Point(8, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 218);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // videoControl1
            // 
            this.videoControl1.AutoReconnect = false;
            this.videoControl1.CaptionPattern = null;
            this.videoControl1.IsConnect = false;
            this.videoControl1.IsFocus = false;
            this.videoControl1.Location = new System.Drawing.Point(1, 1);
            this.videoControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.videoControl1.MouseHandler = null;
            this.videoControl1.Name = "videoControl1";
            this.videoControl1.Painters = null;
            this.videoControl1.Size = new System.Drawing.Size(288, 216);
            this.videoControl1.TabIndex = 2;
            this.videoControl1.TitleBarPainter = null;
            // 
            // Panel_BtnControl
            // 
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_Apply);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_FileManagement);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_Mount);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_UnMount);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_Format);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_GetDeviceSetting);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_MotionDetection);
            this.Panel_BtnControl.Controls.Add(this.ralvibex_Btn_WebConfig);
            this.Panel_BtnControl.Location = new System.Drawing.Point(15, 23);
            this.Panel_BtnControl.Name = "Panel_BtnControl";
            this.Panel_BtnControl.Size = new System.Drawing.Size(997, 30);
            this.Panel_BtnControl.TabIndex = 0;
            // 
            // ralvibex_Btn_Apply
            // 
            this.ralvibex_Btn_Apply.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Apply.CenterImageDisable = null;
            this.ralvibex_Btn_Apply.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Apply.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Apply.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Apply.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_Apply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_Apply.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_apply_disable;
            this.ralvibex_Btn_Apply.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_apply_enable;
            this.ralvibex_Btn_Apply.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_apply_hover;
            this.ralvibex_Btn_Apply.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_apply_using;
            this.ralvibex_Btn_Apply.IconVisble = true;
            this.ralvibex_Btn_Apply.LeftImageDisable = null;
            this.ralvibex_Btn_Apply.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Apply.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Apply.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Apply.Location = new System.Drawing.Point(904, 0);
            this.ralvibex_Btn_Apply.Name = "ralvibex_Btn_Apply";
            this.ralvibex_Btn_Apply.RightImageDisable = null;
            this.ralvibex_Btn_Apply.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Apply.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Apply.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Apply.Size = new System.Drawing.Size(90, 30);
            this.ralvibex_Btn_Apply.TabIndex = 16;
            this.ralvibex_Btn_Apply.Text = "Apply";
            this.ralvibex_Btn_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Apply_MouseClick);
            // 
            // ralvibex_Btn_FileManagement
            // 
            this.ralvibex_Btn_FileManagement.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_FileManagement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_FileManagement.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_FileManagement.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_FileManagement.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_FileManagement.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_FileManagement.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_FileManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_FileManagement.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_File_management_disable;
            this.ralvibex_Btn_FileManagement.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_File_management_enable;
            this.ralvibex_Btn_FileManagement.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_File_management_hover;
            this.ralvibex_Btn_FileManagement.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_File_management_using;
            this.ralvibex_Btn_FileManagement.IconVisble = true;
            this.ralvibex_Btn_FileManagement.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_FileManagement.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_FileManagement.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_FileManagement.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_FileManagement.Location = new System.Drawing.Point(754, 0);
            this.ralvibex_Btn_FileManagement.Name = "ralvibex_Btn_FileManagement";
            this.ralvibex_Btn_FileManagement.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_FileManagement.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_FileManagement.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_FileManagement.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_FileManagement.Size = new System.Drawing.Size(150, 30);
            this.ralvibex_Btn_FileManagement.TabIndex = 15;
            this.ralvibex_Btn_FileManagement.Text = "File Management";
            this.ralvibex_Btn_FileManagement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_FileManagement_MouseClick);
            // 
            // ralvibex_Btn_Mount
            // 
            this.ralvibex_Btn_Mount.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Mount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_Mount.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_Mount.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Mount.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Mount.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Mount.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_Mount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_Mount.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_mount_disable;
            this.ralvibex_Btn_Mount.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_mount_enable;
            this.ralvibex_Btn_Mount.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_mount_hover;
            this.ralvibex_Btn_Mount.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_mount_using;
            this.ralvibex_Btn_Mount.IconVisble = true;
            this.ralvibex_Btn_Mount.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_Mount.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Mount.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Mount.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Mount.Location = new System.Drawing.Point(655, 0);
            this.ralvibex_Btn_Mount.Name = "ralvibex_Btn_Mount";
            this.ralvibex_Btn_Mount.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_Mount.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Mount.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Mount.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Mount.Size = new System.Drawing.Size(99, 30);
            this.ralvibex_Btn_Mount.TabIndex = 13;
            this.ralvibex_Btn_Mount.Text = "Mount";
            this.ralvibex_Btn_Mount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Mount_MouseClick);
            // 
            // ralvibex_Btn_UnMount
            // 
            this.ralvibex_Btn_UnMount.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_UnMount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_UnMount.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_UnMount.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_UnMount.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_UnMount.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_UnMount.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_UnMount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_UnMount.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_unmount_disable;
            this.ralvibex_Btn_UnMount.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_unmount_enable;
            this.ralvibex_Btn_UnMount.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_unmount_hover;
            this.ralvibex_Btn_UnMount.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_unmount_using;
            this.ralvibex_Btn_UnMount.IconVisble = true;
            this.ralvibex_Btn_UnMount.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_UnMount.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_UnMount.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_UnMount.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_UnMount.Location = new System.Drawing.Point(549, 0);
            this.ralvibex_Btn_UnMount.Name = "ralvibex_Btn_UnMount";
            this.ralvibex_Btn_UnMount.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_UnMount.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_UnMount.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_UnMount.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_UnMount.Size = new System.Drawing.Size(106, 30);
            this.ralvibex_Btn_UnMount.TabIndex = 10;
            this.ralvibex_Btn_UnMount.Text = "Unmount";
            this.ralvibex_Btn_UnMount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_UnMount_MouseClick);
            // 
            // ralvibex_Btn_Format
            // 
            this.ralvibex_Btn_Format.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Format.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_Format.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_Format.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Format.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Format.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Format.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_Format.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_Format.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_format_disable;
            this.ralvibex_Btn_Format.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_format_enable;
            this.ralvibex_Btn_Format.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_format_hover;
            this.ralvibex_Btn_Format.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_format_using;
            this.ralvibex_Btn_Format.IconVisble = true;
            this.ralvibex_Btn_Format.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_Format.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Format.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Format.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Format.Location = new System.Drawing.Point(453, 0);
            this.ralvibex_Btn_Format.Name = "ralvibex_Btn_Format";
            this.ralvibex_Btn_Format.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_Format.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Format.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Format.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Format.Size = new System.Drawing.Size(96, 30);
            this.ralvibex_Btn_Format.TabIndex = 9;
            this.ralvibex_Btn_Format.Text = "Format";
            this.ralvibex_Btn_Format.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Format_MouseClick);
            // 
            // ralvibex_Btn_GetDeviceSetting
            // 
            this.ralvibex_Btn_GetDeviceSetting.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_GetDeviceSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_GetDeviceSetting.CenterImageDisable = null;
            this.ralvibex_Btn_GetDeviceSetting.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_GetDeviceSetting.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_GetDeviceSetting.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_GetDeviceSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_GetDeviceSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_GetDeviceSetting.IconImageDisable = global::RALVIBEX.Properties.Resources.Get_devide_setting__disable;
            this.ralvibex_Btn_GetDeviceSetting.IconImageEnable = global::RALVIBEX.Properties.Resources.Get_devide_setting_enable;
            this.ralvibex_Btn_GetDeviceSetting.IconImageEnter = global::RALVIBEX.Properties.Resources.Get_devide_setting_hover;
            this.ralvibex_Btn_GetDeviceSetting.IconImageUsing = global::RALVIBEX.Properties.Resources.Get_devide_setting_using;
            this.ralvibex_Btn_GetDeviceSetting.IconVisble = true;
            this.ralvibex_Btn_GetDeviceSetting.LeftImageDisable = null;
            this.ralvibex_Btn_GetDeviceSetting.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_GetDeviceSetting.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_GetDeviceSetting.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_GetDeviceSetting.Location = new System.Drawing.Point(296, 0);
            this.ralvibex_Btn_GetDeviceSetting.Name = "ralvibex_Btn_GetDeviceSetting";
            this.ralvibex_Btn_GetDeviceSetting.RightImageDisable = null;
            this.ralvibex_Btn_GetDeviceSetting.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_GetDeviceSetting.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_GetDeviceSetting.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_GetDeviceSetting.Size = new System.Drawing.Size(157, 30);
            this.ralvibex_Btn_GetDeviceSetting.TabIndex = 8;
            this.ralvibex_Btn_GetDeviceSetting.Text = "Get Device Setting";
            this.ralvibex_Btn_GetDeviceSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Reset_MouseClick);
            // 
            // ralvibex_Btn_MotionDetection
            // 
            this.ralvibex_Btn_MotionDetection.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_MotionDetection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_MotionDetection.CenterImageDisable = null;
            this.ralvibex_Btn_MotionDetection.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_MotionDetection.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_MotionDetection.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_MotionDetection.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_MotionDetection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_MotionDetection.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_motion_disable;
            this.ralvibex_Btn_MotionDetection.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_motion_enable;
            this.ralvibex_Btn_MotionDetection.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_motion_hover;
            this.ralvibex_Btn_MotionDetection.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_motion_using;
            this.ralvibex_Btn_MotionDetection.IconVisble = true;
            this.ralvibex_Btn_MotionDetection.LeftImageDisable = null;
            this.ralvibex_Btn_MotionDetection.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_MotionDetection.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_MotionDetection.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_MotionDetection.Location = new System.Drawing.Point(156, 0);
            this.ralvibex_Btn_MotionDetection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ralvibex_Btn_MotionDetection.Name = "ralvibex_Btn_MotionDetection";
            this.ralvibex_Btn_MotionDetection.RightImageDisable = null;
            this.ralvibex_Btn_MotionDetection.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_MotionDetection.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_MotionDetection.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_MotionDetection.Size = new System.Drawing.Size(140, 30);
            this.ralvibex_Btn_MotionDetection.TabIndex = 6;
            this.ralvibex_Btn_MotionDetection.Text = "Motion Detection";
            this.ralvibex_Btn_MotionDetection.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_MotionDetection_MouseClick);
            // 
            // ralvibex_Btn_WebConfig
            // 
            this.ralvibex_Btn_WebConfig.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_WebConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ralvibex_Btn_WebConfig.CenterImageDisable = null;
            this.ralvibex_Btn_WebConfig.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_WebConfig.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_WebConfig.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_WebConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.ralvibex_Btn_WebConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_WebConfig.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function__web_configurator__disable;
            this.ralvibex_Btn_WebConfig.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function__web_configurator_enable;
            this.ralvibex_Btn_WebConfig.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function__web_configurator_hover;
            this.ralvibex_Btn_WebConfig.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function__web_configurator_using;
            this.ralvibex_Btn_WebConfig.IconVisble = true;
            this.ralvibex_Btn_WebConfig.LeftImageDisable = null;
            this.ralvibex_Btn_WebConfig.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_WebConfig.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_WebConfig.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_WebConfig.Location = new System.Drawing.Point(0, 0);
            this.ralvibex_Btn_WebConfig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ralvibex_Btn_WebConfig.Name = "ralvibex_Btn_WebConfig";
            this.ralvibex_Btn_WebConfig.RightImageDisable = null;
            this.ralvibex_Btn_WebConfig.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_WebConfig.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_WebConfig.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_WebConfig.Size = new System.Drawing.Size(156, 30);
            this.ralvibex_Btn_WebConfig.TabIndex = 7;
            this.ralvibex_Btn_WebConfig.Text = "Web configurator";
            this.ralvibex_Btn_WebConfig.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_WebConfig_MouseClick);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Location = new System.Drawing.Point(5, 464);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 129);
            this.panel1.TabIndex = 5;
            // 
            // Panel_TabPageView
            // 
            this.Panel_TabPageView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Panel_TabPageView.AutoScroll = true;
            this.Panel_TabPageView.BackColor = System.Drawing.Color.Transparent;
            this.Panel_TabPageView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_TabPageView.Location = new System.Drawing.Point(360, 58);
            this.Panel_TabPageView.Name = "Panel_TabPageView";
            this.Panel_TabPageView.Size = new System.Drawing.Size(369, 546);
            this.Panel_TabPageView.TabIndex = 4;
            // 
            // Panel_MediaIcon
            // 
            this.Panel_MediaIcon.Controls.Add(this.Panel_BtnMedia2);
            this.Panel_MediaIcon.Controls.Add(this.Panel_BtnMedia1);
            this.Panel_MediaIcon.Location = new System.Drawing.Point(15, 414);
            this.Panel_MediaIcon.Name = "Panel_MediaIcon";
            this.Panel_MediaIcon.Size = new System.Drawing.Size(81, 44);
            this.Panel_MediaIcon.TabIndex = 6;
            // 
            // Panel_BtnMedia2
            // 
            this.Panel_BtnMedia2.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_tv2;
            this.Panel_BtnMedia2.Location = new System.Drawing.Point(40, 8);
            this.Panel_BtnMedia2.Name = "Panel_BtnMedia2";
            this.Panel_BtnMedia2.Size = new System.Drawing.Size(26, 23);
            this.Panel_BtnMedia2.TabIndex = 1;
            this.Panel_BtnMedia2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnMedia2_MouseClick);
            this.Panel_BtnMedia2.MouseEnter += new System.EventHandler(this.Panel_BtnMedia2_MouseEnter);
            this.Panel_BtnMedia2.MouseLeave += new System.EventHandler(this.Panel_BtnMedia2_MouseLeave);
            // 
            // Panel_BtnMedia1
            // 
            this.Panel_BtnMedia1.BackgroundImage = global::RALVIBEX.Properties.Resources.control_panel_icon_media1;
            this.Panel_BtnMedia1.Location = new System.Drawing.Point(8, 8);
            this.Panel_BtnMedia1.Name = "Panel_BtnMedia1";
            this.Panel_BtnMedia1.Size = new System.Drawing.Size(26, 23);
            this.Panel_BtnMedia1.TabIndex = 0;
            this.Panel_BtnMedia1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnMedia1_MouseClick);
            this.Panel_BtnMedia1.MouseEnter += new System.EventHandler(this.Panel_BtnMedia1_MouseEnter);
            this.Panel_BtnMedia1.MouseLeave += new System.EventHandler(this.Panel_BtnMedia1_MouseLeave);
            // 
            // Panel_TabControl
            // 
            this.Panel_TabControl.BackColor = System.Drawing.Color.Transparent;
            this.Panel_TabControl.BackgroundImage = global::RALVIBEX.Properties.Resources.bg_tab;
            this.Panel_TabControl.Controls.Add(this.Panel_Line);
            this.Panel_TabControl.Controls.Add(this.Panel_BtnTabStorage);
            this.Panel_TabControl.Controls.Add(this.Panel_BtnTabPTZPage);
            this.Panel_TabControl.Controls.Add(this.Panel_BtnTabVideoPage);
            this.Panel_TabControl.Controls.Add(this.Panel_BtnTabBasicPage);
            this.Panel_TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_TabControl.Location = new System.Drawing.Point(210, 0);
            this.Panel_TabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_TabControl.Name = "Panel_TabControl";
            this.Panel_TabControl.Size = new System.Drawing.Size(729, 36);
            this.Panel_TabControl.TabIndex = 1;
            // 
            // Panel_Line
            // 
            this.Panel_Line.BackgroundImage = global::RALVIBEX.Properties.Resources.tab_line;
            this.Panel_Line.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Line.Location = new System.Drawing.Point(348, 0);
            this.Panel_Line.Name = "Panel_Line";
            this.Panel_Line.Size = new System.Drawing.Size(3, 36);
            this.Panel_Line.TabIndex = 4;
            // 
            // Panel_BtnTabStorage
            // 
            this.Panel_BtnTabStorage.BackgroundImage = global::RALVIBEX.Properties.Resources.storage_enable;
            this.Panel_BtnTabStorage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_BtnTabStorage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_BtnTabStorage.Location = new System.Drawing.Point(261, 0);
            this.Panel_BtnTabStorage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_BtnTabStorage.Name = "Panel_BtnTabStorage";
            this.Panel_BtnTabStorage.Size = new System.Drawing.Size(87, 36);
            this.Panel_BtnTabStorage.TabIndex = 3;
            this.Panel_BtnTabStorage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnTabStorage_MouseClick);
            this.Panel_BtnTabStorage.MouseEnter += new System.EventHandler(this.Panel_BtnTabStorage_MouseEnter);
            this.Panel_BtnTabStorage.MouseLeave += new System.EventHandler(this.Panel_BtnTabStorage_MouseLeave);
            // 
            // Panel_BtnTabPTZPage
            // 
            this.Panel_BtnTabPTZPage.BackgroundImage = global::RALVIBEX.Properties.Resources.ptz_enable;
            this.Panel_BtnTabPTZPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_BtnTabPTZPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_BtnTabPTZPage.Location = new System.Drawing.Point(174, 0);
            this.Panel_BtnTabPTZPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_BtnTabPTZPage.Name = "Panel_BtnTabPTZPage";
            this.Panel_BtnTabPTZPage.Size = new System.Drawing.Size(87, 36);
            this.Panel_BtnTabPTZPage.TabIndex = 2;
            this.Panel_BtnTabPTZPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_TabPTZPage_MouseClick);
            this.Panel_BtnTabPTZPage.MouseEnter += new System.EventHandler(this.Panel_TabPTZPage_MouseEnter);
            this.Panel_BtnTabPTZPage.MouseLeave += new System.EventHandler(this.Panel_TabPTZPage_MouseLeave);
            // 
            // Panel_BtnTabVideoPage
            // 
            this.Panel_BtnTabVideoPage.BackgroundImage = global::RALVIBEX.Properties.Resources.vedio_enable;
            this.Panel_BtnTabVideoPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_BtnTabVideoPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_BtnTabVideoPage.Location = new System.Drawing.Point(87, 0);
            this.Panel_BtnTabVideoPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_BtnTabVideoPage.Name = "Panel_BtnTabVideoPage";
            this.Panel_BtnTabVideoPage.Size = new System.Drawing.Size(87, 36);
            this.Panel_BtnTabVideoPage.TabIndex = 1;
            this.Panel_BtnTabVideoPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnTabVideoPage_MouseClick);
            this.Panel_BtnTabVideoPage.MouseEnter += new System.EventHandler(this.Panel_BtnTabVideoPage_MouseEnter);
            this.Panel_BtnTabVideoPage.MouseLeave += new System.EventHandler(this.Panel_BtnTabVideoPage_MouseLeave);
            // 
            // Panel_BtnTabBasicPage
            // 
            this.Panel_BtnTabBasicPage.BackgroundImage = global::RALVIBEX.Properties.Resources.device_enable;
            this.Panel_BtnTabBasicPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_BtnTabBasicPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_BtnTabBasicPage.Location = new System.Drawing.Point(0, 0);
            this.Panel_BtnTabBasicPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_BtnTabBasicPage.Name = "Panel_BtnTabBasicPage";
            this.Panel_BtnTabBasicPage.Size = new System.Drawing.Size(87, 36);
            this.Panel_BtnTabBasicPage.TabIndex = 0;
            this.Panel_BtnTabBasicPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnTabBasicPage_MouseClick);
            this.Panel_BtnTabBasicPage.MouseEnter += new System.EventHandler(this.Panel_BtnTabBasicPage_MouseEnter);
            this.Panel_BtnTabBasicPage.MouseLeave += new System.EventHandler(this.Panel_BtnTabBasicPage_MouseLeave);
            // 
            // Panel_DeviceList
            // 
            this.Panel_DeviceList.BackColor = System.Drawing.Color.Transparent;
            this.Panel_DeviceList.BackgroundImage = global::RALVIBEX.Properties.Resources._12TEST_Setup_tree_bg;
            this.Panel_DeviceList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel_DeviceList.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_DeviceList.Location = new System.Drawing.Point(0, 0);
            this.Panel_DeviceList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_DeviceList.Name = "Panel_DeviceList";
            this.Panel_DeviceList.Size = new System.Drawing.Size(210, 640);
            this.Panel_DeviceList.TabIndex = 0;
            // 
            // DevicePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Panel_TotalPage);
            this.Controls.Add(this.Panel_TabControl);
            this.Controls.Add(this.Panel_DeviceList);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DevicePage";
            this.Size = new System.Drawing.Size(939, 640);
            this.Load += new System.EventHandler(this.DevicePage_Load);
            this.Panel_TotalPage.ResumeLayout(false);
            this.Panel_VideoControl.ResumeLayout(false);
            this.Panel_VideoControl.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Panel_BtnControl.ResumeLayout(false);
            this.Panel_MediaIcon.ResumeLayout(false);
            this.Panel_TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
