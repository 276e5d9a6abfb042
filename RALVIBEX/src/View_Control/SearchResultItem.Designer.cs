namespace RALVIBEX.View_Control
{
    partial class SearchResultItem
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
            this.panel_Icon = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_Icon
            // 
            this.panel_Icon.BackColor = System.Drawing.Color.Transparent;
            this.panel_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_Icon.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Icon.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_Icon.Location = new System.Drawing.Point(152, 0);
            this.panel_Icon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Icon.Name = "panel_Icon";
            this.panel_Icon.Size = new System.Drawing.Size(50, 50);
            this.panel_Icon.TabIndex = 0;
            this.panel_Icon.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Icon_Paint);
            this.panel_Icon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SearchResultItem_MouseClick);
            this.panel_Icon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SearchResultItem_MouseDoubleClick);
            this.panel_Icon.MouseEnter += new System.EventHandler(this.SearchResultItem_MouseEnter);
            this.panel_Icon.MouseLeave += new System.EventHandler(this.SearchResultItem_MouseLeave);
            // 
            // SearchResultItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::RALVIBEX.Properties.Resources.card2_enable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.panel_Icon);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SearchResultItem";
            this.Size = new System.Drawing.Size(202, 50);
            this.Load += new System.EventHandler(this.SearchResultItem_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchResultItem_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SearchResultItem_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SearchResultItem_MouseDoubleClick);
            this.MouseEnter += new System.EventHandler(this.SearchResultItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.SearchResultItem_MouseLeave);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_Icon;
    }
}
