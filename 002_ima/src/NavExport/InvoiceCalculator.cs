using Defs;

namespace NavExport
{
    /// <summary>
    /// The amounts of an invoice line, worked out from the field the user changed: the booking's
    /// calculation (A.BookingFunctions.CalculateInvoiceAmounts).
    /// </summary>
    internal static class InvoiceCalculator
    {
        internal static LocalDef.InvoiceAmounts InvCaclulations(LocalDef.InvoiceLineModifiedData modifiedField, object quantity, object unitCostNet,
            object unitCostGross, object vatPercent, object amountNet, object amountVat, object amountGross, bool vatExempt, bool keepDecimals)
        {
            return A.BookingFunctions.CalculateInvoiceAmounts(modifiedField, quantity, unitCostNet, unitCostGross, vatPercent, amountNet, amountVat,
                amountGross, vatExempt, keepDecimals);
        }
    }
}
