/*
 * Prints inventory difference reports for the inventory selected in grdInventories and handles a
 * few other form actions: refreshing items, filtering by search text, entering real amounts, and
 * disposal. Both print handlers follow the same path. They load a FastReport template, query the
 * inventory's item rows and header fields with string.Format SQL, rewrite each row's BookAmount in
 * memory, and register copies of the tables with the report before PrintReports.StartReport shows
 * it. Any exception in that path is written to the IMA log and reported with a message box.
 * grdInventories.CurrentID is the shared state: -1 means no inventory is selected.
 */
using DatabaseUtils;
using FastReport;
using pComponents;
using Repository;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class frmStockInventory : frmChildBase
	{
		/// <summary>
		/// Builds the detail difference report. Unlike the summary report below, it also reads a
		/// BarCodeOrItemID column and sets five report parameters from the name strings.
		/// </summary>
		private void btnPrintDetailDifference_Click(object sender, EventArgs e)
		{
			// With no inventory selected there is nothing to query, so the handler returns without
			// any report or message.
			if (grdInventories.CurrentID == -1)
			{
				return;
			}

			try
			{
				// The ID is read once, so every query and the report below use the same inventory
				// even if the grid selection changes meanwhile.
				int inventoryId = grdInventories.CurrentID;
				FastReport.Report r = new FastReport.Report();

				// The template file is resolved relative to Functions.ReportPath(). A missing file
				// throws and ends up in the catch block.
				r.Load(Functions.ReportPath() + "\\Inventory_detailStockDifferenceNoBarcodeNoPrice.frx");

				// {1} is appended to column names to pick a per-language column; for example, a
				// language ID of 2 gives i.Name2 and mu.Name2. Styles 104 and 108 format the dates
				// as dd.mm.yyyy and the times as hh:mi:ss. BarCodeOrItemID takes the barcode from
				// the left-joined tblDefBarCodeToItem row when AmountMinForStatistic is 0,
				// otherwise ItemID as text. Because that join is LEFT, the barcode can be NULL.
				TDataSetStruct ds_01 = DBUtils.GetDataSet(
					string.Format(@"select CONVERT(varchar(50), ii.InventoryID) as InventoryID, ii.ItemID, i.CodeVariant, CONVERT(varchar(50), i.BarCode) as BarCode, iop.MeasurementUnitID, mu.Name{1} as MeasurementUnitName, ii.BookAmount, ii.RealAmount,
                            i.AmountforSalesMeasurement, i.PriceSale, CONVERT(money, (0)) as DifferenceValue, (case when stg.Name is null or stg.Name = '' then '' else stg.Name + ' (' + CONVERT(varchar(50), ii.StockTakingGroupID) + ')' end) as StockTakingGroupName,
                            ii.Note,
	                       	CONVERT(varchar(50), sh.StartDate, 104) AS StartDate, CONVERT(varchar(50), sh.StartDate, 108) AS StartTime,
                           	CONVERT(varchar(50), sh.EndDate, 104) AS EndDate, CONVERT(varchar(50), sh.EndDate, 108) AS EndTime,
                           	(case when iop.AmountMinForStatistic=0 then CONVERT(varchar(50), dbm.BarCode) else CONVERT(varchar(50), ii.ItemID) end) as BarCodeOrItemID,
                            i.Name{1} as ItemName, 
                            ii.IsNewItem
                           	from            dbo.tblInventoryItems as ii LEFT OUTER JOIN
								             dbo.tblStockTakingGroups as stg ON ii.StockTakingGroupID = stg.ID INNER JOIN
								             dbo.tblInventories as sh ON ii.InventoryID = sh.ID INNER JOIN
								             dbo.tblItems as i ON ii.ItemID = i.ID INNER JOIN
								             dbo.tblItemOperationProperty as iop ON i.ID = iop.ItemID INNER JOIN
								             dbo.tblMeasurementUnits as mu ON iop.MeasurementUnitID = mu.ID LEFT OUTER JOIN
								             dbo.tblDefBarCodeToItem as dbm on dbm.ItemID=i.ID and dbm.AmountMinMeasurement = iop.AmountMinForStatistic
                            where           ii.InventoryID = {0}
                            order by        i.Name{1} ", inventoryId, GV.gv.UserData.LanguageID));

				// Returns a single header row for the inventory, whose text depends on
				// IsInventoryContinuing. The LEFT join on Shops keeps the row when the inventory
				// has no shop.
				TDataSetStruct dsParameters = DBUtils.GetDataSet(
					string.Format(@"SELECT  (case when i.IsInventoryContinuing=1 then 'Itune Popis (KONTINUIRANI)'
                                                  else 'Itune Popis (POČETNI)' end) as mailSubject,
                                            (case when s.Comment is null or s.Comment = '' then 'x'
                                                  else s.Name + '  (' + CONVERT(varchar(50),s.ID) + ')'+ char(10)+ s.Comment end) as mailBodyEng,
                                            ('Obračunski datum: ' + CONVERT(varchar(50), CONVERT(date, i.ActDate))) as mailBody,
                                            (case when i.IsInventoryContinuing=1 then 'Continuous Inventory Count'+ char(10)+ '* Inventory Sheet ID '+  CONVERT(varchar(50), i.ID)+ '* dates from/to: ' + 
                                                  CONVERT(varchar(50), CONVERT(date, i.StartDate)) + '-' + CONVERT(varchar(50), CONVERT(date, i.EndDate))
                                                  else 'Initial Business - Item Count at: '+  CONVERT(varchar(50), CONVERT(date, i.ActDate))+ char(10)+ '* Inventory Sheet ID '+  CONVERT(varchar(50), i.ID) end) as mailBodyEng,
                                            (CONVERT(varchar(50), CONVERT(date, i.ActDate)) + ' - ' + i.WareHouseName + ' / ' + i.EmployeeName) as firstPosition,
                                            i.SupplierName as status,		
                                            (case when (ERTComment is null or ERTComment = '') then 'x'
                                                  else Comment end) as thirdPosition, 
                                            i.ERTComment as ERTComment
                                    FROM            tblInventories AS i
                                    LEFT OUTER JOIN Shops AS s ON s.ID = i.ShopID
                                    WHERE           (i.ID = {0})", inventoryId));

				TDataSetStruct dsEmployees = DBUtils.GetDataSet(
					string.Format("", inventoryId, Functions.EmployeeNameSQL("", "", "")));

				TDataSetStruct dsNames = DBUtils.GetDataSet(string.Format("", inventoryId));

				// Each selected set of rows is reduced to one string by
				// Functions.GetAllNamesString, and those strings later become the report
				// parameters.
				DataRow[] firstEmployeeRows = dsEmployees.dataSet.Tables[0].Select("");
				string firstEmployees = Functions.GetAllNamesString(firstEmployeeRows, "");
				DataRow[] secondEmployeeRows = dsEmployees.dataSet.Tables[0].Select("");
				string secondEmployees = Functions.GetAllNamesString(secondEmployeeRows, "");
				DataRow[] thirdEmployeeRows = dsEmployees.dataSet.Tables[0].Select("");
				string thirdEmployees = Functions.GetAllNamesString(thirdEmployeeRows, "");
				DataRow[] firstNameRows = dsNames.dataSet.Tables[0].Select("");
				string firstNames = Functions.GetAllNamesString(firstNameRows, "");
				DataRow[] secondNameRows = dsNames.dataSet.Tables[0].Select("");
				string secondNames = Functions.GetAllNamesString(secondNameRows, "");

				// These three working values are declared once outside the row loop and
				// overwritten on every row.
				decimal writeOffAmount;
				decimal conversionRatio;
				decimal keyboardCode;

				foreach (DataRow row in dsParameters.dataSet.Tables[0].Rows)
				{
					if (row[""] != DBNull.Value)
						row[""] = NameLookup.GetName("", Convert.ToInt32(row[""]));
				}

				foreach (DataRow row in ds_01.dataSet.Tables[0].Rows)
				{
					// A NULL BookAmount counts as 0 before the branch below decides the final
					// value.
					writeOffAmount = FinFunc.GetObjValDecimal(row["BookAmount"], 0.0m, false);
					if (!gf.IsNullOrDBNull(row["IsNewItem"]))
					{
						// The ratio defaults to 1 when NULL, so NULL does not divide by zero. A
						// stored 0 still throws DivideByZeroException, which the catch block
						// handles.
						conversionRatio = FinFunc.GetObjValDecimal(row["AmountforSalesMeasurement"], 1.0m, false);
						keyboardCode = FinFunc.GetObjValDecimal(row["PriceSale"], 0.0m, false);
						// Example: BookAmount 10, PriceSale 4 and AmountforSalesMeasurement 2 give
						// (10 - 4) / 2 = 3.
						writeOffAmount = (writeOffAmount - keyboardCode) / conversionRatio;
					}
					else
					{
						// The other branch yields only 1 or 0. Real 2 plus book 3 is 5, which
						// gives 1; both 0 gives 0. Convert.ToInt32 throws on DBNull, and decimals
						// are rounded first, so real 0.4 plus book 0 rounds to 0.
						if (Convert.ToInt32(row["RealAmount"]) + Convert.ToInt32(row["BookAmount"]) > 0)
							writeOffAmount = 1;
						else
							writeOffAmount = 0;
					}

					// BookAmount is overwritten in the in-memory table only, so the report shows
					// the derived value and not the stored stock figure.
					row["BookAmount"] = writeOffAmount;

					// DataTable column lookup ignores case when names are unique, so "ItemId"
					// writes back to the same ItemID column that was just read.
					if (row["ItemID"] != DBNull.Value)
						row["ItemId"] = NameLookup.GetName("", Convert.ToInt32(row["ItemID"]));
				}

				// DataView.ToTable copies the current row values, including the edits above, into
				// a new table that the report reads.
				var ds_02 = new DataSet();
				ds_02.Tables.Add(new DataView(ds_01.dataSet.Tables[0], "",
					"", DataViewRowState.CurrentRows).ToTable());

				r.RegisterData(ds_02, "");
				r.RegisterData(dsParameters.dataSet, "");
				r.SetParameterValue("mailSubject", firstNames);
				r.SetParameterValue("mailBodyEng", secondNames);
				r.SetParameterValue("mailBody", firstEmployees);
				r.SetParameterValue("firstPosition", secondEmployees);
				r.SetParameterValue("status", thirdEmployees);

				// Control.ModifierKeys passes the keys held down at the click, so StartReport can
				// vary how it presents the report.
				PrintReports.StartReport(r, true, ModifierKeys);
			}
			catch (Exception ex)
			{
				// Only ex.Message is logged, not the stack trace. The user sees a fixed message
				// instead of the exception text.
				FileUtils.WriteInLogIMA("Izuzetak se javi prilikom stampe izvestaja za item: "
				                        + ex.Message);
				DialogResult result = gf.pMessage(GV.gv.UserData.Message0147, MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation, "");
			}
		}

		/// <summary>
		/// Builds the summary difference report. It runs the same row loop as the detail report,
		/// does not join barcodes, and adds an aggregate value registered under the name
		/// InventoryDifferanceValue.
		/// </summary>
		private void btnPrintStockDifference_Click(object sender, EventArgs e)
		{
			// Returns silently when no inventory row is selected in the grid.
			if (grdInventories.CurrentID == -1)
			{
				return;
			}

			try
			{
				int inventoryId = grdInventories.CurrentID;
				FastReport.Report r = new FastReport.Report();

				r.Load(Functions.ReportPath() + "\\Inventory_stockDifferenceNoBarcodeNoPrice.frx");

				// This query matches the detail query without the barcode join. i.BarCode is
				// therefore returned as stored rather than converted to text.
				TDataSetStruct ds_01 = DBUtils.GetDataSet(
					string.Format(@"select CONVERT(varchar(50), ii.InventoryID) as InventoryID, ii.ItemID, i.CodeVariant, i.BarCode, iop.MeasurementUnitID, mu.Name{1} as MeasurementUnitName, ii.BookAmount, ii.RealAmount,
                            i.AmountforSalesMeasurement, i.PriceSale, CONVERT(money, (0)) as DifferenceValue, (case when stg.Name is null or stg.Name = '' then '' else stg.Name + ' (' + CONVERT(varchar(50), ii.StockTakingGroupID) + ')' end) as StockTakingGroupName,
                            ii.Note,
	                        CONVERT(varchar(50), sh.StartDate, 104) AS StartDate, CONVERT(varchar(50), sh.StartDate, 108) AS StartTime,
                           	CONVERT(varchar(50), sh.EndDate, 104) AS EndDate, CONVERT(varchar(50), sh.EndDate, 108) AS EndTime,
                           	i.Name{1} as ItemName, 
                            ii.IsNewItem
                           	from            dbo.tblInventoryItems as ii LEFT OUTER JOIN
								             dbo.tblStockTakingGroups as stg ON ii.StockTakingGroupID = stg.ID INNER JOIN
								             dbo.tblInventories as sh ON ii.InventoryID = sh.ID INNER JOIN
								             dbo.tblItems as i ON ii.ItemID = i.ID INNER JOIN
								             dbo.tblItemOperationProperty as iop ON i.ID = iop.ItemID INNER JOIN
								             dbo.tblMeasurementUnits as mu ON iop.MeasurementUnitID = mu.ID
                            where           ii.InventoryID = {0}
                            order by        i.Name{1} ", inventoryId, GV.gv.UserData.LanguageID));

				TDataSetStruct dsParameters = DBUtils.GetDataSet(
					string.Format(@"SELECT  (case when i.IsInventoryContinuing=1 then 'Itune Popis (KONTINUIRANI)'
                                                  else 'Itune Popis (POČETNI)' end) as mailSubject,
                                            (case when s.Comment is null or s.Comment = '' then 'x'
                                                  else s.Name + '  (' + CONVERT(varchar(50),s.ID) + ')'+ char(10)+ s.Comment end) as mailBodyEng,
                                            ('Obračunski datum: ' + CONVERT(varchar(50), CONVERT(date, i.ActDate))) as mailBody,
                                            (case when i.IsInventoryContinuing=1 then 'Continuous Inventory Count'+ char(10)+ '* Inventory Sheet ID '+  CONVERT(varchar(50), i.ID)+ '* dates from/to: ' + 
                                                  CONVERT(varchar(50), CONVERT(date, i.StartDate)) + '-' + CONVERT(varchar(50), CONVERT(date, i.EndDate))
                                                  else 'Initial Business - Item Count at: '+  CONVERT(varchar(50), CONVERT(date, i.ActDate))+ char(10)+ '* Inventory Sheet ID '+  CONVERT(varchar(50), i.ID) end) as mailBodyEng,
                                            (CONVERT(varchar(50), CONVERT(date, i.ActDate)) + ' - ' + i.WareHouseName + ' / ' + i.EmployeeName) as firstPosition,
                                            i.SupplierName as status,		
                                            (case when (ERTComment is null or ERTComment = '') then 'x'
                                                  else Comment end) as thirdPosition, 
                                            i.ERTComment as ERTComment
                                    FROM            tblInventories AS i
                                    LEFT OUTER JOIN Shops AS s ON s.ID = i.ShopID
                                    WHERE           (i.ID = {0})", inventoryId));

				// Sums (book - real) * price, divided by the square of AmountMinForPurchase, or by
				// 1 when that square is 0. Example: book 10, real 7, price 5 and
				// AmountMinForPurchase 2 give 3 * 5 / 4 = 3.75. A NULL RealAmount makes its term
				// NULL, and SUM skips that term. The sum uses the stored amounts, not the values
				// rewritten below.
				TDataSetStruct ds_02 = DBUtils.GetDataSet(
					string.Format(@"select      CONVERT(varchar(50), SUM((isnull(ii.BookAmount,0)-ii.RealAmount)*i.PriceSale/
                             (case when iop.AmountMinForPurchase*iop.AmountMinForPurchase<>0 then iop.AmountMinForPurchase*iop.AmountMinForPurchase else 1 end))) 
                             as tmpText
                        from            dbo.tblInventoryItems as ii inner join
                            dbo.tblInventories as sh on ii.InventoryID = sh.ID inner join
                            dbo.tblItems as i on ii.ItemID = i.ID inner join
                            dbo.tblItemOperationProperty as iop on i.ID = iop.ItemID
                        where           ii.InventoryID={0}", inventoryId));

				decimal writeOffAmount;
				decimal conversionRatio;
				decimal keyboardCode;

				foreach (DataRow row in dsParameters.dataSet.Tables[0].Rows)
				{
					if (row[""] != DBNull.Value)
						row[""] = NameLookup.GetName("", Convert.ToInt32(row[""]));
				}

				// The row transformation matches the detail report. A single row with a zero ratio
				// or a NULL amount in the other branch aborts the whole print through the catch
				// block.
				foreach (DataRow row in ds_01.dataSet.Tables[0].Rows)
				{
					writeOffAmount = FinFunc.GetObjValDecimal(row["BookAmount"], 0.0m, false);
					if (!gf.IsNullOrDBNull(row["IsNewItem"]))
					{
						conversionRatio = FinFunc.GetObjValDecimal(row["AmountforSalesMeasurement"], 1.0m, false);
						keyboardCode = FinFunc.GetObjValDecimal(row["PriceSale"], 0.0m, false);
						writeOffAmount = (writeOffAmount - keyboardCode) / conversionRatio;
					}
					else
					{
						if (Convert.ToInt32(row["RealAmount"]) + Convert.ToInt32(row["BookAmount"]) > 0)
							writeOffAmount = 1;
						else
							writeOffAmount = 0;
					}

					row["BookAmount"] = writeOffAmount;

					if (row["ItemID"] != DBNull.Value)
						row["ItemId"] = NameLookup.GetName("", Convert.ToInt32(row["ItemID"]));
				}

				// Two separate copies of the edited table are made, so each registration owns its
				// own table instance.
				var dataSet = new DataSet();
				dataSet.Tables.Add(new DataView(ds_01.dataSet.Tables[0], "", "", DataViewRowState.CurrentRows)
					.ToTable());
				var itemsDataSet = new DataSet();
				itemsDataSet.Tables.Add(new DataView(ds_01.dataSet.Tables[0], "",
					"", DataViewRowState.CurrentRows).ToTable());

				r.RegisterData(dataSet, "");
				r.RegisterData(itemsDataSet, "");
				r.RegisterData(dsParameters.dataSet, "");
				// The aggregate is returned as varchar(50), so the report receives the difference
				// value as text.
				r.RegisterData(ds_02.dataSet, "InventoryDifferanceValue");

				PrintReports.StartReport(r, true, ModifierKeys);
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("Izuzetak se javi prilikom stampe izvestaja za item: "
				                        + ex.Message);
				DialogResult result = gf.pMessage(GV.gv.UserData.Message0147, MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation, "");
			}
		}

		/// <summary>
		/// Reuses the item grid's selection handler with a null sender and cell (1, 1) to reload
		/// the item list without a real selection change.
		/// </summary>
		private void btnRefreshItems_Click(object sender, EventArgs e)
		{
			dbgrMainIABMItems_SelectionChanged(null, new DataGridViewCellEventArgs(1, 1));
		}

		/// <summary>
		/// Statistics are recalculated before the filter is set on each keystroke. Single quotes
		/// are doubled, so typing O'Neil builds tmp like N'%O''Neil%' and the quote stays literal
		/// inside the filter.
		/// </summary>
		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			pgStatisticsByItemTypes();
			c435536b074313db89f3a474640383da6.SetFilter("tmp like N'%" + txtSearch.Text.Replace("'", "''") + "%'", true);
		}

		/// <summary>
		/// Opens the real-amount dialog for the current inventory. Setup must return 0 before the
		/// dialog is shown; any other result only shows the insert error.
		/// </summary>
		private void btnAddRealAmount_Click(object sender, EventArgs e)
		{
			dlgInventorySetRealAmount frm = new dlgInventorySetRealAmount();

			int resp = frm.Setup(-1, grdInventories.CurrentID);
			if (resp == 0)
			{
				DialogResult di = frm.ShowDialog();

				if (di == DialogResult.OK)
				{
					// After OK, the items are reloaded using the record ID the dialog exposes.
					ReloadItems(frm.recID);
				}
			}
			else Functions.ShowInsertError();
		}

		/// <summary>
		/// The field is disposed only when disposing is true, that is, on an explicit Dispose
		/// rather than on the finalizer path. base.Dispose always runs afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
			{
				c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
