using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ima.HR
{
  public partial class frmPayrollAdmit : Repository.frmChildBase
  {
    /// <summary>
    /// Returns the full path of the written file. fileType becomes part of the file name, so each
    /// fileType value has its own path. curRow must hold every column read below.
    /// cCompNumbersNMemData must get at least one entry, or the later [0] lookup throws.
    /// </summary>
    private string CreateMemFileForCustomer(
      DataGridViewRow curRow, int fileType)
    {
      string fileName;

      // The path is the application start folder, then a fixed piece, then the number, then a
      // closing piece. For fileType 3, the number part of the name is "3".
      fileName = Application.StartupPath + StringTable.Get(1825642) + fileType +
        StringTable.Get(1825659);

      // The file is removed before any data is gathered. If a later step throws, no file from an
      // earlier run is left at this path.
      bool fileExists = File.Exists(fileName);

      if(fileExists)
        File.Delete(fileName);

      global::Utils.Definitions.TDataSetStruct CompanyNPSData = GetCompanyNPSData();
      DataGridViewCellCollection cells = curRow.Cells;
      // Counts extra rows for the header. Member pages, period pages and the three pre-increments
      // in the no-period branch add to it. Its final value is appended to outputLines[2] at the
      // end.
      int currentRowIndex = 0;

      // outputLines is a new list on every call, so lines from an earlier file never leak into
      // this one. Every later cell is added to it, and the whole list is joined and written at the
      // end.
      outputLines = new List<string>();

      // The company type comes from the first row of the first table of the global company data
      // set. If the value is not an integer, it becomes 0.
      SysEnums.sePayrollCompanyType companyType =
        (SysEnums.sePayrollCompanyType)FinFunc.GetObjValInt(Globals.Companies.dataSet.Tables[0].Rows[0][StringTable.Get(1825368)], 0);

      // The cell must hold a value. Value.ToString() on a null Value throws. The text is split on
      // commas only, so "12,15" gives two numbers and text without a comma gives one.
      String[]
          strSubDirCompanyNumbers = cells[StringTable.Get(1829222)].Value.ToString().Split(',');

      // The two extra arguments are read from the row as integers. They become -1 when the cell is
      // empty or not numeric.
      FillCompanyNumbersDataSet(strSubDirCompanyNumbers,
        FinFunc.GetObjValInt(cells[StringTable.Get(1632911)].Value, -1),
        FinFunc.GetObjValInt(cells[StringTable.Get(1693568)].Value, -1));

      // The first entry supplies every value that is written once per file, such as status,
      // spouse, discount and previous employer. Other entries are read only in the per-company
      // loops.
      curCompanyData = cCompNumbersNMemData[0];

      AddCell(StringTable.Get(1823910), StringTable.Get(1829636), -1, 0, false);
      AddHeaderLine(StringTable.Get(1823938));
      AddHeaderLine(StringTable.Get(1825679));
      AddCell(StringTable.Get(1825710), fromMonth.Value, -1, 0, false);
      AddCell(StringTable.Get(1825721), toMonth.Value, -1, 0, false);
      // The matched substring is removed from the financial code before it is written. For
      // example, it strips separators if the table entry is one.
      AddCell(StringTable.Get(1825732), GV.gv.Company.FinancialCode.Replace(StringTable.Get(117298), ""), -1, 0, false);
      // Self-employed companies write a tax id and a personal name split into first name and rest.
      // All other types write the company name in a single cell.
      if(companyType == SysEnums.sePayrollCompanyType.pct_SelfEmployed)
      {
        AddCell(StringTable.Get(1829647), GV.gv.Company.TaxID, -1, 0, false);
        String[]
          split = GV.gv.Company.PersonalEntrName.Split(' ');
        // The first word is the first name. The rest are rejoined when there are at least two
        // words.
        AddCell(StringTable.Get(1829658), split[0], -1, 0, false);
        if(split.Length > 1)
          AddCell(StringTable.Get(1829669), String.Join(StringTable.Get(96732), split.Skip(1)), -1, 0, false);
      }
      else
        AddCell(StringTable.Get(1825743), GV.gv.Company.Name, -1, 0, false);

      // The filtered member list is kept for the member pages written near the end. Those pages
      // are written only when the split-discount condition holds.
      List<CompanyReportData.FamilyMember> discountMembers =
        curCompanyData.Details.FamilyDiscount.Members.FindAll(IsSupportedPerson3);
      if(discountMembers != null && discountMembers.Count > 0)
      {
        // This is a ceiling of Count/5 for a positive count. 1–5 members give 1, 6 give 2, and 11
        // give 3. The Count > 0 guard keeps the formula away from zero, where (0-1)/5+1 would
        // still give 1.
        AddCell(StringTable.Get(1825754), StringTable.Get(1828476) + ((discountMembers.Count - 1) / 5 + 1), -1, 0, false);
        // The member page count also raises the header row counter. For example, 7 members add 2.
        currentRowIndex += ((discountMembers.Count - 1) / 5 + 1);
      }

      AddCell(StringTable.Get(1823994), cells[StringTable.Get(191053)].Value + StringTable.Get(1824005), -1, 0, false);
      AddCell(StringTable.Get(1825839), cells[StringTable.Get(1825850)].Value, -1, 0, false);
      // The optional cell is written only when the text is not empty. A null Value here throws on
      // ToString().
      if(cells[StringTable.Get(1713694)].Value.ToString() != "")
        AddCell(StringTable.Get(1829246), cells[StringTable.Get(1713694)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825794), cells[StringTable.Get(1688017)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825873), cells[StringTable.Get(1741382)].Value, -1, 0, false);
      // This cell is skipped when the value is 0 or not an integer. In that case the key does not
      // appear in the file at all.
      if(FinFunc.GetObjValInt(cells[StringTable.Get(1825805)].Value, 0) != 0)
        AddCell(StringTable.Get(1825828), cells[StringTable.Get(1825805)].Value, -1, 0, false);
      AddCell(StringTable.Get(1828501), cells[StringTable.Get(1825884)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825903), cells[StringTable.Get(1308657)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825433), cells[StringTable.Get(1227382)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825444), cells[StringTable.Get(1825912)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825939), cells[StringTable.Get(1713715)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825950), cells[StringTable.Get(1825961)].Value, -1, 0, false);
      AddCell(StringTable.Get(1825990), cells[StringTable.Get(1826001)].Value, -1, 0, false);
      AddCell(StringTable.Get(1826028), cells[StringTable.Get(1826039)].Value, -1, 0, false);
      AddCell(StringTable.Get(1826072), cells[StringTable.Get(1826083)].Value, -1, 0, false);

      // These locals are refilled by each GetCompanyEntry call. Each per-company loop gets its own
      // page, period range and kind for the current index.
      int fromPeriod, toPeriod, page;
      CompanyReportData companyData;
      string fileKind;

      // A non-empty service period list on the first entry picks the period layout. In that case,
      // none of the income, company, spouse or discount sections below are written.
      if(curCompanyData.Details.Deductions.ServicePeriods.Count > 0)
      {
        // The file kind defaults to the first table value. It changes to the joint value only when
        // TaxFile exists and IsJoint is set.
        fileKind = StringTable.Get(52056);
        if(curCompanyData.Details.TaxFile != null)
        {
          if(curCompanyData.Details.TaxFile.IsJoint)
            fileKind = StringTable.Get(1582929);
        }
        // Periods fit sixteen to a page. For example, 16 periods give 1 page and 17 give 2. The
        // count includes zero-day periods, although the loop below writes only periods with days.
        AddCell(StringTable.Get(1826114), StringTable.Get(1828523) + ((curCompanyData.Details.Deductions.ServicePeriods.Count - 1) / 16 + 1), -1, 0, false);
        currentRowIndex += (curCompanyData.Details.Deductions.ServicePeriods.Count - 1) / 16 + 1;
        AddCell(StringTable.Get(1826148), fileKind, -1, 0, false);

        int periodIndex = 0;
        // Holds one row of five keys for each of the sixteen slots on a page. The keys are type,
        // start date, end date, rate total and amount, matching the five AddCell calls in the
        // loop.
        string[][] periodKeys = new string[][]
        {
          new string[] { StringTable.Get(1826159), StringTable.Get(1826170), StringTable.Get(1826181), StringTable.Get(1826192), StringTable.Get(1826203) },
          new string[] { StringTable.Get(1826214), StringTable.Get(1826225), StringTable.Get(1826236), StringTable.Get(1826247), StringTable.Get(1826258) },
          new string[] { StringTable.Get(1826269), StringTable.Get(1826280), StringTable.Get(1826291), StringTable.Get(1826302), StringTable.Get(1826313) },
          new string[] { StringTable.Get(1826324), StringTable.Get(1826335), StringTable.Get(1826346), StringTable.Get(1826357), StringTable.Get(1826368) },
          new string[] { StringTable.Get(1826379), StringTable.Get(1826390), StringTable.Get(1826401), StringTable.Get(1826412), StringTable.Get(1826423) },
          new string[] { StringTable.Get(1826434), StringTable.Get(1826445), StringTable.Get(1826456), StringTable.Get(1826467), StringTable.Get(1826478) },
          new string[] { StringTable.Get(1826489), StringTable.Get(1826500), StringTable.Get(1826511), StringTable.Get(1826522), StringTable.Get(1826533) },
          new string[] { StringTable.Get(1826544), StringTable.Get(1826555), StringTable.Get(1826566), StringTable.Get(1826577), StringTable.Get(1826588) },
          new string[] { StringTable.Get(1826599), StringTable.Get(1826610), StringTable.Get(1826621), StringTable.Get(1826632), StringTable.Get(1826643) },
          new string[] { StringTable.Get(1826654), StringTable.Get(1826665), StringTable.Get(1826676), StringTable.Get(1826687), StringTable.Get(1826698) },
          new string[] { StringTable.Get(1826709), StringTable.Get(1826720), StringTable.Get(1826731), StringTable.Get(1826742), StringTable.Get(1826753) },
          new string[] { StringTable.Get(1826764), StringTable.Get(1826775), StringTable.Get(1826786), StringTable.Get(1826797), StringTable.Get(1826808) },
          new string[] { StringTable.Get(1826819), StringTable.Get(1826830), StringTable.Get(1826841), StringTable.Get(1826852), StringTable.Get(1826863) },
          new string[] { StringTable.Get(1826874), StringTable.Get(1826885), StringTable.Get(1826896), StringTable.Get(1826907), StringTable.Get(1826918) },
          new string[] { StringTable.Get(1826929), StringTable.Get(1826940), StringTable.Get(1826951), StringTable.Get(1826962), StringTable.Get(1826973) },
          new string[] { StringTable.Get(1826984), StringTable.Get(1826995), StringTable.Get(1827006), StringTable.Get(1827017), StringTable.Get(1827028) }
        };

        foreach(CompanyReportData.ServicePeriod period in curCompanyData.Details.Deductions.ServicePeriods)
        {
          // Zero-day periods are skipped without advancing periodIndex. The next written period
          // takes their slot, so written slots stay contiguous.
          if(period.Days != 0)
          {
            // For example, periodIndex 17 goes to page 2 using key row 1. Each page reuses the
            // same sixteen key rows.
            int periodPage = periodIndex / 16 + 1;
            string[] rowKeys = periodKeys[periodIndex % 16];
            AddCell(rowKeys[0], FormatCode(period.TypeCode), periodPage, 0, false);
            AddCell(rowKeys[1], FormatDate(period.StartDate), periodPage, 0, false);
            // The end date is inclusive: start plus Days minus one. A 10-day period starting on
            // the 1st ends on the 10th. The int form is turned into a date and back again for
            // formatting.
            AddCell(rowKeys[2], FormatDate(global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(period.StartDate).AddDays(period.Days - 1))), periodPage, 0, false);
            // The rate total is DailyRate times Days. For example, 120 per day over 10 days gives
            // 1200.
            AddCell(rowKeys[3], period.DailyRate * period.Days, periodPage, 0, false);
            AddCell(rowKeys[4], period.Amount, periodPage, 0, false);
            periodIndex++;
          }
        }
      }
      else
      {
        // The statement type holders keep the last matching item's statement as an int. Percent
        // statements replace it with 2.
        int statementType10 = 0;
        int statementType12 = 0;
        int statementType4 = 0;
        decimal mainIncome = 0m;
        decimal income10 = 0m;
        decimal net10 = 0m;
        decimal income2 = 0m;
        decimal income3 = 0m;
        decimal income12 = 0m;
        decimal net12 = 0m;
        decimal income4 = 0m;
        decimal net4 = 0m;
        decimal income8 = 0m;
        decimal net8 = 0m;
        decimal income13 = 0m;
        decimal net13 = 0m;
        decimal income16 = 0m;
        decimal net16 = 0m;
        decimal expense16 = 0m;
        decimal discountAmount = 0m;
        decimal discountBase = 0m;
        decimal splitDiscountAmount = 0m;
        decimal splitDiscountBase = 0m;

        // Items are summed over every company entry, not just the first. TotalIncome on each entry
        // is increased by its items' amounts. It is added to whatever value the entry already
        // holds, and is read again in the credit cap calculation below.
        foreach(CompanyReportData reportData in cCompNumbersNMemData)
        {
          foreach(CompanyReportData.IncomeItem item in reportData.Details.IncomeItems)
          {
            // Net is amount minus expense. For example, 1000 with 300 expense gives 700.
            decimal netAmount = item.Amount - item.Expense;
            reportData.TotalIncome += item.Amount;
            // Types 1, 6 and 7 feed mainIncome. It is added to BaseIncome in the income cell
            // written after the loop.
            if(item.IncomeType == 1 || item.IncomeType == 6 || item.IncomeType == 7)
              mainIncome += item.Amount;
            // For type 10, an amount statement adds the net. A percent statement adds the net and
            // marks type 2. A no-expense statement adds the full amount. A no-statement or
            // ten-percent statement adds to income only.
            if(item.IncomeType == 10)
            {
              statementType10 = (int)item.Statement;
              income10 += item.Amount;
              switch(item.Statement)
              {
                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                  net10 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                  statementType10 = 2;
                  net10 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                  net10 += item.Amount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                  break;
              }
            }
            if(item.IncomeType == 2)
              income2 += item.Amount;
            if(item.IncomeType == 3)
              income3 += item.Amount;
            if(item.IncomeType == 12)
            {
              statementType12 = (int)item.Statement;
              income12 += item.Amount;
              switch(item.Statement)
              {
                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                  net12 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                  statementType12 = 2;
                  net12 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                  net10 += item.Amount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                  break;
              }
            }
            // Types 4 and 8 both add to income4. Here a ten-percent statement counts like an
            // amount statement. Type 8 items are counted again in the next block, so they add to
            // both income4 and income8.
            if(item.IncomeType == 4 || item.IncomeType == 8)
            {
              statementType4 = (int)item.Statement;
              income4 += item.Amount;
              switch(item.Statement)
              {
                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                  net4 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                  statementType4 = 2;
                  net4 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                  net10 += item.Amount;
                  break;
              }
            }
            if(item.IncomeType == 8)
            {
              income8 += item.Amount;
              switch(item.Statement)
              {
                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                  net8 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                  net10 += item.Amount;
                  break;
              }
            }
            if(item.IncomeType == 13)
            {
              income13 += item.Amount;
              switch(item.Statement)
              {
                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                  net13 += netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                  net10 += item.Amount;
                  break;
              }
            }
            // expense16 gathers Amount minus net, which is the item's Expense. For example, 1000
            // with 300 expense adds 300.
            if(item.IncomeType == 16)
            {
              income16 += item.Amount;
              switch(item.Statement)
              {
                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                  net16 += netAmount;
                  expense16 += item.Amount - netAmount;
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                  break;
                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                  net10 += item.Amount;
                  break;
              }
            }
          }
        }

        // Discount and split figures come from the first entry only. The credit base serves as the
        // base for both.
        if(curCompanyData.Details.FamilyDiscount.HasDiscount)
        {
          discountAmount = curCompanyData.Details.FamilyDiscount.DiscountAmount;
          discountBase = curCompanyData.CreditBase;
        }
        if(curCompanyData.Details.FamilyDiscount.HasSplit)
        {
          splitDiscountAmount = curCompanyData.Details.FamilyDiscount.CreditAmount;
          splitDiscountBase = curCompanyData.CreditBase;
        }

        reportFlag = false;
        // Three pre-increments move the counter. If currentRowIndex was 2, the key suffix is 3,
        // the two values end in 4 and 5, and the counter ends at 5.
        string pageKey = StringTable.Get(1827039) + (++currentRowIndex);
        AddCell(pageKey, StringTable.Get(1828542) + (++currentRowIndex), -1, 0, false);
        AddCell(StringTable.Get(1827071), StringTable.Get(1828561) + (++currentRowIndex), -1, 0, false);
        // The last argument is true only here and on the tax paid cell, which sets these two apart
        // from every other cell.
        AddCell(StringTable.Get(1827107), curCompanyData.BaseIncome + mainIncome, -1, 0, true);

        // First per-company pass: one page per entry, numbered through GetCompanyEntry. TaxFile
        // must be set on every entry, since Kind is read without a null check.
        for(int companyIndex = 0; companyIndex < cCompNumbersNMemData.Count; companyIndex++)
        {
          GetCompanyEntry(companyIndex, out fromPeriod, out toPeriod, out page, out companyData, out fileKind);
          List<string> excludedKinds = new List<string>
          {
            StringTable.Get(1829257), StringTable.Get(1829264), StringTable.Get(1829271), StringTable.Get(1829278)
          };
          // Entries of the four excluded kinds are skipped. So are entries with neither positive
          // credits nor any income items.
          if(!excludedKinds.Contains(companyData.Details.TaxFile.Kind) &&
            (companyData.Details.Deductions.TotalCredits > 0m || companyData.Details.IncomeItems.Count > 0))
          {
            AddCell(StringTable.Get(1827118), fromMonth.Value, page, 0, false);
            AddCell(StringTable.Get(1827129), toMonth.Value, page, 0, false);
            AddCell(StringTable.Get(1827140), fileKind, page, 0, false);
            AddCell(StringTable.Get(1827151), companyData.Details.TaxFile.Code, page, 0, false);
            List<string> noThresholdCodes = new List<string>
            {
              StringTable.Get(1171313), StringTable.Get(1828582), StringTable.Get(1828587), StringTable.Get(1828592),
              StringTable.Get(1828597), StringTable.Get(1828602), StringTable.Get(1828607), StringTable.Get(1828612),
              StringTable.Get(1828617), StringTable.Get(1828622), StringTable.Get(1828627), StringTable.Get(1828632),
              StringTable.Get(1828637), StringTable.Get(1828642), StringTable.Get(1828647), StringTable.Get(1828652),
              StringTable.Get(1828657), StringTable.Get(1828662), StringTable.Get(1828669)
            };
            // The threshold cell is written only for codes outside this list. For example, a base
            // of 90000 plus 15000 expenses against a threshold of 100000 gives 105000. That is
            // above the threshold, so the first value is written. An exempt entry always gets the
            // first value.
            if(!noThresholdCodes.Contains(companyData.Details.TaxFile.Code))
            {
              decimal totalExpenses = 0m;
              foreach(CompanyReportData.IncomeItem item in companyData.Details.IncomeItems)
                totalExpenses += item.Expense;
              if(companyData.Details.Deductions.IsExempt || companyData.BaseIncome + totalExpenses > companyData.Threshold)
                AddCell(StringTable.Get(1828676), StringTable.Get(828090), page, 0, false);
              else
                AddCell(StringTable.Get(1828676), StringTable.Get(666429), page, 0, false);
            }
            // Only the last six digits of the file number are kept. For example, 123456789 becomes
            // 456789, which is then formatted with the table format.
            AddCell(StringTable.Get(1827162), (companyData.FileNumber % 1000000).ToString(StringTable.Get(1827173)), page, 0, false);
            // Short branch codes are left-padded to three digits: "7" becomes "007". Longer codes
            // are kept as they are.
            AddCell(StringTable.Get(1827178), companyData.BranchCode.PadLeft(3, '0'), page, 0, false);
            // The status and its period range use the first entry's status code, even on the pages
            // of other entries.
            if(!string.IsNullOrEmpty(curCompanyData.StatusCode))
            {
              AddCell(StringTable.Get(1827189), curCompanyData.StatusCode, page, 0, false);
              AddCell(StringTable.Get(1827200), fromPeriod, page, 0, false);
              AddCell(StringTable.Get(1827211), toPeriod, page, 0, false);
            }
          }
        }

        // The previous employer page follows all company pages. For example, with 2 entries it is
        // page 3.
        if(curCompanyData.HasPreviousEmployer)
        {
          page = cCompNumbersNMemData.Count + 1;
          AddCell(StringTable.Get(1827118), fromMonth.Value, page, 0, false);
          AddCell(StringTable.Get(1827129), toMonth.Value, page, 0, false);
          string previousKind = StringTable.Get(52056);
          if(curCompanyData.Details.TaxFile != null)
          {
            if(curCompanyData.Details.TaxFile.IsJoint)
              previousKind = StringTable.Get(1582929);
          }
          AddCell(StringTable.Get(1827140), previousKind, page, 0, false);
          AddCell(StringTable.Get(1827151), curCompanyData.PreviousCode, page, 0, false);
          AddCell(StringTable.Get(1827162), (curCompanyData.FileNumber % 1000000).ToString(StringTable.Get(1827173)), page, 0, false);
          AddCell(StringTable.Get(1827178), curCompanyData.PreviousBranchCode.PadLeft(3, '0'), page, 0, false);
          if(!string.IsNullOrEmpty(curCompanyData.PreviousStatus))
          {
            if(curCompanyData.PreviousStatus != "")
            {
              AddCell(StringTable.Get(1827189), curCompanyData.PreviousStatus, page, 0, false);
              AddCell(StringTable.Get(1827200), fromMonth.Value, page, 0, false);
              // -1 means no end month. An end month before toMonth ends the range early. For
              // example, 6 against 12 writes 6, while -1 or 12 writes toMonth.
              if(curCompanyData.PreviousEndMonth < toMonth.Value && curCompanyData.PreviousEndMonth != -1)
                AddCell(StringTable.Get(1827211), curCompanyData.PreviousEndMonth, page, 0, false);
              else
                AddCell(StringTable.Get(1827211), toMonth.Value, page, 0, false);
            }
          }
        }

        // Credit points are written only when the tax credit is positive. Otherwise 0 is written,
        // so the key is always present.
        if(curCompanyData.TaxCredit > 0m)
          AddCell(StringTable.Get(1827288), curCompanyData.TaxCreditPoints, -1, 0, false);
        else
          AddCell(StringTable.Get(1827288), 0, -1, 0, false);
        AddCell(StringTable.Get(1827299), curCompanyData.WithholdingTotal, -1, 0, false);

        // Second per-company pass. Joint files of the named kind get only a marker cell, and their
        // header and salary blocks are skipped. Their credit point cells are still written.
        for(int companyIndex = 0; companyIndex < cCompNumbersNMemData.Count; companyIndex++)
        {
          GetCompanyEntry(companyIndex, out fromPeriod, out toPeriod, out page, out companyData, out fileKind);
          if(companyData.Details.TaxFile.IsJoint && companyData.Details.TaxFile.Kind == StringTable.Get(125704))
            AddCell(StringTable.Get(1829680), StringTable.Get(1829081), page, 0, false);
          if(!(companyData.Details.TaxFile.IsJoint && companyData.Details.TaxFile.Kind == StringTable.Get(125704)))
          {
            AddCell(StringTable.Get(1828687), fromMonth.Value, page, 0, false);
            AddCell(StringTable.Get(1828698), toMonth.Value, page, 0, false);
            AddCell(StringTable.Get(1828709), fileKind, page, 0, false);
            AddCell(StringTable.Get(1828720), companyData.Details.TaxFile.Code, page, 0, false);
            AddCell(StringTable.Get(1828731), (companyData.FileNumber % 1000000).ToString(StringTable.Get(1827173)), page, 0, false);
            AddCell(StringTable.Get(1828742), companyData.BranchCode.PadLeft(3, '0'), page, 0, false);
          }
          if(companyData.Details.Deductions.CreditPoints > 0m)
          {
            if(!companyData.Details.Deductions.IsExempt)
            {
              // Each credit point is written times five. For example, 2.25 points give 11.25.
              // Exempt entries use a separate key set for the same three values.
              AddCell(StringTable.Get(1827222), companyData.Details.Deductions.CreditPoints * 5m, page, 0, false);
              AddCell(StringTable.Get(1827233), fromPeriod, page, 0, false);
              AddCell(StringTable.Get(1827244), toPeriod, page, 0, false);
            }
            else
            {
              AddCell(StringTable.Get(1827255), companyData.Details.Deductions.CreditPoints * 5m, page, 0, false);
              AddCell(StringTable.Get(1827266), fromPeriod, page, 0, false);
              AddCell(StringTable.Get(1827277), toPeriod, page, 0, false);
            }
          }
          if(!(companyData.Details.TaxFile.IsJoint && companyData.Details.TaxFile.Kind == StringTable.Get(125704)))
          {
            AddCell(StringTable.Get(1827310), companyData.GrossSalary, page, 0, false);
            // Rates are percentages. For example, a salary of 10000 at rate 3.5 gives 350.
            AddCell(StringTable.Get(1827321), companyData.GrossSalary * companyData.GrossRate / 100m, page, 0, false);
            AddCell(StringTable.Get(1827332), companyData.InsuredSalary, page, 0, false);
            AddCell(StringTable.Get(1827343), companyData.InsuredSalary * companyData.InsuredRate / 100m, page, 0, false);
            if(companyData.SeveranceAmount != 0m)
            {
              AddCell(StringTable.Get(1827354), companyData.SeveranceBase, page, 0, false);
              AddCell(StringTable.Get(1827365), companyData.SeveranceAmount, page, 0, false);
            }
            if(companyData.Details.FamilyDiscount.IsEligible)
            {
              if(companyData.Details.FamilyDiscount.HasDiscount || companyData.Details.FamilyDiscount.HasSplit)
              {
                // The credit is 15% of CreditAmount minus CreditBase. For example, 12000 minus
                // 2000 gives 10000, and the credit is 1500.
                AddCell(StringTable.Get(1829285), companyData.CreditAmount - companyData.CreditBase, page, 0, false);
                AddCell(StringTable.Get(1829296), (companyData.CreditAmount - companyData.CreditBase) * 0.15m, page, 0, false);
                if(companyData.Details.TaxFile.Code == StringTable.Get(1171313))
                {
                  AddCell(StringTable.Get(1829307), companyData.BaseIncome + companyData.TotalIncome, page, 0, false);
                  // For this code, the credit is also capped at 17% of base plus total income. For
                  // example, with an income of 5000 the cap is 850, so min(1500, 850) gives 850.
                  decimal creditByAmount = (companyData.CreditAmount - companyData.CreditBase) * 0.15m;
                  decimal creditByIncome = (companyData.BaseIncome + companyData.TotalIncome) * 0.17m;
                  decimal credit = Math.Min(creditByAmount, creditByIncome);
                  AddCell(StringTable.Get(1829318), credit, page, 0, false);
                }
                else
                  AddCell(StringTable.Get(1829318), (companyData.CreditAmount - companyData.CreditBase) * 0.15m, page, 0, false);
                AddCell(StringTable.Get(1829329), companyData.DonationAmount, page, 0, false);
                AddCell(StringTable.Get(1829340), companyData.LifeInsurance, page, 0, false);
                AddCell(StringTable.Get(1829351), companyData.DisabilityInsurance, page, 0, false);
              }
            }
            if(companyData.Details.TaxFile.IsJoint)
              AddCell(StringTable.Get(1827376), companyData.Contribution, page, 0, false);
            else
              AddCell(StringTable.Get(1827387), companyData.Contribution, page, 0, false);
            AddCell(StringTable.Get(1827398), companyData.Contribution * companyData.ContributionRate / 100m, page, 0, false);
            // These two totals always go to page 1. They are written once for each entry that
            // meets the condition.
            if(companyData.Details.TaxType != SysEnums.seCompanyTaxType.cttKIVA && companyData.Details.Employer.Id == -1)
            {
              AddCell(StringTable.Get(1827409), GetTotal(StringTable.Get(1823576)), 1, 0, false);
              AddCell(StringTable.Get(1827420), GetTotal(StringTable.Get(1823603)), 1, 0, false);
            }
            AddCell(StringTable.Get(1829691), companyData.TaxPaid, page, 0, true);
          }
          // The pension block is written only for entries with an employer id other than -1 and a
          // tax type other than KIVA.
          if(companyData.Details.Employer.Id != -1 && companyData.Details.TaxType != SysEnums.seCompanyTaxType.cttKIVA)
          {
            AddCell(StringTable.Get(1829362), fromMonth.Value, page, 0, false);
            AddCell(StringTable.Get(1829373), toMonth.Value, page, 0, false);
            AddCell(StringTable.Get(1829384), fileKind, page, 0, false);
            AddCell(StringTable.Get(1829395), companyData.Details.TaxFile.Code, page, 0, false);
            AddCell(StringTable.Get(1829406), (companyData.FileNumber % 1000000).ToString(StringTable.Get(1827173)), page, 0, false);
            AddCell(StringTable.Get(1829417), companyData.BranchCode.PadLeft(3, '0'), page, 0, false);
            // An age above 55 together with the matching employer code replaces the employer
            // description with a fixed text.
            if(companyData.Age > 55 && companyData.Details.Employer.Code == StringTable.Get(52059))
              AddCell(StringTable.Get(1829428), StringTable.Get(1829439), page, 0, false);
            else
              AddCell(StringTable.Get(1829428), companyData.Details.Employer.Description, page, 0, false);
            AddCell(StringTable.Get(1829444), fromPeriod, page, 0, false);
            AddCell(StringTable.Get(1829455), toPeriod, page, 0, false);
            AddCell(StringTable.Get(1829466), companyData.PensionSalary, page, 0, false);
            AddCell(StringTable.Get(1829477), companyData.PensionDeposit, page, 0, false);
            // The pension percent is compared exactly. 19.5 and 9.75 select different key sets,
            // and any other percent writes no exempt cells.
            if(companyData.PensionPercent == 19.5m)
            {
              AddCell(StringTable.Get(1829488), companyData.ExemptSalary, page, 0, false);
              AddCell(StringTable.Get(1829499), companyData.ExemptDeposit, page, 0, false);
            }
            if(companyData.PensionPercent == 9.75m)
            {
              AddCell(StringTable.Get(1829510), companyData.ExemptSalary, page, 0, false);
              AddCell(StringTable.Get(1829521), companyData.ExemptDeposit, page, 0, false);
              AddCell(StringTable.Get(1829532), companyData.ExemptDeposit, page, 0, false);
            }
            // Tax applies to pension salary above the exempt part. For example, (20000 - 15000) at
            // a rate of 35 gives 1750.
            AddCell(StringTable.Get(1829543), (companyData.PensionSalary - companyData.ExemptSalary) * companyData.TaxRate / 100m, page, 0, false);
            // The method only ever sets this flag to true and never clears it.
            if(companyData.Details.Employer.Code == StringTable.Get(1829554))
              attachmentRequired = true;
          }
        }

        // Each statement type cell is written only when its income is nonzero. The amount cells
        // that follow are always passed to AddAmountCell.
        if(income10 != 0m)
          AddCell(StringTable.Get(1828753), statementType10, -1, 0, false);
        AddAmountCell(StringTable.Get(1828764), income10, -1, 0);
        AddAmountCell(StringTable.Get(1828775), net10, -1, 0);
        AddAmountCell(StringTable.Get(1828786), income2, -1, 0);
        AddAmountCell(StringTable.Get(1828797), income3, -1, 0);
        if(income12 != 0m)
          AddCell(StringTable.Get(1828808), statementType12, -1, 0, false);
        AddAmountCell(StringTable.Get(1828819), income12, -1, 0);
        AddAmountCell(StringTable.Get(1828830), net12, -1, 0);
        if(income4 != 0m)
          AddCell(StringTable.Get(1828841), statementType4, -1, 0, false);
        AddAmountCell(StringTable.Get(1828852), income4, -1, 0);
        // The type 4 net is written through AddCell and only when income4 is nonzero. The other
        // nets go through AddAmountCell.
        if(income4 != 0m)
          AddCell(StringTable.Get(1828863), net4, -1, 0, false);
        if(income8 != 0m)
          AddAmountCell(StringTable.Get(1828874), income8, -1, 0);
        AddAmountCell(StringTable.Get(1828885), net8, -1, 0);
        AddAmountCell(StringTable.Get(1828896), income13, -1, 0);
        AddAmountCell(StringTable.Get(1828907), net13, -1, 0);
        AddAmountCell(StringTable.Get(1828918), income16, -1, 0);
        AddAmountCell(StringTable.Get(1828929), net16, -1, 0);
        AddAmountCell(StringTable.Get(1828940), expense16, -1, 0);
        AddAmountCell(StringTable.Get(1828951), discountAmount, -1, 0);
        AddAmountCell(StringTable.Get(1828962), discountBase, -1, 0);
        AddAmountCell(StringTable.Get(1828973), splitDiscountAmount, -1, 0);
        AddAmountCell(StringTable.Get(1828984), splitDiscountBase, -1, 0);
        if(curCompanyData.Details.Deductions.HasAdjustment)
          AddCell(StringTable.Get(1829702), StringTable.Get(1829081), -1, 0, false);
        AddAmountCell(StringTable.Get(1829559), GetTotal(StringTable.Get(1823622)), -1, 0);
        AddAmountCell(StringTable.Get(1829570), GetTotal(StringTable.Get(1823639)), -1, 0);
        // This cell holds the difference of two named totals from GetTotal.
        AddAmountCell(StringTable.Get(1829581), GetTotal(StringTable.Get(1823639)) - GetTotal(StringTable.Get(1823664)), -1, 0);
        AddAmountCell(StringTable.Get(1829592), GetTotal(StringTable.Get(1823711)), -1, 0);
        AddAmountCell(StringTable.Get(1829603), GetTotal(StringTable.Get(1823742)), -1, 0);
        AddAmountCell(StringTable.Get(1829614), GetTotal(StringTable.Get(1823765)), -1, 0);
        AddAmountCell(StringTable.Get(1829625), GetTotal(StringTable.Get(1823796)), -1, 0);

        // The spouse block always goes to page 1. Its file kind follows the same joint rule as the
        // main file kind.
        if(curCompanyData.SpouseData.HasData)
        {
          AddCell(StringTable.Get(1828995), fromMonth.Value, 1, 0, false);
          AddCell(StringTable.Get(1829006), toMonth.Value, 1, 0, false);
          string spouseKind = StringTable.Get(52056);
          if(curCompanyData.Details.TaxFile != null)
          {
            if(curCompanyData.Details.TaxFile.IsJoint)
              spouseKind = StringTable.Get(1582929);
          }
          AddCell(StringTable.Get(1829017), spouseKind, 1, 0, false);
          AddCell(StringTable.Get(1829028), curCompanyData.SpouseData.FileCode, 1, 0, false);
          AddCell(StringTable.Get(1829039), (curCompanyData.FileNumber % 1000000).ToString(StringTable.Get(1827173)), 1, 0, false);
          AddCell(StringTable.Get(1829050), curCompanyData.BranchCode.PadLeft(3, '0'), 1, 0, false);
          if(curCompanyData.StatusCode == StringTable.Get(1829061))
            AddCell(StringTable.Get(1829070), StringTable.Get(1829081), 1, 0, false);
          AddAmountCell(StringTable.Get(1829090), curCompanyData.SpouseIncome, 1, 0);
          if(curCompanyData.SpouseTax != 0m)
            AddAmountCell(StringTable.Get(1829101), curCompanyData.SpouseTax, 1, 0);
          // Three layouts exist. The matching file code writes income and withholding. A split
          // writes income and withholding plus credit. Otherwise all parts are written with their
          // sum.
          if(curCompanyData.SpouseData.FileCode == StringTable.Get(1828622))
          {
            AddAmountCell(StringTable.Get(1829112), curCompanyData.SpouseIncome, 1, 0);
            AddAmountCell(StringTable.Get(1829123), curCompanyData.SpouseWithholding, 1, 0);
          }
          else
          {
            if(curCompanyData.SpouseData.IsSplit)
            {
              AddAmountCell(StringTable.Get(1829134), curCompanyData.SpouseIncome, 1, 0);
              AddAmountCell(StringTable.Get(1829145), curCompanyData.SpouseWithholding + curCompanyData.SpouseCredit, 1, 0);
            }
            else
            {
              AddAmountCell(StringTable.Get(1829156), curCompanyData.SpouseIncome, 1, 0);
              AddAmountCell(StringTable.Get(1829167), curCompanyData.SpouseWithholding + curCompanyData.SpouseCredit + curCompanyData.SpouseOther, 1, 0);
              AddAmountCell(StringTable.Get(1829178), curCompanyData.SpouseWithholding, 1, 0);
              AddAmountCell(StringTable.Get(1829189), curCompanyData.SpouseOther, 1, 0);
              AddAmountCell(StringTable.Get(1829200), curCompanyData.SpouseCredit, 1, 0);
            }
          }
        }

        int memberIndex = 0;
        // Members are written only when the discount statement is set and split is on.
        // discountMembers already holds only the members that passed IsSupportedPerson3.
        if(curCompanyData.Details.FamilyDiscount.Statement != default(SysEnums.seFamilyDiscountStatement) &&
          curCompanyData.Details.FamilyDiscount.HasSplit)
        {
          foreach(CompanyReportData.FamilyMember member in discountMembers)
          {
            // Members are written five per page, each slot with its own key set. For example,
            // memberIndex 7 goes to page 2, slot 2. The header page count divides by 5 as well.
            int memberPage = memberIndex / 5 + 1;
            if(memberIndex % 5 == 0)
            {
              AddCell(StringTable.Get(1827431), member.IdNumber, memberPage, 0, false);
              AddCell(StringTable.Get(1827442), member.Name, memberPage, 0, false);
              AddCell(StringTable.Get(1827585), member.BirthDate, memberPage, 0, false);
              AddCell(StringTable.Get(1827596), member.Relation, memberPage, 0, false);
            }
            if(memberIndex % 5 == 1)
            {
              AddCell(StringTable.Get(1827607), member.IdNumber, memberPage, 0, false);
              AddCell(StringTable.Get(1827618), member.Name, memberPage, 0, false);
              AddCell(StringTable.Get(1827761), member.BirthDate, memberPage, 0, false);
              AddCell(StringTable.Get(1827772), member.Relation, memberPage, 0, false);
            }
            if(memberIndex % 5 == 2)
            {
              AddCell(StringTable.Get(1827783), member.IdNumber, memberPage, 0, false);
              AddCell(StringTable.Get(1827794), member.Name, memberPage, 0, false);
              AddCell(StringTable.Get(1827937), member.BirthDate, memberPage, 0, false);
              AddCell(StringTable.Get(1827948), member.Relation, memberPage, 0, false);
            }
            if(memberIndex % 5 == 3)
            {
              AddCell(StringTable.Get(1829713), member.IdNumber, memberPage, 0, false);
              AddCell(StringTable.Get(1829724), member.Name, memberPage, 0, false);
              AddCell(StringTable.Get(1829735), member.BirthDate, memberPage, 0, false);
              AddCell(StringTable.Get(1829746), member.Relation, memberPage, 0, false);
            }
            if(memberIndex % 5 == 4)
            {
              AddCell(StringTable.Get(1829757), member.IdNumber, memberPage, 0, false);
              AddCell(StringTable.Get(1829768), member.Name, memberPage, 0, false);
              AddCell(StringTable.Get(1829779), member.BirthDate, memberPage, 0, false);
              AddCell(StringTable.Get(1829790), member.Relation, memberPage, 0, false);
            }
            memberIndex++;
          }
          // The statement is written as its int value. Partner details and the credit amount are
          // added only for the with-split statement.
          if(curCompanyData.Details.FamilyDiscount.Statement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc)
          {
            AddCell(StringTable.Get(1827959), (int)curCompanyData.Details.FamilyDiscount.Statement, 1, 0, false);
            if(curCompanyData.Details.FamilyDiscount.Statement == SysEnums.seFamilyDiscountStatement.fdatsWithSplit)
            {
              AddCell(StringTable.Get(1827970), curCompanyData.Details.FamilyDiscount.PartnerId, 1, 0, false);
              AddCell(StringTable.Get(1827981), curCompanyData.Details.FamilyDiscount.PartnerName, 1, 0, false);
              AddCell(StringTable.Get(1827992), curCompanyData.CreditAmount, 1, 0, false);
            }
          }
        }

        // Writes the first entry's eligibility to page i+1 for each entry. The check reads
        // curCompanyData, so it gives the same result on every pass.
        for(int companyIndex = 0; companyIndex < cCompNumbersNMemData.Count; companyIndex++)
        {
          if(!(curCompanyData.Details.TaxFile.IsJoint && curCompanyData.Details.TaxFile.Kind == StringTable.Get(125704)))
            AddCell(StringTable.Get(1829211), curCompanyData.Details.FamilyDiscount.IsEligible, companyIndex + 1, 0, false);
        }

        if(curCompanyData.Details.FamilyDiscount.HasDiscount)
        {
          // Maps the discount statement to 1 for without split and 2 for with split. A no-discount
          // statement writes nothing.
          switch(curCompanyData.Details.FamilyDiscount.DiscountStatement)
          {
            case SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
              AddCell(StringTable.Get(1828003), 1, -1, 0, false);
              break;
            case SysEnums.seFamilyDiscountStatement.fdatsWithSplit:
              AddCell(StringTable.Get(1828003), 2, -1, 0, false);
              break;
            case SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
              break;
          }
          // Find returns null when no member matches IsSpouse3. In that case the partner cells are
          // left out.
          CompanyReportData.FamilyMember partner = curCompanyData.Details.FamilyDiscount.Members.Find(IsSpouse3);
          if(partner != null)
          {
            AddCell(StringTable.Get(1828014), partner.IdNumber, -1, 0, false);
            AddCell(StringTable.Get(1828025), partner.Name, -1, 0, false);
          }
        }
      }

      int entryIndex = 0;
      // Thirteen slots of code, from month and to month. Each company's entries are written to
      // that company's page.
      string[][] entryKeys = new string[][]
      {
        new string[] { StringTable.Get(1828036), StringTable.Get(1828047), StringTable.Get(1828058) },
        new string[] { StringTable.Get(1828069), StringTable.Get(1828080), StringTable.Get(1828091) },
        new string[] { StringTable.Get(1828102), StringTable.Get(1828113), StringTable.Get(1828124) },
        new string[] { StringTable.Get(1828135), StringTable.Get(1828146), StringTable.Get(1828157) },
        new string[] { StringTable.Get(1828168), StringTable.Get(1828179), StringTable.Get(1828190) },
        new string[] { StringTable.Get(1828201), StringTable.Get(1828212), StringTable.Get(1828223) },
        new string[] { StringTable.Get(1828234), StringTable.Get(1828245), StringTable.Get(1828256) },
        new string[] { StringTable.Get(1828267), StringTable.Get(1828278), StringTable.Get(1828289) },
        new string[] { StringTable.Get(1828300), StringTable.Get(1828311), StringTable.Get(1828322) },
        new string[] { StringTable.Get(1828333), StringTable.Get(1828344), StringTable.Get(1828355) },
        new string[] { StringTable.Get(1828366), StringTable.Get(1828377), StringTable.Get(1828388) },
        new string[] { StringTable.Get(1828399), StringTable.Get(1828410), StringTable.Get(1828421) },
        new string[] { StringTable.Get(1828432), StringTable.Get(1828443), StringTable.Get(1828454) }
      };

      for(int companyIndex = 0; companyIndex < cCompNumbersNMemData.Count; companyIndex++)
      {
        GetCompanyEntry(companyIndex, out fromPeriod, out toPeriod, out page, out companyData, out fileKind);
        // Each company's own entries go to its page, and entryIndex restarts for each company.
        // entryKeys has only 13 rows.
        entryIndex = 0;
        foreach(CompanyReportData.TaxFileEntry entry in companyData.Details.TaxFileEntries)
        {
          // Entries with -1 as either month are skipped and take no slot.
          if(entry.FromMonth != -1 && entry.ToMonth != -1)
          {
            AddCell(entryKeys[entryIndex][0], entry.Code, companyIndex + 1, 0, false);
            AddCell(entryKeys[entryIndex][1], entry.FromMonth, companyIndex + 1, 0, false);
            AddCell(entryKeys[entryIndex][2], entry.ToMonth, companyIndex + 1, 0, false);
            entryIndex++;
          }
        }
      }

      outputLines[1] = outputLines[1] + outputLines.Count;
      outputLines[2] = outputLines[2] + currentRowIndex;
      // With append set to false, the file is created anew. The text is written in the platform's
      // default encoding, with lines joined by the environment newline and no trailing newline.
      StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default);
      sw.Write(String.Join(Environment.NewLine, outputLines));
      sw.Close();

      return fileName;
    }
  }
}
