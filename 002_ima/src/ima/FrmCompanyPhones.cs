/*
 * Shows phone contacts from the database in a filterable grid and lets the user insert, edit,
 * delete, reassign and view history for them. FillGrid is the hub: the designer wires Load to
 * btnRefreshGrids_Click, which calls FillGrid(-1), and refresh, delete, dialog OK and reassignment
 * all reload through it, passing a record ID to reselect. The filter text box works with the
 * column combo, and a header click picks that combo entry. Editing locks the current record before
 * opening the dialog and unlocks it in finally. Grid layout is read in FillGrid and saved on
 * FormClosing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

using pCommon;
using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
    public partial class frmCompanyPhones : Repository.frmChildBase
    {
        public frmCompanyPhones()
            : base() 
        {
            InitializeComponent();    
            // The grid gets the shared language object for its own texts, and the toolbar captions
            // are translated once here.
            dbGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(TSToolBarMain);
        }


        #region Events

        //set Find of textbox
        private void frmCompanyPhones_Shown(object sender, EventArgs e)
        {
            // The designer wires the Find menu item (F3) to this handler, so pressing F3 only
            // moves focus to the filter text box.
            tbFindColumn.Focus();
        }


        /// <summary>
        /// recID is the row to reselect after reloading; -1 leaves the position alone. The SQL
        /// template has two placeholders, filled with employee-name expressions for aliases e and
        /// e2, both named empl.
        /// </summary>
        private void FillGrid(int recID)
        {
            TDataSetStruct ret = DBUtils.GetDataSet(
                    string.Format
                    (
                        PhoneContacts.GetPhoneSQL(),
                        Functions.EmployeeNameSQL("e", "", "empl"),
                        Functions.EmployeeNameSQL("e2", "", "empl")
                    )
                );
            // Result 0 means success; otherwise the failure is only logged and the grid keeps its
            // old content, but the button states below are still recomputed.
            if (ret.BasePackage.Result == 0)
            {
                // Rows are changed in memory before Setup so the grid shows translated names and
                // formatted addresses; each row with an AddressID costs one extra address lookup.
                foreach (DataRow dr in ret.dataSet.Tables[0].Rows)
                {
                    dr["empl"] = pLanguageClass.lngMain.TranslateOneValue(dr["empl"].ToString());
                    if (dr["AddressID"] != DBNull.Value)
                        dr["address"] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(dr["AddressID"])), true, false);
                }

                // Stored grid properties for this form are read before Setup binds the new data
                // set.
                GridFunctions.GetGridProperties(dbGrid, this.Name);
                dbGrid.Setup(ret.dataSet, PhoneContacts.TblName.TableName, GV.gv.UserData.HeadersMultiline);
                // Reapplies the current filter text to the freshly bound data, so a reload keeps
                // the user's filter.
                this.tbFindColumn_TextChanged(null, null);
                GridFunctions.PopulateFilterCombo(dbGrid, cbFindColumn);
                
                // Locate reselects by ID; for example, after saving record 42, FillGrid(42) puts
                // the cursor back on it.
                if (recID != -1)
                    dbGrid.Locate(PhoneContacts.TblName.TableName, recID);
            }
            else
                FileUtils.WriteInLogIMA(Messages.BasePackageMess + ret.BasePackage.LogMessage);

            // Insert needs only the right, while Edit and Delete also need at least one row, so an
            // empty or failed load disables them.
            TSBinsert.Enabled = GV.gv.pageRight.canInsert;
            TSBedit.Enabled = GV.gv.pageRight.canEdit && dbGrid.Rows.Count > 0;
            TSBdelete.Enabled = GV.gv.pageRight.canDelete && dbGrid.Rows.Count > 0;
            dbGrid.Focus();
        }


        private void btnRefreshGrids_Click(object sender, EventArgs e)
        {
            FillGrid(-1);
        }


        //close and write position
        private void frmCompanyPhones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the layout under the form name, the same key FillGrid reads.
            GridFunctions.SaveGridProperties(dbGrid, this.Name);
        }


        //call dlgTableGridSetup to change dbGrid setup
        private void GridSetup_Click(object sender, EventArgs e)
        {
            // After the column setup changes, the filter combo is rebuilt so its entries match the
            // grid.
            GridFunctions.EditGridProperties(dbGrid, this.Name);
            GridFunctions.PopulateFilterCombo(dbGrid, cbFindColumn);
        }


        /// <summary>
        /// Deletion goes ahead only when the current record is not locked and the user answers Yes.
        /// </summary>
        private void TSBdelete_Click(object sender, EventArgs e)
        {
            if (!Locking.IsRecordLocked(PhoneContacts.TblName.TableName, dbGrid.CurrentID))
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int deletedRecords = DBUtils.DeleteRecord(PhoneContacts.TblName.TableName, PhoneContacts.TblName.TableName, dbGrid.CurrentID, true, true, true);

                    // Reloads with -1 because the deleted row can no longer be reselected.
                    FillGrid(-1);                    
                }
            }
        }


        private void TSBupdate_Click(object sender, EventArgs e)
        {
            // Passing the current ID keeps the selection on the same row across the refresh.
            FillGrid(dbGrid.CurrentID);
        }


        private void dbGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; the column index is used directly as the combo index,
            // so the combo items must follow grid column order.
            if (e.RowIndex == -1)
                cbFindColumn.SelectedIndex = e.ColumnIndex;
        }


        //filter the dbGrid in the actual col-> FindColumn
        private void tbFindColumn_TextChanged(object sender, EventArgs e)
        {
            // The combo's display name is mapped to the database column and combined with the
            // typed text; FillGrid calls this with null arguments.
            dbGrid.SetFilter(GridFunctions.SetGridFilterString
                (
                    GridFunctions.ReturnColumnDBName(dbGrid, cbFindColumn.Text),
                    tbFindColumn.Text
                ),
                true);
        }


        // #### insert/update phones ####
        private void TSBinsert_Click(object sender, EventArgs e)
        {
            // Shared by Insert, Edit (wired here by the designer) and double-click, which passes
            // TSBedit as sender; id stays -1 for a new number.
            dlgPhone dlgEI = new dlgPhone();

            try
            {
                int id = -1;

                if (sender == TSBedit)
                {
                    // A record locked elsewhere ends the edit here, but the return still passes
                    // through finally.
                    if (Locking.IsRecordLocked(PhoneContacts.TblName.TableName, dbGrid.CurrentID))
                        return;

                    Locking.LockRecord(PhoneContacts.TblName.TableName, dbGrid.CurrentID);

                    id = dbGrid.CurrentID;
                }

                if (id == -1)
                {
                    // For a new number the user first picks the owner; selectedID is an address or
                    // employee ID depending on which flag is set.
                    dlgSelectPhoneNumberType selE = new dlgSelectPhoneNumberType();
                    selE.Setup(-1, -1);                    
                                        
                    if (selE.ShowDialog() != DialogResult.OK) return;
                    
                    int selectedEmplID = selE.selectedID;

                    if (selE.SelectedIsAddressID)
                        dlgEI.AddressID = selectedEmplID;                    
                    if (selE.SelectedIsEmplID)
                        dlgEI.EmployeeID = selectedEmplID;
                    
                    // New numbers start marked as company property.
                    dlgEI.chbIsCompanyProperty.Checked = true;
                }
                else
                {
                    dlgEI.updateAddress = false;
                }

                // A nonzero Setup result shows the insert error and the dialog is never opened.
                if (dlgEI.Setup(id) == 0)
                {
                    switch (dlgEI.ShowDialog())
                    {
                        case DialogResult.OK:
                            // Reloads and reselects the record the dialog saved.
                            FillGrid(dlgEI.recID);

                            break;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult ret = gf.pMessage(Messages.LoadMess, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Messages.UpdateRecordMess + exc.Message);
            }
            finally
            {
                // Runs on every path, including cancel and the early return above, and always
                // disposes the dialog.
                Locking.UnlockOwnRecord(PhoneContacts.TblName.TableName, dbGrid.CurrentID);

                dlgEI.Dispose();
            }
        }


        private void dbGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a data row acts as Edit when the user has the edit right.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1)
                TSBinsert_Click(TSBedit, null);
        }


        // #### insert Contact ####
        private void TSBinsertEmpl_Click(object sender, EventArgs e)
        {
            // Requires the edit right and a current record.
            if (!GV.gv.pageRight.canEdit || (dbGrid.CurrentID == -1)) return;
            // db transaction
            try
            {
                // The transaction is opened before the dialog, so cancelling rolls it back; the
                // update and insert below share DBUtils.dbTransaction.
                TTransactionStruct tst = DBUtils.BeginTransaction();

                dlgSelectPhoneNumberType selE = new dlgSelectPhoneNumberType();
                selE.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Nové kontaktní číslo:");

                int emplId = -1;

                // Empty cells keep -1, which is passed to the selection dialog as is.
                if (dbGrid.SelectedRows[0].Cells["EmployeeID"].Value != DBNull.Value)
                    emplId = Convert.ToInt32(dbGrid.SelectedRows[0].Cells["EmployeeID"].Value);
                int adrId = -1;

                if (dbGrid.SelectedRows[0].Cells["AddressID"].Value != DBNull.Value)
                    adrId = Convert.ToInt32(dbGrid.SelectedRows[0].Cells["AddressID"].Value);

                selE.Setup(emplId, adrId);

                if (selE.ShowDialog() != DialogResult.OK)
                {
                    DBUtils.Rollback();
                    return;
                }

                int selectedEmplID = selE.selectedID;

                // Builds an insert of a new row whose ParentID is the current record, stamped with
                // the user and the current time.
                DbCommand dbQueryPhone = DBUtils.CommandInsert();
                dbQueryPhone.Transaction = DBUtils.dbTransaction;
                dbQueryPhone.CommandText = (@"INSERT INTO " + PhoneContacts.TblName + @"(EmployeeID, AddressID, ParentID, ChangeBy, ChangeAt) "
                    + @"VALUES (@emplid, @adrid, @parentid, @changeBy, Now())");
                dbQueryPhone.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@parentid", dbGrid.CurrentID));
                dbQueryPhone.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@changeBy", GV.gv.UserData.ID));

                // Address case: every row with this parent is moved to the chosen AddressID, then
                // the new row is inserted with EmployeeID -1 and that address.
                if (selE.SelectedIsAddressID) // if add address
                {
                    DbCommand dbQueryPhoneMove = DBUtils.CommandUpdate();
                    dbQueryPhoneMove.Transaction = DBUtils.dbTransaction;
                    dbQueryPhoneMove.CommandText = string.Format
                        (
                            "UPDATE {0} SET AddressID = @newid WHERE ParentID = @moveparentid;",
                            PhoneContacts.TblName
                        );
                    dbQueryPhoneMove.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@newid", selectedEmplID));
                    dbQueryPhoneMove.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@moveparentid", dbGrid.CurrentID));
                    dbQueryPhoneMove.ExecuteNonQuery();
                    dbQueryPhone.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@emplid", -1));
                    dbQueryPhone.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@adrid", selectedEmplID));
                    dbQueryPhone.ExecuteNonQuery();
                }

                // Employee case mirrors the address case, setting EmployeeID on every child of
                // this parent and inserting with AddressID -1.
                if (selE.SelectedIsEmplID) // if add employee
                {
                    DbCommand dbQueryPhoneMove = DBUtils.CommandUpdate();
                    dbQueryPhoneMove.Transaction = DBUtils.dbTransaction;
                    dbQueryPhoneMove.CommandText = string.Format
                        (
                            "UPDATE {0} SET EmployeeID = @newid WHERE ParentID = @moveparentid;",
                            PhoneContacts.TblName
                        );
                    dbQueryPhoneMove.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@newid", selectedEmplID));
                    dbQueryPhoneMove.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@moveparentid", dbGrid.CurrentID));
                    dbQueryPhoneMove.ExecuteNonQuery();

                    dbQueryPhone.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@emplid", selectedEmplID));
                    dbQueryPhone.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@adrid", -1));
                    int result = dbQueryPhone.ExecuteNonQuery();
                }

                // After the commit the grid reloads and reselects the current record.
                TBaseStruct bs = DBUtils.Commit();

                FillGrid(dbGrid.CurrentID);
            }
            catch (Exception exc)
            {
                // Any failure rolls back both the update and the insert together.
                TBaseStruct bs = DBUtils.Rollback();

                DialogResult ret = gf.pMessage(Messages.LoadMess, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Messages.UpdateRecordMess + exc.Message);
            }
        }        


        private void TSBhistory_Click(object sender, EventArgs e)
        {
            // Without a current record there is no history to show.
            if (dbGrid.CurrentID == -1)
                return;

            dlgPhoneHistory dlgEH = new dlgPhoneHistory();
            dlgEH.Setup(dbGrid.CurrentID);

            DialogResult res = dlgEH.ShowDialog();

            dlgEH.Dispose();
        }


        #endregion // events
    }
}
