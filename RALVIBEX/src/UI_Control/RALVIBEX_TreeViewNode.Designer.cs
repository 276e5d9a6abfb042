namespace RALVIBEX.UI_Control
{
    partial class RALVIBEX_TreeViewNode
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
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.Panel_Center = new System.Windows.Forms.Panel();
            this.Panel_BtnDelete = new System.Windows.Forms.Panel();
            this.Panel_Distance = new System.Windows.Forms.Panel();
            this.Label_NodeName = new System.Windows.Forms.Label();
            this.PicBox_NodeIcon = new System.Windows.Forms.PictureBox();
            this.Panel_Center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_NodeIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Left
            // 
            this.Panel_Left.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Size = new System.Drawing.Size(1, 27);
            this.Panel_Left.TabIndex = 0;
            this.Panel_Left.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
            this.Panel_Left.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDoubleClick);
            this.Panel_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.Panel_Left.MouseEnter += new System.EventHandler(this.Panel_MouseEnter);
            this.Panel_Left.MouseLeave += new System.EventHandler(this.Panel_MouseLeave);
            // 
            // Panel_Right
            // 
            this.Panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(249, 0);
            this.Panel_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(1, 27);
            this.Panel_Right.TabIndex = 1;
            this.Panel_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
            this.Panel_Right.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDoubleClick);
            this.Panel_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.Panel_Right.MouseEnter += new System.EventHandler(this.Panel_MouseEnter);
            this.Panel_Right.MouseLeave += new System.EventHandler(this.Panel_MouseLeave);
            // 
            // Panel_Center
            // 
            this.Panel_Center.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Center.Controls.Add(this.Panel_BtnDelete);
            this.Panel_Center.Controls.Add(this.Panel_Distance);
            this.Panel_Center.Controls.Add(this.Label_NodeName);
            this.Panel_Center.Controls.Add(this.PicBox_NodeIcon);
            this.Panel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Center.Location = new System.Drawing.Point(1, 0);
            this.Panel_Center.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Center.Name = "Panel_Center";
            this.Panel_Center.Size = new System.Drawing.Size(248, 27);
            this.Panel_Center.TabIndex = 2;
            this.Panel_Center.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
            this.Panel_Center.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDoubleClick);
            this.Panel_Center.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.Panel_Center.MouseEnter += new System.EventHandler(this.Panel_MouseEnter);
            this.Panel_Center.MouseLeave += new System.EventHandler(this.Panel_MouseLeave);
            this.Panel_Center.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseUp);
            // 
            // Panel_BtnDelete
            // 
            this.Panel_BtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BtnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_BtnDelete.Location = new System.Drawing.Point(218, 6);
            this.Panel_BtnDelete.Name = "Panel_BtnDelete";
            this.Panel_BtnDelete.Size = new System.Drawing.Size(16, 16);
            this.Panel_BtnDelete.TabIndex = 4;
            this.Panel_BtnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseClick);
            this.Panel_BtnDelete.MouseEnter += new System.EventHandler(this.PanelItem_MouseEnter);
            this.Panel_BtnDelete.MouseLeave += new System.EventHandler(this.PanelItem_MouseLeave);
            // 
            // Panel_Distance
            // 
            this.Panel_Distance.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Distance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_Distance.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Distance.Location = new System.Drawing.Point(238, 0);
            this.Panel_Distance.Name = "Panel_Distance";
            this.Panel_Distance.Size = new System.Drawing.Size(10, 27);
            this.Panel_Distance.TabIndex = 3;
            this.Panel_Distance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
            this.Panel_Distance.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDoubleClick);
            this.Panel_Distance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.Panel_Distance.MouseEnter += new System.EventHandler(this.Panel_MouseEnter);
            this.Panel_Distance.MouseLeave += new System.EventHandler(this.Panel_MouseLeave);
            this.Panel_Distance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseUp);
            // 
            // Label_NodeName
            // 
            this.Label_NodeName.AutoSize = true;
            this.Label_NodeName.BackColor = System.Drawing.Color.Transparent;
            this.Label_NodeName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Label_NodeName.ForeColor = System.Drawing.Color.Silver;
            this.Label_NodeName.Location = new System.Drawing.Point(47, 7);
            this.Label_NodeName.Name = "Label_NodeName";
            this.Label_NodeName.Size = new System.Drawing.Size(41, 15);
            this.Label_NodeName.TabIndex = 1;
            this.Label_NodeName.Text = "label1";
            this.Label_NodeName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseClick);
            this.Label_NodeName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseDoubleClick);
            this.Label_NodeName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseDown);
            this.Label_NodeName.MouseEnter += new System.EventHandler(this.PanelItem_MouseEnter);
            this.Label_NodeName.MouseLeave += new System.EventHandler(this.PanelItem_MouseLeave);
            this.Label_NodeName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseUp);
            // 
            // PicBox_NodeIcon
            // 
            this.PicBox_NodeIcon.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_NodeIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicBox_NodeIcon.Location = new System.Drawing.Point(12, 1);
            this.PicBox_NodeIcon.Name = "PicBox_NodeIcon";
            this.PicBox_NodeIcon.Size = new System.Drawing.Size(24, 24);
            this.PicBox_NodeIcon.TabIndex = 0;
            this.PicBox_NodeIcon.TabStop = false;
            this.PicBox_NodeIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseClick);
            this.PicBox_NodeIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseDoubleClick);
            this.PicBox_NodeIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseDown);
            this.PicBox_NodeIcon.MouseEnter += new System.EventHandler(this.PanelItem_MouseEnter);
            this.PicBox_NodeIcon.MouseLeave += new System.EventHandler(this.PanelItem_MouseLeave);
            this.PicBox_NodeIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelItem_MouseUp);
            // 
            // RALVIBEX_TreeViewNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Panel_Center);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Left);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RALVIBEX_TreeViewNode";
            this.Size = new System.Drawing.Size(250, 27);
            this.Load += new System.EventHandler(this.RALVIBEX_TreeViewNode_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Panel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Panel_MouseLeave);
            this.Panel_Center.ResumeLayout(false);
            this.Panel_Center.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_NodeIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Left;
        private System.Windows.Forms.Panel Panel_Right;
        private System.Windows.Forms.Panel Panel_Center;
        private System.Windows.Forms.Label Label_NodeName;
        private System.Windows.Forms.PictureBox PicBox_NodeIcon;
        private System.Windows.Forms.Panel Panel_BtnDelete;
        private System.Windows.Forms.Panel Panel_Distance;
    }
}
