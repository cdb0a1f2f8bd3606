using Xunit;

namespace ima.Tests
{
    /// <summary>dlgGLAMergeEdit opened for a new merge while no user is known: the merge is stored at once, without an owner.</summary>
    public class GLAMergeWithoutUserTests : DialogTest
    {
        public GLAMergeWithoutUserTests() : base("GLAccounts", "CompanyClassification", "fixedglamerge", "fixedglamergedetail")
        {
        }

        [Fact]
        public void ANewMergeWithoutAUserIsStoredWithoutOwner()
        {
            GV.gv.UserData.ID = -1;
            var dlg = new dlgGLAMergeEdit();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(new[] { "1|" }, Table("SELECT ID, UserID FROM fixedglamerge"));
        }
    }
}
