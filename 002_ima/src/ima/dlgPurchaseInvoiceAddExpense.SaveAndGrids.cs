/*
 * Adds cost records for a vehicle and manages its service-distance, casco and service-expense
 * grids on this dialog. Five save routines each take the current id from one grid, the vehicle id
 * held in c306fd1765740e7ced24b0ebc8952e3e2, lineDate and an amount typed as text. Each routine
 * inserts one row into vehexpense inside a DBUtils transaction, and on any exception it rolls
 * back, logs and shows a generic error. The add/edit handlers follow one pattern: an edit sender
 * locks the current record under a form id, a dialog is set up with -1 for a new record or with
 * the record id, and on OK the matching refresh reloads the grid and selects dlg.recID. The delete
 * handlers only check that form id's lock before confirming. SyncGrid is switched off while a
 * dialog is open and restored in finally, together with the unlock and the disposal of the dialog.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class dlgPurchaseInvoiceAddExpense : Repository.dlgLeftMenuBase
    {
        #region SaveExpense

        /// <summary>
        /// Запис на направения разход
        /// </summary>
        /// <returns></returns>
        bool SaveExpense()
        {
            // An empty grid has no current row to link the expense to, so false is returned before
            // any transaction is opened.
            if (grdExpService.Rows.Count == 0) return false;

            try
            {
                // The transaction is opened before the command is built, and the command is tied
                // to it through DBUtils.dbTransaction, so the Commit or Rollback below applies to
                // this insert.
                DBUtils.BeginTransaction();

                var cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO `vehexpense` (`expenseid`,`vehicleid`,`purchaseinvoiceitemcolid`,`date`,`price`) " +
                                  "VALUES (?expenseid,?vehicleid,?purchaseinvoiceitemcolid,?date,?price);SELECT last_insert_id();";

                // The expense id is the current row of grdExpService; the row-count guard above is
                // what ensures that grid has rows.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?expenseid", grdExpService.CurrentID));
                // Only the vehicle id goes through the BiggerThan0 parameter helper; the grid ids
                // use the plain Int32 helper.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vehicleid", c306fd1765740e7ced24b0ebc8952e3e2));
                var pd = cmd.Parameters.Add(DBUtils.GetDBParamDate("?date", lineDate));
                // The amount is read from the text of c8679755fe9b73a74797640d964dc889c, with 0d
                // passed to FinFunc.GetObjValDouble as the fallback value.
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?price", FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0d)));
                cmd.Transaction = DBUtils.dbTransaction;
                // An exception thrown here or while the parameters are built jumps to the catch,
                // which undoes the open transaction.
                cmd.ExecuteNonQuery();

                // Commit is reached only after the single insert has run, and true then tells the
                // caller that the row is stored.
                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback result held in bs is not inspected, so the method returns false
                // whatever the rollback reports.
                var bs = DBUtils.Rollback();

                // The same log prefix is written by ExpenseInstigateSave and PackageSave, so the
                // prefix alone does not tell these three apart in the log.
                FileUtils.WriteInLogIMA("VehFunctions.ExpenseSave(): " + ex.Message);
                // The user sees only the generic error dialog; the exception text goes to the log
                // line above.
                gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                return false;
            }
        }
        #endregion

        #region ExpenseInstigate

        /// <summary>
        /// Запис на направения разход
        /// </summary>
        /// <returns></returns>
        bool ExpenseInstigateSave()
        {
            // Returns false without touching the database when grdExpService has no rows.
            if (grdExpService.Rows.Count == 0) return false;

            try
            {
                var ts = DBUtils.BeginTransaction();
                var cmd = DBUtils.CommandInsert();

                // Same insert shape as SaveExpense, but it fills expenseinstigateid and
                // purchaseinvoiceitemexpenseid in place of expenseid and purchaseinvoiceitemcolid;
                // vehicle, date and price are bound the same way.
                cmd.CommandText = "INSERT INTO `vehexpense` (`expenseinstigateid`,`vehicleid`,`purchaseinvoiceitemexpenseid`,`date`,`price`) " +
                                  "VALUES (?expenseinstigateid,?vehicleid,?purchaseinvoiceitemexpenseid,?date,?price);SELECT last_insert_id();";

                // The instigating-expense id is the CurrentID of
                // c5251bd71d287010b6f64491031d0e556.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?expenseinstigateid", c5251bd71d287010b6f64491031d0e556.CurrentID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vehicleid", c306fd1765740e7ced24b0ebc8952e3e2));
                var pd = cmd.Parameters.Add(DBUtils.GetDBParamDate("?date", lineDate));
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?price", FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0d)));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                var bs = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("VehFunctions.ExpenseSave(): " + ex.Message);
                gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                return false;
            }
        }
        #endregion

        #region ExpenseDocumentSave

        /// <summary>
        /// Запис на направения разход
        /// </summary>
        /// <returns></returns>
        bool ExpenseDocumentSave()
        {
            // Nothing is saved when c0601dca54e4b21312dd217783e4cbc14 is empty, because its
            // CurrentID is the id that gets linked.
            if (c0601dca54e4b21312dd217783e4cbc14.Rows.Count == 0) return false;

            try
            {
                var ts = DBUtils.BeginTransaction();
                var cmd = DBUtils.CommandInsert();

                // Document expenses link only expensedocumentid, vehicleid, date and price, so
                // this insert writes no invoice-item column and binds four parameters.
                cmd.CommandText = "INSERT INTO `vehexpense` (`expensedocumentid`,`vehicleid`,`date`,`price`) " +
                                  "VALUES (?expensedocumentid,?vehicleid,?date,?price);SELECT last_insert_id();";

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?expensedocumentid", c0601dca54e4b21312dd217783e4cbc14.CurrentID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vehicleid", c306fd1765740e7ced24b0ebc8952e3e2));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("?date", lineDate));
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?price", FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0d)));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback result is discarded here, and the log prefix names this method.
                DBUtils.Rollback();

                FileUtils.WriteInLogIMA("ExpenseDocumentSave(): " + ex.Message);
                gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                return false;
            }
        }
        #endregion

        #region ExpenseItemSave

        /// <summary>
        /// Запис на направения разход
        /// </summary>
        /// <returns></returns>
        bool ExpenseItemSave()
        {
            // Nothing is saved when c9cce32bdd6a55ad4c973bd876350e889 is empty, because its
            // CurrentID is the id that gets linked.
            if (c9cce32bdd6a55ad4c973bd876350e889.Rows.Count == 0) return false;

            try
            {
                var ts = DBUtils.BeginTransaction();
                var cmd = DBUtils.CommandInsert();

                // Item expenses use the same four-column shape as document expenses, with
                // expenseitemid as the link.
                cmd.CommandText = "INSERT INTO `vehexpense` (`expenseitemid`,`vehicleid`,`date`,`price`) " +
                                  "VALUES (?expenseitemid,?vehicleid,?date,?price);SELECT last_insert_id();";

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?expenseitemid", c9cce32bdd6a55ad4c973bd876350e889.CurrentID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vehicleid", c306fd1765740e7ced24b0ebc8952e3e2));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("?date", lineDate));
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?price", FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0d)));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();

                FileUtils.WriteInLogIMA("ExpenseItemSave(): " + ex.Message);
                gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                return false;
            }
        }
        #endregion

        #region PackageSave

        /// <summary>
        /// Запис на направения разход
        /// </summary>
        /// <returns></returns>
        bool PackageSave()
        {
            // The link id comes from cd3648c95de149fc68f1beca81c53c48a, the grid that
            // PackageRefresh fills from vehservicedistance with packageid as its key.
            if (cd3648c95de149fc68f1beca81c53c48a.Rows.Count == 0) return false;

            try
            {
                DBUtils.BeginTransaction();

                var cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO `vehexpense` (`vehiclepackageid`,`vehicleid`,`purchaseinvoiceitemcolid`,`date`,`price`) " +
                                  "VALUES (?vehiclepackageid,?vehicleid,?purchaseinvoiceitemcolid,?date,?price);SELECT last_insert_id();";

                // vehiclepackageid receives that grid's CurrentID, so the new vehexpense row
                // points at the selected package row.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?vehiclepackageid", cd3648c95de149fc68f1beca81c53c48a.CurrentID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vehicleid", c306fd1765740e7ced24b0ebc8952e3e2));
                var pd = cmd.Parameters.Add(DBUtils.GetDBParamDate("?date", lineDate));
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?price", FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0d)));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back, the shared log prefix is written and
                // false is returned.
                var bs = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("VehFunctions.ExpenseSave(): " + ex.Message);
                gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                return false;
            }
        }
        #endregion

        #region PackageAdd

        /// <summary>
        /// Добавяне на запис за сервизен пробег
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PackageAdd(object sender, EventArgs e)
        {
            // The form id scopes the lock. PackageDelete checks the same string, so a delete of a
            // record is refused while an edit holds its lock.
            string formid = "frmVehPackage";
            dlgVehServiceDistance dlg = new dlgVehServiceDistance();
            try
            {
                // SyncGrid stays off for the whole dialog session and is turned back on in
                // finally, on every exit path, including the early return for a locked record.
                SyncGrid = false;
                // -1 tells dlg.Setup to start a new record. It stays -1 for any sender other than
                // the edit button, for example the add button.
                int id = -1;
                // Only the edit button takes the edit path; grdPackage_CellDoubleClick passes that
                // same button as the sender.
                if (sender == cd1035c2f8ba9699b2d2d87a26693b1e4)
                {
                    // A locked record ends the handler here, but finally still runs, so
                    // UnlockOwnRecord is called and the dialog is disposed.
                    if (Locking.IsRecordLocked(formid, cd3648c95de149fc68f1beca81c53c48a.CurrentID))
                    {
                        return;
                    }
                    // The lock is taken before the dialog opens and released in finally, so it
                    // covers the whole edit.
                    Locking.LockRecord(formid, cd3648c95de149fc68f1beca81c53c48a.CurrentID);
                    // On the edit path the dialog opens the locked record, for example id 17 when
                    // row 17 is current.
                    id = cd3648c95de149fc68f1beca81c53c48a.CurrentID;
                }
                // A Setup result of 0 means the dialog is ready to show. Any other value shows the
                // insert error instead. The vehicle passed in is the current row of grdVehicles.
                if (dlg.Setup(id, grdVehicles.CurrentID) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // dlg.recID is passed so the reload selects the saved record, for example
                        // leaving package 17 current after it is edited.
                        PackageRefresh(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception e0)
            {
                var bs = gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("PackageAdd:" + e0.Message);
            }
            finally
            {
                // The id is read from the grid again at this point, not taken from id; on the add
                // path no lock was taken before.
                Locking.UnlockOwnRecord(formid, cd3648c95de149fc68f1beca81c53c48a.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        #endregion

        #region PackageDelete

        /// <summary>
        /// Изтриване на запис за сервизен пробег
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PackageDelete(object sender, EventArgs e)
        {
            // The delete is refused without a message when the record is locked under the form id
            // that PackageAdd uses; the delete takes no lock of its own.
            if (Locking.IsRecordLocked("frmVehPackage", cd3648c95de149fc68f1beca81c53c48a.CurrentID))
            {
                return;
            }

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // DeleteRecord gets the form id, the key column name packageid and the grid's
                // current id.
                DatabaseUtils.DBUtils.DeleteRecord("frmVehPackage", "packageid", cd3648c95de149fc68f1beca81c53c48a.CurrentID);
                // -1 reloads the grid without asking for a particular row, since the deleted row
                // no longer exists.
                PackageRefresh(-1);
            }
        }
        #endregion

        #region PackageRefresh

        /// <summary>
        /// Обновяване на записите за сервизен пробег
        /// </summary>
        /// <param name="controlRecID"></param>
        void PackageRefresh(int controlRecID)
        {
            int vehid = grdVehicles.CurrentID;
            // vehid is an int, so the concatenation yields a plain number. For example, vehid 42
            // gives WHERE `vehicleid`=42, which loads every service-distance row for the selected
            // vehicle.
            var ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM `vehservicedistance` WHERE `vehicleid`=" + vehid);
            // A Result of 0 marks a successful query. Otherwise the grid keeps what it showed
            // before and only the log line is written.
            if (ds.BasePackage.Result == 0)
            {
                cd3648c95de149fc68f1beca81c53c48a.Setup(ds.dataSet, "packageid", GV.gv.UserData.HeadersMultiline);
                // These columns come from the bound data set, so they are adjusted after Setup;
                // the three of them then share the spare width.
                cd3648c95de149fc68f1beca81c53c48a.Columns["insurerid"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cd3648c95de149fc68f1beca81c53c48a.Columns["insuranceagentid"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cd3648c95de149fc68f1beca81c53c48a.Columns["insuranceperson"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Locate runs only when a saved id was passed, for example the dlg.recID from
                // PackageAdd.
                if (controlRecID != -1)
                    cd3648c95de149fc68f1beca81c53c48a.Locate("packageid", controlRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("PackageRefresh()-1:" + ds.BasePackage.LogMessage);
            }

            // The enable state follows the row count even after a failed load. With 0 rows both
            // buttons are disabled, which also keeps grdPackage_CellDoubleClick from starting an
            // edit.
            cb61ae39348a3e6d18f76b25d560e9482.Enabled = cd3648c95de149fc68f1beca81c53c48a.Rows.Count > 0;
            cd1035c2f8ba9699b2d2d87a26693b1e4.Enabled = cd3648c95de149fc68f1beca81c53c48a.Rows.Count > 0;
        }

        #endregion

        #region grdPackage_CellDoubleClick

        /// <summary>
        /// Редактира елемент от грида за сервизен пробег
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdPackage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Checking the edit button's Enabled flag keeps double-clicks on an empty grid off the
            // edit path. Passing the button as the sender makes PackageAdd treat the click as an
            // edit.
            if (cd1035c2f8ba9699b2d2d87a26693b1e4.Enabled)
                PackageAdd(cd1035c2f8ba9699b2d2d87a26693b1e4, null);
        }

        #endregion

        #region AssuranceAdd

        /// <summary>
        /// Добавяне на нов документ за каско
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AssuranceAdd(object sender, EventArgs e)
        {
            // When grdVehicles is empty there is no vehicle to attach a casco document to, so the
            // handler returns before creating the dialog.
            var p = grdVehicles.Rows.Count == 0;
            if (p) return;


            string formid = "frmVehAssurrance";
            dlgVehAssurrance dlg = new dlgVehAssurrance();
            // Before Setup the dialog is trimmed: two of its parts are hidden and a fixed height
            // is set.
            dlg.pPanel9.Visible = false;
            dlg.grd.Visible = false;
            dlg.Height = 234;
            try
            {
                SyncGrid = false;
                int id = -1;
                // The lock is taken on the same grid's current id that is passed to the dialog,
                // so the locked record is the one edited.
                if (sender == btnAssuranceEdit)
                {
                    if (Locking.IsRecordLocked(formid, c6c94ae12de2f1d03005dce0a75d96e33.CurrentID))
                    {
                        return;
                    }
                    Locking.LockRecord(formid, c6c94ae12de2f1d03005dce0a75d96e33.CurrentID);
                    id = c6c94ae12de2f1d03005dce0a75d96e33.CurrentID;
                }
                // The casco value of seAssuranceType is passed to Setup, and a result of 0 again
                // means the dialog is ready to show.
                if (dlg.Setup(id, grdVehicles.CurrentID, SysEnums.seAssuranceType.casco) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The saved record's id is handed to RefreshpGridServices, while
                        // AssuranceDelete passes -1.
                        RefreshpGridServices(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception e0)
            {
                var bs = gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("AssuranceAdd:" + e0.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return for a locked record, so
                // SyncGrid is restored and the dialog is disposed.
                Locking.UnlockOwnRecord(formid, c6c94ae12de2f1d03005dce0a75d96e33.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        #endregion

        #region AssuranceDelete

        /// <summary>
        /// Изтриване на документ за каско
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AssuranceDelete(object sender, EventArgs e)
        {
            // The lock check uses frmVehAssurrance, the same form id that AssuranceAdd locks
            // under.
            if (Locking.IsRecordLocked("frmVehAssurrance", c6c94ae12de2f1d03005dce0a75d96e33.CurrentID))
            {
                return;
            }

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // vehassurance is the second argument here, with the current id of
                // c6c94ae12de2f1d03005dce0a75d96e33 as the record to delete.
                DatabaseUtils.DBUtils.DeleteRecord("frmVehAssurrance", "vehassurance", c6c94ae12de2f1d03005dce0a75d96e33.CurrentID);
                RefreshpGridServices(-1);
            }
        }
        #endregion

        #region ExpenseService

        /// <summary>
        /// Добавяне на нов документ за разходи сервиз
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExpenseServiceAdd(object sender, EventArgs e)
        {
            // frmVehService scopes the lock and is shared with ExpenseServiceDelete.
            string formid = "frmVehService";
            dlgVehService dlg = new dlgVehService();
            try
            {
                SyncGrid = false;
                int id = -1;
                // tbExpServiceEdit is also the sender that grdExpService_CellDoubleClick passes,
                // so double-clicking a data cell edits that row's service record.
                if (sender == tbExpServiceEdit)
                {
                    if (Locking.IsRecordLocked(formid, grdExpService.CurrentID))
                    {
                        return;
                    }
                    Locking.LockRecord(formid, grdExpService.CurrentID);
                    id = grdExpService.CurrentID;
                }

                // The dialog receives -1 or the locked service id, plus the current vehicle; a
                // non-zero result shows the insert error.
                if (dlg.Setup(id, grdVehicles.CurrentID) == 0)
                {

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The service grid is reloaded and the saved service is selected through
                        // dlg.recID.
                        ExpenseServiceRefresh(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception e0)
            {
                gf.pMessage("Възникна грешка при изпълнение на операцията!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("ExpenseServiceAdd()-1:" + e0.Message);
            }
            finally
            {
                // The unlock reads grdExpService.CurrentID again at exit and runs even after the
                // early return for a locked record.
                Locking.UnlockOwnRecord(formid, grdExpService.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        #endregion

        #region ExpenseServiceDelete

        /// <summary>
        /// Изтриване на документ за разход серсиз
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExpenseServiceDelete(object sender, EventArgs e)
        {
            // The delete is refused without a message while the service record is locked under
            // frmVehService.
            if (Locking.IsRecordLocked("frmVehService", grdExpService.CurrentID))
            {
                return;
            }

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // vehserviceid is also the key column that ExpenseServiceRefresh gives
                // grdExpService.
                DatabaseUtils.DBUtils.DeleteRecord("frmVehService", "vehserviceid", grdExpService.CurrentID);
                ExpenseServiceRefresh(-1);
            }
        }
        #endregion

        #region ExpenseServiceRefresh

        /// <summary>
        /// Обновяване на разход сервиз
        /// </summary>
        /// <param name="controlRecID"></param>
        void ExpenseServiceRefresh(int controlRecID)
        {
            // The query is limited to the current row of grdVehicles.
            var data = DatabaseUtils.DBUtils.GetDataSet(ExpenseServiceQuery(false));
            if (data.BasePackage.Result == 0)
            {
                // Saved grid properties are loaded under the form's Name before Setup binds the
                // data; grdExpenses_Editing edits them under the same Name.
                GridFunctions.GetGridProperties(grdExpService, Name);
                // The key vehserviceid can repeat, because the query returns one row per
                // vehserviceexpenses entry; a service with three expense lines shows three rows.
                grdExpService.Setup(data.dataSet, "vehserviceid", GV.gv.UserData.HeadersMultiline);
                if (controlRecID != -1)
                    grdExpService.Locate("vehserviceid", controlRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("ExpenseServiceRefresh()-1:" + data.BasePackage.LogMessage);
            }

            // After a failed load the buttons follow whatever rows remain in the grid.
            tbExpServiceDelete.Enabled = grdExpService.Rows.Count > 0;
            tbExpServiceEdit.Enabled = grdExpService.Rows.Count > 0;
        }

        /// <summary>
        /// Заявка за разходите сервиз
        /// </summary>
        /// <param name="extended"></param>
        /// <returns></returns>
        string ExpenseServiceQuery(bool extended)
        {
            // The vehicle grid's current id is used in the filter on the service's vehicleid, so
            // whichever row is current there decides what is listed.
            int ec = grdVehicles.CurrentID;

            // Each expense line is joined to its service and vehicle. The LEFT JOIN keeps services
            // whose serviceid matches no partner, with partnername null, while the inner joins
            // drop lines with no matching service or vehicle. For vehicle 42 the filter ends in
            // vehicleid=42.
            string query = "SELECT" +
                " `vehservice`.`vehserviceid`" +
                ",`vehserviceexpenses`.`date`" +
                ",`vehserviceexpenses`.`name`" +
                ",`vehservice`.`doc_date`" +
                ",`vehservice`.`doc_num`" +
                ",`partner`.`partnername`" +
                ",`vehserviceexpenses`.`expense`" +
                ",  vehservice.odo" +
                " FROM `vehserviceexpenses` JOIN `vehservice` ON `vehserviceexpenses`.`vehserviceid`=`vehservice`.`vehserviceid`" +
                " JOIN `vehicle` ON `vehservice`.`vehicleid`=`vehicle`.`vehicleid`" +
                " LEFT JOIN `partner` ON `partner`.`partnerid`=`vehservice`.`serviceid`" +
                " WHERE `vehservice`.`vehicleid`=" + ec;
            return query;
        }

        #endregion

        #region grdExpService_CellDoubleClick

        /// <summary>
        /// Редактира елемент от грида
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdExpService_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so clicks on a header row or header column are
            // ignored.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            ExpenseServiceAdd(tbExpServiceEdit, null);
        }
        #endregion

        #region grdExpenses_Editing

        /// <summary>
        /// Редактира имената на колоните в грида 
        /// разход сервиз
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdExpenses_Editing(object sender, EventArgs e)
        {
            // Opens editing of grdExpService's properties under the form's Name, the same key
            // ExpenseServiceRefresh loads them with.
            GridFunctions.EditGridProperties(grdExpService, Name);
        }
        #endregion
    }
}
