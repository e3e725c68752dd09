/*
 * Loads two connection strings and two app settings from the application configuration into static
 * fields, read once when the class is first used.
 */
using System.Configuration;

namespace SolvoRio.SyriTia.GatePass {
    public class Global_Class {

        /// <summary>
        /// A missing connection string entry makes this lookup throw, so the class cannot
        /// initialise, whereas a missing app setting just yields null.
        /// </summary>
        public static string BRINENOPort_DB = System.Configuration.ConfigurationManager.ConnectionStrings["BRINENOMainDB"].ConnectionString;
        public static string BRINENOMainDB = System.Configuration.ConfigurationManager.AppSettings["SystemDB"];
        public static string KPCegatewayDB = System.Configuration.ConfigurationManager.ConnectionStrings["KPCegatewayDB"].ConnectionString;
        public static string BRINENORefTable = System.Configuration.ConfigurationManager.AppSettings["RefSqlDatabase"];

        public Global_Class() {
        }
    }

}
