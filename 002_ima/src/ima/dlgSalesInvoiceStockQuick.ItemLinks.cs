/*
 * Handles double-clicks in the sales invoice item grid by opening a modal dialog chosen by the
 * clicked column, the row's document-type cell and the flag c7cfdb51f9b06f677da3a7b0afbade0b4. One
 * column opens serial-number dialogs, a history view when the flag is set, otherwise an outgoing
 * or incoming dialog. Another column goes through gridVatLink to a stock-link dialog or its
 * history view. Each dialog is built, set up from the current row's cells and WarehouseID, shown
 * and disposed.
 */
using System;
using System.Windows.Forms;
//---------------------
using System.Reflection; // reflections

using Utils;//Notification
using Repository;
using pComponents;


namespace ima
{
    public partial class dlgSalesInvoiceStockQuick : dlgBase
    {

        private void gridItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1, so returning here keeps the row lookups below off
            // a nonexistent row.
            if (e.RowIndex <= -1) return;

            if(e.ColumnIndex == grd.Columns[SK(2349615)].Index)
            {
                //dolne serie
                if (grd.MyCurrentRow.Cells[SK(1246497)].Value.ToString() != SK(10099)) return; //StockItemID
                // An unreadable quantity defaults to 0, so an empty or unparsable quantity only
                // shows the warning and stops.
                if (FinFunc.GetObjValDouble(grd.MyCurrentRow.Cells[SK(267737)].Value, 0) == 0) //Quantity
                {
                    DialogResult dr22 = gf.pMessage(SK(2354570), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // While the flag is set, only the read-only history dialog opens, keyed by
                // grd.CurrentID with -1 for its first two arguments.
                if (c7cfdb51f9b06f677da3a7b0afbade0b4)
                {
                    #region bOnlyView
                    dlgDeliveryLineSerials_History dlgDLSH = new dlgDeliveryLineSerials_History();

                    //pokud fakturovaný doklad jsem facka
                    if (grd.Rows[e.RowIndex].Cells[SK(415635)].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                    {
                        // Invoice rows get the outgoing letter type; every other row type falls to
                        // the incoming one.
                        dlgDLSH.Setup(-1, -1, grd.CurrentID, seDeliveryLetterType.dlt_out);
                    }
                    else
                    {
                        dlgDLSH.Setup(-1, -1, grd.CurrentID, seDeliveryLetterType.dlt_in);
                    }

                    DialogResult he = dlgDLSH.ShowDialog();
                    dlgDLSH.Dispose();
                    #endregion bOnlyView
                }
                else
                {
                    //pokud fakturovaný doklad jsem facka
                    if (grd.Rows[e.RowIndex].Cells[SK(415635)].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                    {
                        #region isInvoice
                        dlgDeliveryLineSerials_Out dlg = new dlgDeliveryLineSerials_Out();
                        dlg.IsForPersonalUse = false; //nejedná se o vydávání majetku pro osobní užití
                        // The stock item id is taken with Convert.ToInt32 on the cell text, so a
                        // non-numeric value throws here instead of defaulting to -1 as
                        // GetObjValInt does.
                        dlg.Setup(grd.MyCurrentRow.Cells[SK(415656)].Value.ToString(),
                            FinFunc.GetObjValDouble(grd.MyCurrentRow.Cells[SK(267737)].Value, 0),
                            -1,
                            Convert.ToInt32(grd.MyCurrentRow.Cells[SK(1174246)].Value.ToString()),
                            FinFunc.GetObjValInt(grd.MyCurrentRow.Cells[SK(2346563)].Value, -1), WarehouseID, -1);
                        // The direction is set after Setup and before the dialog is shown.
                        dlg.InOutType = seDeliveryLetterType.dlt_out;
                        dlg.ShowDialog();
                        dlg.Dispose();
                        #endregion isInvoice
                    }
                    else //tendu/vratka nevybira se SK
                    {
                        #region isTend
                        dlgDeliveryLineSerials_In dlg = new dlgDeliveryLineSerials_In();
                        if (c7cfdb51f9b06f677da3a7b0afbade0b4)//jen prohlížení
                        {
                            dlg.btnNew.Enabled = false;
                            dlg.btnEdit.Enabled = false;
                            dlg.btnDelete.Enabled = false;
                        }

                        // Unlike the invoice branch, this call gets grd.CurrentID as its last
                        // argument and no warehouse.
                        dlg.Setup(grd.MyCurrentRow.Cells[SK(415656)].Value.ToString(),
                            FinFunc.GetObjValDouble(grd.MyCurrentRow.Cells[SK(267737)].Value, 0),
                            -1,
                            FinFunc.GetObjValInt(grd.MyCurrentRow.Cells[SK(2346563)].Value, -1),
                            -1, grd.CurrentID);
                        dlg.ShowDialog();
                        dlg.Dispose();
                        #endregion isTend
                    }
                }
            }

            // Checked separately from the serial column above; it acts only for rows with a
            // non-empty stock cell whose type text matches the translated invoice name.
            if(e.ColumnIndex == grd.Columns[SK(2349590)].Index)
            {
                //horní sklady - vybrat konkrétní položku
                if (!gf.EmptyStr(grd.MyCurrentRow.Cells[SK(1246497)].Value) //je skladová položka
                    && grd.Rows[e.RowIndex].Cells[SK(415635)].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                    gridVatLink(grd.MyCurrentRow);
            }


        }



        //------------------------
        void gridVatLink(DataGridViewRow dgvR)
        {
            // GetObjValInt yields -1 for a missing or unreadable id, which the next line treats as
            // nothing to link.
            int StockItemID = FinFunc.GetObjValInt(dgvR.Cells[SK(1174246)].Value, -1);

            if (StockItemID == -1) return; //asi nebude nikde zavinana 

            if (c7cfdb51f9b06f677da3a7b0afbade0b4)
            {
                #region bOnlyView
                dlgDeliveryLineStockLink_History dlg1 = new dlgDeliveryLineStockLink_History();
                dlg1.Setup(-1, StockItemID);
                dlg1.ShowDialog();
                dlg1.Dispose();

                #endregion bOnlyView
            }
            else
            {
                #region dlgDeliveryLineStockLink
                dlgDeliveryLineStockLink dlg = new dlgDeliveryLineStockLink();
                // The same stock item id and WarehouseID feed the editable link dialog, with true
                // as its fourth argument.
                dlg.Setup(-1, StockItemID, -1, true, WarehouseID);
                DialogResult dr = dlg.ShowDialog();
                dlg.Dispose();
                #endregion dlgDeliveryLineStockLink
            }
        }


    }
}
