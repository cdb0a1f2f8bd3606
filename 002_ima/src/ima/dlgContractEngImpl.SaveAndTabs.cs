/*
 * Saves the contract dialog's header record and runs its left-hand navigation and its component
 * and paperwork tabs. SaveData checks that a name is filled in, turns checkboxes, text boxes, date
 * pickers and rich-text content into parameters of one UPDATE on tContractEngImpl keyed by recID,
 * and commits or rolls back through the shared DBUtils transaction. The navigation labels in
 * panel27 switch tcMain by their Tag, and selecting the components or paperwork tab reloads that
 * grid from the database, filtered by recID. The add and edit handlers lock the current grid row,
 * open a line dialog modally, refill the grid on OK, and in finally unlock the row, restore
 * SyncGrid and dispose the dialog. On closing, grid layouts are saved and, while DelRecOnExit is
 * still set, the record is deleted.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;

namespace ima
{
    public partial class dlgContractEngImpl : Repository.dlgBase 
    {
        /// <summary>
        /// Returns true only when the update, the key lookup and the commit all succeed. It returns
        /// false when the name is empty on the basic data tab or when the try block throws. The
        /// parameters are built before the try, so only execution, key lookup and commit are
        /// covered by the rollback.
        /// </summary>
        private bool SaveData()
        {
            // Opens the shared transaction. The command joins it below through
            // DBUtils.dbTransaction, and Commit or Rollback ends it.
            Utils.Definitions.TTransactionStruct TrStruct = DatabaseUtils.DBUtils.BeginTransaction();
            // Reset on every save; it is set true only when the working-hours text is empty.
            canSendEmail = false;
            // Selects all text in the inner editors before the SelectedText check below.
            rteWorkingHours.re.SelectAll();
            rteOffice.re.SelectAll();

            // The name is required only while the basic data tab is showing; from any other tab an
            // empty name gets through.
            if (textBox1.Text.Trim() == "" && tcMain.SelectedTab == tpBasicData)
            {
                DialogResult Req = Utils.gf.pMessage("Fill in the name.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // An empty working-hours text does not block the save. It only records a message and a
            // target tab and sets canSendEmail, which are read elsewhere.
            if (rteWorkingHours.SelectedText.Trim() == "")
            {
                requiredMessage = "Fill in the subject.";
                requiredtab = tpSubject;
                canSendEmail = true;
            }

            DbCommand InsertCommand = null;
            InsertCommand = DatabaseUtils.DBUtils.CommandUpdate();
            // The row is picked by recID, which is concatenated into the text; every field value
            // is passed as a parameter.
            InsertCommand.CommandText = "UPDATE tContractEngImpl SET fkPartner = @Partner, fName = @Name, fFixed_Price = @Price,  fInterval_Of_Validity = @Validity, fSubject_Of_Agreement_Abb = @Abb, fSubject_Of_Agreement = @SubjectOfAgreement, fWorkingHours = @Hours, fEngineering_Consulting = @eng, fUltrasonic_Testing = @ult, fRadiography = @rad, fHydraulic_Testing = @hyd, fOffice_Services = @office, fCancel_Fixed_Price = @cancelprice,  fPreliminary_Preparation = @prelim, fSupervision = @superv, fMeasurement_And_Inspection = @measuring, fWitness_Trial_Welding = @witness, fOff_Site_Services = @Offline, fOn_Site_Services = @Onsite, fReview_Of_Documentation = @review, fReview_Of_Isometric_Plan =@ReviewOf, fInterval_Of_Validity_Time = @ValidityTime, fSubject_Time = @Subjecttime, fBasis_(Title_Of_Document) = @Basis, fRemark = @Remark WHERE pkID = " + recID.ToString();
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("fkPartner", Functions.ComboSelValue(cboPartner)));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fName", textBox1.Text));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("fFixed_Price", cbFixedPrice.Checked));
            // The validity interval is stored as the raw text of the picker's inner text box, not
            // as a date value.
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fInterval_Of_Validity", dateInterval.tb.Text));
            // Rich-text fields are saved as RTF markup, so their formatting survives a reload.
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fSubject_Of_Agreement_Abb",rteAbb.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fSubject_Of_Agreement",rteSubject.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fWorkingHours",rteWorkingHours.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fEngineering_Consulting",rteEngin.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fUltrasonic_Testing",rteUTTesting.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fOffice_Services",rteOffice.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fCancel_Fixed_Price",rteCancel.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fPreliminary_Preparation",rtePrelim.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fSupervision",rteSupervision.Rtf));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("fIVT_Extra_Time",cbExtraTimeIVT.Checked));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("fSalePrice",cbSalePrice.Checked));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("fMaterialAssembly",cbMatAssembly.Checked));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("fOff_Site_Services",cbOfflineSrv.Checked));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("fOn_Site_Services",cbOnsiteSrv.Checked));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("fSigned", dtSigned.Value));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fInterval_Of_ValidityTime",textBox2.Text));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fSubject_Time1",textBox4.Text));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fBasisDoc",textBox3.Text));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("fRemark",textBox5.Text));
            InsertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("fDate", dateTimePicker2.Value));

            try
            {
                // Binds the command to the transaction opened at the start of the method.
                InsertCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                InsertCommand.ExecuteNonQuery();

                // For a new record (recID -1), the key is looked up after the statement runs and
                // before the commit, inside the same transaction.
                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("tContractEngImpl","pkID"); // its new - return new ID

                // DelRecOnExit is cleared only after a commit, so closing the dialog keeps a
                // successfully saved row.
                Utils.Definitions.TBaseStruct BaseMsg = DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
                return true;
            }
            catch (Exception xx)
            {
                // Undoes the open transaction and logs the message; the caller receives false.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgContractEngImpl: Unable to update record. " + xx.Message);
                return false;
            }
        }

        /// <summary>
        /// Stores the layout of each of the six grids under this form's Name before any deletion
        /// runs.
        /// </summary>
        private void dlgContractEngImpl_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(gridView1, this.Name);
            GridFunctions.SaveGridProperties(gridView2, this.Name);
            GridFunctions.SaveGridProperties(grdAddresses, this.Name);
            GridFunctions.SaveGridProperties(ggItemComponents, this.Name);
            GridFunctions.SaveGridProperties(ggItemPaper1, this.Name);
            GridFunctions.SaveGridProperties(ggItemPaper2, this.Name);

            // In this file only SaveData's commit clears DelRecOnExit, so a dialog that was never
            // saved removes its row here.
            if (DelRecOnExit)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord("tContractEngImpl", "pkID", recID, false, false, true); // record is deleted
            }
            // This call is guarded: a failure rolls back the shared transaction and is logged
            // instead of interrupting the close.
            try
            {
                if (DelRecOnExit)
                {
                    int res1 = DatabaseUtils.DBUtils.DeleteRecord("tContractEngImpl", "pkID", recID, false, false, true);
                }
            }
            catch (Exception xx)
            {
                Utils.Definitions.TBaseStruct BaseMsg = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgContractEngImpl:Unable to delete linked items. " + xx.Message);
            }
        }

        /// <summary>
        /// Highlights a navigation label in bold with the hover colour. A label that already
        /// carries the pressed colour is left alone, so the selected entry keeps its look.
        /// </summary>
        private void HeaderMouseDown(object sender, EventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Restores the default colour and regular font unless the label is the pressed one.
        /// </summary>
        private void HeaderMouseLeave(object sender, EventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Regular);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }


        /// <summary>
        /// The pressed colour marks the active entry, so clicking the label that is already active
        /// does nothing. The label's Tag holds the tab index: a Tag of "2" converts to 2 and
        /// selects the third tab of tcMain.
        /// </summary>
        private void btnClick(object sender, MouseEventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Resets every other label first, so only one label ends up pressed.
                SetAllbtnLabelsUp();
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Changing SelectedIndex raises tcMain_SelectedIndexChanged, which may reload a
                // grid.
                tcMain.SelectedIndex = Convert.ToInt32((sender as pComponents.pLabel).Tag);
            }
        }

        /// <summary>
        /// Walks the controls of panel27 and returns every pLabel to its default colour and regular
        /// font, except the one tagged "SettingsLabel". A null Tag makes ToString throw; the empty
        /// catch leaves LblTag as "", so such a label is reset too.
        /// </summary>
        public void SetAllbtnLabelsUp()
        {
            for (int i = 0; i < panel27.Controls.Count; i++)
            {
                if (panel27.Controls[i] is pComponents.pLabel)
                {
                    string LblTag = "";
                    try { LblTag = (panel27.Controls[i] as pComponents.pLabel).Tag.ToString(); }
                    catch { }
                    if (LblTag != "SettingsLabel")
                    {
                        (panel27.Controls[i] as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
                        (panel27.Controls[i] as pComponents.pLabel).Font = new Font((panel27.Controls[i] as pComponents.pLabel).Font, FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// Only the components and paperwork tabs trigger a load; other tabs need nothing here.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the grid's current id so the same row is selected again after the reload.
            if (tcMain.SelectedTab == tpComponents) FillComponents(gridView1.CurrentID);
            if (tcMain.SelectedTab == tpPaperwork) FillPaperWork(gridView2.CurrentID);
        }

        // ---- Components Tab Implementation --------------------------------

        private void FillComponents(int Id)
        {
            Utils.Definitions.TDataSetStruct DSet;
            // When another tab is showing, this presses lblComponents. Its tab change raises
            // tcMain_SelectedIndexChanged, which can run a nested load before this call goes on.
            if (tcMain.SelectedTab != tpComponents) btnClick(lblComponents, null);
            // Loads every column of the item rows that belong to the current record.
            DSet = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tContractEngImpl_Items WHERE fkContractEngImpl = " + recID.ToString());
            // A Result of 0 is treated as success. On any other value the grid keeps its previous
            // contents and the error is logged.
            if (DSet.BasePackage.Result == 0)
            {
                // The saved layout is applied before Setup binds the new data.
                GridFunctions.GetGridProperties(gridView1, this.Name);
                gridView1.Setup(DSet.dataSet, "tContractEngImpl_Items", GV.gv.UserData.HeadersMultiline);
                // An Id of -1 means there is no particular row to select.
                if (Id != -1) gridView1.Locate("tContractEngImpl_Items", Id);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in Row Load " + DSet.BasePackage.LogMessage);
            }
            // Edit and delete are enabled only while the grid has rows, whether or not the load
            // just succeeded.
            btnEditBD.Enabled = gridView1.Rows.Count > 0;
            btnDelBD.Enabled = gridView1.Rows.Count > 0;
        }

        /// <summary>
        /// Shared by add and edit. With btnEditBD as sender, the current row is locked and opened
        /// for editing; with any other sender, the dialog starts with id -1.
        /// </summary>
        private void btnAddComponent_Click(object sender, EventArgs e)
        {

            string tableName = "tContrEngImplItem";
            dlgContrEngImplPriceLine dlgContrEngImplPriceLine = new dlgContrEngImplPriceLine();
            try
            {
                SyncGrid = false;
                int id = -1;

                if (sender == btnEditBD)
                {
                    // If the row is locked elsewhere the method returns, but the finally block
                    // still runs.
                    if (Locking.IsRecordLocked(tableName, gridView1.CurrentID)) return;
                    bool lockres = Locking.LockRecord(tableName, gridView1.CurrentID);
                    id = gridView1.CurrentID;
                }

                // A Setup result of 0 means the dialog is ready; any other value shows the insert
                // error instead.
                if (dlgContrEngImplPriceLine.Setup(id, recID, "SetItem") == 0)
                {
                    dlgContrEngImplPriceLine.ShowDialog();
                    if (dlgContrEngImplPriceLine.DialogResult == DialogResult.OK)
                    {
                        // Refills the grid and selects the row the dialog finished on.
                        FillComponents(dlgContrEngImplPriceLine.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception xx)
            {
                Utils.gf.pMessage("Unable to create Dialog Window", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("dlgContractEngImpl: Unable to create Dialog Window" + xx.Message);
            }
            finally
            {
                // Runs on every path, including add and the early return, using whatever row is
                // current at that moment.
                bool unlockres = Locking.UnlockOwnRecord(tableName, gridView1.CurrentID);
                SyncGrid = true;
                dlgContrEngImplPriceLine.Dispose();
            }
        }


        /// <summary>
        /// Skips locked rows and asks for confirmation. After deleting, it refills the grid without
        /// selecting any row.
        /// </summary>
        private void DelComponent(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("tContrEngImplItem", gridView1.CurrentID)) return;
            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int result = DatabaseUtils.DBUtils.DeleteRecord("tContrEngImplItem", "tContractEngImpl_Items", gridView1.CurrentID, false, true, true);
                FillComponents(-1);
            }
        }


        private void gridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so double-clicking a header does not open the editor.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                btnAddComponent_Click(btnEditBD, null);
        }

        private void btnEditBD_Click(object sender, EventArgs e)
        {
            // Opens editing of the stored layout of gridView1 under this form's name.
            GridFunctions.EditGridProperties(gridView1, this.Name);
        }

        private void btnTableupBD_Click(object sender, EventArgs e)
        {
            // Reloads the grid without selecting any row.
            FillComponents(-1);
        }

        // ---- Paperwork Tab Implementation

        private void FillPaperWork(int Id)
        {
            Utils.Definitions.TDataSetStruct DSet;
            // Switches to the paperwork tab in the same way FillComponents does, which can also
            // start a nested load.
            if (tcMain.SelectedTab != tpPaperwork) btnClick(lblPaperwork, null);
            DSet = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tContractEngImpl_Paperwork WHERE fkContractEngImpl = " + recID.ToString());
            if (DSet.BasePackage.Result == 0)
            {
                // Fills each row's CName from its numeric fType through the tDocHardSoftType enum
                // translation, before the grid is bound.
                foreach (DataRow r in DSet.dataSet.Tables[0].Rows)
                {
                    r["CName"] = ima.Translate.TransEnumName("tDocHardSoftType", Convert.ToInt32(r["fType"]));
                }

                GridFunctions.GetGridProperties(gridView2, this.Name);
                gridView2.Setup(DSet.dataSet, "tContractEngImpl_Items", GV.gv.UserData.HeadersMultiline);
                if (Id != -1) gridView2.Locate("tContractEngImpl_Items", Id);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in Row Load " + DSet.BasePackage.LogMessage);
            }
            btnEditDocuments.Enabled = gridView2.Rows.Count > 0;
            btnDelDocuments.Enabled = gridView2.Rows.Count > 0;
        }

        /// <summary>
        /// Same add/edit flow as the components tab, keyed on btnEditDocuments and gridView2.
        /// </summary>
        private void btnAddPaperWork_Click(object sender, EventArgs e)
        {

            string tableName = "tContrEngImplItem";
            dlgContrEngImplPriceLine dlgContractEngImpl_Paper = new dlgContrEngImplPriceLine();
            try
            {
                SyncGrid = false;
                int id = -1;

                if (sender == btnEditDocuments)
                {
                    if (Locking.IsRecordLocked(tableName, gridView2.CurrentID)) return;
                    bool lockres = Locking.LockRecord(tableName, gridView2.CurrentID);
                    id = gridView2.CurrentID;
                }

                if (dlgContractEngImpl_Paper.Setup(id, recID, "SetItem") == 0)
                {
                    dlgContractEngImpl_Paper.ShowDialog();
                    if (dlgContractEngImpl_Paper.DialogResult == DialogResult.OK)
                    {
                        FillPaperWork(dlgContractEngImpl_Paper.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception xx)
            {
                Utils.gf.pMessage("Unable to create Dialog Window", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("dlgContractEngImpl:Unable to create Dialog Window" + xx.Message);
            }
            finally
            {
                // Unlocks the row that is current in gridView2 on every exit path.
                bool unlockres = Locking.UnlockOwnRecord(tableName, gridView2.CurrentID);
                SyncGrid = true;
                dlgContractEngImpl_Paper.Dispose();
            }
        }


        /// <summary>
        /// Same delete flow as DelComponent, applied to the current row of gridView2.
        /// </summary>
        private void DelPaperWork(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("tContrEngImplItem", gridView2.CurrentID)) return;
            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int result = DatabaseUtils.DBUtils.DeleteRecord("tContrEngImplItem", "tContractEngImpl_Items", gridView2.CurrentID, false, true, true);
                FillPaperWork(-1);
            }
        }


        private void gridView2_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header cells, as the components grid does.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                btnAddPaperWork_Click(btnEditDocuments, null);
        }

        private void btnEditDocuments_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gridView2, this.Name);
        }

        private void btnUpdateDocuments_Click(object sender, EventArgs e)
        {
            // Reloads the paperwork grid without selecting any row.
            FillPaperWork(-1);
        }

        private void btnAddress_Click(object sender, EventArgs e)
        {
            // Does nothing until a partner is chosen; the combo must yield an id of 1 or more.
            if (Functions.ComboSelValue(cboPartner) < 1) return;

            ima.dlgSelectPartnerAddress dlgSelectPartnerAddress = new dlgSelectPartnerAddress();

            try
            {
                SyncGrid = false;
                int fkAddress = -1;

                // Starts from address -1 and passes the partner, this record and the table and
                // column names the dialog works on.
                if (dlgSelectPartnerAddress.Setup(fkAddress, Functions.ComboSelValue(cboPartner), recID, "tContractEngImplAddress", "fPartner_address", "fPartner_address_Name") == 0)
                {
                    dlgSelectPartnerAddress.ShowDialog();
                    if (dlgSelectPartnerAddress.DialogResult == DialogResult.OK)
                    {
                        // On OK, refreshes the address list using the id the dialog finished with.
                        UpdateAddresses(dlgSelectPartnerAddress.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception xx)
            {
                Utils.gf.pMessage("Unable to create Dialog Window", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("dlgSelectPartnerAddress: Unable to create Dialog Window" + xx.Message);
            }
            finally
            {
                // No row lock is taken here, so finally only restores SyncGrid and disposes the
                // dialog.
                SyncGrid = true;
                dlgSelectPartnerAddress.Dispose();
            }
        }
    }
}
