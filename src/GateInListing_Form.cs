/*
 * Windows form that lists transport-request records in a grid and provides two parallel sets of
 * container editors with required-field checks. The constructor opens a DBMethods connection for
 * the gate pass table before building the controls. On load, the form fills the lookup editors and
 * then loads the rows from GatePass_LoadTable.GateAdvice_PendingCheckIn into TableDBDataset, which
 * is bound to dgGrid. LoadTableGatePass reads today's gate-in passes that are not yet checked in
 * for one container into that same dataset. CheckMandatoryInsertContainer and
 * CheckMandatoryDetailList each stop at the first missing field, show a message and return false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SolvoRio.SyriTia;
using SolvoRio.SyriTia.DBLib_Class;
using SolvoRio.SyriTia.GatePass_BaseClass;
using SolvoRio.SyriTia.Maintenance_BaseClass;
using SolvoRio.SyriTia.RefTable_ApplClass;

using SolvoRio.Library.DBLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;


namespace SolvoRio.SyriTia.GatePass
{
    public partial class GateInListing_Form : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Opened by the constructor for the gate pass table; LoadTable passes it to the loader and
        /// LoadTableGatePass queries through it directly.
        /// </summary>
        DBMethods TableDBAccess = new DBMethods();
        /// <summary>
        /// Shared by LoadTable and LoadTableGatePass: it holds the transport-request table bound to
        /// dgGrid and, once LoadTableGatePass has run, the gate pass table as well, each under its
        /// own table name.
        /// </summary>
        public DataSet TableDBDataset = new DataSet();
        public DataSet LookUpDataSet = new DataSet();
        public DataSet LookUpHaulier = new DataSet();
        public DataSet DBDatasetGrid = new DataSet();

        GateControl_DBClass GateControlDBClass = new GateControl_DBClass();
        GateControl_DBClass KPCDBClass = new GateControl_DBClass();

        COPRARItem_DBClass CoprarDBClass = new COPRARItem_DBClass();
        ExportItem_DBClass ExportDBClass = new ExportItem_DBClass();
        GateControl_DBClass.Container ContDBClass = new GateControl_DBClass.Container();

        Checking_Class CheckingClass = new Checking_Class();

        GatePass_Fields.GatePassTable Fields_GatePassTable;
        COPRARItem_DBClass.Entity_FieldName MyCoprarInfo;
        ExportItem_DBClass.Entity_FieldName MyExportInfo;
        GateControl_DBClass.Container.Entity_FieldName MyContainer;
        BRINENO_Fields.Transpt_Req Fields_Transpt_Req;

        string ticketNo = "";
        string EntryMode = "NEW";
        /// <summary>
        /// Fixed at one element from construction; the shown code never resizes it.
        /// </summary>
        public int[] mTickedRow = new int[1];

        private System.ComponentModel.IContainer components = null;

        private GroupControl groupControl1;
        private GridControl dgGrid;
        private RepositoryItemCheckEdit repositoryItemCheckSelect;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage2;
        private TextEdit txtTicketNo;
        private LabelControl labelControl5;
        private SimpleButton btnExit;
        private XtraTabPage xtraTabPage1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private LabelControl labelControl2;
        private TextEdit textEdit2;
        private LabelControl labelControl3;
        private DateEdit dateEdit1;
        private LabelControl labelControl4;
        private TextEdit textEdit3;
        private LabelControl labelControl6;
        private TextEdit textEdit5;
        private LabelControl labelControl7;
        private TextEdit textEdit6;
        private SimpleButton simpleButton1;
        private LabelControl labelControl8;
        private TextEdit textEdit7;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private TextEdit textEdit8;
        private XtraTabPage xtraTabPage3;
        private GroupControl groupControl2;
        private LabelControl labelControl31;
        private SimpleButton btnAddSave;
        private TextEdit txtInPmno;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private TextEdit txtInNRIC;
        private LabelControl labelControl23;
        private TextEdit txtInDriver;
        private LabelControl labelControl24;
        private DateEdit dtpInETA;
        private LabelControl labelControl25;
        private TextEdit txtInSealno;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private TextEdit txtInContainerno;
        private LabelControl labelControl30;
        private NavBarControl navBarControl2;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CheckEdit chkIsdamage;
        private SimpleButton btnSave;
        private TextEdit txtDPmno;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private TextEdit txtDNric;
        private LabelControl labelControl18;
        private TextEdit txtDDriver;
        private LabelControl labelControl17;
        private DateEdit dtpDETA;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private TextEdit txtDContainerno;
        private LabelControl labelControl11;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private SimpleButton btnFind;
        private GridControl dgGridFind;
        private GridView gridView2;
        private GridColumn gridColumn6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn Findcontainerno;
        private GridColumn Findpmno;
        private GridColumn Finddateissue;
        private GridColumn Finddriver;
        private NavBarGroup navBarGroup3;
        private LabelControl labelControl32;
        private TimeEdit contDETATime;
        private LabelControl labelControl34;
        private TimeEdit contInETATime;
        private TextEdit txtContNoFind;
        private LabelControl labelControl33;
        private TextEdit txtDBookRefNo;
        private LabelControl labelControl36;
        private TextEdit txtInBookRefNo;
        private LabelControl labelControl35;
        private LabelControl labelControl37;
        /// <summary>
        /// The txtIn* editors and the txtD* editors form two parallel sets. InitControl and
        /// CheckMandatoryInsertContainer handle the first set, while InitDetailControl and
        /// CheckMandatoryDetailList handle the second.
        /// </summary>
        private LookUpEdit txtInSize;
        private LookUpEdit txtInType;
        private LookUpEdit txtInStatus;
        private LookUpEdit txtInScn;
        private LookUpEdit txtInOperator;
        private LookUpEdit txtInContAgent;
        private LookUpEdit txtDType;
        private LookUpEdit txtDStatus;
        private LookUpEdit txtDOperator;
        private LookUpEdit txtDContAgent;
        private TextEdit txtDSealno;
        private LookUpEdit txtDSize;
        private TextEdit txtDSCN;
        private BandedGridView bandedGridView1;
        private BandedGridColumn colSelect;
        private BandedGridColumn containerno;
        private BandedGridColumn Cont_ETA_Date;
        private BandedGridColumn Cont_ETA_Time;
        private BandedGridColumn driver;
        private BandedGridColumn pmno;
        private LabelControl labelControl38;
        private LookUpEdit txtDHaulier;
        private MemoEdit txtDamageRemark;
        private LabelControl labelControl39;
        private LookUpEdit txtInHaulier;
        private MemoEdit txtInDamageRemark;
        private CheckEdit chkInIsdamage;
        private TextEdit txtDBlock;
        private LabelControl labelControl40;
        private TextEdit txtInBlock;
        private LabelControl labelControl41;
        private TextEdit txtDCheckDigit;
        private TextEdit txtInCheckDigit;
        private BandedGridColumn bandedGridColumn_RefNo;
        private TextEdit txtDGrossWeight;
        private LabelControl labelControl42;
        private ComboBoxEdit txtDGrossWeightUnit;
        private SimpleButton RefreshButton;
        private CheckEdit chkRestow;
        private CheckEdit chkStuffing;
        private CheckEdit chkFumigation;
        private MemoEdit txtDGRemark;
        private CheckEdit chkIsDG;
        private CheckEdit chkCustom;
        private CheckEdit chkTranshipment;
        private TextEdit txtTemperature;
        private CheckEdit chkRefer;
        private CheckEdit chkInTranshipment;
        private TextEdit txtInTemperature;
        private CheckEdit chkInRefer;
        private CheckEdit chkInCustom;
        private CheckEdit chkInRestow;
        private CheckEdit chkInStuffing;
        private CheckEdit chkInFumigation;
        private MemoEdit txtInDGRemark;
        private CheckEdit chkInIsDG;
        private ComboBoxEdit txtInGrossWeightUnit;
        private TextEdit txtInGrossWeight;
        private LabelControl labelControl43;
        private SimpleButton PrintButton;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private RepositoryItemLookUpEdit repositoryItemLookUpHaulier;
        private TextEdit txtDVesselName;
        private LabelControl labelControl44;
        private GridBand SELECT;
        private GridBand gridBand1;
        private GridBand gridBand5;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand FA;
        private BandedGridColumn bandedGridColumn4;
        private GridBand HaulierName;
        private LookUpEdit txtDFA;
        private LabelControl labelControl45;
        private LabelControl labelControl46;
        private LookUpEdit txtInFA;

        //---------------------------------------------------------------------------
        public GateInListing_Form()
        {
            // Overwritten by the CMS_DB result, so its initial value has no effect.
            bool returnCode = true;

            string[] tableName = { GatePass_DBTable.GatePassTable  };
            // CMS_DB receives the connection object by ref and returns false if it cannot open the
            // listed table.
            returnCode = CMS_DBConnection.CMS_DB(tableName, ref this.TableDBAccess);

            if (returnCode == false)
            {
                // Returning here skips InitializeComponent, so none of the designer-built controls
                // below are created for this instance.
                MessageBox.Show("Connection Error.", "Open DB"); return;
            }

            InitializeComponent();
        }

        /// <summary>
        /// Filled by RefTable_SetLookup in LoadLookupEditor and reused across both editor sets, so
        /// the second set's calls receive whatever the first set's calls left in each list.
        /// </summary>
        private IQueryable contTypeList, contStatusList, contAgentList, BoxoperatorList, HaulierList, FAList;
        /// <summary>
        /// Lookups are filled before LoadTable binds the grid, and EnableControl(false) then runs
        /// as the last step of loading.
        /// </summary>
        private void GateInListing_Form_Load(object sender, EventArgs e)
        {
            LoadLookupEditor();
            LoadTable();

            EnableControl(false);
        }


        //--------------------------------------------------------------------------------
        private void LoadLookupEditor()
        {

            // The SCN lookup is set only on the txtInScn editor; the matching detail field,
            // txtDSCN, is a plain text box reset by InitDetailControl.
            Maintenance_Lookup.SCNList(txtInScn);

            RefTable_SetLookup.ContSize(txtInSize);
            // Passing the same field by ref to both the In and D editors lets each call read and
            // replace the shared list.
            RefTable_SetLookup.ContType(txtInType, ref contTypeList);
            RefTable_SetLookup.ContStatus(txtInStatus, ref contStatusList);
            RefTable_SetLookup.ContAgent(txtInContAgent, ref contAgentList);
            RefTable_SetLookup.Operator(txtInOperator, ref BoxoperatorList);
            RefTable_SetLookup.Haulier(txtInHaulier, ref HaulierList);
            // This overload takes an out parameter, so FAList is reassigned here and again at the
            // txtDFA call.
            RefTable_SetLookup.FA(txtInFA, out FAList);


            RefTable_SetLookup.ContSize(txtDSize);
            RefTable_SetLookup.ContType(txtDType, ref contTypeList);
            RefTable_SetLookup.ContStatus(txtDStatus, ref contStatusList);
            RefTable_SetLookup.ContAgent(txtDContAgent, ref contAgentList);
            RefTable_SetLookup.Operator(txtDOperator, ref BoxoperatorList);
            RefTable_SetLookup.Haulier(txtDHaulier, ref HaulierList);

            
            // The grid's repository editor gets the haulier list through an out parameter,
            // replacing the list set by the two preceding Haulier calls. HaulierList therefore
            // ends up holding whatever this call assigns.
            RefTable_SetLookup.Haulier(repositoryItemLookUpHaulier, out HaulierList);

            RefTable_SetLookup.FA(txtDFA, out FAList);

        }

        //-------------------------------------------------------------------------------
        private void LoadTable()
        {
            bool returnCode = false;

            // The loader fills TableDBDataset by ref; the table it produces is read below under
            // the name BRINENO_DBTable.Transpt_Req.
            returnCode = GatePass_LoadTable.GateAdvice_PendingCheckIn(TableDBAccess, ref TableDBDataset);

            if (returnCode == false)
            {
                // On failure the method returns before adding any columns or binding the grid, so
                // dgGrid keeps its previous data source.
                MessageBox.Show(" Fail to open " + BRINENO_DBTable.Transpt_Req + " table!", "Open Table"); return;
            }

            DataColumn aCol;
            // Each extra column is added only when absent. DataColumnCollection.Add throws on a
            // duplicate name, so without these checks a second LoadTable into the same dataset
            // would fail. SELECT holds the per-row check box, while block, bay and row are empty
            // string columns for the grid to fill.
            if (!TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("SELECT"))
            {
                aCol = new DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(aCol);
            }

            if (!TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("block"))
            {
                aCol = new DataColumn("block", System.Type.GetType("System.String"));
                TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(aCol);
            }

            if (!TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("bay"))
            {
                aCol = new DataColumn("bay", System.Type.GetType("System.String"));
                TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(aCol);
            }

            if (!TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Contains("row"))
            {
                aCol = new DataColumn("row", System.Type.GetType("System.String"));
                TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req].Columns.Add(aCol);
            }

            // The grid is bound only after the four columns exist, so its bound columns can find
            // SELECT, block, bay and row.
            this.dgGrid.DataSource = TableDBDataset.Tables[BRINENO_DBTable.Transpt_Req];

        }


        //-------------------------------------------------------
        private void LoadTableGatePass( string mContNo )
        {
            bool returnCode = false;

            // Convert with style 101 turns both checkinOn and GetDate() into mm/dd/yyyy text, so
            // only rows whose check-in date is the current server date match. A null mContNo
            // becomes an empty string, and each single quote is doubled so the value stays inside
            // its SQL literal. For example, O'X is sent as O''X.
            string strSql = " Select * from " + GatePass_DBTable.GatePassTable + " where Convert (varchar, checkinOn,101) = Convert(varchar, GetDate(),101)" + "" +
                            " and containerno='" + (mContNo ?? "").Replace("'", "''") + "' and  gateType = 'IN' and checkedin ='0' ";
            // The query result is loaded into TableDBDataset, the same dataset that LoadTable binds
            // to the grid.
            returnCode = this.TableDBAccess.GetTableRecords(GatePass_DBTable.GatePassTable, strSql, ref this.TableDBDataset);

            if (returnCode == false)
            {
                // The SELECT column is not added when the query fails, because the method returns
                // here first.
                MessageBox.Show("Fail to open" + GatePass_DBTable.GatePassTable + " table!", "Open Table"); return;
            }
            
            DataColumn aCol;
            // Adds the check-box column only once, so calling this again for another container
            // does not throw a duplicate-column error.
            if (!TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Contains("SELECT"))
            {
                aCol = new DataColumn("SELECT", System.Type.GetType("System.Boolean"));
                TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Add(aCol);
            }

        }

        //--------------------------------------------------------------------
        private void InitControl() 
        {
            // Clears the txtIn* editors: text boxes become empty strings, lookups become null so
            // no item is selected, and the damage flag is unchecked.
            this.txtInContainerno.Text = "";
            this.txtInDriver.Text = "";
            this.txtInPmno.Text = "";
            this.dtpInETA.EditValue = null;
            this.txtInScn.EditValue = null;
            this.txtInSize.EditValue = null;
            this.txtInSealno.EditValue = null;
            this.txtInOperator.EditValue = null;
            this.txtInType.EditValue = null;
            this.txtInStatus.EditValue = null;
            this.txtInNRIC.Text = "";
            this.txtInContAgent.EditValue = null;
            this.txtInBookRefNo.Text = "";
            this.chkInIsdamage.Checked = false;
            this.txtInDamageRemark.Text = null;
            this.txtInHaulier.EditValue = null;
            this.txtInBlock.Text = "";
        }

        //----------------------------------------------------
        private void InitDetailControl()
        {
            // Clears the txtD* editors in the same way as InitControl. The weight unit is the
            // exception: it is reset to its first item rather than left empty.
            this.txtDSCN.Text = "";
            this.txtDContainerno.Text = "";
            this.txtDDriver.Text = "";
            this.txtDPmno.Text = "";
            this.dtpDETA.EditValue = null;
            this.txtDSize.EditValue = null;
            this.txtDSealno.Text = "";
            this.txtDOperator.EditValue = null;
            this.txtDContAgent.EditValue = null;
            this.txtDType.EditValue = null;
            this.txtDStatus.EditValue = null;
            this.txtDNric.Text = "";
            this.txtDBookRefNo.Text = "";
            this.chkIsdamage.Checked = false;
            this.txtDHaulier.EditValue = null;
            this.txtDFA.EditValue = null;
            this.txtDBlock.Text = "";
            this.txtDGrossWeight.Text = "";
            // Assumes the unit combo box has at least one item; index 0 is its first entry.
            this.txtDGrossWeightUnit.SelectedIndex = 0;
        }

        //----------------------------------------------------
        private bool CheckMandatoryDetailList()
        {
            // Convert.ToString turns a null EditValue into an empty string, so a detail record
            // with no status selected is treated as not MT and must have a seal number. Only the
            // code MT skips the seal requirement.
            if (Convert.ToString(this.txtDStatus.EditValue) != "MT")
            {
                 if (this.txtDSealno.Text == "")
                 {
                    // The seal editor is re-enabled before focusing, because an earlier MT
                    // validation may have disabled it.
                    MessageBox.Show("Seal no is required.", "Seal No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtDSealno.Enabled = true;
                    this.txtDSealno.Focus();
                    return false;
                 }
                
            }
            else
            {
               // This inner test always holds inside the else branch. An MT status disables the
               // seal editor as a side effect, and it stays disabled until a later failing seal
               // check enables it again.
               if (Convert.ToString(this.txtDStatus.EditValue) == "MT")
               {
                    this.txtDSealno.Enabled = false;
               } 
            }

            // The damage remark is required only while the damage box is ticked. For example, with
            // the box unticked an empty remark passes.
            if (chkIsdamage.Checked == true && this.txtDamageRemark.Text == "")
            {
                MessageBox.Show("Damage Remark cannot be blank.", "Damage Remark", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // This check uses the lookup's display Text rather than its EditValue, so it fails
            // whenever nothing is shown in the editor.
            if (this.txtDHaulier.Text == "")
            {
                MessageBox.Show("Haulier cannot be blank.", "Haulier", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtDDriver.Text == "")
            {
                MessageBox.Show("Driver Name cannot be blank.", "Driver Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtDPmno.Text == "")
            {
                MessageBox.Show("PM No cannot be blank.", "PM No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

           // Reached only when every check above has passed. Apart from the seal editor's enabled
           // state, the method changes no control.
           return true;
        }

        //-------------------------------------------------------------------------
        private bool CheckMandatoryInsertContainer()
        {

            // The seal check runs before the status check, so a blank status with a blank seal
            // reports "Seal no is required" first: Convert.ToString(null) is an empty string,
            // which is not MT.
            if (Convert.ToString(this.txtInStatus.EditValue) != "MT")
            {
                if (this.txtInSealno.Text == "")
                {
                    MessageBox.Show("Seal no is required.", "Seal No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The seal editor is enabled and focused because a previous MT validation may
                    // have disabled it.
                    this.txtInSealno.Enabled = true;
                    this.txtInSealno.Focus();
                    return false;
                }
            }
            else
            {
                // This test is always true here. An MT status disables the seal editor, and the
                // editor stays disabled until a later validation with a non-MT status fails the
                // seal check.
                if (Convert.ToString(this.txtInStatus.EditValue) == "MT")
                {
                    this.txtInSealno.Enabled = false;
                }
            }

            // The remaining checks run in a fixed order: SCN, container, size, haulier, type,
            // status, driver, PM no and NRIC. Only the first blank field is reported, and none of
            // these checks moves focus.
            if (this.txtInScn.Text == "")
            {
                MessageBox.Show("SCN No cannot be blank.", "SCN No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtInContainerno.Text == "")
            {
                MessageBox.Show("Container no cannot be blank.", "Container No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Calling ToString on Text is redundant, since Text is already a string; it does not
            // change the comparison.
            if (this.txtInSize.Text.ToString() == "")
            {
                MessageBox.Show("Size cannot be blank.", "Size", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtInHaulier.Text == "")
            {
                MessageBox.Show("Haulier cannot be blank.", "Haulier", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtInType.Text == "")
            {
                MessageBox.Show("Type cannot be blank.", "Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtInStatus.Text == "")
            {
                MessageBox.Show("Status cannot be blank.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtInDriver.Text == "")
            {
                MessageBox.Show("Driver Name cannot be blank.", "Driver Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.txtInPmno.Text == "")
            {
                MessageBox.Show("PM No cannot be blank.", "PM No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // NRIC is required here but not by CheckMandatoryDetailList, which checks only seal,
            // damage remark, haulier, driver and PM no.
            if (this.txtInNRIC.Text == "")
            {
                MessageBox.Show("NRIC cannot be blank.", "NRIC", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Reached only when every required field is present. For example, a record with status
            // MT, an empty seal and all other fields filled returns true.
            return true;

        }

    }
}
