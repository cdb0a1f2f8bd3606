using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's activity scope (dlgActivityScope) as frmActivityScope opens it: stored in activity_scope, reopened
    /// and renamed in place; an empty scope is refused.
    /// </summary>
    public class ActivityScopeDialogTests : DialogTest
    {
        public ActivityScopeDialogTests() : base("activity_scope") { }

        [Fact]
        public void AScopeIsSavedAndRenamedAndAnEmptyOneIsRefused()
        {
            var dlg = new HR.dlgActivityScope();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "edScope", " "));
            Assert.Equal(0, Ok(dlg, "edScope", "Montage"));
            Assert.Equal(1, dlg.recID);

            dlg = new HR.dlgActivityScope();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Montage", Text(dlg, "edScope"));
            Assert.Equal(0, Ok(dlg, "edScope", "Wartung"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|Wartung" }, Table("SELECT ID, Scope FROM activity_scope"));
        }
    }
}
