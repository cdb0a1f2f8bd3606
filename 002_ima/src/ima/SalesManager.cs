using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The fiscalization steps of a sales invoice around its finalizing (dlgSalesInvoiceSimple's
    /// btnInvoice_Click). Fiscalization sends the invoice to a tax authority's fiscal service; no
    /// such service is connected to this program, so there is nothing to fiscalize and every check
    /// answers OK (printing not suppressed).
    /// </summary>
    public static class SalesManager
    {
        /// <summary>
        /// Checks the invoice's fiscalization before (beforeFinalize) or after it is finalized.
        /// </summary>
        public static TResult CheckForFiscalizationAfterFinalize(int salesHeaderID, bool beforeFinalize)
        {
            TResult result = new TResult();
            result.BaseResult = new TBaseStruct { Result = 0 };
            result.DoNotPrint = false;
            return result;
        }

        /// <summary>
        /// The result of a fiscalization that failed, to show to the user: the failure itself, with
        /// its message.
        /// </summary>
        public static TResult FiscResult(TBaseStruct baseResult, int salesHeaderID, bool beforeFinalize, bool showMessage)
        {
            TResult result = new TResult();
            result.BaseResult = baseResult;
            result.DoNotPrint = false;
            return result;
        }
    }
}
