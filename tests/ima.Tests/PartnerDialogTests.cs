using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The partner dialog (dlgPartner) as the partner list (frmPartner) opens it for Insert, behind the licence count check
    /// (the code's own switch GV.gv.isWithoutLicense). Setup fills the partner types and stops at its first cached list, whose
    /// column names are hidden strings: it gives -1 before it writes the new partner's row (its SQL a hidden string too), so
    /// the list shows its insert error and nothing is saved or loaded (README).
    /// </summary>
    public class PartnerDialogTests : DialogTest
    {
        public PartnerDialogTests() : base("partners") { }

        [Fact]
        public void ANewPartnerStopsAtItsFirstCachedList()
        {
            GV.gv.isWithoutLicense = true;
            try
            {
                var dlg = new dlgPartner();
                Assert.Equal(-1, dlg.Setup(-1));
                Assert.Equal(4, dlg.cbxPartner_Type.Items.Count); // the empty item, customer, vendor, both
                Assert.Empty(Rows("SELECT * FROM partners"));
                // The list shows the dialog only once Setup gives 0; shown here, its layout is painted as the test ends (DialogTest).
                dlg.Show();
            }
            finally { GV.gv.isWithoutLicense = false; }
        }
    }
}
