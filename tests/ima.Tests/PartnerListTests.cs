using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>Functions.GetPartnerList: the partner combos' list holds the undeleted partners of the kinds asked for, by name.</summary>
    public class PartnerListTests : ScratchSchema
    {
        public PartnerListTests() : base("partners (prt_PartnerID INT PRIMARY KEY, prt_Name VARCHAR(50), prt_PartnerType VARCHAR(10), prt_Deleted TINYINT(1))")
        {
            Sql("INSERT INTO partners VALUES (1, 'Zeta', 'customer', 0), (2, 'Alfa', 'vendor', 0), (3, 'Gone', 'both', 1), (4, 'Beta', 'both', 0)");
        }

        [Fact]
        public void AllKindsListTheUndeletedPartnersByName()
        {
            var ds = Functions.GetPartnerList(true, true);
            Assert.Equal(0, ds.BasePackage.Result);
            Assert.Equal(new[] { "Alfa", "Beta", "Zeta" }, ds.dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["prt_Name"].ToString()));
        }

        [Fact]
        public void OneKindListsThatKindAndThePartnersOfBoth()
        {
            var ds = Functions.GetPartnerList(true, false);
            Assert.Equal(0, ds.BasePackage.Result);
            Assert.Equal(new[] { "Alfa", "Beta" }, ds.dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["prt_Name"].ToString()));
        }
    }
}
