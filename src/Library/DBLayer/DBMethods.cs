using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SolvoRio.Library.DBLayer
{
    /// <summary>
    /// One open SQL Server connection with the two helpers the forms use on it.
    /// </summary>
    public class DBMethods
    {
        public SqlConnection MSSQLConnection;

        /// <summary>
        /// Fills table tableName of ds with the result of sql, emptying it first and keeping the
        /// set's other tables; on failure the table is left empty and false is returned.
        /// </summary>
        public bool GetTableRecords(string tableName, string sql, ref DataSet ds)
        {
            DataTable table = ds.Tables[tableName] ?? ds.Tables.Add(tableName);
            table.Clear();
            try
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(sql, MSSQLConnection))
                    adapter.Fill(table);
                return true;
            }
            catch (Exception)
            {
                table.Clear();
                return false;
            }
        }

        public bool DBExecuteNonQuery(string sql)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, MSSQLConnection))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public static class DBPara
    {
        public static string DBType = "MSSQL";
    }

    public static class Open_Connection
    {
        /// <summary>
        /// Opens the connection string named dbKey in the configuration into a new DBMethods.
        /// </summary>
        public static bool OpenSystem_DBConnection(string dbKey, ref DBMethods db, string[] tableNames)
        {
            try
            {
                DBMethods opened = new DBMethods();
                opened.MSSQLConnection = new SqlConnection(ConfigurationManager.ConnectionStrings[dbKey].ConnectionString);
                opened.MSSQLConnection.Open();
                db = opened;
                DBPara.DBType = "MSSQL";
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
