using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// ucGLRepFilter's choice of several accounts (btnNew): the accounts picked in its selection dialog become the
    /// filter's ids and its text, one "number: name" each; a cancelled dialog leaves the filter as it was.
    /// </summary>
    public class GLRepFilterSelectionTests : DialogTest
    {
        readonly UserControls.ucGLRepFilter uc = new UserControls.ucGLRepFilter();

        public GLRepFilterSelectionTests() : base("T_GLA")
        {
            Sql("INSERT INTO T_GLA (Field, Name) VALUES ('100', 'Kasse'), ('311', 'Kunden'), ('400', 'Lieferanten')");
            var host = new Form();
            host.Controls.Add(uc);
            host.Show();
            uc.Setup("Konto", UserControls.ucGLRepFilter.GLARepFilterType.gla);
            uc.rbSel.Checked = true;
        }

        /// <summary>Presses btnNew; in the selection dialog it opens, selects the given rows and closes it with the answer.</summary>
        void Choose(DialogResult answer, params int[] rows)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var dlg = Application.OpenForms.OfType<dlgUcGLRepFilterSelect>().FirstOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (dlg == null) return;
                    dlg.grd.ClearSelection();
                    foreach (int r in rows) dlg.grd.Rows[r].Selected = true;
                    dlg.DialogResult = answer;
                };
                timer.Start();
                uc.btnNew.PerformClick();
            }
        }

        [Fact]
        public void TheAccountsPickedBecomeTheFilterAndACancelKeepsIt()
        {
            Choose(DialogResult.OK, 0, 2);
            Assert.Equal("1,3", uc.selectedIDs);
            Assert.True(uc.IsFiltered);
            Assert.Equal("100: Kasse, 400: Lieferanten", uc.GetFilterString());

            Choose(DialogResult.Cancel, 1);
            Assert.Equal("1,3", uc.selectedIDs);
        }
    }
}
