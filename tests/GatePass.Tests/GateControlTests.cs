/*
 * Calls GateControl_DBClass methods directly against the database: gate-in mode selection, cycle
 * and gate pass numbers, gate pass and transport request rows, and container rows. Each test first
 * clears the rows for its own container or ticket and seeds what the method reads. It then calls
 * the method with Db.Conn and reads the result back. The save methods also take a DataSet loaded
 * through Db.Load for the same key. The runningno cycle counter and the static _gatePassNo are
 * shared by every test that touches them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using SolvoRio.SyriTia.GatePass;
using Xunit;

namespace GatePass.Tests
{
    public class GateControlTests
    {
        /// <summary>
        /// xUnit builds a new test class object for each test, so each test gets its own instance.
        /// </summary>
        private readonly GateControl_DBClass gate = new GateControl_DBClass();

        /// <summary>
        /// The flags are checked in a fixed order: customs, DG, reefer, restow, transhipment. Each
        /// row sets its expected flag plus the next one, so the earlier flag must win, and with no
        /// flag set the mode is EL.
        /// </summary>
        [Theory]
        [InlineData(true, true, false, false, false, "CT")]
        [InlineData(false, true, true, false, false, "DG")]
        [InlineData(false, false, true, true, false, "RF")]
        [InlineData(false, false, false, true, true, "RS")]
        [InlineData(false, false, false, false, true, "TS")]
        [InlineData(false, false, false, false, false, "EL")]
        public void GetGateInMode_FirstFlagWins(bool customs, bool dg, bool refer, bool restow, bool tranship, string mode)
        {
            BRINENO_Fields.Transpt_Req request = gate.InitTranspt_ReqFieldsValue();
            request.isCustoms = customs;
            request.isdg = dg;
            request.isRefer = refer;
            request.isRestow = restow;
            request.isTranshipment = tranship;
            // The second argument is null, so the mode is expected from the request flags alone.
            Assert.Equal(mode, gate.GetGateInMode(request, null));
        }

        [Fact]
        public void GetCycleNo_ReusesOpenCycle()
        {
            Db.Exec("delete from cycle where containerno = @p0", "TSTU1000010");
            // An uncompleted cycle row for the container must be returned as is.
            Db.Exec("insert into cycle (cycleno, containerno, completed) values (@p0, @p1, @p2)", "24010142", "TSTU1000010", false);
            Assert.Equal("24010142", gate.GetCycleNo("TSTU1000010", Db.Conn));
        }

        /// <summary>
        /// With no open cycle, the counter moves on by one and wraps from 9999 to 1. The result is
        /// today's yyMMdd plus that number, so 41 gives today + "42", and the new value is written
        /// back.
        /// </summary>
        [Theory]
        [InlineData(41, 42)]
        [InlineData(9999, 1)]
        public void GetCycleNo_DrawsNextCounter(int stored, int next)
        {
            Db.Exec("delete from cycle where containerno = @p0", "TSTU1000011");
            Db.Exec("update runningno set cycle = @p0", stored);
            Assert.Equal(Db.Today + next, gate.GetCycleNo("TSTU1000011", Db.Conn));
            Assert.Equal(next, Db.Row("select cycle from runningno")["cycle"]);
        }

        [Theory]
        [InlineData("NEW")]
        [InlineData("EDIT")]
        public void SaveGatePassTable_WritesRow(string mode)
        {
            const string cont = "TSTU1000020";
            Db.Exec("delete from gatepass where containerno = @p0", cont);
            Db.Exec("delete from cycle where containerno = @p0", cont);
            // In EDIT a row already exists with cycle C20, which must be kept; in NEW the cycle is
            // drawn, so it starts with today's date.
            if (mode == "EDIT")
                Db.Exec("insert into gatepass (gatepassno, containerno, ticketno, cycleno) values (@p0, @p1, @p2, @p3)",
                    "GP20", cont, "T20", "C20");
            // Loaded for this container, so it holds the EDIT row or nothing.
            DataSet ds = Db.Load("gatepass", "SELECT * FROM gatepass WHERE containerno = '" + cont + "'");
            GatePass_Fields.GatePassTable fields = gate.InitGatePassTableFieldsValue();
            fields.containerno = cont;
            fields.gatepassno = "GP20";
            fields.TicketNo = "T20";
            fields.size = "40";
            fields.driver = "ALI " + mode;
            fields.scn = "S" + mode;
            fields.VoyNo = "V" + mode;
            fields.containerETATime = new DateTime(2024, 3, 13, 8, 30, 0);

            // The fields never set gate type or checked-in, yet the row must carry IN and true.
            // The size text "40" is stored as the number 40.
            Assert.True(gate.SaveGatePassTable(ref ds, Db.Conn, mode, fields));
            DataRow row = Db.Row("select * from gatepass where containerno = @p0", cont);
            Assert.Equal("ALI " + mode, row["driver"]);
            Assert.Equal(40, row["size"]);
            Assert.Equal("IN", row["gateType"]);
            Assert.Equal(true, row["checkedin"]);
            Assert.StartsWith(mode == "NEW" ? Db.Today : "C20", row["cycleno"].ToString());
            Assert.Equal(new object[] { "S" + mode, "V" + mode, fields.containerETATime }, new[] { row["scn"], row["voy_no"], row["Container_ETA_Time"] });
        }

        [Fact]
        public void SaveGatePassOutTable_InsertsRow()
        {
            // The row is cleared first so the NEW save inserts. The status field lands in
            // contstatus, and checkinOn is stored unchanged.
            Db.Exec("delete from gatepass where gatepassno = @p0", "GP30");
            DataSet ds = Db.Load("gatepass", "SELECT * FROM gatepass WHERE gatepassno = 'GP30'");
            GatePass_Fields.GatePassTable fields = gate.InitGatePassTableFieldsValue();
            fields.containerno = "TSTU1000030";
            fields.gatepassno = "GP30";
            fields.size = "20";
            fields.status = "MT";
            fields.checkinOn = new DateTime(2024, 3, 13, 10, 11, 12);

            Assert.True(gate.SaveGatePassOutTable(ref ds, Db.Conn, "NEW", fields));
            DataRow row = Db.Row("select * from gatepass where gatepassno = @p0", "GP30");
            Assert.Equal("TSTU1000030", row["containerno"]);
            Assert.Equal("MT", row["contstatus"]);
            Assert.Equal(fields.checkinOn, row["checkinOn"]);
        }

        /// <summary>
        /// Two draws in a row must differ, and each must start with today's yyMMdd.
        /// </summary>
        [Fact]
        public void GetGatePassRunno_GivesFreshNumbers()
        {
            string first = "", second = "";
            Assert.True(gate.GetGatePassRunno(Db.Conn, ref first));
            Assert.True(gate.GetGatePassRunno(Db.Conn, ref second));
            Assert.StartsWith(Db.Today, first);
            Assert.StartsWith(Db.Today, second);
            Assert.NotEqual(first, second);
        }

        /// <summary>
        /// Unit 1 writes the static _gatePassNo into gatepassno and unit 2 into gatepassno2,
        /// leaving the other column null. The ticket is also marked checked in.
        /// </summary>
        [Theory]
        [InlineData("1", "gatepassno", "gatepassno2")]
        [InlineData("2", "gatepassno2", "gatepassno")]
        public void Update_TrptRequest_WritesUnitColumn(string unit, string written, string untouched)
        {
            const string ticket = "TKT40";
            Db.Exec("delete from transpt_req where ticketno = @p0", ticket);
            Db.Exec("insert into transpt_req (ticketno, checkedin) values (@p0, @p1)", ticket, false);
            DataSet ds = Db.Load("Transpt_Req", "SELECT * FROM Transpt_Req WHERE TicketNo = '" + ticket + "'");
            BRINENO_Fields.Transpt_Req request = gate.InitTranspt_ReqFieldsValue();
            request.TicketNo = ticket;
            request.unit_no = unit;
            // The written pass number comes from this static field, which every instance shares.
            GateControl_DBClass._gatePassNo = "GP4" + unit;

            Assert.True(gate.Update_TrptRequest(ref ds, Db.Conn, "EDIT", request));
            DataRow row = Db.Row("select * from transpt_req where ticketno = @p0", ticket);
            Assert.Equal("GP4" + unit, row[written]);
            Assert.Equal(DBNull.Value, row[untouched]);
            Assert.Equal(true, row["checkedin"]);
        }

        /// <summary>
        /// In NEW mode the call still returns true, yet no transport request row may be inserted.
        /// </summary>
        [Fact]
        public void Update_TrptRequest_NewModeWritesNothing()
        {
            Db.Exec("delete from transpt_req where ticketno = 'TKT41'");
            DataSet ds = Db.Load("Transpt_Req", "SELECT * FROM Transpt_Req WHERE TicketNo = 'TKT41'");
            BRINENO_Fields.Transpt_Req request = gate.InitTranspt_ReqFieldsValue();
            request.TicketNo = "TKT41";
            request.unit_no = "1";
            Ui.Run(() => Assert.Empty(Ui.Messages(() => Assert.True(gate.Update_TrptRequest(ref ds, Db.Conn, "NEW", request)))));
            Assert.Null(Db.Row("select * from transpt_req where ticketno = 'TKT41'"));
        }

        [Fact]
        public void Container_SaveRecord_InsertsOnce()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            Db.Exec("delete from container where containerno = @p0", "TSTU1000050");
            Db.Exec("delete from coparnitem where containerno = @p0", "TSTU1000050");
            // The container info gives no height, so the stored height of 9 must come from this
            // coparnitem row for the same container and SCN.
            Db.Exec("insert into coparnitem (containerno, scn, height, width) values (@p0, @p1, 9, 8)", "TSTU1000050", "S50");
            GateControl_DBClass.Container container = new GateControl_DBClass.Container();
            GateControl_DBClass.Container.Entity_FieldName info = container.InitFields();
            info.ContainerNo = "TSTU1000050";
            info.SCN = "S50";
            info.Size = 20;

            // A second save of the same info must not add a row.
            Assert.True(container.SaveRecord(info, Db.Conn));
            Assert.True(container.SaveRecord(info, Db.Conn));
            DataRow row = Db.Row("select count(*) as n, max(height) as height from container where containerno = @p0", "TSTU1000050");
            Assert.Equal(1L, Convert.ToInt64(row["n"]));
            Assert.Equal(9, row["height"]);
        }
    }
}
