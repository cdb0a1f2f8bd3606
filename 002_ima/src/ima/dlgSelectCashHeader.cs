/*
 * Lets the user pick one of a partner's POS cash headers to match against an invoice. Setup stores
 * the invoice type, amount and partner, fills the amount labels, and loads up to 500 newest
 * headers through ShowCashHeaders. Entering a header row computes the unpaid and overpaid amounts
 * and loads that header's lines. OK closes the dialog only when a header is current, and Setup
 * must run before showing, since PartnerID starts at -1.
 */
using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
	/// <summary>
    /// This class is used to select a partner's cash header for an invoice
	/// </summary>
	public partial class dlgSelectCashHeader : Repository.dlgBase
    {
        private int PartnerID = -1;
        private string invoiceType = FinancesPurch.PURCH_INVOICE;
        /// <summary>
        /// Signed invoice amount; the labels show only its absolute value.
        /// </summary>
        private decimal Amount = 0;

        /// <summary>
        /// Constructor sets the language of the grids
        /// </summary>

		public dlgSelectCashHeader()
		{
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
            grdLines.Language = pLanguageClass.lngMain;
		}
        /// <summary>
        /// Setup amounts on invoice
        /// </summary>
        /// <param name="invoiceType"></param>
        /// <param name="InvoiceNo"></param>
        /// <param name="CurrencyCode"></param>
        /// <param name="Amount"></param>
        /// <param name="Amount_LCY"></param>
        /// <param name="PartnerID"></param>
        public void Setup(string invoiceType, string InvoiceNo, string CurrencyCode, decimal Amount, decimal Amount_LCY,int PartnerID)
        {
            this.invoiceType = invoiceType;
            this.Amount = Amount;

            this.lblInvoiceNo.Text = InvoiceNo;
            this.PartnerID = PartnerID;

            // Labels hold absolute values, so an invoice of -120.50 shows as 120.50; grd_RowEnter
            // later parses these texts back into numbers.
            this.lblAmount.Text = Functions.MakeDouble(Math.Abs(Amount));
            this.lblAmountLCY.Text = Functions.MakeDouble(Math.Abs(Amount_LCY));

            this.lblAmountLCYCurrency.Text = GV.gv.MainCurrency;
            this.lblRemAmLCYCurrency.Text = GV.gv.MainCurrency;

            // An empty currency code means the invoice is in the main currency.
            if (CurrencyCode == "")
                lblAmountCurrency.Text = GV.gv.MainCurrency;
            else
                lblAmountCurrency.Text = CurrencyCode;

            lblRemAmountCurrency.Text = lblAmountCurrency.Text;

            lblRemAmLCY.Text = "";
            lblRemAmount.Text = "";
            lblOverpay.Text = "";
            lblOverpay_LCY.Text = "";

            ShowCashHeaders();
        }

        /// <summary>
        /// Searches the cash header list of the partner
        /// </summary>

        private void ShowCashHeaders()
        {
            string query = "";
            string Where = string.Format("POSCashHeader.[PartnerID] = {0}", PartnerID);
            // When checked, headers whose Invoiced flag is set are excluded; a NULL flag counts as
            // not invoiced.
            if (chkNotInvoiced.Checked)
                Where = string.Format("POSCashHeader.[PartnerID] = {0} and isnull(Invoiced, 0)=0", PartnerID);

            bool isPositive = Amount >= 0;

            if ((invoiceType == FinancesPurch.PURCH_INVOICE && isPositive) || (invoiceType == FinancesPurch.SALES_INVOICE && !isPositive))
                query = string.Format("select top 500 * from [vwPosCashHeader] where {0} order by PCHeaderID desc", Where);
            else
                query = string.Format("select top 500 * from [vwPosCashHeader] where {0} order by PCHeaderID desc", Where);

            TDataSetStruct dsStruct = DBUtils.GetDataSet(query);
            // Result 0 means success; on failure the grid keeps its previous rows and only a log
            // entry is written.
            if (dsStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grd, this.Name);
                grd.Setup(dsStruct.dataSet, Program.ESCReadHeaders, GV.gv.UserData.HeadersMultiline);
            }
            else
            {
                FileUtils.WriteInLogIMA(Program.ESCErrorSearchingTheTable + dsStruct.BasePackage.LogMessage);
            }
        }

        private void grd_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Remaining is invoice amount minus header amount, e.g. 120.50 - 100.00 = 20.50; a
            // header of 150.00 gives -29.50, which is clamped to 0 below.
            decimal newAmount = FinFunc.GetObjValDecimal(lblAmount.Text, 0, false) - FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells["Amount"].Value, 0, false);
            decimal newAmountLCY = FinFunc.GetObjValDecimal(lblAmountLCY.Text, 0, false) - FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells["Amount_LCY"].Value, 0, false);

            // Only the invoice-currency figure is tested; when it is negative, both remaining
            // figures become 0, even if the LCY difference is still positive.
            if (newAmount < 0)
            {
                newAmount = 0;
                newAmountLCY = 0;
            }

            // Overpay is the reverse difference, e.g. 150.00 - 120.50 = 29.50. The text is
            // reparsed below, and negatives or unparsable values become 0. In the invoice
            // currency, at most one of remaining and overpay is nonzero.
            lblOverpay.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells["Amount"].Value, 0, false) - FinFunc.GetObjValDecimal(lblAmount.Text, 0, false));
            lblOverpay_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells["Amount_LCY"].Value, 0, false) - FinFunc.GetObjValDecimal(lblAmountLCY.Text, 0, false));

            if (FinFunc.GetObjValDecimal(lblOverpay.Text, -1, false) < 0)
                lblOverpay.Text = Functions.MakeDouble(0d);

            if (FinFunc.GetObjValDecimal(lblOverpay_LCY.Text, -1, false) < 0)
                lblOverpay_LCY.Text = Functions.MakeDouble(0d);

            lblRemAmount.Text = Functions.MakeDouble(newAmount);
            lblRemAmLCY.Text = Functions.MakeDouble(newAmountLCY);

            // -1 means no line is reselected after the lines grid reloads.
            ShowLines(-1);
        }

        private void ShowLines(int newPCHLineID)
        {
            // Lines come from the header that is current in grd, so this must run after the row
            // change.
            string query = string.Format("select * from vwPosCashLine where PCHeaderID = {0}", grd.CurrentID);
            TDataSetStruct dsStruct = DBUtils.GetDataSet(query);
            if (dsStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Program.ESCErrorSearchingTheRLines + dsStruct.BasePackage.LogMessage);
                return;
            }

            GridFunctions.GetGridProperties(grd, this.Name);
            grdLines.Setup(dsStruct.dataSet, "PCHLineID", GV.gv.UserData.HeadersMultiline);

            if (newPCHLineID != -1)
                grdLines.Locate("PCHLineID", newPCHLineID);
        }

        /// <summary>
        /// Action OK return selected row
        /// </summary>

        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 means no header row is current, and the dialog stays open.
            if (grd.CurrentID == -1)
                return;
            DialogResult = DialogResult.OK;
        }


        private void pButton1_Click(object sender, EventArgs e)
        {
            // Reloads headers using the checkbox's current state; the amount labels are not
            // recomputed until a row is entered.
            ShowCashHeaders();
        }
    }
}
