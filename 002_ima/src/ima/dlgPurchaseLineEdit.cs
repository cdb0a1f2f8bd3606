/*
 * The dialog edits one purchase-invoice line kept in tblimacpurch. The caller sets the public mode
 * fields and then calls Setup. Setup fills the combos, then either inserts an empty row for a new
 * line or loads an existing one through FillLine, and ends by applying shLineMode_Purchase. While
 * the dialog is open, change handlers show, hide, enable or disable controls and recalculate
 * amounts. btnAddUpdate_Click ends the edit through SaveData, or through UpdateHistoryLine for
 * history lines, which runs all its updates in one shared transaction. IsFromSetup is true only
 * while Setup runs, and the selection handlers skip their work during that time.
 */
#region

using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

#endregion

namespace ima
{
    public partial class dlgPurchaseLineEdit : Repository.dlgBase
    {
        /// <summary>
        /// Sets visibility from the mode fields. For example, IsForStock true and
        /// isSimpleLineForStock false hide pFirstPanel, show pIncMat and disable txtProduct. A
        /// simple stock line keeps txtProduct enabled and hides the stock-only price fields.
        /// </summary>
        private void shLineMode_Purchase()
        {
            pFirstPanel.Visible = !IsForStock;
            pIncMat.Visible = IsForStock && !isSimpleLineForStock;
            txtProduct.Enabled = !IsForStock || isSimpleLineForStock;
            // A checked amortization box alone is enough to show the unit panel.
            panUnit.Visible = (ShowUnitData || cbxAmortization.Checked) && !isSimpleLineForStock;
            if (panUnit.Visible)
            {
                // Once the unit panel shows, amortization is forced on and its box hidden, so the
                // user cannot switch it off while unit data is visible.
                cbxAmortization.Checked = true;
                cbxAmortization.Visible = false;
            }
            // The two nested conditions only fill an empty rate with 1. A rate that is already
            // entered is kept, and lines that show unit data and are not simple stock lines are
            // left untouched.
            if (!ShowUnitData || isSimpleLineForStock)
                if (txtCurrencyRate.Text == "")
                    txtCurrencyRate.Text = Functions.MakeDouble(1.0);
            txtCurrency.Visible = IsCurrency;
            Label30.Visible = IsCurrency;
            pCurrency.Visible = IsCurrency;
            txtReleasePrice.Visible = IsForStock && !isSimpleLineForStock;
            Label35.Visible = IsForStock && !isSimpleLineForStock;
            // The quantity panel depends on the displayed text of the document type compared with
            // the translated invoice name. The result therefore follows the active language, not a
            // stored key.
            panCount.Visible = IsForStock && (Functions.ComboSelText(cmbDocType) != 
                                          pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()));
        }
        /// <summary>
        /// Copies one data row into the controls, with every column name taken from StringTable.
        /// The order matters. The document type is set before FillDeliveryLetterCombo, because that
        /// method reads the type's text to choose the list. The delivery-letter combo is filled
        /// before its value is set. For stock lines, the unit combo is filled from the chosen
        /// delivery-letter line before the unit is selected.
        /// </summary>
        private void loadData(System.Data.DataRow dr)
        {
            Functions.SetComboValueString(cmbDocType, dr[StringTable.Get(415635)]);
            FillDeliveryLetterCombo();
            chkTypeOption1.Checked = gf.MakeBool(dr[StringTable.Get(3302274)]);
            chkTypeOption2.Checked = gf.MakeBool(dr[StringTable.Get(3302313)]);
            chkTypeOption3.Checked = gf.MakeBool(dr[StringTable.Get(3302354)]);
            Functions.SetComboValue(cmbDeliveryLetter, dr[StringTable.Get(3302403)]);
            Functions.SetComboValue(cmbAnaly1, dr[StringTable.Get(3302422)]);
            Functions.SetComboValue(cmbAnaly3, dr[StringTable.Get(2367761)]);
            txtProduct.Text = dr[StringTable.Get(415656)].ToString();
            // Missing values become -1.
            numDocNo.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302445)], -1);
            numDocNum1.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302476)], -1);
            Functions.SetComboValue(cmbVAT, dr[StringTable.Get(2504283)]);
            txtCurrencyRate.Text = Functions.MakeDouble(dr[StringTable.Get(267737)], cnt_TwoCharAfterDot);
            if (IsForStock)
            {
                Functions.FillMultiColumnCombo(cmbUnit, StringTable.Get(1283922), StringTable.Get(2048226), Functions.GetUnitOfMeasureDSForOneItem(
                                                                            cmbDeliveryLetter.SelectedValue).dataSet, false, false);
            }
            Functions.SetComboValue(cmbUnit, dr[StringTable.Get(2346582)]);
            txtVATamount.Text = Functions.MakeDouble(dr[StringTable.Get(2504229)], cnt_TwoCharAfterDot);
            txtCurrency.Text = Functions.MakeDouble(dr[StringTable.Get(2504252)], cnt_TwoCharAfterDot);
            txtUnitPrice.Text = Functions.MakeDouble(dr[StringTable.Get(415967)], cnt_AmountDecimals);
            txtEntryPrice.Text = Functions.MakeDouble(dr[StringTable.Get(416040)], cnt_AmountDecimals);
            txtUnitPriceVAT.Text = Functions.MakeDouble(dr[StringTable.Get(416170)], cnt_AmountDecimals);
            txtUnitPriceVAT_LCY.Text = Functions.MakeDouble(dr[StringTable.Get(416137)], cnt_AmountDecimals);
            txtEntryValueLCY.Text = Functions.MakeDouble(dr[StringTable.Get(416195)], cnt_AmountDecimals);
            txtEntryValue.Text = Functions.MakeDouble(dr[StringTable.Get(287303)], cnt_AmountDecimals);
            Functions.SetComboValue(cbxWorkNumber, dr[StringTable.Get(3302507)]);
            Functions.SetComboValue(cbxSpendPlace, dr[StringTable.Get(3302538)]);
            Functions.SetComboValue(cmbAnalytics5, dr[StringTable.Get(760518)]);
            Functions.SetComboValue(cmb_ClassificationPL, dr[StringTable.Get(3302563)]);
            txtCountSupply.Text = Functions.MakeDouble(dr[StringTable.Get(415682)]);
            // isSimpleLineForStock is true only when the stored text equals GV.gv.TrueText. It is
            // not applied to the panels here; shLineMode_Purchase reads it later.
            isSimpleLineForStock = dr[StringTable.Get(3302580)].ToString() == GV.gv.TrueText;
            // In correction mode, the two issue-trade controls keep whatever state they already
            // have.
            if (!isCorrectionMode)
            {
                cbxIsNoIssueTrade.Checked = dr[StringTable.Get(3302627)].ToString() == GV.gv.TrueText;
                rbtIsIssueTrade.Checked = !gf.MakeBool(dr[StringTable.Get(3302627)]);
            }
            Functions.SetComboValue(cbxRevenue, dr[StringTable.Get(3302668)]);
            cbxAllotment.Checked = dr[StringTable.Get(3302695)].ToString() == GV.gv.TrueText;
            cbxIsCredit.Checked = dr[StringTable.Get(3302720)].ToString() == GV.gv.TrueText;
            numSz.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302741)], -1);
            numSzNumb.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302774)], -1);

            // Each of the six amounts reads the same column as one of the price text boxes above,
            // with 0 as default. The holder and the text boxes therefore start from the same
            // stored values.
            ucPurchaseValuesVAT.Amount_Net = FinFunc.GetObjValDecimal(dr[StringTable.Get(415967)], 0m, false);
            ucPurchaseValuesVAT.Amount_Net_LCY = FinFunc.GetObjValDecimal(dr[StringTable.Get(416040)], 0m, false);
            ucPurchaseValuesVAT.Amount_VAT = FinFunc.GetObjValDecimal(dr[StringTable.Get(416170)], 0m, false);
            ucPurchaseValuesVAT.Amount_VAT_LCY = FinFunc.GetObjValDecimal(dr[StringTable.Get(416137)], 0m, false);
            ucPurchaseValuesVAT.Amount_Gross = FinFunc.GetObjValDecimal(dr[StringTable.Get(416195)], 0m, false);
            ucPurchaseValuesVAT.Amount_Gross_LCY = FinFunc.GetObjValDecimal(dr[StringTable.Get(287303)], 0m, false);

            // The stored invoice is restored only while the material option is checked; otherwise
            // the stored value is ignored.
            cmbInvoice_TS.Enabled = chkTypeOption2.Checked;
            if (cmbInvoice_TS.Enabled)
                Functions.SetComboValue(cmbInvoice_TS, dr[StringTable.Get(3302803)]);
            Functions.SetComboValue(cbxObjectCustom, dr[StringTable.Get(3302838)]);

            // A line counts as locked when either of the two flag columns is set. A locked line
            // leaves the document type and cmbAnaly1 editable only in correction mode, while
            // chkTypeOption3 is disabled whenever either flag is set, in any mode.
            bool isLocked = gf.MakeBool(dr[StringTable.Get(463171)]) || gf.MakeBool(dr[StringTable.Get(3302873)]);
            cmbDocType.Enabled = isLocked ? isCorrectionMode : true;
            chkTypeOption3.Enabled = !gf.MakeBool(dr[StringTable.Get(463171)]) && !gf.MakeBool(dr[StringTable.Get(3302873)]);
            cmbAnaly1.Enabled = isLocked ? isCorrectionMode : true;
            // Allotment and credit look only at the first flag, and also require the current user
            // to be an accountant.
            cbxAllotment.Enabled = !gf.MakeBool(dr[StringTable.Get(463171)]) && GV.gv.UserData.IsAccountant;
            cbxIsCredit.Enabled = !gf.MakeBool(dr[StringTable.Get(463171)]) && GV.gv.UserData.IsAccountant;
            Functions.SetComboValue(cmbSupply, dr[StringTable.Get(3302902)]);

            // Amortization is restored last. When it is on but the unit panel is hidden, the date
            // check is run directly with null arguments, which it does not use.
            cbxAmortization.Checked = gf.MakeBool(dr[StringTable.Get(3302921)]);
            if (cbxAmortization.Checked && !panUnit.Visible)
            {
                fCreditDateToDate_Validating(null, null);
            }

            // Remembers the value of the unit-price column as read at open, 0 when empty.
            _txtCountTemp_Before = FinFunc.GetObjValDecimal(dr[StringTable.Get(415967)], 0m, false);
        }
        /// <summary>
        /// Picks the list direction by text. If the document type's displayed text equals the
        /// translated string, it shows incoming letters from any delivery letter (-1). Otherwise it
        /// shows outgoing letters limited to DeliveryLetterOutId. Both pass recID, so lines already
        /// tied to this purchase line stay in the list next to untied ones.
        /// </summary>
        private void FillDeliveryLetterCombo()
        {
            if (Functions.ComboSelText(cmbDocType) == pLanguageClass.lngMain.TranslateOneValue(
                                                       StringTable.Get(761662)))
            {
                Functions.FillMultiColumnCombo(cmbDeliveryLetter, StringTable.Get(1249825), StringTable.Get(1283112),
                                               TradeBLL.DataSetServices.GetIRTradeItemDS(
                                                SysEnums.seDeliveryLetterType.dlt_in, -1, -1, recID, -1).dataSet, false, false);
            }
            else
            {
                Functions.FillMultiColumnCombo(cmbDeliveryLetter, StringTable.Get(1249825), StringTable.Get(1283112),
                                                TradeBLL.DataSetServices.GetIRTradeItemDS(
                                                    SysEnums.seDeliveryLetterType.dlt_out, DeliveryLetterOutId, -1, recID, -1).dataSet, false, false);
            }
        }

        /// <summary>
        /// Moving focus first lets the control that had focus run its validation before any value
        /// is read.
        /// </summary>
        private void btnAddUpdate_Click(object sender, System.EventArgs e)
        {
            cmbAnaly3.Focus();
            // When the supply code starts with either prefix, the unit must match the required
            // value. If it does not, a warning is shown, the unit combo gets focus and nothing is
            // saved.
            string supplyCode = Functions.GetOneColFromCombo(cmbSupply, StringTable.Get(3300251), StringTable.Get(3300236));
            if (supplyCode.StartsWith(StringTable.Get(52059)) || supplyCode.StartsWith(StringTable.Get(676502)))
            {
                if (Functions.GetOneColFromCombo(cmbUnit, StringTable.Get(3302952), StringTable.Get(1283922)) != StringTable.Get(10099))
                {
                    gf.pMessage(StringTable.Get(3302975), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    cmbUnit.Focus();
                    return;
                }
            }
            // On success, DelRecOnExit is cleared so the row written by Setup survives, and
            // setting DialogResult closes the modal dialog with OK. On failure the dialog stays
            // open for correction.
            if (!IsHistory)
            {
                if (SaveData())
                {
                    DelRecOnExit = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                if (UpdateHistoryLine())
                {
                    DelRecOnExit = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Writes the analytic fields of an existing line. The command is built outside the
        /// transaction, and its text is a fixed statement with recID appended. Returns false after
        /// a rollback on any exception, and true once everything is committed.
        /// </summary>
        private bool UpdateHistoryLine()
        {
            DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = StringTable.Get(3303100) + recID.ToString();
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2519049), cmbAnaly3.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2518839), cbxWorkNumber.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2518872), cbxSpendPlace.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2519022), cmbAnalytics5.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3303548), Functions.ComboSelValue(cmbSupply)));
            // The supply code is sent only while a supply is selected (value above 0); otherwise
            // an explicit DB null is sent.
            if (Functions.ComboSelValue(cmbSupply) > 0)
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3303569),
                    Functions.GetOneColFromCombo(cmbSupply, StringTable.Get(3300251), StringTable.Get(3300236))));
            else
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter(StringTable.Get(3303569), DbType.String, DBNull.Value));

            // Every command must be given DBUtils.dbTransaction by hand. A command without it
            // would run outside the transaction and escape the rollback.
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // Three further updates reuse one command object. Parameters are cleared before
                // each run so values from the previous statement do not carry over.
                if (IsHistory)
                {
                    DbCommand historyCmd = DatabaseUtils.DBUtils.CommandUpdate();
                    historyCmd.CommandText = StringTable.Get(3303590) + recID;
                    historyCmd.Parameters.Clear();
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248366), cbxWorkNumber.SelectedValue));
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(827570), cmbAnalytics5.SelectedValue));
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248405), cbxSpendPlace.SelectedValue));
                    historyCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    historyCmd.ExecuteNonQuery();

                    historyCmd.CommandText = StringTable.Get(3303960) + recID;
                    historyCmd.Parameters.Clear();
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248122), cmbAnaly3.SelectedValue));
                    historyCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    historyCmd.ExecuteNonQuery();

                    historyCmd.CommandText = StringTable.Get(3304150) + recID;
                    historyCmd.Parameters.Clear();
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248147), cmbAnaly3.SelectedValue));
                    historyCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    historyCmd.ExecuteNonQuery();
                }
                // The fifth analytic value is written by a separate command on the same
                // transaction.
                if (IsHistory)
                {
                    DbCommand analyticsCmd = DatabaseUtils.DBUtils.CommandUpdate();
                    analyticsCmd.CommandText = StringTable.Get(3304352) + recID;
                    analyticsCmd.Parameters.Clear();
                    analyticsCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3304492), cmbAnalytics5.SelectedValue));
                    analyticsCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    analyticsCmd.ExecuteNonQuery();
                }
                // Commit happens only after all statements succeed. Any failure rolls back all of
                // them, logs the message and leaves the dialog open.
                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(3304523) + ex.Message);
                return false;
            }
            return true;
        }

        // What the caller hands over before Setup, and the state of the open line.
        public int recID = -1;
        /// <summary>
        /// True only while Setup runs. Setup resets it in its finally block, even when it returns
        /// -1.
        /// </summary>
        public bool IsFromSetup = false;
        public bool IsForStock = false;
        public bool IsCurrency = false;
        public bool IsHistory = false;
        /// <summary>
        /// Also overwritten by loadData from the stored row.
        /// </summary>
        public bool isSimpleLineForStock = false;
        public bool ShowUnitData = false;
        public bool isFinalized = false;
        public bool hasSplitLines = false;
        public int DLLID = -1;
        public int CopiedLineID = -1;
        public int PostingDate = -1;
        public int invoice_posting_date = -1;
        public string Currency = "";
        public string HeaderType = "";
        /// <summary>
        /// Defaults to 1.
        /// </summary>
        public decimal ExchangeRate = 1;
        /// <summary>
        /// When true, loadData leaves the issue-trade controls as they are and lets a locked line
        /// change its document type and cmbAnaly1.
        /// </summary>
        private bool isCorrectionMode = false;
        private int headerID = -1;
        private int precisionForAmounts = 2;
        private int precisionForPrice = 4;
        /// <summary>
        /// Decimals passed to MakeDouble: 4 for prices and amounts, 2 for the currency rate, the
        /// VAT amount and the currency text box.
        /// </summary>
        private const int cnt_AmountDecimals = 4;
        private const int cnt_TwoCharAfterDot = 2;
        private string valueAtTimeOfOpen = "";
        /// <summary>
        /// Keeps the numeric nWithHUFVat read by FillLine (0 when empty), while txtWithHUFVat shows
        /// it formatted.
        /// </summary>
        private decimal oldWH = 0;
        /// <summary>
        /// Set by FillLine from nShipToAddressID; -1 when the row has no address.
        /// </summary>
        private int shipToAddressID = -1;
        private int documentNo = -1;
        /// <summary>
        /// Limits the outgoing delivery-letter list in FillDeliveryLetterCombo; at -1 that list is
        /// not limited to one letter.
        /// </summary>
        private int DeliveryLetterOutId = -1;
        /// <summary>
        /// Set by loadData; 0 until then.
        /// </summary>
        private decimal _txtCountTemp_Before = 0;
        /// <summary>The supplier of the invoice (its id), whose purchase VAT key the line may take.</summary>
        private int invoiceSupplierID = -1;
        /// <summary>The value the first date option's combo takes when it is switched on: the line's work number.</summary>
        private int c7774b00e60bcbcf9383abc2ba4845a71 = -1;
        /// <summary>The VAT places of the item-language combo (VatplaceID, VatplaceName, CodeShort, VatValue).</summary>
        private TDataSetStruct ca3c245ecac5467ff0e36c94428174554;
        private Defs.LocalDef.InvoiceAmounts invLineChangeVataAmount;
        /// <summary>
        /// Holds the line's net, VAT and gross amounts, each with its _LCY counterpart, as loaded
        /// by loadData.
        /// </summary>
        private Defs.LocalDef.InvoiceAmounts ucPurchaseValuesVAT;
        private System.ComponentModel.IContainer components = null;

        /// <summary>The column names and key values that the line's combos carry.</summary>
        private static class IMAConsts
        {
            /// <summary>
            /// REC_ID and ID_STR are the value and display columns of the VAT key combo filled in
            /// FillCombos.
            /// </summary>
            public const string REC_ID = "id";
            public const string VATPROCENT = "vatpros";
            public const string ID_STR = "caption";
            public const string DESCR = "name";
            public const string TURNAROUND = "TURNAROUND";
            public const string OUT_SALE = "OUT_SALE";
            public const string IN_INSERT = "in";
            public const string TBL_STGITEM = "item";
        }

        /// <summary>The line's messages and the language they are translated with.</summary>
        private static class IMA_Langs
        {
            /// <summary>
            /// Reads pLanguageClass.lngMain at each access instead of keeping its own reference.
            /// </summary>
            public static pLanguage lngMain { get { return pLanguageClass.lngMain; } }
            public const string ser_msgQtyZero = "[Enter the quantity before the serial numbers!]";
            public const string msg_Exception = "[error occurred]";
        }

        /// <summary>What a dialog's Setup returns when it may be shown.</summary>
        private static class FormMessage
        {
            /// <summary>
            /// dlgWorkNumber's Setup result is compared with this value; the partner buttons
            /// compare with the literal 0, which is the same value.
            /// </summary>
            public const int OK = 0;
        }

        /// <summary>The lists of traded items that a line can be tied to.</summary>
        private static class TradeBLL
        {
            public static class DataSetServices
            {
                /// <summary>
                /// The delivery-letter lines of the given direction (ID, Name) that a purchase line can
                /// take: those of the delivery letter deliveryLetterID (all with -1), not yet tied to
                /// another purchase line than purchaseLineID.
                /// </summary>
                public static TDataSetStruct GetIRTradeItemDS(SysEnums.seDeliveryLetterType type, int deliveryLetterID, int itemID, int purchaseLineID, int partnerID)
                {
                    // Each -1 switches its filter off through the "= -1 OR" clause. For example,
                    // deliveryLetterID -1 and purchaseLineID 42 list the lines of every letter of
                    // that type that are untied or tied to 42. The enum is formatted into the text
                    // by its name.
                    return DBUtils.GetDataSet(string.Format(
                        "SELECT dll.ID, dll.Name FROM delivery_letter_lines dll JOIN delivery_letters dl ON dl.ID = dll.DeliveryLetterID " +
                        "WHERE dl.Type = '{0}' AND ({1} = -1 OR dl.ID = {1}) AND ({2} = -1 OR dll.ItemID = {2}) " +
                        "AND (dll.PurchaseLineID IS NULL OR dll.PurchaseLineID = {3}) AND ({4} = -1 OR dl.PartnerID = {4})",
                        type, deliveryLetterID, itemID, purchaseLineID, partnerID));
                }
            }
        }

        /// <summary>
        /// The designer controls must exist before InitializeCodeControls runs.
        /// </summary>
        public dlgPurchaseLineEdit()
        {
            InitializeComponent();
            InitializeCodeControls();
        }

        /// <summary>
        /// Opens a line of the purchase invoice headerID: id -1 adds a new line (its row is written
        /// at once and removed again when the dialog is cancelled), any other id opens that line.
        /// The supplier is the invoice's. Returns 0 when the dialog may be shown, -1 on an error.
        /// </summary>
        public int Setup(int id, int headerID, string headerType, int supplierID, string memberGroupID, int memberID, int accountID)
        {
            // Set before the try block and cleared in finally, so the handlers resume however
            // Setup ends.
            IsFromSetup = true;
            try
            {
                this.headerID = headerID;
                // An empty headerType keeps the HeaderType the caller may have set.
                if (headerType != "") HeaderType = headerType;
                invoiceSupplierID = supplierID;
                // The combos are filled before any value is selected, so the SetComboValue calls
                // can find the ids.
                FillCombos();
                if (id == -1)
                {
                    // The new row gets only its header and partner. ReturnPK reads its key before
                    // the commit, and a failure here reaches the catch block, which rolls back.
                    DbCommand insert = DBUtils.CommandInsert();
                    insert.CommandText = "INSERT INTO tblimacpurch (nPurchHeaderID, nPartnerid) VALUES (@nPurchHeaderID, @nPartnerid)";
                    insert.Parameters.Add(DBUtils.GetDBParamInt32("@nPurchHeaderID", headerID));
                    insert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nPartnerid", supplierID));
                    DBUtils.BeginTransaction();
                    insert.Transaction = DBUtils.dbTransaction;
                    insert.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK("tblimacpurch", "nCpurchID");
                    DBUtils.Commit();
                    DelRecOnExit = true;
                    Functions.SetComboValue(cbxPartner, supplierID);
                }
                else
                {
                    recID = id;
                    // The row is read with the lock timeout. A non-zero result or an empty table
                    // returns -1; IsFromSetup is still cleared by finally.
                    TDataSetStruct line = DBUtils.GetDataSet("SELECT * FROM tblimacpurch WHERE nCpurchID = " + id, DBUtils.CustomCommandTimeOut_Lock);
                    if (line.BasePackage.Result != 0 || line.dataSet.Tables[0].Rows.Count == 0)
                        return -1;
                    FillLine(line.dataSet.Tables[0].Rows[0]);
                }
                // Done by hand because the work-number handler skipped its update while
                // IsFromSetup was true.
                c7774b00e60bcbcf9383abc2ba4845a71 = Functions.ComboSelValue(cbxWorkNumber);
                // Runs last, once the loaded values are in place, because it reads the
                // amortization box and the document type.
                shLineMode_Purchase();
                return 0;
            }
            catch (Exception ex)
            {
                // The catch block rolls back, logs the message with the method name, and returns
                // -1 so the caller does not show the dialog.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgPurchaseLineEdit.Setup: " + ex.Message);
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }

        /// <summary>The partners, VAT keys, work numbers, spend places and document types the line offers.</summary>
        private void FillCombos()
        {
            // The partner list uses its "id" and "name" columns as value and text.
            Functions.FillMultiColumnCombo(cbxPartner, "id", "name", Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
            Functions.FillMultiColumnCombo(cbxTax, IMAConsts.REC_ID, IMAConsts.ID_STR, FinFunc.GetVATKeys().dataSet, false, true);
            Functions.FillMultiColumnCombo(cbxWorkNumber, "id", "text", "SELECT id, text FROM work_number WHERE DELETED = 0 ORDER BY text", false, true);
            Functions.FillMultiColumnCombo(cbxSpendPlace, "ID", "Description", "SELECT ID, Description FROM spend_places WHERE DELETED = 0 ORDER BY Description", false, true);
            // Both document-type combos get the same call and therefore the same items.
            SysEnums.Fill_InvoiceDocType(cbxDocType, false, true, false, false);
            SysEnums.Fill_InvoiceDocType(cbxType, false, true, false, false);
        }

        /// <summary>Shows a saved line (tblimacpurch): the columns SaveData writes.</summary>
        private void FillLine(DataRow row)
        {
            // Only this handful of columns is read, each by its fixed name; other controls keep
            // their defaults.
            Functions.SetComboValue(cbxPartner, row["nPartnerid"]);
            Functions.SetComboValue(cbxWorkNumber, row["nWorkNumberID"]);
            Functions.SetComboValue(cbxSpendPlace, row["nCostObjID"]);
            Functions.SetComboValueString(cbxDocType, row["sDocType"]);
            // These values use MakeDouble's default formatting, while the rate uses 4 decimals.
            ceInvNumber.Text = Functions.MakeDouble(row["nInvNumber"]);
            txtCurrNumTotalHUF.Text = Functions.MakeDouble(row["nCurrNum"]);
            txtOldWH.Text = Functions.MakeDouble(row["nOldWH"]);
            oldWH = FinFunc.GetObjValDecimal(row["nWithHUFVat"], 0);
            txtWithHUFVat.Text = Functions.MakeDouble(row["nWithHUFVat"]);
            txtInvPayedVat.Text = Functions.MakeDouble(row["nInvVatPayed"]);
            txtAtvaltas.Text = Functions.MakeDouble(row["nArfolyamRate"], cnt_AmountDecimals);
            txtSpendCondition.Text = row["sSpendCondition"].ToString();
            cbShipTo.Checked = gf.GetBoolVal(row["bShipTo"]);
            // -1 when the stored address is empty.
            shipToAddressID = FinFunc.GetObjValInt(row["nShipToAddressID"], -1);
            chRoundOffThousands.Checked = gf.GetBoolVal(row["nRoundoffThousands"]);
            rbTypeFirst.Checked = gf.GetBoolVal(row["bExpenseLink"]);
        }

        /// <summary>
        /// Reads the stock items again (after one was added or changed) into the item combo, keeping
        /// the selected one.
        /// </summary>
        private void RefillItemCombo()
        {
            // The selected id is saved before the refill replaces the list, then set again by id.
            int selected = Functions.ComboSelValue(cbItem);
            Functions.FillMultiColumnCombo(cbItem, "StockID", "name",
                "SELECT id AS StockID, name FROM item WHERE DELETED = 0 ORDER BY name", false, true);
            Functions.SetComboValue(cbItem, selected);
        }

        /// <summary>
        /// Writes the line as it stands before a stock link is made, so the link dialog reads the
        /// current amounts.
        /// </summary>
        private void createModifyPurchLineWithDiff()
        {
            // Amounts are recalculated first (argument false), so the text boxes written below are
            // current.
            calcAmountsPurchInvoice(false);
            DbCommand update = DBUtils.CommandUpdate();
            update.CommandText = "UPDATE tblimacpurch SET nItemID = @nItemID, nQuantity = @nQuantity, nUnitPrice = @nUnitPrice, nAmountNet = @nAmountNet, nAmountVAT = @nAmountVAT WHERE nCpurchID = " + recID;
            update.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nItemID", Functions.ComboSelValue(cbxItem)));
            update.Parameters.Add(DBUtils.GetDBParamDecimal("@nQuantity", txtQuantity.Text));
            update.Parameters.Add(DBUtils.GetDBParamDecimal("@nUnitPrice", txtPrice.Text));
            update.Parameters.Add(DBUtils.GetDBParamDecimal("@nAmountNet", txtAmount1.Text));
            update.Parameters.Add(DBUtils.GetDBParamDecimal("@nAmountVAT", txtAmount2.Text));
            // The update runs and commits in its own short transaction, separate from any other
            // write.
            DBUtils.BeginTransaction();
            update.Transaction = DBUtils.dbTransaction;
            update.ExecuteNonQuery();
            DBUtils.Commit();
        }

        /// <summary>
        /// The panels follow the kind of line: the unit panel for unit lines, the quantity panel for
        /// stock lines.
        /// </summary>
        private void fillPanelsItermsVisibility()
        {
            // The quantity panel shows if any one of the three conditions holds. For example, a
            // plain line with tsBtnUseInMU checked still shows it.
            pnlQuantity.Visible = ShowUnitData || IsForStock || tsBtnUseInMU.Checked;
            // Same rule as in shLineMode_Purchase, kept here so both places agree.
            panUnit.Visible = (ShowUnitData || cbxAmortization.Checked) && !isSimpleLineForStock;
            pnlTotals.Visible = IsCurrency;
        }

        /// <summary>
        /// Another stock item chosen for a stock line: its units and its default unit are loaded,
        /// and the amounts are worked out again.
        /// </summary>
        private void changeDataForPurchaseLineWhenStockGroupChanged()
        {
            int itemID = Functions.ComboSelValue(cbxItem);
            // With no item selected (-1), the unit list and the amounts stay as they are.
            if (itemID == -1) return;
            TDataSetStruct units = Functions.GetUnitOfMeasureDSForOneItem(itemID);
            Functions.FillMultiColumnCombo(cbxUnit, "UnitOfMeasureID", "SigleName#UnitOfMeasureName", units.dataSet, false, false);
            // Recalculates with argument true once the new units are loaded.
            calcAmountsPurchInvoice(true);
        }

        /// <summary>
        /// The amortization's end date may not lie before its start date: it is then set to the
        /// start date.
        /// </summary>
        private void fCreditDateToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // -1 marks an empty date, and both dates must be set. For example, from 10 and to 5
            // turn into to 10; from 10 and to -1 change nothing.
            if (dtpDateFrom.Value != -1 && dtpDateTo.Value != -1 && dtpDateTo.Value < dtpDateFrom.Value)
                dtpDateTo.Value = dtpDateFrom.Value;
        }

        private void ima_dlgPurchaseLineEdit_Load(object sender, EventArgs e)
        {
            // Runs after Setup, so recID already holds the inserted or opened line.
            SetTitle(recID, -1);
            // Calls the stock-line handler once with null arguments, so its state applies when the
            // dialog opens.
            chbxIsStockLine_CheckedChanged(null, null);
        }

        /// <summary>The serials button is open only while the line has a quantity.</summary>
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            // A quantity text that yields 0, including the default 0, disables the serials button.
            tsbSerials.Enabled = FinFunc.GetObjValDouble(txtQuantity.Text, 0) != 0;
        }

        /// <summary>The invoice's currency lines show their currency fields.</summary>
        private void chkTypeOption1_CheckedChanged(object sender, EventArgs e)
        {
            pCurrency.Visible = chkTypeOption1.Checked;
        }

        /// <summary>Material included: the invoice it comes with can be chosen.</summary>
        private void chkTypeOption2_CheckedChanged(object sender, EventArgs e)
        {
            cmbInvoice_TS.Enabled = chkTypeOption2.Checked;
            // Clearing the selection keeps a previously chosen invoice from staying on a line
            // whose option is off.
            if (!cmbInvoice_TS.Enabled) cmbInvoice_TS.SelectedIndex = -1;
        }

        /// <summary>Labour included: the amounts are worked out again.</summary>
        private void chkTypeOption3_CheckedChanged(object sender, EventArgs e)
        {
            recalcAmounts_Changed(sender, e);
        }

        /// <summary>A work number chosen: the first date option's preset follows it.</summary>
        private void cbxWorkNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during Setup, which sets the preset itself after loading.
            if (IsFromSetup) return;
            c7774b00e60bcbcf9383abc2ba4845a71 = Functions.ComboSelValue(cbxWorkNumber);
        }

        private void lblWorkNumber_Click(object sender, EventArgs e)
        {
            cbxWorkNumber.Focus();
        }

        /// <summary>Adds a work number and selects it.</summary>
        private void btnWorkNumberAdd_Click(object sender, EventArgs e)
        {
            dlgWorkNumber dlg = new dlgWorkNumber();
            try
            {
                // Only a Setup result of FormMessage.OK shows the dialog; any other result shows
                // the insert error and nothing is selected.
                if (dlg.Setup(-1) == FormMessage.OK)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The list is read again first because the new work number is not yet in
                        // it, so selecting by id would find nothing.
                        Functions.FillMultiColumnCombo(cbxWorkNumber, "id", "text", "SELECT id, text FROM work_number WHERE DELETED = 0 ORDER BY text", false, true);
                        Functions.SetComboValue(cbxWorkNumber, dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            finally
            {
                // Disposed in finally, whether the dialog was shown, cancelled or failed.
                dlg.Dispose();
            }
        }

        /// <summary>The line's category (cost limit group) chosen: the spend place and work number it requires are asked for on saving.</summary>
        private void cbxCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped during Setup. Otherwise the cost-limit group takes the same id as the chosen
            // category.
            if (IsFromSetup) return;
            Functions.SetComboValue(cbxCostLimitGrp, Functions.ComboSelValue(cbxCategory));
        }

        private void btnCategoryAdd_Click(object sender, EventArgs e)
        {
            cbxCategory.Focus();
        }

        /// <summary>Opens the selected partner.</summary>
        private void btnPartnerView_Click(object sender, EventArgs e)
        {
            int partnerID = Functions.ComboSelValue(cbxPartner);
            // No partner selected (0 or -1) means nothing opens.
            if (partnerID <= 0) return;
            dlgPartner dlg = new dlgPartner();
            try
            {
                if (dlg.Setup(partnerID) == 0)
                    dlg.ShowDialog();
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>Adds a partner and selects it.</summary>
        private void btnPartnerAdd_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            try
            {
                // Short-circuit: the add dialog is shown only when its Setup returns 0. The list
                // is refilled only after an OK.
                if (dlg.Setup(-1) == 0 && dlg.ShowDialog() == DialogResult.OK)
                {
                    Functions.FillMultiColumnCombo(cbxPartner, "id", "name", Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                    Functions.SetComboValue(cbxPartner, dlg.recID);
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }
    }
}
