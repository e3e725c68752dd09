/*
 * Maps the trader reference table of the KPCREFTABLE database for LINQ to SQL and provides a
 * context that exposes it.
 */
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolvoRio.SyriTia.RefTable_ApplClass
{
    public static class RefTable_TableInfo
    {
        /// <summary>
        /// Read once, when the class is first used; a missing KPCREFTABLE entry fails at that point
        /// with a TypeInitializationException.
        /// </summary>
        public static string KPCREFTABLE_DB = ConfigurationManager.ConnectionStrings["KPCREFTABLE"].ConnectionString;
    }

    public class RefTable_LayerDataContext : DataContext
    {
        public RefTable_LayerDataContext(string connection) : base(connection) { }

        public Table<REF_TRADER_PROFILE> REF_TRADER_PROFILEs { get { return GetTable<REF_TRADER_PROFILE>(); } }
    }

    /// <summary>
    /// A trader; trader_type is AGENT, HAULIER, OPERATOR or FA.
    /// </summary>
    [Table(Name = "dbo.REF_TRADER_PROFILE")]
    public class REF_TRADER_PROFILE
    {
        [Column(IsPrimaryKey = true)] public string trader_code { get; set; }
        [Column] public string trader_name { get; set; }
        [Column] public string roc_no { get; set; }
        [Column] public string trader_type { get; set; }
        /// <summary>
        /// Not a mapped column, so it cannot appear in a translated query filter. It is built in
        /// memory to serve as the lookup text.
        /// </summary>
        public string Display { get { return trader_code + " - " + trader_name; } }
    }
}
