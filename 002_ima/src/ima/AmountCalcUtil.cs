/*
 * Computes a line's net, VAT and VAT-inclusive amounts, both in the document currency and
 * converted by an exchange rate. Each amount is kept as a decimal and as a formatted string. All
 * work happens in the constructor, after which the object is a set of public fields for callers to
 * read.
 */
using System;

namespace ima
{
    public class AmountCalcUtil
    {
        public decimal Amount;
        public decimal Amount_LCY;
        public decimal VATAmount;
        public decimal VATAmount_LCY;
        public decimal AmountInVAT;
        public decimal AmountInVAT_LCY;
        public decimal UnitCost;
        public decimal UnitCost_LCY;
        public decimal UnitCostInVAT_LCY;
        public decimal UnitCostInVAT;
        /// <summary>
        /// Used only to format the text fields; the decimal fields are rounded separately by
        /// MakeDecimalForInvoices.
        /// </summary>
        public int DecimalPlacesLocal;

        public string txtAmount;
        public string txtAmount_LCY;
        public string txtVATAmount;
        public string txtVATAmount_LCY;
        public string txtAmountInVAT;
        public string txtAmountInVAT_LCY;
        public string txtUnitCost_LCY;
        public string txtUnitCostInVAT;
        public string txtUnitCostInVAT_LCY;

        
        /// <summary>
        /// vatPercent is a percentage, e.g. 20 for 20%, turned into 0.20 below. Each input is read
        /// with 0 passed as the fallback. ExchangeRate multiplies every _LCY value, so a rate of 1
        /// makes them equal to the currency values.
        /// </summary>
        public AmountCalcUtil(object vatPercent, object quantity, object unitCost, object unitCostInVAT, Boolean IsCurrency, decimal ExchangeRate, Boolean IsForStock, Boolean IsSimple)
        {
            this.DecimalPlacesLocal = pCommon.cv.DecimalPlaces;
            // Stock documents format with 4 decimal places, overriding the common setting.
            if (IsForStock) this.DecimalPlacesLocal = 4;
            decimal fVatPercent = FinFunc.GetObjValDecimal(vatPercent, 0.0M) / 100.0M;
            decimal fQuantity = FinFunc.GetObjValDecimal(quantity, 0.0M);
            decimal fUnitCost = FinFunc.GetObjValDecimal(unitCost, 0.0M);
            decimal fUnitCostInVAT = FinFunc.GetObjValDecimal(unitCostInVAT, 0.0M);

            
            if (IsSimple)
            {
                // In simple mode the net unit cost comes from the VAT-inclusive one and the
                // unitCost argument is ignored. For example, 12 with 20% VAT gives 12 / 1.20 = 10,
                // and 3 units give Amount 30, VATAmount 6 and AmountInVAT 36.
                fUnitCost = fUnitCostInVAT / (1.0M + fVatPercent);
            }
            this.Amount = Functions.MakeDecimalForInvoices(fQuantity * fUnitCost, !IsCurrency, 1);
            this.Amount_LCY = Functions.MakeDecimalForInvoices(this.Amount * ExchangeRate, true,1);
            this.VATAmount = 0.0M;
            this.VATAmount_LCY = 0.0M;
            // VAT uses the already rounded Amount. The _LCY VAT multiplies that same product by
            // the rate and rounds once, instead of converting the rounded VATAmount.
            this.VATAmount = Functions.MakeDecimalForInvoices(this.Amount * fVatPercent, !IsCurrency, 1);
            this.VATAmount_LCY = Functions.MakeDecimalForInvoices(this.Amount*fVatPercent * ExchangeRate, true,1);
            this.UnitCostInVAT = fUnitCostInVAT;
            this.UnitCostInVAT_LCY = fUnitCostInVAT * ExchangeRate;
            this.UnitCost_LCY = fUnitCost * ExchangeRate;
            // Inclusive totals are sums of separately rounded parts, so they can differ by a
            // rounding unit from quantity times UnitCostInVAT.
            this.AmountInVAT = this.Amount + this.VATAmount;
            
            this.AmountInVAT_LCY = this.Amount_LCY + this.VATAmount_LCY;
            this.txtUnitCostInVAT = Functions.MakeDouble(fUnitCostInVAT, this.DecimalPlacesLocal);
            this.txtUnitCostInVAT_LCY = Functions.MakeDouble(fUnitCostInVAT * ExchangeRate, this.DecimalPlacesLocal);
            this.txtUnitCost_LCY = Functions.MakeDouble(fUnitCost * ExchangeRate,this.DecimalPlacesLocal);

            this.txtAmount = Functions.MakeDouble(this.Amount, this.DecimalPlacesLocal);
            this.txtVATAmount = Functions.MakeDouble(this.VATAmount,this.DecimalPlacesLocal);
            this.txtAmountInVAT = Functions.MakeDouble(this.Amount + this.VATAmount, this.DecimalPlacesLocal);
            this.txtAmount_LCY = Functions.MakeDouble(this.Amount_LCY,this.DecimalPlacesLocal);
            this.txtVATAmount_LCY = Functions.MakeDouble(this.VATAmount_LCY, this.DecimalPlacesLocal);
            this.txtAmountInVAT_LCY = Functions.MakeDouble(this.Amount_LCY + this.VATAmount_LCY, this.DecimalPlacesLocal);

        }
    }
}
