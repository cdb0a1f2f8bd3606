/*
 * Computes payroll figures for the payroll month given by the shared payrollYear and payrollMonth
 * fields: the share of the month covered by a date range, a limit check for a benefit, rounding,
 * and mutual offsetting of two amounts. Dates are handled both as DateTime and as yyyymmdd
 * integers, converted through Utils.gf, and -1 marks an unset integer date. The limit check reads
 * prior rows from the productionCalendar table and shows a message through Utils.gf.pMessage when
 * it reports a breach. The methods do not call each other.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace A {
    internal partial class ca3ff1b488695a5876a578248e78e635a {
        /// <summary>
        /// Returns days of overlap divided by the number of days in the payroll month; for example,
        /// if GetOverLappingDays yields 15 in a 30-day April, the result is 0.5.
        /// </summary>
        private decimal GetMonthPortion() {
            int  periodStart = payrollYear * 10000 + payrollMonth * 100 + 1 ;
            DateTime monthEnd;
            int periodEnd, rangeStart, rangeEnd, overlapDays;
            // An ownPeriodStart or ownPeriodEnd other than -1 replaces the calendar month bound,
            // but the divisor below stays the calendar month length.
            bool isUnset = ownPeriodStart == -1 ;
            if (!isUnset) periodStart = ownPeriodStart;
            DateTime monthStart = Utils.gf.IntToDate(payrollYear * 10000 + payrollMonth * 100 + 1);
            // First day of the next month minus one day gives the month's last day, which also
            // supplies the divisor in the return.
            monthStart = monthStart.AddMonths(1);
            monthEnd = monthStart.AddDays(-1 );
            periodEnd = Utils.gf.DateToInt(monthEnd);
            isUnset = ownPeriodEnd == -1 ;
            if (!isUnset) periodEnd = ownPeriodEnd;
            rangeStart = workRelationStart;
            // Here isUnset is true when rangeStart is set, so only a -1 start falls back to
            // periodStart; rangeEnd below follows the same pattern.
            isUnset = !(rangeStart == -1) ;
            if (!isUnset) rangeStart = periodStart;
            rangeEnd = c68f21148121d75cda59b1bd87518654d;
            isUnset = !(rangeEnd == -1) ;
            if (!isUnset) rangeEnd = periodEnd;
            overlapDays = Utils.gf.GetOverLappingDays(rangeStart, rangeEnd, periodStart, periodEnd);
            return ( ( decimal) overlapDays/(decimal) monthEnd.Day);
        }
        /// <summary>
        /// Returns false when no check applies or the limit holds, and returns true after showing a
        /// message when the limit is exceeded.
        /// </summary>
        private bool IsBenefitLimitExceeded(PayrollBenefit benefit) {
            decimal limit = benefit.Limit;
            DateTime referenceDate;
            string filter;
            DataRow[] rows;
            // Benefits with Normal or Discounted tax type are never checked.
            bool condition = !(benefit.TaxType == ima.SysEnums.sePayrollBenefitTaxType.pbttNormal) ;
            if (!condition) return false;else {
                condition = !(benefit.TaxType == ima.SysEnums.sePayrollBenefitTaxType.pbttDiscounted) ;
                if (!condition) return false;else {
                    // The later matches override earlier ones, so a value matching several codes
                    // keeps the last limit assigned.
                    condition = !(benefit.c41802fca6c7ca06e9e053d04f0cfdb94 == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 1975926 ) ) ;
                    if (!condition) limit = ( decimal) currentPayroll.c2faf9019ec66bbc1598965c83c367a54.c70f1b55714ca0cd85405f3f7263278f4 * benefit.Limit;
                    condition = !(benefit.c41802fca6c7ca06e9e053d04f0cfdb94 == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 2233983 ) ) ;
                    // The decimal constructor with scale 1 gives 2.5, so this limit is 2.5 times
                    // neund2MinMaxPgProc2015.
                    if (!condition) limit = neund2MinMaxPgProc2015*new decimal(25 ,0 ,0 ,false ,1 );
                    condition = !(benefit.c41802fca6c7ca06e9e053d04f0cfdb94 == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 1828587 ) ) ;
                    if (!condition) limit = new decimal(3)*benefit.Limit;
                    // A zero limit means no limit and skips the check.
                    condition = !(limit == new decimal(0)) ;
                    if (!condition) return false;else {
                        DateTime startDate = new DateTime (payrollYear ,payrollMonth ,1 );
                        // Moves back by the month count minus one, so a June payroll with a count
                        // of 3 starts the window at April 1; a count of 0 moves the date one month
                        // forward.
                        referenceDate = startDate.AddMonths(((int) benefit.c34b78f8440fbae812c33c8f531a23e6c-1)*-1);
                        string filterFormat = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4613249);
                        object[] args = new object[4];
                        args[0] = referenceDate.Year;
                        args[1] = referenceDate.Month;
                        args[2] = benefit.c41802fca6c7ca06e9e053d04f0cfdb94;
                        args[3] = benefit.PayrollTitle;
                        filter = string.Format( filterFormat  ,args );
                        // Counts of 12 or more switch to whole years from January 1 of the payroll
                        // year; the integer division makes 18 go back one year, the same as 12.
                        condition = !(benefit.c34b78f8440fbae812c33c8f531a23e6c>=new decimal (12 ));
                        if (!condition) {
                            startDate = new DateTime (payrollYear ,1 ,1 );
                            referenceDate = startDate.AddYears(((int) benefit.c34b78f8440fbae812c33c8f531a23e6c/12)*-1);
                            filter = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 4613439 ) ,referenceDate.Year ,benefit.c41802fca6c7ca06e9e053d04f0cfdb94 ,benefit.PayrollTitle );
                        }
                        rows = productionCalendar.Select(filter);
                        // The prior rows' summed column plus the current amount must not exceed
                        // the limit; equality passes.
                        condition = !(ima.Functions.SumOfRows(rows,c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 1707978 ) )+benefit.Amount>limit);
                        if (!condition) {
                            string messageFormat = Utils.pLanguageClass.lngMain.TranslateOneValue(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 4613550 ) );
                            args = new object[4];
                            args[0] = benefit.Name;
                            args[1] = ima.Functions.MakeDoubleNoDecimal( ( object) benefit.Amount);
                            args[2] = ima.Functions.MakeDoubleNoDecimal((object)limit);
                            args[3] = benefit.c34b78f8440fbae812c33c8f531a23e6c;
                            DialogResult result = Utils.gf.pMessage(string.Format ( messageFormat ,args ));
                            return true;
                        } else {
                            condition = !(benefit.c41802fca6c7ca06e9e053d04f0cfdb94 == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 1828587 ) ) ;
                            if (!condition) {
                                // For this code, more than two rows matching the reference year
                                // and month also count as a breach even when the sum is within the
                                // limit.
                                condition = !(ima.Functions.CountMatchingRows(rows, string.Format ( c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938  ( 4613690 ) ,referenceDate.Year ,referenceDate.Month )) > 2);
                                if (!condition) {
                                    DialogResult answer = Utils.gf.pMessage(string.Format(Utils.pLanguageClass.lngMain.TranslateOneValue(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938 ( 4613848 ) ) ,benefit.Name ,ima.Functions.MakeDoubleNoDecimal( ( object) benefit.Amount) ));
                                    return true;
                                }
                            }
                            return false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Math.Round on a decimal rounds midpoints to the nearest even number, so 2.5 becomes 2
        /// and 3.5 becomes 4.
        /// </summary>
        internal decimal RoundAmount(decimal amount) {
            return Math.Round ( amount);
        }
        /// <summary>
        /// Cancels the smaller amount against the larger in place and returns the cancelled amount;
        /// if either is zero, both stay unchanged and 0 is returned.
        /// </summary>
        private decimal OffsetAmounts(ref decimal first, ref decimal second) {
            decimal  offset = new decimal (0 );
            bool condition = !(second == new decimal (0)) && !(first == new decimal (0)) ;
            if (!condition) return new decimal (0 );else {
                // Equal amounts take the else branch and both end at zero; with first 100 and
                // second 30, first becomes 70, second 0, and 30 is returned.
                condition = !(first > second) ;
                if (!condition) {
                    first = first-second;
                    offset = second;
                    second = new decimal (0 );
                }else {
                    second = second-first;
                    offset = first;
                    first = new decimal (0 );
                }
                return offset;
            }
        }
    }
}
