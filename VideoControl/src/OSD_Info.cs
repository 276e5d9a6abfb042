using System;

namespace VideoControl
{
    /// <summary>
    /// What the on-screen display shows and where. The position strings are the names
    /// VideoControl matches: "Top-Left", "Top", "Top-Right", "Left", "Right", "Bottom-Left",
    /// "Bottom", "Bottom-Right".
    /// </summary>
    public class OSD_Info : ICloneable
    {
        public string DeviceID;
        public string DeviceName;
        public string OSDPosition;
        public string EventOSDPosition;
        public bool EnableDateTime;
        public bool EnableDeviceID;
        public bool EnableDeviceName;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
