/*
 * Shows one device's basic connection settings (name, protocol, IP address, port, brand, model,
 * channel count, user name, password, URL) and writes edits back into the DeviceInfo held in
 * m_DeviceInfo. Drop-down lists are filled on demand from per-brand XML capability files under
 * DataSource\Devicecaps, read through DeviceCapParser. Choosing a new brand or model reloads the
 * parser and copies the model's default parameters into m_DeviceInfo. The layout then changes: the
 * channel row shows only for the "Video Server" unit type, and the URL row only for some
 * protocols. Text-change handlers set each box's ErrorInput flag, and CheckAllInputSettingError
 * turns the first flagged field into a warning dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using RALVIBEX.Class;
using System.Drawing;
using System.Linq;

namespace RALVIBEX.View_Control
{
    public partial class BasicPage : UserControl
    {
        #region Filed

        /// <summary>
        /// Capability data for the current brand's XML file; replaced whenever a model is chosen,
        /// so it can lag behind the brand box until then.
        /// </summary>
        private RALVIBEX.Class.DeviceCapParser m_Parser = null;
        /// <summary>
        /// Maps text keys such as "TXT_PORT" or "MSG_PORT_EMPTY" to display strings; every key read
        /// in ChangeLanguage must be present, or the dictionary indexer throws.
        /// </summary>
        private Dictionary<string,string> languageInfo = new Dictionary<string,string>();
        private SearchDevice.DeviceInfo m_DeviceInfo;
        /// <summary>
        /// Characters that make a user name invalid; filled once in the constructor and checked on
        /// every user-name edit.
        /// </summary>
        private List<char> m_ErrorCharList;
        /// <summary>
        /// Set by a key press in the IP box and cleared only when CheckIPAddress copies a valid
        /// address into m_DeviceInfo.m_TempIPAddress.
        /// </summary>
        private bool m_IPAddressChange;
        /// <summary>
        /// Last non-empty text typed in the IP box; an emptied box leaves the previous value here.
        /// </summary>
        private string m_TempIPAddress;


        /// <summary>
        /// Warning texts shown by CheckAllInputSettingError, filled from languageInfo in
        /// ChangeLanguage.
        /// </summary>
        private string m_URlError;
        private string m_PortError;
        private string m_PasswordError;
        private string m_UserNameError;
        private string m_UserNameFormatError;
        private string m_IPAddressError;
        private string m_IPAddressFormatError;
        private string m_DeviceNameError;

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: the controls must exist before any text is set, and m_DeviceInfo must be
        /// assigned before the parser and view set-up, because the wired text-change handlers read
        /// and write it.
        /// </summary>
        public BasicPage(ref SearchDevice.DeviceInfo deviceInfo,Dictionary<string,string> LanguageInfo)
        {
            InitializeComponent();

            m_IPAddressChange = false;
          
            languageInfo = LanguageInfo;

            // User names may not contain a double quote, either slash, square brackets, colon,
            // semicolon, pipe, equals, comma, plus, asterisk, question mark or angle brackets.
            m_ErrorCharList = new List<char>();
            m_ErrorCharList.Add('\"');
            m_ErrorCharList.Add('/');
            m_ErrorCharList.Add('\\');
            m_ErrorCharList.Add('[');
            m_ErrorCharList.Add(']');
            m_ErrorCharList.Add(':');
            m_ErrorCharList.Add(';');
            m_ErrorCharList.Add('|');
            m_ErrorCharList.Add('=');
            m_ErrorCharList.Add(',');
            m_ErrorCharList.Add('+');
            m_ErrorCharList.Add('*');
            m_ErrorCharList.Add('?');
            m_ErrorCharList.Add('<');
            m_ErrorCharList.Add('>');

            m_DeviceInfo = deviceInfo;

            InitialDeviceCapParser();
            InitialView();
            GetAllControl(this);
        }
        /// <summary>
        /// Lets outside code commit a pending IP edit, for example before saving, under the same
        /// rules as a click on another field.
        /// </summary>
        public void CheckIPFormat()
        {
            CheckIPAddress();
        }
        /// <summary>
        /// Walks the child tree depth first, so every nested control gets double buffering, deepest
        /// first; the page itself is not changed.
        /// </summary>
        private void GetAllControl(Control control)
        {
           
            foreach (Control item in control.Controls)
            {
                GetAllControl(item);
                SetDoubleBuffered(item);
            }
        }
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic binding instead of a direct assignment.
            typeof(Control).InvokeMember("DoubleBuffered",
System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
null, control, new object[] { true });
        }

        private void ChangeLanguage()
        {
            
            // Label_ChannelNumber keeps its designer text; only the labels below are replaced.
            Label_Device.Text = languageInfo["TXT_DEVICE"];
            Label_DeviceName.Text = languageInfo["TXT_DEVICENAME"];
            Label_Protocol.Text = languageInfo["TXT_PROTOCOL"];
            Label_IPAddress.Text = languageInfo["TXT_IP_ADDRESS"];
            Label_Brand.Text = languageInfo["TXT_BRAND"];
            Label_Port.Text = languageInfo["TXT_PORT"];
            Label_Model.Text = languageInfo["TXT_MODEL"];
            Label_UserName.Text = languageInfo["TXT_USERNAME"];
            Label_Password.Text = languageInfo["TXT_PASSWORD"];
            Label_URl.Text = languageInfo["TXT_URL"];

            m_URlError = languageInfo["MSG_URL_FORMAT"];
            m_PortError = languageInfo["MSG_PORT_EMPTY"];
            m_PasswordError = languageInfo["MSG_PASSWORD_EMPTY"];
            m_UserNameError = languageInfo["MSG_USERNAME_EMPTY"];
            m_UserNameFormatError = languageInfo["MSG_USERNAME_FORMAT"];
            m_IPAddressError = languageInfo["MSG_IPADDRESS_EMPTY"];
            m_IPAddressFormatError = languageInfo["MSG_IPADDRESS_FORMAT"];
            m_DeviceNameError = languageInfo["MSG_DEVICENAME_EMPTY"];
        }
        #endregion

        #region Method
        /// <summary>
        /// Initial device page.
        /// </summary>
        private void InitialView()
        {
            // Texts are loaded first so the error strings exist before any field is checked.
            ChangeLanguage();
            ralvibex_TextBox_DeviceName.Text = m_DeviceInfo.Name;
            ralvibex_TextBox_IPAddress.Text = m_DeviceInfo.IP_Address;

            // A pending user name in m_TempAdmin is shown in place of the stored Admin value.
            if (m_DeviceInfo.m_TempAdmin!=null)
            {
                ralvibex_TextBox_UserName.Text = m_DeviceInfo.m_TempAdmin;
            }
            else
            {
                ralvibex_TextBox_UserName.Text = m_DeviceInfo.Admin;
            }

            // The password box always opens with the fixed text "ffffff"; the password handler
            // treats that exact text as no new entry, so m_DeviceInfo.Password is left as is.
            KeepPasswordShowSixWord();
            ralvibex_TextBox_Port.Text = m_DeviceInfo.HTTP_Port;

            ralvibex_ComboBox_Brand.Text = m_DeviceInfo.Company_Name;
            ralvibex_ComboBox_Model.Text = m_DeviceInfo.ModelName;
            ralvibex_ComboBox_Protocol.Text = m_DeviceInfo.Protocol;
            
            // URL visibility depends on the protocol text just set; ShowChannelNumber then moves
            // the rows again, so its positions are final.
            URl_Visble();
            ralvibex_ComboBox_ChannelNumber.Text = m_DeviceInfo.ChannelNumber;

        
            ShowChannelNumber();

        }
        /// <summary>
        /// 設備類型為 Video Server 時才顯示頻道數。
        /// </summary>
        private void ShowChannelNumber()
        {
            // Each row sits 17+17 = 34 pixels below the one above. For a Video Server, user name
            // follows the channel row (label 263 → 297, box 255 → 289); otherwise it follows the
            // model row (label 229 → 263, box 221 → 255).
            if (m_DeviceInfo.Unit_Type == "Video Server")
            {
                this.Label_ChannelNumber.Visible = true;
                this.ralvibex_ComboBox_ChannelNumber.Visible = true;

                this.Label_UserName.Location = new Point(Label_ChannelNumber.Location.X, Label_ChannelNumber.Location.Y + (17+17));
                this.Label_Password.Location = new Point(Label_UserName.Location.X, Label_UserName.Location.Y+(17+17));
                this.Label_URl.Location = new Point(Label_Password.Location.X, Label_Password.Location.Y + (17+17));
        

                this.ralvibex_TextBox_UserName.Location = new Point(ralvibex_ComboBox_ChannelNumber.Location.X, ralvibex_ComboBox_ChannelNumber.Location.Y+(17+17));
                this.ralvibex_TextBox_Password.Location = new Point(ralvibex_TextBox_UserName.Location.X, ralvibex_TextBox_UserName.Location.Y+(17+17));
                // The URL box keeps its own X position and takes only its Y from the password box.
                this.ralvibex_TextBox_URl.Location = new Point(ralvibex_TextBox_URl.Location.X, ralvibex_TextBox_Password.Location.Y + (17+17));
            

            }
            else
            {
                this.Label_ChannelNumber.Visible = false;
                this.ralvibex_ComboBox_ChannelNumber.Visible = false;

                this.Label_UserName.Location = new Point(Label_Model.Location.X, Label_Model.Location.Y + (17+17));
                this.Label_Password.Location = new Point(Label_UserName.Location.X, Label_UserName.Location.Y+(17+17));
                this.Label_URl.Location = new Point(Label_Password.Location.X, Label_Password.Location.Y + (17+17));
                

                this.ralvibex_TextBox_UserName.Location = new Point(ralvibex_ComboBox_Model.Location.X, ralvibex_ComboBox_Model.Location.Y+(17+17));
                this.ralvibex_TextBox_Password.Location = new Point(ralvibex_TextBox_UserName.Location.X, ralvibex_TextBox_UserName.Location.Y+(17+17));
                this.ralvibex_TextBox_URl.Location = new Point(ralvibex_TextBox_URl.Location.X, ralvibex_TextBox_Password.Location.Y + (17+17));
            }
        }
        /// <summary>
        /// 當通訊協議為 RTP、RTSP 或 HTTP 類型的時候才顯示URL TextBox
        /// </summary>
        private void URl_Visble()
        {
            // The URL row shows only for the exact protocol texts RTP, RTSP, RTPTCP, RTPUDP and
            // HTTP; any other text, including an empty one, hides it.
            if ((ralvibex_ComboBox_Protocol.Text == "RTP") || (ralvibex_ComboBox_Protocol.Text == "RTSP") || (ralvibex_ComboBox_Protocol.Text == "RTPTCP") || (ralvibex_ComboBox_Protocol.Text == "RTPUDP") || (ralvibex_ComboBox_Protocol.Text == "HTTP"))
            {
                ralvibex_TextBox_URl.Visible = true;
                Label_URl.Visible = true;
                
            }
            else
            {
                ralvibex_TextBox_URl.Visible = false;
                Label_URl.Visible = false;
            }

            // The URL row is placed 34 pixels under the password row whether shown or not, so it
            // follows any earlier move of the password row.
            this.Label_URl.Location = new Point(Label_URl.Location.X, Label_Password.Location.Y+(17+17));
            this.ralvibex_TextBox_URl.Location = new Point(ralvibex_TextBox_URl.Location.X, ralvibex_TextBox_Password.Location.Y + (17+17));
        }
        /// <summary>
        /// Initial device page content.
        /// </summary>
        private void InitialDeviceCapParser()
        {
            m_Parser = new RALVIBEX.Class.DeviceCapParser();
            string currect = System.Environment.CurrentDirectory;
            string result = string.Empty;
            // The file path comes from the process's current directory and the company name, so
            // the brand text must match an XML file name, for example
            // "…\DataSource\Devicecaps\<Company_Name>.xml".
            m_Parser.LoadXML(currect + "\\DataSource\\Devicecaps\\" + m_DeviceInfo.Company_Name + ".xml", ref result);

            // Pushes the device's present values into the parser's ConditionInfo, one entry per
            // PARAM_NAME name; names without a case are skipped.
            foreach (string paramName in Enum.GetNames(typeof(RALVIBEX.Class.PARAM_NAME)))
            {
                switch (paramName)
                {
                    case "Standard":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Standard;
                        break;
                    case "StreamMode":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.StreamMode;
                        break;
                    case "Protocol":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Protocol;
                        // The protocol box stores its parameter name in AccessibleDescription, and
                        // the shared combo-box handlers read it back as the capability key.
                        ralvibex_ComboBox_Protocol.AccessibleDescription = paramName;
                        break;
                    case "EncoderType1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.EncoderType1;
                        break;
                    case "EncoderType2":
                        if (m_DeviceInfo.EncoderType2 != null)
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.EncoderType2;
                        else
                            m_Parser.ConditionInfo[paramName] = string.Empty;
                        break;
                    case "Resolution1":
                        // 'N' and 'P' are stripped from the resolution text, for example "1080P"
                        // becomes "1080"; a null resolution becomes an empty string.
                        if (m_DeviceInfo.Resolution1 != null)
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Resolution1.Replace("N", "").Replace("P", "");
                        else
                            m_Parser.ConditionInfo[paramName] = string.Empty;
                        break;
                    case "Resolution2":
                        if (m_DeviceInfo.Resolution2 != null)
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Resolution2.Replace("N", "").Replace("P", "");
                        else
                            m_Parser.ConditionInfo[paramName] = string.Empty;
                        break;
                    case "MaxBitrate1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.MaxBitrate1;
                        break;
                    case "MaxBitrate2":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.MaxBitrate2;
                        break;
                    case "Bitrate1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Bitrate1;
                        break;
                    case "Bitrate2":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Bitrate2;
                        break;
                    case "Quality1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Quality1;
                        break;
                    case "Quality2":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Quality2;
                        break;
                    case "FrameRate1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.FrameRate1;
                        break;
                    case "FrameRate2":
                        if (m_DeviceInfo.FrameRate2 != null)
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.FrameRate2;
                        else
                            m_Parser.ConditionInfo[paramName] = string.Empty;
                        break;
                    case "PTZVendor":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZVendor;
                        break;
                    case "PTZProtocol":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZProtocol;
                        break;
                    case "PTZParity":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZParity;
                        break;
                    case "PTZBaudRate":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZBaudrate;
                        break;
                    case "PTZAddress":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZAddress;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Fills the list just before it opens, commits a pending IP edit and resets the password
        /// box to its fixed text.
        /// </summary>
        private void ComboBox_MouseClick(object sender, MouseEventArgs e)
        {
            RALVIBEX.UI_Control.RALVIBEX_ComboBox combobox = (RALVIBEX.UI_Control.RALVIBEX_ComboBox)sender;
            GetSelectItems(combobox, combobox.AccessibleDescription);
            CheckIPAddress();
            KeepPasswordShowSixWord();
        }
        private void ComboBox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            RALVIBEX.UI_Control.RALVIBEX_ComboBox combobox = (RALVIBEX.UI_Control.RALVIBEX_ComboBox)sender;
            // The parser re-evaluates its conditions for the model with the new value and returns
            // the parameters affected by the change.
            List<RALVIBEX.Class.ParamInfo> paramInfoList = m_Parser.SyncConditionInfo(m_DeviceInfo.ModelName, combobox.AccessibleDescription, combobox.Text);
            UpdateCombobox(paramInfoList);
            UpdateDeviceInfo();
        }
        private void GetSelectItems(RALVIBEX.UI_Control.RALVIBEX_ComboBox combobox, string paramName)
        {
            combobox.ItemsClear();
            RALVIBEX.Class.ParamInfo paramInfo = m_Parser.GetParamInfo(m_DeviceInfo.ModelName, paramName);
            // Null where no capability file was loaded for the company, or it lists no such
            // parameter for the model: the list stays empty.
            if (paramInfo == null)
                return;
            // Takes the display values of InfoItems, not its keys, in the dictionary's enumeration
            // order.
            List<string> items = new List<string>();
            for (int i = 0; i < paramInfo.InfoItems.Count; i++)
                items.Add(paramInfo.InfoItems.Values.ElementAt(i));

            combobox.Items = items;

        }
        /// <summary>
        /// Copies the edited fields from the controls into m_DeviceInfo, refreshes URL visibility
        /// for a possibly new protocol and marks the device as changed.
        /// </summary>
        private void UpdateDeviceInfo()
        {
            m_DeviceInfo.Name = ralvibex_TextBox_DeviceName.Text;
            m_DeviceInfo.Protocol = ralvibex_ComboBox_Protocol.Text;
            m_DeviceInfo.HTTP_Port = ralvibex_TextBox_Port.Text;
            m_DeviceInfo.ModelName = ralvibex_ComboBox_Model.Text;

            URl_Visble();

            ValueChange();
        }
        /// <summary>
        /// Only a "Protocol" entry in the list refreshes a box; other parameter IDs pass through
        /// unused.
        /// </summary>
        private void UpdateCombobox(List<RALVIBEX.Class.ParamInfo> paramInfoList)
        {
            List<string> items = new List<string>();
            foreach (RALVIBEX.Class.ParamInfo paramInfo in paramInfoList)
            {
                items.Clear();
                switch (paramInfo.InfoID)
                {
                    case "Protocol":
                        GetSelectItems(ralvibex_ComboBox_Protocol, paramInfo.InfoID);
                        // When the current protocol is not in the refreshed list, the first entry
                        // is chosen; an empty list leaves the text as it was.
                        if (!ralvibex_ComboBox_Protocol.Items.Contains(ralvibex_ComboBox_Protocol.Text))
                            if (ralvibex_ComboBox_Protocol.Items.Count != 0)
                                ralvibex_ComboBox_Protocol.Text = ralvibex_ComboBox_Protocol.Items[0];

                        break;
                }
            }
        }
        /// <summary>
        /// The brand list is rebuilt on every click, so XML files added while the program runs
        /// appear.
        /// </summary>
        private void ralvibex_ComboBox_Brand_MouseClick(object sender, MouseEventArgs e)
        {
            GetDeviceCapsName();
            CheckIPAddress();
            KeepPasswordShowSixWord();
        }
        private void GetDeviceCapsName()
        {
            ralvibex_ComboBox_Brand.ItemsClear();
            // The relative path resolves against the current directory, the same base the absolute
            // paths elsewhere use; each file name without ".xml" becomes a brand.
            string[] m_DeviceCaps = Directory.GetFileSystemEntries(@".\DataSource\Devicecaps", "*.xml");
            List<string> items = new List<string>();
            foreach (string fileName in m_DeviceCaps)
            {
                string filename = System.IO.Path.GetFileNameWithoutExtension(fileName);
                items.Add(filename);
            }
           ralvibex_ComboBox_Brand.Items = items;
        }
        /// <summary>
        /// Loads the chosen brand's file into a temporary parser only to list its models; m_Parser
        /// is replaced only when the model changes.
        /// </summary>
        private void ralvibex_ComboBox_Brand_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            m_DeviceInfo.Company_Name = ralvibex_ComboBox_Brand.Text;
            DeviceCapParser deviceCapParser = new DeviceCapParser();
            string currect = System.Environment.CurrentDirectory;
            string result = string.Empty;
            deviceCapParser.LoadXML(currect + "\\DataSource\\Devicecaps\\" + ralvibex_ComboBox_Brand.Text + ".xml", ref result);
            ralvibex_ComboBox_Model.ItemsClear();
            ralvibex_ComboBox_Model.Items = deviceCapParser.GetAllDeviceName();

            // When the current model also exists under the new brand, only Company_Name and the
            // model list change. Otherwise the first model is taken and its defaults, layout and
            // URL row are applied, and the device is marked changed.
            if (!ralvibex_ComboBox_Model.Items.Contains(ralvibex_ComboBox_Model.Text))
            {
                ralvibex_ComboBox_Model.Text = ralvibex_ComboBox_Model.Items[0];
                m_DeviceInfo.ModelName = ralvibex_ComboBox_Model.Text;
                ModelNameChange();
                ShowChannelNumber();
                URl_Visble();
                ValueChange();
            }
        }
        private void ModelNameChange()
        {
            // A fresh parser is loaded from the brand's file, then asked for the chosen model's
            // parameters, and ConditionInfo is read afterwards.
            m_Parser = new RALVIBEX.Class.DeviceCapParser();
            string currect = System.Environment.CurrentDirectory;
            string result = string.Empty;
            m_Parser.LoadXML(currect + "\\DataSource\\Devicecaps\\" + ralvibex_ComboBox_Brand.Text + ".xml", ref result);

            // From here ConditionInfo supplies the model's values and overwrites the matching
            // m_DeviceInfo fields; a field with no case in the switch keeps its old value.
            m_Parser.GetAllParmaInfo(ralvibex_ComboBox_Model.Text);
            foreach (string paramName in Enum.GetNames(typeof(RALVIBEX.Class.PARAM_NAME)))
            {
                switch (paramName)
                {
                    case "Standard":
                        m_DeviceInfo.Standard = m_Parser.ConditionInfo[paramName];
                        break;
                    case "StreamMode":
                        m_DeviceInfo.StreamMode = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Protocol":
                        m_DeviceInfo.Protocol = m_Parser.ConditionInfo[paramName];
                        ralvibex_ComboBox_Protocol.Text = m_DeviceInfo.Protocol;
                        break;
                    case "UnitType":
                        m_DeviceInfo.Unit_Type = m_Parser.ConditionInfo[paramName];
                        break;
                    case "hasPIR":
                        m_DeviceInfo.hasPIR = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Input":
                        // Input and Output hold a count, End − Start + 1; a range of 1 to 4 gives
                        // "4". A model without the parameter gets null.
                        if (m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName) != null)
                            m_DeviceInfo.Input = ((Convert.ToInt32(m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnd) - Convert.ToInt32(m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoStart)) + 1).ToString();
                        else
                            m_DeviceInfo.Input = null;
                        break;
                    case "Output":
                        if (m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName) != null)
                            m_DeviceInfo.Output = ((Convert.ToInt32(m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnd) - Convert.ToInt32(m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoStart)) + 1).ToString();
                        else
                            m_DeviceInfo.Output = null;
                        break;
                    case "InputValue":
                        // InputValue keeps the range as "start;end", for example "1;4".
                        if (m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName) != null)
                            m_DeviceInfo.InputValue = m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoStart + ";" + m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnd;
                        else
                            m_DeviceInfo.InputValue = null;
                        break;
                    case "OutputValue":
                        // OutputValue joins the first two enum entries as "value,text;value,text",
                        // for example "0,Off;1,On".
                        if (m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName) != null)
                            m_DeviceInfo.OutputValue = m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnumData[0].EnumValue + "," + m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnumData[0].EnumText
                                                                      + ";" + m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnumData[1].EnumValue + "," + m_Parser.GetParamInfo(ralvibex_ComboBox_Model.Text, paramName).InfoEnumData[1].EnumText;
                        else
                            m_DeviceInfo.OutputValue = null;
                        break;
                    case "isQuadServer":
                        // Only the exact texts "false" and "true" change isQuadServer; any other
                        // value leaves it untouched.
                        if (m_Parser.ConditionInfo[paramName] == "false")
                            m_DeviceInfo.isQuadServer = false;
                        else if (m_Parser.ConditionInfo[paramName] == "true")
                            m_DeviceInfo.isQuadServer = true;
                        break;
                    case "ChannelNumber":
                        if (m_Parser.ConditionInfo[paramName] != string.Empty)
                            m_DeviceInfo.ChannelNumber = m_Parser.ConditionInfo[paramName];
                        else
                            m_DeviceInfo.ChannelNumber = null;
                     break;
                    case "Motion":
                        m_DeviceInfo.Motions = m_Parser.ConditionInfo[paramName];
                        break;
                    case "MotionEditMode":
                        // A model with no MotionEditMode falls back to the company name.
                        if (m_Parser.ConditionInfo[paramName] != string.Empty)
                            m_DeviceInfo.MotionEditMode = m_Parser.ConditionInfo[paramName];
                        else
                            m_DeviceInfo.MotionEditMode = m_DeviceInfo.Company_Name;
                        break;
                    case "VideoOptions":
                        if (m_Parser.ConditionInfo[paramName] != string.Empty)
                            m_DeviceInfo.VideoOptions = m_Parser.ConditionInfo[paramName];
                        else
                            m_DeviceInfo.VideoOptions = null;
                        break;
                    case "AspectRatio":
                        m_DeviceInfo.Aspect_Ratio = m_Parser.ConditionInfo[paramName];
                        break;
                    case "EncoderType1":
                        m_DeviceInfo.EncoderType1 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Resolution1":
                        m_DeviceInfo.Resolution1 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "MaxBitrate1":
                        if (m_Parser.ConditionInfo[paramName] != string.Empty)
                            m_DeviceInfo.MaxBitrate1 = m_Parser.ConditionInfo[paramName];
                        else
                            m_DeviceInfo.MaxBitrate1 = null;
                        break;
                    case "Bitrate1":
                        m_DeviceInfo.Bitrate1 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Quality1":
                        m_DeviceInfo.Quality1 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "FrameRate1":
                        m_DeviceInfo.FrameRate1 = m_Parser.ConditionInfo[paramName];
                        // The live, event, event-record and record frame rates of stream 1 all
                        // start from the model's default.
                        m_DeviceInfo.EventFrameRate1 = m_DeviceInfo.EventRecordFrameRate1 = m_DeviceInfo.RecordFrameRate1 = m_DeviceInfo.FrameRate1;
                        break;
                    case "EncoderType2":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.EncoderType2 = null;
                        else
                            m_DeviceInfo.EncoderType2 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Resolution2":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.Resolution2 = null;
                        else
                            m_DeviceInfo.Resolution2 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "MaxBitrate2":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.MaxBitrate2 = null;
                        else
                            m_DeviceInfo.MaxBitrate2 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Bitrate2":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.Bitrate2 = null;
                        else
                            m_DeviceInfo.Bitrate2 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "Quality2":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.Quality2 = null;
                        else
                            m_DeviceInfo.Quality2 = m_Parser.ConditionInfo[paramName];
                        break;
                    case "FrameRate2":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.FrameRate2 = null;
                        else
                        {
                            m_DeviceInfo.FrameRate2 = m_Parser.ConditionInfo[paramName];
                        }
                        // Stream 2's derived rates copy FrameRate2 even when it has just been set
                        // to null.
                        m_DeviceInfo.EventFrameRate2 = m_DeviceInfo.EventRecordFrameRate2 = m_DeviceInfo.RecordFrameRate2 = m_DeviceInfo.FrameRate2;
                        break;
                    case "PTZVendor":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.PTZVendor = null;
                        else
                            m_DeviceInfo.PTZVendor = m_Parser.ConditionInfo[paramName];
                        break;
                    case "PTZProtocol":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.PTZProtocol = null;
                        else
                            m_DeviceInfo.PTZProtocol = m_Parser.ConditionInfo[paramName];
                        break;
                    case "PTZParity":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.PTZParity = null;
                        else
                            m_DeviceInfo.PTZParity = m_Parser.ConditionInfo[paramName];
                        break;
                    case "PTZAddress":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.PTZAddress = null;
                        else
                            m_DeviceInfo.PTZAddress = m_Parser.ConditionInfo[paramName];
                        break;
                    case "PTZBaudRate":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.PTZBaudrate = null;
                        else
                            m_DeviceInfo.PTZBaudrate = m_Parser.ConditionInfo[paramName];
                        break;
                    case "PTZMethod":
                        if (m_Parser.ConditionInfo[paramName] == string.Empty)
                            m_DeviceInfo.PTZMethod = null;
                        else
                            m_DeviceInfo.PTZMethod = m_Parser.ConditionInfo[paramName];
                        break;
                   
                    default:
                        break;
                }
            }
            // PTZ is enabled exactly when a PTZ vendor is known after the copy.
            if (m_DeviceInfo.PTZVendor == null)
                m_DeviceInfo.PTZEnable = false;
            else
                m_DeviceInfo.PTZEnable = true;

        }

        /// <summary>
        /// Rebuilds the model list from the current brand's file on every click and resets the
        /// password box.
        /// </summary>
        private void ralvibex_ComboBox_Model_MouseClick(object sender, MouseEventArgs e)
        {
            RALVIBEX.Class.DeviceCapParser deviceCapParser = new RALVIBEX.Class.DeviceCapParser();
            string currect = System.Environment.CurrentDirectory;
            string result = string.Empty;
            deviceCapParser.LoadXML(currect + "\\DataSource\\Devicecaps\\" + ralvibex_ComboBox_Brand.Text + ".xml", ref result);
            ralvibex_ComboBox_Model.ItemsClear();
            ralvibex_ComboBox_Model.Items = deviceCapParser.GetAllDeviceName();
            KeepPasswordShowSixWord();
        }
        /// <summary>
        /// 在ModelName變更時，所有相對應參數都需更新
        /// </summary>
        private void ralvibex_ComboBox_Model_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            // Unit_Type may change with the model, so ShowChannelNumber runs after the defaults
            // are copied.
            m_DeviceInfo.ModelName = ralvibex_ComboBox_Model.Text;

            ModelNameChange();
            ShowChannelNumber();
        }
        private void ralvibex_TextBox_Password_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // A blank password is flagged and not stored.
            if (ralvibex_TextBox_Password.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_Password.ErrorInput = true;
                ralvibex_TextBox_Password.ErrorImageChange();
            }
            else
            {
            
                // The fixed text put in by KeepPasswordShowSixWord counts as valid but is not
                // copied into m_DeviceInfo.Password.
                if (ralvibex_TextBox_Password.Text=="ffffff")
                {
                    ralvibex_TextBox_Password.ErrorInput = false;
                    ralvibex_TextBox_Password.ErrorImageChange();
                }
                else
                {
                    ralvibex_TextBox_Password.ErrorInput = false;
                    ralvibex_TextBox_Password.ErrorImageChange();
                    // Stored on every keystroke, so the field holds the last non-empty text typed,
                    // even if the box is reset afterwards.
                    m_DeviceInfo.Password = ralvibex_TextBox_Password.Text;
                }

            }

        }
        private void ralvibex_TextBox_UserName_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // Admin is updated before validation, so an invalid name is still stored;
            // CheckAllInputSettingError blocks it later.
            m_DeviceInfo.Admin = ralvibex_TextBox_UserName.Text;

            // The flag is cleared first and each rule below may set it again; the name is valid
            // only if no rule fires.
            ralvibex_TextBox_UserName.ErrorInput = false;
            ralvibex_TextBox_UserName.ErrorImageChange();


            if (ralvibex_TextBox_UserName.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_UserName.ErrorInput = true;
                ralvibex_TextBox_UserName.ErrorImageChange();
            }
            else if (ralvibex_TextBox_UserName.Text.Trim().Last<char>() == '.' || ralvibex_TextBox_UserName.Text.Trim().First<char>() == '.')
            {
                ralvibex_TextBox_UserName.ErrorInput = true;
                ralvibex_TextBox_UserName.ErrorImageChange();
            }

            // One forbidden character is enough; the loop stops at the first match.
            foreach (char c in m_ErrorCharList)
            {
                if (ralvibex_TextBox_UserName.Text.Contains(c))
                {
                    ralvibex_TextBox_UserName.ErrorInput = true;
                    ralvibex_TextBox_UserName.ErrorImageChange();
                    break;
                }
            }
            CheckIPAddress();
        }
        /// <summary>
        /// Empty text is flagged but still stored, so HTTP_Port can become empty until the box
        /// loses focus.
        /// </summary>
        private void ralvibex_TextBox_Port_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_Port.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_Port.ErrorInput = true;
                ralvibex_TextBox_Port.ErrorImageChange();
                m_DeviceInfo.HTTP_Port = ralvibex_TextBox_Port.Text;
            }
            else
            {
                

                int port;
                // Only ASCII digits pass; anything else, such as pasted text or other Unicode
                // digits that KeyPress lets through, is flagged and the port is not stored.
                if (!ralvibex_TextBox_Port.Text.Trim().All(c => c >= '0' && c <= '9'))
                {
                    ralvibex_TextBox_Port.ErrorInput = true;
                    ralvibex_TextBox_Port.ErrorImageChange();
                    return;
                }
                // Values too large for int or above 65535 are clamped to "65535", for example
                // "70000" → "65535"; SetLastPlace is called after the text is replaced.
                if (!int.TryParse(ralvibex_TextBox_Port.Text, out port) || port > 65535)
                {
                    ralvibex_TextBox_Port.Text = "65535";
                    ralvibex_TextBox_Port.SetLastPlace();
                }
                else if (port < 1)
                {
                    // Zero values such as "0" or "000" become "1", the lowest port allowed here.
                    ralvibex_TextBox_Port.Text = "1";
                    ralvibex_TextBox_Port.SetLastPlace();
                }

              

                // Reached for any digit-only text, after clamping, so the stored port is between 1
                // and 65535.
                ralvibex_TextBox_Port.ErrorInput = false;
                ralvibex_TextBox_Port.ErrorImageChange();
                m_DeviceInfo.HTTP_Port = ralvibex_TextBox_Port.Text;
               
            }
        }
        private void ralvibex_TextBox_IPAddress_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_IPAddress.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_IPAddress.ErrorInput = true;
                ralvibex_TextBox_IPAddress.ErrorImageChange();
            }
            else
            {
                ralvibex_TextBox_IPAddress.ErrorInput = false;
                ralvibex_TextBox_IPAddress.ErrorImageChange();
                // The address is only staged here; CheckIPAddress copies it to m_DeviceInfo when a
                // key press has marked an edit.
                m_TempIPAddress = ralvibex_TextBox_IPAddress.Text;
            }

            CheckIPAddress();
        }
        private void ralvibex_TextBox_DeviceName_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_DeviceName.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_DeviceName.ErrorInput = true;
                ralvibex_TextBox_DeviceName.ErrorImageChange();
            }
            else
            {
                ralvibex_TextBox_DeviceName.ErrorInput = false;
                ralvibex_TextBox_DeviceName.ErrorImageChange();
            }

            // Edits go to TempName, not Name; CheckAllInputSettingError later writes the trimmed
            // name there as well.
            m_DeviceInfo.TempName = ralvibex_TextBox_DeviceName.Text;
        }
        private void ValueChange()
        {
            // The flag tells the rest of the program that this device's settings differ from what
            // was loaded.
            m_DeviceInfo.Value_Change = true;
        }
        private void ralvibex_TextBox_Port_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace stay allowed so the box can still be edited;
            // every other non-digit key is dropped.
            if ((char.IsDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)))
            {
                e.Handled = false; //輸入數字正常执行

            }
            else
            {
                e.Handled = true; //輸入其他符號則禁止輸入

            }
         
        }
     
        private void ralvibex_TextBox_IPAddress_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
        }
        private void ralvibex_TextBox_URl_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
        }
        private void ralvibex_TextBox_URl_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {

            // An empty URL is allowed; a non-empty one must start with '/' and must not end with
            // '?', so "/live" passes while "live" and "/cgi?" fail. The blank test trims, but the
            // first-character test does not, so " /x" fails.
            if (ralvibex_TextBox_URl.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_URl.ErrorInput = false;
                ralvibex_TextBox_URl.ErrorImageChange();
            }
            else if (ralvibex_TextBox_URl.Text.First<char>() != '/')
            {
                ralvibex_TextBox_URl.ErrorInput = true;
                ralvibex_TextBox_URl.ErrorImageChange();
            }
            else if (ralvibex_TextBox_URl.Text.Last<char>() =='?')
            {
                ralvibex_TextBox_URl.ErrorInput = true;
                ralvibex_TextBox_URl.ErrorImageChange();
            }
            else
            {
                ralvibex_TextBox_URl.ErrorInput = false;
                ralvibex_TextBox_URl.ErrorImageChange();
            }
       
        }

        /// <summary>
        /// Checks the fields in a fixed order: name, IP, user name, password, port, URL. The first
        /// failure shows its warning and returns true, and nothing is changed. Only when all pass
        /// are the name and user name trimmed and written back.
        /// </summary>
        public bool CheckAllInputSettingError()
        {
            if (ralvibex_TextBox_DeviceName.ErrorInput)
            {
                // The device name warning appears only when the box is both flagged and empty
                // or blank.
                if (ralvibex_TextBox_DeviceName.Text.Trim() == string.Empty)
                {
                    ShowMessage(m_DeviceNameError, FormMain.Message_Type.Warning);
                    return true;
                }
            }

            // The IP text is checked here directly, not through its ErrorInput flag.
            if (ralvibex_TextBox_IPAddress.Text.Trim() == string.Empty)
            {
                ShowMessage(m_IPAddressError, FormMain.Message_Type.Warning);
                return true;
            }
            else
            {
                string ipAddressChar = "0123456789_-.";
                for (int i = 0; i < ralvibex_TextBox_IPAddress.Text.Length; i++)
                {
                    if (!ipAddressChar.Contains(ralvibex_TextBox_IPAddress.Text.ElementAt<char>(i)))
                    {
                        int keyNumber = Convert.ToInt32(ralvibex_TextBox_IPAddress.Text.ElementAt<char>(i));

                        if (((keyNumber < 65) || (keyNumber > 90)) && ((keyNumber < 97) || (keyNumber > 122)))
                        {
                            ShowMessage(m_IPAddressFormatError, FormMain.Message_Type.Warning);
                            return true;

                        }
                    }
                }
            }

            // The user-name flag is set by the text-change rules; a blank name gets its own
            // message.
            if (ralvibex_TextBox_UserName.ErrorInput)
            {
                if (ralvibex_TextBox_UserName.Text.Trim() == string.Empty)
                {
                    ShowMessage(m_UserNameError, FormMain.Message_Type.Warning);
                }
                else if (ralvibex_TextBox_UserName.Text.Contains("."))
                {
                    // Reads the same key m_UserNameFormatError was filled from, so both non-blank
                    // cases show the same text.
                    ShowMessage(languageInfo["MSG_USERNAME_FORMAT"], FormMain.Message_Type.Warning);
                }
                else
                {
                     ShowMessage(m_UserNameFormatError, FormMain.Message_Type.Warning);
                }
                return true;

            }
            // The password flag is set only for a blank box, so this reports an empty password.
            if (ralvibex_TextBox_Password.ErrorInput)
            {
                ShowMessage(m_PasswordError, FormMain.Message_Type.Warning);
                return true;
            }

            if (ralvibex_TextBox_Port.ErrorInput)
            {
                ShowMessage(m_PortError, FormMain.Message_Type.Warning);
                return true;
            }

            if (ralvibex_TextBox_URl.ErrorInput)
            {
                ShowMessage(m_URlError, FormMain.Message_Type.Warning);
                return true;
            }

         
            // Trimming is written back into the boxes too, which runs their text-change handlers
            // again on the trimmed text.
            ralvibex_TextBox_DeviceName.Text = ralvibex_TextBox_DeviceName.Text.Trim();
            m_DeviceInfo.TempName = ralvibex_TextBox_DeviceName.Text;

            ralvibex_TextBox_UserName.Text = ralvibex_TextBox_UserName.Text.Trim();
            m_DeviceInfo.Admin = ralvibex_TextBox_UserName.Text;

            return false;
        }
        private DialogResult ShowMessage(string message, FormMain.Message_Type messageType)
        {
            Form UIOWner = null;
            // The dialog is centred over the first open FormMain found.
            foreach (Form owner in Application.OpenForms)
            {
                if (owner is FormMain)
                {
                    UIOWner = owner;
                    break;
                }
            }
            FormDialog dialog = new FormDialog(messageType, message);
            dialog.Owner = UIOWner;
            // Centred position: with the owner at (100, 50), size 800×600, and a 400×200 dialog,
            // the dialog opens at (100 + 400 − 200, 50 + 300 − 100) = (300, 250).
            dialog.OpenLocation = new Point(UIOWner.Location.X + UIOWner.Width / 2 - dialog.Width / 2, UIOWner.Location.Y + UIOWner.Height / 2 - dialog.Height / 2);
            // A mask covers the owner's bounds while the modal dialog is open, and is closed once
            // ShowDialog returns.
            FormMask mask = new FormMask(dialog, UIOWner, UIOWner.Location, UIOWner.Size);
            mask.Show();
            DialogResult result = dialog.ShowDialog();
            mask.Close();
            
            return result;
        }

        private void ralvibex_TextBox_DeviceName_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {

        }
        private void ralvibex_TextBox_IPAddress_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            // Key presses fire before the text changes, so the flag is already set when the
            // text-change handler calls CheckIPAddress.
            ValueChange();
            m_IPAddressChange = true;
        }
        private void ralvibex_TextBox_Port_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            ValueChange();
        }
        private void ralvibex_TextBox_UserName_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            ValueChange();
        }
        private void ralvibex_TextBox_Password_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            ValueChange();
        }
        private void ralvibex_TextBox_Password_MouseClick(object sender, MouseEventArgs e)
        {
            // Clearing the box lets a new password be typed; the text-change handler flags the
            // empty box until something is entered.
            ralvibex_TextBox_Password.Text = string.Empty;
        }
        private void ralvibex_TextBox_UserName_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking another field commits a pending IP edit and resets the password box to its
            // fixed text.
            CheckIPAddress();
            KeepPasswordShowSixWord();
        }
        private void ralvibex_TextBox_Port_MouseClick(object sender, MouseEventArgs e)
        {
            CheckIPAddress();
            KeepPasswordShowSixWord();
        }
        private void ralvibex_TextBox_IPAddress_MouseClick(object sender, MouseEventArgs e)
        {
            CheckIPAddress();
            KeepPasswordShowSixWord();
        }
        private void ralvibex_TextBox_DeviceName_MouseClick(object sender, MouseEventArgs e)
        {
            CheckIPAddress();
            KeepPasswordShowSixWord();
        }
        private void CheckIPAddress()
        {
            // A flagged (empty) address is not committed and the flag stays set, so a later valid
            // edit is still copied.
            if (m_IPAddressChange)
            {
                if (!ralvibex_TextBox_IPAddress.ErrorInput)
                {
                    m_DeviceInfo.m_TempIPAddress = m_TempIPAddress;
                    m_IPAddressChange = false;
                }
                
            }
        }
        private void ralvibex_TextBox_DeviceName_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {

        }

        private void KeepPasswordShowSixWord()
        {
            // Setting the same text again is skipped, so the text-change handler only runs on a
            // real change.
            if (ralvibex_TextBox_Password.Text!="ffffff")
            {
                ralvibex_TextBox_Password.Text = "ffffff";
            }
        }

        private void ralvibex_TextBox_Port_RALVIBEX_TextBox_LeaveEvent(object sender, EventArgs e)
        {
            // Leaving the port box empty puts back "1", the same lower bound the text-change
            // handler applies.
            if (ralvibex_TextBox_Port.Text==string.Empty)
            {
                ralvibex_TextBox_Port.Text = "1";
                m_DeviceInfo.HTTP_Port = ralvibex_TextBox_Port.Text;
            }
        }

        private void ralvibex_ComboBox_ChannelNumber_MouseClick(object sender, MouseEventArgs e)
        {

            RALVIBEX.Class.DeviceCapParser deviceCapParser = new RALVIBEX.Class.DeviceCapParser();
            string currect = System.Environment.CurrentDirectory;
            string result = string.Empty;
            deviceCapParser.LoadXML(currect + "\\DataSource\\Devicecaps\\" + ralvibex_ComboBox_Brand.Text + ".xml", ref result);

            // The channel list comes from the model's enum entries, read from a freshly loaded
            // copy of the brand file.
            RALVIBEX.Class.ParamInfo  paramInfo = deviceCapParser.GetParamInfo(ralvibex_ComboBox_Model.Text, "ChannelNumber");

            ralvibex_ComboBox_ChannelNumber.ItemsClear();

            if (paramInfo != null)
            {
                for (int i = 0; i < paramInfo.InfoEnumData.Count; i++)
                {
                    ralvibex_ComboBox_ChannelNumber.ItemsAdd(paramInfo.InfoEnumData[i].EnumText);
                }
            }
            else
            {
                // A model with no ChannelNumber parameter offers just "1".
                ralvibex_ComboBox_ChannelNumber.ItemsAdd("1");
            }
        }
        private void ralvibex_ComboBox_ChannelNumber_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            // Stored as the shown text, and URL visibility is rechecked before the device is
            // marked changed.
            m_DeviceInfo.ChannelNumber = ralvibex_ComboBox_ChannelNumber.Text;
            URl_Visble();
            
            ValueChange();
        }

        /// <summary>
        /// Reuses this page for another device: the pending-IP flag is cleared, the device is
        /// swapped, and the parser and fields are rebuilt. Double buffering is already set on the
        /// controls from the constructor.
        /// </summary>
        public void Show_BasicPage(ref SearchDevice.DeviceInfo deviceInfo)
        {
            m_IPAddressChange = false;
            m_DeviceInfo = deviceInfo;

            InitialDeviceCapParser();

            InitialView();
        }
    
        #endregion

    }
}
