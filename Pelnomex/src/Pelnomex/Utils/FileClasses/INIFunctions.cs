using System;
using System.IO;

namespace Pelnomex.Utils.FileClasses
{
    /// <summary>
    /// Reads the practice program's INI files (station.ini, windent.ini).
    /// </summary>
    public static class INIFunctions
    {
        #region Public Methods

        /// <summary>
        /// Returns the value of Key in [Section], or "" when the file, the section or the key is
        /// missing. Section and key match whatever their case.
        /// </summary>
        public static string ReadIniEntry(string FileName, string Section, string Key)
        {
            if (!File.Exists(FileName))
                return "";

            bool insection = false;
            foreach (string raw in File.ReadAllLines(FileName))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    insection = string.Equals(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                }
                else if (insection)
                {
                    int pos = line.IndexOf('=');
                    if (pos > 0 && string.Equals(line.Substring(0, pos).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(pos + 1).Trim();
                }
            }
            return "";
        }

        #endregion
    }
}
