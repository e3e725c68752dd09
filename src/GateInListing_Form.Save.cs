/*
 * Saves gate-in records for containers arriving at the gate, by two paths. The manual path builds
 * a gate pass from the entry fields and saves it. The detail path starts when a transport request
 * is ticked in the grid: its row is loaded into Fields_Transpt_Req, and the box operator, yard
 * location, container agent and vessel name are looked up and pushed into the detail editors.
 * Saving then rebuilds Fields_GatePassTable from those editors and writes the gate pass, the
 * Coprar, export item and container records, then marks the request checked in.
 * Fields_GatePassTable, Fields_Transpt_Req, TableDBDataset and GateControl_DBClass._gatePassNo
 * carry state between these steps.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Windows.Forms;

namespace SolvoRio.SyriTia.GatePass
{
  public partial class GateInListing_Form : XtraForm
  {
        /// <summary>
        /// Fills Fields_GatePassTable from the manual-entry (txtIn) controls for btnAddSave_Click.
        /// </summary>
        private void SetInputFieldValue()
        {
            // Starting from a freshly initialised record keeps values from an earlier save out of
            // this one.
            this.Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
            this.Fields_GatePassTable.scn = this.txtInScn.Text.ToString().Trim();
            this.Fields_GatePassTable.containerno = this.txtInContainerno.Text.ToString().Trim();
            this.Fields_GatePassTable.pmno = this.txtInPmno.Text.ToString().Trim();
            this.Fields_GatePassTable.driver = this.txtInDriver.Text.ToString().Trim();
            this.Fields_GatePassTable.checkinOn = System.DateTime.Now;
            this.Fields_GatePassTable.size = this.txtInSize.Text.ToString().Trim();
            this.Fields_GatePassTable.sealno = this.txtInSealno.Text.ToString().Trim();
            this.Fields_GatePassTable.boxoperator = System.Convert.ToString(this.txtInOperator.EditValue);
            this.Fields_GatePassTable.nric = this.txtInNRIC.Text.ToString().Trim();
            this.Fields_GatePassTable.type = System.Convert.ToString(this.txtInType.EditValue);
            this.Fields_GatePassTable.status = System.Convert.ToString(this.txtInStatus.EditValue);
            this.Fields_GatePassTable.contagent = System.Convert.ToString(this.txtInContAgent.EditValue);
            this.Fields_GatePassTable.bookrefno = this.txtInBookRefNo.Text.ToString().Trim();
            this.Fields_GatePassTable.isdg = this.chkIsDG.Checked;
            this.Fields_GatePassTable.damageremark = this.txtInDamageRemark.Text.ToString().Trim();
            this.Fields_GatePassTable.containerETATime = System.DateTime.Now;
            this.Fields_GatePassTable.haulier = System.Convert.ToString(this.txtInHaulier.EditValue);
            this.Fields_GatePassTable.dateissue = System.DateTime.Now;
            // The block text is stored as typed, without trimming.
            this.Fields_GatePassTable.location = this.txtInBlock.Text;
            this.Fields_GatePassTable.isCustoms = this.chkInCustom.Checked;
            this.Fields_GatePassTable.isFumigation = this.chkFumigation.Checked;
            this.Fields_GatePassTable.isRefer = this.chkInRefer.Checked;
            this.Fields_GatePassTable.isRestow = this.chkInRestow.Checked;
            this.Fields_GatePassTable.isStuffing = this.chkInStuffing.Checked;
            this.Fields_GatePassTable.isTranshipment = this.chkInTranshipment.Checked;

            Fields_GatePassTable.FA = Library_Resources.RA_InputEditor.Get_LookupValue(txtInFA);

            // Temperature and gross weight are converted only when the box is not blank; otherwise
            // they keep the values set by InitGatePassTableFieldsValue. Text that is present but
            // not numeric makes Convert throw.
            if (this.txtInTemperature.Text.ToString().Trim() != "")
                this.Fields_GatePassTable.temperatures = System.Convert.ToDecimal(this.txtInTemperature.Text.ToString());
            this.Fields_GatePassTable.grossweight_unit = this.txtInGrossWeightUnit.Text.ToString().Trim();
            if (this.txtInGrossWeight.Text.ToString().Trim()!="")
            this.Fields_GatePassTable.grossweight = System.Convert.ToDouble(this.txtInGrossWeight.Text);
        }

        /// <summary>
        /// Builds Fields_GatePassTable from the detail editors for the ticked transport request. It
        /// returns false only when no gate pass running number can be drawn.
        /// </summary>
        private bool SetUpdateFieldValue()
        {
            // UnitNo on the focused grid row decides below whether a gate pass number is drawn.
            object UnitNo = this.bandedGridView1.GetRowCellValue(this.bandedGridView1.FocusedRowHandle, "UnitNo");
            // The SCN typed in the detail box is resolved through master_scn, and the internal SCN
            // is what gets stored.
            Maintenance_BaseClass.master_scn masterScn = Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_Info(this.txtDSCN.Text.ToString().Trim());
            this.Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
            this.Fields_GatePassTable.scn = masterScn.internal_scn.ToString().Trim();
            this.Fields_GatePassTable.containerno = this.txtDContainerno.Text.ToString().Trim();
            // The cycle number is looked up from the container number, so containerno must be set
            // first.
            this.Fields_GatePassTable.cycleno = GateControlDBClass.GetCycleNo(this.Fields_GatePassTable.containerno, this.TableDBAccess);
            this.Fields_GatePassTable.pmno = this.txtDPmno.Text.ToString().Trim();
            this.Fields_GatePassTable.driver = this.txtDDriver.Text.ToString().Trim();
      this.Fields_GatePassTable.checkinOn = System.DateTime.Now;
            this.Fields_GatePassTable.size = System.Convert.ToString(this.txtDSize.EditValue);
            this.Fields_GatePassTable.sealno = this.txtDSealno.Text.ToString().Trim();
            this.Fields_GatePassTable.boxoperator = Library_Resources.RA_InputEditor.Get_LookupValue(txtDOperator);
            this.Fields_GatePassTable.contagent = System.Convert.ToString(this.txtDContAgent.EditValue);
            this.Fields_GatePassTable.nric = this.txtDNric.Text.ToString().Trim();
            this.Fields_GatePassTable.type = System.Convert.ToString(this.txtDType.EditValue);
            this.Fields_GatePassTable.status = System.Convert.ToString(this.txtDStatus.EditValue);
            this.Fields_GatePassTable.bookrefno = this.txtDBookRefNo.Text.ToString().Trim();
            this.Fields_GatePassTable.isdg = this.chkIsDG.Checked;
            this.Fields_GatePassTable.dgremark = this.txtDGRemark.Text.ToString();
            this.Fields_GatePassTable.damageremark = this.txtDamageRemark.Text.ToString().Trim();
            this.Fields_GatePassTable.TicketNo = this.txtTicketNo.Text.ToString().Trim();
            this.Fields_GatePassTable.haulier = Library_Resources.RA_InputEditor.Get_LookupValue(txtDHaulier);
            // The detail path stores an empty location.
            this.Fields_GatePassTable.location = "";
            this.Fields_GatePassTable.isCustoms = this.chkCustom.Checked;
            this.Fields_GatePassTable.isFumigation = this.chkFumigation.Checked;
            this.Fields_GatePassTable.isRefer = this.chkRefer.Checked;
            this.Fields_GatePassTable.isRestow = this.chkRestow.Checked;
            this.Fields_GatePassTable.isStuffing = this.chkStuffing.Checked;
            this.Fields_GatePassTable.isTranshipment = this.chkTranshipment.Checked;

            Fields_GatePassTable.FA = Library_Resources.RA_InputEditor.Get_LookupValue(txtDFA);

            if (this.txtTemperature.Text.ToString().Trim() != "")
                this.Fields_GatePassTable.temperatures = System.Convert.ToDecimal(this.txtTemperature.Text.ToString());
            // The unit is upper-cased so that the switch below also matches a unit typed in lower
            // case.
            this.Fields_GatePassTable.grossweight_unit = this.txtDGrossWeightUnit.Text.ToString().ToUpper();
            // There is no blank check here, so the gross weight box must hold a number.
            this.Fields_GatePassTable.grossweight = System.Convert.ToDouble(this.txtDGrossWeight.Text);
            string gatepass;
            // Tonnage comes from the unit. A gross weight of 25000 in KGM gives 25000 / 1000 = 25,
            // and 25 in TNE gives 25. Any other unit leaves tonnage at its initialised value.
            switch (this.Fields_GatePassTable.grossweight_unit)
            {
                case "KGM":
                    this.Fields_GatePassTable.tonnage = System.Convert.ToDouble(this.txtDGrossWeight.Text) / 1000.0;
                    break;
                case "TNE":
                    this.Fields_GatePassTable.tonnage = System.Convert.ToDouble(this.txtDGrossWeight.Text);
                    break;
            }
            gatepass = "";
            if (System.Convert.ToString(UnitNo).Trim() == "1")
            {
                // If no running number can be drawn, the method returns false before mode is set,
                // and btnSave_Click saves nothing.
                if (!GateControlDBClass.GetGatePassRunno(this.TableDBAccess, ref gatepass))
                {
                    System.Windows.Forms.MessageBox.Show("SaveGatePassTable");
                    return false;
                }
                // The number is kept in GateControl_DBClass._gatePassNo so that
                // SetUpdateFieldValueBRINENO can copy it onto the transport request. That means
                // this method must run before it on the same save.
                GateControl_DBClass._gatePassNo = gatepass;
                this.Fields_GatePassTable.gatepassno = GateControl_DBClass._gatePassNo;
            }
            // Unit 2 draws a number the same way as unit 1. SetUpdateFieldValueBRINENO stores it
            // in gatepassno2 instead of gatepassno. For other UnitNo values, gatepassno keeps its
            // initialised value and no number is drawn.
            if (System.Convert.ToString(UnitNo).Trim() == "2")
            {
                if (!GateControlDBClass.GetGatePassRunno(this.TableDBAccess, ref gatepass))
                {
                    System.Windows.Forms.MessageBox.Show("SaveGatePassTable");
                    return false;
                }
                GateControl_DBClass._gatePassNo = gatepass;
                this.Fields_GatePassTable.gatepassno = GateControl_DBClass._gatePassNo;
            }
            // The mode is derived from Fields_Transpt_Req, which DisplayRecord filled when the row
            // was ticked.
            this.Fields_GatePassTable.mode = GateControlDBClass.GetGateInMode(Fields_Transpt_Req, this.TableDBAccess);
            return true;
    }

        /// <summary>
        /// Marks the transport request as checked in and records which gate pass number belongs to
        /// it. This relies on SetUpdateFieldValue having set GateControl_DBClass._gatePassNo
        /// earlier in the same save.
        /// </summary>
        private void SetUpdateFieldValueBRINENO()
        {
            object UnitNo = this.bandedGridView1.GetRowCellValue(this.bandedGridView1.FocusedRowHandle, "UnitNo");
            this.Fields_Transpt_Req.checkinOn = System.DateTime.Now;
      this.Fields_Transpt_Req.checkedin = true;
      this.Fields_Transpt_Req.UpdateDate = System.DateTime.Now;
            // UnitNo is read again from the focused row, so the focus must not move between the
            // two calls.
            this.Fields_Transpt_Req.unit_no = System.Convert.ToString(UnitNo).Trim();
      if (System.Convert.ToString(UnitNo).Trim() == "1")
       this.Fields_Transpt_Req.gatepassno = GateControl_DBClass._gatePassNo;
      // For any unit other than 1 or 2, only the check-in flags, dates and unit_no are set.
      if (!(System.Convert.ToString(UnitNo).Trim() == "2"))
        return;
      this.Fields_Transpt_Req.gatepassno2 = GateControl_DBClass._gatePassNo; 
    }

        /// <summary>
        /// Doubles each single quote so that the value stays inside a quoted SQL literal: A'B
        /// becomes A''B. Null is returned as null, and string concatenation turns it into an empty
        /// literal.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Finds the box operator in two lookups. The booking header matched by SCN and booking
        /// number gives ROC_NO, and the company profile with that ROCNO gives box_operator. Only
        /// the first row of each result is used.
        /// </summary>
        private void GetBoxOperator(string mBookingNo, string mSCN, ref string mBoxOperator)
        {
            string mTableName = "Web_IFTMBChdr";
            string mSqlInstruction1 = " Select * from " + mTableName + " Where SCN = '" + QuoteSqlText(mSCN) + "' and refno = '" + QuoteSqlText(mBookingNo) + "'";
      // A failed query or an empty result returns early, which leaves mBoxOperator as the caller
      // passed it.
      if (!this.TableDBAccess.GetTableRecords(mTableName, mSqlInstruction1, ref this.TableDBDataset))
        return;
                if (this.TableDBDataset.Tables[mTableName].Rows.Count <= 0) return;
                DataRow row = this.TableDBDataset.Tables[mTableName].Rows[0];
                string mSqlInstruction2 = "SELECT * FROM Web_CompanyProfile  where ROCNO ='" + QuoteSqlText(row["ROC_NO"].ToString().Trim()) + "' ";
                // Both queries load into the shared TableDBDataset, each under its own table name.
                if (!this.TableDBAccess.GetTableRecords("Web_CompanyProfile", mSqlInstruction2, ref this.TableDBDataset))
                  return;
                if (this.TableDBDataset.Tables["Web_CompanyProfile"].Rows.Count <= 0) return;
                row = this.TableDBDataset.Tables["Web_CompanyProfile"].Rows[0];
                mBoxOperator = row["box_operator"].ToString().Trim();
        }
        
        /// <summary>
        /// Puts the planned yard location of a booking into txtDBlock. The external SCN is first
        /// turned into the internal number that Planlocation is keyed on.
        /// </summary>
        private void GetYardLocation_Booking(string mExt_SCN, string mBookingNo)
        {
            string scnInternalNo = Maintenance_BaseClass.Maintenance_ApplClass.GetSCN_InternalNo(mExt_SCN);
            string mTableName = "Planlocation";
            string mSqlInstruction = " Select * from " + mTableName + " Where SCN = '" + QuoteSqlText(scnInternalNo) + "' and refno = '" + QuoteSqlText(mBookingNo) + "'";
            // The result of the query is not checked. The row count below reads whatever the
            // dataset holds under Planlocation.
            this.TableDBAccess.GetTableRecords(mTableName, mSqlInstruction, ref this.TableDBDataset);
            string str = "";
            // When there is no row, txtDBlock is cleared. When planLoc is blank, the method
            // returns and leaves txtDBlock as it was.
            if (this.TableDBDataset.Tables[mTableName].Rows.Count > 0)
            {
                DataRow row = this.TableDBDataset.Tables[mTableName].Rows[0];
                str = row["planLoc"].ToString().Trim();
                if (str == "") return; 
                // The last character is dropped: A0102X becomes A0102.
                str = str.Substring(0, str.Length - 1);
            }
            this.txtDBlock.Text = str;
        }

        /// <summary>
        /// Loads a ticked grid row into a fresh Fields_Transpt_Req. It adds looked-up values and
        /// writes the yard block, bay and row back into the same grid row.
        /// </summary>
        private void DisplayRecord(DataRow dr)
        {
            this.Fields_Transpt_Req = GateControlDBClass.InitTranspt_ReqFieldsValue();
            this.Fields_Transpt_Req.SCN = dr["SCN"].ToString();
            this.Fields_Transpt_Req.Cont_No1 = dr["ContainerNo"].ToString();
            this.Fields_Transpt_Req.Book_Ref_No = dr["Book_Ref_No"].ToString();
            this.Fields_Transpt_Req.Cont_No1_Size = Convert.ToString(dr["ContainerSize"]);
            this.Fields_Transpt_Req.Driver_Name = dr["Driver_Name"].ToString();
            this.Fields_Transpt_Req.NRIC = dr["NRIC"].ToString();
            this.Fields_Transpt_Req.PM_No = dr["PM_No"].ToString();
            // The ETA date and time go through their string form, so a DBNull cell becomes an
            // empty string and Convert.ToDateTime throws.
            this.Fields_Transpt_Req.Cont_ETA_Date = Convert.ToDateTime(dr["Cont_ETA_Date"].ToString());
            this.Fields_Transpt_Req.Cont_ETA_Time = Convert.ToDateTime(dr["Cont_ETA_Time"].ToString());
            this.Fields_Transpt_Req.Cont_type1 = Convert.ToString(dr["ContainerType"]);
            this.Fields_Transpt_Req.Cont_Status1 = Convert.ToString(dr["ContainerStatus"]);
            this.Fields_Transpt_Req.TicketNo=dr["TicketNo"].ToString();
      this.Fields_Transpt_Req.SealNo = Convert.ToString(dr["ContainerSeal"]);
      this.Fields_Transpt_Req.Haulier = dr["Haulier"].ToString();
            this.Fields_Transpt_Req.grossweight = dr["CONT_TONNAGE"].ToString();
            // The box operator is filled in place through ref. If the lookup finds nothing, it
            // keeps the value from InitTranspt_ReqFieldsValue.
            this.GetBoxOperator(this.Fields_Transpt_Req.Book_Ref_No, this.Fields_Transpt_Req.SCN, ref this.Fields_Transpt_Req.boxoperator);
            // When is_DG is null, isdg and dgremark keep their initialised values. The other flags
            // below fall back to false, and temperature falls back to 0.
            if (!dr["is_DG"].Equals(DBNull.Value))
            {
                this.Fields_Transpt_Req.isdg = Convert.ToBoolean(dr["is_DG"]);
                this.Fields_Transpt_Req.dgremark = dr["DG_Remark"].ToString();
            }
            this.Fields_Transpt_Req.isFumigation = !dr["is_fumigation"].Equals(DBNull.Value) ? Convert.ToBoolean(dr["is_fumigation"]) : false;
            this.Fields_Transpt_Req.isCustoms = !dr["is_customs"].Equals(DBNull.Value) ? Convert.ToBoolean(dr["is_customs"]) : false;
            this.Fields_Transpt_Req.isRefer = !dr["is_refer"].Equals(DBNull.Value) ? Convert.ToBoolean(dr["is_refer"]) : false;
            this.Fields_Transpt_Req.isRestow = !dr["is_restow"].Equals(DBNull.Value) ? Convert.ToBoolean(dr["is_restow"]) : false;
            this.Fields_Transpt_Req.isStuffing = !dr["is_stuffing"].Equals(DBNull.Value) ? Convert.ToBoolean(dr["is_stuffing"]) : false;
            this.Fields_Transpt_Req.isTranshipment = !dr["is_transhipment"].Equals(DBNull.Value) ? Convert.ToBoolean(dr["is_transhipment"]) : false;
            this.Fields_Transpt_Req.temperatues = !dr["temperature"].Equals(DBNull.Value) ? Convert.ToDouble(dr["temperature"]) : 0.0;

            Fields_Transpt_Req.FA = dr["Forward_Agent"].ToString().Trim();

            this.GetYardLocation_Booking(this.Fields_Transpt_Req.SCN, this.Fields_Transpt_Req.Book_Ref_No);
      // The location text is split by position: A0102 gives block A, bay 01 and row 02. This needs
      // at least five characters.
      if (this.txtDBlock.Text.ToString() != "")
      {
        dr["block"] = this.txtDBlock.Text.Substring(0, 1);
        dr["bay"] = this.txtDBlock.Text.Substring(1, 2).ToString().Trim();
        dr["row"] = this.txtDBlock.Text.Substring(3, 2).ToString().Trim();
      }
      // The container agent comes from the sender of the booking header with the same SCN and
      // booking number. When there is no such header, it is left as initialised.
      Export_BaseClass.IFTMBChdr IFTMBChdr = Export_BaseClass.Export_ApplClass.FindUnique<Export_BaseClass.IFTMBChdr>(Fields => Fields.scn == this.Fields_Transpt_Req.SCN && Fields.refno == this.Fields_Transpt_Req.Book_Ref_No);
      if (IFTMBChdr != null)
        this.Fields_Transpt_Req.containeragent = IFTMBChdr.sender.ToString();
      DataSet mRecordSet = new DataSet();
      // If the SCN cannot be loaded or has no master_scn row, the vessel name box is left
      // unchanged.
      if (!Maintenance_BaseClass.Maintenance_ApplClass.LoadSCNInfo(this.Fields_Transpt_Req.SCN, ref mRecordSet) || mRecordSet.Tables["master_scn"].Rows.Count <= 0) 
        return;
      this.txtDVesselName.Text = mRecordSet.Tables["master_scn"].Rows[0]["vsl_name"].ToString().Trim();
    }

        /// <summary>
        /// Handles the select check box in the grid. It keeps one request ticked at a time and
        /// loads that request into the detail panel.
        /// </summary>
        private void repositoryItemCheckSelect_Click(object sender, System.EventArgs e)
        {
            int mCurrentRow = bandedGridView1.FocusedRowHandle;
            // mTickedRow[0] holds the handle of the row ticked last. The SELECT flag on that earlier row
            // is cleared, so only one request is selected at a time; the grid maps the handle to
            // its data row, sorted or filtered.
            if (mTickedRow.Length > 0)
            {
                if(mTickedRow[0]!=mCurrentRow)
                {
                    DataRow mPrevRow = bandedGridView1.GetDataRow(mTickedRow[0]);
                    if (mPrevRow != null) mPrevRow["SELECT"] = false;                     
                    mTickedRow[0] = mCurrentRow;
                }
            }
            else
            {
                mTickedRow[0] = mCurrentRow;
            }

            // GetDataRow gives null for a handle that is not a data row, such as a group row, and
            // then nothing is loaded.
            DataRow dr = bandedGridView1.GetDataRow(mCurrentRow);

            if (dr == null)
                return;
            ticketNo = dr["TicketNo"].ToString();
            // DisplayRecord must run before UploadFieldsToControl, because the latter only copies
            // what the former put in Fields_TransptReq.
            DisplayRecord(dr);
            UploadFieldsToControl();
            EnableControl(true);
        }
    /// <summary>
    /// Copies Fields_Transpt_Req into the detail editors. Later assignments overwrite the earlier
    /// conditional ones, so txtDSize ends up holding the trimmed size string, not the integer.
    /// </summary>
    private void UploadFieldsToControl()
    {
            if (this.Fields_Transpt_Req.SCN != "")
                this.txtDSCN.Text = Convert.ToString(this.Fields_Transpt_Req.SCN);
            if (this.Fields_Transpt_Req.Cont_No1_Size != "")
                this.txtDSize.EditValue = Convert.ToInt32(this.Fields_Transpt_Req.Cont_No1_Size);
            if (this.Fields_Transpt_Req.Cont_type1 != "")
                this.txtDType.EditValue = this.Fields_Transpt_Req.Cont_type1;
            if (this.Fields_Transpt_Req.Cont_Status1 != "")
                this.txtDStatus.EditValue = this.Fields_Transpt_Req.Cont_Status1;
            if (this.Fields_Transpt_Req.Haulier != "")
                this.txtDHaulier.EditValue = this.Fields_Transpt_Req.Haulier.Trim();
            this.txtDSCN.Text = this.Fields_Transpt_Req.SCN.Trim();
            this.txtDSize.EditValue = this.Fields_Transpt_Req.Cont_No1_Size.Trim();
            this.txtDContainerno.EditValue = this.Fields_Transpt_Req.Cont_No1.Trim();
            this.txtDNric.Text = this.Fields_Transpt_Req.NRIC.Trim();
            this.txtDDriver.Text = this.Fields_Transpt_Req.Driver_Name.Trim();
            this.txtDPmno.Text = this.Fields_Transpt_Req.PM_No.Trim();
            this.dtpDETA.DateTime = this.Fields_Transpt_Req.Cont_ETA_Date;
            this.contDETATime.Time = this.Fields_Transpt_Req.Cont_ETA_Time;
            this.txtDType.EditValue = this.Fields_Transpt_Req.Cont_type1.Trim();
            this.txtDBookRefNo.Text = this.Fields_Transpt_Req.Book_Ref_No.Trim();
            this.txtTicketNo.Text = this.Fields_Transpt_Req.TicketNo.Trim();
            this.txtDSealno.Text = this.Fields_Transpt_Req.SealNo.Trim();
            this.txtDOperator.EditValue = this.Fields_Transpt_Req.boxoperator.Trim();
      this.txtDContAgent.EditValue = this.Fields_Transpt_Req.containeragent.Trim();
            this.txtDHaulier.EditValue = this.Fields_Transpt_Req.Haulier.Trim();
      // The check digit box shows the last character of the container number: ABCD1234567 gives 7.
      // The container number must not be empty.
      this.txtDCheckDigit.Text = Convert.ToString(this.Fields_Transpt_Req.Cont_No1.Substring(this.Fields_Transpt_Req.Cont_No1.Length - 1, 1));
      this.txtDGrossWeight.Text = this.Fields_Transpt_Req.grossweight;
      // Setting Text after EditValue leaves the agent box showing the untrimmed value.
      this.txtDContAgent.Text = this.Fields_Transpt_Req.containeragent;
      this.chkIsDG.Checked = this.Fields_Transpt_Req.isdg;
      this.txtDamageRemark.Text = this.Fields_Transpt_Req.damageremark;
      this.chkRefer.Checked = this.Fields_Transpt_Req.isRefer;
      this.chkRestow.Checked = this.Fields_Transpt_Req.isRestow;
      this.chkStuffing.Checked = this.Fields_Transpt_Req.isStuffing;
      this.chkTranshipment.Checked = this.Fields_Transpt_Req.isTranshipment;
            this.chkCustom.Checked = this.Fields_Transpt_Req.isCustoms;
            // A temperature that was null in the grid shows as 0.
            this.txtTemperature.Text = this.Fields_Transpt_Req.temperatues.ToString();

            this.txtDFA.EditValue = this.Fields_Transpt_Req.FA;
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
            this.Close();
    }

    /// <summary>
    /// Adds a gate pass from the manual-entry fields once the container number passes the format
    /// check and the mandatory fields are present.
    /// </summary>
    private void btnAddSave_Click(object sender, System.EventArgs e)
    {
            string containerno = txtInContainerno.Text.ToString();
            
            // The gate pass data for the typed container is loaded before any validation, so it
            // runs even when the checks below reject the entry.
            LoadTableGatePass(containerno);
            if (!CheckingClass.ContNoCheck(containerno))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Containe No is not Valid, Please key in as following example:ABCD 1234567");
                return;
            }

            if (!CheckMandatoryInsertContainer())
                return;
            EntryMode = "NEW";
            SetInputFieldValue();

            // On success the controls and Fields_GatePassTable are reset before reloading. The
            // gate pass reload therefore uses the container number of the fresh record, and the
            // grid is refreshed. A failed save shows no message here.
            if (GateControlDBClass.SaveGatePassTable(ref TableDBDataset, TableDBAccess, EntryMode, Fields_GatePassTable))
            {
                System.Windows.Forms.MessageBox.Show("Successfully Added!", "Save");
                InitControl();
                Fields_GatePassTable = GateControlDBClass.InitGatePassTableFieldsValue();
                LoadTableGatePass(Fields_GatePassTable.containerno);
                LoadTable();
            }
    }
    /// <summary>
    /// The gate pass is saved first. Only if that succeeds are the Coprar header and items, the
    /// export item and the container written, and then, once the container is saved, the
    /// transport request is updated in EDIT mode.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e)
    {
      // The gate pass is inserted, so the mode starts as NEW. It changes to EDIT below for the
      // transport request.
      this.EntryMode = "NEW";
      if (!this.CheckMandatoryDetailList()) return;
      // A false result means no gate pass number could be drawn, and nothing is written.
      if (!this.SetUpdateFieldValue()) return;
            // This runs after SetUpdateFieldValue so that the container number is already set.
            LoadTableGatePass(Fields_GatePassTable.containerno);
            if (GateControlDBClass.SaveGatePassTable(ref TableDBDataset, TableDBAccess, EntryMode, Fields_GatePassTable))
            {
                // The Coprar record is reinitialised before the Coprar and export writes. Their
                // results are not checked; only SaveContainer can stop the sequence at this point.
                MyCoprarInfo = CoprarDBClass.InitFields();
                SaveTable_CoprarHdr();
                SaveTable_CoprarItem();
                SaveTable_ExportItem();
                if (!SaveContainer())
                    return;

                EntryMode = "EDIT";
                // This copies the gate pass number drawn in SetUpdateFieldValue onto the transport
                // request before it is updated.
                SetUpdateFieldValueBRINENO();
     
                if (!KPCDBClass.Update_TrptRequest(ref TableDBDataset, TableDBAccess, EntryMode, Fields_Transpt_Req))
                    return;
                // The saved gate pass is shown in a modal popup in VIEW mode before the form is
                // reset.
                new ContainerInfoPopup_Form("VIEW", TableDBAccess, Fields_GatePassTable, ref TableDBDataset, this).ShowDialog();
                
                MyCoprarInfo = CoprarDBClass.InitFields();
                // Resetting the ticked row handle to 0 and the field records clears the state of
                // the previous selection, so the next tick starts clean.
                this.mTickedRow[0] = 0;
                this.InitDetailControl();
                Fields_Transpt_Req = KPCDBClass.InitTranspt_ReqFieldsValue();
                System.Windows.Forms.MessageBox.Show("Saved Successfully!", "Update");
                this.LoadTable();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Saving was not successful!", "Update");
            }
    }
    private void UpdateTable_ContainerRelated()
    {
    }
  }
}
