/*
 * Filters by warehouse in one of two modes: one warehouse picked from the combo, or several picked
 * in a grid dialog. In the second mode the chosen IDs are kept in selectedIDs and their names are
 * shown one per line in tb. Reset and rbOne_CheckedChanged clear the previous choice and enable
 * only the active mode's controls. FillCbx and btnNew_Click load either all warehouses or only the
 * user's own, depending on the support flag. Callers read the result through IsFiltered and
 * GetFilterString, or copy another filter's state with GetValues.
 */
using System;
using System.ComponentModel;
using DatabaseUtils;
using System.Windows.Forms;
using Utils.Definitions;
using Utils;
using pComponents;

namespace ima.UserControls
{
    public partial class ucFilterWarehouse : UserControl
    {
        /// <summary>
        /// Comma-separated IDs of the warehouses picked in the dialog, e.g. "3,7"; empty means
        /// nothing is picked in multi-select mode.
        /// </summary>
        public string selectedIDs = "";

        public ucFilterWarehouse()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            // If this changes rbOne's state, rbOne_CheckedChanged runs and fills and selects the
            // combo.
            rbOne.Checked = true;
        }

        public void Reset()
        {
            selectedIDs = "";
            cbx.Enabled = rbOne.Checked;
            btnNew.Enabled = rbSel.Checked;
            tb.Clear();
            FillCbx();
            try
            {
                // Setting index 0 on an empty combo throws, so the try leaves the combo with no
                // selection.
                cbx.SelectedIndex = 0;
            }
            catch { ;}
        }

        private void FillCbx()
        {
            // Support staff see every warehouse; other users get only the warehouses that
            // user_warehouses gives their user ID. btnNew_Click builds the same two queries, so change both
            // together.
            if (GV.gv.UserData.isSupport)
                Functions.FillMultiColumnCombo(cbx, TWarehouseStruct.db_ID, TWarehouseStruct.db_Description, string.Format("SELECT {0} FROM {1} ORDER BY {2}", TWarehouseStruct.Fields, TWarehouseStruct.tableName, TWarehouseStruct.db_Description), true, false);
            else
                Functions.FillMultiColumnCombo(cbx, TWarehouseStruct.db_ID, TWarehouseStruct.db_Description, string.Format("SELECT w.ID, w.Name AS Description FROM warehouse w INNER JOIN user_warehouses uw ON uw.warehouse_id = w.ID AND uw.user_id = {0} ORDER BY Description;", GV.gv.UserData.ID), true, false);
        }

        /// <summary>
        /// Runs when rbOne gains or loses its check, so each switch of mode discards the IDs and
        /// names left by the previous mode.
        /// </summary>
        private void rbOne_CheckedChanged(object sender, EventArgs e)
        {
            selectedIDs = "";
            cbx.Enabled = rbOne.Checked;
            btnNew.Enabled = rbSel.Checked;
            tb.Clear();
            if (rbOne.Checked)
            {
                FillCbx();
                try
                {
                    cbx.SelectedIndex = 0;
                }
                catch { ;}
            }
            else
                try
                {
                    // In multi-select mode the combo selection is cleared so no single warehouse
                    // stays selected.
                    cbx.SelectedIndex = -1;
                }
                catch { ;}
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dlgWH_ItemFilter d = new dlgWH_ItemFilter();

            string sql = "";
            TDataSetStruct ds;
            if (GV.gv.UserData.isSupport)
                sql = string.Format("SELECT {0} FROM {1} ORDER BY {2}", TWarehouseStruct.Fields, TWarehouseStruct.tableName, TWarehouseStruct.db_Description);
            else
                sql = string.Format("SELECT w.ID, w.Name AS Description FROM warehouse w INNER JOIN user_warehouses uw ON uw.warehouse_id = w.ID AND uw.user_id = {0} ORDER BY Description;", GV.gv.UserData.ID);
            // This is the same access rule as FillCbx, so the dialog offers the same warehouses as
            // the combo.
            ds = DBUtils.GetDataSet(sql);

            d.grd.Setup(ds.dataSet, TWarehouseStruct.db_ID, GV.gv.UserData.HeadersMultiline);
            d.grd.Columns[TWarehouseStruct.db_Description].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            d.Text = pLanguageClass.lngMain.TranslateOneValue("warehouses") + " - " + cpMain.Title;
            // Only OK replaces selectedIDs and tb; cancelling keeps the earlier choice.
            DialogResult df = d.ShowDialog();

            if (d.DialogResult == DialogResult.OK)
            {
                selectedIDs = GetIDsFormGrid(d.grd);
            }
        }

        /// <summary>
        /// Walks the grid rows in order and collects the ID of each selected row, e.g. rows with
        /// IDs 3 and 7 give "3,7". No selection returns "" and leaves tb empty.
        /// </summary>
        private string GetIDsFormGrid(pDBGridViewSpecial grd)
        {
            string ids = "";
            tb.SuspendLayout();    
            tb.Clear();
            foreach (DataGridViewRow row in grd.Rows)
            {
                if (row.Selected)
                {
                    if (ids == "")
                        ids = row.Cells[TWarehouseStruct.db_ID].Value.ToString();
                    else
                        ids = ids + "," + row.Cells[TWarehouseStruct.db_ID].Value.ToString();
                    tb.Text = tb.Text + row.Cells[TWarehouseStruct.db_Description].Value.ToString() + Environment.NewLine;
                }
            }
            tb.ResumeLayout();
            return ids;
        }

        public void GetValues(ucGLRepFilter ucFilter)
        {
            // Setting rbOne can fire rbOne_CheckedChanged, which clears tb and selectedIDs, so
            // those are copied after the radio buttons.
            rbOne.Checked = ucFilter.rbOne.Checked;
            rbSel.Checked = ucFilter.rbSel.Checked;
            tb.Text = ucFilter.tb.Text;
            selectedIDs = ucFilter.selectedIDs;
            Functions.SetComboValue(cbx, Functions.ComboSelValue(ucFilter.cbx));
        }

        public string GetFilterString()
        {
            // In multi-select mode the names in tb are joined with "<br>" in place of line breaks.
            if (rbOne.Checked)
                return Functions.GetOneColFromCombo(cbx, TWarehouseStruct.db_Description, TWarehouseStruct.db_ID);
            else
                return tb.Text.Replace(Environment.NewLine, "<br>").TrimEnd(gc.CommaChar);
        }

        public bool IsFiltered
        {
            get
            {
                // Single mode counts as filtered only when the combo value is above 0;
                // multi-select mode counts as filtered only when some IDs are stored.
                if (rbOne.Checked)
                    return Functions.ComboSelValue(cbx) > 0;
                else
                    return selectedIDs.Trim() != "";
            }
        }

    }
}
