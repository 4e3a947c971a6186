/*
 * Maps rows of the dmtab table to TabClass objects through the single shared TabDataClass instance
 * built on DataClass. TabList reads every tab sorted by index and then by id. AddTabEntry inserts
 * a tab and stores the value Execute returns as that tab's TabId. GetNextIndex gives the index for
 * a tab placed after all others, and GetNewId maps an old tab id to a current one, falling back to
 * tab 1.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelnomex.Data
{
    /// <summary>
    /// A document tab (table dmtab); tab 1 is the Default tab.
    /// </summary>
    public class TabClass
    {
        public int TabId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public bool IsProtected { get; set; }
        public int TabIndex { get; set; }
        public string OrigTabId { get; set; }
        public string TabPelnomex { get; set; }

        public override string ToString()
        {
            // Controls that list TabClass objects show them through ToString, so they display
            // DisplayName.
            return DisplayName;
        }
    }

    public sealed class TabDataClass : DataClass
    {
        /// <summary>
        /// Created once when the type initializes; the private constructor below means no other
        /// instance can exist.
        /// </summary>
        private static readonly TabDataClass instance = new TabDataClass();

        private TabDataClass() : base("dmtab", "dtab_id") { }

        public static TabDataClass Instance
        {
            get { return instance; }
        }

        #region Public Methods

        /// <summary>
        /// The tabs in their display order.
        /// </summary>
        public List<TabClass> TabList
        {
            get
            {
                List<TabClass> list = new List<TabClass>();
                // Sorting by dtab_id second gives tabs that share an index a fixed order.
                foreach (DataRow r in Query("select * from dmtab order by dtab_index, dtab_id").Rows)
                {
                    TabClass tab = new TabClass();
                    tab.TabId = Convert.ToInt32(r["dtab_id"]);
                    // ToString on a DBNull value gives "", so NULL text columns become empty
                    // strings.
                    tab.Name = r["dtab_name"].ToString();
                    tab.DisplayName = r["dtab_displayname"].ToString();
                    tab.Description = r["dtab_description"].ToString();
                    tab.IsProtected = Convert.ToBoolean(r["dtab_isprotected"]);
                    tab.TabIndex = Convert.ToInt32(r["dtab_index"]);
                    tab.OrigTabId = r["dtab_origid"].ToString();
                    tab.TabPelnomex = r["dtab_pelnomex"].ToString();
                    list.Add(tab);
                }
                return list;
            }
        }

        public void AddTabEntry(ref TabClass Tab)
        {
            // The parameters bind in order from @p0 to @p6, and Execute's return value is written
            // to the caller's tab as its TabId.
            Tab.TabId = Execute("insert into dmtab (dtab_name, dtab_displayname, dtab_description, dtab_isprotected, dtab_index, dtab_origid, dtab_pelnomex) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                                Tab.Name, Tab.DisplayName, Tab.Description, Tab.IsProtected, Tab.TabIndex, Tab.OrigTabId, Tab.TabPelnomex);
        }

        public void DeleteRecord(TabClass Tab)
        {
            DeleteRecord(Tab.TabId);
        }

        public int GetNextIndex()
        {
            // coalesce turns an empty table's NULL max into 0, so the first tab gets index 1; with
            // indexes 1, 2 and 5 the result is 6.
            return Convert.ToInt32(Query("select coalesce(max(dtab_index), 0) + 1 from dmtab").Rows[0][0]);
        }

        /// <summary>
        /// The id of the tab converted from the old tab id; 1 (Default) when none was.
        /// </summary>
        public int GetNewId(string OrigTabId)
        {
            DataTable dt = Query("select dtab_id from dmtab where dtab_origid = @p0", OrigTabId);
            // When several rows share the old id, the first row returned wins; when none matches,
            // the result is 1, the Default tab.
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 1;
        }

        #endregion
    }
}
