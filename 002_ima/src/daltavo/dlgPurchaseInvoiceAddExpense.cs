/*
 * Shows the amount and posting date of either a purchase line (Setup) or a BJL line (Setup_BJL),
 * lists all purchase cost types in dgvPurchaseCosts, and shows the retained amounts booked against
 * the line together with the amount still unassigned. One of the two Setup methods must run first.
 * It stores the line ID, amount, date and the mCoefficient_Is_Zero_ mode flag, then calls
 * btn_Items_Click as if a left-menu label had been clicked. That handler records MenuSelected,
 * highlights the label, switches tabControl1 to the tab named by the label's Tag and reloads both
 * grids. The current menu label then decides which retained amounts are listed and whether the
 * detail tabs are visible. Clicking a cost row reloads every detail grid for that cost.
 */
using System;
using Utils;
using pEnums;
using DatabaseUtils;
using System.Data;
using GlobalSettings;
using GV;
using MyFunctions;
using Repository;
using SQL;
using CommonUtils;
using pLib;
using pTabControlDevelopment;
using Utils.FinancialDefinitions;

namespace daltavo
{
    public partial class dlgPurchaseInvoiceAddExpense : dlgLeftMenuBase
    {
        private System.Windows.Forms.Control MenuSelected;
        private pComponents.pLabel lblYr_CeA_AmountX;
        private pComponents.pLabel lblAmount;
        private pComponents.pLabel lblYrCeA_PostingDateValue;
        private pComponents.pLabel lblPostingDate;
        private pComponents.pLabel btnYr_CeA_;
        private pComponents.pLabel pLabel1;
        private pComponents.pTabControl tabNav_Items;
        private System.Windows.Forms.TabPage tabPageItems;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pSplitter separator2;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel6;
        private pComponents.pPanel pnlItems;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvPurchaseCosts;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel3;
        private pComponents.pPanel pPanel4;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvRetainAmounts;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel8;
        private pComponents.pCollapsePanel collapsePanel1;
        private pComponents.pLabel lblRemainingAmount;
        private pComponents.pTextBox txtRemainingAmount;
        private pComponents.pButton pButton1;
        private pComponents.pLabel btnRetainAmountsDispos;
        private pComponents.pTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvMrAsAdditional;
        private pComponents.pPanel pnlMrAsButtons;
        private pComponents.pToolButton btnMrAs_Delete_;
        private pComponents.pToolButton btnMrAs_Edit_;
        private pComponents.pToolButton btnMrAs_Add_;
        private System.Windows.Forms.TabPage tabPage2;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvGoodsServices;
        private pComponents.pPanel pnlGoodsServicesButtons;
        private pComponents.pToolButton btnGoodsServices_Delete_;
        private pComponents.pToolButton btnGoodsServices_Edit_;
        private pComponents.pToolButton btnGoodsServices_Add_;
        private System.Windows.Forms.TabPage tabPage3;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvPaymentForm;
        private pComponents.pPanel pnlPaymentFormButtons;
        private pComponents.pToolButton btnPaymentForm_Delete_;
        private pComponents.pToolButton btnPaymentForm_Edit_;
        private pComponents.pToolButton btnPaymentForm_Add_;
        private System.Windows.Forms.TabPage tabPage4;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvPrisAsAdditional;
        private pComponents.pPanel pnlPrisAsButtons;
        private pComponents.pToolButton btnPrisAs_Delete_;
        private pComponents.pToolButton btnPrisAs_Edit_;
        private pComponents.pToolButton btnPrisAs_Add_;
        private System.Windows.Forms.TabPage tabPage5;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvTaxAsAdditional;
        private pComponents.pPanel pnlTaxAsButtons;
        private pComponents.pToolButton btnTaxAs_Delete_;
        private pComponents.pToolButton btnTaxAs_Edit_;
        private pComponents.pToolButton btnTaxAs_Add_;
        private System.Windows.Forms.TabPage tabPage6;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvHierarchicMethod;
        private pComponents.pPanel pnlHierarchicMethodButtons;
        private pComponents.pToolButton btnHierarchicMethod_Delete_;
        private pComponents.pToolButton btnHierarchicMethod_Edit_;
        private pComponents.pToolButton btnHierarchicMethod_Add_;
        private pComponents.pLabel btnWV;
        private pComponents.pPanel pnlYrChiA;
        private pComponents.pLabel btnOthers;
        private pComponents.pLabel btnYrlCh_;
        private pComponents.pPanel pnlYrChiB;
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel6;
        private pComponents.pPanel pnlComboVeh;
        private ucMasterDataCombo wvB;
        private pComponents.pPanel pnlWV_Init;
        private pComponents.pComboBox cmbAccounts;
        private pComponents.pLabel pLabel9;
        private pComponents.pLabel pLabel10;
        private System.Windows.Forms.TabPage tabPage7;
        private pComponents.pDBGridViewSpecial_Daltavo2 dgvRefundPayment;
        private pComponents.pPanel pnlRefundPaymentButtons;
        private pComponents.pToolButton btnRefundPayment_Delete_;
        private pComponents.pToolButton btnRefundPayment_Edit_;
        private pComponents.pToolButton btnRefundPayment_Add_;

        /// <summary>
        /// ID of the purchase line whose retained amounts are listed; -1 until Setup runs, and
        /// Setup_BJL leaves it at -1.
        /// </summary>
        private int mPurchaseLineID = -1;
        /// <summary>
        /// ID of the BJL line, used only when mCoefficient_Is_Zero_ is true; -1 until Setup_BJL
        /// runs.
        /// </summary>
        private int mBJLineID = -1;
        /// <summary>
        /// double.MinValue marks "no amount yet", and dgvRetainAmounts_Setup leaves
        /// txtRemainingAmount untouched while it holds this value.
        /// </summary>
        private double mPurchaseLineAmount = double.MinValue;
        /// <summary>
        /// Posting date kept as an int and shown through gf.IntToDateS.
        /// </summary>
        private int mPurchaseInvoicePostingDate = -1;
        private String PL_Desc = "";
        private String BJL_Desc = "";
        /// <summary>
        /// False after Setup and true after Setup_BJL. When true, retained amounts are filtered by
        /// BJL_ID instead of PL_ID, and the remaining amount may be shown negative.
        /// </summary>
        private bool mCoefficient_Is_Zero_ = false;
        private System.ComponentModel.IContainer components = null;

        public dlgPurchaseInvoiceAddExpense()
        {
            // Every grid gets the main language object so its headers are translated.
            InitializeComponent();
            // language manager setup
            dgvPurchaseCosts.Language = pLanguageClass.lngMain;
            dgvMrAsAdditional.Language = pLanguageClass.lngMain;
            dgvGoodsServices.Language = pLanguageClass.lngMain;
            dgvPaymentForm.Language = pLanguageClass.lngMain;
            dgvPrisAsAdditional.Language = pLanguageClass.lngMain;
            dgvTaxAsAdditional.Language = pLanguageClass.lngMain;
            dgvHierarchicMethod.Language = pLanguageClass.lngMain;
            dgvRetainAmounts.Language = pLanguageClass.lngMain;
            dgvRefundPayment.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Purchase-line mode. It fills cmbAccounts with the employee list behind a none-selected
        /// entry, stores the line data, and hides the tab headers so tabs change only through the
        /// left menu. It shows pnlYrChiB, clears the BJL flag and selects btnYr_CeA_. It always
        /// returns 0.
        /// </summary>
        public int Setup(int salesLineID, double salesLineAmount, int salesInvoicePostingDate, String PL_Desc)
        {
            Functions.FillCombo(cmbAccounts, VD.EN_NoYes.ceNoneSelect.ToText(), "-------------------------", gc.EmployeeComboSQL(null, false), false, true);
            mPurchaseLineID = salesLineID;
            mPurchaseLineAmount = salesLineAmount;
            mPurchaseInvoicePostingDate = salesInvoicePostingDate;
            this.lblYr_CeA_AmountX.Text = Functions.MakeDouble(mPurchaseLineAmount);
            this.lblYrCeA_PostingDateValue.Text = global::Utils.gf.IntToDateS(mPurchaseInvoicePostingDate);
            this.PL_Desc = PL_Desc;
            tabNav_Items.HideTabs = true;
            tabControl1.HideTabs = true;
            pnlYrChiA.Visible = false;
            pnlYrChiB.Visible = true;
            mCoefficient_Is_Zero_ = false;
            // Must follow the assignments above, because the handler's call to
            // dgvRetainAmounts_Setup reads mPurchaseLineID, mPurchaseLineAmount and the flag. The
            // handler only does work if the label is not already in the pressed colour.
            btn_Items_Click(btnYr_CeA_, null);
            return 0;
        }

        /// <summary>
        /// BJL-line mode. It matches Setup except that it stores the BJL ID, sets the flag to true,
        /// shows pnlYrChiA instead of pnlYrChiB, starts on btnYrlCh_, and finally initialises the
        /// wvB combo. It always returns 0.
        /// </summary>
        public int Setup_BJL(int bjlID, double Amount, int Date, String BJL_Desc)
        {
            Functions.FillCombo(cmbAccounts, VD.EN_NoYes.ceNoneSelect.ToText(), "-------------------------", gc.EmployeeComboSQL(null, false), false, true);
            mBJLineID = bjlID;
            mPurchaseLineAmount = Amount;
            mPurchaseInvoicePostingDate = Date;
            this.lblYr_CeA_AmountX.Text = Functions.MakeDouble(mPurchaseLineAmount);
            this.lblYrCeA_PostingDateValue.Text = global::Utils.gf.IntToDateS(mPurchaseInvoicePostingDate);
            this.BJL_Desc = BJL_Desc;
            tabNav_Items.HideTabs = true;
            tabControl1.HideTabs = true;
            mCoefficient_Is_Zero_ = true;
            pnlYrChiA.Visible = true;
            pnlYrChiB.Visible = false;
            btn_Items_Click(btnYrlCh_, null);

            wvB.Setup(tb_Init.tbConsignment, false, true);
            return 0;
        }

        /// <summary>
        /// Hover makes a menu label bold in the hover colour. The pressed label is skipped so it
        /// keeps its selected look.
        /// </summary>
        private void MouseHover(object sender, EventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new System.Drawing.Font((sender as pComponents.pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Restores the regular font and default colour on leave, again skipping the pressed label.
        /// </summary>
        private void MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new System.Drawing.Font((sender as pComponents.pLabel).Font, System.Drawing.FontStyle.Regular);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        /// <summary>
        /// Resets every label one level down inside the panels of pnlLeftMenu to the default colour
        /// and regular font. Labels tagged "Separator" are left as they are. Labels placed directly
        /// in pnlLeftMenu or nested deeper are not reached.
        /// </summary>
        public void SetAllbtnLabelsUpLocal()
        {
            for (int i = 0; i < this.pnlLeftMenu.Controls.Count; i++)
            {
                if (this.pnlLeftMenu.Controls[i] is pComponents.pPanel)
                {
                    for (int j = 0; j < pnlLeftMenu.Controls[i].Controls.Count; j++)
                    {
                        System.Windows.Forms.Control ctrl = pnlLeftMenu.Controls[i].Controls[j];
                        if (ctrl is pComponents.pLabel)
                        {
                            String ctrlTag = "";
                            // A null Tag makes ToString throw. The empty catch keeps ctrlTag as
                            // "", so such a label is still reset.
                            try
                            {
                                ctrlTag = (ctrl as pComponents.pLabel).Tag.ToString();
                            }
                            catch
                            {
                            }

                            if (ctrlTag != "Separator") //not a 'seperator' label
                            {
                                (ctrl as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
                                (ctrl as pComponents.pLabel).Font = new System.Drawing.Font((ctrl as pComponents.pLabel).Font, System.Drawing.FontStyle.Regular);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Left-menu click handler, also called directly by both Setup methods with null event
        /// args. Clicking the label that is already pressed does nothing, so it does not reload.
        /// </summary>
        private void btn_Items_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MenuSelected = sender as System.Windows.Forms.Control;
            // The pressed colour doubles as the "currently selected" marker, which MouseHover and
            // MouseLeave also test.
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUpLocal();
                (sender as pComponents.pLabel).Font = new System.Drawing.Font((sender as pComponents.pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                tabNav_Items.SelectedIndex = 0;
                // The label's Tag is the index of the tabControl1 page to show. Convert.ToInt32
                // turns a null Tag into 0.
                tabControl1.SelectedIndex = Convert.ToInt32((sender as pComponents.pLabel).Tag);
                tabNav_Items.SuspendLayout();
                // The WV init panel appears only for btnWV, and the vehicle combo panel only for
                // btnOthers.
                this.pnlWV_Init.Visible = sender == this.btnWV;
                this.pnlComboVeh.Visible = sender == this.btnOthers;
                // For these four labels the detail tabs are hidden and pnlItems fills the area.
                // For any other label, pnlItems docks to the top above the separator and the tab
                // control.
                if ((sender == this.btnRetainAmountsDispos)
                || (sender == this.btnWV)
                    || (sender == this.btnOthers)
                    || (sender == this.btnYrlCh_)
                    )
                {
                    tabControl1.Visible = false;
                    separator2.Visible = false;
                    pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                else
                {
                    tabControl1.Visible = true;
                    separator2.Visible = true;
                    pnlItems.Dock = System.Windows.Forms.DockStyle.Top;
                }

                tabNav_Items.ResumeLayout();
                // Passing the grid's current ID keeps the selected cost row after the reload.
                dgvPurchaseCosts_Setup(dgvPurchaseCosts.CurrentID);
                dgvRetainAmounts_Setup();
            }
        }

        /// <summary>
        /// Loads every PurchaseCost row ordered by ID into the left grid, applying saved grid
        /// properties first. If currentID is not -1, that row is selected again. On a query failure
        /// the grid is left unchanged and the log message is written.
        /// </summary>
        private void dgvPurchaseCosts_Setup(int currentID)
        {
            String sql = "SELECT PC_ID,PC_Name FROM PurchaseCost Order By PC_ID";
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgvPurchaseCosts, this.Name);
                dgvPurchaseCosts.Setup(ds.dataSet, "PC_ID", GV.gv.UserData.HeadersMultiline);
                dgvPurchaseCosts.Columns["PC_Name"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                if (currentID != -1) dgvPurchaseCosts.Locate("PC_ID", currentID);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("SQL Error: Try to load Expenses. Request: " + ds.BasePackage.LogMessage);
            }
        }

        private void dgvRetainAmounts_Setup()
        {
            String PaymentTypeClause = "";
            if ((MenuSelected == btnRetainAmountsDispos) || (MenuSelected == btnWV))
                PaymentTypeClause = " AND VE_PA_Type=1";
            if ((MenuSelected == btnYrlCh_) || (MenuSelected == btnOthers))
                PaymentTypeClause = " AND VE_PA_Type<>1";

            String PL_BJL_ClauseYX = " PL_ID=" + mPurchaseLineID;
            if (mCoefficient_Is_Zero_)
                PL_BJL_ClauseYX = " BJL_ID=" + mBJLineID;

            String sql = String.Format("SELECT VE_PA_Value,PC_Name,RA_Description1,RA_Description,VE_Value FROM retainamount WHERE ({0}){1}", PL_BJL_ClauseYX, PaymentTypeClause);
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result == 0)
            {
                double sum = 0d;
                // Descriptions are translated in the DataTable itself before binding. VE_Value is
                // summed, with a value that FinFunc cannot read counting as 0.
                foreach (System.Data.DataRow r in ds.dataSet.Tables[0].Rows)
                {
                    r["RA_Description"] = pLanguageClass.lngMain.TranslateOneValue(r["RA_Description"].ToString());
                    sum += FinFunc.GetObjValDouble(r["VE_Value"], 0d);
                }
                // Remaining amount = line amount minus the retained sum. Example: with an amount
                // of 500 and a sum of 650, purchase mode shows 0, while BJL mode shows -150
                // because the flag bypasses the clamp. An exact 0 difference shows 0 in both
                // modes.
                if (mPurchaseLineAmount != double.MinValue)
                {
                    if ((mPurchaseLineAmount - sum > 0d) || mCoefficient_Is_Zero_)
                        txtRemainingAmount.Text = Functions.MakeDouble(mPurchaseLineAmount - sum);
                    else
                        txtRemainingAmount.Text = Functions.MakeDouble(0d);
                }
                // VE_PA_Value is the key column. The column widths and fill mode are set after
                // binding because the columns exist only then.
                dgvRetainAmounts.Setup(ds.dataSet, "VE_PA_Value", GV.gv.UserData.HeadersMultiline);
                dgvRetainAmounts.Columns["RA_Description"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                dgvRetainAmounts.Columns["PC_Name"].Width = 100;
                dgvRetainAmounts.Columns["RA_Description1"].Width = 75;
                dgvRetainAmounts.Columns["VE_Value"].Width = 100;
            }
            else
            {
                FileUtils.WriteInLoobsaVel("SQL Error: Try to load Expenses. Request: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Clicking a cost row reloads all detail grids with -1, so none of them reselects a row.
        /// Retained amounts are reloaded only for the four menu labels that hide the detail tabs.
        /// </summary>
        private void dgvPurchaseCosts_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            // Each detail loader reads the newly selected cost from dgvPurchaseCosts.CurrentID.
            dgvPurchaseCost_Setup(-1);
            dgvPrisAsAdditional_Setup(-1);
            dgvGoodsServices_Setup(-1);
            dgvPaymentForm_Setup(-1);
            dgvTaxAsAdditional_Setup(-1);
            dgvRefundPayment_Setup(-1);
            dgvHierarchicMethod_Setup(-1);


            if ((MenuSelected == this.btnRetainAmountsDispos) || (MenuSelected == this.btnYrlCh_)
                   || (MenuSelected == this.btnOthers)
            || (MenuSelected == this.btnWV))
                dgvRetainAmounts_Setup();
        }

        /// <summary>
        /// Loads the mandatory entries from vehiclestarifavailability for the selected cost, newest
        /// VA_ID first. CurrentID is used only to reselect a row after binding, not to filter.
        /// </summary>
        private void dgvPurchaseCost_Setup(int CurrentID)
        {
            String sql
                = "SELECT *"
                + " FROM vehiclestarifavailability"
                + " WHERE PC_ID=" + dgvPurchaseCosts.CurrentID
                + " AND VA_AssuranceType='" + SysEnums.seAssuranceType.mandatory.ToString()
                + "' ORDER BY " + "VA_ID DESC"
                ;
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgvMrAsAdditional, this.Name);

                System.Data.DataTable dt = ds.dataSet.Tables[0];
                // DA_Days is computed per row by Vehicle.calculatePayedTime. A result of -1 leaves
                // the cell as DBNull. PU_Name is translated in place.
                dt.Columns.Add("DA_Days", typeof(int));
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    int dauer = Vehicle.calculatePayedTime(r);
                    if (dauer != -1)
                        r["DA_Days"] = dauer;
                    r["PU_Name"] = pLanguageClass.lngMain.TranslateOneValue(r["PU_Name"].ToString());
                }
                dgvMrAsAdditional.Setup(ds.dataSet, "VA_ID", GV.gv.UserData.HeadersMultiline);
                if (CurrentID != -1) dgvMrAsAdditional.Locate("VA_ID", CurrentID);
            }
            else
            {
                FileUtils.WriteInLoobsaVel("SQL Error: Try to load Vehicles. Request: " + ds.BasePackage.LogMessage);
            }

            // This runs after both success and failure, so Edit and Delete are enabled only when
            // the grid holds at least one row.
            btnMrAs_Edit_.Enabled = dgvMrAsAdditional.Rows.Count > 0;
            btnMrAs_Delete_.Enabled = dgvMrAsAdditional.Rows.Count > 0;
        }
    }
}
