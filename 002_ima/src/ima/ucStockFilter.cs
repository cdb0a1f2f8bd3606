/*
 * A user control that gathers stock-list filter inputs and re-raises each child control's event as
 * its own public event, so the host can rerun its query. Setup must be called after construction:
 * it stores the own-warehouse flag, fills the partner and stock-type combos, then fills the
 * warehouse combo according to that flag and the current user's rights in GV.gv.UserData. Changing
 * stock type enables or resets the partner combo before the host is told. The Search button and
 * Enter in the filter box raise the same event.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;

namespace ima
{
    public partial class ucStockFilter : UserControl
    {
        /// <summary>
        /// Stays false until Setup runs; RefreshWarehouseCombo reads it to pick the warehouse
        /// query.
        /// </summary>
        private bool ShowOnlyOwnWarehouse = false;
        public ucStockFilter()
        {
            InitializeComponent();
        }

        [Category("_Special")]
        public event FIlterButtonClick pFIlterButtonClick;
        public delegate void FIlterButtonClick(object sender, EventArgs e);
        /// <summary>
        /// The sender may be the Search button or tbFilter, so handlers should not assume its type;
        /// with no subscriber nothing happens.
        /// </summary>
        protected void OnFIlterButtonClick(object sender, EventArgs e)
        {
            if (pFIlterButtonClick != null) pFIlterButtonClick(sender, e);
        }

        [Category("_Special")]
        public event WarehouseCombo_SelectedValueChanged pWarehouseCombo_SelectedValueChanged;
        public delegate void WarehouseCombo_SelectedValueChanged(object sender, EventArgs e);
        protected void OnWarehouseCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (pWarehouseCombo_SelectedValueChanged != null) pWarehouseCombo_SelectedValueChanged(sender, e);
        }

        [Category("_Special")]
        public event ZeroQuant_CheckedChanged pZeroQuant_CheckedChanged;
        public delegate void ZeroQuant_CheckedChanged(object sender, EventArgs e);
        protected void OnZeroQuant_CheckedChanged(object sender, EventArgs e)
        {
            if (pZeroQuant_CheckedChanged != null) pZeroQuant_CheckedChanged(sender, e);
        }

        [Category("_Special")]
        public event DisplayClosedItems_CheckedChanged pDisplayClosedItems_CheckedChanged;
        public delegate void DisplayClosedItems_CheckedChanged(object sender, EventArgs e);
        protected void OnDisplayClosedItems_CheckedChanged(object sender, EventArgs e)
        {
            if (pDisplayClosedItems_CheckedChanged != null) pDisplayClosedItems_CheckedChanged(sender, e);
        }

        [Category("_Special")]
        public event Partner_SelectedValueChanged pPartner_SelectedValueChanged;
        public delegate void Partner_SelectedValueChanged(object sender, EventArgs e);
        protected void OnPartner_SelectedValueChanged(object sender, EventArgs e)
        {
            if (pPartner_SelectedValueChanged != null) pPartner_SelectedValueChanged(sender, e);
        }

        [Category("_Special")]
        public event StockType_SelectedIndexChanged pStockType_SelectedIndexChanged;
        public delegate void StockType_SelectedIndexChanged(object sender, EventArgs e);
        protected void OnStockType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pStockType_SelectedIndexChanged != null) pStockType_SelectedIndexChanged(sender, e);
        }

        public void Setup(bool ShowOnlyOwnWarehouse)
        {
            this.ShowOnlyOwnWarehouse = ShowOnlyOwnWarehouse;

            // The zero-quantity checkbox is shown only to users allowed to see empty stock.
            chbDisplayZeroQuant.Visible = GV.gv.UserData.User_CanSeeEmptyStock;

            // Partners are filled before stock types because a stock-type index change runs
            // cbxStockType_SelectedIndexChanged, which may set cbxPartner.SelectedIndex to 0 and
            // needs items there.
            Functions.FillCombo(cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, true, false);
            SysEnums.Fill_StockType(cbxStockType, true, false, this.ShowOnlyOwnWarehouse);

            RefreshWarehouseCombo();

            if (cbxWarehouse.Items.Count == 1)
                cbxWarehouse.SelectedIndex = 0;
        }

        private void RefreshWarehouseCombo()
        {
            // True when the user is support, or can see all stock and Setup was called with false;
            // e.g. a non-support user with CanSeeAllStock but ShowOnlyOwnWarehouse true falls to
            // the else branch.
            if (!(!GV.gv.UserData.isSupport && (!GV.gv.UserData.CanSeeAllStock || ShowOnlyOwnWarehouse)))
            {
                Functions.FillCombo(cbxWarehouse, "Nev", "ID", string.Format("Select ID, Nev from warehouse where ID < 0"), true);
            }
            else
            {
                // Ez csak a saját raktárt jeleníti meg
                string Where = string.Format("Status=1 and ID in (SELECT Warehouse_ID from users_warehouse where User_ID={0})", GV.gv.UserData.ID);
                // By default only warehouses with Status=1 linked to the user are listed; in
                // own-warehouse mode the status test is dropped, so linked warehouses of any
                // status appear.
                if (ShowOnlyOwnWarehouse) Where = string.Format("ID in (SELECT Warehouse_ID from users_warehouse where User_ID = {0})", GV.gv.UserData.ID);

                Functions.FillCombo(cbxWarehouse, "Nev", "ID", Where);
            }

            // Selecting index 0 throws when the list is empty, so the error is swallowed and
            // nothing is selected.
            try { cbxWarehouse.SelectedIndex = 0; }
            catch { }
        }

        private void cbxStockType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the stock type at index 1 enables the partner combo; for any other, the partner
            // is reset to the first entry so an earlier choice no longer applies. The host is
            // notified after this reset.
            cbxPartner.Enabled = cbxStockType.SelectedIndex == 1;
            if (!cbxPartner.Enabled) cbxPartner.SelectedIndex = 0;

            OnStockType_SelectedIndexChanged(sender, e);
        }

        private void btnListConfigs_Click(object sender, EventArgs e)
        {
            OnFIlterButtonClick(sender, e);
        }

        private void cbxWarehouse_SelectedValueChanged(object sender, EventArgs e)
        {
            OnWarehouseCombo_SelectedValueChanged(sender, e);
        }

        private void chbDisplayZeroQuant_CheckedChanged(object sender, EventArgs e)
        {
            OnZeroQuant_CheckedChanged(sender, e);
        }
        
        private void chbDisplayClosedItems_CheckedChanged(object sender, EventArgs e)
        {
            OnDisplayClosedItems_CheckedChanged(sender, e);
        }

        private void tbFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Exact KeyData match, so Enter with a modifier such as Shift does not start a search.
            if (e.KeyData == Keys.Enter)
            {
                OnFIlterButtonClick(sender, e);
            }
        }

        /// <summary>
        /// This also fires when the stock-type handler resets the partner selection.
        /// </summary>
        private void cbxPartner_SelectedValueChanged(object sender, EventArgs e)
        {
            OnPartner_SelectedValueChanged(sender, e);
        }

    }
}
