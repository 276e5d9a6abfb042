/*
 * Plain data holders describe two nested trees of string data: parameter groups hold parameter
 * entries, which hold enumeration options with condition maps, and command groups hold commands,
 * which hold parameter groups and then sub-parameter groups. Each constructor creates empty lists
 * and dictionaries, so a freshly built object can be filled without null checks. There is no
 * behaviour here; other code must fill and read these objects.
 */
#region 命名空间

using System;
using System.Collections.Generic;

#endregion 命名空间

namespace RALVIBEX.Class
{
    #region 参数读取

    public class ParamGroup
    {
        public String GroupID { get; set; }
        public List<ParamInfo> GroupInfo { get; set; }

        public ParamGroup()
        {
            GroupInfo = new List<ParamInfo>();
        }
    }

    public class ParamInfo
    {
        public String InfoID { get; set; }
        public String InfoDefault { get; set; }
        public String InfoType { get; set; }
        public String InfoStart { get; set; }
        public String InfoEnd { get; set; }
        public String InfoText { get; set; }
        public List<ParamEnum> InfoEnumData { get; set; }
        /// <summary>
        /// InfoItems is a public field rather than a property, but like the others it starts empty;
        /// Dictionary.Add throws on a duplicate key while the indexer overwrites it.
        /// </summary>
        public Dictionary<String, String> InfoItems;

        public ParamInfo()
        {
            InfoEnumData = new List<ParamEnum>();
            InfoItems = new Dictionary<string, string>();
        }
    }

    public class ParamEnum
    {
        public String EnumValue { get; set; }
        public String EnumText { get; set; }
        public Dictionary<String, String> EnumCondition;

        public ParamEnum()
        {
            EnumCondition = new Dictionary<string, string>();
        }
    }

    #endregion 参数读取

    #region 命令读取

    public class CommandGroup
    {
        public String CommandID;
        public List<CommandInfo> GroupInfo;

        public CommandGroup()
        {
            GroupInfo = new List<CommandInfo>();
        }
    }

    public class CommandInfo
    {
        public Dictionary<String, String> CommandAttribute;
        public List<CommandParamGroup> CommandParam;

        public CommandInfo()
        {
            CommandAttribute = new Dictionary<string, string>();
            CommandParam = new List<CommandParamGroup>();
        }
    }

    public class CommandParamGroup
    {
        public Dictionary<String, String> Param;
        /// <summary>
        /// SubParamGroup holds only a flat map, so the nesting stops two levels below a command.
        /// </summary>
        public List<SubParamGroup> SubParam;

        public CommandParamGroup()
        {
            Param = new Dictionary<string, string>();
            SubParam = new List<SubParamGroup>();
        }
    }

    public class SubParamGroup
    {
        public Dictionary<String, String> Param;

        public SubParamGroup()
        {
            Param = new Dictionary<string, string>();
        }
    }

    #endregion 命令读取
}
