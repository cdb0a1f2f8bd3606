using System.Linq;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The delivery letter lists (frmDeliveryLetter and its transfer variant) on the DLH table.</summary>
    public class ChildFormsDeliveryLetterTests : ChildFormsSchema
    {
        [Fact]
        public void TheTransferListShowsTheTransfersOfItsKindOfUseOnly()
        {
            Sql("INSERT INTO DLH (IDDLH, DAT, TYP, POVOLITDOSLEDOVATDOBU) VALUES " +
                "(1, 20240101, 'dlt_transfer', 0), (2, 20240102, 'dlt_transfer', 1), (3, 20240103, 'dlt_in', 0), (4, 20240104, 'dlt_transfer', 0)");

            using (frmDeliveryLetterTransfer form = new frmDeliveryLetterTransfer())
                Assert.Equal(new object[] { 1, 4 }, Shown(form, "IDDLH", out pDBGridViewSpecial_Ima2 grid).OrderBy(i => i).ToArray());

            using (frmDeliveryLetterTransfer form = new frmDeliveryLetterTransfer { IsForPersonalUse = true })
                Assert.Equal(new object[] { 2 }, Shown(form, "IDDLH", out pDBGridViewSpecial_Ima2 grid));
        }
    }
}
