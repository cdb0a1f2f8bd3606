/*
 * Builds a plain-text tax file for one payroll document row, saves it as Output.tax in the
 * application's startup folder and returns its full path. Entries are collected in the taxRecords
 * list through AddKRTaxRecord and AddKRRecordLine. Their values come from the grid row, the global
 * company settings, the first row of GetCompanyData and the header that
 * cAdatszolgaltatasHeader.CreateHeader builds from the row's date. After every entry exists,
 * totals are appended to the entries at indexes 1 and 2, and the whole list is written in one
 * pass.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
	public partial class frmPayrollAdmit : Repository.frmChildBase
	{
		/// <summary>
		/// rowDoc must contain every named cell read below, such as colSzlYear, colName, colTaxID
		/// and colField1 to colField3.
		/// </summary>
		private string CreateKRTaxFile(DataGridViewRow rowDoc)
		{
			// The name is fixed, so each call replaces the file left by the previous call.
			string FileName = System.Windows.Forms.Application.StartupPath + "\\Output.tax";

			// Because the old file is removed first, an exception in any later step leaves no
			// Output.tax behind.
			if (System.IO.File.Exists(FileName)) System.IO.File.Delete(FileName);

			TDataSetStruct dataSet = GetCompanyData();
			DataGridViewCellCollection cells = rowDoc.Cells;
			// A new list on each call means no entries from an earlier export carry over.
			taxRecords = new List<string>();

			// Starts at 1 and becomes 2 only when the header has items. It is appended to the
			// entry at index 2 at the end.
			int record = 1;

			// Header and personal fields pass records: -1 and index: 0. Only the item loop further
			// down passes a computed row number.
			AddKRTaxRecord("WC", "UP", records: -1, index: 0);

			AddKRRecordLine("TW03013517");
			AddKRRecordLine("0000000119	");

			AddKRTaxRecord("WC", "UP53", records: -1, index: 0);

			AddKRTaxRecord("705", GV.gv.Company.Name + " Földhasználó Kereskedelmi és Szolgáltató Kft.", records: -1, index: 0);

			// Each date part is converted with -1 as the fallback argument. Every read of
			// cAdatszolgaltatasHeader below comes after this call.
			cAdatszolgaltatasHeader.CreateHeader(
				FinFunc.GetObjValInt(cells["colSzlYear"].Value, -1),
				FinFunc.GetObjValInt(cells["colSzlMonth"].Value, -1),
				FinFunc.GetObjValInt(cells["colSzlDay"].Value, -1)
			);

			// The same item-count test later decides whether the item block is written, so UP-H
			// and the raised counter go together with that block.
			if (cAdatszolgaltatasHeader._Header._aItems.Count > 0)
			{
				AddKRTaxRecord("UP-H", "SZA", records: -1, index: 0);
				record++;
			}

			// The type is "U" by default and becomes "M" only when _dFejlecAdatok holds a value.
			string taxPayerType = "U";
			if (cAdatszolgaltatasHeader._Header._dFejlecAdatok != null)
			{
				if (cAdatszolgaltatasHeader._Header._dFejlecAdatok.HasValue) taxPayerType = "M";
			}

			AddKRTaxRecord("WC", GV.gv.Company.FinancialCode.Replace("-", ""), records: -1, index: 0);

			AddKRTaxRecord("G5400019", cells["colName"].Value, records: -1, index: 0);

			AddKRTaxRecord("2016380508", cells["colTaxID"].Value, records: -1, index: 0);
			AddKRTaxRecord("11004405", cells["colSocSecID"].Value, records: -1, index: 0);
			AddKRTaxRecord("G5520161", cells["colBirthName"].Value, records: -1, index: 0);
			AddKRTaxRecord("G5520172", cells["colMotherName"].Value, records: -1, index: 0);
			AddKRTaxRecord("G5520183", cells["colBirthChr"].Value, records: -1, index: 0);
			AddKRTaxRecord("G5520194", cells["colBirthCity"].Value, records: -1, index: 0);
			// A birth year that is zero, or that converts to the fallback 0, is left out. The
			// month and day are always written.
			if (FinFunc.GetObjValInt(cells["colBirthYear"].Value, 0) != 0)
				AddKRTaxRecord("G5520206", cells["colBirthYear"].Value, records: -1, index: 0);
			AddKRTaxRecord("G5520217", cells["colBirthMonth"].Value, records: -1, index: 0);
			AddKRTaxRecord("G5520228", cells["colBirthDay"].Value, records: -1, index: 0);
			AddKRTaxRecord("KEY01", cells["colField1"].Value, records: -1, index: 0);
			AddKRTaxRecord("KEY02", cells["colField2"].Value, records: -1, index: 0);

			// The company address is written under its own tags.
			AddKRTaxRecord("G5520239", GV.gv.Company.Postcode.Replace("-", ""), records: -1, index: 0);
			AddKRTaxRecord("G5520240", GV.gv.Company.Locality, records: -1, index: 0);
			AddKRTaxRecord("G5520251", GV.gv.Company.Street, records: -1, index: 0);
			AddKRTaxRecord("G5520262", GV.gv.Company.PublicDomain, records: -1, index: 0);
			AddKRTaxRecord("G5520273", GV.gv.Company.HouseNo, records: -1, index: 0);
			AddKRTaxRecord("G5520284", GV.gv.Company.Building, records: -1, index: 0);
			AddKRTaxRecord("G5520295", GV.gv.Company.Staircase, records: -1, index: 0);
			AddKRTaxRecord("G5520306", GV.gv.Company.FloorNo, records: -1, index: 0);
			AddKRTaxRecord("G5520317", GV.gv.Company.DoorNo, records: -1, index: 0);

			// The employee address comes from the first row of the first table. Any exception,
			// such as an empty table or a missing column, falls back to the company address under
			// the same nine tags.
			try
			{
				DataRow employeeData = dataSet.dataSet.Tables[0].Rows[0];

				AddKRTaxRecord("G5520328", 
					employeeData["PostCode"].ToString().Replace("-", ""), records: -1, index: 0);
				AddKRTaxRecord("G5520339", 
					employeeData["Locality"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520340", 
					employeeData["Street"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520351", 
					employeeData["PublicDomain"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520362", 
					employeeData["HouseNo"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520373", 
					employeeData["Building"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520384", 
					employeeData["Staircase"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520395", 
					employeeData["FloorNo"].ToString(), records: -1, index: 0);
				AddKRTaxRecord("G5520406", 
					employeeData["DoorNo"].ToString(), records: -1, index: 0);

			}
			catch
			{
				AddKRTaxRecord("G5520328", GV.gv.Company.Postcode.Replace("-", ""), records: -1, index: 0);
				AddKRTaxRecord("G5520339", GV.gv.Company.Locality, records: -1, index: 0);
				AddKRTaxRecord("G5520340", GV.gv.Company.Street, records: -1, index: 0);
				AddKRTaxRecord("G5520351", GV.gv.Company.PublicDomain, records: -1, index: 0);
				AddKRTaxRecord("G5520362", GV.gv.Company.HouseNo, records: -1, index: 0);
				AddKRTaxRecord("G5520373", GV.gv.Company.Building, records: -1, index: 0);
				AddKRTaxRecord("G5520384", GV.gv.Company.Staircase, records: -1, index: 0);
				AddKRTaxRecord("G5520395", GV.gv.Company.FloorNo, records: -1, index: 0);
				AddKRTaxRecord("G5520406", GV.gv.Company.DoorNo, records: -1, index: 0);
			}

			// The larger day count is written. For example, a header value of 20 and a control
			// value of 15 give 20, while 10 and 15 give 15.
			if (cAdatszolgaltatasHeader._iLastDays > nudLastDays.Value)
				AddKRTaxRecord("G5520417", cAdatszolgaltatasHeader._iLastDays, records: -1, index: 0);
			else
				AddKRTaxRecord("G5520417", nudLastDays.Value, records: -1, index: 0);

			// The control value is used when the header value is at least as large or is -1. For
			// example, a header value of 3 and a control value of 5 give 3, and a header value of
			// -1 gives 5.
			if (cAdatszolgaltatasHeader._iHoliDays >= nudHoliDays.Value || cAdatszolgaltatasHeader._iHoliDays == -1)
				AddKRTaxRecord("G5520428", nudHoliDays.Value, records: -1, index: 0);
			else
				AddKRTaxRecord("G5520428", cAdatszolgaltatasHeader._iHoliDays, records: -1, index: 0);

			// This marks the start of the second section.
			AddKRRecordLine("UP-D");

			// The line written here depends on whether the header's tax type is cttEVA.
			if (cAdatszolgaltatasHeader._Header._eTaxType == SysEnums.seCompanyTaxType.cttEVA)
				AddKRRecordLine("3610");
			else
				AddKRRecordLine("6622");

			AddKRTaxRecord("G5400019", cells["colField3"].Value, records: -1, index: 0);

			AddKRTaxRecord("928", taxPayerType, records: 1, index: 0);
			AddKRTaxRecord("928", 
				cAdatszolgaltatasHeader._Header._dFejlecAdatok, records: 1, index: 0);
			AddKRTaxRecord("928", "1", records: 1, index: 0);

			// The same day-count choices as above, now under KEY03 and KEY04.
			if (cAdatszolgaltatasHeader._iLastDays > nudLastDays.Value)
				AddKRTaxRecord("KEY03", cAdatszolgaltatasHeader._iLastDays, records: -1, index: 0);
			else
				AddKRTaxRecord("KEY03", nudLastDays.Value, records: 1, index: 0);

			if (cAdatszolgaltatasHeader._iHoliDays >= nudHoliDays.Value || cAdatszolgaltatasHeader._iHoliDays == -1)
				AddKRTaxRecord("KEY04", nudHoliDays.Value, records: 1, index: 0);
			else
				AddKRTaxRecord("KEY04", cAdatszolgaltatasHeader._iHoliDays, records: 1, index: 0);

			AddKRTaxRecord("928", taxPayerType, records: 1, index: 0);
			AddKRTaxRecord("928", 
				cAdatszolgaltatasHeader._Header._dFejlecAdatok, records: 1, index: 0);
			AddKRTaxRecord("928", "1", records: 1, index: 0);

			// The income amount, the deduction amount and the eight header amounts follow in fixed
			// tag order, KEY05 to KEY14.
			AddKRTaxRecord("KEY05", cAdatszolgaltatasHeader._Header._oIncome.Amount, records: 1, index: 0);
			AddKRTaxRecord("KEY06", cAdatszolgaltatasHeader._Header._oDeduction.Amount, records: 1, index: 0);
			AddKRTaxRecord("KEY07", cAdatszolgaltatasHeader._nAmount1, records: 1, index: 0);
			AddKRTaxRecord("KEY08", cAdatszolgaltatasHeader._nAmount2, records: 1, index: 0);
			AddKRTaxRecord("KEY09", cAdatszolgaltatasHeader._nAmount3, records: 1, index: 0);
			AddKRTaxRecord("KEY10", cAdatszolgaltatasHeader._nAmount4, records: 1, index: 0);
			AddKRTaxRecord("KEY11", cAdatszolgaltatasHeader._nAmount5, records: 1, index: 0);
			AddKRTaxRecord("KEY12", cAdatszolgaltatasHeader._nAmount6, records: 1, index: 0);
			AddKRTaxRecord("KEY13", cAdatszolgaltatasHeader._nAmount7, records: 1, index: 0);
			AddKRTaxRecord("KEY14", cAdatszolgaltatasHeader._nAmount8, records: 1, index: 0);

			if (cAdatszolgaltatasHeader._Header._aItems.Count > 0)
			{
				if (cAdatszolgaltatasHeader._iLastDays > nudLastDays.Value)
					AddKRTaxRecord("KEY15", cAdatszolgaltatasHeader._iLastDays, records: -1, index: 0);
				else
					AddKRTaxRecord("KEY15", nudLastDays.Value, records: 1, index: 0);

				if (cAdatszolgaltatasHeader._iHoliDays >= nudHoliDays.Value || cAdatszolgaltatasHeader._iHoliDays == -1)
					AddKRTaxRecord("KEY16", nudHoliDays.Value, records: 1, index: 0);
				else
					AddKRTaxRecord("KEY16", cAdatszolgaltatasHeader._iHoliDays, records: 1, index: 0);

				AddKRTaxRecord("KEY17", taxPayerType, records: 1, index: 0);
				AddKRTaxRecord("KEY18", cAdatszolgaltatasHeader._Header._dFejlecAdatok, records: 1, index: 0);
				AddKRTaxRecord("KEY19", "1", records: 1, index: 0);

				// The index counts written items only, because skipped items do not advance it.
				int index = 0;
				// The table has 14 rows. The three strings of the current row are passed as the
				// tags for realty_code, receipeNo and amount.
				string[][] tagKeys = new string[][]
				{
					new string[] { "530", "a0", "Érvényesítő cég előírt adataira" },
					new string[] { "531", "a1", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "532", "a2", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "533", "a3", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "534", "a4", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "535", "a5", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "536", "a6", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "537", "a7", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "538", "a8", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "539", "a9", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "540", "a10", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "541", "a11", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "542", "a12", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" },
					new string[] { "543", "a13", "Adatszolgáltatásra kötelezett cég termőterület-hasznosítási célra igénybevett" }
				};

				foreach (var item in cAdatszolgaltatasHeader._Header._aItems)
				{
					// Items whose receipeNo or amount is -1 are left out of the file.
					if (item.receipeNo == -1 || item.amount == -1) continue;

					// The row number groups the items by 13. Indexes 0 to 12 give 1, and index 13
					// gives 2.
					int r = index / 13 + 1;
					AddKRTaxRecord(tagKeys[index][0], item.realty_code, r);
					AddKRTaxRecord(tagKeys[index][1], item.receipeNo, r);
					AddKRTaxRecord(tagKeys[index][2], item.amount, r);
					index++;
				}
			}

			// This must run after the last entry is added. The total entry count is appended to
			// the entry at index 1, and the record counter (1, or 2 with items) is appended to the
			// entry at index 2.
			taxRecords[1] += taxRecords.Count;
			taxRecords[2] += record;

			// The file is written with the system default encoding, and append is false, so any
			// existing content is overwritten.
			System.IO.StreamWriter file = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Default);
			// The entries are joined with newlines and a final newline is added, so the last line
			// is also terminated.
			file.Write(string.Join(Environment.NewLine, taxRecords) + Environment.NewLine);
			// Closing the writer flushes the buffered text to disk before the path is returned.
			file.Close();

			return FileName;
		}
	}
}
