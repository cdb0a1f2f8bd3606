using System.Data;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>History: whether a record's two snapshots differ, so that a history row is written.</summary>
    public class HistoryTests
    {
        static DataSet Snapshot(object fault, object lastModif, object addressID)
        {
            DataTable t = new DataTable();
            t.Columns.Add("SDoc_Fault");
            t.Columns.Add("SDoc_LastModif");
            t.Columns.Add("SDoc_AddressID");
            t.Rows.Add(fault, lastModif, addressID);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        [Fact]
        public void AChangedFieldNeedsAHistoryRecordAnUnchangedRecordNone()
        {
            DataSet orig = Snapshot("leak", "1", "5");
            Assert.True(History.IsHistRecNecessary(orig, Snapshot("no cooling", "1", "5")));
            Assert.False(History.IsHistRecNecessary(orig, Snapshot("leak", "2", "5")));
            Assert.False(History.IsHistRecNecessary(orig, null));
        }

        [Fact]
        public void LastModifAndJoinIDColumnsAreNotComparedAndNullEqualsEmpty()
        {
            History.JoinData join = new History.JoinData(new[] { new History.JoinedColumn("Address", "Address", "Addr_Street", "SDoc_AddressID") });
            DataTable orig = Snapshot("leak", "1", "5").Tables[0];
            Assert.True(History.DataTablesEqual(orig, Snapshot("leak", "2", "6").Tables[0], join));
            Assert.False(History.DataTablesEqual(orig, Snapshot("leak", "1", "6").Tables[0], null));
            Assert.True(History.DataTablesEqual(Snapshot(System.DBNull.Value, "1", "5").Tables[0], Snapshot("", "1", "5").Tables[0], join));
            Assert.False(History.IsHistRecNecessary(Snapshot("leak", "1", "5"), Snapshot("leak", "2", "6"), join));
            Assert.Equal("Addr_Street", join.FindByAlias("Address").ColumnName);
            Assert.Null(join.FindByAlias("Street"));
        }

        [Fact]
        public void TablesOfOtherSizesDiffer()
        {
            DataTable orig = Snapshot("leak", "1", "5").Tables[0];
            DataTable twoRows = Snapshot("leak", "1", "5").Tables[0];
            twoRows.Rows.Add("leak", "1", "5");
            Assert.False(History.DataTablesEqual(orig, twoRows, null));
        }
    }
}
