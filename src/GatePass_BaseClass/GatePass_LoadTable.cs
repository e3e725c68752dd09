using System;
using System.Data;
using SolvoRio.Library.DBLayer;
using SolvoRio.SyriTia.GatePass;

namespace SolvoRio.SyriTia.GatePass_BaseClass
{
    /// <summary>
    /// Pending lists of the gate forms, filled into table Transpt_Req. Each request holds two
    /// container slots; the cross join gives one row per slot, UnitNo '1' or '2'. Only submitted
    /// requests with an ETA dated today are listed.
    /// </summary>
    public static class GatePass_LoadTable
    {
        private const string SlotsFrom =
            " FROM Transpt_Req AS Y CROSS JOIN (SELECT '1' AS Expr1 UNION ALL SELECT '2' AS Expr1) AS X(Which) ";

        private const string SubmittedToday =
            " AND Y.SubmitStatus = 'S' AND Convert(varchar, Y.Cont_ETA_Date, 101) = Convert(varchar, GetDate(), 101) " +
            " ORDER BY Y.TicketNo, X.Which";

        private static string Slot(string col1, string col2)
        {
            return " CASE X.Which WHEN '1' THEN Y." + col1 + " WHEN '2' THEN Y." + col2 + " END";
        }

        // Slots with a container and no gate pass yet; saving the slot's gate pass drops it.
        private static string AdviceSql(string gateType)
        {
            return " SELECT Y.TicketNo, Y.SCN, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC, Y.gateType, Y.SubmitStatus," +
                   " Y.Cont_ETA_Date, Y.Cont_ETA_Time, Y.checkinOn, Y.UpdatedDate, Y.checkedin, Y.Haulier, Y.Forward_Agent," +
                   " Y.CONT_TONNAGE, Y.is_DG, Y.DG_Remark, Y.is_fumigation, Y.is_customs, Y.is_refer, Y.is_restow," +
                   " Y.is_stuffing, Y.is_transhipment, Y.temperature, X.Which AS UnitNo," +
                   Slot("Cont_No1", "Cont_No2") + " AS ContainerNo," +
                   Slot("GatePassNo", "GatePassNo2") + " AS GatePassID," +
                   Slot("Cont_No1_Size", "Cont_No2_Size") + " AS ContainerSize," +
                   Slot("Cont_Type1", "Cont_Type2") + " AS ContainerType," +
                   Slot("Cont_Status1", "Cont_Status2") + " AS ContainerStatus," +
                   Slot("Cont_Seal1", "Cont_Seal2") + " AS ContainerSeal" +
                   SlotsFrom +
                   " WHERE" + Slot("Cont_No1", "Cont_No2") + " <> ''" +
                   " AND (" + Slot("GatePassNo", "GatePassNo2") + " IS NULL OR" + Slot("GatePassNo", "GatePassNo2") + " = '')" +
                   " AND Y.gateType = '" + gateType + "'" + SubmittedToday;
        }

        private static bool Load(DBMethods db, ref DataSet ds, string sql)
        {
            try
            {
                return db.GetTableRecords(BRINENO_DBTable.Transpt_Req, sql, ref ds);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool GateAdvice_PendingCheckIn(DBMethods db, ref DataSet ds)
        {
            return Load(db, ref ds, AdviceSql("IN"));
        }

        public static bool GateAdvice_PendingGateOut(DBMethods db, ref DataSet ds)
        {
            return Load(db, ref ds, AdviceSql("OUT"));
        }

        /// <summary>
        /// Gate passes issued for the slots of OUT requests and not yet gated out (checkedin 0).
        /// Names follow the GateOutListing grid (containerno, scn) and the gatepass columns.
        /// </summary>
        public static bool GatePass_PendingGateOut(DBMethods db, ref DataSet ds)
        {
            string sql = " SELECT Y.TicketNo, Y.SCN AS scn, Y.MasterBLNo, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC," +
                         " Y.gateType, Y.SubmitStatus, Y.Cont_ETA_Date, Y.Cont_ETA_Time, Y.checkinOn, Y.UpdatedDate, Y.checkedin," +
                         " Y.Haulier, X.Which AS UnitNo, G.containerno, G.gatepassno, G.size, G.contType AS ContType," +
                         " G.contstatus AS ContStatus, G.sealno, G.FA" +
                         SlotsFrom +
                         " INNER JOIN gatepass AS G ON G.gatepassno =" + Slot("GatePassNo", "GatePassNo2") +
                         " WHERE G.gatepassno <> '' AND (G.checkedin IS NULL OR G.checkedin = '0')" +
                         " AND Y.gateType = 'OUT'" + SubmittedToday;
            return Load(db, ref ds, sql);
        }
    }
}
