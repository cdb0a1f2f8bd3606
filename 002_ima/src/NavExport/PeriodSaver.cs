/*
 * Writes a payroll period's computed results to the database inside one transaction and reports
 * success as a boolean. A single header row is first updated with roughly ninety values read from
 * the shared PeriodParams state, then an optional close step runs, and unless headerOnly is set,
 * four child row sets follow: detail entries, benefit entries, income-reference updates, and
 * adjustments. Every command is attached to DatabaseUtils.DBUtils.dbTransaction, so either all of
 * these writes land or, when this method owns the transaction, none do. PeriodParams and its
 * PeriodData must be filled before the call, because nothing here computes or validates them.
 */
#pragma warning disable 1591

namespace NavExport {
    
    
    internal partial class PeriodSaver {
        
        /// <summary>
        /// Returns true after all writes succeed and false after any exception. The exception is
        /// never rethrown, so a caller passing ownTransaction false learns of failure only through
        /// the return value and must roll back its own transaction. With ownTransaction true, the
        /// method begins, commits or rolls back the transaction itself. With closePeriod true, the
        /// header update gains a user condition and a second statement runs over the period's date
        /// range. With headerOnly true, all four child blocks are skipped.
        /// </summary>
        internal static bool SavePeriodRecords(int periodId, bool closePeriod, bool headerOnly, bool ownTransaction = true) {
            
            // One try block covers the header, the close step and every child block, so a failure
            // at any point reaches the single rollback-and-report path below.
            try {
                // This update command is reused for the close step, so it and the later commands
                // share whatever transaction is attached at execution time.
                System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                // Stays empty unless closePeriod is set, in which case the command text is just
                // the two outer fragments joined together.
                string userCondition = "";
                if (closePeriod) {
                    // The extra fragment and its parameter, the current user's ID from
                    // GV.gv.UserData, are added together, so the fragment's placeholder always has
                    // a matching parameter.
                    userCondition = StringTable.Get(4558399);
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4558514), GV.gv.UserData.ID));
                }
                // The optional fragment sits between a fixed prefix and a fixed suffix, so the
                // user condition lands inside the statement and not after it.
                command.CommandText = (StringTable.Get(4558547) + (userCondition + StringTable.Get(4570415)));
                // The period ID comes first and identifies the row to update. The same periodId is
                // reused below to key every child row.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4570470), periodId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570485), PeriodParams.Amount1));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570524), PeriodParams.Amount2));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570565), PeriodParams.Amount3));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570604), PeriodParams.Amount4));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570651), PeriodParams.Amount5));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570698), PeriodParams.Amount6));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570753), PeriodParams.Amount7));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570804), PeriodParams.Amount8));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570857), PeriodParams.Amount9));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570906), PeriodParams.Amount10));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4570967), PeriodParams.Amount11));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571004), PeriodParams.Amount12));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571023), PeriodParams.Amount13));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571062), PeriodParams.Amount14));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571091), PeriodParams.Amount15));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571128), PeriodParams.Amount16));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571161), PeriodParams.Amount17));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571194), PeriodParams.Amount18));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571235), PeriodParams.Amount19));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571292), PeriodParams.Amount20));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571347), PeriodParams.Amount21));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571402), PeriodParams.Amount22));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571459), PeriodParams.Amount23));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571512), PeriodParams.Amount24));
                // These seven integers come from PeriodData.Ids instead of the flat PeriodParams
                // amounts, so they reflect whatever the period data carried when it was filled.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571547), PeriodParams.PeriodData.Ids.Id1));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571586), PeriodParams.PeriodData.Ids.Id2));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571617), PeriodParams.PeriodData.Ids.Id3));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571652), PeriodParams.PeriodData.Ids.Id4));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571681), PeriodParams.PeriodData.Ids.Id5));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571726), PeriodParams.PeriodData.Ids.Id6));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4571759), PeriodParams.PeriodData.Ids.Id7));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571794), PeriodParams.Amount25));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571827), PeriodParams.Amount26));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571858), PeriodParams.Amount27));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571893), PeriodParams.Amount28));
                // The only boolean in the header, written as it stands from PeriodParams.IsFinal.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4571932), PeriodParams.IsFinal));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571965), PeriodParams.Amount29));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4571990), PeriodParams.Amount30));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572025), PeriodParams.Amount31));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572064), PeriodParams.Amount32));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572109), PeriodParams.Amount33));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572152), PeriodParams.Amount34));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572201), PeriodParams.Amount35));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572270), PeriodParams.Amount36));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572337), PeriodParams.Amount37));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572366), PeriodParams.Amount38));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572401), PeriodParams.Amount39));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572452), PeriodParams.Amount40));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572487), PeriodParams.Amount41));
                // Stored as one derived total rather than three columns. With Gross 100, Net2 20
                // and Margin 5, the parameter value is 100 + (20 + 5) = 125.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572520), (PeriodParams.Totals.Gross + (PeriodParams.Totals.Net2 + PeriodParams.Totals.Margin))));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572567), PeriodParams.Totals.Reserve));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572616), PeriodParams.Amount42));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572649), PeriodParams.Deduction));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572676), PeriodParams.Amount44));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572707), PeriodParams.Amount45));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572752), PeriodParams.Amount46));
                // Uses the BiggerThan0 helper, like periodId, instead of the plain Int32 helper
                // used for the Ids above.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4572801), PeriodParams.LinkedId));
                // The note is the only free-text value in the header update.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4572844), PeriodParams.Note));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572891), PeriodParams.Amount47));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572944), PeriodParams.Amount48));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4572991), PeriodParams.Amount49));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573030), PeriodParams.Amount50));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573083), PeriodParams.Amount51));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573140), PeriodParams.Amount52));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573189), PeriodParams.Amount53));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573216), PeriodParams.Amount54));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573251), PeriodParams.Amount55));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573292), PeriodParams.Amount56));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573341), PeriodParams.Amount57));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573390), PeriodParams.Amount58));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573447), PeriodParams.Amount59));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573488), PeriodParams.Amount60));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573521), PeriodParams.Amount61));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573576), PeriodParams.Amount62));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573623), PeriodParams.Amount63));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573676), PeriodParams.Amount64));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573719), PeriodParams.Amount65));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573762), PeriodParams.Amount66));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573801), PeriodParams.Amount67));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573848), PeriodParams.Amount68));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573895), PeriodParams.Amount69));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573938), PeriodParams.Amount70));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4573965), PeriodParams.Amount71));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574000), PeriodParams.Amount72));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574047), PeriodParams.Amount73));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574078), PeriodParams.Amount74));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574121), PeriodParams.Amount75));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574160), PeriodParams.Amount76));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574207), PeriodParams.Amount77));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574248), PeriodParams.Amount78));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574287), PeriodParams.Amount79));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574338), PeriodParams.Amount80));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574385), PeriodParams.Amount81));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574440), PeriodParams.Amount82));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574501), PeriodParams.Amount83));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574566), PeriodParams.Amount84));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574633), PeriodParams.Amount85));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574706), PeriodParams.Amount86));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4574781), PeriodParams.Amount87));
                
                // A new transaction is started only when this method owns it. Otherwise the caller
                // must already have begun one, because the next line reads DBUtils.dbTransaction
                // as the transaction to join.
                if ((ownTransaction == true)) {
                    DatabaseUtils.DBUtils.BeginTransaction();
                }
                // Assigned after BeginTransaction so the header update runs inside the transaction
                // that was just opened or that the caller supplied.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                // The header is written before any child rows, so a failure in a later block still
                // undoes it through the shared transaction.
                command.ExecuteNonQuery();
                if (closePeriod) {
                    // The close statement is built by string.Format with its values embedded
                    // directly in the text, so the header's parameters are cleared rather than
                    // sent along with it.
                    command.Parameters.Clear();
                    // Packs the date as digits: year times 10000, month times 100, plus day. For
                    // Year2 Y and Month 3, fromDate is Y*10000 + 301, the first day of that month.
                    int fromDate = ((PeriodParams.Year2 * 10000) 
                                + ((PeriodParams.Month * 100) + 1));
                    // Uses day 31 for every month, so for Month 3 toDate is Y*10000 + 331.
                    // Together with fromDate this spans the whole month in the packed digit form.
                    int toDate = ((PeriodParams.Year2 * 10000) 
                                + ((PeriodParams.Month * 100) + 31));
                    // Placeholders {0}, {1} and {2} in the table string receive fromDate, toDate
                    // and PeriodParams.Day in that order.
                    command.CommandText = string.Format(StringTable.Get(4574850), fromDate, toDate, PeriodParams.Day);
                    command.ExecuteNonQuery();
                }
                // Detail rows are inserted without a delete step for this period beforehand,
                // unlike the benefit and adjustment blocks below.
                if (!headerOnly) {
                    // Each child block creates a fresh command and must attach the transaction
                    // again, since a new command does not carry the previous command's
                    // transaction.
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    command.CommandText = StringTable.Get(4575114);
                    foreach (PayrollCalculator.PayrollEntry entry in PeriodParams.PeriodData.Details) {
                        // Zero-amount entries are skipped, so only entries with a non-zero Amount
                        // produce rows.
                        if ((entry.Amount == 0)) {
                            continue;
                        }
                        // The same insert command serves every entry, so its parameters are
                        // cleared first and each row gets exactly its own seven values.
                        command.Parameters.Clear();
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4575728), entry.Code));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4575749), entry.PersonId));
                        // Ties each detail row to the period being saved, using the same periodId
                        // as the header.
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4545730), periodId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4575774), entry.Amount));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4575799), entry.TypeId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4575844), entry.IsSet));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(4575879), entry.SortOrder));
                        command.ExecuteNonQuery();
                    }
                }
                // Benefit rows are replaced as a set: every stored row for this period is deleted
                // first, then the active entries are inserted, so saving twice does not duplicate
                // them.
                if (!headerOnly) {
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    command.CommandText = StringTable.Get(4575918);
                    // CommandDelete returns a MySqlCommand, so this block depends on the MySQL
                    // provider while the other commands use the general DbCommand type.
                    MySql.Data.MySqlClient.MySqlCommand deleteCommand = DatabaseUtils.DBUtils.CommandDelete();
                    // The delete joins the same transaction, so a failure during the inserts that
                    // follow also restores the deleted rows.
                    deleteCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    deleteCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4578018), periodId));
                    deleteCommand.CommandText = StringTable.Get(4578049);
                    deleteCommand.ExecuteNonQuery();
                    foreach (PayrollCalculator.BenefitEntry benefit in PeriodParams.PeriodData.Items) {
                        // Inactive entries are not stored. Since the delete already ran, any
                        // previously saved row for an entry that is now inactive is gone after
                        // this save.
                        if (!benefit.IsActive) {
                            continue;
                        }
                        // Cleared on each pass for the same reason as in the detail loop, because
                        // one insert command is reused for every entry.
                        command.Parameters.Clear();
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4578018), periodId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4578181), benefit.TypeId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4578222), benefit.PersonId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578247), benefit.BaseAmount));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578272), benefit.Margin));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578293), benefit.Value1));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578334), benefit.Value2));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578353), benefit.Value3));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578384), benefit.Net2));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578411), benefit.Value4));
                        // Code is the only string among the benefit values. All the other values
                        // besides the IDs are decimals.
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4578446), benefit.Code));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578467), benefit.Deduction));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578496), benefit.Value5));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578523), benefit.Value6));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578562), benefit.Value7));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578597), benefit.Value8));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578640), benefit.Value9));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578689), benefit.Value10));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578746), benefit.Value11));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578799), benefit.Value12));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578860), benefit.Value13));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4578915), benefit.Value14));
                        command.ExecuteNonQuery();
                    }
                }
                // Income references are updated in place and not deleted, so only rows named by
                // each reference's EntryId are touched.
                if (!headerOnly) {
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    // Both statements are read once before the loop, and each reference picks one
                    // of them according to its Confirmed flag.
                    string paidUpdateSql = StringTable.Get(4578978);
                    string plainUpdateSql = StringTable.Get(4579340);
                    foreach (PayrollCalculator.AddIncomeEntry reference in PeriodParams.PeriodData.References) {
                        command.Parameters.Clear();
                        // A confirmed reference uses the paid statement and gets two extra
                        // parameters, the paid amount and a text passed through Utils.gf.tr. An
                        // unconfirmed one uses the plain statement without them.
                        if (reference.Confirmed) {
                            command.CommandText = paidUpdateSql;
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1604480), reference.PaidAmount));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1604521), Utils.gf.tr(StringTable.Get(1621829))));
                        }
                        else {
                            command.CommandText = plainUpdateSql;
                        }
                        // Added after the branch, so both statement variants always receive the
                        // entry ID and base amount, and a confirmed reference gets four parameters
                        // in total.
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4579500), reference.EntryId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1604457), reference.BaseAmount));
                        command.ExecuteNonQuery();
                    }
                }
                // Adjustments follow the same delete-then-insert pattern as benefits, but every
                // entry is inserted, with no flag or amount filter.
                if (!headerOnly) {
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    command.CommandText = StringTable.Get(4579515);
                    MySql.Data.MySqlClient.MySqlCommand deleteCommand = DatabaseUtils.DBUtils.CommandDelete();
                    deleteCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    // The delete and each insert take the same parameter name for periodId, so the
                    // rows being deleted and inserted refer to the same period.
                    deleteCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4580223), periodId));
                    deleteCommand.CommandText = StringTable.Get(4580258);
                    deleteCommand.ExecuteNonQuery();
                    foreach (PayrollCalculator.SimpleWorkRelEntry adjustment in PeriodParams.PeriodData.Adjustments.Entries) {
                        command.Parameters.Clear();
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4580223), periodId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4580398), adjustment.PersonId));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4580427), adjustment.Value1));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4580456), adjustment.Value2));
                        // The enum Kind is cast to int and then sent through the decimal parameter
                        // helper, so it is stored as a number, not as the enum's name.
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(4580479), ((int)(adjustment.Kind))));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4580504), adjustment.Text1));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4580529), adjustment.Text2));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(4580560), adjustment.Text3));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(4580587), adjustment.Flag));
                        command.ExecuteNonQuery();
                    }
                }
                // Only a transaction opened here is committed. With ownTransaction false, all
                // writes stay pending until the caller commits.
                if (ownTransaction) {
                    DatabaseUtils.DBUtils.Commit(StringTable.Get(4580660));
                }
                // Reached only after every executed statement ran without throwing. Row counts are
                // not checked, so an update that matches no rows still counts as success.
                return true;
            }
            catch (System.Exception ex) {
                // Rolls back only a transaction this method opened. A caller-owned transaction is
                // left open and in an unknown state for the caller to handle.
                if (ownTransaction) {
                    DatabaseUtils.DBUtils.Rollback();
                }
                // Only the exception message is written to the log, without the stack trace or the
                // failing statement.
                ima.FileUtils.WriteInLogIMA((StringTable.Get(1634131) + ex.Message));
                // Shows the user an OK-only dialog with an exclamation icon before returning
                // false, so this method needs a UI context even when it is called as part of a
                // larger save.
                Utils.gf.pMessage(StringTable.Get(71783), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
    }
}
