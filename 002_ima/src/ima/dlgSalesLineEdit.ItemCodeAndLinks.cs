/*
 * Handles item choice and the linked sub-dialogs for one sales document line in the partial class
 * dlgSalesLineEdit. When an item is committed in cbItem, the form takes the item's code, name, VAT
 * key, account, cost center and unit from that combo's data columns. It then shows net and gross
 * unit prices from StockPrice.BuildSalesPrice, scaled by the unit's Value column. The
 * VisibleChanged handler works the other way: it reloads the stored line from DELIVERYLINES by
 * recID and replaces the line's parameter rows in one transaction. The click handlers open modal
 * dialogs keyed by recID or DLLID, and IsHistory, IsForStock, IsFromSetup, WarehouseID and
 * BuyerPartnerID steer which dialog and data are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
	/// <summary>
	/// Operacijos eilutės redagavimas
	/// </summary>
	public partial class dlgSalesLineEdit : Repository.dlgBase
	{
        /// <summary>
        /// Keičiamas operacijos kodas
        /// </summary>
        private void ItemCode_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Cleared first because it is filled again only near the end of this handler, when the
			// item has a fixed list price; otherwise the previous item's text would remain.
			cc31f926919fc1fb00fe89a0f11539fe6.Text = "";
			
            // Enabled only when the selected item's NotStock column reads exactly "0"; any other
            // text disables it.
            c44998fc689ef33d0866537f3ff857b10.Enabled = Functions.GetOneColFromCombo(cbItem, "NotStock", "ID") == "0";

            // Can be enabled only while the control above is disabled, and only when the document
            // type text matches one of two translated values.
            cb0a415d3925b533553f5fb2cb9cdd072.Enabled = !c44998fc689ef33d0866537f3ff857b10.Enabled &&
                (Functions.ComboSelText(cbxDocType) == pLanguageClass.lngMain.TranslateOneValue("761662") ||
                 Functions.ComboSelText(cbxDocType) == pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284)));


            // cena is the unit multiplier, set later from the unit combo with 1 as fallback.
            // toCurr is replaced by the fixed list price lookup, where -1 means none.
            decimal cena = 0;
            decimal toCurr = 1;        
            StockPrice.SalesPriceStruct price;


            // When IsFromSetup is true, nothing is loaded here; only the enabling above and the
            // cleared label take effect.
            if (IsFromSetup)
            {


            }
            else
            {

                // For stock items the unit combo is refilled with this item's units only and set
                // to the item's Unit column, using -1 when the value is not an integer.
                if (IsForStock)
                {
                    Functions.FillMultiColumnCombo(cd7ab7fcda3958ed1553df9b02a659a02, "ID", "Name", Functions.GetUnitOfMeasureDSForOneItem(cbItem.SelectedValue).dataSet, false, false);
                    Functions.SetComboValue(cd7ab7fcda3958ed1553df9b02a659a02, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "Unit", "ID"), -1));

                    // Resets the line's preferred price list to null before the stored procedure
                    // runs for the same recID.
                    DBUtils.RunOneSQL("update deliverylines set prefpricelistid=null where id=" + recID, false, true);

                    TBaseStruct bp = DBUtils.RunOneSQL(@"exec pr_delpacs_TestPreferedPriceListForOneItem " + recID, false, true);



                }
                c03fe369c5930095eac16268995921084.Text = Functions.GetOneColFromCombo(cbItem, "Code", "ID"); 
                txtItemName.Text = Functions.GetOneColFromCombo(cbItem, "Name", "ID");

                // The VAT key is only touched when the item has a usable VatRate. Under the
                // partner-VAT setting, the buyer's sales VAT key wins whenever it is above 0.
                if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "VatRate", "ID"), -1) != -1)
                {
                    if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
                    {
                        if (PartnerUtils.VatKeyForSales(BuyerPartnerID) > 0)
                            Functions.SetComboValue(cbxVatKeys, PartnerUtils.VatKeyForSales(BuyerPartnerID));
                        else
                            Functions.SetComboValue(cbxVatKeys, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "VatRate", "ID"), -1));
                    }
                    else
                        Functions.SetComboValue(cbxVatKeys, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "VatRate", "ID"), -1));
                
                }
                    


                // When AccountPeriod is "5000", the account combo takes AccountClassID. Otherwise
                // it takes AccountID and falls back to AccountClassID when AccountID is missing.
                if (Functions.GetOneColFromCombo(cbItem, "AccountPeriod", "ID") == "5000")
                    Functions.SetComboValue(c05eea4e3ffeb39d5dbbcc45dc989a9e7, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "AccountClassID", "ID"), -1));
                else
                {
                    if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "AccountID", "ID"), -1) != -1)
                        Functions.SetComboValue(c05eea4e3ffeb39d5dbbcc45dc989a9e7, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "AccountID", "ID"), -1));
                    else
                        Functions.SetComboValue(c05eea4e3ffeb39d5dbbcc45dc989a9e7, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "AccountClassID", "ID"), -1));
                }
                Functions.SetComboValue(cbdb1b5141b99fd47d967e9d07c07c50c, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "CostCenterID", "ID"), -1));

                // Net and gross are both multiplied by this value. For example, a net price of 2.5
                // with a unit Value of 12 shows 30, formatted to 4 decimals.
                cena = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cd7ab7fcda3958ed1553df9b02a659a02, "Value", "Unit"), 1, false);
    
                // The item's Price column, with 0 as fallback, is passed as the base price
                // together with the buyer, the sale date and cd489e38a0f724090c6f282f9be73e9eb,
                // which is also used for the currency name below.
                price = StockPrice.BuildSalesPrice(Functions.ComboSelValue(cbItem), BuyerPartnerID,
                    DateOfSale, FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbItem, "Price", "ID"), 0, false), cd489e38a0f724090c6f282f9be73e9eb);
                
                
                txtUnitPriceNet.Text = Functions.MakeDouble(price.net * cena, 4);
                
                tbUnitCostGross.Text = Functions.MakeDouble(price.gross * cena, 4);

                c8e0be9875b6851c6427d76f246d9f2c9(false);


                // Shows the item's stock balance in the form's WarehouseID.
                ca69cb2614b4bc9419ad6539a703f0d52.Text = A.DocumentStockFunctions.GetItemStockBalance(Functions.ComboSelValue(cbItem), WarehouseID);




                toCurr = StockListPrice.ItemFixedListPrice(Functions.ComboSelValue(cbItem), cd489e38a0f724090c6f282f9be73e9eb);


                // The caption is shown only for a real fixed price; the -1 result leaves the label
                // empty as cleared at the top.
                if (toCurr != -Decimal.One)
                    cc31f926919fc1fb00fe89a0f11539fe6.Text = pLanguageClass.lngMain.TranslateOneValue("2671778") + " " + Functions.MakeDouble(toCurr) + " " + Currency.GetCurrencyName(cd489e38a0f724090c6f282f9be73e9eb);
        
            }



			
		}

		/// <summary>
		/// Keičiamas
		/// </summary>
		private void cbxWorkNumber_DropDown(object sender, EventArgs e)
		{
			// A -1 result leaves the work number combo untouched.
			int deliveryid = A.cd95fab540509c6bb4d5037b4fa761253.c373dcf40577ab847ca6fe29dce36225b();

			if (deliveryid == -1)
				return;

			Functions.FillMultiColumnCombo(cbxWorkNumber, "ID", "Code", "TotalISAmount", false, false);
			// Reselects deliveryid after the refill so the current value survives the reload.
			Functions.SetComboValue(cbxWorkNumber, deliveryid);

		}


		/// <summary>
		/// Prekės pasirinkimas iš sąrašo
		/// </summary>
		private void SelectItem_Click(object sender, EventArgs e)
		{
			// The picker is limited to WarehouseID. On OK, cbItem is rebuilt with outgoing
			// delivery line items for this warehouse and line, and the grid's current ID is then
			// selected.
			dlgSelectItem dlg = new dlgSelectItem();

			dlg.WarehouseID = WarehouseID;

			DialogResult dlgRez = dlg.ShowDialog();
            
			if (dlg.DialogResult == DialogResult.OK)
			{
				Functions.FillMultiColumnCombo(cbItem, "ID", "Code", A.DocumentStockFunctions.GetDeliveryLineItems(SysEnums.seDeliveryLetterType.dlt_out, WarehouseID, recID, -1,-1).dataSet, false, false);
				Functions.SetComboValue(cbItem, dlg.ucItems1.grd.CurrentID);
			}

			// Disposed on every path because ShowDialog does not dispose modal forms.
			dlg.Dispose();
		}

		
      
		/// <summary>
		/// Prekės kodas
		/// </summary>
		private void ItemCode_VisibleChanged(object sender, EventArgs e)
		{

			// Skipped when IsFromSetup is set, and also when cbItem is visible with a chosen item,
			// so a chosen item is not overwritten.
			if (IsFromSetup)
				return;

			if (cbItem.Visible && Functions.ComboSelValue(cbItem) > 0)
				return;

			// Code and name stay editable unless this is a stock line with nothing selected in
			// ce86fdf712edfb9ee20a9286e5d8d1c34, or the line is history.
			c03fe369c5930095eac16268995921084.Enabled = (!(IsForStock && Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34) < 1) && !IsHistory);
			txtItemName.Enabled = (!(IsForStock && Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34) < 1) && !IsHistory);
			

			int itemID = Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34);

			// With no selection (-1) the handler stops before any database work.
			if (itemID == -1)
				return;

			TDataSetStruct myM00 = DBUtils.GetDataSet("SELECT * FROM customitems WHERE citemid = " + itemID);


			
			// Parameters are rewritten only when the customitems query succeeded (Result 0) and
			// returned at least one row.
			if (myM00.BasePackage.Result == 0)
			{
				if (myM00.dataSet.Tables[0].Rows.Count > 0)
				{





					// The delete and all the inserts share one transaction; any exception inside
					// goes to Rollback instead of committing.
					TTransactionStruct trans = DBUtils.BeginTransaction();


					try
					{
						// Existing parameter rows for this line are removed first, so the inserts
						// below replace them rather than adding to them.
						TBaseStruct tBase = DBUtils.RunOneSQL("delete from deliverylinesparameters where delivlineid = " + recID, false, false);

						

						foreach (DataRow wRow in myM00.dataSet.Tables[0].Rows)
						{
							System.Data.Common.DbCommand cmd;

							cmd = DBUtils.CommandInsert();

							// srcused is fixed at 1 in the SQL. The other values are bound as
							// parameters, one row per customitems row.
							cmd.CommandText = "insert into deliverylinesparameters(delivlineid,srcused,totalused,custompropertyid,sqlid) values (@delivlineid,1,@totalused, " +
								 " @custompropertyid,@sqlid)";

							

							
							cmd.Parameters.Add(DBUtils.GetDBParamInt32("delivlineid", recID));
							cmd.Parameters.Add(DBUtils.GetDBParamBool("totalused", true));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("custompropertyid", wRow["citemid"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("sqlid", wRow["sqlid"]));
							// The fifth parameter's name and source column come from the same
							// lookup calls and are bound with GetDBParamInt32BiggerThan0.
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189506), wRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189543)]));


							// Attaching the open transaction makes each insert part of the same
							// commit or rollback.
							cmd.Transaction = DBUtils.dbTransaction;
							int Res = cmd.ExecuteNonQuery();
						}

						TBaseStruct tBaseRez = DBUtils.Commit();
					}
					catch
					{
						DBUtils.Rollback();
					}

				}
			}



			// The code comes from the ItemID column of ce86fdf712edfb9ee20a9286e5d8d1c34 rather
			// than from cbItem.
			c03fe369c5930095eac16268995921084.Text = Functions.GetOneColFromCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "Code", "ItemID");

            // Filled from the stored line below and later split on '-' to find an account ID.
            string prefPriceListIDs = "";

            // This selects from DELIVERYLINES by the line's ID (recID).
            TDataSetStruct M_SelM010 = DBUtils.GetDataSet("SELECT * FROM DELIVERYLINES WHERE ID=" + recID);

            // Exceptions inside this block, including a missing row, are swallowed, and the
            // remaining fields stay as they were.
            try
            {
                if (FinFunc.GetObjValInt(M_SelM010.dataSet.Tables[0].Rows[0]["STOCKCODEID"], -1) != -1)
                {
                   

                    Functions.SetComboValue(cbxWorkNumber, FinFunc.GetObjValInt(M_SelM010.dataSet.Tables[0].Rows[0]["STOCKCODEID"], - 1));
                }

                // The stored spend place is applied only when the current user has no spend place
                // of their own (-1).
                if (FinFunc.GetObjValInt(M_SelM010.dataSet.Tables[0].Rows[0]["SPENDPLACEID"], -1) != -1 && GV.gv.UserData.SpendPlaceID == -1)
                {

                    Functions.SetComboValue(cbxSpendPlace, FinFunc.GetObjValInt(M_SelM010.dataSet.Tables[0].Rows[0]["SPENDPLACEID"], -1));
                }


                // Without date-specific title prices, the stored SALESDATEPRICE is used only when
                // present and the line is not in currency. With the setting on, the price is
                // looked up by PostingDate and item.
                if (!SettingsFromDB.Sett_UseDateSpecificTitlePrice)
                {
                    if (FinFunc.GetObjValDecimal(M_SelM010.dataSet.Tables[0].Rows[0]["SALESDATEPRICE"], -1, false) != -1 && !IsCurrency)
                    {
                        txtUnitPriceNet.Text =
                            Functions.MakeDouble(FinFunc.GetObjValDecimal(M_SelM010.dataSet.Tables[0].Rows[0]["SALESDATEPRICE"],
                                                                          -1, false));
                        // Called with the price box as sender after each price change, like the
                        // text box's own event.
                        cfcc390778aa0917ab8ac3a23bc1578e0(txtUnitPriceNet, null);
                    }
                }
                else
                {
                    txtUnitPriceNet.Text =
                        Functions.MakeDouble(FinFunc.GetSalesPriceDateSpecific(PostingDate,
                                                                              Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34)));
                    cfcc390778aa0917ab8ac3a23bc1578e0(txtUnitPriceNet, null);
                }

                // NUMERIC_NR is used only when both it and SERIEL_NR are non-null; otherwise PL_ID
                // supplies the text.
                if (M_SelM010.dataSet.Tables[0].Rows[0]["SERIEL_NR"] != DBNull.Value &&
                    M_SelM010.dataSet.Tables[0].Rows[0]["NUMERIC_NR"] != DBNull.Value	)
                {
                    prefPriceListIDs = M_SelM010.dataSet.Tables[0].Rows[0]["NUMERIC_NR"].ToString();
                }
                else
                {
                    prefPriceListIDs = M_SelM010.dataSet.Tables[0].Rows[0]["PL_ID"].ToString();
                }
            }
            catch
            {

            }



            int vatID = FinFunc.GetObjValInt(M_SelM010.dataSet.Tables[0].Rows[0]["VATID"], -1);


            Functions.SetComboValue(cbxVatKeys, vatID);

            // The rate text is the selected VAT key's Value column, formatted with
            // c2bfd55ad12f04715335cf7dd755abe60 digits; the posting code combo follows the same
            // key.
            tbVatRate.Text =
				Functions.MakeDouble(
				Functions.GetOneColFromCombo(cbxVatKeys, "Value", "ID"),
							c2bfd55ad12f04715335cf7dd755abe60);

            Functions.SetComboValue(cc9751dc064882b4327f869c790f6321e, Functions.GetOneColFromCombo(cbxVatKeys, "PostingCode", "ID"));


            int accountid = -1;
            try
            {
                 // Takes the second '-'-separated part. For "12-345" this gives 345; text without
                 // a dash throws, is caught, and leaves -1 so the account combo is left alone.
                 accountid = FinFunc.GetObjValInt(prefPriceListIDs.Split((char)('-'))[1], -1);
            }
            catch
            {

            }

			if (accountid != -1)
				Functions.SetComboValue(c05eea4e3ffeb39d5dbbcc45dc989a9e7, accountid);

			// Unlike the item-specific refill in the selection handler, this loads every unit of
			// measure for stock lines. The item's ItemUnitID is then chosen, and any failure is
			// ignored.
			if (IsForStock)
				Functions.FillMultiColumnCombo(cd7ab7fcda3958ed1553df9b02a659a02, "ID", "Name",
				Functions.GetUnitOfMeasureDS().dataSet, false, true);


			try
			{
                
				
				Functions.SetComboValue(cd7ab7fcda3958ed1553df9b02a659a02, Functions.GetOneColFromCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "ItemUnitID", "CustomItems2"));
					 
			}
			catch
			{ }

			
		}

		/// <summary>
		/// Kooregavimų įvedimas
		/// </summary>
		private void JobDivide_Click(object sender, EventArgs e)
		{
			// The dialog receives the line ID and CountsInStatistics before Setup runs; its result
			// is not used afterwards.
			dlgHavsJobDivide dlg = new dlgHavsJobDivide();
			dlg.SLID = recID;
			dlg.CountsInStatistics = true;

			dlg.Setup();

			DialogResult d = dlg.ShowDialog();


			dlg.Dispose();
		}

		/// <summary>
		/// Nesąisaikinančios sumos pasirinkimas
		/// </summary>
		private void Equalization_Click(object sender, EventArgs e)
		{
			dlgEIESelectrecord dlg = new dlgEIESelectrecord();
			// Setup gets this line and the buyer. The starting amount is read from
			// cadd5aeb51a7a389370df23f0b527a7fa as a decimal, with 0 when unreadable.
			int res = dlg.Setup(-1, recID, -1, -1, -1, BuyerPartnerID);

			dlg.InitalAmount = FinFunc.GetObjValDecimal(cadd5aeb51a7a389370df23f0b527a7fa.Text, 0, false);


			DialogResult d = dlg.ShowDialog();

			dlg.Dispose();

		}

		/// <summary>
		/// Suvestinė ih serialinių numerių
		/// </summary>
		private void Serials_Click(object sender, EventArgs e)
		{
			dlgDeliveryLineSerials_Open();
		}

		/// <summary>
		/// Dokumento eilučių apskaitos duomenų įvedimas
		/// </summary>
		private void dlgDeliveryLineSerials_Open()
		{
			// A quantity that reads as 0, including empty or non-numeric text under the 0
			// fallback, shows a warning and opens no dialog.
			if (FinFunc.GetObjValDouble(c77f117344dfa4b14ac53796b9fb323a5.Text, (double)0) == 0)
			{
				DialogResult dlgRez = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354570),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning, "");
				return;
			}

			// History lines get the read-only dialog, outgoing or incoming depending on the
			// document type text. When DLLID is -1 the dialog is keyed by recID; otherwise by
			// DLLID.
			if (IsHistory)
			{
				dlgDeliveryLineSerials_History dlgB = new dlgDeliveryLineSerials_History();
                if (Functions.ComboSelText(cbxDocType) == pLanguageClass.lngMain.TranslateOneValue("761662"))
				{
                    
					if (DLLID == -1)
						dlgB.Setup(-1, -1, recID, SysEnums.seDeliveryLetterType.dlt_out);
					else
						dlgB.Setup(DLLID, -1, -1, SysEnums.seDeliveryLetterType.dlt_out);
				}
				else
				{
					if (DLLID == -1)
						dlgB.Setup(-1, -1, recID, SysEnums.seDeliveryLetterType.dlt_in);
					else
						dlgB.Setup(DLLID, -1, -1, SysEnums.seDeliveryLetterType.dlt_in);
				}


				dlgB.ShowDialog();
				dlgB.Dispose();

				return;
			}

			// Editable lines without a DLLID open the outgoing or incoming entry dialog with the
			// code, quantity, item and line. Lines with a DLLID get the history dialog, always as
			// outgoing.
			if (DLLID == -1)
			{
                

                if (Functions.ComboSelText(cbxDocType) == pLanguageClass.lngMain.TranslateOneValue("761662"))
                {

                    
					dlgDeliveryLineSerials_Out dlgB1 = new dlgDeliveryLineSerials_Out();

                    dlgB1.IsForPersonalUse = false;

					dlgB1.Setup(c03fe369c5930095eac16268995921084.Text, FinFunc.GetObjValDouble(c77f117344dfa4b14ac53796b9fb323a5.Text, 0), -1, recID, Functions.ComboSelValue(cbItem), WarehouseID,-1);

					dlgB1.InOutType = SysEnums.seDeliveryLetterType.dlt_out;

					DialogResult dlgRez1 = dlgB1.ShowDialog();

					dlgB1.Dispose();
				}
				else
				{
					dlgDeliveryLineSerials_In dlgIn = new dlgDeliveryLineSerials_In();

					dlgIn.Setup(c03fe369c5930095eac16268995921084.Text, FinFunc.GetObjValDouble(c77f117344dfa4b14ac53796b9fb323a5.Text, 0), -1, Functions.ComboSelValue(cbItem), -1, recID);

					DialogResult dlgRez2 = dlgIn.ShowDialog();

					dlgIn.Dispose();

				}

			}
			else
			{
				dlgDeliveryLineSerials_History dlgB = new dlgDeliveryLineSerials_History();
				dlgB.Setup(DLLID, -1, -1, SysEnums.seDeliveryLetterType.dlt_out);
				DialogResult dlgRez = dlgB.ShowDialog();
				dlgB.Dispose();
			}



		}

        /// <summary>
        /// Stock linkų įvedimas
        /// </summary>
        private void StockLink_Click(object sender, EventArgs e)
        {
            dlgDeliveryLineStockLink_History dlgB;
            dlgDeliveryLineStockLink dlgin;

            // Nothing opens when no item is selected in cbItem.
            if (Functions.ComboSelValue(cbItem) == -1)
                return;


            // History lines open the read-only link dialog keyed by DLLID, or by recID when DLLID
            // is -1.
            if (IsHistory)
            {
                dlgB = new dlgDeliveryLineStockLink_History();
                
                    if (DLLID == -1)
                        dlgB.Setup(-1, recID);
                    else
                        dlgB.Setup(DLLID, -1);

                    DialogResult dlgRez = dlgB.ShowDialog();
                    dlgB.Dispose();

                    return;
            }
            else
            {
                // Called before either dialog opens on non-history lines.
                bool ret = ce24f19d8ef302284e3d37adfca74ecc0();

                

                // Without a DLLID, the editable link dialog opens for this line and WarehouseID;
                // with one, the read-only dialog is shown instead.
                if (DLLID == -1)
                {
                    
                        

                        dlgin = new dlgDeliveryLineStockLink();
                        dlgin.Setup(-1, recID, -1,true, WarehouseID);
                        DialogResult dlgRez = dlgin.ShowDialog();
                        dlgin.Dispose();
                     
                }
                else
                {
                    dlgB = new dlgDeliveryLineStockLink_History();
                    dlgB.Setup(DLLID, -1);
                    DialogResult dlgRez = dlgB.ShowDialog();
                    dlgB.Dispose();
                }
            }
           
           

        }
	}
}
