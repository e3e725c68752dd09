/*
 * Builds, numbers and stores COPRAR item records through Export_ApplClass and a LINQ to SQL data
 * context. InitFields gives a starting Entity_FieldName and SaveRecord inserts or updates the
 * matching CoprarItem. MaxNum computes the next item number for an SCN, reference and ROC group.
 * SaveRecord takes id only from the struct, so a number from MaxNum has an effect only if the
 * caller stores it in id before calling SaveRecord.
 */
using System;
using System.Data.SqlClient;
using SolvoRio.Library.DBLayer;
using System.Data;
using System.Data.Linq;
using SolvoRio.SyriTia.Export_BaseClass;
using System.Linq;
namespace SolvoRio.SyriTia.GatePass
{
    public class COPRARItem_DBClass
    {
        #region FIELDS NAME
        /// <summary>
        /// A default instance has null strings, while InitFields returns a copy with empty ones.
        /// </summary>
        public struct Entity_FieldName
        {
            public String SCN_No;
            public String B_RefNo;
            public String CT_No;
            public String Load_Port;
            public String Disc_Port;
            public String Dest_Port;
            public decimal GRS_Weight;
            public String GRS_Unit;          
            public String Seal_No;
            public String Good_Desc;
            public String consignee;
            public String consignee_name;
            public String CT_Type;
            public String CT_Status;
            public String CT_Size;
            public String ROCNo;
            public String hs_code;
            public Boolean confirm_loaded;
            public int id;
            public Boolean isTranshipment;
            public Decimal temperature;
            public Boolean isStuffing;
            public Boolean isRestow;
            public Boolean isdg;
            public string imo;
            public string unno;
            public Boolean isFumigation;
            public Boolean isCustoms; 
            public Boolean isRefer;

        }
        #endregion


        #region INITIALIZE FIELDS VALUE
        /// <summary>
        /// id stays 0 and imo and unno stay null, because the initializer does not set them. ROCNo
        /// must not be null, since MaxNum calls ToString() and Trim() on it, which throw on a null
        /// reference.
        /// </summary>
        public Entity_FieldName InitFields()
        {
            Entity_FieldName Fields = new Entity_FieldName
            {
                SCN_No = "",
                B_RefNo = "",
                CT_No = "",
                GRS_Weight = 0,
                GRS_Unit = "",
                Load_Port = "",
                Disc_Port = "",
                Dest_Port = "",
                Seal_No = "",
                Good_Desc = "",
                consignee = "",
                consignee_name = "",
                CT_Status = "",
                ROCNo = "",
                CT_Type = "",
                CT_Size = "",
                hs_code = "",
                confirm_loaded = false,
                isTranshipment = false,
                temperature = 0,
                isStuffing = false,
                isRestow = false,
                isdg = false,
                isRefer = false,
                isFumigation = false,
                isCustoms = false
            };
            return Fields;
        }
        #endregion

        #region SAVE RECORD
        /// <summary>
        /// Finds an existing item by refno, scn, roc_no and containerno, comparing each exactly,
        /// without the trimming MaxNum applies to the ROC key. The method has no path that returns
        /// false.
        /// </summary>
        public Boolean SaveRecord(Entity_FieldName MyInfo)
        {
            CoprarItem record = Export_ApplClass.FindUnique<CoprarItem>(Fields => Fields.refno == MyInfo.B_RefNo && Fields.scn == MyInfo.SCN_No && Fields.roc_no == MyInfo.ROCNo && Fields.containerno == MyInfo.CT_No);
            string val = record == null ? "NEW" : "EDIT";
            if (val == "NEW")
            {
                record = new CoprarItem();
                
            }
            record.scn = MyInfo.SCN_No;
            record.refno = MyInfo.B_RefNo;
            record.roc_no = MyInfo.ROCNo;
            record.containerno = MyInfo.CT_No;
            record.gross_weight = MyInfo.GRS_Weight;
            record.gross_weight_unit = MyInfo.GRS_Unit;
            // On both insert and edit, loadport, goods_desc, consignee, consignee_name and hs_code
            // are written as empty strings whatever the struct holds, and confirm_loaded is reset
            // to false.
            record.loadport = "";
            record.destport = MyInfo.Dest_Port;
            record.discport = MyInfo.Disc_Port;
            record.seal_no = MyInfo.Seal_No;
            record.goods_desc = "";
            record.consignee = "";
            record.consignee_name = "";
            record.cont_status = MyInfo.CT_Status;
            record.cont_size = MyInfo.CT_Size;
            record.cont_type = MyInfo.CT_Type;
            // On an edit this overwrites the stored id with MyInfo.id, which is 0 for a struct
            // from InitFields unless the caller sets it.
            record.id = MyInfo.id;
            record.confirm_loaded = false;
            record.isDG = MyInfo.isdg;
            record.refer = MyInfo.isRefer;
            record.restow = MyInfo.isRestow;
            record.fumigation = MyInfo.isFumigation;
            record.customs = MyInfo.isCustoms;
            record.stuffing = MyInfo.isStuffing;
            record.temperature = MyInfo.temperature;

            record.hs_code = "";
          
           
            // Only new records are inserted; edits to the tracked entity are submitted by Update.
            if (val == "NEW")
                Export_ApplClass.Insert<CoprarItem>(record);          
            else
                Export_ApplClass.Update<CoprarItem>(record);

            return true;
        }
        #endregion

        #region MAX NUM
        /// <summary>
        /// Returns one more than the highest id among items that share the SCN, the reference and
        /// the trimmed ROC number, or 1 when there are none. For example, stored ids 1, 2 and 5
        /// give 6. Container number is not part of the key, so every container in the group draws
        /// from one sequence.
        /// </summary>
        public int MaxNum(Entity_FieldName myInfo)
        {
            string SearchKey = myInfo.SCN_No;
            string SearchRefKey = myInfo.B_RefNo;
            // Only the input is trimmed, so an input of " R1 " matches a stored "R1", but a stored
            // value with spaces is not matched by "R1".
            string SearchRocKey = myInfo.ROCNo.ToString().Trim();
                                    
                // Only checks whether any matching item exists, so Max() below never runs on an
                // empty set. Both use the trimmed ROC key.
                CoprarItem record = Export_ApplClass.FindUnique<CoprarItem>(Fields => Fields.scn == myInfo.SCN_No && Fields.refno == myInfo.B_RefNo && Fields.roc_no == myInfo.ROCNo.ToString().Trim());
                // This using statement has no braces, so it governs the whole if/else that follows
                // and the context is disposed after either return.
                using (ExportDataContextDataContext dc = new ExportDataContextDataContext(Export_TableInfo.SYRITIA_DB))
                if (record != null)
                {
                    int num = dc.CoprarItems.Where(c => c.scn == SearchKey && c.refno == SearchRefKey && c.roc_no == SearchRocKey).Select(c => Convert.ToInt32(c.id)).Max();
                    return num + 1;
                }
                else
                {
                    return 1;
                }                                       
           
        }

        public COPRARItem_DBClass()
        {
        }
        #endregion

        #region VARIABLE REFERENCES
        private String DBTableName;

        SqlDataAdapter MSSQLDBAdapter = new SqlDataAdapter();
        DBMethods DBConnect = new DBMethods();
        DataSet DBDataset = new DataSet();
        #endregion
    }
}
