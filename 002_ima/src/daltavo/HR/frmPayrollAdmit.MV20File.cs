/*
 * Builds a fixed-layout text file for one search-result grid row by collecting key/value entries
 * in the shared FValues list and writing them to a file under the application folder. Row cells,
 * the global company record, the first row of a looked-up data set and the admit data loaded for
 * the row's tax area, year and month supply the values. Start and end days are clamped against the
 * form's day controls. Partners with amounts are added from a table of key triplets. The entry
 * count and a group counter are appended to the second and third entries before the file is
 * written.
 */
namespace daltavo.HR
{
	using ExpandableGridView;
	using Repository;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using Utils.BusyObj;
	using Utils.Definitions;
	using Utils.Methods;

	public partial class frmPayrollAdmit : frmChildBase
	{
		/// <summary>
		/// Returns the path of the written file; the file is recreated on every call.
		/// </summary>
		private string CreateMV20(DataGridViewRow dgvr)
		{
			string path = Application.StartupPath + Key.MV20File;
			// Any file left at the same path by an earlier call is deleted first.
			if (File.Exists(path))
			{
				File.Delete(path);
			}
			// The structure is read here but used only by the address block further down, which
			// falls back to the company record if its first row cannot be read.
			TDataSetStruct dataSetStruct = GetDataSetStruct();
			DataGridViewCellCollection cells = dgvr.Cells;
			// FValues is replaced with a new list, which the calls below fill and the last steps
			// index by position.
			this.FValues = new List<string>();
			// num stays 1 unless multi-partners exist, where it becomes 2; it is appended to the
			// third entry at the end.
			int num = 1;
			SetValue(Key.MV20_c0001, Key.FileID, -1, 0, false);
			AddLine(Key.MV20_ucde7);
			AddLine(Key.MV20_e0012);
			SetValue(Key.MV20_oc004, Key.ed008, -1, 0, false);
			SetValue(Key.MV20_y001, GV.gv.Company.Name + Key.ed002, -1, 0, false);
			// Unreadable cells give -1, which is then passed on to the load call unchanged.
			int companyID = FinFunc.GetObjValInt(cells[Key.dgvrSearchRslt_TaxAreaID].Value, -1);
			int num2 = FinFunc.GetObjValInt(cells[Key.dgvrSearchRslt_AdmitYear].Value, -1);
			int num3 = FinFunc.GetObjValInt(cells[Key.dgvrSearchRslt_AdmitMonth].Value, -1);
			// This load must come before any FAdmitData read below, since Company, the partner
			// list and the day limits come from it.
			FAdmitData.CompanyAndMultiPartnerDetailLoad(companyID, num2, num3);
			if (FAdmitData.Company.MultiPartners.Count > 0)
			{
				SetValue(Key.MV20_ucde5, Key.GrpID, -1, 0, false);
				num++;
			}
			// Left empty unless a partner is loaded and marked as a person.
			string value = "";
			if (FAdmitData.Company.Partner != null)
			{
				if (FAdmitData.Company.Partner.Person)
				{
					value = Key.eTypePersonCategory;
				}
			}
			// Dashes are removed, so a code such as "12-34" is written as "1234".
			SetValue(Key.MV20_ucde9, GV.gv.Company.FinancialCode.Replace("-", ""), -1, 0, false);
			SetValue(Key.MV20_ucde3, cells[Key.dgvrSearchRslt_CompanyNo].Value, -1, 0, false);
			SetValue(Key.MV20_b0007, cells[Key.dgvrSearchRslt_CompanyName].Value, -1, 0, false);
			SetValue(Key.MV20_12005, cells[Key.dgvrSearchRslt_CompanyTaxID].Value, -1, 0, false);
			SetValue(Key.MV20_b0009, cells[Key.dgvrSearchRslt_PartnerIdentifier].Value, -1, 0, false);
			SetValue(Key.MV20_c0015, cells[Key.dgvrSearchRslt_PartnerIdentifierIDType].Value, -1, 0, false);
			SetValue(Key.MV20_ucdea, cells[Key.dgvrSearchRslt_CompanyNo].Value, -1, 0, false);
			SetValue(Key.MV20_ucdeb, cells[Key.dgvrSearchRslt_PartnerNo].Value, -1, 0, false);
			SetValue(Key.MV20_c0013, cells[Key.dgvrSearchRslt_PartnerName].Value, -1, 0, false);
			// The building is written only when the cell reads as a nonzero integer; empty or
			// non-numeric cells give the default 0 and are skipped.
			if (FinFunc.GetObjValInt(cells[Key.dgvrSearchRslt_Building].Value, 0) != 0)
			{
				SetValue(Key.MV20_ucded, cells[Key.dgvrSearchRslt_Building].Value, -1, 0, false);
			}
			SetValue(Key.MV20_ucdee, cells[Key.dgvrSearchRslt_FloorNo].Value, -1, 0, false);
			SetValue(Key.MV20_ucdef, cells[Key.dgvrSearchRslt_PostOffice].Value, -1, 0, false);
			SetValue(Key.MV20_ucdf0, cells[Key.dgvrSearchRslt_Postcode].Value, -1, 0, false);
			SetValue(Key.MV20_PartnerCountry, cells[Key.dgvrSearchRslt_CountryID].Value, -1, 0, false);
			SetValue(Key.MV20_CompanyPostcode, GV.gv.Company.Postcode.Replace("-", ""), -1, 0, false);
			SetValue(Key.MV20_ucdf1, GV.gv.Company.Locality, -1, 0, false);
			SetValue(Key.MV20_ucdf2, GV.gv.Company.Street, -1, 0, false);
			SetValue(Key.MV20_ucdf3, GV.gv.Company.PublicDomain, -1, 0, false);
			SetValue(Key.MV20_ucdf4, GV.gv.Company.HouseNo, -1, 0, false);
			SetValue(Key.MV20_ucdf5, GV.gv.Company.Building, -1, 0, false);
			SetValue(Key.MV20_ucdf6, GV.gv.Company.Staircase, -1, 0, false);
			SetValue(Key.MV20_ucdf7, GV.gv.Company.FloorNo, -1, 0, false);
			SetValue(Key.MV20_ucdf8, GV.gv.Company.DoorNo, -1, 0, false);
			try
			{
				// Any exception here, such as no table, no row or a missing column, sends control
				// to the catch, which writes the same keys from the company record.
				DataRow row = dataSetStruct.dataSet.Tables[0].Rows[0];
				SetValue(Key.MV20_ucdf9, row[Key.c0006].ToString().Replace("-", ""), -1, 0, false);
				SetValue(Key.MV20_ucea0, row[Key.c0008].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea1, row[Key.Code].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea2, row[Key.LocationCode].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea3, row[Key.i0007].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea4, row[Key.c0010].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea5, row[Key.c002a].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea6, row[Key.c0013].ToString(), -1, 0, false);
				SetValue(Key.MV20_ucea7, row[Key.c0023].ToString(), -1, 0, false);
			}
			catch
			{
				SetValue(Key.MV20_ucdf9, GV.gv.Company.Postcode.Replace("-", ""), -1, 0, false);
				SetValue(Key.MV20_ucea0, GV.gv.Company.Locality, -1, 0, false);
				SetValue(Key.MV20_ucea1, GV.gv.Company.Street, -1, 0, false);
				SetValue(Key.MV20_ucea2, GV.gv.Company.PublicDomain, -1, 0, false);
				SetValue(Key.MV20_ucea3, GV.gv.Company.HouseNo, -1, 0, false);
				SetValue(Key.MV20_ucea4, GV.gv.Company.Building, -1, 0, false);
				SetValue(Key.MV20_ucea5, GV.gv.Company.Staircase, -1, 0, false);
				SetValue(Key.MV20_ucea6, GV.gv.Company.FloorNo, -1, 0, false);
				SetValue(Key.MV20_ucea7, GV.gv.Company.DoorNo, -1, 0, false);
			}
			// The later start day wins: an admit start of 10 with the control at 1 writes 10.
			if (FAdmitData.StartDay > nudStartDay.Value)
			{
				SetValue(Key.MV20_d0022, FAdmitData.StartDay, -1, 0, false);
			}
			else
			{
				SetValue(Key.MV20_d0022, nudStartDay.Value, -1, 0, false);
			}
			// The earlier end day wins, but -1 means no admit end day, so the control value is
			// used; an end of 20 with the control at 31 writes 20.
			if (FAdmitData.EndDay < nudEndDay.Value && FAdmitData.EndDay != -1)
			{
				SetValue(Key.MV20_d0023, FAdmitData.EndDay, -1, 0, false);
			}
			else
			{
				SetValue(Key.MV20_d0023, nudEndDay.Value, -1, 0, false);
			}
			AddLine(Key.MV20_b002f);
			// Only the EVA tax type selects y5; every other type gets y1.
			if (FAdmitData.Company.AnnualTaxType == SysEnums.seCompanyTaxType.cttEVA)
			{
				AddLine(Key.y5);
			}
			else
			{
				AddLine(Key.y1);
			}
			// ucde3 is written a second time, here with the coworker registration number instead
			// of the company number.
			SetValue(Key.MV20_ucde3, cells[Key.dgvrSearchRslt_PartnerCoworkerRegistrationNo].Value, -1, 0, false);
			// From here on entries pass 1 as the third argument.
			SetValue(Key.MV20_ucea9, value, 1, 0, false);
			// Without a loaded partner (the case checked above) no name is passed.
			SetValue(Key.MV20_ucdd0, FAdmitData.Company.Partner?.TaxcompiledName, 1, 0, false);
			SetValue(Key.MV20_ucde1, Key.eTypePersonPartnerCode, 1, 0, false);
			// Same day clamping as above, written under the UJK start and end keys.
			if (FAdmitData.StartDay > nudStartDay.Value)
			{
				SetValue(Key.MV20_UJK_c6417, FAdmitData.StartDay, 1, 0, false);
			}
			else
			{
				SetValue(Key.MV20_UJK_c6417, nudStartDay.Value, 1, 0, false);
			}
			if (FAdmitData.EndDay < nudEndDay.Value && FAdmitData.EndDay != -1)
			{
				SetValue(Key.MV20_UJK_c6416, FAdmitData.EndDay, 1, 0, false);
			}
			else
			{
				SetValue(Key.MV20_UJK_c6416, nudEndDay.Value, 1, 0, false);
			}
			SetValue(Key.MV20_ucea9, value, 1, 0, false);
			SetValue(Key.MV20_ucdd0, FAdmitData.Company.Partner?.TaxcompiledName, 1, 0, false);
			SetValue(Key.MV20_ucde1, Key.eTypePersonPartnerCode, 1, 0, false);
			SetValue(Key.MV20_UJK_c6405, FAdmitData.Company.Business.Code, 1, 0, false);
			SetValue(Key.MV20_UJK_c6404, FAdmitData.Company.Workplace.Code, 1, 0, false);
			SetValue(Key.MV20_b0008, FAdmitData.Taxinformant, 1, 0, false);
			SetValue(Key.MV20_UJK_c639c, FAdmitData.Taxinformantsub, 1, 0, false);
			SetValue(Key.MV20_UJK_c639b, FAdmitData.Taxcompiler, 1, 0, false);
			SetValue(Key.MV20_UJK_c63b1, FAdmitData.Taxcompilerno, 1, 0, false);
			SetValue(Key.MV20_c0024, FAdmitData.Taxfirstname, 1, 0, false);
			SetValue(Key.MV20_c002b, FAdmitData.Taxlastname, 1, 0, false);
			SetValue(Key.MV20_UJK_c6381, FAdmitData.TaxPostcode, 1, 0, false);
			SetValue(Key.MV20_c0034, FAdmitData.Taxlocality, 1, 0, false);
			// The partner block, with its own clamped days, is written only when the earlier check
			// added the group ID and raised num.
			if (FAdmitData.Company.MultiPartners.Count > 0)
			{
				if (FAdmitData.StartDay > nudStartDay.Value)
				{
					SetValue(Key.MV20_UJK_c647f, FAdmitData.StartDay, 1, 0, false);
				}
				else
				{
					SetValue(Key.MV20_UJK_c647f, nudStartDay.Value, 1, 0, false);
				}
				if (FAdmitData.EndDay < nudEndDay.Value && FAdmitData.EndDay != -1)
				{
					SetValue(Key.MV20_UJK_c647e, FAdmitData.EndDay, 1, 0, false);
				}
				else
				{
					SetValue(Key.MV20_UJK_c647e, nudEndDay.Value, 1, 0, false);
				}
				SetValue(Key.MV20_UJK_c648f, value, 1, 0, false);
				SetValue(Key.MV20_UJK_c646d, FAdmitData.Company.Partner?.TaxcompiledName, 1, 0, false);
				SetValue(Key.MV20_UJK_c6484, Key.eTypePersonPartnerCode, 1, 0, false);
				int num4 = 0;
				// Each row holds the keys for one written partner: placement index, whole amount
				// and fractional amount, used in order.
				string[][] array = new string[14][]
				{
					new string[3] { Key.MV20_UJK_c6fb7, Key.HenceforthCredTitle, Key.MV20_UJK_c6fed },
					new string[3] { Key.MV20_UJK_c6f3d, Key.HenceforthCredTitle2, Key.MV20_UJK_c6f73 },
					new string[3]
					{
						Key.MV20_UJK_c6fc4,
						Key.AbsolveSuspendedTaxTitle,
						Key.MV20_UJK_c6ffa
					},
					new string[3]
					{
						Key.MV20_UJK_c6f4a,
						Key.AbsolveSuspendedTaxTitle2,
						Key.MV20_UJK_c6f80
					},
					new string[3]
					{
						Key.MV20_UJK_c6fd1,
						Key.ResFirstCreditBorneRestTitle,
						Key.MV20_UJK_c7007
					},
					new string[3]
					{
						Key.MV20_UJK_c6f57,
						Key.ResFirstCreditBorneRestTitle2,
						Key.MV20_UJK_c6f8d
					},
					new string[3] { Key.MV20_UJK_c6fde, Key.AnotherCreditTitle, Key.MV20_UJK_c7014 },
					new string[3] { Key.MV20_UJK_c6f64, Key.AnotherCreditTitle2, Key.MV20_UJK_c6f9a },
					new string[3] { Key.MV20_UJK_c6f23, Key.ObligedToIssue, Key.MV20_UJK_c6f59 },
					new string[3] { Key.MV20_UJK_c6efa, Key.ObligedToIssue2, Key.MV20_UJK_c6f30 },
					new string[3] { Key.MV20_UJK_c6f76, Key.ObligedToDraw, Key.MV20_UJK_c6fac },
					new string[3] { Key.MV20_UJK_c6efa_2, Key.ObligedToDraw2, Key.MV20_UJK_c6f30_2 },
					new string[3]
					{
						Key.MV20_UJK_c6f8f,
						Key.UnitStatementOfIncomeTitle,
						Key.MV20_UJK_c6fc5
					},
					new string[3] { Key.MV20_UJK_c6efa_3, Key.UnitStatementOfIncomeTitle2, Key.MV20_UJK_c6f30_3 }
				};
				foreach (var item in FAdmitData.Company.MultiPartners)
				{
					// -1 in either amount part marks a missing amount; skipped partners do not use
					// up a table row.
					if (item.AmountWhole == -1 || item.AmountFractional == -1)
					{
						continue;
					}
					// num5 is 1 for the first 13 written partners (num4 0 to 12) and 2 for the
					// fourteenth (num4 13).
					int num5 = num4 / 13 + 1;
					SetValue(array[num4][0], item.PlacementInTaxIndex, num5, 0, false);
					SetValue(array[num4][1], item.AmountWhole, num5, 0, false);
					SetValue(array[num4][2], item.AmountFractional, num5, 0, false);
					num4++;
				}
			}
			// Done last so the count covers every entry; the number is appended as text, so an
			// entry with 60 entries in the list ends in "60".
			FValues[1] += FValues.Count;
			// Appends 1, or 2 when multi-partners exist, to the third entry.
			FValues[2] += num;
			// The false argument overwrites the file, and Encoding.Default uses the system's
			// default encoding rather than UTF-8.
			StreamWriter sw = new StreamWriter(path, false, Encoding.Default);
			// Entries are joined by newlines and the file ends with one more newline after the
			// last entry.
			sw.Write(string.Join(Environment.NewLine, FValues) + Environment.NewLine);
			sw.Close();
			return path;
		}
	}
}
