using System;
using System.Windows.Forms;
using System.Threading; 

namespace RALVIBEX
{
    static class Program
    {

        /// <summary>
        /// Static so the owned mutex stays referenced while Main runs.
        /// </summary>
        private static Mutex m_Mutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
			Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool isNew;
            // Add mutex to the project for allowing only one instance of this application.
            m_Mutex = new System.Threading.Mutex(true, "MyApplicationMutex", out isNew);
            // isNew is false when the name already exists; this copy then only warns and exits.
            if (isNew)
            {
                Application.Run(new FormMain());
            }
            else
            {
                MessageBox.Show("The application is already running.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
