/*
 * Loads and edits the child lists on the item dialog: technology template fields, partner links,
 * raw materials, extra units of measure, tools and operations, all keyed by the form's recID. Each
 * loader formats a query with recID and fetches a data set through DBUtils.GetDataSet. When
 * BasePackage.Result is 0 it binds the data to its grid and optionally moves to a given ID;
 * otherwise it writes the connection message to the IMA log. The edit handlers share one pattern:
 * turn SyncGrid off, lock the current row when editing an existing record, and open a detail
 * dialog set up with the row ID, or -1 for a new row. On OK they reload the grid positioned on the
 * saved ID, and in finally they release the lock, restore SyncGrid and dispose the dialog. Deletes
 * stamp a delete date and the current user's ID instead of removing rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

using ima.Properties;

namespace ima
{
    public partial class dlgItemNew : Repository.dlgLeftMenuBase
    {
        #region Technológia

        /// <summary>
        /// Builds one ucItemTemplateField per technology codelist row for the item's template, in
        /// the user's language, and stacks them in ucFields; the method only adds controls and
        /// never removes existing ones, so a second call adds a second set.
        /// </summary>
        private void GetTechDescriptor()
        {
            string SqlString = string.Format(A.c_SelectXFromTechCodelistByLanguageIDForItemTemplate, GV.gv.UserData.LanguageID, templateID);
            TDataSetStruct ds = DBUtils.GetDataSet(SqlString);
            // A Result of 0 is success; any other value writes only the log entry and adds no
            // controls.
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow oneRow in ds.dataSet.Tables[0].Rows)
                {
                    ucItemTemplateField newTemplateField = new ucItemTemplateField();
                    // The control stays hidden through Setup, parenting and docking, and becomes
                    // visible only once it is fully configured.
                    newTemplateField.Visible = false;
                    // Missing ID, item ID or technology ID cells fall back to -1; each of the
                    // three flag arguments is true only when the cell text equals
                    // A.c_DataSet_True_Value, and any other text gives false.
                    newTemplateField.Setup(FinFunc.GetObjValInt(oneRow[A.c_FieldName_ID], -1),
                                           oneRow[A.c_FieldName_Name].ToString(),
                                           recID,
                                           FinFunc.GetObjValInt(oneRow[A.c_FieldName_Item_ID], -1), 
                                           oneRow[A.c_FieldName_Text_Value].ToString() == A.c_DataSet_True_Value, 
                                           oneRow[A.c_FieldName_Numeric_Value].ToString() == A.c_DataSet_True_Value,
                                           FinFunc.GetObjValInt(oneRow[A.c_FieldName_Technology_ID], -1),
                                           oneRow[A.c_FieldName_Visibility].ToString() == A.c_DataSet_True_Value);
                    newTemplateField.Parent = ucFields;
                    newTemplateField.Dock = System.Windows.Forms.DockStyle.Top;
                    // TabIndex comes from the row's Sort_Order, with 0 when the cell is missing,
                    // and sets the keyboard tab order among the stacked fields.
                    newTemplateField.TabIndex = FinFunc.GetObjValInt(oneRow[A.c_FieldName_Sort_Order], 0);
                    newTemplateField.Visible = true;
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
            }
        }

        #endregion

        #region ItemPartnerLink tábla módosítása

        /// <summary>
        /// Opens the column-settings editor for grdPartnerLinks, stored under the form's Name;
        /// GetPartnerLinkData reads these settings back with GetGridProperties before binding.
        /// </summary>
        private void PartnerLinkGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdPartnerLinks, Name);
        }

        /// <summary>
        /// Reloads the item's partner links and positions on LocateID; -1 leaves the grid at its
        /// default row.
        /// </summary>
        public void GetPartnerLinkData(int LocateID)
        {
            string SqlString = string.Format(A.c_SelectXFromItemsPartnerLink, recID.ToString());
            TDataSetStruct ds = DBUtils.GetDataSet(SqlString);
            if (ds.BasePackage.Result == 0)
            {
                // Saved column settings are applied before Setup binds the new data.
                GridFunctions.GetGridProperties(grdPartnerLinks, Name);
                grdPartnerLinks.Setup(ds.dataSet, A.c_FieldName_ID, GV.gv.UserData.HeadersMultiline);
                if (LocateID != -1)
                {
                    grdPartnerLinks.Locate(A.c_FieldName_ID, LocateID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
            }

            // Edit and delete are enabled only when the grid has rows and the user holds the
            // matching page right; on a failed query the grid is untouched, so its previous row
            // count decides.
            c02762bc347c943986fd973c4092036c0.Enabled = (grdPartnerLinks.Rows.Count > 0) && GV.gv.pageRight.canEdit;
            btnDeleteRow.Enabled = (grdPartnerLinks.Rows.Count > 0) && GV.gv.pageRight.canDelete;
        }

        /// <summary>
        /// Handles both new and edit for partner links. When sender is
        /// c02762bc347c943986fd973c4092036c0 it edits the current row after locking it; any other
        /// sender creates a record with ID -1. The cell double-click handler routes here with that
        /// control as sender.
        /// </summary>
        private void PartnerLinkEdit_Click(object sender, EventArgs e)
        {
            string TableName = A.c_TableName_ItemPartnerLink;
            dlgItemPartnerLink dlg = new dlgItemPartnerLink();
            try
            {
                SyncGrid = false;
                int Id = -1;

                if (sender == c02762bc347c943986fd973c4092036c0)
                {
                    // Editing continues only when the current row's Partner_Link_ID cell is
                    // DBNull; any other value shows the select-row message and returns, and the
                    // finally block still runs.
                    if (grdPartnerLinks.MyCurrentRow.Cells[A.c_FieldName_Partner_Link_ID].Value != DBNull.Value)
                    {
                        gf.pMessage(A.c_MsgSelectRow, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // If the record is already locked the handler returns without a message of its
                    // own.
                    if (Locking.IsRecordLocked(TableName, grdPartnerLinks.CurrentID))
                    {
                        return;
                    }
                    else
                    {
                        Locking.LockRecord(TableName, grdPartnerLinks.CurrentID);
                    }
                    Id = grdPartnerLinks.CurrentID;
                }

                // Setup returning 0 means the dialog is ready; any other value shows the insert
                // error instead of opening it.
                if (dlg.Setup(Id, recID) == 0)
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads with the dialog's recID so the grid lands on the row just saved,
                        // whether it is new or edited.
                        GetPartnerLinkData(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Any exception shows the generic error message and logs the exception text; the
                // lock and grid sync are still handled in finally.
                gf.pMessage(GV.gv.Hiba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c_MsgEditError + ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early returns, releasing by the grid's
                // current ID and turning SyncGrid back on.
                Locking.UnlockOwnRecord(TableName, grdPartnerLinks.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Soft-deletes the current partner link after a Yes confirmation, under the same DBNull
        /// rule on Partner_Link_ID as editing, then reloads with -1 so the grid returns to its
        /// default row.
        /// </summary>
        private void PartnerLinkDelete_Click(object sender, EventArgs e)
        {
            if (grdPartnerLinks.MyCurrentRow.Cells[A.c_FieldName_Partner_Link_ID].Value != DBNull.Value)
            {
                gf.pMessage(A.c_MsgSelectRow, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int Result = DBUtils.SetRecordAsDeleted(A.c_TableName_ItemPartnerLink, A.c_FieldName_ID, A.c_FieldName_Delete_Date, A.c_FieldName_Deleting_User_ID, GV.gv.UserData.ID.ToString(), grdPartnerLinks.CurrentID);
                    GetPartnerLinkData(-1);
                }
            }
        }

        /// <summary>
        /// Opens the edit path only for users with edit rights; header clicks carry index -1 and
        /// are ignored. The event args are passed as null because PartnerLinkEdit_Click does not
        /// read them.
        /// </summary>
        private void PartnerLinkGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                PartnerLinkEdit_Click(c02762bc347c943986fd973c4092036c0, null);
            }
        }

        #endregion

        #region ItemRawMaterial tábla módosítása

        /// <summary>
        /// Reloads the item's raw materials in the user's language, keyed by Item_Material_ID, and
        /// makes the Item_Number column fill the remaining width.
        /// </summary>
        private void GetItemRawMaterial(int LocateID)
        {
            string SqlString = string.Format(A.c_SelectXFromItemsMaterialByID, recID, GV.gv.UserData.LanguageID);

            TDataSetStruct ds = DBUtils.GetDataSet(SqlString);
            if (ds.BasePackage.Result == 0)
            {
                grdRawMaterials.Setup(ds.dataSet, A.c_FieldName_Item_Material_ID, GV.gv.UserData.HeadersMultiline);
                grdRawMaterials.Columns[A.c_FieldName_Item_Number].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

                if (LocateID != -1)
                {
                    grdRawMaterials.Locate(A.c_FieldName_Item_Material_ID, LocateID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
            }

            // New depends only on insert rights, while Edit and Delete also need a non-empty grid;
            // these run even when the query fails.
            btnRawMaterialNew.Enabled = GV.gv.pageRight.canInsert;
            btnRawMaterialEdit.Enabled = GV.gv.pageRight.canEdit && grdRawMaterials.Rows.Count > 0;
            btnRawMaterialDelete.Enabled = GV.gv.pageRight.canDelete && grdRawMaterials.Rows.Count > 0;

            // Moves focus to the grid after every reload; the return value is discarded.
            bool DumpVar = grdRawMaterials.Focus();
        }

        /// <summary>
        /// Follows the same new/edit flow as partner links, with btnRawMaterialEdit as the edit
        /// sender and no link-cell check; the checked state of c966dd782a73b957506288c6199e04681 is
        /// passed to the detail dialog's Setup.
        /// </summary>
        private void RawMaterialEdit_Click(object sender, EventArgs e)
        {
            string TableName = A.c_TableName_ItemMaterial;
            dlgItemRawMaterial dlgItem = new dlgItemRawMaterial();
            try
            {
                SyncGrid = false;
                Int32 RecID = -1;
                if (sender == btnRawMaterialEdit)
                {
                    if (Locking.IsRecordLocked(TableName, grdRawMaterials.CurrentID))
                    {
                        return;
                    }
                    else
                    {
                        // The edit proceeds once IsRecordLocked has returned false; the result of
                        // LockRecord is not used.
                        bool DumpVar = Locking.LockRecord(TableName, grdRawMaterials.CurrentID);
                    }

                    RecID = grdRawMaterials.CurrentID;
                }

                if (dlgItem.Setup(RecID, recID, c966dd782a73b957506288c6199e04681.Checked) == 0)
                {
                    DialogResult result = dlgItem.ShowDialog();

                    if (dlgItem.DialogResult == DialogResult.OK)
                    {
                        GetItemRawMaterial(dlgItem.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.Hiba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c_MsgEditError + ex.Message);
            }
            finally
            {
                bool DumpVar = Locking.UnlockOwnRecord(TableName, grdRawMaterials.CurrentID);
                SyncGrid = true;
                dlgItem.Dispose();
            }
        }

        /// <summary>
        /// Reloads and stays on the current row's ID.
        /// </summary>
        private void RawMaterialRefresh_Click(object sender, EventArgs e)
        {
            GetItemRawMaterial(grdRawMaterials.CurrentID);
        }

        /// <summary>
        /// Deletes the current raw material after confirmation unless it is locked; unlike editing,
        /// it takes no lock of its own, and the reload with -1 drops the grid position.
        /// </summary>
        private void RawMaterialDelete_Click(object sender, EventArgs e)
        {
            string TableName = A.c_TableName_ItemMaterial;

            if (Locking.IsRecordLocked(TableName, grdRawMaterials.CurrentID))
            {
                return;
            }

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int Result = DBUtils.SetRecordAsDeleted(TableName, A.c_FieldName_Item_Material_ID, A.c_FieldName_Delete_Date, A.c_FieldName_Deleting_User_ID, GV.gv.UserData.ID.ToString(), grdRawMaterials.CurrentID);
                GetItemRawMaterial(-1);
            }
        }

        #endregion

        #region Benutzte Mengeneinheiten

        /// <summary>
        /// While c966dd782a73b957506288c6199e04681 is checked, cd7ab7fcda3958ed1553df9b02a659a02 is
        /// disabled. Checking it selects the ID from the first unit-of-measure row, runs the
        /// dummy-insert statement for recID and reloads the extra units. Both states refresh the
        /// price buttons.
        /// </summary>
        private void UpAllItems_CheckedChanged(object sender, EventArgs e)
        {
            cd7ab7fcda3958ed1553df9b02a659a02.Enabled = !c966dd782a73b957506288c6199e04681.Checked;

            if (c966dd782a73b957506288c6199e04681.Checked)
            {
                // Alapból felvesszük a szülőnek a fő egység, aztán lesz módosítgatva/hozzáadva
                TDataSetStruct ds = DBUtils.GetDataSet(A.c_SelectIDFromUnitOfMeasures);
                // Reads row 0 directly, so the query must return at least one row; a missing ID
                // becomes -1.
                cd7ab7fcda3958ed1553df9b02a659a02.SelectedValue = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][A.c_FieldName_ID], -1);

                #region Ha nem létezik új sor felvenni azt beinsertálni

                // The SQL is built by appending recID to the end of the constant text.
                TBaseStruct bp = DBUtils.RunOneSQL(A.c_AlterTableDummyInsert + recID, false, true);

                #endregion

                GetExtraUnitOfMeasures(-1);
            }

            UpdateExtraPriceButtons();
        }

        /// <summary>
        /// Reloads the extra units of measure, composing a display text into the pseudo-field for
        /// each row before binding. That column is set to fill the width, and the price buttons are
        /// refreshed after both success and failure.
        /// </summary>
        public void GetExtraUnitOfMeasures(int LocateID)
        {
            string SqlString = string.Format(A.c_SelectXFromExtraUMForItemByID, GV.gv.UserData.LanguageID, recID);
            TDataSetStruct ds = DBUtils.GetDataSet(SqlString);
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow oneRow in ds.dataSet.Tables[0].Rows)
                {
                    // The text joins the exchange-ratio label, colon, default ratio, the minimum
                    // manual quantity passed through MakeDouble with 4 inside brackets, a space
                    // and the unit symbol. For example, a ratio of 12 and symbol kg give label,
                    // colon, 12, bracketed quantity, space, kg.
                    oneRow[A.c_Data_PseudoField_Name] = A.c_FieldName_Unit_Of_Measures_Exch_Ratio + A.Colon + oneRow[A.c_FieldName_Default_Exch_Ratio] + A.c_OpeningBracket + Functions.MakeDouble(oneRow[A.c_FieldName_Min_Quantity_Manual_Input], 4) + A.c_ClosingBracket + A.c_Space + oneRow[A.c_FieldName_Symbol];
                }

                // The grid is keyed on UOM_Exch_Ratio_ID, the ID that LocateID refers to.
                c6f6c0a80c17512d8a9ee05cbaf93eb7b.Setup(ds.dataSet, A.c_FieldName_UOM_Exch_Ratio_ID, GV.gv.UserData.HeadersMultiline);
                c6f6c0a80c17512d8a9ee05cbaf93eb7b.Columns[A.c_Data_PseudoField_Name].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

                if (LocateID != -1)
                {
                    c6f6c0a80c17512d8a9ee05cbaf93eb7b.Locate(A.c_FieldName_UOM_Exch_Ratio_ID, LocateID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
            }

            UpdateExtraPriceButtons();
        }

        /// <summary>
        /// Follows the same new/edit flow with btnExtraUnitEdit as the edit sender. DelRecOnExit is
        /// copied to the dialog before anything else, and the selected value of
        /// cd7ab7fcda3958ed1553df9b02a659a02 becomes the third Setup argument.
        /// </summary>
        private void ExtraUnitOfMeasuresEdit_Click(object sender, EventArgs e)
        {
            string TableName = A.c_TableName_ItemUOMExchangeRatio;
            dlgItemExtraUnitOfMeasures dlgItemExtraUnitOfMeasures = new dlgItemExtraUnitOfMeasures();
            dlgItemExtraUnitOfMeasures.DelRecOnExit = DelRecOnExit;

            try
            {
                SyncGrid = false;
                Int32 RecID = -1;
                if (sender == btnExtraUnitEdit)
                {
                    if (Locking.IsRecordLocked(TableName, c6f6c0a80c17512d8a9ee05cbaf93eb7b.CurrentID))
                    {
                        return;
                    }
                    else
                    {
                        bool DumpVar = Locking.LockRecord(TableName, c6f6c0a80c17512d8a9ee05cbaf93eb7b.CurrentID);
                    }
                    RecID = c6f6c0a80c17512d8a9ee05cbaf93eb7b.CurrentID;

                    // When the item is locked, editing an existing row opens with the dialog's
                    // unit combo disabled; new rows keep it enabled.
                    if (isItemLocked)
                    {
                        dlgItemExtraUnitOfMeasures.cbxUM.Enabled = false;
                    }
                }

                if (dlgItemExtraUnitOfMeasures.Setup(RecID, recID, Functions.ComboSelValue(cd7ab7fcda3958ed1553df9b02a659a02)) == 0)
                {
                    DialogResult result = dlgItemExtraUnitOfMeasures.ShowDialog();

                    if (dlgItemExtraUnitOfMeasures.DialogResult == DialogResult.OK)
                    {
                        GetExtraUnitOfMeasures(dlgItemExtraUnitOfMeasures.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = gf.pMessage(GV.gv.Hiba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c_MsgEditError + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(TableName, c6f6c0a80c17512d8a9ee05cbaf93eb7b.CurrentID);
                SyncGrid = true;
                dlgItemExtraUnitOfMeasures.Dispose();
            }
        }

        /// <summary>
        /// Reloads data when the tab changes. Tab index 6 reloads the extra units and stays on the
        /// current row. The tools-and-operations tab reloads tools, the partner pricing group grid
        /// and operations. The two checks are independent.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabItem.SelectedIndex == 6)
            {
                GetExtraUnitOfMeasures(c6f6c0a80c17512d8a9ee05cbaf93eb7b.CurrentID);
            }

            if (tabItem.SelectedTab == tabPageToolsAndOperations)
            {
                GetItemTool(c562af13c4d3ae1169d60df1d1bc2ca3f.CurrentID);
                tabDocTypeGrPricing_GetData(grdPartnerPricingGr.CurrentID);
                GetItemOperation(-1);
            }
        }

        #endregion

        #region Eszközök

        /// <summary>
        /// Loads the item's operations keyed by Item_Operation_ID, then fixes the code and name
        /// columns at 150 and the time column at 75 once Setup has created them.
        /// </summary>
        private void GetItemOperation(int LocateID)
        {
            string SqlString = string.Format(A.c_SelectXFromItemsOperationByItemID, recID);
            TDataSetStruct ds = DBUtils.GetDataSet(SqlString);
            if (ds.BasePackage.Result == 0)
            {
                c10477cdb3a5534b376dd469833a22afb.Setup(ds.dataSet, A.c_FieldName_Item_Operation_ID, GV.gv.UserData.HeadersMultiline);
                c10477cdb3a5534b376dd469833a22afb.Columns[A.c_FieldName_Process_Code].Width = 150;
                c10477cdb3a5534b376dd469833a22afb.Columns[A.c_FieldName_Process_Name].Width = 150;
                c10477cdb3a5534b376dd469833a22afb.Columns[A.c_FieldName_Item_Operation_Time].Width = 75;
                if (LocateID != -1)
                {
                    c10477cdb3a5534b376dd469833a22afb.Locate(A.c_FieldName_Item_Operation_ID, LocateID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
            }
        }

        private void GetItemTool(int LocateID)
        {
            string SqlString = string.Format(A.c_SelectXFromItemToolByItemID, recID);
            TDataSetStruct ds = DBUtils.GetDataSet(SqlString);
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow oneRow in ds.dataSet.Tables[0].Rows)
                {
                    // A missing Tool_Type_ID defaults to 2. Values 0 and 1 translate common
                    // phrases and 2 translates "Jig"; any other value leaves the Tool_Type cell as
                    // loaded.
                    switch (FinFunc.GetObjValInt(oneRow[A.c_FieldName_Tool_Type_ID], 2))
                    {
                        case 0: { oneRow[A.c_FieldName_Tool_Type] = pLanguageClass.lngMain.TranslateOneValue(CommonPhrases.ItemTool); break; }
                        case 1: { oneRow[A.c_FieldName_Tool_Type] = pLanguageClass.lngMain.TranslateOneValue(CommonPhrases.ItemSpareTool); break; }
                        case 2: { oneRow[A.c_FieldName_Tool_Type] = pLanguageClass.lngMain.TranslateOneValue("Jig"); break; }
                    }
                }

                c562af13c4d3ae1169d60df1d1bc2ca3f.Setup(ds.dataSet, A.c_FieldName_Item_Tool_ID, GV.gv.UserData.HeadersMultiline);
                if (LocateID != -1)
                {
                    c562af13c4d3ae1169d60df1d1bc2ca3f.Locate(A.c_FieldName_Item_Tool_ID, LocateID);
                }
                // The partner pricing buttons are set only after a successful load; a failed query
                // leaves them as they were.
                btnNewPartnerPricing.Enabled = GV.gv.pageRight.canInsert;
                btnModifyPartnerPricing.Enabled = GV.gv.pageRight.canEdit && c562af13c4d3ae1169d60df1d1bc2ca3f.Rows.Count > 0;
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
            }
        }

        #endregion
    }
}
