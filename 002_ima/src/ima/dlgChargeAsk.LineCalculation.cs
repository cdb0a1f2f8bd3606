/*
 * Works out per-line and whole-charge amounts for a grid of charge lines. RecalculateLine reads
 * price and quantity from a row's text cells, derives net and tax in document currency and in
 * local currency (LCY) using GetExchangeRate and GetTaxRate, writes the results back into the row,
 * saves the row inside a transaction and then calls RecalculateTotals. RecalculateTotals re-reads
 * every stored line of the charge from the database rather than the grid, sums signed amounts,
 * rounds gross according to the invoice rounding setting, shows the LCY totals and, when asked,
 * writes all totals to the charge record. FillTaxKeys fills the lookup table that SetupRow binds
 * to the tax key column.
 */
using Utils;
using Utils.Definitions;
using Defs;
using DatabaseUtils;
using pComponents;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;


namespace ima
{
	public partial class dlgChargeAsk : Repository.dlgBase
	{
		/// <summary>
		/// Rebuilds the tax key lookup table from scratch, so calling it again does not duplicate
		/// rows; only source rows whose i_taxkeysod flag is true are copied, and only their id and
		/// code.
		/// </summary>
		private void FillTaxKeys(DataTable taxKeys)
		{
			ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0].Rows.Clear();
			DataRow row = ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0].NewRow();
			// The first row added carries id -1 and no code; SetupRow passes -1 when it builds the
			// colTaxKeyCode combo on this same table.
			row["id"] = -1;
			ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0].Rows.Add(row);
			foreach (DataRow dataRow in taxKeys.Rows)
			{
				bool flag = (bool)dataRow["i_taxkeysod"];
				if (flag)
				{
					DataRow dataRow2 = ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0].NewRow();
					dataRow2["id"] = dataRow["id"];
					dataRow2["code"] = dataRow["code"];
					ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0].Rows.Add(dataRow2);
				}
			}
		}

		/// <summary>
		/// Worked example, ignoring rounding: unit price 12.50, quantity 4, exchange rate 1.2 and
		/// tax rate 20 give net 50.00, net LCY 60.00, tax 10.00 and tax LCY 12.00. When
		/// recalculateTax is false, the tax figure already in the row is kept instead.
		/// </summary>
		private void RecalculateLine(DataGridViewRow row, bool recalculateTax)
		{
			decimal unitPrice = 0m;
			decimal quantity = 0m;
			decimal discount = 0m;
			try
			{
				// Each cell is converted on its own; a missing value, a value that is not a
				// pTextBoxCellValue, or text that does not convert leaves that figure at 0, so an
				// empty quantity yields a net of 0.
				unitPrice = Convert.ToDecimal((row.Cells["colUnitPrice"].Value as pTextBoxCellValue).Text);
			}
			catch
			{
			}
			try
			{
				discount = Convert.ToDecimal((row.Cells["colDiscount"].Value as pTextBoxCellValue).Text);
			}
			catch
			{
			}
			try
			{
				quantity = Convert.ToDecimal((row.Cells["colQuantity"].Value as pTextBoxCellValue).Text);
			}
			catch
			{
			}
			decimal netAmount = Functions.MakeDecimalForInvoices(unitPrice * quantity, !this.cda4b36095d7bca7e3233aaf84ec832fe, 1m);
			// LCY net is derived from the already rounded document-currency net, not from price
			// times quantity.
			decimal netAmountLcy = Functions.MakeDecimalForInvoices(netAmount * this.GetExchangeRate(), true, 1m);
			decimal taxAmount = 0m;
			decimal taxAmountLcy = 0m;
			bool flag = recalculateTax;
			if (flag)
			{
				taxAmount = Functions.MakeDecimalForInvoices(netAmount * this.GetTaxRate(row), !this.cda4b36095d7bca7e3233aaf84ec832fe, 1m);
				// Tax LCY is computed from net times rate times exchange rate, not from the
				// rounded taxAmount, so it can differ slightly from taxAmount multiplied by the
				// rate.
				taxAmountLcy = Functions.MakeDecimalForInvoices(netAmount * this.GetTaxRate(row) * this.GetExchangeRate(), true, 1m);
			}
			else
			{
				try
				{
					// The tax already shown in the row is reused unchanged, and its LCY value
					// below is a plain product with no rounding call.
					taxAmount = Convert.ToDecimal((row.Cells["colTaxAmt"].Value as pTextBoxCellValue).Text);
				}
				catch
				{
				}
				try
				{
					taxAmountLcy = taxAmount * this.GetExchangeRate();
				}
				catch
				{
				}
			}
			// This cell receives quantity times the exchange rate, e.g. quantity 4 at rate 1.2
			// gives 4.8.
			row.Cells["colAddCostAmt"].Value = Functions.MakeDoubleForInvoices(quantity * this.GetExchangeRate(), false, false, true);
			Functions.AddTextColumnValue(row.Cells["colTotalAmt"], netAmount, TEditType.etFloat, false, 50);
			Functions.AddTextColumnValue(row.Cells["colTaxAmt"], taxAmount, TEditType.etFloat, false, 50);
			Functions.AddTextColumnValue(row.Cells["colTotalAmt_After_TaxAmt"], netAmount + taxAmount, TEditType.etFloat, false, 50);
			// LCY cells receive raw decimals, whereas the document-currency cells above go through
			// AddTextColumnValue.
			row.Cells["colTotalAmt_LCY"].Value = netAmountLcy;
			row.Cells["colTaxAmt_LCY"].Value = taxAmountLcy;
			row.Cells["colTotalAmtAfterTaxAmt_LCY"].Value = netAmountLcy + taxAmountLcy;
			// The row is stored before totals are recalculated because RecalculateTotals sums the
			// lines from the database; a line not yet saved would not be counted.
			DBUtils.BeginTransaction();
			bool saved = this.c8dbef5c1775d03286ccc21a8b23b2216(row);
			TBaseStruct tBaseStruct = DBUtils.Commit();
			this.RecalculateTotals(true);
		}

		/// <summary>
		/// Signed sums example: a "+" line with net 100 and tax 20 plus a line with net 30 and tax
		/// 6 under any other direction gives net 70 and VAT 14. With saveToDatabase false only the
		/// labels change.
		/// </summary>
		private void RecalculateTotals(bool saveToDatabase)
		{
			try
			{
				LocalDef.InvoiceAmounts invoiceAmounts = default(LocalDef.InvoiceAmounts);
				string creditDebit = "";
				this.c60d0ccf6dc7fb185d6dabc5ee4af9450();
				foreach (DataRow dataRow in DBUtils.GetDataSet("select * from chargelines where chargeid=" + this.recID.ToString()).dataSet.Tables[0].Rows)
				{
					creditDebit = dataRow["i_CreditDebit"].ToString();
					// Only the exact text "+" counts as positive; any other value, including an
					// empty one, subtracts the line.
					int sign = (creditDebit != "+") ? -1 : 1;
					try
					{
						invoiceAmounts.Amount_Net += Convert.ToDecimal(dataRow["colTotalAmt"]) * (decimal)sign;
					}
					catch
					{
					}
					try
					{
						invoiceAmounts.Amount_VAT += Convert.ToDecimal(dataRow["colTaxAmt"]) * (decimal)sign;
					}
					catch
					{
					}
					try
					{
						invoiceAmounts.Amount_Net_LCY += Convert.ToDecimal(dataRow["colTotalAmt_LCY"]) * (decimal)sign;
					}
					catch
					{
					}
					try
					{
						invoiceAmounts.Amount_VAT_LCY += Convert.ToDecimal(dataRow["colTaxAmt_LCY"]) * (decimal)sign;
					}
					catch
					{
					}
					// Under irmlineandtot, gross is rebuilt from the net and tax columns; under
					// any other setting the stored after-tax columns are summed.
					bool flag = SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmlineandtot.ToString();
					if (flag)
					{
						// These conversions are outside any inner try, so a row with a value that
						// does not convert ends the whole recalculation in the outer catch, before
						// labels are updated or anything is saved.
						invoiceAmounts.Amount_Gross += (Convert.ToDecimal(dataRow["colTotalAmt"]) + Convert.ToDecimal(dataRow["colTaxAmt"])) * (decimal)sign;
						invoiceAmounts.Amount_Gross_LCY += (Convert.ToDecimal(dataRow["colTotalAmt_LCY"]) + Convert.ToDecimal(dataRow["colTaxAmt_LCY"])) * (decimal)sign;
					}
					else
					{
						invoiceAmounts.Amount_Gross += Convert.ToDecimal(dataRow["colTotalAmt_After_TaxAmt"]) * (decimal)sign;
						invoiceAmounts.Amount_Gross_LCY += Convert.ToDecimal(dataRow["colTotalAmtAfterTaxAmt_LCY"]) * (decimal)sign;
					}
				}
				// Gross is rounded only under irmjusttot or irmlineandtot; LCY gross is always
				// rounded then, while document-currency gross is rounded only when the combo's
				// selected value is below 1.
				bool flag2 = SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmjusttot.ToString() || SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmlineandtot.ToString();
				if (flag2)
				{
					bool flag3 = Functions.ComboSelValue(this.c054c755676f0ec5a8be23d80cffc8cd7) < 1;
					if (flag3)
					{
						invoiceAmounts.Amount_Gross = Functions.MyRound(invoiceAmounts.Amount_Gross);
					}
					invoiceAmounts.Amount_Gross_LCY = Functions.MyRound(invoiceAmounts.Amount_Gross_LCY);
				}
				this.cd7f58d3e1e15358c3656c660431804a5.Text = Functions.MakeDouble(invoiceAmounts.Amount_Net_LCY);
				this.c3758a5abe751281ddcded3341391f1f1.Text = Functions.MakeDouble(invoiceAmounts.Amount_VAT_LCY);
				this.c7fb2974c23115e87a49ee26d637ba5a6.Text = Functions.MakeDouble(invoiceAmounts.Amount_Gross_LCY);
				// The rounding label is what gross exceeds net plus VAT in LCY, e.g. gross 84.00,
				// net 70.00 and VAT 13.97 show 0.03. Only LCY totals are displayed.
				this.ca30d3280923b495decc87b507a6e1235.Text = Functions.MakeDouble(invoiceAmounts.Amount_Gross_LCY - invoiceAmounts.Amount_Net_LCY - invoiceAmounts.Amount_VAT_LCY);
				bool flag4 = !saveToDatabase;
				if (!flag4)
				{
					DbCommand dbCommand = DBUtils.CommandUpdate();
					dbCommand.CommandText = "update charge set Amount_Net=@Amount_Net,Amount_Net_LCY=@Amount_Net_LCY,Amount_VAT=@Amount_VAT,Amount_VAT_LCY=@Amount_VAT_LCY,Amount_Gross=@Amount_Gross,Amount_Gross_LCY=@Amount_Gross_LCY,Rounding=@Rounding,Rounding_LCY=@Rounding_LCY where id=" + this.recID;
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_Net", invoiceAmounts.Amount_Net));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_Net_LCY", invoiceAmounts.Amount_Net_LCY));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_VAT", invoiceAmounts.Amount_VAT));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_VAT_LCY", invoiceAmounts.Amount_VAT_LCY));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_Gross", invoiceAmounts.Amount_Gross));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_Gross_LCY", invoiceAmounts.Amount_Gross_LCY));
					// Rounding is stored as the same difference, computed separately for each
					// currency.
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Rounding", invoiceAmounts.Amount_Gross - invoiceAmounts.Amount_Net - invoiceAmounts.Amount_VAT));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Rounding_LCY", invoiceAmounts.Amount_Gross_LCY - invoiceAmounts.Amount_Net_LCY - invoiceAmounts.Amount_VAT_LCY));
					// The update is attached to the shared DBUtils transaction object.
					dbCommand.Transaction = DBUtils.dbTransaction;
					int affected = dbCommand.ExecuteNonQuery();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// An empty field gives 1; text that fails to convert also gives 1, because rate starts at
		/// 1 and is only replaced on success.
		/// </summary>
		private decimal GetExchangeRate()
		{
			decimal rate = 1m;
			bool flag = this.cb7dddce15bbe9a8fde7ad901a104872d.Text.Length == 0;
			decimal result;
			if (flag)
			{
				result = 1m;
			}
			else
			{
				try
				{
					rate = Convert.ToDecimal(this.cb7dddce15bbe9a8fde7ad901a104872d.Value);
				}
				catch
				{
				}
				result = rate;
			}
			return result;
		}

		private decimal GetTaxRate(DataGridViewRow row)
		{
			decimal result = 0m;
			try
			{
				// The cell holds a percentage, so "20" becomes 0.20; a null or unconvertible value
				// leaves 0, meaning no tax on the line.
				result = Convert.ToDecimal(row.Cells["colTaxRate"].Value.ToString()) / 100m;
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Sets ReadOnly on ten input cells in both cases. Only when readOnlyRow is true are those
		/// cells also given fresh combo and text values bound to the lookup tables, which discards
		/// whatever the row held; with false the existing values stay and are merely unlocked.
		/// </summary>
		private void SetupRow(bool readOnlyRow, DataGridViewRow row)
		{
			row.Cells["colCustomer"].ReadOnly = readOnlyRow;
			row.Cells["colProduct"].ReadOnly = readOnlyRow;
			row.Cells["colQuantity"].ReadOnly = readOnlyRow;
			row.Cells["colUnitOfMeasure"].ReadOnly = readOnlyRow;
			row.Cells["colUnitPrice"].ReadOnly = readOnlyRow;
			row.Cells["colVAT"].ReadOnly = readOnlyRow;
			row.Cells["colProductAccount"].ReadOnly = readOnlyRow;
			row.Cells["colProductGroup"].ReadOnly = readOnlyRow;
			row.Cells["colTaxKeyCode"].ReadOnly = readOnlyRow;
			row.Cells["colDirection"].ReadOnly = readOnlyRow;
			bool flag = readOnlyRow;
			if (flag)
			{
				string[] columns = new string[]
				{
					"r_CustomerName",
					"code"
				};
				row.Cells["colCustomer"].Value = new pMulticolumnComboCellValue(this.ca3c245ecac5467ff0e36c94428174554.dataSet.Tables[0], -1, "code", "code", columns, pMulticolumnComboCellValue.enDisplayTextType.code);
				string[] columns2 = new string[]
				{
					"i_salestype",
					"code"
				};
				row.Cells["colProductGroup"].Value = new pMulticolumnComboCellValue(this.cb185043b4f212e3f0e7b724e25560111.dataSet.Tables[0], "", "code", "i_salestype", columns2, pMulticolumnComboCellValue.enDisplayTextType.codename);
				string[] columns3 = new string[]
				{
					"r_ProductName",
					"code"
				};
				row.Cells["colProduct"].Value = new pMulticolumnComboCellValue(this.cf1c27890963dac3ac8bcf862ff4ed779.dataSet.Tables[0], -1, "recordid", "r_ProductName", columns3, pMulticolumnComboCellValue.enDisplayTextType.code);
				Functions.AddTextColumnValue(row.Cells["colUnitPrice"], "", TEditType.etFloat, true, 0);
				Functions.AddTextColumnValue(row.Cells["colQuantity"], "", TEditType.etFloat, true, 100);
				string[] columns4 = new string[]
				{
					"id"
				};
				// This combo is built on the table FillTaxKeys fills, so FillTaxKeys must have run
				// for the tax keys to be listed.
				row.Cells["colTaxKeyCode"].Value = new pMulticolumnComboCellValue(this.ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0], -1, "code", "id", columns4, pMulticolumnComboCellValue.enDisplayTextType.code);
				string[] columns5 = new string[]
				{
					"i_taxrate"
				};
				row.Cells["colVAT"].Value = new pMulticolumnComboCellValue(this.c9dee1b8cf9d038d2fc32b0ab75201f76.Tables[0], "", "i_taxrate", "i_taxrate", columns5, pMulticolumnComboCellValue.enDisplayTextType.code);
				string[] columns6 = new string[]
				{
					"ProductAccountCode",
					"ProductAccountName"
				};
				row.Cells["colProductAccount"].Value = new pMulticolumnComboCellValue(this.c8dc95d6e9597d24477afc996b0039545.dataSet.Tables[0], -1, "ProductAccountName", "ProductAccountCode", columns6, pMulticolumnComboCellValue.enDisplayTextType.codename);
				string[] columns7 = new string[]
				{
					"slct_Text"
				};
				row.Cells["colDirection"].Value = new pMulticolumnComboCellValue(this.c8fe7ba2a809f2db31cc7b53437c817cc.Tables[0], -1, "slct_ID", "slct_Text", columns7, pMulticolumnComboCellValue.enDisplayTextType.code);
				// Document-currency amounts are reset through AddTextColumnValue, while the LCY,
				// additional-cost and note cells get plain empty strings, the same kind of plain
				// value RecalculateLine later writes into the LCY cells.
				Functions.AddTextColumnValue(row.Cells["colTotalAmt"], "", TEditType.etFloat, false, 50);
				row.Cells["colTotalAmt_LCY"].Value = "";
				Functions.AddTextColumnValue(row.Cells["colTaxAmt"], "", TEditType.etFloat, false, 50);
				row.Cells["colTaxAmt_LCY"].Value = "";
				Functions.AddTextColumnValue(row.Cells["colTotalAmt_After_TaxAmt"], "", TEditType.etFloat, false, 50);
				row.Cells["colTotalAmtAfterTaxAmt_LCY"].Value = "";
				row.Cells["colAddCostAmt"].Value = "";
				row.Cells["colNote"].Value = "";
			}
		}
	}
}
