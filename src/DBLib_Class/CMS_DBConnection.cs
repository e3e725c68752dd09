using SolvoRio.Library.DBLayer;

namespace SolvoRio.SyriTia.DBLib_Class
{
    public static class CMS_DBConnection
    {
        /// <summary>
        /// Opens the system database ("SYSTEMDB"), the same one the other forms use.
        /// </summary>
        public static bool CMS_DB(string[] tableNames, ref DBMethods db)
        {
            return Open_Connection.OpenSystem_DBConnection("SYSTEMDB", ref db, tableNames);
        }
    }
}
