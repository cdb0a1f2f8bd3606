/*
 * Loads the current invoice's line items into the grid dbg, numbers them, and totals them in three
 * running sums. Rows of one group type add to the sums and all other rows subtract from them. The
 * currency rates and the line count go into lblDollarKurs. When asked, the sums are written back
 * to the invoice through LoadTotalValue, which runs one update inside a transaction. The remaining
 * handlers manage keyboard focus: AcceptButton is cleared while the grid has focus, and Return in
 * the invoice date field jumps to the barcode field.
 */
using System;
using System.Data;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgSalesInvoiceStockQuick : Repository.dlgBase
	{
		private bool LoadTable(int recIDPos, bool LoadBottomValues)
		{
			lblDollarKurs.Text = "";
			// This query fragment becomes the fifth format argument of the main query; users with
			// User_HideGLA get an empty fragment instead.
			string SQL = GlobalMethods.Const.text_73266;
			if (GV.gv.UserData.User_HideGLA)
				SQL = "";
			string SQLHuazaDollar = GlobalMethods.Const.text_73379;
			// The format arguments are the invoice id, the user's language, the main database
			// name, the invoice date's year, and the optional fragment.
			string SQL2 = string.Format(SQLHuazaDollar, recID, GV.gv.UserData.LanguageID, GV.gv.IMA_MainDBName, gf.IntToDate(INVERPNR_InvoiceDate.Value).Year, SQL);
			TDataSetStruct MyTable = DatabaseUtils.DBUtils.GetDataSet(SQL2);
			TDataSetStruct invoiceDataSumDollar = DatabaseUtils.DBUtils.GetDataSet(string.Format(GlobalMethods.Const.text_106346, recID));
			// Rate lines are added only when the rate query succeeds, one line per returned row; a
			// blank currency name is replaced by a translated default.
			if (invoiceDataSumDollar.BasePackage.Result == (int)TDBErrors.dbeNoError)
			{
				string invoiceDollarText = "";
				foreach (DataRow ddRowDollar in invoiceDataSumDollar.dataSet.Tables[0].Rows)
				{
					invoiceDollarText = ddRowDollar["CURRATE_CurrencyName"].ToString();
					if (invoiceDollarText == "")
						invoiceDollarText = pLanguageClass.lngMain.TranslateOneValue(GlobalMethods.Const.text_105602);
					lblDollarKurs.Text += invoiceDollarText + GlobalMethods.Const.text_25350 + pLanguageClass.lngMain.TranslateOneValue(GlobalMethods.Const.text_20802) + GlobalMethods.Const.text_24174 + Functions.MakeDouble(ddRowDollar["VER_CurrencyCourseSingle"]) + Environment.NewLine;
				}
			}
			lblDollarKurs.Text += Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue(GlobalMethods.Const.text_105625) + GlobalMethods.Const.text_24174 + MyTable.dataSet.Tables[0].Rows.Count.ToString();
			if (MyTable.BasePackage.Result == (int)TDBErrors.dbeNoError)
			{
				decimal sumDecimal = 0, sumHHBDecimal = 0, sumVatDecimal = 0;
				int counter = 0;
				foreach (DataRow MyDataRow in MyTable.dataSet.Tables[0].Rows)
				{
					// Rows are numbered 1..n in ITEMNR_SUMMARY before the grid is bound, so the
					// numbering follows the query's row order.
					counter++;
					MyDataRow["ITEMNR_SUMMARY"] = counter.ToString();
					// The group type is compared before it is translated on the translation step
					// below; translating first would break this match. For example, a matching row
					// of 100 and another row of 30 give sumDecimal 70.
					if (MyDataRow["PGROUPTYPE_NAME"].ToString() == GlobalMethods.Const.text_49914)
					{
						sumDecimal = sumDecimal + FinFunc.GetObjValDecimal(MyDataRow["TOTALPRICE_SUMMARY"]);
						sumVatDecimal = sumVatDecimal + FinFunc.GetObjValDecimal(MyDataRow["TOTTOTALINCVAT_SUMMARY"]);
						sumHHBDecimal = sumHHBDecimal + FinFunc.GetObjValDecimal(MyDataRow["TOTTOTAL_SUMMARY"]);
					}
					else
					{
						sumDecimal = sumDecimal - FinFunc.GetObjValDecimal(MyDataRow["TOTALPRICE_SUMMARY"]);
						sumVatDecimal = sumVatDecimal - FinFunc.GetObjValDecimal(MyDataRow["TOTTOTALINCVAT_SUMMARY"]);
						sumHHBDecimal = sumHHBDecimal - FinFunc.GetObjValDecimal(MyDataRow["TOTTOTAL_SUMMARY"]);
					}
					MyDataRow["PGROUPTYPE_NAME"] = pLanguageClass.lngMain.TranslateOneValue(MyDataRow["PGROUPTYPE_NAME"].ToString());
					if (!GV.gv.UserData.User_HideGLA)
					{
						// A GL code equal to this constant is shown blank.
						if (MyDataRow["GLACC_CODE"].ToString().Trim() == GlobalMethods.Const.text_83215)
							MyDataRow["GLACC_CODE"] = "";
					}
				}
				// With the irmjusttot method only the VAT-inclusive total is rounded; the other
				// two sums stay unrounded.
				if (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmjusttot.ToString())
				{
					sumVatDecimal = Functions.MyRound(sumVatDecimal);
				}
				if (!lblSumVisible)
				{
					lblSum.Text = Functions.MakeDouble(sumDecimal) + GlobalMethods.Const.text_51470 + GV.gv.MainCurrency;
					lblSumVat.Text = Functions.MakeDouble(sumVatDecimal) + GlobalMethods.Const.text_51470 + GV.gv.MainCurrency;
					lblSumHhb.Text = Functions.MakeDouble(sumHHBDecimal) + GlobalMethods.Const.text_51470 + GV.gv.MainCurrency;
				}
				// The sums are persisted only when the caller asks for it, and this happens before
				// the grid is rebound.
				if (LoadBottomValues)
					LoadTotalValue(sumDecimal, sumHHBDecimal, sumVatDecimal);
				// Saved grid layout is applied before Setup; the two 25-pixel columns then get
				// empty headers and are frozen.
				GridFunctions.GetGridProperties(dbg, Name);
				dbg.Setup(MyTable.dataSet, GlobalMethods.Const.text_105825, GV.gv.UserData.HeadersMultiline);
				dbg.Columns[GlobalMethods.Const.text_105895].HeaderText = "";
				dbg.Columns[GlobalMethods.Const.text_105895].Width = 25;
				dbg.Columns[GlobalMethods.Const.text_105895].Frozen = true;
				dbg.Columns[GlobalMethods.Const.text_105920].HeaderText = "";
				dbg.Columns[GlobalMethods.Const.text_105920].Width = 25;
				dbg.Columns[GlobalMethods.Const.text_105920].Frozen = true;
				dbg.Columns["ITEMNR_SUMMARY"].Width = 35;
				// -1 means no row should be selected.
				if (recIDPos != -1)
					dbg.Locate(GlobalMethods.Const.text_105825, recIDPos);
			}
			else
			{
				// On failure the error is logged and false returned, leaving the buttons' enabled
				// state unchanged.
				FileUtils.WriteInLogIMA(GlobalMethods.Const.text_106003 + MyTable.BasePackage.LogMessage);
				return false;
			}
			btnSave.Enabled = dbg.Rows.Count > 0;
			btnEdit.Enabled = ((!ReadOnly) && (dbg.Rows.Count > 0));
			return true;
		}
		
		/// <summary>
		/// Writes the three totals to the invoice row chosen by recID, appended to the command
		/// text, using decimal parameters. Any exception rolls back the transaction and is only
		/// logged, so the caller cannot tell whether the write happened.
		/// </summary>
		private void LoadTotalValue(decimal totalamount, decimal hhbTotal, decimal vatAmmount)
		{
			try
			{
				System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
				cmd.CommandText = GlobalMethods.Const.text_106066 + recID;
				int amount = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(GlobalMethods.Const.text_51302, totalamount));
				int amounthb = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(GlobalMethods.Const.text_106617, hhbTotal));
				int amountVat = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(GlobalMethods.Const.text_106647, vatAmmount));
				TTransactionStruct tStruct = DatabaseUtils.DBUtils.BeginTransaction();
				cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				cmd.ExecuteNonQuery();
				TBaseStruct comStruct = DatabaseUtils.DBUtils.Commit();
			}
			catch (Exception e)
			{
				DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA(GlobalMethods.Const.text_106677 + e.Message);
			}
		}
		
		private void dbg_Enter(object sender, EventArgs e)
		{
			// Clearing AcceptButton keeps Enter inside the grid from triggering btnOK; dbg_Leave
			// restores it.
			AcceptButton = null;
		}
		
		private void dbg_Leave(object sender, EventArgs e)
		{
			AcceptButton = btnOK;
		}
		
		private void INVERPNR_InvoiceDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return moves focus to the barcode field instead of confirming the dialog.
			if (e.KeyData == System.Windows.Forms.Keys.Return)
			{
				BARCODE_StockBarcode.Focus();
			}
		}
	}
}
