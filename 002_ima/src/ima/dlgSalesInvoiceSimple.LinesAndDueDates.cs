using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The members that the other pieces call and no piece held: the lines of the invoice
    /// (gen_salesheaderitems, by SalesHeader_ID) with their totals and prices, the due dates
    /// after the pay terms, and the handlers the pieces call directly.
    /// </summary>
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        private const string LinesTable = "gen_salesheaderitems";
        private const string LineIDField = "SalesHeaderItem_ID";

        /// <summary>
        /// The dialog's lock of the invoice being finalized (btnInvoice_Click).
        /// </summary>
        private DocLocking DocLocking
        {
            get { return new DocLocking(recID); }
        }

        /// <summary>
        /// Puts the form in its starting state before Setup fills it.
        /// </summary>
        private void PrepareForm()
        {
            ResetCalculatedLabels();
            isChanged = false;
        }

        /// <summary>
        /// Loads the invoice's lines into the lines grid and stands on the line locateID (-1: the
        /// first). False when the lines cannot be read.
        /// </summary>
        private bool RefreshLines(int locateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + LinesTable + " WHERE SalesHeader_ID = @SalesHeader_ID ORDER BY " + LineIDField,
                new MySqlParameter[] { new MySqlParameter("@SalesHeader_ID", recID) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error loading the sales invoice lines: " + ds.BasePackage.LogMessage);
                return false;
            }
            grdLines.Setup(ds.dataSet, LineIDField, GV.gv.UserData.HeadersMultiline);
            if (locateID != -1)
                grdLines.Locate(LineIDField, locateID);
            return true;
        }

        /// <summary>
        /// Reloads the lines (standing on locateID) and the totals.
        /// </summary>
        private bool RefreshData(int locateID)
        {
            bool ok = RefreshLines(locateID);
            RefreshTotals();
            return ok;
        }

        /// <summary>
        /// Reloads the record after its lines or ledger rows were rebuilt, standing on the line id.
        /// </summary>
        private bool NewEditRecord(int id)
        {
            return RefreshData(id);
        }

        /// <summary>
        /// Reloads the invoice's data after lines were added to it.
        /// </summary>
        private bool LoadData(int locateID)
        {
            return RefreshData(locateID);
        }

        /// <summary>
        /// Brings the lines shown in line with the lines just transferred from the delivery
        /// letters.
        /// </summary>
        private bool Sync_serviceForDetail(int locateID)
        {
            return RefreshData(locateID);
        }

        /// <summary>
        /// Reloads the lines table after its amounts were converted and stands on the same line.
        /// </summary>
        private bool SqlReloadAndLocate_SAITable_reset(int locateID)
        {
            return RefreshLines(locateID);
        }

        /// <summary>
        /// Sums the invoice's lines: net, VAT and gross, in the invoice currency.
        /// </summary>
        private static decimal[] GetLineTotals(int salesHeaderID)
        {
            decimal[] totals = new decimal[] { 0m, 0m, 0m };
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT SUM(Amount) AS Amount, SUM(VATAmount) AS VATAmount, SUM(AmountInclVAT) AS AmountInclVAT FROM " + LinesTable + " WHERE SalesHeader_ID = @SalesHeader_ID",
                new MySqlParameter[] { new MySqlParameter("@SalesHeader_ID", salesHeaderID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return totals;
            DataRow row = ds.dataSet.Tables[0].Rows[0];
            totals[0] = FinFunc.GetObjValDecimal(row["Amount"], 0m, false);
            totals[1] = FinFunc.GetObjValDecimal(row["VATAmount"], 0m, false);
            totals[2] = FinFunc.GetObjValDecimal(row["AmountInclVAT"], 0m, false);
            return totals;
        }

        /// <summary>
        /// Shows the invoice's totals (net, VAT, gross) with the invoice currency, the main
        /// currency when none is chosen.
        /// </summary>
        private void RefreshTotals()
        {
            decimal[] totals = GetLineTotals(recID);
            string currency = GV.gv.MainCurrency;
            if (Functions.ComboSelValue(cbxCurrency) > 0) currency = cbxCurrency.Text;
            lTotalNet.Text = Functions.MakeDouble(totals[0]) + " " + currency;
            lTotalVat.Text = Functions.MakeDouble(totals[1]) + " " + currency;
            lTotalGross.Text = Functions.MakeDouble(totals[2]) + " " + currency;
        }

        /// <summary>
        /// Recalculates and shows the invoice's balances.
        /// </summary>
        private bool CalculateAndShowInvoiceBalances(int locateID)
        {
            RefreshTotals();
            return true;
        }

        /// <summary>
        /// The invoice's first line.
        /// </summary>
        private TDataSetStruct ReadInvoiceFirstLine()
        {
            return DBUtils.GetDataSet("SELECT * FROM " + LinesTable + " WHERE SalesHeader_ID = @SalesHeader_ID ORDER BY " + LineIDField + " LIMIT 1",
                new MySqlParameter[] { new MySqlParameter("@SalesHeader_ID", recID) });
        }

        /// <summary>
        /// Leaves the item of the given line: the lines grid stands on that line.
        /// </summary>
        private void item_ItemNoLeave(DataRow lineRow)
        {
            grdLines.Locate(LineIDField, lineRow[LineIDField]);
        }

        /// <summary>
        /// Closes the dialog as its OK does.
        /// </summary>
        private void CloseDialog()
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A new exchange rate was committed: the lines' amounts are converted with it.
        /// </summary>
        private void pComboBox2_SelectionChangeCommitted(double exchangeRate)
        {
            nav_UpdateCurrencyFactor(exchangeRate);
        }

        /// <summary>
        /// Without a currency the invoice is in the main currency and its factor is 1.
        /// </summary>
        private void changeCurrencyFactor()
        {
            if (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) <= 0)
                cb7dddce15bbe9a8fde7ad901a104872d.Text = Functions.MakeDouble(1d, 4);
        }

        /// <summary>
        /// A date of the invoice was changed by the user.
        /// </summary>
        private void dpDate_TextIntValueChanged(object sender, EventArgs e)
        {
            if (IsFromSetup) return;
            isChanged = true;
        }

        /// <summary>
        /// The VAT fulfilment date follows the posting date until it is given.
        /// </summary>
        private void updateForPostingDate()
        {
            if (dtpVatOfFulfillment.Value == -1)
                dtpVatOfFulfillment.Value = dtpPostingDate.Value;
        }

        /// <summary>
        /// The date baseDate (yyyymmdd) plus the pay terms' formula (days, months, years, as
        /// Formulas reads it); currentDate when there is no base date or the formula can't be read.
        /// </summary>
        private static int DueDateAfterPayTerms(int baseDate, string payTermsFormula, int currentDate)
        {
            if (baseDate == -1)
                return currentDate;
            Formulas.TDateAddition addition = Formulas.IntrepretDateAdditionFormula(payTermsFormula);
            if (addition.days == -1)
                return currentDate;
            DateTime start = gf.IntToDate(baseDate);
            return gf.DateToInt(start.AddDays(addition.days).AddMonths(addition.month).AddYears(addition.years));
        }

        /// <summary>
        /// The due date after the pay terms, from the VAT fulfilment date (setting
        /// SettMain_DueDateCalcFrom 0).
        /// </summary>
        private void setDueDateDefault(object sender, EventArgs e)
        {
            cbDueDate.Value = DueDateAfterPayTerms(dtpVatOfFulfillment.Value, payTermsText, cbDueDate.Value);
        }

        /// <summary>
        /// The due date after the pay terms, from the posting date (any other setting).
        /// </summary>
        private void setDueDateAlternative(object sender, EventArgs e)
        {
            cbDueDate.Value = DueDateAfterPayTerms(dtpPostingDate.Value, payTermsText, cbDueDate.Value);
        }

        /// <summary>
        /// After the partner's pay terms are set: their formula is read and the due date follows
        /// it, from the date the setting names.
        /// </summary>
        private void setDueDateIfPayterms()
        {
            if (Functions.ComboSelValue(cbxPayTerms) <= 0) return;
            FillPayTermsText();
            if (SettingsFromDB.SettMain_DueDateCalcFrom == 0)
                setDueDateDefault(null, null);
            else
                setDueDateAlternative(null, null);
        }

        /// <summary>
        /// The document date was changed: the due date follows it after the pay terms.
        /// </summary>
        private void dtDocDate_ValueChanged(object sender, EventArgs e)
        {
            if (IsFromSetup) return;
            dtDueDate.Value = DueDateAfterPayTerms(dtDocDate.Value, payTermsText, dtDueDate.Value);
        }

        /// <summary>
        /// Other pay terms were chosen: their formula is read and the due date follows them.
        /// </summary>
        private void cbxPayTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPayTermsText();
            dtDocDate_ValueChanged(sender, e);
        }

        /// <summary>
        /// Remembers the vendor chosen, so that leaving the combo without a change keeps the
        /// fields as they are.
        /// </summary>
        private void cbxVendorNo_SelectedValueChanged(object sender, EventArgs e)
        {
            lastVendorNo = Functions.ComboSelValue(cbxVendorNo).ToString();
        }

        /// <summary>
        /// Sets the unit price of a line and recalculates its amounts from its quantity and VAT
        /// rate: net = quantity x price, VAT = net x rate / 100, gross = net + VAT.
        /// </summary>
        private static bool SetLinePrice(int lineID, decimal unitPrice)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT Quantity, VATRate FROM " + LinesTable + " WHERE " + LineIDField + " = @id",
                new MySqlParameter[] { new MySqlParameter("@id", lineID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return false;
            DataRow row = ds.dataSet.Tables[0].Rows[0];
            decimal quantity = FinFunc.GetObjValDecimal(row["Quantity"], 0m, false);
            decimal vatRate = FinFunc.GetObjValDecimal(row["VATRate"], 0m, false);
            decimal amount = Functions.MakeDecimalForInvoices(quantity * unitPrice, true);
            decimal vatAmount = Functions.MakeDecimalForInvoices(amount * vatRate / 100, true);

            System.Data.Common.DbCommand command = DBUtils.CommandUpdate();
            command.CommandText = "UPDATE " + LinesTable + " SET UnitPrice = @UnitPrice, Amount = @Amount, VATAmount = @VATAmount, AmountInclVAT = @AmountInclVAT WHERE " + LineIDField + " = @id";
            command.Parameters.Add(DBUtils.GetDBParamDecimal("UnitPrice", unitPrice));
            command.Parameters.Add(DBUtils.GetDBParamDecimal("Amount", amount));
            command.Parameters.Add(DBUtils.GetDBParamDecimal("VATAmount", vatAmount));
            command.Parameters.Add(DBUtils.GetDBParamDecimal("AmountInclVAT", amount + vatAmount));
            command.Parameters.Add(DBUtils.GetDBParamInt32("id", lineID));
            return command.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// The last unit price at which the item of line lineID was sold on another invoice; for
        /// partnerID above 0 only on that partner's invoices. -1 when it was never sold.
        /// </summary>
        private static decimal GetLastPrice(int lineID, int partnerID)
        {
            string sql = "SELECT l.UnitPrice FROM " + LinesTable + " l INNER JOIN gen_salesheader h ON h.SalesHeader_ID = l.SalesHeader_ID" +
                " INNER JOIN " + LinesTable + " c ON c." + LineIDField + " = @id AND c.ItemID = l.ItemID AND c.SalesHeader_ID <> l.SalesHeader_ID";
            if (partnerID > 0) sql += " WHERE h.PartnerID = @PartnerID";
            sql += " ORDER BY h.DocDate DESC, l." + LineIDField + " DESC LIMIT 1";
            TDataSetStruct ds = DBUtils.GetDataSet(sql, new MySqlParameter[] { new MySqlParameter("@id", lineID), new MySqlParameter("@PartnerID", partnerID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return -1m;
            return FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["UnitPrice"], -1m, false);
        }

        /// <summary>
        /// The current line gets the item's last price: the customer's button (and F6) the last
        /// price sold to this partner, the other (F5) the last price sold to anyone.
        /// </summary>
        private void cmdLastPrice_Click(object sender, EventArgs e)
        {
            int lineID = grdLines.CurrentID;
            if (lineID == -1) return;
            int partnerID = -1;
            if (sender == c02762bc347c943986fd973c4092036c0)
                partnerID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            decimal lastPrice = GetLastPrice(lineID, partnerID);
            if (lastPrice == -1m) return;
            if (SetLinePrice(lineID, lastPrice))
                RefreshData(lineID);
        }

        /// <summary>
        /// F7's price action. No piece tells what it does; it does nothing.
        /// </summary>
        private void cmdManpriceAct_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+M's item matrix. No piece tells what it shows; it does nothing.
        /// </summary>
        private void btnMatrix_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+I's item exposition. No piece tells what it shows; it does nothing.
        /// </summary>
        private void Item_Exposition(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called after a save to set the texts of the quick-fill report. No piece tells which
        /// texts; it sets none.
        /// </summary>
        private void fn_GlobalSetTextForQuickFillReport(bool saved)
        {
        }
    }
}
