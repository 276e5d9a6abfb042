using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX.UI_Control
{
    public partial class RALVIBEX_Button : UserControl
    {
        #region
        #region

        private IContainer components = null;

        private Panel Panel_Left;
        private Panel Panel_Right;
        private Panel Panel_Center;
        private Label Label_Text;
        private PictureBox pictureBox1;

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

        #region

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Center = new System.Windows.Forms.Panel();
            this.Label_Text = new System.Windows.Forms.Label();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Panel_Center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Center
            // 
            this.Panel_Center.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Center.Controls.Add(this.Label_Text);
            this.Panel_Center.Controls.Add(this.pictureBox1);
            this.Panel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Center.Location = new System.Drawing.Point(10, 0);
            this.Panel_Center.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Center.Name = "Panel_Center";
            this.Panel_Center.Size = new System.Drawing.Size(183, 31);
            this.Panel_Center.TabIndex = 2;
            this.Panel_Center.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.Panel_Center.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseClick);
            this.Panel_Center.MouseEnter += new System.EventHandler(this.ControlMouseEnter);
            this.Panel_Center.MouseLeave += new System.EventHandler(this.ControlMouseLeave);
            // 
            // Label_Text
            // 
            this.Label_Text.AutoSize = true;
            this.Label_Text.Font = new System.Drawing.Font("Arial", 9F);
            this.Label_Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.Label_Text.Location = new System.Drawing.Point(37, 8);
            this.Label_Text.Name = "Label_Text";
            this.Label_Text.Size = new System.Drawing.Size(41, 15);
            this.Label_Text.TabIndex = 0;
            this.Label_Text.Text = "label1";
            this.Label_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Text.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.Label_Text.Paint += new System.Windows.Forms.PaintEventHandler(this.Label_Text_Paint);
            this.Label_Text.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseClick);
            this.Label_Text.MouseEnter += new System.EventHandler(this.ControlMouseEnter);
            this.Label_Text.MouseLeave += new System.EventHandler(this.ControlMouseLeave);
            // 
            // Panel_Right
            // 
            this.Panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(193, 0);
            this.Panel_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(10, 31);
            this.Panel_Right.TabIndex = 1;
            this.Panel_Right.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.Panel_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseClick);
            this.Panel_Right.MouseEnter += new System.EventHandler(this.ControlMouseEnter);
            this.Panel_Right.MouseLeave += new System.EventHandler(this.ControlMouseLeave);
            // 
            // Panel_Left
            // 
            this.Panel_Left.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Left.Font = new System.Drawing.Font("Arial", 9F);
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Size = new System.Drawing.Size(10, 31);
            this.Panel_Left.TabIndex = 0;
            this.Panel_Left.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.Panel_Left.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseClick);
            this.Panel_Left.MouseEnter += new System.EventHandler(this.ControlMouseEnter);
            this.Panel_Left.MouseLeave += new System.EventHandler(this.ControlMouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.ControlMouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.ControlMouseLeave);
            // 
            // RALVIBEX_Button
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Panel_Center);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Left);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RALVIBEX_Button";
            this.Size = new System.Drawing.Size(203, 31);
            this.Load += new System.EventHandler(this.DefaultButton_Load);
            this.Panel_Center.ResumeLayout(false);
            this.Panel_Center.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        #endregion
    }
}
