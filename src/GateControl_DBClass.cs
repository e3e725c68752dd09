/*
 * Maps gate-pass and transport-request field sets onto rows of caller-supplied DataSets and writes
 * them to SQL Server through SqlDataAdapters. It also draws running numbers and cycle numbers, and
 * a nested Container helper adds a container record when none exists. Each public entry point
 * first overwrites the shared fields DBDataset, BRINENODataSet and TableDBAccess with the caller's
 * objects, so the command builders use whatever connection the latest call passed. A gate pass
 * save flows Save* → UpdateGatePassTable → SetGatePassTableCommand → SetGatePassTableFieldsVar →
 * DBAdapter.Update, and the static _gatePassNo must be set before Update_TrptRequest. Most
 * failures are shown in a message box and reported as false or an empty string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using SolvoRio.Library.DBLayer;


namespace SolvoRio.SyriTia.GatePass
{
	/// <summary>
	/// Keeps no results between calls except the adapters, the datasets and connection last handed
	/// in, and the static gate pass number.
	/// </summary>
	public class GateControl_DBClass
	{
        /// <summary>
        /// Adapter for the gate pass table; UpdateGatePassTable rebuilds its insert and update
        /// commands on every call.
        /// </summary>
        private SqlDataAdapter DBAdapter = new SqlDataAdapter();
        /// <summary>
        /// Replaced by the caller's DataSet at the start of every gate pass save, so it always
        /// refers to the caller's own object.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// Adapter for transport requests; only an UpdateCommand is ever assigned, so it is meant
        /// for rows already loaded and then modified.
        /// </summary>
        private SqlDataAdapter DBAdapter1 = new SqlDataAdapter();
        private DataSet DBDataset1 = new DataSet();
        /// <summary>
        /// Replaced by the caller's transport request DataSet on each call to Update_TrptRequest or
        /// UpdateTranspt_Req.
        /// </summary>
        private DataSet BRINENODataSet = new DataSet();
        /// <summary>
        /// Connection holder replaced by each entry point; both parameter builders take
        /// MSSQLConnection from whatever it holds at that moment.
        /// </summary>
        private DBMethods TableDBAccess = new DBMethods();
        private DBMethods TableDBAccess1 = new DBMethods();

        /// <summary>
        /// Read from appSettings when the instance is created; null if the key is absent.
        /// </summary>
        private string RefTableDB = ConfigurationManager.AppSettings["RefSqlDatabase"];

        private string gatepassInNo = "";
		/// <summary>
		/// Static, so one value is shared by every instance in the process; the transport request
		/// update reads it as the gate pass number to store.
		/// </summary>
		public static string _gatePassNo = "";

		public GateControl_DBClass()
		{
		}

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Gives callers a field set where the listed strings are empty, flags false, numbers zero
        /// and dates the current local time, so they only overwrite what they know.
        /// </summary>
        public GatePass_Fields.GatePassTable InitGatePassTableFieldsValue()
        {
            return new GatePass_Fields.GatePassTable
            {
                cycleno = "", containerno = "", inoutwardno = "", pmno = "", driver = "", checkinOn = DateTime.Now, scn = "",
                size = "", sealno = "", boxoperator = "", nric = "", type = "", status = "", contagent = "", gatepassno = "",
                containerETATime = DateTime.Now, haulier = "", TicketNo = "", isdg = false, damageremark = "", 
                dateissue = DateTime.Now, location = "", VesselID = "" , VoyNo = "", tonnage = 0.0, height = 0, width = 0                 
                , mode = "", isCustoms = false, isStuffing = false, isRefer = false, isRestow = false, isFumigation = false, isTranshipment = false
                , temperatures = 0, dgremark = "", grossweight = 0.0, grossweight_unit = "", FA = ""
            };
        }


        /// <summary>
        /// EntryMode "NEW" builds a fresh row keyed by container and gate pass number; any other
        /// value edits the first row whose containerno matches. Several columns ignore the caller:
        /// checkinOn and dateissue become now, checkedin true, gateType "IN", autoin false,
        /// custregno and remark empty, while vehicleno copies pmno and shipAgent copies contagent.
        /// The save then goes through UpdateGatePassTable, so every pending change in the table is
        /// written, not only this row. It returns true only when that write succeeds; exceptions
        /// are shown and give false.
        /// </summary>
        public bool SaveGatePassTable(ref DataSet TableDBDataset, DBMethods DBConnection, string EntryMode, GatePass_Fields.GatePassTable Fields_GatePassTable)
        {
            bool flag = false;
            DataRow dr = null;

            // Stored in fields because SetGatePassTableFieldsVar reads the connection from
            // TableDBAccess rather than from a parameter.
            DBDataset = TableDBDataset;
            TableDBAccess = DBConnection;

            try
            {
                // The comparison is exact and case-sensitive; "new" or "New" takes the edit path.
                if (EntryMode == "NEW")
                {
                    dr = DBDataset.Tables[GatePass_DBTable.GatePassTable].NewRow();
                    dr["containerno"] = Fields_GatePassTable.containerno;
                    dr["gatepassno"] = Fields_GatePassTable.gatepassno;
                    // A new row takes the caller's cycle number, or draws one when it has none.
                    // Editing keeps the number already stored.
                    dr["cycleno"] = string.IsNullOrEmpty(Fields_GatePassTable.cycleno) ? GetCycleNo(Fields_GatePassTable.containerno, TableDBAccess) : Fields_GatePassTable.cycleno;
                }
                else
                {
                    // The filter is a DataTable expression; when several rows share the container
                    // number, the first returned row is the one edited.
                    string findTheseVals = "containerno='" + Fields_GatePassTable.containerno + "'";
                    DataRow[] results = DBDataset.Tables[GatePass_DBTable.GatePassTable].Select(findTheseVals);
                    if (results.Length > 0)
                        dr = results[0];
                }

                // From here on both modes share the same assignments onto dr.
                dr["inoutwardno"] = Fields_GatePassTable.inoutwardno;
                dr["scn"] = Fields_GatePassTable.scn;
                dr["size"] = Fields_GatePassTable.size;
                dr["height"] = Fields_GatePassTable.height;
                dr["width"] = Fields_GatePassTable.width;
                dr["sealno"] = Fields_GatePassTable.sealno;
                dr["contType"] = Fields_GatePassTable.type;
                dr["contstatus"] = Fields_GatePassTable.status;
                dr["FA"] = Fields_GatePassTable.FA;
                dr["operator"] = Fields_GatePassTable.boxoperator;
                dr["drivernric"] = Fields_GatePassTable.nric;
                dr["pmno"] = Fields_GatePassTable.pmno;
                dr["driver"] = Fields_GatePassTable.driver;
                dr["checkinOn"] = DateTime.Now;
                dr["contAgent"] = Fields_GatePassTable.contagent;
                dr["dateissue"] = DateTime.Now;
                dr["checkedin"] = true;
                dr["gateType"] = "IN";
                dr["BookRefNo"] = Fields_GatePassTable.bookrefno;
                dr["isDamage"] = Fields_GatePassTable.isdg;
                dr["DamageRemark"] = Fields_GatePassTable.damageremark;
                dr["TicketNo"] = Fields_GatePassTable.TicketNo;
                dr["Container_ETA_Time"] = Fields_GatePassTable.containerETATime;
                dr["autoin"] = false;
                dr["haulier"] = Fields_GatePassTable.haulier;
                dr["dateissue"] = DateTime.Now;
                dr["location"] = Fields_GatePassTable.location;
                dr["custregno"] = "";
                dr["remark"] = "";
                // The vehicle number column is filled from the prime mover number, not from a
                // separate field.
                dr["vehicleno"] = Fields_GatePassTable.pmno;
                dr["vsl_id"] = Fields_GatePassTable.VesselID;
                dr["voy_no"] = Fields_GatePassTable.VoyNo;
                dr["shipAgent"] = Fields_GatePassTable.contagent;
                dr["tonnage"] = Fields_GatePassTable.tonnage;
                dr["mode"] = Fields_GatePassTable.mode;

                // Only a new row needs adding; an edited row already belongs to the table and
                // becomes Modified, so the adapter issues the UPDATE for it.
                if (EntryMode == "NEW")
                    DBDataset.Tables[GatePass_DBTable.GatePassTable].Rows.Add(dr);

                // The adapter sends every Added and Modified row of the table, including changes
                // made by earlier calls that were never saved.
                if (!UpdateGatePassTable(DBDataset, TableDBAccess))
                    return flag;

                flag = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Source + "\n" + e.Message, "SaveGatePassTable");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Looks the row up by gate pass number and creates one when none matches; EntryMode is not
        /// read. Unlike SaveGatePassTable it keeps the caller's checkinOn and leaves cycleno,
        /// inoutwardno, gateType, dateissue, height, width, vsl_id and voy_no untouched. On a new
        /// row those columns keep whatever defaults the table's schema defines. It returns true
        /// only when UpdateGatePassTable succeeds.
        /// </summary>
        public bool SaveGatePassOutTable(ref DataSet TableDBDataset, DBMethods DBConnection, string EntryMode, GatePass_Fields.GatePassTable Fields_GatePassTable)
        {
            bool flag = false;
            DataRow dr = null;

            DBDataset = TableDBDataset;
            TableDBAccess = DBConnection;

            try
            {
                DataRow[] results = DBDataset.Tables[GatePass_DBTable.GatePassTable].Select("gatepassno ='" + Fields_GatePassTable.gatepassno + "'");

                if (results.Length == 0)
                {
                    dr = DBDataset.Tables[GatePass_DBTable.GatePassTable].NewRow();
                    dr["containerno"] = Fields_GatePassTable.containerno;
                    dr["gatepassno"] = Fields_GatePassTable.gatepassno;
                }
                else
                {
                    dr = results[0];
                }

                dr["scn"] = Fields_GatePassTable.scn;
                dr["size"] = Fields_GatePassTable.size;
                dr["sealno"] = Fields_GatePassTable.sealno;
                dr["contType"] = Fields_GatePassTable.type;
                dr["contstatus"] = Fields_GatePassTable.status;
                dr["operator"] = Fields_GatePassTable.boxoperator;
                dr["drivernric"] = Fields_GatePassTable.nric;
                dr["pmno"] = Fields_GatePassTable.pmno;
                dr["driver"] = Fields_GatePassTable.driver;
                dr["checkinOn"] = Fields_GatePassTable.checkinOn;
                dr["checkedin"] = true;

                dr["BookRefNo"] = Fields_GatePassTable.bookrefno;
                dr["isDamage"] = Fields_GatePassTable.isdg;
                dr["DamageRemark"] = Fields_GatePassTable.damageremark;
                dr["TicketNo"] = Fields_GatePassTable.TicketNo;
                dr["Container_ETA_Time"] = Fields_GatePassTable.containerETATime;
                dr["haulier"] = Fields_GatePassTable.haulier;
                dr["location"] = Fields_GatePassTable.location;
                dr["mode"] = Fields_GatePassTable.mode;
                dr["shipAgent"] = Fields_GatePassTable.contagent;
                dr["tonnage"] = Fields_GatePassTable.tonnage;
                
                // Same test as the lookup, so only a row created above is added to the table.
                if (results.Length == 0)
                    DBDataset.Tables[GatePass_DBTable.GatePassTable].Rows.Add(dr);

                if (!UpdateGatePassTable(DBDataset, TableDBAccess))
                    return flag;

                flag = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Source + "\n" + e.Message, "SaveGatePassTable");
                flag = false;
            }
            return flag;
        }

        

        /// <summary>
        /// Builds the INSERT and UPDATE for the gate pass table when DBPara.DBType is "MSSQL". For
        /// "MYSQL" or any other value nothing is assigned, and the adapter keeps the commands from
        /// an earlier call, if any. Rebuilding on each save makes the commands use the connection
        /// passed in most recently.
        /// </summary>
        private void SetGatePassTableCommand()
        {
            SqlCommand updateCmd;

            switch (DBPara.DBType)
            {
                case "MSSQL":
                    SqlCommand insertCmd = new SqlCommand();
                    // Every @name here is bound by SetGatePassTableFieldsVar to the same-named row
                    // column, so for each Added row the adapter fills the values from that row.
                    insertCmd.CommandText = "INSERT INTO " + GatePass_DBTable.GatePassTable + " " +
                         "(gatepassno, cycleno, scn, containerno, size, sealno, checkinOn, contType, contstatus, operator,  " +
                         "driver, drivernric, pmno, contAgent, autoin, inoutwardno, height, width, mode,   " +
                         "BookRefNo, gateType, checkedin, isDamage, DamageRemark, TicketNo, haulier, dateissue,location,  " +
                         "shipAgent, vsl_id, voy_no, vehicleno, tonnage, remark, FA, Container_ETA_Time) " +
                         "VALUES (@gatepassno, @cycleno, @scn, @containerno, @size, @sealno, @checkinOn, @contType,  " +
                          "@contstatus, @operator, @driver, @drivernric, @pmno, @contAgent, @autoin, @inoutwardno, @height, @width, @mode,  " +
                         "@BookRefNo, @gateType, @checkedin, @isDamage, @DamageRemark, @TicketNo, @haulier, @dateissue, @location,  " +
                         "@shipAgent, @vsl_id, @voy_no, @vehicleno, @tonnage,@remark, @FA, @Container_ETA_Time)";

                    SetGatePassTableFieldsVar(ref insertCmd);
                    DBAdapter.InsertCommand = insertCmd;

                    updateCmd = new SqlCommand();

                    // The row is located by its current TicketNo, containerno and gatepassno, the
                    // same values the SET writes. These three act as the key and must match the
                    // stored row for the update to find it. When no row is affected the adapter
                    // raises a concurrency exception, which UpdateGatePassTable catches and
                    // reports as false.
                    updateCmd.CommandText = "UPDATE " + GatePass_DBTable.GatePassTable + " SET " +
                        "gatepassno=@gatepassno, containerno=@containerno, scn=@scn, size=@size, sealno=@sealno, checkinOn=@checkinOn, " + 
                        "contType=@contType, contstatus=@contstatus, cycleno=@cycleno,  operator=@operator, " +
                        "driver=@driver, drivernric=@drivernric, pmno=@pmno, contAgent=@contAgent, mode=@mode,   " +
                        "BookRefNo=@BookRefNo,  shipAgent=@shipAgent, vsl_id=@vsl_id, voy_no=@voy_no, vehicleno=@vehicleno, tonnage=@tonnage, remark=@remark, " +
                        " gateType=@gateType, checkedin=@checkedin, isDamage=@isDamage, inoutwardno=@inoutwardno, height=@height, width=@width, " +
                        " DamageRemark=@DamageRemark, TicketNo=@TicketNo, haulier=@haulier, dateissue=@dateissue, location=@location, FA=@FA, " +
                        " Container_ETA_Time=@Container_ETA_Time " +
                        " WHERE (TicketNo = @TicketNo and containerno = @containerno and gatepassno = @gatepassno)";

                    SetGatePassTableFieldsVar(ref updateCmd);
                    DBAdapter.UpdateCommand = updateCmd;
                    
                    break;

                case "MYSQL":
                    break;
            }

        }

        private void SetGatePassTableFieldsVar(ref SqlCommand cmd)
        {
            cmd.Parameters.Clear();

            // The command only borrows the connection; it does not open or close it here.
            cmd.Connection = TableDBAccess.MSSQLConnection;
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(new SqlParameter("@gatepassno", SqlDbType.NVarChar, 10, "gatepassno"));
            cmd.Parameters.Add(new SqlParameter("@cycleno", SqlDbType.NVarChar, 10, "cycleno"));
            cmd.Parameters.Add(new SqlParameter("@inoutwardno", SqlDbType.NVarChar, 10, "inoutwardno"));
            
            cmd.Parameters.Add(new SqlParameter("@scn", SqlDbType.NVarChar, 10, "scn"));
            cmd.Parameters.Add(new SqlParameter("@size", SqlDbType.Int, 4, "size"));
            cmd.Parameters.Add(new SqlParameter("@sealno", SqlDbType.NVarChar, 30, "sealno"));
            cmd.Parameters.Add(new SqlParameter("@contType", SqlDbType.NVarChar, 10, "contType"));
            cmd.Parameters.Add(new SqlParameter("@contstatus", SqlDbType.NVarChar, 10, "contstatus"));
            cmd.Parameters.Add(new SqlParameter("@operator", SqlDbType.NVarChar, 50, "operator"));
            cmd.Parameters.Add(new SqlParameter("@drivernric", SqlDbType.NVarChar, 20, "drivernric"));
            cmd.Parameters.Add(new SqlParameter("@containerno", SqlDbType.NVarChar, 17, "containerno"));

            cmd.Parameters.Add(new SqlParameter("@driver", SqlDbType.NVarChar, 50, "driver"));
            cmd.Parameters.Add(new SqlParameter("@pmno", SqlDbType.NVarChar, 15, "pmno"));
            cmd.Parameters.Add(new SqlParameter("@checkinOn", SqlDbType.DateTime, 8, "checkinOn"));
            cmd.Parameters.Add(new SqlParameter("@contAgent", SqlDbType.NVarChar, 10, "contAgent"));
            cmd.Parameters.Add(new SqlParameter("@FA", SqlDbType.NVarChar, 10, "FA"));

            cmd.Parameters.Add(new SqlParameter("@BookRefNo", SqlDbType.NVarChar, 30, "BookRefNo"));
            cmd.Parameters.Add(new SqlParameter("@gateType", SqlDbType.NVarChar, 3, "gateType"));
            cmd.Parameters.Add(new SqlParameter("@checkedin", SqlDbType.Bit, 1, "checkedin"));
            cmd.Parameters.Add(new SqlParameter("@isDamage", SqlDbType.Bit, 1, "isDamage"));
            cmd.Parameters.Add(new SqlParameter("@DamageRemark", SqlDbType.NVarChar, 50, "DamageRemark"));
            cmd.Parameters.Add(new SqlParameter("@TicketNo", SqlDbType.NVarChar, 50, "TicketNo"));
            cmd.Parameters.Add(new SqlParameter("@autoin", SqlDbType.Bit, 1, "autoin"));
            cmd.Parameters.Add(new SqlParameter("@haulier", SqlDbType.NVarChar, 50, "haulier"));
            cmd.Parameters.Add(new SqlParameter("@location", SqlDbType.NVarChar, 50, "location"));
            cmd.Parameters.Add(new SqlParameter("@dateissue", SqlDbType.DateTime, 8, "dateissue"));
            cmd.Parameters.Add(new SqlParameter("@Container_ETA_Time", SqlDbType.DateTime, 8, "Container_ETA_Time"));

            cmd.Parameters.Add(new SqlParameter("@shipAgent", SqlDbType.NVarChar, 10, "shipAgent"));
            cmd.Parameters.Add(new SqlParameter("@vsl_id", SqlDbType.NVarChar, 10, "vsl_id"));
            cmd.Parameters.Add(new SqlParameter("@voy_no", SqlDbType.NVarChar, 10, "voy_no"));
            cmd.Parameters.Add(new SqlParameter("@remark", SqlDbType.NVarChar, 50, "remark"));
            cmd.Parameters.Add(new SqlParameter("@vehicleno", SqlDbType.NVarChar, 15, "vehicleno"));
            cmd.Parameters.Add(new SqlParameter("@tonnage", SqlDbType.Float, 20, "tonnage"));
            cmd.Parameters.Add(new SqlParameter("@width", SqlDbType.Int, 4, "width"));
            cmd.Parameters.Add(new SqlParameter("@height", SqlDbType.Int, 4, "height"));
            cmd.Parameters.Add(new SqlParameter("@mode", SqlDbType.NVarChar, 3, "mode"));
        }

        /// <summary>
        /// Rebuilds the commands, then sends all pending inserts and updates of the gate pass table
        /// in one Update call. With a DBType other than "MSSQL" nothing is sent, but true is still
        /// returned. After a successful Update the adapter accepts the rows' changes, so a later
        /// save does not resend them. An exception is shown and the method returns false.
        /// </summary>
        public bool UpdateGatePassTable(DataSet TableDBDataset, DBMethods DBConnection)
        {
           
            TableDBAccess = DBConnection;
            DBDataset = TableDBDataset;
            bool isOK = false;

            try
            {
                SetGatePassTableCommand();

                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        // Added rows use the InsertCommand and Modified rows the UpdateCommand; no
                        // DeleteCommand is set, so a Deleted row in the table makes this call
                        // throw.
                        DBAdapter.Update(DBDataset, GatePass_DBTable.GatePassTable);
                        break;
                }

                isOK = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Source + "\n" + e.Message, "UpdateGatePassTable");
            }
            return isOK;
        }




        /// <summary>
        /// Gives an empty transport request; unit_no starts empty, so neither gate pass slot is
        /// chosen until the caller sets it to "1" or "2".
        /// </summary>
        public BRINENO_Fields.Transpt_Req InitTranspt_ReqFieldsValue()
        {
            BRINENO_Fields.Transpt_Req Fields_Transpt_Req = new BRINENO_Fields.Transpt_Req();

            Fields_Transpt_Req.TicketNo = "";
            Fields_Transpt_Req.SCN = "";
            Fields_Transpt_Req.Book_Ref_No = "";
            Fields_Transpt_Req.PM_No = "";
            Fields_Transpt_Req.Driver_Name = "";
            Fields_Transpt_Req.NRIC = "";
            Fields_Transpt_Req.Cont_ETA_Date = DateTime.Now;
            Fields_Transpt_Req.Cont_ETA_Time = DateTime.Now;

            Fields_Transpt_Req.Cont_No1 = "";
            Fields_Transpt_Req.Cont_No1_Size = "";
            Fields_Transpt_Req.Cont_type1 = "";
            Fields_Transpt_Req.Cont_Status1 = "";
            Fields_Transpt_Req.SCN = "";

            Fields_Transpt_Req.gateType = "";
            Fields_Transpt_Req.checkedin = false;
            Fields_Transpt_Req.SealNo = "";
            Fields_Transpt_Req.gatepassno = "";
            Fields_Transpt_Req.gatepassno2 = "";
            Fields_Transpt_Req.UpdateDate = DateTime.Now;
            Fields_Transpt_Req.checkinOn = DateTime.Now;

            Fields_Transpt_Req.Haulier = "";
            Fields_Transpt_Req.boxoperator = "";
            Fields_Transpt_Req.containeragent = "";
            Fields_Transpt_Req.grossweight = "";
            Fields_Transpt_Req.isCustoms = false;
            Fields_Transpt_Req.isStuffing = false;
            Fields_Transpt_Req.isRefer = false;
            Fields_Transpt_Req.isRestow = false;
            Fields_Transpt_Req.isFumigation = false;
            Fields_Transpt_Req.isTranshipment = false;
            Fields_Transpt_Req.temperatues = 0;
            Fields_Transpt_Req.dgremark = "";
            Fields_Transpt_Req.mode = "";
            Fields_Transpt_Req.vesselid = "";
            Fields_Transpt_Req.voyno = "";
            Fields_Transpt_Req.FA = "";
            Fields_Transpt_Req.unit_no = "";
            return Fields_Transpt_Req;

        }

        /// <summary>
        /// "NEW" creates a detached row holding only TicketNo; it is never added to the table.
        /// Other modes take the first row with the matching TicketNo. The row is then stamped with
        /// the caller's check-in and update times and marked checked in. A database write happens
        /// only when EntryMode is exactly "EDIT". For any other mode the method returns true once
        /// the values are set in memory.
        /// </summary>
        public bool Update_TrptRequest(ref DataSet DBDatasetTranspt_Req, DBMethods DBConnection, string EntryMode, BRINENO_Fields.Transpt_Req Fields_Transpt_Req)
        {
            bool flag = false;
            BRINENODataSet = DBDatasetTranspt_Req;
            DataRow dr = null;
            TableDBAccess = DBConnection;
            try
            {
                if (EntryMode == "NEW")
                {
                    dr = BRINENODataSet.Tables[BRINENO_DBTable.Transpt_Req].NewRow();
                    dr["TicketNo"] = Fields_Transpt_Req.TicketNo;
                }
                else
                {
                    string findTheseVals1 = " TicketNo ='" + Fields_Transpt_Req.TicketNo + "'";
                    DataRow[] results1 = BRINENODataSet.Tables[BRINENO_DBTable.Transpt_Req].Select(findTheseVals1);
                    if (results1.Length > 0)
                        dr = results1[0];
                }
                dr["checkinOn"] = Fields_Transpt_Req.checkinOn;
                dr["UpdatedDate"] = Fields_Transpt_Req.UpdateDate;
                dr["checkedin"] = true;

                // The gate pass number is copied from the static _gatePassNo into the field that
                // matches the unit number. The database write in SetTranspt_ReqCommand reads
                // _gatePassNo directly.
                if (Fields_Transpt_Req.unit_no == "1")
                {
                    Fields_Transpt_Req.gatepassno = _gatePassNo;
                }
                if (Fields_Transpt_Req.unit_no == "2")
                {
                    Fields_Transpt_Req.gatepassno2 = _gatePassNo;
                }

                // The second if is the body of the first: UpdateTranspt_Req runs only in EDIT
                // mode, and a failed write returns false.
                if (EntryMode == "EDIT")
                if (!UpdateTranspt_Req(dr, Fields_Transpt_Req, BRINENODataSet, TableDBAccess))
                    return flag;


                flag = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Source + "\n" + e.Message, "SaveTranspt_Req");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Builds the update for the chosen slot and sends just the given row. A row that matches
        /// no database record raises a concurrency exception. An empty CommandText, when unit_no is
        /// neither "1" nor "2", makes the adapter throw. Both cases are caught, shown, and return
        /// false. On success the adapter accepts the row's changes.
        /// </summary>
        public bool UpdateTranspt_Req(DataRow dr, BRINENO_Fields.Transpt_Req Fields_Transpt_Req, DataSet DBDatasetTranspt_Req, DBMethods DBConnection)
        {
          TableDBAccess = DBConnection;
            BRINENODataSet = DBDatasetTranspt_Req;
            bool isOK = false;

            try
            {
                SetTranspt_ReqCommand(dr, Fields_Transpt_Req);

                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        // Only the request row that holds the new values is passed to the adapter; the
                        // ticket's other slot rows and other pending changes of this table are not sent.
                        DBAdapter1.Update(new DataRow[] { dr });
                        break;
                }

                isOK = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Source + "\n" + e.Message, "SetTranspt_ReqCommand");
            }
            return isOK;
        }

        private void SetTranspt_ReqCommand(DataRow dr, BRINENO_Fields.Transpt_Req Fields_TransptReq)
        {
            SqlCommand updateCmd;

            switch (DBPara.DBType)
            {
                case "MSSQL":



                    updateCmd = new SqlCommand();


                    if (Fields_TransptReq.unit_no == "1")
                    {
                        updateCmd.CommandText = "UPDATE " + BRINENO_DBTable.Transpt_Req + " SET " +
                            "checkinOn=@checkinOn, UpdatedDate=@UpdatedDate, checkedin = @checkedin, " +
                            " gatepassno = @gatepassno WHERE (TicketNo = @TicketNo) ";
                    }
                    if (Fields_TransptReq.unit_no == "2")
                    {
                        updateCmd.CommandText = "UPDATE " + BRINENO_DBTable.Transpt_Req + " SET " +
                           "checkinOn=@checkinOn, UpdatedDate=@UpdatedDate,checkedin = @checkedin, " +
                           " gatepassno2  = @gatepassno WHERE (TicketNo = @TicketNo) ";
                    }
                    

                    SetTranspt_ReqFieldsVar(ref updateCmd);
                    // The gate pass value comes from the shared static _gatePassNo, not from a row
                    // column. It must be set before this call, or the last value stored there is
                    // written. The value is not read from the DataRow, so it is added with a fixed
                    // value after the mapped parameters.
                    updateCmd.Parameters.Add(new SqlParameter("@gatepassno", _gatePassNo ?? ""));
                    DBAdapter1.UpdateCommand = updateCmd;

                    break;

                case "MYSQL":
                    break;
            }

        }

        /// <summary>
        /// Binds the four row-mapped parameters; the WHERE therefore uses the row's current
        /// TicketNo, declared as NVarChar of length 13.
        /// </summary>
        private void SetTranspt_ReqFieldsVar(ref SqlCommand cmd1)
        {
            cmd1.Parameters.Clear();

            cmd1.Connection = TableDBAccess.MSSQLConnection;
            cmd1.CommandType = CommandType.Text;

            cmd1.Parameters.Add(new SqlParameter("@checkinOn", SqlDbType.DateTime, 8, "checkinOn"));
            cmd1.Parameters.Add(new SqlParameter("@TicketNo", SqlDbType.NVarChar, 13, "TicketNo"));
            cmd1.Parameters.Add(new SqlParameter("@UpdatedDate", SqlDbType.DateTime, 8, "UpdatedDate"));
            cmd1.Parameters.Add(new SqlParameter("@checkedin", SqlDbType.Bit, 1, "checkedin"));
          
        }




        /// <summary>
        /// Reads a row whose columns include ContainerType, ContainerStatus, BoxOperator,
        /// ContainerAgent and HaulierName, names the gate pass table above does not use. Fields not
        /// read here keep the defaults from InitGatePassTableFieldsValue. Dates and the damage flag
        /// go through ToString before conversion. A DBNull in checkinOn, Container_ETA_Time,
        /// dateissue or IsDamage becomes an empty string, and the conversion throws
        /// FormatException. Nothing in this method catches it.
        /// </summary>
        public GatePass_Fields.GatePassTable Update_ItemTableFields(DataRow dr)
        {
            GatePass_Fields.GatePassTable Fields_ItemTable = InitGatePassTableFieldsValue();
            Fields_ItemTable.containerno = dr["containerno"].ToString();
            Fields_ItemTable.bookrefno = dr["BookRefNo"].ToString();
            Fields_ItemTable.size = dr["size"].ToString();
            Fields_ItemTable.driver = dr["driver"].ToString();
            Fields_ItemTable.nric = dr["drivernric"].ToString();
            Fields_ItemTable.pmno = dr["pmno"].ToString();
            Fields_ItemTable.checkinOn = Convert.ToDateTime(dr["checkinOn"].ToString());
            Fields_ItemTable.containerETATime = Convert.ToDateTime(dr["Container_ETA_Time"].ToString()); ;
            Fields_ItemTable.type = dr["ContainerType"].ToString();
            Fields_ItemTable.status = dr["ContainerStatus"].ToString();
            Fields_ItemTable.TicketNo = dr["TicketNo"].ToString();
            Fields_ItemTable.scn = dr["scn"].ToString();
            Fields_ItemTable.isdg = Convert.ToBoolean(dr["IsDamage"].ToString());
            Fields_ItemTable.damageremark = dr["DamageRemark"].ToString();
            Fields_ItemTable.sealno = dr["sealno"].ToString();
            Fields_ItemTable.boxoperator = dr["BoxOperator"].ToString();
            Fields_ItemTable.contagent = dr["ContainerAgent"].ToString();
            Fields_ItemTable.haulier = dr["HaulierName"].ToString();
            Fields_ItemTable.gatepassno = dr["gatepassno"].ToString();
            Fields_ItemTable.location = dr["location"].ToString();
            Fields_ItemTable.dateissue = Convert.ToDateTime(dr["dateissue"].ToString()); 
           
            return Fields_ItemTable;
        }

        /// <summary>
        /// Runs the stored procedure and returns its 10-character output parameter through Runno.
        /// ExecuteNonQuery needs the connection to be open already. On any exception, including a
        /// DBNull output that fails the string cast, the error is shown, Runno is left unchanged
        /// and false is returned.
        /// </summary>
        public bool GetGatePassRunno(DBMethods TableDBAccess, ref string Runno)
        {
        
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ss", SqlDbType.NVarChar, 10, "ss"));
            cmd.Parameters["@ss"].Value = "";
            cmd.Parameters["@ss"].Direction = ParameterDirection.Output;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "dbo.UDF_GetGatePassRunno";
            cmd.Connection = TableDBAccess.MSSQLConnection;

            bool complete = false;
            try
            {
                cmd.ExecuteNonQuery();

                Runno = (string)cmd.Parameters["@ss"].Value;

                complete = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Source + "\n" + e.Message, "GetGatePassRunno");
            }


            return complete;
        }


        /// <summary>
        /// Reuses the cycle number of the container's open cycle (Completed = 0) when one exists.
        /// Otherwise it issues a new one: yyMMdd followed by the incremented counter, unpadded. A
        /// stored counter of 41 gives the six date digits then 42, so the number is 7 to 10
        /// characters long. That fits the 10-character cycleno parameter. An empty string comes
        /// back when either query fails.
        /// </summary>
        public string GetCycleNo(string mContNo, DBMethods DBConnection)
        {

            DataSet ds = new DataSet();
            int iRunno = 0;
            string mRunno = "";

            string sqlstr = "SELECT cycleno from cycle Where containerno='" + EscapeSql(mContNo) + "' AND Completed = 0";

            // Fills table "CycleNo" in ds; the later counter query reuses the same DataSet under
            // the table name "RunningNo".
            if (!DBConnection.GetTableRecords("CycleNo", sqlstr, ref ds))
                return mRunno;
            else
            {
                if (ds.Tables["CycleNo"].Rows.Count > 0)
                {
                    mRunno = Convert.ToString(ds.Tables["CycleNo"].Rows[0]["cycleno"]);
                }
                else
                {
                    // Only the first row of runningno is read, and the later UPDATE has no WHERE,
                    // so every row of that table receives the new counter.
                    sqlstr = "Select cycle from runningno";

                    if (!DBConnection.GetTableRecords("RunningNo", sqlstr, ref ds))
                    {
                        return mRunno;
                    }
                    else
                    {
                        if (ds.Tables["RunningNo"].Rows.Count > 0)
                        {
                            iRunno = Convert.ToInt32(ds.Tables["RunningNo"].Rows[0]["cycle"]);

                            // When the stored counter has reached 9999 it is reset before the
                            // increment below, so the cycle number issued after 9999 carries 1.
                            if (iRunno == 9999)
                            {
                                iRunno = 0;
                            }

                            iRunno = iRunno + 1;

                            // Substring(2, 2) keeps the last two digits of the four-digit year;
                            // month and day are padded to two digits so the prefix is always six
                            // characters.
                            mRunno = DateTime.Today.Year.ToString().Substring(2, 2) +
                                DateTime.Today.Month.ToString().PadLeft(2, '0') +
                                DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                Convert.ToString(iRunno);

                            // The counter is sent as quoted text and converted by the server; the
                            // number is returned whether or not this update succeeds.
                            sqlstr = "Update runningno  SET cycle = '" + iRunno + "'";
                            if (!DBConnection.DBExecuteNonQuery(sqlstr))
                            {
                                return mRunno;
                            }
                        }
                    }
                }

                return mRunno;
            }
        }




        /// <summary>
        /// Picks the mode from the flags alone in a fixed priority: customs, then DG, reefer,
        /// restow, transhipment, and "EL" when none is set. The first true flag wins, so isCustoms
        /// and isRefer both true give "CT". DBConnection is not read.
        /// </summary>
        public string GetGateInMode(BRINENO_Fields.Transpt_Req myInfo, DBMethods DBConnection)
        {
            string mMode = "";

            if (myInfo.isCustoms)
            {
                mMode = "CT";
            }
            else if (myInfo.isdg)
            {
                mMode = "DG";
            }
            else if (myInfo.isRefer)
            {
                mMode = "RF";
            }
            else if (myInfo.isRestow)
            {
                mMode = "RS";
            }
            else if (myInfo.isTranshipment)
            {
                mMode = "TS";
            }
            else
            {
                mMode = "EL";
            }



            return mMode;
        }

        /// <summary>
        /// Adds a Container record for a container number that has none; being nested, it can call
        /// the outer class's private EscapeSql.
        /// </summary>
        public class Container
        {
            /// <summary>
            /// A struct, so every pass by value is a copy; GetContainerInfo takes it by ref so its
            /// height and width reach the caller.
            /// </summary>
            public struct Entity_FieldName
            {
                public string ContainerNo;
                public string Operator;
                public int Size;
                public int height;
                public int width;
                public string type;
                public DateTime DateReg;
                public string SCN;
            }

            /// <summary>
            /// Empty strings, zero sizes and the current time, so a caller can fill only what it
            /// knows.
            /// </summary>
            public Entity_FieldName InitFields()
            {
                return new Entity_FieldName
                {
                    ContainerNo = "", Operator = "", Size = 0, height = 0, width = 0, DateReg = System.DateTime.Now, type = "", SCN = ""
                };
            }

            /// <summary>
            /// SCN is not among the inserted columns. A failed insert is shown in a message box and
            /// reported as false.
            /// </summary>
            private bool InsertRecords(Entity_FieldName MyInfo, DBMethods DBConnection)
            {
                // Size, height, width and the date are placed inside quotes as text, so the server
                // converts them. The date is written in the sortable ISO form, whatever the culture.
                string sqlstr = "Insert  Container (containerno, operator, size, height, width, type, datereg)  VALUES ('" +
                    EscapeSql(MyInfo.ContainerNo) + "', '" +
                    EscapeSql(MyInfo.Operator) + "','" +
                    MyInfo.Size + "','" +
                    MyInfo.height + "', '" +
                    MyInfo.width + "','" +
                    EscapeSql(MyInfo.type) + "','" +
                    MyInfo.DateReg.ToString("s") + "') ";

                if (!DBConnection.DBExecuteNonQuery(sqlstr))
                {
                    MessageBox.Show("Fail to Insert Container table!", "InsertContainer",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                return true;

            }

            /// <summary>
            /// Checks whether the container number already exists and inserts it only when it does
            /// not. It returns true when the record exists or the insert succeeds. MyInfo is this
            /// method's own copy: height and width filled by GetContainerInfo reach InsertRecords,
            /// not the caller.
            /// </summary>
            public bool SaveRecord(Entity_FieldName MyInfo, DBMethods DBConnection)
            {
                DataSet ds = new DataSet();
                string sqlstr;

                sqlstr = "SELECT * FROM Container  WHERE containerno ='" + EscapeSql(MyInfo.ContainerNo) + "' ";

                if (!DBConnection.GetTableRecords("Container", sqlstr, ref ds))
                {
                    MessageBox.Show("Load Container table!", "SaveRecord",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                // Runs before the existence test, so the CoparnItem lookup happens for existing
                // containers too.
                GetContainerInfo(ref MyInfo, DBConnection);

                // DataSet table lookups ignore case when only one table matches, so "container"
                // finds the "Container" table filled above.
                if (ds.Tables["container"].Rows.Count == 0)
                {
                    if (!InsertRecords(MyInfo, DBConnection))
                    {
                        return false;
                    }
                }

                return true;
            }


            /// <summary>
            /// Takes height and width from the first CoparnItem row matching both container number
            /// and SCN. When no row matches, the values are left as they were. A load failure is
            /// only shown in a message box; nothing is returned, so the caller carries on with the
            /// unchanged values.
            /// </summary>
            public void GetContainerInfo(ref Entity_FieldName MyInfo, DBMethods DBConnection)
            {
                DataSet ds = new DataSet();
                string sqlstr;

                sqlstr = "SELECT * FROM CoparnItem  WHERE containerno ='" + EscapeSql(MyInfo.ContainerNo) + "' and scn='" + EscapeSql(MyInfo.SCN) + "' ";

                if (!DBConnection.GetTableRecords("CoparnItem", sqlstr, ref ds))
                {
                    MessageBox.Show("Load CoparnItem table!", "GetContainerInfo",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                }
                else
                {
                    if (ds.Tables["CoparnItem"].Rows.Count > 0)
                    {
                        MyInfo.height = Convert.ToInt32(ds.Tables["CoparnItem"].Rows[0]["height"]);
                        MyInfo.width = Convert.ToInt32(ds.Tables["CoparnItem"].Rows[0]["width"]);
                    }
                }
               

            }

        }
	}
}
