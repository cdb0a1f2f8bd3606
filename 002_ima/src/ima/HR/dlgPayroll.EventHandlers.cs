/*
 * Code-behind for the payroll dialog. It handles the presence summary grid, the grids of
 * additional timers and delegations, the left-menu navigation labels, and saving, closing or
 * reopening the payroll. Each grid has a Refresh method that runs a query for the current payroll
 * (RecID) and rebinds the grid. The add, update, delete, double-click and tab-change handlers all
 * reuse these Refresh methods. SaveGeneralData commits the general fields and presence days and
 * then recalculates totals. btnOK and btnClosePayroll call it first and only change the payroll
 * status if it succeeds. DelRecOnExit makes closing the form delete the payroll record until the
 * payroll has been closed through btnOK.
 */
using DatabaseUtils;
using FastReport;
using Repository;
using pComponents;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using ima.UserControls;
using GV;

namespace ima.HR {
	/// <summary>
	/// dlgPayroll
	/// </summary>
	public partial class dlgPayroll : dlgLeftMenuBase {		
		#region dlgPayroll

		//=============================================================================
		private void RefreshPresenceTypes(int recID) {
			// The AllDaysAfterCount column is filled in on the rows of dbTables before the grid is
			// bound, so the summary shows the day counts from ucPresenceDay as they are now.
			AddPresenceSummaryToData();

			// A Result of 0 means the presence type data set loaded; otherwise the grid is left as
			// it was.
			if ( dbTables.BasePackage.Result == 0 ) {
				ucPayrollPresenceSummary.Setup(dbTables.dataSet, "PresenceType", gv.UserData.HeadersMultiline);
				// Passing -1 rebinds the grid without moving the selection to any particular
				// presence type.
				if ( recID != -1 ) {
					ucPayrollPresenceSummary.Locate("PresenceType",recID);
				}
				ucPayrollPresenceSummary.Columns["PresenceDays"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				ucPayrollPresenceSummary.Columns["PlusMinus"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				ucPayrollPresenceSummary.Columns["AllDaysAfterCount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				ucPayrollPresenceSummary.Columns["SumHoursWorked"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			}
		}

		//--------------------------------------------------
		private void AddPresenceSummaryToData() {
			// Each row gets the count of days of its own PresenceType from the presence-day
			// control.
			foreach (DataRow R in dbTables.dataSet.Tables[0].Rows) {
				R["AllDaysAfterCount"] = ucPresenceDay.GetNrOfDaysOfOneType(R["PresenceType"]);
			}
		}

		//#############################################################################################
		private void ucPayrollPresenceSummary_CurrentCellChanged(object sender) {
			// Passes the current ID, so the grid is refilled and the same presence type stays
			// selected.
			RefreshPresenceTypes(ucPayrollPresenceSummary.CurrentID);
		}

		//#############################################################################################
		private void ucPayrollPresenceSummary_CustomRowPaint(object sender,int columnIndex,int rowIndex,DataGridViewRow currentRow) {
			// Resets the colour on every row first, because SpecialTextColor is shared by the
			// whole grid and would otherwise carry over from the previous row.
			ucPayrollPresenceSummary.SpecialTextColor = Color.Black;
			// Empty or non-numeric cells become -1, so they never match. PresenceType -2 is drawn
			// orange-red.
			if ( FinFunc.GetObjValInt(currentRow.Cells["PresenceType"].Value, -1) == -2 ) {
				ucPayrollPresenceSummary.SpecialTextColor = Color.OrangeRed;
			}
			// This check comes second, so a row with MinHoursInDay 1 is green even when its
			// PresenceType is -2.
			if ( FinFunc.GetObjValInt(currentRow.Cells["MinHoursInDay"].Value, -1) == 1 ) {
				ucPayrollPresenceSummary.SpecialTextColor = Color.MediumSeaGreen;
			}
		}

		//#############################################################################################
		private void btnAddAdditionalTimer_Click(object sender,EventArgs e) {
			// Handles both adding and updating. The sender decides the mode: only
			// btnUpdateAdditionalTimer locks and edits the current row, and any other sender
			// creates a new record.
			const string section = "rtPayrollAdditionalTimers";

			var dlg = new dlgAdditionalIncome();

			// -1 tells dlgAdditionalIncome.Setup to create a new record rather than load an
			// existing one.
			int lockedRecID = -1;

			try {
				// Grid syncing stays off while the modal dialog is open and is turned back on in
				// finally.
				SyncGrid = false;

				if ( sender == btnUpdateAdditionalTimer ) {
					// If another user already holds the lock, the method returns at once, but
					// finally still runs.
					if ( Locking.IsRecordLocked(section,ucPayrollAdditionalTimers.CurrentID) ) {
						return;
					}
					Locking.LockRecord(section,ucPayrollAdditionalTimers.CurrentID);

					lockedRecID = ucPayrollAdditionalTimers.CurrentID;
				}

				// Setup returning 0 means the dialog is ready. Any other value shows the insert
				// error and no dialog appears.
				if ( dlg.Setup(lockedRecID,RecID,YearOfPayroll,cmbTypeOfAdditionalIncome) == 0 ) {
					DialogResult res=dlg.ShowDialog();

					if ( dlg.DialogResult == DialogResult.OK ) {
						// Reloads the grid and selects the record the dialog saved.
						RefreshAdditionalServices(dlg.recID);
					}
				} else {
					Functions.ShowInsertError();
				}
			} catch (Exception ex) {
				DialogResult res = gf.pMessage("Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("error: btnAddAdditionalTimer_Click" + ex.Message);
			} finally {
				// Runs on every exit path, including the early return for a locked record and any
				// exception.
				Locking.UnlockOwnRecord(section,ucPayrollAdditionalTimers.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		//#############################################################################################
		private void btnDeleteAdditionalTimer_Click(object sender,EventArgs e) {
			if ( gf.pMessage(gv.DeleteMessage,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes ) {
				// A soft delete: it sets bDeleted and DateOfDeletion with the current user's ID.
				// RefreshAdditionalServices filters on bDeleted = False, so the row drops out of
				// the grid.
				int res = DBUtils.SetRecordAsDeleted("rtPayrollAdditionalTimers","rPayrollAdditionalTimers","bDeleted","DateOfDeletion",gv.UserData.ID.ToString(),ucPayrollAdditionalTimers.CurrentID);
				RefreshAdditionalServices(-1);
			}
		}

		//#############################################################################################
		private void ucPayrollAdditionalTimers_CellDoubleClick(object sender,DataGridViewCellEventArgs e) {
			// Row and column index -1 are header cells. Update is enabled only while the grid has
			// rows (see RefreshAdditionalServices).
			if ( ( e.ColumnIndex > -1 ) && ( e.RowIndex > -1 ) && btnUpdateAdditionalTimer.Enabled ) {
				// Sends the update button as sender, so the shared handler takes the lock-and-edit
				// path.
				btnAddAdditionalTimer_Click(btnUpdateAdditionalTimer,null);
			}
		}

		//#############################################################################################
		private void ucPayrollAdditionalTimers_CurrentCellChanged(object sender,EventArgs e) {
			// Refills the grid each time the current cell changes, keeping the selection on the
			// same ID.
			RefreshAdditionalServices(ucPayrollAdditionalTimers.CurrentID);
		}

		//#############################################################################################
		private void dlgPayroll_FormClosing(object sender,FormClosingEventArgs e) {
			// Both grid layouts are stored under the form's name; GetGridProperties restores them
			// in the Refresh methods.
			GridFunctions.SaveGridProperties(ucPayrollAdditionalTimers,this.Name);
			GridFunctions.SaveGridProperties(ucPayrollDelegations,this.Name);		

			try {
				// DelRecOnExit stays set until btnOK_Click closes the payroll. A payroll left
				// unconfirmed is deleted when the form closes.
				if ( DelRecOnExit ) {
					int res = DBUtils.DeleteRecord("rPayroll","bDeleted",RecID,false,false,true);
				}
			} catch (Exception ex) {
				// If the delete throws, any open transaction is rolled back and the error is
				// logged. Closing the form goes ahead.
				TBaseStruct tbase = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("error: dlgPayroll_FormClosing" + ex.Message);
			}
		}

		//=============================================================================
		private void RefreshAdditionalServices(int recID) {
			// Type = 0 picks the additional timers for this payroll (FRecID), and soft-deleted
			// rows are left out. Each timer is listed as its own row.
			TDataSetStruct tds = DBUtils.GetDataSet(string.Format("SELECT rPayrollAdditionalTimers.RecID,typeOfAdditionalTimer.Name as 'Type',AdditionalTimer as 'NumberOfHours',HourlyRate,CAST(AdditionalTimer * HourlyRate AS CHAR) as 'MonetaryValue',rPayrollAdditionalTimers.Notes FROM {0}.rPayrollAdditionalTimers " +
			"LEFT JOIN {0}.mServicesOtherworkType as typeOfAdditionalTimer on typeOfAdditionalTimer.RecID = rPayrollAdditionalTimers.AdditionalIncomeType where FRecID = {1} and Type = {2} " +
			"and bDeleted = False",gv.IMA_MainDBName,RecID,0));
			// Type = 0 selects additional timers. The same table holds delegations with Type = 1.
			if ( tds.BasePackage.Result == 0 ) {

				foreach (DataRow dataRow in tds.dataSet.Tables[0].Rows) {
					// A missing or unconvertible HourlyRate becomes -1, which is the marker for
					// the branch below.
					decimal hourlyRate = FinFunc.GetObjValDecimal(dataRow["HourlyRate"],-1,false);
					if ( hourlyRate == -1 ) {
						// Without a rate, the column shows the number of hours followed by " ("
						// and a translated label.
						dataRow["MonetaryValue"] = Functions.MakeDouble(dataRow["NumberOfHours"]) + " (" + gf.tr("dni");
					} else {
						// With a rate, the column shows the hourly rate followed by " (" and the
						// main currency. The computed product from the query is replaced.
						dataRow["MonetaryValue"] = Functions.MakeDouble(hourlyRate) + " (" + gv.MainCurrency;
					}
				}
				// Grid layout is restored before Setup binds the new data set.
				GridFunctions.GetGridProperties(ucPayrollAdditionalTimers,this.Name);
				ucPayrollAdditionalTimers.Setup(tds.dataSet,"rPayrollAdditionalTimers",gv.UserData.HeadersMultiline);
				ucPayrollAdditionalTimers.Columns["Type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				ucPayrollAdditionalTimers.Columns["MonetaryValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				if ( recID != -1 ) {
					ucPayrollAdditionalTimers.Locate("rPayrollAdditionalTimers",recID);
				}
			} else {
				FileUtils.WriteInLogIMA("error: RefreshAdditionalServices" + tds.BasePackage.LogMessage);
			}

			// Update and delete both depend on having a row to act on, so they are turned off when
			// the grid is empty, even after a failed load.
			btnDeleteAdditionalTimer.Enabled = btnUpdateAdditionalTimer.Enabled = ucPayrollAdditionalTimers.Rows.Count > 0;
		}
		
		//#############################################################################################
		private void btnAddDelegation_Click(object sender,EventArgs e) {
			// Same add/update pattern as btnAddAdditionalTimer_Click, with the lock taken on the
			// current delegations row.
			const string section = "rtPayrollAdditionalTimers";

			dlgDelegation dlg = new dlgDelegation();

			int lockedRecID = -1;

			try {
				SyncGrid = false;

				// Only the update button locks an existing row. Any other sender leaves
				// lockedRecID at -1, and dlgDelegation creates a new one.
				if ( sender == btnUpdateDelegation ) {
					if ( Locking.IsRecordLocked(section,ucPayrollDelegations.CurrentID) ) {
						return;
					}
					Locking.LockRecord(section,ucPayrollDelegations.CurrentID);

					lockedRecID = ucPayrollDelegations.CurrentID;
				}

				// dlgDelegation.Setup takes no income-type combo. A result of 0 is again required
				// before the dialog is shown.
				if ( dlg.Setup(lockedRecID,RecID,YearOfPayroll) == 0 ) {
					DialogResult res=dlg.ShowDialog();

					if ( dlg.DialogResult == DialogResult.OK ) {
						RefreshDelegations(dlg.recID);
					}
				} else {
					Functions.ShowInsertError();
				}
			} catch (Exception ex) {
				DialogResult res = gf.pMessage("Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("error: btnAddDelegation_Click" + ex.Message);
			} finally {
				// Releases the lock on every exit path, including the early return when the row is
				// locked by someone else.
				Locking.UnlockOwnRecord(section,ucPayrollDelegations.CurrentID);

				SyncGrid = true;
				dlg.Dispose();
			}
		}

		//#############################################################################################
		private void btnDeleteDelegation_Click(object sender,EventArgs e) {
			if ( gf.pMessage(gv.DeleteMessage,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes ) {
				// Soft delete by user ID. The grid reload afterwards passes -1, so no row is
				// reselected.
				int res = DBUtils.SetRecordAsDeleted("rtPayrollAdditionalTimers","rPayrollAdditionalTimers","bDeleted","DateOfDeletion",gv.UserData.ID.ToString(),ucPayrollDelegations.CurrentID);
				RefreshDelegations(-1);
			}
		}

		//#############################################################################################
		private void ucPayrollDelegations_CellDoubleClick(object sender,DataGridViewCellEventArgs e) {
			// Ignores header double-clicks and does nothing when the grid is empty, because the
			// update button is then disabled.
			if ( ( e.ColumnIndex > -1 ) && ( e.RowIndex > -1 ) && btnUpdateDelegation.Enabled ) {
				btnAddDelegation_Click(btnUpdateDelegation,null);
			}
		}

		//#############################################################################################
		private void ucPayrollDelegations_CurrentCellChanged(object sender,EventArgs e) {
			// Reloads the delegations and keeps the same row selected.
			RefreshDelegations(ucPayrollDelegations.CurrentID);
		}

		//=============================================================================
		private void RefreshDelegations(int recID) {
			// Type = 1 selects delegations for this payroll. Rows flagged Excluded are hidden
			// along with soft-deleted ones.
			TDataSetStruct tds = DBUtils.GetDataSet(string.Format("SELECT rPayrollDelegations.RecID,ColaborationWithName as 'Colaboration with',PlaceOfColaboration as 'Place',FromDate,ToDate,NumberOfHoursSinceFromDate 'Spent hours till date',TotalNumberOfHours 'Total hours',rPayrollDelegations.Notes,NumberOfHours 'Worked hours',NumberOfHoursForPreparation 'Preparation hours' FROM {0}.rPayrollDelegations " +
			"where FRecID = {1} and Type = {2} " +
			"and bDeleted = False and Excluded = False",gv.IMA_MainDBName,RecID,1));
			// On failure only the log message is written, and the grid keeps its earlier rows.
			if ( tds.BasePackage.Result == 0 ) {
				GridFunctions.GetGridProperties(ucPayrollDelegations,this.Name);
				ucPayrollDelegations.Setup(tds.dataSet,"rPayrollAdditionalTimers",gv.UserData.HeadersMultiline);
				ucPayrollDelegations.Columns["Colaboration with"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				if ( recID != -1 ) {
					ucPayrollDelegations.Locate("rPayrollAdditionalTimers",recID);
				}
			} else {
				FileUtils.WriteInLogIMA("error: RefreshDelegations" + tds.BasePackage.LogMessage);
			}

			// Rows.Count is the grid as last filled here. btnClosePayroll_Click relies on it for
			// its business-trip check.
			btnDeleteDelegation.Enabled = btnUpdateDelegation.Enabled = ucPayrollDelegations.Rows.Count > 0;
		}

		/// <summary>
		/// The left-menu labels act as buttons. The pressed label keeps its colour, and hover only
		/// changes labels that are not pressed.
		/// </summary>
		private void btnPrintPreview_MouseEnter(object sender,EventArgs e) {
			if ( ( sender as pLabel ).ForeColor != gv.DlgLeftNavigationPressed ) {
				( sender as pLabel ).Font = new Font(( sender as pLabel ).Font,FontStyle.Bold);
				( sender as pLabel ).ForeColor = gv.DlgLeftNavigationOver;
			}
		}

		/// <summary>
		/// Leaving restores the regular font but not the colour, so a hovered label keeps the hover
		/// colour.
		/// </summary>
		private void btnPrintPreview_MouseLeave(object sender,EventArgs e) {
			if ( ( sender as pLabel ).ForeColor != gv.DlgLeftNavigationPressed ) {
				( sender as pLabel ).Font = new Font(( sender as pLabel ).Font,FontStyle.Regular);
			}
		}

		/// <summary>
		/// Also called from dlgPayroll_Load with null event args, which this method does not read.
		/// </summary>
		private void btnPrintPreview_MouseDown(object sender,MouseEventArgs e) {
			if ( ( sender as pLabel ).ForeColor != gv.DlgLeftNavigationPressed ) {
				// Clears the pressed state of all labels first, so only one label is marked
				// pressed at a time.
				SetAllbtnLabelsUp();
				(sender as pLabel).Font = new Font((sender as pLabel).Font,FontStyle.Bold);
				( sender as pLabel ).ForeColor = gv.DlgLeftNavigationPressed;
				// For other labels, the Tag holds the tab index as a value that Convert.ToInt32
				// accepts.
				if ( sender != lblPayroll ) {
					mainTabControl.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
				}
			}
			// Runs even when lblPayroll is already pressed. A closed payroll opens tabPayroll, and
			// an open one opens the per-employee tab.
			if ( sender == lblPayroll ) {
				if ( PayrollClosed ) {
					mainTabControl.SelectedTab = tabPayroll;
				} else {
					mainTabControl.SelectedTab = tabEmployeePayroll;
				}
			}
		}

		//#############################################################################################
		private void tabControl1_SelectedIndexChanged(object sender,EventArgs e) {
			// The two grids are loaded lazily. Each is refreshed from the database every time its
			// tab is selected.
			if ( mainTabControl.SelectedTab == tabAdditionalIncomes )
			{
				RefreshAdditionalServices(-1);
			}
			if ( mainTabControl.SelectedTab == tabDelegations )
			{
				RefreshDelegations(-1);
			}
		}

		//=============================================================================
		private bool SaveGeneralData() {
			try {
				// The UPDATE statement and the presence-day save share one transaction, so a
				// failure in either is rolled back in the catch block.
				DbCommand cmd = DBUtils.CommandUpdate();
				// update this record in database
				cmd.CommandText = "UPDATE rPayroll SET InProgress = @InProgress, TransferedLastMonth = @TransferedLastMonth WHERE RecID = " + RecID;

				// The text of both combo boxes is bound as a decimal parameter.
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@InProgress",cbxWorkInProcess.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@TransferedLastMonth",cbxTransferedFromMonth.Text));

				DBUtils.BeginTransaction();
				cmd.Transaction = DBUtils.dbTransaction;

				int res = cmd.ExecuteNonQuery();

				// Presence days are written only while the control is editable. Their data is
				// still read into PresenceData in every case, for the calculation.
				if ( ucPresenceDay.Enabled ) {
					ucPresenceDay.SaveData(false,true);
				}
				ucPresenceDay.GetData(PresenceData);

				// The commit comes before the recalculation, so a failed calculation returns false
				// without undoing the saved data.
				TBaseStruct b = DBUtils.Commit("Recalculate employee's payroll one by one.");

				string msg = "";
				string s = "";
				bool showAgain = true;

				// A non-zero result from CalculatePayrollResults counts as failure. The totals are
				// passed by ref and updated in place.
				if ( Calculation.CalculatePayrollResults(YearOfPayroll,MonthOfPayroll,PresenceData,txtNotes.Text,ref TotalGross,ref TotalNet,ref TotalContributions,ref TotalTax,ref showAgain,ref s,ref msg,true,false,true,false) != 0 ) {
					return false;
				}
				// The msg output goes into the gross salaries box and s goes into the net salaries
				// box.
				txtSumGrossSalaries.Text = msg;
				txtSumNetSalaries.Text = s;
				
				return true;
			} catch (Exception ex) {
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA("error in dlgRealAccount:SaveGeneralData: " + ex.Message);
				// Any exception rolls back, logs the error and shows this message, whatever the
				// real cause was.
				DialogResult dr=gf.pMessage("Unable to connect to database server",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
				return false;
			}
		}
		#endregion // dlgPayroll

		//#############################################################################################
		private void ucPresenceDay_PresencesChanged(object sender,EventArgs e) {
			// Presence types are reloaded before the summary is rebuilt, because
			// RefreshPresenceTypes reads dbTables.
			LoadPresenceTypes();
			RefreshPresenceTypes(ucPayrollPresenceSummary.CurrentID);
		}

		//#############################################################################################
		private void btnOK_Click(object sender,EventArgs e) {
			// Nothing else happens unless the save and recalculation succeed.
			if ( !SaveGeneralData() ) {
				return;
			}

			Calculation.PayrollStatus status = Calculation.GetPayrollStatus(RecID,false,false);
			// An open payroll is closed, DelRecOnExit is cleared so FormClosing keeps the record,
			// and setting DialogResult closes the dialog. An already closed payroll leaves the
			// dialog open.
			if ( !status.IsClosed() ) {
				PayrollClosed = true;
				Calculation.ClosePayroll(RecID,false,PayrollSummary,true);
				DelRecOnExit = false;
				DialogResult = DialogResult.OK;
			}
		}

		//#############################################################################################
		private void dlgPayroll_Load(object sender,EventArgs e) {
			// Tab headers are hidden, and the left-menu labels become the only way to switch tabs.
			mainTabControl.HideTabs = true;
			// Simulates a press on lblGeneral, so the general tab opens with its label marked as
			// pressed.
			btnPrintPreview_MouseDown(lblGeneral,null);
		}

		//#############################################################################################
		private void btnClosePayroll_Click(object sender,EventArgs e) {
			if ( !SaveGeneralData() ) {
				return;
			}

			// Blocks closing while the presences include Delegation or BusinessTrip but the
			// delegations grid has no rows.
			bool missingDelegations = ucPayrollDelegations.Rows.Count == 0 && ucPresenceDay.HasPresenceType(new string[] { "Delegation", "BusinessTrip" });
			if ( missingDelegations ) {
				DialogResult res = gf.pMessage("Presences of the business trip type exist, but no business trips were entered.");
				return;
			}

			// When btnOK is disabled, the method only locks editing and leaves the payroll status
			// as it is.
			if ( !btnOK.Enabled ) {
				EnableEditing(false);
				return;
			}

			// The button toggles the status: a closed payroll is reopened, and an open one is
			// closed.
			Calculation.PayrollStatus status = Calculation.GetPayrollStatus(RecID,false,false);
			if ( status.IsClosed() ) {
				Calculation.OpenPayroll(RecID,false);
				PayrollClosed = false;
				// tabPayroll only applies to a closed payroll, so the view falls back to the
				// general tab after reopening.
				if ( mainTabControl.SelectedTab == tabPayroll ) {
					mainTabControl.SelectedTab = tabGeneral;
				}
			} else {
				PayrollClosed = true;
				Calculation.ClosePayroll(RecID,false,PayrollSummary,true);
				EnableEditing(false);
			}
		}
	}//class
}//ns
