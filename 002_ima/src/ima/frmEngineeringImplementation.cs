/*
 * Lists engineering-and-implementation contracts from vw_Contracts in a filterable grid, and
 * handles creating, editing, copying and deleting them. The form's Load event calls FrmSetup.
 * FrmSetup queries the view for this form's contract type, binds the grid and filter combo, and
 * enables toolbar buttons from the page rights. Refresh, a successful delete, a confirmed dialog
 * and a copy all call FrmSetup again, passing the ID to reselect. New and Edit share ButtonClick,
 * which either reserves a document number or locks the record, then opens dlgRepContractEngImpl.
 * Copy duplicates a contract and its child rows in one transaction before opening the same dialog.
 */
#region Using

using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

#endregion

namespace ima
{
    public partial class frmEngineeringImplementation : frmChildBase
    {
        /// <summary>
        /// Selects which contracts this form shows, and is passed to the edit dialog and to copied
        /// rows; its integer value is concatenated straight into FrmSetup's WHERE clause.
        /// </summary>
        public SysEnums.seContractType ContractType = SysEnums.seContractType.contr_engimpl;

        public frmEngineeringImplementation()
        {
            InitializeComponent();
            // The layout leaves the grid's Language null, so the main language object has to be
            // assigned after InitializeComponent.
            pDBGridViewSpecial_Ima2.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
        }

        /// <summary>
        /// Wired to the hidden F3 menu item, so the shortcut moves focus into the filter text box.
        /// </summary>
        private void frmClosePeriod_Load(object sender, EventArgs e)
        {
            tbxFilter.Focus();
        }

        /// <summary>
        /// locate is a ContractID to reposition on after reloading; -1 leaves the grid's default
        /// position.
        /// </summary>
        private void FrmSetup(int locate)
        {
            var dataSet = DBUtils.GetDataSet(
                "SELECT" +
                "     [ContractID]  " +
                "    ,[DocNr]  " +
                "    ,[DocDate]  " +
                "    ,[CardID]  " +
                "    ,[Name]  " +
                "    ,[ContactName] " +
                "    ,[Telephone]   " +
                "    ,[MBPhone]  " +
                "    ,[CreatingDate] " +
                "    ,[ClosingDate]  " +
                "    ,[IsActive]     " +
                "    ,[CoAuthorID]    " +
                "    ,[Address]    " +
                "    ,[Notes]  " +
                " FROM [vw_Contracts]" +
                " WHERE ContractType = " + ((int) ContractType).ToString());
            // A Result of 0 means the query succeeded; any other value only logs the message and
            // leaves the grid unbound.
            if (dataSet.BasePackage.Result == 0)
            {
                // Saved column settings are restored before Setup binds the data, keyed by the
                // form's Name, which FormClosing uses to save them back.
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Ima2, Name);
                pDBGridViewSpecial_Ima2.Setup(dataSet.dataSet, "ContractID", GV.gv.UserData.HeadersMultiline);
                // Called with null arguments to reapply the current filter text to the freshly
                // loaded data.
                tbxFilter_TextChanged(null, null);
                // The filter combo is rebuilt from the grid's columns, so it follows the current
                // column layout.
                GridFunctions.PopulateFilterCombo(pDBGridViewSpecial_Ima2, pcbField);
                if (locate != -1)
                    pDBGridViewSpecial_Ima2.Locate("ContractID", locate);
            }
            else
            {
                FileUtils.WriteInLogIMA("FrmSetup " + dataSet.BasePackage.LogMessage);
            }
            // These run whether or not the load succeeded; Edit and Delete also need at least one
            // row, so an empty result disables both.
            tsbNew.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && pDBGridViewSpecial_Ima2.Rows.Count > 0;
            tsbDel.Enabled = GV.gv.pageRight.canDelete && pDBGridViewSpecial_Ima2.Rows.Count > 0;
            pDBGridViewSpecial_Ima2.Focus();
        }

        /// <summary>
        /// Despite its name, this handler is attached to the form's Load event.
        /// </summary>
        private void Form_Activated(object sender, EventArgs e)
        {
            FrmSetup(-1);
        }

        private void frmEngineeringImplementation_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(pDBGridViewSpecial_Ima2, Name);
        }

        /// <summary>
        /// After the user edits column properties, the filter combo is repopulated so its entries
        /// match the new columns.
        /// </summary>
        private void pmChangeParameters_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(pDBGridViewSpecial_Ima2, Name);
            GridFunctions.PopulateFilterCombo(pDBGridViewSpecial_Ima2, pcbField);
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            // With no rows there is no current record to delete.
            if (pDBGridViewSpecial_Ima2.Rows.Count == 0)
                return;
            //se a linha que está há eliminar não é a linha que está na primeira linha
            //então quer dizer que a ultima actualização não actualizou a grelha principal
            if (
                pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["ContractID"].Value != DBNull.Value)
            {
                //pode nao vir nada do get_fileds se existiu um update na tabela e o filtro que estava
                //aplicado deixa de a reconhecer
                TDataSetStruct retDS = DBUtils.GetDataSet(
               "SELECT ContractID FROM vw_Contracts WHERE ContractID = f_pk(ContractID,1)");
                // Stays -1 when the query returns no row or the value cannot be converted, because
                // the catch swallows the error; any real current ID then differs and the delete is
                // refused.
                int FirstID = -1; 
                try
                {
                    FirstID = Convert.ToInt32(retDS.dataSet.Tables[0].Rows[0]["ContractID"]);
                }
                catch
                {
                }
                // When the grid's current ID is not the ID the query returned, the user is told
                // the table changed and nothing is deleted.
                if (pDBGridViewSpecial_Ima2.CurrentID != FirstID)
                {
                    gf.pMessage(
                          "A tabela sofreu actualizações.\nPor favor volte a tentar eliminar",
                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }
            // A record reported as locked is skipped silently, without a prompt.
            if (
                    Locking.IsRecordLocked("Contracts",
                                           pDBGridViewSpecial_Ima2.CurrentID))
                return;
            // Starts from the global delete prompt; the active-contract branch below replaces it
            // and never reaches the Yes/No question.
            string DeleteMessage = GV.gv.DeleteMessage;
            MessageBoxIcon IconMessage = MessageBoxIcon.Question;
            // An active contract is not deleted: the warning is shown with OK only and the
            // method returns.
            if (pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["IsActive"].Value != DBNull.Value &&
                Convert.ToBoolean(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["IsActive"].Value))
            {
                DeleteMessage = "Não pode Eliminar, está Activo. Garanta que o no estato está como não Activo.";
                IconMessage = MessageBoxIcon.Exclamation;
                gf.pMessage(DeleteMessage, MessageBoxButtons.OK, IconMessage, "");
                return;
            }
            // Only an explicit Yes deletes; No closes the prompt with no change.
            if (
                    gf.pMessage(
                        DeleteMessage,
                        MessageBoxButtons.YesNo, IconMessage, "") ==
                DialogResult.Yes)
            {
                try
                {
                    // The delete runs in its own transaction, so an exception rolls it back before
                    // logging and showing the generic error.
                    DBUtils.BeginTransaction();
                    int recAffect = DBUtils.DeleteRecord(
                        "Contracts", "ContractID", pDBGridViewSpecial_Ima2.CurrentID,
                        false, false, false);

                    DBUtils.Commit();
                    // Reloads with -1 because the deleted ID can no longer be located.
                    FrmSetup(-1);
                }
                catch (Exception ex)
                {
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(
                        "DeleteCurrentRow " +
                        ex.Message);
                    DialogResult dr = gf.pMessage("Erro inesperado!\nContacte o suporte.", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Exclamation, "");
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads and tries to return to the row that was current before the refresh.
            FrmSetup(pDBGridViewSpecial_Ima2.CurrentID);
        }

        private void pDBGridViewSpecial_Ima2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on a column header (row index -1) with a column index inside the grid's
            // range picks the combo entry at the same index, e.g. clicking the third header
            // selects entry 2.
            if ((e.RowIndex == -1 && e.ColumnIndex > -1) &&
                (e.ColumnIndex < pDBGridViewSpecial_Ima2.ColumnCount))
                pcbField.SelectedIndex = e.ColumnIndex;
        }

        private void tbxFilter_TextChanged(object sender, EventArgs e)
        {
            // The combo text is mapped to the column's database name and combined with the typed
            // value into a filter string, so each keystroke refilters the grid.
            pDBGridViewSpecial_Ima2.SetFilter(GridFunctions.SetGridFilterString(
                GridFunctions.ReturnColumnDBName(
                    pDBGridViewSpecial_Ima2, pcbField.Text), tbxFilter.Text), true);
        }
        private void ButtonClick(Object sender, EventArgs e)
        {
            // Created before the try so that the finally block can dispose it on every exit,
            // including the early returns.
            dlgRepContractEngImpl dlg = new dlgRepContractEngImpl();
            try
            {
                // Kept false for the whole operation; finally sets it back to true even when the
                // method returns early or throws.
                SyncGrid = false;
                // The sender decides the mode: tsbEdit (also passed by the double-click handler)
                // edits the current ID, while any other sender starts at -1 and gets its ID from
                // InsertNewContract.
                int ID = (sender == tsbEdit) ? pDBGridViewSpecial_Ima2.CurrentID : -1;
                if (sender == tsbEdit)
                {
                    // A record locked elsewhere aborts the edit; otherwise this form takes the
                    // lock, and finally releases it through UnlockOwnRecord on the grid's current
                    // ID.
                    if (Locking.IsRecordLocked("Contracts", pDBGridViewSpecial_Ima2.CurrentID))
                        return;
                    Locking.LockRecord("Contracts", pDBGridViewSpecial_Ima2.CurrentID);
                }
                else
                {
                    // New contracts first ask for a date, prefilled with the server date;
                    // cancelling returns before anything is inserted.
                    dlgGetOneDate dlgDat = new dlgGetOneDate();
                    dlgDat.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Sugestão de data:");
                    dlgDat.dtp.Value = GV.gv.ServerDate.date_int;
                    dlgDat.ShowDialog();
                    if (dlgDat.DialogResult != DialogResult.OK)
                        return;
                    // The number series is looked up for the year of the chosen date, so a date in
                    // another year draws from that year's series.
                    NoSeriesNew.StructNoSeries retNs =
                        NoSeriesNew.GetNextNr(NoSeriesNew.DocType.engineeringeimplementation,
                                                gf.IntToDate(dlgDat.dtp.Value).Year,true, -2);

                    // For non-manual series the suggested number is shown for confirmation, and No
                    // aborts without inserting.
                    if (!retNs.isManual)
                    {
                        if (
                            gf.pMessage(
                                pLanguageClass.lngMain.TranslateOneValue(
                                    "Sugestão do Número do Contrato:") + Environment.NewLine + Environment.NewLine
                                + retNs.NextNrStr,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                            return;
                    }
                    // Verifica se a sugestão de numero de contrato não dá problemas
                    NoSeriesNew.StructNoSeries retNsTest =
                        NoSeriesNew.GetNextNr(NoSeriesNew.DocType.engineeringeimplementation,
                                                gf.IntToDate(dlgDat.dtp.Value).Year,true, -2);

                    // A second lookup with identical arguments must give the same NextNr; if it
                    // differs, the first suggestion is no longer the next number, so the user is
                    // asked to retry and no contract is inserted.
                    if (retNsTest.NextNr != retNs.NextNr)
                    {
                        DialogResult dr_ = gf.pMessage(
                        "Já existem serviços de Implementação para este ano\n" +
                        "Tente novamente, que vamos sugerir outro número",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        return;
                    }
                    // Fim - Verifica se a sugestão de numero de contrato não dá problemas
                    ID = Contract.InsertNewContract(retNs, dlgDat.dtp.Value, SysEnums.seContractType.contr_engimpl);
                }
                // A Setup result of 0 means the dialog is ready to show; any other value shows the
                // insert error instead.
                if (dlg.Setup(ID, ModifierKeys, ContractType) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Only an OK result reloads the grid, positioned on the record the dialog
                        // reports, and reapplies the user's setting for the main form's
                        // open-windows line.
                        FrmSetup(dlg.recID); ;
                        ((frmMain)ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                // Any exception, including one from the insert or the dialog, shows a generic
                // message and is logged; finally still unlocks and disposes.
                DialogResult dr = gf.pMessage(
                    "Erro inesperado!\nContacte o suporte.",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("ButtonClick " + exc.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("Contracts", pDBGridViewSpecial_Ima2.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void dgvStaff_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Requires edit rights and a click on a data cell, not a header, then reuses the edit
            // path by passing tsbEdit as the sender.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1 && e.ColumnIndex > -1)
                ButtonClick(tsbEdit, null);
        }

        private void tsbCopy_Click(object sender, EventArgs e)
        {
            // A current ID of -1 means no record is selected, so nothing is copied.
            if (pDBGridViewSpecial_Ima2.CurrentID != -1)
            {
                if (pDBGridViewSpecial_Ima2.Rows.Count == 0)
                    return;
                dlgRepContractEngImpl dlg = new dlgRepContractEngImpl();

                try
                {
                    SyncGrid = false;
                    // CopyContract returns -1 when the user cancels or the copy fails; in both
                    // cases no dialog opens.
                    int ID = CopyContract(pDBGridViewSpecial_Ima2.CurrentID);
                    if (ID == -1)
                        return;
                    // The new copy is locked before the dialog opens it, and finally unlocks
                    // whatever record the dialog reports.
                    Locking.LockRecord("Contracts", ID);
                    int ret = dlg.Setup(ID, ModifierKeys, ContractType);
                    if (ret == 0)
                    {
                        // Set before showing, so the dialog can remove the copied record if the
                        // user leaves without keeping it.
                        dlg.DelRecOnExit = true;
                        dlg.ShowDialog();
                        // Reloads regardless of the dialog result, positioning on the dialog's
                        // record ID.
                        FrmSetup(dlg.recID);
                    }
                    else
                    {
                        // Setup returning -2 gets a specific warning about the main company's
                        // customers; any other non-zero value shows the insert error.
                        if (ret == -2)
                        {
                            DialogResult dr = gf.pMessage(
                                "Os clientes da Empresa Principal têm de ser alvo de modificação.",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        }
                        else
                            Functions.ShowInsertError();
                    }
                }
                catch (Exception exc)
                {
                    DialogResult dr = gf.pMessage(
                        "Erro inesperado!\nContacte o suporte.",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA("CopyCustomerOrder " + exc.Message);
                }
                finally
                {
                    bool retUnlock = Locking.UnlockOwnRecord("Contracts", dlg.recID);
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
        }

        /// <summary>
        /// Inserts a new Contracts row from the FromID row under a freshly reserved document
        /// number, then copies the source's child rows onto the new key, all in one transaction.
        /// Returns the new ContractID, or -1 on cancel or failure.
        /// </summary>
        public int CopyContract(int FromID)
        {
            try
            {
                dlgGetOneDate dlgDat = new dlgGetOneDate();
                dlgDat.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Sugestão de data:");
                dlgDat.dtp.Value = GV.gv.ServerDate.date_int;
                // Both the date prompt and the number confirmation happen before BeginTransaction,
                // so cancelling returns -1 with no transaction open.
                dlgDat.ShowDialog();
                if (dlgDat.DialogResult != DialogResult.OK)
                    return -1;
                NoSeriesNew.StructNoSeries retNs =
                    NoSeriesNew.GetNextNr(NoSeriesNew.DocType.engineeringeimplementation,
                                            gf.IntToDate(dlgDat.dtp.Value).Year,true, -2);
                 
                if (!retNs.isManual)
                {
                    if (
                        gf.pMessage(
                            pLanguageClass.lngMain.TranslateOneValue("Sugestão do Número do Contrato:") + Environment.NewLine + Environment.NewLine 
                            + retNs.NextNrStr,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        return -1;
                }
                // Ficheiro fará copy com a data actual.

                DbCommand dbInsertComm = null;
                // The command joins the shared transaction, so every insert below commits or rolls
                // back together.
                DBUtils.BeginTransaction();
                dbInsertComm = DBUtils.CommandInsert();
                dbInsertComm.Transaction = DBUtils.dbTransaction;
                string SQL = "SELECT * FROM Contracts WHERE ContractID = " + FromID.ToString();
                TDataSetStruct retDS = DBUtils.GetDataSet(SQL);
                // A failed read throws, so the catch rolls the transaction back.
                if (retDS.BasePackage.Result != 0)
                    throw new ApplicationException(retDS.BasePackage.LogMessage);
                // Copied fields are read from the source row by column name; the number, type and
                // user come from the new series and the current session.
                DataRow dr = retDS.dataSet.Tables[0].Rows[0];

                // CreatingDate is set to the server's current time, and ClosingDate and
                // ExpectedDate start null, so the copy begins as a new open contract.
                dbInsertComm.CommandText = "INSERT INTO Contracts" +
                " ([NSY_ID],[DocNR],[ContractType],[UserId],[CardID],[Coauthorid],[Address],[Zip],[ContactName],[Telephone],[Mbphone],[Email],[Notes] " +
                 " ,[IsActive],[CreatingDate],[ClosingDate],[Info1],[Info2],[Info3],[Info4],[Info5],[Info6],[Info7],[Info8],[Info9],[Info10],[Info11],[Info12],[ExpectedDate]) VALUES" +
                  "(@NSY_ID, @DocNR, @ContractType, @UserId, @CardID, @Coauthorid, @Address, @Zip, @ContactName, @Telephone, @Mbphone, @Email, @Notes" +
                  ", @IsActive, getdate(), null, @Info1, @Info2, @Info3, @Info4, @Info5, @Info6, @Info7, @Info8, @Info9, @Info10, @Info11, @Info12, null)";

                // Criar aqui sugestão de numero de Ficheiro
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("DocNr", retNs.NextNrStr));
                // Uses the series ID from the number lookup.
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("NSY_ID", retNs.NSY_ID));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamInt32("ContractType", (int)ContractType));

                // The copy is attributed to the logged-in user, not the source contract's user.
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UserID", GV.gv.UserData.ID));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CardID", dr["CardID"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Coauthorid", dr["Coauthorid"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Address", dr["Address"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Zip", dr["Zip"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("ContactName", dr["ContactName"]));
                 
                 dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Telephone", dr["Telephone"]));
                 dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Mbphone", dr["Mbphone"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Email", dr["Email"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Notes", dr["Notes"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Local", dr["Local"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Fax", dr["Fax"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Info12", dr["Info12"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamBool("IsActive", dr["IsActive"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamBool("Info1", dr["Info1"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamBool("Info2", dr["Info2"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamBool("Info3", dr["Info3"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamBool("Info4", dr["Info4"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamDate("Info5", dr["Info5"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Info6", dr["Info6"]));

                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Info7", dr["Info7"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Info8", dr["Info8"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Info9", dr["Info9"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamString("Info10", dr["Info10"]));
                dbInsertComm.Parameters.Add(DBUtils.GetDBParamDate("Info11", dr["Info11"]));

                // The new row must exist before ReturnPK, whose key is concatenated into every
                // child INSERT...SELECT below.
                int recAffected = dbInsertComm.ExecuteNonQuery();

                int PK = DBUtils.ReturnPK("Contracts", "ContractID");

                // Parameters are cleared before each text-only statement so none from the previous
                // command remain.
                dbInsertComm.Parameters.Clear();
                // Each source ContractsLog row is copied under the new key, and RegistrationDate
                // is set to the current time.
                dbInsertComm.CommandText = "INSERT INTO ContractsLog (ContractID,[RegistrationDate] ,[ContractValue],[Disc1],[Disc2],[ImpInFav],[TotalContractValues] ,[VATId] ,[VATValue],[VATTotal],[TotalValue],[AcumulatedOF] ,[AcumulatedTE])" +
                    "SELECT " + PK.ToString() + ",getdate(),[ContractValue],[Disc1],[Disc2],[ImpInFav],[TotalContractValues],[VATId],[VATValue],[VATTotal] ,[TotalValue] ,[AcumulatedOF] ,[AcumulatedTE] from ContractsLog where ContractID = " + FromID.ToString();
                dbInsertComm.ExecuteNonQuery();
                dbInsertComm.Parameters.Clear();
                // Description rows are copied as they are.
                dbInsertComm.CommandText = "INSERT INTO EngineeringImplementationDesc (ContractID,[Description])" +
                    "SELECT " + PK.ToString() + ",[Description] from EngineeringImplementationDesc where ContractID = " + FromID.ToString();
                int csows = dbInsertComm.ExecuteNonQuery();
                dbInsertComm.Parameters.Clear();
                // Cost rows keep their quantities, prices and values.
                dbInsertComm.CommandText = "INSERT INTO EngineeringImplementationCosts (ContractID,[Quantity] ,[Price],[Adic1],[AdicValue1] ,[Adic2] ,[AdicValue2] ,[Value]) " +
                               "SELECT " + PK.ToString() + ",[Quantity] ,[Price],[Adic1],[AdicValue1],[Adic2] ,[AdicValue2],[Value] from EngineeringImplementationCosts where ContractID = " + FromID.ToString();
                dbInsertComm.ExecuteNonQuery();
                dbInsertComm.Parameters.Clear();
                // One row is created per source info row, with ClosingDate null.
                dbInsertComm.CommandText = "INSERT INTO EngineeringImplementationInfo (ContractID,[ClosingDate]) " +
               "SELECT " + PK.ToString() + ",null from EngineeringImplementationInfo where ContractID = " + FromID.ToString();
                int infoRows = dbInsertComm.ExecuteNonQuery();
                dbInsertComm.Parameters.Clear();
                // Phase rows are copied with their descriptions and values.
                dbInsertComm.CommandText = "INSERT INTO EngineeringImplementationPhases (ContractID,[Phase],[Description],[Value]) " +
                    "SELECT " + PK.ToString() + ",[Phase],[Description],[Value] from EngineeringImplementationPhases where ContractID = " + FromID.ToString();
                dbInsertComm.ExecuteNonQuery();
                // The series counter is advanced only when the number came from a series with a
                // positive ID, and before the commit.
                if (retNs.NSY_ID > 0)
                {
                    NoSeriesNew.UpdateOneNoSeriesYear(retNs.NSY_ID, retNs.NextNr);
                }
                DBUtils.Commit();
                return PK;
            }
            catch (Exception exc)
            {
                // Any failure rolls back the whole copy; an exception with exactly the message
                // compared below is not shown or logged, and the method still returns -1.
                DBUtils.Rollback();
                if (exc.Message != "Não existem mais números disponíveis na série.")
                {
                    gf.pMessage(
                        "Erro inesperado!\nContacte o suporte.",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA("CopyCat " + exc.Message);
                }
                return -1;
            }
        }

        private void tsbFormCaller_Click(object sender, EventArgs e)
        {
            
        }
    }
}
