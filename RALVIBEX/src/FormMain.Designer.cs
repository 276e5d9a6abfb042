namespace RALVIBEX {
    public partial class FormMain {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panel_Background = new System.Windows.Forms.Panel();
            this.panel_Title = new System.Windows.Forms.Panel();
            this.panel_Line = new System.Windows.Forms.Panel();
            this.panel_Botton = new System.Windows.Forms.Panel();
            this.panel_LiveControl = new System.Windows.Forms.Panel();
            this.lal_Snapshot_Live = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_Btn_Volumn = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_Btn_FullScreen = new System.Windows.Forms.Panel();
            this.panel_Btn_Stretch = new System.Windows.Forms.Panel();
            this.panel_Btn_Snapshot = new System.Windows.Forms.Panel();
            this.panel_Btn_AudioOut = new System.Windows.Forms.Panel();
            this.panel_Btn_DO2 = new System.Windows.Forms.Panel();
            this.panel_Btn_DO1 = new System.Windows.Forms.Panel();
            this.panel_Btn_Media2 = new System.Windows.Forms.Panel();
            this.panel_Btn_Media1 = new System.Windows.Forms.Panel();
            this.panel_Btn_Layout16 = new System.Windows.Forms.Panel();
            this.panel_Btn_Layout9 = new System.Windows.Forms.Panel();
            this.panel_Btn_Layout4 = new System.Windows.Forms.Panel();
            this.panel_Btn_Layout1 = new System.Windows.Forms.Panel();
            this.panel_PlaybackControl = new System.Windows.Forms.Panel();
            this.Playback_Volumn = new System.Windows.Forms.Panel();
            this.Playback_panel_Btn_Volumn = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.Playback_panel_Btn_Snapshot = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.Playback_panel_Btn_Stretch = new System.Windows.Forms.Panel();
            this.Playback_panel_Btn_FullScreen = new System.Windows.Forms.Panel();
            this.lal_Snapshot_Playback = new System.Windows.Forms.Label();
            this.panel_Playback_Play = new System.Windows.Forms.Panel();
            this.panel_Playback_Timspen = new System.Windows.Forms.Panel();
            this.cmb_Timspen = new System.Windows.Forms.ComboBox();
            this.panel_Playback_Function = new System.Windows.Forms.Panel();
            this.panel_PlayBack_BG = new System.Windows.Forms.Panel();
            this.panel_ExportVideo = new System.Windows.Forms.Panel();
            this.panel_Content = new System.Windows.Forms.Panel();
            this.panel_ExportLine_1 = new System.Windows.Forms.Panel();
            this.panel_ExportLine_2 = new System.Windows.Forms.Panel();
            this.lal_FilePath = new System.Windows.Forms.Label();
            this.lal_Format = new System.Windows.Forms.Label();
            this.lal_Raw = new System.Windows.Forms.Label();
            this.lal_StartTime = new System.Windows.Forms.Label();
            this.lal_EndTime = new System.Windows.Forms.Label();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lal_ExportVideo = new System.Windows.Forms.Label();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_playbar = new System.Windows.Forms.Panel();
            this.lal_PlayCurrentTime = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_Live_BG = new System.Windows.Forms.Panel();
            this.VideoControler_Live = new VideoControler();
            this.panel_dragdrop = new System.Windows.Forms.Panel();
            this.panel_dragdrop_Mask = new System.Windows.Forms.Panel();
            this.lal_dragdrop = new System.Windows.Forms.Label();
            this.panel_Setup_BG = new System.Windows.Forms.Panel();
            this.Logo = new System.Windows.Forms.PictureBox();
            this.panel_Mask = new System.Windows.Forms.Panel();
            this.panel_Mask_Right = new System.Windows.Forms.Panel();
            this.pic_Login = new System.Windows.Forms.PictureBox();
            this.panel_Mask_Left = new System.Windows.Forms.Panel();
            this.panel_Border_BottomRight = new System.Windows.Forms.Panel();
            this.panel_Border_BottomLeft = new System.Windows.Forms.Panel();
            this.panel_Border_TopRight = new System.Windows.Forms.Panel();
            this.panel_Border_TopLeft = new System.Windows.Forms.Panel();
            this.panel_Border_Right = new System.Windows.Forms.Panel();
            this.panel_Border_Left = new System.Windows.Forms.Panel();
            this.panel_Border_Bottom = new System.Windows.Forms.Panel();
            this.panel_ControlButton = new System.Windows.Forms.Panel();
            this.panel_Border_Top = new System.Windows.Forms.Panel();
            this.btn_Tab_Live = new RALVIBEX.ToggleButton();
            this.btn_Tab_PlayBack = new RALVIBEX.ToggleButton();
            this.btn_Tab_Setup = new RALVIBEX.ToggleButton();
            this.valumeControl_Live = new RALVIBEX.View_Control.ValumeControl();
            this.valumeControl_Playback = new RALVIBEX.View_Control.ValumeControl();
            this.Playback_btn_NextRecord = new RALVIBEX.NvrCheckBox();
            this.Timspen = new RALVIBEX.NvrCheckBox();
            this.Playback_btn_Download = new RALVIBEX.NvrCheckBox();
            this.Playback_btn_Calendar = new RALVIBEX.NvrCheckBox();
            this.Playback_btn_ExportFile = new RALVIBEX.NvrCheckBox();
            this.Playback_btn_ToCurrentTime = new RALVIBEX.NvrCheckBox();
            this.Playback_btn_Search = new RALVIBEX.NvrCheckBox();
            this.Cmb_ExportFileEndTimeDate = new RALVIBEX.UI_Control.RALVIBEX_ComboBox_Small();
            this.Cmb_ExportFileStartTimeDate = new RALVIBEX.UI_Control.RALVIBEX_ComboBox_Small();
            this.ralvibex_ComboBox_DefaultFilePath = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.chk_Filter = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.btn_Ok = new RALVIBEX.ToggleButton();
            this.btn_Cancel = new RALVIBEX.ToggleButton();
            this.timeTracker1 = new RALVIBEX.View_Control.TimeTracker();
            this.Playback_btn_RePlay = new RALVIBEX.NvrCheckBox();
            this.speedBar_palyback = new RALVIBEX.View_Control.SpeedBar();
            this.Playback_btn_Pause = new RALVIBEX.NvrCheckBox();
            this.Playback_btn_Play = new RALVIBEX.NvrCheckBox();
            this.playback_Bar1 = new RALVIBEX.View_Control.Playback_Bar();
            this.buttonClos = new RALVIBEX.ToggleButton();
            this.buttonMax = new RALVIBEX.ToggleButton();
            this.buttonMin = new RALVIBEX.ToggleButton();
            this.panel_Background.SuspendLayout();
            this.panel_Title.SuspendLayout();
            this.panel_Botton.SuspendLayout();
            this.panel_LiveControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_PlaybackControl.SuspendLayout();
            this.Playback_Volumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel_Playback_Play.SuspendLayout();
            this.panel_Playback_Timspen.SuspendLayout();
            this.panel_Playback_Function.SuspendLayout();
            this.panel_PlayBack_BG.SuspendLayout();
            this.panel_ExportVideo.SuspendLayout();
            this.panel_Content.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_playbar.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_Live_BG.SuspendLayout();
            this.panel_dragdrop.SuspendLayout();
            this.panel_dragdrop_Mask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).BeginInit();
            this.panel_Mask.SuspendLayout();
            this.panel_Mask_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Login)).BeginInit();
            this.panel_ControlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Background
            // 
            this.panel_Background.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.panel_Background.Controls.Add(this.panel_Title);
            this.panel_Background.Controls.Add(this.panel_Botton);
            this.panel_Background.Controls.Add(this.panel_PlayBack_BG);
            this.panel_Background.Controls.Add(this.panel_Live_BG);
            this.panel_Background.Controls.Add(this.panel_Setup_BG);
            this.panel_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Background.Location = new System.Drawing.Point(0, 25);
            this.panel_Background.Name = "panel_Background";
            this.panel_Background.Size = new System.Drawing.Size(1024, 735);
            this.panel_Background.TabIndex = 21;
            // 
            // panel_Title
            // 
            this.panel_Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Title.BackgroundImage")));
            this.panel_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Title.Controls.Add(this.panel_Line);
            this.panel_Title.Controls.Add(this.btn_Tab_Live);
            this.panel_Title.Controls.Add(this.btn_Tab_PlayBack);
            this.panel_Title.Controls.Add(this.btn_Tab_Setup);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(1024, 60);
            this.panel_Title.TabIndex = 14;
            // 
            // panel_Line
            // 
            this.panel_Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.panel_Line.Location = new System.Drawing.Point(3, 34);
            this.panel_Line.Name = "panel_Line";
            this.panel_Line.Size = new System.Drawing.Size(675, 1);
            this.panel_Line.TabIndex = 7;
            // 
            // panel_Botton
            // 
            this.panel_Botton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Botton.BackgroundImage")));
            this.panel_Botton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Botton.Controls.Add(this.panel_LiveControl);
            this.panel_Botton.Controls.Add(this.panel_PlaybackControl);
            this.panel_Botton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Botton.Location = new System.Drawing.Point(0, 672);
            this.panel_Botton.Name = "panel_Botton";
            this.panel_Botton.Size = new System.Drawing.Size(1024, 63);
            this.panel_Botton.TabIndex = 7;
            // 
            // panel_LiveControl
            // 
            this.panel_LiveControl.BackColor = System.Drawing.Color.Transparent;
            this.panel_LiveControl.Controls.Add(this.lal_Snapshot_Live);
            this.panel_LiveControl.Controls.Add(this.panel1);
            this.panel_LiveControl.Controls.Add(this.pictureBox4);
            this.panel_LiveControl.Controls.Add(this.pictureBox3);
            this.panel_LiveControl.Controls.Add(this.pictureBox2);
            this.panel_LiveControl.Controls.Add(this.pictureBox1);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_FullScreen);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Stretch);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Snapshot);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_AudioOut);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_DO2);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_DO1);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Media2);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Media1);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Layout16);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Layout9);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Layout4);
            this.panel_LiveControl.Controls.Add(this.panel_Btn_Layout1);
            this.panel_LiveControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LiveControl.Location = new System.Drawing.Point(0, 0);
            this.panel_LiveControl.Name = "panel_LiveControl";
            this.panel_LiveControl.Size = new System.Drawing.Size(1024, 63);
            this.panel_LiveControl.TabIndex = 2;
            this.panel_LiveControl.MouseEnter += new System.EventHandler(this.panel_LiveControl_MouseEnter);
            // 
            // lal_Snapshot_Live
            // 
            this.lal_Snapshot_Live.AutoSize = true;
            this.lal_Snapshot_Live.ForeColor = System.Drawing.Color.White;
            this.lal_Snapshot_Live.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lal_Snapshot_Live.Location = new System.Drawing.Point(5, 23);
            this.lal_Snapshot_Live.Name = "lal_Snapshot_Live";
            this.lal_Snapshot_Live.Size = new System.Drawing.Size(0, 14);
            this.lal_Snapshot_Live.TabIndex = 63;
            this.lal_Snapshot_Live.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lal_Snapshot_Live.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_Snapshot_Live_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel_Btn_Volumn);
            this.panel1.Controls.Add(this.valumeControl_Live);
            this.panel1.Location = new System.Drawing.Point(986, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 28);
            this.panel1.TabIndex = 18;
            // 
            // panel_Btn_Volumn
            // 
            this.panel_Btn_Volumn.BackColor = System.Drawing.Color.Transparent;
            this.panel_Btn_Volumn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Volumn.BackgroundImage")));
            this.panel_Btn_Volumn.Location = new System.Drawing.Point(0, 4);
            this.panel_Btn_Volumn.Name = "panel_Btn_Volumn";
            this.panel_Btn_Volumn.Size = new System.Drawing.Size(21, 20);
            this.panel_Btn_Volumn.TabIndex = 1;
            this.panel_Btn_Volumn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Volumn_MouseClick);
            this.panel_Btn_Volumn.MouseEnter += new System.EventHandler(this.panel_Btn_Volumn_MouseEnter);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Location = new System.Drawing.Point(976, 16);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(3, 28);
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Location = new System.Drawing.Point(910, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(3, 28);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.Location = new System.Drawing.Point(811, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(3, 28);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(733, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(3, 28);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // panel_Btn_FullScreen
            // 
            this.panel_Btn_FullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_FullScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_FullScreen.BackgroundImage")));
            this.panel_Btn_FullScreen.Location = new System.Drawing.Point(948, 21);
            this.panel_Btn_FullScreen.Name = "panel_Btn_FullScreen";
            this.panel_Btn_FullScreen.Size = new System.Drawing.Size(21, 19);
            this.panel_Btn_FullScreen.TabIndex = 1;
            this.panel_Btn_FullScreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_FullScreen_MouseClick);
            this.panel_Btn_FullScreen.MouseEnter += new System.EventHandler(this.panel_Btn_FullScreen_MouseEnter);
            this.panel_Btn_FullScreen.MouseLeave += new System.EventHandler(this.panel_Btn_FullScreen_MouseLeave);
            // 
            // panel_Btn_Stretch
            // 
            this.panel_Btn_Stretch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Stretch.BackgroundImage = global::RALVIBEX.Properties.Resources.stretch_video_window_enable;
            this.panel_Btn_Stretch.Location = new System.Drawing.Point(920, 21);
            this.panel_Btn_Stretch.Name = "panel_Btn_Stretch";
            this.panel_Btn_Stretch.Size = new System.Drawing.Size(21, 19);
            this.panel_Btn_Stretch.TabIndex = 3;
            this.panel_Btn_Stretch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Stretch_MouseClick);
            this.panel_Btn_Stretch.MouseEnter += new System.EventHandler(this.panel_Btn_Stretch_MouseEnter);
            this.panel_Btn_Stretch.MouseLeave += new System.EventHandler(this.panel_Btn_Stretch_MouseLeave);
            // 
            // panel_Btn_Snapshot
            // 
            this.panel_Btn_Snapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Snapshot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Snapshot.BackgroundImage")));
            this.panel_Btn_Snapshot.Location = new System.Drawing.Point(882, 22);
            this.panel_Btn_Snapshot.Name = "panel_Btn_Snapshot";
            this.panel_Btn_Snapshot.Size = new System.Drawing.Size(21, 17);
            this.panel_Btn_Snapshot.TabIndex = 1;
            this.panel_Btn_Snapshot.Tag = "";
            this.panel_Btn_Snapshot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Snapshot_MouseClick);
            this.panel_Btn_Snapshot.MouseEnter += new System.EventHandler(this.panel_Btn_Snapshot_MouseEnter);
            this.panel_Btn_Snapshot.MouseLeave += new System.EventHandler(this.panel_Btn_Snapshot_MouseLeave);
            // 
            // panel_Btn_AudioOut
            // 
            this.panel_Btn_AudioOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_AudioOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_AudioOut.BackgroundImage")));
            this.panel_Btn_AudioOut.Location = new System.Drawing.Point(860, 44);
            this.panel_Btn_AudioOut.Name = "panel_Btn_AudioOut";
            this.panel_Btn_AudioOut.Size = new System.Drawing.Size(16, 23);
            this.panel_Btn_AudioOut.TabIndex = 1;
            this.panel_Btn_AudioOut.Visible = false;
            this.panel_Btn_AudioOut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_AudioOut_MouseClick);
            this.panel_Btn_AudioOut.MouseEnter += new System.EventHandler(this.panel_Btn_AudioOut_MouseEnter);
            this.panel_Btn_AudioOut.MouseLeave += new System.EventHandler(this.panel_Btn_AudioOut_MouseLeave);
            // 
            // panel_Btn_DO2
            // 
            this.panel_Btn_DO2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_DO2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_DO2.BackgroundImage")));
            this.panel_Btn_DO2.Location = new System.Drawing.Point(851, 19);
            this.panel_Btn_DO2.Name = "panel_Btn_DO2";
            this.panel_Btn_DO2.Size = new System.Drawing.Size(25, 22);
            this.panel_Btn_DO2.TabIndex = 1;
            this.panel_Btn_DO2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_DO2_MouseClick);
            this.panel_Btn_DO2.MouseEnter += new System.EventHandler(this.panel_Btn_DO2_MouseEnter);
            this.panel_Btn_DO2.MouseLeave += new System.EventHandler(this.panel_Btn_DO2_MouseLeave);
            // 
            // panel_Btn_DO1
            // 
            this.panel_Btn_DO1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_DO1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_DO1.BackgroundImage")));
            this.panel_Btn_DO1.Location = new System.Drawing.Point(821, 19);
            this.panel_Btn_DO1.Name = "panel_Btn_DO1";
            this.panel_Btn_DO1.Size = new System.Drawing.Size(23, 22);
            this.panel_Btn_DO1.TabIndex = 1;
            this.panel_Btn_DO1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_DO1_MouseClick);
            this.panel_Btn_DO1.MouseEnter += new System.EventHandler(this.panel_Btn_DO1_MouseEnter);
            this.panel_Btn_DO1.MouseLeave += new System.EventHandler(this.panel_Btn_DO1_MouseLeave);
            // 
            // panel_Btn_Media2
            // 
            this.panel_Btn_Media2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Media2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Media2.BackgroundImage")));
            this.panel_Btn_Media2.Location = new System.Drawing.Point(777, 19);
            this.panel_Btn_Media2.Name = "panel_Btn_Media2";
            this.panel_Btn_Media2.Size = new System.Drawing.Size(27, 23);
            this.panel_Btn_Media2.TabIndex = 1;
            this.panel_Btn_Media2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Media2_MouseClick);
            this.panel_Btn_Media2.MouseEnter += new System.EventHandler(this.panel_Btn_Media2_MouseEnter);
            this.panel_Btn_Media2.MouseLeave += new System.EventHandler(this.panel_Btn_Media2_MouseLeave);
            // 
            // panel_Btn_Media1
            // 
            this.panel_Btn_Media1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Media1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Media1.BackgroundImage")));
            this.panel_Btn_Media1.Location = new System.Drawing.Point(743, 19);
            this.panel_Btn_Media1.Name = "panel_Btn_Media1";
            this.panel_Btn_Media1.Size = new System.Drawing.Size(27, 23);
            this.panel_Btn_Media1.TabIndex = 2;
            this.panel_Btn_Media1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Media1_MouseClick);
            this.panel_Btn_Media1.MouseEnter += new System.EventHandler(this.panel_Btn_Media1_MouseEnter);
            this.panel_Btn_Media1.MouseLeave += new System.EventHandler(this.panel_Btn_Media1_MouseLeave);
            // 
            // panel_Btn_Layout16
            // 
            this.panel_Btn_Layout16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Layout16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Layout16.BackgroundImage")));
            this.panel_Btn_Layout16.Location = new System.Drawing.Point(700, 19);
            this.panel_Btn_Layout16.Name = "panel_Btn_Layout16";
            this.panel_Btn_Layout16.Size = new System.Drawing.Size(26, 22);
            this.panel_Btn_Layout16.TabIndex = 1;
            this.panel_Btn_Layout16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Layout16_MouseClick);
            this.panel_Btn_Layout16.MouseEnter += new System.EventHandler(this.panel_Btn_Layout16_MouseEnter);
            this.panel_Btn_Layout16.MouseLeave += new System.EventHandler(this.panel_Btn_Layout16_MouseLeave);
            // 
            // panel_Btn_Layout9
            // 
            this.panel_Btn_Layout9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Layout9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Layout9.BackgroundImage")));
            this.panel_Btn_Layout9.Location = new System.Drawing.Point(667, 19);
            this.panel_Btn_Layout9.Name = "panel_Btn_Layout9";
            this.panel_Btn_Layout9.Size = new System.Drawing.Size(26, 22);
            this.panel_Btn_Layout9.TabIndex = 1;
            this.panel_Btn_Layout9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Layout9_MouseClick);
            this.panel_Btn_Layout9.MouseEnter += new System.EventHandler(this.panel_Btn_Layout9_MouseEnter);
            this.panel_Btn_Layout9.MouseLeave += new System.EventHandler(this.panel_Btn_Layout9_MouseLeave);
            // 
            // panel_Btn_Layout4
            // 
            this.panel_Btn_Layout4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Layout4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Layout4.BackgroundImage")));
            this.panel_Btn_Layout4.Location = new System.Drawing.Point(636, 19);
            this.panel_Btn_Layout4.Name = "panel_Btn_Layout4";
            this.panel_Btn_Layout4.Size = new System.Drawing.Size(26, 22);
            this.panel_Btn_Layout4.TabIndex = 1;
            this.panel_Btn_Layout4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Layout4_MouseClick);
            this.panel_Btn_Layout4.MouseEnter += new System.EventHandler(this.panel_Btn_Layout4_MouseEnter);
            this.panel_Btn_Layout4.MouseLeave += new System.EventHandler(this.panel_Btn_Layout4_MouseLeave);
            // 
            // panel_Btn_Layout1
            // 
            this.panel_Btn_Layout1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Btn_Layout1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Btn_Layout1.BackgroundImage")));
            this.panel_Btn_Layout1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Btn_Layout1.Location = new System.Drawing.Point(603, 20);
            this.panel_Btn_Layout1.Name = "panel_Btn_Layout1";
            this.panel_Btn_Layout1.Size = new System.Drawing.Size(26, 22);
            this.panel_Btn_Layout1.TabIndex = 0;
            this.panel_Btn_Layout1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Btn_Layout1_MouseClick);
            this.panel_Btn_Layout1.MouseEnter += new System.EventHandler(this.panel_Btn_Layout1_MouseEnter);
            this.panel_Btn_Layout1.MouseLeave += new System.EventHandler(this.panel_Btn_Layout1_MouseLeave);
            // 
            // panel_PlaybackControl
            // 
            this.panel_PlaybackControl.BackColor = System.Drawing.Color.Transparent;
            this.panel_PlaybackControl.Controls.Add(this.Playback_Volumn);
            this.panel_PlaybackControl.Controls.Add(this.pictureBox5);
            this.panel_PlaybackControl.Controls.Add(this.Playback_panel_Btn_Snapshot);
            this.panel_PlaybackControl.Controls.Add(this.pictureBox6);
            this.panel_PlaybackControl.Controls.Add(this.Playback_panel_Btn_Stretch);
            this.panel_PlaybackControl.Controls.Add(this.Playback_panel_Btn_FullScreen);
            this.panel_PlaybackControl.Controls.Add(this.lal_Snapshot_Playback);
            this.panel_PlaybackControl.Controls.Add(this.panel_Playback_Play);
            this.panel_PlaybackControl.Controls.Add(this.panel_Playback_Timspen);
            this.panel_PlaybackControl.Controls.Add(this.panel_Playback_Function);
            this.panel_PlaybackControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PlaybackControl.Location = new System.Drawing.Point(0, 0);
            this.panel_PlaybackControl.Name = "panel_PlaybackControl";
            this.panel_PlaybackControl.Size = new System.Drawing.Size(1024, 63);
            this.panel_PlaybackControl.TabIndex = 3;
            this.panel_PlaybackControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseClick);
            this.panel_PlaybackControl.MouseEnter += new System.EventHandler(this.panel_PlaybackControl_MouseEnter);
            // 
            // Playback_Volumn
            // 
            this.Playback_Volumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Playback_Volumn.BackColor = System.Drawing.Color.Transparent;
            this.Playback_Volumn.Controls.Add(this.Playback_panel_Btn_Volumn);
            this.Playback_Volumn.Controls.Add(this.valumeControl_Playback);
            this.Playback_Volumn.Location = new System.Drawing.Point(990, 16);
            this.Playback_Volumn.Name = "Playback_Volumn";
            this.Playback_Volumn.Size = new System.Drawing.Size(96, 28);
            this.Playback_Volumn.TabIndex = 18;
            // 
            // Playback_panel_Btn_Volumn
            // 
            this.Playback_panel_Btn_Volumn.BackColor = System.Drawing.Color.Transparent;
            this.Playback_panel_Btn_Volumn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_panel_Btn_Volumn.BackgroundImage")));
            this.Playback_panel_Btn_Volumn.Location = new System.Drawing.Point(0, 4);
            this.Playback_panel_Btn_Volumn.Name = "Playback_panel_Btn_Volumn";
            this.Playback_panel_Btn_Volumn.Size = new System.Drawing.Size(21, 20);
            this.Playback_panel_Btn_Volumn.TabIndex = 1;
            this.Playback_panel_Btn_Volumn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_panel_Btn_Volumn_MouseClick);
            this.Playback_panel_Btn_Volumn.MouseEnter += new System.EventHandler(this.Playback_panel_Btn_Volumn_MouseEnter);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
            this.pictureBox5.Location = new System.Drawing.Point(980, 16);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(2, 28);
            this.pictureBox5.TabIndex = 7;
            this.pictureBox5.TabStop = false;
            // 
            // Playback_panel_Btn_Snapshot
            // 
            this.Playback_panel_Btn_Snapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Playback_panel_Btn_Snapshot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_panel_Btn_Snapshot.BackgroundImage")));
            this.Playback_panel_Btn_Snapshot.Location = new System.Drawing.Point(886, 22);
            this.Playback_panel_Btn_Snapshot.Name = "Playback_panel_Btn_Snapshot";
            this.Playback_panel_Btn_Snapshot.Size = new System.Drawing.Size(21, 19);
            this.Playback_panel_Btn_Snapshot.TabIndex = 1;
            this.Playback_panel_Btn_Snapshot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_panel_Btn_Snapshot_MouseClick);
            this.Playback_panel_Btn_Snapshot.MouseEnter += new System.EventHandler(this.Playback_panel_Btn_Snapshot_MouseEnter);
            this.Playback_panel_Btn_Snapshot.MouseLeave += new System.EventHandler(this.Playback_panel_Btn_Snapshot_MouseLeave);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.Location = new System.Drawing.Point(914, 16);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(2, 28);
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            // 
            // Playback_panel_Btn_Stretch
            // 
            this.Playback_panel_Btn_Stretch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Playback_panel_Btn_Stretch.BackgroundImage = global::RALVIBEX.Properties.Resources.stretch_video_window_enable;
            this.Playback_panel_Btn_Stretch.Location = new System.Drawing.Point(925, 21);
            this.Playback_panel_Btn_Stretch.Name = "Playback_panel_Btn_Stretch";
            this.Playback_panel_Btn_Stretch.Size = new System.Drawing.Size(20, 20);
            this.Playback_panel_Btn_Stretch.TabIndex = 3;
            this.Playback_panel_Btn_Stretch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_panel_Btn_Stretch_MouseClick);
            this.Playback_panel_Btn_Stretch.MouseEnter += new System.EventHandler(this.Playback_panel_Btn_Stretch_MouseEnter);
            this.Playback_panel_Btn_Stretch.MouseLeave += new System.EventHandler(this.Playback_panel_Btn_Stretch_MouseLeave);
            // 
            // Playback_panel_Btn_FullScreen
            // 
            this.Playback_panel_Btn_FullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Playback_panel_Btn_FullScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_panel_Btn_FullScreen.BackgroundImage")));
            this.Playback_panel_Btn_FullScreen.Location = new System.Drawing.Point(952, 21);
            this.Playback_panel_Btn_FullScreen.Name = "Playback_panel_Btn_FullScreen";
            this.Playback_panel_Btn_FullScreen.Size = new System.Drawing.Size(20, 19);
            this.Playback_panel_Btn_FullScreen.TabIndex = 1;
            this.Playback_panel_Btn_FullScreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_panel_Btn_FullScreen_MouseClick);
            this.Playback_panel_Btn_FullScreen.MouseEnter += new System.EventHandler(this.Playback_panel_Btn_FullScreen_MouseEnter);
            this.Playback_panel_Btn_FullScreen.MouseLeave += new System.EventHandler(this.Playback_panel_Btn_FullScreen_MouseLeave);
            // 
            // lal_Snapshot_Playback
            // 
            this.lal_Snapshot_Playback.AutoSize = true;
            this.lal_Snapshot_Playback.ForeColor = System.Drawing.Color.White;
            this.lal_Snapshot_Playback.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lal_Snapshot_Playback.Location = new System.Drawing.Point(9, 23);
            this.lal_Snapshot_Playback.Name = "lal_Snapshot_Playback";
            this.lal_Snapshot_Playback.Size = new System.Drawing.Size(0, 14);
            this.lal_Snapshot_Playback.TabIndex = 62;
            this.lal_Snapshot_Playback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lal_Snapshot_Playback.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_Snapshot_MouseClick);
            // 
            // panel_Playback_Play
            // 
            this.panel_Playback_Play.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Playback_Play.BackgroundImage")));
            this.panel_Playback_Play.Controls.Add(this.Playback_btn_NextRecord);
            this.panel_Playback_Play.Location = new System.Drawing.Point(343, 11);
            this.panel_Playback_Play.Name = "panel_Playback_Play";
            this.panel_Playback_Play.Size = new System.Drawing.Size(131, 38);
            this.panel_Playback_Play.TabIndex = 23;
            this.panel_Playback_Play.Visible = false;
            this.panel_Playback_Play.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseClick);
            // 
            // panel_Playback_Timspen
            // 
            this.panel_Playback_Timspen.Controls.Add(this.Timspen);
            this.panel_Playback_Timspen.Controls.Add(this.cmb_Timspen);
            this.panel_Playback_Timspen.Location = new System.Drawing.Point(241, 15);
            this.panel_Playback_Timspen.Name = "panel_Playback_Timspen";
            this.panel_Playback_Timspen.Size = new System.Drawing.Size(94, 31);
            this.panel_Playback_Timspen.TabIndex = 60;
            this.panel_Playback_Timspen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseClick);
            // 
            // cmb_Timspen
            // 
            this.cmb_Timspen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Timspen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.cmb_Timspen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Timspen.Enabled = false;
            this.cmb_Timspen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_Timspen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Timspen.ForeColor = System.Drawing.Color.White;
            this.cmb_Timspen.FormattingEnabled = true;
            this.cmb_Timspen.Items.AddRange(new object[] {
            "30 Minutes",
            "1 Hour",
            "2 Hours",
            "4 Hours",
            "8 Hours",
            "12 Hours"});
            this.cmb_Timspen.Location = new System.Drawing.Point(1, 5);
            this.cmb_Timspen.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmb_Timspen.Name = "cmb_Timspen";
            this.cmb_Timspen.Size = new System.Drawing.Size(86, 21);
            this.cmb_Timspen.TabIndex = 59;
            this.cmb_Timspen.TabStop = false;
            this.cmb_Timspen.Text = "1 Hour";
            this.cmb_Timspen.Visible = false;
            this.cmb_Timspen.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_Timspen_DrawItem);
            this.cmb_Timspen.SelectedIndexChanged += new System.EventHandler(this.cmb_Timspen_SelectedIndexChanged);
            // 
            // panel_Playback_Function
            // 
            this.panel_Playback_Function.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Playback_Function.Controls.Add(this.Playback_btn_Download);
            this.panel_Playback_Function.Controls.Add(this.Playback_btn_Calendar);
            this.panel_Playback_Function.Controls.Add(this.Playback_btn_ExportFile);
            this.panel_Playback_Function.Controls.Add(this.Playback_btn_ToCurrentTime);
            this.panel_Playback_Function.Controls.Add(this.Playback_btn_Search);
            this.panel_Playback_Function.Location = new System.Drawing.Point(736, 12);
            this.panel_Playback_Function.Name = "panel_Playback_Function";
            this.panel_Playback_Function.Size = new System.Drawing.Size(144, 38);
            this.panel_Playback_Function.TabIndex = 24;
            this.panel_Playback_Function.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseClick);
            // 
            // panel_PlayBack_BG
            // 
            this.panel_PlayBack_BG.BackColor = System.Drawing.Color.Transparent;
            this.panel_PlayBack_BG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_PlayBack_BG.BackgroundImage")));
            this.panel_PlayBack_BG.Controls.Add(this.panel_ExportVideo);
            this.panel_PlayBack_BG.Controls.Add(this.timeTracker1);
            this.panel_PlayBack_BG.Controls.Add(this.panel_playbar);
            this.panel_PlayBack_BG.Location = new System.Drawing.Point(0, 56);
            this.panel_PlayBack_BG.Name = "panel_PlayBack_BG";
            this.panel_PlayBack_BG.Size = new System.Drawing.Size(1024, 613);
            this.panel_PlayBack_BG.TabIndex = 16;
            this.panel_PlayBack_BG.Visible = false;
            // 
            // panel_ExportVideo
            // 
            this.panel_ExportVideo.BackColor = System.Drawing.Color.Transparent;
            this.panel_ExportVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_ExportVideo.Controls.Add(this.panel_Content);
            this.panel_ExportVideo.Controls.Add(this.panel_Top);
            this.panel_ExportVideo.Controls.Add(this.panel_Bottom);
            this.panel_ExportVideo.Location = new System.Drawing.Point(662, 268);
            this.panel_ExportVideo.Name = "panel_ExportVideo";
            this.panel_ExportVideo.Size = new System.Drawing.Size(350, 270);
            this.panel_ExportVideo.TabIndex = 2;
            this.panel_ExportVideo.Visible = false;
            // 
            // panel_Content
            // 
            this.panel_Content.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Content.BackgroundImage")));
            this.panel_Content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Content.Controls.Add(this.Cmb_ExportFileEndTimeDate);
            this.panel_Content.Controls.Add(this.Cmb_ExportFileStartTimeDate);
            this.panel_Content.Controls.Add(this.ralvibex_ComboBox_DefaultFilePath);
            this.panel_Content.Controls.Add(this.panel_ExportLine_1);
            this.panel_Content.Controls.Add(this.panel_ExportLine_2);
            this.panel_Content.Controls.Add(this.lal_FilePath);
            this.panel_Content.Controls.Add(this.lal_Format);
            this.panel_Content.Controls.Add(this.chk_Filter);
            this.panel_Content.Controls.Add(this.lal_Raw);
            this.panel_Content.Controls.Add(this.lal_StartTime);
            this.panel_Content.Controls.Add(this.lal_EndTime);
            this.panel_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Content.Location = new System.Drawing.Point(0, 45);
            this.panel_Content.Name = "panel_Content";
            this.panel_Content.Size = new System.Drawing.Size(350, 179);
            this.panel_Content.TabIndex = 61;
            // 
            // panel_ExportLine_1
            // 
            this.panel_ExportLine_1.BackColor = System.Drawing.Color.Transparent;
            this.panel_ExportLine_1.Location = new System.Drawing.Point(27, 66);
            this.panel_ExportLine_1.Name = "panel_ExportLine_1";
            this.panel_ExportLine_1.Size = new System.Drawing.Size(298, 3);
            this.panel_ExportLine_1.TabIndex = 5;
            this.panel_ExportLine_1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_ExportLine_Paint);
            // 
            // panel_ExportLine_2
            // 
            this.panel_ExportLine_2.BackColor = System.Drawing.Color.Transparent;
            this.panel_ExportLine_2.Location = new System.Drawing.Point(27, 104);
            this.panel_ExportLine_2.Name = "panel_ExportLine_2";
            this.panel_ExportLine_2.Size = new System.Drawing.Size(298, 3);
            this.panel_ExportLine_2.TabIndex = 6;
            this.panel_ExportLine_2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_ExportLine_Paint);
            // 
            // lal_FilePath
            // 
            this.lal_FilePath.AutoSize = true;
            this.lal_FilePath.BackColor = System.Drawing.Color.Transparent;
            this.lal_FilePath.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_FilePath.ForeColor = System.Drawing.Color.White;
            this.lal_FilePath.Location = new System.Drawing.Point(27, 121);
            this.lal_FilePath.Name = "lal_FilePath";
            this.lal_FilePath.Size = new System.Drawing.Size(55, 15);
            this.lal_FilePath.TabIndex = 7;
            this.lal_FilePath.Text = "File Path";
            // 
            // lal_Format
            // 
            this.lal_Format.AutoSize = true;
            this.lal_Format.BackColor = System.Drawing.Color.Transparent;
            this.lal_Format.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_Format.ForeColor = System.Drawing.Color.White;
            this.lal_Format.Location = new System.Drawing.Point(27, 152);
            this.lal_Format.Name = "lal_Format";
            this.lal_Format.Size = new System.Drawing.Size(46, 15);
            this.lal_Format.TabIndex = 8;
            this.lal_Format.Text = "Format";
            // 
            // lal_Raw
            // 
            this.lal_Raw.AutoSize = true;
            this.lal_Raw.BackColor = System.Drawing.Color.Transparent;
            this.lal_Raw.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_Raw.ForeColor = System.Drawing.Color.White;
            this.lal_Raw.Location = new System.Drawing.Point(91, 152);
            this.lal_Raw.Name = "lal_Raw";
            this.lal_Raw.Size = new System.Drawing.Size(34, 15);
            this.lal_Raw.TabIndex = 9;
            this.lal_Raw.Text = "RAW";
            // 
            // lal_StartTime
            // 
            this.lal_StartTime.AutoSize = true;
            this.lal_StartTime.BackColor = System.Drawing.Color.Transparent;
            this.lal_StartTime.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_StartTime.ForeColor = System.Drawing.Color.White;
            this.lal_StartTime.Location = new System.Drawing.Point(27, 12);
            this.lal_StartTime.Name = "lal_StartTime";
            this.lal_StartTime.Size = new System.Drawing.Size(63, 15);
            this.lal_StartTime.TabIndex = 3;
            this.lal_StartTime.Text = "Start Time";
            // 
            // lal_EndTime
            // 
            this.lal_EndTime.AutoSize = true;
            this.lal_EndTime.BackColor = System.Drawing.Color.Transparent;
            this.lal_EndTime.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_EndTime.ForeColor = System.Drawing.Color.White;
            this.lal_EndTime.Location = new System.Drawing.Point(27, 42);
            this.lal_EndTime.Name = "lal_EndTime";
            this.lal_EndTime.Size = new System.Drawing.Size(60, 15);
            this.lal_EndTime.TabIndex = 4;
            this.lal_EndTime.Text = "End Time";
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.panel_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Top.BackgroundImage")));
            this.panel_Top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Top.Controls.Add(this.lal_ExportVideo);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(350, 45);
            this.panel_Top.TabIndex = 60;
            // 
            // lal_ExportVideo
            // 
            this.lal_ExportVideo.AutoSize = true;
            this.lal_ExportVideo.BackColor = System.Drawing.Color.Transparent;
            this.lal_ExportVideo.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_ExportVideo.ForeColor = System.Drawing.Color.White;
            this.lal_ExportVideo.Location = new System.Drawing.Point(27, 17);
            this.lal_ExportVideo.Name = "lal_ExportVideo";
            this.lal_ExportVideo.Size = new System.Drawing.Size(82, 15);
            this.lal_ExportVideo.TabIndex = 1;
            this.lal_ExportVideo.Text = "Export Video -";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Bottom.BackgroundImage")));
            this.panel_Bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Bottom.Controls.Add(this.btn_Ok);
            this.panel_Bottom.Controls.Add(this.btn_Cancel);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 224);
            this.panel_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(350, 46);
            this.panel_Bottom.TabIndex = 59;
            // 
            // panel_playbar
            // 
            this.panel_playbar.BackgroundImage = global::RALVIBEX.Properties.Resources.timetrack_bg;
            this.panel_playbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_playbar.Controls.Add(this.lal_PlayCurrentTime);
            this.panel_playbar.Controls.Add(this.panel2);
            this.panel_playbar.Controls.Add(this.playback_Bar1);
            this.panel_playbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_playbar.Location = new System.Drawing.Point(0, 581);
            this.panel_playbar.Name = "panel_playbar";
            this.panel_playbar.Size = new System.Drawing.Size(1024, 32);
            this.panel_playbar.TabIndex = 4;
            // 
            // lal_PlayCurrentTime
            // 
            this.lal_PlayCurrentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lal_PlayCurrentTime.AutoSize = true;
            this.lal_PlayCurrentTime.ForeColor = System.Drawing.Color.LightGray;
            this.lal_PlayCurrentTime.Location = new System.Drawing.Point(910, 10);
            this.lal_PlayCurrentTime.Name = "lal_PlayCurrentTime";
            this.lal_PlayCurrentTime.Size = new System.Drawing.Size(103, 14);
            this.lal_PlayCurrentTime.TabIndex = 6;
            this.lal_PlayCurrentTime.Text = "00:00:00 /  00:00:00";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::RALVIBEX.Properties.Resources.timetrack_bg;
            this.panel2.Controls.Add(this.Playback_btn_RePlay);
            this.panel2.Controls.Add(this.speedBar_palyback);
            this.panel2.Controls.Add(this.Playback_btn_Pause);
            this.panel2.Controls.Add(this.Playback_btn_Play);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(191, 32);
            this.panel2.TabIndex = 5;
            // 
            // panel_Live_BG
            // 
            this.panel_Live_BG.BackColor = System.Drawing.Color.Transparent;
            this.panel_Live_BG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Live_BG.BackgroundImage")));
            this.panel_Live_BG.Controls.Add(this.panel_dragdrop);
            this.panel_Live_BG.Controls.Add(this.VideoControler_Live);
            this.panel_Live_BG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Live_BG.Location = new System.Drawing.Point(0, 0);
            this.panel_Live_BG.Name = "panel_Live_BG";
            this.panel_Live_BG.Size = new System.Drawing.Size(1024, 735);
            this.panel_Live_BG.TabIndex = 15;
            this.panel_Live_BG.Visible = false;
            // 
            // VideoControler_Live
            // 
            this.VideoControler_Live.BackColor = System.Drawing.Color.Transparent;
            this.VideoControler_Live.Location = new System.Drawing.Point(32, 42);
            this.VideoControler_Live.Name = "VideoControler_Live";
            this.VideoControler_Live.Size = new System.Drawing.Size(605, 258);
            this.VideoControler_Live.TabIndex = 2;
            this.VideoControler_Live.evt_OpenSnapshot += new VideoControler.del_OpenSnapshot(this.VideoControler_Live_evt_OpenSnapshot);
            this.VideoControler_Live.evt_ReturnSnapshot_PAth += new VideoControler.del_ReturnSnapshot_PAth(this.VideoControler_Live_evt_ReturnSnapshot_PAth);
            this.VideoControler_Live.evt_AllChannelRemove += new VideoControler.del_AllChannelRemove(this.VideoControler_Live_evt_AllChannelRemove);
            this.VideoControler_Live.evt_Return_DoubleClick += new VideoControler.del_Return_DoubleClick(this.VideoControler_Live_evt_Return_DoubleClick);
            this.VideoControler_Live.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            // 
            // panel_dragdrop
            // 
            this.panel_dragdrop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_dragdrop.BackgroundImage")));
            this.panel_dragdrop.Controls.Add(this.panel_dragdrop_Mask);
            this.panel_dragdrop.Location = new System.Drawing.Point(221, 161);
            this.panel_dragdrop.Name = "panel_dragdrop";
            this.panel_dragdrop.Size = new System.Drawing.Size(115, 31);
            this.panel_dragdrop.TabIndex = 3;
            this.panel_dragdrop.Visible = false;
            // 
            // panel_dragdrop_Mask
            // 
            this.panel_dragdrop_Mask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_dragdrop_Mask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.panel_dragdrop_Mask.Controls.Add(this.lal_dragdrop);
            this.panel_dragdrop_Mask.Location = new System.Drawing.Point(1, 1);
            this.panel_dragdrop_Mask.Name = "panel_dragdrop_Mask";
            this.panel_dragdrop_Mask.Size = new System.Drawing.Size(113, 29);
            this.panel_dragdrop_Mask.TabIndex = 0;
            // 
            // lal_dragdrop
            // 
            this.lal_dragdrop.AutoSize = true;
            this.lal_dragdrop.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_dragdrop.ForeColor = System.Drawing.Color.White;
            this.lal_dragdrop.Location = new System.Drawing.Point(15, 5);
            this.lal_dragdrop.Name = "lal_dragdrop";
            this.lal_dragdrop.Size = new System.Drawing.Size(41, 15);
            this.lal_dragdrop.TabIndex = 0;
            this.lal_dragdrop.Text = "label1";
            // 
            // panel_Setup_BG
            // 
            this.panel_Setup_BG.BackColor = System.Drawing.Color.Transparent;
            this.panel_Setup_BG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Setup_BG.BackgroundImage")));
            this.panel_Setup_BG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Setup_BG.Location = new System.Drawing.Point(0, 0);
            this.panel_Setup_BG.Name = "panel_Setup_BG";
            this.panel_Setup_BG.Size = new System.Drawing.Size(1024, 735);
            this.panel_Setup_BG.TabIndex = 17;
            this.panel_Setup_BG.Visible = false;
            // 
            // Logo
            // 
            this.Logo.BackColor = System.Drawing.Color.Transparent;
            this.Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Logo.BackgroundImage")));
            this.Logo.Image = global::RALVIBEX.Properties.Resources.RALVIBEX_OS_icon;
            this.Logo.Location = new System.Drawing.Point(14, 13);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(183, 38);
            this.Logo.TabIndex = 10;
            this.Logo.TabStop = false;
            this.Logo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Logo_MouseClick);
            // 
            // panel_Mask
            // 
            this.panel_Mask.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Mask.BackgroundImage")));
            this.panel_Mask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Mask.Controls.Add(this.panel_Mask_Right);
            this.panel_Mask.Controls.Add(this.panel_Mask_Left);
            this.panel_Mask.Location = new System.Drawing.Point(12, 91);
            this.panel_Mask.Name = "panel_Mask";
            this.panel_Mask.Size = new System.Drawing.Size(498, 190);
            this.panel_Mask.TabIndex = 12;
            // 
            // panel_Mask_Right
            // 
            this.panel_Mask_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Mask_Right.BackgroundImage")));
            this.panel_Mask_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Mask_Right.Controls.Add(this.pic_Login);
            this.panel_Mask_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Mask_Right.Location = new System.Drawing.Point(98, 0);
            this.panel_Mask_Right.Name = "panel_Mask_Right";
            this.panel_Mask_Right.Size = new System.Drawing.Size(400, 190);
            this.panel_Mask_Right.TabIndex = 1;
            // 
            // pic_Login
            // 
            this.pic_Login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Login.BackColor = System.Drawing.Color.Transparent;
            this.pic_Login.Location = new System.Drawing.Point(256, 125);
            this.pic_Login.Name = "pic_Login";
            this.pic_Login.Size = new System.Drawing.Size(142, 64);
            this.pic_Login.TabIndex = 0;
            this.pic_Login.TabStop = false;
            // 
            // panel_Mask_Left
            // 
            this.panel_Mask_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Mask_Left.BackgroundImage")));
            this.panel_Mask_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Mask_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Mask_Left.Location = new System.Drawing.Point(0, 0);
            this.panel_Mask_Left.Name = "panel_Mask_Left";
            this.panel_Mask_Left.Size = new System.Drawing.Size(400, 190);
            this.panel_Mask_Left.TabIndex = 0;
            // 
            // panel_Border_BottomRight
            // 
            this.panel_Border_BottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Border_BottomRight.BackColor = System.Drawing.Color.Transparent;
            this.panel_Border_BottomRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_BottomRight.BackgroundImage")));
            this.panel_Border_BottomRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Border_BottomRight.Location = new System.Drawing.Point(1014, 756);
            this.panel_Border_BottomRight.Name = "panel_Border_BottomRight";
            this.panel_Border_BottomRight.Size = new System.Drawing.Size(10, 12);
            this.panel_Border_BottomRight.TabIndex = 11;
            this.panel_Border_BottomRight.MouseEnter += new System.EventHandler(this.panel_Border_BottomRight_MouseEnter);
            this.panel_Border_BottomRight.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_BottomRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_BottomRight_MouseMove);
            // 
            // panel_Border_BottomLeft
            // 
            this.panel_Border_BottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Border_BottomLeft.BackColor = System.Drawing.Color.Transparent;
            this.panel_Border_BottomLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_BottomLeft.BackgroundImage")));
            this.panel_Border_BottomLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Border_BottomLeft.Location = new System.Drawing.Point(0, 756);
            this.panel_Border_BottomLeft.Name = "panel_Border_BottomLeft";
            this.panel_Border_BottomLeft.Size = new System.Drawing.Size(10, 12);
            this.panel_Border_BottomLeft.TabIndex = 12;
            this.panel_Border_BottomLeft.MouseEnter += new System.EventHandler(this.panel_Border_Bottom_Left_MouseEnter);
            this.panel_Border_BottomLeft.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_BottomLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_Bottom_Left_MouseMove);
            // 
            // panel_Border_TopRight
            // 
            this.panel_Border_TopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Border_TopRight.BackColor = System.Drawing.Color.Transparent;
            this.panel_Border_TopRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_TopRight.BackgroundImage")));
            this.panel_Border_TopRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Border_TopRight.Location = new System.Drawing.Point(1008, 0);
            this.panel_Border_TopRight.Name = "panel_Border_TopRight";
            this.panel_Border_TopRight.Size = new System.Drawing.Size(18, 18);
            this.panel_Border_TopRight.TabIndex = 9;
            this.panel_Border_TopRight.MouseEnter += new System.EventHandler(this.panel_Border_TopRight_MouseEnter);
            this.panel_Border_TopRight.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_TopRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_TopRight_MouseMove);
            // 
            // panel_Border_TopLeft
            // 
            this.panel_Border_TopLeft.BackColor = System.Drawing.Color.Transparent;
            this.panel_Border_TopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_TopLeft.BackgroundImage")));
            this.panel_Border_TopLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Border_TopLeft.Location = new System.Drawing.Point(0, 0);
            this.panel_Border_TopLeft.Name = "panel_Border_TopLeft";
            this.panel_Border_TopLeft.Size = new System.Drawing.Size(18, 18);
            this.panel_Border_TopLeft.TabIndex = 10;
            this.panel_Border_TopLeft.MouseEnter += new System.EventHandler(this.panel_Border_TopLeft_MouseEnter);
            this.panel_Border_TopLeft.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_TopLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_TopLeft_MouseMove);
            // 
            // panel_Border_Right
            // 
            this.panel_Border_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Border_Right.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel_Border_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_Right.BackgroundImage")));
            this.panel_Border_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Border_Right.Location = new System.Drawing.Point(1022, 12);
            this.panel_Border_Right.Name = "panel_Border_Right";
            this.panel_Border_Right.Size = new System.Drawing.Size(2, 744);
            this.panel_Border_Right.TabIndex = 16;
            this.panel_Border_Right.MouseEnter += new System.EventHandler(this.panel_Border_Right_MouseEnter);
            this.panel_Border_Right.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_Right_MouseMove);
            // 
            // panel_Border_Left
            // 
            this.panel_Border_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Border_Left.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel_Border_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_Left.BackgroundImage")));
            this.panel_Border_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Border_Left.Location = new System.Drawing.Point(0, 10);
            this.panel_Border_Left.Name = "panel_Border_Left";
            this.panel_Border_Left.Size = new System.Drawing.Size(2, 748);
            this.panel_Border_Left.TabIndex = 15;
            this.panel_Border_Left.MouseEnter += new System.EventHandler(this.panel_Border_Left_MouseEnter);
            this.panel_Border_Left.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_Left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_Left_MouseMove);
            // 
            // panel_Border_Bottom
            // 
            this.panel_Border_Bottom.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel_Border_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_Bottom.BackgroundImage")));
            this.panel_Border_Bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Border_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Border_Bottom.Location = new System.Drawing.Point(0, 760);
            this.panel_Border_Bottom.Name = "panel_Border_Bottom";
            this.panel_Border_Bottom.Size = new System.Drawing.Size(1024, 4);
            this.panel_Border_Bottom.TabIndex = 17;
            this.panel_Border_Bottom.MouseEnter += new System.EventHandler(this.panel_Border_Bottom_MouseEnter);
            this.panel_Border_Bottom.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_Bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_Bottom_MouseMove);
            // 
            // panel_ControlButton
            // 
            this.panel_ControlButton.BackColor = System.Drawing.Color.Transparent;
            this.panel_ControlButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_ControlButton.BackgroundImage")));
            this.panel_ControlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_ControlButton.Controls.Add(this.buttonClos);
            this.panel_ControlButton.Controls.Add(this.buttonMax);
            this.panel_ControlButton.Controls.Add(this.buttonMin);
            this.panel_ControlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ControlButton.Location = new System.Drawing.Point(0, 2);
            this.panel_ControlButton.Name = "panel_ControlButton";
            this.panel_ControlButton.Size = new System.Drawing.Size(1024, 23);
            this.panel_ControlButton.TabIndex = 20;
            this.panel_ControlButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_ControlButton_MouseDoubleClick);
            this.panel_ControlButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_ControlButton_MouseDown);
            this.panel_ControlButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_ControlButton_MouseMove);
            this.panel_ControlButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_ControlButton_MouseUp);
            // 
            // panel_Border_Top
            // 
            this.panel_Border_Top.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel_Border_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Border_Top.BackgroundImage")));
            this.panel_Border_Top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Border_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Border_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Border_Top.Name = "panel_Border_Top";
            this.panel_Border_Top.Size = new System.Drawing.Size(1024, 2);
            this.panel_Border_Top.TabIndex = 18;
            this.panel_Border_Top.MouseEnter += new System.EventHandler(this.panel_Border_Top_MouseEnter);
            this.panel_Border_Top.MouseLeave += new System.EventHandler(this.panel_Border_MouseLeave);
            this.panel_Border_Top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Border_Top_MouseMove);
            // 
            // btn_Tab_Live
            // 
            this.btn_Tab_Live.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Tab_Live.BackColor = System.Drawing.Color.Transparent;
            this.btn_Tab_Live.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Live.BackgroundImage")));
            this.btn_Tab_Live.Checked = true;
            this.btn_Tab_Live.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Live.ImageChecked")));
            this.btn_Tab_Live.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Live.ImagedMouseHover")));
            this.btn_Tab_Live.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Live.ImageUnchecked")));
            this.btn_Tab_Live.Location = new System.Drawing.Point(671, -1);
            this.btn_Tab_Live.Name = "btn_Tab_Live";
            this.btn_Tab_Live.Size = new System.Drawing.Size(147, 40);
            this.btn_Tab_Live.TabIndex = 7;
            this.btn_Tab_Live.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Tab_Live_MouseClick);
            // 
            // btn_Tab_PlayBack
            // 
            this.btn_Tab_PlayBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Tab_PlayBack.BackColor = System.Drawing.Color.Transparent;
            this.btn_Tab_PlayBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Tab_PlayBack.BackgroundImage")));
            this.btn_Tab_PlayBack.Checked = false;
            this.btn_Tab_PlayBack.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Tab_PlayBack.ImageChecked")));
            this.btn_Tab_PlayBack.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Tab_PlayBack.ImagedMouseHover")));
            this.btn_Tab_PlayBack.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Tab_PlayBack.ImageUnchecked")));
            this.btn_Tab_PlayBack.Location = new System.Drawing.Point(776, -1);
            this.btn_Tab_PlayBack.Name = "btn_Tab_PlayBack";
            this.btn_Tab_PlayBack.Size = new System.Drawing.Size(152, 40);
            this.btn_Tab_PlayBack.TabIndex = 8;
            this.btn_Tab_PlayBack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Tab_PlayBack_MouseClick);
            // 
            // btn_Tab_Setup
            // 
            this.btn_Tab_Setup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Tab_Setup.BackColor = System.Drawing.Color.Transparent;
            this.btn_Tab_Setup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Setup.BackgroundImage")));
            this.btn_Tab_Setup.Checked = false;
            this.btn_Tab_Setup.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Setup.ImageChecked")));
            this.btn_Tab_Setup.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Setup.ImagedMouseHover")));
            this.btn_Tab_Setup.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Tab_Setup.ImageUnchecked")));
            this.btn_Tab_Setup.Location = new System.Drawing.Point(880, -1);
            this.btn_Tab_Setup.Name = "btn_Tab_Setup";
            this.btn_Tab_Setup.Size = new System.Drawing.Size(146, 40);
            this.btn_Tab_Setup.TabIndex = 9;
            this.btn_Tab_Setup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Tab_Setup_MouseClick);
            // 
            // valumeControl_Live
            // 
            this.valumeControl_Live.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valumeControl_Live.BackColor = System.Drawing.Color.Transparent;
            this.valumeControl_Live.Cursor = System.Windows.Forms.Cursors.Hand;
            this.valumeControl_Live.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valumeControl_Live.Location = new System.Drawing.Point(28, -7);
            this.valumeControl_Live.Name = "valumeControl_Live";
            this.valumeControl_Live.Size = new System.Drawing.Size(68, 34);
            this.valumeControl_Live.TabIndex = 17;
            this.valumeControl_Live.TabStop = false;
            this.valumeControl_Live.ValueChange += new System.EventHandler<RALVIBEX.View_Control.ValueEventArgs>(this.valumeControlLive_ValueChange);
            // 
            // valumeControl_Playback
            // 
            this.valumeControl_Playback.BackColor = System.Drawing.Color.Transparent;
            this.valumeControl_Playback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.valumeControl_Playback.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valumeControl_Playback.Location = new System.Drawing.Point(27, -7);
            this.valumeControl_Playback.Name = "valumeControl_Playback";
            this.valumeControl_Playback.Size = new System.Drawing.Size(68, 34);
            this.valumeControl_Playback.TabIndex = 17;
            this.valumeControl_Playback.TabStop = false;
            this.valumeControl_Playback.ValueChange += new System.EventHandler<RALVIBEX.View_Control.ValueEventArgs>(this.valumeControl_Playback_ValueChange);
            // 
            // Playback_btn_NextRecord
            // 
            this.Playback_btn_NextRecord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_NextRecord.BackgroundImage")));
            this.Playback_btn_NextRecord.Checked = false;
            this.Playback_btn_NextRecord.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_NextRecord.ImageChecked")));
            this.Playback_btn_NextRecord.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("Playback_btn_NextRecord.ImageDisabled")));
            this.Playback_btn_NextRecord.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("Playback_btn_NextRecord.ImagedMouseHover")));
            this.Playback_btn_NextRecord.ImageLock = null;
            this.Playback_btn_NextRecord.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_NextRecord.ImageUnchecked")));
            this.Playback_btn_NextRecord.Location = new System.Drawing.Point(17, 12);
            this.Playback_btn_NextRecord.Name = "Playback_btn_NextRecord";
            this.Playback_btn_NextRecord.Size = new System.Drawing.Size(22, 14);
            this.Playback_btn_NextRecord.TabIndex = 25;
            this.Playback_btn_NextRecord.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_NextRecord_MouseClick);
            // 
            // Timspen
            // 
            this.Timspen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Timspen.BackgroundImage")));
            this.Timspen.Checked = false;
            this.Timspen.ForeColor = System.Drawing.Color.White;
            this.Timspen.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Timspen.ImageChecked")));
            this.Timspen.ImageDisabled = null;
            this.Timspen.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("Timspen.ImagedMouseHover")));
            this.Timspen.ImageLock = null;
            this.Timspen.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Timspen.ImageUnchecked")));
            this.Timspen.Location = new System.Drawing.Point(1, 2);
            this.Timspen.Name = "Timspen";
            this.Timspen.Size = new System.Drawing.Size(86, 26);
            this.Timspen.TabIndex = 4;
            this.Timspen.Text = "  1 Hour";
            this.Timspen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Timspen.Visible = false;
            this.Timspen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Timspen_MouseClick);
            // 
            // Playback_btn_Download
            // 
            this.Playback_btn_Download.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Download.BackgroundImage")));
            this.Playback_btn_Download.Checked = false;
            this.Playback_btn_Download.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Download.ImageChecked")));
            this.Playback_btn_Download.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Download.ImageDisabled")));
            this.Playback_btn_Download.ImagedMouseHover = null;
            this.Playback_btn_Download.ImageLock = null;
            this.Playback_btn_Download.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Download.ImageUnchecked")));
            this.Playback_btn_Download.Location = new System.Drawing.Point(123, 8);
            this.Playback_btn_Download.Name = "Playback_btn_Download";
            this.Playback_btn_Download.Size = new System.Drawing.Size(18, 21);
            this.Playback_btn_Download.TabIndex = 64;
            this.Playback_btn_Download.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_Download_MouseClick);
            this.Playback_btn_Download.MouseEnter += new System.EventHandler(this.Playback_btn_Download_MouseEnter);
            this.Playback_btn_Download.MouseLeave += new System.EventHandler(this.Playback_btn_Download_MouseLeave);
            // 
            // Playback_btn_Calendar
            // 
            this.Playback_btn_Calendar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Calendar.BackgroundImage")));
            this.Playback_btn_Calendar.Checked = false;
            this.Playback_btn_Calendar.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Calendar.ImageChecked")));
            this.Playback_btn_Calendar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Calendar.ImageDisabled")));
            this.Playback_btn_Calendar.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Calendar.ImagedMouseHover")));
            this.Playback_btn_Calendar.ImageLock = null;
            this.Playback_btn_Calendar.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Calendar.ImageUnchecked")));
            this.Playback_btn_Calendar.Location = new System.Drawing.Point(30, 8);
            this.Playback_btn_Calendar.Name = "Playback_btn_Calendar";
            this.Playback_btn_Calendar.Size = new System.Drawing.Size(20, 21);
            this.Playback_btn_Calendar.TabIndex = 21;
            this.Playback_btn_Calendar.Visible = false;
            this.Playback_btn_Calendar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_Calendar_MouseClick);
            // 
            // Playback_btn_ExportFile
            // 
            this.Playback_btn_ExportFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ExportFile.BackgroundImage")));
            this.Playback_btn_ExportFile.Checked = false;
            this.Playback_btn_ExportFile.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ExportFile.ImageChecked")));
            this.Playback_btn_ExportFile.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ExportFile.ImageDisabled")));
            this.Playback_btn_ExportFile.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ExportFile.ImagedMouseHover")));
            this.Playback_btn_ExportFile.ImageLock = null;
            this.Playback_btn_ExportFile.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ExportFile.ImageUnchecked")));
            this.Playback_btn_ExportFile.Location = new System.Drawing.Point(61, 8);
            this.Playback_btn_ExportFile.Name = "Playback_btn_ExportFile";
            this.Playback_btn_ExportFile.Size = new System.Drawing.Size(20, 21);
            this.Playback_btn_ExportFile.TabIndex = 19;
            this.Playback_btn_ExportFile.Visible = false;
            this.Playback_btn_ExportFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_ExportFile_MouseClick);
            this.Playback_btn_ExportFile.MouseEnter += new System.EventHandler(this.Playback_btn_ExportFile_MouseEnter);
            this.Playback_btn_ExportFile.MouseLeave += new System.EventHandler(this.Playback_btn_ExportFile_MouseLeave);
            // 
            // Playback_btn_ToCurrentTime
            // 
            this.Playback_btn_ToCurrentTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ToCurrentTime.BackgroundImage")));
            this.Playback_btn_ToCurrentTime.Checked = false;
            this.Playback_btn_ToCurrentTime.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ToCurrentTime.ImageChecked")));
            this.Playback_btn_ToCurrentTime.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ToCurrentTime.ImageDisabled")));
            this.Playback_btn_ToCurrentTime.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ToCurrentTime.ImagedMouseHover")));
            this.Playback_btn_ToCurrentTime.ImageLock = null;
            this.Playback_btn_ToCurrentTime.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_ToCurrentTime.ImageUnchecked")));
            this.Playback_btn_ToCurrentTime.Location = new System.Drawing.Point(3, 10);
            this.Playback_btn_ToCurrentTime.Name = "Playback_btn_ToCurrentTime";
            this.Playback_btn_ToCurrentTime.Size = new System.Drawing.Size(16, 17);
            this.Playback_btn_ToCurrentTime.TabIndex = 22;
            this.Playback_btn_ToCurrentTime.Visible = false;
            this.Playback_btn_ToCurrentTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_ToCurrentTime_MouseClick);
            // 
            // Playback_btn_Search
            // 
            this.Playback_btn_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Search.BackgroundImage")));
            this.Playback_btn_Search.Checked = false;
            this.Playback_btn_Search.ImageChecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Search.ImageChecked")));
            this.Playback_btn_Search.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Search.ImageDisabled")));
            this.Playback_btn_Search.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Search.ImagedMouseHover")));
            this.Playback_btn_Search.ImageLock = null;
            this.Playback_btn_Search.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Search.ImageUnchecked")));
            this.Playback_btn_Search.Location = new System.Drawing.Point(92, 9);
            this.Playback_btn_Search.Name = "Playback_btn_Search";
            this.Playback_btn_Search.Size = new System.Drawing.Size(20, 19);
            this.Playback_btn_Search.TabIndex = 20;
            this.Playback_btn_Search.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_Search_MouseClick);
            // 
            // Cmb_ExportFileEndTimeDate
            // 
            this.Cmb_ExportFileEndTimeDate.CenterImageDisable = null;
            this.Cmb_ExportFileEndTimeDate.CenterImageEnable = ((System.Drawing.Image)(resources.GetObject("Cmb_ExportFileEndTimeDate.CenterImageEnable")));
            this.Cmb_ExportFileEndTimeDate.CenterImageEnter = null;
            this.Cmb_ExportFileEndTimeDate.CenterImageUsing = null;
            this.Cmb_ExportFileEndTimeDate.DropDown = false;
            this.Cmb_ExportFileEndTimeDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.Cmb_ExportFileEndTimeDate.LeftImageDisable = null;
            this.Cmb_ExportFileEndTimeDate.LeftImageEnable = ((System.Drawing.Image)(resources.GetObject("Cmb_ExportFileEndTimeDate.LeftImageEnable")));
            this.Cmb_ExportFileEndTimeDate.LeftImageEnter = null;
            this.Cmb_ExportFileEndTimeDate.LeftImageUsing = null;
            this.Cmb_ExportFileEndTimeDate.Location = new System.Drawing.Point(93, 40);
            this.Cmb_ExportFileEndTimeDate.Name = "Cmb_ExportFileEndTimeDate";
            this.Cmb_ExportFileEndTimeDate.RightImageDisable = null;
            this.Cmb_ExportFileEndTimeDate.RightImageEnable = ((System.Drawing.Image)(resources.GetObject("Cmb_ExportFileEndTimeDate.RightImageEnable")));
            this.Cmb_ExportFileEndTimeDate.RightImageEnter = null;
            this.Cmb_ExportFileEndTimeDate.RightImageUsing = null;
            this.Cmb_ExportFileEndTimeDate.Size = new System.Drawing.Size(227, 18);
            this.Cmb_ExportFileEndTimeDate.TabIndex = 66;
            this.Cmb_ExportFileEndTimeDate.Tag = "End";
            this.Cmb_ExportFileEndTimeDate.Text = "2013 / 01 / 01  00 : 00 : 00";
            this.Cmb_ExportFileEndTimeDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Cmb_ExportFileEndTimeDate_MouseClick);
            // 
            // Cmb_ExportFileStartTimeDate
            // 
            this.Cmb_ExportFileStartTimeDate.CenterImageDisable = null;
            this.Cmb_ExportFileStartTimeDate.CenterImageEnable = ((System.Drawing.Image)(resources.GetObject("Cmb_ExportFileStartTimeDate.CenterImageEnable")));
            this.Cmb_ExportFileStartTimeDate.CenterImageEnter = null;
            this.Cmb_ExportFileStartTimeDate.CenterImageUsing = null;
            this.Cmb_ExportFileStartTimeDate.DropDown = false;
            this.Cmb_ExportFileStartTimeDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.Cmb_ExportFileStartTimeDate.LeftImageDisable = null;
            this.Cmb_ExportFileStartTimeDate.LeftImageEnable = ((System.Drawing.Image)(resources.GetObject("Cmb_ExportFileStartTimeDate.LeftImageEnable")));
            this.Cmb_ExportFileStartTimeDate.LeftImageEnter = null;
            this.Cmb_ExportFileStartTimeDate.LeftImageUsing = null;
            this.Cmb_ExportFileStartTimeDate.Location = new System.Drawing.Point(93, 10);
            this.Cmb_ExportFileStartTimeDate.Name = "Cmb_ExportFileStartTimeDate";
            this.Cmb_ExportFileStartTimeDate.RightImageDisable = null;
            this.Cmb_ExportFileStartTimeDate.RightImageEnable = ((System.Drawing.Image)(resources.GetObject("Cmb_ExportFileStartTimeDate.RightImageEnable")));
            this.Cmb_ExportFileStartTimeDate.RightImageEnter = null;
            this.Cmb_ExportFileStartTimeDate.RightImageUsing = null;
            this.Cmb_ExportFileStartTimeDate.Size = new System.Drawing.Size(227, 18);
            this.Cmb_ExportFileStartTimeDate.TabIndex = 65;
            this.Cmb_ExportFileStartTimeDate.Tag = "Start";
            this.Cmb_ExportFileStartTimeDate.Text = "2013 / 01 / 01  00 : 00 : 00";
            this.Cmb_ExportFileStartTimeDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Cmb_ExportFileStartTimeDate_MouseClick);
            // 
            // ralvibex_ComboBox_DefaultFilePath
            // 
            this.ralvibex_ComboBox_DefaultFilePath.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageDisable = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.CenterImageDisable")));
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageEnable = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.CenterImageEnable")));
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageEnter = null;
            this.ralvibex_ComboBox_DefaultFilePath.CenterImageUsing = null;
            this.ralvibex_ComboBox_DefaultFilePath.DropDown = false;
            this.ralvibex_ComboBox_DefaultFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageDisable = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.LeftImageDisable")));
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageEnable = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.LeftImageEnable")));
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageEnter = null;
            this.ralvibex_ComboBox_DefaultFilePath.LeftImageUsing = null;
            this.ralvibex_ComboBox_DefaultFilePath.Location = new System.Drawing.Point(85, 115);
            this.ralvibex_ComboBox_DefaultFilePath.Name = "ralvibex_ComboBox_DefaultFilePath";
            this.ralvibex_ComboBox_DefaultFilePath.RightImageDisable = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.RightImageDisable")));
            this.ralvibex_ComboBox_DefaultFilePath.RightImageEnable = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.RightImageEnable")));
            this.ralvibex_ComboBox_DefaultFilePath.RightImageEnter = ((System.Drawing.Image)(resources.GetObject("ralvibex_ComboBox_DefaultFilePath.RightImageEnter")));
            this.ralvibex_ComboBox_DefaultFilePath.RightImageUsing = null;
            this.ralvibex_ComboBox_DefaultFilePath.Size = new System.Drawing.Size(237, 26);
            this.ralvibex_ComboBox_DefaultFilePath.TabIndex = 58;
            this.ralvibex_ComboBox_DefaultFilePath.TabStop = false;
            this.ralvibex_ComboBox_DefaultFilePath.Text = "label1";
            this.ralvibex_ComboBox_DefaultFilePath.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_DefaultFilePath_MouseClick);
            // 
            // chk_Filter
            // 
            this.chk_Filter.BackColor = System.Drawing.Color.Transparent;
            this.chk_Filter.Checked = false;
            this.chk_Filter.Font = new System.Drawing.Font("Arial", 9F);
            this.chk_Filter.ForeColor = System.Drawing.Color.White;
            this.chk_Filter.ImageCheck = ((System.Drawing.Image)(resources.GetObject("chk_Filter.ImageCheck")));
            this.chk_Filter.ImageDisable = ((System.Drawing.Image)(resources.GetObject("chk_Filter.ImageDisable")));
            this.chk_Filter.ImageEnable = ((System.Drawing.Image)(resources.GetObject("chk_Filter.ImageEnable")));
            this.chk_Filter.Location = new System.Drawing.Point(27, 72);
            this.chk_Filter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Filter.Name = "chk_Filter";
            this.chk_Filter.Size = new System.Drawing.Size(164, 32);
            this.chk_Filter.TabIndex = 10;
            this.chk_Filter.TabStop = false;
            this.chk_Filter.Text = "Filter No Video";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Ok.BackgroundImage")));
            this.btn_Ok.Checked = false;
            this.btn_Ok.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Ok.ImageChecked")));
            this.btn_Ok.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Ok.ImagedMouseHover")));
            this.btn_Ok.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Ok.ImageUnchecked")));
            this.btn_Ok.Location = new System.Drawing.Point(294, 8);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(31, 28);
            this.btn_Ok.TabIndex = 5;
            this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Ok.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Ok_MouseClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.BackgroundImage")));
            this.btn_Cancel.Checked = false;
            this.btn_Cancel.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageChecked")));
            this.btn_Cancel.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImagedMouseHover")));
            this.btn_Cancel.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageUnchecked")));
            this.btn_Cancel.Location = new System.Drawing.Point(264, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(31, 28);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Cancel_MouseClick);
            // 
            // timeTracker1
            // 
            this.timeTracker1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.timeTracker1.Location = new System.Drawing.Point(0, 541);
            this.timeTracker1.Name = "timeTracker1";
            this.timeTracker1.Size = new System.Drawing.Size(1024, 40);
            this.timeTracker1.TabIndex = 0;
            this.timeTracker1.TabStop = false;
            this.timeTracker1.Visible = false;
            this.timeTracker1.evt_GetExportTime += new RALVIBEX.View_Control.TimeTracker.del_GetExportTime(this.timeTracker1_evt_GetExportTime);
            this.timeTracker1.evt_GetMouseInTime += new RALVIBEX.View_Control.TimeTracker.del_GetMouseInTime(this.timeTracker1_evt_GetMouseInTime);
            this.timeTracker1.evt_ReturnCurrentTime += new RALVIBEX.View_Control.TimeTracker.del_ReturnCurrentTime(this.timeTracker1_evt_ReturnCurrentTime);
            this.timeTracker1.evt_IsMoving += new RALVIBEX.View_Control.TimeTracker.del_IsMoving(this.timeTracker1_evt_IsMoving);
            // 
            // Playback_btn_RePlay
            // 
            this.Playback_btn_RePlay.BackgroundImage = global::RALVIBEX.Properties.Resources.play_again_enable;
            this.Playback_btn_RePlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Playback_btn_RePlay.Checked = false;
            this.Playback_btn_RePlay.ImageChecked = global::RALVIBEX.Properties.Resources.play_again_using;
            this.Playback_btn_RePlay.ImageDisabled = global::RALVIBEX.Properties.Resources.play_again_disable;
            this.Playback_btn_RePlay.ImagedMouseHover = global::RALVIBEX.Properties.Resources.play_again_hover;
            this.Playback_btn_RePlay.ImageLock = null;
            this.Playback_btn_RePlay.ImageUnchecked = global::RALVIBEX.Properties.Resources.play_again_enable;
            this.Playback_btn_RePlay.Location = new System.Drawing.Point(12, 7);
            this.Playback_btn_RePlay.Name = "Playback_btn_RePlay";
            this.Playback_btn_RePlay.Size = new System.Drawing.Size(18, 18);
            this.Playback_btn_RePlay.TabIndex = 62;
            this.Playback_btn_RePlay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_RePlay_MouseClick);
            // 
            // speedBar_palyback
            // 
            this.speedBar_palyback.BackColor = System.Drawing.Color.Transparent;
            this.speedBar_palyback.BackgroundImage = global::RALVIBEX.Properties.Resources.playbacl_SpeedBall3;
            this.speedBar_palyback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.speedBar_palyback.Font = new System.Drawing.Font("Arial", 8.25F);
            this.speedBar_palyback.Location = new System.Drawing.Point(95, 6);
            this.speedBar_palyback.Name = "speedBar_palyback";
            this.speedBar_palyback.Size = new System.Drawing.Size(82, 20);
            this.speedBar_palyback.TabIndex = 61;
            this.speedBar_palyback.TabStop = false;
            this.speedBar_palyback.Location_X += new RALVIBEX.View_Control.SpeedBar.X_Location(this.ChangeSpeed);
            this.speedBar_palyback.MouseClick += new System.Windows.Forms.MouseEventHandler(this.speedBar_palyback_MouseClick);
            // 
            // Playback_btn_Pause
            // 
            this.Playback_btn_Pause.BackgroundImage = global::RALVIBEX.Properties.Resources.pause_enable;
            this.Playback_btn_Pause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Playback_btn_Pause.Checked = false;
            this.Playback_btn_Pause.ImageChecked = global::RALVIBEX.Properties.Resources.pause_using;
            this.Playback_btn_Pause.ImageDisabled = global::RALVIBEX.Properties.Resources.pause_disable;
            this.Playback_btn_Pause.ImagedMouseHover = global::RALVIBEX.Properties.Resources.pause_hover;
            this.Playback_btn_Pause.ImageLock = null;
            this.Playback_btn_Pause.ImageUnchecked = global::RALVIBEX.Properties.Resources.pause_enable;
            this.Playback_btn_Pause.Location = new System.Drawing.Point(39, 7);
            this.Playback_btn_Pause.Name = "Playback_btn_Pause";
            this.Playback_btn_Pause.Size = new System.Drawing.Size(18, 18);
            this.Playback_btn_Pause.TabIndex = 24;
            this.Playback_btn_Pause.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_Pause_MouseClick);
            // 
            // Playback_btn_Play
            // 
            this.Playback_btn_Play.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Play.BackgroundImage")));
            this.Playback_btn_Play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Playback_btn_Play.Checked = false;
            this.Playback_btn_Play.ImageChecked = global::RALVIBEX.Properties.Resources.play_using;
            this.Playback_btn_Play.ImageDisabled = global::RALVIBEX.Properties.Resources.play_disable;
            this.Playback_btn_Play.ImagedMouseHover = global::RALVIBEX.Properties.Resources.play_hover;
            this.Playback_btn_Play.ImageLock = null;
            this.Playback_btn_Play.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("Playback_btn_Play.ImageUnchecked")));
            this.Playback_btn_Play.Location = new System.Drawing.Point(66, 7);
            this.Playback_btn_Play.Name = "Playback_btn_Play";
            this.Playback_btn_Play.Size = new System.Drawing.Size(18, 18);
            this.Playback_btn_Play.TabIndex = 23;
            this.Playback_btn_Play.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_Play_MouseClick);
            this.Playback_btn_Play.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Playback_btn_Play_MouseClick);
            // 
            // playback_Bar1
            // 
            this.playback_Bar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.playback_Bar1.BackColor = System.Drawing.Color.Transparent;
            this.playback_Bar1.BackgroundImage = global::RALVIBEX.Properties.Resources.timetrack_bg;
            this.playback_Bar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.playback_Bar1.Location = new System.Drawing.Point(193, 0);
            this.playback_Bar1.Name = "playback_Bar1";
            this.playback_Bar1.Size = new System.Drawing.Size(710, 32);
            this.playback_Bar1.TabIndex = 4;
            this.playback_Bar1.evt_DoSetingTime += new RALVIBEX.View_Control.Playback_Bar.del_DoSetingTime(this.playback_Bar1_evt_DoSetingTime);
            this.playback_Bar1.evt_DoPause += new RALVIBEX.View_Control.Playback_Bar.del_DoPause(this.playback_Bar1_evt_DoPause);
            // 
            // buttonClos
            // 
            this.buttonClos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClos.BackColor = System.Drawing.Color.Transparent;
            this.buttonClos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonClos.BackgroundImage")));
            this.buttonClos.Checked = false;
            this.buttonClos.ImageChecked = ((System.Drawing.Image)(resources.GetObject("buttonClos.ImageChecked")));
            this.buttonClos.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("buttonClos.ImagedMouseHover")));
            this.buttonClos.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("buttonClos.ImageUnchecked")));
            this.buttonClos.Location = new System.Drawing.Point(970, -1);
            this.buttonClos.Name = "buttonClos";
            this.buttonClos.Size = new System.Drawing.Size(38, 19);
            this.buttonClos.TabIndex = 15;
            this.buttonClos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonClos_MouseClick);
            this.buttonClos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonClos_MouseDown);
            this.buttonClos.MouseLeave += new System.EventHandler(this.buttonClos_MouseLeave);
            // 
            // buttonMax
            // 
            this.buttonMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMax.BackColor = System.Drawing.Color.Transparent;
            this.buttonMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMax.BackgroundImage")));
            this.buttonMax.Checked = false;
            this.buttonMax.ImageChecked = global::RALVIBEX.Properties.Resources.Frame_BTN_restore;
            this.buttonMax.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("buttonMax.ImagedMouseHover")));
            this.buttonMax.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("buttonMax.ImageUnchecked")));
            this.buttonMax.Location = new System.Drawing.Point(934, -1);
            this.buttonMax.Name = "buttonMax";
            this.buttonMax.Size = new System.Drawing.Size(38, 19);
            this.buttonMax.TabIndex = 14;
            this.buttonMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonMax_MouseClick);
            this.buttonMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMax_MouseDown);
            this.buttonMax.MouseLeave += new System.EventHandler(this.buttonMax_MouseLeave);
            // 
            // buttonMin
            // 
            this.buttonMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMin.BackColor = System.Drawing.Color.Transparent;
            this.buttonMin.BackgroundImage = global::RALVIBEX.Properties.Resources.Frame_BTN_minimize;
            this.buttonMin.Checked = false;
            this.buttonMin.ImageChecked = global::RALVIBEX.Properties.Resources.Frame_BTN_minimize;
            this.buttonMin.ImagedMouseHover = global::RALVIBEX.Properties.Resources.Frame_BTN_minimize_hover;
            this.buttonMin.ImageUnchecked = global::RALVIBEX.Properties.Resources.Frame_BTN_minimize;
            this.buttonMin.Location = new System.Drawing.Point(898, -1);
            this.buttonMin.Name = "buttonMin";
            this.buttonMin.Size = new System.Drawing.Size(38, 19);
            this.buttonMin.TabIndex = 13;
            this.buttonMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonMin_MouseClick);
            this.buttonMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMin_MouseDown);
            this.buttonMin.MouseLeave += new System.EventHandler(this.buttonMin_MouseLeave);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 764);
            this.ControlBox = false;
            this.Controls.Add(this.Logo);
            this.Controls.Add(this.panel_Mask);
            this.Controls.Add(this.panel_Border_BottomRight);
            this.Controls.Add(this.panel_Border_BottomLeft);
            this.Controls.Add(this.panel_Border_TopRight);
            this.Controls.Add(this.panel_Border_TopLeft);
            this.Controls.Add(this.panel_Border_Right);
            this.Controls.Add(this.panel_Border_Left);
            this.Controls.Add(this.panel_Background);
            this.Controls.Add(this.panel_Border_Bottom);
            this.Controls.Add(this.panel_ControlButton);
            this.Controls.Add(this.panel_Border_Top);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edge Recorder Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.LocationChanged += new System.EventHandler(this.FormMain_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormMain_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.Move += new System.EventHandler(this.FormMain_Move);
            this.panel_Background.ResumeLayout(false);
            this.panel_Title.ResumeLayout(false);
            this.panel_Botton.ResumeLayout(false);
            this.panel_LiveControl.ResumeLayout(false);
            this.panel_LiveControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_PlaybackControl.ResumeLayout(false);
            this.panel_PlaybackControl.PerformLayout();
            this.Playback_Volumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel_Playback_Play.ResumeLayout(false);
            this.panel_Playback_Timspen.ResumeLayout(false);
            this.panel_Playback_Function.ResumeLayout(false);
            this.panel_PlayBack_BG.ResumeLayout(false);
            this.panel_ExportVideo.ResumeLayout(false);
            this.panel_Content.ResumeLayout(false);
            this.panel_Content.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_playbar.ResumeLayout(false);
            this.panel_playbar.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel_Live_BG.ResumeLayout(false);
            this.panel_dragdrop.ResumeLayout(false);
            this.panel_dragdrop_Mask.ResumeLayout(false);
            this.panel_dragdrop_Mask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).EndInit();
            this.panel_Mask.ResumeLayout(false);
            this.panel_Mask_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Login)).EndInit();
            this.panel_ControlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
