/*
 * Keeps a user-and-permission configuration in one in-memory XmlDocument, which callers fill with
 * LoadXML or CreateXML, change, then write out with SaveXML. The document has two UserGroup
 * sections, Administrator and User, and each one holds a Devices list of per-device permission
 * flags. It also has a Users list, and each User element names its group through the id of a
 * nested UserGroup. Public methods find nodes by fixed XPath paths, build new elements as markup
 * strings that are parsed in a scratch document and imported, and read users back into UserInfo
 * objects. The appending methods need that skeleton to be loaded first; without it the path
 * lookups return null and the appends throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Security;

namespace RALVIBEX.Class
{
    /// <summary>
    /// Each instance owns its own document, so CreatUserConfigXML can read an existing file through
    /// a second instance without touching this one.
    /// </summary>
    public class UserConfig
    {
        /// <summary>
        /// The one document that every method reads and edits; changes stay in memory until SaveXML
        /// writes them.
        /// </summary>
        private XmlDocument m_UserCongigXML;

        #region 外部函數      
        public UserConfig()
        {
            // The document starts empty with no root, so LoadXML or CreateXML must run before any
            // method that navigates the UserConfig paths.
            m_UserCongigXML = new XmlDocument();
        }        

        /// <summary>
        /// 載入XML檔
        /// </summary>
        /// <returns></returns>
        public bool LoadXML(string path)
        {
            // Any load failure, such as a missing file or malformed XML, is reported only as false
            // and the exception is discarded.
            try
            {
                m_UserCongigXML.Load(path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 存檔XML檔
        /// </summary>
        /// <returns></returns>
        public bool SaveXML(string path)
        {
            // Any write failure comes back as false, with no exception detail.
            try
            {
                m_UserCongigXML.Save(path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 新增XML檔
        /// </summary>
        /// <returns></returns>
        public bool CreateXML()
        {
            // Replaces whatever document was loaded with a fresh skeleton plus accounts, and
            // returns false in every case.
            CreatUserConfigXML();
            return false;
        }

        /// <summary>
        /// 設定新增的設備
        /// </summary>
        /// <returns></returns>
        public void SetDevicePermissions(int ID)
        {
            // Adds one Device entry with this ID to both groups; calling it twice with the same ID
            // appends a second entry instead of replacing the first.
            AddDevicePermissions(ID);
        }

        /// <summary>
        /// 設定管理者或使用者
        /// </summary>
        /// <returns></returns>
        public bool SetUserInfo(TYPE_GROUP type, string admin, string password)
        {
            // For an administrator, only the first User whose nested group id is Administrator is
            // changed: its id attribute becomes admin and PasswordX gets the new text, while Name
            // stays as it is. If no such user exists, nothing is added and false is returned.
            if (type == TYPE_GROUP.ADMINISTRATOR)
            {
                XmlNodeList userSingleNodeList = m_UserCongigXML.SelectNodes("UserConfig/Users/User");

                foreach (XmlNode n in userSingleNodeList)
                {
                    // SelectSingleNode takes the first nested UserGroup; a User without one makes
                    // this expression throw NullReferenceException.
                    if (n.SelectSingleNode("UserGroups/UserGroup").Attributes["id"].Value == "Administrator")
                    {
                        XmlElement e = (XmlElement)n;

                        // ChangeNodeAttribute returns false only if rewriting attributes throws; a
                        // node with no id attribute still counts as success.
                        if (!ChangeNodeAttribute(e, admin))
                        {
                            return false;
                        }

                        n.SelectSingleNode("PasswordX").InnerText = password;
                        return true;
                    }
                }
            }
            else if (type == TYPE_GROUP.USER)
            {
                // A user account follows the same first-match rule, and its Name is also set to
                // the new id text.
                XmlNodeList userSingleNodeList = m_UserCongigXML.SelectNodes("UserConfig/Users/User");

                foreach (XmlNode n in userSingleNodeList)
                {
                    if (n.SelectSingleNode("UserGroups/UserGroup").Attributes["id"].Value == "User")
                    {
                        XmlElement e = (XmlElement)n;

                        if (!ChangeNodeAttribute(e, admin))
                        {
                            return false;
                        }

                        n.SelectSingleNode("Name").InnerText = admin;
                        n.SelectSingleNode("PasswordX").InnerText = password;
                        return true;
                    }
                }

                // When no User-group account exists, a new one is appended, yet the method still
                // returns false, so true means only that an existing entry was updated.
                UserInfoToXML(admin, password, TYPE_GROUP.USER);
            }
            return false;
        }

        /// <summary>
        /// 刪除管理者或使用者
        /// </summary>
        /// <returns></returns>
        public void DeleteUserInfo(TYPE_GROUP type)
        {
            // Only User-group accounts are removed, and an ADMINISTRATOR argument does nothing.
            // Every matching account is removed, not just the first.
            if (type == TYPE_GROUP.USER)
            {
                XmlNodeList userSingleNodeList = m_UserCongigXML.SelectNodes("UserConfig/Users/User");

                foreach (XmlNode n in userSingleNodeList)
                {
                    if (n.SelectSingleNode("UserGroups/UserGroup").Attributes["id"].Value == "User")
                    {
                        m_UserCongigXML.SelectSingleNode("UserConfig/Users").RemoveChild(n);
                    }
                }
            }
        }

        /// <summary>
        /// 刪除設備
        /// </summary>
        /// <returns></returns>
        public void DeleteDevicesPermissions(string deviceID)
        {
            // Each group is searched on its own and only the first Device with that id in it is
            // removed, so duplicates left by repeated SetDevicePermissions calls need repeated
            // deletes. An id that is not present is ignored.
            XmlNode xNode = m_UserCongigXML.SelectSingleNode("UserConfig/UserGroups/UserGroup[@id='Administrator']/DevicesPermissions/Devices/Device[@id='" + deviceID + "']");

            if (xNode != null)
            {                         
                m_UserCongigXML.SelectSingleNode("UserConfig/UserGroups/UserGroup[@id='Administrator']/DevicesPermissions/Devices").RemoveChild(xNode);
            }

            xNode = m_UserCongigXML.SelectSingleNode("UserConfig/UserGroups/UserGroup[@id='User']/DevicesPermissions/Devices/Device[@id='" + deviceID + "']");

            if (xNode != null)
            {
                m_UserCongigXML.SelectSingleNode("UserConfig/UserGroups/UserGroup[@id='User']/DevicesPermissions/Devices").RemoveChild(xNode);
            }
        }

        /// <summary>
        /// 取得使用者資料
        /// </summary>
        /// <returns></returns>
        public List<UserInfo> GetUserSetting()
        {
            // Each User becomes one UserInfo, in document order; any group id other than User is
            // treated as administrator.
            List<UserInfo> users = new List<UserInfo>();

            XmlNodeList userSingleNodeList = m_UserCongigXML.SelectNodes("UserConfig/Users/User");

            foreach (XmlNode n in userSingleNodeList)
            {   
                if (n.SelectSingleNode("UserGroups/UserGroup").Attributes["id"].Value == "User")
                {
                    // XMLToUserInfo overwrites the constructor defaults only with elements it
                    // finds. For example, an administrator node without a Name element keeps Name
                    // as Admin.
                    UserInfo user = new UserInfo(TYPE_GROUP.USER);
                    XMLToUserInfo(n, ref user);
                    // ID comes from the User element's id attribute, not from Name; for
                    // administrators written by UserInfoToXML the two differ, because their Name
                    // element is fixed.
                    user.ID = n.Attributes["id"].Value;
                    users.Add(user);
                }
                else
                {
                    UserInfo user = new UserInfo(TYPE_GROUP.ADMINISTRATOR);
                    XMLToUserInfo(n, ref user);
                    user.ID = n.Attributes["id"].Value;
                    users.Add(user);
                }
            }

            return users;
        }
        #endregion

        #region 內部函數
        /// <summary>
        /// 更新設備ID
        /// </summary>
        /// <returns></returns>
        private void UpDateDeviceID()
        {
            // Renumbers Device ids from zero in document order, counting each group separately;
            // for example, administrator ids 0, 2, 5 become 0, 1, 2.
            XmlNodeList administratorSingleNodeList = m_UserCongigXML.SelectNodes("UserConfig/UserGroups/UserGroup[@id='Administrator']/DevicesPermissions/Devices/Device");
            int count = 0;

            foreach (XmlNode n in administratorSingleNodeList)
            {
                n.Attributes["id"].Value = count.ToString();
                count++;
            }

            XmlNodeList userSingleNodeList = m_UserCongigXML.SelectNodes("UserConfig/UserGroups/UserGroup[@id='User']/DevicesPermissions/Devices/Device");
            count = 0;

            foreach (XmlNode n in userSingleNodeList)
            {
                n.Attributes["id"].Value = count.ToString();
                count++;
            }
        }


        /// <summary>
        /// 更改XML Node屬性
        /// </summary>
        /// <returns></returns>
        private bool ChangeNodeAttribute(XmlElement nodeElement, string name)
        {
            // Walks every attribute of the element and overwrites only the one named id with name;
            // all other attributes are left unchanged.
            try
            {
                //取得nodeElement所有屬性
                XmlAttributeCollection xac1 = nodeElement.Attributes;

                string actname = "";

                foreach (XmlAttribute item in xac1)
                {
                    actname += item.Name + "," + item.Value + Environment.NewLine;

                    if (item.Name == "id")
                    {
                        item.Value = name;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Permission flags for one device, kept as strings so they drop straight into element
        /// text; each granted flag holds "1", and a field left null becomes empty text when
        /// concatenated.
        /// </summary>
        private class DevicePermissions
        {
            public string ID;
            public string Live;
            public string LiveManaulRecord;
            public string LivePTZ;
            public string LiveSendAudio;
            public string LiveSendDO;
            public string LiveSnapshot;
            public string Playback;
            public string PlaybackExportVideo;
            public string Setup;

            /// <summary>
            /// An administrator gets every flag except LiveSnapshot. A user gets the live flags,
            /// LiveSnapshot and Playback, but not PlaybackExportVideo or Setup. Any other type
            /// leaves all flags null.
            /// </summary>
            public DevicePermissions(TYPE_GROUP type)
            {
                if (type == TYPE_GROUP.ADMINISTRATOR)
                {
                    Live = "1";
                    LiveManaulRecord = "1";
                    LivePTZ = "1";
                    LiveSendAudio = "1";
                    LiveSendDO = "1";
                    Playback = "1";
                    PlaybackExportVideo = "1";
                    Setup = "1";
                }
                else if (type == TYPE_GROUP.USER)
                {
                    Live = "1";
                    LiveManaulRecord = "1";
                    LivePTZ = "1";
                    LiveSendAudio = "1";
                    LiveSendDO = "1";
                    LiveSnapshot = "1";
                    Playback = "1";
                }             
            }
        }
        private void AddDevicePermissions(int deviceId)
        {
            // The same numeric ID is written into both groups, so a device's administrator and
            // user entries share an id and DeleteDevicesPermissions can remove both by it.
            DevicePermissions devicesPermissions = new DevicePermissions(TYPE_GROUP.ADMINISTRATOR);
            devicesPermissions.ID = deviceId.ToString(); ;
            DevicePermissionsToXML(devicesPermissions, TYPE_GROUP.ADMINISTRATOR);

            DevicePermissions devicesPermissions2 = new DevicePermissions(TYPE_GROUP.USER);
            devicesPermissions2.ID = deviceId.ToString();
            DevicePermissionsToXML(devicesPermissions2, TYPE_GROUP.USER);
        }

        /// <summary>
        /// 設備權限加入到XML
        /// </summary>
        /// <returns></returns>
        private void DevicePermissionsToXML(DevicePermissions devicePermission, TYPE_GROUP type)
        {
            // The Device element is built as markup text, parsed in a throwaway document and then
            // imported, because a node from one XmlDocument cannot be appended directly to
            // another.
            XmlDocument xdoc2 = new XmlDocument();
            XmlNode child = null;

            // The id comes from an int, so it needs no escaping; the flag values are fixed
            // strings.
            string userID = "<Device id='" + devicePermission.ID + "'>";
            string Live = "<Live>" + devicePermission.Live + "</Live>";
            string liveManaulRecord = "<LiveManaulRecord>" + devicePermission.LiveManaulRecord + "</LiveManaulRecord>";
            string livePTZ = "<LivePTZ>" + devicePermission.LivePTZ + "</LivePTZ>";
            string liveSendAudio = "<LiveSendAudio>" + devicePermission.LiveSendAudio + "</LiveSendAudio>";
            string liveSendDO = "<LiveSendDO>" + devicePermission.LiveSendDO + "</LiveSendDO>";
            string playback = "<Playback>" + devicePermission.Playback + "</Playback>";
            string playbackExportVideo = "<PlaybackExportVideo>" + devicePermission.PlaybackExportVideo + "</PlaybackExportVideo>";
            string liveSnapshot = "<LiveSnapshot>" + devicePermission.LiveSnapshot + "</LiveSnapshot>";            
            string setup = "<Setup>" + devicePermission.Setup + "</Setup>";

            string newUserConfigString = String.Empty;

            if (type == TYPE_GROUP.ADMINISTRATOR)
            {
                // Administrator entries carry PlaybackExportVideo and Setup but no LiveSnapshot
                // element.
                newUserConfigString = userID + Live + liveManaulRecord + livePTZ + liveSendAudio + liveSendDO + playback + playbackExportVideo + setup + "</Device>";
               
                xdoc2.LoadXml(newUserConfigString);
                child = m_UserCongigXML.ImportNode(xdoc2.DocumentElement, true);

                m_UserCongigXML.SelectSingleNode("UserConfig/UserGroups/UserGroup[@id='Administrator']/DevicesPermissions/Devices").AppendChild(child);
            }
            else
            {
                // Any type other than ADMINISTRATOR reaches this branch; User entries carry
                // LiveSnapshot in place of the two administrator-only elements.
                newUserConfigString = userID + Live + liveManaulRecord + livePTZ + liveSendAudio + liveSendDO + playback + liveSnapshot + "</Device>";

                xdoc2.LoadXml(newUserConfigString);
                child = m_UserCongigXML.ImportNode(xdoc2.DocumentElement, true);

                m_UserCongigXML.SelectSingleNode("UserConfig/UserGroups/UserGroup[@id='User']/DevicesPermissions/Devices").AppendChild(child);
            }
        }

        /// <summary>
        /// 新增XML檔
        /// </summary>
        /// <returns></returns>
        private void CreatUserConfigXML()
        {
            // A fixed skeleton with both groups, empty Devices lists and an empty Users list;
            // loading it discards any document held before.
            string UserConfigXml = @"<?xml version=""1.0""?><UserConfig><UserGroups><UserGroup id='Administrator'><Name>Administrator</Name><Description>Administrator</Description><DevicesPermissions><Devices></Devices></DevicesPermissions></UserGroup><UserGroup id='User'><Name>User</Name><Description>User</Description><DevicesPermissions><Devices></Devices></DevicesPermissions></UserGroup></UserGroups><Users></Users></UserConfig>";

            m_UserCongigXML.LoadXml(UserConfigXml);

            // The earlier file is looked up relative to the process working directory, not the
            // executable's folder.
            string path = System.Environment.CurrentDirectory;

            if (File.Exists(path + @"\DataSource\UserConfig.xml"))
            {
                // A separate instance reads the old file so this document keeps the fresh
                // skeleton; only user accounts are copied over, and device permissions are not.
                UserConfig oldUserConfigXML = new UserConfig();
                oldUserConfigXML.LoadXML(path + @"\DataSource\UserConfig.xml");
                List<UserInfo> oldUserUserInfos = oldUserConfigXML.GetUserSetting();

                foreach (UserInfo old in oldUserUserInfos)                
                {
                    // Each account is re-added with its Name as the new id, so the old id
                    // attribute is not kept; an administrator's Name element becomes the fixed
                    // default again.
                    UserInfoToXML(old.Name, old.PasswordX, old.GroupType);
                }
            }
            else
            {
                // With no earlier file, two default accounts are created, one in each group, both
                // with the same fixed starting password.
                UserInfoToXML("Admin", "123456", UserConfig.TYPE_GROUP.ADMINISTRATOR);
                UserInfoToXML("Staff", "123456", UserConfig.TYPE_GROUP.USER);
            }
        }

        /// <summary>
        /// 管理者或使用者資料加入到XML
        /// </summary>
        /// <returns></returns>
        private void UserInfoToXML(string id, string password, TYPE_GROUP typeGroup)
        {
            // The constructor defaults fill the other fields; for a user most of them are null and
            // are written as empty elements.
            UserInfo user = new UserInfo(typeGroup);
            user.ID = id;
            user.PasswordX = password;

            // The id and password come from callers, so they are escaped before going into the
            // markup; Escape also encodes apostrophes, which keeps the single-quoted id attribute
            // intact.
            string userID = "<User id='" + SecurityElement.Escape(user.ID) + "'>";
            string description = "<Description>" + user.Description + "</Description>";
            string image = "<Image>" + user.Image + "</Image>";
            string mail = "<Mail>" + user.Mail + "</Mail>";
            string type = "<Type>" + user.Type + "</Type>";
            string userGroup_Id = "<UserGroups><UserGroup id='" + user.UserGroup_Id + "'/></UserGroups>";
            string passwordX = "<PasswordX>" + SecurityElement.Escape(user.PasswordX) + "</PasswordX>";

            string newUserConfigString = String.Empty;
            string name = String.Empty;

            if (typeGroup == TYPE_GROUP.ADMINISTRATOR)
            {
                // An administrator's Name element is always the constructor default, whatever the
                // id.
                name = "<Name>" + user.Name + "</Name>";
            }
            else if (typeGroup == TYPE_GROUP.USER)
            {
                // A user's Name repeats the escaped id.
                name = "<Name>" + SecurityElement.Escape(user.ID) + "</Name>";
            }

            newUserConfigString = userID + name + description + image + mail + type + userGroup_Id + passwordX + "</User>";

            XmlDocument xdoc2 = new XmlDocument();
            xdoc2.LoadXml(newUserConfigString);
            XmlNode child = m_UserCongigXML.ImportNode(xdoc2.DocumentElement, true);

            // The new account is appended at the end of Users, with no check for an existing
            // account that has the same id.
            m_UserCongigXML.SelectSingleNode("UserConfig/Users").AppendChild(child);
        }

        //使用者資訊
        public class UserInfo
        {
            public string ID;
            public string Name;
            public string Description;
            public string Image;
            public string Mail;
            public string Type;
            public string UserGroup_Id;
            public string PasswordX;
            public TYPE_GROUP GroupType;

            /// <summary>
            /// Sets defaults for each group; UserGroup_Id decides which group the written account
            /// points to, and for a user Name, Description, Image and Mail stay null.
            /// </summary>
            public UserInfo(TYPE_GROUP type)
            {
                GroupType = type;

                if (type == TYPE_GROUP.ADMINISTRATOR)
                {
                    Name = "Admin";
                    Description = "Admin";
                    Image = "Admin";
                    Type = "Basic";
                    UserGroup_Id = "Administrator";
                }
                else if (type == TYPE_GROUP.USER)
                {
                    Type = "Basic";
                    UserGroup_Id = "User";
                }
            }
        }

        /// <summary>
        /// 使用者XML加入到UserInfo
        /// </summary>
        /// <returns></returns>
        private void XMLToUserInfo(XmlNode userNode, ref UserInfo userInfo)
        {
            // Walks the User's children recursively. An element with several child nodes is
            // descended into, one with a single child, normally its text, is copied by name, and
            // one with no children is checked for being a UserGroup, whose id attribute is then
            // read.
            foreach (XmlNode n in userNode)
            {
                // For example, a UserGroups holding two UserGroup elements recurses here, and the
                // later id wins because each one overwrites UserGroup_Id.
                if (n.HasChildNodes && n.ChildNodes.Count > 1)
                {
                    XMLToUserInfo(n, ref userInfo);
                }
                else
                {
                    if (n.HasChildNodes && n.ChildNodes.Count == 1)
                    {
                        switch (n.Name)
                        {
                            case "Name": userInfo.Name = n.InnerText;
                                break;
                            case "Description": userInfo.Description = n.InnerText;
                                break;
                            case "Image": userInfo.Image = n.InnerText;
                                break;
                            case "Mail": userInfo.Mail = n.InnerText;
                                break;
                            case "Type": userInfo.Type = n.InnerText;
                                break;
                            case "PasswordX": userInfo.PasswordX = n.InnerText;
                                break;
                            // A UserGroups with exactly one UserGroup also has one child, so it
                            // needs this explicit recursion to reach the id.
                            case "UserGroups": XMLToUserInfo(n, ref userInfo);
                                break;
							default:
								break;
                        }
                   }
                    else
                    {
                        // Empty elements such as an empty Mail also land here and are ignored, so
                        // the matching field keeps its constructor default.
                        switch (n.Name)
                        {
                            // Throws if a childless UserGroup has no id attribute.
                            case "UserGroup": userInfo.UserGroup_Id = n.Attributes["id"].Value;
                                break;
							default:
								break;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 權限設定所屬群組列舉
        /// </summary>
        public enum TYPE_GROUP { ADMINISTRATOR, USER }
    }
}
