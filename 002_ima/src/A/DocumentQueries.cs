/*
 * Builds a query text from a document number, a numeric range and flags that choose which kinds of
 * records to include, then runs it and reworks the rows it gets back. BuildQuery puts the text
 * together from fragments looked up by number. It builds two inner queries, wraps them, joins them
 * into a main part and a detail part, and can add a separate sets query. LoadDocuments passes its
 * arguments unchanged to BuildQuery and sends the result to DBUtils.GetDataSet. When the result
 * code is 0, it edits each row of the first table in place: it clears one column, fills a
 * translated label column and writes formatted text columns from amount columns.
 */
using DatabaseUtils;
using GV;
using System;
using System.Collections;
using System.Data;
using ima;
using Utils;
using Utils.Definitions;

namespace A
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state.
    /// </summary>
    internal class DocumentQueries
    {
        /// <summary>
        /// Every piece of text here comes from the numbered fragment lookup; the method only
        /// decides which pieces go into which format slots. The parameter order puts
        /// includeConsignments before includeInvoices, and LoadDocuments passes them in the same
        /// order.
        /// </summary>
        public static string BuildQuery(int documentNumber, int rangeStart, int rangeEnd, bool excludeExtraColumn, bool includeConsignments, bool includeInvoices, bool includeSets)
        {
            string consignmentFilter = "";
            string numberFilter = "";
            string setFilter = "";
            // A number of zero or less leaves all three filters empty, so those format slots get
            // empty strings and no number is appended. For example, 125 appends "125" to each of
            // three different fragments.
            if (documentNumber > 0)
            {
                numberFilter = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(622473) + documentNumber.ToString();
                consignmentFilter = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(622514) + documentNumber.ToString();
                setFilter = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3773725) + documentNumber.ToString();
            }
            string extraColumn = "";
            string extraColumnAlias = "";
            // Passing true leaves both strings empty. The invoice query gets the alias form and
            // the consignment query gets the column form.
            if (!excludeExtraColumn)
            {
                extraColumn = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3773782);
                extraColumnAlias = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3773849);
            }
            // The range bounds go into both inner queries unchanged, and into the sets query
            // below, so one range applies to every kind of record.
            string invoiceQuery = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3773916), new object[] { numberFilter, rangeStart, rangeEnd, extraColumnAlias });
            string consignmentQuery = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3774025), new object[] { consignmentFilter, rangeStart, rangeEnd, extraColumn });
            // Each inner query is placed into its own wrapping fragment. The main part uses these
            // wrapped forms, while the detail part uses the plain inner queries.
            string invoiceSelect = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3774134), invoiceQuery);
            string consignmentSelect = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3777916), consignmentQuery);
            string mainPart = "";
            string detailPart = "";
            // With both flags set, the detail part lists the consignment query before the invoice
            // query, the reverse of the main part's order.
            if (includeInvoices && includeConsignments)
            {
                mainPart = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(640796), invoiceSelect, consignmentSelect);
                detailPart = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(640909), consignmentQuery, invoiceQuery);
            }
            else if (includeConsignments)
            {
                mainPart = consignmentSelect;
                detailPart = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(640950), consignmentQuery);
            }
            else
            {
                mainPart = invoiceSelect;
                detailPart = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(640950), invoiceQuery);
            }
            string documentsQuery = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3781654), mainPart, detailPart);
            // The sets query is always formatted, even when includeSets is false and it goes
            // unused. It takes only the range and its own number filter, not the extra column.
            string setsQuery = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3787646), rangeStart, rangeEnd, setFilter);
            string query = "";
            // Traces: sets only (both document flags false) returns just the sets query. Sets plus
            // either document flag joins both parts in one fragment. No sets returns the documents
            // part, which falls back to invoices if neither document flag is set.
            if (includeSets)
            {
                if (includeInvoices || includeConsignments)
                {
                    query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790588), documentsQuery, setsQuery);
                }
                else
                {
                    query = setsQuery;
                }
            }
            else
            {
                query = documentsQuery;
            }
            // The same closing fragment is appended to every result, whichever branch built the
            // query.
            return query + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790720);
        }

        /// <summary>
        /// Returns the dataset whether or not the query succeeded. Callers must check
        /// BasePackage.Result themselves, because rows are only reworked on success.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct LoadDocuments(int documentNumber, int rangeStart, int rangeEnd, bool excludeExtraColumn, bool includeConsignments, bool includeInvoices, bool includeSets)
        {
            // BuildQuery is called once with the arguments in the same order, so the two methods
            // always agree on the flags.
            Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(
                BuildQuery(
                        documentNumber,
                        rangeStart,
                        rangeEnd,
                        excludeExtraColumn,
                        includeConsignments,
                        includeInvoices,
                        includeSets
                    )
            );
            // On any nonzero result the dataset is returned exactly as DBUtils.GetDataSet produced
            // it, with no row edits.
            if (dataSet.BasePackage.Result == 0)
            {
                // Only the first table is processed; any further tables in the dataset are left as
                // loaded. The enumerator is walked by hand, as a foreach would do.
                IEnumerator enumerator = dataSet.dataSet.Tables[0].Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataRow current = (DataRow)enumerator.Current;
                        // The type column is read here with 100 as the second argument and again
                        // in the switch with -1. Codes above 2 clear the target column, so codes
                        // 30, 40, 50, 60, 70 and 500 lose it while 1 and 2 keep it. For example,
                        // code 30 is cleared and then still gets a label below.
                        if (FinFunc.GetObjValInt(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(641042)], 100) > 2)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(115004)] = "";
                        }
                        // Codes 1 and 30 get the same translated label, as do 2 and 40, and 50 and
                        // 500. Codes 60 and 70 each get their own. Any other code leaves the label
                        // column as the query returned it.
                        switch (FinFunc.GetObjValInt(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(641042)], -1))
                        {
                            case 1:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604830)
                                );
                                break;

                            case 2:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202215)
                                );
                                break;

                            case 30:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604830)
                                );
                                break;

                            case 40:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202215)
                                );
                                break;

                            case 50:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167660)
                                );
                                break;

                            case 60:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(256781)
                                );
                                break;

                            case 70:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(376775)
                                );
                                break;

                            case 500:
                                current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)] = pLanguageClass.lngMain.TranslateOneValue(
                                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167660)
                                );
                                break;
                        }
                        // The ten blocks below all follow one pattern. When a source amount is
                        // nonzero, a target column gets the amount converted by
                        // Functions.MakeDouble, then a fixed separator fragment, then a suffix.
                        // When the amount is zero, the target keeps its loaded value.
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790765)], 0, false) != 0)
                        {
                            // The suffix here, and in every other block that writes a column from
                            // the first group, comes from another column of the same row. So rows
                            // can differ in what follows the number.
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790765)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790782)], 0, false) != 0)
                        {
                            // Blocks that write a column from the second group use the global
                            // GV.gv.MainCurrency as the suffix instead, so every row gets the same
                            // suffix. The two kinds alternate down the list.
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697042)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790782)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790807)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450619)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790807)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790820)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697061)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790820)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790841)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450650)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790841)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790860)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697100)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790860)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790887)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(463333)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790887)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
                        }
                        // This source column comes from the same numeric group as the target
                        // columns of other blocks, unlike the rest. Like them, it is only read, so
                        // the order of the blocks does not change any result.
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697021)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202310)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697021)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790900)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697121)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790900)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790911)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(697138)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790911)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790930)], 0, false) != 0)
                        {
                            // The last two blocks keep the same alternation: the row's own column
                            // first, then the global value.
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191758)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790930)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
                        }
                        if (FinFunc.GetObjValDecimal(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790945)], 0, false) != 0)
                        {
                            current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191866)] = Functions.MakeDouble(current[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3790945)]) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
                        }
                    }
                }
                finally
                {
                    // Runs even if a row edit throws, so an enumerator that needs disposing is
                    // always released before the exception leaves the method.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            // The same dataset object that GetDataSet returned is passed back. On success its
            // first table has already been changed in place, so there is no separate copy of the
            // raw rows.
            return dataSet;
        }
    }
}
