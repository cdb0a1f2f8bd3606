/*
 * Lets the user spread a quantity across stock link rows in a grid and saves the result to
 * document_line_link. Setup must run first: it records which one id identifies the link (dll,
 * sales line or PO line), loads a header row into tdsLink, and then fills the grid and the summary
 * labels. The header row's first record is shared by SetDocLines and sumAllocated. Editing
 * qty_to_use writes a factored amount into the hidden qty column, and pressing OK runs
 * CheckDataIntegrity. That check requires the qty total to equal fMaxQty and then deletes, updates
 * or inserts one link row per grid row, optionally inside its own transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Utils;
using Utils.Definitions;
using System.Data.Odbc;

using pComponents;
using Repository;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Modal dialog derived from dlgBase; btnOK and the panels adjusted in InitializeComponent
    /// without being declared here come from that base class.
    /// </summary>
    public class dlgDeliveryLineStockLink : dlgBase
    {
        #region Private Variables
        /// <summary>
        /// The three ids default to -1, meaning "not given"; Setup and SetLinksGrid both pick the
        /// first one that is not -1, in the order dll, sales line, PO line.
        /// </summary>
        int nDllID = -1;
        int nSLID = -1;
        int nPlID = -1;
        /// <summary>
        /// Total quantity taken from the header row's qty_to_use; CheckDataIntegrity refuses to
        /// save unless the grid's qty column sums to exactly this value.
        /// </summary>
        double fMaxQty = 0;
        /// <summary>
        /// When true, Setup makes qty_to_use read-only and disables OK, so the dialog can only be
        /// viewed.
        /// </summary>
        bool ImCustomer = false;
        /// <summary>
        /// Text of the qty_to_use cell captured when editing starts, so CellEndEdit can skip
        /// recomputing when the text did not change.
        /// </summary>
        string sOldValue = "";
        /// <summary>
        /// Header result from Setup; SetDocLines and sumAllocated read its first row, so both
        /// depend on Setup having loaded it successfully.
        /// </summary>
        TDataSetStruct tdsLink = new TDataSetStruct();
        int nasID = -1;
        int nWarehouseID = -1;
        bool bPartners = false;
        /// <summary>
        /// Conversion factor from the header's factored_purchase_qty, default 1; the hidden qty
        /// equals qty_to_use times this value, e.g. 2 entered with a factor of 12 stores 24.
        /// </summary>
        decimal dClf = 1;
        /// <summary>
        /// When true, CheckDataIntegrity begins, commits and rolls back a transaction itself; when
        /// false the commands run against whatever DBUtils.dbTransaction already holds.
        /// </summary>
        bool bOpenTransaction = false;
        #endregion

        #region Constructors and Destructors
        public dlgDeliveryLineStockLink()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns grdLinks.Language =
            // null.
            grdLinks.Language = pLanguageClass.lngMain;
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Setup all variables and gui.
        /// </summary>
        /// <param name="dllID"></param>
        /// <param name="slID"></param>
        /// <param name="plID"></param>
        public void Setup(int dllID, int slID, int plID, bool openTransaction, int warehouseID)
        {
            // Store all arguments before anything else, because the query builders and
            // CheckDataIntegrity read these fields rather than parameters.
            bOpenTransaction = openTransaction;
            nDllID = dllID;
            nSLID = slID;
            nPlID = plID;
            nWarehouseID = warehouseID;


            // Checked before the grid is filled, so the read-only flag applies to every row added
            // later.
            if (ImCustomer)
            {
                grdLinks.Columns["qty_to_use"].ReadOnly = true;
                btnOK.Enabled = false;
            }

            grdLinks.WrapTitle = GV.gv.UserData.HeadersMultiline;

            string sExtraDll = "";

            // Only placeholder {0} appears in each filter, so the chosen id alone ends up in the
            // text; e.g. dllID = -1 and slID = 57 gives "d2s.sales_line_id = 57".
            if (nDllID != -1) sExtraDll = string.Format("dll_id = {0}", dllID, GV.gv.UserData.LanguageID);
            else
            {
                if (nSLID != -1)
                {
                    sExtraDll = string.Format("d2s.sales_line_id = {0}", slID, GV.gv.UserData.LanguageID);
                }
                else
                {
                    sExtraDll = string.Format("d2p.po_line_id = {0}", plID, GV.gv.UserData.LanguageID);
                }
            }

            // The filter string is passed to GetDataSet as is, and its result becomes the header
            // row source.
            tdsLink = DBUtils.GetDataSet(sExtraDll);

            // A non-zero Result is a load failure: it is logged and Setup returns with an empty
            // grid and the labels left at their designer defaults.
            if (tdsLink.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR COULD NOT LOAD CHART INFO : " + tdsLink.BasePackage.LogMessage);
                return;
            }
            // If the query returned no rows, indexing Rows[0] throws IndexOutOfRangeException out
            // of Setup.
            DataRow row = tdsLink.dataSet.Tables[0].Rows[0];

            nasID = Convert.ToInt32(row["article_id"]);
            bPartners = gf.GetBoolVal(row["lgn_customer"]);

            // A zero or missing qty_to_use leaves fMaxQty at 0, so EditStock is skipped and only
            // an all-zero allocation passes the later sum check.
            fMaxQty = FinFunc.GetObjValDouble(row["qty_to_use"], 0);
            if (fMaxQty != 0)
            {
                StockFunctions.EditStock(dllID, slID, FinFunc.GetObjValDouble(row["qty_to_use"], 0), nasID, nWarehouseID, bPartners, openTransaction, -1);
            }

            dClf = FinFunc.GetObjValDecimal(row["factored_purchase_qty"], 1);
            // The grid must be filled before SetDocLines, because sumAllocated totals the grid
            // rows to set the Allocated label.
            SetLinksGrid();
            SetDocLines();
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Fills the three summary labels from the header row; any exception while doing so blanks
        /// all three instead of leaving partial text.
        /// </summary>
        private void SetDocLines()
        {
            try
            {
                DataRow row = tdsLink.dataSet.Tables[0].Rows[0];
                // Document number followed by a short text looked up from the DOC_PURCHASE family
                // using the row's numeric doc_type.
                lblDocNo.Text = row["doc_no"].ToString() + " " + DocFunctions.GetDocShortText("DOC_PURCHASE", Convert.ToInt32(row["doc_type"]));
                // Quantity label: sl_qty rounded to 4 places with the unit appended directly,
                // without a space.
                lblArticle.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(row["sl_qty"], 0), 4) + row["unit"].ToString();
                sumAllocated();
            }
            catch
            {
                lblDocNo.Text = "";
                lblArticle.Text = "";
                lblPurchased.Text = "";
            }
        }

        /// <summary>
        /// Adds up the displayed qty_to_use text of every row, not the factored qty, writes the
        /// total with its unit to lblPurchased and returns it. Example: rows showing 1.5 and 2 give
        /// "3.5" plus the unit. A cell whose value is not a pTextBoxCellValue makes the cast yield
        /// null and the Text access throw.
        /// </summary>
        private double sumAllocated()
        {
            double fSum = 0;
            DataRow row = tdsLink.dataSet.Tables[0].Rows[0];
            foreach (DataGridViewRow dgr in grdLinks.Rows)
            {
                fSum = fSum + FinFunc.GetObjValDouble((dgr.Cells["qty_to_use"].Value as pTextBoxCellValue).Text, 0);
            }

            lblPurchased.Text = Functions.MakeDouble(fSum, 4) + row["unit"].ToString();
            return fSum;
        }

        /// <summary>
        /// Builds one of three link queries using the same id precedence as Setup, loads it and
        /// adds one grid row per record. It returns false on a load failure or on any exception
        /// while adding rows, and rows already added stay in the grid.
        /// </summary>
        private bool SetLinksGrid()
        {
            string sSQL = "";
            // Branch keyed on the link id: of the five format arguments, the text uses only {3}
            // (nDllID) and {4} (the user's language id).
            if (nDllID != -1)
            {
                sSQL = string.Format("SELECT dll_id , if(vat = 0, 'VAT EXEMPT','' ) as vat , sl.sales_line_id sl_id, sl.line_code , pl.po_line_id pl_id,  pl.line_code , lgn_customer , pari.pari_id pari_id, pari.par_name , pari.par_code , doces.oper_type doc_type, doces.doc_no doc_no, doces.doc_date doc_date, d2s.qty qty_to_use ,if (pl.acc_stock_id is null, 0, pl.acc_stock_id) as acc_stock_id , if (dll.acc_stock_id is null, 0, dll.acc_stock_id) as dll_acc_stock_id, doces.sales_type doctype, " +
                                            "as2.folder_description as folder_description, acc.description description, if(as2.financial_year_id is null,0,as2.financial_year_id) fy_id " +
                                            " FROM document_line_link d2s left join sales_line sl on d2s.sales_line_id = sl.sales_line_id  left join document docsl on sl.doc_id = docsl.doc_id, " +
                                            " document_line_link d2p left join po_line pl on d2p.po_line_id = pl.po_line_id left join document docpl on pl.doc_id = docpl.doc_id , " +
                                            " document_line_link dll," +
                                            " paritoes pari, " +
                                            " paritypes_language parl," +
                                            " documents_language doclan, " +
                                            " documents_language sl_doclan, " +
                                            " userlogin ul," +
                                            " document docDLL, " +
                                            " stock_articles sa, " +
                                            " stock_locations sl2, " +
                                            " stock_warehouses sw, " +
                                            " stock_locations_language sl_lan," +
                                            " accounting_structure acc," +
                                            " archive_search_values as2, " +
                                            " articles_language al" +
                                            " WHERE dll.dll_id = {3} AND " +
                                            " d2s.dll_id = dll.dll_id AND " +
                                            " d2p.dll_id = dll.dll_id AND " +
                                            " dll.d_acc_stock_id = sa.acc_stock_id AND " +
                                            " sl2.stock_id = sa.stock_id AND " +
                                            " sw.warehouse_id = sl2.warehouse_id AND " +
                                            " parl.par_id = doces.par_id  AND " +
                                            " parl.langID = doclan.langID AND " +
                                            " parl.paty_type = doclan.paty_type AND " +
                                            " parl.langID = sl_doclan.langID AND " +
                                            " ((doces.sales_type = 'DOC_SALES' and sl.sales_type = sl_doclan.paty_type) OR (doces.sales_type = 'DOC_PURCHASE' and pl.purchase_type = sl_doclan.paty_type))  AND " +
                                            " ul.ulogin_id = docDLL.ulogin_id AND " +
                                            " pari.pari_id = acc.pari_id AND " +
                                            " docDLL.doc_id = dll.doc_id AND " +
                                            " if(docDLL.sales_type = 'DOC_SALES', d2s.sales_line_id is not null and sl.sales_line_id = d2s.sales_line_id,d2p.po_line_id is not null and pl.po_line_id = d2p.po_line_id) AND " +
                                            " sa.articles_id = al.articles_id AND " +
                                            " al.languages_id = {4} AND " +
                                            " pari.pari_id = parl.par_id AND" +
                                            " if(doces.oper_type like 'DOC_ORDER_CUSTOMER',doces.doc_date,doces.due_date) <= docDLL.doc_date AND" +
                                            " if(sl.date_closed is null or sl.date_closed = '', '99999999', sl.date_closed) >= docDLL.doc_date AND" +
                                            " sl_lan.language_id = {4} AND " +
                                            "as2.type =  " + (int)global::Utils.Definitions.ToType.ot_doc + " AND " +
                                            "doces.doc_id = as2.doc_id AND " +
                                            "acc.acc_struct_id = as2.acc_struct_id ", nWarehouseID, nasID, Convert.ToInt32(bPartners), nDllID, GV.gv.UserData.LanguageID);
            }
            else
            {
                // Sales-line branch: same argument list, with {3} bound to nSLID.
                if (nSLID != -1)
                {
                    sSQL = string.Format("SELECT 'sl' as linktype, doces.par_id, lgn_customer, sl.stock_id, sl.sales_line_id sl_id, sl.line_code , pl2.line_code pl_code, pl.po_line_id pl_id, sl2.line_code , pari.par_name , pari.par_code , doces.oper_type doc_type, doces.doc_no doc_no, doces.doc_date doc_date, d2s.qty qty_to_use , if(pl.acc_stock_id is null, 0, pl.acc_stock_id) as acc_stock_id , dll.acc_stock_id as dll_acc_stock_id, " +
                                "as2.folder_description as folder_description, acc.description as description" +
                                " FROM document_line_link d2s , " +
                                " document_line_link d2p , " +
                                " paritoes pari, " +
                                " paritypes_language parl, " +
                                " documents_language doclan, " +
                                " documents_language box_doclan, " +
                                " userlogin ul," +
                                " document docpl, " +
                                " document_line_link dll," +
                                " document docDLL,  " +
                                " accounting_structure acc," +
                                " archive_search_values as2, sales_line sl left join po_line pl on sl.purchase_ref = pl.po_line_id left join stock_locations sl2 on (sl2.stock_id = sl.stock_id) left join locations_language lal on (sl2.location_id = lal.location_id and lal.language_id = {4}) left join po_line pl2 on pl2.po_line_id = sl.purchase_ref left join  stock_locations_language lal2 on (pl2.stock_id = lal2.stock_id and lal2.language_id = {4}) left join articles_language al2 on al2.articles_id = sl.articles_id and al2.languages_id = {4}" +
                                " WHERE sl.sales_line_id = {3} AND " +
                                " d2s.dll_id = dll.dll_id AND " +
                                " d2p.dll_id = dll.dll_id AND " +
                                " parl.langID = doclan.langID AND " +
                                " parl.paty_type = doclan.paty_type AND " +
                                " parl.langID = box_doclan.langID AND " +
                                " ((doces.sales_type = 'DOC_SALES' and sl.sales_type = box_doclan.paty_type) OR (doces.sales_type = 'DOC_PURCHASE' and sl.sales_type = box_doclan.paty_type))  AND " +
                                " ul.ulogin_id = docpl.ulogin_id AND " +
                                " pari.pari_id = acc.pari_id AND " +
                                " doces.doc_id = docDLL.doc_id AND " +
                                " ((docDLL.sales_type = 'DOC_SALES' AND sl.sales_line_id = d2s.sales_line_id) or (docDLL.sales_type = 'DOC_PURCHASE' AND pl.po_line_id = d2p.po_line_id)) AND " +
                                "  doces.doc_date <= docpl.doc_date AND" +
                                "  ((doces.oper_type like 'DOC_ORDER_CUSTOMER') or (sl.date_closed >= docpl.doc_date))  AND" +
                                " box_doclan.language_id = {4} AND" +
                                " as2.type = " + (int)global::Utils.Definitions.ToType.ot_doc + " AND" +
                                " doces.doc_id = as2.doc_id AND" +
                                " acc.acc_struct_id = as2.acc_struct_id ", nWarehouseID, nasID, Convert.ToInt32(bPartners), nSLID, GV.gv.UserData.LanguageID);
                }
                else
                {
                    // PO-line branch: same argument list, with {3} bound to nPlID and the first
                    // column left unaliased.
                    sSQL = string.Format("SELECT 'pl', doces.par_id, lgn_customer, pl.stock_id,sl.sales_line_id sl_id, sl.line_code , NULL pl_code, pl.po_line_id pl_id, NULL as line_code , pari.par_name , pari.par_code , doces.oper_type doc_type, doces.doc_no doc_no, doces.doc_date doc_date, d2s.qty qty_to_use , if(pl.acc_stock_id is null, 0, pl.acc_stock_id) as acc_stock_id , dll.acc_stock_id as dll_acc_stock_id, " +
                                "as2.folder_description as folder_description, acc.description as description" +
                                " FROM document_line_link d2s, " +
                                " document_line_link d2p, " +
                                " paritoes pari, " +
                                " paritypes_language parl, " +
                                " documents_language doclan, " +
                                " documents_language box_doclan, " +
                                " userlogin ul," +
                                " document docpl, " +
                                " document_line_link dll," +
                                " document docDLL,  " +
                                " accounting_structure acc," +
                                " archive_search_values as2, sales_line sl left join po_line pl on sl.purchase_ref = pl.po_line_id left join stock_locations sl2 on (sl2.stock_id = sl.stock_id) left join locations_language lal on (sl2.location_id = lal.location_id and lal.language_id = {4}) left join po_line pl2 on pl2.po_line_id = sl.purchase_ref left join  stock_locations_language lal2 on (pl2.stock_id = lal2.stock_id and lal2.language_id = {4}) left join articles_language al2 on al2.articles_id = sl.articles_id and al2.languages_id = {4}" +
                                " WHERE pl.po_line_id = {3} AND" +
                                " d2s.dll_id = dll.dll_id AND " +
                                " d2p.dll_id = dll.dll_id AND " +
                                " doces.doc_date <= docpl.doc_date AND" +
                                "  ((doces.oper_type like 'DOC_ORDER_CUSTOMER') or (sl.date_closed >= docpl.doc_date))  AND" +
                                " parl.langID = doclan.langID AND " +
                                " parl.paty_type = doclan.paty_type AND " +
                                " parl.langID = box_doclan.langID AND " +
                                " ((doces.sales_type = 'DOC_SALES' and sl.sales_type = box_doclan.paty_type) OR (doces.sales_type = 'DOC_PURCHASE' and sl.sales_type = box_doclan.paty_type))  AND " +
                                " ul.ulogin_id = docpl.ulogin_id AND " +
                                " pari.pari_id = acc.pari_id AND " +
                                " doces.doc_id = docDLL.doc_id AND " +
                                " ((docDLL.sales_type = 'DOC_SALES' AND sl.sales_line_id = d2s.sales_line_id) or (docDLL.sales_type = 'DOC_PURCHASE' AND pl.po_line_id = d2p.po_line_id)) AND " +
                                "  box_doclan.language_id = {4} AND" +
                                " as2.type = " + (int)global::Utils.Definitions.ToType.ot_doc + " AND" +
                                " doces.doc_id = as2.doc_id AND" +
                                " acc.acc_struct_id = as2.acc_struct_id  " +
                                " ", nWarehouseID, nasID, Convert.ToInt32(bPartners), nPlID, GV.gv.UserData.LanguageID);
                }
            }
            // The finished SQL text is run as is; a non-zero Result is logged and reported as
            // false.
            TDataSetStruct ds = DBUtils.GetDataSet(sSQL);
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR COULD NOT LOAD CHART INFO : " + ds.BasePackage.LogMessage);
                return false;
            }
            try
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // Strips exactly one trailing CR LF pair so the grid cell shows a single line,
                    // e.g. "Box A\r\n" becomes "Box A"; further trailing pairs remain.
                    if (row["folder_description"].ToString().EndsWith("\r\n")) row["folder_description"] = row["folder_description"].ToString().Remove(row["folder_description"].ToString().Length - 2);
                    AddLinksGridRow(row);
                }
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("ERROR COULD NOT LOAD LINKS : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Appends a grid row and copies the record's columns into named cells. A column missing
        /// from the record makes the DataRow indexer throw, which SetLinksGrid catches and logs.
        /// </summary>
        private void AddLinksGridRow(DataRow row)
        {
            DataGridViewRow dgr = null;

            grdLinks.Rows.Add();

            // AllowUserToAddRows is false, so there is no placeholder new row and the last row is
            // the one just added.
            dgr = grdLinks.Rows[grdLinks.Rows.Count - 1];

            dgr.Cells["dll_id"].Value = row["dll_id"].ToString();
            dgr.Cells["acc_stock_id"].Value = row["acc_stock_id"].ToString();

            // doc_date is stored as an integer and converted to display text by gf.IntToDateS.
            dgr.Cells["doc_date"].Value = gf.IntToDateS(Convert.ToInt32(row["doc_date"]));

            // Document stock rounded to 4 places, followed by a space and the unit.
            dgr.Cells["sl_doc_stock"].Value = Functions.MakeDoubleForGrid(row["doc_stock"], 4) + " " +
                                                            row["unit"].ToString();
            dgr.Cells["sl_stock"].Value = Functions.MakeDoubleForGrid(row["sl_stock_qty"], 4);
            dgr.Cells["total_open"].Value = Functions.MakeDoubleForGrid(row["total_open_qty"], 4);
            dgr.Cells["stock_pub"].Value = Functions.MakeDoubleForGrid(row["stock_pub"], 4);

            // The check box is ticked only when the column's text equals GV.gv.TrueText.
            dgr.Cells["ownerpath_id"].Value = row["ownerpath_id"].ToString() == GV.gv.TrueText;
            dgr.Cells["doc_type"].Value = row["doc_type"].ToString();


            dgr.Cells["folder_description"].Value = row["folder_description"].ToString();

            // With a stored qty, the editable cell shows qty divided by factored_purchase_qty
            // (default 1) to 4 places, e.g. 24 / 12 shows "2", and the raw qty goes to the hidden
            // column. Otherwise the cell is empty and qty stays unset.
            if (!(row["qty"] == System.DBNull.Value))
            {
                Functions.AddTextColumnValue(dgr.Cells["qty_to_use"], Functions.MakeDouble(FinFunc.GetObjValDouble(row["qty"], 0) / FinFunc.GetObjValDouble(row["factored_purchase_qty"], 1), 4), TEditType.etFloat, false, 50, 4);
                dgr.Cells["qty"].Value = row["qty"];
            }
            else Functions.AddTextColumnValue(dgr.Cells["qty_to_use"], "", TEditType.etFloat, false, 50);

            grdLinks.Focus();
            grdLinks.Focus();
        }

        /// <summary>
        /// Checks if data is legal.
        /// </summary>
        private bool CheckDataIntegrity()
        {
            // Step one: the hidden qty values must sum exactly to fMaxQty before anything is
            // written.
            decimal sumAll = 0;
            foreach (DataGridViewRow dgr in grdLinks.Rows)
            {
                sumAll += FinFunc.GetObjValDecimal(dgr.Cells["qty"].Value, 0, 4);
            }

            // Exact decimal comparison: with fMaxQty 24, rows of 10 and 14 pass, but 10 and 13
            // show the warning and nothing is saved.
            if (sumAll != Convert.ToDecimal(fMaxQty))
            {
                gf.pMessage("You should allocate the entire purchase amount.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;

            }

            // We have nothing to update - no need to loop for SQL.
            if (sumAll == 0) return true;

            try
            {
                // The returned structure is kept only locally; the commands below attach
                // DBUtils.dbTransaction instead.
                if (bOpenTransaction)
                {
                    TTransactionStruct trans = DBUtils.BeginTransaction();
                }
                foreach (DataGridViewRow dgr in grdLinks.Rows)
                {
                    // Per row, a qty above sl_stock stops the save. A missing sl_stock counts as
                    // -1 and a missing qty as decimal.MinValue, so an empty qty never fails this
                    // test. Example: sl_stock 5 with qty 8 warns, rolls back when bOpenTransaction
                    // is set, and returns false.
                    if (FinFunc.GetObjValDecimal(dgr.Cells["sl_stock"].Value, -1) < FinFunc.GetObjValDecimal(dgr.Cells["qty"].Value, decimal.MinValue))
                    {
                        DialogResult dr = gf.pMessage("Current allocation exceeds available stock.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (bOpenTransaction)
                        {
                            TBaseStruct baseRes = DBUtils.Rollback();
                        }
                        return false;
                    }
                    // A non-empty acc_stock_id marks an existing link: zero in qty_to_use deletes
                    // it, any other value updates it. An empty acc_stock_id inserts a new link
                    // only for a non-zero value.
                    if (dgr.Cells["acc_stock_id"].Value.ToString() != "") // update bit
                    {
                        if ((FinFunc.GetObjValDecimal((dgr.Cells["qty_to_use"].Value as pTextBoxCellValue).Text.ToString(), 0) == 0))
                        {
                            // The cell is converted to int before concatenation; a non-numeric
                            // value throws and ends in the catch block below.
                            DBUtils.RunOneSQL("DELETE FROM document_line_link WHERE dll_id = " + Convert.ToInt32(dgr.Cells["acc_stock_id"].Value), false, false);
                        }
                        else
                        {
                            DbCommand cmd = DBUtils.CommandUpdate();

                            cmd.CommandText = "UPDATE document_line_link SET qty = @qty WHERE dll_id = @dll_id";

                            // The saved amount is the factored hidden qty, not the displayed
                            // qty_to_use text.
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", (object)dgr.Cells["qty"].Value));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@dll_id", Convert.ToInt32(dgr.Cells["acc_stock_id"].Value)));
                            // Every command joins DBUtils.dbTransaction, so a rollback in this
                            // method undoes the rows already written.
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else // insert
                    {
                        if ((FinFunc.GetObjValDecimal((dgr.Cells["qty_to_use"].Value as pTextBoxCellValue).Text.ToString(), 0) != 0))
                        {
                            DbCommand cmd = DBUtils.CommandInsert();

                            cmd.CommandText = @"INSERT INTO document_line_link (doc_id, sales_line_id, po_line_id, qty) VALUES (@doc_id, @sales_line_id, @po_line_id, @qty)";

                            // Link ids come from the fields Setup stored, so every inserted row
                            // gets the same three ids.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@doc_id", (object)nDllID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sales_line_id", (object)nSLID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@po_line_id", (object)nPlID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@warehouse_id", Convert.ToInt32(dgr.Cells["dll_id"].Value)));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", (object)dgr.Cells["qty"].Value));
                            cmd.Transaction = DBUtils.dbTransaction;
                            int x = cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Commit only after every row succeeded; without bOpenTransaction, completion is
                // left to the caller's transaction.
                if (bOpenTransaction)
                {
                    TBaseStruct baseRes = DBUtils.Commit();
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception rolls back an owned transaction, logs the message and shows a
                // warning, and the dialog stays open because false is returned.
                if (bOpenTransaction)
                {
                    TBaseStruct baseRes = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("Backup Error :" + e.Message);
                DialogResult dr = gf.pMessage("Operation Failed.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion

        #region GUI Events

        /// <summary>
        /// The dialog closes with OK only when the check and the save both succeed; otherwise it
        /// stays open for correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckDataIntegrity()) DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Snapshots the qty_to_use text before editing so the end-edit handler can detect a real
        /// change.
        /// </summary>
        private void grdRelated_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == grdLinks.Columns["qty_to_use"].Index)
            {
                sOldValue = (grdLinks.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
        }


        /// <summary>
        /// After a qty_to_use edit with changed text, stores qty_to_use times dClf in the hidden
        /// qty and refreshes the Allocated label. Example: dClf 12 and a new value of 3 store 36.
        /// </summary>
        private void grdRelated_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores events that carry a -1 row or column index, before any row is indexed.
            if (!(e.RowIndex != -1 && e.ColumnIndex != -1)) return;
            DataGridViewRow dgr = grdLinks.Rows[e.RowIndex];
            if (e.ColumnIndex == grdLinks.Columns["qty_to_use"].Index)
            {
                if ((dgr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != sOldValue)
                {
                    // Text that cannot be read as a number is treated as 0, so the hidden qty
                    // becomes 0.
                    decimal pic = FinFunc.GetObjValDecimal((dgr.Cells["qty_to_use"].Value as pTextBoxCellValue).Text, 0);
                    pic = pic * dClf;
                    dgr.Cells["qty"].Value = pic;
                    sumAllocated();
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets dlgBase release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a summary table of three label pairs above grdLinks. It also wires
        /// btnOK.Click and the grid's CellBeginEdit and CellEndEdit handlers. Columns dll_id,
        /// acc_stock_id, sl_stock, total_open and qty are hidden, and qty_to_use is the only
        /// editable column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLineStockLink));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.paGrid = new pPanel();
            this.paGrid1 = new pPanel();
            this.grdLinks = new pDBGridViewSimple();
            this.paSummary = new pPanel();
            this.tlMain = new pTableLayoutPanel();
            this.lblDocInfo = new pLabel();
            this.lblDocNoInfo = new pLabel();
            this.label8 = new pLabel();
            this.lblDocNo = new pLabel();
            this.lblArticle = new pLabel();
            this.lblPurchased = new pLabel();
            this.dll_id = new DataGridViewTextBoxColumn();
            this.acc_stock_id = new DataGridViewTextBoxColumn();
            this.doc_date = new DataGridViewTextBoxColumn();
            this.sl_doc_stock = new DataGridViewTextBoxColumn();
            this.folder_description = new DataGridViewTextBoxColumn();
            this.stock_pub = new DataGridViewTextBoxColumn();
            this.sl_stock = new DataGridViewTextBoxColumn();
            this.total_open = new DataGridViewTextBoxColumn();
            this.ownerpath_id = new DataGridViewCheckBoxColumn();
            this.doc_type = new DataGridViewTextBoxColumn();
            this.qty_to_use = new pTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.paGrid.SuspendLayout();
            this.paGrid1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinks)).BeginInit();
            this.paSummary.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 601);
            this.pPanel1.Size = new Size(908, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(708, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // paGrid
            // 
            this.paGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.paGrid.Controls.Add(this.paGrid1);
            this.paGrid.Controls.Add(this.paSummary);
            this.paGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.paGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.paGrid.Location = new Point(0, 0);
            this.paGrid.Name = "paGrid";
            this.paGrid.Size = new Size(908, 601);
            this.paGrid.TabIndex = 1;
            // 
            // paGrid1
            // 
            this.paGrid1.Controls.Add(this.grdLinks);
            this.paGrid1.Dock = DockStyle.Fill;
            this.paGrid1.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.paGrid1.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.paGrid1.Location = new Point(0, 71);
            this.paGrid1.Name = "paGrid1";
            this.paGrid1.Size = new Size(908, 530);
            this.paGrid1.TabIndex = 1;
            // 
            // grdLinks
            // 
            this.grdLinks.AllowUserToAddRows = false;
            this.grdLinks.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grdLinks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLinks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLinks.Columns.AddRange(new DataGridViewColumn[] {
            this.dll_id,
            this.acc_stock_id,
            this.doc_date,
            this.sl_doc_stock,
            this.folder_description,
            this.stock_pub,
            this.sl_stock,
            this.total_open,
            this.ownerpath_id,
            this.doc_type,
            this.qty_to_use,
            this.qty});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdLinks.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLinks.Dock = DockStyle.Fill;
            this.grdLinks.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdLinks.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLinks.HiddenFields")));
            this.grdLinks.Language = null;
            this.grdLinks.Location = new Point(0, 0);
            this.grdLinks.Name = "grdLinks";
            this.grdLinks.NormalBackColor = Color.White;
            this.grdLinks.NormalColor = Color.Black;
            this.grdLinks.ReadOnlyBackColor = Color.FromArgb(230, 230, 230);
            this.grdLinks.ReadOnlyColor = Color.Gray;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdLinks.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLinks.RowHeadersWidth = 25;
            this.grdLinks.Size = new Size(908, 530);
            this.grdLinks.TabIndex = 1;
            this.grdLinks.TitleGradientEnd = Color.CornflowerBlue;
            this.grdLinks.TitleGradientStart = Color.LightBlue;
            this.grdLinks.WrapTitle = false;
            this.grdLinks.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.grdRelated_CellBeginEdit);
            this.grdLinks.CellEndEdit += new DataGridViewCellEventHandler(this.grdRelated_CellEndEdit);
            // 
            // paSummary
            // 
            this.paSummary.Controls.Add(this.tlMain);
            this.paSummary.Dock = DockStyle.Top;
            this.paSummary.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.paSummary.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.paSummary.Location = new Point(0, 0);
            this.paSummary.Name = "paSummary";
            this.paSummary.Padding = new Padding(5);
            this.paSummary.Size = new Size(908, 71);
            this.paSummary.TabIndex = 0;
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new ColumnStyle());
            this.tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.lblDocInfo, 0, 0);
            this.tlMain.Controls.Add(this.lblDocNoInfo, 0, 1);
            this.tlMain.Controls.Add(this.label8, 0, 2);
            this.tlMain.Controls.Add(this.lblDocNo, 1, 0);
            this.tlMain.Controls.Add(this.lblArticle, 1, 1);
            this.tlMain.Controls.Add(this.lblPurchased, 1, 2);
            this.tlMain.Dock = DockStyle.Fill;
            this.tlMain.Location = new Point(5, 5);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlMain.Size = new Size(898, 61);
            this.tlMain.TabIndex = 0;
            // 
            // lblDocInfo
            // 
            this.lblDocInfo.AutoSize = true;
            this.lblDocInfo.Dock = DockStyle.Fill;
            this.lblDocInfo.ForeColor = Color.Gray;
            this.lblDocInfo.Int1 = 0;
            this.lblDocInfo.Location = new Point(3, 0);
            this.lblDocInfo.Name = "lblDocInfo";
            this.lblDocInfo.pText1 = "";
            this.lblDocInfo.pText2 = "";
            this.lblDocInfo.pText3 = "";
            this.lblDocInfo.Size = new Size(130, 20);
            this.lblDocInfo.TabIndex = 0;
            this.lblDocInfo.Text = "Document";
            this.lblDocInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDocInfo.UseCompatibleTextRendering = true;
            // 
            // lblDocNoInfo
            // 
            this.lblDocNoInfo.AutoSize = true;
            this.lblDocNoInfo.Dock = DockStyle.Fill;
            this.lblDocNoInfo.ForeColor = Color.Gray;
            this.lblDocNoInfo.Int1 = 0;
            this.lblDocNoInfo.Location = new Point(3, 20);
            this.lblDocNoInfo.Name = "lblDocNoInfo";
            this.lblDocNoInfo.pText1 = "";
            this.lblDocNoInfo.pText2 = "";
            this.lblDocNoInfo.pText3 = "";
            this.lblDocNoInfo.Size = new Size(130, 20);
            this.lblDocNoInfo.TabIndex = 1;
            this.lblDocNoInfo.Text = "Quantity";
            this.lblDocNoInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDocNoInfo.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = DockStyle.Fill;
            this.label8.ForeColor = Color.Gray;
            this.label8.Int1 = 0;
            this.label8.Location = new Point(3, 40);
            this.label8.Name = "label8";
            this.label8.pText1 = "";
            this.label8.pText2 = "";
            this.label8.pText3 = "";
            this.label8.Size = new Size(130, 21);
            this.label8.TabIndex = 2;
            this.label8.Text = "Allocated";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.UseCompatibleTextRendering = true;
            // 
            // lblDocNo
            // 
            this.lblDocNo.Dock = DockStyle.Fill;
            this.lblDocNo.ForeColor = Color.OrangeRed;
            this.lblDocNo.Int1 = 0;
            this.lblDocNo.Location = new Point(139, 0);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.pText1 = "";
            this.lblDocNo.pText2 = "";
            this.lblDocNo.pText3 = "";
            this.lblDocNo.Size = new Size(756, 20);
            this.lblDocNo.TabIndex = 3;
            this.lblDocNo.Text = "-";
            this.lblDocNo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDocNo.UseCompatibleTextRendering = true;
            // 
            // lblArticle
            // 
            this.lblArticle.Dock = DockStyle.Left;
            this.lblArticle.ForeColor = Color.OrangeRed;
            this.lblArticle.Int1 = 0;
            this.lblArticle.Location = new Point(139, 20);
            this.lblArticle.Name = "lblArticle";
            this.lblArticle.pText1 = "";
            this.lblArticle.pText2 = "";
            this.lblArticle.pText3 = "";
            this.lblArticle.Size = new Size(133, 20);
            this.lblArticle.TabIndex = 4;
            this.lblArticle.Text = "0";
            this.lblArticle.TextAlign = ContentAlignment.MiddleRight;
            this.lblArticle.UseCompatibleTextRendering = true;
            // 
            // lblPurchased
            // 
            this.lblPurchased.Dock = DockStyle.Left;
            this.lblPurchased.ForeColor = Color.OrangeRed;
            this.lblPurchased.Int1 = 0;
            this.lblPurchased.Location = new Point(139, 40);
            this.lblPurchased.Name = "lblPurchased";
            this.lblPurchased.pText1 = "";
            this.lblPurchased.pText2 = "";
            this.lblPurchased.pText3 = "";
            this.lblPurchased.Size = new Size(133, 21);
            this.lblPurchased.TabIndex = 5;
            this.lblPurchased.Text = "0";
            this.lblPurchased.TextAlign = ContentAlignment.MiddleRight;
            this.lblPurchased.UseCompatibleTextRendering = true;
            // 
            // dll_id
            // 
            this.dll_id.HeaderText = "dll_id";
            this.dll_id.Name = "dll_id";
            this.dll_id.Visible = false;
            // 
            // acc_stock_id
            // 
            this.acc_stock_id.HeaderText = "acc_stock_id";
            this.acc_stock_id.Name = "acc_stock_id";
            this.acc_stock_id.Visible = false;
            // 
            // doc_date
            // 
            this.doc_date.HeaderText = "doc_date";
            this.doc_date.Name = "doc_date";
            this.doc_date.ReadOnly = true;
            this.doc_date.Width = 150;
            // 
            // sl_doc_stock
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sl_doc_stock.DefaultCellStyle = dataGridViewCellStyle4;
            this.sl_doc_stock.HeaderText = "Doc stock";
            this.sl_doc_stock.Name = "sl_doc_stock";
            this.sl_doc_stock.ReadOnly = true;
            this.sl_doc_stock.Width = 150;
            // 
            // folder_description
            // 
            this.folder_description.HeaderText = "folder_description";
            this.folder_description.Name = "folder_description";
            this.folder_description.ReadOnly = true;
            // 
            // stock_pub
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.stock_pub.DefaultCellStyle = dataGridViewCellStyle5;
            this.stock_pub.HeaderText = "stock_pub";
            this.stock_pub.Name = "stock_pub";
            this.stock_pub.ReadOnly = true;
            // 
            // sl_stock
            // 
            this.sl_stock.HeaderText = "sl_stock";
            this.sl_stock.Name = "sl_stock";
            this.sl_stock.ReadOnly = true;
            this.sl_stock.Visible = false;
            // 
            // total_open
            // 
            this.total_open.HeaderText = "total_open";
            this.total_open.Name = "total_open";
            this.total_open.ReadOnly = true;
            this.total_open.Visible = false;
            // 
            // ownerpath_id
            // 
            this.ownerpath_id.HeaderText = "ownerpath_id";
            this.ownerpath_id.Name = "ownerpath_id";
            this.ownerpath_id.ReadOnly = true;
            // 
            // doc_type
            // 
            this.doc_type.HeaderText = "doc_type";
            this.doc_type.Name = "doc_type";
            this.doc_type.ReadOnly = true;
            this.doc_type.Width = 250;
            // 
            // qty_to_use
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = Color.White;
            this.qty_to_use.DefaultCellStyle = dataGridViewCellStyle6;
            this.qty_to_use.HeaderText = "Qty to use";
            this.qty_to_use.Name = "qty_to_use";
            this.qty_to_use.Resizable = DataGridViewTriState.True;
            this.qty_to_use.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // qty
            // 
            this.qty.HeaderText = "qty";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.Visible = false;
            // 
            // dlgDeliveryLineStockLink
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(908, 637);
            this.ControlBox = true;
            this.Controls.Add(this.paGrid);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDeliveryLineStockLink";
            this.SaveSettings = true;
            this.Text = "Delivery Line Stock Link";
            this.Controls.SetChildIndex(this.paGrid, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.paGrid.ResumeLayout(false);
            this.paGrid1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLinks)).EndInit();
            this.paSummary.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.tlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pPanel paGrid;
        private pPanel paGrid1;
        private pPanel paSummary;
        /// <summary>
        /// All allocation state lives in this grid's cells; code reads the cells by column name, so
        /// renaming a column breaks those lookups.
        /// </summary>
        private pDBGridViewSimple grdLinks;
        private pTableLayoutPanel tlMain;
        private pLabel lblDocInfo;
        private pLabel lblDocNoInfo;
        private pLabel label8;
        private pLabel lblDocNo;
        private pLabel lblArticle;
        private pLabel lblPurchased;
        private DataGridViewTextBoxColumn dll_id;
        /// <summary>
        /// Its text decides update versus insert in CheckDataIntegrity.
        /// </summary>
        private DataGridViewTextBoxColumn acc_stock_id;
        private DataGridViewTextBoxColumn doc_date;
        private DataGridViewTextBoxColumn sl_doc_stock;
        private DataGridViewTextBoxColumn folder_description;
        private DataGridViewTextBoxColumn stock_pub;
        private DataGridViewTextBoxColumn sl_stock;
        private DataGridViewTextBoxColumn total_open;
        private DataGridViewCheckBoxColumn ownerpath_id;
        private DataGridViewTextBoxColumn doc_type;
        /// <summary>
        /// Editable quantity in display units; its cell value is a pTextBoxCellValue whose Text is
        /// read throughout.
        /// </summary>
        private pTextBoxColumn qty_to_use;
        /// <summary>
        /// Hidden, read-only factored quantity that is summed and saved in CheckDataIntegrity.
        /// </summary>
        private DataGridViewTextBoxColumn qty;
    }
}
