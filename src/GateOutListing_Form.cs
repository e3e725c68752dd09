/*
 * Runs the gate-out screen. A banded grid lists pending gate-out transport requests. Ticking a row
 * copies that request into the Detail List editors, where Save issues a gate pass and marks the
 * request checked in. The Insert Container tab adds a gate-out gate pass straight from typed
 * values, without a request row. Reads go through one DBMethods connection opened in the
 * constructor and land in the shared TableDBDataset, each query under its own table name.
 * Fields_Transpt_Req and Fields_GatePassTable carry values between display, validation and the
 * save helpers, so a row must be ticked, which runs DisplayRecord, before the detail save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.SyriTia.GatePass
{
    public partial class GateOutListing_Form : DevExpress.XtraEditors.XtraForm
    {
        #region Database
        /// <summary>
        /// Connection used by every query and save on this form. The constructor opens it and
        /// registers the gate pass table with it.
        /// </summary>
        private DBMethods TableDBAccess = new DBMethods();
        /// <summary>
        /// Shared dataset that several loads fill by table name: the pending requests, today's gate
        /// passes, locationCY and IMPORTITEM. The save helpers receive it by ref.
        /// </summary>
        public System.Data.DataSet TableDBDataset = new System.Data.DataSet();
        public System.Data.DataSet LookUpDataSet1 = new System.Data.DataSet();
        public System.Data.DataSet LookUpHaulier1 = new System.Data.DataSet();
        /// <summary>
        /// Holds the container search results. Keeping them apart from TableDBDataset means a
        /// search does not touch the table bound to dgGrid.
        /// </summary>
        public System.Data.DataSet DBDatasetGrid1 = new System.Data.DataSet();
        /// <summary>
        /// GateControlDBClass builds and saves gate pass records. KPCDBClass, a second instance of
        /// the same class, updates the transport request and supplies a fresh request record after
        /// a save.
        /// </summary>
        private GateControl_DBClass GateControlDBClass = new GateControl_DBClass();
        private GateControl_DBClass KPCDBClass = new GateControl_DBClass();
        /// <summary>
        /// Validates the format of a typed container number before an insert.
        /// </summary>
        private Checking_Class CheckingClass = new SolvoRio.SyriTia.GatePass.Checking_Class();
        #endregion

        /// <summary>
        /// Ticket number of the row ticked last, copied from its TicketNo column.
        /// </summary>
        string ticketNo = "";
        /// <summary>
        /// Mode string passed to the save helpers: NEW for gate pass writes, EDIT for the transport
        /// request update.
        /// </summary>
        string EntryMode = "NEW";
        /// <summary>
        /// One-element holder for the handle of the row ticked last. It starts at handle 0 and is
        /// set back to 0 after a successful save.
        /// </summary>
        public int[] mTickedRow = new int[1];

        /// <summary>
        /// These lists are filled by ref from the lookup setup. Both tabs pass the same fields, so
        /// each one ends up holding the list from the later detail-tab call.
        /// </summary>
        private System.Linq.IQueryable contTypeList;
        private System.Linq.IQueryable contStatusList;
        private System.Linq.IQueryable contAgentList;
        private System.Linq.IQueryable BoxoperatorList;
        private System.Linq.IQueryable HaulierList;
        /// <summary>
        /// Gate pass record built from the editors just before a save. UpdateOtherTables and the
        /// result popup read it again afterwards.
        /// </summary>
        private GatePass_Fields.GatePassTable Fields_GatePassTable;
        /// <summary>
        /// Transport request record built by DisplayRecord from the ticked row. Its mode and plan
        /// location come from locationCY and are carried into the gate pass.
        /// </summary>
        private BRINENO_Fields.Transpt_Req Fields_Transpt_Req;


        #region LoadTable

        /// <summary>
        /// Opens the SYSTEMDB connection with the gate pass table before the controls are built. If
        /// opening fails, a message is shown and the constructor returns without calling
        /// InitializeComponent, so the form then has no designer controls.
        /// </summary>
        public GateOutListing_Form()
        {
            components = null;

            Boolean blnReturn = true;
            string[] tblName =
            {
                   GatePass_DBTable.GatePassTable
            };
            //  Open/Create DB connection and open required table
            blnReturn = SolvoRio.Library.DBLayer.Open_Connection.OpenSystem_DBConnection("SYSTEMDB", ref TableDBAccess, tblName);
            if (!blnReturn)
            {
                // The return below skips InitializeComponent, so none of the designer controls or
                // event handlers exist afterwards.
                MessageBox.Show("Connection Error.", "Open DB");
                return;
            }

            InitializeComponent();

        }

        /// <summary>
        /// Lookups are bound first so the editors can resolve values once a row is displayed.
        /// EnableControl(false) then keeps the editable detail fields and Save disabled until a row
        /// is ticked.
        /// </summary>
        private void GateOutListing_Form_Load(object sender, EventArgs e)
        {
            LoadLookupEditor();

            LoadTable();
            EnableControl(false);

        }

        /// <summary>
        /// Binds every lookup editor on both tabs to its reference list. Only the insert tab gets
        /// an SCN lookup; the detail tab shows SCN in a plain text box. The type, status, agent,
        /// operator and haulier lists are passed by ref and rebound by the second group of calls.
        /// </summary>
        private void LoadLookupEditor()
        {
            SyriTia.Maintenance_BaseClass.Maintenance_Lookup.SCNList(txtInScn);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContSize(txtInSize);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContType(txtInType, ref contTypeList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContStatus(txtInStatus, ref contStatusList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContAgent(txtInContAgent, ref contAgentList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.Operator(txtInOperator, ref BoxoperatorList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.Haulier(txtInHaulier, ref HaulierList);

            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContSize(txtDSize);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContType(txtDType, ref contTypeList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContStatus(txtDStatus, ref contStatusList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.ContAgent(txtDContAgent, ref contAgentList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.Operator(txtDOperator, ref BoxoperatorList);
            SyriTia.RefTable_ApplClass.RefTable_SetLookup.Haulier(txtDHaulier, ref HaulierList);
        }
        #endregion

        #region Load Table  

        /// <summary>
        /// Refills the pending gate-out requests through GateAdvice_PendingGateOut into the
        /// Transpt_Req table of TableDBDataset and binds that table to dgGrid. On failure only a
        /// message is shown and the grid keeps its earlier source.
        /// </summary>
        private void LoadTable()
        {
            if (!SyriTia.GatePass_BaseClass.GatePass_LoadTable.GateAdvice_PendingGateOut(TableDBAccess, ref TableDBDataset))
            {
                MessageBox.Show(" Fail to open " + BRINENO_DBTable.Transpt_Req + " table!", "Open Table");
            }
            else
            {
                // The SELECT column backs the grid's tick box. Checking first matters because
                // adding a column whose name already exists throws a duplicate-name exception.
                if (!TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("SELECT"))
                {
                    System.Data.DataColumn DBcol_SELECT = new System.Data.DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                    TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(DBcol_SELECT);
                }
                // Binding replaces the grid rows, so every SELECT tick starts cleared after a
                // reload.
                dgGrid.DataSource = TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req];

            }
        }

        /// <summary>
        /// Loads today's gate passes of type OUT that are not yet checked in, storing them in
        /// TableDBDataset under the gate pass table name. CONVERT style 101 renders dates as
        /// mm/dd/yyyy, so comparing the two strings compares calendar days and ignores the time.
        /// Both save paths call this before SaveGatePassOutTable, which receives the same dataset.
        /// </summary>
        private void LoadTableGatePass()
        {
            string mSQLStmt = " Select * from " + GatePass_DBTable.GatePassTable +
                " where Convert (varchar, checkinOn,101) = Convert(varchar, GetDate(),101) and " +
                "  gateType = 'OUT' and checkedin ='0' ";

            if (!TableDBAccess.GetTableRecords(GatePass_DBTable.GatePassTable, mSQLStmt, ref TableDBDataset))
            {
                MessageBox.Show("Fail to open" + GatePass_DBTable.GatePassTable + " table!", "Open Table");
            }
            else
            {
                // Adds the SELECT tick column under the same rule as LoadTable.
                if (!TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Contains("SELECT"))
                {
                    System.Data.DataColumn DBcol_SELECT = new System.Data.DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                    TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Add(DBcol_SELECT);
                }

            }
        }

        #endregion

        /// <summary>
        /// Clears the insert tab after a successful add. Lookups are set to null, so they show
        /// their empty NullText.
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
            txtInBlock.Text ="";
        }

        /// <summary>
        /// Clears the detail tab after a successful save, including the block box filled from
        /// locationCY.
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
            txtDType.EditValue = null;
            txtDStatus.EditValue = null;
            txtDNric.Text = "";
            txtDContAgent.EditValue = null;
            txtDBookRefNo.Text = "";
            chkIsdamage.Checked = false;
            txtDamageRemark.Text = null;
            txtDHaulier.EditValue = null;
            txtDBlock.Text = "";
        }

        /// <summary>
        /// Checks the detail tab in a fixed order and stops at the first failure with a message. A
        /// seal number is required for any status other than MT; for MT the seal box is disabled
        /// instead. The damage remark is required only while Is Damaged is ticked, and driver,
        /// haulier and PM number are always required.
        /// </summary>
        private bool CheckMandatoryDetailList()
        {
            if (Convert.ToString(txtDStatus.EditValue) != "MT" && txtDSealno.Text == "")
            {
                MessageBox.Show("Seal no is required.", "Seal No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The seal box is re-enabled before focusing it, because a disabled control cannot
                // take focus.
                txtDSealno.Enabled = true;
                txtDSealno.Focus();
                return false;
            }
            else
            {
                if (Convert.ToString(txtDStatus.EditValue) == "MT")
                {
                    txtDSealno.Enabled = false;
                }

                if ((chkIsdamage.Checked == true) && (txtDamageRemark.Text == "" ))
                {
                    MessageBox.Show("Damage Remark cannot be blank.", "Damage Remark", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                if (txtDDriver.Text == "")
                {
                    MessageBox.Show("Driver Name cannot be blank.", "Driver Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // Haulier is tested by the lookup's display text, which is empty when no value is
                // chosen since NullText is empty.
                if (txtDHaulier.Text == "")
                {
                    MessageBox.Show("Haulier cannot be blank.", "Haulier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                if (txtDPmno.Text == "")
                {
                    MessageBox.Show("PM No cannot be blank.", "PM No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Follows the same pattern for the insert tab, with more required fields: SCN, container
        /// number, size, type, status, driver, haulier, PM number and NRIC. The seal rule runs
        /// first, so a missing seal is reported before any other blank field.
        /// </summary>
        private bool CheckMandatoryInsertContainer()
        {
            if (Convert.ToString(txtInStatus.EditValue) != "MT" && txtInSealno.Text == "")
            {
                MessageBox.Show("Seal no is required.", "Seal No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                    MessageBox.Show("SCN No cannot be blank.", "SCN No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInContainerno.Text == "")
                {
                    MessageBox.Show("Container no cannot be blank.", "Container No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInSize.Text.ToString() == "")
                {
                    MessageBox.Show("Size cannot be blank.", "Size", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInType.Text == "")
                {
                    MessageBox.Show("Type cannot be blank.", "Type", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInStatus.Text == "")
                {
                    MessageBox.Show("Status cannot be blank.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInDriver.Text == "")
                {
                    MessageBox.Show("Driver Name cannot be blank.", "Driver Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                if (txtInHaulier.Text == "")
                {
                    MessageBox.Show("Haulier cannot be blank.", "Haulier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInPmno.Text == "")
                {
                    MessageBox.Show("PM No cannot be blank.", "PM No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (txtInNRIC.Text == "")
                {
                    MessageBox.Show("NRIC cannot be blank.", "NRIC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Builds the gate pass record for a direct insert, starting from a fresh
        /// InitGatePassTableFieldsValue. Check-in time and container ETA time are both stamped with
        /// the current time, not read from the date and time editors. Size and SCN come from
        /// display text, while operator, type, status, agent and haulier use EditValue. No gate
        /// pass number or ticket is set here.
        /// </summary>
        private void SetInputFieldValue()
        {
            Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
            Fields_GatePassTable.scn = txtInScn.Text.ToString().Trim();
            Fields_GatePassTable.containerno = txtInContainerno.Text.ToString().Trim();
            Fields_GatePassTable.pmno = txtInPmno.Text.ToString().Trim();
            Fields_GatePassTable.driver = txtInDriver.Text.ToString().Trim();
            Fields_GatePassTable.checkinOn = System.DateTime.Now;
            Fields_GatePassTable.size = txtInSize.Text.ToString().Trim();
            Fields_GatePassTable.sealno = txtInSealno.Text.ToString().Trim();
            Fields_GatePassTable.boxoperator = Convert.ToString(txtInOperator.EditValue);
            Fields_GatePassTable.nric = txtInNRIC.Text.ToString().Trim();
            Fields_GatePassTable.type = Convert.ToString(txtInType.EditValue);
            Fields_GatePassTable.status = Convert.ToString(txtInStatus.EditValue);
            Fields_GatePassTable.contagent = Convert.ToString(txtInContAgent.EditValue);
            Fields_GatePassTable.bookrefno = txtInBookRefNo.Text.ToString().Trim();
            // The isdg field receives the Is Damaged check state.
            Fields_GatePassTable.isdg = chkInIsdamage.Checked;
            Fields_GatePassTable.damageremark = txtInDamageRemark.Text.ToString().Trim();
            Fields_GatePassTable.containerETATime = System.DateTime.Now;
            Fields_GatePassTable.haulier = Convert.ToString(txtInHaulier.EditValue);
            Fields_GatePassTable.location = txtInBlock.Text.ToString().Trim();
        }

        /// <summary>
        /// Builds the gate pass record for the ticked request from the detail tab. It returns false
        /// when a run number cannot be drawn. UnitNo, read from the focused grid row, tells which
        /// of the request's two container slots this row stands for.
        /// </summary>
        private bool SetUpdateFieldValue()
        {
            object UnitNo = bandedGridView1.GetRowCellValue(bandedGridView1.FocusedRowHandle, "UnitNo");

            Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
            // The displayed SCN is replaced by the internal SCN when GetSCN_Info finds it;
            // otherwise the text is kept as shown.
            SolvoRio.SyriTia.Maintenance_BaseClass.master_scn dr = SyriTia.Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_Info(txtDSCN.Text.ToString().Trim());

            Fields_GatePassTable.scn = txtDSCN.Text.ToString().Trim();
            if (dr != null)
            {
                Fields_GatePassTable.scn = dr.internal_scn.ToString().Trim();
            }
            Fields_GatePassTable.containerno = txtDContainerno.Text.ToString().Trim();
            Fields_GatePassTable.pmno = txtDPmno.Text.ToString().Trim();
            Fields_GatePassTable.driver = txtDDriver.Text.ToString().Trim();
            Fields_GatePassTable.checkinOn = System.DateTime.Now;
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
            // The ticket comes from the ticket box that UploadFieldsToControl filled, not from the
            // ticketNo field.
            Fields_GatePassTable.TicketNo = txtTicketNo.Text.ToString().Trim();
            // Unlike the insert path, the ETA time is taken from the detail time editor, which
            // UploadFieldsToControl filled from the request.
            Fields_GatePassTable.containerETATime = contDETATime.Time;
            Fields_GatePassTable.haulier = Convert.ToString(txtDHaulier.EditValue);
            Fields_GatePassTable.location = txtDBlock.Text.ToString().Trim();
            // mode comes from the locationCY type read in GetYardLocation. UpdateOtherTables
            // passes it on to the Storage and Cycle updates.
            Fields_GatePassTable.mode = Fields_Transpt_Req.mode;

            // A new gate pass number is drawn for either slot value. It lands in the shared static
            // _gatePassNo, which SetUpdateFieldValueBRINENO and UpdateOtherTables read afterwards.
            // For any other UnitNo the number keeps the value from InitGatePassTableFieldsValue.
            if (Convert.ToString(UnitNo).Trim() == "1")
            {
                if (!GateControlDBClass.GetGatePassRunno(TableDBAccess,ref GateControl_DBClass._gatePassNo))
                {
                    // This message ends the save before the gate pass table or the request is
                    // written.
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
                {
                    Fields_GatePassTable.gatepassno = GateControl_DBClass._gatePassNo;
                }
            }
            return true;
        }

        /// <summary>
        /// Marks the transport request record as checked in now and records which slot was gated
        /// out.
        /// </summary>
        private void SetUpdateFieldValueBRINENO()
        {
            // The same UnitNo picks the column that receives the number: slot 1 goes to
            // gatepassno, slot 2 to gatepassno2. SetUpdateFieldValue must run first so that
            // _gatePassNo already holds the number drawn for this save.
            object UnitNo = bandedGridView1.GetRowCellValue(bandedGridView1.FocusedRowHandle, "UnitNo");

            Fields_Transpt_Req.checkinOn = System.DateTime.Now; //Current Date and Time 
            Fields_Transpt_Req.checkedin = true;
            Fields_Transpt_Req.UpdateDate = System.DateTime.Now; //Current Date and Time 
            // unit_no stores the trimmed slot string read from the grid.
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
        /// Copies one grid row into a fresh transport request record, then looks up the yard
        /// location and K4 registration for its SCN and container. Both ETA columns pass through
        /// ToString and Convert.ToDateTime, so each must hold a date. A null column becomes an
        /// empty string, which Convert.ToDateTime rejects with a FormatException.
        /// </summary>
        private void DisplayRecord(System.Data.DataRow dr)
        {
            Fields_Transpt_Req = GateControlDBClass.InitTranspt_ReqFieldsValue();

            Fields_Transpt_Req.SCN = dr["SCN"].ToString();
            // These column names match the aliases the container search query produces, such as
            // ContainerNo, ContainerSize, ContainerType, ContainerStatus and ContainerSeal.
            Fields_Transpt_Req.Cont_No1 = dr["ContainerNo"].ToString();
            Fields_Transpt_Req.Book_Ref_No = dr["Book_Ref_No"].ToString();
            Fields_Transpt_Req.Cont_No1_Size = Convert.ToString(dr["ContainerSize"]);
            Fields_Transpt_Req.Driver_Name = dr["Driver_Name"].ToString();
            Fields_Transpt_Req.NRIC = dr["NRIC"].ToString();
            Fields_Transpt_Req.PM_No = dr["PM_No"].ToString();
            Fields_Transpt_Req.Cont_ETA_Date = Convert.ToDateTime(dr["Cont_ETA_Date"].ToString());
            Fields_Transpt_Req.Cont_ETA_Time = Convert.ToDateTime(dr["Cont_ETA_Time"].ToString());
            Fields_Transpt_Req.Cont_type1 = Convert.ToString(dr["ContainerType"]);
            Fields_Transpt_Req.Cont_Status1 = Convert.ToString(dr["ContainerStatus"]);
            Fields_Transpt_Req.TicketNo = dr["TicketNo"].ToString();
            Fields_Transpt_Req.SealNo = Convert.ToString(dr["ContainerSeal"]);
            Fields_Transpt_Req.Haulier = dr["Haulier"].ToString();
            Fields_Transpt_Req.FA = dr["Forward_Agent"].ToString().Trim();
            // GetYardLocation receives the SCN as read from the request row and converts it to the
            // internal SCN itself; the import item is looked up by the internal SCN.
            GetYardLocation(Fields_Transpt_Req.SCN, Fields_Transpt_Req.Cont_No1);
            GetK4RegNo(SyriTia.Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_InternalNo(Fields_Transpt_Req.SCN), Fields_Transpt_Req.Cont_No1);
        }

        /// <summary>
        /// Converts the external SCN to the internal one, also taking the vessel id and voyage
        /// number, then reads the container's row in locationCY. When GetSCN_Info finds nothing,
        /// the query runs with an empty SCN. The first matching row supplies the block location and
        /// the mode type. With no row, PlanLoc and the block box become empty and mode keeps its
        /// initial value.
        /// </summary>
        private void GetYardLocation(string mExt_SCN, string mContNo)
        {
            SyriTia.Maintenance_BaseClass.master_scn dr = SyriTia.Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_Info(mExt_SCN);
            string mInt_SCN = "";
            if (dr != null)
            {
                mInt_SCN = dr.internal_scn.ToString().Trim();
                Fields_Transpt_Req.vesselid = dr.vsl_id.ToString().Trim();
                Fields_Transpt_Req.voyno = dr.voy_no.ToString().Trim();             
            }

            // Single quotes are doubled so that a value containing one stays inside its SQL string
            // literal.
            string mSQLStmt = " Select * from locationCY" +
                                   "  Where SCN = '" + mInt_SCN.Trim().Replace("'", "''") + "' and " +
                                    "containerno = '" + Convert.ToString(mContNo).Replace("'", "''") + "'";
            TableDBAccess.GetTableRecords("locationCY", mSQLStmt, ref TableDBDataset);

            string PLocation = "";
            int count = TableDBDataset.Tables["locationCY"].Rows.Count;
            if (count > 0)
            {
                System.Data.DataRow dr1 = TableDBDataset.Tables["locationCY"].Rows[0];
                PLocation = dr1["location"].ToString().Trim();
                Fields_Transpt_Req.mode = dr1["type"].ToString().Trim();
            }

            // The chained assignment sets PlanLoc and the block box to the same string.
            txtDBlock.Text = Fields_Transpt_Req.PlanLoc = PLocation;
        }

        /// <summary>
        /// Reads K4_RegNo from the first IMPORTITEM row matching the internal SCN and container,
        /// and shows it. With no matching row the box is cleared.
        /// </summary>
        private void GetK4RegNo(string mInt_SCN, string mContNo)
        {
            string mK4RegNo = "";

            string mSQLStmt = " Select * from IMPORTITEM " +
                                   "  Where SCN = '" + Convert.ToString(mInt_SCN).Replace("'", "''") + "' and " +
                                    "containerno = '" + Convert.ToString(mContNo).Replace("'", "''") + "'";
            TableDBAccess.GetTableRecords("IMPORTITEM", mSQLStmt, ref TableDBDataset);
            int count = TableDBDataset.Tables["IMPORTITEM"].Rows.Count;
            if (count > 0)
            {
                System.Data.DataRow dr1 = TableDBDataset.Tables["IMPORTITEM"].Rows[0];
                mK4RegNo = dr1["K4_RegNo"].ToString().Trim();
            }

            txtK4RegNo.Text = mK4RegNo;
        }
        

        /// <summary>
        /// Handles a tick in the main grid. It keeps a single selection, loads the row into the
        /// detail tab and unlocks the editable fields.
        /// </summary>
        private void repositoryItemCheckSelect_Click(object sender, EventArgs e)
        {
            int rowHandle = bandedGridView1.FocusedRowHandle;

            // mTickedRow[0] holds the handle of the row ticked last. Ticking a different row clears SELECT
            // on the earlier one, so at most one request stays selected.
            if (mTickedRow.Length > 0)
            {
                if (mTickedRow[0] != rowHandle)
                {
                    // The grid maps the stored handle to its data row, sorted or filtered.
                    System.Data.DataRow dr1 = bandedGridView1.GetDataRow(mTickedRow[0]);
                    if (dr1 != null) dr1["SELECT"] = false;
                    mTickedRow[0] = rowHandle;

                }

            }
            else
            {
                mTickedRow[0] = rowHandle;
            }
            // GetDataRow gives null for handles without a data row, such as the auto filter row;
            // nothing is loaded then.
            System.Data.DataRow dr2 = bandedGridView1.GetDataRow(rowHandle);

            if (dr2 == null)
                return;

            // ticketNo is kept on the form only. The saved record takes its ticket from
            // txtTicketNo instead.
            ticketNo = dr2["TicketNo"].ToString();

            DisplayRecord(dr2);

            UploadFieldsToControl();

            EnableControl(true);
        }

        /// <summary>
        /// Pushes Fields_Transpt_Req into the detail editors. The unconditional assignments that
        /// follow replace the guarded ones at the top, so txtDSize, for example, ends with the
        /// trimmed size string rather than the Int32. DisplayRecord does not set boxoperator or
        /// containeragent, so those editors get whatever InitTranspt_ReqFieldsValue gave them.
        /// </summary>
        private void UploadFieldsToControl()
        {
            if (Fields_Transpt_Req.SCN != "")
            {
                txtDSCN.Text = Convert.ToString(Fields_Transpt_Req.SCN);
            }

            if (Fields_Transpt_Req.Cont_No1_Size != "")
            {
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
            txtDOperator.EditValue = Fields_Transpt_Req.boxoperator.Trim();
            txtDContAgent.EditValue = Fields_Transpt_Req.containeragent.Trim();
            txtDHaulier.EditValue = Fields_Transpt_Req.Haulier.Trim();
            txtDBlock.Text = Fields_Transpt_Req.PlanLoc;
            // The check digit is the last character of the container number; for example,
            // ABCD1234567 gives 7. Cont_No1 must be non-empty, because Substring on an empty
            // string throws. The container number assignment above has already fired
            // txtDContainerno_TextChanged, which set the same digit.
            txtDCheckDigit.Text = Convert.ToString(
                Fields_Transpt_Req.Cont_No1.Substring(Fields_Transpt_Req.Cont_No1.Length - 1, 1));

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Inserts a gate pass straight from the insert tab. The gate pass table is loaded first so
        /// SaveGatePassOutTable finds it in TableDBDataset. The container number format is checked
        /// before the mandatory fields. After a successful add the tab is cleared and both tables
        /// are reloaded; a failed save shows nothing here.
        /// </summary>
        private void btnAddSave_Click(object sender, EventArgs e)
        {
            LoadTableGatePass();
            //********** Container No Checking *********************/
            string mContNo = txtInContainerno.Text.ToString();
            // ContNoCheck decides whether the format is valid. The message shows an example of the
            // expected form.
            if (!(CheckingClass.ContNoCheck(mContNo)))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Containe No is not Valid, Please key in as following example:ABCD 1234567");
                return;
            }
            if (!CheckMandatoryInsertContainer())
            {
                return;
            }

            EntryMode = "NEW";

            SetInputFieldValue();
            if (GateControlDBClass.SaveGatePassOutTable(ref TableDBDataset, TableDBAccess, EntryMode, Fields_GatePassTable))
            {
                MessageBox.Show("Successfully Added!", "Save");
                InitControl();
                // The record is reset after the add, so a later save starts from initial values.
                Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
                LoadTableGatePass();
                LoadTable();
            }
        }

        /// <summary>
        /// Gates out the ticked request, and the order matters. After validation,
        /// SetUpdateFieldValue draws the gate pass number into the shared static, and the gate pass
        /// table is reloaded and saved. The request is then updated with that number, the yard
        /// tables are written, and the result popup opens. A failure after validation returns
        /// without resetting, so the same row stays loaded.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckMandatoryDetailList())
            {
                return;
            }

            EntryMode = "NEW";
            // A run number that cannot be drawn stops the save before anything is written.
            if (!SetUpdateFieldValue())
            {
                return;
            }
                        
            // Reloaded after the number is drawn and just before saving, so the gate pass table is
            // present in TableDBDataset when the save runs.
            LoadTableGatePass();            

            if (!GateControlDBClass.SaveGatePassOutTable(ref TableDBDataset, TableDBAccess, EntryMode, Fields_GatePassTable))
            {
                return;
            }

            // Update Transpt Request table
            EntryMode = "EDIT";
            // Must follow the gate pass save, which relies on the number that SetUpdateFieldValue
            // placed in the static.
            SetUpdateFieldValueBRINENO();

            if (!KPCDBClass.Update_TrptRequest(ref TableDBDataset, TableDBAccess, EntryMode,
                  Fields_Transpt_Req))
            {
                MessageBox.Show("Saving was not successful!", "Update");
            }
            else
            {              
                if (!UpdateOtherTables()) return;
                // The popup opens modally in VIEW mode with the saved record and the shared
                // dataset. The reset below waits until the popup closes.
                new ContainerOutInfoPopup_Form("VIEW", TableDBAccess, Fields_GatePassTable, ref TableDBDataset, this).ShowDialog();

                Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
                LoadTableGatePass();
                MessageBox.Show(" Saved Successfully!", "Update");
                // The stored tick handle returns to 0, its starting value.
                mTickedRow[0] = 0;

                InitDetailControl();
                Fields_Transpt_Req = KPCDBClass.InitTranspt_ReqFieldsValue();
                // The pending list is reloaded last, after the detail tab and the request record
                // are reset.
                LoadTable();
            }
        }

        /// <summary>
        /// Searches for one container. An empty search box shows a message and reloads the main
        /// list instead.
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
                // The cross join with the two-row set X turns each request into two rows, one per
                // container slot. UnitNo is the slot, and every CASE picks that slot's columns.
                // Rows are kept only when the slot's container matches the search text, the slot
                // has no gate pass number yet, gateType is OUT, SubmitStatus is S, and the ETA
                // date is today. For a request holding containers in both slots, searching for the
                // second container gives one row with UnitNo 2.
                string mSQLStmt = " SELECT Y.TicketNo, Y.SCN, Y.Book_Ref_No, Y.PM_No, Y.Driver_Name, Y.NRIC, Y.gateType, Y.checkinOn, Y.SubmitStatus, Y.Cont_ETA_Date, " +
                        " Y.Cont_ETA_Date,  Y.Cont_ETA_Time, Y.UpdatedDate, Y.checkedin, Y.Haulier, UnitNo = X.Which, CASE X.Which " +
                        "WHEN '1' THEN Cont_No1      WHEN '2' THEN Cont_No2      END AS ContainerNo, " +
                        " CASE X.Which WHEN '1' THEN GatePassNo    WHEN '2' THEN GatePassNo2   END AS GatePassID, " +
                        "CASE X.Which WHEN '1' THEN Cont_No1_Size WHEN '2' THEN Cont_No2_Size END AS ContainerSize," +
                        " CASE X.Which WHEN '1' THEN Cont_Type1    WHEN '2' THEN Cont_Type2    END AS ContainerType, " +
                        "CASE X.Which WHEN '1' THEN Cont_Status1  WHEN '2' THEN Cont_Status2  END AS ContainerStatus, " +
                        "CASE X.Which WHEN '1' THEN Cont_Seal1    WHEN '2' THEN Cont_Seal2    END AS ContainerSeal " +
                        "FROM SYRITIA_HIS.DBO.[Transpt_Req] " +
                        " AS Y CROSS JOIN (SELECT '1' AS Expr1 UNION ALL SELECT '2' AS Expr1) AS X(Which)  WHERE (CASE X.Which WHEN '1' " +
                        "THEN Cont_No1    WHEN '2' THEN Cont_No2 END IS NOT NULL AND  CASE X.Which WHEN '1'  THEN Cont_No1    WHEN '2' " +
                        "THEN Cont_No2 END <> '') AND (CASE X.Which WHEN '1' THEN Cont_No1    WHEN '2' THEN Cont_No2 END = '" +
                        txtContNoFind.Text.Replace("'", "''") + "') AND  (CASE X.Which WHEN '1' THEN GatePassNo  WHEN '2' THEN GatePassNo2 END IS NULL OR  " +
                        "CASE X.Which WHEN '1'  THEN GatePassNo  WHEN '2' THEN GatePassNo2 END = '') " +
                        "AND (Y.gateType = 'OUT') AND (Y.SubmitStatus = 'S') AND  " +
                        " Convert (varchar, Y.Cont_ETA_Date,101) = Convert(varchar, GetDate(),101) " +
                        " ORDER BY Y.TicketNo";

                // The SYRITIA_HIS prefix in the statement is replaced by
                // Global_Class.BRINENOMainDB before the statement runs.
                mSQLStmt = mSQLStmt.Replace("SYRITIA_HIS", Global_Class.BRINENOMainDB);

                if (!TableDBAccess.GetTableRecords(BRINENO_DBTable.Transpt_Req, mSQLStmt, ref DBDatasetGrid1))
                {
                    MessageBox.Show(" Fail to open " + BRINENO_DBTable.Transpt_Req + " table!", "Open Table");
                }
                else
                {
                    if (!DBDatasetGrid1.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("SELECT"))
                    {
                        System.Data.DataColumn DBcol_SELECT = new System.Data.DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                        DBDatasetGrid1.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(DBcol_SELECT);
                    }
                    // Results fill only the search grid; the main grid's source is left unchanged.
                    dgGridFind.DataSource = DBDatasetGrid1.Tables[BRINENO_DBTable.Transpt_Req];
                }
            }  

            
        }

        /// <summary>
        /// The damage remark is editable only while Is Damaged is ticked.
        /// </summary>
        private void chkIsdamage_CheckedChanged(object sender, EventArgs e)
        {
            //Check the Container Damage
            if (chkIsdamage.Checked == true)
            {
                    txtDamageRemark.Enabled = true;
            }
            else
            {
                txtDamageRemark.Enabled = false;
            }
        }

        /// <summary>
        /// Switches the detail tab between locked and editable. The identity fields (SCN, container
        /// number, booking reference, ticket and ETA time) take the opposite of bEnable, while the
        /// editable fields and Save follow it. Called with false, as on load, it disables Save and
        /// the editable fields until a row is ticked.
        /// </summary>
        private void EnableControl(bool bEnable)
        {
            txtDSCN.Enabled = !bEnable;
            txtDSCN.ForeColor = System.Drawing.Color.Black;

            txtDContainerno.Enabled = !bEnable;
            txtDContainerno.ForeColor = System.Drawing.Color.Black;

            txtDBookRefNo.Enabled = !bEnable;
            txtDBookRefNo.ForeColor = System.Drawing.Color.Black;

            txtTicketNo.Enabled = !bEnable;
            txtTicketNo.ForeColor = System.Drawing.Color.Black;

            contDETATime.Enabled = !bEnable;
            contDETATime.ForeColor = System.Drawing.Color.Black;

            txtDSize.Enabled = bEnable;
            txtDSealno.Enabled = bEnable;
            txtDOperator.Enabled = bEnable;
            txtDContAgent.Enabled = bEnable;
            chkIsdamage.Enabled = bEnable;
            // Enabling turns on the damage remark whatever the Is Damaged state is;
            // chkIsdamage_CheckedChanged corrects it on the next tick change.
            txtDamageRemark.Enabled = bEnable;

            txtDDriver.Enabled = bEnable;
            txtDNric.Enabled = bEnable;
            txtDPmno.Enabled = bEnable;
            dtpDETA.Enabled = bEnable;
            txtDType.Enabled = bEnable;
            txtDStatus.Enabled = bEnable;
            txtDHaulier.Enabled = bEnable;
            contDETATime.Enabled = !bEnable;

            txtDBlock.Enabled = bEnable;
            btnSave.Enabled = bEnable;
        }

        // for Key press Enter button
        private void CheckKeys(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the Find button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnFind_Click(sender, e);
            }
        }

        private void txtContNoFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press in the search box goes to CheckKeys, which acts only on Enter.
            CheckKeys(sender, e);
        }

        /// <summary>
        /// Applies the same rule to the insert tab's damage remark.
        /// </summary>
        private void chkInIsdamage_CheckedChanged(object sender, EventArgs e)
        {
            //Check the Container Damage
            if (chkInIsdamage.Checked == true)
            {
                txtInDamageRemark.Enabled = true;
            }
            else
            {
                txtInDamageRemark.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the last character of the container number into the check digit box; for
        /// example, ABCD1234567 gives 7. An empty box clears the digit, which avoids calling
        /// Substring on an empty string.
        /// </summary>
        private void txtDContainerno_TextChanged(object sender, EventArgs e)
        {
            if (txtDContainerno.Text == "")
            {
                txtDCheckDigit.Text = "";
            }
            else 
            {
                String mStr = txtDContainerno.Text;
                txtDCheckDigit.Text = mStr.Substring((mStr.Length - 1), 1);
            }
        }

        /// <summary>
        /// Does the same for the insert tab. That box upper-cases its text through CharacterCasing,
        /// so the digit also shows in upper case.
        /// </summary>
        private void txtInContainerno_TextChanged(object sender, EventArgs e)
        {
            if (txtInContainerno.Text == "")
            {
                txtInCheckDigit.Text = "";
            }
            else
            {
                String mStr = txtInContainerno.Text;
                txtInCheckDigit.Text = mStr.Substring((mStr.Length - 1), 1);
            }
        }

        #region Update functions
        /// <summary>
        /// Writes the yard-side records for a gated-out container: a contactivities row, an outward
        /// row and the CY history. It then updates locationCY, storage, cycle, the gate pass, the
        /// container status and IMPORTITEM. Each step runs only if the one before succeeded. The
        /// first failure shows its message and returns false, so btnSave_Click skips the popup and
        /// reset.
        /// </summary>
        private bool UpdateOtherTables()
        {
            // insert in gate out wizard

            SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass GateOutDBClass = new SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass();

            // The outward and cycle numbers are fetched once and shared by every write below,
            // which links all records of this gate-out.
            string mOutwardNo = GateOutDBClass.GetOutwardNo(TableDBAccess);
            string mCycleNo = GateOutDBClass.GetGateOutCycleNo(Fields_GatePassTable.containerno, Fields_GatePassTable.scn, TableDBAccess);

            // insert to table contactivities
            SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.ContActivities aRec = new SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.ContActivities();
            SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.ContActivities.Entity_FieldName aEntityFields = aRec.InitFields();

            aEntityFields.cycleno = mCycleNo;
            aEntityFields.scn = Fields_GatePassTable.scn;
            aEntityFields.containerno = Fields_GatePassTable.containerno;
            aEntityFields.Date = Fields_GatePassTable.checkinOn;
            aEntityFields.contStatus = Fields_GatePassTable.status;
            aEntityFields.size = Fields_GatePassTable.size;
            aEntityFields.Operator = Fields_GatePassTable.boxoperator;
            // The shipping agent and container agent fields both receive contagent.
            aEntityFields.shipAgent = Fields_GatePassTable.contagent;
            aEntityFields.cylocation = Fields_GatePassTable.location;
            aEntityFields.contAgent = Fields_GatePassTable.contagent;
            // The gate pass number comes from the static _gatePassNo set during
            // SetUpdateFieldValue, not from Fields_GatePassTable.
            aEntityFields.gatepassNo = GateControl_DBClass._gatePassNo;

            if (!aRec.SaveRec(aEntityFields, TableDBAccess))
            {
                MessageBox.Show("Fail to Insert contActivities table!", "InsertcontActivities", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // insert into outward table
            SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.Outward anOut = new SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.Outward();
            SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.Outward.Entity_FieldName xOutFields = anOut.InitFields();

            xOutFields.outwardno = mOutwardNo;
            xOutFields.cycleno = mCycleNo;
            xOutFields.containerno = Fields_GatePassTable.containerno;
            xOutFields.Operator = Fields_GatePassTable.boxoperator;
            xOutFields.contAgent = Fields_GatePassTable.contagent;
            xOutFields.shipAgent = Fields_GatePassTable.contagent;
            xOutFields.checkinOn = Fields_GatePassTable.checkinOn;
            xOutFields.location = Fields_GatePassTable.location;
            xOutFields.contStatus = Fields_GatePassTable.status;
            xOutFields.contSize = Fields_GatePassTable.size;
            xOutFields.scn = Fields_GatePassTable.scn;

            if (!anOut.SaveRec(xOutFields, TableDBAccess))
            {
                MessageBox.Show("Fail to Insert outward table!", "InsertOutward", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A failure here returns false without a message of its own.
            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.ContCurrentCY.InsertContCurrentCYHis(Fields_GatePassTable.contagent, mCycleNo, TableDBAccess)) return false;
            // update locationcy table with new containerno

            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.LocationCY.UpdateRec(Fields_GatePassTable.containerno, TableDBAccess))
            {
                MessageBox.Show("Fail to update locationCY table!", "UpdateLocationCY", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // update storage table with new containerno
            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.Storage.UpdateRec(Fields_GatePassTable.containerno, mCycleNo, Fields_GatePassTable.mode,
                Fields_GatePassTable.checkinOn.ToString("dd/MMM/yyyy HH:mm"), TableDBAccess))
            {
                // The Storage update above, like the Cycle update below, receives the mode and the
                // check-in time as text in dd/MMM/yyyy HH:mm form, with the month written as an
                // abbreviation.
                MessageBox.Show("Fail to update Storage table!", "UpdateStorage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Update cycle table with new containerno
            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.Cycle.UpdateRec(Fields_GatePassTable.containerno, Fields_GatePassTable.scn, mCycleNo,
                Fields_GatePassTable.mode, Fields_GatePassTable.checkinOn.ToString("dd/MMM/yyyy HH:mm"), TableDBAccess))
            {
                MessageBox.Show("Fail to update Cycle table!", "UpdateCycle", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // update gatepass table with new containerno and cycleno
            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.GatePassUpdate.UpdateGatePass(Fields_GatePassTable.containerno,
                mCycleNo, mOutwardNo, Fields_GatePassTable.gatepassno, TableDBAccess))
            {
                MessageBox.Show("Fail to update gatepass table!", "UpdateGatepass", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Sets the container's status from the gate pass record. A failure here shows the same
            // gatepass message as the update before it.
            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.GatePassUpdate.UpdateContStatus(Fields_GatePassTable.containerno,
                Fields_GatePassTable.status, TableDBAccess))
            {
                MessageBox.Show("Fail to update gatepass table!", "UpdateGatepass", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // update importitem table with yard location
            if (!SolvoRio.SyriTia.GatePass_BaseClass.GateOut_BaseClass.ImportItem.UpdateRec(Fields_GatePassTable.containerno,
                Fields_GatePassTable.scn, mCycleNo, mOutwardNo, TableDBAccess))
            {
                MessageBox.Show("Fail to update IMPORTITEM table!", "UpdateImportItem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        #endregion
    }
}
