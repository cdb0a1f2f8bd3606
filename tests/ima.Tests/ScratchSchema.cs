using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DatabaseUtils;
using Utils.Definitions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)] // DBUtils and GV.gv are static
[assembly: ima.Tests.FinalizeAfterTest]

namespace ima.Tests
{
    /// <summary>
    /// Mono's GDI+ is not thread-safe: a font that the finalizer thread deletes while a test draws can corrupt the heap
    /// and crash the test host. After each test what the earlier forms left is finalized while no test runs (ima.runsettings
    /// makes the nursery large enough that this is, in most tests, the only collection).
    /// </summary>
    public sealed class FinalizeAfterTestAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(System.Reflection.MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    /// <summary>
    /// ima's MySQL DBUtils against the MariaDB named by IMA_DB_SERVER/PORT/USER/PASSWORD (.ci/run starts one),
    /// connected as Program does, in a scratch schema of its own that serves as the main and the current
    /// data catalog; the test class names the tables it needs.
    /// </summary>
    public abstract class ScratchSchema : IDisposable
    {
        /// <summary>The statements of 002_ima/db/ima.sql, the schema the tests take their tables from (its comment lines left out).</summary>
        protected static readonly string ImaSql = System.Text.RegularExpressions.Regex.Replace(
            File.ReadAllText(Path.Combine(Path.GetDirectoryName(Here()), "../../002_ima/db/ima.sql")), "^--.*$", "", System.Text.RegularExpressions.RegexOptions.Multiline);
        static string Here([CallerFilePath] string path = "") => path;

        protected readonly string schema = "ima_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        protected static string Env(string name)
        {
            return Environment.GetEnvironmentVariable(name) ?? throw new InvalidOperationException(name + " is not set (see README)");
        }

        protected ScratchSchema(params string[] tables)
        {
            GV.gv.IMA_ClientMainDBServerName = Env("IMA_DB_SERVER");
            GV.gv.LicenseInfo_1.Port = Env("IMA_DB_PORT");
            GV.gv.LicenseInfo_1.MySqlUserName = Env("IMA_DB_USER");
            GV.gv.LicenseInfo_1.MySqlPassword = Env("IMA_DB_PASSWORD");
            Connect("");
            Sql("CREATE DATABASE " + schema + " CHARACTER SET utf8mb4");
            GV.gv.DataCatalog_Current = GV.gv.IMA_MainDBName = schema;
            Connect(schema);
            foreach (string table in tables)
                Sql("CREATE TABLE " + table + " ENGINE=InnoDB");
        }

        static void Connect(string catalog)
        {
            TBaseStruct r = DBUtils.ConnectToDataBase_1(catalog, GV.gv.IMA_ClientMainDBServerName, GV.gv.LicenseInfo_1.MySqlUserName,
                GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.LicenseInfo_1.Port, 150);
            Assert.True(r.Result == 0, r.LogMessage);
        }

        protected static void Sql(string sql)
        {
            TBaseStruct r = DBUtils.RunOneSQL(sql, false);
            Assert.True(r.Result == 0, r.LogMessage);
        }

        /// <summary>ima's log of the day (FileUtils.WriteInLogIMA), where the program writes what its queries answered.</summary>
        internal static string ImaLog => Functions.GetUserDataPath(true) + GV.gv.IMA_MainDBName + @"\\" + DateTime.Now.ToString("yyyyMMdd") + "IMALOG.txt";

        /// <summary>How many lines ima's log holds now.</summary>
        protected static int LogLines() => File.Exists(ImaLog) ? File.ReadAllLines(ImaLog).Length : 0;

        /// <summary>The lines logged after the first <paramref name="logged"/>.</summary>
        protected static IEnumerable<string> LoggedSince(int logged) => File.Exists(ImaLog) ? File.ReadAllLines(ImaLog).Skip(logged) : Enumerable.Empty<string>();

        /// <summary>The lines logged after the first <paramref name="logged"/> in which MariaDB answers that a table, column or procedure doesn't exist.</summary>
        protected static IEnumerable<string> MissingNamesLogged(int logged) =>
            LoggedSince(logged).Where(l => System.Text.RegularExpressions.Regex.IsMatch(l, "doesn't exist|does not exist|Unknown column"));

        protected static System.Data.DataRowCollection Rows(string sql)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            Assert.True(ds.BasePackage.Result == 0, ds.BasePackage.LogMessage);
            return ds.dataSet.Tables[0].Rows;
        }

        public void Dispose()
        {
            DBUtils.Rollback();
            DBUtils.dbTransaction = null;
            DBUtils.RunOneSQL("DROP DATABASE " + schema, false);
            DBUtils.DisconnectFromDataBase();
            // Each scratch schema is a connection string, and so a pool, of its own: empty them, or the
            // idle pooled connections of earlier tests fill MariaDB's connection limit.
            MySql.Data.MySqlClient.MySqlConnection.ClearAllPools();
            // What the tests, or the jobs they drive (the login among them), set of the user and their rights, the day, the grid
            // settings, the last report period, the default posting group and the account types read once goes back to the
            // program's start values.
            GV.gv.UserData = default;
            GV.gv.ServerDate = default;
            GV.gv.pageRight = default;
            GV.gv.dtUserRights = new System.Data.DataTable();
            GV.gv.dsGridSettings = GV.gv.dsWindowSize = default;
            GV.gv.EntryAmountReportStartDate = GV.gv.EntryAmountReportEndDate = GV.gv.CPG_Default = -1;
            typeof(BasicData_DM.BasicData_DM).GetField("accountTypes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, default(TDataSetStruct));
        }
    }
}
