using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;

namespace ima {

    public partial class dlgItemNew : dlgLeftMenuBase {

		private void cheFinished_CheckedChanged(object sender, EventArgs e) {
            bool r = txtItemName.Focus();

            if (txtItemName.Text.Trim() == "") {
                DialogResult ff = gf.pMessage(/*gf.GetLangValue(4345298)*/"Enter details for Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                r = txtItemName.Focus();
                return;
            }

            if (Functions.ComboSelValue(cmbGroups) <= 0) {
                DialogResult ff = gf.pMessage(/*gf.GetLangValue(3392883)*/"Enter details for Group", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                r = cmbGroups.Focus();
                return;
            }

            if (CheckRestrictedRows() == false) {
                pageTabFields_SelectionChanged(page0fields, null);
                return;
            }

            if (gridAccess == false && NoAllowedGroups()) {
                DialogResult ff = gf.pMessage(/*gf.GetLangValue(4345369)*/"Restricted access detected, enable access for current user in the group access panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            if (Functions.ComboSelValue(cmbCountries) < 1) {
                
            	if (gf.pMessage(/*gf.GetLangValue(4345452)*/"No taxation has been selected, is this product not taxable?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;
            }

            if (Functions.ComboSelValue(cmbMenuMod) < 1) {
            
            	if (gf.pMessage(/*gf.GetLangValue(4345567)*/"Unit of Measure has not been set for this product, do you want to continue anyway?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;
            }

            if (cheNontracknablePriceComponent.Checked == false && Functions.ComboSelValue(cmbMemberGroup) < 1)
            {
                DialogResult ff = gf.pMessage(/*gf.GetLangValue(4345676)*/"Menu Modifier Group cannot be blank.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "");
                r = cmbMemberGroup.Focus();
                return;
            }

            DbCommand cmd = null;
            String sql = "";

            cmd = DBUtils.CommandUpdate();

            sql = /*gf.GetLangValue(4345765)*/", IsFinished=@IsFinished";

            if (groupChanged == false) sql = "";

            cmd.CommandText = string.Format(/*gf.GetLangValue(4345820)*/"UPDATE item SET ItemName=@itemName, ItemTag=@itemTag, UMID=@umid, TaxPackageID=@taxpackageid, HasTransientCost=@HasTransientCost, SalesGLAccountCode=@salesGLAccountCode, CostGLAccountCode=@costGLAccountCode, BarcodeSym=@barcodeSym, IsPriceItem=@isPriceItem, PriceSchemeID=@priceSchemeID, ItemShortName=@itemShortName, NonTrackablePriceComponent=@nontrackablePriceComponent, OverridePriceChange=@oepcPriceChange, InclusivePriceItem=@inclusivePriceItem, ItemTemplateID=@templateID, StockItem = @IsStock{1} WHERE recID={0} ", recID, sql);

            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349688)*/"@itemName", txtItemNameFull.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349725)*/"@itemTag", txtItemTag.Text));

            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2144242)*/"@umid", Functions.ComboSelValue(cmbUM)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4349782)*/"@taxpackageid", Functions.ComboSelValue(cmbTaxpackage)));

            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349823)*/"@HasTransientCost", txtHasTransientCost.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349874)*/"@salesGLAccountCode", txtSalesAccount.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349915)*/"@costGLAccountCode", txtCostAccount.Text));

            cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4349954)*/"@isPriceItem", cheIsPriceItem.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349991)*/"@priceSchemeID", cmbPriceSchemeID.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4350028)*/"@itemShortName", Functions.ComboSelValue(cmbShortNames)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(/*gf.GetLangValue(4350053)*/"@nontrackablePriceComponent", txtNontrackablePriceComponent.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(/*gf.GetLangValue(4350078)*/"@oepcPriceChange", txtOEPCPriceChange.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4350109)*/"@inclusivePriceItem", txtInclusivePriceItem.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32(/*gf.GetLangValue(4338167)*/"@templateID", templateID));
            if (groupChanged)
            {
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4350134)*/"@groupID", selectedGroupID));
            }

            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2620464)*/"@Menumodifier", Functions.ComboSelValue(cmbMenuMod)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2620497)*/"@CID", Functions.ComboSelValue(cmbCountries)));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4338200)*/"@itemname", txtItemName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4338263)*/"@itemtag", txtItemTagAll.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4338221)*/"@umidall", Functions.ComboSelValue(cmbGroups)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4338660)*/"@nontrackablepricecomponentall", cheNontracknablePriceComponent.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(/*gf.GetLangValue(4338377)*/"@inclusivepriceamountall", txtInclusivePrice.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32(/*gf.GetLangValue(4338427)*/"@checktaxableall", txtCheckTaxable.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2620536)*/"@catId", Functions.ComboSelValue(cmbCategory)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4338508)*/"@correctTax", cheCorrectTax.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4338582)*/"@noDiscount", cheNODiscount.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4350161)*/"@slideShow", cheSlideShow.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4350186)*/"@hideItemOption", cheHideItemOption.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4350223)*/"@membergroup", Functions.ComboSelValue(cmbMemberGroup)));

            try {

                Definitions.TTransactionStruct dbtt = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                #region Update to Sales Screens Reference View Item UMID.
                cmd.CommandText = /*gf.GetLangValue(4350260)*/"UPDATE `ssitem` SET `itemName`=@itemname, `itemTag`=@itemtag, `umid_all`=@umidall, `stock` = @IsStock, `hasTransientCost`=@HasTransientCost," +
                    " `NontrackablePriceComponent_All`=@nontrackablepricecomponentall, `inclusivePriceAmount_All`=@inclusivepriceamountall, `hasTransientCost_all`=@HasTransientCost," +
                    " `checktaxable_all`=@checktaxableall, `t_tmpl_mds_itemShortName`=@itemShortName, id_category = @catId, correctTax = @correctTax, noDiscount = @noDiscount, slideShow = @slideShow," +
                    " hideItemOption = @hideItemOption, menuMod = @Menumodifier, cuisineID = @CID, membergroup_id = @membergroup WHERE `id` = " + recID.ToString();
                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4338200)*/"@itemname", txtItemName.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4338221)*/"@umidall", Functions.ComboSelValue(cmbGroups)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2620536)*/"@catId", Functions.ComboSelValue(cmbCategory)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal(/*gf.GetLangValue(4338377)*/"@inclusivepriceamountall", txtInclusivePrice.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2620464)*/"@Menumodifier", Functions.ComboSelValue(cmbMenuMod)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(2620497)*/"@CID", Functions.ComboSelValue(cmbCountries)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(/*gf.GetLangValue(4338427)*/"@checktaxableall", txtCheckTaxable.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4338263)*/"@itemtag", txtItemTagAll.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(4349823)*/"@HasTransientCost", txtHasTransientCost.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4338660)*/"@nontrackablepricecomponentall", cheNontracknablePriceComponent.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4350028)*/"@itemShortName", Functions.ComboSelValue(cmbShortNames)));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4338508)*/"@correctTax", cheCorrectTax.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4338582)*/"@noDiscount", cheNODiscount.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4350161)*/"@slideShow", cheSlideShow.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(/*gf.GetLangValue(4350186)*/"@hideItemOption", cheHideItemOption.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(/*gf.GetLangValue(4350223)*/"@membergroup", Functions.ComboSelValue(cmbMemberGroup)));
                cmd.Transaction = DBUtils.dbTransaction;
                Int32 qq = cmd.ExecuteNonQuery();
                #endregion

                if (ucItemTemplateFieldsSaveData() == false)
                {
                    Definitions.TBaseStruct hz = DBUtils.Rollback();
                    gf.pMessage(/*gf.GetLangValue(71783)*/"Data has been saved but the product can not be modified in \nSales screens because is in use", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                cmd.CommandText = /*gf.GetLangValue(4351322)*/"UPDATE barcode SET codigo = @codigo, status ='A' WHERE productoID =" + recID;
                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBUtils.GetDBParamString(/*gf.GetLangValue(1249840)*/"@codigo", String.Format("{0}", recID)));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                if (origS1 != txtS1.Text || origS2 != txtS2.Text)
                {

                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = /*gf.GetLangValue(4351441)*/"INSERT INTO director (productID, Salespoints1, Salespoints2, finised) VALUES (@productID, @Sp1, @Sp2, 0)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(/*gf.GetLangValue(4351835)*/"@productID", recID));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(/*gf.GetLangValue(4351858)*/"@Sp1", txtS1.Text));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(/*gf.GetLangValue(4351901)*/"@Sp2", txtS2.Text));
                    cmd.Transaction = DBUtils.dbTransaction;
                    Int32 vvv = cmd.ExecuteNonQuery();

                    cmd = DBUtils.CommandUpdate();

                    cmd.CommandText = /*gf.GetLangValue(4351944)*/"update director set ModItem=@ModItem where productID=@productID";
                    cmd.Parameters.Add(DBUtils.GetDBParamDateTime(/*gf.GetLangValue(4352168)*/"@ModItem", GV.gv.ServerDate.date));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(/*gf.GetLangValue(4351835)*/"@productID", recID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    int ff = cmd.ExecuteNonQuery();

                }

                History.JoinedColumn[] jc = {
                    new History.JoinedColumn(/*gf.GetLangValue(1246327)*/"ItemName", /*gf.GetLangValue(1246327)*/"ItemName", /*gf.GetLangValue(1283933)*/"Name", /*gf.GetLangValue(2346352)*/"Name"),
                    new History.JoinedColumn(/*gf.GetLangValue(1246354)*/"UMID", /*gf.GetLangValue(433421)*/"unit", /*gf.GetLangValue(418920)*/"recID", /*gf.GetLangValue(2619782)*/"UMID"),
                    new History.JoinedColumn(/*gf.GetLangValue(1246393)*/"DefaultWHID", /*gf.GetLangValue(433421)*/"unit", /*gf.GetLangValue(418920)*/"recID", /*gf.GetLangValue(2619813)*/"DefaultWHID"),
                    new History.JoinedColumn(/*gf.GetLangValue(1246459)*/"TaxPackageID", /*gf.GetLangValue(2990459)*/"TaxPackageDef", /*gf.GetLangValue(1406962)*/"taxpackageid", /*gf.GetLangValue(3866473)*/"TaxPackageID"),
                    new History.JoinedColumn(/*gf.GetLangValue(450595)*/"raw", /*gf.GetLangValue(1188390)*/"Finished", /*gf.GetLangValue(434574)*/"Code", /*gf.GetLangValue(2619850)*/"raw"),
                    new History.JoinedColumn(/*gf.GetLangValue(4352199)*/"ItemCategory", /*gf.GetLangValue(1244680)*/"Itemcategory", /*gf.GetLangValue(1246478)*/"ICID", /*gf.GetLangValue(4344961)*/"Name")
                };

                History.JoinData joinData = new History.JoinData(jc);

                if(isNew == false)
                {
                    bool s = History.UpdateHistory(/*gf.GetLangValue(1244680)*/"Itemcategory", /*gf.GetLangValue(1249825)*/"Item", recID, dsHistoryOrig, DataSetSelectRecord(), joinData);
                    History.UpdateItemTemplateHistory(myUCItemTemplateFields, GetFieldDictionary(), recID);
                }
                else
                {
                    Definitions.TDataSetStruct ss = DBUtils.GetDataSet(DataSetSelectRecord(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ss.BasePackage.Result != 0) FileUtils.WriteInLogIMA(/*gf.GetLangValue(4352220)*/"History.InsertHistoryRecords error:" + ss.BasePackage.LogMessage);
                    bool ss1 = History.InsertHistoryRecords(GV.gv.DataCatalog_Current, /*gf.GetLangValue(1244680)*/"Itemcategory", /*gf.GetLangValue(1246478)*/"ICID", dsHistoryOrig, ss.dataSet, recID, null);
                }


                if (ImaUtils.fImaHelpUpdateData(recID, DelRecOnExit) == false)
                {
                    Definitions.TBaseStruct bb = DBUtils.Rollback();
                    gf.pMessage(/*gf.GetLangValue(1286057)*/"Unable to insert the hist_ima information.", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    return;
                }

                //Update the price history
                decimal tmpItemPrice = FinFunc.GetObjValDecimal(txtItemPrice.Text, decimal.MinValue, false);
                if (dblItemPrice != tmpItemPrice)
                {
                    ImaFunctions.fInsertPriceHistory(-1, -1, -1, recID, txtItemPrice.Text, 6);
                }

                tmpItemPrice = FinFunc.GetObjValDecimal(txtPOSItemPrice.Text, decimal.MinValue, false);
                if (dblPOSItemPrice != tmpItemPrice)
                {
                    ImaFunctions.fInsertPriceHistory(-1, -1, -1, recID, txtPOSItemPrice.Text, 1);
                }

                tmpItemPrice = FinFunc.GetObjValDecimal(cmbAccount.Text, decimal.MinValue, false);
                if (dblRetailPriceForm != tmpItemPrice || checkPriceChange != cbPriceChange.Checked)
                {
                    ImaFunctions.fUpdateFromPriceHistory(recID, cmbAccount.Text, cbPriceChange.Checked, -1);
                }

                Definitions.TBaseStruct at = DBUtils.Commit();
                DelRecOnExit = false;
            } catch (Exception ee) {
                Definitions.TBaseStruct at = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(/*gf.GetLangValue(2621157)*/"dlgItemNew cheFinished_CheckedChanged error:" + ee.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }


            DialogResult = DialogResult.OK; //This closes the form.
		}
		
        private bool CheckRestrictedRows() {
            for (Int32 i = 0; i < ucFields.Controls.Count; i++) {
                if ((ucFields.Controls[i] as ucItemTemplateField).CanSave() == false) {
                    return false;
                }
            }
            return true;
        }
		
        private bool ucItemTemplateFieldsSaveData() {
            for (Int32 i = 0; i < ucFields.Controls.Count; i++) {
                if (ucFields.Controls[i] is ucItemTemplateField) {
					if ((ucFields.Controls[i] as ucItemTemplateField).SaveData() == false) {
					    return false;
					}
                }
                
            }
            return true;
        }

        private void tabPageImageFields_Click(object sender, EventArgs e) {
            bool cou = Functions.Update_Data2(/*gf.GetLangValue(4352269)*/"item", recID, txtItemName.Text);

            dlgGlobalmasterDataTypeLang selectImg = new dlgGlobalmasterDataTypeLang();
            selectImg.Setup(recID, "item");
            DialogResult rr = selectImg.ShowDialog();
            if(selectImg.DialogResult == DialogResult.OK)
            {
                    Definitions.TDataSetStruct ppp = DatabaseUtils.DBUtils.GetDataSet(String.Format(/*gf.GetLangValue(4352298)*/ "Select * from item WHERE recID= {0} and LanguageID=1 ", recID, GV.gv.UserData.LanguageID));
                    txtItemName.Text = ppp.dataSet.Tables[0].Rows[0]["ItemName"].ToString();
                
            }
            selectImg.Dispose();
        }

        private void btnDeleteImagen_Click()
        {
            ItemPic.Image = null;
        }

        private void btnImagen_Click()
        {
            ItemPic.Image = imageHolder.defaultPicture.Image;
        }
    }
}
