using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>Functions.GetPartnerList: the partner combos' list (both kinds asked for) holds the undeleted partners by name.</summary>
    public class PartnerListTests : ScratchSchema
    {
        public PartnerListTests() : base("partners (prt_PartnerID INT PRIMARY KEY, prt_Name VARCHAR(50), prt_PartnerType INT, prt_Deleted TINYINT(1))")
        {
            Sql("INSERT INTO partners VALUES (1, 'Zeta', 0, 0), (2, 'Alfa', 1, 0), (3, 'Gone', 2, 1)");
        }

        [Fact]
        public void AllKindsListTheUndeletedPartnersByName()
        {
            var ds = Functions.GetPartnerList(true, true);
            Assert.Equal(0, ds.BasePackage.Result);
            Assert.Equal(new[] { "Alfa", "Zeta" }, ds.dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["prt_Name"].ToString()));
        }
    }
}
