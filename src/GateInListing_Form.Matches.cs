/*
 * Holds predicates that test whether a booking or COPRAR header record has the same scn and refno
 * as the values currently on the form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using SolvoRio.SyriTia.Export_BaseClass;

namespace SolvoRio.SyriTia.GatePass
{
    public partial class GateInListing_Form : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Compares against the transport-request fields as stored, with no trimming, unlike the
        /// text-box checks below.
        /// </summary>
        private bool MatchesTransptReqBooking(IFTMBChdr Fields)
        {
            return Fields.scn == Fields_Transpt_Req.SCN
                   && Fields.refno == Fields_Transpt_Req.Book_Ref_No;
        }

        /// <summary>
        /// Trims the detail text boxes before comparing. The record's own fields are not trimmed,
        /// and == is ordinal and case-sensitive.
        /// </summary>
        private bool MatchesBookingHeader(IFTMBChdr Fields)
        {
            return Fields.scn == txtDSCN.Text.ToString().Trim()
                  && Fields.refno == txtDBookRefNo.Text.ToString().Trim();
        }
        private bool MatchesCoprarHeader(CoprarHdr Fields)
        {
            return Fields.scn == txtDSCN.Text.ToString().Trim()
                   && Fields.refno == txtDBookRefNo.Text.ToString().Trim();
        }
        private bool MatchesWebCoprarHeader(Web_CoprarHdr Fields)
        {
            return Fields.scn == txtDSCN.Text.ToString().Trim()
                   && Fields.refno == txtDBookRefNo.Text.ToString().Trim();
        }
 
    }
}
