/*
 * Drives a dialog that edits one sales or stock invoice line. The caller first sets the public
 * fields (IsForStock, ExchangeRate, IsCurrency, PostingDate, isManual, IsAdvance and others) and
 * then calls Setup. Setup fills every lookup combo, and if no line exists yet it inserts one
 * inside a transaction and links it to the header. It then reads the row back and loads it into
 * the controls. tmrChkGLA_Tick adjusts decimal places, focus, panel visibility and dialog height,
 * then calls LockVisibility. LockVisibility applies per-user and per-line-state enable rules. The
 * IsFromSetup flag is true while Setup loads data.
 */
using System;
using System.Data;

namespace ima {

    public partial class dlgSalesLineEdit:Repository.dlgBase {

        private global::Utils.Definitions.TDataSetStruct titles;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel panel1;
        private pComponents.pLabel label1;
        private pComponents.pToolButton btnWorkNumber;
        private pComponents.pLabel label2;
        private pComponents.pPanel panel2;
        private pComponents.pTextBox textBox1;
        private pComponents.pLabel label3;
        private pComponents.pTextBox textBox2;
        private pComponents.pLabel label4;
        private pComponents.pTextBox textBox3;
        private pComponents.pLabel label5;
        private pComponents.pPanel panel3;
        private pComponents.pTextBox txtPrice;
        private pComponents.pLabel lblPrice;
        private pComponents.pTextBox txtPrice2;
        private pComponents.pLabel lblPrice2;
        private pComponents.pTextBox txtPrice3;
        private pComponents.pLabel lblPrice3;
        private pComponents.pPanel panel4;
        private pComponents.pTextBox txtQuantity;
        private pComponents.pLabel lblQuantity;
        private pComponents.pLabel label6;
        private pComponents.pMultiColumnCombo cbxPartner;
        private pComponents.pLabel lblAmount;
        private pComponents.pTextBox txtQuantity2;
        private pComponents.pTextBox textBox4;
        private pComponents.pLabel label7;
        private pComponents.pPanel panel5;
        private pComponents.pLabel label8;
        private pComponents.pLabel label9;
        private pComponents.pTextBox textBox5;
        private pComponents.pMultiColumnCombo cbxVatRate;
        private pComponents.pLabel lblVatRate;
        private pComponents.pPanel pnlGLA;
        private pComponents.pMultiColumnCombo cbxGLA;
        private pComponents.pLabel lblGLA;
        private pComponents.pToolButton btnGLA;
        private pComponents.pTextBox textBox6;
        private pComponents.pLabel label10;
        private pComponents.pPanel panel6;
        private pComponents.pMultiColumnCombo cbxWarehouse;
        private pComponents.pToolButton btnWarehouse;
        private pComponents.pLabel lblWarehouse;
        private pComponents.pPanel panel7;
        private pComponents.pMultiColumnCombo cbxTitles;
        private pComponents.pLabel lblTitle;
        private pComponents.pToolButton btnNewTitle;
        private pComponents.pPanel panel8;
        private pComponents.pLabel label11;
        private pComponents.pTextBox txtSecondLanguage;
        private pComponents.pLabel lblSecondLanguage;
        private pComponents.pTextBox txtQuantity3;
        private pComponents.pLabel label12;
        private pComponents.pTextBox textBox7;
        private pComponents.pLabel lblAmount2;
        private pComponents.pCheckBox checkBox1;
        private pComponents.pMultiColumnCombo cbxHeaderLines;
        private pComponents.pLabel label13;
        private pComponents.pPanel panel9;
        private pComponents.pCheckBox checkBox2;
        private pComponents.pCheckBox checkBox3;
        private pComponents.pToolButton btnSpendPlace;
        private pComponents.pLabel label14;
        private pComponents.pLabel label15;
        private pComponents.pSpecialDateTimePicker dateTimePicker1;
        private pComponents.pSpecialDateTimePicker dateTimePicker2;
        private pComponents.pMultiColumnCombo cbxPartners;
        private pComponents.pLabel label16;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pPanel pnlExtra1;
        private pComponents.pPanel panel10;
        private pComponents.pPanel pnlExtra2;
        private pComponents.pPanel panel11;
        private pComponents.pCheckBox chkSetSpendPlaceForNewLines;
        public pComponents.pMultiColumnCombo cbxSpendPlace;
        private pComponents.pMultiColumnCombo cbxAccounting;
        private pComponents.pLabel label17;
        public pComponents.pMultiColumnCombo cbxVatKeys;
        public pComponents.pComboBox cbxDocType;
        private pComponents.pLabel lblInfo1;
        public pComponents.pMultiColumnCombo cbxWorkNumber;
        private pComponents.pToolButton btnTool1;
        private pComponents.pToolTip toolTip1;
        private pComponents.pLabel lblInfo3;
        private pComponents.pToolButton btnDatePrice;
        private pComponents.pLabel lblInfo2;
        private pComponents.pLabel label18;
        private pComponents.pLabel label19;
        private pComponents.pTextBox txtAccounting;

        /// <summary>
        /// -1 means no line row exists yet. Setup then inserts one and stores its new key here.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Set by Setup from its HeaderID argument and used in the insert, link and header-lines
        /// queries.
        /// </summary>
        public int headerID = -1;
        public bool IsForStock = false;
        /// <summary>
        /// Setup sets this to true and clears it in its finally block. It is briefly cleared while
        /// the buyer's default title is applied to a new line.
        /// </summary>
        public  bool IsFromSetup = false;

        /// <summary>
        /// Date in integer form; Setup converts it with IntToDate and uses its year to choose the
        /// VAT rate lines, so it must be set before Setup runs.
        /// </summary>
        public int PostingDate = -1;
        private string WarehouseID_Str = "";

        public bool IsCurrency = false;
        /// <summary>
        /// Any value other than 1 makes Setup raise quantity decimals to 4, the same as stock
        /// lines.
        /// </summary>
        public decimal ExchangeRate = 1;
        public bool IsHistory = false;
        public int DLLID = -1;
        public int WarehouseID = -1;
        public bool IsSimple = false;
        /// <summary>
        /// Defaults to the global decimal places; Setup raises it to 4 for stock or foreign-rate
        /// lines.
        /// </summary>
        private int PricesDecimals = pCommon.cv.DecimalPlaces;
        private int QtyDecimals = pCommon.cv.DecimalPlaces;
        public bool isManual = false;
        private Defs.LocalDef.InvoiceAmounts InvoiceAmounts = new Defs.LocalDef.InvoiceAmounts();
        public string HeaderType = "";
        public bool IsImported = false;
        private int OwnerPartnerID = -1;
        public int BuyerPartnerID = -1;
        public int BuyerPartnerGroupID = -1;
        public int DateOfSale = -1;
        public int CopiedLineID = -1;
        public string Currency_Str= "";
        public bool IsAdvance = false;
        /// <summary>
        /// Price decimals; Setup sets them to 0 when decimal recording is off and the line is not
        /// in currency.
        /// </summary>
        private int MomPriceDecimals = pCommon.cv.DecimalPlaces;
        private string DocType = "";
        private string VatRegNo = "";
        private int CurrencyID = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The toolstrip is translated only after both initializers have created its buttons.
        /// </summary>
        public dlgSalesLineEdit() {
            InitializeComponent();
            InitializeComponent_1();
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
        }

        /// <summary>
        /// Runs on the timer tick and relies on the fields that Setup and the caller have already
        /// filled. The order matters: visibility is decided first, then the height is measured,
        /// then LockVisibility runs, and only then are the spend place and work number overridden.
        /// </summary>
        private void tmrChkGLA_Tick(object sender, EventArgs e) {

            btnDatePrice.Visible = SettingsFromDB.Sett_UseDateSpecificTitlePrice;

            pnlGLA.Visible = !GV.gv.UserData.User_HideGLA;

            // Stock lines switch the quantity and price boxes to their own decimal setting: 4
            // places for quantity and MomPriceDecimals for all three prices.
            if (IsForStock) {
                txtQuantity.UseLocalDecimalPlaces = true;
                txtQuantity.pDecimalPlaces = 4;

                txtQuantity2.UseLocalDecimalPlaces = true;
                txtQuantity2.pDecimalPlaces = 4;

                txtPrice.UseLocalDecimalPlaces = true;
                txtPrice.pDecimalPlaces = MomPriceDecimals;

                txtPrice2.UseLocalDecimalPlaces = true;
                txtPrice2.pDecimalPlaces = MomPriceDecimals;

                txtPrice3.UseLocalDecimalPlaces = true;
                txtPrice3.pDecimalPlaces = MomPriceDecimals;
            }

            SetTitle(recID, copyID);

            // Focus choice: a stock line with WarehouseID -1 goes to titles. A stock line with a
            // warehouse but no selected value (ComboSelValue <= 0) goes to the warehouse combo.
            // Any other stock line goes to quantity, and every non-stock line goes to titles.
            if (IsForStock) {
                if (WarehouseID == -1) {
                    cbxTitles.Focus();
                } else {
                    if (Functions.ComboSelValue(cbxWarehouse) <= 0) {
                        cbxWarehouse.Focus();
                    } else {
                        txtQuantity.Focus();
                    }
                }
            } else {
                cbxTitles.Focus();
            }

            pnlExtra1.Visible = !IsSimple;
            pnlExtra2.Visible = !IsSimple;
            // The second-language box shows if either the on-screen or the dual-language print
            // setting is on; its label follows the box.
            txtSecondLanguage.Visible = SettingsFromDB.ShowSecondLanguageOnsalesInv || SettingsFromDB.PrintDualLangSalesInv;
            lblSecondLanguage.Visible = txtSecondLanguage.Visible;

            // The height is 110 plus the heights of the visible direct children of pnlMain. For
            // example, visible panels of 30, 40 and 50 give 230. This runs after the pnlExtra
            // visibility is set so that hidden panels are not counted.
            int TableHeight = 110;
            for (int i = 0; i < pnlMain.Controls.Count; i++) {
                if (pnlMain.Controls[i].Visible) TableHeight += pnlMain.Controls[i].Height;
            }
            this.Height = TableHeight;

            LockVisibility();

            // This runs after LockVisibility, so it can only narrow what that method allowed.
            // Spend place stays editable only if spend places are not kept in headers and the user
            // has no fixed spend place (-1). The button follows the combo.
            cbxSpendPlace.Enabled = cbxSpendPlace.Enabled && !SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders && GV.gv.UserData.SpendPlaceID == -1;
            btnSpendPlace.Enabled = cbxSpendPlace.Enabled;
            // The work number is likewise locked when work numbers are kept in invoice headers.
            cbxWorkNumber.Enabled = cbxWorkNumber.Enabled && !SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
            btnWorkNumber.Enabled = cbxWorkNumber.Enabled;

            // Appends " in " plus the currency to the amount and price labels. The first price
            // label has the RandomTextDefLeva text removed before the currency and RandomText are
            // added.
            if (Currency_Str != "") {
                lblAmount.Text = lblAmount.Text+" in "+Currency_Str;
                lblPrice.Text = lblPrice.Text.Replace(  pCommon.cv.CurrencyText.RandomTextDefLeva,"")+ " in "+ Currency_Str+" "+  pCommon.cv.CurrencyText.RandomText;
                lblPrice2.Text = lblPrice2.Text+ " in " + Currency_Str;
                lblPrice3.Text = lblPrice3.Text + " in " + Currency_Str;
                lblAmount2.Text = lblAmount2.Text + " in " + Currency_Str;
            }
        }


        #region Lock visibility()

        /// <summary>
        /// Admins return at once, so none of the rules below apply to them.
        /// </summary>
        private void LockVisibility() {
            if (GV.gv.UserData.isAdmin) return;

            // For history or imported lines, every non-label control that sits directly inside a
            // pPanel child of pnlMain is disabled. Deeper nesting is not visited. The listed
            // controls are then re-enabled.
            if (IsHistory || IsImported) {
                for (int i = 0; i < pnlMain.Controls.Count; i++) {
                    if (pnlMain.Controls[i] is pComponents.pPanel) {
                        for (int j = 0; j < pnlMain.Controls[i].Controls.Count; j++) {
                            if (!(pnlMain.Controls[i].Controls[j] is pComponents.pLabel))
                                pnlMain.Controls[i].Controls[j].Enabled = false;
                        }
                    }
                }

                cbxWorkNumber.Enabled = true;
                cbxSpendPlace.Enabled = true;
                btnSpendPlace.Enabled = true;
                chkSetSpendPlaceForNewLines.Enabled = true;
                btnWorkNumber.Enabled = true;
                cbxVatRate.Enabled = true;
                // Accounting fields stay editable on such lines only for accountants.
                cbxAccounting.Enabled = GV.gv.UserData.IsAccountant;

                txtAccounting.Enabled = GV.gv.UserData.IsAccountant;

                cbxWorkNumber.Focus();

                // A history line's GLA combo depends on the closed-invoice right, while an
                // imported line's combo is always enabled. The GLA button is enabled only when the
                // line is not history.
                if (IsHistory) cbxGLA.Enabled = GV.gv.UserData.User_CanChangeGLAOnClosedInvoice; else cbxGLA.Enabled = true;
                btnGLA.Enabled = !IsHistory;

            }
            // A line with a DLLID locks quantity and partner. The warehouse pair is assigned again
            // just below.
            if (DLLID != -1)
            {
                cbxWarehouse.Enabled = false;
                btnWarehouse.Enabled = false;
                txtQuantity.Enabled = false;
                cbxPartner.Enabled = false;
            }

            // This decides the final warehouse state: enabled only when WarehouseID > 0 and no
            // title is selected. For example, WarehouseID 3 with title 12 selected gives disabled.
            cbxWarehouse.Enabled = (WarehouseID > 0) && !(Functions.ComboSelValue(cbxTitles) > 0);
            btnWarehouse.Enabled = (WarehouseID > 0) &&  !(Functions.ComboSelValue(cbxTitles) > 0);
            
            // Enabled when the line is not for stock or has a title (value >= 1), and never for
            // history or imported lines.
            textBox6.Enabled = ((!IsForStock) || Functions.ComboSelValue(cbxTitles) >= 1) && !IsHistory && !IsImported;
            txtSecondLanguage.Enabled = ((!IsForStock) || Functions.ComboSelValue(cbxTitles) >= 1) && !IsHistory && !IsImported;

            // Lines copied from another line keep their VAT key and document type fixed.
            if (CopiedLineID > 0) {
                cbxVatKeys.Enabled = false;
                cbxDocType.Enabled = false;
            }

            // This overrides the visibility set in the tick handler, hiding the date price button
            // on history and imported lines.
            btnDatePrice.Visible = SettingsFromDB.Sett_UseDateSpecificTitlePrice && !IsHistory && !IsImported;
        }

        #endregion
        
        /// <summary>
        /// Returns 0 on success. It returns -1 when the line query reports a nonzero result or when
        /// any exception occurs; exceptions are logged. The DocType parameter shadows the field, so
        /// this. is needed to store it.
        /// </summary>
        public int Setup(int id, int HeaderID, string DocType, string VatRegNo, int ownerPartnerID, int buyerPartnerID, int buyerPartnerGroupID, int dateOfSale, int CurrencyID) {

            lblInfo1.Text = "";
            lblInfo2.Text = "";

            this.CurrencyID = CurrencyID;

            lblInfo3.Text = "";
            this.DocType = DocType;
            this.VatRegNo = VatRegNo;
            this.BuyerPartnerID = buyerPartnerID;
            this.BuyerPartnerGroupID = buyerPartnerGroupID;
            this.DateOfSale = dateOfSale;
            this.OwnerPartnerID = ownerPartnerID;

            // Creating a title from here requires the insert right on titles.
            btnNewTitle.Enabled = Functions.GetRightValue("TITLES",Functions.RightValues.CanInsert) ;

            if (IsForStock || (ExchangeRate != 1)) {
                QtyDecimals = 4;
            }

            // Both operands are bool, so & behaves as a logical and: prices use 0 decimals only
            // when decimal recording is off and the line is not in currency.
            if ((!SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording)&(!IsCurrency)) MomPriceDecimals = 0;

            txtQuantity.pDecimalPlaces = QtyDecimals;
            txtQuantity2.pDecimalPlaces = QtyDecimals;
            txtQuantity3.pDecimalPlaces = QtyDecimals;

            txtPrice3.pDecimalPlaces = MomPriceDecimals;
            txtPrice.pDecimalPlaces = MomPriceDecimals;
            txtPrice2.pDecimalPlaces = MomPriceDecimals;

            // Set before the default quantity of 1 is written and the combos are filled. The
            // finally block clears it on every exit path.
            IsFromSetup = true;
            txtQuantity.Text = Functions.MakeDouble(1);

            try {
                recID = id;
                headerID = HeaderID;

                // Document types are filtered by whether the line is automatic (!isManual) and by
                // the advance flag.
                SysEnums.Fill_InvoiceDocType(cbxDocType, false, false, !isManual, IsAdvance);

                // Only non-stock lines use cbxPartner; stock lines fill cbxPartners after the row
                // is read.
                if (!IsForStock) {
                    // Each combo gets its own Copy of the shared repository dataset.
                    Functions.FillMultiColumnCombo(cbxPartner, "A_NUM_PARTNER", "PARTNER", Repository.Data.InvoiceData.APartners.dataSet.Copy(), false, true);
                }

                SetupAdditionalSalesUI();

                // The user's title-code search preference picks which of the two display arguments
                // the titles combo uses.
                if (GV.gv.UserData.User_UseTitleCodeForSearch) Functions.FillMultiColumnCombo(cbxTitles, "ACode", "TITLE", titles.dataSet, false, true);
                else Functions.FillMultiColumnCombo(cbxTitles, "ACode", "TITLE WH", titles.dataSet, false, true);

                Functions.FillMultiColumnCombo(cbxHeaderLines, "KEY_COLUMN", "HEADER_LINES", "HEADER_LINES_SQL" + headerID, false, true);

                Functions.FillMultiColumnCombo(cbxGLA, "GLA_COLUMN", "GLA", Repository.Data.InvoiceData.GLAccounts.dataSet.Copy(), false, false);

                Functions.FillMultiColumnCombo(cbxVatKeys, "Name", "VATKeys", Repository.Data.InvoiceData.VatKeys.dataSet.Copy(), false, true);
                // The default VAT key comes from the owner partner and may be replaced when the
                // row is loaded.
                Functions.SetComboValue(cbxVatKeys, PartnerUtils.VatKeyForSales(ownerPartnerID));

                Functions.FillMultiColumnCombo(cbxWorkNumber, "Name", "WorkNumbers", Repository.Data.InvoiceData.WorkNumbers.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(cbxSpendPlace, "Name", "SpendPlace", Repository.Data.InvoiceData.SpendPlaces.dataSet.Copy(), false, false);
                // A user with a fixed spend place has it preselected.
                if (GV.gv.UserData.SpendPlaceID != -1) Functions.SetComboValue(cbxSpendPlace, GV.gv.UserData.SpendPlaceID);

                // Stock lines use the delivery accounting list; all other lines use the sales
                // list.
                if (IsForStock) Functions.FillMultiColumnCombo(cbxAccounting, "ACCOUNTING_COLUMN", "ACCOUNTING", Repository.Data.InvoiceData.AccountingForDeliveries.dataSet.Copy(), false, true);
                else Functions.FillMultiColumnCombo(cbxAccounting, "ACCOUNTING_COLUMN", "ACCOUNTING", Repository.Data.InvoiceData.AccountingForSales.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(cbxVatRate, "A_NUM", "Vat_Rate", FinFunc.GetVatLines(global::Utils.gf.IntToDate(PostingDate).Year).dataSet, false, true);

                bool IsNew = false;
                // Inserting, reading the new key and linking the line to the header form one
                // transaction. Any failure rolls back and rethrows to the outer catch, which
                // returns -1.
                if (recID == -1) {
                    DatabaseUtils.DBUtils.BeginTransaction();
                    try {
                    System.Data.Common.DbCommand cmdInsert = DatabaseUtils.DBUtils.CommandInsert();
                    cmdInsert.CommandText = string.Format("INSERT_LINE_SQL", DocType);
                    cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("HEADER_ID_PARAM", headerID));
                    cmdInsert.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    cmdInsert.ExecuteNonQuery();

                    // The key is read before the commit, inside the same transaction.
                    recID = DatabaseUtils.DBUtils.ReturnPK("LINES_TABLE", "KEY_COLUMN");
                    DatabaseUtils.DBUtils.RunOneSQL(string.Format("LINK_LINE_SQL", recID, headerID), false, false);
                    DatabaseUtils.DBUtils.Commit();
                    } catch {
                        DatabaseUtils.DBUtils.Rollback();
                        throw;
                    }

                    // Both flags are set only after a successful commit.
                    DelRecOnExit = true;
                    IsNew = true;
                }

                global::Utils.Definitions.TDataSetStruct dsLine = DatabaseUtils.DBUtils.GetDataSet("SELECT_LINE_SQL" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                // A failed read returns -1 without an exception; the finally block still clears
                // IsFromSetup.
                if (dsLine.BasePackage.Result != 0) return -1;

                // The code expects at least one row. An empty table throws, which the outer catch
                // turns into -1.
                DataRow Rows = dsLine.dataSet.Tables[0].Rows[0];

                if (IsForStock) Functions.FillMultiColumnCombo(cbxPartners, "ANumber", "MOLFIRM", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);

                LoadLineData(Rows);

                // Only a newly created line with a known buyer gets the buyer's title. IsFromSetup
                // is cleared around that assignment and restored afterward.
                if (IsNew && buyerPartnerID != -1) {
                    IsFromSetup = false;
                    global::Utils.Definitions.TDataSetStruct dsBuyer = DatabaseUtils.DBUtils.GetDataSet("SELECT_BUYER_SQL" + buyerPartnerID);
                    Functions.SetComboValue(cbxTitles, dsBuyer.dataSet.Tables[0].Rows[0]["BUYER_TITLE_COLUMN"]);
                    IsFromSetup = true;
                }

                // Runs last, after the row and any buyer title have been applied.
                RefreshLineControls();

                return 0;
            } catch (Exception ex) {
                // The message is prefixed with the method name before it is written to the log.
                FileUtils.WriteInLogIMA("dlgSalesLineEdit.Setup: " + ex.Message);
                return -1;
            } finally {
                IsFromSetup = false;
            }
        }
    }
}
