/*
 * Exercises the two gate-out listing forms end to end. Each test seeds the yard for two
 * containers, opens a form on its own UI thread through With, ticks grid rows, fills editors and
 * clicks buttons, then reads the tables back. Click joins the message-box texts so that one
 * assertion covers the whole sequence. GateOutListing_Form issues a pass and gates the container
 * out in one save, while GateOutListing gates out a pass that Pending has already issued.
 * AssertTrail checks what one successful gate-out leaves across the outward, gate pass, import
 * item, activity, storage, cycle and yard tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.SyriTia.GatePass;
using Xunit;

namespace GatePass.Tests
{
    public class GateOutTests
    {
        /// <summary>
        /// Cont1 and Cont2 make up every seeded request. Cont3 appears only in the add-by-hand
        /// test, which clears its gate pass first.
        /// </summary>
        const string Cont1 = "TGHU1000018", Cont2 = "OOLU1000023", Cont3 = "MSCU1000038";

        // A gate-out request for both containers, each in yard B01 of vessel call SCNO1 (internal IO1) on cycle "C" + digits.
        static void SeedYard(string ticket)
        {
            // Every seed row is deleted before it is inserted, so the tests can run again on the
            // same database without doubling rows.
            Db.Exec("delete from kpcreftable.ref_trader_profile where trader_code = 'HL01'");
            Db.Exec("insert into kpcreftable.ref_trader_profile values ('HL01', 'Swift Haulage', 'ROC200', 'HAULIER')");
            Db.Exec("delete from master_scn where scn = 'SCNO1'");
            Db.Exec("insert into master_scn (scn, internal_scn, voy_no, vsl_id) values ('SCNO1', 'IO1', 'V9', 'VSL9')");
            // Removes requests that name either container in either slot, so leftovers from other
            // tickets in this class do not list the containers a second time.
            Db.Exec("delete from transpt_req where cont_no1 in (@p0, @p1) or cont_no2 in (@p0, @p1)", Cont1, Cont2);
            Db.Request(ticket, "OUT", Cont1, Cont2, "SCNO1");
            foreach (string cont in new[] { Cont1, Cont2 })
            {
                // History, outward and activity rows are cleared too, so whatever AssertTrail
                // later finds was written by this test's save.
                foreach (string table in new[] { "gatepass", "locationcy", "importitem", "storage", "cycle", "contcurrentcy", "contcurrentcyhis", "outward", "contactivities" })
                    Db.Exec("delete from " + table + " where containerno = @p0", cont);
                // For example, "TGHU1000018" gives cycle "C1000018". AssertTrail derives the same
                // value to find the stay.
                string cycle = "C" + cont.Substring(4);
                Db.Exec("insert into locationcy values ('IO1', @p0, 'B01', 'CT')", cont);
                // The two registration values differ by prefix. The first save test expects the K4
                // value in txtK4RegNo on GateOutListing_Form, while the pending-pass test expects
                // the K1 value there on GateOutListing.
                Db.Exec("insert into importitem values ('IO1', @p0, 'BL9', @p1, @p2, null, null)", cont, "K1" + cont, "K4" + cont);
                // An open stay with no out date, begun five days ago. After a save, AssertTrail
                // expects a storage row of this cycle with a dateout and out mode "CT".
                Db.Exec("insert into storage values (@p0, 'IO1', @p1, @p2, null, 'CT', null)", cont, cycle, DateTime.Now.AddDays(-5));
                // The cycle starts as not completed; AssertTrail expects it completed after the
                // save.
                Db.Exec("insert into cycle values (@p1, @p0, @p2, 'IO1', null, null)", cont, cycle, false);
                Db.Exec("insert into contcurrentcy values (@p0, @p1, 'IO1', 'AG01', 'B01', @p2)", cont, cycle, DateTime.Now.AddDays(-5));
            }
        }

        // A gate pass waiting to go out, issued for the request's first container.
        static void Pending(string ticket)
        {
            // For ticket "TOUT92" the pass number is "GPTOUT92", the value the listing test
            // expects in txtDGatePassNo. checkedin false keeps the pass waiting to go out.
            Db.Exec("update transpt_req set gatepassno = @p1 where ticketno = @p0", ticket, "GP" + ticket);
            Db.Exec("insert into gatepass (gatepassno, containerno, gatetype, sealno, size, checkedin) values (@p1, @p0, 'OUT', 'S1', 20, @p2)", Cont1, "GP" + ticket, false);
        }

        // Opens the listing form of this name on a UI thread, hands it to body, then closes it.
        static void With(string name, Action<Form> body) => Ui.Run(() =>
        {
            // The form type is resolved by name from the assembly holding GateControl_DBClass and
            // built with its parameterless constructor. Ui.Show lets its Load run before body sees
            // it.
            Form form = Ui.Show((Form)Activator.CreateInstance(typeof(GateControl_DBClass).Assembly.GetType("SolvoRio.SyriTia.GatePass." + name)));
            // The form is closed even when an assertion throws, and Ui.Run then rethrows that
            // failure on the test thread.
            try { body(form); }
            finally { form.Close(); }
        });

        static void Type(Form form, string box, string text) => Ui.Get<TextEdit>(form, box).Text = text;

        /// <summary>
        /// No message yields "", and two messages yield "first|second", so a test can match either
        /// an exact sequence or only its ending.
        /// </summary>
        static string Click(Form form, string button) => string.Join("|", Ui.Click(form, button));

        [Fact]
        public void GateOutForm_Save_WritesPassRequestAndTrail()
        {
            SeedYard("TOUT91");
            With("GateOutListing_Form", form =>
            {
                // Ticking the row fills the detail editors from the seeded rows: block B01 and the
                // K4 registration.
                Ui.Tick(form, Cont2);
                Assert.Equal("B01", Ui.Get<TextEdit>(form, "txtDBlock").Text);
                Assert.Equal("K4" + Cont2, Ui.Get<TextEdit>(form, "txtK4RegNo").Text);
                Type(form, "txtDDriver", "");
                // A blank driver stops the save with a message, and the query below confirms no
                // gate pass was written for Cont2.
                Assert.Equal("Driver Name cannot be blank.", Click(form, "btnSave"));
                Assert.Null(Db.Row("select * from gatepass where containerno = @p0", Cont2));
                Type(form, "txtDDriver", "Chan");
                Assert.Equal(" Saved Successfully!", Click(form, "btnSave"));
                // After the save Cont2 drops out of the listing and Cont1, still unsaved, stays.
                Assert.Equal(new[] { Cont1 }, Ui.Listed(form).Intersect(new[] { Cont1, Cont2 }));
            });
            DataRow pass = Db.Row("select * from gatepass where containerno = @p0", Cont2);
            // The third column is a boolean, true once a check-in time has been set.
            DataRow request = Db.Row("select gatepassno2, checkedin, checkinon is not null from transpt_req where ticketno = 'TOUT91'");
            // Expected and actual values are paired by position: the request's gatepassno2 holds
            // the new pass number, and both the pass and the request are checked in.
            Assert.Equal(new[] { pass["gatepassno"], true, "Chan", true, true },
                new[] { request[0], pass["checkedin"], pass["driver"], request[1], request[2] });
            AssertTrail(Cont2, pass["gatepassno"].ToString());
        }

        [Fact]
        public void GateOutListing_Save_GatesOutThePendingPass()
        {
            SeedYard("TOUT92");
            Pending("TOUT92");
            With("GateOutListing", form =>
            {
                Ui.Tick(form, Cont1);
                Assert.Equal("GPTOUT92", Ui.Get<TextEdit>(form, "txtDGatePassNo").Text);
                Assert.Equal("K1" + Cont1, Ui.Get<TextEdit>(form, "txtK4RegNo").Text);
                // The container status is set to "MT" through the lookup's EditValue, as in the
                // start tests.
                Ui.Get<LookUpEdit>(form, "txtDStatus").EditValue = "MT";
                Assert.Equal(" Saved Successfully!", Click(form, "btnSave"));
                Assert.DoesNotContain(Cont1, Ui.Listed(form));
                // After the save the seal box of the details is disabled and the add-by-hand seal
                // box is enabled.
                Assert.Equal((false, true), (Ui.Get<TextEdit>(form, "txtDSealno").Enabled, Ui.Get<TextEdit>(form, "txtInSealno").Enabled));
            });
            string passNo = Db.Row("select gatepassno from transpt_req where ticketno = 'TOUT92'")[0].ToString();
            Assert.Equal(true, Db.Row("select checkedin from gatepass where gatepassno = @p0", passNo)[0]);
            AssertTrail(Cont1, passNo);
        }

        // The trail is written in the order activity, outward, CY history, location, storage, cycle, gate pass, import
        // item, and stops at the first step that fails.
        [Theory]
        [InlineData("outward", "Fail to Insert outward table!", false)]
        [InlineData("cycle", "Fail to update Cycle table!", true)]
        public void GateOutForm_Save_TrailStopsAtFirstFailure(string table, string message, bool storageClosed)
        {
            SeedYard("TOUT93");
            With("GateOutListing_Form", form =>
            {
                Ui.Tick(form, Cont1);
                // Renaming the table makes the save's statement against it fail. The finally block
                // restores the name so later tests find the table.
                Db.Exec("alter table " + table + " rename to " + table + "_off");
                try { Assert.EndsWith(message, Click(form, "btnSave")); }
                finally { Db.Exec("alter table " + table + "_off rename to " + table); }
            });
            Assert.NotNull(Db.Row("select * from contactivities where containerno = @p0", Cont1));
            // With outward failing, storage is still open. With cycle failing, the earlier storage
            // step has already closed it, as the data rows expect.
            Assert.Equal(storageClosed, Db.Row("select * from storage where containerno = @p0 and dateout is not null", Cont1) != null);
            // In both cases the run stops before the gate pass and import item steps, so neither
            // gets an outward number.
            Assert.Equal(DBNull.Value, Db.Row("select inoutwardno from gatepass where containerno = @p0", Cont1)[0]);
            Assert.Equal(DBNull.Value, Db.Row("select outwardno from importitem where containerno = @p0", Cont1)[0]);
        }

        [Theory]
        [InlineData("GateOutListing_Form")]
        [InlineData("GateOutListing")]
        public void Save_WithoutRunNumber_WritesNothing(string name)
        {
            SeedYard("TOUT96");
            // GateOutListing lists only containers whose pass is waiting, as the start test shows,
            // so Cont1 needs one before it can be ticked.
            if (name == "GateOutListing") Pending("TOUT96");
            With(name, form =>
            {
                Ui.Tick(form, Cont1);
                // The "|" prefix means at least one message came before the last one,
                // "SaveGatePassTable".
                Db.WithoutRunNumber(() => Assert.EndsWith("|SaveGatePassTable", Click(form, "btnSave")));
            });
            Assert.Null(Db.Row("select * from transpt_req where ticketno = 'TOUT96' and checkedin = @p0", true));
            Assert.Null(Db.Row("select * from outward where containerno = @p0", Cont1));
        }

        [Theory]
        [InlineData("GateOutListing_Form")]
        [InlineData("GateOutListing")]
        public void AddByHand_SavesGateOutPass(string name)
        {
            SeedYard("TOUT94");
            // Also removes gate passes stored with an empty number.
            Db.Exec("delete from gatepass where containerno = @p0 or gatepassno = ''", Cont3);
            With(name, form =>
            {
                // Lookups take their values through EditValue; the plain text editors below take
                // theirs through Text.
                foreach (var (box, value) in new[] { ("txtInScn", "SCNO1"), ("txtInSize", "20"), ("txtInType", "GP"), ("txtInStatus", "MT"), ("txtInHaulier", "HL01") })
                    Ui.Get<LookUpEdit>(form, box).EditValue = value;
                foreach (var (box, value) in new[] { ("txtInContainerno", "MSCU1000039"), ("txtInPmno", "PM7"), ("txtInNRIC", "S7A"), ("txtInDriver", "Lim") })
                    Type(form, box, value);
                // "MSCU1000039" is rejected; with Cont3 in the same box, the same data is
                // accepted.
                Assert.StartsWith("Containe No is not Valid", Click(form, "btnAddSave"));
                Type(form, "txtInContainerno", Cont3);
                Assert.Equal("Successfully Added!", Click(form, "btnAddSave"));
                // A successful add clears the container box. Retyping the same container then asks
                // for a seal, and the seal box stays open for it.
                Assert.Equal("", Ui.Get<TextEdit>(form, "txtInContainerno").Text);
                Type(form, "txtInContainerno", Cont3);
                Assert.Equal("Seal no is required.", Click(form, "btnAddSave"));
                Assert.True(Ui.Get<TextEdit>(form, "txtInSealno").Enabled);
            });
            DataRow pass = Db.Row("select * from gatepass where containerno = @p0", Cont3);
            // Size is compared as the integer 20, and the hand-added pass is stored already
            // checked in.
            Assert.Equal(new object[] { "Lim", 20, "MT", "HL01", true }, new[] { pass["driver"], pass["size"], pass["contstatus"], pass["haulier"], pass["checkedin"] });
        }

        [Theory]
        [InlineData("GateOutListing_Form", Cont2)]
        [InlineData("GateOutListing", "")]
        public void Find_ListsSlotsOrReloads(string name, string cont)
        {
            SeedYard("TOUT95");
            Pending("TOUT95");
            With(name, form =>
            {
                // The bound table is emptied first, so a reload shows up as Cont1 returning.
                Ui.List(form).Clear();
                Type(form, "txtContNoFind", cont);
                // An empty search box gives a message and reloads the main grid. A container
                // number gives no message and fills dgGridFind with one row whose UnitNo is "2".
                Assert.Equal(cont == "" ? "No Container number to find..." : "", Click(form, "btnFind"));
                if (cont == "") Assert.Contains(Cont1, Ui.Listed(form));
                else Assert.Equal(new[] { "2" }, Ui.List(form, "dgGridFind").Rows.Cast<DataRow>().Select(r => r["UnitNo"].ToString()));
            });
        }

        // Every record of one gate-out carries the stay's cycle number and one new outward number.
        static void AssertTrail(string cont, string gatePassNo)
        {
            string cycle = "C" + cont.Substring(4);
            DataRow outward = Db.Row("select * from outward where containerno = @p0", cont);
            // The outward number begins with the Db.Today value.
            Assert.StartsWith(Db.Today, outward["outwardno"].ToString());
            object[] shared = { cycle, outward["outwardno"] };
            // The outward row carries the stay's cycle; the shared array makes the next two rows
            // match both values at once.
            Assert.Equal(shared, new[] { outward["cycleno"], outward["outwardno"] });
            Assert.Equal(shared, Db.Row("select cycleno, inoutwardno from gatepass where gatepassno = @p0", gatePassNo).ItemArray);
            Assert.Equal(shared, Db.Row("select cycleno, outwardno from importitem where containerno = @p0", cont).ItemArray);
            // The activity row records the cycle, the pass number and the seeded block B01.
            Assert.Equal(new object[] { cycle, gatePassNo, "B01" }, Db.Row("select cycleno, gatepassno, cylocation from contactivities where containerno = @p0", cont).ItemArray);
            Assert.Equal("CT", Db.Row("select outmode from storage where cycleno = @p0 and dateout is not null", cycle)[0]);
            Assert.Equal(new object[] { true, "CT" }, Db.Row("select completed, outmode from cycle where cycleno = @p0", cycle).ItemArray);
            // The current yard row is moved to history with an out date, and neither it nor the
            // location row remains.
            Assert.NotNull(Db.Row("select * from contcurrentcyhis where cycleno = @p0 and dateout is not null", cycle));
            Assert.Null(Db.Row("select * from contcurrentcy where cycleno = @p0", cycle));
            Assert.Null(Db.Row("select * from locationcy where containerno = @p0", cont));
        }
    }
}
