/*
 * Declares the managed side of a native media-engine interface: error codes, mode and operation
 * enums, marshaling structs and stdcall callback delegates. None of the structs declares a
 * StructLayout, so each gets C#'s default sequential layout with natural alignment and ANSI
 * strings when passed through Marshal. Fixed-size strings and arrays must fit their SizeConst.
 * Connection settings travel as a ContactType value stored in an int, plus ports, addresses and
 * credentials. Every callback delegate takes a 32-bit userParam first, and most deliver data as an
 * IntPtr and length that managed code has to copy out itself.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RalnoLio {
    /// <summary>
    /// Backed by uint so a native unsigned return value can be cast straight to this enum. Casting
    /// a value with no member, such as 5, yields the bare number and not a name; Enum.IsDefined
    /// tells the two apart.
    /// </summary>
    public enum KMpeg4ErrorCode : uint
    {
        /// <summary>
        /// Zero is the only success value, so a check against NoError covers every failure code
        /// below.
        /// </summary>
        NoError = 0,

        /// <summary>
        /// Codes 1 to 4 form the "already attached" group and codes 11 to 14 the "cannot load"
        /// group, in the same adaptor order, so each load failure equals its attach code plus 10
        /// (for example, Codec: 2 becomes 12).
        /// </summary>
        AvcAdaptorAttachedAlready = 1,
        CodecAdaptorAttachedAlready = 2,
        FileAdaptorAttachedAlready = 3,
        DrawerAdaptorAttachedAlready = 4,

        CanNotLoadAvcAdaptor = 11,
        CanNotLoadCodecAdaptor = 12,
        CanNotLoadFileAdaptor = 13,
        CanNotLoadDrawerAdaptor = 14,

        /// <summary>
        /// The values jump from 14 to 22, and from 22 onward they run without gaps up to
        /// ConnectFail at 31.
        /// </summary>
        BadUrlCommand = 22,
        BadIpOrPort = 23,					//Contact server fail:Bad Ip or Port or UserID or Password
        BadParameter = 24,

        NoConnection = 25,
        Tcp10NotSupportedSoundDevice = 26,
        AudioTokenWasTaken = 27,
        HaveNoAudioToken = 28,
        FailToInitAudioCaptureDevice = 29,
        CreateFileFail = 30,
        ConnectFail = 31,

    }

    /// <summary>
    /// Values run from 0 to 5 in declaration order, so enZalvaRel_E96 is 5.
    /// </summary>
    public enum En_Fisheye_Module
    {
        enZalvaRel_KCM3911 = 0,
        enZalvaRel_KCM7911,
        enZalvaRel_B54,
        enZalvaRel_B55,
        enZalvaRel_B56,
        enZalvaRel_E96
    }

    /// <summary>
    /// The two groups are numbered separately. The first runs 0 to 4, and the second restarts at
    /// 20, giving enWall_PanoramaFocus 21 and enCeiling_Surround 24. Code that loops or indexes
    /// over these values has to allow for the gap between 4 and 20.
    /// </summary>
    public enum En_Fisheye_Mode
    {
        //外部魚眼鏡頭 
        enWall_Dewarping = 0,			//Wall mount 去扭曲
        enWall_Panorama,				//Wall mount 環景

        enCeiling_Dewarping,			//Ceiling mount 去扭曲
        enCeiling_Panorama,				//Ceiling  mount 環景
        enCeiling_DoublePanorama,		//Ceiling  mount 雙環景	

        //內建魚眼工控機 
        enWall_DoublePanorama = 20,		//Wall mount 雙環景
        enWall_PanoramaFocus,			//牆面半環景
        enWall_Surround,				//牆面四方型環景(四臂模式)

        enCeiling_PanoramaFocus,		//Ceiling mount 天花板半環景
        enCeiling_Surround,				//Ceiling mount 天花板四方型環景(四臂模式)
    }

    /// <summary>
    /// Implicit values are 0, 1 and 2.
    /// </summary>
    public enum En_Fisheye_Coord_Mode
    {
        enWall_Panorama2PTZ = 0,
        enCeiling_Panorama2PTZ,
        enOriginalFeyeCoordinate
    }

    /// <summary>
    /// Four ints, 16 bytes in all, describing a region by its origin and size rather than by its
    /// edges.
    /// </summary>
    public struct _tagSubWindowInfo 
	{
		public int iX;
		public int iY;
		public int iWidth;
		public int iHeight;
	};
	
    /// <summary>
    /// Under default layout the four bytes start at offset 4. UniCastIP starts at 8, PlayFileName
    /// at 40, the ports at 424 and the two ushorts at 464, for a marshaled size of 468 bytes.
    /// ContactType holds a value of the ContactType enum cast to int. Its numbers come from the
    /// enum, not from the order of the names listed above (PlaybackAvi is 60).
    /// </summary>
    public struct MediaConnectionConfig
	{
		//The Application Connect Type
		//default is ContactTypeRtspPreview
		//ContactTypeUnuse
		//ContactTypeUnicastWocPreview		
		//ContactTypeMulticastWocPreview	//support decode fail call OnMotionDetectOn
		//ContactTypeRtspPreview			
		//ContactTypeControlOnly
		//ContactTypeUnicastPreview			
		//ContactTypeMulticastPreview		
		//ContactTypePlayback				
		//ContactTypePlaybackAvi				
		//ContactTypeCardPreview				
		//ContactTypeMultiplePlayback		
		//ContactTypeHttpRtspWocPreview		
		//ContactTypeHttpRtspPreview			
		//ContactTypeHttp					
		//ContactTypeRtspRtpudpPreview		
		//ContactTypeRtspRtpudpWocPreview	
		//ContactTypeHttpWocPreview				
		//ContactTypeHttpPreview				
		//ContactTypeHttpControlOnly			
		//ContactTypeHttpMessage				
		//ContactTypeHttpRemotePlayback		
		//ContactTypeHttpAudioTransfer				
		//ContactTypeRtspRtpudpAxisPreview	
		//ContactTypeHttpRtspRtpAxisPreview	
		//ContactTypeRtspRtpudpVivotekPreview
		//ContactTypeRtspRtpudpSonyPreview	
		//ContactTypeMax					

       public int ContactType;
      	/// <summary>
      	/// These four single-byte fields pack together between ContactType and UniCastIP, with no
      	/// padding.
      	/// </summary>
      	public byte ChannelNumber;
	    public byte TCPVideoStreamID;
        public byte RTPVideoTrackNumber; 
        public byte RTPAudioTrackNumber;

		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=16)]
		public string UniCastIP;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string MultiCastIP;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string PlayFileName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string UserID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string Password;

        /// <summary>
        /// The ten uint ports sit back to back. They follow a different order from MediaPortInfo,
        /// so copy between the two by field name, not by position.
        /// </summary>
        public uint RegisterPort;
        public uint StreamingPort;
        public uint ControlPort;
        public uint MultiCastPort;
        public uint SearchPortC2S;
        public uint SearchPortS2C;
        public uint HTTPPort;
        public uint RTSPPort;
        public uint Reserved1;
        public uint Reserved2;

        /// <summary>
        /// The two ushorts end the struct with no trailing padding, because 468 is already a
        /// multiple of 4.
        /// </summary>
        public ushort ConnectTimeOut;
        public ushort EncryptionType;
	};

    /// <summary>
    /// Identical to MediaConnectionConfig except that UniCastIP is 256 bytes. That moves every
    /// later field by 240 bytes and brings the marshaled size to 708, so the two structs are not
    /// interchangeable through a pointer.
    /// </summary>
    public struct MediaConnectionConfig2
	{
		//The Application Connect Type
		//default is ContactTypeRtspPreview
		//ContactTypeUnuse
		//ContactTypeUnicastWocPreview		
		//ContactTypeMulticastWocPreview	//support decode fail call OnMotionDetectOn
		//ContactTypeRtspPreview			
		//ContactTypeControlOnly
		//ContactTypeUnicastPreview			
		//ContactTypeMulticastPreview		
		//ContactTypePlayback				
		//ContactTypePlaybackAvi				
		//ContactTypeCardPreview				
		//ContactTypeMultiplePlayback		
		//ContactTypeHttpRtspWocPreview		
		//ContactTypeHttpRtspPreview			
		//ContactTypeHttp					
		//ContactTypeRtspRtpudpPreview		
		//ContactTypeRtspRtpudpWocPreview	
		//ContactTypeHttpWocPreview				
		//ContactTypeHttpPreview				
		//ContactTypeHttpControlOnly			
		//ContactTypeHttpMessage				
		//ContactTypeHttpRemotePlayback		
		//ContactTypeHttpAudioTransfer				
		//ContactTypeRtspRtpudpAxisPreview	
		//ContactTypeHttpRtspRtpAxisPreview	
		//ContactTypeRtspRtpudpVivotekPreview
		//ContactTypeRtspRtpudpSonyPreview	
		//ContactTypeMax					

        public int ContactType;
      	public byte ChannelNumber;
	    public byte TCPVideoStreamID;
        public byte RTPVideoTrackNumber;
        public byte RTPAudioTrackNumber;

		/// <summary>
		/// Up to 255 characters plus the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string UniCastIP;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string MultiCastIP;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string PlayFileName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string UserID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string Password;

		public uint RegisterPort;
		public uint StreamingPort;
		public uint ControlPort;
		public uint MultiCastPort;
		public uint SearchPortC2S;
		public uint SearchPortS2C;
		public uint HTTPPort;
		public uint RTSPPort;
        public uint Reserved1;
        public uint Reserved2;

		public ushort ConnectTimeOut;
		public ushort EncryptionType;
	}; 

    /// <summary>
    /// Under default alignment, Length sits at offset 8, Time at 12, FrameCount at 20, Timestamp at
    /// 28, Motion1 at 36 and preCounts at 45, and the size rounds up to 48. Each version block only
    /// adds fields after the previous one, so earlier offsets stay where they are.
    /// </summary>
    public struct B2
    {
        /// <summary>
        /// The first eight fields are single bytes, which places Length on a 4-byte boundary at
        /// offset 8.
        /// </summary>
        public byte MagicValue1;
        public byte MagicValue2;
        public byte MagicValue3;
        public byte MagicValue4;
        public byte MessageType;
        public byte StreamId;
        public byte ExtLength;
        public byte Rsvd;

        /// <summary>
        /// Signed 32-bit, unlike the unsigned len in B2_HEADER_V2.
        /// </summary>
        public int Length;
        
        // version 2
        public uint Time;
        public byte TimeZone;
        public byte VideoLoss;
        public byte Motion;
        public byte DryContact;
        public int FrameCount;
        /// <summary>
        /// These four bytes fill offsets 24 to 27, right after FrameCount.
        /// </summary>
        public byte Resolution;
        public byte BitRate;
        public byte FpsMode;
        public byte Fps;
        // version 3
        public uint Timestamp;
        public uint TimeStampMs;
        // version 4
        public short Motion1;
        public short Motion2;
        public short Motion3;
        public byte FixTimeZone;
        
        /// <summary>
        /// The final three bytes end at offset 45. Default layout pads the struct by two bytes to
        /// reach a multiple of 4.
        /// </summary>
        public byte isReset;
        public byte isPre;
        public byte preCounts;
    };

    //defined in zalvarel_b2.h
    public enum B2MessageType : byte
    {
        /// <summary>
        /// Byte-backed to match the single-byte msg_type and MessageType fields, so either field
        /// can be cast to this enum.
        /// </summary>
        None = 0,
        VideoMPEG4 = 1,
        Audio8KPCM = 2,
        AudioTimestamp8KPCM = 3,
        VideoMJPEG = 4,
        VideoH264 = 5,
        AudioG711A = 6,
        AudioG711U = 7,
    };

    //defined in zalvarel_b2.h
    public struct B2_HEADER_V2
    {
        /// <summary>
        /// Four bytes inline. ByValTStr keeps one of them for the terminator, so at most three
        /// characters come back as text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string b2h;

        public byte msg_type;
        public byte stream_id;
        public byte ext_b2_len;
        public byte rsvd;

        /// <summary>
        /// The four header bytes plus len make a 12-byte marshaled struct, the same offsets as the
        /// first 12 bytes of B2.
        /// </summary>
        public uint len;
    };

    /// <summary>
    /// Four ints followed by a 32-byte ANSI string, 48 bytes in all. Version holds at most 31
    /// characters.
    /// </summary>
    public struct CapSearchCapcard
    {
        public int iCardID;
        public int iPciSlot;
        public int iChannelID;
        public int iInstanceID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Version;
    };

    /// <summary>
    /// Unsigned twin of TimeVal. This one is nested inside MEDIA_DEVICE_STATUS.
    /// </summary>
    public struct timeval
    {
        public uint tv_sec;
        public uint tv_usec;
    };

    /// <summary>
    /// Signed twin of timeval, 8 bytes, passed by value to TimeCodeCallbackEx.
    /// </summary>
    public struct TimeVal
    {
        public int tv_sec;
        public int tv_usec;
    };

    //defined in MediaConfig.h
    public struct MEDIA_DEVICE_STATUS
    {
         /// <summary>
         /// Offsets under default layout: DateTime 0, the four status bytes 4 to 7, Count 8, the
         /// four rate bytes 12 to 15, the nested timeval 16 to 23, the motion vectors 24 to 29,
         /// FixTimeZone 30 and reserved 31, for 32 bytes in all.
         /// </summary>
         public uint DateTime;
	     public byte TimeZone;
	     public byte VideoLoss;
	     public byte Motion;
	     public byte DIO;
         public uint Count;
         public byte Resolution;
         public byte Bitrate;
         public byte FpsMode;
         public byte FpsNumber;

         /// <summary>
         /// Splits the time into seconds and microseconds, while DateTime keeps only whole seconds.
         /// </summary>
         public timeval DateTimeIncludeMocroSecond; 

         /// <summary>
         /// Unsigned 16-bit, whereas the matching Motion1 to Motion3 in B2 are signed shorts.
         /// </summary>
         public ushort MotionVector1;
         public ushort MotionVector2;
         public ushort MotionVector3;
         public byte FixTimeZone;

         /// <summary>
         /// Takes exactly one byte, which keeps the struct at 32 bytes. With ByValTStr that byte is
         /// the terminator, so no text fits.
         /// </summary>
         [MarshalAs(UnmanagedType.ByValTStr,SizeConst=1)]
         public string reserved;
    }

    /// <summary>
    /// Eight uints, 32 bytes.
    /// </summary>
    public struct MediaVideoConfig
    {
        public uint dwTvStander;
        public uint dwVideoResolution;
        public uint dwBitsRate;
        public uint dwVideoBrightness;
        public uint dwVideoContrast;
        public uint dwVideoSaturation;
        public uint dwVideoHue;
        public uint dwFps;
    } ;

    /// <summary>
    /// Every field is a signed 16-bit short despite the dw prefix, giving 20 bytes. It also adds
    /// dwEncoder and dwQuality, so it cannot be copied field by field onto MediaVideoConfig.
    /// </summary>
    public struct MediaVideoConfig2
    {
        /// <summary>
        /// First field, so every setting after it sits two bytes later than its position in
        /// MediaVideoConfig would suggest.
        /// </summary>
        public short dwEncoder;
        public short dwTvStander;
        public short dwVideoResolution;
        public short dwBitsRate;
        public short dwQuality;
        public short dwVideoBrightness;
        public short dwVideoContrast;
        public short dwVideoSaturation;
        public short dwVideoHue;
        public short dwFps;
    };

    /// <summary>
    /// hWnd is pointer-sized, so the marshaled size depends on the process. A 64-bit process gets 4
    /// bytes of padding after DrawerInterface, putting rect at offset 16 and the size at 32; a
    /// 32-bit process gets 24.
    /// </summary>
    public struct MediaRenderInfo
    {
        //显示接口， 内部AnyCap或者直接使用VMR Renderer 接口
        //1: VideoFeederVmr  2: VideoFeederEvr(Empty vmr9 default)
        public int DrawerInterface;
        //窗口句柄
        public IntPtr hWnd;
        //显示区域
        public Rect rect;
    } ;

    /// <summary>
    /// This struct stores edges, not a size, unlike _tagSubWindowInfo. A 640 by 480 area at the
    /// origin is left 0, top 0, right 640, bottom 480, and width is right minus left.
    /// </summary>
    public struct Rect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    //define in MediaEngineStatus.h
    public struct RawFileHeader
    {
        /// <summary>
        /// Fifteen uints, 60 bytes. Each version block only adds fields after earlier ones, so
        /// older offsets stay fixed.
        /// </summary>
        public uint MagicValue;
        public uint StreamType;
        public uint VideoType;
        public uint AudioType;
        public uint ControlType;
		// add Version 3.0
        public uint Audio2Type;
        public uint Control2Type;
        public uint BiteRate;
        public uint FPS;
		// add Version 3.9
        public uint Resolution;
        /// <summary>
        /// Reserve1 to Reserve6 keep the header at a fixed size so later fields can use them.
        /// </summary>
        public uint Reserve1;
        public uint Reserve2;
        public uint Reserve3;
        public uint Reserve4;
        public uint Reserve5;
        public uint Reserve6;
    };

    /// <summary>
    /// Default alignment puts 3 padding bytes after btTimeZoneHex, so dwGOP is at offset 12.
    /// FileSize is pushed from offset 20 to 24, giving a 32-byte struct. Mp4FileRecordInfo has the
    /// same shape.
    /// </summary>
    public struct RawFileinfo
    {
        public uint tBeginTime;
        public uint tEndTime;
        /// <summary>
        /// Byte-sized, so the uint after it is padded to the next 4-byte boundary.
        /// </summary>
        public byte btTimeZoneHex;
        public uint dwGOP;
        public uint dwFrameCount;
        /// <summary>
        /// Unsigned 64-bit, so file sizes past 4 GB fit here.
        /// </summary>
        public ulong FileSize;
    };

    /// <summary>
    /// Four uints and a trailing byte make 17 bytes, padded to 20 under default layout.
    /// </summary>
    public struct RawTimeinfo
    {
	    public uint dwSize;
	    public uint dwBeginTime;
        public uint dwEndTime;
        public uint dwTimeZone;
	    /// <summary>
	    /// Padding follows this last byte, which matters when dwSize is filled from Marshal.SizeOf.
	    /// </summary>
	    public byte nTimeComplementarity;
    };

    /// <summary>
    /// dwSize at 0 is followed by 4 bytes of padding, because the longs align to 8. That puts
    /// nBeginTimeSec at 8, nEndTimeSec at 16, the milliseconds at 24 and 26, dwTimeZone at 28 and
    /// the flag at 32. Marshal.SizeOf therefore reports 40.
    /// </summary>
    public struct RawTimeinfo2
    {
	    /// <summary>
	    /// Filled with the marshaled size of this struct, 40 with default packing, which the
	    /// receiver can use to tell this layout from RawTimeinfo.
	    /// </summary>
	    public uint dwSize; //< RawTimeinfo2 size
	    public long nBeginTimeSec; //< begin time second
        public long nEndTimeSec; //< end time second
        public short sBeginTimeMilliSec; //< begin time millisecond
        public short sEndTimeMilliSec; //< end time millisecond
        public uint dwTimeZone; //< time zone
	    public byte nTimeComplementarity; //< date time no used
    };

    /// <summary>
    /// Two uints followed by inline arrays of 12 and 3 entries make 68 bytes.
    /// </summary>
    public struct MediaMotionInfo
    {
        public uint dwEnable;
        public uint dwRangeCount;

        /// <summary>
        /// ByValArray copies exactly SizeConst entries inline. Allocate dwRange with 12 and
        /// dwSensitive with 3 entries before marshaling out, because a shorter array makes
        /// marshaling throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12, ArraySubType = UnmanagedType.U4)]
        public uint[] dwRange;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
        public uint[] dwSensitive;
    } ;

    /// <summary>
    /// 2 + 16 + 4 × 4 uints make 136 bytes, the same size and order as RawMotionInfoEx. The
    /// difference is that this struct uses arrays and unsigned values where that one uses named
    /// signed fields.
    /// </summary>
    public struct MediaMotionInfoEx
    {
        public uint dwEnable;
        public uint dwRangeCount;

        /// <summary>
        /// Each array must be created with its declared length (16, then 4, 4, 4, 4), or marshaling
        /// throws.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U4)]
        public uint[] dwRange;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U4)]
        public uint[] dwSensitive;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U4)]
        public uint[] dwTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U4)]
        public uint[] dwThreshold;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U4)]
        public uint[] bEnable;
    }

    /// <summary>
    /// Spells out as named ints the same 34 four-byte slots that MediaMotionInfoEx holds in arrays,
    /// so no array allocation is needed before marshaling.
    /// </summary>
    public struct RawMotionInfoEx
    {
        public int dwEnable;         
        public int dwRangeCount;     
        /// <summary>
        /// Four groups of x, y, w, h fill the 16 slots that correspond to dwRange in
        /// MediaMotionInfoEx.
        /// </summary>
        public int x1;                
        public int y1;               
        public int w1;               
        public int h1;              
        public int x2;               
        public int y2;               
        public int w2;              
        public int h2;              
        public int x3;	        
        public int y3;	            
        public int w3;	           
        public int h3;	           
        public int x4;	            
        public int y4;	            
        public int w4;	            
        public int h4;	            
        /// <summary>
        /// Sensitive, Time, Threshold and Enabled each come in groups of four, one per region group
        /// above.
        /// </summary>
        public int Sensitive1;         
        public int Sensitive2;         
        public int Sensitive3;         
        public int Sensitive4;
       
        public int Time1;           
        public int Time2;           
        public int Time3;           
        public int Time4;           
        public int Threshold1;           
        public int Threshold2;           
        public int Threshold3;           
        public int Threshold4;

        public int Enabled1;           
        public int Enabled2;          
        public int Enabled3;          
        public int Enabled4;  

    } 

    /// <summary>
    /// Three 4-byte fields make 12 bytes.
    /// </summary>
    public struct MediaPirConfig
    {
        /// <summary>
        /// UnmanagedType.Bool marshals as a 4-byte Win32 BOOL, unlike the 1-byte I1 booleans in
        /// VideoTransformConfig and the callbacks.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;        
        public uint dwSensitive;    
        public uint dwTime;         
    }

    /// <summary>
    /// Implicit values run from 0, with PtzMoveUp at 0, through the diagonals to PtzMoveStop at 8.
    /// </summary>
    public enum PtzMoveOperation {
	    PtzMoveUp = 0,
	    PtzMoveDown,
	    PtzMoveLeft,
	    PtzMoveRight,
	    PtzMoveUpLeft,
	    PtzMoveUpRight,
	    PtzMoveDownLeft,
	    PtzMoveDownRight,
	    PtzMoveStop
    };


    /// <summary>
    /// In, out and stop take 0, 1 and 2, the same numbering that PtzZoomOperation uses.
    /// </summary>
    public enum PtzFocusOperation  {
	    PtzFocusIn = 0,
	    PtzFocusOut,		
	    PtzFocusStop		
    };

    /// <summary>
    /// PtzIrisAuto is 3, placed after stop; the other PTZ enums end at their stop value.
    /// </summary>
    public enum PtzIrisOperation
    {
	    PtzIrisOpen = 0,
	    PtzIrisClose,		
	    PtzIrisStop,	
        PtzIrisAuto
    } ;

    public enum PtzZoomOperation
    {
	    PtzZoomIn = 0,
	    PtzZoomOut,		
	    PtzZoomStop		
    } ;

    /// <summary>
    /// Only two values: set is 0 and goto is 1.
    /// </summary>
    public enum PtzPresetOperation
    {
	    PtzPresetSet = 0,
	    PtzPresetGoto
    };

    public enum PtzOsdOperation
    {
	    PtzOsdOn = 0,
	    PtzOsdOff,		
	    PtzOsdUp,		
	    PtzOsdDown,		
	    PtzOsdLeft,		
	    PtzOsdRight,		
	    PtzOsdEnter,	
	    PtzOsdLeave,		
	    PtzOsdStop		
    } ;

    public enum PtzDnOperation
    {
	    PtzDnOn = 0,
	    PtzDnOff,
	    PtzDnAutoOn,		
	    PtzDnAutoOff		
    } ;

    public enum PtzBlcOperation
    {
	    PtzBlcOn = 0,		
	    PtzBlcOff		
    } ;

    /// <summary>
    /// int + 32 + 32 + 512 + int bytes make 584 in all. Every field is 4-byte aligned, so no
    /// padding is added.
    /// </summary>
    public struct MediaPtzProtocol
    {
        public int nSourceType;

	    /// <summary>
	    /// PTZ protocol information
	    /// </summary>
	    [MarshalAs(UnmanagedType.ByValTStr,SizeConst=32)]
	    public string szVender;

	    [MarshalAs(UnmanagedType.ByValTStr,SizeConst=32)]
	    public string szProtocol;

	    /// <summary>
	    /// Holds up to 511 characters, a much larger limit than the 31 allowed for vendor and
	    /// protocol.
	    /// </summary>
	    [MarshalAs(UnmanagedType.ByValTStr,SizeConst=512)]
	    public string szProtocolFileName;

	    /// <summary>
	    /// PTZ IP visca_id information
	    /// </summary>
	    public int dwAddressID;
    };

    //defined in MediaConfig.h
    public struct MediaPortInfo
    {
	    /// <summary>
	    /// Eight uints, 32 bytes. The order here is HTTP first and RTSP last, which differs from
	    /// the port order in MediaConnectionConfig.
	    /// </summary>
	    public uint PORT_HTTP;
	    public uint PORT_SearchPortC2S;
	    public uint PORT_SearchPortS2C;
	    public uint PORT_Register;
	    public uint PORT_Control;
	    public uint PORT_Streaming;
	    public uint PORT_Multicast;
	    public uint PORT_RTSP;
    };

    //define in MediaEngineStatus.h
    public struct Mp4FileRecordInfo
    {
        /// <summary>
        /// Same shape as RawFileinfo: padding after the byte puts dwGOP at 12 and FileSize at 24,
        /// for 32 bytes.
        /// </summary>
        public uint tBeginTime;
        public uint tEndTime;
        public byte btTimeZone;
        public uint dwGOP;
        public uint dwFrameCount;
        public ulong FileSize;
    } ;

     /// <summary>
     /// Each string field holds at most 15 characters. Together the three are 48 bytes, followed by
     /// two uints for 56 in all.
     /// </summary>
     public struct StreamingEngineConfig
    {
	    [MarshalAs(UnmanagedType.ByValTStr,SizeConst=16)]
	    public string szUserID ;
        /// <summary>
        /// This attribute belongs to szUserPwd below. The blank line between them does not separate
        /// the attribute from its field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        
	    public  string szUserPwd ;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
	    public  string szServerIP ;
         public uint dwStreamingPort ;
        public uint dwControlPort ;

    };

    /// <summary>
    /// Widens the strings to 64, 64 and 256 bytes, so the ports move to offset 384 and the struct
    /// is 392 bytes. It cannot stand in for StreamingEngineConfig.
    /// </summary>
    public struct StreamingEngineConfig2
    {
	    [MarshalAs(UnmanagedType.ByValTStr,SizeConst=64)]
	    public string szUserID ;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        
	    public  string szUserPwd ;
        /// <summary>
        /// Up to 255 characters, against 15 in StreamingEngineConfig.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
	    public  string szServerIP ;
        public uint dwStreamingPort ;
        public uint dwControlPort ;
    };

    /// <summary>
    /// Implicit values are 0 to 3, with AutoDetect at 3.
    /// </summary>
    public enum DeviceType
    {
        SingleChannelVideoServer = 0,
        Acd2000QVideoServer,
        Sed2300QVideoServer,
        AutoDetect
    }

    /// <summary>
    /// Values 0 to 20 are consecutive, ending with ContactTypeHttpAudioTransfer at 20. The later
    /// members carry explicit numbers, so a value is not its position in the list.
    /// </summary>
    public enum ContactType
    {
        ContactTypeUnuse = 0,
        ContactTypeUnicastWocPreview,        
        ContactTypeMulticastWocPreview,	
        ContactTypeRtspPreview,		        
        ContactTypeControlOnly,		        
        ContactTypeUnicastPreview,	        
        ContactTypeMulticastPreview,	    
	    ContactTypePlayback,			    
        ContactTypeCardPreview,			    
        ContactTypeMultiplePlayback,        
        ContactTypeHttpRtspWocPreview,      
        ContactTypeHttpRtspPreview,	        
        ContactTypeHttp,			        
        ContactTypeRtspRtpudpPreview,	    
        ContactTypeRtspRtpudpWocPreview,    
        ContactTypeHttpWocPreview,	    
        ContactTypeHttpPreview,		    
        ContactTypeHttpControlOnly,	    
        ContactTypeHttpMessage,		    
        ContactTypeHttpRemotePlayback,	    
        ContactTypeHttpAudioTransfer,	    
        /// <summary>
        /// Jumps to 60. Code that checks ranges must not assume values stop at 20.
        /// </summary>
        ContactTypePlaybackAvi = 60,		    
        ContactTypeRtspRtpudpAxisPreview = 100,		    
        ContactTypeHttpRtspRtpAxisPreview = 101, 
        ContactTypeRtspRtpudpVivotekPreview = 110,
        ContactTypeRtspRtpudpSonyPreview	= 120,	
        /// <summary>
        /// ContactTypeMax is 9999 and lies far above the largest real type, 120, so it works as an
        /// upper bound and not as a count of types.
        /// </summary>
        ContactTypeMax = 9999
    };

    //define in MediaEngineStatus.h
    public struct MediaCommand
    {
      /// <summary>
      /// dwCommandType selects the command, and the rest of the struct carries the addresses and
      /// byte lengths of the command and result buffers.
      /// </summary>
      public uint dwCommandType;
      /// <summary>
      /// SysInt makes the field pointer-sized. Under default alignment the struct is 40 bytes in a
      /// 64-bit process and 20 in a 32-bit one.
      /// </summary>
      [MarshalAs(UnmanagedType.SysInt)]
      public IntPtr pCommand;
      /// <summary>
      /// The struct copies only the addresses, not the buffers. The memory behind pCommand and
      /// pResult has to be allocated by the caller and remain valid for the whole call.
      /// </summary>
      public int nCommandLength;
      [MarshalAs(UnmanagedType.SysInt)]
      public IntPtr pResult;
      public int nResultLength;
    };

    /// <summary>
    /// None of the fields has an access modifier, so they are private. Managed code gets values
    /// into this struct only through marshaling, for example Marshal.PtrToStructure, not through
    /// field access.
    /// </summary>
    public struct _tagFishEyeCurrentCoordinate
    {
        /// <summary>
        /// Four ints come before the point array, which starts at offset 16.
        /// </summary>
        int Pan;			// 0~359999
        int Tilt;		    //	0 ~ 900
        int Zoom;			// 1000 ~ 5000
        int point_counts;	       // max count < 128
        /// <summary>
        /// ByValArray copies all 128 points whatever point_counts says. Each System.Drawing.Point
        /// is two ints, so the array takes 1024 bytes and the struct 1040.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        Point[] pts;		//可點擊範圍座標
    };

    /// <summary>
    /// Like the other St_ structs here, the fields are private and can only be filled through
    /// marshaling.
    /// </summary>
    public struct St_Ceiling_D 
    {
	    int Pan;
	    int Tilt;
        int Zoom;
    };

    /// <summary>
    /// Default alignment adds 4 bytes after Move_XP so that View starts at offset 8, making this
    /// struct 16 bytes.
    /// </summary>
    public struct St_Ceiling_DP 
    {
	    /// <summary>
	    /// An int next to a double, so padding follows it.
	    /// </summary>
	    int Move_XP;
	    double View;	
    };

    public struct St_Ceiling_P 
    {
	    double View;    
    };

    public struct St_Wall_D 
    {
	    int Pan;
	    int Tilt;
	    int Zoom;
    };

    public struct St_Wall_P 
    {
    	double ViewX;
	    double ViewY;
    };

    public struct St_Rectangle 
    {
	    int RectNumber;
	    int RectStartX;
	    int RectStartY;
	    int RectWidth;
	    int RectHeight;
    };

    /// <summary>
    /// Holds the parameter block for every fisheye mode side by side, not overlapped as a union, so
    /// each instance carries all six blocks.
    /// </summary>
    public struct St_Fisheye_Parameter 
    {
	    St_Wall_D Wall_D;
	    St_Wall_P Wall_P;
	    St_Ceiling_D Ceiling_D;    
	    St_Ceiling_P Ceiling_P;
	    St_Ceiling_DP Ceiling_DP;  
	    St_Rectangle Rectangle;  
    };

    /// <summary>
    /// Default layout adds 3 padding bytes after each 1-byte bool. That puts nVideoOutType at 4 and
    /// nResolution at 20, for 24 bytes.
    /// </summary>
    public struct VideoTransformConfig 			//only Video
    {
        /// <summary>
        /// I1 marshals the bool as a single byte rather than the 4-byte default.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool bTransfer;
        public int nVideoOutType;
        public int nBitRate;
        public int nFpsNum;

         /// <summary>
         /// Another 1-byte bool, so nResolution after it is aligned to offset 20.
         /// </summary>
         [MarshalAs(UnmanagedType.I1)]
        public bool bReSize;
        public int nResolution;
    };

    //define in MediaEngineCallback.h
    //typedef void (WINAPI *RawDataCallback)(unsigned long userParam, 
    //    unsigned long dwdataType, void *buf, unsigned long len);
    //            KOBA_STREAMTYPE_VIDEO = 1,
    //            KOBA_STREAMTYPE_AUDIO = 2,
    //            KOBA_STREAMTYPE_CONTROL = 4,
    //            KOBA_STREAMTYPE_MOTION = 8,
    //            KOBA_STREAMTYPE_DI = 0x10,
    //            KOBA_STREAMTYPE_DO = 0x20,

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void RawDataCallback(UInt32 userParam, uint dwdataType, IntPtr buf, uint len);

 /// <summary>
 /// As with every delegate here, an instance handed to native code has to stay referenced from
 /// managed code, for example in a field, for as long as native code may call it. Otherwise the
 /// garbage collector can reclaim it.
 /// </summary>
 [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void FilePlayCompleteCallback(UInt32 userParam);

    //define in MediaEngineCallback.h
    //typedef void (WINAPI *FirstB2Callback)(unsigned long userParam, const B2* unalignedB2, B2MessageType b2MsgType, unsigned int length);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void FirstB2Callback(UInt32 userParam, IntPtr buf, B2MessageType b2MsgType, uint len);

    /// <summary>
    /// b2, bmpinfo and buf come in as raw pointers. len and the width and height values are the
    /// only sizes passed, so Marshal.Copy with len bytes is the way to take a managed copy of the
    /// image data.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ImageCallback3(UInt32 userParam, IntPtr b2, IntPtr bmpinfo, IntPtr buf, uint len, uint dwWidth, uint dwHeight);

    /// <summary>
    /// Takes userParam alone, which is 32 bits to match the native unsigned long, itself 32-bit on
    /// Windows in both 32- and 64-bit processes.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void NetworkLossCallback(UInt32 userParam);

    /// <summary>
    /// The time code arrives as a single uint, whereas TimeCodeCallbackEx adds microseconds.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void TimeCodeCallback(UInt32 userParam, uint timeCode);

    /// <summary>
    /// TimeVal is passed by value as an 8-byte struct of signed seconds and microseconds.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void TimeCodeCallbackEx(UInt32 userParam, TimeVal timeCodeIncludeMicroseconds);

    /// <summary>
    /// buf is declared as ref byte and so arrives as a reference to its first byte, while
    /// fullfilename and mri come as raw IntPtrs that must be marshaled by hand.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void RecordingStatusCallback(UInt32 userParam, int eventType, byte uEventIndex, ref byte buf, uint len, int fileStatus, IntPtr fullfilename, IntPtr mri);

    //define in MediaEngineCallback.h
    //void (WINAPI *DiCallback)(DWORD userParam, bool blDi1, bool blDi2);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DiCallback(UInt32 userParam, [MarshalAs(UnmanagedType.I1)] bool di1, [MarshalAs(UnmanagedType.I1)] bool di2);

     //define in MediaEngineCallback.h
     [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DiCallbackFor4100(UInt32 userParam, [MarshalAs(UnmanagedType.I1)] bool di1, [MarshalAs(UnmanagedType.I1)] bool di2, [MarshalAs(UnmanagedType.I1)] bool di3, [MarshalAs(UnmanagedType.I1)] bool di4);


    //define in MediaEngineCallback.h
    //typedef void (WINAPI *MotionDetectionCallback2)(DWORD userParam, BYTE motion, BYTE pir);
     [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void MotionDetectionCallback2(UInt32 userParam, byte motion, byte pir);

    /// <summary>
    /// Takes no flag, unlike VideoLossCallback2, which carries a byte flag.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void VideoLossCallback(UInt32 userParam);

    //define in MediaEngineCallback.h
    //	typedef void (WINAPI *VideoLossCallback2)(unsigned long userParam, BYTE videoLossFlag);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void VideoLossCallback2(UInt32 userParam, byte videoLossFlag);

    /// <summary>
    /// Takes only userParam; VideoRecoveryCallback2 adds a byte flag.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void VideoRecoveryCallback(UInt32 userParam);

    //define in MediaEngineCallback.h
    //	typedef void (WINAPI *VideoRecoveryCallback2)(unsigned long userParam, BYTE videoRecoveryFlag);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void VideoRecoveryCallback2(UInt32 userParam, byte videoRecoveryFlag);

    /// <summary>
    /// Each bool is marshaled as one byte (I1), one for each of four inputs.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void QuadVideoLossCallback(UInt32 userParam, [MarshalAs(UnmanagedType.I1)] bool bR1Videoloss, [MarshalAs(UnmanagedType.I1)] bool bR2Videoloss, [MarshalAs(UnmanagedType.I1)] bool bR3Videoloss, [MarshalAs(UnmanagedType.I1)] bool bR4Videoloss);

    /// <summary>
    /// Mirrors QuadVideoLossCallback with the same four 1-byte bool parameters.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void QuadVideoRecoveryCallback(UInt32 userParam, [MarshalAs(UnmanagedType.I1)] bool bR1VideoRecovery, [MarshalAs(UnmanagedType.I1)] bool bR2VideoRecovery, [MarshalAs(UnmanagedType.I1)] bool bR3VideoRecovery, [MarshalAs(UnmanagedType.I1)] bool bR4VideoRecovery);

    //define in MediaEngineCallback.h
    //typedef void (WINAPI *ResolutionChangeCallback)(unsigned long userParam, int nResoluton);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ResolutionChangeCallback(UInt32 userParam, int nResolution);

    //define in MediaEngineCallback.h
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void MotionDetectionCallback(UInt32 userParam, [MarshalAs(UnmanagedType.I1)] bool motion1, [MarshalAs(UnmanagedType.I1)] bool motion2, [MarshalAs(UnmanagedType.I1)] bool motion3);

    //define in MediaEngineCallback.h
    //void (WINAPI *QuadMotionDetectionCallback)(DWORD userParam, bool bQ1Motion,bool bQ2Motion, bool bQ3Motion, bool bQ4Motion);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void QuadMotionDetectionCallback(UInt32 userParam, [MarshalAs(UnmanagedType.I1)] bool motion1, [MarshalAs(UnmanagedType.I1)] bool motion2, [MarshalAs(UnmanagedType.I1)] bool motion3, [MarshalAs(UnmanagedType.I1)] bool motion4);

    //define in MediaEngineCallback.h
    //void (WINAPI *AfterRenderCallback)(DWORD userParam);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void AfterRenderCallback(UInt32 userParam);

    /// <summary>
    /// hdc is a raw device-context handle, passed as an IntPtr.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void AfterRenderCallbackEx(UInt32 userParam, IntPtr hdc);

     //define in MediaEngineCallback.h
    //typedef void (WINAPI *Rs232DataCallback)(unsigned long userParam, void *buf, unsigned long len);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void Rs232DataCallback(UInt32 userParam, IntPtr buf, uint len);

    //define in MediaEngineCallback.h
    //typedef void (WINAPI *VideoStreamControlCallback)(unsigned long userParam, unsigned long msgType, void *buf, unsigned long len);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void VideoStreamControlCallback(UInt32 userParam, uint msgType, IntPtr buf, uint len);

     //define in MediaEngineCallback.h
    //typedef void (WINAPI *ControlDataCallback)(unsigned long userParam,
    //    unsigned long dwDataType, void *buf, unsigned long len);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ControlDataCallback(UInt32 userParam, uint dwDataType, IntPtr buf, uint len);
}
