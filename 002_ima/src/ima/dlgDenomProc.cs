/*
 * Records how many notes and coins of each kind are counted in one cash register (cashin) on a
 * chosen date, and checks that count against the cash journal balance. Setup inserts a new
 * CFDenomination header and its zero-quantity SHALT rows in one transaction, then loads the grid
 * and journal figures and proposes a split of the balance into pieces. SetupReadonly loads a
 * stored record into a locked form instead. Editing quantities recomputes the counted total and
 * its difference from the total balance. OK saves numbering, header, quantities and CASHINSHIFT
 * links in one transaction, and DelRecOnExit makes the closing handler delete a header that was
 * inserted but never saved.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
	/// <summary>
	/// Denomination of the cash in the selected cashin.
	/// </summary>
	public partial class dlgDenomProc : Repository.dlgBase
	{
		#region Variables

		/// <summary>
		/// Key of the cashin row (C_CASH_ID) being counted; Setup receives it as a parameter,
		/// SetupReadonly reads it from the stored record, and every query in the class filters on
		/// it.
		/// </summary>
		int cashID = -1;
		/// <summary>
		/// internalID of CFDenomination table
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// -1 means the cashin row has no exchange rate, which makes DisplayJornalRecords show the
		/// plain journal amounts instead of the _curr ones.
		/// </summary>
		int erID = -1;//exchange rate ID of selected cashin
		string exchangeStr = "";//currency of selected cashin
		string selectedDateStr = "";//zapamatini za ktory den su hodnoty v table
		/// <summary>
		/// Quantity text captured in DGVBeginEdit, so DGVEndEdit recomputes totals only when the
		/// text actually changed.
		/// </summary>
		string stringBeforeEdit = "";
		/// <summary>
		/// 0 when no earlier record exists; it is the exclusive lower bound of the shift range in
		/// UpdateCshift and is stored as CFD_LastDate.
		/// </summary>
		int lastDenomDate = 0;//date of the previous denomination

		#endregion

		public dlgDenomProc()
		{
			InitializeComponent();
			this.dgView.Language = pLanguageClass.lngMain;
		}

		/// <summary>
		/// Prepares a new record for cashID and returns false if the insert or the SHALT setup
		/// fails. fillCBAndRate runs first so SelectedDate holds the cashin's date before any
		/// figures are computed.
		/// </summary>
		public bool Setup(int cashID)
		{
			this.cashID = cashID;
			fillCBAndRate(true);
			lDenomTotal.Text = "";
			lDifference.Text = "";

			this.noSeries1.Setup(NoSeriesNew.DocType.denomproc);

			try
			{
				DbCommand myCom = null;
				DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
				myCom = DatabaseUtils.DBUtils.CommandInsert();
				// Both dates take the server date here; SaveData later overwrites CFD_Date with
				// the date chosen in the form.
				myCom.CommandText = "insert into CFDenomination(Employee_ID_F, CFD_Date, CFD_InsertDateTime, Cashin_ID_F) values(@p1,@p2,@p6, @p5)";

				myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@p1", GV.gv.UserData.ID));
				myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@p2", GV.gv.ServerDate.date_int));
				myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@p5", this.cashID));
				myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@p6", GV.gv.ServerDate.date_int));

				// The header insert, the key lookup and the SHALT inserts sit inside one
				// transaction, so a failure in NewDenominationProc also rolls back the header.
				TTransactionStruct m_ts = DatabaseUtils.DBUtils.BeginTransaction();
				myCom.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int res = myCom.ExecuteNonQuery();
				recID = DatabaseUtils.DBUtils.ReturnPK("CFDenomination", "CFD_ID");

				if (!NewDenominationProc())
				{
					TBaseStruct bsDB = DatabaseUtils.DBUtils.Rollback();
					return false;
				}

				TBaseStruct bs = DatabaseUtils.DBUtils.Commit(this.Name + ".Setup");
				noSeries1.NewNumber(GV.gv.ServerDate.date.Year, cashID);

				// Order matters: the grid must hold the SHALT rows, and DisplayJornalRecords must
				// fill lTotalBalance, before FillDenominations spreads that balance over the rows.
				// DelRecOnExit is set so that closing without saving removes the inserted header.
				bool rr = fillGridView();
				DisplayJornalRecords();
				FillDenominations();
				DelRecOnExit = true;
				return true;
			}
			catch(Exception e)
			{
				FileUtils.WriteInLogIMA("NewDenominationProc: " + e.Message);
				TBaseStruct bsDB = DatabaseUtils.DBUtils.Rollback();
				return false;
			}
		}

		/// <summary>
		/// Shows an already saved record with the key ID. Figures come from the stored columns
		/// instead of the journal, totals are opening plus change, and the panel and OK button are
		/// disabled while Cancel becomes a close button. DelRecOnExit stays false, so closing keeps
		/// the record.
		/// </summary>
		public bool SetupReadonly(int ID)
		{
			DbCommand myCom = null;
			DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
			myCom = DatabaseUtils.DBUtils.CommandInsert();

			recID = ID;

			DataRow row = DatabaseUtils.DBUtils.GetDataSet("select CFD_ID, CFD_NumberStr, CFD_Date, Cashin_ID_F, CFD_DenomTotal, CFD_OpenBalance, CFD_OpenCredit, CFD_OpenDebit, " +
			                                               "CFD_Balance, CFD_Credit, CFD_Debit from CFDenomination where CFD_ID = " + recID).dataSet.Tables[0].Rows[0];
			//labels
			SelectedDate.Value = FinFunc.GetObjValInt(row["CFD_Date"], -1);
			lDenomTotal.Text = Functions.MakeDouble(row["CFD_DenomTotal"]);
			// Difference is shown as zero because btnOK_Click refuses to save any record whose
			// difference is not zero.
			lDifference.Text = Functions.MakeDouble(0d);
			cashID = FinFunc.GetObjValInt(row["Cashin_ID_F"], -1);
			lOpenBalance.Text = Functions.MakeDouble(row["CFD_OpenBalance"]);
			lOpenCredit.Text = Functions.MakeDouble(row["CFD_OpenCredit"]);
			lOpenDebit.Text = Functions.MakeDouble(row["CFD_OpenDebit"]);
			lChangeBalance.Text = Functions.MakeDouble(row["CFD_Balance"]);
			lChangeCredit.Text = Functions.MakeDouble(row["CFD_Credit"]);
			lChangeDebit.Text = Functions.MakeDouble(row["CFD_Debit"]);

			this.noSeries1.DisplayExistingNumber(row["CFD_NumberStr"].ToString(), false);

			//total labels
			lTotalBalance.Text = Functions.MakeDouble((FinFunc.GetObjValDecimal(row["CFD_OpenBalance"], new decimal(0), false) + FinFunc.GetObjValDecimal(row["CFD_Balance"], new decimal(0), false)));
			lTotalCredit.Text = Functions.MakeDouble((FinFunc.GetObjValDecimal(row["CFD_OpenCredit"], new decimal(0), false) + FinFunc.GetObjValDecimal(row["CFD_Credit"], new decimal(0), false)));
			lTotalDebit.Text = Functions.MakeDouble((FinFunc.GetObjValDecimal(row["CFD_OpenDebit"], new decimal(0), false) + FinFunc.GetObjValDecimal(row["CFD_Debit"], new decimal(0), false)));

			// Called with false so the stored date is kept and not replaced by the cashin's date.
			fillCBAndRate(false);
			bool rr = fillGridView();
			DelRecOnExit = false;
			pPanelMain.Enabled = false;
			btnOK.Enabled = false;
			btnCancel.Text = pLanguageClass.lngMain.TranslateOneValue("btnRemoveFilter|close");
			btnCancel.Image = Properties.Resources.check2;
			return true;
		}

		/// <summary>
		/// Reads the cashin row and sets erID, exchangeStr, the cash name and the five currency
		/// labels. With isAdd it also sets SelectedDate to C_CASH_DATE8, or to the server date when
		/// that column gives no value. A null exchange rate selects the main currency; otherwise
		/// the cashin's own currency is shown. An exception, such as a missing row, ends the method
		/// without a message.
		/// </summary>
		void fillCBAndRate(bool isAdd)
		{
			try
			{
				DataRow rcb = DatabaseUtils.DBUtils.GetDataSet("SELECT Exchange_Rate_ID_F, C_CASH_NAME, Cur_ID_F, C_CASH_DATE8 FROM cashin WHERE C_CASH_ID = " + cashID).dataSet.Tables[0].Rows[0];
				if(isAdd)
				{
					SelectedDate.Value = FinFunc.GetObjValInt(rcb["C_CASH_DATE8"], GV.gv.ServerDate.date_int);
				}

				if (rcb["Exchange_Rate_ID_F"] == System.DBNull.Value)
				{
					erID = -1;
					exchangeStr = GV.gv.MainCurrency;
				}
				else
				{
					erID = Convert.ToInt32(rcb["Exchange_Rate_ID_F"]);
					exchangeStr = rcb["Cur_ID_F"].ToString();
				}
				lCashName.Text = rcb["C_CASH_NAME"].ToString();
				lCurrency1.Text = exchangeStr;
				lCurrency2.Text = exchangeStr;
				lCurrency3.Text = exchangeStr;
				lCurrency4.Text = exchangeStr;
				lCurrency5.Text = exchangeStr;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sets lastDenomDate to the latest CFD_Date of other records of this cashin on or before
		/// SelectedDate. When there is none, max returns null, which is read as 0 and leaves the
		/// label empty.
		/// </summary>
		void FillLastDenomDate()
		{
			lLastDenomDate.Text = "";
			try
			{
				TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select max(CFD_Date) as CFD_Date from CFDenomination where Cashin_ID_F = {0} and CFD_Date <= {1} and CFD_ID <> {2}", cashID, SelectedDate.Value, recID));
				lastDenomDate = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["CFD_Date"], 0);
				if (lastDenomDate == 0)
					lLastDenomDate.Text = "";
				else
					lLastDenomDate.Text = gf.IntToDateS(lastDenomDate);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds one SHALT row with quantity 0 for every MoneyPiece of the cashin's currency, linked
		/// to recID. Setup calls it between BeginTransaction and Commit and rolls back when it
		/// returns false.
		/// </summary>
		bool NewDenominationProc()
		{
			try
			{
				DatabaseUtils.DBUtils.RunOneSQLwException(String.Format(@"insert into SHALT(CFD_ID_F, MP_ID_F, SHAlt_IN) select {0}, MP_ID, 0 from MoneyPiece
				                                                        where Cur_ID_F = (select Cur_ID_F from Cashin where C_CASH_ID = {1})", recID, cashID), false);
				return true;
			}
			catch(Exception e)
			{
				FileUtils.WriteInLogIMA("NewDenominationProc SHALT: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Save order: date check, zero difference, confirmation, SaveData, then the printed
		/// receipt, and only then DialogResult.OK. Text that does not parse is read as
		/// decimal.MinValue, which also blocks saving. Example: total balance 200 and counted 190
		/// give difference 10 and a warning.
		/// </summary>
		void btnOK_Click(object sender, System.EventArgs e)
		{
			if (!checkData())
				return;

			if (FinFunc.GetObjValDecimal(lDifference.Text, decimal.MinValue, false) != new decimal(0))
			{
				gf.pMessage("warning|difference must be zero!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}
			DialogResult res = gf.pMessage("question|Do you want to save changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "");

			if (res == System.Windows.Forms.DialogResult.No)
				return;

			if (!SaveData())
			{
				return;
			}

			ViewDenomReceipt();

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Accepts the date only if it is strictly later than the latest CFD_Date of any other
		/// record of this cashin, whatever the selected date. Unlike FillLastDenomDate, this query
		/// has no upper date limit. With no other record the max reads as 0, so any positive date
		/// passes.
		/// </summary>
		bool checkData()
		{
			DataSet ds1 = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select max(CFD_Date) as CFD_Date from CFDenomination where Cashin_ID_F = {0} and CFD_ID <> {1}", cashID, recID)).dataSet;

			if(!(FinFunc.GetObjValInt(ds1.Tables[0].Rows[0]["CFD_Date"], 0) < SelectedDate.Value))
			{
				DialogResult res = gf.pMessage("warning|In selected date is already existing Denomination. Document Denomination date must have increasing date of late Denomination date." + Environment.NewLine + "Last Denomination date: " + gf.IntToDate(FinFunc.GetObjValInt(ds1.Tables[0].Rows[0]["CFD_Date"], 0)).ToShortDateString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				SelectedDate.Focus();
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Opens the report for recID, runs its preview, shows it modally and disposes it when it
		/// closes.
		/// </summary>
		private void ViewDenomReceipt()
		{
			dlgReportDenominationProcedure frm = new dlgReportDenominationProcedure();
			frm.Setup(recID);
			frm.btnPreview_Click(null, null);
			DialogResult res = frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Runs all saving in one transaction; any failure rolls back, returns false and leaves
		/// DelRecOnExit true. A document number is written only when the Hlavicka row for the year
		/// of CFD_InsertDateTime has ID_Manual false. GetNextNr then uses the year of the selected
		/// date: an automatic series asks again with the proposed number, writes it and advances
		/// the series. A manual series takes the text typed in noSeries1, which must not be empty.
		/// </summary>
		bool SaveData()
		{
			try{
				TTransactionStruct m_ts = DatabaseUtils.DBUtils.BeginTransaction();
				NoSeriesNew.StructNoSeries ns;
				//check if form of identity is set to manual, if false then number has to be generated
				if(!gf.GetBoolVal(DatabaseUtils.DBUtils.GetDataSet("select h.ID_Manual from Hlavicka as h, CFDenomination as cd where h.H_YEAR = YEAR(cd.CFD_InsertDateTime) and cd.CFD_ID = " + recID.ToString()).dataSet.Tables[0].Rows[0]["ID_Manual"]))
				{
					ns = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.denomproc, gf.IntToDate(SelectedDate.Value).Year, false, cashID);
					DbCommand myCom = DatabaseUtils.DBUtils.CommandUpdate();

					if (!ns.isManual)
					{
						// Answering No here rolls back the transaction opened at the top, so
						// nothing has been written yet.
						if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("question|Do you want to save changes?") + Environment.NewLine + Environment.NewLine + ns.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) { DatabaseUtils.DBUtils.Rollback(); return false; }

						myCom.CommandText = @"update CFDenomination set CFD_NumberStr = @p4 where CFD_ID = @p6";

						myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@p4", ns.NextNrStr));
						myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@p5", ns.NSY_ID));
						myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@p6", recID));

						myCom.Transaction = DatabaseUtils.DBUtils.dbTransaction;

						myCom.ExecuteNonQuery();

						// The series counter is advanced only after the number has been written to
						// this record.
						bool b = NoSeriesNew.UpdateOneNoSeriesYear(ns.NSY_ID, ns.NextNr);
					}
					else
					{
						if (noSeries1.tb.Text == "") // error
						{
							TBaseStruct bsDBEr = DatabaseUtils.DBUtils.Rollback();
							DialogResult er = gf.pMessage("warning|Document number is empty!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							bool acf = noSeries1.tb.Focus();
							return false;
						}

						//number in noSeries1 was entered by user
						myCom.CommandText = @"update CFDenomination set CFD_NumberStr = @p4 where CFD_ID = " + recID;

						myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@p4", noSeries1.tb.Text));

						myCom.Transaction = DatabaseUtils.DBUtils.dbTransaction;

						int resv = myCom.ExecuteNonQuery();
					}
				}

				//UPDATE denomination
				DbCommand myCom22 = null;
				myCom22 = DatabaseUtils.DBUtils.CommandUpdate();
				// The header takes the figures from the label texts, so the stored values are
				// exactly those shown by DisplayJornalRecords and SumData. CFD_LastDate is the
				// lastDenomDate from the most recent FillLastDenomDate.
				myCom22.CommandText = @"UPDATE CFDenomination SET Employee_ID_F = @p1, CFD_Date = @p2, CFD_OpenDebit = @CFD_OpenDebit, CFD_OpenCredit = @CFD_OpenCredit,
				CFD_OpenBalance = @CFD_OpenBalance, CFD_Debit = @CFD_Debit, CFD_Credit = @CFD_Credit, CFD_Balance = @CFD_Balance, CFD_LastDate = @CFD_LastDate,
				CFD_DenomTotal = @CFD_DenomTotal WHERE CFD_ID = " + recID.ToString();

				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@p1", GV.gv.UserData.ID));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@p2", SelectedDate.Value));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_OpenDebit", lOpenDebit.Text));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_OpenCredit", lOpenCredit.Text));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_OpenBalance", lOpenBalance.Text));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_Debit", lChangeDebit.Text));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_Credit", lChangeCredit.Text));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_Balance", lChangeBalance.Text));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CFD_LastDate", lastDenomDate));
				myCom22.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CFD_DenomTotal", lDenomTotal.Text));

				myCom22.Transaction = DatabaseUtils.DBUtils.dbTransaction;

				myCom22.ExecuteNonQuery();
				//UPDATE SHAlt
				if (!UpdateShalt())
				{
					gf.pMessage("warning|Due to an error, the record as attempted to save was not completed successfully!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					DatabaseUtils.DBUtils.Rollback();
					return false;
				}

				//UPDATE CSHIFT
				if(!UpdateCshift())
				{
					DialogResult ef = gf.pMessage("warning|Due to an error, the record as attempted to save was not completed successfully!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					DatabaseUtils.DBUtils.Rollback();
					return false;
				}

				DatabaseUtils.DBUtils.Commit(this.Name + ".SaveData");

				DelRecOnExit = false;
				return true;
			}
			catch
			{
				DialogResult el = gf.pMessage("warning|Due to an error, the record as attempted to save was not completed successfully!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				DatabaseUtils.DBUtils.Rollback();
				return false;
			}
		}

		/// <summary>
		/// Links this cashin's shifts dated after lastDenomDate and up to SelectedDate, the upper
		/// bound included, to recID. With lastDenomDate 0, every shift up to the selected date is
		/// linked.
		/// </summary>
		bool UpdateCshift()
		{
			try
			{
				string SQL = @"UPDATE CASHINSHIFT SET CFD_ID_F = {3} WHERE Cashin_ID_F = {0} AND CashShift_Date8 > {1} AND CashShift_Date8 <= {2}";
				object[] args = new object[4];
				args[0] = cashID;
				args[1] = lastDenomDate;
				args[2] = SelectedDate.Value;
				args[3] = recID;
				DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(SQL, args), false);

				return true;
			}
			catch(Exception e)
			{
				FileUtils.WriteInLogIMA("UpdateCSHIFT: " + e.Message);
				return false;
			}
		}

		//ulozenie zaznamu do tab SHALT
		bool UpdateShalt()
		{
			try
			{
				DbCommand myCom;
				myCom = DatabaseUtils.DBUtils.CommandUpdate();
				myCom.CommandText = @"update SHALT SET SHAlt_IN = @p1 where SHAlt_ID = @p2";

				foreach(DataGridViewRow drr in this.dgView.Rows)
				{
					myCom.Parameters.Clear();
					myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@p1", FinFunc.GetObjValDecimal((drr.Cells["dgvtQty"].Value as pTextBoxCellValue).Text, new decimal(0), false)));
					myCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@p2", FinFunc.GetObjValInt(drr.Cells["dgvtMP_ID"].Value, 0)));

					myCom.Transaction = DatabaseUtils.DBUtils.dbTransaction;

					myCom.ExecuteNonQuery();
				}
				return true;
			}
			catch(Exception e)
			{
				FileUtils.WriteInLogIMA("UpdateSHALT: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Deletes the CFDenomination record when DelRecOnExit is still true, which is the case
		/// after Setup if SaveData never succeeded.
		/// </summary>
		void dlgDenomProc_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(DelRecOnExit)
			{
				DatabaseUtils.DBUtils.DeleteRecord("CFDenomination", "CFD_ID", recID, false, false, true);
			}
		}

		/// <summary>
		/// Refreshes lastDenomDate first because the journal range starts there, then fetches the
		/// amounts for this cashin up to SelectedDate. Change is accounted plus not-accounted
		/// amounts. nulLabels runs before the try, so an exception leaves the totals empty, and
		/// FillDenominations reads an empty total as its default of 0.
		/// </summary>
		void DisplayJornalRecords()
		{
			FillLastDenomDate();
			FinFunc.JournalBalanceAmounts amounts = FinFunc.GetCashJLAmounts(cashID, lastDenomDate, SelectedDate.Value, true);
			nulLabels();

			try
			{
				if (erID == -1)
				{
					this.lOpenBalance.Text = Functions.MakeDouble(amounts.openBalance);
					this.lOpenCredit.Text = Functions.MakeDouble(amounts.openCredit);
					this.lOpenDebit.Text = Functions.MakeDouble(amounts.openDebit);

					this.lChangeBalance.Text = Functions.MakeDouble(amounts.accountedBalance + amounts.notAccountedBalance);
					this.lChangeCredit.Text = Functions.MakeDouble(amounts.accountedCredit + amounts.notAccountedCredit);
					this.lChangeDebit.Text = Functions.MakeDouble(amounts.accountedDebit + amounts.notAccountedDebit);

					this.lTotalBalance.Text = Functions.MakeDouble(amounts.totalBalance);
					this.lTotalDebit.Text = Functions.MakeDouble(amounts.totalDebit);
					this.lTotalCredit.Text = Functions.MakeDouble(amounts.totalCredit);
				}
				else
				{
					//CUR values
					this.lOpenBalance.Text = Functions.MakeDouble(amounts.openBalance_curr);
					this.lOpenCredit.Text = Functions.MakeDouble(amounts.openCredit_curr);
					this.lOpenDebit.Text = Functions.MakeDouble(amounts.openDebit_curr);

					this.lChangeBalance.Text = Functions.MakeDouble(amounts.accountedBalance_curr + amounts.notAccountedBalance_curr);
					this.lChangeCredit.Text = Functions.MakeDouble(amounts.accountedCredit_curr + amounts.notAccountedCredit_curr);
					this.lChangeDebit.Text = Functions.MakeDouble(amounts.accountedDebit_curr + amounts.notAccountedDebit_curr);

					this.lTotalBalance.Text = Functions.MakeDouble(amounts.totalBalance_curr);
					this.lTotalDebit.Text = Functions.MakeDouble(amounts.totalDebit_curr);
					this.lTotalCredit.Text = Functions.MakeDouble(amounts.totalCredit_curr);
				}
			}
			catch
			{
			}
		}

		void nulLabels()
		{
			lTotalDebit.Text = "";
			lTotalBalance.Text = "";
			lTotalCredit.Text = "";
		}

		/// <summary>
		/// Remembers the date when the picker gains focus, so that leaving it can tell whether the
		/// date changed.
		/// </summary>
		void SelectedDateEnter(object sender, System.EventArgs e)
		{
			selectedDateStr = SelectedDate.Value.ToString();
		}

		void SelectedDateLeave(object sender, System.EventArgs e)
		{
			// Recomputes only on a real change. If checkData rejects the date, it returns focus to
			// the picker and the old figures stay in place.
			if (selectedDateStr != SelectedDate.Value.ToString())
			{
				if (!checkData())
					return;
				DisplayJornalRecords();
				FillDenominations();
			}
		}

		/// <summary>
		/// Rebuilds the grid from the SHALT rows of recID joined to MoneyPiece, highest value
		/// first; FillDenominations depends on that order. Returns false and logs the message when
		/// the query reports a nonzero result.
		/// </summary>
		bool fillGridView()
		{
			dgView.Rows.Clear();
			dgView.Invalidate();
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select s.SHAlt_ID as dgvtMP_ID, m.MP_Name as dgvtDenomination, m.MP_Value as dgvtValue, s.SHAlt_IN as dgvtQty
			                                                                    from SHALT as s left join MoneyPiece as m on m.MP_ID = s.MP_ID_F
			                                                                    where s.CFD_ID_F = {0} order by m.MP_Value desc", recID));
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(Name + " fillGridView: " + ds.BasePackage.LogMessage);
				return false;
			}

			dgView.IDFieldName = "dgvtMP_ID";
			foreach (DataRow r in ds.dataSet.Tables[0].Rows)
			{
				AddRow(r);
			}
			return true;
		}

		/// <summary>
		/// Fills one grid row; the quantity cell gets an integer-only editor whose initial text
		/// comes from SHAlt_IN.
		/// </summary>
		void AddRow(System.Data.DataRow r)
		{
			int id = Convert.ToInt32(r["dgvtMP_ID"]);
			DataGridViewRow rows = null;
			dgView.Rows.Add();
			rows = dgView.Rows[dgView.Rows.Count - 1];
			rows.Cells["dgvtMP_ID"].Value = id;
			rows.Cells["dgvtDenomination"].Value = r["dgvtDenomination"].ToString();
			rows.Cells["dgvtValue"].Value = Functions.MakeDouble(r["dgvtValue"]);

			Functions.AddTextColumnValue(rows.Cells["dgvtQty"], r != null ? r["dgvtQty"] : "", TEditType.etInteger, false, 50);
		}

		/// <summary>
		/// Header and row-header cells (index -1) are ignored; only an edited quantity cell whose
		/// text differs from stringBeforeEdit triggers SumData.
		/// </summary>
		void DGVEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				DataGridViewRow cu = dgView.Rows[e.RowIndex];
				if (e.ColumnIndex == dgView.Columns["dgvtQty"].Index && (cu.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != stringBeforeEdit)
				{
					SumData();
				}
			}
		}

		/// <summary>
		/// Sums quantity times piece value over all rows, reading an unparsable quantity as 0 and
		/// an unparsable value as 1. The difference is total balance minus that sum. Example: 3×50
		/// + 2×20 = 190 against a balance of 200 gives a difference of 10.
		/// </summary>
		void SumData()
		{
			decimal bSum = new decimal(0);
			foreach(DataGridViewRow dr in this.dgView.Rows)
			{
				bSum += FinFunc.GetObjValDecimal((dr.Cells["dgvtQty"].Value as pTextBoxCellValue).Text, new decimal(0), false) * FinFunc.GetObjValDecimal(dr.Cells["dgvtValue"].Value, new decimal(1), false);
			}
			lDenomTotal.Text = Functions.MakeDouble(bSum);
			this.lDifference.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(lTotalBalance.Text, new decimal(0), false) - bSum);
		}

		void DGVBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.ColumnIndex == dgView.Columns["dgvtQty"].Index)
			{
				stringBeforeEdit = (dgView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
			}
		}

		/// <summary>
		/// The timer starts only in edit mode; its first tick stops it and puts the cursor in the
		/// grid's first cell.
		/// </summary>
		void dlgDenomProc_Load(object sender, System.EventArgs e)
		{
			if(pPanelMain.Enabled)
				t.Enabled = true;
		}

		void setCategoryFocus(object sender, System.EventArgs e)
		{
			t.Enabled = false;
			this.dgView.Focus();
			this.dgView.CurrentCell = this.dgView.Rows[0].Cells[0];
		}

		/// <summary>
		/// Proposes counts with a greedy pass from the highest piece down. Example: balance 185
		/// with pieces 100, 50, 20, 10 and 5 gives one of each, and the loop stops when the
		/// remainder reaches 0. A zero balance returns before anything is cleared. A negative
		/// balance clears every count and fills none, so SumData shows total 0.
		/// </summary>
		void FillDenominations()
		{
			decimal b = FinFunc.GetObjValDecimal(this.lTotalBalance.Text, new decimal(0), false);
			if (b == 0)
				return;

			foreach(DataGridViewRow dr in this.dgView.Rows)
			{
				Functions.AddTextColumnValue(dr.Cells["dgvtQty"], "", TEditType.etInteger, false, 50);
			}

			foreach(DataGridViewRow dr in this.dgView.Rows)
			{
				decimal pieceValue = FinFunc.GetObjValDecimal(dr.Cells["dgvtValue"].Value, new decimal(1), false);
				// A piece larger than the remainder gives floor 0: its cell stays empty and the
				// remainder is unchanged.
				if((b / pieceValue) > 0)
				{
					if(Math.Floor(b / pieceValue) > 0)
					{
						Functions.AddTextColumnValue(dr.Cells["dgvtQty"], Math.Floor(b / pieceValue), TEditType.etInteger, false, 50);
					}
					b = b - Math.Floor(b / pieceValue) * pieceValue;
					if(b <= 0)
						break;
				}
			}

			SumData();
		}
	}
}
