namespace SolvoRio.SyriTia.GatePass
{
    partial class GateInListing_Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GateInListing_Form));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.RefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.txtTicketNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dgGrid = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.SELECT = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSelect = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.containerno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn_RefNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.pmno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Cont_ETA_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Cont_ETA_Time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.driver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FA = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HaulierName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpHaulier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txtDFA = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txtDVesselName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.PrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.chkTranshipment = new DevExpress.XtraEditors.CheckEdit();
            this.txtTemperature = new DevExpress.XtraEditors.TextEdit();
            this.chkRefer = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustom = new DevExpress.XtraEditors.CheckEdit();
            this.chkRestow = new DevExpress.XtraEditors.CheckEdit();
            this.chkStuffing = new DevExpress.XtraEditors.CheckEdit();
            this.chkFumigation = new DevExpress.XtraEditors.CheckEdit();
            this.txtDGRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkIsDG = new DevExpress.XtraEditors.CheckEdit();
            this.txtDGrossWeightUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDGrossWeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtDCheckDigit = new DevExpress.XtraEditors.TextEdit();
            this.txtDBlock = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtDamageRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtDHaulier = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDSize = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtDBookRefNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.contDETATime = new DevExpress.XtraEditors.TimeEdit();
            this.chkIsdamage = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtDPmno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtDNric = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtDDriver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dtpDETA = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtDContainerno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDContAgent = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDSealno = new DevExpress.XtraEditors.TextEdit();
            this.txtDSCN = new DevExpress.XtraEditors.TextEdit();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txtContNoFind = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.dgGridFind = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Findcontainerno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Findpmno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Finddateissue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Finddriver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txtInFA = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInGrossWeightUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtInGrossWeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.chkInTranshipment = new DevExpress.XtraEditors.CheckEdit();
            this.txtInTemperature = new DevExpress.XtraEditors.TextEdit();
            this.chkInRefer = new DevExpress.XtraEditors.CheckEdit();
            this.chkInCustom = new DevExpress.XtraEditors.CheckEdit();
            this.chkInRestow = new DevExpress.XtraEditors.CheckEdit();
            this.chkInStuffing = new DevExpress.XtraEditors.CheckEdit();
            this.chkInFumigation = new DevExpress.XtraEditors.CheckEdit();
            this.txtInDGRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkInIsDG = new DevExpress.XtraEditors.CheckEdit();
            this.txtInCheckDigit = new DevExpress.XtraEditors.TextEdit();
            this.txtInBlock = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtInDamageRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkInIsdamage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtInHaulier = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInBookRefNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.contInETATime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtInPmno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtInNRIC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtInDriver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.dtpInETA = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtInSealno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtInContainerno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtInSize = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInScn = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInContAgent = new DevExpress.XtraEditors.LookUpEdit();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpHaulier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.navBarControl2.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDFA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVesselName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTranshipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRestow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStuffing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFumigation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGrossWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDCheckDigit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamageRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHaulier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBookRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contDETATime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsdamage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPmno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDNric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContainerno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSealno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSCN.Properties)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContNoFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInFA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInGrossWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInGrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInTranshipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInRestow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInStuffing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInFumigation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDGRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInIsDG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCheckDigit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDamageRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInIsdamage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInHaulier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInBookRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contInETATime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInPmno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNRIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSealno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContainerno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInScn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContAgent.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.RefreshButton);
            this.groupControl1.Controls.Add(this.txtTicketNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.dgGrid);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(550, 683);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Gate In List";
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshButton.Location = new System.Drawing.Point(454, 643);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(78, 37);
            this.RefreshButton.TabIndex = 117;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTicketNo.Enabled = false;
            this.txtTicketNo.Location = new System.Drawing.Point(68, 643);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtTicketNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtTicketNo.Properties.AutoHeight = false;
            this.txtTicketNo.Size = new System.Drawing.Size(186, 35);
            this.txtTicketNo.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(16, 653);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Scan CT :";
            // 
            // dgGrid
            // 
            this.dgGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGrid.Location = new System.Drawing.Point(2, 22);
            this.dgGrid.MainView = this.bandedGridView1;
            this.dgGrid.Name = "dgGrid";
            this.dgGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckSelect,
            this.repositoryItemLookUpHaulier});
            this.dgGrid.Size = new System.Drawing.Size(546, 615);
            this.dgGrid.TabIndex = 0;
            this.dgGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.SELECT,
            this.gridBand1,
            this.gridBand5,
            this.gridBand3,
            this.gridBand4,
            this.FA,
            this.HaulierName});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSelect,
            this.containerno,
            this.pmno,
            this.Cont_ETA_Date,
            this.Cont_ETA_Time,
            this.driver,
            this.bandedGridColumn_RefNo,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4});
            this.bandedGridView1.GridControl = this.dgGrid;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Cont_No", this.driver, "")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.OptionsView.ShowViewCaption = true;
            this.bandedGridView1.ViewCaption = "Gate In Listing";
            // 
            // SELECT
            // 
            this.SELECT.AppearanceHeader.Options.UseTextOptions = true;
            this.SELECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SELECT.Caption = "SELECT";
            this.SELECT.Columns.Add(this.colSelect);
            this.SELECT.Name = "SELECT";
            this.SELECT.Width = 32;
            // 
            // colSelect
            // 
            this.colSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelect.ColumnEdit = this.repositoryItemCheckSelect;
            this.colSelect.FieldName = "SELECT";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.ShowCaption = false;
            this.colSelect.OptionsFilter.AllowAutoFilter = false;
            this.colSelect.OptionsFilter.AllowFilter = false;
            this.colSelect.Visible = true;
            this.colSelect.Width = 32;
            // 
            // repositoryItemCheckSelect
            // 
            this.repositoryItemCheckSelect.AutoHeight = false;
            this.repositoryItemCheckSelect.Name = "repositoryItemCheckSelect";
            this.repositoryItemCheckSelect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckSelect.Click += new System.EventHandler(this.repositoryItemCheckSelect_Click);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Columns.Add(this.containerno);
            this.gridBand1.Columns.Add(this.bandedGridColumn_RefNo);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 142;
            // 
            // containerno
            // 
            this.containerno.AppearanceHeader.Options.UseTextOptions = true;
            this.containerno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.containerno.Caption = "Container No";
            this.containerno.FieldName = "ContainerNo";
            this.containerno.Name = "containerno";
            this.containerno.OptionsColumn.AllowEdit = false;
            this.containerno.SummaryItem.DisplayFormat = "Total: {0:n0}";
            this.containerno.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.containerno.Visible = true;
            this.containerno.Width = 52;
            // 
            // bandedGridColumn_RefNo
            // 
            this.bandedGridColumn_RefNo.Caption = "Book Ref No";
            this.bandedGridColumn_RefNo.FieldName = "Book_Ref_No";
            this.bandedGridColumn_RefNo.Name = "bandedGridColumn_RefNo";
            this.bandedGridColumn_RefNo.Visible = true;
            this.bandedGridColumn_RefNo.Width = 56;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Size";
            this.bandedGridColumn2.FieldName = "ContainerSize";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 34;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "Prime No";
            this.gridBand5.Columns.Add(this.pmno);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 37;
            // 
            // pmno
            // 
            this.pmno.AppearanceHeader.Options.UseTextOptions = true;
            this.pmno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pmno.Caption = "Prime No";
            this.pmno.FieldName = "PM_No";
            this.pmno.Name = "pmno";
            this.pmno.OptionsColumn.AllowEdit = false;
            this.pmno.OptionsColumn.ShowCaption = false;
            this.pmno.Visible = true;
            this.pmno.Width = 37;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Container ETA";
            this.gridBand3.Columns.Add(this.Cont_ETA_Date);
            this.gridBand3.Columns.Add(this.Cont_ETA_Time);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 110;
            // 
            // Cont_ETA_Date
            // 
            this.Cont_ETA_Date.AppearanceHeader.Options.UseTextOptions = true;
            this.Cont_ETA_Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Cont_ETA_Date.Caption = "Date";
            this.Cont_ETA_Date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Cont_ETA_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Cont_ETA_Date.FieldName = "Cont_ETA_Date";
            this.Cont_ETA_Date.Name = "Cont_ETA_Date";
            this.Cont_ETA_Date.OptionsColumn.AllowEdit = false;
            this.Cont_ETA_Date.Visible = true;
            this.Cont_ETA_Date.Width = 56;
            // 
            // Cont_ETA_Time
            // 
            this.Cont_ETA_Time.AppearanceHeader.Options.UseTextOptions = true;
            this.Cont_ETA_Time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Cont_ETA_Time.Caption = "Time";
            this.Cont_ETA_Time.DisplayFormat.FormatString = "HH:mm";
            this.Cont_ETA_Time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Cont_ETA_Time.FieldName = "Cont_ETA_Date";
            this.Cont_ETA_Time.Name = "Cont_ETA_Time";
            this.Cont_ETA_Time.OptionsColumn.AllowEdit = false;
            this.Cont_ETA_Time.Visible = true;
            this.Cont_ETA_Time.Width = 54;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "Driver Name";
            this.gridBand4.Columns.Add(this.driver);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 66;
            // 
            // driver
            // 
            this.driver.AppearanceHeader.Options.UseTextOptions = true;
            this.driver.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.driver.FieldName = "Driver_Name";
            this.driver.Name = "driver";
            this.driver.OptionsColumn.AllowEdit = false;
            this.driver.OptionsColumn.ShowCaption = false;
            this.driver.Visible = true;
            this.driver.Width = 66;
            // 
            // FA
            // 
            this.FA.Caption = "FA";
            this.FA.Columns.Add(this.bandedGridColumn4);
            this.FA.Name = "FA";
            this.FA.Width = 52;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "FA";
            this.bandedGridColumn4.FieldName = "Forward_Agent";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 52;
            // 
            // HaulierName
            // 
            this.HaulierName.Caption = "Haulier Info";
            this.HaulierName.Columns.Add(this.bandedGridColumn3);
            this.HaulierName.Name = "HaulierName";
            this.HaulierName.Width = 89;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Haulier Name";
            this.bandedGridColumn3.ColumnEdit = this.repositoryItemLookUpHaulier;
            this.bandedGridColumn3.FieldName = "Haulier";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 89;
            // 
            // repositoryItemLookUpHaulier
            // 
            this.repositoryItemLookUpHaulier.AutoHeight = false;
            this.repositoryItemLookUpHaulier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpHaulier.Name = "repositoryItemLookUpHaulier";
            this.repositoryItemLookUpHaulier.NullText = "";
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "UnitNo";
            this.bandedGridColumn1.FieldName = "UnitNo";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(567, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(566, 637);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage2});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.navBarControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(560, 611);
            this.xtraTabPage3.Text = "Detail List";
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup2;
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2,
            this.navBarGroup3});
            this.navBarControl2.Location = new System.Drawing.Point(0, 0);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 430;
            this.navBarControl2.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl2.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl2.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl2.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl2.Size = new System.Drawing.Size(560, 611);
            this.navBarControl2.TabIndex = 0;
            this.navBarControl2.Text = "navBarControl2";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Container Info";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 479;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.txtDFA);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl45);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDVesselName);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl44);
            this.navBarGroupControlContainer2.Controls.Add(this.PrintButton);
            this.navBarGroupControlContainer2.Controls.Add(this.chkTranshipment);
            this.navBarGroupControlContainer2.Controls.Add(this.txtTemperature);
            this.navBarGroupControlContainer2.Controls.Add(this.chkRefer);
            this.navBarGroupControlContainer2.Controls.Add(this.chkCustom);
            this.navBarGroupControlContainer2.Controls.Add(this.chkRestow);
            this.navBarGroupControlContainer2.Controls.Add(this.chkStuffing);
            this.navBarGroupControlContainer2.Controls.Add(this.chkFumigation);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDGRemark);
            this.navBarGroupControlContainer2.Controls.Add(this.chkIsDG);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDGrossWeightUnit);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDGrossWeight);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl42);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDCheckDigit);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDBlock);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl40);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDamageRemark);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl38);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDHaulier);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDSize);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl37);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDBookRefNo);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl36);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl34);
            this.navBarGroupControlContainer2.Controls.Add(this.contDETATime);
            this.navBarGroupControlContainer2.Controls.Add(this.chkIsdamage);
            this.navBarGroupControlContainer2.Controls.Add(this.btnSave);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDPmno);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl20);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl19);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDNric);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl18);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDDriver);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl17);
            this.navBarGroupControlContainer2.Controls.Add(this.dtpDETA);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl16);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl15);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl14);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl13);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl12);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDContainerno);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl11);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDType);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDStatus);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDOperator);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDContAgent);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDSealno);
            this.navBarGroupControlContainer2.Controls.Add(this.txtDSCN);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(560, 515);
            this.navBarGroupControlContainer2.TabIndex = 0;
            // 
            // txtDFA
            // 
            this.txtDFA.Location = new System.Drawing.Point(96, 186);
            this.txtDFA.Name = "txtDFA";
            this.txtDFA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDFA.Properties.NullText = "";
            this.txtDFA.Size = new System.Drawing.Size(366, 20);
            this.txtDFA.TabIndex = 130;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(70, 189);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(20, 13);
            this.labelControl45.TabIndex = 129;
            this.labelControl45.Text = "FA :";
            // 
            // txtDVesselName
            // 
            this.txtDVesselName.Enabled = false;
            this.txtDVesselName.Location = new System.Drawing.Point(317, 7);
            this.txtDVesselName.Name = "txtDVesselName";
            this.txtDVesselName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDVesselName.Properties.Appearance.Options.UseBackColor = true;
            this.txtDVesselName.Size = new System.Drawing.Size(239, 20);
            this.txtDVesselName.TabIndex = 128;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(244, 6);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(67, 13);
            this.labelControl44.TabIndex = 127;
            this.labelControl44.Text = "Vessel Name :";
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.Location = new System.Drawing.Point(478, 403);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(78, 39);
            this.PrintButton.TabIndex = 126;
            this.PrintButton.Text = "Print";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // chkTranshipment
            // 
            this.chkTranshipment.Location = new System.Drawing.Point(397, 316);
            this.chkTranshipment.Name = "chkTranshipment";
            this.chkTranshipment.Properties.Caption = "Transhipment";
            this.chkTranshipment.Size = new System.Drawing.Size(95, 19);
            this.chkTranshipment.TabIndex = 125;
            // 
            // txtTemperature
            // 
            this.txtTemperature.Location = new System.Drawing.Point(96, 338);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(82, 20);
            this.txtTemperature.TabIndex = 124;
            // 
            // chkRefer
            // 
            this.chkRefer.Location = new System.Drawing.Point(22, 339);
            this.chkRefer.Name = "chkRefer";
            this.chkRefer.Properties.Caption = "Refer";
            this.chkRefer.Size = new System.Drawing.Size(59, 19);
            this.chkRefer.TabIndex = 123;
            // 
            // chkCustom
            // 
            this.chkCustom.Location = new System.Drawing.Point(315, 316);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Properties.Caption = "Custom";
            this.chkCustom.Size = new System.Drawing.Size(81, 19);
            this.chkCustom.TabIndex = 122;
            // 
            // chkRestow
            // 
            this.chkRestow.Location = new System.Drawing.Point(228, 316);
            this.chkRestow.Name = "chkRestow";
            this.chkRestow.Properties.Caption = "Restow";
            this.chkRestow.Size = new System.Drawing.Size(81, 19);
            this.chkRestow.TabIndex = 121;
            // 
            // chkStuffing
            // 
            this.chkStuffing.Location = new System.Drawing.Point(140, 316);
            this.chkStuffing.Name = "chkStuffing";
            this.chkStuffing.Properties.Caption = "Stuffing";
            this.chkStuffing.Size = new System.Drawing.Size(81, 19);
            this.chkStuffing.TabIndex = 120;
            // 
            // chkFumigation
            // 
            this.chkFumigation.Location = new System.Drawing.Point(22, 316);
            this.chkFumigation.Name = "chkFumigation";
            this.chkFumigation.Properties.Caption = "Fumigation";
            this.chkFumigation.Size = new System.Drawing.Size(81, 19);
            this.chkFumigation.TabIndex = 119;
            // 
            // txtDGRemark
            // 
            this.txtDGRemark.Location = new System.Drawing.Point(96, 364);
            this.txtDGRemark.Name = "txtDGRemark";
            this.txtDGRemark.Size = new System.Drawing.Size(228, 51);
            this.txtDGRemark.TabIndex = 118;
            // 
            // chkIsDG
            // 
            this.chkIsDG.Location = new System.Drawing.Point(22, 364);
            this.chkIsDG.Name = "chkIsDG";
            this.chkIsDG.Properties.Caption = "Is DG";
            this.chkIsDG.Size = new System.Drawing.Size(59, 19);
            this.chkIsDG.TabIndex = 117;
            // 
            // txtDGrossWeightUnit
            // 
            this.txtDGrossWeightUnit.EditValue = "TNE";
            this.txtDGrossWeightUnit.Enabled = false;
            this.txtDGrossWeightUnit.Location = new System.Drawing.Point(198, 110);
            this.txtDGrossWeightUnit.Name = "txtDGrossWeightUnit";
            this.txtDGrossWeightUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDGrossWeightUnit.Properties.Items.AddRange(new object[] {
            "KGM",
            "TNE"});
            this.txtDGrossWeightUnit.Size = new System.Drawing.Size(61, 20);
            this.txtDGrossWeightUnit.TabIndex = 116;
            // 
            // txtDGrossWeight
            // 
            this.txtDGrossWeight.Location = new System.Drawing.Point(96, 111);
            this.txtDGrossWeight.Name = "txtDGrossWeight";
            this.txtDGrossWeight.Properties.DisplayFormat.FormatString = "f4";
            this.txtDGrossWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDGrossWeight.Properties.EditFormat.FormatString = "f4";
            this.txtDGrossWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDGrossWeight.Properties.Mask.EditMask = "f4";
            this.txtDGrossWeight.Size = new System.Drawing.Size(96, 20);
            this.txtDGrossWeight.TabIndex = 115;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(24, 109);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(71, 13);
            this.labelControl42.TabIndex = 114;
            this.labelControl42.Text = "Gross Weight :";
            // 
            // txtDCheckDigit
            // 
            this.txtDCheckDigit.Enabled = false;
            this.txtDCheckDigit.Location = new System.Drawing.Point(198, 29);
            this.txtDCheckDigit.Name = "txtDCheckDigit";
            this.txtDCheckDigit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDCheckDigit.Properties.Appearance.Options.UseBackColor = true;
            this.txtDCheckDigit.Size = new System.Drawing.Size(23, 20);
            this.txtDCheckDigit.TabIndex = 113;
            // 
            // txtDBlock
            // 
            this.txtDBlock.Location = new System.Drawing.Point(347, 363);
            this.txtDBlock.Name = "txtDBlock";
            this.txtDBlock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txtDBlock.Properties.Appearance.Options.UseFont = true;
            this.txtDBlock.Properties.ReadOnly = true;
            this.txtDBlock.Size = new System.Drawing.Size(125, 39);
            this.txtDBlock.TabIndex = 112;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(347, 344);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(31, 13);
            this.labelControl40.TabIndex = 111;
            this.labelControl40.Text = "Block :";
            // 
            // txtDamageRemark
            // 
            this.txtDamageRemark.Location = new System.Drawing.Point(95, 423);
            this.txtDamageRemark.Name = "txtDamageRemark";
            this.txtDamageRemark.Size = new System.Drawing.Size(228, 51);
            this.txtDamageRemark.TabIndex = 106;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(50, 238);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(40, 13);
            this.labelControl38.TabIndex = 83;
            this.labelControl38.Text = "Haulier :";
            // 
            // txtDHaulier
            // 
            this.txtDHaulier.Location = new System.Drawing.Point(96, 235);
            this.txtDHaulier.Name = "txtDHaulier";
            this.txtDHaulier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDHaulier.Properties.NullText = "";
            this.txtDHaulier.Size = new System.Drawing.Size(366, 20);
            this.txtDHaulier.TabIndex = 82;
            // 
            // txtDSize
            // 
            this.txtDSize.Location = new System.Drawing.Point(96, 57);
            this.txtDSize.Name = "txtDSize";
            this.txtDSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDSize.Properties.NullText = "";
            this.txtDSize.Size = new System.Drawing.Size(96, 20);
            this.txtDSize.TabIndex = 81;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(63, 6);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(27, 13);
            this.labelControl37.TabIndex = 78;
            this.labelControl37.Text = "SCN :";
            // 
            // txtDBookRefNo
            // 
            this.txtDBookRefNo.Enabled = false;
            this.txtDBookRefNo.Location = new System.Drawing.Point(317, 33);
            this.txtDBookRefNo.Name = "txtDBookRefNo";
            this.txtDBookRefNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDBookRefNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtDBookRefNo.Size = new System.Drawing.Size(145, 20);
            this.txtDBookRefNo.TabIndex = 76;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(231, 36);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(80, 13);
            this.labelControl36.TabIndex = 75;
            this.labelControl36.Text = "Booking Ref No :";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(4, 165);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(86, 13);
            this.labelControl34.TabIndex = 74;
            this.labelControl34.Text = "Container Agent :";
            // 
            // contDETATime
            // 
            this.contDETATime.EditValue = "00:00";
            this.contDETATime.Enabled = false;
            this.contDETATime.Location = new System.Drawing.Point(184, 209);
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
            // chkIsdamage
            // 
            this.chkIsdamage.Location = new System.Drawing.Point(16, 423);
            this.chkIsdamage.Name = "chkIsdamage";
            this.chkIsdamage.Properties.Caption = "Is Damaged";
            this.chkIsdamage.Size = new System.Drawing.Size(83, 19);
            this.chkIsdamage.TabIndex = 22;
            this.chkIsdamage.CheckedChanged += new System.EventHandler(this.chkIsdamage_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(478, 448);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 39);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtDPmno
            // 
            this.txtDPmno.Location = new System.Drawing.Point(96, 261);
            this.txtDPmno.Name = "txtDPmno";
            this.txtDPmno.Size = new System.Drawing.Size(142, 20);
            this.txtDPmno.TabIndex = 20;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(53, 264);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(37, 13);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Text = "PM No :";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(16, 139);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 13);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Text = "Box Operator :";
            // 
            // txtDNric
            // 
            this.txtDNric.Location = new System.Drawing.Point(399, 290);
            this.txtDNric.Name = "txtDNric";
            this.txtDNric.Size = new System.Drawing.Size(120, 20);
            this.txtDNric.TabIndex = 16;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(399, 271);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(32, 13);
            this.labelControl18.TabIndex = 15;
            this.labelControl18.Text = "NRIC :";
            // 
            // txtDDriver
            // 
            this.txtDDriver.Location = new System.Drawing.Point(96, 290);
            this.txtDDriver.Name = "txtDDriver";
            this.txtDDriver.Size = new System.Drawing.Size(297, 20);
            this.txtDDriver.TabIndex = 14;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(24, 293);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(66, 13);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "Driver Name :";
            // 
            // dtpDETA
            // 
            this.dtpDETA.EditValue = null;
            this.dtpDETA.Enabled = false;
            this.dtpDETA.Location = new System.Drawing.Point(96, 209);
            this.dtpDETA.Name = "dtpDETA";
            this.dtpDETA.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.dtpDETA.Properties.Appearance.Options.UseBackColor = true;
            this.dtpDETA.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtpDETA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtpDETA.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtpDETA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDETA.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtpDETA.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpDETA.Size = new System.Drawing.Size(82, 20);
            this.dtpDETA.TabIndex = 12;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(17, 212);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(73, 13);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Text = "Gate In (ETA) :";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(47, 88);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "Seal No :";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(200, 88);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(38, 13);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Status :";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(207, 62);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(31, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Type :";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(64, 62);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "Size :";
            // 
            // txtDContainerno
            // 
            this.txtDContainerno.Enabled = false;
            this.txtDContainerno.Location = new System.Drawing.Point(96, 29);
            this.txtDContainerno.Name = "txtDContainerno";
            this.txtDContainerno.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDContainerno.Properties.Appearance.Options.UseBackColor = true;
            this.txtDContainerno.Size = new System.Drawing.Size(96, 20);
            this.txtDContainerno.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Container No :";
            // 
            // txtDType
            // 
            this.txtDType.Location = new System.Drawing.Point(244, 59);
            this.txtDType.Name = "txtDType";
            this.txtDType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDType.Properties.NullText = "";
            this.txtDType.Size = new System.Drawing.Size(218, 20);
            this.txtDType.TabIndex = 51;
            // 
            // txtDStatus
            // 
            this.txtDStatus.Location = new System.Drawing.Point(244, 85);
            this.txtDStatus.Name = "txtDStatus";
            this.txtDStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDStatus.Properties.NullText = "";
            this.txtDStatus.Size = new System.Drawing.Size(132, 20);
            this.txtDStatus.TabIndex = 52;
            // 
            // txtDOperator
            // 
            this.txtDOperator.Location = new System.Drawing.Point(96, 136);
            this.txtDOperator.Name = "txtDOperator";
            this.txtDOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDOperator.Properties.NullText = "";
            this.txtDOperator.Size = new System.Drawing.Size(366, 20);
            this.txtDOperator.TabIndex = 53;
            // 
            // txtDContAgent
            // 
            this.txtDContAgent.Location = new System.Drawing.Point(96, 162);
            this.txtDContAgent.Name = "txtDContAgent";
            this.txtDContAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDContAgent.Properties.NullText = "";
            this.txtDContAgent.Size = new System.Drawing.Size(366, 20);
            this.txtDContAgent.TabIndex = 73;
            // 
            // txtDSealno
            // 
            this.txtDSealno.Location = new System.Drawing.Point(96, 85);
            this.txtDSealno.Name = "txtDSealno";
            this.txtDSealno.Size = new System.Drawing.Size(96, 20);
            this.txtDSealno.TabIndex = 10;
            // 
            // txtDSCN
            // 
            this.txtDSCN.Enabled = false;
            this.txtDSCN.Location = new System.Drawing.Point(96, 3);
            this.txtDSCN.Name = "txtDSCN";
            this.txtDSCN.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDSCN.Properties.Appearance.Options.UseBackColor = true;
            this.txtDSCN.Size = new System.Drawing.Size(142, 20);
            this.txtDSCN.TabIndex = 79;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.txtContNoFind);
            this.navBarGroupControlContainer3.Controls.Add(this.labelControl33);
            this.navBarGroupControlContainer3.Controls.Add(this.btnFind);
            this.navBarGroupControlContainer3.Controls.Add(this.dgGridFind);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(479, 456);
            this.navBarGroupControlContainer3.TabIndex = 1;
            // 
            // txtContNoFind
            // 
            this.txtContNoFind.Location = new System.Drawing.Point(378, 81);
            this.txtContNoFind.Name = "txtContNoFind";
            this.txtContNoFind.Size = new System.Drawing.Size(98, 20);
            this.txtContNoFind.TabIndex = 24;
            this.txtContNoFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContNoFind_KeyPress);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(380, 62);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(70, 13);
            this.labelControl33.TabIndex = 23;
            this.labelControl33.Text = "Container No :";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(378, 3);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(98, 39);
            this.btnFind.TabIndex = 14;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // dgGridFind
            // 
            this.dgGridFind.Location = new System.Drawing.Point(3, 3);
            this.dgGridFind.MainView = this.gridView2;
            this.dgGridFind.Name = "dgGridFind";
            this.dgGridFind.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dgGridFind.Size = new System.Drawing.Size(369, 447);
            this.dgGridFind.TabIndex = 1;
            this.dgGridFind.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.Findcontainerno,
            this.Findpmno,
            this.Finddateissue,
            this.Finddriver});
            this.gridView2.GridControl = this.dgGridFind;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Select";
            this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 44;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // Findcontainerno
            // 
            this.Findcontainerno.Caption = "Container No";
            this.Findcontainerno.FieldName = "ContainerNo";
            this.Findcontainerno.Name = "Findcontainerno";
            this.Findcontainerno.Visible = true;
            this.Findcontainerno.VisibleIndex = 1;
            this.Findcontainerno.Width = 76;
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
            this.Finddateissue.Width = 91;
            // 
            // Finddriver
            // 
            this.Finddriver.Caption = "Driver Name";
            this.Finddriver.FieldName = "Driver_Name";
            this.Finddriver.Name = "Finddriver";
            this.Finddriver.Visible = true;
            this.Finddriver.VisibleIndex = 2;
            this.Finddriver.Width = 83;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Search Containers";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 406;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(560, 611);
            this.xtraTabPage2.Text = "Insert Container";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl46);
            this.groupControl2.Controls.Add(this.txtInFA);
            this.groupControl2.Controls.Add(this.txtInGrossWeightUnit);
            this.groupControl2.Controls.Add(this.txtInGrossWeight);
            this.groupControl2.Controls.Add(this.labelControl43);
            this.groupControl2.Controls.Add(this.chkInTranshipment);
            this.groupControl2.Controls.Add(this.txtInTemperature);
            this.groupControl2.Controls.Add(this.chkInRefer);
            this.groupControl2.Controls.Add(this.chkInCustom);
            this.groupControl2.Controls.Add(this.chkInRestow);
            this.groupControl2.Controls.Add(this.chkInStuffing);
            this.groupControl2.Controls.Add(this.chkInFumigation);
            this.groupControl2.Controls.Add(this.txtInDGRemark);
            this.groupControl2.Controls.Add(this.chkInIsDG);
            this.groupControl2.Controls.Add(this.txtInCheckDigit);
            this.groupControl2.Controls.Add(this.txtInBlock);
            this.groupControl2.Controls.Add(this.labelControl41);
            this.groupControl2.Controls.Add(this.txtInDamageRemark);
            this.groupControl2.Controls.Add(this.chkInIsdamage);
            this.groupControl2.Controls.Add(this.labelControl39);
            this.groupControl2.Controls.Add(this.txtInHaulier);
            this.groupControl2.Controls.Add(this.txtInBookRefNo);
            this.groupControl2.Controls.Add(this.labelControl35);
            this.groupControl2.Controls.Add(this.contInETATime);
            this.groupControl2.Controls.Add(this.labelControl32);
            this.groupControl2.Controls.Add(this.labelControl31);
            this.groupControl2.Controls.Add(this.btnAddSave);
            this.groupControl2.Controls.Add(this.txtInPmno);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.txtInNRIC);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.txtInDriver);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.dtpInETA);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.txtInSealno);
            this.groupControl2.Controls.Add(this.labelControl26);
            this.groupControl2.Controls.Add(this.labelControl27);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.txtInContainerno);
            this.groupControl2.Controls.Add(this.labelControl30);
            this.groupControl2.Controls.Add(this.txtInSize);
            this.groupControl2.Controls.Add(this.txtInType);
            this.groupControl2.Controls.Add(this.txtInStatus);
            this.groupControl2.Controls.Add(this.txtInScn);
            this.groupControl2.Controls.Add(this.txtInOperator);
            this.groupControl2.Controls.Add(this.txtInContAgent);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(560, 611);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Container No";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(84, 210);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(20, 13);
            this.labelControl46.TabIndex = 139;
            this.labelControl46.Text = "FA :";
            // 
            // txtInFA
            // 
            this.txtInFA.Location = new System.Drawing.Point(111, 207);
            this.txtInFA.Name = "txtInFA";
            this.txtInFA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInFA.Properties.NullText = "";
            this.txtInFA.Size = new System.Drawing.Size(373, 20);
            this.txtInFA.TabIndex = 138;
            // 
            // txtInGrossWeightUnit
            // 
            this.txtInGrossWeightUnit.EditValue = "TNE";
            this.txtInGrossWeightUnit.Enabled = false;
            this.txtInGrossWeightUnit.Location = new System.Drawing.Point(213, 130);
            this.txtInGrossWeightUnit.Name = "txtInGrossWeightUnit";
            this.txtInGrossWeightUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInGrossWeightUnit.Properties.Items.AddRange(new object[] {
            "KGM",
            "TNE"});
            this.txtInGrossWeightUnit.Size = new System.Drawing.Size(61, 20);
            this.txtInGrossWeightUnit.TabIndex = 137;
            // 
            // txtInGrossWeight
            // 
            this.txtInGrossWeight.Location = new System.Drawing.Point(111, 131);
            this.txtInGrossWeight.Name = "txtInGrossWeight";
            this.txtInGrossWeight.Properties.DisplayFormat.FormatString = "f4";
            this.txtInGrossWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInGrossWeight.Properties.EditFormat.FormatString = "f4";
            this.txtInGrossWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInGrossWeight.Properties.Mask.EditMask = "f4";
            this.txtInGrossWeight.Size = new System.Drawing.Size(96, 20);
            this.txtInGrossWeight.TabIndex = 136;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(33, 133);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(71, 13);
            this.labelControl43.TabIndex = 135;
            this.labelControl43.Text = "Gross Weight :";
            // 
            // chkInTranshipment
            // 
            this.chkInTranshipment.Location = new System.Drawing.Point(412, 345);
            this.chkInTranshipment.Name = "chkInTranshipment";
            this.chkInTranshipment.Properties.Caption = "Transhipment";
            this.chkInTranshipment.Size = new System.Drawing.Size(95, 19);
            this.chkInTranshipment.TabIndex = 134;
            // 
            // txtInTemperature
            // 
            this.txtInTemperature.Location = new System.Drawing.Point(111, 367);
            this.txtInTemperature.Name = "txtInTemperature";
            this.txtInTemperature.Size = new System.Drawing.Size(82, 20);
            this.txtInTemperature.TabIndex = 133;
            // 
            // chkInRefer
            // 
            this.chkInRefer.Location = new System.Drawing.Point(51, 368);
            this.chkInRefer.Name = "chkInRefer";
            this.chkInRefer.Properties.Caption = "Refer";
            this.chkInRefer.Size = new System.Drawing.Size(59, 19);
            this.chkInRefer.TabIndex = 132;
            // 
            // chkInCustom
            // 
            this.chkInCustom.Location = new System.Drawing.Point(330, 345);
            this.chkInCustom.Name = "chkInCustom";
            this.chkInCustom.Properties.Caption = "Custom";
            this.chkInCustom.Size = new System.Drawing.Size(81, 19);
            this.chkInCustom.TabIndex = 131;
            // 
            // chkInRestow
            // 
            this.chkInRestow.Location = new System.Drawing.Point(243, 345);
            this.chkInRestow.Name = "chkInRestow";
            this.chkInRestow.Properties.Caption = "Restow";
            this.chkInRestow.Size = new System.Drawing.Size(81, 19);
            this.chkInRestow.TabIndex = 130;
            // 
            // chkInStuffing
            // 
            this.chkInStuffing.Location = new System.Drawing.Point(155, 345);
            this.chkInStuffing.Name = "chkInStuffing";
            this.chkInStuffing.Properties.Caption = "Stuffing";
            this.chkInStuffing.Size = new System.Drawing.Size(81, 19);
            this.chkInStuffing.TabIndex = 129;
            // 
            // chkInFumigation
            // 
            this.chkInFumigation.Location = new System.Drawing.Point(51, 345);
            this.chkInFumigation.Name = "chkInFumigation";
            this.chkInFumigation.Properties.Caption = "Fumigation";
            this.chkInFumigation.Size = new System.Drawing.Size(81, 19);
            this.chkInFumigation.TabIndex = 128;
            // 
            // txtInDGRemark
            // 
            this.txtInDGRemark.Location = new System.Drawing.Point(111, 393);
            this.txtInDGRemark.Name = "txtInDGRemark";
            this.txtInDGRemark.Size = new System.Drawing.Size(228, 51);
            this.txtInDGRemark.TabIndex = 127;
            // 
            // chkInIsDG
            // 
            this.chkInIsDG.Location = new System.Drawing.Point(51, 393);
            this.chkInIsDG.Name = "chkInIsDG";
            this.chkInIsDG.Properties.Caption = "Is DG";
            this.chkInIsDG.Size = new System.Drawing.Size(59, 19);
            this.chkInIsDG.TabIndex = 126;
            // 
            // txtInCheckDigit
            // 
            this.txtInCheckDigit.Enabled = false;
            this.txtInCheckDigit.Location = new System.Drawing.Point(213, 55);
            this.txtInCheckDigit.Name = "txtInCheckDigit";
            this.txtInCheckDigit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtInCheckDigit.Properties.Appearance.Options.UseBackColor = true;
            this.txtInCheckDigit.Size = new System.Drawing.Size(40, 20);
            this.txtInCheckDigit.TabIndex = 113;
            // 
            // txtInBlock
            // 
            this.txtInBlock.Location = new System.Drawing.Point(365, 450);
            this.txtInBlock.Name = "txtInBlock";
            this.txtInBlock.Size = new System.Drawing.Size(142, 20);
            this.txtInBlock.TabIndex = 112;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(365, 431);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(31, 13);
            this.labelControl41.TabIndex = 111;
            this.labelControl41.Text = "Block :";
            // 
            // txtInDamageRemark
            // 
            this.txtInDamageRemark.Enabled = false;
            this.txtInDamageRemark.Location = new System.Drawing.Point(124, 450);
            this.txtInDamageRemark.Name = "txtInDamageRemark";
            this.txtInDamageRemark.Size = new System.Drawing.Size(205, 64);
            this.txtInDamageRemark.TabIndex = 108;
            // 
            // chkInIsdamage
            // 
            this.chkInIsdamage.Location = new System.Drawing.Point(35, 450);
            this.chkInIsdamage.Name = "chkInIsdamage";
            this.chkInIsdamage.Properties.Caption = "Is Damaged";
            this.chkInIsdamage.Size = new System.Drawing.Size(83, 19);
            this.chkInIsdamage.TabIndex = 107;
            this.chkInIsdamage.CheckedChanged += new System.EventHandler(this.chkInIsdamage_CheckedChanged);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(65, 259);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(40, 13);
            this.labelControl39.TabIndex = 85;
            this.labelControl39.Text = "Haulier :";
            // 
            // txtInHaulier
            // 
            this.txtInHaulier.Location = new System.Drawing.Point(111, 256);
            this.txtInHaulier.Name = "txtInHaulier";
            this.txtInHaulier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInHaulier.Properties.NullText = "";
            this.txtInHaulier.Size = new System.Drawing.Size(373, 20);
            this.txtInHaulier.TabIndex = 84;
            // 
            // txtInBookRefNo
            // 
            this.txtInBookRefNo.Location = new System.Drawing.Point(345, 55);
            this.txtInBookRefNo.Name = "txtInBookRefNo";
            this.txtInBookRefNo.Size = new System.Drawing.Size(136, 20);
            this.txtInBookRefNo.TabIndex = 74;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(259, 58);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(80, 13);
            this.labelControl35.TabIndex = 73;
            this.labelControl35.Text = "Booking Ref No :";
            // 
            // contInETATime
            // 
            this.contInETATime.EditValue = "00:00";
            this.contInETATime.Location = new System.Drawing.Point(199, 229);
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
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(19, 184);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(86, 13);
            this.labelControl32.TabIndex = 71;
            this.labelControl32.Text = "Container Agent :";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(78, 28);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(27, 13);
            this.labelControl31.TabIndex = 42;
            this.labelControl31.Text = "SCN :";
            // 
            // btnAddSave
            // 
            this.btnAddSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSave.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSave.Image")));
            this.btnAddSave.Location = new System.Drawing.Point(478, 523);
            this.btnAddSave.Name = "btnAddSave";
            this.btnAddSave.Size = new System.Drawing.Size(77, 39);
            this.btnAddSave.TabIndex = 41;
            this.btnAddSave.Text = "Add";
            this.btnAddSave.Click += new System.EventHandler(this.btnAddSave_Click);
            // 
            // txtInPmno
            // 
            this.txtInPmno.Location = new System.Drawing.Point(111, 282);
            this.txtInPmno.Name = "txtInPmno";
            this.txtInPmno.Size = new System.Drawing.Size(142, 20);
            this.txtInPmno.TabIndex = 40;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(68, 285);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(37, 13);
            this.labelControl21.TabIndex = 39;
            this.labelControl21.Text = "PM No :";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(33, 158);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 13);
            this.labelControl22.TabIndex = 37;
            this.labelControl22.Text = "Box Operator :";
            // 
            // txtInNRIC
            // 
            this.txtInNRIC.Location = new System.Drawing.Point(422, 313);
            this.txtInNRIC.Name = "txtInNRIC";
            this.txtInNRIC.Size = new System.Drawing.Size(120, 20);
            this.txtInNRIC.TabIndex = 36;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(422, 295);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(32, 13);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = "NRIC :";
            // 
            // txtInDriver
            // 
            this.txtInDriver.Location = new System.Drawing.Point(111, 313);
            this.txtInDriver.Name = "txtInDriver";
            this.txtInDriver.Size = new System.Drawing.Size(297, 20);
            this.txtInDriver.TabIndex = 34;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(39, 316);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(66, 13);
            this.labelControl24.TabIndex = 33;
            this.labelControl24.Text = "Driver Name :";
            // 
            // dtpInETA
            // 
            this.dtpInETA.EditValue = null;
            this.dtpInETA.Location = new System.Drawing.Point(111, 230);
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
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(31, 233);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(73, 13);
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Text = "Gate In (ETA) :";
            // 
            // txtInSealno
            // 
            this.txtInSealno.Location = new System.Drawing.Point(111, 107);
            this.txtInSealno.Name = "txtInSealno";
            this.txtInSealno.Size = new System.Drawing.Size(96, 20);
            this.txtInSealno.TabIndex = 30;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(62, 110);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(43, 13);
            this.labelControl26.TabIndex = 29;
            this.labelControl26.Text = "Seal No :";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(248, 110);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(38, 13);
            this.labelControl27.TabIndex = 27;
            this.labelControl27.Text = "Status :";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(255, 86);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(31, 13);
            this.labelControl28.TabIndex = 25;
            this.labelControl28.Text = "Type :";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(79, 86);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(26, 13);
            this.labelControl29.TabIndex = 23;
            this.labelControl29.Text = "Size :";
            // 
            // txtInContainerno
            // 
            this.txtInContainerno.Location = new System.Drawing.Point(111, 55);
            this.txtInContainerno.Name = "txtInContainerno";
            this.txtInContainerno.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInContainerno.Size = new System.Drawing.Size(96, 20);
            this.txtInContainerno.TabIndex = 22;
            this.txtInContainerno.TextChanged += new System.EventHandler(this.txtInContainerno_TextChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(35, 58);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(70, 13);
            this.labelControl30.TabIndex = 21;
            this.labelControl30.Text = "Container No :";
            // 
            // txtInSize
            // 
            this.txtInSize.Location = new System.Drawing.Point(111, 81);
            this.txtInSize.Name = "txtInSize";
            this.txtInSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInSize.Properties.NullText = "";
            this.txtInSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtInSize.Size = new System.Drawing.Size(96, 20);
            this.txtInSize.TabIndex = 64;
            // 
            // txtInType
            // 
            this.txtInType.Location = new System.Drawing.Point(292, 83);
            this.txtInType.Name = "txtInType";
            this.txtInType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInType.Properties.NullText = "";
            this.txtInType.Size = new System.Drawing.Size(225, 20);
            this.txtInType.TabIndex = 65;
            // 
            // txtInStatus
            // 
            this.txtInStatus.Location = new System.Drawing.Point(292, 107);
            this.txtInStatus.Name = "txtInStatus";
            this.txtInStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInStatus.Properties.NullText = "";
            this.txtInStatus.Size = new System.Drawing.Size(135, 20);
            this.txtInStatus.TabIndex = 66;
            // 
            // txtInScn
            // 
            this.txtInScn.Location = new System.Drawing.Point(111, 25);
            this.txtInScn.Name = "txtInScn";
            this.txtInScn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInScn.Properties.NullText = "";
            this.txtInScn.Properties.PopupSizeable = false;
            this.txtInScn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtInScn.Size = new System.Drawing.Size(370, 20);
            this.txtInScn.TabIndex = 68;
            this.txtInScn.EditValueChanged += new System.EventHandler(this.txtInScn_EditValueChanged);
            // 
            // txtInOperator
            // 
            this.txtInOperator.Location = new System.Drawing.Point(111, 155);
            this.txtInOperator.Name = "txtInOperator";
            this.txtInOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInOperator.Properties.NullText = "";
            this.txtInOperator.Properties.PopupSizeable = false;
            this.txtInOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtInOperator.Size = new System.Drawing.Size(373, 20);
            this.txtInOperator.TabIndex = 67;
            // 
            // txtInContAgent
            // 
            this.txtInContAgent.Location = new System.Drawing.Point(111, 181);
            this.txtInContAgent.Name = "txtInContAgent";
            this.txtInContAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInContAgent.Properties.NullText = "";
            this.txtInContAgent.Properties.PopupSizeable = false;
            this.txtInContAgent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtInContAgent.Size = new System.Drawing.Size(373, 20);
            this.txtInContAgent.TabIndex = 70;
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
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(1047, 655);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(78, 40);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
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
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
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
            this.labelControl3.Size = new System.Drawing.Size(26, 13);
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
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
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
            this.labelControl6.Size = new System.Drawing.Size(66, 13);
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
            this.labelControl7.Size = new System.Drawing.Size(32, 13);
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
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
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
            this.labelControl9.Size = new System.Drawing.Size(24, 13);
            this.labelControl9.TabIndex = 16;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(237, 211);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(18, 13);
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
            // GateInListing_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 699);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GateInListing_Form";
            this.Tag = "GateIn";
            this.Text = "Gate In";
            this.Load += new System.EventHandler(this.GateInListing_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpHaulier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.navBarControl2.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDFA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVesselName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTranshipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRestow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStuffing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFumigation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGrossWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDCheckDigit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamageRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHaulier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBookRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contDETATime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsdamage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPmno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDNric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDETA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContainerno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDContAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSealno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSCN.Properties)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.navBarGroupControlContainer3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContNoFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInFA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInGrossWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInTranshipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInRestow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInStuffing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInFumigation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDGRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInIsDG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCheckDigit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDamageRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInIsdamage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInHaulier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInBookRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contInETATime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInPmno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNRIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInETA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSealno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContainerno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInScn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInContAgent.Properties)).EndInit();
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
