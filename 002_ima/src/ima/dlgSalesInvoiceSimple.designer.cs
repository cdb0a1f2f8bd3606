namespace ima
{
    partial class dlgSalesInvoiceSimple
    {
    }
}
