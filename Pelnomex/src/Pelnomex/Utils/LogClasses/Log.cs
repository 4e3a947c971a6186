using System;
using System.IO;

namespace Pelnomex.Utils.LogClasses
{
    /// <summary>
    /// Detail of a log message; a message is written when its level is at or below the chosen one.
    /// </summary>
    public enum Eloglevel
    {
        LogNonFatalWarnings,
        LogAllInformation
    }

    public enum Elogheaderlevel
    {
        Elhconversion
    }

    public static class ErrorLog
    {
        public static string AppTitle { get; set; }
    }

    /// <summary>
    /// Appends dated lines to "folder/process.log" once UseSensibleDefaults has named them.
    /// </summary>
    public class Log
    {
        private static string logfile = null;
        private static Eloglevel loglevel = Eloglevel.LogNonFatalWarnings;

        public Log()
        {
        }

        #region Public Methods

        public static void UseSensibleDefaults(string ProcessName, string Folder, Eloglevel Level)
        {
            logfile = Path.Combine(Folder, ProcessName + ".log");
            loglevel = Level;
        }

        public static void LogHeader(string Text, Elogheaderlevel Level)
        {
            Write(Text);
        }

        public static void LogThis(string Text, Eloglevel Level)
        {
            if (Level <= loglevel)
                Write(Text);
        }

        #endregion

        private static void Write(string Text)
        {
            if (logfile == null)
                return;
            File.AppendAllText(logfile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, Text, Environment.NewLine));
        }
    }
}
