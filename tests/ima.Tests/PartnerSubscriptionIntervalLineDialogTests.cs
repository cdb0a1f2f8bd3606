using System.Reflection;
using DatabaseUtils;
using ima.MasterData.CompanySpecific.SubscriptionInvoice;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new item line of a subscription interval (dlgNewPartnerSubscriptionIntervalLine): its save writes the line into
    /// each chosen interval inside the save's transaction (InsertDocLineInterval, once per interval).
    /// </summary>
    public class PartnerSubscriptionIntervalLineDialogTests : DialogTest
    {
        public PartnerSubscriptionIntervalLineDialogTests() : base("tblPartnerSubscriptionIntervalItem") { }

        [Fact]
        public void TheNewLineIsWrittenIntoTheInterval()
        {
            var dlg = new dlgNewPartnerSubscriptionIntervalLine();
            DBUtils.BeginTransaction();
            typeof(dlgNewPartnerSubscriptionIntervalLine).GetMethod("InsertDocLineInterval", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dlg, new object[] { 7, "G1" });
            DBUtils.Commit();
            Assert.Equal(new[] { "7|False|1.0000" }, Table("SELECT PartnerSubscriptionIntervalID, NoItemInvoice, AmountSumNet FROM tblPartnerSubscriptionIntervalItem"));
        }
    }
}
