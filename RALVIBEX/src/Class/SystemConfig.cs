using System;
using System.Security;
using System.Xml;

namespace RALVIBEX.Class
{
    public class SystemConfig
    {
        /// <summary>
        /// Holds the whole configuration tree in memory. Load, create, update and read calls all
        /// act on this one document, so LoadXML or CreateXML must give it a SystemConfig root
        /// before settings are set or read.
        /// </summary>
        private XmlDocument m_SystemCongigXML;

        public SystemConfig()
        {
            m_SystemCongigXML = new XmlDocument();
        }

        # region "XML Config File function"

        /// <summary>
        /// Any exception from loading, such as a missing file or malformed XML, becomes a false
        /// result instead of being thrown.
        /// </summary>
        public bool LoadXML(string path)
        {
            try
            {
                m_SystemCongigXML.Load(path);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any failure while writing becomes a false result, as in LoadXML.
        /// </summary>
        public bool SaveXML(string path)
        {
            try
            {
                m_SystemCongigXML.Save(path);
            }
            catch
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Replaces the current document contents with an empty SystemConfig root.
        /// </summary>
        public bool CreateXML()
        {
            CreatSystemConfigXML();
            return false;
        }




        /// <summary>
        /// Each call appends three new sections under the root and leaves earlier ones in place, so
        /// two calls give duplicate sections.
        /// </summary>
        public void SetSystemConfigSetting(SystemInfo systemInfo)
        {
            SystemInfoToXML(systemInfo);
        }

        public SystemInfo GetSystemSetting()
        {
            SystemInfo systemInfo = new SystemInfo();
            
            // If the root is absent, node is null and the walk below throws.
            XmlNode node = m_SystemCongigXML.SelectSingleNode("SystemConfig");

            XMLToSystemInfo(node, ref systemInfo);

            return systemInfo;
        }


        private void CreatSystemConfigXML()
        {
            string defConfigString = "" +
                "<?xml version=\"1.0\"?>" +
                " <SystemConfig></SystemConfig>";

            m_SystemCongigXML.LoadXml(defConfigString);
        }

        private void SystemInfoToXML(SystemInfo systemInfo)
        {
            // Escape keeps values that contain <, & or quotes from breaking the markup, including
            // the single-quoted enable attributes.
            string exportSettingStr = "<ExportSetting>"
+ "<Path>" + SecurityElement.Escape(systemInfo.ExportFilePath) + "</Path>";


            string OSDSetStr = "<OSD>"
                + "<DeviceID enable='" + SecurityElement.Escape(systemInfo.EnableDeviceID) + "'/>"
                + "<DeviceName enable='" + SecurityElement.Escape(systemInfo.EnableDeviceName) + "'/>"
                + "<DateTime enable='" + SecurityElement.Escape(systemInfo.EnableDateTime) + "'/>"
                +"</OSD>";

            exportSettingStr = exportSettingStr
                + OSDSetStr + "</ExportSetting>";

            // The same three enable flags are written again here, as well as under
            // ExportSetting/OSD.
            string OSDSettingStr = "<OSDSetting>"
                + "<DeviceID enable='" + SecurityElement.Escape(systemInfo.EnableDeviceID) + "'/>"
                + "<DeviceName enable='" + SecurityElement.Escape(systemInfo.EnableDeviceName) + "'/>"
                + "<DateTime enable='" + SecurityElement.Escape(systemInfo.EnableDateTime) + "'/>"
                +"<Position>" + SecurityElement.Escape(systemInfo.OSDPosition) + "</Position>"
                + "</OSDSetting>";

            string EventOSDSettingStr =
                "<EventOSDSetting>"
+"<Position>" + SecurityElement.Escape(systemInfo.EventOSDPosition) + "</Position>"
+"</EventOSDSetting>";



            // Each fragment is parsed in a scratch document, then ImportNode copies it so it can
            // be appended to the main document.
            XmlDocument xmlTempDoc = new XmlDocument();
            xmlTempDoc.LoadXml(exportSettingStr);
            XmlNode tempnode = m_SystemCongigXML.ImportNode(xmlTempDoc.DocumentElement, true);
            m_SystemCongigXML.SelectSingleNode("SystemConfig").AppendChild(tempnode);

            xmlTempDoc.LoadXml(OSDSettingStr);
            tempnode = m_SystemCongigXML.ImportNode(xmlTempDoc.DocumentElement, true);
            m_SystemCongigXML.SelectSingleNode("SystemConfig").AppendChild(tempnode);

            xmlTempDoc.LoadXml(EventOSDSettingStr);
            tempnode = m_SystemCongigXML.ImportNode(xmlTempDoc.DocumentElement, true);
            m_SystemCongigXML.SelectSingleNode("SystemConfig").AppendChild(tempnode);

        }

        /// <summary>
        /// Recursive walk that dispatches on child count, so an element with several children is
        /// descended into. For example, SystemConfig leads to ExportSetting (Path, OSD), then to
        /// OSD (three flags), so each flag element arrives with no children and reaches the switch.
        /// </summary>
        private void XMLToSystemInfo(XmlNode systemNode, ref SystemInfo systemInfo)
        {
            foreach (XmlNode node in systemNode)
            {
                if (node.HasChildNodes && node.ChildNodes.Count > 1)
                {
                    XMLToSystemInfo(node, ref systemInfo);
                }
                else if (node.HasChildNodes && node.ChildNodes.Count == 1)
                {
                    // One child is either a text node or, for EventOSDSetting, its lone Position
                    // element, and InnerText yields the value. An empty value saved as
                    // <Path></Path> has no children, matches no case in the switch and leaves the
                    // field null.
                    if (node.Name == "EventOSDSetting")
                    { systemInfo.EventOSDPosition = node.InnerText; }
                    else if (node.ParentNode.Name == "OSDSetting")
                    { systemInfo.OSDPosition = node.InnerText; }
                    else if (node.Name == "Path")
                    { systemInfo.ExportFilePath = node.InnerText; }
                }
                else
                {
                    // A flag element without an enable attribute throws here. Flags appear in two
                    // sections, so the last one read wins.
                    switch (node.Name)
                    {
                        case "DeviceID":
                            systemInfo.EnableDeviceID = node.Attributes["enable"].Value;
                            break;
                        case "DeviceName":
                            systemInfo.EnableDeviceName = node.Attributes["enable"].Value;
                            break;
                        case "DateTime":
                            systemInfo.EnableDateTime = node.Attributes["enable"].Value;
                            break;
                    }

                }
            }

        }

        #endregion

        /// <summary>
        /// Flags and positions are kept as the raw strings from the XML, not parsed.
        /// </summary>
        public class SystemInfo
        {
            public string EnableDeviceID;
            public string EnableDeviceName;
            public string EnableDateTime;
            public string OSDPosition;
            public string EventOSDPosition;

            public string ExportFilePath;
        }

    }


}
