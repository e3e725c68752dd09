/*
 * Defines the gate advice report. The constructor names the report and registers three parameters,
 * and PrintedColumns lists the fields it prints, most of them column aliases produced by the
 * advice query in GatePass_LoadTable.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.SyriTia.GatePass_Reports
{
    /// <summary>
    /// Gate advice slip: the current container, SCN and size, then one line per selected transport request.
    /// </summary>
    public class GateAdvisePrinting : XtraReport
    {
        public Parameter ContainerNo = new Parameter { Name = "Container No" };
        public Parameter SCN = new Parameter { Name = "SCN" };
        public Parameter ContainerSize = new Parameter { Name = "Container Size" };

        public GateAdvisePrinting(DBMethods db)
        {
            DisplayName = "Gate Advice";
            Parameters.AddRange(new[] { ContainerNo, SCN, ContainerSize });
        }

        protected override string[] PrintedColumns => new[] { "TicketNo", "SCN", "ContainerNo", "Book_Ref_No", "ContainerSize",
            "ContainerType", "ContainerStatus", "ContainerSeal", "Haulier", "Driver_Name", "NRIC", "PM_No", "Cont_ETA_Date", "block", "bay", "row" };
    }
}
