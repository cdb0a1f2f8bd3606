/*
 * Event handlers for the hotel event dialog: they react to combo, button, grid and key events by
 * reading the controls, writing hotelevent and related rows, and reopening or refilling parts of
 * the form. Handlers that write to the database open a transaction through DBUtils first, then
 * commit, or roll back in their catch blocks. Most combo handlers return early while isLoading is
 * set, so filling the form does not write anything. Handlers that open a child dialog set SyncGrid
 * to false and restore it in finally. recID identifies the hotel event being edited, and
 * dgvPositions.CurrentID identifies the selected function row.
 */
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
            // An empty currency text falls back to GV.gv.MainCurrency. The label is updated before
            // the isLoading check, so it stays in sync even while the form is being filled.
            if (cbxCurrency.Text == "") lblPriceNetCurrency.Text = GV.gv.MainCurrency;
            else lblPriceNetCurrency.Text = cbxCurrency.Text;
            // Everything below writes to the database, so it is skipped while the form is loading.
            if (isLoading) return;


            // The old txtVariance value is read here because the next lines overwrite the box with
            // the new rate.
            decimal ertRemaining = FinFunc.GetObjValDecimal(txtVariance.Text, 1, false);
            decimal erfRate = Currency.GetHotelEventExchangeRate(Functions.ComboSelValue(cbxCurrency));
            // A rate of exactly 1 clears the box, so it only shows a value for rates other than 1.
            if (erfRate != 1) txtVariance.Text = Functions.MakeDouble(erfRate, 4); else txtVariance.Text = "";

            try
            {
                // The transaction is opened before SaveRecord, so the saved record and both
                // UPDATEs are committed together.
                TTransactionStruct ts = DBUtils.BeginTransaction();

                if (SaveRecord(false))
                {

                    // Rescales the old value by the new rate. For example, an old value of 300
                    // with a new rate of 3 stores 100. A zero rate throws here, and the catch
                    // below rolls the transaction back.
                    decimal NewHotelEventExchangeRate = ertRemaining / erfRate;

                    MySql.Data.MySqlClient.MySqlCommand IQcommand = DBUtils.CommandUpdate();
                    // _mts is stamped with UTC_TIMESTAMP() in the same statement.
                    IQcommand.CommandText = @"UPDATE hotelevent SET hotev_exchange2 =?hotev_exchange2,_mts=UTC_TIMESTAMP() where id=?id";
                    IQcommand.Parameters.Add(DBUtils.GetDBParamDecimal("?hotev_exchange2", NewHotelEventExchangeRate));
                    MySql.Data.MySqlClient.MySqlParameter pr2 = IQcommand.Parameters.Add(DBUtils.GetDBParamInt32("?id", recID));
                    IQcommand.Transaction = DBUtils.dbTransaction;
                    IQcommand.ExecuteNonQuery();

                    // Only the timestamp of the owner rows is touched. recID is concatenated into
                    // the SQL text, and the parameters are cleared so the command can be reused.
                    IQcommand.CommandText = @"UPDATE hotelevent_owner SET _mts=UTC_TIMESTAMP() where hotev_id=" + recID;
                    IQcommand.Parameters.Clear();
                    MySql.Data.MySqlClient.MySqlParameter pr1 = IQcommand.Parameters.Add(DBUtils.GetDBParamDecimal("?hotev_exchange2", NewHotelEventExchangeRate));
                    IQcommand.Transaction = DBUtils.dbTransaction;
                    IQcommand.ExecuteNonQuery();



                    // The commit is reached only after SaveRecord succeeded and both statements
                    // ran.
                    DBUtils.Commit();

                    // Reloads the form and keeps the currently selected grid row.
                    _Refresh(dgvPositions.CurrentID);

                }
                else
                {
                    DialogResult dr = gf.pMessage("Nem sikerült a módosítás!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }


            catch
            {
                // Any exception rolls the transaction back without a message.
                TBaseStruct ac = DBUtils.Rollback();
            }
        }

        // fogadó
        void pMultiColumnCombo_customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The contact list is refilled before the isLoading check, so it follows the partner
            // during load as well.
            GetContact();
            // fogadóra mentett deviza

            if (isLoading) return;
            // The hotelevent row is looked up by the partner combo's selected value.
            TDataSetStruct ds = DBUtils.GetDataSet(String.Format(
            @"SELECT hotev_exchange2 from hotelevent where id ={0}"

            , Functions.ComboSelValue(cbxPartner)));

            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Any exception while reading or formatting the value is swallowed, and
                    // txtPriceNet keeps its previous text.
                    txtPriceNet.Text = Functions.MakeDouble((ds.dataSet.Tables[0].Rows[0]["hotev_exchange"]));
                }
                catch { }
            }

        }

        /// <summary>
        /// Kontakt lekérése
        /// </summary>
        public void GetContact()
        {
            // Lists non-employee entities that are either the selected partner or have bit value
            // 64 clear in responsible_for. For example, responsible_for 65 gives 65&64=64, so that
            // entity is excluded unless it is the selected partner. Deleted entities get the {0}
            // text as a prefix in name, and d is 1 for them.
            String sql = String.Format(@"SELECT DISTINCT id ,concat(if(_deleted=0, ' ','{0}'),name,' - ',id) as name,extid, if(_deleted=0,0,1) as d, responsible_for,defaultexchrate  
FROM entity WHERE (id NOT IN (SELECT id FROM EMPLOYEE))    and(id={1} or ((responsible_for&pow(2,6)=0))) ORDER BY name",
                Functions.EmployeeNameSQL("e", "name", "e.id"), Functions.ComboSelValue(cbxPartner));

            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            // A Result of 0 means the query succeeded. Otherwise the combo is left unchanged and
            // the log message is written.
            if (ds.BasePackage.Result == 0)
                Functions.FillMultiColumnCombo(cbxContact, "ID", "name", ds.dataSet, false, true);
            else
                FileUtils.WriteInLogIMA("LoadHotelEventCustomerLeadPerson Error:\n" + ds.BasePackage.LogMessage);
        }

        // funkció
        void pMultiColumnCombo_functionp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // dataChanged is reset on every selection, so it only reflects the choice made in this
            // call.
            dataChanged = false;
            dlgHotelEventTemplateTextEdit dlgTextEdit;
            // A contractID of -1 means no earlier contract, so the new one is accepted without
            // asking.
            if (contractID != Functions.ComboSelValue(cbxContract))
            {
                if (contractID == -1)
                {
                    dataChanged = true;
                }
                else
                {
                    // If the user answers No, the method returns before anything is saved and
                    // before the template dialog opens.
                    DialogResult dr = gf.pMessage(Resources.Message.HotelEvent_NeedReload, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes) dataChanged = true;
                    else return;
                }
            }

            if (dataChanged)
            {

                // Begin and commit are not wrapped in a try, and the commit result is not checked.
                DBUtils.BeginTransaction();

                SaveActualContactTemplate();

                TBaseStruct b = DBUtils.Commit();
            }
            // The template text editor opens whenever the method gets this far, whether or not a
            // save ran. The Setup return value is not checked.
            dlgTextEdit = new dlgHotelEventTemplateTextEdit();
            int ret = dlgTextEdit.Setup(recID);
            dlgTextEdit.ShowDialog();
            dlgTextEdit.Dispose();
        }

        // cntDelete_Click
        private void OnTsbFunctDeleteCheck_Click(object sender, EventArgs e)
        {
            int currID;


            // An empty grid has nothing to delete.
            if (dgvPositions.Rows.Count == 0) return;
            // Answering No leaves the database untouched.
            if (gf.pMessage(Resources.Message.ConfirmDeleteCheck, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();


                // Soft-deletes the selected function row. It uses CURRENT_TIMESTAMP, while the
                // currency handler uses UTC_TIMESTAMP().
                DBUtils.RunOneSQLwException("UPDATE hotelevent_function_session SET _deleted=1, _mts=CURRENT_TIMESTAMP() WHERE id=" + dgvPositions.CurrentID, false);

                //létrehozási session
                currID = DBUtils.ReturnPK("SELECT session_id FROM hotelevent_function_session WHERE id=?P0", "session_id");


                // The session found above is soft-deleted in the same transaction as its function
                // row.
                DBUtils.RunOneSQLwException(String.Format("UPDATE session SET _deleted=1, _mts=CURRENT_TIMESTAMP() WHERE id ={0}", currID, dgvPositions.CurrentID), false);

                TBaseStruct b = DBUtils.Commit();

                // The form is refreshed and positioned by currID.
                _Refresh(currID);

            }
            catch (Exception ex)
            {
                // The rollback undoes both soft deletes. The error is logged and a generic message
                // is shown.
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

            // Each shortcut runs its handler only if the matching toolbar button is enabled, so
            // keys follow the same read-only rules as the buttons.
            if (e.KeyCode == Keys.F5)
            {
                if (tsbNew.Enabled)
                    cntInsert_Click(null, null);
            }

            // F6 passes tsbEdit as the sender, while F5 passes null. This sender is what lets
            // cntInsert_Click tell edit apart from new.
            if (e.KeyCode == Keys.F6)
            {
                if (tsbEdit.Enabled)
                    cntInsert_Click(tsbEdit, null);
            }
            if (e.KeyCode == Keys.F7)
            {
                if (tsbDelete.Enabled)
                    cntDelete_Click(null, null);
            }

            if (e.KeyCode == Keys.F2)
            {
                if (tsbRefresh.Enabled)
                    tsbFunctRefresh_Click(null, null);
            }

            // F8 is gated by tsbPrint.Enabled and runs the function-row delete handler.
            if (e.KeyCode == Keys.F8)
            {
                if (tsbPrint.Enabled)
                    OnTsbFunctDeleteCheck_Click(null, null);
            }

            // The test is an exact match for Control, so Ctrl+Shift+F2 does not toggle. Plain F2
            // is not checked against modifiers, so Ctrl+F2 also runs the refresh above when
            // tsbRefresh is enabled.
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.F2)
                cpDetails.Collapsed = !cpDetails.Collapsed;

        }

        /// <summary>
        /// No action is attached to this handler.
        /// </summary>
        void tsbFunctOther_Click(object sender, EventArgs e)
        {

        }

        // tsbFunctRefresh_Click
        private void tsbFunctRefresh_Click(object sender, EventArgs e)
        {
            _Refresh(dgvPositions.CurrentID);
        }

        private void pButtonOpenContract_Click(object sender, EventArgs e)
        {
            ima.MasterData.CompanySpecific.dlgPartnerSimple dlgPartner = new ima.MasterData.CompanySpecific.dlgPartnerSimple();

            try
            {
                // SyncGrid stays false while the child dialog is open. finally restores it even
                // after an error.
                SyncGrid = false;
                // Setup(-1) opens the partner dialog for a new record. A result of 0 shows the
                // dialog, -1 shows the insert error, and any other value does nothing.
                int ret = dlgPartner.Setup(-1);
                if (ret == 0)
                {
                    DialogResult dr = dlgPartner.ShowDialog();

                    if (dlgPartner.DialogResult == DialogResult.OK)
                    {
                        TDataSetStruct ds = Functions.GetPartnerListWithNumber(false, true, true);
                        // lval holds one combo's current selection because refilling the combos
                        // replaces their items.
                        int lval = -1;
                        if (sender == cbxPartner)
                            lval = Functions.ComboSelValue(cbxPartner);
                        else
                            lval = Functions.ComboSelValue(cbxManager);

                        // Both combos are refilled from the same list, so the new partner can be
                        // chosen in either.
                        Functions.FillMultiColumnCombo(cbxPartner, "cimnevEXT", "id", ds.dataSet, false, true);
                        Functions.FillMultiColumnCombo(cbxManager, "cimnevEXT", "id", ds.dataSet, false, true);

                        // The new partner's id goes into the combo that matches sender, and lval
                        // is put into the other one.
                        if (sender == cbxManager)
                        {
                            Functions.SetComboValue(cbxManager, dlgPartner.recID);
                            Functions.SetComboValue(cbxPartner, lval);
                        }
                        else
                        {
                            Functions.SetComboValue(cbxPartner, dlgPartner.recID);

                            Functions.SetComboValue(cbxManager, lval);
                        }
                    }
                }
                else
                {
                    // Only -1 is reported. Other non-zero Setup results close silently.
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
            // Works like the partner button: Setup(-1) creates a new location, and on OK the combo
            // is refilled and the new id is selected.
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
                        // Lists locations whose deleted flag is 0, ordered by HOTAREA. ADDRESS is
                        // built as postcode, settlement, street and nr/nrext, and the number part
                        // is dropped when nr is empty.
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
            // Header cells report index -1, so clicks on headers do not open the editor.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (tsbEdit.Enabled)
                    cntInsert_Click(tsbEdit, null);
            }
        }

        // tsbOpenExtraSlip_Click
        private void pButtonOpenExtraSlip_Click(object sender, EventArgs e)
        {
            dlgHotelEventExtraExpenseList scanEx = new dlgHotelEventExtraExpenseList();
            // hotev_id is set before Setup so the expense list loads this event's items.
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
            lblSummary3_6.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(txtPriceGross.Text, 0, false) - FinFunc.GetObjValDecimal(txtPriceGross.Text, 0, false));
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
                    // The combo is also refreshed when the dialog was cancelled but reports
                    // DataHasBeenChanged, so data saved in it still appears.
                    if (dlgEmployee.DialogResult == DialogResult.OK || dlgEmployee.DataHasBeenChanged)
                    {
                        // The employee combo is reloaded from gc.EmployeeComboSQLformat with an
                        // empty argument.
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
            finally { Locking.UnlockOwnRecord("hotevent", dgvPositions.CurrentID); SyncGrid = true; dlgEmployee.Dispose(); }
        }
        /// <summary>
        /// Törlés
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Counts blocking conditions: each _todelete flag not equal to 2, the _deleted flag,
            // and a positive accnumber. Deletion is allowed only when the sum is 0. For example,
            // flags 2 and 2, _deleted 0 and accnumber 0 give 0.
            if (FinFunc.GetObjValInt(DBUtils.GetDataSet(String.Format(
                @"select (sum(if(_todelete1<>2,1,0))+sum(if(_todelete2<>2,1,0))+sum(_deleted)+sum(if(accnumber>0,1,0))) as s from hotelevent where id={0}",
                recID)).dataSet.Tables[0].Rows[0]["s"], 0) > 0)
            {
                DialogResult da = gf.pMessage(Resources.Message.HotelEvent_DeleteDenided, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The record is saved first, and a failed save stops the method before the soft
            // delete.
            if (!SaveRecord(true)) return;
            DBUtils.RunOneSQLwException("update hotelevent set _deleted=1 where id=" + recID, true);

            // The dialog result is set to OK and read-only properties are applied, so the form
            // stays open but can no longer be edited.
            DialogResult = DialogResult.OK;
            c16aaf4d6ae641d5717d1a1bf30a22ffc = 1;
            ApplyReadOnlyProperties();
        }

        private void pButtonUndo_Click(object sender, EventArgs e)
        {
            bool b;
            TDataSetStruct ds;

            // Nothing is written while the form is loading.
            if (isLoading) return;

            //üres multicomboknál ne csináljon semmit
            chkNoCreator.Checked = Functions.GetOneColFromCombo(cbxContr_Location, "id_bracket", "id") == "1";

            // If paytype cannot be read as an integer, -1 is used and the method returns before
            // any database work, as it does for an empty location combo.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxContr_Location, "paytype", "id"), -1) == -1)
            {

                return;
            }

            b = false;

            // The user is asked about rewriting sessions only when non-deleted function rows exist
            // for this event.
            ds = DBUtils.GetDataSet(String.Format(
            @"SELECT id FROM hotelevent_function_session WHERE _deleted=0 and hotelevent_id={0}", recID));
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                b = gf.pMessage(Resources.Message.HotelEvent_EventRemove, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }

            // The transaction starts outside the try, but every statement after it is inside, so
            // failures roll back.
            TTransactionStruct ts = DBUtils.BeginTransaction();
            try
            {
                // The location's paytype value becomes cbxLocation's selected index, which the
                // switch below turns into a label.
                cbxLocation.SelectedIndex = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxContr_Location, "paytype", "id"), -1);

                // The save result is not checked, so the updates run even if SaveRecord returns
                // false.
                bool b_demands = SaveRecord(true);

                MySql.Data.MySqlClient.MySqlCommand IQcommand = DBUtils.CommandUpdate();
                // The location's contractofferlocinvoiceaddr_id is written to hotelevent and, in
                // the next statement, to its owner rows.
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

                if (b)
                {
                    String sqlreg1 = "";
                    // Indexes 0, 1 and 2 map to payment labels. Any other index leaves sqlreg1
                    // empty.
                    switch (cbxLocation.SelectedIndex)
                    {
                        case 0:
                            sqlreg1 = "CASH"; break;
                        case 1:
                            sqlreg1 = "Credit card"; break;
                        case 2:
                            sqlreg1 = "Bank transfer"; break;
                    }
                    String sqlreg2 = "Foreign currency";
                    // A currency id of 5 gives "Foreign currency 5". Values of 0 or less keep the
                    // plain text.
                    if (Functions.ComboSelValue(cbxCurrency) > 0) sqlreg2 = "Foreign currency " + Functions.ComboSelValue(cbxCurrency).ToString();

                    // Only non-deleted sessions linked to this event's function rows are renamed.
                    // The values are formatted directly into the SQL text.
                    String insertSql = string.Format(@"update session set regsheetname='{0}', name='{1}' where _deleted=0 and id in (select session_id from hotelevent_function_session where hotelevent_id={2})", sqlreg1, sqlreg2, recID);

                    DBUtils.RunOneSQLwException(insertSql, false);
                }


                TBaseStruct tb = DBUtils.Commit();

            }
            catch
            {
                // Any exception rolls back all updates of this handler without a message.
                TBaseStruct tb = DBUtils.Rollback();
            }
        }
    }
}
