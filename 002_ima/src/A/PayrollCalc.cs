/*
 * Computes one month of payroll for the employee held in Data, writing most results into fields of
 * the partial class and returning a Result that carries a message when input is rejected, or the
 * job protection check result when that check fails. The wage is built from attendance days and a
 * daily rate, and benefits and additional incomes are then split into wage and other buckets that
 * feed the contribution bases. Those bases are lifted to minimum floors for some employee types,
 * and allowances and deductions reduce the income tax. Tax-type specific steps (cttAdvance, KIVA,
 * EVA, simple works) then overwrite or zero parts of the results. Accumulating fields are added to
 * with +=, so they build on whatever they hold on entry.
 */
using System;
using System.Collections.Generic;

namespace A
{
    internal partial class PayrollCalc
    {
        /// <summary>
        /// Reads Data and the rate and limit fields, and writes result fields as well as parts of
        /// Data itself: Salary.BaseWage and TaxAllowance, each Benefit, each AddIncome's Gross and
        /// Amount, each Deduction's Deducted, Remaining and Done, and JobProtection.BaseLimit. On
        /// an early return the fields stay as far as the calculation had got.
        /// </summary>
        internal PayrollEngine.Result CalculateMonth()
        {
            // Nothing below sets anything on this object except Message on the two validation
            // exits, so a successful run returns it with its initial values.
            PayrollEngine.Result result = new PayrollEngine.Result();
        
            // Runs first so the tax allowance subtraction near the end, which reads
            // Salary.TaxAllowance, sees DefaultTaxAllowance; the value is written back into Data,
            // not kept locally.
            if (Data.Salary.ApplyDefaultAllowance)
                Data.Salary.TaxAllowance = DefaultTaxAllowance;
            
            int days;
            int monthDays;
        
            System.DateTime receivedDate;
        
            // Builds the last day of the pay month by taking its first day, moving one month
            // forward and stepping back one day; a 30-day month gives 30, and a February in a leap
            // year gives 29.
            DateTime eom = new DateTime(GetPayYear,GetPayMonth,1);
            eom = eom.AddMonths(1);
            eom = eom.AddDays(-1);
            days = eom.Day;
        
            // monthDays keeps the full length because days may be reduced below by the received
            // dates and unpaid days, and the fee step compares the two to detect a full month.
            monthDays = days;
        
            // Only pensioners whose StatusType is Entrepreneur or JointVenture, under any tax type
            // except cttAdvance, get the prorated HealthServiceFee. Outside this branch days stays
            // equal to monthDays, which the cttAdvance check on UnpaidDays relies on further down.
            if (Data.TaxType != ima.SysEnums.seCompanyTaxType.cttAdvance && Data.Employee.IsPensioner
                && (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur
                    || Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture))
            {
                // -1 marks an absent value. When the converted date falls in the pay month, days
                // is replaced by the last two decimal digits of the stored integer, nDReceivedDate
                // % 100, rather than by a count derived from the month length.
                if (nDReceivedDate != -1)
                {
                    receivedDate = Utils.gf.IntToDate(nDReceivedDate);
                    if (receivedDate.Month == GetPayMonth && receivedDate.Year == GetPayYear)
                        days = nDReceivedDate%100;
                }
                // Removes the days from that day number onward, one less than its two final
                // digits: with days at 30 and a stored value ending in 11, days becomes 30 - (11 -
                // 1) = 20. A value outside the pay month leaves days unchanged.
                if (nLDReceivedDate != -1)
                {
                    receivedDate = Utils.gf.IntToDate(nLDReceivedDate);
                    if (receivedDate.Month == GetPayMonth && receivedDate.Year == GetPayYear)
                        days -= nLDReceivedDate%100-1;
                }
        
                // Unpaid days are taken off after the date adjustments, so the fee below counts
                // only the days that remain.
                days -= Data.Attendance.UnpaidDays;
        
                // The fee is the daily fee times the remaining days, capped at the monthly amount:
                // with a daily fee of 10 and a monthly fee of 280, 20 days give 200 and 30 days
                // give 300, cut to 280.
                HealthServiceFee = days*HealthServiceFeeDaily;
                if (HealthServiceFee > HealthServiceFeeMonthly)
                    HealthServiceFee = HealthServiceFeeMonthly;
                // A full month charges exactly the monthly amount even when days times the daily
                // fee is lower; 28 days at 9 give 252, but in a 28-day month with nothing deducted
                // the fee becomes 280.
                if (days == monthDays)
                    HealthServiceFee = HealthServiceFeeMonthly;
        
                // Records that the fee was computed in this run.
                HealthServiceFeeApplied = true;
                if (Data.TaxType != ima.SysEnums.seCompanyTaxType.cttEVA
                    && Data.Employee.StatusType != ima.SysEnums.seEmployeeStatusType.JointVenture
                    && Data.Employee.StatusType != ima.SysEnums.seEmployeeStatusType.Entrepreneur)
                    return result;
            }
        
            // Only the part of a daily allowance above TaxFreeDailyLimit per day is added to
            // BaseWage: 5 days totalling 500 against a limit of 80 add 500 - 400 = 100. The
            // tax-free part is paid out through NetWage near the end.
            if (Data.DailyAllowance.Enabled)
            {
                if (Data.DailyAllowance.DailyAmount > TaxFreeDailyLimit)
                {
                    Data.Salary.BaseWage += Data.DailyAllowance.Total - ((decimal)Data.DailyAllowance.Days * TaxFreeDailyLimit); 
                }
            }
            
            // An employee with no worked, reduced, unpaid or other days gets a message and an
            // early return; any HealthServiceFee set above stays in its field.
            if (Data.Attendance.WorkedDays +
                Data.Attendance.ReducedDays +
                Data.Attendance.UnpaidDays +
                Data.Attendance.OtherDays == 0)
            {
                result.Message = Str.Get(4545695);
                return result;
            }
            else
            {
                if (Data.Family != null)
                {
                    // Rejects the run when fewer child records are listed than ChildCount, which
                    // the child allowance below multiplies by. A null Family skips the check.
                    if (Data.Family.Children.Count < Data.Family.ChildCount)
                    {
                        result.Message = Str.Get(4613063);
                        return result;
                    }
                }
        
                // DailyRate comes from DailyWage or from BaseWage divided by the month's workdays,
                // e.g. 2200 over 22 workdays gives 100. It is reused for day-based additional
                // incomes and for deductions counted by days.
                if (Data.Salary.UseDailyWage)
                    DailyRate = Data.Salary.DailyWage;
                else
                    DailyRate = Data.Salary.BaseWage / ima.Presence.GetWorkdays(GetPayYear, GetPayMonth);
                            
                // Gross pay is worked days at the full rate plus reduced days at centralniZr
                // percent of it: 20 worked days, 2 reduced days, a rate of 100 and centralniZr of
                // 80 give 2000 + 160 = 2160. The value overwrites BaseWage, TotalWage and
                // GrossWage together, so the rate-based additional incomes below see this
                // attendance wage as BaseWage.
                Data.Salary.BaseWage = TotalWage = GrossWage = Data.Attendance.WorkedDays * DailyRate + (decimal)Data.Attendance.ReducedDays * DailyRate * (centralniZr / new decimal(100));
                            
                // ReducedWage holds the reduced-day part alone, 160 in the example above; it is
                // also part of GrossWage.
                ReducedWage = (decimal)Data.Attendance.ReducedDays * DailyRate * (centralniZr / new decimal(100));
                if (Data.Benefits.Count > 0)
                {
                    // Each benefit is either marked inactive and ignored, or added to BenefitTotal
                    // and taxed by its TaxType; only Normal and Salary benefits go into GrossWage.
                    foreach (Benefit benefit in Data.Benefits)
                    {
                        if (IsBenefitExcluded(benefit))
                        {
                            // Active is written on the benefit object in Data, so the exclusion is
                            // visible to whatever reads the benefits afterwards.
                            benefit.Active = false;
                        }
                        else
                        {
                            // Every non-excluded benefit counts in BenefitTotal whatever its tax
                            // type; cash ones also go into CashBenefitTotal, which is added to
                            // NetWage at the very end, after the deduction limit has been taken
                            // from NetWage.
                            BenefitTotal += benefit.Amount;
                            if (benefit.PaymentType == ima.SysEnums.sePayrollBenefitPaymentType.pbptCash)
                                CashBenefitTotal += benefit.Amount;
                            switch (benefit.TaxType)
                            {
                                // A no-tax benefit only counts toward the totals above.
                                case  ima.SysEnums.sePayrollBenefitTaxType.pbttNoTax:
                                    break;
                                case ima.SysEnums.sePayrollBenefitTaxType.pbttDiscounted:
                                    // For earlier pay years the taxable base is the amount scaled
                                    // by BenefitBaseMultiplier percent: an amount of 100, a
                                    // multiplier of 120 and an income tax rate of 15 give a
                                    // TaxBase of 120 and a DiscountedTax of 18. Health tax uses
                                    // the reduced rate on the same base.
                                    if (GetPayYear < 2019)
                                    {
                                        benefit.TaxBase = benefit.Amount * BenefitBaseMultiplier / new decimal(100);
                                        benefit.DiscountedTax = benefit.TaxBase * IncomeTaxRate / new decimal(100);
                                        BenefitTaxBase += benefit.TaxBase;
                                        BenefitTax += benefit.DiscountedTax;

                                        benefit.HealthTaxBase = benefit.Amount * BenefitBaseMultiplier / new decimal(100);
                                        benefit.HealthTax = benefit.HealthTaxBase * HealthTaxRateReduced / new decimal(100);
                                        BenefitHealthTaxBase += benefit.HealthTaxBase;
                                        BenefitHealthTax += benefit.HealthTax;
                                    }
                                    else
                                    {
                                        // For later pay years the amount up to TaxFreeLimit
                                        // (zakldan) is taxed as it is and only the excess
                                        // (spoluucast) is scaled by BenefitBaseMultiplier. An
                                        // amount of 150 with a limit of 100 and a multiplier of
                                        // 120 gives zakldan 100 and spoluucast 50 * 1.2 = 60; an
                                        // amount of 80 gives zakldan 80 and spoluucast 0.
                                        decimal spoluucast = benefit.Amount - benefit.TaxFreeLimit;
                                        decimal zakldan = benefit.Amount;
                                        if (spoluucast < 0)
                                            spoluucast = 0;
                                        else
                                        {
                                            zakldan = benefit.TaxFreeLimit;
                                            spoluucast = spoluucast * (BenefitBaseMultiplier / new decimal(100));
                                        }

                                        // The part up to the limit pays income tax into
                                        // DiscountedTax and social tax at SocialTaxRate, each
                                        // added to the matching benefit totals as well.
                                        benefit.TaxBase = zakldan;
                                        benefit.DiscountedTax = benefit.TaxBase * IncomeTaxRate / new decimal(100);
                                        BenefitTaxBase += benefit.TaxBase;
                                        BenefitTax += benefit.DiscountedTax;

                                        benefit.SocialTaxBase = zakldan;
                                        benefit.SocialTax = benefit.SocialTaxBase * SocialTaxRate / new decimal(100);
                                        BenefitSocialTaxBase += benefit.SocialTaxBase;
                                        BenefitSocialTax += benefit.SocialTax;

                                        // The scaled excess is added to the same income and social
                                        // bases, and its income tax goes into benefit.Tax rather
                                        // than DiscountedTax; spoluucast 60 at rates of 15 and 14
                                        // adds 9 income tax and 8.4 social tax.
                                        if (spoluucast > 0)
                                        {
                                            benefit.TaxBase += spoluucast;
                                            benefit.Tax += (spoluucast * IncomeTaxRate / new decimal(100));
                                            BenefitTaxBase += spoluucast;
                                            BenefitTax += (spoluucast * IncomeTaxRate / new decimal(100));
                                    
                                            benefit.SocialTaxBase += spoluucast;
                                            benefit.SocialTax += (spoluucast * SocialTaxRate / new decimal(100));
                                            BenefitSocialTaxBase += spoluucast;
                                            BenefitSocialTax += (spoluucast * SocialTaxRate / new decimal(100));
                                        }
                                    }
                                    break;
                                // Normal and Salary benefits share one calculation.
                                case ima.SysEnums.sePayrollBenefitTaxType.pbttNormal:
                                case ima.SysEnums.sePayrollBenefitTaxType.pbttSalary:
                                    // For earlier pay years this matches the discounted case,
                                    // except that health tax uses the full HealthTaxRate instead
                                    // of the reduced one.
                                    if (GetPayYear < 2019)
                                    {
                                        benefit.TaxBase = benefit.Amount * BenefitBaseMultiplier / new decimal(100);
                                        benefit.Tax = benefit.TaxBase * IncomeTaxRate / new decimal(100);
                                        BenefitTaxBase += benefit.TaxBase;
                                        BenefitTax += benefit.Tax;

                                        benefit.HealthTaxBase = benefit.Amount * BenefitBaseMultiplier / new decimal(100);
                                        benefit.HealthTax = benefit.HealthTaxBase * HealthTaxRate / new decimal(100);
                                        BenefitHealthTaxBase += benefit.HealthTaxBase;
                                        BenefitHealthTax += benefit.HealthTax;
                                    }
                                    else
                                    {
                                        // For later pay years the whole amount is the base for
                                        // pension, cash health, natural health and labour, each
                                        // charged at its own rate and summed into the matching
                                        // Benefit totals.
                                        benefit.PensionBase = benefit.Amount;
                                        benefit.CashHealthBase = benefit.Amount;
                                        benefit.NaturalHealthBase = benefit.Amount;
                                        benefit.LabourBase = benefit.Amount;

                                        BenefitTaxBase += benefit.TaxBase;
                                        BenefitPensionBase += benefit.PensionBase;
                                        BenefitCashHealthBase += benefit.CashHealthBase;
                                        BenefitNaturalHealthBase += benefit.NaturalHealthBase;
                                        BenefitLabourBase += benefit.LabourBase;

                                        benefit.Pension = benefit.PensionBase*PensionRate/100;
                                        benefit.Labour = benefit.LabourBase * LabourRate / new decimal(100);
                                        benefit.CashHealth = benefit.CashHealthBase * CashHealthRate/100;
                                        benefit.NaturalHealth = benefit.NaturalHealthBase * NaturalHealthRate/100;

                                        BenefitPension += benefit.Pension;
                                        BenefitCashHealth += benefit.CashHealth;
                                        BenefitNaturalHealth += benefit.NaturalHealth;
                                        BenefitLabour += benefit.Labour;
                                    }
                                    // Adding the amount to GrossWage puts Normal and Salary
                                    // benefits into the default contribution bases, the income tax
                                    // base and NetWage below; discounted and no-tax benefits stay
                                    // out of GrossWage.
                                    GrossWage += benefit.Amount;
                                    break;
                            }
                            
                        }
                    }
                    // The totals are rounded once after the loop, not per benefit, so small
                    // amounts round as a sum; this block runs only when there is at least one
                    // benefit.
                    BenefitTaxBase = Rounding(BenefitTaxBase);
                    BenefitHealthTaxBase = Rounding(BenefitHealthTaxBase);
                    BenefitSocialTaxBase = Rounding(BenefitSocialTaxBase);
                    BenefitPensionBase = Rounding(BenefitPensionBase);
                    BenefitOtherBase = Rounding(BenefitOtherBase);
                    BenefitCashHealthBase = Rounding(BenefitCashHealthBase);
                    BenefitNaturalHealthBase = Rounding(BenefitNaturalHealthBase);
                    BenefitLabourBase = Rounding(BenefitLabourBase);
                    BenefitTax = Rounding(BenefitTax);
                    BenefitHealthTax = Rounding(BenefitHealthTax);
                    BenefitSocialTax = Rounding(BenefitSocialTax); 
                    BenefitPension = Rounding(BenefitPension);
                    BenefitOther = Rounding(BenefitOther);
                    BenefitCashHealth = Rounding(BenefitCashHealth);
                    BenefitNaturalHealth =Rounding(BenefitNaturalHealth);
                    BenefitLabour = Rounding(BenefitLabour);
                }
        
                // The other* totals collect additional incomes that are not wages, and the wage*
                // totals those flagged IsWage. Unlike the class fields they start at zero on every
                // run, and after the loop they decide the contribution bases.
                decimal otherPensionBase = new decimal(0);
                decimal otherPension = new decimal(0);
                decimal otherCashHealthBase = new decimal(0);
                decimal otherNaturalHealthBase = new decimal(0);
                decimal otherCashHealth = new decimal(0);
                decimal otherNaturalHealth = new decimal(0);
                decimal otherLabourBase = new decimal(0);
                decimal otherLabour = new decimal(0);
                decimal otherTaxBase = new decimal(0);
                decimal otherTax = new decimal(0);
                decimal otherHealthTaxBase = new decimal(0);
                decimal otherHealthTax = new decimal(0);
                decimal otherReducedHealthTax = new decimal(0);
                decimal otherNet = new decimal(0);
                decimal otherAmount = new decimal(0);
                decimal otherSocialTaxBase = new decimal(0);
                decimal otherSocialTax = new decimal(0);
                decimal otherVocationalBase = new decimal(0);
                decimal otherVocational = new decimal(0);
                decimal otherForeignBase = new decimal(0);
                decimal expenses = new decimal(0);
                decimal kivaIncome = new decimal(0);
                decimal wagePensionBase = new decimal(0);
                decimal wagePension = new decimal(0);
                decimal wageCashHealthBase = new decimal(0);
                decimal wageNaturalHealthBase = new decimal(0);
                decimal wageCashHealth = new decimal(0);
                decimal wageNaturalHealth = new decimal(0);
                decimal wageLabourBase = new decimal(0);
                decimal wageLabour = new decimal(0);
                decimal wageTaxBase = new decimal(0);
                decimal wageTax = new decimal(0);
                decimal wageHealthTaxBase = new decimal(0);
                decimal wageHealthTax = new decimal(0);
                decimal wageReducedHealthTax = new decimal(0);
                decimal wageNet = new decimal(0);
                decimal wageAmount = new decimal(0);
                decimal wageSocialTaxBase = new decimal(0);
                decimal wageSocialTax = new decimal(0);
                decimal wageVocationalBase = new decimal(0);
                decimal wageVocational = new decimal(0);
                decimal wageForeignBase = new decimal(0);
        
                if (Data.AddIncomes != null)
                {
                    foreach (AddIncome item in Data.AddIncomes)
                    {
                        // These per-item values restart at zero for each item, so a contribution
                        // whose flag is off adds nothing to the totals.
                        decimal pension = new decimal(0);
                        decimal cashHealth = new decimal(0);
                        decimal naturalHealth = new decimal(0);
                        decimal labour = new decimal(0);
                        decimal tax = new decimal(0);
                        decimal healthTax = new decimal(0);
                        decimal reducedHealthTax = new decimal(0);
                        decimal net = new decimal(0);
                        decimal socialTax = new decimal(0);
                        decimal vocational = new decimal(0);
                        decimal amount = new decimal(0);
                        decimal foreignEmployer = new decimal(0);
                        decimal foreignTax = new decimal(0);
                        decimal foreignPension = new decimal(0);
                        decimal foreignHealth = new decimal(0);
        
                        // A day-based item gets its Gross from Days times DailyRate, e.g. 3 days
                        // at 100 give 300, replacing any Gross it held.
                        if (item.DayBased)
                        {
                            item.Gross = (decimal)item.Days*DailyRate;
                        }
                        // decimal.MinValue marks an unset RatePercent. Otherwise Amount is
                        // Quantity times RatePercent percent of BaseWage per pay-month day,
                        // rounded: quantity 2, 50 percent, BaseWage 3000 and 30 PayMonthDays give
                        // 2 * 0.5 * 100 = 100.
                        if (item.RatePercent != decimal.MinValue)
                            item.Amount = Rounding(item.Quantity * (item.RatePercent / new decimal(100)) *(Data.Salary.BaseWage / PayMonthDays));
        
                        // The working amount subtracts the declared expenses from Gross: a percent
                        // statement with Gross 1000 and ExpensePercent 10 gives 900, an amount
                        // statement subtracts ExpenseAmount, and any other statement keeps the
                        // whole Gross.
                        if (item.Statement == ima.SysEnums.seAddIncomeExpenseStatement.ietPercentStatement || item.Statement == ima.SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement)
                            amount = item.Gross - ((item.ExpensePercent * item.Gross) / new decimal(100));
                        else
                        {
                            if (item.Statement == ima.SysEnums.seAddIncomeExpenseStatement.ietAmountStatement)
                                amount = item.Gross - item.ExpenseAmount;
                            else
                                amount = item.Gross;
                        }
                        
                        // expenses collects the subtracted part, which is added back when NetWage
                        // is formed, so it is paid out while carrying no contributions or tax.
                        expenses += item.Gross - amount;
                        item.Amount = amount;
                        
                        // Under cttKIVA, an item's amount joins kivaIncome unless it has one of
                        // the two special codes or the employee matches one of the two
                        // relation-code and status pairs tested here; those excluded cases join
                        // only when the item has KivaBase set. The special-code items are added
                        // with their post-expense amount, before being zeroed below.
                        if (item.Code != Str.Get(1610952) && item.Code != Str.Get(1618726)
                            && Data.TaxType == ima.SysEnums.seCompanyTaxType.cttKIVA
                            && !(Data.Employee.RelationCode == Str.Get(1828602) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture
                                 || Data.Employee.RelationCode == Str.Get(2233894) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur))
                        {
                            kivaIncome += item.Amount; 
                        }else
                        {
                            if (Data.TaxType == ima.SysEnums.seCompanyTaxType.cttKIVA &&   item.KivaBase)
                                kivaIncome += item.Amount; 
                        }
        
                        // A dividend item is taken out of the contribution buckets by zeroing
                        // amount and item.Amount and feeds the Dividend totals instead: Gross 1000
                        // at an income tax rate of 15 adds 1000 to DividendIncome and 150 to
                        // DividendTax. A nonzero AdvanceAmount is also totalled, with its own tax.
                        if (item.Code == Str.Get(1610952)  )
                        {
                            amount = new decimal(0);
                            item.Amount = new decimal(0);
                            if (item.AdvanceAmount != new decimal(0))
                            {
                                DividendIncome += item.Gross;
                                DividendTax +=
                                    (item.Gross*(IncomeTaxRate/100));
                                DividendAdvance += item.AdvanceAmount;
                                DividendAdvanceTax +=
                                    (item.AdvanceAmount*(IncomeTaxRate/100));
                            }
                            else
                            {
                                DividendIncome += item.Gross;
                                DividendTax +=
                                    (item.Gross*(IncomeTaxRate/100));
                            }

                            // For earlier pay years health tax is charged on EhoBase at the
                            // reduced rate, and the running DividendHealthTax is cut to
                            // HealthTaxCap, with a negative cap treated as zero.
                            if (GetPayYear < 2019)
                            {
                                DividendHealthTaxBase += item.EhoBase;
                                DividendHealthTax +=
                                    (item.EhoBase*(HealthTaxRateReduced/100));
                                decimal cap = HealthTaxCap;
                                if (cap < 0)
                                    cap = 0;
                                if (DividendHealthTax > cap)
                                    DividendHealthTax = cap;
                            }
                            else
                            {
                                // The social base is added, so with several dividend items each
                                // one's base is kept.
                                DividendSocialTaxBase += item.SocialBase;
                                // The tax is recomputed from the running base each time rather
                                // than added up, so it equals the rate applied to the sum of all
                                // bases so far: bases of 100 and 200 at 14 percent give 42.
                                DividendSocialTax = DividendSocialTaxBase * SocialTaxRate / new decimal(100);
                            }
                        }
                        else
                        {
                            // A capital income item is zeroed like a dividend; its tax is taken
                            // from CapitalAmount, not Gross, and a zero CapitalAmount adds
                            // nothing.
                            if (item.Code == Str.Get(1618726)  )
                            {
                                amount = new decimal(0);
                                item.Amount = new decimal(0);
                                if (item.CapitalAmount != new decimal(0))
                                {
                                    CapitalIncome += item.CapitalAmount;
                                    CapitalTax +=
                                        (item.CapitalAmount*(IncomeTaxRate/100));
                                }
                            }
                            else
                            {
                                // Wage items feed the wage* totals: each flag adds the
                                // post-expense amount to its base and charges that contribution at
                                // its rate.
                                if (item.IsWage)
                                {
                                    if (item.PensionApplies)
                                    {
                                        wagePensionBase += amount;
                                        pension = amount*(PensionRate/100);
                                    }

                                    if (item.CashHealthApplies)
                                        wageCashHealthBase += amount;

                                    if (item.NaturalHealthApplies)
                                        wageNaturalHealthBase += amount;

                                    if (item.CashHealthApplies)
                                    {
                                        cashHealth = amount * (CashHealthRate / new decimal(100));
                                    }

                                    if (item.NaturalHealthApplies)
                                    {
                                        naturalHealth = amount * (NaturalHealthRate / new decimal(100));
                                    }
                                    
                                    if (item.LabourApplies)
                                    {
                                        wageLabourBase += amount;
                                        labour = amount*(LabourRate/100);
                                    }
                                    
                                    if (item.TaxApplies)
                                    {
                                        wageTaxBase += amount;
                                        tax = amount * (IncomeTaxRate / new decimal(100));
                                    }

                                    if (item.HealthTaxApplies)
                                    {
                                        wageHealthTaxBase += amount;
                                        healthTax = amount * (HealthTaxRate / new decimal(100));
                                    }

                                    if (item.ReducedHealthTaxApplies)
                                    {
                                        wageHealthTaxBase += amount;
                                        reducedHealthTax = amount * (HealthTaxRateReduced / new decimal(100));
                                    }

                                    if (item.SocialTaxApplies)
                                    {
                                        socialTax = amount * (SocialTaxRate / new decimal(100));
                                        wageSocialTaxBase += amount;
                                    }

                                    if (item.VocationalApplies)
                                    {
                                        vocational = amount * (VocationalRate / new decimal(100));
                                        wageVocationalBase += amount;
                                    }

                                    // Foreign contributions use ForeignRates, with pension skipped
                                    // when PensionExempt is set; ForeignGross adds the item's
                                    // Gross rather than its post-expense amount. These go straight
                                    // into class-level Foreign totals that both buckets share.
                                    if (item.ForeignApplies)
                                    {
                                        wageForeignBase += amount;
                                        foreignEmployer = amount * (ForeignRates.EmployerRate / new decimal(100));
                                        foreignTax = amount * (ForeignRates.Tax / new decimal(100));
                                        if (!ForeignRates.PensionExempt)
                                            foreignPension = amount * (ForeignRates.Pension / new decimal(100));
                                        foreignHealth = amount * (ForeignRates.Health / new decimal(100));
                                        ForeignGross += item.Gross;
                                    }
                                    // net is Gross less the pension, health, labour and income tax
                                    // parts, so social tax, vocational and foreign amounts stay
                                    // out of it; Gross 1000 with pension 40, labour 15 and tax 150
                                    // gives 795. Health tax is taken from net, and added to
                                    // EmployeeHealthTax, only when HealthTaxByEmployee is set.
                                    net += item.Gross - (pension + cashHealth + naturalHealth + labour + tax);
                                    if (item.HealthTaxApplies && item.HealthTaxByEmployee)
                                    {
                                        EmployeeHealthTax += healthTax;
                                        net -= healthTax;
                                    }
                                    if (item.ReducedHealthTaxApplies && item.HealthTaxByEmployee)
                                    {
                                        EmployeeHealthTax += reducedHealthTax;
                                        net -= reducedHealthTax;
                                    }
                                    
                                    // The per-item results are folded into the wage totals;
                                    // wageAmount sums the post-expense amounts, and whether it is
                                    // nonzero later decides if the wage bases replace GrossWage as
                                    // contribution bases.
                                    wagePension += pension;
                                    wageCashHealth += cashHealth;
                                    wageNaturalHealth += naturalHealth;
                                    wageLabour += labour;
                                    wageTax += tax;
                                    wageHealthTax += healthTax;
                                    wageReducedHealthTax += reducedHealthTax;
                                    wageNet += net;
                                    wageSocialTax += socialTax;
                                    wageVocational += vocational;
                                    ForeignTax += foreignTax;
                                    ForeignPension += foreignPension;
                                    ForeignHealth += foreignHealth;
                                    ForeignEmployer += foreignEmployer;
                                    wageAmount += amount;
                                }
                                else
                                {
                                    // Non-wage items go through the same flag checks but into the
                                    // other* totals, which are later added on top of the
                                    // contribution bases rather than replacing them.
                                    if (item.PensionApplies)
                                    {
                                        otherPensionBase += amount;
                                        pension = amount*(PensionRate/100);
                                    }
                                    if (item.CashHealthApplies)
                                        otherCashHealthBase += amount;
                                    if (item.NaturalHealthApplies)
                                        otherNaturalHealthBase += amount;

                                    if (item.CashHealthApplies)
                                    {
                                        cashHealth = amount * (CashHealthRate / new decimal(100));
                                    }

                                    if (item.NaturalHealthApplies)
                                    {
                                        naturalHealth = amount * (NaturalHealthRate / new decimal(100));
                                    }

                                    if (item.LabourApplies)
                                    {
                                        otherLabourBase += amount;
                                        labour = amount*(LabourRate/100);
                                    }

                                    if (item.TaxApplies)
                                    {
                                        otherTaxBase += amount;
                                        tax = amount * (IncomeTaxRate / new decimal(100));
                                    }

                                    if (item.HealthTaxApplies)
                                    {
                                        otherHealthTaxBase += amount;
                                        healthTax = amount * (HealthTaxRate / new decimal(100));
                                    }

                                    if (item.ReducedHealthTaxApplies)
                                    {
                                        otherHealthTaxBase += amount;
                                        reducedHealthTax = amount * (HealthTaxRateReduced / new decimal(100));
                                    }

                                    if (item.SocialTaxApplies)
                                    {
                                        socialTax = amount * (SocialTaxRate / new decimal(100));
                                        otherSocialTaxBase += amount;
                                    }

                                    if (item.VocationalApplies)
                                    {
                                        vocational = amount * (VocationalRate / new decimal(100));
                                        otherVocationalBase += amount;
                                    }

                                    if (item.ForeignApplies)
                                    {
                                        otherForeignBase += amount;
                                        foreignEmployer = amount * (ForeignRates.EmployerRate / new decimal(100));
                                        foreignTax = amount * (ForeignRates.Tax / new decimal(100));
                                        if (!ForeignRates.PensionExempt)
                                            foreignPension = amount * (ForeignRates.Pension / new decimal(100));
                                        foreignHealth = amount * (ForeignRates.Health / new decimal(100));
                                        ForeignGross += item.Gross;
                                    }
                                    // Same net rule as for wage items: Gross less pension, health,
                                    // labour and tax, with health tax taken only when
                                    // HealthTaxByEmployee is set.
                                    net += item.Gross - (pension + cashHealth + naturalHealth + labour + tax);
                        
                                    if (item.HealthTaxApplies && item.HealthTaxByEmployee)
                                    {
                                        EmployeeHealthTax += healthTax;
                                        net -= healthTax;
                                    }
                                    if (item.ReducedHealthTaxApplies && item.HealthTaxByEmployee)
                                    {
                                        EmployeeHealthTax += reducedHealthTax;
                                        net -= reducedHealthTax;
                                    }

                                    // otherTax and otherTaxBase feed the income tax step, and
                                    // otherAmount sums the post-expense amounts and decides
                                    // whether the other bases are added.
                                    otherPension += pension;
                                    otherCashHealth += cashHealth;
                                    otherNaturalHealth += naturalHealth;
                                    otherLabour += labour;
                                    otherTax += tax;
                                    otherHealthTax += healthTax;
                                    otherReducedHealthTax += reducedHealthTax;
                                    otherNet += net;
                                    otherSocialTax += socialTax;
                                    otherVocational += vocational;
                                    ForeignTax += foreignTax;
                                    ForeignPension += foreignPension;
                                    ForeignHealth += foreignHealth;
                                    ForeignEmployer += foreignEmployer;
                                    otherAmount += amount;
                                }
                            }
                        }
                    }
                }
        
                // These two fields hold the health taxes of the non-wage items only.
                HealthTaxOther = otherHealthTax;
                HealthTaxReducedOther = otherReducedHealthTax;
        
                if (Data.Deductions != null)
                {
                    if (Data.Deductions.Count > 0)
                    {
                        // Sorting with Compare5684 reorders Data.Deductions in place, so the
                        // deduction pass near the end starts from the same order.
                        Data.Deductions.Sort(Compare5684);
                        List<Deduction> primary = Data.Deductions.FindAll(delegate(Deduction d)
                        {
                            return d.IsPrimary;
                        } );
        
                        foreach (Deduction deduction in primary)
                        {
                            // Primary deductions lower the income tax base: a percentage one,
                            // unless its BanType is pbtt_amount, takes that percent of TotalWage
                            // (10 percent of 2000 is 200), and any other takes its Amount. The sum
                            // is added onto the TaxReducingDeductions field.
                            if (deduction.Percent != new decimal(0) && deduction.BanType != ima.SysEnums.sePayrollBanType.pbtt_amount)
                                TaxReducingDeductions += TotalWage * (deduction.Percent / new decimal(100));
                            else
                                TaxReducingDeductions += deduction.Amount;
                        }
                    }
                }

                // With no attendance wage and no Normal or Salary benefit, GrossWage falls back to
                // the wage items' amounts, so pay made only through wage-type additional incomes
                // still gets a tax and contribution base.
                if (GrossWage == new decimal(0))
                    GrossWage = wageAmount;
                // The floors below lift bases to multiples of minBase: 1.125 times for social tax
                // and 1.5 times for cash health, natural health and labour, while pension is
                // floored at minBase itself.
                decimal socialTaxMinRatio = 1.125m;
                decimal contributionMinRatio = 1.5m;
                // All bases start at GrossWage. When wageAmount is nonzero, the wage bucket's
                // per-contribution bases replace them, and when otherAmount is nonzero the other
                // bucket's bases are added on top; social tax gets the other bucket later,
                // together with the vocational base.
                PensionBase = GrossWage;
                CashHealthBase = GrossWage;
                NaturalHealthBase = GrossWage;
                LabourBase = GrossWage;
                SocialTaxBase = GrossWage;
                if (wageAmount != new decimal(0))
                {
                    PensionBase = wagePensionBase;
                    CashHealthBase = wageCashHealthBase;
                    NaturalHealthBase = wageNaturalHealthBase;
                    LabourBase = wageLabourBase;
                    SocialTaxBase = wageSocialTaxBase;
                }
                if (otherAmount != new decimal(0))
                {
                    PensionBase += otherPensionBase;
                    CashHealthBase += otherCashHealthBase;
                    NaturalHealthBase += otherNaturalHealthBase;
                    LabourBase += otherLabourBase;
                }
                // contributionIncome is the figure compared against the floors; it stays GrossWage
                // except for the EVA relation codes that switch it to DeclaredIncome.
                decimal contributionIncome = GrossWage;
                decimal minBase;

                // Joint venture members outside the listed relation codes, with a contribution
                // base other than None, get minimum bases from MinimumWage, or from
                // GuaranteedMinimumWage, scaled by GetWorkRatio.
                if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture
                    && Data.Employee.RelationCode != Str.Get(125704) && Data.Employee.RelationCode != Str.Get(2233879)
                    && Data.Employee.RelationCode != Str.Get(2233884) && Data.Employee.RelationCode != Str.Get(2233889)
                    && Data.Employee.RelationCode != Str.Get(1828632) && Data.Employee.RelationCode != Str.Get(1828642)
                    && Data.Employee.RelationCode != Str.Get(2233894) && Data.Employee.RelationCode != Str.Get(2233899)
                    && Data.Employee.RelationCode != Str.Get(2233906) && Data.Employee.RelationCode != Str.Get(2233913)
                    && Data.Employee.RelationCode != Str.Get(2233920) && Data.Employee.RelationCode != Str.Get(1829264)
                    && Data.Employee.RelationCode != Str.Get(2233927) && Data.Employee.RelationCode != Str.Get(2233934)
                    && Data.Employee.RelationCode != Str.Get(1829271) && Data.Employee.RelationCode != Str.Get(2233941)
                    && Data.Employee.RelationCode != Str.Get(2233948) && Data.Employee.RelationCode != Str.Get(2233955)
                    && Data.Employee.RelationCode != Str.Get(2233962) && Data.Employee.RelationCode != Str.Get(2233969))
                {
                    if (Data.Employee.VentureContributionBase != ima.SysEnums.seVentureContributionBase.JointVentureContribBase_None)
                    {
                        minBase = MinimumWage;
                        if (Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalaryGuaranteed)
                            minBase = GuaranteedMinimumWage;
                        minBase *= GetWorkRatio();
                        // With MinimumWage 500 and a work ratio of 1, a contributionIncome of 700
                        // is at most 750, so the health and labour bases become 750, but it is
                        // above 500 and 562.5, so the pension and social bases stay. When
                        // wageAmount is nonzero only bases whose wage total is nonzero are lifted.
                        // The floor replaces the base, including any non-wage additions.
                        if (contributionIncome <= minBase * contributionMinRatio)
                        {
                            if (wageAmount != new decimal(0))
                            {
                                if (wageCashHealthBase != new decimal(0))
                                    CashHealthBase = contributionMinRatio * minBase;
                                if (wageNaturalHealthBase != new decimal(0))
                                    NaturalHealthBase = contributionMinRatio * minBase;
                                if (wageLabourBase != new decimal(0))
                                    LabourBase = contributionMinRatio * minBase;
                            }
                            else
                                CashHealthBase = LabourBase = NaturalHealthBase = contributionMinRatio * minBase;
                        }
                        if (contributionIncome <= minBase)
                        {
                            if (wageAmount != new decimal(0))
                            {
                                // When wageAmount is nonzero, a pensioner's pension base is not
                                // floored and neither is one with no wage pension base; when
                                // wageAmount is zero the floor applies to everyone.
                                if (wagePensionBase != new decimal(0) && !Data.Employee.IsPensioner)
                                    PensionBase = minBase;
                            }
                            else
                                PensionBase = minBase;
                        }
                        if (contributionIncome <= minBase * socialTaxMinRatio)
                        {
                            if (wageAmount != new decimal(0))
                            {
                                if (wageSocialTaxBase != new decimal(0))
                                    SocialTaxBase = socialTaxMinRatio * minBase;
                            }
                            else
                                SocialTaxBase = socialTaxMinRatio * minBase;
                            // A pensioner whose income falls in the social floor range ends with a
                            // zero social tax base instead of the floor.
                            if (Data.Employee.IsPensioner)
                                SocialTaxBase = new decimal(0);
                        }
                    }
                }

                // Entrepreneurs outside this shorter list of relation codes get the same floors,
                // after the EVA step may have replaced their bases.
                if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur
                    && Data.Employee.RelationCode != Str.Get(125704) && Data.Employee.RelationCode != Str.Get(2233879)
                    && Data.Employee.RelationCode != Str.Get(2233884) && Data.Employee.RelationCode != Str.Get(2233889)
                    && Data.Employee.RelationCode != Str.Get(1828632) && Data.Employee.RelationCode != Str.Get(1828642)
                    && Data.Employee.RelationCode != Str.Get(2233894))
                {
                    if (Data.TaxType == ima.SysEnums.seCompanyTaxType.cttEVA)
                    {
                        // EvaBase and EvaPensionBase are percentages of the declared income:
                        // DeclaredIncome 1000 with an EvaBasePercent of 40 gives an EvaBase of
                        // 400.
                        EvaBase = Data.Salary.DeclaredIncome * EvaBasePercent / new decimal(100);
                        EvaPensionBase = Data.Salary.DeclaredIncome * EvaPensionPercent / new decimal(100);
                        if (Data.Employee.RelationCode == Str.Get(2233889) || Data.Employee.RelationCode == Str.Get(2233879)
                            || Data.Employee.RelationCode == Str.Get(2233884))
                        {
                            SocialTaxBase = EvaBase;
                            CashHealthBase = EvaBase;
                            NaturalHealthBase = EvaBase;
                            LabourBase = EvaBase;
                            PensionBase = EvaBase;
                        }
                        // For these relation codes all bases and contributionIncome become
                        // DeclaredIncome, so the floor checks below compare the declared figure.
                        if (Data.Employee.RelationCode == Str.Get(3624547) || Data.Employee.RelationCode == Str.Get(2233983)
                            || Data.Employee.RelationCode == Str.Get(2233988))
                        {
                            SocialTaxBase = Data.Salary.DeclaredIncome;
                            CashHealthBase = Data.Salary.DeclaredIncome;
                            NaturalHealthBase = Data.Salary.DeclaredIncome;
                            LabourBase = Data.Salary.DeclaredIncome;
                            PensionBase = Data.Salary.DeclaredIncome;
                            contributionIncome = Data.Salary.DeclaredIncome;
                        }
                        if (Data.Employee.RelationCode == Str.Get(2233894))
                        {
                            PensionBase = EvaPensionBase;
                        }
                    }
                    // Same floor rules as for joint venture members, applied to the bases and
                    // contributionIncome as the EVA step left them.
                    if (Data.Employee.VentureContributionBase != ima.SysEnums.seVentureContributionBase.JointVentureContribBase_None)
                    {
                        minBase = MinimumWage;
                        if (Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalaryGuaranteed)
                            minBase = GuaranteedMinimumWage;
                        minBase *= GetWorkRatio();
                        if (contributionIncome <= minBase * contributionMinRatio)
                        {
                            if (wageAmount != new decimal(0))
                            {
                                if (wageCashHealthBase != new decimal(0))
                                    CashHealthBase = contributionMinRatio * minBase;
                                if (wageNaturalHealthBase != new decimal(0))
                                    NaturalHealthBase = contributionMinRatio * minBase;
                                if (wageLabourBase != new decimal(0))
                                    LabourBase = contributionMinRatio * minBase;
                            }
                            else
                                CashHealthBase = LabourBase = NaturalHealthBase = contributionMinRatio * minBase;
                        }
                        if (contributionIncome <= minBase)
                        {
                            if (wageAmount != new decimal(0))
                            {
                                if (wagePensionBase != new decimal(0) && !Data.Employee.IsPensioner)
                                    PensionBase = minBase;
                            }
                            else
                                PensionBase = minBase;
                        }
                        if (contributionIncome <= minBase * socialTaxMinRatio)
                        {
                            if (wageAmount != new decimal(0))
                            {
                                if (wageSocialTaxBase != new decimal(0))
                                    SocialTaxBase = socialTaxMinRatio * minBase;
                            }
                            else
                                SocialTaxBase = socialTaxMinRatio * minBase;
                            if (Data.Employee.IsPensioner)
                                SocialTaxBase = new decimal(0);
                        }
                    }
                }

                // FamilyAllowance is rebuilt from zero each run; SpouseAllowance and
                // ChildAllowance are set only when the matching discount is on.
                FamilyAllowance = new decimal(0);
                if (Data.Family != null)
                {
                    if (Data.Family.HasSpouseDiscount)
                    {
                        // The statement can force the share: NoFamDisc sets it to 0 and
                        // WithoutSplit to 100, and any other statement keeps the
                        // SpouseSharePercent already in Data. A forced value is written back into
                        // Data.
                        switch (Data.Family.SpouseStatement)
                        {
                            case ima.SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                                Data.Family.SpouseSharePercent = new decimal(0);
                                break;
                            case ima.SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                                Data.Family.SpouseSharePercent = new decimal(100);
                                break;
                        }
                        // An automatic spouse allowance is SpouseAllowanceAmount times the share,
                        // e.g. 300 at 50 percent gives 150; a manual one takes SpouseAmount as it
                        // is. SpouseAllowanceFull keeps the unshared amount.
                        if (!Data.Family.SpouseManual)
                        {
                            FamilyAllowance += SpouseAllowanceAmount * Data.Family.SpouseSharePercent / new decimal(100);
                            SpouseAllowance = SpouseAllowanceAmount * Data.Family.SpouseSharePercent / new decimal(100);
                        }
                        else
                        {
                            FamilyAllowance += Data.Family.SpouseAmount;
                            SpouseAllowance = Data.Family.SpouseAmount;
                        }
                        SpouseAllowanceFull = SpouseAllowanceAmount;
                    }
                    if (Data.Family.HasFamilyDiscount)
                    {
                        switch (Data.Family.Statement)
                        {
                            case ima.SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                                Data.Family.FamilySharePercent = new decimal(0);
                                break;
                            case ima.SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                                Data.Family.FamilySharePercent = new decimal(100);
                                break;
                        }
                        if (!Data.Family.FamilyManual)
                        {
                            // The per-child amount depends on DependentCount (1, 2, or 3 and more)
                            // and is multiplied by ChildCount and the share: a ChildAllowance2 of
                            // 100, 2 children and 100 percent add 200. A DependentCount below 1
                            // adds nothing. Manual mode takes FamilyAmount for the allowance and
                            // for both child figures.
                            if (Data.Family.DependentCount == 1)
                            {
                                FamilyAllowance += ChildAllowance1 * (decimal)Data.Family.ChildCount * (Data.Family.FamilySharePercent / new decimal(100));
                                ChildAllowanceFull = ChildAllowance1 * (decimal)Data.Family.ChildCount;
                            }
                            if (Data.Family.DependentCount == 2)
                            {
                                FamilyAllowance += ChildAllowance2 * (decimal)Data.Family.ChildCount * (Data.Family.FamilySharePercent / new decimal(100));
                                ChildAllowanceFull = ChildAllowance2 * (decimal)Data.Family.ChildCount;
                            }
                            if (Data.Family.DependentCount >= 3)
                            {
                                FamilyAllowance += ChildAllowance3 * (decimal)Data.Family.ChildCount * (Data.Family.FamilySharePercent / new decimal(100));
                                ChildAllowanceFull = ChildAllowance3 * (decimal)Data.Family.ChildCount;
                            }
                            ChildAllowance = ChildAllowanceFull * (Data.Family.FamilySharePercent / new decimal(100));
                        }
                        else
                        {
                            FamilyAllowance += Data.Family.FamilyAmount;
                            ChildAllowanceFull = Data.Family.FamilyAmount;
                            ChildAllowance = Data.Family.FamilyAmount;
                        }
                    }
                }
                // The part of FamilyAllowance the income cannot absorb becomes UnusedAllowance:
                // 500 against a GrossWage plus other tax base of 400 leaves 100, which can later
                // become a contribution discount.
                if (FamilyAllowance > GrossWage + otherTaxBase)
                    UnusedAllowance = FamilyAllowance - (GrossWage + otherTaxBase);

                // Simple works replace the normal tax and contribution path. The bases, tax and
                // NetWage are cleared, NetWage becomes the sum of the work wages and TotalWage
                // copies it, and each work is charged its type's daily charge times its days, e.g.
                // 40 a day for 3 days gives 120. An unlisted WorkType keeps the general charge.
                if (Data.Salary.SimpleWorks.Count > 0)
                {
                    ComputedTax = new decimal(0);
                    IncomeTax = new decimal(0);
                    NetWage = new decimal(0);
                    SimpleWorkCharge = new decimal(0);
                    PensionBase = new decimal(0);
                    CashHealthBase = new decimal(0);
                    NaturalHealthBase = new decimal(0);
                    LabourBase = new decimal(0);
                    SocialTaxBase = new decimal(0);
                    foreach (SimpleWork work in Data.Salary.SimpleWorks)
                    {
                        NetWage += work.Wage;
                        decimal dailyCharge = SimpleChargeGeneral;
                        switch (work.WorkType)
                        {
                            case ima.SysEnums.seSimpleWorkRelType.sstGeneral:
                                dailyCharge = SimpleChargeGeneral;
                                break;
                            case ima.SysEnums.seSimpleWorkRelType.sstAgricultural:
                                dailyCharge = SimpleChargeAgricultural;
                                break;
                            case ima.SysEnums.seSimpleWorkRelType.sstTourism:
                                dailyCharge = SimpleChargeTourism;
                                break;
                            case ima.SysEnums.seSimpleWorkRelType.sstMovieExtra:
                                dailyCharge = SimpleChargeMovieExtra;
                                break;
                        }
                        work.Charge = dailyCharge * (decimal)work.Days;
                        SimpleWorkCharge += work.Charge;
                    }
                    TotalWage = NetWage;
                }
                else
                {
                    // Contributions are charged on the bases as they stand after the floors, each
                    // rounded separately.
                    Pension = Rounding(PensionBase * (PensionRate / new decimal(100)));
                    CashHealth = Rounding(CashHealthBase * (CashHealthRate / new decimal(100)));
                    NaturalHealth = Rounding(NaturalHealthBase * (NaturalHealthRate / new decimal(100)));
                    Labour = Rounding(LabourBase * (LabourRate / new decimal(100)));
                    // ComputedTax is the tax before any allowance or deduction, on GrossWage plus
                    // the non-wage items' tax.
                    ComputedTax = Rounding(otherTax + GrossWage * (IncomeTaxRate / new decimal(100)));
                    // When the allowance fits, the tax base subtracts it and the tax-reducing
                    // deductions: 2000 + 0 - 300 - 200 = 1500, taxed at 15 percent, gives 225.
                    // When it does not fit, the used amounts are capped at GrossWage plus
                    // otherTaxBase with the spouse first: a base of 400 and a spouse allowance of
                    // 300 use 300 for the spouse and 100 for the children.
                    if (FamilyAllowance <= GrossWage + otherTaxBase)
                    {
                        TaxBase = GrossWage + otherTaxBase - FamilyAllowance - TaxReducingDeductions;
                        IncomeTax = Rounding(TaxBase * IncomeTaxRate / new decimal(100));
                        AllowanceUsed = FamilyAllowance;
                        SpouseAllowanceUsed = SpouseAllowance;
                        ChildAllowanceUsed = ChildAllowance;
                    }
                    else
                    {
                        AllowanceUsed = GrossWage + otherTaxBase;
                        SpouseAllowanceUsed = Math.Min(SpouseAllowance, GrossWage + otherTaxBase);
                        ChildAllowanceUsed = GrossWage + otherTaxBase - SpouseAllowanceUsed;
                        if (ChildAllowanceUsed < new decimal(0))
                            ChildAllowanceUsed = new decimal(0);
                    }

                    // For joint venture members outside these relation codes whose wageAmount is
                    // zero, contributions are cleared unless they have other insurance, and tax,
                    // wage and benefit figures are cleared either way.
                    if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture
                        && Data.Employee.RelationCode != Str.Get(125704) && Data.Employee.RelationCode != Str.Get(2233899)
                        && Data.Employee.RelationCode != Str.Get(2233906) && Data.Employee.RelationCode != Str.Get(2233920)
                        && Data.Employee.RelationCode != Str.Get(1829264) && Data.Employee.RelationCode != Str.Get(2233927)
                        && Data.Employee.RelationCode != Str.Get(2233934) && Data.Employee.RelationCode != Str.Get(1829271)
                        && Data.Employee.RelationCode != Str.Get(2233941) && Data.Employee.RelationCode != Str.Get(2233948)
                        && Data.Employee.RelationCode != Str.Get(2233955) && Data.Employee.RelationCode != Str.Get(2233962)
                        && Data.Employee.RelationCode != Str.Get(2233969))
                    {
                        if (!Data.Employee.HasOtherInsurance && wageAmount == new decimal(0))
                        {
                            Pension = new decimal(0);
                            PensionBase = new decimal(0);
                            Labour = new decimal(0);
                            LabourBase = new decimal(0);
                            CashHealth = new decimal(0);
                            NaturalHealth = new decimal(0);
                            CashHealthBase = new decimal(0);
                            NaturalHealthBase = new decimal(0);
                            SocialTax = new decimal(0);
                            SocialTaxBase = new decimal(0);
                        }
                        if (wageAmount == new decimal(0))
                        {
                            TotalWage = new decimal(0);
                            ReducedWage = new decimal(0);
                            IncomeTax = new decimal(0);
                            ComputedTax = new decimal(0);
                            Vocational = new decimal(0);
                            VocationalBase = new decimal(0);
                            UnusedAllowance = new decimal(0);
                            ContributionDiscountLeft = new decimal(0);
                            PensionDiscount = new decimal(0);
                            NaturalHealthDiscount = new decimal(0);
                            CashHealthDiscount = new decimal(0);
                            AllowanceUsed = new decimal(0);
                            DeductionTotal = new decimal(0);
                            BenefitTax = new decimal(0);
                            BenefitTaxBase = new decimal(0);
                            BenefitHealthTax = new decimal(0);
                            BenefitHealthTaxBase = new decimal(0);
                            BenefitTotal = new decimal(0);
                            BenefitPension = new decimal(0);
                            BenefitPensionBase = new decimal(0);
                            BenefitOther = new decimal(0);
                            BenefitOtherBase = new decimal(0);
                            BenefitSocialTax = new decimal(0);
                            BenefitSocialTaxBase = new decimal(0);
                            BenefitLabour = new decimal(0);
                            BenefitLabourBase = new decimal(0);
                            BenefitCashHealth = new decimal(0);
                            BenefitCashHealthBase = new decimal(0);
                            BenefitNaturalHealth = new decimal(0);
                            BenefitNaturalHealthBase = new decimal(0);
                        }
                    }

                    // Pensioner overrides by relation code and status clear selected contributions
                    // and bases after the general calculation; the pair decides which, e.g. the
                    // Normal-status pair clears only cash health and labour.
                    if (Data.Employee.IsPensioner)
                    {
                        if (Data.Employee.RelationCode == Str.Get(1828602) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture
                            || Data.Employee.RelationCode == Str.Get(2233894) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur)
                        {
                            NaturalHealth = new decimal(0);
                            CashHealth = new decimal(0);
                            Labour = new decimal(0);
                            SocialTaxBase = new decimal(0);
                            CashHealthBase = new decimal(0);
                            NaturalHealthBase = new decimal(0);
                            LabourBase = new decimal(0);
                            SocialTaxBase = new decimal(0);
                        }
                        if (Data.Employee.RelationCode == Str.Get(125704) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture)
                        {
                            CashHealth = new decimal(0);
                            Labour = new decimal(0);
                            HealthServiceFee = new decimal(0);
                            CashHealthBase = new decimal(0);
                            LabourBase = new decimal(0);
                        }
                        if (Data.Employee.RelationCode == Str.Get(125704) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Normal)
                        {
                            CashHealthBase = new decimal(0);
                            CashHealth = new decimal(0);
                            Labour = new decimal(0);
                            LabourBase = new decimal(0);
                        }
                        if (MainActivity && Data.Employee.RelationCode == Str.Get(2233899) && Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture)
                        {
                            CashHealth = new decimal(0);
                            CashHealthBase = new decimal(0);
                        }
                    }

                    // Labour is cleared for the listed entrepreneur relation codes and, for joint
                    // venture members, for the listed codes or for one code combined with
                    // pensioner status; the labour base is kept.
                    if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur)
                    {
                        if (Data.Employee.RelationCode == Str.Get(2233879) || Data.Employee.RelationCode == Str.Get(3624547)
                            || Data.Employee.RelationCode == Str.Get(2233884) || Data.Employee.RelationCode == Str.Get(2233894))
                            Labour = new decimal(0);
                    }
                    if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture)
                    {
                        if (Data.Employee.RelationCode == Str.Get(2233899) && Data.Employee.IsPensioner
                            || Data.Employee.RelationCode == Str.Get(1829257) || Data.Employee.RelationCode == Str.Get(1829264)
                            || Data.Employee.RelationCode == Str.Get(1829271))
                            Labour = new decimal(0);
                    }

                    // The tax allowance used is capped at the tax itself, and the tax is floored
                    // at zero: tax 225 with an allowance of 300 uses 225 and leaves a tax of 0.
                    TaxAllowanceUsed = Math.Min(IncomeTax, Data.Salary.TaxAllowance);
                    IncomeTax -= Data.Salary.TaxAllowance;
                    if (IncomeTax < new decimal(0))
                        IncomeTax = new decimal(0);

                    // Unused family allowance turns into a contribution discount of 15 percent,
                    // e.g. 1000 unused gives 150, when ContributionDiscount is set.
                    if (UnusedAllowance > new decimal(0))
                    {
                        if (Data.Family.ContributionDiscount)
                        {
                            decimal discount = UnusedAllowance * 0.15m;
                            // Joint venture members and entrepreneurs with a minimum-wage
                            // contribution base have the discount capped at 1.5 times that wage
                            // times the three contribution rates: MinimumWage 500 and rates adding
                            // up to 10 give 750 * 0.1 = 75, so 150 is cut to 75. Other
                            // contribution bases leave the cap equal to the discount.
                            if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture || Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur)
                            {
                                decimal discountLimit = discount;
                                if (Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalary)
                                    discountLimit = MinimumWage * 1.5m;
                                if (Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalaryGuaranteed)
                                    discountLimit = GuaranteedMinimumWage * 1.5m;
                                if (Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalary
                                    || Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalaryGuaranteed)
                                    discountLimit = discountLimit * (CashHealthRate + NaturalHealthRate + PensionRate) * 0.01m;
                                if (discountLimit < discount)
                                    discount = discountLimit;
                            }
                            // The remaining discount passes by reference through natural health,
                            // cash health and pension in this order, so the order decides which
                            // contribution it reaches first; each call's return is stored as that
                            // contribution's discount, and what is left goes to
                            // ContributionDiscountLeft.
                            NaturalHealthDiscount = ApplyDiscount(ref NaturalHealth, ref discount);
                            CashHealthDiscount = ApplyDiscount(ref CashHealth, ref discount);
                            PensionDiscount = ApplyDiscount(ref Pension, ref discount);
                            ContributionDiscountLeft = discount;
                        }
                    }

                    // Under cttAdvance, entrepreneurs and joint venture members get only a
                    // HealthServiceCharge chosen by relation code, pensioner status and FullRate,
                    // and every wage, tax, contribution and benefit figure is cleared.
                    if (Data.TaxType == ima.SysEnums.seCompanyTaxType.cttAdvance
                        && (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur || Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture))
                    {
                        if (Data.Employee.RelationCode == Str.Get(2233983) || Data.Employee.RelationCode == Str.Get(1828647)
                            || Data.Employee.RelationCode == Str.Get(1828642) || Data.Employee.RelationCode == Str.Get(1828632)
                            || Data.Employee.RelationCode == Str.Get(2233988) || Data.Employee.RelationCode == Str.Get(1171313)
                            || Data.Employee.RelationCode == Str.Get(2233976) || Data.Employee.RelationCode == Str.Get(2233993)
                            || Data.Employee.RelationCode == Str.Get(2233913) || Data.Employee.RelationCode == Str.Get(2234000))
                        {
                            if (Data.Employee.FullRate)
                                HealthServiceCharge = HealthServiceChargeFull;
                            else
                                HealthServiceCharge = HealthServiceChargeReduced;
                        }
                        if (Data.Employee.RelationCode == Str.Get(2233879) || Data.Employee.RelationCode == Str.Get(2233884)
                            || Data.Employee.RelationCode == Str.Get(1828602) || Data.Employee.RelationCode == Str.Get(2233894)
                            || Data.Employee.RelationCode == Str.Get(4613207) || Data.Employee.RelationCode == Str.Get(4613214)
                            || Data.Employee.RelationCode == Str.Get(4613221) || Data.Employee.RelationCode == Str.Get(4591126)
                            || Data.Employee.RelationCode == Str.Get(1828662) || Data.Employee.RelationCode == Str.Get(1828669)
                            || Data.Employee.RelationCode == Str.Get(4613228) || Data.Employee.RelationCode == Str.Get(4613235)
                            || Data.Employee.RelationCode == Str.Get(4613242))
                        {
                            HealthServiceCharge = HealthServiceChargeMin;
                        }
                        if (Data.Employee.IsPensioner)
                            HealthServiceCharge = HealthServiceChargeMin;
                        // days is adjusted only in the first branch, which excludes cttAdvance, so
                        // here it still holds the month length and the charge is dropped when
                        // UnpaidDays covers the whole month.
                        if (days == Data.Attendance.UnpaidDays)
                            HealthServiceCharge = new decimal(0);
                        TotalWage = new decimal(0);
                        ReducedWage = new decimal(0);
                        Pension = new decimal(0);
                        PensionBase = new decimal(0);
                        Labour = new decimal(0);
                        CashHealth = new decimal(0);
                        NaturalHealth = new decimal(0);
                        CashHealthBase = new decimal(0);
                        NaturalHealthBase = new decimal(0);
                        IncomeTax = new decimal(0);
                        ComputedTax = new decimal(0);
                        SocialTax = new decimal(0);
                        SocialTaxBase = new decimal(0);
                        NetWage = new decimal(0);
                        Vocational = new decimal(0);
                        VocationalBase = new decimal(0);
                        UnusedAllowance = new decimal(0);
                        ContributionDiscountLeft = new decimal(0);
                        PensionDiscount = new decimal(0);
                        NaturalHealthDiscount = new decimal(0);
                        CashHealthDiscount = new decimal(0);
                        AllowanceUsed = new decimal(0);
                        DeductionTotal = new decimal(0);
                        BenefitPension = new decimal(0);
                        BenefitOther = new decimal(0);
                        BenefitSocialTax = new decimal(0);
                        BenefitTax = new decimal(0);
                        BenefitHealthTax = new decimal(0);
                        BenefitTotal = new decimal(0);
                        BenefitTaxBase = new decimal(0);
                        BenefitHealthTaxBase = new decimal(0);
                        BenefitSocialTaxBase = new decimal(0);
                        BenefitSocialTax = new decimal(0);
                        BenefitPensionBase = new decimal(0);
                        BenefitOtherBase = new decimal(0);
                        HealthTaxOther = new decimal(0);
                        HealthTaxReducedOther = new decimal(0);
                        BenefitLabour = new decimal(0);
                        BenefitLabourBase = new decimal(0);
                        BenefitCashHealth = new decimal(0);
                        BenefitCashHealthBase = new decimal(0);
                        BenefitNaturalHealth = new decimal(0);
                        BenefitNaturalHealthBase = new decimal(0);
                        EmployeeHealthTax = new decimal(0);
                    }
                    else
                    {
                        // The vocational base is taken from the social tax base before the
                        // non-wage social base is added; each then gets its own non-wage base, so
                        // the two can differ.
                        VocationalBase = SocialTaxBase;
                        SocialTaxBase += otherSocialTaxBase;
                        VocationalBase += otherVocationalBase;
                        if (Data.JobProtection.Amount != new decimal(0) || Data.JobProtection.Percent != new decimal(0))
                        {
                            // A failing job protection check ends the run with its result, leaving
                            // the fields set so far in place.
                            PayrollEngine.Result checkResult = PayrollEngine.CheckJobProtection(Data.JobProtection, PayrollId, nLDReceivedDate, CompanyId, ContractId, -1);
                            if (checkResult.Failed)
                                return checkResult;
                        }
                        // A per-hours limit is scaled by the daily hours over 8, e.g. 6 hours turn
                        // a limit of 1000 into 750; the scaled value is written into
                        // Data.JobProtection.
                        if (Data.JobProtection.PerHours)
                            Data.JobProtection.BaseLimit *= Data.Salary.DailyHours / new decimal(8);
                        // With a job protection percent and this relation code, social tax is cut
                        // by that percent of the protected base, the lower of BaseLimit (GrossWage
                        // when zero) and SocialTaxBase: a base of 2000, a limit of 1500, a social
                        // rate of 14 and 10 percent give 280 - 150 = 130.
                        if (Data.JobProtection.Percent != new decimal(0) && Data.Employee.RelationCode == Str.Get(125704))
                        {
                            JobProtectionPercent = Data.JobProtection.Percent;
                            JobProtectionCode = Data.JobProtection.Code;
                            JobProtectionType = Data.JobProtection.Kind;
                            if (Data.JobProtection.BaseLimit == new decimal(0))
                                Data.JobProtection.BaseLimit = GrossWage;
                            SocialTaxFull = SocialTaxBase * SocialTaxRate / new decimal(100);
                            JobProtectionBase = Data.JobProtection.BaseLimit;
                            if (SocialTaxBase < JobProtectionBase)
                                JobProtectionBase = SocialTaxBase;
                            SocialTaxReduction = JobProtectionBase * Data.JobProtection.Percent / new decimal(100);
                            SocialTax = Rounding(SocialTaxFull - SocialTaxReduction);
                            VocationalFull = VocationalBase * VocationalRate / new decimal(100);
                            if (Data.Employee.IsPensioner)
                                Data.JobProtection.ReduceVocational = true;
                            // Pensioners get the vocational reduction in every case; it removes
                            // the full vocational rate on the lower of BaseLimit and
                            // VocationalBase, so vocational comes to zero whenever VocationalBase
                            // is within the limit.
                            if (Data.JobProtection.ReduceVocational)
                            {
                                VocationalReductionBase = Data.JobProtection.BaseLimit;
                                if (VocationalBase < VocationalReductionBase)
                                    VocationalReductionBase = VocationalBase;
                                VocationalReduction = VocationalReductionBase * VocationalRate / new decimal(100);
                            }
                            Vocational = Rounding(VocationalFull - VocationalReduction);
                        }
                        else
                        {
                            // Without job protection both contributions are charged in full and
                            // the Full fields equal the charged amounts.
                            SocialTax = SocialTaxFull = Rounding(SocialTaxBase * (SocialTaxRate / new decimal(100)));
                            Vocational = VocationalFull = Rounding(VocationalBase * (VocationalRate / new decimal(100)));
                        }
                        if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur)
                        {
                            // Entrepreneurs without MainActivity pay no vocational contribution.
                            if (!MainActivity)
                            {
                                Vocational = new decimal(0);
                                VocationalBase = new decimal(0);
                                VocationalReduction = new decimal(0);
                                VocationalFull = new decimal(0);
                            }
                        }
                        // Pensioners with this relation code and no simple works keep, for later
                        // pay years, only cash health among the contributions and their bases.
                        if (GetPayYear >= 2019 && Data.Employee.IsPensioner && Data.Salary.SimpleWorks.Count == 0
                            && Data.Employee.RelationCode == Str.Get(125704))
                        {
                            NaturalHealthBase = new decimal(0);
                            NaturalHealth = new decimal(0);
                            Pension = new decimal(0);
                            PensionBase = new decimal(0);
                            Labour = new decimal(0);
                            LabourBase = new decimal(0);
                            SocialTax = new decimal(0);
                            SocialTaxBase = new decimal(0);
                            SocialTaxFull = new decimal(0);
                            Vocational = new decimal(0);
                            VocationalBase = new decimal(0);
                            VocationalFull = new decimal(0);
                            VocationalReductionBase = new decimal(0);
                        }
                        // NetWage pays out GrossWage, the non-wage amounts and the expenses taken
                        // off additional incomes, less the employee's contributions, income tax,
                        // employee-borne health tax and foreign amounts; social and vocational
                        // contributions are not subtracted.
                        NetWage = GrossWage + otherAmount + expenses - (Pension + CashHealth + NaturalHealth + Labour + IncomeTax + EmployeeHealthTax + ForeignTax + ForeignPension + ForeignHealth);
                    }

                    // When dividend health tax plus this month's health contributions reach
                    // HealthTaxCap, those contributions go into HealthPaid and come off the
                    // dividend health tax, floored at zero: a cap of 1000, a dividend health tax
                    // of 300 and health of 800, starting from a HealthPaid of 0, give HealthPaid
                    // 800 and a dividend health tax of 0.
                    if (DividendHealthTax + NaturalHealth + CashHealth >= HealthTaxCap)
                    {
                        HealthPaid += NaturalHealth + CashHealth;
                        DividendHealthTax -= HealthPaid;
                        if (DividendHealthTax < new decimal(0))
                            DividendHealthTax = new decimal(0);
                    }
                    // Once the health paid earlier plus this month's reaches the cap, no dividend
                    // health tax remains.
                    if (HealthPaidBefore + HealthPaid >= HealthTaxCap)
                        DividendHealthTax = new decimal(0);
                }

                // The tax-free part of the daily allowance is paid on top of NetWage: days times
                // TaxFreeDailyLimit when the daily amount is above the limit, since the excess
                // went into BaseWage at the start, and otherwise the whole Total.
                if (Data.DailyAllowance.Enabled)
                {
                    if (Data.DailyAllowance.DailyAmount > TaxFreeDailyLimit)
                        NetWage += Rounding((decimal)Data.DailyAllowance.Days * TaxFreeDailyLimit);
                    else
                        NetWage += Data.DailyAllowance.Total;
                }
                if (NoVocational)
                {
                    Vocational = new decimal(0);
                    VocationalBase = new decimal(0);
                }
                // The company type is read from the first row of the first table in
                // CompanyData.Current, with 0 passed as the fallback; church companies pay no
                // vocational contribution.
                ima.SysEnums.sePayrollCompanyType companyType = (ima.SysEnums.sePayrollCompanyType)ima.FinFunc.GetObjValInt(CompanyData.Current.dataSet.Tables[0].Rows[0][Str.Get(1825368)], 0);
                if (companyType == ima.SysEnums.sePayrollCompanyType.pct_Church)
                {
                    Vocational = new decimal(0);
                    VocationalBase = new decimal(0);
                }

                // Under cttKIVA, social tax and vocational contributions are cleared and KivaTax
                // is charged instead. KivaBase is GrossWage plus kivaIncome plus the benefit tax
                // base, e.g. 2000 + 300 + 100 = 2400; with a reduction of 150 the taxed base is
                // 2250, and KivaRate is applied to that.
                if (Data.TaxType == ima.SysEnums.seCompanyTaxType.cttKIVA)
                {
                    Vocational = new decimal(0);
                    SocialTax = new decimal(0);
                    SocialTaxFull = new decimal(0);
                    VocationalBase = new decimal(0);
                    SocialTaxBase = new decimal(0);
                    BenefitSocialTax = new decimal(0);
                    BenefitSocialTaxBase = new decimal(0);
                    BenefitOther = new decimal(0);
                    BenefitOtherBase = new decimal(0);
                    VocationalReductionBase = new decimal(0);
                    VocationalFull = new decimal(0);
                    // Pensioners with this relation code also drop the health service fee, cash
                    // health and labour.
                    if (Data.Employee.RelationCode == Str.Get(2233899) && Data.Employee.IsPensioner)
                    {
                        HealthServiceFee = new decimal(0);
                        CashHealth = new decimal(0);
                        Labour = new decimal(0);
                    }
                    KivaBase = GrossWage + kivaIncome + BenefitTaxBase;
                    if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture)
                    {
                        // Joint venture members with a contribution base other than None have
                        // KivaBase floored at 1.5 times their minimum base, like the health floors
                        // above.
                        if (Data.Employee.VentureContributionBase != ima.SysEnums.seVentureContributionBase.JointVentureContribBase_None)
                        {
                            minBase = MinimumWage;
                            if (Data.Employee.VentureContributionBase == ima.SysEnums.seVentureContributionBase.JointVentureContribBase_MinSalaryGuaranteed)
                                minBase = GuaranteedMinimumWage;
                            minBase *= GetWorkRatio();
                            if (KivaBase <= minBase * contributionMinRatio)
                                KivaBase = contributionMinRatio * minBase;
                        }
                    }
                    KivaBase = KivaTaxBase = Rounding(KivaBase);
                    // The KIVA reduction applies only when job protection reduced social tax: for
                    // earlier pay years it is KivaReductionAmount scaled by daily hours over 8,
                    // and for later ones it equals SocialTaxReduction. SocialTax itself was
                    // cleared above, but SocialTaxReduction still holds the job protection figure.
                    if (GetPayYear < 2019)
                    {
                        if (SocialTaxReduction != new decimal(0))
                        {
                            KivaReduction = Rounding(KivaReductionAmount * Data.Salary.DailyHours / new decimal(8));
                            KivaTaxBase -= KivaReduction;
                        }
                    }
                    else
                    {
                        if (SocialTaxReduction != new decimal(0))
                        {
                            KivaReduction = SocialTaxReduction;
                            KivaTaxBase -= KivaReduction;
                        }
                    }
                    KivaTax = Rounding(KivaTaxBase * KivaRate / new decimal(100));
                    // Pensioner joint venture members and entrepreneurs pay no KIVA tax, so the
                    // KIVA figures are cleared after being computed.
                    if (Data.Employee.IsPensioner
                        && (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.JointVenture || Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur))
                    {
                        KivaBase = new decimal(0);
                        KivaTaxBase = new decimal(0);
                        KivaTax = new decimal(0);
                        KivaReduction = new decimal(0);
                    }
                }

                if (Data.TaxType == ima.SysEnums.seCompanyTaxType.cttEVA)
                {
                    // EVA entrepreneurs pay no income tax through this calculation, so their tax
                    // figures are cleared.
                    if (Data.Employee.StatusType == ima.SysEnums.seEmployeeStatusType.Entrepreneur)
                    {
                        TaxBase = new decimal(0);
                        ComputedTax = new decimal(0);
                        IncomeTax = new decimal(0);
                    }
                }

                // DeductionTotal restarts at zero each run, while Deducted, Remaining and Done are
                // written back onto each Deduction in Data.
                DeductionTotal = new decimal(0);
                if (Data.Deductions != null)
                {
                    if (Data.Deductions.Count > 0)
                    {
                        List<Deduction> primary = Data.Deductions.FindAll(delegate(Deduction d)
                        {
                            return d.IsPrimary;
                        } );
                        // Both lists are taken before any deduction is processed, and others is
                        // filtered again on Done when it is walked.
                        List<Deduction> others = Data.Deductions.FindAll(delegate(Deduction d)
                        {return !d.Done && !d.IsPrimary;} );
                        primary.Sort(Compare5684);
        
                        // The deduction ceiling is 33% of NetWage, or 50% when there is more than
                        // one primary deduction. It is then lowered so that at least MinimumNet
                        // stays with the employee. For example, a net of 1000 with a minimum net
                        // of 800 gives a limit of 200 instead of 330. If NetWage is already below
                        // MinimumNet, limit is zero.
                        decimal limit = NetWage*new decimal(0.33);
                        if (primary.Count > 1)
                            limit = NetWage * new decimal(0.5);
                        if (MinimumNet > NetWage - limit)
                            limit = NetWage - MinimumNet;
                        if (limit < new decimal(0))
                            limit = new decimal(0);
        
                        // Primary deductions are taken in Compare5684 order until one reaches the
                        // limit; that one sets stop, its linked deductions are still handled, and
                        // then the loop ends, so later primaries take nothing this month.
                        foreach (Deduction deduction in primary)
                        {
                            bool stop = false;
                            decimal value;
                            if (deduction.Percent != new decimal(0) && deduction.BanType != ima.SysEnums.sePayrollBanType.pbtt_amount)
                            {
                                value = (NetWage * (deduction.Percent / new decimal(100)));
                                // A percentage deduction that would exceed the limit takes nothing
                                // at all rather than a partial amount. It still ends the loop, and
                                // its linked deductions are processed with a Deducted of zero.
                                if (DeductionTotal + value > limit)
                                {
                                    deduction.Deducted = new decimal(0);
                                    stop = true;
                                }
                                else
                                {
                                    deduction.Deducted =
                                        NetWage*
                                        (deduction.Percent/new decimal(100));
                                    DeductionTotal += deduction.Deducted;
                                    deduction.Done = true;
                                } 
                                
                            }
                            else
                            {
                                // Amount deductions take their Remaining, or DailyRate times Days
                                // when ByDays is set. One that would pass the limit takes only
                                // what fits and stops the loop: a limit of 200, 150 already
                                // deducted and 100 remaining deduct 50 and leave 50 remaining. A
                                // ByDays deduction is not cut to the limit.
                                value = deduction.Remaining;
                                if (deduction.ByDays)
                                    value = DailyRate*(decimal)deduction.Days;
                                if (DeductionTotal + value > limit && !deduction.ByDays)
                                {
                                    deduction.Deducted = limit - DeductionTotal;
                                    DeductionTotal += deduction.Deducted;
                                    deduction.Remaining -= deduction.Deducted;
                                    stop = true;
                                }
                                else
                                {
                                    
                                    deduction.Deducted = value;
                                    DeductionTotal += deduction.Deducted;
                                    deduction.Remaining -= value;
                                }
                            }
                            
                            
                            // Linked deductions are found by ParentId and split off the parent's
                            // Deducted. A primary linked one at 20 percent of a parent's 100 takes
                            // 20 out of the parent, leaving it 80 and the total unchanged, while a
                            // non-primary one takes 20 on top and adds it to DeductionTotal. Each
                            // is marked Done.
                            List<Deduction> linked= Data.Deductions.FindAll(delegate(Deduction d)
                                    {return d.ParentId == deduction.Id;} );
                            linked.Sort(Compare5684);
        
                            
                            foreach (Deduction linkedDeduction in linked)
                            {
                                if (linkedDeduction.IsPrimary)
                                {
                                    linkedDeduction.Deducted = deduction.Deducted* (linkedDeduction.Percent/new decimal(100));
                                    deduction.Deducted -= linkedDeduction.Deducted;
                                }
                                else
                                {
                                    linkedDeduction.Deducted = deduction.Deducted* (linkedDeduction.Percent/new decimal(100));
                                    DeductionTotal += linkedDeduction.Deducted;
                                }
                                linkedDeduction.Done = true;
                            }
        
                            if (stop)
                                break;
                        }
                        // The others list holds no primary deduction, and a linked one marked Done
                        // during the primary loop is skipped, so none is charged twice.
                        // Each one takes its MonthlyAmount, or the whole Remaining when less is
                        // left; for example, 40 remaining against a monthly amount of 100 deducts
                        // 40. These amounts are not checked against limit.
                        foreach (Deduction deduction in others)
                        {
                            if (deduction.Done)
                                continue;
                            if (deduction.Remaining < deduction.MonthlyAmount)
                                deduction.Deducted = deduction.Remaining;
                            else
                                deduction.Deducted = deduction.MonthlyAmount;
                            DeductionTotal += deduction.Deducted;
                            deduction.Remaining -= deduction.Deducted;
                        }
                    }                 
                }
                // Cash benefits are added to NetWage only after the deductions, so the deduction
                // limit was computed without them.
                NetWage += CashBenefitTotal; 
            }
            // Reached on success, with the result as it was created at the start.
            return result;
        }
    }
}
