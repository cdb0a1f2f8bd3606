/*
 * Lets the user enter or edit one line of a subscription interval, choosing a price list line, VAT
 * code and key, employee, work number and spend place and showing the line's amounts. The caller
 * sets the public flags, such as IsCurrency, IsSimple, isManual, IsAdvance and Currency, then
 * calls Setup. Setup fills every combo, loads the intervallines row when an ID is given and copies
 * its values into the controls. The Shown handler then hides panels by the flags and settings,
 * sizes the form to its visible panels and labels the currency fields. IsFromSetup is true only
 * while Setup runs, so handlers can tell loading apart from user edits.
 */
using DatabaseUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utils;
using Defs;
using pComponents;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public partial class dlgNewPartnerSubscriptionIntervalLine : Repository.dlgBase
    {
        /// <summary>
        /// Holds the price list lines that FillSellersGroup loads for the contract, which is also
        /// the data source of cbxPriceListLine; it holds no currency rows.
        /// </summary>
        private global::Utils.Definitions.TDataSetStruct _dsCurrency;
        // The controls below that the form's InitializeComponent does not place are made here, so
        // that the values Setup loads and the line's amounts pass through them.
        private pPanel panZeile6 = new pPanel();
        private pToolButton tbInsertNewSpot = new pToolButton();
        public pMultiColumnCombo cbxSpendPlace;
        private pLabel pLabel39 = new pLabel();
        private pToolButton tbInsertNewSource = new pToolButton();
        private pLabel plblSource = new pLabel();
        private pPanel panMoneyValues = new pPanel();
        private pTextBox txbNett = new pTextBox();
        private pLabel plblLocalValue_NetCost = new pLabel();
        private pTextBox txbHoursDone = new pTextBox();
        private pLabel plblLocalValue_Netto = new pLabel();
        private pTextBox txbGrossLCY = new pTextBox();
        private pLabel plblLocalValue_VATTotal = new pLabel();
        private pPanel panCurrency = new pPanel();
        private pTextBox txbNetto = new pTextBox();
        private pLabel plblCurrencyNett = new pLabel();
        private pTextBox txbVAT = new pTextBox();
        private pLabel plblCurrencyVAT = new pLabel();
        private pTextBox txbGross = new pTextBox();
        private pLabel plblCurrencyGrossCost = new pLabel();
        private pPanel panZeile7 = new pPanel();
        private pTableLayoutPanel panCurrencies = new pTableLayoutPanel();
        private pPanel panZeile5 = new pPanel();
        private pTextBox txbCurrencyNetCost = new pTextBox();
        private pLabel plblCurrencyNetCost = new pLabel();
        private pPanel panMoneyCosts = new pPanel();
        private pTextBox txbCurrencyNett = new pTextBox();
        private pLabel plblCurrencyGross = new pLabel();
        private pPanel panOldVersion = new pPanel();
        private pLabel plblValCurrency = new pLabel();
        private pTextBox txbUnitPrice = new pTextBox();
        private pPanel panVATLine = new pPanel();
        private pLabel plblAmountInvoiceCurrency = new pLabel();
        private pTextBox txbAmountInvoiceCurrency = new pTextBox();
        private pTextBox txbExchangeRate = new pTextBox();
        private pLabel plblExchangeRate = new pLabel();
        private pLabel plblEmployee = new pLabel();
        private pMultiColumnCombo cbxEmployee = new pMultiColumnCombo();
        private pPanel panEmployee = new pPanel();
        private pMultiColumnCombo cbxProduction = new pMultiColumnCombo();
        private pLabel plblProduction = new pLabel();
        public pMultiColumnCombo cbxVatKeys;
        private pLabel plblVatKeys = new pLabel();
        private pLabel plblComment = new pLabel();
        private pTextBox txbComment = new pTextBox();
        private pPanel panComment = new pPanel();
        private pTextBox txbArticle = new pTextBox();
        private pLabel plblArticle = new pLabel();
        private pTextBox txbUnit = new pTextBox();
        private pLabel plblUnit = new pLabel();
        private pPanel panArticle = new pPanel();
        private pMultiColumnCombo cbxVatCode = new pMultiColumnCombo();
        private pLabel plblVatCode = new pLabel();
        private pToolButton tbInsertNewVatCode = new pToolButton();
        private pPanel panDates = new pPanel();
        private pSpecialDateTimePicker txbDemandedDateTo = new pSpecialDateTimePicker();
        private pSpecialDateTimePicker txbDemandedDateFrom = new pSpecialDateTimePicker();
        private pLabel plblDateFrom = new pLabel();
        private pLabel plblDateTo = new pLabel();
        private pMultiColumnCombo cbxPriceListLine = new pMultiColumnCombo();
        private pLabel plblPriceListLine = new pLabel();
        private pToolButton tbInsertNewPriceListLine = new pToolButton();
        private pPanel panPriceListLine = new pPanel();
        public pComboBox cbxDocType;
        private pLabel plblDocType = new pLabel();
        public pMultiColumnCombo cbxWorkNumber;
        private pCheckBox chkNoRemind = new pCheckBox();
        private pPanel pnlWorkNumberGr = new pPanel();
        /// <summary>
        /// Interval line being edited; -1 means a new line, so Setup loads no row and the controls
        /// keep their defaults.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int IntervalID = -1;
        /// <summary>
        /// Set to true at the start of Setup and back to false in its finally block, so it is false
        /// again even when Setup fails.
        /// </summary>
        public bool IsFromSetup = false;
        private string currencyValue = "";
        public bool IsCurrency = false;
        public decimal ExchangeRate = 1;
        public bool IsHistory = false;
        public bool IsSimple = false;
        /// <summary>
        /// DecPlacesHigh sets the precision of the exchange rate and unit price boxes; the totals
        /// use NumberOfDecimals instead.
        /// </summary>
        private int DecPlaces = pCommon.cv.DecimalPlaces;
        private int DecPlacesHigh = pCommon.cv.DecimalPlaces;
        public bool isManual = false;
        /// <summary>
        /// Filled by SetControlValues from the loaded row; the net, VAT and gross values are each
        /// kept in the line currency and in local currency.
        /// </summary>
        private global::Defs.LocalDef.InvoiceAmounts TotalInvoiceLinesAmounts = new global::Defs.LocalDef.InvoiceAmounts();
        public string HeaderType = "";
        public string Currency = "";
        public bool IsAdvance = false;
        /// <summary>
        /// Reduced to 0 by Setup when decimals at invoice recording are switched off and the line
        /// is not in a foreign currency.
        /// </summary>
        private int NumberOfDecimals = pCommon.cv.DecimalPlaces;
        /// <summary>
        /// Set by Setup before FillSellersGroup runs, because the price list query filters on this
        /// customer ID.
        /// </summary>
        private int _ContractID = -1;
        /// <summary>
        /// Copied from the loaded row's site column; a new line keeps the empty string.
        /// </summary>
        private string _site = "";
        private IContainer components = null;

        public dlgNewPartnerSubscriptionIntervalLine()
        {
            InitializeComponent();
        }

        private void dlgNewPartnerSubscriptionIntervalLine_Shown(object sender, EventArgs e)
        {
            // Relies on recID and copyID, which Setup has already set by the time the form is
            // shown.
            SetTitle(recID, copyID);            

            bool test = cbxPriceListLine.Focus();

            // In simple mode the extra amount rows are hidden, and the form height calculated
            // below shrinks with them.
            panZeile5.Visible = !IsSimple;
            panOldVersion.Visible = !IsSimple;

            // The second-language article text is shown only when a setting asks for a second
            // language or dual-language printing on sales invoices.
            txbArticle.Visible = SettingsFromDB.ShowSecondLanguageOnsalesInv || SettingsFromDB.PrintDualLangSalesInv;
            plblArticle.Visible = txbArticle.Visible;

            // 110 is a fixed allowance for the form's own frame and buttons; each visible child of
            // pnlMain adds its height, so three visible panels of 30 give 110 + 90 = 200.
            int TotalSize = 110;
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                if (pnlMain.Controls[i].Visible == true)
                    TotalSize += pnlMain.Controls[i].Height;
            }

            Height = TotalSize;

            // The spend place can be chosen here only when it was already enabled, spend places
            // are not set on invoice headers, and the user has no fixed spend place (SpendPlaceID
            // -1). A user with a fixed place had it preselected in Setup.
            cbxSpendPlace.Enabled = cbxSpendPlace.Enabled && !SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders && GV.gv.UserData.SpendPlaceID == -1;
            tbInsertNewSpot.Enabled = cbxSpendPlace.Enabled;

            // The currency code is appended to the label text, so with Currency "EUR" a label
            // reading "Net" becomes "Net EUR"; an empty Currency leaves the labels unchanged.
            if (Currency != "")
            {
                plblCurrencyNetCost.Text += " " + Currency;
                plblCurrencyNett.Text += " " + Currency;
                plblCurrencyVAT.Text += " " + Currency;
                plblCurrencyGrossCost.Text += " " + Currency;
                plblCurrencyGross.Text += " " + Currency;
            }
        }

        /// <summary>
        /// Method to setup the dialog
        /// </summary>
        /// <returns>0 on success, -1 on failure</returns>
        public int Setup(int Recid, int intervalID, int contractID)
        {
            // IsCurrency must be set before Setup is called. Otherwise a foreign-currency line can
            // lose its decimals here, and SetCurrecyVisible hides the currency fields.
            if (SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording == false && this.IsCurrency == false)
                NumberOfDecimals = 0;

            // Decimal places are set before any text is written, so the values loaded below are
            // shown with the intended precision.
            txbExchangeRate.pDecimalPlaces = DecPlacesHigh;
            txbCurrencyNetCost.pDecimalPlaces = DecPlacesHigh;
            txbCurrencyNett.pDecimalPlaces = DecPlacesHigh;
            txbGross.pDecimalPlaces = NumberOfDecimals;
            txbNetto.pDecimalPlaces = NumberOfDecimals;
            txbVAT.pDecimalPlaces = NumberOfDecimals;

            IsFromSetup = true;
            // A new line starts with an exchange rate of 1; a loaded row overwrites it in
            // SetControlValues.
            txbExchangeRate.Text = Functions.MakeDouble(1d);
            _ContractID = contractID;

            try
            {
                this.recID = Recid;
                this.IntervalID = intervalID;

                // The document types offered depend on whether the line is manual and whether it
                // belongs to an advance invoice.
                SysEnums.Fill_InvoiceDocType(cbxDocType, false, false, isManual == false, IsAdvance);

                // The global data sets are copied before binding, so selections in this dialog do
                // not move or change the shared tables.
                Functions.FillMultiColumnCombo(cbxEmployee,
                     "employeeid", "employeename", GV.gv.Employees.dataSet.Copy(), false, true);

                // fill the combos

                FillSellersGroup();
                // FillSellersGroup must run first, because it creates the _dsCurrency table that
                // this combo is bound to.
                Functions.FillMultiColumnCombo(cbxPriceListLine,
                    "PricelistLineID", "description", _dsCurrency.dataSet, false, true);


                Functions.FillMultiColumnCombo(cbxVatCode,
                    "VatCode", "descr", GV.gv.dsVatCodes.dataSet.Copy(), false, false);

                
                Functions.FillMultiColumnCombo(cbxVatKeys ,"number", "descr",
                    GV.gv.dsVatKeys.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(cbxWorkNumber, "WorkNumber", "Descr", GV.gv.dsWorkNumbers.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(cbxSpendPlace, "PlaceID", "descr", GV.gv.Sites.dataSet.Copy(), false, false);
                // A user tied to one spend place gets it preselected. A loaded row can still
                // replace it, because SetControlValues runs afterwards.
                if (GV.gv.UserData.SpendPlaceID != -1)
                    Functions.SetComboValue(cbxSpendPlace, GV.gv.UserData.SpendPlaceID);

                if (recID != -1)
                {
                    //Get the current row from the database
                    global::Utils.Definitions.TDataSetStruct ds = new global::Utils.Definitions.TDataSetStruct();
                    // The ID is joined into the SQL text; recID is an int, so only a number can
                    // reach the query.
                    ds = DBUtils.GetDataSet("select * from intervallines where intervalLineID="
                        + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero result code means the query failed, so Setup stops and returns -1
                    // without filling the controls.
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    // An empty result throws here; the catch block logs the message and returns
                    // -1.
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];
                    
                    // Set the values of the combos and num boxes
                    SetControlValues(dr);
                }
                // Runs for new and existing lines alike, so field visibility follows IsCurrency
                // and IsSimple in both cases.
                SetCurrecyVisible();

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Setup of SubscriptionIntervalLine dlg failed. Err:" + ex.Message);
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }

        private void SetCurrecyVisible()
        {
            // Unit price and invoice-currency amount fields appear only for foreign-currency
            // lines. The currency panel appears whenever the dialog is not in simple mode.
            txbUnitPrice.Visible = IsCurrency;
            txbAmountInvoiceCurrency.Visible = IsCurrency;
            plblValCurrency.Visible = IsCurrency;
            plblAmountInvoiceCurrency.Visible = IsCurrency;
            panMoneyValues.Visible = IsCurrency && !IsSimple;
            panCurrency.Visible = !IsSimple;
        }

        private void SetControlValues(DataRow dr)
        {
            // Each column is copied into its control, and the combos are selected by value. The
            // combos must already be filled, which is why Setup calls this method last.
            Functions.SetComboValueString(cbxDocType, dr["DocType"]);

            Functions.SetComboValue(cbxPriceListLine, dr["priceListLineID"]);
            Functions.SetComboValue(cbxVatCode, dr["vatCode"]);
            txbUnit.Text = dr["unit"].ToString();
            txbArticle.Text = dr["description"].ToString();
            Functions.SetComboValue(cbxVatKeys, dr["vatKey"]);
            // Exchange rate and unit prices keep DecPlacesHigh places, while the totals below use
            // NumberOfDecimals. For example, with NumberOfDecimals 0 the gross total shows as a
            // whole number but the rate keeps its decimals.
            txbExchangeRate.Text = Functions.MakeDouble(dr["exchangerate"], DecPlacesHigh);

            Functions.SetComboValue(cbxEmployee, dr["employeeID"]);

            txbCurrencyNett.Text = Functions.MakeDouble(dr["unitPriceCurrency"], DecPlacesHigh);
            txbAmountInvoiceCurrency.Text = Functions.MakeDouble(dr["amountIncurrency"], DecPlacesHigh);
            txbCurrencyNetCost.Text = Functions.MakeDouble(dr["unitPriceCostCurrency"], DecPlacesHigh);
            txbUnitPrice.Text = Functions.MakeDouble(dr["unitPrice"], DecPlacesHigh);

            // allocatedamount fills txbNetto and Amount_Net; amount fills txbNett and
            // Amount_Net_LCY.
            txbNetto.Text = Functions.MakeDouble(dr["allocatedamount"], NumberOfDecimals);
            txbNett.Text = Functions.MakeDouble(dr["amount"], NumberOfDecimals);
            txbVAT.Text = Functions.MakeDouble(dr["amountVat"], NumberOfDecimals);
            txbHoursDone.Text = Functions.MakeDouble(dr["hoursDone"], NumberOfDecimals);
            txbGross.Text = Functions.MakeDouble(dr["amountTotal"], NumberOfDecimals);
            txbGrossLCY.Text = Functions.MakeDouble(dr["amountTotalLCY"], NumberOfDecimals);

            Functions.SetComboValue(cbxWorkNumber, dr["workNumber"]);
            Functions.SetComboValue(cbxSpendPlace, dr["spendingPlaceID"]);
            txbComment.Text = dr["additionalText"].ToString();

            // Missing or null amounts become 0 in the totals.
            TotalInvoiceLinesAmounts.Amount_Net = FinFunc.GetObjValDecimal(dr["allocatedamount"], 0, false);
            TotalInvoiceLinesAmounts.Amount_Net_LCY = FinFunc.GetObjValDecimal(dr["amount"], 0, false);
            TotalInvoiceLinesAmounts.Amount_VAT = FinFunc.GetObjValDecimal(dr["amountVat"], 0, false);
            TotalInvoiceLinesAmounts.Amount_VAT_LCY = FinFunc.GetObjValDecimal(dr["amountVatLCY"], 0, false);
            TotalInvoiceLinesAmounts.Amount_Gross = FinFunc.GetObjValDecimal(dr["amountTotal"], 0, false);
            TotalInvoiceLinesAmounts.Amount_Gross_LCY = FinFunc.GetObjValDecimal(dr["amountTotalLCY"], 0, false);

            // Dates are stored as integers; a missing value is passed to the pickers as -1.
            txbDemandedDateFrom.Value = FinFunc.GetObjValInt(dr["fromdate"], -1);
            txbDemandedDateTo.Value = FinFunc.GetObjValInt(dr["todate"], -1);
            _site = dr["site"].ToString();

            // The noRemind bit column is turned into the checkbox state.
            chkNoRemind.Checked = global::Utils.gf.GetBitValue(dr["noRemind"]);
        }

        /// <summary>
        /// Fills the price list lines used as the datasource of the price list line combo
        /// </summary>
        private void FillSellersGroup()
        {
            // Loads the contract's current price list lines: those with an active price of type A
            // or C, an end date not yet passed and status A. A line is left out when it already
            // has a finished job for this customer, unless it has recurrent settings. Those
            // settings also supply the description; otherwise the customer name, price list and
            // base price are joined with the same separator character. Subscription is 1 when the
            // line has a special interval for this contract. The user's language ID is placed into
            // {0}.
            _dsCurrency = DBUtils.GetDataSet( string.Format(
            @"SELECT PricelistLineID
                , IF(dptcs.formnr IS NULL, a.Description, dptcs.description) Description
                , IF(LSIN.priceListLineID IS NULL, 0, 1) Subsription
                , VariableLines 
            FROM
            (
                SELECT 
                        c.pricelistlineid as PricelistLineID
                        ,concat(coalesce(ca.Namn ,a.showname),'"+ 
            (char)960 + 
            @"',c1.description,'"+
            (char)960 +
            @"',coalesce(ib.BasePriceCurrency, ib.BasePrice)) as Description
                        ,ca.avdnr     
                        ,coalesce(l.languageid, 5037) languageId
                        ,IF(lpl.PricelistLineID IS NULL, 1, 0) VariableLines
            from pricelistline c
            inner join customerprices d on d.pricelistlineId = c.pricelistLineID and pricestatus = 'C'
            left JOIN customers2 a ON a.CustomerId = d.CustomerID
            LEFT JOIN customers2_avd ca ON ca.customerID = a.CustomerId
                                        AND ca.avdnr = a.avdnr
            left join customers ccs on ccs.customerId = ca.customerId
            left join country cntC on cntC.countryID = ccs.countryID
            left join language l on l.languageCode = cntC.CountryCode 
            left join pricelist1 c1 on c.pricelist = c1.pricelist
            left join customers cs on cs.customerid = a.CustomerId
            left join country cntS on cntS.countryID = cs.countryID
            left join languagesite ls on ls.Code = cntS.CountryCode and ls.idlanguage = c.languageID
            left join languages lan on lan.languageID = coalesce(l.languageid, 5037)
            left join languagetranslation lt on lt.nameCode = lan.nameCode and lt.LanguageID = {0}
            LEFT JOIN articles ib ON ib.ArticleID = c.ArticleID
            LEFT JOIN prisgrupper pg ON pg.Nummer = a.PrisGrupp2
            LEFT JOIN(
            SELECT max(pringivet) MaxPricelist, pricelist FROM kunderpriser GROUP BY pricelist) kp ON kp.pricelist = c.pricelist
            where d.CustomerID = " + _ContractID + 
                @" and d.enddate >= SYSDATE() and c.Status = 'A' and d.CustomerPriceType in ('A', 'C')
                and d.customerid != c.narvarokund and c.Status = 'A'
            ) a
                LEFT JOIN dptsales_recurrent_settings_v2 dptcs ON dptcs.formnr = a.PricelistLineID
                LEFT JOIN finishedJobs fj ON fj.priceListLineID = a.PricelistLineID AND fj.customerID = +" + _ContractID + @"
                LEFT JOIN(
                SELECT 
                l.priceListLineID
                FROM 
                listspecialinterval l 
                JOIN customerprices2 p ON l.CustomerPriceID = p.id WHERE p.CustomerID = " + _ContractID + 
                @"
                GROUP BY l.priceListLineID
                ) LSIN ON LSIN.priceListLineID = a.PricelistLineID
            WHERE fj.finishedJobID IS NULL OR dptcs.formnr IS NOT NULL", GV.gv.UserData.LanguageID));

            // A blank first row with ID -1 lets the combo show "no price list line". Its
            // VariableLines value of 1 matches what the query returns for lines without a fixed
            // price list entry.
            DataRow dr = _dsCurrency.dataSet.Tables[0].NewRow();
            dr["PricelistLineID"] = -1;
            dr["Description"] = "";
            dr["description"] = "";
            dr["VariableLines"] = 1;

            // The blank row is inserted at index 0 so it comes first, ahead of the database rows.
            _dsCurrency.dataSet.Tables[0].Rows.InsertAt(dr, 0);
        }

        private void dlgNewPartnerSubscriptionIntervalLine_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Opens a dialog to add a new price list line,
        /// reloads the combo and selects the new line
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewAction_Click(object sender, EventArgs e)
        {
            // A result of -1 means no new price list line was returned, and the combo is left as
            // it is.
            int i = GV.ExInfoUsers.showAction1();
            if (i != -1)
            {
                // The query runs again so the new line is included before it is selected.
                FillSellersGroup();
                Functions.FillMultiColumnCombo(cbxPriceListLine,
            "PricelistLineID", "Description", _dsCurrency.dataSet, false, true);
                
                Functions.SetComboValue(cbxPriceListLine, i);
            }
        }

        /// <summary>
        /// Opens a dialog ex_user_action to set a new value
        /// in it, and update the combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewLine_Click(object sender, EventArgs e)
        {
            // The returned VAT code is selected only after the combo has been refilled. The refill
            // reads the vatcodes table directly rather than the shared global data set.
            int i = GV.ExInfoUsers.showpVatCode();
            if (i != -1)
            {
                Functions.FillMultiColumnCombo(cbxVatCode,
                    "VatCode", "descr", "vatcodes");
                Functions.SetComboValue(cbxVatCode, i);
            }
        }

        /// <summary>
        /// Opens a dialog ex_user_action to set a new value
        /// in it, and update the combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWorkNumber_Click(object sender, EventArgs e)
        {
            // As with the VAT codes, a result of -1 leaves the combo unchanged. Otherwise the work
            // numbers are reread from their table and the new one is selected.
            int i = GV.ExInfoUsers.showpWorkNumber();
            if (i != -1)
            {
                Functions.FillMultiColumnCombo(cbxWorkNumber, 
                    "WorkNumber", 
                    "Descr", "worknumbers", false, false);

                Functions.SetComboValue(cbxWorkNumber, i);
            }
        }
    }
}
