using DatabaseUtils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// DBUtils.ReturnPK: the key the dialogs take as their new record's id after saving it (the table's highest
    /// key; -1 when the table is empty or not there).
    /// </summary>
    public class RulesReturnPKTests : ScratchSchema
    {
        public RulesReturnPKTests() : base("item (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(40))")
        {
        }

        [Fact]
        public void TheNewRecordsKeyIsTheHighestAndNoneGivesMinusOne()
        {
            Assert.Equal(-1, DBUtils.ReturnPK("item", "id"));
            Sql("INSERT INTO item (id, name) VALUES (7, 'a'), (3, 'b')");
            Sql("INSERT INTO item (name) VALUES ('c')");
            Assert.Equal(8, DBUtils.ReturnPK("item", "id"));
            Assert.Equal(-1, DBUtils.ReturnPK("item_gone", "id"));
        }
    }
}
