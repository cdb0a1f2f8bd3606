/*
 * Drives a fixed-asset editing dialog: a left menu of labels switches pages of tcMain and expands
 * the collapse panels that hold basic data, accounting-law values and tax-law values. The
 * constructor builds the designer controls, then applies the shared language and the user's
 * panel-collapse setting. Actualise reads the accumulated and current-year amortisation for the
 * record in recID and derives the residual values. It also asks Depreciation for the next expected
 * amortisation date under each law. The label handlers share the hover and pressed colours in
 * GV.gv, where the pressed colour marks the active label and stops hover restyling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;
using Ionic.Zip;
using pComponents;

namespace ima
{
    public partial class dlgFixedAssets : dlgLeftMenuBase
    {
        private bool bLoaded;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem1;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem2;
        private pLabel lblBasicData;
        private pLabel lblAccountingLaw;
        private pLabel lblTaxLaw;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem3;
        private pTabControl tcMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private pLabel pLabel1;
        private pLabel pLabel2;
        private pTextBox tbCode;
        private pLabel pLabel3;
        private pLabel pLabel4;
        private pLabel pLabel5;
        private pToolButton pToolButton1;
        private pLabel pLabel6;
        private pPanel pPanel1;
        private pLabel pLabel7;
        private pTextBox tbDepreciation;
        private pPanel pPanel2;
        private pLabel pLabel8;
        private pLabel pLabel9;
        private pTextBox pTextBox1;
        private pLabel pLabel10;
        private pLabel pLabel11;
        private pLabel pLabel12;
        private pLabel pLabel13;
        private pLabel pLabel14;
        private pLabel pLabel15;
        private pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pLabel pLabel16;
        private pMultiColumnCombo pMultiColumnCombo1;
        private pMultiColumnCombo pMultiColumnCombo2;
        private pLabel pLabel17;
        private pMultiColumnCombo pMultiColumnCombo3;
        private pLabel pLabel18;
        private pMultiColumnCombo pMultiColumnCombo4;
        private pLabel pLabel19;
        private pLabel pLabel20;
        private pTextBox pTextBox2;
        private pLabel pLabel21;
        private pTextBox tbAccAmortPerYear;
        private pLabel pLabel22;
        private pTextBox tbAccAmort;
        private pLabel pLabel23;
        private pLabel pLabel24;
        private pLabel pLabel25;
        private pTextBox tbRestValue;
        private pTextBox tbAccAmortThisYear;
        private pSpecialDateTimePicker dtpAccAmort;
        private pSpecialDateTimePicker pSpecialDateTimePicker2;
        private pLabel pLabel26;
        private pSpecialDateTimePicker pSpecialDateTimePicker3;
        private pLabel pLabel27;
        private pSpecialDateTimePicker dtpTaxAmort;
        private pLabel pLabel28;
        private pLabel pLabel29;
        private pLabel pLabel30;
        private pLabel pLabel31;
        private pLabel pLabel32;
        private pTextBox tbRestValue2;
        private pLabel pLabel33;
        private pTextBox tbTaxAmortThisYear;
        private pTextBox tbTaxAmort;
        private pTextBox tbTaxAmortPerYear;
        private pTextBox tbDepreciation2;
        private pCheckBox pCheckBox1;
        private pLabel pLabel34;
        private pToolButton pToolButton2;
        private pComboBox pComboBox1;
        private pLabel pLabel35;
        private pTextBox pTextBox3;
        private pPanel pPanel3;
        private pLabel pLabel36;
        private pLabel pLabel37;
        private pMultiColumnCombo pMultiColumnCombo5;
        private pLabel pLabel38;
        private pTextBox pTextBox4;
        private pLabel pLabel39;
        private pLabel pLabel40;
        private pTextBox pTextBox5;
        private pTextBox pTextBox6;
        private pMultiColumnCombo pMultiColumnCombo6;
        private pLabel pLabel41;
        private pMultiColumnCombo pMultiColumnCombo7;
        private pLabel pLabel42;
        private pDBGridViewSpecial_Ima2 dgvLines_ima2;
        private pPanel pPanel4;
        private pToolButton pToolButton3;
        private pToolButton pToolButton4;
        private pToolButton pToolButton5;
        private pLabel pLabel43;
        private pTextBox pTextBox7;
        private pSpecialDateTimePicker pSpecialDateTimePicker4;
        private pDBGridViewSpecial_Ima2 dgvAccLines;
        private pLabel pLabel44;
        private pPanel pPanel5;
        private pToolButton pToolButton6;
        private pToolButton pToolButton7;
        private pToolButton pToolButton8;
        private pLabel pLabel45;
        private pLabel pLabel46;
        private pLabel pLabel47;
        public pTextBox tbName;
        public pTextBox tbDocNo;
        public pTextBox tbPurchaseAmountLCY;
        public pSpecialDateTimePicker dtpUseStartDate;
        public pComboBox cbxPartner;
        public pSpecialDateTimePicker dtpPurchaseDate;
        public pTextBox tbQuantity;
        public pComboBox cbxType;
        public pCollapsePanel pnlBasicData;
        public pCollapsePanel pnlTaxLaw;
        public pCollapsePanel pnlAccountingLaw;
        public pTextBox tbPurchaseAmount;
        public pTextBox tbAmountInVAT;
        public pTextBox tbAmountInVATLCY;
        private pButton pButton1;
        private TabPage tabPage4;
        private pDBGridViewSpecial_Ima2 dgvTaxLines;
        private pLabel pLabel48;
        private pLabel pLabel49;
        private pLabel pLabel50;
        private pLabel pLabel51;
        private pLabel pLabel52;
        private pTextBox pTextBox8;
        private pButton pButton2;
        private pLabel pLabel53;
        private TabPage tabPage5;
        private pPanel pPanel6;
        public pTextBox tbComment;
        private pPanel pPanel7;
        private pLabel pLabel54;
        private pLabel pLabel55;
        private pTextBox pTextBox9;
        private pLabel pLabel56;
        public pTextBox tbFA_SetupPlace;
        private pLabel pLabel57;
        private TabPage tabPage6;
        private ucUploadedFiles ucUploadedFiles1;
        private pToolButton pToolButton9;
        private pToolButton pToolButton10;
        private pToolButton pToolButton11;
        private pToolButton pToolButton12;
        private pToolButton pToolButton13;
        private pLabel pLabel58;
        private pLabel pLabel59;
        private pMultiColumnCombo pMultiColumnCombo8;
        private pMultiColumnCombo pMultiColumnCombo9;

        public int recID = -1;                  // ha edit mode, akkor tartalmazza a header_id t, ha dlgnewmode-ban vagyunk, akkor -1
        public int copyID = -1;                 // masolas eseten csak azonositoja a forras header_id jenek
        public int PLID = -1;


        bool bCheckRez = true;
        bool inT_PriceChange = false;

        decimal dLastPurchasePrice = 0;          // utolso beszerzesi ar
        decimal dLastAvgPurchasePrice = 0;       // utolso beszerzesi atlagar

        System.ComponentModel.IContainer components = null;

        public dlgFixedAssets()
        {
            // InitializeComponent has to run first, because the following lines set properties on
            // the grids and panels it creates, and those fields are null until then.
            InitializeComponent();
            dgvLines_ima2.Language = pLanguageClass.lngMain;
            dgvAccLines.Language = pLanguageClass.lngMain;
            dgvTaxLines.Language = pLanguageClass.lngMain;
            // All three collapse panels start in the same state, taken from one user setting, so
            // the user sees either all three expanded or all three collapsed.
            pnlBasicData.Collapsed = GV.gv.UserData.CollapsePanels;
            pnlAccountingLaw.Collapsed = GV.gv.UserData.CollapsePanels;
            pnlTaxLaw.Collapsed = GV.gv.UserData.CollapsePanels;
        }

        /// <summary>
        /// Beallitja a tartalmakat a konyv szerinti es adotorveny szerinti ertekekhez
        /// <param name="dPrice">Beszerzesi ertek</param>
        /// </summary>
        void Actualise(double dPrice, double dAccAmortAssetType, double dTaxAmortAssetType, double dAccAmort, double dTaxAmort)
        {
            // The accumulated amounts and the rate start at zero. If a query fails, the residual
            // values are still computed, from the full price minus whatever was read successfully.
            double lastAccAmortAmount = 0;
            double lastTaxAmortAmount = 0;
            double dRate = 0;
            try
            {
                // The query key is the table constant with recID appended. A nonzero Result only
                // logs the message and leaves the accumulated text boxes as they were.
                TDataSetStruct uData = DBUtils.GetDataSet(Consts.cFAAcctAmortTable + recID.ToString());
                if (uData.BasePackage.Result != 0)
                    FileUtils.WriteInLogIMA(Consts.cFAAcctAmortTable + " result:" + uData.BasePackage.LogMessage);
                else
                {
                    // Only the first row is read; an empty table makes this indexing throw, and
                    // the catch below then skips every later step.
                    tbAccAmort.Text = Functions.MakeDouble(uData.dataSet.Tables[0].Rows[0][Consts.cAmount]);
                    lastAccAmortAmount = Convert.ToDouble(uData.dataSet.Tables[0].Rows[0][Consts.cAmount]);
                    tbTaxAmort.Text = Functions.MakeDouble(uData.dataSet.Tables[0].Rows[0][Consts.cTaxAmount]);
                    lastTaxAmortAmount = Convert.ToDouble(uData.dataSet.Tables[0].Rows[0][Consts.cTaxAmount]);
                    // The rate is read through GetObjValDouble with a 0.0 fallback and is
                    // subtracted from both residual values below.
                    dRate = FinFunc.GetObjValDouble(uData.dataSet.Tables[0].Rows[0][Consts.cRate], 0.0);
                }

                // The current-year query appends January 1 of the server date's year, converted by
                // gf.DateToInt, so only this year's amortisation is summed.
                uData = DBUtils.GetDataSet(Consts.cFAAmortYearTable + recID.ToString() + Consts.cFAAmortDateFrom + gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1)));
                if (uData.BasePackage.Result != 0)
                    FileUtils.WriteInLogIMA(Consts.cFAAmortYearTable + " result:" + uData.BasePackage.LogMessage);
                else
                {
                    // A failed current-year query leaves these two boxes unchanged but does not
                    // stop the residual and date steps.
                    tbAccAmortThisYear.Text = Functions.MakeDouble(uData.dataSet.Tables[0].Rows[0][Consts.cAmount]);
                    tbTaxAmortThisYear.Text = Functions.MakeDouble(uData.dataSet.Tables[0].Rows[0][Consts.cTaxAmount]);
                }

                // Residual value is price minus accumulated amortisation minus rate; for example,
                // a price of 1,000,000 with 300,000 accumulated and a rate of 50,000 gives
                // 650,000. The tax residual below uses the same rate with the tax accumulation.
                tbRestValue.Text = Functions.MakeDouble(dPrice - lastAccAmortAmount - dRate);
                tbRestValue2.Text = Functions.MakeDouble(dPrice - lastTaxAmortAmount - dRate);

                // The expected date is only computed when the caller's accounting amortisation
                // argument is nonzero and the use start date picker does not hold -1.
                if (dAccAmort != 0 && dtpUseStartDate.Value != -1)
                {
                    int lastAccAmort = Depreciation.GetLastAccAmort(recID);
                    // When GetLastAccAmort returns -1, the day before the use start date stands in
                    // as the last amortisation date.
                    if (lastAccAmort == -1) lastAccAmort = gf.DateToInt(gf.IntToDate(dtpUseStartDate.Value).AddDays(-1));
                    dtpAccAmort.Value = Depreciation.GetExpectedAmortDate(Convert.ToDouble(tbAmountInVATLCY.Text), lastAccAmortAmount, FinFunc.GetObjValDouble(tbAccAmortPerYear.Text, 0.0), lastAccAmort, FinFunc.GetObjValDouble(tbDepreciation.Text, 100.0));
                }
                if (dTaxAmort != 0 && dtpUseStartDate.Value != -1)
                {
                    // Mirrors the accounting branch, but uses the tax amortisation history, the
                    // tax per-year amount and the tbDepreciation2 percent.
                    int lastTaxAmort = Depreciation.GetLastTaxAmort(recID);
                    if (lastTaxAmort == -1) lastTaxAmort = gf.DateToInt(gf.IntToDate(dtpUseStartDate.Value).AddDays(-1));
                    dtpTaxAmort.Value = Depreciation.GetExpectedAmortDate(Convert.ToDouble(tbAmountInVATLCY.Text), lastTaxAmortAmount, FinFunc.GetObjValDouble(tbTaxAmortPerYear.Text, 0.0), lastTaxAmort, FinFunc.GetObjValDouble(tbDepreciation2.Text, 100.0));
                }
            }
            catch (System.Exception E)
            {
                // Any exception is only logged, with the cFA prefix. Fields already filled before
                // the failure keep their new values and the dialog stays open.
                FileUtils.WriteInLogIMA(Consts.cFA + " result:" + E.Message);
            }
        }

        
        #region Header Tab Label Events *********************************************************************

        private void dlgFixedAssets_Shown(object sender, EventArgs e)
        {
            // Both ids go to the inherited SetTitle, so the title can reflect edit or copy mode;
            // then the cursor starts in the code field.
            SetTitle(recID, copyID);
            tbCode.Focus();
        }

        /// <summary>
        /// Shared click handler for menu labels. A label already showing the pressed colour returns
        /// at once, so a repeated click does nothing.
        /// </summary>
        private void lblLabel_MouseDown(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor == GV.gv.DlgLeftNavigationPressed) return;

            // Resetting every label first ensures that only the clicked one ends up bold and
            // pressed.
            SetAllbtnLabelsUp();
            (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
            (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
            // The label's Tag must hold a value convertible to an integer tab index; otherwise
            // Convert.ToInt32 throws.
            tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
        }

        private void lblBasic_MouseDown(object sender, EventArgs e)
        {
            // lblBasicData is passed instead of sender, so the basic data label is marked pressed
            // and its tab selected whatever label raised the event.
            lblLabel_MouseDown(lblBasicData, null);
            // The panel is expanded before focusing, so focus lands on a visible control: the
            // panel first, then the document number box.
            pnlBasicData.Collapsed = false;
            if (!pnlBasicData.Collapsed)
            {
                pnlBasicData.Focus();
                tbDocNo.Focus();
            }
        }

        /// <summary>
        /// Hover makes an unpressed label bold in the hover colour; the pressed label keeps its
        /// look.
        /// </summary>
        private void pLabel2_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor == GV.gv.DlgLeftNavigationPressed) return;

            (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
            (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
        }

        /// <summary>
        /// Leaving resets only the font weight of an unpressed label.
        /// </summary>
        private void pLabel2_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor == GV.gv.DlgLeftNavigationPressed) return;

            (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, System.Drawing.FontStyle.Regular);
        }

        #endregion

        /// <summary>
        /// The accounting-law panel lives on the basic data page, so the basic data label is
        /// pressed before the panel is expanded and its depreciation box focused.
        /// </summary>
        private void lblAccountingLaw_MouseDown(object sender, EventArgs e)
        {
            lblLabel_MouseDown(lblBasicData, null);
            pnlAccountingLaw.Collapsed = false;
            if (!pnlAccountingLaw.Collapsed)
            {
                pnlAccountingLaw.Focus();
                tbDepreciation.Focus(); 
            }
        }

        /// <summary>
        /// Same sequence for the tax-law panel on the basic data page, ending with focus in the tax
        /// depreciation box, tbDepreciation2.
        /// </summary>
        private void lblTaxLaw_MouseDown(object sender, EventArgs e)
        {
            lblLabel_MouseDown(lblBasicData, null);
            pnlTaxLaw.Collapsed = false;
            if (!pnlTaxLaw.Collapsed)
            {
                pnlTaxLaw.Focus();
                tbDepreciation2.Focus(); 
            }
        }
    }
}
