 using System;
using System.Windows.Forms;
using System.Data.Common;
using MySql.Data.MySqlClient;

using Utils.Definitions;

using Utils;
using Repository;
using DatabaseUtils;


namespace ima
{
	public partial class dlgEmployee : dlgLeftMenuBase
	{
		#region Methods

		#region Competency Methods
		/// <summary>
		/// Shared by the insert and modify buttons. Only the modify button as sender takes the
		/// lock-and-edit path; any other sender leaves recordID at -1, which tells Setup to open an
		/// empty record for a new competency.
		/// </summary>
		private void butCompetencyInsert_Click(object sender, EventArgs e)
		{
			string tableName = ModuleServer950.BD950.EmplCompetency;
			// Create object which will be inserting or updating Competency information
			dlgCompetency dlg = new dlgCompetency();
			// Hands the dialog the employee's ID so the competency it saves belongs to this
			// employee.
			dlg.emplID = recID;

			try
			{
				// Grid syncing stays off while the dialog is open and is turned back on in the
				// finally block, whichever way the method ends.
				this.SyncGrid = false;

				// Find out the ID of edited record
				int recordID = -1;

				//if the Modify button was pressed check if the record is locked by some other user. If the record is not being edited at the moment, proceed with lock of edited record
				if (sender == c28434cf839ccb92da2dfd5acb773f5d7)
				{
					// If the record is locked - Exit subroutine
					if (Locking.IsRecordLocked(tableName, c779a8677b0fabacb89411ffe140bc7b6.CurrentID))
						return;

					// If the record is not Locked -Than Lock record!!!
					bool result = Locking.LockRecord(tableName, c779a8677b0fabacb89411ffe140bc7b6.CurrentID);
					// Setup gets the grid's current ID only after the lock attempt, so the dialog
					// edits the row that was checked and locked.
					recordID = c779a8677b0fabacb89411ffe140bc7b6.CurrentID;
				}

				//open dialog for inserting or updating Competency information
				if (dlg.Setup(recordID) == 0)
				{
					dlg.ShowDialog();

					// The grid is reloaded only on OK, positioned on the ID the dialog reports
					// back. A cancelled dialog leaves the grid as it was.
					if (dlg.DialogResult == DialogResult.OK)
					{
						//open grid with Competency
						OpenGridEmplCompetency(dlg.recID);
					}
				}
				else
				{
					// A nonzero result from Setup means the dialog could not be prepared, so it is
					// never shown.
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(ExceptionMess, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.UnknownExceptionLog + ex.Message);
			}
			finally
			{
				// This runs even after the early return when the record is already locked, and
				// even for an insert. In every case it is called with the grid's current ID, not
				// with recordID.
				bool retval = Locking.UnlockOwnRecord(tableName, c779a8677b0fabacb89411ffe140bc7b6.CurrentID);
				this.SyncGrid = true;
				// The dialog is created before the try, so it is disposed here on every path,
				// including the early return.
				dlg.Dispose();
			}

		}

		private void butCompetencyArchive_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				// Soft delete: the row is flagged with the current user as the one who deleted it,
				// not removed. The result is ignored and the grid is reloaded either way.
				int returnValue = DBUtils.SetRecordAsDeleted(ModuleServer950.BD950.EmplCompetency, ModuleServer950.BD950.RecID, ModuleServer950.OV950.EmlpCompetency, ModuleServer950.OV950.DeletedBy, GV.gv.UserData.ID.ToString(), c779a8677b0fabacb89411ffe140bc7b6.CurrentID);

				// Passing -1 reloads the grid without selecting any row, because the deleted row
				// has no place to return to.
				OpenGridEmplCompetency(-1);
			}
		}

		private void gridCompetency_DoubleClick(object sender, EventArgs e)
		{
			// -1 means the grid has no current row, so there is no record whose documents could be
			// shown.
			if (c779a8677b0fabacb89411ffe140bc7b6.CurrentID == -1)
				return;

			dlgUploadedDocs dlg = new dlgUploadedDocs();
			// Documents are opened read-only from this view.
			dlg.CanChange = false;
			dlg.Setup(ModuleServer950.BD950.EmplCompetency, c779a8677b0fabacb89411ffe140bc7b6.CurrentID);

			DialogResult dr = dlg.ShowDialog();
			dlg.Dispose();
			// Reloads the grid after the documents dialog and moves back to the same row.
			OpenGridEmplCompetency(c779a8677b0fabacb89411ffe140bc7b6.CurrentID);
		}
		#endregion Competency Methods

		#region Bank Methods
		private void butEmplBankInsert_Click(object sender, EventArgs e)
		{
			string tableName = ModuleServer950.BD950.EmplBank;
			// Create object which will be inserting or updating bank information
			dlgPartnerBank dlg = new dlgPartnerBank();
			// The bank dialog is shared, so its title is set here for the employee context.
			dlg.Text = pLanguageClass.lngMain.TranslateOneValue(ModuleSalary980.M980.EmplBankTitle);

			try
			{
				this.SyncGrid = false;

				// Find out the ID of edited record
				int recordID = -1;

				//if the Modify button was pressed check if the record is locked by some other user. If the record is not being edited at the moment, proceed with lock of edited record
				if (sender == c304fdc72bdd4ed73029587f99b5d0982)
				{
					// If the record is locked - Exit subroutine
					if (Locking.IsRecordLocked(tableName, c4084a547c8da1769b9ee2768abf3e00b.CurrentID))
						return;

					// If the record is not Locked -Than Lock record!!!
					bool result = Locking.LockRecord(tableName, c4084a547c8da1769b9ee2768abf3e00b.CurrentID);
					recordID = c4084a547c8da1769b9ee2768abf3e00b.CurrentID;
				}

				//open dialog for inserting or updating bank information
				if (dlg.Setup(recordID, -1, recID) == 0)
				{
					DialogResult dr = dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						//open grid with banks
						OpenGridEmplBank(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				gf.pMessage(ExceptionMess, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.EmplBankExceptionLog + ex.Message);
			}
			finally
			{
				bool retval = Locking.UnlockOwnRecord(tableName, c4084a547c8da1769b9ee2768abf3e00b.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Bank is the only archive handler that checks the lock first, so a row being edited
		/// elsewhere is not flagged as deleted.
		/// </summary>
		private void butEmplBankArchive_Click(object sender, EventArgs e)
		{
			// If the record is locked - Exit subroutine
			if (Locking.IsRecordLocked(ModuleServer950.BD950.EmplBank, c4084a547c8da1769b9ee2768abf3e00b.CurrentID))
				return;

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				// This uses SetRecordAsIsDeleted, which takes only the ID and a flag and no user,
				// unlike the other sections.
				int returnValue = DBUtils.SetRecordAsIsDeleted(ModuleServer950.BD950.EmplBank, ModuleServer950.OV950.EmplBankID, c4084a547c8da1769b9ee2768abf3e00b.CurrentID, true);

				OpenGridEmplBank(-1);
			}
		}

		/// <summary>
		/// This function is used for opening grid with banks
		/// </summary>
		/// <param name="locateID">ID of the record to locate, -1 for none</param>
		private void OpenGridEmplBank(int locateID)
		{
			// The employee ID is appended to the query text, so the query must end where that ID
			// belongs.
			TDataSetStruct dataSetResult = DBUtils.GetDataSet(ModuleServer950.qEmployees.SelectEmplBank + recID.ToString());
			if (dataSetResult.BasePackage.Result == 0)
			{
				// Saved grid layout properties for this form are applied before Setup binds the
				// data.
				GridFunctions.GetGridProperties(c4084a547c8da1769b9ee2768abf3e00b, this.Name);
				c4084a547c8da1769b9ee2768abf3e00b.Setup(dataSetResult.dataSet, ModuleServer950.OV950.EmplBankID, GV.gv.UserData.HeadersMultiline);
				c4084a547c8da1769b9ee2768abf3e00b.Columns[ModuleServer950.OV950.BankName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				c4084a547c8da1769b9ee2768abf3e00b.Columns[ModuleServer950.OV950.DateFrom].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				c4084a547c8da1769b9ee2768abf3e00b.Columns[ModuleServer950.OV950.DateTo].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				// A -1 locateID leaves the selection wherever Setup places it.
				if (locateID != -1)
					c4084a547c8da1769b9ee2768abf3e00b.Locate(ModuleServer950.OV950.EmplBankID, locateID);
			}
			else
			{
				// A failed query is only logged. The grid keeps its previous rows and no message
				// is shown.
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.ErrorOpeningGridEmplBank + dataSetResult.BasePackage.LogMessage);
			}

			// Runs after a successful or a failed load. Modify and archive are enabled only when
			// the grid has rows, so they are never used on an empty grid.
			c4af1cab2e207789eca6efd7417ed9eb0.Enabled = c304fdc72bdd4ed73029587f99b5d0982.Enabled = c4084a547c8da1769b9ee2768abf3e00b.Rows.Count > 0;
		}

		private void gridEmplBank_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A row or column index of -1 is the header, so header clicks are ignored. Without
			// edit rights, a double-click does nothing.
			if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
				butEmplBankInsert_Click(c304fdc72bdd4ed73029587f99b5d0982, null);
		}
		#endregion Bank Methods

		#region Retire Private
		private void butEmplPrivateRetireInsert_Click(object sender, EventArgs e)
		{
			string tableName = ModuleServer950.BD950.EmplPrivateRetire;
			// Create object which will be inserting or updating EmplPrivateRetire information
			dlgEmplPrivateRetire dlg = new dlgEmplPrivateRetire();
			dlg.emplID = recID;

			try
			{
				this.SyncGrid = false;

				// Find out the ID of edited record
				int recordID = -1;

				//if the Modify button was pressed check if the record is locked by some other user. If the record is not being edited at the moment, proceed with lock of edited record
				if (sender == btnEditPrivateRetirement)
				{
					// If the record is locked - Exit subroutine
					if (Locking.IsRecordLocked(tableName, gcPrivateRetire.CurrentID))
						return;

					// If the record is not Locked -Than Lock record!!!
					bool result = Locking.LockRecord(tableName, gcPrivateRetire.CurrentID);
					recordID = gcPrivateRetire.CurrentID;
				}

				//open dialog for inserting or updating EmplPrivateRetire information
				if (dlg.Setup(recordID) == 0)
				{
					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						//open grid with private retire
						OpenGridEmplPrivateRetire(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(ExceptionMess, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.EmplPrivateRetireExceptionLog + ex.Message);
			}
			finally
			{
				bool retval = Locking.UnlockOwnRecord(tableName, gcPrivateRetire.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		}

		private void butEmplPrivateRetireArchive_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int returnValue = DBUtils.SetRecordAsDeleted(ModuleServer950.BD950.EmplPrivateRetire, ModuleServer950.OV950.EmplPrivateRetireID, ModuleServer950.OV950.EmplPrivateRetire, ModuleServer950.OV950.EmplPrivateRetireDeleted, GV.gv.UserData.ID.ToString(), gcPrivateRetire.CurrentID);

				OpenGridEmplPrivateRetire(-1);
			}
		}

		/// <summary>
		/// This function is used for opening grid with private retires
		/// </summary>
		/// <param name="locateID">ID of the record to locate, -1 for none</param>
		private void OpenGridEmplPrivateRetire(int locateID)
		{
			// The employee ID goes between two query parts, which form the full statement only
			// when joined this way.
			TDataSetStruct dataSetResult = DBUtils.GetDataSet(ModuleServer950.qEmployees.SelectEmlpPrivateRetire + recID.ToString() + ModuleServer950.qEmployees.SelectEmlpPrivateRetire_2);
			if (dataSetResult.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(gcPrivateRetire, this.Name);
				gcPrivateRetire.Setup(dataSetResult.dataSet, ModuleServer950.OV950.EmplPrivateRetireID, GV.gv.UserData.HeadersMultiline);
				if (locateID != -1)
					gcPrivateRetire.Locate(ModuleServer950.OV950.EmplPrivateRetireID, locateID);
			}
			else
			{
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.ErrorOpeningGridEmplPrivateRetire + dataSetResult.BasePackage.LogMessage);
			}

			cf96ed9bb10d8a1cf07e737fb50f5898d.Enabled = btnEditPrivateRetirement.Enabled = gcPrivateRetire.Rows.Count > 0;
		}

		private void gridEmplPrivateRetire_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
				butEmplPrivateRetireInsert_Click(btnEditPrivateRetirement, null);
		}
		#endregion Retire Private

		#region Retire Vol
		private void butEmplVolRetireInsert_Click(object sender, EventArgs e)
		{
			string tableName = ModuleServer950.BD950.EmplVolRetire;
			// Create object which will be inserting or updating EmplVolRetire information
			dlgEmplVolRetire dlg = new dlgEmplVolRetire();
			dlg.emplID = recID;

			try
			{
				this.SyncGrid = false;

				// Find out the ID of edited record
				int recordID = -1;

				//if the Modify button was pressed check if the record is locked by some other user. If the record is not being edited at the moment, proceed with lock of edited record
				if (sender == btnEditVoluntaryRetirement)
				{
					// If the record is locked - Exit subroutine
					if (Locking.IsRecordLocked(tableName, grdVoluntaryRetirement.CurrentID))
						return;

					// If the record is not Locked -Than Lock record!!!
					bool result = Locking.LockRecord(tableName, grdVoluntaryRetirement.CurrentID);
					recordID = grdVoluntaryRetirement.CurrentID;
				}

				//open dialog for inserting or updating EmplVolRetire information
				if (dlg.Setup(recordID) == 0)
				{
					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						//open grid with vol retire
						OpenGridEmplVolRetire(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(ExceptionMess, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.EmplVolRetireExceptionLog + ex.Message);
			}
			finally
			{
				bool retval = Locking.UnlockOwnRecord(tableName, grdVoluntaryRetirement.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		}

		private void butEmplVolRetireArchive_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int returnValue = DBUtils.SetRecordAsDeleted(ModuleServer950.BD950.EmplVolRetire, ModuleServer950.OV950.EmplVolRetireID, ModuleServer950.OV950.EmplVolRetire, ModuleServer950.OV950.EmplVolRetireDeleted, GV.gv.UserData.ID.ToString(), grdVoluntaryRetirement.CurrentID);

				OpenGridEmplVolRetire(-1);
			}
		}

		/// <summary>
		/// This function is used for opening grid with vol retires
		/// </summary>
		/// <param name="locateID">ID of the record to locate, -1 for none</param>
		private void OpenGridEmplVolRetire(int locateID)
		{
			// The employee ID goes between two query parts. This grid is not given the saved
			// layout properties before Setup.
			TDataSetStruct dataSetResult = DBUtils.GetDataSet(ModuleServer950.qEmployees.SelectEmlpVolRetire + recID.ToString() + ModuleServer950.qEmployees.SelectEmlpVolRetire_2);
			if (dataSetResult.BasePackage.Result == 0)
			{

				grdVoluntaryRetirement.Setup(dataSetResult.dataSet, ModuleServer950.OV950.EmplVolRetireID, GV.gv.UserData.HeadersMultiline);
				grdVoluntaryRetirement.Columns[ModuleServer950.OV950.Note].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				grdVoluntaryRetirement.Columns[ModuleServer950.OV950.DocumentNumber].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				if (locateID != -1)
					grdVoluntaryRetirement.Locate(ModuleServer950.OV950.EmplVolRetireID, locateID);
			}
			else
			{
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.ErrorOpeningGridEmplVolRetire + dataSetResult.BasePackage.LogMessage);
			}

			cdbf2d7936c2ccb4575e9fc35ec7ef2b5.Enabled = btnEditVoluntaryRetirement.Enabled = grdVoluntaryRetirement.Rows.Count > 0;
		}

		private void gridEmplVolRetire_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
				butEmplVolRetireInsert_Click(btnEditVoluntaryRetirement, null);
		}
		#endregion Retire Vol

		#region Working releation

		private void butInsert_Click(object sender, EventArgs e)
		{
			// The lock table name for work relations comes from OV950, while the other sections
			// take theirs from BD950.
			string tableName = ModuleServer950.OV950.EmplWorkRelation;
			// Create object which will be inserting or updating EmplWorkRelation information
			dlgEmplWorkRel dlg = new dlgEmplWorkRel();
			// The dialog shows the employee's full name and birth date as they appear on this form
			// at the moment it opens, including edits that have not been saved yet.
			dlg.lblEmployeeName.Text = Functions.BuildName(c5d9e62e685967298abf0f762ae6d4726.Text, cd0bd1bd99c6709e2ec3de7fbe76af1ea.Text, c858654917e9c60a7725fe30eb9917264.Text, cffe91dfcadf72acb8c7efbe3868e07ff.Text, c6877d89a7571c22878e8f9a96217c38f.Text);
			dlg.BirthDate = c4d3affa8d536dd0f114a64988ddaf45a.Value;
			dlg.emplID = recID;

			try
			{
				this.SyncGrid = false;

				// Find out the ID of edited record
				int recordID = -1;

				//if the Modify button was pressed check if the record is locked by some other user. If the record is not being edited at the moment, proceed with lock of edited record
				if (sender == btnEditWorkRelation)
				{
					// Go away from function if the record is locked by some other user
					if (Locking.IsRecordLocked(tableName, grdWorkRelations.CurrentID))
						return;

					// When the record isn't Locked then Lock record!!!
					bool result = Locking.LockRecord(tableName, grdWorkRelations.CurrentID);
					recordID = grdWorkRelations.CurrentID;
				}

				//open dialog for inserting or updating EmplWorkRelation information
				if (dlg.Setup(recordID) == 0)
				{
					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						//open grid with Employee Work Relation
						OpenGridEmplWorkRelation(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(ExceptionMess, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.EmplWorkRelationExceptionLog + ex.Message);
			}
			finally
			{
				bool retval = Locking.UnlockOwnRecord(tableName, grdWorkRelations.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		}

		private void butArchive_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				// First step: the work relation row itself is soft-deleted.
				DBUtils.SetRecordAsDeleted(ModuleServer950.OV950.EmplWorkRelation, ModuleServer950.OV950.EmplWorkRelationID, ModuleServer950.BD950.EmplWorkRelation, ModuleServer950.OV950.EmplWorkRelationDeleted, GV.gv.UserData.ID.ToString(), grdWorkRelations.CurrentID);

				// Second step: a separate update, keyed by the same relation ID, records the
				// current user as the deleter through a parameter.
				MySqlCommand delCmd = DBUtils.CommandUpdate();
				delCmd.CommandText = ModuleServer950.qDeleteUpdate.DeleteAllEmpWorkRelation + grdWorkRelations.CurrentID;
				// GetDBParamInt32BiggerThan0 sets the user ID on the DeletedBy parameter, which
				// must be greater than 0.
				MySqlParameter delParam = delCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ModuleServer950.OV950.EmplWorkRelationDeletedBy, GV.gv.UserData.ID));
				// The transaction covers only this second update, not the SetRecordAsDeleted call
				// above it.
				DBUtils.BeginTransaction();
				delCmd.Transaction = DBUtils.dbTransaction;
				int retval = delCmd.ExecuteNonQuery();
				DBUtils.Commit();
				OpenGridEmplWorkRelation(-1);
			}
		}

		/// <summary>
		/// Reloads the work relation grid and returns to the current row so newly added positions
		/// appear.
		/// </summary>
		private void butAddPosition_Click(object sender, EventArgs e)
		{
			OpenGridEmplWorkRelation(grdWorkRelations.CurrentID);
		}

		/// <summary>
		/// This function is used for opening grid with Employee Work Relation information
		/// </summary>
		/// <param name="locateID">ID of the record to locate, -1 for none</param>
		private void OpenGridEmplWorkRelation(int locateID)
		{
			TDataSetStruct dataSetResult = DBUtils.GetDataSet(ModuleServer950.qEmployees.SelectEmlpWorkRelation + recID);
			if (dataSetResult.BasePackage.Result == 0)
			{

				grdWorkRelations.Setup(dataSetResult.dataSet, ModuleServer950.OV950.EmplWorkRelationID, GV.gv.UserData.HeadersMultiline);
				// DisplayedCells sizes these columns to the visible rows only, not to every row.
				grdWorkRelations.Columns[ModuleServer950.OV950.BranchName].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				grdWorkRelations.Columns[ModuleServer950.OV950.DepartmentName].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				if (locateID != -1)
					grdWorkRelations.Locate(ModuleServer950.OV950.EmplWorkRelationID, locateID);


			}
			else
			{
				FileUtils.WriteInLogIMA(ModuleSalary980.M980.ErrorOpeningGridWorkRelation + dataSetResult.BasePackage.LogMessage);
			}

			// Modify and archive need at least one work relation row.
			cf6e6709985800e248a8ebe78d81b4c35.Enabled = btnEditWorkRelation.Enabled = grdWorkRelations.Rows.Count > 0;
			// This control is visible only while the employee has no work relation at all. It is
			// the exact opposite of the condition above.
			pnlNoWorkRelation.Visible = grdWorkRelations.Rows.Count == 0;
		}

		private void gridEmplWorkRelation_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
				butInsert_Click(btnEditWorkRelation, null);
		}

		#endregion
		#endregion Methods
	}
}
