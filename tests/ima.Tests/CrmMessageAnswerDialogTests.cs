using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The CRM answer dialog as the message list opens it (Setup with the selected message, -1): OK stores the
    /// answer to that message for the current user and maps it by its key; an empty answer is refused.
    /// </summary>
    public class CrmMessageAnswerDialogTests : DialogTest
    {
        public CrmMessageAnswerDialogTests() : base("t_Crm_MessageAnswer", "t_Crm_MessageMap")
        {
        }

        [Fact]
        public void AnAnswerIsStoredForTheMessageAndTheUser()
        {
            var dlg = new dlgCrmMessageDetail();
            Assert.Equal(0, dlg.Setup(7, -1));
            Assert.Equal(0, Ok(dlg, "pTextBoxMessage", "Erledigt"));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|7|5|Erledigt" }, Table("SELECT * FROM t_Crm_MessageAnswer"));
        }

        [Fact]
        public void AnAnswerIsMappedByItsKey()
        {
            var dlg = new dlgCrmMessageDetail();
            dlg.Setup(7, -1);
            Ok(dlg, "pTextBoxMessage", "Erledigt");
            Assert.Equal(new[] { "t_Crm_MessageAnswer|1" }, Table("SELECT * FROM t_Crm_MessageMap"));
        }

        [Fact]
        public void AnEmptyAnswerIsRefused()
        {
            var dlg = new dlgCrmMessageDetail();
            Assert.Equal(0, dlg.Setup(7, -1));
            Assert.Equal(1, Ok(dlg, "pTextBoxMessage", "  "));
            Assert.Empty(Table("SELECT * FROM t_Crm_MessageAnswer"));
        }
    }
}
