namespace RALVIBEX.View_Control
{
    partial class VideoPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Panel_VidepPage = new System.Windows.Forms.Panel();
            this.Panel_MediaList2 = new System.Windows.Forms.Panel();
            this.Panel_Framerate2 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Framerate2 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Framerate2 = new System.Windows.Forms.Label();
            this.Panel_Resolution2 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Resolution2 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Resolution2 = new System.Windows.Forms.Label();
            this.Panel_Bitrate2 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Bitrate2 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Bitrate2 = new System.Windows.Forms.Label();
            this.Panel_MaximumBitrate2_and_Quality2 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_MaximumBitrate2_and_Quality2 = new System.Windows.Forms.Label();
            this.Panel_Encoder2 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Encoder2 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Encoder2 = new System.Windows.Forms.Label();
            this.Panel_Media2 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.Label_Media2 = new System.Windows.Forms.Label();
            this.Panel_MediaList1 = new System.Windows.Forms.Panel();
            this.Panel_Framerate1 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Framerate1 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Framerate1 = new System.Windows.Forms.Label();
            this.Panel_Resolution1 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Resolution1 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Resolution1 = new System.Windows.Forms.Label();
            this.Panel_Bitrate1 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Bitrate1 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Bitrate1 = new System.Windows.Forms.Label();
            this.Panel_MaximumBitrate1_and_Quality1 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_MaximumBitrate1_and_Quality1 = new System.Windows.Forms.Label();
            this.Panel_Encoder1 = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Encoder1 = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Encoder1 = new System.Windows.Forms.Label();
            this.Panel_Media1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Label_Media1 = new System.Windows.Forms.Label();
            this.Panel_FisheyeSetting = new System.Windows.Forms.Panel();
            this.Panel_MountingType = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_MountingType = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_MountingType = new System.Windows.Forms.Label();
            this.Panel_FisheyeMode = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_FisheyeMode = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_FisheyeMode = new System.Windows.Forms.Label();
            this.Panel_RotationAngleX = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_RotationAngleX = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_RotationAngleX = new System.Windows.Forms.Label();
            this.Panel_RotationAngleY = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_RotationAngleY = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_RotationAngleY = new System.Windows.Forms.Label();
            this.Label_FisheyeSetting = new System.Windows.Forms.Label();
            this.Panel_VideoQualitySetting = new System.Windows.Forms.Panel();
            this.Panel_Standard = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_Standard = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_Standard = new System.Windows.Forms.Label();
            this.Panel_Line = new System.Windows.Forms.Panel();
            this.PicBox_DownLine = new System.Windows.Forms.PictureBox();
            this.PicBox_UpLine = new System.Windows.Forms.PictureBox();
            this.Panel_StreamMode = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_StreamMode = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_StreamMode = new System.Windows.Forms.Label();
            this.Panel_AspectRatio = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_AspectRatio = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_AspectRatio = new System.Windows.Forms.Label();
            this.Panel_MountingType_Firm = new System.Windows.Forms.Panel();
            this.ralvibex_ComboBox_MountingType_Firm = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.Label_MountingType_Firm = new System.Windows.Forms.Label();
            this.Label_VideoQualitySetting = new System.Windows.Forms.Label();
            this.Panel_InstallationAngle = new System.Windows.Forms.Panel();
            this.ralvibex_TextBox_InstallationAngle = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.Label_InstallationAngle = new System.Windows.Forms.Label();
            this.Panel_HideScollBar = new System.Windows.Forms.Panel();
            this.ralvibex_VideoPageScollbar = new RALVIBEX.UI_Control.RALVIBEX_Scollbar();
            this.Panel_VidepPage.SuspendLayout();
            this.Panel_MediaList2.SuspendLayout();
            this.Panel_Framerate2.SuspendLayout();
            this.Panel_Resolution2.SuspendLayout();
            this.Panel_Bitrate2.SuspendLayout();
            this.Panel_MaximumBitrate2_and_Quality2.SuspendLayout();
            this.Panel_Encoder2.SuspendLayout();
            this.Panel_Media2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.Panel_MediaList1.SuspendLayout();
            this.Panel_Framerate1.SuspendLayout();
            this.Panel_Resolution1.SuspendLayout();
            this.Panel_Bitrate1.SuspendLayout();
            this.Panel_MaximumBitrate1_and_Quality1.SuspendLayout();
            this.Panel_Encoder1.SuspendLayout();
            this.Panel_Media1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.Panel_FisheyeSetting.SuspendLayout();
            this.Panel_MountingType.SuspendLayout();
            this.Panel_FisheyeMode.SuspendLayout();
            this.Panel_RotationAngleX.SuspendLayout();
            this.Panel_RotationAngleY.SuspendLayout();
            this.Panel_VideoQualitySetting.SuspendLayout();
            this.Panel_Standard.SuspendLayout();
            this.Panel_Line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).BeginInit();
            this.Panel_StreamMode.SuspendLayout();
            this.Panel_AspectRatio.SuspendLayout();
            this.Panel_MountingType_Firm.SuspendLayout();
            this.Panel_InstallationAngle.SuspendLayout();
            this.Panel_HideScollBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_VidepPage
            // 
            this.Panel_VidepPage.AutoScroll = true;
            this.Panel_VidepPage.Controls.Add(this.Panel_MediaList2);
            this.Panel_VidepPage.Controls.Add(this.Panel_MediaList1);
            this.Panel_VidepPage.Controls.Add(this.Panel_FisheyeSetting);
            this.Panel_VidepPage.Controls.Add(this.Panel_VideoQualitySetting);
            this.Panel_VidepPage.Location = new System.Drawing.Point(0, 0);
            this.Panel_VidepPage.Name = "Panel_VidepPage";
            this.Panel_VidepPage.Size = new System.Drawing.Size(357, 546);
            this.Panel_VidepPage.TabIndex = 4;
            this.Panel_VidepPage.Resize += new System.EventHandler(this.Panel_VidepPage_Resize);
            // 
            // Panel_MediaList2
            // 
            this.Panel_MediaList2.Controls.Add(this.Panel_Framerate2);
            this.Panel_MediaList2.Controls.Add(this.Panel_Resolution2);
            this.Panel_MediaList2.Controls.Add(this.Panel_Bitrate2);
            this.Panel_MediaList2.Controls.Add(this.Panel_MaximumBitrate2_and_Quality2);
            this.Panel_MediaList2.Controls.Add(this.Panel_Encoder2);
            this.Panel_MediaList2.Controls.Add(this.Panel_Media2);
            this.Panel_MediaList2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_MediaList2.Location = new System.Drawing.Point(0, 586);
            this.Panel_MediaList2.Name = "Panel_MediaList2";
            this.Panel_MediaList2.Size = new System.Drawing.Size(340, 203);
            this.Panel_MediaList2.TabIndex = 5;
            // 
            // Panel_Framerate2
            // 
            this.Panel_Framerate2.Controls.Add(this.ralvibex_ComboBox_Framerate2);
            this.Panel_Framerate2.Controls.Add(this.Label_Framerate2);
            this.Panel_Framerate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Framerate2.Location = new System.Drawing.Point(0, 167);
            this.Panel_Framerate2.Name = "Panel_Framerate2";
            this.Panel_Framerate2.Size = new System.Drawing.Size(340, 35);
            this.Panel_Framerate2.TabIndex = 4;
            // 
            // ralvibex_ComboBox_Framerate2
            // 
            this.ralvibex_ComboBox_Framerate2.CenterImageDisable = null;
            this.ralvibex_ComboBox_Framerate2.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Framerate2.CenterImageEnter = null;
            this.ralvibex_ComboBox_Framerate2.CenterImageUsing = null;
            this.ralvibex_ComboBox_Framerate2.DropDown = true;
            this.ralvibex_ComboBox_Framerate2.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Framerate2.LeftImageDisable = null;
            this.ralvibex_ComboBox_Framerate2.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Framerate2.LeftImageEnter = null;
            this.ralvibex_ComboBox_Framerate2.LeftImageUsing = null;
            this.ralvibex_ComboBox_Framerate2.Location = new System.Drawing.Point(161, 3);
            this.ralvibex_ComboBox_Framerate2.Name = "ralvibex_ComboBox_Framerate2";
            this.ralvibex_ComboBox_Framerate2.RightImageDisable = null;
            this.ralvibex_ComboBox_Framerate2.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Framerate2.RightImageEnter = null;
            this.ralvibex_ComboBox_Framerate2.RightImageUsing = null;
            this.ralvibex_ComboBox_Framerate2.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Framerate2.TabIndex = 37;
            this.ralvibex_ComboBox_Framerate2.Text = "label1";
            this.ralvibex_ComboBox_Framerate2.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Framerate2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Framerate2
            // 
            this.Label_Framerate2.AutoSize = true;
            this.Label_Framerate2.ForeColor = System.Drawing.Color.Silver;
            this.Label_Framerate2.Location = new System.Drawing.Point(12, 11);
            this.Label_Framerate2.Name = "Label_Framerate2";
            this.Label_Framerate2.Size = new System.Drawing.Size(97, 15);
            this.Label_Framerate2.TabIndex = 36;
            this.Label_Framerate2.Text = "Frame Rate(fps)";
            // 
            // Panel_Resolution2
            // 
            this.Panel_Resolution2.Controls.Add(this.ralvibex_ComboBox_Resolution2);
            this.Panel_Resolution2.Controls.Add(this.Label_Resolution2);
            this.Panel_Resolution2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Resolution2.Location = new System.Drawing.Point(0, 132);
            this.Panel_Resolution2.Name = "Panel_Resolution2";
            this.Panel_Resolution2.Size = new System.Drawing.Size(340, 35);
            this.Panel_Resolution2.TabIndex = 50;
            // 
            // ralvibex_ComboBox_Resolution2
            // 
            this.ralvibex_ComboBox_Resolution2.CenterImageDisable = null;
            this.ralvibex_ComboBox_Resolution2.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Resolution2.CenterImageEnter = null;
            this.ralvibex_ComboBox_Resolution2.CenterImageUsing = null;
            this.ralvibex_ComboBox_Resolution2.DropDown = true;
            this.ralvibex_ComboBox_Resolution2.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Resolution2.LeftImageDisable = null;
            this.ralvibex_ComboBox_Resolution2.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Resolution2.LeftImageEnter = null;
            this.ralvibex_ComboBox_Resolution2.LeftImageUsing = null;
            this.ralvibex_ComboBox_Resolution2.Location = new System.Drawing.Point(161, 2);
            this.ralvibex_ComboBox_Resolution2.Name = "ralvibex_ComboBox_Resolution2";
            this.ralvibex_ComboBox_Resolution2.RightImageDisable = null;
            this.ralvibex_ComboBox_Resolution2.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Resolution2.RightImageEnter = null;
            this.ralvibex_ComboBox_Resolution2.RightImageUsing = null;
            this.ralvibex_ComboBox_Resolution2.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Resolution2.TabIndex = 35;
            this.ralvibex_ComboBox_Resolution2.Text = "label1";
            this.ralvibex_ComboBox_Resolution2.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Resolution2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Resolution2
            // 
            this.Label_Resolution2.AutoSize = true;
            this.Label_Resolution2.ForeColor = System.Drawing.Color.Silver;
            this.Label_Resolution2.Location = new System.Drawing.Point(12, 10);
            this.Label_Resolution2.Name = "Label_Resolution2";
            this.Label_Resolution2.Size = new System.Drawing.Size(67, 15);
            this.Label_Resolution2.TabIndex = 34;
            this.Label_Resolution2.Text = "Resolution";
            // 
            // Panel_Bitrate2
            // 
            this.Panel_Bitrate2.Controls.Add(this.ralvibex_ComboBox_Bitrate2);
            this.Panel_Bitrate2.Controls.Add(this.Label_Bitrate2);
            this.Panel_Bitrate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Bitrate2.Location = new System.Drawing.Point(0, 97);
            this.Panel_Bitrate2.Name = "Panel_Bitrate2";
            this.Panel_Bitrate2.Size = new System.Drawing.Size(340, 35);
            this.Panel_Bitrate2.TabIndex = 49;
            // 
            // ralvibex_ComboBox_Bitrate2
            // 
            this.ralvibex_ComboBox_Bitrate2.CenterImageDisable = null;
            this.ralvibex_ComboBox_Bitrate2.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Bitrate2.CenterImageEnter = null;
            this.ralvibex_ComboBox_Bitrate2.CenterImageUsing = null;
            this.ralvibex_ComboBox_Bitrate2.DropDown = true;
            this.ralvibex_ComboBox_Bitrate2.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Bitrate2.LeftImageDisable = null;
            this.ralvibex_ComboBox_Bitrate2.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Bitrate2.LeftImageEnter = null;
            this.ralvibex_ComboBox_Bitrate2.LeftImageUsing = null;
            this.ralvibex_ComboBox_Bitrate2.Location = new System.Drawing.Point(161, 3);
            this.ralvibex_ComboBox_Bitrate2.Name = "ralvibex_ComboBox_Bitrate2";
            this.ralvibex_ComboBox_Bitrate2.RightImageDisable = null;
            this.ralvibex_ComboBox_Bitrate2.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Bitrate2.RightImageEnter = null;
            this.ralvibex_ComboBox_Bitrate2.RightImageUsing = null;
            this.ralvibex_ComboBox_Bitrate2.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Bitrate2.TabIndex = 33;
            this.ralvibex_ComboBox_Bitrate2.Text = "label1";
            this.ralvibex_ComboBox_Bitrate2.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Bitrate2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Bitrate2
            // 
            this.Label_Bitrate2.AutoSize = true;
            this.Label_Bitrate2.ForeColor = System.Drawing.Color.Silver;
            this.Label_Bitrate2.Location = new System.Drawing.Point(12, 11);
            this.Label_Bitrate2.Name = "Label_Bitrate2";
            this.Label_Bitrate2.Size = new System.Drawing.Size(42, 15);
            this.Label_Bitrate2.TabIndex = 32;
            this.Label_Bitrate2.Text = "Bitrate";
            // 
            // Panel_MaximumBitrate2_and_Quality2
            // 
            this.Panel_MaximumBitrate2_and_Quality2.Controls.Add(this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2);
            this.Panel_MaximumBitrate2_and_Quality2.Controls.Add(this.Label_MaximumBitrate2_and_Quality2);
            this.Panel_MaximumBitrate2_and_Quality2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_MaximumBitrate2_and_Quality2.Location = new System.Drawing.Point(0, 62);
            this.Panel_MaximumBitrate2_and_Quality2.Name = "Panel_MaximumBitrate2_and_Quality2";
            this.Panel_MaximumBitrate2_and_Quality2.Size = new System.Drawing.Size(340, 35);
            this.Panel_MaximumBitrate2_and_Quality2.TabIndex = 48;
            // 
            // ralvibex_ComboBox_MaximumBitrate2_and_Quality2
            // 
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.CenterImageDisable = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.CenterImageEnter = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.CenterImageUsing = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.DropDown = true;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.LeftImageDisable = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.LeftImageEnter = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.LeftImageUsing = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Location = new System.Drawing.Point(161, 2);
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Name = "ralvibex_ComboBox_MaximumBitrate2_and_Quality2";
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.RightImageDisable = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.RightImageEnter = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.RightImageUsing = null;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.TabIndex = 31;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text = "label1";
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_MaximumBitrate2_and_Quality2
            // 
            this.Label_MaximumBitrate2_and_Quality2.AutoSize = true;
            this.Label_MaximumBitrate2_and_Quality2.ForeColor = System.Drawing.Color.Silver;
            this.Label_MaximumBitrate2_and_Quality2.Location = new System.Drawing.Point(12, 10);
            this.Label_MaximumBitrate2_and_Quality2.Name = "Label_MaximumBitrate2_and_Quality2";
            this.Label_MaximumBitrate2_and_Quality2.Size = new System.Drawing.Size(98, 15);
            this.Label_MaximumBitrate2_and_Quality2.TabIndex = 30;
            this.Label_MaximumBitrate2_and_Quality2.Text = "Maximum Bitrate";
            // 
            // Panel_Encoder2
            // 
            this.Panel_Encoder2.Controls.Add(this.ralvibex_ComboBox_Encoder2);
            this.Panel_Encoder2.Controls.Add(this.Label_Encoder2);
            this.Panel_Encoder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Encoder2.Location = new System.Drawing.Point(0, 27);
            this.Panel_Encoder2.Name = "Panel_Encoder2";
            this.Panel_Encoder2.Size = new System.Drawing.Size(340, 35);
            this.Panel_Encoder2.TabIndex = 47;
            // 
            // ralvibex_ComboBox_Encoder2
            // 
            this.ralvibex_ComboBox_Encoder2.CenterImageDisable = null;
            this.ralvibex_ComboBox_Encoder2.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Encoder2.CenterImageEnter = null;
            this.ralvibex_ComboBox_Encoder2.CenterImageUsing = null;
            this.ralvibex_ComboBox_Encoder2.DropDown = true;
            this.ralvibex_ComboBox_Encoder2.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Encoder2.LeftImageDisable = null;
            this.ralvibex_ComboBox_Encoder2.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Encoder2.LeftImageEnter = null;
            this.ralvibex_ComboBox_Encoder2.LeftImageUsing = null;
            this.ralvibex_ComboBox_Encoder2.Location = new System.Drawing.Point(161, 2);
            this.ralvibex_ComboBox_Encoder2.Name = "ralvibex_ComboBox_Encoder2";
            this.ralvibex_ComboBox_Encoder2.RightImageDisable = null;
            this.ralvibex_ComboBox_Encoder2.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Encoder2.RightImageEnter = null;
            this.ralvibex_ComboBox_Encoder2.RightImageUsing = null;
            this.ralvibex_ComboBox_Encoder2.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Encoder2.TabIndex = 29;
            this.ralvibex_ComboBox_Encoder2.Text = "label1";
            this.ralvibex_ComboBox_Encoder2.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Encoder2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Encoder2
            // 
            this.Label_Encoder2.AutoSize = true;
            this.Label_Encoder2.ForeColor = System.Drawing.Color.Silver;
            this.Label_Encoder2.Location = new System.Drawing.Point(12, 10);
            this.Label_Encoder2.Name = "Label_Encoder2";
            this.Label_Encoder2.Size = new System.Drawing.Size(87, 15);
            this.Label_Encoder2.TabIndex = 28;
            this.Label_Encoder2.Text = "Video Encoder";
            // 
            // Panel_Media2
            // 
            this.Panel_Media2.Controls.Add(this.panel2);
            this.Panel_Media2.Controls.Add(this.Label_Media2);
            this.Panel_Media2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Media2.Location = new System.Drawing.Point(0, 0);
            this.Panel_Media2.Name = "Panel_Media2";
            this.Panel_Media2.Size = new System.Drawing.Size(340, 27);
            this.Panel_Media2.TabIndex = 46;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Location = new System.Drawing.Point(68, 15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 2);
            this.panel2.TabIndex = 45;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox3.Location = new System.Drawing.Point(0, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(352, 1);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(352, 1);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // Label_Media2
            // 
            this.Label_Media2.AutoSize = true;
            this.Label_Media2.ForeColor = System.Drawing.Color.White;
            this.Label_Media2.Location = new System.Drawing.Point(3, 7);
            this.Label_Media2.Name = "Label_Media2";
            this.Label_Media2.Size = new System.Drawing.Size(47, 15);
            this.Label_Media2.TabIndex = 0;
            this.Label_Media2.Text = "Media2";
            // 
            // Panel_MediaList1
            // 
            this.Panel_MediaList1.Controls.Add(this.Panel_Framerate1);
            this.Panel_MediaList1.Controls.Add(this.Panel_Resolution1);
            this.Panel_MediaList1.Controls.Add(this.Panel_Bitrate1);
            this.Panel_MediaList1.Controls.Add(this.Panel_MaximumBitrate1_and_Quality1);
            this.Panel_MediaList1.Controls.Add(this.Panel_Encoder1);
            this.Panel_MediaList1.Controls.Add(this.Panel_Media1);
            this.Panel_MediaList1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_MediaList1.Location = new System.Drawing.Point(0, 380);
            this.Panel_MediaList1.Name = "Panel_MediaList1";
            this.Panel_MediaList1.Size = new System.Drawing.Size(340, 206);
            this.Panel_MediaList1.TabIndex = 3;
            // 
            // Panel_Framerate1
            // 
            this.Panel_Framerate1.Controls.Add(this.ralvibex_ComboBox_Framerate1);
            this.Panel_Framerate1.Controls.Add(this.Label_Framerate1);
            this.Panel_Framerate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Framerate1.Location = new System.Drawing.Point(0, 168);
            this.Panel_Framerate1.Name = "Panel_Framerate1";
            this.Panel_Framerate1.Size = new System.Drawing.Size(340, 35);
            this.Panel_Framerate1.TabIndex = 51;
            // 
            // ralvibex_ComboBox_Framerate1
            // 
            this.ralvibex_ComboBox_Framerate1.CenterImageDisable = null;
            this.ralvibex_ComboBox_Framerate1.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Framerate1.CenterImageEnter = null;
            this.ralvibex_ComboBox_Framerate1.CenterImageUsing = null;
            this.ralvibex_ComboBox_Framerate1.DropDown = true;
            this.ralvibex_ComboBox_Framerate1.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Framerate1.LeftImageDisable = null;
            this.ralvibex_ComboBox_Framerate1.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Framerate1.LeftImageEnter = null;
            this.ralvibex_ComboBox_Framerate1.LeftImageUsing = null;
            this.ralvibex_ComboBox_Framerate1.Location = new System.Drawing.Point(164, 2);
            this.ralvibex_ComboBox_Framerate1.Name = "ralvibex_ComboBox_Framerate1";
            this.ralvibex_ComboBox_Framerate1.RightImageDisable = null;
            this.ralvibex_ComboBox_Framerate1.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Framerate1.RightImageEnter = null;
            this.ralvibex_ComboBox_Framerate1.RightImageUsing = null;
            this.ralvibex_ComboBox_Framerate1.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Framerate1.TabIndex = 37;
            this.ralvibex_ComboBox_Framerate1.Text = "label1";
            this.ralvibex_ComboBox_Framerate1.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Framerate1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Framerate1
            // 
            this.Label_Framerate1.AutoSize = true;
            this.Label_Framerate1.ForeColor = System.Drawing.Color.Silver;
            this.Label_Framerate1.Location = new System.Drawing.Point(15, 10);
            this.Label_Framerate1.Name = "Label_Framerate1";
            this.Label_Framerate1.Size = new System.Drawing.Size(97, 15);
            this.Label_Framerate1.TabIndex = 36;
            this.Label_Framerate1.Text = "Frame Rate(fps)";
            // 
            // Panel_Resolution1
            // 
            this.Panel_Resolution1.Controls.Add(this.ralvibex_ComboBox_Resolution1);
            this.Panel_Resolution1.Controls.Add(this.Label_Resolution1);
            this.Panel_Resolution1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Resolution1.Location = new System.Drawing.Point(0, 133);
            this.Panel_Resolution1.Name = "Panel_Resolution1";
            this.Panel_Resolution1.Size = new System.Drawing.Size(340, 35);
            this.Panel_Resolution1.TabIndex = 50;
            // 
            // ralvibex_ComboBox_Resolution1
            // 
            this.ralvibex_ComboBox_Resolution1.CenterImageDisable = null;
            this.ralvibex_ComboBox_Resolution1.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Resolution1.CenterImageEnter = null;
            this.ralvibex_ComboBox_Resolution1.CenterImageUsing = null;
            this.ralvibex_ComboBox_Resolution1.DropDown = true;
            this.ralvibex_ComboBox_Resolution1.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Resolution1.LeftImageDisable = null;
            this.ralvibex_ComboBox_Resolution1.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Resolution1.LeftImageEnter = null;
            this.ralvibex_ComboBox_Resolution1.LeftImageUsing = null;
            this.ralvibex_ComboBox_Resolution1.Location = new System.Drawing.Point(164, 3);
            this.ralvibex_ComboBox_Resolution1.Name = "ralvibex_ComboBox_Resolution1";
            this.ralvibex_ComboBox_Resolution1.RightImageDisable = null;
            this.ralvibex_ComboBox_Resolution1.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Resolution1.RightImageEnter = null;
            this.ralvibex_ComboBox_Resolution1.RightImageUsing = null;
            this.ralvibex_ComboBox_Resolution1.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Resolution1.TabIndex = 35;
            this.ralvibex_ComboBox_Resolution1.Text = "label1";
            this.ralvibex_ComboBox_Resolution1.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Resolution1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Resolution1
            // 
            this.Label_Resolution1.AutoSize = true;
            this.Label_Resolution1.ForeColor = System.Drawing.Color.Silver;
            this.Label_Resolution1.Location = new System.Drawing.Point(15, 11);
            this.Label_Resolution1.Name = "Label_Resolution1";
            this.Label_Resolution1.Size = new System.Drawing.Size(67, 15);
            this.Label_Resolution1.TabIndex = 34;
            this.Label_Resolution1.Text = "Resolution";
            // 
            // Panel_Bitrate1
            // 
            this.Panel_Bitrate1.Controls.Add(this.ralvibex_ComboBox_Bitrate1);
            this.Panel_Bitrate1.Controls.Add(this.Label_Bitrate1);
            this.Panel_Bitrate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Bitrate1.Location = new System.Drawing.Point(0, 98);
            this.Panel_Bitrate1.Name = "Panel_Bitrate1";
            this.Panel_Bitrate1.Size = new System.Drawing.Size(340, 35);
            this.Panel_Bitrate1.TabIndex = 49;
            // 
            // ralvibex_ComboBox_Bitrate1
            // 
            this.ralvibex_ComboBox_Bitrate1.CenterImageDisable = null;
            this.ralvibex_ComboBox_Bitrate1.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Bitrate1.CenterImageEnter = null;
            this.ralvibex_ComboBox_Bitrate1.CenterImageUsing = null;
            this.ralvibex_ComboBox_Bitrate1.DropDown = true;
            this.ralvibex_ComboBox_Bitrate1.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Bitrate1.LeftImageDisable = null;
            this.ralvibex_ComboBox_Bitrate1.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Bitrate1.LeftImageEnter = null;
            this.ralvibex_ComboBox_Bitrate1.LeftImageUsing = null;
            this.ralvibex_ComboBox_Bitrate1.Location = new System.Drawing.Point(164, 3);
            this.ralvibex_ComboBox_Bitrate1.Name = "ralvibex_ComboBox_Bitrate1";
            this.ralvibex_ComboBox_Bitrate1.RightImageDisable = null;
            this.ralvibex_ComboBox_Bitrate1.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Bitrate1.RightImageEnter = null;
            this.ralvibex_ComboBox_Bitrate1.RightImageUsing = null;
            this.ralvibex_ComboBox_Bitrate1.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Bitrate1.TabIndex = 33;
            this.ralvibex_ComboBox_Bitrate1.Text = "label1";
            this.ralvibex_ComboBox_Bitrate1.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Bitrate1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Bitrate1
            // 
            this.Label_Bitrate1.AutoSize = true;
            this.Label_Bitrate1.ForeColor = System.Drawing.Color.Silver;
            this.Label_Bitrate1.Location = new System.Drawing.Point(15, 11);
            this.Label_Bitrate1.Name = "Label_Bitrate1";
            this.Label_Bitrate1.Size = new System.Drawing.Size(42, 15);
            this.Label_Bitrate1.TabIndex = 32;
            this.Label_Bitrate1.Text = "Bitrate";
            // 
            // Panel_MaximumBitrate1_and_Quality1
            // 
            this.Panel_MaximumBitrate1_and_Quality1.Controls.Add(this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1);
            this.Panel_MaximumBitrate1_and_Quality1.Controls.Add(this.Label_MaximumBitrate1_and_Quality1);
            this.Panel_MaximumBitrate1_and_Quality1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_MaximumBitrate1_and_Quality1.Location = new System.Drawing.Point(0, 63);
            this.Panel_MaximumBitrate1_and_Quality1.Name = "Panel_MaximumBitrate1_and_Quality1";
            this.Panel_MaximumBitrate1_and_Quality1.Size = new System.Drawing.Size(340, 35);
            this.Panel_MaximumBitrate1_and_Quality1.TabIndex = 48;
            // 
            // ralvibex_ComboBox_MaximumBitrate1_and_Quality1
            // 
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.CenterImageDisable = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.CenterImageEnter = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.CenterImageUsing = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.DropDown = true;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.LeftImageDisable = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.LeftImageEnter = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.LeftImageUsing = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Name = "ralvibex_ComboBox_MaximumBitrate1_and_Quality1";
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.RightImageDisable = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.RightImageEnter = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.RightImageUsing = null;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.TabIndex = 31;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text = "label1";
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_MaximumBitrate1_and_Quality1
            // 
            this.Label_MaximumBitrate1_and_Quality1.AutoSize = true;
            this.Label_MaximumBitrate1_and_Quality1.ForeColor = System.Drawing.Color.Silver;
            this.Label_MaximumBitrate1_and_Quality1.Location = new System.Drawing.Point(15, 12);
            this.Label_MaximumBitrate1_and_Quality1.Name = "Label_MaximumBitrate1_and_Quality1";
            this.Label_MaximumBitrate1_and_Quality1.Size = new System.Drawing.Size(98, 15);
            this.Label_MaximumBitrate1_and_Quality1.TabIndex = 30;
            this.Label_MaximumBitrate1_and_Quality1.Text = "Maximum Bitrate";
            // 
            // Panel_Encoder1
            // 
            this.Panel_Encoder1.Controls.Add(this.ralvibex_ComboBox_Encoder1);
            this.Panel_Encoder1.Controls.Add(this.Label_Encoder1);
            this.Panel_Encoder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Encoder1.Location = new System.Drawing.Point(0, 28);
            this.Panel_Encoder1.Name = "Panel_Encoder1";
            this.Panel_Encoder1.Size = new System.Drawing.Size(340, 35);
            this.Panel_Encoder1.TabIndex = 47;
            // 
            // ralvibex_ComboBox_Encoder1
            // 
            this.ralvibex_ComboBox_Encoder1.CenterImageDisable = null;
            this.ralvibex_ComboBox_Encoder1.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Encoder1.CenterImageEnter = null;
            this.ralvibex_ComboBox_Encoder1.CenterImageUsing = null;
            this.ralvibex_ComboBox_Encoder1.DropDown = true;
            this.ralvibex_ComboBox_Encoder1.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Encoder1.LeftImageDisable = null;
            this.ralvibex_ComboBox_Encoder1.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Encoder1.LeftImageEnter = null;
            this.ralvibex_ComboBox_Encoder1.LeftImageUsing = null;
            this.ralvibex_ComboBox_Encoder1.Location = new System.Drawing.Point(164, 3);
            this.ralvibex_ComboBox_Encoder1.Name = "ralvibex_ComboBox_Encoder1";
            this.ralvibex_ComboBox_Encoder1.RightImageDisable = null;
            this.ralvibex_ComboBox_Encoder1.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Encoder1.RightImageEnter = null;
            this.ralvibex_ComboBox_Encoder1.RightImageUsing = null;
            this.ralvibex_ComboBox_Encoder1.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Encoder1.TabIndex = 29;
            this.ralvibex_ComboBox_Encoder1.Text = "label1";
            this.ralvibex_ComboBox_Encoder1.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Encoder1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Encoder1
            // 
            this.Label_Encoder1.AutoSize = true;
            this.Label_Encoder1.ForeColor = System.Drawing.Color.Silver;
            this.Label_Encoder1.Location = new System.Drawing.Point(15, 11);
            this.Label_Encoder1.Name = "Label_Encoder1";
            this.Label_Encoder1.Size = new System.Drawing.Size(87, 15);
            this.Label_Encoder1.TabIndex = 28;
            this.Label_Encoder1.Text = "Video Encoder";
            // 
            // Panel_Media1
            // 
            this.Panel_Media1.Controls.Add(this.panel1);
            this.Panel_Media1.Controls.Add(this.Label_Media1);
            this.Panel_Media1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Media1.Location = new System.Drawing.Point(0, 0);
            this.Panel_Media1.Name = "Panel_Media1";
            this.Panel_Media1.Size = new System.Drawing.Size(340, 28);
            this.Panel_Media1.TabIndex = 46;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(68, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(352, 2);
            this.panel1.TabIndex = 44;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(352, 1);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(352, 1);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // Label_Media1
            // 
            this.Label_Media1.AutoSize = true;
            this.Label_Media1.ForeColor = System.Drawing.Color.White;
            this.Label_Media1.Location = new System.Drawing.Point(3, 7);
            this.Label_Media1.Name = "Label_Media1";
            this.Label_Media1.Size = new System.Drawing.Size(47, 15);
            this.Label_Media1.TabIndex = 0;
            this.Label_Media1.Text = "Media1";
            // 
            // Panel_FisheyeSetting
            // 
            this.Panel_FisheyeSetting.Controls.Add(this.Panel_MountingType);
            this.Panel_FisheyeSetting.Controls.Add(this.Panel_FisheyeMode);
            this.Panel_FisheyeSetting.Controls.Add(this.Panel_RotationAngleX);
            this.Panel_FisheyeSetting.Controls.Add(this.Panel_RotationAngleY);
            this.Panel_FisheyeSetting.Controls.Add(this.Label_FisheyeSetting);
            this.Panel_FisheyeSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_FisheyeSetting.Location = new System.Drawing.Point(0, 210);
            this.Panel_FisheyeSetting.Name = "Panel_FisheyeSetting";
            this.Panel_FisheyeSetting.Size = new System.Drawing.Size(340, 170);
            this.Panel_FisheyeSetting.TabIndex = 2;
            this.Panel_FisheyeSetting.Visible = false;
            // 
            // Panel_MountingType
            // 
            this.Panel_MountingType.Controls.Add(this.ralvibex_ComboBox_MountingType);
            this.Panel_MountingType.Controls.Add(this.Label_MountingType);
            this.Panel_MountingType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_MountingType.Location = new System.Drawing.Point(0, 30);
            this.Panel_MountingType.Name = "Panel_MountingType";
            this.Panel_MountingType.Size = new System.Drawing.Size(340, 35);
            this.Panel_MountingType.TabIndex = 45;
            // 
            // ralvibex_ComboBox_MountingType
            // 
            this.ralvibex_ComboBox_MountingType.CenterImageDisable = null;
            this.ralvibex_ComboBox_MountingType.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_MountingType.CenterImageEnter = null;
            this.ralvibex_ComboBox_MountingType.CenterImageUsing = null;
            this.ralvibex_ComboBox_MountingType.DropDown = true;
            this.ralvibex_ComboBox_MountingType.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_MountingType.LeftImageDisable = null;
            this.ralvibex_ComboBox_MountingType.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_MountingType.LeftImageEnter = null;
            this.ralvibex_ComboBox_MountingType.LeftImageUsing = null;
            this.ralvibex_ComboBox_MountingType.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_MountingType.Name = "ralvibex_ComboBox_MountingType";
            this.ralvibex_ComboBox_MountingType.RightImageDisable = null;
            this.ralvibex_ComboBox_MountingType.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_MountingType.RightImageEnter = null;
            this.ralvibex_ComboBox_MountingType.RightImageUsing = null;
            this.ralvibex_ComboBox_MountingType.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_MountingType.TabIndex = 29;
            this.ralvibex_ComboBox_MountingType.Text = "label1";
            // 
            // Label_MountingType
            // 
            this.Label_MountingType.AutoSize = true;
            this.Label_MountingType.ForeColor = System.Drawing.Color.Silver;
            this.Label_MountingType.Location = new System.Drawing.Point(15, 12);
            this.Label_MountingType.Name = "Label_MountingType";
            this.Label_MountingType.Size = new System.Drawing.Size(85, 15);
            this.Label_MountingType.TabIndex = 28;
            this.Label_MountingType.Text = "Mounting Type";
            // 
            // Panel_FisheyeMode
            // 
            this.Panel_FisheyeMode.Controls.Add(this.ralvibex_ComboBox_FisheyeMode);
            this.Panel_FisheyeMode.Controls.Add(this.Label_FisheyeMode);
            this.Panel_FisheyeMode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FisheyeMode.Location = new System.Drawing.Point(0, 65);
            this.Panel_FisheyeMode.Name = "Panel_FisheyeMode";
            this.Panel_FisheyeMode.Size = new System.Drawing.Size(340, 35);
            this.Panel_FisheyeMode.TabIndex = 44;
            // 
            // ralvibex_ComboBox_FisheyeMode
            // 
            this.ralvibex_ComboBox_FisheyeMode.CenterImageDisable = null;
            this.ralvibex_ComboBox_FisheyeMode.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_FisheyeMode.CenterImageEnter = null;
            this.ralvibex_ComboBox_FisheyeMode.CenterImageUsing = null;
            this.ralvibex_ComboBox_FisheyeMode.DropDown = true;
            this.ralvibex_ComboBox_FisheyeMode.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_FisheyeMode.LeftImageDisable = null;
            this.ralvibex_ComboBox_FisheyeMode.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_FisheyeMode.LeftImageEnter = null;
            this.ralvibex_ComboBox_FisheyeMode.LeftImageUsing = null;
            this.ralvibex_ComboBox_FisheyeMode.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_FisheyeMode.Name = "ralvibex_ComboBox_FisheyeMode";
            this.ralvibex_ComboBox_FisheyeMode.RightImageDisable = null;
            this.ralvibex_ComboBox_FisheyeMode.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_FisheyeMode.RightImageEnter = null;
            this.ralvibex_ComboBox_FisheyeMode.RightImageUsing = null;
            this.ralvibex_ComboBox_FisheyeMode.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_FisheyeMode.TabIndex = 31;
            this.ralvibex_ComboBox_FisheyeMode.Text = "label1";
            // 
            // Label_FisheyeMode
            // 
            this.Label_FisheyeMode.AutoSize = true;
            this.Label_FisheyeMode.ForeColor = System.Drawing.Color.Silver;
            this.Label_FisheyeMode.Location = new System.Drawing.Point(15, 12);
            this.Label_FisheyeMode.Name = "Label_FisheyeMode";
            this.Label_FisheyeMode.Size = new System.Drawing.Size(125, 15);
            this.Label_FisheyeMode.TabIndex = 30;
            this.Label_FisheyeMode.Text = "Default Fisheye Mode";
            // 
            // Panel_RotationAngleX
            // 
            this.Panel_RotationAngleX.Controls.Add(this.ralvibex_ComboBox_RotationAngleX);
            this.Panel_RotationAngleX.Controls.Add(this.Label_RotationAngleX);
            this.Panel_RotationAngleX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_RotationAngleX.Location = new System.Drawing.Point(0, 100);
            this.Panel_RotationAngleX.Name = "Panel_RotationAngleX";
            this.Panel_RotationAngleX.Size = new System.Drawing.Size(340, 35);
            this.Panel_RotationAngleX.TabIndex = 43;
            // 
            // ralvibex_ComboBox_RotationAngleX
            // 
            this.ralvibex_ComboBox_RotationAngleX.CenterImageDisable = null;
            this.ralvibex_ComboBox_RotationAngleX.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_RotationAngleX.CenterImageEnter = null;
            this.ralvibex_ComboBox_RotationAngleX.CenterImageUsing = null;
            this.ralvibex_ComboBox_RotationAngleX.DropDown = true;
            this.ralvibex_ComboBox_RotationAngleX.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_RotationAngleX.LeftImageDisable = null;
            this.ralvibex_ComboBox_RotationAngleX.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_RotationAngleX.LeftImageEnter = null;
            this.ralvibex_ComboBox_RotationAngleX.LeftImageUsing = null;
            this.ralvibex_ComboBox_RotationAngleX.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_RotationAngleX.Name = "ralvibex_ComboBox_RotationAngleX";
            this.ralvibex_ComboBox_RotationAngleX.RightImageDisable = null;
            this.ralvibex_ComboBox_RotationAngleX.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_RotationAngleX.RightImageEnter = null;
            this.ralvibex_ComboBox_RotationAngleX.RightImageUsing = null;
            this.ralvibex_ComboBox_RotationAngleX.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_RotationAngleX.TabIndex = 33;
            this.ralvibex_ComboBox_RotationAngleX.Text = "label1";
            // 
            // Label_RotationAngleX
            // 
            this.Label_RotationAngleX.AutoSize = true;
            this.Label_RotationAngleX.ForeColor = System.Drawing.Color.Silver;
            this.Label_RotationAngleX.Location = new System.Drawing.Point(15, 12);
            this.Label_RotationAngleX.Name = "Label_RotationAngleX";
            this.Label_RotationAngleX.Size = new System.Drawing.Size(138, 15);
            this.Label_RotationAngleX.TabIndex = 32;
            this.Label_RotationAngleX.Text = "Default Rotation Angle X";
            // 
            // Panel_RotationAngleY
            // 
            this.Panel_RotationAngleY.Controls.Add(this.ralvibex_ComboBox_RotationAngleY);
            this.Panel_RotationAngleY.Controls.Add(this.Label_RotationAngleY);
            this.Panel_RotationAngleY.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_RotationAngleY.Location = new System.Drawing.Point(0, 135);
            this.Panel_RotationAngleY.Name = "Panel_RotationAngleY";
            this.Panel_RotationAngleY.Size = new System.Drawing.Size(340, 35);
            this.Panel_RotationAngleY.TabIndex = 42;
            // 
            // ralvibex_ComboBox_RotationAngleY
            // 
            this.ralvibex_ComboBox_RotationAngleY.CenterImageDisable = null;
            this.ralvibex_ComboBox_RotationAngleY.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_RotationAngleY.CenterImageEnter = null;
            this.ralvibex_ComboBox_RotationAngleY.CenterImageUsing = null;
            this.ralvibex_ComboBox_RotationAngleY.DropDown = true;
            this.ralvibex_ComboBox_RotationAngleY.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_RotationAngleY.LeftImageDisable = null;
            this.ralvibex_ComboBox_RotationAngleY.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_RotationAngleY.LeftImageEnter = null;
            this.ralvibex_ComboBox_RotationAngleY.LeftImageUsing = null;
            this.ralvibex_ComboBox_RotationAngleY.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_RotationAngleY.Name = "ralvibex_ComboBox_RotationAngleY";
            this.ralvibex_ComboBox_RotationAngleY.RightImageDisable = null;
            this.ralvibex_ComboBox_RotationAngleY.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_RotationAngleY.RightImageEnter = null;
            this.ralvibex_ComboBox_RotationAngleY.RightImageUsing = null;
            this.ralvibex_ComboBox_RotationAngleY.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_RotationAngleY.TabIndex = 35;
            this.ralvibex_ComboBox_RotationAngleY.Text = "label1";
            // 
            // Label_RotationAngleY
            // 
            this.Label_RotationAngleY.AutoSize = true;
            this.Label_RotationAngleY.ForeColor = System.Drawing.Color.Silver;
            this.Label_RotationAngleY.Location = new System.Drawing.Point(15, 12);
            this.Label_RotationAngleY.Name = "Label_RotationAngleY";
            this.Label_RotationAngleY.Size = new System.Drawing.Size(138, 15);
            this.Label_RotationAngleY.TabIndex = 34;
            this.Label_RotationAngleY.Text = "Default Rotation Angle Y";
            // 
            // Label_FisheyeSetting
            // 
            this.Label_FisheyeSetting.AutoSize = true;
            this.Label_FisheyeSetting.ForeColor = System.Drawing.Color.White;
            this.Label_FisheyeSetting.Location = new System.Drawing.Point(3, 8);
            this.Label_FisheyeSetting.Name = "Label_FisheyeSetting";
            this.Label_FisheyeSetting.Size = new System.Drawing.Size(149, 15);
            this.Label_FisheyeSetting.TabIndex = 0;
            this.Label_FisheyeSetting.Text = "Software Fisheye Settings";
            // 
            // Panel_VideoQualitySetting
            // 
            this.Panel_VideoQualitySetting.BackColor = System.Drawing.Color.Transparent;
            this.Panel_VideoQualitySetting.Controls.Add(this.Panel_Standard);
            this.Panel_VideoQualitySetting.Controls.Add(this.Panel_Line);
            this.Panel_VideoQualitySetting.Controls.Add(this.Panel_StreamMode);
            this.Panel_VideoQualitySetting.Controls.Add(this.Panel_AspectRatio);
            this.Panel_VideoQualitySetting.Controls.Add(this.Panel_MountingType_Firm);
            this.Panel_VideoQualitySetting.Controls.Add(this.Label_VideoQualitySetting);
            this.Panel_VideoQualitySetting.Controls.Add(this.Panel_InstallationAngle);
            this.Panel_VideoQualitySetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_VideoQualitySetting.Location = new System.Drawing.Point(0, 0);
            this.Panel_VideoQualitySetting.Name = "Panel_VideoQualitySetting";
            this.Panel_VideoQualitySetting.Size = new System.Drawing.Size(340, 210);
            this.Panel_VideoQualitySetting.TabIndex = 1;
            // 
            // Panel_Standard
            // 
            this.Panel_Standard.Controls.Add(this.ralvibex_ComboBox_Standard);
            this.Panel_Standard.Controls.Add(this.Label_Standard);
            this.Panel_Standard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Standard.Location = new System.Drawing.Point(0, 35);
            this.Panel_Standard.Name = "Panel_Standard";
            this.Panel_Standard.Size = new System.Drawing.Size(340, 35);
            this.Panel_Standard.TabIndex = 44;
            // 
            // ralvibex_ComboBox_Standard
            // 
            this.ralvibex_ComboBox_Standard.CenterImageDisable = null;
            this.ralvibex_ComboBox_Standard.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_Standard.CenterImageEnter = null;
            this.ralvibex_ComboBox_Standard.CenterImageUsing = null;
            this.ralvibex_ComboBox_Standard.DropDown = true;
            this.ralvibex_ComboBox_Standard.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_Standard.LeftImageDisable = null;
            this.ralvibex_ComboBox_Standard.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_Standard.LeftImageEnter = null;
            this.ralvibex_ComboBox_Standard.LeftImageUsing = null;
            this.ralvibex_ComboBox_Standard.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_Standard.Name = "ralvibex_ComboBox_Standard";
            this.ralvibex_ComboBox_Standard.RightImageDisable = null;
            this.ralvibex_ComboBox_Standard.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_Standard.RightImageEnter = null;
            this.ralvibex_ComboBox_Standard.RightImageUsing = null;
            this.ralvibex_ComboBox_Standard.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_Standard.TabIndex = 29;
            this.ralvibex_ComboBox_Standard.Text = "label1";
            this.ralvibex_ComboBox_Standard.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_Standard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_Standard
            // 
            this.Label_Standard.AutoSize = true;
            this.Label_Standard.ForeColor = System.Drawing.Color.Silver;
            this.Label_Standard.Location = new System.Drawing.Point(15, 12);
            this.Label_Standard.Name = "Label_Standard";
            this.Label_Standard.Size = new System.Drawing.Size(74, 15);
            this.Label_Standard.TabIndex = 28;
            this.Label_Standard.Text = "TV Standard";
            // 
            // Panel_Line
            // 
            this.Panel_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Line.Controls.Add(this.PicBox_DownLine);
            this.Panel_Line.Controls.Add(this.PicBox_UpLine);
            this.Panel_Line.Location = new System.Drawing.Point(137, 22);
            this.Panel_Line.Name = "Panel_Line";
            this.Panel_Line.Size = new System.Drawing.Size(352, 2);
            this.Panel_Line.TabIndex = 43;
            // 
            // PicBox_DownLine
            // 
            this.PicBox_DownLine.BackColor = System.Drawing.Color.Black;
            this.PicBox_DownLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PicBox_DownLine.Location = new System.Drawing.Point(0, 1);
            this.PicBox_DownLine.Name = "PicBox_DownLine";
            this.PicBox_DownLine.Size = new System.Drawing.Size(352, 1);
            this.PicBox_DownLine.TabIndex = 1;
            this.PicBox_DownLine.TabStop = false;
            // 
            // PicBox_UpLine
            // 
            this.PicBox_UpLine.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.PicBox_UpLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicBox_UpLine.Location = new System.Drawing.Point(0, 0);
            this.PicBox_UpLine.Name = "PicBox_UpLine";
            this.PicBox_UpLine.Size = new System.Drawing.Size(352, 1);
            this.PicBox_UpLine.TabIndex = 0;
            this.PicBox_UpLine.TabStop = false;
            // 
            // Panel_StreamMode
            // 
            this.Panel_StreamMode.Controls.Add(this.ralvibex_ComboBox_StreamMode);
            this.Panel_StreamMode.Controls.Add(this.Label_StreamMode);
            this.Panel_StreamMode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_StreamMode.Location = new System.Drawing.Point(0, 70);
            this.Panel_StreamMode.Name = "Panel_StreamMode";
            this.Panel_StreamMode.Size = new System.Drawing.Size(340, 35);
            this.Panel_StreamMode.TabIndex = 42;
            // 
            // ralvibex_ComboBox_StreamMode
            // 
            this.ralvibex_ComboBox_StreamMode.CenterImageDisable = null;
            this.ralvibex_ComboBox_StreamMode.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_StreamMode.CenterImageEnter = null;
            this.ralvibex_ComboBox_StreamMode.CenterImageUsing = null;
            this.ralvibex_ComboBox_StreamMode.DropDown = true;
            this.ralvibex_ComboBox_StreamMode.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_StreamMode.LeftImageDisable = null;
            this.ralvibex_ComboBox_StreamMode.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_StreamMode.LeftImageEnter = null;
            this.ralvibex_ComboBox_StreamMode.LeftImageUsing = null;
            this.ralvibex_ComboBox_StreamMode.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_StreamMode.Name = "ralvibex_ComboBox_StreamMode";
            this.ralvibex_ComboBox_StreamMode.RightImageDisable = null;
            this.ralvibex_ComboBox_StreamMode.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_StreamMode.RightImageEnter = null;
            this.ralvibex_ComboBox_StreamMode.RightImageUsing = null;
            this.ralvibex_ComboBox_StreamMode.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_StreamMode.TabIndex = 29;
            this.ralvibex_ComboBox_StreamMode.Text = "label1";
            this.ralvibex_ComboBox_StreamMode.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_StreamMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_StreamMode
            // 
            this.Label_StreamMode.AutoSize = true;
            this.Label_StreamMode.ForeColor = System.Drawing.Color.Silver;
            this.Label_StreamMode.Location = new System.Drawing.Point(15, 12);
            this.Label_StreamMode.Name = "Label_StreamMode";
            this.Label_StreamMode.Size = new System.Drawing.Size(80, 15);
            this.Label_StreamMode.TabIndex = 28;
            this.Label_StreamMode.Text = "Stream Mode";
            // 
            // Panel_AspectRatio
            // 
            this.Panel_AspectRatio.Controls.Add(this.ralvibex_ComboBox_AspectRatio);
            this.Panel_AspectRatio.Controls.Add(this.Label_AspectRatio);
            this.Panel_AspectRatio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_AspectRatio.Location = new System.Drawing.Point(0, 105);
            this.Panel_AspectRatio.Name = "Panel_AspectRatio";
            this.Panel_AspectRatio.Size = new System.Drawing.Size(340, 35);
            this.Panel_AspectRatio.TabIndex = 41;
            // 
            // ralvibex_ComboBox_AspectRatio
            // 
            this.ralvibex_ComboBox_AspectRatio.CenterImageDisable = null;
            this.ralvibex_ComboBox_AspectRatio.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_AspectRatio.CenterImageEnter = null;
            this.ralvibex_ComboBox_AspectRatio.CenterImageUsing = null;
            this.ralvibex_ComboBox_AspectRatio.DropDown = true;
            this.ralvibex_ComboBox_AspectRatio.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_AspectRatio.LeftImageDisable = null;
            this.ralvibex_ComboBox_AspectRatio.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_AspectRatio.LeftImageEnter = null;
            this.ralvibex_ComboBox_AspectRatio.LeftImageUsing = null;
            this.ralvibex_ComboBox_AspectRatio.Location = new System.Drawing.Point(162, 2);
            this.ralvibex_ComboBox_AspectRatio.Name = "ralvibex_ComboBox_AspectRatio";
            this.ralvibex_ComboBox_AspectRatio.RightImageDisable = null;
            this.ralvibex_ComboBox_AspectRatio.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_AspectRatio.RightImageEnter = null;
            this.ralvibex_ComboBox_AspectRatio.RightImageUsing = null;
            this.ralvibex_ComboBox_AspectRatio.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_AspectRatio.TabIndex = 31;
            this.ralvibex_ComboBox_AspectRatio.Text = "label1";
            this.ralvibex_ComboBox_AspectRatio.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_AspectRatio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // Label_AspectRatio
            // 
            this.Label_AspectRatio.AutoSize = true;
            this.Label_AspectRatio.ForeColor = System.Drawing.Color.Silver;
            this.Label_AspectRatio.Location = new System.Drawing.Point(13, 10);
            this.Label_AspectRatio.Name = "Label_AspectRatio";
            this.Label_AspectRatio.Size = new System.Drawing.Size(103, 15);
            this.Label_AspectRatio.TabIndex = 30;
            this.Label_AspectRatio.Text = "VGA  Aspect Ratio";
            // 
            // Panel_MountingType_Firm
            // 
            this.Panel_MountingType_Firm.Controls.Add(this.ralvibex_ComboBox_MountingType_Firm);
            this.Panel_MountingType_Firm.Controls.Add(this.Label_MountingType_Firm);
            this.Panel_MountingType_Firm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_MountingType_Firm.Location = new System.Drawing.Point(0, 140);
            this.Panel_MountingType_Firm.Name = "Panel_MountingType_Firm";
            this.Panel_MountingType_Firm.Size = new System.Drawing.Size(340, 35);
            this.Panel_MountingType_Firm.TabIndex = 40;
            this.Panel_MountingType_Firm.Visible = false;
            // 
            // ralvibex_ComboBox_MountingType_Firm
            // 
            this.ralvibex_ComboBox_MountingType_Firm.CenterImageDisable = null;
            this.ralvibex_ComboBox_MountingType_Firm.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_ComboBox_MountingType_Firm.CenterImageEnter = null;
            this.ralvibex_ComboBox_MountingType_Firm.CenterImageUsing = null;
            this.ralvibex_ComboBox_MountingType_Firm.DropDown = true;
            this.ralvibex_ComboBox_MountingType_Firm.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_MountingType_Firm.LeftImageDisable = null;
            this.ralvibex_ComboBox_MountingType_Firm.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_ComboBox_MountingType_Firm.LeftImageEnter = null;
            this.ralvibex_ComboBox_MountingType_Firm.LeftImageUsing = null;
            this.ralvibex_ComboBox_MountingType_Firm.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_ComboBox_MountingType_Firm.Name = "ralvibex_ComboBox_MountingType_Firm";
            this.ralvibex_ComboBox_MountingType_Firm.RightImageDisable = null;
            this.ralvibex_ComboBox_MountingType_Firm.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_MountingType_Firm.RightImageEnter = null;
            this.ralvibex_ComboBox_MountingType_Firm.RightImageUsing = null;
            this.ralvibex_ComboBox_MountingType_Firm.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_ComboBox_MountingType_Firm.TabIndex = 31;
            this.ralvibex_ComboBox_MountingType_Firm.Text = "label1";
            this.ralvibex_ComboBox_MountingType_Firm.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_ComboBox_MountingType_Firm_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            // 
            // Label_MountingType_Firm
            // 
            this.Label_MountingType_Firm.AutoSize = true;
            this.Label_MountingType_Firm.ForeColor = System.Drawing.Color.Silver;
            this.Label_MountingType_Firm.Location = new System.Drawing.Point(15, 12);
            this.Label_MountingType_Firm.Name = "Label_MountingType_Firm";
            this.Label_MountingType_Firm.Size = new System.Drawing.Size(85, 15);
            this.Label_MountingType_Firm.TabIndex = 30;
            this.Label_MountingType_Firm.Text = "Mounting Type";
            // 
            // Label_VideoQualitySetting
            // 
            this.Label_VideoQualitySetting.AutoSize = true;
            this.Label_VideoQualitySetting.ForeColor = System.Drawing.Color.White;
            this.Label_VideoQualitySetting.Location = new System.Drawing.Point(0, 14);
            this.Label_VideoQualitySetting.Name = "Label_VideoQualitySetting";
            this.Label_VideoQualitySetting.Size = new System.Drawing.Size(119, 15);
            this.Label_VideoQualitySetting.TabIndex = 0;
            this.Label_VideoQualitySetting.Text = "Video Quality Setting";
            // 
            // Panel_InstallationAngle
            // 
            this.Panel_InstallationAngle.Controls.Add(this.ralvibex_TextBox_InstallationAngle);
            this.Panel_InstallationAngle.Controls.Add(this.Label_InstallationAngle);
            this.Panel_InstallationAngle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_InstallationAngle.Location = new System.Drawing.Point(0, 175);
            this.Panel_InstallationAngle.Name = "Panel_InstallationAngle";
            this.Panel_InstallationAngle.Size = new System.Drawing.Size(340, 35);
            this.Panel_InstallationAngle.TabIndex = 39;
            this.Panel_InstallationAngle.Visible = false;
            // 
            // ralvibex_TextBox_InstallationAngle
            // 
            this.ralvibex_TextBox_InstallationAngle.CenterImageDisable = null;
            this.ralvibex_TextBox_InstallationAngle.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_InstallationAngle.CenterImageEnter = null;
            this.ralvibex_TextBox_InstallationAngle.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.ralvibex_TextBox_InstallationAngle.CenterImageUsing = null;
            this.ralvibex_TextBox_InstallationAngle.ErrorInput = false;
            this.ralvibex_TextBox_InstallationAngle.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_InstallationAngle.ForeColor = System.Drawing.Color.FromArgb(220, 139, 73);
            this.ralvibex_TextBox_InstallationAngle.LeftImageDisable = null;
            this.ralvibex_TextBox_InstallationAngle.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_InstallationAngle.LeftImageEnter = null;
            this.ralvibex_TextBox_InstallationAngle.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.ralvibex_TextBox_InstallationAngle.LeftImageUsing = null;
            this.ralvibex_TextBox_InstallationAngle.Location = new System.Drawing.Point(164, 4);
            this.ralvibex_TextBox_InstallationAngle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_InstallationAngle.MaxLength = 32767;
            this.ralvibex_TextBox_InstallationAngle.Name = "ralvibex_TextBox_InstallationAngle";
            this.ralvibex_TextBox_InstallationAngle.PasswordChar = '\0';
            this.ralvibex_TextBox_InstallationAngle.RightImageDisable = null;
            this.ralvibex_TextBox_InstallationAngle.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_InstallationAngle.RightImageEnter = null;
            this.ralvibex_TextBox_InstallationAngle.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.ralvibex_TextBox_InstallationAngle.RightImageUsing = null;
            this.ralvibex_TextBox_InstallationAngle.Size = new System.Drawing.Size(166, 30);
            this.ralvibex_TextBox_InstallationAngle.TabIndex = 34;
            this.ralvibex_TextBox_InstallationAngle.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_InstallationAngle_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_InstallationAngle.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_InstallationAngle_RALVIBEX_TextBox_KeyPressEvent);
            // 
            // Label_InstallationAngle
            // 
            this.Label_InstallationAngle.AutoSize = true;
            this.Label_InstallationAngle.ForeColor = System.Drawing.Color.Silver;
            this.Label_InstallationAngle.Location = new System.Drawing.Point(15, 12);
            this.Label_InstallationAngle.Name = "Label_InstallationAngle";
            this.Label_InstallationAngle.Size = new System.Drawing.Size(138, 15);
            this.Label_InstallationAngle.TabIndex = 32;
            this.Label_InstallationAngle.Text = "Installation Angle(0-65°)";
            // 
            // Panel_HideScollBar
            // 
            this.Panel_HideScollBar.Controls.Add(this.Panel_VidepPage);
            this.Panel_HideScollBar.Location = new System.Drawing.Point(0, 0);
            this.Panel_HideScollBar.Name = "Panel_HideScollBar";
            this.Panel_HideScollBar.Size = new System.Drawing.Size(340, 546);
            this.Panel_HideScollBar.TabIndex = 5;
            // 
            // ralvibex_VideoPageScollbar
            // 
            this.ralvibex_VideoPageScollbar.ChannelColor = System.Drawing.Color.Black;
            this.ralvibex_VideoPageScollbar.DownArrowImage = global::RALVIBEX.Properties.Resources.bottom_btn;
            this.ralvibex_VideoPageScollbar.LargeChange = 10;
            this.ralvibex_VideoPageScollbar.Location = new System.Drawing.Point(346, 0);
            this.ralvibex_VideoPageScollbar.Maximum = 100;
            this.ralvibex_VideoPageScollbar.Minimum = 0;
            this.ralvibex_VideoPageScollbar.MinimumSize = new System.Drawing.Size(22, 102);
            this.ralvibex_VideoPageScollbar.Name = "ralvibex_VideoPageScollbar";
            this.ralvibex_VideoPageScollbar.Size = new System.Drawing.Size(22, 545);
            this.ralvibex_VideoPageScollbar.SmallChange = 1;
            this.ralvibex_VideoPageScollbar.TabIndex = 6;
            this.ralvibex_VideoPageScollbar.ThumbBottomImage = global::RALVIBEX.Properties.Resources.main_bottom;
            this.ralvibex_VideoPageScollbar.ThumbBottomSpanImage = global::RALVIBEX.Properties.Resources.main_1px;
            this.ralvibex_VideoPageScollbar.ThumbMiddleImage = global::RALVIBEX.Properties.Resources.main_nudge;
            this.ralvibex_VideoPageScollbar.ThumbTopImage = global::RALVIBEX.Properties.Resources.Main_Top;
            this.ralvibex_VideoPageScollbar.ThumbTopSpanImage = global::RALVIBEX.Properties.Resources.main_1px;
            this.ralvibex_VideoPageScollbar.UpArrowImage = global::RALVIBEX.Properties.Resources.Top_btn;
            this.ralvibex_VideoPageScollbar.Value = 0;
            // 
            // VideoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.ralvibex_VideoPageScollbar);
            this.Controls.Add(this.Panel_HideScollBar);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VideoPage";
            this.Size = new System.Drawing.Size(390, 562);
            this.Resize += new System.EventHandler(this.VideoPage_Resize);
            this.Panel_VidepPage.ResumeLayout(false);
            this.Panel_MediaList2.ResumeLayout(false);
            this.Panel_Framerate2.ResumeLayout(false);
            this.Panel_Framerate2.PerformLayout();
            this.Panel_Resolution2.ResumeLayout(false);
            this.Panel_Resolution2.PerformLayout();
            this.Panel_Bitrate2.ResumeLayout(false);
            this.Panel_Bitrate2.PerformLayout();
            this.Panel_MaximumBitrate2_and_Quality2.ResumeLayout(false);
            this.Panel_MaximumBitrate2_and_Quality2.PerformLayout();
            this.Panel_Encoder2.ResumeLayout(false);
            this.Panel_Encoder2.PerformLayout();
            this.Panel_Media2.ResumeLayout(false);
            this.Panel_Media2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.Panel_MediaList1.ResumeLayout(false);
            this.Panel_Framerate1.ResumeLayout(false);
            this.Panel_Framerate1.PerformLayout();
            this.Panel_Resolution1.ResumeLayout(false);
            this.Panel_Resolution1.PerformLayout();
            this.Panel_Bitrate1.ResumeLayout(false);
            this.Panel_Bitrate1.PerformLayout();
            this.Panel_MaximumBitrate1_and_Quality1.ResumeLayout(false);
            this.Panel_MaximumBitrate1_and_Quality1.PerformLayout();
            this.Panel_Encoder1.ResumeLayout(false);
            this.Panel_Encoder1.PerformLayout();
            this.Panel_Media1.ResumeLayout(false);
            this.Panel_Media1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.Panel_FisheyeSetting.ResumeLayout(false);
            this.Panel_FisheyeSetting.PerformLayout();
            this.Panel_MountingType.ResumeLayout(false);
            this.Panel_MountingType.PerformLayout();
            this.Panel_FisheyeMode.ResumeLayout(false);
            this.Panel_FisheyeMode.PerformLayout();
            this.Panel_RotationAngleX.ResumeLayout(false);
            this.Panel_RotationAngleX.PerformLayout();
            this.Panel_RotationAngleY.ResumeLayout(false);
            this.Panel_RotationAngleY.PerformLayout();
            this.Panel_VideoQualitySetting.ResumeLayout(false);
            this.Panel_VideoQualitySetting.PerformLayout();
            this.Panel_Standard.ResumeLayout(false);
            this.Panel_Standard.PerformLayout();
            this.Panel_Line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).EndInit();
            this.Panel_StreamMode.ResumeLayout(false);
            this.Panel_StreamMode.PerformLayout();
            this.Panel_AspectRatio.ResumeLayout(false);
            this.Panel_AspectRatio.PerformLayout();
            this.Panel_MountingType_Firm.ResumeLayout(false);
            this.Panel_MountingType_Firm.PerformLayout();
            this.Panel_InstallationAngle.ResumeLayout(false);
            this.Panel_InstallationAngle.PerformLayout();
            this.Panel_HideScollBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_VidepPage;
        private System.Windows.Forms.Panel Panel_MediaList1;
        private System.Windows.Forms.Panel Panel_Framerate1;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Framerate1;
        private System.Windows.Forms.Label Label_Framerate1;
        private System.Windows.Forms.Panel Panel_Resolution1;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Resolution1;
        private System.Windows.Forms.Label Label_Resolution1;
        private System.Windows.Forms.Panel Panel_Bitrate1;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Bitrate1;
        private System.Windows.Forms.Label Label_Bitrate1;
        private System.Windows.Forms.Panel Panel_MaximumBitrate1_and_Quality1;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_MaximumBitrate1_and_Quality1;
        private System.Windows.Forms.Label Label_MaximumBitrate1_and_Quality1;
        private System.Windows.Forms.Panel Panel_Encoder1;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Encoder1;
        private System.Windows.Forms.Label Label_Encoder1;
        private System.Windows.Forms.Panel Panel_Media1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label Label_Media1;
        private System.Windows.Forms.Panel Panel_FisheyeSetting;
        private System.Windows.Forms.Panel Panel_MountingType;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_MountingType;
        private System.Windows.Forms.Label Label_MountingType;
        private System.Windows.Forms.Panel Panel_FisheyeMode;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_FisheyeMode;
        private System.Windows.Forms.Label Label_FisheyeMode;
        private System.Windows.Forms.Panel Panel_RotationAngleX;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_RotationAngleX;
        private System.Windows.Forms.Label Label_RotationAngleX;
        private System.Windows.Forms.Panel Panel_RotationAngleY;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_RotationAngleY;
        private System.Windows.Forms.Label Label_RotationAngleY;
        private System.Windows.Forms.Label Label_FisheyeSetting;
        private System.Windows.Forms.Panel Panel_VideoQualitySetting;
        private System.Windows.Forms.Panel Panel_Line;
        private System.Windows.Forms.PictureBox PicBox_DownLine;
        private System.Windows.Forms.PictureBox PicBox_UpLine;
        private System.Windows.Forms.Panel Panel_StreamMode;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Standard;
        private System.Windows.Forms.Label Label_Standard;
        private System.Windows.Forms.Panel Panel_AspectRatio;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_StreamMode;
        private System.Windows.Forms.Label Label_StreamMode;
        private System.Windows.Forms.Panel Panel_MountingType_Firm;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_MountingType_Firm;
        private System.Windows.Forms.Label Label_MountingType_Firm;
        private System.Windows.Forms.Label Label_VideoQualitySetting;
        private System.Windows.Forms.Panel Panel_InstallationAngle;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_InstallationAngle;
        private System.Windows.Forms.Label Label_InstallationAngle;
        private System.Windows.Forms.Panel Panel_MediaList2;
        private System.Windows.Forms.Panel Panel_Framerate2;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Framerate2;
        private System.Windows.Forms.Label Label_Framerate2;
        private System.Windows.Forms.Panel Panel_Resolution2;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Resolution2;
        private System.Windows.Forms.Label Label_Resolution2;
        private System.Windows.Forms.Panel Panel_Bitrate2;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Bitrate2;
        private System.Windows.Forms.Label Label_Bitrate2;
        private System.Windows.Forms.Panel Panel_MaximumBitrate2_and_Quality2;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_MaximumBitrate2_and_Quality2;
        private System.Windows.Forms.Label Label_MaximumBitrate2_and_Quality2;
        private System.Windows.Forms.Panel Panel_Encoder2;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_Encoder2;
        private System.Windows.Forms.Label Label_Encoder2;
        private System.Windows.Forms.Panel Panel_Media2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label Label_Media2;
        private System.Windows.Forms.Panel Panel_HideScollBar;
        private RALVIBEX.UI_Control.RALVIBEX_Scollbar ralvibex_VideoPageScollbar;
        private System.Windows.Forms.Panel Panel_Standard;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_AspectRatio;
        private System.Windows.Forms.Label Label_AspectRatio;
    }
}
