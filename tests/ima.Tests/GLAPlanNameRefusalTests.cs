using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgGLAPlanName, a new account plan from the plan list: refused without its name.</summary>
    public class GLAPlanNameRefusalTests : DialogTest
    {
        public GLAPlanNameRefusalTests() : base("ima_gla_plan")
        {
        }

        [Fact]
        public void APlanWithoutNameIsRefused()
        {
            GV.gv.ServerDate.date = new System.DateTime(2024, 5, 1);
            var dlg = new dlgGLAPlanName();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "tb", ""));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM ima_gla_plan"));
        }
    }
}
