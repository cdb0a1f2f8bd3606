using ima.Stock_Pricing;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner group's discount on an item group (dlgItemGrPartnerGrDiscount), as the item group dialog's discount
    /// grid opens it: added with the item group and user, reopened and edited in place, refused without a partner group.
    /// </summary>
    public class ItemGroupDiscountDialogTests : DialogTest
    {
        public ItemGroupDiscountDialogTests() : base("t_partner_group", "t_itm_gr_partner_gr_discount")
        {
            Sql("INSERT INTO t_partner_group (partner_group_name) VALUES ('Stammkunden'), ('Händler')");
        }

        [Fact]
        public void ADiscountIsSavedWithItsItemGroupAndUserAndEditedInPlace()
        {
            var dlg = new dlgItemGrPartnerGrDiscount();
            Assert.Equal(0, dlg.Setup(-1, 9));
            Assert.Equal(0, Ok(dlg, "pcmbPartnerGroup", 1, "ptxtDiscount", "12.5"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgItemGrPartnerGrDiscount();
            Assert.Equal(0, dlg.Setup(1, 9));
            Assert.Equal("Händler", Text(dlg, "pcmbPartnerGroup"));
            Assert.Equal(0, Ok(dlg, "pcmbPartnerGroup", 0, "ptxtDiscount", "10"));
            Assert.Equal(new[] { "1|9|5|1|10.00" }, Table("SELECT * FROM t_itm_gr_partner_gr_discount"));
        }

        [Fact]
        public void ADiscountWithoutPartnerGroupIsRefused()
        {
            var dlg = new dlgItemGrPartnerGrDiscount();
            dlg.Setup(-1, 9);
            Assert.Equal(1, Ok(dlg, "ptxtDiscount", "5"));
            Assert.Empty(Table("SELECT * FROM t_itm_gr_partner_gr_discount"));
        }
    }
}
