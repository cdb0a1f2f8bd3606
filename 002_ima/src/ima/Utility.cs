/*
 * Posts the purchase journal identified by pJLID. It reads the journal rows and runs a fixed chain
 * of checks, each of which stops with its own numeric Result code. It then draws a number from the
 * purchase-invoice series if the journal has none, and writes booking lines, VAT journal entries,
 * period-split lines and split lines for each journal row. After the rows it creates a cash header
 * or equalization records, books extra lines, marks related records deleted, and calls
 * FinishPostJournal. Result 0 means the whole run finished; any other value means the run stopped
 * at that point, and later steps did not run. Exceptions inside the main try block are logged and
 * returned as Result 202 or 32.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utils;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    internal partial class Utility
    {
        /// <summary>
        /// Returns a TBaseStruct with Result 0 only when every step ran; otherwise Result holds the
        /// code of the first check or write that failed, sometimes with a LogMessage. pAskUser only
        /// controls the question about picking a cash header near the end. The direct-posting
        /// prompt and the two dialogs still show UI whatever it is set to. Every check up to the
        /// closed-period test only reads data, so a journal rejected there gets no writes from this
        /// method.
        /// </summary>
        static public Definitions.TBaseStruct Purchase_PostJournal(int pJLID, bool pAskUser = true)
        {
            // rtn starts at Result 0 and the success path returns it unchanged; each failure path
            // overwrites Result just before returning.
            Definitions.TBaseStruct rtn = new Definitions.TBaseStruct();
            rtn.Result = 0;

            // Loads the journal rows by appending pJLID to the query text. A failed read returns
            // Result 1 and copies the loader's LogMessage, so the caller sees the database error
            // text.
            Definitions.TDataSetStruct dsj = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5453605) + pJLID);
            if (dsj.BasePackage.Result != 0)
            {
                rtn.LogMessage = dsj.BasePackage.LogMessage; rtn.Result = 1; return rtn;
            }
            // jlRow is the first row of the result. It supplies every header-level value used
            // below. This read is outside the try block, so a query that returns no rows throws to
            // the caller instead of producing a result code.
            DataRow jlRow = dsj.dataSet.Tables[0].Rows[0];
            // Header integers are read with -1 as the fallback, and later checks treat -1 as
            // missing. jl_Date is compared as a plain integer with 20130101. It is also passed to
            // the booking helpers and the closed-period check.
            int jl_Date = FinFunc.GetObjValInt(jlRow[StringTable.Get(95746)], -1);
            // jl_CID goes to the VAT-type lookup, the closed-period check, the VAT journal inserts
            // and many booking calls, so every later step works against this value.
            int jl_CID = FinFunc.GetObjValInt(jlRow[StringTable.Get(450456)], -1);
            // jl_InvoiceDate is used only by the cash-header insert and the VAT equalization
            // dialog. The number-series year is read separately from the same column.
            int jl_InvoiceDate = FinFunc.GetObjValInt(jlRow[StringTable.Get(303736)], -1);
            // jl_GLAID is the header account that appears as one of the two accounts in most
            // booking calls below; -1 stops the run with Result 7.
            int jl_GLAID = FinFunc.GetObjValInt(jlRow[StringTable.Get(3631565)], -1);

            try
            {
                // Everything in this try block sits inside an empty catch. A failed query, a
                // missing column or any other exception here skips the check and posting goes on
                // without Result 2.
                Definitions.TDataSetStruct dsCheck = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5456783) + pJLID);
                // Regex.Split cuts the column text at every match of the pattern, and string.Join
                // joins the remaining pieces with nothing between them, so only unmatched text
                // survives. For example, if the surviving text is 123456781, digits has length 9
                // and digits[8] is '1'.
                string digits = string.Join("", Regex.Split(jlRow[StringTable.Get(711274)].ToString(), StringTable.Get(5371165)));
                // Strings shorter than nine characters never reach the test, so short or empty
                // column values can never produce Result 2.
                if (digits.Length >= 9)
                {
                    // Result 2 needs both conditions: the ninth surviving character is '1', and
                    // the check query returned at least one row. Either one alone lets posting go
                    // on.
                    if (digits[8] == '1' && dsCheck.dataSet.Tables[0].Rows.Count > 0)
                    {
                        rtn.Result = 2;
                        return rtn;
                    }
                }
            }
            catch
            {
            }

            // vatType stays 0 for journals whose jl_Date is below 20130101, because the lookup
            // only runs from that value upward. A value of 0 sends rows into the VAT-journal
            // branches later.
            int vatType = 0;
            if (jl_Date >= 20130101)
            {
                // The first lookup passes -1 as its second argument. A result of -1 stops with
                // Result 3 and no message, a result of 0 triggers a second lookup, and any other
                // value is kept as it is.
                vatType = FinFunc.GetVatType(jl_CID, -1);
                if (vatType == -1)
                {
                    rtn.Result = 3;
                    return rtn;
                }
                if (vatType == 0)
                {
                    // The retry passes the header's integer from the same column that is later
                    // compared with the cash dialog's selection. -1 stops with Result 4 and a
                    // string-table message. Any other result, including 0 again, becomes vatType.
                    vatType = FinFunc.GetVatType(jl_CID, FinFunc.GetObjValInt(jlRow[StringTable.Get(3691999)], -1));
                    if (vatType == -1)
                    {
                        rtn.Result = 4;
                        rtn.LogMessage = StringTable.Get(2355219);
                        return rtn;
                    }
                }
            }
            // vatType 1 needs Sett_CashFlowVatGla_Purchase to be set, because the cash-flow VAT
            // bookings below post to that account; -1 means unset and gives Result 5. Checking it
            // here stops the run before anything is written.
            if (vatType == 1 && SettingsFromDB.Sett_CashFlowVatGla_Purchase == -1)
            {
                rtn.Result = 5;
                return rtn;
            }

            // Any row returned by this test query blocks posting with Result 6. The query is not
            // guarded, so an exception here propagates to the caller.
            Definitions.TDataSetStruct dsTest = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5457185) + pJLID);
            if (dsTest.dataSet.Tables[0].Rows.Count > 0)
            {
                rtn.Result = 6;
                return rtn;
            }

            // Every gross, net and most VAT bookings pair jl_GLAID with another account, so the
            // run cannot continue when the header has no account.
            if (jl_GLAID == -1)
            {
                rtn.Result = 7;
                return rtn;
            }

            // The query behind Result 8 only applies while Sett_UseSpendPlaceInInvoiceHeaders is
            // off. With the setting on, rows that would match this query are allowed and no
            // message is set.
            if (!SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
            {
                Definitions.TDataSetStruct dsTest2 = DBUtils.GetDataSet(StringTable.Get(5457327) + pJLID);
                if (dsTest2.dataSet.Tables[0].Rows.Count > 0)
                {
                    rtn.Result = 8;
                    rtn.LogMessage = StringTable.Get(4070395);
                    return rtn;
                }
            }
            // Unlike the neighbouring queries, this one places pJLID through string.Format rather
            // than appending it to the end of the text. Any returned row gives Result 9 with a
            // string-table message.
            Definitions.TDataSetStruct dsTest3 = DBUtils.GetDataSet(string.Format(StringTable.Get(5457545), pJLID));
            if (dsTest3.dataSet.Tables[0].Rows.Count > 0)
            {
                rtn.Result = 9;
                rtn.LogMessage = StringTable.Get(4070478);
                return rtn;
            }

            // When this header column holds a number, ContinuesVATSalesGLAID_GLAID must be set,
            // otherwise the run stops with Result 10. The same numeric test on the same column
            // later picks which VAT tree runs for every row.
            if (Utils.gf.IsNumeric(jlRow[StringTable.Get(5001001)]))
            {
                if (SettingsFromDB.ContinuesVATSalesGLAID_GLAID == -1)
                {
                    rtn.Result = 10; rtn.LogMessage = StringTable.Get(2356067);
                    return rtn;
                }
            }

            // A header column that reads as -1, either missing or not an integer, stops with
            // Result 11 and a string-table message.
            if (FinFunc.GetObjValInt(jlRow[StringTable.Get(5000792)], -1) == -1)
            {
                rtn.Result = 11; rtn.LogMessage = StringTable.Get(2356666); return rtn;
            }

            // A period closed for jl_Date and jl_CID stops with Result 12. This is the last check
            // before the method's first write, the number-series update.
            if (FinFunc.IsAccountingClosed(jl_Date, jl_CID, true))
            {
                rtn.Result = 12;
                rtn.LogMessage = StringTable.Get(2356825);
                return rtn;
            }

            // From here on, any exception goes to the handler at the end and becomes Result 202 or
            // 32. The explicit early returns inside the block still give their own codes.
            try
            {
                // A number is drawn only when the header column is not numeric yet. A journal that
                // already holds a number keeps it, and no series call is made.
                if (!Utils.gf.IsNumeric(jlRow[StringTable.Get(5001077)]))
                {
                    // The series year is the year of the invoice-date column converted with
                    // IntToDate, so the number comes from that year's purchase-invoice series.
                    NoSeriesNew.StructNoSeries no = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.purchaseinvoice, Utils.gf.IntToDate(FinFunc.GetObjValInt(jlRow[StringTable.Get(303736)], -1)).Year, false, -2);

                    DbCommand cmdUpd = DBUtils.CommandUpdate();
                    // For a manual series nothing is written here, and the journal goes on without
                    // a drawn number.
                    if (!no.isManual)
                    {
                        // The next number is read a second time and compared with the first. If
                        // the series moved between the two reads, the values differ and the run
                        // stops with Result 17 and a message, before the journal row is updated.
                        NoSeriesNew.StructNoSeries no2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.purchaseinvoice, Utils.gf.IntToDate(FinFunc.GetObjValInt(jlRow[StringTable.Get(303736)], -1)).Year, false, -2);
                        if (no2.NextNr != no.NextNr)
                        {
                            rtn.Result = 17; rtn.LogMessage = StringTable.Get(1392093);
                            return rtn;
                        }

                        // The update binds three values: the formatted number text, the
                        // series-year id and the journal id. It is joined to
                        // DBUtils.dbTransaction, so it shares the transaction used by the other
                        // explicit commands in this method.
                        cmdUpd.CommandText = StringTable.Get(5457811);
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2514463), no.NextNrStr));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(5004318), no.NSY_ID));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(2317485), pJLID));
                        cmdUpd.Transaction = DBUtils.dbTransaction;
                        cmdUpd.ExecuteNonQuery();

                        // The series year's stored counter is set to no.NextNr only after the
                        // journal row holds the new number, so the counter never runs ahead of an
                        // unwritten journal.
                        NoSeriesNew.UpdateOneNoSeriesYear(no.NSY_ID, no.NextNr);
                    }
                }

                // dsj is read again so that the loops and first-row checks below see the rows
                // after the update. A failed read returns Result 1 again. jlRow still refers to
                // the row from the first read, so header values taken from it do not show the
                // number written above.
                dsj = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5453605) + pJLID);
                if (dsj.BasePackage.Result != 0)
                {
                    rtn.LogMessage = dsj.BasePackage.LogMessage; rtn.Result = 1; return rtn;
                }

                // All booking calls get the server date as their first argument. It is read once,
                // so every line written in this run carries the same value.
                DateTime PaymentDate = GV.gv.ServerDate.date;

                // A non-numeric value in this header column selects full row-by-row processing and
                // the cash steps. A numeric value skips both and goes to the direct-posting prompt
                // in the else branch.
                if (!Utils.gf.IsNumeric(jlRow[StringTable.Get(5000982)]))
                {
                    // Each row of the refreshed result is one journal line, processed in table
                    // order. A failure in any row stops the run, so later rows get no bookings.
                    foreach (DataRow row in dsj.dataSet.Tables[0].Rows)
                    {
                        // Rows with a numeric value in this column are skipped entirely: they get
                        // no bookings, VAT entries, period split, split lines or additional check.
                        if (!Utils.gf.IsNumeric(row[StringTable.Get(3302695)]))
                        {
                            // dsLinked stays the default struct unless the row's type column
                            // differs from the compared string and the linked-line id is above
                            // zero. The linked-line VAT branches below read
                            // dsLinked.dataSet.Tables[0].Rows[0], so they depend on this load
                            // having run.
                            Definitions.TDataSetStruct dsLinked = default(Definitions.TDataSetStruct);
                            if (row[StringTable.Get(2314139)].ToString() != StringTable.Get(761662) && FinFunc.GetObjValInt(row[StringTable.Get(5040113)], -1) > 0)
                                dsLinked = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5458001) + row[StringTable.Get(5040113)]);

                            // A row with a VAT code must map to a supply VAT account. A 0 from
                            // GetVATGLAID stops with Result 13 before anything is booked for that
                            // row.
                            if (row[StringTable.Get(2504283)] != DBNull.Value)
                            {
                                if (FinFunc.GetVATGLAID(Convert.ToInt32(row[StringTable.Get(2504283)]), SysEnums.seSalPur_Type.supply) == 0)
                                {
                                    rtn.Result = 13;
                                    return rtn;
                                }
                            }

                            // The type column, compared with two strings, decides which amount
                            // slots carry the values. In this branch the first call fills the
                            // first and third amount slots and the reverse call fills the second
                            // and fourth. The else branch uses the opposite slots, with the same
                            // account order.
                            if (row[StringTable.Get(415635)].ToString() == StringTable.Get(677284) || row[StringTable.Get(415635)].ToString() == StringTable.Get(1412017))
                            {
                                // The gross call has jl_GLAID and the row account as its two
                                // accounts and books the gross columns. The following call swaps
                                // the two accounts and books the net columns, so each row produces
                                // a pair of lines in opposite account order.
                                if (!InsertCapitalJLForInvoices(PaymentDate, row, jl_GLAID, row[StringTable.Get(2367761)],
                                    row[StringTable.Get(416195)], DBNull.Value, row[StringTable.Get(287303)], DBNull.Value,
                                    Defs.LocalDef.BookLineType.blt_brutto, row[StringTable.Get(3631600)], jl_Date, false, -1, false))
                                {
                                    // Any false return from the booking helper ends the whole run
                                    // with Result 14. The same code is used for every booking
                                    // failure, so the code alone does not show which line failed.
                                    rtn.Result = 14;
                                    return rtn;
                                }
                                //omvänd bokning
                                if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(2367761)], jl_GLAID,
                                    DBNull.Value, row[StringTable.Get(415967)], DBNull.Value, row[StringTable.Get(416040)],
                                    Defs.LocalDef.BookLineType.blt_netto, row[StringTable.Get(3631600)], jl_Date, false, -1, false))
                                {
                                    rtn.Result = 14;
                                    return rtn;
                                }
                            }
                            else
                            {
                                // Same gross and net pair as the branch above, with the amounts
                                // moved to the other slots of each pair. Account order and line
                                // types are unchanged.
                                if (!InsertCapitalJLForInvoices(PaymentDate, row, jl_GLAID, row[StringTable.Get(2367761)],
                                    DBNull.Value, row[StringTable.Get(416195)], DBNull.Value, row[StringTable.Get(287303)],
                                    Defs.LocalDef.BookLineType.blt_brutto, row[StringTable.Get(3631600)], jl_Date, false, -1, false))
                                {
                                    rtn.Result = 14;
                                    return rtn;
                                }
                                //omvänd bokning
                                if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(2367761)], jl_GLAID,
                                    row[StringTable.Get(415967)], DBNull.Value, row[StringTable.Get(416040)], DBNull.Value,
                                    Defs.LocalDef.BookLineType.blt_netto, row[StringTable.Get(3631600)], jl_Date, false, -1, false))
                                {
                                    rtn.Result = 14;
                                    return rtn;
                                }
                            }

                            // VAT handling runs only for rows with a VAT code. The numeric test on
                            // the header column picks between two parallel trees. The numeric tree
                            // books through ContinuesVATPurchaseGLAID_GLAID and adds reverse
                            // lines; the other tree books single lines straight against jl_GLAID.
                            if (row[StringTable.Get(2504283)] != DBNull.Value)
                            {
                                int myVatId;
                                if (Utils.gf.IsNumeric(jlRow[StringTable.Get(5001001)]))
                                {
                                    // A VAT journal entry is made when vatType is 0 or this row
                                    // column holds a number. Otherwise the amounts go through the
                                    // cash-flow VAT account, which the earlier vatType 1 check
                                    // requires to be set.
                                    if (vatType == 0 || Utils.gf.IsNumeric(row[StringTable.Get(111989)]))
                                    {
                                        if (row[StringTable.Get(415635)].ToString() == StringTable.Get(677284) || row[StringTable.Get(415635)].ToString() == StringTable.Get(1412017))
                                        {
                                            // For the two compared types the six amounts are
                                            // converted with 0 as the fallback and negated, so a
                                            // row amount of 200 is sent as -200. The last two
                                            // arguments are -1 here, where the linked-line calls
                                            // pass the line id and pJLID.
                                            myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                jl_CID,
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                FinFunc.GetObjValInt(jlRow[StringTable.Get(3691999)], -1),
                                                row[StringTable.Get(2504283)],
                                                row[StringTable.Get(760518)],
                                                -1,
                                                -1);

                                            // If the VAT journal insert returns -1, the run stops
                                            // with Result 15 before any booking for this VAT entry
                                            // is written.
                                            if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                            // Three VAT bookings follow, each carrying myVatId so
                                            // they are tied to the entry just made. The first
                                            // books the VAT account against jl_GLAID, the second
                                            // books it against a row account, and the third
                                            // reverses the second with the two accounts swapped.
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, jl_GLAID,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_Date, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, row[StringTable.Get(3631600)],
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            //omvänd bokning
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }
                                        else
                                        {
                                            // Outside the two compared types the column objects
                                            // are passed as they are, not converted and not
                                            // negated. The third and fourth arguments come from
                                            // the same columns the VAT bookings use, where the
                                            // negated branch reads two other columns.
                                            myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                jl_CID,
                                                row[StringTable.Get(415967)],
                                                row[StringTable.Get(416040)],
                                                row[StringTable.Get(416170)],
                                                row[StringTable.Get(416137)],
                                                row[StringTable.Get(416011)],
                                                row[StringTable.Get(416100)],
                                                FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                row[StringTable.Get(2504283)],
                                                row[StringTable.Get(760518)],
                                                -1,
                                                -1);

                                            if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                            // Same three VAT bookings as in the negated branch.
                                            // Each call puts its amounts in the opposite slots
                                            // from the matching call there.
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, jl_GLAID,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_Date, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, row[StringTable.Get(3631600)],
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            //omvänd bokning
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This cash-flow path makes no VAT journal entry, so every
                                        // booking gets -1 as its VAT id. VAT goes from
                                        // ContinuesVATPurchaseGLAID_GLAID to jl_GLAID, then to
                                        // Sett_CashFlowVatGla_Purchase. The third call books the
                                        // cash-flow account back against the VAT account, and it
                                        // is the only one of the three whose final flag is true.
                                        if (row[StringTable.Get(415635)].ToString() == StringTable.Get(677284) || row[StringTable.Get(415635)].ToString() == StringTable.Get(1412017))
                                        {
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, jl_GLAID,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_Date, false, -1, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, SettingsFromDB.Sett_CashFlowVatGla_Purchase,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, -1, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.Sett_CashFlowVatGla_Purchase, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, -1, true))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }
                                        else
                                        {
                                            // Same three cash-flow bookings as the branch above,
                                            // with the amounts in the opposite slots and the final
                                            // flag again true only on the third call.
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, jl_GLAID,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_Date, false, -1, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID, SettingsFromDB.Sett_CashFlowVatGla_Purchase,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, -1, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.Sett_CashFlowVatGla_Purchase, SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, -1, true))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }

                                        // When the column that governs the dsLinked load matches
                                        // either compared string and a linked id above zero
                                        // exists, VAT is recorded twice. One entry is for this
                                        // line; the other is for the linked line, and that entry
                                        // carries this line's id and pJLID.
                                        if ((row[StringTable.Get(2314139)].ToString() == StringTable.Get(677284) || row[StringTable.Get(2314139)].ToString() == StringTable.Get(1412017)) && FinFunc.GetObjValInt(row[StringTable.Get(5040113)], -1) > 0)
                                        {
                                            // myVatId is reset to -1 before the sign of this
                                            // line's own entry is chosen, so a value from the
                                            // cash-flow bookings above is not reused.
                                            myVatId = -1;
                                            // Rows whose type equals the third compared string
                                            // keep positive amounts and book in the first and
                                            // third slots. Other rows are negated and book in the
                                            // second and fourth slots. An amount of 80 is
                                            // therefore sent as 80 in one case and -80 in the
                                            // other.
                                            if (row[StringTable.Get(415635)].ToString() == StringTable.Get(761662))
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                    jl_CID,
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    -1,
                                                    -1);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                    row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }
                                            else
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                    jl_CID,
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    -1,
                                                    -1);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                    DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }

                                            // The linked line's own type, read from dsLinked,
                                            // chooses the sign of its entry independently of this
                                            // row's type, so the two entries can have opposite
                                            // signs. Its booking passes the linked row as the row
                                            // argument, while accounts and amounts still come from
                                            // the current row.
                                            if (dsLinked.dataSet.Tables[0].Rows[0][StringTable.Get(415635)].ToString() == StringTable.Get(761662))
                                            {
                                                // The first argument is the linked id instead of
                                                // this line's id, and the two final arguments name
                                                // the current line and the journal. This is how the
                                                // linked entry refers back to where it came from.
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(5040113)]),
                                                    jl_CID,
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    row[StringTable.Get(1176284)],
                                                    pJLID);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, dsLinked.dataSet.Tables[0].Rows[0], row[StringTable.Get(3631600)], SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                    row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }
                                            else
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(5040113)]),
                                                    jl_CID,
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    row[StringTable.Get(1176284)],
                                                    pJLID);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, dsLinked.dataSet.Tables[0].Rows[0], row[StringTable.Get(3631600)], SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID,
                                                    DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // This tree mirrors the numeric-header tree, but each VAT
                                    // entry gets a single booking between a row account and
                                    // jl_GLAID, with no VAT-account pair and no reverse line.
                                    if (vatType == 0 || Utils.gf.IsNumeric(row[StringTable.Get(111989)]))
                                    {
                                        if (row[StringTable.Get(415635)].ToString() == StringTable.Get(677284) || row[StringTable.Get(415635)].ToString() == StringTable.Get(1412017))
                                        {
                                            // Negated amounts for the two compared types, as in
                                            // the other tree. The VAT id returned here goes only
                                            // into the single booking that follows.
                                            myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                jl_CID,
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                row[StringTable.Get(2504283)],
                                                row[StringTable.Get(760518)],
                                                -1,
                                                -1);

                                            if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], jl_GLAID,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }
                                        else
                                        {
                                            // Unconverted column objects again, with the third and
                                            // fourth amounts taken from the columns the booking
                                            // uses. -1 from the insert stops with Result 15.
                                            myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                jl_CID,
                                                row[StringTable.Get(415967)],
                                                row[StringTable.Get(416040)],
                                                row[StringTable.Get(416170)],
                                                row[StringTable.Get(416137)],
                                                row[StringTable.Get(416011)],
                                                row[StringTable.Get(416100)],
                                                FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                row[StringTable.Get(2504283)],
                                                row[StringTable.Get(760518)],
                                                -1,
                                                -1);

                                            if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], jl_GLAID,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The cash-flow bookings here are one line each, from
                                        // Sett_CashFlowVatGla_Purchase to jl_GLAID, with the final
                                        // flag true. The two branches differ only in which amount
                                        // slots are filled.
                                        if (row[StringTable.Get(415635)].ToString() == StringTable.Get(677284) || row[StringTable.Get(415635)].ToString() == StringTable.Get(1412017))
                                        {
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.Sett_CashFlowVatGla_Purchase, jl_GLAID,
                                                DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, -1, true))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }
                                        else
                                        {
                                            if (!InsertCapitalJLForInvoices(PaymentDate, row, SettingsFromDB.Sett_CashFlowVatGla_Purchase, jl_GLAID,
                                                row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, -1, true))
                                            {
                                                rtn.Result = 14;
                                                return rtn;
                                            }
                                        }

                                        // Same linked-line handling as in the numeric-header tree,
                                        // with jl_GLAID in place of
                                        // ContinuesVATPurchaseGLAID_GLAID as the second account in
                                        // every booking.
                                        if ((row[StringTable.Get(2314139)].ToString() == StringTable.Get(677284) || row[StringTable.Get(2314139)].ToString() == StringTable.Get(1412017)) && FinFunc.GetObjValInt(row[StringTable.Get(5040113)], -1) > 0)
                                        {
                                            myVatId = -1;
                                            if (row[StringTable.Get(415635)].ToString() == StringTable.Get(761662))
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                    jl_CID,
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    -1,
                                                    -1);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], jl_GLAID,
                                                    row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }
                                            else
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(1176284)]),
                                                    jl_CID,
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    -1,
                                                    -1);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, row, row[StringTable.Get(3631600)], jl_GLAID,
                                                    DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }

                                            if (dsLinked.dataSet.Tables[0].Rows[0][StringTable.Get(415635)].ToString() == StringTable.Get(761662))
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(5040113)]),
                                                    jl_CID,
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    row[StringTable.Get(1176284)],
                                                    pJLID);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, dsLinked.dataSet.Tables[0].Rows[0], row[StringTable.Get(3631600)], jl_GLAID,
                                                    row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)], DBNull.Value,
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }
                                            else
                                            {
                                                myVatId = VatUtils.InsertVatJournal_PurchaseLine(
                                                    Convert.ToInt32(row[StringTable.Get(5040113)]),
                                                    jl_CID,
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416040)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(415986)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416067)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416011)], 0, false),
                                                    -1 * FinFunc.GetObjValDecimal(row[StringTable.Get(416100)], 0, false),
                                                    FinFunc.GetObjValInt(row[StringTable.Get(3691999)], -1),
                                                    row[StringTable.Get(2504283)],
                                                    row[StringTable.Get(760518)],
                                                    row[StringTable.Get(1176284)],
                                                    pJLID);

                                                if (myVatId == -1) { rtn.Result = 15; return rtn; }

                                                if (!InsertCapitalJLForInvoices(PaymentDate, dsLinked.dataSet.Tables[0].Rows[0], row[StringTable.Get(3631600)], jl_GLAID,
                                                    DBNull.Value, row[StringTable.Get(416170)], DBNull.Value, row[StringTable.Get(416137)],
                                                    Defs.LocalDef.BookLineType.blt_vat, row[StringTable.Get(2367761)], jl_CID, false, myVatId, false))
                                                {
                                                    rtn.Result = 14;
                                                    return rtn;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // ProcessAdditionalCheck runs for every unskipped row after its
                            // bookings and VAT, with the row, jl_CID and a row integer that falls
                            // back to -1. A false result stops with Result 16.
                            if (!ProcessAdditionalCheck(row, jl_CID, FinFunc.GetObjValInt(row[StringTable.Get(758974)], -1)))
                            {
                                rtn.Result = 16; return rtn;
                            }

                            // ProcessOtherLine is called only for rows outside the two compared
                            // types, and its result is not checked.
                            if (row[StringTable.Get(415635)].ToString() != StringTable.Get(677284) && row[StringTable.Get(415635)].ToString() != StringTable.Get(1412017))
                                ProcessOtherLine(row);

                            // The period split runs only when both period columns are set. Both
                            // hold integer dates that are converted with IntToDate.
                            if (row[StringTable.Get(3302741)] != DBNull.Value && row[StringTable.Get(3302774)] != DBNull.Value)
                            {
                                DateTime periodFrom = gf.IntToDate(Convert.ToInt32(row[StringTable.Get(3302741)]));
                                DateTime periodTo = gf.IntToDate(Convert.ToInt32(row[StringTable.Get(3302774)]));
                                // The year start is built in periodFrom's calendar year from the
                                // configured month and day, and YC_yearEnd is the day before the
                                // following start. myDayTotal counts both ends, so a one-day
                                // period gives 1. A to-date one day before the from-date gives 0,
                                // and the later decimal division throws DivideByZeroException,
                                // which the outer catch turns into a result code.
                                DateTime YC_yearStart = new DateTime(periodFrom.Year, SettingsFromDB.Sett_YearStartMonth, SettingsFromDB.Sett_YearStartDay);
                                DateTime YC_yearEnd = YC_yearStart.AddYears(1).AddDays(-1);
                                int myDayTotal = (periodTo - periodFrom).Days + 1;
                                // demarcText joins the row's text column with a separator, a
                                // second column and a suffix; demarcText2 leaves out the separator
                                // and the second column. Both texts go to every demarcation call
                                // below.
                                string demarcText = string.Concat(row[StringTable.Get(133245)], StringTable.Get(854), row[StringTable.Get(415656)], StringTable.Get(5430400));
                                string demarcText2 = string.Concat(row[StringTable.Get(133245)], StringTable.Get(5430400));

                                // When the period starts before the year start, the share before
                                // that start is moved with Sett_DemarcPurchaseInFrontGlaID.
                                // Example: a from-date 31 days before the start gives
                                // myDayDifference 30; with myDayTotal 100 and an amount of 1000,
                                // HowMuchDay_1 is 300.
                                if (periodFrom < YC_yearStart)
                                {
                                    int myDayDifference = (YC_yearStart - periodFrom).Days - 1;

                                    decimal HowMuchDay_1 = FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false) * myDayDifference / myDayTotal;
                                    // HowMuchDay_1 is rounded only when this column is null.
                                    // HowMuchDayTotal_2 is always rounded and multiplies by a
                                    // column with 1 as its fallback, so 300 with a multiplier of
                                    // 1.5 gives 450.
                                    if (row[StringTable.Get(758974)] == DBNull.Value)
                                        HowMuchDay_1 = Functions.MyRound(HowMuchDay_1);
                                    decimal HowMuchDayTotal_2 = Functions.MyRound(HowMuchDay_1 * FinFunc.GetObjValDecimal(row[StringTable.Get(173125)], 1, false));

                                    // The type decides which of the two calls has the demarcation
                                    // account first. One call books at jl_Date and the other at
                                    // periodFrom with the two accounts swapped, so the same amount
                                    // appears at both dates in opposite account order. Each
                                    // failure logs its own message and returns Result 17, the same
                                    // code used for the number-series mismatch.
                                    if (row[StringTable.Get(415635)].ToString() == StringTable.Get(761662))
                                    {
                                        if (!FinFunc.InsertMixedJLFordemarcation(jl_Date, SettingsFromDB.Sett_DemarcPurchaseInFrontGlaID, demarcText,
                                            row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                            row[StringTable.Get(2367761)], row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                            demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                        {
                                            FileUtils.WriteInLogIMA(StringTable.Get(5459059));
                                            rtn.Result = 17;
                                            return rtn;
                                        }
                                        if (!FinFunc.InsertMixedJLFordemarcation(gf.DateToInt(periodFrom), row[StringTable.Get(2367761)], demarcText,
                                            row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                            SettingsFromDB.Sett_DemarcPurchaseInFrontGlaID, row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                            demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                        {
                                            FileUtils.WriteInLogIMA(StringTable.Get(5459199));
                                            rtn.Result = 17;
                                            return rtn;
                                        }
                                    }
                                    else
                                    {
                                        if (!FinFunc.InsertMixedJLFordemarcation(jl_Date, row[StringTable.Get(2367761)], demarcText,
                                            row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                            SettingsFromDB.Sett_DemarcPurchaseInFrontGlaID, row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                            demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                        {
                                            FileUtils.WriteInLogIMA(StringTable.Get(5459339));
                                            rtn.Result = 17;
                                            return rtn;
                                        }
                                        if (!FinFunc.InsertMixedJLFordemarcation(gf.DateToInt(periodFrom), SettingsFromDB.Sett_DemarcPurchaseInFrontGlaID, demarcText,
                                            row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                            row[StringTable.Get(2367761)], row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                            demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                        {
                                            FileUtils.WriteInLogIMA(StringTable.Get(5459479));
                                            rtn.Result = 17;
                                            return rtn;
                                        }
                                    }
                                }
                                else
                                {
                                    // When the period starts on or after the year start, the loop
                                    // walks forward from YC_yearEnd one year at a time and books
                                    // each later year's share with Sett_DemarcPurchaseBackGlaID.
                                    // While nextDate is before periodTo, a pass takes a full
                                    // year's day count, 365 or 366, ending at nextDate. The pass
                                    // where nextDate reaches periodTo takes the remaining days and
                                    // ends the loop.
                                    bool anotherYearExist = true;
                                    DateTime nextDate = YC_yearEnd;
                                    int myDayDifference = 0;
                                    DateTime CurrDateLast = periodTo;
                                    while (anotherYearExist)
                                    {
                                        // nextDate grows by one year on every pass, so it must
                                        // eventually reach periodTo and the loop always ends.
                                        nextDate = nextDate.AddYears(1);
                                        if (nextDate >= periodTo)
                                        {
                                            // Example: if periodTo is 40 days after YC_yearEnd,
                                            // the first pass moves nextDate a year past
                                            // YC_yearEnd. That is not before periodTo, so
                                            // myDayDifference is 40, CurrDateLast is periodTo and
                                            // the loop stops.
                                            myDayDifference = (periodTo - nextDate.AddYears(-1)).Days;
                                            CurrDateLast = periodTo;
                                            anotherYearExist = false;
                                        }
                                        else
                                        {
                                            myDayDifference = (nextDate - nextDate.AddYears(-1)).Days;
                                            CurrDateLast = nextDate;
                                        }
                                        // Each pass computes its own share from myDayDifference,
                                        // so a period that runs two years past YC_yearEnd posts
                                        // two pairs of demarcation lines, one per year slice.
                                        decimal HowMuchDay_1 = FinFunc.GetObjValDecimal(row[StringTable.Get(415967)], 0, false) * myDayDifference / myDayTotal;
                                        if (row[StringTable.Get(758974)] == DBNull.Value)
                                            HowMuchDay_1 = Functions.MyRound(HowMuchDay_1);
                                        decimal HowMuchDayTotal_2 = Functions.MyRound(HowMuchDay_1 * FinFunc.GetObjValDecimal(row[StringTable.Get(173125)], 1, false));

                                        // Both calls book once at jl_Date and once at
                                        // CurrDateLast, the end of the slice being handled, with
                                        // the two accounts swapped between them.
                                        if (row[StringTable.Get(415635)].ToString() == StringTable.Get(761662))
                                        {
                                            if (!FinFunc.InsertMixedJLFordemarcation(jl_Date, SettingsFromDB.Sett_DemarcPurchaseBackGlaID, demarcText,
                                                row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                                row[StringTable.Get(2367761)], row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                                demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                            {
                                                FileUtils.WriteInLogIMA(StringTable.Get(5459619));
                                                rtn.Result = 17;
                                                return rtn;
                                            }
                                            if (!FinFunc.InsertMixedJLFordemarcation(gf.DateToInt(CurrDateLast), row[StringTable.Get(2367761)], demarcText,
                                                row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                                SettingsFromDB.Sett_DemarcPurchaseBackGlaID, row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                                demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                            {
                                                FileUtils.WriteInLogIMA(StringTable.Get(5459759));
                                                rtn.Result = 17;
                                                return rtn;
                                            }
                                        }
                                        else
                                        {
                                            if (!FinFunc.InsertMixedJLFordemarcation(jl_Date, row[StringTable.Get(2367761)], demarcText,
                                                row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                                SettingsFromDB.Sett_DemarcPurchaseBackGlaID, row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                                demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                            {
                                                FileUtils.WriteInLogIMA(StringTable.Get(5459899));
                                                rtn.Result = 17;
                                                return rtn;
                                            }
                                            if (!FinFunc.InsertMixedJLFordemarcation(gf.DateToInt(CurrDateLast), SettingsFromDB.Sett_DemarcPurchaseBackGlaID, demarcText,
                                                row[StringTable.Get(758974)], row[StringTable.Get(173125)], HowMuchDay_1, HowMuchDayTotal_2,
                                                row[StringTable.Get(2367761)], row[StringTable.Get(3691999)], row[StringTable.Get(1176284)], -1,
                                                demarcText2, row[StringTable.Get(3302507)], row[StringTable.Get(3302538)]))
                                            {
                                                FileUtils.WriteInLogIMA(StringTable.Get(5460039));
                                                rtn.Result = 17;
                                                return rtn;
                                            }
                                        }
                                    }
                                }
                            }

                            // Split lines apply when the row's split column is above zero.
                            // Sett_PurchaseLineSplit_GlaID must then be set, otherwise the run
                            // stops with Result 26.
                            if (FinFunc.GetObjValInt(row[StringTable.Get(5460179)], -1) > 0)
                            {
                                if (SettingsFromDB.Sett_PurchaseLineSplit_GlaID == -1)
                                {
                                    rtn.Result = 26;
                                    return rtn;
                                }

                                // Split rows are loaded by the line id. Each split amount is added
                                // to tempSeLineSplit_Price and booked on its own in mode 1.
                                Definitions.TDataSetStruct tempSeLineSplit_Datast1 = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5460200) + FinFunc.GetObjValInt(row[StringTable.Get(1176284)], -1));
                                decimal tempSeLineSplit_Price = 0;
                                foreach (DataRow rowSplitLine in tempSeLineSplit_Datast1.dataSet.Tables[0].Rows)
                                {
                                    tempSeLineSplit_Price += FinFunc.GetObjValDecimal(rowSplitLine[StringTable.Get(2337729)], 0, false);
                                    // In mode 1 the second amount is the split amount times the
                                    // row multiplier, with 1 as the fallback: a split of 100 with
                                    // multiplier 2 books 100 and 200. A false result stops with
                                    // Result 27.
                                    if (!AddSplitLinesToJournalLine(1, row[StringTable.Get(3302538)], row[StringTable.Get(3302507)],
                                        rowSplitLine[StringTable.Get(2337708)],
                                        row[StringTable.Get(2367761)],
                                        SettingsFromDB.Sett_PurchaseLineSplit_GlaID,
                                        row[StringTable.Get(133245)].ToString() + StringTable.Get(96732) + Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(5460297)),
                                        row[StringTable.Get(758974)],
                                        row[StringTable.Get(173125)],
                                        FinFunc.GetObjValDecimal(rowSplitLine[StringTable.Get(2337729)], 0, false),
                                        FinFunc.GetObjValDecimal(rowSplitLine[StringTable.Get(2337729)], 0, false) * FinFunc.GetObjValDecimal(row[StringTable.Get(173125)], 1, false),
                                        row[StringTable.Get(3691999)],
                                        row[StringTable.Get(1176284)],
                                        row[StringTable.Get(133245)].ToString()))
                                    {
                                        rtn.Result = 27;
                                        return rtn;
                                    }
                                }
                                // Mode 2 books the total of all splits once, with the split
                                // account and the row account in the reverse order of the mode 1
                                // calls. Splits of 100 and 50 give 150 here. With no split rows
                                // the total is 0, and the call still runs.
                                if (!AddSplitLinesToJournalLine(2, row[StringTable.Get(3302538)], row[StringTable.Get(3302507)],
                                        row[StringTable.Get(95746)],
                                        SettingsFromDB.Sett_PurchaseLineSplit_GlaID,
                                        row[StringTable.Get(2367761)],
                                        row[StringTable.Get(133245)].ToString() + StringTable.Get(96732) + Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(5460297)),
                                        row[StringTable.Get(758974)],
                                        row[StringTable.Get(173125)],
                                        tempSeLineSplit_Price,
                                        tempSeLineSplit_Price * FinFunc.GetObjValDecimal(row[StringTable.Get(173125)], 1, false),
                                        row[StringTable.Get(3691999)],
                                        row[StringTable.Get(1176284)],
                                        row[StringTable.Get(133245)].ToString()))
                                {
                                    rtn.Result = 27;
                                    return rtn;
                                }
                            }

                            // This applies only to the first compared type. When the query by line
                            // id returns rows, InsertJLFromVatIDToTheOtherOne runs, and its
                            // outcome is not checked.
                            if (row[StringTable.Get(415635)].ToString() == StringTable.Get(677284))
                            {
                                Definitions.TDataSetStruct tempVATset = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(3631223) + row[StringTable.Get(1176284)].ToString());
                                if (tempVATset.dataSet.Tables[0].Rows.Count > 0)
                                {
                                    InsertJLFromVatIDToTheOtherOne(FinFunc.GetObjValInt(row[StringTable.Get(1176284)], -1));
                                }
                            }
                        }
                    }

                    // Cash handling runs once per journal, after the row loop, and reads only
                    // dsj's first row. It needs the type column to differ from the first compared
                    // string and a non-zero amount, then the next column to be null and the one
                    // after it to equal the compared string.
                    if (dsj.dataSet.Tables[0].Rows[0][StringTable.Get(2314139)].ToString() != StringTable.Get(677284) && FinFunc.GetObjValDecimal(dsj.dataSet.Tables[0].Rows[0][StringTable.Get(173569)], 0, false) != 0)
                    {
                        DataRow firstRow = dsj.dataSet.Tables[0].Rows[0];
                        if (firstRow[StringTable.Get(4518537)] == DBNull.Value)
                        {
                            if (firstRow[StringTable.Get(2369637)].ToString() == StringTable.Get(10099))
                            {
                                // With pAskUser false the question is skipped and the cash header
                                // line is inserted directly, the same as answering No.
                                if (pAskUser)
                                {
                                    // The default button is the second one, No, so pressing Enter
                                    // takes the direct cash-header insert.
                                    if (MessageBox.Show(Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(5430580)), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        dlgSelectCashHeader dlg = new dlgSelectCashHeader();
                                        // The header amounts, read by journal id, are passed to
                                        // the selection dialog with header text values and the
                                        // header integer, so the dialog shows the amounts to be
                                        // matched.
                                        Defs.LocalDef.InvoiceHeaderAmounts amounts = A.BookingInvoiceFunctions.GetInvoiceHeaderAmounts(pJLID);
                                        dlg.Setup(StringTable.Get(2795484), jlRow[StringTable.Get(133245)].ToString(), jlRow[StringTable.Get(167692)].ToString(), amounts.AmountInVAT, amounts.AmountInVAT_LCY, FinFunc.GetObjValInt(jlRow[StringTable.Get(3691999)], -1));
                                        dlg.ShowDialog();
                                        if (dlg.DialogResult == DialogResult.OK)
                                        {
                                            // A non-zero overpay shown in the dialog labels is
                                            // stored first, with both amounts and the selected
                                            // line id, inside the shared transaction.
                                            if (FinFunc.GetObjValDecimal(dlg.lblOverpay.Text, 0, false) != 0)
                                            {
                                                MySqlCommand cmdIns = DatabaseUtils.DBUtils.CommandInsert();
                                                cmdIns.CommandText = StringTable.Get(5430693);
                                                cmdIns.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(259119), FinFunc.GetObjValDecimal(dlg.lblOverpay.Text, 0, false)));
                                                cmdIns.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(259142), FinFunc.GetObjValDecimal(dlg.lblOverpay_LCY.Text, 0, false)));
                                                cmdIns.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(5431181), dlg.grdLines.CurrentID));
                                                cmdIns.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                                cmdIns.ExecuteNonQuery();
                                            }
                                            // The equalization link between the journal and the
                                            // selected cash line must return at least 1, otherwise
                                            // Result 18. The remaining-amount update must then
                                            // succeed, otherwise Result 19.
                                            if (Equalization.InsertEqualizationLineNew(pJLID, -1, -1, -1, -1, dlg.grdLines.CurrentID, -1, false) < 1)
                                            {
                                                rtn.Result = 18;
                                                return rtn;
                                            }
                                            if (!Equalization.UpdatePHRemainingAmount(pJLID))
                                            {
                                                rtn.Result = 19;
                                                return rtn;
                                            }
                                            // The result of this statement is not checked, so a
                                            // failure here does not stop posting.
                                            DatabaseUtils.DBUtils.RunOneSQL(StringTable.Get(5460352) + pJLID + StringTable.Get(5432158) + dlg.grdLines.CurrentID, false, false);

                                            // The header integer is compared with the same field
                                            // of the selected grid row. When they differ, two
                                            // statements update records keyed by the grid's
                                            // current id so they use the header value.
                                            int headerValue = FinFunc.GetObjValInt(jlRow[StringTable.Get(3691999)], -1);
                                            int selectedValue = FinFunc.GetObjValInt(dlg.grd.MyCurrentRow.Cells[StringTable.Get(283015)].Value, -1);
                                            if (selectedValue != headerValue)
                                            {
                                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5431194), headerValue, dlg.grd.CurrentID, jlRow[StringTable.Get(711247)].ToString()), false);
                                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5460411), StringTable.Get(114130) + headerValue.ToString(), dlg.grd.CurrentID, headerValue), false);
                                            }
                                            // For vatType 1 with a non-numeric column on the first
                                            // row, the VAT equalization dialog must set up with a
                                            // result of 0, otherwise Result 23. It must then be
                                            // closed with OK, otherwise Result 24.
                                            if (vatType == 1 && !Utils.gf.IsNumeric(dsj.dataSet.Tables[0].Rows[0][StringTable.Get(111989)]))
                                            {
                                                dlgEqVatJournalLines dlgVat = new dlgEqVatJournalLines();
                                                dlgVat.CLID = dlg.grdLines.CurrentID;
                                                int setupResult = dlgVat.Setup(pJLID, -1, 0m,
                                                    FinFunc.GetObjValDecimal(dlg.grd.MyCurrentRow.Cells[StringTable.Get(4110455)].Value, 0, false),
                                                    0m,
                                                    FinFunc.GetObjValDecimal(dlg.grd.MyCurrentRow.Cells[StringTable.Get(4110476)].Value, 0, false),
                                                    jl_InvoiceDate);
                                                if (setupResult != 0)
                                                {
                                                    rtn.Result = 23;
                                                    return rtn;
                                                }
                                                dlgVat.ShowDialog();
                                                if (dlgVat.DialogResult != DialogResult.OK)
                                                {
                                                    rtn.Result = 24;
                                                    return rtn;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Closing the selection dialog with anything but OK
                                            // returns 2000, and nothing from this branch is
                                            // written.
                                            rtn.Result = 2000;
                                            return rtn;
                                        }
                                        dlg.Dispose();
                                    }
                                    else
                                    {
                                        // InsertCashHeaderLine builds the cash header from the
                                        // first row's amounts, text values and vatType, plus
                                        // header integers from jlRow. A false result gives Result
                                        // 20.
                                        if (!CashUtils.InsertCashHeaderLine(-1, pJLID, FinFunc.GetObjValInt(jlRow[StringTable.Get(758974)], -1), jl_InvoiceDate,
                                            FinFunc.GetObjValDecimal(firstRow[StringTable.Get(415938)], 0, false),
                                            FinFunc.GetObjValDecimal(firstRow[StringTable.Get(202142)], 0, false),
                                            FinFunc.GetObjValInt(firstRow[StringTable.Get(3691999)], -1),
                                            firstRow[StringTable.Get(133245)].ToString(),
                                            firstRow[StringTable.Get(173125)],
                                            firstRow[StringTable.Get(711247)].ToString(),
                                            vatType,
                                            FinFunc.GetObjValInt(jlRow[StringTable.Get(5000881)], -1)))
                                        {
                                            rtn.Result = 20;
                                            return rtn;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!CashUtils.InsertCashHeaderLine(-1, pJLID, FinFunc.GetObjValInt(jlRow[StringTable.Get(758974)], -1), jl_InvoiceDate,
                                        FinFunc.GetObjValDecimal(firstRow[StringTable.Get(415938)], 0, false),
                                        FinFunc.GetObjValDecimal(firstRow[StringTable.Get(202142)], 0, false),
                                        FinFunc.GetObjValInt(firstRow[StringTable.Get(3691999)], -1),
                                        firstRow[StringTable.Get(133245)].ToString(),
                                        firstRow[StringTable.Get(173125)],
                                        firstRow[StringTable.Get(711247)].ToString(),
                                        vatType,
                                        FinFunc.GetObjValInt(jlRow[StringTable.Get(5000881)], -1)))
                                    {
                                        rtn.Result = 20;
                                        return rtn;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Journals with a numeric value here skip the row loop. Answering Yes posts
                    // them through PostJournalDirectly, and a false result gives Result 21.
                    // Answering No writes nothing here, but the extra lines, the deletion step and
                    // FinishPostJournal below still run.
                    if (Utils.gf.pMessage(StringTable.Get(5432185), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                    {
                        if (!PostJournalDirectly(jl_Date, pJLID, FinFunc.GetObjValInt(jlRow[StringTable.Get(758974)], -1), FinFunc.GetObjValInt(jlRow[StringTable.Get(3691999)], -1)))
                        {
                            rtn.Result = 21;
                            return rtn;
                        }
                    }
                }

                //extralines
                if (Utils.gf.IsNumeric(jlRow[StringTable.Get(2982468)]))
                {
                    // Extra lines are handled when the header column is numeric. For each row
                    // whose key column is set, the extra rows are loaded, and only those with a
                    // numeric flag column are booked.
                    foreach (DataRow row in dsj.dataSet.Tables[0].Rows)
                    {
                        if (row[StringTable.Get(5023643)] != DBNull.Value)
                        {
                            Definitions.TDataSetStruct dsExtraFK = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(5460995), FinFunc.GetObjValInt(row[StringTable.Get(5023643)], -1)));
                            foreach (DataRow extraRow in dsExtraFK.dataSet.Tables[0].Rows)
                            {
                                if (Utils.gf.IsNumeric(extraRow[StringTable.Get(4164239)]))
                                {
                                    // Each extra row is booked as a net pair, with the two
                                    // accounts swapped in the second call. The date and the last
                                    // integer argument both come from columns of the extra row
                                    // itself. A failure gives Result 14, like the other bookings.
                                    if (!InsertCapitalJLForExtraLines(PaymentDate, extraRow, extraRow[StringTable.Get(2367761)], extraRow[StringTable.Get(2367619)],
                                        DBNull.Value, extraRow[StringTable.Get(415967)], DBNull.Value, extraRow[StringTable.Get(416040)],
                                        Defs.LocalDef.BookLineType.blt_netto, DBNull.Value, FinFunc.GetObjValInt(extraRow[StringTable.Get(194251)], -1),
                                        true, -1, false, FinFunc.GetObjValInt(extraRow[StringTable.Get(2858814)], -1)))
                                    {
                                        rtn.Result = 14;
                                        return rtn;
                                    }
                                    //omvänd bokning
                                    if (!InsertCapitalJLForExtraLines(PaymentDate, extraRow, extraRow[StringTable.Get(2367619)], extraRow[StringTable.Get(2367761)],
                                        extraRow[StringTable.Get(415967)], DBNull.Value, extraRow[StringTable.Get(416040)], DBNull.Value,
                                        Defs.LocalDef.BookLineType.blt_netto, DBNull.Value, FinFunc.GetObjValInt(extraRow[StringTable.Get(194251)], -1),
                                        true, -1, false, FinFunc.GetObjValInt(extraRow[StringTable.Get(2858814)], -1)))
                                    {
                                        rtn.Result = 14;
                                        return rtn;
                                    }
                                }
                            }
                        }
                    }
                }

                // When the first row's type matches the first compared string, related records are
                // found through the id in this column. A failed lookup gives Result 25.
                if (dsj.dataSet.Tables[0].Rows[0][StringTable.Get(2314139)].ToString() == StringTable.Get(677284))
                {
                    int myPL_ID = FinFunc.GetObjValInt(dsj.dataSet.Tables[0].Rows[0][StringTable.Get(4999600)], -1);
                    Definitions.TDataSetStruct RecordToBeDeleted = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5468987) + myPL_ID);
                    if (RecordToBeDeleted.BasePackage.Result != 0)
                    {
                        rtn.Result = 25; return rtn;
                    }
                    foreach (DataRow rowRecordToBeDeleted in RecordToBeDeleted.dataSet.Tables[0].Rows)
                    {
                        // Records whose id reads as -1 are skipped. Each other record is marked
                        // deleted and then has a second statement run for it, and either failure
                        // gives Result 22.
                        int POID = FinFunc.GetObjValInt(rowRecordToBeDeleted[StringTable.Get(5469275)], -1);
                        if (POID != -1)
                        {
                            // SetRecordAsIsDeleted must return 0. The mark comes before the
                            // statement, so a failed mark leaves the statement unrun for that
                            // record.
                            int myL = DatabaseUtils.DBUtils.SetRecordAsIsDeleted(StringTable.Get(952293), StringTable.Get(938175), rowRecordToBeDeleted[StringTable.Get(5469275)], true);
                            if (myL != 0)
                            {
                                rtn.Result = 22; return rtn;
                            }

                            Definitions.TBaseStruct rts = DatabaseUtils.DBUtils.RunOneSQL(StringTable.Get(999003) + rowRecordToBeDeleted[StringTable.Get(5469275)], false, false);
                            if (rts.Result != 0)
                            {
                                rtn.Result = 22; return rtn;
                            }
                        }
                    }
                }

                // FinishPostJournal runs last, with vatType and the journal id. Its outcome is not
                // checked, and rtn still holds Result 0.
                FinishPostJournal(vatType, pJLID);
                return rtn;
            }
            catch (Exception ex)
            {
                // Every caught exception is logged with its message. The message text decides
                // between 202 and 32, and LogMessage carries the message in both cases.
                FileUtils.WriteInLogIMA(StringTable.Get(5469284) + ex.Message);
                if (ex.Message.Contains(StringTable.Get(5447038)))
                {
                    rtn.LogMessage = ex.Message;
                    rtn.Result = 202;
                }
                else
                {
                    rtn.LogMessage = ex.Message;
                    rtn.Result = 32;
                }
                return rtn;
            }
        }
    }

}
