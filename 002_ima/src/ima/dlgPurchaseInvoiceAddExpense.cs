/*
 * Records vehicle expenses in a dialog: it refreshes contract grids for the vehicle selected in
 * grdVehicles, adds, edits and deletes mandatory-assurance records under record locks, and inserts
 * one row into the expenses table for the selected expense tab. TabAddNewData picks an Apy* method
 * by tab name. Each insert method opens a transaction through DBUtils, builds an INSERT from
 * string constants, binds values from the dialog's fields and controls, and commits; on an
 * exception it rolls back, logs, shows an error and returns false. All of these read
 * grdVehicles.CurrentID, and the inserts rely on the shared DBUtils.dbTransaction opened by
 * BeginTransaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;

namespace ima
{
    public partial class dlgPurchaseInvoiceAddExpense : dlgLeftMenuBase
    {
        //*******************************************************************************
        private void RefreshpGridServices(int aselID)                                       // Zmluvy na havarijné poistenie
        {
            // The vehicle ID and the name of the casco enum value are joined into the SQL text
            // between the three fragments, so the query is limited to the current vehicle and to
            // that assurance type.
            String sql = SQLVehicle.stSelectCasco1 + grdVehicles.CurrentID + SQLVehicle.stSelectCasco2 + SysEnums.seAssuranceType.casco.ToString() + SQLVehicle.stSelectCascoEnd;
            // A Result of 0 in BasePackage means the query succeeded; any other value sends its
            // LogMessage to the log and leaves the grid unchanged.
            TDataSetStruct dBDataSet = DBUtils.GetDataSet(sql);
            if (dBDataSet.BasePackage.Result == 0)
            {
                // Grid properties are loaded with the form's Name before Setup, so they are in
                // place when the new data set is bound.
                GridFunctions.GetGridProperties(c6c94ae12de2f1d03005dce0a75d96e33, Name);
                DataTable dataTable = dBDataSet.dataSet.Tables[0];
                // The computed days column is added to the fetched table before the loop so each
                // row has a cell for it; rows where calculatePayedTime returns -1 keep that cell
                // DBNull and show it empty.
                dataTable.Columns.Add(Strings.stDoingDays, typeof(Int32));

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    int daysToService = Vehicle.calculatePayedTime(dataRow);
                    if (daysToService != -1) dataRow[Strings.stDoingDays] = daysToService;
                    // The assurance type text is overwritten in the DataTable with its
                    // translation, so the grid shows the translated value and the raw value no
                    // longer exists in this table.
                    dataRow[Strings.stAssuranceTypeName] = pLanguageClass.lngMain.TranslateOneValue(dataRow[Strings.stAssuranceTypeName].ToString());
                }

                // msMileage is the key column: Locate below searches the same column, so a
                // selection ID passed in must be a value of that column.
                c6c94ae12de2f1d03005dce0a75d96e33.Setup(dBDataSet.dataSet, Strings.msMileage, GV.gv.UserData.HeadersMultiline);

                // Passing -1 skips reselection and leaves the grid on whatever row Setup chose.
                if (aselID != -1) c6c94ae12de2f1d03005dce0a75d96e33.Locate(Strings.msMileage, aselID);
            }
            else FileUtils.WriteInLogIMA(Strings.msErrorRefreshGridOperation + dBDataSet.BasePackage.LogMessage);

            // These lines also run after a failed query, so the edit and delete buttons then
            // follow the rows the grid still held from its last load.
            btnAssuranceEdit.Enabled = c6c94ae12de2f1d03005dce0a75d96e33.Rows.Count > 0;
            btnAssuranceDelete.Enabled = c6c94ae12de2f1d03005dce0a75d96e33.Rows.Count > 0;
        }

        //*******************************************************************************
        private void RefreshpGriAssurance(int aselID)
        {
            // Only the current vehicle's ID is appended to the query text, so the result depends
            // on grdVehicles having a selected row.
            String sql = SQLVehicle.stSelectAssurance + grdVehicles.CurrentID;
            TDataSetStruct dBDataSet = DBUtils.GetDataSet(sql);
            if (dBDataSet.BasePackage.Result == 0)
            {
                // This grid is keyed on msID, unlike the casco grid, which uses msMileage, so IDs
                // passed to this method must come from that column.
                c5251bd71d287010b6f64491031d0e556.Setup(dBDataSet.dataSet, Strings.msID, GV.gv.UserData.HeadersMultiline);
                // The description column takes up the remaining width, so the other columns keep
                // their own sizes.
                c5251bd71d287010b6f64491031d0e556.Columns[Strings.stDesc].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (aselID != -1) c5251bd71d287010b6f64491031d0e556.Locate(Strings.msID, aselID);
            }
            else FileUtils.WriteInLogIMA(Strings.msErrorRefreshGridAssurance + dBDataSet.BasePackage.LogMessage);

            // The two controls are enabled only while the assurance grid has rows; as above, after
            // a failed query this follows the rows from the last successful load.
            c2b480fc89ea8a792768450361413fad8.Enabled = c5251bd71d287010b6f64491031d0e556.Rows.Count > 0;
            cd01d69f35a7c73c7906c4d4757f1538f.Enabled = c5251bd71d287010b6f64491031d0e556.Rows.Count > 0;
        }

        //*******************************************************************************
        private void pToolButton4_Click(object sender, EventArgs e)                         // Zmluvy na PZP : pridaj
        {
            // Nothing can be added or edited without a selected vehicle, because the dialog is set
            // up with grdVehicles.CurrentID.
            if (grdVehicles.Rows.Count == 0) return;

            String tableName = Strings.stVehicleServiceMileage;
            dlgVehAssurrance lForm = new dlgVehAssurrance();

            // The dialog's extra panel and grid are hidden and the height is fixed at 234 so only
            // the edit fields stay visible for this use.
            lForm.pPanel9.Visible = false;
            lForm.grd.Visible = false;
            lForm.Height = 234;

            try
            {
                // SyncGrid stays false while the dialog is open and is set back to true in finally
                // on every exit path.
                SyncGrid = false;

                // -1 tells lForm.Setup to start a new record; the edit path below replaces it with
                // the selected row's ID.
                int lSelID = -1;

                // Only the edit button takes the locking path; any other sender, such as the add
                // button, opens the dialog for a new record with no lock.
                if (sender == tbAssuranceEdit)
                {
                    // If another user holds the lock, the handler returns here, but because the
                    // return is inside try the finally block still runs, restoring SyncGrid and
                    // disposing lForm.
                    if (Locking.IsRecordLocked(tableName, gridAssurance.CurrentID)) return;
                    Locking.LockRecord(tableName, gridAssurance.CurrentID);
                    lSelID = gridAssurance.CurrentID;
                }

                // Setup must return 0 before the dialog is shown; any other value shows only the
                // insert error, and the dialog is never opened.
                if (lForm.Setup(lSelID, grdVehicles.CurrentID, SysEnums.seAssuranceType.mandatory) == 0)
                {
                    lForm.ShowDialog();
                    if (lForm.DialogResult == DialogResult.OK)
                    {
                        // After an OK close the grid is reloaded and the saved record, identified
                        // by lForm.recID, is selected.
                        RefreshpGridMandatoryAssurance(lForm.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                // Any exception in the dialog flow is shown as a generic function error, and the
                // exception text goes only to the log.
                DialogResult e1 = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Strings.msErrorAddAssurance + err.Message);
            }
            finally
            {
                // The unlock runs on every exit path, including the add path and the early return
                // for a locked record.
                Locking.UnlockOwnRecord(tableName, gridAssurance.CurrentID);
                SyncGrid = true;
                lForm.Dispose();
            }
        }

        //*******************************************************************************
        private void pToolButton11_Click(object sender, EventArgs e)                        // Zmluvy na PZP : vymaž
        {
            // A record locked by someone else is skipped with no message, before the user is asked
            // to confirm.
            if (Locking.IsRecordLocked(Strings.stVehicleServiceMileage, gridAssurance.CurrentID)) return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is deleted from stVehicleServiceMileage by matching msMileage to the
                // selected ID, and the grid is then reloaded with no row to reselect.
                int lRowDeleted = DBUtils.DeleteRecord(Strings.stVehicleServiceMileage, Strings.msMileage, gridAssurance.CurrentID);
                RefreshpGridMandatoryAssurance(-1);
            }
        }

        //*******************************************************************************
        private void pOK_Click(object sender, EventArgs e)                                  // Ok
        {
            // Setting DialogResult on a modal form closes it and returns OK to the code that
            // showed it.
            this.DialogResult = DialogResult.OK;
        }

        //*******************************************************************************
        private Boolean TabAddNewData()
        {
            // With no vehicle selected, no tab can save anything, so the call reports failure at
            // once.
            if (grdVehicles.Rows.Count == 0) return false;

            // The branch is chosen by the selected tab page's Name; a tab whose name matches none
            // of these constants adds nothing and returns false.
            switch (SelectedExpenseTab.Name)
            {
                case Strings.stTabPageExpenses: return ApyAddExpense();
                case Strings.stTabPageIncomes: return ApyAddIncome();
                case Strings.stTabPageServices: return ApyAddService();
                case Strings.stTabPageMileage: return ApyAddMileage();
                case Strings.stTabPageOutCar: return ApyAddOutCar();
                case Strings.stTabPageAssuranceEx: return ApyAddAssuranceEx();
                case Strings.stTabPageInspectionsEx: return ApyAddInspectionsEx();
                case Strings.stTabPageServiceEx: return ApyAddServiceEx();
                case Strings.stTabPageGroundFee: return ApyAddGroundFee();
                case Strings.stTabPageParts: return ApyAddParts();
                case Strings.stTabPageTires: return ApyAddTires();
                default: return false;
            }
        }

        //*******************************************************************************
        private Boolean ApyAddParts()
        {
            try
            {
                // The transaction must be open before the command is created, because the command
                // is attached below to the shared DBUtils.dbTransaction.
                TTransactionStruct lCmdTransaction = DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();

                // The VALUES list repeats each column name prefixed with stDoublePoint, forming
                // named placeholders that match, by name, the parameters added below.
                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileage + Strings.stComma +
                    Strings.stExpensesPartID +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileage + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesPartID +
                    Strings.stRoundBracketRight;

                // The vehicle ID is bound through the string parameter helper, and the description
                // comes from lineDescription.
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesVehicleID, grdVehicles.CurrentID));                        //stExpensesVehicleID
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesDescription1, lineDescription));                                //stExpensesDescription1
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));                                  //stExpensesDateExpenses
                // The amount is read from the text of c8679755fe9b73a74797640d964dc889c by
                // FinFunc.GetObjValDouble, with 0 as its second argument.
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));     //stExpensesAmount
                // The mileage and the part chosen in ucPart's combo are bound through
                // GetDBParamInt32BiggerThan0.
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileage, expenseMileage));                          //stExpensesMileage
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesPartID, Functions.ComboSelValue(ucPart.cbx)));  //stExpensesPartID

                // Without this assignment the insert would run outside the transaction that Commit
                // and Rollback act on.
                Command.Transaction = DBUtils.dbTransaction;
                Command.ExecuteNonQuery();

                // Success here means ExecuteNonQuery and Commit returned without throwing; lResult
                // is not inspected before true is returned.
                TBaseStruct lResult = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                // Rollback comes first so the shared transaction is closed before the error is
                // logged and shown; the caller then gets false.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Strings.stPartsError + ex.Message);
                DialogResult e = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //*******************************************************************************
        private Boolean ApyAddTires()
        {
            try
            {
                // Same flow as ApyAddParts, but the result of BeginTransaction is not kept; the
                // command uses DBUtils.dbTransaction directly.
                DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();

                // The column list differs from parts: it writes stExpensesMileageKm and
                // stExpensesTiresID in place of the mileage and part columns.
                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileageKm + Strings.stComma +
                    Strings.stExpensesTiresID +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileageKm + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesTiresID +
                    Strings.stRoundBracketRight;

                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesVehicleID, grdVehicles.CurrentID));                        //stExpensesVehicleID
                // Tires take their description from expenseDescription, not lineDescription.
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesDescription1, expenseDescription));                                //stExpensesDescription1
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));                                  //stExpensesDateExpenses
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));     //stExpensesAmount
                // Kilometres come from c306fd1765740e7ced24b0ebc8952e3e2 and the tire ID from the
                // selection in the ca688fc3fbd9edeb8e6cdee2e0a534483 combo.
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileageKm, c306fd1765740e7ced24b0ebc8952e3e2));                        //stExpensesMileageKm
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesTiresID, Functions.ComboSelValue(ca688fc3fbd9edeb8e6cdee2e0a534483)));//stExpensesTiresID

                Command.Transaction = DBUtils.dbTransaction;
                // The affected row count is kept in lRows but is not checked; only an exception
                // leads to the rollback path.
                int lRows = Command.ExecuteNonQuery();

                TBaseStruct lResult = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                // The log entry starts with stTiresError, so failures from each tab can be told
                // apart in the log.
                FileUtils.WriteInLogIMA(Strings.stTiresError+ ex.Message);
                DialogResult e = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //*******************************************************************************
        private Boolean ApyAddGroundFee()
        {
            try
            {
                // Ground fees follow the same transaction, insert and commit sequence as parts,
                // with stGroundFeeError in the log on failure.
                TTransactionStruct lCmdTransaction = DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();

                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileage + Strings.stComma +
                    Strings.stExpensesCompanyID +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileage + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesPartID +
                    Strings.stRoundBracketRight;

                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesVehicleID, grdVehicles.CurrentID));                               //stExpensesVehicleID
                // Description, date, amount and mileage are bound from the same sources as in
                // ApyAddParts.
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesDescription1, lineDescription));                                       //stExpensesDescription1
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));                                         //stExpensesDateExpenses
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));            //stExpensesAmount
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileage, expenseMileage));                                 //stExpensesMileage
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesPartID, Functions.ComboSelValue(ucPart.cbx)));     //stExpensesPartID

                Command.Transaction = DBUtils.dbTransaction;
                Command.ExecuteNonQuery();

                TBaseStruct lResult = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Strings.stGroundFeeError + ex.Message);
                DialogResult e = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //*******************************************************************************
        private Boolean ApyAddInspectionsEx()
        {
            // The insert takes its ID from the current row of the
            // c6c94ae12de2f1d03005dce0a75d96e33 grid, so an empty grid returns false before any
            // transaction is opened.
            if (c6c94ae12de2f1d03005dce0a75d96e33.Rows.Count == 0) return false;

            try
            {
                DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();

                // This insert has no vehicle or description column: it writes only
                // stExpensesDriverID, date, amount and kilometres.
                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesDriverID + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileageKm +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesDriverID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileageKm +
                    Strings.stRoundBracketRight;

                // The value for stExpensesDriverID is the CurrentID of the
                // c6c94ae12de2f1d03005dce0a75d96e33 grid, bound as an Int32.
                Command.Parameters.Add(DBUtils.GetDBParamInt32(Strings.stExpensesDriverID, c6c94ae12de2f1d03005dce0a75d96e33.CurrentID));                             //stExpensesDriverID
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));                                    //stExpensesDateExpenses
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));        //stExpensesAmount
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileageKm, c306fd1765740e7ced24b0ebc8952e3e2));                           //stExpensesMileageKm

                Command.Transaction = DBUtils.dbTransaction;
                Command.ExecuteNonQuery();

                TBaseStruct lResult = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                // Here the error is logged before Rollback; the rollback result is kept in lResult
                // but not inspected.
                FileUtils.WriteInLogIMA(Strings.stInspectionsError + ex.Message);
                TBaseStruct lResult = DBUtils.Rollback();

                DialogResult e = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //*******************************************************************************
        private Boolean ApyAddAssuranceEx()
        {
            // gridAssurance supplies the ID written below, so with no rows the method returns
            // false before opening a transaction.
            if (gridAssurance.Rows.Count == 0) return false;

            try
            {
                DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();

                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesDriverID + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileageKm +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesDriverID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileageKm +
                    Strings.stRoundBracketRight;

                // Same four columns as ApyAddInspectionsEx, but the stExpensesDriverID value is
                // gridAssurance's current row ID.
                Command.Parameters.Add(DBUtils.GetDBParamInt32(Strings.stExpensesDriverID, gridAssurance.CurrentID));                             //stExpensesDriverID
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));                                    //stExpensesDateExpenses
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));        //stExpensesAmount
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileageKm, c306fd1765740e7ced24b0ebc8952e3e2));                           //stExpensesMileageKm

                Command.Transaction = DBUtils.dbTransaction;
                Command.ExecuteNonQuery();

                TBaseStruct lResult = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged with stAssuranceError, then rolled back and shown as the
                // generic function error.
                FileUtils.WriteInLogIMA(Strings.stAssuranceError + ex.Message);
                TBaseStruct lResult = DBUtils.Rollback();

                DialogResult e = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //*******************************************************************************
        private Boolean ApyAddMileage()
        {
            // Mileage entries need no grid selection beyond the vehicle, which TabAddNewData has
            // already checked.
            try
            {
                TTransactionStruct lCmdTransaction = DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();

                // Five columns are written: vehicle, description, date, amount and kilometres,
                // with no part, tire or company ID.
                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileageKm +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileageKm +
                    Strings.stRoundBracketRight;

                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesVehicleID, grdVehicles.CurrentID));                         //stExpensesVehicleID
                // As with tires, the description comes from expenseDescription and the kilometres
                // from c306fd1765740e7ced24b0ebc8952e3e2.
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesDescription1, expenseDescription));                                 //stExpensesDescription1
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));                                   //stExpensesDateExpenses
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));      //stExpensesAmount
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileageKm, c306fd1765740e7ced24b0ebc8952e3e2));                         //stExpensesMileageKm

                Command.Transaction = DBUtils.dbTransaction;
                Command.ExecuteNonQuery();

                TBaseStruct lResult = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                // The error is logged with stMileageError before the shared transaction is rolled
                // back, and the method then returns false.
                FileUtils.WriteInLogIMA(Strings.stMileageError + ex.Message);
                TBaseStruct lResult = DBUtils.Rollback();

                DialogResult e = gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
