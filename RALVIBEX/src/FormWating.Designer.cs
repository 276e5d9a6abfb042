namespace RALVIBEX
{
    partial class FormWating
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWating));
            this.lal_Title = new System.Windows.Forms.Label();
            this.pic_waiting = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Pic_Process99 = new System.Windows.Forms.PictureBox();
            this.Pic_Process0 = new System.Windows.Forms.PictureBox();
            this.ralvibex_Btn_Close = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.ralvibex_Button_Open = new RALVIBEX.UI_Control.RALVIBEX_Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_waiting)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Process99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Process0)).BeginInit();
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
            this.lal_Title.Size = new System.Drawing.Size(96, 19);
            this.lal_Title.TabIndex = 8;
            this.lal_Title.Text = "Processing";
            // 
            // pic_waiting
            // 
            this.pic_waiting.Image = global::RALVIBEX.Properties.Resources.processing;
            this.pic_waiting.Location = new System.Drawing.Point(103, 35);
            this.pic_waiting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pic_waiting.Name = "pic_waiting";
            this.pic_waiting.Size = new System.Drawing.Size(203, 178);
            this.pic_waiting.TabIndex = 0;
            this.pic_waiting.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Pic_Process99);
            this.panel1.Controls.Add(this.Pic_Process0);
            this.panel1.Controls.Add(this.ralvibex_Btn_Close);
            this.panel1.Controls.Add(this.ralvibex_Button_Open);
            this.panel1.Location = new System.Drawing.Point(1, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(406, 85);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.label1.Location = new System.Drawing.Point(345, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "0%";
            // 
            // Pic_Process99
            // 
            this.Pic_Process99.Image = global::RALVIBEX.Properties.Resources.processing_bar_99_;
            this.Pic_Process99.Location = new System.Drawing.Point(80, 24);
            this.Pic_Process99.Name = "Pic_Process99";
            this.Pic_Process99.Size = new System.Drawing.Size(259, 15);
            this.Pic_Process99.TabIndex = 9;
            this.Pic_Process99.TabStop = false;
            // 
            // Pic_Process0
            // 
            this.Pic_Process0.Image = global::RALVIBEX.Properties.Resources.processing_bar;
            this.Pic_Process0.Location = new System.Drawing.Point(80, 0);
            this.Pic_Process0.Name = "Pic_Process0";
            this.Pic_Process0.Size = new System.Drawing.Size(259, 15);
            this.Pic_Process0.TabIndex = 8;
            this.Pic_Process0.TabStop = false;
            // 
            // ralvibex_Btn_Close
            // 
            this.ralvibex_Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Btn_Close.CenterImageDisable = null;
            this.ralvibex_Btn_Close.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Btn_Close.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Btn_Close.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Btn_Close.IconImageDisable = null;
            this.ralvibex_Btn_Close.IconImageEnable = null;
            this.ralvibex_Btn_Close.IconImageEnter = null;
            this.ralvibex_Btn_Close.IconImageUsing = null;
            this.ralvibex_Btn_Close.IconVisble = false;
            this.ralvibex_Btn_Close.LeftImageDisable = null;
            this.ralvibex_Btn_Close.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Btn_Close.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Btn_Close.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Btn_Close.Location = new System.Drawing.Point(80, 45);
            this.ralvibex_Btn_Close.Name = "ralvibex_Btn_Close";
            this.ralvibex_Btn_Close.RightImageDisable = null;
            this.ralvibex_Btn_Close.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Btn_Close.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Btn_Close.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Btn_Close.Size = new System.Drawing.Size(103, 31);
            this.ralvibex_Btn_Close.TabIndex = 7;
            this.ralvibex_Btn_Close.Text = "Cancel";
            this.ralvibex_Btn_Close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Close_MouseClick);
            // 
            // ralvibex_Button_Open
            // 
            this.ralvibex_Button_Open.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_Button_Open.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
            this.ralvibex_Button_Open.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_Button_Open.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_Button_Open.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_Button_Open.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.ralvibex_Button_Open.IconImageDisable = null;
            this.ralvibex_Button_Open.IconImageEnable = null;
            this.ralvibex_Button_Open.IconImageEnter = null;
            this.ralvibex_Button_Open.IconImageUsing = null;
            this.ralvibex_Button_Open.IconVisble = false;
            this.ralvibex_Button_Open.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
            this.ralvibex_Button_Open.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_Button_Open.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_Button_Open.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_Button_Open.Location = new System.Drawing.Point(205, 45);
            this.ralvibex_Button_Open.Name = "ralvibex_Button_Open";
            this.ralvibex_Button_Open.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
            this.ralvibex_Button_Open.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_Button_Open.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_Button_Open.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_Button_Open.Size = new System.Drawing.Size(103, 31);
            this.ralvibex_Button_Open.TabIndex = 6;
            this.ralvibex_Button_Open.Text = "Open";
            this.ralvibex_Button_Open.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Button_Open_MouseClick);
            // 
            // FormWating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.ClientSize = new System.Drawing.Size(408, 302);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lal_Title);
            this.Controls.Add(this.pic_waiting);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormWating";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormWating_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormWating_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pic_waiting)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Process99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Process0)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_waiting;
        private System.Windows.Forms.Label lal_Title;
        private System.Windows.Forms.Panel panel1;
        private UI_Control.RALVIBEX_Button ralvibex_Btn_Close;
        private UI_Control.RALVIBEX_Button ralvibex_Button_Open;
        private System.Windows.Forms.PictureBox Pic_Process99;
        private System.Windows.Forms.PictureBox Pic_Process0;
        private System.Windows.Forms.Label label1;

    }
}
