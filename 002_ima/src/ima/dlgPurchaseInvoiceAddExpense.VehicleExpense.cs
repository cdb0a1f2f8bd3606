/*
 * Books the cost of a purchase line, or of a bank journal line through Setup_BJL, to a vehicle
 * picked in the vehicle grid, and lets the user maintain that vehicle's service times and work
 * hours on the tab pages. Setup stores the line's amount, date and text, puts the amount in the
 * amount box and loads the vehicles. Each change of the selected vehicle reloads every dependent
 * grid, and all of them are keyed by grdVehicles.CurrentID. Editing and deleting in the time grids
 * go through the record locks of service_times and work_hours, and the grid is reloaded
 * afterwards. ApyAddToVehicle writes one expenses row inside a transaction, and OK closes the
 * dialog only when TabAddNewData reports success.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;
using NHunspell;
using FastReport;
using Utils.Definitions;
namespace ima
{
    public partial class dlgPurchaseInvoiceAddExpense : Repository.dlgLeftMenuBase
    {
        #region Service Time
        /// <summary>
        /// Reloads the service-time grid with the rows whose purchase_invoice_id equals the
        /// selected vehicle's id, joined to the employee's name, then reselects aRecID; pass -1 to
        /// reselect nothing. On a failed query the error is logged and the grid keeps its old rows,
        /// but the buttons below are still set from its row count.
        /// </summary>
        private void FillServiceTime(int aRecID)
        {
            // The aliases Datum, Servisman and Poznámka are the names looked up in Columns below,
            // and ID is the key handed to Setup and Locate; renaming an alias here breaks those
            // lookups.
            TDataSetStruct lDataSet = DBUtils.GetDataSet("SELECT st.recID AS ID, st.date AS Datum, concat(emp.lastname, ' ', emp.firstname) AS Servisman, st.service_time AS Doba, st.note AS Poznámka " +
                "FROM `ima`.`service_times` AS st " +
                "LEFT JOIN emp_list AS emp ON emp.recID = st.employee_id " +
                "WHERE st.purchase_invoice_id =" + grdVehicles.CurrentID);

            if (lDataSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FillServiceTime|" + lDataSet.BasePackage.LogMessage);
            }
            else
            {
                c9cce32bdd6a55ad4c973bd876350e889.Setup(lDataSet.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                c9cce32bdd6a55ad4c973bd876350e889.Columns["Datum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c9cce32bdd6a55ad4c973bd876350e889.Columns["Servisman"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c9cce32bdd6a55ad4c973bd876350e889.Columns["Poznámka"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // After an add or edit, the id the dialog ended with is passed in, so for example
                // recID 42 puts the cursor on the row whose ID is 42.
                if (aRecID != -1)
                {
                    c9cce32bdd6a55ad4c973bd876350e889.Locate("ID", aRecID);
                }
            }

            // Enabling Edit and Delete only when there are rows also guards the double-click
            // handler, which opens the dialog only while Edit is enabled.
            c27e9e6c603e15eb93bee9e7d95ec711d.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
            c4b12166f5de734529b8a94fb0fc1ce04.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
        }

        /// <summary>
        /// Shared by add and edit. Only a click from the Edit button, or the double-click handler
        /// that passes that button as sender, edits the current row. Any other sender keeps recID
        /// at -1, which the dialog's Setup receives as a new record for the selected vehicle.
        /// </summary>
        private void pToolButtonAdd2_Click(object sender, EventArgs e)
        {
            dlgVehServcieTime dlg = new dlgVehServcieTime();
            try
            {
                // Grid syncing is off while the modal dialog is open and is switched back on in
                // finally, whichever way the handler leaves.
                this.SyncGrid = false;
                int recID = -1;
                if (sender == c27e9e6c603e15eb93bee9e7d95ec711d)
                {
                    // A row reported locked is not opened; this return still runs the finally
                    // block, so UnlockOwnRecord is called for the current row on this path too.
                    if (Locking.IsRecordLocked("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID))
                        return;
                    // The lock is taken before the dialog opens and released in finally, after the
                    // dialog has closed or failed.
                    Locking.LockRecord("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
                    recID = c9cce32bdd6a55ad4c973bd876350e889.CurrentID;
                }
                // A result other than 0 means the dialog could not be prepared; the user sees the
                // insert error and no dialog is shown.
                if (dlg.Setup(recID, grdVehicles.CurrentID) == 0)
                {
                    DialogResult dr = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Only an OK close reloads the grid, with the record id the dialog ends
                        // with, so that row is selected again.
                        FillServiceTime(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception is shown as the generic error text and logged, and the grid is not
                // reloaded.
                DialogResult dr = gf.pMessage(GV.mcls.strErrorText + ".", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgPurchaseInvoice_DataArea|pToolButtonAdd1_Click(): " + ex.Message);
            }
            finally
            {
                // Runs on every path, including add, with the grid's current id at that moment.
                Locking.UnlockOwnRecord("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current service-time row after the user answers Yes, unless the row is
        /// reported locked. The grid is then reloaded with nothing reselected, whatever
        /// DeleteRecord returns.
        /// </summary>
        private void pToolButtonDelete4_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int result = DBUtils.DeleteRecord("service_times", "ID", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
                FillServiceTime(-1);
            }
        }

        /// <summary>
        /// A double-click acts as the Edit button only while Edit is enabled, that is while the
        /// grid has rows; the event arguments are not read, so null is passed.
        /// </summary>
        private void pDBGridViewSpecial_Ima21_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (c27e9e6c603e15eb93bee9e7d95ec711d.Enabled)
                pToolButtonAdd2_Click(c27e9e6c603e15eb93bee9e7d95ec711d, null);
        }

        #endregion Service Time

        #region Work Hours

        /// <summary>
        /// Works like FillServiceTime for the work_hours table, with the from and to times shown as
        /// OdKdy and DoKdy; those two columns keep their default size mode.
        /// </summary>
        private void FillWorkHour(int aRecID)
        {
            TDataSetStruct lDataSet = DBUtils.GetDataSet("SELECT wh.recID AS ID, wh.date AS Datum, concat(emp.lastname, ' ', emp.firstname) AS Servisman, wh.work_time_from AS OdKdy, wh.work_time_to AS DoKdy, wh.note AS Poznámka " +
                "FROM `ima`.`work_hours` AS wh " +
                "LEFT JOIN emp_list AS emp ON emp.recID = wh.employee_id " +
                "WHERE wh.purchase_invoice_id =" + grdVehicles.CurrentID);

            if (lDataSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FillWorkHour|" + lDataSet.BasePackage.LogMessage);
            }
            else
            {
                c0601dca54e4b21312dd217783e4cbc14.Setup(lDataSet.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                c0601dca54e4b21312dd217783e4cbc14.Columns["Datum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c0601dca54e4b21312dd217783e4cbc14.Columns["Servisman"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c0601dca54e4b21312dd217783e4cbc14.Columns["Poznámka"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (aRecID != -1)
                {
                    c0601dca54e4b21312dd217783e4cbc14.Locate("ID", aRecID);
                }
            }

            c3841cba1eb49affe611bcd2498558b9d.Enabled = c0601dca54e4b21312dd217783e4cbc14.Rows.Count > 0;
            c45115844e919ddc37e718a998cd570c7.Enabled = c0601dca54e4b21312dd217783e4cbc14.Rows.Count > 0;
        }

        /// <summary>
        /// Follows pToolButtonAdd2_Click step for step, with the work_hours lock, the work-hour
        /// dialog and FillWorkHour; only the Edit button as sender edits an existing row.
        /// </summary>
        private void pToolButtonAdd3_Click(object sender, EventArgs e)
        {
            dlgVehServiceWorkHour dlg = new dlgVehServiceWorkHour();
            try
            {
                this.SyncGrid = false;
                int recID = -1;
                if (sender == c3841cba1eb49affe611bcd2498558b9d)
                {
                    if (Locking.IsRecordLocked("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID))
                        return;
                    Locking.LockRecord("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
                    recID = c0601dca54e4b21312dd217783e4cbc14.CurrentID;
                }
                if (dlg.Setup(recID, grdVehicles.CurrentID) == 0)
                {
                    DialogResult dr = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        FillWorkHour(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(GV.mcls.strErrorText + ".", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgPurchaseInvoice_DataArea|pToolButtonAdd1_Click(): " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Same rule as the service-time delete: a locked row is skipped, and the confirmation must
        /// be Yes before the row is removed and the grid reloaded.
        /// </summary>
        private void pToolButtonDelete3_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int result = DBUtils.DeleteRecord("work_hours", "ID", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
                FillWorkHour(-1);
            }
        }

        /// <summary>
        /// Opens the work-hour row for editing only while its Edit button is enabled.
        /// </summary>
        private void pDBGridViewSpecial_Ima22_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (c3841cba1eb49affe611bcd2498558b9d.Enabled)
                pToolButtonAdd3_Click(c3841cba1eb49affe611bcd2498558b9d, null);
        }

        #endregion Work Hours

        #region ControlValidation

        private void pTextBox81_Leave(object sender, EventArgs e)
        {
            // Checked on leaving the amount box: a positive amount always, and a nonzero one when
            // Setup saw a negative line. For a line of -500, an entry of -600 is checked and set
            // back to -500; for a line of 500, an entry of -100 is not checked. ValidateChildren
            // must succeed first.
            if (FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0) > 0 || (isNegativeAmount && FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0) != 0))
            {
                if (this.ValidateChildren())
                    ControlValidation();
            }
        }

        #endregion ControlValidation

        // The purchase line the cost comes from, and what Setup hands over for the booking.
        private int purchaseLineID = -1;
        /// <summary>
        /// The line's total as passed to Setup; ControlValidation compares the entered amount with
        /// it by absolute value and writes it back when the entry is larger.
        /// </summary>
        private double lineAmount = 0;
        /// <summary>The date of the expense (the invoice's posting date).</summary>
        private int lineDate = -1;
        /// <summary>The expense's description (the purchase line's text).</summary>
        private string lineDescription = "";
        /// <summary>
        /// Setup gives it the same text as lineDescription. The service, out-car and service-extra
        /// bookings write this field, and the expense and income bookings write lineDescription.
        /// </summary>
        private string expenseDescription = "";
        /// <summary>The mileage the expense is booked at (none: -1).</summary>
        private int expenseMileage = -1;
        /// <summary>A negative line (a credit note) may book a negative amount.</summary>
        private bool isNegativeAmount = false;

        /// <summary>The mileage in km the expense is booked at (none: -1).</summary>
        private int c306fd1765740e7ced24b0ebc8952e3e2 = -1;

        /// <summary>The tab page that decides what the amount is booked as: the selected one.</summary>
        private TabPage SelectedExpenseTab
        {
            get { return tbcExpenses.SelectedTab; }
        }

        /// <summary>The insurance contracts of a vehicle, as the contract grids read them.</summary>
        private static class SQLVehicle
        {
            // The vehicle's contracts of one kind ({vehicle} between 1 and 2, the kind between 2 and End),
            // with what Vehicle.calculatePayedTime reads to work out the days paid.
            public const string stSelectCasco1 = "SELECT assuranceID, policyNumber, assuranceType AS AssuranceTypeName, startDate AS requestDate, endDate, " +
                "payTermType AS paymentPriodCode, premium AS paymentAmount, premium AS amountPerMonth FROM Assurances WHERE vehicleID = ";
            /// <summary>
            /// Appended after the vehicle id, with the kind then quoted. For example, vehicle 17
            /// and kind mandatory give "... WHERE vehicleID = 17 AND assuranceType = 'mandatory'".
            /// </summary>
            public const string stSelectCasco2 = " AND assuranceType = '";
            public const string stSelectCascoEnd = "'";
            /// <summary>All contracts of the vehicle (its id is appended).</summary>
            public const string stSelectAssurance = "SELECT assuranceID AS ID, policyNumber AS Description, assuranceType, startDate, endDate, premium FROM Assurances WHERE vehicleID = ";
        }

        public dlgPurchaseInvoiceAddExpense()
        {
            // Builds every control used below; Setup must be called after construction because it
            // writes into the amount box and the grids.
            InitializeComponent();
        }

        /// <summary>
        /// Opens the booking of the purchase line lineID's cost to a vehicle: the amount (the line's
        /// total), its date and description. Returns 0.
        /// </summary>
        public int Setup(int lineID, double amount, int date, string lineText)
        {
            purchaseLineID = lineID;
            lineAmount = amount;
            // Set once here from the sign of the line. A zero or positive amount leaves it false,
            // which limits the leave check to positive entries.
            isNegativeAmount = amount < 0;
            // The box starts at the full line total, so booking without changes books the whole
            // amount.
            c8679755fe9b73a74797640d964dc889c.Text = Functions.MakeDouble(amount);
            lineDate = date;
            lineDescription = lineText;
            expenseDescription = lineText;
            // Loading the vehicles comes last, after the line's values are stored, and in turn
            // fills the grids of the selected vehicle.
            RefreshVehicles();
            // Always 0, so callers cannot tell from the result whether the vehicle list loaded.
            return 0;
        }

        /// <summary>
        /// Opens the booking of a bank journal line's cost (dlgBankJournalLineEditOtherCurrency: the line bjlID, its
        /// remaining amount, date and text) to a vehicle, as Setup does for a purchase line. Returns 0.
        /// </summary>
        public int Setup_BJL(int bjlID, double amount, int date, string bjlText)
        {
            // The bank journal line's id goes into purchaseLineID, so both entry points share the
            // same state and validation.
            return Setup(bjlID, amount, date, bjlText);
        }

        /// <summary>The vehicles the cost can be booked to.</summary>
        private void RefreshVehicles()
        {
            // Only vehicles not marked deleted, ordered by veh_code, with ID as the grid key.
            TDataSetStruct vehicles = DBUtils.GetDataSet("SELECT ID, veh_code FROM vehicles WHERE DELETED = 0 ORDER BY veh_code");
            if (vehicles.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("RefreshVehicles|" + vehicles.BasePackage.LogMessage);
                // When the query fails, the dependent grids are not refreshed either.
                return;
            }
            grdVehicles.Setup(vehicles.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            RefreshVehicleGrids();
        }

        /// <summary>Another vehicle selected: its contracts, services, packages and times are shown.</summary>
        private void c4a319eedaa8bde8df4043dbfca272a51_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change reloads all seven refresh targets for the new CurrentID.
            RefreshVehicleGrids();
        }

        private void RefreshVehicleGrids()
        {
            // With no vehicles there is no CurrentID to query by, so every dependent grid is left
            // as it is.
            if (grdVehicles.Rows.Count == 0) return;
            // Each grid is reloaded with -1, so none of them reselects a row after a vehicle
            // change.
            RefreshpGridServices(-1);
            RefreshpGriAssurance(-1);
            RefreshpGridMandatoryAssurance(-1);
            ExpenseServiceRefresh(-1);
            PackageRefresh(-1);
            FillServiceTime(-1);
            FillWorkHour(-1);
        }

        /// <summary>The vehicle's mandatory (third-party) insurance contracts, selecting aselID (-1: none).</summary>
        private void RefreshpGridMandatoryAssurance(int aselID)
        {
            // Builds the mandatory-insurance query from the SQLVehicle pieces, using the enum
            // member's name as the kind.
            TDataSetStruct contracts = DBUtils.GetDataSet(SQLVehicle.stSelectCasco1 + grdVehicles.CurrentID + SQLVehicle.stSelectCasco2 +
                SysEnums.seAssuranceType.mandatory.ToString() + SQLVehicle.stSelectCascoEnd);
            if (contracts.BasePackage.Result == 0)
            {
                // Setup and Locate both use Strings.msMileage as the key column, so aselID is
                // looked up in that column.
                gridAssurance.Setup(contracts.dataSet, Strings.msMileage, GV.gv.UserData.HeadersMultiline);
                if (aselID != -1) gridAssurance.Locate(Strings.msMileage, aselID);
            }
            else FileUtils.WriteInLogIMA(Strings.msErrorRefreshGridAssurance + contracts.BasePackage.LogMessage);
            // Set from the row count even after a failed query, when the grid still holds its
            // previous rows.
            tbAssuranceEdit.Enabled = gridAssurance.Rows.Count > 0;
        }

        /// <summary>OK books the amount as the selected tab page says, and closes only when that succeeded.</summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // When TabAddNewData returns false, pOK_Click is not called and the dialog stays open
            // with its input.
            if (TabAddNewData())
                pOK_Click(sender, e);
        }

        /// <summary>
        /// The amount may not be more than the purchase line's total: it is set back to the total
        /// and the user is told so.
        /// </summary>
        private void ControlValidation()
        {
            // Text that does not parse reads as 0, which never exceeds the total. For a total of
            // 1200, an entry of 1500 is reset to 1200 and refocused. For a total of -800, an entry
            // of -900 is also reset, because absolute values are compared.
            double amount = FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0);
            if (Math.Abs(amount) > Math.Abs(lineAmount))
            {
                gf.pMessage("[The amount is more than the line's total!]", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                c8679755fe9b73a74797640d964dc889c.Text = Functions.MakeDouble(lineAmount);
                c8679755fe9b73a74797640d964dc889c.Focus();
            }
        }

        // The bookings of the other tab pages, as their siblings (ApyAddMileage) book: the vehicle,
        // description, date, amount and mileage.
        private Boolean ApyAddExpense() { return ApyAddToVehicle(lineDescription, Strings.stMileageError); }
        /// <summary>
        /// The five wrappers differ only in which description they pass, and every one logs
        /// failures under Strings.stMileageError.
        /// </summary>
        private Boolean ApyAddIncome() { return ApyAddToVehicle(lineDescription, Strings.stMileageError); }
        private Boolean ApyAddService() { return ApyAddToVehicle(expenseDescription, Strings.stMileageError); }
        private Boolean ApyAddOutCar() { return ApyAddToVehicle(expenseDescription, Strings.stMileageError); }
        private Boolean ApyAddServiceEx() { return ApyAddToVehicle(expenseDescription, Strings.stMileageError); }

        /// <summary>
        /// Writes one expenses row for the selected vehicle in its own transaction. On success it
        /// commits and returns true. On any exception it rolls back, writes a log entry starting
        /// with logPrefix, shows an error message and returns false.
        /// </summary>
        private Boolean ApyAddToVehicle(string description, string logPrefix)
        {
            try
            {
                DBUtils.BeginTransaction();
                DbCommand Command = DBUtils.CommandInsert();
                // Each value placeholder is stDoublePoint followed by the column name, and the
                // parameters below are added under the same names, so a column renamed here must
                // be renamed in its parameter too.
                Command.CommandText =
                    Strings.stInsert + Strings.stInto + Strings.stExpenses +
                    Strings.stRoundBracketLeft +
                    Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stExpensesAmount + Strings.stComma +
                    Strings.stExpensesMileage +
                    Strings.stRoundBracketRight + Strings.stValues +
                    Strings.stRoundBracketLeft +
                    Strings.stDoublePoint + Strings.stExpensesVehicleID + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDescription1 + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesDateExpenses + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesAmount + Strings.stComma +
                    Strings.stDoublePoint + Strings.stExpensesMileage +
                    Strings.stRoundBracketRight;
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesVehicleID, grdVehicles.CurrentID));
                Command.Parameters.Add(DBUtils.GetDBParamString(Strings.stExpensesDescription1, description));
                Command.Parameters.Add(DBUtils.GetDBParamDate(Strings.stExpensesDateExpenses, lineDate));
                // The amount is read from the box at booking time, not from lineAmount, so an
                // edited or capped amount is what gets stored; text that does not parse books 0.
                Command.Parameters.Add(DBUtils.GetDBParamDouble(Strings.stExpensesAmount, FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0)));
                // expenseMileage starts at -1 and is passed through GetDBParamInt32BiggerThan0.
                Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Strings.stExpensesMileage, expenseMileage));
                // The command must join the open transaction so that Commit or Rollback covers the
                // insert.
                Command.Transaction = DBUtils.dbTransaction;
                Command.ExecuteNonQuery();
                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(logPrefix + ex.Message);
                gf.pMessage(Strings.stFunctionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // The controls of the vehicle-expense screen that the pieces use; no piece held its
        // InitializeComponent (the one of dlgPurchaseInvoiceAddExpense.hs.cs builds another screen).
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its CurrentID is the vehicle id by which every query and booking in this class filters
        /// or writes.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdVehicles;
        private pComponents.pTabControl tbcExpenses;
        private System.Windows.Forms.TabPage tbpExpenses;
        private System.Windows.Forms.TabPage tbpIncomes;
        private System.Windows.Forms.TabPage tbpServices;
        private System.Windows.Forms.TabPage tbpMileage;
        private System.Windows.Forms.TabPage tbpOutCar;
        private System.Windows.Forms.TabPage tbpAssuranceEx;
        private System.Windows.Forms.TabPage tbpInspectionsEx;
        private System.Windows.Forms.TabPage tbpServiceEx;
        private System.Windows.Forms.TabPage tbpGroundFee;
        private System.Windows.Forms.TabPage tbpParts;
        private System.Windows.Forms.TabPage tbpTires;
        /// <summary>
        /// The amount box read by the leave check, by ControlValidation and by the booking.
        /// </summary>
        private pComponents.pTextBox c8679755fe9b73a74797640d964dc889c;
        private pComponents.pLabel lblAmount;
        private ima.UserControls.ucFilterItem ucPart;
        private pComponents.pMultiColumnCombo ca688fc3fbd9edeb8e6cdee2e0a534483;
        /// <summary>
        /// The service-time grid on the expenses page, with its Edit and Delete buttons below it;
        /// FillServiceTime enables both by row count.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 c9cce32bdd6a55ad4c973bd876350e889;
        private pComponents.pToolButton c27e9e6c603e15eb93bee9e7d95ec711d;
        private pComponents.pToolButton c4b12166f5de734529b8a94fb0fc1ce04;
        private pComponents.pDBGridViewSpecial_Ima2 grdExpService;
        private pComponents.pToolButton tbExpServiceEdit;
        private pComponents.pToolButton tbExpServiceDelete;
        /// <summary>
        /// The work-hour grid on the out-car page; FillWorkHour enables its two buttons the same
        /// way.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 c0601dca54e4b21312dd217783e4cbc14;
        private pComponents.pToolButton c3841cba1eb49affe611bcd2498558b9d;
        private pComponents.pToolButton c45115844e919ddc37e718a998cd570c7;
        /// <summary>
        /// Holds the mandatory-insurance contracts, and tbAssuranceEdit is enabled from its row
        /// count.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 gridAssurance;
        private pComponents.pToolButton tbAssuranceEdit;
        private pComponents.pDBGridViewSpecial_Ima2 c5251bd71d287010b6f64491031d0e556;
        private pComponents.pToolButton c2b480fc89ea8a792768450361413fad8;
        private pComponents.pToolButton cd01d69f35a7c73c7906c4d4757f1538f;
        private pComponents.pDBGridViewSpecial_Ima2 c6c94ae12de2f1d03005dce0a75d96e33;
        private pComponents.pToolButton btnAssuranceEdit;
        private pComponents.pToolButton btnAssuranceDelete;
        private pComponents.pDBGridViewSpecial_Ima2 cd3648c95de149fc68f1beca81c53c48a;
        private pComponents.pToolButton cd1035c2f8ba9699b2d2d87a26693b1e4;
        private pComponents.pToolButton cb61ae39348a3e6d18f76b25d560e9482;

        /// <summary>
        /// Creates all controls first, then configures them between SuspendLayout and
        /// ResumeLayout(false). Every Edit and Delete button starts disabled until a fill method
        /// finds rows, all grids share this.grs, and each tab page's text is its name without the
        /// first three characters. The Fill tab control is added to pnlCenter first; since WinForms
        /// docks later-added controls first, the vehicle grid takes the top, the label and amount
        /// box the bottom, and the tab control the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdVehicles = new pComponents.pDBGridViewSpecial_Ima2();
            this.tbcExpenses = new pComponents.pTabControl();
            this.tbpExpenses = new System.Windows.Forms.TabPage();
            this.tbpIncomes = new System.Windows.Forms.TabPage();
            this.tbpServices = new System.Windows.Forms.TabPage();
            this.tbpMileage = new System.Windows.Forms.TabPage();
            this.tbpOutCar = new System.Windows.Forms.TabPage();
            this.tbpAssuranceEx = new System.Windows.Forms.TabPage();
            this.tbpInspectionsEx = new System.Windows.Forms.TabPage();
            this.tbpServiceEx = new System.Windows.Forms.TabPage();
            this.tbpGroundFee = new System.Windows.Forms.TabPage();
            this.tbpParts = new System.Windows.Forms.TabPage();
            this.tbpTires = new System.Windows.Forms.TabPage();
            this.c8679755fe9b73a74797640d964dc889c = new pComponents.pTextBox();
            this.lblAmount = new pComponents.pLabel();
            this.ucPart = new ima.UserControls.ucFilterItem();
            this.ca688fc3fbd9edeb8e6cdee2e0a534483 = new pComponents.pMultiColumnCombo();
            this.c9cce32bdd6a55ad4c973bd876350e889 = new pComponents.pDBGridViewSpecial_Ima2();
            this.c27e9e6c603e15eb93bee9e7d95ec711d = new pComponents.pToolButton();
            this.c4b12166f5de734529b8a94fb0fc1ce04 = new pComponents.pToolButton();
            this.grdExpService = new pComponents.pDBGridViewSpecial_Ima2();
            this.tbExpServiceEdit = new pComponents.pToolButton();
            this.tbExpServiceDelete = new pComponents.pToolButton();
            this.c0601dca54e4b21312dd217783e4cbc14 = new pComponents.pDBGridViewSpecial_Ima2();
            this.c3841cba1eb49affe611bcd2498558b9d = new pComponents.pToolButton();
            this.c45115844e919ddc37e718a998cd570c7 = new pComponents.pToolButton();
            this.gridAssurance = new pComponents.pDBGridViewSpecial_Ima2();
            this.tbAssuranceEdit = new pComponents.pToolButton();
            this.c5251bd71d287010b6f64491031d0e556 = new pComponents.pDBGridViewSpecial_Ima2();
            this.c2b480fc89ea8a792768450361413fad8 = new pComponents.pToolButton();
            this.cd01d69f35a7c73c7906c4d4757f1538f = new pComponents.pToolButton();
            this.c6c94ae12de2f1d03005dce0a75d96e33 = new pComponents.pDBGridViewSpecial_Ima2();
            this.btnAssuranceEdit = new pComponents.pToolButton();
            this.btnAssuranceDelete = new pComponents.pToolButton();
            this.cd3648c95de149fc68f1beca81c53c48a = new pComponents.pDBGridViewSpecial_Ima2();
            this.cd1035c2f8ba9699b2d2d87a26693b1e4 = new pComponents.pToolButton();
            this.cb61ae39348a3e6d18f76b25d560e9482 = new pComponents.pToolButton();
            this.SuspendLayout();
            // the vehicles: the amount is booked to the selected one
            this.grdVehicles.Name = "c4a319eedaa8bde8df4043dbfca272a51";
            this.grdVehicles.GridSettings = this.grs;
            this.grdVehicles.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdVehicles.Height = 150;
            this.grdVehicles.SelectionChanged += new System.EventHandler(this.c4a319eedaa8bde8df4043dbfca272a51_SelectionChanged);
            // the amount
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount";
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c8679755fe9b73a74797640d964dc889c.Name = "c8679755fe9b73a74797640d964dc889c";
            this.c8679755fe9b73a74797640d964dc889c.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c8679755fe9b73a74797640d964dc889c.pType = TEditType.etFloat;
            this.c8679755fe9b73a74797640d964dc889c.Leave += new System.EventHandler(this.pTextBox81_Leave);
            // what the amount is booked as: one tab page each
            this.tbcExpenses.Name = "tbcExpenses";
            this.tbcExpenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpExpenses.Name = Strings.stTabPageExpenses;
            this.tbpExpenses.Text = Strings.stTabPageExpenses.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpExpenses);
            this.tbpIncomes.Name = Strings.stTabPageIncomes;
            this.tbpIncomes.Text = Strings.stTabPageIncomes.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpIncomes);
            this.tbpServices.Name = Strings.stTabPageServices;
            this.tbpServices.Text = Strings.stTabPageServices.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpServices);
            this.tbpMileage.Name = Strings.stTabPageMileage;
            this.tbpMileage.Text = Strings.stTabPageMileage.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpMileage);
            this.tbpOutCar.Name = Strings.stTabPageOutCar;
            this.tbpOutCar.Text = Strings.stTabPageOutCar.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpOutCar);
            this.tbpAssuranceEx.Name = Strings.stTabPageAssuranceEx;
            this.tbpAssuranceEx.Text = Strings.stTabPageAssuranceEx.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpAssuranceEx);
            this.tbpInspectionsEx.Name = Strings.stTabPageInspectionsEx;
            this.tbpInspectionsEx.Text = Strings.stTabPageInspectionsEx.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpInspectionsEx);
            this.tbpServiceEx.Name = Strings.stTabPageServiceEx;
            this.tbpServiceEx.Text = Strings.stTabPageServiceEx.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpServiceEx);
            this.tbpGroundFee.Name = Strings.stTabPageGroundFee;
            this.tbpGroundFee.Text = Strings.stTabPageGroundFee.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpGroundFee);
            this.tbpParts.Name = Strings.stTabPageParts;
            this.tbpParts.Text = Strings.stTabPageParts.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpParts);
            this.tbpTires.Name = Strings.stTabPageTires;
            this.tbpTires.Text = Strings.stTabPageTires.Substring(3);
            this.tbcExpenses.Controls.Add(this.tbpTires);
            this.c9cce32bdd6a55ad4c973bd876350e889.Name = "c9cce32bdd6a55ad4c973bd876350e889";
            this.c9cce32bdd6a55ad4c973bd876350e889.GridSettings = this.grs;
            this.c9cce32bdd6a55ad4c973bd876350e889.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c9cce32bdd6a55ad4c973bd876350e889.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial_Ima21_CellDoubleClick);
            this.tbpExpenses.Controls.Add(this.c9cce32bdd6a55ad4c973bd876350e889);
            this.c27e9e6c603e15eb93bee9e7d95ec711d.Name = "c27e9e6c603e15eb93bee9e7d95ec711d";
            this.c27e9e6c603e15eb93bee9e7d95ec711d.Text = "Edit";
            this.c27e9e6c603e15eb93bee9e7d95ec711d.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c27e9e6c603e15eb93bee9e7d95ec711d.Enabled = false;
            this.c27e9e6c603e15eb93bee9e7d95ec711d.Click += new System.EventHandler(this.pToolButtonAdd2_Click);
            this.tbpExpenses.Controls.Add(this.c27e9e6c603e15eb93bee9e7d95ec711d);
            this.c4b12166f5de734529b8a94fb0fc1ce04.Name = "c4b12166f5de734529b8a94fb0fc1ce04";
            this.c4b12166f5de734529b8a94fb0fc1ce04.Text = "Delete";
            this.c4b12166f5de734529b8a94fb0fc1ce04.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c4b12166f5de734529b8a94fb0fc1ce04.Enabled = false;
            this.c4b12166f5de734529b8a94fb0fc1ce04.Click += new System.EventHandler(this.pToolButtonDelete4_Click);
            this.tbpExpenses.Controls.Add(this.c4b12166f5de734529b8a94fb0fc1ce04);
            this.grdExpService.Name = "c82e135275b0027af95500d1d4f124315";
            this.grdExpService.GridSettings = this.grs;
            this.grdExpService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExpService.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdExpService_CellDoubleClick);
            this.tbpServices.Controls.Add(this.grdExpService);
            this.tbExpServiceEdit.Name = "c55e459ac2c61ef9239b2a4067aa5cfab";
            this.tbExpServiceEdit.Text = "Edit";
            this.tbExpServiceEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbExpServiceEdit.Enabled = false;
            this.tbExpServiceEdit.Click += new System.EventHandler(this.ExpenseServiceAdd);
            this.tbpServices.Controls.Add(this.tbExpServiceEdit);
            this.tbExpServiceDelete.Name = "c88760a4278af00f064a755c8d9e32a75";
            this.tbExpServiceDelete.Text = "Delete";
            this.tbExpServiceDelete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbExpServiceDelete.Enabled = false;
            this.tbExpServiceDelete.Click += new System.EventHandler(this.ExpenseServiceDelete);
            this.tbpServices.Controls.Add(this.tbExpServiceDelete);
            this.c0601dca54e4b21312dd217783e4cbc14.Name = "c0601dca54e4b21312dd217783e4cbc14";
            this.c0601dca54e4b21312dd217783e4cbc14.GridSettings = this.grs;
            this.c0601dca54e4b21312dd217783e4cbc14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c0601dca54e4b21312dd217783e4cbc14.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial_Ima22_CellDoubleClick);
            this.tbpOutCar.Controls.Add(this.c0601dca54e4b21312dd217783e4cbc14);
            this.c3841cba1eb49affe611bcd2498558b9d.Name = "c3841cba1eb49affe611bcd2498558b9d";
            this.c3841cba1eb49affe611bcd2498558b9d.Text = "Edit";
            this.c3841cba1eb49affe611bcd2498558b9d.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c3841cba1eb49affe611bcd2498558b9d.Enabled = false;
            this.c3841cba1eb49affe611bcd2498558b9d.Click += new System.EventHandler(this.pToolButtonAdd3_Click);
            this.tbpOutCar.Controls.Add(this.c3841cba1eb49affe611bcd2498558b9d);
            this.c45115844e919ddc37e718a998cd570c7.Name = "c45115844e919ddc37e718a998cd570c7";
            this.c45115844e919ddc37e718a998cd570c7.Text = "Delete";
            this.c45115844e919ddc37e718a998cd570c7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c45115844e919ddc37e718a998cd570c7.Enabled = false;
            this.c45115844e919ddc37e718a998cd570c7.Click += new System.EventHandler(this.pToolButtonDelete3_Click);
            this.tbpOutCar.Controls.Add(this.c45115844e919ddc37e718a998cd570c7);
            this.gridAssurance.Name = "cf1572b5ac89b1f057362225b41107fc1";
            this.gridAssurance.GridSettings = this.grs;
            this.gridAssurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpAssuranceEx.Controls.Add(this.gridAssurance);
            this.tbAssuranceEdit.Name = "cce0ffc1b79fe64aabfc9bb5214b78e84";
            this.tbAssuranceEdit.Text = "Edit";
            this.tbAssuranceEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbAssuranceEdit.Enabled = false;
            this.tbAssuranceEdit.Click += new System.EventHandler(this.pToolButton4_Click);
            this.tbpAssuranceEx.Controls.Add(this.tbAssuranceEdit);
            this.c5251bd71d287010b6f64491031d0e556.Name = "c5251bd71d287010b6f64491031d0e556";
            this.c5251bd71d287010b6f64491031d0e556.GridSettings = this.grs;
            this.c5251bd71d287010b6f64491031d0e556.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpAssuranceEx.Controls.Add(this.c5251bd71d287010b6f64491031d0e556);
            this.c2b480fc89ea8a792768450361413fad8.Name = "c2b480fc89ea8a792768450361413fad8";
            this.c2b480fc89ea8a792768450361413fad8.Text = "Edit";
            this.c2b480fc89ea8a792768450361413fad8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c2b480fc89ea8a792768450361413fad8.Enabled = false;
            this.tbpAssuranceEx.Controls.Add(this.c2b480fc89ea8a792768450361413fad8);
            this.cd01d69f35a7c73c7906c4d4757f1538f.Name = "cd01d69f35a7c73c7906c4d4757f1538f";
            this.cd01d69f35a7c73c7906c4d4757f1538f.Text = "Delete";
            this.cd01d69f35a7c73c7906c4d4757f1538f.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cd01d69f35a7c73c7906c4d4757f1538f.Enabled = false;
            this.tbpAssuranceEx.Controls.Add(this.cd01d69f35a7c73c7906c4d4757f1538f);
            this.c6c94ae12de2f1d03005dce0a75d96e33.Name = "c6c94ae12de2f1d03005dce0a75d96e33";
            this.c6c94ae12de2f1d03005dce0a75d96e33.GridSettings = this.grs;
            this.c6c94ae12de2f1d03005dce0a75d96e33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpInspectionsEx.Controls.Add(this.c6c94ae12de2f1d03005dce0a75d96e33);
            this.btnAssuranceEdit.Name = "ca26e9ab21ced6a19f4d98fa3c8ced580";
            this.btnAssuranceEdit.Text = "Edit";
            this.btnAssuranceEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAssuranceEdit.Enabled = false;
            this.btnAssuranceEdit.Click += new System.EventHandler(this.AssuranceAdd);
            this.tbpInspectionsEx.Controls.Add(this.btnAssuranceEdit);
            this.btnAssuranceDelete.Name = "c19c5ffb01fd395d61d290cbf9805b4d1";
            this.btnAssuranceDelete.Text = "Delete";
            this.btnAssuranceDelete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAssuranceDelete.Enabled = false;
            this.btnAssuranceDelete.Click += new System.EventHandler(this.AssuranceDelete);
            this.tbpInspectionsEx.Controls.Add(this.btnAssuranceDelete);
            this.cd3648c95de149fc68f1beca81c53c48a.Name = "cd3648c95de149fc68f1beca81c53c48a";
            this.cd3648c95de149fc68f1beca81c53c48a.GridSettings = this.grs;
            this.cd3648c95de149fc68f1beca81c53c48a.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cd3648c95de149fc68f1beca81c53c48a.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPackage_CellDoubleClick);
            this.tbpServiceEx.Controls.Add(this.cd3648c95de149fc68f1beca81c53c48a);
            this.cd1035c2f8ba9699b2d2d87a26693b1e4.Name = "cd1035c2f8ba9699b2d2d87a26693b1e4";
            this.cd1035c2f8ba9699b2d2d87a26693b1e4.Text = "Edit";
            this.cd1035c2f8ba9699b2d2d87a26693b1e4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cd1035c2f8ba9699b2d2d87a26693b1e4.Enabled = false;
            this.cd1035c2f8ba9699b2d2d87a26693b1e4.Click += new System.EventHandler(this.PackageAdd);
            this.tbpServiceEx.Controls.Add(this.cd1035c2f8ba9699b2d2d87a26693b1e4);
            this.cb61ae39348a3e6d18f76b25d560e9482.Name = "cb61ae39348a3e6d18f76b25d560e9482";
            this.cb61ae39348a3e6d18f76b25d560e9482.Text = "Delete";
            this.cb61ae39348a3e6d18f76b25d560e9482.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb61ae39348a3e6d18f76b25d560e9482.Enabled = false;
            this.cb61ae39348a3e6d18f76b25d560e9482.Click += new System.EventHandler(this.PackageDelete);
            this.tbpServiceEx.Controls.Add(this.cb61ae39348a3e6d18f76b25d560e9482);
            this.ucPart.Name = "ceae9a73a1a658d84ce297c4aa6c03f2a";
            this.ucPart.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpParts.Controls.Add(this.ucPart);
            this.ca688fc3fbd9edeb8e6cdee2e0a534483.Name = "ca688fc3fbd9edeb8e6cdee2e0a534483";
            this.ca688fc3fbd9edeb8e6cdee2e0a534483.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpTires.Controls.Add(this.ca688fc3fbd9edeb8e6cdee2e0a534483);
            // the form
            this.btnOK.Click += new System.EventHandler(this.OkButton_Click);
            this.pnlCenter.Controls.Add(this.tbcExpenses);
            this.pnlCenter.Controls.Add(this.c8679755fe9b73a74797640d964dc889c);
            this.pnlCenter.Controls.Add(this.lblAmount);
            this.pnlCenter.Controls.Add(this.grdVehicles);
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Name = "dlgPurchaseInvoiceAddExpense";
            this.Text = "dlgPurchaseInvoiceAddExpense";
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Disposes the component container only when disposing, then lets the base dialog release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
