/*
 * Runs the login window: on load it creates missing default XML configuration files, shapes the
 * borderless window, fills the language list and reads saved login preferences. It then sets the
 * labels from the XML text for the chosen language. The login button or Enter in the password box
 * calls DoLogin, which checks the typed name and password against the user list read at load time.
 * On success it saves the preferences, closes the form and raises ApplyClicked with the language
 * id in Tag. On failure it marks the wrong boxes red and shows a modal error dialog over a mask.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RALVIBEX.Properties;
using RALVIBEX.Class;
using System.Xml;
using RALVIBEX.UI_Control;
using System.Drawing.Drawing2D;
using System.IO;

namespace RALVIBEX
{
    public partial class FormLogin : Form
    {
        #region 登入事件宣告



        /// <summary>
        /// 切換語系介面宣告
        /// </summary>
        /// <param name="Language_ID"></param>
        public delegate void del_ChangeLanguage(string Language_ID);

        #region 切換語系
        /// <summary> 按下 選單清單語系選擇 事件 </summary>
        public event del_ChangeLanguage Evt_ChangeLanguage;
        #endregion

        #endregion
        #region 按下Button事件

        #region 登入固定事件

        /// <summary>按下Login按鈕事件</summary>
        public event EventHandler<EventArgs> ApplyClicked;

        /// <summary>
        /// 登入按鈕
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnApplyClicked(EventArgs e, string Select_Language)
        {
            // Tag is set only when a subscriber exists, so a handler reading sender's Tag always
            // finds the language id picked at login.
            if (ApplyClicked != null)
            {
                Tag = Select_Language;
                ApplyClicked(this, e);
            }
        }

        #endregion

        #endregion


        #region GetSet 開啟位置
        /// <summary> 開啟位置 </summary>
        public Point OpenLocation
        {
            // Stores the point and also moves the form; FormLogin_Load applies the stored point
            // again when the form loads.
            set
            {
                location = value;
                Location = value;
            }
            get
            {
                // Returns the stored point, which is (0,0) if the setter was never called.
                return location;
            }
        }
        #endregion

        //登入按鈕位置
        Point location;


        #region 宣告

        /// <summary>
        /// 語系編號
        /// </summary>
        List<string> id = new List<string>();

        /// <summary>
        /// 語系名稱
        /// </summary>
        List<string> name = new List<string>();

        /// <summary>
        /// 語言別選擇編號
        /// </summary>
        string Language_id = "en-us";
        /// <summary> 登入對話框 </summary>
        FormDialog Form_Dialog;
        /// <summary> 對應所選語系加入格式文字 </summary>
        Dictionary<string, string> languageInfo = new Dictionary<string, string>();
        /// <summary> 登入錯誤顯示訊息 </summary>
        string ErrorMessage;
        /// <summary> 登入帳號 </summary>
        public string Acount;
        /// <summary> 用戶帳號資料 </summary>
        List<UserConfig.UserInfo> user_info = new List<UserConfig.UserInfo>();
        /// <summary> 系統設定檔 </summary>
        SystemConfig sysConfig;
        /// <summary> 系統設定 </summary>
        SystemConfig.SystemInfo sysinfo;
        #endregion

        #region Function

        /// <summary>
        /// 建構子
        /// </summary>
        public FormLogin()
        {
            // Parallel lists filled by ReadLanguageList: id[i] is the language id for the display
            // name name[i], so a name's index in name selects its id.
            InitializeComponent();
        }
        #endregion


        #region Function
        /// <summary>
        /// 登入視窗起始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormLogin_Load(object sender, EventArgs e)
        {
            // The default config files must exist before the user list and system settings are
            // read further down.
            CheckXMLExist();
            Location = OpenLocation;

            // Clips the window to an octagon inside the 399x383 client area: each corner is cut by
            // a 7 px diagonal (for example (1,8) to (8,1)), and the outer 1 px edge is trimmed.
            GraphicsPath gp = new GraphicsPath();
            Point[] pts = new Point[8];
            pts[0] = new Point(1, 8);
            pts[1] = new Point(1, 374);
            pts[2] = new Point(8, 381);
            pts[3] = new Point(391, 381);
            pts[4] = new Point(397, 374);
            pts[5] = new Point(397, 8);
            pts[6] = new Point(391, 1);
            pts[7] = new Point(8, 1);
            
            gp.AddPolygon(pts);
            Region = new Region(gp);

            // 顯示語系
            ReadLanguageList();

            //取得記住登入紀錄
            chk_Rember.Checked = Settings.Default.Remember_Login_Info;

            // The user list is loaded once here; DoLogin checks against this copy and does not
            // reread the file.
            Check_SystemConfig();
            UserConfig userConfig = new UserConfig();
            userConfig.LoadXML(Application.StartupPath + @"/DataSource/UserConfig.xml");
            user_info = userConfig.GetUserSetting();
            #region 記住登入資訊
            //如果為記住登入資訊
            if (chk_Rember.Checked)
            {
                //讀取使用者帳號密碼
                for (int i = 0; i < user_info.Count; i++)
                {
                    //使用者帳號
                    if (Settings.Default.Account.ToUpper() == user_info[i].ID.ToUpper())
                    {
                        //使用者名稱
                        txt_UserName.Text = Settings.Default.Account;
                        //使用者密碼
                        txt_Password.Text = user_info[i].PasswordX;
                        // The saved account is matched without regard to case; the box shows the
                        // saved spelling and the password comes from the matching user entry.
                        break;
                    }
                }

                //語系
                int index = name.IndexOf(Settings.Default.Language_Info.Trim());
                // The combo shows the saved text even when it is not in the list. Language_id
                // changes only for a valid index, so an unknown name keeps the current id ("en-us"
                // at start).
                cmb_Language.Text = Settings.Default.Language_Info;
                if (index >= 0 && index < id.Count)
                {
                    Language_id = id[index];
                }
            }
            #endregion

            // Subscribers are told the start language before the labels are translated; they get
            // the default id unless a remembered one replaced it.
            if (Evt_ChangeLanguage != null)
            {
                Evt_ChangeLanguage(Language_id);
            }
            //各語系讀取
            ReadLoginLanguage();
        }

        private void Check_SystemConfig()
        {
            if (!Directory.Exists(Application.StartupPath + @"/DataSource/DeviceConfig.xml"))
            { 
                // Loads the system settings. If the export path is missing, it is set to the
                // user's Documents folder and written back to the file.
                sysConfig = new SystemConfig();
                sysConfig.LoadXML(Application.StartupPath + @"/DataSource/SystemConfig.xml");
                sysinfo = sysConfig.GetSystemSetting();
                if (sysinfo.ExportFilePath == null)
                {
                    sysinfo.ExportFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    sysConfig.SetSystemConfigSetting(sysinfo);
                    sysConfig.SaveXML(Application.StartupPath + @"/DataSource/SystemConfig.xml");
                }
            }
        }

        /// <summary>
        /// 顯示語系
        /// </summary>
        void ReadLanguageList()
        {
            // Clearing keeps id and name from growing if this runs again; the combo items are only
            // added to.
            id.Clear();
            name.Clear();
            XmlDocument xmlDoc1 = new XmlDocument();
            xmlDoc1.Load(Application.StartupPath + @"/Language/Language.xml");
            //讀取所有語系
            XmlNodeList myNodeList = xmlDoc1.SelectNodes("LanguageConfig/Languages/Language");
            // The two lists stay aligned only if every Language node has both an id and a Name
            // attribute; a node missing one shifts every later pairing.
            foreach (XmlNode xNode in myNodeList)
            {
                xNode.Name.ToString();
                foreach (XmlAttribute item in xNode.Attributes)
                {
                    string str = item.Name.ToString();
                    string str_value = xNode.Attributes[item.Name.ToString()].Value;
                    if (str == "id")
                    {
                        id.Add(str_value);
                    }
                    if (str == "Name")
                    {
                        cmb_Language.ItemsAdd(str_value);
                        name.Add(str_value);
                    }
                }
            }
        }

        /// <summary>
        /// 顯示各個選項文字
        /// </summary>
        void ReadLoginLanguage()
        {


            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Application.StartupPath + @"/Language/LoginLanguage.xml");
            //搜尋指定語系
            XmlNodeList myNodeList = xmlDoc.SelectNodes("Languages/Language[@id='" + Language_id + "']");
            foreach (XmlNode xNode in myNodeList)
            {
                // The dictionary is cleared only when a matching node exists. If no node matches,
                // the texts from the previous language stay. Add throws if one language node has
                // two child elements with the same name.
                languageInfo.Clear();
                for (int index = 0; index < xNode.ChildNodes.Count; index++)
                {
                    languageInfo.Add(xNode.ChildNodes[index].Name, xNode.ChildNodes[index].InnerText);
                }
            }
            // Each of these keys must be in the language node; a missing key throws when the label
            // is set.
            lal_UserName.Text = languageInfo["TXT_USERNAME"];
            lal_Password.Text = languageInfo["TXT_PASSWORD"];
            lal_Language.Text = languageInfo["TXT_LANGUAGE"];
            lal_Title.Text =  languageInfo["TXT_WELCOME"];
            chk_Rember.Text = languageInfo["TXT_REMEMBER_LOGIN_INFO"];
            btn_Login.Text = languageInfo["TXT_LOGIN"];
            ErrorMessage = languageInfo["MSG_ACCOUNT_AUTHENTICATION_FAILED"];
            // Centers the title after its text changes size, e.g. a 399 px wide form and a 92 px
            // label give X = (399 - 92) / 2 = 153.
            lal_Title.Location = new Point((this.Width - lal_Title.Width) / 2, lal_Title.Location.Y);
        }
        #endregion

        #region UI Event
        /// <summary>
        /// 選擇語系
        /// </summary>
        private void cmb_Language_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            // The Trim here removes the two spaces added to the combo text below, so choosing the
            // same entry again still finds its name. The text must match a listed name to get a
            // valid index into id.
            int index = name.IndexOf(cmb_Language.Text.Trim());
            Language_id = id[index];
            ReadLoginLanguage();
            if (Evt_ChangeLanguage != null)
            {
                Evt_ChangeLanguage(Language_id);
            }
            cmb_Language.Text = cmb_Language.Text + "  ";
        }
        /// <summary>
        /// Login
        /// </summary>
        private void btn_Login_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DoLogin();
            }
        }
        /// <summary>
        /// Do Login 
        /// </summary>
        private void DoLogin()
        {
            // The error marks from the previous attempt are cleared first, so only this attempt's
            // failures show red.
            bool isError = false;
            string userName = string.Empty;
            txt_UserName.ErrorInput = false;
            txt_Password.ErrorInput = false;
            txt_UserName.ErrorImageChange();
            txt_Password.ErrorImageChange();
            #region 確認登入資料
            #region 確認無使用者資訊 登入失敗
            // With no users at all, the loop below does nothing, so the login fails with the
            // dialog and no red boxes.
            if (user_info.Count == 0)
            {
                isError = true;
            }
            #endregion

            #region 確認與UserConfig.xml設定檔是相符

            // The account name is matched without regard to case, but the password must match
            // exactly. E.g. with users admin and guest, typing GUEST with a wrong password skips
            // admin, matches guest, marks only the password red and stops.
            for (int i = 0; i < user_info.Count; i++)
            {
                //確認帳號是否正確
                if (txt_UserName.Text.ToUpper() == user_info[i].ID.ToUpper())
                {
                    //確認密碼是否正確
                    if (txt_Password.Text == user_info[i].PasswordX)
                    {
                        isError = false;
                        userName = user_info[i].Name;
                        break;
                    }
                    else
                    {
                        //如果密碼錯誤顯示Password紅框
                        txt_Password.ErrorInput = true;
                        txt_Password.ErrorImageChange();
                        // ErrorInput is set before the text is cleared, so the TextChange handler
                        // sees length 0 and keeps the red border.
                        txt_Password.Text = "";
                        isError = true;
                        break;
                    }
                }
                else
                {
                    //如果帳號錯誤顯示User Name 和 Password紅框
                    if (i == user_info.Count - 1)
                    {
                        // Runs only when the last user also did not match, so both boxes are
                        // marked once, after the whole list has been checked.
                        txt_UserName.Text = "";
                        txt_UserName.ErrorInput = true;
                        txt_UserName.ErrorImageChange();
                        txt_Password.Text = "";
                        txt_Password.ErrorInput = true;
                        txt_Password.ErrorImageChange();
                        isError = true;
                        txt_UserName.Focus();
                    }
                }
            }
            #endregion
            #region 確認登入失敗顯示訊息 登入成功邏輯處理
            if (!isError)
            {
                //記錄設定  
                Settings.Default.Remember_Login_Info = chk_Rember.Checked;
                //記錄帳號和密碼
                Settings.Default.Account = txt_UserName.Text;
                // Stores the typed account spelling, not the matched ID, and clears the stored
                // password field; the remembered password is later read from the user list.
                Settings.Default.PasswordPX = string.Empty;

                //如果記住訊息設定記錄語系
                if (chk_Rember.Checked)
                {
                    Settings.Default.Language_Info = cmb_Language.Text;
                }
                
                Settings.Default.Save();
                // Acount receives the matched user's Name, not the typed account.
                Acount = userName;

                //關閉登入
                Close();

                //點選登入按鈕事件正常處理
                OnApplyClicked(new EventArgs(), Language_id);
            }
            else
            {
                // ErrorMessage comes from ReadLoginLanguage, so the dialog uses the current
                // language.
                Form_Dialog = new FormDialog(FormMain.Message_Type.Error, ErrorMessage);
                ShowMessageDialog();
            }
            #endregion 
            #endregion
        }

        /// <summary>
        /// 顯示對話框
        /// </summary>
        void ShowMessageDialog()
        {
            // The first open FormMain becomes the dialog's owner and the mask's parent; if none is
            // open, both get null.
            Form FormMain_Control = null;
            //找主MDI視窗
            foreach (Form item in Application.OpenForms)
            {
                if (item is FormMain)
                {
                    FormMain_Control = item;
                    break;
                }
            }
            //開啟位置設定
            Form_Dialog.OpenLocation = new Point((Location.X + this.Width / 2) - Form_Dialog.Width / 2, (Location.Y + this.Height / 2) - Form_Dialog.Height / 2);
            Form_Dialog.Owner = FormMain_Control;
            //建立FormMask類別
            FormMask _MaskControl = new FormMask(Form_Dialog, FormMain_Control, Location, this.Size);
            // The mask is shown without blocking, before the modal dialog, so it is up while
            // ShowDialog waits. Both are closed once the dialog returns.
            _MaskControl.Show();
            Form_Dialog.ShowDialog();
            Form_Dialog.Close();
            _MaskControl.Close();
        }
        /// <summary>
        /// KeyDown
        /// </summary>
        private void txt_Password_RALVIBEX_TextBox_KeyDownEvent_1(object sender, KeyEventArgs e)
        {
            // Enter in the password box does the same check as clicking the login button.
            if (e.KeyCode == Keys.Return)
            {
                DoLogin();
            }
        }

        /// <summary>
        /// User Name TextChange
        /// </summary>
        private void txt_UserName_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // The red border clears only when the box is marked and now has text, so clearing the
            // text in DoLogin does not remove it.
            if (txt_UserName.ErrorInput && txt_UserName.Text.Length > 0)
            {
                txt_UserName.ErrorInput = false;
                txt_UserName.ErrorImageChange();
            }
        }

        /// <summary>
        /// Password TextChange
        /// </summary>
        private void txt_Password_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (txt_Password.ErrorInput && txt_Password.Text.Length > 0)
            {
                txt_Password.ErrorInput = false;
                txt_Password.ErrorImageChange();
            }
        }
        #endregion
        #region CheckXML

        /// <summary>
        /// Creates UserConfig.xml and SystemConfig.xml with default content when missing, then
        /// makes sure a layout file exists for the administrator account.
        /// </summary>
        private void CheckXMLExist()
        {
            //判斷UserConfig.xml是否存在
            if (!File.Exists(Application.StartupPath + @"\DataSource\UserConfig.xml"))
            {
                //如果不存在產生XML 並且 建立系統root帳號
                UserConfig userConfig = new UserConfig();
                userConfig.CreateXML();
                userConfig.SetDevicePermissions(0);
                userConfig.SaveXML(Application.StartupPath + @"\DataSource\UserConfig.xml");
            }
            //判斷SystemConfig.xml是否存在
            if (!File.Exists(Application.StartupPath + @"\DataSource\SystemConfig.xml"))
            {
                //如果不存在產生XML 並且 寫入預設系統設定
                SystemConfig systemConfig = new SystemConfig();
                systemConfig.CreateXML();
                SystemConfig.SystemInfo systemInfo = new SystemConfig.SystemInfo();
                // Default system settings written only when SystemConfig.xml does not exist yet;
                // an existing file is never changed here.
                systemInfo.EnableDateTime = "1";
                systemInfo.EnableDeviceID = "1";
                systemInfo.EnableDeviceName = "1";
                systemInfo.EventOSDPosition = "Top-Right";
                systemInfo.OSDPosition = "Top-Left";
                systemInfo.ExportFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                systemConfig.SetSystemConfigSetting(systemInfo);
                systemConfig.SaveXML(Application.StartupPath + @"\DataSource\SystemConfig.xml");
            }

            string UserID=string.Empty;

            UserConfig userConfig2 = new UserConfig();
            userConfig2.LoadXML(Application.StartupPath + @"\DataSource\UserConfig.xml");
            List<UserConfig.UserInfo> user_info2 = userConfig2.GetUserSetting();
            // Without a break, the last ADMINISTRATOR entry in the list sets UserID.
            for (int i = 0; i < user_info2.Count; i++)
            {
                if (user_info2[i].GroupType == UserConfig.TYPE_GROUP.ADMINISTRATOR)
                {
                    UserID = user_info2[i].Name;
                }
            }
            // The layout file is named after that user and created only when missing. Its default
            // is LAYOUT_1 with a single view entry mapping "0" to "0".
            if (!File.Exists(Application.StartupPath + @"\UserData\" + UserID + ".xml"))
            {
                LiveView_Layout liveview_layout = new LiveView_Layout();
                liveview_layout.CreateXML(FormMain.LAYOUT.LAYOUT_1, UserID);
                LiveView_Layout.LayoutInfo layoutInfo = new LiveView_Layout.LayoutInfo();
                layoutInfo.m_LasterStretchVideo = "0";
                layoutInfo.m_Layout = FormMain.LAYOUT.LAYOUT_1;
                layoutInfo.m_UserName = UserID;
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("0", "0");
                layoutInfo.m_ViewLocationList = dict;
                liveview_layout.SetLiveViewInfo(layoutInfo);
                liveview_layout.SaveXML(Application.StartupPath + @"\UserData\" + UserID + ".xml");
            }
        }
        #endregion
    }
}
