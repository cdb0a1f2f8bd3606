/*
 * Builds the datasets behind the fixed-asset screens and reports, and runs the accounting and tax
 * amortization passes. Each report method formats SQL from the class's query strings and runs it
 * through DBUtils.GetDataSet. It returns the result as is when BasePackage.Result is non-zero;
 * otherwise it walks the rows to translate labels and fill computed columns. The amortization
 * methods pass one asset, or every asset from the list query when FAID is -1, to Depreciation.
 * GetDataSetForFADataReport dispatches on a report type and sends the single-asset case through
 * GetAmortAmountsReport, which adds its own columns before filling them.
 */
using System;
using System.Linq;
using System.Data;
using Utils;
using System.Transactions;
using System.Windows.Forms;
using DatabaseUtils;
using Utils.Definitions;
using GV;

namespace ima
{
    public partial class FixedAssets
    {
        public FixedAssets()
        {

        }
        /// <summary>
        /// Returns the fixed-asset list with names translated and two remaining-value columns
        /// filled per row. isForReports picks the report language set instead of the main one.
        /// dBegin of -1 drops the date range. DisplayDerecognized false keeps only rows with
        /// at_status 2.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetFAList(bool isForReports, int dBegin, int dEnd, string fa_list_to_display, bool DisplayDerecognized = true)
        {
            string dateFilter = "";
            // -1 in dBegin turns the range off; any other value sends both dBegin and dEnd into
            // Order_Selstr's two placeholders, and the result goes in as format argument 2.
            if (dBegin != -1)
            {
                dateFilter = string.Format(Order_Selstr, dBegin,dEnd);
            }


            string DisplDerecognized = "";
            if (DisplayDerecognized == false)
            {
                DisplDerecognized = " AND at_status = 2 ";
            }

            // Arguments 0 and 1 are January 1 of the server's current year and January 1 of the
            // next year, as integer dates. fa_list_to_display is spliced in as argument 4
            // unchanged.
            string sel = string.Format(FixedAsset_Selstr, gf.DateToInt(new DateTime(gv.ServerDate.date.Year, 1, 1)), gf.DateToInt(new DateTime(gv.ServerDate.date.Year, 1, 1).AddYears(1)), dateFilter , DisplDerecognized, fa_list_to_display);

            Utils.Definitions.TDataSetStruct ret = new TDataSetStruct();

            ret = DatabaseUtils.DBUtils.GetDataSet(sel);

            // On failure the raw result goes back so the caller can read LogMessage; the row loop
            // below needs a loaded table.
            if (ret.BasePackage.Result != 0)
            {
                return ret;
            }

            // Rows are changed in place in the returned table and are not written back to the
            // database.
            foreach (DataRow r in ret.dataSet.Tables[0].Rows)
            {
                if (isForReports)
                {
                    r["at_Name"] = pLanguageClass.lngReps.TranslateOneValue(r["at_Name"].ToString());
          
                }
                else
                {
                    r["at_Name"] = pLanguageClass.lngMain.TranslateOneValue(r["at_Name"].ToString());
     
                }
                // at_Paasu2 is the acquisition value minus accumulated accounting depreciation,
                // and at_Paasu1 is the acquisition value minus tax depreciation, with nulls read
                // as 0. For example, at_yev2016 1000 with AcccDepSum 300 gives 700, and with a
                // null TaxDepSum it gives 1000.
                r["at_Paasu2"] = FinFunc.GetObjValDecimal(r["at_yev2016"], 0) - FinFunc.GetObjValDecimal(r["AcccDepSum"], 0);
                r["at_Paasu1"] = FinFunc.GetObjValDecimal(r["at_yev2016"], 0) - FinFunc.GetObjValDecimal(r["TaxDepSum"], 0);
            }
            return ret;
        }
        /// <summary>
        /// Returns amortization lines with their user's number and full name, for one asset or for
        /// all. The accounting and tax flags filter line types. Running totals are filled row by
        /// row in the order the query returns the rows.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetAmortLinesForFAUniqueregistryReport(int FAID, bool ShowAccAmort, bool ShowTaxAmort)
        {
            // Zero and negative ids become -1, so no WHERE is added and lines of every asset are
            // read.
            if (FAID < 1)
            {
                FAID = -1;
            }
            string sel = string.Format(@"SELECT amortLines.*, apariki.ap_apnom, apariki.ap_fullname
      FROM [IMADB2016].[dbo].[AMORT_LINES] AS amortLines 
      JOIN [IMADB2016].[dbo].apariki AS apariki ON apariki.ap_aprecid =  amortLines.am_user

     ");
            if (FAID != -1)
            {
                sel += Environment.NewLine + "WHERE [am_fa] = " + FAID;
            }

            // With both flags set, no type filter is applied. With only accounting, types 0 and 1
            // are kept. In every other case, including both flags false, types 0 and 2 are kept.
            if (!(ShowAccAmort && ShowTaxAmort))
            {
                if (ShowAccAmort)
                {
                    // The check for WHERE in the text decides whether the type condition joins an
                    // existing clause or starts one.
                    if (sel.Contains("WHERE"))
                        sel += " AND am_type in (0,1) ";
                    else
                        sel += " WHERE am_type in (0,1) ";
                }
                else
                {
                    if (sel.Contains("WHERE"))
                        sel += " AND am_type in (0,2) ";
                    else
                        sel += " WHERE am_type in (0,2) ";
                }
            }

            Utils.Definitions.TDataSetStruct ret = new TDataSetStruct();
            ret = DatabaseUtils.DBUtils.GetDataSet(sel);

            if (ret.BasePackage.Result != 0)
            {
                return ret;
            }
            // Totals carry from one row to the next, so each balance depends on every earlier row
            // since the last type 0 row.
            double saveOldBalanceAcc = 0;
            double saveOldBalanceTax = 0;

            foreach (DataRow r in ret.dataSet.Tables[0].Rows)
            {
                int type = -1;
                // A null or non-numeric am_type leaves -1, which matches no case, so the row keeps
                // the values it was read with.
                try
                {
                    type = Convert.ToInt32(r["am_type"]);
                }
                catch
                {
                }
                switch (type)
                {
                    case 0:
                        // An opening-balance row resets both totals, so accumulation restarts from
                        // it.
                        saveOldBalanceAcc = 0;
                        saveOldBalanceTax = 0;
                        r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Изходно салдо");
                        break;
                    case 1:
                        // The accounting total adds Amortization. For example, lines of 10 and 15
                        // after an opening row give sums of 10 then 25, and with at_amort_end 100
                        // the balances are 90 then 75.
                        saveOldBalanceAcc +=  Convert.ToDouble(r["Amortization"]);
                        r["Acc_AmortizationSum"] = saveOldBalanceAcc;
                        r["Acc_Balance"] = Convert.ToDouble(r["at_amort_end"]) - saveOldBalanceAcc;
                        r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Счетоводна ам.");
                        break;
                    case 2:
                        // The tax total adds expected_acc_amort_sbst, not Amortization, and is
                        // subtracted from the same at_amort_end.
                        saveOldBalanceTax += Convert.ToDouble(r["expected_acc_amort_sbst"]);
                        r["Tax_AmortizationSum"] = saveOldBalanceTax;
                        r["Tax_Balance"] = Convert.ToDouble(r["at_amort_end"]) - saveOldBalanceTax;
                        r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Данъчна ам.");
                        break;
                    case 3:
                        // Type 3 rows show the asset's own at_atname untranslated.
                        r["typeName"] = r["at_atname"];
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads amortization lines from the table-valued function and fills the balance columns
        /// with Depreciation.GetExpectedAmortDate instead of running sums. Only -1 means all assets
        /// here, and zero is used as an id. Rows come ordered by presenttype, then typeName.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetAmortLinesForFAUniqueregistryReport_New(int FAID, bool ShowAccAmort, bool ShowTaxAmort)
        {
            string sel = string.Format(@"SELECT * FROM [dbo].[GetFA_UNIREGISTRY_Amort_LINES_ByDates]()
      ");
            if (FAID != -1)
            {
                sel += Environment.NewLine + "WHERE [am_fa] = " + FAID;
            }

            if (!(ShowAccAmort && ShowTaxAmort))
            {
                if (ShowAccAmort)
                {
                    if (sel.Contains("WHERE"))
                        sel += " AND am_type in (0,1) ";
                    else
                        sel += " WHERE am_type in (0,1) ";
                }
                else
                {
                    if (sel.Contains("WHERE"))
                        sel += " AND am_type in (0,2) ";
                    else
                        sel += " WHERE am_type in (0,2) ";
                }
            }

            // ORDER BY is appended after all filters, because any WHERE or AND text added after it
            // would be invalid SQL.
            sel = sel + Environment.NewLine + "ORDER BY  presenttype,typeName ";

            Utils.Definitions.TDataSetStruct ret = new TDataSetStruct();
            ret = DatabaseUtils.DBUtils.GetDataSet(sel);

            if (ret.BasePackage.Result != 0)
            {
                return ret;
            }
            foreach (DataRow r in ret.dataSet.Tables[0].Rows)
            {
                // A null last accounting date reads as -1 and is replaced by the day before
                // at_dateofuse, so the expected date counts from the start of use. For example,
                // use from the 1st of a month gives the last day of the previous month.
                int accLastDate = FinFunc.GetObjValInt(r["acclastActualDate"], -1);
                if (accLastDate == -1)
                {
                    accLastDate = gf.DateToInt(gf.IntToDate(FinFunc.GetObjValInt(r["at_dateofuse"], -1)).AddDays(-1));
                }
                // Passes acquisition value, accumulated accounting depreciation, the amount
                // amortizable over life, the last date and at_amort_end, which defaults to 100
                // when null.
                r["Acc_Balance"] = Depreciation.GetExpectedAmortDate(
                    FinFunc.GetObjValDouble(r["at_yev2016"], 0),
                    FinFunc.GetObjValDouble(r["AcccDepSum"], 0),
                    FinFunc.GetObjValDouble(r["GoodForAmortThroughoutLife"], 0),
                    accLastDate,
                    FinFunc.GetObjValDouble(r["at_amort_end"], 100)
                    );


                // Same derivation as above, using the tax date, TaxDepSum, the tax amortizable
                // amount and at_amort_end_TAX.
                int taxLastDate = FinFunc.GetObjValInt(r["taxlastActualDate"], -1);
                if (taxLastDate == -1)
                {
                    taxLastDate = gf.DateToInt(gf.IntToDate(FinFunc.GetObjValInt(r["at_dateofuse"], -1)).AddDays(-1));
                }
                r["Tax_Balance"] = Depreciation.GetExpectedAmortDate(
                    FinFunc.GetObjValDouble(r["at_yev2016"], 0),
                    FinFunc.GetObjValDouble(r["TaxDepSum"], 0),
                    FinFunc.GetObjValDouble(r["GoodForAmortThroughoutLifeTax"], 0),
                    taxLastDate,
                    FinFunc.GetObjValDouble(r["at_amort_end_TAX"], 100)
                    );
                int type = -1;
                try
                {
                    type = Convert.ToInt32(r["am_type"]);
                }
                catch
                {
                }
                // This switch only sets labels; the balances were already set above, and no totals
                // are carried between rows.
                switch (type)
                {
                    case 0:
                        r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Изходно салдо");
                        break;
                    case 1:
                        r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Счетоводна ам.");
                        break;
                    case 2:
                        r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Данъчна ам.");
                        break;
                    case 3:
                        r["typeName"] = r["at_atname"];
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Runs tax amortization up to AmortDate for one asset, or for each id in selFixedAssetID's
        /// result when FAID is -1. Per-asset event counts returned by Depreciation are not used.
        /// </summary>
        public static void ProcessTaxAmort(int AmortDate, int FAID)
        {
            try
            {
                if (FAID != -1)
                {
                    int events = Depreciation.ProcessTaxAmort(FAID, AmortDate);
                }
                else
                {
                    Utils.Definitions.TDataSetStruct retFa = DatabaseUtils.DBUtils.GetDataSet(selFixedAssetID);
                    // If the asset list cannot be read, the error is logged, a message box is
                    // shown and no asset is processed.
                    if (retFa.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Ошибка при изчисляване на данъчни амортизации: " + retFa.BasePackage.LogMessage);
                        DialogResult DRes = gf.pMessage("При обработка на данные, возникна грешка! Направете запитване към системата да провери този лог файл!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                        return;
                    }


                    // Assets are processed one at a time. An exception stops the loop with earlier
                    // assets already done, then it is logged and rethrown to the caller.
                    foreach (DataRow r in retFa.dataSet.Tables[0].Rows)
                    {
                        int events = Depreciation.ProcessTaxAmort(Convert.ToInt32(r["at_atrecid"]), AmortDate);
                    }
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Ошибка при изчисляване на данъчни амортизации: " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Runs accounting amortization the same way as the tax pass: one asset, or every listed
        /// asset when FAID is -1, with the same logging, message box and rethrow.
        /// </summary>
        public static void ProcessAccountingAmort(int AmortDate, int FAID)
        {
            try
            {
                if (FAID != -1)
                {
                    int events = Depreciation.ProcessAccountingAmort(FAID, AmortDate);
                }
                else
                {
                    Utils.Definitions.TDataSetStruct retFa = DatabaseUtils.DBUtils.GetDataSet(selFixedAssetID);
                    if (retFa.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Ошибка при изчисляване на счетоводни амортизации: " + retFa.BasePackage.LogMessage);
                        DialogResult DRes = gf.pMessage("При обработка на данные, возникна грешка! Направете запитване към системата да провери този лог файл!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                        return;
                    }


                    foreach (DataRow r in retFa.dataSet.Tables[0].Rows)
                    {
                        int events = Depreciation.ProcessAccountingAmort(Convert.ToInt32(r["at_atrecid"]), AmortDate);
                    }
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Ошибка при изчисляване на счетоводни амортизации: " + ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Returns event lines for the report without row processing, failures included. amort true
        /// selects the Amortization column and accAmortSum. False selects expected_acc_amort_sbst
        /// and taxAmortSum. These fill placeholders 2 and 3 between the date range and the asset
        /// list.
        /// </summary>
        internal static Utils.Definitions.TDataSetStruct GetFAEventLinesForReport(bool amort, int dBegin, int dEnd, string fixed_asset_list)
        {
            string order = "Amortization";
            string sum = accAmortSum;
            if (!amort)
            {
                order = "expected_acc_amort_sbst";
                sum = taxAmortSum;
            }
            string sel = string.Format(FA_EventLines_Selstr, dBegin, dEnd, order, sum, fixed_asset_list);
            Utils.Definitions.TDataSetStruct ret = new TDataSetStruct();

            ret = DatabaseUtils.DBUtils.GetDataSet(sel);

            return ret;
        }

        /// <summary>
        /// Returns the dataset for one report type and record id. ret starts with Result -1, so an
        /// unknown type or a failed event-action read reports failure.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetDataSetForFADataReport(string datatype, int recID)
        {
            Utils.Definitions.TDataSetStruct ret = new Utils.Definitions.TDataSetStruct();
            ret.BasePackage.Result = -1;

            switch (datatype)
            {
                case Constants.FA_DataReportTypes_FixedAsset:
                    // The asset row is read with the lock command timeout. GetAmortAmountsReport
                    // then adds and fills the amount columns on that same dataset.
                    Utils.Definitions.TDataSetStruct fixedAsset = DatabaseUtils.DBUtils.GetDataSet(selFixedAssetByID + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    return GetAmortAmountsReport(fixedAsset, recID);
                case Constants.FA_DataReportTypes_Event:
                    return DatabaseUtils.DBUtils.GetDataSet(selEventByID + recID.ToString());
                case Constants.FA_DataReportTypes_EventAction:
                    Utils.Definitions.TDataSetStruct eventActions = DatabaseUtils.DBUtils.GetDataSet(string.Format(selEventActionByUseInYearByEventID, recID));
                    if (eventActions.BasePackage.Result == 0)
                    {
                        double accSum = 0;
                        double taxSum = 0;
                        foreach (DataRow r in eventActions.dataSet.Tables[0].Rows)
                        {
                            int type = -1;
                            try
                            {
                                type = Convert.ToInt32(r["am_type"]);
                            }
                            catch
                            {
                            }
                            // Same running-total rules as GetAmortLinesForFAUniqueregistryReport,
                            // with type 0 resetting both totals, except that type 3 rows get no
                            // label.
                            switch (type)
                            {
                                case 0:
                                    accSum = 0;
                                    taxSum = 0;
                                    r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Изходно салдо");
                                    break;
                                case 1:
                                    accSum += Convert.ToDouble(r["Amortization"]);
                                    r["Acc_AmortizationSum"] = accSum;
                                    r["Acc_Balance"] = Convert.ToDouble(r["at_amort_end"]) - accSum;
                                    r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Счетоводна ам.");
                                    break;
                                case 2:
                                    taxSum += Convert.ToDouble(r["expected_acc_amort_sbst"]);
                                    r["Tax_AmortizationSum"] = taxSum;
                                    r["Tax_Balance"] = Convert.ToDouble(r["at_amort_end"]) - taxSum;
                                    r["typeName"] = pLanguageClass.lngMain.TranslateOneValue("Данъчна ам.");
                                    break;
                            }
                        }
                        return eventActions;
                    }
                    else
                    {
                        // Only the message is copied across; Result stays -1 from the start of the
                        // method.
                        ret.BasePackage.LogMessage = eventActions.BasePackage.LogMessage;
                        return ret;
                    }

                case Constants.FA_DataReportTypes_EventDocument:
                    return DatabaseUtils.DBUtils.GetDataSet(selEventDocumentByID + recID.ToString());
            }
            // Reached only when datatype matches none of the cases.
            ret.BasePackage.LogMessage = "ГРЕШКА! GetDataSetForFADataReport not implemented for " + datatype;
            return ret;
        }

        /// <summary>
        /// Adds eight double and int columns to the first table and fills them on its first row
        /// from sums queried by recID. The table must hold at least one row and none of these
        /// columns, because adding a duplicate column name throws.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetAmortAmountsReport(Utils.Definitions.TDataSetStruct ret, int recID)
        {
            DataTable dt = ret.dataSet.Tables[0];

            dt.Columns.Add(new DataColumn("Acc_AmortizationSum", typeof(double)));
            dt.Columns.Add(new DataColumn("Acc_Balance", typeof(double)));
            dt.Columns.Add(new DataColumn("Tax_AmortizationSum", typeof(double)));
            dt.Columns.Add(new DataColumn("Tax_Balance", typeof(double)));
            dt.Columns.Add(new DataColumn("Acc_ReccomendedAmortDate", typeof(double)));
            dt.Columns.Add(new DataColumn("Tax_ReccomendedAmortDate", typeof(double)));
            dt.Columns.Add(new DataColumn("ResidualValuePercAmount", typeof(int)));
            dt.Columns.Add(new DataColumn("ResidualValuePercAmountTax", typeof(int)));




            double accBeg = 0;
            double taxBeg = 0;
            double accRegAmortND = 0;
            double taxRegAmortND = 0;
            double accNetVal = 0;
            double taxNetVal = 0;

            double accValueRay = 0;
            int accrecDate = 0;
            int taxrecDate = 0;

            // Only the first row is used; an empty table throws here, before the try block.
            DataRow r = dt.Rows[0];

            double InitialCost = 0;
            double ResidualValuePercAmount = 0;
            double taxforamort2 = 0;
            double accforamort2 = 0;
            double ResidualValuePercAmountTax = 0;

            // A null acquisition value leaves InitialCost at 0.
            if (r["at_yev2016"] != DBNull.Value)
                InitialCost = Convert.ToDouble(r["at_yev2016"]);

            ResidualValuePercAmount = FinFunc.GetObjValDouble(r["at_amort_end"], 0);
            ResidualValuePercAmountTax = FinFunc.GetObjValDouble(r["at_amort_end_TAX"], 0);
            accforamort2 = FinFunc.GetObjValDouble(r["GoodForAmortThroughoutLife"], 0);
            taxforamort2 = FinFunc.GetObjValDouble(r["GoodForAmortThroughoutLifeTax"], 0);

            // Any failure inside is logged and not rethrown. Values computed before it are kept,
            // and the columns are still written below.
            try
            {
                Utils.Definitions.TDataSetStruct accAmortTB = DatabaseUtils.DBUtils.GetDataSet(selGetSumOfEventActionsByEventIDByUseInYear + recID.ToString());
                if (accAmortTB.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Грешка при извличане на дата за счетоводно активиране на инвентивен актив. Грешка : " + accAmortTB.BasePackage.LogMessage);
                }
                else
                {
                    // The first row of the sums query gives the accounting sum, the tax sum and
                    // sumOfPreviousYears, which is 0 when null.
                    accBeg = Convert.ToDouble(accAmortTB.dataSet.Tables[0].Rows[0]["Amortization"]);
                    taxBeg = Convert.ToDouble(accAmortTB.dataSet.Tables[0].Rows[0]["expected_acc_amort_sbst"]);
                    accValueRay = FinFunc.GetObjValDouble(accAmortTB.dataSet.Tables[0].Rows[0]["sumOfPreviousYears"], 0);

                }

                // The query text joins the base query, the record id, a condition for am_type 3
                // with am_justforevent 2 and dates before, and January 1 of the server's current
                // year as an integer date.
                object[] selobj = new object[4];
                selobj[0] = selGetSumOfEventActionsByEventIDByFromDateInYear;
                selobj[1] = recID.ToString();
                selobj[2] = @" AND am_type = 3 AND am_justforevent = 2  AND [am_date] <";
                selobj[3] = gf.DateToInt(new DateTime(gv.ServerDate.date.Year, 1, 1));

                Utils.Definitions.TDataSetStruct taxAmortTB = DatabaseUtils.DBUtils.GetDataSet(string.Concat(selobj));
                if (taxAmortTB.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Грешка при извличане на дата за данъчно активиране на инвентивен актив. Грешка : " + taxAmortTB.BasePackage.LogMessage);
                }
                else
                {
                    accNetVal = Convert.ToDouble(taxAmortTB.dataSet.Tables[0].Rows[0]["Amortization"]);
                    taxNetVal = Convert.ToDouble(taxAmortTB.dataSet.Tables[0].Rows[0]["expected_acc_amort_sbst"]);
                }
                // Remaining amounts subtract the life-long amortizable amount, the sums and the
                // previous-years sum from the acquisition value. For example, 1000 - 100 - 200 -
                // 50 gives 650. Both lines subtract accValueRay.
                accRegAmortND = InitialCost - accforamort2 - accBeg - accValueRay;
                taxRegAmortND = InitialCost - taxforamort2 - taxBeg - accValueRay;


                // An expected date is computed only when the residual percentage is non-zero and a
                // date of use exists; otherwise the value stays 0.
                if (ResidualValuePercAmount != 0 && r["at_dateofuse"] != DBNull.Value)
                {
                    // -1 from GetLastAccAmort means there is no recorded amortization, so the day
                    // before at_dateofuse becomes the starting date.
                    accrecDate = Depreciation.GetLastAccAmort(recID);
                    if (accrecDate == -1)
                        accrecDate = gf.DateToInt(gf.IntToDate(Convert.ToInt32(r["at_dateofuse"])).AddDays(-1));
                    accrecDate = Depreciation.GetExpectedAmortDate(Convert.ToDouble(r["at_yev2016"]),
                        accBeg, FinFunc.GetObjValDouble(accforamort2, 0), accrecDate, FinFunc.GetObjValDouble(ResidualValuePercAmount, 100));
                }

                // Same rule for tax, using the tax percentage, GetLastTaxAmort and taxBeg.
                if (ResidualValuePercAmountTax != 0 && r["at_dateofuse"] != DBNull.Value)
                {
                    taxrecDate = Depreciation.GetLastTaxAmort(recID);
                    if (taxrecDate == -1)
                        taxrecDate = gf.DateToInt(gf.IntToDate(Convert.ToInt32(r["at_dateofuse"])).AddDays(-1));
                    taxrecDate = Depreciation.GetExpectedAmortDate(Convert.ToDouble(r["at_yev2016"]),
                        taxBeg, FinFunc.GetObjValDouble(taxforamort2, 0), taxrecDate, FinFunc.GetObjValDouble(ResidualValuePercAmountTax, 100));
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Грешка при извличане и обработка на данни дата за амортизиции. Грешка : " + ex.Message);
            }
            r["Acc_AmortizationSum"] = accBeg;
            r["Tax_AmortizationSum"] = accNetVal;
            r["Acc_Balance"] = taxBeg;
            r["Tax_Balance"] = taxNetVal;
            r["Acc_ReccomendedAmortDate"] = accRegAmortND;
            r["Tax_ReccomendedAmortDate"] = taxRegAmortND;
            r["ResidualValuePercAmount"] = accrecDate;
            r["ResidualValuePercAmountTax"] = taxrecDate;
            return ret;
        }
    
        // The fixed assets' table and their accessories' table, with the key column their grids
        // and deletes use, and the accessories of an asset (the asset appended).
        public const string FA_RECORD_ID = "FixedAssets", FA_TABLE_NAME = "ID";
        public const string FA_ACCESORY_RECORD_ID = "FA_Accessories", FA_ACCESORY_TABLE_NAME = "ID";
        public const string fSQLPart6_FA_OperateWork = "SELECT * FROM FA_Accessories WHERE FixedAssetID = ";

        /// <summary>
        /// The value of the fixed assets (all, or the comma-separated keys given) per closed
        /// fiscal period of the range, or with valueChangeOnly their change over the whole range:
        /// the acquisition value, the accumulated accounting and tax amortization and the net
        /// value.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetFixedAssetValueEachFiscalPeriodReport4All(bool valueChangeOnly, DateTime from, DateTime to, string faIDList)
        {
            // Dates are turned into the integer form used by the amortization table's AmortDate
            // comparison.
            int dFrom = Utils.gf.DateToInt(from), dTo = Utils.gf.DateToInt(to);
            // A null or empty list means all assets; otherwise the text is placed inside IN (...)
            // as given.
            string filter = string.IsNullOrEmpty(faIDList) ? "" : " AND fa.ID IN (" + faIDList + ")";
            // With valueChangeOnly, a quoted label made of the two integer dates replaces the
            // year, and AmortYear leaves the GROUP BY, so each asset gets one row for the whole
            // range.
            string period = valueChangeOnly ? "'" + dFrom + "-" + dTo + "'" : "am.AmortYear";
            // The date range sits in the LEFT JOIN condition, so assets with no amortization in
            // range still appear. Their sums are null, which makes NetValue null, and in per-year
            // mode their Period is null.
            string sql = "SELECT fa.ID, fa.Name, " + period + " AS Period, fa.AcquisitionValue, " +
                "SUM(am.Amount) AS AccAmortization, SUM(am.TaxAmount) AS TaxAmortization, fa.AcquisitionValue - SUM(am.Amount) AS NetValue " +
                "FROM FixedAssets fa LEFT JOIN fa_amortization am ON am.FixedAssetID = fa.ID AND am.AmortDate BETWEEN " + dFrom + " AND " + dTo +
                " WHERE 1 = 1" + filter + " GROUP BY fa.ID, fa.Name, fa.AcquisitionValue" + (valueChangeOnly ? "" : ", am.AmortYear") + " ORDER BY fa.Name, Period";
            return DatabaseUtils.DBUtils.GetDataSet(sql);
        }
    }
}
