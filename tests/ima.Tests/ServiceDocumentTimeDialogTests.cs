using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A period of a service document (dlgServiceDocumentTime, as dlgServiceDocument's period grid opens it): stored
    /// in servicedocperiod for the document with its dates, times, type, remark and hours, the document's real start
    /// time set, reopened and edited in place.
    /// </summary>
    public class ServiceDocumentTimeDialogTests : DialogTest
    {
        public ServiceDocumentTimeDialogTests() : base("servicedocperiod", "usersdocs")
        {
            Sql("INSERT INTO usersdocs (doc_id) VALUES (12)");
        }

        static void Times(Form dlg, int from, int to)
        {
            dlg.Controls.Find("dtpFrom", true).OfType<pComponents.pTimePicker>().Single().Value = from;
            dlg.Controls.Find("pTimePicker2", true).OfType<pComponents.pTimePicker>().Single().Value = to;
        }

        [Fact]
        public void APeriodIsStoredForTheDocumentAndEditedInPlace()
        {
            var dlg = new dlgServiceDocumentTime();
            Assert.Equal(0, dlg.Setup(-1, 12));
            Picker(dlg, "dtpDate").Value = 20240311;
            Picker(dlg, "dtpEnd").Value = 20240312;
            Times(dlg, 80000, 160000);
            Assert.Equal(0, Ok(dlg, "pcbo1", 2, "ptxt3", "night shift", "ptxt2", "16"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|12|20240311|20240312|80000|160000|2|night shift|16.00" },
                Table("SELECT ID, ServiceDocID, PeriodDate, PeriodEndDate, TimeFrom, TimeTo, TimeTypeIndex, Remark, Duration FROM servicedocperiod"));
            Assert.NotEqual("", Table("SELECT realStartTime FROM usersdocs")[0]);

            dlg = new dlgServiceDocumentTime();
            Assert.Equal(0, dlg.Setup(1, 12));
            Assert.Equal("night shift", Text(dlg, "ptxt3"));
            Assert.Equal(20240312, Picker(dlg, "dtpEnd").Value);
            Assert.Equal(0, Ok(dlg, "ptxt3", "late shift", "ptxt2", "8"));
            Assert.Equal(new[] { "1|12|late shift|8.00" }, Table("SELECT ID, ServiceDocID, Remark, Duration FROM servicedocperiod"));
        }
    }
}
