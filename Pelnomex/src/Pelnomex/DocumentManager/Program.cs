using System;
using System.Windows.Forms;

namespace Pelnomex.DocumentManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the practice program passes the patient on the command line.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Pelnomex.Settings.SettingsClass.Instance.LoadSettings();
            Controller.LoadForm();
            Controller.LoadData(Environment.GetCommandLineArgs());
            Application.Run(Controller.fg);
        }
    }
}
