using System;
using System.Data;

namespace Pelnomex.Data
{
    /// <summary>
    /// What the data classes of dmtab, dmdoc and dmform share: the front-end and attachments
    /// folders, the connection read from station.ini and the plain statements on one table.
    /// </summary>
    public abstract class DataClass
    {
        private string table;
        private string id_column;
        private string connection_string = "";

        protected DataClass(string Table, string IdColumn)
        {
            table = Table;
            id_column = IdColumn;
        }

        public string PPPath { get; set; }
        public string AttachPath { get; set; }

        #region Public Methods

        /// <summary>
        /// Reads the connection settings from station.ini in PPPath.
        /// </summary>
        public void InitMySql()
        {
            connection_string = MySql.GetConnectionString(PPPath);
        }

        public bool Exists(string Sql)
        {
            return Query(Sql).Rows.Count > 0;
        }

        public void UpdateRecord(int Id, string Column, object Value)
        {
            Execute(string.Format("update {0} set {1} = @p0 where {2} = @p1", table, Column, id_column), Value, Id);
        }

        #endregion

        protected void DeleteRecord(int Id)
        {
            Execute(string.Format("delete from {0} where {1} = @p0", table, id_column), Id);
        }

        internal DataTable Query(string Sql, params object[] Values)
        {
            return MySql.Query(connection_string, Sql, Values);
        }

        internal int Execute(string Sql, params object[] Values)
        {
            return MySql.Execute(connection_string, Sql, Values);
        }
    }
}
