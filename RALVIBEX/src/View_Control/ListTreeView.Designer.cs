namespace RALVIBEX.View_Control
{
    partial class ListTreeView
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
            this.Panel_TotalList = new System.Windows.Forms.Panel();
            this.Panel_SearchResultView = new System.Windows.Forms.Panel();
            this.Panel_DeviceListView = new System.Windows.Forms.Panel();
            this.Panel_TotalList.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_TotalList
            // 
            this.Panel_TotalList.BackgroundImage = global::RALVIBEX.Properties.Resources._12TEST_Setup_tree_bg;
            this.Panel_TotalList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel_TotalList.Controls.Add(this.Panel_SearchResultView);
            this.Panel_TotalList.Controls.Add(this.Panel_DeviceListView);
            this.Panel_TotalList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_TotalList.Location = new System.Drawing.Point(0, 0);
            this.Panel_TotalList.Name = "Panel_TotalList";
            this.Panel_TotalList.Size = new System.Drawing.Size(210, 599);
            this.Panel_TotalList.TabIndex = 0;
            // 
            // Panel_SearchResultView
            // 
            this.Panel_SearchResultView.BackColor = System.Drawing.Color.Transparent;
            this.Panel_SearchResultView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_SearchResultView.Location = new System.Drawing.Point(0, 360);
            this.Panel_SearchResultView.Name = "Panel_SearchResultView";
            this.Panel_SearchResultView.Size = new System.Drawing.Size(210, 239);
            this.Panel_SearchResultView.TabIndex = 1;
            // 
            // Panel_DeviceListView
            // 
            this.Panel_DeviceListView.BackColor = System.Drawing.Color.Transparent;
            this.Panel_DeviceListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_DeviceListView.Location = new System.Drawing.Point(0, 0);
            this.Panel_DeviceListView.Name = "Panel_DeviceListView";
            this.Panel_DeviceListView.Size = new System.Drawing.Size(210, 286);
            this.Panel_DeviceListView.TabIndex = 0;
            // 
            // ListTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.Panel_TotalList);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ListTreeView";
            this.Size = new System.Drawing.Size(210, 599);
            this.SizeChanged += new System.EventHandler(this.LisrView_SizeChanged);
            this.Panel_TotalList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Panel_TotalList;
        private System.Windows.Forms.Panel Panel_SearchResultView;
        private System.Windows.Forms.Panel Panel_DeviceListView;
    }
}
