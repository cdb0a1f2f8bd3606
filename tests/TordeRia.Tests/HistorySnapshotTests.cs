using System.Collections;
using System.Collections.Generic;
using System.Data;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>History: the values before a change kept as a one-row table, typed by the values.</summary>
    public class HistorySnapshotTests
    {
        [Fact]
        public void TheValuesBecomeOneRowUnderTheirColumnNamesInOrder()
        {
            DataSet ds = History.MakeOneRowHistoryDS(new List<string> { "Item_Name", "Item_Price" }, new ArrayList { "Kompresszor", 12.5m });
            DataTable t = ds.Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal("Kompresszor", t.Rows[0]["Item_Name"]);
            Assert.Equal(12.5m, t.Rows[0]["Item_Price"]);
            Assert.Equal(typeof(decimal), t.Columns["Item_Price"].DataType);
        }
    }
}
