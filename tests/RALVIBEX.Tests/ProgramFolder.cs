using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RALVIBEX.Tests
{
    /// <summary>
    /// Runs the program's classes the way RALVIBEX.exe runs them: from its own folder, with
    /// the device search pointed at this machine and the device stand-in answering on 127.0.0.1 and
    /// 127.0.0.2.
    /// </summary>
    static class ProgramFolder
    {
        public const int HttpPort = 18090;
        public static readonly string Path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        static ProgramFolder()
        {
            // Application.StartupPath is the folder of the process's first argument under Mono.
            mono_runtime_set_main_args(1, new[] { System.IO.Path.Combine(Path, "RALVIBEX.exe") });
            Environment.CurrentDirectory = Path;
            Properties.Settings.Default["Search_Address"] = "127.0.0.1";
        }

        static bool s_StandInRunning;

        /// <summary>
        /// Starts from a first run: no accounts, settings, devices or layouts yet, and cameras as they
        /// come new.
        /// </summary>
        public static void FirstRun()
        {
            if (s_StandInRunning)
                DeviceStandIn.Program.Reset();
            else
                DeviceStandIn.Program.Start(2, HttpPort);
            s_StandInRunning = true;
            foreach (string name in new[] { "UserConfig.xml", "SystemConfig.xml", "DeviceConfig.xml" })
                File.Delete(System.IO.Path.Combine(Path, "DataSource", name));
            foreach (string file in Directory.GetFiles(System.IO.Path.Combine(Path, "UserData"), "*", SearchOption.TopDirectoryOnly))
                File.Delete(file);
            Properties.Settings.Default.Reset();
            Properties.Settings.Default["Search_Address"] = "127.0.0.1";
        }

        /// <summary>
        /// Makes an export folder and writes SystemConfig.xml with it, the on-screen display on (id,
        /// name, time at the top left, events at the top right).
        /// </summary>
        public static void ExportTo(string folder)
        {
            Directory.CreateDirectory(folder);
            Class.SystemConfig config = new Class.SystemConfig();
            config.CreateXML();
            config.SetSystemConfigSetting(new Class.SystemConfig.SystemInfo { EnableDeviceID = "1", EnableDeviceName = "1", EnableDateTime = "1", OSDPosition = "Top-Left", EventOSDPosition = "Top-Right", ExportFilePath = folder });
            config.SaveXML(DataFile("SystemConfig.xml"));
        }

        public static string DataFile(string name)
        {
            return System.IO.Path.Combine(Path, "DataSource", name);
        }
    }

    /// <summary>Drives forms: pumps messages, reads and calls private members, answers dialogs.</summary>
    static class Ui
    {
        public static bool PumpUntil(Func<bool> done, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        static FieldInfo FindField(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)FindField(target.GetType(), field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            FindField(target.GetType(), field).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                if (info != null)
                {
                    try { return info.Invoke(target, args); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                }
            }
            throw new MissingMethodException(method);
        }

        /// <summary>Calls a mouse-click handler as a left click on the control in field sender.</summary>
        public static void Click(object target, string handler, string sender = null)
        {
            Call(target, handler, sender == null ? target : Get<object>(target, sender), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Answers the next modal form of type T while the code under test waits in ShowDialog:
        /// a timer runs inside the modal loop, hands the form to answer, then stops.
        /// </summary>
        public static List<T> Answer<T>(Action<T> answer, int times = 1) where T : Form
        {
            List<T> seen = new List<T>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                if (seen.Count >= times)
                    timer.Stop();
                answer(form);
            };
            timer.Start();
            s_Answers.Add(timer);
            return seen;
        }

        static readonly List<System.Windows.Forms.Timer> s_Answers = new List<System.Windows.Forms.Timer>();

        /// <summary>Ends a test: stops its answers and closes every form it left open.</summary>
        public static void CloseAll()
        {
            s_Answers.ForEach(t => t.Dispose());
            s_Answers.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                Disconnect(form);
                form.Dispose();
            }
            Pump(100);
        }

        /// <summary>
        /// Disconnects the live views in a control, as the end of the program would end them, and waits
        /// for their connect threads (Disconnect can return while one still waits for the picture), so
        /// that nothing calls back into them once they are disposed.
        /// </summary>
        public static void Disconnect(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                VideoControl.VideoControl view = child as VideoControl.VideoControl;
                if (view == null)
                {
                    Disconnect(child);
                    continue;
                }
                Thread connecting = Get<Thread>(view, "Thr_Connect");
                view.Disconnect();
                if (connecting != null)
                    PumpUntil(() => !connecting.IsAlive);
            }
        }
    }
}
