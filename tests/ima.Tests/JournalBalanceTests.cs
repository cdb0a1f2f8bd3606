using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>FinFunc's bank and cash journal figures: opening, accounted, not accounted and total, in both currencies.</summary>
    public class JournalBalanceTests : ScratchSchema
    {
        public JournalBalanceTests() : base(
            "st_bank_journal (bjournal_id INT AUTO_INCREMENT PRIMARY KEY, bjournal_date INT, bjournal_bankaccount_id INT, bjournal_acc_id VARCHAR(30), bjournal_exchangerate DECIMAL(18,6), bjournal_amount DECIMAL(18,2), bjournal_credit DECIMAL(18,2))",
            "CASH (CA_ID INT, CA_CASHTYPE VARCHAR(20), CA_INVOICED TINYINT(1))",
            "CASHLINE (CL_ID INT AUTO_INCREMENT PRIMARY KEY, CL_CASHHEADER INT, CL_DEBIT DECIMAL(18,2), CL_CREDIT DECIMAL(18,2), CL_POSTDATE INT)")
        {
        }

        // FinFunc is internal to ima: its methods are called, and the figures read, by name.
        static object Call(string method, params object[] args)
        {
            return typeof(Functions).Assembly.GetType("ima.FinFunc").GetMethod(method).Invoke(null, args);
        }

        static double[] F(object amounts, params string[] fields)
        {
            return fields.Select(f => (double)amounts.GetType().GetField(f).GetValue(amounts)).ToArray();
        }

        [Fact]
        public void ABankAccountsLinesSplitIntoOpeningBookedAndUnbookedUpToTheEndDate()
        {
            Sql("INSERT INTO st_bank_journal (bjournal_date, bjournal_bankaccount_id, bjournal_acc_id, bjournal_exchangerate, bjournal_amount, bjournal_credit) VALUES " +
                "(20240110, 5, 'acc_1', 2, 100, NULL), (20240215, 5, 'acc_1', NULL, NULL, 30), (20240220, 5, NULL, NULL, 40, NULL), " +
                "(20240305, 5, 'acc_1', NULL, 1000, NULL), (20240215, 6, 'acc_1', NULL, 7, NULL)");

            object a = Call("GetBankJLAmounts", 5, 20240201, 20240229);
            Assert.Equal(new double[] { 100, 0, 100, 50, 50 }, F(a, "openDebit", "openCredit", "openBalance", "openDebit_curr", "openBalance_curr"));
            Assert.Equal(new double[] { 0, 30, -30 }, F(a, "accountedDebit", "accountedCredit", "accountedBalance"));
            Assert.Equal(new double[] { 40, 0, 40 }, F(a, "notAccountedDebit", "notAccountedCredit", "notAccountedBalance"));
            Assert.Equal(new double[] { 140, 30, 110, 60 }, F(a, "totalDebit", "totalCredit", "totalBalance", "totalBalance_curr"));

            Assert.Equal(100d, F(Call("GetBankJLOpenAmount", 20240215), "openBalance")[0]);
        }

        [Fact]
        public void ACashLineCountsOnTheSideOfItsReceiptTypeAndADenominationOpensAfterItsDay()
        {
            Sql("INSERT INTO CASH VALUES (1, 'cash_in', 1), (2, 'cash_out', 0)");
            Sql("INSERT INTO CASHLINE (CL_CASHHEADER, CL_DEBIT, CL_CREDIT, CL_POSTDATE) VALUES " +
                "(1, 10, 20, 20240110), (1, 5, 5, 20240201), (1, -3, -3, 20240210), (2, 8, 8, 20240210)");

            object a = Call("GetCashJLAmounts", 1, 20240201, 20240229, false);
            Assert.Equal(new double[] { 20, 10, 5, 3, 0 }, F(a, "openDebit", "openDebit_curr", "accountedDebit", "accountedCredit", "notAccountedBalance"));
            Assert.Equal(new double[] { 22, 12 }, F(a, "totalBalance", "totalBalance_curr"));

            a = Call("GetCashJLAmounts", 1, 20240201, 20240229, true);
            Assert.Equal(new double[] { 25, 0, 3, 22 }, F(a, "openDebit", "accountedDebit", "accountedCredit", "totalBalance"));

            a = Call("GetCashJLAmounts", 2, 20240201, 20240229, false);
            Assert.Equal(new double[] { 8, -8 }, F(a, "notAccountedCredit", "totalBalance"));

            Assert.Equal(25d, F(Call("GetCashJLOpenAmount", 20240210), "openBalance")[0]);
        }
    }
}
