/*
 * Builds a text statement from one grid row and writes it to a file named statement.wps in the
 * application's startup folder, returning that file's path. PrepareReport fills the shared list sl
 * through AddValue and AddLine. It takes values from the row's cells, the global company record,
 * the billing-address dataset and the CowerPage data, which it loads from the row's type, state
 * and agency ids. Once every entry is in sl, it appends totals to sl[1] and sl[2] and writes the
 * list out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using daltavo.Properties;
using Utils.CommonPayroll;

namespace daltavo.HR
{
  public partial class frmPayrollAdmit : daltavo.Repository.frmChildBase
  {
    /// <summary>
    /// Resets sl on every call, so only values added during this run reach the file. It returns the
    /// full path of the file it wrote.
    /// </summary>
    private String PrepareReport(DataGridViewRow dr)
    {
      String strFile = Application.StartupPath + "\\statement.wps";
      // Removes any statement left from an earlier run at the fixed path before a new one is
      // built.
      if (System.IO.File.Exists(strFile)) { System.IO.File.Delete(strFile); }
      Utils.Definitions.TDataSetStruct dss = GetBillingAddress();
      DataGridViewCellCollection _row = dr.Cells;
      sl = new List<String>();
      int index = 1;
      AddValue("t", "Бланка за оторизиране на режим на работа и почивка", -1, 0, false);  //1
      AddLine("#H,1");
      AddLine("");

      AddValue("2", "", -1, 0, false);   //2
      AddValue("4", GV.gv.Company.Name + " - ", -1, 0, false); //4
      // CowerPage must be loaded here, before any of its fields are read below. Each id is passed
      // with -1 as the fallback argument for a cell value that cannot be read as an int.
      CowerPage.LoadData(FinFunc.GetObjValInt(_row["pidType"].Value, -1), FinFunc.GetObjValInt(_row["pidState"].Value, -1), FinFunc.GetObjValInt(_row["pidAgency"].Value, -1));

      // index becomes 2 when there is at least one undersigned entry, otherwise it stays 1; it is
      // appended to sl[2] at the end.
      if (CowerPage.companyAttr.listUndersigned.Count > 0)
      {
        AddValue("12", "1", -1, 0, false);  //12
        index++;
      }

      String retVal = "";
      // retVal is "7" only when an account attribute exists and its bCash flag is set; otherwise
      // it stays empty.
      if (CowerPage.companyAttr.rAccountAttr != null)
        if (CowerPage.companyAttr.rAccountAttr.bCash)
          retVal = "7";

      // Hyphens are stripped from the financial code, as they are from the postcodes below.
      AddValue("15", GV.gv.Company.FinancialCode.Replace("-", ""), -1, 0, false); //15
      AddValue("14", _row["Bulstat"].Value, -1, 0, false); //14
      AddValue("17", _row["rowCode"].Value, -1, 0, false); //17
      AddValue("30", _row["Names"].Value, -1, 0, false); //30
      AddValue("100", _row["dtBeg"].Value, -1, 0, false); //beg
      AddValue("101", _row["dtEnd"].Value, -1, 0, false); //end
      AddValue("37", _row["Bulstat"].Value, -1, 0, false); //37
      AddValue("102", _row["Substitue"].Value, -1, 0, false);
      AddValue("103", _row["PermitType"].Value, -1, 0, false);
      // Field 16 is written only when Identity converts to a nonzero int.
      if (FinFunc.GetObjValInt(_row["Identity"].Value, 0) != 0)
        AddValue("16", _row["Identity"].Value, -1, 0, false); //16
      AddValue("104", _row["Flag2"].Value, -1, 0, false);
      AddValue("105", _row["Flag1"].Value, -1, 0, false);
      AddValue("106", _row["Permit2"].Value, -1, 0, false);
      AddValue("107", _row["Permit3"].Value, -1, 0, false);

      AddValue("108", GV.gv.Company.Postcode.Replace("-", ""), -1, 0, false);
      AddValue("109", GV.gv.Company.Locality, -1, 0, false);
      AddValue("110", GV.gv.Company.Street, -1, 0, false);
      AddValue("111", GV.gv.Company.PublicDomain, -1, 0, false);
      AddValue("112", GV.gv.Company.HouseNo, -1, 0, false);
      AddValue("113", GV.gv.Company.Building, -1, 0, false);
      AddValue("114", GV.gv.Company.Staircase, -1, 0, false);
      AddValue("115", GV.gv.Company.FloorNo, -1, 0, false);
      AddValue("116", GV.gv.Company.DoorNo, -1, 0, false);
      try
      {
        // Any exception in this block, for example a dataset with no table or no row, sends
        // control to the catch, which writes fields 23 to 31 from the company's own address
        // instead.
        DataRow dataRow = dss.dataSet.Tables[0].Rows[0];
        AddValue("23", dataRow["Owner_Postcode"].ToString().Replace("-", ""), -1, 0, false); //23
        AddValue("24", dataRow["Owner_Place"].ToString(), -1, 0, false); //24
        AddValue("25", dataRow["Owner_Kind"].ToString(), -1, 0, false); //25
        AddValue("26", dataRow["Owner_Name"].ToString(), -1, 0, false); //26
        AddValue("27", dataRow["Owner_Num"].ToString(), -1, 0, false); //27
        AddValue("28", dataRow["Owner_Block"].ToString(), -1, 0, false); //28
        AddValue("29", dataRow["Owner_Entr"].ToString(), -1, 0, false); //29
        AddValue("30", dataRow["Owner_Floor"].ToString(), -1, 0, false); //30
        AddValue("31", dataRow["Owner_Apart"].ToString(), -1, 0, false); //31
      }
      catch
      {
        //23 - 31
        AddValue("23", GV.gv.Company.Postcode.Replace("-", ""), -1, 0, false);
        AddValue("24", GV.gv.Company.Locality, -1, 0, false);
        AddValue("25", GV.gv.Company.Street, -1, 0, false);
        AddValue("26", GV.gv.Company.PublicDomain, -1, 0, false);
        AddValue("27", GV.gv.Company.HouseNo, -1, 0, false);
        AddValue("28", GV.gv.Company.Building, -1, 0, false);
        AddValue("29", GV.gv.Company.Staircase, -1, 0, false);
        AddValue("30", GV.gv.Company.FloorNo, -1, 0, false);
        AddValue("31", GV.gv.Company.DoorNo, -1, 0, false);
      }

      // The start is the larger of CowerPage.periodFrom and nmbr.Value. For example, periodFrom 3
      // and nmbr 1 give 3.
      if (CowerPage.periodFrom > nmbr.Value)
        AddValue("117", CowerPage.periodFrom, -1, 0, false);
      else
        AddValue("117", nmbr.Value, -1, 0, false);
      // A periodTo of -1 means no upper limit, so nmbrOutRegime.Value is used. Otherwise the
      // smaller of the two is taken: periodTo 6 and nmbrOutRegime 12 give 6, while periodTo -1
      // gives 12.
      if (CowerPage.periodTo < nmbrOutRegime.Value && CowerPage.periodTo != -1)
        AddValue("118", CowerPage.periodTo, -1, 0, false);
      else
        AddValue("118", nmbrOutRegime.Value, -1, 0, false);

      AddLine("");
      // A cttEVA tax type writes the line "0"; any other tax type writes "1".
      if (CowerPage.companyAttr.TaxType == SysEnums.seCompanyTaxType.cttEVA)
        AddLine("0");
      else
        AddLine("1");
      AddValue("14", _row["DefDTPType"].Value, -1, 0, false); //14

      AddValue("33", retVal, 1, 0, false); //33
      // The cast to object lets the IBAN and the empty-string branch share one type in the
      // conditional expression.
      AddValue("119", CowerPage.companyAttr.rAccountAttr != null ? (object)CowerPage.companyAttr.rAccountAttr.Iban : "", 1, 0, false);
      AddValue("120", "0", 1, 0, false);
      if (CowerPage.periodFrom > nmbr.Value)
        AddValue("121", CowerPage.periodFrom, 1, 0, false);
      else
        AddValue("121", nmbr.Value, 1, 0, false);
      if (CowerPage.periodTo < nmbrOutRegime.Value && CowerPage.periodTo != -1)
        AddValue("122", CowerPage.periodTo, 1, 0, false);
      else
        AddValue("122", nmbrOutRegime.Value, 1, 0, false);
      AddValue("33", retVal, 1, 0, false); //33
      AddValue("119", CowerPage.companyAttr.rAccountAttr != null ? (object)CowerPage.companyAttr.rAccountAttr.Iban : "", 1, 0, false);
      AddValue("120", "0", 1, 0, false);

      AddValue("123", CowerPage.companyAttr.rActivity.Code, 1, 0, false);
      AddValue("124", CowerPage.companyAttr.rRegion.Code, 1, 0, false);
      AddValue("125", CowerPage.hoursPerDay, 1, 0, false);
      AddValue("126", CowerPage.daysPerWeek, 1, 0, false);
      AddValue("127", CowerPage.restMinutes, 1, 0, false);
      AddValue("128", CowerPage.weeklyRest, 1, 0, false);
      AddValue("129", CowerPage.nightHours, 1, 0, false);
      AddValue("130", CowerPage.shiftsCount, 1, 0, false);
      AddValue("131", CowerPage.breakCount, 1, 0, false);
      AddValue("132", CowerPage.summaryPeriod, 1, 0, false);

      // Runs only when the undersigned list is non-empty, matching the condition that raised index
      // earlier.
      if (CowerPage.companyAttr.listUndersigned.Count > 0)
      {
        if (CowerPage.periodFrom > nmbr.Value)
          AddValue("133", CowerPage.periodFrom, 1, 0, false);
        else
          AddValue("133", nmbr.Value, 1, 0, false);
        if (CowerPage.periodTo < nmbrOutRegime.Value && CowerPage.periodTo != -1)
          AddValue("134", CowerPage.periodTo, 1, 0, false);
        else
          AddValue("134", nmbrOutRegime.Value, 1, 0, false);
        AddValue("135", retVal, 1, 0, false);
        AddValue("136", CowerPage.companyAttr.rAccountAttr != null ? (object)CowerPage.companyAttr.rAccountAttr.Iban : "", 1, 0, false);
        AddValue("137", "0", 1, 0, false);

        int j = 0;
        // Each inner array holds the three field keys for one representative's name, Bulstat and
        // Identity, which gives 14 slots in all.
        string[][] crs = new string[][]{
                  new String[]{"58", "59", "60"},
                  new String[]{"61", "62", "63"},
                  new String[]{"64", "65", "66"},
                  new String[]{"67", "68", "69"},
                  new String[]{"70", "71", "72"},
                  new String[]{"73", "74", "75"},
                  new String[]{"76", "77", "78"},
                  new String[]{"79", "80", "81"},
                  new String[]{"82", "83", "84"},
                  new String[]{"85", "86", "87"},
                  new String[]{"88", "89", "90"},
                  new String[]{"91", "92", "93"},
                  new String[]{"94", "95", "96"},
                  new String[]{"97", "98", "99"},
              };
        foreach (Utils.CommonPayroll.Connections.RTransUndersigned item in CowerPage.companyAttr.listUndersigned)
        {

          // Entries with -1 as Bulstat or Identity are skipped without using up a slot, because j
          // is not incremented.
          if (item.RepresentBulstat == -1 || item.RepresentIdentity == -1)
          {
            continue;
          }


          // Once all 14 slots are filled, any remaining undersigned entries are left out.
          if (j >= crs.Length)
            break;
          // Integer division makes this 1 for j from 0 to 12 and 2 for j = 13.
          int quatient = j / 13 + 1; //the updated row in the texts list for this row index
          AddValue(crs[j][0], item.RepresentName, quatient, 0, false);
          AddValue(crs[j][1], item.RepresentBulstat, quatient, 0, false);
          AddValue(crs[j][2], item.RepresentIdentity, quatient, 0, false);

          j++;
        }
      }

      // The count is taken after every entry has been added, so it covers the whole list. This
      // line and the next need sl to hold at least three entries.
      sl[1] = sl[1] + sl.Count;
      sl[2] = sl[2] + index;

      // Passing false overwrites rather than appends. Text is encoded with Encoding.Default, the
      // system's default code page.
      System.IO.StreamWriter sr = new System.IO.StreamWriter(strFile, false, System.Text.Encoding.Default);
      // Entries are joined with the platform newline, and a final newline ends the last line.
      sr.Write(String.Join(Environment.NewLine, sl.ToArray()) + Environment.NewLine);
      sr.Close();
      return strFile;
    }
  }
}
