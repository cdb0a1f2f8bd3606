using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The stock filter as frmStockOnGivenDate sets it up: its partner list, read by the partner's id once the partner-property stock type is chosen.</summary>
    public class StockFilterTests : DialogTest
    {
        public StockFilterTests() : base("partners", "warehouse")
        {
        }

        [Fact]
        public void ThePartnerIsChosenByIdOnlyForPartnerPropertyStock()
        {
            Sql("INSERT INTO partners (prt_Name, prt_PartnerType) VALUES ('Zeta', 1), ('Alpha', 2)");
            var uc = new ucStockFilter();
            new Form { Controls = { uc } }.Show();
            uc.Setup(false);
            Assert.Equal(new[] { "Alpha", "Zeta" }, uc.cbxPartner.Items.Cast<object>().Skip(1).Select(uc.cbxPartner.GetItemText));

            uc.cbxStockType.SelectedIndex = 1;
            uc.cbxPartner.SelectedValue = 1;
            Assert.Equal(1, Functions.ComboSelValue(uc.cbxPartner));
            uc.cbxStockType.SelectedIndex = 2;
            Assert.False(uc.cbxPartner.Enabled);
            Assert.Equal(-1, Functions.ComboSelValue(uc.cbxPartner));
        }
    }
}
