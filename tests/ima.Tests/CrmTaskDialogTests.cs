using System.Linq;
using System.Windows.Forms;
using ima.CRM;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new CRM task of a partner (dlgCrmRequestsTasks) as it opens: the partner's number, name and address are shown,
    /// and its status, type, category and employee lists are filled from their tables.
    /// </summary>
    public class CrmTaskDialogTests : DialogTest
    {
        public CrmTaskDialogTests() : base("ta45c0d46ds", "taskgr", "crm_partner", "crm_partner_address", "CREATE_TASK", "TASK_TYPE", "TASK_CATEGORY", "Employee")
        {
            Sql("INSERT INTO crm_partner (ID, CUSTOMER_NO, SURNAME, ADDRESS) VALUES (3, 'Z-17', 'Novak', 'Hlavna 1')");
            Sql("INSERT INTO CREATE_TASK (KEY1, LANG1) VALUES (1, 'Open')");
            Sql("INSERT INTO TASK_TYPE (TYPE_KEY, TYPE_LANG) VALUES (4, 'Call')");
            Sql("INSERT INTO TASK_CATEGORY (CATEGORY_KEY, CATEGORY_LANG) VALUES (2, 'Sales')");
            Sql("INSERT INTO Employee (Empl_ID, Empl_NameFirst, Empl_NameLast1, Empl_Type, IsDeleted) VALUES (6, 'Eva', 'Kral', 2, 0)");
        }

        [Fact]
        public void ANewTaskShowsThePartnerAndItsLists()
        {
            GV.gv.ServerDate.date_int = 20240315;
            var dlg = new dlgCrmRequestsTasks();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal("Z-17", Text(dlg, "pLabel1"));
            Assert.Equal("Novak" + System.Environment.NewLine + "Hlavna 1", Text(dlg, "pLabel5"));
            dlg.Show();
            string[] Items(string name) => ((ComboBox)dlg.Controls.Find(name, true).Single()).Items.Cast<System.Data.DataRowView>().Select(r => r[((ComboBox)dlg.Controls.Find(name, true).Single()).DisplayMember].ToString()).ToArray();
            Assert.Equal(new[] { "", "Call" }, Items("cbxTaskType"));
            Assert.Equal(new[] { "", "Open" }, Items("cbx"));
            Assert.Equal(new[] { "", "Sales" }, Items("cbxCategory"));
            Assert.Equal(new[] { "", "Eva Kral" }, Items("cbxAssignedTo"));
        }
    }
}
