namespace RALVIBEX
{
    partial class FormLogin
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.lal_UserName = new System.Windows.Forms.Label();
            this.lal_Password = new System.Windows.Forms.Label();
            this.lal_Language = new System.Windows.Forms.Label();
            this.lal_Title = new System.Windows.Forms.Label();
            this.cmb_Language = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
            this.chk_Rember = new RALVIBEX.UI_Control.RALVIBEX_CheckBox();
            this.txt_Password = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.txt_UserName = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.btn_Login = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.SuspendLayout();
            // 
            // lal_UserName
            // 
            this.lal_UserName.AutoSize = true;
            this.lal_UserName.BackColor = System.Drawing.Color.Transparent;
            this.lal_UserName.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.lal_UserName.Location = new System.Drawing.Point(63, 80);
            this.lal_UserName.Name = "lal_UserName";
            this.lal_UserName.Size = new System.Drawing.Size(71, 15);
            this.lal_UserName.TabIndex = 6;
            this.lal_UserName.Text = "User Name";
            // 
            // lal_Password
            // 
            this.lal_Password.AutoSize = true;
            this.lal_Password.BackColor = System.Drawing.Color.Transparent;
            this.lal_Password.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_Password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.lal_Password.Location = new System.Drawing.Point(63, 123);
            this.lal_Password.Name = "lal_Password";
            this.lal_Password.Size = new System.Drawing.Size(63, 15);
            this.lal_Password.TabIndex = 7;
            this.lal_Password.Text = "Password";
            // 
            // lal_Language
            // 
            this.lal_Language.AutoSize = true;
            this.lal_Language.BackColor = System.Drawing.Color.Transparent;
            this.lal_Language.Font = new System.Drawing.Font("Arial", 9F);
            this.lal_Language.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.lal_Language.Location = new System.Drawing.Point(63, 215);
            this.lal_Language.Name = "lal_Language";
            this.lal_Language.Size = new System.Drawing.Size(63, 15);
            this.lal_Language.TabIndex = 8;
            this.lal_Language.Text = "Language";
            // 
            // lal_Title
            // 
            this.lal_Title.AutoSize = true;
            this.lal_Title.BackColor = System.Drawing.Color.Transparent;
            this.lal_Title.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lal_Title.ForeColor = System.Drawing.Color.White;
            this.lal_Title.Location = new System.Drawing.Point(151, 15);
            this.lal_Title.Name = "lal_Title";
            this.lal_Title.Size = new System.Drawing.Size(92, 22);
            this.lal_Title.TabIndex = 9;
            this.lal_Title.Text = "Welcome";
            // 
            // cmb_Language
            // 
            this.cmb_Language.BackColor = System.Drawing.Color.Transparent;
            this.cmb_Language.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.cmb_Language.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.cmb_Language.CenterImageEnter = null;
            this.cmb_Language.CenterImageUsing = null;
            this.cmb_Language.DropDown = true;
            this.cmb_Language.Enabled = false;
            this.cmb_Language.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.cmb_Language.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.cmb_Language.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.cmb_Language.LeftImageEnter = null;
            this.cmb_Language.LeftImageUsing = null;
            this.cmb_Language.Location = new System.Drawing.Point(145, 209);
            this.cmb_Language.Name = "cmb_Language";
            this.cmb_Language.RightImageDisable = ((System.Drawing.Image)(resources.GetObject("cmb_Language.RightImageDisable")));
            this.cmb_Language.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
            this.cmb_Language.RightImageEnter = null;
            this.cmb_Language.RightImageUsing = null;
            this.cmb_Language.Size = new System.Drawing.Size(165, 26);
            this.cmb_Language.TabIndex = 5;
            this.cmb_Language.TabStop = false;
            this.cmb_Language.Text = "English";
            this.cmb_Language.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new System.EventHandler<System.EventArgs>(this.cmb_Language_RALVIBEX_Combobox_SelectionChangeCommittedEvent);
            // 
            // chk_Rember
            // 
            this.chk_Rember.BackColor = System.Drawing.Color.Transparent;
            this.chk_Rember.Checked = false;
            this.chk_Rember.Font = new System.Drawing.Font("Arial", 9F);
            this.chk_Rember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.chk_Rember.ImageCheck = global::RALVIBEX.Properties.Resources.Checked;
            this.chk_Rember.ImageDisable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.chk_Rember.ImageEnable = global::RALVIBEX.Properties.Resources.CheckBox_disable;
            this.chk_Rember.Location = new System.Drawing.Point(65, 266);
            this.chk_Rember.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Rember.Name = "chk_Rember";
            this.chk_Rember.Size = new System.Drawing.Size(280, 32);
            this.chk_Rember.TabIndex = 4;
            this.chk_Rember.TabStop = false;
            this.chk_Rember.Text = "Remember login info";
            // 
            // txt_Password
            // 
            this.txt_Password.BackColor = System.Drawing.Color.Transparent;
            this.txt_Password.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.txt_Password.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.txt_Password.CenterImageEnter = null;
            this.txt_Password.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.txt_Password.CenterImageUsing = null;
            this.txt_Password.ErrorInput = false;
            this.txt_Password.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_Password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.txt_Password.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.txt_Password.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.txt_Password.LeftImageEnter = null;
            this.txt_Password.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.txt_Password.LeftImageUsing = null;
            this.txt_Password.Location = new System.Drawing.Point(147, 115);
            this.txt_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Password.MaxLength = 63;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '●';
            this.txt_Password.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_right;
            this.txt_Password.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.txt_Password.RightImageEnter = null;
            this.txt_Password.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.txt_Password.RightImageUsing = null;
            this.txt_Password.Size = new System.Drawing.Size(198, 31);
            this.txt_Password.TabIndex = 3;
            this.txt_Password.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.txt_Password_RALVIBEX_TextBox_TextChangeEvent);
            this.txt_Password.RALVIBEX_TextBox_KeyDownEvent += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_Password_RALVIBEX_TextBox_KeyDownEvent_1);
            // 
            // txt_UserName
            // 
            this.txt_UserName.BackColor = System.Drawing.Color.Transparent;
            this.txt_UserName.CenterImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
            this.txt_UserName.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
            this.txt_UserName.CenterImageEnter = null;
            this.txt_UserName.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
            this.txt_UserName.CenterImageUsing = null;
            this.txt_UserName.ErrorInput = false;
            this.txt_UserName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.txt_UserName.LeftImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
            this.txt_UserName.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
            this.txt_UserName.LeftImageEnter = null;
            this.txt_UserName.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
            this.txt_UserName.LeftImageUsing = null;
            this.txt_UserName.Location = new System.Drawing.Point(147, 71);
            this.txt_UserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_UserName.MaxLength = 63;
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.PasswordChar = '\0';
            this.txt_UserName.RightImageDisable = global::RALVIBEX.Properties.Resources.input_box_disable2_right;
            this.txt_UserName.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
            this.txt_UserName.RightImageEnter = null;
            this.txt_UserName.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
            this.txt_UserName.RightImageUsing = null;
            this.txt_UserName.Size = new System.Drawing.Size(198, 31);
            this.txt_UserName.TabIndex = 2;
            this.txt_UserName.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.txt_UserName_RALVIBEX_TextBox_TextChangeEvent);
            // 
            // btn_Login
            // 
            this.btn_Login.BackColor = System.Drawing.Color.Transparent;
            this.btn_Login.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.btn_Login.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.btn_Login.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.btn_Login.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.btn_Login.IconImageDisable = null;
            this.btn_Login.IconImageEnable = null;
            this.btn_Login.IconImageEnter = null;
            this.btn_Login.IconImageUsing = null;
            this.btn_Login.IconVisble = false;
            this.btn_Login.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.btn_Login.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.btn_Login.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.btn_Login.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.btn_Login.Location = new System.Drawing.Point(136, 322);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.btn_Login.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.btn_Login.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.btn_Login.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.btn_Login.Size = new System.Drawing.Size(134, 31);
            this.btn_Login.TabIndex = 1;
            this.btn_Login.TabStop = false;
            this.btn_Login.Text = "Login";
            this.btn_Login.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Login_MouseClick);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::RALVIBEX.Properties.Resources.bg;
            this.ClientSize = new System.Drawing.Size(399, 383);
            this.Controls.Add(this.lal_Title);
            this.Controls.Add(this.lal_Language);
            this.Controls.Add(this.lal_Password);
            this.Controls.Add(this.lal_UserName);
            this.Controls.Add(this.cmb_Language);
            this.Controls.Add(this.chk_Rember);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.btn_Login);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLogin";
            this.ShowInTaskbar = false;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALVIBEX.UI_Control.RALVIBEX_Button btn_Login;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox txt_UserName;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox txt_Password;
        private RALVIBEX.UI_Control.RALVIBEX_CheckBox chk_Rember;
        private RALVIBEX.UI_Control.RALVIBEX_ComboBox cmb_Language;
        private System.Windows.Forms.Label lal_UserName;
        private System.Windows.Forms.Label lal_Password;
        private System.Windows.Forms.Label lal_Language;
        private System.Windows.Forms.Label lal_Title;
    }
}
