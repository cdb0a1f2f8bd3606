using Xunit;

namespace ima.Tests
{
    /// <summary>The e-mail template of payment demands (dlgPaymentdemandEmailTemplate), as the export target dialog opens it: read from the settings of the person database and saved back.</summary>
    public class PaymentDemandEmailTemplateDialogTests : DialogTest
    {
        [Fact]
        public void TheTemplateIsShownAndSavedToTheSettings()
        {
            Sql("CREATE DATABASE person");
            try
            {
                Sql("CREATE TABLE person.zfSettings (MailNotificationForSubscriber TEXT)");
                Sql("INSERT INTO person.zfSettings VALUES ('Sehr geehrte Damen und Herren')");
                var dlg = new dlgPaymentdemandEmailTemplate();
                dlg.Setup();
                Assert.Equal("Sehr geehrte Damen und Herren", Text(dlg, "tbTemplate"));
                Assert.Equal(0, Ok(dlg, "tbTemplate", "Liebe Abonnenten"));
                Assert.Equal(new[] { "Liebe Abonnenten" }, Table("SELECT * FROM person.zfSettings"));
            }
            finally
            {
                Sql("DROP DATABASE person");
            }
        }
    }
}
