using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item's financial data (dlgSetItemFinData) as frmItemsWithMissingFinData's Edit opens it: the stored transfers
    /// and budget kind are shown, the chosen ones are stored in poc_prev (an empty choice as NULL) and the row's old
    /// history rows are cleared, all in one transaction.
    /// </summary>
    public class ItemFinDataDialogTests : DialogTest
    {
        public ItemFinDataDialogTests() : base("poc_prev", "EO1001_BUD_PREVODY", "zf_rozp_druhy", "historie_poc_prev", "T_HISTORY")
        {
        }

        [Fact]
        public void TheChosenTransfersAndBudgetKindAreStoredAndAnEmptyChoiceAsNull()
        {
            Sql("INSERT INTO EO1001_BUD_PREVODY (POPIS_PREVODU) VALUES ('Alfa'), ('Beta')");
            Sql("INSERT INTO zf_rozp_druhy (nazev) VALUES ('Investice')");
            Sql("INSERT INTO poc_prev (`FROM`, `TO`, druh_rozpoctu) VALUES (NULL, 2, NULL)");
            Sql("INSERT INTO historie_poc_prev (id_pokl) VALUES (1), (2)");

            var dlg = new dlgSetItemFinData();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Beta", Text(dlg, "cbTo"));

            // Each list: the empty row, the blank choice (0), then the texts in order.
            Assert.Equal(0, Ok(dlg, "cbFrom", 2, "cbTo", 1, "cbType", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|1||1" }, Table("SELECT id, `FROM`, `TO`, druh_rozpoctu FROM poc_prev"));
            Assert.Equal(new[] { "2" }, Table("SELECT id_pokl FROM historie_poc_prev"));
        }
    }
}
