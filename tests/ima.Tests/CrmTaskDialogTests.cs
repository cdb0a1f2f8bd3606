using System.Linq;
using System.Windows.Forms;
using ima.CRM;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new CRM task of a partner (dlgCrmRequestsTasks) as it opens: the partner's number, name and address are shown,
    /// and its status, type, category and employee lists are filled from their tables; an edited task is saved into its own columns.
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

        [Fact]
        public void AnEditedTaskIsSavedIntoItsOwnColumns()
        {
            GV.gv.ServerDate.date_int = 20240315;
            Sql("INSERT INTO Employee (Empl_ID, Empl_NameFirst, Empl_NameLast1, Empl_Type, IsDeleted) VALUES (7, 'Ivan', 'Zeman', 2, 0)");
            Sql("INSERT INTO crm_partner_address (ID, CRMPARTNER_ID, NAME, CZATTR1, IsInvoice) VALUES (8, 3, 'Sklad', 'Dolna 2', 1)");
            Sql("INSERT INTO ta45c0d46ds (ID, CRMPARTNER_ID, FT72C3) VALUES (9, 3, 'Call back')");
            var dlg = new dlgCrmRequestsTasks();
            Assert.Equal(0, dlg.Setup(-1, 3));
            dlg.recID = 9;
            // dtpBegin keeps the server date that Setup put in; its Text is what the required-field check reads.
            Ok(dlg, "cbxCategory", 1, "cbxTaskType", 1, "cbx", 1, "cbxAssignedBy", 1, "cbxAssignedTo", 2, "cbxInvoiceAddress", 0, "txtMemo", "Call back", "dtpBegin", "15.03.2024");
            Assert.Equal(new[] { "2|20240315|3|6|4|1|8|7|Call back" }, Table("SELECT FT72C1, FT72C5, CRMPARTNER_ID, FT72C2, FT72C6, FT72C7, FT72C4, FT72C8, FT72C3 FROM ta45c0d46ds"));
        }
    }
}
