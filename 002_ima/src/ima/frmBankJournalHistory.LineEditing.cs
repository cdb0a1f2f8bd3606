/*
 * Handles the line-level actions of the bank journal history form: deleting and editing a detail
 * line, refreshing both grids, opening the banking extract dialog and reloading detail lines when
 * the journal selection changes. Delete and edit pass the same guards first: a single selected row
 * and, when Sett_UseCashBankAverageExRate is on, a query for the selected currency and the line's
 * cell value whose rows either block the action or require a gf.pMessage answer other than No.
 * Deletion runs its SQL steps in one database transaction that is committed or rolled back as a
 * whole. Edit and extract lock a record before showing a dialog, turn SyncGrid off, and undo both
 * in finally.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Utils;
using Utils.Definitions;
using FastReport;
using Ionic.Zip;


using DatabaseUtils;
using ima;
using ima.Properties;
using Repository;
using MySql.Data.MySqlClient;
using pComponents;


namespace ima {
	public partial class frmBankJournalHistory : Repository.frmChildBase
	{

		   /// <summary>
		   /// Deletes the current detail line after the guards and confirmations, then reloads the
		   /// journal grid and the detail lines.
		   /// </summary>
		   private void DeleteLine_Click (object sender, EventArgs e)
		   {
			   TDataSetStruct dataSetResult;
			   // A CurrentID of -1 means there is no current detail line, so the method ends
			   // without any message.
			   bool cond = grdDetail.CurrentID == -1;
			   if (cond)
			   {
				   return;
			   }
			   // Deletion works on one line only, so a multi-row selection only produces a
			   // warning.
			   cond = grdDetail.SelectedRows.Count>1;
			   if (cond)
			   {
				   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(234314), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			   }
			   else
			   {
				   // A line whose cell here holds any value other than DBNull is refused with a
				   // warning.
				   cond = grdDetail.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(179072)].Value != DBNull.Value;
				   if (cond)
				   {
					   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(234960), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				   }
				   else
				   {
					   // The query is formatted with the selected currency value, the line's
					   // integer cell value (-1 when GetObjValInt cannot convert it) and the
					   // current line id.
					   cond = SettingsFromDB.Sett_UseCashBankAverageExRate;
					   if (cond)
					   {
						   string query = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(235045);
						   dataSetResult = DatabaseUtils.DBUtils.GetDataSet(string.Format(query, Functions.ComboSelValue(cmbCurrency), FinFunc.GetObjValInt(grdDetail.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173029)].Value, -1), grdDetail.CurrentID));
						   cond = dataSetResult.dataSet.Tables[0].Rows.Count > 0;
						   if (cond)
						   {
							   // If rows came back, the delete is refused outright when
							   // Sett_DeleteEditOnlyeLastBank is on and the currency combo's
							   // column is non-empty; otherwise a No answer from gf.pMessage
							   // cancels it.
							   cond = SettingsFromDB.Sett_DeleteEditOnlyeLastBank && Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(168712), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)) != "";
							   if (cond)
							   {
								   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(235471), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
								   return;
							   }
							   else
							   {
								   cond = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(235586), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No;
								   if (cond)
								   {
									   return;
								   }
							   }
							   }
							}
					   // This confirmation runs whether or not the exchange-rate check above ran.
					   cond = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No;
					   if (cond)
					   {
						   return;
					   }
					   // Every statement below shares one transaction, and any exception reaches
					   // the catch, which rolls all of them back.
					   try
					   {
						   DatabaseUtils.DBUtils.BeginTransaction();
						   // The first statement runs unless both cells hold null.
						   cond = grdDetail.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178983)].Value == null && grdDetail.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178966)].Value == null;
						   if (!cond)
						   {
							   DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(235824) + grdDetail.CurrentID, false, false);
						   }
						   // The key from ReturnPK is handed to RevertEqualization, which puts it
						   // into its first SQL statement.
						   int newId = DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239428), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239477));
						   // This runs before the deletes below because it still reads the row's
						   // cells and grdDetail.CurrentID; it rethrows on failure, so the catch
						   // rolls back.
						   RevertEqualization(grdDetail.MyCurrentRow, newId);
						   DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(188593) + grdDetail.CurrentID, false, false);
						   // Only this statement's result is checked; a non-zero Result is treated
						   // as failure.
						   TBaseStruct deleteResult = DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239492) + grdDetail.CurrentID, false, false);
						   // Totals are recalculated before the result check, so this call runs
						   // even when the delete then fails.
						   FinFunc.RecalcBankJournalTotals(grdJournals.CurrentID, false);
						   cond = deleteResult.Result != 0;
						   if (cond)
						   {
							   FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239581) + deleteResult.LogMessage);
							   // The log message text is searched for a substring to choose which
							   // of two warnings to pass.
							   cond = deleteResult.LogMessage.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239684));
							   if (cond)
							   {
								   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239765), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
							   }
							   else
							   {
								   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239848), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
							   }
							   // On failure the transaction is rolled back and the grids are left
							   // as they were.
							   DatabaseUtils.DBUtils.Rollback();
							   return;
						   }
						   // The commit is labelled with the form's Name plus a suffix.
						   DatabaseUtils.DBUtils.Commit(this.Name+A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239915));
						   // The flag is cleared while the journal grid reloads and set again
						   // afterwards; the detail lines are reloaded explicitly with -1 instead
						   // of a line id, as the deleted line no longer exists.
						   reloadLinesOnJournalChange = false;
						   LoadJournals(grdJournals.CurrentID);
						   FLoad_Data_child_BankJournal_Hist(-1, grdJournals.CurrentID);
						   RefreshTotalsAndButtons();
						   reloadLinesOnJournalChange = true;
					   }
					   catch
					   {
						   DatabaseUtils.DBUtils.Rollback();
					   }
				   }
			   }
		   }

		   /// <summary>
		   /// Opens the line edit dialog after the same guards as DeleteLine_Click, with extra
		   /// checks on the journal grid.
		   /// </summary>
		   private void EditLine_Click (object sender, EventArgs e)
		   {
			   TDataSetStruct dataSetResult;
			   // An empty detail grid ends the method silently, unlike the CurrentID test in
			   // DeleteLine_Click.
			   bool cond = grdDetail.RowCount == 0;
			   if (cond)
			   {
				   return;
			   }
			   cond = grdDetail.SelectedRows.Count>1;
			   if (cond)
			   {
				   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(234314), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			   }
			   else
			   {
				   // Without exactly one selected journal the method ends without any message.
				   cond = grdJournals.CurrentID == -1;
				   if (cond)
				   {
					   return;
				   }
				   cond = grdJournals.SelectedRows.Count>1;
				   if (cond)
				   {
					   return;
				   }
				   cond = SettingsFromDB.Sett_UseCashBankAverageExRate;
				   if (cond)
				   {
					   // Unlike the delete check, this query gets only the currency value and the
					   // line's cell value, not the line id.
					   string query = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239962);
					   dataSetResult = DatabaseUtils.DBUtils.GetDataSet(string.Format(query, Functions.ComboSelValue(cmbCurrency), FinFunc.GetObjValInt(grdDetail.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173029)].Value, -1)));
					   cond = dataSetResult.dataSet.Tables[0].Rows.Count > 0;
					   if (cond)
					   {
						   cond = SettingsFromDB.Sett_DeleteEditOnlyeLastBank && Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(168712), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)) != "";
						   if (cond)
						   {
							   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(235471), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
							   return;
						   }
						   else
						   {
							   cond = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(235586), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No;
							   if (cond)
							   {
								   return;
							   }
						   }
						   }
						}
				   EditBankLine();
			   }
		   }

		   /// <summary>
		   /// Reads the same combo column that the Sett_DeleteEditOnlyeLastBank checks test,
		   /// converted to int, or -1 when it cannot be converted.
		   /// </summary>
		   private int GetComboColumnId ()
		   {
			   return FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(168712), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)), -1);
		   }

		   private void EmptyHandler ()
		   {
		   }

		   /// <summary>
		   /// Locks the current line, shows the edit dialog and reloads both grids when the dialog
		   /// returns OK.
		   /// </summary>
		   private void EditBankLine ()
		   {

			   dlgBankJournalLineEditOtherCurrency dBankJournalLineEdit = new dlgBankJournalLineEditOtherCurrency();

			   try
			   {


				   // SyncGrid stays off until the finally block, which runs on every path,
				   // including the early return for a locked record.
				   this.SyncGrid = false;
				   int cFirstRecordId = grdDetail.CurrentID;

				   // If the line is already locked the method returns, and the finally block still
				   // runs.
				   bool cIsLocked = Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111584), grdDetail.CurrentID);
				   if (cIsLocked)
				   {
					   return;
				   }
				   Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111584), grdDetail.CurrentID);

				   // Setup gets the line id, journal id, currency value, the combo column id, one
				   // journal cell value and three more currency combo columns; 0 means success.
				   int setupResult = dBankJournalLineEdit.Setup(cFirstRecordId, grdJournals.CurrentID, Functions.ComboSelValue(cmbCurrency), this.GetComboColumnId(), grdJournals.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111186)].Value, Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108179), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)), Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114589), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)),  Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)) ); 
				   bool cond = setupResult == 0;
				   if (cond)
				   {
					   // Only an OK result reloads, and the reload selects the dialog's recID so
					   // the edited line stays current.
					   dBankJournalLineEdit.ShowDialog();
					   cond = dBankJournalLineEdit.DialogResult == DialogResult.OK;
					   if (cond)
					   {
						   reloadLinesOnJournalChange = false;
						   LoadJournals(grdJournals.CurrentID);
						   FLoad_Data_child_BankJournal_Hist(dBankJournalLineEdit.recID, grdJournals.CurrentID);
						   RefreshTotalsAndButtons();
						   reloadLinesOnJournalChange = true;
					   }
				   }
				   else
				   {
					   // A non-zero Setup result shows the insert error, and the dialog is never
					   // shown.
					   Functions.ShowInsertError();
				   }
				} 
				catch (Exception ex) 
				{
					// Any exception is reported through gf.pMessage and its message is written to
					// the log.
					gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				   FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(240350) + ex.Message);
				} 
				finally 
				{		
				   // Releases the lock on the line that is current when finally runs, restores
				   // SyncGrid and disposes the dialog.
				   Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111584), grdDetail.CurrentID);
				   this.SyncGrid = true;
				   dBankJournalLineEdit.Dispose();
			   }
		   }

		   /// <summary>
		   /// Undoes the equalization tied to a line before the line is deleted; it is meant to run
		   /// inside DeleteLine_Click's transaction.
		   /// </summary>
		   private void RevertEqualization (DataGridViewRow row, int newId)
		   {
			   // When the cell's text equals the fixed value, nothing is reverted.
			   bool cond = row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(172786)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
			   if (cond)
			   {
			   }
			   else
			   {
				   try
				   {
					   // Both ids fall back to -1 when their cells cannot be converted to int.
					   int shId = FinFunc.GetObjValInt(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178966)].Value, -1);
					   int phId = FinFunc.GetObjValInt(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178983)].Value, -1);
					   // The statement is text, newId, text and the current line id joined by
					   // string.Concat, in that order.
					   object[] sqlParts = new object[4];
					   sqlParts[0] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(240441);
					   sqlParts[1] = newId;
					   sqlParts[2] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(242127);
					   sqlParts[3] = grdDetail.CurrentID;
					   DatabaseUtils.DBUtils.RunOneSQL(string.Concat(sqlParts), false, false);
					   DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(243335) + grdDetail.CurrentID, false, false);
					   // The SH id wins when present; for example shId 12 updates SH 12, while
					   // shId -1 and phId 7 updates PH 7.
					   cond = shId != -1;
					   if (cond)
					   {
						   Equalization.UpdateSHRemainingAmount(shId);
					   }
					   else
					   {
						   Equalization.UpdatePHRemainingAmount(phId);
					   }
				   }
				   catch (Exception ex) 
				   {
				   // Logs the error and rethrows so the caller's catch rolls the whole delete
				   // back.
				   FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(243438) + ex.Message);
					   throw ;
				   }
			   }
		   }

		   /// <summary>
		   /// Reloads both grids while keeping the current journal and detail line selected.
		   /// </summary>
		   private void RefreshButton_Click (object sender, EventArgs e)
		   {
			   LoadJournals(grdJournals.CurrentID);
			   FLoad_Data_child_BankJournal_Hist(grdDetail.CurrentID, grdJournals.CurrentID);
		   }

		   /// <summary>
		   /// Opens the banking extract dialog for the selected currency, either for the current
		   /// journal (btnDetail) or with -1 as the record id.
		   /// </summary>
		   private void BankExtract_Click (object sender, EventArgs e)
		   {
		     dlgBankingExtract dBankExtract;
		     int cFirstRecordId;
		     int setupResult;
			   // A currency value below 1 means no usable selection, so the method ends silently.
			   bool cond = Functions.ComboSelValue(cmbCurrency) < 1;
			   if (cond)
			   {
				   return;
			   }
			   
			   // When this currency column cannot be read as an int, only a warning is shown and
			   // no dialog opens.
			   cond = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCurrency, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110944), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)), -1) == -1;
			   if (cond)
			   {
				   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110971), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			   }
			   else
			   {
				   dBankExtract = new ima.dlgBankingExtract();
				   try
				   {
					   this.SyncGrid = false;
					   cFirstRecordId = - 1;

					   // Only the btnDetail sender passes the current journal id and locks that
					   // journal first; a locked journal ends the method.
					   cond = sender == this.btnDetail;
					   if (cond)
					   {
						   cFirstRecordId = grdJournals.CurrentID;
						   cond = Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171590), grdJournals.CurrentID);
						   if (cond)
						   {
							   return;
						   }
						   Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171590), grdJournals.CurrentID);
					   }

					   // The third Setup argument is always -1 here, and 0 means success.
					   setupResult = dBankExtract.Setup(cFirstRecordId, Functions.ComboSelValue(cmbCurrency), -1);
					   cond = setupResult == 0;
					   if (cond)
					   {
						   // The dialog result is not checked: both grids are always reloaded
						   // around the dialog's recID.
						   dBankExtract.ShowDialog();
						   LoadJournals(dBankExtract.recID);
						   FLoad_Data_child_BankJournal_Hist(-1, dBankExtract.recID);
					   }
					   else
					   {
						   Functions.ShowInsertError();
					   }
				   } 
				   catch (Exception ex) 
				   {
					   gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				   FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(243539) + ex.Message);
				   } 
				   finally 
				   {
				   // Runs on every path, including senders other than btnDetail, where no lock was
				   // taken.
				   Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171590), grdJournals.CurrentID);
				   this.SyncGrid = true;
				   dBankExtract.Dispose();
			   }
		   }
		   }

		   /// <summary>
		   /// Reloads the detail lines for the newly current journal, passing the current detail id
		   /// as the line to select.
		   /// </summary>
		   private void JournalSelection_Changed (object sender, EventArgs e)
		   {
			   FLoad_Data_child_BankJournal_Hist(grdDetail.CurrentID, grdJournals.CurrentID);
		   }

		   /// <summary>
		   /// Stores the text under key after passing it through
		   /// pLanguageClass.lngMain.TranslateOneValue.
		   /// </summary>
		   private void AddTranslatedItem (string key, string text)
		   {
					   this.c22f0f3139930126fe66bc3dc8b88fde1.Add(key, pLanguageClass.lngMain.TranslateOneValue(text));
		   }
	   }
	}
