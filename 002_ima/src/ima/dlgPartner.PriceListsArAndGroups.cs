/*
 * Event handlers and loaders for the partner dialog's related lookups, price lists, AR data and
 * partner groups. Each lookup button opens a child dialog with QuickNav grid syncing switched off,
 * and after an OK result refills the matching combo and selects the record the child dialog
 * reports in recID. Tab pages load their grids only when selected, each query keyed by the
 * partner's recID, and a failed query is only written to the log. Partner group editing locks the
 * link record while its dialog is open. Name and code fields share previousText so validation runs
 * only when the text actually changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Utils;
using FastReport;

using DatabaseUtils;

namespace ima
{
    /**
     * formular, ktory sluzi na prezeranie, vkladanie a zmenu - Partnera
     */
    public partial class dlgPartner : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Opens the pay terms dialog for a new record and, on OK, reloads cmbPayTerms and selects
        /// the record the dialog just saved.
        /// </summary>
        private void btnPayTerms_Click(object sender, EventArgs e) //Pay terms
        {
            dlgPayTerms newForm = new dlgPayTerms();
            try
            {
                // Must be reset in the finally block; otherwise an exception would leave grid
                // syncing off for the rest of the form's life.
                SyncGrid = false;   // pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...

                // Only a result of 0 shows the dialog and -1 reports an insert error; any other
                // value silently does nothing.
                int res = newForm.Setup(-1);
                if (res == 0)
                {
                    DialogResult dlgResult = newForm.ShowDialog();
                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // znovu natiahneme combo
                        Functions.FillCombo(cmbPayTerms, A.Strings.Get(1246277), A.Strings.Get(1246300), A.Strings.Get(2135278), false, true);
                        // The combo must be refilled before setting SelectedValue, or a newly
                        // created record would not be in its items and could not be selected.
                        cmbPayTerms.SelectedValue = newForm.recID;
                    }
                }
                else if (res == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user as a generic error, and only the exception
                // message goes to the log.
                DialogResult dlgResult = gf.pMessage(A.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.Strings.Get(5068983) + ex.Message);
            }
            finally
            {
                SyncGrid = true;	// pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...
                // Disposed in finally because a form shown with ShowDialog is not disposed
                // automatically when it closes.
                newForm.Dispose();
            }
        }

        /// <summary>
        /// Same pattern as the pay terms button, but the currency dialog's Setup takes no argument
        /// and the combo is filled as a multi-column combo.
        /// </summary>
        private void btnCurrency_Click(object sender, EventArgs e) //Currency
        {
            dlgCurrency newForm = new dlgCurrency();
            try
            {
                SyncGrid = false;   // pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...

                int res = newForm.Setup();
                if (res == 0)
                {
                    DialogResult dlgResult = newForm.ShowDialog();
                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // znovu natiahneme combo
                        Functions.FillMultiColumnCombo(cmbCurrency, A.Strings.Get(167669), A.Strings.Get(167692), A.Strings.Get(951672), false, true);
                        cmbCurrency.SelectedValue = newForm.recID;
                    }
                }
                else if (res == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = gf.pMessage(A.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.Strings.Get(5069048) + ex.Message);
            }
            finally
            {
                SyncGrid = true;	// pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...
                newForm.Dispose();
            }
        }

        /// <summary>
        /// Same open, refill and reselect pattern for customer posting groups, opening the dialog
        /// with -1 as its record ID.
        /// </summary>
        private void btnCustomerPostingGroup_Click(object sender, EventArgs e) //Bussiness Posting Group
        {
            dlgCustomerPostingGroup newForm = new dlgCustomerPostingGroup();
            try
            {
                SyncGrid = false;   // pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...

                int res = newForm.Setup(-1);
                if (res == 0)
                {
                    DialogResult dlgResult = newForm.ShowDialog();
                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // znovu natiahneme combo
                        Functions.FillMultiColumnCombo(cmbCustomerPostingGroup, A.Strings.Get(1246145), A.Strings.Get(1246158), A.Strings.Get(2135553), false, true);
                        cmbCustomerPostingGroup.SelectedValue = newForm.recID;

                    }
                }
                else if (res == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = gf.pMessage(A.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.Strings.Get(5069115) + ex.Message);
            }
            finally
            {
                SyncGrid = true;	// pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...
                newForm.Dispose();
            }
        }

        /// <summary>
        /// Same pattern for vendor posting groups, refilling cmbVendorPostingGroup after an OK
        /// result.
        /// </summary>
        private void btnVendorPostingGroup_Click(object sender, EventArgs e) //Bussiness Posting Group
        {
            dlgVendorPostingGroup newForm = new dlgVendorPostingGroup();
            try
            {
                SyncGrid = false;   // pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...

                int res = newForm.Setup(-1);
                if (res == 0)
                {
                    DialogResult dlgResult = newForm.ShowDialog();
                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // znovu natiahneme combo
                        Functions.FillMultiColumnCombo(cmbVendorPostingGroup, A.Strings.Get(1246212), A.Strings.Get(1246225), A.Strings.Get(2136122), false, true);
                        cmbVendorPostingGroup.SelectedValue = newForm.recID;
                    }
                }
                else if (res == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = gf.pMessage(A.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.Strings.Get(5069172) + ex.Message);
            }
            finally
            {
                SyncGrid = true;	// pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...
                newForm.Dispose();
            }
        }


        private void FilterInfo_Click(object sender, EventArgs e) 
        {
            // The information message is shown only when showFiltInfo returns true; otherwise
            // clicking does nothing.
            if (showFiltInfo())
            {
                DialogResult dd = gf.pMessage(A.Strings.Get(838628), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnHistory_Click(object sender, EventArgs e)  //Button History
        {
            dlgHistory historyForm = new dlgHistory();
            // The clicked control's Tag is passed to the history dialog, so every button wired to
            // this handler must have its Tag set.
            historyForm.Setup(recID, true, ((Control)sender).Tag.ToString(), A.Strings.Get(13028), A.Strings.Get(13028));
            DialogResult dlgResult = historyForm.ShowDialog();
            // Disposed right after ShowDialog returns; there is no try/finally here, so an
            // exception in Setup would skip disposal.
            historyForm.Dispose();
        }

        private void txtName_Enter(object sender, EventArgs e) // NameEntry_Enter
        {
            // previousText is shared with the code field; this works because only one text box has
            // focus at a time, so Enter always overwrites the value before the matching Leave
            // reads it.
            previousText = txtName.Text;
        }

        private void txtName_Leave(object sender, EventArgs e) // NameEntry_Leave
        {
            // Validation runs only when the text changed since Enter, so tabbing through the field
            // without editing never triggers it.
            if (previousText != txtName.Text)
            {
                if (!ValidateName())
                {
                    // On a modally shown form, setting DialogResult closes it, so a failed name
                    // validation ends the dialog as Cancel.
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void txtCode_Enter(object sender, EventArgs e)
        {
            previousText = txtCode.Text;
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // Same changed-text check as the name field, reading the previousText stored by
            // txtCode_Enter.
            if (previousText != txtCode.Text)
            {
                if (!ValidateCode())
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab's data is loaded when the tab is selected and reloaded each time it is
            // selected again, not when the form opens.
            if (tabControl.SelectedTab == tabPartnerGroups)
            {
                // Passing -1 reloads the groups without trying to reselect a row.
                LoadPartnerGroups(-1);
            }
            if (tabControl.SelectedTab == tabItemPrices)
            {
                // The grid's current ID is passed so the same row is located again after the
                // reload.
                LoadItemPrices(gridItemPrices.CurrentID);
            }
            if (tabControl.SelectedTab == tabArPayments) // AR Payment
            {
                // The AR tab holds two grids, and both are reloaded together from separate
                // queries.
                LoadArDocuments();
                LoadArPayments();

            }
            if (tabControl.SelectedTab == tabPriceList) // Partner price list.
            {
                // LoadPriceList takes the current ID but does not use it, so the previous
                // selection is not restored.
                LoadPriceList(gridPriceList.CurrentID);
            }
        }

        private void LoadPriceList(int selectedID)
        {
            // The query text is built by appending the partner's recID to a fixed string.
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(A.Strings.Get(5069229) + recID);
            if (ds.BasePackage.Result == 0)
            {
                gridPriceList.Setup(ds.dataSet, A.Strings.Get(2132849), GV.gv.UserData.HeadersMultiline);
                gridPriceList.Columns[A.Strings.Get(1245247)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridPriceList.Columns[A.Strings.Get(2131782)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


                // Two columns get an empty header and a fixed 25-pixel width, so they take little
                // room next to the two Fill columns.
                gridPriceList.Columns[A.Strings.Get(5069790)].HeaderText = "";
                gridPriceList.Columns[A.Strings.Get(5069790)].Width = 25;
                gridPriceList.Columns[A.Strings.Get(5069821)].HeaderText = "";
                gridPriceList.Columns[A.Strings.Get(5069821)].Width = 25;

            }
            else
            {
                // On a failed query the grid is left as it was and only the log records the error.
                FileUtils.WriteInLogIMA(A.Strings.Get(5069739) + ds.BasePackage.LogMessage);
            }
        }

        private void LoadArDocuments() // AR payment.
        {
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(A.Strings.Get(2134401) + recID);
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // A row whose code is 0 or 1 gets a translated text written into its display
                    // column; any other value, including the -1 passed when the code cannot be
                    // read, leaves that column unchanged.
                    switch (FinFunc.GetObjValInt(row[A.Strings.Get(1957179)], -1))
                    {
                        case 0:
                            row[A.Strings.Get(1957200)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.Strings.Get(1957225));
                            break;
                        case 1:
                            row[A.Strings.Get(1957200)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.Strings.Get(1957252));
                            break;
                        default:
                            break;
                    }
                }
                // The display column is filled in the DataSet before Setup so the grid shows the
                // translated texts straight away.
                gridArDocuments.Setup(ds.dataSet, A.Strings.Get(1957283), GV.gv.UserData.HeadersMultiline);
                gridArDocuments.Columns[A.Strings.Get(1957200)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA(A.Strings.Get(2134659) + ds.BasePackage.LogMessage);
            }
        }



        private void LoadArPayments()
        {
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(A.Strings.Get(2134706) + recID);
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // Codes 0 to 3 each map to a fixed string, written without the translation
                    // call used for AR documents; any other code leaves the column untouched.
                    switch (FinFunc.GetObjValInt(row[A.Strings.Get(1957611)], -1))
                    {
                        case 0:
                            row[A.Strings.Get(1957632)] = A.Strings.Get(1935904);
                            break;
                        case 1:
                            row[A.Strings.Get(1957632)] = A.Strings.Get(1706589);
                            break;
                        case 2:
                            row[A.Strings.Get(1957632)] = A.Strings.Get(1957657);
                            break;
                        case 3:
                            row[A.Strings.Get(1957632)] = A.Strings.Get(1935897);
                            break;
                        default:
                            break;
                    }
                }
                gridArPayments.Setup(ds.dataSet, A.Strings.Get(1957664), GV.gv.UserData.HeadersMultiline);
                gridArPayments.Columns[A.Strings.Get(1957632)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA(A.Strings.Get(2134962) + ds.BasePackage.LogMessage);
            }
        }


        private void LoadItemPrices(int selectedID)
        {
            // The price list filter defaults to one fixed string and is replaced by a
            // currency-specific condition only when a currency with an ID above 0 is selected in
            // cmbCurrency.
            string priceListFilter = A.Strings.Get(2719026);
            if (Functions.ComboSelValue(cmbCurrency) > 0)
                priceListFilter = A.Strings.Get(2719091) + Functions.ComboSelValue(cmbCurrency) + A.Strings.Get(96732);
            // string.Format inserts the partner recID as {0} and the chosen filter as {1} into the
            // query template.
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(A.Strings.Get(5069862), recID, priceListFilter));
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // For each row a lookup value is resolved from the row's ID column and written
                    // into a display column; Convert.ToInt32 throws if that ID is DBNull.
                    row[A.Strings.Get(1983569)] = A.Lookups.GetValue(A.Strings.Get(1244680), Convert.ToInt32(row[A.Strings.Get(1249825)]));
                    // Unlike the AR loaders, 2 is passed here as the second argument instead of
                    // -1, and 0, 1 and 2 each map to a translated text.
                    switch (FinFunc.GetObjValInt(row[A.Strings.Get(4361712)], 2))
                    {
                        case 0:
                            row[A.Strings.Get(1247011)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.Strings.Get(353826));
                            break;
                        case 1:
                            row[A.Strings.Get(1247011)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.Strings.Get(353819));
                            break;
                        case 2:
                            row[A.Strings.Get(1247011)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.Strings.Get(1941385));
                            break;
                        default:
                            break;
                    }

                }
                gridItemPrices.Setup(ds.dataSet, A.Strings.Get(1249825), GV.gv.UserData.HeadersMultiline);
                gridItemPrices.Columns[A.Strings.Get(1983569)].Width = 100;
                gridItemPrices.Columns[A.Strings.Get(1244680)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // With -1 nothing is located, so the grid keeps whatever row Setup selects.
                if (selectedID != -1) gridItemPrices.Locate(A.Strings.Get(1249825), selectedID);
                btnAddItemPrice.Enabled = GV.gv.pageRight.canInsert;
                // Editing needs both the edit right and at least one row; for example, with
                // canEdit true and zero rows the edit button stays disabled.
                btnEditItemPrice.Enabled = GV.gv.pageRight.canEdit && gridItemPrices.Rows.Count > 0;
            }
            else
            {
                FileUtils.WriteInLogIMA(A.Strings.Get(4361645) + ds.BasePackage.LogMessage);
            }
        }

        private void LoadPartnerGroups(int selectedID)
        {
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(A.Strings.Get(5072490) + recID);
            if (ds.BasePackage.Result == 0)
            {
                // Stored grid properties for this form are applied before Setup binds the new
                // data.
                GridFunctions.GetGridProperties(gridPartnerGroups, this.Name);
                gridPartnerGroups.Setup(ds.dataSet, A.Strings.Get(2131416), GV.gv.UserData.HeadersMultiline);
                gridPartnerGroups.Columns[A.Strings.Get(2129054)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (selectedID != -1) gridPartnerGroups.Locate(A.Strings.Get(2131416), selectedID);
            }
            else
            {
                FileUtils.WriteInLogIMA(A.Strings.Get(5072958) + ds.BasePackage.LogMessage);

            }
            // The button states are set even when the query fails, based on whatever rows the grid
            // still holds.
            btnAddGroup.Enabled = GV.gv.pageRight.canInsert;
            btnEditGroup.Enabled = GV.gv.pageRight.canEdit && gridPartnerGroups.Rows.Count > 0;
            btnDeleteGroup.Enabled = GV.gv.pageRight.canDelete && gridPartnerGroups.Rows.Count > 0;

            // Focus is moved to the grid after each reload; the returned flag is not used.
            bool ff = gridPartnerGroups.Focus();
        }

        private void btnRefreshGroups_Click(object sender, EventArgs e)
        {
            // Reloads and reselects the row that was current before the refresh.
            LoadPartnerGroups(gridPartnerGroups.CurrentID);
        }

        /// <summary>
        /// Handles both Add and Edit; the sender decides the mode, and the local recID here is the
        /// link record's ID while this.recID is the partner's ID.
        /// </summary>
        private void btnAddEditGroup_Click(object sender, EventArgs e)
        {
            string tableName = A.Strings.Get(5073003);
            dlgPartnerGroupLink newForm = new dlgPartnerGroupLink();
            try
            {
                SyncGrid = false;   // pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...
                int recID = -1;
                // In edit mode the link record is locked first; if another session already holds
                // the lock the handler returns, and the finally block still runs.
                if (sender == btnEditGroup)
                {
                    //Editacia zaznamu
                    if (Locking.IsRecordLocked(tableName, gridPartnerGroups.CurrentID))
                        return;
                    else
                    {
                        bool locked = Locking.LockRecord(tableName, gridPartnerGroups.CurrentID);
                    }
                    recID = gridPartnerGroups.CurrentID;
                }
                // Setup receives -1 for a new link, or the current grid ID for an edit, plus the
                // partner's ID; any nonzero result shows the insert error.
                if (newForm.Setup(recID, this.recID) == 0)
                {
                    DialogResult dlgResult = newForm.ShowDialog();
                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // Reloads the groups and selects the record the dialog saved.
                        LoadPartnerGroups(newForm.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = gf.pMessage(A.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.Strings.Get(5073054) + ex.Message);
            }
            finally
            {
                // The unlock runs for add mode too and uses the grid's current ID at this moment,
                // which the reload above may have changed.
                Locking.UnlockOwnRecord(tableName, gridPartnerGroups.CurrentID);
                SyncGrid = true;	// pre QuickNav grid, aby sme ho nesynchronizovali, lebo to blblo...
                newForm.Dispose();
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            // The delete result is not checked; the grid is reloaded without reselection whatever
            // the outcome.
            int result = DBUtils.DeleteRecord(A.Strings.Get(5073003), A.Strings.Get(2131416), gridPartnerGroups.CurrentID, true, true, true);
            LoadPartnerGroups(-1);
        }

        private void btnItemPrice_Click(object sender, EventArgs e)
        {
            dlgItemPartnerPrice newForm = new dlgItemPartnerPrice();
            // The selected currency is passed to the price dialog so new prices use it; a value of
            // 0 or less shows the fixed fallback label text instead of the combo text.
            newForm.currencyID = Functions.ComboSelValue(cmbCurrency);
            if (Functions.ComboSelValue(cmbCurrency) > 0) newForm.lblCurrency.Text = cmbCurrency.Text; else newForm.lblCurrency.Text = A.Strings.Get(125992);
            // Edit mode opens the current item price row, and add mode passes -1; in both cases
            // the partner recID is passed and Setup's result is not checked.
            if (sender == btnEditItemPrice)
            {
                int res = newForm.Setup(gridItemPrices.CurrentID, recID);
            }
            else
            {
                int res = newForm.Setup(-1, recID);
            }
            // isNew is set after Setup, so Setup itself cannot rely on it.
            newForm.isNew = !(sender.Equals(btnEditItemPrice));
            if (newForm.ShowDialog() == DialogResult.OK)
            {
                // After OK the prices are reloaded and the row for the item the dialog reports in
                // itemID is located.
                LoadItemPrices(newForm.itemID);
            }
            newForm.Dispose();
        }
    }
}
