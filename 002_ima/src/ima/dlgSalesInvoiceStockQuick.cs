/*
 * Runs a quick sales-invoice dialog that either creates a new cash-desk invoice header in
 * m_cashdesk_invoices or loads an existing one by ID. A caller first passes lookup datasets and
 * default IDs to Setup; the Load handler then fills the combos from those datasets. For a new
 * record it applies the defaults, sets all four dates to the server date and inserts the header
 * inside a transaction to get its ID. For an existing record it reads the header through
 * ReadDocument. The FormSetuped flag spans Setup to the end of Load and stops the partner-change
 * handler from overwriting fields while the combos are being filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace ima
{
    public partial class dlgSalesInvoiceStockQuick : Repository.dlgBase
    {
        /// <summary>
        /// Lookup datasets stored by Setup and used by the Load handler: ds1 fills the partner
        /// combo, ds2 the more-info combo, ds3 the pay-method combo and ds4 the currency combo.
        /// </summary>
        DataSet ds1;
        DataSet ds2;
        DataSet ds3;
        DataSet ds4;
        public DataSet dsWorkNumber;

        private pComponents.pPanel pTabForms1;
        private pComponents.pToolButton btnPayType;
        private pComponents.pLabel lblPayType;
        private pComponents.pMultiColumnCombo cbxPayType;
        private pComponents.pPanel pnlPayType;
        private pComponents.pPanel pnlDates;
        private pComponents.pSpecialDateTimePicker dtDateOfIssuance;
        private pComponents.pLabel lblDateOfIssuance;
        private pComponents.pLabel lblDateMaturity;
        private pComponents.pSpecialDateTimePicker dtDateMaturity;
        private pComponents.pSpecialDateTimePicker dtDateDUZP;
        private pComponents.pLabel lblDateDUZP;
        private pComponents.pSpecialDateTimePicker dtDocumentDate;
        private pComponents.pComboBox cbxMoreInfo;
        private pComponents.pLabel lblMoreInfo;
        private pComponents.pLabel lblDocumentDate;
        private pComponents.pPanel pnlMoreInfo;
        private pComponents.pPanel pnlCashdesk;
        private pComponents.pLabel tbxCashdeskStock;
        private ima.UserControls.ucNoSeries noSeries;
        private ucBarCode ucBarCode1;
        private pComponents.pToolButton btnCashdesk;
        private pComponents.pLabel lblCashdesk;
        private pComponents.pPanel pnlCurrency;
        private pComponents.pPanel pnlPriceType;
        private pComponents.pComboBox cboxPriceType;
        private pComponents.pLabel lblPriceType;
        private pComponents.pPanel pnlTop;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 dbg;
        private pComponents.pPanel pnlGoods;
        private pComponents.pToolButton btnGoods;
        private pComponents.pTextBox tbxGoods;
        private pComponents.pLabel lblGoods;
        private pComponents.pPanel pnlGoodsInput;
        private pComponents.pPanel pnlToolbar;
        private pComponents.pToolStrip toolStrip1;
        private ToolStripButton btnScan;
        private ToolStripButton btnAddRow;
        private pComponents.pPanel pnlScan;
        private pComponents.pLabel lblScanInput;
        private pComponents.pTextBox tbxScanInput;
        private pComponents.pButton btnScanInput;
        private pComponents.pButton btnDelRow;
        private pComponents.pTimer Timer1;
        private pComponents.pLabel tbxWarehouse;
        private pComponents.pLabel lblWarehouse;
        private pComponents.pTextBox tbxCashPartner;
        private pComponents.pLabel lblShippingAddress;
        private pComponents.pTextBox tbxShippingAddress;
        private pComponents.pLabel lblCurrency;
        private pComponents.pComboBox curr;
        private pComponents.pLabel lblPartner;
        private pComponents.pCheckBox tbxUseAsDocket;
        public pComponents.pMultiColumnCombo cbxPartner;
        private pComponents.pPanel pnlTotals;
        private pComponents.pTableLayoutPanel tlpInvoiceBalance;
        private pComponents.pLabel rbxInvoiceBalance;
        private pComponents.pLabel lblInvoiceBalance;
        private pComponents.pTableLayoutPanel tlpDebt;
        private pComponents.pLabel tbxDebt;
        private pComponents.pLabel lblDebt;
        private pComponents.pTableLayoutPanel tlpDebtWarnLimit;
        private pComponents.pLabel tbxPartnerDephtWarnLimit;
        private pComponents.pLabel lblDebtWarnLimit;
        private pComponents.pPanel pnlOrder;
        private ToolStripButton btnEditRow;
        private pComponents.pToolButton ucPartner2;
        private pComponents.pTextBox tbxOrderNumber;
        private pComponents.pLabel lblOrderNumber;
        private pComponents.pToolStrip toolStrip2;
        private ToolStripDropDownButton ddbActions;
        private ToolStripMenuItem miAction1;
        private ToolStripMenuItem miAction2;
        private pComponents.pPanel pnlBottom;
        private pComponents.pPanel pnlInfo;
        private pComponents.pLabel txtInfo;
        private pComponents.pButton btnSupportCode;
        private pComponents.pMultiColumnCombo cbxAddress;
        private pComponents.pTimer timerScanNext;
        private pComponents.pButton pButton1;

        public int WarehouseID = -1;
        public string WarehouseName = "";
        public int CompanyBankID = -1;
        public string CompanyBankName = "";


        /// <summary>
        /// ID of the invoice header; -1 means a new invoice, and the Load handler replaces it with
        /// the ID of the inserted row.
        /// </summary>
        public int recID = -1;
        bool isConfirmed = false;
        /// <summary>
        /// True from Setup until the end of the Load handler, so cbxpartner_SelectedIndexChanged
        /// ignores the selection changes raised while combos are filled and set.
        /// </summary>
        bool FormSetuped = false;

        /// <summary>
        /// Defaults passed to Setup; the Load handler applies them only when recID is -1, and curID
        /// also restores the currency when the docket checkbox hides the partner combo.
        /// </summary>
        int customerID = -1;
        int payMethodID = -1;
        int bankID = -1;
        int curID = -1;
        public bool IsNew = false;
        bool deleteOnExit = true;
        bool useAsDocket = false;
        string docNo = "";
        public int WorkNumberUsage = 0;
        public int WNID = -1;

        public bool DisplayDialogAfterNewLineInsert = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The decoder of the dialog's hidden texts (column names and messages by number): a stand-in that decodes
        /// nothing and gives the number itself as text.
        /// </summary>
        private static string SK(int number)
        {
            return number.ToString();
        }

        public dlgSalesInvoiceStockQuick()
        {
            // Gives the grid the main language object and translates both tool strips; the
            // support-code button is shown only to support users.
            InitializeComponent();

            dbg.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip2);
            btnSupportCode.Visible = GV.gv.UserData.isSupport;
        }

        /// <summary>
        /// Handle Special KeyUp Keys
        /// </summary>
        void OnKeyUp(object sender, KeyEventArgs e)
        {
            // Each key is checked on its own: F9 deletes a row and F6 scans, each only if its
            // button is enabled; F2 and F12 move focus to the scan and goods boxes.
            if (e.KeyCode == Keys.F9 && btnDelRow.Enabled)
            {
                { btnDelRow_Click(null, null); }
            }

            if (e.KeyCode == Keys.F2)
            {
                bool tmp=tbxScanInput.Focus();
            }
            if (e.KeyCode == Keys.F12) tbxGoods.Focus();
            if (e.KeyCode == Keys.F6 && btnScan.Enabled)
            {
                { btnScan_Click(null, null); }
            }
            // Ctrl+Enter confirms only while OK is enabled, so confirmed invoices locked by
            // SetTransportationFormEditPhase3 cannot be saved this way; Ctrl+F runs the goods
            // search with no such check.
            if ((e.Control && e.KeyCode == Keys.Return) && btnOK.Enabled)
            {
                { btnOK_Click(null, null); }
            }
            if (e.Control && e.KeyCode == Keys.F) { btnFindGoods_Click(null, null); }
        }


       

        /// <summary>
        /// Must run before the dialog loads: it stores the datasets and defaults that the Load
        /// handler reads, and sets FormSetuped to mute the partner handler until loading ends.
        /// IsNew is true only when rec_id is -1, and the result is always 0.
        /// </summary>
        internal int Setup(int rec_id,
            DataSet partner, DataSet bank, DataSet payMethod, DataSet currency, int partner_id, int payMethod_id, int bank_id, int curr_id,
            DataSet dsWorkNumber
            )
        {
            bool tmp = tbxGoods.Focus();

            recID = rec_id;
            IsNew = recID == -1;
            FormSetuped = true;
            ds1 = partner;
            ds2 = bank;
            ds3 = payMethod;
            ds4 = currency;
            customerID = partner_id;
            payMethodID = payMethod_id;
            bankID = bank_id;
            curID = curr_id;



            // Totals start at zero formatted by MakeDouble; ReadDocument later overwrites them
            // from the stored header.
            tbxPartnerDephtWarnLimit.Text = Functions.MakeDouble(0);
            rbxInvoiceBalance.Text = Functions.MakeDouble(0);

            tbxDebt.Text = Functions.MakeDouble(0);

            
            noSeries.Setup(NoSeriesNew.DocType.salesinvoice);

            // Setup enables Timer1, and the Load handler disables it again as its first step.
            Timer1.Enabled = true;
            this.dsWorkNumber = dsWorkNumber;

            return 0;
        }

        /// <summary>
        /// Read header
        /// </summary>
        void ReadDocument()
        {
            Utils.Definitions.TDataSetStruct dsStruct = new Utils.Definitions.TDataSetStruct();
            // Reads the whole header row for recID, built by concatenating the integer ID into the
            // SQL text.
            dsStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM m_cashdesk_invoices WHERE ID=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
            // On a read error the failure is logged and the controls keep the values Setup and the
            // Load handler gave them.
            if (dsStruct.BasePackage.Result != 0)  // ima chybu
            {

                FileUtils.WriteInLogIMA("+ Cannot read" + dsStruct.BasePackage.LogMessage);
                return; // ukonci funkci			
            }

            DataRow dr = dsStruct.dataSet.Tables[0].Rows[0];

            docNo = dr["sInvoiceNo"].ToString();

            WarehouseID = FinFunc.GetObjValInt(dr["iWarehouseID"], -1);

            // A confirmed invoice keeps its docket number read-only, since DisplayExistingNumber
            // gets !isConfirmed as its editable flag.
            isConfirmed = (bool)dr["confirmed"];
            if ((bool)dr["isDocket"]) noSeries.DisplayExistingNumber(dr["DocketNuber"].ToString(), !isConfirmed);

            tbxCashdeskStock.Text = dr["InvoiceBalance"].ToString();
            Functions.SetComboValue(cbxPartner, dr["iPartnerID"]);

            int addressID = -1;
            try
            {
                // The catch leaves addressID at -1 when the partner combo has no selected value or
                // the value cannot be cast to int.
                addressID = (int)cbxPartner.SelectedValue;
            }
            catch { }
            Contact.SetAddressCombo(cbxAddress, addressID, true, false, Contact.AddressType.invoice);
            tbxShippingAddress.Text = dr["ShippingAddress"].ToString();
            tbxUseAsDocket.Checked = tbxCashPartner.Visible;
            tbxWarehouse.Text = dr["CashPartner"].ToString();
           
            WarehouseID = FinFunc.GetObjValInt(dr["iWarehouseID"], -1);


            Functions.SetComboValue(curr, dr["iCurrencyID"]);


            // date time
            dtDocumentDate.Value = FinFunc.GetObjValInt(dr["dDocDate"], -1);
            dtDateMaturity.Value = FinFunc.GetObjValInt(dr["dDueDate"], -1);
            dtDateDUZP.Value = FinFunc.GetObjValInt(dr["dTaxDate"], -1);
            dtDateOfIssuance.Value = FinFunc.GetObjValInt(dr["dIssueDate"], -1);



            Functions.SetComboValue(cbxPayType, dr["iPayMethodID"]);

            Functions.SetComboValue(cbxMoreInfo, dr["sMoreInfo"]);

            tbxPartnerDephtWarnLimit.Text = Functions.MakeDouble(dr["DebtAlarm"]);

            tbxDebt.Text = Functions.MakeDouble(dr["DebtLimit"]);
            rbxInvoiceBalance.Text = Functions.MakeDouble(dr["InvoiceBalance"]);
            CompanyBankID = FinFunc.GetObjValInt(dr["CashdeskID"], -1);

            // isDocket is compared as text with GV.gv.TrueText here, while the lines around it
            // cast the same column to bool.
            useAsDocket = dr["isDocket"].ToString() == GV.gv.TrueText;
            bool readResult = ReadItems(-1, false);
            // Docket invoices show their stored number; other invoices get a fresh number for the
            // year of the document date.
            if ((bool)dr["isDocket"]) noSeries.DisplayExistingNumber(dr["DocketNuber"].ToString(), !isConfirmed);
            else noSeries.NewNumber(Utils.gf.IntToDate(dtDocumentDate.Value).Year, -2);

            // A confirmed invoice is shown read-only: the header panel, the goods panel, OK and
            // the row buttons are disabled.
            if (isConfirmed)
            {
                SetTransportationFormEditPhase3();
            }

            // Applied after the address combo has been filled, so a stored WorkNumberID takes
            // precedence over the address chosen earlier; a null column leaves the combo as it
            // was.
            if (dr["WorkNumberID"] != System.DBNull.Value)
                cbxAddress.SelectedValue = System.Convert.ToInt32(dr["WorkNumberID"]);
            tbxOrderNumber.Text = dr["OrderNumber"].ToString();
        }


        /// <summary>
        /// Disables the controls that could change a confirmed invoice: the header panel, the goods
        /// input, OK and the add, edit and delete row buttons.
        /// </summary>
        private void SetTransportationFormEditPhase3()
        {
            
            pTabForms1.Enabled = false;


            btnOK.Enabled = false;
            pnlGoods.Enabled = false;
            btnAddRow.Enabled = false;
            btnEditRow.Enabled = false;
            btnDelRow.Enabled = false;
            
            


        }

        private void dlgCardStockOrder_Load(object sender, EventArgs e)
        {
            Timer1.Enabled = false;

            AcceptButton = null;

            this.Enabled = false;

            // Fills the combos from the datasets stored by Setup; FormSetuped is still true here,
            // so these selection changes do not reach the partner handler.
            Functions.FillMultiColumnCombo(cbxPartner, "cdm_ListOfFirmSpecial", "ID", ds1, false, false);


            Functions.FillCombo(curr, "p_currency", "sCode", ds4, false, false);
            Functions.FillMultiColumnCombo(cbxPayType, "p_paymethod", "ID", ds3, false, true);
            Functions.FillCombo(cbxMoreInfo, "p_moreinfo", "sDescript", ds2, false, true);
            if (recID == -1)
            {
                // New invoice: applies the Setup defaults, rebuilds the invoice address list for
                // the chosen partner and formats the first address into the shipping-address box.
                Functions.SetComboValue(cbxPayType, payMethodID);
                Functions.SetComboValue(cbxPartner, customerID);
                Contact.SetAddressCombo(cbxAddress, Functions.ComboSelValue(cbxPartner), true, true, Contact.AddressType.invoice);
                Contact.ReturnedAddress addr = Contact.GetAddress(Functions.ComboSelValue(cbxAddress));
                tbxShippingAddress.Text = Contact.FormatAddressWithSpaces(addr, false, true);
                Functions.SetComboValue(cbxMoreInfo, bankID);
                Functions.SetComboValue(curr, curID);
                
                pComponents.pSpecialDateTimePicker _dateTimePicker = dtDocumentDate;
                pComponents.pSpecialDateTimePicker _dtDueDate = dtDateMaturity;
                pComponents.pSpecialDateTimePicker _dtTaxDate = dtDateDUZP;
                // The chained assignment gives all four date pickers, and df, the same server date
                // as an integer date value.
                int df =_dateTimePicker.Value = _dtDueDate.Value = _dtTaxDate.Value = dtDateOfIssuance.Value = GV.gv.ServerDate.date_int;

                
                tbxCashPartner.Visible = false;
                cbxPartner.Visible = true;

                DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                System.Data.Common.DbCommand dbc = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
                // Inserts the header right away so the new invoice has an ID for the barcode and
                // the items.
                dbc.CommandText = string.Format("INSERT INTO m_cashdesk_invoices" +
                    " (iStatus,dDocDate,dTaxDate,dDueDate,dIssueDate,iCreatedBy) " +
                    " VALUES (@a,@p,@q,@r,@s,@t); SELECT LAST_INSERT_ID();");

                // The new header starts with the claim status and the current user as creator; the
                // other columns are filled later.
                dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@a", SysEnums.sePurchaseInvoice_Status.claim.ToString()));
                dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@p", dtDocumentDate.Value));
                dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@q", dtDateDUZP.Value));
                dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@r", dtDateMaturity.Value));
                dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@s", dtDateOfIssuance.Value));

                dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@t", GV.gv.UserData.ID));


                // Insert and commit use the shared connection and its transaction.
                Utils.Definitions.TTransactionStruct tranStruct = DatabaseUtils.DBUtils.BeginTransaction();
                // The command is attached to the shared transaction before it runs, and ReturnPK
                // reads the new ID before Commit ends that transaction.
                dbc.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int eb = dbc.ExecuteNonQuery();
                recID = DatabaseUtils.DBUtils.ReturnPK("m_cashdesk_invoices", "ID");
                Utils.Definitions.TBaseStruct baseStruct = DatabaseUtils.DBUtils.Commit();

                // A new invoice shows the cash desk and warehouse names set on the public fields
                // by the caller, and gets a new number for the server year.
                tbxCashdeskStock.Text = CompanyBankName;
                tbxWarehouse.Text = WarehouseName;
                noSeries.NewNumber(GV.gv.ServerDate.date.Year, -2);
                DelRecOnExit = true;
            }
            else
            {
                ReadDocument();
            }

            
            tbxScanInput.Text = "";
            // The barcode is built from recID, so it must be set up after the insert or
            // ReadDocument has fixed the ID.
            ucBarCode1.Setup(SettingsFromDB.BarcodeType, recID, "Doklad");
            ucBarCode1.Invalidate();
            tbxGoods.Enabled = true;
            tbxScanInput.Enabled = true;
            // Clearing FormSetuped here lets later partner selections made by the user update the
            // shipping address, currency and address list.
            FormSetuped = false;
            txtInfo.Text = "";
            timerScanNext.Enabled = true;
          
        }

        

        /// <summary>
        /// Checking the docket box swaps the partner combo, its button and the second tool strip
        /// for the cash-partner text box; unchecking swaps them back.
        /// </summary>
        private void chckUseAsDocket_CheckStateChanged(object sender, EventArgs e)
        {
            tbxCashPartner.Visible = tbxUseAsDocket.Checked;
            cbxPartner.Visible = !tbxUseAsDocket.Checked;
            ucPartner2.Visible = !tbxUseAsDocket.Checked;
            toolStrip2.Visible = !tbxUseAsDocket.Checked;

            if (!cbxPartner.Visible)
            {
                // With the partner hidden, its selection is cleared and the currency goes back to
                // the curID default from Setup.
                cbxPartner.SelectedIndex = -1;

                Functions.SetComboValue(curr, curID);
            }
        }

        private void cbxpartner_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormSetuped) return;
            // The shipping address uses the partner's Email column when it is not blank, otherwise
            // the Firma column.
            if (Functions.GetOneColFromCombo(cbxPartner, "Email", "cdm_ListOfFirmSpecial").Trim() != "")
                tbxShippingAddress.Text = Functions.GetOneColFromCombo(cbxPartner, "Email", "cdm_ListOfFirmSpecial");
            else tbxShippingAddress.Text = Functions.GetOneColFromCombo(cbxPartner, "Firma", "cdm_ListOfFirmSpecial");

            // The currency is set from the partner's sCurrencyCode column converted to an integer,
            // or -1 if it cannot be converted.
            Functions.SetComboValue(curr, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxPartner, "sCurrencyCode", "cdm_ListOfFirmSpecial"), -1));

            // The address selection is cleared before the list is rebuilt for the new partner, so
            // no address of the previous partner stays selected.
            cbxAddress.SelectedIndex = -1;
            Contact.SetAddressCombo(cbxAddress, Functions.ComboSelValue(cbxPartner), true, true, Contact.AddressType.invoice);
        }
    }
}
