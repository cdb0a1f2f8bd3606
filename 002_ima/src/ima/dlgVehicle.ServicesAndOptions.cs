/*
 * Event handlers for the vehicle dialog's lookup, options, services and document areas. Small
 * lookup dialogs add a new value, after which the matching combo is refilled and set to the new
 * record. Tab and refresh handlers load each page's data only when that page is shown or
 * refreshed. The services grid is filled for the current vehicle recID; add and edit go through
 * dlgVehService under a record lock, and delete asks for confirmation first. SyncGrid is set false
 * while a dialog is open and set back to true in every finally block.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using FastReport.Utils;
using GV;
using Repository;
using Utils;
using Utils.Definitions;
using DBUtils=DatabaseUtils.DBUtils;

#endregion

namespace ima
{
    public partial class dlgVehicle : dlgLeftMenuBase
    {
        /// <summary>
        /// Adds a new trailer brake system value. A Setup result of 0 shows the dialog and -1
        /// reports an insert error. Any other result closes silently.
        /// </summary>
        private void tb7_Click(object sender, EventArgs e)
        {
            dlgVehicleTrailerBreakSystem dlg = new dlgVehicleTrailerBreakSystem();
            try
            {
                SyncGrid = false;

                // insert new record
                int result=dlg.Setup(-1);

                if (result == 0)
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {

                        // The combo is refilled before it is selected, so the new record is in its
                        // list when SelectedValue is set to dlg.recID.
                        Functions.FillCombo(this.cbLupaTypeOfTrailerBreakSystem,@"PersistentLookUps",@"DESCRIPTION",@"TABLENAME = 'bTrailerBreakSystem' AND TABLEFIELD = 'TTrailerBreakSystem'", false, true);
                        this.cbLupaTypeOfTrailerBreakSystem.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    if(result==-1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.UnexpectedErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("TVehicleRepository.dlgVehicle:tb7_Click: " + ex.Message);
            }
            finally
            {
                // The finally block runs on success, on error and on the silent path alike, so
                // syncing is always restored and the dialog always disposed.
                SyncGrid = true;
                dlg.Dispose();
            }
        }
        /// <summary>
        /// Same insert-then-reselect pattern as the trailer brake handler, applied to the gear
        /// shift type lookup.
        /// </summary>
        private void tb1_Click(object sender, EventArgs e)
        {
            dlgGearShiftType dlg = new dlgGearShiftType();
            try
            {
                SyncGrid = false;

                // insert new record
                int result=dlg.Setup(-1);

                if (result == 0)
                {
                    DialogResult dr = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {

                        Functions.FillCombo(this.cbLupaGearShiftType, @"PersistentLookUps", @"DESCRIPTION", @"TABLENAME = 'bGearType' AND TABLEFIELD = 'TGearType'", false, true);
                        this.cbLupaGearShiftType.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    if(result==-1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr1 = gf.pMessage(GV.gv.UnexpectedErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("TVehicleRepository.dlgVehicle:tb1_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }
        /// <summary>
        /// Adds a traction value but refills cbLupaTyreType. The display text is the trimmed
        /// DESCRIPTION and AUXILIARY joined by a space, so "Winter " and " 4x4" show as "Winter
        /// 4x4".
        /// </summary>
        private void toolButton23_Click(object sender, EventArgs e)
        {
            
            dlgVehTraction dlg = new dlgVehTraction();
            try
            {
                SyncGrid = false;

                // insert new record
                int result=dlg.Setup(-1);

                if (result == 0)
                {
                    DialogResult dr = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {

                        Functions.FillCombo(this.cbLupaTyreType,@"PersistentLookUps",@"RTRIM(LTRIM(DESCRIPTION)) + N' '  +RTRIM(LTRIM(AUXILIARY))",@"TABLENAME = 'bVehTraction' AND TABLEFIELD = 'TTraction'", false, true);
                        this.cbLupaTyreType.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    if(result==-1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr1 = gf.pMessage(GV.gv.UnexpectedErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("TVehicleRepository.dlgVehicle:toolButton23_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Adds a colour. The multi-column combo lists entries as "DESCRIPTION (AUXILIARY)" and
        /// leaves out rows whose RECORDSTATUS equals GV.gv.DeletedStatus.
        /// </summary>
        private void tb10_Click(object sender, EventArgs e)
        {
            dlgVehColor dlg = new dlgVehColor();
            try
            {
                SyncGrid = false;

                // insert new record
                int result=dlg.Setup(-1);

                if (result == 0)
                {
                    DialogResult dr = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {

                        Functions.FillMultiColumnCombo(this.cbLupaColor,"PersistentLookUps","DESCRIPTION + ' (' + AUXILIARY + ')'","TABLENAME = 'bVehColor' AND TABLEFIELD = 'TColor' AND RECORDSTATUS <> '" + GV.gv.DeletedStatus + "'",false,false);
                        this.cbLupaColor.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    if(result==-1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr1 = gf.pMessage(GV.gv.UnexpectedErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("TVehicleRepository.dlgVehicle:tb10_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }
        /// <summary>
        /// Loads a tab's data only when that tab is selected. Each later reselection reloads it, so
        /// edits made elsewhere show up. The Options tab fills all three option lists at once.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabOptions)
            {
                FillMainOptions(-1);
                FillSafetyOptions(-1);
                FillComfortOptions(-1);
            }
            if (tabControl1.SelectedTab == tabNotes)
            {
                FillRemarks( -1);
            }
            if (tabControl1.SelectedTab == tabProperty)
            {
                FillProperty( -1);
            }
            if (tabControl1.SelectedTab == tabTaxInsurance)
            {
                FillTaxInsurance(-1);
            }
            if (tabControl1.SelectedTab == tabMileage)
            {
                FillMileage(-1);
            }
            if (tabControl1.SelectedTab == tabFuelConsumption)
            {
                FillFuelConsumption(-1);
            }
            if (tabControl1.SelectedTab == tabPictures)
            {
                FillDocuments(-1);
            }
            if (tabControl1.SelectedTab == tabServices)
            {
                FillServices(-1);
            }
            if (tabControl1.SelectedTab == tabCustomFields)
            {
                FillCustomFields(-1);
            }
        }

        /// <summary>
        /// Fills vehicle fields with the defaults stored on the chosen bVehType row.
        /// </summary>
        private void cbLupaVehicleType_SelectedValueChanged(object sender, EventArgs e)
        {
            // This runs before the loading guard, so the edit button follows cbLupaVehicleModel
            // even while data is loading.
            tbEditVehicleModel.Enabled = cbLupaVehicleModel.SelectedValue != null &&
                                         cbLupaVehicleModel.SelectedValue != DBNull.Value;

            // While mLoadingData is set, the type defaults are not copied, so values being loaded
            // are not overwritten.
            if (mLoadingData)
                return;

            var idCode = Functions.ComboSelValue(cbLupaVehicleType);
            // A value below 1 (for example no selection) stops here before any query.
            if (idCode < 1)
                return;

            TDataSetStruct dataSet =
                DBUtils.GetDataSet(@"SELECT * FROM bVehType WHERE RECID = " + idCode.ToString());

            DataRow row = dataSet.dataSet.Tables[0].Rows[0];

            // Each column is copied only when it is non-blank after trimming, so an empty default
            // leaves the user's current value as it is.
            if(row["TRBS"].ToString().Trim() != "")
                tbTrailerBreakingSystem.Text = row["TRBS"].ToString();

            if (row["DOORS"].ToString().Trim() != "")
                tbDoors.Text = row["DOORS"].ToString();


            if (row["GEARSHIFT"].ToString().Trim() != "")
                Functions.SetComboValue(cbLupaGearShiftType, row["GEARSHIFT"]);

            // TRBS feeds both the text box above and this combo.
            if (row["TRBS"].ToString().Trim() != "")
                Functions.SetComboValue(cbLupaTypeOfTrailerBreakSystem, row["TRBS"]);

            if (row["NRPASS"].ToString().Trim() != "")
                tbNoPass.Text =row["NRPASS"].ToString();

            if (row["POWER"].ToString().Trim() != "")
                udPower.Value = Convert.ToDouble(row["POWER"]);
        }

        /// <summary>
        /// Re-evaluates CanSetCustomer whenever the ownership check box changes.
        /// </summary>
        private void tbCustomerOwns_CheckedChanged(object sender, EventArgs e)
        {
            bool res = CanSetCustomer();
        }

        #region Pictures/Files
        /// <summary>
        /// One handler serves both image buttons and tells them apart by sender. A CurrentID of -1
        /// means no uploaded document, so no viewer opens.
        /// </summary>
        private void toolButton14_Click(object sender, EventArgs e)
        {
            if (sender == btnBrowseMainPic)
            {
                if (pbVehicleImage.CurrentID != -1)
                {
                    dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
                    // The viewer is opened for table bVehicle with the picture's stored document
                    // ID.
                    dlgUploadedDocs.Setup("bVehicle", pbVehicleImage.CurrentID);
                    DialogResult dr = dlgUploadedDocs.ShowDialog();
                    dlgUploadedDocs.Dispose();
                }
                return;
            }

            if (sender == btnVehicleRegistrationDocument)
            {
                if (picVehRegistrationDocument.CurrentID != -1)
                {
                    dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
                    dlgUploadedDocs.Setup("bVehicle", picVehRegistrationDocument.CurrentID);
                    dlgUploadedDocs.ShowDialog();
                    dlgUploadedDocs.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// Reloads the physical images list and passes the current ID so the same entry can stay
        /// selected.
        /// </summary>
        private void toolButton16_Click(object sender, EventArgs e)
        {
            FillPhysImages( lVehiclePhysImage.CurrentID);
        }

        /// <summary>
        /// Reloads accessories and passes the current ID so the selection can be kept.
        /// </summary>
        private void toolButton15_Click(object sender, EventArgs e)
        {
            FillAccessories(chlAccessories.CurrentID);
        }

        /// <summary>
        /// Shows the options panel first, then moves to the group chosen by the sender's Tag.
        /// </summary>
        private void tbOptionsGroup_Click(object sender, EventArgs e)
        {
            tbOptionsPanel_Click(tbOptionsPanel, null);

            int tag;
            // With electric vehicles enabled, Tag is used as a tab index. Otherwise Tag 0, 1 or 2
            // focuses the matching group box, and any other Tag does nothing.
            if (chbUseElectricVehicle.Checked)
                tcOptions.SelectedIndex = Convert.ToInt32(((Control)sender).Tag);
            else
            {
                tag = Convert.ToInt32(((Control)sender).Tag);
                if (tag == 0)
                    gbMainOptions.Focus();
                if (tag == 1)
                    gbSafetyOptions.Focus();
                if (tag == 2)
                    gbComfortOptions.Focus();
            }
        }

        /// <summary>
        /// Refreshes only the options page that is visible and keeps its current row.
        /// </summary>
        private void tbRefreshOptions_Click(object sender, EventArgs e)
        {
            if (tcOptions.SelectedTab == tpMainOptions)
            {
                FillMainOptions(chlOptionsMain.CurrentID);
            }
            if (tcOptions.SelectedTab == tpSafetyOptions)
            {
                FillSafetyOptions(chlOptionsSafety.CurrentID);
            }
            if (tcOptions.SelectedTab == tpComfortOptions)
            {
                FillComfortOptions(chlVehicleComfortOptions.CurrentID);
            }
        }

        #region CheckBoxes
        /// <summary>
        /// Switches the consumption page between electric and fuel according to
        /// chbUseElectricVehicle. It fires on text changes, not on check changes.
        /// </summary>
        private void ResBtn_TextChanged(object sender, EventArgs e)
        {
            if (chbUseElectricVehicle.Checked)
                tpConsumption.SelectedTab = tpVehConsElectric;
            else
                tpConsumption.SelectedTab = tpFuelConsumption;

        }
        #endregion CheckBoxes
        #region Keys

        /// <summary>
        /// mHashKeys holds the set of keys now held down. KeyDown adds a key and KeyUp removes it,
        /// so Count is the number of keys pressed together.
        /// </summary>
        private void Key_KeyDown(object sender, KeyEventArgs e)
        {
            string st = "";
            if (mHashKeys == null)
                mHashKeys = new Hashtable();
            // Indexer assignment instead of Add, so key auto-repeat sending the same KeyDown again
            // does not throw.
            mHashKeys[e.KeyCode]=true;
            foreach(Keys c in mHashKeys.Keys)
                st = st + c.ToString() + " ";

            // The starter key dialog opens only when the held keys are exactly Control and Z.
            if(mHashKeys.Count==2 && mHashKeys.ContainsKey(Keys.ControlKey) && mHashKeys.ContainsKey(Keys.Z))
            {
                var dlg = new dlgStarterKey();
                dlg.Setup(recID);
                dlg.ShowDialog();
                // Cleared after the modal dialog because KeyUp events for Control and Z may reach
                // the dialog instead. Without this, those keys would stay recorded as held.
                mHashKeys.Clear();
            }
        }

        /// <summary>
        /// Creates the set if needed, so a KeyUp that comes before any KeyDown does not fail.
        /// </summary>
        private void Key_KeyUp(object sender, KeyEventArgs e)
        {
            string st = "";
            if (mHashKeys == null)
                mHashKeys = new Hashtable();
            mHashKeys.Remove(e.KeyCode);
            foreach(Keys c in mHashKeys.Keys)
                st = st + c.ToString() + " ";
        }
        #endregion Keys

        /// <summary>
        /// Loads the non-deleted services whose TParent is the current vehicle recID. locID selects
        /// that RECID afterwards, and -1 skips the locate.
        /// </summary>
        private void FillGridMain( int locID)
        {
            TDataSetStruct dataSet =
                DBUtils.GetDataSet(@"SELECT * FROM bVehServices WHERE DELETED = 0 AND TParent = " +
                    recID.ToString());

            if (dataSet.BasePackage.Result == 0)
            {
                // Saved grid properties for this form are applied before Setup binds the new data
                // set.
                GridFunctions.GetGridProperties(gvServices, Name);

                gvServices.Setup(dataSet.dataSet, "RECID", GV.gv.UserData.HeadersMultiline);
                if(locID!=-1)
                    gvServices.Locate("RECID", locID);
            }
            else
            {
                // On a database error the grid keeps its previous rows and only the log gets the
                // message.
                FileUtils.WriteInLogIMA("Database error TDefectsForm.FillGrid: "+ dataSet.BasePackage.LogMessage);
            }
            // Edit and related buttons are enabled only when the grid has rows, which is checked
            // after either branch.
            toolStripButton3.Enabled = gvServices.Rows.Count > 0;
            toolStripButton4.Enabled = gvServices.Rows.Count > 0;
        }

        #region vertical

        /// <summary>
        /// Adds a service, or edits one when the sender is toolStripButton3. Editing is refused
        /// while another session holds the row's lock.
        /// </summary>
        private void toolButton6_Click(object sender, EventArgs e)
        {
            string lockTable = "bVehServices";
            dlgVehService dlg = new dlgVehService();
            try
            {
                SyncGrid = false;
                int recid = -1;
                if (sender == toolStripButton3)
                {
                    if (Locking.IsRecordLocked(lockTable, gvServices.CurrentID))
                        return;
                    Locking.LockRecord(lockTable, gvServices.CurrentID);
                    recid = gvServices.CurrentID;
                }

                // recid -1 asks for a new service; recID passes the parent vehicle. Unlike the
                // lookup handlers, every non-zero result shows the insert error.
                int result = dlg.Setup(recid, recID);

                if (result == 0)
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The grid is reloaded and positioned on the saved record, for example a
                        // new service with RECID 57 becomes the selected row.
                        FillGridMain(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }

            }
            catch (Exception ex)
            {
                DialogResult dr1 = gf.pMessage(GV.gv.UnexpectedErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("TVehicleForm.dlgVehicle:toolButton6_Click: " + ex.Message);
            }
            finally
            {
                // The unlock runs on every exit path, using the grid's current row.
                Locking.UnlockOwnRecord(lockTable, gvServices.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Deletes the selected service after a Yes answer, unless the row is locked, then reloads
        /// the grid with no row to locate.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if(Locking.IsRecordLocked(@"bVehServices",gvServices.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int spaIntResult = DBUtils.DeleteRecord(@"bVehServices", @"RECID", gvServices.CurrentID);
                FillGridMain(-1);
            }
        }

        #endregion

        /// <summary>
        /// A RowIndex or ColumnIndex of -1 means a header was double-clicked, so it is ignored. For
        /// cells, toolStripButton3 is passed as sender so the handler takes its edit-with-lock
        /// branch.
        /// </summary>
        private void gvServices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.ColumnIndex>-1 && e.RowIndex>-1)
                toolButton6_Click(toolStripButton3,null);
        }

        private void tbServicesGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gvServices, Name);
        }

        /// <summary>
        /// Service documents are loaded only when a service row with a positive ID is current.
        /// </summary>
        private void gvServices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gvServices.CurrentID > 0)
                FillServiceDocuments(-1);
        }

        private void FillServiceDocuments(int locID)
        {
            TDataSetStruct dataSet =
                DBUtils.GetDataSet(string.Format("", gvServices.CurrentID));

            if (dataSet.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gvServiceDocuments, Name);

                gvServiceDocuments.Setup(dataSet.dataSet, "", GV.gv.UserData.HeadersMultiline);
                if (locID != -1)
                    gvServiceDocuments.Locate("", locID);
            }
            else
            {
                FileUtils.WriteInLogIMA("" + dataSet.BasePackage.LogMessage);
            }
            // Adding a document depends on there being services, while edit and delete depend on
            // there being documents.
            tbAddServiceDocument.Enabled = gvServices.Rows.Count > 0;
            tbEditServiceDocument.Enabled = gvServiceDocuments.Rows.Count > 0;
            tbDeleteServiceDocument.Enabled = gvServiceDocuments.Rows.Count > 0;
        }

        /// <summary>
        /// Ignores double-clicks on headers. A double-click on the document column with a non-blank
        /// cell opens that upload read-only, because CanChange is false. A double-click elsewhere
        /// opens the edit handler.
        /// </summary>
        private void gvServiceDocuments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == gvServiceDocuments.Columns[""].Index)
                {
                    if (gvServiceDocuments.Rows[e.RowIndex].Cells[""].Value.ToString() != "")
                    {
                        if (gvServiceDocuments.CurrentID == -1)
                            return;

                        dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
                        dlgUploadedDocs.CanChange = false;
                        dlgUploadedDocs.Setup("", Convert.ToInt32(gvServiceDocuments.Rows[e.RowIndex].Cells[""].Value.ToString()));
                        DialogResult dr = dlgUploadedDocs.ShowDialog();
                        dlgUploadedDocs.Dispose();
                        // After the viewer closes, only the current document row is refreshed.
                        RefreshServiceDocument(gvServiceDocuments.CurrentID);
                    }
                }
                else
                {
                    tbEditServiceDocument_Click(tbEditServiceDocument, null);
                }
            }
        }
    }
}
