using System;
using System.Data;

namespace Pelnomex.Data
{
    /// <summary>
    /// Questions and moves on one tab, through the connection of TabDataClass.
    /// </summary>
    public static class TabFunctionsClass
    {
        public static string GetTabName(int TabId)
        {
            DataTable dt = TabDataClass.Instance.Query("select dtab_name from dmtab where dtab_id = @p0", TabId);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        public static int GetTabsFileCount(int TabId)
        {
            return Convert.ToInt32(TabDataClass.Instance.Query("select count(*) from dmdoc where ddoc_tabid = @p0", TabId).Rows[0][0]);
        }

        /// <summary>
        /// Files stay in the patients' folders; only their documents change tab.
        /// </summary>
        public static void MoveFilesToTab(string ServerPath, int FromTab, int ToTab)
        {
            TabDataClass.Instance.Execute("update dmdoc set ddoc_tabid = @p0 where ddoc_tabid = @p1", ToTab, FromTab);
        }
    }
}
