namespace RALVIBEX.View_Control
{
    partial class DeviceList
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Panel_DeviceTitle = new System.Windows.Forms.Panel();
            this.Panel_BtnAddDevice = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Panel_Search = new System.Windows.Forms.Panel();
            this.Panel_BtnSearch = new System.Windows.Forms.Panel();
            this.Panel_BtnCancel = new System.Windows.Forms.Panel();
            this.ralvibex_TextBox_SearchInput = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.Panel_DeviceList = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ralviBex_Scollbar_Device = new RALVIBEX.UI_Control.RALVIBEX_Scollbar();
            this.Panel_HideScollBar = new System.Windows.Forms.Panel();
            this.Panel_DeviceTitle.SuspendLayout();
            this.Panel_Search.SuspendLayout();
            this.Panel_DeviceList.SuspendLayout();
            this.Panel_HideScollBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_DeviceTitle
            // 
            this.Panel_DeviceTitle.BackColor = System.Drawing.Color.Transparent;
            this.Panel_DeviceTitle.BackgroundImage = global::RALVIBEX.Properties.Resources.bg_tab;
            this.Panel_DeviceTitle.Controls.Add(this.Panel_BtnAddDevice);
            this.Panel_DeviceTitle.Controls.Add(this.label1);
            this.Panel_DeviceTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_DeviceTitle.Location = new System.Drawing.Point(0, 0);
            this.Panel_DeviceTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_DeviceTitle.Name = "Panel_DeviceTitle";
            this.Panel_DeviceTitle.Size = new System.Drawing.Size(210, 36);
            this.Panel_DeviceTitle.TabIndex = 1;
            this.Panel_DeviceTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_DeviceTitle_MouseClick);
            this.Panel_DeviceTitle.MouseEnter += new System.EventHandler(this.Panel_DeviceTitle_MouseEnter);
            this.Panel_DeviceTitle.MouseLeave += new System.EventHandler(this.Panel_DeviceTitle_MouseLeave);
            // 
            // Panel_BtnAddDevice
            // 
            this.Panel_BtnAddDevice.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BtnAddDevice.BackgroundImage = global::RALVIBEX.Properties.Resources.add_device_btn_enable;
            this.Panel_BtnAddDevice.Location = new System.Drawing.Point(161, 1);
            this.Panel_BtnAddDevice.Name = "Panel_BtnAddDevice";
            this.Panel_BtnAddDevice.Size = new System.Drawing.Size(36, 35);
            this.Panel_BtnAddDevice.TabIndex = 1;
            this.Panel_BtnAddDevice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnAddDevice_MouseClick);
            this.Panel_BtnAddDevice.MouseEnter += new System.EventHandler(this.Panel_BtnAddDevice_MouseEnter);
            this.Panel_BtnAddDevice.MouseLeave += new System.EventHandler(this.Panel_BtnAddDevice_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(18, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device List";
            this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_DeviceTitle_MouseClick);
            this.label1.MouseEnter += new System.EventHandler(this.Panel_DeviceTitle_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.Panel_DeviceTitle_MouseLeave);
            // 
            // Panel_Search
            // 
            this.Panel_Search.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Search.Controls.Add(this.Panel_BtnSearch);
            this.Panel_Search.Controls.Add(this.Panel_BtnCancel);
            this.Panel_Search.Controls.Add(this.ralvibex_TextBox_SearchInput);
            this.Panel_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Search.Location = new System.Drawing.Point(0, 36);
            this.Panel_Search.Name = "Panel_Search";
            this.Panel_Search.Size = new System.Drawing.Size(210, 36);
            this.Panel_Search.TabIndex = 4;
            // 
            // Panel_BtnSearch
            // 
            this.Panel_BtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BtnSearch.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_Function_small___seach_enable;
            this.Panel_BtnSearch.Location = new System.Drawing.Point(134, 6);
            this.Panel_BtnSearch.Name = "Panel_BtnSearch";
            this.Panel_BtnSearch.Size = new System.Drawing.Size(29, 28);
            this.Panel_BtnSearch.TabIndex = 1;
            this.Panel_BtnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnSearch_MouseClick);
            this.Panel_BtnSearch.MouseEnter += new System.EventHandler(this.Panel_BtnSearch_MouseEnter);
            this.Panel_BtnSearch.MouseLeave += new System.EventHandler(this.Panel_BtnSearch_MouseLeave);
            // 
            // Panel_BtnCancel
            // 
            this.Panel_BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BtnCancel.BackgroundImage = global::RALVIBEX.Properties.Resources.Grid_Function_small___delete_enable;
            this.Panel_BtnCancel.Location = new System.Drawing.Point(163, 6);
            this.Panel_BtnCancel.Name = "Panel_BtnCancel";
            this.Panel_BtnCancel.Size = new System.Drawing.Size(31, 28);
            this.Panel_BtnCancel.TabIndex = 2;
            this.Panel_BtnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnCancel_MouseClick);
            this.Panel_BtnCancel.MouseEnter += new System.EventHandler(this.Panel_BtnCancel_MouseEnter);
            this.Panel_BtnCancel.MouseLeave += new System.EventHandler(this.Panel_BtnCancel_MouseLeave);
            // 
            // ralvibex_TextBox_SearchInput
            // 
            this.ralvibex_TextBox_SearchInput.CenterImageDisable = null;
            this.ralvibex_TextBox_SearchInput.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.ralvibex_TextBox_SearchInput.CenterImageEnter = null;
            this.ralvibex_TextBox_SearchInput.CenterImageError = null;
            this.ralvibex_TextBox_SearchInput.CenterImageUsing = null;
            this.ralvibex_TextBox_SearchInput.ErrorInput = false;
            this.ralvibex_TextBox_SearchInput.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_SearchInput.LeftImageDisable = null;
            this.ralvibex_TextBox_SearchInput.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.ralvibex_TextBox_SearchInput.LeftImageEnter = null;
            this.ralvibex_TextBox_SearchInput.LeftImageError = null;
            this.ralvibex_TextBox_SearchInput.LeftImageUsing = null;
            this.ralvibex_TextBox_SearchInput.Location = new System.Drawing.Point(4, 3);
            this.ralvibex_TextBox_SearchInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_SearchInput.MaxLength = 32767;
            this.ralvibex_TextBox_SearchInput.Name = "ralvibex_TextBox_SearchInput";
            this.ralvibex_TextBox_SearchInput.PasswordChar = '\0';
            this.ralvibex_TextBox_SearchInput.RightImageDisable = null;
            this.ralvibex_TextBox_SearchInput.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.ralvibex_TextBox_SearchInput.RightImageEnter = null;
            this.ralvibex_TextBox_SearchInput.RightImageError = null;
            this.ralvibex_TextBox_SearchInput.RightImageUsing = null;
            this.ralvibex_TextBox_SearchInput.Size = new System.Drawing.Size(135, 30);
            this.ralvibex_TextBox_SearchInput.TabIndex = 0;
            this.ralvibex_TextBox_SearchInput.Text = "ralviBex_TextBox1";
            // 
            // Panel_DeviceList
            // 
            this.Panel_DeviceList.AutoScroll = true;
            this.Panel_DeviceList.BackColor = System.Drawing.Color.Transparent;
            this.Panel_DeviceList.Controls.Add(this.panel1);
            this.Panel_DeviceList.Controls.Add(this.label2);
            this.Panel_DeviceList.Location = new System.Drawing.Point(0, 0);
            this.Panel_DeviceList.Name = "Panel_DeviceList";
            this.Panel_DeviceList.Size = new System.Drawing.Size(210, 169);
            this.Panel_DeviceList.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 18);
            this.panel1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(187, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(5, 5);
            this.label2.TabIndex = 8;
            // 
            // ralviBex_Scollbar_Device
            // 
            this.ralviBex_Scollbar_Device.BackColor = System.Drawing.Color.Transparent;
            this.ralviBex_Scollbar_Device.ChannelColor = System.Drawing.Color.Black;
            this.ralviBex_Scollbar_Device.DownArrowImage = global::RALVIBEX.Properties.Resources.bottom_btn;
            this.ralviBex_Scollbar_Device.ForeColor = System.Drawing.Color.Transparent;
            this.ralviBex_Scollbar_Device.LargeChange = 10;
            this.ralviBex_Scollbar_Device.Location = new System.Drawing.Point(188, 77);
            this.ralviBex_Scollbar_Device.Maximum = 100;
            this.ralviBex_Scollbar_Device.Minimum = 0;
            this.ralviBex_Scollbar_Device.MinimumSize = new System.Drawing.Size(22, 102);
            this.ralviBex_Scollbar_Device.Name = "ralviBex_Scollbar_Device";
            this.ralviBex_Scollbar_Device.Size = new System.Drawing.Size(22, 164);
            this.ralviBex_Scollbar_Device.SmallChange = 1;
            this.ralviBex_Scollbar_Device.TabIndex = 6;
            this.ralviBex_Scollbar_Device.ThumbBottomImage = global::RALVIBEX.Properties.Resources.main_bottom;
            this.ralviBex_Scollbar_Device.ThumbBottomSpanImage = global::RALVIBEX.Properties.Resources.main_1px;
            this.ralviBex_Scollbar_Device.ThumbMiddleImage = global::RALVIBEX.Properties.Resources.main_nudge;
            this.ralviBex_Scollbar_Device.ThumbTopImage = global::RALVIBEX.Properties.Resources.Main_Top;
            this.ralviBex_Scollbar_Device.ThumbTopSpanImage = global::RALVIBEX.Properties.Resources.main_1px;
            this.ralviBex_Scollbar_Device.UpArrowImage = global::RALVIBEX.Properties.Resources.Top_btn;
            this.ralviBex_Scollbar_Device.Value = 0;
            // 
            // Panel_HideScollBar
            // 
            this.Panel_HideScollBar.Controls.Add(this.Panel_DeviceList);
            this.Panel_HideScollBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_HideScollBar.Location = new System.Drawing.Point(0, 72);
            this.Panel_HideScollBar.Name = "Panel_HideScollBar";
            this.Panel_HideScollBar.Size = new System.Drawing.Size(188, 169);
            this.Panel_HideScollBar.TabIndex = 7;
            // 
            // DeviceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_HideScollBar);
            this.Controls.Add(this.Panel_Search);
            this.Controls.Add(this.Panel_DeviceTitle);
            this.Controls.Add(this.ralviBex_Scollbar_Device);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DeviceList";
            this.Size = new System.Drawing.Size(210, 241);
            this.Load += new System.EventHandler(this.DeviceList_Load);
            this.SizeChanged += new System.EventHandler(this.DeviceList_SizeChanged);
            this.Panel_DeviceTitle.ResumeLayout(false);
            this.Panel_DeviceTitle.PerformLayout();
            this.Panel_Search.ResumeLayout(false);
            this.Panel_DeviceList.ResumeLayout(false);
            this.Panel_HideScollBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_DeviceTitle;
        private System.Windows.Forms.Panel Panel_BtnAddDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Panel_Search;
        private System.Windows.Forms.Panel Panel_BtnSearch;
        private System.Windows.Forms.Panel Panel_BtnCancel;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_SearchInput;
        private System.Windows.Forms.Panel Panel_DeviceList;
        private RALVIBEX.UI_Control.RALVIBEX_Scollbar ralviBex_Scollbar_Device;
        private System.Windows.Forms.Panel Panel_HideScollBar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
    }
}
