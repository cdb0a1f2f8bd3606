/*
 * Computes payroll tax bases from one tax definition row and a table of payroll rows, rounded to
 * whole thousands. GetRoundedTaxBase and GetTaxBaseRoundingRemainder follow the same path: read
 * the tax type, employee type, mode and override settings from the tax row, sum chosen payroll
 * columns per row, add the caller's extra amounts for some tax types, and finally let the override
 * settings replace the base. Because the two methods repeat the same column choices, a change to
 * one must be made in the other, or the remainder will no longer match the rounded base.
 * FindSelectedRowValue is a separate lookup over a grid's selected rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Export;
using FastReport.Export.Pdf;
using FastReport.Utils;
using FastReport.Preview;
using System.Xml.Xsl;
using System.Security.Cryptography;


using ima;
using static ima.SysEnums;

using Utils;
using pComponents;
using static ima.FinFunc;

namespace A
{
    internal partial class EDUtilFunctions
    {
        
        /// <summary>
        /// Returns the rounded base and gives the unrounded sum through taxBase. Most tax types
        /// round each payroll row to thousands and add the results. SZJA in its second mode, EHO
        /// and SocContrib instead add the extra amounts and round the total once, so per-row
        /// rounding is lost for them. The five decimal parameters are used only in those cases and
        /// in the override branch at the end.
        /// </summary>
        internal static decimal GetRoundedTaxBase(DataRow taxRow, DataTable payrollRows, out decimal taxBase, decimal szjaBaseAddition, decimal ehoBaseAddition, decimal socContribBaseAddition, decimal szjaBaseAddition2, decimal socContribBaseAddition2)
        {
            // Both enums are cast from integer columns of the tax row, with 0 as the fallback, so
            // a missing or empty value maps to the enum member whose value is 0.
            sePayrollTaxType taxType = (sePayrollTaxType)ima.FinFunc.GetObjValInt(taxRow[StringTable.Get(4590916)], 0);
            sePayrollTaxAccountEmployeeType employeeType = (sePayrollTaxAccountEmployeeType)ima.FinFunc.GetObjValInt(taxRow[StringTable.Get(4590941)], 0);
            // overrideColumn either names a payroll column to read directly or holds one of three
            // reserved values that select the caller's extra amounts instead.
            string overrideColumn = taxRow[StringTable.Get(1824382)].ToString();
            string szjaMode = taxRow[StringTable.Get(1824347)].ToString();
            bool useOverrideColumn = Utils.gf.GetBoolVal(taxRow[StringTable.Get(4590899)]);
            decimal roundedTaxBase = 0;
            // The out parameter is set before the loop so it has a value even when payrollRows has
            // no rows; the method then returns 0.
            taxBase = 0;
            foreach (DataRow payrollRow in payrollRows.Rows)
            {
                decimal rowAmount = 0;
                string rowKind = payrollRow[StringTable.Get(1622682)].ToString();
                // With the override flag on and a real column name, each row's amount is read from
                // that column. The tax type and employee type are not checked on this path.
                if ((useOverrideColumn) && (((overrideColumn != StringTable.Get(1825455)) && (overrideColumn != StringTable.Get(1825498))) && (overrideColumn != StringTable.Get(1825545))))
                {
                    rowAmount = FinFunc.GetObjValDecimal(payrollRow[overrideColumn], 0, false);
                }
                else if (((employeeType == sePayrollTaxAccountEmployeeType.ptaet_SelfEmployed) && (rowKind == StringTable.Get(1832535)))
                    || ((employeeType == sePayrollTaxAccountEmployeeType.ptaet_ClosedSalary) && ((rowKind == StringTable.Get(1758806)) || (rowKind == StringTable.Get(1758907)) || (rowKind == StringTable.Get(1758968)) || (rowKind == "")))
                    || (employeeType == sePayrollTaxAccountEmployeeType.ptaet_Both)
                    || ((employeeType == sePayrollTaxAccountEmployeeType.ptaet_SimpleWorkRel) && ((rowKind == StringTable.Get(4590976)) || (rowKind == StringTable.Get(1758806)) || (rowKind == StringTable.Get(1758968)) || (rowKind == ""))))
                {
                    // Reached only when the row passes the employee-type filter above.
                    // SelfEmployed accepts one row kind, ClosedSalary and SimpleWorkRel each
                    // accept their own set plus an empty kind, and Both accepts every row. Any
                    // other employee type, and any tax type without a case, leaves rowAmount at 0,
                    // though the row still goes through the rounding below.
                    switch (taxType)
                    {
                        // Health insurance counts a row only when the flag column read here is
                        // false. NoSalaryMonthlyTax reads the same flag the other way.
                        case sePayrollTaxType.ptt_healthIns:
                            if (!Utils.gf.GetBoolVal(payrollRow[StringTable.Get(4590981)]))
                            {
                                rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588462)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588413)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588368)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591012)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591059)], 0, false);
                            }
                            break;
                        case sePayrollTaxType.ptt_PensionContrib:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588331)], 0, false);
                            break;
                        // In the first mode three columns are summed. In the second mode rowAmount
                        // is still 0, so only the one column is added; the extra amounts are added
                        // after the loop.
                        case sePayrollTaxType.ptt_SZJA:
                            if (szjaMode == StringTable.Get(1824401))
                            {
                                rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588513)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588899)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589110)], 0, false);
                            }
                            if (szjaMode == StringTable.Get(4591126))
                            {
                                rowAmount += FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588676)], 0, false);
                            }
                            break;
                        // One of these three columns is also part of the first SZJA mode's sum.
                        case sePayrollTaxType.ppt_SocContrib:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588530)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589065)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589110)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_TrainingTax:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588557)], 0, false);
                            break;
                        // The first column counts only for rows with the flag set, and the second
                        // is added for every row.
                        case sePayrollTaxType.ppt_NoSalaryMonthlyTax:
                            if (Utils.gf.GetBoolVal(payrollRow[StringTable.Get(4590981)]))
                            {
                                rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588413)], 0, false);
                            }
                            rowAmount += FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589151)], 0, false);
                            break;
                        // Two of these columns are also summed for health insurance.
                        case sePayrollTaxType.ppt_EHO:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588707)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591012)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591059)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589034)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_KATA:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588808)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_DailySalaryTax:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1810332)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_EKHO_Empl:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591133)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591160)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591193)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_EKHO_Comp:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588866)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_TrainingTax_Discount:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1825263)], 0, false);
                            break;
                    }
                }
                // taxBase collects the unrounded amounts. The per-row rounding that follows
                // affects only roundedTaxBase.
                taxBase += rowAmount;
                // Rows whose kind matches the self-employed kind are added unrounded; all other
                // rows are rounded on their own.
                if (rowKind != StringTable.Get(1832535))
                {
                    // Math.Round on decimal rounds halves to the nearest even number: 12,499 gives
                    // 12,000, 12,500 gives 12.5 → 12 → 12,000, and 13,500 gives 14,000.
                    rowAmount = Math.Round(rowAmount/1000.0M, 0) * 1000;
                }
                roundedTaxBase += rowAmount;
            }
            // For these types the per-row rounded sum is thrown away and the total, including the
            // extra amounts, is rounded once. For example, 2,400 + 2,400 per row would give 4,000
            // rounded per row, but 4,800 total rounds to 5,000.
            switch (taxType)
            {
                case sePayrollTaxType.ptt_SZJA:
                    // Only the second SZJA mode takes the extra amounts. In the first mode the
                    // per-row rounded sum stays.
                    if (szjaMode == StringTable.Get(4591126))
                    {
                        taxBase += szjaBaseAddition + szjaBaseAddition2;
                        roundedTaxBase = Math.Round(taxBase/1000.0M, 0) * 1000;
                    }
                    break;
                case sePayrollTaxType.ppt_EHO:
                    taxBase += ehoBaseAddition;
                    roundedTaxBase = Math.Round(taxBase/1000.0M, 0) * 1000;
                    break;
                case sePayrollTaxType.ppt_SocContrib:
                    taxBase += socContribBaseAddition + socContribBaseAddition2;
                    roundedTaxBase = Math.Round(taxBase / 1000.0M, 0) * 1000;
                    break;
            }
            // The override runs last, so a reserved value replaces whatever the loop and the
            // switch produced. A real column name changes nothing here except that the total is
            // rounded again as a whole.
            if (useOverrideColumn)
            {
                if (overrideColumn == StringTable.Get(1825455))
                {
                    // The three checks are independent ifs. If none matches, taxBase keeps the
                    // column sum from the loop.
                    taxBase = szjaBaseAddition;
                }
                if (overrideColumn == StringTable.Get(1825498))
                {
                    taxBase = szjaBaseAddition2;
                }
                if (overrideColumn == StringTable.Get(1825545))
                {
                    taxBase = socContribBaseAddition + socContribBaseAddition2;
                }
                // Rounding here also overrides the per-row sum: 1,400 + 1,400 from the loop gives
                // 3,000 instead of the 2,000 obtained by rounding each row.
                roundedTaxBase = Math.Round(taxBase / 1000.0M, 0) * 1000;
            }
            return roundedTaxBase;            
        }

        /// <summary>
        /// Returns how far the unrounded base lies from the whole-thousand value nearest to it.
        /// Unlike GetRoundedTaxBase, it never rounds row by row; only the final total is rounded.
        /// The result is negative when the total is rounded up.
        /// </summary>
        internal static decimal GetTaxBaseRoundingRemainder(DataRow taxRow, DataTable payrollRows, decimal szjaBaseAddition, decimal ehoBaseAddition, decimal socContribBaseAddition, decimal szjaBaseAddition2, decimal socContribBaseAddition2)
        {
            sePayrollTaxType taxType = (sePayrollTaxType)ima.FinFunc.GetObjValInt(taxRow[StringTable.Get(4590916)], 0);
            sePayrollTaxAccountEmployeeType employeeType = (sePayrollTaxAccountEmployeeType)ima.FinFunc.GetObjValInt(taxRow[StringTable.Get(4590941)], 0);
            string overrideColumn = taxRow[StringTable.Get(1824382)].ToString();
            bool useOverrideColumn = Utils.gf.GetBoolVal(taxRow[StringTable.Get(4590899)]);
            decimal taxBase = 0;
            string szjaMode = taxRow[StringTable.Get(1824347)].ToString();
            foreach (DataRow payrollRow in payrollRows.Rows) 
            {
                decimal rowAmount = 0;
                string rowKind = payrollRow[StringTable.Get(1622682)].ToString();
                // Same override test as in GetRoundedTaxBase: a real column name bypasses the
                // employee and tax-type selection.
                if ((useOverrideColumn) && (((overrideColumn != StringTable.Get(1825455)) && (overrideColumn != StringTable.Get(1825498))) && (overrideColumn != StringTable.Get(1825545))))
                {
                    rowAmount = FinFunc.GetObjValDecimal(payrollRow[overrideColumn], 0, false);
                }
                else if (((employeeType == sePayrollTaxAccountEmployeeType.ptaet_SelfEmployed) && (rowKind == StringTable.Get(1832535)))
                    || ((employeeType == sePayrollTaxAccountEmployeeType.ptaet_ClosedSalary) && ((rowKind == StringTable.Get(1758806)) || (rowKind == StringTable.Get(1758907)) || (rowKind == StringTable.Get(1758968)) || (rowKind == "")))
                    || ((employeeType == sePayrollTaxAccountEmployeeType.ptaet_SimpleWorkRel) && ((rowKind == StringTable.Get(4590976)) || (rowKind == StringTable.Get(1758806)) || (rowKind == StringTable.Get(1758968)) || (rowKind == "")))
                    || (employeeType == sePayrollTaxAccountEmployeeType.ptaet_Both))
                {
                    // Same employee filter and column choices as GetRoundedTaxBase, with the
                    // filter terms in a different order but with the same meaning.
                    switch (taxType)
                    {
                        case sePayrollTaxType.ptt_healthIns:
                            if (!Utils.gf.GetBoolVal(payrollRow[StringTable.Get(4590981)]))
                            {
                                rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588462)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588413)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588368)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591012)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591059)], 0, false);
                            }
                            break;
                        case sePayrollTaxType.ptt_PensionContrib:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588331)], 0, false);
                            break;
                        case sePayrollTaxType.ptt_SZJA:
                            if (szjaMode == StringTable.Get(1824401))
                            {
                                rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588513)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588899)], 0, false) + 
                                    FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589110)], 0, false);
                            }
                            // As in GetRoundedTaxBase, rowAmount is 0 on entry in this mode, so
                            // only this one column counts.
                            if (szjaMode == StringTable.Get(4591126))
                            {
                                rowAmount = rowAmount + FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588676)], 0, false);
                            }
                            break;
                        case sePayrollTaxType.ppt_SocContrib:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588530)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589065)], 0, false) + 
                                FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589110)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_TrainingTax:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588557)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_NoSalaryMonthlyTax:
                            if (Utils.gf.GetBoolVal(payrollRow[StringTable.Get(4590981)]))
                            {
                                rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588413)], 0, false);
                            }
                            rowAmount += FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589151)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_EHO:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588707)], 0, false) + FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591012)], 0, false) + FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591059)], 0, false) + FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1589034)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_KATA:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588808)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_DailySalaryTax:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1810332)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_EKHO_Empl:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591133)], 0, false) + FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591160)], 0, false) + FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(4591193)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_EKHO_Comp:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1588866)], 0, false);
                            break;
                        case sePayrollTaxType.ppt_TrainingTax_Discount:
                            rowAmount = FinFunc.GetObjValDecimal(payrollRow[StringTable.Get(1825263)], 0, false);
                            break;
                    }
                }
                // No per-row rounding here. Self-employed rows and the others are added alike.
                taxBase += rowAmount;
            }
            // Adds the same extra amounts, under the same conditions, as GetRoundedTaxBase, so
            // both methods work from the same total.
            switch (taxType)
            {
                case sePayrollTaxType.ptt_SZJA:
                    if (szjaMode == StringTable.Get(4591126))
                    {
                        taxBase = taxBase + szjaBaseAddition + szjaBaseAddition2;
                    }
                    break;
                case sePayrollTaxType.ppt_EHO:
                    taxBase = taxBase + ehoBaseAddition;
                    break;
                case sePayrollTaxType.ppt_SocContrib:
                    taxBase = taxBase + socContribBaseAddition + socContribBaseAddition2;
                    break;
            }
            // A reserved override value replaces the total with the extra amounts. Other values
            // leave the loop's column sum as it is.
            if (useOverrideColumn)
            {
                if (overrideColumn == StringTable.Get(1825455))
                {
                    taxBase = szjaBaseAddition;
                }
                if (overrideColumn == StringTable.Get(1825498))
                {
                    taxBase = szjaBaseAddition2;
                }
                if (overrideColumn == StringTable.Get(1825545))
                {
                    taxBase = socContribBaseAddition + socContribBaseAddition2;
                }
            }
            // Math.Round without a mode rounds halves to even, matching GetRoundedTaxBase. For
            // example, 12,600 gives 13,000, and 2,500 gives 2,000.
            decimal roundedTaxBase = Math.Round(taxBase / 1000.0M) * 1000;
            // Continuing the example: 12,600 − 13,000 = −400, and 2,500 − 2,000 = 500.
            return taxBase - roundedTaxBase;
        }

        /// <summary>
        /// Looks for the first selected grid row whose key cell, compared as text, equals a field
        /// of sourceRow. It returns one cell of that row and passes a second cell through
        /// secondValue. With no match, both the result and secondValue are empty strings.
        /// </summary>
        internal static string FindSelectedRowValue(pDBGridViewSpecial_Ima2 grid, DataRow sourceRow, out string secondValue)
        {
            secondValue = "";
            // Rows are searched in the order the SelectedRows collection gives them. If several
            // rows match, only the first is used.
            foreach (DataGridViewRow selectedRow in grid.SelectedRows)
            {
                if (selectedRow.Cells[StringTable.Get(2590)].Value.ToString() == sourceRow[StringTable.Get(1718904)].ToString())
                {
                    // secondValue is set only on a match. Otherwise it keeps the empty string
                    // assigned above.
                    secondValue = selectedRow.Cells[StringTable.Get(191053)].Value.ToString();
                    return selectedRow.Cells[StringTable.Get(1628319)].Value.ToString();
                }
            }
            return "";
        }
    }
}
