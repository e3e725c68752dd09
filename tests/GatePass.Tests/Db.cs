using System;
using System.Data;
using System.Data.SqlClient;
using SolvoRio.Library.DBLayer;
using Xunit;

namespace GatePass.Tests
{
    /// <summary>
    /// The program's own SYSTEMDB connection, to seed rows and read them back.
    /// </summary>
    static class Db
    {
        public static readonly DBMethods Conn = Open();
        public static string Today => DateTime.Today.ToString("yyMMdd");

        static DBMethods Open()
        {
            DBMethods db = new DBMethods();
            Assert.True(Open_Connection.OpenSystem_DBConnection("SYSTEMDB", ref db, new[] { "gatepass" }));
            return db;
        }

        public static void Exec(string sql, params object[] args)
        {
            using (SqlCommand cmd = Command(sql, args))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The first row of the result, or null.
        /// </summary>
        public static DataRow Row(string sql, params object[] args)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(sql, args)))
                adapter.Fill(table);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>
        /// A set holding one table loaded as the forms load it.
        /// </summary>
        public static DataSet Load(string table, string sql)
        {
            DataSet ds = new DataSet();
            Assert.True(Conn.GetTableRecords(table, sql, ref ds));
            return ds;
        }

        static SqlCommand Command(string sql, object[] args)
        {
            SqlCommand cmd = new SqlCommand(sql, Conn.MSSQLConnection);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }
    }
}
