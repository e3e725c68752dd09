/*
 * Binds reference lists to DevExpress lookup editors. Each public method builds an ordered LINQ to
 * SQL query on a new context and passes it to Bind, which sets the data source, value member and
 * display member on the editor's properties. The four trader lists all read one table, filtered by
 * trader_type. The queries are deferred, so the database is read only when the editor enumerates
 * the list.
 */
using System.Data.Linq.Mapping;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace SolvoRio.SyriTia.RefTable_ApplClass
{
    /// <summary>
    /// Fills the lookup editors from the KPCREFTABLE reference lists. The value is the code; types, statuses and
    /// traders show "CODE - description", which the forms split on '-'. Each hands back the query it bound.
    /// </summary>
    public static class RefTable_SetLookup
    {
        /// <summary>
        /// A new context is created per call and left undisposed, because the bound query still
        /// needs it when the editor reads it later.
        /// </summary>
        private static RefTable_LayerDataContext Context()
        {
            return new RefTable_LayerDataContext(RefTable_TableInfo.KPCREFTABLE_DB);
        }

        private static IQueryable Bind(RepositoryItemLookUpEdit properties, IQueryable list, string valueMember, string displayMember)
        {
            properties.DataSource = list;
            properties.ValueMember = valueMember;
            properties.DisplayMember = displayMember;
            return list;
        }

        private static IQueryable Traders(RepositoryItemLookUpEdit properties, string traderType)
        {
            // The trader type is sent as a query parameter and the ordering runs in SQL; Display
            // is used only as the text member, never in the query.
            return Bind(properties, Context().REF_TRADER_PROFILEs.Where(t => t.trader_type == traderType).OrderBy(t => t.trader_code), "trader_code", "Display");
        }

        public static void ContSize(LookUpEdit editor)
        {
            // Sizes have no description, so the size serves as both value and text, and no list is
            // handed back.
            Bind(editor.Properties, Context().GetTable<REF_CONT_SIZE>().OrderBy(s => s.cont_size), "cont_size", "cont_size");
        }

        public static void ContType(LookUpEdit editor, ref IQueryable list)
        {
            list = Bind(editor.Properties, Context().GetTable<REF_CONT_TYPE>().OrderBy(t => t.type_code), "type_code", "Display");
        }

        public static void ContStatus(LookUpEdit editor, ref IQueryable list)
        {
            list = Bind(editor.Properties, Context().GetTable<REF_CONT_STATUS>().OrderBy(s => s.status_code), "status_code", "Display");
        }

        public static void ContAgent(LookUpEdit editor, ref IQueryable list) { list = Traders(editor.Properties, "AGENT"); }

        public static void Operator(LookUpEdit editor, ref IQueryable list) { list = Traders(editor.Properties, "OPERATOR"); }

        public static void Haulier(LookUpEdit editor, ref IQueryable list) { list = Traders(editor.Properties, "HAULIER"); }

        /// <summary>
        /// This overload binds a repository item directly instead of a standalone editor's
        /// Properties.
        /// </summary>
        public static void Haulier(RepositoryItemLookUpEdit editor, out IQueryable list) { list = Traders(editor, "HAULIER"); }

        public static void FA(LookUpEdit editor, out IQueryable list) { list = Traders(editor.Properties, "FA"); }
    }

    [Table(Name = "dbo.REF_CONT_SIZE")]
    public class REF_CONT_SIZE
    {
        [Column(IsPrimaryKey = true)] public string cont_size { get; set; }
    }

    [Table(Name = "dbo.REF_CONT_TYPE")]
    public class REF_CONT_TYPE
    {
        [Column(IsPrimaryKey = true)] public string type_code { get; set; }
        [Column] public string type_desc { get; set; }
        public string Display { get { return type_code + " - " + type_desc; } }
    }

    [Table(Name = "dbo.REF_CONT_STATUS")]
    public class REF_CONT_STATUS
    {
        [Column(IsPrimaryKey = true)] public string status_code { get; set; }
        [Column] public string status_desc { get; set; }
        public string Display { get { return status_code + " - " + status_desc; } }
    }
}
