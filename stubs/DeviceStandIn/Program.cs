// Stands in for network cameras: device i answers the CGI over HTTP on 127.0.0.i:<port>
// and announces itself with a discovery reply to 127.0.0.1:6005 every second, since the program holds
// that port itself and the search request can't be received here.
//   mono DeviceStandIn.exe [--devices N] [--port P]      (defaults: 1 device, port 18080)
// Tests can host it in-process with Program.Start(N, P), Program.Reset() and Program.Stop().
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        static readonly List<Device> s_Devices = new List<Device>();
        static HttpListener s_Listener;
        static int s_Port;

        public static void Main(string[] args)
        {
            int devices = 1, port = 18080;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--devices") devices = int.Parse(args[i + 1]);
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
            }
            Start(devices, port);
            Console.WriteLine("DeviceStandIn: " + devices + " device(s) on 127.0.0.1.." + devices + ":" + port);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int devices, int port)
        {
            s_Port = port;
            s_Listener = new HttpListener();
            for (int i = 1; i <= devices; i++)
            {
                Device device = new Device(i, port);
                s_Devices.Add(device);
                s_Listener.Prefixes.Add("http://" + device.Address + ":" + port + "/");
            }
            s_Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            new Thread(Announce) { IsBackground = true }.Start();
        }

        /// <summary>Puts every device back as it came new (tests start from here).</summary>
        public static void Reset()
        {
            lock (s_Devices)
                for (int i = 0; i < s_Devices.Count; i++)
                    s_Devices[i] = new Device(i + 1, s_Port);
        }

        public static void Stop()
        {
            s_Listener.Close();
            lock (s_Devices) s_Devices.Clear();
        }

        static void Serve()
        {
            HttpListener listener = s_Listener;
            while (listener.IsListening)
            {
                try { ThreadPool.QueueUserWorkItem(Answer, listener.GetContext()); }
                catch { }
            }
        }

        static void Answer(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            try
            {
                string address = context.Request.LocalEndPoint.Address.ToString();
                Device device;
                lock (s_Devices) device = s_Devices.Find(d => d.Address == address);
                string url = context.Request.RawUrl, type = null;
                int q = url.IndexOf('?');
                byte[] body = device == null ? null : device.Handle(q < 0 ? url : url.Substring(0, q), q < 0 ? "" : url.Substring(q + 1), out type);
                if (body == null)
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    context.Response.ContentType = type;
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("DeviceStandIn: " + e.Message);
            }
            finally
            {
                try { context.Response.Close(); } catch { }
            }
        }

        static void Announce()
        {
            HttpListener listener = s_Listener;
            using (UdpClient udp = new UdpClient())
            {
                while (listener.IsListening)
                {
                    Device[] devices;
                    lock (s_Devices) devices = s_Devices.ToArray();
                    foreach (Device device in devices)
                    {
                        byte[] reply = device.DiscoveryReply();
                        try { udp.Send(reply, reply.Length, new IPEndPoint(IPAddress.Loopback, 6005)); } catch { }
                    }
                    Thread.Sleep(1000);
                }
            }
        }
    }
}
