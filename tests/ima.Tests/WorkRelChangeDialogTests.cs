using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A change of a work relation (dlgWorkRelChange) as dlgEmplWorkRel's change list opens it: a saved change is
    /// reopened on the page of its stored type with its stored date and value; a new discount change offers the
    /// discounts valid in the change's year.
    /// </summary>
    public class WorkRelChangeDialogTests : DialogTest
    {
        public WorkRelChangeDialogTests() : base("earnings_with_duty_work_rel_changes", "payroll_closedmonths", "discounttypes") { }

        static string Page(Form dlg) => ((TabControl)dlg.Controls.Find("tcChangeTypes", true).Single()).SelectedTab.Name;

        [Fact]
        public void ASavedChangeOpensOnThePageOfItsStoredTypeWithItsDateAndRate()
        {
            Sql("INSERT INTO earnings_with_duty_work_rel_changes (employee_id, ewr_id, change_type, id_SalaryType_Target, repair_HourlyRate) VALUES (7, 3, "
                + (int)SysEnums.seWorkRelChangeTypes.wrctRepairHourlyRate + ", 20240301, 1500.5)");
            var dlg = new dlgWorkRelChange();
            // The caller passes its default type; the stored row decides.
            Assert.Equal(0, dlg.Setup(1, SysEnums.seWorkRelChangeTypes.wrctBaseSalary, 3, 7, 20240101));
            dlg.Show();
            Assert.Equal("tpRepairHourlyRate", Page(dlg));
            Assert.Equal(20240301, Picker(dlg, "c4843952c96e73cfcdb5fb0ae807a9829").Value);
            Assert.Equal(Functions.MakeDouble(1500.5m), Text(dlg, "m_txtRepHourlyRate"));
        }

        [Fact]
        public void ANewDiscountChangeOffersOnlyTheDiscountsValidInItsYear()
        {
            Sql("INSERT INTO discounttypes (dt_name, ValidFrom, ValidTo) VALUES ('Young', 20240101, 0), ('Old', 20200101, 20231231), ('Open', 0, 0)");
            var dlg = new dlgWorkRelChange();
            Assert.Equal(0, dlg.Setup(-1, SysEnums.seWorkRelChangeTypes.wrctDiscount, 3, 7, 20240101));
            Assert.Equal("tpDiscount", Page(dlg));
            var combo = (ComboBox)dlg.Controls.Find("cf8b0e223e83fe60108ff7035f65d71bb", true).Single();
            string[] names = combo.Items.Cast<System.Data.DataRowView>().Select(r => r["dt_name"].ToString()).Where(n => n != "").ToArray();
            Assert.Equal(new[] { "Open", "Young" }, names);
        }
    }
}
