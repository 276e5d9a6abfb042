namespace RALVIBEX
{
    partial class VideoControler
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

        #region 元件設計器產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器來修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenuStrip_Live = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.opticalPTZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dO1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dO2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fisheyeModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.originalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dewarpingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panoramaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doublePanoramaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panoramaFocusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Live.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuStrip_Live
            // 
            this.ContextMenuStrip_Live.AutoSize = false;
            this.ContextMenuStrip_Live.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.ContextMenuStrip_Live.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ContextMenuStrip_Live.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opticalPTZToolStripMenuItem,
            this.snapshotToolStripMenuItem,
            this.dO1ToolStripMenuItem,
            this.dO2ToolStripMenuItem,
            this.audioOutToolStripMenuItem,
            this.fisheyeModeToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.ContextMenuStrip_Live.Name = "CMS_Live";
            this.ContextMenuStrip_Live.ShowImageMargin = false;
            this.ContextMenuStrip_Live.Size = new System.Drawing.Size(179, 136);
            // 
            // opticalPTZToolStripMenuItem
            // 
            this.opticalPTZToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.opticalPTZToolStripMenuItem.Name = "opticalPTZToolStripMenuItem";
            this.opticalPTZToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.opticalPTZToolStripMenuItem.Text = "               Optical PTZ";
            this.opticalPTZToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.opticalPTZToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.opticalPTZToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.opticalPTZToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.opticalPTZToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.opticalPTZToolStripMenuItem_Paint);
            // 
            // snapshotToolStripMenuItem
            // 
            this.snapshotToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.snapshotToolStripMenuItem.Name = "snapshotToolStripMenuItem";
            this.snapshotToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.snapshotToolStripMenuItem.Text = "               Snapshot";
            this.snapshotToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.snapshotToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.snapshotToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.snapshotToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.snapshotToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.snapshotToolStripMenuItem_Paint);
            // 
            // dO1ToolStripMenuItem
            // 
            this.dO1ToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.dO1ToolStripMenuItem.Name = "dO1ToolStripMenuItem";
            this.dO1ToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.dO1ToolStripMenuItem.Text = "               DO 1";
            this.dO1ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.dO1ToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.dO1ToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.dO1ToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.dO1ToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.dO1ToolStripMenuItem_Paint);
            // 
            // dO2ToolStripMenuItem
            // 
            this.dO2ToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.dO2ToolStripMenuItem.Name = "dO2ToolStripMenuItem";
            this.dO2ToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.dO2ToolStripMenuItem.Text = "               DO 2";
            this.dO2ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.dO2ToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.dO2ToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.dO2ToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.dO2ToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.dO2ToolStripMenuItem_Paint);
            // 
            // audioOutToolStripMenuItem
            // 
            this.audioOutToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.audioOutToolStripMenuItem.Name = "audioOutToolStripMenuItem";
            this.audioOutToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.audioOutToolStripMenuItem.Text = "               Audio Out";
            this.audioOutToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.audioOutToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.audioOutToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.audioOutToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.audioOutToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.audioOutToolStripMenuItem_Paint);
            // 
            // fisheyeModeToolStripMenuItem
            // 
            this.fisheyeModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.originalViewToolStripMenuItem,
            this.dewarpingToolStripMenuItem,
            this.panoramaToolStripMenuItem,
            this.doublePanoramaToolStripMenuItem,
            this.panoramaFocusToolStripMenuItem,
            this.quadToolStripMenuItem});
            this.fisheyeModeToolStripMenuItem.Enabled = false;
            this.fisheyeModeToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.fisheyeModeToolStripMenuItem.Name = "fisheyeModeToolStripMenuItem";
            this.fisheyeModeToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fisheyeModeToolStripMenuItem.Text = "               Fisheye Mode";
            this.fisheyeModeToolStripMenuItem.Visible = false;
            this.fisheyeModeToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.fisheyeModeToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.fisheyeModeToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.fisheyeModeToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.fisheyeModeToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.fisheyeModeToolStripMenuItem_Paint);
            // 
            // originalViewToolStripMenuItem
            // 
            this.originalViewToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.originalViewToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.originalViewToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.originalViewToolStripMenuItem.Name = "originalViewToolStripMenuItem";
            this.originalViewToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.originalViewToolStripMenuItem.Text = "     Original View";
            this.originalViewToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseDown);
            this.originalViewToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseEnter);
            this.originalViewToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseLeave);
            this.originalViewToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseUp);
            this.originalViewToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.originalViewToolStripMenuItem_Paint);
            // 
            // dewarpingToolStripMenuItem
            // 
            this.dewarpingToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.dewarpingToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.dewarpingToolStripMenuItem.Name = "dewarpingToolStripMenuItem";
            this.dewarpingToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.dewarpingToolStripMenuItem.Text = "     Dewarping";
            this.dewarpingToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseDown);
            this.dewarpingToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseEnter);
            this.dewarpingToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseLeave);
            this.dewarpingToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseUp);
            this.dewarpingToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.dewarpingToolStripMenuItem_Paint);
            // 
            // panoramaToolStripMenuItem
            // 
            this.panoramaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.panoramaToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.panoramaToolStripMenuItem.Name = "panoramaToolStripMenuItem";
            this.panoramaToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.panoramaToolStripMenuItem.Text = "     Panorama";
            this.panoramaToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseDown);
            this.panoramaToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseEnter);
            this.panoramaToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseLeave);
            this.panoramaToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseUp);
            this.panoramaToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.panoramaToolStripMenuItem_Paint);
            // 
            // doublePanoramaToolStripMenuItem
            // 
            this.doublePanoramaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.doublePanoramaToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.doublePanoramaToolStripMenuItem.Name = "doublePanoramaToolStripMenuItem";
            this.doublePanoramaToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.doublePanoramaToolStripMenuItem.Text = "     Double Panorama";
            this.doublePanoramaToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseDown);
            this.doublePanoramaToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseEnter);
            this.doublePanoramaToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseLeave);
            this.doublePanoramaToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseUp);
            this.doublePanoramaToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.doublePanoramaToolStripMenuItem_Paint);
            // 
            // panoramaFocusToolStripMenuItem
            // 
            this.panoramaFocusToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.panoramaFocusToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.panoramaFocusToolStripMenuItem.Name = "panoramaFocusToolStripMenuItem";
            this.panoramaFocusToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.panoramaFocusToolStripMenuItem.Text = "     Panorama/Focus";
            this.panoramaFocusToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseDown);
            this.panoramaFocusToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseEnter);
            this.panoramaFocusToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseLeave);
            this.panoramaFocusToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseUp);
            this.panoramaFocusToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.panoramaFocusToolStripMenuItem_Paint);
            // 
            // quadToolStripMenuItem
            // 
            this.quadToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.quadToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.quadToolStripMenuItem.Name = "quadToolStripMenuItem";
            this.quadToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.quadToolStripMenuItem.Text = "     Quad";
            this.quadToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseDown);
            this.quadToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseEnter);
            this.quadToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_SubToolStripMenuItem_MouseLeave);
            this.quadToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_SubToolStripMenuItem_MouseUp);
            this.quadToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.quadToolStripMenuItem_Paint);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.removeToolStripMenuItem.Text = "               Remove";
            this.removeToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseDown);
            this.removeToolStripMenuItem.MouseEnter += new System.EventHandler(this.Live_ToolStripMenuItem_MouseEnter);
            this.removeToolStripMenuItem.MouseLeave += new System.EventHandler(this.Live_ToolStripMenuItem_MouseLeave);
            this.removeToolStripMenuItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Live_ToolStripMenuItem_MouseUp);
            this.removeToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.removeToolStripMenuItem_Paint);
            // 
            // VideoControler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VideoControler";
            this.Size = new System.Drawing.Size(239, 238);
            this.SizeChanged += new System.EventHandler(this.VideoControler_SizeChanged);
            this.ContextMenuStrip_Live.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Live;
        private System.Windows.Forms.ToolStripMenuItem opticalPTZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem snapshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dO1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dO2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audioOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fisheyeModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem originalViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dewarpingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem panoramaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doublePanoramaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem panoramaFocusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    }
}
