using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The amounts of a sales invoice of dlgSalesInvoiceSimple (gen_salesheader and its lines).
    /// </summary>
    public static class SalesInvoiceAmounts
    {
        /// <summary>
        /// The invoice's gross amount (the sum of its lines' AmountInclVAT) and the same in the
        /// main currency (times the header's ExchangeRate, 1 when it has none). Zeros when the
        /// invoice can't be read.
        /// </summary>
        public static Defs.LocalDef.InvoiceHeaderAmounts GetInvoiceHeaderAmounts(int salesHeaderID)
        {
            Defs.LocalDef.InvoiceHeaderAmounts amounts = new Defs.LocalDef.InvoiceHeaderAmounts();
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COALESCE(SUM(l.AmountInclVAT), 0) AS AmountInVAT, MAX(COALESCE(h.ExchangeRate, 1)) AS ExchangeRate " +
                "FROM gen_salesheader h LEFT JOIN gen_salesheaderitems l ON l.SalesHeader_ID = h.SalesHeader_ID WHERE h.SalesHeader_ID = @id",
                new MySqlParameter[] { new MySqlParameter("@id", salesHeaderID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("SalesInvoiceAmounts.GetInvoiceHeaderAmounts: " + ds.BasePackage.LogMessage);
                return amounts;
            }
            amounts.AmountInVAT = FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["AmountInVAT"], 0m, false);
            decimal rate = FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["ExchangeRate"], 1m, false);
            amounts.AmountInVAT_LCY = amounts.AmountInVAT * rate;
            return amounts;
        }
    }
}
