using System;
using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A scratch schema with the tables of 002_ima/db/ima.sql, for the child forms that list a table
    /// (Repository.frmListBase), shown outside frmMain.
    /// </summary>
    public abstract class ChildFormsSchema : ScratchSchema
    {
        protected ChildFormsSchema()
        {
            foreach (string statement in ImaSql.Split(';'))
                if (statement.Contains("CREATE TABLE") || statement.Contains("CREATE DATABASE")) Sql(statement);
        }

        /// <summary>Shows and paints form (its Load reads the list) and returns the column's values in the grid's order.</summary>
        internal static object[] Shown(Form form, string column, out pDBGridViewSpecial_Ima2 grid)
        {
            form.Show();
            Dialogs.Paint(form);
            grid = (pDBGridViewSpecial_Ima2)form.Controls.Find("grData", true).Single();
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }
    }

    /// <summary>The shared list and the lists with rules of their own.</summary>
    public class ChildFormsTests : ChildFormsSchema
    {
        [Fact]
        public void AListShowsTheRowsOfItsTableThatAreNotDeletedAndLocatesARecord()
        {
            Sql("INSERT INTO countries (ID, Code, SVName) VALUES (1, 'DE', 'Deutschland'), (2, 'AT', 'Österreich'), (3, 'CH', 'Schweiz')");
            Sql("UPDATE countries SET DELETED = 1 WHERE ID = 3");

            using (frmCountry form = new frmCountry())
            {
                Assert.Equal(new object[] { "AT", "DE" }, Shown(form, "Code", out pDBGridViewSpecial_Ima2 grid).OrderBy(c => c).ToArray());

                form.GetData(1);
                Assert.Equal(1, grid.CurrentID);
                Assert.Equal("Deutschland", grid.MyCurrentRow.Cells["SVName"].Value);
            }
        }

        [Fact]
        public void TheLoginHistoryPerUsersShowsAUserWithoutTheRightOnlyTheirOwnLogins()
        {
            Sql(ImaSql.Split(';').First(s => s.Contains("ADD COLUMN IF NOT EXISTS User_UserId")));
            Sql("INSERT INTO user (ID, User_UserId, User_Name, User_NameLogin) VALUES (1, 1, 'Eva', 'eva'), (2, 2, 'Jan', 'jan')");
            Sql("INSERT INTO datacatalog (DataCatalogID, DataCatalogName) VALUES (1, 'Haupt'), (2, 'Test')");
            Sql("INSERT INTO loglogins (User_UserId, DataCatalogId, LogLogin_DateTime) VALUES (1, 1, '2024-03-01'), (2, 1, '2024-03-02'), (2, 2, '2024-03-03')");
            GV.gv.ServerDate.date = new DateTime(2024, 3, 15);
            GV.gv.UserData.ID = 1;
            GV.gv.UserData.User_CanSeeLoginHistory = false;

            using (Home.LoginHistory.frmLoginHistoryPerUsers form = new Home.LoginHistory.frmLoginHistoryPerUsers())
            {
                form.Show();
                Dialogs.Paint(form);
                pComboBox users = (pComboBox)form.Controls.Find("boxUsers", true).Single();
                Assert.False(users.Enabled);
                Assert.True(form.Controls.Find("cboCatalogs", true).Single().Enabled);
                DataGridView grid = (DataGridView)form.Controls.Find("gridView", true).Single();
                Assert.Equal(new object[] { "Eva" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Uživatel"].Value).ToArray());
            }
        }

        [Fact]
        public void DifferentPostingAndVatDateListsTheVatRecordsWhosePeriodIsNotTheMonthOfTheirDate()
        {
            Sql("INSERT INTO finAccountingVAT (ID, DocumentNumber, Date, VatPeriod) VALUES " +
                "(1, 'same', '2024-03-31', '2024.03'), (2, 'later', '2024-03-31', '2024.04'), (3, 'earlier', '2024-05-02', '2024.04')");

            using (frmDifferentPostingAndVatFulfillmentDate form = new frmDifferentPostingAndVatFulfillmentDate())
                Assert.Equal(new object[] { "earlier", "later" }, Shown(form, "DocumentNumber", out pDBGridViewSpecial_Ima2 grid).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void CashDailyBalanceCountsTheMovementsOfEachDeskDayAndCurrency()
        {
            Sql("INSERT INTO Transactions (id_cash, id_document, Operation, Currency) VALUES " +
                "(1, 20240102, 'in', 'EUR'), (1, 20240102, 'out', 'EUR'), (2, 20240102, 'in', 'EUR'), (1, 20240103, 'in', 'EUR'), (1, 20240103, 'in', 'USD')");

            using (frmCashDailyBalance form = new frmCashDailyBalance())
            {
                Shown(form, "Movements", out pDBGridViewSpecial_Ima2 grid);
                string[] counted = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["id_cash"].Value + "/" + r.Cells["id_document"].Value + "/" + r.Cells["Currency"].Value + "=" + r.Cells["Movements"].Value)
                    .OrderBy(s => s).ToArray();
                Assert.Equal(new[] { "1/20240102/EUR=2", "1/20240103/EUR=1", "1/20240103/USD=1", "2/20240102/EUR=1" }, counted);
            }
        }

        [Fact]
        public void TheBankImportListShowsTheImportedStatementsWhenNoIdRangeIsGiven()
        {
            Sql("INSERT INTO tutil.bankimporttemp (tranDate, bankAccountNumber, tranzIdGlobal, rogzId, rogzDate, bankFileName) VALUES " +
                "(20240102, '1234', '5', 7, 20240103, 'ChildFormsTests.csv')");
            try
            {
                using (ima.Financial.Bank.BankImport.frmBankImportGeneral form = new ima.Financial.Bank.BankImport.frmBankImportGeneral())
                {
                    form.Show();
                    Dialogs.Paint(form);
                    pDBGridViewSpecial_Ima2 grid = (pDBGridViewSpecial_Ima2)form.Controls.Find("dgvMain", true).Single();
                    Assert.Contains("ChildFormsTests.csv", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["bankFileName"].Value));
                }
            }
            finally { Sql("DELETE FROM tutil.bankimporttemp WHERE bankFileName = 'ChildFormsTests.csv'"); }
        }
    }
}
