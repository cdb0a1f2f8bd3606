/*
 * Shows and edits one employee's presence code per day for a month, with one pPresenceTextBox per
 * day inside pPanel1, and writes those days to the employeepresences table. GetPresenceTypes must
 * run first, because the Enter handler resolves typed codes against PresenceTypes and the Leave
 * handler against Types. Both handlers pass the result to SetOneDay and raise DaysChanged so the
 * owner can refresh totals. The counting methods and HasPresenceType read the day boxes back.
 * SaveData turns each visible, in-range box into an INSERT or an UPDATE, in its own transaction or
 * one the caller already opened.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using pComponents;
using DatabaseUtils;

namespace ima.UserControls
{
    public partial class ucPayrollPresenceDay : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// PresenceTypes is always reloaded from the active rows of presencetypes, ordered by
        /// dispord. Types is a copy of the DataSet passed in when there is one, and otherwise a
        /// copy of that reloaded set, so the Leave lookups can run against a caller-supplied list
        /// while Enter uses the database list.
        /// </summary>
        public void GetPresenceTypes(DataSet PresenceTypes)
        {
#region khfg5iuhjdfiiugh
            this.PresenceTypes = DBUtils.GetDataSet(String.Format("SELECT * FROM {0}.presencetypes WHERE IsActive=1 order by dispord",GV.gv.IMA_MainDBName)).dataSet;
#endregion
            if (PresenceTypes != null) this.Types = PresenceTypes.Copy();
            else 
            {
               this.Types = this.PresenceTypes.Copy(); 
            }
        }

        // Save to DB
        public bool SaveData(bool OpenTransaction, bool ShowProgress)
        {
            DateTime SelectedMonth = new DateTime(_Year, _Month, 1);
            // A disabled control, or one where IsSettingOneDay is false, writes nothing and
            // reports success, so callers treat it as already saved.
            if (!this.Enabled) return true;
            if (!IsSettingOneDay) return true;
            #region Show dlgProgress
            dlgProgressBar d = new dlgProgressBar();
            // The bar is sized by every control in the panel, not only the day boxes, because the
            // loop below advances once per control.
            d.Setup(pPanel1.Controls.Count, 0, "Actualizar Marcações nos dias");
            #endregion
            #region khfg5iuhjdfiiugh
            // When OpenTransaction is false, the commands still attach DBUtils.dbTransaction, so
            // they run inside whatever transaction the caller began, and committing it is left to
            // the caller.
            if (OpenTransaction)
            {
                DBUtils.BeginTransaction();
            }
            #endregion
            try
            {
                for (int i = 0; i < pPanel1.Controls.Count; i++)
                {

                    Control c = pPanel1.Controls[i];
                    // Hidden boxes are skipped here, but they still advance the progress bar
                    // below.
                    if (c is pPresenceTextBox && c.Visible)
                    {
                        pPresenceTextBox ctrl = (pPresenceTextBox)c;

                        if (ctrl.pIsOutOfRange) continue;

                        // A pEmplPresID of -1 means the day has no stored row yet, so one is
                        // inserted. Any other value is the key of an existing row, and only its
                        // PresenceTypeID is updated.
                        if (ctrl.pEmplPresID == -1)
                        {

                            
                            System.Data.Common.DbCommand cmd = DBUtils.CommandInsert();
#region khfg5iuhjdfiiugh
                            cmd.CommandText = "INSERT INTO employeepresences (EmployeeID,Date,WDID,PresenceTypeID) VALUES (?EmployeeID,?Date,?WDID,?PresenceTypeID)";
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("EmployeeID", _EmployeeID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("Date", ctrl.pDate));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("WDID", GV.gv.UserData.ID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PresenceTypeID",ctrl.pPresenceTypeID));
#endregion
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();

                        }
                        else
                        {

                            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
#region khfg5iuhjdfiiugh
                            cmd.CommandText = "UPDATE employeepresences SET PresenceTypeID=@PresenceTypeID WHERE EmployeePresenceID=?EmployeePresenceID";
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("EmployeePresenceID", ctrl.pEmplPresID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PresenceTypeID",ctrl.pPresenceTypeID));
#endregion
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The bar moves once per panel control whatever its type, so it reaches the
                    // count given to Setup.
                    if (ShowProgress) d.Progress += 1;
                }

                if (OpenTransaction)
                {
                    DBUtils.Commit("COMMIT");
                }
                return true;
            }
            catch
            {
                // Any exception while writing rolls back a transaction this call opened and
                // returns false. With a caller-owned transaction, the rollback is left to the
                // caller.
                if (OpenTransaction)
                {
                    DBUtils.Rollback();
                }
                return false;
            }
            finally
            {
                if (OpenTransaction)
                {
                    DBUtils.Rollback();
                }
                // The progress dialog is disposed on every exit path, including the early success
                // return inside try.
                d.Dispose();
            }
        }

        public int GetNrOfDaysOfOneType(object PresenceTypeID)
        {
            // A value that does not convert, or that converts to -1, returns -1. The value -2 asks
            // for the count of days that do not count in payroll.
            if (FinFunc.GetObjValInt(PresenceTypeID,-1)==-1) return -1;
            if (Convert.ToInt32(PresenceTypeID) == -2) return GetNrOfDaysNotCountingInPayroll();
            int num=0;
            try
            {
                // For example, with visible boxes typed 3, 3 and 5, asking for ID 3 gives 2.
                // Hidden boxes are never counted, and an exception is logged and gives 0.
                for (int i = 0; i < pPanel1.Controls.Count; i++)
                {
                    Control c = pPanel1.Controls[i];
                    if (c is pPresenceTextBox)
                    {
                        pPresenceTextBox ctrl = (pPresenceTextBox)c;
                        if (ctrl.pIsHidden) continue;
                        if (ctrl.pPresenceTypeID == FinFunc.GetObjValInt(PresenceTypeID,-1)) num++;
                    }
                }
                return num;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ucPayrollPresenceDay.GetNrOfOneType  - " + ex.Message);
                return 0;
            }
        }

        public int GetNrOfDaysNotCountingInPayroll()
        {
            int num = 0;
            try
            {
                for (int i = 0; i < pPanel1.Controls.Count; i++)
                {
                    Control c = pPanel1.Controls[i];
                    if (c is pPresenceTextBox)
                    {
                        pPresenceTextBox ctrl = (pPresenceTextBox)c;
                        if (ctrl.pIsHidden) continue;
                        // Only visible boxes flagged pNotCountsInPayroll are counted. An exception
                        // is logged and gives 0, not -1.
                        if (ctrl.pNotCountsInPayroll ==true ) num++;
                    }
                }
                return num;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ucPayrollPresenceDay.GetNrOfNotCountsInPayroll  - " + ex.Message);
                return 0;
            }
        }

        #region Evento LEAVE repetidor comum
        private void PresenceTypeTxt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void PresenceTypeTxt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void PresenceTypeTxt_Leave(object sender, EventArgs e)
        {
            // fInitCompleted guards against re-entry. SetOneDay, Focus and SelectNextControl
            // can raise Leave again, and the finally block always restores the flag.
            if (fInitCompleted == false) return;
            fInitCompleted = false;
            try
            {
                // An emptied box clears the day to type -1 but keeps its pEmplPresID, so SaveData
                // updates the stored row instead of inserting a new one.
                if ((sender as pPresenceTextBox).Text == "")
                {
                    SetOneDay((sender as pPresenceTextBox), "", -1, (sender as pPresenceTextBox).pEmplPresID, false, false);
                    if (DaysChanged != null) DaysChanged(this);
                    this.SelectNextControl(sender as pPresenceTextBox, true, true, true, true);
                    return;
                }
                // The special code, compared without regard to case, opens a dialog to pick a
                // concrete type. The chosen row's code and the grid's current ID are applied with
                // the fifth argument true, and Cancel clears the day. This branch does not raise
                // DaysChanged.
                if ((sender as pPresenceTextBox).Text.ToUpper() == Presence.PresenceCodeForNotCountingInPayroll.ToUpper())
                {
                    dlgAddOneDayNoPayrollType dlg = new dlgAddOneDayNoPayrollType();
                    DialogResult result = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        SetOneDay((sender as pPresenceTextBox), dlg.grd.MyCurrentRow.Cells["PresenceCode"].Value.ToString(), dlg.grd.CurrentID, (sender as pPresenceTextBox).pEmplPresID, true, false);
                        this.SelectNextControl(sender as pPresenceTextBox, true, true, true, true);
                    }
                    else
                    {
                        SetOneDay((sender as pPresenceTextBox), "", -1, (sender as pPresenceTextBox).pEmplPresID, false, false);
                    }
                    return;
                }

                // Single quotes are doubled so that a typed apostrophe cannot end the string
                // literal in the DataTable filter expression.
                DataRow[] rows = Types.Tables[0].Select(String.Format("PresenceCode='{0}'", (sender as pPresenceTextBox).Text.Replace("'", "''")));
                if (rows.Length == 1)
                {
                    // Exactly one match sets the code, the type ID and the vacation flag, which is
                    // true only when IsVacation reads "1", and then moves focus to the next box.
                    SetOneDay((sender as pPresenceTextBox), rows[0]["PresenceCode"].ToString(), Convert.ToInt32(rows[0]["PresenceTypeID"]), (sender as pPresenceTextBox).pEmplPresID, rows[0]["IsVacation"].ToString() == "1", false);
                    if (DaysChanged != null) DaysChanged(this);
                    this.SelectNextControl(sender as pPresenceTextBox, true, true, true, true);
                    return;
                }
                // An unknown code clears the day and keeps focus in the box so the user can
                // retype. When more than one row matches, nothing in the box is changed.
                if (rows.Length == 0)
                {
                    SetOneDay((sender as pPresenceTextBox), "", -1, (sender as pPresenceTextBox).pEmplPresID, false, false);
                    if (DaysChanged != null) DaysChanged(this);
                    (sender as pPresenceTextBox).Focus();
                    return;
                }
            }
            finally
            {
                fInitCompleted = true;
            }
        }

        private void PresenceTypeTxt_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Ao entrar escreve o código na textbox
        /// </summary>
        private void PresenceTypeTxt_Enter(object sender, EventArgs e)
        {
            if ((sender as pPresenceTextBox).Text == "")
            {
                return;
            }
            // The code is resolved again only if the text differs from what Validating stored last
            // time, so tabbing through boxes that were already set does not call SetOneDay again.
            if (PreviousCode != (sender as pPresenceTextBox).Text)
            {
                DataRow[] rows = this.PresenceTypes.Tables[0].Select(String.Format("PresenceCode='{0}'", (sender as pPresenceTextBox).Text.Replace("'", "''")));
                if (rows.Length == 1)
                {
                    SetOneDay((sender as pPresenceTextBox), rows[0]["PresenceCode"].ToString(), Convert.ToInt32(rows[0]["PresenceTypeID"]), (sender as pPresenceTextBox).pEmplPresID, rows[0]["IsVacation"].ToString() == "1", false);
                    if (DaysChanged != null) DaysChanged(this);
                    return;
                }
                if (rows.Length == 0)
                {
                    // Unlike the Leave path, this clears the day with pEmplPresID -1.
                    SetOneDay((sender as pPresenceTextBox), "", -1, -1, false, false);
                    if (DaysChanged != null) DaysChanged(this);
                    (sender as pPresenceTextBox).Focus();
                    return;
                }
            }

        }
        //Guarda o que há no campo - anteriormente na entrada
        private void PresenceTypeTxt_Validating(object sender, EventArgs e)
        {
            // The text is recorded when the box validates so the next Enter can tell whether it
            // was changed elsewhere in the meantime.
            PreviousCode = (sender as pPresenceTextBox).Text;
        }
        #endregion Evento LEAVE repetidor comum

        /// <summary>
        /// Returns true as soon as any day box, hidden ones included, has a pPresenceTypeCode
        /// exactly equal, case included, to one of the given codes. With no codes or no boxes it
        /// returns false.
        /// </summary>
        public bool HasPresenceType(params string[] TypeCodes)
        {
            foreach (var ctrl in pPanel1.Controls)
            {
                if (ctrl is pPresenceTextBox)
                {
                    foreach (string code in TypeCodes)
                    {
                        if ((ctrl as pPresenceTextBox).pPresenceTypeCode == code) return true;
                    }
                }
            }
            return false;
        }
        
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
