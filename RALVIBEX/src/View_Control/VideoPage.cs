/*
 * Drives a device's video settings page, where each dropdown offers only the values the device
 * capability file allows given the other current settings. The constructor and Show_VideoPage copy
 * the DeviceInfo values into the controls. InitialDeviceCapParser then loads the capability XML,
 * seeds the parser's condition values and tags each combo's AccessibleDescription with its
 * parameter name. ReLocation shows or hides rows and sizes the sections. Clicking a combo refills
 * its list from the parser by that tag. Committing a choice syncs the parser, refreshes the
 * dependent combos, writes all values back into DeviceInfo, re-lays the page and raises
 * m_StreamModeChangeEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.Class;
using System.Reflection;
namespace RALVIBEX.View_Control
{
    public partial class VideoPage : UserControl
    {
        #region 委派事件
        /// <summary>
        /// Handler shape for m_StreamModeChangeEvent; the argument is the stream mode string held
        /// in m_DeviceInfo after a commit.
        /// </summary>
        public delegate void StreamModeChangeEventHandler(String StreamMode);
        #endregion
        #region event

        /// <summary>
        /// Raised at the end of every committed combo change handled by
        /// ComboBox_SelectionChangeCommittedEvent, whichever combo changed. It carries the current
        /// StreamMode, so a listener must compare it with its own state to tell whether the mode
        /// really changed.
        /// </summary>
        public event StreamModeChangeEventHandler m_StreamModeChangeEvent;
        #endregion
        #region 自由函式
        /// <summary>
        /// Localized label text keyed by IDs such as "TXT_MEDIA1". The constructor replaces this
        /// empty dictionary with the caller's instance, so both sides share one object.
        /// ChangeLanguage and ReLocation index it directly, so every key they use must be present
        /// or a KeyNotFoundException is thrown.
        /// </summary>
        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        /// <summary>
        /// The order matters: the language table and device info must be stored before InitialView
        /// reads them. The parser must exist before any combo event can fire. ReLocation runs last
        /// so the visibility rules see the values InitialView wrote into the combos.
        /// </summary>
        public VideoPage(ref SearchDevice.DeviceInfo deviceInfo,Dictionary<string,string> LanguageInfo)
        {
            InitializeComponent();
            languageInfo = LanguageInfo;
            this.m_DeviceInfo = deviceInfo;
            this.InitialView();
            this.InitialDeviceCapParser();
            // Walks the whole control tree beneath this page and turns on double buffering for
            // each descendant. The page itself is not included.
            GetAllControl(this);
            this.ReLocation();
        }
        /// <summary>
        /// Depth-first recursion: each child's own children are handled before the child itself.
        /// With no children the loop simply does nothing.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control ctr in control.Controls)
            {
                this.GetAllControl(ctr);
                this.SetDoubleBuffered(ctr);
            }
        }
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it can only be set from
            // outside through reflection with BindingFlags.NonPublic.
            typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, control, new object[] { true });
        }
        #endregion
        #region class global variable
        /// <summary>
        /// Device settings the page reads from and writes back to. InitialView and ReLocation read
        /// it, and UpdateDeviceInfo and the firmware handlers write it, then flag Value_Change.
        /// </summary>
        private SearchDevice.DeviceInfo m_DeviceInfo;
        #endregion
        #region private method
        /// <summary>
        /// Replaces the designer's English label text with the localized strings. The four media
        /// row labels get the same keys for stream 1 and stream 2. ReLocation later overwrites the
        /// MaximumBitrate labels again, depending on the encoder.
        /// </summary>
        private void ChangeLanguage()
        {
            this.Label_VideoQualitySetting.Text = languageInfo["TXT_VIDEO_QUALITY_SETTING"];
            this.Label_FisheyeSetting.Text = languageInfo["TXT_SOFTWARE_FISHEYE_SETTINGS"];

            this.Label_Media1.Text = languageInfo["TXT_MEDIA1"];
            this.Label_Media2.Text = languageInfo["TXT_MEDIA2"];

            this.Label_Standard.Text = languageInfo["TXT_TV_STANDARD"];
            this.Label_StreamMode.Text = languageInfo["TXT_STREAM_MODE"];
            this.Label_MountingType_Firm.Text = languageInfo["TXT_MOUNTING_TYPE"];
            this.Label_InstallationAngle.Text = languageInfo["TXT_INSTALLATION_ANGLE"];

            this.Label_Encoder1.Text = languageInfo["TXT_VIDEO_ENCODER"];
            this.Label_MaximumBitrate1_and_Quality1.Text = languageInfo["TXT_MAXIMUM_BITRATE"];
            this.Label_Bitrate1.Text = languageInfo["TXT_BITRATE"];
            this.Label_Resolution1.Text = languageInfo["TXT_RESOLUTION"];
            this.Label_Framerate1.Text = languageInfo["TXT_FRAMERATE_FPS"];

            this.Label_Encoder2.Text = languageInfo["TXT_VIDEO_ENCODER"];
            this.Label_MaximumBitrate2_and_Quality2.Text = languageInfo["TXT_MAXIMUM_BITRATE"];
            this.Label_Bitrate2.Text = languageInfo["TXT_BITRATE"];
            this.Label_Resolution2.Text = languageInfo["TXT_RESOLUTION"];
            this.Label_Framerate2.Text = languageInfo["TXT_FRAMERATE_FPS"];

        }
        /// <summary>
        /// Fills every combo and the angle text box with the current DeviceInfo values and applies
        /// the language first. It does not populate drop-down lists; those are loaded on click
        /// through GetSelectItems.
        /// </summary>
        private void InitialView()
        {
            this.ChangeLanguage();

            this.ralvibex_ComboBox_Bitrate1.Text = m_DeviceInfo.Bitrate1;
            this.ralvibex_ComboBox_Bitrate2.Text = m_DeviceInfo.Bitrate2;
            this.ralvibex_ComboBox_Encoder1.Text = m_DeviceInfo.EncoderType1;
            this.ralvibex_ComboBox_Encoder2.Text = m_DeviceInfo.EncoderType2;
            this.ralvibex_ComboBox_FisheyeMode.Text = m_DeviceInfo.FisheyeMode;
            this.ralvibex_ComboBox_Framerate1.Text = m_DeviceInfo.FrameRate1;
            this.ralvibex_ComboBox_Framerate2.Text = m_DeviceInfo.FrameRate2;
            this.ralvibex_TextBox_InstallationAngle.Text = m_DeviceInfo.InstallationAngle_Firm;
            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text = m_DeviceInfo.MaxBitrate1;
            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text = m_DeviceInfo.MaxBitrate2;
            // The N and P letters are stripped because UpdateDeviceInfo adds them back from the TV
            // standard. Replace removes every N and P in the string, not just a prefix: "P704x576"
            // shows as "704x576". Resolution1 must be non-null here. Resolution2 may be null, in
            // which case the combo text is set to null.
            this.ralvibex_ComboBox_Resolution1.Text = m_DeviceInfo.Resolution1.Replace("N", "").Replace("P", "");
            if (m_DeviceInfo.Resolution2 != null)
            {
                this.ralvibex_ComboBox_Resolution2.Text = m_DeviceInfo.Resolution2.Replace("N", "").Replace("P", "");
            }
            else
            {
                this.ralvibex_ComboBox_Resolution2.Text = m_DeviceInfo.Resolution2;
            }
            this.ralvibex_ComboBox_RotationAngleX.Text = m_DeviceInfo.RotationAngleX;
            this.ralvibex_ComboBox_RotationAngleY.Text = m_DeviceInfo.RotationAngleY;
            this.ralvibex_ComboBox_StreamMode.Text = m_DeviceInfo.StreamMode;
            this.ralvibex_ComboBox_Standard.Text = m_DeviceInfo.Standard;
            this.ralvibex_ComboBox_MountingType_Firm.Text = m_DeviceInfo.MountingType_Firm;

            // The mounting type combo has a fixed two-item list and no MouseClick handler, so its
            // items never come from the capability file. Its Text was set just above from
            // DeviceInfo.
            this.ralvibex_ComboBox_MountingType_Firm.ItemsClear();
            this.ralvibex_ComboBox_MountingType_Firm.ItemsAdd("WALL");
            this.ralvibex_ComboBox_MountingType_Firm.ItemsAdd("CEILING");

            // A missing aspect ratio value hides the row entirely. ReLocation then subtracts 35 px
            // from the quality section for it.
            if (m_DeviceInfo.Aspect_Ratio == null || m_DeviceInfo.Aspect_Ratio == string.Empty)
            {
                this.Panel_AspectRatio.Visible = false;
            }
            else
            {
                this.Panel_AspectRatio.Visible = true;

                // The device stores the aspect ratio as "0" or "1" and the combo shows a label.
                // Any other value leaves the combo's previous text as it is.
                // ComboBox_SelectionChangeCommittedEvent and UpdateDeviceInfo perform the reverse
                // mapping.
                if (m_DeviceInfo.Aspect_Ratio == "0")
                {
                    this.ralvibex_ComboBox_AspectRatio.Text = "4:3";
                }
                else if (m_DeviceInfo.Aspect_Ratio == "1")
                {
                    this.ralvibex_ComboBox_AspectRatio.Text = "Auto Detected";
                }
            }
        }
        /// <summary>
        /// Recomputes which rows are visible and resizes the sections to match. It must run after
        /// DeviceInfo or the mounting type combo change. The media sections are docked Top inside
        /// the scrolling panel, so a section's new Height moves the sections below it.
        /// </summary>
        private void ReLocation()
        {
            #region MountingType_Firm and InstallationAngle
            // The firmware mounting type row appears only for fisheye cameras in SINGLE, DUAL or
            // 6VGA stream mode. The installation angle row appears only when that row is shown and
            // the combo reads WALL. The check reads the combo's Text, not DeviceInfo.
            if (m_DeviceInfo.IsFisheyeCam)
            {
                if (m_DeviceInfo.StreamMode == "SINGLE" || m_DeviceInfo.StreamMode == "DUAL" || m_DeviceInfo.StreamMode == "6VGA")
                {                    
                    this.Panel_MountingType_Firm.Visible = true;                   
                    if (this.ralvibex_ComboBox_MountingType_Firm.Text == "WALL")
                        this.Panel_InstallationAngle.Visible = true;
                    else
                        this.Panel_InstallationAngle.Visible = false;
                }
                else
                {
                    this.Panel_MountingType_Firm.Visible = false;
                    this.Panel_InstallationAngle.Visible = false;
                }
            }
            else
            {
                this.Panel_MountingType_Firm.Visible = false;
                this.Panel_InstallationAngle.Visible = false;
            }
            // Each setting row is 35 px high, and the header takes another 35, so five rows plus
            // the header give 210. For example, both firmware rows visible with an aspect ratio
            // gives 210. With only the mounting row it is 175. With neither row and no aspect
            // ratio it is 140 - 35 = 105.
            if ((Panel_MountingType_Firm.Visible == false) && (Panel_InstallationAngle.Visible == false))
                Panel_VideoQualitySetting.Height = 140;
            else if (((Panel_MountingType_Firm.Visible == true) && (Panel_InstallationAngle.Visible == false)) || ((Panel_MountingType_Firm.Visible == false) && (Panel_InstallationAngle.Visible == true)))
                Panel_VideoQualitySetting.Height = 175;
            else
                Panel_VideoQualitySetting.Height = 210;
            if (Panel_AspectRatio.Visible == false)
                Panel_VideoQualitySetting.Height = Panel_VideoQualitySetting.Height - 35;
            #endregion

            #region Media1 and Media2
            // A null EncoderType1 hides the whole first media section. Any other value, including
            // an empty string, shows it.
            if (m_DeviceInfo.EncoderType1 == null)
            {
                this.Panel_MediaList1.Visible = false;
            }
            else
            {
                this.Panel_MediaList1.Visible = true;
                this.Panel_MaximumBitrate1_and_Quality1.Visible = true;
                // MJPEG reuses the MaximumBitrate row as a quality row: the label switches to
                // TXT_VIDEO_QUALITY and the combo shows Quality1. The plain Bitrate row is always
                // hidden in that case.
                if (m_DeviceInfo.EncoderType1 == "MJPEG")
                {
                    this.Panel_Bitrate1.Visible = false;
                    this.Label_MaximumBitrate1_and_Quality1.Text=languageInfo["TXT_VIDEO_QUALITY"];
                    this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text = m_DeviceInfo.Quality1;
                }
                else
                {
                    this.Panel_Bitrate1.Visible = false;
                    this.Label_MaximumBitrate1_and_Quality1.Text = languageInfo["TXT_MAXIMUM_BITRATE"];
                    this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text = m_DeviceInfo.MaxBitrate1;
                    // A separate Bitrate row is shown only when the maximum is UNLIMITED. If
                    // MaxBitrate1 is null, the maximum row is hidden and only Bitrate is shown.
                    // For any other maximum only the maximum row shows.
                    if (m_DeviceInfo.MaxBitrate1 == "UNLIMITED")
                    {
                        this.Panel_Bitrate1.Visible = true;
                    }
                    else if (m_DeviceInfo.MaxBitrate1 == null) 
                    {
                        this.Panel_Bitrate1.Visible = true;
                        this.Panel_MaximumBitrate1_and_Quality1.Visible = false;
                    }
                    else
                    {
                        this.Panel_Bitrate1.Visible = false;
                    }
                }
                // The frame rate panel is the bottom-most docked row, so its bottom edge equals
                // the height of the visible rows above it plus its own. Rows hidden above it
                // collapse, which shrinks this height. For example, with the Bitrate row hidden:
                // 28 + 35 + 35 + 35 = 133.
                this.Panel_MediaList1.Height = Panel_Framerate1.Location.Y + Panel_Framerate1.Height;
            }

            // The second media section is shown only in DUAL or MULTIPLE STREAM mode and only when
            // EncoderType2 is non-null. Otherwise it is hidden regardless of its values.
            if (m_DeviceInfo.StreamMode == "DUAL" || m_DeviceInfo.StreamMode == "MULTIPLE STREAM")
            {
                if (m_DeviceInfo.EncoderType2 != null)
                {
                    this.Panel_MediaList2.Visible = true;
                    this.Panel_MaximumBitrate2_and_Quality2.Visible = true;
                    if (m_DeviceInfo.EncoderType2 == "MJPEG")
                    {
                        this.Panel_Bitrate2.Visible = false;
                        this.Label_MaximumBitrate2_and_Quality2.Text = languageInfo["TXT_VIDEO_QUALITY"];
                        this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text = m_DeviceInfo.Quality2;
                    }
                    else
                    {
                        this.Panel_Bitrate2.Visible = false;
                        this.Label_MaximumBitrate2_and_Quality2.Text = languageInfo["TXT_MAXIMUM_BITRATE"];
                        this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text = m_DeviceInfo.MaxBitrate2;
                        if (m_DeviceInfo.MaxBitrate2 == "UNLIMITED")
                        {
                            this.Panel_Bitrate2.Visible = true;
                        }
                        else if (m_DeviceInfo.MaxBitrate2 == null)
                        {
                            this.Panel_Bitrate2.Visible = true;
                            this.Panel_MaximumBitrate2_and_Quality2.Visible = false;
                        }
                        else
                        {
                            this.Panel_Bitrate2.Visible = false;
                        }
                    }
                    // Same sizing rule as Media1: the section ends at the bottom of its last
                    // docked row.
                    this.Panel_MediaList2.Height = Panel_Framerate2.Location.Y + Panel_Framerate2.Height;
                    
                }
                else
                {
                    this.Panel_MediaList2.Visible = false;
                }

            }
            else
            {
                this.Panel_MediaList2.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Creates a fresh parser on every call, so Show_VideoPage discards any condition state
        /// from the previous device. It seeds ConditionInfo from DeviceInfo and tags each combo
        /// with the parameter name it answers to.
        /// </summary>
        private void InitialDeviceCapParser()
        {
            // 建立Device Cap 解析器
            this.m_Parser = new RALVIBEX.Class.DeviceCapParser();

            string devicecapPath = Environment.CurrentDirectory;            
            // The load error text is collected into ErrorMessage but not checked. The file path is
            // built from the process's current directory and the company name, as
            // DataSource\Devicecaps\<Company_Name>.xml.
            string ErrorMessage = String.Empty;
            //load device cap file
            this.m_Parser.LoadXML(devicecapPath + "\\DataSource\\Devicecaps\\" + m_DeviceInfo.Company_Name + ".xml", ref ErrorMessage);
            //*-------------------------------------------------------------------*
            //*                      Update Condition Info                        *
            //*-------------------------------------------------------------------*            


            foreach (string Name in Enum.GetNames(typeof(PARAM_NAME)))
            {
                #region
                // The loop runs over every name in PARAM_NAME, and names without a case here are
                // skipped. The AccessibleDescription set on a combo is the key later passed to
                // GetParamInfo and SyncConditionInfo, so it must match the enum name exactly.
                switch (Name)
                {
                    case "Standard":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Standard;
                        this.ralvibex_ComboBox_Standard.AccessibleDescription = Name;
                        break;
                    case "StreamMode":                        
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.StreamMode;
                        this.ralvibex_ComboBox_StreamMode.AccessibleDescription = Name;
                        break;
                    case "Protocol":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Protocol;
                        break;
                    // The raw "0"/"1" value goes to the parser, not the "4:3"/"Auto Detected"
                    // label the combo displays.
                    case "AspectRatio":
                        this.m_Parser.ConditionInfo[Name] = m_DeviceInfo.Aspect_Ratio;
                        this.ralvibex_ComboBox_AspectRatio.AccessibleDescription = Name;
                        break;
                    case "EncoderType1":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.EncoderType1;
                        this.ralvibex_ComboBox_Encoder1.AccessibleDescription = Name;
                        break;                   
                    case "EncoderType2":
                        // A null EncoderType2, Resolution or FrameRate2 is stored as an empty
                        // string so the parser always gets a string for these keys. The combo is
                        // tagged in both branches.
                        if (this.m_DeviceInfo.EncoderType2 != null)
                        {
                            this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.EncoderType2;
                            this.ralvibex_ComboBox_Encoder2.AccessibleDescription = Name;
                        }
                        else
                        {
                            this.m_Parser.ConditionInfo[Name] = string.Empty;
                            this.ralvibex_ComboBox_Encoder2.AccessibleDescription = Name;
                        }
                        break;
                    case "Resolution1":
                        if (this.m_DeviceInfo.Resolution1 != null)
                        {
                            // The same N/P stripping as InitialView, so the condition value
                            // matches the combo text that SyncConditionInfo will later receive.
                            this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Resolution1.Replace("N", "").Replace("P", "");
                            this.ralvibex_ComboBox_Resolution1.AccessibleDescription = Name;
                        }
                        else
                        {
                            this.m_Parser.ConditionInfo[Name] = string.Empty;
                            this.ralvibex_ComboBox_Resolution1.AccessibleDescription = Name;
                        }
                        break;
                    case "Resolution2":
                        if (this.m_DeviceInfo.Resolution2 != null)
                        {
                            this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Resolution2.Replace("N", "").Replace("P", "");
                            this.ralvibex_ComboBox_Resolution2.AccessibleDescription = Name;
                        }
                        else
                        {
                            this.m_Parser.ConditionInfo[Name] = string.Empty;
                            this.ralvibex_ComboBox_Resolution2.AccessibleDescription = Name;
                        }
                        break;
                    // MaxBitrate and Quality share one combo per stream. The combo is tagged
                    // MaxBitrateN for non-MJPEG encoders and QualityN for MJPEG, while both
                    // condition values are still seeded.
                    case "MaxBitrate1":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.MaxBitrate1;                       
                        if (m_DeviceInfo.EncoderType1 != "MJPEG")
                        {
                            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription = Name;
                        }
                        break;
                    case "MaxBitrate2":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.MaxBitrate2;
                        if (m_DeviceInfo.EncoderType2 != "MJPEG")
                        {
                            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription = Name;
                        }
                        break;
                    case "Bitrate1":                        
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Bitrate1;
                        this.ralvibex_ComboBox_Bitrate1.AccessibleDescription = Name;
                        break;
                    case "Bitrate2":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Bitrate2;
                        this.ralvibex_ComboBox_Bitrate2.AccessibleDescription = Name;
                        break;
                    case "Quality1":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Quality1;                      
                        if (m_DeviceInfo.EncoderType1 == "MJPEG")
                        {
                            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription = Name;
                        }
                        break;
                    case "Quality2":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.Quality2;
                        if (m_DeviceInfo.EncoderType2 == "MJPEG")
                        {
                            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription = Name;
                        }
                        break;
                    case "FrameRate1":                        
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.FrameRate1;
                        this.ralvibex_ComboBox_Framerate1.AccessibleDescription = Name;
                        break;
                    case "FrameRate2":
                        if (this.m_DeviceInfo.FrameRate2 != null)
                        {
                            this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.FrameRate2;
                            this.ralvibex_ComboBox_Framerate2.AccessibleDescription = Name;
                        }
                        else
                        {
                            this.m_Parser.ConditionInfo[Name] = string.Empty;
                            this.ralvibex_ComboBox_Framerate2.AccessibleDescription = Name;
                        }
                        break;
                    case "PTZVendor":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.PTZVendor;
                        break;
                    case "PTZProtocol":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.PTZProtocol;
                        break;
                    case "PTZParity":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.PTZParity;
                        break;
                    case "PTZBaudRate":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.PTZBaudrate;
                        break;
                    case "PTZAddress":
                        this.m_Parser.ConditionInfo[Name] = this.m_DeviceInfo.PTZAddress;
                        break;
                }
                #endregion
            }
        }

        /// <summary>
        /// Refills a combo's list with the values the capability file allows for this model and
        /// parameter. The list is cleared first, so a null ParamInfo leaves it empty. The current
        /// Text is not touched.
        /// </summary>
        private void GetSelectItems(RALVIBEX.UI_Control.RALVIBEX_ComboBox combobox, string paramName)
        {
            

            combobox.ItemsClear();
            RALVIBEX.Class.ParamInfo param_info = this.m_Parser.GetParamInfo(this.m_DeviceInfo.ModelName, paramName);
            // Null where no capability file was loaded for the company, or it lists no such
            // parameter for the model: the list stays empty.
            if (param_info == null)
                return;

            //轉換ParamInfo.InfoItens -> List<String>
            System.Collections.Generic.List<System.String> items = new List<string>();

            // Items keep the order in which InfoItems enumerates its values. UpdateCombobox falls
            // back to Items[0] when the current text is not in the list.
            for (int i = 0; i < param_info.InfoItems.Count; i++)
            {
                items.Add(param_info.InfoItems.Values.ElementAt(i));
            }

            combobox.Items = items;
        }

        #endregion
        #region comboBox events
        /// <summary>
        /// The list is rebuilt on every click so it reflects the conditions after the latest
        /// committed change. The sender's tag from InitialDeviceCapParser or UpdateCombobox chooses
        /// which parameter to load.
        /// </summary>
        private void ComboBox_MouseClick(object sender, MouseEventArgs e)
        {
            RALVIBEX.UI_Control.RALVIBEX_ComboBox cbox = (RALVIBEX.UI_Control.RALVIBEX_ComboBox)sender;
            this.GetSelectItems(cbox, cbox.AccessibleDescription);
        }
        /// <summary>
        /// Commits one combo change through the whole chain. The parser learns the new value and
        /// returns the parameters that depend on it. Those combos are refreshed, then all combo
        /// values are written back into DeviceInfo and the layout is redone. UpdateCombobox
        /// iterates the returned list, so it must be non-null.
        /// </summary>
        private void ComboBox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            RALVIBEX.UI_Control.RALVIBEX_ComboBox cbox = (RALVIBEX.UI_Control.RALVIBEX_ComboBox)sender;

            List<RALVIBEX.Class.ParamInfo> updateParamInfos = null;
            // The aspect ratio combo shows labels, but the parser works with the stored codes.
            // "4:3" maps to "0", and any other text, such as "Auto Detected", maps to "1".
            if (cbox.AccessibleDescription != "AspectRatio")
            {
                updateParamInfos = this.m_Parser.SyncConditionInfo(m_DeviceInfo.ModelName, cbox.AccessibleDescription, cbox.Text);
            }
            else
            {
                if (cbox.Text == "4:3")
                {
                    updateParamInfos = this.m_Parser.SyncConditionInfo(m_DeviceInfo.ModelName, cbox.AccessibleDescription, "0");
                }
                else
                {
                    updateParamInfos = this.m_Parser.SyncConditionInfo(m_DeviceInfo.ModelName, cbox.AccessibleDescription, "1");
                }
            }
            // Dependent combos must be corrected before UpdateDeviceInfo copies their text.
            // Otherwise a value no longer in its allowed list would be saved.
            this.UpdateCombobox(updateParamInfos);
            this.UpdateDeviceInfo();
            this.ReLocation();
            // Raised after ReLocation, so listeners see the final layout and stored stream mode.
            if (m_StreamModeChangeEvent != null)
                this.m_StreamModeChangeEvent(this.m_DeviceInfo.StreamMode);
        }
        /// <summary>
        /// Copies every combo back into DeviceInfo, re-encoding values the page shows differently,
        /// and ends by setting Value_Change. The shared MaxBitrate/Quality combo is saved to
        /// whichever field its current tag names.
        /// </summary>
        private void UpdateDeviceInfo()
        {
            #region VGA1
            m_DeviceInfo.Standard = ralvibex_ComboBox_Standard.Text;
            m_DeviceInfo.StreamMode = ralvibex_ComboBox_StreamMode.Text;
            // Aspect text other than the two known labels leaves Aspect_Ratio as it was.
            if (ralvibex_ComboBox_AspectRatio.Text == "4:3")
            {
                m_DeviceInfo.Aspect_Ratio = "0";
            }
            else if (ralvibex_ComboBox_AspectRatio.Text == "Auto Detected")
            {
                m_DeviceInfo.Aspect_Ratio = "1";
            }
            m_DeviceInfo.EncoderType1 = ralvibex_ComboBox_Encoder1.Text;
            // The resolution prefix comes from the TV standard: NTSC gives "N", anything else
            // gives "P". For example, standard PAL with combo text "704x576" stores "P704x576".
            if (m_DeviceInfo.Standard == "NTSC")
                m_DeviceInfo.Resolution1 = "N" + ralvibex_ComboBox_Resolution1.Text;
            else
                m_DeviceInfo.Resolution1 = "P" + ralvibex_ComboBox_Resolution1.Text;
            // When the combo is tagged Quality1, MaxBitrate1 keeps its previous value, and the
            // bitrate line below then reads that older maximum.
            if (ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription == "Quality1")
                m_DeviceInfo.Quality1 = ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text;
            else
                m_DeviceInfo.MaxBitrate1 = ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text;
            // Only an UNLIMITED maximum lets the user's Bitrate choice through. Otherwise the
            // bitrate is forced to equal the maximum, e.g. maximum "2048" stores Bitrate1 "2048".
            if (m_DeviceInfo.MaxBitrate1 == "UNLIMITED")
                m_DeviceInfo.Bitrate1 = ralvibex_ComboBox_Bitrate1.Text;
            else
                m_DeviceInfo.Bitrate1 = m_DeviceInfo.MaxBitrate1;
            m_DeviceInfo.FrameRate1 = ralvibex_ComboBox_Framerate1.Text;
            // The event, event-record and record frame rates are always kept equal to the live
            // frame rate; this page has no separate controls for them.
            m_DeviceInfo.EventFrameRate1 = m_DeviceInfo.FrameRate1;
            m_DeviceInfo.EventRecordFrameRate1 = m_DeviceInfo.FrameRate1;
            m_DeviceInfo.RecordFrameRate1 = m_DeviceInfo.FrameRate1;
            #endregion
            #region VGA2
            // The second stream's fields are written only in DUAL or MULTIPLE STREAM mode. They
            // use the same N/P, Quality/MaxBitrate and UNLIMITED rules as the first stream.
            if (m_DeviceInfo.StreamMode == "DUAL" || m_DeviceInfo.StreamMode == "MULTIPLE STREAM")
            {

                m_DeviceInfo.EncoderType2 = ralvibex_ComboBox_Encoder2.Text;
                if (m_DeviceInfo.Standard == "NTSC")
                    m_DeviceInfo.Resolution2 = "N" + ralvibex_ComboBox_Resolution2.Text;
                else
                    m_DeviceInfo.Resolution2 = "P" + ralvibex_ComboBox_Resolution2.Text;
                if (ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription == "Quality2")
                    m_DeviceInfo.Quality2 = ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text;
                else
                    m_DeviceInfo.MaxBitrate2 = ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text;
                if (m_DeviceInfo.MaxBitrate2 == "UNLIMITED")
                    m_DeviceInfo.Bitrate2 = ralvibex_ComboBox_Bitrate2.Text;
                else
                    m_DeviceInfo.Bitrate2 = m_DeviceInfo.MaxBitrate2;
                // There is no bitrate mode control here, so the second stream inherits the first
                // stream's mode.
                m_DeviceInfo.BitrateMode2 = m_DeviceInfo.BitrateMode1;
                m_DeviceInfo.FrameRate2 = ralvibex_ComboBox_Framerate2.Text;
                m_DeviceInfo.EventFrameRate2 = m_DeviceInfo.FrameRate2;
                m_DeviceInfo.EventRecordFrameRate2 = m_DeviceInfo.FrameRate2;
                m_DeviceInfo.RecordFrameRate2 = m_DeviceInfo.FrameRate2;
            }
            else//只有一個Streaming
            {
                // In any other stream mode these second-stream fields are set to null.
                m_DeviceInfo.EncoderType2 = null;
                m_DeviceInfo.Resolution2 = null;                
                m_DeviceInfo.MaxBitrate2 = null;
                m_DeviceInfo.Bitrate2 = null;
                m_DeviceInfo.BitrateMode2 = null;
                m_DeviceInfo.Quality2 = null;
                m_DeviceInfo.EventFrameRate2 = null;
                m_DeviceInfo.EventRecordFrameRate2 = null;
                m_DeviceInfo.RecordFrameRate2 = null;
            }
            #endregion
            


            //參數值有輸入變更值
            ValueChange();
        }
        /// <summary>
        /// For each parameter the parser reported as affected, the matching combo's list is
        /// reloaded. If the current text is no longer offered and the list is not empty, the first
        /// allowed item is selected. An empty list leaves the text unchanged, except Resolution2,
        /// which then shows "None". IDs without a case are ignored.
        /// </summary>
        private void UpdateCombobox(List<ParamInfo> paramInfoList)
        {
            List<String> strs = new List<String>();

            foreach (ParamInfo paramInfo in paramInfoList)
            {
                strs.Clear();
                #region
                switch (paramInfo.InfoID)
                {
                    case "Standard":
                        this.GetSelectItems(this.ralvibex_ComboBox_Standard, paramInfo.InfoID);
                        // Keeps a still-valid selection. For example, if the new list is
                        // ["PAL","NTSC"] and the text is "NTSC", nothing changes; if the text is
                        // "SECAM", it becomes "PAL".
                        if (!this.ralvibex_ComboBox_Standard.Items.Contains(this.ralvibex_ComboBox_Standard.Text) && this.ralvibex_ComboBox_Standard.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Standard.Text = this.ralvibex_ComboBox_Standard.Items[0];
                        }
                        break;
                    case "StreamMode":
                        this.GetSelectItems(this.ralvibex_ComboBox_StreamMode, paramInfo.InfoID);

                        if (!this.ralvibex_ComboBox_StreamMode.Items.Contains(this.ralvibex_ComboBox_StreamMode.Text) && this.ralvibex_ComboBox_StreamMode.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_StreamMode.Text = this.ralvibex_ComboBox_StreamMode.Items[0];
                        }
                        break;
                    case "EncoderType1":
                        this.GetSelectItems(this.ralvibex_ComboBox_Encoder1, paramInfo.InfoID);

                        if (!this.ralvibex_ComboBox_Encoder1.Items.Contains(this.ralvibex_ComboBox_Encoder1.Text) && this.ralvibex_ComboBox_Encoder1.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Encoder1.Text = this.ralvibex_ComboBox_Encoder1.Items[0];
                        }
                        break;
                    case "EncoderType2":
                        this.GetSelectItems(this.ralvibex_ComboBox_Encoder2, paramInfo.InfoID);

                        if (!this.ralvibex_ComboBox_Encoder2.Items.Contains(this.ralvibex_ComboBox_Encoder2.Text) && this.ralvibex_ComboBox_Encoder2.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Encoder2.Text = this.ralvibex_ComboBox_Encoder2.Items[0];
                        }
                        break;
                    case "Resolution1":
                        this.GetSelectItems(this.ralvibex_ComboBox_Resolution1, paramInfo.InfoID);

                        if (!this.ralvibex_ComboBox_Resolution1.Items.Contains(this.ralvibex_ComboBox_Resolution1.Text) && this.ralvibex_ComboBox_Resolution1.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Resolution1.Text = this.ralvibex_ComboBox_Resolution1.Items[0];
                        }
                        break;
                    case "Resolution2":
                        this.GetSelectItems(this.ralvibex_ComboBox_Resolution2, paramInfo.InfoID);
                        if (!this.ralvibex_ComboBox_Resolution2.Items.Contains(this.ralvibex_ComboBox_Resolution2.Text) && this.ralvibex_ComboBox_Resolution2.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Resolution2.Text = this.ralvibex_ComboBox_Resolution2.Items[0];
                        }
                        // An empty Resolution2 list means the parser offers no resolution for the
                        // second stream, and the combo shows "None" instead of a stale value.
                        if (ralvibex_ComboBox_Resolution2.Items.Count == 0)
                        {
                            this.ralvibex_ComboBox_Resolution2.Text = "None";
                        }
                        break;
                    case "MaxBitrate1":
                        // The shared combo is retagged from the encoder combo's current text
                        // before loading, so the list comes from MaxBitrate1 or Quality1 to match
                        // the encoder. If EncoderType1 was processed earlier in this same loop,
                        // its newly chosen text is the one used here.
                        if (ralvibex_ComboBox_Encoder1.Text != "MJPEG")
                        {
                            ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription = "MaxBitrate1";
                        }
                        else
                        {
                            ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription = "Quality1";
                        }
                        this.GetSelectItems(this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1, this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription);
                        if (!this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Items.Contains(this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text) && this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text = this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Items[0];
                        }
                        break;
                    case "MaxBitrate2":
                        if (ralvibex_ComboBox_Encoder2.Text != "MJPEG")
                        {
                            ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription = "MaxBitrate2";
                        }
                        else
                        {
                            ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription = "Quality2";
                        }
                        this.GetSelectItems(this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2, this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription);
                        if (!this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Items.Contains(this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text) && this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text = this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Items[0];
                        }
                        break;
                    case "Bitrate1":
                        this.GetSelectItems(this.ralvibex_ComboBox_Bitrate1, paramInfo.InfoID);
                        if (!this.ralvibex_ComboBox_Bitrate1.Items.Contains(this.ralvibex_ComboBox_Bitrate1.Text) && this.ralvibex_ComboBox_Bitrate1.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Bitrate1.Text = this.ralvibex_ComboBox_Bitrate1.Items[0];
                        }
                        break;
                    case "Bitrate2":
                        this.GetSelectItems(this.ralvibex_ComboBox_Bitrate2, paramInfo.InfoID);
                        if (!this.ralvibex_ComboBox_Bitrate2.Items.Contains(this.ralvibex_ComboBox_Bitrate2.Text) && this.ralvibex_ComboBox_Bitrate2.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Bitrate2.Text = this.ralvibex_ComboBox_Bitrate2.Items[0];
                        }
                        break;
                    case "Quality1":
                        // Same retagging as the MaxBitrate1 case, so whichever of the two IDs the
                        // parser reports, the combo ends up consistent with the encoder.
                        if (ralvibex_ComboBox_Encoder1.Text == "MJPEG")
                        {
                            ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription = "Quality1";
                        }
                        else
                        {
                            ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription = "MaxBitrate1";
                        }
                        this.GetSelectItems(this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1, this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.AccessibleDescription);
                        if (!this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Items.Contains(this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text) && this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Text = this.ralvibex_ComboBox_MaximumBitrate1_and_Quality1.Items[0];
                        } 
                        break;
                    case "Quality2":
                        if (ralvibex_ComboBox_Encoder2.Text == "MJPEG")
                        {
                            ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription = "Quality2";
                        }
                        else
                        {
                            ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription = "MaxBitrate2";
                        }
                        this.GetSelectItems(this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2, this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.AccessibleDescription);
                        if (!this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Items.Contains(this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text) && this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Text = this.ralvibex_ComboBox_MaximumBitrate2_and_Quality2.Items[0];
                        }
                        break;
                    case "FrameRate1":
                        this.GetSelectItems(this.ralvibex_ComboBox_Framerate1, paramInfo.InfoID);
                        if (!this.ralvibex_ComboBox_Framerate1.Items.Contains(this.ralvibex_ComboBox_Framerate1.Text) && this.ralvibex_ComboBox_Framerate1.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Framerate1.Text = this.ralvibex_ComboBox_Framerate1.Items[0];
                        }
                        break;
                    case "FrameRate2":
                        this.GetSelectItems(this.ralvibex_ComboBox_Framerate2, paramInfo.InfoID);
                        if (!this.ralvibex_ComboBox_Framerate2.Items.Contains(this.ralvibex_ComboBox_Framerate2.Text) && this.ralvibex_ComboBox_Framerate2.Items.Count != 0)
                        {
                            this.ralvibex_ComboBox_Framerate2.Text = this.ralvibex_ComboBox_Framerate2.Items[0];
                        }
                        break;
                }
                #endregion
            }
        }

        #region Firmware Setting
        /// <summary>
        /// The mounting type is not tagged for the parser, so it bypasses SyncConditionInfo. The
        /// value is stored directly, and ReLocation shows the installation angle row only for WALL.
        /// </summary>
        private void ralvibex_ComboBox_MountingType_Firm_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            m_DeviceInfo.MountingType_Firm = ralvibex_ComboBox_MountingType_Firm.Text;
            ValueChange();
            ReLocation();
        }        
        /// <summary>
        /// Marks the device settings as edited; every write path on this page ends here.
        /// </summary>
        private void ValueChange()
        {
            m_DeviceInfo.Value_Change = true;
        }
        /// <summary>
        /// Lets only digit and control characters (such as Backspace) reach the angle box, which
        /// keeps typed input parseable as a non-negative integer.
        /// </summary>
        private void ralvibex_TextBox_InstallationAngle_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            #region input value is be not allowed.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            #endregion
        }
        /// <summary>
        /// Normalizes the angle text into the 0–65 range shown in the label, then stores it and
        /// flags the change. The designer sets no Text on the box, so the value comes from
        /// InitialView.
        /// </summary>
        private void ralvibex_TextBox_InstallationAngle_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            #region Firmware Setting
            // An emptied box, such as after Backspace on the last digit, becomes "0" rather than
            // staying blank.
            if (ralvibex_TextBox_InstallationAngle.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_InstallationAngle.Text = "0";
                ralvibex_TextBox_InstallationAngle.SetLastPlace();
            }
            else if (ralvibex_TextBox_InstallationAngle.Text.Length != 1 && ralvibex_TextBox_InstallationAngle.Text.First() == '0')
            {
                // A leading zero on a multi-digit entry removes every '0' character in the text,
                // e.g. "05" becomes "5". A lone "0" is kept by the length check.
                ralvibex_TextBox_InstallationAngle.Text = ralvibex_TextBox_InstallationAngle.Text.Replace("0", string.Empty);
                ralvibex_TextBox_InstallationAngle.SetLastPlace();
            }
            else if (Convert.ToInt32(ralvibex_TextBox_InstallationAngle.Text) > 65)
            {
                // Values above the maximum are clamped to 65 rather than rejected, e.g. typing
                // "80" leaves "65". ErrorInput is cleared so the box is not drawn with its red
                // error border.
                ralvibex_TextBox_InstallationAngle.Text = "65";
                ralvibex_TextBox_InstallationAngle.ErrorInput = false;
                ralvibex_TextBox_InstallationAngle.ErrorImageChange();
                ralvibex_TextBox_InstallationAngle.SetLastPlace();
            }
            else if (Convert.ToInt32(ralvibex_TextBox_InstallationAngle.Text) < 0)
            {
                ralvibex_TextBox_InstallationAngle.Text = "0";
                ralvibex_TextBox_InstallationAngle.ErrorInput = false;
                ralvibex_TextBox_InstallationAngle.ErrorImageChange();
                ralvibex_TextBox_InstallationAngle.SetLastPlace();
            }
            else
            {
                ralvibex_TextBox_InstallationAngle.ErrorInput = false;
                ralvibex_TextBox_InstallationAngle.ErrorImageChange();
            }

            // The normalized text is saved on every change, including the values clamped or
            // corrected above.
            m_DeviceInfo.InstallationAngle_Firm = ralvibex_TextBox_InstallationAngle.Text;
            ValueChange();
            #endregion
        }
        #endregion
        #endregion

        #region Panel events
        /// <summary>
        /// The inner scrolling panel's height follows the page's height, which in turn triggers
        /// Panel_VidepPage_Resize to update the custom scrollbar.
        /// </summary>
        private void VideoPage_Resize(object sender, EventArgs e)
        {
            this.Panel_VidepPage.Height = this.Height;
        }
        #endregion

        #region Panel_VideoPage events
        /// <summary>
        /// Panel_VidepPage (357 px wide) sits inside Panel_HideScollBar (340 px), so its own
        /// vertical scrollbar on the right edge is clipped from view. The custom scrollbar at x=346
        /// takes its place and is shown only while the panel actually needs vertical scrolling.
        /// </summary>
        private void Panel_VidepPage_Resize(object sender, EventArgs e)
        {
            if (this.Panel_VidepPage.VerticalScroll.Visible)
            {
                ShowScollBar();
            }
            else
            {
                this.ralvibex_VideoPageScollbar.Visible = false;
            }
        }
        /// <summary>
        /// Syncs the custom scrollbar's range and position with the panel's auto-scroll state. It
        /// is called from the panel's Resize handler and from Show_VideoPage.
        /// </summary>
        private void ShowScollBar()
        {
            this.ralvibex_VideoPageScollbar.Height = this.Panel_VidepPage.Height;
            this.ralvibex_VideoPageScollbar.Visible = true;
            this.ralvibex_VideoPageScollbar.Minimum = 0;
            // DisplayRectangle.Height is the panel's full scrollable content height, so the bar's
            // range spans all rows.
            this.ralvibex_VideoPageScollbar.Maximum = this.Panel_VidepPage.DisplayRectangle.Height;
            // Integer division. For example, content of 800 px in a 546 px bar gives 800 / 546 =
            // 1, plus 546 = 547.
            this.ralvibex_VideoPageScollbar.LargeChange = (this.ralvibex_VideoPageScollbar.Maximum / this.ralvibex_VideoPageScollbar.Height) + this.Panel_VidepPage.Height;
            this.ralvibex_VideoPageScollbar.SmallChange = 15;
            // AutoScrollPosition reports a negative Y once scrolled down, so its absolute value is
            // the offset in pixels.
            this.ralvibex_VideoPageScollbar.Value = Math.Abs(this.Panel_VidepPage.AutoScrollPosition.Y);
            // Removing the handler before adding it keeps exactly one subscription, since this
            // method runs on every resize.
            this.ralvibex_VideoPageScollbar.Scroll -= Scollbar_Scoll;
            this.ralvibex_VideoPageScollbar.Scroll += Scollbar_Scoll;
        }
        /// <summary>
        /// Scrolls the content to the bar's value. The AutoScrollPosition setter takes a positive
        /// offset even though its getter returns a negative one.
        /// </summary>
        private void Scollbar_Scoll(object sender, EventArgs e)
        {
            //更新畫面
            this.Panel_VidepPage.AutoScrollPosition = new Point(0, this.ralvibex_VideoPageScollbar.Value);
            //更新Scollbar
            this.ralvibex_VideoPageScollbar.Invalidate();
            // Both controls are redrawn so the thumb and the content stay in step while dragging.
            this.Panel_VidepPage.Invalidate();
        }
        #endregion

        #region public method
        /// <summary>
        /// Reloads the page for another device without recreating the control. It repeats the
        /// constructor's load, parser and layout steps but not the language or double-buffering
        /// steps. The scrollbar is synced here because a layout change alone need not raise the
        /// panel's Resize event.
        /// </summary>
        public void Show_VideoPage(ref SearchDevice.DeviceInfo deviceInfo)
        {
            this.m_DeviceInfo = deviceInfo;
            InitialView();
            InitialDeviceCapParser();
            ReLocation();
            if (this.Panel_VidepPage.VerticalScroll.Visible)
            {
                ShowScollBar();
            }
            else
            {
                this.ralvibex_VideoPageScollbar.Visible = false;
            }
        }
        #endregion

        #region class local variable
        /// <summary>
        /// The capability parser for the current device. It is replaced by each
        /// InitialDeviceCapParser call and must exist before any combo event handler runs.
        /// </summary>
        private DeviceCapParser m_Parser;
        #endregion
    }
}
