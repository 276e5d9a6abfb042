namespace RALVIBEX.View_Control
{
    partial class DeviceCard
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CheckBox_IP = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.Panel_InputView = new System.Windows.Forms.Panel();
            this.Label_DisableIP = new System.Windows.Forms.Label();
            this.Label_DisablePort = new System.Windows.Forms.Label();
            this.Label_DisableCh = new System.Windows.Forms.Label();
            this.ralvibex_TextBox_InputPassword = new RALVIBEX.UI_Control.RALVIBEX_TextBox_Small();
            this.ralvibex_TextBox_InputAccount = new RALVIBEX.UI_Control.RALVIBEX_TextBox_Small();
            this.Label_InputPassword = new System.Windows.Forms.Label();
            this.Label_InputAccount = new System.Windows.Forms.Label();
            this.Label_InputCh = new System.Windows.Forms.Label();
            this.Label_InputPort = new System.Windows.Forms.Label();
            this.Label_InputIP = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.Panel_InputView.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::RALVIBEX.Properties.Resources.Wizard_list_bg_focus_Opacity50_;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(10, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 120);
            this.panel1.TabIndex = 10;
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RALVIBEX.Properties.Resources.Loading_2;
            this.pictureBox2.Location = new System.Drawing.Point(66, 46);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(29, 28);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 120);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.CheckBox_IP);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 187);
            this.panel2.TabIndex = 999;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.Conpoment_Paint);
            this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            this.panel2.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.panel2.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(139, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 15);
            this.label1.TabIndex = 1000;
            this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label1_MouseClick);
            // 
            // CheckBox_IP
            // 
            this.CheckBox_IP.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox_IP.Checked = false;
            this.CheckBox_IP.Font = new System.Drawing.Font("Arial", 10F);
            this.CheckBox_IP.ForeColor = System.Drawing.Color.Silver;
            this.CheckBox_IP.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.CheckBox_IP.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.CheckBox_IP.ImageEnable = global::RALVIBEX.Properties.Resources.enable;
            this.CheckBox_IP.Location = new System.Drawing.Point(3, 8);
            this.CheckBox_IP.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.CheckBox_IP.Name = "CheckBox_IP";
            this.CheckBox_IP.Size = new System.Drawing.Size(130, 26);
            this.CheckBox_IP.TabIndex = 999;
            this.CheckBox_IP.TabStop = false;
            this.CheckBox_IP.Text = "CheckBox_IP";
            this.CheckBox_IP.CheckedChanged += new System.EventHandler(this.CheckBox_IP_CheckedChanged);
            this.CheckBox_IP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CheckBox_IP_MouseClick);
            this.CheckBox_IP.MouseEnter += new System.EventHandler(this.CheckBox_IP_MouseEnter);
            // 
            // Panel_InputView
            // 
            this.Panel_InputView.AccessibleDescription = "lock";
            this.Panel_InputView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.Panel_InputView.Controls.Add(this.Label_DisableIP);
            this.Panel_InputView.Controls.Add(this.Label_DisablePort);
            this.Panel_InputView.Controls.Add(this.Label_DisableCh);
            this.Panel_InputView.Controls.Add(this.ralvibex_TextBox_InputPassword);
            this.Panel_InputView.Controls.Add(this.ralvibex_TextBox_InputAccount);
            this.Panel_InputView.Controls.Add(this.Label_InputPassword);
            this.Panel_InputView.Controls.Add(this.Label_InputAccount);
            this.Panel_InputView.Controls.Add(this.Label_InputCh);
            this.Panel_InputView.Controls.Add(this.Label_InputPort);
            this.Panel_InputView.Controls.Add(this.Label_InputIP);
            this.Panel_InputView.Location = new System.Drawing.Point(186, 0);
            this.Panel_InputView.Name = "Panel_InputView";
            this.Panel_InputView.Size = new System.Drawing.Size(180, 187);
            this.Panel_InputView.TabIndex = 1000;
            this.Panel_InputView.Paint += new System.Windows.Forms.PaintEventHandler(this.Conpoment_Paint);
            // 
            // Label_DisableIP
            // 
            this.Label_DisableIP.AutoSize = true;
            this.Label_DisableIP.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_DisableIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.Label_DisableIP.Location = new System.Drawing.Point(76, 14);
            this.Label_DisableIP.Name = "Label_DisableIP";
            this.Label_DisableIP.Size = new System.Drawing.Size(20, 16);
            this.Label_DisableIP.TabIndex = 1;
            this.Label_DisableIP.Text = "IP";
            // 
            // Label_DisablePort
            // 
            this.Label_DisablePort.AutoSize = true;
            this.Label_DisablePort.BackColor = System.Drawing.Color.Transparent;
            this.Label_DisablePort.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_DisablePort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.Label_DisablePort.Location = new System.Drawing.Point(76, 49);
            this.Label_DisablePort.Name = "Label_DisablePort";
            this.Label_DisablePort.Size = new System.Drawing.Size(20, 16);
            this.Label_DisablePort.TabIndex = 1;
            this.Label_DisablePort.Text = "IP";
            // 
            // Label_DisableCh
            // 
            this.Label_DisableCh.AutoSize = true;
            this.Label_DisableCh.BackColor = System.Drawing.Color.Transparent;
            this.Label_DisableCh.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_DisableCh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.Label_DisableCh.Location = new System.Drawing.Point(76, 84);
            this.Label_DisableCh.Name = "Label_DisableCh";
            this.Label_DisableCh.Size = new System.Drawing.Size(20, 16);
            this.Label_DisableCh.TabIndex = 1;
            this.Label_DisableCh.Text = "IP";
            // 
            // ralvibex_TextBox_InputPassword
            // 
            this.ralvibex_TextBox_InputPassword.ErrorInput = false;
            this.ralvibex_TextBox_InputPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_InputPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_InputPassword.Location = new System.Drawing.Point(71, 146);
            this.ralvibex_TextBox_InputPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_InputPassword.MaxLength = 32767;
            this.ralvibex_TextBox_InputPassword.Name = "ralvibex_TextBox_InputPassword";
            this.ralvibex_TextBox_InputPassword.PasswordChar = '●';
            this.ralvibex_TextBox_InputPassword.Size = new System.Drawing.Size(103, 30);
            this.ralvibex_TextBox_InputPassword.TabIndex = 39;
            this.ralvibex_TextBox_InputPassword.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_InputPassword_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_InputPassword.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ralvibex_TextBox_InputPassword_RALVIBEX_TextBox_KeyDownEvent);
            // 
            // ralvibex_TextBox_InputAccount
            // 
            this.ralvibex_TextBox_InputAccount.ErrorInput = false;
            this.ralvibex_TextBox_InputAccount.Font = new System.Drawing.Font("Arial", 9F);
            this.ralvibex_TextBox_InputAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.ralvibex_TextBox_InputAccount.Location = new System.Drawing.Point(71, 111);
            this.ralvibex_TextBox_InputAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_InputAccount.MaxLength = 32767;
            this.ralvibex_TextBox_InputAccount.Name = "ralvibex_TextBox_InputAccount";
            this.ralvibex_TextBox_InputAccount.PasswordChar = '\0';
            this.ralvibex_TextBox_InputAccount.Size = new System.Drawing.Size(103, 30);
            this.ralvibex_TextBox_InputAccount.TabIndex = 38;
            this.ralvibex_TextBox_InputAccount.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_InputAccount_RALVIBEX_TextBox_TextChangeEvent);
            // 
            // Label_InputPassword
            // 
            this.Label_InputPassword.AutoSize = true;
            this.Label_InputPassword.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_InputPassword.ForeColor = System.Drawing.Color.Silver;
            this.Label_InputPassword.Location = new System.Drawing.Point(3, 153);
            this.Label_InputPassword.Name = "Label_InputPassword";
            this.Label_InputPassword.Size = new System.Drawing.Size(69, 16);
            this.Label_InputPassword.TabIndex = 4;
            this.Label_InputPassword.Text = "Password";
            // 
            // Label_InputAccount
            // 
            this.Label_InputAccount.AutoSize = true;
            this.Label_InputAccount.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_InputAccount.ForeColor = System.Drawing.Color.Silver;
            this.Label_InputAccount.Location = new System.Drawing.Point(3, 118);
            this.Label_InputAccount.Name = "Label_InputAccount";
            this.Label_InputAccount.Size = new System.Drawing.Size(59, 16);
            this.Label_InputAccount.TabIndex = 3;
            this.Label_InputAccount.Text = "Account";
            // 
            // Label_InputCh
            // 
            this.Label_InputCh.AutoSize = true;
            this.Label_InputCh.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_InputCh.ForeColor = System.Drawing.Color.Silver;
            this.Label_InputCh.Location = new System.Drawing.Point(3, 83);
            this.Label_InputCh.Name = "Label_InputCh";
            this.Label_InputCh.Size = new System.Drawing.Size(26, 16);
            this.Label_InputCh.TabIndex = 2;
            this.Label_InputCh.Text = "Ch";
            // 
            // Label_InputPort
            // 
            this.Label_InputPort.AutoSize = true;
            this.Label_InputPort.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_InputPort.ForeColor = System.Drawing.Color.Silver;
            this.Label_InputPort.Location = new System.Drawing.Point(3, 48);
            this.Label_InputPort.Name = "Label_InputPort";
            this.Label_InputPort.Size = new System.Drawing.Size(34, 16);
            this.Label_InputPort.TabIndex = 1;
            this.Label_InputPort.Text = "Port";
            // 
            // Label_InputIP
            // 
            this.Label_InputIP.AutoSize = true;
            this.Label_InputIP.Font = new System.Drawing.Font("Arial", 10F);
            this.Label_InputIP.ForeColor = System.Drawing.Color.Silver;
            this.Label_InputIP.Location = new System.Drawing.Point(3, 13);
            this.Label_InputIP.Name = "Label_InputIP";
            this.Label_InputIP.Size = new System.Drawing.Size(20, 16);
            this.Label_InputIP.TabIndex = 0;
            this.Label_InputIP.Text = "IP";
            // 
            // DeviceCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::RALVIBEX.Properties.Resources.Wizard_list_bg_enable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.Panel_InputView);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DeviceCard";
            this.Size = new System.Drawing.Size(561, 194);
            this.Load += new System.EventHandler(this.DeviceCard_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DeviceCard_MouseClick);
            this.MouseEnter += new System.EventHandler(this.DeviceCard_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.DeviceCard_MouseLeave);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Panel_InputView.ResumeLayout(false);
            this.Panel_InputView.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RALVIBEX.UI_Control.RALVIBEX_CheckBox CheckBox_IP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel Panel_InputView;
        private System.Windows.Forms.Label Label_InputPassword;
        private System.Windows.Forms.Label Label_InputAccount;
        private System.Windows.Forms.Label Label_InputCh;
        private System.Windows.Forms.Label Label_InputPort;
        private System.Windows.Forms.Label Label_InputIP;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox_Small ralvibex_TextBox_InputPassword;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox_Small ralvibex_TextBox_InputAccount;
        private System.Windows.Forms.Label Label_DisablePort;
        private System.Windows.Forms.Label Label_DisableCh;
        private System.Windows.Forms.Label Label_DisableIP;
    }
}
