using System;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The sales invoice records that dlgSalesInvoiceSimple writes: the header (gen_salesheader)
    /// and its lines (gen_salesheaderitems).
    /// </summary>
    public static class Inv
    {
        /// <summary>
        /// Deletes an invoice that was left unfinished: its lines and its header, in one
        /// transaction. False (and nothing deleted) when that fails.
        /// </summary>
        public static bool Delete(int salesHeaderID)
        {
            try
            {
                DBUtils.BeginTransaction();
                DBUtils.RunOneSQLwException("DELETE FROM gen_salesheaderitems WHERE SalesHeader_ID = " + salesHeaderID, false);
                DBUtils.RunOneSQLwException("DELETE FROM gen_salesheader WHERE SalesHeader_ID = " + salesHeaderID, false);
                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Inv.Delete: " + ex.Message);
                return false;
            }
        }
    }
}
