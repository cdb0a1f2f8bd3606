/*
 * Lists work-time records for one year and month, and lets the user generate records for that
 * month or edit one. The month filter becomes a range from the first of the month, as a yyyymmdd
 * integer, to the first of the next month, converted with DateToInt. Load sets the filter from the
 * server date and fills the grid through UpdateForUsage. Refresh and F2 reload the grid and keep
 * the current row selected. Add work times reads source rows for the same range, runs one insert
 * per row inside a transaction, runs a follow-up statement on the collected ids, commits and
 * reloads. Edit picks one of three dialogs from the row's type value and holds a record lock on
 * the row while the dialog is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using ImaRemoteObjects;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;
// Poznamky:
// -> http://msdn.microsoft.com/en-us/library/system.windows.forms.datagridview.aspx

namespace ima
{
  namespace Workflow
  {
    public partial class frmWorkTimesNitInWTList : Repository.frmChildBase
    {
      public frmWorkTimesNitInWTList()
      {
				InitializeComponent();

				// This has to come after InitializeComponent, because that call sets the grid's
				// Language to null.
				pgrdCommon.Language = pLanguageClass.lngMain;

				pLanguageClass.lngMain.TranslateOneToolStripNew(pstpCommon);
      } //constructor

      private void ToolBar_rec_Load(object sender, EventArgs e)
      {
				pnuYear.Value = GV.gv.ServerDate.date.Year;
				// The month combo lists January to December at indexes 0 to 11, so the month
				// number is shifted down by one.
				pboMonth.SelectedIndex = GV.gv.ServerDate.date.Month - 1;
        // Passing -1 fills the grid without locating a row.
        UpdateForUsage(-1);
      }//Load

			/// <summary>
			/// Worked example: year 2024 with index 2 (March) gives a start of 2024*10000 + 3*100 +
			/// 1 = 20240301, and an end of DateToInt(2024-04-01). The range is recomputed from the
			/// filter controls on every call.
			/// </summary>
			private void UpdateForUsage(int selectID)
      {
				string SQL = string.Format(GV.gv.commandString("qryWorkTime_08"),
					FinFunc.GetObjValInt(pnuYear.Value, 0) * 10000 + (pboMonth.SelectedIndex + 1) * 100 + 1,
					gf.DateToInt(new DateTime(FinFunc.GetObjValInt(pnuYear.Value, 0), pboMonth.SelectedIndex + 1, 1).AddMonths(1)));

				TDataSetStruct wpDsS = DatabaseUtils.DBUtils.GetDataSet(SQL);
				// On a failed query the error is only logged, and the grid keeps whatever it
				// showed before.
				if (wpDsS.BasePackage.Result != 0)
        {
					FileUtils.WriteInLogIMA(GV.gv.commandString("qryProductionOrders_02") + wpDsS.BasePackage.LogMessage);
        }
				else
				{
					pgrdCommon.Setup(wpDsS.dataSet, GV.gv.commandString("kBEN_key_id"), GV.gv.UserData.HeadersMultiline);
					// When selectID is -1, the freshly loaded grid stays at its default row.
					if (selectID != -1) 
					{
						pgrdCommon.Locate(GV.gv.commandString("kBEN_key_id"), selectID);
					}
				}
      } //Usage

			private void ToolBarRefresh_Click(object sender, EventArgs e)
      {
				// Passing the current ID makes UpdateForUsage locate the same record after the
				// reload.
				UpdateForUsage(pgrdCommon.CurrentID);
      }//ToolBarRefresh_Click

			private void FMain_KeyDown(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.F2) 
					ToolBarRefresh_Click(null, null);
			}

			private void AddWT(object sender, EventArgs e)
      {
				// Same month range as UpdateForUsage, with a different query that supplies the
				// rows to insert.
				TDataSetStruct dsTemp = DatabaseUtils.DBUtils.GetDataSet(string.Format(GV.gv.commandString("qryWorkTime_10"),
					FinFunc.GetObjValInt(pnuYear.Value, 0) * 10000 + (pboMonth.SelectedIndex + 1) * 100 + 1,
					gf.DateToInt(new DateTime(FinFunc.GetObjValInt(pnuYear.Value, 0), pboMonth.SelectedIndex + 1, 1).AddMonths(1))));
				if (dsTemp.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA(GV.gv.commandString("qryWorkTime_11") + dsTemp.BasePackage.LogMessage);
					DialogResult pResult = gf.pMessage(GV.gv.commandString("kMesChybaVSpojeniSDB"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				dlgProgressBar SD = new dlgProgressBar();
				try
				{
					SD.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.commandString("klblImportuji"));
					SD.Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.commandString("klblImportuji"));
					SD.Show();
					// One progress step per source row, so the bar fills exactly when the loop
					// ends.
					SD.progBar.Maximum = dsTemp.dataSet.Tables[0].Rows.Count;
					SD.progBar.Value = 0;
					// A single command object is reused for every row, and all inserts run in one
					// transaction.
					DbCommand myCommand = DatabaseUtils.DBUtils.CommandInsert();
					myCommand.CommandText = GV.gv.commandString("qryWorkTime_12");
					TTransactionStruct tsTS = DatabaseUtils.DBUtils.BeginTransaction();
					string SQLstring = "";
					foreach (DataRow dr in dsTemp.dataSet.Tables[0].Rows)
					{
						// Parameters are cleared on each pass; otherwise the previous row's values
						// would pile up on the reused command.
						myCommand.Parameters.Clear();
						myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("BEN_empId", dr["BEN_key_id"]));
						myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("BEN_shiftMinutesWork_R", dr["BENSHI_key_id_R"]));
						myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("BEN_workPlaceId_R", dr["BENSP_key_id_R"]));
						myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("BEN_jobId_R", dr["BENCELI_key_id_R"]));
						myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("BEN_specialityId_R", dr["BENPRAC_key_id_R"]));
						myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("BEN_pay", dr["GVP305_key_id_R"]));
						myCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;

						int Result = myCommand.ExecuteNonQuery();
						// Collects each row's GVMZD007_key_id into a comma-separated list. For
						// example, ids 5 and 9 give "5, 9", and a missing value becomes -1.
						if (SQLstring == "")
							SQLstring = FinFunc.GetObjValInt(dr["GVMZD007_key_id"], -1).ToString();
						else
							SQLstring = SQLstring + ", " + FinFunc.GetObjValInt(dr["GVMZD007_key_id"], -1).ToString();
						SD.progBar.Value = SD.progBar.Value + 1;
						SD.Refresh();
						// DoEvents lets the progress dialog repaint during a long loop.
						Application.DoEvents();
					}
					// With no source rows the list stays empty, and the follow-up statement is
					// skipped.
					if (SQLstring != "")
						DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(GV.gv.commandString("qryWorkTime_13"), SQLstring), false);
					TBaseStruct pbSC = DatabaseUtils.DBUtils.Commit();
					UpdateForUsage(pgrdCommon.CurrentID);
				}
				catch (Exception ex)
				{
					// Any failure in the inserts or the follow-up statement rolls back the whole
					// batch.
					TBaseStruct pbSR = DatabaseUtils.DBUtils.Rollback(); 
					FileUtils.WriteInLogIMA(GV.gv.commandString("qryWorkTime_14") + ex.Message);
					DialogResult pResult = gf.pMessage(GV.gv.commandString("kMesChybaAkceOperace"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				finally
				{
					TBaseStruct pbSC = DatabaseUtils.DBUtils.Rollback();
					SD.Dispose();
				}//finally
      }//AddWT

			private void ToolBar_subNew_Click(object sender, EventArgs e)
			{
				// A type value of 0 opens TimeRecord and 1 opens TheoreticTime; any other value
				// opens TimeRecorded. A value that can't be read as an integer counts as 0.
				if (FinFunc.GetObjValInt(this.pgrdCommon.MyCurrentRow.Cells["WT_isTimeOReportType_IN"].Value, 0) == 0)
					TimeRecord();
				else if (FinFunc.GetObjValInt(this.pgrdCommon.MyCurrentRow.Cells["WT_isTimeOReportType_IN"].Value, 0) == 1)
					TheoreticTime();
				else
					TimeRecorded();
			} //ToolBar_subNew

			/// <summary>
			/// Grid syncing is turned off while the dialog is open. If another user holds the lock,
			/// the method returns early, but the finally block still runs and releases only this
			/// user's own lock.
			/// </summary>
			private void TimeRecorded()
			{
				dlgServiceDocSimplified da1 = new dlgServiceDocSimplified();
				try
				{ 
					SyncGrid = false;
					bool luj2 = Locking.IsRecordLocked("WTL_NIT_id", pgrdCommon.CurrentID);
					if (luj2)
						return;
					bool Vysl = Locking.LockRecord("WTL_NIT_id", pgrdCommon.CurrentID);
					// The lock is taken before Setup. A nonzero Setup result shows an insert error
					// instead of opening the dialog.
					if (da1.Setup(pgrdCommon.CurrentID) == 0)
					{
						DialogResult bw4Result = da1.ShowDialog();
						if (da1.DialogResult == DialogResult.OK)
						{
							// After OK, the grid reloads and moves to the record the dialog
							// returns.
							UpdateForUsage(da1.recID);
							((frmMain)(this.ParentForm)).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
						}
					}
					else
						Functions.ShowInsertError();
				}
				catch (Exception ex)
				{
					DialogResult pResult = gf.pMessage(GV.gv.commandString("kMesChybaOtevreniOKna"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					FileUtils.WriteInLogIMA(GV.gv.commandString("qryWorkTime_06") + ex.Message);
				}
				finally
				{
					bool Vysl = Locking.UnlockOwnRecord("WTL_NIT_id", pgrdCommon.CurrentID);
					SyncGrid = true;
					da1.Dispose();
				}//finally
			}

			/// <summary>
			/// Uses the same lock, dialog and reload sequence as TimeRecorded, with
			/// dlgServiceDocument.
			/// </summary>
			private void TimeRecord()
      {
				dlgServiceDocument fm = new dlgServiceDocument();
				try
				{
					SyncGrid = false;
					bool luj = Locking.IsRecordLocked("WTL_NIT_id", pgrdCommon.CurrentID);
					if (luj)
						return;
					bool Vysl = Locking.LockRecord("WTL_NIT_id", pgrdCommon.CurrentID);
					if (fm.Setup(pgrdCommon.CurrentID) == 0)
					{
						DialogResult Result = fm.ShowDialog();
						if (fm.DialogResult == DialogResult.OK)
						{
							UpdateForUsage(fm.recID);
							((frmMain)(this.ParentForm)).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
						}
					}
					else
						Functions.ShowInsertError();
				}
				catch (Exception ex)
				{
					DialogResult pResult = gf.pMessage(GV.gv.commandString("kMesChybaOtevreniOKna"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					FileUtils.WriteInLogIMA(GV.gv.commandString("qryWorkTime_06") + ex.Message);
				}
				finally
				{
					bool Vysl = Locking.UnlockOwnRecord("WTL_NIT_id", pgrdCommon.CurrentID);
					SyncGrid = true;
					fm.Dispose();
				}//finally
			}

			private void TheoreticTime()
			{
				dlgServiceDocAdditional fm = new dlgServiceDocAdditional();
				try
				{
					SyncGrid = false;
					bool luj = Locking.IsRecordLocked("WTL_NIT_id", pgrdCommon.CurrentID);
					if (luj)
						return;
					bool Vysl = Locking.LockRecord("WTL_NIT_id", pgrdCommon.CurrentID);
					// showEmployees is set before Setup so the dialog can take it into account
					// while it loads.
					fm.showEmployees = true;
					if (fm.Setup(pgrdCommon.CurrentID) == 0)
					{
						DialogResult dresult = fm.ShowDialog();
						if (fm.DialogResult == DialogResult.OK)
						{
							UpdateForUsage(fm.recID);
							((frmMain)(this.ParentForm)).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
						}
					}
					else
						Functions.ShowInsertError();
				}
				catch (Exception ex)
				{
					DialogResult pResult = gf.pMessage(GV.gv.commandString("kMesChybaOtevreniOKna"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					FileUtils.WriteInLogIMA(GV.gv.commandString("klblChybaSQL") + ex.Message);
				}
				finally
				{
					bool Vysl = Locking.UnlockOwnRecord("WTL_NIT_id", pgrdCommon.CurrentID);
					SyncGrid = true;
					fm.Dispose();
				}//finally
			}
    } //frmWorkTimesNitInWTList
  } //namespace Workflow
}//namespace ima
