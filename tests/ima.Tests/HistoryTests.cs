using System.Data;
using System.Linq;
using DatabaseUtils;
using Xunit;

namespace ima.Tests
{
    /// <summary>History: the T_HISTORY rows that an edit writes, from the record read before and after it (as dlgPartner does).</summary>
    public class HistoryTests : ScratchSchema
    {
        public HistoryTests() : base("item (id INT PRIMARY KEY, name VARCHAR(40), price FLOAT, qty INT, sys__stamp VARCHAR(20))",
            "T_HISTORY (REF_TABLE VARCHAR(64), REF_COLUMN VARCHAR(64), REF_ID INT, CHANGE_DATE DATETIME, USER_ID INT, COMMENT VARCHAR(200), "
            + "OLD_DATE_VALUE DATETIME, OLD_INT_VALUE INT, OLD_STR_VALUE VARCHAR(200), OLD_TIMESTAMP_VALUE INT, OLD_DECIMAL_VALUE DECIMAL(18,4), OLD_TEXT_VALUE TEXT, OLD_BOOL_VALUE TINYINT, "
            + "NEW_DATE_VALUE DATETIME, NEW_INT_VALUE INT, NEW_STR_VALUE VARCHAR(200), NEW_TIMESTAMP_VALUE INT, NEW_DECIMAL_VALUE DECIMAL(18,4), NEW_TEXT_VALUE TEXT, NEW_BOOL_VALUE TINYINT)")
        {
            GV.gv.UserData.ID = 12;
            GV.gv.ServerDate.date = new System.DateTime(2024, 3, 15, 10, 0, 0);
            Sql("INSERT INTO item VALUES (1, 'Schraube', 1.5, 10, 'a')");
        }

        [Fact]
        public void AnEditWritesOneRowPerChangedTextOrNumberColumnWithTheOldAndNewValue()
        {
            DataSet before = History.GetOneDataRec("item", "id", 1).dataSet.Copy();
            DBUtils.BeginTransaction();
            Sql("UPDATE item SET name = 'Mutter', price = 2.25, qty = 11, sys__stamp = 'b' WHERE id = 1");
            DataSet after = History.GetOneDataRec("item", "id", 1).dataSet.Copy();
            Assert.True(History.IsHistRecNecessary(before, after));
            Assert.True(History.InsertHistoryRecords("item", before, after, 1));
            DBUtils.Commit();

            DataRow[] rows = Rows("SELECT * FROM T_HISTORY ORDER BY REF_COLUMN").Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "name", "price" }, rows.Select(r => r["REF_COLUMN"]));
            Assert.All(rows, r => { Assert.Equal("item", r["REF_TABLE"]); Assert.Equal(1, r["REF_ID"]); Assert.Equal(12, r["USER_ID"]); });
            Assert.Equal(new object[] { "Schraube", "Mutter" }, new[] { rows[0]["OLD_STR_VALUE"], rows[0]["NEW_STR_VALUE"] });
            Assert.Equal(new object[] { 1.5m, 2.25m }, new[] { rows[1]["OLD_DECIMAL_VALUE"], rows[1]["NEW_DECIMAL_VALUE"] });

            Assert.False(History.IsHistRecNecessary(after, History.GetOneDataRec("item", "id", 1).dataSet));
        }
    }
}
