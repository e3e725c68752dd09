/*
 * Saves export items through the program's classes and reads the rows back through Db. The run key
 * is the current whole-second count cut to eight digits, so 63,840,000,123 seconds gives
 * "40000123" and each run books under a new reference. Saving the same item again must edit its
 * row, not add one.
 */
using System;
using System.Data;
using SolvoRio.SyriTia.GatePass;
using Xunit;

namespace GatePass.Tests
{
    public class ExportTests
    {
        // Keys new to every run: the program's export context keeps the rows it has read, so rows deleted behind it
        // must not come back under the same key.
        private readonly string run = (DateTime.Now.Ticks / 10000000 % 100000000).ToString();

        [Fact]
        public void CoprarItem_SaveRecord_NumbersItemsAndSavesEdits()
        {
            // MaxNum is asked for each container before its save; the asserts expect 1 for the
            // first and 2 for the second under the same booking.
            COPRARItem_DBClass coprar = new COPRARItem_DBClass();
            COPRARItem_DBClass.Entity_FieldName item = coprar.InitFields();
            item.SCN_No = "S60";
            item.B_RefNo = "BK" + run;
            item.ROCNo = "ROC60";
            item.Seal_No = "SEAL1";
            item.GRS_Weight = 12.5m;
            foreach (string cont in new[] { "TSTU1000061", "TSTU1000062" })
            {
                item.CT_No = cont;
                item.id = coprar.MaxNum(item);
                Assert.True(coprar.SaveRecord(item));
            }
            // The item still holds the second container and its id, so this save must update that
            // row's seal rather than add a third row.
            item.Seal_No = "SEAL2";
            Assert.True(coprar.SaveRecord(item));

            DataRow row = Db.Row("select * from copraritem where refno = @p0 and containerno = @p1", "BK" + run, "TSTU1000062");
            Assert.Equal(2, row["id"]);
            Assert.Equal("SEAL2", row["seal_no"]);
            Assert.Equal(12.5m, row["gross_weight"]);
            Assert.Equal(1, Db.Row("select id from copraritem where refno = @p0 and containerno = @p1", "BK" + run, "TSTU1000061")["id"]);
        }

        [Fact]
        public void ExportItem_SaveRecord_InsertsThenEdits()
        {
            ExportItem_DBClass export = new ExportItem_DBClass();
            ExportItem_DBClass.Entity_FieldName item = export.InitFields();
            item.SCN_No = "I70";
            item.B_RefNo = "BK" + run;
            item.CT_No = "TSTU1000070";
            item.box_Operator = "OPA";
            item.CT_Size = 20;
            item.Customs = true;
            item.EDIFileName = "CP" + run + ".edi";
            // The first save inserts; the second, with the same booking and container, must change
            // operator and size in place, leaving one row.
            Assert.True(export.SaveRecord(item));
            item.box_Operator = "OPB";
            item.CT_Size = 40;
            Assert.True(export.SaveRecord(item));

            DataRow row = Db.Row("select count(*) as n, max(operator) as operator, max(size) as size from exportitem where refno = @p0 and containerno = @p1", "BK" + run, "TSTU1000070");
            Assert.Equal(1L, Convert.ToInt64(row["n"]));
            Assert.Equal("OPB", row["operator"]);
            Assert.Equal(40, row["size"]);
            // Customs is stored in the custom column, and the EDI file name is stored as given.
            row = Db.Row("select custom, edifilename from exportitem where refno = @p0 and containerno = @p1", "BK" + run, "TSTU1000070");
            Assert.Equal(new object[] { true, "CP" + run + ".edi" }, row.ItemArray);
        }

        /// <summary>
        /// A stored 41 yields today's yyMMdd plus "41", and a stored 9999 yields "1" instead;
        /// either way the counter column reads back unchanged.
        /// </summary>
        [Theory]
        [InlineData(41, "41")]
        [InlineData(9999, "1")]
        public void GetOutwardNo_ReadsCounter(int stored, string suffix)
        {
            Db.Exec("update runningno set outward = @p0", stored);
            Assert.Equal(Db.Today + suffix, new ExportItem_DBClass().GetOutwardNo(Db.Conn));
            Assert.Equal(stored, Db.Row("select outward from runningno")["outward"]);
        }
    }
}
