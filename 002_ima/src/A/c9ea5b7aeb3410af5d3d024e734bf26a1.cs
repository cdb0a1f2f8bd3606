/*
 * Builds a new document from an existing invoice inside one database transaction. It copies the
 * source header into a new header row, then copies each source line with a document type chosen
 * per line. It then checks stock on the new lines, optionally links the two documents through
 * equalization, runs one last statement on the source invoice and commits. Control moves in that
 * order: the optional manual-number and warehouse dialogs, the header insert, the line loop, the
 * stock checks, equalization, the final statement and Commit. One DbCommand is reused for the
 * header insert and the line inserts. Cancelled dialogs and failed lookups return negative codes,
 * and any exception rolls the transaction back and is rethrown.
 */
namespace A {
    internal partial class c9ea5b7aeb3410af5d3d024e734bf26a1 {
        /// <summary>
        /// Returns the new header's key on success. It returns -3 if the manual-number dialog is
        /// cancelled, -2 if the warehouse dialog is cancelled, and -1 if the source header cannot
        /// be loaded or an equalization step fails. A failed line query or any other exception is
        /// rethrown after Rollback. originalTotal and newTotal decide whether the new header keeps
        /// a reference to the source invoice. The four date ints are used only for the document
        /// type looked up with 677284.
        /// </summary>
        public static int CreateFollowUpDocument(string docType, int sourceInvoiceId, string note, bool createEqualization, Defs.LocalDef.InvoiceType invoiceType, decimal originalTotal, decimal newTotal, int firstDate, int secondDate, int thirdDate, int fourthDate, bool lineOption) {
            System.Data.Common.DbCommand cmd = null;
            string manualNumber = "";
            ima.dlgSalesInvoiceManualNumber manualNumberDialog;

            // The manual number is asked for before the transaction starts, so cancelling here
            // returns -3 with nothing to roll back.
            if (invoiceType == Defs.LocalDef.InvoiceType.itmanual) {
                manualNumberDialog = new ima.dlgSalesInvoiceManualNumber();
                manualNumberDialog.ShowDialog();
                if (manualNumberDialog.DialogResult != System.Windows.Forms.DialogResult.OK) return -3;
                // If the user confirms with an empty text box, manualNumber stays "" and the
                // number parameter further down becomes DBNull, just as in the non-manual case.
                manualNumber = manualNumberDialog.tb.Text;
            }

            // create transaction (Rollback needed in error case)
            DatabaseUtils.DBUtils.BeginTransaction();
            // Everything from here to Commit runs inside this try, so an exception thrown by any
            // query, cast or helper reaches the catch below, which rolls back and rethrows.
            try {

            cmd = DatabaseUtils.DBUtils.CommandInsert();
            // Attaching the shared transaction makes the header insert, and the line inserts that
            // reuse this command later, part of the transaction that Commit or Rollback ends.
            cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
            Utils.Definitions.TDataSetStruct sourceData = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5407776) + sourceInvoiceId.ToString());
            // A failed header load is logged and turns into -1 after Rollback, not into an
            // exception. A failed line load further down throws instead.
            if (sourceData.BasePackage.Result != 0) {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5407857) + sourceData.BasePackage.LogMessage);
                DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
            System.Data.DataRow sourceRow = sourceData.dataSet.Tables[0].Rows[0];

            // GetObjValInt falls back to -1 when the source warehouse value cannot be read as an
            // int. The dialog below may replace that value.
            int warehouseId = ima.FinFunc.GetObjValInt(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342284)], -1);
            // The warehouse dialog opens only when all three conditions hold: docType is not the
            // 677284 type, the source warehouse column is DBNull, and the 729146 column's text
            // equals the 10099 string. Otherwise the source value, or -1, is kept.
            if (docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284) && sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342284)] == System.DBNull.Value &&
                sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729146)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099)) {
                ima.dlgSelectWarehouse warehouseDialog = new ima.dlgSelectWarehouse();
                warehouseDialog.IsFromSalesInvoice = true;
                warehouseDialog.ShowDialog();
                if (warehouseDialog.DialogResult == System.Windows.Forms.DialogResult.OK)
                    warehouseId = ima.Functions.ComboSelValue(warehouseDialog.cbxWareHouse);
                else {
                    // The transaction is already open here, so cancelling the warehouse choice
                    // must roll it back before returning -2.
                    DatabaseUtils.DBUtils.Rollback();
                    return -2;
                }
            }
            cmd.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5407922);
            // sign is 1 when docType is the 761662 type and -1 for every other type. It is passed
            // to GetDBParamDouble with the six amount columns further down.
            int sign = 1;
            if (docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662))
                sign = -1;
            // The header parameters are added in a fixed sequence from the source row. Keep this
            // sequence in step with the insert text set just above when adding or removing a
            // column.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2445194), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2477254)]));
            if (manualNumber != "")
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354417), manualNumber));
            else {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354417), System.DBNull.Value));
            }
            // The creating user comes from the logged-in user's ID, not from the source row.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5412984), GV.gv.UserData.ID));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354282), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049561)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4056683), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049530)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354386), warehouseId));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2202982), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413005)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2202899), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413026)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3985395), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729098)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2494066), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049703)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4044061), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729146)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2204080), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049414)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354474), docType));

            // The source invoice id is stored only for a type other than 761662 whose totals are
            // unchanged. For example, originalTotal 100 and newTotal 100 store sourceInvoiceId,
            // while 100 and 80, or the 761662 type, pass -1 through the same BiggerThan0 helper
            // used for the other optional ids.
            if (docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662) && originalTotal == newTotal) {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413045), sourceInvoiceId));
            }
            else {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413045), -1));
            }
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402479), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342564)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2202920), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342448)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402184), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(115176)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203005), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342371)]));

            // The date and text parameters take one of three shapes. For a type other than 677284
            // and 1412017, all four dates are DBNull and the text comes from the 2342263 column.
            // For 677284, the four caller-supplied dates are used and the text is the 5403071
            // prefix plus the 95958 column. For 1412017, the dates are DBNull and the text is that
            // same prefix and column, a NewLine, then the 2342263 column.
            if (docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284) && docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412017)) {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402211), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203149), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2204031), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203484), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203862), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342263)]));
            }
            else if (docType == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284)) {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402211), firstDate));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203149), secondDate));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2204031), thirdDate));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203484), fourthDate));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203862), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5403071) + sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958)].ToString()));
            }
            else {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402211), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203149), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2204031), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203484), System.DBNull.Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203862), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5403071) + sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958)].ToString() + System.Environment.NewLine + sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342263)]));
            }
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402364), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342479)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402450), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342421)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3346992), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2502261)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402339), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613300)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203927), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049497)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2493990), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2494029)]));
            // The 95958 column is copied for every type except 761662, which gets an empty string.
            if (docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662)) {
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2494087), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958)]));
            }
            else
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2494087), ""));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203885), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2475983)]));
            // This parameter takes a fixed looked-up string rather than a source column.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343274), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2354463)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402308), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95986)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402259), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472705)].ToString()));
            // With sign -1, each of these six source amounts is passed to GetDBParamDouble
            // together with -1. With sign 1, they are passed together with 1.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203532), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342520)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203769), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342539)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203613), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472676)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203584), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2501391)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203827), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2501418)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203644), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(117845)], sign));
            // sign is reset for the next two columns: 1 for the 761662 type and 0 otherwise. A
            // type other than 761662 therefore pairs the first six amounts with -1 and these two
            // with 0.
            if (docType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662))
                sign = 0;
            else
                sign = 1;
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203683), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(152152)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203722), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(117800)], sign));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413084), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413129)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413172), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413213)]));
            // This flag is always written as false, whatever the source row holds.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3985704), false));
            // The caller's note is stored as given. The manual number is the only value collected
            // from dialogs.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413252), note));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2493965), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729123)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203042), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342597)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3985733), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413285)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3985752), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049592)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203114), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4049627)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3985789), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413302)]));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2203083), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413333)]));
            // The header insert runs first because every line insert below needs newInvoiceId,
            // which ReturnPK reads right after it.
            cmd.ExecuteNonQuery();
            int newInvoiceId = DatabaseUtils.DBUtils.ReturnPK(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613277), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724));
            // The command is reused for the line inserts. Without Clear, the header parameters
            // would still be attached when each line's text runs.
            cmd.Parameters.Clear();
            string linesQuery = "";
            // The 761662 type reads the source lines with one query and every other type with
            // another. Both append sourceInvoiceId.
            if (docType == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662))
                linesQuery = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413362) + sourceInvoiceId.ToString();
            else
                linesQuery = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413528) + sourceInvoiceId.ToString();
            Utils.Definitions.TDataSetStruct sourceLines = DatabaseUtils.DBUtils.GetDataSet(linesQuery);
            if (sourceLines.BasePackage.Result != 0) {
                // Unlike the header load, a failed line load throws. The catch then rolls back the
                // header insert and rethrows to the caller.
                throw new System.ApplicationException(sourceLines.BasePackage.LogMessage);
            }
            else {
                string lineDocType = "";
                foreach (System.Data.DataRow sourceLineRow in sourceLines.dataSet.Tables[0].Rows) {
                    // For the invoice type, each line keeps its own type. For any other docType
                    // the types swap: a source line of invoice type gets docType, and any other
                    // line becomes invoice. With docType storno, an invoice line becomes storno
                    // and a storno line becomes invoice.
                    if (docType == ((ima.SysEnums.seInvoiecDocType.invoice)).ToString())
                        lineDocType = sourceLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2361430)].ToString();
                    else {
                        if (sourceLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2361430)].ToString() == ((ima.SysEnums.seInvoiecDocType.invoice)).ToString())
                            lineDocType = docType;
                        else lineDocType = ((ima.SysEnums.seInvoiecDocType.invoice)).ToString();
                    }
                    // This is a direct cast, so a non-int value in the key column throws and rolls
                    // back the whole document.
                    int sourceLineId = (int)sourceLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1174246)];

                    // The per-line insert text comes from c13181ef1b2c760719f377694412293f6, built
                    // from the new header id, the source line id, the chosen line type, docType,
                    // both totals and lineOption. It runs on the same transacted command.
                    cmd.CommandText = c13181ef1b2c760719f377694412293f6(newInvoiceId, sourceLineId, lineDocType, docType,
                                                                                            originalTotal, newTotal, docType, lineOption);
                    cmd.ExecuteNonQuery();
                    // ReturnPK reads the new line's key right after its insert. That key is what
                    // the follow-up statements below link to.
                    int newLineId = DatabaseUtils.DBUtils.ReturnPK(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407604), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1174246));
                    Utils.Definitions.TDataSetStruct sourceLineData = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413645) + sourceLineId);
                    // The source line is reloaded by id. When its 2362130 value is a positive int,
                    // a formatted statement runs with the new line id and that value. A value of
                    // 0, DBNull or anything non-int becomes -1 and is skipped.
                    if (ima.FinFunc.GetObjValInt(sourceLineData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2362130)], -1) > 0)
                        DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4085365), newLineId,
                           ima.FinFunc.GetObjValInt(sourceLineData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2362130)], -1)), false);
                    // Only storno documents run this extra statement, formatted with the new and
                    // the source line ids.
                    if (docType == ((ima.SysEnums.seInvoiecDocType.storno)).ToString()) {
                        DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5413732), newLineId, sourceLineId), false);
                    }
                    // Every type except invoice runs one more statement through the transacted
                    // command, formatted with the new and the source line ids in the same order.
                    if (docType != ((ima.SysEnums.seInvoiecDocType.invoice)).ToString()) {
                        cmd.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5414408), newLineId, sourceLineId);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Stock is checked only after all lines are inserted, by reloading the new
                // document's lines. CheckLineStock is called once per line with that line's id and
                // columns, and -1 and false for the other arguments.
                Utils.Definitions.TDataSetStruct newLinesData = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5414720) + newInvoiceId);
                foreach (System.Data.DataRow newLineRow in newLinesData.dataSet.Tables[0].Rows) {
                    DocumentStockFunctions.CheckLineStock(-1, ima.FinFunc.GetObjValInt(newLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1174246)], -1), newLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2373793)], ima.FinFunc.GetObjValInt(newLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346563)], -1), ima.FinFunc.GetObjValInt(newLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2657118)], -1), Utils.gf.ToBool(newLineRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2377754)]), false, -1);
                }
                // Equalization is optional and links the source invoice to newInvoiceId. If either
                // step fails, an error message is shown, all inserts are rolled back and -1 is
                // returned rather than an exception thrown.
                if (createEqualization) {
                    if (ima.Equalization.InsertEqualizationLineNew(-1, sourceInvoiceId, -1, newInvoiceId, -1, -1, -1, false) == -1) {
                        Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187499), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                        DatabaseUtils.DBUtils.Rollback();
                        return -1;
                    }
                    // The source invoice's remaining amount is updated only after the equalization
                    // line has been inserted successfully.
                    if (!ima.Equalization.UpdateSHRemainingAmount(sourceInvoiceId)) {
                        Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187499), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                        DatabaseUtils.DBUtils.Rollback();
                        return -1;
                    }
                }
                // This statement on the source invoice runs last, after every line, stock check
                // and equalization step has succeeded, and just before Commit. If it throws, the
                // catch still rolls everything back.
                DatabaseUtils.DBUtils.RunOneSQLwException(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2529806) + sourceInvoiceId, false);
                DatabaseUtils.DBUtils.Commit();
                return newInvoiceId;

            }
            }
            catch {
                // Every exception in the try, including the line-load ApplicationException, rolls
                // back the whole new document and then reaches the caller unchanged.
                DatabaseUtils.DBUtils.Rollback();
                throw;
            }
        }
    }
}
