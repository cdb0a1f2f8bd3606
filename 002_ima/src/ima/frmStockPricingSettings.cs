/*
 * Shows the stock pricing settings held in SettingsFromDB as read-only text and opens modal
 * dialogs to edit them, view each setting's history, recalculate prices or list items with prices.
 * Load fills the value labels through FillTableData, and the two editing dialogs call it again on
 * OK so the labels show the new values. Every dialog is created, set up where needed, shown
 * modally and disposed in the same handler.
 */
using Repository;
using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public partial class frmStockPricingSettings : frmChildBase
    {
        public frmStockPricingSettings()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the toolbar items exist only once it has
            // built them.
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
        }

        private void frmStockPricingSettings_Load(object sender, EventArgs e)
        {
            FillTableData();
        }
        /// <summary>
        /// Writes the profit percent, the down and up minimum price differences and the min and max
        /// recalc intervals (in hours) into the value labels. It only overwrites Text, so calling
        /// it again is enough to refresh.
        /// </summary>
        private void FillTableData()
        {
            pLabel3.Text = Functions.MakeDouble(SettingsFromDB.Sett_ProfitPercent) + " %";
            pLabel1.Text = Functions.MakeDouble(SettingsFromDB.Sett_MinStockPriceDiffPercentDown) + " %";
            pLabel8.Text = Functions.MakeDouble(SettingsFromDB.Sett_MinStockPriceDiffPercentUp) + " %";

            pLabel7.Text = Functions.MakeDouble((double)SettingsFromDB.Sett_MinStockPriceRecalcInterval) + " " + pLanguageClass.lngMain.TranslateOneValue("hour");
            pLabel9.Text = Functions.MakeDouble((double)SettingsFromDB.Sett_MaxStockPriceRecalcInterval) + " " + pLanguageClass.lngMain.TranslateOneValue("hour");

            // True shows the translated YES in pLabel21; false shows NO.
            if (SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice)
                pLabel21.Text = pLanguageClass.lngMain.TranslateOneValue("YES");
            else
                pLabel21.Text = pLanguageClass.lngMain.TranslateOneValue("NO");

            // Only 0, 1 and 2 are mapped; any other value leaves pLabel20 with its previous text,
            // which on first load is the designer's "YES".
            switch (SettingsFromDB.Sett_DiscountApplyType)
            {
                case 0: pLabel20.Text = pLanguageClass.lngMain.TranslateOneValue("BEFORE"); break;
                case 1: pLabel20.Text = pLanguageClass.lngMain.TranslateOneValue("AFTER"); break;
                case 2: pLabel20.Text = pLanguageClass.lngMain.TranslateOneValue("BEFORE&AFTER"); break;

            }

            // An unmapped value keeps pLabel26's designer text "BEFORE" on first load.
            switch (SettingsFromDB.Sett_PriceMarginApplyType)
            {
                case 0: pLabel26.Text = pLanguageClass.lngMain.TranslateOneValue("BEFORE"); break;
                case 1: pLabel26.Text = pLanguageClass.lngMain.TranslateOneValue("AFTER"); break;
                case 2: pLabel26.Text = pLanguageClass.lngMain.TranslateOneValue("BEFORE&AFTER"); break;

            }
        }

        /// <summary>
        /// Shared by the History buttons; the clicked control's Tag string is the key for the
        /// history dialog, so any button wired here needs a non-null Tag. pToolButton8 has no Click
        /// handler.
        /// </summary>
        private void frmStockPricingSettings_click(object sender, EventArgs e)
        {
            dlgHistory dlg = new dlgHistory();
            dlg.Setup(-1, true, ((System.Windows.Forms.Control)(sender)).Tag.ToString(),
                pLanguageClass.lngMain.TranslateOneValue("Stock list price settings") + " - " + pLanguageClass.lngMain.TranslateOneValue(
                "before / after mark shows weather data will be modified before or after it is calculated elswhere."),
                "Parameters_Description");
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            dlgStockPricingSettings dlg = new dlgStockPricingSettings();
            dlg.Setup();
            DialogResult dr = dlg.ShowDialog();

            // Cancelling skips the refill, so the labels keep their old values.
            if(dlg.DialogResult == DialogResult.OK)
            {
                FillTableData();
            }

            dlg.Dispose();
        }
        /// <summary>
        /// The labels are not refilled after this dialog closes.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            dlgRecalcStockListPriceQuestion dlg = new dlgRecalcStockListPriceQuestion();
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            dlgItemListWithPrices dlg = new dlgItemListWithPrices() ;
            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            dlgDiscountSettings dlg = new dlgDiscountSettings();
            dlg.Setup();
            DialogResult dr = dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                FillTableData();
            }

            dlg.Dispose();
        }
    }
}
