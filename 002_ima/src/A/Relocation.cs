/*
 * Books a relocation record as a pair of mirrored ledger entries, adds a new relocation record,
 * and rebuilds a relocation's entries from its detail rows. BookRelocation and RebookRelocation
 * each load one record by id and refuse to book when the account or contra account column is null.
 * Each then inserts one entry from account to contra account and a second with the two accounts
 * and the debit and credit sides swapped. BookRelocation may also write up to two more rows with
 * negated and positive amounts. Every command joins the shared DBUtils.dbTransaction;
 * BookRelocation never opens one, while AddRelocation and RebookRelocation open, commit and roll
 * back their own only when useTransaction is true.
 */
using System;

namespace A
{
    /// <summary>
    /// Holds only static members and keeps no state of its own; everything shared goes through
    /// DBUtils' current transaction and GV.gv's server date and user data.
    /// </summary>
    class Relocation
    {

        public Relocation() { }
        /// <summary>
        /// Returns 0 on success or when no record matches, -1 when the record cannot be loaded, -2
        /// when accounting is closed for the record's date, -3 or -4 when the account or contra
        /// account is null, -5 when either entry insert fails, and -6 on any exception inside the
        /// try block. It never begins, commits or rolls back a transaction, so every write here
        /// lands in whatever DBUtils.dbTransaction holds at the time of the call.
        /// </summary>
        public static int BookRelocation(int relocationId)
        {
            // The query is formatted with relocationId, and only the first row of the first
            // returned table is used after this point.
            Utils.Definitions.TDataSetStruct relocationData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3643946), relocationId));
            // A load failure is logged with the returned LogMessage and ends the call before
            // anything is written.
            if (relocationData.BasePackage.Result != 0) { ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3644196) + relocationData.BasePackage.LogMessage); return -1; }
            // A missing record yields 0, the same code as a successful booking, so a caller cannot
            // tell the two cases apart from the return value.
            if (relocationData.dataSet.Tables[0].Rows.Count == 0) return 0;
            try
            {
                int accountId, contraAccountId;
                accountId = -1;
                contraAccountId = -1;
                // Both entries written by this call share this single server date rather than the
                // local clock.
                DateTime bookingDate = GV.gv.ServerDate.date;
                string errorMessage = "";
                System.Data.DataRow row = relocationData.dataSet.Tables[0].Rows[0];
                // Lets the Windows Forms message loop process pending events before the database
                // work continues on the UI thread.
                System.Windows.Forms.Application.DoEvents();
                // The column tested here is converted to an int and is the same column that later
                // fills the date parameters. A closed period returns -2 before any insert.
                if (ima.FinFunc.IsAccountingClosed(Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]), -1, false))
                {
                    return -2;
                }
                // Both null checks run before Convert.ToInt32, so that call never receives DBNull.
                // They return -3 and -4 respectively.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963690)] == DBNull.Value)
                {
                    return -3;
                }
                accountId = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963690)]);
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963831)] == DBNull.Value)
                {
                    return -4;
                }
                contraAccountId = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963831)]);
                // The type depends only on whether the value passed as the first entry's
                // referenceId is null. When it is null, both entries get type 2. When it is set,
                // the first entry gets 4 and the second gets 5.
                int bookingType = -1;
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] == DBNull.Value)
                    bookingType = 2; else
                    bookingType = 4;
                // The first entry runs from account to contra account, with the row's amounts in
                // their own debit and credit slots and the first reference pair.
                if (!InsertBooking(bookingDate, row, accountId, contraAccountId, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136759)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136784)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011590)], bookingType, out errorMessage))
                {
                    // InsertBooking reports failure through its out message rather than by
                    // throwing, so the text is shown here. This method does not undo an entry that
                    // an earlier call already wrote.
                    Utils.gf.pMessage(errorMessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                    return -5;
                }
                // The second entry's type is still decided by the first entry's reference column,
                // not by the column this entry passes as its own referenceId.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] == DBNull.Value)
                    bookingType = 2; else
                    bookingType = 5;
                // This is the mirror entry: accounts are swapped, debit and credit amounts trade
                // places, and the second reference pair is used. For example, a row with debit 100
                // and credit null becomes debit null and credit 100 here.
                if (!InsertBooking(bookingDate, row, contraAccountId, accountId, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136759)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136784)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011522)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011631)], bookingType, out errorMessage))
                {
                    Utils.gf.pMessage(errorMessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                    return -5;
                }
                // The record id is appended as text to this statement. Its result is not checked,
                // so the follow-up inserts below run whatever it returns.
                DatabaseUtils.DBUtils.RunOneSQL(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136817) + row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556)].ToString(), false, false);
                System.Data.Common.DbCommand command;
                // One insert command with a fixed text is built once and reused by both follow-up
                // blocks, which differ only in their parameter values.
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136953);
                // This block runs when either value of the first reference pair is present, and
                // writes a row with negated amounts.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] != DBNull.Value || row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011590)] != DBNull.Value)
                {
                    // The parameter list is cleared so that each block starts from an empty
                    // parameter list.
                    command.Parameters.Clear();
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816683), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417709), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]));
                    // decimal.MinValue is the fallback passed to GetObjValDecimal, so getting it
                    // back means no usable value was read. In that case both amount parameters are
                    // sent as DBNull.
                    if (ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], decimal.MinValue, false) != decimal.MinValue)
                    {
                        // The same negated value fills two parameters. For example, 150.00 in the
                        // column is sent as -150.00 for both.
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417759), -1 * ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], decimal.MinValue, false)));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417790), -1 * ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], decimal.MinValue, false)));
                    }
                    else
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417759), DBNull.Value));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417790), DBNull.Value));
                    }
                    // The second amount column follows the same fallback rule as the first: it is
                    // negated when present and sent as DBNull when the read returns MinValue.
                    if (ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], decimal.MinValue, false) != decimal.MinValue)
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417858), -1 * ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], decimal.MinValue, false)));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417897), -1 * ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], decimal.MinValue, false)));
                    }
                    else
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417858), DBNull.Value));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417897), DBNull.Value));
                    }
                    // The last three parameters are the row value also used by InsertBooking and
                    // the first reference pair.
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418011), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963885)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418040), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418061), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011590)]));
                    // The command is attached to the shared transaction so that this row commits
                    // or rolls back together with the two entries above.
                    command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }
                // This block is independent of the first, so a record with both reference pairs
                // set gets two follow-up rows: one negated and one positive.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011522)] != DBNull.Value || row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011631)] != DBNull.Value)
                {
                    // The command still holds the first block's parameters when both blocks run.
                    // Without this Clear, the second execution would carry a duplicate set of
                    // parameters.
                    command.Parameters.Clear();
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816683), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417709), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]));
                    // The same MinValue fallback applies, but the amounts are passed unchanged.
                    // For example, 150.00 is sent as 150.00 into both parameters.
                    if (ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], decimal.MinValue, false) != decimal.MinValue)
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417759), ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], decimal.MinValue, false)));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417790), ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], decimal.MinValue, false)));
                    }
                    else
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417759), DBNull.Value));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417790), DBNull.Value));
                    }
                    if (ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], decimal.MinValue, false) != decimal.MinValue)
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417858), ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], decimal.MinValue, false)));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417897), ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], decimal.MinValue, false)));
                    }
                    else
                    {
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417858), DBNull.Value));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(417897), DBNull.Value));
                    }
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418011), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963885)]));
                    // The second reference pair replaces the first here; the rest of the parameter
                    // list matches the first block.
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418040), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011522)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418061), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011631)]));
                    command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            { ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3644196) + exc.Message); Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(7207), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, ""); return -6; }
            // This point is reached after both entries and whichever follow-up rows applied. Any
            // exception in the try block is logged with its message, shown to the user as a fixed
            // message, and mapped to -6.
            return 0;
        }
        /// <summary>
        /// Inserts one ledger entry built from the row plus the explicit accounts, amounts,
        /// reference pair and type. It returns true with an empty message on success. It returns
        /// false with a message when validation rejects the account pair or when the insert throws,
        /// and the exception text itself goes only to the log.
        /// </summary>
        private static bool InsertBooking(DateTime bookingDate, System.Data.DataRow row, object accountId, object contraAccountId, object debitAmount, object creditAmount, object debitCurrencyAmount, object creditCurrencyAmount, object referenceId, object subReferenceId, int bookingType, out string errorMessage)
        {
            // Validation runs before any command is built, so a rejected pair never touches the
            // database. The out message must be assigned on this path as well.
            if (!ima.Functions.BeforeBookingValidations(accountId, contraAccountId)) { errorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(246436); return false; }
            try
            {
                System.Data.Common.DbCommand command;
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1134540);
                // Support users are recorded with a null user parameter, while everyone else is
                // recorded with their own user ID.
                if (GV.gv.UserData.isSupport)
                {
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), DBNull.Value));
                }
                else command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), GV.gv.UserData.ID));
                // Apart from the arguments, every value comes from columns of the same source row.
                // This is why both entries of a pair share everything except accounts, amounts,
                // reference pair and type.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827396), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761465)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248333), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963885)]));
                // All entries from one BookRelocation call carry the same booking date, taken from
                // the server date read once by the caller.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248060), bookingDate));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248095), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011674)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248122), accountId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248147), contraAccountId));
                // The four amounts are sent as double parameters, even though the follow-up rows
                // in BookRelocation send the same columns as decimals.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248178), debitAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248203), creditAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248230), debitCurrencyAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248263), creditCurrencyAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248298), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011489)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248366), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011452)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248405), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011421)]));
                // The same date column of the row fills two separate date parameters.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248438), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248479), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136312), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248543), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963713)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827240), referenceId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827570), subReferenceId));
                // The type is 2, 4 or 5, as chosen by the caller from the first reference column.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827547), bookingType));
                // Joins the shared transaction, so the entry becomes permanent only when the
                // transaction owner commits.
                command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                // Cleared on success because an out parameter must be assigned on every return
                // path.
                errorMessage = "";
                return true;
            }
            catch (Exception ed) { ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136341) + ed.Message); errorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248684); return false; }
        }
        /// <summary>
        /// Inserts one new relocation record and reports the outcome in a TBaseStruct: Result 0
        /// with an empty LogMessage on success, or Result -1 with the exception message on failure.
        /// With useTransaction, the insert is wrapped in its own begin/commit or rollback.
        /// Otherwise it joins whatever transaction DBUtils currently holds.
        /// </summary>
        public static Utils.Definitions.TBaseStruct AddRelocation(int relocationDate, int sourceAccountId, int targetAccountId, string description, decimal amount, decimal currencyAmount, int typeId, int unusedId, string remark, bool useTransaction)
        {
            Utils.Definitions.TBaseStruct result;
            result = new Utils.Definitions.TBaseStruct();
            // These defaults are what a successful call returns, because the try block never
            // changes them.
            result.Result = 0;
            result.LogMessage = "";
            try
            {
                System.Data.Common.DbCommand command;
                command = DatabaseUtils.DBUtils.CommandInsert();
                // Only when asked does this open a transaction. Without it, the command is bound
                // to the existing DBUtils.dbTransaction value.
                if (useTransaction)
                {
                    DatabaseUtils.DBUtils.BeginTransaction();
                }
                command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3644249);
                command.Parameters.Clear();
                // Parameters are added in a fixed order after the Clear: date, both accounts,
                // description, remark, both amounts, type, and the current user.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707296), relocationDate));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707329), sourceAccountId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707354), targetAccountId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707385), description));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707421), remark));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707446), amount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707471), currencyAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707504), typeId));
                // The current user's ID is always sent here, with no special case for support
                // users as in the booking inserts.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707576), GV.gv.UserData.ID));
                command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                // The commit happens only after the insert succeeds. A throw skips it and reaches
                // the catch block, which rolls back only a transaction this call opened.
                if (useTransaction)
                {
                    DatabaseUtils.DBUtils.Commit();
                }
                // The result still holds Result 0 and an empty LogMessage set at the start.
                return result;
            }
            catch (Exception ecf) { if (useTransaction) { DatabaseUtils.DBUtils.Rollback(); } ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3645017) + ecf.Message); result.LogMessage = ecf.Message; result.Result = -1; return result; }
        }
        /// <summary>
        /// Builds the same kind of entry as InsertBooking, with two differences. The two
        /// cost-related parameters come from the arguments instead of fixed row columns, so detail
        /// rows can supply them. Failure is reported only by returning false and writing to the
        /// log, with no message for the user.
        /// </summary>
        private static bool InsertBookingEntry(DateTime bookingDate, System.Data.DataRow row, object accountId, object contraAccountId, object debitAmount, object creditAmount, object debitCurrencyAmount, object creditCurrencyAmount, object referenceId, object subReferenceId, int bookingType, object costCenterId, object costObjectId)
        {
            // A rejected account pair returns false without logging or building a command.
            if (!ima.Functions.BeforeBookingValidations(accountId, contraAccountId))
            {
                return false;
            }
            try
            {
                System.Data.Common.DbCommand command;
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3645092);
                // The user parameter follows the same support-user rule as InsertBooking.
                if (GV.gv.UserData.isSupport)
                {
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), DBNull.Value));
                }
                else command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), GV.gv.UserData.ID));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827396), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761465)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248333), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963885)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248095), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011674)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248122), accountId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248147), contraAccountId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248178), debitAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248203), creditAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248230), debitCurrencyAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248263), creditCurrencyAmount));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248298), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011489)]));
                // These two parameters take the caller's cost values. In the no-detail path of
                // RebookRelocation, these are the same row columns InsertBooking reads itself.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248366), costCenterId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248405), costObjectId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248438), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248479), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136312), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248543), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963713)]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827240), referenceId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827570), subReferenceId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(827547), bookingType));
                // Joins the shared transaction; RebookRelocation's commit or rollback decides
                // whether this entry stays.
                command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ed) { ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136341) + ed.Message); return false; }
        }
        /// <summary>
        /// Rebuilds a relocation's entries. It loads the record and its detail rows, optionally
        /// opens a transaction, runs a statement keyed by the id, and then inserts either one entry
        /// pair or one pair per detail row. It returns true only when every step succeeds. Every
        /// failure returns false, and when useTransaction is set the finally block rolls back.
        /// </summary>
        public static bool RebookRelocation(int relocationId, bool useTransaction)
        {
            Utils.Definitions.TDataSetStruct relocationData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3646840), relocationId));
            // A failed load of the record is logged and returns false before any transaction is
            // opened.
            if (relocationData.BasePackage.Result != 0) { ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3647032) + relocationData.BasePackage.LogMessage); return false; }
            System.Data.DataRow row;
            // Only the first row of the first table is used as the relocation record.
            row = relocationData.dataSet.Tables[0].Rows[0];
            // The detail rows are queried by appending the id to the text. A failed read returns
            // false before any transaction exists.
            Utils.Definitions.TDataSetStruct detailData = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3647117) + relocationId);
            if (detailData.BasePackage.Result != 0) { ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3647218) + detailData.BasePackage.LogMessage); return false; }
            // The transaction begins only after both reads have succeeded, so the early returns
            // above need no rollback.
            if (useTransaction) {
                DatabaseUtils.DBUtils.BeginTransaction();
            }
            try
            {
                // This statement runs before any new entry is inserted, and uses the throwing
                // variant. If it fails, control jumps to the catch block instead of continuing.
                DatabaseUtils.DBUtils.RunOneSQLwException(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3647329) + relocationId, false);
                int accountId, contraAccountId;
                accountId = -1;
                contraAccountId = -1;
                // Every entry inserted by this call shares this one server date value.
                DateTime bookingDate = GV.gv.ServerDate.date;
                // A null account or contra account returns false after the keyed statement has
                // already run. With useTransaction, that statement is undone by the finally
                // block's Rollback.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963690)] == DBNull.Value)
                {
                    return false;
                }
                accountId = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963690)]);
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963831)] == DBNull.Value)
                {
                    return false;
                }
                contraAccountId = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963831)]);
                int bookingType = -1;
                // Without detail rows, the method writes the same two-entry pair as
                // BookRelocation, including the same type rule. The cost values come from the
                // record row itself.
                if (detailData.dataSet.Tables[0].Rows.Count == 0)
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] == DBNull.Value)
                        bookingType = 2; else
                        bookingType = 4;
                    // First entry: account to contra account, using the row's amounts, the first
                    // reference pair, and the row's two cost columns.
                    if (!InsertBookingEntry(bookingDate, row, accountId, contraAccountId, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136759)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136784)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011590)], bookingType, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011452)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011421)]))
                    {
                        return false;
                    }
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] == DBNull.Value)
                        bookingType = 2; else
                        bookingType = 5;
                    // Mirror entry: accounts swapped, debit and credit amounts swapped, and the
                    // second reference pair used.
                    if (!InsertBookingEntry(bookingDate, row, contraAccountId, accountId, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136759)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1136784)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011522)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011631)], bookingType, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011452)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011421)]))
                    {
                        return false;
                    }
                }
                else
                {
                    // Each detail row yields two entries, so three detail rows produce six
                    // inserts. The type is recomputed per row but depends only on the record row,
                    // so every iteration gets the same pair of types.
                    foreach (System.Data.DataRow detailRow in detailData.dataSet.Tables[0].Rows)
                    {
                        if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] == DBNull.Value)
                            bookingType = 2; else
                            bookingType = 4;
                        // The detail's amount values fill only the debit slots, the credit slots
                        // are DBNull, and the detail row supplies both cost values.
                        if (!InsertBookingEntry(bookingDate, row, accountId, contraAccountId, detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303843)], DBNull.Value, detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631635)], DBNull.Value, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011590)], bookingType, detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303800)], detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303757)]))
                        {
                            return false;
                        }
                        if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011557)] == DBNull.Value)
                            bookingType = 2; else
                            bookingType = 5;
                        // The mirror entry carries the same detail values in the credit slots with
                        // DBNull debits. For example, a detail amount of 40 becomes debit 40 on
                        // the first entry and credit 40 on this one.
                        if (!InsertBookingEntry(bookingDate, row, contraAccountId, accountId, DBNull.Value, detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303843)], DBNull.Value, detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631635)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011522)], row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011631)], bookingType, detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303800)], detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303757)]))
                        {
                            return false;
                        }
                    }
                }
                // The commit happens only after every insert has succeeded. Any false return
                // before this point skips it.
                if (useTransaction) DatabaseUtils.DBUtils.Commit();
                return true;
            }
            catch
            {
                // The exception is swallowed without logging. The caller only sees false.
                if (useTransaction) DatabaseUtils.DBUtils.Rollback();
                return false;
            }
            finally
            {
                // This rollback runs on every exit when useTransaction is set. It is what discards
                // the keyed statement and partial inserts when a false return leaves the try block
                // early.
                if (useTransaction) { DatabaseUtils.DBUtils.Rollback(); }
            }
        }

    }
}
