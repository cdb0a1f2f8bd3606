using System.Data;
using DatabaseUtils;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>DBUtils.DataTablesEqual: two snapshots compared by position, numbers by value, the _LastModif column skipped.</summary>
    public class DBUtilsTablesEqualTests
    {
        static DataTable Row(object price, object lastModif)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Item_Price");
            t.Columns.Add("Item_LastModif");
            t.Rows.Add(price, lastModif);
            return t;
        }

        [Fact]
        public void NumbersCompareByValueAndTheLastModifColumnIsSkipped()
        {
            Assert.True(DBUtils.DataTablesEqual(Row("1.0", "a"), Row("1", "b")));
            Assert.False(DBUtils.DataTablesEqual(Row("1", "a"), Row("2", "a")));
            Assert.False(DBUtils.DataTablesEqual(Row("x", "a"), Row("y", "a")));
            DataTable two = Row("1", "a");
            two.Rows.Add("1", "a");
            Assert.False(DBUtils.DataTablesEqual(Row("1", "a"), two));
            Assert.False(DBUtils.DataTablesEqual(Row("1", "a"), null));
        }
    }
}
