/*
 * Maps five SYSTEMDB tables to LINQ to SQL entity classes, which Export_ApplClass reads and writes
 * through its shared context. Each class uses public fields. An attribute placed before a field
 * declaration that lists several names applies to every one of them, so each listed field is its
 * own column with the same settings. Rows are identified by composite string keys, and the three
 * header tables share the scn and refno key pair.
 */
using System;
using System.Data.Linq.Mapping;

namespace SolvoRio.SyriTia.Export_BaseClass
{
    // Updates of the written entities match on their key columns only.

    [Table(Name = "dbo.CoprarItem")]
    public class CoprarItem
    {
        /// <summary>
        /// The four key fields together identify a row, so the context treats two entities with
        /// equal values in all four as the same row.
        /// </summary>
        [Column(IsPrimaryKey = true)] public string scn, refno, roc_no, containerno;
        [Column(UpdateCheck = UpdateCheck.Never)] public int id;
        [Column(UpdateCheck = UpdateCheck.Never)] public decimal gross_weight, temperature;
        [Column(UpdateCheck = UpdateCheck.Never)]
        public string gross_weight_unit, loadport, destport, discport, seal_no, goods_desc, consignee, consignee_name,
            cont_status, cont_size, cont_type, hs_code;
        [Column(UpdateCheck = UpdateCheck.Never)]
        public bool confirm_loaded, isDG, refer, restow, fumigation, customs, stuffing;
    }

    [Table(Name = "dbo.ExportItem")]
    public class ExportItem
    {
        /// <summary>
        /// Unlike CoprarItem, this key has no roc_no, so a container can appear only once per scn
        /// and refno.
        /// </summary>
        [Column(IsPrimaryKey = true)] public string scn, refno, containerno;
        [Column(UpdateCheck = UpdateCheck.Never)]
        public string outwardno, cycleno, inwardno, isdno, contStatus, Operator, contType, contAgent, imo, unno,
            dgclass, planLocation, physicalRight, physicalLeft, cylocation, stowage, reason, tbareason, EDIFileName,
            CustomK2No, discport;
        [Column(UpdateCheck = UpdateCheck.Never)] public int size, height, width, load_seq;
        [Column(UpdateCheck = UpdateCheck.Never)] public double tonnage, temperature;
        [Column(UpdateCheck = UpdateCheck.Never)]
        public bool custom, transhipment, restow, shortOut, loaded, wicpicked, cancel, EDIgenerated, tba, fumigation,
            stuffing, isDG;
    }

    [Table(Name = "dbo.IFTMBChdr")]
    public class IFTMBChdr
    {
        [Column(IsPrimaryKey = true)] public string scn, refno;
        /// <summary>
        /// These columns keep the default update check. An update of an IFTMBChdr therefore also
        /// compares their loaded values, and it fails with a change conflict if the row was changed
        /// after it was read.
        /// </summary>
        [Column] public string sender, vesselname, voyno, destport, discport;
        [Column] public DateTime? closing_date, open_date, eta, etd;
    }

    [Table(Name = "dbo.CoprarHdr")]
    public class CoprarHdr
    {
        [Column(IsPrimaryKey = true)] public string scn, refno;
        [Column(UpdateCheck = UpdateCheck.Never)]
        public string vesselname, voyno, callsign, cont_operator, destport, discport, sender, trx_type, roc_no;
        [Column(UpdateCheck = UpdateCheck.Never)] public int ttlctn;
        [Column(UpdateCheck = UpdateCheck.Never)] public bool confirm_loaded, is_edi;
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime msgdate;
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? closing_date, open_date, eta, etd;
    }

    [Table(Name = "dbo.Web_CoprarHdr")]
    public class Web_CoprarHdr
    {
        [Column(IsPrimaryKey = true)] public string scn, refno;
        [Column(UpdateCheck = UpdateCheck.Never)]
        public string vesselname, voyno, callsign, cont_operator, destport, discport, agent, trx_type, status, remark,
            roc_no, submitted_by, created_by;
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime submitted_date, created_date;
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? closing_date, open_date, eta, etd;
        [Column(UpdateCheck = UpdateCheck.Never)] public int ttlctn;
        [Column(UpdateCheck = UpdateCheck.Never)] public bool confirm_loaded;
    }
}
