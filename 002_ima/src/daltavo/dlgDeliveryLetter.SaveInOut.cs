/*
 * Saves delivery letter detail rows for outgoing and incoming deliveries as partial methods of
 * dlgDeliveryLetter. SaveForOut checks the requested quantity against QuantityConvert and
 * Global.DocSoDuConTrongLo, and lets the user resolve shortfalls in dlgDeliveryLineStockLink. It
 * then writes each line from ufn_DeliveryLine_ViewList through
 * Global.DeliveryLetterDetailSaveNotPack, and transfer and tpp letters also get a finance record
 * and a second detail save. SaveForOutSimple writes the lines plus a DeliveryLine_Accounts_History
 * row each, without checks, and SaveForIn writes a finance record, a detail row and a history row
 * for one row. Each returns false at the first failure, several paths calling DU.Rollback first,
 * and the form's combos, note and date supply shared values.
 */
using GV = Utils.GlobalVars;
using DU = DatabaseUtils.DBUtils;
using Utils;
using Utils.Definitions;
using System;
using System.Data;
using System.Windows.Forms;
using Repository;
using pComponents;
using ExpandableGrid;

namespace daltavo
{
    public partial class dlgDeliveryLetter : dlgBase
	{
		/// <summary>
		/// Returns true only when every line of the detail in dr was saved; dr supplies the
		/// quantity, BangkeCode and, for non-transfer letters, the Expand fields, while UserID,
		/// AreaID and ToAreaID pass straight into each save.
		/// </summary>
		private bool SaveForOut(DataRow dr, int UserID, int AreaID, int ToAreaID)
		{
			// letterGD and detailID hold the same DeliveryLetterDetailID; letterGD goes to
			// DocSoDuConTrongLo as its letter argument and to FinanceDataSave, detailID to the
			// queries and saves.
			int letterGD = Convert.ToInt32(dr["DeliveryLetterDetailID"]); 
			int detailID = Convert.ToInt32(dr["DeliveryLetterDetailID"]);
            // Any exception raised inside this check is swallowed, and the save goes on without
            // it.
            try
            {
                // Rejects a request larger than what remains: quantity 12 against QuantityConvert
                // 10 shows the warning naming the row's BangkeCode and stops, while 10 against 10
                // passes; 0 is the fallback passed for both reads.
                if (FinFunc.GetObjValDecimal(dr[colQuantity.DataPropertyName], 0) > FinFunc.GetObjValDecimal(dr["QuantityConvert"], 0))
                {
                    gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Số lượng yêu cầu phát phải lớn hơn số lượng còn lại của phiếu yêu cầu phát: ") + ' ' + dr["BangkeCode"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }
            }
            catch
            {

            }
			decimal quantity = FinFunc.GetObjValDecimal(dr[colQuantity.DataPropertyName], 0);

            TimeLog.WriteTime("Đã truyền: Đang Check"); 
			// A false result from the balance check ends the save before anything below is read or
			// written.
			bool pickBalaceOut = Global.DocSoDuConTrongLo(detailID, -1, quantity, letterGD, AreaID, IsForPersonalUse, false, -1);
			if(pickBalaceOut == false) return false; 			

			TimeLog.WriteTime("Đã truyền: BEGIN"); 
			// Reads back the stored Quantity of the detail; the comparison below passes -1 as its
			// fallback.
			TDataSetStruct dsCheck = DU.GetDataSet(string.Format("Select Quantity from DeliveryLetterDetail where DeliveryLetterDetailID = " + detailID));
			
			// On a mismatch, DU.Rollback is called and the balance check rerun; if it still fails,
			// dlgDeliveryLineStockLink opens for this detail and the target factory, and any
			// result other than OK ends the save.
			if (FinFunc.GetObjValDecimal(dsCheck.dataSet.Tables[0].Rows[0]["Quantity"], -1) != quantity)
            {
                TBaseStruct BasePackage_ROLLBACK = DU.Rollback();
                if (Global.DocSoDuConTrongLo(detailID, -1, quantity, letterGD, AreaID, IsForPersonalUse, false, -1) == false)
                {
                    dlgDeliveryLineStockLink stockLink = new dlgDeliveryLineStockLink();
                    stockLink.Setup(detailID, -1, -1, false, Functions.ComboSelValue(cboToFactory));
                    var dialogResult = stockLink.ShowDialog();
                    if (stockLink.DialogResult != DialogResult.OK)
                    {
                        return false;
                    }
                    stockLink.Dispose();
                }
            }

			TimeLog.WriteTime("Đã truyền: Line"); 
			// Only the fourth format argument, detailID, is placed into the query; the others are
			// not referenced. The filter keeps lines with both stock and an outgoing quantity.
			TDataSetStruct quantityLetters = DU.GetDataSet(string.Format("Select BarcodeNumber, InStock, QuantityOut, DeliveryLetterCode from dbo.ufn_DeliveryLine_ViewList(0, -1, -1, {3}, 0, 0, 0, 0, '1900-01-01', '2100-01-01', '', 0, '', '%%', -1) where InStock > 0 and QuantityOut > 0", AreaID, letterGD, Convert.ToInt32(IsForPersonalUse), detailID));
			bool needMoreQuantity = false;
			foreach (DataRow dr2 in quantityLetters.dataSet.Tables[0].Rows)
			{
                // One line with InStock below QuantityOut, for example 3 against 5, is enough:
                // DU.Rollback is called and the loop stops.
                if (FinFunc.GetObjValDouble(dr2["InStock"], 0) < FinFunc.GetObjValDouble(dr2["QuantityOut"], 0))
                {
                    //yêu cầu thêm số lượng
                    needMoreQuantity = true;

                    TBaseStruct BasePackage_ROLLBACK = DU.Rollback();

                    break;
                }
            }

            if (needMoreQuantity)
            {
                // Same recovery as for the Quantity mismatch: rerun the balance check, then fall
                // back to the stock link dialog, which must close with OK.
                if (Global.DocSoDuConTrongLo(detailID, -1, quantity, letterGD, AreaID, IsForPersonalUse, false, -1) == false)
                {
                    dlgDeliveryLineStockLink stockLink = new dlgDeliveryLineStockLink();
                    stockLink.Setup(detailID, -1, -1, false, Functions.ComboSelValue(cboToFactory));
                    stockLink.ShowDialog();
                    if (stockLink.DialogResult != DialogResult.OK)
                    {
                        return false;
                    }
                    stockLink.Dispose();
                }
            }

            TimeLog.WriteTime("Đã truyền: Details"); 
			// Lists the detail's lines with the account, print and Expand columns the saves need;
			// a non-zero Result logs the message and ends the save.
			TDataSetStruct dsDetails = DU.GetDataSet(@"Select BarcodeNumber, CoNextAccountID, PrintTemName, DeliveryLetterDetailID, QuantityOut, DebitAccountID, PrintFileName, DefaultDecisionCode, DefaultDecisionYear, FlagID, ToFactoryID, StockAccountID, ExpandAs, ExpandInfo, ExpandText, ExpandDate, Confirmed from dbo.ufn_DeliveryLine_ViewList(0, -1, -1, " + detailID + ", 0, 0, 0, 0, '1/1/1900', '1/1/2100', '', 1, '', '%%', -1)");
			TimeLog.WriteTime("Đã truyền: Line"); 

			if(dsDetails.BasePackage.Result != 0)
			{
				FileUtils.WriteInLoobsaVel("Đã truyền: Details Error " + dsDetails.BasePackage.LogMessage); 
				return false;
			}
			foreach (DataRow line in dsDetails.dataSet.Tables[0].Rows)
			{
				int ii = -1; 
				// ii is the account passed last to the first save: in and tpp take the line's
				// DebitAccountID, out and out_material the owner factory combo, transfer the
				// line's CoNextAccountID, and tiep or any other type -1.
				switch(InOutType)
				{
					case SysEnums.seDeliveryLetterType.dlt_in:
						ii = FinFunc.GetObjValInt(line["DebitAccountID"], -1);
						break;
					case SysEnums.seDeliveryLetterType.dlt_out:
						ii = Functions.ComboSelValue(cboOwnerFactory);//from
						break;
					case SysEnums.seDeliveryLetterType.dlt_out_material:
						ii = Functions.ComboSelValue(cboOwnerFactory);//from
						break;
					case SysEnums.seDeliveryLetterType.dlt_tiep:
						ii = -1;
						break;
					case SysEnums.seDeliveryLetterType.dlt_tpp:
						ii = FinFunc.GetObjValInt(line["DebitAccountID"], -1);
						break;
					case SysEnums.seDeliveryLetterType.dlt_transfer:
						ii = FinFunc.GetObjValInt(line["CoNextAccountID"], -1);
						break;
				}
				int savedID;
				// Transfer and tpp letters take the Expand fields from each line; every other type
				// reuses those of dr for all lines.
				if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer || InOutType == SysEnums.seDeliveryLetterType.dlt_tpp)
				{
					savedID = Global.DeliveryLetterDetailSaveNotPack(Convert.ToInt32(line["DeliveryLetterDetailID"]), UserID, AreaID, ToAreaID, 1, detailID, FinFunc.GetObjValDecimal(line["QuantityOut"], 0), line["ExpandAs"], line["ExpandInfo"], line["ExpandText"], line["ExpandDate"], -1, -1, FinFunc.GetObjValInt(line["FlagID"], -1), FinFunc.GetObjValInt(line["ToFactoryID"], -1), Functions.ComboSelValue(cboDeliveryType), memNote.Text, FinFunc.GetObjValInt(line["StockAccountID"], -1), dtInDate.Value, ii, false); //AccountID for this place, or transfer 
				}
				else
				{
					savedID = Global.DeliveryLetterDetailSaveNotPack(Convert.ToInt32(line["DeliveryLetterDetailID"]), UserID, AreaID, ToAreaID, 1, detailID, FinFunc.GetObjValDecimal(line["QuantityOut"], 0), dr["ExpandAs"], dr["ExpandInfo"], dr["ExpandText"], dr["ExpandDate"], -1, -1, FinFunc.GetObjValInt(line["FlagID"], -1), FinFunc.GetObjValInt(line["ToFactoryID"], -1), Functions.ComboSelValue(cboDeliveryType), memNote.Text, FinFunc.GetObjValInt(line["StockAccountID"], -1), dtInDate.Value, ii, false); //AccountID for this place, or transfer 
				}
				// A failed line save returns false here without calling DU.Rollback, unlike the
				// finance failures below.
				if (savedID == -1) return false;
				TimeLog.WriteTime("Đã truyền: Lưu xong"); 
				// Transfer and tpp letters also get a finance record and a second detail save tied
				// to it.
				if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer || InOutType == SysEnums.seDeliveryLetterType.dlt_tpp)
				{
					int accountID = -1;
					bool isConfirmed = false;
					// Transfer reads account and confirmation from the line, tpp from dr's
					// DebitAccountID and IsConfirm; confirmed means the text equals
					// GV.gv.TrueText.
					if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer)
					{
						accountID = FinFunc.GetObjValInt(line["CoNextAccountID"], -1);
						isConfirmed = line["Confirmed"].ToString() == GV.gv.TrueText;
					}
					else
					{
						accountID = FinFunc.GetObjValInt(dr["DebitAccountID"], -1);
						isConfirmed = dr["IsConfirm"].ToString() == GV.gv.TrueText;
					}
					// FinanceDataSave gets letterGD and dr's barcode with the line's print and
					// decision values; -1 marks failure.
					var y = Global.FinanceDataSave(UserID, letterGD, dr["BarcodeNumber"], isConfirmed, line["PrintTemName"], line["PrintFileName"], line["DefaultDecisionCode"], accountID, dtInDate.Value, false);
					if(y == -1) 
					{
						TBaseStruct BasePackage_ROLLBACK = DU.Rollback();
						gf.pMessage("Có lỗi khi lưu dữ liệu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return false;
					}
					// The second save passes the finance ID y first, account type 1 for transfer
					// or 11 for tpp, 0 where the first save passes 1, and accountID as its
					// account.
					int accountType = 1; if(InOutType == SysEnums.seDeliveryLetterType.dlt_tpp) accountType = 11; 
					int tyi = Global.DeliveryLetterDetailSaveNotPack(y, UserID, AreaID, accountType, 0, detailID, FinFunc.GetObjValDecimal(line["QuantityOut"], 0), line["ExpandAs"], line["ExpandInfo"], line["ExpandText"], line["ExpandDate"], -1, -1, FinFunc.GetObjValInt(line["FlagID"], -1), FinFunc.GetObjValInt(line["ToFactoryID"], -1), Functions.ComboSelValue(cboDeliveryType), memNote.Text, FinFunc.GetObjValInt(line["StockAccountID"], -1), dtInDate.Value, accountID, false);
					if(tyi == -1) 
					{
						TBaseStruct BasePackage_ROLLBACK = DU.Rollback();
						DialogResult d2 = gf.pMessage("Có lỗi khi lưu dữ liệu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Khi Phiếu yêu cầu xuất đạt: cho lưu phiếu vào sổ cái luôn
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="UserID"></param>
		/// <param name="AreaID"></param>
		/// <param name="ToAreaID"></param>
		/// <returns></returns>
		private bool SaveForOutSimple(DataRow dr, int UserID, int AreaID, int ToAreaID)
		{
			TimeLog.WriteTime("Đã truyền: Details"); 
			// Lists the lines of dr's detail; unlike SaveForOut there is no quantity or balance
			// check and no finance record.
			TDataSetStruct dsDetails = DU.GetDataSet("Select DeliveryLetterDetailID, BarcodeNumber, CoNextAccountID, PrintTemName, 	PrintFileName, DefaultDecisionCode, DefaultDecisionYear, QuantityOut, FlagID, ToFactoryID, StockAccountID from dbo.ufn_DeliveryLine_ViewList(0, -1, -1, " + dr["DeliveryLetterDetailID"].ToString() + ", 0, 0, 0, 0, '1/1/1900', '1/1/2100', '', 1, '', '%%', -1)");
			if(dsDetails.BasePackage.Result != 0)
			{
				FileUtils.WriteInLoobsaVel("Đã truyền: Details Error " + dsDetails.BasePackage.LogMessage); 
				return false;
			}
			TimeLog.WriteTime("Đã truyền: Line"); 
			int deliveryLetterDetailID;
			foreach (DataRow line in dsDetails.dataSet.Tables[0].Rows)
			{
				// Every line uses dr's Expand fields and the owner factory combo as its account;
				// -1 ends the loop with false.
				deliveryLetterDetailID = Global.DeliveryLetterDetailSaveNotPack(Convert.ToInt32(line["DeliveryLetterDetailID"]), UserID, AreaID, ToAreaID, 1, Convert.ToInt32(dr["DeliveryLetterDetailID"]), FinFunc.GetObjValDecimal(line["QuantityOut"], 0), dr["ExpandAs"], dr["ExpandInfo"], dr["ExpandText"], dr["ExpandDate"], -1, -1, FinFunc.GetObjValInt(line["FlagID"], -1), FinFunc.GetObjValInt(line["ToFactoryID"], -1), Functions.ComboSelValue(cboDeliveryType), memNote.Text, FinFunc.GetObjValInt(line["StockAccountID"], -1), dtInDate.Value, Functions.ComboSelValue(cboOwnerFactory), false); //AccountID for this place, or transfer 
				if (deliveryLetterDetailID == -1) return false;
				TimeLog.WriteTime("Đã truyền: Lưu xong"); 
				// Records the returned ID as AccountID against the line's DeliveryLetterDetailID
				// with account type 1.
				TBaseStruct BasePackage_History = DU.RunOneSQL(string.Format("Insert into DeliveryLine_Accounts_History(AccountID, DeliveryLetterDetailID, AccountType, DateCreated) values({0}, {1}, 1, getdate())", deliveryLetterDetailID, Convert.ToInt32(line["DeliveryLetterDetailID"])), false, false);
				TimeLog.WriteTime("Đã truyền: Lưu lịch sử");
			}
			return true;
		}


		/// <summary>
		/// Saves an incoming row as a finance record, then a detail row of account type 6 pointing
		/// at it, then a history row; the target factory combo value goes where SaveForOut passes
		/// UserID.
		/// </summary>
		private bool SaveForIn(DataRow dr)
		{
			//Cho lưu vào sổ cái luôn
			if(dr["ConfirmPickup"].ToString() == GV.gv.TrueText) 
			{
				// With pickup confirmed, the row is refused when QuantityReceive and
				// DebitAccountID, each read as an integer with 0 fallback, are equal.
				int quantityOut = FinFunc.GetObjValInt(dr["QuantityReceive"], 0); 
				int accountID = FinFunc.GetObjValInt(dr["DebitAccountID"], 0); 
				if(quantityOut == accountID)
				{
					DialogResult dd2 = gf.pMessage("Đích yêu cầu phát và đích nhập phải khác nhau.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return false;
				}
			}
			// The last argument is true only when PersonalUse equals GV.gv.TrueText; financeID of
			// -1 marks failure.
			int financeID = Global.FinanceDataSave(Functions.ComboSelValue(cboToFactory), System.Convert.ToInt32(dr["DeliveryLetterDetailID"]), dr["BarcodeNumber"], dr["IsConfirm"], cboOwnerFactory.SelectedValue, dr["FileName"], dr["DecisionCode"], dr["DebitAccountID"], dtInDate.Value, dr["PersonalUse"].ToString() == GV.gv.TrueText);
			if(financeID == -1)
			{
				DU.Rollback();
				gf.pMessage("Có lỗi khi lưu dữ liệu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return false;
			}
			// dr's detail ID is passed twice, once as the parent detail and once where SaveForOut
			// passes FlagID; the quantity comes from QuantityActually.
			int ID = Global.DeliveryLetterDetailSaveNotPack(financeID, Functions.ComboSelValue(cboToFactory), -1, 6, 0, 
				System.Convert.ToInt32(dr["DeliveryLetterDetailID"]), FinFunc.GetObjValDecimal(dr["QuantityActually"], 0), dr["ExpandAs"], dr["ExpandInfo"], 
				dr["ExpandText"], dr["ExpandDate"], -1, -1, 
				System.Convert.ToInt32(dr["DeliveryLetterDetailID"]), -1, Functions.ComboSelValue(cboDeliveryType), 
				memNote.Text, -1, dtInDate.Value, Functions.ComboSelValue(cboOwnerFactory), dr["PersonalUse"].ToString() == GV.gv.TrueText);

			if(ID == -1)
			{
				TBaseStruct BasePackage_ROLLBACK = DU.Rollback();
				DialogResult d2 = gf.pMessage("Có lỗi khi lưu dữ liệu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return false;
			}
			// The history row links the new detail ID with dr's detail under account type 1.
			TBaseStruct BasePackage_Field8 = DU.RunOneSQL(string.Format("Insert into DeliveryLine_Accounts_History(AccountID, DeliveryLetterDetailID, AccountType, DateCreated) values({0}, {1}, 1, getdate())", ID, System.Convert.ToInt32(dr["DeliveryLetterDetailID"])), true, false);
			return true;
		}
	}
}
