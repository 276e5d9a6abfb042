/*
 * Runs a settings page that edits the admin account, an optional staff account, the OSD and event
 * OSD options and the default export folder. InitialView reads UserConfig.xml and SystemConfig.xml
 * from DataSource under the current directory into the controls, and SaveSetting writes both files
 * back. Mouse, key and selection handlers set m_SettingChange, which IsChangeSetting and
 * CheckSaveSystem read. The password boxes show the placeholder "ffffff" while the real values sit
 * in m_AdminPassword and m_StaffPassword, so the password text-change handlers skip that
 * placeholder. SaveSetting checks the ErrorInput flags that the text-change handlers keep, then
 * shows a masked waiting form while it writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using RALVIBEX.UI_Control;
using RALVIBEX.Class;

namespace RALVIBEX.View_Control
{
    public partial class SystemPage : UserControl
    {
        /// <summary>
        /// Every position offered by the OSD combo box. Each click on that box rebuilds its items
        /// from this list, leaving out the event OSD box's current value.
        /// </summary>
        private List<string> m_OSDItemList;
        /// <summary>
        /// The four corner positions offered by the event OSD combo box, filtered against the OSD
        /// box's value the same way.
        /// </summary>
        private List<string> m_EventOSDItemList;
        /// <summary>
        /// Holds the loaded system settings. SetSystemInfo overwrites its OSD and path fields from
        /// the controls just before saving.
        /// </summary>
        private SystemConfig.SystemInfo m_SystemInfo;
        /// <summary>
        /// Dirty flag. Key-down, click and selection handlers set it through SettingChange.
        /// SaveSetting and Show_SystemPage clear it. The text-change handlers never touch it, so
        /// text loaded by code does not mark the page dirty.
        /// </summary>
        private bool m_SettingChange;

        /// <summary>
        /// The 15 characters a user name may not contain, checked by both user-name text-change
        /// handlers.
        /// </summary>
        private List<char> m_ErrorCharList;

        /// <summary>
        /// Localized messages cached by ChangeLanguage for CheckErrorInput.
        /// </summary>
        private string m_PasswordError;
        private string m_UserNameError;
        private string m_UserNameFormatError;

        /// <summary>
        /// The real stored passwords. The boxes only show them as the placeholder, so
        /// SaveUserConfigXML writes these values and not the box text.
        /// </summary>
        private string m_AdminPassword;
        private string m_StaffPassword;

        /// <summary>
        /// Set by ShowWaiting and closed by CloseWaiting, so the two calls must run as a pair.
        /// </summary>
        private FormWating m_ProcessWaiting;
        private FormMask m_Mask;

        /// <summary>
        /// Lets the host ask whether unsaved edits exist without prompting the user.
        /// </summary>
        public bool IsChangeSetting
        {
            get { return m_SettingChange; }
        }

        private Dictionary<string, string> languageInfo = new Dictionary<string, string>();

        /// <summary>
        /// The dictionary passed in is kept by reference, and every label and message is looked up
        /// in it by key. A missing key makes the Dictionary indexer throw KeyNotFoundException
        /// during construction.
        /// </summary>
        public SystemPage(Dictionary<string, string> LanguageInfo)
        {
            InitializeComponent();

            languageInfo = LanguageInfo;

            // Any user name containing one of these characters gets ErrorInput set by its
            // text-change handler. For example "a:b" and "x*y" are both rejected.
            m_ErrorCharList = new List<char>();
            m_ErrorCharList.Add('"');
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

            m_SettingChange = false;
            m_SystemInfo = new SystemConfig.SystemInfo();
            m_OSDItemList = new List<string>();
            m_EventOSDItemList = new List<string>();
            // Loads the page from the XML files during construction. The Load handler and
            // Show_SystemPage run InitialView again, re-reading the files and discarding any
            // unsaved edits.
            InitialView();

            // Runs after InitialView, so every child control created by InitializeComponent is
            // already in place.
            GetAllControl(this);
        }

        /// <summary>
        /// Returns false only when the user agrees to save and SaveSetting then fails validation.
        /// If there is nothing to save, or the user declines, it returns true and writes nothing;
        /// after a decline m_SettingChange stays true.
        /// </summary>
        public bool CheckSaveSystem()
        {
            if (m_SettingChange)
            {
                if (ShowMessage(languageInfo["MSG_SAVESETTING_ASK"], FormMain.Message_Type.Confirm) == DialogResult.Yes)
                {
                    if (!SaveSetting())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true at the first invalid field, after showing one message. Fields are checked
        /// in this order: admin user name, admin password, then the staff fields only while the
        /// staff box is checked. An unchecked staff account is never validated.
        /// </summary>
        private bool CheckAllInputSettingError()
        {
            if (ralvibex_TextBox_AdminUserName.ErrorInput)
            {
                // ErrorInput alone cannot tell a blank name from a bad one, so the trimmed text
                // picks the message. Blank gets the empty-name message; anything else gets the
                // format warning.
                if (ralvibex_TextBox_AdminUserName.Text.Trim() == string.Empty)
                {
                    ShowMessage(languageInfo["MSG_USERNAME_EMPTY"], FormMain.Message_Type.Message);
                }
                else
                {
                    ShowMessage(languageInfo["MSG_USERNAME_FORMAT"], FormMain.Message_Type.Warning);
                }

                return true;
            }

            if (ralvibex_TextBox_AdminPassword.ErrorInput)
            {
                ShowMessage(languageInfo["MSG_PASSWORD_EMPTY"], FormMain.Message_Type.Message);
                return true;
            }

            if (ralvibex_CheckBox_Staff.Checked)
            {
                if (ralvibex_TextBox_StaffUserName.ErrorInput)
                {
                    if (ralvibex_TextBox_StaffUserName.Text.Trim() == string.Empty)
                    {
                        ShowMessage(languageInfo["MSG_USERNAME_EMPTY"], FormMain.Message_Type.Message);
                    }
                    else
                    {
                        ShowMessage(languageInfo["MSG_USERNAME_FORMAT"], FormMain.Message_Type.Warning);
                    }

                    return true;
                }

                if (ralvibex_TextBox_StaffPassword.ErrorInput)
                {
                    ShowMessage(languageInfo["MSG_PASSWORD_EMPTY"], FormMain.Message_Type.Message);
                    return true;
                }
            }

            return false;
        }

        private void SettingChange()
        {
            m_SettingChange = true;
        }

        /// <summary>
        /// Walks the control tree depth first, handling each child's own children before the child
        /// itself.
        /// </summary>
        private void GetAllControl(Control control)
        {
            foreach (Control subControl in control.Controls)
            {
                GetAllControl(subControl);
                SetDoubleBuffered(subControl);
            }
        }

        private void SetDoubleBuffered(Control control)
        {
            // Control.DoubleBuffered is protected, so it can only be set on other controls through
            // reflection with NonPublic and Instance binding flags.
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, control, new object[] { true });
        }

        /// <summary>
        /// ChangeLanguage runs first so the labels and cached messages exist before any handler can
        /// use them. The combo box defaults below apply only when SystemConfig.xml is missing,
        /// because LoadSystemConfigSetting overwrites them when the file exists.
        /// </summary>
        private void InitialView()
        {
            ChangeLanguage();

            // Cleared before filling because InitialView runs more than once on the same lists:
            // from the constructor, from the Load handler, and from Show_SystemPage.
            m_OSDItemList.Clear();
            m_OSDItemList.Add("Top-Left");
            m_OSDItemList.Add("Top");
            m_OSDItemList.Add("Top-Right");
            m_OSDItemList.Add("Left");
            m_OSDItemList.Add("Right");
            m_OSDItemList.Add("Bottom-Left");
            m_OSDItemList.Add("Bottom");
            m_OSDItemList.Add("Bottom-Right");
            ralvibex_ComboBox_OSDPosition.Text = "Top-Left";

            m_EventOSDItemList.Clear();
            m_EventOSDItemList.Add("Top-Left");
            m_EventOSDItemList.Add("Top-Right");
            m_EventOSDItemList.Add("Bottom-Left");
            m_EventOSDItemList.Add("Bottom-Right");
            ralvibex_ComboBox_EventOSDPosition.Text = "Top-Right";

            LoadSystemConfigSetting();
            LoadUserConfigSetting();
        }

        /// <summary>
        /// If UserConfig.xml is missing, the method returns before touching the account controls,
        /// so they keep whatever values they already hold.
        /// </summary>
        private void LoadUserConfigSetting()
        {
            string Path = System.Environment.CurrentDirectory;

            if (!System.IO.File.Exists(Path + @"\DataSource\UserConfig.xml"))
            {
                return;
            }
            else
            {
                UserConfig.UserInfo Info;
                UserConfig UserSetting = new UserConfig();
                UserSetting.LoadXML(Path + @"\DataSource\UserConfig.xml");

                List<UserConfig.UserInfo> UserInfoList = UserSetting.GetUserSetting();
                // The staff account starts unchecked and disabled, and only a USER entry in the
                // file checks it again. A file holding only an administrator therefore shows no
                // staff account.
                ralvibex_CheckBox_Staff.Checked = false;
                ralvibex_TextBox_StaffUserName.Enabled = false;
                ralvibex_TextBox_StaffUserName.EnableChangeForImage();
                ralvibex_TextBox_StaffPassword.Enabled = false;
                ralvibex_TextBox_StaffPassword.EnableChangeForImage();

                foreach (UserConfig.UserInfo tempInfo in UserInfoList)
                {
                    Info = tempInfo;
                    if (Info.GroupType == UserConfig.TYPE_GROUP.ADMINISTRATOR)
                    {
                        ralvibex_TextBox_AdminUserName.Text = Info.ID;
                        // The real password is stored first. KeepPasswordSixChar then puts the
                        // placeholder in the box, and the text-change handler ignores the
                        // placeholder, so the stored password survives the box update.
                        m_AdminPassword = Info.PasswordX;
                        KeepPasswordSixChar();
                    }

                    if (Info.GroupType == UserConfig.TYPE_GROUP.USER)
                    {
                        // Checking the box comes before the ID and password are set. If this
                        // raises the checked-changed handler, its default "Staff" and "123456" are
                        // then replaced by the file's ID, and m_StaffPassword is reassigned from
                        // the file.
                        ralvibex_CheckBox_Staff.Checked = true;
                        ralvibex_TextBox_StaffUserName.Text = Info.ID;
                        m_StaffPassword = Info.PasswordX;
                        KeepPasswordSixChar();
                    }
                }
            }
        }

        /// <summary>
        /// A missing file falls back to the Desktop folder as the export path and turns all three
        /// OSD checkboxes on. The positions keep InitialView's Top-Left and Top-Right.
        /// </summary>
        private void LoadSystemConfigSetting()
        {
            string Path = System.Environment.CurrentDirectory;

            if (!System.IO.File.Exists(Path + @"\DataSource\SystemConfig.xml"))
            {
                ralvibex_ComboBox_DefaultFilePath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                ralvibex_CheckBox_DateTime.Checked = true;
                ralvibex_CheckBox_DeviceID.Checked = true;
                ralvibex_CheckBox_DeviceName.Checked = true;
                return;
            }
            else
            {
                SystemConfig Setting = new SystemConfig();
                Setting.LoadXML(Path + @"\DataSource\SystemConfig.xml");
                m_SystemInfo = Setting.GetSystemSetting();

                ralvibex_ComboBox_OSDPosition.Text = m_SystemInfo.OSDPosition;
                ralvibex_ComboBox_EventOSDPosition.Text = m_SystemInfo.EventOSDPosition;
                ralvibex_ComboBox_DefaultFilePath.Text = m_SystemInfo.ExportFilePath;


                // Only the exact string "1" turns a checkbox on, matching the "1"/"0" strings
                // SetSystemInfo writes. Any other value, including null, leaves it off.
                if (m_SystemInfo.EnableDeviceID == "1")
                {
                    ralvibex_CheckBox_DeviceID.Checked = true;
                }
                else
                {
                    ralvibex_CheckBox_DeviceID.Checked = false;
                }

                if (m_SystemInfo.EnableDeviceName == "1")
                {
                    ralvibex_CheckBox_DeviceName.Checked = true;
                }
                else
                {
                    ralvibex_CheckBox_DeviceName.Checked = false;
                }

                if (m_SystemInfo.EnableDateTime == "1")
                {
                    ralvibex_CheckBox_DateTime.Checked = true;
                }
                else
                {
                    ralvibex_CheckBox_DateTime.Checked = false;
                }
            }
        }

        private void ralvibex_ComboBox_DefaultFilePath_MouseClick(object sender, MouseEventArgs e)
        {
            FolderBrowserDialog FolderDialog;

            // The designer sets DropDown to false on this box, so a click opens the folder browser
            // instead of a list. Cancelling the browser leaves the path unchanged and does not
            // mark the page dirty.
            if (!ralvibex_ComboBox_DefaultFilePath.DropDown)
            {
                FolderDialog = new FolderBrowserDialog();

                if (FolderDialog.ShowDialog() == DialogResult.OK)
                {
                    ralvibex_ComboBox_DefaultFilePath.Text = FolderDialog.SelectedPath;
                    SettingChange();
                }
            }

            // Runs on every click, putting the placeholder back into a password box the user may
            // have cleared and left empty.
            KeepPasswordSixChar();
        }

        /// <summary>
        /// Checking the box fills the staff fields with defaults and enables them. Unchecking
        /// empties and disables them. EnableChangeForImage is called after every Enabled change, as
        /// in LoadUserConfigSetting.
        /// </summary>
        private void ralvibex_CheckBox_Staff_CheckedChanged(object sender, EventArgs e)
        {
            if (ralvibex_CheckBox_Staff.Checked)
            {
                ralvibex_TextBox_StaffUserName.Text = "Staff";
                ralvibex_TextBox_StaffPassword.Text = "123456";
                ralvibex_TextBox_StaffUserName.Enabled = true;
                ralvibex_TextBox_StaffUserName.EnableChangeForImage();
                ralvibex_TextBox_StaffPassword.Enabled = true;
                ralvibex_TextBox_StaffPassword.EnableChangeForImage();
            }
            else
            {
                ralvibex_TextBox_StaffUserName.Text = string.Empty;
                ralvibex_TextBox_StaffPassword.Text = string.Empty;
                ralvibex_TextBox_StaffUserName.Enabled = false;
                ralvibex_TextBox_StaffUserName.EnableChangeForImage();
                ralvibex_TextBox_StaffPassword.Enabled = false;
                ralvibex_TextBox_StaffPassword.EnableChangeForImage();
            }
        }

        private void ralvibex_ComboBox_OSDPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // The list is rebuilt on each click so the current event OSD value is left out and the
            // two positions can never match. For example, with the event position at "Top-Right"
            // this box offers the other 7 of the 8 positions.
            ralvibex_ComboBox_OSDPosition.ItemsClear();
            foreach (string Item in m_OSDItemList)
            {
                if (Item == ralvibex_ComboBox_EventOSDPosition.Text)
                {
                }
                else
                {
                    ralvibex_ComboBox_OSDPosition.ItemsAdd(Item);
                }
            }

            KeepPasswordSixChar();
        }

        private void ralvibex_ComboBox_EventOSDPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // The same filter applies the other way round. With the OSD position at "Top", no
            // corner is excluded and all 4 are offered; with "Bottom-Left", 3 are offered.
            ralvibex_ComboBox_EventOSDPosition.ItemsClear();
            foreach (string Item in m_EventOSDItemList)
            {
                if (Item == ralvibex_ComboBox_OSDPosition.Text)
                {
                }
                else
                {
                    ralvibex_ComboBox_EventOSDPosition.ItemsAdd(Item);
                }
            }

            KeepPasswordSixChar();
        }

        private void ralvibex_Btn_Apply_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click saves. Other buttons do nothing.
            if (e.Button == MouseButtons.Left)
            {
                SaveSetting();
            }
        }

        /// <summary>
        /// The order matters. Validation runs first so nothing is written on error.
        /// KeepPasswordSixChar resets the boxes before saving, which works because the real
        /// passwords are kept in fields. System settings are then saved before user settings, and
        /// the dirty flag is cleared only after both writes. ShowWaiting pumps messages for about
        /// 1000 ms and the sleep here blocks another 500 ms, so a save takes at least about 1.5
        /// seconds on the UI thread.
        /// </summary>
        public bool  SaveSetting()
        {
            if (CheckAllInputSettingError())
            {
                return false;
            }

            KeepPasswordSixChar();
            ShowWaiting();
            SaveSystemConfigXML();
            SaveUserConfigXML();

            m_SettingChange = false;
            System.Threading.Thread.Sleep(500);
            CloseWaiting();
            return true;
        }

        /// <summary>
        /// A public counterpart to CheckAllInputSettingError that uses the messages cached by
        /// ChangeLanguage instead of direct dictionary lookups. It reports a blank user name as a
        /// Warning rather than a Message.
        /// </summary>
        public bool CheckErrorInput()
        {
            if (ralvibex_TextBox_AdminUserName.ErrorInput)
            {
                if (ralvibex_TextBox_AdminUserName.Text.Trim() == string.Empty)
                {
                    ShowMessage(m_UserNameError, FormMain.Message_Type.Warning);
                }
                else
                {
                    ShowMessage(m_UserNameFormatError, FormMain.Message_Type.Warning);
                }
                return true;
            }

            if (ralvibex_TextBox_AdminPassword.ErrorInput)
            {
                ShowMessage(m_PasswordError, FormMain.Message_Type.Message);
                return true;
            }

            if (ralvibex_CheckBox_Staff.Checked)
            {
                if (ralvibex_TextBox_StaffUserName.ErrorInput)
                {
                    if (ralvibex_TextBox_StaffUserName.Text.Trim() == string.Empty)
                    {
                        ShowMessage(m_UserNameError, FormMain.Message_Type.Warning);
                    }
                    else
                    {
                        ShowMessage(m_UserNameFormatError, FormMain.Message_Type.Warning);
                    }
                    return true;
                }

                if (ralvibex_TextBox_StaffPassword.ErrorInput)
                {
                    ShowMessage(m_PasswordError, FormMain.Message_Type.Message);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Starts from the existing user file so entries this page does not edit are kept. The
        /// administrator entry is always written. The USER entry is written or deleted depending on
        /// the staff checkbox.
        /// </summary>
        private void SaveUserConfigXML()
        {
            UserConfig Setting = new UserConfig();
            string Path = System.Environment.CurrentDirectory;
            Setting.LoadXML(Path + @"\DataSource\UserConfig.xml");
            Setting.SetUserInfo(UserConfig.TYPE_GROUP.ADMINISTRATOR, ralvibex_TextBox_AdminUserName.Text, m_AdminPassword);

            if (ralvibex_CheckBox_Staff.Checked)
            {
                Setting.SetUserInfo(UserConfig.TYPE_GROUP.USER, ralvibex_TextBox_StaffUserName.Text, m_StaffPassword);
            }
            else
            {
                Setting.DeleteUserInfo(UserConfig.TYPE_GROUP.USER);
            }
            Setting.SaveXML(Path + @"\DataSource\UserConfig.xml");
        }
        /// <summary>
        /// Builds a fresh document with CreateXML instead of loading the old file. The saved file
        /// therefore holds only what SetSystemInfo and SetSystemConfigSetting put into it.
        /// </summary>
        private void SaveSystemConfigXML()
        {
            SystemConfig Setting = new SystemConfig();

            string Path = System.Environment.CurrentDirectory;

            Setting.CreateXML();
            SetSystemInfo();

            Setting.SetSystemConfigSetting(m_SystemInfo);

            Setting.SaveXML(Path + @"\DataSource\SystemConfig.xml");
        }

        /// <summary>
        /// Copies the controls into m_SystemInfo, writing each checkbox as "1" or "0" in the format
        /// LoadSystemConfigSetting reads back.
        /// </summary>
        private void SetSystemInfo()
        {
            if (ralvibex_CheckBox_DeviceID.Checked)
            {
                m_SystemInfo.EnableDeviceID = "1";
            }
            else
            {
                m_SystemInfo.EnableDeviceID = "0";
            }

            if (ralvibex_CheckBox_DeviceName.Checked)
            {
                m_SystemInfo.EnableDeviceName = "1";
            }
            else
            {
                m_SystemInfo.EnableDeviceName = "0";
            }

            if (ralvibex_CheckBox_DateTime.Checked)
            {
                m_SystemInfo.EnableDateTime = "1";
            }
            else
            {
                m_SystemInfo.EnableDateTime = "0";
            }

            m_SystemInfo.OSDPosition = ralvibex_ComboBox_OSDPosition.Text;
            m_SystemInfo.EventOSDPosition = ralvibex_ComboBox_EventOSDPosition.Text;
            m_SystemInfo.ExportFilePath = ralvibex_ComboBox_DefaultFilePath.Text;
        }

        private void ShowWaiting()
        {
            Form fm = null;
            // Uses the first open FormMain as the owner and as the area for the mask.
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                {
                    fm = form;
                    break;
                }
            }

            m_ProcessWaiting = new FormWating(false);
            m_Mask = new FormMask(m_ProcessWaiting, fm, fm.Location, fm.Size);
            m_Mask.Show();
            m_ProcessWaiting.Owner = fm;
            // Centers the waiting form over the main form. For example, with the main form at
            // (100, 50) and 1000 by 700, and a 300 by 100 waiting form, it opens at (450, 350).
            m_ProcessWaiting.OpenLocation = new Point(fm.Location.X + fm.Width / 2 - m_ProcessWaiting.Width / 2, fm.Location.Y + fm.Height / 2 - m_ProcessWaiting.Height / 2);
            m_ProcessWaiting.Show();

            DateTime Now = DateTime.Now;
            TimeSpan DiffTime = new TimeSpan(0);
            // Sleeps 1 ms and calls DoEvents in a loop until 1000 ms have passed, so the mask and
            // waiting form can paint before the blocking file writes begin.
            while (DiffTime.TotalMilliseconds < 1000)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();

                DiffTime = DateTime.Now.Subtract(Now);
            }
        }

        private void CloseWaiting()
        {
            // Closes both forms ShowWaiting opened, using the fields it set.
            m_ProcessWaiting.Close();
            m_Mask.Close();
        }

        private void Process()
        {
            
        }


        /// <summary>
        /// Any key press in an account box marks the page dirty, even one that leaves the text
        /// unchanged.
        /// </summary>
        private void ralvibex_TextBox_AdminUserName_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            SettingChange();
        }

        private void ralvibex_TextBox_AdminPassword_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            SettingChange();
        }

        private void ralvibex_TextBox_StaffUserName_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            SettingChange();
        }

        private void ralvibex_TextBox_StaffPassword_RALVIBEX_TextBox_KeyDownEvent(object sender, KeyEventArgs e)
        {
            SettingChange();
        }

        private void ralvibex_ComboBox_OSDPosition_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            SettingChange();
        }

        private void ralvibex_ComboBox_EventOSDPosition_RALVIBEX_Combobox_SelectionChangeCommittedEvent(object sender, EventArgs e)
        {
            SettingChange();
        }

        private void ralvibex_CheckBox_Staff_MouseClick(object sender, MouseEventArgs e)
        {
            // Left clicks mark the page dirty and also put the password placeholder back after a
            // cleared password box.
            if (e.Button == MouseButtons.Left)
            {
                SettingChange();
                KeepPasswordSixChar();
            }
        }

        private void ralvibex_CheckBox_DeviceID_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SettingChange();
                KeepPasswordSixChar();
            }
        }

        private void ralvibex_CheckBox_DeviceName_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SettingChange();
                KeepPasswordSixChar();
            }
        }

        private void ralvibex_CheckBox_DateTime_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SettingChange();
                KeepPasswordSixChar();
            }
        }

        /// <summary>
        /// A mask covering the main form is shown before the modal ShowDialog call and closed once
        /// it returns. The dialog's result is returned, which CheckSaveSystem compares with Yes.
        /// </summary>
        private DialogResult ShowMessage(string message, FormMain.Message_Type type)
        {
            Form fm = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                {
                    fm = form;
                    break;
                }
            }

            FormDialog DialogForm = new FormDialog(type, message);
            DialogForm.Owner = fm;
            // Centers the dialog over the main form in the same way as ShowWaiting.
            DialogForm.OpenLocation = new Point(fm.Location.X + fm.Width / 2 - DialogForm.Width / 2, fm.Location.Y + fm.Height / 2 - DialogForm.Height / 2);

            FormMask MaskForm = new FormMask(DialogForm, fm, fm.Location, fm.Size);
            MaskForm.Show();

            DialogResult result = DialogForm.ShowDialog();

            MaskForm.Close();
            return result;
        }


        private void ralvibex_TextBox_AdminUserName_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is flagged first, which also keeps First and Last from
            // being called on an empty trimmed string.
            if (ralvibex_TextBox_AdminUserName.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_AdminUserName.ErrorInput = true;
                ralvibex_TextBox_AdminUserName.ErrorImageChange();
                return;
            }
            
            // A leading or trailing dot after trimming is an error. For example, " .admin" trims
            // to ".admin" and is rejected.
            if (ralvibex_TextBox_AdminUserName.Text.Trim().Last() == '.' || ralvibex_TextBox_AdminUserName.Text.Trim().First() == '.')
            {
                ralvibex_TextBox_AdminUserName.ErrorInput = true;
                ralvibex_TextBox_AdminUserName.ErrorImageChange();
                return;
            }

            foreach (char ErrorChar in m_ErrorCharList)
            {
                if (ralvibex_TextBox_AdminUserName.Text.Contains(ErrorChar))
                {
                    ralvibex_TextBox_AdminUserName.ErrorInput = true;
                    ralvibex_TextBox_AdminUserName.ErrorImageChange();
                    return;
                }
            }

            // Reached only when every check passes. ErrorImageChange runs on each path, so the box
            // image always follows the latest ErrorInput value.
            ralvibex_TextBox_AdminUserName.ErrorInput = false;
            ralvibex_TextBox_AdminUserName.ErrorImageChange();
        }

        private void ralvibex_TextBox_StaffUserName_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_StaffUserName.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_StaffUserName.ErrorInput = true;
                ralvibex_TextBox_StaffUserName.ErrorImageChange();
                return;
            }

            
            // Uses the same rules as the admin name: no blank text, no dot at either end, and none
            // of the m_ErrorCharList characters.
            if (ralvibex_TextBox_StaffUserName.Text.Trim().Last() == '.' || ralvibex_TextBox_StaffUserName.Text.Trim().First() == '.')
            {
                ralvibex_TextBox_StaffUserName.ErrorInput = true;
                ralvibex_TextBox_StaffUserName.ErrorImageChange();
                return;
            }

            foreach (char ErrorChar in m_ErrorCharList)
            {
                if (ralvibex_TextBox_StaffUserName.Text.Contains(ErrorChar))
                {
                    ralvibex_TextBox_StaffUserName.ErrorInput = true;
                    ralvibex_TextBox_StaffUserName.ErrorImageChange();
                    return;
                }
            }

            ralvibex_TextBox_StaffUserName.ErrorInput = false;
            ralvibex_TextBox_StaffUserName.ErrorImageChange();
        }

        private void ralvibex_TextBox_AdminPassword_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_AdminPassword.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_AdminPassword.ErrorInput = true;
                ralvibex_TextBox_AdminPassword.ErrorImageChange();
                return;
            }

            // The placeholder is accepted as valid but not stored, so the real password kept in
            // m_AdminPassword is unchanged.
            if (ralvibex_TextBox_AdminPassword.Text == "ffffff")
            {
                ralvibex_TextBox_AdminPassword.ErrorInput = false;
                ralvibex_TextBox_AdminPassword.ErrorImageChange();
                return;
            }

            ralvibex_TextBox_AdminPassword.ErrorInput = false;
            ralvibex_TextBox_AdminPassword.ErrorImageChange();
            // Every typed change is stored as it happens. Typing "abc" stores "a", then "ab", then
            // "abc". When the box later shows the placeholder again, "abc" is kept.
            m_AdminPassword = ralvibex_TextBox_AdminPassword.Text;
            
        }

        private void ralvibex_TextBox_StaffPassword_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
        {
            if (ralvibex_TextBox_StaffPassword.Text.Trim() == string.Empty)
            {
                ralvibex_TextBox_StaffPassword.ErrorInput = true;
                ralvibex_TextBox_StaffPassword.ErrorImageChange();
                return;
            }

            
            // Same placeholder rule as the admin box. Clearing the box and leaving it without
            // typing keeps the old staff password.
            if (ralvibex_TextBox_StaffPassword.Text == "ffffff")
            {
                ralvibex_TextBox_StaffPassword.ErrorInput = false;
                ralvibex_TextBox_StaffPassword.ErrorImageChange();
                return;
            }

            ralvibex_TextBox_StaffPassword.ErrorInput = false;
            ralvibex_TextBox_StaffPassword.ErrorImageChange();
            m_StaffPassword = ralvibex_TextBox_StaffPassword.Text;
            
        }

        private void SystemPage_Load(object sender, EventArgs e)
        {
            // Reloads from the files each time the control loads, on top of the load done in the
            // constructor.
            InitialView();
        }

        /// <summary>
        /// Sets every label and checkbox caption from the language dictionary and caches the three
        /// validation messages used by CheckErrorInput.
        /// </summary>
        private void ChangeLanguage()
        {
            ralvibex_Btn_Apply.Text = languageInfo["TXT_APPLY"];

            Label_Account.Text = languageInfo["TXT_ACCOUNT"];
            Label_Admin.Text = languageInfo["TXT_ADMIN_SYMBOL"];
            Label_AdminUserName.Text = languageInfo["TXT_USERNAME"];
            Label_AdminPassword.Text = languageInfo["TXT_PASSWORD"];
            ralvibex_CheckBox_Staff.Text = languageInfo["TXT_STAFF_ACCOUNT"];
            Label_Cant.Text = languageInfo["TXT_STAFF_CANT_INFO"];
            Label_StaffUserName.Text = languageInfo["TXT_USERNAME"];
            Label_StaffPassword.Text = languageInfo["TXT_PASSWORD"];
            Label_OSDSetting.Text = languageInfo["TXT_OSD_SETTING"];
            ralvibex_CheckBox_DeviceID.Text = languageInfo["TXT_DEVICE_ID"];
            ralvibex_CheckBox_DeviceName.Text = languageInfo["TXT_DEVICENAME"];
            ralvibex_CheckBox_DateTime.Text = languageInfo["TXT_DATE_TIME"];
            Label_OSDPosition.Text = languageInfo["TXT_POSITION"];
            Label_EventOSDSetting.Text = languageInfo["TXT_EVENT_OSD_SETTING"];
            Label_EventOSDPosition.Text = languageInfo["TXT_POSITION"];
            Label_ExportFileSetting.Text = languageInfo["TXT_EXPORT_FILE_SETTING"];
            Label_DefaultFilePath.Text = languageInfo["TXT_DEFAULT_FILE_PATH"];

            m_PasswordError = languageInfo["MSG_PASSWORD_EMPTY"];
            m_UserNameError = languageInfo["MSG_USERNAME_EMPTY"];
            m_UserNameFormatError = languageInfo["MSG_USERNAME_FORMAT"];
        }

        private void ralvibex_TextBox_AdminPassword_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking a password box clears it so a new password can be typed. The text-change
            // handler then flags the empty box as an error until the user types or leaves.
            ralvibex_TextBox_AdminPassword.Text = string.Empty;
        }

        private void ralvibex_TextBox_StaffPassword_MouseClick(object sender, MouseEventArgs e)
        {
            ralvibex_TextBox_StaffPassword.Text = string.Empty;
        }

        /// <summary>
        /// Puts the placeholder back in the admin box, and in the staff box only while the staff
        /// account is checked. The text-change handlers treat the placeholder as valid without
        /// overwriting the stored passwords.
        /// </summary>
        private void KeepPasswordSixChar()
        {
            ralvibex_TextBox_AdminPassword.Text = "ffffff";

            if (ralvibex_CheckBox_Staff.Checked)
            {
                ralvibex_TextBox_StaffPassword.Text = "ffffff";
            }
        }

        private void ralvibex_TextBox_AdminPassword_Leave(object sender, EventArgs e)
        {
            // Leaving a password box restores the placeholder, so a box cleared by a click does
            // not stay empty.
            KeepPasswordSixChar();
        }

        private void ralvibex_TextBox_StaffPassword_Leave(object sender, EventArgs e)
        {
            KeepPasswordSixChar();
        }

        /// <summary>
        /// Resets the dirty flag, the settings object and both position lists, then reloads from
        /// the files. Any unsaved edits are dropped without asking.
        /// </summary>
        public void Show_SystemPage()
        {
            m_SettingChange = false;
            m_SystemInfo = new SystemConfig.SystemInfo();
            m_OSDItemList = new List<string>();
            m_EventOSDItemList = new List<string>();
            InitialView();
        }
    }
}
