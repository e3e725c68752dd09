/*
 * A Windows form that lists pending gate-out transport requests in a banded grid and lets the user
 * tick one row, which DisplayRecord and UploadFieldsToControl copy into the detail tab. On Save,
 * btnSave_Click writes a gate pass record, marks the request checked in, and then updates the
 * activity, outward, yard, storage, cycle, gate pass and import item records through
 * UpdateOtherTables. A second tab adds a gate pass record typed in by hand, and a search panel
 * lists today's submitted OUT requests for one container that has no gate pass yet. The methods
 * share TableDBDataset, the Fields_Transpt_Req and Fields_GatePassTable field sets, and the static
 * GateControl_DBClass._gatePassNo. A row must be ticked before Save, because the save reads the
 * values that DisplayRecord stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using SolvoRio.SyriTia.Maintenance_BaseClass;
using SolvoRio.SyriTia.GatePass_BaseClass;
using System.Drawing;

namespace SolvoRio.SyriTia.GatePass
{
    public partial class GateOutListing : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened by the constructor against "SYSTEMDB" with the gate pass table; every query and
        /// save in this form goes through it.
        /// </summary>
        private DBMethods             TableDBAccess           = new DBMethods();
        /// <summary>
        /// Shared dataset. LoadTable fills the Transpt_Req table that the main grid shows,
        /// LoadTableGatePass adds the gate pass table, GetYardLocation adds locationCY and
        /// GetK1RegNo adds IMPORTITEM. The save calls receive it by ref.
        /// </summary>
        public  DataSet               TableDBDataset          = new DataSet();
        public  DataSet               LookUpDataSet1          = new DataSet();
        public  DataSet               LookUpHaulier1          = new DataSet();
        /// <summary>
        /// Holds only the search results from btnFind_Click, so the search does not rebind the main
        /// grid's table.
        /// </summary>
        public  DataSet               DBDatasetGrid1 = new DataSet();
        /// <summary>
        /// Builds and saves gate pass field sets and hands out gate pass run numbers.
        /// </summary>
        private GateControl_DBClass   GateControlDBClass      = new GateControl_DBClass();
        /// <summary>
        /// A second instance of the same class, used only to update the transport request and to
        /// reset Fields_Transpt_Req after a save.
        /// </summary>
        private GateControl_DBClass   KPCDBClass              = new GateControl_DBClass();
        /// <summary>
        /// Used by btnAddSave_Click to check the container number format before anything is
        /// validated or saved.
        /// </summary>
        private Checking_Class        CheckingClass           = new Checking_Class();

        /// <summary>
        /// These lists are filled by ref in LoadLookupEditor. Each list is passed twice, once for
        /// each tab, so it ends up holding what the detail-tab call returned.
        /// </summary>
        private IQueryable            contTypeList;
        private IQueryable            contStatusList;
        private IQueryable            contAgentList;
        private IQueryable            BoxoperatorList;
        private IQueryable            HaulierList;
        
        /// <summary>
        /// The values written to the gate pass table. SetInputFieldValue or SetUpdateFieldValue
        /// builds them, and UpdateOtherTables reads them afterward.
        /// </summary>
        private GatePass_Fields.GatePassTable Fields_GatePassTable;
        /// <summary>
        /// Filled from the ticked grid row by DisplayRecord, then extended by GetYardLocation and
        /// SetUpdateFieldValueBRINENO before the request update.
        /// </summary>
        private BRINENO_Fields.Transpt_Req Fields_Transpt_Req;
        string ticketNo = "";
        /// <summary>
        /// Mode string passed to the save calls. btnSave_Click sets it to "NEW" for the gate pass
        /// save and to "EDIT" for the request update.
        /// </summary>
        string EntryMode ="NEW";
        /// <summary>
        /// One-element array that holds the grid handle of the last ticked row. It starts at 0 and
        /// is set back to 0 after a successful save.
        /// </summary>
        public int[] mTickedRow = new int[1];
        
        /// <summary>
        /// The connection is opened before InitializeComponent. If opening fails, only a message is
        /// shown and the form's controls are never created.
        /// </summary>
        public GateOutListing()
        {
            Boolean RetVal = true;
            string[] TableName = { GatePass_DBTable.GatePassTable };
            // Opens the "SYSTEMDB" connection into TableDBAccess for the gate pass table, and
            // returns false on failure.
            RetVal = Open_Connection.OpenSystem_DBConnection("SYSTEMDB", ref this.TableDBAccess, TableName);
            if (!RetVal)
            {
                MessageBox.Show("Connection Error.", "Open DB");
            }
            else
            {
                
                InitializeComponent();
            }
        }

        /// <summary>
        /// Lookup editors are bound first so that loaded values can resolve against them.
        /// EnableControl(false) then keeps the detail edit fields locked until a row is ticked.
        /// </summary>
        private void GateOutListing_Load(object sender, System.EventArgs e)
        {
            LoadLookupEditor();
            LoadTable();
            EnableControl(false);            
        }
       
        /// <summary>
        /// Binds every lookup editor. The first group serves the insert tab and the second the
        /// detail tab, with the same list kinds in the same order.
        /// </summary>
        private void LoadLookupEditor()
        {
            Maintenance_Lookup.SCNList(txtInScn);
            RefTable_ApplClass.RefTable_SetLookup.ContSize(txtInSize);
            RefTable_ApplClass.RefTable_SetLookup.ContType(txtInType, ref contTypeList);
            RefTable_ApplClass.RefTable_SetLookup.ContStatus(txtInStatus, ref contStatusList);
            RefTable_ApplClass.RefTable_SetLookup.ContAgent(txtInContAgent, ref contAgentList);
            RefTable_ApplClass.RefTable_SetLookup.Operator(txtInOperator, ref BoxoperatorList);
            RefTable_ApplClass.RefTable_SetLookup.Haulier(txtInHaulier, ref HaulierList);

            // Detail-tab editors, bound like the insert-tab ones above.
            RefTable_ApplClass.RefTable_SetLookup.ContSize(txtDSize);
            RefTable_ApplClass.RefTable_SetLookup.ContType(txtDType, ref contTypeList);
            RefTable_ApplClass.RefTable_SetLookup.ContStatus(txtDStatus, ref contStatusList);
            RefTable_ApplClass.RefTable_SetLookup.ContAgent(txtDContAgent, ref contAgentList);
            RefTable_ApplClass.RefTable_SetLookup.Operator(txtDOperator, ref BoxoperatorList);
            RefTable_ApplClass.RefTable_SetLookup.Haulier(txtDHaulier, ref HaulierList);
          
        }

        /// <summary>
        /// Loads the pending gate-out requests into TableDBDataset and binds them to dgGrid. A load
        /// failure shows a message and leaves the grid's previous binding in place.
        /// </summary>
        private void LoadTable()
        {
            if (!GatePass_LoadTable.GatePass_PendingGateOut(TableDBAccess, ref TableDBDataset))
            {
                MessageBox.Show(" Fail to open " + GatePass_TableInfo.GatePass + " table!",
                                "Open Table");
            }
            else
            {
                // The grid's check column colSelect binds to the field "SELECT", so the table
                // needs a Boolean column of that name. The Contains check stops a second Add,
                // since a duplicate column name makes DataColumnCollection.Add throw.
                if (!TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("SELECT"))
                {
                    DataColumn Col = new DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                    TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(Col);
                }
                this.dgGrid.DataSource = TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req];
            }
        }

        /// <summary>
        /// Loads the gate pass rows whose gatepassno equals the text in txtDGatePassNo into
        /// TableDBDataset. Both save buttons call it before saving, so the gate pass table is in
        /// the dataset that SaveGatePassOutTable receives.
        /// </summary>
        private void LoadTableGatePass()
        {
            // Single quotes are doubled to keep the SQL literal intact; a gate pass number AB'C is
            // sent as 'AB''C'.
            string strSQLStm = " Select * from " + GatePass_DBTable.GatePassTable +
                               " where gatepassno ='" + txtDGatePassNo.Text.ToString().Trim().Replace("'", "''") + "' ";
            if (!TableDBAccess.GetTableRecords(GatePass_DBTable.GatePassTable, strSQLStm, ref TableDBDataset))
            {
                MessageBox.Show("Fail to open" + GatePass_DBTable.GatePassTable + " table!",
                                "Open Table");
            }
        }

        /// <summary>
        /// Clears the insert tab after a successful add. Setting chkInIsdamage to false fires
        /// chkInIsdamage_CheckedChanged, which disables the remark box again.
        /// </summary>
        private void InitControl()
        {
            txtInContainerno.Text = "";
            txtInDriver.Text = "";
            txtInPmno.Text = "";
            dtpInETA.EditValue = null;
            txtInScn.EditValue = null;
            txtInSize.EditValue = null;
            txtInSealno.EditValue = null;
            txtInOperator.EditValue = null;
            txtInType.EditValue = null;
            txtInStatus.EditValue = null;
            txtInNRIC.Text = "";
            txtInContAgent.EditValue = null;
            txtInBookRefNo.Text = "";
            chkInIsdamage.Checked = false;
            txtInDamageRemark.Text = null;
            txtInHaulier.EditValue = null;
            txtInBlock.Text = "";
        }

        /// <summary>
        /// Clears the detail tab after a successful save. Emptying txtDContainerno fires
        /// txtDContainerno_TextChanged, which also empties txtDCheckDigit.
        /// </summary>
        private void InitDetailControl()
        {
            txtDSCN.Text = "";
            txtDContainerno.Text = "";  
            txtDDriver.Text = "";
            txtDPmno.Text = "";
            dtpDETA.EditValue = null;
            txtDSize.EditValue = null;
            txtDSealno.Text = "";
            txtDOperator.EditValue = null;
            txtDContAgent.EditValue = null;
            txtDType.EditValue = null;
            txtDStatus.EditValue = null;
            txtDNric.Text = "";
            
            txtDBookRefNo.Text = "";
            chkIsdamage.Checked = false;
            txtDamageRemark.Text = null;
            txtDHaulier.EditValue = null;
            txtDBlock.Text = "";
            
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with its own message: seal
        /// number, damage remark when damage is ticked, driver, haulier, then PM number. NRIC is
        /// not checked on this tab.
        /// </summary>
        private Boolean CheckMandatoryDetailList()
        {
            // Seal number is required unless the status is "MT". The "MT" branch disables the
            // detail tab's seal box.
            if (Convert.ToString(txtDStatus.EditValue) != "MT" && txtDSealno.Text == "")
            {
                MessageBox.Show("Seal no is required.", "Seal No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDSealno.Enabled = true;
                txtDSealno.Focus();
                return false;
            }
            else
            {
                // The seal box is disabled for "MT" even when a later check in this method fails.
                if (Convert.ToString(txtDStatus.EditValue) == "MT")
                {
                    txtDSealno.Enabled = false;
                } 
                if (chkIsdamage.Checked && txtDamageRemark.Text == "")
                {
                    MessageBox.Show("Damage Remark cannot be blank.", "Damage Remark", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtDDriver.Text == "")
                {
                    MessageBox.Show("Driver Name cannot be blank.", "Driver Name", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtDHaulier.Text == "")
                {
                    MessageBox.Show("Haulier cannot be blank.", "Haulier", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtDPmno.Text == "")
                {
                    MessageBox.Show("PM No cannot be blank.", "PM No", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Insert-tab checks in order: seal number, SCN, container number, size, type, status,
        /// driver, haulier, PM number, NRIC. Convert.ToString of a null EditValue gives "", so a
        /// blank status with a blank seal reports "Seal no is required." before "Status cannot be
        /// blank."
        /// </summary>
        private Boolean CheckMandatoryInsertContainer()
        {
            if (Convert.ToString(txtInStatus.EditValue) != "MT" && txtInSealno.Text == "")
            {
                MessageBox.Show("Seal no is required.", "Seal No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtInSealno.Enabled = true;
                txtInSealno.Focus();
                return false;
            }
            else
            {
                if (Convert.ToString(txtInStatus.EditValue) == "MT")
                {
                    txtInSealno.Enabled = false;
                } 
                if (txtInScn.Text == "")
                {
                    MessageBox.Show("SCN No cannot be blank.", "SCN No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (txtInContainerno.Text == "")
                {
                    MessageBox.Show("Container no cannot be blank.", "Container No", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtInSize.Text.ToString() == "")
                {
                    MessageBox.Show("Size cannot be blank.", "Size", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (txtInType.Text== "")
                {
                    MessageBox.Show("Type cannot be blank.", "Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (txtInStatus.Text == "")
                {
                    MessageBox.Show("Status cannot be blank.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                
                if (txtInDriver.Text == "")
                {
                    MessageBox.Show("Driver Name cannot be blank.", "Driver Name", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtInHaulier.Text == "")
                {
                    MessageBox.Show("Haulier cannot be blank.", "Haulier", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtInPmno.Text == "")
                {
                    MessageBox.Show("PM No cannot be blank.", "PM No", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }
                if (txtInNRIC.Text == "")
                {
                    MessageBox.Show("NRIC cannot be blank.", "NRIC", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Builds a fresh gate pass field set from the insert tab. SCN and size come from the
        /// editors' display Text. Operator, type, status, agent and haulier come from EditValue,
        /// the lookup key.
        /// </summary>
        private void SetInputFieldValue()
        {
            Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
            Fields_GatePassTable.scn = txtInScn.Text.ToString().Trim();
            Fields_GatePassTable.containerno = txtInContainerno.Text.ToString().Trim();
            Fields_GatePassTable.pmno = txtInPmno.Text.ToString().Trim();
            Fields_GatePassTable.driver = txtInDriver.Text.ToString().Trim();
            Fields_GatePassTable.checkinOn = DateTime.Now;
            Fields_GatePassTable.size = txtInSize.Text.ToString().Trim();
            Fields_GatePassTable.sealno = txtInSealno.Text.ToString().Trim();
            Fields_GatePassTable.boxoperator = Convert.ToString(txtInOperator.EditValue);
            Fields_GatePassTable.nric = txtInNRIC.Text.ToString().Trim();
            Fields_GatePassTable.type = Convert.ToString(txtInType.EditValue);
            Fields_GatePassTable.status = Convert.ToString(txtInStatus.EditValue);
            Fields_GatePassTable.contagent = Convert.ToString(txtInContAgent.EditValue);
            Fields_GatePassTable.bookrefno = txtInBookRefNo.Text.ToString().Trim();
            // The damage tick box is stored in the isdg field.
            Fields_GatePassTable.isdg = chkInIsdamage.Checked;
            Fields_GatePassTable.damageremark = txtInDamageRemark.Text.ToString().Trim();
            // Manual entry stamps the ETA time with the current time instead of contInETATime, and
            // the TicketNo and gatepassno fields stay empty.
            Fields_GatePassTable.containerETATime = DateTime.Now;
            Fields_GatePassTable.haulier = Convert.ToString(txtInHaulier.EditValue);
            Fields_GatePassTable.location = txtInBlock.Text.ToString().Trim();
        }

        /// <summary>
        /// Builds the gate pass field set from the detail tab and, for unit 1 or 2, draws a new
        /// gate pass number. It returns false only when drawing that number fails. Any other UnitNo
        /// value leaves gatepassno as the init value and returns true.
        /// </summary>
        private bool SetUpdateFieldValue()
        {
            // Reads the focused row, as repositoryItemCheckSelect_Click does. Moving focus to
            // another row after ticking changes which UnitNo is read here.
            object UnitNo = this.bandedGridView1.GetRowCellValue(this.bandedGridView1.FocusedRowHandle, "UnitNo");

            Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();

            // The SCN shown is mapped to the internal SCN when a lookup entry exists; otherwise
            // the shown text is stored as is.
            master_scn SCNInfoEntity = Maintenance_ApplClass.GetSCN_Info(txtDSCN.Text.ToString().Trim());

            Fields_GatePassTable.scn = txtDSCN.Text.ToString().Trim();

            if (SCNInfoEntity != null)
            {
                Fields_GatePassTable.scn = SCNInfoEntity.internal_scn.ToString().Trim();
            }

            Fields_GatePassTable.containerno = txtDContainerno.Text.ToString().Trim();
            Fields_GatePassTable.pmno = txtDPmno.Text.ToString().Trim();
            Fields_GatePassTable.driver = txtDDriver.Text.ToString().Trim();
            Fields_GatePassTable.checkinOn = DateTime.Now;
            Fields_GatePassTable.size = Convert.ToString(txtDSize.EditValue);
            Fields_GatePassTable.sealno = txtDSealno.Text.ToString().Trim();
            Fields_GatePassTable.boxoperator = Convert.ToString(txtDOperator.EditValue);
            Fields_GatePassTable.contagent = Convert.ToString(txtDContAgent.EditValue);
            Fields_GatePassTable.nric = txtDNric.Text.ToString().Trim();
            Fields_GatePassTable.type = Convert.ToString(txtDType.EditValue);
            Fields_GatePassTable.status = Convert.ToString(txtDStatus.EditValue);
            Fields_GatePassTable.bookrefno = txtDBookRefNo.Text.ToString().Trim();
            Fields_GatePassTable.isdg = chkIsdamage.Checked;
            Fields_GatePassTable.damageremark = txtDamageRemark.Text.ToString().Trim();
            // txtTicketNo is filled by UploadFieldsToControl from the ticked row's TicketNo.
            Fields_GatePassTable.TicketNo = txtTicketNo.Text.ToString().Trim();
            // The time comes from contDETATime, which UploadFieldsToControl set from the row's
            // Cont_ETA_Time.
            Fields_GatePassTable.containerETATime = contDETATime.Time;
            Fields_GatePassTable.haulier = Convert.ToString(txtDHaulier.EditValue);
            Fields_GatePassTable.location = txtDBlock.Text.ToString().Trim();
            // mode is the locationCY type that GetYardLocation found. It keeps the init value when
            // no yard row matched.
            Fields_GatePassTable.mode = Fields_Transpt_Req.mode;

            // A failed run number stops field setup, and the caller btnSave_Click then saves
            // nothing.
            if (Convert.ToString(UnitNo).Trim() == "1")
            {
                // GetGatePassRunno writes the new number into the static _gatePassNo. This
                // replaces the number DisplayRecord stored, so the request update and
                // UpdateOtherTables use the new number.
                if (!GateControlDBClass.GetGatePassRunno(TableDBAccess, ref GateControl_DBClass._gatePassNo))
                {
                    MessageBox.Show("SaveGatePassTable");
                    return false;
                }
                else
                {
                    Fields_GatePassTable.gatepassno = GateControl_DBClass._gatePassNo;
                }
            }

            if (Convert.ToString(UnitNo).Trim() == "2")
            {
                if (!GateControlDBClass.GetGatePassRunno(TableDBAccess, ref GateControl_DBClass._gatePassNo))
                {
                    MessageBox.Show("SaveGatePassTable");
                    return false;
                }
                else
                    Fields_GatePassTable.gatepassno = GateControl_DBClass._gatePassNo;
            }
            return true;
        }

        /// <summary>
        /// Marks the request checked in and stores the unit. The number goes to gatepassno for unit
        /// "1" and to gatepassno2 for unit "2", which matches the search query's split of Cont_No1
        /// and Cont_No2 into units. It must run after SetUpdateFieldValue, which sets _gatePassNo.
        /// </summary>
        private void SetUpdateFieldValueBRINENO()
        {
            object UnitNo = this.bandedGridView1.GetRowCellValue(this.bandedGridView1.FocusedRowHandle, "UnitNo");

            

            Fields_Transpt_Req.checkinOn = DateTime.Now;
            Fields_Transpt_Req.checkedin = true;
            Fields_Transpt_Req.UpdateDate = DateTime.Now;
            Fields_Transpt_Req.unit_no = Convert.ToString(UnitNo).Trim();


            if (Convert.ToString(UnitNo).Trim() == "1")
            {
                Fields_Transpt_Req.gatepassno = GateControl_DBClass._gatePassNo;
            }

            if (Convert.ToString(UnitNo).Trim() == "2")
            {
                Fields_Transpt_Req.gatepassno2 = GateControl_DBClass._gatePassNo;
            }
        }

        /// <summary>
        /// Rebuilds Fields_Transpt_Req from the ticked grid row, then fills in the yard location
        /// and the K1 number. Each named column must exist in the bound table, because the DataRow
        /// indexer throws for an unknown name.
        /// </summary>
        private void DisplayRecord(DataRow dr)
        {
            Fields_Transpt_Req = GateControlDBClass.InitTranspt_ReqFieldsValue();
            
            Fields_Transpt_Req.SCN = dr["SCN"].ToString();
            Fields_Transpt_Req.Cont_No1 = dr["ContainerNo"].ToString();
            Fields_Transpt_Req.Book_Ref_No = dr["MasterBLNo"].ToString();
            Fields_Transpt_Req.Cont_No1_Size = Convert.ToString(dr["size"]);
            Fields_Transpt_Req.Driver_Name = dr["Driver_Name"].ToString();
            Fields_Transpt_Req.NRIC = dr["NRIC"].ToString();
            Fields_Transpt_Req.PM_No = dr["PM_No"].ToString();
            // A DBNull date becomes "" through ToString, and Convert.ToDateTime("") throws
            // FormatException.
            Fields_Transpt_Req.Cont_ETA_Date = Convert.ToDateTime(dr["Cont_ETA_Date"].ToString());
            Fields_Transpt_Req.Cont_ETA_Time = Convert.ToDateTime(dr["Cont_ETA_Time"].ToString());
            Fields_Transpt_Req.Cont_type1 = Convert.ToString(dr["ContType"]);
            Fields_Transpt_Req.Cont_Status1 = Convert.ToString(dr["ContStatus"]);
            Fields_Transpt_Req.TicketNo = dr["TicketNo"].ToString();

            // The gate pass number is kept in the shared static GateControl_DBClass._gatePassNo
            // rather than in this form's fields. SetUpdateFieldValue, SetUpdateFieldValueBRINENO
            // and UpdateOtherTables all read it after this point, so this must run before a save.
            GateControl_DBClass._gatePassNo = dr["gatepassno"].ToString().Trim();
            Fields_Transpt_Req.SealNo = Convert.ToString(dr["sealno"]);
            Fields_Transpt_Req.Haulier = dr["Haulier"].ToString();
            Fields_Transpt_Req.FA = dr["FA"].ToString().Trim();
            
            // GetYardLocation receives the SCN as it appears in the row and maps it internally.
            // GetK1RegNo receives the internal number, mapped here.
            GetYardLocation(Fields_Transpt_Req.SCN, Fields_Transpt_Req.Cont_No1);
            GetK1RegNo(Maintenance_ApplClass.GetSCN_InternalNo(Fields_Transpt_Req.SCN), Fields_Transpt_Req.Cont_No1);
        }

        /// <summary>
        /// Finds the internal SCN, vessel id and voyage for the SCN passed in, then reads the
        /// container's yard row from locationCY. An SCN with no lookup entry leaves int_SCN empty,
        /// so the query searches SCN = ''.
        /// </summary>
        private void GetYardLocation(string mExt_SCN, string mContNo)
        {
            master_scn SCNInfoEntity = Maintenance_ApplClass.GetSCN_Info(mExt_SCN);
            string int_SCN = "";

            string strSQLStm;
            string location = "";

            
            if (SCNInfoEntity != null)
            {
                int_SCN = SCNInfoEntity.internal_scn.ToString().Trim();
                Fields_Transpt_Req.vesselid = SCNInfoEntity.vsl_id.ToString().Trim();
                Fields_Transpt_Req.voyno = SCNInfoEntity.voy_no.ToString().Trim();
            }

            strSQLStm = " Select * from locationCY" + " Where SCN = '" + int_SCN.Replace("'", "''") + "' and containerno = '" + mContNo.Replace("'", "''") + "'";
            this.TableDBAccess.GetTableRecords("locationCY", strSQLStm, ref this.TableDBDataset);

            int iCount = 0;
            iCount = this.TableDBDataset.Tables["locationCY"].Rows.Count;
			
            // When several yard rows match, only the first supplies the location and the mode.
            if (iCount > 0)
            {
                DataRow    drTable         = this.TableDBDataset.Tables["locationCY"].Rows[0];
                location   = drTable["location"].ToString().Trim();
                Fields_Transpt_Req.mode     = drTable["type"].ToString().Trim();
            }
            // PlanLoc and the block box both get "" when no yard row matched.
            // UploadFieldsToControl writes PlanLoc into txtDBlock again later.
            txtDBlock.Text = Fields_Transpt_Req.PlanLoc = location;
        }

        /// <summary>
        /// Shows the first matching IMPORTITEM row's CustomK1No in txtK4RegNo, or "" when no row
        /// matches.
        /// </summary>
        private void GetK1RegNo(string mInt_SCN, string mContNo)
        {

            string K1No = "";

            // This query uses the SCN exactly as passed in; DisplayRecord passes the internal SCN.
            string strSQLStm = " Select * from IMPORTITEM " +
                               " Where SCN = '" + mInt_SCN.Replace("'", "''") + "' and containerno = '" + mContNo.Replace("'", "''") + "'";
            this.TableDBAccess.GetTableRecords("IMPORTITEM", strSQLStm, ref this.TableDBDataset);

            int iCount = 0;

            iCount = this.TableDBDataset.Tables["IMPORTITEM"].Rows.Count;

            if (iCount > 0)
            {
                DataRow    drTable = this.TableDBDataset.Tables["IMPORTITEM"].Rows[0];
                K1No       = drTable["CustomK1No"].ToString().Trim();
            }
            txtK4RegNo.Text = K1No;
        }

        /// <summary>
        /// Runs when a SELECT box is clicked. It keeps one row ticked, loads that row into the
        /// detail tab and unlocks editing. Example: tick row 3, then row 5; row 3's SELECT is set
        /// to false and mTickedRow[0] becomes 5.
        /// </summary>
        private void repositoryItemCheckSelect_Click(object sender, EventArgs e)
        {

            int rowHandle = bandedGridView1.FocusedRowHandle;
            // mTickedRow is created with one element and is never resized, so the else branch does not
            // run.
            if (mTickedRow.Length > 0)
            {
                // mTickedRow[0] holds the handle of the last picked row so its SELECT box can be cleared
                // when another row is picked, keeping at most one row ticked. It starts at 0, so
                // row 0 is treated as already selected.
                if (mTickedRow[0] != rowHandle)
                {
                    // The stored handle is a grid row handle, so the grid maps it to its data row,
                    // sorted or filtered; a handle that no longer shows a row clears nothing.
                    DataRow OldRow = bandedGridView1.GetDataRow(mTickedRow[0]);
                    if (OldRow != null) OldRow["SELECT"] = false;
                    mTickedRow[0] = rowHandle;
                }
            }
            else
            {
                mTickedRow[0] = rowHandle;
            }

            // A handle with no data row, such as the auto-filter row, returns before anything is
            // shown or unlocked.
            DataRow dr = bandedGridView1.GetDataRow(rowHandle);
            if (dr == null)
                return;
            DisplayRecord(dr);
            UploadFieldsToControl();
            EnableControl(true);
        }

        /// <summary>
        /// Copies Fields_Transpt_Req into the detail tab. The guarded block sets some editors, and
        /// the unconditional lines below set them again. As a result, txtDSize ends up holding the
        /// trimmed size string, not the Int32.
        /// </summary>
        private void UploadFieldsToControl()
        {
            if (Fields_Transpt_Req.SCN != "")
            {
                txtDSCN.Text = Convert.ToString(Fields_Transpt_Req.SCN);
            }
            if (Fields_Transpt_Req.Cont_No1_Size != "")
            {
                // Convert.ToInt32 throws FormatException when the size text is not a whole number.
                txtDSize.EditValue = Convert.ToInt32(Fields_Transpt_Req.Cont_No1_Size);
            }
            if (Fields_Transpt_Req.Cont_type1 != "")
            {
                txtDType.EditValue = Fields_Transpt_Req.Cont_type1;
            }
            if (Fields_Transpt_Req.Cont_Status1 != "")
            {
                txtDStatus.EditValue = Fields_Transpt_Req.Cont_Status1;
            }
            if (Fields_Transpt_Req.Haulier != "")
            {
                txtDHaulier.EditValue = Fields_Transpt_Req.Haulier.Trim();
            }
            
            txtDSCN.Text = Fields_Transpt_Req.SCN.Trim();
            txtDSize.EditValue = Fields_Transpt_Req.Cont_No1_Size.Trim();    
            txtDContainerno.EditValue = Fields_Transpt_Req.Cont_No1.Trim();
            txtDNric.Text = Fields_Transpt_Req.NRIC.Trim();
            txtDDriver.Text = Fields_Transpt_Req.Driver_Name.Trim(); 
            txtDPmno.Text = Fields_Transpt_Req.PM_No.Trim();
            dtpDETA.DateTime = Fields_Transpt_Req.Cont_ETA_Date;
            contDETATime.Time = Fields_Transpt_Req.Cont_ETA_Time;
            txtDType.EditValue = Fields_Transpt_Req.Cont_type1.Trim();
            txtDBookRefNo.Text = Fields_Transpt_Req.Book_Ref_No.Trim(); 
            txtTicketNo.Text = Fields_Transpt_Req.TicketNo.Trim();
            txtDSealno.Text = Fields_Transpt_Req.SealNo.Trim();
            // DisplayRecord does not set boxoperator or containeragent, so these show whatever
            // InitTranspt_ReqFieldsValue gave them.
            txtDOperator.EditValue = Fields_Transpt_Req.boxoperator.Trim();
            txtDContAgent.EditValue = Fields_Transpt_Req.containeragent.Trim();
            txtDHaulier.EditValue = Fields_Transpt_Req.Haulier.Trim();
            txtDBlock.Text = Fields_Transpt_Req.PlanLoc;
            // Shows the gate pass number that DisplayRecord stored from the ticked row.
            txtDGatePassNo.Text = GateControl_DBClass._gatePassNo;
            // Shows the last character of the container number; "ABCU1234567" gives "7". An empty
            // container number makes Substring(-1, 1) throw ArgumentOutOfRangeException.
            txtDCheckDigit.Text = Convert.ToString(Fields_Transpt_Req.Cont_No1.Substring(Fields_Transpt_Req.Cont_No1.Length - 1,1));
        }
        
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a gate pass record from the insert tab. The order is: load the gate pass table,
        /// check the container format, run the mandatory checks, build the fields, then save as
        /// "NEW". A failed save shows no message here.
        /// </summary>
        private void btnAddSave_Click(object sender, System.EventArgs e)
        {
            LoadTableGatePass();
            string ContNo = txtInContainerno.Text.ToString();
            if(!CheckingClass.ContNoCheck(ContNo))
            {
                XtraMessageBox.Show("Containe No is not Valid, Please key in as following example:ABCD 1234567");
            }
            else
            {
                if (!CheckMandatoryInsertContainer())
                {
                    return;
                }

                EntryMode = "NEW";
                // SetInputFieldValue starts from a fresh field set, so nothing of an earlier save
                // carries over.
                SetInputFieldValue();

                // On success the tab is cleared, the field set is reset, and both the gate pass
                // table and the pending list are reloaded.
                if (GateControlDBClass.SaveGatePassOutTable(ref TableDBDataset, this.TableDBAccess, EntryMode,
                                                    Fields_GatePassTable))
                {
                    MessageBox.Show("Successfully Added!", "Save");
                    InitControl();
                    Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
                    LoadTableGatePass();
                    LoadTable();
                }
            }


        }

        /// <summary>
        /// Saves the ticked request in steps: validate, build gate pass fields and number, save the
        /// gate pass, update the request, then UpdateOtherTables. Each step stops the rest on
        /// failure. Writes from earlier steps stay in place, and only a failed request update shows
        /// a message here.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!CheckMandatoryDetailList())
            {
                return;
            }
            EntryMode = "NEW";
            if (!SetUpdateFieldValue())
            {
                return;
            }
            // The gate pass table is loaded after SetUpdateFieldValue, so the save gets a fresh
            // table just before it writes.
            LoadTableGatePass();
            if (!GateControlDBClass.SaveGatePassOutTable(ref TableDBDataset, this.TableDBAccess, EntryMode, Fields_GatePassTable))
            {
                return;
            }

            // Each save passes "NEW" to SaveGatePassOutTable and "EDIT" to the request update.
            EntryMode = "EDIT";
            SetUpdateFieldValueBRINENO();

            if (!KPCDBClass.Update_TrptRequest(ref TableDBDataset, this.TableDBAccess, EntryMode, Fields_Transpt_Req))
            {
                MessageBox.Show("Saving was not successful!",
                                "Update");
            }
            else
            {
                if (!UpdateOtherTables())
                {
                    return;
                }
                else
                {
                    Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
                    MessageBox.Show(" Saved Successfully!",
                                                    "Update");
                    // Resets the ticked-row handle to its starting value, since the grid is about
                    // to be reloaded.
                    mTickedRow[0] = 0;
                    InitDetailControl();
                    Fields_Transpt_Req = KPCDBClass.InitTranspt_ReqFieldsValue();
                    LoadTable();
                }
                
            }
        }

        /// <summary>
        /// An empty search box shows a message and reloads the main grid. Any other text runs a
        /// query whose results go only to dgGridFind.
        /// </summary>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            if (txtContNoFind.Text.Equals(""))
            {
                MessageBox.Show("No Container number to find...");
                LoadTable();
            }

            else if (!txtContNoFind.Text.Equals(""))
            {
                string strSQLStm;
                // The cross join with the two-row set X turns each request into two rows: Which
                // '1' uses the Cont_No1 fields and Which '2' uses the Cont_No2 fields, with UnitNo
                // = X.Which naming that unit. A row is kept when that unit's container equals the
                // search text, is non-empty, and has no gate pass, the gate type is OUT,
                // SubmitStatus is 'S', and the ETA day equals today in style 101 (mm/dd/yyyy).
                // Example: Cont_No1 "A" and Cont_No2 "B", searching "B", keeps only the Which '2'
                // row.
                strSQLStm = " SELECT " +
                            " Y.TicketNo, " +
                            " Y.SCN, " +
                            " Y.Book_Ref_No, " +
                            " Y.PM_No, " +
                            " Y.Driver_Name, " +
                            " Y.NRIC, " +
                            " Y.gateType, " +
                            " Y.checkinOn, " +
                            " Y.SubmitStatus, " +
                            " Y.Cont_ETA_Date, " +
                            " Y.Cont_ETA_Date, " + 
                            " Y.Cont_ETA_Time, " +
                            " Y.UpdatedDate, " +
                            " Y.checkedin, " +
                            " Y.Haulier, " +
                            " UnitNo = " +
                            " X.Which, " +
                            " CASE X.Which " +
                            " WHEN '1' THEN Cont_No1 " +
                            " WHEN '2' THEN Cont_No2 " +
                            " END AS ContainerNo, " +
                            " CASE X.Which " +
                            " WHEN '1' THEN GatePassNo " +
                            " WHEN '2' THEN GatePassNo2 " +
                            " END AS GatePassID, " +
                            " CASE X.Which " +
                            " WHEN '1' THEN Cont_No1_Size " +
                            " WHEN '2' THEN Cont_No2_Size " +
                            " END AS ContainerSize, " +
                            " CASE X.Which " +
                            " WHEN '1' THEN Cont_Type1 " +
                            " WHEN '2' THEN Cont_Type2 " +
                            " END AS ContainerType, " +
                            " CASE X.Which " +
                            " WHEN '1' THEN Cont_Status1 " +
                            " WHEN '2' THEN Cont_Status2 " +
                            " END AS ContainerStatus, " +
                            " CASE X.Which " +
                            " WHEN '1' THEN Cont_Seal1 " +
                            " WHEN '2' THEN Cont_Seal2 " +
                            " END AS ContainerSeal " +
                            "   FROM SYRITIA_HIS.DBO.[Transpt_Req]  AS Y CROSS JOIN " +
                            "   (SELECT '1' AS Expr1 UNION ALL SELECT '2' AS Expr1) AS X(Which)  " +
                            "   WHERE " +
                            "   (CASE X.Which WHEN '1' THEN Cont_No1 " +
                            "   WHEN '2' THEN Cont_No2 " +
                            "   END IS NOT NULL AND  " +
                            "   CASE X.Which " +
                            "   WHEN '1'  THEN Cont_No1 " +
                            "   WHEN '2' THEN Cont_No2 " +
                            "   END <> '') " +
                            "   AND " +
                            "   (CASE X.Which " +
                            "   WHEN '1' THEN Cont_No1 " +
                            "   WHEN '2' THEN Cont_No2 " +
                            "   END = '" + txtContNoFind.Text.Replace("'", "''") + "') " +
                            "   AND  " +
                            "   (CASE X.Which " +
                            "   WHEN '1' THEN GatePassNo " +
                            "   WHEN '2' THEN GatePassNo2 " +
                            "   END IS NULL OR  " +
                            "   CASE X.Which " +
                            "   WHEN '1'  THEN GatePassNo " +
                            "   WHEN '2' THEN GatePassNo2 " +
                            "   END = '') " +
                            "  AND (Y.gateType = 'OUT') " +
                            "   AND (Y.SubmitStatus = 'S') " +
                            "   AND  " +
                            "   Convert (varchar, Y.Cont_ETA_Date,101) = Convert(varchar, GetDate(),101) " +
                            "  ORDER BY Y.TicketNo";
                // The query names the database SYRITIA_HIS, and this swaps it for the
                // configured main database name.
                strSQLStm = strSQLStm.Replace("SYRITIA_HIS",Global_Class.BRINENOMainDB);
                if (!TableDBAccess.GetTableRecords(BRINENO_DBTable.Transpt_Req, strSQLStm, ref DBDatasetGrid1))
                {
                    MessageBox.Show(" Fail to open " + BRINENO_DBTable.Transpt_Req + " table!",
                                    "Open Table");
                }
                else
                {
                    // Adds the same Boolean SELECT column that LoadTable adds, under the same
                    // Contains guard.
                    if (!DBDatasetGrid1.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("SELECT"))
                    {
                        DataColumn Col = new DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                        DBDatasetGrid1.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(Col);
                    }
                    this.dgGridFind.DataSource = DBDatasetGrid1.Tables[BRINENO_DBTable.Transpt_Req];

                }
            }
        }

		/// <summary>
		/// Enables the detail-tab damage remark only while "Is Damaged" is ticked.
		/// </summary>
		private void chkIsdamage_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkIsdamage.Checked)
			{
				txtDamageRemark.Enabled = true;
			}
			else
			{
				txtDamageRemark.Enabled = false;
			}
		}

        /// <summary>
        /// With bEnable true, the editable detail fields and Save are enabled, and the identifying
        /// fields (SCN, container, BL, ticket, ETA time) are disabled with black text. With false
        /// it is the reverse, so on load the identifying boxes become enabled while the edit fields
        /// and Save stay locked.
        /// </summary>
        private void EnableControl(bool bEnable)
        {          
            txtDSCN.Enabled        = !bEnable;
            txtDSCN.ForeColor = Color.Black;
            txtDContainerno.Enabled = !bEnable;
            txtDContainerno.ForeColor = Color.Black;
            txtDBookRefNo.Enabled = !bEnable;
            txtDBookRefNo.ForeColor = Color.Black;
            txtTicketNo.Enabled = !bEnable;
            txtTicketNo.ForeColor = Color.Black;
            contDETATime.Enabled = !bEnable;
            contDETATime.ForeColor = Color.Black;
            txtDSize.Enabled       = bEnable;   
            txtDSealno.Enabled     = bEnable;
            txtDOperator.Enabled   = bEnable;     
            txtDContAgent.Enabled  = bEnable;   
            chkIsdamage.Enabled    = bEnable;
            txtDamageRemark.Enabled= bEnable;
            txtDDriver.Enabled     = bEnable;
            txtDNric.Enabled       = bEnable;
            txtDPmno.Enabled       = bEnable;       
            dtpDETA.Enabled        = bEnable; 
            txtDType.Enabled       = bEnable; 
            txtDStatus.Enabled     = bEnable;
            txtDHaulier.Enabled    = bEnable;
            contDETATime.Enabled   = !bEnable;
            txtDBlock.Enabled      = bEnable;           
            btnSave.Enabled        = bEnable;
           
        }

        private void CheckKeys(object sender, KeyPressEventArgs e)
        {
            // Enter in the container search box runs the same search as the Find button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                //Code to handle Pressing of Enter here
                btnFind_Click(sender,e);

            }
        }
        /// <summary>
        /// Forwards key presses in the container search box to CheckKeys.
        /// </summary>
        private void txtContNoFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckKeys(sender, e);
        }

        /// <summary>
        /// Enables the insert-tab damage remark only while its "Is Damaged" box is ticked.
        /// </summary>
        private void chkInIsdamage_CheckedChanged(object sender, System.EventArgs e)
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
        /// Mirrors the last character of the detail container number into the check digit box;
        /// "ABCU1234567" gives "7". It also fires when UploadFieldsToControl or InitDetailControl
        /// sets the container box.
        /// </summary>
        private void txtDContainerno_TextChanged(object sender, EventArgs e)
        {
            if (txtDContainerno.Text == "")
            {
                txtDCheckDigit.Text = "";
            }
            else
            {
                string str = txtDContainerno.Text;
                txtDCheckDigit.Text = Convert.ToString(str.Substring(str.Length - 1, 1));
            }
        }

        /// <summary>
        /// Same check-digit mirror for the insert tab. CharacterCasing.Upper on both boxes means
        /// the digit shows in upper case.
        /// </summary>
        private void txtInContainerno_TextChanged(object sender, EventArgs e)
        {
            if (txtInContainerno.Text == "")
            {
                txtInCheckDigit.Text = "";
            }
            else
            {
                string str = txtInContainerno.Text;
                txtInCheckDigit.Text = Convert.ToString(str.Substring(str.Length - 1, 1));
            }
        }

        /// <summary>
        /// Runs after the request update. It gets an outward number and the container's cycle
        /// number, then writes in order: ContActivities, Outward, ContCurrentCY history,
        /// locationCY, Storage, Cycle, gate pass, container status, IMPORTITEM. The first failure
        /// returns false and leaves earlier writes in place. Every failure shows a message except
        /// the ContCurrentCY history insert. The SCN used is the internal one set in
        /// SetUpdateFieldValue.
        /// </summary>
        private Boolean UpdateOtherTables()
        {
            //Get Outward No
            GateOut_BaseClass GateOutClass = new GateOut_BaseClass();
            string sOutwardNo = GateOutClass.GetOutwardNo(TableDBAccess);

            //GetCycleNoFromStorage with ContainerNo & SCN
            string sCycleNo  = GateOutClass.GetGateOutCycleNo(Fields_GatePassTable.containerno,Fields_GatePassTable.scn,
                                                              TableDBAccess);

            //Insert ContActivities
            GateOut_BaseClass.ContActivities ContActivitiesEntity = new GateOut_BaseClass.ContActivities();
            GateOut_BaseClass.ContActivities.Entity_FieldName inputFieldValues =
                ContActivitiesEntity.InitFields();

            // Both shipAgent and contAgent below take the container agent value.
            inputFieldValues.cycleno      = sCycleNo;
            inputFieldValues.scn          = Fields_GatePassTable.scn;
            inputFieldValues.containerno  = Fields_GatePassTable.containerno;
            inputFieldValues.Date         = Fields_GatePassTable.checkinOn;
            inputFieldValues.contStatus   = Fields_GatePassTable.status;
            inputFieldValues.size         = Fields_GatePassTable.size;
            inputFieldValues.Operator     = Fields_GatePassTable.boxoperator;
            inputFieldValues.shipAgent    = Fields_GatePassTable.contagent;
            inputFieldValues.cylocation   = Fields_GatePassTable.location;
            inputFieldValues.contAgent    = Fields_GatePassTable.contagent;
            // This is the number drawn in SetUpdateFieldValue for units 1 and 2, or otherwise the
            // one DisplayRecord stored.
            inputFieldValues.gatepassNo   = GateControl_DBClass._gatePassNo;

            if (!ContActivitiesEntity.SaveRec(inputFieldValues, TableDBAccess))
            {
                MessageBox.Show("Fail to Insert contActivities table!", "InsertcontActivities", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            else
            {
                //Insert Outward
                GateOut_BaseClass.Outward OutwardEntity = new GateOut_BaseClass.Outward();
                GateOut_BaseClass.Outward.Entity_FieldName outwardFieldValues =
                    OutwardEntity.InitFields();

                outwardFieldValues.outwardno    = sOutwardNo;
                outwardFieldValues.cycleno      = sCycleNo;
                outwardFieldValues.containerno  = Fields_GatePassTable.containerno;
                outwardFieldValues.Operator     = Fields_GatePassTable.boxoperator;
                outwardFieldValues.contAgent    = Fields_GatePassTable.contagent;
                outwardFieldValues.shipAgent    = Fields_GatePassTable.contagent;
                outwardFieldValues.checkinOn    = Fields_GatePassTable.checkinOn;
                outwardFieldValues.location     = Fields_GatePassTable.location;
                outwardFieldValues.contStatus   = Fields_GatePassTable.status;
                outwardFieldValues.contSize     = Fields_GatePassTable.size;
                outwardFieldValues.scn          = Fields_GatePassTable.scn;

                if (!OutwardEntity.SaveRec(outwardFieldValues, TableDBAccess))
                {
                    MessageBox.Show("Fail to Insert outward table!", "InsertOutward", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }

            // A failure here returns false with no message.
            if (!GateOut_BaseClass.ContCurrentCY.InsertContCurrentCYHis(Fields_GatePassTable.contagent, sCycleNo, TableDBAccess))
                return false;

            // The Storage and Cycle updates that follow pass checkinOn as text in the pattern
            // dd/MMM/yyyy HH:mm, together with the locationCY mode carried in
            // Fields_GatePassTable.mode.
            if (!GateOut_BaseClass.LocationCY.UpdateRec(Fields_GatePassTable.containerno, TableDBAccess))
            {
                MessageBox.Show("Fail to update locationCY table!", "UpdateLocationCY",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            //Update Storage
            if (!GateOut_BaseClass.Storage.UpdateRec(Fields_GatePassTable.containerno,sCycleNo,Fields_GatePassTable.mode, 
                                                     Fields_GatePassTable.checkinOn.ToString("dd/MMM/yyyy HH:mm"), TableDBAccess))
            {
                MessageBox.Show("Fail to update Storage table!", "UpdateStorage",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Update Cycle
            if (!GateOut_BaseClass.Cycle.UpdateRec(Fields_GatePassTable.containerno, Fields_GatePassTable.scn,sCycleNo, Fields_GatePassTable.mode, 
                                                   Fields_GatePassTable.checkinOn.ToString("dd/MMM/yyyy HH:mm"), TableDBAccess))
            {
                MessageBox.Show("Fail to update Cycle table!", "UpdateCycle",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            //Update Gatepass
            if (!GateOut_BaseClass.GatePassUpdate.UpdateGatePass(Fields_GatePassTable.containerno,sCycleNo,sOutwardNo,Fields_GatePassTable.gatepassno,
                                                    TableDBAccess))
            {
                MessageBox.Show("Fail to update gatepass table!", "UpdateGatepass", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Sets the container's status from the detail tab's status key, looked up by container
            // number only.
            if (!GateOut_BaseClass.GatePassUpdate.UpdateContStatus(Fields_GatePassTable.containerno, Fields_GatePassTable.status,
                                                    TableDBAccess))
            {
                MessageBox.Show("Fail to update gatepass table!", "UpdateGatepass", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            
            // Writes the cycle and outward numbers to the IMPORTITEM row for this container and
            // SCN.
            if (!GateOut_BaseClass.ImportItem.UpdateRec(Fields_GatePassTable.containerno,Fields_GatePassTable.scn,
                                                sCycleNo, sOutwardNo, TableDBAccess))
            {
                MessageBox.Show("Fail to update IMPORTITEM table!", "UpdateImportItem", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            
            return true;
            }
        }
	}
}
