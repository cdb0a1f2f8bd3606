/*
 * Handles two actions on the bank card import form: matching the current import line by hand
 * against open documents, and posting a payment line through a journal-line dialog. Both actions
 * first require a journal template in pAuto whose "Type" column yields no value. On first use they
 * create a bank log and keep its ID in importID, and every later call reuses it. Manual matching
 * collects the IDs selected in grid2 and lets the user split the amount in a dialog. It then posts
 * one transaction and reloads both grids. Payment hands the current import line to an edit dialog
 * and, on OK, drops that row from grid.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
	public partial class frmBankImportBankCard : frmChildBase
	{
		// The messages of the matching and payment posting.
		private static class Resources
		{
			public const string MustSelectJournalTemplate = "Selectaţi un şablon de jurnal!";
			public const string CantAddToEqualization = "Şablonul de jurnal ales nu poate fi folosit la compensare!";
			public const string NoProportionalBankLog = "Nu s-a putut crea registrul de bancă!";
			public const string NoDocsFromBP = "Nu există documente deschise pentru partener!";
			public const string UnexpectedError = "Eroare neaşteptată!";
		}

		/// <summary>
		/// Reloads the import lines of the central account (as the refresh button does).
		/// </summary>
		private void RunUpdate_BankImportsCompensar2()
		{
			mydataset_ev();
		}

		/// <summary>
		/// Reloads the bank log's posted lines and puts the grid back on the given row.
		/// </summary>
		private void RunLoadFiltered(int currentID)
		{
			// The lines are filtered by importID, so this is useful only once the bank log has
			// been created.
			TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM dbdocline WHERE BankLogID = @BankLogID",
				new MySqlParameter[] { DBUtils.GetDBParamInt32("@BankLogID", this.importID) });
			// On a failed query the grid keeps its current rows and position.
			if (ds.BasePackage.Result != 0)
				return;
			grid2.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
			// -1 means there is no row to restore, so the grid stays where Setup leaves it.
			if (currentID != -1)
				grid2.Locate("ID", currentID);
		}

		// The bank log and document line queries of the payment posting.
		private static class Queries
		{
			/// <summary>
			/// The bank log (journal) of the template's bank account for the import: a new one
			/// made for it; -1 when it cannot be saved.
			/// </summary>
			public static int SelectBankLogIDFromBankIDAndCurrency(int templateID, int currencyID, string fileName, int bankImportID)
			{
				try
				{
					// The new banklog row is inserted first, and ReturnPK then reads back its
					// generated ID, which callers keep in importID.
					MySqlCommand cmd = DBUtils.CommandInsert();
					cmd.CommandText = "INSERT INTO banklog (TemplateID, CurrencyID, FileName, BankImportID, UserID) VALUES (@TemplateID, @CurrencyID, @FileName, @BankImportID, @UserID)";
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@TemplateID", templateID));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CurrencyID", currencyID));
					cmd.Parameters.Add(DBUtils.GetDBParamString("@FileName", fileName));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankImportID", bankImportID));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
					cmd.ExecuteNonQuery();
					return DBUtils.ReturnPK("banklog", "ID");
				}
				catch (System.Exception ex)
				{
					// Any exception is logged and turned into -1, which both click handlers check
					// and report with NoProportionalBankLog.
					FileUtils.WriteInLogIMA("SelectBankLogIDFromBankIDAndCurrency: " + ex.Message);
					return -1;
				}
			}

			/// <summary>
			/// Writes the amount applied and the exchange amount of a point-of-sale document onto
			/// the new journal line (in the open transaction), with the value date; false when the
			/// line is not found.
			/// </summary>
			public static bool UpdateDocLine(int docHeaderID, int documentID, decimal amountToApply, decimal exchangeAmount, int valueDate, int docLineID)
			{
				MySqlCommand cmd = DBUtils.CommandUpdate();
				cmd.CommandText = "UPDATE dbdocline SET DocumentID = @DocumentID, IsPosLine = 1, AmountDocCurrency = @AmountDocCurrency, TotalCurrency = @TotalCurrency, ValueDate = @ValueDate WHERE ID = @ID";
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("@DocumentID", documentID));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@AmountDocCurrency", amountToApply));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@TotalCurrency", exchangeAmount));
				cmd.Parameters.Add(DBUtils.GetDBParamDate("@ValueDate", valueDate));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", docLineID));
				// The command is enlisted in the open transaction, so a rollback in the caller
				// also undoes this update.
				cmd.Transaction = DBUtils.dbTransaction;
				// Returns true only when at least one row with the given line ID was changed.
				return cmd.ExecuteNonQuery() > 0;
			}
		}

		private void btnManualMatching_Click(object sender, EventArgs e)
		{
			// A combo value of zero or less means no journal template is selected.
			bool flag = Functions.ComboSelValue(this.pAuto) <= 0;
			if(flag)
			{
				gf.pMessage(Resources.MustSelectJournalTemplate, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
			else
			{
				// A template whose "Type" column gives any value other than the -1 default is
				// refused for this posting.
				flag = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.pAuto, "Type", "OldCode"), -1) != -1;
				if(flag)
				{
					gf.pMessage(Resources.CantAddToEqualization, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				}
				else
				{
					string text;
					string text2;
					// Builds comma-separated lists of the DocumentID and PosDocumentID values from
					// grid2's selected rows for the dialog.
					this.InvoiceDocumentIDs(out text, out text2);
					dlgBankImportManualMatching dlgBankImportManualMatching;
					dlgBankImportManualMatching = new dlgBankImportManualMatching();
					// A negative Setup result means the dialog found no open documents; the amount
					// to match comes from the current import row's Amount cell.
					flag = dlgBankImportManualMatching.Setup(text, text2, FinFunc.GetObjValDecimal(this.grid.MyCurrentRow.Cells["Amount"].Value, 0m, false), 0m) < 0;
					if(flag)
					{
						gf.pMessage(Resources.NoDocsFromBP, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					}
					else
					{
						dlgBankImportManualMatching.ShowDialog();
						flag = dlgBankImportManualMatching.DialogResult == DialogResult.OK;
						if(flag)
						{
							// The same two template checks run again before anything is written.
							flag = Functions.ComboSelValue(this.pAuto) < 1;
							if(flag)
							{
								gf.pMessage(Resources.MustSelectJournalTemplate, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							}
							else
							{
								flag = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.pAuto, "Type", "OldCode"), -1) != -1;
								if(flag)
								{
									gf.pMessage(Resources.CantAddToEqualization, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
								}
								else
								{
									// -1 means no bank log exists yet; the one created here is
									// stored in importID so later clicks post into the same log.
									flag = this.importID == -1;
									if(flag)
									{
										this.importID = Queries.SelectBankLogIDFromBankIDAndCurrency(Functions.ComboSelValue(this.pAuto), -1, this.selectedFileName, this.bankImportID);
										flag = this.importID == -1;
										if(flag)
										{
											gf.pMessage(Resources.NoProportionalBankLog, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
											return;
										}
									}
									try
									{
										try
										{
											TTransactionStruct transaction = DBUtils.BeginTransaction();
											// Yields the log's highest JournalDocNo, or, when that
											// is null, MAX(No_)+1, or 1 when the log has no
											// documents; e.g. documents with null JournalDocNo and
											// No_ up to 4 give 5.
											TDataSetStruct dataSet = DBUtils.GetDataSet("SELECT ifnull(max(JournalDocNo),ifnull(MAX(No_),0)+1) as JournalDocNo FROM dbdoc WHERE BankLogID = " + this.importID);
											int num = 0;
											// The empty catch leaves num at 0 when the result has
											// no row or cannot be read.
											try
											{
												num = FinFunc.GetObjValInt(dataSet.dataSet.Tables[0].Rows[0]["JournalDocNo"], 0);
											}
											catch
											{
											}
											// Each row of the dialog's grid is one document with
											// the amounts the user entered for it.
											IEnumerator enumerator = ((IEnumerable)dlgBankImportManualMatching.grdLines.Rows).GetEnumerator();
											while(enumerator.MoveNext())
											{
												DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
												int objValInt = FinFunc.GetObjValInt(dataGridViewRow.Cells["DocumentID"].Value, -1);
												int objValInt3 = FinFunc.GetObjValInt(dataGridViewRow.Cells["IsPosDocument"].Value, 0);
												// Cell values that cannot be parsed become 0. The
												// amount to apply and the exchange amount are read
												// from the pTextBoxCellValue text.
												decimal objValDecimal = FinFunc.GetObjValDecimal(dataGridViewRow.Cells["RemainingAmount"].Value.ToString(), 0m, false);
												decimal objValDecimal2 = FinFunc.GetObjValDecimal(dataGridViewRow.Cells["AmountUsedInDocCur"].Value.ToString(), 0m, false);
												decimal objValDecimal3 = FinFunc.GetObjValDecimal((dataGridViewRow.Cells["AmountToApply"].Value as pTextBoxCellValue).Text, 0m, false);
												decimal objValDecimal4 = FinFunc.GetObjValDecimal((dataGridViewRow.Cells["ExchangeCXC"].Value as pTextBoxCellValue).Text, 0m, false);
												int num2 = FinFunc.GetObjValInt(this.grid.MyCurrentRow.Cells["ValueDate"].Value, 0);
												// A value date below 100 is treated as missing and
												// replaced with num from the query above.
												bool flag2 = num2 < 100;
												if(flag2)
												{
													num2 = num;
												}
												int objValInt4 = FinFunc.GetObjValInt(dataGridViewRow.Cells["BPartnerID"].Value, -1);
												string value = dataGridViewRow.Cells["BPartnerCode"].Value.ToString();
												// Rows where both entered amounts are zero are
												// skipped entirely: no line, no import update, no
												// equalization.
												flag2 = objValDecimal4 != 0m || objValDecimal3 != 0m;
												if(flag2)
												{
													// Inserts a journal line tied to the bank log, the
													// import and the current import line; its new ID,
													// num3, is used by the later steps.
													MySqlCommand mySqlCommand = DBUtils.CommandInsert();
													mySqlCommand.CommandText = "dbdocline";
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("BankLogID", this.importID));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("BankImportID", this.bankImportID));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("BankImportLineID", this.grid.CurrentID));
													mySqlCommand.Transaction = DBUtils.dbTransaction;
													mySqlCommand.ExecuteNonQuery();
													int num3 = DBUtils.ReturnPK("dbdocline", "ID");
													// Sets LinkedDocLineID on the row whose ID equals
													// the current import row's ID.
													DBUtils.RunOneSQLwException("UPDATE dbdocline SET LinkedDocLineID = " + this.grid.CurrentID + " WHERE ID = " + this.grid.CurrentID, false);
													bool flag3;
													// Only point-of-sale documents (IsPosDocument 1 with
													// a document ID) get their amounts written onto the
													// new line.
													bool flag4 = objValInt != -1 && objValInt3 == 1;
													if(flag4)
													{
														string text3 = "";
														// Sums the amounts already paid and cleared for this
														// point-of-sale document over its lines whose
														// StatusID is not 5.
														text3 = string.Format("SELECT ifnull(SUM(dbdocline.AmountDocCurrency),0) as paidAmount,ifnull(SUM(dbdocline.TotalCurrency),0) as clearedAmount  FROM posdocuments LEFT OUTER JOIN dbdoc ON posdocuments.DocumentID = dbdoc.ID LEFT OUTER JOIN dbdocline ON dbdocline.IsPosLine = 1 and dbdocline.DocumentID = dbdoc.ID and dbdocline.PosDocumentID = posdocuments.ID WHERE posdocuments.ID = {0} and dbdocline.StatusID <> 5", objValInt);
														TDataSetStruct dataSet2 = DBUtils.GetDataSet(text3);
														bool flag5 = dataSet2.BasePackage.Result == 0;
														if(flag5)
														{
															bool flag6 = dataSet2.dataSet.Tables[0].Rows.Count > 0;
															if(flag6)
															{
																// The line update runs only when the paid sum is not
																// negative. A failed query, an empty result or a
																// negative sum skips it, and the loop goes on.
																bool flag7 = !gf.IsNegative(dataSet2.dataSet.Tables[0].Rows[0]["paidAmount"]);
																if(flag7)
																{
																	// A failed update rolls back the whole transaction,
																	// including lines posted for earlier rows, and
																	// returns. The finally block below still disposes
																	// the dialog, and the grids are not reloaded.
																	bool flag8 = !Queries.UpdateDocLine(-1, objValInt, objValDecimal3, objValDecimal4, num2, num3);
																	if(flag8)
																	{
																		TBaseStruct basePackage2 = DBUtils.Rollback();
																		gf.pMessage(Resources.NoProportionalBankLog, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
																		return;
																	}
																}
															}
														}
													}
													mySqlCommand = DBUtils.CommandUpdate();
													string text4 = "";
													// Updates the current import row once per posted
													// dialog row. ForcedBalance, AmountSettled,
													// TotalAccounted and DocLinesCount accumulate across
													// the rows of one click.
													text4 = "UPDATE bankimports SET StatusID = SetIsManyToManyImport(StatusID,1), ForcedBalance = IFNULL(ForcedBalance, 0) + @Difference, AmountSettled = IFNULL(AmountSettled, 0) + @Difference2, StatusID = @StatusID, ValueDate = @ValueDate, TotalAccounted = TotalAccounted + @TotalAccounted, SettledBPartnerID = @SettledBPartnerID, BPartnerID = @BPartnerID, SettledBPartnerCode = @SettledBPartnerCode, AmountCXC = @AmountCXC, ExchangeCXC = @ExchangeCXC, StatusTransactionNo = IF(@ExchangeCXC<>0, @ExchangeCXC, StatusTransactionNo), DocLinesCount = DocLinesCount + 1, BankExpenseID = @BankExpenseID, StatusDate = @StatusDate WHERE ID = " + this.grid.CurrentID;
													mySqlCommand.CommandText = text4;
													// Difference is how far |apply − exchange| exceeds
													// |remaining − used|. For example, apply 150,
													// exchange 0, remaining 200 and used 80 give 150 >
													// 120, so Difference is 30. With apply 100 it is 0.
													bool flag9 = Math.Abs(objValDecimal3 - objValDecimal4) > Math.Abs(objValDecimal - objValDecimal2);
													if(flag9)
													{
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Difference", Math.Abs(Math.Abs(objValDecimal3 - objValDecimal4) - Math.Abs(objValDecimal - objValDecimal2))));
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Difference2", Math.Abs(Math.Abs(objValDecimal3 - objValDecimal4) - Math.Abs(objValDecimal - objValDecimal2))));
													}
													else
													{
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Difference", 0));
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Difference2", 0));
													}
													// The status written is the bank log's next status
													// value plus one.
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("StatusID", FinFunc.GetBankLogStatusNextValue(this.importID) + 1));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BankExpenseID", objValInt4));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("BankImportsStatusID", Functions.ComboSelValue(this.pAuto)));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("ValueDate", num2));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("StatusDate", num2));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BPartnerID", objValInt4));
													// TransactionType is 7 when the dialog row has a
													// document ID and 8 otherwise.
													bool flag10 = objValInt != -1;
													if(flag10)
													{
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TransactionType", 7));
													}
													else
													{
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TransactionType", 8));
													}
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamString("TransactionCode", "ManyToMany" + objValInt4.ToString()));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamString("DocumentNo", "ManyToMany"));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("TotalAccounted", objValDecimal3));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("AmountCXC", objValDecimal4));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("AmountSettled", objValDecimal3));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("ExchangeCXC", objValDecimal4));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamString("SettledBPartnerCode", value));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SettledBPartnerID", objValInt4));
													bool supportLogin = GV.gv.UserData.isSupport;
													// Support logins store a null MachineID; other users
													// store their user ID.
													if(supportLogin)
													{
														mySqlCommand.Parameters.Add(DBUtils.GetDBParameter("MachineID", MySqlDbType.Int32, DBNull.Value));
													}
													else
													{
														mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("MachineID", GV.gv.UserData.ID));
													}
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Credit_LCY", objValDecimal3));
													mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("CreditCXC_LCY", objValDecimal4));
													mySqlCommand.Transaction = DBUtils.dbTransaction;
													mySqlCommand.ExecuteNonQuery();
													// Equalization is recorded only for rows with a
													// document ID, passing -1 as the header, so
													// UpdateEqualization takes its line branch.
													flag3 = objValInt != -1;
													if(flag3)
													{
														this.UpdateEqualization(objValInt, -1, num3);
													}
												}
											}
											// A single commit after the loop makes the posting
											// all-or-nothing across the dialog rows.
											DBUtils.Commit();
										}
										catch(Exception ex)
										{
											// Any exception rolls back every row posted so far,
											// shows the bank-log message and logs the form name
											// with the error text. Control then falls through to
											// the reload below.
											TBaseStruct basePackage3 = DBUtils.Rollback();
											gf.pMessage(Resources.NoProportionalBankLog, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
											FileUtils.WriteInLogIMA(this.Name + ":" + ex.Message);
										}
									}
									finally
									{
										// Runs on every path, including the early return after a
										// failed line update.
										dlgBankImportManualMatching.Dispose();
									}
									// Reloads the import lines and the bank log's lines, putting
									// grid2 back on the row it had before the reload.
									int rowIndex = this.grid.CurrentCell.RowIndex;
									bool flag11 = rowIndex > -1;
									if(flag11)
									{
										this.RunUpdate_BankImportsCompensar2();
										this.RunLoadFiltered(this.grid2.CurrentID);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an equalization line for the given line or header and bank import line, then
		/// recalculates the remaining amount. When a header ID is given, the header's amount is
		/// recalculated; otherwise the line's amount is. The header branch's boolean result is not
		/// used.
		/// </summary>
		private void UpdateEqualization(int DocLineID, int DocHeaderID, int BankImportLineID)
		{
			Equalization.InsertEqualizationLineNew(DocHeaderID, DocLineID, -1, -1, BankImportLineID, -1, -1, false);
			bool flag = DocHeaderID != -1;
			if(flag)
			{
				bool flag2 = Equalization.UpdatePHRemainingAmount(DocHeaderID);
			}
			else
			{
				Equalization.UpdateSHRemainingAmount(DocLineID);
			}
		}

		/// <summary>
		/// Only selected grid2 rows count, and a cell counts only when GetObjValInt does not return
		/// the int.MinValue sentinel. For example, selected rows with DocumentID 12 and 15, and
		/// PosDocumentID 7 on the second, give "12,15" and "7". Both lists are empty when nothing
		/// is selected, and repeated IDs are kept.
		/// </summary>
		private void InvoiceDocumentIDs(out string DocumentIDs, out string PosDocumentIDs)
		{
			DocumentIDs = "";
			PosDocumentIDs = "";
			foreach(DataGridViewRow dataGridViewRow in this.grid2.Rows)
			{
				bool selected = dataGridViewRow.Selected;
				if(selected)
				{
					bool flag = FinFunc.GetObjValInt(dataGridViewRow.Cells["DocumentID"].Value, int.MinValue) != int.MinValue;
					if(flag)
					{
						bool flag2 = DocumentIDs == "";
						if(flag2)
						{
							DocumentIDs = dataGridViewRow.Cells["DocumentID"].Value.ToString();
						}
						else
						{
							DocumentIDs = DocumentIDs + "," + dataGridViewRow.Cells["DocumentID"].Value.ToString();
						}
					}
					bool flag3 = FinFunc.GetObjValInt(dataGridViewRow.Cells["PosDocumentID"].Value, int.MinValue) != int.MinValue;
					if(flag3)
					{
						bool flag4 = PosDocumentIDs == "";
						if(flag4)
						{
							PosDocumentIDs = dataGridViewRow.Cells["PosDocumentID"].Value.ToString();
						}
						else
						{
							PosDocumentIDs = PosDocumentIDs + "," + dataGridViewRow.Cells["PosDocumentID"].Value.ToString();
						}
					}
				}
			}
		}

		private void btnPayment_Click(object sender, EventArgs e)
		{
			// "< 1" is the same no-template test as "<= 0" in the matching handler, since the
			// value is an int.
			bool flag = Functions.ComboSelValue(this.pAuto) < 1;
			if(flag)
			{
				gf.pMessage(Resources.MustSelectJournalTemplate, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
			else
			{
				flag = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.pAuto, "Type", "OldCode"), -1) != -1;
				if(flag)
				{
					gf.pMessage(Resources.CantAddToEqualization, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				}
				else
				{
					// As in manual matching, the bank log is created once and its ID kept in
					// importID.
					flag = this.importID == -1;
					if(flag)
					{
						this.importID = Queries.SelectBankLogIDFromBankIDAndCurrency(Functions.ComboSelValue(this.pAuto), -1, this.selectedFileName, this.bankImportID);
						flag = this.importID == -1;
						if(flag)
						{
							gf.pMessage(Resources.NoProportionalBankLog, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							return;
						}
					}
					dlgBankJournalLineEditOtherCurrency dlgBankJournalLineEditOtherCurrency;
					dlgBankJournalLineEditOtherCurrency = new dlgBankJournalLineEditOtherCurrency();
					try
					{
						// Grid syncing is switched off while the dialog is open and restored in
						// the finally block.
						this.SyncGrid = false;
						int num = -1;
						dlgBankJournalLineEditOtherCurrency.BankImportID = this.bankImportID;
						dlgBankJournalLineEditOtherCurrency.BankImportLineID = this.grid.CurrentID;
						// Setup receives -1 from num as the line ID, the bank log, the template,
						// the current row's value date, and the template's BankAccount and
						// BankExpenseID columns. A non-zero result shows the insert error, and the
						// dialog is never opened.
						int num2 = dlgBankJournalLineEditOtherCurrency.Setup(num, this.importID, Functions.ComboSelValue(this.pAuto), -1, this.grid.MyCurrentRow.Cells["ValueDate"].Value, Functions.GetOneColFromCombo(this.pAuto, "BankAccount", "OldCode"), Functions.GetOneColFromCombo(this.pAuto, "BankExpenseID", "OldCode"), "");
						// The debit and credit fields and their local-currency counterparts are
						// filled with the same import amounts.
						dlgBankJournalLineEditOtherCurrency.tbDebit.Text = Functions.MakeDouble(this.grid.MyCurrentRow.Cells["Amount"].Value);
						dlgBankJournalLineEditOtherCurrency.tbCredit.Text = Functions.MakeDouble(this.grid.MyCurrentRow.Cells["AmountCredit"].Value);
						dlgBankJournalLineEditOtherCurrency.tbDebit_LCY.Text = Functions.MakeDouble(this.grid.MyCurrentRow.Cells["Amount"].Value);
						dlgBankJournalLineEditOtherCurrency.tbCredit_LCY.Text = Functions.MakeDouble(this.grid.MyCurrentRow.Cells["AmountCredit"].Value);
						dlgBankJournalLineEditOtherCurrency.tbStatement.Text = this.grid.MyCurrentRow.Cells["Statement"].Value.ToString();
						bool flag2 = num2 != 0;
						if(flag2)
						{
							Functions.ShowInsertError();
						}
						else
						{
							dlgBankJournalLineEditOtherCurrency.ShowDialog();
							bool flag3 = dlgBankJournalLineEditOtherCurrency.DialogResult == DialogResult.OK;
							if(flag3)
							{
								// On OK the current import row is removed from grid directly,
								// without reloading the import lines.
								DBUtils.RunOneSQLwException("UPDATE dbdocline SET LinkedDocLineID = " + this.grid.CurrentID + " WHERE ID = " + this.grid.CurrentID, false);
								int currentRow = this.grid.CurrentCell.RowIndex;
								bool flag4 = currentRow > -1;
								if(flag4)
								{
									this.grid.Rows.RemoveAt(currentRow);
								}
							}
						}
					}
					catch(Exception ex)
					{
						// Any exception is shown as an unexpected error and logged with the
						// handler's name.
						DialogResult dialogResult = gf.pMessage(Resources.UnexpectedError, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
						FileUtils.WriteInLogIMA("btnPayment_Click (Payment) : " + ex.Message);
					}
					finally
					{
						// On every path the grid2 current line's record lock is released, syncing
						// is restored and the dialog is disposed.
						Locking.UnlockOwnRecord("dbdocline", this.grid2.CurrentID);
						this.SyncGrid = true;
						dlgBankJournalLineEditOtherCurrency.Dispose();
					}
				}
			}
		}
	}
}
