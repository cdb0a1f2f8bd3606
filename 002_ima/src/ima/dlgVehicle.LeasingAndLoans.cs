/*
 * Lists leasing and loan records for the current recID in grids and opens modal edit dialogs for
 * them, plus a third grid, grdVehicle, whose query is built from the loan grid's current row. The
 * leasing, loan and grdVehicle add/edit handlers share one flow: clear SyncGrid, lock the row when
 * the sender is the edit button, run Setup and show the dialog, refresh the matching grid on the
 * dialog's recID, then unlock, restore SyncGrid and dispose in finally. Entering a loan row
 * reloads grdVehicle, so the loan grid drives the dependent grid. Cell painting handlers overlay
 * an icon on rows with a positive count, and the edValues handlers recompute a product of three
 * numeric inputs whenever one of them changes.
 */
using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
using System.IO ;
using System.Resources;

using Utils ;
using Utils.Definitions ;
using pComponents ;
using Repository;

using DatabaseUtils;

namespace ima
{
	/// <summary>
	/// Summary description for dlgVehicle.
	/// </summary>
	public partial class dlgVehicle : Repository.dlgLeftMenuBase
	{
        /// <summary>
        /// Paints the shared document icon centred in a cell of the named column of grdTaxes when
        /// that cell's value converts to a positive integer. Header cells (RowIndex -1) and rows
        /// with a zero or negative count keep the grid's default painting.
        /// </summary>
        private void grdUsageFreq_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == grdTaxes.Columns[modA.FormatS(71820)].Index
                    && e.RowIndex > -1)
                {
                    // A value Convert.ToInt32 cannot convert, such as DBNull, throws here; the
                    // empty catch then leaves Handled false, so the cell is painted the default
                    // way.
                    try
                    {
                        if (Convert.ToInt32(grdTaxes.Rows[e.RowIndex].Cells[modA.FormatS(71820)].Value) > 0)
                        {
                            int ctrlX;
                            int ctrlY;

                            // Offsets that centre the image in the cell: for a cell 100 wide and
                            // an image 16 wide, ctrlX = 50 - 8 = 42, so the image starts 42 pixels
                            // right of the cell's left edge.
                            ctrlX = Convert.ToInt32((e.CellBounds.Width / 2f) - (Repository.ResourcesUser.Document_Web_short.Width / 2f));
                            ctrlY = Convert.ToInt32((e.CellBounds.Height / 2f) - (Repository.ResourcesUser.Document_Web_short.Height / 2f));
                            e.Graphics.DrawImage((Image)Repository.ResourcesUser.Document_Web_short,
                                e.CellBounds.X + ctrlX,
                                e.CellBounds.Y + ctrlY,
                                Repository.ResourcesUser.Document_Web_short.Width,
                                Repository.ResourcesUser.Document_Web_short.Height);
                            // Handled tells the DataGridView the cell is already painted, so its
                            // default background, border and content are not drawn over the icon.
                            e.Handled = true;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

		/// <summary>
		/// Reloads grdLeasing from a query formatted with a fragment from Functions.EmployeeNameSQL
		/// and the form's recID, then reselects the row whose key column equals dataSetLocationID;
		/// -1 leaves the grid's default position. If Result is not 0 the grid keeps its previous
		/// rows and the message is logged.
		/// </summary>
		private void RefreshLeasing(int dataSetLocationID)
		{
			TDataSetStruct DataSetStruct;
            DataSetStruct = DBUtils.GetDataSet(String.Format(modA.FormatS(4951154), Functions.EmployeeNameSQL(modA.FormatS(1318437), modA.FormatS(2605), modA.FormatS(333203)), recID));
			if (DataSetStruct.BasePackage .Result == 0)
			{
				grdLeasing.Setup(DataSetStruct.dataSet, modA.FormatS(4816256), GV.gv.UserData.HeadersMultiline);
                  if (dataSetLocationID != -1) grdLeasing.Locate(modA.FormatS(4816256), dataSetLocationID);
			}
			else
			{
				FileUtils.WriteInLogIMA( modA.FormatS(4952436) + DataSetStruct.BasePackage.LogMessage );
			}
			// Edit and delete are enabled only when rows exist, after either branch, so a failed
			// load still updates the buttons from whatever rows remain.
			tbLeasingEdit.Enabled = (grdLeasing.Rows.Count > 0);
			tbLeasingDelete.Enabled = (grdLeasing.Rows.Count > 0);
		}

		/// <summary>
		/// Serves both add and edit: when the sender is tbLeasingEdit the current row is locked and
		/// edited, otherwise dataSetLocationID stays -1 and the dialog gets -1 for a new record.
		/// Only a Setup result of 0 shows the dialog; any other value shows the insert error.
		/// </summary>
		private void cmdAddLeasing_Click(object sender, System.EventArgs e)
		{
			dlgVehLeasing dlgEdit;

            dlgEdit = new dlgVehLeasing();
			try
			{
				// SyncGrid stays false for the whole dialog and is restored in finally, on normal
				// exit, early return or exception alike.
				SyncGrid = false;

                int dataSetLocationID = -1;
                if (sender == (object)tbLeasingEdit)
                {
                    // If another holder has the record locked the handler ends here; the return
                    // still runs the finally block, so UnlockOwnRecord, SyncGrid and Dispose
                    // happen as usual.
                    if (Locking.IsRecordLocked(modA.FormatS(4816148), grdLeasing.CurrentID)) return;
                    Locking.LockRecord(modA.FormatS(4816148), grdLeasing.CurrentID);
                    dataSetLocationID = grdLeasing.CurrentID;
                }

                // Get the input information
                if( dlgEdit.Setup(dataSetLocationID, recID, -1) == 0 )
				{
					dlgEdit.ShowDialog();
						
					if (dlgEdit.DialogResult == DialogResult.OK)
					{
						// Only an OK result reloads the grid, positioned on the recID the dialog
						// reports.
						RefreshLeasing(dlgEdit.recID);
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch(Exception err)
			{
				// Errors thrown while setting up or showing the dialog are shown as a message box
				// and logged with the exception text, instead of escaping the click handler.
				gf.pMessage(modA.FormatS(29220), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA( modA.FormatS(4952483) + err.Message);
			}
			finally
			{
                // Runs on every path, including add mode where no lock was taken here;
                // UnlockOwnRecord is called with the grid's current row ID.
                Locking.UnlockOwnRecord(modA.FormatS(4816148), grdLeasing.CurrentID);
				SyncGrid = true;
                dlgEdit.Dispose();
			}
		}

        /// <summary>
        /// Deletes the current leasing row only if it is not locked and the user answers Yes; the
        /// grid is then reloaded with -1, so no particular row is reselected.
        /// </summary>
        private void cmdLeasingDel_Click(object sender, System.EventArgs e)
        {
            if (Locking.IsRecordLocked(modA.FormatS(4816148), grdLeasing.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtils.DeleteRecord(modA.FormatS(4816148), modA.FormatS(4816256), grdLeasing.CurrentID);
                RefreshLeasing(-1);
            }
        }

        /// <summary>
        /// A double-click on the count column opens dlgUploadedDocs with CanChange off, for the ID
        /// stored in another column of that row, but only when that ID text is non-empty and a
        /// current row exists. A double-click on any other cell opens the edit dialog when
        /// tbLeasingEdit is enabled. Header cells and row headers (index -1) are ignored.
        /// </summary>
        private void grdLeasing_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dlgUploadedDocs dlgDocs;
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == grdLeasing.Columns[modA.FormatS(71820)].Index)
                {
                    if (grdLeasing.Rows[e.RowIndex].Cells[modA.FormatS(171619)].Value.ToString() != "")
                    {
                        if (grdLeasing.CurrentID == -1) return;
                        dlgDocs = new dlgUploadedDocs();
                        dlgDocs.CanChange = false;
                        // The ID column's text must parse as an int here; a non-numeric value
                        // throws out of the handler.
                        dlgDocs.Setup(modA.FormatS(171590), Convert.ToInt32(grdLeasing.Rows[e.RowIndex].Cells[modA.FormatS(171619)].Value.ToString()));
                        dlgDocs.ShowDialog();
                        dlgDocs.Dispose();
                        // Reloads after the viewer closes so the count column reflects any change,
                        // keeping the same current row.
                        RefreshLeasing(grdLeasing.CurrentID);
                    }
                }
                else
                {
                    if (tbLeasingEdit.Enabled) cmdAddLeasing_Click(tbLeasingEdit, null);
                }
            }
        }

        /// <summary>
        /// Opens the shared grid-properties editor for grdLeasing, keyed by the form's Name.
        /// </summary>
        private void cmdLeasingGridProperties_Click(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(grdLeasing, Name);
        }

        /// <summary>
        /// Same centred-icon overlay as the other painting handlers, applied to the count column of
        /// grdLeasing.
        /// </summary>
        private void grdLeasing_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == grdLeasing.Columns[modA.FormatS(71820)].Index
                    && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(grdLeasing.Rows[e.RowIndex].Cells[modA.FormatS(71820)].Value) > 0)
                        {
                            int ctrlX;
                            int ctrlY;

                            ctrlX = Convert.ToInt32((e.CellBounds.Width / 2f) - (Repository.ResourcesUser.Document_Web_short.Width / 2f));
                            ctrlY = Convert.ToInt32((e.CellBounds.Height / 2f) - (Repository.ResourcesUser.Document_Web_short.Height / 2f));
                            e.Graphics.DrawImage((Image)Repository.ResourcesUser.Document_Web_short,
                                e.CellBounds.X + ctrlX,
                                e.CellBounds.Y + ctrlY,
                                Repository.ResourcesUser.Document_Web_short.Width,
                                Repository.ResourcesUser.Document_Web_short.Height);
                            e.Handled = true;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads loans with a query made by appending recID to a fixed SQL prefix, then reselects
        /// dataSetLocationID unless it is -1. Grid properties are fetched for grdExpService before
        /// grdLoans is set up. Three buttons, tbLoanEdit among them, are enabled only when grdLoans
        /// has rows.
        /// </summary>
        private void RefreshLoans(int dataSetLocationID)
        {
            string SQL = modA.FormatS(4952548)+ recID.ToString();

            TDataSetStruct DataSetStruct;
            DataSetStruct = DBUtils.GetDataSet( SQL );
            if (DataSetStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdExpService, Name);
                grdLoans.Setup(DataSetStruct.dataSet, modA.FormatS(3691814), GV.gv.UserData.HeadersMultiline);
                if (dataSetLocationID != -1) grdLoans.Locate(modA.FormatS(3691814), dataSetLocationID);
            }
            else
            {
                FileUtils.WriteInLogIMA(modA.FormatS(4929857) + DataSetStruct.BasePackage .LogMessage);
            }
            tbLoanEdit.Enabled = (grdLoans.Rows.Count > 0);
            cd01d69f35a7c73c7906c4d4757f1538f.Enabled = (grdLoans.Rows.Count > 0);
            c5cf024061870fdae5bd4122c70cd30c0.Enabled = (grdLoans.Rows.Count > 0);
        }

        /// <summary>
        /// Add/edit for loans on the same pattern as the leasing handler, with its own lock name;
        /// Setup takes two arguments here. The loan grid is reloaded after the dialog closes
        /// whatever its DialogResult, positioned on dlgEdit.recID.
        /// </summary>
        private void cmdLoanEdit_Click(object sender, System.EventArgs e)
        {
            string lockName;
            lockName = modA.FormatS(4030963);

            dlgVehLoan dlgEdit;

            dlgEdit = new dlgVehLoan();
            try
            {
                SyncGrid = false;
                int dataSetLocationID = -1;
                if (sender == (object)tbLoanEdit)
                {
                    if (Locking.IsRecordLocked(lockName, grdLoans.CurrentID)) return;
                    Locking.LockRecord(lockName, grdLoans.CurrentID);
                    dataSetLocationID = grdLoans.CurrentID;
                }

                // Get the input information
                if (dlgEdit.Setup(dataSetLocationID, recID) == 0)
                {
                    dlgEdit.ShowDialog();

                    RefreshLoans(dlgEdit.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                gf.pMessage(modA.FormatS(29220), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA(  modA.FormatS(4934419) + err.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(lockName, grdLoans.CurrentID);
                SyncGrid = true;
                dlgEdit.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current loan after the lock check and a Yes answer, passing the lock name as
        /// DeleteRecord's first argument, then reloads the loans with no row reselected.
        /// </summary>
        private void cmdLoanDel_Click(object sender, System.EventArgs e)
        {
            string lockName;
            lockName = modA.FormatS(4030963);

            if (Locking.IsRecordLocked(lockName, grdLoans.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int i = DBUtils.DeleteRecord(lockName, modA.FormatS(3691814), grdLoans.CurrentID);
                RefreshLoans(-1);
            }
        }

        /// <summary>
        /// Any non-header cell opens the edit dialog for the current loan by passing tbLoanEdit as
        /// the sender, which selects edit mode.
        /// </summary>
        private void grdLoans_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1) cmdLoanEdit_Click(tbLoanEdit, null);
        }

        /// <summary>
        /// Fills grdVehicle from the SQL that GetVehByOwner builds around the current loan's ID, so
        /// its rows follow whichever loan is current. tbLoanPaymentEdit and tbLoanDelete are
        /// enabled only when rows exist.
        /// </summary>
        private void RefreshVehicle(int dataSetLocationID)
        {
            TDataSetStruct DataSetStruct;
            DataSetStruct = DBUtils.GetDataSet(GetVehByOwner(false));
            if (DataSetStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdVehicle, Name);
                grdVehicle.Setup(DataSetStruct.dataSet, modA.FormatS(4816256), GV.gv.UserData.HeadersMultiline);
                if (dataSetLocationID != -1) grdVehicle.Locate(modA.FormatS(4816256), dataSetLocationID);
            }
            else
            {
                FileUtils.WriteInLogIMA(modA.FormatS(4953178) + DataSetStruct.BasePackage .LogMessage);
            }
            tbLoanPaymentEdit.Enabled = (grdVehicle.Rows.Count > 0);
            tbLoanDelete.Enabled = (grdVehicle.Rows.Count > 0);
        }

        /// <summary>
        /// Formats the SQL template with grdLoans.CurrentID as its only argument, so the result
        /// depends on the loan grid's selected row.
        /// </summary>
        private string GetVehByOwner(bool showAll)
        {
            return String.Format(modA.FormatS(4953233), grdLoans.CurrentID);
        }

        /// <summary>
        /// Add/edit for grdVehicle rows through dlgVehInsurancePayment, passing the current ID of
        /// c6c94ae12de2f1d03005dce0a75d96e33 as Setup's fourth argument. On OK it reloads
        /// grdVehicle on the dialog's recID and then calls refreshGrid_Assurance with the edited
        /// row's ID, which is -1 in add mode.
        /// </summary>
        private void cmdEditLoan_Click(object sender, System.EventArgs e)
        {
            string lockName;
            lockName = modA.FormatS(4816148);

            dlgVehInsurancePayment dlgEdit;

            dlgEdit = new dlgVehInsurancePayment();
            try
            {
                SyncGrid = false;
                int dataSetLocationID = -1;
                if (sender == (object)tbLoanPaymentEdit)
                {
                    if (Locking.IsRecordLocked(lockName, grdVehicle.CurrentID)) return;
                    Locking.LockRecord(lockName, grdVehicle.CurrentID);
                    dataSetLocationID = grdVehicle.CurrentID;
                }

                // Get the input information
                if (dlgEdit.Setup(dataSetLocationID, -1, -1, c6c94ae12de2f1d03005dce0a75d96e33.CurrentID) == 0)
                {
                    dlgEdit.ShowDialog();
                    if (dlgEdit.DialogResult == DialogResult.OK)
                    {
                        RefreshVehicle(dlgEdit.recID);
                        refreshGrid_Assurance(dataSetLocationID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                gf.pMessage(modA.FormatS(29220), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA( modA.FormatS(4954079) + err.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(lockName, grdVehicle.CurrentID);
                SyncGrid = true;
                dlgEdit.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current grdVehicle row with the same lock and table names the leasing delete
        /// uses, after the lock check and a Yes answer, then reloads grdVehicle with no row
        /// reselected.
        /// </summary>
        private void cmdDelLoan_Click(object sender, System.EventArgs e)
        {
            if (Locking.IsRecordLocked(modA.FormatS(4816148), grdVehicle.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtils.DeleteRecord(modA.FormatS(4816148), modA.FormatS(4816256), grdVehicle.CurrentID);
                RefreshVehicle(-1);
            }
        }

        /// <summary>
        /// A current loan ID of 0 or below skips the reload, leaving grdVehicle showing its
        /// previous rows.
        /// </summary>
        private void grdLoans_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdLoans.CurrentID > 0) RefreshVehicle(-1);
        }

        /// <summary>
        /// Same centred-icon overlay, applied to the count column of grdVehicle.
        /// </summary>
        private void grdVehicle_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == grdVehicle.Columns[modA.FormatS(71820)].Index
                    && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(grdVehicle.Rows[e.RowIndex].Cells[modA.FormatS(71820)].Value) > 0)
                        {
                            int ctrlX;
                            int ctrlY;

                            ctrlX = Convert.ToInt32((e.CellBounds.Width / 2f) - (Repository.ResourcesUser.Document_Web_short.Width / 2f));
                            ctrlY = Convert.ToInt32((e.CellBounds.Height / 2f) - (Repository.ResourcesUser.Document_Web_short.Height / 2f));
                            e.Graphics.DrawImage((Image)Repository.ResourcesUser.Document_Web_short,
                                e.CellBounds.X + ctrlX,
                                e.CellBounds.Y + ctrlY,
                                Repository.ResourcesUser.Document_Web_short.Width,
                                Repository.ResourcesUser.Document_Web_short.Height);
                            e.Handled = true;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Creates a new entry through HotelEvents.dlgEmployeeSimple set up with -1 and, on OK,
        /// refills cmbEmployee with a query that includes the new recID before selecting it. A
        /// Setup result of -1 shows the insert error; any other non-zero result does nothing.
        /// </summary>
        private void cbOwner_ButtonAddClicked(object sender, System.EventArgs e)
        {
            HotelEvents.dlgEmployeeSimple dlgEdit;
            dlgEdit = new HotelEvents.dlgEmployeeSimple();
            try
            {

                SyncGrid = false;
                int i = dlgEdit.Setup(-1);

                if (i == 0)
                {
                    DialogResult r = dlgEdit.ShowDialog();
                    if (dlgEdit.DialogResult == DialogResult.OK)
                    {
                        // The refill comes first because SelectedValue can only pick an ID that is
                        // already in the combo's data source.
                        Functions.FillCombo(cmbEmployee, modA.FormatS(2590), modA.FormatS(2605), gc.EmployeeComboSQL(dlgEdit.recID, false), false, true);
                        cmbEmployee.SelectedValue = dlgEdit.recID;
                    }
                }
                else
                    if (i == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                gf.pMessage(modA.FormatS(29220), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA(modA.FormatS(4875600) + err.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgEdit.Dispose();
            }
        }

        /// <summary>
        /// Runs the Enter comparison first, so an edit made while the control had focus triggers
        /// ComputeVolume, then stores the three current values as the baseline for the next
        /// comparison.
        /// </summary>
        private void edValues_Leave(object sender, System.EventArgs e)
        {
            edValues_Enter(sender, e);
            c38bec504a502cbfe93f428aae2c22e04 = FinFunc.GetObjValDouble(c55379219ab06ea7adeaaf34b6c3924b6.Value, Double.MinValue);
            c458756b3210b5a986e4ffd1e88b43cc4 = FinFunc.GetObjValDouble(c43ea3a628d1f02d67d135c6304821a0c.Value, Double.MinValue);
            c222a6f91c3d6cc53eb10ca0569444a32 = FinFunc.GetObjValDouble(c646d8d03c9d1c08ba70651ff06b9819a.Value, Double.MinValue);
        }

        /// <summary>
        /// Compares each input control with its cached field: c55379219ab06ea7adeaaf34b6c3924b6
        /// with c38bec504a502cbfe93f428aae2c22e04, c43ea3a628d1f02d67d135c6304821a0c with
        /// c458756b3210b5a986e4ffd1e88b43cc4, and c646d8d03c9d1c08ba70651ff06b9819a with
        /// c222a6f91c3d6cc53eb10ca0569444a32. Double.MinValue is the fallback passed to
        /// GetObjValDouble. Example: cached 2, 3, 4 and the first control now holds 5, so the
        /// caches become 5, 3, 4 and ComputeVolume writes 60.
        /// </summary>
        private void edValues_Enter(object sender, System.EventArgs e)
        {
            if (FinFunc.GetObjValDouble(c55379219ab06ea7adeaaf34b6c3924b6.Value, Double.MinValue) != c38bec504a502cbfe93f428aae2c22e04
                    || FinFunc.GetObjValDouble(c43ea3a628d1f02d67d135c6304821a0c.Value, Double.MinValue) != c458756b3210b5a986e4ffd1e88b43cc4
                    || FinFunc.GetObjValDouble(c646d8d03c9d1c08ba70651ff06b9819a.Value, Double.MinValue) != c222a6f91c3d6cc53eb10ca0569444a32)
            {
                c38bec504a502cbfe93f428aae2c22e04 = FinFunc.GetObjValDouble(c55379219ab06ea7adeaaf34b6c3924b6.Value, Double.MinValue);
                c458756b3210b5a986e4ffd1e88b43cc4 = FinFunc.GetObjValDouble(c43ea3a628d1f02d67d135c6304821a0c.Value, Double.MinValue);
                c222a6f91c3d6cc53eb10ca0569444a32 = FinFunc.GetObjValDouble(c646d8d03c9d1c08ba70651ff06b9819a.Value, Double.MinValue);
                ComputeVolume();
            }
        }

        /// <summary>
        /// Result is the product of the three amounts, for example 2 × 3 × 4 = 24. It is skipped
        /// when any of the three is the Double.MinValue empty marker.
        /// </summary>
        private void ComputeVolume()
        {
            // When any cache still holds Double.MinValue, c1e983ffd09a5373cf872bcba0e8de074 keeps
            // its previous Value, so clearing an input leaves the last product in place.
            if (Double.MinValue != c38bec504a502cbfe93f428aae2c22e04 && Double.MinValue != c458756b3210b5a986e4ffd1e88b43cc4 && Double.MinValue != c222a6f91c3d6cc53eb10ca0569444a32)
            {
                c1e983ffd09a5373cf872bcba0e8de074.Value = c222a6f91c3d6cc53eb10ca0569444a32 * c38bec504a502cbfe93f428aae2c22e04 * c458756b3210b5a986e4ffd1e88b43cc4;
            }
        }


        /// <summary>
        /// Uses the user's configured image file from a folder under the application's startup path
        /// when the setting is non-empty and the file exists; otherwise the built-in dlgback
        /// resource is shown. The path is built from the same parts in the check and the
        /// assignment, so both must change together.
        /// </summary>
        private void SetLayoutMenuImg()
        {
            if (GV.gv.UserData.LeftMenuDialogImage != string.Empty && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + modA.FormatS(31841) + GV.gv.UserData.LeftMenuDialogImage))
                imgLeftMenu.ImageLocation = System.Windows.Forms.Application.StartupPath + modA.FormatS(31841) + GV.gv.UserData.LeftMenuDialogImage;
            else
                imgLeftMenu.Image = Repository.ResourcesUser.dlgback;
        }
        /// <summary>
        /// Replaces the left-menu image with the image currently held by ucPhotos.defaultPicture.
        /// </summary>
        private void SetDefaultLayoutMenuImg()
        {
            imgLeftMenu.Image = ucPhotos.defaultPicture.Image;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's components container only on an explicit Dispose (disposing
        /// true); the base class then releases the form's own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
	}
}
