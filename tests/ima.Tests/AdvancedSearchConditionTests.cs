using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// One condition of the quick search as ucAdvancedSearch loads it from a saved template: a SysEnum field offers the
    /// values of its SysEnums list with the saved position and operator chosen, which the filter then reads.
    /// </summary>
    public class AdvancedSearchConditionTests : DialogTest
    {
        public AdvancedSearchConditionTests() : base("tFilters")
        {
        }

        [Fact]
        public void ASysEnumConditionOffersItsListsValuesWithTheSavedOneAndOperatorChosen()
        {
            Sql("INSERT INTO tFilters (Name, FieldType, FieldName, Alias, FilterQuery) VALUES ('Typ', 'SysEnum', 'PartnerType', 'p', '')");
            var item = new ucAdvancedSearchItem();
            new Form { Controls = { item } }.Show();
            item.Setup(1, 1, "2", true);
            Assert.True(item.chbActive.Checked);
            Assert.Equal("PartnerType", item.Params.FieldName);
            Assert.Equal(new[] { "=", "<>" }, new[] { item.cbxSysEnumFT.Items[0], item.cbxSysEnumFT.Items[1] });
            Assert.Equal(1, item.cbxSysEnumFT.SelectedIndex);
            Assert.Equal(3, item.cbxSysEnumFV.Items.Count);
            Assert.Equal(SysEnums.sePartnerType.both.ToString(), Functions.ComboSelValueStr(item.cbxSysEnumFV));
        }
    }
}
