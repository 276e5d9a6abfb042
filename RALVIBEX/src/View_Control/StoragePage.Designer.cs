using RALVIBEX.UI_Control;
namespace RALVIBEX.View_Control
{
    partial class StoragePage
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_StorageData = new System.Windows.Forms.Panel();
            this.Panel_Line = new System.Windows.Forms.Panel();
            this.PicBox_DownLine = new System.Windows.Forms.PictureBox();
            this.PicBox_UpLine = new System.Windows.Forms.PictureBox();
            this.Label_String = new System.Windows.Forms.Label();
            this.ralvibex_CheckBox_DiskConfigEnable = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.Label_FileSystemValue = new System.Windows.Forms.Label();
            this.Label_AvaliableSpaceValue = new System.Windows.Forms.Label();
            this.Label_StatusValue = new System.Windows.Forms.Label();
            this.Label_StorageTypeValue = new System.Windows.Forms.Label();
            this.Label_FileSystem = new System.Windows.Forms.Label();
            this.Label_AvaliableSpace = new System.Windows.Forms.Label();
            this.Label_Status = new System.Windows.Forms.Label();
            this.Label_StorageType = new System.Windows.Forms.Label();
            this.Label_StorageInfo = new System.Windows.Forms.Label();
            this.Panel_BlackImage = new System.Windows.Forms.Panel();
            this.Panel_ColorImage = new System.Windows.Forms.Panel();
            this.Panel_ImageInfo = new System.Windows.Forms.Panel();
            this.Label_SymbolPrecent2 = new System.Windows.Forms.Label();
            this.Label_PercentValue = new System.Windows.Forms.Label();
            this.Label_SizeInfo = new System.Windows.Forms.Label();
            this.Label_Avaliable = new System.Windows.Forms.Label();
            this.Panel_StorageData.SuspendLayout();
            this.Panel_Line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).BeginInit();
            this.Panel_ImageInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_StorageData
            // 
            this.Panel_StorageData.Controls.Add(this.Panel_Line);
            this.Panel_StorageData.Controls.Add(this.Label_String);
            this.Panel_StorageData.Controls.Add(this.ralvibex_CheckBox_DiskConfigEnable);
            this.Panel_StorageData.Controls.Add(this.Label_FileSystemValue);
            this.Panel_StorageData.Controls.Add(this.Label_AvaliableSpaceValue);
            this.Panel_StorageData.Controls.Add(this.Label_StatusValue);
            this.Panel_StorageData.Controls.Add(this.Label_StorageTypeValue);
            this.Panel_StorageData.Controls.Add(this.Label_FileSystem);
            this.Panel_StorageData.Controls.Add(this.Label_AvaliableSpace);
            this.Panel_StorageData.Controls.Add(this.Label_Status);
            this.Panel_StorageData.Controls.Add(this.Label_StorageType);
            this.Panel_StorageData.Controls.Add(this.Label_StorageInfo);
            this.Panel_StorageData.Location = new System.Drawing.Point(209, 2);
            this.Panel_StorageData.Name = "Panel_StorageData";
            this.Panel_StorageData.Size = new System.Drawing.Size(507, 264);
            this.Panel_StorageData.TabIndex = 5;
            // 
            // Panel_Line
            // 
            this.Panel_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Line.Controls.Add(this.PicBox_DownLine);
            this.Panel_Line.Controls.Add(this.PicBox_UpLine);
            this.Panel_Line.Location = new System.Drawing.Point(189, 11);
            this.Panel_Line.Name = "Panel_Line";
            this.Panel_Line.Size = new System.Drawing.Size(298, 2);
            this.Panel_Line.TabIndex = 34;
            // 
            // PicBox_DownLine
            // 
            this.PicBox_DownLine.BackColor = System.Drawing.Color.Black;
            this.PicBox_DownLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PicBox_DownLine.Location = new System.Drawing.Point(0, 1);
            this.PicBox_DownLine.Name = "PicBox_DownLine";
            this.PicBox_DownLine.Size = new System.Drawing.Size(298, 1);
            this.PicBox_DownLine.TabIndex = 1;
            this.PicBox_DownLine.TabStop = false;
            // 
            // PicBox_UpLine
            // 
            this.PicBox_UpLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.PicBox_UpLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicBox_UpLine.Location = new System.Drawing.Point(0, 0);
            this.PicBox_UpLine.Name = "PicBox_UpLine";
            this.PicBox_UpLine.Size = new System.Drawing.Size(298, 1);
            this.PicBox_UpLine.TabIndex = 0;
            this.PicBox_UpLine.TabStop = false;
            // 
            // Label_String
            // 
            this.Label_String.AutoSize = true;
            this.Label_String.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_String.Location = new System.Drawing.Point(93, 236);
            this.Label_String.Name = "Label_String";
            this.Label_String.Size = new System.Drawing.Size(161, 15);
            this.Label_String.TabIndex = 11;
            this.Label_String.Text = "storage space automatically";
            this.Label_String.Visible = false;
            // 
            // ralvibex_CheckBox_DiskConfigEnable
            // 
            this.ralvibex_CheckBox_DiskConfigEnable.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_CheckBox_DiskConfigEnable.Checked = false;
            this.ralvibex_CheckBox_DiskConfigEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_CheckBox_DiskConfigEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_CheckBox_DiskConfigEnable.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.ralvibex_CheckBox_DiskConfigEnable.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.ralvibex_CheckBox_DiskConfigEnable.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.ralvibex_CheckBox_DiskConfigEnable.Location = new System.Drawing.Point(59, 202);
            this.ralvibex_CheckBox_DiskConfigEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_DiskConfigEnable.Name = "ralvibex_CheckBox_DiskConfigEnable";
            this.ralvibex_CheckBox_DiskConfigEnable.Size = new System.Drawing.Size(415, 30);
            this.ralvibex_CheckBox_DiskConfigEnable.TabIndex = 9;
            this.ralvibex_CheckBox_DiskConfigEnable.Text = "Remove old recordings when ran out of storage space automatically";
            this.ralvibex_CheckBox_DiskConfigEnable.CheckedChanged += new System.EventHandler(this.ralvibex_CheckBox_DiskConfigEnable_CheckedChanged);
            this.ralvibex_CheckBox_DiskConfigEnable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_CheckBox_DiskConfigEnable_MouseClick_1);
            // 
            // Label_FileSystemValue
            // 
            this.Label_FileSystemValue.AutoSize = true;
            this.Label_FileSystemValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_FileSystemValue.Location = new System.Drawing.Point(244, 162);
            this.Label_FileSystemValue.Name = "Label_FileSystemValue";
            this.Label_FileSystemValue.Size = new System.Drawing.Size(36, 15);
            this.Label_FileSystemValue.TabIndex = 8;
            this.Label_FileSystemValue.Text = "EXT3";
            // 
            // Label_AvaliableSpaceValue
            // 
            this.Label_AvaliableSpaceValue.AutoSize = true;
            this.Label_AvaliableSpaceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_AvaliableSpaceValue.Location = new System.Drawing.Point(244, 122);
            this.Label_AvaliableSpaceValue.Name = "Label_AvaliableSpaceValue";
            this.Label_AvaliableSpaceValue.Size = new System.Drawing.Size(73, 15);
            this.Label_AvaliableSpaceValue.TabIndex = 7;
            this.Label_AvaliableSpaceValue.Text = "1.32 / 3.50G";
            // 
            // Label_StatusValue
            // 
            this.Label_StatusValue.AutoSize = true;
            this.Label_StatusValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_StatusValue.Location = new System.Drawing.Point(244, 82);
            this.Label_StatusValue.Name = "Label_StatusValue";
            this.Label_StatusValue.Size = new System.Drawing.Size(48, 15);
            this.Label_StatusValue.TabIndex = 6;
            this.Label_StatusValue.Text = "Normal";
            // 
            // Label_StorageTypeValue
            // 
            this.Label_StorageTypeValue.AutoSize = true;
            this.Label_StorageTypeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_StorageTypeValue.Location = new System.Drawing.Point(244, 42);
            this.Label_StorageTypeValue.Name = "Label_StorageTypeValue";
            this.Label_StorageTypeValue.Size = new System.Drawing.Size(56, 15);
            this.Label_StorageTypeValue.TabIndex = 5;
            this.Label_StorageTypeValue.Text = "Micro SD";
            // 
            // Label_FileSystem
            // 
            this.Label_FileSystem.AutoSize = true;
            this.Label_FileSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_FileSystem.Location = new System.Drawing.Point(73, 162);
            this.Label_FileSystem.Name = "Label_FileSystem";
            this.Label_FileSystem.Size = new System.Drawing.Size(71, 15);
            this.Label_FileSystem.TabIndex = 4;
            this.Label_FileSystem.Text = "File System";
            // 
            // Label_AvaliableSpace
            // 
            this.Label_AvaliableSpace.AutoSize = true;
            this.Label_AvaliableSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_AvaliableSpace.Location = new System.Drawing.Point(73, 122);
            this.Label_AvaliableSpace.Name = "Label_AvaliableSpace";
            this.Label_AvaliableSpace.Size = new System.Drawing.Size(94, 15);
            this.Label_AvaliableSpace.TabIndex = 3;
            this.Label_AvaliableSpace.Text = "Avaliable Space";
            // 
            // Label_Status
            // 
            this.Label_Status.AutoSize = true;
            this.Label_Status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_Status.Location = new System.Drawing.Point(73, 82);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.Size = new System.Drawing.Size(42, 15);
            this.Label_Status.TabIndex = 2;
            this.Label_Status.Text = "Status";
            // 
            // Label_StorageType
            // 
            this.Label_StorageType.AutoSize = true;
            this.Label_StorageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_StorageType.Location = new System.Drawing.Point(73, 42);
            this.Label_StorageType.Name = "Label_StorageType";
            this.Label_StorageType.Size = new System.Drawing.Size(78, 15);
            this.Label_StorageType.TabIndex = 1;
            this.Label_StorageType.Text = "Storage Type";
            // 
            // Label_StorageInfo
            // 
            this.Label_StorageInfo.AutoSize = true;
            this.Label_StorageInfo.ForeColor = System.Drawing.Color.White;
            this.Label_StorageInfo.Location = new System.Drawing.Point(56, 4);
            this.Label_StorageInfo.Name = "Label_StorageInfo";
            this.Label_StorageInfo.Size = new System.Drawing.Size(115, 15);
            this.Label_StorageInfo.TabIndex = 0;
            this.Label_StorageInfo.Text = "Storage Information";
            // 
            // Panel_BlackImage
            // 
            this.Panel_BlackImage.BackgroundImage = global::RALVIBEX.Properties.Resources.storage_avaliable0_;
            this.Panel_BlackImage.Location = new System.Drawing.Point(21, 2);
            this.Panel_BlackImage.Name = "Panel_BlackImage";
            this.Panel_BlackImage.Size = new System.Drawing.Size(186, 186);
            this.Panel_BlackImage.TabIndex = 4;
            // 
            // Panel_ColorImage
            // 
            this.Panel_ColorImage.BackgroundImage = global::RALVIBEX.Properties.Resources.storage_avaliable100_;
            this.Panel_ColorImage.Location = new System.Drawing.Point(21, 194);
            this.Panel_ColorImage.Name = "Panel_ColorImage";
            this.Panel_ColorImage.Size = new System.Drawing.Size(186, 186);
            this.Panel_ColorImage.TabIndex = 6;
            // 
            // Panel_ImageInfo
            // 
            this.Panel_ImageInfo.Controls.Add(this.Label_SymbolPrecent2);
            this.Panel_ImageInfo.Controls.Add(this.Label_PercentValue);
            this.Panel_ImageInfo.Controls.Add(this.Label_SizeInfo);
            this.Panel_ImageInfo.Controls.Add(this.Label_Avaliable);
            this.Panel_ImageInfo.Location = new System.Drawing.Point(74, 49);
            this.Panel_ImageInfo.Name = "Panel_ImageInfo";
            this.Panel_ImageInfo.Size = new System.Drawing.Size(81, 95);
            this.Panel_ImageInfo.TabIndex = 8;
            // 
            // Label_SymbolPrecent2
            // 
            this.Label_SymbolPrecent2.AutoSize = true;
            this.Label_SymbolPrecent2.BackColor = System.Drawing.Color.Transparent;
            this.Label_SymbolPrecent2.Font = new System.Drawing.Font("Arial", 12F);
            this.Label_SymbolPrecent2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_SymbolPrecent2.Location = new System.Drawing.Point(58, 37);
            this.Label_SymbolPrecent2.Name = "Label_SymbolPrecent2";
            this.Label_SymbolPrecent2.Size = new System.Drawing.Size(22, 18);
            this.Label_SymbolPrecent2.TabIndex = 12;
            this.Label_SymbolPrecent2.Text = "%";
            // 
            // Label_PercentValue
            // 
            this.Label_PercentValue.Font = new System.Drawing.Font("Arial", 19F);
            this.Label_PercentValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_PercentValue.Location = new System.Drawing.Point(3, 26);
            this.Label_PercentValue.Name = "Label_PercentValue";
            this.Label_PercentValue.Size = new System.Drawing.Size(66, 35);
            this.Label_PercentValue.TabIndex = 9;
            this.Label_PercentValue.Text = "100.";
            this.Label_PercentValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_SizeInfo
            // 
            this.Label_SizeInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_SizeInfo.Location = new System.Drawing.Point(3, 62);
            this.Label_SizeInfo.Name = "Label_SizeInfo";
            this.Label_SizeInfo.Size = new System.Drawing.Size(73, 15);
            this.Label_SizeInfo.TabIndex = 8;
            this.Label_SizeInfo.Text = "1.32 / 3.50G";
            this.Label_SizeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Avaliable
            // 
            this.Label_Avaliable.AutoSize = true;
            this.Label_Avaliable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_Avaliable.Location = new System.Drawing.Point(12, 12);
            this.Label_Avaliable.Name = "Label_Avaliable";
            this.Label_Avaliable.Size = new System.Drawing.Size(56, 15);
            this.Label_Avaliable.TabIndex = 2;
            this.Label_Avaliable.Text = "Avaliable";
            // 
            // StoragePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_ImageInfo);
            this.Controls.Add(this.Panel_ColorImage);
            this.Controls.Add(this.Panel_StorageData);
            this.Controls.Add(this.Panel_BlackImage);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "StoragePage";
            this.Size = new System.Drawing.Size(726, 395);
            this.Panel_StorageData.ResumeLayout(false);
            this.Panel_StorageData.PerformLayout();
            this.Panel_Line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DownLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_UpLine)).EndInit();
            this.Panel_ImageInfo.ResumeLayout(false);
            this.Panel_ImageInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel Panel_BlackImage;
        private System.Windows.Forms.Panel Panel_StorageData;
        private RALVIBEX_CheckBox ralvibex_CheckBox_DiskConfigEnable;
        private System.Windows.Forms.Label Label_FileSystemValue;
        private System.Windows.Forms.Label Label_AvaliableSpaceValue;
        private System.Windows.Forms.Label Label_StatusValue;
        private System.Windows.Forms.Label Label_StorageTypeValue;
        private System.Windows.Forms.Label Label_FileSystem;
        private System.Windows.Forms.Label Label_AvaliableSpace;
        private System.Windows.Forms.Label Label_Status;
        private System.Windows.Forms.Label Label_StorageType;
        private System.Windows.Forms.Label Label_StorageInfo;
        private System.Windows.Forms.Label Label_String;
        private System.Windows.Forms.Panel Panel_ColorImage;
        private System.Windows.Forms.Panel Panel_ImageInfo;
        private System.Windows.Forms.Label Label_SymbolPrecent2;
        private System.Windows.Forms.Label Label_PercentValue;
        private System.Windows.Forms.Label Label_SizeInfo;
        private System.Windows.Forms.Label Label_Avaliable;
        private System.Windows.Forms.Panel Panel_Line;
        private System.Windows.Forms.PictureBox PicBox_DownLine;
        private System.Windows.Forms.PictureBox PicBox_UpLine;
        private SearchDevice.DeviceInfo m_DeviceInfo;
    }
}
