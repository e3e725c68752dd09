/*
 * Holds the gatepass and gatepasstable table names as public static strings that can be
 * reassigned.
 */
namespace SolvoRio.SyriTia.GatePass
{
    public class GatePass_DBTable
    {
        public GatePass_DBTable()
        {
        }

        #region GATEPASS FORM
        public static string GatePassTable = "gatepass";
        public static string GatePassTableGrid = "gatepasstable";
        #endregion
    }
}
