/*
 * Keeps one shared MainForm in a static field: LoadForm creates it if absent or disposed and shows
 * it, while CloseForm and LoadData use it, so LoadForm must run first.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Attachment.MaintnenanceMgr;
using Pelnomex.Utils.LogClasses;

namespace Pelnomex.DocumentManager
{
    public class Controller
    {
        public static MainForm fg;

        public static void LoadForm()
        {
            if ((fg == null) || fg.IsDisposed)
            {
                fg = new MainForm();
            }
            if (fg.WindowState == FormWindowState.Minimized)
            {
                fg.WindowState = FormWindowState.Maximized;
            }
            fg.BringToFront();
            fg.Show();
        }

        public static void CloseForm()
        {
            fg.Hide();
        }

        public static void LoadData(string[] Data)
        {
            // A one-element array is replaced by a fixed eleven-entry default, with the station
            // file taken from the current directory.
            if (Data.Length == 1)
            {
                Data = new string[] { "AppPath", "Debug", Path.Combine(Directory.GetCurrentDirectory(), "station.ini"), "STATIONINFO", "dbdirectory", "8614", "Test", "Test", "001053", "30", "Default" };
            }
            fg.LoadPatient(Data);
        }

    }
}
