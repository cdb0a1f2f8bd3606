/*
 * Writes a monthly VAT return as a key=value text file in the application's startup folder and
 * returns the file's path. Header lines about the company, bank and period come first. T4 lines
 * from grdsales follow, then totals summed from the sales and purchase grids, then detail lines
 * for each grid row. The key names for the detail lines come from l_vat_sales and l_vat_purchase
 * by row position, so each list needs at least as many entries as its grid has rows, and each
 * entry needs six or more comma-separated names.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;
using pComponents;
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ima
{
    public partial class frmVATReport : Repository.frmChildBase
	{
		private string CreateMonthlyVAT()
		{

			// Any earlier file is deleted, and the writer below opens with append set to false, so
			// every run starts from an empty file.
			string filename = Application.StartupPath + "\\MonthlyVAT.txt";
			if (System.IO.File.Exists(filename))
				System.IO.File.Delete(filename);
			global::Utils.Definitions.TDataSetStruct oDataPassed = this.getProposedDataStruct();
			System.IO.FileInfo fileinfooo = new System.IO.FileInfo(filename);
			// Text is written in Encoding.Default, the platform's default encoding, not an
			// explicitly chosen one.
			System.IO.StreamWriter writer = new System.IO.StreamWriter(filename, false, System.Text.Encoding.Default);
			var _with1 = writer;
			_with1.WriteLine("VERSION=2.00");
			_with1.WriteLine("FORMTYPE=VATMONTHLY");
			_with1.WriteLine("SOFTWARENAME=\"ima\"");

			_with1.WriteLine("SOFTWAREVERSION=");

			_with1.WriteLine(string.Format("COMPNAME=\"{0}\"", GV.gv.Company.Name));
			_with1.WriteLine(string.Format("COMPOFFICIALNAME=\"{0}\"", GV.gv.Company.Name));
			// Replace removes every "WW" in FinancialCode, not only a leading one.
			_with1.WriteLine(string.Format("APOTHIKIKOIC=\"{0}\"", GV.gv.Company.FinancialCode.Replace("WW", "")));
			_with1.WriteLine(string.Format("CLIENTPIN=\"{0}\"", ""));
			// The default bank record is fetched once, and its fields fill the bank lines below.
			var _with2 = FinFunc.GetDefaultBank();
			_with1.WriteLine(string.Format("COMPBANKNAME=\"{0}\"", _with2.BankName));
			_with1.WriteLine(string.Format("COMPBANKADDRESS=\"{0}\"", ima.Locale.AppSpecific.BankAddress_1));
			_with1.WriteLine(string.Format("COMPBANKADDRESS=\"{0}\"", ima.Locale.AppSpecific.BankAddress_2));
			_with1.WriteLine(string.Format("COMPBANKACCNUM1=\"{0}\"", _with2.AccNumber1_8));
			_with1.WriteLine(string.Format("COMPBANKACCNUM2=\"{0}\"", _with2.AccNumber9_16));
			_with1.WriteLine(string.Format("COMPBANKACCFILIAL=\"{0}\"", GV.gv.Company.Locality));
			_with1.WriteLine(string.Format("APPDATECREATED={0}", GV.gv.ServerDate.date_int));
			_with1.WriteLine(string.Format("PERIODMONTH=\"{0}\"", datecombox.Value));
			_with1.WriteLine(string.Format("PERIODYEAR=\"{0}\"", todaysdate.Value));
			string formtype = "";
			// The form type depends on the month combo's index: indexes 12 to 15 give TYI5302, and
			// every other index gives TYI3702. For example, index 13 gives TYI5302 and index 3
			// gives TYI3702.
			if (mnthcmb.SelectedIndex <= 11)
				formtype = "TYI3702";
			else if (mnthcmb.SelectedIndex > 11 & mnthcmb.SelectedIndex <= 15)
				formtype = "TYI5302";
			else
				formtype = "TYI3702";
			_with1.WriteLine(string.Format("APPFORMTYPE=\"{0}\"", formtype));
			// For each row with a non-DBNull Code, debit and then credit are written as T4 lines.
			// A DBNull amount writes only the code, and an amount whose text is empty writes
			// nothing. Any other amount is divided by 1000 and passed to MyRound, with ".00"
			// appended; for example, 25000 becomes 25.0 before rounding.
			foreach (DataGridViewRow rdr in grdsales.Rows)
			{
				if (!object.ReferenceEquals(rdr.Cells["Code"].Value, System.DBNull.Value))
				{
					if ((rdr.Cells["DbtAmt"].Value == DBNull.Value))
						_with1.WriteLine(string.Format("T4\"{0}\"", rdr.Cells["Code"].Value.ToString()));
					else if ((rdr.Cells["DbtAmt"].Value.ToString() != Constants.vbNullString))
						_with1.WriteLine(string.Format("T4\"{0}\",{1}.00", rdr.Cells["Code"].Value.ToString(), Functions.MyRound(System.Convert.ToDouble(rdr.Cells["DbtAmt"].Value)/1000.0, true)));
				}
				if (!object.ReferenceEquals(rdr.Cells["Code"].Value, System.DBNull.Value))
				{
					if ((rdr.Cells["crdamt"].Value == DBNull.Value))
						_with1.WriteLine(string.Format("T4\"{0}\"", rdr.Cells["Code"].Value.ToString()));
					else if ((rdr.Cells["crdamt"].Value.ToString() != Constants.vbNullString))
						_with1.WriteLine(string.Format("T4\"{0}\",{1}.00", rdr.Cells["Code"].Value.ToString(), Functions.MyRound(System.Convert.ToDouble(rdr.Cells["crdamt"].Value)/1000.0, true)));
				}
			}

			//sales
			if ((dgr_VATSales.Rows.Count > 0))
			{
				// A sales row adds its DbtAmt to the net total when PerLabelStyle starts with
				// AMOUNT1, and to the VAT total otherwise. GetObjValInt is given 0 as its default
				// value.
				int allnetamt = 0;
				int allvatamt = 0;
				foreach (DataGridViewRow rdr in dgr_VATSales.Rows)
				{
					if (rdr.Cells["PerLabelStyle"].Value.ToString().StartsWith("AMOUNT1"))
						allnetamt = allnetamt + FinFunc.GetObjValInt(rdr.Cells["DbtAmt"].Value, 0);
					else
						allvatamt = allvatamt + FinFunc.GetObjValInt(rdr.Cells["DbtAmt"].Value, 0);
				}
				// A zero sum writes no line, so T1 and T5 appear only for non-zero totals. For
				// example, AMOUNT1 rows of 100 and 50 write T1"TYPETOTAL",150.00.
				if ((allnetamt != 0))
				{
					_with1.WriteLine(string.Format("{0}\"TYPETOTAL\",{1}.00", "T1", allnetamt));
				}

				if ((allvatamt != 0))
				{
					_with1.WriteLine(string.Format("{0}\"TYPETOTAL\",{1}.00", "T5", allvatamt));
				}
			}

			//purchase
			if ((dgr_VATPurchase.Rows.Count > 0))
			{
				// Purchase rows are split the same way, and each group also sums T5VatAmt. AMOUNT1
				// rows feed T2 and T5, and all other rows feed T8 and T9.
				int allnetamt = 0;
				int allvatamt = 0;
				int vat1 = 0;
				int vat2 = 0;
				foreach (DataGridViewRow rdr in dgr_VATPurchase.Rows)
				{
					if (rdr.Cells["PerLabelStyle"].Value.ToString().StartsWith("AMOUNT1"))
					{
						allnetamt = allnetamt + FinFunc.GetObjValInt(rdr.Cells["DbtAmt"].Value, 0);
						vat1 = vat1 + FinFunc.GetObjValInt(rdr.Cells["T5VatAmt"].Value, 0);
					}
					else
					{
						allvatamt = allvatamt + FinFunc.GetObjValInt(rdr.Cells["DbtAmt"].Value, 0);
						vat2 = vat2 + FinFunc.GetObjValInt(rdr.Cells["T5VatAmt"].Value, 0);
					}
				}
				if ((allnetamt != 0))
					_with1.WriteLine(string.Format("{0}\"TYPETOTAL\",{1}.00", "T2", allnetamt));
				// Sales can already have written a T5 line, so the file may hold two T5 totals.
				if ((vat1 != 0))
					_with1.WriteLine(string.Format("{0}\"TYPETOTAL\",{1}.00", "T5", vat1));
				if ((allvatamt != 0))
					_with1.WriteLine(string.Format("{0}\"TYPETOTAL\",{1}.00", "T8", allvatamt));
				if ((vat2 != 0))
					_with1.WriteLine(string.Format("{0}\"TYPETOTAL\",{1}.00", "T9", vat2));
			}
			int rwindex = 0;
			foreach (DataGridViewRow rdr in dgr_VATSales.Rows)
			{
				// rwindex follows the row's position in the grid, so the first row uses the first
				// entry of l_vat_sales.
				string[] textfields = l_vat_sales[rwindex].Split(',');
				writer.WriteLine(textfields[0] + "=\"" + rdr.Cells["DocumentCode"].Value.ToString());
				writer.WriteLine(textfields[1] + "=\"" + rdr.Cells["VR_No"].Value.ToString());
				writer.WriteLine(textfields[2] + "=\"" + rdr.Cells["Narration"].Value.ToString());
				writer.WriteLine(textfields[3] + "=\"" + rdr.Cells["PerLabelStyle"].Value.ToString());

				// The current culture's group separator is removed from the MakeDoubleNoDecimal
				// text, so "1,234" becomes "1234" when the separator is a comma.
				writer.WriteLine(textfields[4] + "=\"" + Functions.MakeDoubleNoDecimal(rdr.Cells["AdditionalFilter_1"].Value).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
				writer.WriteLine(textfields[5] + "=\"" + Functions.MakeDoubleNoDecimal(rdr.Cells["DbtAmt"].Value).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
				rwindex = rwindex + 1;
			}
			// The index is reset so the first purchase row reads the first entry of
			// l_vat_purchase.
			rwindex = 0;
			foreach (DataGridViewRow rdr in dgr_VATPurchase.Rows)
			{
				string[] textfields = l_vat_purchase[rwindex].Split(',');
				writer.WriteLine(textfields[0] + "=\"" + rdr.Cells["DocumentCode"].Value.ToString());
				writer.WriteLine(textfields[1] + "=\"" + rdr.Cells["VR_No"].Value.ToString());
				writer.WriteLine(textfields[2] + "=\"" + rdr.Cells["Narration"].Value.ToString());
				writer.WriteLine(textfields[3] + "=\"" + rdr.Cells["PerLabelStyle"].Value.ToString());

				// Purchase rows take this value from ICOST, where sales rows use
				// AdditionalFilter_1.
				writer.WriteLine(textfields[4] + "=\"" + Functions.MakeDoubleNoDecimal(rdr.Cells["ICOST"].Value).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
				writer.WriteLine(textfields[5] + "=\"" + Functions.MakeDoubleNoDecimal(rdr.Cells["DbtAmt"].Value).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
				rwindex = rwindex + 1;
			}

			// Close flushes the buffered lines to disk before the path is handed back to the
			// caller.
			writer.Close();
			return filename;
		}
	}
}
