using System;
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;

namespace SolvoRio.SyriTia.Maintenance_BaseClass
{
    /// <summary>
    /// A vessel call; scn is the external SCN shown on screen, internal_scn the yard's own number.
    /// </summary>
    [Table(Name = "dbo.master_scn")]
    public class master_scn
    {
        [Column(IsPrimaryKey = true)] public string scn { get; set; }
        [Column] public string internal_scn { get; set; }
        [Column] public string vsl_name { get; set; }
        [Column] public string voy_no { get; set; }
        [Column] public string vsl_id { get; set; }
        [Column] public DateTime? closing_date { get; set; }
        [Column] public DateTime? open_date { get; set; }
        [Column] public DateTime? eta { get; set; }
        [Column] public DateTime? etd { get; set; }
    }

    public static class Maintenance_ApplClass
    {
        internal static readonly string SystemDB = ConfigurationManager.ConnectionStrings["SYSTEMDB"].ConnectionString;

        /// <summary>
        /// The vessel call with this external SCN, or null.
        /// </summary>
        public static master_scn GetSCN_Info(string extScn)
        {
            using (DataContext context = new DataContext(SystemDB))
                return context.GetTable<master_scn>().FirstOrDefault(m => m.scn == extScn);
        }

        /// <summary>
        /// The internal SCN of a vessel call, or "" when there is none.
        /// </summary>
        public static string GetSCN_InternalNo(string extScn)
        {
            return GetSCN_Info(extScn)?.internal_scn ?? "";
        }

        /// <summary>
        /// Fills table "master_scn" of ds with the vessel call of this external SCN.
        /// </summary>
        public static bool LoadSCNInfo(string scn, ref DataSet ds)
        {
            try
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM master_scn WHERE scn = @scn", SystemDB))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@scn", scn);
                    if (ds.Tables.Contains("master_scn"))
                        ds.Tables["master_scn"].Clear();
                    adapter.Fill(ds, "master_scn");
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public static class Maintenance_Lookup
    {
        /// <summary>
        /// Binds the vessel calls to the editor; value and text are the external SCN.
        /// </summary>
        public static void SCNList(DevExpress.XtraEditors.LookUpEdit editor)
        {
            editor.Properties.DataSource = new DataContext(Maintenance_ApplClass.SystemDB).GetTable<master_scn>().OrderBy(m => m.scn);
            editor.Properties.ValueMember = "scn";
            editor.Properties.DisplayMember = "scn";
        }
    }
}
