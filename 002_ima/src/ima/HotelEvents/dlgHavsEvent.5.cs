using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using ima.MasterData.CompanySpecific;
using DatabaseUtils;
using ima.MasterData;


namespace ima.HotelEvents
{
    public partial class dlgHavsEvent : Repository.dlgBase
    {
        /// <summary>
        /// alapdeviza változtatása
        /// </summary>
        void pComboBox_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty currency selection falls back to the main currency for display.
            if (c054c755676f0ec5a8be23d80cffc8cd7.Text == "") c68cdd1e524ab63dbe84885bd373c6133.Text = GV.gv.MainCurrency;
            else c68cdd1e524ab63dbe84885bd373c6133.Text = c054c755676f0ec5a8be23d80cffc8cd7.Text;
            // While this flag is set the handler only mirrors the currency text and skips the rate
            // recalculation and the database write.
            if (c0f3b1923e17a85d5599a080ecc2b63b5) return;


            decimal ertRemaining = FinFunc.GetObjValDecimal(caa5cbd7705d5693a81694aef237b4e91.Text, 1, false);
            // The old rate field is read before it is overwritten below; the stored value is old
            // rate divided by new rate, e.g. 300 / 1 = 300, or 1.5 / 2 = 0.75.
            decimal erfRate = Currency.GetHotelEventExchangeRate(Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
            // A rate of exactly 1 is shown as an empty field rather than "1.0000".
            if (erfRate != 1) caa5cbd7705d5693a81694aef237b4e91.Text = Functions.MakeDouble(erfRate, 4); else caa5cbd7705d5693a81694aef237b4e91.Text = "";

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();

                if (UpdateForms(false))
                {

                    // erfRate is used as a divisor here, so a rate of zero would throw and end in
                    // the rollback branch.
                    decimal NewHotelEventExchangeRate = ertRemaining / erfRate;

                    MySql.Data.MySqlClient.MySqlCommand IQcommand = DBUtils.CommandUpdate();
                    IQcommand.CommandText = @"UPDATE hotelevent SET hotev_exchange2 =?hotev_exchange2,_mts=UTC_TIMESTAMP() where id=?id";
                    IQcommand.Parameters.Add(DBUtils.GetDBParamDecimal("?hotev_exchange2", NewHotelEventExchangeRate));
                    MySql.Data.MySqlClient.MySqlParameter pr2 = IQcommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
                    IQcommand.Transaction = DBUtils.dbTransaction;
                    IQcommand.ExecuteNonQuery();

                    // The owner row gets only a fresh modification timestamp; the parameter added
                    // below is not referenced by this statement.
                    IQcommand.CommandText = @"UPDATE hotelevent_owner SET _mts=UTC_TIMESTAMP() where hotev_id=" + recID;
                    IQcommand.Parameters.Clear();
                    MySql.Data.MySqlClient.MySqlParameter pr1 = IQcommand.Parameters.Add(DBUtils.GetDBParamDecimal("?hotev_exchange2", NewHotelEventExchangeRate));
                    IQcommand.Transaction = DBUtils.dbTransaction;
                    IQcommand.ExecuteNonQuery();



                    // Both updates are committed together, and the grid is refreshed only after
                    // the commit.
                    DBUtils.Commit();

                    UpdateDGVFunct(c10477cdb3a5534b376dd469833a22afb.CurrentID);

                }
                else
                {
                    DialogResult dr = gf.pMessage("Nem sikerült a módosítás!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }


            catch
            {
                // Any exception in the block rolls back the transaction without a message or a log
                // entry.
                TBaseStruct ac = DBUtils.Rollback();
            }
        }

        // fogadó
        void pMultiColumnCombo_customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetContact();
            // fogadóra mentett deviza

            if (c0f3b1923e17a85d5599a080ecc2b63b5) return;
            TDataSetStruct ds = DBUtils.GetDataSet(String.Format(
            @"SELECT hotev_exchange2 from hotelevent where id ={0}"

            , Functions.ComboSelValue(c5ab18f398f3d1e0dd32531f65fb131df)));

            // The query selects hotev_exchange2 but the row is read as "hotev_exchange"; a failed
            // read is swallowed and the field keeps its old text.
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                try
                {
                    cfff6b4a0e7c714000eb62376c90cee1e.Text = Functions.MakeDouble((ds.dataSet.Tables[0].Rows[0]["hotev_exchange"]));
                }
                catch { }
            }

        }

        /// <summary>
        /// Kontakt lekérése
        /// </summary>
        public void GetContact()
        {
            // Employees are excluded. Entities whose responsible_for has bit 6 set are kept only
            // when they match the selected customer id. Deleted entities get the employee-name
            // prefix in their display name.
            String sql = String.Format(@"SELECT DISTINCT id ,concat(if(_deleted=0, ' ','{0}'),name,' - ',id) as name,extid, if(_deleted=0,0,1) as d, responsible_for,defaultexchrate  
FROM entity WHERE (id NOT IN (SELECT id FROM EMPLOYEE))    and(id={1} or ((responsible_for&pow(2,6)=0))) ORDER BY name",
                Functions.EmployeeNameSQL("e", "name", "e.id"), Functions.ComboSelValue(c5ab18f398f3d1e0dd32531f65fb131df));

            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            // On failure the contact combo is left as it was and only the log records the error.
            if (ds.BasePackage.Result == 0)
                Functions.FillMultiColumnCombo(c999e77ae8b3e1c9c06b18cf78c08507d, "ID", "name", ds.dataSet, false, true);
            else
                FileUtils.WriteInLogIMA("LoadHotelEventCustomerLeadPerson Error:\n" + ds.BasePackage.LogMessage);
        }

        // funkció
        void pMultiColumnCombo_functionp_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbf6dd3558e76cb428d71ee7a34c263ff = false;
            dlgHotelEventTemplateTextEdit dlgTextEdit;
            // -1 means no function was loaded yet, so the template is saved without asking;
            // changing an existing function needs the user's confirmation, and refusing leaves the
            // dialog unopened.
            if (c0d4c6942bdffb86ab06cb65e885eaa70 != Functions.ComboSelValue(c810275ec3499914a1dd8611cc3630248))
            {
                if (c0d4c6942bdffb86ab06cb65e885eaa70 == -1)
                {
                    cbf6dd3558e76cb428d71ee7a34c263ff = true;
                }
                else
                {
                    DialogResult dr = gf.pMessage(Resources.Message.HotelEvent_NeedReload, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes) cbf6dd3558e76cb428d71ee7a34c263ff = true;
                    else return;
                }
            }

            if (cbf6dd3558e76cb428d71ee7a34c263ff)
            {

                // The contact template is saved in its own transaction before the template editor
                // opens, so the editor reads the saved state.
                DBUtils.BeginTransaction();

                SaveActualContactTemplate();

                TBaseStruct b = DBUtils.Commit();
            }
            dlgTextEdit = new dlgHotelEventTemplateTextEdit();
            int ret = dlgTextEdit.Setup(recID);
            dlgTextEdit.ShowDialog();
            dlgTextEdit.Dispose();
        }

        // tsbFunctDeleteCheck_Click
        private void OnTsbFunctDeleteCheck_Click(object sender, EventArgs e)
        {
            int currID;


            // With an empty grid there is no current row to delete, so nothing is asked.
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0) return;
            if (gf.pMessage(Resources.Message.ConfirmDeleteCheck, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();


                // The function row is only marked deleted, and so is its linked session row, in
                // the same transaction.
                DBUtils.RunOneSQLwException("UPDATE hotelevent_function_session SET _deleted=1, _mts=CURRENT_TIMESTAMP() WHERE id=" + c10477cdb3a5534b376dd469833a22afb.CurrentID, false);

                //létrehozási session
                currID = DBUtils.ReturnPK("SELECT session_id FROM hotelevent_function_session WHERE id=?P0", "session_id");


                // Only the first format argument is used; the second one has no placeholder.
                DBUtils.RunOneSQLwException(String.Format("UPDATE session SET _deleted=1, _mts=CURRENT_TIMESTAMP() WHERE id ={0}", currID, c10477cdb3a5534b376dd469833a22afb.CurrentID), false);

                TBaseStruct b = DBUtils.Commit();

                // The grid is refreshed with the session id, not the function row id.
                UpdateDGVFunct(currID);

            }
            catch (Exception ex)
            {
                // Rollback undoes both soft deletes; the error is logged and the user sees a
                // generic message.
                TBaseStruct b = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Rendezvény funkciósor törlésekor hiba lépett fel:\n" + ex.Message);
                DialogResult dr = gf.pMessage(Resources.Message.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// billentyüzetfig
        /// </summary>
        private void HotelEventFunctSelect_KeyDown(object sender, KeyEventArgs e)
        {

            // Each shortcut only acts while its toolbar button is enabled, so keyboard and buttons
            // follow the same permissions.
            if (e.KeyCode == Keys.F5)
            {
                if (cbbd99512215102eaa4b262839900fec5.Enabled)
                    UniButtons_Clicked(null, null);
            }

            if (e.KeyCode == Keys.F6)
            {
                if (c02762bc347c943986fd973c4092036c0.Enabled)
                    UniButtons_Clicked(c02762bc347c943986fd973c4092036c0, null);
            }
            if (e.KeyCode == Keys.F7)
            {
                if (cc91c151eca7a44782e6830cbdccb1e2c.Enabled)
                    tsbFunctDeleteCheck_Click(null, null);
            }

            if (e.KeyCode == Keys.F2)
            {
                if (cb0047c9ebc268bd64806b24eceda40c5.Enabled)
                    tsbFunctRefresh_Click(null, null);
            }

            if (e.KeyCode == Keys.F8)
            {
                if (c9e37a7eedad193ee1d85544c434050c5.Enabled)
                    OnTsbFunctDeleteCheck_Click(null, null);
            }

            // Ctrl+F2 also meets the plain F2 check above, so it refreshes as well as toggling the
            // panel.
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.F2)
                caa13422f3aa49ab830882969aaff9c06.Collapsed = !caa13422f3aa49ab830882969aaff9c06.Collapsed;

        }

        void tsbFunctOther_Click(object sender, EventArgs e)
        {

        }

        // tsbFunctRefresh_Click
        private void tsbFunctRefresh_Click(object sender, EventArgs e)
        {
            UpdateDGVFunct(c10477cdb3a5534b376dd469833a22afb.CurrentID);
        }

        private void pButtonOpenContract_Click(object sender, EventArgs e)
        {
            ima.MasterData.CompanySpecific.dlgPartnerSimple dlgPartner = new ima.MasterData.CompanySpecific.dlgPartnerSimple();

            try
            {
                // Grid synchronisation is turned off while the child dialog runs and is always
                // restored in finally.
                SyncGrid = false;
                int ret = dlgPartner.Setup(-1);
                if (ret == 0)
                {
                    DialogResult dr = dlgPartner.ShowDialog();

                    if (dlgPartner.DialogResult == DialogResult.OK)
                    {
                        TDataSetStruct ds = Functions.GetPartnerListWithNumber(false, true, true);
                        // The other combo's selection is saved before both combos are refilled,
                        // because refilling clears it.
                        int lval = -1;
                        if (sender == c5ab18f398f3d1e0dd32531f65fb131df)
                            lval = Functions.ComboSelValue(c5ab18f398f3d1e0dd32531f65fb131df);
                        else
                            lval = Functions.ComboSelValue(cd4f8bc44af739e0d297c491cb3b8063b);

                        // Both partner combos share the same data set; the new partner goes into
                        // the combo that opened the dialog.
                        Functions.FillMultiColumnCombo(c5ab18f398f3d1e0dd32531f65fb131df, "cimnevEXT", "id", ds.dataSet, false, true);
                        Functions.FillMultiColumnCombo(cd4f8bc44af739e0d297c491cb3b8063b, "cimnevEXT", "id", ds.dataSet, false, true);

                        if (sender == cd4f8bc44af739e0d297c491cb3b8063b)
                        {
                            Functions.SetComboValue(cd4f8bc44af739e0d297c491cb3b8063b, dlgPartner.recID);
                            Functions.SetComboValue(c5ab18f398f3d1e0dd32531f65fb131df, lval);
                        }
                        else
                        {
                            Functions.SetComboValue(c5ab18f398f3d1e0dd32531f65fb131df, dlgPartner.recID);

                            Functions.SetComboValue(cd4f8bc44af739e0d297c491cb3b8063b, lval);
                        }
                    }
                }
                else
                {
                    // Only a return value of -1 shows the insert error; other nonzero values fail
                    // silently.
                    if (ret == -1) Functions.ShowInsertError();
                }
            }

            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(Resources.Message.ErrorProcess, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("Hotel rendezvény fogadó beírása alatt hiba lépett fel:\n" + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgPartner.Dispose();
            }
        }

        // fogadó hely

        /// <summary>
        ///Hotel rendezvény helyszín
        /// </summary>
        private void pButtonOpenLocation_Click(object sender, EventArgs e)
        {
            dlgHotelEventsLocation dlgLocation = new dlgHotelEventsLocation();

            try
            {
                SyncGrid = false;
                int ret = dlgLocation.Setup(-1);
                if (ret == 0)
                {
                    DialogResult dr = dlgLocation.ShowDialog();

                    if (dlgLocation.DialogResult == DialogResult.OK)
                    {
                        // The location list is reloaded so the newly created venue can be
                        // selected.
                        Functions.FillCombo(cbxContr_Location, "id", "name", @"SELECT LA.ID, ADDR.SHORTADDRESS AS NAME, ADDR.HOTAREA,concat(addr.postcode,' ',addr.settlementtext,',',addr.streettext,if(addr.nr='','',concat(addr.nr,'/',addr.nrext))) AS ADDRESS 
FROM laptop LA
LEFT JOIN (SELECT * FROM PRINT_ADDRESS_NONPACK LEFT JOIN (SELECT id vid , knrkod  as countrycode, hotarskiut as hotarea FROM ENT_PARAMS) as vv on PRINT_ADDRESS_NONPACK.stateprovid =vv.vid WHERE  _modifiersname='P_SAMPLEUSER' OR _creatorsname='P_SAMPLEUSER') ADDR
ON LA.ADDRBOOK_ID = ADDR.ADDRBOOK_ID WHERE  LA.deleted=0  ORDER BY ADDR.HOTAREA", false, true);
                        Functions.SetComboValue(cbxContr_Location, dlgLocation.recID);
                    }
                }
                else
                {
                    if (ret == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(Resources.Message.ErrorProcess, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("Hotel rendezvény fogadó beírása alatt hiba lépett fel:\n" + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgLocation.Dispose();
            }
        }

        // dgvFunct_CellDoubleClick
        private void dgvFunct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (c02762bc347c943986fd973c4092036c0.Enabled)
                    UniButtons_Clicked(c02762bc347c943986fd973c4092036c0, null);
            }
        }

        // tsbOpenExtraSlip_Click
        private void pButtonOpenExtraSlip_Click(object sender, EventArgs e)
        {
            dlgHotelEventExtraExpenseList scanEx = new dlgHotelEventExtraExpenseList();
            scanEx.hotev_id = recID;
            scanEx.Setup();
            scanEx.ShowDialog();
            scanEx.Dispose();

        }
        // \dgvFunct_RowHeaderMouseDoubleClick
        private void dgvFunct_RowHeaderMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        // pButtonOpenProgoffer_Click
        private void pButtonOpenProgoffer_Click(object sender, EventArgs e)
        {


        }

        // pButtonOpenMealtype_Click
        private void pButtonOpenMealtype_Click(object sender, EventArgs e)
        {

        }

        // pButtonOpenPayType_Click
        private void pButtonOpenPayType_Click(object sender, EventArgs e)
        {

        }

        // pButtonOpenOther_Click
        private void pButtonOpenOther_Click(object sender, EventArgs e)
        {

        }

        private void pTextBox_paid_EnabledChanged(object sender, EventArgs e)
        {
            // Remaining amount is first field minus second, blank values count as 0, e.g. 1000 -
            // 400 = 600.
            c03f7d6654860d72df5dc34033991ae9a.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(ceed18a817c085762039bf6051f6787d1.Text, 0, false) - FinFunc.GetObjValDecimal(cb81f09ee61de5602f221e75e9baa226e.Text, 0, false));
        }


        /// <summary>
        /// új contact
        /// </summary>
        private void pButtonOpenContact_Click(object sender, EventArgs e)
        {
            dlgEmployeeSimple dlgEmployee = new dlgEmployeeSimple();

            try
            {
                SyncGrid = false;
                if (dlgEmployee.Setup(-1) == 0)
                {
                    DialogResult dr = dlgEmployee.ShowDialog();
                    // The employee combo is refreshed even after a cancel if the dialog saved
                    // data.
                    if (dlgEmployee.DialogResult == DialogResult.OK || dlgEmployee.DataHasBeenChanged)
                    {
                        Functions.FillCombo(cbxResponsable, "ID", "NAME", String.Format(gc.EmployeeComboSQLformat(null, false), ""), false, true);
                        Functions.SetComboValue(cbxResponsable, dlgEmployee.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(Resources.Message.ErrorProcess, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("Hotel rendezvény beírása alatt hiba lépett fel:\n" + ex.Message);
            }
            finally { Locking.UnlockOwnRecord("hotevent", c10477cdb3a5534b376dd469833a22afb.CurrentID); SyncGrid = true; dlgEmployee.Dispose(); }
        }
        /// <summary>
        /// Törlés
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Deletion is refused if either _todelete flag is not 2, the row is already deleted,
            // or it has an account number; any of these makes the sum positive.
            if (FinFunc.GetObjValInt(DBUtils.GetDataSet(String.Format(
                @"select (sum(if(_todelete1<>2,1,0))+sum(if(_todelete2<>2,1,0))+sum(_deleted)+sum(if(accnumber>0,1,0))) as s from hotelevent where id={0}",
                recID)).dataSet.Tables[0].Rows[0]["s"], 0) > 0)
            {
                DialogResult da = gf.pMessage(Resources.Message.HotelEvent_DeleteDenided, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The form is saved first, and deletion stops if the save fails.
            if (!UpdateForms(true)) return;
            DBUtils.RunOneSQLwException("update hotelevent set _deleted=1 where id=" + recID, true);

            DialogResult = DialogResult.OK;
            // After deletion the dialog switches to read-only mode.
            c16aaf4d6ae641d5717d1a1bf30a22ffc = 1;
            ApplyReadOnlyProperties();
        }

        private void pButtonUndo_Click(object sender, EventArgs e)
        {
            bool b;
            TDataSetStruct ds;

            // Ignored while the flag is set, as in the other change handlers.
            if (c0f3b1923e17a85d5599a080ecc2b63b5) return;

            //üres multicomboknál ne csináljon semmit
            cbc41d93c43119f1a35092798358c4fb5.Checked = Functions.GetOneColFromCombo(cbxContr_Location, "id_bracket", "id") == "1";

            // A location without a pay type, or an empty combo, leaves the booking unchanged.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxContr_Location, "paytype", "id"), -1) == -1)
            {

                return;
            }

            b = false;

            ds = DBUtils.GetDataSet(String.Format(
            @"SELECT id FROM hotelevent_function_session WHERE _deleted=0 and hotelevent_id={0}", recID));
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                // Sessions are overwritten only when some live sessions exist and the user agrees.
                b = gf.pMessage(Resources.Message.HotelEvent_EventRemove, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }

            TTransactionStruct ts = DBUtils.BeginTransaction();
            try
            {
                // The pay type value is used directly as the combo index, so its order must match
                // the cases below (0 cash, 1 card, 2 transfer).
                cfe1b0e7aca3903e80c2fd2bfb4ac8473.SelectedIndex = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxContr_Location, "paytype", "id"), -1);

                bool b_demands = UpdateForms(true);

                MySql.Data.MySqlClient.MySqlCommand IQcommand = DBUtils.CommandUpdate();
                IQcommand.CommandText = @"UPDATE hotelevent SET contr_location=?contr_location where id=?id";
                MySql.Data.MySqlClient.MySqlParameter pr1 =
                IQcommand.Parameters.Add(DBUtils.GetDBParamDecimal("?contr_location", Functions.GetOneColFromCombo(cbxContr_Location, "contractofferlocinvoiceaddr_id", "id")));
                IQcommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?id", recID));
                IQcommand.Transaction = DBUtils.dbTransaction;
                int irows = IQcommand.ExecuteNonQuery();

                IQcommand.CommandText = @"UPDATE hotelevent_owner SET contr_location=?contr_location where hotev_id=?id";
                IQcommand.Parameters.Clear();
                MySql.Data.MySqlClient.MySqlParameter pr11 =
                IQcommand.Parameters.Add(DBUtils.GetDBParamDecimal("?contr_location", Functions.GetOneColFromCombo(cbxContr_Location, "contractofferlocinvoiceaddr_id", "id")));
                MySql.Data.MySqlClient.MySqlParameter pr2 = IQcommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?id", recID));
                IQcommand.Transaction = DBUtils.dbTransaction;
                irows = IQcommand.ExecuteNonQuery();

                // Any other index leaves regsheetname empty; the session name gets the currency id
                // appended when one is selected.
                if (b)
                {
                    String sqlreg1 = "";
                    switch (cfe1b0e7aca3903e80c2fd2bfb4ac8473.SelectedIndex)
                    {
                        case 0:
                            sqlreg1 = "CASH"; break;
                        case 1:
                            sqlreg1 = "Credit card"; break;
                        case 2:
                            sqlreg1 = "Bank transfer"; break;
                    }
                    String sqlreg2 = "Foreign currency";
                    if (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0) sqlreg2 = "Foreign currency " + Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7).ToString();

                    String insertSql = string.Format(@"update session set regsheetname='{0}', name='{1}' where _deleted=0 and id in (select session_id from hotelevent_function_session where hotelevent_id={2})", sqlreg1, sqlreg2, recID);

                    DBUtils.RunOneSQLwException(insertSql, false);
                }


                TBaseStruct tb = DBUtils.Commit();

            }
            catch
            {
                // A failure here rolls back the booking, owner and session updates together.
                TBaseStruct tb = DBUtils.Rollback();
            }
        }
    }
}
