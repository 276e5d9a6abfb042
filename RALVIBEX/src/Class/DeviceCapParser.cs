/*
 * Loads, queries and edits an in-memory XML catalogue of camera capabilities with a
 * CameraCapsGroup root and CameraCaps children. A CameraCaps with only an id attribute is handled
 * as a device, and one with more attributes (isAbstract plus id) as an abstract model: ParamGroup
 * models hold Param entries and command models hold a CommandGroup. A device lists the models it
 * uses in InheritsGroup/Inherits. Its own ParamGroup keeps only hasPIR and UnitType; other
 * parameters live in models, with per-device edits collected in two temporary abstract models.
 * ConditionInfo is shared state that filters each parameter's ParamEnum options, so the selection
 * methods depend on the order in which parameters are evaluated. A document must be loaded or
 * created before the query and edit methods are used.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace RALVIBEX.Class
{
    /// <summary>
    /// Device versus model is decided only by attribute count: most lookups treat a CameraCaps with
    /// one attribute as a device and one with two or more as a model, so adding any extra attribute
    /// to a device element would make it look like a model.
    /// </summary>
    public class DeviceCapParser
    {   
        /// <summary>
        /// Maps every PARAM_NAME member name to its currently selected value, with "" meaning none.
        /// Option filtering in GetParamEnumInfo_and_SelectInfo reads it, and SetCondition,
        /// SyncConditionInfo, GetAllParmaInfo and DeleteParam write it.
        /// </summary>
        public Dictionary<string, string> ConditionInfo { get; set; }
        /// <summary>
        /// Fixed id of the abstract model that takes a device's edited non-PTZ parameters, so that
        /// edits do not change a model other devices may share.
        /// </summary>
        const string TEMP_MODELNAME = "tempModelName";
        /// <summary>
        /// Fixed id of the abstract model that takes a device's edited PTZ parameters, meaning
        /// those whose ids are in m_PTZNameList.
        /// </summary>
        const string TEMP_PTZNAME = "tempPTZName";
        /// <summary>
        /// The single document every method reads and changes in place; edits are only written out
        /// by SaveFile, and GetBrandXmlString returning "" is how SetParamInfo tells that no
        /// document exists yet.
        /// </summary>
        XmlDocument m_BrandXML;
        /// <summary>
        /// Filled only by GetDevice with isReference true and read only by AddDevice with
        /// isReference true, so GetDevice must run first for the new device to inherit the same
        /// models.
        /// </summary>
        List<string> m_RefModelNameList;
        /// <summary>
        /// Names of PARAM_NAME members whose numeric values run from VENDORNAME to PTZMode
        /// inclusive; membership here routes a parameter to the PTZ temp model instead of the
        /// general one.
        /// </summary>
        List<string> m_PTZNameList;
        /// <summary>
        /// constructor
        /// </summary>
        public DeviceCapParser()
        {
            // The document starts empty, so GetBrandXmlString returns "" until LoadXML, AddDevice
            // or SetParamInfo gives it content.
            this.m_BrandXML = new XmlDocument();            
            this.m_RefModelNameList = new List<string>();
            this.m_PTZNameList = new List<string>();
            
            // Every PARAM_NAME name is pre-seeded with "" so later lookups by parameter id find a
            // key; InitialValue repeats this after each load.
            this.ConditionInfo = new Dictionary<string, string>();
            for (int i = 0; i < Enum.GetNames(typeof(PARAM_NAME)).Length; i++)
            {
                ConditionInfo.Add(Enum.GetNames(typeof(PARAM_NAME))[i], "");
            }
            
            // The loop walks numeric enum values, not names, so this list depends on the
            // PARAM_NAME members between VENDORNAME and PTZMode having consecutive values.
            for (int i = (int)PARAM_NAME.VENDORNAME; i <= (int)PARAM_NAME.PTZMode; i++)
            {
                this.m_PTZNameList.Add(Enum.GetName(typeof(PARAM_NAME), i));
            }
        }

        /// <summary>
        /// new init xml or overwrite.
        /// </summary>
        /// <param name="filePath"></param>
        public bool LoadXML(string filePath, ref string errorMsg)
        {
            // Any failure, whether a missing file, no access or malformed XML, is reported only
            // through the generic errorMsg and a false return; the exception itself is dropped.
            try
            {
                m_BrandXML.Load(filePath);                
                // Conditions from a previously loaded document are cleared only after the new
                // document has loaded, so a failed load leaves ConditionInfo as it was.
                this.InitialValue();
            }
            catch
            {                
                errorMsg = "The file error";
                return false;
            }
            return true;
        }

        /// <summary>
        /// String counterpart of the file overload. AddDevice and CreatNewXML use it to build a new
        /// document, and any parse failure simply returns false.
        /// </summary>
        public bool LoadXML(string xml)
        {
            try
            {                
                m_BrandXML.LoadXml(xml);
                this.InitialValue();
            }
            catch
            {                
                return false;
            }
            return true;
        }

        /// <summary>
        /// get model list
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllDeviceName()
        {
            List<string> modelList = new List<string>();
            // Only direct children of the root are considered; a CameraCaps nested deeper is never
            // listed.
            XmlNodeList modelNodeList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps");            
            for (int i = 0; i < modelNodeList.Count; i++)
            {
                // Zero or one attribute marks a device. An element with no attributes also passes
                // this test, and the id lookup on the next line then throws, so every CameraCaps
                // must carry an id.
                if (modelNodeList[i].Attributes.Count <= 1)
                {
                    modelList.Add(modelNodeList[i].Attributes["id"].Value.ToString());
                }
            }
            return modelList;
        }

        /// <summary>
        /// get device
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="isReference"> true is device, false is reference</param>
        /// <returns></returns>
        public List<ParamGroup> GetDevice(string deviceName, bool isReference)
        {
            // The list is cleared on every call, so after a call with isReference false the list
            // is empty and a following AddDevice with isReference true writes an empty
            // InheritsGroup.
            this.m_RefModelNameList.Clear();
            List<ParamGroup> modelList = new List<ParamGroup>();
            List<string> refModelName = new List<string>();
            // Inherited model names are read in document order, and that order is also the order
            // of the model groups in the returned list.
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            int tempI = 0;
            for (tempI = 0; tempI < refModelNode.Count; tempI++)
            {
                refModelName.Add(refModelNode[tempI].InnerText);
                if (isReference)
                {
                    // Remembered for AddDevice, which rebuilds the same Inherits list when a
                    // device is created from this one.
                    m_RefModelNameList.Add(refModelNode[tempI].InnerText);
                }

            }

            for (int tempJ = 0; tempJ < refModelName.Count; tempJ++)
            {
                // One group per inherited model, with GroupID set to the model id. An id that
                // matches no CameraCaps still yields a group, but with no params.
                ParamGroup modelGroup = new ParamGroup();
                modelGroup.GroupID = refModelName[tempJ];
                XmlNodeList paramNodeList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + refModelName[tempJ] + "']/ParamGroup/Param");
                for (int tempK = 0; tempK < paramNodeList.Count; tempK++)
                {
                    ParamInfo paramTemp = new ParamInfo();                    
                    GetParamAttribute(ref paramTemp, paramNodeList[tempK]);

                    // Options are computed against the current ConditionInfo, so the same device
                    // can return different InfoItems after the conditions change.
                    GetParamEnumInfo_and_SelectInfo(ref paramTemp, paramNodeList[tempK]);
                    modelGroup.GroupInfo.Add(paramTemp);
                }
                modelList.Add(modelGroup);
            }

            // The device's own params (normally hasPIR and UnitType) come after all model groups,
            // each wrapped in its own single-item group whose GroupID is left unset; AddDevice
            // relies on that unset GroupID to pick them out.
            XmlNodeList deviceParamNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param");
            for (int i = 0; i < deviceParamNode.Count; i++)
            {
                ParamGroup deviceGroup = new ParamGroup();
                ParamInfo deviceParam = new ParamInfo();                
                GetParamAttribute(ref deviceParam, deviceParamNode[i]);
                
                GetParamEnumInfo_and_SelectInfo(ref deviceParam, deviceParamNode[i]);

                deviceGroup.GroupInfo.Add(deviceParam);
                modelList.Add(deviceGroup);
            }
            
            return modelList;
        }

        /// <summary>
        /// add device
        /// </summary>
        /// <param name="group"></param>
        /// <param name="deviceName"></param>
        /// <param name="isReference">true is modelName, false is command</param>
        /// <returns></returns>
        public bool AddDevice(List<ParamGroup> group, string deviceName, bool isReference)
        {      
            // Working buffers for the markup strings that are concatenated and then parsed as XML
            // fragments below.
            string deviceTemp = string.Empty;
            string modelTemp = string.Empty;
            string ptzModel = string.Empty;
            string strInheritsTemp = string.Empty;
            string paramTemp = string.Empty;
            string paramPtz = string.Empty;
            string strAttTemp = string.Empty;
            string xmlStrTemp2 = string.Empty;
            //add '&' to '&amp;'
            foreach (char s in deviceName)
            {
                if (s == '&')
                {
                    xmlStrTemp2 += "&amp;";
                }
                else
                {
                    xmlStrTemp2 += s;
                }

            }
            deviceName = xmlStrTemp2;
            // Reference mode copies a device read earlier by GetDevice: it inherits the remembered
            // models and keeps only its own device-level params.
            if (isReference)//建立model
            {

                deviceTemp = "<CameraCaps id='" + deviceName + "'>";
                for (int i = 0; i < this.m_RefModelNameList.Count; i++)
                {
                    // Each remembered model id becomes one Inherits entry, in the order GetDevice
                    // read them.
                    strInheritsTemp = strInheritsTemp + "<Inherits>" + this.m_RefModelNameList[i] + "</Inherits>";

                }
                strInheritsTemp = "<InheritsGroup>" + strInheritsTemp + "</InheritsGroup>";
                for (int i = 0; i < group.Count; i++)//遍歷 ModelGroup 尋找參數表的Param
                {
                    // Groups with an unset GroupID are the per-param device groups produced by
                    // GetDevice; model groups are skipped because the new device reaches them
                    // through Inherits.
                    if (group[i].GroupID == null)
                    {
                        for (int j = 0; j < group[i].GroupInfo.Count; j++)
                        {
                            XmlNode paramNodeTemp = this.ParamInfoToXML(group[i].GroupInfo[j]);
                            // Only hasPIR and UnitType are written into the new device's own
                            // ParamGroup; every other param in these groups is dropped here.
                            if (paramNodeTemp.Attributes["id"].Value == PARAM_NAME.hasPIR.ToString() || paramNodeTemp.Attributes["id"].Value == PARAM_NAME.UnitType.ToString()) //在建立新Model時不允許新增hasPIR與UnitType
                            {
                                paramTemp = paramTemp + paramNodeTemp.OuterXml;
                            }
                        }
                    }
                }
                deviceTemp = deviceTemp + strInheritsTemp + "<ParamGroup>" + paramTemp + "</ParamGroup></CameraCaps>"; //加入參數
            }

            //所有參數都放進該Device之中
            else
            {
                // Without a reference, every param in every group is sorted into one of three
                // places: hasPIR and UnitType go to the device itself, PTZ names go to the temp
                // PTZ model, and the rest go to the temp general model.
                for (int i = 0; i < group.Count; i++)//遍歷 Model Group 尋找參數表的Param
                {
                    for (int j = 0; j < group[i].GroupInfo.Count; j++)
                    {
                        XmlNode paramNodeTemp = this.ParamInfoToXML(group[i].GroupInfo[j]);
                        if (paramNodeTemp.Attributes["id"].Value == PARAM_NAME.hasPIR.ToString() || paramNodeTemp.Attributes["id"].Value == PARAM_NAME.UnitType.ToString()) //在建立新Model時不允許新增hasPIR與UnitType
                        {
                            paramTemp = paramTemp + paramNodeTemp.OuterXml;
                        }                        
                        else if(this.m_PTZNameList.Contains(paramNodeTemp.Attributes["id"].Value))                        
                        {
                            paramPtz = paramPtz + paramNodeTemp.OuterXml;                            
                        }
                        else
                        {
                            modelTemp = modelTemp + paramNodeTemp.OuterXml;                            
                        }
                    }
                }
                // The PTZ temp model, and the device's Inherits entry for it, are only produced
                // when at least one PTZ param was supplied.
                if (paramPtz != string.Empty)
                {
                    ptzModel = "<CameraCaps isAbstract='true' id='" + TEMP_PTZNAME + "'><ParamGroup>" + paramPtz + "</ParamGroup></CameraCaps>";  //xml字串包裝
                    strAttTemp = "<Inherits>" + TEMP_PTZNAME + "</Inherits>";
                }
                if (modelTemp != string.Empty)
                {
                    // The device built below always inherits TEMP_MODELNAME, even when no general
                    // params were supplied and this model string stays empty.
                    modelTemp = "<CameraCaps isAbstract='true' id='" + TEMP_MODELNAME + "'><ParamGroup>" + modelTemp + "</ParamGroup></CameraCaps>";  //xml字串包裝
                }
                // deviceTemp is only built when at least one hasPIR or UnitType param is present.
                // Without one it stays empty, and the LoadXml of deviceTemp below throws, so
                // callers must supply one of them in this branch.
                if (paramTemp != string.Empty)
                {                    
                    deviceTemp = "<CameraCaps id='" + deviceName + "'><InheritsGroup><Inherits>" + TEMP_MODELNAME + "</Inherits>" + strAttTemp + "</InheritsGroup><ParamGroup>" + paramTemp + "</ParamGroup></CameraCaps>";    //xml字串包裝
                }

            }

            
             
            XmlDocument xd = new XmlDocument();            
            // An empty InnerXml means nothing has been loaded, so a whole new root is built
            // instead of inserting into an existing one.
            if (m_BrandXML.InnerXml != string.Empty)
            {
                if (modelTemp != string.Empty)
                {
                    xd.LoadXml(modelTemp);
                    XmlNode node1 = m_BrandXML.ImportNode(xd.DocumentElement, true);
                    // Temp models are prepended so they sit ahead of devices. The PTZ model is
                    // prepended after the general one, so it ends up first.
                    this.m_BrandXML.DocumentElement.PrependChild(node1);
                }

                if (ptzModel != string.Empty)
                {
                    xd.LoadXml(ptzModel);
                    XmlNode nodePTZ = m_BrandXML.ImportNode(xd.DocumentElement, true);
                    this.m_BrandXML.DocumentElement.PrependChild(nodePTZ);
                }

                xd.LoadXml(deviceTemp);                
                XmlNode node2 = m_BrandXML.ImportNode(xd.DocumentElement, true);                
                // The new device is appended after every existing child. The temporary XmlDocument
                // xd is reused for each fragment because ImportNode copies each fragment into
                // m_BrandXML.
                this.m_BrandXML.DocumentElement.AppendChild(node2);
            }                        
            else
            {
                string xmlTemp = string.Empty;
                xmlTemp = "<CameraCapsGroup>" + modelTemp + ptzModel + deviceTemp + "</CameraCapsGroup>";
                // Loading the combined string goes through LoadXML, which also clears
                // ConditionInfo. A parse failure here is swallowed by that overload, yet this
                // method still returns true.
                this.LoadXML(xmlTemp);
            }
            
            return true;
        }

        /// <summary>
        /// remove device
        /// </summary>
        /// <param name="deviceName"></param>
        /// <returns></returns>
        public bool RemoveDevice(string deviceName)
        {
            XmlNodeList models = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps");
            for (int i = 0; i < models.Count; i++)
            {
                // Requires exactly one attribute so that a model sharing the device's id is never
                // removed. Only the first matching device is removed, and the method returns at
                // once.
                if (models[i].Attributes["id"].Value == deviceName && models[i].Attributes.Count == 1)
                {
                    XmlElement oldElement = (XmlElement)models[i];
                    // RemoveChild is called on the root, which works because the XPath above only
                    // matched direct children of CameraCapsGroup. Inherits entries in other
                    // devices are left untouched.
                    m_BrandXML.SelectSingleNode("CameraCapsGroup").RemoveChild(oldElement);
                    return true;
                }
            }    
            return false;
        }

        /// <summary>
        /// get model list
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllModelName()
        {            
            List<string> modelList = new List<string>();
            XmlNodeList modelNodeList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps");
            for (int i = 0; i < modelNodeList.Count; i++)
            {
                // A model is any multi-attribute CameraCaps that has a ParamGroup child. Temp
                // models and those created by AddModel qualify, but command-only models do not.
                if (modelNodeList[i].Attributes.Count > 1 && modelNodeList[i].SelectSingleNode("ParamGroup") != null)
                {
                    modelList.Add(modelNodeList[i].Attributes["id"].Value.ToString());
                }
            }
            return modelList;
        }
        public List<string> GetAllCommandName()
        {
            List<string> modelList = new List<string>();
            XmlNodeList modelNodeList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps");
            for (int i = 0; i < modelNodeList.Count; i++)
            {
                // Command models are told apart from param models by a CommandGroup child, so an
                // element with both child groups would appear in both lists.
                if (modelNodeList[i].Attributes.Count > 1 && modelNodeList[i].SelectSingleNode("CommandGroup") != null)
                {
                    modelList.Add(modelNodeList[i].Attributes["id"].Value.ToString());
                }
            }
            return modelList;
        }

        /// <summary>
        /// get model
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public ParamGroup GetModel(string modelName)
        {
            // An unknown model name yields an empty group that still carries the requested
            // GroupID; callers cannot tell "missing" from "empty" by the result.
            ParamGroup modelGroup = new ParamGroup();      
            // The id filter does not check the attribute count, so a device with the same id would
            // be read here as well.
            XmlNodeList paramNodeList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + modelName + "']/ParamGroup/Param");
            for (int i = 0; i < paramNodeList.Count; i++)
            {
                ParamInfo paramTemp = new ParamInfo();
                GetParamAttribute(ref paramTemp, paramNodeList[i]);
                GetParamEnumInfo_and_SelectInfo(ref paramTemp, paramNodeList[i]);
                modelGroup.GroupInfo.Add(paramTemp);
            }
            modelGroup.GroupID = modelName;
            return modelGroup;
        }
        
        /// <summary>
        /// remove model
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public bool RemoveModel(string modelName, bool isForce)
        {
            XmlNodeList modelNodeList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps");
            // Scans devices only (one attribute). Without isForce the first device found using the
            // model stops the removal and nothing is changed; with isForce each device's first
            // matching reference is removed before the model itself.
            for (int i = 0; i < modelNodeList.Count; i++)//是否有Device繼承此ref,isForce為True則直接把此Model去除
            {

                if (modelNodeList[i].Attributes.Count <= 1)
                {
                    XmlNodeList refModelNode = modelNodeList[i].SelectNodes("InheritsGroup/Inherits");
                    for (int j = 0; j < refModelNode.Count; j++)
                    {
                        if (refModelNode[j].InnerText == modelName)
                        {
                            if (isForce)
                            {
                                // Removes one Inherits entry for this device. If a device lists
                                // the same model twice, only the first entry goes, but the inner
                                // loop keeps scanning and calls this again for the later entry.
                                this.RemoveReferenceModel(modelName, modelNodeList[i].Attributes["id"].Value);
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            // Removes the first CameraCaps with this id, whatever its kind. Returns false when no
            // element has the id, even if references were removed above.
            XmlElement oldElement = (XmlElement)m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + modelName + "']");
            if (oldElement != null)
            {
                m_BrandXML.SelectSingleNode("CameraCapsGroup").RemoveChild(oldElement);
               
                return true;
            }                                            
            return false;
        }

        /// <summary>
        /// remove reference
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="deviceName"></param>
        /// <returns></returns>
        public bool RemoveReferenceModel(string modelName, string deviceName)
        {
            // Removes only the first Inherits entry whose text equals modelName, and returns false
            // if the device has none; the referenced model element itself is kept.
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            for (int i = 0; i < refModelNode.Count; i++)
            {
                if (refModelNode[i].InnerText == modelName)
                {
                    XmlElement oldElement = (XmlElement)refModelNode[i];
                    m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup").RemoveChild(oldElement);
                    return true;
                }
            }
            return false;
        }
                
        /// <summary>
        /// get xml string
        /// </summary>
        /// <returns></returns>
        public string GetBrandXmlString()
        {
            // InnerXml returns "" for a document that was never loaded, which SetParamInfo uses to
            // decide whether to create a new document.
            return m_BrandXML.InnerXml;
        }

        /// <summary>
        /// save file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveFile(string path)
        {
            try
            {
                // Any save failure (bad path, no access) becomes a false return with no detail.
                this.m_BrandXML.Save(path);
            }
            catch
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// get condition display usr info
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="paramName"></param>
        /// <param name="paramDefault"></param>
        /// <returns></returns>
        public List<ParamInfo> SyncConditionInfo(string deviceName, string paramName, string paramDefault)//綁定項目改變時的參數更新，為了重新確認與目前項目有關聯的參數及他的選項
        {
            // Dictionary indexer assignment adds the key if it is missing, so an unknown paramName
            // does not throw here; it simply matches no enum index below.
            ConditionInfo[paramName] = paramDefault;
            List<ParamInfo> infoTemp = new List<ParamInfo>();
            int strInfo = 0;
            // Finds paramName's position by numeric enum value. If the name is not found, strInfo
            // stays 0 and every param after index 0 is refreshed.
            for (int i = 0; i < Enum.GetNames(typeof(PARAM_NAME)).Length; i++)
            {
                if (Enum.GetName(typeof(PARAM_NAME), i) == paramName)
                {
                    strInfo = i;
                }
            }

            // Any parameter from Noise to CVBS moves the starting index to 20, so the refresh
            // below starts at index 21 for all of them instead of just after the changed one.
            if (strInfo >= (int)PARAM_NAME.Noise && strInfo <= (int)PARAM_NAME.CVBS)
            {
                strInfo = 20;
            }

            // Parameters are refreshed in enum order because a later parameter's options are
            // filtered by earlier selections. Each reset below updates ConditionInfo before the
            // next parameter's options are computed.
            for (int i = strInfo + 1; i < Enum.GetNames(typeof(PARAM_NAME)).Length; i++)//因為後面的參數屬性會依照前面決定
            {
                ParamInfo temp = new ParamInfo();
                // GetParamInfo builds InfoItems from the current ConditionInfo. A null result
                // means the device neither holds nor inherits this parameter, and it is left out
                // of the output.
                temp = GetParamInfo(deviceName, Enum.GetName(typeof(PARAM_NAME), i));

                if (temp != null && temp.InfoID != "AspectRatio")
                {
                    // If the current selection is not among the allowed option texts, it falls
                    // back to the first option. Empty option lists, hasPIR and VideoOptions keep
                    // their value even when it does not match.
                    if (!temp.InfoItems.Values.Contains(ConditionInfo[temp.InfoID]) && temp.InfoItems.Count != 0 && temp.InfoID != PARAM_NAME.hasPIR.ToString() && temp.InfoID != PARAM_NAME.VideoOptions.ToString()) //預設 string.empty != 空白項目
                    {                     
                        ConditionInfo[temp.InfoID] = temp.InfoItems.Values.ElementAt(0);
                    }
                    infoTemp.Add(temp);                   
                }
                else if (temp != null && temp.InfoID == "AspectRatio")
                {
                    // AspectRatio is compared against option keys (cmd values) rather than display
                    // texts, but a reset still stores the first option's display text.
                    if (!temp.InfoItems.Keys.Contains(ConditionInfo[temp.InfoID]) && temp.InfoItems.Count != 0 && temp.InfoID != PARAM_NAME.hasPIR.ToString() && temp.InfoID != PARAM_NAME.VideoOptions.ToString()) //預設 string.empty != 空白項目
                    {
                        ConditionInfo[temp.InfoID] = temp.InfoItems.Values.ElementAt(0);

                    }
                    infoTemp.Add(temp);                    
                }
            }
            return infoTemp;
        }

        /// <summary>
        /// get param info
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="paramName"></param>
        /// <returns></returns>
        public ParamInfo GetParamInfo(string deviceName, string paramName)
        {            
            ParamInfo paramTemp = new ParamInfo();            
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            XmlNode paramNode = null;

            // hasPIR and UnitType are looked up on the device first, so a device-level value takes
            // precedence over one in an inherited model.
            if (paramName == PARAM_NAME.hasPIR.ToString() || paramName == PARAM_NAME.UnitType.ToString())
            {
                paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param[@id='" + paramName + "']");
                if (paramNode != null)
                {
                    GetParamAttribute(ref paramTemp, paramNode);
                    GetParamEnumInfo_and_SelectInfo(ref paramTemp, paramNode);
                    return paramTemp;
                }
            }

            // Inherited models are searched in Inherits order, and the first model that defines
            // the parameter wins; later definitions are ignored.
            for (int i = 0; i < refModelNode.Count; i++)
            {
                paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param[@id='" + paramName + "']");
                if (paramNode != null)
                {
                    GetParamAttribute(ref paramTemp, paramNode);
                    GetParamEnumInfo_and_SelectInfo(ref paramTemp, paramNode);
                    break;
                }
            }
            // Null means the parameter exists neither on the device (for hasPIR or UnitType) nor
            // in any inherited model.
            if (paramNode == null)
            {
                return null;
            }
            return paramTemp;
        }
        
        /// <summary>
        /// get all param name
        /// </summary>
        /// <param name="deviceName"></param>
        /// <returns></returns>
        public List<ParamInfo> GetAllParmaInfo(string deviceName)
        {                     
            List<ParamInfo> paramList = new List<ParamInfo>();
            // Enum names fix both the seeding order and the order of the returned list; params
            // with ids outside PARAM_NAME are never returned.
            string[] paramName = Enum.GetNames(typeof(PARAM_NAME));
            XmlNode paramNode;
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            XmlNodeList deviceParamNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param");            

            //設定初始參數
            for (int i = 0; i < refModelNode.Count; i++)
            {
                for (int j = 0; j < paramName.Length; j++)
                {
                    paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param[@id='" + paramName[j] + "']");
                    if (paramNode != null)
                    {
                        this.SetCondition(paramNode);
                    }
                }
            }
            // Applied after the models, so the device's own hasPIR and UnitType defaults overwrite
            // any model value, since SetCondition always overwrites those ids. The outer loop only
            // repeats the same two lookups once per device param.
            for (int i = 0; i < deviceParamNode.Count; i++)
            {
                for (int j = 0; j < paramName.Length; j++)
                {
                    if (paramName[j] == PARAM_NAME.hasPIR.ToString() || paramName[j] == PARAM_NAME.UnitType.ToString())
                    {
                        paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param[@id='" + paramName[j] + "']");
                        if (paramNode != null)
                        {
                            this.SetCondition(paramNode);
                        }
                        
                    }
                }
            }

            for (int i = 0; i < paramName.Length; i++)
            {
                ParamInfo paramTemp = new ParamInfo();
                // Options are computed with the seeded conditions, and each fallback on the next
                // lines changes ConditionInfo before later parameters are filtered.
                paramTemp = GetParamInfo(deviceName, paramName[i]); 
                if (paramTemp != null && paramTemp.InfoID != "AspectRatio")
                {                    
                    // Compared with SyncConditionInfo, this also keeps isQuadServer, OutputValue,
                    // AudioIn and AudioOut unchanged when their value matches no option.
                    if (!paramTemp.InfoItems.Values.Contains(ConditionInfo[paramTemp.InfoID]) && paramTemp.InfoItems.Count != 0 && paramTemp.InfoID != PARAM_NAME.hasPIR.ToString() && paramTemp.InfoID != PARAM_NAME.isQuadServer.ToString() && paramTemp.InfoID != PARAM_NAME.OutputValue.ToString() && paramTemp.InfoID != PARAM_NAME.VideoOptions.ToString() && paramTemp.InfoID != PARAM_NAME.AudioIn.ToString() && paramTemp.InfoID != PARAM_NAME.AudioOut.ToString()) //預設 string.empty != 空白項目
                    {                       
                        ConditionInfo[paramTemp.InfoID] = paramTemp.InfoItems.Values.ElementAt(0);
                    }                    
                    paramList.Add(paramTemp);
                }
                else if (paramTemp != null && paramTemp.InfoID == "AspectRatio")
                {
                    // AspectRatio is again matched against the option keys, while the fallback
                    // stores the first option's display text.
                    if (!paramTemp.InfoItems.Keys.Contains(ConditionInfo[paramTemp.InfoID]) && paramTemp.InfoItems.Count != 0 && paramTemp.InfoID != PARAM_NAME.hasPIR.ToString() && paramTemp.InfoID != PARAM_NAME.isQuadServer.ToString() && paramTemp.InfoID != PARAM_NAME.OutputValue.ToString() && paramTemp.InfoID != PARAM_NAME.VideoOptions.ToString() && paramTemp.InfoID != PARAM_NAME.AudioIn.ToString() && paramTemp.InfoID != PARAM_NAME.AudioOut.ToString()) //預設 string.empty != 空白項目
                    {
                        ConditionInfo[paramTemp.InfoID] = paramTemp.InfoItems.Values.ElementAt(0);
                    }                    
                    paramList.Add(paramTemp);
                }
            }

            return paramList;
        }

        /// <summary>
        /// set param info
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="paramInfo"></param>
        /// <returns></returns>
        public bool SetParamInfo(string deviceName, ParamInfo paramInfo)
        {
            //Create New Model
            if (this.GetBrandXmlString() == string.Empty)
            {
                this.CreatNewXML(deviceName);
                List<ParamGroup> errorGroup = new List<ParamGroup>();
                ParamGroup group = new ParamGroup();
                //PTZ參數另外歸於一個Model Group
                if (this.m_PTZNameList.Contains(paramInfo.InfoID))
                {
                    group.GroupInfo.Add(paramInfo);
                    group.GroupID = TEMP_PTZNAME;
                    // CreatModel builds the temp PTZ model with this single param and adds the
                    // device's Inherits entry. Its duplicate check cannot fail on a fresh
                    // document, and its result is not checked.
                    this.CreatModel(group, deviceName, false, ref errorGroup);
                    return true;
                }
                else if (paramInfo.InfoID == PARAM_NAME.hasPIR.ToString() || paramInfo.InfoID == PARAM_NAME.UnitType.ToString())
                {
                    XmlNode old_paramNode = null;
                    XmlNode new_paramNode = null;
                    // CreatNewXML already wrote a hasPIR param, so setting hasPIR replaces it,
                    // while UnitType is appended alongside it.
                    old_paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param[@id='" + paramInfo.InfoID + "']");
                    if (old_paramNode != null)
                    {
                        new_paramNode = this.ParamInfoToXML(paramInfo);
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup").ReplaceChild(new_paramNode, old_paramNode);
                        return true;
                    }
                    else
                    {
                        new_paramNode = this.ParamInfoToXML(paramInfo);
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup").AppendChild(new_paramNode);
                        return true;
                    }
                    
                }
                else
                {
                    group.GroupInfo.Add(paramInfo);
                    group.GroupID = TEMP_MODELNAME;
                    this.CreatModel(group, deviceName, false, ref errorGroup);
                    return true;
                }
            }
            else
            {
                // If the param currently comes from a shared, non-temp model, that model's params
                // are first copied into the temp models and the device's reference to it removed,
                // so the edit below lands in a temp model.
                this.CopyToOtherModel(deviceName, paramInfo.InfoID);                
            }
            
            // A name that matches no device, including a model name, falls through to return false
            // without changing anything after the copy above.
            if (GetAllDeviceName().Contains(deviceName))
            {
                XmlNode paramNode = null;
                XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
                //今天是個全新裝置
                if (refModelNode.Count == 0 && this.m_PTZNameList.Contains(paramInfo.InfoID))
                {
                    List<ParamGroup> errorGroup = new List<ParamGroup>();
                    ParamGroup group = new ParamGroup();
                    group.GroupInfo.Add(paramInfo);
                    group.GroupID = TEMP_PTZNAME;
                    this.CreatModel(group, deviceName, false, ref errorGroup);
                    return true;
                }
                else if (refModelNode.Count == 0 && paramInfo.InfoID != PARAM_NAME.hasPIR.ToString() && paramInfo.InfoID != PARAM_NAME.UnitType.ToString())
                {                    
                    List<ParamGroup> errorGroup = new List<ParamGroup>();
                    ParamGroup group = new ParamGroup();
                    group.GroupInfo.Add(paramInfo);
                    group.GroupID = TEMP_MODELNAME;
                    this.CreatModel(group, deviceName, false, ref errorGroup);
                    return true;
                }
                else if (refModelNode.Count == 0 && paramInfo.InfoID == PARAM_NAME.hasPIR.ToString() || refModelNode.Count == 0 && paramInfo.InfoID == PARAM_NAME.UnitType.ToString()) //如果更新的參數為hasPIR且沒有id則建立一個
                {
                    List<ParamGroup> errorGroup = new List<ParamGroup>();
                    ParamGroup group = new ParamGroup();                    
                    ParamInfo paramTemp = new ParamInfo();
                    paramTemp.InfoID = PARAM_NAME.Standard.ToString();
                    paramTemp.InfoType = "string";
                    group.GroupInfo.Add(paramTemp);
                    group.GroupID = TEMP_MODELNAME;
                    this.CreatModel(group, deviceName, false, ref errorGroup);                    
                }
                                                        
                if (paramInfo.InfoID == PARAM_NAME.UnitType.ToString() || paramInfo.InfoID == PARAM_NAME.hasPIR.ToString())
                {
                    // The existing node is looked up on the first CameraCaps with this id, while
                    // the update below is applied only to one-attribute (device) elements with
                    // that id.
                    XmlNode old_paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param[@id='" + paramInfo.InfoID + "']");
                    if (old_paramNode != null)
                    {
                        paramNode = this.ParamInfoToXML(paramInfo);
                        XmlNodeList deviceNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']");
                        foreach (XmlNode node in deviceNode)
                        {
                            if (node.Attributes.Count == 1)//只有1個屬性表示不為ref
                            {
                                // ReplaceChild requires old_paramNode to be a child of this node's
                                // ParamGroup, so a model that shares the device's id could not be
                                // the source of the old node here.
                                node.SelectSingleNode("ParamGroup").ReplaceChild(paramNode, old_paramNode);
                            }
                        }
                        return true;
                    }
                    else
                    {
                        paramNode = this.ParamInfoToXML(paramInfo);
                        XmlNodeList deviceNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']");
                        foreach (XmlNode node in deviceNode)
                        {
                            if (node.Attributes.Count == 1)//只有1個屬性表示不為ref
                            {
                                node.SelectSingleNode("ParamGroup").AppendChild(paramNode);
                            }
                        }
                        return true;
                    }
                }

                //搜尋產品有的Model及判斷是否更新參數
                for (int i = 0; i < refModelNode.Count; i++)
                {
                    // The first inherited model (in Inherits order) that already holds the param
                    // gets the new version. After CopyToOtherModel this is normally a temp model.
                    XmlNode old_paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param[@id='" + paramInfo.InfoID + "']");                    
                    if (old_paramNode != null)//如果找到參數則把它改寫
                    {                    
                        paramNode = this.ParamInfoToXML(paramInfo);
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup").ReplaceChild(paramNode, old_paramNode);
                        
                        return true;
                    }
                    //更新model_ptz
                    if (i == refModelNode.Count - 1 && this.m_PTZNameList.Contains(paramInfo.InfoID))
                    {
                        // If the temp PTZ model does not exist yet it is created with this param,
                        // which also adds the device's Inherits entry; otherwise the param is
                        // appended to the existing one.
                        if (!this.GetAllModelName().Contains(TEMP_PTZNAME) && !this.GetAllCommandName().Contains(TEMP_PTZNAME))
                        {
                            List<ParamGroup> errorGroup = new List<ParamGroup>();
                            ParamGroup group = new ParamGroup();
                            group.GroupID = TEMP_PTZNAME;
                            group.GroupInfo.Add(paramInfo);
                            this.CreatModel(group, deviceName, false, ref errorGroup);
                            return true;
                        }
                        else
                        {
                            paramNode = this.ParamInfoToXML(paramInfo);
                            // Appends to the shared temp model without adding an Inherits entry,
                            // so this device only sees the param if it already inherits
                            // TEMP_PTZNAME.
                            m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup").AppendChild(paramNode);
                            return true;
                        }
                    }
                    //更新model_defalut
                    if (i == refModelNode.Count - 1 && !this.m_PTZNameList.Contains(paramInfo.InfoID))
                    {
                        // Same create-or-append choice as for PTZ, applied to the general temp
                        // model for every non-PTZ param.
                        if (!this.GetAllModelName().Contains(TEMP_MODELNAME) && !this.GetAllCommandName().Contains(TEMP_MODELNAME))
                        {
                            List<ParamGroup> errorGroup = new List<ParamGroup>();
                            ParamGroup group = new ParamGroup();
                            group.GroupID = TEMP_MODELNAME;
                            group.GroupInfo.Add(paramInfo);                            
                            this.CreatModel(group, deviceName, false, ref errorGroup);
                            return true;
                        }
                        else
                        {
                            paramNode = this.ParamInfoToXML(paramInfo);
                            m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup").AppendChild(paramNode);
                            return true;
                        }
                    }
                }
                
            }                               
            return false;
        }
        
        /// <summary>
        /// replace name
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool ReplaceName(string oldName, string newName, MODEL_TYPE type)
        {
            // Every kind except DEVICE renames the first matching element of that kind and then
            // rewrites every Inherits text equal to oldName, so devices keep pointing at the
            // renamed model.
            if (type == MODEL_TYPE.MODEL)
            {
                XmlNodeList nodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + oldName + "']");
                if (nodes.Count == 0)
                {
                    // False only when no element at all has oldName. If elements exist but none is
                    // of the requested kind, nothing is renamed and the result is still true.
                    return false;
                }
                foreach (XmlNode node in nodes)
                {
                    // A param model needs two or more attributes and a ParamGroup child; a device
                    // or command model that shares the name is skipped.
                    if (node.Attributes.Count > 1 && node.SelectSingleNode("ParamGroup")!=null)
                    {
                        XmlElement nodeElement = (XmlElement)node;

                        if (!this.SetModelAttribute(nodeElement, newName))
                        {
                            return false;
                        }
                        XmlNodeList inherNodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps/InheritsGroup/Inherits");

                        for (int i = 0; i < inherNodes.Count; i++)
                        {
                            if (inherNodes[i].InnerText == oldName)
                            {
                                inherNodes[i].InnerText = newName;
                            }
                        }
                        break;
                    }
                }
                return true;
            }
            else if (type == MODEL_TYPE.COMMAND)
            {
                XmlNodeList nodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + oldName + "']");
                if (nodes.Count == 0)
                {
                    return false;
                }
                foreach (XmlNode node in nodes)
                {
                    // Command models are recognized by a CommandGroup child; the renaming steps
                    // otherwise match the MODEL case.
                    if (node.Attributes.Count > 1 && node.SelectSingleNode("CommandGroup") != null)
                    {
                        XmlElement nodeElement = (XmlElement)node;

                        if (!this.SetModelAttribute(nodeElement, newName))
                        {
                            return false;
                        }
                        XmlNodeList inherNodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps/InheritsGroup/Inherits");

                        for (int i = 0; i < inherNodes.Count; i++)
                        {
                            if (inherNodes[i].InnerText == oldName)
                            {
                                inherNodes[i].InnerText = newName;
                            }
                        }
                        break;
                    }
                }
                return true;
            }
            else if (type == MODEL_TYPE.DEVICE)
            {
                XmlNodeList nodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + oldName + "']");
                if (nodes.Count == 0)
                {
                    return false;
                }
                foreach (XmlNode node in nodes)
                {
                    // Every one-attribute element with the old id is renamed, and Inherits entries
                    // are not touched because they name models, not devices.
                    if (node.Attributes.Count == 1)
                    {
                        XmlElement nodeElement = (XmlElement)node;
                        if (!this.SetModelAttribute(nodeElement, newName))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else if (type == MODEL_TYPE.PTZ)
            {
                XmlNodeList nodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + oldName + "']");
                if (nodes.Count == 0)
                {
                    return false;
                }
                foreach (XmlNode node in nodes)
                {
                    // The first multi-attribute element with the old id is checked to contain only
                    // PTZ params; one non-PTZ param returns false and nothing is renamed.
                    if (node.Attributes.Count > 1)
                    {
                        //檢查Model中是否只有PTZ的參數
                        XmlNodeList paramCheck = node.SelectNodes("ParamGroup/Param");
                        foreach (XmlNode param in paramCheck)
                        {                            
                            // A Param without an id attribute makes this lookup throw, so every
                            // Param in the model must carry an id.
                            if (!this.m_PTZNameList.Contains(param.Attributes["id"].Value))
                            {
                                return false;
                            }
                        }
                        XmlElement nodeElement = (XmlElement)node;
                        if (!this.SetModelAttribute(nodeElement, newName))
                        {
                            return false;
                        }
                        XmlNodeList inherNodes = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps/InheritsGroup/Inherits");

                        for (int i = 0; i < inherNodes.Count; i++)
                        {
                            if (inherNodes[i].InnerText == oldName)
                            {
                                inherNodes[i].InnerText = newName;
                            }
                        }
                        break;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// set command name
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public bool SetCommandName(string commandName) 
        {
            // Renames the model whose id is the fixed placeholder "tempCommandName". If there is
            // none, SetModelAttribute receives null, fails inside its try and this method returns
            // false.
            XmlElement nodeElement = (XmlElement)m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='tempCommandName']");
            if (!this.SetModelAttribute(nodeElement, commandName))
            {
                return false;
            }

            // Every Inherits reference to the placeholder is updated so devices follow the renamed
            // command model.
            XmlNodeList refNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps/InheritsGroup/Inherits");
            
            for (int i = 0; i < refNode.Count; i++)
            {
                if (refNode[i].InnerText == "tempCommandName")
                {
                    refNode[i].InnerText = commandName;
                }
            }
            return true;
        }

        /// <summary>
        /// delete single param
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="paramName"></param>
        /// <param name="isForce"></param>
        /// <returns></returns>
        public bool DeleteParam(string deviceName, string paramName, bool isForce)
        {
            // Models are visited in Inherits order, and only the first model that holds the param
            // is changed.
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            for (int i = 0; i < refModelNode.Count; i++)
            {
                XmlNode paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param [@id='" + paramName + "']");
                if (paramNode != null)
                {
                    //是否不檢查具有相同的Model，強制將Model裡的參數刪除
                    if (isForce)
                    {
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup").RemoveChild(paramNode);
                        this.ConditionInfo[paramName] = string.Empty;
                        return true;
                    }                    
                }
                //如果此Model被重複引用則不允許使用者刪除參數
                if (paramNode != null && !isForce)
                {
                    // Without isForce, deletion is refused (false) if any other device inherits
                    // the same model, because removing the param there would change those devices
                    // too.
                    List<string> modelList = GetAllDeviceName();
                    for (int j = 0; j < modelList.Count; j++)
                    {
                        if (deviceName != modelList[j])
                        {
                            XmlNodeList refModelNodeTemp = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + modelList[j] + "']/InheritsGroup/Inherits");
                            for (int k = 0; k < refModelNodeTemp.Count; k++)
                            {
                                if (refModelNode[i].InnerText == refModelNodeTemp[k].InnerText)
                                {
                                    return false;
                                }
                                
                            }
                        }
                    }
                    //沒有相同Model
                    m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup").RemoveChild(paramNode);
                    this.ConditionInfo[paramName] = string.Empty;
                    return true;

                }
                // A model without the param decides the result for hasPIR and UnitType at once:
                // they are removed from the device's own ParamGroup if present, otherwise false.
                // Other params move on to the next model.
                if (paramNode == null)
                {
                    if (paramName == PARAM_NAME.hasPIR.ToString() || paramName == PARAM_NAME.UnitType.ToString())
                    {                        
                        paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup/Param [@id='" + paramName + "']");
                        if (paramNode != null)
                        {
                            m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/ParamGroup").RemoveChild(paramNode);
                            this.ConditionInfo[paramName] = string.Empty;
                            return true;
                        }
                        else
                        {
                            return false;
                        }                        
                    }
                }
            }
            // Reached when no model held the param, or when the device has no Inherits entries at
            // all, in which case hasPIR and UnitType are not checked either.
            return false;
        }

        /// <summary>
        /// add model
        /// </summary>
        /// <param name="group"></param>
        /// <param name="deviceName"></param>
        /// <param name="isReference">true is model, false is is device</param>
        /// <param name="errorGroup">为重复的参数</param>
        /// <returns></returns>
        public bool AddModel(ParamGroup group, string deviceName, bool isReference, ref List<ParamGroup> errorGroup)
        {
            // Temp models are left out of this duplicate check, so params that only clash with the
            // device's temp models do not block the add; RemoveSameParam later drops those temp
            // copies instead.
            errorGroup = this.GetDuplicateModel2(deviceName, group, isReference);
            if (errorGroup.Count != 0)
            {
                return false;
            }
            // The raw id is kept for the Inherits text because InnerText escapes '&' itself. Only
            // the markup string needs the manual "&amp;". group.GroupID is changed on the caller's
            // object.
            string str1 = group.GroupID;
            if (group.GroupID.Contains("&"))
            {
                group.GroupID = group.GroupID.Replace("&", "&amp;");
            }
            string finalXmlTemp = string.Empty;            
            string strAttTemp = string.Empty;
            string strPtz = string.Empty;
            XmlDocument xmlTemp = new XmlDocument();
            // Without isReference a new abstract model is built from the group. With isReference
            // the model is assumed to exist and only the Inherits entry is added.
            if (!isReference)
            {
                for (int i = 0; i < group.GroupInfo.Count; i++)
                {
                    XmlNode paramNodeTemp = this.ParamInfoToXML(group.GroupInfo[i]);
                    if (this.m_PTZNameList.Contains(paramNodeTemp.Attributes["id"].Value))
                    {
                        strPtz = strPtz + paramNodeTemp.OuterXml;
                    }
                    else
                    {
                        strAttTemp = strAttTemp  + paramNodeTemp.OuterXml; 
                    }
                }
                // General params take precedence: if both kinds are present, only the non-PTZ
                // params are written and the PTZ ones are dropped; PTZ params are written only
                // when there are no others.
                if (strAttTemp != string.Empty)
                {
                    finalXmlTemp = "<CameraCaps isAbstract='true' id='" + group.GroupID + "'><ParamGroup>" + strAttTemp + "</ParamGroup></CameraCaps>";
                }
                else
                {
                    finalXmlTemp = "<CameraCaps isAbstract='true' id='" + group.GroupID + "'><ParamGroup>" + strPtz + "</ParamGroup></CameraCaps>";
                }
                xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(finalXmlTemp);
                XmlNode nodeTemp = m_BrandXML.ImportNode(xmlTemp.DocumentElement, true);
                // New models are prepended to the root, ahead of existing devices and models.
                this.m_BrandXML.DocumentElement.PrependChild(nodeTemp);
            }

            XmlElement elementTemp = m_BrandXML.CreateElement("Inherits");
            elementTemp.InnerText = str1;
            // The device must already have an InheritsGroup child; otherwise SelectSingleNode
            // returns null and AppendChild throws.
            m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup").AppendChild(elementTemp);
            // Drops temp-model params that the device now receives from a real model, and deletes
            // a temp model that becomes empty.
            this.RemoveSameParam(deviceName);
            return true;
        }

        /// <summary>
        /// get command group
        /// </summary>
        /// <param name="commandModelName"></param>
        /// <returns></returns>
        public CommandGroup GetCommandGroup(string commandModelName)
        {
            // An unknown id yields a group with only CommandID set and an empty GroupInfo.
            CommandGroup commandGroup = new CommandGroup();
            commandGroup.CommandID = commandModelName;
            XmlNodeList commandGroupList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + commandModelName + "']/CommandGroup/Command");
            for (int j = 0; j < commandGroupList.Count; j++)
            {                
                CommandInfo commandTemp = new CommandInfo();
                // Each command is added to the result before its fields are filled, and the fields
                // are filled through the same commandTemp reference.
                commandGroup.GroupInfo.Add(commandTemp);
                int k;
                
                for (k = 0; k < commandGroupList[j].Attributes.Count; k++)
                {
                    // Attribute names are unique within one XML element, so these Add calls never
                    // meet a duplicate key.
                    commandTemp.CommandAttribute.Add(commandGroupList[j].Attributes[k].Name, commandGroupList[j].Attributes[k].Value);
                }

                XmlNodeList commandParamNodeList = commandGroupList[j].SelectNodes("ParamGroup/Param");
                for (int l = 0; l < commandParamNodeList.Count; l++)
                {
                    CommandParamGroup groupTemp = new CommandParamGroup();
                    commandTemp.CommandParam.Add(groupTemp);
                    for (int m = 0; m < commandParamNodeList[l].Attributes.Count; m++)
                    {
                        groupTemp.Param.Add(commandParamNodeList[l].Attributes[m].Name, commandParamNodeList[l].Attributes[m].Value);
                    }

                    // Only one level of nesting is read: a SubParamGroup under a command Param,
                    // with each sub-param's attributes copied as name/value pairs.
                    XmlNodeList subParamNodeList = commandParamNodeList[l].SelectNodes("SubParamGroup/Param");
                    for (int n = 0; n < subParamNodeList.Count; n++)
                    {
                        SubParamGroup subGroupTemp = new SubParamGroup();
                        groupTemp.SubParam.Add(subGroupTemp);
                        for (int o = 0; o < subParamNodeList[n].Attributes.Count; o++)
                        {
                            subGroupTemp.Param.Add(subParamNodeList[n].Attributes[o].Name, subParamNodeList[n].Attributes[o].Value);
                        }
                    }
                }
            }
            return commandGroup;
        }

        /// <summary>
        /// add command model
        /// </summary>
        /// <param name="group"></param>
        /// <param name="deviceName"></param>
        /// <param name="isReference"></param>
        /// <returns></returns>
        public bool AddCommandModel(CommandGroup group, string deviceName, bool isReference)
        {
            // Refuses (false, with no change) when the device already inherits a model with this
            // CommandID.
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            foreach (XmlNode refNode in refModelNode)
            {
                if (refNode.InnerText == group.CommandID)
                {
                    return false;
                }
            }

            if (!isReference)
            {
                string str1 = string.Empty;
                for (int i = 0; i < group.GroupInfo.Count; i++)
                {
                    string str2 = string.Empty;
                    string str3 = string.Empty;
                    // Each attribute becomes " name='value'" with '&' escaped by hand, since the
                    // string is parsed as markup below.
                    for (int j = 0; j < group.GroupInfo[i].CommandAttribute.Count; j++)
                    {
                        if (group.GroupInfo[i].CommandAttribute.Values.ElementAt(j).Contains("&"))
                        {
                            string temp = group.GroupInfo[i].CommandAttribute.Values.ElementAt(j).ToString();
                            temp = temp.Replace("&", "&amp;");
                            str2 = str2 + " " + group.GroupInfo[i].CommandAttribute.Keys.ElementAt(j) + "='" + temp + "'";
                        }
                        else
                        {
                            str2 = str2 + " " + group.GroupInfo[i].CommandAttribute.Keys.ElementAt(j) + "='" + group.GroupInfo[i].CommandAttribute.Values.ElementAt(j) + "'";
                        }
                    }

                    // Commands with params get a nested ParamGroup built by ParamGroupString;
                    // commands without params are written as self-closing elements.
                    if (group.GroupInfo[i].CommandParam.Count != 0)
                    {
                        str3 = "<Command " + str2 + ">";
                        str1 = str1 + str3 + ParamGroupString(group.GroupInfo[i].CommandParam) + "</Command>";
                    }
                    else
                    {
                        str3 = "<Command " + str2 + "/>";
                        str1 = str1 + str3;
                    }
                }
                str1 = "<CommandGroup>" + str1 + "</CommandGroup>";
                // The command model is abstract (two attributes), so GetAllCommandName lists it
                // through its CommandGroup child.
                string finalXmlTemp = "<CameraCaps isAbstract='true' id='" + group.CommandID + "'>" + str1 + "</CameraCaps>";
                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(finalXmlTemp);
                XmlNode nodeTemp = m_BrandXML.ImportNode(xmlTemp.DocumentElement, true);
                this.m_BrandXML.DocumentElement.PrependChild(nodeTemp);
            }

            XmlElement elementTemp = m_BrandXML.CreateElement("Inherits");
            // InnerText escapes the id itself, so the raw CommandID is used here.
            elementTemp.InnerText = group.CommandID;
            m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup").AppendChild(elementTemp);
            return true;
        }

        /// <summary>
        /// remove params of temp models that the device already gets from other models
        /// </summary>
        /// <param name="deviceName"></param>
        private void RemoveSameParam(string deviceName)
        {
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            foreach (XmlNode refNode in refModelNode)
            {
                // Only real models are compared; temp models are what get trimmed.
                if (refNode.InnerText != TEMP_MODELNAME && refNode.InnerText != TEMP_PTZNAME)
                {
                    XmlNodeList modelParamList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + refNode.InnerText + "']/ParamGroup/Param");
                    XmlNodeList tempModelParamList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup/Param");
                    XmlNodeList tempPtzParamList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup/Param");
                    foreach (XmlNode param in modelParamList)
                    {
                        if (tempModelParamList.Count != 0)
                        {
                            foreach (XmlNode tempParam in tempModelParamList)
                            {
                                // A temp param with the same id as one in a real model is removed
                                // from the temp model. The break stops at the first match, since
                                // ids are expected to be unique within a model.
                                if (tempParam.Attributes["id"].Value == param.Attributes["id"].Value)
                                {
                                    m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup").RemoveChild(tempParam);
                                    if (m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup/Param").Count == 0)
                                    {
                                        // A temp model left empty is removed with isForce, which
                                        // also removes every device's reference to it.
                                        this.RemoveModel(TEMP_MODELNAME, true);
                                    }
                                    break;
                                }
                            }
                        }
                        if (tempPtzParamList.Count != 0)
                        {
                            foreach (XmlNode tempParam in tempPtzParamList)
                            {
                                if (tempParam.Attributes["id"].Value == param.Attributes["id"].Value)
                                {
                                    m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup").RemoveChild(tempParam);
                                    if (m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup/Param").Count == 0)
                                    {
                                        this.RemoveModel(TEMP_PTZNAME, true);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// check duplicate, temp models are skipped
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="group"></param>
        /// <param name="isRefrence"></param>
        /// <returns></returns>
        private List<ParamGroup> GetDuplicateModel2(string deviceName, ParamGroup group, bool isRefrence)
        {
            List<ParamGroup> outputParam = new List<ParamGroup>();
            XmlNodeList modelNode;
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            for (int i = 0; i < refModelNode.Count; i++)
            {
                // Unlike GetDuplicateModel, temp models are skipped, so AddModel is not blocked by
                // params the device only holds in its temp models.
                if (refModelNode[i].InnerText != TEMP_MODELNAME && refModelNode[i].InnerText != TEMP_PTZNAME)
                {
                    modelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param");
                    ParamGroup tempGroup = new ParamGroup();
                    for (int j = 0; j < modelNode.Count; j++)
                    {
                        ParamInfo tempInfo = new ParamInfo();
                        for (int k = 0; k < group.GroupInfo.Count; k++)
                        {
                            // A clash is either a shared param id, or the device already
                            // inheriting a model whose id equals the new group's id; in the latter
                            // case every group param counts.
                            if (group.GroupInfo[k].InfoID == modelNode[j].Attributes["id"].Value || group.GroupID == refModelNode[i].InnerText)
                            {
                                // outputParam[0] collects the new group's clashing ids under the
                                // new GroupID, and each clashing inherited model then adds its own
                                // group. For example, a device inheriting M1{A,B} plus a new group
                                // G{B,C} gives [G:{B}], [M1:{B}].
                                if (outputParam.Count == 0)
                                {
                                    ParamGroup groupTemp = new ParamGroup();
                                    groupTemp.GroupID = group.GroupID;
                                    outputParam.Add(groupTemp);
                                }
                                tempGroup.GroupID = refModelNode[i].InnerText;
                                tempInfo.InfoID = group.GroupInfo[k].InfoID;
                                tempGroup.GroupInfo.Add(tempInfo);
                                outputParam[0].GroupInfo.Add(tempInfo);
                            }
                        }
                    }

                    if (tempGroup.GroupID != null)
                    {
                        outputParam.Add(tempGroup);
                    }
                }
            }

            if (!isRefrence)
            {
                List<string> name = GetAllModelName();
                name.AddRange(GetAllCommandName());
                // When no param clashes but the new id already names a model or command model, the
                // result is the existing model followed by the proposed group, and any non-empty
                // result means the add is refused.
                if (name.Contains(group.GroupID))
                {
                    ParamGroup tempGroup = GetModel(group.GroupID);
                    if (outputParam.Count == 0)
                    {
                        outputParam.Add(tempGroup);
                        outputParam.Add(group);
                    }
                }
            }
            return outputParam;
        }

        /// <summary>
        /// 如果有多个，则只改第一个有ATT的model表
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="paramName"></param>
        /// <returns></returns>
        private bool CopyToOtherModel(string deviceName, string paramName)
        {
            string modelNameTemp = string.Empty;
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            
            for (int i = 0; i < refModelNode.Count; i++)
            {

                // hasPIR and UnitType are never copied out of a model; for them only an update in
                // place is possible.
                if (refModelNode[i].InnerText != TEMP_MODELNAME && refModelNode[i].InnerText != TEMP_PTZNAME && paramName != PARAM_NAME.hasPIR.ToString() && paramName != PARAM_NAME.UnitType.ToString())
                {  //如果參數不為hasPIR則可複製及刪除，否則只能更新
                    XmlNode paramNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param[@id='" + paramName + "']");
                    if (paramNode != null)
                    {
                        // The first non-temp inherited model holding the param is chosen, and only
                        // that one is copied.
                        modelNameTemp = refModelNode[i].InnerText;
                        break;
                    }
                }
            }

            if (modelNameTemp != string.Empty)
            {
                // Copies that model's params into the temp models and removes the device's
                // reference to it, so later edits do not reach other devices that share it.
                this.CopyParam(modelNameTemp, deviceName, paramName);
                return true;
            }
            return false;
        }        

        /// <summary>
        /// delete param and copy it to temp model
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="deviceName"></param>
        /// <param name="paramName"></param>
        private void CopyParam(string modelName, string deviceName, string paramName)
        {            
            //複製model到temp
            XmlNodeList paramList = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + modelName + "']/ParamGroup/Param");
            foreach (XmlNode param in paramList)
            {
                // Each param goes to the temp model of its kind, and PTZ params to TEMP_PTZNAME.
                if (!m_PTZNameList.Contains(param.Attributes["id"].Value))
                {
                    XmlNode newParam = param.CloneNode(true);
                    XmlNode oldParam = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup/Param[@id='" + param.Attributes["id"].Value + "']");
                    // A param already present in the temp model is overwritten by the model's
                    // copy, so an earlier per-device edit of that id is lost.
                    if (oldParam != null)//如果參數存在則直接更新
                    {
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup").ReplaceChild(newParam, oldParam);
                    }
                    else
                    {
                        // Creates the temp model (and this device's Inherits entry for it) only if
                        // it does not exist yet; the param is appended either way.
                        this.CreatTempModel(false, deviceName);
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']/ParamGroup").AppendChild(newParam);
                    }
                }
                else
                {
                    XmlNode oldParam = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup/Param[@id='" + param.Attributes["id"].Value + "']");
                    if (oldParam != null)//如果參數存在則直接更新
                    {
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup").ReplaceChild(param.CloneNode(true), oldParam);
                    }
                    else
                    {                        
                        this.CreatTempModel(true, deviceName);
                        m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']/ParamGroup").AppendChild(param.CloneNode(true));
                    }                    
                }
                
            }            
             //刪除ref
            RemoveReferenceModel(modelName, deviceName);
        }
        /// <summary>
        /// Creates the requested temp model with an empty ParamGroup and links it to the device. If
        /// the model already exists, nothing is added, including no Inherits entry for this device.
        /// </summary>
        private void CreatTempModel(bool isPTZ, string deviceName)
        {
            XmlNode checkNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_MODELNAME + "']");
            if (checkNode == null && !isPTZ)
            {
                XmlDocument xmlTemp = new XmlDocument();
                // Written with id first and isAbstract second; both are counted as attributes, so
                // the element is still classed as a model.
                string finalXmlTemp = "<CameraCaps id='" + TEMP_MODELNAME + "' isAbstract='true'><ParamGroup></ParamGroup></CameraCaps>"; //xml字串包裝  
                xmlTemp.LoadXml(finalXmlTemp);
                XmlNode node1 = m_BrandXML.ImportNode(xmlTemp.DocumentElement, true);   //找到最父層第一個
                this.m_BrandXML.DocumentElement.PrependChild(node1);   //新增deviceName做為繼承對象
                XmlElement elementTemp = m_BrandXML.CreateElement("Inherits");
                elementTemp.InnerText = TEMP_MODELNAME;
                m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup").AppendChild(elementTemp);
            }
            checkNode = m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + TEMP_PTZNAME + "']");
            // The PTZ check runs regardless of isPTZ, but creation only happens when isPTZ is
            // true.
            if (checkNode == null)
            {
                if (isPTZ)
                {
                    XmlDocument xmlTemp = new XmlDocument();
                    string finalXmlTemp = "<CameraCaps id='" + TEMP_PTZNAME + "' isAbstract='true'><ParamGroup></ParamGroup></CameraCaps>"; //xml字串包裝  
                    xmlTemp.LoadXml(finalXmlTemp);
                    XmlNode node1 = m_BrandXML.ImportNode(xmlTemp.DocumentElement, true);   //找到最父層第一個
                    this.m_BrandXML.DocumentElement.PrependChild(node1);   //新增deviceName做為繼承對象
                    XmlElement elementTemp = m_BrandXML.CreateElement("Inherits");
                    elementTemp.InnerText = TEMP_PTZNAME;
                    m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup").AppendChild(elementTemp);
                }
            }
        }
                                                 
        /// <summary>
        /// param group to string
        /// </summary>
        /// <param name="paramGroupList"></param>
        /// <returns></returns>
        private string ParamGroupString(List<CommandParamGroup> paramGroupList)
        {
            // Builds a ParamGroup element for a command. Values are double-quoted and only '&' is
            // escaped. An empty list still yields "<ParamGroup></ParamGroup>".
            string str1 = string.Empty;
            for (int j = 0; j < paramGroupList.Count; j++)
            {                
                string str2 = string.Empty;
                string str3 = string.Empty;
                
                for (int i = 0; i < paramGroupList[j].Param.Count; i++)
                {
                    if (paramGroupList[j].Param.Values.ElementAt(i).ToString().Contains("&"))
                    {
                        string temp = paramGroupList[j].Param.Values.ElementAt(i).ToString();
                        temp = temp.Replace("&", "&amp;");
                        str2 = str2 + " " + paramGroupList[j].Param.Keys.ElementAt(i).ToString() + "=" + "\"" + temp + "\"";
                    }
                    else
                    {
                        str2 = str2 + " " + paramGroupList[j].Param.Keys.ElementAt(i).ToString() + "=" + "\"" + paramGroupList[j].Param.Values.ElementAt(i).ToString() + "\"";
                    }
                }
                
                // A param with sub-params gets a nested SubParamGroup; otherwise it is written
                // self-closing.
                if (paramGroupList[j].SubParam.Count != 0)
                {
                    str3 = "<Param" + str2 + ">";
                    str1 = str1 +  str3 + SupParamGroupString(paramGroupList[j].SubParam) + "</Param>";
                }
                else
                {
                    str3 = "<Param" + str2 +" />";
                    str1 = str1 + str3;
                }
            }
            
            str1 = "<ParamGroup>" + str1 + "</ParamGroup>";
            
            return str1;
        }


        /// <summary>
        /// sub param group to string
        /// </summary>
        /// <param name="subParamGroupList"></param>
        /// <returns></returns>
        private string SupParamGroupString(List<SubParamGroup> subParamGroupList)
        {
            // Unlike ParamGroupString, this returns "" for an empty list, so no empty
            // SubParamGroup element is emitted.
            string str1 = string.Empty; 
            for (int j = 0; j < subParamGroupList.Count; j++)
            { 
                string str2 = string.Empty;
                string str3 = string.Empty;                
                for (int i = 0; i < subParamGroupList[j].Param.Count; i++)
                {
                    // Every value has '&' escaped, whether or not it contains one; String.Replace
                    // returns the text unchanged when there is nothing to replace.
                    str2 = str2 + " " + subParamGroupList[j].Param.Keys.ElementAt(i).ToString() + "=" + "\"" + subParamGroupList[j].Param.Values.ElementAt(i).ToString().Replace("&", "&amp;") + "\"";
                }
                
                str3 = "<Param " + str2 + "/>";
                str1 = str1 + str3;
            }

            if (str1 != string.Empty)
            {
                str1 = "<SubParamGroup>" + str1 + "</SubParamGroup>";
            }

            return str1;
        }

        
        /// <summary>
        /// Same model-building and linking as AddModel, except that temp models count in the
        /// duplicate check, GroupID is not escaped and RemoveSameParam is not run; SetParamInfo
        /// uses it with the temp ids.
        /// </summary>
        private bool CreatModel(ParamGroup group, string deviceName, bool isReference, ref List<ParamGroup> errorGroup)
        {            
            // Because temp references count here, a device that already inherits the requested
            // temp id reports a clash and nothing is created.
            errorGroup = GetDuplicateModel(deviceName, group, isReference);
            if(errorGroup.Count!=0)
            {
                return false;
            }
            
            string finalXmlTemp = string.Empty;                        
            string strAttTemp = string.Empty;
            string strPtz = string.Empty;
            XmlDocument xmlTemp = new XmlDocument();
            if (!isReference)
            {              
                for (int i = 0; i < group.GroupInfo.Count; i++)
                {
                    XmlNode paramNodeTemp = this.ParamInfoToXML(group.GroupInfo[i]);
                    if (this.m_PTZNameList.Contains(paramNodeTemp.Attributes["id"].Value))
                    {
                        strPtz = strPtz + paramNodeTemp.OuterXml;
                    }
                    else
                    {
                        strAttTemp = strAttTemp  + paramNodeTemp.OuterXml;                       
                    }
                }

                // As in AddModel, general params take precedence over PTZ params when both are
                // present.
                if (strAttTemp != string.Empty)
                {
                    finalXmlTemp = "<CameraCaps isAbstract='true' id='" + group.GroupID + "'><ParamGroup>" + strAttTemp + "</ParamGroup></CameraCaps>";
                }
                else
                {
                    finalXmlTemp = "<CameraCaps isAbstract='true' id='" + group.GroupID + "'><ParamGroup>" + strPtz + "</ParamGroup></CameraCaps>";
                }
                xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(finalXmlTemp);
                XmlNode nodeTemp = m_BrandXML.ImportNode(xmlTemp.DocumentElement, true);
                this.m_BrandXML.DocumentElement.PrependChild(nodeTemp);
            }
            XmlElement elementTemp = m_BrandXML.CreateElement("Inherits");
            // The GroupID is used as is; InnerText escapes any special characters in the Inherits
            // text.
            elementTemp.InnerText = group.GroupID;
            m_BrandXML.SelectSingleNode("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup").AppendChild(elementTemp);
            
            return true;
        }

        /// <summary>
        /// check duplicate
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="group"></param>
        /// <param name="isRefrence"></param>
        /// <returns></returns>
        private List<ParamGroup> GetDuplicateModel(string deviceName, ParamGroup group, bool isRefrence)
        {
            List<ParamGroup> outputParam = new List<ParamGroup>();            
            XmlNodeList modelNode;
            XmlNodeList refModelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + deviceName + "']/InheritsGroup/Inherits");
            for (int i = 0; i < refModelNode.Count; i++)
            {
                // Every inherited model is checked, temp models included; otherwise the logic and
                // result layout match GetDuplicateModel2.
                modelNode = m_BrandXML.SelectNodes("CameraCapsGroup/CameraCaps[@id='" + refModelNode[i].InnerText + "']/ParamGroup/Param");
                ParamGroup tempGroup = new ParamGroup();                
                for (int j = 0; j < modelNode.Count; j++)
                {
                    ParamInfo tempInfo = new ParamInfo();

                    for (int k = 0; k < group.GroupInfo.Count; k++)
                    {                        
                        if (group.GroupInfo[k].InfoID == modelNode[j].Attributes["id"].Value || group.GroupID == refModelNode[i].InnerText)
                        {
                            if(outputParam.Count == 0)
                            {
                                ParamGroup groupTemp = new ParamGroup();
                                groupTemp.GroupID = group.GroupID;
                                outputParam.Add(groupTemp);
                            }                            
                            tempGroup.GroupID = refModelNode[i].InnerText;
                            tempInfo.InfoID = group.GroupInfo[k].InfoID;
                            tempGroup.GroupInfo.Add(tempInfo);
                            outputParam[0].GroupInfo.Add(tempInfo);
                        }
                    }
                }
                
                if (tempGroup.GroupID != null)
                {
                    outputParam.Add(tempGroup);
                }
            }

            if (!isRefrence)
            {
                List<string> name = GetAllModelName();
                name.AddRange(GetAllCommandName());
                if (name.Contains(group.GroupID))
                {
                    ParamGroup tempGroup = GetModel(group.GroupID);                    
                    if (outputParam.Count == 0)
                    {
                        outputParam.Add(tempGroup);
                        outputParam.Add(group);                        
                    }                    
                }
            }
            return outputParam;            
        }

        /// <summary>
        /// Copies the five recognized attributes into paramInfo and ignores any others, such as
        /// isRecognized.
        /// </summary>
        private void GetParamAttribute(ref ParamInfo paramInfo, XmlNode paramNode)
        {
            for (int i = 0; i < paramNode.Attributes.Count; i++)
            {
                if (paramNode.Attributes[i].Name == "id")
                {
                    paramInfo.InfoID = paramNode.Attributes[i].Value;
                }
                else if (paramNode.Attributes[i].Name == "default")
                {
                    paramInfo.InfoDefault = paramNode.Attributes[i].Value;
                }
                else if (paramNode.Attributes[i].Name == "type")
                {
                    paramInfo.InfoType = paramNode.Attributes[i].Value;
                }
                else if (paramNode.Attributes[i].Name == "start")
                {
                    paramInfo.InfoStart = paramNode.Attributes[i].Value;
                }
                else if (paramNode.Attributes[i].Name == "end")
                {
                    paramInfo.InfoEnd = paramNode.Attributes[i].Value;
                }
            }

            // For a text-only Param this is its text. If the last child is an element (for example
            // a ParamEnumGroup), XmlNode.Value is null, so InfoText becomes null.
            if (paramNode.LastChild != null)
            {
                paramInfo.InfoText = paramNode.LastChild.Value;
            }
        }

        private void GetParamEnumInfo_and_SelectInfo(ref ParamInfo paramInfo, XmlNode paramNode)
        {   
            // Both collections are cleared first, so calling this on a reused ParamInfo rebuilds
            // its options from scratch.
            paramInfo.InfoEnumData.Clear();
            paramInfo.InfoItems.Clear();
            // An int range lists every value inclusively. For example start 1 and end 3 give keys
            // and texts "1", "2", "3". Non-numeric bounds make Convert.ToInt32 throw.
            if (paramInfo.InfoType == "int" && paramInfo.InfoID != "hasPIR" && paramInfo.InfoStart != null && paramInfo.InfoEnd != null)
            {
                for (int i = Convert.ToInt32(paramInfo.InfoStart); i <= Convert.ToInt32(paramInfo.InfoEnd); i++)
                {
                    paramInfo.InfoItems.Add(i.ToString(), i.ToString());
                }
            }
            else if (paramInfo.InfoType == "boolean")
            {
                paramInfo.InfoItems.Add("false", "false");
                paramInfo.InfoItems.Add("true", "true");                   
            }
            else if (paramInfo.InfoID == "hasPIR")
            {
                paramInfo.InfoItems.Add("0", "false");
                paramInfo.InfoItems.Add("1", "true");
            }

            XmlNodeList paramEnumNodeList = paramNode.SelectNodes("ParamEnumGroup/ParamEnum");
            if (paramEnumNodeList != null)
            {
                for (int i = 0; i < paramEnumNodeList.Count; i++)
                {
                    ParamEnum enumTemp = new ParamEnum();
                    // sign starts at 1 and rises by one for each condition attribute whose value
                    // contains the current ConditionInfo value; the cmd attribute never adds to
                    // it.
                    int sign = 1;
                    for (int j = 0; j < paramEnumNodeList[i].Attributes.Count; j++)
                    {
                        if (paramEnumNodeList[i].Attributes[j].Name == "cmd")
                        {
                            enumTemp.EnumValue = paramEnumNodeList[i].Attributes[j].Value;
                        }
                        else//其他選填
                        {
                            enumTemp.EnumCondition.Add(paramEnumNodeList[i].Attributes[j].Name, paramEnumNodeList[i].Attributes[j].Value);
                            // Every non-cmd attribute name must be a PARAM_NAME name, or this
                            // lookup throws. String.Contains("") is true, so a condition whose
                            // current value is "" always matches.
                            if (paramEnumNodeList[i].Attributes[j].Value.Contains(ConditionInfo[paramEnumNodeList[i].Attributes[j].Name]))
                            {
                                sign += 1;

                            }
                        }
                    }
                    enumTemp.EnumText = paramEnumNodeList[i].InnerText;
                    // An enum without a cmd attribute uses its text as the value, so key and
                    // display text are the same.
                    if (enumTemp.EnumText != null && enumTemp.EnumValue == null)
                    {
                        enumTemp.EnumValue = enumTemp.EnumText;
                    }
                    paramInfo.InfoEnumData.Add(enumTemp);
                    // An enum is offered when sign equals its attribute count and neither its text
                    // nor its value is already listed, or when it has no attributes. For example,
                    // cmd plus two conditions (3 attributes) needs both conditions to match, since
                    // 1 + 2 = 3.
                    if (sign == paramEnumNodeList[i].Attributes.Count && !(paramInfo.InfoItems.Values.Contains(paramEnumNodeList[i].InnerText)) && !(paramInfo.InfoItems.Keys.Contains(enumTemp.EnumValue)) || paramEnumNodeList[i].Attributes.Count == 0)
                    {                        
                        paramInfo.InfoItems.Add(enumTemp.EnumValue, paramEnumNodeList[i].InnerText);
                    }
                }
            }
        }

        /// <summary>
        /// check all param default
        /// </summary>
        /// <param name="paramNode"></param>
        private void SetCondition(XmlNode paramNode)
        {
            // temp collects the param id and tempDef the default value, normalized for the
            // selection dictionary.
            string temp = string.Empty;
            string tempDef = string.Empty;
            for (int i = 0; i < paramNode.Attributes.Count; i++)
            {
                if (paramNode.Attributes[i].Name == "id")
                {
                    temp = paramNode.Attributes[i].Value;
                }                
                // The id attribute must come before default in the element, because the default is
                // interpreted using the id found so far.
                if (paramNode.Attributes[i].Name == "default")
                {
                    if (temp == "Resolution1" || temp == "Resolution2")
                    {
                        // Resolution defaults lose every 'N' and 'P' character, so "720P" becomes
                        // "720".
                        tempDef = paramNode.Attributes[i].Value.Replace("N", "");
                        tempDef = tempDef.Replace("P", "");
                    }
                    else if (temp == PARAM_NAME.UnitType.ToString() || temp == PARAM_NAME.hasPIR.ToString() || temp == PARAM_NAME.isQuadServer.ToString() || temp == PARAM_NAME.AudioIn.ToString() || temp == PARAM_NAME.AudioOut.ToString() || temp == PARAM_NAME.ImageWidth.ToString() || temp == PARAM_NAME.ImageHeight.ToString())
                    {
                        tempDef = paramNode.Attributes[i].Value;
                        // These ids are always overwritten with the raw default, unlike others,
                        // which only fill an empty entry below.
                        ConditionInfo[temp] = tempDef;
                    }
                    else if (paramNode.Attributes[i].Value == "0x00")
                    {
                        tempDef = "false";
                    }
                    else if (paramNode.Attributes[i].Value == "0x01")
                    {
                        tempDef = "true";
                    }
                    else
                    {
                        tempDef = paramNode.Attributes[i].Value;
                    }
                }
            }
            if (temp == PARAM_NAME.MotionEditMode.ToString() && paramNode.LastChild != null)
            {
                // MotionEditMode takes its selection from the element's text content, not from the
                // default attribute.
                ConditionInfo[temp] = paramNode.LastChild.Value;
            }
            // Fills the entry only when it is still "", so an existing selection takes precedence.
            // A Param without an id leaves temp as "", and this lookup then throws.
            if (ConditionInfo[temp] == string.Empty && temp != PARAM_NAME.OutputValue.ToString())
            {                 
                ConditionInfo[temp] = tempDef;
            }
        }

        /// <summary>
        /// param to xml
        /// </summary>
        /// <param name="paramInfo"></param>
        /// <returns></returns>
        private XmlNode ParamInfoToXML(ParamInfo paramInfo)
        {
            
            string paramEnum = string.Empty;
            string enumGroupXml = string.Empty;
            string paramXml = string.Empty;
            string startAttr = string.Empty;
            string endAttr = string.Empty;
            string defaultAttr = string.Empty;
            string enumConditionAttrs = string.Empty;
            string paramText = string.Empty;
            

            XmlDocument xmlTemp = new XmlDocument();
            // hasPIR and UnitType are always written with just id, default and type; a null
            // default becomes default=''.
            if (paramInfo.InfoID != PARAM_NAME.hasPIR.ToString() && paramInfo.InfoID != PARAM_NAME.UnitType.ToString())
            {
                paramXml = string.Empty;
                if (paramInfo.InfoDefault != null)
                {
                    // A null field leaves its attribute out of the element entirely, while an
                    // empty string still writes the attribute with an empty value.
                    defaultAttr = " default='" + paramInfo.InfoDefault + "'";
                }

                if (paramInfo.InfoStart != null)
                {
                    startAttr = " start='" + paramInfo.InfoStart + "'";
                }

                if (paramInfo.InfoEnd != null)
                {
                    endAttr = " end='" + paramInfo.InfoEnd + "'";
                }

                if (paramInfo.InfoText != null)
                {
                    paramText = paramInfo.InfoText;
                }

                //先檢查是否有編輯的數值
                if (paramInfo.InfoEnumData.Count != 0)
                {
                    
                    enumGroupXml = string.Empty;
                    for (int i = 0; i < paramInfo.InfoEnumData.Count; i++)
                    {
                        enumConditionAttrs = string.Empty;
                        for (int j = 0; j < paramInfo.InfoEnumData[i].EnumCondition.Count; j++)
                        {
                            enumConditionAttrs = enumConditionAttrs + " " + paramInfo.InfoEnumData[i].EnumCondition.Keys.ElementAt(j) + "="
                            + "'" + paramInfo.InfoEnumData[i].EnumCondition.Values.ElementAt(j) + "'";
                        }                        
                        // A null EnumValue becomes cmd='', and EnumCondition pairs are written
                        // back as extra attributes, which is the form the option filtering reads.
                        enumGroupXml = enumGroupXml + "<ParamEnum cmd='" + paramInfo.InfoEnumData[i].EnumValue + "'" + enumConditionAttrs + ">" + paramInfo.InfoEnumData[i].EnumText + "</ParamEnum>";
                        
                    }
                    enumGroupXml = "<ParamEnumGroup>" + enumGroupXml + "</ParamEnumGroup>";
                    if (paramInfo.InfoID != PARAM_NAME.Standard.ToString())
                    {
                        paramXml = "<Param id='" + paramInfo.InfoID + "' type='" + paramInfo.InfoType + "'" + defaultAttr + startAttr + endAttr + ">" + enumGroupXml + "</Param>";
                    }
                    else
                    {
                        // Standard is the only param written with isRecognized='true'.
                        paramXml = "<Param id='" + paramInfo.InfoID + "' isRecognized='true' type='" + paramInfo.InfoType + "'" + defaultAttr + startAttr + endAttr + ">" + enumGroupXml + "</Param>";
                    }
                }
                else if (paramInfo.InfoText == null)
                {                    
                    paramXml = "<Param id='" + paramInfo.InfoID + "' type='" + paramInfo.InfoType + "'" + defaultAttr + startAttr + endAttr + "/>";
                    
                }
                else if (paramInfo.InfoText != null)
                {
                    // A text-only param keeps just id and type; default, start and end are not
                    // written in this form.
                    paramXml = "<Param id='" + paramInfo.InfoID + "' type='" + paramInfo.InfoType + "'>" + paramText + "</Param>";
                }
                xmlTemp.LoadXml(paramXml);
            }
            else
            {                
                paramEnum = paramEnum + "<Param id='" + paramInfo.InfoID + "' default='" + paramInfo.InfoDefault + "' type='" + paramInfo.InfoType + "'/>";
                xmlTemp.LoadXml(paramEnum);
            }

            // The node is imported so it belongs to m_BrandXML and can be inserted with
            // AppendChild, PrependChild or ReplaceChild, but it is not yet attached anywhere.
            return m_BrandXML.ImportNode(xmlTemp.DocumentElement, true);
        }

        /// <summary>
        /// set model attribute
        /// </summary>
        /// <param name="nodeElement"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool SetModelAttribute(XmlElement nodeElement, string name)
        {
            // Any failure, including a null element from a lookup that found nothing, becomes a
            // false return.
            try
            {
                string text = nodeElement.GetAttribute("id");
                XmlAttribute text1 = nodeElement.GetAttributeNode("id");
                XmlAttributeCollection attcol = nodeElement.Attributes;                
                string temp = "";
                foreach (XmlAttribute att in attcol)
                {                                        
                    temp += att.Name + "," + att.Value + Environment.NewLine;
                    if (att.Name == "id")
                    {
                        // Only the id value changes; other attributes and children are kept, so
                        // the element keeps its device or model classification.
                        att.Value = name;
                    }
                }                                
            }
            catch
            {
                return false;
            }
            return true;
        }
        
        //device、ref
        private void CreatNewXML(string deviceName)
        {
            string xmlTemp = string.Empty;
            // The new device has an empty InheritsGroup, which the model-adding methods need for
            // their AppendChild, and a hasPIR param with only a type.
            xmlTemp = "<CameraCapsGroup><CameraCaps id='" + deviceName + "'><InheritsGroup></InheritsGroup><ParamGroup><Param id='hasPIR' type='int'/></ParamGroup></CameraCaps></CameraCapsGroup>";
            // Loading through LoadXML also resets ConditionInfo.
            this.LoadXML(xmlTemp);
        }
        
        private void InitialValue()
        {            
            // Clears and re-seeds with every PARAM_NAME name set to "", so selections from a
            // previous document do not carry over.
            ConditionInfo.Clear();
            for (int i = 0; i < Enum.GetNames(typeof(PARAM_NAME)).Length; i++)
            {
                ConditionInfo.Add(Enum.GetNames(typeof(PARAM_NAME))[i], "");
            }
        }
    }
}
