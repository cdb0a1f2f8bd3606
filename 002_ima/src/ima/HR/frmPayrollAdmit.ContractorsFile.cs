/*
 * Builds a plain-text file from the company's header data and the filled rows of the payroll grid,
 * writes it to the application folder and returns its path, or an empty string after showing a
 * message when a lookup fails. Every value is collected into ltHeader through addStringToArray and
 * addLineToArray, and that list is joined into the file only after all rows are read. The first
 * line groups come from GV.gv.Company and SenderData. Then each grid row adds its own lines, and
 * the unknown-person count decides whether one header entry is kept.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DatabaseUtils;
using Utils.Definitions;

using GL = Utils;

namespace ima.HR
{
	public partial class frmPayrollAdmit : Repository.frmChildBase
	{
		private string GenerateFile()
		{
			// The file sits in the executable's startup folder. An earlier copy is deleted first,
			// so a run that fails later leaves no file behind.
			string sFile = Application.StartupPath + "\\напзя_изпълнители_файл_за_изпращане_до_НАП.txt";

			// Изтрива файла.
			if (File.Exists(sFile)) File.Delete(sFile);
			
			// Зарежда списъка с Изпълнители.
			TDataSetStruct dsData = getPerson();
			
			// Предварителни дейности...
			// Array с стринговите данни от заглавията.
			ltHeader = new System.Collections.Generic.List<string>();
			
			// Броячи:
			int iCnt = 0; // за валидните редове.
			// Rows with no skills data and no linked person are counted here. This count also
			// numbers their address lines, separate from iCnt.
			int iEmpty = 0; // за редовете без данни.

			// Заглавие ...
			addStringToArray("1", "F=1030", -1, 0, false);
			addLineToArray("0");
			addLineToArray("T=здд");
			addStringToArray("1", "5", -1, 0, false);
			addStringToArray("5", "0", -1, 0, false);
			addStringToArray("5", GV.gv.Company.Name + " ", -1, 0, false);
			addStringToArray("5", GV.gv.Company.FinancialCode.Replace("BG", ""), -1, 0, false);
			addStringToArray("5", GV.gv.Company.TaxID, -1, 0, false);
			addStringToArray("5", GV.gv.Company.Name, -1, 0, false);
			if (GV.gv.Company.Addr_IsMain) addStringToArray("5", "B", -1, 0, false);
			else if (GV.gv.Company.Addr_IsSite) addStringToArray("5", "S", -1, 0, false);
			else addStringToArray("5", "B", -1, 0, false);

			addStringToArray("5", GV.gv.Company.Postcode.Replace("BG", ""), -1, 0, false);
			addStringToArray("5", GV.gv.Company.Locality, -1, 0, false);
			addStringToArray("5", GV.gv.Company.Street, -1, 0, false);
			addStringToArray("5", GV.gv.Company.PublicDomain, -1, 0, false);
			addStringToArray("5", GV.gv.Company.HouseNo, -1, 0, false);
			addStringToArray("5", GV.gv.Company.Building, -1, 0, false);
			addStringToArray("5", GV.gv.Company.Staircase, -1, 0, false);
			addStringToArray("5", GV.gv.Company.FloorNo, -1, 0, false);
			addStringToArray("5", GV.gv.Company.DoorNo, -1, 0, false);
			addStringToArray("5", GV.gv.Company.Locality, -1, 0, false);
			// Данни за подателя ...
			addStringToArray("5", GV.gv.ServerDate.date_int, -1, 0, false);
			addStringToArray("5", GV.gv.Company.Name, -1, 0, false);
			addStringToArray("5", SenderData.Name, -1, 0, false);
			addStringToArray("5", SenderData.Code, -1, 0, false);

			// Rows whose column "1" is not filled are skipped and get no number, so row numbers
			// stay contiguous over written rows only.
			for (int i = 0; i < dgvPayroll.Rows.Count; i++)
			{
				DataGridViewCellCollection rw = dgvPayroll.Rows[i].Cells;

				// Не записва празни записи!
				if (!GL.gf.IsFilledDgvRow(dgvPayroll.Rows[i].Cells["1"].Value)) continue;

				// Incremented before any line of the row is added, so the first written row is
				// numbered 1.
				iCnt++; // преди всичко - добавя към номера на реда данни! 

				// Взима реда от движения!
				TDataSetStruct cnl = DatabaseUtils.DBUtils.GetDataSet(string.Format(Global.cJavaModSP["sp_skills_info_for_admit"], rw["id"].Value, rw["_order"].Value));

				// The row's own record is looked up by its _order value, with -1 as the fallback
				// when _order does not parse.
				DataRow rsCurrentPerson = getDataSetFromArray(FinFunc.GetObjValInt(rw["_order"].Value, -1));
				DataRow rsPublisher     = null;

				// Споделя ако има грешка ...
				if (cnl.BasePackage.Result != 0)
				{
					// A failed lookup is logged, a message is shown and the method returns an
					// empty string, so nothing is written for any row.
					FileUtils.WriteInLogIMA(cnl.BasePackage.LogMessage);
					DialogResult dr = GL.gf.pMessage(Global.msg49);
					return "";
				}

				// The row counts as linked to a person when id_persons parses to a value other
				// than the -1 fallback.
				bool bHasPerson = FinFunc.GetObjValInt(rw["id_persons"].Value, -1) != -1;
				// A row is unknown only when the skills lookup returned no rows and it has no
				// linked person.
				bool bUnknown = cnl.dataSet.Tables[0].Rows.Count == 0 && !bHasPerson;

				if (bUnknown)
				{
					// Добавя го към броя на лицата без данни!
					iEmpty++;
				}
				else
				{
					// Without a linked person, the publisher record comes from the first skills
					// row's _order. With one, it is the row's own record.
					if (!bHasPerson)
					{
						DataRow rsSkill = cnl.dataSet.Tables[0].Rows[0];
						rsPublisher = getDataSetFromArray(FinFunc.GetObjValInt(rsSkill["_order"], -1));
					}
					else rsPublisher = getDataSetFromArray(FinFunc.GetObjValInt(rw["_order"].Value, -1));

					// A missing publisher record stops generation with the same message and an
					// empty result.
					if (rsPublisher == null)
					{
						GL.gf.pMessage(Global.msg49);
						return "";
					}
				}

				addStringToArray("6", rw["return_num"].Value, iCnt, 0, false);
				addStringToArray("6", rw["kod_npoalt"].Value, iCnt, 0, false);
				addStringToArray("6", rw["type_date_and_num"].Value, iCnt, 0, false);
				addStringToArray("6", rw["egn"].Value, iCnt, 0, false);
				addStringToArray("6", rw["surname"].Value, iCnt, 0, false);
				addStringToArray("6", rw["_name"].Value, iCnt, 0, false);
				addStringToArray("6", rw["social_moneys"].Value, iCnt, 0, false);
				addStringToArray("6", rw["_percent"].Value, iCnt, 0, false);
				addStringToArray("6", rw["prof_moneys"].Value, iCnt, 0, false);
				addStringToArray("6", rw["ord_number"].Value, iCnt, 0, false);
				addStringToArray("6", rw["ins_inc_sum"].Value, iCnt, 0, false);
				addStringToArray("6", rw["rayon_code"].Value, iCnt, 0, false);
				addStringToArray("6", rw["okz_1_code"].Value, iCnt, 0, false);
				addStringToArray("6", rw["ins_activity_code"].Value, iCnt, 0, false);

				// Unknown rows get a fixed set of "7" lines and then up to four address blocks.
				if (bUnknown)
				{
					addStringToArray("7", "", iCnt, 0, false);
					addStringToArray("7", rw["ins_comp_catnum"].Value, iCnt, 0, false);
					addStringToArray("7", rw["id_persons"].Value, iCnt, 0, false);
					addStringToArray("7", rsCurrentPerson["ins_comp_catnum"], iCnt, 0, false);
					addStringToArray("7", rsCurrentPerson["okz_1_code"], iCnt, 0, false);
					addStringToArray("7", rsCurrentPerson["pid_1"], iCnt, 0, false);
					// These fields are numbered with the row counter, like the rest of the
					// block.
					addStringToArray("7", rw["surname"].Value, iCnt, 0, false);
					addStringToArray("7", rw["_name"].Value, iCnt, 0, false);
					addStringToArray("7", rw["social_moneys"].Value, iCnt, 0, false);
					addStringToArray("7", rw["return_num"].Value, iCnt, 0, false);
					addStringToArray("7", rw["kod_npoalt"].Value, iCnt, 0, false);

					// Адрес на предприятието: Държава - област - Община - Населено място.
					string[][] cDT = new string[][] {
						new string[] { "hc_major_region", "hc_minor_region", "hc_local_committee" },
						new string[] { "major_region", "minor_region", "" },
						new string[] { "", "", "" },
						new string[] { "", "", "" }
					};

					TDataSetStruct dsData1 = DatabaseUtils.DBUtils.GetDataSet(string.Format(Global.cJavaModSP["sp_managerial_get_address"], GV.gv.IMA_MainDBName, rw["id"].Value));

					// Споделя ако има грешка ...
					if (dsData1.BasePackage.Result != 0)
					{
						FileUtils.WriteInLogIMA(dsData1.BasePackage.LogMessage);
						DialogResult dr1 = GL.gf.pMessage(Global.msg49);
						return "";
					}

					if (dsData1.dataSet.Tables[0].Rows.Count > 0)
					{
						// Address rows beyond the fourth are ignored because cDT has four rows of
						// keys. Each address row uses the key set at its own position, and the
						// empty keys in the later sets are passed as they stand.
						int iInd = 0;
						foreach (DataRow rr in dsData1.dataSet.Tables[0].Rows)
						{
							if (iInd == 4) break;
							string sString = rr[""].ToString();
							if (rr[""].ToString().Trim() != "") sString += " - " + rr[""];
							if (rr[""].ToString().Trim() != "") sString += " - " + rr[""];

							sString = sString.Replace(" - ", " - ").Trim();

							addStringToArray(cDT[iInd][0], sString, iEmpty, 0, false);
							addStringToArray(cDT[iInd][1], rr["area_name"].ToString(), iEmpty, 0, false);
							addStringToArray(cDT[iInd][2], rr["address_name"].ToString(), iEmpty, 0, false);

							iInd++;
						}
					}
					else
					{
						// When the address lookup returns nothing, only the translated msg47 text
						// is added under the first key.
						addStringToArray(cDT[0][0], GL.gf.tr(Global.msg47), iEmpty, 0, false);
					}
				}
				else
				{
					addStringToArray("7", Global.msg48, iCnt, 0, false);

					// Same test as bHasPerson. Since this row is not unknown, the skills lookup
					// found at least one row.
					if (FinFunc.GetObjValInt(rw["id_persons"].Value, -1) == -1)
					{
						addStringToArray("8", rw["ins_comp_catnum"].Value, iCnt, 0, false);
						addStringToArray("8", rsCurrentPerson["pid_1"], iCnt, 0, false);
						// When the current person and the publisher differ in ins_comp_catnum, the
						// publisher value goes under "8" and the current value under "7". For
						// example, values 12 and 15 would add both lines, while equal values add
						// neither.
						if (rsCurrentPerson["ins_comp_catnum"].ToString() != rsPublisher["ins_comp_catnum"].ToString())
						{
							addStringToArray("8", rsPublisher["ins_comp_catnum"], iCnt, 0, false);
							addStringToArray("7", rsCurrentPerson["ins_comp_catnum"], iCnt, 0, false);
						}
						if (rsCurrentPerson["okz_1_code"].ToString() != rsPublisher["okz_1_code"].ToString())
						{
							addStringToArray("8", rsPublisher["okz_1_code"], iCnt, 0, false);
							addStringToArray("7", rsCurrentPerson["okz_1_code"], iCnt, 0, false);
						}
						addStringToArray("8", rw["ins_comp_catnum"].Value, iCnt, 0, false);
					}
					else
					{
						addStringToArray("8", rw["ins_comp_catnum"].Value, iCnt, 0, false);
						addStringToArray("8", rw["id_persons"].Value, iCnt, 0, false);
						addStringToArray("8", rsCurrentPerson["pid_1"], iCnt, 0, false);
						addStringToArray("8", rsCurrentPerson["ins_comp_catnum"], iCnt, 0, false);
						addStringToArray("8", rsCurrentPerson["okz_1_code"], iCnt, 0, false);
						addStringToArray("8", rw["id_persons"].Value, iCnt, 0, false);
					}
				}

				// The admit period is checked once per written row. Its return value is not used
				// here.
				AdmitUtils.CheckPeriod(SysEnums.sePayrollAdmitType.pat_1041, admitPeriod.Year, admitPeriod.Month, admitPeriod.Kind);
			}

			//=========================================================================
			// Подготовка преди запис.
			//=========================================================================
			ltHeader[3] += iCnt;
			// With no unknown rows, entry 4 is removed entirely, which shifts every later entry
			// down by one. Otherwise the count is appended to that entry as text.
			if (iEmpty != 0)
				ltHeader[4] += iEmpty;
			else
				ltHeader.RemoveAt(4);

			// The entry count is appended after the optional removal, so it reflects the lines
			// actually written.
			ltHeader[1] += ltHeader.Count;

			// The file is opened with append set to false and the system's default encoding.
			// Entries are joined by newlines, and a final newline ends the file.
			StreamWriter wr = new StreamWriter(sFile, false, Encoding.Default);
			wr.Write(string.Join(Environment.NewLine, ltHeader) + Environment.NewLine);
			wr.Close();

			return sFile;
		}
	}
}
