/*
 * Lists road-plan groups in a filterable grid, adds or edits them through dlgRoadPlanGroup, and
 * marks them deleted. Every change ends in loadData, which rebinds the grid, reapplies the filter
 * and the saved layout, and reselects a record. Edits lock the record before the dialog opens and
 * release the lock in a finally block.
 */
using System;
using System.Windows.Forms;
using Utils;
using pCommon;
using pComponents;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
	public partial class frmRoadPlanGroup : Repository.frmChildBase
	{
		#region Constructor

		/// <summary>
		/// The grid gets the language object before any data is bound, so headers can be translated
		/// when loadData runs.
		/// </summary>
		public frmRoadPlanGroup()
		{
			InitializeComponent();
			dbgrdMain.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
		}

		#endregion Constructor

		#region Funkcie - Kontroly

		private void miMainFocusToGrid_Click(object sender, EventArgs e)
		{
			this.txtFilterText.Focus();
		}

		/// <summary>
		/// A recID of -1 leaves the grid's default selection. Refresh passes the current ID, so the
		/// same row stays selected after the reload.
		/// </summary>
		void loadData(int recID)
		{
			TDataSetStruct dsA = DBUtils.GetDataSet(StoredProcedures.spRoadPlanGroup_S);
			if (dsA.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(dbgrdMain, this.Name);

				dbgrdMain.Setup(dsA.dataSet, "ID_RoadPlanGroup", GV.gv.UserData.HeadersMultiline);

				// Reapplies the text typed in the filter box, so a reload keeps the visible rows
				// filtered.
				btnFilter_Execute(null, null);
				GridFunctions.PopulateFilterCombo(dbgrdMain, cbFilterColumn);

				if (recID != -1) dbgrdMain.Locate("ID_RoadPlanGroup", recID);
			}
			else
			{
				// On a failed fetch the grid keeps its previous rows, and the buttons below are
				// still recomputed.
				FileUtils.WriteInLogIMA("RoadPlanGroup" + dsA.BasePackage.LogMessage);
			}

			tsbNew.Enabled = GV.gv.pageRight.canInsert;
			// Edit and Delete need a CurrentID, so they stay disabled while the grid has no rows.
			tsbEdit.Enabled = GV.gv.pageRight.canEdit && dbgrdMain.Rows.Count > 0;
			tsbDelete.Enabled = GV.gv.pageRight.canDelete && dbgrdMain.Rows.Count > 0;

			dbgrdMain.Focus();
		}

		#endregion Funkcie - Kontroly

		#region EventHandlery

		private void frmRoadPlanGroup_Load(object sender, EventArgs e)
		{
			loadData(-1);
		}

		private void frmRoadPlanGroup_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(dbgrdMain, this.Name);
		}

		private void dbgrdMain_MenuClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(dbgrdMain, this.Name);
			GridFunctions.PopulateFilterCombo(dbgrdMain, cbFilterColumn);
		}

		private void tsbDelete_Click(object sender, EventArgs e)
		{
			if (Locking.IsRecordLocked(StoredProcedures.spRoadPlanGroup_S, dbgrdMain.CurrentID)) return;
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
			{
				// Flags the row through its Deleted and DeletedBy columns with the current user's
				// ID instead of removing it.
				int resRecord = DBUtils.SetRecordAsDeleted(StoredProcedures.spRoadPlanGroup_S, "ID_RoadPlanGroup", "Deleted", "DeletedBy", GV.gv.UserData.ID.ToString(), dbgrdMain.CurrentID);

				loadData(-1);
			}
		}

		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			loadData(dbgrdMain.CurrentID);
		}

		private void dbgrdMain_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row -1 is the header, so a header click picks the filter column with the same index.
			if (e.RowIndex == -1) cbFilterColumn.SelectedIndex = e.ColumnIndex;
		}

		private void btnFilter_Execute(object sender, EventArgs e)
		{
			dbgrdMain.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dbgrdMain, cbFilterColumn.Text), txtFilterText.Text), true);
		}

		private void actNew_Execute(object sender, EventArgs e)
		{
			string SPName = StoredProcedures.spRoadPlanGroup_S;
			// An id_key of -1 makes Setup prepare a new record. A nonzero result from Setup shows
			// the insert error.
			dlgRoadPlanGroup c = new dlgRoadPlanGroup();
			int id_key = -1;
			try
			{
				SyncGrid = false;

				if (sender == tsbEdit) // zamkne edit zaznam ak nieje pristup
				{
					// This return still runs the finally block, but id_key is still -1 at that
					// point, so the other user's lock is not released.
					if (Locking.IsRecordLocked(SPName, dbgrdMain.CurrentID)) return;

					Locking.LockRecord(SPName, dbgrdMain.CurrentID);

					id_key = dbgrdMain.CurrentID;
				}

				if (c.Setup(id_key) == 0)
				{
					System.Windows.Forms.DialogResult dr = c.ShowDialog();
					if (c.DialogResult == System.Windows.Forms.DialogResult.OK)
					{
						loadData(c.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult res = gf.pMessage("Error occured when trying to open dialog for groups.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error opening dilag for groups in RoadPlan " + ex.Message);
			}
			finally
			{
				// This runs on OK, cancel and exceptions alike. For a new record it receives -1.
				Locking.UnlockOwnRecord(SPName, id_key);
				SyncGrid = true;
				c.Dispose();
			}
		}

		private void dbgrdMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header rows have a negative index and are ignored. Passing tsbEdit makes the handler
			// take the locking edit path.
			if (GV.gv.pageRight.canEdit && !(e.RowIndex <= -1)) actNew_Execute(tsbEdit, null);
		}

		#endregion EventHandlery

		// The road-plan groups that this list reads, locks and deletes from (dlgRoadPlanGroup's table).
		private static class StoredProcedures
		{
			public const string spRoadPlanGroup_S = "RoadPlanGroup";
		}
	}
}
