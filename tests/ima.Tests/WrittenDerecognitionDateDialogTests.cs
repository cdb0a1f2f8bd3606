using System.Windows.Forms;
using ima.FixedAsset;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgDerecognitionDate as dlgAmortHist opens it: the picker starts at the asset's last amortisation date, OK hands it on; without a date it stays open.</summary>
    public class WrittenDerecognitionDateDialogTests : DialogTest
    {
        public WrittenDerecognitionDateDialogTests() : base("fa")
        {
        }

        [Fact]
        public void TheLastAmortisationDateIsOfferedAndHandedOn()
        {
            Sql("INSERT INTO fa (id, last_amort_d) VALUES (4, 20241130)");
            var dlg = new dlgDerecognitionDate();
            Assert.Equal(0, dlg.Setup(4));
            Assert.Equal(20241130, dlg.dtp.Value);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void WithoutADateTheDialogStaysOpen()
        {
            Sql("INSERT INTO fa (id) VALUES (4)");
            var dlg = new dlgDerecognitionDate();
            Assert.Equal(-1, dlg.Setup(5));
            Assert.Equal(0, dlg.Setup(4));
            Ok(dlg);
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}
