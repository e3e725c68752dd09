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

        /// <summary>
        /// Runs act while the gate pass number function is away, as when no number can be drawn.
        /// </summary>
        public static void WithoutRunNumber(Action act)
        {
            Exec("alter function udf_getgatepassrunno() rename to udf_getgatepassrunno_off");
            try { act(); }
            finally { Exec("alter function udf_getgatepassrunno_off() rename to udf_getgatepassrunno"); }
        }

        /// <summary>
        /// A gate-in or gate-out transport request submitted for today, with one or two containers.
        /// </summary>
        public static void Request(string ticket, string gateType, string cont1, string cont2 = "", string scn = "SCN001")
        {
            Exec("delete from transpt_req where ticketno = @p0", ticket);
            Exec("insert into transpt_req (ticketno, scn, book_ref_no, pm_no, driver_name, nric, gatetype, submitstatus, cont_eta_date," +
                " cont_eta_time, haulier, cont_no1, cont_no2, cont_no1_size, cont_no2_size, cont_type1, cont_type2, cont_status1," +
                " cont_status2, cont_seal1, cont_seal2, forward_agent, cont_tonnage, masterblno) values (@p0, @p1, 'BK001', 'PM1234'," +
                " 'Ali Bin Abu', 'S1234567A', @p2, 'S', @p3, @p3, 'HL01', @p4, @p5, '20', '40', 'GP', 'HC', 'FL', 'MT', 'SEAL01', ''," +
                " 'FA01', 24000, 'BL900')", ticket, scn, gateType, DateTime.Now, cont1, cont2);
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
