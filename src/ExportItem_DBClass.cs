/*
 * Moves export container records between a flat field struct and the stored ExportItem entity, and
 * builds outward numbers from a counter table. A caller gets a blank struct from InitFields, fills
 * it, then passes it to SaveRecord. SaveRecord looks up the entity by booking reference, SCN and
 * container number, then either inserts a new one or updates the one it found. GetOutwardNo works
 * apart from these: it reads the counter through the DBMethods connection the caller passes in,
 * not through the adapter, connection and dataset fields held by this class.
 */
using System;
using System.Data;

using SolvoRio.Library.DBLayer;
using SolvoRio.SyriTia.Export_BaseClass;


namespace SolvoRio.SyriTia.GatePass
{
    /// <summary>
    /// Each instance creates its own DBMethods, adapter and dataset when constructed; none of the
    /// shown methods read them.
    /// </summary>
    public class ExportItem_DBClass
    {
        private System.Data.SqlClient.SqlDataAdapter MSSQLDBAdapter = new System.Data.SqlClient.SqlDataAdapter();
        private DBMethods DBConnect = new DBMethods();
        private DataSet DBDataset = new DataSet();
        private string DBTableName;

        /// <summary>
        /// Caller-side copy of one export container line; SaveRecord maps each member onto
        /// ExportItem, mostly under a different property name, such as CT_No to containerno or
        /// DischargePort to discport.
        /// </summary>
        public struct Entity_FieldName
        {
            public string SCN_No;
            public string B_RefNo;        //BKRefno
            public string outwardno;
            public string cycleno;
            public string ISD_NO;
            public string CT_No;
            public string CT_Status;
            public string box_Operator;
            public int CT_Size;         //20fit , 40fit
            public int CT_Height;
            public int CT_Width;
            public string CT_Type;       //Type
            public double Tonnage;       //Tonnag
            public bool Customs;
            public bool transhipment;
            public bool restow;
            public string contAgent;
            public string imo;
            public string unno;
            public string DG_Class;
            public double temperature;
            public string planLocation;
            public string physicalRight;
            public string physicalLeft;
            public string cylocation;
            public bool shortOut;
            public string reason;
            public bool loaded;
            public string inwardno;
            public string stowage;
            public int load_seq;
            public bool wicpicked;
            public bool cicpicked;
            public bool cancel;
            public bool EDIgenerated;
            public string EDIFileName;
            public string CustomK2No;
            public bool tba;
            public string tbareason;
            public string DischargePort;
            public bool Fumigation;
            public bool Stuffing;
            public bool isDG;


        }

        //---------------------------Public Method And Function------------------------------//
        public Entity_FieldName InitFields()
        {
            // Gives string members "" and number and flag members zero or false, so a caller that
            // sets only some members still passes SaveRecord empty strings instead of null for the
            // rest. contAgent is not set here, so it stays null.
            Entity_FieldName ReturnValue;
            ReturnValue = new Entity_FieldName();

            ReturnValue.SCN_No = "";
            ReturnValue.B_RefNo = "";
            ReturnValue.outwardno = "";
            ReturnValue.cycleno = "";
            ReturnValue.ISD_NO = "";
            ReturnValue.CT_No = "";
            ReturnValue.CT_Status = "";
            ReturnValue.box_Operator = "";
            ReturnValue.CT_Size = 0;
            ReturnValue.CT_Height = 0;
            ReturnValue.CT_Width = 0;
            ReturnValue.Tonnage = 0;
            ReturnValue.CT_Type = "";
            ReturnValue.Customs = false;
            ReturnValue.transhipment = false;
            ReturnValue.restow = false;
            ReturnValue.imo = "";
            ReturnValue.unno = "";
            ReturnValue.box_Operator = "";
            ReturnValue.transhipment = false;
            ReturnValue.restow = false;
            ReturnValue.imo = "";
            ReturnValue.unno = "";
            ReturnValue.DG_Class = "";
            ReturnValue.temperature = 0;
            ReturnValue.planLocation = "";
            ReturnValue.physicalRight = "";
            ReturnValue.physicalLeft = "";
            ReturnValue.cylocation = "";
            ReturnValue.shortOut = false;
            ReturnValue.reason = "";
            ReturnValue.loaded = false;
            ReturnValue.inwardno = "";
            ReturnValue.stowage = "";
            ReturnValue.load_seq = 0;
            ReturnValue.wicpicked = false;
            ReturnValue.cicpicked = false;
            ReturnValue.cancel = false;
            ReturnValue.EDIgenerated = false;
            ReturnValue.EDIFileName = "";
            ReturnValue.CustomK2No = "";
            ReturnValue.tba = false;
            ReturnValue.tbareason = "";
            ReturnValue.DischargePort = "";
            ReturnValue.isDG = false;
            ReturnValue.Fumigation = false;
            ReturnValue.Stuffing = false;
            return ReturnValue;
        }

        public bool SaveRecord(Entity_FieldName MyInfo)
        {
            ExportItem MyFields;

            // The three values together act as the key: a record matches only when booking
            // reference, SCN and container number all equal the struct's values. If any of them
            // changes in the struct, SaveRecord creates a new record rather than editing the old
            // one.
            MyFields = Export_BaseClass.Export_ApplClass.FindUnique<ExportItem>(Fields => Fields.refno == MyInfo.B_RefNo
                                                                                 && Fields.scn == MyInfo.SCN_No
                                                                                 && Fields.containerno == MyInfo.CT_No);
            // A null result means no match, so a new entity is created and later inserted;
            // otherwise the found instance is edited in place and later updated.
            string Mode = MyFields == null ? "NEW" : "EDIT";

            if (Mode == "NEW")
            {
                MyFields = new ExportItem();
            }
            // Each property assigned below is overwritten even with empty strings or zeros, so a
            // partly filled struct clears the stored values it leaves blank.
            MyFields.scn = MyInfo.SCN_No;
            MyFields.refno = MyInfo.B_RefNo;
            MyFields.outwardno = MyInfo.outwardno;
            MyFields.cycleno = MyInfo.cycleno;
            MyFields.isdno = MyInfo.ISD_NO;
            MyFields.containerno = MyInfo.CT_No;
            MyFields.contStatus = MyInfo.CT_Status;
            MyFields.Operator = MyInfo.box_Operator;
            MyFields.size = MyInfo.CT_Size;
            MyFields.height = MyInfo.CT_Height;
            MyFields.width = MyInfo.CT_Width;
            MyFields.tonnage = MyInfo.Tonnage;
            MyFields.contType = MyInfo.CT_Type;
            // The flags are saved as the caller passed them.
            MyFields.custom = MyInfo.Customs;
            MyFields.transhipment = MyInfo.transhipment;
            MyFields.restow = MyInfo.restow;
            MyFields.imo = MyInfo.imo;
            MyFields.unno = MyInfo.unno;
            MyFields.dgclass = MyInfo.DG_Class;
            MyFields.temperature = MyInfo.temperature;
            MyFields.planLocation = MyInfo.planLocation;
            MyFields.physicalRight = MyInfo.physicalRight;
            MyFields.physicalLeft = MyInfo.physicalLeft;
            MyFields.cylocation = MyInfo.cylocation;
            MyFields.shortOut = MyInfo.shortOut;
            MyFields.reason = MyInfo.reason;
            MyFields.loaded = MyInfo.loaded;
            MyFields.inwardno = MyInfo.inwardno;
            MyFields.stowage = MyInfo.stowage;
            MyFields.load_seq = MyInfo.load_seq;
            MyFields.wicpicked = MyInfo.wicpicked;
            MyFields.cancel = MyInfo.cancel;
            MyFields.EDIgenerated = MyInfo.EDIgenerated;
            MyFields.EDIFileName = MyInfo.EDIFileName;
            MyFields.CustomK2No = MyInfo.CustomK2No;
            MyFields.tba = MyInfo.tba;
            MyFields.tbareason = MyInfo.tbareason;

            MyFields.discport = MyInfo.DischargePort;
            MyFields.contAgent = MyInfo.contAgent;
            MyFields.fumigation = MyInfo.Fumigation;
            MyFields.stuffing = MyInfo.Stuffing;
            MyFields.isDG = MyInfo.isDG;


            // The Mode string set above picks the call, so Insert runs only for an entity the
            // lookup did not find.
            if (Mode == "NEW")
            {
                Export_BaseClass.Export_ApplClass.Insert(MyFields);
            }
            else
                Export_BaseClass.Export_ApplClass.Update(MyFields);

            // The result is true on both paths; it does not report whether Insert or Update
            // succeeded.
            return true;
        }

        /// <summary>
        /// Builds an outward number from today's date and the stored counter in the runningno
        /// table; it reads the counter but writes nothing back, so two calls on the same day with
        /// no other change return the same number.
        /// </summary>
        public string GetOutwardNo(DBMethods DBConnection)
        {
            DataSet RunningnoDS = new DataSet();
            int RunningnoNum = 0;
            string Runningno = "";
            string Query = "Select outward from runningno";
            // If the query fails, the empty string is returned, as it also is when the table has
            // no rows.
            if (DBConnection.GetTableRecords("RunningNo", Query, ref RunningnoDS)== false)
            {
                return Runningno;
            }
                        
            if (RunningnoDS.Tables["RunningNo"].Rows.Count > 0)
            {
                // Only the first row is used; Convert.ToInt32 throws if the column holds DBNull or
                // a non-numeric value.
                RunningnoNum = Convert.ToInt32(RunningnoDS.Tables["RunningNo"].Rows[0]["outward"]);
                // A stored value of exactly 9999 becomes 1; any other value, including a larger
                // one, is used unchanged.
                if (RunningnoNum == 9999)
                {
                    RunningnoNum = 1;
                }

                // The layout is a two-digit year, two-digit month and two-digit day, then the
                // counter with no padding. A stored 42 gives the six date digits followed by 42,
                // eight characters in all, while a stored 9999 gives the date digits followed by
                // 1, seven characters.
                Runningno = DateTime.Today.Year.ToString().Substring(2, 2) + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + RunningnoNum;

            }
            // The result is either "" or the date-plus-counter string, so callers can check for ""
            // to detect a failed or empty read.
            return Runningno;
        }
    }
}
