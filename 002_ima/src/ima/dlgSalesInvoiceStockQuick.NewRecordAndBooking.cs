/*
 * Creates a new sales delivery header and books or removes its lines through the shared DBUtils
 * connection and transaction. InitNewRecord resets the form, inserts a header row inside a
 * transaction and stores its key in recID. It then commits and prepares the barcode, number series
 * and line grid for that key. BookLine and BookNonStockLine run their statements on
 * DBUtils.dbTransaction and never begin or commit one, so the caller must open it first.
 * RemoveLine checks whether a line may be removed and books it with sign -1 through the stock or
 * non-stock path. If that booking fails, RemoveLine rolls back the shared transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ima;

using Utils;
using System.Data.Common;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using ima.UserControls;

namespace ima
{
	public partial class dlgSalesInvoiceStockQuick : Repository.dlgBase
	{
		private void InitNewRecord()
		{
			// Setting recID to -1 makes IsNew true. It stays true until the insert below replaces
			// recID with the new header key.
			recID = -1;
            IsNew = (recID == -1);
            // This flag stays true while the form is being set up and is cleared only at the end
            // of this method.
            cccd66f41f34ed34688b4fa77bde65d24 = true;

            // All three boxes show zero as formatted by Functions.MakeDouble with 4 as its second
            // argument.
            cd7f58d3e1e15358c3656c660431804a5.Text = Functions.MakeDouble(0, 4);
            c7fb2974c23115e87a49ee26d637ba5a6.Text = Functions.MakeDouble(0, 4);
            c3758a5abe751281ddcded3341391f1f1.Text = Functions.MakeDouble(0, 4);

            // Only the document type is set up here. The actual number is drawn near the end,
            // after the header row exists.
            ucNoSeries.Setup(NoSeriesNew.DocType.salesinvoice);

            // For a normal sale, the partner combo is preselected from the stored value and its
            // DisplayName is copied into the text box. For an internet sale, both text boxes are
            // cleared instead.
            if (!chkInternetSale.Checked)
            {
                Functions.SetComboValue(cbxPartner, cc24ba8e976906f8f44f38107101a716f);
                c458ec4700482b5f8271c5872eeda012b.Text = Functions.GetOneColFromCombo(cbxPartner, "DisplayName", "ID");
            }
            else
            {
                ca23b03d21bfb84ae29d716d410abb320.Clear();
                c458ec4700482b5f8271c5872eeda012b.Clear();
            }

            // Exactly one partner input is visible: the text box for internet sales, the combo
            // otherwise.
            ca23b03d21bfb84ae29d716d410abb320.Visible = chkInternetSale.Checked;
            cbxPartner.Visible = !ca23b03d21bfb84ae29d716d410abb320.Visible;

            // The insert command is recreated on the shared adapter each time, replacing any
            // earlier insert command held there.
            DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
            DbCommand dbCommand = DBUtils.dbDataAdapter.InsertCommand;

            // string.Format with no arguments returns the text unchanged. Parameters are bound by
            // the names added below.
            dbCommand.CommandText = string.Format( "INSERT INTO tbIMASalesDelivery (c_CustomerPartner,status,c_Date,c_DateEntered,c_DateUpdated,c_RemarkDelivery,c_UserLocked) "
                + "VALUES (@c_CustomerPartner,@status,@c_Date,@c_DateEntered,@c_DateUpdated,@c_RemarkDelivery,@c_UserLocked)");


            // Calling ToString on an enum value gives its member name. So c_CustomerPartner
            // receives the name of the claim status as text.
            dbCommand.Parameters.Add(DBUtils.GetDBParamString("@c_CustomerPartner",((SysEnums.sePurchaseInvoice_Status) SysEnums.sePurchaseInvoice_Status.claim).ToString()));
            int p1 = dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@c_DateEntered", dDoc.Value));
            int p2 = dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@c_DateUpdated", cea1172378a7050b2bc02a5da8f9b1591.Value));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@c_Date", dDue.Value));
            // The current user's ID is written into c_UserLocked.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_UserLocked", GV.gv.UserData.ID));

            // The transaction is opened just before execution and attached to the command. The
            // insert and the key lookup therefore both run before the commit.
            TTransactionStruct dataTrans = DBUtils.BeginTransaction();
            dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
            int result = dbCommand.ExecuteNonQuery();

            // From here on, recID identifies the new header. The barcode, the line reload and the
            // later line queries all use it.
            recID = DBUtils.ReturnPK("taIMASalesDeliveryHeader", "c_ID");           

            TBaseStruct commitRes = DBUtils.Commit();
           
            // This flag is set only once a header row exists for recID.
            DelRecOnExit = true;
            c77f117344dfa4b14ac53796b9fb323a5.Text = "1";
            // The barcode control is set up with the configured barcode type, the new recID and
            // "sales1". Invalidate forces a repaint so the new value is drawn.
            cdf08238b3326052e7fbe40bac5139d81.Setup(SettingsFromDB.BarcodeType, recID, "sales1");
            cdf08238b3326052e7fbe40bac5139d81.Invalidate();
            
			// The item code box and the "1" box are enabled only after the header exists, so new
			// lines always have a recID.
			tbItemCode.Enabled = true;
            c77f117344dfa4b14ac53796b9fb323a5.Enabled = true;
            bool m = ReloadLines(-1, false);
            // The new number is drawn for the server date's year rather than the local clock's.
            ucNoSeries.NewNumber(GV.gv.ServerDate.date.Year, -2);
            bool x = c77f117344dfa4b14ac53796b9fb323a5.Focus();

            // Cleared last, after every control has been set up.
            cccd66f41f34ed34688b4fa77bde65d24 = false;
		}

        /// <summary>
        /// Inserts one line row into tbIMASalesDelivery_Lines. It returns false when validation
        /// fails or when any exception occurs. It neither begins nor commits a transaction.
        /// </summary>
        private bool BookLine(DateTime dateUpdated, DataRow line, 
			object itemId, object locationId, object quantity, object quantity2, 
			Defs.LocalDef.BookLineType bookLineType, object costCenterId, int taxValue, 
			bool flagLocation, int partnerId, bool flagBin, object controlDim1)
		{
			// If validation fails, the user is warned and the item is logged, and nothing is
			// inserted.
			if (!Functions.BeforeBookingValidations(itemId, locationId))
			{
				gf.pMessage("Before Booking Validations failed.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				FileUtils.WriteInLogIMA("Booking Line failed for itemid " + itemId + ". Before Booking Validations failed.");
				return false;
			}
			else
			{
				try
				{
                    DbCommand dbCommand = DBUtils.CommandUpdate();

                    // The parameter names do not match the columns by meaning; the Add calls below
                    // decide which value lands in which column.
                    dbCommand.CommandText = "INSERT INTO tbIMASalesDelivery_Lines (c_UserLocked,c_DateTimeUpdated,c_No,c_Description,c_RemarkDelivery,c_RemarkStock,c_Quantity,c_Quantity2," +
                        "c_UOMQty2,c_UnitPrice,c_Cost,c_BOMCost,c_Discount,c_Discount2,c_Tax,c_TaxType,c_VatPerc,c_ItemID,c_CostCenterID,c_ProjectID,c_LocationID," +
                        "c_BinID,c_PartnerID,c_ControlDim1,c_ControlDim2,c_DateDue,c_TaxCalculation,c_PurchReqID,c_Line,c_status,c_IsTransport,c_HeaderID,c_AddCategory) " +
                        "VALUES (@c_UserLocked,@c_DateTimeUpdated,@c_No,@c_Description,@c_RemarkDelivery,@c_RemarkStock,@c_Quantity,@c_Quantity2,@c_UOMQty2,@c_UnitPrice,@c_Cost,@c_BOMCost," +
                        "@c_Discount,@c_Discount2,@c_Tax,@c_TaxType,@c_VatPerc,@c_ItemID,@c_CostCenterID,@c_ProjectID,@c_LocationID,@c_BinID,@c_PartnerID,@c_ControlDim1,@c_ControlDim2," +
                        "@c_DateDue,@c_TaxCalculation,@c_PurchReqID,@c_Line,@c_Status,@c_IsTransport,@c_HeaderID,@c_AddCategory)";


                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_UserLocked", GV.gv.UserData.ID));
                    int p1 = dbCommand.Parameters.Add(DBUtils.GetDBParamDateTime("@c_DateTimeUpdated", dateUpdated));
                    int p2 = dbCommand.Parameters.Add(DBUtils.GetDBParamString("@c_No", ucNoSeries.tb.Text));
                    // itemId goes to @c_Description and locationId to @c_RemarkDelivery. quantity
                    // is bound to both @c_RemarkStock and @c_Quantity2, and quantity2 to both
                    // @c_Quantity and @c_UOMQty2.
                    int p3 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_Description", itemId));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_RemarkDelivery", locationId));
                    int p4 = dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@c_RemarkStock", quantity));
                    int p5 = dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@c_Quantity", quantity2));
                    int p6 = dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@c_Quantity2", quantity));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@c_UOMQty2", quantity2));

                    int p7 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_UnitPrice", line[Strings.fla]));
                    int p8 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_Cost", line["c_ID"]));
                    // line[Strings.id] is bound twice, to @c_BOMCost and again to @c_ItemID.
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_BOMCost", line[Strings.id]));
                    int p9 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_Discount", line[Strings.dis]));
                    int p10 = dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@c_Tax", taxValue));
                    int p11 = dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@c_TaxType", dDue.Value));
                    // @c_VatPerc receives the numeric value of bookLineType.
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@c_VatPerc", (int)bookLineType));

                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_ItemID", line[Strings.id]));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_CostCenterID", costCenterId));
                    int p12 = dbCommand.Parameters.Add(DBUtils.GetDBParamString("@c_ProjectID", line[Strings.no]));
                    int p13 = dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@c_LocationID", flagLocation));
                    int p14 = dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@c_BinID", flagBin));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_PartnerID", partnerId));

                    int p15 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@c_ControlDim1", controlDim1));
                    // The command joins the caller's open transaction. On an exception the catch
                    // only logs and warns, leaving any rollback to the caller.
                    dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int result = dbCommand.ExecuteNonQuery();                 
					
					return true;
				}
				catch (Exception eee)
				{
					FileUtils.WriteInLogIMA("Error while booking new lines. " + eee.Message);
					DialogResult dr = gf.pMessage("Error saving record.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
		}

		/// <summary>
		/// Returns false when a stock line's quantities differ, when the serial-number check fails
		/// or finds rows, or when booking fails. On success the transaction is left open for the
		/// caller.
		/// </summary>
		private bool RemoveLine(DataRow line)
		{
			if (line[Strings.type].ToString() == SysEnums.line_type.stock.ToString())
			{
				// Both quantities read as 0 when missing. For example, ordered 5 and delivered 3
				// refuses removal, while 5 and 5 continues.
				int orderedQty = FinFunc.GetObjValInt(line[Strings.quantity], 0);
				int deliveredQty = FinFunc.GetObjValInt(line[Strings.quantDel], 0);
				if (orderedQty != deliveredQty)
				{
					gf.pMessage("On edited lines, quantity should be same as in Sales Order.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			// Check if item has SNs selected in Sales Order
			if (line[Strings.type].ToString() == SysEnums.line_type.stock.ToString())
			{
				// This looks for any serial-number row with a non-empty c_Basic_No for this line.
				// A missing line id becomes -1.
				TDataSetStruct sellDataSets = DBUtils.GetDataSet("SELECT TOP 1 c_ID FROM tbIMASalesDeliveryLinesCostSNs" +
					" WHERE c_DeliveryNoteLineID = " + FinFunc.GetObjValInt(line[Strings.id], -1) + " AND c_Basic_No > '' ");

				// A nonzero Result means the query itself failed. That case is reported and logged
				// separately from finding rows.
				if (sellDataSets.BasePackage.Result != 0)
				{
					DialogResult dlgRes = gf.pMessage("Failed to read SN info from Sales Order. SQL Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					FileUtils.WriteInLogIMA("Failed to read SN info from Sales Order. SQL Error. " + sellDataSets.BasePackage.LogMessage);
					return false;
				}

				// Even one matching row blocks the removal.
				if (sellDataSets.dataSet.Tables[0].Rows.Count > 0)
				{
					DialogResult dlgRes = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Cannot delete item with SNs selected in Sales Order.") + "\nItem " + line[Strings.no], MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			// The line is booked with sign -1, the current warehouse and status 4. Stock lines go
			// through c343552dc2a35925e36d0531fbbee1445 and all others through BookNonStockLine.
			bool bookSucc = false;
			if (line[Strings.type].ToString() == SysEnums.line_type.stock.ToString())
				bookSucc = c343552dc2a35925e36d0531fbbee1445(line, -1, WarehouseID, 4);
			else
				bookSucc = BookNonStockLine(line, -1, WarehouseID, 4);

			if (!bookSucc)
			{
				// The shared transaction is rolled back here, so it also undoes earlier work in
				// the same transaction.
				TBaseStruct rbRes = DBUtils.Rollback();
				DialogResult dlgRes = gf.pMessage("Cannot Add/Edit/Delete row. Book failed.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}       

        /// <summary>
        /// Checks the non-stock line and updates the BO LC table. It opens the stock-link dialog
        /// when needed, then passes each line row from the joined query to A.DocumentStockFunctions
        /// with the given sign and status.
        /// </summary>
        private bool BookNonStockLine(DataRow line, int sign, int warehouseId, int status)
        {
            // The item id is taken from the partnerid column of the line.
            int itemId = Convert.ToInt32(line[Strings.partnerid]);
            int deliveryLineId = Convert.ToInt32(line[Strings.id]);

            try
            {
                // For example, q1 of 10 against qd1 of 6 stops the booking with a warning. Any
                // exception raised by this check is swallowed, and the method continues.
                if (FinFunc.GetObjValDecimal(line[Strings.q1], 0) > FinFunc.GetObjValDecimal(line[Strings.qd1], 0))
                {
                    DialogResult dlgResult = gf.pMessage(langMain.TranslateOneValue("Please remove delivered item as this non-stock item is on next document.", SentenceOvver.Sentence) + "\nItem " + line[Strings.no], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch { }

            // Update BO LC
            decimal boReq = FinFunc.GetObjValDecimal(line[Strings.close], 0);
            // A failed BO LC update ends the booking with false.
            if (!FinFunc.UpdateBoLcTableItem(-1, deliveryLineId, warehouseId, boReq,
                itemId, false, false, -1))
                return false;

            //Check if we need location book lines
            TDataSetStruct locationDataSets = DBUtils.GetDataSet(string.Format("SELECT c_BoLeft,c_No,c_ID FROM taIMASalesDeliveryLine WHERE c_ID = {0}", recID));

            // Only the first row of the header query is read.
            DataRow linesLocEdited = locationDataSets.dataSet.Tables[0].Rows[0];
            // A null left value reads as -1. So it matches only when boReq is also -1.
            if (FinFunc.GetObjValDecimal(linesLocEdited[Strings.left], -1) == boReq) //only first time
            {
                // The link dialog is modal. Any result other than OK aborts the booking.
                dlgDeliveryLineStockLink frm = new dlgDeliveryLineStockLink();
                frm.Setup(-1, recID, -1, false, WarehouseID);
                DialogResult boLcRes = frm.ShowDialog();

                if (frm.DialogResult != DialogResult.OK)
                    return false;

                frm.Dispose();
            }

            // Check Left
            TDataSetStruct linesLocDataSets = DBUtils.GetDataSet(String.Format("SELECT c_No,c_Description,c_Quantity,c_Left FROM taIMASalesDeliveryLine WHERE (c_BoLeft <> 0 or c_BoSelect <> 0) AND (c_ItemID IS NULL) AND c_DeliveryNo = {0} AND c_DeliveryNoLine = {1} AND c_DeliveryNoPost = 0", warehouseId, deliveryLineId));
            bool hasLc = false;

            // hasLc is set by the first row whose stocksel value exceeds its left value, for
            // example 4 against 3. The loop stops at that row.
            foreach (DataRow row in linesLocDataSets.dataSet.Tables[0].Rows)
            {
                if (FinFunc.GetObjValDouble(row[Strings.stocksel], 0) > FinFunc.GetObjValDouble(row[Strings.left], 0))
                {
                    hasLc = true;
                    break;
                }
            }

            if (hasLc)
            {
                // The same link dialog is opened a second time when any row still needs it.
                dlgDeliveryLineStockLink frmBo = new dlgDeliveryLineStockLink();
                frmBo.Setup(-1, recID, -1, false, WarehouseID);
                DialogResult boLcRes = frmBo.ShowDialog();

                if (frmBo.DialogResult != DialogResult.OK)
                    return false;

                frmBo.Dispose();
            }


            // This query joins the delivery lines to items on c_ItemSN = c_No and keeps rows older
            // than the literal date for this delivery line, ordered by c_LineNo. VRuntimeSchema
            // wraps every table name.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT " + DBUtils.VRuntimeSchema("taIMASalesDeliveryLine") + ".*, " + DBUtils.VRuntimeSchema("taItems") + ".c_ID as itemid, "
                + DBUtils.VRuntimeSchema("taItems") + ".c_BarCode as barcode, " + DBUtils.VRuntimeSchema("taItems") + ".c_Description as description,  " + DBUtils.VRuntimeSchema("taItems") + ".c_BasicUOM as baseuom "
                + " FROM " + DBUtils.VRuntimeSchema("taIMASalesDeliveryLine") + " LEFT OUTER JOIN " + DBUtils.VRuntimeSchema("taItems") + " ON " + DBUtils.VRuntimeSchema("taIMASalesDeliveryLine") + ".c_ItemSN = " + DBUtils.VRuntimeSchema("taItems") + ".c_No WHERE "
                + DBUtils.VRuntimeSchema("taIMASalesDeliveryLine") + ".[c_DateUpdated] < '19930101' and " + DBUtils.VRuntimeSchema("taIMASalesDeliveryLine") + ".c_DeliveryNoLine = " + deliveryLineId + " ORDER BY " + DBUtils.VRuntimeSchema("taIMASalesDeliveryLine") + ".c_LineNo");

            // A SQL error is logged without a message box, and false is returned.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("SQL ERROR:" + ds.BasePackage.LogMessage);
                return false;
            }

            // Each row passes its item id, c_Deliver quantity, line numbers and c_col1, plus the
            // line's fal, cost and bomcost, the due date and the selected partner. The call
            // results are not checked, so the method returns true after the loop.
            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                A.DocumentStockFunctions.c19276a83ec757e3b1b1d582fccf08e85(Convert.ToInt32(row["itemid"]), sign,
                    warehouseId, status, 1, -1, FinFunc.GetObjValDecimal(row["c_Deliver"], 0), line["fal"], line["cost"],
                        line[Strings.bomcost], -1, deliveryLineId, FinFunc.GetObjValInt(row["c_LINENO"], -1), FinFunc.GetObjValInt(row["c_Description"], -1), -1, "", FinFunc.GetObjValInt(row["c_col1"], -1), dDue.Value, Functions.ComboSelValue(cbxPartner), false);

            return true;
        }
	}
}
