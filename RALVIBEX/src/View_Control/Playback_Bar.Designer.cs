using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using VideoControl;

namespace RALVIBEX.View_Control
{
    /// <summary>
    /// 播放控制列
    /// </summary>
    public partial class Playback_Bar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_Icon;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.panel_Icon = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_Icon
            // 
            this.panel_Icon.BackColor = System.Drawing.Color.Transparent;
            this.panel_Icon.BackgroundImage = global::RALVIBEX.Properties.Resources.bar;
            this.panel_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_Icon.Location = new System.Drawing.Point(0, 3);
            this.panel_Icon.Name = "panel_Icon";
            this.panel_Icon.Size = new System.Drawing.Size(13, 22);
            this.panel_Icon.TabIndex = 0;
            this.panel_Icon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Icon_MouseDown);
            this.panel_Icon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Icon_MouseMove);
            this.panel_Icon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Icon_MouseUp);
            // 
            // Playback_Bar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Icon);
            this.Name = "Playback_Bar";
            this.Size = new System.Drawing.Size(150, 30);
            this.SizeChanged += new System.EventHandler(this.Playback_Bar_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Playback_Bar_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Icon_MouseDown);
            this.MouseLeave += new System.EventHandler(this.Playback_Bar_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Playback_Bar_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
