/*
 * Data-access helpers for stock documents. They insert document items and their detail rows,
 * spread a requested quantity over available stock rows as link rows, and build supplier and
 * customer description text from property rows. They also copy document types and system codes,
 * and read lookup sets for printing and transforms. Every method is static and works through
 * DatabaseUtils.DBUtils, whose shared dbTransaction is attached to each write command, so writes
 * join whatever transaction is open at that moment. SQL text and column names all come from
 * StringTable, and -1 serves throughout as the "no id" marker on input and as the failure result.
 * CopyDocType drives LinkQuantityToStockItems, which uses GetAvailableItems and
 * LinkItemToStockItem, while the description builders feed UpdateSupplierDescriptions and
 * UpdateCustomerDescriptions.
 */
#pragma warning disable 1591

namespace A {
    using DatabaseUtils;
    using ima;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using Utils;

    /// <summary>
    /// Holds only static methods and no fields of its own; the state it relies on lives in DBUtils
    /// (the open transaction), GV.gv.UserData (current user id and language) and StockDocuments
    /// (cached saved templates).
    /// </summary>
    internal class StockDocumentItems {
        #region Methods

        /// <summary>
        /// Inserts one stock document item row and returns its new key from DBUtils.ReturnPK, or -1
        /// after logging when any step throws. Object-typed arguments may be null or DBNull; the
        /// ids among them are turned into ints by GetObjValInt, with -1 as the fallback, before
        /// they are bound.
        /// </summary>
        public static int InsertStockDocumentItem(
                int stockDocumentId,
                int stockTypeId,
                object createListPriceHistory,
                object updateListPrice,
                object stockId,
                object warrantyTypeId,
                object warrantyStockDocId,
                object unitId,
                object expireDate,
                bool isRowCreditDeleted) {
            try {
                DbCommand command;
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = StringTable.Get(4635074);
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4405156), createListPriceHistory));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4405203), updateListPrice));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4636104), stockDocumentId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4636141), stockTypeId));
                // Unlike the int ids above, stockId and unitId arrive as objects; GetObjValInt
                // turns null or unreadable values into -1 before they reach the BiggerThan0
                // parameter builder.
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4636168), ima.FinFunc.GetObjValInt(stockId, -1)));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4636213), ima.FinFunc.GetObjValInt(unitId, -1)));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(4636256), ima.FinFunc.GetObjValInt(warrantyTypeId, -1)));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(4636295), ima.FinFunc.GetObjValInt(warrantyStockDocId, -1)));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(4636334), ima.FinFunc.GetObjValInt(expireDate, -1)));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4636361), isRowCreditDeleted));
                // The command takes DBUtils.dbTransaction right before it runs, so the insert
                // commits or rolls back together with whatever transaction the caller has open.
                command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
                command.ExecuteNonQuery();
                // The key is read only after the insert has run, so this call must stay after
                // ExecuteNonQuery.
                int newId = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(1940534), StringTable.Get(2627827));
                return newId;
            }
            catch (System.Exception ex) {
                // Every exception, including a failed parameter conversion, ends here; the caller
                // sees only -1 and the message goes to the IMA log.
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4636410) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Inserts the detail row for an existing item, runs follow-up statements keyed by itemId,
        /// optionally recalculates the entrance price and returns the new detail key, or -1. A -1
        /// from the recalculation step comes after the insert and follow-ups have already executed,
        /// so undoing them is left to the transaction the caller controls.
        /// </summary>
        public static int InsertStockDocumentItemDetailed(
                int itemId,
                int stockId,
                int unitId,
                int docKind,
                int rowCreditState,
                int supplierBarCodeId,
                decimal quantity,
                object coefficients,
                object parentItemId,
                object listPrice,
                object entrancePrice,
                int productDocTypeId,
                int supplierProdId,
                int pricerId,
                int vatId,
                int priceTypeId,
                object discount,
                int discountTypeId,
                int parentItemTypeId,
                int latestItemId,
                bool recalcEntrancePrice) {
            try {
                // latestItemId is forced to -1 whenever rowCreditState is 0 or docKind is 2, so
                // the caller's value counts only in the other cases. For example, rowCreditState 1
                // with docKind 6 keeps it, while rowCreditState 0 with docKind 6 drops it.
                if (rowCreditState == 0 || docKind == 2) {
                    latestItemId = -1;
                }
                DbCommand command;
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = StringTable.Get(4636455);
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638473), latestItemId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638518), parentItemTypeId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4638547), rowCreditState));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4638574), docKind));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4638607), itemId));
                // The current user's id from GV.gv.UserData is bound here, so a logged-in user
                // must be set before this runs.
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638638), GV.gv.UserData.ID));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638667), stockId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638710), unitId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638755), supplierBarCodeId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638782), productDocTypeId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638807), supplierProdId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4638832), quantity));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3309599), listPrice));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3309636), entrancePrice));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3309562), coefficients));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3309535), parentItemId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638869), pricerId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638910), vatId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638949), discountTypeId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638988), priceTypeId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4639025), discount));
                command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
                command.ExecuteNonQuery();
                // This statement and the next one are built by appending itemId to StringTable
                // text rather than through parameters. Any exception they raise is turned into -1
                // by the catch below.
                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(4639066) + itemId, false);
                if ((docKind == 6)
                            || (docKind == 0)) {
                    // Runs only for docKind 6 or 0, the same kinds that allow the entrance price
                    // recalculation below.
                    DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(4639610) + itemId, false);
                }
                // All three conditions must hold: the global StockOptions switch, docKind 6 or 0,
                // and the caller's recalcEntrancePrice flag. If RecalcOneEntrancePrice reports
                // false, the method returns -1 without reaching ReturnPK.
                if (StockOptions.IsEntrancePriceRecalcEnabled
                            && ((docKind == 6)
                            || (docKind == 0))
                            && recalcEntrancePrice) {
                    bool recalculated = ima.StockListPrice.RecalcOneEntrancePrice(itemId, false, false);
                    if (!(recalculated)) {
                        return -1;
                    }
                }
                // The key returned comes from the detail table and column named by these
                // StringTable entries; it is not itemId.
                return DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(4640074), StringTable.Get(2723449));
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4640101) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Writes one link row that ties a source (item, supplier product or supplier barcode) to
        /// one stock document item for a given quantity. It returns true after the insert runs and
        /// false, after logging, on any exception. It never begins or ends a transaction itself; it
        /// only joins the shared one.
        /// </summary>
        public static bool LinkItemToStockItem(
                int sourceItemId,
                int supplierProdId,
                int stockDocumentItemId,
                decimal quantity,
                int supplierBarCodeId) {
            try {
                DbCommand command;
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = StringTable.Get(4640148);
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3843355), sourceItemId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4321475), supplierProdId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4321498), supplierBarCodeId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3843380), stockDocumentItemId));
                command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3843409), quantity));
                command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
                command.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4640578) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Spreads a requested quantity over the rows returned by GetAvailableItems, writing one
        /// link per row through LinkItemToStockItem until the quantity is covered. If any link
        /// already exists for the source, nothing is written and true is returned. With
        /// useTransaction set it opens and closes its own transaction; with it clear, the links
        /// join the transaction already open, which CopyDocType relies on. It returns false only
        /// when a link insert fails.
        /// </summary>
        public static bool LinkQuantityToStockItems(
                int sourceItemId,
                int supplierProdId,
                object quantityValue,
                int stockId,
                int documentId,
                bool filterFlag,
                bool useTransaction,
                int supplierBarCodeId) {
            // A null or unreadable quantityValue reads as 0.
            decimal quantity = ima.FinFunc.GetObjValDecimal(quantityValue, new decimal(0), false);
            string existingLinksQuery = "";
            string sourceQuery = "";
            // The source is chosen by precedence: sourceItemId if it is not -1, else
            // supplierProdId if it is not -1, else supplierBarCodeId whatever its value. Both
            // query texts come from the same choice, so the existence check and the source lookup
            // always refer to the same source.
            if (sourceItemId != -1) {
                existingLinksQuery = StringTable.Get(4640625) + sourceItemId;
                sourceQuery = string.Format(StringTable.Get(4640767), sourceItemId);
            }
            else {
                if (supplierProdId != -1) {
                    existingLinksQuery = StringTable.Get(4641089) + supplierProdId;
                    sourceQuery = string.Format(StringTable.Get(4641229), supplierProdId);
                }
                else {
                    existingLinksQuery = StringTable.Get(4641511) + supplierBarCodeId;
                    sourceQuery = string.Format(StringTable.Get(4641651), supplierBarCodeId);
                }
            }
            // Any existing row for the chosen source ends the method with true, so calling it
            // twice for the same source does not link the quantity twice.
            Utils.Definitions.TDataSetStruct existingLinks = DatabaseUtils.DBUtils.GetDataSet(existingLinksQuery);
            if (existingLinks.dataSet.Tables[0].Rows.Count != 0) {
                return true;
            }
            // sourceId stays -1 when the lookup fails or returns no rows, and that -1 is passed on
            // to GetAvailableItems as its filter value.
            int sourceId = -1;
            Utils.Definitions.TDataSetStruct source = DatabaseUtils.DBUtils.GetDataSet(sourceQuery);
            // Only a lookup with Result 0 and at least one row is read, and only the first row's
            // column is used.
            if (source.BasePackage.Result == 0) {
                if (source.dataSet.Tables[0].Rows.Count > 0) {
                    sourceId = ima.FinFunc.GetObjValInt(source.dataSet.Tables[0].Rows[0][StringTable.Get(95939)], -1);
                }
            }
            Utils.Definitions.TDataSetStruct availableItems = GetAvailableItems(stockId, documentId, filterFlag, sourceId);
            decimal linkedQuantity = new decimal(0);
            // The transaction begins only after all reads are done, so the existence check and the
            // source lookup run outside it.
            if (useTransaction) {
                DatabaseUtils.DBUtils.BeginTransaction();
            }
            // Greedy fill in the order the rows come back. A row that can cover the whole
            // remainder gets exactly the remainder and ends the method; a smaller row is linked in
            // full and its amount is added to linkedQuantity. Example: quantity 10 over rows
            // holding 4, 3 and 8 links 4, then 3, then 3 from the third row, and returns true.
            foreach (DataRow row in availableItems.dataSet.Tables[0].Rows) {
                // When the requested quantity is 0, the first row whose amount is at least 0
                // receives a link of 0 and the method ends.
                if (ima.FinFunc.GetObjValDecimal(row[StringTable.Get(14345)], new decimal(0), false) >= (quantity - linkedQuantity)) {
                    if (!(LinkItemToStockItem(sourceItemId, supplierProdId, Convert.ToInt32(row[StringTable.Get(2627827)]), quantity - linkedQuantity, supplierBarCodeId))) {
                        // A failed link rolls back the whole own transaction, which also removes
                        // links written for earlier rows in this call. Without useTransaction,
                        // those earlier links stay for the caller's transaction to decide.
                        if (useTransaction) {
                            DatabaseUtils.DBUtils.Rollback();
                        }
                        return false;
                    }
                    else {
                        if (useTransaction) {
                            DatabaseUtils.DBUtils.Commit();
                        }
                        return true;
                    }
                }
                else {
                    // The row's full amount is read again here and once more for the running
                    // total, each time with 0 as the fallback, so a null amount produces a zero
                    // link and leaves linkedQuantity unchanged.
                    if (!(LinkItemToStockItem(sourceItemId, supplierProdId, Convert.ToInt32(row[StringTable.Get(2627827)]), ima.FinFunc.GetObjValDecimal(row[StringTable.Get(14345)], new decimal(0), false), supplierBarCodeId))) {
                        if (useTransaction) {
                            DatabaseUtils.DBUtils.Rollback();
                        }
                        return false;
                    }
                    else {
                        linkedQuantity = (linkedQuantity + ima.FinFunc.GetObjValDecimal(row[StringTable.Get(14345)], new decimal(0), false));
                    }
                }
            }
            // Reached when the rows run out before the quantity is covered, including when
            // GetAvailableItems returned none. Example: rows of 4 and 3 for a quantity of 10 link
            // 7, commit, and still return true.
            if (useTransaction) {
                DatabaseUtils.DBUtils.Commit();
            }
            return true;
        }

        /// <summary>
        /// Loads rows for one stock document item and writes into each row one of three translated
        /// messages, chosen by which columns are filled. Rows are changed in place in the returned
        /// set, and a set whose Result is nonzero is returned untouched. Nothing is caught here, so
        /// conversion errors reach the caller.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetItemWarrantyMessages(int stockDocumentItemId) {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4641943), stockDocumentItemId));
            if (result.BasePackage.Result == 0) {
                foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                    // hasWarrantyData is true when at least one of the first three columns is
                    // non-null. hasNoDates is true only when all three columns of the second group
                    // are null. The two flags test separate column groups.
                    bool hasWarrantyData = (row[StringTable.Get(4647893)] != System.DBNull.Value)
                                || (row[StringTable.Get(4647908)] != System.DBNull.Value)
                                || (row[StringTable.Get(4647921)] != System.DBNull.Value);
                    bool hasNoDates = (row[StringTable.Get(4647934)] == System.DBNull.Value)
                                && (row[StringTable.Get(4647951)] == System.DBNull.Value)
                                && (row[StringTable.Get(4647966)] == System.DBNull.Value);
                    // The first message needs warranty data present and the second group all null,
                    // and rules out the case where the extra column is null and both int columns
                    // differ from 1. Because && stops early, those int columns are converted only
                    // when the extra column is null, and a DBNull in them would make
                    // Convert.ToInt32 throw.
                    if (hasWarrantyData && hasNoDates
                                && !((row[StringTable.Get(4647981)] == System.DBNull.Value)
                                && (Convert.ToInt32(row[StringTable.Get(4648014)]) != 1)
                                && (Convert.ToInt32(row[StringTable.Get(4648039)]) != 1))) {
                        row[StringTable.Get(4648064)] = Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(4648093));
                    }
                    else if (hasWarrantyData && !hasNoDates
                                && (row[StringTable.Get(4648110)] == System.DBNull.Value)
                                && (Convert.ToInt32(row[StringTable.Get(4648145)]) == 0)
                                && (Convert.ToInt32(row[StringTable.Get(4648172)]) == 0)) {
                        // The second message needs warranty data present, at least one column of
                        // the second group filled, the extra column null and both int columns
                        // equal to 0.
                        row[StringTable.Get(4648064)] = Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(4648199));
                    }
                    else {
                        // Every other row gets the third message, including rows with no warranty
                        // data at all.
                        row[StringTable.Get(4648064)] = Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(4648216));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the status query for a document and a stock, passing filterFlag as 0 or 1, then
        /// writes barcode text into each row from its numeric id column. The loop reads dataSet
        /// directly, so it expects the query to have produced a table.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetDocumentItemsWithStatus(int documentId, int stockId, bool filterFlag) {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4648245), documentId, stockId, Convert.ToInt32(filterFlag)));
            foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                row[StringTable.Get(2607750)] = ima.BarcodeUtils.GetBarcodeText(StringTable.Get(2607797), Convert.ToInt32(row[StringTable.Get(2607802)]));
            }
            return result;
        }

        /// <summary>
        /// Builds one line of text from a supplier's property rows in the user's language and
        /// returns the prefix, a separator and the trimmed text. Each row adds a separator, an
        /// optional label and a value whose form depends on the row's type code. A row that throws
        /// is logged and skipped, but whatever it appended before the exception stays. A failed
        /// query is logged and yields only the prefix plus the separator.
        /// </summary>
        public static string GetSupplierPropertiesDescription(object supplierId, string prefix) {
            string description = "";
            Utils.Definitions.TDataSetStruct properties = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4650443), ima.FinFunc.GetObjValInt(supplierId, -1), GV.gv.UserData.LanguageID));
            if (properties.BasePackage.Result == 0) {
                string label = "";
                foreach (DataRow row in properties.dataSet.Tables[0].Rows) {
                    try {
                        label = "";
                        // The label (a third column followed by the StringTable 5003 text) is used
                        // only when the row has a non-empty value and a second column equals the
                        // StringTable 10099 text; otherwise the value is appended without it.
                        if ((row[StringTable.Get(4491540)].ToString() != "")
                                    && (row[StringTable.Get(4372490)].ToString() == StringTable.Get(10099))) {
                            label = row[StringTable.Get(4653153)].ToString() + StringTable.Get(5003);
                        }
                        // Type codes 0 and 1 append the value as text, and 2 appends a MakeDouble
                        // number from another column. 3 appends a date, 4 appends a number or text
                        // plus an optional extra, and 5 handles a flag. Any other code appends
                        // nothing from the switch.
                        switch (Convert.ToInt32(row[StringTable.Get(4353593)])) {
                            case 0:
                            case 1:
                                description = description + StringTable.Get(96732) + label + row[StringTable.Get(4491540)].ToString();
                                break;
                            case 2:
                                description = description + StringTable.Get(96732) + label + ima.Functions.MakeDouble(row[StringTable.Get(4653182)]);
                                break;
                            case 3:
                                // Code 3 holds a date as an int that IntToDate turns into a short
                                // date; a value that reads as -1, including null, adds nothing.
                                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1) != -1) {
                                    description = description + StringTable.Get(96732) + label
                                                + Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1)).ToShortDateString();
                                }
                                break;
                            case 4:
                                // Code 4 compares one column with the StringTable 4653205 text to
                                // choose between a MakeDouble number from one column and the raw
                                // text of another. A non-null extra column is then appended
                                // between two StringTable texts.
                                if (row[StringTable.Get(1285227)].ToString() == StringTable.Get(4653205)) {
                                    description = description + StringTable.Get(96732) + label + ima.Functions.MakeDouble(row[StringTable.Get(4653224)]);
                                }
                                else {
                                    description = description + StringTable.Get(96732) + label + row[StringTable.Get(3609739)].ToString();
                                }
                                if (row[StringTable.Get(4653249)] != System.DBNull.Value) {
                                    description = description + StringTable.Get(2311103) + row[StringTable.Get(4653249)].ToString() + StringTable.Get(49044);
                                }
                                break;
                            // For code 5, a value of 1 appends the label with its 5003 suffix
                            // replaced by the separator, so the label stands alone. Any other
                            // readable value appends only the separator, and -1 appends nothing.
                            case 5:
                                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1) != -1) {
                                    string flagText = "";
                                    if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1) == 1) {
                                        flagText = label.Replace(StringTable.Get(5003), StringTable.Get(96732));
                                    }
                                    description = description + StringTable.Get(96732) + flagText;
                                }
                                break;
                        }
                        // After the switch, any row with a non-null value in this column gets that
                        // value appended between the same pair of StringTable texts used in case
                        // 4, whatever its type code.
                        if (row[StringTable.Get(1283112)] != System.DBNull.Value) {
                            description = description + StringTable.Get(2311103) + row[StringTable.Get(1283112)].ToString() + StringTable.Get(49044);
                        }
                    }
                    catch (System.Exception ex) {
                        ima.FileUtils.WriteInLogIMA(StringTable.Get(4653278) + ex.Message);
                    }
                }
            }
            else {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4653339) + properties.BasePackage.LogMessage);
            }
            // Each entry already starts with the separator. Trim strips only white space at the
            // two ends of the joined text before the prefix and one more separator are put in
            // front.
            return prefix + StringTable.Get(96732) + description.Trim();
        }

        /// <summary>
        /// Uses the same row formatting as GetSupplierPropertiesDescription, but the text is headed
        /// by the supplier's name and the property query takes only the supplier id, not the
        /// language. The name lookup sits outside any try block: a missing supplier row makes
        /// Rows[0] throw, which UpdateSupplierDescriptions catches.
        /// </summary>
        public static string BuildSupplierDescription(object supplierId) {
            string description = "";
            // supplierId is appended to this query as its ToString text, while the property query
            // below uses its int value with -1 as the fallback.
            string supplierName = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(4653386) + supplierId).dataSet.Tables[0].Rows[0][StringTable.Get(1246478)].ToString();
            Utils.Definitions.TDataSetStruct properties = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4653469), ima.FinFunc.GetObjValInt(supplierId, -1)));
            if (properties.BasePackage.Result == 0) {
                string label = "";
                foreach (DataRow row in properties.dataSet.Tables[0].Rows) {
                    try {
                        label = "";
                        if ((row[StringTable.Get(4491540)].ToString() != "")
                                    && (row[StringTable.Get(4372490)].ToString() == StringTable.Get(10099))) {
                            label = row[StringTable.Get(4653153)].ToString() + StringTable.Get(5003);
                        }
                        switch (Convert.ToInt32(row[StringTable.Get(4353593)])) {
                            case 0:
                            case 1:
                                description = description + StringTable.Get(96732) + label + row[StringTable.Get(4491540)].ToString();
                                break;
                            case 2:
                                description = description + StringTable.Get(96732) + label + ima.Functions.MakeDouble(row[StringTable.Get(4653182)]);
                                break;
                            case 3:
                                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1) != -1) {
                                    description = description + StringTable.Get(96732) + label
                                                + Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1)).ToShortDateString();
                                }
                                break;
                            case 4:
                                if (row[StringTable.Get(1285227)].ToString() == StringTable.Get(4653205)) {
                                    description = description + StringTable.Get(96732) + label + ima.Functions.MakeDouble(row[StringTable.Get(4653224)]);
                                }
                                else {
                                    description = description + StringTable.Get(96732) + label + row[StringTable.Get(3609739)].ToString();
                                }
                                if (row[StringTable.Get(4653249)] != System.DBNull.Value) {
                                    description = description + StringTable.Get(2311103) + row[StringTable.Get(4653249)].ToString() + StringTable.Get(49044);
                                }
                                break;
                            case 5:
                                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1) != -1) {
                                    string flagText = "";
                                    if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4491540)], -1) == 1) {
                                        flagText = label.Replace(StringTable.Get(5003), StringTable.Get(96732));
                                    }
                                    description = description + StringTable.Get(96732) + flagText;
                                }
                                break;
                        }
                        if (row[StringTable.Get(1283112)] != System.DBNull.Value) {
                            description = description + StringTable.Get(2311103) + row[StringTable.Get(1283112)].ToString() + StringTable.Get(49044);
                        }
                    }
                    catch (System.Exception ex) {
                        ima.FileUtils.WriteInLogIMA(StringTable.Get(4656293) + ex.Message);
                    }
                }
            }
            else {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4656360) + properties.BasePackage.LogMessage);
            }
            return supplierName + StringTable.Get(96732) + description.Trim();
        }

        /// <summary>
        /// Customer counterpart of BuildSupplierDescription, with the same six type codes and
        /// trailing extra, but reading the value, flag and type code from the customer property
        /// columns. The name lookup likewise throws when no customer row exists.
        /// </summary>
        public static string BuildCustomerDescription(object customerId) {
            string description = "";
            string customerName = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(4656413) + customerId).dataSet.Tables[0].Rows[0][StringTable.Get(1250610)].ToString();
            Utils.Definitions.TDataSetStruct properties = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4656510), ima.FinFunc.GetObjValInt(customerId, -1)));
            if (properties.BasePackage.Result == 0) {
                string label = "";
                foreach (DataRow row in properties.dataSet.Tables[0].Rows) {
                    try {
                        label = "";
                        if ((row[StringTable.Get(3609566)].ToString() != "")
                                    && (row[StringTable.Get(4659378)].ToString() == StringTable.Get(10099))) {
                            label = row[StringTable.Get(4653153)].ToString() + StringTable.Get(5003);
                        }
                        switch (Convert.ToInt32(row[StringTable.Get(4659419)])) {
                            case 0:
                            case 1:
                                description = description + StringTable.Get(96732) + label + row[StringTable.Get(3609566)].ToString();
                                break;
                            case 2:
                                description = description + StringTable.Get(96732) + label + ima.Functions.MakeDouble(row[StringTable.Get(4659446)]);
                                break;
                            case 3:
                                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(3609566)], -1) != -1) {
                                    description = description + StringTable.Get(96732) + label
                                                + Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(row[StringTable.Get(3609566)], -1)).ToShortDateString();
                                }
                                break;
                            case 4:
                                if (row[StringTable.Get(1285227)].ToString() == StringTable.Get(4653205)) {
                                    description = description + StringTable.Get(96732) + label + ima.Functions.MakeDouble(row[StringTable.Get(4653224)]);
                                }
                                else {
                                    description = description + StringTable.Get(96732) + label + row[StringTable.Get(3609739)].ToString();
                                }
                                if (row[StringTable.Get(4653249)] != System.DBNull.Value) {
                                    description = description + StringTable.Get(2311103) + row[StringTable.Get(4653249)].ToString() + StringTable.Get(49044);
                                }
                                break;
                            case 5:
                                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(3609566)], -1) != -1) {
                                    string flagText = "";
                                    if (ima.FinFunc.GetObjValInt(row[StringTable.Get(3609566)], -1) == 1) {
                                        flagText = label.Replace(StringTable.Get(5003), StringTable.Get(96732));
                                    }
                                    description = description + StringTable.Get(96732) + flagText;
                                }
                                break;
                        }
                        if (row[StringTable.Get(1283112)] != System.DBNull.Value) {
                            description = description + StringTable.Get(2311103) + row[StringTable.Get(1283112)].ToString() + StringTable.Get(49044);
                        }
                    }
                    catch (System.Exception ex) {
                        ima.FileUtils.WriteInLogIMA(StringTable.Get(4659469) + ex.Message);
                    }
                }
            }
            else {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4659540) + properties.BasePackage.LogMessage);
            }
            return customerName + StringTable.Get(96732) + description.Trim();
        }

        /// <summary>
        /// Rewrites the stored description of every row in the given set using
        /// BuildSupplierDescription, then refreshes the document comments for that supplier, all
        /// while a progress bar is shown. The first exception stops the loop, is logged and gives
        /// false; rows already updated stay written unless the caller's transaction is rolled back.
        /// The dialog is closed and disposed in every case.
        /// </summary>
        public static bool UpdateSupplierDescriptions(System.Data.DataSet rows) {
            ima.dlgLoadDataMsg progressDialog = new ima.dlgLoadDataMsg();
            try {
                progressDialog.prb.Visible = true;
                progressDialog.Show();
                progressDialog.Refresh();
                // Maximum equals the row count and Value grows by one per finished row, so Value
                // never passes Maximum.
                progressDialog.prb.Maximum = rows.Tables[0].Rows.Count;
                foreach (System.Data.DataRow row in rows.Tables[0].Rows) {
                    DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                    // The target id is appended to the update text. The same id is passed to
                    // BuildSupplierDescription and, as an int with -1 as the fallback, to
                    // UpdateDocumentComments.
                    command.CommandText = StringTable.Get(4351322) + row[StringTable.Get(1249825)].ToString();
                    command.Parameters.Clear();
                    command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1249840), BuildSupplierDescription(row[StringTable.Get(1249825)])));
                    command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
                    command.ExecuteNonQuery();
                    // Called once per supplier, after that supplier's update has run;
                    // UpdateCustomerDescriptions has no matching step.
                    StockDocuments.UpdateDocumentComments(ima.FinFunc.GetObjValInt(row[StringTable.Get(1249825)], -1));
                    progressDialog.prb.Value = (progressDialog.prb.Value + (1));
                    progressDialog.prb.Update();
                    // DoEvents lets the window repaint and handle input between rows of this
                    // UI-thread loop, which also means other UI events can run in the middle of
                    // the update.
                    Application.DoEvents();
                }
                return true;
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4659597) + ex.Message);
                return false;
            }
            finally {
                progressDialog.Close();
                progressDialog.Dispose();
            }
        }

        /// <summary>
        /// Customer counterpart of UpdateSupplierDescriptions, with the same progress, logging and
        /// false-on-first-failure behaviour, but no document comment refresh after each row.
        /// </summary>
        public static bool UpdateCustomerDescriptions(System.Data.DataSet rows) {
            ima.dlgLoadDataMsg progressDialog = new ima.dlgLoadDataMsg();
            try {
                progressDialog.prb.Visible = true;
                progressDialog.Show();
                progressDialog.Refresh();
                progressDialog.prb.Maximum = rows.Tables[0].Rows.Count;
                foreach (System.Data.DataRow row in rows.Tables[0].Rows) {
                    DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.CommandText = StringTable.Get(4659650) + row[StringTable.Get(2124559)].ToString();
                    command.Parameters.Clear();
                    command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4659786), BuildCustomerDescription(row[StringTable.Get(2124559)])));
                    command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
                    command.ExecuteNonQuery();
                    progressDialog.prb.Value = (progressDialog.prb.Value + (1));
                    progressDialog.prb.Update();
                    Application.DoEvents();
                }
                return true;
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4659815) + ex.Message);
                return false;
            }
            finally {
                progressDialog.Close();
                progressDialog.Dispose();
            }
        }

        /// <summary>
        /// Formats the available-items query with documentId, stockId, filterFlag as 0 or 1, and
        /// sourceId, in that placeholder order. It returns the set exactly as DBUtils produced it,
        /// without checking its Result.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetAvailableItems(
                int stockId,
                int documentId,
                bool filterFlag,
                int sourceId) {
            string query = string.Format(StringTable.Get(4659878), documentId, stockId, Convert.ToInt32(filterFlag), sourceId);
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(query);
            return result;
        }

        /// <summary>
        /// Returns one line built from a translated caption, a number formatted by MakeDouble and a
        /// text column, all taken from the first result row. The document filter goes into the
        /// query only when documentId is not -1. An empty string comes back when the query fails or
        /// finds nothing.
        /// </summary>
        public static string GetPriceRenewalText(int stockId, int documentId) {
            string documentFilter = "";
            if (documentId != -1) {
                documentFilter = string.Format(StringTable.Get(4661828), documentId);
            }
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4661879), stockId, documentFilter, GV.gv.UserData.LanguageID));
            string text = "";
            if (result.BasePackage.Result == 0) {
                if (result.dataSet.Tables[0].Rows.Count > 0) {
                    // The same StringTable entry serves both as the caption key for translation
                    // and as the name of the numeric column.
                    text = Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(2789931))
                                + StringTable.Get(5003)
                                + ima.Functions.MakeDouble(result.dataSet.Tables[0].Rows[0][StringTable.Get(2789931)])
                                + StringTable.Get(96732)
                                + result.dataSet.Tables[0].Rows[0][StringTable.Get(2476402)].ToString();
                }
            }
            return text;
        }

        /// <summary>
        /// Reads one decimal from the first row. A null value reads as 0, and any exception,
        /// including an empty result, also gives 0, so a stored 0 and a missing row look the same.
        /// </summary>
        public static decimal GetExpirationDays(int stockId, int productId) {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4662827), productId, stockId));
            try {
                return ima.FinFunc.GetObjValDecimal(result.dataSet.Tables[0].Rows[0][StringTable.Get(2373820)], new decimal(0), false);
            }
            catch {
                return new decimal(0);
            }
        }

        /// <summary>
        /// Looks up one row by two string keys and returns a value from it, with negative codes for
        /// the ways the lookup can fail. It returns -1 when the query reports an error or anything
        /// throws, -2 when the row's doc type differs from docTypeId, and -3 when another column is
        /// not 0. No row at all gives 0, the same as a stored value of 0.
        /// </summary>
        public static int GetMinimumOrderDays(string firstKey, string secondKey, int docTypeId) {
            try {
                // Both keys are placed into the query text by string.Format, not bound as
                // parameters.
                Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4663131), firstKey, secondKey));
                if (result.BasePackage.Result != 0) {
                    ima.FileUtils.WriteInLogIMA(StringTable.Get(4663969) + result.BasePackage.LogMessage);
                    return -1;
                }
                if (result.dataSet.Tables[0].Rows.Count == 0) {
                    return 0;
                }
                DataRow row = result.dataSet.Tables[0].Rows[0];
                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4664024)], -1) != docTypeId) {
                    return -2;
                }
                if (ima.FinFunc.GetObjValInt(row[StringTable.Get(4664053)], -1) != 0) {
                    return -3;
                }
                // A null value in this column comes back as -1, the same value as the error
                // result.
                return ima.FinFunc.GetObjValInt(row[StringTable.Get(2607802)], -1);
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4664062) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Returns true when either of two count queries for the doc type yields more than 0.
        /// Errors, including an empty result table, are logged and also give true, so on failure
        /// the doc type counts as in use.
        /// </summary>
        public static bool IsDocTypeInUse(int docTypeId) {
            try {
                if (Convert.ToInt32(DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4664131), docTypeId)).dataSet.Tables[0].Rows[0][StringTable.Get(14345)]) > 0) {
                    return true;
                }
                if (Convert.ToInt32(DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4664449), docTypeId)).dataSet.Tables[0].Rows[0][StringTable.Get(14345)]) > 0) {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4664783) + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Checks whether a record appears in saved documents, using the saved templates cached in
        /// StockDocuments. With no matching template, one count query decides. Otherwise each
        /// template whose FindTemplateDocument result is -1 gets its own count query, and the first
        /// count above 0 returns true. Errors are logged and give true.
        /// </summary>
        public static bool IsUsedInSavedDocuments(int recordId) {
            try {
                // DataTable.Select applies a filter expression built from the current catalog id,
                // so only templates of GV.gv.DataCatalogID_Current are considered.
                System.Data.DataRow[] templates = StockDocuments.SavedDocumentTemplates.dataSet.Tables[0].Select(string.Format(StringTable.Get(4664834), GV.gv.DataCatalogID_Current));
                if (templates.Length == 0) {
                    Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(4664891) + recordId);
                    if (Convert.ToInt32(result.dataSet.Tables[0].Rows[0][StringTable.Get(14345)]) > 0) {
                        return true;
                    }
                }
                else {
                    foreach (DataRow template in templates) {
                        // Templates for which FindTemplateDocument returns a document id other
                        // than -1 are skipped without a count query.
                        int documentId = StockDocuments.FindTemplateDocument(recordId, ima.FinFunc.GetObjValInt(template[StringTable.Get(1215693)], -1), "", false);
                        if (documentId == -1) {
                            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4665010), template[StringTable.Get(1212384)].ToString(), recordId));
                            if (Convert.ToInt32(result.dataSet.Tables[0].Rows[0][StringTable.Get(14345)]) > 0) {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4665144) + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Returns true when the count for the record is above 0, and also, after logging, when
        /// anything throws.
        /// </summary>
        public static bool IsSystemCodeInUse(int recordId) {
            try {
                if (Convert.ToInt32(DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(4665211) + recordId).dataSet.Tables[0].Rows[0][StringTable.Get(14345)]) > 0) {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4665345) + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Joins all barcode values found for a product, putting the StringTable 63202 separator
        /// between them but not before the first; three rows give a, separator, b, separator, c. A
        /// productId of -1 returns an empty string without querying, as do a failed query and an
        /// empty result.
        /// </summary>
        public static string GetBarcodesText(int productId) {
            string barcodes = "";
            if (productId == -1) {
                return barcodes;
            }
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(4665422) + productId);
            if (result.BasePackage.Result == 0) {
                foreach (System.Data.DataRow row in result.dataSet.Tables[0].Rows) {
                    if (barcodes == "") {
                        barcodes = barcodes + row[StringTable.Get(2650948)].ToString();
                    }
                    else {
                        barcodes = barcodes + StringTable.Get(63202) + row[StringTable.Get(2650948)].ToString();
                    }
                }
            }
            return barcodes;
        }

        /// <summary>
        /// Copies a document type row with its dependent data and returns the new id, or -1 when
        /// the rights check fails. The rights check and its message come before any transaction.
        /// Everything after BeginTransaction runs in one transaction, which is committed at the end
        /// or, on any exception, rolled back before the exception is rethrown.
        /// </summary>
        public static int CopyDocType(int docTypeId, bool checkUserRights) {
            if (checkUserRights) {
                // The user may copy only if the rights query for the current user and this doc
                // type returns at least one row.
                Utils.Definitions.TDataSetStruct rights = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4665640), GV.gv.UserData.ID, docTypeId));
                if (rights.dataSet.Tables[0].Rows.Count == 0) {
                    Utils.gf.pMessage(StringTable.Get(4666176));
                    return -1;
                }
            }
            DbCommand command = null;
            DatabaseUtils.DBUtils.BeginTransaction();
            try {
            command = DatabaseUtils.DBUtils.CommandInsert();
            // The command is bound to the transaction just begun, and the same command is reused
            // for the second statement once its parameters are cleared.
            command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
            string sourceQuery = StringTable.Get(4666376) + docTypeId.ToString();
            Utils.Definitions.TDataSetStruct source = DatabaseUtils.DBUtils.GetDataSet(sourceQuery);
            // A query error becomes an ApplicationException so that the catch below rolls back; a
            // missing source row throws from Rows[0] with the same effect.
            if (source.BasePackage.Result != 0) {
                throw (new System.ApplicationException(source.BasePackage.LogMessage));
            }
            DataRow sourceRow = source.dataSet.Tables[0].Rows[0];
            // Read from the source row before the copy. When its value equals the StringTable
            // 1859823 text, the quantity-linking step at the end is skipped.
            bool skipItemLinks = (sourceRow[StringTable.Get(1859806)].ToString() == StringTable.Get(1859823));
            command.CommandText = StringTable.Get(4666479);
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2665807), sourceRow[StringTable.Get(3424247)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2665945), sourceRow[StringTable.Get(3327390)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2665657), sourceRow[StringTable.Get(3836098)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2665702), sourceRow[StringTable.Get(3836141)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2665562), sourceRow[StringTable.Get(3836180)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2665978), sourceRow[StringTable.Get(1862047)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2665894), sourceRow[StringTable.Get(3523711)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2665766), sourceRow[StringTable.Get(3327209)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4243550), sourceRow[StringTable.Get(3327277)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4243595), sourceRow[StringTable.Get(3836203)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(2665836), sourceRow[StringTable.Get(2387461)]));
            // Two date-time fields and one id are bound to DBNull rather than to source values,
            // and the user field below gets the current user's id.
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDateTime(StringTable.Get(4672953), System.DBNull.Value));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4672984), sourceRow[StringTable.Get(4673019)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3512788), sourceRow[StringTable.Get(3836317)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4673052), sourceRow[StringTable.Get(4673089)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4243515), sourceRow[StringTable.Get(3836228)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4243484), sourceRow[StringTable.Get(3836261)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2665865), GV.gv.UserData.ID));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2666038), sourceRow[StringTable.Get(1859806)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2666005), sourceRow[StringTable.Get(3498679)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4240350), sourceRow[StringTable.Get(3836389)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4243622), sourceRow[StringTable.Get(3836356)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDateTime(StringTable.Get(4673124), System.DBNull.Value));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4265612), System.DBNull.Value));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(3050433), sourceRow[StringTable.Get(1860046)]));
            command.ExecuteNonQuery();
            // The new id must be read right after the insert and before the command is reused,
            // because the next statement is built from it.
            int newId = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(1862004), StringTable.Get(2666100));
            command.Parameters.Clear();
            // The second statement is built by concatenating the new id and the source id into
            // StringTable text, and it runs inside the same transaction.
            command.CommandText = StringTable.Get(4673151) + newId.ToString() + StringTable.Get(4675889) + docTypeId.ToString();
            command.ExecuteNonQuery();
            // Each item returned for the new document goes through LinkQuantityToStockItems with
            // useTransaction false, so the links join this transaction and vanish with it on
            // rollback. The supplier product and barcode ids are passed as -1, so the item id read
            // from the row acts as the source.
            if (!skipItemLinks) {
                Utils.Definitions.TDataSetStruct items = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(4678457) + newId);
                foreach (System.Data.DataRow item in items.dataSet.Tables[0].Rows) {
                    LinkQuantityToStockItems(
                            ima.FinFunc.GetObjValInt(item[StringTable.Get(2669572)], -1),
                            -1,
                            item[StringTable.Get(2669585)],
                            ima.FinFunc.GetObjValInt(item[StringTable.Get(2669614)], -1),
                            ima.FinFunc.GetObjValInt(item[StringTable.Get(2657118)], -1),
                            Utils.gf.GetBoolVal(item[StringTable.Get(2669635)]),
                            false,
                            -1);
                }
            }
            DatabaseUtils.DBUtils.Commit();
            return newId;
            }
            catch {
                DatabaseUtils.DBUtils.Rollback();
                // A bare throw keeps the original exception and its stack trace after the
                // rollback, so callers still see why the copy failed.
                throw;
            }
        }

        /// <summary>
        /// Copies a system code row the way CopyDocType copies a doc type, without a rights check
        /// or a linking step. It inserts from the source row's values with the current user bound,
        /// reads the new key, runs a second statement built from both ids and commits. Any
        /// exception rolls back and is rethrown.
        /// </summary>
        public static int CopySystemCode(int systemCodeId) {
            DbCommand command = null;
            DatabaseUtils.DBUtils.BeginTransaction();
            try {
            command = DatabaseUtils.DBUtils.CommandInsert();
            command.Transaction = ((DbTransaction)(DatabaseUtils.DBUtils.dbTransaction));
            string sourceQuery = StringTable.Get(4679093) + systemCodeId.ToString();
            Utils.Definitions.TDataSetStruct source = DatabaseUtils.DBUtils.GetDataSet(sourceQuery);
            if (source.BasePackage.Result != 0) {
                throw (new System.ApplicationException(source.BasePackage.LogMessage));
            }
            DataRow sourceRow = source.dataSet.Tables[0].Rows[0];
            command.CommandText = StringTable.Get(4679184);
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2644960), sourceRow[StringTable.Get(2640039)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2644989), sourceRow[StringTable.Get(2639713)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2645063), sourceRow[StringTable.Get(2640215)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2645022), sourceRow[StringTable.Get(2639832)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2644877), sourceRow[StringTable.Get(2640258)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2644844), sourceRow[StringTable.Get(2650886)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2645230), sourceRow[StringTable.Get(2640118)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2645203), sourceRow[StringTable.Get(2640093)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2645323), sourceRow[StringTable.Get(2640166)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2645255), sourceRow[StringTable.Get(2640000)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4685548), sourceRow[StringTable.Get(4685593)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2645296), sourceRow[StringTable.Get(2640141)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(2636827), sourceRow[StringTable.Get(2640066)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2645139), sourceRow[StringTable.Get(2640335)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2645108), sourceRow[StringTable.Get(2639971)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2645174), GV.gv.UserData.ID));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2644914), sourceRow[StringTable.Get(2640368)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2644809), sourceRow[StringTable.Get(2640447)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2644653), sourceRow[StringTable.Get(2640595)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2644772), sourceRow[StringTable.Get(2640480)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2702704), sourceRow[StringTable.Get(2639744)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2702755), sourceRow[StringTable.Get(2639871)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(2644731), sourceRow[StringTable.Get(2640515)]));
            command.Parameters.Add((Object)DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2644688), sourceRow[StringTable.Get(2640554)]));
            command.ExecuteNonQuery();
            int newId = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(1356028), StringTable.Get(2636856));
            command.Parameters.Clear();
            command.CommandText = StringTable.Get(4685636) + newId.ToString() + StringTable.Get(4687928) + systemCodeId.ToString();
            command.ExecuteNonQuery();
            DatabaseUtils.DBUtils.Commit();
            return newId;
            }
            catch {
                DatabaseUtils.DBUtils.Rollback();
                throw;
            }
        }

        private static string BuildSaveSettingsQuery(int saveSettingId, int docTypeId) {
            return StringTable.Get(4690050) + docTypeId.ToString() + StringTable.Get(4691994) + saveSettingId.ToString();
        }

        /// <summary>
        /// Loads print-setting rows in the user's language, fills in barcode text on each row and
        /// puts a blank first row, with id -1 and empty strings, in front. The query depends on
        /// letterType and documentId: dlt_in uses one query, and other types use a linked-ids query
        /// when documentId is set and a third query when it is -1. Errors in the row pass are
        /// swallowed, so the set may come back without the blank row.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetPrintSettings(ima.SysEnums.seDeliveryLetterType letterType, int documentId, int docTypeId, int supplierPropId, int supplierBarCodeId) {
            Utils.Definitions.TDataSetStruct result = new Utils.Definitions.TDataSetStruct();
            result.BasePackage.Result = -1;
            if (letterType == ima.SysEnums.seDeliveryLetterType.dlt_in) {
                result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4693918), GV.gv.UserData.LanguageID, docTypeId, supplierPropId, supplierBarCodeId));
            }
            else {
                if (documentId != -1) {
                    // GetLinkedIds yields a comma list or an empty string, and only a non-empty
                    // list is wrapped by the StringTable 4698778 format, so an empty list adds
                    // nothing to the query.
                    string linkedIds = GetLinkedIds(docTypeId, supplierPropId, supplierBarCodeId);
                    if (linkedIds != "") {
                        linkedIds = string.Format(StringTable.Get(4698778), linkedIds);
                    }
                    result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4698819), GV.gv.UserData.LanguageID, documentId, linkedIds, docTypeId, supplierPropId, supplierBarCodeId));
                }
                else {
                    result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4704135), GV.gv.UserData.LanguageID, documentId, docTypeId, supplierPropId, supplierBarCodeId));
                }
            }
            try {
                foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                    row[StringTable.Get(3472180)] = ima.BarcodeUtils.GetBarcodeText(StringTable.Get(1244680), Convert.ToInt32(row[StringTable.Get(1249825)]));
                }
                // The blank row goes in at index 0 after the barcode pass, so the loop above never
                // sees it; its id of -1 follows the file's no-id marker.
                DataRow emptyRow = result.dataSet.Tables[0].NewRow();
                emptyRow[StringTable.Get(1249825)] = -1;
                emptyRow[StringTable.Get(3472180)] = "";
                emptyRow[StringTable.Get(1283112)] = "";
                result.dataSet.Tables[0].Rows.InsertAt(emptyRow, 0);
            }
            catch {
            }
            return result;
        }

        /// <summary>
        /// Returns the values of one column from a query chosen by the last id that is not -1,
        /// checked in the order docTypeId, supplierPropId, supplierBarCodeId, so supplierBarCodeId
        /// wins when several are set. The values are joined with commas, for example "3,7,9", and
        /// any exception gives an empty string.
        /// </summary>
        public static string GetLinkedIds(int docTypeId, int supplierPropId, int supplierBarCodeId) {
            try {
                string query = "";
                if (docTypeId != -1) {
                    query = StringTable.Get(4708819) + docTypeId;
                }
                if (supplierPropId != -1) {
                    query = StringTable.Get(4708942) + supplierPropId;
                }
                if (supplierBarCodeId != -1) {
                    query = StringTable.Get(4709094) + supplierBarCodeId;
                }
                // With all three ids at -1, no query piece is chosen and the query text is empty.
                Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(query);
                string ids = "";
                foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                    if (ids == "") {
                        ids = row[StringTable.Get(14345)].ToString();
                    }
                    else {
                        ids = ids + "," + row[StringTable.Get(14345)].ToString();
                    }
                }
                return ids;
            }
            catch {
                return "";
            }
        }

        /// <summary>
        /// True only when the query succeeds and the value reads exactly 0. The fallback is -1, so
        /// a null value gives false rather than true. Query errors and exceptions are logged and
        /// give false.
        /// </summary>
        public static bool HasZeroInitialQuantity(int productId) {
            try {
                Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4709252), productId));
                if (result.BasePackage.Result != 0) {
                    ima.FileUtils.WriteInLogIMA(StringTable.Get(4709850) + result.BasePackage.LogMessage);
                    return false;
                }
                return ima.FinFunc.GetObjValDecimal(result.dataSet.Tables[0].Rows[0][StringTable.Get(14345)], new decimal(-1), false) == new decimal(0);
            }
            catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4709905) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when the query for the document returns any row. There is no try block, so
        /// exceptions from the lookup reach the caller.
        /// </summary>
        public static bool HasDocumentItems(int documentId) {
            return DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4709954), documentId)).dataSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Builds a query from StringTable pieces, runs it and adds computed amount columns to each
        /// row. skipFilter leaves out the stock-and-filter piece. A fromDocTypeId above 0 adds a
        /// doc type piece and a condition, and otherwise a fixed alternative piece is used. When
        /// the query reports an error, it is logged and the set is returned unchanged.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetItemsForTransform(
                int documentId,
                int fromDocTypeId,
                int stockId,
                int filterId,
                bool showAll,
                bool skipFilter,
                string extraFilter) {
            string preparation = StringTable.Get(4710472);
            if (skipFilter == false) {
                preparation = preparation + string.Format(StringTable.Get(4710606), stockId, filterId);
            }
            preparation = preparation + StringTable.Get(2801852);
            string docTypeCondition = "";
            if (fromDocTypeId > 0) {
                preparation = preparation + string.Format(StringTable.Get(4710717), fromDocTypeId);
                docTypeCondition = StringTable.Get(4710929) + fromDocTypeId;
            }
            else {
                preparation = preparation + StringTable.Get(2802217);
            }
            // The placeholders receive, in order, the user's language id, the assembled
            // preparation text, the stock id as text, fromDocTypeId, the doc type condition and
            // extraFilter, which goes in as raw text.
            string query = string.Format(StringTable.Get(4710976), GV.gv.UserData.LanguageID, preparation, stockId.ToString(), fromDocTypeId, docTypeCondition, extraFilter);
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(query);
            if (result.BasePackage.Result != 0) {
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4718688) + result.BasePackage.LogMessage);
                return result;
            }
            // Unless showAll is set, rows whose first amount minus the second minus the third
            // equals 0 are marked deleted. With 10, 3 and 2 the row stays (5 remains); with 10, 8
            // and 2 it is dropped.
            foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                if (showAll == false
                            && ((ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718755)], new decimal(0), false)
                            - ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718794)], new decimal(0), false))
                            - ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718833)], new decimal(0), false)
                            == new decimal(0))) {
                    row.Delete();
                }
                // Writing to a row in the Deleted state throws, so only rows still present get the
                // barcode text and the computed columns.
                if (row.RowState != System.Data.DataRowState.Deleted) {
                    row[StringTable.Get(1983569)] = ima.BarcodeUtils.GetBarcodeText(StringTable.Get(1244680), Convert.ToInt32(row[StringTable.Get(2607823)]));
                    // The three computed values are first minus second minus third, first minus
                    // third, and the new remaining value minus a fourth column. With 10, 3, 2 and
                    // a fourth of 1 they come to 5, 8 and 4. The last one reads the column written
                    // just above, so the order of these assignments matters.
                    row[StringTable.Get(4718878)] = (ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718755)], new decimal(0), false)
                                - ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718794)], new decimal(0), false))
                                - ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718833)], new decimal(0), false);
                    row[StringTable.Get(4718903)] = (ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718755)], new decimal(0), false)
                                - ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718833)], new decimal(0), false));
                    row[StringTable.Get(4718944)] = (ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718878)], new decimal(0), false)
                                - ima.FinFunc.GetObjValDecimal(row[StringTable.Get(4718977)], new decimal(0), false));
                }
            }
            return result;
        }

        /// <summary>
        /// Works like GetPrintSettings but selects rows by a string key in the user's language,
        /// with the same barcode pass and the same leading blank row; errors in that pass are
        /// swallowed.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetPrintSettingsByKey(string key) {
            Utils.Definitions.TDataSetStruct result = new Utils.Definitions.TDataSetStruct();
            result.BasePackage.Result = -1;
            result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4719004), GV.gv.UserData.LanguageID, key));
            try {
                foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                    row[StringTable.Get(3472180)] = ima.BarcodeUtils.GetBarcodeText(StringTable.Get(1244680), Convert.ToInt32(row[StringTable.Get(1249825)]));
                }
                DataRow emptyRow = result.dataSet.Tables[0].NewRow();
                emptyRow[StringTable.Get(1249825)] = -1;
                emptyRow[StringTable.Get(3472180)] = "";
                emptyRow[StringTable.Get(1283112)] = "";
                result.dataSet.Tables[0].Rows.InsertAt(emptyRow, 0);
            }
            catch {
            }
            return result;
        }

        /// <summary>
        /// Performs the same barcode-text pass as GetDocumentItemsWithStatus over a different
        /// query, which takes only the document id and the stock id.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetDocumentItemsByType(int documentId, int stockId) {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4720332), documentId, stockId));
            foreach (DataRow row in result.dataSet.Tables[0].Rows) {
                row[StringTable.Get(2607750)] = ima.BarcodeUtils.GetBarcodeText(StringTable.Get(2607797), Convert.ToInt32(row[StringTable.Get(2607802)]));
            }
            return result;
        }

        #endregion
    }
}

#pragma warning restore 1591
