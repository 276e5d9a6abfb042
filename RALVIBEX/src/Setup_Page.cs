/*
 * Runs a two-tab setup screen: a narrow left strip holds two clickable panels that switch the fill
 * panel between a device page and a system page. Leaving a page first asks it to confirm
 * (CheckSaveDeviceConfig or CheckSaveSystem), and a false answer cancels the switch. Each page is
 * built on its first show and afterwards only hidden or re-shown. m_Status records the active tab,
 * so clicking it again does nothing. CheckSaveSetup runs the same confirmations on both pages for
 * outside callers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace RALVIBEX
{
    public partial class Setup_Page : UserControl
    {
        public enum STATUS : int
        {
            DEVICE_PAGE = 0,
            SYSTEM_PAGE = 1,
        }

        private STATUS m_Status;
        private ToolTip m_ToolTip;
        /// <summary>
        /// The constructor replaces this with its argument; it must contain TIP_DEVICEPAGE and
        /// TIP_SYSTEMPAGE, or the mouse-enter handlers throw KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        public Setup_Page(Dictionary<string, string> LanguageInfo)
        {
            InitializeComponent();
            languageInfo = LanguageInfo;
            // No system page exists yet, so this skips the confirmation and creates the device
            // page, making m_DevicePage non-null for Show_SetupPage.
            Show_SetupDevicePage();
            m_Status = STATUS.DEVICE_PAGE;

            GetAllControl(this);
        }

        /// <summary>
        /// Walks the control tree depth-first and turns on double buffering for every descendant,
        /// but not for the control passed in.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control c in control.Controls)
            {
                GetAllControl(c);
                SetDoubleBuffered(c);
            }
        }
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it can only be set from here
            // through reflection with NonPublic binding.
            typeof(Control).InvokeMember("DoubleBuffered",
                 System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance |
                 System.Reflection.BindingFlags.SetProperty, null, control, new object[] { true });
        }

        private void Panel_BtnDevicePage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clicking the tab that is already active does nothing.
                if (m_Status != STATUS.DEVICE_PAGE)
                {
                    Show_SetupDevicePage();
                }
            }
        }

        private void Panel_BtnSystemPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                if (m_Status != STATUS.SYSTEM_PAGE)
                {
                    Show_SetupSystemPage();
                }
        }

        private void Show_SetupDevicePage()
        {
            if (m_SystemPage != null)
            {
                // If the system page declines, the early return leaves m_Status, the button images
                // and the visible page all unchanged.
                if (m_SystemPage.CheckSaveSystem() == true)
                {
                    GC.Collect();
                }
                else
                {
                    return;
                }
                m_SystemPage.Visible = false;
            }

            m_Status = STATUS.DEVICE_PAGE;
            Panel_BtnDevicePage.BackgroundImage = Properties.Resources.menu_btn_device_using;
            Panel_BtnSystemPage.BackgroundImage = Properties.Resources.menu_btn_system_enable;

            // On first show the page is built and added to Panel_SetupView; on later shows the
            // same instance is made visible again and Show_DevicePage is called on it.
            if (m_DevicePage == null)
            {
                m_DevicePage = new View_Control.DevicePage(languageInfo);
                m_DevicePage.Location = new System.Drawing.Point(0, 0);
                m_DevicePage.Dock = DockStyle.Fill;
                Panel_SetupView.Controls.Add(m_DevicePage);
            }
            else
            {
                m_DevicePage.Visible = true;
                m_DevicePage.Show_DevicePage();
            }
        }


        private void Show_SetupSystemPage()
        {
            if (m_DevicePage != null)
            {
                if (m_DevicePage.CheckSaveDeviceConfig() == true)
                {
                    GC.Collect();
                }
                else
                {
                    return;
                }
                m_DevicePage.Visible = false;
            }

            m_Status = STATUS.SYSTEM_PAGE;
            Panel_BtnDevicePage.BackgroundImage = Properties.Resources.menu_btn_device_enable;
            Panel_BtnSystemPage.BackgroundImage = Properties.Resources.menu_btn_system_using;

            if (m_SystemPage == null)
            {
                m_SystemPage = new View_Control.SystemPage(languageInfo);
                m_SystemPage.Location = new System.Drawing.Point(0, 0);
                m_SystemPage.Dock = DockStyle.Fill;
                Panel_SetupView.Controls.Add(m_SystemPage);
            }
            else
            {
                m_SystemPage.Visible = true;
                m_SystemPage.Show_SystemPage();
            }
        }

        /// <summary>
        /// Returns true only if each page created so far agrees to be left. The device page is
        /// asked first, and a refusal there returns false without asking the system page. A page
        /// never created counts as agreeing.
        /// </summary>
        public bool CheckSaveSetup()
        {
            if (m_DevicePage != null)
            {
                if (m_DevicePage.CheckSaveDeviceConfig() == true)
                {
                    GC.Collect();
                }
                else
                {
                    return false;
                }
            }

            if (m_SystemPage != null)
            {
                if (m_SystemPage.CheckSaveSystem() == true)
                {
                    GC.Collect();
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
      

        private void Panel_BtnDevicePage_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is made on each entry, and the matching leave handler disposes it.
            m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnDevicePage, languageInfo["TIP_DEVICEPAGE"]);
        }

        private void Panel_BtnDevicePage_MouseLeave(object sender, EventArgs e)
        {
            if (m_ToolTip != null)
                m_ToolTip.Dispose();
        }

        private void Panel_BtnSystemPage_MouseEnter(object sender, EventArgs e)
        {
            m_ToolTip = new ToolTip();
            m_ToolTip.SetToolTip(Panel_BtnSystemPage, languageInfo["TIP_SYSTEMPAGE"]);
        }

        private void Panel_BtnSystemPage_MouseLeave(object sender, EventArgs e)
        {
            if (m_ToolTip != null)
                m_ToolTip.Dispose();
        }

        /// <summary>
        /// Returns to the device tab without asking the system page to confirm. It relies on
        /// m_DevicePage already existing, which the constructor provides.
        /// </summary>
        public void Show_SetupPage()
        {
            m_Status = STATUS.DEVICE_PAGE;
            Panel_BtnDevicePage.BackgroundImage = Properties.Resources.menu_btn_device_using;
            Panel_BtnSystemPage.BackgroundImage = Properties.Resources.menu_btn_system_enable;
            if (m_SystemPage != null)
            {
                m_SystemPage.Visible = false;
            }
            m_DevicePage.Show_DevicePage();
            m_DevicePage.Visible = true;
        }
    }
}
