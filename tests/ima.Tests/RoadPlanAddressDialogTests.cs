using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgModifyRoadPlanAddress as the road plans open it: a plan's stop, found by its index, loaded with its dates,
    /// times and partner and written back in place; a stop without an address is refused.
    /// </summary>
    public class RoadPlanAddressDialogTests : DialogTest
    {
        public RoadPlanAddressDialogTests() : base("raddresses", "cmnames")
        {
            Sql("INSERT INTO cmnames (recID, name) VALUES (7, 'ACME')");
            Sql("INSERT INTO raddresses (plan_id, `index`, name, automatic, plannedtime, arrivedate, arriveTime, cleardate, cleartime, routingPartner_id) VALUES " +
                "(4, 0, 'Depot', 0, NULL, NULL, NULL, NULL, NULL, NULL), (4, 1, 'Main St 1', 1, 5400, 20240310, 80000, 20240310, 93000, 7), (5, 1, 'Elsewhere', 0, 60, NULL, NULL, NULL, NULL, NULL)");
        }

        static dlgModifyRoadPlanAddress Open()
        {
            var dlg = new dlgModifyRoadPlanAddress { index = 1, planID = 4 };
            Assert.Equal(0, dlg.Setup());
            return dlg;
        }

        [Fact]
        public void AStopIsLoadedWithItsPartnerAndWrittenBackInPlace()
        {
            var dlg = Open();
            Assert.Equal("Main St 1", dlg.tbAddress.Text);
            Assert.Equal(7, dlg.PartnerID);
            Assert.Equal("ACME", dlg.PartnerName);
            Assert.True(dlg.iscustomized);
            Assert.Equal(0, Ok(dlg, "tbAddress", "Main St 2"));
            Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "4|0|Depot||||||", "4|1|Main St 2|5400.00|20240310|80000|20240310|93000|7", "5|1|Elsewhere|60.00|||||" },
                Table("SELECT plan_id, `index`, name, plannedtime, arrivedate, arriveTime, cleardate, cleartime, routingPartner_id FROM raddresses ORDER BY recID"));
        }

        [Fact]
        public void AStopWithoutAnAddressIsRefused()
        {
            var dlg = Open();
            Assert.Equal(1, Ok(dlg, "tbAddress", " "));
            Assert.Equal(System.Windows.Forms.DialogResult.None, dlg.DialogResult);
            Assert.Equal("Main St 1", Table("SELECT name FROM raddresses WHERE recID = 2")[0]);
        }
    }
}
