/*
 * Shows one gate pass record's container details in a read-only popup. The form either opens its
 * own connection (parameterless constructor) or reuses a connection, dataset, record and entry
 * mode handed over by a `GateOutListing_Form`. On Load it first runs `LoadTableGatePass`, which
 * fills `TableDBDataset` with today's gate-in rows that are not yet checked in and adds a boolean
 * SELECT column. Only when the entry mode is VIEW does it copy the supplied `GatePassTable` record
 * into the editors and lock them. Exit simply closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using static SolvoRio.SyriTia.GatePass.GatePass_Fields;

namespace SolvoRio.SyriTia.GatePass
{
    /// <summary>
    /// A DevExpress form whose visible content is `groupControl3`, the only control
    /// `InitializeComponent` adds to the form's `Controls`.
    /// </summary>
    public class ContainerOutInfoPopup_Form : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database access object used by `LoadTableGatePass`. The second constructor replaces it
        /// with the caller's instance, so both forms then share one connection object.
        /// </summary>
        private DBMethods TableDBAccess = new DBMethods();
        /// <summary>
        /// Receives the result of the gate pass query. The SELECT column is added to its gate pass
        /// table.
        /// </summary>
        public DataSet TableDBDataset = new DataSet();
        /// <summary>
        /// The caller's dataset. The second constructor stores the same `DataSet` object, not a
        /// copy, so changes made through either reference are seen by both.
        /// </summary>
        public DataSet DBDataset = new DataSet();
        /// <summary>
        /// Record shown in VIEW mode. It stays null when the parameterless constructor is used;
        /// that path keeps `EntryMode` at "NEW", so `UploadFieldsToControl` is not reached.
        /// </summary>
        private GatePassTable Fields_GatePassTable;
        /// <summary>
        /// Drives the `switch` in the Load handler; "NEW" is the default and has no branch of its
        /// own.
        /// </summary>
        private string EntryMode = "NEW";
        private GateOutListing_Form parent;
        /// <summary>
        /// Designer container released in `Dispose`; nothing in this class assigns it, so it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standalone path: it builds fresh state and opens its own system connection for the gate
        /// pass table instead of reusing a caller's.
        /// </summary>
        public ContainerOutInfoPopup_Form()
        {
            TableDBAccess = new DBMethods();
            TableDBDataset = new DataSet();
            DBDataset = new DataSet();
            EntryMode = "NEW";
            components = null;

            // Lists the tables the connection helper should prepare; here only the gate pass
            // table.
            string[] TableLists = { GatePass_DBTable.GatePassTable };
            // `TableDBAccess` goes by `ref`, so the helper may replace the instance the form then
            // uses for queries.
            bool Results = Open_Connection.OpenSystem_DBConnection("SYSTEMDB", ref TableDBAccess, TableLists);
            if (Results == false)
            {
                // On failure only a message is shown and the controls are not built.
                MessageBox.Show("Connection Error.", "Open DB");
            }
            else
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Path used by the listing form. The mode string must not be null, because `ToUpper` is
        /// called on it; "view" and "View" both become "VIEW".
        /// </summary>
        public ContainerOutInfoPopup_Form(string FormEntryMode, DBMethods TableConnect,
                    GatePassTable GatePass_Fields, ref DataSet TableDataset, GateOutListing_Form fEntry)
        {
            // Keeps the opening listing form.
            parent = fEntry;
            TableDBAccess = TableConnect;
            DBDataset = TableDataset;
            Fields_GatePassTable = GatePass_Fields;
            EntryMode = FormEntryMode.ToUpper();
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the gate pass table is loaded on every open, and the record is copied and
        /// locked only in VIEW mode. Any other mode just shows the editors' designer defaults.
        /// </summary>
        private void ContainerOutInfoPopup_Form_Load(object sender, EventArgs e)
        {
            LoadTableGatePass();

            switch (EntryMode.ToUpper()) 
            {
                case "VIEW":
                    // Values are copied before the editors are made read-only.
                    UploadFieldsToControl();
                    ControlTxtBox();
                    break;
            }
        }

        /// <summary>
        /// Builds and runs the query for today's pending gate-in containers, then prepares the
        /// result table for row selection.
        /// </summary>
        private void LoadTableGatePass()
        {
            // The table is aliased as brineno. Each trader profile join is a LEFT OUTER JOIN, so a
            // gate pass row is kept even when its agent or haulier code has no profile.
            string strSql = " SELECT brineno .TicketNo , brineno .gatepassno, brineno .containerno, brineno .Container_ETA_Time, "
                          + " brineno .haulier, brineno.checkinOn, brineno.Operator, "
                          + " brineno.sealno, "
                           + " brineno.contAgent, brineno.BookRefNo, brineno.size, ";
                   // ContainerAgent and HaulierName join code and name, e.g. agent code A01 with
                   // trader name Alpha gives "A01 - Alpha". In SQL Server, with default null
                   // handling, a missing profile makes the whole value NULL.
                   strSql += "brineno.driver, brineno.drivernric, brineno.pmno,brineno.contType, "
                          + " brineno.contStatus, brineno.scn, brineno.IsDamage, brineno.DamageRemark, "
                          + "brineno.dateissue,brineno.location, "
                          + " brineno.contAgent  + ' - ' + CA.trader_name  as ContainerAgent, "
                          + " brineno.haulier    + ' - ' + HR.trader_name  as HaulierName  from "
                          + GatePass_DBTable.GatePassTable + " as brineno "
                          + " LEFT OUTER JOIN "
                          +  " [KPCREFTABLE].[dbo].[REF_TRADER_PROFILE] CA ON "
                          + "  brineno.contAgent = CA.trader_code LEFT OUTER JOIN "
                          + " [KPCREFTABLE].[dbo].[REF_TRADER_PROFILE] HR ON brineno.haulier = HR.trader_code "
                          +   " where Convert (varchar, brineno.checkinOn,101) = Convert(varchar, GetDate(),101)"
                          + " and brineno.checkedin = 0 "
                          + " and brineno.gateType = 'IN' order by Container_ETA_Time DESC ";

            // The result table is named after the gate pass table, and the `Tables[...]` lookups
            // below depend on that name.
            bool Results = TableDBAccess.GetTableRecords(GatePass_DBTable.GatePassTable, strSql, ref TableDBDataset);
            if (Results == false)
            {
                // When loading fails no SELECT column is added and the dataset is left as the
                // helper returned it.
                MessageBox.Show("Fail to open" + GatePass_DBTable.GatePassTable + " table!", "Open Table");
            }
            else
            {
                // The check keeps a second load from adding a duplicate column, which
                // `DataColumnCollection.Add` would reject with an exception.
                if (!TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Contains("SELECT"))
                {
                    // Boolean column, named SELECT, that marks rows as selected. New rows start
                    // with a DBNull value in it.
                    DataColumn Datacol = new DataColumn("SELECT", Type.GetType("System.Boolean"));
                    TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Add(Datacol);

                }
            }
        }
        /// <summary>
        /// Copies the record into the display editors. Every string field must be non-null, because
        /// each one is trimmed; a null field throws before the rest are filled.
        /// </summary>
        private void UploadFieldsToControl()
        {
            txtDSCN.Text = Fields_GatePassTable.scn.Trim();
            txtDSize.Text = Fields_GatePassTable.size.Trim();
            txtDContainerno.Text = Fields_GatePassTable.containerno.Trim();
            txtDNric.Text = Fields_GatePassTable.nric.Trim();
            txtDDriver.Text = Fields_GatePassTable.driver.Trim();
            txtDPmno.Text = Fields_GatePassTable.pmno.Trim();

            // The ETA is shown in two editors with the same `DateTime`: the date editor formats it
            // dd/MM/yyyy and the time editor HH:mm.
            dtpDETA.DateTime = Fields_GatePassTable.containerETATime;
            contDETATime.Time = Fields_GatePassTable.containerETATime;

            txtDType.Text = Fields_GatePassTable.type.Trim();
            txtDBookRefNo.Text = Fields_GatePassTable.bookrefno.Trim();

            txtDSealno.Text = Fields_GatePassTable.sealno.Trim();

            txtDOperator.Text = Fields_GatePassTable.boxoperator.Trim();
            txtDContAgent.Text = Fields_GatePassTable.contagent.Trim();
            txtDamageRemark.Text = Fields_GatePassTable.damageremark.Trim();
            // The damaged checkbox takes its state from the record's `isdg` flag.
            chkIsdamage.Checked = Fields_GatePassTable.isdg;


            txtDStatus.Text = Fields_GatePassTable.status.Trim();
            txtTicketNo.Text = Fields_GatePassTable.TicketNo.Trim();
            txtgatepassno.Text = Fields_GatePassTable.gatepassno.Trim();
            // Check-in is split across a date editor and a time editor in the same way as the ETA.
            dtpDCheckedInDate.DateTime = Fields_GatePassTable.checkinOn;
            contDCheckedInTime.Time = Fields_GatePassTable.checkinOn;

            txtDHaulier.Text = Fields_GatePassTable.haulier.Trim();
            txtDBlock.Text = Fields_GatePassTable.location.Trim();
        }

        /// <summary>
        /// Locks every editor that `UploadFieldsToControl` fills, so VIEW mode displays the record
        /// without letting it be edited.
        /// </summary>
        private void ControlTxtBox()
        {
            txtDSCN.Properties.ReadOnly= true;
            txtDSize.Properties.ReadOnly = true;
            txtDContainerno.Properties.ReadOnly = true;
            txtDNric.Properties.ReadOnly = true;
            txtDDriver.Properties.ReadOnly = true;
            txtDPmno.Properties.ReadOnly = true;
            dtpDETA.Properties.ReadOnly = true;
            contDETATime.Properties.ReadOnly = true;
            txtDType.Properties.ReadOnly = true;
            txtDBookRefNo.Properties.ReadOnly = true;
            txtDSealno.Properties.ReadOnly = true;
            txtDOperator.Properties.ReadOnly = true;
            txtDContAgent.Properties.ReadOnly = true;
            txtDamageRemark.Properties.ReadOnly = true;
            chkIsdamage.Properties.ReadOnly = true;
            txtDStatus.Properties.ReadOnly = true;
            txtTicketNo.Properties.ReadOnly = true;
            txtgatepassno.Properties.ReadOnly = true;
            dtpDCheckedInDate.Properties.ReadOnly = true;
            contDCheckedInTime.Properties.ReadOnly = true;
            txtDHaulier.Properties.ReadOnly = true;
            txtDBlock.Properties.ReadOnly = true;

        }

        /// <summary>
        /// Wired to the Exit button in `InitializeComponent`. Closing the form leaves the shared
        /// connection and dataset with the caller.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call still releases the
            // form's own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContainerOutInfoPopup_Form));
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.dgGridFind = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Findcontainerno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Findpmno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Finddateissue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Finddriver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtContNoFind = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtInContainerno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtInSealno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dtpInETA = new DevExpress.XtraEditors.DateEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtInDriver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtInNRIC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtInPmno = new DevExpress.XtraEditors.TextEdit();
            this.btnAddSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtInScn = new DevExpress.XtraEditors.TextEdit();
            this.txtInStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtInType = new DevExpress.XtraEditors.TextEdit();
            this.txtInOperator = new DevExpress.XtraEditors.TextEdit();
            this.txtInSize = new DevExpress.XtraEditors.TextEdit();
            this.lkInOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.lkInSCN = new DevExpress.XtraEditors.LookUpEdit();
            this.cbInSize = new DevExpress.XtraEditors.LookUpEdit();
            this.cbInType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbInStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInContAgent = new DevExpress.XtraEditors.TextEdit();
            this.lkInContAgent = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.contInETATime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtIBookRefNo = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtDBlock = new DevExpress.XtraEditors.TextEdit();
            this.txtDamageRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkIsdamage = new DevExpress.XtraEditors.CheckEdit();
            this.txtDHaulier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.dtpDCheckedInDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.contDCheckedInTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtgatepassno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTicketNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDSCN = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtDNric = new DevExpress.XtraEditors.TextEdit();
            this.txtDDriver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtDBookRefNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.dtpDETA = new DevExpress.XtraEditors.DateEdit();
            this.txtDOperator = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtDStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtDPmno = new DevExpress.XtraEditors.TextEdit();
            this.txtDSealno = new DevExpress.XtraEditors.TextEdit();
            this.txtDType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.contDETATime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtDSize = new DevExpress.XtraEditors.TextEdit();
            this.txtDContainerno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtDContAgent = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContNoFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContainerno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSealno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNRIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInPmno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInScn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkInOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkInSCN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkInContAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contInETATime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBookRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamageRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsdamage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHaulier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDCheckedInDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDCheckedInDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contDCheckedInTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgatepassno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSCN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDNric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBookRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPmno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSealno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contDETATime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContainerno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContAgent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Container Info";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 452;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(430, 471);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(430, 546);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 430;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(430, 546);
            this.navBarControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(87, 10);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(123, 20);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(55, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 13);
            this.labelControl2.TabIndex = 2;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(87, 36);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(68, 20);
            this.textEdit2.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(229, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 13);
            this.labelControl3.TabIndex = 4;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(261, 10);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(83, 20);
            this.dateEdit1.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(224, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 13);
            this.labelControl4.TabIndex = 6;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(261, 36);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(83, 20);
            this.textEdit3.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 125);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0, 13);
            this.labelControl6.TabIndex = 8;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(87, 122);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(257, 20);
            this.textEdit5.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(43, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(0, 13);
            this.labelControl7.TabIndex = 10;
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(87, 176);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(123, 20);
            this.textEdit6.TabIndex = 11;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(350, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 39);
            this.simpleButton1.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 211);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0, 13);
            this.labelControl8.TabIndex = 14;
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(117, 208);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.AutoHeight = false;
            this.textEdit7.Size = new System.Drawing.Size(77, 40);
            this.textEdit7.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(87, 211);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(0, 13);
            this.labelControl9.TabIndex = 16;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(237, 211);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(0, 13);
            this.labelControl10.TabIndex = 17;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(267, 208);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.AutoHeight = false;
            this.textEdit8.Size = new System.Drawing.Size(77, 40);
            this.textEdit8.TabIndex = 18;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Search Containers";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 406;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(479, 455);
            this.navBarGroupControlContainer3.TabIndex = 1;
            // 
            // dgGridFind
            // 
            this.dgGridFind.Location = new System.Drawing.Point(3, 3);
            this.dgGridFind.MainView = this.gridView2;
            this.dgGridFind.Name = "dgGridFind";
            this.dgGridFind.Size = new System.Drawing.Size(348, 447);
            this.dgGridFind.TabIndex = 1;
            this.dgGridFind.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgGridFind;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Select";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 44;
            // 
            // Findcontainerno
            // 
            this.Findcontainerno.Caption = "Container No";
            this.Findcontainerno.FieldName = "Cont_No1";
            this.Findcontainerno.Name = "Findcontainerno";
            this.Findcontainerno.Visible = true;
            this.Findcontainerno.VisibleIndex = 1;
            this.Findcontainerno.Width = 90;
            // 
            // Findpmno
            // 
            this.Findpmno.Caption = "Prime No";
            this.Findpmno.FieldName = "PM_No";
            this.Findpmno.Name = "Findpmno";
            this.Findpmno.Visible = true;
            this.Findpmno.VisibleIndex = 3;
            this.Findpmno.Width = 54;
            // 
            // Finddateissue
            // 
            this.Finddateissue.Caption = "Container ETA";
            this.Finddateissue.FieldName = "Cont_ETA_Date";
            this.Finddateissue.Name = "Finddateissue";
            this.Finddateissue.Visible = true;
            this.Finddateissue.VisibleIndex = 4;
            this.Finddateissue.Width = 81;
            // 
            // Finddriver
            // 
            this.Finddriver.Caption = "Driver Name";
            this.Finddriver.FieldName = "Driver_Name";
            this.Finddriver.Name = "Finddriver";
            this.Finddriver.Visible = true;
            this.Finddriver.VisibleIndex = 2;
            this.Finddriver.Width = 129;
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Location = new System.Drawing.Point(357, 5);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(119, 39);
            this.btnFind.TabIndex = 14;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(359, 62);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(0, 13);
            this.labelControl33.TabIndex = 23;
            // 
            // txtContNoFind
            // 
            this.txtContNoFind.Location = new System.Drawing.Point(357, 81);
            this.txtContNoFind.Name = "txtContNoFind";
            this.txtContNoFind.Size = new System.Drawing.Size(119, 20);
            this.txtContNoFind.TabIndex = 24;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(483, 543);
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(483, 543);
            this.groupControl2.TabIndex = 0;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(31, 65);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(0, 13);
            this.labelControl30.TabIndex = 21;
            // 
            // txtInContainerno
            // 
            this.txtInContainerno.Location = new System.Drawing.Point(107, 62);
            this.txtInContainerno.Name = "txtInContainerno";
            this.txtInContainerno.Size = new System.Drawing.Size(142, 20);
            this.txtInContainerno.TabIndex = 22;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(75, 93);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(0, 13);
            this.labelControl29.TabIndex = 23;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(307, 93);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(0, 13);
            this.labelControl28.TabIndex = 25;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(300, 117);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(0, 13);
            this.labelControl27.TabIndex = 27;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(58, 123);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(0, 13);
            this.labelControl26.TabIndex = 29;
            // 
            // txtInSealno
            // 
            this.txtInSealno.Location = new System.Drawing.Point(107, 120);
            this.txtInSealno.Name = "txtInSealno";
            this.txtInSealno.Size = new System.Drawing.Size(142, 20);
            this.txtInSealno.TabIndex = 30;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(265, 65);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(0, 13);
            this.labelControl25.TabIndex = 31;
            // 
            // dtpInETA
            // 
            this.dtpInETA.EditValue = null;
            this.dtpInETA.Location = new System.Drawing.Point(345, 62);
            this.dtpInETA.Name = "dtpInETA";
            this.dtpInETA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInETA.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtpInETA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtpInETA.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtpInETA.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpInETA.Size = new System.Drawing.Size(82, 20);
            this.dtpInETA.TabIndex = 32;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(35, 212);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(0, 13);
            this.labelControl24.TabIndex = 33;
            // 
            // txtInDriver
            // 
            this.txtInDriver.Location = new System.Drawing.Point(107, 209);
            this.txtInDriver.Name = "txtInDriver";
            this.txtInDriver.Size = new System.Drawing.Size(316, 20);
            this.txtInDriver.TabIndex = 34;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(69, 238);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(0, 13);
            this.labelControl23.TabIndex = 35;
            // 
            // txtInNRIC
            // 
            this.txtInNRIC.Location = new System.Drawing.Point(107, 235);
            this.txtInNRIC.Name = "txtInNRIC";
            this.txtInNRIC.Size = new System.Drawing.Size(142, 20);
            this.txtInNRIC.TabIndex = 36;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(29, 149);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(0, 13);
            this.labelControl22.TabIndex = 37;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(64, 267);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(0, 13);
            this.labelControl21.TabIndex = 39;
            // 
            // txtInPmno
            // 
            this.txtInPmno.Location = new System.Drawing.Point(107, 264);
            this.txtInPmno.Name = "txtInPmno";
            this.txtInPmno.Size = new System.Drawing.Size(142, 20);
            this.txtInPmno.TabIndex = 40;
            // 
            // btnAddSave
            // 
            this.btnAddSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSave.Location = new System.Drawing.Point(381, 483);
            this.btnAddSave.Name = "btnAddSave";
            this.btnAddSave.Size = new System.Drawing.Size(77, 39);
            this.btnAddSave.TabIndex = 41;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(74, 39);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(0, 13);
            this.labelControl31.TabIndex = 42;
            // 
            // txtInScn
            // 
            this.txtInScn.Location = new System.Drawing.Point(107, 32);
            this.txtInScn.Name = "txtInScn";
            this.txtInScn.Size = new System.Drawing.Size(142, 20);
            this.txtInScn.TabIndex = 68;
            // 
            // txtInStatus
            // 
            this.txtInStatus.Location = new System.Drawing.Point(345, 114);
            this.txtInStatus.Name = "txtInStatus";
            this.txtInStatus.Size = new System.Drawing.Size(70, 20);
            this.txtInStatus.TabIndex = 66;
            // 
            // txtInType
            // 
            this.txtInType.Location = new System.Drawing.Point(345, 88);
            this.txtInType.Name = "txtInType";
            this.txtInType.Size = new System.Drawing.Size(70, 20);
            this.txtInType.TabIndex = 65;
            // 
            // txtInOperator
            // 
            this.txtInOperator.Location = new System.Drawing.Point(107, 146);
            this.txtInOperator.Name = "txtInOperator";
            this.txtInOperator.Size = new System.Drawing.Size(297, 20);
            this.txtInOperator.TabIndex = 67;
            // 
            // txtInSize
            // 
            this.txtInSize.Location = new System.Drawing.Point(107, 88);
            this.txtInSize.Name = "txtInSize";
            this.txtInSize.Size = new System.Drawing.Size(96, 20);
            this.txtInSize.TabIndex = 64;
            // 
            // lkInOperator
            // 
            this.lkInOperator.Location = new System.Drawing.Point(384, 146);
            this.lkInOperator.Name = "lkInOperator";
            this.lkInOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkInOperator.Properties.NullText = "";
            this.lkInOperator.Size = new System.Drawing.Size(20, 20);
            this.lkInOperator.TabIndex = 59;
            // 
            // lkInSCN
            // 
            this.lkInSCN.Location = new System.Drawing.Point(229, 32);
            this.lkInSCN.Name = "lkInSCN";
            this.lkInSCN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkInSCN.Properties.NullText = "";
            this.lkInSCN.Size = new System.Drawing.Size(20, 20);
            this.lkInSCN.TabIndex = 60;
            // 
            // cbInSize
            // 
            this.cbInSize.Location = new System.Drawing.Point(183, 88);
            this.cbInSize.Name = "cbInSize";
            this.cbInSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInSize.Properties.NullText = "";
            this.cbInSize.Size = new System.Drawing.Size(20, 20);
            this.cbInSize.TabIndex = 61;
            // 
            // cbInType
            // 
            this.cbInType.Location = new System.Drawing.Point(395, 88);
            this.cbInType.Name = "cbInType";
            this.cbInType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInType.Properties.NullText = "";
            this.cbInType.Size = new System.Drawing.Size(20, 20);
            this.cbInType.TabIndex = 62;
            // 
            // cbInStatus
            // 
            this.cbInStatus.Location = new System.Drawing.Point(395, 114);
            this.cbInStatus.Name = "cbInStatus";
            this.cbInStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInStatus.Properties.NullText = "";
            this.cbInStatus.Size = new System.Drawing.Size(20, 20);
            this.cbInStatus.TabIndex = 63;
            // 
            // txtInContAgent
            // 
            this.txtInContAgent.Location = new System.Drawing.Point(107, 174);
            this.txtInContAgent.Name = "txtInContAgent";
            this.txtInContAgent.Size = new System.Drawing.Size(297, 20);
            this.txtInContAgent.TabIndex = 70;
            // 
            // lkInContAgent
            // 
            this.lkInContAgent.Location = new System.Drawing.Point(384, 174);
            this.lkInContAgent.Name = "lkInContAgent";
            this.lkInContAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkInContAgent.Properties.NullText = "";
            this.lkInContAgent.Size = new System.Drawing.Size(20, 20);
            this.lkInContAgent.TabIndex = 69;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(15, 177);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(0, 13);
            this.labelControl32.TabIndex = 71;
            // 
            // contInETATime
            // 
            this.contInETATime.EditValue = new System.DateTime(2011, 8, 16, 0, 0, 0, 0);
            this.contInETATime.Location = new System.Drawing.Point(429, 62);
            this.contInETATime.Name = "contInETATime";
            this.contInETATime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.contInETATime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.contInETATime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.contInETATime.Properties.EditFormat.FormatString = "HH:mm";
            this.contInETATime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.contInETATime.Properties.Mask.EditMask = "HH:mm";
            this.contInETATime.Properties.ReadOnly = true;
            this.contInETATime.Size = new System.Drawing.Size(51, 20);
            this.contInETATime.TabIndex = 72;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(258, 35);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(0, 13);
            this.labelControl35.TabIndex = 73;
            // 
            // txtIBookRefNo
            // 
            this.txtIBookRefNo.Location = new System.Drawing.Point(344, 32);
            this.txtIBookRefNo.Name = "txtIBookRefNo";
            this.txtIBookRefNo.Size = new System.Drawing.Size(136, 20);
            this.txtIBookRefNo.TabIndex = 74;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl41);
            this.groupControl3.Controls.Add(this.txtDBlock);
            this.groupControl3.Controls.Add(this.txtDamageRemark);
            this.groupControl3.Controls.Add(this.chkIsdamage);
            this.groupControl3.Controls.Add(this.txtDHaulier);
            this.groupControl3.Controls.Add(this.labelControl40);
            this.groupControl3.Controls.Add(this.dtpDCheckedInDate);
            this.groupControl3.Controls.Add(this.labelControl39);
            this.groupControl3.Controls.Add(this.contDCheckedInTime);
            this.groupControl3.Controls.Add(this.labelControl38);
            this.groupControl3.Controls.Add(this.txtgatepassno);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.txtTicketNo);
            this.groupControl3.Controls.Add(this.txtDSCN);
            this.groupControl3.Controls.Add(this.btnExit);
            this.groupControl3.Controls.Add(this.labelControl37);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.txtDNric);
            this.groupControl3.Controls.Add(this.txtDDriver);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.txtDBookRefNo);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.labelControl36);
            this.groupControl3.Controls.Add(this.dtpDETA);
            this.groupControl3.Controls.Add(this.txtDOperator);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.txtDStatus);
            this.groupControl3.Controls.Add(this.txtDPmno);
            this.groupControl3.Controls.Add(this.txtDSealno);
            this.groupControl3.Controls.Add(this.txtDType);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.contDETATime);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.txtDSize);
            this.groupControl3.Controls.Add(this.txtDContainerno);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.txtDContAgent);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(563, 481);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Container Info";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(64, 440);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(31, 13);
            this.labelControl41.TabIndex = 110;
            this.labelControl41.Text = "Block :";
            // 
            // txtDBlock
            // 
            this.txtDBlock.Location = new System.Drawing.Point(107, 437);
            this.txtDBlock.Name = "txtDBlock";
            this.txtDBlock.Size = new System.Drawing.Size(142, 20);
            this.txtDBlock.TabIndex = 111;
            // 
            // txtDamageRemark
            // 
            this.txtDamageRemark.Location = new System.Drawing.Point(107, 349);
            this.txtDamageRemark.Name = "txtDamageRemark";
            this.txtDamageRemark.Size = new System.Drawing.Size(205, 82);
            this.txtDamageRemark.TabIndex = 109;
            // 
            // chkIsdamage
            // 
            this.chkIsdamage.Location = new System.Drawing.Point(14, 349);
            this.chkIsdamage.Name = "chkIsdamage";
            this.chkIsdamage.Properties.Caption = "Is Damaged";
            this.chkIsdamage.Size = new System.Drawing.Size(87, 19);
            this.chkIsdamage.TabIndex = 108;
            // 
            // txtDHaulier
            // 
            this.txtDHaulier.Location = new System.Drawing.Point(107, 245);
            this.txtDHaulier.Name = "txtDHaulier";
            this.txtDHaulier.Size = new System.Drawing.Size(297, 20);
            this.txtDHaulier.TabIndex = 107;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(61, 248);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(40, 13);
            this.labelControl40.TabIndex = 106;
            this.labelControl40.Text = "Haulier :";
            // 
            // dtpDCheckedInDate
            // 
            this.dtpDCheckedInDate.EditValue = null;
            this.dtpDCheckedInDate.Location = new System.Drawing.Point(362, 63);
            this.dtpDCheckedInDate.Name = "dtpDCheckedInDate";
            this.dtpDCheckedInDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.dtpDCheckedInDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtpDCheckedInDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtpDCheckedInDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtpDCheckedInDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtpDCheckedInDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpDCheckedInDate.Size = new System.Drawing.Size(82, 20);
            this.dtpDCheckedInDate.TabIndex = 92;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(295, 66);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(61, 13);
            this.labelControl39.TabIndex = 91;
            this.labelControl39.Text = "Checked In :";
            // 
            // contDCheckedInTime
            // 
            this.contDCheckedInTime.EditValue = new System.DateTime(2011, 8, 16, 0, 0, 0, 0);
            this.contDCheckedInTime.Location = new System.Drawing.Point(450, 63);
            this.contDCheckedInTime.Name = "contDCheckedInTime";
            this.contDCheckedInTime.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.contDCheckedInTime.Properties.Appearance.Options.UseBackColor = true;
            this.contDCheckedInTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.contDCheckedInTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.contDCheckedInTime.Properties.EditFormat.FormatString = "HH:mm";
            this.contDCheckedInTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.contDCheckedInTime.Properties.Mask.EditMask = "HH:mm";
            this.contDCheckedInTime.Size = new System.Drawing.Size(57, 20);
            this.contDCheckedInTime.TabIndex = 93;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(31, 92);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(68, 13);
            this.labelControl38.TabIndex = 89;
            this.labelControl38.Text = "Gatepass No :";
            // 
            // txtgatepassno
            // 
            this.txtgatepassno.Location = new System.Drawing.Point(107, 89);
            this.txtgatepassno.Name = "txtgatepassno";
            this.txtgatepassno.Size = new System.Drawing.Size(142, 20);
            this.txtgatepassno.TabIndex = 90;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(50, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 87;
            this.labelControl5.Text = "Ticket No :";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.Location = new System.Drawing.Point(107, 63);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.Size = new System.Drawing.Size(142, 20);
            this.txtTicketNo.TabIndex = 88;
            // 
            // txtDSCN
            // 
            this.txtDSCN.Location = new System.Drawing.Point(107, 37);
            this.txtDSCN.Name = "txtDSCN";
            this.txtDSCN.Size = new System.Drawing.Size(142, 20);
            this.txtDSCN.TabIndex = 79;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(481, 397);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 39);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(74, 40);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(27, 13);
            this.labelControl37.TabIndex = 78;
            this.labelControl37.Text = "SCN :";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(69, 300);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(32, 13);
            this.labelControl18.TabIndex = 15;
            this.labelControl18.Text = "NRIC :";
            // 
            // txtDNric
            // 
            this.txtDNric.Location = new System.Drawing.Point(107, 297);
            this.txtDNric.Name = "txtDNric";
            this.txtDNric.Size = new System.Drawing.Size(142, 20);
            this.txtDNric.TabIndex = 16;
            // 
            // txtDDriver
            // 
            this.txtDDriver.Location = new System.Drawing.Point(107, 271);
            this.txtDDriver.Name = "txtDDriver";
            this.txtDDriver.Size = new System.Drawing.Size(297, 20);
            this.txtDDriver.TabIndex = 14;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(29, 222);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 13);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Text = "Box Operator :";
            // 
            // txtDBookRefNo
            // 
            this.txtDBookRefNo.Location = new System.Drawing.Point(362, 37);
            this.txtDBookRefNo.Name = "txtDBookRefNo";
            this.txtDBookRefNo.Size = new System.Drawing.Size(189, 20);
            this.txtDBookRefNo.TabIndex = 76;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(35, 274);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(66, 13);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "Driver Name :";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(276, 40);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(80, 13);
            this.labelControl36.TabIndex = 75;
            this.labelControl36.Text = "Booking Ref No :";
            // 
            // dtpDETA
            // 
            this.dtpDETA.EditValue = null;
            this.dtpDETA.Location = new System.Drawing.Point(362, 89);
            this.dtpDETA.Name = "dtpDETA";
            this.dtpDETA.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.dtpDETA.Properties.Appearance.Options.UseBackColor = true;
            this.dtpDETA.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtpDETA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtpDETA.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtpDETA.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpDETA.Size = new System.Drawing.Size(82, 20);
            this.dtpDETA.TabIndex = 12;
            // 
            // txtDOperator
            // 
            this.txtDOperator.Location = new System.Drawing.Point(107, 219);
            this.txtDOperator.Name = "txtDOperator";
            this.txtDOperator.Size = new System.Drawing.Size(297, 20);
            this.txtDOperator.TabIndex = 53;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(64, 326);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(37, 13);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Text = "PM No :";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(15, 196);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(86, 13);
            this.labelControl34.TabIndex = 74;
            this.labelControl34.Text = "Container Agent :";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(275, 92);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(81, 13);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Text = "Gate Out (ETA) :";
            // 
            // txtDStatus
            // 
            this.txtDStatus.Location = new System.Drawing.Point(362, 141);
            this.txtDStatus.Name = "txtDStatus";
            this.txtDStatus.Size = new System.Drawing.Size(189, 20);
            this.txtDStatus.TabIndex = 52;
            // 
            // txtDPmno
            // 
            this.txtDPmno.Location = new System.Drawing.Point(107, 323);
            this.txtDPmno.Name = "txtDPmno";
            this.txtDPmno.Size = new System.Drawing.Size(142, 20);
            this.txtDPmno.TabIndex = 20;
            // 
            // txtDSealno
            // 
            this.txtDSealno.Location = new System.Drawing.Point(107, 141);
            this.txtDSealno.Name = "txtDSealno";
            this.txtDSealno.Size = new System.Drawing.Size(142, 20);
            this.txtDSealno.TabIndex = 10;
            // 
            // txtDType
            // 
            this.txtDType.Location = new System.Drawing.Point(362, 115);
            this.txtDType.Name = "txtDType";
            this.txtDType.Size = new System.Drawing.Size(189, 20);
            this.txtDType.TabIndex = 51;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(58, 144);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "Seal No :";
            // 
            // contDETATime
            // 
            this.contDETATime.EditValue = new System.DateTime(2011, 8, 16, 0, 0, 0, 0);
            this.contDETATime.Location = new System.Drawing.Point(450, 89);
            this.contDETATime.Name = "contDETATime";
            this.contDETATime.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.contDETATime.Properties.Appearance.Options.UseBackColor = true;
            this.contDETATime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.contDETATime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.contDETATime.Properties.EditFormat.FormatString = "HH:mm";
            this.contDETATime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.contDETATime.Properties.Mask.EditMask = "HH:mm";
            this.contDETATime.Size = new System.Drawing.Size(57, 20);
            this.contDETATime.TabIndex = 56;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(31, 118);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Container No :";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(318, 144);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(38, 13);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Status :";
            // 
            // txtDSize
            // 
            this.txtDSize.Location = new System.Drawing.Point(107, 167);
            this.txtDSize.Name = "txtDSize";
            this.txtDSize.Size = new System.Drawing.Size(142, 20);
            this.txtDSize.TabIndex = 50;
            // 
            // txtDContainerno
            // 
            this.txtDContainerno.Location = new System.Drawing.Point(107, 115);
            this.txtDContainerno.Name = "txtDContainerno";
            this.txtDContainerno.Size = new System.Drawing.Size(142, 20);
            this.txtDContainerno.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(325, 118);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(31, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Type :";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(75, 170);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "Size :";
            // 
            // txtDContAgent
            // 
            this.txtDContAgent.Location = new System.Drawing.Point(107, 193);
            this.txtDContAgent.Name = "txtDContAgent";
            this.txtDContAgent.Size = new System.Drawing.Size(297, 20);
            this.txtDContAgent.TabIndex = 73;
            // 
            // ContainerOutInfoPopup_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 481);
            this.Controls.Add(this.groupControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ContainerOutInfoPopup_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Container Out Info";
            this.Load += new System.EventHandler(this.ContainerOutInfoPopup_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContNoFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContainerno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSealno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNRIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInPmno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInScn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkInOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkInSCN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkInContAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contInETATime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBookRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamageRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsdamage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHaulier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDCheckedInDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDCheckedInDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contDCheckedInTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgatepassno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSCN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDNric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBookRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPmno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSealno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contDETATime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContainerno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContAgent.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraGrid.GridControl dgGridFind;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn Findcontainerno;
        private DevExpress.XtraGrid.Columns.GridColumn Findpmno;
        private DevExpress.XtraGrid.Columns.GridColumn Finddateissue;
        private DevExpress.XtraGrid.Columns.GridColumn Finddriver;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtContNoFind;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtInContainerno;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtInSealno;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.DateEdit dtpInETA;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtInDriver;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtInNRIC;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtInPmno;
        private DevExpress.XtraEditors.SimpleButton btnAddSave;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtInScn;
        private DevExpress.XtraEditors.TextEdit txtInStatus;
        private DevExpress.XtraEditors.TextEdit txtInType;
        private DevExpress.XtraEditors.TextEdit txtInOperator;
        private DevExpress.XtraEditors.TextEdit txtInSize;
        private DevExpress.XtraEditors.LookUpEdit lkInOperator;
        private DevExpress.XtraEditors.LookUpEdit lkInSCN;
        private DevExpress.XtraEditors.LookUpEdit cbInSize;
        private DevExpress.XtraEditors.LookUpEdit cbInType;
        private DevExpress.XtraEditors.LookUpEdit cbInStatus;
        private DevExpress.XtraEditors.TextEdit txtInContAgent;
        private DevExpress.XtraEditors.LookUpEdit lkInContAgent;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TimeEdit contInETATime;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtIBookRefNo;
        /// <summary>
        /// Docked to fill the form and titled "Container Info"; it holds every editor, label and
        /// the Exit button that the code above reads or locks.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtDSCN;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtDNric;
        private DevExpress.XtraEditors.TextEdit txtDDriver;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtDBookRefNo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// Gate Out (ETA) date. Together with `contDETATime` it shows one `DateTime` from the
        /// record.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtpDETA;
        private DevExpress.XtraEditors.TextEdit txtDOperator;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtDStatus;
        private DevExpress.XtraEditors.TextEdit txtDPmno;
        private DevExpress.XtraEditors.TextEdit txtDSealno;
        private DevExpress.XtraEditors.TextEdit txtDType;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TimeEdit contDETATime;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtDSize;
        private DevExpress.XtraEditors.TextEdit txtDContainerno;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtDContAgent;
        /// <summary>
        /// Check-in date. Together with `contDCheckedInTime` it shows the record's `checkinOn`
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtpDCheckedInDate;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TimeEdit contDCheckedInTime;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit txtgatepassno;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTicketNo;
        /// <summary>
        /// Multi-line editor for the damage remark, shown beside the damaged checkbox.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtDamageRemark;
        private DevExpress.XtraEditors.CheckEdit chkIsdamage;
        private DevExpress.XtraEditors.TextEdit txtDHaulier;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        /// <summary>
        /// Shows the record's `location` value under the "Block :" label.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDBlock;
    }
}
