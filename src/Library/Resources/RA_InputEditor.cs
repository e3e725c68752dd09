global using Library_Resources = SolvoRio.Library.Resources;
using DevExpress.XtraEditors;

namespace SolvoRio.Library.Resources
{
    public static class RA_InputEditor
    {
        /// <summary>
        /// The key of the row picked in the lookup, trimmed; "" when nothing is picked.
        /// </summary>
        public static string Get_LookupValue(LookUpEdit editor)
        {
            return System.Convert.ToString(editor.EditValue).Trim();
        }
    }
}
