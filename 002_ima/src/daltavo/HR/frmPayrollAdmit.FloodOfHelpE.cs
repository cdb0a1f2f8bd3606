/*
 * Writes one payroll-admit employee record, built from a single selected grid row, to a text file
 * in the folder above the application folder, and returns that file's path. EmployeesListFile
 * collects entries in the form's shared rowString list through repeated EmployeesList_AddString
 * calls. The data comes from the grid cells, the global company record, the first row of
 * SAL_PAYROLL_ADMIT_GetData and the employee loaded into the employeeToSave field. Period dates
 * are clamped against the form's cellFrom and cellTo values. Once every entry is collected, two
 * early entries receive counts, and the list is written out joined by newlines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using daltavo.GV;
using daltavo.PTNM;
using daltavo.Repository;
using daltavo.Utils;
using NHunspell;
using Utils.Definitions;
using daltavo.HR.Repositories;

namespace daltavo.HR
{
    public partial class frmPayrollAdmit : frmChildBase
    {
		/// <summary>
		/// Before calling, the employeeToSave, cellFrom and cellTo fields must be usable. dgvRow
		/// must also contain every column named below, because the DataGridViewCellCollection name
		/// indexer throws when a column is missing.
		/// </summary>
		private string EmployeesListFile(DataGridViewRow dgvRow)
        {
			// --- export only one row

			string fn = Application.StartupPath + @"\..\EmployeePayrollAdmit.txt";
			// The old file is removed first, so if any later step throws before the writer runs,
			// no file from an earlier export is left at this path.
			if (File.Exists(fn)) File.Delete(fn);

				// Fetched up front, but only used inside the try block below, where its first
				// table's first row supplies the permanent address.
				TDataSetStruct xds = SAL_PAYROLL_ADMIT_GetData();
				DataGridViewCellCollection cells = dgvRow.Cells;
				// rowString is a field rather than a local, so it is replaced here to keep entries
				// from a previous export out of this file.
				rowString = new List<string>();
				// Starts at 1 and is raised to 2 below only when the employee has entries in
				// salaryCalcCompanyIn. It is later appended to the list entry at index two.
				int activeRowCount = 1;

				// The opening three calls come before any other entry so that the count appends at
				// the end of the method land on the entries created here. Adding calls ahead of
				// them shifts which entries receive the numbers.
				EmployeesList_AddString("FILE_TYPE", "EMPLOYEE_PAYROLL_ADMIT");
				EmployeesList_AddString("COMPANY");
				EmployeesList_AddString("ACTIVE_ROWS");
				EmployeesList_AddString("VERSION", "1");
				EmployeesList_AddString("EMPLOYER", GV.gv.Company.Name + " ");
				// Loads the employee from the row's company, employer and LSVI ids. Every later
				// read of employeeToSave, such as SalaryCalc, the calendar range and the current
				// employer address, depends on this call coming first.
				employeeToSave.LoadEmployee(FinFunc.GetObjValInt(cells["collCOMPANYId"].Value, -1),
					FinFunc.GetObjValInt(cells["collEMPLOYERId"].Value, -1), FinFunc.GetObjValInt(cells["collLSVIId"].Value, -1));

				// The same non-empty check guards the per-period block near the end, so the IN
				// entry and that block always appear together.
				if (employeeToSave.SalaryCalc.salaryCalcCompanyIn.Count > 0)
				{
					EmployeesList_AddString("IN", "1");
					activeRowCount++;
				}
				string pa;
				// pa becomes "1" only when personal data exists and its default_Address flag is
				// set. In every other case, including missing personal data, it is an empty
				// string.
				if (employeeToSave.SalaryCalc.PAPersonalData != null) pa = employeeToSave.SalaryCalc.PAPersonalData.default_Address ? "1" : ""; else pa = "";

				// Hyphens are stripped from the tax number. For example, "12345678-1-12" is
				// written as "12345678112".
				EmployeesList_AddString("EMPLOYER_TAX_NUMBER", GV.gv.Company.FinancialCode.Replace("-", ""));
				EmployeesList_AddString("INSURED_SURNAME", cells["INSURED_SURNAME"].Value);
				EmployeesList_AddString("INSURED_EXTRA_SURNAME", cells["INSURED_EXTRA_SURNAME"].Value);
				EmployeesList_AddString("INSURED_FIRSTNAME", cells["INSURED_FIRSTNAME"].Value);
				EmployeesList_AddString("INSURED_EXTRA_FIRSTNAME", cells["INSURED_EXTRA_FIRSTNAME"].Value);
				EmployeesList_AddString("INSURED_BIRTH_NAME", cells["INSURED_BIRTH_NAME"].Value);
				EmployeesList_AddString("INSURED_EXTRA_BIRTH_NAME", cells["INSURED_EXTRA_BIRTH_NAME"].Value);

				EmployeesList_AddString("INSURED_PLACE_OF_BIRTH", cells["BORN_CITIES_NAME"].Value);
				EmployeesList_AddString("INSURED_COUNTRY_OF_BIRTH", cells["BORN_COUNTRIES_NAME"].Value);
				// The gender entry is skipped entirely when the cell holds 0, rather than being
				// written as zero.
				if (FinFunc.GetObjValInt(cells["INSURED_GENDER_ID"].Value, 0) != 0)
					EmployeesList_AddString("INSURED_GENDER_ID", cells["INSURED_GENDER_ID"].Value);
				EmployeesList_AddString("INSURED_DATE_OF_BIRTH", cells["INSURED_DATE_OF_BIRTH"].Value);
				EmployeesList_AddString("INSURED_MOTHERS_SURNAME", cells["INSURED_MOTHERS_SURNAME"].Value);
				EmployeesList_AddString("INSURED_MOTHERS_FIRSTNAME", cells["INSURED_MOTHERS_FIRSTNAME"].Value);
				EmployeesList_AddString("INSURED_ID_NUMBER", cells["INSURED_ID_NUMBER"].Value);

				// The company address is written first as the default permanent address. The same
				// keys are written again below with the extra arguments -1, 0, false, either from
				// the data row or from the company record.
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_CITIES_NAME", GV.gv.Company.Postcode.Replace("-", ""));
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_LOCALITY", GV.gv.Company.Locality);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_STREET", GV.gv.Company.Street);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_PUBLIC_DOMAIN", GV.gv.Company.PublicDomain);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_HOUSENUMBER", GV.gv.Company.HouseNo);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_BUILDING", GV.gv.Company.Building);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_STAIRCASE", GV.gv.Company.Staircase);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_FLOOR_NUMBER", GV.gv.Company.FloorNo);
				EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_DOOR_NUMBER", GV.gv.Company.DoorNo);

				try
				{
					// This throws if the first table has no rows or lacks one of the named
					// columns, and control then goes to the catch block. Note that this branch
					// writes no DOOR_NUMBER entry, while the catch branch does.
					DataRow dr = xds.dataSet.Tables[0].Rows[0];
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_CITIES_CODE", dr["zip"].ToString().Replace("-", ""),
						-1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_CITIES_NAME", dr["cuti"].ToString(), -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_LOCALITY", dr["locnm"].ToString(), -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_STREET", dr["strnm"].ToString(), -1, 0, false);

					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_PUBLIC_DOMAIN", dr["pdkom"].ToString(), -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_HOUSENUMBER", dr["no"].ToString(), -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_BUILDING", dr["lepbet"].ToString(), -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_STAIRCASE", dr["lflho"].ToString(), -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_FLOOR_NUMBER", dr["seqn"].ToString(), -1, 0, false);

				}
				catch
				{
					// The fallback repeats the company address with the same extra arguments as
					// the try branch, so the address keys are still emitted when the data row is
					// unavailable.
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_CITIES_CODE", GV.gv.Company.Postcode.Replace("-", ""),
						-1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_LOCALITY", GV.gv.Company.Locality, -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_STREET", GV.gv.Company.Street, -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_PUBLIC_DOMAIN", GV.gv.Company.PublicDomain, -1, 0, false);

					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_HOUSENUMBER", GV.gv.Company.HouseNo, -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_BUILDING", GV.gv.Company.Building, -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_STAIRCASE", GV.gv.Company.Staircase, -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_FLOOR_NUMBER", GV.gv.Company.FloorNo, -1, 0, false);
					EmployeesList_AddString("INSURED_PERMANENT_ADDRESS_DOOR_NUMBER", GV.gv.Company.DoorNo, -1, 0, false);
				}

				// The start date is the later of the employee's calendar start and cellFrom. For
				// example, a start of 3 with cellFrom 5 writes 5, and a start of 7 with cellFrom 5
				// writes 7.
				if (employeeToSave.frmOriginalCalendarStart <= cellFrom.Value) EmployeesList_AddString("INSURED_LAST_EMPLOYER_DATE",
					cellFrom.Value, -1, 0, false);
				else EmployeesList_AddString("INSURED_LAST_EMPLOYER_DATE", employeeToSave.frmOriginalCalendarStart, -1, 0, false);

				// The end date is the earlier of the employee's calendar end and cellTo, and -1
				// counts as an open end. For example, an end of -1 with cellTo 12 writes 12, and
				// an end of 9 with cellTo 12 writes 9.
				if (employeeToSave.frmOriginalCalendarEnd >= cellTo.Value || employeeToSave.frmOriginalCalendarEnd == -1) EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE",
					cellTo.Value, -1, 0, false); else EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE",
					employeeToSave.frmOriginalCalendarEnd, -1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_FINAN_CODE");
				// Only the label changes with the company tax type. Both keys are written with no
				// value argument.
				if (employeeToSave.SalaryCalc.salaryCalcCompanyTaxType == SysEnums.seCompanyTaxType.cttEVA)
					EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_TAX_NUM_EVA");
				else
					EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_TAX_NUM");

				// This constant is the value written for every UNEMPLOYING_EMPLOYER_NAME entry in
				// this method.
				string hungarian = "X";
				EmployeesList_AddString("INSURED_SURNAME", cells["EMPLOYER_COMPANYNAME"].Value, -1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_FINAN_CODE", pa, 1, 0, false);
				if (employeeToSave.SalaryCalc.PAPersonalData != null) EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE", employeeToSave.SalaryCalc.PAPersonalData.INSURED_CURRENT_EMPLOYER_START, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_EMPLOYER_NAME", hungarian, 1, 0, false);
				if (employeeToSave.frmOriginalCalendarStart <= cellFrom.Value) EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_TAX_NUM",
					cellFrom.Value, 1, 0, false);
				else EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_TAX_NUM", employeeToSave.frmOriginalCalendarStart, -1, 0, false);
				if (employeeToSave.frmOriginalCalendarEnd >= cellTo.Value || employeeToSave.frmOriginalCalendarEnd == -1) EmployeesList_AddString("INSURED_LAST_EMPLOYER_END_DATE",
					cellTo.Value, 1, 0, false); else EmployeesList_AddString("INSURED_LAST_EMPLOYER_END_DATE",
					employeeToSave.frmOriginalCalendarEnd, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_FINAN_CODE", pa, 1, 0, false);
				if (employeeToSave.SalaryCalc.PAPersonalData != null) EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE", employeeToSave.SalaryCalc.PAPersonalData.INSURED_CURRENT_EMPLOYER_START, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_EMPLOYER_NAME", hungarian, 1, 0, false);

				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_CITIES_NAME", employeeToSave.SalaryCalc.CurrentEmployerCity.INSURED_CURRENT_EMPLOYER_CITIES_NAME, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_CITIES_CODE", employeeToSave.SalaryCalc.CurrentEmployerCityCode.INSURED_CURRENT_EMPLOYER_CITIES_CODE, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_LOCALITY", employeeToSave.INSURED_CURRENT_EMPLOYER_LOCALITY, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_STREET", employeeToSave.INSURED_CURRENT_EMPLOYER_STREET, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_PUBLIC_DOMAIN", employeeToSave.INSURED_CURRENT_EMPLOYER_PUBLIC_DOMAIN, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_HOUSENUMBER", employeeToSave.INSURED_CURRENT_EMPLOYER_HOUSENUMBER, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_BUILDING", employeeToSave.INSURED_CURRENT_EMPLOYER_BUILDING, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_STAIRCASE", employeeToSave.INSURED_CURRENT_EMPLOYER_STAIRCASE, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_FLOOR_NUMBER", employeeToSave.INSURED_CURRENT_EMPLOYER_FLOOR_NUMBER, 1, 0, false);
				EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DOOR_NUMBER", employeeToSave.INSURED_CURRENT_EMPLOYER_DOOR_NUMBER, 1, 0, false);

				// This block runs only for employees with salaryCalcCompanyIn entries, matching
				// the IN header added earlier. It repeats the clamped dates and personal-data
				// fields before listing each period.
				if (employeeToSave.SalaryCalc.salaryCalcCompanyIn.Count > 0)
				{
					if (employeeToSave.frmOriginalCalendarStart <= cellFrom.Value) EmployeesList_AddString("INSURED_LAST_EMPLOYER_DATE",
						cellFrom.Value, 1, 0, false);
					else EmployeesList_AddString("INSURED_LAST_EMPLOYER_DATE", employeeToSave.frmOriginalCalendarStart, -1, 0, false);

					if (employeeToSave.frmOriginalCalendarEnd >= cellTo.Value || employeeToSave.frmOriginalCalendarEnd == -1) EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE",
						cellTo.Value, 1, 0, false); else EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE",
						employeeToSave.frmOriginalCalendarEnd, 1, 0, false);
					EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_FINAN_CODE", pa, 1, 0, false);
					if (employeeToSave.SalaryCalc.PAPersonalData != null) EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_DATE", employeeToSave.SalaryCalc.PAPersonalData.INSURED_CURRENT_EMPLOYER_START, 1, 0, false);
					EmployeesList_AddString("INSURED_LAST_EMPLOYER_UNEMPLOYING_EMPLOYER_NAME", hungarian, 1, 0, false);

					int i = 0;

					// There are fourteen identical label rows, one per written period, indexed by
					// i. A fifteenth usable period would index past the array and throw.
					string[][] fillInOut = new string[][]{
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"},
			new string[] {"EMPLOYER_UNEMPLOING_INSURED_START_","EMPLOYER_UNEMPLOING_INSURED_END_","EMPLOYER_UNEMPLOING_REASON_"}};

					foreach (var item in employeeToSave.SalaryCalc.salaryCalcCompanyIn)
					{
						// Periods with an unset (-1) start or end are skipped without advancing i,
						// so the label rows and month numbers only count periods that are actually
						// written.
						if (item.frmSS_EMPLOER_UNEMP_INSURED_START == -1 || item.frmSS_EMPLOER_UNEMP_INSURED_END == -1) continue;
						// Integer division groups thirteen periods per value. For example, i from
						// 0 to 12 gives 1, and i = 13 gives 2.
						int fillInOutMonth = i / 13 + 1;

						EmployeesList_AddString(fillInOut[i][0], item.frmSS_EMPLOER_UNEMP_INSURED_START, fillInOutMonth, 0, false);
						EmployeesList_AddString(fillInOut[i][1], item.frmSS_EMPLOER_UNEMP_INSURED_END, fillInOutMonth, 0, false);
						EmployeesList_AddString(fillInOut[i][2], item.frmSS_EMPLOER_UNEMP_REASON, fillInOutMonth, 0, false);
						i++;
					}
				}

				// Appending an int to a string concatenates its digits. With 60 entries, the entry
				// at index one gains "60", and the entry at index two gains the active row count,
				// 1 or 2.
				rowString[1] += rowString.Count;
				rowString[2] += activeRowCount;
				// Encoding.Default makes the output bytes follow the platform's default encoding,
				// and the false argument overwrites rather than appends. A trailing newline
				// follows the last entry.
				StreamWriter sw = new StreamWriter(fn, false, Encoding.Default);
				sw.Write(string.Join(Environment.NewLine, rowString) + Environment.NewLine);
				sw.Close();

				// The full path is returned, including the unresolved ".." segment as built above.
				return fn;
		}
	}
}
