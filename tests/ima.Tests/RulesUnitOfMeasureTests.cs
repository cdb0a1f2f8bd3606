using System.Data;
using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Functions.GetUnitOfMeasureDS and GetUnitOfMeasureDSbyGroup: the units of measure the contract, sales
    /// contraction and online-storage dialogs offer (those of every language and of the user's language; of one
    /// unit group when a group is named); GetUnitOfMeasureDSForOneItem: those of one item and the base units of no item.
    /// </summary>
    public class RulesUnitOfMeasureTests : DialogTest
    {
        public RulesUnitOfMeasureTests() : base("W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit")
        {
            GV.gv.UserData.LanguageID = 3;
            Sql("INSERT INTO M_UnitGroup (ID, GroupCode) VALUES (1, 'STOR'), (2, 'COST')");
            Sql("INSERT INTO W_MeasureUnits (UnitOfMeasure, UM_Desc, GroupID, CountryID) VALUES (1, 'GB', 1, 0), (2, 'Hour', 2, 0), (3, 'TB', 1, 3), (4, 'Mile', 2, 9)");
        }

        static string[] Units(Utils.Definitions.TDataSetStruct ds) =>
            ds.dataSet.Tables[0].Rows.Cast<DataRow>().Select(r => r["UM_Desc"].ToString()).OrderBy(s => s).ToArray();

        [Fact]
        public void TheUnitsOfTheUsersLanguageAndOfEveryLanguageAreOffered()
        {
            Assert.Equal(new[] { "GB", "Hour", "TB" }, Units(Functions.GetUnitOfMeasureDS()));
            Assert.Equal(new[] { "GB", "Hour", "TB" }, Units(Functions.GetUnitOfMeasureDSbyGroup("")));
        }

        [Fact]
        public void ANamedGroupKeepsOnlyItsUnits()
        {
            Assert.Equal(new[] { "GB", "TB" }, Units(Functions.GetUnitOfMeasureDSbyGroup("STOR")));
            Assert.Empty(Units(Functions.GetUnitOfMeasureDSbyGroup("O'Brien")));
        }

        [Fact]
        public void TheOneItemLookupOffersThatItemsUnitsAndTheBaseUnitsOfNoItem()
        {
            Sql("INSERT INTO W_MeasureUnits (UnitOfMeasure, UM_Desc, GroupID, CountryID, Type, ArtikelID) VALUES (5, 'Box', 1, 0, 1, 7), (6, 'Pallet', 1, 3, 1, 8), (7, 'Piece', 1, 0, 1, NULL)");
            Assert.Equal(new[] { "Box", "Piece" }, Units(Functions.GetUnitOfMeasureDSForOneItem(7)));
        }
    }
}
