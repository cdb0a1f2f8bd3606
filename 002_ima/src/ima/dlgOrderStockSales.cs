/*
 * Lets the user create or edit one stock sales order and view its lines. Setup sets the button
 * states from a status string and fills the combos. For a new order it then inserts a row in a
 * transaction and keeps its key in recID; for an existing one it shows the order's number and
 * loads the lines grid. The load handler reads recID for the title and the barcode control, so the
 * Setup call decides which order these refer to. recID, isCurrency and bAllowedOnlyOff are read
 * across these methods.
 */
#region --- Using And Region ---
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;

using DatabaseUtils;
using Repository;
using pComponents;
using Utils;
using Utils.Definitions;

#endregion

namespace ima
{
    public partial class dlgOrderStockSales : dlgBase
    {
        #region --- Controls Region -------- -----------------------------
        private pPanel pnlTopHeader;
        private pDBGridViewSpecial_Ima2 grs;
        private pPanel pnlSummary;
        private pTableLayoutPanel tableLayoutPanel2;
        private pLabel pLabel6;
        private pLabel lblPriceDiscountSummary;
        private pTableLayoutPanel tableLayoutPanel3;
        private pLabel pLabel8;
        private pLabel lblPriceSummary;
        private pTableLayoutPanel tableLayoutPanel4;
        private pLabel pLabel9;
        private pLabel lblSumPriceCurrencySummary;
        private pPanel pnlBottom;
        private pPanel pnlWhite;
        private pPanel pnlGray;
        private pToolStrip tsOptions;
        private System.Windows.Forms.ToolStripButton ssView;
        private System.Windows.Forms.ToolStripButton ssMenu;
        private System.Windows.Forms.ToolStripButton ssHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private pPanel pnlRight;
        private pToolButton btnSearch;
        private pToolButton btnOption;
        private pTextBox tbSearch;
        private pLabel lblSearch;
        private pComboBox cbxOption;
        private pToolButton btnRefresh;
        private pLabel lblCustomer;
        private pTextBox tbTAX;
        private pLabel lblTAX;
        private pPanel pCustomer;
        private pComboBox cbxOurCompany;
        private pLabel pLabel1;
        private pPanel pCustomerOrder_TAX_Cola;
        private pPanel pnlCustomerOrderNo;
        private pTextBox tbCustomerOrderNo;
        private pLabel lblCustomerOrderNo;
        private pMultiColumnCombo cbxPartner;
        private pTextBox tbPartnerNameColumn2;
        private pLabel lblPartnerNameColumn2;
        private pToolStrip tsSave;
        private ToolStripDropDownButton sTsBtnExport_To;
        private ToolStripMenuItem csvWithSeparatorCoumns;
        private ToolStripMenuItem excelToolStripMenuItem;
        private pMultiColumnCombo cbxAgent;
        private pLabel pLabel3;
        private pPanel pOrderDate;
        private pSpecialDateTimePicker sdtpSaleDate;
        private pLabel lblCurrencyOrderNo;
        private pTextBox tbOrderNo;
        private pPanel pCurrency;
        private UserControls.ucNoSeries cNoSeries;
        private ucBarCode ucBarCode1;
        private pToolButton btnAddLine;
        private pPanel pCurrencyOrderNo;
        private pPanel pOrderNo;
        private pTableLayoutPanel tlpnStatus;
        private pLabel pLabel2;
        private pLabel pLabel10;
        private pLabel pLabel4;
        private pLabel lblStatus;
        private pPanel pCurrencyStatus;
        private pLabel pLabel11;
        private pMultiColumnCombo cbxCurrency;
        private pCheckBox cbPutProfoVoice;
        private pLabel lblAddress;
        private pTextBox tbAddress;
        private pButton btnAddNewProducts;
        private pButton btnClose;
        private pButton btnReopen;
        private pButton btnDeliveryLetter;
        private pLabel pLabel15;
        private pMultiColumnCombo cbxStore;
        private pToolButton btnRecalculate_NRV;
        private pLabel pLabel13;
        private pMultiColumnCombo cbxVATPostingGroup;
        private pButton btnRecalculateBaseRecord;
        private pLabel lblRefusedReason;
        private pLabel lblTransferDate;
        private pSpecialDateTimePicker dtpTransferDate;
        private pLabel pLabel17;
        private pLabel pLabel7;
        private pMultiColumnCombo cbxPersonsForOrder;
        private pToolButton btnRecalculateNewPriceSale;
        private pButton btnCopyFrom;
        private pButton btnCopyTo;
        private pButton btnPrintForFactoring;
        private pButton btnCreditNote;
        public pComboBox cbxPaymentCode;
        private pToolButton btnRecalculateAllLines;
        private pLabel pLabel5;
        #endregion

        #region --- Declaration Region - Global Variables --------------------
        /// <summary>
        /// Key of the order shown. The value -1 stands for a new order, and Setup then replaces it
        /// with the key of the inserted row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed with recID to SetTitle in the load handler; nothing in this class changes it.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Setup sets this true at its start and false before returning 0 or from its catch block.
        /// </summary>
        public bool IsFromSetup = false;
        private string orderNoSeries = "";
        /// <summary>
        /// Result of the last lines query. FillGridMain numbers and sums its first table, then
        /// binds that table to grs.
        /// </summary>
        private TDataSetStruct selectLinesStruct = new TDataSetStruct();
        private string currentSortColumn = "";

        /// <summary>
        /// Filled by GetdsPaymentMethod on each Setup call.
        /// </summary>
        private DataSet dsPaymentMethod = null;
        /// <summary>
        /// True when Setup received -1. It is set before recID is overwritten with the new key, so
        /// it still marks the order as new.
        /// </summary>
        private bool isNewRecord = false;
        private bool isCurrency = false;
        /// <summary>
        /// Starts false. When true, Setup calls SetReadOnly and enables the delivery letter button,
        /// and the load handler keeps cbPutProfoVoice disabled.
        /// </summary>
        private bool bAllowedOnlyOff = false;

        private System.ComponentModel.IContainer components = null;

        #endregion -------------------------------------------------------

        #region --- Setup Region ---------------------------------------------
        /// <summary>
        /// Clears the placeholder label texts, gives the grid the main language and translates both
        /// tool strips. The summary panel is shown only to users with CanSeeStockPrices, the same
        /// check FillGridMain uses before it computes the sums.
        /// </summary>
        public dlgOrderStockSales()
            : base()
        {
            InitializeComponent();
            this.pLabel4.Text = "";
            this.pLabel10.Text = "";
            grs.Language = pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStripNew(tsOptions);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsSave);
            this.lblSumPriceCurrencySummary.Text = "";
            this.lblPriceSummary.Text = "";
            this.lblPriceDiscountSummary.Text = "";
            this.pnlSummary.Visible = GV.gv.UserData.CanSeeStockPrices;
        }

        /// <summary>
        /// Runs after Setup has fixed recID. It sets four decimal places on grsWhite, sets the
        /// title from recID and copyID, and sets up the barcode control for this order.
        /// </summary>
        private void dlgOrderStockSales_Load(object sender, EventArgs e)
        {
            grsWhite.DecimalPlaces = 4;

            SetTitle(recID, copyID);
            // An empty number box gets the focus so a number can be entered first; otherwise the
            // address box does.
            if (cNoSeries.tb.Text == "")
                cNoSeries.tb.Focus();
            else
                tbAddress.Focus();

            ucBarCode1.Setup(SettingsFromDB.BarcodeType, recID, A.Get(2636226));
            // The price-on-delivery-letter box needs the user's permission and a false
            // bAllowedOnlyOff.
            this.cbPutProfoVoice.Enabled = GV.gv.UserData.CanPutProceOnDeliveryLetterOut && !bAllowedOnlyOff;
        }

        /// <summary>
        /// Returns 0 on success. It returns -1 when the lines grid fails to load or when any
        /// exception is thrown; an exception is also logged and followed by DBUtils.Rollback.
        /// </summary>
        public int Setup(int id, bool isCurrency, string status)
        {
            // Depends only on the status string. One status enables copy-from and reopen; another
            // enables copy-to, base recalculation and, with the user's reopen permission,
            // factoring print. Any other status disables all five buttons.
            this.btnCopyFrom.Enabled = status == A.Get(2636233);
            this.btnCopyTo.Enabled = status == A.Get(1209287);
            this.btnPrintForFactoring.Enabled = status == A.Get(1209287) && GV.gv.UserData.User_canreopenorderstocksales;
            this.btnRecalculateBaseRecord.Enabled = status == A.Get(1209287);
            this.btnReopen.Enabled = status == A.Get(2636233);

            IsFromSetup = true;
            recID = id;
            // Worked out before the new-record branch below replaces recID.
            this.isNewRecord = recID == -1;
            this.isCurrency = isCurrency;

            IsFromSetup = true;
            dsPaymentMethod = GetdsPaymentMethod();
            try
            {
                Functions.FillMultiColumnCombo(cbxAgent, A.Get(43006), A.Get(3138),
                    Functions.GetPartnerListWithNumber(false, true, true).dataSet, false, true);
                Functions.FillCombo(cbxOurCompany, A.Get(167669), A.Get(167692), A.Get(2249151), false, true);
                Functions.FillCombo(cbxOption, A.Get(2342636), A.Get(2342659), A.Get(2636254), false, true);
                Functions.FillMultiColumnCombo(cbxStore, A.Get(2523635), A.Get(2342406), String.Format(A.Get(2636492)),
                    false, true, new string[] { A.Get(2636676) });
                // Each combo gets a DataSet.Copy of the shared list, so it does not bind the
                // cached dataset itself.
                Functions.FillMultiColumnCombo(cbxVATPostingGroup, A.Get(175741), A.Get(175752),
                    A.VatPostingGroupList.dataSet.Copy(),
                    false, true);
                Functions.FillMultiColumnCombo(cbxPersonsForOrder, A.Get(2151450), A.Get(2151396), A.PersonsForOrderList.dataSet.Copy(),
                    false, true);
                Functions.FillCombo(cbxPaymentCode, A.Get(1486614), A.Get(2133316), A.PaymentMethodList.dataSet.Copy(), false, true);

                // Must come before FillGridMain, which picks the summary currency text from the
                // selection in cbxOurCompany.
                SetDefaultOurCompany();

                // Set up before either branch, because the new branch calls NewNumber and
                // FillField calls DisplayExistingNumber.
                cNoSeries.Setup(NoSeriesNew.DocType.orderstocksales);

                if (recID == -1)
                {
                    pLabel2.Visible = false;
                    pLabel10.Visible = false;
                    // The server date in the picker is also the date parameter of the insert
                    // below.
                    sdtpSaleDate.Value = GV.gv.ServerDate.date_int;

                    MySql.Data.MySqlClient.MySqlCommand cmd;
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmd = DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = A.Get(2636691);
                    MySql.Data.MySqlClient.MySqlParameter p2 = cmd.Parameters.Add(
                        DBUtils.GetDBParamDate(A.Get(2636827), sdtpSaleDate.Value));

                    // The command joins DBUtils.dbTransaction, and ReturnPK is called before
                    // Commit, inside that same transaction.
                    TTransactionStruct transaction1 = DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    // Insert new record With transaction
                    int result = cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(A.Get(1356028), A.Get(2636856));

                    TBaseStruct baseStruct = DBUtils.Commit();
                    // Base-class flag, set only once a row has been inserted for this dialog.
                    DelRecOnExit = true;

                    // Requests a number for the server's current year.
                    cNoSeries.NewNumber(GV.gv.ServerDate.date.Year, -2);
                }
                else
                {
                    // Fill Field
                    FillField();
                    // Fill Grid
                    if (!FillGridMain(-1))
                        return -1;
                }

                // Hides the company and tax controls unless isCurrency was passed as true.
                CurrencyControlsSet();
                if (bAllowedOnlyOff)
                    SetReadOnly();

                // Enabled exactly when the form is made read-only.
                this.btnDeliveryLetter.Enabled = bAllowedOnlyOff;

                SetupSchemeSettings();

                IsFromSetup = false;

                return 0;
            }
            catch (Exception exc)
            {
                IsFromSetup = false;
                FileUtils.WriteInLogIMA(A.Get(2636869) + exc.Message);
                TBaseStruct baseStruct = DBUtils.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Loads the lines of order recID and numbers them. It sets a picture code where the source
        /// column is not null, and fills the summary labels if the user may see prices. It then
        /// binds grs and selects the row whose key is currentRow. Returns false and logs when the
        /// query's result code is non-zero.
        /// </summary>
        private Boolean FillGridMain(int currentRow)
        {
            string sShowDetailsCustomer = String.Format(A.Get(2636922), recID);
            selectLinesStruct = DBUtils.GetDataSet(sShowDetailsCustomer);
            if (selectLinesStruct.BasePackage.Result == 0)
            {
                int i = 0;
                foreach (DataRow _row in selectLinesStruct.dataSet.Tables[0].Rows)
                {
                    // Numbers rows in query order: three rows get "1", "2" and "3".
                    i++;
                    _row[A.Get(1195040)] = i.ToString();
                    if (_row[A.Get(2639450)] != DBNull.Value)
                        _row[A.Get(1983569)] = A.GetPictureCode(A.Get(1244680), System.Convert.ToInt32(_row[A.Get(2639450)]));
                }

                GridFunctions.GetGridProperties(grs, this.Name);
                if (GV.gv.UserData.CanSeeStockPrices)
                {
                    decimal sumPriceWOVAT = 0;
                    decimal sumPriceWVAT = 0;
                    decimal sumDiscount = 0;

                    // The first sum multiplies each line's two factors by 1 plus a percentage
                    // divided by 100, and the second sum uses the two factors only. For example, 2
                    // × 10.00 with 20 gives 24.00 to the first sum and 20.00 to the second.
                    foreach (DataRow _row in selectLinesStruct.dataSet.Tables[0].Rows)
                    {
                        sumPriceWOVAT = sumPriceWOVAT + FinFunc.GetObjValDecimal(_row[A.Get(2639473)], 0, false)
                            * FinFunc.GetObjValDecimal(_row[A.Get(267737)], 0, false)
                            * (1 + FinFunc.GetObjValDecimal(_row[A.Get(415682)], 0, false) / 100);
                        sumPriceWVAT = sumPriceWVAT + FinFunc.GetObjValDecimal(_row[A.Get(2639473)], 0, false)
                            * FinFunc.GetObjValDecimal(_row[A.Get(267737)], 0, false);
                        sumDiscount += FinFunc.GetObjValDecimal(_row[A.Get(2639500)], 0, false);
                    }

                    // With no company selected (a value below 1) the text ends in the main
                    // currency; otherwise it ends in the company combo's text.
                    if (Functions.ComboSelValue(cbxOurCompany) < 1)
                    {
                        lblSumPriceCurrencySummary.Text = Functions.MakeDouble(sumPriceWOVAT) + A.Get(187330) + GV.gv.MainCurrency;
                        lblPriceSummary.Text = Functions.MakeDouble(sumPriceWVAT) + A.Get(187330) + GV.gv.MainCurrency;
                    }
                    else
                    {
                        lblSumPriceCurrencySummary.Text = Functions.MakeDouble(sumPriceWOVAT) + A.Get(187330) + cbxOurCompany.Text;
                        lblPriceSummary.Text = Functions.MakeDouble(sumPriceWVAT) + A.Get(187330) + cbxOurCompany.Text;
                    }
                    lblPriceDiscountSummary.Text = Functions.MakeDouble(sumDiscount) + A.Get(2639529);
                }
                grs.Setup(selectLinesStruct.dataSet, A.Get(2639536), GV.gv.UserData.HeadersMultiline);

                grs.Columns[A.Get(2639473)].Visible = true;
                grs.Columns[A.Get(415682)].Visible = true;

                // These four columns follow the same permission as the summary panel.
                grs.Columns[A.Get(2639473)].Visible = GV.gv.UserData.CanSeeStockPrices;
                grs.Columns[A.Get(415682)].Visible = GV.gv.UserData.CanSeeStockPrices;
                grs.Columns[A.Get(450608)].Visible = GV.gv.UserData.CanSeeStockPrices;
                grs.Columns[A.Get(450650)].Visible = GV.gv.UserData.CanSeeStockPrices;

                // Done after binding, so the row is found again in the fresh data.
                if (currentRow != -1) grs.Locate(A.Get(2639536), currentRow);
                grs.Columns[A.Get(1195040)].Width = 35;

                return true;
            }
            else
            {
                FileUtils.WriteInLogIMA(A.Get(2639551) + selectLinesStruct.BasePackage.LogMessage);
                return false;
            }
        }

        private void SetupSchemeSettings()
        {
        }

        /// <summary>
        /// Shows the order's number (docnum, the number the list frmOrderStockSales shows) in the number series box,
        /// where an existing order keeps it. A failed read leaves the box empty and is written to the log.
        /// </summary>
        private void FillField()
        {
            TDataSetStruct order = DBUtils.GetDataSet("SELECT docnum FROM t_order_stocksales WHERE idt_order_stocksales = @idt_order_stocksales",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@idt_order_stocksales", recID) });
            // Both a failed query and a missing row take this path, and the number box stays as it
            // was. Called from Setup's edit branch.
            if (order.BasePackage.Result != 0 || order.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgOrderStockSales.FillField " + order.BasePackage.LogMessage);
                return;
            }
            cNoSeries.DisplayExistingNumber(order.dataSet.Tables[0].Rows[0]["docnum"].ToString(), false);
        }

        /// <summary>
        /// Selects the company chosen at login (GV.gv.OwnCompanyID) in the company combo; with none chosen (-1) the
        /// combo stays empty.
        /// </summary>
        private void SetDefaultOurCompany()
        {
            if (GV.gv.OwnCompanyID != -1)
                Functions.SetComboValue(cbxOurCompany, GV.gv.OwnCompanyID);
        }

        private DataSet GetdsPaymentMethod()
        {
            // Returns the query's dataSet without looking at its result code.
            return DBUtils.GetDataSet(A.Get(2639628)).dataSet;
        }

        /// <summary>
        /// Видими ли са полета за чужда валута
        /// </summary>
        private void CurrencyControlsSet()
        {
            // With isCurrency true nothing is changed, so the controls keep their designer
            // visibility.
            if (!isCurrency)
            {
                pLabel1.Visible = false;
                lblTAX.Visible = false;
                cbxOurCompany.Visible = false;
                tbTAX.Visible = false;
            }
        }

        /// <summary>
        /// Only Setup calls this, and only when bAllowedOnlyOff is true. readOnly is therefore
        /// false, and every control listed is disabled, the number box included. This also
        /// overrides the status-based state Setup gave btnReopen.
        /// </summary>
        private void SetReadOnly()
        {
            // Holds the enabled state, the opposite of bAllowedOnlyOff.
            bool readOnly = !bAllowedOnlyOff;
            if (bAllowedOnlyOff)
                cNoSeries.tb.Enabled = false;

            tbAddress.Enabled = readOnly;
            pnlCustomerOrderNo.Enabled = readOnly;
            sdtpSaleDate.Enabled = readOnly;
            pnlRight.Enabled = readOnly;
            cbxOurCompany.Enabled = readOnly;
            ssView.Enabled = readOnly;
            ssHelp.Enabled = readOnly;
            cbPutProfoVoice.Enabled = readOnly;
            btnReopen.Enabled = readOnly;
        }
        #endregion -------------------------------------------------------
    }
}
