using System;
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
        /// Reloads the service times of the current invoice into the grid; aRecID of -1 leaves the
        /// cursor where the grid setup puts it, any other value moves it to that ID.
        /// </summary>
        private void FillServiceTime(int aRecID)
        {
            TDataSetStruct lDataSet = DBUtils.GetDataSet("SELECT st.recID AS ID, st.date AS Datum, concat(emp.lastname, ' ', emp.firstname) AS Servisman, st.service_time AS Doba, st.note AS Poznámka " +
                "FROM `ima`.`service_times` AS st " +
                "LEFT JOIN emp_list AS emp ON emp.recID = st.employee_id " +
                "WHERE st.purchase_invoice_id =" + c4a319eedaa8bde8df4043dbfca272a51.CurrentID);

            // A nonzero result means the query failed; it is only logged and the grid is not
            // rebuilt.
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

                if (aRecID != -1)
                {
                    c9cce32bdd6a55ad4c973bd876350e889.Locate("ID", aRecID);
                }
            }

            // Edit and delete need a current row, so they follow the row count; after a failed
            // query the grid keeps its previous rows and the buttons follow those.
            c27e9e6c603e15eb93bee9e7d95ec711d.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
            c4b12166f5de734529b8a94fb0fc1ce04.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
        }

        private void pToolButtonAdd2_Click(object sender, EventArgs e)
        {
            dlgVehServcieTime dlg = new dlgVehServcieTime();
            try
            {
                // Grid syncing is off while the dialog is open and is switched back on in the
                // finally block, even on error or early return.
                this.SyncGrid = false;
                int recID = -1;
                if (sender == c27e9e6c603e15eb93bee9e7d95ec711d)
                {
                    // Edit is taken only when the sender is the edit button; a record locked
                    // elsewhere aborts silently, and the finally block still runs.
                    if (Locking.IsRecordLocked("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID))
                        return;
                    Locking.LockRecord("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
                    recID = c9cce32bdd6a55ad4c973bd876350e889.CurrentID;
                }
                if (dlg.Setup(recID, c4a319eedaa8bde8df4043dbfca272a51.CurrentID) == 0)
                {
                    DialogResult dr = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reload and move the cursor to the record the dialog saved, so a new or
                        // edited row stays selected after the grid is rebuilt.
                        FillServiceTime(dlg.recID);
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
                // Runs on every exit path, including the early return when the record is already
                // locked and the add path where nothing was locked; it releases only a lock this
                // user holds, so that record's lock stays with its owner.
                Locking.UnlockOwnRecord("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void pToolButtonDelete4_Click(object sender, EventArgs e)
        {
            // A record locked by another user is not deleted and no message is shown; deletion
            // itself takes no lock.
            if (Locking.IsRecordLocked("service_times", c9cce32bdd6a55ad4c973bd876350e889.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // The delete result is not checked; the grid is reloaded either way, so a failed
                // delete leaves the row visible.
                int result = DBUtils.DeleteRecord("service_times", "ID", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
                FillServiceTime(-1);
            }
        }

        private void pDBGridViewSpecial_Ima21_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits only while the edit button is enabled, that is, when the grid has
            // rows; the button is passed as sender so the edit branch is taken.
            if (c27e9e6c603e15eb93bee9e7d95ec711d.Enabled)
                pToolButtonAdd2_Click(c27e9e6c603e15eb93bee9e7d95ec711d, null);
        }

        #endregion Service Time

        #region Work Hours

        /// <summary>
        /// Same as FillServiceTime, but for the work hours of the current invoice, with from and to
        /// times instead of a duration.
        /// </summary>
        private void FillWorkHour(int aRecID)
        {
            TDataSetStruct lDataSet = DBUtils.GetDataSet("SELECT wh.recID AS ID, wh.date AS Datum, concat(emp.lastname, ' ', emp.firstname) AS Servisman, wh.work_time_from AS OdKdy, wh.work_time_to AS DoKdy, wh.note AS Poznámka " +
                "FROM `ima`.`work_hours` AS wh " +
                "LEFT JOIN emp_list AS emp ON emp.recID = wh.employee_id " +
                "WHERE wh.purchase_invoice_id =" + c4a319eedaa8bde8df4043dbfca272a51.CurrentID);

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

        private void pToolButtonAdd3_Click(object sender, EventArgs e)
        {
            dlgVehServiceWorkHour dlg = new dlgVehServiceWorkHour();
            try
            {
                this.SyncGrid = false;
                int recID = -1;
                // Same lock-then-edit rule as for service times, applied to the work_hours table.
                if (sender == c3841cba1eb49affe611bcd2498558b9d)
                {
                    if (Locking.IsRecordLocked("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID))
                        return;
                    Locking.LockRecord("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
                    recID = c0601dca54e4b21312dd217783e4cbc14.CurrentID;
                }
                if (dlg.Setup(recID, c4a319eedaa8bde8df4043dbfca272a51.CurrentID) == 0)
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
                // Runs on every exit path, including the early return and the add path; only a
                // lock this user holds is released.
                Locking.UnlockOwnRecord("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void pToolButtonDelete3_Click(object sender, EventArgs e)
        {
            // Delete is refused without a message while another user holds the lock.
            if (Locking.IsRecordLocked("work_hours", c0601dca54e4b21312dd217783e4cbc14.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int result = DBUtils.DeleteRecord("work_hours", "ID", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
                FillWorkHour(-1);
            }
        }

        private void pDBGridViewSpecial_Ima22_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (c3841cba1eb49affe611bcd2498558b9d.Enabled)
                pToolButtonAdd3_Click(c3841cba1eb49affe611bcd2498558b9d, null);
        }

        #endregion Work Hours

        #region ControlValidation

        private void pTextBox81_Leave(object sender, EventArgs e)
        {
            // Validation runs when the amount is positive, or when it is any nonzero value and the
            // flag allows a negative amount; an empty or unparsable text reads as 0 and is
            // skipped.
            if (FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0) > 0 || (c1fe295330513483186dc2edf9595a424 && FinFunc.GetObjValDouble(c8679755fe9b73a74797640d964dc889c.Text, 0) != 0))
            {
                // Control validation runs only when all child controls pass their own validation
                // first.
                if (this.ValidateChildren())
                    ControlValidation();
            }
        }

        #endregion ControlValidation

        protected override void Dispose(bool disposing)
        {
            // This component is released only on an explicit dispose, not from a finalizer, before
            // the base form disposes its own controls.
            if (disposing && (this.c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                this.c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
