using System;
using System.Data;
using System.IO;
using MySqlConnector;
using Pelnomex.Utils.FileClasses;

namespace Pelnomex.Data
{
    public delegate void ImportHandler(ImportEventArgs e);

    /// <summary>
    /// One attached file of the practice program, handed to the import one at a time.
    /// </summary>
    public class ImportEventArgs : EventArgs
    {
        public string PatId { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
        public int FileNum { get; set; }
        public int FileCount { get; set; }
        // Set when a record could not be read; LogFile names the file that says why.
        public bool Error { get; set; }
        public string LogFile { get; set; }
    }

    /// <summary>
    /// The practice program's MySQL database, named in [MYSQL] of station.ini in the front-end
    /// folder: the connection of the data classes and the import of its attachments.
    /// </summary>
    public class MySql
    {
        private string power_dir = "";

        public event ImportHandler ImportEventHandler;

        public MySql(string PowerDir, string ServerPath)
        {
            power_dir = PowerDir;
        }

        #region Connection

        public static string GetConnectionString(string PowerDir)
        {
            string ini = Path.Combine(PowerDir, "station.ini");
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
            csb.Server = INIFunctions.ReadIniEntry(ini, "MYSQL", "Server");
            string port = INIFunctions.ReadIniEntry(ini, "MYSQL", "Port");
            if (port != "")
                csb.Port = uint.Parse(port);
            csb.Database = INIFunctions.ReadIniEntry(ini, "MYSQL", "Database");
            csb.UserID = INIFunctions.ReadIniEntry(ini, "MYSQL", "User");
            csb.Password = INIFunctions.ReadIniEntry(ini, "MYSQL", "Password");
            return csb.ConnectionString;
        }

        /// <summary>
        /// Runs sql with its values bound to @p0, @p1, ... and returns the rows read.
        /// </summary>
        public static DataTable Query(string ConnectionString, string Sql, params object[] Values)
        {
            using (MySqlConnection con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                DataTable dt = new DataTable();
                dt.Load(Command(con, Sql, Values).ExecuteReader());
                return dt;
            }
        }

        /// <summary>
        /// Runs sql with its values bound to @p0, @p1, ... and returns the id of an inserted row.
        /// </summary>
        public static int Execute(string ConnectionString, string Sql, params object[] Values)
        {
            using (MySqlConnection con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                MySqlCommand cmd = Command(con, Sql, Values);
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }

        private static MySqlCommand Command(MySqlConnection con, string Sql, object[] Values)
        {
            MySqlCommand cmd = new MySqlCommand(Sql, con);
            for (int i = 0; i < Values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, Values[i]);
            return cmd;
        }

        #endregion

        #region Import

        /// <summary>
        /// Hands each attachment row of the practice program (table attach) to the import; ""
        /// when done.
        /// </summary>
        public string DoPowerChartImport()
        {
            DataTable dt = Query(GetConnectionString(power_dir), "select patid, filename, descript from attach order by patid, filename");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                ImportEventArgs e = new ImportEventArgs();
                if (r.IsNull("patid") || r.IsNull("filename"))
                {
                    e.Error = true;
                    e.LogFile = LogImportError(power_dir, string.Format("attach row {0} has no patient id or file name.", i + 1));
                }
                e.PatId = r["patid"].ToString();
                e.FileName = r["filename"].ToString();
                e.Description = r["descript"].ToString();
                e.FileNum = i + 1;
                e.FileCount = dt.Rows.Count;
                OnImport(ImportEventHandler, e);
            }
            return "";
        }

        internal static void OnImport(ImportHandler Handler, ImportEventArgs e)
        {
            if (Handler != null)
                Handler(e);
        }

        /// <summary>
        /// Appends why a record could not be read to ImportErrors.log in the front-end folder and
        /// returns its path.
        /// </summary>
        internal static string LogImportError(string PowerDir, string Reason)
        {
            string log = Path.Combine(PowerDir, "ImportErrors.log");
            File.AppendAllText(log, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, Reason, Environment.NewLine));
            return log;
        }

        #endregion
    }
}
