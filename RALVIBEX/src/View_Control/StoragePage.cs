/*
 * Shows one device's storage state in a user control: text labels, a pie that shades the used
 * share, and a check box for the overwrite setting. The constructor and Show_StoragePage both
 * store a DeviceInfo and call InitialView. InitialView applies the localized text, then picks one
 * of three displays from StorageType and StorageStatus; only the mounted case calls DrawInfo. A
 * click on the check box writes StorageOverwrite back into the held DeviceInfo and sets its
 * Value_Change flag. ResizeLocation splits the check box text onto Label_String when it would not
 * fit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RALVIBEX.UI_Control;


namespace RALVIBEX.View_Control
{
    public partial class StoragePage : UserControl
    {
        /// <summary>
        /// Localized strings by key; every key read below must be present, or the Dictionary
        /// indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        /// <summary>
        /// Initial Value
        /// </summary>
        public StoragePage(ref SearchDevice.DeviceInfo deviceInfo, Dictionary<String, String> LanguageInfo)
        {
            // The designer controls must exist before ChangeLanguage and InitialView write into
            // them.
            InitializeComponent();
            languageInfo = LanguageInfo;
            m_DeviceInfo =deviceInfo;

            InitialView();
        }

        //Change text when language to another language
        private void ChangeLanguage()
        {
            // These labels come from languageInfo, but the value labels and status words set in
            // InitialView are fixed English strings.
            Label_StorageInfo.Text = languageInfo["TXT_STORAGE_INFORMATION"];
            Label_StorageType.Text = languageInfo["TXT_STORAGE_TYPE"];
            Label_Status.Text = languageInfo["TXT_STATUS"];
            Label_AvaliableSpace.Text = languageInfo["TXT_AVALIABLE_SPACE"];
            Label_FileSystem.Text = languageInfo["TXT_FILE_SYSTEM"];
            Label_Avaliable.Text = languageInfo["TXT_AVALIABLE"];
            ralvibex_CheckBox_DiskConfigEnable.Text = languageInfo["TXT_REMOVE_OLD_RECORDINGS_INFO_1"] + " " + languageInfo["TXT_REMOVE_OLD_RECORDINGS_INFO_2"];
            
            
                
        }

        #region "Function"

        /// <summary>
        /// Some actions use to initial view display
        /// </summary>
        private void InitialView()
        {
            // Runs first so the check box gets its full combined text before any storage branch
            // adjusts the view.
            ChangeLanguage();
            //Handle infomation display
            if (m_DeviceInfo.StorageType == "None")
            {
                // The box is enabled, cleared, then disabled, and EnableChangeForImage is called
                // after the final Enabled value is set.
                ralvibex_CheckBox_DiskConfigEnable.Enabled = true;
                ralvibex_CheckBox_DiskConfigEnable.Checked = false;
                ralvibex_CheckBox_DiskConfigEnable.Enabled = false;
                ralvibex_CheckBox_DiskConfigEnable.EnableChangeForImage();
                Label_String.ForeColor = Color.FromArgb(74, 74, 74);
                Label_StatusValue.Text = "--";
                Label_AvaliableSpaceValue.Text = "-- / -- G";
                Label_FileSystemValue.Text = "UNKNOWN";
                Label_SizeInfo.Text = Label_AvaliableSpaceValue.Text;
                Label_PercentValue.Text = "--";
                // Hiding the color panel leaves only the black image, so no pie is drawn when
                // there is no storage.
                Panel_ColorImage.Visible = false;
            }
            else
            {
                // Only "1" counts as mounted; any other status, including null, falls to the
                // Unmounted branch.
                if (m_DeviceInfo.StorageStatus == "1")//status is normal
                {
                    ralvibex_CheckBox_DiskConfigEnable.Enabled = true;
                    ralvibex_CheckBox_DiskConfigEnable.EnableChangeForImage();
                    
                    Label_StatusValue.Text =  "Normal";
                    Label_StatusValue.ForeColor = Color.Green;
                    if (m_DeviceInfo.StorageType == "SD")
                    {
                        Label_StorageTypeValue.Text = "Micro SD";
                    }
                    else if (m_DeviceInfo.StorageType == "HDD")
                    {
                        Label_StorageTypeValue.Text = "Hard Drive";
                    }
                    // Convert.ToInt64 returns 0 for a null string and throws FormatException for
                    // text that is not a whole number.
                    double StorageFreeSize = Convert.ToInt64(m_DeviceInfo.StorageFreeSize);
                    double StorageTotalSize = Convert.ToInt64(m_DeviceInfo.StorageTotalSize);
                    // Each size is divided by 1,000,000 and its text is then cut to at most four
                    // characters, which truncates rather than rounds: 12345678 becomes "12.345678"
                    // and then "12.3".
                    string FreeText = (StorageFreeSize / 1000000).ToString();
                    string TotalText = (StorageTotalSize / 1000000).ToString();
                    int FreeLength = 4, TotalLength = 4;
                    if (FreeText.Length < 4)
                    {
                        FreeLength = FreeText.Length;
                    }
                    if (TotalText.Length < 4)
                    {
                        TotalLength = TotalText.Length;
                    }
                    // A short result keeps its full text: 3500000 gives "3.5", whose length is 3,
                    // so the cut stops at 3.
                    string FreeValue = (StorageFreeSize / 1000000).ToString().Substring(0, FreeLength);
                    string TotalValue = (StorageTotalSize / 1000000).ToString().Substring(0, TotalLength);
                    double FreeSize = Convert.ToDouble(FreeValue);
                    double TotalSize = Convert.ToDouble(TotalValue);
                    // The used amount is taken from the truncated values, so the label and the pie
                    // agree: 3.5 total with 1.32 free gives 2.18 used.
                    double UserSize = TotalSize - FreeSize;
                    Label_AvaliableSpaceValue.Text = FreeValue + " / " + TotalValue + "G";
                    Label_FileSystemValue.Text = m_DeviceInfo.StorageFileSystem;
                    // DrawInfo copies Label_AvaliableSpaceValue into Label_SizeInfo, so the text
                    // must be set before this call.
                    DrawInfo(FreeSize, TotalSize, UserSize);
                    List<string> strValueList = new List<string>();
                    for (int i = 1; i <= 50; i++)
                    {
                        strValueList.Add(i.ToString());
                    }
                    // "1" checks the box, and any other value clears it; the click handlers write
                    // back the same "1"/"0" codes.
                    if (m_DeviceInfo.StorageOverwrite == "1")
                    {
                        ralvibex_CheckBox_DiskConfigEnable.Checked = true;
                    }
                    else
                    {
                        ralvibex_CheckBox_DiskConfigEnable.Checked = false;
                    }
                    Panel_ColorImage.Visible = true;
                }
                else//status is unormal
                {
                    // Reached when storage exists but its status is not "1"; only here is the file
                    // system label recolored.
                    Label_StatusValue.Text = "Unmounted";
                    Label_StatusValue.ForeColor = Color.Red;
                    if (m_DeviceInfo.StorageType == "SD")
                    {
                        Label_StorageTypeValue.Text = "Micro SD";
                    }
                    else if (m_DeviceInfo.StorageType == "HDD")
                    {
                        Label_StorageTypeValue.Text = "Hard Drive";
                    }
                    Label_AvaliableSpaceValue.Text = "-- / -- G";
                    Label_FileSystemValue.Text = "UNKNOWN";
                    Label_FileSystemValue.ForeColor = Color.White;
                    Label_SizeInfo.Text = Label_AvaliableSpaceValue.Text;
                    Label_PercentValue.Text = "--";
                    ralvibex_CheckBox_DiskConfigEnable.Enabled = true;
                    ralvibex_CheckBox_DiskConfigEnable.Checked = false;
                    ralvibex_CheckBox_DiskConfigEnable.Enabled = false;
                    ralvibex_CheckBox_DiskConfigEnable.EnableChangeForImage();
                    Label_String.ForeColor = Color.FromArgb(74, 74, 74);
                    Panel_ColorImage.Visible = false;
                   
                }

            }
        }

        /// <summary>
        /// Draw avaliable size image
        /// </summary>
        /// <param name="freeSize"></param>
        /// <param name="totalSize"></param>
        /// <param name="useSize"></param>
        private void DrawInfo(double freeSize, double totalSize, double useSize)
        {
            // usedAngle is the used share in degrees: used 2.18 of 3.5 gives 224.2, shown as
            // (int)(100 - 62.29) = 37 percent free.
            float usedAngle = ((float)useSize / (float)totalSize) * 360;
            // The pie angle is measured clockwise from the top: GDI+ angles run clockwise from the
            // positive x-axis, so 270 degrees is twelve o'clock.
            float userAngle = (float)freeSize / (float)totalSize;
            // A full disk gives exactly 360 and is shown as "0"; other values are truncated by the
            // int cast, so 37.71 percent free shows as 37.
            if (usedAngle == 360)
            {
                Label_PercentValue.Text = "0";
            }
            else
            {
                Label_PercentValue.Text = ((int)(100 - (usedAngle / 360) * 100)).ToString();
            }
            Label_SizeInfo.Text = Label_AvaliableSpaceValue.Text;
            GraphicsPath graphicalPath = new GraphicsPath();
            // The pie covers the used share, and assigning it as the Region clips the color image
            // to that wedge; a new Region replaces the old one on each redraw.
            graphicalPath.AddPie(new Rectangle(new Point(0, 0), Panel_ColorImage.Size), 270, usedAngle);
            Panel_ColorImage.Region = new Region(graphicalPath);
            // Moves the color panel from its designer position onto the black image, so the wedge
            // overlays it.
            Panel_ColorImage.Location = Panel_BlackImage.Location;
            // Brings the percent and size panel to the front so its text stays above both images.
            Controls.SetChildIndex(Panel_ImageInfo, 0);
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }
        private void ralvibex_CheckBox_DiskConfigEnable_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void ValueChange()
        {
            // Flags the held DeviceInfo as edited; this page does not send the change anywhere
            // itself.
            m_DeviceInfo.Value_Change = true;
        }
        private void ralvibex_CheckBox_DiskConfigEnable_MouseClick(object sender, MouseEventArgs e)
        {
            if (ralvibex_CheckBox_DiskConfigEnable.Checked)
            {
                m_DeviceInfo.StorageOverwrite = "1";
            }
            else
            {
                m_DeviceInfo.StorageOverwrite = "0";
            }
            ValueChange();
        }
        /// <summary>
        /// Checks whether the check box's right edge, offset by its panel, passes the given width.
        /// For example, 59 + 415 + 209 = 683, so at width 600 the text splits and at 726 it stays
        /// on one line.
        /// </summary>
        public void ResizeLocation(int width)
        {
            Point p1 = ralvibex_CheckBox_DiskConfigEnable.Location;
            if (p1.X + ralvibex_CheckBox_DiskConfigEnable.Width + Panel_StorageData.Location.X > width)
            {
                // In split mode the box keeps the first half of the text, and Label_String, placed
                // below it, shows the second half.
                ralvibex_CheckBox_DiskConfigEnable.Text = languageInfo["TXT_REMOVE_OLD_RECORDINGS_INFO_1"];
                Label_String.Visible = true;
                Label_String.Text = languageInfo["TXT_REMOVE_OLD_RECORDINGS_INFO_2"];
            }
            else
            {
                ralvibex_CheckBox_DiskConfigEnable.Text = languageInfo["TXT_REMOVE_OLD_RECORDINGS_INFO_1"] + " "+languageInfo["TXT_REMOVE_OLD_RECORDINGS_INFO_2"];
                Label_String.Visible = false;
            }
        }

        /// <summary>
        /// This handler is the one the designer wires to MouseClick. It reads Checked after the
        /// click and stores it as "1" or "0".
        /// </summary>
        private void ralvibex_CheckBox_DiskConfigEnable_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (ralvibex_CheckBox_DiskConfigEnable.Checked)
            {
                m_DeviceInfo.StorageOverwrite = "1";
            }
            else
            {
                m_DeviceInfo.StorageOverwrite = "0";
            }
            ValueChange();
        }

        /// <summary>
        /// Rebuilds the whole view from the new DeviceInfo. ChangeLanguage resets the check box to
        /// its combined text, while the visibility of Label_String is left as ResizeLocation last
        /// set it.
        /// </summary>
        public void Show_StoragePage(ref SearchDevice.DeviceInfo deviceInfo)
        {
            m_DeviceInfo = deviceInfo;
            InitialView();
        }

    }

}
