using RALVIBEX.Properties;
namespace RALVIBEX.View_Control {
	partial class TimeTracker : System.Windows.Forms.UserControl {
		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region 元件設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALVIBEX.View_Control.TimeTracker));
			this.content = new System.Windows.Forms.Panel();
			this.panel_EndTime = new System.Windows.Forms.Panel();
			this.panel_StartTime = new System.Windows.Forms.Panel();
			this.title = new System.Windows.Forms.Panel();
			this.btn_Left = new RALVIBEX.NvrButton();
			this.btn_Right = new RALVIBEX.NvrButton();
			this.content.SuspendLayout();
			this.SuspendLayout();
			// 
			// content
			// 
			this.content.BackgroundImage = global::RALVIBEX.Properties.Resources.timetrack_vedio_bg;
			this.content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.content.Controls.Add(this.btn_Left);
			this.content.Controls.Add(this.panel_EndTime);
			this.content.Controls.Add(this.panel_StartTime);
			this.content.Controls.Add(this.btn_Right);
			this.content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.content.Location = new System.Drawing.Point(0, 12);
			this.content.Name = "content";
			this.content.Size = new System.Drawing.Size(524, 28);
			this.content.TabIndex = 8;
			this.content.Paint += new System.Windows.Forms.PaintEventHandler(this.content_Paint);
			this.content.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseDoubleClick);
			this.content.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseDown);
			this.content.MouseEnter += new System.EventHandler(this.TimeTracker_MouseEnter);
			this.content.MouseLeave += new System.EventHandler(this.TimeTracker_MouseLeave);
			this.content.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseMove);
			this.content.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseUp);
			// 
			// panel_EndTime
			// 
			this.panel_EndTime.BackColor = System.Drawing.Color.Transparent;
			this.panel_EndTime.BackgroundImage = global::RALVIBEX.Properties.Resources.range_right;
			this.panel_EndTime.Location = new System.Drawing.Point(340, 3);
			this.panel_EndTime.Name = "panel_EndTime";
			this.panel_EndTime.Size = new System.Drawing.Size(5, 21);
			this.panel_EndTime.TabIndex = 1;
			this.panel_EndTime.Visible = false;
			this.panel_EndTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_EndTime_MouseDown);
			this.panel_EndTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_EndTime_MouseMove);
			this.panel_EndTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Time_MouseUp);
			// 
			// panel_StartTime
			// 
			this.panel_StartTime.BackColor = System.Drawing.Color.Transparent;
			this.panel_StartTime.BackgroundImage = global::RALVIBEX.Properties.Resources.range_left;
			this.panel_StartTime.Location = new System.Drawing.Point(118, 3);
			this.panel_StartTime.Name = "panel_StartTime";
			this.panel_StartTime.Size = new System.Drawing.Size(5, 21);
			this.panel_StartTime.TabIndex = 0;
			this.panel_StartTime.Visible = false;
			this.panel_StartTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_StartTime_MouseDown);
			this.panel_StartTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_StartTime_MouseMove);
			this.panel_StartTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Time_MouseUp);
			// 
			// title
			// 
			this.title.BackColor = System.Drawing.Color.Transparent;
			this.title.BackgroundImage = global::RALVIBEX.Properties.Resources.timetrack_top;
			this.title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.title.Dock = System.Windows.Forms.DockStyle.Top;
			this.title.Location = new System.Drawing.Point(0, 0);
			this.title.Name = "title";
			this.title.Size = new System.Drawing.Size(524, 12);
			this.title.TabIndex = 3;
			this.title.Paint += new System.Windows.Forms.PaintEventHandler(this.title_Paint);
			this.title.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseDoubleClick);
			this.title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseDown);
			this.title.MouseEnter += new System.EventHandler(this.TimeTracker_MouseEnter);
			this.title.MouseLeave += new System.EventHandler(this.TimeTracker_MouseLeave);
			this.title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseMove);
			this.title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseUp);
			// 
			// btn_Left
			// 
			this.btn_Left.BackColor = System.Drawing.Color.Transparent;
			this.btn_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Left.BackgroundImage")));
			this.btn_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_Left.ImageDisabled = null;
			this.btn_Left.ImagedMouseDown = global::RALVIBEX.Properties.Resources.timatrack_control_lef_down;
			this.btn_Left.ImagedMouseHover = global::RALVIBEX.Properties.Resources.timatrack_control_lef_hover;
			this.btn_Left.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btn_Left.ImageEnabled")));
			this.btn_Left.Location = new System.Drawing.Point(0, 1);
			this.btn_Left.Name = "btn_Left";
			this.btn_Left.Size = new System.Drawing.Size(21, 25);
			this.btn_Left.TabIndex = 7;
			this.btn_Left.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Left_MouseClick);
			this.btn_Left.MouseEnter += new System.EventHandler(this.TimeTracker_MouseEnter);
			this.btn_Left.MouseLeave += new System.EventHandler(this.TimeTracker_MouseLeave);
			// 
			// btn_Right
			// 
			this.btn_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Right.BackColor = System.Drawing.Color.Transparent;
			this.btn_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Right.BackgroundImage")));
			this.btn_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btn_Right.ImageDisabled = null;
			this.btn_Right.ImagedMouseDown = global::RALVIBEX.Properties.Resources.timatrack_control_right_down;
			this.btn_Right.ImagedMouseHover = global::RALVIBEX.Properties.Resources.timatrack_control_right_hover;
			this.btn_Right.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btn_Right.ImageEnabled")));
			this.btn_Right.Location = new System.Drawing.Point(500, 1);
			this.btn_Right.Name = "btn_Right";
			this.btn_Right.Size = new System.Drawing.Size(21, 28);
			this.btn_Right.TabIndex = 13;
			this.btn_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Right_MouseClick);
			this.btn_Right.MouseEnter += new System.EventHandler(this.TimeTracker_MouseEnter);
			this.btn_Right.MouseLeave += new System.EventHandler(this.TimeTracker_MouseLeave);
			// 
			// TimeTracker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.content);
			this.Controls.Add(this.title);
			this.DoubleBuffered = true;
			this.Name = "TimeTracker";
			this.Size = new System.Drawing.Size(524, 40);
			this.Load += new System.EventHandler(this.TimeTracker_Load);
			this.SizeChanged += new System.EventHandler(this.TimeTracker_SizeChanged);
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseDoubleClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseDown);
			this.MouseEnter += new System.EventHandler(this.TimeTracker_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.TimeTracker_MouseLeave);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeTracker_MouseUp);
			this.content.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Panel title;
		private NvrButton btn_Left;
		private System.Windows.Forms.Panel content;
		private System.Windows.Forms.Panel panel_EndTime;
		private System.Windows.Forms.Panel panel_StartTime;
		private NvrButton btn_Right;
	}
}
