/*
 * Saves a pass for one ticked container on the gate-in and gate-out listing forms and checks the
 * dialog that the save opens. Ui.Click hands any modal dialog that is not a message box to the
 * callback and closes it afterwards, so the assertions run while the popup is still open. The
 * popup must show the saved pass's number, container, ticket, driver and haulier, keep its info
 * editors and damage box read only, and hide on Exit. The dialog is kept in an outer variable, so
 * the test can check which popup class appeared once the UI thread ends.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.SyriTia.GatePass;
using Xunit;

namespace GatePass.Tests
{
    public class PopupTests
    {
        [Theory]
        [InlineData("IN", "TSTU3000011")]
        [InlineData("OUT", "TSTU3000022")]
        public void Save_ShowsSavedPassInReadOnlyPopup(string gateType, string cont)
        {
            string ticket = "TPOP" + gateType;
            // Only one container is requested; the second slot is left empty.
            Db.Request(ticket, gateType, cont, "", "SCNPOP");
            Db.Exec("delete from gatepass where ticketno = @p0", ticket);
            Db.Exec("delete from master_scn where scn = 'SCNPOP'");
            Db.Exec("insert into master_scn (scn, internal_scn, vsl_name, voy_no, vsl_id) values ('SCNPOP', 'IPOP', 'MV Popup', 'V01', 'VSL1')");
            Db.Exec("delete from kpcreftable.ref_trader_profile where trader_code = 'HL01'");
            Db.Exec("insert into kpcreftable.ref_trader_profile values ('HL01', 'Swift Haulage', 'ROC200', 'HAULIER')");
            // If no dialog opens, popup stays null, and the check at the end fails on a null name.
            Form popup = null;
            Ui.Run(() =>
            {
                Form form = Ui.Show(gateType == "IN" ? (Form)new GateInListing_Form() : new GateOutListing_Form());
                Ui.Tick(form, cont);
                Ui.Click(form, "btnSave", dialog =>
                {
                    popup = dialog;
                    DataRow pass = Db.Row("select * from gatepass where ticketno = @p0", ticket);
                    Assert.Equal(pass["gatepassno"], Ui.Get<TextEdit>(popup, "txtgatepassno").Text);
                    Assert.Equal(cont, Ui.Get<TextEdit>(popup, "txtDContainerno").Text);
                    Assert.Equal(ticket, Ui.Get<TextEdit>(popup, "txtTicketNo").Text);
                    Assert.Equal("Ali Bin Abu", Ui.Get<TextEdit>(popup, "txtDDriver").Text);
                    Assert.Equal("HL01", Ui.Get<TextEdit>(popup, "txtDHaulier").Text);
                    Control info = Ui.Get<GroupControl>(popup, "groupControl3");
                    // Each editor's name is passed as the message, so a failure names the editable
                    // box.
                    Assert.All(info.Controls.OfType<TextEdit>(), e => Assert.True(e.Properties.ReadOnly, e.Name));
                    Assert.True(Ui.Get<CheckEdit>(popup, "chkIsdamage").Properties.ReadOnly);
                    Ui.Get<SimpleButton>(popup, "btnExit").PerformClick();
                    // Exit must hide the popup by itself, before Ui closes the dialog.
                    Assert.False(popup.Visible);
                });
                form.Close();
            });
            Assert.Equal(gateType == "IN" ? "ContainerInfoPopup_Form" : "ContainerOutInfoPopup_Form", popup?.Name);
        }
    }
}
