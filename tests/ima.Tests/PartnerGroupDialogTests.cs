using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner group (dlgPartnerGroup) as the partner group list opens it: saved with its mark-up rates per dollar
    /// and per kilometre (dlgCodRateDisc); a changed rate is given to the group's partners that are not deleted when
    /// the user agrees, and kept to the group when not.
    /// </summary>
    public class PartnerGroupDialogTests : DialogTest
    {
        public PartnerGroupDialogTests() : base("ar_partner_group", "partners") { }

        static int Save(dlgPartnerGroup dlg, DialogResult answer, params string[] nameText)
        {
            dlg.Show();
            for (int i = 0; i < nameText.Length; i += 2)
                dlg.Controls.Find(nameText[i], true).Single().Text = nameText[i + 1];
            Dialogs.Answer(answer, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void AChangedRateGoesToTheGroupsActivePartnersWhenTheUserAgrees()
        {
            Sql("INSERT INTO ar_partner_group (id, pg_name, rate_disc_dollar, rate_disc_mile) VALUES (4, 'Hotels', 1.5, 2)");
            Sql("INSERT INTO partners (prt_Name, prt_PartnerGroupID, prt_Deleted) VALUES ('Alpha', 4, 0), ('Beta', 4, 1), ('Gamma', 5, 0)");

            var dlg = new dlgPartnerGroup();
            Assert.Equal(0, dlg.Setup(4));
            Assert.Equal("Hotels", Text(dlg, "pName"));
            Assert.Equal(1, Save(dlg, DialogResult.Yes, "pName", "Hotels and inns", "pDollarPrice", "3"));
            Assert.Equal(new[] { "Hotels and inns|3.0000|2.0000" }, Table("SELECT pg_name, rate_disc_dollar, rate_disc_mile FROM ar_partner_group"));
            Assert.Equal(new[] { "Alpha|3.0000", "Beta|", "Gamma|" }, Table("SELECT prt_Name, prt_RateDiscDollar FROM partners ORDER BY prt_Name"));

            dlg = new dlgPartnerGroup();
            dlg.Setup(4);
            Assert.Equal(1, Save(dlg, DialogResult.No, "pMileRate", "7"));
            Assert.Equal(new[] { "3.0000|7.0000" }, Table("SELECT rate_disc_dollar, rate_disc_mile FROM ar_partner_group"));
            Assert.Equal(new[] { "Alpha|" }, Table("SELECT prt_Name, prt_RateDiscMile FROM partners WHERE prt_Name = 'Alpha'"));
        }
    }
}
