/*
 * Imports web-shop orders fetched through ShopRenterClient into the local MySQL database. The load
 * button pulls orders for the chosen shop and date range into ordersDataSet and marks each order
 * that already exists locally; the grid paints a tick in the row header of those rows. The import
 * button walks the grid in one transaction and skips marked rows. For each remaining order it
 * finds or creates the partner, addresses, city, post code and order state, then writes a header,
 * the order, and its product, service and discount lines. Import relies on a prior load, and it
 * brackets its work with a row written under the current user's name and a closing statement that
 * runs in finally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using global::Utils;
using DatabaseUtils;
using global::Utils.Definitions;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// A child form of the repository shell. Both handlers read the selected shop from cmbShop each
    /// time they need it. The exceptions are shopId and shopSettingId, which btnLoad stores for
    /// btnImport to write onto each order.
    /// </summary>
    public class frmShopRenterImport : Repository.frmChildBase
    {
        /// <summary>
        /// Orders returned by the last load. The grid rows that btnImport walks come from it, which
        /// is why a load must come first. After its commit, btnImport flags this same DataSet again
        /// and re-binds it.
        /// </summary>
        private DataSet ordersDataSet;

        /// <summary>
        /// Controls created in InitializeComponent. The handlers use the tool buttons, the shop,
        /// date and price-group inputs, the settings button and the grid.
        /// </summary>
        private pComponents.pToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnImport;

        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrid;
        private pComponents.pCollapsePanel cpLegend;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pLabel lblLegendImported;
        private pComponents.pPanel pnlImportedColor;
        private pComponents.pPanel pnlLegendSeparator;
        private pComponents.pPanel pnlLegendColor2;
        private pComponents.pLabel lblLegend2;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pSpecialDateTimePicker dtpDateFrom;
        private pComponents.pLabel lblDate;
        private pComponents.pDBGridViewSpecial_Ima2 grdOrders;
        private pComponents.pComboBox cmbPriceGroup;
        private pComponents.pLabel lblPriceGroup;
        private pComponents.pComboBox cmbShop;
        private pComponents.pLabel lblShop;
        private pComponents.pToolButton btnShopSettings;
        private pComponents.pComboBox cmbExtra;
        private pComponents.pLabel lblExtra;
        private pComponents.pSpecialDateTimePicker dtpDateTo;
        /// <summary>
        /// Set by btnLoad from the selected shop combo row and written onto every imported order.
        /// It stays -1 until a load has run.
        /// </summary>
        private int shopId = -1;
        /// <summary>
        /// Read by btnLoad from the first row of the settings query for shopId and written onto
        /// each imported order. If that query returns no row, the empty catch leaves the value from
        /// the previous load, or -1 before any load.
        /// </summary>
        private int shopSettingId = -1;

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmShopRenterImport()
            : base()
        {
            // Must run first, because every following line uses controls that it creates.
            InitializeComponent();
            grdOrders.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip);

            // The price-group list comes from CachedData, which queries the database on first use.
            // Copy gives the combo its own DataSet instead of the shared cached one.
            Functions.FillCombo(cmbPriceGroup, StringTable.Get(1246145), StringTable.Get(1246158), CachedData.PriceGroups.dataSet.Copy(), false, true);
            // Preselects the program-wide default price group. btnImport asks for confirmation
            // when no group above zero is selected.
            Functions.SetComboValue(cmbPriceGroup, GV.gv.CPG_Default);

            Functions.FillCombo(cmbShop, StringTable.Get(2680715), StringTable.Get(2581089), StringTable.Get(2715171), false, false);
            // Setting SelectedIndex to 0 on an empty combo throws ArgumentOutOfRangeException. The
            // empty catch leaves the form usable with no shop selected.
            try { cmbShop.SelectedIndex = 0; } catch { }
        }

        /// <summary>
        /// Escapes a value before it is formatted into SQL text with string.Format. Null becomes an
        /// empty string, so MySqlHelper never receives null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Pads a one-character month or day by prefixing a string-table value: "7" becomes that
        /// prefix plus "7", while "12" is returned unchanged. Callers pass the results of
        /// int.ToString, which are never null.
        /// </summary>
        private string PadToTwoDigits(string value)
        {
            if (value.Length == 1)
                return StringTable.Get(52056) + value;
            else
                return value;
        }

        /// <summary>
        /// Fetches the orders for the selected shop and date range, flags those already in the
        /// local database, and binds them to the grid. The shop combo supplies the client's three
        /// constructor values and the key that filters the imported-orders query.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The from-date picker holds -1 when unset, which is its designer default, so nothing
            // is fetched without a start date.
            if (dtpDateFrom.Value == -1)
                return;

            // Resolves to -1 when the combo column is missing or not numeric.
            shopId = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2681396), StringTable.Get(2680715)), -1);
            // shopId, an int, is appended directly to the settings query text.
            TDataSetStruct shopSettings = DBUtils.GetDataSet(StringTable.Get(2704324) + shopId);
            // An empty settings result makes Rows[0] throw; the catch leaves shopSettingId
            // unchanged.
            try
            {
                shopSettingId = FinFunc.GetObjValInt(shopSettings.dataSet.Tables[0].Rows[0][StringTable.Get(2524198)], -1);
            }
            catch
            {
            }

            // The second constructor value is decrypted with the program's EncodePwd key before
            // the client receives it.
            ShopRenterClient client = new ShopRenterClient(
                  Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2681369), StringTable.Get(2680715)),
                  EncodeDecode.DecryptNew(Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2681344), StringTable.Get(2680715)), GV.gv.EncodePwd),
                  Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2581106), StringTable.Get(2680715)));

            // Builds the start bound as year, separator, padded month, separator, padded day, then
            // a fixed suffix from the string table. The end bound below uses a different suffix.
            string dateFrom = global::Utils.gf.IntToDate(dtpDateFrom.Value).Year.ToString()
                + StringTable.Get(117298) + PadToTwoDigits(global::Utils.gf.IntToDate(dtpDateFrom.Value).Month.ToString()) + StringTable.Get(117298) + PadToTwoDigits(global::Utils.gf.IntToDate(dtpDateFrom.Value).Day.ToString())
                + StringTable.Get(2704427);

            string dateTo = "";
            // The end bound is sent only when the to-picker holds a value above the int-encoded
            // threshold 20000101. The unset value -1 leaves dateTo empty, and GetOrders then
            // receives that empty string.
            if (dtpDateTo.Value > 20000101)
            {
                dateTo = global::Utils.gf.IntToDate(dtpDateTo.Value).Year.ToString()
                        + StringTable.Get(117298) + PadToTwoDigits(global::Utils.gf.IntToDate(dtpDateTo.Value).Month.ToString()) + StringTable.Get(117298) + PadToTwoDigits(global::Utils.gf.IntToDate(dtpDateTo.Value).Day.ToString())
                        + StringTable.Get(2704446);
            }

            // Replaces the previous result. This call sits outside the try, so an exception from
            // GetOrders leaves the handler uncaught.
            ordersDataSet = client.GetOrders(dateFrom, dateTo);

            try
            {
                // Reads the orders already imported for this shop. The shop key from the combo is
                // escaped before it is formatted into the query text.
                TDataSetStruct importedOrders = DBUtils.GetDataSet(string.Format(StringTable.Get(2704465), SqlEscape(Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2581106), StringTable.Get(2680715)))));
                DataSet importedOrdersDataSet = importedOrders.dataSet;

                // Sets the flag column to 1 on each fetched order that has a match in the imported
                // list. Orders without a match keep the value the client returned for that column.
                // The grid paints a tick where the flag is true, and btnImport skips those rows.
                foreach (DataRow order in ordersDataSet.Tables[0].Rows)
                {
                    // The order's key column is formatted into a Select expression against the
                    // imported list; any match counts.
                    DataRow[] matches = importedOrdersDataSet.Tables[0].Select(string.Format(StringTable.Get(2704789), order[StringTable.Get(2704830)]));
                    if (matches.Length > 0)
                        order[StringTable.Get(2704845)] = 1;
                }

                // The grid is bound only after flagging, so the ticks reflect the local state at
                // load time.
                grdOrders.Setup(ordersDataSet, StringTable.Get(2704876));
            }
            catch
            {
                // Any failure in the lookup, the flagging or the grid setup ends here with one
                // generic message, and the grid keeps its previous contents.
                gf.pMessage(StringTable.Get(2704899));
            }
        }

        /// <summary>
        /// Writes every unflagged grid row to the database as an order with its partner, addresses,
        /// lines and totals, all in a single transaction. A failure in any row rolls back all rows.
        /// Before that, it handles an existing lock row, checks the price group and loads the
        /// lookup lists it matches against.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // An empty grid means no load has produced rows, so there is nothing to import.
            if (grdOrders.Rows.Count == 0)
                return;
            // When this query succeeds and returns a row, the first row supplies a time and a user
            // name, which are shown in dlgLocking.
            TDataSetStruct lockCheck = DBUtils.GetDataSet(string.Format(StringTable.Get(2704940)));
            if (lockCheck.BasePackage.Result == 0)
            {
                if (lockCheck.dataSet.Tables[0].Rows.Count > 0)
                {
                    Locking.TLockingData lockData = new Locking.TLockingData();
                    lockData.LockedAt = DateTime.MinValue;
                    lockData.LockedBy = "";
                    lockData.LockedAt = Convert.ToDateTime(lockCheck.dataSet.Tables[0].Rows[0][StringTable.Get(2705074)]);
                    lockData.LockedBy = lockCheck.dataSet.Tables[0].Rows[0][StringTable.Get(2705103)].ToString();

                    dlgLocking lockDialog = new dlgLocking();
                    lockDialog.LockedAt = lockData.LockedAt;
                    lockDialog.LockedBy = lockData.LockedBy;
                    lockDialog.pLabel1.Text = StringTable.Get(2705132);

                    // The user decides whether to continue despite the existing row. Any result
                    // other than OK ends the import before anything is written.
                    lockDialog.ShowDialog();
                    if (lockDialog.DialogResult == DialogResult.OK)
                    {
                        // Before continuing, re-reads the imported orders for the shop and
                        // rewrites every grid row's flag to 1 or 0. This way, orders imported
                        // meanwhile by the other session are skipped by the loop below.
                        TDataSetStruct importedOrders = DBUtils.GetDataSet(string.Format(StringTable.Get(2705193), SqlEscape(Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2581106), StringTable.Get(2680715)))));
                        DataSet importedOrdersDataSet = importedOrders.dataSet;
                        foreach (DataGridViewRow gridRow in grdOrders.Rows)
                        {
                            DataRow[] matches = importedOrdersDataSet.Tables[0].Select(string.Format(StringTable.Get(2704789), gridRow.Cells[StringTable.Get(2704830)].Value));
                            if (matches.Length > 0)
                                gridRow.Cells[StringTable.Get(2704845)].Value = 1;
                            else
                                gridRow.Cells[StringTable.Get(2704845)].Value = 0;
                        }

                        // Runs the same user-name statement that the finally block runs at the
                        // end, escaped with SqlEscape, before this session writes its own row.
                        DBUtils.RunOneSQLwException(string.Format(StringTable.Get(2705481), SqlEscape(GV.gv.UserData.Name)), true);
                    }
                    else
                        return;
                }
            }
            // A selection below 1 means no price group. The group only feeds newly created
            // partners, so the user may choose to continue without one.
            if (Functions.ComboSelValue(cmbPriceGroup) < 1)
            {
                if (gf.pMessage(StringTable.Get(2705747), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == DialogResult.No)
                {
                    cmbPriceGroup.Focus();
                    return;
                }
            }

            // Each lookup list is read once, before the transaction, and then kept up to date in
            // memory. Rows created during the import are added to the address, city, post code and
            // order-state tables, so a later order with the same values matches them instead of
            // inserting a duplicate.
            DataSet partnersDataSet = DBUtils.GetDataSet(StringTable.Get(2695620)).dataSet;
            DataSet addressesDataSet = DBUtils.GetDataSet(StringTable.Get(2479981)).dataSet;
            DataSet citiesDataSet = DBUtils.GetDataSet(StringTable.Get(1864881)).dataSet;
            DataSet postCodesDataSet = DBUtils.GetDataSet(StringTable.Get(1865077)).dataSet;
            DataSet orderStatesDataSet = DBUtils.GetDataSet(StringTable.Get(2480899)).dataSet;
            DataSet productsDataSet = DBUtils.GetDataSet(StringTable.Get(2705854)).dataSet;
            DataSet warehousesDataSet = DBUtils.GetDataSet(StringTable.Get(2697940)).dataSet;
            // This list is scanned for every service total by substring match, in the order the
            // query returns it.
            DataSet serviceItemsDataSet = DBUtils.GetDataSet(StringTable.Get(2698049)).dataSet;

            int defaultWarehouseId = -1;
            // The first warehouse row supplies the warehouse for all product, service and discount
            // lines. An empty list leaves -1.
            try
            {
                defaultWarehouseId = FinFunc.GetObjValInt(warehousesDataSet.Tables[0].Rows[0][StringTable.Get(2698799)], -1);
            }
            catch
            {
            }

            // Created outside the try so that the finally block can dispose it on every path.
            dlgProgressBar progressDialog = new dlgProgressBar();

            try
            {
                // Writes a row under the current user's name in its own short transaction and
                // commits it at once. The row is therefore committed before, and apart from, the
                // import transaction. The finally block's statement runs after both success and
                // rollback.
                var lockCommand = DBUtils.CommandInsert();
                lockCommand.CommandText = StringTable.Get(2706070);
                lockCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2706230), GV.gv.UserData.Name));
                DBUtils.BeginTransaction();
                lockCommand.Transaction = DBUtils.dbTransaction;
                lockCommand.ExecuteNonQuery();
                DBUtils.Commit();

                progressDialog.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(108314));
                progressDialog.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(108314));

                // Shown modeless with this form as owner. The maximum equals the grid row count
                // and the loop adds one step per row, flagged rows included, so the bar fills
                // exactly.
                progressDialog.Show(this);
                progressDialog.progBar.Maximum = grdOrders.Rows.Count;
                progressDialog.progBar.Value = 0;

                // One transaction covers all orders. Every command below sets Transaction to
                // DBUtils.dbTransaction to join it, and Commit comes only after the last row.
                DBUtils.BeginTransaction();

                foreach (DataGridViewRow row in grdOrders.Rows)
                {
                    progressDialog.progBar.Value += 1;
                    progressDialog.Refresh();
                    // The loop runs on the UI thread, so DoEvents lets the progress dialog repaint
                    // between rows.
                    Application.DoEvents();

                    // Rows flagged as imported, either at load time or by the lock re-check, are
                    // skipped entirely.
                    if (!gf.GetBoolVal(row.Cells[StringTable.Get(2704845)].Value))
                    {
                        string partnerName = row.Cells[StringTable.Get(2706261)].Value.ToString();
                        int partnerId = -1;

                        // When the primary name is empty, the partner name falls back to two other
                        // columns joined by a string-table separator.
                        if (partnerName == "")
                            partnerName = row.Cells[StringTable.Get(2706290)].Value.ToString() + StringTable.Get(96732) + row.Cells[StringTable.Get(2706323)].Value.ToString();
                        // Every id starts at -1, meaning not found. Ids left unresolved reach the
                        // BiggerThan0 and BiggerThanMinusOne parameter helpers as -1.
                        int billingAddressId = -1;
                        int shippingAddressId = -1;
                        int cityId = -1;
                        int postCodeId = -1;
                        int orderStateId = -1;
                        int orderId = -1;
                        int headerId = -1;
                        string partnerCode = "";
                        MySqlCommand command;

                        DataRow[] foundPartners = null;

                        // Partner matching tries three keys in order: the first column when it is
                        // non-empty, else the second column, else the partner name. The first two
                        // are lowercased, normalised by one string replacement and by removing the
                        // separator, then formatted into the Select filter.
                        if (row.Cells[StringTable.Get(2706354)].Value.ToString() != "")
                            foundPartners = partnersDataSet.Tables[0].Select(string.Format(StringTable.Get(2706373), row.Cells[StringTable.Get(2706354)].Value.ToString().ToLower().Replace(StringTable.Get(134592), StringTable.Get(1866324)).Replace(StringTable.Get(117298), "")));
                        else if (row.Cells[StringTable.Get(1220891)].Value.ToString() != "")
                            foundPartners = partnersDataSet.Tables[0].Select(string.Format(StringTable.Get(2706420), row.Cells[StringTable.Get(1220891)].Value.ToString().ToLower().Replace(StringTable.Get(134592), StringTable.Get(1866324)).Replace(StringTable.Get(117298), "")));
                        else
                            foundPartners = partnersDataSet.Tables[0].Select(string.Format(StringTable.Get(2482396), partnerName));

                        // The first matching partner wins. Its stored id, code and name replace
                        // the values from the row, so the order later carries the database's name.
                        if (foundPartners.Length > 0)
                        {
                            partnerId = Convert.ToInt32(foundPartners[0][StringTable.Get(43006)]);
                            partnerCode = foundPartners[0][StringTable.Get(2482460)].ToString();
                            partnerName = foundPartners[0][StringTable.Get(2706475)].ToString();
                        }

                        // A new partner is created only when no match was found. Its code comes
                        // from the first key column, a boolean parameter is true when the primary
                        // name column was empty, and the selected price group is passed.
                        if (partnerId == -1 && partnerName != "")
                        {
                            command = DBUtils.CommandInsert();
                            command.CommandText = StringTable.Get(2706500);
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1487975), partnerName));
                            partnerCode = row.Cells[StringTable.Get(2706354)].Value.ToString();
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2119592), row.Cells[StringTable.Get(1220891)].Value.ToString()));
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2119637), row.Cells[StringTable.Get(1227467)].Value.ToString()));
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1488120), partnerCode));
                            command.Parameters.Add(DBUtils.GetDBParamBool(StringTable.Get(1487940), row.Cells[StringTable.Get(2706261)].Value.ToString() == ""));
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1488032), Functions.ComboSelValue(cmbPriceGroup)));

                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();
                            // ReturnPK is called directly after ExecuteNonQuery, with no other
                            // insert in between, to get the new partner's key.
                            partnerId = DBUtils.ReturnPK(StringTable.Get(13028), StringTable.Get(43006));

                            // Each new partner gets a default contact through PartnerUtils.
                            PartnerUtils.CreateDefaultContact(partnerId);

                            // The partner list is queried again so the next rows can match this
                            // partner. Unlike the other lists, it is refreshed by a query rather
                            // than by adding a row in memory.
                            partnersDataSet = DBUtils.GetDataSet(StringTable.Get(2707422)).dataSet;
                        }
                        else if (foundPartners[0][StringTable.Get(1245222)].ToString() == StringTable.Get(147752))
                        {
                            // When the matched partner's status column equals a string-table
                            // value, an update statement is run with that partner id appended to
                            // its text.
                            command = DBUtils.CommandUpdate();
                            command.CommandText = StringTable.Get(2484376) + partnerId;
                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();
                        }

                        // Looks for an address of this partner whose stored text equals the row's
                        // billing address, after trimming, lowercasing and the same replacement
                        // used for partner matching.
                        DataRow[] addressMatches = addressesDataSet.Tables[0].Select(string.Format(StringTable.Get(2484516), partnerId, row.Cells[StringTable.Get(2708474)].Value.ToString().Trim().ToLower().Replace(StringTable.Get(134592), StringTable.Get(1866324))));
                        if (addressMatches.Length > 0)
                            billingAddressId = Convert.ToInt32(addressMatches[0][StringTable.Get(1278227)]);
                        // A billing address is inserted only when none matched and the row has
                        // address text. An empty address leaves billingAddressId at -1 and skips
                        // city and post code resolution.
                        if (billingAddressId == -1 && row.Cells[StringTable.Get(2708474)].Value.ToString() != "")
                        {
                            command = DBUtils.CommandInsert();
                            command.CommandText = StringTable.Get(2708505);

                            command.Parameters.Clear();
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1225283), partnerId));
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1225200), row.Cells[StringTable.Get(2708474)].Value.ToString()));

                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();
                            // The update below needs the new address id to attach the city and
                            // post code.
                            billingAddressId = DBUtils.ReturnPK(StringTable.Get(167343), StringTable.Get(1278227));

                            // City and post code are resolved only for a newly inserted address; a
                            // matched address is left as it is.
                            DataRow[] cityMatches = citiesDataSet.Tables[0].Select(string.Format(StringTable.Get(1867409), row.Cells[StringTable.Get(2708897)].Value.ToString().Trim().ToLower().Replace(StringTable.Get(134592), StringTable.Get(1866324))));
                            if (cityMatches.Length > 0)
                                cityId = Convert.ToInt32(cityMatches[0][StringTable.Get(1223669)]);

                            // A blank city leaves cityId at -1. Otherwise a missing city is
                            // inserted and added to citiesDataSet so later rows find it.
                            if (cityId == -1 && row.Cells[StringTable.Get(2708897)].Value.ToString().Trim() != "")
                            {
                                command = DBUtils.CommandInsert();
                                command.CommandText = StringTable.Get(1489353);
                                command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1489452), row.Cells[StringTable.Get(2708897)].Value.ToString()));

                                command.Transaction = DBUtils.dbTransaction;
                                command.ExecuteNonQuery();
                                cityId = DBUtils.ReturnPK(StringTable.Get(729786), StringTable.Get(1223669));

                                DataRow newCityRow = citiesDataSet.Tables[0].NewRow();
                                newCityRow[StringTable.Get(1187687)] = row.Cells[StringTable.Get(2708897)].Value.ToString().ToLower().Trim();
                                newCityRow[StringTable.Get(1223669)] = cityId;
                                citiesDataSet.Tables[0].Rows.Add(newCityRow);
                            }

                            // Post codes are matched on trimmed, lowercased text only, without the
                            // character replacement used for cities and addresses.
                            string postCodeFilter = string.Format(StringTable.Get(1867689), row.Cells[StringTable.Get(2708920)].Value.ToString().Trim().ToLower());
                            DataRow[] postCodeMatches = postCodesDataSet.Tables[0].Select(postCodeFilter);
                            if (postCodeMatches.Length > 0)
                                postCodeId = Convert.ToInt32(postCodeMatches[0][StringTable.Get(1224387)]);
                            else
                            {
                                // A new post code is stored with the city id just resolved, or
                                // with -1 if there is none.
                                if (row.Cells[StringTable.Get(2708920)].Value.ToString().Trim() != "")
                                {
                                    command = DBUtils.CommandInsert();
                                    command.CommandText = StringTable.Get(1224410);
                                    command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1224584), row.Cells[StringTable.Get(2708920)].Value));
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1224603), cityId));

                                    command.Transaction = DBUtils.dbTransaction;
                                    command.ExecuteNonQuery();
                                    postCodeId = DBUtils.ReturnPK(StringTable.Get(667669), StringTable.Get(1224387));

                                    DataRow newPostCodeRow = postCodesDataSet.Tables[0].NewRow();
                                    newPostCodeRow[StringTable.Get(667669)] = row.Cells[StringTable.Get(2708920)].Value.ToString().ToLower().Trim();
                                    newPostCodeRow[StringTable.Get(1224387)] = postCodeId;
                                    postCodesDataSet.Tables[0].Rows.Add(newPostCodeRow);
                                }
                            }

                            // Attaches the city and post code to the new address with an update
                            // that has the address id appended. Both ids are only known after the
                            // address row exists.
                            command = DBUtils.CommandUpdate();
                            command.CommandText = StringTable.Get(1868240) + billingAddressId;
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1225225), cityId));
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1225250), postCodeId));
                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();

                            // Caches the address with its partner, address text and city text, so
                            // the same address on a later order for this partner matches.
                            DataRow newAddressRow = addressesDataSet.Tables[0].NewRow();
                            newAddressRow[StringTable.Get(2486178)] = partnerId;
                            newAddressRow[StringTable.Get(729829)] = row.Cells[StringTable.Get(2708474)].Value.ToString().ToLower().Trim();
                            newAddressRow[StringTable.Get(1187687)] = row.Cells[StringTable.Get(2708897)].Value.ToString().ToLower().Trim();
                            newAddressRow[StringTable.Get(1278227)] = billingAddressId;
                            addressesDataSet.Tables[0].Rows.Add(newAddressRow);
                        }

                        // The shipping address is handled only when its text differs from the
                        // billing text by exact string comparison. Identical text leaves
                        // shippingAddressId at -1, and the order then gets an empty shipping
                        // address string.
                        if (row.Cells[StringTable.Get(2708474)].Value.ToString() != row.Cells[StringTable.Get(2708951)].Value.ToString())
                        {
                            DataRow[] shippingAddressMatches = addressesDataSet.Tables[0].Select(string.Format(StringTable.Get(2484516), partnerId, row.Cells[StringTable.Get(2708951)].Value.ToString().Trim().ToLower().Replace(StringTable.Get(134592), StringTable.Get(1866324))));
                            if (shippingAddressMatches.Length > 0)
                                shippingAddressId = Convert.ToInt32(shippingAddressMatches[0][StringTable.Get(1278227)]);
                            // Mirrors the billing branch, using the shipping address, city and
                            // post code columns and its own insert statement.
                            if (shippingAddressId == -1 && row.Cells[StringTable.Get(2708951)].Value.ToString() != "")
                            {
                                command = DBUtils.CommandInsert();
                                command.CommandText = StringTable.Get(2708984);
                                command.Parameters.Clear();
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1225283), partnerId));
                                command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1225200), row.Cells[StringTable.Get(2708951)].Value.ToString()));

                                command.Transaction = DBUtils.dbTransaction;
                                command.ExecuteNonQuery();
                                shippingAddressId = DBUtils.ReturnPK(StringTable.Get(167343), StringTable.Get(1278227));

                                // The shipping city and post code are resolved from the row's
                                // shipping columns and cached the same way as for billing.
                                DataRow[] cityMatches = citiesDataSet.Tables[0].Select(string.Format(StringTable.Get(1867409), row.Cells[StringTable.Get(2709368)].Value.ToString().Trim().ToLower().Replace(StringTable.Get(134592), StringTable.Get(1866324))));
                                if (cityMatches.Length > 0)
                                    cityId = Convert.ToInt32(cityMatches[0][StringTable.Get(1223669)]);

                                if (cityId == -1 && row.Cells[StringTable.Get(2709368)].Value.ToString().Trim() != "")
                                {
                                    command = DBUtils.CommandInsert();
                                    command.CommandText = StringTable.Get(1489353);
                                    command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1489452), row.Cells[StringTable.Get(2709368)].Value.ToString()));

                                    command.Transaction = DBUtils.dbTransaction;
                                    command.ExecuteNonQuery();
                                    cityId = DBUtils.ReturnPK(StringTable.Get(729786), StringTable.Get(1223669));

                                    DataRow newCityRow = citiesDataSet.Tables[0].NewRow();
                                    newCityRow[StringTable.Get(1187687)] = row.Cells[StringTable.Get(2709368)].Value.ToString().ToLower().Trim();
                                    newCityRow[StringTable.Get(1223669)] = cityId;
                                    citiesDataSet.Tables[0].Rows.Add(newCityRow);
                                }

                                string postCodeFilter = string.Format(StringTable.Get(1867689), row.Cells[StringTable.Get(2709393)].Value.ToString().Trim().ToLower());
                                DataRow[] postCodeMatches = postCodesDataSet.Tables[0].Select(postCodeFilter);
                                if (postCodeMatches.Length > 0)
                                    postCodeId = Convert.ToInt32(postCodeMatches[0][StringTable.Get(1224387)]);
                                else
                                {
                                    if (row.Cells[StringTable.Get(2709393)].Value.ToString().Trim() != "")
                                    {
                                        command = DBUtils.CommandInsert();
                                        command.CommandText = StringTable.Get(1224410);
                                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1224584), row.Cells[StringTable.Get(2709393)].Value));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1224603), cityId));

                                        command.Transaction = DBUtils.dbTransaction;
                                        command.ExecuteNonQuery();
                                        postCodeId = DBUtils.ReturnPK(StringTable.Get(667669), StringTable.Get(1224387));

                                        DataRow newPostCodeRow = postCodesDataSet.Tables[0].NewRow();
                                        newPostCodeRow[StringTable.Get(667669)] = row.Cells[StringTable.Get(2709393)].Value.ToString().ToLower().Trim();
                                        newPostCodeRow[StringTable.Get(1224387)] = postCodeId;
                                        postCodesDataSet.Tables[0].Rows.Add(newPostCodeRow);
                                    }
                                }

                                command = DBUtils.CommandUpdate();
                                command.CommandText = StringTable.Get(1868240) + shippingAddressId;
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1225225), cityId));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1225250), postCodeId));
                                command.Transaction = DBUtils.dbTransaction;
                                command.ExecuteNonQuery();

                                DataRow newAddressRow = addressesDataSet.Tables[0].NewRow();
                                newAddressRow[StringTable.Get(2486178)] = partnerId;
                                newAddressRow[StringTable.Get(729829)] = row.Cells[StringTable.Get(2708951)].Value.ToString().ToLower().Trim();
                                newAddressRow[StringTable.Get(1187687)] = row.Cells[StringTable.Get(2709368)].Value.ToString().ToLower().Trim();
                                newAddressRow[StringTable.Get(1278227)] = shippingAddressId;
                                addressesDataSet.Tables[0].Rows.Add(newAddressRow);
                            }
                        }

                        // The order state is matched on its trimmed, lowercased name. A new state
                        // is inserted when none matches and the row's state is not blank.
                        DataRow[] stateMatches = orderStatesDataSet.Tables[0].Select(string.Format(StringTable.Get(2486207), row.Cells[StringTable.Get(2709426)].Value.ToString().Trim().ToLower()));
                        if (stateMatches.Length > 0)
                            orderStateId = Convert.ToInt32(stateMatches[0][StringTable.Get(1486614)]);

                        if (orderStateId == -1 && row.Cells[StringTable.Get(2709426)].Value.ToString().Trim() != "")
                        {
                            command = DBUtils.CommandInsert();
                            command.CommandText = StringTable.Get(2709461);
                            command.Parameters.Clear();
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1486771), row.Cells[StringTable.Get(2709426)].Value));

                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();
                            orderStateId = DBUtils.ReturnPK(StringTable.Get(2145919), StringTable.Get(1486614));

                            // Reloads CachedData's order-state list after the insert, then adds
                            // the new state to the local table too, so that later rows in this run
                            // match it.
                            CachedData.RefreshOrderStates();

                            DataRow newStateRow = orderStatesDataSet.Tables[0].NewRow();
                            newStateRow[StringTable.Get(2133316)] = row.Cells[StringTable.Get(2709426)].Value.ToString().ToLower().Trim();
                            newStateRow[StringTable.Get(1486614)] = orderStateId;
                            orderStatesDataSet.Tables[0].Rows.Add(newStateRow);
                        }

                        // Each order gets its own header row carrying the current user id; its key
                        // goes into the order insert below.
                        command = DBUtils.CommandInsert();
                        command.CommandText = StringTable.Get(2709595);
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2701043), GV.gv.UserData.ID));
                        command.Transaction = DBUtils.dbTransaction;
                        command.ExecuteNonQuery();
                        headerId = DBUtils.ReturnPK(StringTable.Get(2701066), StringTable.Get(2701101));

                        // The order insert copies the customer name, and a text of post code, city
                        // and billing address joined by a string-table separator. It also carries
                        // the shop ids, the resolved partner, state and address ids, the formatted
                        // addresses, two row fields, the partner code, the order date, the user
                        // id, the shop's order key and the header id.
                        command = DBUtils.CommandInsert();
                        command.CommandText = StringTable.Get(2709753);
                        command.Parameters.Clear();
                        // Computed again from the row instead of reusing partnerName, because
                        // partnerName may have been replaced by the matched partner's stored name.
                        string orderCustomerName = row.Cells[StringTable.Get(2706261)].Value.ToString();
                        if (orderCustomerName == "")
                            orderCustomerName = row.Cells[StringTable.Get(2706290)].Value.ToString() + StringTable.Get(96732) + row.Cells[StringTable.Get(2706323)].Value.ToString();

                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2702704), orderCustomerName));
                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2702755),
                            row.Cells[StringTable.Get(2708920)].Value.ToString() + StringTable.Get(96732) + row.Cells[StringTable.Get(2708897)].Value.ToString() + StringTable.Get(96732) + row.Cells[StringTable.Get(2708474)].Value.ToString()));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(StringTable.Get(2644772), shopSettingId));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(StringTable.Get(2644653), orderStateId));
                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2711539), Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2581106), StringTable.Get(2680715))));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(StringTable.Get(2644809), shopId));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(StringTable.Get(2644960), partnerId));
                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2644989), partnerName));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(StringTable.Get(2645063), billingAddressId));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(StringTable.Get(2644877), shippingAddressId));

                        // Both addresses are fetched by id through Contact and formatted. The
                        // shipping text is used only when a shipping id above zero exists.
                        Contact.ReturnedAddress billingAddress = Contact.GetAddress(billingAddressId);
                        Contact.ReturnedAddress shippingAddress = Contact.GetAddress(shippingAddressId);

                        command.Parameters.Add(DBUtils.GetDBParamString(
                            StringTable.Get(2645022), Contact.FormatAddressWithSpaces(billingAddress, false, true)
                            ));
                        if (shippingAddressId > 0)
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2644844), Contact.FormatAddressWithSpaces(shippingAddress, false, true)));
                        else
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2644844), ""));

                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2645230), row.Cells[StringTable.Get(1744650)].Value.ToString()));
                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2645255), row.Cells[StringTable.Get(2711568)].Value.ToString()));
                        command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2645296), partnerCode));

                        // The order date is the part before the first 'T', with the string-table
                        // separator removed, parsed as an int. Unparsable text or any exception
                        // leaves -1 for GetDBParamDate.
                        int orderDate = -1;
                        try
                        {
                            orderDate = FinFunc.GetObjValInt(row.Cells[StringTable.Get(2702812)].Value.ToString().Split('T')[0].Replace(StringTable.Get(117298), ""), -1);
                        }
                        catch
                        {
                        }
                        command.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(2636827), orderDate));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2645174), GV.gv.UserData.ID));
                        // The shop's order key comes from the same grid column used to match
                        // already imported orders.
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2711583), row.Cells[StringTable.Get(2704830)].Value));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2702835), headerId));

                        command.Transaction = DBUtils.dbTransaction;
                        command.ExecuteNonQuery();
                        // orderId is the foreign key for every line inserted below.
                        orderId = DBUtils.ReturnPK(StringTable.Get(1356028), StringTable.Get(2636856));

                        // A client is built for each order from the same shop combo values as in
                        // btnLoad.
                        ShopRenterClient client = new ShopRenterClient(
                          Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2681369), StringTable.Get(2680715)),
                          EncodeDecode.DecryptNew(Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2681344), StringTable.Get(2680715)), GV.gv.EncodePwd),
                          Functions.GetOneColFromCombo(cmbShop, StringTable.Get(2581106), StringTable.Get(2680715)));

                        // The product list comes from a DataSet held in one of the order's grid
                        // cells, which the client turns into product rows.
                        DataSet orderProducts = client.GetOrderProducts((DataSet)row.Cells[StringTable.Get(2711618)].Value);

                        // Per-order VAT summary with one row per distinct rate. Each row holds the
                        // rate and the summed amount of the lines at that rate; three more columns
                        // are filled only when a discount total is spread across the rates.
                        DataTable vatTable = new DataTable();
                        vatTable.Columns.Add(StringTable.Get(2711635), typeof(decimal));
                        vatTable.Columns.Add(StringTable.Get(2711650), typeof(decimal));
                        vatTable.Columns.Add(StringTable.Get(2711669), typeof(decimal));
                        vatTable.Columns.Add(StringTable.Get(2711692), typeof(decimal));
                        vatTable.Columns.Add(StringTable.Get(2711721), typeof(decimal));

                        foreach (DataRow productRow in orderProducts.Tables[0].Rows)
                        {
                            int productId = -1;

                            // Products are matched by a value from the line. An unknown product
                            // leaves productId at -1, and the line is still inserted.
                            DataRow[] productMatches = productsDataSet.Tables[0].Select(string.Format(StringTable.Get(2702885), productRow[StringTable.Get(2711746)].ToString()));
                            if (productMatches.Length > 0)
                                productId = FinFunc.GetObjValInt(productMatches[0][StringTable.Get(2702936)], -1);

                            // The filter is a string-table prefix followed by the line's rate as
                            // text. A matching rate adds this line's amount to its running sum; a
                            // new rate starts a row. For example, lines at rates 27, 27 and 5 with
                            // amounts 200, 300 and 100 give two rows: 27 with 500 and 5 with 100.
                            DataRow[] vatMatches = vatTable.Select(StringTable.Get(2711753) + productRow[StringTable.Get(2711635)]);
                            if (vatMatches.Length > 0)
                                vatMatches[0][StringTable.Get(2711650)] = FinFunc.GetObjValDecimal(vatMatches[0][StringTable.Get(2711650)], 0, false) + FinFunc.GetObjValDecimal(productRow[StringTable.Get(109802)], 0, false);
                            else
                            {
                                DataRow newVatRow = vatTable.NewRow();
                                // The row is added to the table before its columns are set; either
                                // order stores the same values.
                                vatTable.Rows.Add(newVatRow);
                                newVatRow[StringTable.Get(2711635)] = FinFunc.GetObjValDecimal(productRow[StringTable.Get(2711635)], 0, false);
                                newVatRow[StringTable.Get(2711650)] = FinFunc.GetObjValDecimal(productRow[StringTable.Get(109802)], 0, false);
                            }

                            // The command object from the order insert is reused for each line:
                            // CommandText is replaced and Parameters cleared before every row.
                            command.CommandText = StringTable.Get(2702951);
                            command.Parameters.Clear();
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659470), orderId));
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659499), productId));
                            command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2659721), productRow[StringTable.Get(1220799)]));
                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659524), defaultWarehouseId));
                            command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2659659), productRow[StringTable.Get(2711774)]));
                            // Price and rate arrive as text. The string-table separator is
                            // replaced by the current culture's decimal separator so the decimal
                            // conversion reads them in this culture.
                            command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2659441), productRow[StringTable.Get(2711787)].ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
                            command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2673716), productRow[StringTable.Get(2711635)].ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
                            // The VAT key is found by rate. The rate is parsed to decimal (-1 on
                            // failure) and formatted into the filter, and the culture separator is
                            // swapped back to the string-table one before Select. With no match,
                            // the key parameter gets -1.
                            DataRow[] vatRates = CachedData.VatRates.dataSet.Tables[0].Select(string.Format(StringTable.Get(2711798), FinFunc.GetObjValDecimal(productRow[StringTable.Get(2711635)].ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), -1, false)).Replace(global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringTable.Get(109663)));
                            if (vatRates.Length > 0)
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673693), vatRates[0][StringTable.Get(2711829)]));
                            else
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673693), -1));
                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();
                        }

                        // Order totals are listed by a value from the order row, and each listed
                        // total is then fetched on its own.
                        DataSet orderTotals = client.GetOrderTotals(row.Cells[StringTable.Get(180693)].Value.ToString());

                        // Two passes are needed because the discount split in the second pass
                        // divides by the subtotal, and the subtotal may come after a discount in
                        // the list. If several totals have the subtotal type, the last one wins;
                        // with none, subTotal stays 0.
                        decimal subTotal = 0;
                        foreach (DataRow totalRow in orderTotals.Tables[StringTable.Get(2711842)].Rows)
                        {
                            DataSet totalDetail = client.GetOrderTotal(totalRow[StringTable.Get(2711851)].ToString());
                            if (totalDetail.Tables[0].Rows[0][StringTable.Get(2124249)].ToString() == StringTable.Get(2711860))
                                subTotal = FinFunc.GetObjValDecimal(totalDetail.Tables[0].Rows[0][StringTable.Get(2287806)], 0, false);
                        }

                        // The second pass fetches each total again and handles the service and
                        // discount types; other types are ignored.
                        foreach (DataRow totalRow in orderTotals.Tables[StringTable.Get(2711842)].Rows)
                        {
                            DataSet totalDetail = client.GetOrderTotal(totalRow[StringTable.Get(2711851)].ToString());
                            if (totalDetail.Tables[0].Rows[0][StringTable.Get(2124249)].ToString() == StringTable.Get(2711897))
                            {
                                DataRow serviceRow = totalDetail.Tables[0].Rows[0];

                                // The service amount is divided by one plus the order's rate over
                                // 100. For example, 1270 at rate 27 gives 1270 / 1.27 = 1000.
                                decimal serviceNetPrice = FinFunc.GetObjValDecimal(serviceRow[StringTable.Get(2287806)].ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), 0, 1);
                                decimal serviceVatRate = FinFunc.GetObjValDecimal(row.Cells[StringTable.Get(2711914)].Value.ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), 0, false);
                                serviceNetPrice /= (serviceVatRate / 100 + 1);

                                int serviceItemId = -1;
                                int serviceLinkId = -1;
                                string serviceItemName = "";
                                // The first service item whose key text occurs inside the total's
                                // name, ignoring case, is used and the scan stops. With no match,
                                // the service total is not written.
                                foreach (DataRow serviceItemRow in serviceItemsDataSet.Tables[0].Rows)
                                {
                                    if (serviceRow[StringTable.Get(1220799)].ToString().ToLower().Contains(serviceItemRow[StringTable.Get(2711957)].ToString().ToLower()))
                                    {
                                        serviceItemId = FinFunc.GetObjValInt(serviceItemRow[StringTable.Get(134797)], -1);
                                        serviceItemName = serviceItemRow[StringTable.Get(139783)].ToString();
                                        serviceLinkId = FinFunc.GetObjValInt(serviceItemRow[StringTable.Get(2712012)], -1);
                                        break;
                                    }
                                }

                                if (serviceItemId != -1)
                                {
                                    // Inserted as quantity 1 at the net price computed above, with
                                    // the order's rate and a VAT key found the same way as for
                                    // product lines.
                                    command.CommandText = StringTable.Get(2712059);
                                    command.Parameters.Clear();
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673602), serviceItemId));
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659470), orderId));
                                    command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2659721), serviceItemName));
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659524), defaultWarehouseId));
                                    command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2659659), 1));
                                    command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2659441), serviceNetPrice));
                                    command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2673716), FinFunc.GetObjValDecimal(row.Cells[StringTable.Get(2711914)].Value.ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), 0, 2)));
                                    DataRow[] vatRates = CachedData.VatRates.dataSet.Tables[0].Select(string.Format(StringTable.Get(2711798), FinFunc.GetObjValDecimal(row.Cells[StringTable.Get(2711914)].Value.ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), -1, false)).Replace(global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringTable.Get(109663)));
                                    if (vatRates.Length > 0)
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673693), vatRates[0][StringTable.Get(2711829)]));
                                    else
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673693), -1));
                                    command.Transaction = DBUtils.dbTransaction;
                                    command.ExecuteNonQuery();

                                    // When the service item has a linked id, one more statement is
                                    // run with that id and the order id, through
                                    // RunOneSQLwException rather than the shared command.
                                    if (serviceLinkId != -1)
                                    {
                                        DBUtils.RunOneSQLwException(string.Format(StringTable.Get(2713275), serviceLinkId, orderId), false);
                                    }
                                }
                            }

                            // A discount total is spread over the order's VAT rates in proportion
                            // to their gross amounts, and one discount line is written per rate.
                            if (totalDetail.Tables[0].Rows[0][StringTable.Get(2124249)].ToString() == StringTable.Get(2713413))
                            {
                                DataRow discountRow = totalDetail.Tables[0].Rows[0];

                                // The discount is taken as an absolute value, so a negative total
                                // is handled the same as a positive one.
                                decimal discount = Math.Abs(FinFunc.GetObjValDecimal(discountRow[StringTable.Get(2287806)].ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), 0, 1));

                                // Discount as a percentage of the subtotal; for example, a
                                // discount of 100 on a subtotal of 1000 gives 10.
                                decimal discountPercent = discount * 100 / subTotal;
                                decimal distributedDiscount = 0;
                                // Every rate row except the last gets a rounded share: gross =
                                // round(sum × (1 + rate/100), 2), share = round(gross × percent /
                                // 100, 2), net = round(share / (1 + rate/100), 2). The last row
                                // takes the discount minus the shares already given, so all shares
                                // add up to the discount exactly. Example at 10 percent, discount
                                // 100: rate 27 with sum 500 gives gross 635.00, share 63.50 and
                                // net 50.00. The last row, rate 5, then gets 36.50, with net
                                // round(36.50 / 1.05, 2) = 34.76.
                                foreach (DataRow vatRow in vatTable.Rows)
                                {
                                    // Compares against the last row by reference; with a single
                                    // rate, that row receives the whole discount.
                                    if (vatRow == vatTable.Rows[vatTable.Rows.Count - 1])
                                    {
                                        vatRow[StringTable.Get(2711692)] = discount - distributedDiscount;
                                        vatRow[StringTable.Get(2711721)] = Math.Round(FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711692)], 0, false) / (FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711635)], 0, false) / 100 + 1), 2);
                                    }
                                    else
                                    {
                                        vatRow[StringTable.Get(2711669)] = Math.Round(FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711650)], 0, false) * (FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711635)], 0, false) / 100 + 1), 2);
                                        vatRow[StringTable.Get(2711692)] = Math.Round(FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711669)], 0, false) * discountPercent / 100, 2);

                                        vatRow[StringTable.Get(2711721)] = Math.Round(FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711692)], 0, false) / (FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711635)], 0, false) / 100 + 1), 2);

                                        distributedDiscount += FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711692)], 0, false);
                                    }
                                }

                                // The discount item is read once per discount total. If the query
                                // fails or returns no row, its id stays -1.
                                TDataSetStruct discountItem = DBUtils.GetDataSet(StringTable.Get(2713426));
                                int discountItemId = -1;
                                if (discountItem.BasePackage.Result == 0)
                                {
                                    if (discountItem.dataSet.Tables[0].Rows.Count > 0)
                                    {
                                        discountItemId = FinFunc.GetObjValInt(discountItem.dataSet.Tables[0].Rows[0][StringTable.Get(2713547)], -1);
                                    }
                                }

                                // One discount line per rate row. An order without product lines
                                // has an empty VAT table and so writes no discount line.
                                command.CommandText = StringTable.Get(2713566);

                                foreach (DataRow vatRow in vatTable.Rows)
                                {
                                    command.Parameters.Clear();
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673602), discountItemId));
                                    command.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(2673575), 1));
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659470), orderId));
                                    command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2659721), discountRow[StringTable.Get(1220799)].ToString()));
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2659524), defaultWarehouseId));
                                    command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2659659), 1));
                                    // Each line's price is the row's net share and its rate is the
                                    // row's rate, at quantity 1.
                                    command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2659441), vatRow[StringTable.Get(2711721)]));
                                    command.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(2673716), vatRow[StringTable.Get(2711635)]));
                                    DataRow[] vatRates = CachedData.VatRates.dataSet.Tables[0].Select(string.Format(StringTable.Get(2711798), FinFunc.GetObjValDecimal(vatRow[StringTable.Get(2711635)].ToString().Replace(StringTable.Get(109663), global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), -1, false)).Replace(global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringTable.Get(109663)));
                                    if (vatRates.Length > 0)
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673693), vatRates[0][StringTable.Get(2711829)]));
                                    else
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2673693), -1));
                                    command.Transaction = DBUtils.dbTransaction;
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                // Reached only when every row went through. An exception anywhere jumps to the
                // catch and rolls back all orders of this run.
                DBUtils.Commit();

                // Reads the imported orders again, with no shop argument, and flags the matches in
                // ordersDataSet. The grid is then re-bound so the ticks show the new state.
                DataSet importedOrdersAfter = DBUtils.GetDataSet(StringTable.Get(2714890)).dataSet;

                foreach (DataRow order in ordersDataSet.Tables[0].Rows)
                {
                    DataRow[] matches = importedOrdersAfter.Tables[0].Select(string.Format(StringTable.Get(2704789), order[StringTable.Get(2704830)]));
                    if (matches.Length > 0)
                        order[StringTable.Get(2704845)] = 1;
                }

                grdOrders.Setup(ordersDataSet, StringTable.Get(2704876));
            }
            catch (Exception ex)
            {
                // Rollback undoes everything since the second BeginTransaction. The user-name row
                // written at the start was committed separately and is unaffected.
                DBUtils.Rollback();
                // The message is logged and shown; the grid and its flags are not refreshed on
                // failure.
                FileUtils.WriteInLogIMA(StringTable.Get(2715114) + ex.Message);
                gf.pMessage(StringTable.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
            }
            finally
            {
                // Runs on success and after rollback alike, with the escaped user name. It is the
                // same statement that runs after the user confirms at the lock dialog.
                DBUtils.RunOneSQLwException(string.Format(StringTable.Get(2705481), SqlEscape(GV.gv.UserData.Name)), true);
                progressDialog.Dispose();
            }
        }

        /// <summary>
        /// Paints a tick in the row header of every row whose flag column is true. Any exception
        /// while painting is swallowed, so one bad cell value cannot stop the grid from drawing.
        /// </summary>
        private void grdOrders_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // ColumnIndex -1 is the row-header cell and RowIndex -1 is the column-header row,
                // so only the headers of data rows qualify.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    if (gf.GetBoolVal(grdOrders.Rows[e.RowIndex].Cells[StringTable.Get(2704845)].Value))
                    {
                        // Draws ImageCatalog.CheckMark at 12 by 12 through gf.DrawUserImage,
                        // passing the event arguments and the value 25.
                        gf.DrawUserImage(12, 12, ImageCatalog.CheckMark, e, 25);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the shop settings dialog modally, then refills the shop combo so that added or
        /// edited shops appear. The dialog is disposed explicitly, because a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void btnShopSettings_Click(object sender, EventArgs e)
        {
            dlgShopRenterSettings dlgShopRenterSettings = new dlgShopRenterSettings();
            dlgShopRenterSettings.setup();

            dlgShopRenterSettings.ShowDialog();
            dlgShopRenterSettings.Dispose();
            
            // Fills the shop combo with the same columns the constructor uses.
            Functions.FillCombo(cmbShop, StringTable.Get(2680715), StringTable.Get(2581089), StringTable.Get(2715171), false, false);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout: a tool strip with Load and Import, a filter panel with shop, date
        /// range and price group, and the orders grid with a legend below it. Both date pickers
        /// start at -1, which btnLoad reads as unset. The extra combo, its label and the second
        /// legend entry are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmShopRenterImport));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            toolStrip = new pComponents.pToolStrip();
            btnLoad = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnImport = new System.Windows.Forms.ToolStripButton();
            pnlMain = new pComponents.pPanel();
            pnlGrid = new pComponents.pPanel();
            grdOrders = new pComponents.pDBGridViewSpecial_Ima2();
            cpLegend = new pComponents.pCollapsePanel();
            tlpLegend = new pComponents.pTableLayoutPanel();
            lblLegendImported = new pComponents.pLabel();
            pnlImportedColor = new pComponents.pPanel();
            pnlLegendSeparator = new pComponents.pPanel();
            pnlLegendColor2 = new pComponents.pPanel();
            lblLegend2 = new pComponents.pLabel();
            pnlSpacer = new pComponents.pPanel();
            cpFilter = new pComponents.pCollapsePanel();
            dtpDateTo = new pComponents.pSpecialDateTimePicker();
            cmbExtra = new pComponents.pComboBox();
            lblExtra = new pComponents.pLabel();
            btnShopSettings = new pComponents.pToolButton();
            cmbShop = new pComponents.pComboBox();
            lblShop = new pComponents.pLabel();
            cmbPriceGroup = new pComponents.pComboBox();
            lblPriceGroup = new pComponents.pLabel();
            dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            lblDate = new pComponents.pLabel();
            toolStrip.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdOrders).BeginInit();
            cpLegend.SuspendLayout();
            tlpLegend.SuspendLayout();
            cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
            imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            // 
            // toolStrip
            // 
            toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnLoad,toolStripSeparator1,btnImport});
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Name = StringTable.Get(52997);
            toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolStrip.Size = new System.Drawing.Size(1052, 31);
            toolStrip.TabIndex = 24;
            toolStrip.Text = StringTable.Get(29881);
            // 
            // btnLoad
            // 
            btnLoad.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1518267))));
            btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLoad.Name = StringTable.Get(53032);
            btnLoad.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            btnLoad.Size = new System.Drawing.Size(186, 20);
            btnLoad.Text = StringTable.Get(2715238);
            btnLoad.Click += new System.EventHandler(btnLoad_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringTable.Get(53108);
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            toolStripSeparator1.Visible = false;
            // 
            // btnImport
            // 
            btnImport.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1128411))));
            btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnImport.Name = StringTable.Get(53147);
            btnImport.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            btnImport.Size = new System.Drawing.Size(189, 20);
            btnImport.Text = StringTable.Get(2715285);
            btnImport.Click += new System.EventHandler(btnImport_Click);
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(pnlGrid);
            pnlMain.Controls.Add(pnlSpacer);
            pnlMain.Controls.Add(cpFilter);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlMain.Location = new System.Drawing.Point(0, 31);
            pnlMain.Name = StringTable.Get(29995);
            pnlMain.Padding = new System.Windows.Forms.Padding(5);
            pnlMain.Size = new System.Drawing.Size(1052, 621);
            pnlMain.TabIndex = 26;
            // 
            // pnlGrid
            // 
            pnlGrid.Controls.Add(grdOrders);
            pnlGrid.Controls.Add(cpLegend);
            pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlGrid.Location = new System.Drawing.Point(5, 89);
            pnlGrid.Name = StringTable.Get(73140);
            pnlGrid.Size = new System.Drawing.Size(1042, 527);
            pnlGrid.TabIndex = 10;
            // 
            // grdOrders
            //
            grdOrders.AllowUserToAddRows = false;
            grdOrders.AllowUserToDeleteRows = false;
            grdOrders.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdOrders.ColumnHeadersDefaultCellStyle = headerCellStyle;
            grdOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(StringTable.Get(645), 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdOrders.DefaultCellStyle = defaultCellStyle;
            grdOrders.DisplayBlobRectangle = true;
            grdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            grdOrders.GridSettings = grs;
            grdOrders.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(2715336))));
            grdOrders.HideFieldsSetAsHidden = true;
            grdOrders.Language = null;
            grdOrders.Location = new System.Drawing.Point(0, 0);
            grdOrders.MenuImageList = null;
            grdOrders.Name = StringTable.Get(2715389);
            grdOrders.NoOrderFields = null;
            grdOrders.OrderingColumnDiffColor = true;
            grdOrders.ReadOnly = true;
            grdOrders.RowTemplate.Height = 17;
            grdOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdOrders.ShowChecks = false;
            grdOrders.ShowColProp = true;
            grdOrders.ShowExport = true;
            grdOrders.ShowZeros = true;
            grdOrders.Size = new System.Drawing.Size(1042, 471);
            grdOrders.StandardTab = true;
            grdOrders.TabIndex = 12;
            grdOrders.WrapTitle = false;
            grdOrders.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(grdOrders_CellPainting);
            // 
            // cpLegend
            // 
            cpLegend.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            cpLegend.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            cpLegend.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            cpLegend.Controls.Add(tlpLegend);
            cpLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            cpLegend.FullHeight = 56;
            cpLegend.FullWidth = 200;
            cpLegend.Int1 = 0;
            cpLegend.Int2 = 0;
            cpLegend.Int3 = 0;
            cpLegend.Int4 = 0;
            cpLegend.Location = new System.Drawing.Point(0, 471);
            cpLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            cpLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            cpLegend.Name = StringTable.Get(72648);
            cpLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            cpLegend.Size = new System.Drawing.Size(1042, 56);
            cpLegend.Str1 = null;
            cpLegend.Str2 = null;
            cpLegend.Str3 = null;
            cpLegend.Str4 = null;
            cpLegend.TabIndex = 7;
            cpLegend.Title = StringTable.Get(72667);
            cpLegend.TitleAntiAlias = false;
            cpLegend.TitleFont = new System.Drawing.Font(StringTable.Get(51388), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpLegend.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            cpLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            cpLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tlpLegend
            // 
            tlpLegend.ColumnCount = 7;
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 701F));
            tlpLegend.Controls.Add(lblLegendImported, 0, 0);
            tlpLegend.Controls.Add(pnlImportedColor, 2, 0);
            tlpLegend.Controls.Add(pnlLegendSeparator, 3, 0);
            tlpLegend.Controls.Add(pnlLegendColor2, 5, 0);
            tlpLegend.Controls.Add(lblLegend2, 4, 0);
            tlpLegend.Location = new System.Drawing.Point(8, 29);
            tlpLegend.Margin = new System.Windows.Forms.Padding(0);
            tlpLegend.Name = StringTable.Get(21569);
            tlpLegend.RowCount = 1;
            tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLegend.Size = new System.Drawing.Size(912, 21);
            tlpLegend.TabIndex = 20;
            // 
            // lblLegendImported
            // 
            lblLegendImported.AutoSize = true;
            lblLegendImported.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLegendImported.Int1 = 0;
            lblLegendImported.Location = new System.Drawing.Point(3, 0);
            lblLegendImported.Name = StringTable.Get(1789);
            lblLegendImported.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            lblLegendImported.pText1 = "";
            lblLegendImported.pText2 = "";
            lblLegendImported.pText3 = "";
            lblLegendImported.Size = new System.Drawing.Size(140, 21);
            lblLegendImported.TabIndex = 28;
            lblLegendImported.Text = StringTable.Get(2715416);
            lblLegendImported.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLegendImported.UseCompatibleTextRendering = true;
            // 
            // pnlImportedColor
            // 
            pnlImportedColor.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
            pnlImportedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlImportedColor.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlImportedColor.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlImportedColor.Location = new System.Drawing.Point(149, 3);
            pnlImportedColor.Name = StringTable.Get(52397);
            pnlImportedColor.Size = new System.Drawing.Size(16, 15);
            pnlImportedColor.TabIndex = 10;
            // 
            // pnlLegendSeparator
            // 
            pnlLegendSeparator.BackColor = System.Drawing.Color.DarkGray;
            pnlLegendSeparator.Dock = System.Windows.Forms.DockStyle.Right;
            pnlLegendSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlLegendSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlLegendSeparator.Location = new System.Drawing.Point(184, 3);
            pnlLegendSeparator.Name = StringTable.Get(52146);
            pnlLegendSeparator.Size = new System.Drawing.Size(1, 15);
            pnlLegendSeparator.TabIndex = 26;
            // 
            // pnlLegendColor2
            // 
            pnlLegendColor2.BackColor = System.Drawing.Color.MistyRose;
            pnlLegendColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLegendColor2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlLegendColor2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlLegendColor2.Location = new System.Drawing.Point(331, 3);
            pnlLegendColor2.Name = StringTable.Get(73045);
            pnlLegendColor2.Size = new System.Drawing.Size(14, 15);
            pnlLegendColor2.TabIndex = 27;
            pnlLegendColor2.Visible = false;
            // 
            // lblLegend2
            // 
            lblLegend2.AutoSize = true;
            lblLegend2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLegend2.Int1 = 0;
            lblLegend2.Location = new System.Drawing.Point(191, 0);
            lblLegend2.Name = StringTable.Get(13470);
            lblLegend2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            lblLegend2.pText1 = "";
            lblLegend2.pText2 = "";
            lblLegend2.pText3 = "";
            lblLegend2.Size = new System.Drawing.Size(134, 21);
            lblLegend2.TabIndex = 11;
            lblLegend2.Text = StringTable.Get(2693403);
            lblLegend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLegend2.UseCompatibleTextRendering = true;
            lblLegend2.Visible = false;
            // 
            // pnlSpacer
            // 
            pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlSpacer.Location = new System.Drawing.Point(5, 84);
            pnlSpacer.Name = StringTable.Get(824);
            pnlSpacer.Size = new System.Drawing.Size(1042, 5);
            pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            cpFilter.Controls.Add(dtpDateTo);
            cpFilter.Controls.Add(cmbExtra);
            cpFilter.Controls.Add(lblExtra);
            cpFilter.Controls.Add(btnShopSettings);
            cpFilter.Controls.Add(cmbShop);
            cpFilter.Controls.Add(lblShop);
            cpFilter.Controls.Add(cmbPriceGroup);
            cpFilter.Controls.Add(lblPriceGroup);
            cpFilter.Controls.Add(dtpDateFrom);
            cpFilter.Controls.Add(lblDate);
            cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            cpFilter.FullHeight = 79;
            cpFilter.FullWidth = 200;
            cpFilter.Int1 = 0;
            cpFilter.Int2 = 0;
            cpFilter.Int3 = 0;
            cpFilter.Int4 = 0;
            cpFilter.Location = new System.Drawing.Point(5, 5);
            cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            cpFilter.Name = StringTable.Get(53316);
            cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            cpFilter.Size = new System.Drawing.Size(1042, 79);
            cpFilter.Str1 = null;
            cpFilter.Str2 = null;
            cpFilter.Str3 = null;
            cpFilter.Str4 = null;
            cpFilter.TabIndex = 2;
            cpFilter.Title = StringTable.Get(53347);
            cpFilter.TitleAntiAlias = false;
            cpFilter.TitleFont = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // dtpDateTo
            // 
            dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpDateTo.Location = new System.Drawing.Point(377, 49);
            dtpDateTo.Name = StringTable.Get(118138);
            dtpDateTo.Size = new System.Drawing.Size(114, 25);
            dtpDateTo.TabIndex = 2;
            dtpDateTo.UseShortTimeFormat = false;
            dtpDateTo.Value = -1;
            // 
            // cmbExtra
            // 
            cmbExtra.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbExtra.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbExtra.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbExtra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbExtra.FormattingEnabled = true;
            cmbExtra.Location = new System.Drawing.Point(708, 50);
            cmbExtra.Name = StringTable.Get(2715459);
            cmbExtra.SearchValueResetInterval = 2000;
            cmbExtra.Size = new System.Drawing.Size(154, 22);
            cmbExtra.TabIndex = 4;
            cmbExtra.TranslateIt = false;
            cmbExtra.Visible = false;
            // 
            // lblExtra
            // 
            lblExtra.AutoSize = true;
            lblExtra.Int1 = 0;
            lblExtra.Location = new System.Drawing.Point(708, 28);
            lblExtra.Name = StringTable.Get(13655);
            lblExtra.pText1 = "";
            lblExtra.pText2 = "";
            lblExtra.pText3 = "";
            lblExtra.Size = new System.Drawing.Size(104, 18);
            lblExtra.TabIndex = 112;
            lblExtra.Text = StringTable.Get(2715498);
            lblExtra.UseCompatibleTextRendering = true;
            lblExtra.Visible = false;
            // 
            // btnShopSettings
            // 
            btnShopSettings.BackColor = System.Drawing.Color.Transparent;
            btnShopSettings.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            btnShopSettings.Checked = false;
            btnShopSettings.Down = false;
            btnShopSettings.FlatAppearance.BorderSize = 0;
            btnShopSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            btnShopSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            btnShopSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShopSettings.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            btnShopSettings.FormNameToStart = "";
            btnShopSettings.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(2313977))));
            btnShopSettings.Location = new System.Drawing.Point(167, 50);
            btnShopSettings.Name = StringTable.Get(191929);
            btnShopSettings.RightName = "";
            btnShopSettings.Size = new System.Drawing.Size(24, 23);
            btnShopSettings.TabIndex = 110;
            btnShopSettings.UseVisualStyleBackColor = false;
            btnShopSettings.Click += new System.EventHandler(btnShopSettings_Click);
            // 
            // cmbShop
            // 
            cmbShop.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbShop.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbShop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbShop.FormattingEnabled = true;
            cmbShop.Location = new System.Drawing.Point(7, 50);
            cmbShop.Name = StringTable.Get(2715531);
            cmbShop.SearchValueResetInterval = 2000;
            cmbShop.Size = new System.Drawing.Size(154, 22);
            cmbShop.TabIndex = 0;
            cmbShop.TranslateIt = false;
            // 
            // lblShop
            // 
            lblShop.AutoSize = true;
            lblShop.Int1 = 0;
            lblShop.Location = new System.Drawing.Point(7, 28);
            lblShop.Name = StringTable.Get(12707);
            lblShop.pText1 = "";
            lblShop.pText2 = "";
            lblShop.pText3 = "";
            lblShop.Size = new System.Drawing.Size(97, 18);
            lblShop.TabIndex = 30;
            lblShop.Text = StringTable.Get(2715558);
            lblShop.UseCompatibleTextRendering = true;
            // 
            // cmbPriceGroup
            // 
            cmbPriceGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbPriceGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbPriceGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbPriceGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPriceGroup.FormattingEnabled = true;
            cmbPriceGroup.Location = new System.Drawing.Point(531, 50);
            cmbPriceGroup.Name = StringTable.Get(2503184);
            cmbPriceGroup.SearchValueResetInterval = 2000;
            cmbPriceGroup.Size = new System.Drawing.Size(154, 22);
            cmbPriceGroup.TabIndex = 3;
            cmbPriceGroup.TranslateIt = false;
            // 
            // lblPriceGroup
            // 
            lblPriceGroup.AutoSize = true;
            lblPriceGroup.Int1 = 0;
            lblPriceGroup.Location = new System.Drawing.Point(531, 28);
            lblPriceGroup.Name = StringTable.Get(12479);
            lblPriceGroup.pText1 = "";
            lblPriceGroup.pText2 = "";
            lblPriceGroup.pText3 = "";
            lblPriceGroup.Size = new System.Drawing.Size(121, 18);
            lblPriceGroup.TabIndex = 28;
            lblPriceGroup.Text = StringTable.Get(2715591);
            lblPriceGroup.UseCompatibleTextRendering = true;
            // 
            // dtpDateFrom
            // 
            dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpDateFrom.Location = new System.Drawing.Point(242, 49);
            dtpDateFrom.Name = StringTable.Get(117915);
            dtpDateFrom.Size = new System.Drawing.Size(114, 25);
            dtpDateFrom.TabIndex = 1;
            dtpDateFrom.UseShortTimeFormat = false;
            dtpDateFrom.Value = -1;
            // 
            // lblDate
            // 
            lblDate.Int1 = 0;
            lblDate.Location = new System.Drawing.Point(242, 29);
            lblDate.Name = StringTable.Get(13403);
            lblDate.pText1 = "";
            lblDate.pText2 = "";
            lblDate.pText3 = "";
            lblDate.Size = new System.Drawing.Size(231, 17);
            lblDate.TabIndex = 22;
            lblDate.Text = StringTable.Get(2715630);
            lblDate.UseCompatibleTextRendering = true;
            // 
            // frmShopRenterImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 652);
            this.Controls.Add(pnlMain);
            this.Controls.Add(toolStrip);
            this.Name = StringTable.Get(2715677);
            this.Text = StringTable.Get(2715716);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            pnlMain.ResumeLayout(false);
            pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdOrders).EndInit();
            cpLegend.ResumeLayout(false);
            tlpLegend.ResumeLayout(false);
            tlpLegend.PerformLayout();
            cpFilter.ResumeLayout(false);
            cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Frees the component container when disposing, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The lists the import reads more than once: the customer price groups (its price-group
        /// combo), the VAT keys (matched by rate for each line) and the web-shop order states, which
        /// are read again once the import has added a new state.
        /// </summary>
        private static class CachedData
        {
            /// <summary>
            /// Until first use these fields hold default values, and each getter tests dataSet for
            /// null. PriceGroups and VatRates are therefore queried on first access and reused
            /// afterwards, while order states are set only by RefreshOrderStates.
            /// </summary>
            private static TDataSetStruct priceGroups, vatRates, orderStates;

            public static TDataSetStruct PriceGroups
            {
                get
                {
                    if (priceGroups.dataSet == null)
                        priceGroups = DBUtils.GetDataSet("SELECT ID, Code, Name FROM customer_price_groups ORDER BY Code");
                    return priceGroups;
                }
            }

            public static TDataSetStruct VatRates
            {
                get
                {
                    // VAT keys are sorted by rate. The import selects among them with a rate
                    // filter, so if two keys share a rate, the first in this order is used.
                    if (vatRates.dataSet == null)
                        vatRates = DBUtils.GetDataSet("SELECT id, caption, vatpros FROM vatkeys ORDER BY vatpros");
                    return vatRates;
                }
            }

            public static void RefreshOrderStates()
            {
                // Always queries again and overwrites the previous list; the import calls it after
                // inserting a new order state.
                orderStates = DBUtils.GetDataSet("SELECT ID, Name FROM shop_order_states ORDER BY Name");
            }
        }

        /// <summary>The mark drawn in the grid's first column for an order that is already imported: a green tick.</summary>
        private static class ImageCatalog
        {
            /// <summary>
            /// Drawn at 12 by 12 pixels by grdOrders_CellPainting for every flagged row.
            /// </summary>
            public static readonly int[,] CheckMark = TInternalImages.ar_apply16;
        }
    }
}
