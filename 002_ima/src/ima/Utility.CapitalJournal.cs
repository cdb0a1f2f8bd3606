using System;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    internal partial class Utility
    {
        // The journal lines that posting a purchase invoice writes (journal.Journal_category).
        internal const int JournalCategoryInvoicePosting = 1;

        /// <summary>
        /// Books one line of a purchase invoice line (row) on account: the amounts on the debit or
        /// the credit side (the other side is DBNull), in the invoice's currency and in local
        /// currency, with balAccount as its counter account and linkedAccount the account it
        /// belongs to. Returns false when the account is missing or the insert fails.
        /// </summary>
        private static bool InsertCapitalJLForInvoices(DateTime PaymentDate, DataRow row, object account, object balAccount,
            object debit, object credit, object debitLCY, object creditLCY, Defs.LocalDef.BookLineType lineType, object linkedAccount,
            int bookDate, bool extraLine, int vatJournalID, bool cashFlowVat)
        {
            return InsertCapitalJL(PaymentDate, row, account, balAccount, debit, credit, debitLCY, creditLCY, lineType, linkedAccount,
                bookDate, vatJournalID, cashFlowVat, -1);
        }

        /// <summary>
        /// As InsertCapitalJLForInvoices, for an extra line of the invoice (extraRow), which
        /// carries its own id (extraLineID).
        /// </summary>
        private static bool InsertCapitalJLForExtraLines(DateTime PaymentDate, DataRow extraRow, object account, object balAccount,
            object debit, object credit, object debitLCY, object creditLCY, Defs.LocalDef.BookLineType lineType, object linkedAccount,
            int bookDate, bool extraLine, int vatJournalID, bool cashFlowVat, int extraLineID)
        {
            return InsertCapitalJL(PaymentDate, extraRow, account, balAccount, debit, credit, debitLCY, creditLCY, lineType, linkedAccount,
                bookDate, vatJournalID, cashFlowVat, extraLineID);
        }

        private static bool InsertCapitalJL(DateTime PaymentDate, DataRow row, object account, object balAccount,
            object debit, object credit, object debitLCY, object creditLCY, Defs.LocalDef.BookLineType lineType, object linkedAccount,
            int bookDate, int vatJournalID, bool cashFlowVat, int extraLineID)
        {
            if (FinFunc.GetObjValInt(account, -1) <= 0)
            {
                FileUtils.WriteInLogIMA("Utility.InsertCapitalJL: no account for the line " + row[StringTable.Get(1176284)]);
                return false;
            }
            try
            {
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO journal (accounting_date, payment_date, ID_accounting, ID_accounting_bal, ID_accounting_linked, debit, credit, " +
                                  "debit_currency, credit_currency, ID_currency, exchange_rate, Journal_category, line_type, ID_purchase_lines, ID_extra_line, " +
                                  "ID_partner, ID_spend_place, ID_work_number, ID_vat_journal, cashflow_vat, description) VALUES (@accounting_date, @payment_date, " +
                                  "@ID_accounting, @ID_accounting_bal, @ID_accounting_linked, @debit, @credit, @debit_currency, @credit_currency, @ID_currency, " +
                                  "@exchange_rate, @Journal_category, @line_type, @ID_purchase_lines, @ID_extra_line, @ID_partner, @ID_spend_place, " +
                                  "@ID_work_number, @ID_vat_journal, @cashflow_vat, @description)";
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@accounting_date", bookDate));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@payment_date", gf.DateToInt(PaymentDate)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting", account));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting_bal", balAccount));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting_linked", linkedAccount));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit", FinFunc.GetObjValDecimal(debitLCY, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", FinFunc.GetObjValDecimal(creditLCY, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit_currency", FinFunc.GetObjValDecimal(debit, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit_currency", FinFunc.GetObjValDecimal(credit, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_currency", row[StringTable.Get(758974)]));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@exchange_rate", FinFunc.GetObjValDecimal(row[StringTable.Get(173125)], 1)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Journal_category", JournalCategoryInvoicePosting));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@line_type", (int)lineType));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_purchase_lines", row[StringTable.Get(1176284)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_extra_line", extraLineID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_partner", row[StringTable.Get(3691999)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_spend_place", row[StringTable.Get(3302507)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_work_number", row[StringTable.Get(3302538)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_vat_journal", vatJournalID));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@cashflow_vat", cashFlowVat));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@description", row[StringTable.Get(133245)].ToString()));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Utility.InsertCapitalJL: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Books one split line of an invoice line: type 1 a split row's part from the line's
        /// account (debitAccount) to the split account, type 2 the summed parts back from the split
        /// account to the line's account. Both legs are written (journal, mixed journal category).
        /// </summary>
        private static bool AddSplitLinesToJournalLine(int splitType, object workNumberID, object spendPlaceID, object bookDate,
            object debitAccount, object creditAccount, string text, object currencyID, object exchangeRate, decimal amount, decimal amountLCY,
            object partnerID, object purchaseLineID, string docText)
        {
            string description = text;
            if (splitType == 2 && docText != "")
                description = docText + " " + text;
            return FinFunc.InsertMixedJLFordemarcation(FinFunc.GetObjValInt(bookDate, -1), debitAccount, description, currencyID, exchangeRate,
                amount, amountLCY, creditAccount, partnerID, purchaseLineID, -1, description, spendPlaceID, workNumberID);
        }

        /// <summary>
        /// Checks, after a line (row) is booked, that its journal lines balance: their debit total
        /// equals their credit total in local currency. Returns false (and logs) when they do not
        /// or they cannot be read.
        /// </summary>
        private static bool ProcessAdditionalCheck(DataRow row, int companyID, int currencyID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(SUM(debit), 0) - IFNULL(SUM(credit), 0) AS diff FROM journal WHERE Journal_category = " +
                JournalCategoryInvoicePosting + " AND ID_purchase_lines = " + FinFunc.GetObjValInt(row[StringTable.Get(1176284)], -1));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Utility.ProcessAdditionalCheck: " + ds.BasePackage.LogMessage);
                return false;
            }
            decimal diff = FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["diff"], 0);
            if (diff != 0)
            {
                FileUtils.WriteInLogIMA("Utility.ProcessAdditionalCheck: the journal lines of the line " + row[StringTable.Get(1176284)] + " differ by " + diff);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the journal lines of a booked line (row) as accounted (ok_acc).
        /// </summary>
        private static void ProcessOtherLine(DataRow row)
        {
            TBaseStruct bs = DBUtils.RunOneSQL("UPDATE journal SET ok_acc = 1 WHERE Journal_category = " + JournalCategoryInvoicePosting +
                " AND ID_purchase_lines = " + FinFunc.GetObjValInt(row[StringTable.Get(1176284)], -1), false, false);
            if (bs.Result != 0)
                FileUtils.WriteInLogIMA("Utility.ProcessOtherLine: " + bs.LogMessage);
        }

        /// <summary>
        /// For a line whose VAT is due on both sides (reverse charge): its VAT journal lines (those
        /// with a VAT journal id) are booked once more with debit and credit swapped.
        /// </summary>
        private static void InsertJLFromVatIDToTheOtherOne(int purchaseLineID)
        {
            TBaseStruct bs = DBUtils.RunOneSQL("INSERT INTO journal (accounting_date, payment_date, ID_accounting, ID_accounting_bal, ID_accounting_linked, debit, credit, " +
                "debit_currency, credit_currency, ID_currency, exchange_rate, Journal_category, line_type, ID_purchase_lines, ID_partner, ID_spend_place, " +
                "ID_work_number, ID_vat_journal, cashflow_vat, description) SELECT accounting_date, payment_date, ID_accounting_bal, ID_accounting, " +
                "ID_accounting_linked, credit, debit, credit_currency, debit_currency, ID_currency, exchange_rate, Journal_category, line_type, ID_purchase_lines, " +
                "ID_partner, ID_spend_place, ID_work_number, ID_vat_journal, cashflow_vat, description FROM journal WHERE Journal_category = " +
                JournalCategoryInvoicePosting + " AND ID_vat_journal IS NOT NULL AND ID_purchase_lines = " + purchaseLineID, false, false);
            if (bs.Result != 0)
                FileUtils.WriteInLogIMA("Utility.InsertJLFromVatIDToTheOtherOne: " + bs.LogMessage);
        }

        /// <summary>
        /// Posts an invoice (pJLID) without booking its lines: the mixed journal lines recorded
        /// for it are dated with the posting date, given its currency and partner, and marked
        /// accounted. Returns false when the update fails.
        /// </summary>
        private static bool PostJournalDirectly(int bookDate, int pJLID, int currencyID, int partnerID)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE journal SET accounting_date = @accounting_date, ID_currency = @ID_currency, ID_partner = @ID_partner, ok_acc = 1 " +
                              "WHERE Journal_category = 3 AND ID_purchase_header = @ID_purchase_header";
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@accounting_date", bookDate));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_currency", currencyID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_partner", partnerID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID_purchase_header", pJLID));
            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Utility.PostJournalDirectly: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Ends the posting of an invoice (pJLID): marks it posted, with the VAT type it was
        /// posted under.
        /// </summary>
        private static void FinishPostJournal(int vatType, int pJLID)
        {
            TBaseStruct bs = DBUtils.RunOneSQL("UPDATE invoiceheader SET posted = 1, posted_vat_type = " + vatType + " WHERE id = " + pJLID, false, false);
            if (bs.Result != 0)
                FileUtils.WriteInLogIMA("Utility.FinishPostJournal: " + bs.LogMessage);
        }
    }
}
