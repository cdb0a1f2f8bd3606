using Utils.Definitions;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima.Financial.Bank.BankImport
{
    /// <summary>
    /// The bank account lookups of the bank statement imports.
    /// </summary>
    public static class BankFunc
    {
        /// <summary>
        /// The bank account that imported statements go to when none is chosen: the first one
        /// (lowest id); -1 when there is none.
        /// </summary>
        public static int CheckBkImport()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT MIN(bankAccounts_id) FROM BankAccounts");
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
        }

        /// <summary>
        /// The posting account (general ledger account) of the bank account that the import's
        /// lines are booked on; -1 when the bank account has none.
        /// </summary>
        public static int GetBankBankID(int bankAccountID, int date, string filterCode, int bankImportID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT bankAccounts_gla_id FROM BankAccounts WHERE bankAccounts_id = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", bankAccountID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
        }
    }
}

namespace ima.c
{
    /// <summary>
    /// The cash and bank lookups of the bank import's matching.
    /// </summary>
    public static class DBCash
    {
        /// <summary>
        /// The client/supplier record (suppliers_clients) that the bank's payments are matched
        /// under, for the side (client or supplier) the bank checks; defaultValue when the bank
        /// has none. The finances menu the code is asked for picks no other record.
        /// </summary>
        public static int GetBankCode(int bankID, int defaultValue, int financesMenu, int clientSupplier)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID FROM suppliers_clients WHERE Id_Banks = @bank AND ClientSupplier = @side ORDER BY ID",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@bank", bankID), DBUtils.GetDBParamInt32("@side", clientSupplier) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return defaultValue;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], defaultValue);
        }

        /// <summary>
        /// Records the receipt of an invoice whose VAT is due on payment (a cash-basis invoice)
        /// as paid by a bank movement, in the open transaction: the receipt (-1 for a new one),
        /// the invoice header, the amount paid, the receipt's kind, its date and the bank movement.
        /// False when the row cannot be written.
        /// </summary>
        public static bool Bank_ReceiptPayment_Pending(int receiptID, int headerID, decimal amount, int kind, int date, int bankMovementID)
        {
            try
            {
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO receipts_pending_vat (Id_Receipt, Id_IquestsHeaders, Amount, Kind, ReceiptDate, Id_BankMovement) " +
                    "VALUES (@receipt, @header, @amount, @kind, @date, @movement)";
                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@receipt", receiptID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@header", headerID));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amount", amount));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@kind", kind));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@date", date));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@movement", bankMovementID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                FileUtils.WriteInLogIMA("DBCash.Bank_ReceiptPayment_Pending: " + ex.Message);
                return false;
            }
        }
    }
}

namespace Utils
{
    /// <summary>
    /// Reads an Excel XML (SpreadsheetML) workbook into a DataSet: one table per worksheet, named
    /// after it, with all values as text.
    /// </summary>
    public static class XMLtoDataTable
    {
        /// <summary>
        /// With firstRowIsHeader the first row names the columns (Column1, Column2 ... where a
        /// header cell is empty); with skipEmptyRows rows without any value are left out.
        /// </summary>
        public static System.Data.DataSet ImportExcelXML(string fileName, bool firstRowIsHeader, bool skipEmptyRows)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(fileName);
            System.Xml.XmlNamespaceManager ns = new System.Xml.XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");

            System.Data.DataSet result = new System.Data.DataSet();
            foreach (System.Xml.XmlElement sheet in doc.SelectNodes("//ss:Worksheet", ns))
            {
                System.Data.DataTable table = new System.Data.DataTable(sheet.GetAttribute("Name", "urn:schemas-microsoft-com:office:spreadsheet"));
                bool headerDone = !firstRowIsHeader;
                foreach (System.Xml.XmlElement row in sheet.SelectNodes("ss:Table/ss:Row", ns))
                {
                    // A cell's ss:Index (1-based) skips the empty cells before it.
                    System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
                    foreach (System.Xml.XmlElement cell in row.SelectNodes("ss:Cell", ns))
                    {
                        string index = cell.GetAttribute("Index", "urn:schemas-microsoft-com:office:spreadsheet");
                        if (index != "")
                            while (values.Count < int.Parse(index) - 1) values.Add("");
                        System.Xml.XmlNode data = cell.SelectSingleNode("ss:Data", ns);
                        values.Add(data == null ? "" : data.InnerText);
                    }

                    if (!headerDone)
                    {
                        for (int i = 0; i < values.Count; i++)
                            table.Columns.Add(values[i] != "" && !table.Columns.Contains(values[i]) ? values[i] : "Column" + (i + 1));
                        headerDone = true;
                        continue;
                    }
                    if (skipEmptyRows && values.TrueForAll(v => v == ""))
                        continue;
                    while (table.Columns.Count < values.Count)
                        table.Columns.Add("Column" + (table.Columns.Count + 1));
                    System.Data.DataRow dr = table.NewRow();
                    for (int i = 0; i < values.Count; i++)
                        dr[i] = values[i];
                    table.Rows.Add(dr);
                }
                result.Tables.Add(table);
            }
            return result;
        }
    }
}
