namespace RALVIBEX.View_Control
{
    partial class ValumeControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel Panel_Flag;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Panel_Flag = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Panel_Flag
            // 
            this.Panel_Flag.BackgroundImage = global::RALVIBEX.Properties.Resources.control;
            this.Panel_Flag.Location = new System.Drawing.Point(0, 15);
            this.Panel_Flag.Name = "Panel_Flag";
            this.Panel_Flag.Size = new System.Drawing.Size(9, 16);
            this.Panel_Flag.TabIndex = 0;
            this.Panel_Flag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_Flag_MouseDown);
            this.Panel_Flag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_Flag_MouseMove);
            this.Panel_Flag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_Flag_MouseUp);
            // 
            // ValumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Flag);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ValumeControl";
            this.Size = new System.Drawing.Size(187, 51);
            this.Load += new System.EventHandler(this.ValumeControl1_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
