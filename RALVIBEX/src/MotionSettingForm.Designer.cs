namespace RALVIBEX
{
    partial class MotionSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionSettingForm));
            this.Label_MotionDetection = new System.Windows.Forms.Label();
            this.Panel_MotionSetting = new System.Windows.Forms.Panel();
            this.Panel_MotionSettingData = new System.Windows.Forms.Panel();
            this.Panel_PIRSettingData = new System.Windows.Forms.Panel();
            this.Panel_PIREditTotal = new System.Windows.Forms.Panel();
            this.Panel_PIREditCenter = new System.Windows.Forms.Panel();
            this.Label_PIRTimerValue = new System.Windows.Forms.Label();
            this.Label_PIRSensitivityValue = new System.Windows.Forms.Label();
            this.PicBox_PIRLine4 = new System.Windows.Forms.PictureBox();
            this.PicBox_PIRLine3 = new System.Windows.Forms.PictureBox();
            this.Panel_PIREditRight = new System.Windows.Forms.Panel();
            this.Panel_PIREditLeft = new System.Windows.Forms.Panel();
            this.Label_PIRTitle = new System.Windows.Forms.Label();
            this.Panel_PIRItem = new System.Windows.Forms.Panel();
            this.Label_PIRsecs = new System.Windows.Forms.Label();
            this.Label_PIRTimer = new System.Windows.Forms.Label();
            this.PicBox_PIRLine2 = new System.Windows.Forms.PictureBox();
            this.Label_PIRSensitivity = new System.Windows.Forms.Label();
            this.Label_PIRRange = new System.Windows.Forms.Label();
            this.PicBox_PIRLine1 = new System.Windows.Forms.PictureBox();
            this.Label_PIR = new System.Windows.Forms.Label();
            this.Panel_MotionSettingItem = new System.Windows.Forms.Panel();
            this.Label_ThreSymbol = new System.Windows.Forms.Label();
            this.Label_MDThreshould = new System.Windows.Forms.Label();
            this.PicBox_MDLine3 = new System.Windows.Forms.PictureBox();
            this.Label_MDSensitivity = new System.Windows.Forms.Label();
            this.Label_MDTimerSecs = new System.Windows.Forms.Label();
            this.Label_MDTimer = new System.Windows.Forms.Label();
            this.PicBox_MDLine2 = new System.Windows.Forms.PictureBox();
            this.Label_MDSensitivityRange = new System.Windows.Forms.Label();
            this.PicBox_MDLine1 = new System.Windows.Forms.PictureBox();
            this.Label_MD = new System.Windows.Forms.Label();
            this.Panel_VideoControl = new System.Windows.Forms.Panel();
            this.Label_DeviceName = new System.Windows.Forms.Label();
            this.videoControl1 = new VideoControl.VideoControl();
            this.ralvibex_Btn_Apply = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_Reset = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_MotionSetup = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Btn_GetMotionSettings = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_BtnClose = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_TextBox_PIRTimer = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_TextBox_PIRSensitivity = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.ralvibex_CheckBox_PIR = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.ralviBex_Scollbar1 = new RALVIBEX.UI_Control.RALVIBEX_Scollbar();
            this.ralvibex_CheckBox_MotionEnable = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.Panel_MotionSetting.SuspendLayout();
            this.Panel_MotionSettingData.SuspendLayout();
            this.Panel_PIRSettingData.SuspendLayout();
            this.Panel_PIREditTotal.SuspendLayout();
            this.Panel_PIREditCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine3)).BeginInit();
            this.Panel_PIRItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine1)).BeginInit();
            this.Panel_MotionSettingItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_MDLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_MDLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_MDLine1)).BeginInit();
            this.Panel_VideoControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_MotionDetection
            // 
            this.Label_MotionDetection.AutoSize = true;
            this.Label_MotionDetection.Font = new System.Drawing.Font("Arial", 13F);
            this.Label_MotionDetection.ForeColor = System.Drawing.Color.White;
            this.Label_MotionDetection.Location = new System.Drawing.Point(20, 15);
            this.Label_MotionDetection.Name = "Label_MotionDetection";
            this.Label_MotionDetection.Size = new System.Drawing.Size(145, 21);
            this.Label_MotionDetection.TabIndex = 0;
            this.Label_MotionDetection.Text = "Motion Detection";
            // 
            // Panel_MotionSetting
            // 
            this.Panel_MotionSetting.Controls.Add(this.Panel_MotionSettingData);
            this.Panel_MotionSetting.Controls.Add(this.ralviBex_Scollbar1);
            this.Panel_MotionSetting.Controls.Add(this.Panel_MotionSettingItem);
            this.Panel_MotionSetting.Controls.Add(this.ralvibex_CheckBox_MotionEnable);
            this.Panel_MotionSetting.Location = new System.Drawing.Point(365, 104);
            this.Panel_MotionSetting.Name = "Panel_MotionSetting";
            this.Panel_MotionSetting.Size = new System.Drawing.Size(429, 320);
            this.Panel_MotionSetting.TabIndex = 2;
            // 
            // Panel_MotionSettingData
            // 
            this.Panel_MotionSettingData.AutoScroll = true;
            this.Panel_MotionSettingData.Controls.Add(this.Panel_PIRSettingData);
            this.Panel_MotionSettingData.Location = new System.Drawing.Point(3, 83);
            this.Panel_MotionSettingData.Name = "Panel_MotionSettingData";
            this.Panel_MotionSettingData.Size = new System.Drawing.Size(423, 230);
            this.Panel_MotionSettingData.TabIndex = 4;
            // 
            // Panel_PIRSettingData
            // 
            this.Panel_PIRSettingData.Controls.Add(this.Panel_PIREditTotal);
            this.Panel_PIRSettingData.Controls.Add(this.Label_PIRTitle);
            this.Panel_PIRSettingData.Controls.Add(this.Panel_PIRItem);
            this.Panel_PIRSettingData.Location = new System.Drawing.Point(3, 124);
            this.Panel_PIRSettingData.Name = "Panel_PIRSettingData";
            this.Panel_PIRSettingData.Size = new System.Drawing.Size(392, 104);
            this.Panel_PIRSettingData.TabIndex = 6;
            // 
            // Panel_PIREditTotal
            // 
            this.Panel_PIREditTotal.Controls.Add(this.Panel_PIREditCenter);
            this.Panel_PIREditTotal.Controls.Add(this.Panel_PIREditRight);
            this.Panel_PIREditTotal.Controls.Add(this.Panel_PIREditLeft);
            this.Panel_PIREditTotal.Location = new System.Drawing.Point(5, 63);
            this.Panel_PIREditTotal.Name = "Panel_PIREditTotal";
            this.Panel_PIREditTotal.Size = new System.Drawing.Size(373, 38);
            this.Panel_PIREditTotal.TabIndex = 5;
            this.Panel_PIREditTotal.Paint += new System.Windows.Forms.PaintEventHandler(this.Conpoment_Paint);
            // 
            // Panel_PIREditCenter
            // 
            this.Panel_PIREditCenter.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Panel_PIREditCenter.Controls.Add(this.ralvibex_TextBox_PIRTimer);
            this.Panel_PIREditCenter.Controls.Add(this.ralvibex_TextBox_PIRSensitivity);
            this.Panel_PIREditCenter.Controls.Add(this.Label_PIRTimerValue);
            this.Panel_PIREditCenter.Controls.Add(this.Label_PIRSensitivityValue);
            this.Panel_PIREditCenter.Controls.Add(this.PicBox_PIRLine4);
            this.Panel_PIREditCenter.Controls.Add(this.ralvibex_CheckBox_PIR);
            this.Panel_PIREditCenter.Controls.Add(this.PicBox_PIRLine3);
            this.Panel_PIREditCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_PIREditCenter.Location = new System.Drawing.Point(1, 0);
            this.Panel_PIREditCenter.Name = "Panel_PIREditCenter";
            this.Panel_PIREditCenter.Size = new System.Drawing.Size(371, 38);
            this.Panel_PIREditCenter.TabIndex = 2;
            this.Panel_PIREditCenter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlPIR_MouseClick);
            this.Panel_PIREditCenter.MouseEnter += new System.EventHandler(this.ControlPIR_MouseEnter);
            this.Panel_PIREditCenter.MouseLeave += new System.EventHandler(this.ControlPIR_MouseLeave);
            // 
            // Label_PIRTimerValue
            // 
            this.Label_PIRTimerValue.AccessibleDescription = "time";
            this.Label_PIRTimerValue.AutoSize = true;
            this.Label_PIRTimerValue.BackColor = System.Drawing.Color.Transparent;
            this.Label_PIRTimerValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIRTimerValue.Location = new System.Drawing.Point(210, 12);
            this.Label_PIRTimerValue.Name = "Label_PIRTimerValue";
            this.Label_PIRTimerValue.Size = new System.Drawing.Size(37, 15);
            this.Label_PIRTimerValue.TabIndex = 11;
            this.Label_PIRTimerValue.Text = "Value";
            this.Label_PIRTimerValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlPIR_MouseClick);
            this.Label_PIRTimerValue.MouseEnter += new System.EventHandler(this.ControlPIR_MouseEnter);
            this.Label_PIRTimerValue.MouseLeave += new System.EventHandler(this.ControlPIR_MouseLeave);
            // 
            // Label_PIRSensitivityValue
            // 
            this.Label_PIRSensitivityValue.AccessibleDescription = "sen";
            this.Label_PIRSensitivityValue.AutoSize = true;
            this.Label_PIRSensitivityValue.BackColor = System.Drawing.Color.Transparent;
            this.Label_PIRSensitivityValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIRSensitivityValue.Location = new System.Drawing.Point(58, 12);
            this.Label_PIRSensitivityValue.Name = "Label_PIRSensitivityValue";
            this.Label_PIRSensitivityValue.Size = new System.Drawing.Size(37, 15);
            this.Label_PIRSensitivityValue.TabIndex = 10;
            this.Label_PIRSensitivityValue.Text = "Value";
            this.Label_PIRSensitivityValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlPIR_MouseClick);
            this.Label_PIRSensitivityValue.MouseEnter += new System.EventHandler(this.ControlPIR_MouseEnter);
            this.Label_PIRSensitivityValue.MouseLeave += new System.EventHandler(this.ControlPIR_MouseLeave);
            // 
            // PicBox_PIRLine4
            // 
            this.PicBox_PIRLine4.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_PIRLine4.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_PIRLine4.Location = new System.Drawing.Point(202, -1);
            this.PicBox_PIRLine4.Name = "PicBox_PIRLine4";
            this.PicBox_PIRLine4.Size = new System.Drawing.Size(3, 38);
            this.PicBox_PIRLine4.TabIndex = 9;
            this.PicBox_PIRLine4.TabStop = false;
            // 
            // PicBox_PIRLine3
            // 
            this.PicBox_PIRLine3.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_PIRLine3.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_PIRLine3.Location = new System.Drawing.Point(50, -1);
            this.PicBox_PIRLine3.Name = "PicBox_PIRLine3";
            this.PicBox_PIRLine3.Size = new System.Drawing.Size(3, 38);
            this.PicBox_PIRLine3.TabIndex = 4;
            this.PicBox_PIRLine3.TabStop = false;
            // 
            // Panel_PIREditRight
            // 
            this.Panel_PIREditRight.BackColor = System.Drawing.Color.Transparent;
            this.Panel_PIREditRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_PIREditRight.Location = new System.Drawing.Point(372, 0);
            this.Panel_PIREditRight.Name = "Panel_PIREditRight";
            this.Panel_PIREditRight.Size = new System.Drawing.Size(1, 38);
            this.Panel_PIREditRight.TabIndex = 1;
            // 
            // Panel_PIREditLeft
            // 
            this.Panel_PIREditLeft.BackColor = System.Drawing.Color.Transparent;
            this.Panel_PIREditLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_PIREditLeft.Location = new System.Drawing.Point(0, 0);
            this.Panel_PIREditLeft.Name = "Panel_PIREditLeft";
            this.Panel_PIREditLeft.Size = new System.Drawing.Size(1, 38);
            this.Panel_PIREditLeft.TabIndex = 0;
            // 
            // Label_PIRTitle
            // 
            this.Label_PIRTitle.AutoSize = true;
            this.Label_PIRTitle.ForeColor = System.Drawing.Color.White;
            this.Label_PIRTitle.Location = new System.Drawing.Point(3, 0);
            this.Label_PIRTitle.Name = "Label_PIRTitle";
            this.Label_PIRTitle.Size = new System.Drawing.Size(27, 15);
            this.Label_PIRTitle.TabIndex = 3;
            this.Label_PIRTitle.Text = "PIR";
            // 
            // Panel_PIRItem
            // 
            this.Panel_PIRItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.Panel_PIRItem.Controls.Add(this.Label_PIRsecs);
            this.Panel_PIRItem.Controls.Add(this.Label_PIRTimer);
            this.Panel_PIRItem.Controls.Add(this.PicBox_PIRLine2);
            this.Panel_PIRItem.Controls.Add(this.Label_PIRSensitivity);
            this.Panel_PIRItem.Controls.Add(this.Label_PIRRange);
            this.Panel_PIRItem.Controls.Add(this.PicBox_PIRLine1);
            this.Panel_PIRItem.Controls.Add(this.Label_PIR);
            this.Panel_PIRItem.Location = new System.Drawing.Point(6, 25);
            this.Panel_PIRItem.Name = "Panel_PIRItem";
            this.Panel_PIRItem.Size = new System.Drawing.Size(372, 38);
            this.Panel_PIRItem.TabIndex = 2;
            this.Panel_PIRItem.Paint += new System.Windows.Forms.PaintEventHandler(this.Conpoment_Paint);
            // 
            // Label_PIRsecs
            // 
            this.Label_PIRsecs.AutoSize = true;
            this.Label_PIRsecs.Font = new System.Drawing.Font("Arial", 8F);
            this.Label_PIRsecs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIRsecs.Location = new System.Drawing.Point(274, 10);
            this.Label_PIRsecs.Name = "Label_PIRsecs";
            this.Label_PIRsecs.Size = new System.Drawing.Size(67, 14);
            this.Label_PIRsecs.TabIndex = 11;
            this.Label_PIRsecs.Text = "(0-300secs)";
            // 
            // Label_PIRTimer
            // 
            this.Label_PIRTimer.AutoSize = true;
            this.Label_PIRTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIRTimer.Location = new System.Drawing.Point(239, 9);
            this.Label_PIRTimer.Name = "Label_PIRTimer";
            this.Label_PIRTimer.Size = new System.Drawing.Size(39, 15);
            this.Label_PIRTimer.TabIndex = 10;
            this.Label_PIRTimer.Text = "Timer";
            // 
            // PicBox_PIRLine2
            // 
            this.PicBox_PIRLine2.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_PIRLine2.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_PIRLine2.Location = new System.Drawing.Point(202, 0);
            this.PicBox_PIRLine2.Name = "PicBox_PIRLine2";
            this.PicBox_PIRLine2.Size = new System.Drawing.Size(3, 38);
            this.PicBox_PIRLine2.TabIndex = 9;
            this.PicBox_PIRLine2.TabStop = false;
            // 
            // Label_PIRSensitivity
            // 
            this.Label_PIRSensitivity.AutoSize = true;
            this.Label_PIRSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIRSensitivity.Location = new System.Drawing.Point(73, 10);
            this.Label_PIRSensitivity.Name = "Label_PIRSensitivity";
            this.Label_PIRSensitivity.Size = new System.Drawing.Size(61, 15);
            this.Label_PIRSensitivity.TabIndex = 4;
            this.Label_PIRSensitivity.Text = "Sensitivity";
            // 
            // Label_PIRRange
            // 
            this.Label_PIRRange.AutoSize = true;
            this.Label_PIRRange.Font = new System.Drawing.Font("Arial", 8F);
            this.Label_PIRRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIRRange.Location = new System.Drawing.Point(130, 11);
            this.Label_PIRRange.Name = "Label_PIRRange";
            this.Label_PIRRange.Size = new System.Drawing.Size(43, 14);
            this.Label_PIRRange.TabIndex = 5;
            this.Label_PIRRange.Text = "(0-100)";
            // 
            // PicBox_PIRLine1
            // 
            this.PicBox_PIRLine1.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_PIRLine1.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_PIRLine1.Location = new System.Drawing.Point(50, 0);
            this.PicBox_PIRLine1.Name = "PicBox_PIRLine1";
            this.PicBox_PIRLine1.Size = new System.Drawing.Size(3, 38);
            this.PicBox_PIRLine1.TabIndex = 3;
            this.PicBox_PIRLine1.TabStop = false;
            // 
            // Label_PIR
            // 
            this.Label_PIR.AutoSize = true;
            this.Label_PIR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PIR.Location = new System.Drawing.Point(10, 10);
            this.Label_PIR.Name = "Label_PIR";
            this.Label_PIR.Size = new System.Drawing.Size(27, 15);
            this.Label_PIR.TabIndex = 2;
            this.Label_PIR.Text = "PIR";
            // 
            // Panel_MotionSettingItem
            // 
            this.Panel_MotionSettingItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Panel_MotionSettingItem.Controls.Add(this.Label_ThreSymbol);
            this.Panel_MotionSettingItem.Controls.Add(this.Label_MDThreshould);
            this.Panel_MotionSettingItem.Controls.Add(this.PicBox_MDLine3);
            this.Panel_MotionSettingItem.Controls.Add(this.Label_MDSensitivity);
            this.Panel_MotionSettingItem.Controls.Add(this.Label_MDTimerSecs);
            this.Panel_MotionSettingItem.Controls.Add(this.Label_MDTimer);
            this.Panel_MotionSettingItem.Controls.Add(this.PicBox_MDLine2);
            this.Panel_MotionSettingItem.Controls.Add(this.Label_MDSensitivityRange);
            this.Panel_MotionSettingItem.Controls.Add(this.PicBox_MDLine1);
            this.Panel_MotionSettingItem.Controls.Add(this.Label_MD);
            this.Panel_MotionSettingItem.Location = new System.Drawing.Point(10, 45);
            this.Panel_MotionSettingItem.Name = "Panel_MotionSettingItem";
            this.Panel_MotionSettingItem.Size = new System.Drawing.Size(372, 38);
            this.Panel_MotionSettingItem.TabIndex = 1;
            this.Panel_MotionSettingItem.Paint += new System.Windows.Forms.PaintEventHandler(this.Conpoment_Paint);
            // 
            // Label_ThreSymbol
            // 
            this.Label_ThreSymbol.AutoSize = true;
            this.Label_ThreSymbol.Font = new System.Drawing.Font("Arial", 8F);
            this.Label_ThreSymbol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_ThreSymbol.Location = new System.Drawing.Point(340, 13);
            this.Label_ThreSymbol.Name = "Label_ThreSymbol";
            this.Label_ThreSymbol.Size = new System.Drawing.Size(25, 14);
            this.Label_ThreSymbol.TabIndex = 11;
            this.Label_ThreSymbol.Text = "(%)";
            // 
            // Label_MDThreshould
            // 
            this.Label_MDThreshould.AutoSize = true;
            this.Label_MDThreshould.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_MDThreshould.Location = new System.Drawing.Point(281, 12);
            this.Label_MDThreshould.Name = "Label_MDThreshould";
            this.Label_MDThreshould.Size = new System.Drawing.Size(63, 15);
            this.Label_MDThreshould.TabIndex = 10;
            this.Label_MDThreshould.Text = "Threshold";
            // 
            // PicBox_MDLine3
            // 
            this.PicBox_MDLine3.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_MDLine3.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_MDLine3.Location = new System.Drawing.Point(276, 0);
            this.PicBox_MDLine3.Name = "PicBox_MDLine3";
            this.PicBox_MDLine3.Size = new System.Drawing.Size(3, 38);
            this.PicBox_MDLine3.TabIndex = 9;
            this.PicBox_MDLine3.TabStop = false;
            // 
            // Label_MDSensitivity
            // 
            this.Label_MDSensitivity.AutoSize = true;
            this.Label_MDSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_MDSensitivity.Location = new System.Drawing.Point(57, 12);
            this.Label_MDSensitivity.Name = "Label_MDSensitivity";
            this.Label_MDSensitivity.Size = new System.Drawing.Size(61, 15);
            this.Label_MDSensitivity.TabIndex = 4;
            this.Label_MDSensitivity.Text = "Sensitivity";
            // 
            // Label_MDTimerSecs
            // 
            this.Label_MDTimerSecs.AutoSize = true;
            this.Label_MDTimerSecs.Font = new System.Drawing.Font("Arial", 8F);
            this.Label_MDTimerSecs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_MDTimerSecs.Location = new System.Drawing.Point(204, 13);
            this.Label_MDTimerSecs.Name = "Label_MDTimerSecs";
            this.Label_MDTimerSecs.Size = new System.Drawing.Size(67, 14);
            this.Label_MDTimerSecs.TabIndex = 8;
            this.Label_MDTimerSecs.Text = "(0-300secs)";
            // 
            // Label_MDTimer
            // 
            this.Label_MDTimer.AutoSize = true;
            this.Label_MDTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_MDTimer.Location = new System.Drawing.Point(169, 12);
            this.Label_MDTimer.Name = "Label_MDTimer";
            this.Label_MDTimer.Size = new System.Drawing.Size(39, 15);
            this.Label_MDTimer.TabIndex = 7;
            this.Label_MDTimer.Text = "Timer";
            // 
            // PicBox_MDLine2
            // 
            this.PicBox_MDLine2.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_MDLine2.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_MDLine2.Location = new System.Drawing.Point(164, 0);
            this.PicBox_MDLine2.Name = "PicBox_MDLine2";
            this.PicBox_MDLine2.Size = new System.Drawing.Size(3, 38);
            this.PicBox_MDLine2.TabIndex = 6;
            this.PicBox_MDLine2.TabStop = false;
            // 
            // Label_MDSensitivityRange
            // 
            this.Label_MDSensitivityRange.AutoSize = true;
            this.Label_MDSensitivityRange.Font = new System.Drawing.Font("Arial", 8F);
            this.Label_MDSensitivityRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_MDSensitivityRange.Location = new System.Drawing.Point(114, 13);
            this.Label_MDSensitivityRange.Name = "Label_MDSensitivityRange";
            this.Label_MDSensitivityRange.Size = new System.Drawing.Size(43, 14);
            this.Label_MDSensitivityRange.TabIndex = 5;
            this.Label_MDSensitivityRange.Text = "(0-100)";
            // 
            // PicBox_MDLine1
            // 
            this.PicBox_MDLine1.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_MDLine1.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_line_vertical;
            this.PicBox_MDLine1.Location = new System.Drawing.Point(50, 0);
            this.PicBox_MDLine1.Name = "PicBox_MDLine1";
            this.PicBox_MDLine1.Size = new System.Drawing.Size(3, 38);
            this.PicBox_MDLine1.TabIndex = 3;
            this.PicBox_MDLine1.TabStop = false;
            // 
            // Label_MD
            // 
            this.Label_MD.AutoSize = true;
            this.Label_MD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_MD.Location = new System.Drawing.Point(10, 12);
            this.Label_MD.Name = "Label_MD";
            this.Label_MD.Size = new System.Drawing.Size(25, 15);
            this.Label_MD.TabIndex = 2;
            this.Label_MD.Text = "MD";
            // 
            // Panel_VideoControl
            // 
            this.Panel_VideoControl.BackColor = System.Drawing.Color.Transparent;
            this.Panel_VideoControl.BackgroundImage = global::RALVIBEX.Properties.Resources.vedio_view;
            this.Panel_VideoControl.Controls.Add(this.Label_DeviceName);
            this.Panel_VideoControl.Controls.Add(this.videoControl1);
            this.Panel_VideoControl.Location = new System.Drawing.Point(9, 104);
            this.Panel_VideoControl.Name = "Panel_VideoControl";
            this.Panel_VideoControl.Size = new System.Drawing.Size(352, 295);
            this.Panel_VideoControl.TabIndex = 1;
            // 
            // Label_DeviceName
            // 
            this.Label_DeviceName.AutoSize = true;
            this.Label_DeviceName.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Label_DeviceName.ForeColor = System.Drawing.Color.White;
            this.Label_DeviceName.Location = new System.Drawing.Point(28, 30);
            this.Label_DeviceName.Name = "Label_DeviceName";
            this.Label_DeviceName.Size = new System.Drawing.Size(48, 18);
            this.Label_DeviceName.TabIndex = 1;
            this.Label_DeviceName.Text = "Name";
            // 
            // videoControl1
            // 
            this.videoControl1.AutoReconnect = false;
            this.videoControl1.CaptionPattern = null;
            this.videoControl1.IsConnect = false;
            this.videoControl1.IsFocus = false;
            this.videoControl1.Location = new System.Drawing.Point(26, 62);
            this.videoControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.videoControl1.MouseHandler = null;
            this.videoControl1.Name = "videoControl1";
            this.videoControl1.Painters = null;
            this.videoControl1.Size = new System.Drawing.Size(300, 200);
            this.videoControl1.TabIndex = 2;
            this.videoControl1.TitleBarPainter = null;
            // 
            // ralvibex_Btn_Apply
            // 
            this.ralvibex_Btn_Apply.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Apply.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_Apply.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Apply.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Apply.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Apply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_Apply.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_apply_disable;
            this.ralvibex_Btn_Apply.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_apply_enable;
            this.ralvibex_Btn_Apply.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_apply_hover;
            this.ralvibex_Btn_Apply.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_apply_using;
            this.ralvibex_Btn_Apply.IconVisble = true;
            this.ralvibex_Btn_Apply.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_Apply.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Apply.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Apply.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Apply.Location = new System.Drawing.Point(469, 54);
            this.ralvibex_Btn_Apply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ralvibex_Btn_Apply.Name = "ralvibex_Btn_Apply";
            this.ralvibex_Btn_Apply.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_Apply.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Apply.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Apply.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Apply.Size = new System.Drawing.Size(91, 31);
            this.ralvibex_Btn_Apply.TabIndex = 11;
            this.ralvibex_Btn_Apply.Text = "Apply";
            this.ralvibex_Btn_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Apply_MouseClick);
            // 
            // ralvibex_Btn_Reset
            // 
            this.ralvibex_Btn_Reset.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Reset.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_Reset.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Reset.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Reset.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Reset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_Reset.IconImageDisable = global::RALVIBEX.Properties.Resources.Grid_Function_Default_Region_disable;
            this.ralvibex_Btn_Reset.IconImageEnable = global::RALVIBEX.Properties.Resources.Grid_Function_Default_Region_enable;
            this.ralvibex_Btn_Reset.IconImageEnter = global::RALVIBEX.Properties.Resources.Grid_Function_Default_Region_hover;
            this.ralvibex_Btn_Reset.IconImageUsing = global::RALVIBEX.Properties.Resources.Grid_Function_Default_Region_using;
            this.ralvibex_Btn_Reset.IconVisble = true;
            this.ralvibex_Btn_Reset.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_Reset.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Reset.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Reset.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Reset.Location = new System.Drawing.Point(318, 54);
            this.ralvibex_Btn_Reset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ralvibex_Btn_Reset.Name = "ralvibex_Btn_Reset";
            this.ralvibex_Btn_Reset.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_Reset.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Reset.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Reset.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Reset.Size = new System.Drawing.Size(145, 31);
            this.ralvibex_Btn_Reset.TabIndex = 10;
            this.ralvibex_Btn_Reset.Text = "Default Region";
            this.ralvibex_Btn_Reset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Reset_MouseClick);
            // 
            // ralvibex_Btn_MotionSetup
            // 
            this.ralvibex_Btn_MotionSetup.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_MotionSetup.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Btn_MotionSetup.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_MotionSetup.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_MotionSetup.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_MotionSetup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Btn_MotionSetup.IconImageDisable = global::RALVIBEX.Properties.Resources.Motion_setting_disable;
            this.ralvibex_Btn_MotionSetup.IconImageEnable = global::RALVIBEX.Properties.Resources.Motion_setting_enable;
            this.ralvibex_Btn_MotionSetup.IconImageEnter = global::RALVIBEX.Properties.Resources.Motion_setting_hover;
            this.ralvibex_Btn_MotionSetup.IconImageUsing = global::RALVIBEX.Properties.Resources.Motion_setting_using;
            this.ralvibex_Btn_MotionSetup.IconVisble = true;
            this.ralvibex_Btn_MotionSetup.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Btn_MotionSetup.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_MotionSetup.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_MotionSetup.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_MotionSetup.Location = new System.Drawing.Point(190, 54);
            this.ralvibex_Btn_MotionSetup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ralvibex_Btn_MotionSetup.Name = "ralvibex_Btn_MotionSetup";
            this.ralvibex_Btn_MotionSetup.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Btn_MotionSetup.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_MotionSetup.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_MotionSetup.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_MotionSetup.Size = new System.Drawing.Size(122, 31);
            this.ralvibex_Btn_MotionSetup.TabIndex = 9;
            this.ralvibex_Btn_MotionSetup.Text = "Motion Setup";
            this.ralvibex_Btn_MotionSetup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_MotionSetup_MouseClick);
            // 
            // ralvibex_Btn_GetMotionSettings
            // 
            this.ralvibex_Btn_GetMotionSettings.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_GetMotionSettings.CenterImageDisable = null;
            this.ralvibex_Btn_GetMotionSettings.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_GetMotionSettings.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_GetMotionSettings.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_GetMotionSettings.IconImageDisable = global::RALVIBEX.Properties.Resources.Get_devide_setting__disable;
            this.ralvibex_Btn_GetMotionSettings.IconImageEnable = global::RALVIBEX.Properties.Resources.Get_devide_setting_enable;
            this.ralvibex_Btn_GetMotionSettings.IconImageEnter = global::RALVIBEX.Properties.Resources.Get_devide_setting_hover;
            this.ralvibex_Btn_GetMotionSettings.IconImageUsing = global::RALVIBEX.Properties.Resources.Get_devide_setting_using;
            this.ralvibex_Btn_GetMotionSettings.IconVisble = true;
            this.ralvibex_Btn_GetMotionSettings.LeftImageDisable = null;
            this.ralvibex_Btn_GetMotionSettings.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_GetMotionSettings.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_GetMotionSettings.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_GetMotionSettings.Location = new System.Drawing.Point(24, 54);
            this.ralvibex_Btn_GetMotionSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ralvibex_Btn_GetMotionSettings.Name = "ralvibex_Btn_GetMotionSettings";
            this.ralvibex_Btn_GetMotionSettings.RightImageDisable = null;
            this.ralvibex_Btn_GetMotionSettings.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_GetMotionSettings.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_GetMotionSettings.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_GetMotionSettings.Size = new System.Drawing.Size(160, 31);
            this.ralvibex_Btn_GetMotionSettings.TabIndex = 8;
            this.ralvibex_Btn_GetMotionSettings.Text = "Get Motion Settings";
            this.ralvibex_Btn_GetMotionSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_GetMotionSettings_MouseClick);
            // 
            // ralvibex_BtnClose
            // 
            this.ralvibex_BtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_BtnClose.CenterImageDisable = null;
            this.ralvibex_BtnClose.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_BtnClose.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_BtnClose.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_BtnClose.IconImageDisable = null;
            this.ralvibex_BtnClose.IconImageEnable = null;
            this.ralvibex_BtnClose.IconImageEnter = null;
            this.ralvibex_BtnClose.IconImageUsing = null;
            this.ralvibex_BtnClose.IconVisble = false;
            this.ralvibex_BtnClose.LeftImageDisable = null;
            this.ralvibex_BtnClose.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_BtnClose.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_BtnClose.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_BtnClose.Location = new System.Drawing.Point(365, 465);
            this.ralvibex_BtnClose.Name = "ralvibex_BtnClose";
            this.ralvibex_BtnClose.RightImageDisable = null;
            this.ralvibex_BtnClose.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_BtnClose.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_BtnClose.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_BtnClose.Size = new System.Drawing.Size(115, 31);
            this.ralvibex_BtnClose.TabIndex = 3;
            this.ralvibex_BtnClose.Text = "Close";
            this.ralvibex_BtnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_BtnClose_MouseClick);
            // 
            // ralvibex_TextBox_PIRTimer
            // 
            this.ralvibex_TextBox_PIRTimer.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_TextBox_PIRTimer.CenterImageDisable = null;
            this.ralvibex_TextBox_PIRTimer.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_PIRTimer.CenterImageEnter = null;
            this.ralvibex_TextBox_PIRTimer.CenterImageError = null;
            this.ralvibex_TextBox_PIRTimer.CenterImageUsing = null;
            this.ralvibex_TextBox_PIRTimer.ErrorInput = false;
            this.ralvibex_TextBox_PIRTimer.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_PIRTimer.LeftImageDisable = null;
            this.ralvibex_TextBox_PIRTimer.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_PIRTimer.LeftImageEnter = null;
            this.ralvibex_TextBox_PIRTimer.LeftImageError = null;
            this.ralvibex_TextBox_PIRTimer.LeftImageUsing = null;
            this.ralvibex_TextBox_PIRTimer.Location = new System.Drawing.Point(211, 4);
            this.ralvibex_TextBox_PIRTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_PIRTimer.MaxLength = 32767;
            this.ralvibex_TextBox_PIRTimer.Name = "ralvibex_TextBox_PIRTimer";
            this.ralvibex_TextBox_PIRTimer.PasswordChar = '\0';
            this.ralvibex_TextBox_PIRTimer.RightImageDisable = null;
            this.ralvibex_TextBox_PIRTimer.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_PIRTimer.RightImageEnter = null;
            this.ralvibex_TextBox_PIRTimer.RightImageError = null;
            this.ralvibex_TextBox_PIRTimer.RightImageUsing = null;
            this.ralvibex_TextBox_PIRTimer.Size = new System.Drawing.Size(141, 30);
            this.ralvibex_TextBox_PIRTimer.TabIndex = 12;
            this.ralvibex_TextBox_PIRTimer.Text = "ralviBex_TextBox2";
            this.ralvibex_TextBox_PIRTimer.Visible = false;
            this.ralvibex_TextBox_PIRTimer.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_PIRTimer_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_PIRTimer.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_PIRTimer_RALVIBEX_TextBox_KeyPressEvent);
            // 
            // ralvibex_TextBox_PIRSensitivity
            // 
            this.ralvibex_TextBox_PIRSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_TextBox_PIRSensitivity.CenterImageDisable = null;
            this.ralvibex_TextBox_PIRSensitivity.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_PIRSensitivity.CenterImageEnter = null;
            this.ralvibex_TextBox_PIRSensitivity.CenterImageError = null;
            this.ralvibex_TextBox_PIRSensitivity.CenterImageUsing = null;
            this.ralvibex_TextBox_PIRSensitivity.ErrorInput = false;
            this.ralvibex_TextBox_PIRSensitivity.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_PIRSensitivity.LeftImageDisable = null;
            this.ralvibex_TextBox_PIRSensitivity.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_PIRSensitivity.LeftImageEnter = null;
            this.ralvibex_TextBox_PIRSensitivity.LeftImageError = null;
            this.ralvibex_TextBox_PIRSensitivity.LeftImageUsing = null;
            this.ralvibex_TextBox_PIRSensitivity.Location = new System.Drawing.Point(58, 4);
            this.ralvibex_TextBox_PIRSensitivity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_PIRSensitivity.MaxLength = 32767;
            this.ralvibex_TextBox_PIRSensitivity.Name = "ralvibex_TextBox_PIRSensitivity";
            this.ralvibex_TextBox_PIRSensitivity.PasswordChar = '\0';
            this.ralvibex_TextBox_PIRSensitivity.RightImageDisable = null;
            this.ralvibex_TextBox_PIRSensitivity.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_PIRSensitivity.RightImageEnter = null;
            this.ralvibex_TextBox_PIRSensitivity.RightImageError = null;
            this.ralvibex_TextBox_PIRSensitivity.RightImageUsing = null;
            this.ralvibex_TextBox_PIRSensitivity.Size = new System.Drawing.Size(132, 30);
            this.ralvibex_TextBox_PIRSensitivity.TabIndex = 7;
            this.ralvibex_TextBox_PIRSensitivity.Text = "ralviBex_TextBox1";
            this.ralvibex_TextBox_PIRSensitivity.Visible = false;
            this.ralvibex_TextBox_PIRSensitivity.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_PIRSensitivity_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_PIRSensitivity.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.ralvibex_TextBox_PIRSensitivity_RALVIBEX_TextBox_KeyPressEvent);
            // 
            // ralvibex_CheckBox_PIR
            // 
            this.ralvibex_CheckBox_PIR.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_PIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_CheckBox_PIR.Checked = false;
            this.ralvibex_CheckBox_PIR.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_PIR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_CheckBox_PIR.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_PIR.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_PIR.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_PIR.Location = new System.Drawing.Point(7, 4);
            this.ralvibex_CheckBox_PIR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_PIR.Name = "ralvibex_CheckBox_PIR";
            this.ralvibex_CheckBox_PIR.Size = new System.Drawing.Size(29, 30);
            this.ralvibex_CheckBox_PIR.TabIndex = 8;
            this.ralvibex_CheckBox_PIR.Text = "label1";
            this.ralvibex_CheckBox_PIR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlPIR_MouseClick);
            this.ralvibex_CheckBox_PIR.MouseEnter += new System.EventHandler(this.ControlPIR_MouseEnter);
            this.ralvibex_CheckBox_PIR.MouseLeave += new System.EventHandler(this.ControlPIR_MouseLeave);
            // 
            // ralviBex_Scollbar1
            // 
            this.ralviBex_Scollbar1.ChannelColor = System.Drawing.Color.Black;
            this.ralviBex_Scollbar1.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.DownArrowImage")));
            this.ralviBex_Scollbar1.LargeChange = 10;
            this.ralviBex_Scollbar1.Location = new System.Drawing.Point(405, 85);
            this.ralviBex_Scollbar1.Maximum = 100;
            this.ralviBex_Scollbar1.Minimum = 0;
            this.ralviBex_Scollbar1.MinimumSize = new System.Drawing.Size(22, 102);
            this.ralviBex_Scollbar1.Name = "ralviBex_Scollbar1";
            this.ralviBex_Scollbar1.Size = new System.Drawing.Size(22, 214);
            this.ralviBex_Scollbar1.SmallChange = 1;
            this.ralviBex_Scollbar1.TabIndex = 5;
            this.ralviBex_Scollbar1.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.ThumbBottomImage")));
            this.ralviBex_Scollbar1.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.ThumbBottomSpanImage")));
            this.ralviBex_Scollbar1.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.ThumbMiddleImage")));
            this.ralviBex_Scollbar1.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.ThumbTopImage")));
            this.ralviBex_Scollbar1.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.ThumbTopSpanImage")));
            this.ralviBex_Scollbar1.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar1.UpArrowImage")));
            this.ralviBex_Scollbar1.Value = 0;
            // 
            // ralvibex_CheckBox_MotionEnable
            // 
            this.ralvibex_CheckBox_MotionEnable.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_MotionEnable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_CheckBox_MotionEnable.Checked = false;
            this.ralvibex_CheckBox_MotionEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_MotionEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_CheckBox_MotionEnable.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_MotionEnable.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_MotionEnable.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_MotionEnable.Location = new System.Drawing.Point(3, 8);
            this.ralvibex_CheckBox_MotionEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_MotionEnable.Name = "ralvibex_CheckBox_MotionEnable";
            this.ralvibex_CheckBox_MotionEnable.Size = new System.Drawing.Size(125, 30);
            this.ralvibex_CheckBox_MotionEnable.TabIndex = 0;
            this.ralvibex_CheckBox_MotionEnable.Text = "Motion Enable";
            this.ralvibex_CheckBox_MotionEnable.CheckedChanged += new System.EventHandler(this.ralvibex_CheckBox_MotionEnable_CheckedChanged);
            this.ralvibex_CheckBox_MotionEnable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_CheckBox_MotionEnable_MouseClick);
            // 
            // MotionSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.ClientSize = new System.Drawing.Size(804, 508);
            this.Controls.Add(this.ralvibex_Btn_Apply);
            this.Controls.Add(this.ralvibex_Btn_Reset);
            this.Controls.Add(this.ralvibex_Btn_MotionSetup);
            this.Controls.Add(this.ralvibex_Btn_GetMotionSettings);
            this.Controls.Add(this.ralvibex_BtnClose);
            this.Controls.Add(this.Panel_MotionSetting);
            this.Controls.Add(this.Panel_VideoControl);
            this.Controls.Add(this.Label_MotionDetection);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MotionSettingForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MotionSettingForm_Load);
            this.Panel_MotionSetting.ResumeLayout(false);
            this.Panel_MotionSettingData.ResumeLayout(false);
            this.Panel_PIRSettingData.ResumeLayout(false);
            this.Panel_PIRSettingData.PerformLayout();
            this.Panel_PIREditTotal.ResumeLayout(false);
            this.Panel_PIREditCenter.ResumeLayout(false);
            this.Panel_PIREditCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine3)).EndInit();
            this.Panel_PIRItem.ResumeLayout(false);
            this.Panel_PIRItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_PIRLine1)).EndInit();
            this.Panel_MotionSettingItem.ResumeLayout(false);
            this.Panel_MotionSettingItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_MDLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_MDLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_MDLine1)).EndInit();
            this.Panel_VideoControl.ResumeLayout(false);
            this.Panel_VideoControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_MotionDetection;
        private System.Windows.Forms.Panel Panel_VideoControl;
        private System.Windows.Forms.Label Label_DeviceName;
        private System.Windows.Forms.Panel Panel_MotionSetting;
        private UI_Control.RALVIBEX_CheckBox ralvibex_CheckBox_MotionEnable;
        private System.Windows.Forms.Panel Panel_PIREditTotal;
        private System.Windows.Forms.Panel Panel_PIREditCenter;
        private UI_Control.RALVIBEX_CheckBox ralvibex_CheckBox_PIR;
        private System.Windows.Forms.PictureBox PicBox_PIRLine3;
        private System.Windows.Forms.Panel Panel_PIREditRight;
        private System.Windows.Forms.Panel Panel_PIREditLeft;
        private System.Windows.Forms.Panel Panel_MotionSettingData;
        private System.Windows.Forms.Label Label_PIRTitle;
        private System.Windows.Forms.Panel Panel_PIRItem;
        private System.Windows.Forms.Label Label_PIRsecs;
        private System.Windows.Forms.Label Label_PIRTimer;
        private System.Windows.Forms.PictureBox PicBox_PIRLine2;
        private System.Windows.Forms.Label Label_PIRSensitivity;
        private System.Windows.Forms.Label Label_PIRRange;
        private System.Windows.Forms.PictureBox PicBox_PIRLine1;
        private System.Windows.Forms.Label Label_PIR;
        private System.Windows.Forms.Panel Panel_MotionSettingItem;
        private System.Windows.Forms.Label Label_ThreSymbol;
        private System.Windows.Forms.Label Label_MDThreshould;
        private System.Windows.Forms.PictureBox PicBox_MDLine3;
        private System.Windows.Forms.Label Label_MDSensitivity;
        private System.Windows.Forms.Label Label_MDTimerSecs;
        private System.Windows.Forms.Label Label_MDTimer;
        private System.Windows.Forms.PictureBox PicBox_MDLine2;
        private System.Windows.Forms.Label Label_MDSensitivityRange;
        private System.Windows.Forms.PictureBox PicBox_MDLine1;
        private System.Windows.Forms.Label Label_MD;
        private UI_Control.RALVIBEX_Button ralvibex_BtnClose;
        private System.Windows.Forms.PictureBox PicBox_PIRLine4;
        private System.Windows.Forms.Label Label_PIRTimerValue;
        private System.Windows.Forms.Label Label_PIRSensitivityValue;
        private System.Windows.Forms.Panel Panel_PIRSettingData;
        private UI_Control.RALVIBEX_Scollbar ralviBex_Scollbar1;
        private UI_Control.RALVIBEX_TextBox ralvibex_TextBox_PIRSensitivity;
        private UI_Control.RALVIBEX_TextBox ralvibex_TextBox_PIRTimer;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_GetMotionSettings;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_MotionSetup;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_Reset;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_Apply;
        private VideoControl.VideoControl videoControl1;
    }
}
