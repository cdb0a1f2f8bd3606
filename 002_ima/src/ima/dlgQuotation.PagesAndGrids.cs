/*
 * Runs the quotation dialog's left-hand navigation and the grids on its tabs: price lines with
 * their totals, delivery schedule, deadlines and team members. Pressing a navigation pLabel resets
 * the other labels, marks it with the pressed colour and selects the tab whose index is in its
 * Tag; a tab change then refills that tab's grid. Each Fill method queries by the form's recID,
 * loads the saved grid properties, binds the DataSet, can re-select a row by ID, and enables
 * Edit/Remove only when rows exist. One handler per grid serves both add and edit: the Remove
 * button passed as sender means edit the current row, which is lock-checked and locked first, and
 * SyncGrid is cleared during the dialog and restored in finally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using pComponents;

using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgQuotation : Repository.dlgBase
    {
        // -------------------------------------------------------
        #region "PANEL GENERAL"

        private void panelLeftNavigation()
        {
            // SelectedRows[0] is only read when a row is selected; with no selection the move
            // buttons keep whatever state they had.
            if (GridPriceLines.SelectedRows.Count > 0)
            {
                // Up needs a row above and down needs a row below; with 3 rows and index 2
                // selected, up is enabled (2 > 0) and down is disabled (2 < 2 is false).
                btnMoveUpPriceLine.Enabled = ((GridPriceLines.Rows.Count > 0) && (GridPriceLines.SelectedRows[0].Index > 0));
                btnMoveDownPriceLine.Enabled = ((GridPriceLines.Rows.Count > 0) && (GridPriceLines.SelectedRows[0].Index < (GridPriceLines.Rows.Count - 1)));
            }
        }

        private void GridPriceLines_SelectionChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Re-evaluates the move buttons each time the selected price line changes.
            panelLeftNavigation();
        }

        private void btnPagesOver(object sender, EventArgs e)
        {
            // ForeColor doubles as the pressed flag, so the hover style is skipped for the pressed
            // label and it keeps its bold pressed look.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void btnPagesOut(object sender, EventArgs e)
        {
            // Same pressed check as on hover: leaving the pressed label does not reset it to the
            // default style.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        //-------------------------------------------------------------------------

        private void btnPagesDown(object sender, MouseEventArgs e)
        {
            // Clicking the already pressed label does nothing, so its tab is not re-selected. The
            // Fill methods call this with null event args, which are never read.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {

                // Resets every other label first, so exactly this label ends up showing the
                // pressed colour.
                SetAllbtnLabelsUp();

                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Tag must hold a value Convert.ToInt32 accepts as the tab index, e.g. "2" selects
                // the third tab.
                TabControlMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Only pLabels with a non-empty Tag count as navigation labels; any other controls in
        /// MenuPanel are left untouched.
        /// </summary>
        public void SetAllbtnLabelsUp()
        {
            for (int i = 0; i < MenuPanel.Controls.Count; i++)
            {
                // Use the Tag to check if the label has one
                if (MenuPanel.Controls[i] is pLabel)
                {
                    string TabIndex = "";

                    // A label with a null Tag throws on ToString; the empty catch leaves TabIndex
                    // as "", so that label is skipped.
                    try
                    {
                        TabIndex = ((MenuPanel.Controls[i] as pLabel).Tag).ToString();
                    }
                    catch { }

                    if (TabIndex != "")
                    {
                        (MenuPanel.Controls[i] as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
                        (MenuPanel.Controls[i] as pLabel).Font = new Font((MenuPanel.Controls[i] as pLabel).Font, FontStyle.Regular);
                    }
                }
            }
        }

        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills only the grid of the newly selected tab and passes its CurrentID so the same
            // row stays selected after the reload.
            if (TabControlMain.SelectedTab == PriceLines) FillGridPriceLines(GridPriceLines.CurrentID);
            if (TabControlMain.SelectedTab == DelivSchedule) FillGridDelivSchedule(GridDelivSchedule.CurrentID);
        }

        // -----------------------------------------------------------------------
        #region "Fill Grids - Price Lines"

        private void FillGridPriceLines(int pCurrentID)
        {
            // Brings its own tab to the front first, so the navigation highlight and the visible
            // tab match the grid being filled.
            TDataSetStruct TDataSet;

            if (TabControlMain.SelectedTab != PriceLines) btnPagesDown(MenuBtnPriceLines, null);

            // The select query is looked up by the navigation label's Tag and formatted with 0 and
            // recID; the delivery schedule uses 1 in the same slot.
            TDataSet = DatabaseUtils.DBUtils.GetDataSet(String.Format(SQLIxdarexSelect.getSelectQuery(MenuBtnPriceLines.Tag.ToString()), 0, recID));

            // A Result of 0 is success; on failure the message is logged and the grid keeps its
            // previous rows.
            if (TDataSet.BasePackage.Result == 0)
            {
                // Saved grid properties are loaded before Setup binds the new DataSet;
                // SelectedTable is passed as the key column that Locate later searches.
                GridFunctions.GetGridProperties(GridPriceLines, this.Name);
                GridPriceLines.Setup(TDataSet.dataSet, SelectedTable, GV.gv.UserData.HeadersMultiline);

                // If I've passed a pCurrentID value repositionate the Row at that position
                if (pCurrentID != -1) GridPriceLines.Locate(SelectedTable, pCurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error retirving data form database (FillGrid(Pisa)): " + TDataSet.BasePackage.LogMessage);
            }

            // Edit and Remove depend on the row count after the load, so an empty or failed load
            // disables both.
            btnRemovePriceLine.Enabled = (GridPriceLines.Rows.Count > 0);
            btnEditPriceLine.Enabled = (GridPriceLines.Rows.Count > 0);
        }

        private void FillTextBoxPriceLinesTotals()
        {
            // Sums only rows with QuotationPriceLineType 0 for this quotation; recID is inserted
            // into the SQL text.
            string _query = String.Format(
                                      "SELECT SUM(PriceClient) AS SumPriceClient, SUM(PriceObject) AS SumPriceObject " +
                                    "FROM PriceLines " +
                                   "WHERE QuotationPriceLineType = 0 AND QuotationID = {0} ", recID.ToString());

            TDataSetStruct TDataSet = DatabaseUtils.DBUtils.GetDataSet(_query);

            // Returns before clearing the boxes, so a failed query leaves the previous totals on
            // screen.
            if (TDataSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FillGrid(Pisa) fails: " + TDataSet.BasePackage.LogMessage);
                return;
            }

            TxtPriceLinesTotalObject.Text = "";
            TxtPriceLinesTotalClient.Text = "";
            TxtPriceTotal.Text = "";

            // The boxes stay empty when no row comes back.
            if (TDataSet.dataSet.Tables[0].Rows.Count == 0)
                return;

            TxtPriceLinesTotalObject.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(TDataSet.dataSet.Tables[0].Rows[0]["SumPriceObject"], 0.0)) + " " + GV.gv.MainCurrency;
            TxtPriceLinesTotalClient.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(TDataSet.dataSet.Tables[0].Rows[0]["SumPriceClient"], 0.0)) + " " + GV.gv.MainCurrency;

            // The total is client plus object, e.g. 1200.5 + 300 gives 1500.5, formatted by
            // MakeDouble and followed by MainCurrency like the two sums above.
            TxtPriceTotal.Text = Functions.MakeDouble(
                                      FinFunc.GetObjValDouble(TDataSet.dataSet.Tables[0].Rows[0]["SumPriceClient"], 0.0) +
                                      FinFunc.GetObjValDouble(TDataSet.dataSet.Tables[0].Rows[0]["SumPriceObject"], 0.0)) + " " + GV.gv.MainCurrency;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // A locked price line cannot be deleted; the handler leaves silently.
            if (Locking.IsRecordLocked("Quotations", GridPriceLines.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Deletes only when gf.pMessage returns DialogResult.Yes. The grid is reloaded
                // with -1 because the deleted row can no longer be located, and the totals are
                // recalculated because they include that line.
                DatabaseUtils.DBUtils.DeleteRecord("Quotations", SelectedTable, GridPriceLines.CurrentID, false, true, true);

                // Reload grid records
                FillGridPriceLines(-1);
                FillTextBoxPriceLinesTotals();
            }
        }

        private void GridPriceLines_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on header cells (row or column index -1) are ignored.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            // Passes btnRemovePriceLine as sender, the same signal the delivery schedule and
            // deadline handlers in this file use to edit the current row instead of adding one.
            btnAdd_Click(btnRemovePriceLine, null);
        }

        private void btnGridPropertiesPriceLines_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(GridPriceLines, this.Name);
        }

        private void btnCancelPriceLines_Click(object sender, EventArgs e)
        {
            // Reloads the grid and totals from the database without re-selecting a row.
            FillGridPriceLines(-1);
            FillTextBoxPriceLinesTotals();
        }

        #endregion
        #endregion

        // -----------------------------------------------------------------------
        #region "Delivery Schedule"

        private void FillGridDelivSchedule(int pCurrentID)
        {
            TDataSetStruct TDataSet;

            // As with price lines, brings the delivery schedule tab to the front before filling
            // it.
            if (TabControlMain.SelectedTab != DelivSchedule) btnPagesDown(MenuBtnDelivSchedule, null);

            TDataSet = DatabaseUtils.DBUtils.GetDataSet(String.Format(SQLIxdarexSelect.getSelectQuery(MenuBtnDelivSchedule.Tag.ToString()), 1, recID));

            if (TDataSet.BasePackage.Result == 0)
            {
                //read pay conditions label
                foreach (DataRow row in TDataSet.dataSet.Tables[0].Rows)
                {
                    // Rows with a non-null PO_LABEL get VALUE_STRING replaced in the DataSet
                    // before Setup, so the grid shows the replaced text; rows with DBNull keep
                    // theirs, and a non-numeric PO_LABEL would make Convert.ToInt32 throw.
                    if (row[GV.gv.PO_LABEL] != DBNull.Value)
                        row[GV.gv.VALUE_STRING] = gf.pMessageJSON("CmlQuotationPayConditions.json", System.Convert.ToInt32(row[GV.gv.PO_LABEL]));
                }

                GridFunctions.GetGridProperties(GridDelivSchedule, this.Name);
                GridDelivSchedule.Setup(TDataSet.dataSet, SelectedTable, GV.gv.UserData.HeadersMultiline);

                // If I've passed a pCurrentID value repositionate the Row at that position
                if (pCurrentID != -1) GridDelivSchedule.Locate(SelectedTable, pCurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error retirving data form database (FillGrid(Pisa)): " + TDataSet.BasePackage.LogMessage);
            }

            // As in the price lines grid, Edit and Remove follow the row count after the load.
            btnRemoveDelivSchedule.Enabled = (GridDelivSchedule.Rows.Count > 0);
            btnEditDelivSchedule.Enabled = (GridDelivSchedule.Rows.Count > 0);
        }

        /// <summary>
        /// Adds a schedule line, or edits the current one when sender is btnRemoveDelivSchedule,
        /// through dlgQuotationPriceLine with the qpl_material type.
        /// </summary>
        private void btnAddDelivSchedule_Click(object sender, EventArgs e)
        {
            string TableLocked = "Quotations";
            dlgQuotationPriceLine dlg = new dlgQuotationPriceLine();
            // EditingPriceLine is set before the try and cleared in finally, so it stays true only
            // while the dialog runs.
            EditingPriceLine = true;
            try
            {
                // SyncGrid is false while the dialog is open and is set back to true in finally,
                // also after an exception.
                SyncGrid = false;

                // Stays -1 when adding; when editing it carries the ID of the record locked below.
                int _LockedID = -1;

                if (sender == btnRemoveDelivSchedule)
                {
                    // This return happens inside the try, so finally still restores the flags and
                    // disposes the dialog.
                    if (Locking.IsRecordLocked(TableLocked, GridDelivSchedule.CurrentID))
                        return;

                    Locking.LockRecord(TableLocked, GridDelivSchedule.CurrentID);

                    _LockedID = GridDelivSchedule.CurrentID;
                }

                // The dialog is shown only when Setup returns ecNoError; any other code shows the
                // insert error and no dialog.
                if (dlg.Setup(_LockedID, this.recID, SysEnums.seQuotationPriceLineType.qpl_material, Functions.ComboSelValue(cboProject), txtDate.Value) == (int)SysEnums.ErrorCodes.ecNoError)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // After OK the grid is reloaded positioned on the record the dialog saved,
                        // and the price totals are refreshed.
                        FillGridDelivSchedule(dlg.recID);
                        FillTextBoxPriceLinesTotals();
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception during lock, setup or dialog is shown to the user and its message
                // logged instead of propagating.
                gf.pMessage("Se ha generado un error al intentar crear un Producto", MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("FillGrid(Pisa) fails: " + ex.Message);
            }
            finally
            {
                // The unlock uses the grid's CurrentID at the time finally runs, in both the add
                // and the edit path.
                Locking.UnlockOwnRecord(TableLocked, GridDelivSchedule.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
                EditingPriceLine = false;
            }
        }

        private void btnRemoveDelivSchedule_Click(object sender, EventArgs e)
        {
            // Same lock check, Yes confirmation, delete and reload as for price lines; the totals
            // are also recalculated here.
            if (Locking.IsRecordLocked("Quotations", GridDelivSchedule.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                DatabaseUtils.DBUtils.DeleteRecord("Quotations", SelectedTable, GridDelivSchedule.CurrentID, false, true, true);

                // Reload grid records
                FillGridDelivSchedule(-1);
                FillTextBoxPriceLinesTotals();
            }
        }

        private void GridDelivSchedule_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header double-clicks, then opens the current schedule row for editing by
            // passing btnRemoveDelivSchedule as sender.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            btnAddDelivSchedule_Click(btnRemoveDelivSchedule, null);
        }

        private void btnGridPropertiesDelivSchedule_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(GridDelivSchedule, this.Name);
        }

        private void btnCancelDelivSchedule_Click(object sender, EventArgs e)
        {
            // Reloads the schedule and the totals without re-selecting a row.
            FillGridDelivSchedule(-1);
            FillTextBoxPriceLinesTotals();
        }

        #endregion

        // -----------------------------------------------------------------------
        #region "Deadline"

        private void FillGridDeadline(int pCurrentID)
        {
            // Types 1 to 4 get fixed text labels and any other type shows its number as text. The
            // WHERE on loc_DeadLines.KeyID drops the rows the RIGHT JOIN adds for unused types, so
            // only this quotation's deadlines with a matching type remain.
            var sql = @"SELECT loc_DeadLines.*, loc_DeadlineType.Description as DeadlineTypeName,                       
                            CASE 
                            WHEN loc_DeadLines.DeadlineType = 1 THEN 'Días de la propuesta'
                            WHEN loc_DeadLines.DeadlineType = 2 THEN 'Días de entrega'
                            WHEN loc_DeadLines.DeadlineType = 3 THEN 'Días de montaje'
                            WHEN loc_DeadLines.DeadlineType = 4 THEN 'Días de futura puesta en funcionamiento'
                            ELSE cast(loc_DeadLines.DeadlineType as CHAR(200))
                            END as DeadlineTypeName
                        FROM loc_DeadLines
                       RIGHT JOIN loc_DeadlineType ON loc_DeadLines.DeadlineType = loc_DeadlineType.DeadlineTypeID
                       WHERE loc_DeadLines.KeyID = ";

            // recID is appended to the SQL text after "KeyID = ".
            TDataSetStruct TDataSet = DatabaseUtils.DBUtils.GetDataSet(sql + recID.ToString());

            if (TDataSet.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gridDeadlines, this.Name);
                // Unlike the two grids above, this grid's key column is the fixed name DeadLineID,
                // and Locate uses it too.
                gridDeadlines.Setup(TDataSet.dataSet, "DeadLineID", GV.gv.UserData.HeadersMultiline);

                // If I've passed a pCurrentID value repositionate the Row at that position
                if (pCurrentID != -1) gridDeadlines.Locate("DeadLineID", pCurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error retirving data form database (FillGrid(Pisa)): " + TDataSet.BasePackage.LogMessage);
            }

            // As in the other grids, Edit and Remove follow the row count.
            btnRemoveDeadline.Enabled = (gridDeadlines.Rows.Count > 0);
            btnEditDeadline.Enabled = (gridDeadlines.Rows.Count > 0);
        }

        /// <summary>
        /// Same add/edit pattern as the delivery schedule, with dlgQuotationDeadLine; it sets no
        /// EditingPriceLine flag and refreshes no totals.
        /// </summary>
        private void btnAddDeadline_Click(object sender, EventArgs e)
        {
            string TableLocked = "Quotations";
            dlgQuotationDeadLine dlg = new dlgQuotationDeadLine();

            try
            {
                SyncGrid = false;

                int _LockedID = -1;

                // The Remove button as sender means edit: the current deadline is lock-checked,
                // then locked, and its ID passed to Setup.
                if (sender == btnRemoveDeadline)
                {
                    if (Locking.IsRecordLocked(TableLocked, gridDeadlines.CurrentID))
                        return;

                    bool Result = Locking.LockRecord(TableLocked, gridDeadlines.CurrentID);
                    _LockedID = gridDeadlines.CurrentID;
                }
                // Setup receives -1 for a new deadline plus the quotation's recID.
                if (dlg.Setup(_LockedID, this.recID) == (int)SysEnums.ErrorCodes.ecNoError)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads and re-selects the deadline the dialog saved.
                        FillGridDeadline(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Se ha generado un error al intentar crear un Producto", MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("FillGrid(Pisa) fails: " + ex.Message);
            }
            finally
            {
                // Same cleanup as the delivery schedule; it also runs after the early return for a
                // locked row.
                Locking.UnlockOwnRecord(TableLocked, gridDeadlines.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void btnRemoveDeadline_Click(object sender, EventArgs e)
        {
            // Deletion needs an unlocked row and DialogResult.Yes from gf.pMessage; the grid is
            // then reloaded without re-selecting a row.
            if (Locking.IsRecordLocked("Quotations", gridDeadlines.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Deletes by the DeadLineID key column rather than SelectedTable.
                int _Result = DatabaseUtils.DBUtils.DeleteRecord("Quotations", "DeadLineID", gridDeadlines.CurrentID, false, true, true);
                // Reload grid records
                FillGridDeadline(-1);
            }
        }

        private void gridDeadlines_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header double-clicks and opens the current deadline for editing.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            btnAddDeadline_Click(btnRemoveDeadline, null);
        }

        private void btnGridPropertiesDead_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gridDeadlines, this.Name);
        }

        private void btnCancelDeadline_Click(object sender, EventArgs e)
        {
            // Reloads the deadlines from the database without re-selecting a row.
            FillGridDeadline(-1);
        }

        #endregion

        /// <summary>
        /// Lists the quotation's team rows; unlike the price line and schedule grids it does not
        /// switch tabs first.
        /// </summary>
        private void FillGridContacts(int pCurrentID)
        {
            // The LEFT JOIN keeps team rows whose EmployeeID has no Employees match; {0} receives
            // the name column expression built by Functions.EmployeeNameSQL, aliased EmployeeName.
            var sql = @"SELECT QuotationToTeam.*, {0}
                        FROM QuotationToTeam
                        LEFT JOIN Employees ON Employees.EmployeeID = QuotationToTeam.EmployeeID
                       WHERE QuotationToTeam.QuotationID = {1} ";

            TDataSetStruct TDataSet = DatabaseUtils.DBUtils.GetDataSet(String.Format(sql, Functions.EmployeeNameSQL("Employees", "", "EmployeeName"), recID));

            if (TDataSet.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(GridQuotationToTeam, this.Name);
                // Binds with QuotationToTeamID as the key column that Locate then searches.
                GridQuotationToTeam.Setup(TDataSet.dataSet, "QuotationToTeamID", GV.gv.UserData.HeadersMultiline);

                // If I've passed a pCurrentID value repositionate the Row at that position
                if (pCurrentID != -1) GridQuotationToTeam.Locate("QuotationToTeamID", pCurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error retirving data form database (FillGrid(Pisa)): " + TDataSet.BasePackage.LogMessage);
            }

            // Edit and Remove for team members are enabled only when the grid has rows.
            btnRemoveQuotationTeam.Enabled = (GridQuotationToTeam.Rows.Count > 0);
            btnEditQuotationTeam.Enabled = (GridQuotationToTeam.Rows.Count > 0);
        }
    }
}
