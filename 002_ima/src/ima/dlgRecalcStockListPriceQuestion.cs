/*
 * Asks the user to scope a stock-list price recalculation and then runs it. Setup starts pTimer1,
 * and its first tick fills the price list, stock list and shop combos. The five scope radios share
 * one handler that enables only the matching input and clears the others, so only the chosen
 * filter carries a value when OK passes every selection to StockListPrice.RecalcAllPrices.
 */
using System;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgRecalcStockListPriceQuestion : Repository.dlgBase
    {
        /// <summary>
        /// -1 means no item group chosen; it is reset whenever the "Item group" radio is unchecked.
        /// </summary>
        int iSelectIDItemGroup = -1;

        public dlgRecalcStockListPriceQuestion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combos are filled only by the timer tick this enables, so call Setup before showing
        /// the dialog.
        /// </summary>
        public void Setup()
        {
            pLabel11.Text = "";
            pTimer1.Enabled = true;
        }

        private void pOKButton1_Click(object sender, EventArgs e)
        {
            // Answering No returns with the dialog still open and nothing recalculated.
            if (Utils.gf.pMessage("Do you want to recalculate all prices for all selected lists?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
             
            StockListPrice.RecalcAllPrices
            (
            Functions.ComboSelValue(pMultiColumnCombo3),
            Functions.ComboSelValue(pMultiColumnCombo1),         
            true,
            pCheckBox1.Checked,
            true,
            Functions.ComboSelValue(pMultiColumnCombo2),
            iSelectIDItemGroup,
            pCheckBox2.Checked,
            pSpecialDateTimePicker1.Value,
            pRadioButton9.Checked
            );

            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void RecalcStockListPriceQuestion_Load(object sender, EventArgs e)
        {
            // Both handlers ignore their arguments, so null calls apply the initial enabled states
            // from the default-checked radios.
            pLinkLabel2_LinkClicked(null, null);
            pRadioButton10_CheckedChanged(null, null);
        }

        private void pLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pRadioButton2.Checked) { return; }

            dlgSelectItemGroup dlg1 = new dlgSelectItemGroup();
            dlg1.Setup(false);
            if (dlg1.ShowDialog() == DialogResult.OK)
            {
                // A cancelled selection keeps the previous ID and name.
                iSelectIDItemGroup = dlg1.getTreeSelectedID();
                pLabel11.Text = dlg1.getTreeSelectedName();
            }
        }

        private void pLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            // Example: with "PriceList" checked, combo1 is enabled, combos 3 and 2 are set to -1,
            // and the item group ID is cleared.
            pMultiColumnCombo1.Enabled = pRadioButton3.Checked;
            if (!pMultiColumnCombo1.Enabled) Functions.SetComboValue(pMultiColumnCombo1, -1);
            pMultiColumnCombo3.Enabled = pRadioButton4.Checked;
            if (!pMultiColumnCombo3.Enabled) Functions.SetComboValue(pMultiColumnCombo3, -1);
            pMultiColumnCombo2.Enabled = pRadioButton5.Checked;
            if (!pMultiColumnCombo2.Enabled) Functions.SetComboValue(pMultiColumnCombo2, -1);
            pLinkLabel2.Enabled = pRadioButton2.Checked;
            if (!pLinkLabel2.Enabled)
            {
                pLabel11.Text = "";
               iSelectIDItemGroup = -1;
            }
        }

        private void pRadioButton10_CheckedChanged(object sender, EventArgs e)
        {
            pSpecialDateTimePicker1.Enabled = pRadioButton10.Checked;
        }

        private void DlgCreditDiscountPackage_Shown(object sender, EventArgs e)
        {
            // Disabled first so the combos are filled on one tick only.
            pTimer1.Enabled = false;

                Functions.FillMultiColumnCombo(pMultiColumnCombo1,
            "PriceList",
            "Name",
            "IDPriceList",
            false,
            false);

                Functions.FillMultiColumnCombo(pMultiColumnCombo3,
            "StockList",
            "StockList.Name,Company.Name,Company.TaxID,Branch.Code,Branch.Name,PartnerType.Name",
            "StockList.IDStockList", false, true);

                Functions.FillMultiColumnCombo(pMultiColumnCombo2,
            "Shop",
            "Name,Description,Note",
            "IDShop");
        }
    }
}
