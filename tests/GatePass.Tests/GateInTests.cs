/*
 * Drives GateInListing_Form on screen and checks what its buttons write to the database. Seed
 * clears the gate pass, container and cycle rows for the containers. It then prepares vessel call
 * SCNGI mapped to internal SCN IGI, its booking, the haulier and agent traders, and a submitted
 * gate-in request. Each test builds the form inside Ui.Run, ticks a container or fills the insert
 * tab, and clicks a button. It compares the result with Message's array, closes the form and reads
 * the rows back through Db.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using SolvoRio.SyriTia.GatePass;
using SolvoRio.SyriTia.GatePass_Reports;
using Xunit;

namespace GatePass.Tests
{
    public class GateInTests
    {
        // Vessel call SCNGI (internal IGI), its booking, the lookups' traders, no gate pass of these containers, their request.
        static void Seed(string ticket, string cont1, string cont2 = "")
        {
            Db.Exec("delete from kpcreftable.ref_trader_profile where trader_code in ('HL01', 'AG01')");
            Db.Exec("insert into kpcreftable.ref_trader_profile values ('HL01', 'Swift', 'R1', 'HAULIER'), ('AG01', 'Asia', 'R3', 'AGENT')");
            Db.Exec("delete from master_scn where scn = 'SCNGI'");
            Db.Exec("insert into master_scn (scn, internal_scn) values ('SCNGI', 'IGI')");
            Db.Exec("delete from iftmbchdr where scn = 'SCNGI'");
            Db.Exec("insert into iftmbchdr (scn, refno, sender, destport, discport) values ('SCNGI', 'BK001', 'AG01', 'SGSIN', 'MYPKG')");
            // Coprar and export rows stay: the program's LINQ context may hold them (it saves them again as edits).
            foreach (string table in new[] { "gatepass", "container", "cycle" })
                Db.Exec("delete from " + table + " where containerno in (@p0, @p1)", cont1, cont2);
            // A null ticket seeds no request, for tests that only use the insert tab.
            if (ticket != null) Db.Request(ticket, "IN", cont1, cont2, "SCNGI");
        }

        static T C<T>(Form form, string name) => Ui.Get<T>(form, name);

        static string[] Said(Action act, Action<Form> onDialog = null) => Ui.Messages(act, onDialog).ToArray();

        /// <summary>
        /// Null means no message is expected, so the comparison is against an empty array.
        /// </summary>
        static string[] Message(string text) => text == null ? new string[0] : new[] { text };

        [Fact]
        public void GateIn_TickAndSave_WritesTheTrailOfEachSlot()
        {
            Seed("TGI1", "TSTU2000011", "TSTU2000022");
            // This open cycle for the second container must be reused, so its pass ends up with
            // this cycle number.
            Db.Exec("insert into cycle (cycleno, containerno, completed) values ('2401011042', 'TSTU2000022', @p0)", false);
            // This is the header's container total before the saves. Both coprarhdr and
            // web_coprarhdr must end at this plus two, one per container.
            int count = Convert.ToInt32(Db.Row("select coalesce(max(ttlctn), 0) as n from coprarhdr where scn = 'SCNGI'")["n"]);
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                Ui.Tick(form, "TSTU2000011");
                // Edits the driver of the ticked slot; the pass must carry the edited name, not
                // the request's.
                C<TextEdit>(form, "txtDDriver").Text = "Ali Corrected";
                Assert.Equal(Message("Saved Successfully!"), Ui.Click(form, "btnSave"));
                Ui.Tick(form, "TSTU2000022");
                // The request's tonnage is 24000. The first slot keeps unit TNE and stores 24000,
                // while with KGM the pass and export rows hold 24, that is 24000 / 1000.
                C<ComboBoxEdit>(form, "txtDGrossWeightUnit").EditValue = "KGM";
                Assert.Equal(Message("Saved Successfully!"), Ui.Click(form, "btnSave"));
                // After saving, neither container remains in the listing.
                Assert.Empty(Ui.Listed(form).Intersect(new[] { "TSTU2000011", "TSTU2000022" }));
                form.Close();
            });
            DataRow request = Db.Row("select * from transpt_req where ticketno = 'TGI1' and checkedin = @p0", true);
            // Slot 1 must match the request's gatepassno and slot 2 its gatepassno2. Pass and
            // export rows store the internal SCN IGI and share a cycle number.
            foreach (var (cont, column, tonnage, unit) in new[] { ("TSTU2000011", "gatepassno", 24000.0, "TNE"), ("TSTU2000022", "gatepassno2", 24.0, "KGM") })
            {
                DataRow pass = Db.Row("select * from gatepass where containerno = @p0", cont);
                DataRow export = Db.Row("select * from exportitem where containerno = @p0", cont);
                Assert.Equal((request[column], "IGI", "TGI1", tonnage), (pass["gatepassno"], pass["scn"], pass["ticketno"], pass["tonnage"]));
                Assert.Equal((pass["cycleno"], tonnage, "IGI"), (export["cycleno"], export["tonnage"], export["scn"]));
                Assert.Equal(unit, Db.Row("select * from copraritem where containerno = @p0", cont)["gross_weight_unit"]);
                Assert.NotNull(Db.Row("select * from container where containerno = @p0", cont));
            }
            Assert.Equal(("Ali Corrected", "2401011042"), (Db.Row("select driver from gatepass where containerno = 'TSTU2000011'")["driver"],
                Db.Row("select cycleno from gatepass where containerno = 'TSTU2000022'")["cycleno"]));
            foreach (string header in new[] { "coprarhdr", "web_coprarhdr" })
                Assert.Equal(count + 2, Db.Row("select ttlctn from " + header + " where scn = 'SCNGI'")["ttlctn"]);
        }

        [Fact]
        public void GateIn_Save_WithoutRunNumber_WritesNothing()
        {
            Seed("TGI7", "TSTU2000088");
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                Ui.Tick(form, "TSTU2000088");
                // With the run number function renamed away, the last message names
                // SaveGatePassTable and no gate pass row is left.
                Db.WithoutRunNumber(() => Assert.Equal("SaveGatePassTable", Ui.Click(form, "btnSave").Last()));
                form.Close();
            });
            Assert.Null(Db.Row("select * from gatepass where containerno = 'TSTU2000088'"));
        }

        [Theory]
        [InlineData(0, "Seal no is required.")]
        [InlineData(1, "Damage Remark cannot be blank.")]
        [InlineData(2, "Haulier cannot be blank.")]
        [InlineData(3, "Driver Name cannot be blank.")]
        [InlineData(4, "PM No cannot be blank.")]
        public void GateIn_MandatoryDetails_FirstBlankInOrderStopsTheSave(int from, string message)
        {
            Seed("TGI2", "TSTU2000033");
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                Ui.Tick(form, "TSTU2000033");
                // The array follows the order of the form's checks: seal, damage remark (damage
                // ticked with no remark), haulier, driver, PM number.
                Action[] blank = { () => C<TextEdit>(form, "txtDSealno").Text = "", () => C<CheckEdit>(form, "chkIsdamage").Checked = true,
                    () => C<LookUpEdit>(form, "txtDHaulier").EditValue = null, () => C<TextEdit>(form, "txtDDriver").Text = "", () => C<TextEdit>(form, "txtDPmno").Text = "" };
                // Skip blanks every field from index from onwards, so the earliest blank is the
                // one at from. For example, from 2 blanks haulier, driver and PM, yet only the
                // haulier message is expected.
                foreach (Action act in blank.Skip(from)) act();
                Assert.Equal(Message(message), Ui.Click(form, "btnSave"));
                form.Close();
            });
            Assert.Null(Db.Row("select * from gatepass where containerno = 'TSTU2000033'"));
        }

        // Opens the insert tab and fills it; the mandatory fields from blankFrom on (in the order of the checks) stay blank.
        static void FillInsert(Form form, string cont, int blankFrom = 9)
        {
            // The insert fields live on the second tab page, which is selected first.
            C<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = C<XtraTabPage>(form, "xtraTabPage2");
            var values = new[] { ("txtInSealno", "SEAL9"), ("txtInScn", "SCNGI"), ("txtInSize", "20"), ("txtInHaulier", "HL01"), ("txtInType", "GP"),
                ("txtInStatus", "FL"), ("txtInDriver", "Lim"), ("txtInPmno", "PM9"), ("txtInNRIC", "S9"), ("txtInContainerno", cont), ("txtInBlock", "B0304") };
            for (int i = 0; i < values.Length; i++)
            {
                // Only indices blankFrom to 8 are left null, and the container number (9) and
                // block (10) are always filled. So blankFrom 3 blanks haulier through NRIC, and
                // the default 9 blanks nothing.
                string value = i < blankFrom || i > 8 ? values[i].Item2 : null;
                // Lookups take the value as EditValue, plain editors as Text.
                if (C<Control>(form, values[i].Item1) is LookUpEdit lookup) lookup.EditValue = value;
                else C<TextEdit>(form, values[i].Item1).Text = value;
            }
        }

        [Fact]
        public void AddByHand_SavesTheGatePassAndClearsTheInputs()
        {
            Seed("TGI3", "TSTU2000044");
            Db.Exec("delete from gatepass where containerno = 'TSTU2000081'");
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                Ui.Tick(form, "TSTU2000044"); // a gate-in first: the pass added by hand must not take its number
                Assert.Equal(Message("Saved Successfully!"), Ui.Click(form, "btnSave"));
                FillInsert(form, "TSTU2000081");
                Assert.Equal(Message("Successfully Added!"), Ui.Click(form, "btnAddSave"));
                // A successful add clears the container box and the SCN lookup.
                Assert.Equal(("", null), (C<TextEdit>(form, "txtInContainerno").Text, C<LookUpEdit>(form, "txtInScn").EditValue));
                form.Close();
            });
            DataRow pass = Db.Row("select * from gatepass where containerno = 'TSTU2000081'");
            // The pass added by hand carries the block as location and IN as gate type, with empty
            // gate pass and ticket numbers.
            Assert.Equal(("SCNGI", 20, "FL", "SEAL9", "Lim", "HL01", "B0304", "IN", "", ""), (pass["scn"], pass["size"], pass["contstatus"],
                pass["sealno"], pass["driver"], pass["haulier"], pass["location"], pass["gatetype"], pass["gatepassno"], pass["ticketno"]));
        }

        [Theory]
        [InlineData(0, "Seal no is required.")]
        [InlineData(1, "SCN No cannot be blank.")]
        [InlineData(2, "Size cannot be blank.")]
        [InlineData(3, "Haulier cannot be blank.")]
        [InlineData(4, "Type cannot be blank.")]
        [InlineData(5, "Status cannot be blank.")]
        [InlineData(6, "Driver Name cannot be blank.")]
        [InlineData(7, "PM No cannot be blank.")]
        [InlineData(8, "NRIC cannot be blank.")]
        [InlineData(9, "Containe No is not Valid, Please key in as following example:ABCD 1234567")] // all filled, wrong check digit
        public void AddByHand_ChecksNumberThenFirstBlankInOrder(int blankFrom, string message)
        {
            // The all-filled case uses a number expected to fail the check digit. The other cases
            // use a different number, so only the blank-field message is expected.
            string cont = blankFrom == 9 ? "TSTU2000082" : "TSTU2000097";
            // No request is seeded; only the insert tab is used.
            Seed(null, cont);
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                FillInsert(form, cont, blankFrom);
                Assert.Equal(Message(message), Ui.Click(form, "btnAddSave"));
                form.Close();
            });
            Assert.Null(Db.Row("select * from gatepass where containerno = @p0", cont));
        }

        [Theory]
        [InlineData("btnFind", "", "No Container number to find...")]
        [InlineData("btnFind", "TSTU2000055", null)]
        [InlineData("Enter", "", "No Container number to find...")]
        [InlineData("Enter", "TSTU2000055", null)]
        [InlineData("RefreshButton", "", null)]
        public void FindAndRefresh_ReloadThePendingList(string act, string box, string message)
        {
            // The request is removed before the form opens and inserted after, so the container
            // can only appear once the list reloads.
            Db.Exec("delete from transpt_req where ticketno = 'TGI5'");
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                C<NavBarControl>(form, "navBarControl2").ActiveGroup = C<NavBarGroup>(form, "navBarGroup3");
                Db.Request("TGI5", "IN", "TSTU2000055");
                TextEdit find = C<TextEdit>(form, "txtContNoFind");
                find.Text = box;
                // Control.OnKeyPress is protected, so the Enter case invokes it by reflection with
                // a carriage return on the find box.
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                // An empty find box gives the message, yet the list still reloads, since the
                // Contains check runs for every case. Refresh needs no text.
                Assert.Equal(Message(message), act == "Enter" ? Said(() => keyPress.Invoke(find, new object[] { new KeyPressEventArgs('\r') })) : Ui.Click(form, act));
                Assert.Contains("TSTU2000055", Ui.Listed(form));
                form.Close();
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Print_PreviewsTheTickedRequest(bool ticked)
        {
            Seed("TGI6", "TSTU2000066", "TSTU2000077");
            Ui.Run(() =>
            {
                Form form = Ui.Show(new GateInListing_Form());
                if (ticked)
                    foreach (string cont in new[] { "TSTU2000066", "TSTU2000077" }) Ui.Tick(form, cont); // the second tick clears the first
                GateAdvisePrinting report = null;
                // The dialog callback takes the report from the shown form's Tag, so report stays
                // null when nothing is ticked.
                string[] said = Said(() => C<SimpleButton>(form, "PrintButton").PerformClick(), preview => report = (GateAdvisePrinting)preview.Tag);
                Assert.Equal(Message(ticked ? null : "Please select container no for printing!"), said);
                Assert.Equal(ticked, report != null);
                if (ticked)
                {
                    // Only the second container is in the report data, with SCN SCNGI and size 40
                    // from the request's second slot.
                    Assert.Equal(new[] { "TSTU2000077" }, ((DataTable)report.DataSource).Rows.Cast<DataRow>().Select(r => r["ContainerNo"]));
                    Assert.Equal(("TSTU2000077", "SCNGI", "40"), (report.ContainerNo.Value, report.SCN.Value, report.ContainerSize.Value));
                }
                form.Close();
            });
        }
    }
}
