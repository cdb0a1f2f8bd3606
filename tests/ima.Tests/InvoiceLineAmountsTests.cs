using System;
using Xunit;
using Amounts = Defs.LocalDef.InvoiceAmounts;
using Field = Defs.LocalDef.InvoiceLineModifiedData;

namespace ima.Tests
{
    /// <summary>
    /// A.BookingFunctions.CalculateInvoiceAmounts: the unit prices and the net, VAT and gross amounts of an
    /// invoice line that the sales line dialogs recompute from the field the user edited.
    /// </summary>
    public class InvoiceLineAmountsTests
    {
        static Amounts Calc(Field edited, object quantity, object unitNet, object unitGross, object vatPercent, object net, object vat,
            object gross, bool vatExempt = false, bool keepDecimals = false, int roundingSetting = 0)
        {
            bool decimals = SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording;
            int modifAmount = SettingsFromDB.Sett_InvoiceModifAmount;
            SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording = false;
            SettingsFromDB.Sett_InvoiceModifAmount = roundingSetting;
            try
            {
                return (Amounts)typeof(SettingsFromDB).Assembly.GetType("A.BookingFunctions").GetMethod("CalculateInvoiceAmounts")
                    .Invoke(null, new object[] { edited, quantity, unitNet, unitGross, vatPercent, net, vat, gross, vatExempt, keepDecimals });
            }
            finally
            {
                SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording = decimals;
                SettingsFromDB.Sett_InvoiceModifAmount = modifAmount;
            }
        }

        [Fact]
        public void AnEditedUnitNetPricesTheLineWithNetAndVatRoundedToWholeUnitsUnlessDecimalsAreKept()
        {
            Amounts r = Calc(Field.unitcost_net, 3, 10, 0, 24, 0, 0, 0);
            Assert.Equal(new[] { 12.4m, 30m, 7m, 37m }, new[] { r.UnitCost_Gross, r.Amount_Net, r.Amount_VAT, r.Amount_Gross });

            r = Calc(Field.unitcost_net, 3, 10, 0, 24, 0, 0, 0, keepDecimals: true);
            Assert.Equal(new[] { 7.2m, 37.2m }, new[] { r.Amount_VAT, r.Amount_Gross });

            r = Calc(Field.quantity, 3, 10, 0, 24, 0, 0, 0, vatExempt: true);
            Assert.Equal(new[] { 10m, 0m, 30m }, new[] { r.UnitCost_Gross, r.Amount_VAT, r.Amount_Gross });
        }

        [Fact]
        public void AnEditedGrossIsSplitWithTheSettingChoosingWhetherNetOrVatTakesTheRounding()
        {
            Amounts r = Calc(Field.unitcost_gross, 1, 0, 3, 20, 0, 0, 0, roundingSetting: 0);
            Assert.Equal(new[] { 2.5m, 3m, 0m, 3m }, new[] { r.UnitCost_Net, r.Amount_Net, r.Amount_VAT, r.Amount_Gross });

            r = Calc(Field.unitcost_gross, 1, 0, 3, 20, 0, 0, 0, roundingSetting: 1);
            Assert.Equal(new[] { 2m, 1m, 3m }, new[] { r.Amount_Net, r.Amount_VAT, r.Amount_Gross });

            // A typed gross amount is rebuilt from its rounded parts, and the unit prices follow the rounded amounts.
            r = Calc(Field.amount_gross, 2, 0, 0, 24, 0, 0, 10.50m);
            Assert.Equal(new[] { 8m, 2m, 10m, 4m, 5m }, new[] { r.Amount_Net, r.Amount_VAT, r.Amount_Gross, r.UnitCost_Net, r.UnitCost_Gross });
        }

        [Fact]
        public void EditedNetAndVatAmountsAreKeptAsEnteredAndAZeroQuantityGivesAnEmptyLine()
        {
            Amounts r = Calc(Field.amount_net, 1, 0, 0, 24, 10.55m, 0, 0);
            Assert.Equal(new[] { 10.55m, 2.532m, 13.082m, 13.082m }, new[] { r.UnitCost_Net, r.Amount_VAT, r.Amount_Gross, r.UnitCost_Gross });

            r = Calc(Field.amount_vat, 3, 10, 12.4m, 24, 30, 7.5m, 0);
            Assert.Equal(new[] { 10m, 12.4m, 30m, 7.5m, 37.5m }, new[] { r.UnitCost_Net, r.UnitCost_Gross, r.Amount_Net, r.Amount_VAT, r.Amount_Gross });

            r = Calc(Field.amount_net, 0, 0, 0, 24, 100, 0, 0);
            Assert.Equal(new[] { 0m, 0m, 0m, 0m, 0m }, new[] { r.UnitCost_Net, r.UnitCost_Gross, r.Amount_Net, r.Amount_VAT, r.Amount_Gross });
        }
    }
}
