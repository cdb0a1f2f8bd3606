/*
 * Builds the all-items stock report from the settings of the embedded filter control. GetData
 * turns those settings into extra WHERE conditions and runs a query with one row per item and
 * receipt row. It then narrows the rows in memory by the text filter, adds barcode numbers, and
 * drops zero-quantity rows unless they were requested. btnOk_Click registers the result as "items"
 * for AllItems.frx and passes the filter choices as report parameters. A null result from GetData
 * means the query failed. On load, the warehouse combo is fixed to its first entry and disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using FastReport;
using DatabaseUtils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public partial class dlgRepStockAll : Repository.dlgRepPreview
    {
        public dlgRepStockAll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the owner a way to run the embedded filter control's own Setup through this form.
        /// </summary>
        public void Setup()
        {
            ucRepStockFilter1.Setup();
        }

        private DataSet GetData()
        {

            string itemIDFromDB = "";
            if (ucRepStockFilter1.chbDisplayClosedItems.Checked == true) itemIDFromDB = "";
            if (itemIDFromDB != "")
            {
                itemIDFromDB = " AND items.itm_id=" + itemIDFromDB;
            }

            // Stock type index 0 adds no condition. Index 1 keeps items with has_produced_quant>0,
            // and any higher index keeps items with has_received_quant>0.
            string stockTypeFromDB = "";
            if (ucRepStockFilter1.cbxStockType.SelectedIndex > 0)
            {
                if (itemIDFromDB == "")
                {
                    if (ucRepStockFilter1.cbxStockType.SelectedIndex == 1)
                        stockTypeFromDB = " AND items.has_produced_quant>0";
                    else
                        stockTypeFromDB = " AND items.has_received_quant>0";
                }
                else
                {
                    if (ucRepStockFilter1.cbxStockType.SelectedIndex == 1)
                        stockTypeFromDB = " AND items.has_produced_quant>0";
                    else
                        stockTypeFromDB = " AND items.has_received_quant>0";
                }
            }

            string partnerIDFromDB = "";
            // The partner condition is added only when the combo's selected value is positive; the
            // value is numeric and is concatenated straight into the SQL.
            if (Functions.ComboSelValue(ucRepStockFilter1.cbxPartner) > 0)
                partnerIDFromDB = " AND prtn.ptn_id=" + Functions.ComboSelValue(ucRepStockFilter1.cbxPartner);
            // {0} is the user's language id and becomes part of the translation alias; for
            // example, language 2 gives c2.name. Each of {1}..{3} is either empty or starts with "
            // AND ", so they append directly after items.active=1. total_quantity sums produce
            // rows when has_produced_quant is 1, sums receipt rows when it is 0, and is 0
            // otherwise. An item with no receipt row still yields one row, with a null
            // receipt_row_id.
            string selectStr = string.Format(@"-- Export Item Sheet/dlgRepStockAll.cs
                    SELECT 
                    items.itm_id, items.has_produced_quant, items.has_received_quant,  
                    CONCAT(items.product_code, ' - ', c{0}.name) AS code, 
                    c{0}.name AS name,
                    CASE items.has_produced_quant
                        WHEN 1 THEN (SELECT SUM(quantity) FROM produce_sheet_rows WHERE itm_id=items.itm_id)
                        WHEN 0 THEN (SELECT SUM(quantity) FROM receipt_sheet_rows WHERE itm_id=items.itm_id)
                    ELSE 0
                    END AS total_quantity,
                    (SELECT SUM(fillable_machinery_quantity) FROM receipt_sheet_rows WHERE itm_id=items.itm_id) as fillable_machinery_quantity,
                    (SELECT SUM(quantity) FROM metrolog_report_rows WHERE metrolog_report_rows.itm_id=items.itm_id) as used_items,
                    receipt_sheet_rows.rs_row_id AS receipt_row_id,
                    production_sheet_rows.inserted_date
                    FROM items LEFT JOIN categories ON items.sct_id=categories.sct_id
                    LEFT JOIN produce_sheet_rows ON items.itm_id=produce_sheet_rows.itm_id
                    LEFT JOIN receipt_sheet_rows ON items.itm_id=receipt_sheet_rows.itm_id
                    LEFT JOIN production_sheet_rows ON production_sheet_rows.ps_id=receipt_sheet_rows.ps_id
                    LEFT JOIN receipt_sheets ON receipt_sheet_rows.rs_id=receipt_sheets.rs_id
                    LEFT JOIN partners prtn ON receipt_sheets.supplier=prtn.ptn_id
                    LEFT JOIN warehouses ON receipt_sheet_rows.wrh_id=warehouses.wrh_id
                    LEFT JOIN core_translations c{0} ON c{0}.translation_id = items.name_translation_id
                    WHERE items.active=1{1}{2}{3} GROUP BY items.itm_id, receipt_sheet_rows.rs_row_id
                    ORDER BY code", GV.gv.UserData.LanguageID, itemIDFromDB, stockTypeFromDB, partnerIDFromDB);

            TDataSetStruct dsStruct = DBUtils.GetDataSet(selectStr);

            // On failure the log message is written and null is returned, which btnOk_Click
            // reports as a database error.
            if (dsStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("RepositoryAllItem - " + dsStruct.BasePackage.LogMessage);
                return null;
            }

            // The text filter runs in memory against the code column and matches anywhere in it;
            // empty text keeps every row. Single quotes are doubled so the text stays literal
            // inside the filter expression; for example, ab'c becomes '%ab''c%'.
            DataView dataview = new DataView(dsStruct.dataSet.Tables[0], string.Format(@"code LIKE '%{0}%'", ucRepStockFilter1.tbFilter.Text.Replace("'", "''")), "", DataViewRowState.CurrentRows);
            DataTable filteredsortedtable = dataview.ToTable();
            // The query returns no barcode column, so one is added here. Rows without a receipt
            // row skip the fill below and keep the column empty.
            filteredsortedtable.Columns.Add("barcode_number");

            foreach (DataRow dr in filteredsortedtable.Rows)
            {
                if (dr["receipt_row_id"] == DBNull.Value) continue;
                dr["barcode_number"] = gf.EAN13StringShortToLong("21", Convert.ToInt32(dr["receipt_row_id"]));
            }

            DataSet newDataSet = new DataSet();

            // Unless zero quantities are requested, only rows with total_quantity>0 are kept; for
            // example, a row with 0 is dropped and a row with 3 stays.
            if (ucRepStockFilter1.chbDisplayZeroQuant.Checked == false)
            {
                DataView rowView = new DataView(filteredsortedtable, "total_quantity>0", "", DataViewRowState.CurrentRows);
                newDataSet.Tables.Add(rowView.ToTable());
            }
            else
                newDataSet.Tables.Add(filteredsortedtable);

            return newDataSet;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg form = new dlgLoadDataMsg();
            try
            {
                form.Show();
                form.Refresh();
                // A null dsItems means GetData's query failed.
                DataSet dsItems = GetData();

                if (dsItems == null)
                {
                    gf.pMessage("databaseerror", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                Report r = new Report();
                r.Preview = reppreview;
                r.Load(Functions.ReportPath() + "\\AllItems.frx");
                r.RegisterData(dsItems, "items");
                // The report parameters mirror the filter control's current choices, so the
                // printed report can show which filters produced it.
                r.SetParameterValue("pShowAmounts", ucRepStockFilter1.chbShowAmounts.Checked);
                r.SetParameterValue("pShowFillableMahineryAmount", ucRepStockFilter1.chbShowFillableColumn.Checked);
                r.SetParameterValue("pWarehouse", Functions.ComboSelValueItem(ucRepStockFilter1.cbxWarehouse));
                r.SetParameterValue("pPartner", Functions.ComboSelValueItem(ucRepStockFilter1.cbxPartner));
                r.SetParameterValue("pStockType", Functions.ComboSelText(ucRepStockFilter1.cbxStockType));
                r.SetParameterValue("pDisplayZeroQuant", ucRepStockFilter1.chbDisplayZeroQuant.Checked);
                r.SetParameterValue("pDisplayClosedItems", ucRepStockFilter1.chbDisplayClosedItems.Checked); 
                r.SetParameterValue("pShowPrintedAt", ucRepStockFilter1.chbShowPrintedAtFromUcFilter.Checked);

                // The loading message is closed before the preview or the modal password dialog
                // appears.
                form.Close();
                // If Ctrl is held during the click, the designer opens only after the password
                // dialog returns OK; otherwise the report is shown in the embedded preview.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword pass = new dlgReportPassword();
                    DialogResult result = pass.ShowDialog();
                    if (pass.DialogResult == DialogResult.OK)
                        r.Design();
                }
                else
                {
                    r.Show();
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        private void ucRepFilter1_Load(object sender, EventArgs e)
        {
            // The warehouse combo is pinned to its first entry and disabled, so the user cannot
            // change it in this form.
            ucRepStockFilter1.cbxWarehouse.SelectedIndex = 0;
            ucRepStockFilter1.cbxWarehouse.Enabled = false;
        }

        private void ucRepStockFilter1_pFilterChanged(object sender, EventArgs e)
        {

        }

        
    }
}
