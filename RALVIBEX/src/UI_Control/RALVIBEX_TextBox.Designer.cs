namespace RALVIBEX.UI_Control
{
    partial class RALVIBEX_TextBox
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
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.Panel_Center = new System.Windows.Forms.Panel();
            this.RichTextBox_Text = new System.Windows.Forms.TextBox();
            this.Label_Text = new System.Windows.Forms.Label();
            this.Panel_Center.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Left
            // 
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Left.Location = new System.Drawing.Point(0, 0);
            this.Panel_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Size = new System.Drawing.Size(8, 175);
            this.Panel_Left.TabIndex = 0;
            this.Panel_Left.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            // 
            // Panel_Right
            // 
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(584, 0);
            this.Panel_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(8, 175);
            this.Panel_Right.TabIndex = 1;
            this.Panel_Right.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            // 
            // Panel_Center
            // 
            this.Panel_Center.Controls.Add(this.RichTextBox_Text);
            this.Panel_Center.Controls.Add(this.Label_Text);
            this.Panel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Center.Location = new System.Drawing.Point(8, 0);
            this.Panel_Center.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Center.Name = "Panel_Center";
            this.Panel_Center.Size = new System.Drawing.Size(576, 175);
            this.Panel_Center.TabIndex = 2;
            this.Panel_Center.EnabledChanged += new System.EventHandler(this.ControlEnableChange);
            // 
            // RichTextBox_Text
            // 
            this.RichTextBox_Text.BackColor = System.Drawing.Color.FromArgb(21, 21, 21);
            this.RichTextBox_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_Text.ForeColor = System.Drawing.Color.White;
            this.RichTextBox_Text.Location = new System.Drawing.Point(10, 29);
            this.RichTextBox_Text.Name = "RichTextBox_Text";
            this.RichTextBox_Text.Size = new System.Drawing.Size(541, 14);
            this.RichTextBox_Text.TabIndex = 2;
            this.RichTextBox_Text.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RichTextBox_Text_MouseClick);
            this.RichTextBox_Text.TextChanged += new System.EventHandler(this.RichTextBox_Text_TextChanged);
            this.RichTextBox_Text.VisibleChanged += new System.EventHandler(this.RichTextBox_Text_VisibleChanged);
            this.RichTextBox_Text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RichTextBox_Text_KeyDown);
            this.RichTextBox_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RichTextBox_Text_KeyPress);
            this.RichTextBox_Text.Leave += new System.EventHandler(this.RichTextBox_Text_Leave);
            // 
            // Label_Text
            // 
            this.Label_Text.AutoSize = true;
            this.Label_Text.Font = new System.Drawing.Font("Arial", 9F);
            this.Label_Text.Location = new System.Drawing.Point(7, 152);
            this.Label_Text.Name = "Label_Text";
            this.Label_Text.Size = new System.Drawing.Size(41, 15);
            this.Label_Text.TabIndex = 1;
            this.Label_Text.Text = "label1";
            this.Label_Text.Paint += new System.Windows.Forms.PaintEventHandler(this.Label_Text_Paint);
            // 
            // RALVIBEX_TextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Center);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Left);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RALVIBEX_TextBox";
            this.Size = new System.Drawing.Size(592, 175);
            this.Load += new System.EventHandler(this.DefaultTextBox_Load);
            this.Panel_Center.ResumeLayout(false);
            this.Panel_Center.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Panel_Left;
        private System.Windows.Forms.Panel Panel_Right;
        private System.Windows.Forms.Panel Panel_Center;
        private System.Windows.Forms.Label Label_Text;
        private System.Windows.Forms.TextBox RichTextBox_Text;
    }
}
