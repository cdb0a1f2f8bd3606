/*
 * Shows the contracts of one contract type in a filterable, read-only grid, and lets the user
 * create, edit, delete, copy and print them. populateGridTable is the one reload path: each action
 * that changes data calls it with the ID to select again, and it also works out which toolbar
 * actions are enabled from the page rights and the row count. Edit and copy lock the contracts row
 * before opening dlgContract, and release it in a finally block while SyncGrid is switched off.
 * Copy first duplicates the contract and its item and legion rows inside one database transaction,
 * then opens the copy in the dialog. Grid column settings are loaded by form name on each reload
 * and saved when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pCommon;
using DatabaseUtils;
using pComponents;
using ima.Management.Contracts;

namespace ima
{
    public partial class frmContract : Repository.frmChildBase
    {
        /// <summary>
        /// Decides which contracts the form lists: its integer value is compared to
        /// is_main_supplier in the grid query, it is passed to dlgContract, and only contr_general
        /// shows the Copy button. Set it before the form loads, because Load reads it.
        /// </summary>
        public SysEnums.seContractType ContractType = SysEnums.seContractType.contr_general;

        public frmContract()
            : base()
        {
            InitializeComponent();
            // The designer sets Language to null, so it has to be assigned after
            // InitializeComponent; translating the toolbar replaces its designer captions.
            gridTableForm.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);
        }
        
        /// <summary>
        /// Bound to the F3 item of the hidden menu strip, so F3 jumps straight to the filter text
        /// box.
        /// </summary>
        private void miFilter_CloseUp_1(object sender, EventArgs e)
        {
            this.txtFilter.Focus();
        }

        #region procedures and functions
        /// <summary>
        /// NACITA ZAZNAMY DO GRIDU
        /// </summary>
        /// <param name="recID">ID ZVOLENEHO ZAZNAMU</param>
        private void populateGridTable(int recID)
        {
            //NACITAM DAATSET
            TDataSetStruct dsStruct = DBUtils.GetDataSet("SELECT * FROM contracts WHERE is_main_supplier = " + ((int)(this.ContractType)).ToString());
            // Result 0 means the query succeeded. On any other result the grid keeps its old
            // contents and only the log records the message, but the toolbar states below are
            // still recomputed.
            if (dsStruct.BasePackage.Result == 0)
            {
                //NASTAVIM GRID
                GridFunctions.GetGridProperties(gridTableForm, this.Name);//aby som mohol nacitat nastavenie pre grid
                // Stored column settings are loaded before Setup builds the grid from the new data
                // set, and ID is named as the key column.
                gridTableForm.Setup(dsStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                // Calling the handler directly applies the current column and text filter to the
                // fresh data; it ignores its sender and args, so null is fine.
                txtFilter_TextChanged(null, null);//nasetuju grid, aj kvoli nastaveniu viditelnosti akcii
                GridFunctions.PopulateFilterCombo(gridTableForm, cmbFilter);//nasetuju combobox s nazvami stlpcov

                //nastavim na zaznam
                if (recID != -1)
                    gridTableForm.Locate("ID", recID);//nastavim na posledne opracovany
            }
            else
                FileUtils.WriteInLogIMA("Grid successfully not populated withd DataSet:" + dsStruct.BasePackage.LogMessage);

            //visibitity and accessing
            miInsert.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete need a row to act on, so an empty grid disables them even when the
            // user has the right; Insert depends only on the right.
            miUpdate.Enabled = GV.gv.pageRight.canEdit && (gridTableForm.Rows.Count > 0);
            miDelete.Enabled = GV.gv.pageRight.canDelete && (gridTableForm.Rows.Count > 0);
            gridTableForm.Focus();
        }
        #endregion

        #region events
        private void frmChildContracts_Load(object sender, EventArgs e)
        {
            // -1 means there is no record to select again after loading.
            this.populateGridTable(-1);
            // Copy is offered only for general contracts.
            miGenOrder.Visible = ContractType == SysEnums.seContractType.contr_general;
        }

        private void frmChildBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves column settings under the form's Name, the same key populateGridTable reads
            // them with.
            GridFunctions.SaveGridProperties(this.gridTableForm, this.Name);
        }

        private void miEditGrid_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(this.gridTableForm, this.Name);
            // The combo is rebuilt after the user edits column properties so that its entries
            // match the columns shown.
            GridFunctions.PopulateFilterCombo(gridTableForm, cmbFilter);//nasetuju combobox s nazvami stlpcov
        }

        private void miDelete_Click(object sender, EventArgs e)
        {
            if (gridTableForm.Rows.Count == 0) 
                return;
            // A record locked elsewhere is left untouched and no question is asked.
            if (Locking.IsRecordLocked("contracts", gridTableForm.CurrentID))
                return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is not removed: SetRecordAsDeleted marks it with the deletion fields and
                // the current user's ID. The reload passes -1 because the deleted row can no
                // longer be selected.
                try
                {
                    //setne delete_time as current timestamp where id = ID
                    int intRes = DBUtils.SetRecordAsDeleted("contracts", "ID", pComponents.pPackage.PackageConstants.UPDATER_DELETE_FIELD
                                                                            , pComponents.pPackage.PackageConstants.DELETED_TIME_FIELD
                                                                            , GV.gv.UserData.ID.ToString(), gridTableForm.CurrentID);
                    populateGridTable(-1);
                }
                catch (Exception E)
                {
                    // A failure is logged and shown as a save error, and the grid is not reloaded.
                    FileUtils.WriteInLogIMA("Chyba pri delete:" + E.Message);
                    DialogResult DR = gf.pMessage(Constants.ERROR_SAVE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void miRefresh_Click(object sender, EventArgs e)
        {
            // Passing the current ID keeps the same contract selected after the reload, if it is
            // still listed.
            this.populateGridTable(gridTableForm.CurrentID);
        }

        private void gridTableForm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so clicking a column header picks the combo entry
            // with the same index and the filter follows that column. The bounds check keeps the
            // index inside the column count.
            if ((e.RowIndex == -1) && (e.ColumnIndex > -1) && (e.ColumnIndex < gridTableForm.ColumnCount))
                cmbFilter.SelectedIndex = e.ColumnIndex;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Maps the combo caption to the database column name and builds the filter from the
            // typed text. It runs on each keystroke and after each reload.
            gridTableForm.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(gridTableForm, cmbFilter.Text), txtFilter.Text), true);
        }

        private void gridTableForm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1) are ignored. Passing miUpdate as sender makes the shared
            // handler treat this as an edit rather than a new record.
            if ((GV.gv.pageRight.canEdit) && (e.RowIndex > -1) && (e.ColumnIndex > -1))
                miUpdate_Click(miUpdate, null);
        }

        /// <summary>
        /// Shared by the New and Edit buttons. Any sender other than miUpdate leaves recID at -1
        /// and takes no lock.
        /// </summary>
        private void miUpdate_Click(object sender, EventArgs e)
        {
            dlgContract DRecord = new dlgContract();
            try
            {
                SyncGrid = false;//to avoid ondatachange-locking problems
                int recID = -1;
                if (sender == miUpdate)
                {
                    recID = gridTableForm.CurrentID;
                    // If another user holds the lock the edit stops here, but the finally block
                    // still runs.
                    if (Locking.IsRecordLocked("contracts", gridTableForm.CurrentID))
                        return;
                    Locking.LockRecord("contracts", gridTableForm.CurrentID);
                }

                // Setup returning 0 means the dialog is ready to show; any other result shows the
                // insert error.
                if (DRecord.Setup(recID, ContractType) == 0)
                {
                    DialogResult DR = DRecord.ShowDialog();
                    if (DRecord.DialogResult == DialogResult.OK)
                    {
                        // Reloads and selects the dialog's recID, so a newly saved contract
                        // becomes the current row.
                        this.populateGridTable(DRecord.recID);
                        ((frmMain)this.ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                gf.pMessage(Constants.ERROR_UNHANDLED_EXCEPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Chyba pri edit:" + E.Message);
            }
            finally
            {
                // Runs on every exit, early returns included: it releases this user's lock on the
                // current grid row and restores SyncGrid. The dialog is disposed here because
                // ShowDialog does not dispose a form when it closes.
                Locking.UnlockOwnRecord("contracts", gridTableForm.CurrentID);
                SyncGrid = true;
                DRecord.Dispose();
            }
        }

        private void miCopy_Click(object sender, EventArgs e)
        {
            // -1 means the grid has no current record.
            if (gridTableForm.CurrentID == -1)
                return;
            if (gridTableForm.Rows.Count == 0)
                return;

            dlgContract DRecord = new dlgContract();
            try
            {
                SyncGrid = false;//to avoid ondatachange-locking problems
                int recID = -1;
                // The copy is committed before the dialog opens. -1 means the copy failed and
                // CopyContract has already shown or suppressed the error.
                recID = CopyContract(gridTableForm.CurrentID);
                if (recID == -1)
                    return;
                // The new copy is locked, not the source row.
                Locking.LockRecord("contracts", recID);
                int intRes = DRecord.Setup(recID, this.ContractType);
                if (intRes == 0)
                {
                    DRecord.DelRecOnExit = true;
                    DialogResult DR = DRecord.ShowDialog();
                    // Unlike edit, the grid is reloaded whatever the dialog returns.
                    this.populateGridTable(DRecord.recID);
                }
                else if (intRes == -2)
                {
                    // Setup result -2 gets its own warning; any other non-zero result shows the
                    // insert error.
                    DialogResult DR = gf.pMessage(pCommon.Constants.NO_DATA_HELP_FOR_THIS_LANG, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                DialogResult DR = gf.pMessage(Constants.ERROR_UNHANDLED_EXCEPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Chyba pri edit:" + E.Message);
            }
            finally
            {
                // Unlocks the dialog's record, which is the copy, rather than the grid's current
                // row.
                Locking.UnlockOwnRecord("contracts", DRecord.recID);
                SyncGrid = true;
                DRecord.Dispose();
            }
        }

        /// <summary>
        /// Inserts a new contract with FromID's fields and the current user as creator, then copies
        /// its child rows, all in one transaction, so a failure rolls back every step. It returns
        /// the new ID, or -1. For example, if copying 12 yields 40, rows with con_id 12 are copied
        /// from quotations_items and from legions into contracts_items with con_id 40, and the
        /// legions of 12 are duplicated with con_id 40.
        /// </summary>
        public int CopyContract(int FromID)//INSERTS ID A VSECKY JEHO PODZAZNAMY
        {
            System.Data.Common.DbCommand Insert = null;
            string query;
            TDataSetStruct dsStruct;
            try
            {
                Insert = null;
                DBUtils.BeginTransaction();
                Insert = DBUtils.CommandInsert();
                // Tying the command to the transaction puts each statement under the single commit
                // or rollback.
                Insert.Transaction = DBUtils.dbTransaction;

                /////////////////////////////////////////////////////////////
                //NACITAM ZAZNAM, KTORY BUDEM COPIOVAT
                /////////////////////////////////////////////////////////////
                query = "SELECT * FROM contracts WHERE id = " + FromID.ToString();
                dsStruct = DBUtils.GetDataSet(query);
                if (dsStruct.BasePackage.Result != 0)
                    throw new System.ApplicationException(dsStruct.BasePackage.LogMessage);

                // If FromID has no row, Rows[0] throws; the catch rolls back and returns -1.
                DataRow row = dsStruct.dataSet.Tables[0].Rows[0];
                /////////////////////////////////////////////////////////////
                //INSERT ZMLUVY
                /////////////////////////////////////////////////////////////
                Insert.CommandText = @"insert into contracts(account_id, is_main_supplier, creator_id, contract_num, description,
                                    delivery_address, address, date_signed) 
                                    values(@account_id, @is_main_supplier, @creator_id, @contract_num, @description, @delivery_address, @address,
                                    @date_signed)";
                Insert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@account_id", row["account_id"]));
                Insert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@is_main_supplier", row["is_main_supplier"]));
                // The creator is the current user, not the source contract's creator.
                Insert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@creator_id", GV.gv.UserData.ID));
                Insert.Parameters.Add(DBUtils.GetDBParamString("@delivery_address", row["delivery_address"]));
                Insert.Parameters.Add(DBUtils.GetDBParamString("@address", row["address"]));
                Insert.Parameters.Add(DBUtils.GetDBParamString("@contract_num", row["contract_num"]));
                Insert.Parameters.Add(DBUtils.GetDBParamString("@description", row["description"]));
                Insert.Parameters.Add(DBUtils.GetDBParamDate("@date_signed", row["date_signed"]));
                int intRes = Insert.ExecuteNonQuery();
                // InsertedID becomes the con_id of each child row copied below.
                int InsertedID = DBUtils.ReturnPK("contracts", "ID");
                Insert.Parameters.Clear();

                //COPY ITEMS from quotation
                ////items->je to realne produkt, oproti clov je to kod/nazov, ktory sa pouzije pri transfere do objednavky
                query = "INSERT INTO contracts_items (con_id, code, name, price, count, unit_id, " +
                    " tax, discount, purchase_price, margin) " +
                    " SELECT " + InsertedID.ToString() + ", code, name, price, count, unit_id, " +
                    " tax, discount, purchase_price, margin " + 
                    " FROM quotations_items" +
                    " WHERE con_id = " + FromID.ToString();
                // These copy statements put the IDs straight into the SQL text and take no
                // parameters.
                Insert.CommandText = query;
                intRes = Insert.ExecuteNonQuery();
                Insert.Parameters.Clear();
                
                //COPY ITEMS from legion
                ////items->je to realne produkt, oproti clov je to kod/nazov, ktory sa pouzije pri transfere do objednavky
                query = "INSERT INTO contracts_items (con_id, code, name, price, count, unit_id, " +
                    " tax, discount, purchase_price, margin, leg_unit_count) " +
                    " SELECT " + InsertedID.ToString() + ", i.code, i.name_sk, i.sec_price + i.first_price_opt, i.count, t_unit_id, " +
                        "0.2, i.discount, 0.00, 20.00, i.unit_count " +
                    " FROM legions i" +
                    " WHERE con_id = " + FromID.ToString();
                // Each legion becomes a contract item with tax 0.2, purchase price 0.00 and margin
                // 20.00 fixed. The price is sec_price + first_price_opt; for example, 10 + 2.5
                // gives 12.5.
                Insert.CommandText = query;
                intRes = Insert.ExecuteNonQuery();
                Insert.Parameters.Clear();
                
                //// legiony

                Insert.CommandText = @"INSERT INTO legions (code, name_sk, name_en, sec_price, count, consignment_number, account_id, con_id,
                                         t_unit_id, unit_count, param_serial, comment, stock_count,
                                         legion_type, first_price_opt)
                                         SELECT code, name_sk, name_en, sec_price, count, consignment_number, account_id, " + InsertedID.ToString() + @", 
                                         t_unit_id, unit_count, param_serial, comment, count,
                                         legion_type, first_price_opt
                                         FROM legions WHERE con_id = " + FromID.ToString();
                // The duplicated legions take stock_count from count instead of copying
                // stock_count.
                Insert.ExecuteNonQuery();
                Insert.Parameters.Clear();

                // Commits only after all four inserts have succeeded.
                DBUtils.Commit();
                return InsertedID;
            }
            catch (Exception E)
            {
                DBUtils.Rollback();
                // A lock failure with this message is rolled back quietly, with no dialog and no
                // log entry; any other error is shown and logged. Both paths return -1.
                if (E.Message != pComponents.pPackage.PackageConstants.INSERT_FAIL_POSTGRE_LOCK)
                {
                    DialogResult DR = gf.pMessage(Constants.ERROR_UNHANDLED_EXCEPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("Chyba pri copy main contact:" + E.Message);
                }
                return -1;
            }
        }
        
        private void miContractReport_Click(object sender, EventArgs e)
        {
            // Opens the report for the current row's ID; the dialog is disposed once its modal
            // window closes.
            ima.Management.Contracts.dlgRepContract Report = new ima.Management.Contracts.dlgRepContract();
            Report.recID = this.gridTableForm.CurrentID;
            Report.ShowDialog();
            Report.Dispose();
        }

        #endregion
    }
}
