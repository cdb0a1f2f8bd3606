/*
 * Event handlers of the bank import form that match imported bank lines to titles and write the
 * matches to the database. btnGo_Click checks the cash/bank combo and loads the matched rows
 * through GetArrayListInfo. It then shows them in dlgBankMatchingTitles, and on OK saves an export
 * file record once, keeping its id in globalRows2ExportID for later clicks. Inside one transaction
 * it then inserts each selected row that has an amount and updates the related rows. It commits at
 * the end, or rolls back on any exception, then reloads the header and lines grids. Two more
 * handlers edit and save the main grid's layout.
 */
namespace ima.Financial.Bank.BankImport
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using System.Drawing.Drawing2D;

    using DatabaseUtils;
    using MySql.Data.MySqlClient;
    using Utils;
    using Utils.Definitions;
    using System.IO;
    using Microsoft.VisualBasic;
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The title matching of exported rows: the cash/bank combo, the export file the matched
        // rows go to (-1 until it is saved), its date, file name and user.
        private pComponents.pMultiColumnCombo comboCajaBanco;
        /// <summary>
        /// Stays -1 until an export file is saved; once set, later clicks on the form reuse the
        /// same export file instead of creating a new one. If the save fails it stays -1 and the
        /// click stops.
        /// </summary>
        private int globalRows2ExportID = -1;
        private pComponents.pSpecialDateTimePicker txtDate;
        private string importFileName = "";
        /// <summary>
        /// Read from the global user data on every access, so it always reflects the current user.
        /// </summary>
        private int importUserID { get { return GV.gv.UserData.ID; } }

        /// <summary>
        /// The rows offered for matching: those of the imported lines that match a document.
        /// </summary>
        private DataSet GetArrayListInfo()
        {
            // Can return null; btnGo_Click stops silently on null and warns when the first table
            // has no rows.
            return GetMatchedBankRows();
        }

        /// <summary>
        /// Saves the export file the matched rows go to: its id, -1 when it cannot be saved.
        /// </summary>
        private int AddIMAExports2Files(int cashBankID, int date, string fileName, int userID)
        {
            // Any exception is logged with the form name and turned into -1, which btnGo_Click
            // treats as a reason to stop before opening the transaction.
            try
            {
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO imaexportsfiles2 (CashBankID, ExportDate, FileName, UserID) VALUES (@CashBankID, @ExportDate, @FileName, @UserID)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CashBankID", cashBankID));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@ExportDate", date));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@FileName", fileName));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", userID));
                cmd.ExecuteNonQuery();
                // The new id is read back right after the insert through ReturnPK on the table's
                // ID column.
                return DBUtils.ReturnPK("imaexportsfiles2", "ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(this.Name + " -> " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// After the matching the headers are reloaded on the current one.
        /// </summary>
        private void assignPrevNext()
        {
            // Passing dgvMain.CurrentID keeps the same header selected after the reload.
            RefreshData(dgvMain.CurrentID);
        }

        /// <summary>
        /// Puts the lines grid back on the line it stood on.
        /// </summary>
        private void startAssign(int lineID)
        {
            // -1 means there is no line to return to, so the grid is left where the refresh put
            // it.
            if (lineID != -1)
                dgvData.Locate("ID", lineID);
        }


        /// <summary>
        /// Runs the whole matching: validation, dialog, export file, transactional writes per
        /// selected row, then the grid refresh.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {

            // A combo value of 0 or less means no cash/bank entry is chosen.
            if (Functions.ComboSelValue(comboCajaBanco) <= 0)
            {
                DialogResult dr = gf.pMessage("Select Type of Extraction!", // //////Seleccione un tipo de exctracción!!!
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                return;
            }
            // Reads the code column from the combo's object table; a missing or non-integer value
            // falls back to -1, meaning no bank account is set.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(comboCajaBanco, pComponents.pMultiColumnCombo.cObjectTable, pComponents.pMultiColumnCombo.cColumnCodigo), -1) == -1)
            {
                gf.pMessage("Select Bank Account!!!",// //////Seleccione una una cuenta banco!!!
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                return;
            }
            //********************Aquí Va el Dialog********************************
            dlgBankMatchingTitles dlgmatchtit = new dlgBankMatchingTitles();

            // The rows are loaded before the dialog is shown, so an empty import never opens it.
            DataSet dsSource = GetArrayListInfo();
            if (dsSource == null) return;
            if (dsSource.Tables[0].Rows.Count == 0)
            {
                DialogResult dr = gf.pMessage(
                   "Empty File!", // //////El contenido del archivo es vacío!...
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                //File was not importated!...
                return;
            }
            // A negative Setup result means the dialog grid could not be built from the data set.
            if (dlgmatchtit.Setup(dsSource) < 0)
            {
                gf.pMessage(
                    "Unable to configure table.",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            dlgmatchtit.ShowDialog();

            // Any result other than OK, such as closing the dialog, leaves the database untouched.
            if (dlgmatchtit.DialogResult == DialogResult.OK)
            {
                {
                    // The same two combo checks are repeated after the dialog, here with Spanish
                    // messages, before anything is written.
                    if (Functions.ComboSelValue(comboCajaBanco) < 1)
                    {
                        DialogResult dr = gf.pMessage("Seleccione la cuenta banco!!!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        return;
                    }
                    //Antes de Extraer la información verificar si se ha seleccionado la cuenta banco
                    if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(comboCajaBanco, pComponents.pMultiColumnCombo.cObjectTable, pComponents.pMultiColumnCombo.cColumnCodigo), -1) == -1)
                    {
                        gf.pMessage("Seleccione la cuenta banco!!!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        return;
                    }
                    // The export file is saved with the combo value, the date picker value,
                    // importFileName and the current user.
                    if (this.globalRows2ExportID == (-1))
                    {
                        this.globalRows2ExportID = AddIMAExports2Files(Functions.ComboSelValue(this.comboCajaBanco), txtDate.Value, importFileName, importUserID);
                        if (this.globalRows2ExportID == -1)
                        {
                            return;
                        }
                    }
                    try
                    {
                        //Objeto con lo indicado en el "Dialog"
                        DBUtils.BeginTransaction();

                        // Walks every row of the dialog grid; only rows ticked in the Sel column
                        // and carrying a debit or credit are written.
                        foreach (DataGridViewRow r in dlgmatchtit.grd.Rows)
                        {
                            // Convert.ToBoolean turns a null cell value into false, so an unset
                            // checkbox counts as unselected.
                            bool isSelected = Convert.ToBoolean(r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cSel].Value);

                            if (!isSelected)
                            {
                                continue;
                            }
                            decimal vplDcd = FinFunc.GetObjValDecimal(r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cDebit].Value);
                            decimal vpldcc = FinFunc.GetObjValDecimal(r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cCredit].Value);
                            int txt = FinFunc.GetObjValInt(r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cId].Value);

                            // A row with debit 0 and credit 0 is skipped even when ticked, so no
                            // zero-amount match is stored.
                            if (vpldcc == 0 && vplDcd == 0)
                            {
                                continue;
                            }

                            MySqlCommand sqlCmd = DBUtils.CommandInsert();
                            sqlCmd.CommandText = "cheqExitoInsert";

                            sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32("@plIMAExportID", this.globalRows2ExportID));
                            sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32("@plUserIDi", importUserID));
                            // The row's line column value is passed as @plIsExport.
                            sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32("@plIsExport", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cLine].Value));

                            // Attaching the transaction lets the rollback in the catch block undo
                            // this insert together with the rest.
                            sqlCmd.Transaction = DBUtils.dbTransaction;
                            sqlCmd.ExecuteNonQuery();
                            // The id returned here ties the following update to the row just
                            // inserted.
                            int insCheqExitoId = DBUtils.ReturnPK("cheqExitoPKey", "@plIMAbkIexID");
                            {

                                // Sets object type 6032 on the export file row whose ID equals the
                                // grid line value, only where the type is still null; an empty
                                // line value becomes 0.
                                DBUtils.RunOneSQLwException("update imaexportsfiles2 set igObjectTypeID = 6032 where IsNull(igObjectTypeID) and ID = " + FinFunc.GetObjValInt(r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cLine].Value, 0), false);
                                // A fresh update command replaces the insert command for the
                                // second statement of this row.
                                sqlCmd = DBUtils.CommandUpdate();
                                string strgSQL = "";
                                {
                                    // Sets the object type on the matched title rows of the
                                    // transaction just inserted, taking the type from the row's
                                    // object type column.
                                    strgSQL = "Update impmatchtitle set ioObjectTypeID = @plObjectTypeID where ioTransID = " + insCheqExitoId;

                                    sqlCmd.CommandText = strgSQL;
                                    sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@plTransID", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cTransID].Value));
                                    var nvltrxId = sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@plTrxID", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cId].Value));
                                    var nvlocTypeID = sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@plObjectTypeID", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cObjectTypeID].Value));
                                    // The next object type id for this export file is the last one
                                    // plus one, e.g. 41 becomes 42.
                                    sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32("@plioofObjectTypeID", FinFunc.GetLastObjectTypeID(this.globalRows2ExportID) + 1));
                                    MySqlParameter ParpeIDUserNoteAutoMch = sqlCmd.Parameters.Add(DBUtils.GetDBParamString("@psioofNote", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cDescription].Value.ToString()));
                                    MySqlParameter ParcFinReconTypeId = sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32("@pliofFinReconTypeID", Functions.ComboSelValue(comboCajaBanco)));
                                    MySqlParameter ParpdNoteAutoMch = sqlCmd.Parameters.Add(DBUtils.GetDBParamDate("@pdioofDate", txt));
                                    MySqlParameter ParpeNoteCategIDAutoMch = sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@plioofNoteCategID", 1));
                                    sqlCmd.Parameters.Add(DBUtils.GetDBParamString("@psioofReference", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cRef].Value.ToString()));
                                    MySqlParameter ParpsNoteAutoMch = sqlCmd.Parameters.Add(DBUtils.GetDBParamString("@psioofNote2", r.Cells[pComponents.pDBGridViewSpecial_Ima2.objColum.cDescription].Value.ToString()));//pNoteAutoMch
                                    // The same debit and credit are sent as both local and foreign
                                    // amounts, through the NoZero parameter helpers.
                                    MySqlParameter ParpnDebit = sqlCmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@pldioofLocalDebit", vplDcd));//pnDebit
                                    MySqlParameter ParpnCredit = sqlCmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@pldioofLocalCredit", vpldcc));//pnCredit
                                    MySqlParameter ParpnDebit2 = sqlCmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@pldioofForeignDebit", vplDcd));//pnDebit
                                    MySqlParameter ParpnCredit2 = sqlCmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@pldioofForeignCredit", vpldcc));//pnCredit

                                    // Support users get DBNull as the support user id; every other
                                    // user passes their own ID.
                                    if (GV.gv.UserData.isSupport)
                                    {
                                        MySqlParameter ParpnUserIDSupport = sqlCmd.Parameters.Add(DBUtils.GetDBParameter("@pliofSupportUserID", MySqlDbType.Int32, System.DBNull.Value));
                                    }
                                    else
                                        sqlCmd.Parameters.Add(DBUtils.GetDBParamInt32("@pliofSupportUserID", GV.gv.UserData.ID));

                                    // The base auto pay takes the debit and the auto pay cost
                                    // takes the credit, through the plain decimal helper rather
                                    // than the NoZero one.
                                    MySqlParameter Parplbap = sqlCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@pldioofBaseAutoPay", vplDcd));//pnDebit
                                    sqlCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@pldioofAutoPayCost", vpldcc));//pnCredit



                                    sqlCmd.Transaction = DBUtils.dbTransaction;
                                    sqlCmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Commit runs once, after all selected rows are processed, so the rows are
                        // saved as one unit.
                        TBaseStruct vResult = DBUtils.Commit();
                        // The grids are only reloaded when dgvMain has a current cell; otherwise
                        // the data stays as it was.
                        var selRow = dgvMain.CurrentCell != null ? dgvMain.CurrentCell.RowIndex : -1;
                        if (selRow > -1)
                        {
                            assignPrevNext();
                            // dgvData.CurrentID is read after assignPrevNext has reloaded the
                            // data.
                            startAssign(dgvData.CurrentID);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the loop or in the commit rolls back the transaction,
                        // shows a warning and writes the message to the log.
                        TBaseStruct vResult = DBUtils.Rollback();

                        DialogResult dr = gf.pMessage(
                         "Unable to import file", // //////No se pudo importar el arhivo..
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Warning);

                        FileUtils.WriteInLogIMA(this.Name + " -> " + ex.Message);
                    }
                    finally
                    {
                        // Disposes the dialog whether the rows were saved or the transaction was
                        // rolled back.
                        dlgmatchtit.Dispose();
                    }
                }
            }
        }

        private void editImplementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Grid properties are stored under the form's name, so each form keeps its own layout.
            GridFunctions.EditGridProperties(dgvMain, this.Name);
        }

        private void frmBankImportGeneral_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the main grid layout under the same form name used when editing it.
            GridFunctions.SaveGridProperties(dgvMain, this.Name);
        }
    }
}
