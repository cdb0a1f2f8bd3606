/*
 * Event handlers for the delivery-letter dialog: they save the current letter, sign it, duplicate
 * it, and add stock items to it from a search box. Pressing Enter in the grid saves the letter and
 * then runs an item search. A search with one match inserts a row directly; several matches open a
 * picker first. Each new row gets its price and VAT from the stock and partner data, is written in
 * its own transaction, and its new ID is used to reselect the grid row. Most actions end by
 * reloading the form and re-filtering by partner, so the grid shows the committed database state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using global::Utils;
using global::Utils.Definitions;
using ImaCommonSettings;
using Repository;
using pComponents;

namespace ima
{
	public partial class dlgDeliveryLetter : dlgBase
	{
		/// <summary>
		/// Returns false after showing a message if any check or the write fails; returns true only
		/// when the insert or update succeeded. When SkType is empty the row is treated as new and
		/// is inserted; otherwise it is updated.
		/// </summary>
		private bool Save(DataRow xRow)
		{
			// For a new letter, every counted item must be done first. For example, ItemsCount 5
			// with ItemsCountDone 4 stops here with message G805.
			if (xRow[ID.SkType].ToString() == "")
			{
				int ItemsCount = FinFunc.GetObjValInt(xRow[ID.ItemsCount], 0);
				int ItemsCountDone = FinFunc.GetObjValInt(xRow[ID.ItemsCountDone], 0);
				if (ItemsCount != ItemsCountDone)
				{
					DialogResult dr2 = gf.pMessage("G805", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return false;
				}
			}
			if (xRow[ID.SkType].ToString() == "")
			{
				TDataSetStruct r2;
				// A new letter must have no detail rows under its ID yet. A failed query is logged
				// and reported as G801, and any existing rows are reported as G806 with the letter
				// name.
				r2 = DBUtils.GetDataSet("SELECT * FROM im_delivery_letter_rows WHERE deliv_id = " + xRow[ID.ID].ToString() + ";");
				if (r2.BasePackage.Result != 0)
				{
					DialogResult dr2 = gf.pMessage("G801", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					FileUtils.WriteInLogIMA("SQL Czlk:" + r2.BasePackage.LogMessage);
					return false;
				}

				if (r2.dataSet.Tables[0].Rows.Count > 0)
				{
					DialogResult dr2 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("G806") + "\n" + xRow[ID.DLName], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return false;
				}
			}

			bool Ret = false;
			// The selected partner value is passed for both partner arguments, together with the
			// constant 10.
			if (xRow[ID.SkType].ToString() == "")
				Ret = SetDelivLetterInsert(xRow, Functions.ComboSelValue(cmbPartner), Functions.ComboSelValue(cmbPartner), 10);
			else
				Ret = SetDelivLetterUpdate(xRow, Functions.ComboSelValue(cmbPartner), Functions.ComboSelValue(cmbPartner), 10);
			// On failure the open database work is rolled back before G803 is shown.
			if (!Ret)
			{
				TBaseStruct r = DBUtils.Rollback();
				DialogResult dr2 = gf.pMessage("G803", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return false;
			}
			else return true;
		}
		/// <summary>
		/// The save must succeed and a route must be chosen before the sign dialog opens. The route
		/// value becomes the dialog's WarehouseID.
		/// </summary>
		private void cmdSign(object sender, EventArgs e)
		{
			if (!Save(true, true))
			{
				return;
			}
			if (Functions.ComboSelValue(cmbRoute) == -1)
			{
				DialogResult dr1 = gf.pMessage("G810", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}
			dlgDeliveryLetterSign r = new dlgDeliveryLetterSign();
			r.WarehouseID = Functions.ComboSelValue(cmbRoute);
			DialogResult dr = r.ShowDialog();
			if (r.DialogResult == DialogResult.OK)
			{
				try
				{
					// Only the user ID returned by the sign dialog is written, and only for the
					// current record recID. If anything throws, the transaction is rolled back,
					// the error is logged and G812 is shown.
					TTransactionStruct tras = DBUtils.BeginTransaction();
					System.Data.Common.DbCommand Comm;
					Comm = DBUtils.CommandInsert();
					Comm.CommandText = "UPDATE im_delivery_letter SET D_user_id=?D_user_id WHERE ID="+recID;
					int rec;
					rec = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?D_user_id", r.UserID));
					Comm.Transaction = DBUtils.dbTransaction;
					rec = Comm.ExecuteNonQuery();
					TBaseStruct ts = DBUtils.Commit();
					// Reloads the form, restores the grid selection and re-applies the partner
					// filter, so the grid shows the signed state.
					InitFormEvent();
					SelectRowIndexOnDataGridEvent();
					cmdFilterPartner();
				}
				catch (Exception e3)
				{
					TBaseStruct ts = DBUtils.Rollback();
					FileUtils.WriteInLogIMA("SAVE DELIVERY TO ICO:" + e3.Message);
					gf.pMessage("G812", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				}
			}
		}
		/// <summary>
		/// After the user confirms with Yes, the copy is made entirely by the stored procedure for
		/// the current recID. Any exception rolls back, is logged and shows G803.
		/// </summary>
		private void DeliveryLetterDuplicate(object sender, EventArgs e)
		{
			if (gf.pMessage("G802", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				try
				{
					TTransactionStruct tras = DBUtils.BeginTransaction();
					System.Data.Common.DbCommand Comm;
					Comm = DBUtils.CommandInsert();
					Comm.CommandText = "CALL DeliveryLetterDuplicate(" + recID + ")";
					Comm.Transaction = DBUtils.dbTransaction;
					int rec;
					rec = Comm.ExecuteNonQuery();
					TBaseStruct ts = DBUtils.Commit();
					InitFormEvent();
					SelectRowIndexOnDataGridEvent();
					cmdFilterPartner();
				}
				catch (Exception e3)
				{
					TBaseStruct ts = DBUtils.Rollback();
					FileUtils.WriteInLogIMA("Delete Delivery:" + e3.Message);
					DialogResult dr = gf.pMessage("G803", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				}
			}
		}
		/// <summary>
		/// Enter starts an item search, but only once a partner is chosen. Without a partner, G809
		/// is shown and focus moves to the partner box.
		/// </summary>
		private void grdKeyup(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				if (Functions.ComboSelValue(cmbPartner) == -1)
				{
					DialogResult dr = gf.pMessage("G809", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					bool fo;
					fo = cmbPartner.Focus();
				}
				else
				{
					// The letter is saved first so the new rows have a stored letter to attach to.
					if (!Save(true, true)) return;
					DoItemSearch();
				}
			}
		}
		/// <summary>
		/// Looks up the trimmed search text for the current InOutType and partner, then adds rows
		/// according to how many matches come back: none, one, or several.
		/// </summary>
		private void DoItemSearch()
		{
			int RecID = -1;
			int DelivRowIDInWH = -1;
			int DefWareHou = -1;
			TDataSetStruct r1;
			r1 = ima.Loc.Loc.PlaceExplode(txt.Text.Trim(), InOutType, Functions.ComboSelValue(cmbPartner).ToString(), true);
			if (r1.dataSet.Tables[0].Rows.Count == 0)
			{
				DialogResult dr = gf.pMessage("G808", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
			else
			{
				if (r1.dataSet.Tables[0].Rows.Count == 1)
				{
					RecID = FinFunc.GetObjValInt(r1.dataSet.Tables[0].Rows[0][ID.ID], -1);
					// With a single match, a non-empty ItemID sets the row marker to 1. The
					// match's default warehouse is passed on, and the returned new row ID is
					// selected in the grid.
					if (FinFunc.GetObjValInt(r1.dataSet.Tables[0].Rows[0][ID.ItemID], -1) != -1) DelivRowIDInWH = 1;
					DefWareHou = FinFunc.GetObjValInt(r1.dataSet.Tables[0].Rows[0][ID.DefaultWH], -1);

					bool sel = SelectRowByID(SetRowInDeliveryLetter(RecID, DelivRowIDInWH, DefWareHou,
						FinFunc.GetObjValInt(r1.dataSet.Tables[0].Rows[0][ID.ItemID], -1)));
					cdFilterRow(btnsksign, null);
				}
				else
				{
					// With several matches the user picks in a separate dialog. Cancelling returns
					// at once, so the search text is not cleared.
					dlgFoundItems r2 = new dlgFoundItems();
					r2.Setup(r1);
					DialogResult dr2 = r2.ShowDialog();
					if (r2.DialogResult == DialogResult.OK)
					{
						if (r2.grd.SelectedRows.Count == 1)
						{
							// A single pick uses the grid's CurrentID, while the marker and
							// default warehouse keep their initial value of -1.
							RecID = r2.grd.CurrentID;
							bool sel = SelectRowByID(SetRowInDeliveryLetter(RecID, DelivRowIDInWH, DefWareHou, -1));
							cdFilterRow(btnsksign, null);
						}
						else
						{
							// With several picks, each selected row is inserted separately with
							// its own default warehouse. Afterwards no specific row is selected,
							// because -1 is passed.
							foreach (DataGridViewRow row in r2.grd.Rows)
							{
								if (row.Selected)
								{
									RecID = FinFunc.GetObjValInt(row.Cells[ID.ID].Value, -1);
									SetRowInDeliveryLetter(RecID, -1, FinFunc.GetObjValInt(row.Cells[ID.DefaultWH].Value, -1), -1);
								}
							}
							bool sel = SelectRowByID(-1);
						}
					}
					else return;
					// Reached only after OK; the cancel path has already returned.
					r2.Dispose();
				}

				// A user setting decides whether the search box is emptied after a successful
				// lookup.
				if (GV.gv.UserData.ClearItemSearchTextBox) txt.Clear();
			}
		}
		/// <summary>
		/// Adds one stock item, recId, to the current letter recID and returns the new row ID. It
		/// returns -1 if recId is -1, if the price query fails, or if the query does not return
		/// exactly one row.
		/// </summary>
		private int SetRowInDeliveryLetter(int recId, int IDInDelivLetterRow, int defaultWarehouse, int pItemID)
		{
			if (recId == -1) return -1;
			string pST = "im_delivery_letter_rows";
			// The table name is inserted into the last-price query. It stays
			// im_delivery_letter_rows for dlt_in and is im_incoming_letter_rows for every other
			// type.
			if (InOutType != SysEnums.seDeliveryLetterType.dlt_in) pST = "im_incoming_letter_rows";

			TDataSetStruct r;
			r = DBUtils.GetDataSet(String.Format(StockPrice.SQLIMStockPricesReturnLast + recId, pST));
			TDataSetStruct r1 = new TDataSetStruct();
			// Partner VAT prices are loaded only when the setting is on and the VAT controls are
			// visible. Purchase and sales types use different queries keyed by the selected VAT.
			if ((SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat) && (pvatMove.Visible))
			{
				if (InOutType == SysEnums.seDeliveryLetterType.dlt_in) r1 = DBUtils.GetDataSet(ClsIMPartner.GetIMPartnerAllPricesTopOne + cmbVat.SelectedValue);
				else r1 = DBUtils.GetDataSet(ClsIMPartner.GetIMPartnerAllPricesTopOneSales + cmbVat.SelectedValue);
			}
			if (r.BasePackage.Result == 0)
			{
				if (r.dataSet.Tables[0].Rows.Count == 1)
				{
					DataRow DR = r.dataSet.Tables[0].Rows[0];
					System.Data.Common.DbCommand Comm;
					Comm = DBUtils.CommandInsert();
					Comm.CommandText = "INSERT INTO im_delivery_letter_rows (deliv_id,price_nocur,price,ware_item_id,deliv_row_id,original_row_id_in_delivery,Ware_Item_name) VALUES (?deliv_id,?price_nocur,?price,?ware_item_id,?deliv_row_id,?original_row_id_in_delivery,?Ware_Item_name);";

					decimal Amount;
					// A missing amount counts as 1.
					Amount = FinFunc.GetObjValDecimal(DR["amount"], 1, false);
					StockPrice.SalesPriceStruct Price;
					Price = StockPrice.BuildSalesPrice(
						recId,
						Functions.ComboSelValue(cmbVat),
						dtpgDate.Value,
						FinFunc.GetObjValDecimal(DR[ID.VatPrice], 0, false),
						Functions.ComboSelValue(cmbWarehouse)
						);

					// Only outgoing, material-out and transfer letters in main-currency mode store
					// a price: net times amount, in both price columns. For example, net 12.50 and
					// amount 4 gives 50.00. All other cases store NULL.
					if (AppSettings.PriceInMainCurrency && (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material || InOutType == SysEnums.seDeliveryLetterType.dlt_transfer))
					{
						int parPrice = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?price_nocur", Price.net * Amount));
						int parPrice2 = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?price", Price.net * Amount));
					}
					else
					{
						int parPrice = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?price_nocur", System.DBNull.Value));
						int parPrice2 = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?price", System.DBNull.Value));
					}
					// deliv_id comes from the form's current letter ID, not from recId, which
					// identifies the stock item.
					int parddelid = Comm.Parameters.Add(DBUtils.GetDBParamInt32("?deliv_id", recID));
					int parstockid = Comm.Parameters.Add(DBUtils.GetDBParamInt32("?ware_item_id", DR[ID.ID]));
					int parAmount = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?deliv_row_id", DR[ID.Amount]));
					// The partner's VAT wins only when its setting is on, its query returned rows
					// and its VAT ID is above 0. Otherwise the item's purchase VAT and VAT price
					// are used.
					if (pvatMove.Visible && r1.BasePackage.Result == 0) //vat moza je viditel
					{
						if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat && r1.dataSet.Tables[0].Rows.Count > 0 && FinFunc.GetObjValInt(r1.dataSet.Tables[0].Rows[0][ClsIMPartner.Returned_VatID_To_IMVats], -1) > 0)
						{
							int parVatid_ = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vatID_forPrice", r1.dataSet.Tables[0].Rows[0][ClsIMPartner.Returned_VatID_To_IMVats]));
							int VatPrice = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?VatPrice_forPrice", r1.dataSet.Tables[0].Rows[0][ClsIMPartner.Returned_VatValue_To_IMVats]));
						}
						else
						{
							int parVatid_ = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vatID_forPrice", DR[ID.purchVat]));
							int VatPrice = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?VatPrice_forPrice", DR[ID.VatPrice]));
						}
					}
					else //vat moza je neviditelna, defaultni vat prislusny k itemu
					{
						int parVatid_ = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?vatID_forPrice", DR[ID.purchVat]));
						int VatPrice = Comm.Parameters.Add(DBUtils.GetDBParamDecimal("?VatPrice_forPrice", DR[ID.VatPrice]));
					}
					int parDefWareHou = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?og_deliv_id", IDInDelivLetterRow));
					int parOriglRowIDinDeliv = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?original_row_id_in_delivery", IDInDelivLetterRow));
					int parName = Comm.Parameters.Add(DBUtils.GetDBParamString("?Ware_Item_name", DR["Ware_Item_name"].ToString()));
					// Incoming and tiep letters carry the item's lot ID; all other types pass -1.
					if (InOutType == SysEnums.seDeliveryLetterType.dlt_in || InOutType == SysEnums.seDeliveryLetterType.dlt_tiep) Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?deliv_item_lot_id", DR["Ware_Item_lot_id"]));
					else
					{
						int parlotid = Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?deliv_item_lot_id", -1));
					}
					// The transaction opens only here, so the lookups above run outside it.
					TTransactionStruct tras = DBUtils.BeginTransaction();
					Comm.Transaction = DBUtils.dbTransaction;
					int rec1 = Comm.ExecuteNonQuery();
					// Reads back the key of the row just inserted, inside the same transaction.
					int LastID = DBUtils.ReturnPK("im_delivery_letter_rows", ID.ID);

					// When given, defaultWarehouse is used as the ID of an existing row, which is
					// then linked to the new row through original_row_id_in_delivery.
					if (defaultWarehouse != -1)
					{
						Comm = DBUtils.CommandUpdate();
						Comm.CommandText = "UPDATE im_delivery_letter_rows SET original_row_id_in_delivery=?id WHERE ID=" + defaultWarehouse;
						Comm.Parameters.Clear();
						int parLastID = Comm.Parameters.Add(DBUtils.GetDBParamInt32("?id", LastID));
						Comm.Transaction = DBUtils.dbTransaction;
						rec1 = Comm.ExecuteNonQuery();
					}
					DBUtils.Commit();
					return LastID;
				}
			}
			return -1;
		}

		#region EventsMainGrid
		/// <summary>
		/// Entering a grid row returns focus to the search box, optionally emptied, ready for the
		/// next scan.
		/// </summary>
		private void grd_RowEnter(object sender, EventArgs e)
		{
			if (GV.gv.UserData.ClearItemSearchTextBox) txt.Clear();
			txt.Focus();
		}
		#endregion

		/// <summary>
		/// Paints action icons in the first three grid columns for data rows; the header row, with
		/// index -1, is skipped.
		/// </summary>
		private void cmdList3_DrawItem(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Rows with an empty SkType get the sign icon in column 0 and the accept icon in
				// column 1; all other rows get delete icons in both.
				if ((e.ColumnIndex == 0) && (e.RowIndex > -1))
				{
					if (grd.Rows[e.RowIndex].Cells[ID.SkType].Value.ToString() == "")
						gf.DrawUserImage(20, 20, global::ima.Resource1.document_sign_2_48x48, e, 2);
					else gf.DrawUserImage(20, 20, global::ima.Resource1.delete_3_48px, e, 2);
				}
				if ((e.ColumnIndex == 1) && (e.RowIndex > -1))
				{
					if (grd.Rows[e.RowIndex].Cells[ID.SkType].Value.ToString() == "")
						gf.DrawUserImage(16, 16, global::ima.Resource1.accept_file_16px, e, 4);
					else gf.DrawUserImage(16, 16, global::ima.Resource1.delete_file_16px, e, 4);
				}
				// Column 2 always shows the same accept-paper icon.
				if ((e.ColumnIndex == 2) && (e.RowIndex > -1))
				{
					gf.DrawUserImage(16, 16, global::ima.Resource1.accept_paper_16px, e, 4);
				}
			}
			catch
			{
			}
		}
	}
}
