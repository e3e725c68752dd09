/*
 * Starts the program's Main with a form name as the only argument and checks the form it opens.
 * Ui.RunProgram polls for the first visible form, inspects it and closes it, which lets Main
 * return. The status lookup must display "MT - Empty" for "MT", and the listing must hold today's
 * requested containers. On GateOutListing, only the container that has a waiting pass appears.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace GatePass.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("GateInListing_Form", "IN")]
        [InlineData("GateOutListing_Form", "OUT")]
        [InlineData("GateOutListing", "OUT")]
        public void Start_OpensListingWithLookupsAndTodaysPendingList(string form, string gateType)
        {
            Db.Request("TSTART" + gateType, gateType, "TSTU0000011", "TSTU0000022");
            // Clears passes left on the OUT ticket, so that only the pass inserted below exists
            // for GateOutListing.
            Db.Exec("delete from gatepass where ticketno = 'TSTARTOUT'");
            if (form == "GateOutListing")
            {
                // A gate pass already issued for the first container, waiting to go out.
                Db.Exec("update transpt_req set gatepassno = 'GP0001' where ticketno = 'TSTARTOUT'");
                Db.Exec("insert into gatepass (gatepassno, containerno, ticketno, gatetype, checkedin) values ('GP0001', 'TSTU0000011', 'TSTARTOUT', 'OUT', @p0)", false);
            }
            Ui.RunProgram(new[] { form }, opened =>
            {
                Assert.Equal(form, opened.Name);
                LookUpEdit status = Ui.Get<LookUpEdit>(opened, "txtDStatus");
                status.EditValue = "MT";
                Assert.Equal("MT - Empty", status.Text);
                string[] containers = Ui.Listed(opened);
                Assert.Contains("TSTU0000011", containers);
                // GateOutListing omits the second container because it has no pass, while both
                // other forms list it.
                Assert.Equal(form != "GateOutListing", containers.Contains("TSTU0000022"));
            });
        }
    }
}
