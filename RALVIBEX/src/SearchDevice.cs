using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace RALVIBEX
{
    [Serializable]
    public class SearchDevice
    {
        /// <summary>
        /// A search fills only a handful of these fields; the rest stay null or false apart from
        /// the constructor defaults.
        /// </summary>
        public class DeviceInfo
        {
            /// <summary>
            /// 索引值
            /// </summary>
            public int Index;
            /// <summary>
            /// 支持不同Media版本同时搜索列表
            /// </summary>
            public Boolean m_Media2;
            /// <summary>
            /// 是否含有音频输出
            /// </summary>
            public Boolean m_AudioOut;
            /// <summary>
            /// 是否DO被占用
            /// </summary>
            public Boolean m_DO1using, m_DO2using;
            /// <summary>
            /// 值是否改变
            /// </summary>
            public Boolean Value_Change;
            /// <summary>
            /// 设备是否存在,用于表示上次搜索的设备搜索结果
            /// </summary>
            public Boolean DeviceExist;
            /// <summary>
            /// 设备名称
            /// </summary>
            public String Name;

            public String TempName;
            
            /// <summary>
            /// 设备IP
            /// </summary>
            public String IP_Address;
            /// <summary>
            /// 设备IP临时
            /// </summary>
            public String m_TempIPAddress;
            /// <summary>
            /// 通道数
            /// </summary>
            public String ChannelNumber;
            /// <summary>
            /// 型号名称
            /// </summary>
            public String ModelName;
            /// <summary>
            /// MAC地址
            /// </summary>
            public String MAC_Address;
            /// <summary>
            /// 附加信息
            /// </summary>
            public String Unit_Type;
            /// <summary>
            /// 公司名称
            /// </summary>
            public String Company_Name;
            /// <summary>
            /// 设备管理员
            /// </summary>
            public String Admin;
            /// <summary>
            /// 设备管理员临时
            /// </summary>
            public String m_TempAdmin;
            /// <summary>
            /// 管理员密码
            /// </summary>
            public String Password;
            /// <summary>
            /// 管理员密码临时
            /// </summary>
            public String m_TempPassword;
            public String Protocol;
            /// <summary>
            /// HTTP服务器端口
            /// </summary>
            public String HTTP_Port;
            /// <summary>
            /// RTSP协议端口
            /// </summary>
            public String RTSP_Port;
            /// <summary>
            /// 制式
            /// </summary>
            public String Standard;
            /// <summary>
            /// 码流类型
            /// </summary>
            public String StreamMode;
            /// <summary>
            /// 长宽比
            /// </summary>
            public String Aspect_Ratio;
            /// <summary>
            /// 视频流1编码格式
            /// </summary>
            public String EncoderType1;
            /// <summary>
            /// 视频流1最大码流
            /// </summary>
            public String MaxBitrate1;
            /// <summary>
            /// 视频流1码流
            /// </summary>
            public String Bitrate1;
            /// <summary>
            /// 视频流1图像质量
            /// </summary>
            public String Quality1;
            /// <summary>
            /// 视频流1图像分辨率
            /// </summary>
            public String Resolution1;
            /// <summary>
            /// 视频流1图像传输帧率
            /// </summary>
            public String FrameRate1;
            /// <summary>
            /// 视频流2编码格式
            /// </summary>
            public String EncoderType2;
            /// <summary>
            /// 视频流2最大码流
            /// </summary>
            public String MaxBitrate2;
            /// <summary>
            /// 视频流2码流
            /// </summary>
            public String Bitrate2;
            /// <summary>
            /// 视频流2图像质量
            /// </summary>
            public String Quality2;
            /// <summary>
            /// 视频流2图像分辨率
            /// </summary>
            public String Resolution2;
            /// <summary>
            /// 视频流2图像传输帧率
            /// </summary>
            public String FrameRate2;
            /// <summary>
            /// PTZ是否启用
            /// </summary>
            public Boolean PTZEnable;
            /// <summary>
            /// PTZ协议厂商
            /// </summary>
            public String PTZVendor;
            /// <summary>
            /// PTZ协议类型
            /// </summary>
            public String PTZProtocol;
            /// <summary>
            /// PTZ串口校验位
            /// </summary>
            public String PTZParity;
            /// <summary>
            /// PTZ串口波特率
            /// </summary>
            public String PTZBaudrate;
            /// <summary>
            /// PTZ解码器地址
            /// </summary>
            public String PTZAddress;
            /// <summary>
            /// PTZ串口类型
            /// </summary>
            public String PTZMethod;
            /// <summary>
            /// 是否含有存储设备
            /// </summary>
            public Boolean HasStorage;
            /// <summary>
            /// 存储器的类型
            /// </summary>
            public String StorageType;
            /// <summary>
            /// 存储器的状态
            /// </summary>
            public String StorageStatus;
            /// <summary>
            /// 存储器的自由空间
            /// </summary>
            public String StorageFreeSize;
            /// <summary>
            /// 存储器的总空间
            /// </summary>
            public String StorageTotalSize;
            /// <summary>
            /// 存储器的文件系统类型
            /// </summary>
            public String StorageFileSystem;
            /// <summary>
            /// 覆盖方法
            /// </summary>
            public String StorageOverwrite;
            /// <summary>
            /// 低空间阈值
            /// </summary>
            public String StorageLowSpaceThd;
            /// <summary>
            /// 是否为全景摄像机
            /// </summary>
            public Boolean IsFisheyeCam;
            /// <summary>
            /// 安装角度
            /// </summary>
            public String InstallationAngle_Firm;
            /// <summary>
            /// 硬件安装类型
            /// </summary>
            public String MountingType_Firm;
            /// <summary>
            /// 软件安装类型
            /// </summary>
            public String MountingType_Soft;
            /// <summary>
            /// 显示模式
            /// </summary>
            public String FisheyeMode;
            /// <summary>
            /// X轴旋转
            /// </summary>
            public String RotationAngleX;
            /// <summary>
            /// Y轴旋转
            /// </summary>
            public String RotationAngleY;
            /// <summary>
            /// 表示的是编辑卡片窗口的编辑方式
            /// </summary>
            public String MotionEditMode;
            /// <summary>
            /// 是否含有PIR功能
            /// </summary>
            public String hasPIR;
            /// <summary>
            /// 开关量输入
            /// </summary>
            public String Input;
            /// <summary>
            /// 开关量输出
            /// </summary>
            public String Output;
            /// <summary>
            /// 开关量输入值
            /// </summary>
            public String InputValue;
            /// <summary>
            /// 开关量输出值
            /// </summary>
            public String OutputValue;
            /// <summary>
            /// 默认设备编号
            /// </summary>
            public String DefaultLive;
            /// <summary>
            /// 设备是否启用
            /// </summary>
            public String Recording;
            /// <summary>
            /// 视频显示位置
            /// </summary>
            public String VideoPosition;
            /// <summary>
            /// 视频显示选项
            /// </summary>
            public String VideoOptions;
            /// <summary>
            /// 帧率调整使能
            /// </summary>
            public Boolean EnableFrameRateSetting;
            /// <summary>
            /// 码流1码率模式
            /// </summary>
            public String BitrateMode1;
            /// <summary>
            /// 码流2码率模式
            /// </summary>
            public String BitrateMode2;
            /// <summary>
            /// 码流1事件画面传输帧率
            /// </summary>
            public String EventFrameRate1;
            /// <summary>
            /// 常规实现画面传输帧率
            /// </summary>
            public String RecordFrameRate1;
            /// <summary>
            /// 码流1事件录像画面传输帧率
            /// </summary>
            public String EventRecordFrameRate1;
            /// <summary>
            /// 码流2事件画面传输帧率
            /// </summary>
            public String EventFrameRate2;
            /// <summary>
            /// 码流2常规录像画面传输帧率
            /// </summary>
            public String RecordFrameRate2;
            /// <summary>
            /// 码流2事件录像画面传输帧率
            /// </summary>
            public String EventRecordFrameRate2;
            /// <summary>
            /// 连接超时时长
            /// </summary>
            public String ConnectionTimeout;
            /// <summary>
            /// 是否是四摄像机，用于NVRBeta时设备切片比对的判断
            /// </summary>
            public Boolean isQuadServer;
            /// <summary>
            /// 智能侦测
            /// </summary>
            public String Motions;

            /// <summary>
            /// Shallow copy; every field is a string or boolean, so reassigning a field on the copy
            /// leaves the original unchanged.
            /// </summary>
            public object Clone()
            {
                return this.MemberwiseClone();
            }
            /// <summary>
            /// DeviceExist starts true. Numeric settings such as the 5000 timeout are kept as text
            /// like the other fields.
            /// </summary>
            public DeviceInfo()
            {
                DefaultLive = "1";
                Recording = "1";
                VideoPosition = "0,0";
                BitrateMode1 = "Constant";
                ConnectionTimeout = "5000";
                EnableFrameRateSetting = false;
                Value_Change = false;
                DeviceExist = true;
            }
            
        }

        //广播返回
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DevSearchRespHeader
        {
            /// <summary>
            /// Field order and sizes must match the reply bytes exactly; a change here shifts every
            /// later field. Marshaled size is 12 bytes: a 4-byte tag, then two uints.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] header;//固定ID
            public uint msg_type;
            public uint length;
        }
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DevSearchBasicInfo
        {
            /// <summary>
            /// Marshals to 164 bytes: 24+8+16+16+16+32 = 112 for the strings, 4 single bytes
            /// including rsvd, 32 for fw_ver, and 8 ushorts (16).
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] host_name;//名字
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] product_id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] wan_ip;//IP
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] lan_ip;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] mcast_ip;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] mac;
            public byte device_type;
            public byte search_version;
            public byte channel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] rsvd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] fw_ver;
            public UInt16 port_http;
            public UInt16 port_search1;
            public UInt16 port_search2;
            public UInt16 port_register;
            public UInt16 port_ctrl;
            public UInt16 port_video;
            public UInt16 port_mcast;
            public UInt16 pad;
        }
        /// <summary>
        /// With CharSet.Ansi each char marshals as one byte, so the declared fields take 92 bytes,
        /// and Size pads the struct to 128.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4, Size = 128)]
        public struct DevSearchAdvanceInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] model_name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public char[] serial_no;
            public char system;
            public char type;
            public byte channel;
            public char multiplexing;
            public byte audio_way;
            public byte audio_type;
            public byte motion_type;
            public byte protocol_type;
            public byte protocol_method;
            public char analog_video;

            public byte resolution;
            public byte bit_rate;
            public char frame_rate_mode;
            public byte frame_rate_number;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] company_name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] model_description;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] reserved;
        }
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DevSearchRespPkt1
        {
            public DevSearchRespHeader Header;
            public DevSearchBasicInfo DeviceSearchInfo;
        }
        /// <summary>
        /// Totals 12 + 164 + 128 = 304 bytes, the amount ReciveData copies out of each datagram. A
        /// reply only as long as DevSearchRespPkt1 (176 bytes) is still read through this layout,
        /// and its zero-filled tail yields empty advance fields.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DevSearchRespPkt2
        {
            public DevSearchRespHeader Header;
            public DevSearchBasicInfo DeviceSearchInfo;
            public DevSearchAdvanceInfo DeviceAdvanceInfo;
        }
        //设置视图不停地刷新
        public delegate void ReciveDataEventHandler(DeviceInfo info);
        /// <summary>
        /// Raised on the receive thread, not the caller's thread, so UI handlers must marshal back
        /// themselves.
        /// </summary>
        public event ReciveDataEventHandler m_ReciveDataEvent;
        private Socket m_Recive;
        private Thread m_ReciveTrhead;
        private int m_SearchPort;
        //接受线程是否退出
        private Boolean m_ReciveStop;

        public Boolean Stop_Recive
        {
            get
            {
                return m_ReciveStop;
            }
            set
            {
                // Clears the seen-IP list so the next search reports every device again. The
                // thread is aborted because ReceiveFrom blocks until a datagram arrives and would
                // not see the flag. Any exception here is swallowed.
                try
                {
                    m_IPList.Clear();
                    m_ReciveStop = value;
                    m_ReciveTrhead.Abort();
                }
                catch { }
              
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="searchPort">搜索端口</param>
        public SearchDevice(int searchPort)
        {
            m_ReciveStop = false;
            this.m_SearchPort = searchPort;
            m_IPList = new List<string>();

        }
        /// <summary>
        /// 开始搜索设备
        /// </summary>
        /// <param name="command">广播指令</param>
        public void Start_Search(string command)
        {
            m_ReciveStop = false;
            // The receive thread is created once and reused; later calls only send another
            // broadcast.
            if (this.m_ReciveTrhead == null)
            {
                this.CreatReciveThread();
            }

            //发送广播
            this.BroadCast(command);
        }


        public void Dispose()
        {

            if (m_IPList != null)
            {
                m_IPList.Clear();
                m_IPList = null; 
            }

            // Closing the socket before Abort makes a blocked ReceiveFrom throw, which the loop's
            // catch turns into exit.
            m_ReciveStop = true;
            if (m_Recive != null)
            {
                m_Recive.Close();
            }
            if (m_ReciveTrhead != null && m_ReciveTrhead.IsAlive)
            {
                m_ReciveTrhead.Abort();
                m_ReciveTrhead = null;
            }
        }
        /// <summary>
        /// 广播指令
        /// </summary>
        /// <param name="command">命令</param>
        private void BroadCast(string command)
        {
            // The target comes from the Search_Address application setting, and Parse throws on a
            // malformed value. A fresh socket is opened and closed for each broadcast.
            IPEndPoint m_SendPoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Search_Address), m_SearchPort);
            Socket m_Send = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            m_Send.EnableBroadcast = true;//设置广播模式
            m_Send.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            byte[] sendData = new byte[1024];
            sendData = Encoding.UTF8.GetBytes(command);
            // The datagram carries exactly the UTF-8 bytes of command.
            m_Send.SendTo(sendData, m_SendPoint);
            m_Send.Close();
           
        }
        /// <summary>
        /// 建立接收线程
        /// </summary>
        private void CreatReciveThread()
        {
            ThreadStart ts = new ThreadStart(ReciveData);
            m_ReciveTrhead = new Thread(ts);
            m_ReciveTrhead.Name = "ReciveThread";
            // Background thread, so it does not keep the process alive on exit.
            m_ReciveTrhead.IsBackground = true;
            m_ReciveTrhead.Start();
        }
        private List<string> m_IPList;
        /// <summary>
        /// 接收广播数据
        /// </summary>
        private void ReciveData()
        {
            DevSearchRespPkt2 DevSearchRespPkt = new DevSearchRespPkt2();
            // Must stay within the 1024-byte receive buffer, because Marshal.Copy reads this many
            // bytes from it.
            int struSize = Marshal.SizeOf(DevSearchRespPkt);//表示一个类或者结构体实例所需要的大小
            IPEndPoint m_RecivePoint = new IPEndPoint(IPAddress.Any, m_SearchPort);

            m_Recive = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Bound on all interfaces to the same port the broadcast targets, so the sender's own
            // broadcast can arrive here too.
            m_Recive.Bind(m_RecivePoint);
            //监听的消息的地址端口，UDPClient发送数据过来
            EndPoint editPoint = m_RecivePoint;
            byte[] data = new byte[1024];
            while (!m_ReciveStop)
            {
                Thread.Sleep(1);
                // Any exception ends the loop and the thread. This includes the one raised when
                // Dispose closes the socket and the one from a datagram longer than 1024 bytes.
                try
                {
                    int recive = m_Recive.ReceiveFrom(data, ref editPoint);//接收数据
                    if (recive == 8)//八个字节的自己发送的数据，抛弃不处理
                        continue;
                    //清除本次未收到的部分，避免沿用上一包的数据
                    if (recive < data.Length)
                        Array.Clear(data, recive, data.Length - recive);
                    //其他数据
                    IntPtr ptrDevice = Marshal.AllocHGlobal(struSize);
                    // Always copies the full struct size, whatever the received length; for short
                    // replies the cleared tail reads as zeros.
                    Marshal.Copy(data, 0, ptrDevice, struSize);
                    DevSearchRespPkt = (DevSearchRespPkt2)Marshal.PtrToStructure(ptrDevice, typeof(DevSearchRespPkt2));
                    //实例化
                    DeviceInfo de_info = new DeviceInfo();
                    //数据转换
                    de_info.ChannelNumber = Convert.ToString(DevSearchRespPkt.DeviceAdvanceInfo.channel).Replace("\0", "").Trim();
                    // Replace strips NUL padding anywhere in the field, then Trim removes
                    // surrounding spaces.
                    de_info.Company_Name = Encoding.ASCII.GetString(DevSearchRespPkt.DeviceAdvanceInfo.company_name).Replace("\0", "").Trim();
                    de_info.IP_Address = Encoding.ASCII.GetString(DevSearchRespPkt.DeviceSearchInfo.wan_ip).Replace("\0", "").Trim();
                    de_info.MAC_Address = Encoding.ASCII.GetString(DevSearchRespPkt.DeviceSearchInfo.mac).Replace("\0", "").Trim();
                    de_info.ModelName = Encoding.ASCII.GetString(DevSearchRespPkt.DeviceSearchInfo.product_id).Replace("\0", "").Trim();
                    de_info.Name = Encoding.ASCII.GetString(DevSearchRespPkt.DeviceSearchInfo.host_name).Replace("\0", "").Trim();
                    // Unit_Type is not trimmed; the "Hemispheric" test below is a substring match,
                    // so surrounding spaces do not affect it.
                    de_info.Unit_Type = Encoding.ASCII.GetString(DevSearchRespPkt.DeviceAdvanceInfo.model_description).Replace("\0", "");
                    de_info.HTTP_Port = DevSearchRespPkt.DeviceSearchInfo.port_http.ToString().Replace("\0", "");
                    if (de_info.Unit_Type.Contains("Hemispheric"))
                    {
                        de_info.IsFisheyeCam = true;
                    }
                    //调用事件
                    if (m_IPList.Count != 0)
                    {
                        // Removes duplicate addresses within one search. An address is recorded
                        // only when a handler is attached, so with no subscribers nothing is
                        // remembered.
                        if (!m_IPList.Contains(de_info.IP_Address))
                        {
                            if (m_ReciveDataEvent != null)
                            {
                                m_ReciveDataEvent(de_info);
                                m_IPList.Add(de_info.IP_Address);
                            }
                        }  
                    }
                    else
                    {
                        if (m_ReciveDataEvent != null)
                        {
                            m_ReciveDataEvent(de_info);
                            m_IPList.Add(de_info.IP_Address);
                        }  
                    }
                    // Freed on every packet so unmanaged memory does not pile up across loop
                    // iterations.
                    Marshal.FreeHGlobal(ptrDevice);
                    ptrDevice = IntPtr.Zero;
                }
                catch
                {
                    //退出线程
                    break;
                }
            }
        }
    }
}
