// Stand-in for the AMS.Profile library's Xml profile class: only reading a whole profile file
// into a DataSet (GetDataSet) is rebuilt; nothing is written.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    /// <summary>
    /// A profile file of the form &lt;root&gt;&lt;section name="S"&gt;&lt;entry name="E"&gt;value&lt;/entry&gt;
    /// ...&lt;/section&gt;...&lt;/root&gt;. The root element may have any name.
    /// </summary>
    public class Xml
    {
        #region Properties

        /// <summary>The root element's name; stored only, reading accepts any root.</summary>
        public string RootName { get; set; }

        /// <summary>The path of the profile file.</summary>
        public string Name { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns one DataTable per named section, named after it, holding one row whose string
        /// columns are the section's named entries (value = the entry's inner text). A repeated
        /// section or entry name keeps its first occurrence. Returns null when the file does not
        /// exist or has no sections; a malformed file throws XmlException.
        /// </summary>
        public DataSet GetDataSet()
        {
            if (String.IsNullOrEmpty(Name) || !File.Exists(Name))
            {
                return null;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(Name);
            if (doc.DocumentElement == null)
            {
                return null;
            }

            DataSet ds = new DataSet();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement section = node as XmlElement;
                if (section == null || section.Name != "section")
                {
                    continue;
                }
                string sectionName = section.GetAttribute("name");
                if (sectionName.Length == 0 || ds.Tables.Contains(sectionName))
                {
                    continue;
                }

                DataTable table = ds.Tables.Add(sectionName);
                List<string> values = new List<string>();
                foreach (XmlNode child in section.ChildNodes)
                {
                    XmlElement entry = child as XmlElement;
                    if (entry == null || entry.Name != "entry")
                    {
                        continue;
                    }
                    string entryName = entry.GetAttribute("name");
                    if (entryName.Length > 0 && !table.Columns.Contains(entryName))
                    {
                        table.Columns.Add(entryName, typeof(string));
                        values.Add(entry.InnerText);
                    }
                }
                table.Rows.Add(values.ToArray());
            }

            if (ds.Tables.Count == 0)
            {
                return null;
            }
            return ds;
        }

        #endregion
    }
}
