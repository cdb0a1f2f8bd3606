using System;
using System.Data;
using System.Linq;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;
using Xunit;

namespace ima.Tests
{
    /// <summary>DBUtils itself: parameters, transactions and the error result.</summary>
    public class DBUtilsTests : ScratchSchema
    {
        public DBUtilsTests() : base("item (id INT PRIMARY KEY, name VARCHAR(40))")
        {
        }

        static void Insert(int id, string name)
        {
            MySqlCommand c = DBUtils.CommandInsert();
            c.CommandText = "INSERT INTO item (id, name) VALUES (?id, ?name)";
            c.Parameters.Add(DBUtils.GetDBParamInt32("?id", id));
            c.Parameters.Add(DBUtils.GetDBParamString("?name", name));
            c.Transaction = DBUtils.dbTransaction;
            c.ExecuteNonQuery();
        }

        /// <summary>Rows of item as another session sees them (only committed rows).</summary>
        int CommittedRows()
        {
            var b = new MySqlConnectionStringBuilder { Server = GV.gv.IMA_ClientMainDBServerName, Port = uint.Parse(GV.gv.LicenseInfo_1.Port),
                UserID = GV.gv.LicenseInfo_1.MySqlUserName, Password = GV.gv.LicenseInfo_1.MySqlPassword, Database = schema };
            using (var c = new MySqlConnection(b.ConnectionString))
            {
                c.Open();
                return Convert.ToInt32(new MySqlCommand("SELECT COUNT(*) FROM item", c).ExecuteScalar());
            }
        }

        [Fact]
        public void GetDataSetBindsParameters()
        {
            Insert(1, "Schraube");
            Insert(2, "Mutter");
            Insert(3, "Scheibe");

            TDataSetStruct ds = DBUtils.GetDataSet("SELECT name FROM item WHERE id > ?id AND name LIKE ?name ORDER BY id",
                new[] { DBUtils.GetDBParamInt32("?id", 1), DBUtils.GetDBParamString("?name", "Sch%") });

            Assert.Equal(0, ds.BasePackage.Result);
            DataRowCollection rows = ds.dataSet.Tables[0].Rows;
            Assert.Single(rows);
            Assert.Equal("Scheibe", rows[0]["name"]);
        }

        [Fact]
        public void CommitKeepsAndRollbackDropsTheTransactionsRows()
        {
            Assert.Equal(0, DBUtils.BeginTransaction().Package.Result);
            Insert(1, "kept");
            Assert.Equal(0, CommittedRows());
            Assert.Equal(0, DBUtils.Commit().Result);
            Assert.Equal(1, CommittedRows());

            Assert.Equal(0, DBUtils.BeginTransaction().Package.Result);
            Insert(2, "dropped");
            Assert.Equal(0, DBUtils.RunOneSQL("DELETE FROM item WHERE id = 1", false).Result);
            Assert.Equal(0, DBUtils.Rollback().Result);

            TDataSetStruct ds = DBUtils.GetDataSet("SELECT name FROM item", (MySqlParameter[])null);
            Assert.Equal("kept", Assert.Single(ds.dataSet.Tables[0].Rows.Cast<DataRow>())["name"]);
            Assert.False(DBUtils.TransactionIsActive);
        }

        [Fact]
        public void BadStatementsGiveResultMinusOneAndTheMessage()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM no_such_table WHERE id = ?id", new[] { DBUtils.GetDBParamInt32("?id", 1) });
            Assert.Equal(-1, ds.BasePackage.Result);
            Assert.Contains("no_such_table", ds.BasePackage.LogMessage);
            Assert.Null(ds.dataSet);

            TBaseStruct r = DBUtils.RunOneSQL("DELETE FROM no_such_table", false);
            Assert.Equal(-1, r.Result);
            Assert.Contains("no_such_table", r.LogMessage);
        }

        [Fact]
        public void AFailingStatementInItsOwnTransactionRollsItBack()
        {
            Assert.ThrowsAny<Exception>(() => DBUtils.RunOneSQLwException("DELETE FROM no_such_table", true));

            Assert.False(DBUtils.TransactionIsActive);
            Assert.Equal(0, DBUtils.BeginTransaction().Package.Result);
            Insert(1, "saved");
            Assert.Equal(0, DBUtils.Commit().Result);
            Assert.Equal(1, CommittedRows());
        }
    }
}
