using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The payment-term and spend-place dialogs as their lists and the partner and journal dialogs open them: a record
    /// added through Setup(-1) and OK, reopened by its new id and edited in place; a missing or repeated code refused.
    /// </summary>
    public class PaymentTermAndSpendPlaceDialogsTests : DialogTest
    {
        public PaymentTermAndSpendPlaceDialogsTests() : base("payterms", "spend_places")
        {
        }

        [Fact]
        public void APaymentTermIsSavedAndEditedInPlaceButNotWithoutName()
        {
            var dlg = new dlgPayTerms();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "edName", " "));
            Assert.Equal(0, Ok(dlg, "edName", "30 Tage netto"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgPayTerms();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("30 Tage netto", Text(dlg, "edName"));
            Assert.Equal(0, Ok(dlg, "edName", "14 Tage netto"));
            Assert.Equal(new[] { "1|14 Tage netto" }, Table("SELECT payTermsID, payTermsName FROM payterms"));
        }

        [Fact]
        public void ASpendPlaceIsSavedWithItsCodeAndNameAndEditedInPlace()
        {
            var dlg = new dlgSpendPlace();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtCode", "K100", "txtName", "Werkstatt"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgSpendPlace();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("K100", Text(dlg, "txtCode"));
            Assert.Equal(0, Ok(dlg, "txtCode", "K100", "txtName", "Lager"));
            Assert.Equal(new[] { "1|K100|Lager" }, Table("SELECT ID, SPENDLOCATION_NO, Description FROM spend_places"));
        }

        [Fact]
        public void ASpendPlaceWithoutCodeOrWithAnotherPlacesCodeIsRefused()
        {
            Sql("INSERT INTO spend_places (SPENDLOCATION_NO) VALUES ('K100')");
            var dlg = new dlgSpendPlace();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtCode", " ", "txtName", "Lager"));
            Assert.Equal(1, Ok(dlg, "txtCode", "k100"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM spend_places"));
        }
    }
}
