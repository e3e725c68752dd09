namespace SolvoRio.SyriTia.GatePass
{
	partial class GateOutListing
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GateOutListing));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.RefreshButton = new DevExpress.XtraEditors.SimpleButton();
			this.txtTicketNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.dgGrid = new DevExpress.XtraGrid.GridControl();
			this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colSelect = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.containerno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.pmno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.Cont_ETA_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.Cont_ETA_Time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.driver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.txtDGatePassNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txtK4RegNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
			this.txtDBlock = new DevExpress.XtraEditors.TextEdit();
			this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
			this.txtDCheckDigit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
			this.txtDHaulier = new DevExpress.XtraEditors.LookUpEdit();
			this.txtDamageRemark = new DevExpress.XtraEditors.MemoEdit();
			this.txtDSize = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
			this.txtDBookRefNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.contDETATime = new DevExpress.XtraEditors.TimeEdit();
			this.chkIsdamage = new DevExpress.XtraEditors.CheckEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.txtDPmno = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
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
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
			this.navBarControl2.SuspendLayout();
			this.navBarGroupControlContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDGatePassNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtK4RegNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDBlock.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDCheckDigit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDHaulier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDamageRemark.Properties)).BeginInit();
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
			this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupControl1.Controls.Add(this.RefreshButton);
			this.groupControl1.Controls.Add(this.txtTicketNo);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.dgGrid);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(650, 611);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Gate Out List";
			// 
			// RefreshButton
			// 
			this.RefreshButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.RefreshButton.Location = new System.Drawing.Point(543, 569);
			this.RefreshButton.Name = "RefreshButton";
			this.RefreshButton.Size = new System.Drawing.Size(78, 37);
			this.RefreshButton.TabIndex = 118;
			this.RefreshButton.Text = "Refresh";
			// 
			// txtTicketNo
			// 
			this.txtTicketNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtTicketNo.Enabled = false;
			this.txtTicketNo.Location = new System.Drawing.Point(65, 571);
			this.txtTicketNo.Name = "txtTicketNo";
			this.txtTicketNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtTicketNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtTicketNo.Properties.AutoHeight = false;
			this.txtTicketNo.Size = new System.Drawing.Size(186, 35);
			this.txtTicketNo.TabIndex = 4;
			// 
			// labelControl5
			// 
			this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.labelControl5.Location = new System.Drawing.Point(13, 581);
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
            this.repositoryItemCheckSelect});
			this.dgGrid.Size = new System.Drawing.Size(643, 543);
			this.dgGrid.TabIndex = 0;
			this.dgGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
			// 
			// bandedGridView1
			// 
			this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
			this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSelect,
            this.containerno,
            this.pmno,
            this.Cont_ETA_Date,
            this.Cont_ETA_Time,
            this.driver,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3});
			this.bandedGridView1.GridControl = this.dgGrid;
			this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Cont_No", this.driver, "")});
			this.bandedGridView1.Name = "bandedGridView1";
			this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
			this.bandedGridView1.OptionsView.ShowFooter = true;
			this.bandedGridView1.OptionsView.ShowGroupPanel = false;
			this.bandedGridView1.OptionsView.ShowViewCaption = true;
			this.bandedGridView1.ViewCaption = "Gate Out Listing";
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.Caption = "SELECT";
			this.gridBand1.Columns.Add(this.colSelect);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 39;
			// 
			// colSelect
			// 
			this.colSelect.AppearanceHeader.Options.UseTextOptions = true;
			this.colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSelect.ColumnEdit = this.repositoryItemCheckSelect;
			this.colSelect.FieldName = "SELECT";
			this.colSelect.Name = "colSelect";
			this.colSelect.OptionsColumn.ShowCaption = false;
			this.colSelect.OptionsFilter.AllowFilter = false;
			this.colSelect.Visible = true;
			this.colSelect.Width = 39;
			// 
			// repositoryItemCheckSelect
			// 
			this.repositoryItemCheckSelect.AutoHeight = false;
			this.repositoryItemCheckSelect.Name = "repositoryItemCheckSelect";
			this.repositoryItemCheckSelect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckSelect.Click += new System.EventHandler(this.repositoryItemCheckSelect_Click);
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = "Container No";
			this.gridBand2.Columns.Add(this.containerno);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 89;
			// 
			// containerno
			// 
			this.containerno.AppearanceHeader.Options.UseTextOptions = true;
			this.containerno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.containerno.Caption = "Container No";
			this.containerno.FieldName = "containerno";
			this.containerno.Name = "containerno";
			this.containerno.OptionsColumn.AllowEdit = false;
			this.containerno.OptionsColumn.ShowCaption = false;
			this.containerno.SummaryItem.DisplayFormat = "Total Container Out: {0:n0}";
			this.containerno.SummaryItem.FieldName = "ContainerNo";
			this.containerno.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.containerno.Visible = true;
			this.containerno.Width = 89;
			// 
			// gridBand3
			// 
			this.gridBand3.Columns.Add(this.bandedGridColumn2);
			this.gridBand3.Columns.Add(this.bandedGridColumn1);
			this.gridBand3.Columns.Add(this.bandedGridColumn3);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Width = 200;
			// 
			// bandedGridColumn2
			// 
			this.bandedGridColumn2.Caption = "GatePass No";
			this.bandedGridColumn2.FieldName = "gatepassno";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.Visible = true;
			this.bandedGridColumn2.Width = 68;
			// 
			// bandedGridColumn1
			// 
			this.bandedGridColumn1.Caption = "SCN";
			this.bandedGridColumn1.FieldName = "scn";
			this.bandedGridColumn1.Name = "bandedGridColumn1";
			this.bandedGridColumn1.Visible = true;
			this.bandedGridColumn1.Width = 61;
			// 
			// bandedGridColumn3
			// 
			this.bandedGridColumn3.Caption = "BL No";
			this.bandedGridColumn3.FieldName = "MasterBLNo";
			this.bandedGridColumn3.Name = "bandedGridColumn3";
			this.bandedGridColumn3.Visible = true;
			this.bandedGridColumn3.Width = 71;
			// 
			// gridBand4
			// 
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.Caption = "PM No";
			this.gridBand4.Columns.Add(this.pmno);
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.Width = 42;
			// 
			// pmno
			// 
			this.pmno.AppearanceHeader.Options.UseTextOptions = true;
			this.pmno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.pmno.FieldName = "PM_No";
			this.pmno.Name = "pmno";
			this.pmno.OptionsColumn.AllowEdit = false;
			this.pmno.OptionsColumn.ShowCaption = false;
			this.pmno.Visible = true;
			this.pmno.Width = 42;
			// 
			// gridBand5
			// 
			this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand5.Caption = "Container ETA";
			this.gridBand5.Columns.Add(this.Cont_ETA_Date);
			this.gridBand5.Columns.Add(this.Cont_ETA_Time);
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Width = 130;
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
			this.Cont_ETA_Date.Width = 64;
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
			this.Cont_ETA_Time.Width = 66;
			// 
			// gridBand6
			// 
			this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand6.Caption = "Driver Name";
			this.gridBand6.Columns.Add(this.driver);
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.Width = 125;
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
			this.driver.Width = 125;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControl1.Location = new System.Drawing.Point(678, 12);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
			this.xtraTabControl1.Size = new System.Drawing.Size(536, 617);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage2});
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.navBarControl2);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(530, 591);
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
			this.navBarControl2.Size = new System.Drawing.Size(530, 591);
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
			this.navBarGroupControlContainer2.Controls.Add(this.btnExit);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDGatePassNo);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl19);
			this.navBarGroupControlContainer2.Controls.Add(this.txtK4RegNo);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl42);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDBlock);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl40);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDCheckDigit);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl38);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDHaulier);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDamageRemark);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDSize);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl37);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDBookRefNo);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl36);
			this.navBarGroupControlContainer2.Controls.Add(this.contDETATime);
			this.navBarGroupControlContainer2.Controls.Add(this.chkIsdamage);
			this.navBarGroupControlContainer2.Controls.Add(this.btnSave);
			this.navBarGroupControlContainer2.Controls.Add(this.txtDPmno);
			this.navBarGroupControlContainer2.Controls.Add(this.labelControl20);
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
			this.navBarGroupControlContainer2.Size = new System.Drawing.Size(530, 495);
			this.navBarGroupControlContainer2.TabIndex = 0;
			// 
			// txtDGatePassNo
			// 
			this.txtDGatePassNo.Enabled = false;
			this.txtDGatePassNo.Location = new System.Drawing.Point(97, 61);
			this.txtDGatePassNo.Name = "txtDGatePassNo";
			this.txtDGatePassNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtDGatePassNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtDGatePassNo.Size = new System.Drawing.Size(142, 20);
			this.txtDGatePassNo.TabIndex = 131;
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(17, 67);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(71, 13);
			this.labelControl19.TabIndex = 130;
			this.labelControl19.Text = "Gate Pass No :";
			// 
			// txtK4RegNo
			// 
			this.txtK4RegNo.Enabled = false;
			this.txtK4RegNo.Location = new System.Drawing.Point(97, 144);
			this.txtK4RegNo.Name = "txtK4RegNo";
			this.txtK4RegNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtK4RegNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtK4RegNo.Size = new System.Drawing.Size(182, 20);
			this.txtK4RegNo.TabIndex = 129;
			// 
			// labelControl42
			// 
			this.labelControl42.Location = new System.Drawing.Point(32, 143);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(57, 13);
			this.labelControl42.TabIndex = 128;
			this.labelControl42.Text = "K1 Reg No :";
			// 
			// txtDBlock
			// 
			this.txtDBlock.Location = new System.Drawing.Point(400, 298);
			this.txtDBlock.Name = "txtDBlock";
			this.txtDBlock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
			this.txtDBlock.Properties.Appearance.Options.UseFont = true;
			this.txtDBlock.Properties.ReadOnly = true;
			this.txtDBlock.Size = new System.Drawing.Size(112, 39);
			this.txtDBlock.TabIndex = 127;
			// 
			// labelControl40
			// 
			this.labelControl40.Location = new System.Drawing.Point(400, 279);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(31, 13);
			this.labelControl40.TabIndex = 126;
			this.labelControl40.Text = "Block :";
			// 
			// txtDCheckDigit
			// 
			this.txtDCheckDigit.Enabled = false;
			this.txtDCheckDigit.Location = new System.Drawing.Point(199, 35);
			this.txtDCheckDigit.Name = "txtDCheckDigit";
			this.txtDCheckDigit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtDCheckDigit.Properties.Appearance.Options.UseBackColor = true;
			this.txtDCheckDigit.Size = new System.Drawing.Size(40, 20);
			this.txtDCheckDigit.TabIndex = 111;
			// 
			// labelControl38
			// 
			this.labelControl38.Location = new System.Drawing.Point(51, 180);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(40, 13);
			this.labelControl38.TabIndex = 108;
			this.labelControl38.Text = "Haulier :";
			// 
			// txtDHaulier
			// 
			this.txtDHaulier.Location = new System.Drawing.Point(97, 177);
			this.txtDHaulier.Name = "txtDHaulier";
			this.txtDHaulier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDHaulier.Properties.NullText = "";
			this.txtDHaulier.Size = new System.Drawing.Size(366, 20);
			this.txtDHaulier.TabIndex = 107;
			// 
			// txtDamageRemark
			// 
			this.txtDamageRemark.Location = new System.Drawing.Point(97, 276);
			this.txtDamageRemark.Name = "txtDamageRemark";
			this.txtDamageRemark.Size = new System.Drawing.Size(297, 82);
			this.txtDamageRemark.TabIndex = 106;
			// 
			// txtDSize
			// 
			this.txtDSize.Location = new System.Drawing.Point(97, 86);
			this.txtDSize.Name = "txtDSize";
			this.txtDSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDSize.Properties.NullText = "";
			this.txtDSize.Size = new System.Drawing.Size(96, 20);
			this.txtDSize.TabIndex = 81;
			// 
			// labelControl37
			// 
			this.labelControl37.Location = new System.Drawing.Point(64, 12);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(27, 13);
			this.labelControl37.TabIndex = 78;
			this.labelControl37.Text = "SCN :";
			// 
			// txtDBookRefNo
			// 
			this.txtDBookRefNo.Enabled = false;
			this.txtDBookRefNo.Location = new System.Drawing.Point(331, 9);
			this.txtDBookRefNo.Name = "txtDBookRefNo";
			this.txtDBookRefNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtDBookRefNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtDBookRefNo.Size = new System.Drawing.Size(132, 20);
			this.txtDBookRefNo.TabIndex = 76;
			// 
			// labelControl36
			// 
			this.labelControl36.Location = new System.Drawing.Point(291, 12);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(34, 13);
			this.labelControl36.TabIndex = 75;
			this.labelControl36.Text = "BL No :";
			// 
			// contDETATime
			// 
			this.contDETATime.EditValue = "00:00";
			this.contDETATime.Enabled = false;
			this.contDETATime.Location = new System.Drawing.Point(419, 35);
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
			this.chkIsdamage.Location = new System.Drawing.Point(10, 279);
			this.chkIsdamage.Name = "chkIsdamage";
			this.chkIsdamage.Properties.Caption = "Is Damaged";
			this.chkIsdamage.Size = new System.Drawing.Size(83, 19);
			this.chkIsdamage.TabIndex = 22;
			this.chkIsdamage.CheckedChanged += new System.EventHandler(this.chkIsdamage_CheckedChanged);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(445, 366);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(78, 39);
			this.btnSave.TabIndex = 21;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtDPmno
			// 
			this.txtDPmno.Location = new System.Drawing.Point(97, 203);
			this.txtDPmno.Name = "txtDPmno";
			this.txtDPmno.Size = new System.Drawing.Size(182, 20);
			this.txtDPmno.TabIndex = 20;
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(51, 206);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(37, 13);
			this.labelControl20.TabIndex = 19;
			this.labelControl20.Text = "PM No :";
			// 
			// txtDNric
			// 
			this.txtDNric.Location = new System.Drawing.Point(381, 225);
			this.txtDNric.Name = "txtDNric";
			this.txtDNric.Size = new System.Drawing.Size(142, 20);
			this.txtDNric.TabIndex = 16;
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(381, 210);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(32, 13);
			this.labelControl18.TabIndex = 15;
			this.labelControl18.Text = "NRIC :";
			// 
			// txtDDriver
			// 
			this.txtDDriver.Location = new System.Drawing.Point(97, 229);
			this.txtDDriver.Name = "txtDDriver";
			this.txtDDriver.Size = new System.Drawing.Size(278, 20);
			this.txtDDriver.TabIndex = 14;
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(25, 232);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(66, 13);
			this.labelControl17.TabIndex = 13;
			this.labelControl17.Text = "Driver Name :";
			// 
			// dtpDETA
			// 
			this.dtpDETA.EditValue = null;
			this.dtpDETA.Enabled = false;
			this.dtpDETA.Location = new System.Drawing.Point(331, 35);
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
			this.labelControl16.Location = new System.Drawing.Point(252, 38);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(81, 13);
			this.labelControl16.TabIndex = 11;
			this.labelControl16.Text = "Gate Out (ETA) :";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(48, 121);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(43, 13);
			this.labelControl15.TabIndex = 9;
			this.labelControl15.Text = "Seal No :";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(201, 117);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(38, 13);
			this.labelControl14.TabIndex = 7;
			this.labelControl14.Text = "Status :";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(208, 91);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(31, 13);
			this.labelControl13.TabIndex = 5;
			this.labelControl13.Text = "Type :";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(65, 91);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(26, 13);
			this.labelControl12.TabIndex = 2;
			this.labelControl12.Text = "Size :";
			// 
			// txtDContainerno
			// 
			this.txtDContainerno.Enabled = false;
			this.txtDContainerno.Location = new System.Drawing.Point(97, 35);
			this.txtDContainerno.Name = "txtDContainerno";
			this.txtDContainerno.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtDContainerno.Properties.Appearance.Options.UseBackColor = true;
			this.txtDContainerno.Size = new System.Drawing.Size(96, 20);
			this.txtDContainerno.TabIndex = 1;
			this.txtDContainerno.TextChanged += new System.EventHandler(this.txtDContainerno_TextChanged);
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(21, 38);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(70, 13);
			this.labelControl11.TabIndex = 0;
			this.labelControl11.Text = "Container No :";
			// 
			// txtDType
			// 
			this.txtDType.Location = new System.Drawing.Point(245, 88);
			this.txtDType.Name = "txtDType";
			this.txtDType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDType.Properties.NullText = "";
			this.txtDType.Size = new System.Drawing.Size(218, 20);
			this.txtDType.TabIndex = 51;
			// 
			// txtDStatus
			// 
			this.txtDStatus.Location = new System.Drawing.Point(245, 114);
			this.txtDStatus.Name = "txtDStatus";
			this.txtDStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDStatus.Properties.NullText = "";
			this.txtDStatus.Size = new System.Drawing.Size(132, 20);
			this.txtDStatus.TabIndex = 52;
			// 
			// txtDOperator
			// 
			this.txtDOperator.Location = new System.Drawing.Point(97, 437);
			this.txtDOperator.Name = "txtDOperator";
			this.txtDOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDOperator.Properties.NullText = "";
			this.txtDOperator.Size = new System.Drawing.Size(366, 20);
			this.txtDOperator.TabIndex = 53;
			this.txtDOperator.Visible = false;
			// 
			// txtDContAgent
			// 
			this.txtDContAgent.Location = new System.Drawing.Point(97, 411);
			this.txtDContAgent.Name = "txtDContAgent";
			this.txtDContAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDContAgent.Properties.NullText = "";
			this.txtDContAgent.Size = new System.Drawing.Size(366, 20);
			this.txtDContAgent.TabIndex = 73;
			this.txtDContAgent.Visible = false;
			// 
			// txtDSealno
			// 
			this.txtDSealno.Location = new System.Drawing.Point(97, 114);
			this.txtDSealno.Name = "txtDSealno";
			this.txtDSealno.Size = new System.Drawing.Size(96, 20);
			this.txtDSealno.TabIndex = 10;
			// 
			// txtDSCN
			// 
			this.txtDSCN.Enabled = false;
			this.txtDSCN.Location = new System.Drawing.Point(97, 9);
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
			this.navBarGroupControlContainer3.Size = new System.Drawing.Size(568, 495);
			this.navBarGroupControlContainer3.TabIndex = 1;
			// 
			// txtContNoFind
			// 
			this.txtContNoFind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtContNoFind.Location = new System.Drawing.Point(467, 71);
			this.txtContNoFind.Name = "txtContNoFind";
			this.txtContNoFind.Size = new System.Drawing.Size(98, 20);
			this.txtContNoFind.TabIndex = 24;
			this.txtContNoFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContNoFind_KeyPress);
			// 
			// labelControl33
			// 
			this.labelControl33.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelControl33.Location = new System.Drawing.Point(469, 52);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(70, 13);
			this.labelControl33.TabIndex = 23;
			this.labelControl33.Text = "Container No :";
			// 
			// btnFind
			// 
			this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
			this.btnFind.Location = new System.Drawing.Point(495, 3);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(70, 39);
			this.btnFind.TabIndex = 14;
			this.btnFind.Text = "Find";
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// dgGridFind
			// 
			this.dgGridFind.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgGridFind.Location = new System.Drawing.Point(3, 3);
			this.dgGridFind.MainView = this.gridView2;
			this.dgGridFind.Name = "dgGridFind";
			this.dgGridFind.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
			this.dgGridFind.Size = new System.Drawing.Size(458, 480);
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
			this.xtraTabPage2.Size = new System.Drawing.Size(530, 591);
			this.xtraTabPage2.Text = "Insert Container";
			// 
			// groupControl2
			// 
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
			this.groupControl2.Size = new System.Drawing.Size(530, 591);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "Container No";
			// 
			// txtInCheckDigit
			// 
			this.txtInCheckDigit.Enabled = false;
			this.txtInCheckDigit.Location = new System.Drawing.Point(201, 64);
			this.txtInCheckDigit.Name = "txtInCheckDigit";
			this.txtInCheckDigit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.txtInCheckDigit.Properties.Appearance.Options.UseBackColor = true;
			this.txtInCheckDigit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtInCheckDigit.Size = new System.Drawing.Size(40, 20);
			this.txtInCheckDigit.TabIndex = 115;
			// 
			// txtInBlock
			// 
			this.txtInBlock.Location = new System.Drawing.Point(99, 392);
			this.txtInBlock.Name = "txtInBlock";
			this.txtInBlock.Size = new System.Drawing.Size(142, 20);
			this.txtInBlock.TabIndex = 114;
			// 
			// labelControl41
			// 
			this.labelControl41.Location = new System.Drawing.Point(62, 395);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(31, 13);
			this.labelControl41.TabIndex = 113;
			this.labelControl41.Text = "Block :";
			// 
			// txtInDamageRemark
			// 
			this.txtInDamageRemark.Enabled = false;
			this.txtInDamageRemark.Location = new System.Drawing.Point(99, 304);
			this.txtInDamageRemark.Name = "txtInDamageRemark";
			this.txtInDamageRemark.Size = new System.Drawing.Size(205, 82);
			this.txtInDamageRemark.TabIndex = 112;
			// 
			// chkInIsdamage
			// 
			this.chkInIsdamage.Location = new System.Drawing.Point(10, 304);
			this.chkInIsdamage.Name = "chkInIsdamage";
			this.chkInIsdamage.Properties.Caption = "Is Damaged";
			this.chkInIsdamage.Size = new System.Drawing.Size(83, 19);
			this.chkInIsdamage.TabIndex = 111;
			this.chkInIsdamage.CheckedChanged += new System.EventHandler(this.chkInIsdamage_CheckedChanged);
			// 
			// labelControl39
			// 
			this.labelControl39.Location = new System.Drawing.Point(53, 203);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(40, 13);
			this.labelControl39.TabIndex = 110;
			this.labelControl39.Text = "Haulier :";
			// 
			// txtInHaulier
			// 
			this.txtInHaulier.Location = new System.Drawing.Point(99, 200);
			this.txtInHaulier.Name = "txtInHaulier";
			this.txtInHaulier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInHaulier.Properties.NullText = "";
			this.txtInHaulier.Size = new System.Drawing.Size(373, 20);
			this.txtInHaulier.TabIndex = 109;
			// 
			// txtInBookRefNo
			// 
			this.txtInBookRefNo.Location = new System.Drawing.Point(336, 34);
			this.txtInBookRefNo.Name = "txtInBookRefNo";
			this.txtInBookRefNo.Size = new System.Drawing.Size(136, 20);
			this.txtInBookRefNo.TabIndex = 74;
			// 
			// labelControl35
			// 
			this.labelControl35.Location = new System.Drawing.Point(250, 37);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(80, 13);
			this.labelControl35.TabIndex = 73;
			this.labelControl35.Text = "Booking Ref No :";
			// 
			// contInETATime
			// 
			this.contInETATime.EditValue = "00:00";
			this.contInETATime.Location = new System.Drawing.Point(421, 64);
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
			this.labelControl32.Location = new System.Drawing.Point(7, 177);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(86, 13);
			this.labelControl32.TabIndex = 71;
			this.labelControl32.Text = "Container Agent :";
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(66, 41);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(27, 13);
			this.labelControl31.TabIndex = 42;
			this.labelControl31.Text = "SCN :";
			// 
			// btnAddSave
			// 
			this.btnAddSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnAddSave.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSave.Image")));
			this.btnAddSave.Location = new System.Drawing.Point(448, 347);
			this.btnAddSave.Name = "btnAddSave";
			this.btnAddSave.Size = new System.Drawing.Size(77, 39);
			this.btnAddSave.TabIndex = 41;
			this.btnAddSave.Text = "Add";
			this.btnAddSave.Click += new System.EventHandler(this.btnAddSave_Click);
			// 
			// txtInPmno
			// 
			this.txtInPmno.Location = new System.Drawing.Point(99, 278);
			this.txtInPmno.Name = "txtInPmno";
			this.txtInPmno.Size = new System.Drawing.Size(142, 20);
			this.txtInPmno.TabIndex = 40;
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(56, 281);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(37, 13);
			this.labelControl21.TabIndex = 39;
			this.labelControl21.Text = "PM No :";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(21, 151);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(72, 13);
			this.labelControl22.TabIndex = 37;
			this.labelControl22.Text = "Box Operator :";
			// 
			// txtInNRIC
			// 
			this.txtInNRIC.Location = new System.Drawing.Point(99, 252);
			this.txtInNRIC.Name = "txtInNRIC";
			this.txtInNRIC.Size = new System.Drawing.Size(142, 20);
			this.txtInNRIC.TabIndex = 36;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(61, 255);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(32, 13);
			this.labelControl23.TabIndex = 35;
			this.labelControl23.Text = "NRIC :";
			// 
			// txtInDriver
			// 
			this.txtInDriver.Location = new System.Drawing.Point(99, 226);
			this.txtInDriver.Name = "txtInDriver";
			this.txtInDriver.Size = new System.Drawing.Size(297, 20);
			this.txtInDriver.TabIndex = 34;
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(27, 229);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(66, 13);
			this.labelControl24.TabIndex = 33;
			this.labelControl24.Text = "Driver Name :";
			// 
			// dtpInETA
			// 
			this.dtpInETA.EditValue = null;
			this.dtpInETA.Location = new System.Drawing.Point(337, 64);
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
			this.labelControl25.Location = new System.Drawing.Point(257, 67);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(81, 13);
			this.labelControl25.TabIndex = 31;
			this.labelControl25.Text = "Gate Out (ETA) :";
			// 
			// txtInSealno
			// 
			this.txtInSealno.Location = new System.Drawing.Point(99, 122);
			this.txtInSealno.Name = "txtInSealno";
			this.txtInSealno.Size = new System.Drawing.Size(96, 20);
			this.txtInSealno.TabIndex = 30;
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(50, 125);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(43, 13);
			this.labelControl26.TabIndex = 29;
			this.labelControl26.Text = "Seal No :";
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(203, 125);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(38, 13);
			this.labelControl27.TabIndex = 27;
			this.labelControl27.Text = "Status :";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(210, 95);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(31, 13);
			this.labelControl28.TabIndex = 25;
			this.labelControl28.Text = "Type :";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(67, 95);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(26, 13);
			this.labelControl29.TabIndex = 23;
			this.labelControl29.Text = "Size :";
			// 
			// txtInContainerno
			// 
			this.txtInContainerno.Location = new System.Drawing.Point(99, 64);
			this.txtInContainerno.Name = "txtInContainerno";
			this.txtInContainerno.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtInContainerno.Size = new System.Drawing.Size(96, 20);
			this.txtInContainerno.TabIndex = 22;
			this.txtInContainerno.TextChanged += new System.EventHandler(this.txtInContainerno_TextChanged);
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(23, 67);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(70, 13);
			this.labelControl30.TabIndex = 21;
			this.labelControl30.Text = "Container No :";
			// 
			// txtInSize
			// 
			this.txtInSize.Location = new System.Drawing.Point(99, 90);
			this.txtInSize.Name = "txtInSize";
			this.txtInSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInSize.Properties.NullText = "";
			this.txtInSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtInSize.Size = new System.Drawing.Size(96, 20);
			this.txtInSize.TabIndex = 64;
			// 
			// txtInType
			// 
			this.txtInType.Location = new System.Drawing.Point(247, 92);
			this.txtInType.Name = "txtInType";
			this.txtInType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInType.Properties.NullText = "";
			this.txtInType.Size = new System.Drawing.Size(225, 20);
			this.txtInType.TabIndex = 65;
			// 
			// txtInStatus
			// 
			this.txtInStatus.Location = new System.Drawing.Point(247, 122);
			this.txtInStatus.Name = "txtInStatus";
			this.txtInStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInStatus.Properties.NullText = "";
			this.txtInStatus.Size = new System.Drawing.Size(135, 20);
			this.txtInStatus.TabIndex = 66;
			// 
			// txtInScn
			// 
			this.txtInScn.Location = new System.Drawing.Point(99, 34);
			this.txtInScn.Name = "txtInScn";
			this.txtInScn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInScn.Properties.NullText = "";
			this.txtInScn.Properties.PopupSizeable = false;
			this.txtInScn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtInScn.Size = new System.Drawing.Size(142, 20);
			this.txtInScn.TabIndex = 68;
			// 
			// txtInOperator
			// 
			this.txtInOperator.Location = new System.Drawing.Point(99, 148);
			this.txtInOperator.Name = "txtInOperator";
			this.txtInOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInOperator.Properties.NullText = "";
			this.txtInOperator.Properties.PopupSizeable = false;
			this.txtInOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtInOperator.Size = new System.Drawing.Size(373, 20);
			this.txtInOperator.TabIndex = 67;
			// 
			// txtInContAgent
			// 
			this.txtInContAgent.Location = new System.Drawing.Point(99, 174);
			this.txtInContAgent.Name = "txtInContAgent";
			this.txtInContAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtInContAgent.Properties.NullText = "";
			this.txtInContAgent.Properties.PopupSizeable = false;
			this.txtInContAgent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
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
			this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.Location = new System.Drawing.Point(445, 414);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(78, 39);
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
			// GateOutListing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1218, 635);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.groupControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "GateOutListing";
			this.Tag = "GateOut";
			this.Text = "Gate Out";
			this.Load += new System.EventHandler(this.GateOutListing_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTicketNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
			this.navBarControl2.ResumeLayout(false);
			this.navBarGroupControlContainer2.ResumeLayout(false);
			this.navBarGroupControlContainer2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDGatePassNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtK4RegNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDBlock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDCheckDigit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDHaulier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDamageRemark.Properties)).EndInit();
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

		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraGrid.GridControl dgGrid;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckSelect;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.TextEdit txtTicketNo;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.SimpleButton btnExit;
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
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.SimpleButton btnAddSave;
		private DevExpress.XtraEditors.TextEdit txtInPmno;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit txtInNRIC;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txtInDriver;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.DateEdit dtpInETA;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.TextEdit txtInSealno;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.TextEdit txtInContainerno;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraNavBar.NavBarControl navBarControl2;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
		private DevExpress.XtraEditors.CheckEdit chkIsdamage;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.TextEdit txtDPmno;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit txtDNric;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.TextEdit txtDDriver;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.DateEdit dtpDETA;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txtDContainerno;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
		private DevExpress.XtraEditors.SimpleButton btnFind;
		private DevExpress.XtraGrid.GridControl dgGridFind;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn Findcontainerno;
		private DevExpress.XtraGrid.Columns.GridColumn Findpmno;
		private DevExpress.XtraGrid.Columns.GridColumn Finddateissue;
		private DevExpress.XtraGrid.Columns.GridColumn Finddriver;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.TimeEdit contDETATime;
		private DevExpress.XtraEditors.TimeEdit contInETATime;
		private DevExpress.XtraEditors.TextEdit txtContNoFind;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.TextEdit txtDBookRefNo;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.TextEdit txtInBookRefNo;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private DevExpress.XtraEditors.LookUpEdit txtInSize;
		private DevExpress.XtraEditors.LookUpEdit txtInType;
		private DevExpress.XtraEditors.LookUpEdit txtInStatus;
		private DevExpress.XtraEditors.LookUpEdit txtInScn;
		private DevExpress.XtraEditors.LookUpEdit txtInOperator;
		private DevExpress.XtraEditors.LookUpEdit txtInContAgent;
		private DevExpress.XtraEditors.LookUpEdit txtDType;
		private DevExpress.XtraEditors.LookUpEdit txtDStatus;
		private DevExpress.XtraEditors.LookUpEdit txtDOperator;
		private DevExpress.XtraEditors.LookUpEdit txtDContAgent;
		private DevExpress.XtraEditors.TextEdit txtDSealno;
		private DevExpress.XtraEditors.LookUpEdit txtDSize;
		private DevExpress.XtraEditors.TextEdit txtDSCN;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelect;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn containerno;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn pmno;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Cont_ETA_Date;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Cont_ETA_Time;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn driver;
		private DevExpress.XtraEditors.LabelControl labelControl38;
		private DevExpress.XtraEditors.LookUpEdit txtDHaulier;
		private DevExpress.XtraEditors.MemoEdit txtDamageRemark;
		private DevExpress.XtraEditors.LabelControl labelControl39;
		private DevExpress.XtraEditors.LookUpEdit txtInHaulier;
		private DevExpress.XtraEditors.MemoEdit txtInDamageRemark;
		private DevExpress.XtraEditors.CheckEdit chkInIsdamage;
		private DevExpress.XtraEditors.TextEdit txtInBlock;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		private DevExpress.XtraEditors.TextEdit txtDCheckDigit;
		private DevExpress.XtraEditors.TextEdit txtInCheckDigit;
		private DevExpress.XtraEditors.SimpleButton RefreshButton;
		private DevExpress.XtraEditors.TextEdit txtDBlock;
		private DevExpress.XtraEditors.LabelControl labelControl40;
		private DevExpress.XtraEditors.TextEdit txtK4RegNo;
		private DevExpress.XtraEditors.LabelControl labelControl42;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraEditors.TextEdit txtDGatePassNo;
		private DevExpress.XtraEditors.LabelControl labelControl19;
	}
}
