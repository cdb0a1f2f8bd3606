using System.Data;
using System.Windows.Forms;
using pComponents;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>Functions: combos filled from a data set with the "all" and empty rows, and their selection read back.</summary>
    public class FunctionsComboTests
    {
        static DataSet Partners()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Partner_ID", typeof(int));
            t.Columns.Add("Partner_Name");
            t.Columns.Add("Partner_City");
            t.Rows.Add(0, "Nulla Kft", "Győr");
            t.Rows.Add(5, "Hűtő Kft", "Pécs");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        [Fact]
        public void AllThenEmptyRowsGoAboveACopyOfTheDataAndNothingIsSelected()
        {
            using (Form f = new Form())
            {
                pComboBox cbx = new pComboBox();
                f.Controls.Add(cbx);
                f.Show();
                DataSet ds = Partners();
                Functions.FillCombo(cbx, "Partner_ID", "Partner_Name", ds, true, true);
                DataTable bound = (DataTable)cbx.DataSource;
                Assert.Equal(4, bound.Rows.Count);
                Assert.Equal(-1, bound.Rows[0]["Partner_ID"]);
                Assert.Equal("<All records>", bound.Rows[0]["Partner_Name"]);
                Assert.Equal(System.DBNull.Value, bound.Rows[1]["Partner_ID"]);
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                Assert.Equal(-1, cbx.SelectedIndex);

                Functions.SetComboValue(cbx, "5");
                Assert.Equal(5, Functions.ComboSelValue(cbx));
                Assert.Equal("5", Functions.ComboSelValueStr(cbx));
                Assert.Equal("Hűtő Kft", Functions.ComboSelValueItem(cbx));
                Assert.Equal("Pécs", Functions.GetOneColFromCombo(cbx, "Partner_City", "Partner_ID"));
                Functions.SetComboValue(cbx, 0);
                Assert.Equal(0, Functions.ComboSelValue(cbx));
            }
        }

        [Fact]
        public void TheMultiColumnComboReadsIDZeroAndNoSelectionAsMinusOne()
        {
            using (Form f = new Form())
            {
                pMultiColumnCombo cbx = new pMultiColumnCombo();
                f.Controls.Add(cbx);
                f.Show();
                Functions.FillMultiColumnCombo(cbx, "Partner_ID", "Partner_Name", Partners(), true, false);
                Assert.Equal("<Összes bejegyzés>", ((DataTable)cbx.DataSource).Rows[0]["Partner_Name"]);
                Assert.Equal(-1, Functions.ComboSelValue(cbx));
                Assert.Equal("", Functions.GetOneColFromCombo(cbx, "Partner_City", "Partner_ID"));
                Functions.SetComboValue(cbx, 0);
                Assert.Equal(-1, Functions.ComboSelValue(cbx));
                Functions.SetComboValue(cbx, 5);
                Assert.Equal(5, Functions.ComboSelValue(cbx));
                Assert.Equal("Pécs", Functions.GetOneColFromCombo(cbx, "Partner_City", "Partner_ID"));
            }
        }
    }
}
