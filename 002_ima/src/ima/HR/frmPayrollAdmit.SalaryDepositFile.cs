/*
 * Builds a CSV file for one deposit row of the grid and returns its path. Each value goes through
 * fillTableRow, fillTableAmount or fillSalaryRow under a key, with a row or page number, or -1 for
 * fields tied to no row. The lines that end up in the file are the entries of mErrorStrings, which
 * is reset at the start. Header fields come first. Then either the sick-pay section or the income,
 * tax, fund, supplement and family-discount sections are written. Deductions follow, and the line
 * count and page count are appended last. State is shared through mAdmitSalary, SalArr and the two
 * date pickers, so fLoadAdmitSalaryObjInfo has to run before anything reads them.
 */
namespace ima.HR
{
    using Repository;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public partial class frmPayrollAdmit : frmChildBase
    {
        /// <summary>
        /// Produces the CSV for pRow and returns its full path. pPid is used only in the file name,
        /// so two calls with the same pPid target the same file.
        /// </summary>
        private string filmPayrollAdmit_Deposit(DataGridViewRow pRow, int pPid)
        {
            // The file sits in a fixed subfolder under the application's startup path, and its
            // name ends with pPid and ".csv". With pPid 42 the name ends in "ID=42.csv".
            string fileName = Application.StartupPath + @"\$Networks2$\SalaryDepo_Act=Admit&ID=" + pPid + ".csv";
            // Any file left from an earlier run for the same pPid is removed before a new one is
            // written.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            TDataSetStruct dataSet = this.loadDataTable();
            DataGridViewCellCollection cells = pRow.Cells;
            int pageCount = 0;
            // A new list is created on each call, so lines from a previous run never carry over.
            // The fill calls below add their lines to it, and the whole list becomes the file body
            // at the end.
            this.mErrorStrings = new List<string>();
            // The deposit info cell holds comma-separated values. Its Value must be non-null, or
            // ToString throws before any output is built.
            string[] depositInfo = cells[DepositCols.DEPOSIT_INFO.ToString()].Value.ToString().Split(new char[] { ',' });
            // PatientID and DepositPatVer fall back to -1 when the cell cannot be read as an
            // integer. This call fills SalArr, which every later section depends on.
            this.fLoadAdmitSalaryObjInfo(depositInfo, FinFunc.GetObjValInt(cells[DepositCols.PatientID.ToString()].Value, -1), FinFunc.GetObjValInt(cells[DepositCols.DepositPatVer.ToString()].Value, -1));
            // Index 0 is treated as the main record. SalArr must hold at least one entry after the
            // load, or this indexing throws.
            this.mAdmitSalary = this.SalArr[0];
            this.fillTableRow("Company Table", "NetRecCount", -1, 0, false);
            this.fillSalaryRow(Strings.Get(1823938));
            this.fillSalaryRow(Strings.Get(1825679));
            // Writes the later of the record's FinishSalary and the finish picker's value. For
            // example, 10 against a picker value of 8 writes 10.
            if (this.mAdmitSalary.FinishSalary > this.cdpFinishSalary.Value)
            {
                this.fillTableRow(Strings.Get(1825710), this.mAdmitSalary.FinishSalary, -1, 0, false);
            }
            else
            {
                this.fillTableRow(Strings.Get(1825710), this.cdpFinishSalary.Value, -1, 0, false);
            }
            // Writes the smaller of the record's StartSalary and the start picker's value, but -1
            // counts as unset and falls back to the picker. For example, 5 against 7 writes 5, and
            // -1 writes 7.
            if (this.mAdmitSalary.StartSalary >= this.cndpStartSalary.Value || this.mAdmitSalary.StartSalary == -1)
            {
                this.fillTableRow(Strings.Get(1825721), this.cndpStartSalary.Value, -1, 0, false);
            }
            else
            {
                this.fillTableRow(Strings.Get(1825721), this.mAdmitSalary.StartSalary, -1, 0, false);
            }
            // Hyphens are stripped from the company's financial code, so "12-34-5" is written as
            // "12345".
            this.fillTableRow(Strings.Get(1825732), GV.gv.Company.FinancialCode.Replace("-", ""), -1, 0, false);
            this.fillTableRow(Strings.Get(1825743), GV.gv.Company.Name, -1, 0, false);
            // Only members that IsSupportedPerson2 accepts are kept. List<T>.FindAll returns an
            // empty list rather than null, and the same list drives the member pages written near
            // the end.
            List<SalaryAdmitStruct.SalaryAdmStruct> members = this.mAdmitSalary.SalaryInfo.FamilyDiscount.Members.FindAll(IsSupportedPerson2);
            if ((members != null) && (members.Count > 0))
            {
                // (n - 1) / 3 + 1 is the number of three-member pages, rounded up. For 7 members
                // it gives 6 / 3 + 1 = 3, and for 3 members it gives 1.
                this.fillTableRow(Strings.Get(1825754), Strings.Get(1828476) + (((members.Count - 1) / 3) + 1), -1, 0, false);
                // pageCount collects the member pages here and the sick-pay pages below. It is
                // written into entry 2 of the output at the end.
                pageCount += ((members.Count - 1) / 3) + 1;
            }
            // The Admit cell value is written with " pieces" appended to it.
            this.fillTableRow("_AT", cells[DepositCols.Admit.ToString()].Value + " pieces", -1, 0, false);
            this.fillTableRow("_AT_1", cells[DepositCols.EmpCount2.ToString()].Value, -1, 0, false);
            // Amount is written only when its cell text is non-empty. Value must still be non-null
            // for ToString to succeed.
            if (cells[DepositCols.Amount.ToString()].Value.ToString() != "")
            {
                this.fillTableRow("_AT_2", cells[DepositCols.Amount.ToString()].Value, -1, 0, false);
            }
            this.fillTableRow("_AT_3", cells[DepositCols.DepositPay.ToString()].Value, -1, 0, false);
            this.fillTableRow("_AT_4", cells[DepositCols.DepositPayType.ToString()].Value, -1, 0, false);
            // This field is written only when the cell reads as a non-zero integer. GetObjValInt
            // falls back to 0 here, so unreadable cells are skipped as well.
            if (FinFunc.GetObjValInt(cells[Strings.Get(1825805)].Value, 0) != 0)
            {
                this.fillTableRow(Strings.Get(1825828), cells[Strings.Get(1825805)].Value, -1, 0, false);
            }
            this.fillTableRow(Strings.Get(1828501), cells[Strings.Get(1825884)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1825903), cells[Strings.Get(1308657)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1825433), cells[Strings.Get(1227382)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1825444), cells[Strings.Get(1825912)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1825939), cells[Strings.Get(1713715)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1825950), cells[Strings.Get(1825961)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1825990), cells[Strings.Get(1826001)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1826028), cells[Strings.Get(1826039)].Value, -1, 0, false);
            this.fillTableRow(Strings.Get(1826072), cells[Strings.Get(1826083)].Value, -1, 0, false);

            int fromDate;
            int toDate;
            int rowIndex;
            SalaryAdmitStruct salary;
            string mark;
            // When the main record has any sick-pay entries, only the sick-pay section is written.
            // Otherwise the income, tax, fund, supplement and family sections in the else branch
            // are written. The deduction section after the branch runs in both cases.
            if (this.mAdmitSalary.SalaryInfo.Benefits.SickPayList.Count > 0)
            {
                // The mark defaults to one key and switches to another for special employment.
                // Employment is null-checked first.
                mark = Strings.Get(52056);
                if ((this.mAdmitSalary.SalaryInfo.Employment != null) && this.mAdmitSalary.SalaryInfo.Employment.IsSpecial)
                {
                    mark = Strings.Get(1582929);
                }
                // Sick pay fills 16 slots per page, so the page count is (n - 1) / 16 + 1. For 17
                // entries that is 16 / 16 + 1 = 2.
                this.fillTableRow(Strings.Get(1826114), Strings.Get(1828523) + (((this.mAdmitSalary.SalaryInfo.Benefits.SickPayList.Count - 1) / 16) + 1), -1, 0, false);
                pageCount += ((this.mAdmitSalary.SalaryInfo.Benefits.SickPayList.Count - 1) / 16) + 1;
                this.fillTableRow(Strings.Get(1826148), mark, -1, 0, false);
                // There are 16 rows of five keys, one row per slot on a page. The five keys per
                // slot hold the code, from date, to date, amount and text, in that order.
                string[][] sickKeys = new string[][]
                {
                    new string[] { Strings.Get(1826159), Strings.Get(1826170), Strings.Get(1826181), Strings.Get(1826192), Strings.Get(1826203) },
                    new string[] { Strings.Get(1826214), Strings.Get(1826225), Strings.Get(1826236), Strings.Get(1826247), Strings.Get(1826258) },
                    new string[] { Strings.Get(1826269), Strings.Get(1826280), Strings.Get(1826291), Strings.Get(1826302), Strings.Get(1826313) },
                    new string[] { Strings.Get(1826324), Strings.Get(1826335), Strings.Get(1826346), Strings.Get(1826357), Strings.Get(1826368) },
                    new string[] { Strings.Get(1826379), Strings.Get(1826390), Strings.Get(1826401), Strings.Get(1826412), Strings.Get(1826423) },
                    new string[] { Strings.Get(1826434), Strings.Get(1826445), Strings.Get(1826456), Strings.Get(1826467), Strings.Get(1826478) },
                    new string[] { Strings.Get(1826489), Strings.Get(1826500), Strings.Get(1826511), Strings.Get(1826522), Strings.Get(1826533) },
                    new string[] { Strings.Get(1826544), Strings.Get(1826555), Strings.Get(1826566), Strings.Get(1826577), Strings.Get(1826588) },
                    new string[] { Strings.Get(1826599), Strings.Get(1826610), Strings.Get(1826621), Strings.Get(1826632), Strings.Get(1826643) },
                    new string[] { Strings.Get(1826654), Strings.Get(1826665), Strings.Get(1826676), Strings.Get(1826687), Strings.Get(1826698) },
                    new string[] { Strings.Get(1826709), Strings.Get(1826720), Strings.Get(1826731), Strings.Get(1826742), Strings.Get(1826753) },
                    new string[] { Strings.Get(1826764), Strings.Get(1826775), Strings.Get(1826786), Strings.Get(1826797), Strings.Get(1826808) },
                    new string[] { Strings.Get(1826819), Strings.Get(1826830), Strings.Get(1826841), Strings.Get(1826852), Strings.Get(1826863) },
                    new string[] { Strings.Get(1826874), Strings.Get(1826885), Strings.Get(1826896), Strings.Get(1826907), Strings.Get(1826918) },
                    new string[] { Strings.Get(1826929), Strings.Get(1826940), Strings.Get(1826951), Strings.Get(1826962), Strings.Get(1826973) },
                    new string[] { Strings.Get(1826984), Strings.Get(1826995), Strings.Get(1827006), Strings.Get(1827017), Strings.Get(1827028) }
                };
                // sickIndex counts only written entries, so skipped entries leave no gap in slot
                // order.
                int sickIndex = 0;
                foreach (SalaryAdmitStruct.SickPay sickPay in this.mAdmitSalary.SalaryInfo.Benefits.SickPayList)
                {
                    // Entries with zero days are skipped entirely.
                    if (sickPay.Days == 0)
                    {
                        continue;
                    }
                    // sickIndex 17 gives page 17 / 16 + 1 = 2 and slot 17 % 16 = 1, the second key
                    // row.
                    int page = (sickIndex / 16) + 1;
                    string[] keys = sickKeys[sickIndex % 16];
                    this.fillTableRow(keys[0], this.formatCode(sickPay.Code), page, 0, false);
                    this.fillTableRow(keys[1], this.formatDate(sickPay.FromDate), page, 0, false);
                    // The end date is inclusive: FromDate plus Days - 1. A 3-day entry ends two
                    // days after its start. The value is converted to a date, shifted, converted
                    // back to an int and then formatted.
                    this.fillTableRow(keys[2], this.formatDate(gf.DateToInt(gf.IntToDate(sickPay.FromDate).AddDays((double)(sickPay.Days - 1)))), page, 0, false);
                    // The written amount is the daily amount times the days. For example, 50 per
                    // day over 4 days writes 200.
                    this.fillTableRow(keys[3], sickPay.DailyAmount * sickPay.Days, page, 0, false);
                    this.fillTableRow(keys[4], sickPay.Text, page, 0, false);
                    sickIndex++;
                }
            }
            else
            {
                // Running totals for the whole income section. Each income type has its own income
                // sum, and most also have a net sum. The "Statement" ints hold the statement code
                // of the last matching income seen.
                int type10Statement = 0;
                int type12Statement = 0;
                int type4Statement = 0;
                decimal employmentIncome = 0m;
                decimal type10Income = 0m;
                decimal type10Net = 0m;
                decimal type2Income = 0m;
                decimal type3Income = 0m;
                decimal type12Income = 0m;
                decimal type12Net = 0m;
                decimal type4Income = 0m;
                decimal type4Net = 0m;
                decimal type8Income = 0m;
                decimal type8Net = 0m;
                decimal type13Income = 0m;
                decimal type13Net = 0m;
                decimal type16Income = 0m;
                decimal type16Net = 0m;
                decimal type16Expense = 0m;
                decimal familyDiscount = 0m;
                decimal familyDiscountUsed = 0m;
                decimal childDiscount = 0m;
                decimal childDiscountUsed = 0m;
                // Sums incomes across every record in SalArr, including the main record at index
                // 0. It does not sum the main record's incomes alone.
                foreach (SalaryAdmitStruct salaryItem in this.SalArr)
                {
                    foreach (SalaryAdmitStruct.IncomeItem income in salaryItem.SalaryInfo.Incomes)
                    {
                        // net is the amount less its expense. For example, Amount 1000 with
                        // Expense 300 gives 700.
                        decimal net = income.Amount - income.Expense;
                        // ExtraIncome is added to here, not reset. The value later read in the
                        // discount section includes these sums.
                        salaryItem.ExtraIncome += income.Amount;
                        // Types 1, 6 and 7 are added to employmentIncome, which is combined with
                        // GrossSalary further down.
                        if (income.Type == 1 || income.Type == 6 || income.Type == 7)
                        {
                            employmentIncome += income.Amount;
                        }
                        if (income.Type == 10)
                        {
                            // The statement code is taken from the income as it is, and a percent
                            // statement then overrides it to 2. When several type-10 incomes
                            // exist, the last one decides the code.
                            type10Statement = (int)income.Statement;
                            type10Income += income.Amount;
                            // Amount and percent statements add the net to the net sum. A
                            // no-expense statement adds the full amount. The remaining two
                            // statements add nothing to the net.
                            switch (income.Statement)
                            {
                                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                                    type10Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                                    type10Statement = 2;
                                    type10Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                                    type10Net += income.Amount;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                                    break;
                            }
                        }
                        if (income.Type == 2)
                        {
                            type2Income += income.Amount;
                        }
                        if (income.Type == 3)
                        {
                            type3Income += income.Amount;
                        }
                        // Type 12 follows the same statement handling as type 10, with its own
                        // statement code and sums.
                        if (income.Type == 12)
                        {
                            type12Statement = (int)income.Statement;
                            type12Income += income.Amount;
                            switch (income.Statement)
                            {
                                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                                    type12Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                                    type12Statement = 2;
                                    type12Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                                    type10Net += income.Amount;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                                    break;
                            }
                        }
                        // Types 4 and 8 share one group. A ten-percent statement adds the net here
                        // just as an amount statement does. Type 8 is also counted again in its
                        // own group below.
                        if (income.Type == 4 || income.Type == 8)
                        {
                            type4Statement = (int)income.Statement;
                            type4Income += income.Amount;
                            switch (income.Statement)
                            {
                                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                                    type4Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                                    type4Statement = 2;
                                    type4Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                                    type10Net += income.Amount;
                                    break;
                            }
                        }
                        // Type-8 incomes are added to type8Income as well as to the type-4 totals
                        // above.
                        if (income.Type == 8)
                        {
                            type8Income += income.Amount;
                            switch (income.Statement)
                            {
                                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                                    type8Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                                    type10Net += income.Amount;
                                    break;
                            }
                        }
                        if (income.Type == 13)
                        {
                            type13Income += income.Amount;
                            switch (income.Statement)
                            {
                                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                                    type13Net += net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                                    type10Net += income.Amount;
                                    break;
                            }
                        }
                        // For type 16, the expense total is Amount - net, which equals the
                        // income's Expense. For example, Amount 1000 with net 700 adds 300.
                        if (income.Type == 16)
                        {
                            type16Income += income.Amount;
                            switch (income.Statement)
                            {
                                case SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietAmountStatement:
                                case SysEnums.seAddIncomeExpenseStatement.ietPercentStatement:
                                    type16Net += net;
                                    type16Expense += income.Amount - net;
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoStatement:
                                    break;
                                case SysEnums.seAddIncomeExpenseStatement.ietNoExpense:
                                    type10Net += income.Amount;
                                    break;
                            }
                        }
                    }
                }
                // Both discount "used" totals take the same DiscountUsed value when their own flag
                // is set. Each stays 0 when its flag is off.
                if (this.mAdmitSalary.SalaryInfo.FamilyDiscount.HasFamilyDiscount)
                {
                    familyDiscount = this.mAdmitSalary.SalaryInfo.FamilyDiscount.FamilyDiscountAmount;
                    familyDiscountUsed = this.mAdmitSalary.DiscountUsed;
                }
                if (this.mAdmitSalary.SalaryInfo.FamilyDiscount.HasChildDiscount)
                {
                    childDiscount = this.mAdmitSalary.SalaryInfo.FamilyDiscount.DiscountAmount;
                    childDiscountUsed = this.mAdmitSalary.DiscountUsed;
                }
                this.mStatementFlag = false;
                // Each ++ raises pageCount before it is used. Starting from 2, the key ends in 3,
                // the next two values are 4 and 5, and 5 is the count written at the end.
                string pageKey = Strings.Get(1827039) + (++pageCount);
                this.fillTableRow(pageKey, Strings.Get(1828542) + (++pageCount), -1, 0, false);
                this.fillTableRow(Strings.Get(1827071), Strings.Get(1828561) + (++pageCount), -1, 0, false);
                // The last argument is true only for this field in the method. Its value is the
                // main record's gross salary plus the employment income summed above.
                this.fillTableRow(Strings.Get(1827107), this.mAdmitSalary.GrossSalary + employmentIncome, -1, 0, true);

                // Per-record pass. getSalaryRowInfo supplies each record's dates, row index,
                // record and mark, and the locals are reset before every call.
                for (int i = 0; i < this.SalArr.Count; i++)
                {
                    fromDate = -1;
                    toDate = -1;
                    rowIndex = -1;
                    salary = null;
                    mark = "";
                    this.getSalaryRowInfo(i, out fromDate, out toDate, out rowIndex, out salary, out mark);
                    List<string> excludedStatuses = new List<string>(new string[] { Strings.Get(1829257), Strings.Get(1829264), Strings.Get(1829271), Strings.Get(1829278) });
                    // A record gets these rows only when its legal status is not in the excluded
                    // list and it has a positive benefit amount or at least one income.
                    if (!excludedStatuses.Contains(salary.SalaryInfo.Employment.LegalStatus) && ((salary.SalaryInfo.Benefits.BenefitAmount > 0m) || (salary.SalaryInfo.Incomes.Count > 0)))
                    {
                        this.fillTableRow(Strings.Get(1827118), this.cdpFinishSalary.Value, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1827129), this.cndpStartSalary.Value, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1827140), mark, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1827151), salary.SalaryInfo.Employment.JobCode, rowIndex, 0, false);
                        List<string> exemptJobCodes = new List<string>(new string[]
                        {
                            Strings.Get(1171313), Strings.Get(1828582), Strings.Get(1828587), Strings.Get(1828592), Strings.Get(1828597),
                            Strings.Get(1828602), Strings.Get(1828607), Strings.Get(1828612), Strings.Get(1828617), Strings.Get(1828622),
                            Strings.Get(1828627), Strings.Get(1828632), Strings.Get(1828637), Strings.Get(1828642), Strings.Get(1828647),
                            Strings.Get(1828652), Strings.Get(1828657), Strings.Get(1828662), Strings.Get(1828669)
                        });
                        // The pensioner/limit field is written only for job codes outside this
                        // list.
                        if (!exemptJobCodes.Contains(salary.SalaryInfo.Employment.JobCode))
                        {
                            decimal expenseSum = 0m;
                            foreach (SalaryAdmitStruct.IncomeItem income in salary.SalaryInfo.Incomes)
                            {
                                expenseSum += income.Expense;
                            }
                            // Pensioners, and records whose gross salary plus total income
                            // expenses exceeds IncomeLimit, get one value and all others get the
                            // other. For example, gross 900 with expenses 200 against a limit of
                            // 1000 takes the first branch.
                            if (salary.SalaryInfo.Benefits.IsPensioner || (salary.GrossSalary + expenseSum > salary.IncomeLimit))
                            {
                                this.fillTableRow(Strings.Get(1828676), Strings.Get(828090), rowIndex, 0, false);
                            }
                            else
                            {
                                this.fillTableRow(Strings.Get(1828676), Strings.Get(666429), rowIndex, 0, false);
                            }
                        }
                        // Only the last six digits of FinishSalary are kept before formatting. For
                        // example, 12345678 % 1000000 is 345678.
                        this.fillTableRow(Strings.Get(1827162), (salary.FinishSalary % 1000000).ToString(Strings.Get(1827173)), rowIndex, 0, false);
                        // The serial number is left-padded with zeros to three characters, so "7"
                        // becomes "007". Longer values are written unchanged.
                        this.fillTableRow(Strings.Get(1827178), salary.SerialNo.PadLeft(3, '0'), rowIndex, 0, false);
                        // The previous-employer fields depend on the main record's
                        // PreviousEmployer, even for the other records in this loop.
                        if (!string.IsNullOrEmpty(this.mAdmitSalary.PreviousEmployer))
                        {
                            this.fillTableRow(Strings.Get(1827189), this.mAdmitSalary.PreviousEmployer, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1827200), fromDate, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1827211), toDate, rowIndex, 0, false);
                        }
                    }
                }
                if (this.mAdmitSalary.HasExtraSheet)
                {
                    // The extra sheet uses the row after the record count. With two records that
                    // is row 3.
                    rowIndex = this.SalArr.Count + 1;
                    this.fillTableRow(Strings.Get(1827118), this.cdpFinishSalary.Value, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1827129), this.cndpStartSalary.Value, rowIndex, 0, false);
                    string extraMark = Strings.Get(52056);
                    if ((this.mAdmitSalary.SalaryInfo.Employment != null) && this.mAdmitSalary.SalaryInfo.Employment.IsSpecial)
                    {
                        extraMark = Strings.Get(1582929);
                    }
                    this.fillTableRow(Strings.Get(1827140), extraMark, rowIndex, 0, false);
                    // The extra sheet takes its job field from ExtraTaxNumber and its serial from
                    // ExtraSerialNo, in place of the record's own values.
                    this.fillTableRow(Strings.Get(1827151), this.mAdmitSalary.ExtraTaxNumber, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1827162), (this.mAdmitSalary.FinishSalary % 1000000).ToString(Strings.Get(1827173)), rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1827178), this.mAdmitSalary.ExtraSerialNo.PadLeft(3, '0'), rowIndex, 0, false);
                    if (!string.IsNullOrEmpty(this.mAdmitSalary.ExtraPreviousEmployer))
                    {
                        this.fillTableRow(Strings.Get(1827189), this.mAdmitSalary.ExtraPreviousEmployer, rowIndex, 0, false);
                        // Here the finish picker is written directly, while the start value
                        // follows the same rule as the header: the smaller start value, with -1
                        // meaning unset.
                        this.fillTableRow(Strings.Get(1827200), this.cdpFinishSalary.Value, rowIndex, 0, false);
                        if (this.mAdmitSalary.StartSalary >= this.cndpStartSalary.Value || this.mAdmitSalary.StartSalary == -1)
                        {
                            this.fillTableRow(Strings.Get(1827211), this.cndpStartSalary.Value, rowIndex, 0, false);
                        }
                        else
                        {
                            this.fillTableRow(Strings.Get(1827211), this.mAdmitSalary.StartSalary, rowIndex, 0, false);
                        }
                    }
                }
                // The tax amount is written only when the tax base is positive. Otherwise 0 is
                // written under the same key.
                if (this.mAdmitSalary.TaxBase > 0m)
                {
                    this.fillTableRow(Strings.Get(1827288), this.mAdmitSalary.TaxAmount, -1, 0, false);
                }
                else
                {
                    this.fillTableRow(Strings.Get(1827288), 0, -1, 0, false);
                }
                this.fillTableRow(Strings.Get(1827299), this.mAdmitSalary.TaxDue, -1, 0, false);

                // Second per-record pass. It writes contributions, discounts, tax and fund data
                // for every record in SalArr, without the status filter used in the first pass.
                for (int i = 0; i < this.SalArr.Count; i++)
                {
                    fromDate = -1;
                    toDate = -1;
                    rowIndex = -1;
                    salary = null;
                    mark = "";
                    this.getSalaryRowInfo(i, out fromDate, out toDate, out rowIndex, out salary, out mark);
                    this.fillTableRow(Strings.Get(1828687), this.cdpFinishSalary.Value, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1828698), this.cndpStartSalary.Value, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1828709), mark, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1828720), salary.SalaryInfo.Employment.JobCode, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1828731), (salary.FinishSalary % 1000000).ToString(Strings.Get(1827173)), rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1828742), salary.SerialNo.PadLeft(3, '0'), rowIndex, 0, false);
                    if (salary.SalaryInfo.Benefits.Units > 0m)
                    {
                        if (!salary.SalaryInfo.Benefits.IsPensioner)
                        {
                            // The value written is Units times 5. For example, 2 units gives 10.
                            // Pensioners get a separate key set for the same three values.
                            this.fillTableRow(Strings.Get(1827222), salary.SalaryInfo.Benefits.Units * 5m, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1827233), fromDate, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1827244), toDate, rowIndex, 0, false);
                        }
                        else
                        {
                            this.fillTableRow(Strings.Get(1827255), salary.SalaryInfo.Benefits.Units * 5m, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1827266), fromDate, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1827277), toDate, rowIndex, 0, false);
                        }
                    }
                    this.fillTableRow(Strings.Get(1827310), salary.PensionBase, rowIndex, 0, false);
                    // Rates are percentages. For example, a base of 1000 at rate 9.5 gives 1000 *
                    // 9.5 / 100 = 95.
                    this.fillTableRow(Strings.Get(1827321), salary.PensionBase * salary.PensionRate / 100m, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1827332), salary.HealthBase, rowIndex, 0, false);
                    this.fillTableRow(Strings.Get(1827343), salary.HealthBase * salary.HealthRate / 100m, rowIndex, 0, false);
                    // The labor-market base and contribution are written only when the
                    // contribution is non-zero.
                    if (salary.LaborMarketContribution != 0m)
                    {
                        this.fillTableRow(Strings.Get(1827354), salary.LaborMarketBase, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1827365), salary.LaborMarketContribution, rowIndex, 0, false);
                    }
                    if (salary.SalaryInfo.FamilyDiscount.IsActive && (salary.SalaryInfo.FamilyDiscount.HasFamilyDiscount || salary.SalaryInfo.FamilyDiscount.HasChildDiscount))
                    {
                        // The remaining discount is DiscountAmount - DiscountUsed. The next field
                        // is 15% of it: a remaining 1000 gives 150.
                        this.fillTableRow(Strings.Get(1829285), salary.DiscountAmount - salary.DiscountUsed, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829296), (salary.DiscountAmount - salary.DiscountUsed) * 0.15m, rowIndex, 0, false);
                        // For this one job code, the 15% figure is capped at 17% of gross plus
                        // extra income. For example, 1000 remaining gives 150 against an income of
                        // 800 giving 136, so 136 is written.
                        if (salary.SalaryInfo.Employment.JobCode == Strings.Get(1171313))
                        {
                            this.fillTableRow(Strings.Get(1829307), salary.GrossSalary + salary.ExtraIncome, rowIndex, 0, false);
                            decimal discountLimit = (salary.DiscountAmount - salary.DiscountUsed) * 0.15m;
                            decimal incomeLimit = (salary.GrossSalary + salary.ExtraIncome) * 0.17m;
                            decimal discountValue = Math.Min(discountLimit, incomeLimit);
                            this.fillTableRow(Strings.Get(1829318), discountValue, rowIndex, 0, false);
                        }
                        else
                        {
                            this.fillTableRow(Strings.Get(1829318), (salary.DiscountAmount - salary.DiscountUsed) * 0.15m, rowIndex, 0, false);
                        }
                        this.fillTableRow(Strings.Get(1829329), salary.DiscountClaimed, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829340), salary.DiscountGranted, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829351), salary.DiscountRemaining, rowIndex, 0, false);
                    }
                    // Special employment writes the taxable base under a different key. The tax
                    // amount below is base times rate / 100 in both cases.
                    if (salary.SalaryInfo.Employment.IsSpecial)
                    {
                        this.fillTableRow(Strings.Get(1827376), salary.TaxableBase, rowIndex, 0, false);
                    }
                    else
                    {
                        this.fillTableRow(Strings.Get(1827387), salary.TaxableBase, rowIndex, 0, false);
                    }
                    this.fillTableRow(Strings.Get(1827398), salary.TaxableBase * salary.TaxRate / 100m, rowIndex, 0, false);
                    // These two fields are written when the company tax type is not cttKIVA and
                    // the record has no fund (FundId -1). They go to row 1, not to the record's
                    // row. The next block covers the same tax types when a fund is set.
                    if ((salary.SalaryInfo.CompanyTaxType != SysEnums.seCompanyTaxType.cttKIVA) && (salary.SalaryInfo.Membership.FundId == -1))
                    {
                        this.fillTableRow(Strings.Get(1827409), this.getDataValue(Strings.Get(1823576)), 1, 0, false);
                        this.fillTableRow(Strings.Get(1827420), this.getDataValue(Strings.Get(1823603)), 1, 0, false);
                    }
                    if ((salary.SalaryInfo.Membership.FundId != -1) && (salary.SalaryInfo.CompanyTaxType != SysEnums.seCompanyTaxType.cttKIVA))
                    {
                        this.fillTableRow(Strings.Get(1829362), this.cdpFinishSalary.Value, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829373), this.cndpStartSalary.Value, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829384), mark, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829395), salary.SalaryInfo.Employment.JobCode, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829406), (salary.FinishSalary % 1000000).ToString(Strings.Get(1827173)), rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829417), salary.SerialNo.PadLeft(3, '0'), rowIndex, 0, false);
                        // Members over 55 whose membership name equals the given key get a fixed
                        // code. Everyone else gets their own membership code.
                        if ((salary.Age > 55) && (salary.SalaryInfo.Membership.Name == Strings.Get(52059)))
                        {
                            this.fillTableRow(Strings.Get(1829428), Strings.Get(1829439), rowIndex, 0, false);
                        }
                        else
                        {
                            this.fillTableRow(Strings.Get(1829428), salary.SalaryInfo.Membership.Code, rowIndex, 0, false);
                        }
                        this.fillTableRow(Strings.Get(1829444), fromDate, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829455), toDate, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829466), salary.FundBase, rowIndex, 0, false);
                        this.fillTableRow(Strings.Get(1829477), salary.FundAmount, rowIndex, 0, false);
                        // Only the rates 19.5 and 9.75 write exempt fields, each under its own
                        // keys. The 9.75 case writes FundExemptAmount under two keys. Any other
                        // rate writes neither set.
                        if (salary.FundRate == 19.5m)
                        {
                            this.fillTableRow(Strings.Get(1829488), salary.FundExemptBase, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1829499), salary.FundExemptAmount, rowIndex, 0, false);
                        }
                        if (salary.FundRate == 9.75m)
                        {
                            this.fillTableRow(Strings.Get(1829510), salary.FundExemptBase, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1829521), salary.FundExemptAmount, rowIndex, 0, false);
                            this.fillTableRow(Strings.Get(1829532), salary.FundExemptAmount, rowIndex, 0, false);
                        }
                        // The contribution applies to the non-exempt part of the fund base. For
                        // example, (5000 - 1000) * 10 / 100 = 400.
                        this.fillTableRow(Strings.Get(1829543), (salary.FundBase - salary.FundExemptBase) * salary.FundContributionRate / 100m, rowIndex, 0, false);
                        if (salary.SalaryInfo.Membership.Name == Strings.Get(1829554))
                        {
                            // Once set, mSpecialFundFlag is not cleared anywhere in this method.
                            this.mSpecialFundFlag = true;
                        }
                    }
                }
                // Each statement code is written only when the income of its type is non-zero. The
                // amount totals go through fillTableAmount whether or not they are zero.
                if (type10Income != 0m)
                {
                    this.fillTableRow(Strings.Get(1828753), type10Statement, -1, 0, false);
                }
                this.fillTableAmount(Strings.Get(1828764), type10Income, -1, 0);
                this.fillTableAmount(Strings.Get(1828775), type10Net, -1, 0);
                this.fillTableAmount(Strings.Get(1828786), type2Income, -1, 0);
                this.fillTableAmount(Strings.Get(1828797), type3Income, -1, 0);
                if (type12Income != 0m)
                {
                    this.fillTableRow(Strings.Get(1828808), type12Statement, -1, 0, false);
                }
                this.fillTableAmount(Strings.Get(1828819), type12Income, -1, 0);
                this.fillTableAmount(Strings.Get(1828830), type12Net, -1, 0);
                if (type4Income != 0m)
                {
                    this.fillTableRow(Strings.Get(1828841), type4Statement, -1, 0, false);
                }
                this.fillTableAmount(Strings.Get(1828852), type4Income, -1, 0);
                // The type-4 net is written with fillTableRow and only when type-4 income is
                // non-zero. Type-8 income is likewise written only when non-zero.
                if (type4Income != 0m)
                {
                    this.fillTableRow(Strings.Get(1828863), type4Net, -1, 0, false);
                }
                if (type8Income != 0m)
                {
                    this.fillTableAmount(Strings.Get(1828874), type8Income, -1, 0);
                }
                this.fillTableAmount(Strings.Get(1828885), type8Net, -1, 0);
                this.fillTableAmount(Strings.Get(1828896), type13Income, -1, 0);
                this.fillTableAmount(Strings.Get(1828907), type13Net, -1, 0);
                this.fillTableAmount(Strings.Get(1828918), type16Income, -1, 0);
                this.fillTableAmount(Strings.Get(1828929), type16Net, -1, 0);
                this.fillTableAmount(Strings.Get(1828940), type16Expense, -1, 0);
                this.fillTableAmount(Strings.Get(1828951), familyDiscount, -1, 0);
                this.fillTableAmount(Strings.Get(1828962), familyDiscountUsed, -1, 0);
                this.fillTableAmount(Strings.Get(1828973), childDiscount, -1, 0);
                this.fillTableAmount(Strings.Get(1828984), childDiscountUsed, -1, 0);
                this.fillTableAmount(Strings.Get(1829559), this.getDataValue(Strings.Get(1823622)), -1, 0);
                this.fillTableAmount(Strings.Get(1829570), this.getDataValue(Strings.Get(1823639)), -1, 0);
                // This field is the difference between two stored data values read through
                // getDataValue.
                this.fillTableAmount(Strings.Get(1829581), this.getDataValue(Strings.Get(1823639)) - this.getDataValue(Strings.Get(1823664)), -1, 0);
                this.fillTableAmount(Strings.Get(1829592), this.getDataValue(Strings.Get(1823711)), -1, 0);
                this.fillTableAmount(Strings.Get(1829603), this.getDataValue(Strings.Get(1823742)), -1, 0);
                this.fillTableAmount(Strings.Get(1829614), this.getDataValue(Strings.Get(1823765)), -1, 0);
                this.fillTableAmount(Strings.Get(1829625), this.getDataValue(Strings.Get(1823796)), -1, 0);

                // The supplement fields go to row 1.
                if (this.mAdmitSalary.Supplement.Enabled)
                {
                    // The finish and start values use the same later-finish and earlier-start
                    // rules as the header, with -1 meaning unset.
                    if (this.mAdmitSalary.FinishSalary > this.cdpFinishSalary.Value)
                    {
                        this.fillTableRow(Strings.Get(1828995), this.mAdmitSalary.FinishSalary, 1, 0, false);
                    }
                    else
                    {
                        this.fillTableRow(Strings.Get(1828995), this.cdpFinishSalary.Value, 1, 0, false);
                    }
                    if (this.mAdmitSalary.StartSalary >= this.cndpStartSalary.Value || this.mAdmitSalary.StartSalary == -1)
                    {
                        this.fillTableRow(Strings.Get(1829006), this.cndpStartSalary.Value, 1, 0, false);
                    }
                    else
                    {
                        this.fillTableRow(Strings.Get(1829006), this.mAdmitSalary.StartSalary, 1, 0, false);
                    }
                    string supplementMark = Strings.Get(52056);
                    if ((this.mAdmitSalary.SalaryInfo.Employment != null) && this.mAdmitSalary.SalaryInfo.Employment.IsSpecial)
                    {
                        supplementMark = Strings.Get(1582929);
                    }
                    this.fillTableRow(Strings.Get(1829017), supplementMark, 1, 0, false);
                    this.fillTableRow(Strings.Get(1829028), this.mAdmitSalary.Supplement.Kind, 1, 0, false);
                    this.fillTableRow(Strings.Get(1829039), (this.mAdmitSalary.FinishSalary % 1000000).ToString(Strings.Get(1827173)), 1, 0, false);
                    this.fillTableRow(Strings.Get(1829050), this.mAdmitSalary.SerialNo.PadLeft(3, '0'), 1, 0, false);
                    // The extra field is written only when PreviousEmployer equals this specific
                    // key.
                    if (this.mAdmitSalary.PreviousEmployer == Strings.Get(1829061))
                    {
                        this.fillTableRow(Strings.Get(1829070), Strings.Get(1829081), 1, 0, false);
                    }
                    this.fillTableAmount(Strings.Get(1829090), this.mAdmitSalary.SupplementBase, 1, 0);
                    // The credit is written only when it is non-zero.
                    if (this.mAdmitSalary.SupplementCredit != 0m)
                    {
                        this.fillTableAmount(Strings.Get(1829101), this.mAdmitSalary.SupplementCredit, 1, 0);
                    }
                    // Three layouts are possible. A supplement kind equal to that job-code key
                    // writes the base and amount 1. Simplified supplements write the base and
                    // amounts 1 + 2. Every other supplement writes the total of amounts 1, 2 and 3
                    // and then each amount separately.
                    if (this.mAdmitSalary.Supplement.Kind == Strings.Get(1828622))
                    {
                        this.fillTableAmount(Strings.Get(1829112), this.mAdmitSalary.SupplementBase, 1, 0);
                        this.fillTableAmount(Strings.Get(1829123), this.mAdmitSalary.SupplementAmount1, 1, 0);
                    }
                    else if (this.mAdmitSalary.Supplement.Simplified)
                    {
                        this.fillTableAmount(Strings.Get(1829134), this.mAdmitSalary.SupplementBase, 1, 0);
                        this.fillTableAmount(Strings.Get(1829145), this.mAdmitSalary.SupplementAmount1 + this.mAdmitSalary.SupplementAmount2, 1, 0);
                    }
                    else
                    {
                        this.fillTableAmount(Strings.Get(1829156), this.mAdmitSalary.SupplementBase, 1, 0);
                        this.fillTableAmount(Strings.Get(1829167), this.mAdmitSalary.SupplementAmount1 + this.mAdmitSalary.SupplementAmount2 + this.mAdmitSalary.SupplementAmount3, 1, 0);
                        this.fillTableAmount(Strings.Get(1829178), this.mAdmitSalary.SupplementAmount1, 1, 0);
                        this.fillTableAmount(Strings.Get(1829189), this.mAdmitSalary.SupplementAmount3, 1, 0);
                        this.fillTableAmount(Strings.Get(1829200), this.mAdmitSalary.SupplementAmount2, 1, 0);
                    }
                }

                int memberIndex = 0;
                // Member pages are written only when the family-discount statement is non-zero and
                // a child discount exists. Otherwise the member pages counted in the header get no
                // member fields.
                if (((int)this.mAdmitSalary.SalaryInfo.FamilyDiscount.Statement != 0) && this.mAdmitSalary.SalaryInfo.FamilyDiscount.HasChildDiscount)
                {
                    foreach (SalaryAdmitStruct.SalaryAdmStruct member in members)
                    {
                        // Each member goes to page index / 3 + 1 in slot index % 3, and the slot
                        // picks the key set. Index 4 lands on page 2, slot 1.
                        int page = (memberIndex / 3) + 1;
                        if (memberIndex % 3 == 0)
                        {
                            this.fillTableRow(Strings.Get(1827431), member.Name, page, 0, false);
                            this.fillTableRow(Strings.Get(1827442), member.TaxId, page, 0, false);
                            this.fillTableRow(Strings.Get(1827585), member.BirthDate, page, 0, false);
                            this.fillTableRow(Strings.Get(1827596), member.Relation, page, 0, false);
                        }
                        if (memberIndex % 3 == 1)
                        {
                            this.fillTableRow(Strings.Get(1827607), member.Name, page, 0, false);
                            this.fillTableRow(Strings.Get(1827618), member.TaxId, page, 0, false);
                            this.fillTableRow(Strings.Get(1827761), member.BirthDate, page, 0, false);
                            this.fillTableRow(Strings.Get(1827772), member.Relation, page, 0, false);
                        }
                        if (memberIndex % 3 == 2)
                        {
                            this.fillTableRow(Strings.Get(1827783), member.Name, page, 0, false);
                            this.fillTableRow(Strings.Get(1827794), member.TaxId, page, 0, false);
                            this.fillTableRow(Strings.Get(1827937), member.BirthDate, page, 0, false);
                            this.fillTableRow(Strings.Get(1827948), member.Relation, page, 0, false);
                        }
                        memberIndex++;
                    }
                    // The statement is written as its integer value to row 1. The partner's name,
                    // tax id and discount amount are added only for a split statement.
                    if (this.mAdmitSalary.SalaryInfo.FamilyDiscount.Statement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc)
                    {
                        this.fillTableRow(Strings.Get(1827959), (int)this.mAdmitSalary.SalaryInfo.FamilyDiscount.Statement, 1, 0, false);
                        if (this.mAdmitSalary.SalaryInfo.FamilyDiscount.Statement == SysEnums.seFamilyDiscountStatement.fdatsWithSplit)
                        {
                            this.fillTableRow(Strings.Get(1827970), this.mAdmitSalary.SalaryInfo.FamilyDiscount.PartnerName, 1, 0, false);
                            this.fillTableRow(Strings.Get(1827981), this.mAdmitSalary.SalaryInfo.FamilyDiscount.PartnerTaxId, 1, 0, false);
                            this.fillTableRow(Strings.Get(1827992), this.mAdmitSalary.DiscountAmount, 1, 0, false);
                        }
                    }
                }
                // The IsActive flag of the main record is written once for each row from 1 to
                // SalArr.Count.
                for (int i = 0; i < this.SalArr.Count; i++)
                {
                    this.fillTableRow(Strings.Get(1829211), this.mAdmitSalary.SalaryInfo.FamilyDiscount.IsActive, i + 1, 0, false);
                }
                if (this.mAdmitSalary.SalaryInfo.FamilyDiscount.HasFamilyDiscount)
                {
                    // Without-split maps to 1 and with-split to 2. When there is no family
                    // discount, no value is written.
                    switch (this.mAdmitSalary.SalaryInfo.FamilyDiscount.SplitStatement)
                    {
                        case SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                            this.fillTableRow(Strings.Get(1828003), 1, -1, 0, false);
                            break;
                        case SysEnums.seFamilyDiscountStatement.fdatsWithSplit:
                            this.fillTableRow(Strings.Get(1828003), 2, -1, 0, false);
                            break;
                        case SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                            break;
                    }
                    // Find returns null when no member matches IsSpouse2, and then the partner
                    // fields are skipped.
                    SalaryAdmitStruct.SalaryAdmStruct partner = this.mAdmitSalary.SalaryInfo.FamilyDiscount.Members.Find(IsSpouse2);
                    if (partner != null)
                    {
                        this.fillTableRow(Strings.Get(1828014), partner.Name, -1, 0, false);
                        this.fillTableRow(Strings.Get(1828025), partner.TaxId, -1, 0, false);
                    }
                }
            }

            // deductionIndex restarts for each record, whose deductions go to its own row. The key
            // table holds 13 slots, and a 14th qualifying entry of one record makes the indexing
            // throw.
            int deductionIndex = 0;
            string[][] deductionKeys = new string[][]
            {
                new string[] { Strings.Get(1828036), Strings.Get(1828047), Strings.Get(1828058) },
                new string[] { Strings.Get(1828069), Strings.Get(1828080), Strings.Get(1828091) },
                new string[] { Strings.Get(1828102), Strings.Get(1828113), Strings.Get(1828124) },
                new string[] { Strings.Get(1828135), Strings.Get(1828146), Strings.Get(1828157) },
                new string[] { Strings.Get(1828168), Strings.Get(1828179), Strings.Get(1828190) },
                new string[] { Strings.Get(1828201), Strings.Get(1828212), Strings.Get(1828223) },
                new string[] { Strings.Get(1828234), Strings.Get(1828245), Strings.Get(1828256) },
                new string[] { Strings.Get(1828267), Strings.Get(1828278), Strings.Get(1828289) },
                new string[] { Strings.Get(1828300), Strings.Get(1828311), Strings.Get(1828322) },
                new string[] { Strings.Get(1828333), Strings.Get(1828344), Strings.Get(1828355) },
                new string[] { Strings.Get(1828366), Strings.Get(1828377), Strings.Get(1828388) },
                new string[] { Strings.Get(1828399), Strings.Get(1828410), Strings.Get(1828421) },
                new string[] { Strings.Get(1828432), Strings.Get(1828443), Strings.Get(1828454) }
            };
            for (int i = 0; i < this.SalArr.Count; i++)
            {
                fromDate = -1;
                toDate = -1;
                int deductionRow = -1;
                salary = null;
                mark = "";
                this.getSalaryRowInfo(i, out fromDate, out toDate, out deductionRow, out salary, out mark);
                deductionIndex = 0;
                // This loop reads the current record's deduction list, so each qualifying
                // deduction is written with row i+1.
                foreach (SalaryAdmitStruct.DeductionItem deduction in salary.SalaryInfo.Deductions)
                {
                    // Only deductions with both a start and an end set (neither is -1) take a key
                    // slot.
                    if ((deduction.Start != -1) && (deduction.End != -1))
                    {
                        this.fillTableRow(deductionKeys[deductionIndex][0], deduction.Name, i + 1, 0, false);
                        this.fillTableRow(deductionKeys[deductionIndex][1], deduction.Start, i + 1, 0, false);
                        this.fillTableRow(deductionKeys[deductionIndex][2], deduction.End, i + 1, 0, false);
                        deductionIndex++;
                    }
                }
            }
            // This step must follow every fill call. The current number of lines is appended to
            // entry 1, and the page count to entry 2. Both entries must already exist, or the
            // indexing throws.
            this.mErrorStrings[1] = this.mErrorStrings[1] + this.mErrorStrings.Count;
            this.mErrorStrings[2] = this.mErrorStrings[2] + pageCount;
            // The false argument overwrites the file rather than appending. Encoding.Default is
            // the system's default encoding.
            StreamWriter writer = new StreamWriter(fileName, false, Encoding.Default);
            // Lines are joined with the platform newline, so the file has no trailing newline
            // after its last line.
            writer.Write(string.Join(Environment.NewLine, this.mErrorStrings));
            writer.Close();
            return fileName;
        }
    }
}
