/*
 * Keeps a device list in an in-memory XmlDocument rooted at DeviceConfig/Devices, and converts
 * between SearchDevice.DeviceInfo objects and Device elements. CreateXML or a successful LoadXML
 * must run first, because the add and delete paths select the Devices node and would dereference
 * null on an empty document. Adding works on a clone: CheckSpecialChar escapes four text fields,
 * DeviceInfoToXML builds the element as a string and imports it, and the caller appends it.
 * Reading walks a Device element recursively in XMLToDeviceInfo and copies leaf text back by
 * element name. SaveXML writes the document out, and DeleteDevice saves to a fixed file under the
 * working directory after removing a node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace RALVIBEX.Class
{
    /// <summary>
    /// Each instance holds its own document, so devices added through one instance are seen by
    /// another only after SaveXML writes them and the other instance loads that file.
    /// </summary>
    public class DeviceConfig
    {
        /// <summary>
        /// The document every method reads and writes; it starts empty from the constructor and
        /// gets its DeviceConfig/Devices skeleton only from CreateXML or a successful LoadXML.
        /// </summary>
        private XmlDocument m_DeviceCongigXML;

        public DeviceConfig()
        {
            m_DeviceCongigXML = new XmlDocument();
        }

        /// <summary>
        /// Load xml.
        /// </summary>
        /// <returns>Wheather load xml success.</returns>
        public bool LoadXML(string path)
        {
            // Any exception from Load, such as a missing file or malformed XML, is caught and
            // turned into false, so callers must check the result before relying on the document's
            // content.
            try
            {
                m_DeviceCongigXML.Load(path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SaveXML(string path)
        {
            try
            {
                // Save errors such as an invalid path or denied access are caught and reported
                // only as false.
                m_DeviceCongigXML.Save(path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creat xml root node.
        /// </summary>
        public bool CreateXML()
        {
            // Always returns true; it replaces any content loaded earlier with an empty Devices
            // list, so calling it after LoadXML discards the loaded devices.
            CreatDeviceConfigXML();
            return true;
        }

        /// <summary>
        /// Add a device setting from DeviceInfo to xml.
        /// </summary>
        public void SetDeviceSetting(SearchDevice.DeviceInfo deviceinfo)
        {
            // Escaping and serialising are applied to the object returned by Clone, not to
            // deviceinfo, so the strings replaced with entity text are the clone's rather than the
            // caller's.
            SearchDevice.DeviceInfo deviceinfo_temp = (SearchDevice.DeviceInfo)deviceinfo.Clone();
            // Must run before DeviceInfoToXML, which concatenates Name, Admin, Password and
            // Company_Name without EscapeXml; without it a value such as a<b would make LoadXml
            // throw.
            CheckSpecialChar(deviceinfo_temp);
            XmlNode device_node = DeviceInfoToXML(deviceinfo_temp);
            // Appends without looking for an existing Device with the same id, so calling this
            // twice with one Index gives two elements, and GetDeviceSetting then returns the first
            // in document order.
            m_DeviceCongigXML.SelectSingleNode("DeviceConfig/Devices").AppendChild(device_node);
        }

        /// <summary>
        /// Appends each device in list order. With ResetIndex true, each one gets the smallest
        /// positive id not yet present in the document. The node list is queried again for each
        /// device, so ids given earlier in the same call count as used.
        /// </summary>
        public void SetAllDeviceSetting(List<SearchDevice.DeviceInfo> deviceinfoList, bool ResetIndex)
        {
            foreach (SearchDevice.DeviceInfo deviceinfo in deviceinfoList)
            {
                // Queried inside the loop so that Device elements appended for earlier items of
                // deviceinfoList are included in the id search.
                XmlNodeList deviceNode = m_DeviceCongigXML.SelectNodes("DeviceConfig/Devices/Device");

                // temp is the candidate id and count the number of passes made; each pass over the
                // nodes raises temp whenever a node carries exactly the current candidate.
                int temp = 1;
                int count = 0;
                // Several passes are needed because ids need not be in order: for ids 1,3,2 the
                // first pass moves temp 1→2→3, the second finds 3 and moves to 4, and the third
                // changes nothing, giving 4; for ids 1,3 the result is 2.
                while (true)
                {
                    foreach (XmlNode device in deviceNode)
                    {
                        // Compares strings, so an id stored as 01 or with spaces never matches a
                        // candidate; a Device without an id attribute makes this line throw
                        // NullReferenceException.
                        if (device.Attributes["id"].Value == temp.ToString())
                            temp = temp + 1;
                    }

                    // With N nodes the loop makes N+2 passes (count runs from 0 to N+1). That is
                    // enough, since temp can rise at most N times and a pass without a rise means
                    // it is settled. With no nodes it stops after one pass, leaving temp at 1.
                    if (count > deviceNode.Count || deviceNode.Count == 0)
                        break;
                    
                    count = count + 1;             
                }

                // Index is written to the caller's deviceinfo before cloning, so the caller sees
                // the assigned id; when ResetIndex is false the existing Index is kept even if
                // another Device already uses it.
                if (ResetIndex)
                    deviceinfo.Index = temp;

                SearchDevice.DeviceInfo deviceinfo_temp = (SearchDevice.DeviceInfo)deviceinfo.Clone();

                CheckSpecialChar(deviceinfo_temp);
                XmlNode device_node = DeviceInfoToXML(deviceinfo_temp);
                m_DeviceCongigXML.SelectSingleNode("DeviceConfig/Devices").AppendChild(device_node);
            }
        }


        /// <summary>
        /// Get a device setting from index.
        /// </summary>
        public SearchDevice.DeviceInfo GetDeviceSetting(int index)
        {
            // The XPath is built from an int, so only a numeric id can appear in the predicate;
            // the first matching Device in document order is used.
            XmlNode deviceNode = m_DeviceCongigXML.SelectSingleNode("DeviceConfig/Devices/Device[@id='" + index.ToString() + "']");
            // When no Device matches, this freshly constructed DeviceInfo is returned unchanged
            // rather than null, so callers must recognise a miss from its field values.
            SearchDevice.DeviceInfo deviceinfo = new SearchDevice.DeviceInfo();
            if (deviceNode != null)
            {
                XMLToDeviceInfo(deviceNode, ref deviceinfo);
                // Index comes from the id attribute because XMLToDeviceInfo handles only child
                // elements; Convert.ToInt32 throws FormatException on a non-numeric id.
                deviceinfo.Index = Convert.ToInt32(deviceNode.Attributes["id"].Value);
            }

            return deviceinfo;
        }

        public List<SearchDevice.DeviceInfo> GetAllDeviceSetting()
        {
            // Devices come back in document order; an empty or absent Devices element gives an
            // empty list.
            XmlNodeList deviceNode = m_DeviceCongigXML.SelectNodes("DeviceConfig/Devices/Device");
            List<SearchDevice.DeviceInfo> deviceInfoList = new List<SearchDevice.DeviceInfo>();
            foreach (XmlNode child in deviceNode)
            {
                SearchDevice.DeviceInfo deviceinfo = new SearchDevice.DeviceInfo();
                // Each element gets its own new DeviceInfo, so Option values, which are appended
                // rather than assigned, do not carry over from one device to the next.
                XMLToDeviceInfo(child, ref deviceinfo);
                deviceinfo.Index = Convert.ToInt32(child.Attributes["id"].Value);
                deviceInfoList.Add(deviceinfo);
            }

            return deviceInfoList;
        }

        /// <summary>
        /// Delete a device setting by index and save xml.
        /// </summary>
        public void DeleteDevice(int index)
        {
            // Only the first match is removed; other Device elements with the same id remain.
            XmlNode deviceNode = m_DeviceCongigXML.SelectSingleNode("DeviceConfig/Devices/Device[@id='" + index.ToString() + "']");
            if (deviceNode != null)
            {
                // The path comes from the process's current working directory at call time, so the
                // file written can differ from the one given to LoadXML.
                string filepath = System.Environment.CurrentDirectory;
                m_DeviceCongigXML.SelectSingleNode("DeviceConfig/Devices").RemoveChild(deviceNode);
                // The bool from SaveXML is not passed on, so DeleteDevice tells the caller nothing
                // about the write; the node stays removed in memory either way.
                SaveXML(filepath + "\\DataSource\\DeviceConfig.xml");
            }           
        }

        private void CreatDeviceConfigXML()
        {
            // The skeleton that every XPath in this class expects: a DeviceConfig root with one
            // Devices child.
            string xml = "<?xml version=\"1.0\"?> <DeviceConfig><Devices></Devices></DeviceConfig>";
            m_DeviceCongigXML.LoadXml(xml);
        }

        /// <summary>
        /// Builds one Device element as a string in a fixed element order, then parses it in a
        /// scratch document and imports it. A node created in one XmlDocument cannot be appended to
        /// another without ImportNode.
        /// </summary>
        private XmlNode DeviceInfoToXML(SearchDevice.DeviceInfo deviceInfo)
        {
            XmlDocument copyXmlDoc = new XmlDocument();

            // Name on the next line, and Admin, Password and Company_Name below, skip EscapeXml
            // because CheckSpecialChar has already replaced their special characters; escaping
            // them again would turn &amp; into &amp;amp;.
            string head_v = "<Device id='" + deviceInfo.Index + "'>";
            string name_v = "<Name>" + deviceInfo.Name + "</Name>";
            // EscapeXml yields null for a null value, and concatenating null gives an empty
            // element such as <MotionEditMode></MotionEditMode>, which reads back as an empty
            // string.
            string motionEditMode = "<MotionEditMode>" + EscapeXml(deviceInfo.MotionEditMode) + "</MotionEditMode>";
            string unitType_v = "<UnitType>" + EscapeXml(deviceInfo.Unit_Type) + "</UnitType>";
            string hasPIR_v = "<hasPIR>" + EscapeXml(deviceInfo.hasPIR) + "</hasPIR>";

            string hasStorage = string.Empty;
            // Stored as 1 or 0; the reader treats only 1 as true.
            if (deviceInfo.HasStorage == true)
                hasStorage = "<hasStorage>1</hasStorage>";
            else
                hasStorage = "<hasStorage>0</hasStorage>";
            
            string input_v = "<Input>" + EscapeXml(deviceInfo.Input) + "</Input>";
            string motions = "<Motions>" + EscapeXml(deviceInfo.Motions) + "</Motions>";
            // bool.ToString gives True or False, lowered here to true/false; the reader treats
            // anything but exactly false as true, so a stored False with a capital letter would
            // read back as true.
            string isQuadServer = "<isQuadServer>" + deviceInfo.isQuadServer.ToString().ToLower() + "</isQuadServer>";
            string output_v = "<Output>" + EscapeXml(deviceInfo.Output) + "</Output>";

            string inputValue_v = string.Empty;
            if (deviceInfo.InputValue != null)
            {
                // InputValue must contain at least one ';' or the index [1] throws
                // IndexOutOfRangeException; the reader rebuilds the string only from the Status
                // attributes, giving part1;part2; with a trailing separator.
                string[] inputValue = deviceInfo.InputValue.Split(new char[] { ';' });
                inputValue_v = "<InputValue><Option Value='" + EscapeXml(inputValue[0]) + "' Status='" + EscapeXml(inputValue[0]) + "'/>" + "<Option Value='" + EscapeXml(inputValue[1]) + "' Status='" + EscapeXml(inputValue[1]) + "'/></InputValue>";
            }

            string outputValue_v = string.Empty;
            if (deviceInfo.OutputValue != null)
            {
                // OutputValue is expected as status,value;status,value. For "on,1;off,0" the
                // options become Value 1/Status on and Value 0/Status off, and the reader rebuilds
                // "on,1;off,0;". With fewer parts or commas the indexing throws.
                string[] outputValue = deviceInfo.OutputValue.Split(new char[] { ';' });
                string[] out1 = outputValue[0].Split(new char[] { ',' });
                string[] out2 = outputValue[1].Split(new char[] { ',' });
                outputValue_v = "<OutputValue><Option Value='" + EscapeXml(out1[1]) + "' Status='" + EscapeXml(out1[0]) + "'/>" + "<Option Value='" + EscapeXml(out2[1]) + "' Status='" + EscapeXml(out2[0]) + "'/></OutputValue>";
            }

            string connection_Start = "<Connection>";            
            string ip_v = "<HostName>" + EscapeXml(deviceInfo.IP_Address) + "</HostName>";
            string channelNumber_v = "<ChannelNumber>" + EscapeXml(deviceInfo.ChannelNumber) + "</ChannelNumber>";
            string admin_v = "<UserID>" + deviceInfo.Admin + "</UserID>";
            string protocol_v = "<Protocol>" + EscapeXml(deviceInfo.Protocol) + "</Protocol>";
            string ConnectionTimeout_v = "<ConnectionTimeout>" + EscapeXml(deviceInfo.ConnectionTimeout) + "</ConnectionTimeout>";
            string http_port_v = "<HTTPPort>" + EscapeXml(deviceInfo.HTTP_Port) + "</HTTPPort>";
            string rtsp_port_v = "<RTSPPort>" + EscapeXml(deviceInfo.RTSP_Port) + "</RTSPPort>";
            string password_v = "<Password>" + deviceInfo.Password + "</Password>";            
            // These attributes are quoted with apostrophes, so an apostrophe in either value must
            // be escaped; EscapeXml covers ModelName and CheckSpecialChar covers Company_Name.
            string product_v = "<Product id ='" + EscapeXml(deviceInfo.ModelName) + "' CompanyName='" + deviceInfo.Company_Name + "'/>";
            
            
            
            string dualStreamConfig_Start = "<DualStreamingConfig>";
            string defaultLive_v = "<DefaultLive>" + EscapeXml(deviceInfo.DefaultLive) + "</DefaultLive>";
            string recording_v = "<Recording>" + EscapeXml(deviceInfo.Recording) + "</Recording>";
            string videoQ_Start = "<VideoQuality>";
            string standard_v = "<Standard>" + EscapeXml(deviceInfo.Standard) + "</Standard>";
            string streamMode_v = "<StreamMode>" + EscapeXml(deviceInfo.StreamMode) + "</StreamMode>";
            string ratio_v = string.Empty;
            if (deviceInfo.Aspect_Ratio != null || deviceInfo.Aspect_Ratio != string.Empty)
                ratio_v = "<AspectRatio>" + EscapeXml(deviceInfo.Aspect_Ratio) + "</AspectRatio>";
            string videoPosition_v = "<VideoPosition>" + EscapeXml(deviceInfo.VideoPosition) + "</VideoPosition>";
            string quality_start = "<Quality>";
            string VideoOptions_v = "<VideoOptions>" + EscapeXml(deviceInfo.VideoOptions) + "</VideoOptions>";
            string EnableFrameRateSetting_v = "<EnableFrameRateSetting>" + deviceInfo.EnableFrameRateSetting.ToString().ToLower() + "</EnableFrameRateSetting>";
            string bitrateMode1_v = "<BitrateMode1>" + EscapeXml(deviceInfo.BitrateMode1) + "</BitrateMode1>";
            string bitRate1_v = "<Bitrate1>" + EscapeXml(deviceInfo.Bitrate1) + "</Bitrate1>";
            string encoderType1_v = "<EncoderType1>" + EscapeXml(deviceInfo.EncoderType1) + "</EncoderType1>";
            string frameRate1_v = "<FrameRate1>" + EscapeXml(deviceInfo.FrameRate1) + "</FrameRate1>";
            string maxbitrate1_v = "<MaxBitrate1>" + EscapeXml(deviceInfo.MaxBitrate1) + "</MaxBitrate1>";
            string quality1_v = "<Quality1>" + EscapeXml(deviceInfo.Quality1) + "</Quality1>";
            string resolution1_v = "<Resolution1>" + EscapeXml(deviceInfo.Resolution1) + "</Resolution1>";
            string Eventrate1_v = "<EventFrameRate1>" + EscapeXml(deviceInfo.EventFrameRate1) + "</EventFrameRate1>";
            string recordrate1_v = "<RecordFrameRate1>" + EscapeXml(deviceInfo.RecordFrameRate1) + "</RecordFrameRate1>";
            string EventRecordrate1_v = "<EventRecordFrameRate1>" + EscapeXml(deviceInfo.EventRecordFrameRate1) + "</EventRecordFrameRate1>";

            string bitrateMode2_v = string.Empty;
            string bitRate2_v = string.Empty;
            string encoderType2_v = string.Empty;
            string frameRate2_v = string.Empty;
            string maxbitrate2_v = string.Empty;
            string quality2_v = string.Empty;
            string resolution2_v = string.Empty;
            string Eventrate2_v = string.Empty;
            string recordrate2_v = string.Empty;
            string EventRecordrate2_v = string.Empty; 
            // Second-stream fields are written only when EncoderType2 is non-empty; otherwise
            // these stay empty strings, Quality holds stream 1 alone, and reading leaves the
            // stream-2 members as the new DeviceInfo has them.
            if (deviceInfo.EncoderType2 != null && deviceInfo.EncoderType2 != string.Empty)
            {
                bitrateMode2_v = "<BitrateMode2>" + EscapeXml(deviceInfo.BitrateMode2) + "</BitrateMode2>";
                bitRate2_v = "<Bitrate2>" + EscapeXml(deviceInfo.Bitrate2) + "</Bitrate2>";
                encoderType2_v = "<EncoderType2>" + EscapeXml(deviceInfo.EncoderType2) + "</EncoderType2>";
                frameRate2_v = "<FrameRate2>" + EscapeXml(deviceInfo.FrameRate2) + "</FrameRate2>";
                maxbitrate2_v = "<MaxBitrate2>" + EscapeXml(deviceInfo.MaxBitrate2) + "</MaxBitrate2>";
                quality2_v = "<Quality2>" + EscapeXml(deviceInfo.Quality2) + "</Quality2>";
                resolution2_v = "<Resolution2>" + EscapeXml(deviceInfo.Resolution2) + "</Resolution2>";
                Eventrate2_v = "<EventFrameRate2>" + EscapeXml(deviceInfo.EventFrameRate2) + "</EventFrameRate2>";
                recordrate2_v = "<RecordFrameRate2>" + EscapeXml(deviceInfo.RecordFrameRate2) + "</RecordFrameRate2>";
                EventRecordrate2_v = "<EventRecordFrameRate2>" + EscapeXml(deviceInfo.EventRecordFrameRate2) + "</EventRecordFrameRate2>";
            }

            string firm_start = string.Empty;
            string mountType = string.Empty;
            string mountAngle = string.Empty;
            // Mounting is written only when MountingType_Firm is non-empty, and then always with
            // both MountingType and InstallationAngle.
            if (deviceInfo.MountingType_Firm != null && deviceInfo.MountingType_Firm != string.Empty)
            {
                firm_start = "<Mounting>";
                mountType = "<MountingType>" + EscapeXml(deviceInfo.MountingType_Firm) + "</MountingType>";
                mountAngle = "<InstallationAngle>" + EscapeXml(deviceInfo.InstallationAngle_Firm) + "</InstallationAngle>";
            }

            string ptz_start = "<PTZ>";            
            string ptz_enable = string.Empty;
            string ptz_vendor = string.Empty;
            string ptz_protocol = string.Empty;
            string ptz_method = string.Empty;
            string ptz_parity = string.Empty;
            string ptz_rate = string.Empty;
            string ptz_address = string.Empty;
            // The PTZ element is always written, but its children only when PTZEnable is true, so
            // a disabled device gives an empty PTZ element and reading it leaves PTZEnable as the
            // new DeviceInfo has it.
            if (deviceInfo.PTZEnable == true)
            {
                ptz_enable = "<Enable>" + 1 + "</Enable>";
                ptz_vendor = "<PTZVendor>" + EscapeXml(deviceInfo.PTZVendor) + "</PTZVendor>";
                ptz_protocol = "<PTZProtocol>" + EscapeXml(deviceInfo.PTZProtocol) + "</PTZProtocol>";
                ptz_method = "<PTZMethod>" + EscapeXml(deviceInfo.PTZMethod) + "</PTZMethod>";
                ptz_parity = "<PTZParity>" + EscapeXml(deviceInfo.PTZParity) + "</PTZParity>";
                ptz_rate = "<PTZBaudRate>" + EscapeXml(deviceInfo.PTZBaudrate) + "</PTZBaudRate>";
                ptz_address = "<PTZAddress>" + EscapeXml(deviceInfo.PTZAddress) + "</PTZAddress>";
            }            
                        
           
            // Each section's closing tag is added after its parts are joined, so the section is
            // well formed whether or not its optional pieces are empty.
            connection_Start = connection_Start + ip_v + channelNumber_v + admin_v + protocol_v + ConnectionTimeout_v + http_port_v + rtsp_port_v + password_v + "</Connection>";
            
            dualStreamConfig_Start = dualStreamConfig_Start + defaultLive_v + recording_v + "</DualStreamingConfig>";

            quality_start = quality_start + VideoOptions_v + EnableFrameRateSetting_v + bitrateMode1_v + bitRate1_v + encoderType1_v + frameRate1_v + 
                maxbitrate1_v + quality1_v + resolution1_v + Eventrate1_v + recordrate1_v + EventRecordrate1_v + bitrateMode2_v + bitRate2_v + encoderType2_v + 
                frameRate2_v + maxbitrate2_v + quality2_v + resolution2_v + Eventrate2_v + recordrate2_v + EventRecordrate2_v + "</Quality>";
            if (firm_start != string.Empty)
                firm_start = firm_start + mountType + mountAngle + "</Mounting>";

            // Mounting is nested inside VideoQuality after Quality; XMLToDeviceInfo still finds it
            // because it recurses to any depth.
            videoQ_Start = videoQ_Start + standard_v + streamMode_v + ratio_v + videoPosition_v +
                quality_start + firm_start + "</VideoQuality>";

            ptz_start = ptz_start + ptz_enable + ptz_vendor + ptz_protocol + ptz_method + ptz_parity + ptz_rate + ptz_address + "</PTZ>";

            // This order fixes the element order in the saved file; the reader matches by element
            // name, so reordering changes only the file layout.
            string xml = head_v + name_v + motionEditMode + unitType_v + hasPIR_v + hasStorage + input_v + motions + isQuadServer + output_v + inputValue_v + outputValue_v +
                connection_Start + product_v + dualStreamConfig_Start + videoQ_Start + ptz_start + "</Device>";


            // Throws XmlException if any value still breaks the markup; nothing here catches it,
            // so it reaches the caller of SetDeviceSetting or SetAllDeviceSetting before anything
            // is appended.
            copyXmlDoc.LoadXml(xml);
            // The deep import copies the whole subtree into m_DeviceCongigXML; the returned node
            // is owned by that document but stays detached until the caller appends it.
            return m_DeviceCongigXML.ImportNode(copyXmlDoc.DocumentElement, true);
        }

        /// <summary>
        /// Walks a node's children depth-first and copies each leaf element's InnerText into the
        /// matching DeviceInfo member by element name; names with no case, such as an empty PTZ,
        /// are ignored.
        /// </summary>
        private void XMLToDeviceInfo(XmlNode deviceNode, ref SearchDevice.DeviceInfo deviceInfo)
        {
            foreach (XmlNode child in deviceNode)
            {
                // A child with more than one child node is treated as a container and descended
                // into; one with a single text child or none is handled as a leaf. A container
                // holding exactly one child element would reach the switch under its own name and
                // be skipped.
                if (child.HasChildNodes == true && child.ChildNodes.Count > 1)
                    XMLToDeviceInfo(child, ref deviceInfo);
                else
                {
                    string nodeName = child.Name;
                    switch (nodeName)
                    {
                        case "Name":
                            // InnerText returns unescaped text, so a Name stored as a&amp;b reads
                            // back as a&b, undoing what CheckSpecialChar replaced.
                            deviceInfo.Name = child.InnerText;
                            break;
                        case "MotionEditMode":
                            deviceInfo.MotionEditMode = child.InnerText;
                            break;
                        case "UnitType":
                            deviceInfo.Unit_Type = child.InnerText;
                            // IsFisheyeCam is only ever set to true here, never cleared, so it
                            // keeps whatever value deviceInfo already had when the unit type lacks
                            // Hemispheric.
                            if (deviceInfo.Unit_Type.Contains("Hemispheric"))
                                deviceInfo.IsFisheyeCam = true;
                            break;
                        case "hasPIR":
                            deviceInfo.hasPIR = child.InnerText;
                            break;
                        case "hasStorage":
                            if (child.InnerText == "1")
                                deviceInfo.HasStorage = true;
                            else
                                deviceInfo.HasStorage = false;
                            break;
                        case "Input":
                            deviceInfo.Input = child.InnerText;
                            break;
                        case "Motions":
                            deviceInfo.Motions = child.InnerText;
                            break;
                        case "isQuadServer":
                           if (child.InnerText == "false")
                                deviceInfo.isQuadServer = false;
                            else
                                deviceInfo.isQuadServer = true;
                            break;
                        case "Output":
                            deviceInfo.Output = child.InnerText;
                            break;
                        // Option elements are reached only by recursing into InputValue or
                        // OutputValue, so deviceNode here is that parent. Values are appended
                        // rather than assigned, which is why each read needs a fresh DeviceInfo.
                        case "Option":
                            if (deviceNode.Name == "InputValue")
                                deviceInfo.InputValue = deviceInfo.InputValue + child.Attributes["Status"].Value + ";";
                            if (deviceNode.Name == "OutputValue")
                                deviceInfo.OutputValue = deviceInfo.OutputValue + child.Attributes["Status"].Value + "," + child.Attributes["Value"].Value + ";";
                            break;
                        // HostName maps back to IP_Address and UserID to Admin, the same pairs the
                        // writer uses.
                        case "HostName":
                            deviceInfo.IP_Address = child.InnerText;
                            break;
                        case "ChannelNumber":
                            deviceInfo.ChannelNumber = child.InnerText;
                            break;
                        case "UserID":
                            deviceInfo.Admin = child.InnerText;
                            break;
                        case "Protocol":
                            deviceInfo.Protocol = child.InnerText;
                            break;
                        case "ConnectionTimeout":
                            deviceInfo.ConnectionTimeout = child.InnerText;
                            break;
                        case "HTTPPort":
                            deviceInfo.HTTP_Port = child.InnerText;
                            break;
                        case "RTSPPort":
                            deviceInfo.RTSP_Port = child.InnerText;
                            break;
                        case "Password":
                            deviceInfo.Password = child.InnerText;
                            break;
                        case "Product":
                            // Both attributes are read without checks; a Product element missing
                            // either one throws NullReferenceException.
                            deviceInfo.ModelName = child.Attributes["id"].Value;
                            deviceInfo.Company_Name = child.Attributes["CompanyName"].Value;
                            break;
                        case "DefaultLive":
                            deviceInfo.DefaultLive = child.InnerText;
                            break;
                        case "Recording":
                            deviceInfo.Recording = child.InnerText;
                            break;
                        case "Standard":
                            deviceInfo.Standard = child.InnerText;
                            break;
                        case "StreamMode":
                            deviceInfo.StreamMode = child.InnerText;
                            break;
                        case "AspectRatio":
                            deviceInfo.Aspect_Ratio = child.InnerText;
                            break;
                        case "VideoPosition":
                            deviceInfo.VideoPosition = child.InnerText;
                            break;
                        case "VideoOptions":
                            deviceInfo.VideoOptions = child.InnerText;
                            break;
                        case "EnableFrameRateSetting":
                            if (child.InnerText == "false")
                                deviceInfo.EnableFrameRateSetting = false;
                            else
                                deviceInfo.EnableFrameRateSetting = true;                            
                            break;
                        case "BitrateMode1":
                            deviceInfo.BitrateMode1 = child.InnerText;
                            break;
                        case "Bitrate1":
                            deviceInfo.Bitrate1 = child.InnerText;
                            break;
                        case "EncoderType1":
                            deviceInfo.EncoderType1 = child.InnerText;
                            break;
                        case "FrameRate1":
                            deviceInfo.FrameRate1 = child.InnerText;
                            break;
                        case "MaxBitrate1":
                            deviceInfo.MaxBitrate1 = child.InnerText;
                            break;
                        case "Quality1":
                            deviceInfo.Quality1 = child.InnerText;
                            break;
                        case "Resolution1":
                            deviceInfo.Resolution1 = child.InnerText;
                            break;
                        case "EventFrameRate1":
                            deviceInfo.EventFrameRate1 = child.InnerText;
                            break;
                        case "RecordFrameRate1":
                            deviceInfo.RecordFrameRate1 = child.InnerText;
                            break;
                        case "EventRecordFrameRate1":
                            deviceInfo.EventRecordFrameRate1 = child.InnerText;
                            break;

                        case "BitrateMode2":
                            deviceInfo.BitrateMode2 = child.InnerText;
                            break;
                        case "Bitrate2":
                            deviceInfo.Bitrate2 = child.InnerText;
                            break;
                        case "EncoderType2":
                            deviceInfo.EncoderType2 = child.InnerText;
                            break;
                        case "FrameRate2":
                            deviceInfo.FrameRate2 = child.InnerText;
                            break;
                        case "MaxBitrate2":
                            deviceInfo.MaxBitrate2 = child.InnerText;
                            break;
                        case "Quality2":
                            deviceInfo.Quality2 = child.InnerText;
                            break;
                        case "Resolution2":
                            deviceInfo.Resolution2 = child.InnerText;
                            break;
                        case "EventFrameRate2":
                            deviceInfo.EventFrameRate2 = child.InnerText;
                            break;
                        case "RecordFrameRate2":
                            deviceInfo.RecordFrameRate2 = child.InnerText;
                            break;
                        case "EventRecordFrameRate2":
                            deviceInfo.EventRecordFrameRate2 = child.InnerText;
                            break;

                        case "MountingType":
                            deviceInfo.MountingType_Firm = child.InnerText;
                            break;
                        case "InstallationAngle":
                            deviceInfo.InstallationAngle_Firm = child.InnerText;
                            break;

                        // In the writer's layout only the PTZ section has an Enable element, and
                        // it is written only as 1.
                        case "Enable":
                            if (child.InnerText == "1")
                                deviceInfo.PTZEnable = true;
                            else
                                deviceInfo.PTZEnable = false;
                            break;
                        case "PTZVendor":
                            deviceInfo.PTZVendor = child.InnerText;
                            break;
                        case "PTZProtocol":
                            deviceInfo.PTZProtocol = child.InnerText;
                            break;
                        case "PTZMethod":
                            deviceInfo.PTZMethod = child.InnerText;
                            break;
                        case "PTZParity":
                            deviceInfo.PTZParity = child.InnerText;
                            break;
                        case "PTZBaudRate":
                            deviceInfo.PTZBaudrate = child.InnerText;
                            break;
                        case "PTZAddress":
                            deviceInfo.PTZAddress = child.InnerText;
                            break;
                    }
                }                
            }

        }        

        private void UpDateDeviceID()
        {
            XmlNodeList deviceNode = m_DeviceCongigXML.SelectNodes("DeviceConfig/Devices/Device");
            int id = 0;
            foreach (XmlNode child in deviceNode)
            {
                id = id + 1;
                child.Attributes["id"].Value = id.ToString();
            }
        }

        /// <summary>
        /// Replaces the four fields of the given copy in place through ref; each must be non-null,
        /// since ReplaceSpecialChar calls Replace on it and a null throws NullReferenceException.
        /// </summary>
        private void CheckSpecialChar(SearchDevice.DeviceInfo copyDeviceInfo)
        {
            ReplaceSpecialChar(ref copyDeviceInfo.Admin);
            ReplaceSpecialChar(ref copyDeviceInfo.Company_Name);
            ReplaceSpecialChar(ref copyDeviceInfo.Name);
            ReplaceSpecialChar(ref copyDeviceInfo.Password);
        }

        private static string EscapeXml(object value)
        {
            // SecurityElement.Escape replaces the same five characters as ReplaceSpecialChar; null
            // stays null, so the caller's concatenation yields an empty element.
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }

        private void ReplaceSpecialChar(ref string value)
        {
            // & must be replaced first, because done later the & in the new entities would be
            // escaped again, turning < into &amp;lt;.
            value = value.Replace("&", "&amp;");
            value = value.Replace("<", "&lt;");
            value = value.Replace(">", "&gt;");
            value = value.Replace("\"", "&quot;");
            value = value.Replace("'", "&apos;");          
        }
    }
}
