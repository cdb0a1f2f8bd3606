namespace ima
{
    /// <summary>
    /// The barcode text printed on documents, built as TordeRia's BarcodeUtils.BuildInternalCode
    /// builds it: the first 8 characters of the company's financial code, the barcode display text
    /// of the record's table (BarcodeStrings of the IMA main database) and the record id.
    /// </summary>
    internal static class BarcodeUtils
    {
        /// <summary>
        /// "" for an id of -1 or a financial code shorter than 8 characters; an unknown table code
        /// leaves the middle part empty, as in "12345678--42".
        /// </summary>
        public static string GetBarcodeText(string TableCode, int ID)
        {
            string financialCode = GV.gv.Company.FinancialCode;
            if (ID == -1 || financialCode == null || financialCode.Length < 8) return "";
            Utils.Definitions.TDataSetStruct codes = DatabaseUtils.DBUtils.GetDataSet("select BCode_DisplayString from " + GV.gv.IMA_MainDBName + ".BarcodeStrings where BCode_Code = @code",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamString("@code", TableCode) });
            string displayText = codes.BasePackage.Result == 0 && codes.dataSet.Tables[0].Rows.Count > 0 ? codes.dataSet.Tables[0].Rows[0]["BCode_DisplayString"].ToString() : "";
            return financialCode.Substring(0, 8) + "-" + displayText + "-" + ID.ToString();
        }
    }
}
