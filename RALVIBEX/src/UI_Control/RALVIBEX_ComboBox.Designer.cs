namespace RALVIBEX.UI_Control
{
    partial class RALVIBEX_ComboBox
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 這個方法是為了支援 Designer -
        /// <summary> 
        /// 這個方法是為了支援 Designer 的必要條件 - 請勿使用任何程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboBox_Hide = new System.Windows.Forms.ComboBox();
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.Panel_Center = new System.Windows.Forms.Panel();
            this.Label_Text = new System.Windows.Forms.Label();
            this.Panel_Center.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComboBox_Hide
            // 
            this.ComboBox_Hide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.ComboBox_Hide.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_Hide.DropDownHeight = 302;
            this.ComboBox_Hide.DropDownWidth = 151;
            this.ComboBox_Hide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_Hide.ForeColor = System.Drawing.Color.Silver;
            this.ComboBox_Hide.FormattingEnabled = true;
            this.ComboBox_Hide.IntegralHeight = false;
            this.ComboBox_Hide.Location = new System.Drawing.Point(118, 16);
            this.ComboBox_Hide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboBox_Hide.Name = "ComboBox_Hide";
            this.ComboBox_Hide.Size = new System.Drawing.Size(151, 22);
            this.ComboBox_Hide.TabIndex = 4;
            this.ComboBox_Hide.DrawItem += new System.Windows.Forms.DrawItemEventHandler(ComboBox_Hide_DrawItem);
            this.ComboBox_Hide.DropDown += new System.EventHandler(ComboBox_Hide_DropDown);
            this.ComboBox_Hide.SelectionChangeCommitted += new System.EventHandler(ComboBox_Hide_SelectionChangeCommitted);
            this.ComboBox_Hide.DropDownClosed += new System.EventHandler(ComboBox_Hide_DropDownClosed);
            // 
            // Panel_Left
            // 
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Size = new System.Drawing.Size(8, 58);
            this.Panel_Left.TabIndex = 5;
            this.Panel_Left.EnabledChanged += new System.EventHandler(ControlEnableChange);
            // 
            // Panel_Right
            // 
            this.Panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(165, 0);
            this.Panel_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(29, 58);
            this.Panel_Right.TabIndex = 10;
            this.Panel_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(Panel_Right_MouseClick);
            // 
            // Panel_Center
            // 
            this.Panel_Center.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Center.Controls.Add(this.Label_Text);
            this.Panel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Center.Location = new System.Drawing.Point(8, 0);
            this.Panel_Center.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Center.Name = "Panel_Center";
            this.Panel_Center.Size = new System.Drawing.Size(157, 58);
            this.Panel_Center.TabIndex = 12;
            this.Panel_Center.EnabledChanged += new System.EventHandler(ControlEnableChange);
            // 
            // Label_Text
            // 
            this.Label_Text.AutoSize = true;
            this.Label_Text.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text.Font = new System.Drawing.Font("Arial", 9F);
            this.Label_Text.Location = new System.Drawing.Point(6, 26);
            this.Label_Text.Name = "Label_Text";
            this.Label_Text.Size = new System.Drawing.Size(41, 15);
            this.Label_Text.TabIndex = 0;
            this.Label_Text.Text = "label1";
            this.Label_Text.Paint += new System.Windows.Forms.PaintEventHandler(Label_Text_Paint);
            // 
            // RALVIBEX_ComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Center);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Left);
            this.Controls.Add(this.ComboBox_Hide);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RALVIBEX_ComboBox";
            this.Size = new System.Drawing.Size(194, 58);
            this.Load += new System.EventHandler(DefaultComboBox_Load);
            this.Panel_Center.ResumeLayout(false);
            this.Panel_Center.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        //Enable
        private bool m_Enable;
        private bool m_DropDown;
        
        private System.Drawing.Image m_LeftImage_Enable;
        private System.Drawing.Image m_CenterImage_Enable;
        private System.Drawing.Image m_RightImage_Enable;
        
        //Disable
        private System.Drawing.Image m_LeftImage_Disable;
        private System.Drawing.Image m_CenterImage_Disable;
        private System.Drawing.Image m_RightImage_Disable;
        
        //Enter
        private System.Drawing.Image m_LeftImage_Enter;
        private System.Drawing.Image m_CenterImage_Enter;
        private System.Drawing.Image m_RightImage_Enter;

        //Using
        private System.Drawing.Image m_LeftImage_Using;
        private System.Drawing.Image m_CenterImage_Using;
        private System.Drawing.Image m_RightImage_Using;

        private System.Collections.Generic.List<string> m_ComboboxItems;

        private System.Windows.Forms.ComboBox ComboBox_Hide;
        private System.Windows.Forms.Panel Panel_Left;
        private System.Windows.Forms.Panel Panel_Right;
        private System.Windows.Forms.Panel Panel_Center;
        private System.Windows.Forms.Label Label_Text;  
    }
}
