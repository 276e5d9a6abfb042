/*
 * Edits one device record's PTZ serial settings through a checkbox, four combo boxes and an
 * address box. The constructor and Show_PTZPage both paint the controls from m_DeviceInfo with
 * InitialView, then load the company's capability XML with InitialDeviceCapParser, which also tags
 * each combo box with its parameter name. Clicking a combo box rebuilds its list through
 * GetSelectItems, from capability data when present and from built-in lists otherwise, and records
 * which source was used in m_IsDeviceCap. Committing a choice either syncs dependent boxes through
 * the parser or cascades vendor to protocol, then copies all five fields back into m_DeviceInfo. A
 * checkbox click toggles the controls, sets PTZEnable and Value_Change, and raises
 * m_PTZEnableChangeEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.Class;
using RALVIBEX.Properties;
using RALVIBEX.UI_Control;

namespace RALVIBEX.View_Control
{
    /// <summary>
    /// User control for a device's PTZ settings: an on/off checkbox, four combo boxes (vendor,
    /// protocol, parity, baud rate) and an address box. Edits are written back into m_DeviceInfo
    /// and flagged through Value_Change.
    /// </summary>
    public class PTZPage : UserControl
    {
        /// <summary>
        /// IsOpen carries the PTZ checkbox state.
        /// </summary>
        public delegate void PTZEnableChangeEventHandler(bool IsOpen);

        /// <summary>
        /// The constructor replaces this with its argument before InitialView first reads it, so
        /// ChangeLanguage never looks up this empty dictionary.
        /// </summary>
        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();

        /// <summary>
        /// Raised with the current checkbox state on Load, at the end of Show_PTZPage and after
        /// each checkbox click. It is raised only when a handler is attached.
        /// </summary>
        public event PTZEnableChangeEventHandler m_PTZEnableChangeEvent;

        private IContainer components;
        private Panel Panel_Line;
        private PictureBox PicBox_DownLine;
        private PictureBox PicBox_UpLine;
        private RALVIBEX_CheckBox ralvibex_CheckBox_PTZSetting;
        private Label Label_PTZVendor;
        private Label Label_PTZProtocol;
        private Label Label_PTZParity;
        private Label Label_PTZBaudRate;
        private Label Label_PTZAddress;
        private RALVIBEX_ComboBox ralvibex_ComboBox_PTZVendor;
        private RALVIBEX_ComboBox ralvibex_ComboBox_PTZProtocol;
        private RALVIBEX_ComboBox ralvibex_ComboBox_PTZParity;
        private RALVIBEX_TextBox ralvibex_TextBox_PTZAddress;
        private RALVIBEX_ComboBox ralvibex_ComboBox_PTZBaudRate;

        /// <summary>
        /// Order matters: the view is filled first, then the parser is set up, which also tags the
        /// combo boxes. Double buffering is applied last to all child controls.
        /// </summary>
        public PTZPage(ref SearchDevice.DeviceInfo deviceInfo, Dictionary<string, string> LanguageInfo)
        {
            // The designer controls must exist before the steps below, because InitialView and
            // InitialDeviceCapParser write to them.
            InitializeComponent();
            languageInfo = LanguageInfo;
            m_IsDeviceCap = false;  // 不需要去取Devicecap.xml條件
            m_DeviceInfo = deviceInfo;
            InitialView();
            InitialDeviceCapParser();
            // Runs after the view is filled. It walks the child controls once, and the same
            // controls are reused by later Show_PTZPage calls.
            GetAllControl(this);
        }
        private void GetAllControl(Control control)
        {
            // Recurses into children first so every nested control is covered. The page itself is
            // not changed.
            foreach (Control c in control.Controls)
            {
                GetAllControl(c);
                SetDoubleBuffered(c);
            }

        }

        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is protected on Control, so it can only be set through reflection
            // with NonPublic.
            typeof(Control).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic, null, control, new object[] { true });
        }
        /// <summary>
        /// True when the most recent GetSelectItems call found capability data. The constructor and
        /// Show_PTZPage reset it to false, so a commit made before any combo box has been clicked
        /// takes the built-in path.
        /// </summary>
        private bool m_IsDeviceCap;
        /// <summary>
        /// The device record this page edits. It is read by InitialView and InitialDeviceCapParser.
        /// It is written by UpdateDeviceInfo, the address handler, PTZSettingEnableChange and
        /// ValueChange.
        /// </summary>
        private SearchDevice.DeviceInfo m_DeviceInfo;
        /// <summary>
        /// Rebuilt by each InitialDeviceCapParser call. It holds the loaded capability data and the
        /// ConditionInfo values that SyncConditionInfo works against.
        /// </summary>
        private DeviceCapParser m_Parser;
        /// <summary>
        /// The vendor, parity and baud-rate lists are filled by InitialView. GetSelectItems falls
        /// back to them when the parser returns no ParamInfo.
        /// </summary>
        private List<string> m_VendorList;
        private List<string> m_ParityList;
        private List<string> m_BaudRateList;
        /// <summary>
        /// For 語系切換
        /// </summary>
        private void ChangeLanguage()
        {
            // The language dictionary must contain all six keys; a missing key makes the indexer
            // throw.
            this.Label_PTZVendor.Text = languageInfo["TXT_VENDOR"];
            this.Label_PTZProtocol.Text = languageInfo["TXT_PROTOCOL"];
            this.Label_PTZParity.Text = languageInfo["TXT_PARITY"];
            this.Label_PTZBaudRate.Text = languageInfo["TXT_BAUD_RATE"];
            this.Label_PTZAddress.Text = languageInfo["TXT_ADDRESS_ID"];
            this.ralvibex_CheckBox_PTZSetting.Text = languageInfo["TXT_PTZ_SETTING"];

        }
        /// <summary>
        /// 初使畫面
        /// </summary>
        private void InitialView()
        {
            // Labels and the checkbox get their localized text before the state-dependent styling
            // below is applied.
            ChangeLanguage();
            // The enabled state, images and label colours here must match PTZSettingEnableChange.
            if (m_DeviceInfo.PTZEnable)
            {
                ralvibex_ComboBox_PTZVendor.Enabled = true;
                ralvibex_ComboBox_PTZVendor.EnableChangeForImage();

                ralvibex_ComboBox_PTZProtocol.Enabled = true;
                ralvibex_ComboBox_PTZProtocol.EnableChangeForImage();

                ralvibex_ComboBox_PTZParity.Enabled = true;
                ralvibex_ComboBox_PTZParity.EnableChangeForImage();

                ralvibex_ComboBox_PTZBaudRate.Enabled = true;
                ralvibex_ComboBox_PTZBaudRate.EnableChangeForImage();

                ralvibex_TextBox_PTZAddress.Enabled = true;
                ralvibex_TextBox_PTZAddress.EnableChangeForImage();

                // Lighter grey marks enabled labels; the darker 74 grey marks disabled ones.
                Label_PTZVendor.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZProtocol.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZParity.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZBaudRate.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZAddress.ForeColor = Color.FromArgb(157, 157, 157);


                // The enable logic runs from the checkbox's MouseClick, and its CheckedChanged
                // handler is empty. Setting Checked here therefore does not run
                // PTZSettingEnableChange or set Value_Change.
                ralvibex_CheckBox_PTZSetting.Checked = true;
                // The stored texts are placed into the controls as they are, without checking them
                // against any item list.
                ralvibex_ComboBox_PTZVendor.Text = m_DeviceInfo.PTZVendor;
                ralvibex_ComboBox_PTZProtocol.Text = m_DeviceInfo.PTZProtocol;
                ralvibex_ComboBox_PTZParity.Text = m_DeviceInfo.PTZParity;
                ralvibex_ComboBox_PTZBaudRate.Text = m_DeviceInfo.PTZBaudrate;
                ralvibex_TextBox_PTZAddress.Text = m_DeviceInfo.PTZAddress;
                // These defaults apply only when an enabled device has no stored vendor. They are
                // shown in the controls but not written to device info here.
                if (m_DeviceInfo.PTZVendor == null)
                {
                    // These defaults (N81, 2400) differ from those PTZSettingEnableChange uses
                    // when PTZ is switched on with an empty vendor (8N1, 9600).
                    ralvibex_ComboBox_PTZVendor.Text = "ACTi";
                    ralvibex_ComboBox_PTZProtocol.Text = "ACTi";
                    ralvibex_ComboBox_PTZParity.Text = "N81";
                    ralvibex_ComboBox_PTZBaudRate.Text = "2400";
                    ralvibex_TextBox_PTZAddress.Text = "1";
                }
            }
            else
            {
                // With PTZ off, the on-screen texts are cleared, but the stored PTZ values in
                // m_DeviceInfo are left untouched.
                ralvibex_ComboBox_PTZVendor.Text = string.Empty;
                ralvibex_ComboBox_PTZProtocol.Text = string.Empty;
                ralvibex_ComboBox_PTZParity.Text = string.Empty;
                ralvibex_ComboBox_PTZBaudRate.Text = string.Empty;
                // The address box is enabled just long enough to clear its text, then disabled
                // again before the other controls are greyed out.
                ralvibex_TextBox_PTZAddress.Enabled = true;
                ralvibex_TextBox_PTZAddress.Text = string.Empty;
                ralvibex_TextBox_PTZAddress.Enabled = false;
                // The checkbox is unchecked before the remaining controls are disabled. The
                // address handler checks this flag and ignores edits while it is false.
                ralvibex_CheckBox_PTZSetting.Checked = false;
                ralvibex_ComboBox_PTZVendor.Enabled = false;
                ralvibex_ComboBox_PTZVendor.EnableChangeForImage();

                ralvibex_ComboBox_PTZProtocol.Enabled = false;
                ralvibex_ComboBox_PTZProtocol.EnableChangeForImage();

                ralvibex_ComboBox_PTZParity.Enabled = false;
                ralvibex_ComboBox_PTZParity.EnableChangeForImage();

                ralvibex_ComboBox_PTZBaudRate.Enabled = false;
                ralvibex_ComboBox_PTZBaudRate.EnableChangeForImage();

                ralvibex_TextBox_PTZAddress.Enabled = false;
                ralvibex_TextBox_PTZAddress.EnableChangeForImage();

                Label_PTZVendor.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZProtocol.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZParity.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZBaudRate.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZAddress.ForeColor = Color.FromArgb(74, 74, 74);
            }
            // These are fallback choices for GetSelectItems when the capability file has nothing
            // for the parameter. They are rebuilt on every InitialView call.
            this.m_VendorList = new List<string>();
            m_ParityList = new List<string>();
            m_BaudRateList = new List<string>();
            this.m_VendorList.Add("ACTi");
            this.m_VendorList.Add("DYNACOLOR");
            this.m_VendorList.Add("PELCO");
            this.m_VendorList.Add("SONY");
            m_ParityList.Add("N81");
            m_ParityList.Add("E81");
            m_ParityList.Add("O81");
            m_ParityList.Add("8N1");
            m_ParityList.Add("8O1");
            m_ParityList.Add("8E1");
            m_ParityList.Add("8N2");
            m_ParityList.Add("8O2");
            m_ParityList.Add("8E2");
            m_ParityList.Add("7N2");
            m_ParityList.Add("7O2");
            m_ParityList.Add("7E2");
            m_BaudRateList.Add("2400");
            m_BaudRateList.Add("4800");
            m_BaudRateList.Add("9600");
            m_BaudRateList.Add("19200");
            m_BaudRateList.Add("38400");
            m_BaudRateList.Add("57600");
            m_BaudRateList.Add("115200");
        }
        /// <summary>
        /// For DeviecCap 條件
        /// </summary>
        private void InitialDeviceCapParser()
        {
            // A new parser per call means any ConditionInfo synced by earlier commits is discarded
            // when Show_PTZPage runs again.
            m_Parser = new DeviceCapParser();
            string script_Dir_Str = Environment.CurrentDirectory;
            string _ErrText = string.Empty;
            // One capability file per company: <current
            // directory>\DataSource\Devicecaps\<Company_Name>.xml. The path depends on the process
            // working directory.
            m_Parser.LoadXML(script_Dir_Str + "\\DataSource\\Devicecaps\\" + m_DeviceInfo.Company_Name + ".xml", ref _ErrText);
            // Every PARAM_NAME is seeded with the device's current value so SyncConditionInfo can
            // filter choices against it. Names with no case here stay unset.
            foreach (string paramName in Enum.GetNames(typeof(PARAM_NAME)))
            {
                // Each name from PARAM_NAME is matched by its string form. Other parameters are
                // seeded as well as the PTZ ones, so the parser sees the full stream configuration
                // when it filters.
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
                        break;

                    case "EncoderType1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.EncoderType1;
                        break;

                    case "EncoderType2":
                        // A missing second-stream value is stored as an empty string rather than
                        // null.
                        if (m_DeviceInfo.EncoderType2 == null) m_Parser.ConditionInfo[paramName] = string.Empty;
                        else
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.EncoderType2;
                        break;

                    case "Resolution1":
                        if (m_DeviceInfo.Resolution1 == null) m_Parser.ConditionInfo[paramName] = string.Empty;
                        else
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Resolution1.Replace("N", "").Replace("P", "");
                        break;
                    case "Resolution2":
                        if (m_DeviceInfo.Resolution2 == null) m_Parser.ConditionInfo[paramName] = string.Empty;
                        else
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Resolution2.Replace("N", "").Replace("P", "");
                        break;

                    case "MaxBitrate1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.MaxBitrate1;
                        // The continue ends this iteration just as break would, since nothing
                        // follows the switch inside the loop. The value is already stored in
                        // either case.
                        if (m_DeviceInfo.EncoderType1 == "MJPEG")
                            continue;
                        break;
                    case "MaxBitrate2":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.MaxBitrate2;
                        if (m_DeviceInfo.EncoderType2 == "MJPEG")
                            continue;
                        break;

                    case "Bitrate1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Bitrate1;
                        break;

                    case "Bitrate2":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Bitrate2;
                        break;

                    case "Quality1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Quality1;
                        if (m_DeviceInfo.EncoderType1 == "MJPEG")
                            continue;
                        break;
                    case "Quality2":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.Quality2;
                        if (m_DeviceInfo.EncoderType2 == "MJPEG")
                            continue;
                        break;

                    case "FrameRate1":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.FrameRate1;
                        break;

                    case "FrameRate2":
                        if (m_DeviceInfo.FrameRate2 == null) m_Parser.ConditionInfo[paramName] = string.Empty;
                        else
                            m_Parser.ConditionInfo[paramName] = m_DeviceInfo.FrameRate2;
                        break;
                    case "PTZVendor":
                        // The PTZ values are seeded from the stored record, not from the control
                        // texts, so InitialView's on-screen defaults are not seen by the parser.
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZVendor;
                        // This tag is the key that ComboBox_MouseClick and
                        // SelectionChangeCommitted pass to the parser. The address box is a text
                        // box, so it gets no tag.
                        ralvibex_ComboBox_PTZVendor.AccessibleDescription = paramName;
                        break;
                    case "PTZProtocol":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZProtocol;
                        ralvibex_ComboBox_PTZProtocol.AccessibleDescription = paramName;
                        break;
                    case "PTZParity":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZParity;
                        ralvibex_ComboBox_PTZParity.AccessibleDescription = paramName;
                        break;
                    case "PTZBaudRate":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZBaudrate;
                        ralvibex_ComboBox_PTZBaudRate.AccessibleDescription = paramName;
                        break;
                    case "PTZAddress":
                        m_Parser.ConditionInfo[paramName] = m_DeviceInfo.PTZAddress;
                        break;
                }
            }



        }
        /// <summary>
        /// 取出下拉式選單項目
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="paramName"></param>
        private void GetSelectItems(RALVIBEX_ComboBox combobox, string paramName)
        {
            // Cleared first so the protocol fallback, which only appends, starts from an empty
            // list.
            combobox.ItemsClear();
            // A null result means the capability file has no entry for this model and parameter,
            // so the built-in lists are used.
            ParamInfo paramInfo = m_Parser.GetParamInfo(m_DeviceInfo.ModelName, paramName);
            if (paramInfo != null)
            {
                // The flag reflects the most recent lookup only. Whichever combo box was clicked
                // last decides whether a later commit uses the parser or the built-in
                // vendor-to-protocol mapping.
                m_IsDeviceCap = true;
                List<string> itemList = new List<string>();
                for (int nCount = 0; nCount < paramInfo.InfoItems.Count; nCount++)
                {
                    // Only the values of InfoItems are shown, in the dictionary's enumeration
                    // order.
                    itemList.Add(paramInfo.InfoItems.Values.ElementAt(nCount));
                }
                combobox.Items = itemList;
                return;
            }
            else
            {
                m_IsDeviceCap = false;
                // A paramName with no case below, including a combo box without a tag, leaves the
                // box with the empty list cleared above.
                switch (paramName)
                {
                    case "PTZVendor":
                        combobox.Items = m_VendorList;
                        return;
                    case "PTZProtocol":
                        // The protocol choices depend on the vendor text. An unrecognised vendor
                        // leaves the list empty.
                        if (ralvibex_ComboBox_PTZVendor.Text == "ACTi")
                            combobox.ItemsAdd("ACTi");

                        else if (ralvibex_ComboBox_PTZVendor.Text == "DYNACOLOR")
                            combobox.ItemsAdd("DYNACOLOR");

                        else if (ralvibex_ComboBox_PTZVendor.Text == "PELCO")
                        {
                            // PELCO is the only built-in vendor with two protocol choices.
                            combobox.ItemsAdd("PELCOD");
                            combobox.ItemsAdd("PELCOP");
                        }
                        else if (ralvibex_ComboBox_PTZVendor.Text == "SONY")
                            combobox.ItemsAdd("VISCA");

                        return;
                    case "PTZParity":
                        combobox.Items = m_ParityList;
                        return;
                    case "PTZBaudRate":
                        combobox.Items = m_BaudRateList;
                        return;


                }

            }
        }
        /// <summary>
        /// 設定DeviceInfo調整的變數
        /// </summary>
        private void UpdateDeviceInfo()
        {
            //參數更新
            m_DeviceInfo.PTZVendor = ralvibex_ComboBox_PTZVendor.Text;
            // All five fields are copied from the control texts on every commit, including the
            // address, which the address handler also stores.
            m_DeviceInfo.PTZProtocol = ralvibex_ComboBox_PTZProtocol.Text;
            m_DeviceInfo.PTZParity = ralvibex_ComboBox_PTZParity.Text;
            m_DeviceInfo.PTZBaudrate = ralvibex_ComboBox_PTZBaudRate.Text;
            m_DeviceInfo.PTZAddress = ralvibex_TextBox_PTZAddress.Text;
            // The record is flagged as changed only after the fields are written.
            ValueChange();
        }
        /// <summary>
        /// 更新下拉式選單
        /// </summary>
        /// <param name="paramInfoList"></param>
        private void UpdateCombobox(List<ParamInfo> paramInfoList)
        {
            // Walks the ParamInfo list that SyncConditionInfo returned, refilling each PTZ combo
            // box it names.
            List<string> tempList = new List<string>();
            foreach (ParamInfo item in paramInfoList)
            {
                tempList.Clear();

                // Any InfoID without a case below is skipped, so parameters that belong to other
                // pages are ignored here.
                switch (item.InfoID)
                {
                    // The address has no list to refill.
                    case "PTZAddress":
                        continue;
                    case "PTZVendor":
                        GetSelectItems(ralvibex_ComboBox_PTZVendor, item.InfoID);
                        // Keep the current text if the new list contains it. An empty list also
                        // leaves the text alone. Otherwise the first item is selected.
                        if (ralvibex_ComboBox_PTZVendor.Items.Contains(ralvibex_ComboBox_PTZVendor.Text) || ralvibex_ComboBox_PTZVendor.Items.Count == 0)
                            continue;
                        // Example: if the new vendor list is ACTi and PELCO and the text was SONY,
                        // the text becomes ACTi. If the text was PELCO, it is kept.
                        ralvibex_ComboBox_PTZVendor.Text = ralvibex_ComboBox_PTZVendor.Items[0];
                        break;

                    case "PTZProtocol":
                        GetSelectItems(ralvibex_ComboBox_PTZProtocol, item.InfoID);
                        if (ralvibex_ComboBox_PTZProtocol.Items.Contains(ralvibex_ComboBox_PTZProtocol.Text) || ralvibex_ComboBox_PTZProtocol.Items.Count == 0)
                            continue;
                        ralvibex_ComboBox_PTZProtocol.Text = ralvibex_ComboBox_PTZProtocol.Items[0];
                        break;

                    case "PTZParity":
                        GetSelectItems(ralvibex_ComboBox_PTZParity, item.InfoID);
                        if (ralvibex_ComboBox_PTZParity.Items.Contains(ralvibex_ComboBox_PTZParity.Text) || ralvibex_ComboBox_PTZParity.Items.Count == 0)
                            continue;
                        ralvibex_ComboBox_PTZParity.Text = ralvibex_ComboBox_PTZParity.Items[0];
                        break;
                    case "PTZBaudRate":
                        GetSelectItems(ralvibex_ComboBox_PTZBaudRate, item.InfoID);
                        // Same rule as the other boxes, written as a single condition.
                        if (!ralvibex_ComboBox_PTZBaudRate.Items.Contains(ralvibex_ComboBox_PTZBaudRate.Text) && ralvibex_ComboBox_PTZBaudRate.Items.Count != 0)
                            ralvibex_ComboBox_PTZBaudRate.Text = ralvibex_ComboBox_PTZBaudRate.Items[0];
                        break;

                }

            }
        }

        private void ralvibex_TextBox_PTZAddress_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // With PTZ off, the address is neither validated nor stored, so the cleared text from
            // InitialView is not replaced with "0".
            if (!ralvibex_CheckBox_PTZSetting.Checked)
                return;

            int address;
            // TryParse runs before the branches and accepts a leading sign. Pasted text such as -5
            // therefore parses to -5, passes the digit-only branch and is clamped to 0 further
            // down.
            bool parsed = int.TryParse(ralvibex_TextBox_PTZAddress.Text, out address);
            // Empty or whitespace-only text fails TryParse, so this check has to come before the
            // numeric branches.
            if (ralvibex_TextBox_PTZAddress.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_PTZAddress.ErrorInput = true;
                ralvibex_TextBox_PTZAddress.ErrorImageChange();
                // An empty box becomes "0" with the error image shown, although 0 is within range.
                // The error stays until the next edit clears it.
                ralvibex_TextBox_PTZAddress.Text = "0";
                ralvibex_TextBox_PTZAddress.SetLastPlace();
            }
            else if (ralvibex_TextBox_PTZAddress.Text.Length != 1 && ralvibex_TextBox_PTZAddress.Text.First() == '0')
            {
                // Leading zeros are stripped, so 007 becomes 7. An all-zero text such as 00 trims
                // to an empty string.
                ralvibex_TextBox_PTZAddress.Text = ralvibex_TextBox_PTZAddress.Text.TrimStart('0');
                ralvibex_TextBox_PTZAddress.SetLastPlace();
            }
            else if (!parsed && !ralvibex_TextBox_PTZAddress.Text.Trim().All(c => c >= '0' && c <= '9'))
            {
                // Pasted text that is not a number gives way to the last accepted address.
                ralvibex_TextBox_PTZAddress.Text = m_DeviceInfo.PTZAddress;
                // This branch returns before the store at the end, so the rejected text is never
                // written to m_DeviceInfo.
                ralvibex_TextBox_PTZAddress.SetLastPlace();
                return;
            }
            else if (!parsed || address > 999)
            {
                // A run of digits too long for int fails TryParse but passes the digit test above,
                // so it ends up here. For example, 12345678901 becomes 999, and 1500 does too.
                ralvibex_TextBox_PTZAddress.Text = "999";
                ralvibex_TextBox_PTZAddress.ErrorInput = false;
                ralvibex_TextBox_PTZAddress.ErrorImageChange();
                ralvibex_TextBox_PTZAddress.SetLastPlace();
            }
            else if (address < 0)
            {
                ralvibex_TextBox_PTZAddress.Text = "0";
                ralvibex_TextBox_PTZAddress.ErrorInput = false;
                ralvibex_TextBox_PTZAddress.ErrorImageChange();
                ralvibex_TextBox_PTZAddress.SetLastPlace();
            }
            else
            {
                // The only branch that leaves the typed text unchanged. It covers values from 0 to
                // 999 without leading zeros, for example 42.
                ralvibex_TextBox_PTZAddress.ErrorInput = false;
                ralvibex_TextBox_PTZAddress.ErrorImageChange();
            }
            // The address is stored on every accepted change, separately from UpdateDeviceInfo.
            m_DeviceInfo.PTZAddress = ralvibex_TextBox_PTZAddress.Text;
        }

        private void ralvibex_CheckBox_PTZSetting_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void PTZSettingEnableChange()
        {
            // The click has already toggled Checked by the time this runs, so the branch follows
            // the new state.
            if (ralvibex_CheckBox_PTZSetting.Checked)
            {
                ralvibex_ComboBox_PTZVendor.Enabled = true;
                ralvibex_ComboBox_PTZVendor.EnableChangeForImage();

                ralvibex_ComboBox_PTZProtocol.Enabled = true;
                ralvibex_ComboBox_PTZProtocol.EnableChangeForImage();

                ralvibex_ComboBox_PTZParity.Enabled = true;
                ralvibex_ComboBox_PTZParity.EnableChangeForImage();

                ralvibex_ComboBox_PTZBaudRate.Enabled = true;
                ralvibex_ComboBox_PTZBaudRate.EnableChangeForImage();

                ralvibex_TextBox_PTZAddress.Enabled = true;
                ralvibex_TextBox_PTZAddress.EnableChangeForImage();

                Label_PTZVendor.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZProtocol.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZParity.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZBaudRate.ForeColor = Color.FromArgb(157, 157, 157);
                Label_PTZAddress.ForeColor = Color.FromArgb(157, 157, 157);

                // These defaults apply when PTZ is switched on with no vendor shown. Vendor,
                // protocol, parity and baud rate are written to device info at once.
                if (ralvibex_ComboBox_PTZVendor.Text == string.Empty)
                {
                    ralvibex_ComboBox_PTZVendor.Text = "ACTi";
                    ralvibex_ComboBox_PTZProtocol.Text = "ACTi";
                    ralvibex_ComboBox_PTZParity.Text = "8N1";
                    ralvibex_ComboBox_PTZBaudRate.Text = "9600";
                    ralvibex_TextBox_PTZAddress.Text = "1";
                    m_DeviceInfo.PTZVendor = ralvibex_ComboBox_PTZVendor.Text;
                    m_DeviceInfo.PTZProtocol = ralvibex_ComboBox_PTZProtocol.Text;
                    m_DeviceInfo.PTZParity = ralvibex_ComboBox_PTZParity.Text;
                    m_DeviceInfo.PTZBaudrate = ralvibex_ComboBox_PTZBaudRate.Text;
                }
            }
            else
            {
                // Unlike InitialView's off branch, this branch greys the controls out but keeps
                // their texts, so turning PTZ back on shows the previous values.
                ralvibex_ComboBox_PTZVendor.Enabled = false;
                ralvibex_ComboBox_PTZVendor.EnableChangeForImage();

                ralvibex_ComboBox_PTZProtocol.Enabled = false;
                ralvibex_ComboBox_PTZProtocol.EnableChangeForImage();

                ralvibex_ComboBox_PTZParity.Enabled = false;
                ralvibex_ComboBox_PTZParity.EnableChangeForImage();

                ralvibex_ComboBox_PTZBaudRate.Enabled = false;
                ralvibex_ComboBox_PTZBaudRate.EnableChangeForImage();

                ralvibex_TextBox_PTZAddress.Enabled = false;
                ralvibex_TextBox_PTZAddress.EnableChangeForImage();

                Label_PTZVendor.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZProtocol.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZParity.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZBaudRate.ForeColor = Color.FromArgb(74, 74, 74);
                Label_PTZAddress.ForeColor = Color.FromArgb(74, 74, 74);

            }
            // Turning PTZ off keeps the stored vendor, protocol and other values; only PTZEnable
            // changes.
            m_DeviceInfo.PTZEnable = ralvibex_CheckBox_PTZSetting.Checked;
        }

        /// <summary>
        /// Value_Change is only ever set to true here, never reset.
        /// </summary>
        private void ValueChange()
        {
            // Any edit path on this page that calls this marks the device as modified for the code
            // that owns the record.
            m_DeviceInfo.Value_Change = true;
        }

        private void ralvibex_TextBox_PTZAddress_KeyDown(object sender, KeyEventArgs e)
        {  //檢查是否改變畫面資訊.
            ValueChange();
        }

        private void ralvibex_CheckBox_PTZSetting_MouseClick(object sender, MouseEventArgs e)
        {
            PTZSettingEnableChange();
            ValueChange();
        }
        private void ralvibex_TextBox_PTZAddress_RALVIBEX_TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the box. Every other key press
            // is swallowed.
            if (Char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void ralvibex_CheckBox_PTZSetting_MouseClick_1(object sender, MouseEventArgs e)
        {

            // The controls and PTZEnable are refreshed first, then the device is flagged, then
            // listeners receive the new checkbox state.
            PTZSettingEnableChange();
            ValueChange();
            if (m_PTZEnableChangeEvent != null)
                m_PTZEnableChangeEvent(ralvibex_CheckBox_PTZSetting.Checked);

        }

        private void PTZPage_Load(object sender, EventArgs e)
        {
            // Listeners get the initial checkbox state once the page loads.
            if (m_PTZEnableChangeEvent != null)
                m_PTZEnableChangeEvent(ralvibex_CheckBox_PTZSetting.Checked);
        }
        /// <summary>
        /// 主畫面顯示時呼叫
        /// </summary>
        /// <param name="deviceInfo"></param>
        public void Show_PTZPage(ref SearchDevice.DeviceInfo deviceInfo)
        {
            // As in the constructor, the flag is reset, the view is repainted and the parser is
            // reloaded in that order. The parser step must come after InitialView because it
            // re-tags the combo boxes.
            m_IsDeviceCap = false;
            m_DeviceInfo = deviceInfo;
            InitialView();
            InitialDeviceCapParser();
            // Listeners are told the repainted checkbox state, which may differ from the state
            // shown before.
            if (m_PTZEnableChangeEvent != null)
                m_PTZEnableChangeEvent(ralvibex_CheckBox_PTZSetting.Checked);
        }

        private void ComboBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the four combo boxes are wired to this handler in InitializeComponent, so the
            // cast holds for every sender.
            RALVIBEX_ComboBox sourceComboBox = (RALVIBEX_ComboBox)sender;
            // The parameter name travels in AccessibleDescription, which only
            // InitialDeviceCapParser sets. The list is rebuilt on every click, so it follows the
            // current vendor and capability data.
            GetSelectItems(sourceComboBox, sourceComboBox.AccessibleDescription);
        }

        private void ComboBox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            RALVIBEX_ComboBox sourceComboBox = (RALVIBEX_ComboBox)sender;
            // The path depends on the last combo box clicked, not on the one that raised this
            // commit.
            if (m_IsDeviceCap)
            {
                // Capability path: the committed choice goes to the parser, which returns the
                // parameters that depend on it. Those combo boxes are refilled, and then all five
                // PTZ fields are copied into device info. The fallback path below writes them
                // back as well.
                List<ParamInfo> paramInfoList = m_Parser.SyncConditionInfo(m_DeviceInfo.ModelName, sourceComboBox.AccessibleDescription, sourceComboBox.Text);
                UpdateCombobox(paramInfoList);
                UpdateDeviceInfo();
            }
            else
            {
                // Without capability data, only a vendor change cascades. The protocol becomes
                // that vendor's first protocol, for example PELCO gives PELCOD.
                if (sourceComboBox.AccessibleDescription == "PTZVendor")
                {
                    // Only the vendor's own text decides the protocol. A vendor outside these four
                    // leaves the protocol text and list as they were.
                    switch (ralvibex_ComboBox_PTZVendor.Text)
                    {
                        case "ACTi":
                            ralvibex_ComboBox_PTZProtocol.ItemsAdd("ACTi");
                            ralvibex_ComboBox_PTZProtocol.Text = "ACTi";
                            break;
                        case "DYNACOLOR":
                            ralvibex_ComboBox_PTZProtocol.ItemsAdd("DYNACOLOR");
                            ralvibex_ComboBox_PTZProtocol.Text = "DYNACOLOR";
                            break;
                        case "PELCO":
                            ralvibex_ComboBox_PTZProtocol.ItemsAdd("PELCOD");
                            ralvibex_ComboBox_PTZProtocol.ItemsAdd("PELCOP");
                            ralvibex_ComboBox_PTZProtocol.Text = "PELCOD";
                            break;
                        case "SONY":
                            ralvibex_ComboBox_PTZProtocol.ItemsAdd("VISCA");
                            ralvibex_ComboBox_PTZProtocol.Text = "VISCA";
                            break;


                    }
                }
                // Commits of parity, baud rate or protocol skip the cascade and only copy the
                // fields back.
                UpdateDeviceInfo();

            }

        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base control release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. All four combo boxes share
        /// ComboBox_MouseClick and ComboBox_SelectionChangeCommittedEvent. The checkbox click goes
        /// to ralvibex_CheckBox_PTZSetting_MouseClick_1, and the address box's text change and key
        /// press go to their own handlers. Load goes to PTZPage_Load. The combo box text label1 is
        /// a designer placeholder that InitialView replaces. Panel_Line stacks a grey top line and
        /// a black bottom line, each 1 pixel high, as a divider.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Line = new Panel();
            this.PicBox_DownLine = new PictureBox();
            this.PicBox_UpLine = new PictureBox();
            this.Label_PTZVendor = new Label();
            this.Label_PTZProtocol = new Label();
            this.Label_PTZParity = new Label();
            this.Label_PTZBaudRate = new Label();
            this.Label_PTZAddress = new Label();
            this.ralvibex_TextBox_PTZAddress = new RALVIBEX_TextBox();
            this.ralvibex_ComboBox_PTZParity = new RALVIBEX_ComboBox();
            this.ralvibex_ComboBox_PTZProtocol = new RALVIBEX_ComboBox();
            this.ralvibex_ComboBox_PTZVendor = new RALVIBEX_ComboBox();
            this.ralvibex_CheckBox_PTZSetting = new RALVIBEX_CheckBox();
            this.ralvibex_ComboBox_PTZBaudRate = new RALVIBEX_ComboBox();
            this.Panel_Line.SuspendLayout();
            ((ISupportInitialize)(this.PicBox_DownLine)).BeginInit();
            ((ISupportInitialize)(this.PicBox_UpLine)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Line
            // 
            this.Panel_Line.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel_Line.Controls.Add(this.PicBox_DownLine);
            this.Panel_Line.Controls.Add(this.PicBox_UpLine);
            this.Panel_Line.Location = new Point(116, 30);
            this.Panel_Line.Name = "Panel_Line";
            this.Panel_Line.Size = new Size(215, 2);
            this.Panel_Line.TabIndex = 34;
            // 
            // PicBox_DownLine
            // 
            this.PicBox_DownLine.BackColor = Color.Black;
            this.PicBox_DownLine.Dock = DockStyle.Bottom;
            this.PicBox_DownLine.Location = new Point(0, 1);
            this.PicBox_DownLine.Name = "PicBox_DownLine";
            this.PicBox_DownLine.Size = new Size(215, 1);
            this.PicBox_DownLine.TabIndex = 1;
            this.PicBox_DownLine.TabStop = false;
            // 
            // PicBox_UpLine
            // 
            this.PicBox_UpLine.BackColor = Color.FromArgb(69, 69, 69);
            this.PicBox_UpLine.Dock = DockStyle.Top;
            this.PicBox_UpLine.Location = new Point(0, 0);
            this.PicBox_UpLine.Name = "PicBox_UpLine";
            this.PicBox_UpLine.Size = new Size(215, 1);
            this.PicBox_UpLine.TabIndex = 0;
            this.PicBox_UpLine.TabStop = false;
            // 
            // Label_PTZVendor
            // 
            this.Label_PTZVendor.AutoSize = true;
            this.Label_PTZVendor.BackColor = Color.Transparent;
            this.Label_PTZVendor.ForeColor = Color.Silver;
            this.Label_PTZVendor.Location = new Point(44, 58);
            this.Label_PTZVendor.Name = "Label_PTZVendor";
            this.Label_PTZVendor.Size = new Size(45, 15);
            this.Label_PTZVendor.TabIndex = 36;
            this.Label_PTZVendor.Text = "Vendor";
            // 
            // Label_PTZProtocol
            // 
            this.Label_PTZProtocol.AutoSize = true;
            this.Label_PTZProtocol.BackColor = Color.Transparent;
            this.Label_PTZProtocol.ForeColor = Color.Silver;
            this.Label_PTZProtocol.Location = new Point(44, 95);
            this.Label_PTZProtocol.Name = "Label_PTZProtocol";
            this.Label_PTZProtocol.Size = new Size(52, 15);
            this.Label_PTZProtocol.TabIndex = 37;
            this.Label_PTZProtocol.Text = "Protocol";
            // 
            // Label_PTZParity
            // 
            this.Label_PTZParity.AutoSize = true;
            this.Label_PTZParity.BackColor = Color.Transparent;
            this.Label_PTZParity.ForeColor = Color.Silver;
            this.Label_PTZParity.Location = new Point(44, 132);
            this.Label_PTZParity.Name = "Label_PTZParity";
            this.Label_PTZParity.Size = new Size(37, 15);
            this.Label_PTZParity.TabIndex = 38;
            this.Label_PTZParity.Text = "Parity";
            // 
            // Label_PTZBaudRate
            // 
            this.Label_PTZBaudRate.AutoSize = true;
            this.Label_PTZBaudRate.BackColor = Color.Transparent;
            this.Label_PTZBaudRate.ForeColor = Color.Silver;
            this.Label_PTZBaudRate.Location = new Point(44, 169);
            this.Label_PTZBaudRate.Name = "Label_PTZBaudRate";
            this.Label_PTZBaudRate.Size = new Size(65, 15);
            this.Label_PTZBaudRate.TabIndex = 39;
            this.Label_PTZBaudRate.Text = "Baud Rate";
            // 
            // Label_PTZAddress
            // 
            this.Label_PTZAddress.AutoSize = true;
            this.Label_PTZAddress.BackColor = Color.Transparent;
            this.Label_PTZAddress.ForeColor = Color.Silver;
            this.Label_PTZAddress.Location = new Point(44, 206);
            this.Label_PTZAddress.Name = "Label_PTZAddress";
            this.Label_PTZAddress.Size = new Size(68, 15);
            this.Label_PTZAddress.TabIndex = 40;
            this.Label_PTZAddress.Text = "Address ID";
            // 
            // ralvibex_TextBox_PTZAddress
            // 
            this.ralvibex_TextBox_PTZAddress.CenterImageDisable = Resources.input_box_disable2_body;
            this.ralvibex_TextBox_PTZAddress.CenterImageEnable = Resources.input_box_body__enable;
            this.ralvibex_TextBox_PTZAddress.CenterImageEnter = null;
            this.ralvibex_TextBox_PTZAddress.CenterImageError = Resources.input_box_redborder_body;
            this.ralvibex_TextBox_PTZAddress.CenterImageUsing = null;
            this.ralvibex_TextBox_PTZAddress.ErrorInput = false;
            this.ralvibex_TextBox_PTZAddress.Font = new Font("Arial", 9F);
            this.ralvibex_TextBox_PTZAddress.ForeColor = Color.FromArgb(220, 139, 73);
            this.ralvibex_TextBox_PTZAddress.LeftImageDisable = Resources.input_box_disable2_left;
            this.ralvibex_TextBox_PTZAddress.LeftImageEnable = Resources.input_box_left__enable;
            this.ralvibex_TextBox_PTZAddress.LeftImageEnter = null;
            this.ralvibex_TextBox_PTZAddress.LeftImageError = Resources.input_box_redborder_left;
            this.ralvibex_TextBox_PTZAddress.LeftImageUsing = null;
            this.ralvibex_TextBox_PTZAddress.Location = new Point(150, 197);
            this.ralvibex_TextBox_PTZAddress.Margin = new Padding(3, 4, 3, 4);
            this.ralvibex_TextBox_PTZAddress.MaxLength = 32767;
            this.ralvibex_TextBox_PTZAddress.Name = "ralvibex_TextBox_PTZAddress";
            this.ralvibex_TextBox_PTZAddress.PasswordChar = '\0';
            this.ralvibex_TextBox_PTZAddress.RightImageDisable = Resources.input_box_disable2_right;
            this.ralvibex_TextBox_PTZAddress.RightImageEnable = Resources.input_box_right__enable;
            this.ralvibex_TextBox_PTZAddress.RightImageEnter = null;
            this.ralvibex_TextBox_PTZAddress.RightImageError = Resources.input_box_redborder_right;
            this.ralvibex_TextBox_PTZAddress.RightImageUsing = null;
            this.ralvibex_TextBox_PTZAddress.Size = new Size(166, 30);
            this.ralvibex_TextBox_PTZAddress.TabIndex = 45;
            this.ralvibex_TextBox_PTZAddress.RALVIBEX_TextBox_TextChangeEvent += new EventHandler<EventArgs>(this.ralvibex_TextBox_PTZAddress_RALVIBEX_TextBox_TextChangeEvent);
            this.ralvibex_TextBox_PTZAddress.RALVIBEX_TextBox_KeyPressEvent += new EventHandler<KeyPressEventArgs>(this.ralvibex_TextBox_PTZAddress_RALVIBEX_TextBox_KeyPressEvent);
            // 
            // ralvibex_ComboBox_PTZParity
            // 
            this.ralvibex_ComboBox_PTZParity.CenterImageDisable = Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_PTZParity.CenterImageEnable = Resources.input_box_body__enable;
            this.ralvibex_ComboBox_PTZParity.CenterImageEnter = null;
            this.ralvibex_ComboBox_PTZParity.CenterImageUsing = null;
            this.ralvibex_ComboBox_PTZParity.DropDown = true;
            this.ralvibex_ComboBox_PTZParity.ForeColor = Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_PTZParity.LeftImageDisable = Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_PTZParity.LeftImageEnable = Resources.input_box_left__enable;
            this.ralvibex_ComboBox_PTZParity.LeftImageEnter = null;
            this.ralvibex_ComboBox_PTZParity.LeftImageUsing = null;
            this.ralvibex_ComboBox_PTZParity.Location = new Point(150, 123);
            this.ralvibex_ComboBox_PTZParity.Name = "ralvibex_ComboBox_PTZParity";
            this.ralvibex_ComboBox_PTZParity.RightImageDisable = Resources.drop_down_btn_disable;
            this.ralvibex_ComboBox_PTZParity.RightImageEnable = Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_PTZParity.RightImageEnter = null;
            this.ralvibex_ComboBox_PTZParity.RightImageUsing = null;
            this.ralvibex_ComboBox_PTZParity.Size = new Size(166, 30);
            this.ralvibex_ComboBox_PTZParity.TabIndex = 43;
            this.ralvibex_ComboBox_PTZParity.Text = "label1";
            this.ralvibex_ComboBox_PTZParity.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new EventHandler<EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_PTZParity.MouseClick += new MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // ralvibex_ComboBox_PTZProtocol
            // 
            this.ralvibex_ComboBox_PTZProtocol.CenterImageDisable = Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_PTZProtocol.CenterImageEnable = Resources.input_box_body__enable;
            this.ralvibex_ComboBox_PTZProtocol.CenterImageEnter = null;
            this.ralvibex_ComboBox_PTZProtocol.CenterImageUsing = null;
            this.ralvibex_ComboBox_PTZProtocol.DropDown = true;
            this.ralvibex_ComboBox_PTZProtocol.ForeColor = Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_PTZProtocol.LeftImageDisable = Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_PTZProtocol.LeftImageEnable = Resources.input_box_left__enable;
            this.ralvibex_ComboBox_PTZProtocol.LeftImageEnter = null;
            this.ralvibex_ComboBox_PTZProtocol.LeftImageUsing = null;
            this.ralvibex_ComboBox_PTZProtocol.Location = new Point(150, 86);
            this.ralvibex_ComboBox_PTZProtocol.Name = "ralvibex_ComboBox_PTZProtocol";
            this.ralvibex_ComboBox_PTZProtocol.RightImageDisable = Resources.drop_down_btn_disable;
            this.ralvibex_ComboBox_PTZProtocol.RightImageEnable = Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_PTZProtocol.RightImageEnter = null;
            this.ralvibex_ComboBox_PTZProtocol.RightImageUsing = null;
            this.ralvibex_ComboBox_PTZProtocol.Size = new Size(166, 30);
            this.ralvibex_ComboBox_PTZProtocol.TabIndex = 42;
            this.ralvibex_ComboBox_PTZProtocol.Text = "label1";
            this.ralvibex_ComboBox_PTZProtocol.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new EventHandler<EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_PTZProtocol.MouseClick += new MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // ralvibex_ComboBox_PTZVendor
            // 
            this.ralvibex_ComboBox_PTZVendor.CenterImageDisable = Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_PTZVendor.CenterImageEnable = Resources.input_box_body__enable;
            this.ralvibex_ComboBox_PTZVendor.CenterImageEnter = null;
            this.ralvibex_ComboBox_PTZVendor.CenterImageUsing = null;
            this.ralvibex_ComboBox_PTZVendor.DropDown = true;
            this.ralvibex_ComboBox_PTZVendor.ForeColor = Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_PTZVendor.LeftImageDisable = Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_PTZVendor.LeftImageEnable = Resources.input_box_left__enable;
            this.ralvibex_ComboBox_PTZVendor.LeftImageEnter = null;
            this.ralvibex_ComboBox_PTZVendor.LeftImageUsing = null;
            this.ralvibex_ComboBox_PTZVendor.Location = new Point(150, 49);
            this.ralvibex_ComboBox_PTZVendor.Name = "ralvibex_ComboBox_PTZVendor";
            this.ralvibex_ComboBox_PTZVendor.RightImageDisable = Resources.drop_down_btn_disable;
            this.ralvibex_ComboBox_PTZVendor.RightImageEnable = Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_PTZVendor.RightImageEnter = null;
            this.ralvibex_ComboBox_PTZVendor.RightImageUsing = null;
            this.ralvibex_ComboBox_PTZVendor.Size = new Size(166, 30);
            this.ralvibex_ComboBox_PTZVendor.TabIndex = 41;
            this.ralvibex_ComboBox_PTZVendor.Text = "label1";
            this.ralvibex_ComboBox_PTZVendor.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new EventHandler<EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_PTZVendor.MouseClick += new MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // ralvibex_CheckBox_PTZSetting
            // 
            this.ralvibex_CheckBox_PTZSetting.BackColor = Color.Transparent;
            this.ralvibex_CheckBox_PTZSetting.Checked = false;
            this.ralvibex_CheckBox_PTZSetting.Font = new Font("Arial", 9F);
            this.ralvibex_CheckBox_PTZSetting.ForeColor = Color.White;
            this.ralvibex_CheckBox_PTZSetting.ImageCheck = Resources.Checked;
            this.ralvibex_CheckBox_PTZSetting.ImageDisable = Resources.CheckBox_disable;
            this.ralvibex_CheckBox_PTZSetting.ImageEnable = Resources.enable;
            this.ralvibex_CheckBox_PTZSetting.Location = new Point(0, 14);
            this.ralvibex_CheckBox_PTZSetting.Margin = new Padding(3, 4, 3, 4);
            this.ralvibex_CheckBox_PTZSetting.Name = "ralvibex_CheckBox_PTZSetting";
            this.ralvibex_CheckBox_PTZSetting.Size = new Size(98, 30);
            this.ralvibex_CheckBox_PTZSetting.TabIndex = 35;
            this.ralvibex_CheckBox_PTZSetting.Text = "PTZ Setting";
            this.ralvibex_CheckBox_PTZSetting.CheckedChanged += new EventHandler(this.ralvibex_CheckBox_PTZSetting_CheckedChanged);
            this.ralvibex_CheckBox_PTZSetting.MouseClick += new MouseEventHandler(this.ralvibex_CheckBox_PTZSetting_MouseClick_1);
            // 
            // ralvibex_ComboBox_PTZBaudRate
            // 
            this.ralvibex_ComboBox_PTZBaudRate.CenterImageDisable = Resources.input_box_disable2_body;
            this.ralvibex_ComboBox_PTZBaudRate.CenterImageEnable = Resources.input_box_body__enable;
            this.ralvibex_ComboBox_PTZBaudRate.CenterImageEnter = null;
            this.ralvibex_ComboBox_PTZBaudRate.CenterImageUsing = null;
            this.ralvibex_ComboBox_PTZBaudRate.DropDown = true;
            this.ralvibex_ComboBox_PTZBaudRate.ForeColor = Color.FromArgb(220, 139, 73);
            this.ralvibex_ComboBox_PTZBaudRate.LeftImageDisable = Resources.input_box_disable2_left;
            this.ralvibex_ComboBox_PTZBaudRate.LeftImageEnable = Resources.input_box_left__enable;
            this.ralvibex_ComboBox_PTZBaudRate.LeftImageEnter = null;
            this.ralvibex_ComboBox_PTZBaudRate.LeftImageUsing = null;
            this.ralvibex_ComboBox_PTZBaudRate.Location = new Point(150, 160);
            this.ralvibex_ComboBox_PTZBaudRate.Name = "ralvibex_ComboBox_PTZBaudRate";
            this.ralvibex_ComboBox_PTZBaudRate.RightImageDisable = Resources.drop_down_btn_disable;
            this.ralvibex_ComboBox_PTZBaudRate.RightImageEnable = Resources.drop_down_btn_enable;
            this.ralvibex_ComboBox_PTZBaudRate.RightImageEnter = null;
            this.ralvibex_ComboBox_PTZBaudRate.RightImageUsing = null;
            this.ralvibex_ComboBox_PTZBaudRate.Size = new Size(166, 30);
            this.ralvibex_ComboBox_PTZBaudRate.TabIndex = 46;
            this.ralvibex_ComboBox_PTZBaudRate.Text = "label1";
            this.ralvibex_ComboBox_PTZBaudRate.RALVIBEX_Combobox_SelectionChangeCommittedEvent += new EventHandler<EventArgs>(this.ComboBox_SelectionChangeCommittedEvent);
            this.ralvibex_ComboBox_PTZBaudRate.MouseClick += new MouseEventHandler(this.ComboBox_MouseClick);
            // 
            // PTZPage
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.ralvibex_ComboBox_PTZBaudRate);
            this.Controls.Add(this.ralvibex_TextBox_PTZAddress);
            this.Controls.Add(this.ralvibex_ComboBox_PTZParity);
            this.Controls.Add(this.ralvibex_ComboBox_PTZProtocol);
            this.Controls.Add(this.ralvibex_ComboBox_PTZVendor);
            this.Controls.Add(this.Label_PTZAddress);
            this.Controls.Add(this.Label_PTZBaudRate);
            this.Controls.Add(this.Label_PTZParity);
            this.Controls.Add(this.Label_PTZProtocol);
            this.Controls.Add(this.Label_PTZVendor);
            this.Controls.Add(this.ralvibex_CheckBox_PTZSetting);
            this.Controls.Add(this.Panel_Line);
            this.Font = new Font("Arial", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "PTZPage";
            this.Size = new Size(335, 489);
            this.Load += new EventHandler(this.PTZPage_Load);
            this.Panel_Line.ResumeLayout(false);
            ((ISupportInitialize)(this.PicBox_DownLine)).EndInit();
            ((ISupportInitialize)(this.PicBox_UpLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
