using System;
using System.Data;
using MySql.Data.MySqlClient;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    partial class FinFunc
    {
        // Bank journal lines: st_bank_journal, as dlgBankCurrReval writes it. bjournal_amount and bjournal_credit
        // hold the base-currency debit and credit, bjournal_exchangerate the line's rate (the currency amount is
        // the base amount divided by it; no rate: the same), and a line with bjournal_acc_id is booked.
        const string BankJLSQL = "SELECT bjournal_date AS jl_date, IFNULL(bjournal_amount,0) AS jl_debit, IFNULL(bjournal_credit,0) AS jl_credit," +
            " IFNULL(bjournal_amount,0)/IF(bjournal_exchangerate>0,bjournal_exchangerate,1) AS jl_debit_curr," +
            " IFNULL(bjournal_credit,0)/IF(bjournal_exchangerate>0,bjournal_exchangerate,1) AS jl_credit_curr," +
            " IF(IFNULL(bjournal_acc_id,'')<>'',1,0) AS jl_accounted FROM st_bank_journal WHERE bjournal_date <= ?to";

        // Cash journal lines: CASHLINE under its header in CASH, as CashUtils writes and posts them. CL_DEBIT is
        // the amount in the cash's currency, CL_CREDIT in the base currency; a cash_in line is a debit, a cash_out
        // line a credit, a negative amount the other side; the header's CA_INVOICED marks its lines booked.
        const string CashJLSQL = "SELECT CL_POSTDATE AS jl_date, IF(CA_CASHTYPE='cash_in',1,-1) AS jl_sign, IFNULL(CL_CREDIT,0) AS jl_amount," +
            " IFNULL(CL_DEBIT,0) AS jl_amount_curr, IF(CA_INVOICED,1,0) AS jl_accounted" +
            " FROM CASHLINE INNER JOIN CASH ON CA_ID=CL_CASHHEADER WHERE CL_POSTDATE <= ?to";

        /// <summary>
        /// A bank account's figures: lines before fromDate open the period, lines from fromDate to toDate are
        /// accounted or not accounted, and the total is all of them up to toDate.
        /// </summary>
        public static JournalBalanceAmounts GetBankJLAmounts(int bankAccountID, int fromDate, int toDate)
        {
            return SumJournalLines(BankJLSQL + " AND bjournal_bankaccount_id = ?id", bankAccountID, fromDate, toDate, false, false);
        }

        /// <summary>
        /// As GetBankJLAmounts for a cash; afterFromDate counts the lines of fromDate itself to the opening
        /// (a denomination counts the cash at the end of its day).
        /// </summary>
        public static JournalBalanceAmounts GetCashJLAmounts(int cashID, int fromDate, int toDate, bool afterFromDate)
        {
            return SumJournalLines(CashJLSQL + " AND CL_CASHHEADER = ?id", cashID, fromDate, toDate, afterFromDate, true);
        }

        /// <summary>
        /// The opening figures of all bank accounts together: the lines before date.
        /// </summary>
        public static JournalBalanceAmounts GetBankJLOpenAmount(int date)
        {
            return SumJournalLines(BankJLSQL, -1, date, date - 1, false, false);
        }

        /// <summary>
        /// The opening figures of all cashes together: the lines before date.
        /// </summary>
        public static JournalBalanceAmounts GetCashJLOpenAmount(int date)
        {
            return SumJournalLines(CashJLSQL, -1, date, date - 1, false, true);
        }

        static JournalBalanceAmounts SumJournalLines(string sql, int id, int fromDate, int toDate, bool afterFromDate, bool signed)
        {
            JournalBalanceAmounts a = new JournalBalanceAmounts();
            TDataSetStruct ds = DBUtils.GetDataSet(sql, new MySqlParameter[] { DBUtils.GetDBParamInt32("?to", toDate), DBUtils.GetDBParamInt32("?id", id) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("SumJournalLines error: " + ds.BasePackage.LogMessage);
                return a;
            }
            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
            {
                double d, c, dc, cc;
                if (signed)
                {
                    double sign = GetObjValDouble(r["jl_sign"], 1), v = sign * GetObjValDouble(r["jl_amount"], 0), vc = sign * GetObjValDouble(r["jl_amount_curr"], 0);
                    d = Math.Max(v, 0); c = Math.Max(-v, 0); dc = Math.Max(vc, 0); cc = Math.Max(-vc, 0);
                }
                else
                {
                    d = GetObjValDouble(r["jl_debit"], 0); c = GetObjValDouble(r["jl_credit"], 0);
                    dc = GetObjValDouble(r["jl_debit_curr"], 0); cc = GetObjValDouble(r["jl_credit_curr"], 0);
                }
                int date = GetObjValInt(r["jl_date"], 0);
                if (date < fromDate || (afterFromDate && date == fromDate))
                {
                    a.openDebit += d; a.openCredit += c; a.openDebit_curr += dc; a.openCredit_curr += cc;
                }
                else if (GetObjValInt(r["jl_accounted"], 0) == 1)
                {
                    a.accountedDebit += d; a.accountedCredit += c; a.accountedDebit_curr += dc; a.accountedCredit_curr += cc;
                }
                else
                {
                    a.notAccountedDebit += d; a.notAccountedCredit += c; a.notAccountedDebit_curr += dc; a.notAccountedCredit_curr += cc;
                }
            }
            a.totalDebit = a.openDebit + a.accountedDebit + a.notAccountedDebit;
            a.totalCredit = a.openCredit + a.accountedCredit + a.notAccountedCredit;
            a.totalDebit_curr = a.openDebit_curr + a.accountedDebit_curr + a.notAccountedDebit_curr;
            a.totalCredit_curr = a.openCredit_curr + a.accountedCredit_curr + a.notAccountedCredit_curr;
            a.openBalance = a.openDebit - a.openCredit; a.openBalance_curr = a.openDebit_curr - a.openCredit_curr;
            a.accountedBalance = a.accountedDebit - a.accountedCredit; a.accountedBalance_curr = a.accountedDebit_curr - a.accountedCredit_curr;
            a.notAccountedBalance = a.notAccountedDebit - a.notAccountedCredit; a.notAccountedBalance_curr = a.notAccountedDebit_curr - a.notAccountedCredit_curr;
            a.totalBalance = a.totalDebit - a.totalCredit; a.totalBalance_curr = a.totalDebit_curr - a.totalCredit_curr;
            return a;
        }
    }
}
