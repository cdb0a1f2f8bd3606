using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// The items an item search found (Functions.ItemFindForDLL_Invoices): the user selects one or more
    /// rows of grd and confirms with OK.
    /// </summary>
    public class dlgFoundItems : Repository.dlgBase
    {
        public pComponents.pDBGridViewSpecial_Ima2 grd;

        public dlgFoundItems()
        {
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.grd.Dock = DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.MultiSelect = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) DialogResult = DialogResult.OK; };
            this.btnOK.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(668, 483);
            this.Controls.Add(this.grd);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Name = "dlgFoundItems";
            this.Text = "Items";
        }

        public void Setup(TDataSetStruct ds)
        {
            grd.Setup(ds.dataSet, "Item_ID", GlobalValues.UserData.HeadersMultiline);
        }
    }
}
