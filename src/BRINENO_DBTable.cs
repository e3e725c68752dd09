/*
 * Holds the table name Transpt_Req as a public static string that can be reassigned.
 */
namespace SolvoRio.SyriTia.GatePass
{
    public class BRINENO_DBTable
    {
        public BRINENO_DBTable()
        {
        }

        #region DATABASE TABLE NAME
        public static string Transpt_Req = "Transpt_Req";

        #endregion
    }
}
