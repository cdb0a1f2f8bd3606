/*
 * Lists stock inventories in grdMain, shows the rows counted for the selected one in grdCollected,
 * and lets the user add, edit, soft-delete and regenerate them. GetData loads the list after
 * restoring the saved grid layout, which FormClosing saves again. Generation runs
 * GenerateInventory, then rsRGetMovement2 for the summed stock movements, then
 * IsWarehouseRelatedToInventory once per chosen warehouse, all in one database transaction that is
 * committed or rolled back as a whole. Editing locks the inventory record while the dialog is
 * open, and the refresh actions reload the list before showing the counted rows again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using Repository;
using pComponents;


namespace ima {
    public partial class frmStockInventory : frmChildBase{
		/// <summary>
		/// Lists the inventories; its CurrentID is the inventory the edit, delete, regenerate and
		/// counted-row actions work on.
		/// </summary>
		private pDBGridViewSpecial_Ima2 grdMain;
		/// <summary>
		/// Only read by GenerateInventory, which takes warehouse IDs from its rows to preselect in
		/// the warehouse dialog.
		/// </summary>
		private pDBGridViewSpecial_Ima2 grdWarehouse;
		private pTimer pTimer1;
		private pPanel pPanel1;
		private pPanel pPanel2;
		private pSplitter pSplitter1;
		private pPanel pPanel3;
		private pSplitter pSplitter2;
		private pPanel pPanel4;
		private pToolStrip pToolStrip1;
		private ToolStripButton toolStripButton1;
		private pDBGridViewSpecial_Ima2 grdCollected;
		private pToolStrip pToolStrip2;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripButton tlbtnEdit;
		private ToolStripButton toolStripButton5;
		private pPanel pPanel5;
		private pLabel pLabel1;
		private pPanel pPanel6;
		private pLabel pLabel2;
		private pPanel pPanel7;
		private pLabel pLabel3;
		private ToolStripButton toolStripButton6;
		private pToolStrip pToolStrip3;
		private ToolStripButton toolStripButton7;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton8;
		private ToolStripButton toolStripButton9;
		private ToolStripSeparator toolStripSeparator2;
		private pCollapsePanel pCollapsePanel1;
		private pTableLayoutPanel pTableLayoutPanel1;
		private pLabel pLabel4;
		private pPanel pPanel8;
		private pLabel pLabel5;
		private pPanel pPanel9;
		private ToolStripButton toolStripButton10;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton toolStripButton11;
		private pLabel pLabel6;
		private pPanel pPanel10;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripButton toolStripButton12;
		private pMenuStrip pMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem3;
		private pPanel pPanel11;
		private pCollapsePanel pCollapsePanel2;
		private pTextBox pTextBox1;
		private pButton pButton1;
		private pButton pButton2;
		private ToolStripButton toolStripButton13;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Grids get the main language object and the three tool strips are translated; the two
		/// menu items have their designer text replaced by its translation.
		/// </summary>
		public frmStockInventory(){
			InitializeComponent();
			grdWarehouse.Language = global::Utils.pLanguageClass.lngMain;
			grdMain.Language = global::Utils.pLanguageClass.lngMain;
			grdCollected.Language = global::Utils.pLanguageClass.lngMain;
			global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
			global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip2);
			global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip3);
			toolStripMenuItem1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(toolStripMenuItem1.Text);
			toolStripMenuItem2.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(toolStripMenuItem2.Text);
		}

		/// <summary>
		/// Set before the first load; GetData(-1) loads the list without selecting a particular
		/// row.
		/// </summary>
		private void frmStockInventory_Shown(object sender, EventArgs e){
			grsWhite.DecimalPlaces = 4;
			GetData(-1);
		}

		/// <summary>
		/// Layouts are stored under the form's Name, the same key GetData and Display_Disp_rows
		/// read with GetGridProperties before calling Setup.
		/// </summary>
		private void frmStockInventory_FormClosing(object sender, FormClosingEventArgs e){
			GridFunctions.SaveGridProperties(grdMain, this.Name);
			GridFunctions.SaveGridProperties(grdWarehouse, this.Name);
			GridFunctions.SaveGridProperties(grdCollected, this.Name);
		}

		/// <summary>
		/// lastId selects a row after loading, and -1 means none. On a failed query the error is
		/// logged and the grid and edit button are left as they were.
		/// </summary>
		private void GetData(int lastId){
			string gSQL = string.Format(A.D.d9861cba7dab5402_Temp_AsString(), GV.gv.IMA_MainDBName);
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(gSQL);

			if (ds.BasePackage.Result != 0) {
				FileUtils.WriteInLogIMA(A.D.d9861cba7dab55d5_Temp_AsString() + ds.BasePackage.LogMessage);
				return;
			}
			GridFunctions.GetGridProperties(grdMain, this.Name);
			grdMain.Setup(ds.dataSet, A.D.d9861cba7dab54a7_Temp_AsString(), GV.gv.UserData.HeadersMultiline);

			if (lastId != -1) grdMain.Locate(A.D.d9861cba7dab54a7_Temp_AsString(), lastId);
			action_field_enable();
		}

		/// <summary>Editing an inventory needs the right and an inventory in the list.</summary>
		private void action_field_enable(){
			tlbtnEdit.Enabled = GV.gv.pageRight.canEdit && grdMain.Rows.Count > 0;
		}

		/// <summary>The counted rows are hidden after the inventories are reloaded or generated, until they are shown again.</summary>
		private void HideGridWhite(){
			grdCollected.Visible = false;
		}

		/// <summary>
		/// Shows the rows counted for the selected inventory (stockinventoryitems) and selects the row given (-1: none). A
		/// failed query is logged and keeps the list hidden.
		/// </summary>
		private void Display_Disp_rows(int id){
			TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM stockinventoryitems WHERE StockInventoryID = " + grdMain.CurrentID + " ORDER BY ID");
			if (ds.BasePackage.Result != 0) {
				FileUtils.WriteInLogIMA("frmStockInventory.Display_Disp_rows: " + ds.BasePackage.LogMessage);
				return;
			}
			GridFunctions.GetGridProperties(grdCollected, this.Name);
			grdCollected.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
			if (id != -1) grdCollected.Locate("ID", id);
			grdCollected.Visible = true;
		}

		/// <summary>
		/// The stock of each item in each of the warehouses given (comma-separated), from the stock movements, for a new
		/// inventory: the stock held for the partners and warehouses to leave out is not counted, items without stock only
		/// in the warehouses that take them; the rows are narrowed by the item filter (a row filter, empty: none).
		/// </summary>
		private DataTable rsRGetMovement2(string warehouseIDs, string removeWithPartnerIDs, string removeWithWHIDs, string zeroQuantityWHIDs, string itemFilter){
			TDataSetStruct ds = DBUtils.GetDataSet(
				"SELECT m.WarehouseID, m.ItemID, i.Name AS ItemName, m.PartnerID, SUM(m.Quantity) AS Quantity, " +
				"CASE WHEN SUM(m.Quantity) = 0 THEN 0 ELSE SUM(m.Quantity * m.UnitPrice) / SUM(m.Quantity) END AS UnitPrice, i.group_warehouse_id " +
				"FROM stockmovements m LEFT JOIN items i ON i.ID = m.ItemID " +
				"WHERE FIND_IN_SET(m.WarehouseID, @warehouses) AND NOT FIND_IN_SET(IFNULL(m.PartnerID, -1), @partners) AND NOT FIND_IN_SET(m.WarehouseID, @removedWarehouses) " +
				"GROUP BY m.WarehouseID, m.ItemID, i.Name, m.PartnerID, i.group_warehouse_id " +
				"HAVING SUM(m.Quantity) <> 0 OR FIND_IN_SET(m.WarehouseID, @zeroWarehouses) ORDER BY m.WarehouseID, i.Name",
				new MySql.Data.MySqlClient.MySqlParameter[] {
					DBUtils.GetDBParamString("@warehouses", warehouseIDs ?? ""), DBUtils.GetDBParamString("@partners", removeWithPartnerIDs ?? ""),
					DBUtils.GetDBParamString("@removedWarehouses", removeWithWHIDs ?? ""), DBUtils.GetDBParamString("@zeroWarehouses", zeroQuantityWHIDs ?? "") });
			if (ds.BasePackage.Result != 0) {
				FileUtils.WriteInLogIMA("frmStockInventory.rsRGetMovement2: " + ds.BasePackage.LogMessage);
				return new DataTable();
			}
			DataTable movement = ds.dataSet.Tables[0];
			if (string.IsNullOrEmpty(itemFilter)) return movement;
			DataTable filtered = movement.Clone();
			foreach (DataRow row in movement.Select(itemFilter)) filtered.ImportRow(row);
			return filtered;
		}

		/// <summary>
		/// Serves both insert and edit: only when sender is tlbtnEdit is the current inventory
		/// passed to the dialog and locked, otherwise Setup gets -1 for a new record.
		/// </summary>
		private void insertToolStripMenuItem_Click(object sender, EventArgs e){
			dlgStockInventory frm = new dlgStockInventory();
			try {
				// SyncGrid stays off while the dialog is open and is set back in finally, on every
				// exit path.
				SyncGrid = false;
				int id = -1;
				if (sender == tlbtnEdit) {
                    id = grdMain.CurrentID;
					// If another user holds the lock the method returns here, but the finally
					// block below still runs.
					if (Locking.IsRecordLocked(A.D.d9861cba7dab54cb_Temp_AsString(), grdMain.CurrentID)) return;
					Locking.LockRecord(A.D.d9861cba7dab54cb_Temp_AsString(), grdMain.CurrentID);
				}

				// Setup must return 0 before the dialog is shown; any other value only reports an
				// insert error.
				int ret = frm.Setup(id);
				if (ret == 0) {
					DialogResult dialogResult = frm.ShowDialog();
					if (frm.DialogResult == DialogResult.OK) {
						// Reloads the list and selects the record the dialog saved, by its recID.
						GetData(frm.recID);
						((frmMain)ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
					}
				} else Functions.ShowInsertError();
			} catch (Exception ex) {
				DialogResult res = gf.pMessage(A.D.d9861cba7dab52f8_Temp_AsString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA(A.D.d9861cba7dab5638_Temp_AsString() + ex.Message);
			} finally {
				// Runs after success, cancel, the early return and any exception alike, then
				// disposes the dialog.
				bool b = Locking.UnlockOwnRecord(A.D.d9861cba7dab54cb_Temp_AsString(), grdMain.CurrentID);
				SyncGrid = true;
				frm.Dispose();
			}
		}

		/// <summary>
		/// Marks the current inventory as deleted with the current user's ID rather than removing
		/// the row, then refreshes the whole form.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e) {
			if(gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				DBUtils.SetRecordAsDeleted(A.D.d9861cba7dab54cb_Temp_AsString(), A.D.d9861cba7dab54a7_Temp_AsString(), A.D.d9861cba7dab5673_Temp_AsString(), A.D.d9861cba7dab5681_Temp_AsString(), GV.gv.UserData.ID.ToString(), grdMain.CurrentID);
				simpleButton7_Click(null, null);
			}
		}

		/// <summary>
		/// The counted rows are hidden and then shown again by Display_Disp_rows, so they stay
		/// hidden only when that query fails.
		/// </summary>
		private void simpleButton7_Click(object sender, EventArgs e) {
			GetData(-1);
			HideGridWhite();
			Display_Disp_rows(-1);
			action_field_enable();
		}

		/// <summary>
		/// Passing tlbtnEdit as sender sends the call down the edit path; RowIndex -1 is the header
		/// row, so header double-clicks are ignored.
		/// </summary>
		private void onCellMouseDoubleClick(object sender, DataGridViewCellEventArgs e){
			if(tlbtnEdit.Enabled && e.RowIndex > -1) insertToolStripMenuItem_Click(tlbtnEdit, null);
		}

		private void tlbtnReGenerateInventory_Click(object sender, EventArgs e){
			// CurrentID -1 means no inventory is selected, and nothing is generated.
			if(grdMain.CurrentID == -1) return;
			GenerateInventory();
			HideGridWhite();
			Display_Disp_rows(-1);
			action_field_enable();
		}


		/// <summary>
		/// Adds stock rows for the warehouses the user picks to the current inventory
		/// (grdMain.CurrentID), in one transaction.
		/// </summary>
		public void GenerateInventory(){
			dlgSelectMultipleWarehouse dlg = new dlgSelectMultipleWarehouse();

			string IDS = "";
			string names = "";

			// Every warehouse ID in grdWarehouse is used only to preselect entries in the dialog;
			// when the grid is empty the dialog gets no Setup call.
			IDS = Functions.GetAllIDString(grdWarehouse, A.D.d9861cba7dab54b9_Temp_AsString());

			if(IDS != "") dlg.Setup(A.D.d9861cba7dab5532_Temp_AsString() + IDS + A.D.d9861cba7dab49b9_Temp_AsString());

			if(dlg.ShowDialog() == DialogResult.OK){
				IDS = dlg.SelectedIDs;
				names = dlg.SelectedNames;

				string removeWithWHIDs = "", removeWithPartnerIDs = "";
				dlgExemptFromInventory exFI = new dlgExemptFromInventory();

				string partnerIDs = Functions.GetSelectedIDString(grdWarehouse, A.D.d9861cba7dab54b9_Temp_AsString());
				// partnerIDs is built here but not passed on below.
				partnerIDs = partnerIDs + A.D.d9861cba7dab4962_Temp_AsString() + IDS;

				// Trailing and leading commas are trimmed from the selected IDs before the
				// exemption dialog gets them; if it is cancelled, nothing is exempted.
				int ret = exFI.Setup(IDS.Trim(gc.CommaChar), false);
				if (exFI.ShowDialog() == DialogResult.OK) {
					removeWithPartnerIDs = exFI.excludedPartnerIDs;
					removeWithWHIDs = exFI.excludedWHIDs;
				}

				// Read once, before the transaction starts, and then filtered in memory for each
				// warehouse.
				DataTable dataTable = rsRGetMovement2(IDS, removeWithPartnerIDs, removeWithWHIDs, dlg.zeroQuantityItemsIncludedWHIDs, dlg.ItemFilter);

				TTransactionStruct trStruct = DBUtils.BeginTransaction();
				List<string> notRelatedItems = new List<string>();
				List<string> relatedItems = new List<string>();
				try {
					// IDs and names are matched by position, so both lists must come from the
					// dialog in the same order and count; a shorter name list throws here and
					// triggers the rollback.
					string[] idTableString = IDS.Split(gc.CommaChar,StringSplitOptions.RemoveEmptyEntries);
					string[] nameTableString= names.Split(gc.CommaChar, StringSplitOptions.RemoveEmptyEntries);
					for (int num = 0; num < idTableString.Length; num++) {
						// Warehouses with no movement rows write nothing and are collected by name
						// so the user can be told about them.
						if(!IsWarehouseRelatedToInventory(idTableString[num], dataTable)) 
							notRelatedItems.Add(nameTableString[num]);
						else 
							relatedItems.Add(idTableString[num]);
						// Keeps the window responsive while each warehouse's inserts run.
						Application.DoEvents();
					}

					if(relatedItems.Count > 0)
					DBUtils.RunOneSQL(A.D.d9861cba7dab562c_Temp_AsString() + Functions.GetAllNamesString(relatedItems) + A.D.d9861cba7dab4b57_Temp_AsString(), true);

					// Reached only when every insert succeeded; any exception above, including one
					// from IsWarehouseRelatedToInventory, rolls back every warehouse together.
					DBUtils.Commit();

					if(notRelatedItems.Count > 0) {
						string msg = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.D.d9861cba7dab54e0_Temp_AsString());
						msg += global::A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82998) + Functions.GetAllNamesString(notRelatedItems);

						gf.pMessage(msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				} catch (Exception ex) {
					DBUtils.Rollback();
					Functions.ShowGetDataError();
					FileUtils.WriteInLogIMA(A.D.d9861cba7dab541b_Temp_AsString() + ex.Message);
				}
			}
		}

		/// <summary>
		/// Returns false without writing when the movement table has no rows for this warehouse.
		/// Otherwise it writes a header row for the current inventory, one row per movement row,
		/// and extra rows for some items, then returns true. GenerateInventory calls it only
		/// between BeginTransaction and Commit or Rollback, and every command here is attached to
		/// DBUtils.dbTransaction.
		/// </summary>
		private bool IsWarehouseRelatedToInventory(string Warehouse, DataTable movement) {
			DataRow[] rows = movement.Select(A.D.d9861cba7dab5519_Temp_AsString() + Warehouse);
			if (rows.Length == 0) return false;


			dlgProgressBar dlgProg = new dlgProgressBar();
			dlgProg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(A.D.d9861cba7dab50fc_Temp_AsString());
			dlgProg.Text = pLanguageClass.lngMain.TranslateOneValue(A.D.d9861cba7dab50fc_Temp_AsString());
			dlgProg.Show(this);
			dlgProg.Refresh();
			Application.DoEvents();

			DbCommand cmd = DBUtils.CommandInsert();
			cmd.Transaction = DBUtils.dbTransaction;
			// int.Parse throws a FormatException for a non-numeric warehouse ID; GenerateInventory
			// catches it and rolls back.
			cmd.CommandText = string.Format(A.D.d9861cba7dab54ec_Temp_AsString(), grdMain.CurrentID, int.Parse(Warehouse));
			int AffectedRows = cmd.ExecuteNonQuery();

			// The key of the header row just inserted is read back and given to every item row
			// below.
			int StockInventoryID = DBUtils.ReturnPK(A.D.d9861cba7dab52d5_Temp_AsString(), A.D.d9861cba7dab4b7c_Temp_AsString());
			// Side table of new row keys paired with a value from the movement row, filled only
			// for rows that pass the gf.CheckIfIsIDType0 test.
			DataTable items = new DataTable();
			DataColumn colItemID = items.Columns.Add(A.D.d9861cba7dab452a_Temp_AsString(), typeof(int));
			DataColumn colItemName = items.Columns.Add(A.D.d9861cba7dab52cf_Temp_AsString(), typeof(string));

			// Maximum equals the row count and the bar moves by one per row, so it ends exactly
			// full.
			dlgProg.progBar.Maximum = rows.Length;
			dlgProg.progBar.Value = 0;
			foreach (DataRow row in rows) {
				cmd = DBUtils.CommandInsert();
				cmd.Transaction = DBUtils.dbTransaction;
				cmd.CommandText = A.D.d9861cba7dab544b_Temp_AsString();
				cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.D.d9861cba7dab4cee_Temp_AsString(), StockInventoryID));
				// The same two source values (columns 56a5 and 5536) are bound twice each, to two
				// parameters apiece.
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.D.d9861cba7dab54b1_Temp_AsString(), row[A.D.d9861cba7dab56a5_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.D.d9861cba7dab4b92_Temp_AsString(), row[A.D.d9861cba7dab5536_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.D.d9861cba7dab4f3f_Temp_AsString(), row[A.D.d9861cba7dab4456_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.D.d9861cba7dab4f42_Temp_AsString(), row[A.D.d9861cba7dab43ef_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamBool(A.D.d9861cba7dab4f45_Temp_AsString(), row[A.D.d9861cba7dab4435_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.D.d9861cba7dab44f2_Temp_AsString(), row[A.D.d9861cba7dab56a5_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.D.d9861cba7dab44f7_Temp_AsString(), row[A.D.d9861cba7dab5536_Temp_AsString()]));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.D.d9861cba7dab4fa0_Temp_AsString(), row[A.D.d9861cba7dab4456_Temp_AsString()]));
				int AffectedRows1 = cmd.ExecuteNonQuery();

				if (global::Utils.gf.CheckIfIsIDType0(row[A.D.d9861cba7dab4435_Temp_AsString()])) {
					// Read right after the row's insert, so it is the key of that item row.
					int StockTransactionItemInventoryID = DBUtils.ReturnPK(A.D.d9861cba7dab4f68_Temp_AsString(), A.D.d9861cba7dab445f_Temp_AsString());
					DataRow itemsEachRow = items.NewRow();
					items.Rows.Add(itemsEachRow);
					itemsEachRow[A.D.d9861cba7dab452a_Temp_AsString()] = StockTransactionItemInventoryID;
					itemsEachRow[A.D.d9861cba7dab52cf_Temp_AsString()] = row[A.D.d9861cba7dab43e8_Temp_AsString()];
				}

				dlgProg.progBar.Value += 1;
				dlgProg.Refresh();
			}

			// One lookup for every collected value at once, followed by in-memory Select calls per
			// item, instead of one query per item.
			TDataSetStruct ret = DBUtils.GetDataSet(string.Format(A.D.d9861cba7dab5228_Temp_AsString(), Functions.GetAllIDString(items, A.D.d9861cba7dab52cf_Temp_AsString())));
			foreach (DataRow itEachRow in items.Rows) {
				DataRow[] rowRows = ret.dataSet.Tables[0].Select(A.D.d9861cba7dab44ae_Temp_AsString() + itEachRow[A.D.d9861cba7dab52cf_Temp_AsString()].ToString() + A.D.d9861cba7dab4b57_Temp_AsString());

				// Each matching lookup row becomes one more insert tied to the item row's new key;
				// an item with no matches adds nothing.
				foreach (DataRow rowEachRow in rowRows) {
					cmd = DBUtils.CommandInsert();
					cmd.Transaction = DBUtils.dbTransaction;
					cmd.CommandText = A.D.d9861cba7dab4ab4_Temp_AsString();
					cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.D.d9861cba7dab52d0_Temp_AsString(), itEachRow[A.D.d9861cba7dab452a_Temp_AsString()]));
					cmd.Parameters.Add(DBUtils.GetDBParamString(A.D.d9861cba7dab52d3_Temp_AsString(), rowEachRow[A.D.d9861cba7dab4599_Temp_AsString()]));
					cmd.Parameters.Add(DBUtils.GetDBParamString(A.D.d9861cba7dab553c_Temp_AsString(), rowEachRow[A.D.d9861cba7dab4720_Temp_AsString()]));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.D.d9861cba7dab50d1_Temp_AsString(), rowEachRow[A.D.d9861cba7dab4598_Temp_AsString()]));
					int AffectedRows11 = cmd.ExecuteNonQuery();
				}
			}
			// Closed only on the normal path, just before reporting that this warehouse had rows.
			dlgProg.Dispose();
			return true;
		}
    }
}
