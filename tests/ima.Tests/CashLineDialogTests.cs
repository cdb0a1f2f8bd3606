using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The cash document (dlgCashLine) as dlgCash opens it: a new one is stored in table_cash with the next number of its
    /// type and its header saved by OK; a stored one opened from the history is shown read-only.
    /// </summary>
    public class CashLineDialogTests : DialogTest
    {
        public CashLineDialogTests() : base("table_cash", "table_cashlines", "table_employee", "table_emp_all_details", "table_projects",
            "table_accounts", "table_departments", "partners", "Employee")
        {
            Sql("INSERT INTO partners (prt_Name) VALUES ('Kovács Kft.')");
            Sql("INSERT INTO table_accounts (Acc_no) VALUES ('3811')");
        }

        [Fact]
        public void ANewReceiptGetsTheNextNumberOfItsTypeAndOkSavesItsHeader()
        {
            Sql("INSERT INTO table_cash (Cash_Type, Sno) VALUES ('cash_in', 4), ('cash_out', 9)");
            var dlg = new dlgCashLine();
            Assert.Equal(0, dlg.Setup(-1, SysEnums.seCashType.cash_in, false));
            Assert.Equal(3, dlg.recID);
            Assert.True(dlg.DelRecOnExit);
            Assert.Equal(new[] { "cash_in|5|5" }, Table("SELECT Cash_Type, Sno, User_ID FROM table_cash WHERE Id = 3"));

            Picker(dlg, "ceDate").Value = 20240315;
            Assert.Equal(0, Ok(dlg, "ccbPartner", 1, "ccbAcc", 1, "tbTotalAmount", "1250", "tbNote", "Bérleti díj"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.False(dlg.DelRecOnExit);
            Assert.Equal(new[] { "cash_in|20240315|1|1|1250.00|Bérleti díj" },
                Table("SELECT Cash_Type, Date_, Partner_id, Acc_id, Total_amount, Note FROM table_cash WHERE Id = 3"));
        }

        [Fact]
        public void AStoredPaymentOpenedFromTheHistoryIsShownReadOnly()
        {
            Sql("INSERT INTO table_cash (Cash_Type, Sno, Date_, Partner_id, Total_amount, Note) VALUES ('cash_out', 7, 20240301, 1, 80, 'Posta')");
            var dlg = new dlgCashLine();
            Assert.Equal(0, dlg.Setup(1, SysEnums.seCashType.cash_out, true));
            Assert.Equal("Posta", Text(dlg, "tbNote"));
            Assert.Equal(20240301, Picker(dlg, "ceDate").Value);
            Assert.Equal("Kovács Kft.", Text(dlg, "ccbPartner"));
            Assert.False(dlg.btnOK.Enabled);
            Assert.False(dlg.Controls.Find("ccbPartner", true)[0].Enabled);
        }
    }
}
