namespace RALVIBEX
{
    partial class FormDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALVIBEX.UI_Control.RALVIBEX_Button btn_Cancel;
        private RALVIBEX.UI_Control.RALVIBEX_Button btn_Apply;
        private RALVIBEX.UI_Control.RALVIBEX_Button btn_OK;
        private System.Windows.Forms.Label lal_Title;
        private System.Windows.Forms.PictureBox pic_Icon;
        private System.Windows.Forms.Label lal_Message;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialog));
            this.lal_Title = new System.Windows.Forms.Label();
            this.lal_Message = new System.Windows.Forms.Label();
            this.pic_Icon = new System.Windows.Forms.PictureBox();
            this.btn_OK = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.btn_Apply = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.btn_Cancel = new RALVIBEX.UI_Control.RALVIBEX_Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // lal_Title
            // 
            this.lal_Title.AutoSize = true;
            this.lal_Title.BackColor = System.Drawing.Color.Transparent;
            this.lal_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lal_Title.ForeColor = System.Drawing.Color.LightGray;
            this.lal_Title.Location = new System.Drawing.Point(18, 15);
            this.lal_Title.Name = "lal_Title";
            this.lal_Title.Size = new System.Drawing.Size(41, 19);
            this.lal_Title.TabIndex = 7;
            this.lal_Title.Text = "Title";
            // 
            // lal_Message
            // 
            this.lal_Message.BackColor = System.Drawing.Color.Transparent;
            this.lal_Message.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lal_Message.ForeColor = System.Drawing.Color.LightGray;
            this.lal_Message.Location = new System.Drawing.Point(133, 99);
            this.lal_Message.Name = "lal_Message";
            this.lal_Message.Size = new System.Drawing.Size(263, 113);
            this.lal_Message.TabIndex = 9;
            this.lal_Message.Text = "Message";
            // 
            // pic_Icon
            // 
            this.pic_Icon.Image = global::RALVIBEX.Properties.Resources.Error_msg_icon_Warning;
            this.pic_Icon.Location = new System.Drawing.Point(29, 89);
            this.pic_Icon.Name = "pic_Icon";
            this.pic_Icon.Size = new System.Drawing.Size(68, 61);
            this.pic_Icon.TabIndex = 8;
            this.pic_Icon.TabStop = false;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.btn_OK.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.btn_OK.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.btn_OK.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.btn_OK.IconImageDisable = null;
            this.btn_OK.IconImageEnable = null;
            this.btn_OK.IconImageEnter = null;
            this.btn_OK.IconImageUsing = null;
            this.btn_OK.IconVisble = false;
            this.btn_OK.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.btn_OK.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.btn_OK.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.btn_OK.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.btn_OK.Location = new System.Drawing.Point(141, 215);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.btn_OK.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.btn_OK.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.btn_OK.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.btn_OK.Size = new System.Drawing.Size(127, 31);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_OK_MouseClick);
            // 
            // btn_Apply
            // 
            this.btn_Apply.BackColor = System.Drawing.Color.Transparent;
            this.btn_Apply.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.btn_Apply.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.btn_Apply.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.btn_Apply.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.btn_Apply.IconImageDisable = null;
            this.btn_Apply.IconImageEnable = null;
            this.btn_Apply.IconImageEnter = null;
            this.btn_Apply.IconImageUsing = null;
            this.btn_Apply.IconVisble = false;
            this.btn_Apply.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.btn_Apply.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.btn_Apply.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.btn_Apply.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.btn_Apply.Location = new System.Drawing.Point(212, 215);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.btn_Apply.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.btn_Apply.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.btn_Apply.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.btn_Apply.Size = new System.Drawing.Size(127, 31);
            this.btn_Apply.TabIndex = 5;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Apply_MouseClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.btn_Cancel.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.btn_Cancel.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.btn_Cancel.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.btn_Cancel.IconImageDisable = null;
            this.btn_Cancel.IconImageEnable = null;
            this.btn_Cancel.IconImageEnter = null;
            this.btn_Cancel.IconImageUsing = null;
            this.btn_Cancel.IconVisble = false;
            this.btn_Cancel.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.btn_Cancel.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.btn_Cancel.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.btn_Cancel.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.btn_Cancel.Location = new System.Drawing.Point(70, 215);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.btn_Cancel.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.btn_Cancel.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.btn_Cancel.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.btn_Cancel.Size = new System.Drawing.Size(127, 31);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Cancel_MouseClick);
            // 
            // FormDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.ClientSize = new System.Drawing.Size(408, 258);
            this.Controls.Add(this.lal_Message);
            this.Controls.Add(this.pic_Icon);
            this.Controls.Add(this.lal_Title);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDialog";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormDialog_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
