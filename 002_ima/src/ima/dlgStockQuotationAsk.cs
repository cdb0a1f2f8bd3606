/*
 * Edits one quotation-request record: a header with partner, address, payment terms and
 * references, and a grid of item lines. Setup loads lookup tables into ds_man and ds_unit, fills
 * the combos, shows the stored header and then the stored lines. It sets IsFromSetup meanwhile, so
 * change handlers skip their side effects. Lines are written to the database as soon as they are
 * added or deleted, while SaveRecord rewrites the header and every line. Making an order saves
 * first, then CreateOrder inserts an order from the stored quotation and opens it in
 * dlgStockOrder.
 */
using DatabaseUtils;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;
using ima.UserControls;

namespace ima
{
    public partial class dlgStockQuotationAsk : Repository.dlgBase
    {
        /// <summary>
        /// ds_man holds the item list behind every line's item combo, with a blank row of ID -1 at
        /// index 0 added by GetManual. ds_unit holds the full unit list, used only for lines that
        /// have no item yet; stored lines get the units of their own item.
        /// </summary>
        private TDataSetStruct ds_man, ds_unit;

        /// <summary>
        /// ID of the quotation record being edited, set by Setup. Saving, printing, deleting on
        /// close, the barcode and the line queries all use it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed on to SetTitle in the Load handler.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// True while Setup and FillGridData run; lkpPartner_SelectedIndexChanged returns early
        /// when it is set, so loaded values are not replaced by partner defaults.
        /// </summary>
        public bool IsFromSetup = false;
        /// <summary>
        /// Comment text edited through btnInvComment_Click; it is loaded from the record and
        /// written back only by SaveRecord.
        /// </summary>
        private string invComment = "";
        /// <summary>
        /// Set in Setup when the ID given is -1; btnOpenReport_Click uses it to decide whether a
        /// record that still has no number is deleted on close.
        /// </summary>
        private bool IsNewRec = false;
        /// <summary>
        /// Cell value captured by dgv_CellBeginEdit and compared in dgv_CellEndEdit, so
        /// recalculation runs only when the value changed.
        /// </summary>
        string prevVal = "";
        /// <summary>
        /// MadeOrder and orderID tell the caller that an order was created and confirmed from this
        /// dialog, and which one; both are set only in btnMakeOrder_Click.
        /// </summary>
        public bool MadeOrder = false;
        public int orderID = -1;

        public dlgStockQuotationAsk()
        {
            InitializeComponent();

            // The two labels are cleared so the designer text is not shown; DisplayInitialData
            // fills them from the record.
            lblExchange2.Text = "";
            lblRightToLeftName.Text = "";
        }

        #region Form routines.

        private void PrepareGrid()
        {
        }

        /// <summary>
        /// Translates the partner menu items and sets the window title from recID and copyID. Focus
        /// goes to the number box while it is empty and to the credit number otherwise. The barcode
        /// control is set up with the record ID that Setup stored.
        /// </summary>
        private void dlgQuotationAsk_Load(object sender, EventArgs e)
        {
            pMenuItemNewPartner.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[889]);
            pMenuItemLookupPartner.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[861]);
            SetTitle(recID, copyID);

            if (txtNoManual.tb.Text == "")
            {
                txtNoManual.tb.Focus();
            }
            else
                txtCreditNumber.Focus();

            ucBarCode1.Setup(SettingsFromDB.BarcodeType, recID, FormLanguage.FormTextOne[3468426]);
        }

        /// <summary>
        /// Loads everything the dialog shows and returns 0 on success or -1 on failure. Load uses
        /// recID and the number box filled here, so it belongs before the form is shown. A failed
        /// line query returns -1 without a rollback, while an exception is logged and followed by
        /// DBUtils.Rollback.
        /// </summary>
        public int Setup(int id)
        {
            IsFromSetup = true;
            recID = id;
            IsNewRec = (recID == -1);
            // The data sources must exist before FillGridData, because every added line builds its
            // item and unit combos from ds_man and ds_unit.
            PrepareDataSources();
            IsFromSetup = true;
            //Translations........
            foreach (DataGridViewColumn dc in dgv.Columns)
                dc.HeaderText = global::Utils.pLanguageClass.lngMain.TranslateOneValue(dc.HeaderText);
            dgv.WrapTitle = GV.gv.UserData.HeadersMultiline;
            PrepareGrid();
            //..............

            try
            {
                // The purchaser combo is filled before DisplayInitialData, so the stored purchaser
                // can be selected there.
                Functions.FillMultiColumnCombo(cmbxPurchaser, FormLanguage.FormTextOne[43006], FormLanguage.FormTextOne[3138], Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                Functions.FillMultiColumnCombo(cmbxPaymentModeAndTerms, FormLanguage.FormTextOne[2342636], FormLanguage.FormTextOne[2342659], FormLanguage.FormTextOne[3468431], false, true);
                // Binds the number box to the quotationask document type before DisplayInitialData
                // shows the stored number.
                txtNoManual.Setup(NoSeriesNew.DocType.quotationask);
                DisplayInitialData();
                if (!FillGridData())
                    return -1;
                IsFromSetup = false;
                return 0;
            }
            catch (Exception ex)
            {
                IsFromSetup = false;
                // Any exception ends here, including the ApplicationException that
                // DisplayInitialData throws on a failed query.
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3468665] + ex.Message);
                TBaseStruct res1 = DBUtils.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Reads the header row for recID and copies its columns into the controls. A non-zero
        /// query result throws, which Setup catches; the first row of the result is used.
        /// </summary>
        private void DisplayInitialData()
        {
            #region Select request to display data.

            TDataSetStruct item_data = new TDataSetStruct();
            item_data = DBUtils.GetDataSet(FormLanguage.FormTextOne[3468722] + GV.gv.IMA_MainDBName + FormLanguage.FormTextOne[3468924] + GV.gv.IMA_MainDBName + FormLanguage.FormTextOne[3469045] + recID, DBUtils.CustomCommandTimeOut_Lock);

            if (item_data.BasePackage.Result != 0)
                throw new ApplicationException(item_data.BasePackage.LogMessage);

            DataRow item = item_data.dataSet.Tables[0].Rows[0];
            #endregion

            // The employee combo's SQL is built with the stored employee value, which is selected
            // a few lines below.
            Functions.FillCombo(cmbxEmployee, FormLanguage.FormTextOne[2590], FormLanguage.FormTextOne[2605], gc.EmployeeComboSQL(item[FormLanguage.FormTextOne[3468121]], false), false, true);
            // The second argument is true only when both checked columns are null.
            txtNoManual.DisplayExistingNumber(item[FormLanguage.FormTextOne[1860654]].ToString(), item[FormLanguage.FormTextOne[3469199]] == DBNull.Value && item[FormLanguage.FormTextOne[3469226]] == DBNull.Value);
            txtRefNumber.Text = item[FormLanguage.FormTextOne[3469253]].ToString();
            txtCreditName.Text = item[FormLanguage.FormTextOne[3469290]].ToString();
            txtCreditNumber.Text = item[FormLanguage.FormTextOne[3469341]].ToString();
            // Selecting the purchaser fires lkpPartner_SelectedIndexChanged, which refills the
            // address combo; because IsFromSetup is true it leaves the reference and comment
            // fields alone. The address is selected only after this, so it is picked from the
            // refilled list.
            Functions.SetComboValue(cmbxPurchaser, item[FormLanguage.FormTextOne[3469388]]);
            Functions.SetComboValue(lkpAddress, item[FormLanguage.FormTextOne[3469423]]);
            Functions.SetComboValue(cmbxEmployee, item[FormLanguage.FormTextOne[3468121]]);
            int partner_id = Functions.ComboSelValue(cmbxPurchaser);
            GetManual();
            // The date is applied only when stored; otherwise dtp keeps the -1 set in the
            // designer.
            if (item[FormLanguage.FormTextOne[3469458]] != DBNull.Value)
                dtp.Value = (int)item[FormLanguage.FormTextOne[3469458]];
            invComment = item[FormLanguage.FormTextOne[3469493]].ToString();
            tbComment.Text = item[FormLanguage.FormTextOne[3469524]].ToString();
            txtYourReference.Text = item[FormLanguage.FormTextOne[3469557]].ToString();
            // An empty value shows a translated default text instead of a blank label.
            if (item[FormLanguage.FormTextOne[29075]].ToString() == "")
                lblExchange2.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[29094]);
            else
                lblExchange2.Text = item[FormLanguage.FormTextOne[29075]].ToString();
            // The right-to-left labels are shown only when this column has a value; the name label
            // then falls back to the same translated default when its own column is empty.
            if (item[FormLanguage.FormTextOne[3469596]] == DBNull.Value)
            {
                lblRightToLeftID.Visible = false;
                lblRightToLeftName.Visible = false;
            }
            else
            {
                lblRightToLeftID.Visible = true;
                lblRightToLeftName.Visible = true;
                if (item[FormLanguage.FormTextOne[2640322]].ToString() == "")
                    lblRightToLeftName.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[29094]);
                else
                    lblRightToLeftName.Text = item[FormLanguage.FormTextOne[2640322]].ToString();
            }

            Functions.SetComboValue(cmbxPaymentModeAndTerms, item[FormLanguage.FormTextOne[3469633]]);
        }

        /// <summary>
        /// When DelRecOnExit is set, the quotation record is deleted as the form closes. SaveRecord
        /// clears the flag after a successful save, and btnOpenReport_Click sets it again for a new
        /// record whose number is still empty.
        /// </summary>
        private void dlgQuotationAsk_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int exit_val = DatabaseUtils.DBUtils.DeleteRecord(FormLanguage.FormTextOne[1861407], FormLanguage.FormTextOne[3469674], recID, false, false, true);
            }
        }

        /// <summary>
        /// Runs when the purchaser changes, and is also called directly after the partner dialog
        /// closes. The address combo is always refilled with the partner's purchase addresses; the
        /// rest runs only outside loading.
        /// </summary>
        private void lkpPartner_SelectedIndexChanged(object sender, EventArgs e)
        {
            int partner_id = Functions.ComboSelValue(cmbxPurchaser);
            Contact.SetAddressCombo(lkpAddress, partner_id, true, !IsFromSetup, Contact.AddressType.purchase);

            if (IsFromSetup)
                return;

            // Reference and comment are cleared first, so no partner or a failed lookup leaves
            // them empty rather than holding the previous partner's values.
            txtYourReference.Text = "";
            tbComment.Text = "";
            if (partner_id != -1)
            {

                TDataSetStruct dataset = DBUtils.GetDataSet(FormLanguage.FormTextOne[3460687] + partner_id);
                if (dataset.BasePackage.Result == 0)
                {
                    DataRow row = dataset.dataSet.Tables[0].Rows[0];
                    txtYourReference.Text = row[FormLanguage.FormTextOne[3138]].ToString();
                    tbComment.Text = row[FormLanguage.FormTextOne[1207802]].ToString();

                    // When the first comment source column is empty, the second one is used.
                    if (tbComment.Text == "")
                        tbComment.Text = row[FormLanguage.FormTextOne[792518]].ToString();
                }
            }
        }

        /// <summary>
        /// OK closes the dialog only when SaveRecord succeeds; otherwise it stays open after the
        /// message SaveRecord or SaveFooter showed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveRecord(true, true))
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rewrites the header row of recID from the controls, then every grid line through
        /// SaveFooter. With isOkOption true the whole save runs in a transaction begun and
        /// committed here; with false it runs on whatever DBUtils.dbTransaction holds. Returns
        /// false after a message when no purchaser is chosen, a line fails or the update throws.
        /// </summary>
        private bool SaveRecord(bool updInv, bool isOkOption)
        {
            if (isOkOption)
            {
                TTransactionStruct trans = DBUtils.BeginTransaction();
            }

            // A purchaser ID below 1, such as -1 for no selection, stops the save before any
            // statement runs.
            if (Functions.ComboSelValue(cmbxPurchaser) < 1)
            {
                if (isOkOption)
                    DBUtils.Rollback();
                DialogResult tmpres = gf.pMessage(FormLanguage.FormTextOne[44285]);
                cmbxPurchaser.Focus();
                return false;
            }

            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();

            Contact.ReturnedAddress VExtA = Contact.GetAddress(Functions.ComboSelValue(lkpAddress));
            string vFooter = "";
            // Footer text comes from the chosen payment mode; with none selected, an empty footer
            // is stored.
            if (Functions.ComboSelValue(cmbxPaymentModeAndTerms) > 0)
            {
                vFooter = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(cmbxPaymentModeAndTerms));
            }
            cmd.CommandText = FormLanguage.FormTextOne[3469695] + recID.ToString();

            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471275], txtNoManual.tb.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32(FormLanguage.FormTextOne[3471298], cmbxPurchaser.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471335], txtYourReference.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471376], Contact.FormatAddress(VExtA, false)));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471409], vFooter));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3471448], Functions.ComboSelValue(cmbxPaymentModeAndTerms)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3471491], GV.gv.UserData.ID));
            cmd.Parameters.Add(DBUtils.GetDBParamDate(FormLanguage.FormTextOne[3471528], dtp.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471565], invComment));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471598], txtCreditNumber.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471647], txtCreditName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3471700], tbComment.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3471735], Functions.ComboSelValue(cmbxEmployee)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3471790], Functions.ComboSelValue(lkpAddress)));

            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                
                // Each line is saved in the same transaction as the header. The first failing line
                // triggers a rollback and ends the save, so a partial save is not committed.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!SaveFooter(row))
                    {
                        TBaseStruct resRol = DBUtils.Rollback();
                        return false;
                    }
                }
                if (isOkOption)
                    DBUtils.Commit();

                // A successful save means the record must survive closing, so the delete-on-close
                // flag is cleared.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception e)
            {
                if (isOkOption)
                {
                    TBaseStruct resRol = DBUtils.Rollback();
                }
                // On a duplicate error, focus moves to the purchaser combo before the general
                // message is shown.
                if (Functions.IsDuplicate(e.Message))
                {

                    cmbxPurchaser.Focus();
                }
                #region log & msg
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3471827] + e.Message);
                DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                #endregion
                return false;
            }
        }

        /// <summary>
        /// Hooked in the designer to the new-line button and the F5 menu item. It adds an empty
        /// line, which is inserted into the database at once.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            AddRowFilledWithValues(null);
        }

        /// <summary>
        /// Loads the stored lines of recID into the grid and returns false, after logging, when the
        /// query fails. IsFromSetup is true meanwhile. Each row goes through
        /// AddRowFilledWithValues, which writes nothing to the database for stored rows.
        /// </summary>
        private bool FillGridData()
        {
            IsFromSetup = true;
            dgv.Invalidate();
            string strSQL = FormLanguage.FormTextOne[3471890] + recID + FormLanguage.FormTextOne[3472017];

            TDataSetStruct dataSetItems = DBUtils.GetDataSet(strSQL);

            if (dataSetItems.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3472050] + dataSetItems.BasePackage.LogMessage);
                return false;
            }

            // Names the ID column for the grid; dgv_CellClick deletes a line by dgv.CurrentID.
            dgv.IDFieldName = FormLanguage.FormTextOne[3472125];

            foreach (DataRow row in dataSetItems.dataSet.Tables[0].Rows)
            {
                AddRowFilledWithValues(row);
            }

            IsFromSetup = false;
            return true;
        }

        /// <summary>
        /// Appends one grid line. Given a stored DataRow, it copies ID, text, amount, item, unit
        /// and base amount from it. Given null, it first inserts a line row in the database to get
        /// an ID, fills blank cells, saves the line in its own transaction and moves the cursor to
        /// the item cell.
        /// </summary>
        private void AddRowFilledWithValues(DataRow row)
        {
            int new_id;
            DataGridViewRow newRov;

            // A new line needs a real ID before any cell is filled, because SaveFooter updates the
            // line by that ID.
            if (row == null)
                GetNewIDNumber(out new_id);
            else
                new_id = Convert.ToInt32(row[FormLanguage.FormTextOne[3472125]]);
            newRov = null;
            dgv.Rows.Add();
            newRov = dgv.Rows[dgv.Rows.Count - 1];

            newRov.Cells[FormLanguage.FormTextOne[3472125]].Value = new_id;
            if (row == null)
                Functions.AddTextColumnValue(newRov.Cells[FormLanguage.FormTextOne[3472138]], "", TEditType.etText, false, 255);
            else
                Functions.AddTextColumnValue(newRov.Cells[FormLanguage.FormTextOne[3472138]], row[FormLanguage.FormTextOne[3472138]], TEditType.etText, false, 255);
            if (row == null)
                Functions.AddTextColumnValue(newRov.Cells[FormLanguage.FormTextOne[3472155]], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(newRov.Cells[FormLanguage.FormTextOne[3472155]], row[FormLanguage.FormTextOne[3472155]], TEditType.etFloat, false, 50);

            string[] colNames = { FormLanguage.FormTextOne[1283112], FormLanguage.FormTextOne[3472180] };

            if (row == null)
            {
                // A new line selects -1, the blank row GetManual puts at the top of ds_man.
                newRov.Cells[FormLanguage.FormTextOne[3472215]].Value = new pMulticolumnComboCellValue(ds_man.dataSet.Tables[0], -1, FormLanguage.FormTextOne[1249825], FormLanguage.FormTextOne[1283112], colNames,
                    pMulticolumnComboCellValue.enDisplayTextType.code);
            }
            else
            {
                // The item name cell is filled only when an item is stored.
                if (row[FormLanguage.FormTextOne[3472215]] != DBNull.Value)
                    newRov.Cells[FormLanguage.FormTextOne[1983569]].Value = TextLookup.GetItemText(FormLanguage.FormTextOne[1244680], Convert.ToInt32(row[FormLanguage.FormTextOne[3472215]]));

                newRov.Cells[FormLanguage.FormTextOne[3472215]].Value = new pMulticolumnComboCellValue(ds_man.dataSet.Tables[0], row[FormLanguage.FormTextOne[3472215]],
                    FormLanguage.FormTextOne[1249825], FormLanguage.FormTextOne[1283112], colNames, pMulticolumnComboCellValue.enDisplayTextType.code);
            }
            string[] colNames1 = { FormLanguage.FormTextOne[2048226], FormLanguage.FormTextOne[1283933] };

            // Without an item, the unit combo offers the full ds_unit list; a stored line offers
            // only the units of its own item.
            if (row == null)
            {
                newRov.Cells[FormLanguage.FormTextOne[3472236]].Value = new pMulticolumnComboCellValue(ds_unit.dataSet.Tables[0], -1, FormLanguage.FormTextOne[1283922], FormLanguage.FormTextOne[2048226], colNames1,
                    pMulticolumnComboCellValue.enDisplayTextType.code);
            }
            else
            {
                DataGridViewCell cmbIODesc = newRov.Cells[FormLanguage.FormTextOne[3472236]];
                // Units are queried per line, so each stored row costs one extra query.
                TDataSetStruct ds_current_unit = Functions.GetUnitOfMeasureDSForOneItem(row[FormLanguage.FormTextOne[3472215]]);

                cmbIODesc.Value = new pMulticolumnComboCellValue(ds_current_unit.dataSet.Tables[0], row[FormLanguage.FormTextOne[3472236]], FormLanguage.FormTextOne[1283922],
                    FormLanguage.FormTextOne[2048226], colNames1, pMulticolumnComboCellValue.enDisplayTextType.code);
            }
            if (row != null)
            {
                // The base amount is copied as stored, not recalculated.
                newRov.Cells[FormLanguage.FormTextOne[3472271]].Value = row[FormLanguage.FormTextOne[3472271]];
            }

            dgv.Focus();
            dgv.Focus();
            // A new line is saved at once with its blank values, so it exists in the database even
            // if the dialog is later closed without OK.
            if (row == null)
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                SaveFooter(newRov);
                TBaseStruct tbs = DBUtils.Commit();
                dgv.Locate(newRov.Index, FormLanguage.FormTextOne[3472215]);
            }
        }

        /// <summary>
        /// Inserts an empty line row for recID in its own transaction and returns its primary key
        /// through NewID. It commits before AddRowFilledWithValues begins the next transaction for
        /// SaveFooter.
        /// </summary>
        private void GetNewIDNumber(out int NewID)
        {
            TTransactionStruct TS = DBUtils.BeginTransaction();
            DbCommand cmd = null;
            cmd = DBUtils.CommandInsert();
            cmd.CommandText = FormLanguage.FormTextOne[3472300];
            cmd.Parameters.Add(DBUtils.GetDBParamInt32(FormLanguage.FormTextOne[3472446], recID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
            NewID = DBUtils.ReturnPK(FormLanguage.FormTextOne[3472473], FormLanguage.FormTextOne[3472125]);
            TBaseStruct tbs = DBUtils.Commit();
        }

        /// <summary>
        /// Updates the stored line whose ID is in the row's ID cell, setting the header ID, unit,
        /// item, text, amount and a derived base amount. It runs on whatever DBUtils.dbTransaction
        /// holds. Errors are logged and shown and false is returned; the caller decides on
        /// rollback.
        /// </summary>
        private bool SaveFooter(DataGridViewRow DGVRow)
        {

            try
            {
                DbCommand cmd = DBUtils.CommandUpdate();
                string strSQL = FormLanguage.FormTextOne[3472518] + DGVRow.Cells[FormLanguage.FormTextOne[3472125]].Value.ToString();
                cmd.CommandText = strSQL;

                cmd.Parameters.Add(DBUtils.GetDBParamInt32(FormLanguage.FormTextOne[3472446], recID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(FormLanguage.FormTextOne[3473102], (pMulticolumnComboCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472236]].Value));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(FormLanguage.FormTextOne[3473139], (pMulticolumnComboCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472215]].Value));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3473162], (pTextBoxCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472138]].Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal(FormLanguage.FormTextOne[3473181], (pTextBoxCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472155]].Value));

                // Base amount = amount × unit factor + unit addend, both read from the selected
                // unit's row. Example: amount 3 with factor 12 and addend 2 gives 3 × 12 + 2 = 38.
                decimal amount = FinFunc.GetObjValDecimal(((pTextBoxCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472155]].Value).Text, 0);
                decimal vConv = FinFunc.GetObjValDecimal(Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472236]].Value, FormLanguage.FormTextOne[2346304], FormLanguage.FormTextOne[1283922]), 1);
                decimal vQtyLT = FinFunc.GetObjValDecimal(Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472236]].Value, FormLanguage.FormTextOne[2673749], FormLanguage.FormTextOne[1283922]), 0);
                amount = amount * vConv + vQtyLT;
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal(FormLanguage.FormTextOne[3473208], amount));
                cmd.Transaction = DBUtils.dbTransaction;
                int dod = cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3473239] + e.Message);
                DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Opens an empty partner dialog preset to the vendor type. After it closes, the purchaser
        /// combo is refilled and set to the dialog's recID, so a partner just created is selected.
        /// SyncGrid is false while the dialog is open and is restored in finally.
        /// </summary>
        private void btnExtendedEmployee_Click(object sender, EventArgs e)
        {
            dlgPartner frm = new dlgPartner();

            try
            {
                #region Setup
                SyncGrid = false;
                int resSetup = frm.Setup(-1);
                if (resSetup == 0)
                {
                    frm.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
                    frm.ShowDialog();
                    Functions.FillMultiColumnCombo(cmbxPurchaser, FormLanguage.FormTextOne[43006], FormLanguage.FormTextOne[190220],
                        Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                    cmbxPurchaser.SelectedValue = frm.recID;
                }
                else if (resSetup == -2)
                {
                    DialogResult dlgL = gf.pMessage(FormLanguage.FormTextOne[45542], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else if (resSetup == -1)
                    Functions.ShowInsertError();
                #endregion
            }
            catch (Exception ex)
            {
                DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3473308] + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// Edits invComment in a modal text dialog. The new text is kept only on OK and reaches the
        /// database with the next SaveRecord.
        /// </summary>
        private void btnInvComment_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceComment frm = new dlgPurchaseInvoiceComment();
            frm.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[3474441]);
            frm.lblComment.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[3474441]);
            frm.tb.Text = invComment;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                invComment = frm.tb.Text;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Shows the footer text of the selected payment mode in a dialog. Nothing happens when no
        /// mode is selected, and the dialog's result is not used.
        /// </summary>
        private void btnViewFooter_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cmbxPaymentModeAndTerms) > 0)
            {
                dlgInvoiceFooterText frm = new dlgInvoiceFooterText();
                frm.IsFromQuotationAsk = true;
                frm.tb.Text = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(cmbxPaymentModeAndTerms));
                DialogResult res = frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Saves the quotation, creates an order from the saved data and opens it. The new order is
        /// locked while its dialog is open and unlocked in finally, and SyncGrid is off for the
        /// same span. Only OK from the order dialog sets MadeOrder, stores orderID and closes this
        /// dialog with OK.
        /// </summary>
        private void btnMakeOrder_Click(object sender, EventArgs e)
        {
            // Saving comes first because CreateOrder reads the quotation back from the database,
            // not from the controls.
            if (!SaveRecord(true, true))
                return;

            dlgStockOrder frm = new dlgStockOrder();
            try
            {
                SyncGrid = false;
                int newOrderID = CreateOrder(recID);
                if (newOrderID == -1)
                    return;
                bool lockRes = Locking.LockRecord(FormLanguage.FormTextOne[1861210], newOrderID);
                int resSetup = frm.Setup(newOrderID);
                if (resSetup == 0)
                {
                    // Sets the order dialog's DelRecOnExit flag, the same flag this dialog uses to
                    // delete its own record on close.
                    frm.DelRecOnExit = true;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        MadeOrder = true;
                        orderID = frm.recID;
                        DialogResult = DialogResult.OK;
                    }
                }
                else if (resSetup == -2)
                {
                    DialogResult dlgL = gf.pMessage(FormLanguage.FormTextOne[45542], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3474486] + ex.Message);
            }
            finally
            {
                bool unlockRes = Locking.UnlockOwnRecord(FormLanguage.FormTextOne[1861210], frm.recID);
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// Creates an order from the stored quotation in one transaction and returns its ID, or -1
        /// when the user cancels or an error occurs. The user picks a date, which defaults to the
        /// server date. When numbering is automatic, the next number is shown and must be
        /// confirmed.
        /// </summary>
        private int CreateOrder(int quotationID)
        {
            try
            {
                DbCommand cmd = null;
                TTransactionStruct ts = DBUtils.BeginTransaction();
                dlgGetOneDate frmDate = new dlgGetOneDate();
                frmDate.lbl.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[66122]);
                frmDate.dtp.Value = GV.gv.ServerDate.date_int;
                DialogResult dateRes = frmDate.ShowDialog();
                if (frmDate.DialogResult != DialogResult.OK)
                {
                    frmDate.Dispose();
                    DBUtils.Rollback();
                    return -1;
                }

                // Only the year of the chosen date is used; the order's date parameter below is
                // the server date.
                NoSeriesNew.StructNoSeries nextNr = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.order, gf.IntToDate(frmDate.dtp.Value).Year, false, -2);
                frmDate.Dispose();
                if (!nextNr.isManual)
                {
                    if (gf.pMessage(global::Utils.pLanguageClass.lngMain.TranslateOneValue(FormLanguage.FormTextOne[66201]) + Environment.NewLine + Environment.NewLine + nextNr.NextNrStr,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    {
                        DBUtils.Rollback();
                        return -1;
                    }
                }

                cmd = DBUtils.CommandInsert();
                cmd.Transaction = DBUtils.dbTransaction;
                // Header values come from the stored quotation, so unsaved edits in the controls
                // are not carried over.
                string strSQL = FormLanguage.FormTextOne[3474557] + quotationID.ToString();
                TDataSetStruct quotationData = DBUtils.GetDataSet(strSQL);
                if (quotationData.BasePackage.Result != 0)
                    throw new ApplicationException(quotationData.BasePackage.LogMessage);
                DataRow quotation = quotationData.dataSet.Tables[0].Rows[0];

                cmd.CommandText = FormLanguage.FormTextOne[3474660];
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3463530], nextNr.NextNrStr));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3478658], nextNr.NSY_ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3478677], quotationID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3463543], quotation[FormLanguage.FormTextOne[3469388]]));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3463605], quotation[FormLanguage.FormTextOne[3469557]]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3463876], quotation[FormLanguage.FormTextOne[3469423]]));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3463636], quotation[FormLanguage.FormTextOne[3478694]]));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3463775], quotation[FormLanguage.FormTextOne[3469493]]));
                cmd.Parameters.Add(DBUtils.GetDBParamDate(FormLanguage.FormTextOne[3463748], GV.gv.ServerDate.date_int));
                cmd.Parameters.Add(DBUtils.GetDBParamDate(FormLanguage.FormTextOne[3478725], DBNull.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(FormLanguage.FormTextOne[3478754], false));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3478791], DBNull.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3463688], DBNull.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamString(FormLanguage.FormTextOne[3463659], DBNull.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3463721], GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(FormLanguage.FormTextOne[3463831], quotation[FormLanguage.FormTextOne[3468121]]));
                cmd.ExecuteNonQuery();
                // The new order's primary key is needed by the two statements that follow.
                int newID = DBUtils.ReturnPK(FormLanguage.FormTextOne[1861210], FormLanguage.FormTextOne[3460676]);

                cmd.Parameters.Clear();
                // This second statement is built from the new order ID and the quotation ID. It
                // runs on the same command with its parameters cleared.
                cmd.CommandText = FormLanguage.FormTextOne[3478830] + newID.ToString() + FormLanguage.FormTextOne[3479670] + quotationID.ToString();
                cmd.ExecuteNonQuery();

                cmd = DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                cmd.Transaction = DBUtils.dbTransaction;
                // Updates the quotation with the current user's ID, inside the same transaction.
                cmd.CommandText = FormLanguage.FormTextOne[3480346] + GV.gv.UserData.ID + FormLanguage.FormTextOne[3480453] + quotationID;
                cmd.ExecuteNonQuery();

                // The number series is advanced only when GetNextNr returned a series year ID, and
                // this happens before the commit.
                if (nextNr.NSY_ID > 0)
                {
                    bool updRes = NoSeriesNew.UpdateOneNoSeriesYear(nextNr.NSY_ID, nextNr.NextNr);
                }
                DBUtils.Commit();
                return newID;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                // An error whose message equals one particular text is rolled back silently; any
                // other is shown and logged.
                if (ex.Message != FormLanguage.FormTextOne[2027274])
                {
                    DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3480542] + ex.Message);
                }
                return -1;
            }
        }

        #endregion

        #region Event routines.

        /// <summary>
        /// Bound to the partner drop-down's opening event. The lookup item is enabled only when a
        /// purchaser with an ID above 0 is selected.
        /// </summary>
        private void cmbxPurchaser_EnabledChanged(object sender, EventArgs e)
        {
            int id_cmpcust = Functions.ComboSelValue(cmbxPurchaser);
            pMenuItemLookupPartner.Enabled = (id_cmpcust > 0);
        }


        /// <summary>
        /// Opens the selected purchaser in the partner dialog unless its record is already locked,
        /// in which case nothing is shown. After the dialog closes, lkpPartner_SelectedIndexChanged
        /// is rerun, so the address list and the reference and comment fields reflect any edits.
        /// </summary>
        private void btnLookupPurchaser_Click(object sender, EventArgs e)
        {
            int id_cmpcust = Functions.ComboSelValue(cmbxPurchaser);
            if (id_cmpcust <= 0)
                return;
            dlgPartner frm = new dlgPartner();
            try
            {
                #region Setup
                if (!Locking.IsRecordLocked(FormLanguage.FormTextOne[13028], id_cmpcust))
                {
                    bool lockRes = Locking.LockRecord(FormLanguage.FormTextOne[13028], id_cmpcust);
                    int resSetup = frm.Setup(id_cmpcust);
                    if (resSetup == 0)
                    {
                        frm.ShowDialog();
                        lkpPartner_SelectedIndexChanged(null, null);
                    }
                    else if (resSetup == -2)
                    {
                        DialogResult dlgL = gf.pMessage(FormLanguage.FormTextOne[45542], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    }
                    else
                        Functions.ShowInsertError();
                }
                #endregion
            }
            catch (Exception ex)
            {
                DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3473393] + ex.Message);
            }
            finally
            {
                bool unlockRes = Locking.UnlockOwnRecord(FormLanguage.FormTextOne[13028], id_cmpcust);
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// Prints the quotation after a successful save, passing the modifier keys held at click
        /// time. The number box is then disabled. A new record whose number is still empty is
        /// flagged again for deletion on close, undoing the clear done by SaveRecord.
        /// </summary>
        private void btnOpenReport_Click(object sender, EventArgs e)
        {
            if (!SaveRecord(true, true))
                return;

            txtNoManual.tb.Enabled = false;

            if (txtNoManual.tb.Text.Length == 0 && IsNewRec)
                DelRecOnExit = true;
            PrintReports.PrintQuotationAsk(recID, Control.ModifierKeys);

        }

        /// <summary>
        /// These three handlers swap the delete column's image: pressed on mouse down, hot on
        /// enter, normal on leave. Header-row events, with row index -1, are ignored.
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3473480]].Index)
                (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell).Value = new Bitmap(global::ima.Properties.Resources.formClose_clicked);
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3473480]].Index)
                (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell).Value = new Bitmap(global::ima.Properties.Resources.formClose_hot);
        }

        private void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3473480]].Index)
                (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell).Value = new Bitmap(global::ima.Properties.Resources.formClose_reg);
        }

        /// <summary>
        /// Handles clicks on the two image columns. The delete column asks for confirmation,
        /// deletes the line by dgv.CurrentID in its own transaction and removes the grid row only
        /// after the commit. The new-item column lets the user pick a template, create an item and
        /// put it on the clicked line.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            DataGridViewRow curRow = dgv.Rows[e.RowIndex];

            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3473480]].Index)
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    return;
                try
                {
                    TTransactionStruct ts = DBUtils.BeginTransaction();
                    TBaseStruct res = DBUtils.RunOneSQL(FormLanguage.FormTextOne[3474131] + dgv.CurrentID, false, false);
                    if (res.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3474232] + res.LogMessage);
                        gf.pMessage(FormLanguage.FormTextOne[239848], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        DBUtils.Rollback();
                        return;
                    }
                    TBaseStruct tbs = DBUtils.Commit();
                    dgv.Rows.RemoveAt(e.RowIndex);
                }
                catch
                {
                    TBaseStruct resRol = DBUtils.Rollback();
                }
            }

            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3474333]].Index)
            {
                dlgItemNew frm = new dlgItemNew();
                try
                {
                    SyncGrid = false;
                    int templateID = -1;
                    dlgSelectTemplate frmTemplate = new dlgSelectTemplate();
                    int resTemplate = frmTemplate.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
                    // Cancelling template selection ends here; the finally block still resets
                    // SyncGrid and disposes frm.
                    if (frmTemplate.ShowDialog() == DialogResult.OK)
                        templateID = frmTemplate.TemplateID;
                    else
                        return;

                    int resSetup = frm.Setup(-1, templateID, GV.gv.UserData.UseItemGroups, -1);
                    if (resSetup == 0)
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // The item list is reloaded so that it contains the new item.
                            GetManual();
                            string[] colNames = { FormLanguage.FormTextOne[1283112], FormLanguage.FormTextOne[3472180] };
                            curRow.Cells[FormLanguage.FormTextOne[3472215]].Value = new pMulticolumnComboCellValue(ds_man.dataSet.Tables[0], frm.recID, FormLanguage.FormTextOne[1249825], FormLanguage.FormTextOne[1283112], colNames,
                                pMulticolumnComboCellValue.enDisplayTextType.code);
                            fillItemNameAndOrMeasureComboWhenEndEdit(curRow);

                            // The other lines still point at the previous ds_man table, so their
                            // item cells are rebuilt on the new one, keeping each selected value.
                            foreach (DataGridViewRow row in dgv.Rows)
                            {
                                if (row.Index != e.RowIndex)
                                {
                                    row.Cells[FormLanguage.FormTextOne[3472215]].Value = new pMulticolumnComboCellValue(ds_man.dataSet.Tables[0],
                                        (row.Cells[FormLanguage.FormTextOne[3472215]].Value as pMulticolumnComboCellValue).SelectedValue,
                                        FormLanguage.FormTextOne[1249825], FormLanguage.FormTextOne[1283112], colNames, pMulticolumnComboCellValue.enDisplayTextType.code);
                                }
                            }
                        }
                    }
                    else if (resSetup == -1)
                        Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    DialogResult dlg01 = gf.pMessage(FormLanguage.FormTextOne[29220], MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA(FormLanguage.FormTextOne[3474354] + ex.Message);
                }
                finally
                {
                    SyncGrid = true;
                    frm.Dispose();
                }
            }
        }

        #endregion
        #region Grid routines.
        /// <summary>
        /// Loads both lookup tables that Setup needs before any line is added.
        /// </summary>
        private void PrepareDataSources()
        {
            GetManual();
            ds_unit = Functions.GetUnitOfMeasureDS();
        }
        /// <summary>
        /// Reloads ds_man for the user's language and fills one column of each row with the item's
        /// text from TextLookup. It then inserts a blank row with ID -1 at index 0, so a line can
        /// show no item. Any exception during this step is caught and ignored.
        /// </summary>
        private void GetManual()
        {
            ds_man = DBUtils.GetDataSet(string.Format(FormLanguage.FormTextOne[3473499], GV.gv.UserData.LanguageID));
            try
            {
                foreach (DataRow row in ds_man.dataSet.Tables[0].Rows)
                {
                    row[FormLanguage.FormTextOne[3472180]] = TextLookup.GetItemText(FormLanguage.FormTextOne[1244680], Convert.ToInt32(row[FormLanguage.FormTextOne[1249825]]));
                }

                DataRow workRow = ds_man.dataSet.Tables[0].NewRow();
                workRow[FormLanguage.FormTextOne[1249825]] = -1;
                workRow[FormLanguage.FormTextOne[3472180]] = "";
                workRow[FormLanguage.FormTextOne[1283112]] = "";
                ds_man.dataSet.Tables[0].Rows.InsertAt(workRow, 0);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Copies the value of the item, amount or text cell into prevVal before editing. For the
        /// text column, the cell value's ToString is stored rather than its Text.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3472215]].Index)
                prevVal = ((dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue).ToString();
            else if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3472155]].Index)
                prevVal = ((dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text).ToString();
            else if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3472138]].Index)
                prevVal = (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).ToString();
        }

        /// <summary>
        /// A changed item refreshes the line's text, name and unit combo. A changed amount
        /// recalculates the base amount cell as amount × unit factor; for example, amount 2.5 with
        /// factor 4 gives 10. Unlike SaveFooter, no unit addend is added here.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            DataGridViewRow DGVRow = dgv.Rows[e.RowIndex];

            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3472215]].Index)
            {
                if ((DGVRow.Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue.ToString() != prevVal)
                {
                    fillItemNameAndOrMeasureComboWhenEndEdit(DGVRow);
                }
            }
            if (e.ColumnIndex == dgv.Columns[FormLanguage.FormTextOne[3472155]].Index)
            {

                if ((DGVRow.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != prevVal)
                {
                    decimal vAmount = FinFunc.GetObjValDecimal((DGVRow.Cells[FormLanguage.FormTextOne[3472155]].Value as pTextBoxCellValue).Text, 0);
                    decimal vConv = FinFunc.GetObjValDecimal(Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)DGVRow.Cells[FormLanguage.FormTextOne[3472236]].Value, FormLanguage.FormTextOne[2346304], FormLanguage.FormTextOne[1283922]), 1);
                    vAmount = vAmount * vConv;
                    DGVRow.Cells[FormLanguage.FormTextOne[3472271]].Value = vAmount;
                }
            }
        }
        /// <summary>
        /// Fills a line from its selected item: the text comes from the item's code column, then
        /// the item name is set. The unit combo is limited to the item's units, with the item's
        /// default unit selected. An item ID that is missing, unreadable or -1 leaves the row
        /// unchanged.
        /// </summary>
        private void fillItemNameAndOrMeasureComboWhenEndEdit(DataGridViewRow curRow)
        {
            int val = -1;
            try
            {
                val = Convert.ToInt32((curRow.Cells[FormLanguage.FormTextOne[3472215]].Value as pMulticolumnComboCellValue).SelectedValue);
            }
            catch { }
            if (val == -1)
                return;

            Functions.AddTextColumnValue(curRow.Cells[FormLanguage.FormTextOne[3472138]], Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)curRow.Cells[FormLanguage.FormTextOne[3472215]].Value,
                FormLanguage.FormTextOne[1283112], FormLanguage.FormTextOne[1249825]), TEditType.etText, true, 100);
            if (val != -1)
                curRow.Cells[FormLanguage.FormTextOne[1983569]].Value = TextLookup.GetItemText(FormLanguage.FormTextOne[1244680], val);

            int multy = FinFunc.GetObjValInt(Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)curRow.Cells[FormLanguage.FormTextOne[3472215]].Value,
                FormLanguage.FormTextOne[2346352], FormLanguage.FormTextOne[1249825]), -1);

            DataGridViewCell cmbIODesc = curRow.Cells[FormLanguage.FormTextOne[3472236]];
            TDataSetStruct ds_current_unit = Functions.GetUnitOfMeasureDSForOneItem(val);
            curRow.Cells[FormLanguage.FormTextOne[3472236]].Value = new pMulticolumnComboCellValue(ds_current_unit.dataSet.Tables[0], multy, FormLanguage.FormTextOne[1283922],
                FormLanguage.FormTextOne[2048226], new string[] { FormLanguage.FormTextOne[2048226], FormLanguage.FormTextOne[1283933] },
                pMulticolumnComboCellValue.enDisplayTextType.code);

        }

        /// <summary>
        /// Locks or unlocks the item, unit and amount cells of one line. Locking also resets item
        /// and unit to -1; the item combo then shows names rather than codes, and the unit combo
        /// uses the full ds_unit list.
        /// </summary>
        private void SetReadOnly(bool aFlag, DataGridViewRow dgvr)
        {
            dgvr.Cells[FormLanguage.FormTextOne[3472215]].ReadOnly = aFlag;//Item
            dgvr.Cells[FormLanguage.FormTextOne[3472236]].ReadOnly = aFlag;//measure
            dgvr.Cells[FormLanguage.FormTextOne[3472155]].ReadOnly = aFlag; //Amount
            if (aFlag)//Set ItemName and Measure combo to blank
            {
                string[] colNames = { FormLanguage.FormTextOne[1283112], FormLanguage.FormTextOne[3472180] };
                dgvr.Cells[FormLanguage.FormTextOne[3472215]].Value = new pMulticolumnComboCellValue(ds_man.dataSet.Tables[0], -1, FormLanguage.FormTextOne[1249825], FormLanguage.FormTextOne[1283112], colNames,
                    pMulticolumnComboCellValue.enDisplayTextType.name);

                colNames = new string[] { FormLanguage.FormTextOne[2048226], FormLanguage.FormTextOne[1283933] };
                dgvr.Cells[FormLanguage.FormTextOne[3472236]].Value = new pMulticolumnComboCellValue(ds_unit.dataSet.Tables[0], -1, FormLanguage.FormTextOne[1283922], FormLanguage.FormTextOne[2048226], colNames,
                    pMulticolumnComboCellValue.enDisplayTextType.code);
            }
        }

        #endregion
    }
}
