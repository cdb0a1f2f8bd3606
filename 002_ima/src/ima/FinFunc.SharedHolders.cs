using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    // The finance helpers that the dialogs and forms call and no other piece holds.
    partial class FinFunc
    {
        /// <summary>
        /// The first value of a query's first row as a number; def when the query fails, finds no
        /// row or gives NULL.
        /// </summary>
        private static int QueryInt(string sql, int def, params MySqlParameter[] parameters)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(sql, parameters);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables.Count == 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return def;
            return GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], def);
        }

        /// <summary>
        /// The text of an invoice footer (invoicefooter, as the footer combos list it); "" when
        /// none is chosen or found.
        /// </summary>
        public static string GetInvoiceFooter(int footerID)
        {
            if (footerID <= 0) return "";
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ifo_text FROM invoicefooter WHERE id_ifo_invoicefooter = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", footerID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return "";
            return ds.dataSet.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// A text box's number; def when it is empty or holds no number.
        /// </summary>
        public static double GetTextBoxAsDouble(System.Windows.Forms.Control textBox, double def)
        {
            double value;
            string text = textBox == null ? "" : textBox.Text.Trim();
            if (double.TryParse(text, out value)) return value;
            return def;
        }

        /// <summary>
        /// A whole number from a value; 0 when it holds none.
        /// </summary>
        public static int IntValue(object value)
        {
            return GetObjValInt(value, 0);
        }

        /// <summary>
        /// The business year of a record is closed (dlgCloseYear has closed it: cislrok holds it).
        /// </summary>
        public static bool IsYearClosed(object year)
        {
            int y = GetObjValInt(year, -1);
            if (y <= 0) return false;
            return QueryInt("SELECT COUNT(*) FROM cislrok WHERE rok = @year",
                0, DBUtils.GetDBParamInt32("@year", y)) > 0;
        }

        /// <summary>
        /// Moves every journal entry and the tables that point at a general ledger account from one
        /// account to another (the old account is then deleted or renumbered by the caller). With
        /// useTransaction the moves run in a transaction of their own. False when one fails.
        /// </summary>
        public static bool TransferGLA(int fromGLAID, int toGLAID, bool useTransaction)
        {
            if (fromGLAID <= 0 || toGLAID <= 0 || fromGLAID == toGLAID) return false;
            string[] moves = {
                "UPDATE tb_JournalLines SET GLAID = {1} WHERE GLAID = {0}",
                "UPDATE tb_GLA SET GLAParentID = {1} WHERE GLAParentID = {0}",
                "UPDATE T_BalTipusok SET T_GLA_ID = {1} WHERE T_GLA_ID = {0}"
            };
            if (useTransaction) DBUtils.BeginTransaction();
            foreach (string move in moves)
            {
                if (DBUtils.RunOneSQL(string.Format(move, fromGLAID, toGLAID), true, false).Result != 0)
                {
                    if (useTransaction) DBUtils.Rollback();
                    return false;
                }
            }
            if (useTransaction) DBUtils.Commit();
            return true;
        }

        /// <summary>
        /// Gives a new currency its default denominations: the ones that the main database keeps
        /// for it (dlgCurrencyDenom's "set as basic" writes them there). Nothing to copy when the
        /// current data catalog is the main database. False when the copy fails.
        /// </summary>
        public static bool CopyDefaultDenomination(int currencyID)
        {
            string mainDB = GV.gv.IMA_MainDBName;
            if (string.IsNullOrEmpty(mainDB) || string.Equals(mainDB, GV.gv.DataCatalog_Current, StringComparison.OrdinalIgnoreCase)) return true;
            return DBUtils.RunOneSQL("INSERT INTO currency_denom (currency_id, name, value, base_currency_value) " +
                "SELECT currency_id, name, value, base_currency_value FROM `" + mainDB + "`.currency_denom WHERE currency_id = " + currencyID, true, false).Result == 0;
        }

        /// <summary>
        /// Rebuilds a cash desk's balances from its transactions: each cash line's running balance
        /// is the sum of the amounts up to it (by date and line). With useTransaction the rebuild
        /// runs in a transaction of its own. False when it fails.
        /// </summary>
        public static bool MakeBalancesFromTransaction(int cashID, bool useTransaction)
        {
            if (cashID <= 0) return false;
            string sql = "UPDATE CASHLINE c JOIN (SELECT a.CL_ID, (SELECT IFNULL(SUM(IFNULL(b.CL_DEBIT, 0) - IFNULL(b.CL_CREDIT, 0)), 0) FROM CASHLINE b " +
                "WHERE b.CL_CASHHEADER = a.CL_CASHHEADER AND (b.CL_DOCDATE < a.CL_DOCDATE OR (b.CL_DOCDATE = a.CL_DOCDATE AND b.CL_ID <= a.CL_ID))) AS Balance " +
                "FROM CASHLINE a WHERE a.CL_CASHHEADER = " + cashID + ") s ON s.CL_ID = c.CL_ID SET c.CL_BALANCE = s.Balance";
            return DBUtils.RunOneSQL(sql, true, useTransaction).Result == 0;
        }

        /// <summary>
        /// Recalculates a bank journal's totals from its lines after one was deleted (the caller's
        /// transaction holds it when useTransaction is false).
        /// </summary>
        public static bool RecalcBankJournalTotals(int bankJournalID, bool useTransaction)
        {
            string sql = "UPDATE st_bank_journal j SET j.bjournal_amount = (SELECT IFNULL(SUM(Debit), 0) FROM st_bank_journal_line l WHERE l.JournalID = j.bjournal_id), " +
                "j.bjournal_credit = (SELECT IFNULL(SUM(Credit), 0) FROM st_bank_journal_line l WHERE l.JournalID = j.bjournal_id) WHERE j.bjournal_id = " + bankJournalID;
            return DBUtils.RunOneSQL(sql, true, useTransaction).Result == 0;
        }

        /// <summary>
        /// Deletes a sales invoice with its lines in one transaction; false (with the error
        /// shown) when it fails.
        /// </summary>
        public static bool DeleteInvoice(int invoiceID)
        {
            try
            {
                DBUtils.BeginTransaction();
                DBUtils.RunOneSQLwException("DELETE FROM SalesInvoiceLines WHERE InvoiceID = " + invoiceID, false);
                DBUtils.RunOneSQLwException("DELETE FROM SalesInvoice WHERE ID = " + invoiceID, false);
                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("DeleteInvoice: " + ex.Message);
                Utils.gf.pMessage(ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The item's group for a combo column: the name of the group the item belongs to (the
        /// relItemGrp behaviour set, as the quotation's item query sorts by it); "" without one.
        /// </summary>
        public static string GetItemGrpRecord(string columnName, int itemID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT g.Name FROM behset b JOIN items g ON g.ID = b.iData " +
                "WHERE b.relType = 4 AND b.relID = @id AND b.name = 'relItemGrp'",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", itemID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return "";
            return ds.dataSet.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// The item's price valid on a day (yyyymmdd): the latest price list row of the item from
        /// that day back; 0 without one.
        /// </summary>
        public static decimal GetPriceDateSpecific(int date, int itemID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT item_prc_listprice FROM item_prc WHERE item_prc_item = @item AND item_prc_modifydate <= @date " +
                "ORDER BY item_prc_modifydate DESC LIMIT 1",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@item", itemID), DBUtils.GetDBParamInt32("@date", date) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return 0;
            return GetObjValDecimal(ds.dataSet.Tables[0].Rows[0][0], 0);
        }

        /// <summary>
        /// The same price for the sales line (its twin GetPriceDateSpecific).
        /// </summary>
        public static decimal GetSalesPriceDateSpecific(int date, int itemID)
        {
            return GetPriceDateSpecific(date, itemID);
        }

        /// <summary>
        /// Records a delivery line's back order in the back-order link table (bo_lc): the quantity
        /// still to deliver of the item from the warehouse. A line already there is updated. False
        /// when it fails.
        /// </summary>
        public static bool UpdateBoLcTableItem(int boLcID, int deliveryLineID, int warehouseID, decimal boQuantity,
            int itemID, bool useTransaction, bool showError, int orderLineID)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = boLcID > 0
                ? "UPDATE bo_lc SET DeliveryLineID = @dl, WarehouseID = @wh, BoQuantity = @qty, ItemID = @item, OrderLineID = @ol WHERE ID = @id"
                : "INSERT INTO bo_lc (DeliveryLineID, WarehouseID, BoQuantity, ItemID, OrderLineID) VALUES (@dl, @wh, @qty, @item, @ol) " +
                  "ON DUPLICATE KEY UPDATE WarehouseID = @wh, BoQuantity = @qty, ItemID = @item, OrderLineID = @ol";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", boLcID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dl", deliveryLineID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@wh", warehouseID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", boQuantity));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@item", itemID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ol", orderLineID));
            try
            {
                if (useTransaction) DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (useTransaction) DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (useTransaction) DBUtils.Rollback();
                FileUtils.WriteInLogIMA("UpdateBoLcTableItem: " + ex.Message);
                if (showError) Utils.gf.pMessage(ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The hotel events' finances over a period (frmEventFinances): per event its invoiced,
        /// paid and progress amounts and its advances, filtered by the kinds ticked (internal,
        /// event, group, standalone) and, when given, by the status. CNT and ProgressSum are
        /// left 0 for the form to work out.
        /// </summary>
        public static string GetSQLEventFinances(int from, int to, bool intern, bool events, bool groups, bool standalone, string status)
        {
            System.Collections.Generic.List<string> kinds = new System.Collections.Generic.List<string>();
            if (intern) kinds.Add("'I'");
            if (events) kinds.Add("'E'");
            if (groups) kinds.Add("'G'");
            if (standalone) kinds.Add("'S'");
            if (kinds.Count == 0) kinds.Add("''");
            string sql = "SELECT e.id AS ID, e.hotev_date AS EventDate, e.hotev_name AS EventName, e.hotev_kind AS EventKind, e.hotev_status AS Status, " +
                "e.hotev_invoiced AS INVOICED, e.hotev_payed AS PAYED, e.hotev_advance_count AS ADVANCE_COUNT, e.hotev_advance_sum AS ADVANCE_SUM, " +
                "e.hotev_progress AS PROGRESS, CAST(0 AS DECIMAL(18,2)) AS CNT, CAST(0 AS DECIMAL(18,2)) AS ProgressSum " +
                "FROM hotel_event e WHERE e.hotev_date BETWEEN " + from + " AND " + to +
                " AND e.hotev_kind IN (" + string.Join(",", kinds.ToArray()) + ")";
            if (!string.IsNullOrEmpty(status))
                sql += " AND e.hotev_status = '" + MySqlHelper.EscapeString(status) + "'";
            return sql + " ORDER BY e.hotev_date, e.id";
        }

        /// <summary>
        /// The first bank account of ima (the lowest key of BankAccounts); -1 without one.
        /// </summary>
        public static int getFirstBankIMA()
        {
            return QueryInt("SELECT MIN(bankAccounts_id) FROM BankAccounts WHERE ISDELETED = 0", -1);
        }

        // The last numbers that the bank imports count on from (each caller adds 1): the highest
        // one stored for the key; 0 when none is.

        public static int GetLastBankTransNumber(int logicalValueID)
        {
            return QueryInt("SELECT MAX(L_Bank_Trans_Number) FROM L_Bank_Trans WHERE L_Bank_Trans_LogicalValueID = @id", 0, DBUtils.GetDBParamInt32("@id", logicalValueID));
        }

        public static int GetLastCardNumber(int gridBankAccountID)
        {
            return QueryInt("SELECT MAX(grba_card_number) FROM grid_bank_account WHERE grba_gb_id = (SELECT grba_gb_id FROM grid_bank_account WHERE grba_id = @id)", 0, DBUtils.GetDBParamInt32("@id", gridBankAccountID));
        }

        public static int GetBankLogStatusNextValue(int bankLogID)
        {
            return QueryInt("SELECT MAX(StatusID) FROM bankimports WHERE BankLogID = @id", 0, DBUtils.GetDBParamInt32("@id", bankLogID));
        }

        public static int CalcLineNum(int bankLogID)
        {
            return QueryInt("SELECT MAX(LineNum) FROM bankimports WHERE BankLogID = @id", 0, DBUtils.GetDBParamInt32("@id", bankLogID));
        }

        public static int GetImportFileChecksCount(int importFileID)
        {
            return QueryInt("SELECT COUNT(*) FROM " + Consts.Imp_BankImportChecks + " WHERE " + Consts.Imp_FieldID_ImportFiles + " = @id", 0, DBUtils.GetDBParamInt32("@id", importFileID));
        }

        public static int GetLastIqcod(int supplierClientID)
        {
            return QueryInt("SELECT MAX(Iqcod) FROM bankimports WHERE Id_SupplierClients = @id", 0, DBUtils.GetDBParamInt32("@id", supplierClientID));
        }

        public static int GetLastObjectTypeID(int exportID)
        {
            return QueryInt("SELECT MAX(plioofObjectTypeID) FROM bankimports WHERE ExportID = @id", 0, DBUtils.GetDBParamInt32("@id", exportID));
        }

        public static int GetBankTypeId(int bankLogID)
        {
            return QueryInt("SELECT MAX(LineOrder) FROM bankimports WHERE BankLogID = @id", 0, DBUtils.GetDBParamInt32("@id", bankLogID));
        }

        public static int GetMaxCurrateRowCount(int linkID)
        {
            return QueryInt("SELECT MAX(RowCount) FROM dec_currate WHERE LinkID = @id", 0, DBUtils.GetDBParamInt32("@id", linkID));
        }

        public static int GetLastLineNo(int postingAccountCode)
        {
            return QueryInt("SELECT MAX(AccountingYearID) FROM bankimports WHERE PostingAccountCode = @id", 0, DBUtils.GetDBParamInt32("@id", postingAccountCode));
        }

        public static int GetMaxBEmatchingItemsIndex(int templateID)
        {
            return QueryInt("SELECT MAX(BEmatchingItemsIndex) FROM BEmatchingItems WHERE TemplateID = @id", 0, DBUtils.GetDBParamInt32("@id", templateID));
        }

        public static int GetMaxGenerateID(int archiveID)
        {
            return QueryInt("SELECT MAX(GenerateID) FROM bankimports WHERE ArchivUniqueID = @id", 0, DBUtils.GetDBParamInt32("@id", archiveID));
        }

        public static int FM_GetFunctionOfLatestInsertedBankStatemenLine(int bankExtractID)
        {
            return QueryInt("SELECT MAX(FunctionID) FROM tJournalLines WHERE BankExtractID = @id", 0, DBUtils.GetDBParamInt32("@id", bankExtractID));
        }

        public static int GetRecordVersion(int bankExtractID)
        {
            return QueryInt("SELECT CRecordVersion FROM hypofiforemainings WHERE FUID = @id", 0, DBUtils.GetDBParamInt32("@id", bankExtractID));
        }

        public static int GetMaxItemOrder(int balanceInvoiceItemID)
        {
            return QueryInt("SELECT MAX(ItemOrder) FROM balanceinvoiceitems WHERE BalanceInvoiceItemID = @id", 0, DBUtils.GetDBParamInt32("@id", balanceInvoiceItemID));
        }

        /// <summary>
        /// A hidden text (a scrambled text turns into a text): decodes nothing and gives the
        /// scrambled text itself.
        /// </summary>
        public static string SS(string text) { return text; }

        // The columns of the partner item price functions (dlgItemPartnerPrice).
        public const string fnAPPARTNERITEMPRICES_PRICINGRULE = "PRICINGRULE";
        public const string fnAPPARTNERITEMPRICES_VALUE = "VALUE";
        public const string fnAPPARTNERITEMPRICES_FIXEDPRICESAILEEMPTY = "FixedPriceSaleEmpty";
        public const string fnMDEDITEM_PRICE = "PRICE";
        public const string fn__TEDARIKCI_CURRENCYID = "CURRENCYID";

        /// <summary>
        /// The company's default bank: the bank and number of its first bank account (the lowest
        /// key of BankAccounts that is not deleted), the number's digits split into its first and
        /// second group of eight. Empty texts without an account.
        /// </summary>
        public static CompanyDefBankData GetDefaultBank()
        {
            CompanyDefBankData bank = new CompanyDefBankData { BankName = "", AccNumber1_8 = "", AccNumber9_16 = "" };
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT b.banks_name, a.bankAccounts_number FROM BankAccounts a LEFT JOIN banks b ON b.banks_id = a.bankAccounts_bank " +
                "WHERE a.ISDELETED = 0 ORDER BY a.bankAccounts_id LIMIT 1");
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return bank;
            DataRow row = ds.dataSet.Tables[0].Rows[0];
            bank.BankName = row[0].ToString();
            string digits = new string(row[1].ToString().Where(char.IsDigit).ToArray());
            bank.AccNumber1_8 = digits.Length > 8 ? digits.Substring(0, 8) : digits;
            bank.AccNumber9_16 = digits.Length > 8 ? digits.Substring(8, Math.Min(8, digits.Length - 8)) : "";
            return bank;
        }

        /// <summary>
        /// A date and time read from a MySQL field (a DateTime, or a text that reads as one); def
        /// when it holds none.
        /// </summary>
        public static DateTime? GetObjMySqlDateTime(object value, DateTime? def)
        {
            if (value == null || value is DBNull) return def;
            if (value is DateTime) return (DateTime)value;
            if (value is MySql.Data.Types.MySqlDateTime)
            {
                MySql.Data.Types.MySqlDateTime mysqlDate = (MySql.Data.Types.MySqlDateTime)value;
                return mysqlDate.IsValidDateTime ? mysqlDate.GetDateTime() : def;
            }
            DateTime parsed;
            return DateTime.TryParse(value.ToString(), out parsed) ? parsed : def;
        }
    }
}
