using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class dlgChkAccJournalEdit
    {
        /// <summary>
        /// Fills the summary labels with what is still open on the line's invoice (its amount less the part its
        /// settlement lines settle, pCommon.cv's invoice samples): a sales invoice (SH_ID) on the credit side, a
        /// purchase invoice (PH_ID) on the debit side, the other side 0, and the invoice's rate. The callers then
        /// copy the labels into the debit, credit and rate boxes.
        /// </summary>
        public void FillInvoiceRemAmounts()
        {
            to_debit_lcy_.Text = Functions.MakeDouble(0);
            to_debit_lcy_1_.Text = Functions.MakeDouble(0);
            to_credit_lcy_.Text = Functions.MakeDouble(0);
            to_credit_lcy_1_.Text = Functions.MakeDouble(0);
            if (SH_ID == -1 && PH_ID == -1)
                return;
            TDataSetStruct ds = DBUtils.GetDataSet(SH_ID != -1 ? pCommon.cv.ShDataSetSample + SH_ID : pCommon.cv.PhDataSetSample + PH_ID);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA(Name + " FillInvoiceRemAmounts: " + ds.BasePackage.LogMessage);
                return;
            }
            System.Data.DataRow row = ds.dataSet.Tables[0].Rows[0];
            decimal open = FinFunc.GetObjValDecimal(row["amount"], 0) - FinFunc.GetObjValDecimal(row["remainingamount"], 0);
            decimal open_lcy = FinFunc.GetObjValDecimal(row["amount_LCY"], 0) - FinFunc.GetObjValDecimal(row["remainingamount_LCY"], 0);
            if (SH_ID != -1)
            {
                to_credit_lcy_.Text = Functions.MakeDouble(open);
                to_credit_lcy_1_.Text = Functions.MakeDouble(open_lcy);
            }
            else
            {
                to_debit_lcy_.Text = Functions.MakeDouble(open);
                to_debit_lcy_1_.Text = Functions.MakeDouble(open_lcy);
            }
            to_currency_.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(row["INVOICEEXCHANGERATE"], 1), 4);
        }
    }
}
