using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ima.MasterData.CompanySpecific;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The simple partner dialog (dlgPartnerSimple) as the invoice dialogs' new/edit partner buttons open it: the
    /// constructor lays out its controls, Setup(id) loads a stored partner, and the dialog shows its name, VAT number,
    /// main address and its contacts.
    /// </summary>
    public class PartnerSimpleDialogTests : DialogTest
    {
        public PartnerSimpleDialogTests() : base("partners", "partner_addresses", "partner_contacts", "PartnerBankAccount", "part_partner",
            "lm_language", "lm_currency", "lm_pricevalue", "lm_paymenttype", "lm_country", "regions", "tblCustomerPostingGroup", "ima_VendorPostingGroups")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE partners ADD COLUMN IF NOT EXISTS partner_type_id [^;]*").Value);
        }

        [Fact]
        public void AStoredPartnerIsShownWithItsContacts()
        {
            Sql("INSERT INTO partners (prt_Name, partner_type_id, comp_name, vatid, buyer_is_customer) VALUES ('Kovács', 'customer', 'Kovács Kft.', '12345678-2-42', 1)");
            Sql("INSERT INTO partner_addresses (partner_id, is_main, address, streetnumber) VALUES (1, 1, 'Kossuth utca', '12/B')");
            Sql("INSERT INTO partner_contacts (PartnerID, FullName) VALUES (1, 'Kovács Péter'), (2, 'Szabó Anna')");

            var dlg = new dlgPartnerSimple();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();

            Assert.Equal("Kovács Kft.", Text(dlg, "comp_comp_name"));
            Assert.Equal("12345678-2-42", Text(dlg, "txt_vatid"));
            Assert.Equal("Kossuth utca", Text(dlg, "txt_address"));
            Assert.True(dlg.Controls.Find("chk_buyer", true).OfType<CheckBox>().Single().Checked);
            var contacts = dlg.Controls.Find("dgvContact", true).OfType<DataGridView>().Single();
            Assert.Equal(new[] { "Kovács Péter" }, contacts.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FullName"].Value.ToString()).ToArray());
        }

        [Fact]
        public void AVatNumberOfAnotherPartnerCancelsTheDialogWhenTheFieldIsLeft()
        {
            Sql("INSERT INTO partners (prt_Name, partner_type_id, comp_name, vatid) VALUES ('Kovács', 'customer', 'Kovács Kft.', '12345678-2-42')");
            Sql("INSERT INTO part_partner (id, comp_name, vatid) VALUES (2, 'Szabó Bt.', '87654321-2-42')");
            var dlg = new dlgPartnerSimple();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            Control vat = dlg.Controls.Find("txt_vatid", true).Single();
            vat.Focus();
            vat.Text = "87654321-2-42";
            dlg.Controls.Find("comp_comp_name", true).Single().Focus();
            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
        }
    }
}
