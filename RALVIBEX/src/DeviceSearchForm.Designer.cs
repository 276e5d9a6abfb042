using RALVIBEX.UI_Control;
using RALVIBEX.Properties;

namespace RALVIBEX
{
    partial class DeviceSearchForm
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSearchForm));
            this.Panel_Titel = new System.Windows.Forms.Panel();
            this.ralvibex_Button_AddDevice = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.Label_SelectAll = new System.Windows.Forms.Label();
            this.Label_ClearAll = new System.Windows.Forms.Label();
            this.Panel_BtnSelectAll = new System.Windows.Forms.Panel();
            this.Panel_BtnCleanAllSelect = new System.Windows.Forms.Panel();
            this.ralvibex_Btn_Refresh = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.Panel_Line = new System.Windows.Forms.Panel();
            this.PicBox_DownLine = new System.Windows.Forms.PictureBox();
            this.PicBox_UpLine = new System.Windows.Forms.PictureBox();
            this.Label_Selected = new System.Windows.Forms.Label();
            this.Label_Found = new System.Windows.Forms.Label();
            this.Label_DeviceSearchList = new System.Windows.Forms.Label();
            this.Panel_DeviceList = new System.Windows.Forms.Panel();
            this.Panel_HideDefaultScollBar = new System.Windows.Forms.Panel();
            this.ralvibex_Btn_Close = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Button_Apply = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Scollbar_DeviceCard = new RALVIBEX.UI_Control.RALVIBEX_Scollbar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_Titel.SuspendLayout();
            this.Panel_Line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).BeginInit();
            this.Panel_DeviceList.SuspendLayout();
            this.Panel_HideDefaultScollBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Titel
            // 
            this.Panel_Titel.Controls.Add(this.ralvibex_Button_AddDevice);
            this.Panel_Titel.Controls.Add(this.Label_SelectAll);
            this.Panel_Titel.Controls.Add(this.Label_ClearAll);
            this.Panel_Titel.Controls.Add(this.Panel_BtnSelectAll);
            this.Panel_Titel.Controls.Add(this.Panel_BtnCleanAllSelect);
            this.Panel_Titel.Controls.Add(this.ralvibex_Btn_Refresh);
            this.Panel_Titel.Controls.Add(this.Panel_Line);
            this.Panel_Titel.Controls.Add(this.Label_Selected);
            this.Panel_Titel.Controls.Add(this.Label_Found);
            this.Panel_Titel.Controls.Add(this.Label_DeviceSearchList);
            this.Panel_Titel.Location = new System.Drawing.Point(0, 0);
            this.Panel_Titel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Titel.Name = "Panel_Titel";
            this.Panel_Titel.Size = new System.Drawing.Size(800, 105);
            this.Panel_Titel.TabIndex = 0;
            this.Panel_Titel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            this.Panel_Titel.MouseEnter += new System.EventHandler(this.Panel_Titel_MouseEnter);
            // 
            // ralvibex_Button_AddDevice
            // 
            this.ralvibex_Button_AddDevice.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Button_AddDevice.CenterImageDisable = Resources.disable_body;
            this.ralvibex_Button_AddDevice.CenterImageEnable = Resources.enable_body;
            this.ralvibex_Button_AddDevice.CenterImageEnter = Resources.hover_body;
            this.ralvibex_Button_AddDevice.CenterImageUsing = Resources.using_body;
            this.ralvibex_Button_AddDevice.IconImageDisable = Resources.Grid_Function_add_disable;
            this.ralvibex_Button_AddDevice.IconImageEnable = Resources.Grid_Function_add_enable;
            this.ralvibex_Button_AddDevice.IconImageEnter = Resources.Grid_Function_add_hover;
            this.ralvibex_Button_AddDevice.IconImageUsing = Resources.Grid_Function_add_using;
            this.ralvibex_Button_AddDevice.IconVisble = true;
            this.ralvibex_Button_AddDevice.LeftImageDisable = Resources.disable_left;
            this.ralvibex_Button_AddDevice.LeftImageEnable = Resources.enable_left;
            this.ralvibex_Button_AddDevice.LeftImageEnter = Resources.hover_left;
            this.ralvibex_Button_AddDevice.LeftImageUsing = Resources.using_left;
            this.ralvibex_Button_AddDevice.Location = new System.Drawing.Point(199, 56);
            this.ralvibex_Button_AddDevice.Name = "ralvibex_Button_AddDevice";
            this.ralvibex_Button_AddDevice.RightImageDisable = Resources.disable_right;
            this.ralvibex_Button_AddDevice.RightImageEnable = Resources.enable_right;
            this.ralvibex_Button_AddDevice.RightImageEnter = Resources.hover_right;
            this.ralvibex_Button_AddDevice.RightImageUsing = Resources.using_right;
            this.ralvibex_Button_AddDevice.Size = new System.Drawing.Size(103, 31);
            this.ralvibex_Button_AddDevice.TabIndex = 8;
            this.ralvibex_Button_AddDevice.TabStop = false;
            this.ralvibex_Button_AddDevice.Text = "Add";
            this.ralvibex_Button_AddDevice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Button_AddDevice_MouseClick);
            // 
            // Label_SelectAll
            // 
            this.Label_SelectAll.AutoSize = true;
            this.Label_SelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_SelectAll.Location = new System.Drawing.Point(622, 79);
            this.Label_SelectAll.Name = "Label_SelectAll";
            this.Label_SelectAll.Size = new System.Drawing.Size(56, 15);
            this.Label_SelectAll.TabIndex = 7;
            this.Label_SelectAll.Text = "Select All";
            this.Label_SelectAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnSelectAll_MouseClick);
            this.Label_SelectAll.MouseEnter += new System.EventHandler(this.Panel_BtnSelectAll_MouseEnter);
            this.Label_SelectAll.MouseLeave += new System.EventHandler(this.Panel_BtnSelectAll_MouseLeave);
            // 
            // Label_ClearAll
            // 
            this.Label_ClearAll.AutoSize = true;
            this.Label_ClearAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_ClearAll.Location = new System.Drawing.Point(540, 79);
            this.Label_ClearAll.Name = "Label_ClearAll";
            this.Label_ClearAll.Size = new System.Drawing.Size(52, 15);
            this.Label_ClearAll.TabIndex = 6;
            this.Label_ClearAll.Text = "Clear All";
            this.Label_ClearAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnCleanAllSelect_MouseClick);
            this.Label_ClearAll.MouseEnter += new System.EventHandler(this.Panel_BtnCleanAllSelect_MouseEnter);
            this.Label_ClearAll.MouseLeave += new System.EventHandler(this.Panel_BtnCleanAllSelect_MouseLeave);
            // 
            // Panel_BtnSelectAll
            // 
            this.Panel_BtnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BtnSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel_BtnSelectAll.BackgroundImage")));
            this.Panel_BtnSelectAll.Location = new System.Drawing.Point(602, 79);
            this.Panel_BtnSelectAll.Name = "Panel_BtnSelectAll";
            this.Panel_BtnSelectAll.Size = new System.Drawing.Size(13, 13);
            this.Panel_BtnSelectAll.TabIndex = 5;
            this.Panel_BtnSelectAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnSelectAll_MouseClick);
            this.Panel_BtnSelectAll.MouseEnter += new System.EventHandler(this.Panel_BtnSelectAll_MouseEnter);
            this.Panel_BtnSelectAll.MouseLeave += new System.EventHandler(this.Panel_BtnSelectAll_MouseLeave);
            // 
            // Panel_BtnCleanAllSelect
            // 
            this.Panel_BtnCleanAllSelect.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BtnCleanAllSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel_BtnCleanAllSelect.BackgroundImage")));
            this.Panel_BtnCleanAllSelect.Location = new System.Drawing.Point(520, 79);
            this.Panel_BtnCleanAllSelect.Name = "Panel_BtnCleanAllSelect";
            this.Panel_BtnCleanAllSelect.Size = new System.Drawing.Size(13, 13);
            this.Panel_BtnCleanAllSelect.TabIndex = 4;
            this.Panel_BtnCleanAllSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnCleanAllSelect_MouseClick);
            this.Panel_BtnCleanAllSelect.MouseEnter += new System.EventHandler(this.Panel_BtnCleanAllSelect_MouseEnter);
            this.Panel_BtnCleanAllSelect.MouseLeave += new System.EventHandler(this.Panel_BtnCleanAllSelect_MouseLeave);
            // 
            // ralvibex_Btn_Refresh
            // 
            this.ralvibex_Btn_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Refresh.CenterImageDisable = null;
            this.ralvibex_Btn_Refresh.CenterImageEnable = Resources.enable_body;
            this.ralvibex_Btn_Refresh.CenterImageEnter = Resources.hover_body;
            this.ralvibex_Btn_Refresh.CenterImageUsing = Resources.using_body;
            this.ralvibex_Btn_Refresh.IconImageDisable = Resources.Get_devide_setting__disable;
            this.ralvibex_Btn_Refresh.IconImageEnable = Resources.Get_devide_setting_enable;
            this.ralvibex_Btn_Refresh.IconImageEnter = Resources.Get_devide_setting_hover;
            this.ralvibex_Btn_Refresh.IconImageUsing = Resources.Get_devide_setting_using;
            this.ralvibex_Btn_Refresh.IconVisble = true;
            this.ralvibex_Btn_Refresh.LeftImageDisable = null;
            this.ralvibex_Btn_Refresh.LeftImageEnable = Resources.enable_left;
            this.ralvibex_Btn_Refresh.LeftImageEnter = Resources.hover_left;
            this.ralvibex_Btn_Refresh.LeftImageUsing = Resources.using_left;
            this.ralvibex_Btn_Refresh.Location = new System.Drawing.Point(90, 56);
            this.ralvibex_Btn_Refresh.Name = "ralvibex_Btn_Refresh";
            this.ralvibex_Btn_Refresh.RightImageDisable = null;
            this.ralvibex_Btn_Refresh.RightImageEnable = Resources.enable_right;
            this.ralvibex_Btn_Refresh.RightImageEnter = Resources.hover_right;
            this.ralvibex_Btn_Refresh.RightImageUsing = Resources.using_right;
            this.ralvibex_Btn_Refresh.Size = new System.Drawing.Size(103, 31);
            this.ralvibex_Btn_Refresh.TabIndex = 5;
            this.ralvibex_Btn_Refresh.TabStop = false;
            this.ralvibex_Btn_Refresh.Text = "Refresh";
            this.ralvibex_Btn_Refresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Refresh_MouseClick);
            // 
            // Panel_Line
            // 
            this.Panel_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Line.Controls.Add(this.PicBox_DownLine);
            this.Panel_Line.Controls.Add(this.PicBox_UpLine);
            this.Panel_Line.Location = new System.Drawing.Point(177, 30);
            this.Panel_Line.Name = "Panel_Line";
            this.Panel_Line.Size = new System.Drawing.Size(565, 2);
            this.Panel_Line.TabIndex = 4;
            // 
            // PicBox_DownLine
            // 
            this.PicBox_DownLine.BackColor = System.Drawing.Color.Black;
            this.PicBox_DownLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PicBox_DownLine.Location = new System.Drawing.Point(0, 1);
            this.PicBox_DownLine.Name = "PicBox_DownLine";
            this.PicBox_DownLine.Size = new System.Drawing.Size(565, 1);
            this.PicBox_DownLine.TabIndex = 1;
            this.PicBox_DownLine.TabStop = false;
            // 
            // PicBox_UpLine
            // 
            this.PicBox_UpLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.PicBox_UpLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicBox_UpLine.Location = new System.Drawing.Point(0, 0);
            this.PicBox_UpLine.Name = "PicBox_UpLine";
            this.PicBox_UpLine.Size = new System.Drawing.Size(565, 1);
            this.PicBox_UpLine.TabIndex = 0;
            this.PicBox_UpLine.TabStop = false;
            this.PicBox_UpLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            // 
            // Label_Selected
            // 
            this.Label_Selected.ForeColor = System.Drawing.Color.Silver;
            this.Label_Selected.Location = new System.Drawing.Point(551, 53);
            this.Label_Selected.Name = "Label_Selected";
            this.Label_Selected.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Selected.Size = new System.Drawing.Size(129, 15);
            this.Label_Selected.TabIndex = 2;
            this.Label_Selected.Text = "0 Devices Selected";
            this.Label_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Selected.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            // 
            // Label_Found
            // 
            this.Label_Found.ForeColor = System.Drawing.Color.Silver;
            this.Label_Found.Location = new System.Drawing.Point(431, 53);
            this.Label_Found.Name = "Label_Found";
            this.Label_Found.Size = new System.Drawing.Size(120, 15);
            this.Label_Found.TabIndex = 1;
            this.Label_Found.Text = "Devices Found";
            this.Label_Found.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Found.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            // 
            // Label_DeviceSearchList
            // 
            this.Label_DeviceSearchList.AutoSize = true;
            this.Label_DeviceSearchList.ForeColor = System.Drawing.Color.White;
            this.Label_DeviceSearchList.Location = new System.Drawing.Point(48, 23);
            this.Label_DeviceSearchList.Name = "Label_DeviceSearchList";
            this.Label_DeviceSearchList.Size = new System.Drawing.Size(109, 15);
            this.Label_DeviceSearchList.TabIndex = 0;
            this.Label_DeviceSearchList.Text = "Device Search List";
            this.Label_DeviceSearchList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            // 
            // Panel_DeviceList
            // 
            this.Panel_DeviceList.AutoScroll = true;
            this.Panel_DeviceList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.Panel_DeviceList.Controls.Add(this.panel1);
            this.Panel_DeviceList.Location = new System.Drawing.Point(0, 0);
            this.Panel_DeviceList.Name = "Panel_DeviceList";
            this.Panel_DeviceList.Size = new System.Drawing.Size(637, 423);
            this.Panel_DeviceList.TabIndex = 1;
            this.Panel_DeviceList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            this.Panel_DeviceList.MouseEnter += new System.EventHandler(this.Panel_DeviceList_MouseEnter);
            // 
            // Panel_HideDefaultScollBar
            // 
            this.Panel_HideDefaultScollBar.BackColor = System.Drawing.Color.Transparent;
            this.Panel_HideDefaultScollBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_HideDefaultScollBar.Controls.Add(this.Panel_DeviceList);
            this.Panel_HideDefaultScollBar.Location = new System.Drawing.Point(90, 106);
            this.Panel_HideDefaultScollBar.Name = "Panel_HideDefaultScollBar";
            this.Panel_HideDefaultScollBar.Size = new System.Drawing.Size(609, 425);
            this.Panel_HideDefaultScollBar.TabIndex = 6;
            // 
            // ralvibex_Btn_Close
            // 
            this.ralvibex_Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Close.CenterImageDisable = null;
            this.ralvibex_Btn_Close.CenterImageEnable = Resources.enable_body;
            this.ralvibex_Btn_Close.CenterImageEnter = Resources.hover_body;
            this.ralvibex_Btn_Close.CenterImageUsing = Resources.using_body;
            this.ralvibex_Btn_Close.IconImageDisable = null;
            this.ralvibex_Btn_Close.IconImageEnable = null;
            this.ralvibex_Btn_Close.IconImageEnter = null;
            this.ralvibex_Btn_Close.IconImageUsing = null;
            this.ralvibex_Btn_Close.IconVisble = false;
            this.ralvibex_Btn_Close.LeftImageDisable = null;
            this.ralvibex_Btn_Close.LeftImageEnable = Resources.enable_left;
            this.ralvibex_Btn_Close.LeftImageEnter = Resources.hover_left;
            this.ralvibex_Btn_Close.LeftImageUsing = Resources.using_left;
            this.ralvibex_Btn_Close.Location = new System.Drawing.Point(294, 558);
            this.ralvibex_Btn_Close.Name = "ralvibex_Btn_Close";
            this.ralvibex_Btn_Close.RightImageDisable = null;
            this.ralvibex_Btn_Close.RightImageEnable = Resources.enable_right;
            this.ralvibex_Btn_Close.RightImageEnter = Resources.hover_right;
            this.ralvibex_Btn_Close.RightImageUsing = Resources.using_right;
            this.ralvibex_Btn_Close.Size = new System.Drawing.Size(103, 31);
            this.ralvibex_Btn_Close.TabIndex = 5;
            this.ralvibex_Btn_Close.TabStop = false;
            this.ralvibex_Btn_Close.Text = "Close";
            this.ralvibex_Btn_Close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Close_MouseClick);
            // 
            // ralvibex_Button_Apply
            // 
            this.ralvibex_Button_Apply.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Button_Apply.CenterImageDisable = Resources.disable_body;
            this.ralvibex_Button_Apply.CenterImageEnable = Resources.enable_body;
            this.ralvibex_Button_Apply.CenterImageEnter = Resources.hover_body;
            this.ralvibex_Button_Apply.CenterImageUsing = Resources.using_body;
            this.ralvibex_Button_Apply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Button_Apply.IconImageDisable = null;
            this.ralvibex_Button_Apply.IconImageEnable = null;
            this.ralvibex_Button_Apply.IconImageEnter = null;
            this.ralvibex_Button_Apply.IconImageUsing = null;
            this.ralvibex_Button_Apply.IconVisble = false;
            this.ralvibex_Button_Apply.LeftImageDisable = Resources.disable_left;
            this.ralvibex_Button_Apply.LeftImageEnable = Resources.enable_left;
            this.ralvibex_Button_Apply.LeftImageEnter = Resources.hover_left;
            this.ralvibex_Button_Apply.LeftImageUsing = Resources.using_left;
            this.ralvibex_Button_Apply.Location = new System.Drawing.Point(411, 558);
            this.ralvibex_Button_Apply.Name = "ralvibex_Button_Apply";
            this.ralvibex_Button_Apply.RightImageDisable = Resources.disable_right;
            this.ralvibex_Button_Apply.RightImageEnable = Resources.enable_right;
            this.ralvibex_Button_Apply.RightImageEnter = Resources.hover_right;
            this.ralvibex_Button_Apply.RightImageUsing = Resources.using_right;
            this.ralvibex_Button_Apply.Size = new System.Drawing.Size(103, 31);
            this.ralvibex_Button_Apply.TabIndex = 3;
            this.ralvibex_Button_Apply.TabStop = false;
            this.ralvibex_Button_Apply.Text = "Apply";
            this.ralvibex_Button_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralviBex_ButtonApply_MouseClick);
            // 
            // ralvibex_Scollbar_DeviceCard
            // 
            this.ralvibex_Scollbar_DeviceCard.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.ralvibex_Scollbar_DeviceCard.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.DownArrowImage")));
            this.ralvibex_Scollbar_DeviceCard.LargeChange = 10;
            this.ralvibex_Scollbar_DeviceCard.Location = new System.Drawing.Point(705, 101);
            this.ralvibex_Scollbar_DeviceCard.Maximum = 100;
            this.ralvibex_Scollbar_DeviceCard.Minimum = 0;
            this.ralvibex_Scollbar_DeviceCard.MinimumSize = new System.Drawing.Size(22, 102);
            this.ralvibex_Scollbar_DeviceCard.Name = "ralvibex_Scollbar_DeviceCard";
            this.ralvibex_Scollbar_DeviceCard.Size = new System.Drawing.Size(22, 428);
            this.ralvibex_Scollbar_DeviceCard.SmallChange = 1;
            this.ralvibex_Scollbar_DeviceCard.TabIndex = 4;
            this.ralvibex_Scollbar_DeviceCard.TabStop = false;
            this.ralvibex_Scollbar_DeviceCard.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.ThumbBottomImage")));
            this.ralvibex_Scollbar_DeviceCard.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.ThumbBottomSpanImage")));
            this.ralvibex_Scollbar_DeviceCard.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.ThumbMiddleImage")));
            this.ralvibex_Scollbar_DeviceCard.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.ThumbTopImage")));
            this.ralvibex_Scollbar_DeviceCard.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.ThumbTopSpanImage")));
            this.ralvibex_Scollbar_DeviceCard.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("ralvibex_Scollbar_DeviceCard.UpArrowImage")));
            this.ralvibex_Scollbar_DeviceCard.Value = 0;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 383);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 40);
            this.panel1.TabIndex = 0;
            // 
            // DeviceSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Panel_HideDefaultScollBar);
            this.Controls.Add(this.ralvibex_Btn_Close);
            this.Controls.Add(this.ralvibex_Button_Apply);
            this.Controls.Add(this.Panel_Titel);
            this.Controls.Add(this.ralvibex_Scollbar_DeviceCard);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DeviceSearchForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DeviceSearchForm_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Card_MouseClick);
            this.MouseEnter += new System.EventHandler(this.DeviceSearchForm_MouseEnter);
            this.Panel_Titel.ResumeLayout(false);
            this.Panel_Titel.PerformLayout();
            this.Panel_Line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).EndInit();
            this.Panel_DeviceList.ResumeLayout(false);
            this.Panel_HideDefaultScollBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Titel;
        private System.Windows.Forms.Label Label_Selected;
        private System.Windows.Forms.Label Label_Found;
        private System.Windows.Forms.Label Label_DeviceSearchList;
        private System.Windows.Forms.Panel Panel_DeviceList;
        private System.Windows.Forms.Panel Panel_BtnCleanAllSelect;
        private System.Windows.Forms.Panel Panel_BtnSelectAll;
        private RALVIBEX_Button ralvibex_Button_Apply;
        private System.Windows.Forms.Panel Panel_Line;
        private System.Windows.Forms.PictureBox PicBox_DownLine;
        private System.Windows.Forms.PictureBox PicBox_UpLine;
        private RALVIBEX_Button ralvibex_Btn_Refresh;
        private System.Windows.Forms.Label Label_SelectAll;
        private System.Windows.Forms.Label Label_ClearAll;
        private RALVIBEX_Scollbar ralvibex_Scollbar_DeviceCard;
        private RALVIBEX_Button ralvibex_Btn_Close;
        private System.Windows.Forms.Panel Panel_HideDefaultScollBar;
        private RALVIBEX_Button ralvibex_Button_AddDevice;
        private System.Windows.Forms.Panel panel1;
    }
}
