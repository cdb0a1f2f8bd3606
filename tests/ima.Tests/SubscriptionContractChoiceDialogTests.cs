using System.Linq;
using System.Windows.Forms;
using ima.SalesAndPurchase.SubscriptionInvoice;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The contract of a subscription sales invoice (dlgSelectContractSalesInvoice) as the invoice opens it: the customer's
    /// contracts are offered, and OK stores the chosen one on the invoice head with a comment of its number and the address
    /// of the contract the invoice held (the setting Sett_InsertContractNoInSibscrInvoiceComment on); no contract clears it.
    /// </summary>
    public class SubscriptionContractChoiceDialogTests : DialogTest
    {
        public SubscriptionContractChoiceDialogTests() : base("SaleHead", "CuScContracts", "rowaddress")
        {
            Sql("INSERT INTO SaleHead (Sh_ID, Sh_ItemGroupID, Sh_ContractID, SH_Comment) VALUES (4, 3, 1, 'old')");
            Sql("INSERT INTO CuScContracts (CuScContracts_ID, CuScContracts_ContractNo, CuScContracts_CustomerID) VALUES (1, 'C-1', 3), (2, 'C-2', 3), (3, 'X-9', 8)");
            Sql("INSERT INTO rowaddress (ra_companyorperson, ra_customer_id, ra_Street, ra_StreetNumber, ra_PostCode, ra_City, ra_isdefaultAddress) VALUES (1, 3, 'Fo utca', '5', '1011', 'Budapest', 1)");
        }

        [Fact]
        public void TheChosenContractIsStoredWithItsNumberAndTheAddressInTheComment()
        {
            SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment = true;
            try
            {
                var dlg = new dlgSelectContractSalesInvoice();
                Assert.Equal(0, dlg.Setup(4));
                var contracts = (ComboBox)dlg.Controls.Find("cmbContracts", true).Single();
                Assert.Equal(new[] { "", "C-1", "C-2" }, contracts.Items.Cast<System.Data.DataRowView>().Select(r => r["CuScContracts_ContractNo"].ToString()).ToArray());
                Assert.Equal(1, contracts.SelectedValue);

                Assert.Equal(0, Ok(dlg, "cmbContracts", 2));
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                string[] head = Table("SELECT Sh_ContractID, SH_Comment FROM SaleHead").Single().Split('|');
                Assert.Equal("2", head[0]);
                Assert.StartsWith("Contract: C-2" + System.Environment.NewLine + "----------" + System.Environment.NewLine, head[1]);
                Assert.Contains("Fo utca 5", head[1]);
                Assert.Equal(head[1], dlg.comment);
            }
            finally
            {
                SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment = false;
            }
        }

        [Fact]
        public void WithoutAContractTheInvoiceKeepsNoneAndNoComment()
        {
            var dlg = new dlgSelectContractSalesInvoice();
            dlg.Setup(4);
            Assert.Equal(0, Ok(dlg, "cmbContracts", 0));
            Assert.Equal(new[] { "|" }, Table("SELECT Sh_ContractID, SH_Comment FROM SaleHead"));
        }
    }
}
