/*
 * Builds the in-memory table layouts behind the invoice import screen and drives its master and
 * detail grids. CreateFilterSupplierDataTable empties three form-level DataSets and gives each one
 * fresh table, so it has to run before any code reads Tables[0] from them. A double click on the
 * form goes through ShowSelectedInvoiceDetails to getFullDetails, which copies the current master
 * record's rows into a new DataSet for the detail grid. Master rows get a back colour and a
 * row-header marker from their snifImport value. Tax ids are checked against a lookup that is
 * loaded once, and both grid layouts are saved under the form's Name when it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Repository;
using DBUtils = DatabaseUtils.DBUtils;
using Ionic.Zip;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using Utils;
using Utils.Definitions;
using System.Collections.Concurrent;
using System.Data.OleDb;

namespace ima
{
    public partial class frmInvoiceImport : frmChildBase
    {
        /// <summary>
        /// Rebuilds the layouts of all three DataSets on every call, dropping any tables and rows
        /// they held.
        /// </summary>
        void CreateFilterSupplierDataTable()
        {
            // Because the tables are cleared first, the Count == 0 test below always passes, so
            // each call adds exactly one new table instead of stacking a second one.
            if (ced0f5e9171ed508e1622a3d5b1d1e8bd.Tables.Count > 0)
                ced0f5e9171ed508e1622a3d5b1d1e8bd.Tables.Clear();

            if (ced0f5e9171ed508e1622a3d5b1d1e8bd.Tables.Count == 0)
            {
                // Column types fix what the table accepts: "Datum" is typed double and "Ukupan
                // iznos" int, so values stored in them must convert to those types or the
                // assignment fails.
                DataTable tbl = new DataTable();
                DataColumn codeTo = tbl.Columns.Add("codeTo", typeof(string));
                DataColumn nameTo = tbl.Columns.Add("nameTo", typeof(string));
                DataColumn taxId_codeTo = tbl.Columns.Add("taxId_codeTo", typeof(string));
                DataColumn clmID = tbl.Columns.Add("id", typeof(int));
                DataColumn id = tbl.Columns.Add("invoiceId", typeof(int));
                DataColumn invoiceNumber = tbl.Columns.Add("invoiceNumber", typeof(string));
                DataColumn num = tbl.Columns.Add("num", typeof(int));
                DataColumn vatRate = tbl.Columns.Add("vatRate", typeof(string));
                DataColumn vatCath = tbl.Columns.Add("vatCath", typeof(string));
                DataColumn validated = tbl.Columns.Add("validated", typeof(bool));
                DataColumn issueDate = tbl.Columns.Add("issueDate", typeof(string));
                DataColumn dueDate = tbl.Columns.Add("dueDate", typeof(string));
                tbl.Columns.Add("territoryOfSupply", typeof(string));
                DataColumn currency = tbl.Columns.Add("currency", typeof(string));
                DataColumn customDate = tbl.Columns.Add("customDate", typeof(string));
                DataColumn customDoc = tbl.Columns.Add("customDoc", typeof(string));
                DataColumn customValue = tbl.Columns.Add("customValue", typeof(string));
                DataColumn docReference = tbl.Columns.Add("documentReference", typeof(string));
                DataColumn refDocDate = tbl.Columns.Add("referenceDocDate", typeof(string));
                DataColumn invTypeCode = tbl.Columns.Add("invTypeCode", typeof(string));
                DataColumn invTypeCodeRectified = tbl.Columns.Add("invTypeCodeRectified", typeof(string));
                DataColumn subType = tbl.Columns.Add("subType", typeof(string));
                DataColumn description = tbl.Columns.Add("description", typeof(string));
                DataColumn isDescription = tbl.Columns.Add("isDescription", typeof(bool));
                DataColumn treatment = tbl.Columns.Add("treatment", typeof(string));
                DataColumn rate = tbl.Columns.Add("rate", typeof(string));
                tbl.Columns.Add("vatRegDocId", typeof(string));
                DataColumn supCountryCode = tbl.Columns.Add("supCountryCode", typeof(int));
                DataColumn exchangeRate = tbl.Columns.Add("exchangeRate", typeof(double));
                tbl.Columns.Add("netAmount", typeof(double));
                tbl.Columns.Add("vatAmount", typeof(double));
                tbl.Columns.Add("netAmountInRsd", typeof(double));
                DataColumn grossAmount = tbl.Columns.Add("grossAmount", typeof(double));
                DataColumn grossAmountInRsd = tbl.Columns.Add("grossAmountInRsd", typeof(double));
                DataColumn discountPercent = tbl.Columns.Add("discountPercent", typeof(double));
                DataColumn productCode = tbl.Columns.Add("productCode", typeof(string));
                DataColumn barcode = tbl.Columns.Add("barcode", typeof(string));
                tbl.Columns.Add("measuringUnitCode", typeof(string));
                tbl.Columns.Add("measuringUnitName", typeof(string));
                DataColumn maap = tbl.Columns.Add("mapStatus", typeof(int));
                DataColumn mapZ = tbl.Columns.Add("mapZ", typeof(int));
                tbl.Columns.Add("snifImport", typeof(string));
                DataColumn maa = tbl.Columns.Add("remainsToMap", typeof(int));
                DataColumn mmod = tbl.Columns.Add("remainsToMapMoD", typeof(string));
                // The columns from "Id" through "Nije evidentirano" use the same names as the
                // table built for the third DataSet below, which lacks only netAmountMigr here and
                // has no freq.
                DataColumn rmId = tbl.Columns.Add("Id", typeof(int));
                DataColumn rmTotal = tbl.Columns.Add("Ukupan iznos", typeof(int));
                DataColumn rmDocNumber = tbl.Columns.Add("Broj dok.", typeof(string));
                DataColumn rmDate = tbl.Columns.Add("Datum", typeof(double));
                tbl.Columns.Add("PDV rate", typeof(string));
                tbl.Columns.Add("Osnovica", typeof(string));
                DataColumn rmVat20 = tbl.Columns.Add("PDV 20", typeof(string));
                DataColumn rmVat10 = tbl.Columns.Add("PDV 10", typeof(string));
                DataColumn rmVat0 = tbl.Columns.Add("PDV 0", typeof(string));
                DataColumn rmNotRecorded = tbl.Columns.Add("Nije evidentirano", typeof(string));
                DataColumn freq = tbl.Columns.Add("freq", typeof(int));

                ced0f5e9171ed508e1622a3d5b1d1e8bd.Tables.Add(tbl);
            }
            if (dsImportedInvoices.Tables.Count > 0)
            {
                dsImportedInvoices.Tables.Clear();
            }
            if (dsImportedInvoices.Tables.Count == 0)
            {
                // The generic Column1 to Column11 names are what getFullDetails later asks for by
                // name, so renaming a column here means changing the list there as well.
                DataTable tblMaster = new DataTable();
                DataColumn invoiceNumberMaster = tblMaster.Columns.Add("invoiceNumber", typeof(string));
                DataColumn codeToMaster = tblMaster.Columns.Add("codeTo", typeof(string));
                tblMaster.Columns.Add("netAmount", typeof(double));
                DataColumn vatAmount1 = tblMaster.Columns.Add("vatAmount", typeof(double));
                DataColumn invoiceId1 = tblMaster.Columns.Add("invoiceId", typeof(int));
                tblMaster.Columns.Add("Column1", typeof(string));
                DataColumn c1 = tblMaster.Columns.Add("Column2", typeof(int));
                tblMaster.Columns.Add("Column3", typeof(double));
                DataColumn c3 = tblMaster.Columns.Add("Column4", typeof(double));
                DataColumn c4 = tblMaster.Columns.Add("Column5", typeof(double));
                DataColumn c2 = tblMaster.Columns.Add("Column6", typeof(double));
                tblMaster.Columns.Add("Column7", typeof(double));
                DataColumn c6 = tblMaster.Columns.Add("Column8", typeof(double));
                DataColumn c5 = tblMaster.Columns.Add("Column9", typeof(double));
                tblMaster.Columns.Add("Column10", typeof(double));
                DataColumn c7 = tblMaster.Columns.Add("Column11", typeof(int));
                tblMaster.Columns.Add("validated", typeof(int));
                DataColumn c9 = tblMaster.Columns.Add("num", typeof(int));
                DataColumn c10 = tblMaster.Columns.Add("vatCath", typeof(string));
                tblMaster.Columns.Add("issueDate", typeof(string));
                dsImportedInvoices.Tables.Add(tblMaster);
            }
            if (c1c4af1a985e973bba638331c8b2cec49.Tables.Count > 0)
            {
                c1c4af1a985e973bba638331c8b2cec49.Tables.Clear();
            }
            if (c1c4af1a985e973bba638331c8b2cec49.Tables.Count == 0)
            {
                // A single table holding the "Id" to "Nije evidentirano" columns, plus
                // netAmountMigr as the only double amount column.
                DataTable tblRM = new DataTable();
                DataColumn id = tblRM.Columns.Add("Id", typeof(int));
                DataColumn ukupnan = tblRM.Columns.Add("Ukupan iznos", typeof(int));
                DataColumn broj = tblRM.Columns.Add("Broj dok.", typeof(string));
                DataColumn datum = tblRM.Columns.Add("Datum", typeof(double));
                DataColumn pdvRate = tblRM.Columns.Add("PDV rate", typeof(string));
                DataColumn c1 = tblRM.Columns.Add("Osnovica", typeof(string));
                tblRM.Columns.Add("PDV 20", typeof(string));
                tblRM.Columns.Add("PDV 10", typeof(string));
                DataColumn c2 = tblRM.Columns.Add("PDV 0", typeof(string));
                DataColumn c3 = tblRM.Columns.Add("Nije evidentirano", typeof(string));
                DataColumn c7 = tblRM.Columns.Add("netAmountMigr", typeof(double));

                c1c4af1a985e973bba638331c8b2cec49.Tables.Add(tblRM);
            }
        }

        private void frmInvoiceImport_DoubleClick(object sender, MouseEventArgs e)
        {
            // Null sender and args are passed through; getFullDetails reads neither.
            ShowSelectedInvoiceDetails(null, null);
        }

        /// <summary>A double click shows the details of the selected invoice.</summary>
        private void ShowSelectedInvoiceDetails(object sender, EventArgs e)
        {
            getFullDetails(sender, null);
        }

        private void getFullDetails(object sender, DataGridViewCellEventArgs e)
        {
            // A CurrentID of -1 means the master grid has no current row, so the detail grid keeps
            // whatever it showed before.
            if (grdInvoiceImports.CurrentID == -1) return;
            // The filter is set on the shared DefaultView, so it stays on the master table's view
            // after this method returns.
            dsImportedInvoices.Tables[0].DefaultView.RowFilter = "INVOICE_IMPORT_ID=" + grdInvoiceImports.CurrentID;
            DataSet dsInvoiceDetails = new DataSet();
            // ToTable(false, ...) copies only the rows the filter lets through, with just the
            // listed columns in this order, and keeps duplicate rows.
            dsInvoiceDetails.Tables.Add(dsImportedInvoices.Tables[0].DefaultView.ToTable(false,
                "invoiceNumber", "codeTo", "Column3", "Column4", "Column5", "Column7", "Column8",
                "grossAmountInRsd", "Column10", "netAmount", "vatAmount", "Column11", "validated", "num", "invoiceId", "Column2", "vatCath", "issueDate"));
            // The detail grid gets a new DataSet on each call, keyed on invoiceId, with multiline
            // headers taken from the user's settings.
            c07df75b5ce23b41865afe72199fbc133.Setup(dsInvoiceDetails, "invoiceId", GV.gv.UserData.HeadersMultiline);
        }

        private void EditMasterGridProperties(object sender, EventArgs e)
        {
            // The form's Name serves as the key for the stored layout, the same key that
            // FormClosing saves under.
            GridFunctions.EditGridProperties(grdInvoiceImports, Name);
        }

        private void EditDetailGridProperties(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c07df75b5ce23b41865afe72199fbc133, Name);
        }

        private void frmInvoiceImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both grids are saved under the same form Name, and the grid object tells their
            // layouts apart.
            GridFunctions.SaveGridProperties(grdInvoiceImports, Name);
            GridFunctions.SaveGridProperties(c07df75b5ce23b41865afe72199fbc133, Name);
        }

        private void SetMasterRowColor(object sender, int rowIndex, int columnIndex, DataGridViewRow gridRow)
        {
            // For example, a row whose snifImport is "Y" sets a light green (233, 254, 233), "N" a
            // light red (255, 238, 236), and any other value white.
            string v = gridRow.Cells["snifImport"].Value.ToString();
            switch (v)
            {
                case "Y":
                    // Only the grid's SpecialBackColor property is set here; the row itself is not
                    // painted by this method.
                    grdInvoiceImports.SpecialBackColor = Color.FromArgb(233, 254, 233);
                    break;
                case "N":
                    grdInvoiceImports.SpecialBackColor = Color.FromArgb(255, 238, 236);
                    break;
                default:
                    grdInvoiceImports.SpecialBackColor = Color.FromArgb(255, 255, 255);
                    break;
            }
        }

        private void gridMaster_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Any exception thrown while reading the cell or drawing is swallowed, so painting
            // goes on for the other cells.
            try
            {
                // A ColumnIndex of -1 means the row header, and RowIndex > -1 leaves out the
                // column header row, so the marker is drawn only in the header cells of data rows.
                if (((e.ColumnIndex == -1) && (e.RowIndex > -1)))
                {
                    // "N" gets a red image and "Y" a green one; any other value draws nothing
                    // extra.
                    if (grdInvoiceImports.Rows[e.RowIndex].Cells["snifImport"].Value.ToString() == "N")
                    {
                        gf.DrawUserImage(12, 12, Properties.Resources.red, e, 25);
                    }
                    if (grdInvoiceImports.Rows[e.RowIndex].Cells["snifImport"].Value.ToString() == "Y")
                    {
                        gf.DrawUserImage(12, 12, Properties.Resources.green, e, 25);
                    }
                }
            }

            catch { }
        }

        private bool IsTaxIdKnown(string codeToSearch)
        {
            // A null or blank tax id counts as known, so an empty value never fails this check.
            if (codeToSearch == null) return true;
            if (codeToSearch.Trim() == "")
                return true;
            // The lookup is loaded from the PDV_stope_G procedure on the first call only and kept
            // in the field, so later calls query the cached table and do not see database changes.
            if (c4b43515523a3525da86947e4b4c4c119 == null)
            {
                TDataSetStruct dsStr = DBUtils.GetDataSet("exec PDV_stope_G ");
                c4b43515523a3525da86947e4b4c4c119 = dsStr.dataSet;

            }
            // Single quotes are doubled for the filter expression, so an id such as O'N becomes
            // the filter taxid = 'O''N' and the quote does not end the literal early.
            DataRow[] searchRowsFits = c4b43515523a3525da86947e4b4c4c119.Tables[0].Select("taxid = '" + codeToSearch.Replace("'", "''") + "'");

            // Any matching row at all makes the id count as known, so duplicate rows change
            // nothing.
            if (searchRowsFits.Length == 0)
                return false;
            else
                return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose, not from the
            // finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
