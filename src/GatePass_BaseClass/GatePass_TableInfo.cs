/*
 * Holds the gate pass table name as a shared, writable static string.
 */
namespace SolvoRio.SyriTia.GatePass_BaseClass
{
    public static class GatePass_TableInfo
    {
        public static string GatePass = "gatepass";
    }
}
