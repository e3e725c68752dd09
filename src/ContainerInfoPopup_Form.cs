/*
 * Shows one gate-in container record in a popup. A caller builds it with an entry mode, a
 * DBMethods connection, a GatePassTable record and the listing form. On Load it queries today's IN
 * gate passes that are not yet checked in into TableDBDataset. Only when the mode is "VIEW" does
 * it copy the record into the detail controls and then make them read-only. In any other mode the
 * controls keep their designer defaults and stay editable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.SyriTia.GatePass
{
    public partial class ContainerInfoPopup_Form : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record shown in the detail panel. Only the five-argument constructor sets it, and
        /// UploadFieldsToControl reads it, so VIEW mode needs the form built that way.
        /// </summary>
        GatePass_Fields.GatePassTable Fields_GatePassTable;
        /// <summary>
        /// The listing form passed in by the caller, kept as given.
        /// </summary>
        GateInListing_Form parent;

        /// <summary>
        /// Replaced in both constructors: with a freshly opened connection by the parameterless
        /// one, or with the caller's connection by the other.
        /// </summary>
        DBMethods TableDBAccess = new DBMethods();
        public DataSet TableDBDataset = new DataSet();
        public DataSet DBDataset = new DataSet();
        /// <summary>
        /// The Load handler switches on this value; only "VIEW" fills and locks the detail
        /// controls.
        /// </summary>
        string EntryMode = "NEW";

        #region New GatePass_EntryForm
        /// <summary>
        /// Standalone constructor that opens its own system database connection for the gate-pass
        /// table before building the controls. If opening fails, it shows a message and returns
        /// before InitializeComponent runs.
        /// </summary>
        public ContainerInfoPopup_Form()
        {
            TableDBAccess = new DBMethods();
            TableDBDataset = new DataSet();
            DBDataset = new DataSet();
            EntryMode = "NEW";

            bool flagpass = true;
            string[] tableArray = { GatePass_DBTable.GatePassTable };
            // TableDBAccess is passed by ref, so the helper can replace it with the connection it
            // opens.
            flagpass = Open_Connection.OpenSystem_DBConnection("SYSTEMDB", ref TableDBAccess, tableArray);
            
            if (!flagpass)
            {
                MessageBox.Show("Connection Error.", "Open DB");
                return;
            }

            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's connection, dataset and record. EntryMode is upper-cased so matching
        /// ignores case; for example, "view" becomes "VIEW".
        /// </summary>
        public ContainerInfoPopup_Form(
            string FormEntryMode,
            DBMethods TableConnect,
            GatePass_Fields.GatePassTable GatePass_Fields,
            ref DataSet TableDataset,
            GateInListing_Form fEntry)
        {
            parent = fEntry;
            TableDBAccess = TableConnect;
            DBDataset = TableDataset;
            Fields_GatePassTable = GatePass_Fields;
            EntryMode = FormEntryMode.ToUpper();

            InitializeComponent();
            
        }

        #endregion

        

        #region Form_Load

        private void ContainerInfoPopup_Form_Load(object sender, EventArgs e)
        {
            // The listing query runs on every load, whatever the mode, before any record is shown.
            LoadTableGatePass();

            switch (EntryMode)
            {
                case "VIEW":
                    UploadFieldsToControl();
                    ControlTxtBox();
                    
                    break;
            }



            
        }
        /// <summary>
        /// Loads the Gatepass In list.
        /// </summary>
        private void LoadTableGatePass()
        {
            // Selects IN gate passes whose checkinOn falls on the server's current date and whose
            // checkedin flag is 0, newest ETA first. Converting both sides with style 101 compares
            // dates only, so check-ins at 08:00 and 17:30 today both match. The trader profile
            // table is left-joined twice, as CA and HR, to label the agent and haulier as "code -
            // name".
            string str = " SELECT brineno.TicketNo , brineno.gatepassno, brineno.containerno, brineno.Container_ETA_Time,  brineno .haulier, brineno.checkinOn, brineno.Operator,  brineno.sealno,  brineno.contAgent, brineno.BookRefNo, brineno.size, brineno.driver, brineno.drivernric, brineno.pmno,brineno.contType,  brineno.contStatus, brineno.scn, brineno.IsDamage, brineno.DamageRemark, brineno.location,brineno.dateissue,  brineno.contAgent  + ' - ' + CA.trader_name  as ContainerAgent,  brineno.haulier    + ' - ' + HR.trader_name  as HaulierName  from " + GatePass_DBTable.GatePassTable + " as brineno  "
                          +  " LEFT OUTER JOIN  [KPCREFTABLE].[dbo].[REF_TRADER_PROFILE] CA ON   brineno.contAgent = CA.trader_code LEFT OUTER JOIN  [KPCREFTABLE].[dbo].[REF_TRADER_PROFILE] HR ON brineno.haulier = HR.trader_code "
                          + " where Convert (varchar, brineno.checkinOn,101) = Convert(varchar, GetDate(),101) and brineno.checkedin = 0  and brineno.gateType = 'IN' order by Container_ETA_Time DESC ";

            // On failure it shows a message and returns, so no SELECT column is added.
            if (!TableDBAccess.GetTableRecords(GatePass_DBTable.GatePassTable, str, ref TableDBDataset))
            {
                MessageBox.Show("Fail to open" + GatePass_DBTable.GatePassTable + " table!", "Open Table");
                return;
            }
            else
            {
                //Create a Select Column in DataTable
                if (!TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Contains("SELECT"))
                {
                    // The Contains check stops a second load from adding a column with the same
                    // name, which DataColumnCollection.Add would reject with an exception. The new
                    // Boolean column starts as null in every row.
                    DataColumn SelectColumn = new DataColumn("SELECT", System.Type.GetType("System.Boolean"));

                    TableDBDataset.Tables[GatePass_DBTable.GatePassTable].Columns.Add(SelectColumn);
                }
            }
        }
        #endregion

        #region Upload Fields to Control

        /// <summary>
        /// Copies each record field into its detail control and trims string values, so a null
        /// string field would throw here.
        /// </summary>
        private void UploadFieldsToControl() // This section where all the containers info display 
        {
            txtDSCN.Text = Fields_GatePassTable.scn.Trim(); //Shipping Company Name 
            txtDSize.Text = Fields_GatePassTable.size.Trim(); // Container Size
            txtDContainerno.Text = Fields_GatePassTable.containerno.Trim(); // Container Number
            txtDNric.Text = Fields_GatePassTable.nric.Trim(); // Truck Driver NRIC
            txtDDriver.Text = Fields_GatePassTable.driver.Trim(); // Truck Driver Name
            txtDPmno.Text = Fields_GatePassTable.pmno.Trim(); // PM Number

            // One DateTime feeds both editors; the designer's dd/MM/yyyy and HH:mm formats make
            // each show only its own part.
            dtpDETA.DateTime = Fields_GatePassTable.containerETATime; // Container ETA -  Expected Gate In Date
            contDETATime.Time = Fields_GatePassTable.containerETATime; // Container ETA -  Expected Gate In Time

            txtDType.Text = Fields_GatePassTable.type.Trim(); //Container Type eg. Dry, Reefer, Iso-Tank, etc
            txtDBookRefNo.Text = Fields_GatePassTable.bookrefno.Trim(); //Container Bookref No
            txtDSealno.Text = Fields_GatePassTable.sealno.Trim(); // Container Seal No
            txtDOperator.Text = Fields_GatePassTable.boxoperator.Trim(); //Container Operator

            txtDContAgent.Text = Fields_GatePassTable.contagent.Trim(); // Container Agent
            txtDamageRemark.Text = Fields_GatePassTable.damageremark.Trim(); // Damage Remark
            // The checkbox is bound to the record's isdg field as written.
            chkIsdamage.Checked = Fields_GatePassTable.isdg; // Damage if checked/unchecked
            txtDStatus.Text = Fields_GatePassTable.status.Trim(); // Container Status if Empty or Laden
            txtTicketNo.Text = Fields_GatePassTable.TicketNo.Trim(); // Ticket Number
            txtgatepassno.Text = Fields_GatePassTable.gatepassno.Trim(); // GatepassNo
            dtpDCheckedInDate.DateTime = Fields_GatePassTable.checkinOn;  // Checkedin Date
            contDCheckedInTime.Time = Fields_GatePassTable.checkinOn; // Checkedin Time
            
            txtDHaulier.Text = Fields_GatePassTable.haulier.Trim(); // Haulier Name
            txtDBlock.Text = Fields_GatePassTable.location.Trim();  // Block / Yard Location
        }

        /// <summary>
        /// Locks every detail control, including the date and time editors and the damage checkbox.
        /// The Load handler calls it after UploadFieldsToControl.
        /// </summary>
        private void ControlTxtBox()
        {
            txtDSCN.Properties.ReadOnly = true; 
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
        #endregion
        #region Exit

        /// <summary>
        /// Only closes the form; no values on it are saved.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        


    }
}
