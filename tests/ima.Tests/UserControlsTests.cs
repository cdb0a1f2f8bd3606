using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The user controls as the report forms that hold them use them: ucFilterWarehouse's warehouse filter (frmItemLoan), ucGLRepFilter's account filter and its saved template, ucReportStart's start button, ucPrintDocsEditor's placeholders, ucRichEdit's bold button.</summary>
    public class UserControlsTests : DialogTest
    {
        public UserControlsTests() : base("warehouse", "T_GLA", "t_app_gl_rep_filter_template")
        {
        }

        [Fact]
        public void TheWarehouseFilterListsAllWarehousesAndFiltersOnlyOnOneChosen()
        {
            Sql("INSERT INTO warehouse (Name) VALUES ('Zentral'), ('Außenlager')");
            var uc = new UserControls.ucFilterWarehouse();
            var host = new Form();
            host.Controls.Add(uc);
            host.Show();
            uc.Setup();
            Assert.Equal(3, uc.cbx.Items.Count);
            Assert.False(uc.IsFiltered);

            uc.cbx.SelectedValue = 1;
            Assert.True(uc.IsFiltered);
            Assert.Equal("Zentral", uc.GetFilterString());

            uc.rbSel.Checked = true;
            Assert.False(uc.IsFiltered);
        }

        [Fact]
        public void TheReportStartButtonRunsTheReportOnceAndIsFreeAgainAfterIt()
        {
            var uc = new ucReportStart();
            var button = (Button)uc.Controls.Find("pToolButton1", true)[0];
            bool enabledWhileRunning = true;
            uc.OnButtonClicked += delegate { enabledWhileRunning = button.Enabled; };
            button.PerformClick();
            Assert.False(enabledWhileRunning);
            Assert.True(button.Enabled);
        }

        [Fact]
        public void TheAccountFilterNamesTheChosenAccountAndLoadsTheSavedTemplate()
        {
            Sql("INSERT INTO T_GLA (Field, Name, DELETED) VALUES ('311', 'Kunden', 0), ('321', 'Lieferanten', 0), ('999', 'alt', 1)");
            Sql("INSERT INTO t_app_gl_rep_filter_template (grd_row) VALUES (2), (1)");
            var uc = new UserControls.ucGLRepFilter();
            var host = new Form();
            host.Controls.Add(uc);
            host.Show();
            uc.Setup("Konto", UserControls.ucGLRepFilter.GLARepFilterType.gla);
            uc.Reset();
            Assert.Equal(3, uc.cbx.Items.Count);
            uc.cbx.SelectedValue = 2;
            Assert.True(uc.IsFiltered);
            Assert.Equal("321: Lieferanten", uc.GetFilterString());

            uc.rbSel.Checked = true;
            uc.btnLoadTemplate.PerformClick();
            Assert.Equal("1,2", uc.selectedIDs);
            Assert.Equal("311: Kunden, 321: Lieferanten", uc.GetFilterString());
        }

        [Fact]
        public void ThePrintDocumentHasEveryPlaceholderReplaced()
        {
            var uc = new UserControls.ucPrintDocsEditor();
            uc.rtbDoc.re.Text = "Herr [NAME], Ihr Vertrag: [NAME]";
            uc.ReplaceText("[NAME]", "Huber");
            Assert.Equal("Herr Huber, Ihr Vertrag: Huber", uc.rtbDoc.re.Text);
        }

        [Fact]
        public void TheBoldButtonTogglesBoldOnTheSelectionAndKeepsItalic()
        {
            var uc = new ucRichEdit();
            var host = new Form();
            host.Controls.Add(uc);
            host.Show();
            uc.re.Text = "Text";
            uc.re.SelectAll();
            uc.re.SelectionFont = new System.Drawing.Font(uc.re.Font, System.Drawing.FontStyle.Italic);
            var bold = (ToolStripButton)uc.Controls.Find("tsTextFormat", true).OfType<ToolStrip>().Single().Items["bold_ToolStrip"];
            bold.PerformClick();
            Assert.Equal(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, uc.re.SelectionFont.Style);
            bold.PerformClick();
            Assert.Equal(System.Drawing.FontStyle.Italic, uc.re.SelectionFont.Style);
        }
    }
}
