/*
 * Handles saving and line maintenance for a quotation ("offert") record in the dialog. Saving
 * validates the form inside a database transaction, writes every header field and the rich-text
 * bodies with one parameterised UPDATE, and optionally stamps the linked notes rows before
 * committing. Once a save commits, DelRecOnExit is cleared; otherwise FormClosing deletes the
 * record. The line ("offertsubs") grid is reloaded by refreshGrid after every add, edit, delete or
 * reorder. Reordering rewrites every row's rowindex in one transaction and then reloads the grid
 * ordered by that column, reselecting the moved row.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using Utils;

namespace ima
{
    public partial class dlgQuotation : Repository.dlgBase
    {
        #region method endSavePreSave - Funkcia Ulozenie Editacie - Pred ulozenim View, prebehne ak je Editacny Mod
        private bool endSavePreSave()
        {
            // The transaction is opened before validation, so the early returns below leave it
            // open; the commit and rollback further down close it only on the paths that reach the
            // try block.
            DatabaseUtils.DBUtils.BeginTransaction();

            // canSendEmail starts false on each save attempt and becomes true only when one of the
            // content checks below finds an empty section.
            canSendEmail = false;
            
            // Selecting all text in both editors makes SelectedText equal to the whole content,
            // which the emptiness checks below rely on.
            recBody.re.SelectAll();
            recBodySec.re.SelectAll();
            
            // Subject and client are mandatory only while the basic-data tab is the selected tab;
            // a failed check warns and aborts the save with false.
            if (txtComments.Text.Trim() == "" && tcMain.SelectedTab == tpBasicData) 
            {
                DialogResult dr = gf.pMessage(GV.gv.lng.TranslateOneValue(1245), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Functions.ComboSelValue(placeclient) < 1 && tcMain.SelectedTab == tpBasicData) 
            {
                DialogResult dr = gf.pMessage(GV.gv.lng.TranslateOneValue((int)pEnums.MessageBoxID.ComboBoxEmpty), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // These else-if checks record only the first empty section (body, then offer price,
            // then validity value -1) and the tab to show for it. Unlike the checks above, they do
            // not stop the save.
            if (recBody.SelectedText.Trim() == "")
            {
                requiredMessage = GV.gv.lng.TranslateOneValue((int)pEnums.MessageBoxID.EmptyBody);
                requiredtab = tpSubject;
                canSendEmail = true;
            }
            else if (recBodySec.SelectedText.Trim() == "")
            {
                requiredMessage = GV.gv.lng.TranslateOneValue((int)pEnums.MessageBoxID.EmptyOfferPrice);
                requiredtab = tpPriceResponse;
                canSendEmail = true;
            }
            else if (dtValidity.Value == -1)
            {
                requiredMessage = GV.gv.lng.TranslateOneValue((int)pEnums.MessageBoxID.EmptyValidity);
                requiredtab = tpValidity;
                canSendEmail = true;
            }
            
            // Vytvorime rozne commandy
            DbCommand command=null;
            // The record key is concatenated into the WHERE clause, so recID must already hold the
            // row's ID; every field value is bound through named parameters.
            command = DatabaseUtils.DBUtils.CommandUpdate();
            command.CommandText = @"UPDATE offert SET offert.placeissue = ?PlaceIssue , offert.placeclient = ?PlaceClient, offert.projectID = ?ProjectID, offert.Subject = ?Subject, offert.recipient = ?Recipient, offert.supplier = ?Supplier, offert.SunzFrom=?SunzFrom, offert.SunzTo = ?SunzTo, offert.dateoffert = ?DateOffert, offert.delivery = ?Delivery, offert.userID = ?UserID, offert.body = ?Body, offert.bodysec = ?BodySec, offert.validityBody=?ValidityBody, offert.printHeader=?PrintHeader ,offert.printFooter=?PrintFooter, offert.printPages=?PrintPages,offert.printClient=?PrintClient WHERE ID=" + recID;
            // Pociatocna hodnota
            // Pole na vytvorenie hodnot
            int iData = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("PlaceIssue", Functions.ComboSelValue(placeissue)));
            // The PlaceClient parameter is filled from csUser, while UserID further down takes its
            // value from placeclient.
            int iData1 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("PlaceClient", Functions.ComboSelValue(csUser)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ProjectID", Functions.ComboSelValue(projectid)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Subject", txtComments.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Recipient", deRecipient.tb.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Supplier", txtPsc.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("SunzFrom", txtAddress.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("SunzTo", txtMobile.Text));
            // DateOffert is bound from dtValidity, the same control checked against -1 above.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("DateOffert", dtValidity.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("Delivery", dtDelivery.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("UserID", Functions.ComboSelValue(placeclient)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Body", recBody.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BodySec", recBodySec.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("ValidityBody", recBodyThi.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("PrintHeader", recPrintHeader.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("PrintFooter", recPrintFooter.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("PrintPages",chPageNumber.Checked));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("PrintClient",chUseCliAdr.Checked));
            // PrintID, PrintConectPersonEmail, PrintExpirationDate and toClosed are added to the
            // parameter list although the statement text above does not reference them.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("PrintID",cxIDPrinting.Checked));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("PrintConectPersonEmail",cxPrintConectPersonEmail.Checked));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("PrintExpirationDate",cxValidityStampVisibility.Checked));

            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("toClosed", chNotatka.Checked));

            // Pokusime sa vykonat Insert select
            try
            {
                // Priradime transakciu
                command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                // a vykovame prikaz
                int iRowChanged = command.ExecuteNonQuery();
                
                // When recID is still -1, the primary key is read back from offert.ID so the notes
                // update and later operations use the real key.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("offert", "ID");
                
                // The notes rows are stamped only when the note was not already closed and the
                // checkbox is ticked. The same command object is reused: parameters are cleared
                // and the transaction is reassigned before it runs.
                if (!noteClosed && chNotatka.Checked)
                {
                    command.CommandText = @"UPDATE faktnotes SET faktnotes.StateOffert = ?StateOffert WHERE ofertid = ?ID";
                    command.Parameters.Clear();
                    // StateOffert receives the logged-in user's ID, not a fixed state code.
                    iData = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("StateOffert", GV.gv.UserData.ID));
                    iData1 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ID", recID));
                    command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    iRowChanged = command.ExecuteNonQuery();
                }

                // Both updates commit together. Clearing DelRecOnExit afterwards stops FormClosing
                // from deleting the saved record.
                DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
                return true;

            }
            catch (Exception error)
            {
                // Any database error rolls back the whole save, including the notes update, logs
                // the message and reports failure with false.
                Definitions.TBaseStruct Result = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(("#dlgQuotation::endSavePreSave - SQL:" + error.Message));
                return false;
            }            
        }
        #endregion

        #region method dlgQuotation_FormClosing - Event Closing - uzavretie dialog1Looku
        /// <summary>
        /// Grid layouts are persisted under this form's name on every close, before the optional
        /// delete.
        /// </summary>
        private void dlgQuotation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ulozime grid properties
            GridFunctions.SaveGridProperties(datagrid,this.Name);
            GridFunctions.SaveGridProperties(datagridSub, this.Name);
            GridFunctions.SaveGridProperties(datagridSec, this.Name);
            GridFunctions.SaveGridProperties(datagridThr, this.Name);
            GridFunctions.SaveGridProperties(datagridPrice, this.Name);

            try
            {
                // Ak je znacka priznak zmazania tak zmazem aktualny zaznam
                if (DelRecOnExit)
                {
                    // DelRecOnExit is still true only if no save committed during this session, so
                    // the offert row is removed by its ID.
                    int iRowChanged = DatabaseUtils.DBUtils.DeleteRecord("offert", "ID", recID, false, false, true);
                }
            }
            catch (Exception error)
            {
                // A failed delete is rolled back and logged, and the form still closes.
                Definitions.TBaseStruct Result = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(("#dlgQuotation::dlgQuotation_FormClosing - SQL:" + error.Message));
            }            
        }

        #endregion

        #region method setTabSpace - Funk. Napl. Tab Space
        /// <summary>
        /// Fills the delivery-place fields from the selected client. This is skipped entirely while
        /// isFromSetup is true.
        /// </summary>
        private void setTabSpace(object sender, EventArgs e)
        {

            // Napln miesto dodavky
            Definitions.TDataSetStruct tblUser;
            
            
            if (!isFromSetup)
            {

                try
                {
                    // The query text comes from a language-package lookup and is formatted with
                    // the selected client's ID. If no row is returned, Rows[0] throws and the
                    // catch clears the field.
                    tblUser= DatabaseUtils.DBUtils.GetDataSet(string.Format(GV.gv.lng.TranslateOneValue((int)pEnums.SqlPackages.posta506), Functions.ComboSelValue(placeclient).ToString()));
                    // An empty Psc value leaves the current text unchanged instead of blanking it.
                    if (tblUser.dataSet.Tables[0].Rows[0]["Psc"].ToString() != "")
                        txtPsc.Text=tblUser.dataSet.Tables[0].Rows[0]["Psc"].ToString();
                }
                catch
                {
                    txtPsc.Text = "";
                }
                try
                {

                    // The address is built only when the Ulica column is non-empty. Any exception,
                    // including an empty result, clears txtAddress.
                    tblUser = DatabaseUtils.DBUtils.GetDataSet(string.Format(GV.gv.lng.TranslateOneValue((int)pEnums.SqlPackages.posta1587), Functions.ComboSelValue(placeclient).ToString()));
                    if (tblUser.dataSet.Tables[0].Rows[0]["Ulica"].ToString() != "")
                    {
                        DataRow Drow = tblUser.dataSet.Tables[0].Rows[0];

                        // Traced example: with column 26 = A, Ulica = U, column 0 = Z and column
                        // 25 = P, the text becomes Z, U and P in order, each joined by
                        // DEF_STREET_SEPARATOR, with A placed before U. If column 26 is empty, the
                        // previous txtAddress text is kept and columns 0 and 25 are added around
                        // it.
                        if(Drow[26].ToString() !="")
                            txtAddress.Text = Drow[26].ToString() + DEF_STREET_SEPARATOR + Drow["Ulica"].ToString();

                        if(Drow[0].ToString() != "")
                            txtAddress.Text = Drow[0].ToString() + DEF_STREET_SEPARATOR + txtAddress.Text;

                        if(Drow[25].ToString() != "")
                            txtAddress.Text = txtAddress.Text + DEF_STREET_SEPARATOR + Drow[25].ToString();
                    }
                }
                catch
                {
                    txtAddress.Text = "";
                }
            }
        }
        #endregion

        #region method refreshGrid - Funkcia napolni Grid
        /// <summary>
        /// curID is the line ID to reselect after reloading; -1 leaves the grid's default position.
        /// </summary>
        private void refreshGrid(int curID)
        {
            // Naplnime zoznam
            Definitions.TDataSetStruct DataInSet = DatabaseUtils.DBUtils.GetDataSet(GV.gv.lng.TranslateOneValue((int)pEnums.SqlPackages.offertLines700) + recID.ToString());
            
            // A non-zero result skips the grid rebuild and only logs, but the button states and
            // refreshGrid1 below still run.
            if (DataInSet.BasePackage.Result == 0)
            {
                // preklad textu
                foreach (DataRow data in DataInSet.dataSet.Tables[0].Rows)
                {
                    // Rows without RTF content show an empty value. Otherwise the stored value is
                    // passed through the language translator for display.
                    if(data["rtfvalue"].ToString().Trim() == "")
                        data["value"] = "";
                    else
                        data["value"] = pLanguageClass.lngMain.TranslateOneValue(data["value"].ToString());
                }

                GridFunctions.GetGridProperties(datagrid,this.Name);
                // "ida" is the key column used by CurrentID and Locate, and rows are shown in
                // ascending rowindex order, which the move buttons rely on.
                datagrid.Setup(DataInSet.dataSet, "ida", GV.gv.UserData.HeadersMultiline);
                datagrid.InitialOrdering(datagrid.Columns["rowindex"], pCommon.TOrderType.asc);

                if (curID != -1)
                    datagrid.Locate("ida", curID);
                
            }
            else
            {
                FileUtils.WriteInLogIMA(("#dlgQuotation::refreshGrid - SQL:" + DataInSet.BasePackage.LogMessage));
            }           
            

            // Edit and delete are available only when at least one line exists.
            btnEdit.Enabled = (datagrid.Rows.Count > 0);
            btnDelete.Enabled = (datagrid.Rows.Count > 0);

            refreshGrid1();
        }
        #endregion

        #region method btnAdd_Click - Event Click - pre ADD Button
        /// <summary>
        /// Serves both add and edit: when sender is btnEdit, the current line is edited; otherwise
        /// recIDData stays -1 and a new line is created for this offer.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string theTable = "offertsubs";

            dlgQuotationLine OffDataLine = new dlgQuotationLine();

            try
            {
                // SyncGrid is turned off while the line dialog is open and restored in finally.
                SyncGrid = false;
                // Priprava premennych
                int recIDData = -1;
                // Kontrola ak je record uz v edite
                if (sender == btnEdit)
                {
                    // A line locked elsewhere aborts the edit silently; the finally block still
                    // runs.
                    if (Locking.IsRecordLocked(theTable, datagrid.CurrentID))
                        return;
                    else
                    {
                        bool successData = Locking.LockRecord(theTable, datagrid.CurrentID);
                        recIDData=datagrid.CurrentID;
                    }
                }
                // Prepocitame velkost
                if (OffDataLine.Setup(recIDData, recID)==0)
                {
                    // A Setup result of 0 means the line dialog is ready. After OK, the grid
                    // reloads and reselects the line the dialog saved.
                    DialogResult dr = OffDataLine.ShowDialog();
                    // Ak ok ulozime
                    if (OffDataLine.DialogResult == DialogResult.OK)
                    {
                        refreshGrid(OffDataLine.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception error)
            {
                DialogResult dr1 = gf.pMessage(GV.gv.lng.TranslateOneValue((int)pEnums.SqlPackages.Error29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("#dlgQuotation::btnAdd_Click - SQL:" + error.Message);
            }
            finally
            {
                // The finally block releases this user's lock on the current row whether the
                // dialog succeeded, was cancelled or threw.
                Locking.UnlockOwnRecord(theTable, datagrid.CurrentID);
                SyncGrid = true;
                OffDataLine.Dispose();
            }
        }
        #endregion

        #region method btnDelete_Click - Event Click - Button pre DELETE
        /// <summary>
        /// Deletion is refused silently when the line is locked, and otherwise requires a Yes
        /// confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Skontrolujem ci bol zmazany
            if (Locking.IsRecordLocked("offertsubs", datagrid.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After the delete, the grid reloads with -1 because the removed row can no longer
                // be located.
                int iRowChanged = DatabaseUtils.DBUtils.DeleteRecord("offertsubs", "ida", datagrid.CurrentID, false, true, true);
                refreshGrid(-1);
            }

        }
        #endregion

        #region datagridSub_CellDoubleClick
        private void datagridSub_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices come from header clicks and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Column and cell lookups use datagrid, not the sender. A double-click on the
                // value column shows the RTF text read-only, and only when RTF content exists.
                if (e.ColumnIndex == datagrid.Columns["value"].Index)
                {
                    if (datagrid.Rows[e.RowIndex].Cells["rtfvalue"].Value.ToString() != "")
                    {
                        dlgViewRtf ViewDialog = new dlgViewRtf();
                        Functions.SetRtfValue(ViewDialog.rtbText, datagrid.Rows[e.RowIndex].Cells["rtfvalue"].Value);
                        DialogResult dr = ViewDialog.ShowDialog();
                        ViewDialog.Dispose();
                    }
                }
                else
                    btnAdd_Click(btnEdit, null);
            }
        }
        #endregion

        #region method btnGridSetting_Click - Event Click - Button pre GridSetting
        private void btnGridSetting_Click(object sender, EventArgs e)
        {
            // Opens the layout editor for the lines grid, stored under this form's name.
            GridFunctions.EditGridProperties(datagrid, this.Name);
        }
        #endregion

        #region method dagridSec_CurrentCellChanged - Event Current cell is changed
        private void dagridSec_CurrentCellChanged(object sender, EventArgs e)
        {
            // Reloads the lines while keeping the current row selected.
            refreshGrid(datagrid.CurrentID);

        }
        #endregion

        #region method btnMoveUp_Click - Event Click - Button pre Move UP
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // The top row cannot move up.
            if (datagrid.SelectedRows.Count > 0 && datagrid.SelectedRows[0].Index > 0)
            {
                datagrid.SuspendLayout();
                // rowindex is first renumbered to the current visual positions so the swap below
                // works on consecutive values.
                ResetGridIndex();
                int tmprecID = datagrid.CurrentID;
                // Example: moving the row at position 3 up sets its rowindex to 2 and gives the
                // row at position 2 the value 3. The commit saves all rows, and the reload sorts
                // by rowindex and reselects the moved line.
                datagrid.SelectedRows[0].Cells["rowindex"].Value = datagrid.SelectedRows[0].Index - 1;
                datagrid.Rows[datagrid.SelectedRows[0].Index - 1].Cells["rowindex"].Value = datagrid.SelectedRows[0].Index;
                CommitGridIndex();
                datagrid.ResumeLayout();
                refreshGrid(tmprecID);
            }
        }
        #endregion

        #region method btnMoveDown_Click - Event Click - Button pre Move Down
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            // The last row cannot move down.
            if (datagrid.SelectedRows.Count > 0 && datagrid.SelectedRows[0].Index < datagrid.Rows.Count - 1)
            {
                datagrid.SuspendLayout();
                ResetGridIndex();
                int tmprecID = datagrid.CurrentID;
                // Example: moving the row at position 1 down sets its rowindex to 2 and gives the
                // row at position 2 the value 1, before committing and reloading.
                datagrid.SelectedRows[0].Cells["rowindex"].Value = datagrid.SelectedRows[0].Index + 1;
                datagrid.Rows[datagrid.SelectedRows[0].Index + 1].Cells["rowindex"].Value = datagrid.SelectedRows[0].Index;

                CommitGridIndex();
                datagrid.ResumeLayout();
                refreshGrid(tmprecID);
            }
        }
        #endregion

        #region method ResetGridIndex - Reset pri zmene indexu stlpca

        /// <summary>
        /// Renumbers rowindex to each row's grid position, 0 first, so stored gaps or duplicates
        /// are removed before a swap.
        /// </summary>
        private void ResetGridIndex()
        {
            foreach (DataGridViewRow data in datagrid.Rows)
            {
                data.Cells["rowindex"].Value = data.Index;
            }
        }
        #endregion

        #region method CommitGridIndex - Zapis Noveho Indexu
        /// <summary>
        /// Writes every row's rowindex back to offertsubs inside one transaction, so a reorder is
        /// saved completely or not at all.
        /// </summary>
        private void CommitGridIndex()
        {
        try
            {
                // Spustime transakciu
                Definitions.TTransactionStruct Result =DatabaseUtils.DBUtils.BeginTransaction();
                foreach (DataGridViewRow data in datagrid.Rows)
                {
                    // A new command is created per row, each bound to the shared transaction and
                    // keyed by the row's ida value.
                    DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    command.CommandText = "UPDATE offertsubs SET rowindex = ?RowIndex WHERE ID=?ID ";
                    // Pociatocna hodnota
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID", data.Cells["ida"].Value));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("RowIndex", data.Cells["rowindex"].Value));
                    int iRowChanged = command.ExecuteNonQuery();
                }
                // A failed update rolls back every row, logs the error, and leaves the grid
                // showing the unsaved order until the caller's reload.
                Definitions.TBaseStruct ResultCom = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception error)
            {
                FileUtils.WriteInLogIMA("#dlgQuotation::CommitGridIndex - SQL:" + error.Message);
                Definitions.TBaseStruct ResultRoll = DatabaseUtils.DBUtils.Rollback();
            }
 
        }
        #endregion

        /// <summary>
        /// Changing tabs only refreshes through refreshGrid1; the lines grid is not reloaded.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshGrid1(); 
        }
     }
}
