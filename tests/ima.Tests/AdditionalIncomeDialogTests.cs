using System.Reflection;
using System.Windows.Forms;
using ima.HR;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An additional income of a payroll (dlgAdditionalIncome) as the payroll dialog opens it: Setup(-1, payroll, year,
    /// payroll figures), a payroll title chosen, the amount typed on the manual page; a line without a payroll title is refused.
    /// </summary>
    public class AdditionalIncomeDialogTests : DialogTest
    {
        public AdditionalIncomeDialogTests() : base("tbAdditionalIncome", "tbIncomeExpenseStatement", "tbPayrollTitles", "tbSalaryCalculationPattern", "tbAdditionalIncomeLimits")
        {
            Sql("INSERT INTO tbPayrollTitles (pTitleID, pTitleName) VALUES (3, 'Bonus')");
        }

        static dlgAdditionalIncome Open()
        {
            var dlg = new dlgAdditionalIncome();
            Assert.Equal(0, typeof(dlgAdditionalIncome).GetMethod("Setup", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dlg, new object[] { -1, 12, 2020, new cPayroll() }));
            ((TabControl)dlg.Controls.Find("pTabControl1", true)[0]).SelectedIndex = 1;
            return dlg;
        }

        static T Field<T>(dlgAdditionalIncome dlg, string name) =>
            (T)typeof(dlgAdditionalIncome).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);

        [Fact]
        public void AManualAmountIsSavedForItsPayroll()
        {
            var dlg = Open();
            dlg.Show();
            Functions.SetComboValue(Field<pComponents.pComboBox>(dlg, "cbPayrollTitle"), 3);
            Ok(dlg, "cbHOGM2", true, "edLEGEND", "1500");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "12|3|1500.00|True" }, Table("SELECT PayrollID, TitleID, Value, PostAsHOGM2 FROM tbAdditionalIncome"));
        }

        [Fact]
        public void ASavedLineReopensWithItsAmount()
        {
            Sql("INSERT INTO tbAdditionalIncome (PayrollID, TitleID, NumPercent) VALUES (12, 3, 250.5)");
            var dlg = new dlgAdditionalIncome();
            Assert.Equal(0, typeof(dlgAdditionalIncome).GetMethod("Setup", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dlg, new object[] { 1, 12, 2020, new cPayroll() }));
            Assert.Equal(Functions.MakeDouble(250.5), Field<pComponents.pTextBox>(dlg, "edAmount").Text);
        }

        [Fact]
        public void ALineWithoutAPayrollTitleIsRefused()
        {
            var dlg = Open();
            Assert.Equal(1, Ok(dlg, "cbHOGM2", true, "edLEGEND", "1500"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM tbAdditionalIncome"));
        }
    }
}
