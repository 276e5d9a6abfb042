namespace RALVIBEX.View_Control
{
    partial class CalendarControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarControl));
            this.panel_Date = new System.Windows.Forms.Panel();
            this.panel_Week = new System.Windows.Forms.Panel();
            this.lal_Sat = new System.Windows.Forms.Label();
            this.lal_Fri = new System.Windows.Forms.Label();
            this.lal_Thu = new System.Windows.Forms.Label();
            this.lal_Wed = new System.Windows.Forms.Label();
            this.lal_Tue = new System.Windows.Forms.Label();
            this.lal_Mon = new System.Windows.Forms.Label();
            this.lal_Sun = new System.Windows.Forms.Label();
            this.panel_Year = new System.Windows.Forms.Panel();
            this.panel_Month = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_Time = new System.Windows.Forms.Panel();
            this.txt_Second = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.lal_colon_sec = new System.Windows.Forms.Label();
            this.lal_Time = new System.Windows.Forms.Label();
            this.txt_Minute = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.lal_colon = new System.Windows.Forms.Label();
            this.txt_Hour = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
            this.btn_Ok = new ToggleButton();
            this.btn_Cancel = new ToggleButton();
            this.panel_Title = new System.Windows.Forms.Panel();
            this.btn_Kind = new ToggleButton();
            this.btn_Left = new ToggleButton();
            this.btn_Right = new ToggleButton();
            this.panel_Date.SuspendLayout();
            this.panel_Week.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Time.SuspendLayout();
            this.panel_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Date
            // 
            this.panel_Date.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Date.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Date.BackgroundImage")));
            this.panel_Date.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Date.Controls.Add(this.panel_Week);
            this.panel_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Date.Location = new System.Drawing.Point(0, 47);
            this.panel_Date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Date.Name = "panel_Date";
            this.panel_Date.Size = new System.Drawing.Size(289, 148);
            this.panel_Date.TabIndex = 1;
            // 
            // panel_Week
            // 
            this.panel_Week.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Week.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Week.BackgroundImage")));
            this.panel_Week.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Week.Controls.Add(this.lal_Sat);
            this.panel_Week.Controls.Add(this.lal_Fri);
            this.panel_Week.Controls.Add(this.lal_Thu);
            this.panel_Week.Controls.Add(this.lal_Wed);
            this.panel_Week.Controls.Add(this.lal_Tue);
            this.panel_Week.Controls.Add(this.lal_Mon);
            this.panel_Week.Controls.Add(this.lal_Sun);
            this.panel_Week.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Week.Location = new System.Drawing.Point(0, 0);
            this.panel_Week.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Week.Name = "panel_Week";
            this.panel_Week.Size = new System.Drawing.Size(289, 23);
            this.panel_Week.TabIndex = 0;
            // 
            // lal_Sat
            // 
            this.lal_Sat.BackColor = System.Drawing.Color.Black;
            this.lal_Sat.Location = new System.Drawing.Point(241, 0);
            this.lal_Sat.Name = "lal_Sat";
            this.lal_Sat.Size = new System.Drawing.Size(34, 22);
            this.lal_Sat.TabIndex = 6;
            this.lal_Sat.Text = "Sat";
            this.lal_Sat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lal_Fri
            // 
            this.lal_Fri.BackColor = System.Drawing.Color.Black;
            this.lal_Fri.Location = new System.Drawing.Point(206, 0);
            this.lal_Fri.Name = "lal_Fri";
            this.lal_Fri.Size = new System.Drawing.Size(33, 22);
            this.lal_Fri.TabIndex = 5;
            this.lal_Fri.Text = "Fri";
            this.lal_Fri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lal_Thu
            // 
            this.lal_Thu.BackColor = System.Drawing.Color.Black;
            this.lal_Thu.Location = new System.Drawing.Point(167, 0);
            this.lal_Thu.Name = "lal_Thu";
            this.lal_Thu.Size = new System.Drawing.Size(39, 22);
            this.lal_Thu.TabIndex = 4;
            this.lal_Thu.Text = "Thu";
            this.lal_Thu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lal_Wed
            // 
            this.lal_Wed.BackColor = System.Drawing.Color.Black;
            this.lal_Wed.Location = new System.Drawing.Point(127, 0);
            this.lal_Wed.Name = "lal_Wed";
            this.lal_Wed.Size = new System.Drawing.Size(42, 22);
            this.lal_Wed.TabIndex = 3;
            this.lal_Wed.Text = "Wed";
            this.lal_Wed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lal_Tue
            // 
            this.lal_Tue.BackColor = System.Drawing.Color.Black;
            this.lal_Tue.Location = new System.Drawing.Point(89, 0);
            this.lal_Tue.Name = "lal_Tue";
            this.lal_Tue.Size = new System.Drawing.Size(38, 22);
            this.lal_Tue.TabIndex = 2;
            this.lal_Tue.Text = "Tue";
            this.lal_Tue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lal_Mon
            // 
            this.lal_Mon.BackColor = System.Drawing.Color.Black;
            this.lal_Mon.Location = new System.Drawing.Point(48, 0);
            this.lal_Mon.Name = "lal_Mon";
            this.lal_Mon.Size = new System.Drawing.Size(42, 22);
            this.lal_Mon.TabIndex = 1;
            this.lal_Mon.Text = "Mon";
            this.lal_Mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lal_Sun
            // 
            this.lal_Sun.BackColor = System.Drawing.Color.Black;
            this.lal_Sun.Location = new System.Drawing.Point(14, 0);
            this.lal_Sun.Name = "lal_Sun";
            this.lal_Sun.Size = new System.Drawing.Size(38, 22);
            this.lal_Sun.TabIndex = 0;
            this.lal_Sun.Text = "Sun";
            this.lal_Sun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Year
            // 
            this.panel_Year.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Year.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Year.BackgroundImage")));
            this.panel_Year.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Year.Location = new System.Drawing.Point(0, 47);
            this.panel_Year.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Year.Name = "panel_Year";
            this.panel_Year.Size = new System.Drawing.Size(289, 148);
            this.panel_Year.TabIndex = 3;
            // 
            // panel_Month
            // 
            this.panel_Month.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Month.BackgroundImage")));
            this.panel_Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Month.Location = new System.Drawing.Point(0, 47);
            this.panel_Month.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Month.Name = "panel_Month";
            this.panel_Month.Size = new System.Drawing.Size(289, 148);
            this.panel_Month.TabIndex = 6;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Bottom.BackgroundImage")));
            this.panel_Bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Bottom.Controls.Add(this.panel_Time);
            this.panel_Bottom.Controls.Add(this.btn_Ok);
            this.panel_Bottom.Controls.Add(this.btn_Cancel);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 195);
            this.panel_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(289, 46);
            this.panel_Bottom.TabIndex = 0;
            // 
            // panel_Time
            // 
            this.panel_Time.BackColor = System.Drawing.Color.Transparent;
            this.panel_Time.Controls.Add(this.txt_Second);
            this.panel_Time.Controls.Add(this.lal_colon_sec);
            this.panel_Time.Controls.Add(this.lal_Time);
            this.panel_Time.Controls.Add(this.txt_Minute);
            this.panel_Time.Controls.Add(this.lal_colon);
            this.panel_Time.Controls.Add(this.txt_Hour);
            this.panel_Time.Location = new System.Drawing.Point(9, 1);
            this.panel_Time.Name = "panel_Time";
            this.panel_Time.Size = new System.Drawing.Size(203, 36);
            this.panel_Time.TabIndex = 8;
            // 
            // txt_Second
            // 
            this.txt_Second.BackColor = System.Drawing.Color.Transparent;
            this.txt_Second.CenterImageDisable = ((System.Drawing.Image)(resources.GetObject("txt_Second.CenterImageDisable")));
            this.txt_Second.CenterImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Second.CenterImageEnable")));
            this.txt_Second.CenterImageEnter = null;
            this.txt_Second.CenterImageError = ((System.Drawing.Image)(resources.GetObject("txt_Second.CenterImageError")));
            this.txt_Second.CenterImageUsing = null;
            this.txt_Second.ErrorInput = false;
            this.txt_Second.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_Second.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.txt_Second.LeftImageDisable = ((System.Drawing.Image)(resources.GetObject("txt_Second.LeftImageDisable")));
            this.txt_Second.LeftImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Second.LeftImageEnable")));
            this.txt_Second.LeftImageEnter = null;
            this.txt_Second.LeftImageError = ((System.Drawing.Image)(resources.GetObject("txt_Second.LeftImageError")));
            this.txt_Second.LeftImageUsing = null;
            this.txt_Second.Location = new System.Drawing.Point(144, 3);
            this.txt_Second.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Second.MaxLength = 2;
            this.txt_Second.Name = "txt_Second";
            this.txt_Second.PasswordChar = '\0';
            this.txt_Second.RightImageDisable = null;
            this.txt_Second.RightImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Second.RightImageEnable")));
            this.txt_Second.RightImageEnter = null;
            this.txt_Second.RightImageError = ((System.Drawing.Image)(resources.GetObject("txt_Second.RightImageError")));
            this.txt_Second.RightImageUsing = null;
            this.txt_Second.Size = new System.Drawing.Size(34, 30);
            this.txt_Second.TabIndex = 9;
            this.txt_Second.Text = "11";
            this.txt_Second.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.txt_Second_RALVIBEX_TextBox_TextChangeEvent);
            this.txt_Second.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_KeyPress);
            // 
            // lal_colon_sec
            // 
            this.lal_colon_sec.AutoSize = true;
            this.lal_colon_sec.BackColor = System.Drawing.Color.Transparent;
            this.lal_colon_sec.Location = new System.Drawing.Point(131, 11);
            this.lal_colon_sec.Name = "lal_colon_sec";
            this.lal_colon_sec.Size = new System.Drawing.Size(10, 14);
            this.lal_colon_sec.TabIndex = 8;
            this.lal_colon_sec.Text = ":";
            // 
            // lal_Time
            // 
            this.lal_Time.AutoSize = true;
            this.lal_Time.BackColor = System.Drawing.Color.Transparent;
            this.lal_Time.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lal_Time.Location = new System.Drawing.Point(3, 10);
            this.lal_Time.Name = "lal_Time";
            this.lal_Time.Size = new System.Drawing.Size(44, 15);
            this.lal_Time.TabIndex = 0;
            this.lal_Time.Text = "Time : ";
            // 
            // txt_Minute
            // 
            this.txt_Minute.BackColor = System.Drawing.Color.Transparent;
            this.txt_Minute.CenterImageDisable = ((System.Drawing.Image)(resources.GetObject("txt_Minute.CenterImageDisable")));
            this.txt_Minute.CenterImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Minute.CenterImageEnable")));
            this.txt_Minute.CenterImageEnter = null;
            this.txt_Minute.CenterImageError = ((System.Drawing.Image)(resources.GetObject("txt_Minute.CenterImageError")));
            this.txt_Minute.CenterImageUsing = null;
            this.txt_Minute.ErrorInput = false;
            this.txt_Minute.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_Minute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.txt_Minute.LeftImageDisable = ((System.Drawing.Image)(resources.GetObject("txt_Minute.LeftImageDisable")));
            this.txt_Minute.LeftImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Minute.LeftImageEnable")));
            this.txt_Minute.LeftImageEnter = null;
            this.txt_Minute.LeftImageError = ((System.Drawing.Image)(resources.GetObject("txt_Minute.LeftImageError")));
            this.txt_Minute.LeftImageUsing = null;
            this.txt_Minute.Location = new System.Drawing.Point(96, 2);
            this.txt_Minute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Minute.MaxLength = 2;
            this.txt_Minute.Name = "txt_Minute";
            this.txt_Minute.PasswordChar = '\0';
            this.txt_Minute.RightImageDisable = null;
            this.txt_Minute.RightImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Minute.RightImageEnable")));
            this.txt_Minute.RightImageEnter = null;
            this.txt_Minute.RightImageError = ((System.Drawing.Image)(resources.GetObject("txt_Minute.RightImageError")));
            this.txt_Minute.RightImageUsing = null;
            this.txt_Minute.Size = new System.Drawing.Size(34, 30);
            this.txt_Minute.TabIndex = 7;
            this.txt_Minute.Text = "11";
            this.txt_Minute.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.txt_Minute_RALVIBEX_TextBox_TextChangeEvent);
            this.txt_Minute.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_KeyPress);
            // 
            // lal_colon
            // 
            this.lal_colon.AutoSize = true;
            this.lal_colon.BackColor = System.Drawing.Color.Transparent;
            this.lal_colon.Location = new System.Drawing.Point(84, 10);
            this.lal_colon.Name = "lal_colon";
            this.lal_colon.Size = new System.Drawing.Size(10, 14);
            this.lal_colon.TabIndex = 1;
            this.lal_colon.Text = ":";
            // 
            // txt_Hour
            // 
            this.txt_Hour.BackColor = System.Drawing.Color.Transparent;
            this.txt_Hour.CenterImageDisable = ((System.Drawing.Image)(resources.GetObject("txt_Hour.CenterImageDisable")));
            this.txt_Hour.CenterImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Hour.CenterImageEnable")));
            this.txt_Hour.CenterImageEnter = null;
            this.txt_Hour.CenterImageError = ((System.Drawing.Image)(resources.GetObject("txt_Hour.CenterImageError")));
            this.txt_Hour.CenterImageUsing = null;
            this.txt_Hour.ErrorInput = false;
            this.txt_Hour.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_Hour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.txt_Hour.LeftImageDisable = ((System.Drawing.Image)(resources.GetObject("txt_Hour.LeftImageDisable")));
            this.txt_Hour.LeftImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Hour.LeftImageEnable")));
            this.txt_Hour.LeftImageEnter = null;
            this.txt_Hour.LeftImageError = ((System.Drawing.Image)(resources.GetObject("txt_Hour.LeftImageError")));
            this.txt_Hour.LeftImageUsing = null;
            this.txt_Hour.Location = new System.Drawing.Point(49, 2);
            this.txt_Hour.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Hour.MaxLength = 2;
            this.txt_Hour.Name = "txt_Hour";
            this.txt_Hour.PasswordChar = '\0';
            this.txt_Hour.RightImageDisable = null;
            this.txt_Hour.RightImageEnable = ((System.Drawing.Image)(resources.GetObject("txt_Hour.RightImageEnable")));
            this.txt_Hour.RightImageEnter = null;
            this.txt_Hour.RightImageError = ((System.Drawing.Image)(resources.GetObject("txt_Hour.RightImageError")));
            this.txt_Hour.RightImageUsing = null;
            this.txt_Hour.Size = new System.Drawing.Size(34, 30);
            this.txt_Hour.TabIndex = 6;
            this.txt_Hour.Text = "11";
            this.txt_Hour.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.txt_Hour_RALVIBEX_TextBox_TextChangeEvent);
            this.txt_Hour.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_KeyPress);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Ok.BackgroundImage")));
            this.btn_Ok.Checked = false;
            this.btn_Ok.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Ok.ImageChecked")));
            this.btn_Ok.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Ok.ImagedMouseHover")));
            this.btn_Ok.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Ok.ImageUnchecked")));
            this.btn_Ok.Location = new System.Drawing.Point(250, 6);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(31, 28);
            this.btn_Ok.TabIndex = 5;
            this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Ok.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Ok_MouseClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.BackgroundImage = global::RALVIBEX.Properties.Resources.Calendar_delete_enable;
            this.btn_Cancel.Checked = false;
            this.btn_Cancel.ImageChecked = global::RALVIBEX.Properties.Resources.Calendar_delete_down;
            this.btn_Cancel.ImagedMouseHover = global::RALVIBEX.Properties.Resources.Calendar_delete_hover;
            this.btn_Cancel.ImageUnchecked = global::RALVIBEX.Properties.Resources.Calendar_delete_enable;
            this.btn_Cancel.Location = new System.Drawing.Point(221, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(31, 28);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Cancel_MouseClick);
            // 
            // panel_Title
            // 
            this.panel_Title.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Title.BackgroundImage")));
            this.panel_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Title.Controls.Add(this.btn_Kind);
            this.panel_Title.Controls.Add(this.btn_Left);
            this.panel_Title.Controls.Add(this.btn_Right);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(289, 47);
            this.panel_Title.TabIndex = 5;
            // 
            // btn_Kind
            // 
            this.btn_Kind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Kind.BackColor = System.Drawing.Color.Black;
            this.btn_Kind.Checked = false;
            this.btn_Kind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Kind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btn_Kind.ImageChecked = null;
            this.btn_Kind.ImagedMouseHover = null;
            this.btn_Kind.ImageUnchecked = null;
            this.btn_Kind.Location = new System.Drawing.Point(53, 13);
            this.btn_Kind.Name = "btn_Kind";
            this.btn_Kind.Size = new System.Drawing.Size(185, 27);
            this.btn_Kind.TabIndex = 2;
            this.btn_Kind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Kind.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Kind_MouseClick);
            // 
            // btn_Left
            // 
            this.btn_Left.BackColor = System.Drawing.Color.Black;
            this.btn_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Left.BackgroundImage")));
            this.btn_Left.Checked = false;
            this.btn_Left.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Left.ImageChecked")));
            this.btn_Left.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Left.ImagedMouseHover")));
            this.btn_Left.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Left.ImageUnchecked")));
            this.btn_Left.Location = new System.Drawing.Point(25, 17);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(18, 18);
            this.btn_Left.TabIndex = 1;
            this.btn_Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Left.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Left_MouseClick);
            // 
            // btn_Right
            // 
            this.btn_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Right.BackColor = System.Drawing.Color.Black;
            this.btn_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Right.BackgroundImage")));
            this.btn_Right.Checked = false;
            this.btn_Right.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btn_Right.ImageChecked")));
            this.btn_Right.ImagedMouseHover = ((System.Drawing.Image)(resources.GetObject("btn_Right.ImagedMouseHover")));
            this.btn_Right.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btn_Right.ImageUnchecked")));
            this.btn_Right.Location = new System.Drawing.Point(248, 17);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(18, 18);
            this.btn_Right.TabIndex = 0;
            this.btn_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Right_MouseClick);
            // 
            // CalendarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_Date);
            this.Controls.Add(this.panel_Year);
            this.Controls.Add(this.panel_Month);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Title);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CalendarControl";
            this.Size = new System.Drawing.Size(289, 241);
            this.Load += new System.EventHandler(this.CalendarControl_Load);
            this.panel_Date.ResumeLayout(false);
            this.panel_Week.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Time.ResumeLayout(false);
            this.panel_Time.PerformLayout();
            this.panel_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel_Date;
        private System.Windows.Forms.Panel panel_Year;
        private System.Windows.Forms.Panel panel_Week;
        private System.Windows.Forms.Label lal_Sat;
        private System.Windows.Forms.Label lal_Fri;
        private System.Windows.Forms.Label lal_Thu;
        private System.Windows.Forms.Label lal_Wed;
        private System.Windows.Forms.Label lal_Tue;
        private System.Windows.Forms.Label lal_Mon;
        private System.Windows.Forms.Label lal_Sun;
        private System.Windows.Forms.Panel panel_Title;
        private ToggleButton btn_Kind;
        private ToggleButton btn_Left;
        private ToggleButton btn_Right;
        private System.Windows.Forms.Panel panel_Month;
        private ToggleButton btn_Ok;
        private ToggleButton btn_Cancel;
        private System.Windows.Forms.Label lal_colon;
        private System.Windows.Forms.Label lal_Time;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox txt_Hour;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox txt_Minute;
        private System.Windows.Forms.Panel panel_Time;
        private RALVIBEX.UI_Control.RALVIBEX_TextBox txt_Second;
        private System.Windows.Forms.Label lal_colon_sec;
    }
}
