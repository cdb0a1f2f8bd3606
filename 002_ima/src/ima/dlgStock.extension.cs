/*
 * Shows one inventory record, its stock movements, its serials and each serial's tests, and on OK
 * writes the blocked and serial check boxes back. Setup stores the id in recID and, unless it is
 * -1, loads the head row, then the movements and the serials. The inventory date goes into
 * pDateTimePicker, and the head and movement queries filter by it when it isn't -1. A change of
 * serial selection reloads that serial's tests grid. Insert, Edit and double-click on tests all go
 * through one handler, which locks the test record while the editor is open. The left-menu labels
 * pick tab pages through their Tag values, because the tabs themselves are hidden.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data.Common;
using System.Drawing;
using FastReport;


namespace ima
{
    public partial class dlgStock : Repository.dlgLeftMenuBase
    {
        
        pLabel pLabel1;
		pLabel pLabel2;
        pLabel pLabel3;
		pTextBox eStockItem;
        pLabel pLabel4;
		pTextBox eStoreNo;
		pTabControl tabStock;
		TabPage tabHead;
		pPanel pPanel11;
		pPanel pPanel5;
        public pComponents.pDBGridViewSpecial_Ima2 grdMovements;
        pLabel pLabel5;
        pLabel pLabel6;
        TabPage tabSerial;
        public pComponents.pDBGridViewSpecial_Ima2 grdSerials;
        pToolStrip pToolStrip3;
        /// <summary>
        /// Declared with new, so it hides a base-class member of the same name; this class and its
        /// designer code use this field.
        /// </summary>
        new pTextBox eBalance;
        pTextBox eBalanceSerial;
        pCheckBox chActive;
        pCheckBox chBlocked;
        pCheckBox chSerial;
        pToolStrip pToolStrip1;
        ToolStripButton btnSeePhoto;
        ToolStripButton btnSerialPDFs;
        ToolStripButton btnPhotos;
        pPanel pPanel4;
        pPanel pPanel6;
        pLabel pLabel7;
        pSplitter pSplitter2;
        pPanel pPanel2;
        public pDBGridViewSpecial_Ima2 grdSerialTests;
        pToolStrip pToolStrip2;
        ToolStripButton btnInsertTest;
        pPanel pPanel7;
        pLabel pLabel8;
        pSpecialDateTimePicker pDateTimePicker;
        pLabel lblInventDateT;
        ToolStripButton btnCopyTest;
        ToolStripButton btnDeleteTest;
        pLabel lblBalanceSerialT;
        pTextBox ePrice;
        pLabel lblPriceQtyT;
        pTextBox ePriceQty;


        /// <summary>
        /// Inventory record id set by Setup and passed to SetTitle and every query; -1 means
        /// nothing is loaded.
        /// </summary>
        public int recID = -1;
		/// <summary>
		/// Used here only as the second argument to SetTitle.
		/// </summary>
		public int copyID = -1;
		/// <summary>
		/// Filled from vendItemName in LoadHead and handed to the photo viewer in
		/// btnSeePhoto_Click.
		/// </summary>
		public String itemName = "";
        
		
		/// <summary>
		/// Languages are assigned after InitializeComponent, because the grids and tool strips
		/// exist only once it has run.
		/// </summary>
		public dlgStock()
		{
			InitializeComponent();
			grdMovements.Language = pLanguageClass.lngMain;
			grdSerials.Language = pLanguageClass.lngMain;
            grdSerialTests.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip3);
			pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip2);
		}

        /// <summary>
        /// Hides the tab headers, so the left-menu labels are the only way to switch pages. The
        /// call with pLabel5 selects the Movements page and marks that label pressed. A user
        /// without price rights gets a masked price box.
        /// </summary>
        private void dlgStock_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            tabStock.HideTabs = true;
            tabHead_Click(pLabel5, null);

            if (!GV.gv.UserData.CanSeeStockPrices)
                ePrice.PasswordChar = '.';

        }
		
		#region "Setup"
		/// <summary>
		/// Returns 0 on success, and also when id is -1, in which case nothing loads. Returns -1
		/// after logging when the head query fails or anything throws. InventDataDate -1 hides the
		/// date picker and its label.
		/// </summary>
		public int Setup(int id, int InventDataDate)
		{
            try
            {
                // The queries read the date from pDateTimePicker.Value, not from the parameter, so
                // it must be stored before loading.
                pDateTimePicker.Value = InventDataDate;
                pDateTimePicker.Visible = InventDataDate!=-1;
                lblInventDateT.Visible = InventDataDate != -1; 
                recID = id;
                // An existing record is read-only except for the flags that btnOK_Click saves.
                if (recID != -1)
                {
                    // INSERT DISABELD FIELDS
                    eStockItem.Enabled = false;
                    eStoreNo.Enabled = false;
                    eBalance.Enabled = false;
                    ePrice.Enabled = false;
                    ePriceQty.Enabled = false;
                    eBalanceSerial.Enabled = false;

                    //LOAD 
                    TDataSetStruct dsStock = new TDataSetStruct();

                    string InventDate = "";
                    if (pDateTimePicker.Value != -1)
                        InventDate = ", @InventDate=" + pDateTimePicker.Value;

                    // Example: recID 42, LanguageID 2 and no date give "EXEC [pStockGetInfoHead]
                    // @InventDataID=42, @LanguageID=2". With a date, ", @InventDate=" plus the
                    // picker value is appended.
                    dsStock = DBUtils.GetDataSet("EXEC [pStockGetInfoHead] @InventDataID=" + recID.ToString() + ", @LanguageID=" + GV.gv.UserData.LanguageID.ToString() + InventDate, DBUtils.CustomCommandTimeOut_Lock);
                    if (dsStock.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Failed to load Stock. " + dsStock.BasePackage.LogMessage);
                        return -1;
                    }
                    // Reads the first row of the first table; an empty result throws, and the
                    // catch below turns that into -1.
                    DataRow rowStock = dsStock.dataSet.Tables[0].Rows[0];
                    LoadHead(rowStock);

                    // -1 means no movement row to re-select. LoadSerials fills the serials grid,
                    // and its selection change then loads the tests.
                    GetMovements(-1);
                    LoadSerials();
                }
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Failed to load Stock. " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Boolean columns are compared as text against GV.gv.TrueText. Quantities are joined to
        /// inventUnit with GV.gv.TableRelationsText. The Serials nav label shows only for an active
        /// record, and the tests panel only when the row has a StockSerial_id.
        /// </summary>
        private void LoadHead(DataRow rowStock)
        {
            #region "rowStock"
            itemName = rowStock["vendItemName"].ToString();
            eStockItem.Text = rowStock["vendItemName"].ToString() + GV.gv.TableRelationsText + StringUtils.MakeString("eCode", Convert.ToInt32(rowStock["iimp_vndt_StockItem_id"]));
            eStoreNo.Text = rowStock["iimp_vndt_StoreItem_No"].ToString();
            chActive.Checked = rowStock["isActive"].ToString() == GV.gv.TrueText;
            pLabel6.Visible = chActive.Checked;
            chBlocked.Checked = rowStock["isBlocked"].ToString() == GV.gv.TrueText;
            chSerial.Checked = rowStock["isSerial"].ToString() == GV.gv.TrueText;
            pPanel2.Visible = rowStock["StockSerial_id"] != System.DBNull.Value;
            eBalance.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rowStock["Balance"])) + GV.gv.TableRelationsText + rowStock["inventUnit"].ToString();
            eBalanceSerial.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rowStock["BalanceSerial"])) + GV.gv.TableRelationsText + rowStock["inventUnit"].ToString();
            ePriceQty.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rowStock["PriceQty"])) + GV.gv.TableRelationsText + rowStock["inventUnit"].ToString();

            // Price is shown with 4 decimals when allowed, otherwise as a fixed mask.
            if (GV.gv.UserData.CanSeeStockPrices)
                ePrice.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rowStock["price"]), 4);
            else
                ePrice.Text = "**********";
            #endregion
        }

        /// <summary>
        /// Runs the update inside a DBUtils transaction. On success it commits and sets
        /// DialogResult OK, which closes the dialog. On any exception it rolls back, logs and shows
        /// a warning, and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                TTransactionStruct transaction = DBUtils.BeginTransaction();
                DbCommand myCom = DBUtils.CommandUpdate();

                // recID is written into the command text; the two flags travel as parameters.
                myCom.CommandText = "UpdateInventData "+ recID + ", @isBlocked, @isSerial";
                myCom.Parameters.Add(DBUtils.GetDBParamBool("@isBlocked", chBlocked.Checked));
                myCom.Parameters.Add(DBUtils.GetDBParamBool("@isSerial", chSerial.Checked));
                

                // Attaching the shared DBUtils transaction makes the following Commit or Rollback
                // cover this command.
                myCom.Transaction = DBUtils.dbTransaction;
                int dbResult = myCom.ExecuteNonQuery();

                TBaseStruct basePackageCommit = DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TBaseStruct basePackageRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgStock.UPDATE:  " + ex.Message);
                DialogResult dr = gf.pMessage("Eroare! Nu se poate modifica fișierul articolului.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }

        }
        #endregion

        #region "LEFT MENU"
        /// <summary>
        /// Shared by both nav labels. A label's ForeColor equal to the pressed colour marks it as
        /// the current page, so clicking it again does nothing. Otherwise every label is reset,
        /// this one is bolded and coloured, and its Tag becomes the tab index: pLabel5 has Tag "0"
        /// (Movements) and pLabel6 has Tag "1" (Serials).
        /// </summary>
        private void tabHead_Click(object sender, EventArgs e)
        {
            if (((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed))
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                tabStock.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }

        }

        /// <summary>
        /// Hover styling skips the pressed label so it keeps its pressed colour.
        /// </summary>
        private void navLinks_MouseEnter(object sender, EventArgs e)
        {
            if (((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed))
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }
		 
        /// <summary>
        /// Restores regular font and default colour, again leaving the pressed label untouched.
        /// </summary>
        private void navLinks_MouseLeave(object sender, EventArgs e)
        {
            if (((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed))
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Regular);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        #endregion
		
		#region "Stock Moments"
		//**********************************
		
		private void dlgStock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the movement and serial grid layouts under this form's name, the same key that
            // GetGridProperties reads before each grid Setup.
            GridFunctions.SaveGridProperties(grdMovements, this.Name);
            GridFunctions.SaveGridProperties(grdSerials, this.Name);
        }

        /// <summary>
        /// Loads movements for recID, with the inventory date when one is set. It fills display
        /// columns per row, binds the grid on movement_id and re-selects CurrentIDPos unless it is
        /// -1. On failure it only logs, and the grid keeps its previous content.
        /// </summary>
        private void GetMovements(int CurrentIDPos)
        {
			String InventDate = "";
            if (pDateTimePicker.Value != -1)
				InventDate = ", @InventDate=" + pDateTimePicker.Value;

            TDataSetStruct balance = DBUtils.GetDataSet("EXEC " + GV.gv.IMA_MainDBName + ".dbo.[pStockMovements] @InventDataID=" + recID + ", @LanguageID=" + GV.gv.UserData.LanguageID + InventDate);
            if (balance.BasePackage.Result == 0)
            {
                foreach (DataRow dr in balance.dataSet.Tables[0].Rows)
                {
                    // Splits vendQty into incoming (Qty+) or outgoing (Qty-) by movement type.
                    // PURCHASE is incoming. INVOICE_OUT and both transfer types are outgoing.
                    // STOCK_SO depends on Type_id. Other types leave both columns as returned.
                    switch (dr["movement_type"].ToString())
                    {
                        case "PURCHASE":
                            dr["Qty+"] = dr["vendQty"].ToString();
                            break;
                        case "INVOICE_OUT":
                            dr["Qty-"] = dr["vendQty"].ToString();
                            break;
                        case "Transfer_PURCHASE__INVOICE_OUT":
                        case "Transfer_INVOICE_OUT__PURCHASE":
                            dr["Qty-"] = dr["vendQty"].ToString();
                            break;
                        case "STOCK_SO":
                            // A STOCK_SO row with Type_id 9 counts as incoming; any other value
                            // counts as outgoing.
                            if ((FinFunc.GetObjValInt(dr["Type_id"],0) == 9))
                                dr["Qty+"] = dr["vendQty"].ToString();
                            else
                                dr["Qty-"] = dr["vendQty"].ToString();
                            break;
                            
                    }

                    // Example: balanceT 12.5 with unit "kg" gives 12.5 formatted to 4 decimals,
                    // then TableRelationsText, then "kg".
                    dr["Balance"] = Functions.MakeDouble(dr["balanceT"], 4) + GV.gv.TableRelationsText + dr["inventUnit"].ToString();
                    // The rate value itself is replaced: empty becomes the translated Estimated
                    // label, anything else the Real label.
                    if (gf.IsEmptyValue(dr["rateQty"]))
                        dr["rateQty"] = pLanguageClass.lngMain.TranslateOneValue("imaStockRate_Estimated");
                    else
                        dr["rateQty"] = pLanguageClass.lngMain.TranslateOneValue("imaStockRate_Real");

                    // Each known Type_id code maps to the translation key "imaInvoiceType_" plus
                    // the code; unmatched codes keep invoice_type as returned.
                    switch (dr["Type_id"].ToString())
                    {
                        case "OUT_IMV": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_IMV");
                            break;
                        case "OUT_INV": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_INV");
                            break;
                        case "OUT_OW": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_OW");
                            break;
                        case "OUT_RAE": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_RAE");
                            break;
                        case "OUT_RAP": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_RAP");
                            break;
                        case "OUT_WC": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_WC");
                            break;
                        case "OUT_WO": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_WO");
                            break;
                        case "OUT_WP": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_OUT_WP");
                            break;
                        case "IN_PUR": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_IN_PUR");
                            break;
                        case "IN_RA":
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_IN_RA");
                            break;
                        case "IN_D": 
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_IN_D");
                            break;
                        case "IN_RD":
                            dr["invoice_type"] = pLanguageClass.lngMain.TranslateOneValue("imaInvoiceType_IN_RD");
                            break;
                    }
                }

                // Saved layout is applied before Setup so it takes effect on binding. The Balance
                // column is adjusted after Setup because the column exists only then.
                GridFunctions.GetGridProperties(grdMovements, this.Name);
                grdMovements.Setup(balance.dataSet, "movement_id", GV.gv.UserData.HeadersMultiline);

                grdMovements.Columns["Balance"].Width = 120;
                grdMovements.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                if (CurrentIDPos != -1)
					grdMovements.Locate("movement_id", CurrentIDPos);
            }
            else
            {
                FileUtils.WriteInLogIMA("GetMovements of Stock Failed " + balance.BasePackage.LogMessage);
            }
        }

        private void grdMovements_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdMovements, this.Name);
        }

        //**********************************

		#endregion //#region "Stock Moments"

		#region "Stock Serials"
		
		//*********************************
		private void LoadSerials()
        {
            // On failure the serials grid keeps its previous rows. Either way, the PDF and photo
            // buttons are enabled only when the grid has rows.
            TDataSetStruct dsSerial = stockF.GetStockSerialForDialog(recID);
            if (dsSerial.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdSerials, this.Name);
                grdSerials.Setup(dsSerial.dataSet, "StockSerial_id", GV.gv.UserData.HeadersMultiline);
                grdSerials.Columns["batchNumber"].Width = 250;
            }
            else
            {
                FileUtils.WriteInLogIMA("LoadSerial of Stock Failed " + dsSerial.BasePackage.LogMessage);
            }
            btnSerialPDFs.Enabled = grdSerials.RowCount > 0;
            btnPhotos.Enabled = grdSerials.RowCount > 0;
        }

        private void btnSerialPDFs_Click(object sender, EventArgs e)
        {
            // CurrentID -1 means no current serial, so no viewer opens.
            if (grdSerials.CurrentID == -1) return;
            dlgUploadedDocs dlg = new dlgUploadedDocs();
            // The documents and images viewers both receive the key "uploaded_docIMASerial" and
            // the serial id; each is disposed once its modal window closes.
            dlg.Setup("uploaded_docIMASerial", grdSerials.CurrentID);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnPhotos_Click(object sender, EventArgs e)
        {
            if (grdSerials.CurrentID == -1) return;
            dlgUploadedImages dlg = new dlgUploadedImages();
            dlg.Setup("uploaded_docIMASerial", grdSerials.CurrentID);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnSeePhoto_Click(object sender, EventArgs e)
        {
            // Needs a current row with a non-empty batchNumber. Exceptions from the picture loader
            // are caught and ignored.
            if (grdSerials.RowCount == 0)
                return;

            if (grdSerials.MyCurrentRow.Cells["batchNumber"].Value.ToString() == "")
                return;

            try
            {
                TLoadPicBarCode loadGin = new TLoadPicBarCode(grdSerials.MyCurrentRow.Cells["batchNumber"].Value.ToString());
                loadGin.SetAreaName(itemName);
            }
            catch
            {
            }
        }

        private void grdSerials_SelectionChanged(object sender, EventArgs e)
        {
            // Insert is allowed only when serials exist and the page rights permit inserts. The
            // tests are then reloaded for the newly current serial with no row to re-select.
            btnInsertTest.Enabled = grdSerials.Rows.Count > 0 && GV.gv.pageRight.canInsert;
            LoadSerialTest(-1);
        }
        
        //*******************************
		#endregion //#region "Stock Serials"
		
		#region "Serial Tests"
        private void LoadSerialTest(int CurrentIDPos)
        {
            // grdSerials.CurrentID goes into the query as is, so the tests always follow the
            // current serial.
            TDataSetStruct tests = DBUtils.GetDataSet("EXEC pStockSerialTestList @StockSerial_id=" + grdSerials.CurrentID);
            if (tests.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdSerialTests, this.Name);
                grdSerialTests.Setup(tests.dataSet, "StockSerialTest_id", GV.gv.UserData.HeadersMultiline);
                if (CurrentIDPos != -1)
                    grdSerialTests.Locate("StockSerialTest_id", CurrentIDPos);
            }
            else
            {
                FileUtils.WriteInLogIMA("LoadSerialTest of Stock Failed " + tests.BasePackage.LogMessage);
            }
            // Edit and Delete need a current test, so they are enabled only when the tests grid
            // has rows.
            grdSerialTests.Focus();
            btnCopyTest.Enabled = btnDeleteTest.Enabled = grdSerialTests.Rows.Count > 0;
        }
		
		/// <summary>
		/// Handles Insert and Edit (btnCopyTest) and is reached by double-click too. Insert passes
		/// -1 so the editor starts a new test. Edit passes the current test id, leaves if that
		/// record is already locked, and otherwise locks it first. After OK, the tests reload and
		/// select dlg.recID. A nonzero Setup result shows the insert error instead.
		/// </summary>
		private void btnInsertTest_Click(object sender, EventArgs e)
		{
			dlgStockSerial_Test dlg = new dlgStockSerial_Test();
			try
			{
                // Grid syncing is off while the editor is open and is restored in finally.
                SyncGrid = false;
				int StockOutID = -1;

                if (sender == btnCopyTest)
				{
					StockOutID = grdSerialTests.CurrentID;
                    if (Locking.IsRecordLocked("StockSerialTest", grdSerialTests.CurrentID))
                        return;

					bool lockSuccess = Locking.LockRecord("StockSerialTest", grdSerialTests.CurrentID);
				}

                if (dlg.Setup(StockOutID, grdSerials.CurrentID) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        LoadSerialTest(dlg.recID);
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("Eroare internă!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgStock.btnInsertSerial_Click:  " + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return for a locked record and the
                // Insert path. It calls UnlockOwnRecord for the current test id, re-enables
                // SyncGrid and disposes the editor.
                bool unlockSuccess = Locking.UnlockOwnRecord("StockSerialTest", grdSerialTests.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
		}
		
		private void btnDeleteTest_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes the current test by StockSerialTest_id; the list then
            // reloads with no row to re-select.
            if (gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
            {
                int dbResult = DBUtils.DeleteRecord("StockSerialTest", "StockSerialTest_id", grdSerialTests.CurrentID, false, true, true);
                LoadSerialTest(-1);
            }
		}
		
		private void grdSerialTests_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(grdSerialTests, this.Name);
		}
		
		private void grdSerialTests_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks (RowIndex -1) are ignored. Passing btnCopyTest as sender sends the
			// double-click down the Edit path, and only when edit rights exist and the Edit button
			// is enabled, that is, when the grid has rows.
			if (e.RowIndex > -1)
            {
                if (GV.gv.pageRight.canEdit && btnCopyTest.Enabled)
                {
                    btnInsertTest_Click(btnCopyTest, null);
                }
            }
        }
		#endregion
		
    }
}
