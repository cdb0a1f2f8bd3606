/*
 * Books the sales invoice identified by headId and reports how it ended in a TBaseStruct code. It
 * first loads the invoice rows and runs a chain of checks; each failed check returns its own
 * numeric code before anything is written. Inside the try block it assigns a document number, adds
 * a rounding line, reloads the rows and writes ledger postings, VAT journal entries, period-split
 * entries, payment links, asset and stock follow-ups, and a final status update. Every write
 * command is bound to DatabaseUtils.DBUtils.dbTransaction. Helpers of the same partial class
 * (InsertCTransaction, RecalculateHeader, BookFinalEntries, BookAssetLine, BookStockLine,
 * InsertJournalLine) do the individual inserts. A Result of 0 means the whole pass finished, and
 * several steps open WinForms dialogs and message boxes along the way.
 */
namespace A
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;
    using Utils.Definitions;

    internal partial class SalesInvoiceBooking
    {
        // ---------------- SALES INVOICE BOOKING -------------------
        // ----------------------------------------------------------
        public static TBaseStruct BookSalesInvoice(int headId, bool interactive = true)
        {
            // Result starts at 0 and is overwritten only by the step that stops the booking. Each
            // early return below carries a distinct code, except 17 and 20, which are shared. Code
            // 17 is set both by the number-series comparison and by the duplicate check near the
            // end. Code 20 is set by every failed posting or VAT journal insert.
            TBaseStruct result;
            result = new TBaseStruct();
            result.Result = 0;

            // The query text is built by appending headId to a string-table prefix. Rows[0] of the
            // result serves as the head, and the same table is walked as invoice lines further
            // down. This load and every check up to the try block sit outside the exception
            // handler. So if the query returns no rows (Rows[0] throws) or a column name is
            // missing, the exception reaches the caller instead of becoming a result code.
            TDataSetStruct headData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5421227) + headId);
            DataRow head = headData.dataSet.Tables[0].Rows[0];

            // ledgerId, accIntervalId and docDateInt fall back to -1 when the head value is empty
            // or not numeric. They are read once from this first load. They are not refreshed when
            // head is reloaded inside the try block, so every posting below uses these original
            // values.
            Int32 ledgerId = ima.FinFunc.GetObjValInt(head[StringTable.Get(194251)], -1);
            Int32 accIntervalId = ima.FinFunc.GetObjValInt(head[StringTable.Get(622557)], -1);
            Int32 docDateInt = ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1);

            // The open-period check applies only when the head value keyed by
            // StringTable.Get(729146) is empty. It passes the integer from head value 2342284, or
            // -1 when that is empty, to PeriodCheck.IsBeforeOpenPeriod. A true answer stops the
            // booking with code 2 before the rights check or any other test runs.
            if (Utils.gf.IsEmptyValue(head[StringTable.Get(729146)]))
            {
                if (PeriodCheck.IsBeforeOpenPeriod(ima.FinFunc.GetObjValInt(head[StringTable.Get(2342284)], -1)))
                {
                    result.Result = 2;
                    result.LogMessage = StringTable.Get(2355015);
                    return result;
                }
            }

            // The rights check is skipped for support users, and also when head value 2342284 is
            // 0, negative or missing (missing reads as -1). Otherwise the formatted query receives
            // that value and the current user ID. An empty result means no matching rights row,
            // and booking stops with code 3.
            if (Utils.gf.IsEmptyValue(head[StringTable.Get(729146)]) && !GV.gv.UserData.isSupport)
            {
                if (ima.FinFunc.GetObjValInt(head[StringTable.Get(2342284)], -1) > 0)
                {
                    TDataSetStruct rights = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3507649),
                                ima.FinFunc.GetObjValInt(head[StringTable.Get(2342284)], -1), GV.gv.UserData.ID.ToString()));
                    if (rights.dataSet.Tables[0].Rows.Count == 0)
                    {
                        result.Result = 3;
                        result.LogMessage = StringTable.Get(2355824);
                        return result;
                    }
                }
            }

            // vatType defaults to 0 and is looked up only when the head's integer date value, the
            // same one held in docDateInt, is at least 20130101. GetVatType receives the interval
            // value; a result of -1 stops the booking with code 4. A value below that threshold
            // keeps vatType at 0. This also switches off every cash-flow VAT branch later, because
            // isCashFlowVat needs a non-zero vatType.
            Int32 vatType = 0;
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1) >= 20130101)
            {
                vatType = ima.FinFunc.GetVatType(ima.FinFunc.GetObjValInt(head[StringTable.Get(622557)], -1), -1);
                if (vatType == -1)
                {
                    result.Result = 4;
                    result.LogMessage = StringTable.Get(2355219);
                    return result;
                }
            }

            // Only vatType 1 requires the sales cash-flow VAT setting, where -1 means not set,
            // giving code 5. The cash-flow VAT postings further down pass
            // Sett_CashFlowVatGla_Sales directly. They run when vatType is non-zero, so other
            // non-zero types are not covered by this check.
            if (vatType == 1)
            {
                if (ima.SettingsFromDB.Sett_CashFlowVatGla_Sales == -1)
                {
                    result.Result = 5;
                    result.LogMessage = StringTable.Get(2355387);
                    return result;
                }
            }

            // A -1 from GetObjValInt covers both an empty and a non-numeric head value 194309.
            // Code 6 is the only failure here that fills UserMessage as well as LogMessage, with
            // the same text in both.
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(194309)], -1) == -1)
            {
                result.Result = 6;
                result.LogMessage = StringTable.Get(2355947);
                result.UserMessage = StringTable.Get(2355947);
                return result;
            }

            // Head value 2342564 must convert to an integer other than -1; an empty value also
            // converts to -1 and stops with code 7.
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(2342564)], -1) == -1)
            {
                result.Result = 7;
                result.LogMessage = StringTable.Get(2356004);
                return result;
            }

            // When head value 729123 is empty, the text of head value 95958 must be non-empty,
            // otherwise code 8 with an empty log message. The numbering block later runs only when
            // 729123 is non-empty. So after this check, every invoice that continues has at least
            // one of the two.
            if (Utils.gf.IsEmptyValue(head[StringTable.Get(729123)]))
            {
                if (head[StringTable.Get(95958)].ToString().Length == 0)
                {
                    result.Result = 8;
                    result.LogMessage = "";
                    return result;
                }
            }

            // An empty head value 4049414 selects, further down, the VAT branches that route every
            // posting through ContinuesVATSalesGLAID_GLAID. That setting must therefore be
            // configured (not -1) before any posting starts; otherwise code 9.
            if (Utils.gf.IsEmptyValue(head[StringTable.Get(4049414)]))
            {
                if (ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID == -1)
                {
                    result.Result = 9;
                    result.LogMessage = "";
                    return result;
                }
            }

            // Head value 2342479 must be present as an integer; -1, which also covers empty, stops
            // with code 10 and an empty log message.
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(2342479)], -1) == -1)
            {
                result.Result = 10;
                result.LogMessage = "";
                return result;
            }

            // roundingDiff is computed only when head value 613300 is 0, negative or missing, the
            // rounding-line setting is on, and head value 729123 is non-empty. The total is read
            // twice, once through Math.Floor and once raw; equal values mean a whole number and no
            // rounding. Example: a total of 120.37 floors to 120, so roundingDiff = 120.37 −
            // MyRound(120.37, true). Whatever MyRound returns, a non-zero difference needs both
            // rounding-difference accounts configured, else code 11.
            Decimal roundingDiff = 0;
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(613300)], -1) <= 0 && ima.SettingsFromDB.Sett_InsertInvoiceRoundingLine)
            {
                if (!Utils.gf.IsEmptyValue(head[StringTable.Get(729123)]))
                {
                    TDataSetStruct roundingData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(2356136) + headId);
                    DataTable roundingTable = roundingData.dataSet.Tables[0];

                    Decimal floored = Math.Floor(ima.FinFunc.GetObjValDecimal(roundingTable.Rows[0][StringTable.Get(14345)], 0, false));
                    Decimal total = ima.FinFunc.GetObjValDecimal(roundingTable.Rows[0][StringTable.Get(14345)], 0, false);
                    if (floored != total)
                    {
                        roundingDiff = total - ima.Functions.MyRound(total, true);

                        if (roundingDiff != 0 && (ima.SettingsFromDB.Sett_OtherExpenseRoundingDiff == -1 || ima.SettingsFromDB.Sett_OtherIncomeRoundingDiff == -1))
                        {
                            result.Result = 11;
                            result.LogMessage = "";
                            return result;
                        }
                    }
                }
            }

            // Every loaded row is scanned, but only rows with head-table value 3314796 non-empty
            // are checked. Each such row needs an integer in 2356808, else code 12. The delivery
            // and declaration queries depend only on headId, so they return the same data on every
            // pass. When the delivery value is positive and the declaration query returns any row,
            // booking stops with code 13. A query whose BasePackage.Result is non-zero skips the
            // check instead of failing.
            foreach (DataRow dr in headData.dataSet.Tables[0].Rows)
            {
                if (!Utils.gf.IsEmptyValue(dr[StringTable.Get(3314796)]))
                {
                    Int32 goodsId = ima.FinFunc.GetObjValInt(dr[StringTable.Get(2356808)], -1);
                    if (goodsId == -1)
                    {
                        result.Result = 12;
                        result.LogMessage = StringTable.Get(2356825);
                        return result;
                    }

                    TDataSetStruct deliveryData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5424149) + headId.ToString());
                    if (deliveryData.BasePackage.Result == 0)
                    {
                        // A DBNull value skips the nested checks. A value that converts to 0, a
                        // negative number or -1 (non-numeric) is stopped by the > 0 test below.
                        if (deliveryData.dataSet.Tables[0].Rows[0][StringTable.Get(14345)] != DBNull.Value)
                        {
                            DataRow deliveryRow = deliveryData.dataSet.Tables[0].Rows[0];
                            if (ima.FinFunc.GetObjValInt(deliveryRow[StringTable.Get(14345)], -1) > 0)
                            {
                                TDataSetStruct declarationData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5424391) + headId.ToString());
                                if (declarationData.BasePackage.Result == 0)
                                {
                                    if (declarationData.dataSet.Tables[0].Rows.Count > 0)
                                    {
                                        result.Result = 13;
                                        result.LogMessage = StringTable.Get(4070555);
                                        return result;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Head value 2354334 is passed later as one side of most ledger postings, so a missing
            // value stops here with code 14 rather than during posting.
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(2354334)], -1) == -1)
            {
                result.Result = 14;
                result.LogMessage = StringTable.Get(2523737);
                return result;
            }

            // The query receives headId through string.Format, and any returned row blocks booking
            // with code 15; only the row count matters, not the contents.
            TDataSetStruct siteData = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(2356880), headId));
            if (siteData.dataSet.Tables[0].Rows.Count > 0)
            {
                result.Result = 15;
                result.LogMessage = StringTable.Get(2357140);
                return result;
            }

            // IsAccountingClosed receives the ledger and interval values re-read from head, not
            // the locals captured above, with false as the third argument. A closed period returns
            // code 16 with the shared text GV.gv.AccIntervalClosedMsg instead of a string-table
            // message.
            if (ima.FinFunc.IsAccountingClosed(ima.FinFunc.GetObjValInt(head[StringTable.Get(194251)], -1), ima.FinFunc.GetObjValInt(head[StringTable.Get(622557)], -1), false))
            {
                result.Result = 16;
                result.LogMessage = GV.gv.AccIntervalClosedMsg;
                return result;
            }

            // When head value 115201 equals 1, head value 4049414 must be filled, otherwise code
            // 31. This check is independent of the earlier setting check on the same value.
            if (ima.FinFunc.GetObjValInt(head[StringTable.Get(115201)], -1) == 1 && Utils.gf.IsEmptyValue(head[StringTable.Get(4049414)]))
            {
                result.Result = 31;
                result.LogMessage = StringTable.Get(4056616);
                return result;
            }

            // From here on, exceptions are caught and turned into codes 202 or 32. Every
            // INSERT/UPDATE command below is given DatabaseUtils.DBUtils.dbTransaction before it
            // executes. Only the 403 path calls Rollback inside this method; every other early
            // return leaves the transaction as it stands.
            try
            {
                // Numbering and the rounding line both run only for heads with value 729123
                // non-empty. This matches the condition under which roundingDiff could become
                // non-zero above.
                if (!Utils.gf.IsEmptyValue(head[StringTable.Get(729123)]))
                {
                    TDataSetStruct maxNumberData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5424615) + headId.ToString());
                    // Numbering happens only when this value from the per-head query is non-empty.
                    // An empty value skips the whole number assignment, including the
                    // manual-number check, and moves on to the rounding line.
                    Object maxNumber = maxNumberData.dataSet.Tables[0].Rows[0][StringTable.Get(2342313)];
                    if (!Utils.gf.IsEmptyValue(maxNumber))
                    {
                        ima.NoSeriesNew.StructNoSeries nextNo = new ima.NoSeriesNew.StructNoSeries();

                        DataRow maxRow = maxNumberData.dataSet.Tables[0].Rows[0];
                        // The e_invoice series is used only when value 2477254 of this row is
                        // non-empty and UseEInvoiceNumbering() returns true; every other case
                        // draws from the salesinvoice series. The year passed is the calendar year
                        // of the head date after IntToDate, so the series for that year is used.
                        if (!Utils.gf.IsEmptyValue(maxRow[StringTable.Get(2477254)]))
                        {
                            if (UseEInvoiceNumbering())
                                nextNo = ima.NoSeriesNew.GetNextNr(ima.NoSeriesNew.DocType.e_invoice, Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)).Year, false, -2);
                            else
                                nextNo = ima.NoSeriesNew.GetNextNr(ima.NoSeriesNew.DocType.salesinvoice, Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)).Year, false, -2);
                        }
                        else
                            nextNo = ima.NoSeriesNew.GetNextNr(ima.NoSeriesNew.DocType.salesinvoice, Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)).Year, false, -2);

                        // numberCommand is created once and used by whichever branch runs. The
                        // automatic branch fills it with four parameters; the manual branch uses
                        // its appended-headId text only.
                        DbCommand numberCommand = DatabaseUtils.DBUtils.CommandUpdate();
                        // nextNo.isManual decides between writing the series number and the manual
                        // path, which relies on text already in head value 95958.
                        if (!nextNo.isManual)
                        {
                            // The same series lookup is repeated with identical arguments, and the
                            // two NextNr values are compared. Any difference stops the booking
                            // with code 17 before this block writes anything, so the number is
                            // written only when both reads agree.
                            ima.NoSeriesNew.StructNoSeries checkNo = new ima.NoSeriesNew.StructNoSeries();

                            if (!Utils.gf.IsEmptyValue(maxRow[StringTable.Get(2477254)]))
                            {
                                if (UseEInvoiceNumbering())
                                    checkNo = ima.NoSeriesNew.GetNextNr(ima.NoSeriesNew.DocType.e_invoice, Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)).Year, false, -2);
                                else
                                    checkNo = ima.NoSeriesNew.GetNextNr(ima.NoSeriesNew.DocType.salesinvoice, Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)).Year, false, -2);
                            }
                            else
                                checkNo = ima.NoSeriesNew.GetNextNr(ima.NoSeriesNew.DocType.salesinvoice, Utils.gf.IntToDate(ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)).Year, false, -2);

                            if (checkNo.NextNr != nextNo.NextNr)
                            {
                                result.Result = 17;
                                result.LogMessage = StringTable.Get(1392093);
                                return result;
                            }

                            // One statement writes the number string, the series-year id, headId
                            // and the numeric number. UpdateOneNoSeriesYear then receives the same
                            // NSY_ID and NextNr. The two writes use one nextNo result, so changing
                            // either alone would let the invoice and the series counter disagree.
                            numberCommand.CommandText = StringTable.Get(2370161);
                            numberCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2370413), nextNo.NextNrStr));
                            numberCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2370426), nextNo.NSY_ID));
                            numberCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2316366), headId));
                            numberCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2370445), nextNo.NextNr));
                            numberCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            numberCommand.ExecuteNonQuery();
                            ima.NoSeriesNew.UpdateOneNoSeriesYear(nextNo.NSY_ID, nextNo.NextNr);
                        }
                        else
                        {
                            // A manual series needs existing text in head value 95958, otherwise
                            // code 18. With text present, the statement is run with headId
                            // appended to the query text and no parameters.
                            if (head[StringTable.Get(95958)].ToString() == "")
                            {
                                result.Result = 18;
                                result.LogMessage = StringTable.Get(263457);
                                return result;
                            }

                            numberCommand.CommandText = StringTable.Get(2370474) + headId;
                            numberCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            numberCommand.ExecuteNonQuery();
                        }
                    }

                    // A non-zero roundingDiff becomes an extra invoice line whose amounts use
                    // Math.Abs(roundingDiff), while the sign picks the document type and account.
                    // Example: −0.37 writes 0.37 as an invoice-type line on the other-income
                    // account; +0.37 writes 0.37 as a creditentr-type line on the other-expense
                    // account.
                    if (roundingDiff != 0)
                    {
                        // spendPlace stays -1 unless the setting is on and the query yields a
                        // convertible value. The empty catch also keeps -1 when the query returns
                        // no rows or the column is missing.
                        Int32 spendPlace = -1;

                        if (ima.SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
                        {
                            TDataSetStruct spendPlaceData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5424761) + headId);
                            try
                            {
                                spendPlace = ima.FinFunc.GetObjValInt(spendPlaceData.dataSet.Tables[0].Rows[0][StringTable.Get(4049530)], -1);
                            }
                            catch { }
                        }

                        // The line text is the translated string-table entry, and the fixed
                        // decimal 1 fills the parameter keyed by StringTable.Get(1407035). Both
                        // amount parameters keyed by 1407456 and 1407487 receive the same absolute
                        // difference.
                        DbCommand insertCommand = DatabaseUtils.DBUtils.CommandInsert();
                        insertCommand.CommandText = StringTable.Get(5424866);
                        insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2206690), spendPlace));
                        insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1406876), headId));
                        insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1406945), Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(2358505))));
                        insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1407035), 1));
                        insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1407456), Math.Abs(roundingDiff)));
                        insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1407487), Math.Abs(roundingDiff)));

                        if (roundingDiff < 0)
                        {
                            insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1406922), ima.SysEnums.seInvoiecDocType.invoice.ToString()));
                            insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1407261), ima.SettingsFromDB.Sett_OtherIncomeRoundingDiff));
                        }
                        else
                        {
                            insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1406922), ima.SysEnums.seInvoiecDocType.creditentr.ToString()));
                            insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1407261), ima.SettingsFromDB.Sett_OtherExpenseRoundingDiff));
                        }

                        insertCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        insertCommand.ExecuteNonQuery();

                        // RecalculateHeader runs after the line is inserted, so the rows reloaded
                        // just below are read after the header has been recalculated with the
                        // rounding line in place.
                        RecalculateHeader(headId);
                    }
                }

                // The rows are reloaded with a different query, and every posting below reads
                // these rows and this head. ledgerId, accIntervalId, docDateInt and vatType still
                // hold values from the first load. A failed load returns code 1 with the loader's
                // own log message.
                headData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5425534) + headId);
                if (headData.BasePackage.Result != 0)
                {
                    result.LogMessage = headData.BasePackage.LogMessage;
                    result.Result = 1;
                    return result;
                }
                head = headData.dataSet.Tables[0].Rows[0];

                // bookDate is the server date from GV.gv, not the invoice date, and it is passed
                // to every InsertCTransaction call that follows.
                DateTime bookDate = GV.gv.ServerDate.date;
                // Ledger posting, VAT journals, period splits and payment handling all run only
                // when head value 4049703 is non-empty. When it is empty, the flow skips to the
                // final-entries prompt below.
                if (!Utils.gf.IsEmptyValue(head[StringTable.Get(4049703)]))
                {
                    // hasDemarcation becomes true as soon as any row writes a pair of period-split
                    // lines; after the loop it decides whether the demarcation dialog is shown.
                    Boolean hasDemarcation = false;
                    foreach (DataRow dr in headData.dataSet.Tables[0].Rows)
                    {
                        // linkedData starts empty and is loaded only when the row's value 2314249
                        // differs from the text for 761662 and value 2369614 is positive. Later
                        // branches that read linkedData.dataSet.Tables[0].Rows[0] rely on this
                        // load having happened for the same row.
                        TDataSetStruct linkedData = new TDataSetStruct();
                        if (dr[StringTable.Get(2314249)].ToString() != StringTable.Get(761662) && ima.FinFunc.GetObjValInt(dr[StringTable.Get(2369614)], -1) > 0)
                        {
                            linkedData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5428948) + dr[StringTable.Get(2369614)]);
                        }

                        // Rows whose value 3314796 equals the text for 10099 get no postings, VAT
                        // entries or period splits. They still count for the checks after the
                        // loop.
                        if (dr[StringTable.Get(3314796)].ToString() != StringTable.Get(10099))
                        {
                            // When the row has a VAT code, GetVATGLAID for a sale must return a
                            // non-zero account id, else code 19. This runs before this row posts
                            // anything, but earlier rows may already be posted in the transaction.
                            if (dr[StringTable.Get(2361302)] != DBNull.Value)
                            {
                                if (ima.FinFunc.GetVATGLAID(Convert.ToInt32(dr[StringTable.Get(2361302)]), ima.SysEnums.seSalPur_Type.sale) == 0)
                                {
                                    result.Result = 19;
                                    result.LogMessage = StringTable.Get(2361319);
                                    return result;
                                }
                            }

                            // isGoodsLine matches four line-type texts. It decides which amount
                            // slot each posting uses and whether VAT journal amounts are negated
                            // below.
                            string lineType = dr[StringTable.Get(2361430)].ToString();
                            bool isGoodsLine = lineType == StringTable.Get(677284) || lineType == StringTable.Get(1412017) ||
                                               lineType == StringTable.Get(1414865) || lineType == StringTable.Get(3642753);

                            // Goods lines and other lines make the same three postings with
                            // amounts in opposite slots. Example: gross 121, net 100 gives a goods
                            // line (empty, 121) then (100, empty), and any other line (121, empty)
                            // then (empty, 100). The gross and net postings are skipped when their
                            // amount is zero. The middle posting runs when value 2361509 equals
                            // the text for 10099, regardless of the gross amount. Any failed
                            // insert returns code 20.
                            if (isGoodsLine)
                            {
                                if (ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361451)], 0, false) != 0)
                                {
                                    if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2354334)], dr[StringTable.Get(2356808)], DBNull.Value, dr[StringTable.Get(2361451)],
                                        DBNull.Value, dr[StringTable.Get(2161845)], Defs.LocalDef.BookLineType.blt_brutto, dr[StringTable.Get(2361480)], ledgerId, false, -1, false, -1))
                                    {
                                        result.Result = 20;
                                        result.LogMessage = StringTable.Get(2361249);
                                        return result;
                                    }
                                }

                                // This posting swaps the two id arguments of the first gross
                                // posting and moves the amount into the other slot, so it mirrors
                                // that posting with the same value.
                                if (dr[StringTable.Get(2361509)].ToString() == StringTable.Get(10099))
                                {
                                    if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2356808)], dr[StringTable.Get(2354334)], dr[StringTable.Get(2361451)], DBNull.Value,
                                        dr[StringTable.Get(2161845)], DBNull.Value, Defs.LocalDef.BookLineType.blt_brutto, dr[StringTable.Get(2361480)], ledgerId, false, -1, false, -1))
                                    {
                                        result.Result = 20;
                                        result.LogMessage = StringTable.Get(2361249);
                                        return result;
                                    }
                                }

                                // The net posting uses field 2361544 with its second amount
                                // 2161818 and BookLineType.blt_netto; a zero net amount writes
                                // nothing.
                                if (ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false) != 0)
                                {
                                    if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2356808)], dr[StringTable.Get(2354334)], dr[StringTable.Get(2361544)], DBNull.Value,
                                        dr[StringTable.Get(2161818)], DBNull.Value, Defs.LocalDef.BookLineType.blt_netto, dr[StringTable.Get(2361480)], ledgerId, false, -1, false, -1))
                                    {
                                        result.Result = 20;
                                        result.LogMessage = StringTable.Get(2361249);
                                        return result;
                                    }
                                }
                            }
                            else
                            {
                                // Non-goods lines take the gross amount in the first slot with
                                // DBNull in the second. This is the mirror image of the goods
                                // branch above, with the same id arguments.
                                if (ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361451)], 0, false) != 0)
                                {
                                    if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2354334)], dr[StringTable.Get(2356808)], dr[StringTable.Get(2361451)], DBNull.Value,
                                        dr[StringTable.Get(2161845)], DBNull.Value, Defs.LocalDef.BookLineType.blt_brutto, dr[StringTable.Get(2361480)], ledgerId, false, -1, false, -1))
                                    {
                                        result.Result = 20;
                                        result.LogMessage = StringTable.Get(2361249);
                                        return result;
                                    }
                                }

                                // As in the goods branch, this runs whenever 2361509 equals the
                                // text for 10099. It reverses the first gross posting with the ids
                                // swapped and the amount moved to the second slot.
                                if (dr[StringTable.Get(2361509)].ToString() == StringTable.Get(10099))
                                {
                                    if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2356808)], dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361451)],
                                        DBNull.Value, dr[StringTable.Get(2161845)], Defs.LocalDef.BookLineType.blt_brutto, dr[StringTable.Get(2361480)], ledgerId, false, -1, false, -1))
                                    {
                                        result.Result = 20;
                                        result.LogMessage = StringTable.Get(2361249);
                                        return result;
                                    }
                                }

                                // The non-goods net posting puts the amount in the second slot,
                                // the reverse of the goods net posting, with ids 2356808 and
                                // 2354334 in the same order.
                                if (ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false) != 0)
                                {
                                    if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2356808)], dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361544)],
                                        DBNull.Value, dr[StringTable.Get(2161818)], Defs.LocalDef.BookLineType.blt_netto, dr[StringTable.Get(2361480)], ledgerId, false, -1, false, -1))
                                    {
                                        result.Result = 20;
                                        result.LogMessage = StringTable.Get(2361249);
                                        return result;
                                    }
                                }
                            }

                            // VAT is handled only for rows with a VAT code. isCashFlowVat needs a
                            // non-zero vatType and a non-empty head value 111989. isLinkedLine
                            // needs value 2314249 to match one of two texts and a positive
                            // 2369614. The outer split is on head value 4049414: when empty,
                            // postings route through ContinuesVATSalesGLAID_GLAID; when filled,
                            // they go between the row's own values, mostly 2361480 and 2354334.
                            if (dr[StringTable.Get(2361302)] != DBNull.Value)
                            {
                                Int32 vatJournalId;
                                // isCashFlowVat uses vatType != 0 while the payment step further
                                // down tests vatType == 1. The two conditions differ for any other
                                // non-zero vatType.
                                bool isCashFlowVat = vatType != 0 && !Utils.gf.IsEmptyValue(head[StringTable.Get(111989)]);
                                bool isLinkedLine = (dr[StringTable.Get(2314249)].ToString() == StringTable.Get(677284) || dr[StringTable.Get(2314249)].ToString() == StringTable.Get(1412017)) &&
                                                    ima.FinFunc.GetObjValInt(dr[StringTable.Get(2369614)], -1) > 0;

                                if (Utils.gf.IsEmptyValue(head[StringTable.Get(4049414)]))
                                {
                                    if (!isCashFlowVat)
                                    {
                                        // Goods lines write the VAT journal with each of the six
                                        // amounts multiplied by −1m, so a net of 100 is stored as
                                        // −100. The returned id, -1 on failure, is passed to all
                                        // three postings that follow so they stay tied to that
                                        // journal entry.
                                        if (isGoodsLine)
                                        {
                                            vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), accIntervalId,
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                            if (vatJournalId == -1)
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            // Three postings move the VAT amount through
                                            // ContinuesVATSalesGLAID_GLAID. The first is against
                                            // value 2354334 with ledgerId. The second runs against
                                            // 2361480 with accIntervalId, and the third reverses
                                            // it with the ids swapped. This leaves the
                                            // intermediate account balanced for the second and
                                            // third pair.
                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2354334)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], ledgerId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361480)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }
                                        }
                                        else
                                        {
                                            // Non-goods lines pass the raw row objects unchanged,
                                            // so the journal stores positive amounts. The three
                                            // postings that follow keep the same id order as the
                                            // goods branch but put the amounts in the opposite
                                            // slots.
                                            vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), accIntervalId,
                                                dr[StringTable.Get(2361544)], dr[StringTable.Get(2161818)], dr[StringTable.Get(2361563)], dr[StringTable.Get(2361588)],
                                                dr[StringTable.Get(2361621)], dr[StringTable.Get(2361650)],
                                                ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                            if (vatJournalId == -1)
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], ledgerId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361480)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This set is isGoodsLine without the text for 677284.
                                        // Rows of that type count as goods above but take the else
                                        // branch here, with amounts in the other slots.
                                        if (lineType == StringTable.Get(1412017) || lineType == StringTable.Get(1414865) || lineType == StringTable.Get(3642753))
                                        {
                                            // First ContinuesVATSalesGLAID_GLAID against value
                                            // 2354334 with ledgerId, then a pair between that
                                            // account and Sett_CashFlowVatGla_Sales with
                                            // accIntervalId. The last posting of the pair is the
                                            // one flagged true.
                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2354334)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], ledgerId, false, -1, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, ima.SettingsFromDB.Sett_CashFlowVatGla_Sales, DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, -1, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.Sett_CashFlowVatGla_Sales, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, -1, true, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }
                                        }
                                        else
                                        {
                                            // Same three postings as the branch above with each
                                            // amount moved to the opposite slot, so these line
                                            // types book the VAT in the reverse direction.
                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], ledgerId, false, -1, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, ima.SettingsFromDB.Sett_CashFlowVatGla_Sales, dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, -1, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.Sett_CashFlowVatGla_Sales, ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, -1, true, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }
                                        }

                                        // Linked lines get two VAT journal entries of opposite
                                        // sign. One is under the row's own id with trailing -1,
                                        // -1; the other is under the linked id 2369614 with the
                                        // row id and headId as trailing arguments. Example: a
                                        // goods line with net 100 writes −100 under its own id and
                                        // +100 under the linked id; other lines do the reverse.
                                        // Each entry is followed by a posting tagged with its
                                        // journal id.
                                        if (isLinkedLine)
                                        {
                                            vatJournalId = -1;
                                            if (isGoodsLine)
                                            {
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), accIntervalId,
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361563)], DBNull.Value,
                                                    dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                // The second entry belongs to the linked line, so it
                                                // receives the row id and headId, which the own-line
                                                // entry leaves at -1.
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(2369614)]), accIntervalId,
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)],
                                                    dr[StringTable.Get(1174246)], headId);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                // The statement keyed by StringTable.Get(5430264)
                                                // runs with the linked id appended, after the linked
                                                // journal entry and before its posting.
                                                // RunOneSQLwException receives false as its second
                                                // argument.
                                                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(5430264) + dr[StringTable.Get(2369614)].ToString(), false);

                                                // This posting passes the linked row from linkedData
                                                // instead of dr. It is the one step in this branch
                                                // that depends on linkedData having been loaded for
                                                // the current row.
                                                if (!InsertCTransaction(bookDate, linkedData.dataSet.Tables[0].Rows[0], ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361480)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                    DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                // The non-goods linked case mirrors the goods one:
                                                // the own-line journal is positive and the linked
                                                // journal is negated, with posting slots flipped to
                                                // match.
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), accIntervalId,
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, DBNull.Value, dr[StringTable.Get(2361563)],
                                                    DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(2369614)]), accIntervalId,
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)],
                                                    dr[StringTable.Get(1174246)], headId);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(5430264) + dr[StringTable.Get(2369614)].ToString(), false);

                                                if (!InsertCTransaction(bookDate, linkedData.dataSet.Tables[0].Rows[0], ima.SettingsFromDB.ContinuesVATSalesGLAID_GLAID, dr[StringTable.Get(2361480)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                    dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With head value 4049414 filled and no cash-flow VAT, one
                                    // journal entry and one posting are written per row, directly
                                    // between values 2361480 and 2354334 with accIntervalId. The
                                    // goods/non-goods split again only flips sign and slot.
                                    if (!isCashFlowVat)
                                    {
                                        if (isGoodsLine)
                                        {
                                            vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), accIntervalId,
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                            if (vatJournalId == -1)
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], dr[StringTable.Get(2354334)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }
                                        }
                                        else
                                        {
                                            vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), accIntervalId,
                                                dr[StringTable.Get(2361544)], dr[StringTable.Get(2161818)], dr[StringTable.Get(2361563)], dr[StringTable.Get(2361588)],
                                                dr[StringTable.Get(2361621)], dr[StringTable.Get(2361650)],
                                                ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                            if (vatJournalId == -1)
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, vatJournalId, false, -1))
                                            {
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Cash-flow VAT with 4049414 filled passes docDateInt
                                        // where other branches pass accIntervalId, for both
                                        // journals and postings. The line type picks the sign of
                                        // the row's own journal: the text for 761662 writes it
                                        // positive, any other type negated.
                                        if (isLinkedLine)
                                        {
                                            vatJournalId = -1;
                                            if (lineType == StringTable.Get(761662))
                                            {
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), docDateInt,
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                    DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], docDateInt, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(1174246)]), docDateInt,
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)], -1, -1);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                if (!InsertCTransaction(bookDate, dr, dr[StringTable.Get(2361480)], dr[StringTable.Get(2354334)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                    dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], docDateInt, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }

                                            // The linked row's own type decides the sign of the
                                            // linked journal. Any of the four goods-type texts
                                            // writes it negated, and anything else writes it
                                            // positive, independent of the current row's type. The
                                            // statement on the linked id and the posting with
                                            // linkedRow follow in the same order as in the other
                                            // linked branch.
                                            DataRow linkedRow = linkedData.dataSet.Tables[0].Rows[0];
                                            string linkedType = linkedRow[StringTable.Get(2361430)].ToString();
                                            if (linkedType == StringTable.Get(1412017) || linkedType == StringTable.Get(1414865) ||
                                                linkedType == StringTable.Get(3642753) || linkedType == StringTable.Get(677284))
                                            {
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(2369614)]), docDateInt,
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    -1m * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)],
                                                    dr[StringTable.Get(1174246)], headId);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(5430264) + dr[StringTable.Get(2369614)].ToString(), false);

                                                if (!InsertCTransaction(bookDate, linkedRow, dr[StringTable.Get(2361480)], dr[StringTable.Get(2354334)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                    dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], docDateInt, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                vatJournalId = ima.VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(dr[StringTable.Get(2369614)]), docDateInt,
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2161818)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361712)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361737)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361621)], 0, false),
                                                    ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361650)], 0, false),
                                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), dr[StringTable.Get(2361302)], dr[StringTable.Get(2361687)],
                                                    dr[StringTable.Get(1174246)], headId);

                                                if (vatJournalId == -1)
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(5430264) + dr[StringTable.Get(2369614)].ToString(), false);

                                                if (!InsertCTransaction(bookDate, linkedRow, dr[StringTable.Get(2361480)], dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                    DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], docDateInt, false, vatJournalId, false, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (isGoodsLine)
                                            {
                                                if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.Sett_CashFlowVatGla_Sales, dr[StringTable.Get(2354334)], dr[StringTable.Get(2361563)], DBNull.Value,
                                                    dr[StringTable.Get(2361588)], DBNull.Value, Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, -1, true, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                if (!InsertCTransaction(bookDate, dr, ima.SettingsFromDB.Sett_CashFlowVatGla_Sales, dr[StringTable.Get(2354334)], DBNull.Value, dr[StringTable.Get(2361563)],
                                                    DBNull.Value, dr[StringTable.Get(2361588)], Defs.LocalDef.BookLineType.blt_vat, dr[StringTable.Get(2356808)], accIntervalId, false, -1, true, -1))
                                                {
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // A row with both service dates set is split when the service runs
                            // past either end of the year that contains its start date. Each split
                            // writes two mirrored mixed journal lines. The first receives ledgerId
                            // and the second an integer date, with the row value 2356808 and the
                            // demarcation account exchanging places between them.
                            if (dr[StringTable.Get(3314897)] != DBNull.Value && dr[StringTable.Get(3314930)] != DBNull.Value)
                            {
                                DateTime serviceFrom = Utils.gf.IntToDate(Convert.ToInt32(dr[StringTable.Get(3314897)]));
                                DateTime serviceTo = Utils.gf.IntToDate(Convert.ToInt32(dr[StringTable.Get(3314930)]));
                                // yearStart is built from serviceFrom.Year and the configured
                                // start month and day. yearEnd is the day before the next start. A
                                // month/day setting that is invalid for that year makes the
                                // DateTime constructor throw, which the catch turns into code 32.
                                DateTime yearStart = new DateTime(serviceFrom.Year, ima.SettingsFromDB.Sett_YearStartMonth, ima.SettingsFromDB.Sett_YearStartDay);
                                DateTime yearEnd = yearStart.AddYears(1).AddDays(-1);

                                if (serviceFrom < yearStart || serviceTo > yearEnd)
                                {
                                    // totalDays counts both ends, so a service from one day to the
                                    // same day is 1 day. Every split amount below divides by this
                                    // inclusive count.
                                    int totalDays = (serviceTo - serviceFrom).Days + 1;
                                    int periodDays;
                                    decimal periodAmount;
                                    decimal periodAmountLcy;

                                    // When the service begins before yearStart, only the days
                                    // before yearStart are split off, even if serviceTo is also
                                    // past yearEnd. Example: 365 service days with 61 before
                                    // yearStart and a net amount of 1,000 give 1,000 × 61 / 365 =
                                    // 167.1232…. MyRound runs only when row value 613300 is
                                    // DBNull, then the result is capped at the full net amount.
                                    if (serviceFrom < yearStart)
                                    {
                                        periodDays = (yearStart - serviceFrom).Days;
                                        periodAmount = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false) * periodDays / totalDays;

                                        if (dr[StringTable.Get(613300)] == DBNull.Value)
                                            periodAmount = ima.Functions.MyRound(periodAmount);

                                        if (periodAmount > ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false))
                                            periodAmount = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false);

                                        // The second amount is MyRound of the split amount times
                                        // row value 472705, which defaults to 1 when empty. With a
                                        // value of 1 it is just the rounded split amount.
                                        periodAmountLcy = ima.Functions.MyRound(periodAmount * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(472705)], 1, false));

                                        // reference joins row values 95958 and 2372832 with two
                                        // string-table texts; reference2 keeps only 95958 and the
                                        // trailing text. Both are passed to every split line of
                                        // this row.
                                        string reference = dr[StringTable.Get(95958)] + StringTable.Get(854) + dr[StringTable.Get(2372832)] + StringTable.Get(5430400);
                                        string reference2 = dr[StringTable.Get(95958)] + StringTable.Get(5430400);

                                        // Rows of the 761662 type pass value 2356808 as the second
                                        // argument and Sett_DemarcSalesBackGlaID as the eighth in
                                        // the first call, and swap them in the second. Other rows
                                        // use the opposite order. Any failed call writes a log
                                        // line and returns code 20.
                                        if (lineType == StringTable.Get(761662))
                                        {
                                            if (!ima.FinFunc.InsertMixedJLFordemarcation(ledgerId, dr[StringTable.Get(2356808)], reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                periodAmount, periodAmountLcy, ima.SettingsFromDB.Sett_DemarcSalesBackGlaID, dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                            {
                                                ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            // The second line of the pair is dated by
                                            // DateToInt(serviceFrom), while the first carries
                                            // ledgerId in the same position.
                                            if (!ima.FinFunc.InsertMixedJLFordemarcation(Utils.gf.DateToInt(serviceFrom), ima.SettingsFromDB.Sett_DemarcSalesBackGlaID, reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                periodAmount, periodAmountLcy, dr[StringTable.Get(2356808)], dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                            {
                                                ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            hasDemarcation = true;
                                        }
                                        else
                                        {
                                            if (!ima.FinFunc.InsertMixedJLFordemarcation(ledgerId, ima.SettingsFromDB.Sett_DemarcSalesBackGlaID, reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                periodAmount, periodAmountLcy, dr[StringTable.Get(2356808)], dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                            {
                                                ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            if (!ima.FinFunc.InsertMixedJLFordemarcation(Utils.gf.DateToInt(serviceFrom), dr[StringTable.Get(2356808)], reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                periodAmount, periodAmountLcy, ima.SettingsFromDB.Sett_DemarcSalesBackGlaID, dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                            {
                                                ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                result.Result = 20;
                                                result.LogMessage = StringTable.Get(2361249);
                                                return result;
                                            }

                                            hasDemarcation = true;
                                        }
                                    }
                                    else
                                    {
                                        // The later part of the service is split year by year:
                                        // periodEnd starts at yearEnd and moves forward one year
                                        // per pass. Example: if serviceTo falls 100 days after
                                        // yearEnd, the first pass already reaches it and
                                        // periodDays = 100. If it falls 500 days after, the first
                                        // pass covers one whole year (365 or 366 days) and the
                                        // second the remainder.
                                        bool more = true;
                                        DateTime periodEnd = yearEnd;
                                        periodDays = 0;
                                        DateTime periodEndDate = serviceTo;
                                        while (more)
                                        {
                                            periodEnd = periodEnd.AddYears(1);
                                            if (periodEnd >= serviceTo)
                                            {
                                                // The last slice counts from the previous period end
                                                // up to serviceTo, excluding the previous period end
                                                // itself. The loop ends here.
                                                periodDays = (serviceTo - periodEnd.AddYears(-1)).Days;
                                                periodEndDate = serviceTo;
                                                more = false;
                                            }
                                            else
                                            {
                                                // A full-year slice counts the days between two
                                                // consecutive period ends, and periodEndDate moves
                                                // to the new end so the second line of this pair is
                                                // dated there.
                                                periodDays = (periodEnd - periodEnd.AddYears(-1)).Days;
                                                periodEndDate = periodEnd;
                                            }

                                            // Each slice is priced the same way as the earlier
                                            // part: net amount × periodDays / totalDays, rounded
                                            // only when 613300 is DBNull, capped at the full net
                                            // amount. Each slice is rounded on its own, so the
                                            // slices need not add up to an exact fraction of the
                                            // whole.
                                            periodAmount = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false) * periodDays / totalDays;

                                            if (dr[StringTable.Get(613300)] == DBNull.Value)
                                                periodAmount = ima.Functions.MyRound(periodAmount);

                                            if (periodAmount > ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false))
                                                periodAmount = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(2361544)], 0, false);

                                            periodAmountLcy = ima.Functions.MyRound(periodAmount * ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(472705)], 1, false));

                                            string reference = dr[StringTable.Get(95958)] + StringTable.Get(854) + dr[StringTable.Get(2372832)] + StringTable.Get(5430400);
                                            string reference2 = dr[StringTable.Get(95958)] + StringTable.Get(5430400);

                                            // These pairs use Sett_DemarcSalesInFrontGlaID and
                                            // date the second line with periodEndDate. The
                                            // 761662-type rows and other rows again use opposite
                                            // argument orders.
                                            if (dr[StringTable.Get(2361430)].ToString() == StringTable.Get(761662))
                                            {
                                                if (!ima.FinFunc.InsertMixedJLFordemarcation(ledgerId, dr[StringTable.Get(2356808)], reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                    periodAmount, periodAmountLcy, ima.SettingsFromDB.Sett_DemarcSalesInFrontGlaID, dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                    dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                                {
                                                    ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                if (!ima.FinFunc.InsertMixedJLFordemarcation(Utils.gf.DateToInt(periodEndDate), ima.SettingsFromDB.Sett_DemarcSalesInFrontGlaID, reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                    periodAmount, periodAmountLcy, dr[StringTable.Get(2356808)], dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                    dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                                {
                                                    ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                hasDemarcation = true;
                                            }
                                            else
                                            {
                                                if (!ima.FinFunc.InsertMixedJLFordemarcation(ledgerId, ima.SettingsFromDB.Sett_DemarcSalesInFrontGlaID, reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                    periodAmount, periodAmountLcy, dr[StringTable.Get(2356808)], dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                    dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                                {
                                                    ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                if (!ima.FinFunc.InsertMixedJLFordemarcation(Utils.gf.DateToInt(periodEndDate), dr[StringTable.Get(2356808)], reference, dr[StringTable.Get(613300)], dr[StringTable.Get(472705)],
                                                    periodAmount, periodAmountLcy, ima.SettingsFromDB.Sett_DemarcSalesInFrontGlaID, dr[StringTable.Get(115176)], -1, dr[StringTable.Get(1174246)], reference2,
                                                    dr[StringTable.Get(2346630)], dr[StringTable.Get(3314771)]))
                                                {
                                                    ima.FileUtils.WriteInLogIMA(StringTable.Get(5430429));
                                                    result.Result = 20;
                                                    result.LogMessage = StringTable.Get(2361249);
                                                    return result;
                                                }

                                                hasDemarcation = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // One dialog covers all rows of this invoice, keyed by SHID = headId. Setup
                    // runs before ShowDialog, and a Cancel result stops the booking with code 21
                    // after all postings above were issued.
                    if (hasDemarcation)
                    {
                        ima.dlgDemarcateionMixedJournalLines demarcationDialog = new ima.dlgDemarcateionMixedJournalLines();
                        demarcationDialog.SHID = headId;
                        demarcationDialog.Setup();
                        demarcationDialog.ShowDialog();
                        if (demarcationDialog.DialogResult == DialogResult.Cancel)
                        {
                            result.Result = 21;
                            result.LogMessage = "";
                            return result;
                        }

                        demarcationDialog.Dispose();
                    }

                    // Payment handling looks only at the first reloaded row. noPayment stays true
                    // when value 2314249 equals the text for 677284 and 5430563 is DBNull.
                    // Otherwise it is true only when the amount in 152152 is zero. A non-zero
                    // amount with either head value 2369637 or 473237 empty leads to the cash
                    // steps below.
                    DataRow firstRow = headData.dataSet.Tables[0].Rows[0];
                    bool noPayment = true;
                    if (firstRow[StringTable.Get(2314249)].ToString() != StringTable.Get(677284) || firstRow[StringTable.Get(5430563)] != DBNull.Value)
                    {
                        noPayment = ima.FinFunc.GetObjValDecimal(firstRow[StringTable.Get(152152)], 0, false) == 0;
                    }

                    if (!noPayment)
                    {
                        if (Utils.gf.IsEmptyValue(head[StringTable.Get(2369637)]) || Utils.gf.IsEmptyValue(head[StringTable.Get(473237)]))
                        {
                            // interactive controls only this question. The demarcation dialog
                            // above and the final-entries prompt below appear whether it is true
                            // or false. When it is false, the cash header line is inserted without
                            // asking.
                            if (interactive)
                            {
                                // The default button is Button2, so pressing Enter answers No. No
                                // inserts a cash header line directly; Yes opens the cash
                                // selection dialog.
                                if (MessageBox.Show(Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(5430580)), "", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // The dialog is set up with the invoice text, head value
                                    // 167692, the amounts including VAT in document and local
                                    // currency from GetInvoiceHeaderAmounts(headId), and the
                                    // currency id.
                                    ima.dlgSelectCashHeader cashDialog = new ima.dlgSelectCashHeader();
                                    Defs.LocalDef.InvoiceHeaderAmounts amounts = GetInvoiceHeaderAmounts(headId);
                                    cashDialog.Setup(StringTable.Get(4106075), head[StringTable.Get(95958)].ToString(), head[StringTable.Get(167692)].ToString(),
                                        amounts.AmountInVAT, amounts.AmountInVAT_LCY, ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1));
                                    cashDialog.ShowDialog();
                                    if (cashDialog.DialogResult == DialogResult.OK)
                                    {
                                        // The overpayment is parsed from the dialog's label text,
                                        // with 0 when it cannot be read. Only a non-zero value
                                        // inserts a row, with both currency amounts and the
                                        // selected cash line id.
                                        if (ima.FinFunc.GetObjValDecimal(cashDialog.lblOverpay.Text, 0, false) != 0)
                                        {
                                            MySqlCommand overpayCommand = DatabaseUtils.DBUtils.CommandInsert();
                                            overpayCommand.CommandText = StringTable.Get(5430693);
                                            overpayCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(259119), ima.FinFunc.GetObjValDecimal(cashDialog.lblOverpay.Text, 0, false)));
                                            overpayCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(259142), ima.FinFunc.GetObjValDecimal(cashDialog.lblOverpay_LCY.Text, 0, false)));
                                            overpayCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(5431181), cashDialog.grdLines.CurrentID));
                                            overpayCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                            overpayCommand.ExecuteNonQuery();
                                        }

                                        // The equalization line links headId to the selected cash
                                        // line; -1 from it, or false from UpdateSHRemainingAmount,
                                        // stops with code 20. The remaining-amount update runs
                                        // after the link exists.
                                        if (ima.Equalization.InsertEqualizationLineNew(-1, headId, -1, -1, -1, cashDialog.grdLines.CurrentID, -1, false) == -1)
                                        {
                                            result.LogMessage = StringTable.Get(2361249);
                                            result.Result = 20;
                                            return result;
                                        }

                                        if (!ima.Equalization.UpdateSHRemainingAmount(headId))
                                        {
                                            result.LogMessage = StringTable.Get(2361249);
                                            result.Result = 20;
                                            return result;
                                        }

                                        // When the cash row's currency differs from the invoice
                                        // currency, two formatted statements run. The first uses
                                        // the invoice currency, the selected id and head value
                                        // 5431486. The second uses a string-table prefix joined
                                        // with the currency id, the selected id and the currency
                                        // again. Equal currencies skip both.
                                        int invoiceCurrency = ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1);
                                        int cashCurrency = ima.FinFunc.GetObjValInt(cashDialog.grd.MyCurrentRow.Cells[StringTable.Get(283015)].Value, -1);
                                        if (cashCurrency != invoiceCurrency)
                                        {
                                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5431194), invoiceCurrency, cashDialog.grd.CurrentID,
                                                head[StringTable.Get(5431486)].ToString()), false);
                                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5431515), StringTable.Get(114130) + invoiceCurrency.ToString(),
                                                cashDialog.grd.CurrentID, invoiceCurrency), false);
                                        }

                                        // The link statement is built from headId and the selected
                                        // cash line id; RunOneSQL is called with two false flags
                                        // and its result is not inspected.
                                        DatabaseUtils.DBUtils.RunOneSQL(StringTable.Get(5432099) + headId + StringTable.Get(5432158) + cashDialog.grdLines.CurrentID, false, false);

                                        // vatType 1 with head value 111989 set opens the VAT
                                        // journal dialog for the selected cash line. It receives
                                        // two amounts from the chosen cash row and the head date
                                        // value. A non-zero Setup result or any result other than
                                        // OK stops with code 20.
                                        if (vatType == 1 && !Utils.gf.IsEmptyValue(head[StringTable.Get(111989)]))
                                        {
                                            ima.dlgEqVatJournalLines eqVatDialog = new ima.dlgEqVatJournalLines();
                                            eqVatDialog.CLID = cashDialog.grdLines.CurrentID;
                                            int setupResult = eqVatDialog.Setup(-1, headId,
                                                ima.FinFunc.GetObjValDecimal(cashDialog.grd.MyCurrentRow.Cells[StringTable.Get(4110455)].Value, 0, false), 0,
                                                ima.FinFunc.GetObjValDecimal(cashDialog.grd.MyCurrentRow.Cells[StringTable.Get(4110476)].Value, 0, false), 0,
                                                ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1));
                                            if (setupResult != 0)
                                            {
                                                result.LogMessage = StringTable.Get(2361249);
                                                result.Result = 20;
                                                return result;
                                            }

                                            eqVatDialog.ShowDialog();
                                            if (eqVatDialog.DialogResult != DialogResult.OK)
                                            {
                                                result.LogMessage = StringTable.Get(2361249);
                                                result.Result = 20;
                                                return result;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Closing the cash dialog without OK returns 2000, a code
                                        // outside the numbered failure range used elsewhere, with
                                        // an empty log message.
                                        result.LogMessage = "";
                                        result.Result = 2000;
                                        return result;
                                    }

                                    cashDialog.Dispose();
                                }
                                else
                                {
                                    // InsertCashHeaderLine gets headId, the head's 613300 value,
                                    // date, two amounts, currency, text, 472705 value, 95986 text,
                                    // vatType and 4049530 value. false stops with code 22.
                                    if (!ima.CashUtils.InsertCashHeaderLine(headId, -1, ima.FinFunc.GetObjValInt(head[StringTable.Get(613300)], -1),
                                        ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1),
                                        ima.FinFunc.GetObjValDecimal(head[StringTable.Get(472676)], 0, false),
                                        ima.FinFunc.GetObjValDecimal(head[StringTable.Get(117845)], 0, false),
                                        ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), head[StringTable.Get(95958)].ToString(),
                                        head[StringTable.Get(472705)], head[StringTable.Get(95986)].ToString(), vatType,
                                        ima.FinFunc.GetObjValInt(head[StringTable.Get(4049530)], -1)))
                                    {
                                        result.LogMessage = StringTable.Get(2369664);
                                        result.Result = 22;
                                        return result;
                                    }
                                }
                            }
                            else
                            {
                                if (!ima.CashUtils.InsertCashHeaderLine(headId, -1, ima.FinFunc.GetObjValInt(head[StringTable.Get(613300)], -1),
                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1),
                                    ima.FinFunc.GetObjValDecimal(head[StringTable.Get(472676)], 0, false),
                                    ima.FinFunc.GetObjValDecimal(head[StringTable.Get(117845)], 0, false),
                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), head[StringTable.Get(95958)].ToString(),
                                    head[StringTable.Get(472705)], head[StringTable.Get(95986)].ToString(), vatType,
                                    ima.FinFunc.GetObjValInt(head[StringTable.Get(4049530)], -1)))
                                {
                                    result.LogMessage = StringTable.Get(2369664);
                                    result.Result = 22;
                                    return result;
                                }
                            }
                        }
                    }
                }

                // The final-entries prompt appears only when head value 4049703 is empty, so only
                // one of the posting block above and this prompt runs. It is shown through
                // pMessage regardless of interactive. Answering No skips BookFinalEntries without
                // an error; a false return from it gives code 23.
                if (Utils.gf.IsEmptyValue(head[StringTable.Get(4049703)]))
                {
                    if (Utils.gf.pMessage(StringTable.Get(5432185), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                    {
                        if (!BookFinalEntries(headId, ima.FinFunc.GetObjValInt(head[StringTable.Get(194251)], -1),
                            ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1), ima.FinFunc.GetObjValInt(head[StringTable.Get(613300)], -1)))
                        {
                            result.LogMessage = "";
                            result.Result = 23;
                            return result;
                        }
                    }
                }

                // The row checks and follow-ups run only when head value 729146 is empty, the same
                // condition as the open-period check at the start. Codes 25 to 28 stop at the
                // first row that breaks a rule, with earlier rows already handled.
                if (Utils.gf.IsEmptyValue(head[StringTable.Get(729146)]))
                {
                    foreach (DataRow dr in headData.dataSet.Tables[0].Rows)
                    {
                        // A row with 2361770 and 2346563 both DBNull but 2361509 filled gives code
                        // 25. A row with 2346563 set must also have 2361870 (code 26) and 2361988
                        // (code 27).
                        if (dr[StringTable.Get(2361770)] == DBNull.Value && dr[StringTable.Get(2346563)] == DBNull.Value && !Utils.gf.IsEmptyValue(dr[StringTable.Get(2361509)]))
                        {
                            result.LogMessage = StringTable.Get(2361793);
                            result.Result = 25;
                            return result;
                        }

                        if (dr[StringTable.Get(2346563)] != DBNull.Value && dr[StringTable.Get(2361870)] == DBNull.Value)
                        {
                            result.LogMessage = StringTable.Get(2361893);
                            result.Result = 26;
                            return result;
                        }

                        if (dr[StringTable.Get(2346563)] != DBNull.Value && dr[StringTable.Get(2361988)] == DBNull.Value)
                        {
                            result.LogMessage = StringTable.Get(2362021);
                            result.Result = 27;
                            return result;
                        }

                        // With 2346563 set but 2362130 DBNull, the line type picks the follow-up.
                        // The 761662 type needs head value 2342284 of at least 1 (code 28) and
                        // then BookAssetLine. The 677284 type runs a cleanup. The 1412017 type
                        // calls BookStockLine. A non-zero result from either helper is returned
                        // unchanged. Any other type gets nothing here.
                        if (dr[StringTable.Get(2346563)] != DBNull.Value && dr[StringTable.Get(2362130)] == DBNull.Value)
                        {
                            string lineType = dr[StringTable.Get(2361430)].ToString();
                            if (lineType == StringTable.Get(761662))
                            {
                                if (ima.FinFunc.GetObjValInt(head[StringTable.Get(2342284)], -1) < 1)
                                {
                                    result.LogMessage = StringTable.Get(2362147);
                                    result.Result = 28;
                                    return result;
                                }

                                TBaseStruct assetResult = BookAssetLine(dr);
                                if (assetResult.Result != 0)
                                    return assetResult;
                            }
                            else if (lineType == StringTable.Get(677284))
                            {
                                // The depreciation rows are read before the four statements on the
                                // linked id run, so the per-row statement loop works from the rows
                                // as they were before those statements.
                                TDataSetStruct depreciationData = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(5432272), dr[StringTable.Get(2369614)]));
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5432420), dr[StringTable.Get(2369614)].ToString()), false);
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5432566), dr[StringTable.Get(2369614)].ToString()), false);
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5433260), dr[StringTable.Get(2369614)].ToString()), false);
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5433400), dr[StringTable.Get(2369614)].ToString()), false);
                                foreach (DataRow depreciationRow in depreciationData.dataSet.Tables[0].Rows)
                                {
                                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5046297), depreciationRow[StringTable.Get(2377589)].ToString()), false);
                                }
                            }
                            else if (lineType == StringTable.Get(1412017))
                            {
                                TBaseStruct stockResult = BookStockLine(dr);
                                if (stockResult.Result != 0)
                                    return stockResult;
                            }
                        }

                        // Any row with 2362130 set gets an update with that value, the row id and
                        // the two decimal values; rows of the 1412017 type also run one formatted
                        // statement with the row id and the 2362130 value.
                        if (dr[StringTable.Get(2362130)] != DBNull.Value)
                        {
                            DbCommand updateCommand = DatabaseUtils.DBUtils.CommandUpdate();
                            updateCommand.CommandText = StringTable.Get(5433570);
                            updateCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638755), dr[StringTable.Get(2362130)]));
                            updateCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4638807), dr[StringTable.Get(1174246)]));
                            updateCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3309599), dr[StringTable.Get(2376753)]));
                            updateCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3309636), dr[StringTable.Get(2376780)]));
                            updateCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            updateCommand.ExecuteNonQuery();

                            if (dr[StringTable.Get(2361430)].ToString() == StringTable.Get(1412017))
                            {
                                string sql = string.Format(StringTable.Get(5433970), Convert.ToInt32(dr[StringTable.Get(1174246)]), Convert.ToInt32(dr[StringTable.Get(2362130)]));
                                DatabaseUtils.DBUtils.RunOneSQLwException(sql, false);
                            }
                        }

                        // This step runs only when the setting is on and the row has 2346563. Rows
                        // of the 761662 type get asset postings; rows of the 677284 type get one
                        // update that includes the escaped text of 95958.
                        if (ima.SettingsFromDB.Sett_SalesinvoiceMakestockDeprec && dr[StringTable.Get(2346563)] != DBNull.Value)
                        {
                            if (dr[StringTable.Get(2361430)].ToString() == StringTable.Get(761662))
                            {
                                TDataSetStruct assetLines = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(5434126), Convert.ToInt32(dr[StringTable.Get(1174246)])));
                                // A failed load writes a log line with the loader's message and
                                // returns code 29. An empty table is not an error and simply
                                // writes nothing.
                                if (assetLines.BasePackage.Result != 0)
                                {
                                    ima.FileUtils.WriteInLogIMA(StringTable.Get(2367451) + assetLines.BasePackage.LogMessage);
                                    result.LogMessage = StringTable.Get(2367556);
                                    result.Result = 29;
                                    return result;
                                }

                                foreach (DataRow assetRow in assetLines.dataSet.Tables[0].Rows)
                                {
                                    // Only asset rows with 3359813 filled and 4164239 empty are
                                    // handled. Value 2367619 must be present on each, else code
                                    // 30.
                                    if (!Utils.gf.IsEmptyValue(assetRow[StringTable.Get(3359813)]) && Utils.gf.IsEmptyValue(assetRow[StringTable.Get(4164239)]))
                                    {
                                        if (assetRow[StringTable.Get(2367619)] == DBNull.Value)
                                        {
                                            result.LogMessage = StringTable.Get(2367648);
                                            result.Result = 30;
                                            return result;
                                        }

                                        // accountId comes from value 2367761 and falls back to
                                        // 1398400 only when 2367761 is -1 and 3836389 is empty; if
                                        // both give -1, the row takes the insert branch instead of
                                        // posting.
                                        Int32 accountId = ima.FinFunc.GetObjValInt(assetRow[StringTable.Get(2367761)], -1);
                                        if (accountId == -1 && Utils.gf.IsEmptyValue(assetRow[StringTable.Get(3836389)]))
                                        {
                                            accountId = ima.FinFunc.GetObjValInt(assetRow[StringTable.Get(1398400)], -1);
                                        }

                                        // With an account and a value in 416040, two mirrored
                                        // postings are written with ids and amount slots swapped,
                                        // both flagged true in the twelfth argument. Otherwise a
                                        // single insert with the row id and value 2723449 is
                                        // written instead.
                                        if (accountId != -1 && assetRow[StringTable.Get(416040)] != DBNull.Value)
                                        {
                                            if (!InsertCTransaction(bookDate, assetRow, accountId, assetRow[StringTable.Get(2367619)], DBNull.Value, assetRow[StringTable.Get(415967)],
                                                DBNull.Value, assetRow[StringTable.Get(416040)], Defs.LocalDef.BookLineType.blt_netto, DBNull.Value, ledgerId, true, -1, false, -1))
                                            {
                                                result.LogMessage = StringTable.Get(2361249);
                                                result.Result = 20;
                                                return result;
                                            }

                                            if (!InsertCTransaction(bookDate, assetRow, assetRow[StringTable.Get(2367619)], accountId, assetRow[StringTable.Get(415967)], DBNull.Value,
                                                assetRow[StringTable.Get(416040)], DBNull.Value, Defs.LocalDef.BookLineType.blt_netto, DBNull.Value, ledgerId, true, -1, false, -1))
                                            {
                                                result.LogMessage = StringTable.Get(2361249);
                                                result.Result = 20;
                                                return result;
                                            }
                                        }
                                        else
                                        {
                                            DbCommand insertCommand = DatabaseUtils.DBUtils.CommandInsert();
                                            insertCommand.CommandText = StringTable.Get(5440746);
                                            insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(5440940), assetRow[StringTable.Get(1174246)]));
                                            insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4256973), assetRow[StringTable.Get(2723449)]));
                                            insertCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                            insertCommand.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // The second pass covers asset rows with 3321987 empty, and reads
                                // their postings with the row id. A failed read skips the row
                                // rather than stopping the booking.
                                foreach (DataRow assetRow in assetLines.dataSet.Tables[0].Rows)
                                {
                                    if (Utils.gf.IsEmptyValue(assetRow[StringTable.Get(3321987)]))
                                    {
                                        TDataSetStruct postings = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(5440959), assetRow[StringTable.Get(1174246)]));
                                        if (postings.BasePackage.Result == 0)
                                        {
                                            foreach (DataRow postRow in postings.dataSet.Tables[0].Rows)
                                            {
                                                // Zero amounts are skipped. Each non-zero one must
                                                // pass BeforeBookingValidations for the two ids.
                                                // Failure shows a message, calls Rollback and
                                                // returns 403, the only path in this method that
                                                // rolls back.
                                                if (ima.FinFunc.GetObjValDecimal(postRow[StringTable.Get(415967)], 0, false) != 0)
                                                {
                                                    if (!ima.Functions.BeforeBookingValidations(postRow[StringTable.Get(2367619)], postRow[StringTable.Get(1398400)]))
                                                    {
                                                        Utils.gf.pMessage(StringTable.Get(246436), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                                        DatabaseUtils.DBUtils.Rollback();
                                                        result.Result = 403;
                                                        return result;
                                                    }

                                                    // Two journal lines with type 11 move the same
                                                    // amount in opposite directions: the second swaps
                                                    // the ids and puts the amount in the other slots.
                                                    // Their return values are not checked.
                                                    InsertJournalLine(postRow[StringTable.Get(5446121)], postRow[StringTable.Get(95958)], postRow[StringTable.Get(2367619)], postRow[StringTable.Get(1398400)],
                                                        postRow[StringTable.Get(415967)], DBNull.Value, postRow[StringTable.Get(415967)], DBNull.Value, 11,
                                                        postRow[StringTable.Get(3432150)], postRow[StringTable.Get(2669572)]);
                                                    InsertJournalLine(postRow[StringTable.Get(5446121)], postRow[StringTable.Get(95958)], postRow[StringTable.Get(1398400)], postRow[StringTable.Get(2367619)],
                                                        DBNull.Value, postRow[StringTable.Get(415967)], DBNull.Value, postRow[StringTable.Get(415967)], 11,
                                                        postRow[StringTable.Get(3432150)], postRow[StringTable.Get(2669572)]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (dr[StringTable.Get(2361430)].ToString() == StringTable.Get(677284))
                                {
                                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(2367778), dr[StringTable.Get(2369614)], MySqlHelper.EscapeString(dr[StringTable.Get(95958)].ToString()),
                                        dr[StringTable.Get(95724)], dr[StringTable.Get(1174246)]), false);
                                }
                            }
                        }
                    }
                }

                // editMode starts at 3 and is replaced by the value read for the head currency.
                // The unboxing cast needs a boxed Int32; a missing row, DBNull or a value of
                // another numeric type throws inside the empty catch, and 3 is kept.
                int editMode = 3;
                try
                {
                    TDataSetStruct modeData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5446144) + ima.FinFunc.GetObjValInt(head[StringTable.Get(115176)], -1));
                    editMode = (int)modeData.dataSet.Tables[0].Rows[0][StringTable.Get(1245657)];
                }
                catch { }

                // The status update concatenates editMode and headId into the command text and
                // passes the user ID and vatType as parameters; Parameters.Clear runs first on the
                // freshly created command.
                DbCommand logCommand = DatabaseUtils.DBUtils.CommandUpdate();
                logCommand.Parameters.Clear();
                logCommand.CommandText = StringTable.Get(5446263) + editMode + StringTable.Get(2370111) + headId;
                logCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2203962), GV.gv.UserData.ID));
                logCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2370138), vatType));
                logCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                logCommand.ExecuteNonQuery();

                // When head value 2477254 is filled, a formatted statement runs with the main
                // database name, the current data catalog id, head value 95724, the user text and
                // the head date value. Administrators are recorded with a fixed string-table text
                // and everyone else with their numeric ID.
                if (!Utils.gf.IsEmptyValue(head[StringTable.Get(2477254)]))
                {
                    string userName = "";
                    if (GV.gv.UserData.isAdmin)
                        userName = StringTable.Get(3389534);
                    else
                        userName = GV.gv.UserData.ID.ToString();

                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(5446595), GV.gv.IMA_MainDBName, GV.gv.DataCatalogID_Current,
                        ima.FinFunc.GetObjValInt(head[StringTable.Get(95724)], -1), userName, ima.FinFunc.GetObjValInt(head[StringTable.Get(828296)], -1)), false);
                }

                // The query uses the escaped invoice text and headId, and any returned row gives
                // code 17, the same code as the number-series mismatch. It runs after all postings
                // and updates above, so those statements have already executed on the transaction.
                // A failed query skips the check.
                TDataSetStruct duplicateData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(5446871) + MySqlHelper.EscapeString(head[StringTable.Get(95958)].ToString()) + StringTable.Get(5446950) + headId);
                if (duplicateData.BasePackage.Result == 0)
                {
                    if (duplicateData.dataSet.Tables[0].Rows.Count > 0)
                    {
                        result.Result = 17;
                        result.LogMessage = StringTable.Get(1392093);
                        return result;
                    }
                }

                // Reaching this point means every enabled step finished; 0 is the only success
                // code.
                result.Result = 0;
                return result;
            }
            catch (System.Exception ex)
            {
                // Every exception from inside the try is logged with its message. A message
                // containing the StringTable.Get(5447038) text becomes code 202, anything else
                // code 32, and both keep ex.Message as the log message.
                ima.FileUtils.WriteInLogIMA(StringTable.Get(5446977) + ex.Message);

                if (ex.Message.Contains(StringTable.Get(5447038)))
                {
                    result.LogMessage = ex.Message;
                    result.Result = 202;
                }
                else
                {
                    result.LogMessage = ex.Message;
                    result.Result = 32;
                }
                return result;
            }
        }
    }
}
