/*
 * Supports the invoice import purchase form with helpers that turn displayed totals into decimals,
 * check a category and service pair against a cached lookup table, build empty schemas for the
 * working data sets, show the child rows of a selected grid row, and reserve a new import key in
 * the database. IncarcaDataSet_OLXRow must run before the double-click handler, because that
 * handler reads the first table of dsOLXRow_Local, which the loader creates. The category lookup
 * and the three OLX data sets are form fields shared across calls, and dsServiCategCode is filled
 * only on first use. GetCodePK writes inside the shared DBUtils transaction and reports failure as
 * -1 instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;

namespace ima
{
    public partial class frmInvoiceImportPurchase : frmChildBase
    {

        #region Metode private

        #region Metode Calcul

        /// <summary>
        /// Turns a displayed amount into a decimal. The currency suffix is stripped and every dot
        /// becomes the current UI culture's decimal separator before FinFunc.GetObjValDecimal
        /// converts the text. For example, "12.50 lei" under a culture that uses a comma becomes
        /// "12,50 ". TotalValue must be non-null because ToString is called on it directly.
        /// </summary>
        private decimal CalcTotalValue(object TotalValue)
        {
            string ValStr = TotalValue.ToString().Replace("lei","").Replace(".", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);

            return FinFunc.GetObjValDecimal(ValStr);
        }

        #endregion

        #region Metode Interogare

        /// <summary>
        /// Returns true when the category code is null or blank, so rows without a category pass.
        /// Otherwise it returns true only when a cached row matches the category, the service and,
        /// in the YearCreated column, the value passed as TVA.
        /// </summary>
        private bool CheckServiceCategoryCode(string CategoryCode, string ServiceCode, string TVA)
        {
            if (CategoryCode == null) return true;
            if (CategoryCode.Trim() == "") return true;
            // The lookup is loaded from the database only the first time. Later calls reuse the
            // cached DataSet, so changes made to the table afterwards are not seen until the field
            // is reset.
            if (dsServiCategCode == null)
                dsServiCategCode = DBUtils.GetDataSet("Select *, year(DateCreated) As yearCreated from SYS_CallsServicesCategories where FldName = 'MobileOLX'").dataSet;
           var DR = dsServiCategCode.Tables[0].Select(String.Format("CodCat = '{0}' and CodService = '{1}'  and YearCreated = '{2}'", CategoryCode, ServiceCode, TVA));
            // DataTable.Select returns every matching row; only whether any exist matters here.
            return (DR.Length > 0);
        }

        #endregion

        #region Metode Incarcari



        /// <summary>
        /// Rebuilds empty schemas: the single table of dsOLXRow, an independent copy of it in
        /// dsOLXRow_Temp, and the table of dsOLXRow_Local, whose rows carry the FatherID that the
        /// double-click handler filters on. Existing tables and their rows are discarded, so
        /// calling this again resets the working data.
        /// </summary>
        private void IncarcaDataSet_OLXRow()
        {

            if (dsOLXRow.Tables.Count != 0) dsOLXRow.Tables.Clear();
            // Tables.Clear leaves the count at zero, so this block runs on every call.
            if (dsOLXRow.Tables.Count == 0)
            {
                var table = new DataTable();
                var OriginID = table.Columns.Add("OriginID", typeof(string));
                var InvoiceSeries = table.Columns.Add("InvoiceSeries", typeof(string));
                var InvoiceNumber = table.Columns.Add("InvoiceNumber", typeof(string));
                table.Columns.Add("DecimalImportInvoiceValue", typeof(string));
                table.Columns.Add("TVAImportInvoice", typeof(string));
                table.Columns.Add("TextImportInvoice", typeof(string));
                table.Columns.Add("WorksheetNo", typeof(int));

                var thirdPartyId = table.Columns.Add("ThirdPartyID", typeof(string));
                var LocationID = table.Columns.Add("LocationID", typeof(int));
                var locationNameColumn = table.Columns.Add("LocationName", typeof(string));
                var locationCodeColumn = table.Columns.Add("LocationCode", typeof(string));
                var DocumentName = table.Columns.Add("DocumentName", typeof(string));
                var checkStornoColumn = table.Columns.Add("CheckStorno", typeof(bool));
                var DocumentSerie = table.Columns.Add("DocumentSerie", typeof(string));
                var OriginNumber = table.Columns.Add("OriginNumber", typeof(string));

                table.Columns.Add("SaleType", typeof(string));
                var SaleTypeShortNameColumn = table.Columns.Add("SaleTypeShortName", typeof(string));

                var AgentSerieColumn = table.Columns.Add("AgentSerie", typeof(string));
                var AgentNumberColumn = table.Columns.Add("AgentNumber", typeof(string));

                var APIAgentSerieColumn = table.Columns.Add("API_AgentSerie", typeof(string));
                var APIAgentNumberColumn = table.Columns.Add("API_AgentNumber", typeof(string));


                var Printer = table.Columns.Add("Printer", typeof(string));
                var PrintersN6AgentSeries = table.Columns.Add("PrintersN6AgentSeries", typeof(string));
                table.Columns.Add("ThirdPartyResponsible", typeof(string));


                table.Columns.Add("Location_POS1", typeof(string));
                var Location_POS2 = table.Columns.Add("Location_POS2", typeof(string));
                table.Columns.Add("IsMobile", typeof(bool));
                var Location_POS3 = table.Columns.Add("Location_POS3", typeof(string));
                var Location_POS4 = table.Columns.Add("Location_POS4", typeof(string));
                table.Columns.Add("Location_POS5", typeof(string));

                table.Columns.Add("VAT_UnassignedAmount", typeof(int));
                var AmountToAssign = table.Columns.Add("AmountToAssign", typeof(Double));
                var RowTotalValueVATIncludedSum = table.Columns.Add("RowTotalValueVATIncludedSum", typeof(Double));
                table.Columns.Add("DecimalImportInvoiceValueLei", typeof(Double));
                var DecimalVATValueImportInvoice = table.Columns.Add("DecimalVATValueImportInvoice", typeof(Double));
                var DecimalVATValueImportInvoiceLei = table.Columns.Add("DecimalVATValueImportInvoiceLei", typeof(Double));
                var DecimalSumValueVAT = table.Columns.Add("DecimalSumValueVAT", typeof(Double));
            
                var AmountToAssignOrigin = table.Columns.Add("AmountToAssignOrigin", typeof(Double));

                var AgentCode = table.Columns.Add("AgentCode", typeof(string));
                table.Columns.Add("AgentName", typeof(string));
                table.Columns.Add("UserCode", typeof(string));

                var ID = table.Columns.Add("ID", typeof(int));
                var FatherID = table.Columns.Add("FatherID", typeof(int));
                var OriginAmount = table.Columns.Add("OriginAmount", typeof(string));
                var StockCode = table.Columns.Add("StockCode", typeof(string));
                table.Columns.Add("RowCount", typeof(int));


                var ServiceCategoryCode = table.Columns.Add("ServiceCategoryCode", typeof(string));
                table.Columns.Add("ServiceCode", typeof(string));


                dsOLXRow.Tables.Add(table);


            }
            // DataSet.Copy copies structure and data. The new table has no rows yet, so
            // dsOLXRow_Temp receives an empty table with the same columns, and later changes to
            // dsOLXRow do not reach it.
            dsOLXRow_Temp = dsOLXRow.Copy();


            // Same clear-then-build pattern as above, so this table is recreated on every call as
            // well.
            if (dsOLXRow_Local.Tables.Count != 0) dsOLXRow_Local.Tables.Clear();
            if (dsOLXRow_Local.Tables.Count == 0)
            {
                var table = new DataTable();

                var OriginRowIDColumn = table.Columns.Add("OriginRowID", typeof(string));
                var OriginRowID_NotAssignedColumn = table.Columns.Add("OriginRowID_NotAssigned", typeof(string));
                var VATValueColumn = table.Columns.Add("VATValue", typeof(double));
                var TotalRunningUnassingedAmountColumn = table.Columns.Add("TotalRunningUnassingedAmount", typeof(double));
                table.Columns.Add("LocationID", typeof(int));
                var NameOfOLXUserCodeColumn = table.Columns.Add("NameOfOLXUserCode", typeof(string));
                table.Columns.Add("NumberOfOLXUserCode", typeof(int));
                var VAT_UnassignedAmount = table.Columns.Add("VAT_UnassignedAmount", typeof(double));

                var AmountToAssignColumn = table.Columns.Add("AmountToAssign", typeof(double));
                var RowTotalValueVATIncludedSumColumn = table.Columns.Add("RowTotalValueVATIncludedSum", typeof(double));
                var RowTotalValueVATIncludedSumColumnLei = table.Columns.Add("RowTotalValueVATIncludedSumLei", typeof(double));
                var AmountToAssignOriginColumn = table.Columns.Add("AmountToAssignOrigin", typeof(double));
                table.Columns.Add("DecimalSumValueVATIncludedImportLei", typeof(double));
                table.Columns.Add("DecimalSumValueVATIncludedImportRaw", typeof(double));
                table.Columns.Add("DecimalSumValueVAT", typeof(double));
                var IDColumn = table.Columns.Add("ID", typeof(int));
                // FatherID ties these detail rows to the ID selected in the master grid.
                var FatherIDColumn = table.Columns.Add("FatherID", typeof(int));
                table.Columns.Add("RowCount", typeof(int));
                var rowCountAssignedColumn = table.Columns.Add("RowCountAssigned", typeof(int));
                table.Columns.Add("MessageBadgeNumber", typeof(string));
                var Notes = table.Columns.Add("Notes", typeof(string));
                var StockCode = table.Columns.Add("StockCode", typeof(string));

                var ServiceCategoryCode = table.Columns.Add("ServiceCategoryCode", typeof(string));
                var ServiceCode = table.Columns.Add("ServiceCode", typeof(string));

                dsOLXRow_Local.Tables.Add(table);

            }
        }


 
        /// <summary>
        /// Shows in the detail grid the local rows whose FatherID equals the selected master row's
        /// ID. A CurrentID of -1 means nothing is selected, and the grid is left unchanged.
        /// </summary>
        void dgv_OLXRow_BusinessVolumeCalculatorModels_ListViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_OLXRow_BusinessVolumeCalculatorModels_ListView.CurrentID == -1) return;
            // The filter is set on the table's DefaultView, which is shared, so it stays in effect
            // for any other code reading that view until it is replaced. When no rows match, the
            // detail grid receives an empty table.
            dsOLXRow_Local.Tables[0].DefaultView.RowFilter = "FatherID = " + dgv_OLXRow_BusinessVolumeCalculatorModels_ListView.CurrentID;
            var ds = new DataSet();
            // ToTable with distinct set to false keeps duplicate rows and copies only the listed
            // columns, in this order, into a new table detached from dsOLXRow_Local.
            ds.Tables.Add(dsOLXRow_Local.Tables[0].DefaultView.ToTable(false,
                "OriginRowID",
                "OriginRowID_NotAssigned",
                "VAT_UnassignedAmount",
                "AmountToAssign",
                "RowTotalValueVATIncludedSum",
                "AmountToAssignOrigin",
                "DecimalSumValueVATIncludedImportLei",
                "DecimalSumValueVATIncludedImportRaw",
                "DecimalSumValueVAT",
                "VATValue",
                "TotalRunningUnassingedAmount",
                "StockCode",
                "LocationID",
                "NumberOfOLXUserCode"));
            dv_OLXRow_BusinessVolumeCalculatorModels.Setup(ds, "LocationID", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reserves a new key by inserting a placeholder row for the current user with PreInvoiceId
        /// 0 and returning the generated auto-increment value. If either statement throws, it logs
        /// the error, shows a warning and returns -1, so callers must treat -1 as failure.
        /// </summary>
        private int GetCodePK()
        {
            try
            {
                var cmd = DBUtils.CommandInsert();
                cmd.CommandText =
@" INSERT INTO `SYS_InvoiceImport`  (PreInvoiceId, UserId) VALUES (0, @p1) ;   /*PK*/";

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@p1", GV.gv.UserData.ID));
                // Both statements run on the same command inside the shared DBUtils transaction,
                // so the placeholder row is part of that transaction's work.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // The key is read as the value generated by this connection's insert.
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT LAST_INSERT_ID();";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                // The exception message goes to the log file, while the user sees only a generic
                // error text.
                FileUtils.WriteInLogIMA("GetCodePK failure: " + e.Message);
                DialogResult dr = gf.pMessage(Utils.Language.English.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }
        }
        #endregion
        #endregion
    }
}
