/*
 * Shows a borderless About dialog whose captions come from a dictionary supplied by the caller and
 * whose version line is read from the running executable's file version. The constructor builds
 * the controls and then fills in the captions and the version. The caller sets OpenLocation before
 * showing the form, and the Load handler moves the form there. Four value labels act as links: a
 * click passes the label's text to Process.Start, and hovering turns the form's cursor into a hand
 * until the pointer leaves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace RALVIBEX
{
    public class FormAbout : Form
    {
        private IContainer components;
        /// <summary>
        /// Caption dictionary keyed by TXT_ names; it is read only in InitialView.
        /// </summary>
        Dictionary<string, string> m_LanguageList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.Panel_Logo = new System.Windows.Forms.Panel();
            this.Label_CompanyInfo = new System.Windows.Forms.Label();
            this.Label_CompanyWebsite = new System.Windows.Forms.Label();
            this.Label_SoftwareVersion = new System.Windows.Forms.Label();
            this.Label_TechnicalSupport = new System.Windows.Forms.Label();
            this.Label_KnoweledgeBase = new System.Windows.Forms.Label();
            this.Label_ProductInfo = new System.Windows.Forms.Label();
            this.Label_CompanyInfoValue = new System.Windows.Forms.Label();
            this.Label_CompanyWebsiteValue = new System.Windows.Forms.Label();
            this.Label_SoftwareVersionValue = new System.Windows.Forms.Label();
            this.Label_TechnicalSupportValue = new System.Windows.Forms.Label();
            this.Label_KnoweledgeBaseValue = new System.Windows.Forms.Label();
            this.Label_ProductInfoValue = new System.Windows.Forms.Label();
            this.ralvibex_BtnClose = new RALVIBEX.UI_Control.RALVIBEX_Button();
            this.SuspendLayout();
            // 
            // Panel_Logo
            // 
            this.Panel_Logo.BackgroundImage = RALVIBEX.Properties.Resources.Zalvarel_icon;
            this.Panel_Logo.Location = new System.Drawing.Point(10, 14);
            this.Panel_Logo.Name = "Panel_Logo";
            this.Panel_Logo.Size = new System.Drawing.Size(104, 40);
            this.Panel_Logo.TabIndex = 0;
            // 
            // Label_CompanyInfo
            // 
            this.Label_CompanyInfo.AutoSize = true;
            this.Label_CompanyInfo.ForeColor = Color.FromArgb(237, 237,237);
            this.Label_CompanyInfo.Location = new System.Drawing.Point(57, 90);
            this.Label_CompanyInfo.Name = "Label_CompanyInfo";
            this.Label_CompanyInfo.Size = new System.Drawing.Size(121, 15);
            this.Label_CompanyInfo.TabIndex = 1;
            this.Label_CompanyInfo.Text = "Company Infomation";
            // 
            // Label_CompanyWebsite
            // 
            this.Label_CompanyWebsite.AutoSize = true;
            this.Label_CompanyWebsite.ForeColor = Color.FromArgb(237, 237, 237);
            this.Label_CompanyWebsite.Location = new System.Drawing.Point(57, 125);
            this.Label_CompanyWebsite.Name = "Label_CompanyWebsite";
            this.Label_CompanyWebsite.Size = new System.Drawing.Size(108, 15);
            this.Label_CompanyWebsite.TabIndex = 2;
            this.Label_CompanyWebsite.Text = "Company Website";
            // 
            // Label_SoftwareVersion
            // 
            this.Label_SoftwareVersion.AutoSize = true;
            this.Label_SoftwareVersion.ForeColor = Color.FromArgb(237, 237, 237);
            this.Label_SoftwareVersion.Location = new System.Drawing.Point(57, 160);
            this.Label_SoftwareVersion.Name = "Label_SoftwareVersion";
            this.Label_SoftwareVersion.Size = new System.Drawing.Size(99, 15);
            this.Label_SoftwareVersion.TabIndex = 3;
            this.Label_SoftwareVersion.Text = "Software Version";
            // 
            // Label_TechnicalSupport
            // 
            this.Label_TechnicalSupport.AutoSize = true;
            this.Label_TechnicalSupport.ForeColor = Color.FromArgb(237, 237, 237);
            this.Label_TechnicalSupport.Location = new System.Drawing.Point(57, 195);
            this.Label_TechnicalSupport.Name = "Label_TechnicalSupport";
            this.Label_TechnicalSupport.Size = new System.Drawing.Size(105, 15);
            this.Label_TechnicalSupport.TabIndex = 4;
            this.Label_TechnicalSupport.Text = "Technical Support";
            // 
            // Label_KnoweledgeBase
            // 
            this.Label_KnoweledgeBase.AutoSize = true;
            this.Label_KnoweledgeBase.ForeColor = Color.FromArgb(237, 237, 237);
            this.Label_KnoweledgeBase.Location = new System.Drawing.Point(57, 230);
            this.Label_KnoweledgeBase.Name = "Label_KnoweledgeBase";
            this.Label_KnoweledgeBase.Size = new System.Drawing.Size(108, 15);
            this.Label_KnoweledgeBase.TabIndex = 5;
            this.Label_KnoweledgeBase.Text = "Knoweledge Base";
            // 
            // Label_ProductInfo
            // 
            this.Label_ProductInfo.AutoSize = true;
            this.Label_ProductInfo.ForeColor = Color.FromArgb(237, 237, 237);
            this.Label_ProductInfo.Location = new System.Drawing.Point(57, 265);
            this.Label_ProductInfo.Name = "Label_ProductInfo";
            this.Label_ProductInfo.Size = new System.Drawing.Size(110, 15);
            this.Label_ProductInfo.TabIndex = 6;
            this.Label_ProductInfo.Text = "Product Infomation";
            // 
            // Label_CompanyInfoValue
            // 
            this.Label_CompanyInfoValue.AutoSize = true;
            this.Label_CompanyInfoValue.ForeColor = Color.FromArgb(237, 237,237);
            this.Label_CompanyInfoValue.Location = new System.Drawing.Point(243, 90);
            this.Label_CompanyInfoValue.Name = "Label_CompanyInfoValue";
            this.Label_CompanyInfoValue.Size = new System.Drawing.Size(63, 15);
            this.Label_CompanyInfoValue.TabIndex = 7;
            this.Label_CompanyInfoValue.Text = "Northwind Systems";
            // 
            // Label_CompanyWebsiteValue
            // 
            this.Label_CompanyWebsiteValue.AutoSize = true;
            this.Label_CompanyWebsiteValue.ForeColor = Color.FromArgb(220, 139, 73);
            this.Label_CompanyWebsiteValue.Location = new System.Drawing.Point(243, 125);
            this.Label_CompanyWebsiteValue.Name = "Label_CompanyWebsiteValue";
            this.Label_CompanyWebsiteValue.Size = new System.Drawing.Size(111, 15);
            this.Label_CompanyWebsiteValue.TabIndex = 8;
            this.Label_CompanyWebsiteValue.Text = "http://www.northwind.example";
            this.Label_CompanyWebsiteValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_CompanyWebsiteValue_MouseClick);
            this.Label_CompanyWebsiteValue.MouseEnter += new System.EventHandler(this.Label_CompanyWebsiteValue_MouseEnter);
            this.Label_CompanyWebsiteValue.MouseLeave += new System.EventHandler(this.Label_CompanyWebsiteValue_MouseLeave);
            // 
            // Label_SoftwareVersionValue
            // 
            this.Label_SoftwareVersionValue.AutoSize = true;
            this.Label_SoftwareVersionValue.ForeColor = Color.FromArgb(237, 237, 237);
            this.Label_SoftwareVersionValue.Location = new System.Drawing.Point(243, 160);
            this.Label_SoftwareVersionValue.Name = "Label_SoftwareVersionValue";
            this.Label_SoftwareVersionValue.Size = new System.Drawing.Size(63, 15);
            this.Label_SoftwareVersionValue.TabIndex = 9;
            this.Label_SoftwareVersionValue.Text = "v1.0.01.01";
            // 
            // Label_TechnicalSupportValue
            // 
            this.Label_TechnicalSupportValue.AutoSize = true;
            this.Label_TechnicalSupportValue.ForeColor = Color.FromArgb(220, 139, 73);
            this.Label_TechnicalSupportValue.Location = new System.Drawing.Point(243, 195);
            this.Label_TechnicalSupportValue.Name = "Label_TechnicalSupportValue";
            this.Label_TechnicalSupportValue.Size = new System.Drawing.Size(134, 15);
            this.Label_TechnicalSupportValue.TabIndex = 10;
            this.Label_TechnicalSupportValue.Text = "http://www.northwind.example/chd";
            this.Label_TechnicalSupportValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_TechnicalSupportValue_MouseClick);
            this.Label_TechnicalSupportValue.MouseEnter += new System.EventHandler(this.Label_TechnicalSupportValue_MouseEnter);
            this.Label_TechnicalSupportValue.MouseLeave += new System.EventHandler(this.Label_TechnicalSupportValue_MouseLeave);
            // 
            // Label_KnoweledgeBaseValue
            // 
            this.Label_KnoweledgeBaseValue.AutoSize = true;
            this.Label_KnoweledgeBaseValue.ForeColor = Color.FromArgb(220, 139, 73);
            this.Label_KnoweledgeBaseValue.Location = new System.Drawing.Point(243, 230);
            this.Label_KnoweledgeBaseValue.Name = "Label_KnoweledgeBaseValue";
            this.Label_KnoweledgeBaseValue.Size = new System.Drawing.Size(127, 15);
            this.Label_KnoweledgeBaseValue.TabIndex = 11;
            this.Label_KnoweledgeBaseValue.Text = "http://www.northwind.example/kb";
            this.Label_KnoweledgeBaseValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_KnoweledgeBaseValue_MouseClick);
            this.Label_KnoweledgeBaseValue.MouseEnter += new System.EventHandler(this.Label_KnoweledgeBaseValue_MouseEnter);
            this.Label_KnoweledgeBaseValue.MouseLeave += new System.EventHandler(this.Label_KnoweledgeBaseValue_MouseLeave);
            // 
            // Label_ProductInfoValue
            // 
            this.Label_ProductInfoValue.AutoSize = true;
            this.Label_ProductInfoValue.ForeColor = Color.FromArgb(220, 139, 73);
            this.Label_ProductInfoValue.Location = new System.Drawing.Point(243, 265);
            this.Label_ProductInfoValue.Name = "Label_ProductInfoValue";
            this.Label_ProductInfoValue.Size = new System.Drawing.Size(365, 15);
            this.Label_ProductInfoValue.TabIndex = 12;
            this.Label_ProductInfoValue.Text = "http://www.northwind.example/product/category/Video_Management_System";
            this.Label_ProductInfoValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_ProductInfoValue_MouseClick);
            this.Label_ProductInfoValue.MouseEnter += new System.EventHandler(this.Label_ProductInfoValue_MouseEnter);
            this.Label_ProductInfoValue.MouseLeave += new System.EventHandler(this.Label_ProductInfoValue_MouseLeave);
            // 
            // ralvibex_BtnClose
            // 
            this.ralvibex_BtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ralvibex_BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ralvibex_BtnClose.CenterImageDisable = null;
            this.ralvibex_BtnClose.CenterImageEnable = RALVIBEX.Properties.Resources.enable_body;
            this.ralvibex_BtnClose.CenterImageEnter = RALVIBEX.Properties.Resources.hover_body;
            this.ralvibex_BtnClose.CenterImageUsing = RALVIBEX.Properties.Resources.using_body;
            this.ralvibex_BtnClose.IconImageDisable = null;
            this.ralvibex_BtnClose.IconImageEnable = null;
            this.ralvibex_BtnClose.IconImageEnter = null;
            this.ralvibex_BtnClose.IconImageUsing = null;
            this.ralvibex_BtnClose.IconVisble = false;
            this.ralvibex_BtnClose.LeftImageDisable = null;
            this.ralvibex_BtnClose.LeftImageEnable = RALVIBEX.Properties.Resources.enable_left;
            this.ralvibex_BtnClose.LeftImageEnter = RALVIBEX.Properties.Resources.hover_left;
            this.ralvibex_BtnClose.LeftImageUsing = RALVIBEX.Properties.Resources.using_left;
            this.ralvibex_BtnClose.Location = new System.Drawing.Point(279, 318);
            this.ralvibex_BtnClose.Name = "ralvibex_BtnClose";
            this.ralvibex_BtnClose.RightImageDisable = null;
            this.ralvibex_BtnClose.RightImageEnable = RALVIBEX.Properties.Resources.enable_right;
            this.ralvibex_BtnClose.RightImageEnter = RALVIBEX.Properties.Resources.hover_right;
            this.ralvibex_BtnClose.RightImageUsing = RALVIBEX.Properties.Resources.using_right;
            this.ralvibex_BtnClose.Size = new System.Drawing.Size(115, 31);
            this.ralvibex_BtnClose.TabIndex = 13;
            this.ralvibex_BtnClose.Text = "Close";
            this.ralvibex_BtnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_BtnClose_MouseClick);
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(19, 19, 19);
            this.ClientSize = new System.Drawing.Size(673, 357);
            this.Controls.Add(this.ralvibex_BtnClose);
            this.Controls.Add(this.Label_ProductInfoValue);
            this.Controls.Add(this.Label_KnoweledgeBaseValue);
            this.Controls.Add(this.Label_TechnicalSupportValue);
            this.Controls.Add(this.Label_SoftwareVersionValue);
            this.Controls.Add(this.Label_CompanyWebsiteValue);
            this.Controls.Add(this.Label_CompanyInfoValue);
            this.Controls.Add(this.Label_ProductInfo);
            this.Controls.Add(this.Label_KnoweledgeBase);
            this.Controls.Add(this.Label_TechnicalSupport);
            this.Controls.Add(this.Label_SoftwareVersion);
            this.Controls.Add(this.Label_CompanyWebsite);
            this.Controls.Add(this.Label_CompanyInfo);
            this.Controls.Add(this.Panel_Logo);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Panel Panel_Logo;
        private Label Label_CompanyInfo;
        private Label Label_CompanyWebsite;
        private Label Label_SoftwareVersion;
        private Label Label_TechnicalSupport;
        private Label Label_KnoweledgeBase;
        private Label Label_ProductInfo;
        private Label Label_CompanyInfoValue;
        private Label Label_CompanyWebsiteValue;
        private Label Label_SoftwareVersionValue;
        private Label Label_TechnicalSupportValue;
        private Label Label_KnoweledgeBaseValue;
        private Label Label_ProductInfoValue;
        private RALVIBEX.UI_Control.RALVIBEX_Button ralvibex_BtnClose;
        /// <summary>
        /// Screen position applied on Load; if the caller leaves it unset, the Point default moves
        /// the form to 0,0.
        /// </summary>
        public Point OpenLocation;

        public FormAbout(Dictionary<string, string> languageList)
        {
            InitializeComponent();
            m_LanguageList = new Dictionary<string, string>();
            // The caller's dictionary is kept by reference, so later changes to it are visible
            // here. Each of the six keys read in InitialView must exist, or the constructor throws
            // KeyNotFoundException.
            m_LanguageList = languageList;
            // Must follow InitializeComponent, because it writes to the labels created there.
            InitialView();
        }

        private void InitialView()
        {
            this.Label_CompanyInfo.Text = m_LanguageList["TXT_COMPANY_INFOMATION"];
            this.Label_CompanyWebsite.Text = m_LanguageList["TXT_COMPANY_WEBSITE"];
            this.Label_SoftwareVersion.Text = m_LanguageList["TXT_SOFTWARE_VERSION"];
            this.Label_TechnicalSupport.Text = m_LanguageList["TXT_TECHNICAL_SUPPORT"];
            this.Label_KnoweledgeBase.Text = m_LanguageList["TXT_KNOWLEDGE_BASE"];
            this.Label_ProductInfo.Text = m_LanguageList["TXT_PRODUCT_INFOMATION"];

            // The version comes from the executable file, so the designer's placeholder text is
            // always replaced.
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            this.Label_SoftwareVersionValue.Text = string.Format("v{0}.{1}.{2}.{3}", myFileVersionInfo.FileMajorPart,
                myFileVersionInfo.FileMinorPart,
                myFileVersionInfo.FileBuildPart.ToString("00"),
                myFileVersionInfo.FilePrivatePart.ToString("00"));
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // Runs once when the form first loads, so OpenLocation must be set before Show.
            this.Location = new Point(OpenLocation.X, OpenLocation.Y);
        }

        private void ralvibex_BtnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks are ignored.
            if (e.Button == MouseButtons.Left) {
                this.Close();
            }
        }

        private void Label_CompanyWebsiteValue_MouseClick(object sender, MouseEventArgs e)
        {
            // The displayed label text is the target passed to Process.Start, so changing the text
            // changes what the click opens.
            System.Diagnostics.Process.Start(Label_CompanyWebsiteValue.Text);
        }

        private void Label_TechnicalSupportValue_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start(Label_TechnicalSupportValue.Text);
        }

        private void Label_KnoweledgeBaseValue_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start(Label_KnoweledgeBaseValue.Text);
        }

        private void Label_ProductInfoValue_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start(Label_ProductInfoValue.Text);
        }

        private void Label_CompanyWebsiteValue_MouseEnter(object sender, EventArgs e)
        {
            // Sets the cursor for the whole form rather than the label; the matching MouseLeave
            // handler restores the default.
            this.Cursor = Cursors.Hand;
        }

        private void Label_CompanyWebsiteValue_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Label_TechnicalSupportValue_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Label_TechnicalSupportValue_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Label_KnoweledgeBaseValue_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Label_KnoweledgeBaseValue_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Label_ProductInfoValue_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Label_ProductInfoValue_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
    }
}
