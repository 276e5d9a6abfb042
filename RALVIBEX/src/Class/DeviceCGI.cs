/*
 * Sends text commands over HTTP to a networked device's "system" and "encoder" CGI endpoints and
 * returns the raw reply text. The constructor builds two base URLs that carry the escaped user
 * name and password. Most public methods append a "&KEY" (read) or "&KEY=value" (write) pair,
 * store the request in m_Request and call GetResponse, which sends it without a proxy or
 * keep-alive and turns any failure into the string "ERROR". A few slow commands (old-file removal,
 * format, device probe) build their own local request with a longer timeout instead. Get_File
 * starts a thread that copies a device file to disk and reports through the two events, while a
 * background thread pings the device every ten seconds and can close the download stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net;
using System.IO;

namespace RALVIBEX.Class
{
    /// <summary>
    /// One instance is bound to the address, port and credentials given to the constructor.
    /// IsDeviceExist and PingDevice take their own target details, and the others reuse the stored
    /// base URLs. Request, response and download state live in instance fields, so overlapping
    /// calls on one instance share them.
    /// </summary>
    public class DeviceCGI
    {
         /// <summary>
         /// complete is true when the copy loop ended because a read returned no bytes, and false
         /// when it ended because the stop flag was set while data was still arriving. fileName is
         /// the device-side name that was passed to Get_File.
         /// </summary>
         public delegate void DownloadCompleteEventHandler(bool complete, string fileName);
        /// <summary>
        /// Raised from DownloadFile on the download thread, not on the thread that called Get_File.
        /// Handlers that touch UI controls or shared state must marshal or lock for themselves.
        /// </summary>
        public event DownloadCompleteEventHandler m_DownloadCompleteEvent;

         /// <summary>
         /// Carries no details. The handler only learns that the download thread hit an exception.
         /// </summary>
         public delegate void DownloadFailEventHandler();
        /// <summary>
        /// Raised from DownloadFile's catch block when creating the local file, sending the
        /// request, reading or writing throws. This includes a read that fails after PingIP has
        /// closed m_Stream. It runs on the download thread.
        /// </summary>
        public event DownloadFailEventHandler m_DownloadFailEvent;

        
        /// <summary>
        /// Base URL for system commands, with the credentials already in the query. Commands append
        /// "&amp;KEY" to read a value or "&amp;KEY=value" to write one.
        /// </summary>
        private string m_SystemCGI;
        /// <summary>
        /// Same as m_SystemCGI, but for the encoder endpoint that handles video, motion, fisheye,
        /// PTZ and event settings.
        /// </summary>
        private string m_EncoderCGI;
        /// <summary>
        /// Device-side name of the file to fetch. Get_File writes it and DownloadFile reads it on
        /// its own thread, so a later Get_File call replaces it.
        /// </summary>
        private string m_DownloadFileName;
        /// <summary>
        /// Local destination path, handled the same way as m_DownloadFileName.
        /// </summary>
        private string m_FilePath;
        /// <summary>
        /// Set by each command method just before GetResponse, and also by Get_Snapshot.
        /// CloseWebResponse aborts whichever request is stored here at that moment.
        /// </summary>
        private HttpWebRequest m_Request;           //CGI Request
        /// <summary>
        /// Holds the reply of the last GetResponse or Get_Snapshot call until CloseWebResponse
        /// closes it and sets it to null.
        /// </summary>
        private HttpWebResponse m_Response;         //CGI Response
        /// <summary>
        /// Used only to count downloads for thread names. Threads are added and never removed in
        /// this class, so Count is the number of downloads started on this instance.
        /// </summary>
        private List<Thread> m_DownloadThreadList;
        /// <summary>
        /// true means idle or asked to stop. Get_File clears it. StopDownload, the normal end of
        /// DownloadFile and PingIP's catch block set it.
        /// </summary>
        private bool m_StopDownload;
        /// <summary>
        /// Loop condition for PingIP. CreatPingThread clears it, and a failed ping or an exception
        /// sets it.
        /// </summary>
        private bool m_StopPing;
        private string m_IP;
        /// <summary>
        /// Response stream of the current download. It is shared with PingIP so that thread can
        /// close it while DownloadFile is still reading.
        /// </summary>
        private Stream m_Stream;

        /// <summary>
        /// IP and Http_Port go into the URL unchanged. admin and password are escaped, so
        /// characters such as '&amp;' or '=' cannot split the query: a password "a&amp;b" becomes
        /// "PWD=a%26b".
        /// </summary>
        public DeviceCGI(string IP, string admin, string password, string Http_Port)
        {
            //ERROR MESSAGE: can't connect to remote server
            //因為程式碼太短時間內連續發出 HTTPWEBREQUEST 物件, 倒是 HTTP 傳送逾時導致無法宣告新物件執行
            ServicePointManager.DefaultConnectionLimit = 200;
            m_IP = IP;
            // Both flags start true, meaning no ping loop or download is active yet.
            m_StopPing = true;
            m_StopDownload = true;
            m_DownloadFileName = string.Empty;
            m_FilePath = string.Empty;
            m_DownloadThreadList = new List<Thread>();

            m_SystemCGI = "http://" + IP + ":"+Http_Port+"/cgi-bin/system?USER=" + Uri.EscapeDataString(admin) + "&PWD=" + Uri.EscapeDataString(password);
            m_EncoderCGI = "http://" + IP + ":"+Http_Port+"/cgi-bin/encoder?USER=" + Uri.EscapeDataString(admin) + "&PWD=" + Uri.EscapeDataString(password);
        }

        /// <summary>
        /// Aborts m_Request, then closes m_Response and sets it to null so the next command starts
        /// clean. Any exception, including a null m_Request, returns false. The callers in this
        /// class ignore the return value.
        /// </summary>
        private bool CloseWebResponse()
        {
            try
            {
                // Abort runs first so a request that is still in progress is dropped before its
                // response object is closed.
                m_Request.Abort();
                if (m_Response != null)
                {
                    m_Response.Close();
                }
                m_Response = null;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the whole body as UTF-8 whatever charset the response declares. It requires
        /// m_Response to be set, so it is only valid right after GetResponse assigns it. The
        /// response is closed afterwards by CloseWebResponse.
        /// </summary>
        private void WebResponse_To_String(ref string info)
        {
            Stream responseStream = m_Response.GetResponseStream();
            StreamReader responseReader = new StreamReader(responseStream, Encoding.UTF8);
            info = responseReader.ReadToEnd();
        }
      
        /// <summary>
        /// Only sets the flag. DownloadFile checks it after each Read returns, so a read that is
        /// waiting on the network keeps waiting until data arrives or the 180 s read timeout
        /// passes.
        /// </summary>
        public void StopDownload()
        {
            m_StopDownload = true;
        }

        /// <summary>
        /// Runs on the thread started by Get_File. It opens the local file, requests DISK_GET_FILE
        /// from the device and copies the body in 40 KB chunks until the stream ends or the stop
        /// flag is set. It then raises the complete event, or the fail event if anything throws.
        /// </summary>
        private void DownloadFile()
        {
            FileStream fs = null;
           
            try
            {
                // FileMode.Create creates the file or truncates an existing one, so a previous
                // file at m_FilePath is overwritten from the start.
                fs = new FileStream(m_FilePath, FileMode.Create);
                // Uses a local request instead of m_Request, so a command sent through GetResponse
                // while the download runs does not abort it. The file name is appended without
                // escaping.
                HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_GET_FILE=" + m_DownloadFileName);
               
                HttpWebResponse WebResonse = (HttpWebResponse)WebRequest.GetResponse();
                // Stored in the field so PingIP can close it from its own thread.
                m_Stream = WebResonse.GetResponseStream();
                // 180000 ms means each Read call may wait up to three minutes before throwing.
                m_Stream.ReadTimeout = 180000;
           
                // 1024 * 40 = 40960 bytes per read.
                byte[] bytes = new byte[1024 * 40];
                int count = 0;
              
                                                                        
                // A do-while runs at least one read, even if StopDownload was called before the
                // thread reached this point. The loop ends when Read returns 0 (end of body) or
                // when m_StopDownload is true after a read.
                do 
                {
                    count = m_Stream.Read(bytes, 0, bytes.Length);
                    if (count > 0)
                    {
                        fs.Write(bytes, 0, count);
                    }
                } while (count > 0 && !m_StopDownload);  
                
                fs.Close();
                WebResonse.Close();
                if (m_DownloadCompleteEvent != null)
                {
                    // count <= 0 is true only when the loop ended on end of stream. If the stop
                    // flag ends the loop right after a 40960-byte read, count is 40960 and the
                    // handler receives false.
                    m_DownloadCompleteEvent(count <= 0, m_DownloadFileName);
                }
                // Marks the instance as idle again after a normal finish.
                m_StopDownload = true;
            }
            catch 
            {     
                // Closes the partly written file. Bytes already written stay on disk.
                if (fs != null)
                {
                    fs.Close();
                }
                if (m_DownloadFailEvent != null)
                {
                    m_DownloadFailEvent();
                }
            }           
        }



        //Get WebResponse and translate to string
        private void GetResponse(ref string info)
        {
            // Sends the request already stored in m_Request and returns the body through info.
            // Every command method builds m_Request immediately before calling this, because the
            // request and response are fields shared by the whole instance.
            try
            {
                // Forces a full garbage collection on every command, which adds a pause before
                // each request.
                GC.Collect();

                // A null proxy makes the request connect directly to the device instead of through
                // the system proxy.
                m_Request.Proxy = null;
                // With keep-alive off, the connection is closed after each reply, so consecutive
                // commands do not reuse a connection.
                m_Request.KeepAlive = false;
                // 30000 ms = 30 s for the device to answer.
                m_Request.Timeout = 30000;
                // Adds a fixed 50 ms delay before each command is sent.
                Thread.Sleep(50);
                m_Response = (HttpWebResponse)m_Request.GetResponse();
                WebResponse_To_String(ref info);
                CloseWebResponse();
            }
            catch (Exception)
            {
                // HttpWebRequest throws WebException for error status codes as well as for
                // timeouts and refused connections, so all of these become "ERROR". A caller
                // cannot tell that apart from a device reply whose text is "ERROR".
                info = "ERROR";
                CloseWebResponse();
            }
        }

        
        /// <summary>
        /// 利用傳入的字串來偵測IP位址是否連通
        /// </summary>
        /// <param name="IP_Host">欲測試的IP</param>
        /// <returns>True代表IP有連通</returns>
        /// 
        public bool PingDevice(string IP_Host)
        {
            
            try
            {   
                // Uses Ping.Send with its default timeout and options.
                System.Net.NetworkInformation.Ping objPingSender = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply objPingReply = objPingSender.Send(IP_Host);
                // Converting the condition to 1 or 0 and back gives the same result as Status ==
                // Success.
                return Convert.ToBoolean(objPingReply.Status == System.Net.NetworkInformation.IPStatus.Success ? 1 : 0);
 
            }
            catch(Exception)
            {
                // Exceptions from Send, for example a null or unresolvable host, are reported as
                // unreachable.
                return false;
            }
            
        }
        //幾號排程, 啟用或不啟用, 星期, 開始時間, 持續時間, 錄影來源:內部或外部(1: external 2: internal), 錄影方式:連續或偵測到動態

        /// <summary>
        /// Recording Schedule Depend On Event
        /// </summary>
        /// <param name="Number">The number of recording schedule</param>
        /// <param name="state">Enable the recording schedule or not(0>Disable, 1>Enable) </param>
        /// <param name="weekday">specify the weekday to start recording</param>
        /// <param name="StartTime">Start Recording Time</param>
        /// <param name="DurationTime">Record Duration</param>
        /// <param name="EventSource">1: external 2: internal</param>
        /// <param name="EventAction">[continuous/motion]></param>
        /// <returns></returns>
        public string Set_Event_ConfigList(string Number, string state, string weekday, string StartTime, string DurationTime, string EventSource, string EventAction)
        {
            string info = string.Empty;
            // Joins the seven values with commas in parameter order, unescaped. A value that
            // itself contains a comma therefore adds an extra field.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&EVENT_CONFIG=" +
                Number + "," +
                state + "," +
                weekday + "," +
                StartTime + "," +
                DurationTime + "," +
                EventSource + "," +
                EventAction
                );
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Get Recording Schedule Setting
        /// </summary>
        /// <returns></returns>
        public string Get_Event_ConfigList()
        {
            string info = string.Empty;
            // EVENT_CONFIG without "=" reads the current schedule list instead of setting it.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&EVENT_CONFIG");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// This command is used to get image data of media channel *n*  via current HTTP connection.
        /// The image data will be transmitted with content type "image/jpeg"
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public Stream Get_Snapshot(int channelNumber)
        {
            // Returns the open response stream directly rather than a string. The caller owns it
            // and has to read and close it. m_Response keeps pointing at the same response until
            // the next CloseWebResponse. null is returned on failure.
            Stream ReaderStream = null;
            try
            {
                m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&SNAPSHOT");
                GC.Collect();

                m_Request.Proxy = null;
                m_Request.KeepAlive = false;
                // 10000 ms, shorter than the 30 s used by GetResponse.
                m_Request.Timeout = 10000;
                Thread.Sleep(50);
                m_Response = (HttpWebResponse)m_Request.GetResponse();
                ReaderStream = m_Response.GetResponseStream();
            }
            catch (Exception)
            {
                // On failure the partial request and response are released and ReaderStream stays
                // null.
                CloseWebResponse();
            }
            return ReaderStream;
        }

        /// <summary>
        /// Remove half files in the disk without PLAY or HOT PLAY status
        /// </summary>
        /// <returns></returns>
        public string Disk_Remove_Old_File()
        {
            string info = string.Empty;
           
            // Builds its own request instead of using m_Request, with 600000 ms = 10 minutes to
            // allow for the device deleting files. There is no try block, so a WebException or
            // timeout reaches the caller instead of becoming "ERROR".
            HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_REMOVE_OLD_FILES=0");
            WebRequest.Timeout = 600000;
            HttpWebResponse WebResonse = (HttpWebResponse)WebRequest.GetResponse();
            Stream WebResponseStream = WebResonse.GetResponseStream();
            StreamReader WebResponseReader = new StreamReader(WebResponseStream, Encoding.UTF8);
            info = WebResponseReader.ReadToEnd();
            
            // Aborted only after ReadToEnd has taken the full reply, then the response is closed.
            WebRequest.Abort();
            WebResonse.Close();
           
            return info;
        }

        /// <summary>
        /// Determine Device is Exist or not
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public string IsDeviceExist(string port,string admin,string password)
        {
            string info = string.Empty;
            // Uses m_IP with the port and credentials passed in here, not the ones from the
            // constructor. This lets it check a port or account that differs from the stored base
            // URLs.
            HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create("http://"+m_IP+":"+port+"/cgi-bin/system?USER="+Uri.EscapeDataString(admin)+"&PWD="+Uri.EscapeDataString(password)+"&SYSTEM_INFO");
            // 15000 ms = 15 s before the probe counts as failed.
            WebRequest.Timeout = 15000;
            try
            {
                HttpWebResponse WebResonse = (HttpWebResponse)WebRequest.GetResponse();
                Stream WebResponseStream = WebResonse.GetResponseStream();
                StreamReader WebResponseReader = new StreamReader(WebResponseStream, Encoding.UTF8);
                info = WebResponseReader.ReadToEnd();

                WebRequest.Abort();
                WebResonse.Close();
            }
            catch{
                // No response exists on this path, so only the request is aborted.
                info = "ERROR";
                WebRequest.Abort();
            }
           
            return info;
        }
        
        /// <summary>
        /// Get System Information
        /// </summary>
        /// <param name="isXML">Use XML or not</param>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_System_Info(bool isXML, string channelNumber)
        {
            string info = string.Empty;
            try
            {
                // GetResponse already handles its own failures. This try block catches what can
                // throw before it, such as a null channelNumber whose ToString call throws, which
                // then returns "ERROR".
                if (isXML)
                {
                    // The _XML key asks for the same system information in XML form. The value of
                    // isXML only chooses the key name.
                    m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&SYSTEM_INFO_XML");
                }
                else
                {
                    m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&SYSTEM_INFO");
                }
                GetResponse(ref info);
            }
            catch
            {
                info = "ERROR";    
            }
            
            return info;
        }

        /// <summary>
        /// Get System Information
        /// </summary>
        /// <param name="isXML">Use XML or not</param>
        /// <returns></returns>
        public string Get_System_Info(bool isXML)
        {
            string info = string.Empty;
            try
            {
                // Same choice as the overload above, without a CHANNEL parameter.
                if (isXML)
                {
                    m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&SYSTEM_INFO_XML");
                }
                else
                {
                    m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&SYSTEM_INFO");
                }
                GetResponse(ref info);
            }
            catch
            {
                info = "ERROR";
            }

            return info;
        }
        /// <summary>
        /// Get Device HostName 
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_HostName(string channelNumber)
        {
            
            string info = string.Empty;
            // There is no try block here, so a null channelNumber throws NullReferenceException to
            // the caller instead of returning "ERROR".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&LAN_HOSTNAME");
            GetResponse(ref info);

            return info;
        }

        public string Set_HostName(string name)
        {
            string info = string.Empty;
            // The name is appended unescaped, so characters such as '&' or spaces in it change the
            // query.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&LAN_HOSTNAME=" + name);
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Returns a list of port number itmes
        /// </summary>
        /// <returns></returns>
        public string Get_Port()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&PORT");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get RTSP Port
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Port_RTSP(string channelNumber)
        {
            string info = string.Empty;
            // Reads the RTSP port through the V2_PORT_RTSP key for the given channel.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&V2_PORT_RTSP");
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Get Http Port
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Port_Http(string channelNumber)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&PORT_HTTP");
            GetResponse(ref info);

            return info;
        }

        public string Set_Port_Http(string httpPort)
        { 
            string info = String.Empty;
            // m_SystemCGI and m_EncoderCGI keep the port given to the constructor. After the
            // device moves to httpPort, later calls on this instance still target the old port
            // until a new DeviceCGI is created.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&PORT_HTTP="+httpPort);
            GetResponse(ref info);
            
            return info;
        }
        /// <summary>
        /// Set administrators
        /// </summary>
        /// <param name="admin"></param>
        /// <returns></returns>
        public string Set_Account(string admin)
        {
            string info = string.Empty;
            // The base URLs still carry the old user name. Once the device accepts the change,
            // later commands on this instance send the old credentials until a new DeviceCGI is
            // built with the new ones.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&ACCOUNT_ROOT_NAME=" + Uri.EscapeDataString(admin));
            GetResponse(ref info);
            return info;
        }
        /// <summary>
        /// Set the password of administrator
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public string Set_Password(string password)
        {
            string info = string.Empty;
            // Escaped for the same reason as in the constructor. As with Set_Account, this
            // instance keeps authenticating with the password it was built with.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&ACCOUNT_ROOT_PASSWORD=" + Uri.EscapeDataString(password));
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Returns the disk state
        /// </summary>
        /// <returns></returns>
        public string Get_Disk_State()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_STATE");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get the disk auto overwrite
        /// </summary>
        /// <returns></returns>
        public string Get_Disk_Config()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_CONFIG");
            GetResponse(ref info);

            return info;
        }
        public string Get_Disk_Scan()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_SCAN");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Returns the percentage of fragment duration and percentage of file size
        /// </summary>
        /// <returns></returns>
        public string Get_Disk_Fragment_Size()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_FRAGMENT_SIZE");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Disk Free Size and total Size(GB)
        /// </summary>
        /// <returns></returns>
        public string Get_Disk_Info()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_INFO");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Disk File list depending on selected page
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public string Get_Disk_File_List(int page)
        {
            string info = string.Empty;
            // The page number is sent as a plain decimal, for example page 3 gives
            // "&DISK_FILE_LIST=3".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_FILE_LIST="+page.ToString());
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Total Page of the disk
        /// </summary>
        /// <returns></returns>
        public string Get_Disk_Total_Page()
        {
            string info = string.Empty;
            // The POLL value asks the device for the page count. The raw reply is parsed below
            // instead of being returned.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_TOTAL_PAGES=POLL");
            string Reciev = string.Empty;
            GetResponse(ref Reciev);
            // Contains is case-sensitive, and "ERROR" from GetResponse does not contain "DONE", so
            // failures fall to the else branch.
            if (Reciev.Contains("DONE"))
            {
                // Single quotes are removed and the second comma field is taken: "'DONE','12'"
                // becomes "OK,12". A reply that contains DONE but no comma makes TotalPage[1]
                // throw IndexOutOfRangeException out of this method.
                string[] TotalPage = Reciev.Replace("'","").Split(',');
                info = "OK,"+TotalPage[1];
            }
            else
            {
                // The fixed "ERROR,0" keeps the same two-field shape as the success result.
                info = "ERROR,0";
            }

            return info;
        }
        public string Get_Disk_File_Search_Time()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_FILE_SEARCH_TIME");
            GetResponse(ref info);

            return info;
        }
        public string Get_Disk_File_Search_Event()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_FILE_SEARCH_EVENT");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// === File Download CGI ==
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="path">File path</param>
        public void Get_File(string fileName, string path)
        {
            // The stop flag is cleared before the thread starts, so the loop in DownloadFile runs
            // until end of stream or a later StopDownload call.
            m_StopDownload = false;
            m_DownloadFileName = fileName;
            m_FilePath = path;

            ThreadStart RefInfoToString = new ThreadStart(DownloadFile);
            Thread DownloadThread = new Thread(RefInfoToString);
            // Names run "1", "2", "3" and so on, one per download started on this instance.
            DownloadThread.Name = (m_DownloadThreadList.Count + 1).ToString();
            m_DownloadThreadList.Add(DownloadThread);
            // The thread is not marked as background, so the process stays alive until the
            // download finishes or fails.
            DownloadThread.Start();

            // Each Get_File call starts another ping thread. All of them share m_StopPing, so
            // setting it ends every loop.
            CreatPingThread();
        }
        /// <summary>
        /// 創建Ping IP Address 的執行緒
        /// </summary>
        private void CreatPingThread()
        {
            // Cleared before the thread starts, so the loop body in PingIP runs at least once.
            m_StopPing = false;

            ThreadStart RefInfoToString = new ThreadStart(PingIP);
            Thread PingThread = new Thread(RefInfoToString);
            // A background thread does not keep the process alive on its own.
            PingThread.IsBackground = true;
            PingThread.Start();
        }
        /// <summary>
        /// 若device與用戶端連線異常將無法取Stream導致Download卡住，此Method用來Ping Device偵測當前斷線狀態
        /// </summary>
        private void PingIP()
        {
            try
            {
                // Pings m_IP and then sleeps 10 s. The flag is checked only after the sleep, so a
                // change to m_StopPing takes up to 10 s to end the loop.
                while (!m_StopPing)
                {
                    System.Net.NetworkInformation.Ping objPingSender = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply objPingReply = objPingSender.Send(m_IP);
                    // A non-success reply only ends this loop. The download is not stopped on this
                    // path.
                    if (objPingReply.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        m_StopPing = true;
                    }
                    // 10000 ms = 10 s between pings.
                    Thread.Sleep(10000);
                }
            }
            catch
            {
                // Reached when Send throws. The download thread reads m_StopDownload only after
                // its Read returns, so closing m_Stream here acts on a read that is still waiting.
                // Any exception that causes in DownloadFile goes to its fail event.
                m_StopPing = true;
                StopDownload();
                if (m_Stream != null)
                {
                    m_Stream.Close();
                }
            }
        }

         
        /// <summary>
        /// Remove Disk File by file name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string Disk_Remove_File(string fileName)
        {
            string info = string.Empty;
            // The file name is appended unescaped, as in DownloadFile.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&DISK_REMOVE_FILE=" + fileName);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Format the Disk
        /// </summary>
        /// <returns></returns>
        public string Disk_Format()
        {
            string info = string.Empty;
            try
            {
                // Uses its own request, typed as the base WebRequest, with 1200000 ms = 20 minutes
                // for the device to finish formatting.
                WebRequest WebRequest = HttpWebRequest.Create(m_SystemCGI + "&DISK_FORMAT");
                WebRequest.Timeout = 1200000;
                WebResponse WebResponse = WebRequest.GetResponse();
                Stream WebResponseStream = WebResponse.GetResponseStream();
                StreamReader WebResponseReader = new StreamReader(WebResponseStream, Encoding.UTF8);
                info = WebResponseReader.ReadToEnd();
            }
            catch
            {
                // Any failure, including a timeout during the format, returns "ERROR".
                info = "ERROR";
            }
            return info;
        }
        /// <summary>
        /// Set Disk State
        /// </summary>
        /// <param name="state">Disk State(0-Disable 2-Enable)</param>
        /// <returns></returns>
        public string Set_Disk_State(string state)
        {
            string info = string.Empty;
            // Per the parameter notes, "0" disables and "2" enables. The string is sent as given.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_STATE="+state);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Disk Auto Overwrite
        /// </summary>
        /// <param name="overwrite">Auto Overwrite(0-Disable 1-Overwrite oldest recording files 2-Stop Recording </param>
        /// <param name="lowSpaceThd"></param>
        /// <returns></returns>
        public string Set_Disk_Config(string overwrite, string lowSpaceThd)
        {
            string info = string.Empty;
            // Sends "overwrite,lowSpaceThd", for example "1,5" for overwrite mode 1 with threshold
            // 5.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_CONFIG="+overwrite+","+lowSpaceThd);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Disk Fragment Size
        /// </summary>
        /// <param name="fragmentTimeLength">Percentage of fragment duration</param>
        /// <param name="fragmentFileSize">Percentage of fragment file size</param>
        /// <returns></returns>
        public string Set_Disk_Fragment_Size(int fragmentTimeLength,int fragmentFileSize)
        {
            string info = string.Empty;
            // The ints are formatted in order: 50 and 30 give "&DISK_FRAGMENT_SIZE=50,30".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_FRAGMENT_SIZE="+fragmentTimeLength.ToString()+","+fragmentFileSize.ToString());
            GetResponse(ref info);

            return info;
        }
        
        /// <summary>
        /// Set Disk File Search Time(?)
        /// </summary>
        /// <param name="state"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="date"></param>
        /// <param name="hour"></param>
        /// <param name="min"></param>
        /// <param name="sec"></param>
        /// <param name="rangeMinutes"></param>
        /// <returns></returns>
        public string Set_Disk_File_Search_Time(string state, string year, string month, string date, string hour, string min, string sec, string rangeMinutes)
        {
            string info = string.Empty;
            // The eight values are comma-joined in parameter order, unescaped. An empty argument
            // leaves an empty field between two commas.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_FILE_SEARCH_TIME="+state+","+year+","+month+","+date+","+hour+","+min+","+sec+","+rangeMinutes);
            GetResponse(ref info);
            return info;
        }
        public string Set_Disk_File_Search_Event(string state, string eventType)
        {
            string info = string.Empty;
            // Two fields, "state,eventType".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI+"&DISK_FILE_SEARCH_EVENT="+state+","+eventType);
            GetResponse(ref info);

            return info;
        }

     

        /// <summary>
        /// Get Motion Detection configuration.
        /// </summary>
        /// <returns></returns>
        public string Get_Motion_Config()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&MOTION_CONFIG");
            GetResponse(ref info);

            return info;
        }

        //===============================Video Setting Start ==============================================================


        /// <summary>
        /// Get video standard(NTSC or PAL) for TV output.
        /// </summary>
        /// <returns></returns>
        public string Get_Video_TV(string channelNumber)
        {
            string info = string.Empty;
            // Reads through the system endpoint with a CHANNEL parameter. Set_Video_TV writes
            // through the same endpoint without one.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_TV");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Returns the video stream index and RTSP path pair.
        /// </summary>
        /// <returns></returns>
        public string Get_Video_Stream()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&VIDEO_STREAM");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get video status of media streaming.
        /// </summary>
        /// <returns></returns>
        public string Get_Video_Status(int channelNumber)
        {
            string info = string.Empty;
            // The query sends only the VIDEO_STATUS key.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&VIDEO_STATUS");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get video encoding method.
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Video_Encoder(int channelNumber)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_ENCODER");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Video Resolution
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Video_Resolution(int channelNumber)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_RESOLUTION");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// ? Get Video MAX Bitrate(kbps)
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Video_Max_Bitrate(string channelNumber)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_MAX_BITRATE");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Video Bitrate(kbps)
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Video_Bitrate(string channelNumber)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_BITRATE");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Video FrameRate
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Video_FrameRate(int channelNumber)
        {
            string info = string.Empty;
            // Frame rate is read through the VIDEO_FPS_NUM key, the same key Set_Video_FrameRate
            // writes.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_FPS_NUM");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// ?? Get Video MJPEG Quality
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_Video_MJPEG_Quality(string channelNumber)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_MJPEG_QUALITY");
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// ?Get PIR Email recording configuration.Get PIR Email recording configuration.
        /// </summary>
        /// <returns></returns>
        public string Get_PIR_MD_Config()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&PIR_MD_CONFIG");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Fisheye Install  
        /// </summary>
        /// <returns></returns>
        public string Get_Fisheye_Install()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_INSTALL");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Fisheye Ceiling Angle
        /// </summary>
        /// <returns></returns>
        public string Get_Fisheye_Ceiling_Angle()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_CEILING_ANGLE");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Fisheye Rotate ?
        /// </summary>
        /// <returns></returns>
        public string Get_Fisheye_Rotate()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_ROTATE");
            GetResponse(ref info);

            return info;
        }


        /// <summary>
        /// Set PIR recording Email configuration.
        /// </summary>
        /// <param name="state"></param>
        /// <param name="sen"></param>
        /// <param name="timer"></param>
        /// <returns></returns>
        public string Set_PIR_MD_Config(int state, int sen, int timer)
        {
            string info = string.Empty;
            // Three ints in order, for example 1, 5, 30 give "&PIR_MD_CONFIG=1,5,30".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&PIR_MD_CONFIG=" + state.ToString() + "," + sen.ToString() + "," + timer.ToString());
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Motion Detection configuration.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="state"></param>
        /// <param name="LeftTopX"></param>
        /// <param name="LeftTopY"></param>
        /// <param name="RightButtonX"></param>
        /// <param name="RightButtonY"></param>
        /// <param name="sen"></param>
        /// <param name="time"></param>
        /// <param name="thd"></param>
        /// <returns></returns>
        public string Set_Motion_Config(int ID, int state, int LeftTopX, int LeftTopY, int RightButtonX, int RightButtonY, int sen, int time, int thd)
        {
            string info = string.Empty;
            // Nine fields in parameter order: ID 1, state 1, corners (0,0) and (100,100), sen 50,
            // time 10, thd 5 give "1,1,0,0,100,100,50,10,5".
            string setting = ID.ToString() + "," + state.ToString() + "," + LeftTopX.ToString() + "," + LeftTopY.ToString() + "," + RightButtonX.ToString() + "," + RightButtonY.ToString() + "," + sen.ToString() + "," + time.ToString() + "," + thd.ToString();
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&MOTION_CONFIG=" + setting);
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Set Video Standard
        /// </summary>
        /// <param name="value">“NTSC”/”PAL”.</param>
        /// <returns></returns>
        public string Set_Video_TV(string value)
        {
            string info = string.Empty;
            // Uses the system endpoint with no CHANNEL, unlike most video setters, which use the
            // encoder endpoint.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&VIDEO_TV=" + value);
            GetResponse(ref info);
          
            return info;
        }
        /// <summary>
        /// Set Video Stream
        /// </summary>
        /// <param name="value">"e.g. 1-NM;2-XU"</param>
        /// <returns></returns>
        public string Set_Video_Stream(string value)
        {
            string info = string.Empty;
            try
            {
                // The try block covers Create as well, so a malformed URL returns "ERROR" instead
                // of throwing.
                m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&VIDEO_STREAM=" + value);    
                GetResponse(ref info);
            }
            catch
            {
                info = "ERROR";
            }
            return info;
        }
        /// <summary>
        /// Set Video Encoder
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="value">“MJPEG”/”H264”/”MPEG4”/”HYBRID”
        /// 								 “HYBRID” only token for channel 2.</param>
        /// <returns></returns>
        public string Set_Video_Encoder(int channelNumber, string value)
        {
            string info = string.Empty;
            // Channel and encoder type go in the same query, for example
            // "&CHANNEL=2&VIDEO_ENCODER=H264".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_ENCODER=" + value);
            GetResponse(ref info);
          
            return info;
        }
        
        /// <summary>
        /// Set Video Resolution
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="value">
        ///		 “1920x1080”,”1280x720”,”720x576”
        ///		 ,”720x480”,”640x480”,”320x240”,
        ///		 ”352x240”,”480x240” .</param>
        /// <returns></returns>
        public string Set_Video_Resolution(int channelNumber, string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_RESOLUTION=" + value);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Video Max Bitrate
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="value">VIDEO_MAX_BITRATE=20000	:	MAX bit rate = 20Mbps</param>
        /// <returns></returns>
        public string Set_Video_MaxBitrate(int channelNumber, string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_MAX_BITRATE=" + value);
            GetResponse(ref info);

            return info;
        }
            
        /// <summary>
        /// Set Video Bitrate
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="value">VIDEO_BITRATE=600	: 		     600Mpbs</param>
        /// <returns></returns>
        public string Set_Video_Bitrate(int channelNumber, string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_BITRATE=" + value);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Video FrameRate
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="value">VIDEO_FPS_NUM = 15		:	15fps.</param>
        /// <returns></returns>
        public string Set_Video_FrameRate(int channelNumber, string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_FPS_NUM=" + value);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Video MJPEG Quality
        /// </summary>
        /// <param name="channelNember"></param>
        /// <param name="value">VIDEO_MJPEG_QUALITY=80	:	JPEG image quality = 80%</param>
        /// <returns></returns>
        public string Set_Video_MJPEG_Quality(int channelNember, string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNember.ToString() + "&VIDEO_MJPEG_QUALITY=" + value);
            GetResponse(ref info);

            return info;
        }



        /// <summary>
        /// Set Fisheye Install
        /// </summary>
        /// <returns></returns>
        public string Set_Fisheye_Install(string wall,string InstallationAngle)
        {
            string info = string.Empty;
            // Any angle other than "0" gets "00" appended as text, so "9" is sent as "900" and
            // "12" as "1200", while "0" stays "0". The comparison is on the string, so "00" or "
            // 0" counts as non-zero.
            if (InstallationAngle != "0")
            {
                m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_INSTALL=" + wall + "," + InstallationAngle + "00");
            }
            else
            {
                m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_INSTALL=" + wall + "," + InstallationAngle);
            }
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Fisheye Ceiling Angle
        /// </summary>
        /// <returns></returns>
        public string Set_Fisheye_Ceiling_Angle(string PanoramaWindows,string TopPanoramaAngle,string BottomPanoramaAngle)
        {
            string info = string.Empty;
            // Three comma-separated values in parameter order.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_CEILING_ANGLE=" + PanoramaWindows+","+TopPanoramaAngle+","+BottomPanoramaAngle);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Fisheye Rotate
        /// </summary>
        /// <returns></returns>
        public string Set_Fisheye_Rotate(string Rotate)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_ROTATE=" + Rotate);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get Fisheye Image Center
        /// </summary>
        /// <returns></returns>
        public string Get_Fisheye_Image_Center()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_IMAGE_CENTER");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set Fisheye Image Center
        /// </summary>
        /// <returns></returns>
        public string Set_Fisheye_ImageCenter(string Valid,string CenterX,string CenterY,string Radius,string ImageWidth,string ImageHeight)
        {
            string info = string.Empty;
            // The value list ends with a trailing comma after ImageHeight, so six values are sent
            // as "v,x,y,r,w,h,".
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&FISHEYE_IMAGE_CENTER=" +Valid+","+CenterX+","+CenterY+","+Radius+","+ImageWidth+","+ImageHeight+",");
            GetResponse(ref info);

            return info;
        }


        /// <summary>
        /// Get the aspect ratio for VGA resolution
        /// </summary> 
        /// <returns></returns>
        public string Get_VGA_Aspect_Ratio()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&VGA_ASPECT_RATIO");
            GetResponse(ref info);
            return info;
        }

        /// <summary>
        /// Set the aspect ratio for VGA resolution
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Set_VGA_Aspect_Ratio(string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&VGA_ASPECT_RATIO=" + value);
            GetResponse(ref info);
            return info;
        }
       
        /// <summary>
        /// Get serial port setting of device which is calling, 
        /// including device serial number, control protocol and serial port baud rate.
        /// </summary>
        /// <returns></returns>
        public string Get_Serial_Setting()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&SERIAL_SETTING");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get PTZ vendor
        /// </summary>
        /// <returns></returns>
        public string Get_PTZ_Vendor()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&PTZ_VENDOR");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Get PTZ address.
        /// </summary>
        /// <returns></returns>
        public string Get_PTZ_Address()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&ADDR");
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Sets the PTZ vendor with model.
        /// </summary>
        /// <param name="vendor"></param>
        /// <param name="protocol"></param>
        /// <returns></returns>
        public string Set_PTZ_Vendor(string vendor,string protocol)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&PTZ_VENDOR=" + vendor + ","+protocol);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Sets the serial port parameters.
        /// </summary>
        /// <param name="parity"></param>
        /// <param name="Baud_Rate"></param>
        /// <returns></returns>
        public string Set_Serial_Setting(string parity,string Baud_Rate)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&SERIAL_SETTING="+parity+","+Baud_Rate);
            GetResponse(ref info);

            return info;
        }
        /// <summary>
        /// Set PTZ Address
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Set_PTZ_Address(string value)
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&ADDR=" + value);
            GetResponse(ref info);
            return info;
        }

        /// <summary>
        /// Get input(s) and output(s) status
        /// </summary>
        /// <returns></returns>
        public string Get_DIO_Status()
        {
            string info = string.Empty;
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&DIO_STATUS");
            // The request is built first, but it is sent only if a ping to m_IP succeeds. This
            // adds the ping round trip to every call.
            if (PingDevice(m_IP))
            {
                GetResponse(ref info);
            }
            else
            {   
                // An unreachable device gives the same "ERROR" string as a failed HTTP request.
                info = "ERROR";
            }
            return info;
        }
        //==============================================V9-V10============================================

        /// <summary>
        /// Get System Data for V9/V10
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_SystemData(string channelNumber)
        {
            string info = string.Empty;
            // Asks for four keys in one request. The reply is returned as one string without being
            // split.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_SystemCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_TV&PORT&V2_PORT_RTSP&LAN_HOSTNAME");
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Get PTZ vendor, serial setting and PTZ address in one request
        /// </summary>
        /// <returns></returns>
        public string Get_All_PTZSetting()
        {
            string info = string.Empty;
            // Combines the three PTZ reads into one request.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&PTZ_VENDOR&SERIAL_SETTING&ADDR");
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Get max bitrate, bitrate, MJPEG quality and VGA aspect ratio in one request
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public string Get_All_Video(string channelNumber)
        {
            string info = string.Empty;
            // Reads four video values for one channel in a single request.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() + "&VIDEO_MAX_BITRATE&VIDEO_BITRATE&VIDEO_MJPEG_QUALITY&VGA_ASPECT_RATIO");
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Set all video settings in one request
        /// </summary>
        /// <returns></returns>
        public string Set_All_Video(int channelNumber, string EncoderType, string Resolution, string MaxBitrate, string Bitrate, string MJPEG_Quality, string Framerate, string VGA_Aspect_Ratio)
        {
            string info = string.Empty;
            // The query order is encoder, resolution, max bitrate, bitrate, FPS, MJPEG quality,
            // aspect ratio. This differs from the parameter order, where MJPEG_Quality comes
            // before Framerate. No value is escaped.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&CHANNEL=" + channelNumber.ToString() +
                "&VIDEO_ENCODER=" + EncoderType +
                "&VIDEO_RESOLUTION=" + Resolution +
                "&VIDEO_MAX_BITRATE=" + MaxBitrate +
                "&VIDEO_BITRATE=" + Bitrate +
                "&VIDEO_FPS_NUM=" + Framerate +
                "&VIDEO_MJPEG_QUALITY=" + MJPEG_Quality +
                "&VGA_ASPECT_RATIO=" + VGA_Aspect_Ratio);
            GetResponse(ref info);

            return info;
        }

        /// <summary>
        /// Set PTZ vendor, serial setting and PTZ address in one request
        /// </summary>
        /// <returns></returns>
        public string Set_All_PTZ(string vendor, string protocol, string parity, string Baud_Rate, string address)
        {
            string info = string.Empty;
            // Writes the same keys as Set_PTZ_Vendor, Set_Serial_Setting and Set_PTZ_Address, with
            // the same comma formats, in one request.
            m_Request = (HttpWebRequest)HttpWebRequest.Create(m_EncoderCGI + "&PTZ_VENDOR=" + vendor + "," + protocol + "&SERIAL_SETTING=" + parity + "," + Baud_Rate + "&ADDR=" + address);
            GetResponse(ref info);

            return info;
        }
            
    }
}
