/*
 * Records an export container's gate-in from the detail fields, keyed by the SCN and booking
 * reference. It writes a COPRAR header and its web copy, a COPRAR item, an export item and a
 * container record, and it holds the form's small UI handlers. The save methods share the form
 * fields MyCoprarInfo, MyExportInfo and MyContainer. SaveTable_CoprarHdr leaves the ROC number and
 * ports on MyCoprarInfo for the item save. SaveContainer reads MyExportInfo, so
 * SaveTable_ExportItem must run first. Search and refresh reload the grid through LoadTable, and
 * printing builds a report from the grid rows marked as selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.Resources;
using System.Data.SqlClient;
using SolvoRio.SyriTia.Export_BaseClass;
using SolvoRio.SyriTia.GatePass;

namespace SolvoRio.SyriTia.GatePass
{
    public partial class GateInListing_Form : DevExpress.XtraEditors.XtraForm
    {
        #region Function Zone

        #region Database-Related Function

        /// <summary>
        /// Creates or updates the COPRAR header and its web copy for the SCN and booking reference
        /// typed on the form, but only when a booking header (IFTMBChdr) exists for that pair. With
        /// no booking header, nothing is written and MyCoprarInfo is left unchanged.
        /// </summary>
        private void SaveTable_CoprarHdr()
        {
            // Starts at 0, so a newly created header records a container count of 1.
            Int32 ttlctn = 0;

            Export_BaseClass.IFTMBChdr info = Export_ApplClass.FindUnique<Export_BaseClass.IFTMBChdr>(Fields => Fields.scn == txtDSCN.Text.ToString().Trim() && Fields.refno == txtDBookRefNo.Text.ToString().Trim());

            if (info != null) 
            {
                
                Export_BaseClass.CoprarHdr exist = Export_ApplClass.FindUnique<Export_BaseClass.CoprarHdr>(
                    Fields => Fields.scn == txtDSCN.Text.ToString().Trim() && Fields.refno == txtDBookRefNo.Text.ToString().Trim());
                
            
                // Whether a header already exists decides between Insert and Update further down.
                // The flag is reused for the web copy.
                String exec = exist == null ? "NEW" : "EDIT";

                if (exec == "NEW")
                {
                    exist = new Export_BaseClass.CoprarHdr();
                }
                else
                {
                    // Each save adds one to the stored count: an existing header with ttlctn 3 is
                    // written back with 4.
                    ttlctn = Convert.ToInt32(exist.ttlctn);
                }

                ttlctn++;
                exist.scn = txtDSCN.Text.ToString().Trim();
                exist.refno = txtDBookRefNo.Text.ToString().Trim();
                // Vessel, voyage and date details come from the master SCN record when one is
                // found. Otherwise they fall back to the booking header, and the web copy below
                // uses the same choice.
                Maintenance_BaseClass.master_scn scn = Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_Info(txtDSCN.Text.ToString());
                if (scn != null)
                {
                    exist.vesselname = scn.vsl_name;
                    exist.voyno = scn.voy_no;
                    exist.closing_date = scn.closing_date;
                    exist.open_date = scn.open_date;
                    exist.eta = scn.eta;
                    exist.etd = scn.etd;
                }
                else
                {
                    exist.vesselname = info.vesselname;
                    exist.voyno = info.voyno;
                    exist.closing_date = info.closing_date;
                    exist.open_date = info.open_date;
                    exist.eta = info.eta;
                    exist.etd = info.etd;
                }

                exist.callsign = "";

                exist.confirm_loaded = false;
                exist.cont_operator = "";

                // Ports and sender always come from the booking header, whichever source supplied
                // the vessel details.
                exist.destport = info.destport;
                exist.discport = info.discport;

                exist.is_edi = false;
                exist.msgdate = System.DateTime.Now; 
                exist.sender = info.sender;
                
                exist.trx_type = "EXP";
                exist.ttlctn = ttlctn;

                RefTable_ApplClass.RefTable_LayerDataContext RefTableDB = new RefTable_ApplClass.RefTable_LayerDataContext(RefTable_ApplClass.RefTable_TableInfo.KPCREFTABLE_DB);

                // Looks up the sender's trader profiles to find the ROC number copied into both
                // headers.
                List<RefTable_ApplClass.REF_TRADER_PROFILE> lstrocs = (from row in RefTableDB.REF_TRADER_PROFILEs where row.trader_code == info.sender.ToString().Trim() select row).ToList();

                if (lstrocs.Count > 0)
                {
                    // When several profiles match, the last one read wins. When none match, ROCNo
                    // keeps whatever value MyCoprarInfo already held.
                    foreach (RefTable_ApplClass.REF_TRADER_PROFILE rocs in lstrocs)
                    {
                        MyCoprarInfo.ROCNo = rocs.roc_no.ToString().Trim();
                    }
                }
                exist.roc_no = MyCoprarInfo.ROCNo;


                if (exec == "NEW")
                {
                    Export_BaseClass.Export_ApplClass.Insert<Export_BaseClass.CoprarHdr>(exist);
                }
                else
                {
                    Export_BaseClass.Export_ApplClass.Update<Export_BaseClass.CoprarHdr>(exist);
                }

                Export_BaseClass.Web_CoprarHdr Web_exist = Export_ApplClass.FindUnique<Export_BaseClass.Web_CoprarHdr>(
                    Fields => Fields.scn == txtDSCN.Text.ToString().Trim() && Fields.refno == txtDBookRefNo.Text.ToString().Trim());


                // The web copy is looked up on its own, so it can be new even when the main header
                // already exists.
                exec = Web_exist == null ? "NEW" : "EDIT";

                if (exec == "NEW")
                {
                    // Submission and creation stamps are set only when the web row is first
                    // created. Later saves keep the stored values.
                    Web_exist = new Export_BaseClass.Web_CoprarHdr();
                    Web_exist.submitted_date = System.DateTime.Now;
                    Web_exist.submitted_by = "";
                    Web_exist.created_date = System.DateTime.Now;
                    Web_exist.created_by = "";
                }

                Web_exist.scn = txtDSCN.Text.ToString().Trim();
                Web_exist.refno = txtDBookRefNo.Text.ToString().Trim();

                if (scn != null)
                {
                    Web_exist.vesselname = scn.vsl_name;
                    Web_exist.voyno = scn.voy_no;
                    Web_exist.closing_date = scn.closing_date;
                    Web_exist.open_date = scn.open_date;
                    Web_exist.eta = scn.eta;
                    Web_exist.etd = scn.etd;
                }
                else
                {
                    Web_exist.vesselname = info.vesselname;
                    Web_exist.voyno = info.voyno;
                    Web_exist.closing_date = info.closing_date;
                    Web_exist.open_date = info.open_date;
                    Web_exist.eta = info.eta;
                    Web_exist.etd = info.etd;
                }

                Web_exist.callsign = "";
                Web_exist.confirm_loaded = false;
                Web_exist.cont_operator = "";

                Web_exist.destport = info.destport;
                Web_exist.discport = info.discport;

                Web_exist.agent = info.sender;
                Web_exist.trx_type = "EXP";
                Web_exist.ttlctn = ttlctn;
                // Every save, new or edit, writes the status as "S" and clears the remark.
                Web_exist.status = "S";
                Web_exist.remark = "";
                Web_exist.roc_no = MyCoprarInfo.ROCNo;


                if (exec == "NEW")
                {
                    Export_BaseClass.Export_ApplClass.Insert<Export_BaseClass.Web_CoprarHdr>(Web_exist);
                }
                else
                {
                    Export_BaseClass.Export_ApplClass.Update<Export_BaseClass.Web_CoprarHdr>(Web_exist);
                }

                // Leaves the trimmed booking ports on MyCoprarInfo. SaveTable_CoprarItem sets both
                // to empty strings, so their final value depends on which of the two methods runs
                // last.
                MyCoprarInfo.Dest_Port = info.destport.ToString().Trim();
                MyCoprarInfo.Disc_Port = info.discport.ToString().Trim();
 
            }
        }
        /// <summary>
        /// Fills the shared MyCoprarInfo from the detail fields and saves it as a COPRAR item. The
        /// ROC number set by SaveTable_CoprarHdr is carried along.
        /// </summary>
        private void SaveTable_CoprarItem()
        {
            MyCoprarInfo.SCN_No = txtDSCN.Text.ToString().Trim();
            MyCoprarInfo.B_RefNo = txtDBookRefNo.Text.ToString().Trim();

            MyCoprarInfo.CT_No = txtDContainerno.Text.ToString().Trim(); 
            // Convert.ToDecimal throws a FormatException when the weight box holds empty or
            // non-numeric text, and the item is then not saved.
            MyCoprarInfo.GRS_Weight = Convert.ToDecimal(txtDGrossWeight.Text);
            MyCoprarInfo.GRS_Unit = txtDGrossWeightUnit.Text;
            MyCoprarInfo.Load_Port = "";


            MyCoprarInfo.Disc_Port = "";
            MyCoprarInfo.Dest_Port = "";

            // MaxNum is called after the SCN, reference and container number are set on the object
            // passed to it, so the id is assigned only once those fields are filled.
            MyCoprarInfo.id = CoprarDBClass.MaxNum(MyCoprarInfo);

            MyCoprarInfo.Seal_No = Fields_GatePassTable.sealno.ToString().Trim();

            MyCoprarInfo.Good_Desc = "";
            MyCoprarInfo.consignee = "";
            MyCoprarInfo.consignee_name = "";

            String[] info;
            // Status and type boxes hold a code followed by a hyphen and text. Only the trimmed
            // part before the first hyphen is kept, so "MT - Empty" becomes "MT". Text without a
            // hyphen is kept whole.
            info = txtDStatus.Text.ToString().Split('-');
            MyCoprarInfo.CT_Status = info[0].Trim();
            info = txtDType.Text.ToString().Split('-');
            MyCoprarInfo.CT_Type = info[0].Trim();

            MyCoprarInfo.CT_Size = Fields_GatePassTable.size.ToString().Trim();

            MyCoprarInfo.hs_code = "";
            
            MyCoprarInfo.confirm_loaded = false;

            CoprarDBClass.SaveRecord(MyCoprarInfo);
        }

        /// <summary>
        /// Rebuilds MyExportInfo from scratch and saves it as an export item. SaveContainer later
        /// reads this object.
        /// </summary>
        private void SaveTable_ExportItem()
        {
            MyExportInfo = ExportDBClass.InitFields();

            // Stores the SCN's internal number rather than the SCN as typed.
            MyExportInfo.SCN_No = Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_InternalNo(txtDSCN.Text.ToString().Trim());
            MyExportInfo.B_RefNo = txtDBookRefNo.Text.ToString().Trim();
            MyExportInfo.CT_No = txtDContainerno.Text.ToString().Trim();

            MyExportInfo.cycleno = Fields_GatePassTable.cycleno;
            MyExportInfo.outwardno = Fields_GatePassTable.inoutwardno;

            // Converts gross weight to tonnes, for example 24500 KGM becomes 24.5. A TNE value is
            // taken as is. Any other unit leaves Tonnage as InitFields set it.
            switch (txtDGrossWeightUnit.Text.ToString().ToUpper())
            {
                case "KGM":
                    MyExportInfo.Tonnage = Convert.ToDouble(txtDGrossWeight.Text) / 1000;
                    break;
                case "TNE":
                    MyExportInfo.Tonnage = Convert.ToDouble(txtDGrossWeight.Text);
                    break;
            }

            String[] info;
            info = txtDOperator.Text.ToString().Split('-');
            MyExportInfo.box_Operator = info[0].Trim();

            info = txtDStatus.Text.ToString().Split('-');
            MyExportInfo.CT_Status = info[0].Trim();

            info = txtDType.Text.ToString().Split('-');
            MyExportInfo.CT_Type = info[0].Trim();

            // Convert.ToInt32 throws on an empty or non-numeric size, so the export item is not
            // saved.
            MyExportInfo.CT_Size = Convert.ToInt32(txtDSize.Text.ToString().Trim());
            MyExportInfo.transhipment = Fields_GatePassTable.isTranshipment;
            MyExportInfo.restow = Fields_GatePassTable.isRestow;
            MyExportInfo.Customs = Fields_GatePassTable.isCustoms;
            MyExportInfo.temperature = Convert.ToDouble(Fields_GatePassTable.temperatures);
            MyExportInfo.isDG = Fields_GatePassTable.isdg;
            MyExportInfo.Fumigation = Fields_GatePassTable.isFumigation;
            MyExportInfo.Stuffing = Fields_GatePassTable.isStuffing;

            // Agent and discharge port are filled only when a booking header exists for the SCN
            // and reference. Otherwise they keep their InitFields values.
            Export_BaseClass.IFTMBChdr info2 = Export_ApplClass.FindUnique<Export_BaseClass.IFTMBChdr>(Fields => Fields.scn == txtDSCN.Text.ToString().Trim() && Fields.refno == txtDBookRefNo.Text.ToString().Trim());

            if (info2 != null)
            {
                MyExportInfo.contAgent = info2.sender.ToString().Trim();
                MyExportInfo.DischargePort = info2.discport.ToString().Trim();
            }

            ExportDBClass.SaveRecord(MyExportInfo);    
        }

        /// <summary>
        /// Builds a container record from the export item just saved, plus the typed SCN. It
        /// returns false when the save fails so the caller can stop the gate-in.
        /// </summary>
        private bool SaveContainer()
        {
            // Reset first, so no field from an earlier gate-in carries over into this record.
            MyContainer = ContDBClass.InitFields();

            MyContainer.ContainerNo = MyExportInfo.CT_No;
            MyContainer.Operator = MyExportInfo.box_Operator;
            MyContainer.Size = MyExportInfo.CT_Size;
            MyContainer.type = MyExportInfo.CT_Type;
            MyContainer.SCN = txtDSCN.Text.ToString().Trim();


            // A failed container save has shown its message; the gate-in stops there.
            if (ContDBClass.SaveRecord(MyContainer, TableDBAccess) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both branches reload the table. An empty search box only adds a message before the
        /// reload.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (txtContNoFind.Text.Equals(""))
            {
                MessageBox.Show("No Container number to find...");

                LoadTable();
            }
            else if (!txtContNoFind.Text.Equals(""))
            {

                LoadTable();
            }
        }

        #endregion

        #region UI-Related Function

        /// <summary>
        /// The damage remark can be edited only while the damage box is ticked.
        /// </summary>
        private void chkIsdamage_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsdamage.Checked)
            {
                txtDamageRemark.Enabled = true;
            }
            else
            {
                txtDamageRemark.Enabled = false;
            }
        }


        /// <summary>
        /// Passing true locks the key fields (SCN, container, booking reference, ticket and ETA)
        /// and unlocks the detail fields and Save. Passing false does the reverse. The key fields
        /// get black text in both modes.
        /// </summary>
        private void EnableControl(Boolean bEnable)
        {
            txtDSCN.Enabled = !bEnable; txtDSCN.ForeColor = Color.Black;

            txtDContainerno.Enabled = !bEnable; txtDContainerno.ForeColor = Color.Black;
            txtDBookRefNo.Enabled = !bEnable; txtDBookRefNo.ForeColor = Color.Black;
            txtTicketNo.Enabled = !bEnable; txtTicketNo.ForeColor = Color.Black;
            contDETATime.Enabled = !bEnable; contDETATime.ForeColor = Color.Black;
            dtpDETA.Enabled = !bEnable; dtpDETA.ForeColor = Color.Black;

            txtDSize.Enabled = bEnable;
            txtDSealno.Enabled = bEnable;
            txtDOperator.Enabled = bEnable;
            txtDContAgent.Enabled = bEnable;
            chkIsdamage.Enabled = bEnable;
            // This follows bEnable whether or not the damage box is ticked. The checkbox handler
            // changes it again only when the tick changes.
            txtDamageRemark.Enabled = bEnable;
            txtDHaulier.Enabled = bEnable;
            txtDFA.Enabled = bEnable;
            txtDDriver.Enabled = bEnable;
            txtDNric.Enabled = bEnable;
            txtDPmno.Enabled = bEnable;
            txtDType.Enabled = bEnable;
            txtDStatus.Enabled = bEnable;
            txtDBlock.Enabled = bEnable;
            btnSave.Enabled = bEnable;

            txtDGrossWeight.Enabled = bEnable;
            chkCustom.Enabled = bEnable;
            chkFumigation.Enabled = bEnable;
            chkIsDG.Enabled = bEnable;
            chkRefer.Enabled = bEnable;
            chkRestow.Enabled = bEnable;
            chkStuffing.Enabled = bEnable;
            chkTranshipment.Enabled = bEnable;
        }

        private void CheckKeys(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter runs the same search as the Find button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnFind_Click(sender, e);
            }
        }

        /// <summary>
        /// Every keypress is forwarded, but only Enter triggers a search.
        /// </summary>
        private void txtContNoFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckKeys(sender, e);
        }

        private void chkInIsdamage_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInIsdamage.Checked)
            {
                txtInDamageRemark.Enabled = true;
            }
            else
            {
                txtInDamageRemark.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the last character of the container number as its check digit, so "ABCU1234565"
        /// shows "5". The empty case is handled separately because Substring would fail on a zero
        /// length.
        /// </summary>
        private void txtInContainerno_TextChanged(object sender, EventArgs e)
        {
            Int32 LLen;
            if (txtInContainerno.Text == "")
            {
                txtInCheckDigit.Text = "";
            }
            else
            {
                LLen = txtInContainerno.Text.Length;
                txtInCheckDigit.Text = txtInContainerno.Text.Substring(LLen - 1, 1);
            }

        }

        #endregion

        #endregion

        #region Event Zone

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        #region New Delivery Order Letter

        /// <summary>
        /// Prints the grid rows whose SELECT column is 'true'. If none are marked, only a message
        /// is shown.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            DataRow[] sel = TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Select("SELECT ='true'");

            if (sel.Length == 0)
            {
                MessageBox.Show("Please select container no for printing!");
            }
            else
            {


                DataTable logtable = new DataTable();
                logtable.TableName = BRINENO_DBTable.Transpt_Req;
                // Clone copies the source table's schema and name with no rows. ImportRow then
                // copies each selected row, so the report never changes the grid's own data.
                logtable = TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Clone();
                foreach (DataRow dr in sel)
                {
                    logtable.ImportRow(dr);
                }

                // Container, SCN and size parameters come from the detail fields and are hidden.
                // With RequestParameters off, the preview opens without asking the user for them.
                GatePass_Reports.GateAdvisePrinting MyReport = new GatePass_Reports.GateAdvisePrinting(TableDBAccess);
                MyReport.ContainerNo.Value = txtDContainerno.Text.ToString().Trim();
                MyReport.SCN.Value = txtDSCN.Text.ToString().Trim();
                MyReport.ContainerSize.Value = txtDSize.Text.ToString().Trim();
                
                MyReport.ContainerNo.Visible = false;
                MyReport.SCN.Visible = false;
                MyReport.ContainerSize.Visible = false;
                
                MyReport.RequestParameters = false;
                MyReport.DataSource = logtable;

                MyReport.ShowPreview();
            }
        }

        #endregion

        private void txtInScn_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Releases designer components only when called from Dispose, not from the finalizer, and
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
