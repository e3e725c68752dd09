/*
 * Records a container's gate-out across the yard tables on one open connection that the caller
 * supplies. GetOutwardNo and GetGateOutCycleNo produce the numbers that the nested classes then
 * write. ContActivities and Outward insert trail rows from a struct that InitFields fills with
 * defaults, and the static classes update rows keyed mainly by container and cycle. Every
 * statement goes through Command, Exec or Scalar with named parameters, and then through Run,
 * which turns an exception into a message box and a false result. No transaction is opened, so
 * each statement takes effect as it runs.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.SyriTia.GatePass_BaseClass
{
    /// <summary>
    /// The gate-out trail, written on the SYSTEMDB connection. Updates of trail records that do
    /// not exist (no storage, cycle, yard or import record) succeed; the inserts and the gate pass
    /// updates must touch a row, because the pass was saved just before.
    /// </summary>
    public class GateOut_BaseClass
    {
        public GateOut_BaseClass()
        {
        }

        /// <summary>
        /// args alternates parameter name and value, so a name followed by its value adds one
        /// parameter. A null value is sent as DBNull.Value, so the column gets SQL NULL. An odd
        /// count throws IndexOutOfRangeException because the last name has no value.
        /// </summary>
        private static SqlCommand Command(DBMethods db, string sql, object[] args)
        {
            // The command runs on the caller's connection as it is, so that connection must
            // already be open, as Open_Connection leaves it.
            SqlCommand cmd = new SqlCommand(sql, db.MSSQLConnection);
            for (int i = 0; i < args.Length; i += 2)
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            return cmd;
        }

        private static int Exec(DBMethods db, string sql, params object[] args)
        {
            // Only the command is disposed; the connection stays open for the next statement.
            using (SqlCommand cmd = Command(db, sql, args))
                return cmd.ExecuteNonQuery();
        }

        private static object Scalar(DBMethods db, string sql, params object[] args)
        {
            using (SqlCommand cmd = Command(db, sql, args))
                return cmd.ExecuteScalar();
        }

        // Runs the statements; a zero row count fails only when mustTouch is set.
        private static bool Run(string title, bool mustTouch, Func<int> exec)
        {
            try
            {
                // For example, a row count of 0 with mustTouch false gives true, so an update that
                // finds no row still succeeds. A count of 0 with mustTouch true gives false, and
                // no message is shown.
                return exec() > 0 || !mustTouch;
            }
            catch (Exception e)
            {
                // Any exception from the statements, including a date that DateOut cannot parse,
                // is reported here under the step's title. The step then returns false instead of
                // throwing.
                MessageBox.Show(e.Source + "\n" + e.Message, title);
                return false;
            }
        }

        // The forms pass checkinOn.ToString("dd/MMM/yyyy HH:mm") in the current culture.
        private static DateTime DateOut(string dateOut)
        {
            // Month abbreviations depend on the culture, so the text parses only if it was written
            // under the same current culture; otherwise a FormatException is thrown and Run
            // catches it.
            return DateTime.ParseExact(dateOut, "dd/MMM/yyyy HH:mm", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// yyMMdd followed by the next runningno.outward (after 9999 comes 1); "" on failure.
        /// </summary>
        public string GetOutwardNo(DBMethods db)
        {
            // Stays "" unless both the increment and the read succeed.
            string no = "";
            Run("GetOutwardNo", true, () =>
            {
                // The counter is incremented before it is read, so the number returned is the new
                // value. If no row changes, runningno has no row, and Run returns false without a
                // message.
                if (Exec(db, "UPDATE runningno SET outward = CASE WHEN outward >= 9999 THEN 1 ELSE outward + 1 END") == 0)
                    return 0;
                // The counter is not zero-padded. With outward at 41, the update makes it 42 and
                // the result is today's yyMMdd followed by "42". At 9999 it wraps, so the suffix
                // becomes "1" and the length varies.
                no = DateTime.Today.ToString("yyMMdd", CultureInfo.InvariantCulture) +
                     Convert.ToInt32(Scalar(db, "SELECT outward FROM runningno"));
                return 1;
            });
            return no;
        }

        /// <summary>
        /// Cycle number of the container's open stay in storage for the SCN; "" if none.
        /// </summary>
        public string GetGateOutCycleNo(string containerNo, string scn, DBMethods db)
        {
            string no = "";
            // mustTouch is false and the lambda always returns 1, so only an exception shows a
            // message or leaves no unset.
            Run("GetGateOutCycleNo", false, () =>
            {
                // ExecuteScalar returns the cycleno of the open stay with the latest datein. With
                // no row it returns null, and with a NULL column it returns DBNull;
                // Convert.ToString turns both into "" before Trim.
                no = Convert.ToString(Scalar(db, "SELECT cycleno FROM storage WHERE containerno = @containerno AND scn = @scn " +
                                                 "AND dateout IS NULL ORDER BY datein DESC",
                                             "@containerno", containerNo, "@scn", scn)).Trim();
                return 1;
            });
            return no;
        }

        public class ContActivities
        {
            public struct Entity_FieldName
            {
                public string cycleno;
                public string scn;
                public string containerno;
                public DateTime Date;
                public string contStatus;
                public string size;
                public string Operator;
                public string shipAgent;
                public string cylocation;
                public string contAgent;
                public string gatepassNo;
            }

            public ContActivities()
            {
            }

            public Entity_FieldName InitFields()
            {
                // Strings start as "" rather than null, so unset fields are stored as empty
                // strings, not NULL. Date is taken when InitFields runs, not when the row is
                // saved.
                return new Entity_FieldName
                {
                    cycleno = "", scn = "", containerno = "", Date = DateTime.Now, contStatus = "", size = "", Operator = "",
                    shipAgent = "", cylocation = "", contAgent = "", gatepassNo = ""
                };
            }

            public bool SaveRec(Entity_FieldName f, DBMethods db)
            {
                return Run("InsertcontActivities", true, () => Exec(db,
                    "INSERT INTO contactivities (cycleno, scn, containerno, date, contstatus, size, operator, shipagent, " +
                    "cylocation, contagent, gatepassno) VALUES (@cycleno, @scn, @containerno, @date, @contstatus, @size, " +
                    "@operator, @shipagent, @cylocation, @contagent, @gatepassno)",
                    "@cycleno", f.cycleno, "@scn", f.scn, "@containerno", f.containerno, "@date", f.Date,
                    "@contstatus", f.contStatus, "@size", f.size, "@operator", f.Operator, "@shipagent", f.shipAgent,
                    "@cylocation", f.cylocation, "@contagent", f.contAgent, "@gatepassno", f.gatepassNo));
            }
        }

        public class Outward
        {
            public struct Entity_FieldName
            {
                public string outwardno;
                public string cycleno;
                public string containerno;
                public string Operator;
                public string contAgent;
                public string shipAgent;
                public DateTime checkinOn;
                public string location;
                public string contStatus;
                public string contSize;
                public string scn;
            }

            public Outward()
            {
            }

            public Entity_FieldName InitFields()
            {
                return new Entity_FieldName
                {
                    outwardno = "", cycleno = "", containerno = "", Operator = "", contAgent = "", shipAgent = "",
                    checkinOn = DateTime.Now, location = "", contStatus = "", contSize = "", scn = ""
                };
            }

            public bool SaveRec(Entity_FieldName f, DBMethods db)
            {
                return Run("InsertOutward", true, () => Exec(db,
                    "INSERT INTO outward (outwardno, cycleno, containerno, operator, contagent, shipagent, checkinon, " +
                    "location, contstatus, contsize, scn) VALUES (@outwardno, @cycleno, @containerno, @operator, " +
                    "@contagent, @shipagent, @checkinon, @location, @contstatus, @contsize, @scn)",
                    "@outwardno", f.outwardno, "@cycleno", f.cycleno, "@containerno", f.containerno, "@operator", f.Operator,
                    "@contagent", f.contAgent, "@shipagent", f.shipAgent, "@checkinon", f.checkinOn, "@location", f.location,
                    "@contstatus", f.contStatus, "@contsize", f.contSize, "@scn", f.scn));
            }
        }

        public static class ContCurrentCY
        {
            /// <summary>
            /// Moves the current-yard row of the cycle to contcurrentcyhis with dateout now. The
            /// callers pass the container agent; the cycle number alone identifies the stay.
            /// </summary>
            public static bool InsertContCurrentCYHis(string contAgent, string cycleNo, DBMethods db)
            {
                // The copy runs before the delete, and the sum is evaluated left to right, so if
                // the copy throws the delete never runs and the current row is kept. A total of 0,
                // when the cycle has no current-yard row, still succeeds.
                return Run("InsertContCurrentCYHis", false, () =>
                    Exec(db, "INSERT INTO contcurrentcyhis (containerno, cycleno, scn, contagent, location, datein, dateout) " +
                             "SELECT containerno, cycleno, scn, contagent, location, datein, @dateout FROM contcurrentcy " +
                             "WHERE cycleno = @cycleno", "@dateout", DateTime.Now, "@cycleno", cycleNo) +
                    Exec(db, "DELETE FROM contcurrentcy WHERE cycleno = @cycleno", "@cycleno", cycleNo));
            }
        }

        public static class LocationCY
        {
            public static bool UpdateRec(string containerNo, DBMethods db)
            {
                // Empties every locationcy row that holds this container; finding none is not an
                // error.
                return Run("UpdateLocationCY", false, () =>
                    Exec(db, "UPDATE locationcy SET containerno = NULL WHERE containerno = @containerno",
                         "@containerno", containerNo));
            }
        }

        public static class Storage
        {
            public static bool UpdateRec(string containerNo, string cycleNo, string mode, string dateOut, DBMethods db)
            {
                // DateOut runs inside the lambda, so a bad date string is caught by Run like a
                // database error. Only the stay that matches both the container and the cycle is
                // closed.
                return Run("UpdateStorage", false, () =>
                    Exec(db, "UPDATE storage SET dateout = @dateout, outmode = @outmode " +
                             "WHERE containerno = @containerno AND cycleno = @cycleno",
                         "@dateout", DateOut(dateOut), "@outmode", mode, "@containerno", containerNo, "@cycleno", cycleNo));
            }
        }

        public static class Cycle
        {
            public static bool UpdateRec(string containerNo, string scn, string cycleNo, string mode, string dateOut, DBMethods db)
            {
                // Besides closing the cycle, this also overwrites its scn with the value passed
                // in.
                return Run("UpdateCycle", false, () =>
                    Exec(db, "UPDATE cycle SET completed = @completed, dateout = @dateout, outmode = @outmode, scn = @scn " +
                             "WHERE containerno = @containerno AND cycleno = @cycleno",
                         "@completed", true, "@dateout", DateOut(dateOut), "@outmode", mode, "@scn", scn,
                         "@containerno", containerNo, "@cycleno", cycleNo));
            }
        }

        public static class GatePassUpdate
        {
            public static bool UpdateGatePass(string containerNo, string cycleNo, string outwardNo, string gatePassNo, DBMethods db)
            {
                // Both the pass number and the container must match. A pass saved under another
                // container changes zero rows and gives false.
                return Run("UpdateGatepass", true, () =>
                    Exec(db, "UPDATE gatepass SET cycleno = @cycleno, inoutwardno = @inoutwardno " +
                             "WHERE gatepassno = @gatepassno AND containerno = @containerno",
                         "@cycleno", cycleNo, "@inoutwardno", outwardNo, "@gatepassno", gatePassNo,
                         "@containerno", containerNo));
            }

            public static bool UpdateContStatus(string containerNo, string status, DBMethods db)
            {
                // There is no pass-number filter, so every gatepass row for this container gets
                // the status. The result is false only when the container has no gatepass row at
                // all.
                return Run("UpdateContStatus", true, () =>
                    Exec(db, "UPDATE gatepass SET contstatus = @contstatus WHERE containerno = @containerno",
                         "@contstatus", status, "@containerno", containerNo));
            }
        }

        public static class ImportItem
        {
            // IMPORTITEM holds the internal SCN, which the forms pass here.
            public static bool UpdateRec(string containerNo, string scn, string cycleNo, string outwardNo, DBMethods db)
            {
                // When no import row matches the container and SCN, nothing is updated and the
                // call still returns true.
                return Run("UpdateImportItem", false, () =>
                    Exec(db, "UPDATE importitem SET cycleno = @cycleno, outwardno = @outwardno " +
                             "WHERE containerno = @containerno AND scn = @scn",
                         "@cycleno", cycleNo, "@outwardno", outwardNo, "@containerno", containerNo, "@scn", scn));
            }
        }
    }
}
