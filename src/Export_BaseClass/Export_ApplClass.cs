using System;
using System.Configuration;
using System.Data.Linq;
using System.Linq;

namespace SolvoRio.SyriTia.Export_BaseClass
{
    public static class Export_TableInfo
    {
        public static string SYRITIA_DB = ConfigurationManager.ConnectionStrings["SYSTEMDB"].ConnectionString;
    }

    public class ExportDataContextDataContext : DataContext
    {
        public ExportDataContextDataContext(string connection) : base(connection) { }

        public Table<CoprarItem> CoprarItems { get { return GetTable<CoprarItem>(); } }
        public Table<ExportItem> ExportItems { get { return GetTable<ExportItem>(); } }
        public Table<IFTMBChdr> IFTMBChdrs { get { return GetTable<IFTMBChdr>(); } }
        public Table<CoprarHdr> CoprarHdrs { get { return GetTable<CoprarHdr>(); } }
        public Table<Web_CoprarHdr> Web_CoprarHdrs { get { return GetTable<Web_CoprarHdr>(); } }
    }

    /// <summary>
    /// Reads and writes the export entities through one shared tracking context, so an entity
    /// returned by FindUnique and then changed is saved by the next Insert or Update.
    /// </summary>
    public static class Export_ApplClass
    {
        private static readonly ExportDataContextDataContext Context = new ExportDataContextDataContext(Export_TableInfo.SYRITIA_DB);

        /// <summary>
        /// First entity matching the predicate, or null; the filter runs over the whole table.
        /// </summary>
        public static T FindUnique<T>(Func<T, bool> predicate) where T : class
        {
            return Context.GetTable<T>().FirstOrDefault(predicate);
        }

        public static void Insert<T>(T entity) where T : class
        {
            Context.GetTable<T>().InsertOnSubmit(entity);
            Context.SubmitChanges();
        }

        /// <summary>
        /// Saves the changes made to an entity obtained from FindUnique.
        /// </summary>
        public static void Update<T>(T entity) where T : class
        {
            Context.SubmitChanges();
        }
    }
}
