using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Pelnomex.Utils
{
    public static class ReplaceClass
    {
        #region Public Methods

        /// <summary>
        /// Replaces every occurrence of find with replace in a text file, keeping its encoding.
        /// matchCase false compares case-insensitively. Does nothing if the file is missing.
        /// </summary>
        public static void ReplaceInFile(string file, string find, string replace, bool matchCase)
        {
            if (!File.Exists(file) || string.IsNullOrEmpty(find))
                return;

            string text;
            Encoding enc;
            using (StreamReader sr = new StreamReader(file, true))
            {
                text = sr.ReadToEnd();
                enc = sr.CurrentEncoding;
            }

            string result;
            if (matchCase)
                result = text.Replace(find, replace ?? "");
            else
                result = Regex.Replace(text, Regex.Escape(find), (replace ?? "").Replace("$", "$$"), RegexOptions.IgnoreCase);

            if (result != text)
                File.WriteAllText(file, result, enc);
        }

        #endregion
    }
}
