using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A payment method (dlgPaymentMethod) as the payment method list (frmPaymentMethod) opens it: saved with what it
    /// is booked as (AccountTypes) and what it is used for, reopened with them; one settled at the checkpoint clears
    /// the portal flag of all the others, and a name another method has is refused.
    /// </summary>
    public class PaymentMethodDialogTests : DialogTest
    {
        public PaymentMethodDialogTests() : base("PaymentMethod", "AccountTypes")
        {
            Sql("INSERT INTO AccountTypes (ID, Name) VALUES (1, 'Bank'), (2, 'Cash')");
        }

        static ComboBox Combo(Form dlg, string name) => (ComboBox)dlg.Controls.Find(name, true).Single();

        [Fact]
        public void AMethodIsSavedWithItsAccountTypeAndPurposeAndReopened()
        {
            var dlg = new dlgPaymentMethod();
            Assert.Equal(0, dlg.Setup(-1));
            dlg.Show();
            Functions.SetComboValue((pComponents.pComboBox)Combo(dlg, "cboAccType"), 2);
            Functions.SetComboValueString((pComponents.pComboBox)Combo(dlg, "cboSelectForUseIn"), "purchase");
            Assert.Equal(0, Ok(dlg, "txtName", "Card", "cbActive", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "Card|True|2|purchase" }, Table("SELECT Name, Active, ACCTYPEID, PURPOSE FROM PaymentMethod"));

            dlg = new dlgPaymentMethod();
            Assert.Equal(0, dlg.Setup(dlg.recID = (int)Rows("SELECT recID FROM PaymentMethod")[0][0]));
            Assert.Equal("Card", Text(dlg, "txtName"));
            Assert.Equal("Cash", Combo(dlg, "cboAccType").Text);
            Assert.Equal("purchase", Functions.ComboSelValueStr((pComponents.pComboBox)Combo(dlg, "cboSelectForUseIn")));
            Assert.True(((CheckBox)dlg.Controls.Find("cbActive", true).Single()).Checked);
        }

        [Fact]
        public void AMethodSettledAtTheCheckpointClearsThePortalFlagOfTheOthers()
        {
            Sql("INSERT INTO PaymentMethod (Name, IncludeInDeactivatedPortalCheckout) VALUES ('Transfer', 1), ('Voucher', 1)");
            var dlg = new dlgPaymentMethod();
            dlg.Setup(-1);
            Assert.Equal(0, Ok(dlg, "txtName", "Cash", "cbFromCheckpoint", true, "cbSentToPortal", true));
            Assert.Equal(new[] { "Cash|True", "Transfer|False", "Voucher|False" },
                Table("SELECT Name, IncludeInDeactivatedPortalCheckout FROM PaymentMethod ORDER BY Name"));
        }

        [Fact]
        public void ANameAnotherMethodHasIsRefused()
        {
            Sql("INSERT INTO PaymentMethod (Name) VALUES ('Card')");
            var dlg = new dlgPaymentMethod();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtName", "card "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM PaymentMethod"));
        }
    }
}
