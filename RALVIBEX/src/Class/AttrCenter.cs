/*
 * Declares two enumerations of named constants: one kind list with fixed integer values, and one
 * list of parameter keys numbered by the order in which they are declared.
 */
namespace RALVIBEX.Class {
    using RALVIBEX.Class;
    
    
    /// <summary>
    /// Each member has an explicit value, so reordering members keeps their numbers; note that ALL
    /// is 4 while MODEL is 5.
    /// </summary>
    public enum MODEL_TYPE {
        ATTRIBUTE = 0,
        PTZ = 1,
        DEVICE = 2,
        COMMAND = 3,
        ALL = 4,
        MODEL = 5,
    }
    
    /// <summary>
    /// No member has an explicit value, so Standard is 0 and each later member is one higher, and
    /// inserting or moving a member renumbers everything after it.
    /// </summary>
    public enum PARAM_NAME {
        Standard,
        StreamMode,
        hasPIR,
        UnitType,
        Protocol,
        Input,
        InputValue,
        Output,
        OutputValue,
        isQuadServer,
        VideoStatus,
        ChannelNumber,
        Motion,
        Sensor,
        MotionEnable,
        BitrateMode,
        AudioIn,
        AudioOut,
        MotionEditMode,
        ImageWidth,
        ImageHeight,
        Noise,
        CVBS,
        EncoderType1,
        EncoderType2,
        VideoOptions,
        AspectRatio,
        Resolution1,
        Resolution2,
        Bitrate1,
        Bitrate2,
        MaxBitrate1,
        MaxBitrate2,
        Quality1,
        Quality2,
        FrameRate1,
        FrameRate2,
        SWMountingType,
        FirmwareFisheyeSettingEnable,
        SoftwareFisheyeSettingEnable,
        DefaultFisheyeMode,
        DefaultRotateX,
        DefaultRotateY,
        Brightness1,
        Contrast1,
        Saturation1,
        Hue1,
        Brightness2,
        Contrast2,
        Saturation2,
        Hue2,
        Brightness3,
        Contrast3,
        Saturation3,
        Hue3,
        Brightness4,
        Contrast4,
        Saturation4,
        Hue4,
        /// <summary>
        /// Counting from Standard, VENDORNAME is 59 and WebConfig, the last member, is 68.
        /// </summary>
        VENDORNAME,
        PTZVendor,
        PTZProtocol,
        PTZAddress,
        PTZParity,
        PTZBaudRate,
        PTZAbsolutePosition,
        PTZMethod,
        PTZMode,
        WebConfig,
    }
}
