namespace RALVIBEX
{
    partial class Setup_Page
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
        private void InitializeComponent()
        {
            this.Panel_SetupView = new System.Windows.Forms.Panel();
            this.Panel_StateControl = new System.Windows.Forms.Panel();
            this.Panel_BtnSystemPage = new System.Windows.Forms.Panel();
            this.Panel_BtnDevicePage = new System.Windows.Forms.Panel();
            this.Panel_StateControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_SetupView
            // 
            this.Panel_SetupView.BackColor = System.Drawing.Color.Transparent;
            this.Panel_SetupView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel_SetupView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_SetupView.Location = new System.Drawing.Point(44, 0);
            this.Panel_SetupView.Name = "Panel_SetupView";
            this.Panel_SetupView.Size = new System.Drawing.Size(1073, 600);
            this.Panel_SetupView.TabIndex = 1;
            // 
            // Panel_StateControl
            // 
            this.Panel_StateControl.BackgroundImage = global::RALVIBEX.Properties.Resources.menu_btn_line;
            this.Panel_StateControl.Controls.Add(this.Panel_BtnSystemPage);
            this.Panel_StateControl.Controls.Add(this.Panel_BtnDevicePage);
            this.Panel_StateControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_StateControl.Font = new System.Drawing.Font("Arial", 9F);
            this.Panel_StateControl.Location = new System.Drawing.Point(0, 0);
            this.Panel_StateControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_StateControl.Name = "Panel_StateControl";
            this.Panel_StateControl.Size = new System.Drawing.Size(44, 600);
            this.Panel_StateControl.TabIndex = 0;
            // 
            // Panel_BtnSystemPage
            // 
            this.Panel_BtnSystemPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.Panel_BtnSystemPage.BackgroundImage = global::RALVIBEX.Properties.Resources.menu_btn_system_enable;
            this.Panel_BtnSystemPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_BtnSystemPage.Location = new System.Drawing.Point(0, 115);
            this.Panel_BtnSystemPage.Name = "Panel_BtnSystemPage";
            this.Panel_BtnSystemPage.Size = new System.Drawing.Size(44, 115);
            this.Panel_BtnSystemPage.TabIndex = 4;
            this.Panel_BtnSystemPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnSystemPage_MouseClick);
            this.Panel_BtnSystemPage.MouseEnter += new System.EventHandler(this.Panel_BtnSystemPage_MouseEnter);
            this.Panel_BtnSystemPage.MouseLeave += new System.EventHandler(this.Panel_BtnSystemPage_MouseLeave);
            // 
            // Panel_BtnDevicePage
            // 
            this.Panel_BtnDevicePage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.Panel_BtnDevicePage.BackgroundImage = global::RALVIBEX.Properties.Resources.menu_btn_device_enable;
            this.Panel_BtnDevicePage.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_BtnDevicePage.Location = new System.Drawing.Point(0, 0);
            this.Panel_BtnDevicePage.Name = "Panel_BtnDevicePage";
            this.Panel_BtnDevicePage.Size = new System.Drawing.Size(44, 115);
            this.Panel_BtnDevicePage.TabIndex = 3;
            this.Panel_BtnDevicePage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnDevicePage_MouseClick);
            this.Panel_BtnDevicePage.MouseEnter += new System.EventHandler(this.Panel_BtnDevicePage_MouseEnter);
            this.Panel_BtnDevicePage.MouseLeave += new System.EventHandler(this.Panel_BtnDevicePage_MouseLeave);
            // 
            // Setup_Page
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(23)))), ((int)(((byte)(25)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Panel_SetupView);
            this.Controls.Add(this.Panel_StateControl);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Setup_Page";
            this.Size = new System.Drawing.Size(1117, 600);
            this.Panel_StateControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Panel_StateControl;
        private System.Windows.Forms.Panel Panel_SetupView;
        private System.Windows.Forms.Panel Panel_BtnSystemPage;
        private System.Windows.Forms.Panel Panel_BtnDevicePage;
        private View_Control.DevicePage m_DevicePage;
        private View_Control.SystemPage m_SystemPage;
    }
}
