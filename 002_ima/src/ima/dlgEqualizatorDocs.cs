/*
 * Shows the documents and lines matched to one purchase header or one sales header, and lets the
 * user open a source document or delete a match. Setup stores the header id and calls FillGrid,
 * which queries getEqualizatorDocs and fills in display text for each row before binding it to the
 * grid. The open handlers and the delete handler all act on the grid's current row. A delete runs
 * as a single database transaction, reloads the grid, and raises DataHasChanged for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgEqualizatorDocs : Repository.dlgBase
    {
        /// <summary>
        /// int.MinValue means the header id was not given. FillGrid builds its query from whichever
        /// of these two ids is set.
        /// </summary>
        private int m_PHId = int.MinValue;
        private int m_SHId = int.MinValue;

        /// <summary>
        /// Set to true only after a delete commits, so the code that opened this dialog can tell
        /// whether it needs to reload its own data.
        /// </summary>
        public bool DataHasChanged = false;

        public dlgEqualizatorDocs()
        {
            InitializeComponent();

            // This runs after InitializeComponent because the grid and tool strip must already
            // exist before they can be given the language and translated.
            grdDocs.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(toolStripEqualizatorDocs);
        }

        /// <summary>
        /// This must be called before the dialog is shown, because the grid is filled only here.
        /// Callers pass int.MinValue for the id that does not apply.
        /// </summary>
        public void Setup(int phid, int shid)
        {
            m_PHId = phid;
            m_SHId = shid;

            FillGrid();
        }

        private void FillGrid()
        {
            string lSQL = "";
            // The SHId filter is checked second, so it replaces the PHId query when both ids are
            // set.
            if (m_PHId != int.MinValue)
                lSQL = string.Format("select * from getEqualizatorDocs where PHId = {0} ORDER BY DocDate ", m_PHId);

            if (m_SHId != int.MinValue)
                lSQL = string.Format("select * from getEqualizatorDocs where SHId = {0} ORDER BY DocDate ", m_SHId);

            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(lSQL);

            // A nonzero Result means the query failed. The error is logged and the grid keeps
            // whatever it showed before.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FillGrid ERROR :: " + ds.BasePackage.LogMessage);
                return;
            }

            //Correct view
            foreach (DataRow lRow in ds.dataSet.Tables[0].Rows)
            {
                // Only these four document types get a translated DocTypeDesc. Any other type
                // keeps the value the view returned.
                switch (Convert.ToInt16(lRow["DocType"]))
                {
                    case (short)SysEnums.seDocTypes.dtPurchaseCash:
                        lRow["DocTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("פק\"מ");
                        break;
                    case (short)SysEnums.seDocTypes.dtPurchaseInvoice:
                        lRow["DocTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("ח. ספק");
                        break;
                    case (short)SysEnums.seDocTypes.dtSalesCash:
                        lRow["DocTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("קבלה");
                        break;
                    case (short)SysEnums.seDocTypes.dtSaleInvoice:
                        lRow["DocTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("חשבונית");
                        break;
                    default:
                        break;
                }

                // The amount is shown with its currency symbol after a space, for example a
                // BalanceAmount of 150 with symbol $ gives "150 $". Rows with no symbol keep the
                // view's value.
                if (lRow["CurSymbol"] != System.DBNull.Value)
                    lRow["BalanceAmountDesc"] = Functions.MakeDouble(lRow["BalanceAmount"]) + " " + lRow["CurSymbol"];

                // The first non-null column in this chain picks the line-type label, so the order
                // matters. A row with both CashLineId and PHId is labelled as a cash line.
                if (lRow["CashLineId"] != System.DBNull.Value)
                {
                    lRow["CashLineTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("פקע\"ח / הוצ\"ק");
                }
                else if (lRow["CPayDate"] != System.DBNull.Value)
                {
                    lRow["CashLineTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("פירעון");
                }
                else if (lRow["PHId"] != System.DBNull.Value)
                {
                    lRow["CashLineTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("קבלה");
                }
                else if (lRow["SHId"] != System.DBNull.Value)
                {
                    lRow["CashLineTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("קופה");
                }
                else if (lRow["CVoucherNumber"] != System.DBNull.Value)
                {
                    lRow["CashLineTypeDesc"] = Utils.pLanguageClass.lngMain.TranslateOneValue("בנקים");
                }
            }

            // The saved layout is looked up by form name. The same key is used when the layout is
            // saved in dlgEqualizatorDocs_FormClosing.
            GridFunctions.GetGridProperties(grdDocs, this.Name);
            grdDocs.Setup(ds.dataSet, "getEqualizatorDocs", GV.gv.UserData.HeadersMultiline);
            // This runs after grdDocs.Setup so the alignment applies to the column the grid has
            // just bound.
            grdDocs.Columns["BalanceAmountDesc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void dlgEqualizatorDocs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the user's grid layout under the form name, so GetGridProperties restores it
            // the next time FillGrid runs.
            GridFunctions.SaveGridProperties(grdDocs, this.Name);
        }

        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            // The row's ids are checked in a fixed order: purchase header first, then sales
            // header, then cash line. The first one that is set picks which dialog opens.
            if (grdDocs.MyCurrentRow.Cells["PHId"].Value != System.DBNull.Value)
            {
                OpenPurchaseInvoice();
            }
            else if (grdDocs.MyCurrentRow.Cells["SHId"].Value != System.DBNull.Value)
            {
                OpenSalesInvoice();
            }
            else if (grdDocs.MyCurrentRow.Cells["CashLineId"].Value != System.DBNull.Value)
            {
                OpenCashLine();
            }
        }

        private void OpenCashLine()
        {
            dlgCashLine lForm = new dlgCashLine();
            try
            {
                // Grid syncing is turned off while the child dialog is open. The finally block
                // turns it back on and disposes the form, even when Setup or ShowDialog throws.
                SyncGrid = false;
                lForm.Text = this.Text;

                int lErr = 0;
                int lCashLineId = Convert.ToInt32(grdDocs.MyCurrentRow.Cells[""].Value);
                // The cell text is compared with the enum name. Anything that does not match
                // cash_in opens the line as cash_out.
                if (grdDocs.MyCurrentRow.Cells["CashLineType"].Value.ToString() == SysEnums.seCashType.cash_in.ToString())
                {
                    lErr = lForm.Setup(lCashLineId, SysEnums.seCashType.cash_in, true);
                }
                else
                    lErr = lForm.Setup(lCashLineId, SysEnums.seCashType.cash_out, true);

                // Setup returns 0 on success. Any other value shows the insert error, and the
                // dialog is not opened.
                if (lErr == 0)
                {
                    lForm.ShowDialog();
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and written to the log. It is not thrown further,
                // so the finally block still runs.
                DialogResult lRes = Utils.gf.pMessage("שגיאה בפתיחת מסמך", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("OpenCashLine() :: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;

                lForm.Dispose();
            }
        }

        private void OpenSalesInvoice()
        {
            dlgSalesInvoiceSimple lForm = new dlgSalesInvoiceSimple();
            SyncGrid = false;

            int lSHId = Convert.ToInt32(grdDocs.MyCurrentRow.Cells["SHId"].Value);
            // The last argument is true only when the row's DocType text equals the dtSaleInvoice
            // enum name.
            int lErr = lForm.Setup(lSHId, true, false, true, grdDocs.MyCurrentRow.Cells["DocType"].Value.ToString() == SysEnums.seDocTypes.dtSaleInvoice.ToString());
            if (lErr == 0)
            {
                lForm.ShowDialog();
            }
            else
            {
                Functions.ShowInsertError();
            }

            lForm.Dispose();
        }

        private void OpenPurchaseInvoice()
        {
            dlgPurchaseInvoiceSimple lForm = new dlgPurchaseInvoiceSimple();
            SyncGrid = false;

            int lPHId = Convert.ToInt32(grdDocs.MyCurrentRow.Cells["PHId"].Value);
            int lErr = lForm.Setup(lPHId, true);

            if (lErr == 0)
            {
                lForm.ShowDialog();               
            }
            else
            {
                Functions.ShowInsertError();
            }

            lForm.Dispose();
        }

        private void grdDocs_pBeforeCellPainting(object sender, int rowIndex, int columnIndex, DataGridViewRow row)
        {
            if (rowIndex > -1 && columnIndex > -1)
            {
                grdDocs.SpecialCellBoldFont = false;
            }
            // SpecialCellBoldFont is a single flag on the grid, and it is reset before each cell
            // is painted. So only rows whose DocType text equals dtEqualization are drawn in bold.
            if (row.Cells["DocType"].Value.ToString() == SysEnums.seDocTypes.dtEqualization.ToString())
                grdDocs.SpecialCellBoldFont = true;
            else
                grdDocs.SpecialCellBoldFont = false;
        }

        private void dlgEqualizatorDocs_Load(object sender, EventArgs e)
        {
            // The delete button shows when the user has the delete-equalization right. Without
            // that right, it shows only for accountants.
            btnDeleteEqualization.Visible = (GV.gv.UserData.User_CanDeleteEqualization ? true : GV.gv.UserData.IsAccountant);
        }

        private void btnDeleteEqualization_Click(object sender, EventArgs e)
        {
            // A -1 CashId means the row has no cash. When it has one, the delete is refused if the
            // cash's last denomination date value is at or after the row's Import value; for
            // example, 5 against 5 is refused.
            if (FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["CashId"].Value, -1) != -1)
            {
                if (CashUtils.GetLastDenomDateForACash(FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["CashId"].Value, -1)) >= FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["Import"].Value, -1))
                {
                    Utils.gf.pMessage("לא ניתן למחוק התאמה זו, זמן ההתאמה כבר נסגר!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Any DocStatus value blocks the delete. Only rows with a null status get past this
            // check.
            if (grdDocs.MyCurrentRow.Cells["DocStatus"].Value != System.DBNull.Value)
            {
                DialogResult res = Utils.gf.pMessage("ניתן למחוק מסמך במצב לא סגור בלבד", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Rows that carry a receivable or payment transaction type are refused here, before
            // any confirmation is asked.
            if (grdDocs.MyCurrentRow.Cells["ARPTransType"].Value != System.DBNull.Value ||
                grdDocs.MyCurrentRow.Cells["APayTransType"].Value != System.DBNull.Value)
            {
                Utils.gf.pMessage("לא ניתן למחוק שורה זו", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Cash-line rows and all other rows get different confirmation messages. Answering No
            // to either one stops the delete before the transaction begins.
            if (grdDocs.MyCurrentRow.Cells["CashLineId"].Value == System.DBNull.Value)
            {
                if (Utils.gf.pMessage("למחיקת התאמה זו מקוד ספק", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            if (grdDocs.MyCurrentRow.Cells["CashLineId"].Value != System.DBNull.Value)
            {
                if (Utils.gf.pMessage("למחיקת התאמה זו ממוצר פקע\"ח", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            try
            {
                Utils.Definitions.TTransactionStruct lTrans = DatabaseUtils.DBUtils.BeginTransaction();
                // For a journal row, the journal's reverse link is cleared. Denomination balance
                // rows that pointed at the current grid ID are then re-pointed, with type 5, to
                // the key that ReturnPK reports for TCashJournal.
                if (grdDocs.MyCurrentRow.Cells["JournalNumber"].Value != System.DBNull.Value)
                {
                    Utils.Definitions.TBaseStruct lBR = DatabaseUtils.DBUtils.RunOneSQL("UPDATE cashjournal SET ReverseTransType = NULL, ReversePK = NULL WHERE JournalNumber = " + Convert.ToInt64(grdDocs.MyCurrentRow.Cells["JournalNumber"].Value).ToString(), false, false);
                    int lReversePK = DatabaseUtils.DBUtils.ReturnPK("TCashJournal", "JournalNumber");
                    lBR = DatabaseUtils.DBUtils.RunOneSQL("UPDATE TDenomsBalance SET ReverseTransType = 5, ReversePK = " + lReversePK + " WHERE ReversePK = " + grdDocs.CurrentID, false, false);
                }

                // This does the same for vouchers, but with reverse type 4 and the key that
                // ReturnPK reports for TCashVoucher.
                if (grdDocs.MyCurrentRow.Cells["CVoucherNumber"].Value != System.DBNull.Value)
                {
                    Utils.Definitions.TBaseStruct lBR = DatabaseUtils.DBUtils.RunOneSQL("UPDATE cvoucher SET ReverseTransType = NULL, ReversePK = NULL WHERE VoucherNumber = " + Convert.ToInt64(grdDocs.MyCurrentRow.Cells["CVoucherNumber"].Value).ToString(), false, false);
                    int lReversePK = DatabaseUtils.DBUtils.ReturnPK("TCashVoucher", "VoucherNumber");
                    lBR = DatabaseUtils.DBUtils.RunOneSQL("UPDATE TDenomsBalance SET ReverseTransType = 4, ReversePK = " + lReversePK + " WHERE ReversePK = " + grdDocs.CurrentID, false, false);
                }

                if (grdDocs.MyCurrentRow.Cells["CashLineId"].Value != System.DBNull.Value)
                {
                    // A nonzero result from DeleteRecord rolls back everything done so far in this
                    // transaction and leaves the grid unchanged.
                    if (DatabaseUtils.DBUtils.DeleteRecord("TCashAndCarryLines", "CashLineId", grdDocs.CurrentID, false, false, false) != 0)
                    {
                        DatabaseUtils.DBUtils.Rollback();
                        DialogResult res = Utils.gf.pMessage("שגיאה במחיקת שורת התאמה ממוצר פקע\"ח");
                        return;
                    }
                }

                // The remaining amounts of the row's own sales or purchase header are recalculated
                // after the link is removed.
                if (grdDocs.MyCurrentRow.Cells["SHId"].Value != System.DBNull.Value)
                    Equalization.UpdateSHRemainingAmount(FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["SHId"].Value, -1));

                if (grdDocs.MyCurrentRow.Cells["PHId"].Value != System.DBNull.Value)
                    Equalization.UpdatePHRemainingAmount(FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["PHId"].Value, -1));

                #region Put default TransId and TransType into earlier transaction
                if (grdDocs.MyCurrentRow.Cells["JournalNumber"].Value != System.DBNull.Value)
                {
                    // Clears the arptrans links whose PHId or CashLineId equals the journal
                    // number, then rebuilds the balances for the row's cash.
                    DatabaseUtils.DBUtils.RunOneSQLwException("update arptrans set PHId = null where PHId = " + Convert.ToInt64(grdDocs.MyCurrentRow.Cells["JournalNumber"].Value).ToString(), false);
                    DatabaseUtils.DBUtils.RunOneSQLwException("update arptrans set CashLineId = null where CashLineId = " + Convert.ToInt64(grdDocs.MyCurrentRow.Cells["JournalNumber"].Value).ToString(), false);
                    Boolean res1 = FinFunc.MakeBalancesFromTransaction(FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["CashId"].Value, -1), false);

                }

                if (grdDocs.MyCurrentRow.Cells["CVoucherNumber"].Value != System.DBNull.Value)
                {
                    DatabaseUtils.DBUtils.RunOneSQLwException("update apaytrans set SHId = null where SHId = " + Convert.ToInt64(grdDocs.MyCurrentRow.Cells["CVoucherNumber"].Value).ToString(), false);
                    DatabaseUtils.DBUtils.RunOneSQLwException("update apaytrans set CashLineId = null where CashLineId = " + Convert.ToInt64(grdDocs.MyCurrentRow.Cells["CVoucherNumber"].Value).ToString(), false);
                }
                #endregion

                // This runs only for cash-line rows, after the line was deleted earlier in this
                // transaction.
                if (grdDocs.MyCurrentRow.Cells["CashLineId"].Value != System.DBNull.Value)
                {
                    //Corrects CLI balance after equalization deletion 
                    Boolean cli = CashUtils.CorrectCashJournalLine(FinFunc.GetObjValInt(grdDocs.MyCurrentRow.Cells["CashId"].Value, -1));
                }

                #region Update balances
                // For rows that are not cash lines, the header this dialog was opened for is also
                // recalculated. These checks compare the id with -1, not with int.MinValue.
                if (grdDocs.MyCurrentRow.Cells["CashLineId"].Value == System.DBNull.Value)
                {
                    if (m_SHId != -1)
                        Equalization.UpdateSHRemainingAmount(m_SHId);

                    if (m_PHId != -1)
                    {
                        Boolean res1 = Equalization.UpdatePHRemainingAmount(m_PHId);
                    }
                }
                #endregion

                // After the commit, FillGrid runs the query again, so the deleted match no longer
                // appears.
                Utils.Definitions.TBaseStruct lBS = DatabaseUtils.DBUtils.Commit("מחיקת התאמה");
                FillGrid();

                DataHasChanged = true;
            }
            catch
            {
                // Any exception rolls back the whole transaction. The exception is not shown or
                // rethrown, and DataHasChanged stays as it was.
                Utils.Definitions.TBaseStruct lBS = DatabaseUtils.DBUtils.Rollback();
            }
        }

        private void equalizatorDocsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
