/*
 * Handles saving a package tour record, the dialog's left-hand navigation labels and the buttons
 * that create or edit related countries, cities and partners. Saving sends every editor value in
 * one update command inside a transaction. It clears DelRecOnExit only on success, and the closing
 * handler reads that flag to delete the record otherwise. Each add/edit handler turns off SyncGrid
 * while a child dialog is open and restores it in finally. It then refills the matching combo so a
 * new or changed entry can be selected. UpdateData loads the item grid for the current recID
 * whenever the items tab is shown.
 */
namespace ima {
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class dlgTour : Repository.dlgLeftMenuBase {
        /// <summary>
        /// Validates the title, builds one positional update command from every editor and runs it
        /// in a transaction; the dialog result is set to OK only when the save succeeds, and a
        /// failure is logged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            // Trim means a title of only spaces is rejected too; focus is moved back to the field
            // so the user can correct it before anything touches the database.
            if (txtTitle.Text.Trim() == "") {
                global::Utils.gf.pMessage("Neispravan naslov!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtTitle.Focus();
                return;
            }

            DbCommand command = null;
            command = DatabaseUtils.DBUtils.CommandUpdate();
            // The command text is the table name with the current recID appended; with recID at -1
            // the save path below treats the record as new and reads its key back after executing.
            command.CommandText = "t_packagetour" + recID.ToString();
            // Every parameter is added with an empty name, so the order of these Add calls is the
            // contract with the update command; inserting, removing or swapping one shifts every
            // later value into the wrong column.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("", txtCode.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("", txtTitle.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", Convert.ToInt32(numDays.Value)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", Convert.ToInt32(numNights.Value)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("", dtpDateFrom.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("", dtpDateTo.Value));
            // Combo selections go through the BiggerThan0 variant while spinners and checkboxes
            // use the plain Int32 and Bool helpers.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(cbTourOperator)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(cbForeignPartner)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(cbLodgingPartner)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", Convert.ToInt32(numMinPersons.Value)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", Convert.ToInt32(numMaxPersons.Value)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(cbRegion)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(cbCountry)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(cbCity)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("", chbIsActive.Checked));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("", chbIsPublished.Checked));
            // The description is stored as RTF markup, not plain text, so formatting survives a
            // reload into the rich text box.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("", rtbDescription.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(lkpCategory.cbx)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(lkpSeason.cbx)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(lkpTransportType.cbx)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(lkpLodgingType.cbx)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(lkpServiceType.cbx)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", Functions.ComboSelValue(lkpCurrency.cbx)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("", chbIsArchived.Checked));

            // Kept so the catch block can put recID back if a new key was read but the transaction
            // then failed.
            int oldRecID = recID;
            try {
                global::Utils.Definitions.TTransactionStruct transaction = DatabaseUtils.DBUtils.BeginTransaction();
                // The command is attached to the shared transaction held on DBUtils, not to the
                // returned struct, so the execute, the key lookup and the commit all run on that
                // one transaction.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                if (recID == -1) {
                    // A new record has no key yet; it is read back before commit so later saves
                    // and the closing handler work on the real row.
                    recID = DatabaseUtils.DBUtils.ReturnPK("t_packagetour", "packagetourpartnerid");
                }
                global::Utils.Definitions.TBaseStruct result = DatabaseUtils.DBUtils.Commit();
                // A non-zero commit result is turned into an exception so the single catch block
                // handles both thrown and reported failures with one rollback path.
                if (result.Result != 0)
                    throw new Exception(result.LogMessage);
                // Cleared only after a successful commit; while true, dlgTour_FormClosing deletes
                // the record when the dialog closes.
                DelRecOnExit = false;
            }
            catch (Exception ex) {
                global::Utils.Definitions.TBaseStruct result2 = DatabaseUtils.DBUtils.Rollback();
                // Restoring recID means a retry after a failed insert runs the new-record path
                // again instead of using a key that was rolled back.
                recID = oldRecID;
                FileUtils.WriteInLogIMA("Description: " + ex.Message);
                // Returning here leaves DialogResult unset, so the dialog stays open after a
                // failed save; the error only goes to the log.
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void localBtn_MouseDown(object sender, MouseEventArgs e) {
            // A label already showing the pressed colour is the active one, so clicking it again
            // changes nothing.
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
                // Every label is reset first so only one label ever shows the pressed state.
                SetAllbtnLabelsUp();
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The label's Tag holds the tab index it selects; a Tag that does not convert to
                // an int throws here.
                tabControl.SelectedIndex = Convert.ToInt32((sender as pComponents.pLabel).Tag);
            }
        }

        /// <summary>
        /// Hover state: bold text with the hover colour, skipped for the pressed label so its
        /// pressed colour is kept.
        /// </summary>
        private void localBtn_Enter(object sender, EventArgs e) {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Only the font goes back to regular; the hover colour set in localBtn_Enter stays until
        /// another handler changes it.
        /// </summary>
        private void localBtn_MouseLeave(object sender, EventArgs e) {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Grid layout is saved under the form's Name, the same key UpdateData uses to restore it.
        /// </summary>
        private void dlgTour_FormClosing(object sender, FormClosingEventArgs e) {
            GridFunctions.SaveGridProperties(gridItems, Name);
            // DelRecOnExit is still true when no save committed, so the record identified by recID
            // is removed on close.
            if (DelRecOnExit)
                DatabaseUtils.DBUtils.DeleteRecord("t_packagetour", "packagetourpartnerid", recID, false, false, true);
        }

        /// <summary>
        /// Setup(-1) prepares the country dialog for a new record; 0 opens it, -1 shows the insert
        /// error, and any other code does nothing.
        /// </summary>
        private void btnAddCountry_Click(object sender, EventArgs e) {
            dlgCountry dlgCountry = new dlgCountry();
            try {
                // SyncGrid stays false while the child dialog is open; finally restores it on
                // every exit path, including exceptions.
                SyncGrid = false;
                int num = dlgCountry.Setup(-1);
                if (num == 0) {
                    if (dlgCountry.ShowDialog() == DialogResult.OK) {
                        // The combo is refilled before selecting so the newly inserted country is
                        // among its items.
                        Functions.FillMultiColumnCombo(cbCountry, "cr_country", "countryname", "countryid", showFK: false, addEmpty: true);
                        cbCountry.SelectedValue = dlgCountry.recID;
                    }
                }
                else if (num == -1) {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex) {
                DialogResult dialogResult = global::Utils.gf.pMessage("Greška prilikom dodavanja zvanja!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Message: " + ex.Message);
            }
            finally {
                SyncGrid = true;
                dlgCountry.Dispose();
            }
        }

        /// <summary>
        /// Opens the city dialog for a new record (key -1), passing the selected country. Any
        /// non-zero Setup result shows the insert error.
        /// </summary>
        private void btnAddCityStart_Click(object sender, EventArgs e) {
            dlgCity dlgCity = new dlgCity();
            try {
                SyncGrid = false;
                int num = -1;
                if (dlgCity.Setup(num, Functions.ComboSelValue(cbCountry)) == 0) {
                    if (dlgCity.ShowDialog() == DialogResult.OK) {
                        // After a successful insert the city list is reloaded and the new city is
                        // selected.
                        FillCitiesCombo();
                        cbCity.SelectedValue = dlgCity.recID;
                    }
                }
                else {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex) {
                DialogResult dialogResult = global::Utils.gf.pMessage("Greška prilikom dodavanja zvanja!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Message: " + ex.Message);
            }
            finally {
                SyncGrid = true;
                dlgCity.Dispose();
            }
        }

        /// <summary>
        /// Opens the city dialog on the currently selected city, not a new one. After OK the list
        /// is refilled, but the selection is not set again here.
        /// </summary>
        private void btnAddCityEnd_Click(object sender, EventArgs e) {
            dlgCity dlgCity = new dlgCity();
            try {
                SyncGrid = false;
                if (dlgCity.Setup(Functions.ComboSelValue(cbCity), Functions.ComboSelValue(cbCountry)) == 0) {
                    dlgCity.ShowDialog();
                    if (dlgCity.DialogResult == DialogResult.OK) {
                        FillCitiesCombo();
                    }
                }
                else {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex) {
                global::Utils.gf.pMessage("Greška prilikom dodavanja zvanja!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Message: " + ex.Message);
            }
            finally {
                SyncGrid = true;
                dlgCity.Dispose();
            }
        }

        /// <summary>
        /// Only reloads the city combo; no dialog is opened.
        /// </summary>
        private void btnTransportAdd_Click(object sender, EventArgs e) {
            FillCitiesCombo();
        }

        /// <summary>
        /// Works on cbTourOperator. When the sender is btnEditTourOperator, the selected partner is
        /// locked and opened for editing. From any other sender a new partner (key -1) is created.
        /// </summary>
        private void btnAddForeignPartner_Click(object sender, EventArgs e) {
            dlgPartner dlgPartner = new dlgPartner();
            int num = Functions.ComboSelValue(cbTourOperator);
            try {
                SyncGrid = false;
                int dRecID = -1;
                if (sender == btnEditTourOperator) {
                    // A record locked elsewhere makes the handler return silently; the finally
                    // block still runs and calls UnlockOwnRecord for the same id.
                    if (Locking.IsRecordLocked("partner", num)) {
                        return;
                    }

                    Locking.LockRecord("partner", num);
                    dRecID = num;
                }

                int result = dlgPartner.Setup(dRecID);
                if (result == 0) {
                    // The tour-operator flag is forced on and locked so the partner saved here
                    // always carries that role.
                    dlgPartner.Text = "Dodaj turistickog operatera";
                    dlgPartner.chbIsTourOperator.Checked = true;
                    dlgPartner.chbIsTourOperator.Enabled = false;
                    DialogResult dialogResult = dlgPartner.ShowDialog();
                    // The combo is refilled and set to the dialog's recID whatever the dialog
                    // result was, so a cancelled dialog also triggers a refill.
                    Functions.FillCombo(cbTourOperator, "partnername", "partnerid", "partner", showFK: false, addEmpty: true);
                    Functions.SetComboValue(cbTourOperator, dlgPartner.recID);
                    return;
                }

                // -2 from Setup is answered with a warning message instead of the generic insert
                // error shown for every other non-zero result.
                if (result == -2) {
                    DialogResult dialogResult;
                    dialogResult = global::Utils.gf.pMessage("He mozete mijenjati neaktivnog partnera", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Functions.ShowInsertError();
            }
            catch (Exception ex) {
                DialogResult dialogResult;
                dialogResult = global::Utils.gf.pMessage("Greška prilikom dodavanja zvanja!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Message: " + ex.Message);
            }
            finally {
                // Runs on every path, so the lock taken for editing is always released, even after
                // an exception or the early return.
                bool flag = Locking.UnlockOwnRecord("partner", num);
                SyncGrid = true;
                dlgPartner.Dispose();
            }
        }

        /// <summary>
        /// Same pattern as the handler above, applied to cbForeignPartner and
        /// btnEditForeignPartner; the foreign flag is forced on and disabled for the partner being
        /// saved.
        /// </summary>
        private void btnAddHotelPartner_Click(object sender, EventArgs e) {
            dlgPartner dlgPartner = new dlgPartner();
            int num = Functions.ComboSelValue(cbForeignPartner);
            try {
                SyncGrid = false;
                int dRecID = -1;
                if (sender == btnEditForeignPartner) {
                    if (Locking.IsRecordLocked("partner", num)) {
                        return;
                    }

                    Locking.LockRecord("partner", num);
                    dRecID = num;
                }

                int result = dlgPartner.Setup(dRecID);
                if (result == 0) {
                    dlgPartner.Text = "Dodaj inozemnog partnera";
                    dlgPartner.chbIsForeign.Checked = true;
                    dlgPartner.chbIsForeign.Enabled = false;
                    DialogResult dialogResult = dlgPartner.ShowDialog();
                    Functions.FillCombo(cbForeignPartner, "partnername", "partnerid", "partner", showFK: false, addEmpty: true);
                    Functions.SetComboValue(cbForeignPartner, dlgPartner.recID);
                    return;
                }

                if (result == -2) {
                    DialogResult dialogResult;
                    dialogResult = global::Utils.gf.pMessage("He mozete mijenjati neaktivnog partnera", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Functions.ShowInsertError();
            }
            catch (Exception ex) {
                DialogResult dialogResult;
                dialogResult = global::Utils.gf.pMessage("Greška prilikom dodavanja zvanja!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Message: " + ex.Message);
            }
            finally {
                bool flag = Locking.UnlockOwnRecord("partner", num);
                SyncGrid = true;
                dlgPartner.Dispose();
            }
        }

        /// <summary>
        /// Same pattern applied to cbLodgingPartner and btnEditLodgingPartner; the lodging flag is
        /// forced on and disabled for the partner being saved.
        /// </summary>
        private void btnAddLodgingPartner_Click(object sender, EventArgs e) {
            dlgPartner dlgPartner = new dlgPartner();
            int num = Functions.ComboSelValue(cbLodgingPartner);
            try {
                SyncGrid = false;
                int dRecID = -1;
                if (sender == btnEditLodgingPartner) {
                    if (Locking.IsRecordLocked("partner", num)) {
                        return;
                    }

                    Locking.LockRecord("partner", num);
                    dRecID = num;
                }

                int result = dlgPartner.Setup(dRecID);
                if (result == 0) {
                    dlgPartner.Text = "Dodaj ugostitelja";
                    dlgPartner.chbIsLodging.Checked = true;
                    dlgPartner.chbIsLodging.Enabled = false;
                    DialogResult dialogResult = dlgPartner.ShowDialog();
                    Functions.FillCombo(cbLodgingPartner, "partnername", "partnerid", "partner", showFK: false, addEmpty: true);
                    Functions.SetComboValue(cbLodgingPartner, dlgPartner.recID);
                    return;
                }

                if (result == -2) {
                    DialogResult dialogResult;
                    dialogResult = global::Utils.gf.pMessage("He mozete mijenjati neaktivnog partnera", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Functions.ShowInsertError();
            }
            catch (Exception ex) {
                DialogResult dialogResult;
                dialogResult = global::Utils.gf.pMessage("Greška prilikom dodavanja zvanja!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Message: " + ex.Message);
            }
            finally {
                bool flag = Locking.UnlockOwnRecord("partner", num);
                SyncGrid = true;
                dlgPartner.Dispose();
            }
        }

        private void cbTourOperator_SelectedValueChanged(object sender, EventArgs e) {
            // Editing needs a real partner id, so the button is enabled only for a positive
            // selection; the edit path above never locks or opens an id of 0 or less.
            btnEditTourOperator.Enabled = Functions.ComboSelValue(cbTourOperator) > 0;
        }

        private void cbForeignPartner_SelectedValueChanged(object sender, EventArgs e) {
            btnEditForeignPartner.Enabled = Functions.ComboSelValue(cbForeignPartner) > 0;
        }

        private void cbLodgingPartner_SelectedValueChanged(object sender, EventArgs e) {
            btnEditLodgingPartner.Enabled = Functions.ComboSelValue(cbLodgingPartner) > 0;
        }

        private void cbCity_SelectedValueChanged(object sender, EventArgs e) {
            // Same rule for the city combo: a positive selected id is required before
            // btnEditUnloadingAt can be used.
            btnEditUnloadingAt.Enabled = Functions.ComboSelValue(cbCity) > 0;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) {
            // The item grid is reloaded each time its tab is shown, with -1 meaning no row to
            // reselect.
            if (tabControl.SelectedTab == tpItems)
                UpdateData(-1);
        }

        /// <summary>
        /// Rebuilds gridItems from the database for the current recID and, if selectedRecordId is
        /// not -1, moves to that row.
        /// </summary>
        private void UpdateData(int selectedRecordId) {
            // recID is written into the SQL text through the {1} placeholder. The WHERE clause
            // keeps only rows whose transport, tour and lodging flags are all non-null and not 1;
            // a NULL flag fails the <> test and drops the row. Rows come back sorted by ItemNo.
            global::Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT t_packagetouritem.ItemID\r\n\t\t    \t,\r\n\t\t    t_packagetouritem.itempackagetourid\r\n                ,t_packagetouritem.itemname\r\n                ,CONCAT(cr_town.townname, ' (', cr_country.countryname, ')') AS mjesto\r\n                , cr_country_1.CountryName AS zemlja\r\n                , cr_town_1.TownName AS grad \r\n                ,'' AS Datum\r\n                , t_packagetouritem.itemno\r\n                ,(CASE ItemIsTransport\r\n                    WHEN 1 THEN\r\n                    'Prijevoz'\r\n                    ELSE\r\n                    CASE ItemIsTour\r\n                        WHEN 1 THEN\r\n                        'Izlet'\r\n                        ELSE\r\n                        CASE ItemIsLodging\r\n                            WHEN 1 THEN\r\n                            'Is po prog.'\r\n                            ELSE\r\n                            ''\r\n                        END\r\n                    END\r\n                 END) AS ItemType\r\n                 ,'' AS Info\r\n                FROM\r\n                    t_packagetouritem\r\n                    LEFT JOIN cr_town ON cr_town.TownId = t_packagetouritem.ItemFromTownId\r\n                    LEFT JOIN cr_country ON cr_country.countryid = cr_town.TownCountryId\r\n                    LEFT JOIN cr_country cr_country_1 ON cr_country_1.countryid = t_packagetouritem.ItemToCountryId\r\n                    LEFT JOIN cr_town cr_town_1 ON cr_town_1.TownId = t_packagetouritem.ItemToTownId\r\nWHERE (t_packagetouritem.itempackagetourid = {1})  AND (t_packagetouritem.ItemIsTransport <> 1) AND (t_packagetouritem.ItemIsTour <> 1) AND (t_packagetouritem.ItemIsLodging <> 1)\r\nORDER BY t_packagetouritem.ItemNo ASC", GV.gv.UserData.LanguageID, recID.ToString()));
            // On a failed query the grid keeps whatever it showed before and the error is only
            // logged.
            if (dataSet.BasePackage.Result != 0) {
                FileUtils.WriteInLogIMA("Huba buba" + dataSet.BasePackage.LogMessage);
            }
            else {
                // Saved column layout is applied before Setup, mirroring the save in
                // dlgTour_FormClosing.
                GridFunctions.GetGridProperties(gridItems, Name);
                gridItems.Setup(dataSet.dataSet, "ItemID", GV.gv.UserData.HeadersMultiline);
                if (selectedRecordId != -1) {
                    gridItems.Locate("ItemID", selectedRecordId);
                }
            }

            // Both buttons follow the row count after every reload, so with no items they cannot
            // act on a missing row.
            btnDeleteTourItem.Enabled = gridItems.Rows.Count > 0;
            btnEditTourItems.Enabled = gridItems.Rows.Count > 0;
        }
    }
}
