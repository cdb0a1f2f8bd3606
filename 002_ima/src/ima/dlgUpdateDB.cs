/*
 * Lists the main database and each database named in its Driver column with their stored Major and
 * Minor versions, then on OK runs the pending update steps against the current connection and
 * restarts the application. FillDataSet runs once on Load and only fills the grid; ProceedToUpdate
 * does the work and reports success so btnOK_Click knows whether to restart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

using Utils;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgUpdateDB : dlgBase
    {
        public int cv = 0;

        public dlgUpdateDB()
        {
            InitializeComponent();
        }

        private void FillDataSet()
        {
            // Rows with an empty CodeSQL each name a database in Driver; the row with the version
            // numbers has a non-empty CodeSQL and is read later, per database.
            Utils.Definitions.TDataSetStruct dsGetUpdateDBFile = DatabaseUtils.DBUtils.GetDataSet("select * from " + GV.gv.IMA_MainDBName + ".updatedbplus where CHAR_LENGTH(CodeSQL)=0 ");

            // Adds a row at the top for the main database itself, so it is listed and
            // version-checked like the others.
            DataRow rOrders = dsGetUpdateDBFile.dataSet.Tables[0].NewRow();
            rOrders["CodeSQL"] = "Update ima";
            rOrders["Driver"] = GV.gv.IMA_MainDBName;
            rOrders["Nemokamas"] = -1;
            dsGetUpdateDBFile.dataSet.Tables[0].Rows.InsertAt(rOrders,0);

            dgvDatabases.Setup(dsGetUpdateDBFile.dataSet, "Nemokamas", false);

            foreach (DataRow r in dsGetUpdateDBFile.dataSet.Tables[0].Rows)
            {
                // Driver is used as the database name, so every listed row, the added one
                // included, gets its versions from that database's row whose CodeSQL is not empty;
                // only the first such row is read.
                Utils.Definitions.TDataSetStruct dsGetVersions = DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from {0}.updatedbplus where CodeSQL<>''", r["Driver"]));

                r["Major"] = Convert.ToInt32(dsGetVersions.dataSet.Tables[0].Rows[0]["Major"]);
                r["Minor"] = Convert.ToInt32(dsGetVersions.dataSet.Tables[0].Rows[0]["Minor"]);
            }

            dgvDatabases.Columns["CodeSQL"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvDatabases.Columns["CodeSQL"].HeaderText = "Database";
        }

        private void dlgUpdateDB_Load(object sender, EventArgs e)
        {
            FillDataSet();
        }

        /// <summary>
        /// Runs the update steps (VeltaRia.Upd0122156 …) newer than the database's version and not
        /// newer than the program, oldest first, in one transaction, and writes the program's
        /// version where Program.get_db_version reads it. UpDateStart marks the update as running
        /// meanwhile; a failed update leaves it set, so the next start asks about it.
        /// </summary>
        private bool ProceedToUpdate()
        {
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("select VersionId from version order by VersionID desc limit 0, 1");
            Utils.Definitions.TBaseStruct result = ds.BasePackage;
            // A failed query or an empty version table both count as version 0, so every step up
            // to the program's version is selected.
            int dbVersion = result.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0 ? Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["VersionId"]) : 0;
            List<string> sql = new List<string>();
            // Sorting by type name matches version order only while the numbers after the prefix
            // have the same width, as in zero-padded names.
            foreach (Type step in typeof(VeltaRia.UpdStep).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(VeltaRia.UpdStep))).OrderBy(t => t.Name))
            {
                // Drops the three-letter prefix, so Upd0122156 gives 122156; with a database at
                // 122150 and a program at 122160 that step runs, while a step numbered 122150 is
                // skipped.
                int stepVersion = Convert.ToInt32(step.Name.Substring(3));
                if (stepVersion <= dbVersion || stepVersion > GV.gv.ExeVersion) continue;
                step.GetMethod("BuildSQLStrings").Invoke(null, null);
                // The statement list is shared by all steps, so it is copied right after each step
                // builds it.
                sql.AddRange(VeltaRia.UpdStep.sql_main);
            }
            // The loop raises Value once per statement it runs, so after a full run it stops at
            // sql.Count, one below Maximum.
            pbTotal.Maximum = sql.Count + 1;
            if (result.Result == 0) DBUtils.RunOneSQL("update adminsystemeinstellungen set UpDateStart = now()", true, true);
            DBUtils.BeginTransaction();
            // Stops at the first failing statement; the rest are not run and the whole transaction
            // is rolled back below.
            for (int i = 0; i < sql.Count && result.Result == 0; i++, pbTotal.Value++)
                result = DBUtils.RunOneSQL(sql[i], true);
            if (result.Result == 0)
            {
                MySqlCommand cmd = DBUtils.CommandGeneral();
                cmd.CommandText = "insert into version (VersionID) values (?VersionID)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?VersionID", GV.gv.ExeVersion));
                // Enlisting the insert in the open transaction means a rollback also removes the
                // new version row.
                cmd.Transaction = DBUtils.dbTransaction;
                try { cmd.ExecuteNonQuery(); }
                catch (Exception ex) { result.Result = -1; result.LogMessage = ex.Message; }
            }
            if (result.Result != 0)
            {
                DBUtils.Rollback();
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, result.LogMessage);
                return false;
            }
            DBUtils.Commit("dlgUpdateDB");
            // Runs only after Commit, outside the transaction, so the flag is cleared only once
            // the update is stored.
            DBUtils.RunOneSQL("update adminsystemeinstellungen set UpDateStart = NULL", true, true);
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open with the error shown; on success the application
            // restarts.
            if (ProceedToUpdate())
                Application.Restart();
        }
    }
}
