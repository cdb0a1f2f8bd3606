/*
 * Shows the document folders from doc_folder in a read-only grid, sorted by caption, with a live
 * text filter and toolbar actions to add, edit, delete and refresh. ReloadData is the central
 * path: it loads the rows, restores the saved grid layout, reapplies the current filter, rebuilds
 * the search-field combo, moves to a row by id and sets the buttons from page rights. New and Edit
 * both open dlgDocumentFolderSettings through tstPage_Click. Edit and Delete first check the
 * record lock, and Edit takes the lock for the time the dialog is open. The grid layout is saved
 * when the form closes.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using Ionic.Zip;

using pComponents;
using pCommon;


namespace ima
{
	public partial class frmDocumentFolderSettings : Repository.frmChildBase
	{
		// The document folder table and its key, as dlgDocumentFolderSettings writes them.
		private static class TableNames
		{
			public const string DOCUMENT_FOLDER = "obd_DocumentFolder";
			public const string DOCUMENT = "obd_DocumentFolderID";
		}
		public frmDocumentFolderSettings()
		{
			InitializeComponent();

			gcGrid.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(pts);
		}

		private void pmiSeek_Click(object sender, EventArgs e)
		{
			tbPicSeekVal.Focus();
		}

		/// <summary>
		/// An id of -1 means no row is located; otherwise the grid moves to the row with that key.
		/// If the query fails, the grid keeps its old contents and the buttons are still reset
		/// below.
		/// </summary>
		private void ReloadData(int id)
		{
			Definitions.TDataSetStruct recordSet = DBUtils.GetDataSet("SELECT * FROM doc_folder ORDER BY caption");

			if (recordSet.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(gcGrid, this.Name);
				
                gcGrid.Setup(recordSet.dataSet, TableNames.DOCUMENT, GV.gv.UserData.HeadersMultiline);

				// Calling the handler directly reapplies the current search field and text to the
				// new data, so a reload keeps the user's filter.
				tbPicSeekVal_TextChanged(null, null);

				GridFunctions.PopulateFilterCombo(gcGrid, ccbPicSeekFields);
				if (id != -1)
					gcGrid.Locate(TableNames.DOCUMENT, id);
			}
			else
				FileUtils.WriteInLogIMA("frmDocumentFolderSettings.cs, ReloadData: " + recordSet.BasePackage.LogMessage);

			// Edit and Delete also need at least one row: with canEdit true and zero rows, putEdit
			// stays disabled.
			putNew.Enabled = GV.gv.pageRight.canInsert;
			putEdit.Enabled = GV.gv.pageRight.canEdit && gcGrid.Rows.Count > 0;
			putDel.Enabled = GV.gv.pageRight.canDelete && gcGrid.Rows.Count > 0;

			gcGrid.Focus();
		}

		private void frmDocumentFolderSettings_Load(object sender, EventArgs e)
		{
			ReloadData(-1);
		}

		private void frmDocumentFolderSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(gcGrid, this.Name);
		}

		private void putSettings_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(gcGrid, this.Name);
			
			// The combo is rebuilt so it matches the columns as the user just changed them.
			GridFunctions.PopulateFilterCombo(gcGrid, ccbPicSeekFields);
		}

		private void putDel_Click(object sender, EventArgs e)
		{
			if (gcGrid.Rows.Count == 0)
				return;

            // A locked record stops the delete before the confirmation prompt.
            if (Locking.IsRecordLocked(TableNames.DOCUMENT_FOLDER, gcGrid.CurrentID))
            {
                return;
            }

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    DBUtils.SetRecordAsDeleted(TableNames.DOCUMENT_FOLDER, TableNames.DOCUMENT, "doc_folder", "doc_" + TableNames.DOCUMENT_FOLDER, GV.gv.UserData.ID.ToString(), gcGrid.CurrentID);

                    // No row is located after the delete, since the selected one was the deleted
                    // record.
                    ReloadData(-1);
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Error in Document delete - " + ex.Message);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
		}

		private void putRef_Click(object sender, EventArgs e)
		{
			// Passing the current id keeps the same row selected after the reload.
			ReloadData(gcGrid.CurrentID);
		}

		private void gcGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only header clicks change the search field, with the combo index taken to match the
			// column index: clicking the third header selects item 2.
			if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < gcGrid.ColumnCount)
				ccbPicSeekFields.SelectedIndex = e.ColumnIndex;
		}

		private void tbPicSeekVal_TextChanged(object sender, EventArgs e)
		{
			// Runs on every keystroke and builds the filter from the database name of the chosen
			// column plus the typed text.
			gcGrid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(gcGrid, ccbPicSeekFields.Text), tbPicSeekVal.Text), true);
		}

		private void tstPage_Click(object sender, System.EventArgs e)
		{
			dlgDocumentFolderSettings frm = new dlgDocumentFolderSettings();
			int id = -1;

			try
			{
				SyncGrid = false;

                // New leaves id at -1, so the dialog opens empty and nothing is locked.
                if (sender == putEdit)
                {
                    id = gcGrid.CurrentID;

                    if (Locking.IsRecordLocked(TableNames.DOCUMENT_FOLDER, gcGrid.CurrentID))
                    {
                        return;
                    }

                    Locking.LockRecord(TableNames.DOCUMENT_FOLDER, gcGrid.CurrentID);
                }
					
				// A nonzero result from Setup shows the insert error instead of the dialog.
				if (frm.Setup(id) == 0)
				{
					DialogResult tdr = frm.ShowDialog();

					if (frm.DialogResult == DialogResult.OK)
					{
						ReloadData(frm.recID);
						((frmMain)ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult tdr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("Error in frmDocumentFolderSettings, tstPage_Click - " + ex.Message);
			}
			finally
			{
				// Runs on every exit, including the early return for a record locked by someone
				// else, and unlocks the id taken for editing above; the New path has nothing to unlock.
				if (id != -1)
					Locking.UnlockOwnRecord(TableNames.DOCUMENT_FOLDER, id);
				SyncGrid = true;
			    frm.Dispose();
			}
		}

		private void gcGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on a data cell acts as Edit, but only with edit rights; header clicks
			// are excluded.
			if (GV.gv.pageRight.canEdit && e.RowIndex > -1 && e.ColumnIndex > -1)
				tstPage_Click(putEdit, null);
		}
	}
}
