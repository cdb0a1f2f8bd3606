/*
 * Backs three grids on the vehicle dialog: casco assurance records for the vehicle `recID`, the
 * payments of the selected assurance row, and fuel consumption records with a computed average.
 * Each grid has a load method that queries the database, applies the saved grid layout, sets up
 * the grid, re-selects a given ID and then enables buttons by row count. Add and edit handlers
 * share one pattern: they lock the current row when editing, open a modal editor, and reload the
 * grid on OK. A finally block then unlocks the row, sets `SyncGrid` back to true and disposes the
 * editor. The payment query reads `dgridAss.CurrentID`, so payments must be reloaded whenever the
 * selected assurance row changes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
	public partial class dlgVehicle : Repository.dlgLeftMenuBase
	{
		/// <summary>
		/// Loads the casco grid; a `fillCurrID` of -1 leaves the selection where `Setup` puts it,
		/// and any other value re-selects that record ID.
		/// </summary>
		private void loadGrid(int fillCurrID)
		{
			TDataSetStruct ds = DBUtils.GetDataSet(sqlGV(false));
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgridAss, this.Name);
                DataTable dataTable = ds.dataSet.Tables[0];
                // Adds a computed column that is filled per row before the grid is bound, so it
                // shows up as an ordinary column.
                DataColumn dcCalculatedPayedTime = dataTable.Columns.Add("CalculatedPayedTime", typeof(int));
                foreach (DataRow row in dataTable.Rows)
                {
                    int payedTime = Vehicle.calculatePayedTime(row);
                    // A result of -1 leaves the cell DBNull, so the grid shows it blank instead of
                    // showing -1.
                    if (payedTime != -1)
                        row["CalculatedPayedTime"] = payedTime;
                    // The stored value is replaced in place with its translated text, so the grid
                    // shows the display language, not the raw code.
                    row["PayFrequency"] = pLanguageClass.lngMain.TranslateOneValue(row["PayFrequency"].ToString());
                }
                dgridAss.Setup(ds.dataSet, "bVehicleAssurance", GV.gv.UserData.HeadersMultiline);
                if (fillCurrID != -1) dgridAss.Locate("bVehicleAssurance", fillCurrID);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgVehicle(loadGrid) >> ds.BasePackage.LogMessage = " + ds.BasePackage.LogMessage);
            }
			// These run even when the query fails, so they then follow whatever rows the grid
			// still holds from before.
			btEditAss.Enabled = dgridAss.Rows.Count > 0;
			btDelAss.Enabled = dgridAss.Rows.Count > 0;
			pToolButton1.Enabled = dgridAss.Rows.Count > 0;
		}

		/// <summary>
		/// Selects this vehicle's casco records, newest `iddate` first.
		/// </summary>
		private string sqlGV(Boolean CanDraw)
		{
			return "select * " +
            "from bVehicleAssurance where EntityID = " + recID + " and AssuranceType = " + SysEnums.seAssuranceType.casco + " order by iddate desc";
		}

		/// <summary>
		/// Serves both add and edit; edit mode is chosen only when the sender is `btEditAss`, which
		/// is also what the double-click handler passes.
		/// </summary>
		private void btAddAss_Click(object sender, EventArgs e)
		{
            string procName = "Refresh bVehicleAssurance";
			dlgVehAssurrance df = new dlgVehAssurrance();
			try
			{
                SyncGrid = false;
                int currID = -1;
				// If another user holds the lock the method returns, but the finally block still
				// runs, so `SyncGrid` is restored and the dialog disposed.
				if (sender == btEditAss)
				{
					if (Locking.IsRecordLocked(procName, dgridAss.CurrentID))
					{
						return;
					}
                    else
                    {
                        Locking.LockRecord(procName, dgridAss.CurrentID);
                        currID = dgridAss.CurrentID;
                    }
				}
				// `currID` stays -1 for a new record; `Setup` returns 0 on success, and any other
				// value shows the insert error instead of the dialog.
				int pom = df.Setup(currID, recID, SysEnums.seAssuranceType.casco);
				if (pom == 0)
				{
					DialogResult dr = df.ShowDialog();
					if (df.DialogResult == DialogResult.OK)
					{
						loadGrid(df.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
                gf.pMessage(GV.gv.ErrorResetLanguage, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("dlgVehicle.btAddAss_Click >> Exception: " + ex.Message);
			}
            finally
            {
                // Runs on every path, including the early return and exceptions.
                Locking.UnlockOwnRecord(procName, dgridAss.CurrentID);
                SyncGrid = true;
                df.Dispose();
            }
		}

		/// <summary>
		/// Deletion is refused silently while the row is locked, and after it the grid reloads with
		/// no selection to restore.
		/// </summary>
		private void btDelAss_Click(object sender, EventArgs e)
		{
	        if (Locking.IsRecordLocked("Refresh bVehicleAssurance", dgridAss.CurrentID)) return;
	        if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
	        {
		        int err = DBUtils.DeleteRecord("Refresh bVehicleAssurance", "bVehicleAssurance", dgridAss.CurrentID);
		        loadGrid(-1);
	        }
		}

		private void dgridAss_DoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report index -1, so clicks on headers do not open the editor.
			if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
			{
				btAddAss_Click(btEditAss, null);
			}
		}

		/// <summary>
		/// Opens the layout editor for the casco grid under the form's name, the same key
		/// `loadGrid` reads the layout back with.
		/// </summary>
		private void btPrintPaysPrinter_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(dgridAss, this.Name);
		}

		/// <summary>
		/// Same flow as `loadGrid`, but for the payments of the selected assurance row.
		/// </summary>
		private void loadGridPayment(int fillCurrID)
		{
			TDataSetStruct ds = DBUtils.GetDataSet(sqlPay(false));
			if (ds.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(gridPays, this.Name );
				gridPays.Setup(ds.dataSet, "bVehicleAssurancePayment", GV.gv.UserData.HeadersMultiline);
                if (fillCurrID != -1) gridPays.Locate("bVehicleAssurancePayment", fillCurrID);
			}
			else
			{
				FileUtils.WriteInLogIMA("dlgVehicle(loadGridPayment) >> ds.BasePackage.LogMessage = " + ds.BasePackage.LogMessage);
			}
			// With no payment rows, both the edit and delete buttons are disabled.
			btAddPay.Enabled = gridPays.Rows.Count > 0;
			btDelPay.Enabled = gridPays.Rows.Count > 0;
		}

		/// <summary>
		/// Reads the current assurance row's ID, so the result depends on which casco row is
		/// selected.
		/// </summary>
		private string sqlPay(Boolean CanDraw)
		{
			string sql = String.Format("select * from bVehicleAssurancePayment where MasterID = {0} order by idDate desc", dgridAss.CurrentID);
			return sql;
		}

        /// <summary>
        /// A double-click on the `Document_Web` column opens the payment's uploaded documents; a
        /// double-click on any other cell opens the payment editor.
        /// </summary>
        private void gridPays_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridViewCellEventArgs)e).ColumnIndex > -1 && ((DataGridViewCellEventArgs)e).RowIndex > -1)
            {
                // The documents viewer is read-only (`CanChange` false), and the grid is reloaded
                // afterwards, keeping the current payment selected.
                if (((DataGridViewCellEventArgs)e).ColumnIndex == gridPays.Columns["Document_Web"].Index)
                {
                    if (gridPays.Rows[e.RowIndex].Cells["ID"].Value.ToString() != "")
                    {
                        if (gridPays.CurrentID == -1) return;
                        dlgUploadedDocs df = new dlgUploadedDocs();
                        df.CanChange = false;
                        df.Setup("bVehicleAssurancePayment", Convert.ToInt32(gridPays.Rows[e.RowIndex].Cells["ID"].Value.ToString()));
                        df.ShowDialog();
                        df.Dispose();
                        loadGridPayment(gridPays.CurrentID);
                    }
                }
                else
                {
                    // Passing `btAddPay` as the sender puts the editor in edit mode for the
                    // current payment.
                    btAddPay_Click(btAddPay, null);
                }
            }
        }

		/// <summary>
		/// Opens the payment editor, attached to the selected assurance row through
		/// `dgridAss.CurrentID`.
		/// </summary>
		private void btAddPay_Click(object sender, EventArgs e)
		{
            string procName = "Refresh bVehicleAssurancePayment";
			dlgVehInsurancePayment df = new dlgVehInsurancePayment();
			try
			{
                SyncGrid = false;
                Int32 currID = -1;
				// Only a sender of `btAddPay` locks the current payment and edits it; any other
				// sender opens the editor with -1.
				if (sender == btAddPay)
				{
					if (Locking.IsRecordLocked(procName, gridPays.CurrentID))
					{
						return;
					}
					else
					{
						Locking.LockRecord(procName, gridPays.CurrentID);
                        currID = gridPays.CurrentID;
					}
				}
                int pom = df.Setup(currID, dgridAss.CurrentID, -1, -1);
				if (pom == 0)
				{
					DialogResult dr = df.ShowDialog();
					if (df.DialogResult == DialogResult.OK)
					{
						loadGridPayment(df.recID);
						// After a save, both grids reload: payments re-select the saved record,
						// and the casco grid re-selects the same assurance row.
						loadGrid(dgridAss.CurrentID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
                gf.pMessage(GV.gv.ErrorResetLanguage, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("dlgVehicle.btAddPay_Click >> Exception: " + ex.Message);
			}
            finally
            {
                Locking.UnlockOwnRecord(procName, gridPays.CurrentID);
                SyncGrid = true;
                df.Dispose();
            }
		}

		/// <summary>
		/// Same lock check, confirmation and reload as the assurance delete.
		/// </summary>
		private void btDelPay_Click(object sender, EventArgs e)
		{
            if (Locking.IsRecordLocked("Refresh bVehicleAssurancePayment", gridPays.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int err = DBUtils.DeleteRecord("Refresh bVehicleAssurancePayment", "bVehicleAssurancePayment", gridPays.CurrentID);
                loadGridPayment(-1);
            }
        }

		private void btPrintPaysPrinter1_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(gridPays, this.Name);
		}

		/// <summary>
		/// Picking a casco row refreshes its payments; IDs of 0 or less leave the payment grid
		/// unchanged.
		/// </summary>
		private void dgridAss_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            if (dgridAss.CurrentID > 0) loadGridPayment(-1);   
		}

        /// <summary>
        /// Draws an icon in place of the number in `Document_Web` cells whose value is above 0.
        /// </summary>
        private void gridPays_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == gridPays.Columns["Document_Web"].Index && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(gridPays.Rows[e.RowIndex].Cells["Document_Web"].Value) > 0)
                        {
                            // Centres the icon: for a cell 100 wide and an icon 16 wide, x = 50 -
                            // 8 = 42 from the cell's left edge.
                            int x = Convert.ToInt32((e.CellBounds.Width / 2f) - (Properties.Resources.Document_Web_short.Width / 2f));
                            int y = Convert.ToInt32((e.CellBounds.Height / 2f) - (Properties.Resources.Document_Web_short.Height / 2f));
                            e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + x, e.CellBounds.Y + y, Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
                            // Marking the event handled stops the grid from painting the cell's
                            // own value over the icon.
                            e.Handled = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// Loads this vehicle's consumption rows and computes consumption per 100 distance units
		/// for each row, plus their average.
		/// </summary>
		private void loadGridPaymentDays(int fillCurrID)
		{
			string sql = "";
			// The selected driver's `Registration` value decides whether only department records
			// are included.
			TDataSetStruct ds = DBUtils.GetDataSet("select * from cUsers where ID = " + Functions.ComboSelValue(comboUser));
			string selColumnDay = "";
			if (ds.dataSet.Tables[0].Rows.Count > 0)
				selColumnDay = ds.dataSet.Tables[0].Rows[0]["Registration"].ToString();
			// The filter is inserted after the `DriverID` condition through placeholder {0}, while
			// `recID` fills {1}.
			if (selColumnDay == ((int)SysEnums.seRegistration.Department).ToString())
				sql = " and Department = 1";
			// Rows come oldest first by DateFrom, so each record's distance is measured against
			// the reading of the record handled just before it in this loop.
			TDataSetStruct ds2 = DBUtils.GetDataSet(string.Format("select * from sVehicleConsumption where DriverID = {1}{0} order by DateFrom asc", sql, recID));
			Int32 prevdistance = 0, distance = 0;
			double conscum = 0, cons = 0, consavgtotal = 0;
			int cntavg = 0;
			if (ds2.BasePackage.Result == 0)
			{
	            // The first row's distance is measured from the overall reading in `txtOverall`,
	            // or from 0 if that box is empty.
	            if (txtOverall.Text.Trim() != "") prevdistance = Convert.ToInt32(txtOverall.Text);
				foreach (DataRow dr in ds2.dataSet.Tables[0].Rows)
				{
					double consavg = 0;
					cons = conscum;
					if (dr["FuelConsumption"] != DBNull.Value) cons += Convert.ToDouble(dr["FuelConsumption"]);
					// Fuel from a row without a `Distance2` reading is carried over in `conscum`
					// and added to the next row that has a reading.
					if (dr["Distance2"] != DBNull.Value)
					{
						distance = Convert.ToInt32(dr["Distance2"]) - prevdistance;
						conscum = 0;
					}
					else
					{
						// Such rows show 0, are left out of the average count and do not move
						// `prevdistance`.
						dr["ComputedConsumption"] = 0;
						conscum = cons;
						continue;
					}
					// With zero distance the fuel keeps carrying forward, yet the row still counts
					// in the average with 0.
					if (distance != 0)
					{
						// Example: previous reading 1000, a row with 20 fuel and no reading, then
						// a row with 30 fuel at 1500 gives 50 / (500 / 100) = 10.
						consavg = cons / (distance / 100d);
					}
					else conscum = cons;
					// Writes into the DataTable before the grid is bound, so the computed value is
					// displayed.
					dr["ComputedConsumption"] = consavg;
	                prevdistance = Convert.ToInt32(dr["Distance2"]);
					
					consavgtotal += consavg;
	                cntavg++;
				}
				// The label is left unchanged when no row had a reading.
				if (ds2.dataSet.Tables[0].Rows.Count != 0 && cntavg != 0) 
					pLabel1.Text = Functions.MakeDouble(((double)consavgtotal / cntavg));
				GridFunctions.GetGridProperties(DGridConsumption, this.Name);
				DGridConsumption.Setup(ds2.dataSet, "sVehicleConsumption", GV.gv.UserData.HeadersMultiline);
	            if (fillCurrID != -1) DGridConsumption.Locate("sVehicleConsumption", fillCurrID);
			}
			else
			{
				FileUtils.WriteInLogIMA("dlgVehicle(loadGridPaymentDays) >> ds.BasePackage.LogMessage = " + ds2.BasePackage.LogMessage);
			}
			btDelConsumption.Enabled = DGridConsumption.Rows.Count > 0;
			pToolButton2.Enabled = DGridConsumption.Rows.Count > 0;
			// A driver can be chosen and a record added only while the grid is empty.
			comboUser.Enabled = DGridConsumption.Rows.Count == 0;
			btAddConsumption.Enabled = DGridConsumption.Rows.Count == 0;
		}

		/// <summary>
		/// Serves both add and edit; edit mode is chosen only when the sender is
		/// `btDelConsumption`, as passed by the grid's cell click.
		/// </summary>
		private void btAddConsumption_Click(object sender, EventArgs e)
		{
            string procName = "Refresh sVehicleConsumption";
			dlgVehConsumption df = new dlgVehConsumption();
			try
			{
                SyncGrid = false;
                int currID = -1;
				// In edit mode the current consumption row is locked and its ID passed on;
				// otherwise a new record is created.
				if (sender == btDelConsumption)
				{
					if (Locking.IsRecordLocked(procName, DGridConsumption.CurrentID))
					{
						return;
					}
					else
					{
						Locking.LockRecord(procName, DGridConsumption.CurrentID);
                        currID = DGridConsumption.CurrentID;
					}
				}
				else
				{
                    // A new record needs a driver, and the method returns before any lock or query
                    // if none is selected.
                    if (Functions.ComboSelValue(comboUser) == -1)
                    {
                        gf.pMessage(pLanguageClass.lngMain.Translate("PleaseSelectDriver"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
				}
				// The driver's `Registration` value is passed to the editor as-is, or an empty
				// string if the user is not found.
				TDataSetStruct ds_cur = DBUtils.GetDataSet("select * from cUsers where ID = " + Functions.ComboSelValue(comboUser));
				string selColumnDay = "";
				if (ds_cur.dataSet.Tables[0].Rows.Count > 0)
					selColumnDay = ds_cur.dataSet.Tables[0].Rows[0]["Registration"].ToString();
				int pom = df.Setup(currID, recID, -1, Functions.ComboSelValue(comboUser), selColumnDay);
				if (pom == 0)
				{
					DialogResult dr = df.ShowDialog();
					if (df.DialogResult == DialogResult.OK)
					{
						loadGridPaymentDays(df.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
                gf.pMessage(GV.gv.ErrorResetLanguage, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("dlgAssurance.btAddPay_Click >> Exception: " + ex.Message);
			}
            finally
            {
                Locking.UnlockOwnRecord(procName, DGridConsumption.CurrentID);
                SyncGrid = true;
                df.Dispose();
            }
		}

		/// <summary>
		/// Same lock check, confirmation and reload as the other delete handlers.
		/// </summary>
		private void btDelConsumption_Click(object sender, EventArgs e)
		{
            if (Locking.IsRecordLocked("Refresh sVehicleConsumption", DGridConsumption.CurrentID)) return;
		    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
		    {
			    int err = DBUtils.DeleteRecord("Refresh sVehicleConsumption", "sVehicleConsumption", DGridConsumption.CurrentID);
			    loadGridPaymentDays(-1);
		    }
        }

		/// <summary>
		/// The delete button is enabled only when rows exist, so clicking on an empty grid does not
		/// open the editor.
		/// </summary>
		private void DGridConsumption_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (btDelConsumption.Enabled)
				btAddConsumption_Click(btDelConsumption, null);
		}
    }
}
