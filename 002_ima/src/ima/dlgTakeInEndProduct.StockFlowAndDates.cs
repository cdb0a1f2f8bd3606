/*
 * Records end products taken into a warehouse and saves edits made on the dialog. For a grid row,
 * InsertStockFlowRows runs its checks and then picks a path. When column 1246497 equals
 * pMultiLanguage.Undefined it writes flows for the row itself through InsertStockFlowsForRow;
 * otherwise it goes through TakeInFromStock, which updates the stock transaction and may open a
 * link dialog. InsertStockTransactionRows writes a stock transaction and its flow and then links
 * the two. Enter handlers keep the current value in intValueOnEnter or valueOnEnter, and the
 * matching Leave handlers compare against it so that UpdateRow or a new number runs only after a
 * real change.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using Repository;

namespace  ima
{
	public partial class dlgTakeInEndProduct : dlgBase
	{
		/// <summary>
		/// Inserts the transaction first because its id is passed into the flow insert, and the
		/// flow id is then written back onto the transaction. A count mismatch, or an id of -1 from
		/// either insert, shows a message and returns false. Both insert failures call Rollback
		/// before the message.
		/// </summary>
		bool InsertStockTransactionRows(DataRow row)
		{
				// The counts are compared only for Undefined rows. For example, 5 against 4 gives
				// the message and false, while two empty cells both read as 0 and pass.
				if (row[1246497].ToString() == pMultiLanguage.Undefined)
				{
					int producedCount = FinFunc.GetObjValInt(row[3359567], 0);
					int transactionCount = FinFunc.GetObjValInt(row[2302553], 0);
					if(producedCount!=transactionCount)
					{
						gf.pMessage("Rows inserted to VALMTUOTE-table, but rows not inserted to STOCKTRANSACTION-table !",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
						return false;
					}
				}
				
				// The last argument is true only when column 3359770 equals
				// pMultiLanguage.Undefined. The warehouse comes from cbWareHouse and the date from
				// dtDate.
				int stockTransactionId = StockFunctions.InsertStockTransaction(Functions.ComboSelValue(cbWareHouse),Convert.ToInt32(row[2669614]),row[2669635],row[3359671],-1,row[3313149],row[3313088],-1,dtDate.Value,row[3359770].ToString() == pMultiLanguage.Undefined);
				if(stockTransactionId == -1)
				{
					DatabaseUtils.DBUtils.Rollback();
					gf.pMessage("Stock flow insert failed!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
					return false;
				}

				// Passes flow type 9 and the new transaction id as the first argument; the row id
				// from column 2669572 is passed twice.
				int stockFlowId = StockFunctions.InsertWarehouseStockFlow(stockTransactionId, Functions.ComboSelValue(cbWareHouse), -1, 9, 0, Convert.ToInt32(row[2669572]), FinFunc.GetObjValDecimal(row[2669585], 0), row[3432231], row[3359652], row[3432260], row[3432289], -1, -1, Convert.ToInt32(row[2669572]), -1, FinFunc.GetObjValInt(row[1862047],-1),row[3523711], -1, dtDate.Value, -1, row[3359770].ToString() == pMultiLanguage.Undefined);
				if(stockFlowId == -1)
				{
					DatabaseUtils.DBUtils.Rollback();
					DialogResult answer=gf.pMessage("Stock flow insert failed!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
						return false;
				}

				// Links the transaction back to its flow by the transaction's id.
				DatabaseUtils.DBUtils.RunOneSQL(string.Format("update stocktransaction set _recIDWHStockFlow={0} where stocktransaction._id={1}", stockFlowId, stockTransactionId), true, false);
			
			return true;
		}
		
		
		//METHODS
		
		private bool InsertStockFlowRows(DataRow row)
		{
			
			// Unlike InsertStockTransactionRows, this check compares column 2669585 with column
			// 2302553.
			if (row[1246497].ToString() == pMultiLanguage.Undefined)
			{
				int producedCount = FinFunc.GetObjValInt(row[2669585], 0);
				int transactionCount = FinFunc.GetObjValInt(row[2302553], 0);
				if(producedCount!=transactionCount)
				{
					DialogResult answer=gf.pMessage("Rows inserted to VALMTUOTE-table, but rows not inserted to STOCKTRANSACTION-table !",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
					return false;
				}
			}
			
			// Any warehousestockflow row whose _recIDINTable matches this row's id blocks the
			// insert. A failed select is logged and also returns false.
			if (row[1246497].ToString() == pMultiLanguage.Undefined)
			{
				TDataSetStruct flowData=DatabaseUtils.DBUtils.GetDataSet("select * from warehousestockflow where _recIDINTable='"+row[2669572].ToString()+"'");
				if(flowData.BasePackage.Result!=0)
				{
					DialogResult answer=gf.pMessage("Getting _recIDInTable-rows failed!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
					FileUtils.WriteInLogIMA("Getting _recIDInTable-rows failed!"+"\n"+"ERROR!! : "+flowData.BasePackage.LogMessage);
					return false;
				}
				
				if (flowData.dataSet.Tables[0].Rows.Count > 0)
				{
					DialogResult answer=gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Can not delete values from VALMTUOTE-table, because values exist in STOCKTRANSACTION or WAREHOUSESTOCKFLOW-tables already")+" "+row[3432150],MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
					return false;
				}
			}
			
			
			bool flowsInserted = false;
			
			// Both paths get link id -1, the selected warehouse and flow type 8.
			if (row[1246497].ToString() == pMultiLanguage.Undefined)
				flowsInserted = InsertStockFlowsForRow(row, -1, Functions.ComboSelValue(cbWareHouse), 8);
			else
				flowsInserted = TakeInFromStock(row, -1, Functions.ComboSelValue(cbWareHouse), 8);
			
			// A failure on either path calls Rollback and ends with this message, shown after any
			// message the path gave itself.
			if (!flowsInserted)
			{
				DatabaseUtils.DBUtils.Rollback();
				DialogResult answer=gf.pMessage("Stock flow insert failed!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Checks the amount, updates the stock transaction for stockRevision, and reloads
		/// warehousestock by the row id to compare its in-balance amount. It opens
		/// dlgDeliveryLineStockLink when the amounts differ or another row is still open. It then
		/// inserts a flow for each other valmtuote row of the warehouse and revision. A cancelled
		/// dialog or a failed update or select returns false.
		/// </summary>
		bool TakeInFromStock(DataRow row, int linkId, int warehouseId, int flowType)
		{
			int productId = System.Convert.ToInt32(row[2669614]);
			int rowId = System.Convert.ToInt32(row[2669572]);
			decimal takeInAmount;
			bool updated;
			TDataSetStruct stockData;
			dlgDeliveryLineStockLink stockLinkDialog;
			TDataSetStruct openRowsData;
			bool hasOpenRows;
			TDataSetStruct otherRowsData;
			
			try
			{
				// The amount in column 2669585 must not exceed column 2373820: 12 against 10 is
				// refused, while 10 against 10 passes. An exception here is swallowed and the
				// method carries on.
				if (FinFunc.GetObjValDecimal(row[2669585], 0) > FinFunc.GetObjValDecimal(row[2373820], 0))
				{
					gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Take in amount can not be bigger than what is in the warehouse") + " " + row[3432150], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return false;
				}
			}
			catch
			{
			}

			takeInAmount = FinFunc.GetObjValDecimal(row[2669585], 0);

			// A false result returns at once, without a message from this method.
			updated =
				StockFunctions.UpdateStockTransaction(
					rowId,
					-1,
					takeInAmount,
					productId,
					warehouseId,
					stockRevision,
					false,
					-1);

			if (!updated)
				return false;

			stockData = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM warehousestock WHERE _id = " + rowId);

			// A null inbalanceamount reads as -1 and so differs from any amount other than -1.
			if (FinFunc.GetObjValDecimal(stockData.dataSet.Tables[0].Rows[0]["inbalanceamount"], -1) != takeInAmount) // Jos kanta ja AVAILABLEAMOUNT (INBALANCEAMOUNT) ovat eri, kysytään linkitys
			{
				stockLinkDialog = new dlgDeliveryLineStockLink();
				stockLinkDialog.Setup(rowId, -1, -1, false, Functions.ComboSelValue(cbWareHouse));

				stockLinkDialog.ShowDialog();
				// Any result other than OK stops the take-in with false.
				if (stockLinkDialog.DialogResult != System.Windows.Forms.DialogResult.OK)
					return false;

				stockLinkDialog.Dispose();
			}

			// Filters by warehouse stock, product and revision, ordered by id.
			openRowsData = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM valmtuote WHERE valmtuote._recIDWarehouseStock = {0} AND valmtuote._recIDProduct = {1} AND valmtuote.revision = {2} AND valmtuote._id <> {3} ORDER BY valmtuote._id;", warehouseId, productId, System.Convert.ToInt32(stockRevision), rowId));
			// valmtuote._id <> rivi --> Itse riviä ei lasketa kun arvioidaan onko riitävästi tuote jo varastossa nykyisellä määrällä

			hasOpenRows = false;

			// Stops at the first row whose booked-in amount is below its product amount. Nulls
			// read as 0, so a row with productamount 5 and no booked amount counts as open.
			foreach (DataRow openRow in openRowsData.dataSet.Tables[0].Rows)
			{

				if(FinFunc.GetObjValDouble(openRow["bookedinamount"], 0) < FinFunc.GetObjValDouble(openRow["productamount"], 0))
				{
					hasOpenRows = true;
					break;
				}
			}
				
			if (hasOpenRows) // Jos ollaan oltu löydetty vielä tuleva tai jo siirretty valmtuote-rivi, jonka määrästä ei ole riittävästi varastoon menneinä, Dialogi
			{
				stockLinkDialog = new dlgDeliveryLineStockLink();
				stockLinkDialog.Setup(rowId, -1, -1, false, Functions.ComboSelValue(cbWareHouse));

				DialogResult dialogResult = stockLinkDialog.ShowDialog();

				if (stockLinkDialog.DialogResult != DialogResult.OK)
					return false;

				stockLinkDialog.Dispose();
			}

			// Unlike the previous query, this one does not filter by product, so rows of other
			// products in the same warehouse and revision are included.
			otherRowsData = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM valmtuote WHERE `_recIDWarehouseStock` = " + warehouseId + " AND valmtuote.revision=" + System.Convert.ToInt32(stockRevision) + " AND `_id`<>" + row[2669572] + " ORDER BY valmtuote._id;"); // Haetaan loput valmtuote-tiedot
			if (otherRowsData.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("Valmtuote select failed!" + "\n" + "ERROR!! : " + otherRowsData.BasePackage.LogMessage);
				return false;
			}
			// Kaikki varastoon menevät valmtuote-rivit

			foreach (DataRow otherRow in otherRowsData.dataSet.Tables[0].Rows)
			{

				// Each flow takes the other row's id as its first argument, the current row's id
				// as its sixth, and the other row's own productamount.
				StockFunctions.InsertWarehouseStockFlow(
						System.Convert.ToInt32(otherRow["_id"]),
						                                       linkId,
						                                       warehouseId,
						                                       flowType,
						                                       1,
						                                       rowId,
						                                       FinFunc.GetObjValDecimal(otherRow["productamount"], 0),
						                                       otherRow[3527157],
						                                       otherRow[3527192],
						                                       otherRow[3527217],
						                                       otherRow[3527252],
						                                       -1,
						                                       -1,
						                                       FinFunc.GetObjValInt(otherRow[2376815], -1),
						                                       FinFunc.GetObjValInt(otherRow[2376854], -1),
						                                       FinFunc.GetObjValInt(otherRow[1862047], -1),
						                                       otherRow[3523711],
						                                       FinFunc.GetObjValInt(otherRow[2376891],-1),
						                                       dtDate.Value,
						                                       -1,
						                                       false);
			}

			return true;
			
		}
		
		/// <summary>
		/// Reloads the valmtuote row by its id and inserts one flow for each returned row. Columns
		/// 3432231, 3359652, 3432260 and 3432289 come from the grid row; the remaining fields come
		/// from the database row. A failed select is logged and returns false, and so is any
		/// exception. A -1 flow id returns false without a log entry.
		/// </summary>
		bool InsertStockFlowsForRow(DataRow row, int linkId, int warehouseId, int flowType)
		{
			TDataSetStruct rowData;
			
			try
			{
				rowData = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM valmtuote WHERE valmtuote._id = " + row[2669572].ToString());
				if (rowData.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("Valmtuote select failed!" + "\n" + "ERROR!! : " + rowData.BasePackage.LogMessage);
					return false;
				}

				foreach (DataRow dataRow in rowData.dataSet.Tables[0].Rows)
				{
					// The amount passed is the row's product amount, as in TakeInFromStock.
					int stockFlowId = StockFunctions.InsertWarehouseStockFlow(System.Convert.ToInt32(dataRow["_id"]),
							                                       linkId,
							                                       warehouseId,
							                                       flowType,
							                                       1,
					                                                               System.Convert.ToInt32(row[2669572]),
					                                                               FinFunc.GetObjValDecimal(dataRow["productamount"], 0),
							                                       row[3432231],
							                                       row[3359652],
							                                       row[3432260],
							                                       row[3432289],
							                                       -1,
							                                       -1,
							                                       FinFunc.GetObjValInt(dataRow[2376815], -1),
							                                       FinFunc.GetObjValInt(dataRow[2376854], -1),
							                                       FinFunc.GetObjValInt(dataRow[1862047], -1),
							                                       dataRow[3523711],
							                                       FinFunc.GetObjValInt(dataRow[2376891],-1),
							                                       dtDate.Value,
							                                       -1,
							                                       false);
					
					if(stockFlowId == -1)
						return false;
					
					// The _recIDInTable set here is what the check in InsertStockFlowRows searches
					// for, so the same row is refused a second insert.
					DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update warehousestockflow set _recIDInTable={0} where _id={1}", System.Convert.ToInt32(dataRow["_id"]), stockFlowId), false);
				}

				return true;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("Valmtuote select failed!" + "\n" + "ERROR!! : " + ex.Message);
				return false;
			}
		}
			
		//EVENTS
		
		void StartDate_Enter(object sender, EventArgs e)
		{
			// Kept so that StartDate_Leave can tell whether the start date changed.
			intValueOnEnter=pDateTimePicker2.Value;
		}
		
		void StartDate_Leave(object sender, EventArgs e)
		{
			if(intValueOnEnter!=pDateTimePicker2.Value)
			{
				// The end date becomes the start plus installedTime days; with installedTime 5,
				// the end lands five days after the new start. The row is then saved with both
				// dates.
				pDateTimePicker1.Value=gf.DateToInt(gf.IntToDate(pDateTimePicker2.Value).AddDays(installedTime));
				bool saved=UpdateRow();
			}
		}

		/// <summary>
		/// Writes both pickers and the machine combo to the valmtuote row for this.recID inside its
		/// own transaction: begin, update, commit. On any exception it rolls back, logs and returns
		/// false.
		/// </summary>
		bool UpdateRow()
		{
			try
			{
				DbCommand command=DatabaseUtils.DBUtils.CommandUpdate();
				TTransactionStruct transaction=DatabaseUtils.DBUtils.BeginTransaction();
				
				// Parameters are added in the order of the ? placeholders.
				command.CommandText="UPDATE valmtuote SET 1246659=?,1246667=?,1246675=?,1328350=?,1328358=? WHERE valmtuote._id="+this.recID;
				                                                                      
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("3313088",pDateTimePicker2.Value));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("3313149",pDateTimePicker1.Value));
				// The first takes the selected machine value. The next takes a column of the same
				// combo, read through the MetaData indices, with -1 when it is missing.
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("3505275",Functions.ComboSelValue(pEdNumMal)));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("3432231",FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pEdNumMal,MetaData.ColIDIdx,MetaData.ColRecIdx),-1)));
				
				// Binds the command to the transaction begun above, so the commit covers this
				// update.
				command.Transaction=(DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
				
				command.ExecuteNonQuery();
				TBaseStruct commitResult=DatabaseUtils.DBUtils.Commit();
				return true;
			}
			catch (Exception ex)
			{
				DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Valmtuote update failed!" + "\n" + "ERROR!! : " + ex.Message);
				return false;
			}
		}

		void EndDate_Enter(object sender, EventArgs e)
		{
			intValueOnEnter=pDateTimePicker1.Value;
		}
		
		void EndDate_Leave(object sender, EventArgs e)
		{
			// A changed end date is saved without touching the start date.
			if(intValueOnEnter!=pDateTimePicker1.Value)
			{
				bool saved=UpdateRow();
			}
		}
		
		void Machine_Enter(object sender, EventArgs e)
		{
			intValueOnEnter=Functions.ComboSelValue(pEdNumMal);
		}

		void Machine_Leave(object sender, EventArgs e)
		{
			// A changed machine selection saves the dates along with the machine.
			if(intValueOnEnter!=Functions.ComboSelValue(pEdNumMal))
			{
				bool saved=UpdateRow();
			}
		}
		
		void Date_Enter(object sender, EventArgs e)
		{
			// Kept as text because Date_Leave compares it as a string.
			valueOnEnter = dtDate.Value.ToString();
		}
		
		
		void Date_Leave(object sender, EventArgs e)
		{
			// A new number for the date's year is requested only while the number series text box
			// is disabled. With the box enabled, a changed date renews nothing.
			if(valueOnEnter != dtDate.Value.ToString() && !ucNoSeries1.tb.Enabled)
				ucNoSeries1.NewNumber(gf.IntToDate(dtDate.Value).Year, -2);
		}
	}
}
