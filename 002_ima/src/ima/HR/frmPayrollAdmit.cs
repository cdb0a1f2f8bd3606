/*
 * Builds one CSV export from a single payroll grid row, using the row's cells, a declaration
 * loaded for that row's keys and the form's period pickers. Every value passes through setRecord
 * or addLine, which build up the shared csv list. A header block comes first. Then the code writes
 * either absence rows, when the sick pay sheet has items, or a full tax sheet section with site
 * codes, contributions and dependents, and the code item rows come last. Repeating rows are split
 * into numbered pages with a fixed number of slots per page. Only after all records are written
 * does the code patch the line and page totals into placeholder lines near the top and write the
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Utils.Definitions;

namespace ima.HR
{
    public partial class frmPayrollAdmit : Repository.frmChildBase
    {
        /// <summary>
        /// Returns the full path of the CSV it writes under the application's reports folder, named
        /// after InnerReportID. The method depends on the form's csv list, declaration, periodFrom
        /// and periodTo, and the setRecord, addLine, formatCode, formatDate, IsSupportedPerson and
        /// IsSpouse helpers.
        /// </summary>
        private string exportPayrollNAV(DataGridViewRow dr, int InnerReportID)
        {
            // The file name comes only from InnerReportID, so a second export with the same ID
            // replaces the first one's file.
            string csvFile = Application.StartupPath + "\\reports\\" + InnerReportID + ".csv";
            if (File.Exists(csvFile))
                File.Delete(csvFile);

            TDataSetStruct AWageSlip = getWageSlip();

            DataGridViewCellCollection dc = dr.Cells;

            // rec counts the pages the export needs: family discount pages plus absence pages, or
            // the three increments in the tax sheet branch. It is appended to the placeholder line
            // at index 2 at the end.
            int rec = 0;
            // The list is replaced on each call, so records from an earlier export never carry
            // over into this one.
            csv = new List<string>();
            // Cells whose value GetObjValInt cannot use as an int are passed as -1 for that key.
            declaration.Load(FinFunc.GetObjValInt(dc["Evi"].Value, -1), FinFunc.GetObjValInt(dc["Ho"].Value, -1), FinFunc.GetObjValInt(dc["BranchID"].Value, -1));
            // The flag stays "0" when there is no Representative sheet or it is inactive.
            string taxTableFlag = "0";
            if (declaration.Sheets.Representative != null)
            {
                if (declaration.Sheets.Representative.IsActive)
                    taxTableFlag = "1";
            }
            setRecord("'Recording type:,", "'TR", -1, 0, false);
            addLine("'Record count,");
            addLine("'Page ID,");
            // Writes the later of the declaration's start and the form's start, so the exported
            // period never begins before the declaration does.
            if (declaration.FromDate > periodFrom.Value) setRecord("'Period from:,", declaration.FromDate, -1, 0, false); else setRecord("'Period from:,", periodFrom.Value, -1, 0, false);
            // Writes the earlier of the two ends, but a declaration ToDate of -1 is never chosen.
            // In that case periodTo is written.
            if (declaration.ToDate < periodTo.Value && declaration.ToDate != -1) setRecord("'Period to:,", declaration.ToDate, -1, 0, false); else setRecord("'Period to:,", periodTo.Value, -1, 0, false);
            // Only the "HU-" text is removed from the financial code. For example, "HU-123" is
            // written as "123".
            setRecord("'Company ID:,", GV.gv.Company.FinancialCode.Replace("HU-", ""), -1, 0, false);
            setRecord("'Company Name:,", GV.gv.Company.Name, -1, 0, false);
            // Only members passing IsSupportedPerson are listed. The same list drives both the page
            // count here and the dependent rows in the main sheet branch.
            var SourcesList = declaration.Sheets.FamilyDiscount.Members.FindAll(IsSupportedPerson);
            if (SourcesList != null && SourcesList.Count > 0)
            {
                // Gives the page count for three dependents per page, rounded up: 1 to 3 members
                // give 1 page, 4 give 2 and 7 give 3. The same number is added to rec on the next
                // line.
                setRecord("'Family discount pages,", "'" + ((SourcesList.Count - 1) / 3 + 1), -1, 0, false);
                rec += (SourcesList.Count - 1) / 3 + 1;
            }
            setRecord("'batch id,", dc["InnerReportID"].Value + "/", -1, 0, false);
            setRecord("'Declaration,", dc["DeclarationNumber"].Value, -1, 0, false);
            // The payment date record is skipped entirely when the cell gives 0. The slip date
            // below is always written.
            if (FinFunc.GetObjValInt(dc["PAYMent"].Value, 0) != 0)
                setRecord("'Payment Date,", dc["PAYMent"].Value, -1, 0, false);
            setRecord("'Slip Date,", dc["PAYDay"].Value, -1, 0, false);
            setRecord("'Pay Period,", dc["Tol"].Value, -1, 0, false);
            setRecord("'Pay Period,", dc["Ig"].Value, -1, 0, false);
            setRecord("'Start Date,", dc["StartDate"].Value, -1, 0, false);
            setRecord("'Net Pay,", dc["NetTotal"].Value, -1, 0, false);
            setRecord("'Tax Pay1,", dc["NetTotal1"].Value, -1, 0, false);
            setRecord("'Deductions,", dc["Levonasok"].Value, -1, 0, false);
            setRecord("'Employer cost,", dc["Munkaltatokoltsege"].Value, -1, 0, false);
            setRecord("'Manual Deduction Amt,", dc["Kezi_leveon"].Value, -1, 0, false);
            setRecord("'Employee count,", dc["EmployeeCount"].Value, -1, 0, false);
            setRecord("'Manual Payment Amt,", dc["ManualPayment"].Value, -1, 0, false);
            var absences = declaration.Sheets.SickPay.Items;
            // With sick pay items present, only the absence pages are written here. Without them,
            // the else branch writes the whole tax sheet section. The code item rows after both
            // branches are written in either case.
            if (absences.Count > 0)
            {
                // Gives the page count for sixteen absence slots per page, rounded up from the
                // total item count: 16 items give 1 page and 17 give 2.
                setRecord("'Total lines Tax table,", "'" + ((absences.Count - 1) / 16 + 1), -1, 0, false);
                rec += (absences.Count - 1) / 16 + 1;
                setRecord("'Tax table ID,", taxTableFlag, -1, 0, false);
                int num = 0;
                // Holds the label rows for slots 1 to 16. Slot num % 16 picks the row, so the
                // seventeenth written absence reuses slot 1's labels on page 2.
                string[][] loop = new string[16][];
                loop[0] = new string[] { "'Absence 1 code,", "'Absence 1 from,", "'Absence 1 to,", "'Absence 1 amount,", "'Absence 1 type," };
                loop[1] = new string[] { "'Absence 2 code,", "'Absence 2 from,", "'Absence 2 to,", "'Absence 2 amount,", "'Absence 2 type," };
                loop[2] = new string[] { "'Absence 3 code,", "'Absence 3 from,", "'Absence 3 to,", "'Absence 3 amount,", "'Absence 3 type," };
                loop[3] = new string[] { "'Absence 4 code,", "'Absence 4 from,", "'Absence 4 to,", "'Absence 4 amount,", "'Absence 4 type," };
                loop[4] = new string[] { "'Absence 5 code,", "'Absence 5 from,", "'Absence 5 to,", "'Absence 5 amount,", "'Absence 5 type," };
                loop[5] = new string[] { "'Absence 6 code,", "'Absence 6 from,", "'Absence 6 to,", "'Absence 6 amount,", "'Absence 6 type," };
                loop[6] = new string[] { "'Absence 7 code,", "'Absence 7 from,", "'Absence 7 to,", "'Absence 7 amount,", "'Absence 7 type," };
                loop[7] = new string[] { "'Absence 8 code,", "'Absence 8 from,", "'Absence 8 to,", "'Absence 8 amount,", "'Absence 8 type," };
                loop[8] = new string[] { "'Absence 9 code,", "'Absence 9 from,", "'Absence 9 to,", "'Absence 9 amount,", "'Absence 9 type," };
                loop[9] = new string[] { "'Absence 10 code,", "'Absence 10 from,", "'Absence 10 to,", "'Absence 10 amount,", "'Absence 10 type," };
                loop[10] = new string[] { "'Absence 11 code,", "'Absence 11 from,", "'Absence 11 to,", "'Absence 11 amount,", "'Absence 11 type," };
                loop[11] = new string[] { "'Absence 12 code,", "'Absence 12 from,", "'Absence 12 to,", "'Absence 12 amount,", "'Absence 12 type," };
                loop[12] = new string[] { "'Absence 13 code,", "'Absence 13 from,", "'Absence 13 to,", "'Absence 13 amount,", "'Absence 13 type," };
                loop[13] = new string[] { "'Absence 14 code,", "'Absence 14 from,", "'Absence 14 to,", "'Absence 14 amount,", "'Absence 14 type," };
                loop[14] = new string[] { "'Absence 15 code,", "'Absence 15 from,", "'Absence 15 to,", "'Absence 15 amount,", "'Absence 15 type," };
                loop[15] = new string[] { "'Absence 16 code,", "'Absence 16 from,", "'Absence 16 to,", "'Absence 16 amount,", "'Absence 16 type," };
                foreach (var absence in absences)
                {
                    // Absences with zero days are skipped. num advances only for written rows, so
                    // slots are filled without gaps.
                    if (absence.Days != 0)
                    {
                        // Page numbers start at 1. num 0 to 15 go to page 1 and num 16 to page 2.
                        int poi = num / 16 + 1;
                        setRecord(loop[num % 16][0], formatCode(absence.Code), poi, 0, false);
                        setRecord(loop[num % 16][1], formatDate(absence.StartDate), poi, 0, false);
                        // The end date is inclusive. The start is converted to a date, Days - 1
                        // days are added, and the result is converted back, so a 3-day absence
                        // ends two days after its start.
                        setRecord(loop[num % 16][2], formatDate(global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(absence.StartDate).AddDays(absence.Days - 1))), poi, 0, false);
                        // The amount written is the daily amount times the number of days, for
                        // example 3 days at 100 gives 300.
                        setRecord(loop[num % 16][3], absence.DailyAmount * absence.Days, poi, 0, false);
                        setRecord(loop[num % 16][4], absence.Type, poi, 0, false);
                        num++;
                    }
                }
            }
            else
            {
                // Each ++rec increments before use, so rec grows by three across these lines. If
                // rec was 2 from family pages, the label gets 3, the value 4 and the next record
                // 5.
                string a = "Tax Sheet Load," + (++rec);
                setRecord(a, "'Tax Sheet Load," + (++rec), -1, 0, false);
                setRecord("'Tax Sheet,", "'" + (++rec), -1, 0, false);
                setRecord("'Employee ID,", declaration.EmployeeId, -1, 0, false);
                // From here on, the third argument 1 places records on the first tax sheet page.
                // The second sheet block below uses 2 for the same labels.
                setRecord("'Period from,", periodFrom.Value, 1, 0, false);
                setRecord("'Period to,", periodTo.Value, 1, 0, false);
                setRecord("'Tax table ID,", taxTableFlag, 1, 0, false);
                // The tax number record is written only when a Representative sheet exists,
                // matching how the tax table flag was set.
                if (declaration.Sheets.Representative != null)
                    setRecord("'Tax number,", declaration.Sheets.Representative.TaxNumber, 1, 0, false);
                string paramVal = "'";
                // Keeps the last six decimal digits of FromDate, for example 12345678 becomes
                // 345678. It is written with a label that is just an apostrophe.
                int val = declaration.FromDate % 1000000;
                setRecord(paramVal, val.ToString("0"), 1, 0, false);
                // Pads the site code to at least three characters with leading zeros, so "7"
                // becomes "007". Longer codes stay unchanged.
                setRecord("'Site code,", declaration.SiteCode.PadLeft(3, '0'), 1, 0, false);
                // The other code and its date range are written only when OtherCode has text. The
                // range is clamped the same way as the header period.
                if (!string.IsNullOrEmpty(declaration.OtherCode))
                {
                    setRecord("'Other code,", declaration.OtherCode, 1, 0, false);
                    if (declaration.FromDate > periodFrom.Value) setRecord("'Other code from,", declaration.FromDate, -1, 0, false); else setRecord("'Other code from,", periodFrom.Value, 1, 0, false);
                    if (declaration.ToDate < periodTo.Value && declaration.ToDate != -1) setRecord("'Other code to,", declaration.ToDate, 1, 0, false); else setRecord("'Other code to,", periodTo.Value, 1, 0, false);
                }
                // The second sheet repeats the first sheet's period, flag and clamped ranges but
                // takes its tax number, site code and other code from the Second* fields.
                if (declaration.HasSecondSheet)
                {
                    setRecord("'Period from,", periodFrom.Value, 2, 0, false);
                    setRecord("'Period to,", periodTo.Value, 2, 0, false);
                    setRecord("'Tax table ID,", taxTableFlag, 2, 0, false);
                    setRecord("'Tax number,", declaration.SecondTaxNumber, 2, 0, false);
                    string secondParamVal = "'";
                    val = declaration.FromDate % 1000000;
                    setRecord(secondParamVal, val.ToString("0"), 2, 0, false);
                    setRecord("'Site code,", declaration.SecondSiteCode.PadLeft(3, '0'), 2, 0, false);
                    if (!string.IsNullOrEmpty(declaration.SecondOtherCode))
                    {
                        setRecord("'Other code,", declaration.SecondOtherCode, 2, 0, false);
                        if (declaration.FromDate > periodFrom.Value) setRecord("'Other code from,", declaration.FromDate, -1, 0, false); else setRecord("'Other code from,", periodFrom.Value, 2, 0, false);
                        if (declaration.ToDate < periodTo.Value && declaration.ToDate != -1) setRecord("'Other code to,", declaration.ToDate, 2, 0, false); else setRecord("'Other code to,", periodTo.Value, 2, 0, false);
                    }
                }
                // IsInternal chooses between the external and internal label sets. In both cases
                // the value is DailyRate multiplied by 5, and the same date clamping follows.
                if (!declaration.Sheets.SickPay.IsInternal)
                {
                    setRecord("'Daily rate,", declaration.Sheets.SickPay.DailyRate * 5m, 1, 0, false);
                    if (declaration.FromDate > periodFrom.Value) setRecord("'Daily rate from,", declaration.FromDate, -1, 0, false); else setRecord("'Daily rate from,", periodFrom.Value, 1, 0, false);
                    if (declaration.ToDate < periodTo.Value && declaration.ToDate != -1) setRecord("'Daily rate to,", declaration.ToDate, 1, 0, false); else setRecord("'Daily rate to,", periodTo.Value, 1, 0, false);
                }
                else
                {
                    setRecord("'Internal daily rate,", declaration.Sheets.SickPay.DailyRate * 5m, 1, 0, false);
                    if (declaration.FromDate > periodFrom.Value) setRecord("'Internal daily rate from,", declaration.FromDate, -1, 0, false); else setRecord("'Internal daily rate from,", periodFrom.Value, 1, 0, false);
                    if (declaration.ToDate < periodTo.Value && declaration.ToDate != -1) setRecord("'Internal daily rate to,", declaration.ToDate, 1, 0, false); else setRecord("'Internal daily rate to,", periodTo.Value, 1, 0, false);
                }
                // Part time amount is always written. It is the declaration's amount only when
                // PartTimeHours is positive, and 0 otherwise.
                if (declaration.PartTimeHours > 0m) setRecord("'Part time amount,", declaration.PartTimeAmount, -1, 0, false); else setRecord("'Part time amount,", 0, -1, 0, false);
                setRecord("'Total income,", declaration.TotalIncome, -1, 0, false);
                setRecord("'Tax base,", declaration.TaxBase, 1, 0, false);
                setRecord("'Tax advance,", declaration.TaxAdvance, 1, 0, false);
                setRecord("'Pension contribution,", declaration.PensionContribution, 1, 0, false);
                setRecord("'Health contribution,", declaration.HealthContribution, 1, 0, false);
                setRecord("'Labour contribution,", declaration.LabourContribution, 1, 0, false);
                setRecord("'Cash health contribution,", declaration.CashHealthContribution, 1, 0, false);
                // Only the label changes with the representative flag. The value is SocialTax
                // either way.
                if (taxTableFlag == "1") setRecord("'Social tax (representative),", declaration.SocialTax, 1, 0, false); else setRecord("'Social tax,", declaration.SocialTax, 1, 0, false);
                setRecord("'Tax due,", declaration.TaxDue, 1, 0, false);
                // These two contribution records are left out for companies whose tax type is
                // cttKIVA.
                if (declaration.Sheets.CompanyTaxType != SysEnums.seCompanyTaxType.cttKIVA)
                {
                    setRecord("'Social contribution tax,", declaration.SocialContributionTax, 1, 0, false);
                    setRecord("'Vocational contribution,", declaration.VocationalContribution, 1, 0, false);
                }
                int num3 = 0;
                // Dependent rows and the statement records are skipped when the statement is
                // fdatsNoFamDisc. The page count for them was still added to rec in the header.
                if (declaration.Sheets.FamilyDiscount.Statement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc)
                {
                    foreach (var FF in SourcesList)
                    {
                        // Three dependents share a page, and num3 % 3 picks the slot. The fifth
                        // member (num3 = 4) lands on page 2 in slot 2.
                        int num4 = num3 / 3 + 1;
                        if (num3 % 3 == 0)
                        {
                            setRecord("'Dependent 1 name,", FF.Name, num4, 0, false);
                            setRecord("'Dependent 1 tax ID,", FF.TaxId, num4, 0, false);
                            setRecord("'Dependent 1 relation,", FF.Relation, num4, 0, false);
                            setRecord("'Dependent 1 birth date,", FF.BirthDate, num4, 0, false);
                            setRecord("'Dependent 1 month 1,", FF.Month1, num4, 0, false);
                            setRecord("'Dependent 1 month 2,", FF.Month2, num4, 0, false);
                            setRecord("'Dependent 1 month 3,", FF.Month3, num4, 0, false);
                            setRecord("'Dependent 1 month 4,", FF.Month4, num4, 0, false);
                            setRecord("'Dependent 1 month 5,", FF.Month5, num4, 0, false);
                            setRecord("'Dependent 1 month 6,", FF.Month6, num4, 0, false);
                            setRecord("'Dependent 1 month 7,", FF.Month7, num4, 0, false);
                            setRecord("'Dependent 1 month 8,", FF.Month8, num4, 0, false);
                            setRecord("'Dependent 1 month 9,", FF.Month9, num4, 0, false);
                            setRecord("'Dependent 1 month 10,", FF.Month10, num4, 0, false);
                            setRecord("'Dependent 1 month 11,", FF.Month11, num4, 0, false);
                            setRecord("'Dependent 1 month 12,", FF.Month12, num4, 0, false);
                        }
                        if (num3 % 3 == 1)
                        {
                            setRecord("'Dependent 2 name,", FF.Name, num4, 0, false);
                            setRecord("'Dependent 2 tax ID,", FF.TaxId, num4, 0, false);
                            setRecord("'Dependent 2 relation,", FF.Relation, num4, 0, false);
                            setRecord("'Dependent 2 birth date,", FF.BirthDate, num4, 0, false);
                            setRecord("'Dependent 2 month 1,", FF.Month1, num4, 0, false);
                            setRecord("'Dependent 2 month 2,", FF.Month2, num4, 0, false);
                            setRecord("'Dependent 2 month 3,", FF.Month3, num4, 0, false);
                            setRecord("'Dependent 2 month 4,", FF.Month4, num4, 0, false);
                            setRecord("'Dependent 2 month 5,", FF.Month5, num4, 0, false);
                            setRecord("'Dependent 2 month 6,", FF.Month6, num4, 0, false);
                            setRecord("'Dependent 2 month 7,", FF.Month7, num4, 0, false);
                            setRecord("'Dependent 2 month 8,", FF.Month8, num4, 0, false);
                            setRecord("'Dependent 2 month 9,", FF.Month9, num4, 0, false);
                            setRecord("'Dependent 2 month 10,", FF.Month10, num4, 0, false);
                            setRecord("'Dependent 2 month 11,", FF.Month11, num4, 0, false);
                            setRecord("'Dependent 2 month 12,", FF.Month12, num4, 0, false);
                        }
                        if (num3 % 3 == 2)
                        {
                            setRecord("'Dependent 3 name,", FF.Name, num4, 0, false);
                            setRecord("'Dependent 3 tax ID,", FF.TaxId, num4, 0, false);
                            setRecord("'Dependent 3 relation,", FF.Relation, num4, 0, false);
                            setRecord("'Dependent 3 birth date,", FF.BirthDate, num4, 0, false);
                            setRecord("'Dependent 3 month 1,", FF.Month1, num4, 0, false);
                            setRecord("'Dependent 3 month 2,", FF.Month2, num4, 0, false);
                            setRecord("'Dependent 3 month 3,", FF.Month3, num4, 0, false);
                            setRecord("'Dependent 3 month 4,", FF.Month4, num4, 0, false);
                            setRecord("'Dependent 3 month 5,", FF.Month5, num4, 0, false);
                            setRecord("'Dependent 3 month 6,", FF.Month6, num4, 0, false);
                            setRecord("'Dependent 3 month 7,", FF.Month7, num4, 0, false);
                            setRecord("'Dependent 3 month 8,", FF.Month8, num4, 0, false);
                            setRecord("'Dependent 3 month 9,", FF.Month9, num4, 0, false);
                            setRecord("'Dependent 3 month 10,", FF.Month10, num4, 0, false);
                            setRecord("'Dependent 3 month 11,", FF.Month11, num4, 0, false);
                            setRecord("'Dependent 3 month 12,", FF.Month12, num4, 0, false);
                        }
                        num3++;
                    }
                    // The statement and split partner lines are written once, on page 1.
                    setRecord("'Family discount statement,", (int)declaration.Sheets.FamilyDiscount.Statement, 1, 0, false);
                    // Partner name, tax ID and the family discount amount are written only for the
                    // split statement.
                    if (declaration.Sheets.FamilyDiscount.Statement == SysEnums.seFamilyDiscountStatement.fdatsWithSplit)
                    {
                        setRecord("'Split partner name,", declaration.Sheets.FamilyDiscount.SplitPartnerName, 1, 0, false);
                        setRecord("'Split partner tax ID,", declaration.Sheets.FamilyDiscount.SplitPartnerTaxId, 1, 0, false);
                        setRecord("'Family discount amount,", declaration.FamilyDiscountAmount, 1, 0, false);
                    }
                }
                // The previous statement is written as 1 for without split and 2 for with split.
                // Nothing is written for fdatsNoFamDisc, and any other value also writes nothing
                // because the switch has no default.
                if (declaration.Sheets.FamilyDiscount.HasPreviousStatement)
                {
                    switch (declaration.Sheets.FamilyDiscount.PreviousStatement)
                    {
                        case SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                            setRecord("'Previous statement,", 1, -1, 0, false);
                            break;
                        case SysEnums.seFamilyDiscountStatement.fdatsWithSplit:
                            setRecord("'Previous statement,", 2, -1, 0, false);
                            break;
                        case SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                            break;
                    }
                    // Find returns null when no member passes IsSpouse, and then no partner
                    // records are written.
                    var partner = declaration.Sheets.FamilyDiscount.Members.Find(IsSpouse);
                    if (partner != null)
                    {
                        setRecord("'Partner name,", partner.Name, -1, 0, false);
                        setRecord("'Partner tax ID,", partner.TaxId, -1, 0, false);
                    }
                }
            }
            int itemNo = 0;
            // Thirteen code item slots fit on a page. The page is itemNo / 13 + 1 and the slot is
            // itemNo % 13, so the fourteenth written item opens page 2 in slot 1.
            string[][] itemLabels = new string[13][];
            itemLabels[0] = new string[] { "'Item 1 code,", "'Item 1 quantity,", "'Item 1 amount," };
            itemLabels[1] = new string[] { "'Item 2 code,", "'Item 2 quantity,", "'Item 2 amount," };
            itemLabels[2] = new string[] { "'Item 3 code,", "'Item 3 quantity,", "'Item 3 amount," };
            itemLabels[3] = new string[] { "'Item 4 code,", "'Item 4 quantity,", "'Item 4 amount," };
            itemLabels[4] = new string[] { "'Item 5 code,", "'Item 5 quantity,", "'Item 5 amount," };
            itemLabels[5] = new string[] { "'Item 6 code,", "'Item 6 quantity,", "'Item 6 amount," };
            itemLabels[6] = new string[] { "'Item 7 code,", "'Item 7 quantity,", "'Item 7 amount," };
            itemLabels[7] = new string[] { "'Item 8 code,", "'Item 8 quantity,", "'Item 8 amount," };
            itemLabels[8] = new string[] { "'Item 9 code,", "'Item 9 quantity,", "'Item 9 amount," };
            itemLabels[9] = new string[] { "'Item 10 code,", "'Item 10 quantity,", "'Item 10 amount," };
            itemLabels[10] = new string[] { "'Item 11 code,", "'Item 11 quantity,", "'Item 11 amount," };
            itemLabels[11] = new string[] { "'Item 12 code,", "'Item 12 quantity,", "'Item 12 amount," };
            itemLabels[12] = new string[] { "'Item 13 code,", "'Item 13 quantity,", "'Item 13 amount," };
            foreach (var item in declaration.Sheets.CodeItems)
            {
                // Items whose quantity or amount is -1 are skipped without using up a slot.
                if (item.Quantity != -1 && item.Amount != -1)
                {
                    int page = itemNo / 13 + 1;
                    setRecord(itemLabels[itemNo % 13][0], item.Code, page, 0, false);
                    setRecord(itemLabels[itemNo % 13][1], item.Quantity, page, 0, false);
                    setRecord(itemLabels[itemNo % 13][2], item.Amount, page, 0, false);
                    itemNo++;
                }
            }
            FileInfo fInfo = new FileInfo(csvFile);

            // Both totals are known only once every record is written, so this patching has to
            // happen last. It assumes index 1 and 2 are the two addLine placeholders, which holds
            // only if the first setRecord call added exactly one entry. Index 1 gets the total
            // number of lines and index 2 the page tally rec.
            csv[1] += csv.Count;
            csv[2] += rec;
            // Passing false overwrites any existing file. The text uses Encoding.Default, and
            // lines are joined with Environment.NewLine, so the file has no trailing newline.
            StreamWriter sw = new StreamWriter(csvFile, false, Encoding.Default);
            sw.Write(string.Join(Environment.NewLine, csv));
            sw.Close();
            // The caller receives the path just written, built the same way as at the start of the
            // method.
            return csvFile;
        }
    }
}
