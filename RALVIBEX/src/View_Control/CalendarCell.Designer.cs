namespace RALVIBEX.View_Control
{
    partial class CalendarCell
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

        private void InitializeComponent()
        {
            this.lal_Content = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lal_Content
            // 
            this.lal_Content.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lal_Content.AutoSize = true;
            this.lal_Content.BackColor = System.Drawing.Color.Transparent;
            this.lal_Content.Location = new System.Drawing.Point(27, 15);
            this.lal_Content.Name = "lal_Content";
            this.lal_Content.Size = new System.Drawing.Size(0, 15);
            this.lal_Content.TabIndex = 0;
            this.lal_Content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lal_Content.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CalendarCell_MouseClick);
            this.lal_Content.MouseEnter += new System.EventHandler(this.CalendarCell_MouseEnter);
            this.lal_Content.MouseLeave += new System.EventHandler(this.CalendarCell_MouseLeave);
            // 
            // CalendarCell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lal_Content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(223, 223, 223);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "CalendarCell";
            this.Size = new System.Drawing.Size(55, 46);
            this.Load += new System.EventHandler(this.CalendarCell_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CalendarCell_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CalendarCell_MouseClick);
            this.MouseEnter += new System.EventHandler(this.CalendarCell_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CalendarCell_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lal_Content;
    }
}
