/*
 * Lists outgoing item movements summed per item, together with each item's current stock and
 * purchase and sale values, filtered by the controls of the filter panel. ShowData turns the
 * filter state into SQL fragments, fills them into one query template with string.Format, loads
 * the result into grdMain, fills in the per-row rest value and price texts, and writes the totals
 * into the three sum labels. GetWarehouseList runs on load and whenever the found-warehouses check
 * box changes, refilling both warehouse combos. The warehouse dialog stores its chosen ids in
 * fWarehouses, which ShowData uses only while cbxWarehouse holds the -2 row. The Refresh button
 * and F2 both reload while keeping the current item selected.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



using FastReport;
using Utils;
using ImaRemoteObjects;
using DatabaseUtils;

using Repository;

namespace ima
{
    public partial class frmOutgoingItemsList_GroupedByItem : Repository.frmChildBase
    {

        /// <summary>
        /// The tables of the list: the item movements (ITIN_, ITIN_DIRECTION 0 in, 1 out), the items
        /// (ITM_), the documents (DPS_), the items' supplier types (ITT_) and the people (PPL_, the
        /// warehouses with PPL_TYPE_ID 3), and the document type of a stock movement delivery note.
        /// </summary>
        private static class Definitions
        {
            public const string DB_TABLE_ITEM_IN_OUT = "item_in_out";
            public const string DB_TABLE_ITEM = "itm_item";
            public const string DB_TABLE_DPS_HEAD = "dps_head";
            public const string DB_TABLE_ITEM_TYPE = "item_type";
            public const string DB_TABLE_PEOPLE = "people";
            /// <summary>
            /// Movements of this document type are left out of the list unless chbAddDPS11 is
            /// checked.
            /// </summary>
            public const int DB_DPS_TYPE_I_OUTGOING_STOCK_MOVEMENT_DELIVERY_NOTE = 11;
        }

        /// <summary>
        /// Holds the result of the last ShowData query; the grid is set up from its dataSet.
        /// </summary>
        private global::Utils.Definitions.TDataSetStruct data;
        /// <summary>
        /// Comma-separated WHS_ID values of the rows chosen in the warehouse dialog, such as "4,7",
        /// pasted as they are into IN (...) clauses.
        /// </summary>
        private string fWarehouses = "";
        public frmOutgoingItemsList_GroupedByItem()
        {
            InitializeComponent();
            // Set here rather than in the designer, which leaves Language null.
            grdMain.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
        }

        /// <summary>
        /// currentID is the ITM_ID to select again after the reload; -1 skips that step.
        /// </summary>
        void ShowData(int currentID)
        {
            string where = "";
            // Every fragment starts with " and", because it is appended after the fixed direction
            // and date conditions through slot {3} of the template.
            if (txbDocument.Text != "")
                where = where + " and DPS_NUMBER" + SQLFunctions.MakeSearchCondition(txbDocument.Text, false);
            if (txbPartner.Text != "")
                where += string.Format(" and (DPS_PARTNER_NAME like '%{0}%')", DBUtils.FormatSQLInjection(txbPartner.Text));
            if (txbItemCode.Text != "")
                where += string.Format(" and (ITM_CODE like '%{0}%')", DBUtils.FormatSQLInjection(txbItemCode.Text));
            if (txbItemName.Text != "")
            {
                where += string.Format(" and (ITM_NAME like '%{0}%')", DBUtils.FormatSQLInjection(txbItemName.Text));
            }

            // The combo value is a warehouse id when positive, -1 for the "All" row and -2 for the
            // all-those-you-see row, as inserted by GetWarehouseList.
            if (Functions.ComboSelValue(cbxWarehouse) > 0)
                where = where + " and ITIN_WAREHOUSE_ID = " + Functions.ComboSelValue(cbxWarehouse);
            else
            {
                // With "All", hidden warehouses are dropped unless chbWHselect2 is checked and
                // closed ones unless chbWHselect1 is checked, the same rules GetWarehouseList
                // applies to the combo list.
                if (Functions.ComboSelValue(cbxWarehouse) == -1)
                {
                    if (!chbWHselect2.Checked)
                    {
                        where += " and (ITIN_WAREHOUSE_ID in (SELECT PPL_ID FROM " + Definitions.DB_TABLE_PEOPLE + " WHERE PPL_HIDDEN = 0))";
                    }
                    if (!chbWHselect1.Checked)
                    {
                        where += " and (ITIN_WAREHOUSE_ID in (SELECT PPL_ID FROM " + Definitions.DB_TABLE_PEOPLE + " WHERE PPL_CLOSED = 0))";
                    }
                }
                // fWarehouses is empty until the dialog returns OK with a selection; no set filter
                // is added while it is empty.
                if (Functions.ComboSelValue(cbxWarehouse) == -2 && fWarehouses != "")
                {
                    where += string.Format(" and (ITIN_WAREHOUSE_ID in ({0}))", fWarehouses);
                }
            }

            if (chbServiceOrders.Checked)
            {
                where += string.Format(" and (ITIN_SERVICE_ORDER_ID > 0)", new object[0]);
            }
            if (!chbAddDPS11.Checked)
                where += " and (ITIN_DPS_TYPE_ID <> " + Definitions.DB_DPS_TYPE_I_OUTGOING_STOCK_MOVEMENT_DELIVERY_NOTE + ")";
            if (!chbShowCancelled.Checked)
                where += " and (DPS_CANCELLED IS NULL)";
            if (chbOnlyActiveItems.Checked)
                where += " and (ITM_STATUS_ID = 1)";
            if (chbWHOffer.Checked)
                where += " and (ITIN_OFFER_ORDER_ID > 0)";

            // Per-currency totals for slot {4}; for users without CanSeeStockPrices the columns
            // are not selected at all, which is why the row loop reads them only while prices is
            // not empty.
            string prices = ", max(DPS_CURRENCY_NAME) AS OUT_CURRENCY, round(sum(ITIN_VALUE), 2) AS OUT_PRICE_CURRENCY, max(ITIN_PURCHASE_CURRENCY_NAME) AS IN_CURRENCY, round(sum(ITIN_PURCHASE_PRICE * ITIN_QTY), 2) AS IN_PRICE_CURRENCY";
            if (!GV.gv.UserData.CanSeeStockPrices)
                prices = "";

            string zeros = "";
            // HAVING works on the REST_qty alias after grouping, so only items with positive stock
            // stay.
            if (chbZeroQty.Checked)
                zeros = " HAVING (REST_qty > 0)";

            // stockWarehouse narrows the STOCK subquery (slot {6}) and warehouseFilter the
            // WAREHOUSE subquery (slot {7}); both stay empty for "All", so stock is then summed
            // over every warehouse.
            string stockWarehouse = "";
            string warehouseFilter = "";
            if (Functions.ComboSelValue(cbxWarehouse) > 0)
            {
                stockWarehouse = string.Format(" and (ITIN_WAREHOUSE_ID = {0})", Functions.ComboSelValue(cbxWarehouse));
                warehouseFilter = " and PPL_ID = " + Functions.ComboSelValue(cbxWarehouse);
            }
            if (Functions.ComboSelValue(cbxWarehouse) == -2 && fWarehouses != "")
            {
                stockWarehouse = string.Format(" and (ITIN_WAREHOUSE_ID in ({0}))", fWarehouses);
                warehouseFilter = string.Format(" and (PPL_ID in ({0}))", fWarehouses);
            }

            // Filters on the document's target warehouse through slot {8}; the -1 row adds
            // nothing.
            string warehouse2 = "";
            if (Functions.ComboSelValue(cbxWarehouse1) > 0)
                warehouse2 = " and DPS_WAREHOUSE_TO_ID = " + Functions.ComboSelValue(cbxWarehouse1);

            // Only outgoing rows (direction 1) are grouped, while STOCK sums every in and out row
            // with no date limit: in 10 and out 4 gives STOCK_QTY 6. A date of -1 turns its bound
            // off. REST_PRICE starts as 0.0, and IN_PRICE and OUT_PRICE are text so the loop below
            // can replace them with currency strings.
            string sqlTemplate = @"SELECT ITM_ID, ITM_CODE, ITM_NAME, WHS_NAME AS WAREHOUSE_NAME, ITT_NAME AS SUPPLIER_TYPE_NAME,
round(sum(ITIN_QTY), 2) AS OUT_qty, round(ifnull(STOCK.STOCK_QTY, 0), 2) AS REST_qty,
sum(ITIN_PURCHASE_PRICE_UNIFIED * ITIN_QTY) AS IN_PRICE_SUM, sum(ITIN_VALUE_UNIFIED) AS OUT_PRICE_SUM, 0.0 AS REST_PRICE,
CAST(round(sum(ITIN_PURCHASE_PRICE_UNIFIED * ITIN_QTY), 2) AS CHAR) AS IN_PRICE, CAST(round(sum(ITIN_VALUE_UNIFIED), 2) AS CHAR) AS OUT_PRICE{4}
FROM " + Definitions.DB_TABLE_ITEM_IN_OUT + @"
INNER JOIN " + Definitions.DB_TABLE_ITEM + @" ON (ITM_ID = ITIN_ITEM_ID)
INNER JOIN " + Definitions.DB_TABLE_DPS_HEAD + @" ON (DPS_ID = ITIN_DPS_ID)
LEFT JOIN " + Definitions.DB_TABLE_ITEM_TYPE + @" ON ((ITT_ID = ITM_SUPPLIER_TYPE_ID) and (ITT_LANGUAGE_ID = {2}))
LEFT JOIN (SELECT PPL_ID AS WHS_ID, PPL_NAME AS WHS_NAME FROM " + Definitions.DB_TABLE_PEOPLE + @" WHERE (PPL_TYPE_ID = 3) {7}) WAREHOUSE ON (WAREHOUSE.WHS_ID = ITIN_WAREHOUSE_ID)
LEFT JOIN (SELECT ITIN_ITEM_ID AS STOCK_ITEM_ID, sum(IF(ITIN_DIRECTION = 0, ITIN_QTY, -ITIN_QTY)) AS STOCK_QTY FROM " + Definitions.DB_TABLE_ITEM_IN_OUT + @" WHERE (1 = 1) {6} GROUP BY ITIN_ITEM_ID) STOCK ON (STOCK.STOCK_ITEM_ID = ITM_ID)
WHERE (ITIN_DIRECTION = 1) and (({0} = -1) or (DPS_DATE >= {0})) and (({1} = -1) or (DPS_DATE <= {1})) {3} {8}
GROUP BY ITM_ID {5}
ORDER BY ITM_CODE";
            // Each index matches the placeholder of the same number in the template.
            object[] args = new object[9];
            args[0] = dtpFrom.Value;
            args[1] = dtpTo.Value;
            args[2] = GV.gv.UserData.LanguageID;
            args[3] = where;
            args[4] = prices;
            args[5] = zeros;
            args[6] = stockWarehouse;
            args[7] = warehouseFilter;
            args[8] = warehouse2;
            string sSQL = string.Format(sqlTemplate, args);

            data = DBUtils.GetDataSet(sSQL);
            // A Result of 0 is treated as success; any other value only writes LogMessage to the
            // log and leaves the grid as it was.
            if (data.BasePackage.Result == 0)
            {
                Decimal sPrice = 0;
                Decimal sIN_PRICE = 0;
                Decimal sREST_PRICE = 0;

                if (data.dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dRow in data.dataSet.Tables[0].Rows)
                    {
                        // Rest value is purchase minus sale, e.g. IN_PRICE_SUM 120 and
                        // OUT_PRICE_SUM 80 give 40; without price rights it stays 0.0, while the
                        // three totals are still summed for every row.
                        if (GV.gv.UserData.CanSeeStockPrices)
                            dRow["REST_PRICE"] = FinFunc.GetObjValDecimal(dRow["IN_PRICE_SUM"], 0, false) - FinFunc.GetObjValDecimal(dRow["OUT_PRICE_SUM"], 0, false);
                        sPrice += FinFunc.GetObjValDecimal(dRow["OUT_PRICE_SUM"], 0, false);
                        sIN_PRICE += FinFunc.GetObjValDecimal(dRow["IN_PRICE_SUM"], 0, false);
                        sREST_PRICE += FinFunc.GetObjValDecimal(dRow["REST_PRICE"], 0, false);
                        if (prices != "")
                        {
                            // Replaces the unified amount text with the currency total followed by
                            // its currency name, but only when a currency name came back.
                            if (dRow["OUT_CURRENCY"].ToString() != "")
                                dRow["OUT_PRICE"] = Functions.MakeDouble(dRow["OUT_PRICE_CURRENCY"], 2) + " " + dRow["OUT_CURRENCY"].ToString();
                            if (dRow["IN_CURRENCY"].ToString() != "")
                                dRow["IN_PRICE"] = Functions.MakeDouble(dRow["IN_PRICE_CURRENCY"], 2) + " " + dRow["IN_CURRENCY"].ToString();
                        }
                    }
                }

                // The grid is keyed on ITM_ID, which Locate below relies on to find currentID.
                grdMain.Setup(data.dataSet, "ITM_ID", GV.gv.UserData.HeadersMultiline);
                grdMain.Columns["OUT_PRICE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdMain.Columns["IN_PRICE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                
                // Totals are labelled in the main currency because they come from the unified
                // columns.
                lblOUT.Text = pLanguageClass.lngMain.TranslateOneValue("OUT_PRICE") + " : " + Functions.MakeDouble(sPrice) + " " + GV.gv.MainCurrency;
                lblIN.Text = pLanguageClass.lngMain.TranslateOneValue("IN_PRICE") + " : " + Functions.MakeDouble(sIN_PRICE) + " " + GV.gv.MainCurrency;
                lblREST.Text = pLanguageClass.lngMain.TranslateOneValue("REST_PRICE") + " : " + Functions.MakeDouble(sREST_PRICE) + " " + GV.gv.MainCurrency;

                if (currentID != -1)
                    grdMain.Locate("ITM_ID", currentID);
            }
            else
                FileUtils.WriteInLogIMA("Outgoing items:" + data.BasePackage.LogMessage);
            
        }

        private void frmOutgoingItemsList_GroupedByItem_Load(object sender, EventArgs e)
        {
            GetWarehouseList();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ShowData(grdMain.CurrentID);
        }

        private void frmOutgoingItemsList_GroupedByItem_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 triggers the same reload as the Refresh button.
            if(e.KeyCode == Keys.F2)
                toolStripButton1_Click(null, null);
        }

        /// <summary>
        /// Fills both warehouse combos with the warehouses the user may see, honouring the hidden
        /// and closed check boxes.
        /// </summary>
        private void GetWarehouseList()
        {
            string where = "";
            string userWhere = "";
            string sSQL;
            if (!chbWHselect2.Checked)
            {
                where = " WHERE (PPL_HIDDEN = 0)";
                userWhere = " and (PPL_HIDDEN = 0)";
            }
            if (!chbWHselect1.Checked)
            {
                // Keeps a single WHERE keyword whichever of the two conditions is added first.
                if (where.Contains("WHERE"))
                    where += " and (PPL_CLOSED = 0)";
                else
                    where += " WHERE (PPL_CLOSED = 0)";
                userWhere += " and (PPL_CLOSED = 0)";
            }

            // Support users and users with CanSeeAllStock get every warehouse; others only the
            // warehouse named in their own people row, so userWhere starts with " and" after that
            // query's own WHERE.
            if (GV.gv.UserData.isSupport || GV.gv.UserData.CanSeeAllStock)
            {
                sSQL = string.Format("SELECT PPL_NAME as WHS_NAME, PPL_ID as WHS_ID FROM (SELECT * FROM " + Definitions.DB_TABLE_PEOPLE + " WHERE PPL_TYPE_ID=3) WAREHOUSES{0} ORDER BY PPL_NAME", where);
            }
            else
            {
                sSQL = string.Format("SELECT PPL_NAME as WHS_NAME, PPL_ID as WHS_ID FROM " + Definitions.DB_TABLE_PEOPLE + " WHERE (PPL_TYPE_ID=3) and (`PPL_ID` in (SELECT PPL_WAREHOURSE_ID FROM " + Definitions.DB_TABLE_PEOPLE + " WHERE PPL_ID = {0})){1} ORDER BY PPL_NAME", GV.gv.UserData.ID, userWhere);
            }

            try
            {
                global::Utils.Definitions.TDataSetStruct _setStruct = DBUtils.GetDataSet(sSQL);

                cbxWarehouse.DataSource = null;
                cbxWarehouse.Items.Clear();

                if (_setStruct.dataSet != null)
                {
                    // The -2 row is inserted at 0 first and then the -1 row, so the order is
                    // "All", the all-those-you-see row, then the warehouses; index 1 is therefore
                    // the -2 row.
                    DataRow _dRow = _setStruct.dataSet.Tables[0].NewRow();
                    _dRow["WHS_NAME"] = pLanguageClass.lngMain.TranslateOneValue("WAREHOUSE_ALLTHOSEYOUSEE");
                    _dRow["WHS_ID"] = -2;
                    _setStruct.dataSet.Tables[0].Rows.InsertAt(_dRow, 0);

                    _dRow = _setStruct.dataSet.Tables[0].NewRow();
                    _dRow["WHS_NAME"] = pLanguageClass.lngMain.TranslateOneValue("All");
                    _dRow["WHS_ID"] = -1;
                    _setStruct.dataSet.Tables[0].Rows.InsertAt(_dRow, 0);

                    cbxWarehouse.DataSource = _setStruct.dataSet.Tables[0];
                    cbxWarehouse.DisplayMember = "WHS_NAME";
                    cbxWarehouse.ValueMember = "WHS_ID";
                    cbxWarehouse.SelectedIndex = -1;
                }

                // The target-warehouse combo gets only the "All" row, on its own copy of the
                // table.
                _setStruct = DBUtils.GetDataSet(sSQL);

                cbxWarehouse1.DataSource = null;
                cbxWarehouse1.Items.Clear();

                if (_setStruct.dataSet != null)
                {
                    DataRow _dRow = _setStruct.dataSet.Tables[0].NewRow();
                    _dRow["WHS_NAME"] = pLanguageClass.lngMain.TranslateOneValue("All");
                    _dRow["WHS_ID"] = -1;
                    _setStruct.dataSet.Tables[0].Rows.InsertAt(_dRow, 0);

                    cbxWarehouse1.DataSource = _setStruct.dataSet.Tables[0].Copy();
                    cbxWarehouse1.DisplayMember = "WHS_NAME";
                    cbxWarehouse1.ValueMember = "WHS_ID";
                    cbxWarehouse1.SelectedIndex = -1;
                }

                // Both combos start on "All" after each refill, which also drops any earlier
                // choice.
                cbxWarehouse.SelectedIndex = 0;
                cbxWarehouse1.SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Refills the combos so that hidden warehouses are listed or left out, and resets the
        /// selection to "All".
        /// </summary>
        private void chbWHselect2_CheckedChanged(object sender, EventArgs e)
        {
            GetWarehouseList();
        }

        /// <summary>
        /// Copies the two check boxes into the dialog and back on OK, builds fWarehouses from the
        /// rows selected there, then reloads the list.
        /// </summary>
        private void btnWarehouseSelect_Click(object sender, EventArgs e)
        {
            dlgSelectWarehouses dialog = new dlgSelectWarehouses();
            dialog.chbDisplayFoundWH.Checked = chbWHselect2.Checked;          
            dialog.chbShowClosedWH.Checked = chbWHselect1.Checked;
            DialogResult dr = dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                // Read before the check boxes are set, since changing chbWHselect2 fires
                // GetWarehouseList, which moves cbxWarehouse back to index 0; index 1 then
                // restores the -2 row.
                bool allSeen = Functions.ComboSelValue(cbxWarehouse) == -2;
                chbWHselect2.Checked = dialog.chbDisplayFoundWH.Checked;
                chbWHselect1.Checked = dialog.chbShowClosedWH.Checked;
                if (allSeen)
                    cbxWarehouse.SelectedIndex = 1;
                fWarehouses = "";
                // Rebuilt from scratch, so selecting no rows leaves it empty and ShowData then
                // adds no set filter.
                foreach (DataGridViewRow dgr in dialog.grdDetails.Rows)
                {
                    if (dgr.Selected == true)
                    {
                        if (fWarehouses == "")
                            fWarehouses += dgr.Cells["WHS_ID"].Value.ToString();
                        else
                            fWarehouses = fWarehouses + "," + dgr.Cells["WHS_ID"].Value.ToString();
                    }
                }
                ShowData(grdMain.CurrentID);
            }
        }

        private void grdMain_pOnPropChangeClick(object sender, EventArgs e)
        {
            // Opens the grid property editor for grdMain, passing the form name.
            GridFunctions.EditGridProperties(grdMain, this.Name);
        }
    }
}
