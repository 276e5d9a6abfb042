/*
 * Declares plain value structs describing fixed binary records, a header and a status record,
 * whose fields marshal in declaration order, and the status record embeds a
 * seconds-plus-microseconds time pair inline.
 */
namespace RALVIBEX.View_Control {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public struct B2_HEADER_V2 {
        
        /// <summary>
        /// The string is marshaled as an inline buffer of four characters, not a pointer, which is
        /// four bytes under the default ANSI character set.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst=4)]
        public string b2h;
        
        public byte msg_type;
        
        public byte stream_id;
        
        public byte ext_b2_len;
        
        public byte rsvd;
        
        /// <summary>
        /// With four marker bytes and four single bytes before it, this field starts at offset 8,
        /// giving a 12-byte struct.
        /// </summary>
        public uint len;
    }
    
    public struct MEDIA_DEVICE_STATUS {
        
        public int DateTime;
        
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
        /// This field is stored inline as two ints, eight bytes.
        /// </summary>
        public timeval DateTimeIncludeMocroSecond;
        
        public ushort MotionVector1;
        
        public ushort MotionVector2;
        
        public ushort MotionVector3;
        
        public byte FixTimeZone;
        
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst=1)]
        public string reserved;
    }
    
    /// <summary>
    /// An example pair is tv_sec 10 with tv_usec 500000, which means 10.5 seconds.
    /// </summary>
    public struct timeval {
        
        public int tv_sec;
        
        public int tv_usec;
    }
}
