using Utils;

namespace ima
{
    /// <summary>
    /// Asks for the number of a manually numbered invoice: the one-line text dialog of
    /// dlgNewLicenseKey, which gives OK only when something was typed into tb.
    /// </summary>
    public class dlgSalesInvoiceManualNumber : GeneralForms.dlgNewLicenseKey
    {
        public dlgSalesInvoiceManualNumber()
        {
            Text = pLanguageClass.lngMain.TranslateOneValue("Invoice number");
        }
    }
}
