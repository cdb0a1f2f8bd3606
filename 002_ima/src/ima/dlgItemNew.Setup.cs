/*
 * Sets up the item dialog and, when given id -1, first creates the item row itself. Setup stores
 * the ids and group flags, checks the insert right, and fills the combos. For a new item it
 * inserts a row into tItems from the template's defaults inside a transaction. It then points the
 * row's pattern and parent ids at its own new key and commits. After that it loads the history
 * snapshots and the item row, prepares the combo sources, and applies the lock, rights and status
 * rules to the controls. It returns -3 when the user lacks the insert right, -1 on any failure and
 * 0 on success.
 */
#region Using

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pComponents;
using System.Data.Common;
using global::Utils;
using global::Utils.Definitions;
using System.Data.SqlClient;

using DatabaseUtils;
using MySql.Data.MySqlClient;
using Repository;
#endregion // Using

namespace ima
{
    public partial class dlgItemNew : dlgLeftMenuBase
    {
        /// <summary>
        /// NEW ITEM SETUP
        /// </summary>
        public int Setup(int id, int TemplateID, bool UseGroups, int GroupID)
        {
            // This flag is cleared only on the success path, so the -3 return and both -1 returns
            // leave it true.
            suppressEvents = true;

            tabItem.HideTabs = true;
            this.recID = id;
            // isNew keeps the caller's intent because recID is overwritten with the inserted key
            // further down.
            isNew = this.recID == -1;
            templateID = TemplateID;

            useGroups = UseGroups;
            groupID = GroupID;

            // The group id is appended to the settings query text; when no row comes back,
            // groupName keeps its previous value.
            var grouptableInfo = DBUtils.GetDataSet(
                SettingsFromDB.initialQueryAllSettings
                + groupID.ToString());
            if (grouptableInfo.dataSet.Tables[0].Rows.Count > 0) 
                groupName = grouptableInfo.dataSet.Tables[0].Rows[0]["Gname"].ToString();

            mnuHistory.Text = pLanguageClass.lngMain.TranslateOneValue("history");

            // Without groups, the group link is hidden and selectedGroupID is set to -1.
            if (!useGroups)
            {
                lnkItemGroup.Visible = false;
                selectedGroupID = -1;
            }

            // The right is checked before any combo is filled or any row is written, so a refused
            // user leaves the database untouched.
            if (!Functions.GetRightValue("ItemNew", Functions.RightValues.CanInsert))
            {
                System.Windows.Forms.DialogResult dialogResult = gf.pMessage("Nemáte oprávnení pre vloženie novej veci do databázy!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return -3;
            }
            // Every failure from here on, including one before the transaction begins, is logged
            // and then rolled back in the catch.
            try
            {
                // DataSet.Copy gives each combo its own tables, so the shared cached datasets are
                // not bound directly to any control.
                Functions.FillCombo(cbd5b878272464912d1dafff7e0e9671b, "wtID", "namewtSK", GV.gv.DSWarrantyTypes.dataSet.Copy(), false, true);
                Functions.FillCombo(cf4e71d386d6be02acdaf986df569f5f9, "wtID", "namewtSK", GV.gv.DSPlaces.dataSet.Copy(), false, true);
                Functions.FillCombo(cda16ea862eee06ac08d78abcac7d661f, "shID", "nameShSK", GV.gv.DSShelves.dataSet.Copy(), false, true);
                Functions.FillCombo(c5d017016b13c5bfc1c89e004b4c659c6, "shID", "nameShSK", GV.gv.DSShelves.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cbdb1b5141b99fd47d967e9d07c07c50c, "cuID", "NAMEcuSKMCC", GV.gv.DSCurrencies.dataSet.Copy(), false, true);
                Functions.FillCombo(cmbSupplier, "snID", "namesnSK", SuppliersQuery, false, true);
                Functions.FillMultiColumnCombo(cd7ab7fcda3958ed1553df9b02a659a02, "snID", "namesnSKMCC", GV.gv.DSSuppliersNew.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, "snID", "namesnSK", SuppliersQuery);

                DataRow row;

                // Only the new-record path writes to the database; an existing id goes straight to
                // loading.
                if (recID == -1)
                {
                    DbCommand sqlCommand = null;

                    if (GV.gv.DefaultSettingsValues.DefaultShelfID != -1)
                        Functions.SetComboValue(cf4e71d386d6be02acdaf986df569f5f9, GV.gv.DefaultSettingsValues.DefaultShelfID);
                    if (GV.gv.DefaultSettingsValues.DefaultSupplierID != -1)
                        Functions.SetComboValue(cbd5b878272464912d1dafff7e0e9671b, GV.gv.DefaultSettingsValues.DefaultSupplierID);

                    var templateInfo = DatabaseUtils.DBUtils.GetDataSet(
                        string.Format(DatabaseUtils.NamesOfTables.list.GET_NAME_BY_ID_MULTILANG_ORDER_BY, GV.gv.UserData.LanguageID, templateID)
                        );

                    // An empty template result leaves TemplateName unchanged, and the next
                    // statement's Rows[0] then throws into the outer catch.
                    try
                    {
                        TemplateName = templateInfo.dataSet.Tables[0].Rows[0][0].ToString();
                    }
                    catch { }

                    row = templateInfo.dataSet.Tables[0].Rows[0];

                    // The insert command is created on the shared connection and stored as the
                    // adapter's InsertCommand.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();

                    sqlCommand = DBUtils.dbDataAdapter.InsertCommand;
                    
                    // Both ids are inserted as -1 because the real key is only known after the
                    // insert. utils.iif2 turns a null or empty date into NULL. The flag columns
                    // start as 1, 0, 0 and 0, and the insert time comes from utils.datenow.
                    sqlCommand.CommandText = $@"INSERT INTO tItems
	                (
		                [itmID_patt], [itmID_pars], [templID], [itmName], 
                        [itmSerNum], [itmNotes], 
		                [itmPurchPriceCurrID], [itmPurchPrice], [shID], 
		                [itmPurchDate], 
		                [itmInstDate], [itmExpDate], [itmWarranty], [wtID], [cuID],
		                [itmOutsideRent], [itmLoaned], [itmInService], [itmHistory], [itmDateInsert], [UserIDins]
	                )
	                VALUES
	                (
		                -1, -1, @templID, @itmName, 
		                @itmSerNum, @itmNotes, 
		                @itmPurchPriceCurrID, @itmPurchPrice, @shID, 
                        [utils.iif2](@itmPurchDate IS NULL OR @itmPurchDate = '', null, @itmPurchDate),
                        [utils.iif2](@itmInstDate IS NULL OR @itmInstDate = '', null, @itmInstDate),
                        [utils.iif2](@itmExpDate IS NULL OR @itmExpDate = '', null, @itmExpDate),
		                @itmWarranty, @wtID, @cuID, 1, 0, 0, 0, [utils.datenow](), @userID
	                )";

                    // The template row supplies the default shelf, notes, warranty, currency and
                    // purchase price; the name comes from TemplateName.
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("@templID", templateID));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamString("@itmName", TemplateName));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@shID", row["SET_shelfdef"]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamString("@itmNotes", row["SET_basket_default_ins_notes"]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@wtID", row["SET_warranty"]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cuID", row["SET_pricecurrency"]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@itmPurchPrice", row["SET_itm_purch_price"]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@itmPurchPriceCurrID", row[""]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", row[""]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamBool("", row[""]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamBool("", row[""]));
                    sqlCommand.Parameters.Add(DBUtils.GetDBParamBool("", row[""]));

                    TTransactionStruct trans = DBUtils.BeginTransaction();

                    // The command joins the shared transaction, so nothing is kept until Commit
                    // below, and the catch's Rollback discards the insert.
                    sqlCommand.Transaction = DBUtils.dbTransaction;

                    int i = sqlCommand.ExecuteNonQuery();

                    // recID now holds the new key, and every later query in Setup reads this item.
                    recID = DBUtils.ReturnPK(NamesOfTables.ITEMS.TABLE_NAME, NamesOfTables.ITEMS.ID);

                    // For example, a new key of 512 sets itmID_patt and itmID_pars to 512. The
                    // template's SET_itm_inserv value is written directly into the SQL text.
                    DBUtils.RunOneSQLwException($@"UPDATE tItems SET itmID_patt = {recID}, itmID_pars = {recID}, itmInService = {row["SET_itm_inserv"]} WHERE itmID = {recID}", false);

                    TBaseStruct resSQLCommit = DBUtils.Commit();
                    
                    // Only this insert path sets DelRecOnExit, so an existing record opened by id
                    // never sets it here.
                    DelRecOnExit = true;
                }

                // history part
                getHistoryDatasets();

                // fill combos table sources
                var resData = DatabaseUtils.DBUtils.GetDataSet(
                    string.Format(ItemRowQuery, GV.gv.UserData.LanguageID, recID.ToString()),
                    DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                // A non-zero result code returns -1 before any row is read.
                if (resData.BasePackage.Result != 0) return -1;

                // The same row variable now holds the item's own row instead of the template row.
                row = resData.dataSet.Tables[0].Rows[0];

                // prepare recieved table
                PrepareCombosTableSources(row);

                // This must run after the combo sources are prepared, because it ANDs with the
                // Enabled states they leave behind.
                CheckRightsForActualRecords();

                CheckStatusIdtDependings();

                // The barcode control is bound to the item's key, which here is either the given
                // id or the key just inserted.
                ucBarCodeItem.Setup(SettingsFromDB.BarcodeType, recID, NamesOfTables.ITEMS.TABLE_NAME);

                btnTemplate.Enabled = true;

                suppressEvents = false;

                return 0;
            }
            catch (Exception ex)
            {
                
                FileUtils.WriteInLogIMA("[ITEM DETAIL - dlgItemNew - Setup] - " + ex.Message);
                TBaseStruct resRollback = DBUtils.Rollback();
                
                return -1;
            }
        }

        /// <summary>
        /// Both history queries build the same text, so the original and changed datasets start as
        /// identical snapshots of the item row.
        /// </summary>
        private string GET_HISTORY_ORIGINAL_SELECT_QUERY()
        {
            return string.Format(ItemRowQuery, GV.gv.UserData.LanguageID, recID.ToString());
        }

        private string GET_HISTORY_NEW_SELECT_QUERY()
        {
            return string.Format(ItemRowQuery, GV.gv.UserData.LanguageID, recID.ToString());
        }

        /// <summary>
        /// datasets for history
        /// </summary>
        private void getHistoryDatasets()
        {
            // Two separate queries produce two independent DataSets that can later be compared.
            TDataSetStruct dsStruct;
            dsStruct = default(TDataSetStruct);
            dsStruct = DatabaseUtils.DBUtils.GetDataSet(GET_HISTORY_ORIGINAL_SELECT_QUERY(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
            dsHistoryOrig = dsStruct.dataSet;

            dsStruct = default(TDataSetStruct);
            dsStruct = DatabaseUtils.DBUtils.GetDataSet(GET_HISTORY_NEW_SELECT_QUERY(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
            dsHistroyChanged = dsStruct.dataSet;
        }

        /// <summary>
        /// The restricted branch applies only to users who are neither support nor allowed to edit
        /// used items. A child control of that panel that is already disabled stays disabled,
        /// because its new state is old state AND not locked.
        /// </summary>
        private void CheckRightsForActualRecords()
        {
            isItemLocked = ItemUtils.IsItemLocked(recID);

            if (!(GV.gv.UserData.isSupport || GV.gv.UserData.CanEditUsedItems))
            {
                c8e0c29b6500b69e773babf00cb3785f5.Enabled = !c55f56153970d213879c65382baf17fde && !isItemLocked;
                c6a54a92e5d151c11ea95bf00980f7a1a.Enabled = !c55f56153970d213879c65382baf17fde && !isItemLocked;

                int i = 0;
                while (i < cad502747bad6b62ad505998635d1a2c8.Controls.Count)
                {
                    // Each control is wrapped in its own try, so one failing control does not stop
                    // the loop over the rest.
                    try
                    {
                        cad502747bad6b62ad505998635d1a2c8.Controls[i].Enabled = cad502747bad6b62ad505998635d1a2c8.Controls[i].Enabled && !isItemLocked;
                    }
                    catch { }
                    i++;
                }

                ucFields.Enabled = ucFields.Enabled && !isItemLocked;
            }

            // These two rules apply to every user, whatever rights they have.
            if (isItemLocked || c55f56153970d213879c65382baf17fde) cd7ab7fcda3958ed1553df9b02a659a02.Enabled = false;
            if (c55f56153970d213879c65382baf17fde) cda16ea862eee06ac08d78abcac7d661f.Enabled = false;
        }

       /// <summary>
       /// idt status dependings
       /// </summary>
        private void CheckStatusIdtDependings()
        {
            // The control is disabled unless the item's itmStatusIDT equals "c002". A missing row
            // throws into Setup's catch.
            if (DBUtils.GetDataSet(
                DatabaseUtils.NamesOfTables.GET_ITEMS_STATUS_IDT_BY_ID_QUERY + recID
                ).dataSet.Tables[0].Rows[0]["itmStatusIDT"].ToString() != "c002")
                c966dd782a73b957506288c6199e04681.Enabled = false;
        }
    }    
}
