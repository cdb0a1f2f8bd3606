/*
 * Builds and prints three FastReport documents, each by loading a template from the report folder,
 * running queries whose SQL text comes from StringTable, and editing the returned rows in memory.
 * Each resulting DataSet is then registered with the report under a name, parameters are set, and
 * the report is handed to StartReport or StartReportWithOption. Every checked query follows the
 * same rule: a non-zero BasePackage.Result writes the LogMessage to the log, shows a warning
 * dialog and ends the method with false or null. Row edits are always made before RegisterData, so
 * the template reads the edited values.
 */
using System;
using System.Data;
using FastReport;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using GV;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// PrintTheQuotationAsk
        /// </summary>
        public static bool PrintQuotationAsk(int ID, System.Windows.Forms.Keys keys)
        {
            // The try wraps the whole method, so a failure while loading the template, querying or
            // printing ends in the catch below and returns false.
            try
            {
                Report report = new Report();
                string sqlStr;
                // The template is loaded first; its data sources are filled later through
                // RegisterData, and its parameters through SetParameterValue.
                report.Load(Functions.ReportPath() + StringTable.Get(5747181));

                // ID is the first format argument and the employee-name SQL expression from
                // EmployeeNameSQL is the second.
                sqlStr = string.Format(StringTable.Get(5747226), ID, Functions.EmployeeNameSQL(StringTable.Get(1318437), StringTable.Get(2605), StringTable.Get(333203)));
                TDataSetStruct dSet = DBUtils.GetDataSet(sqlStr);
                // A non-zero Result marks a failed query; the log prefix differs per query, so the
                // log shows which step failed while the user sees the same message.
                if (dSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5747796) + dSet.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // ID is appended to the format text itself, so only the language ID is a format
                // argument; with ID 42 the text ends in "42" before LanguageID is substituted.
                sqlStr = string.Format(StringTable.Get(5747867) + ID.ToString(), gv.UserData.LanguageID);
                TDataSetStruct dlg = DBUtils.GetDataSet(sqlStr);
                if (dlg.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5749575) + dlg.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Rows whose source column is DBNull keep their barcode column as returned; every
                // other row gets barcode text built from that integer value.
                foreach (DataRow row in dlg.dataSet.Tables[0].Rows)
                {
                    if (row[StringTable.Get(3472215)] != DBNull.Value)
                        row[StringTable.Get(1983569)] = BarcodeUtils.GetBarcodeText(StringTable.Get(1244680), Convert.ToInt32(row[StringTable.Get(3472215)]));
                }

                // The same query text is used again in PrintOrderStockSales, and its rows are
                // decrypted the same way there.
                sqlStr = StringTable.Get(2678875);
                TDataSetStruct dslLegacy = DBUtils.GetDataSet(sqlStr);
                if (dslLegacy.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5749646) + dslLegacy.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                foreach (DataRow row in dslLegacy.dataSet.Tables[0].Rows)
                {
                    // The column is decrypted in place with gv.EncodePwd; a DBNull value becomes
                    // an empty string through ToString before DecryptNew sees it.
                    row[StringTable.Get(501541)] = EncodeDecode.DecryptNew(row[StringTable.Get(501541)].ToString(), gv.EncodePwd);
                }

                // The names given here are how the template's data bands find each DataSet, so
                // they must match the names the template uses.
                report.RegisterData(dSet.dataSet, StringTable.Get(1000857));
                report.RegisterData(dlg.dataSet, StringTable.Get(324098));
                report.RegisterData(dslLegacy.dataSet, StringTable.Get(38619));

                // Only the first page's watermark is touched, and the text is cleared so only the
                // image shows when the setting is on.
                if (SettingsFromDB.WatermarkForInvoices)
                {
                    (report.Pages[0] as ReportPage).Watermark.Enabled = true;
                    (report.Pages[0] as ReportPage).Watermark.Image = new System.Drawing.Bitmap(Functions.ReportPath() + StringTable.Get(2680250));
                    (report.Pages[0] as ReportPage).Watermark.ImageSize = FastReport.WatermarkImageSize.Center;
                    (report.Pages[0] as ReportPage).Watermark.Text = "";
                }
                else
                    (report.Pages[0] as ReportPage).Watermark.Enabled = false;

                // The barcode type is always passed. When it is empty, the barcode parameter is
                // set to an empty string instead of text built from ID.
                report.SetParameterValue(StringTable.Get(1926026), SettingsFromDB.BarcodeType);
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue(StringTable.Get(2680295), "");
                else
                    report.SetParameterValue(StringTable.Get(2680295), BarcodeUtils.GetBarcodeText(StringTable.Get(3468426), ID));

                // Exactly one copy is requested before the report is started with the caller's
                // modifier keys.
                report.PrintSettings.Copies = 1;
                StartReport(report, true, keys);

                return true;
            }
            catch (Exception e)
            {
                // A rollback is issued before logging the exception message and showing the same
                // warning as a failed query.
                TBaseStruct bsRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(5749717) + e.Message);
                DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// PrintTheServiceDocument
        /// </summary>
        public static Report PrintServiceDoc(int ID, System.Windows.Forms.Keys keys, bool ShowReport = true)
        {
            // Null is returned both for an invalid ID and for any failure, so callers cannot tell
            // the two apart from the result.
            try
            {
                // IDs of zero or below return at once, before any template is loaded or query is
                // run.
                if (ID < 1)
                    return null;

                Report report = new Report();
                string sqlStr;
                report.Load(Functions.ReportPath() + StringTable.Get(5749788));

                sqlStr = string.Format(StringTable.Get(5749829), ID);

                TDataSetStruct dSet = DBUtils.GetDataSet(sqlStr);
                if (dSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5752707) + dSet.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return null;
                }

                // For rows with a non-null address key, the formatted address text is looked up
                // through Contact and written into another column of the same row.
                foreach (DataRow row in dSet.dataSet.Tables[0].Rows)
                {
                    if (row[StringTable.Get(1249257)] != DBNull.Value)
                        row[StringTable.Get(500565)] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(row[StringTable.Get(1249257)])), false, false);
                }

                // The first row of the main query decides which query fills dSet1. If that row's
                // column is DBNull, a fixed query runs; otherwise its value is formatted into a
                // different query. An empty result throws on Rows[0] and lands in the catch.
                if (dSet.dataSet.Tables[0].Rows[0][StringTable.Get(3551266)] == DBNull.Value)
                {
                    sqlStr = StringTable.Get(5752843);
                }
                else
                {
                    sqlStr = string.Format(StringTable.Get(5753329), dSet.dataSet.Tables[0].Rows[0][StringTable.Get(3551266)]);
                }

                TDataSetStruct dSet1 = DBUtils.GetDataSet(sqlStr);
                if (dSet1.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5754471) + dSet1.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return null;
                }

                // The same DBNull test is repeated, so decryption applies only to rows from the
                // fixed query and not to the formatted one.
                if (dSet.dataSet.Tables[0].Rows[0][StringTable.Get(3551266)] == DBNull.Value)
                {
                    foreach (DataRow row in dSet1.dataSet.Tables[0].Rows)
                    {
                        row[StringTable.Get(501541)] = EncodeDecode.DecryptNew(row[StringTable.Get(501541)].ToString(), gv.EncodePwd);
                    }
                }

                // ID is the only format argument here, while the next three queries take the
                // language ID first and ID second.
                TDataSetStruct dslMItems = DBUtils.GetDataSet(string.Format(StringTable.Get(5754546), ID));

                TDataSetStruct dslItemsPromoLeg = DBUtils.GetDataSet(string.Format(StringTable.Get(5755164), gv.UserData.LanguageID, ID));
                DataSet dsItems = dslItemsPromoLeg.dataSet;

                TDataSetStruct dslItemsOffersLeg = DBUtils.GetDataSet(string.Format(StringTable.Get(5755500), ID));
                foreach (DataRow row in dslItemsOffersLeg.dataSet.Tables[0].Rows)
                {
                    // Each value in this column is replaced by its translation from lngMain before
                    // the offers data is registered.
                    row[StringTable.Get(303782)] = Utils.pLanguageClass.lngMain.TranslateOneValue(row[StringTable.Get(303782)].ToString());
                }
                DataSet dsItemsOffers = dslItemsOffersLeg.dataSet;

                TDataSetStruct dslRepl = DBUtils.GetDataSet(string.Format(StringTable.Get(5756730), gv.UserData.LanguageID, ID));
                DataSet dsRepl = dslRepl.dataSet;

                TDataSetStruct dslAddItems = DBUtils.GetDataSet(string.Format(StringTable.Get(5759412), gv.UserData.LanguageID, ID));
                DataSet dsAddItems = dslAddItems.dataSet;

                // The string passed as the second argument to EmployeeNameSQL is also the column
                // name GetAllNamesString reads. The two must stay equal for the names to be found.
                TDataSetStruct dslMechinalName = DBUtils.GetDataSet(string.Format(StringTable.Get(5761582), Functions.EmployeeNameSQL(StringTable.Get(1318437), StringTable.Get(2605), StringTable.Get(333203)), ID));
                report.SetParameterValue(StringTable.Get(5761900), Functions.GetAllNamesString(dslMechinalName.dataSet.Tables[0], StringTable.Get(2605)));
                TDataSetStruct dslTechnOperName = DBUtils.GetDataSet(string.Format(StringTable.Get(5761919), Functions.EmployeeNameSQL(StringTable.Get(1318437), StringTable.Get(2605), StringTable.Get(333203)), ID));
                report.SetParameterValue(StringTable.Get(5762237), Functions.GetAllNamesString(dslTechnOperName.dataSet.Tables[0], StringTable.Get(2605)));

                // The same barcode parameters are set as in PrintQuotationAsk, but the barcode
                // text is built with a different prefix key.
                report.SetParameterValue(StringTable.Get(1926026), SettingsFromDB.BarcodeType);
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue(StringTable.Get(2680295), "");
                else
                    report.SetParameterValue(StringTable.Get(2680295), BarcodeUtils.GetBarcodeText(StringTable.Get(5762258), ID));
                report.SetParameterValue(StringTable.Get(5762263), SettingsFromDB.Sett_ExternalWarehouseCode);

                report.RegisterData(dSet.dataSet, StringTable.Get(420457));
                report.RegisterData(dsItems, StringTable.Get(5762304));
                report.RegisterData(dsItemsOffers, StringTable.Get(3575609));
                report.RegisterData(dsRepl, StringTable.Get(324098));
                report.RegisterData(dslMItems.dataSet, StringTable.Get(5083917));
                report.RegisterData(dsAddItems, StringTable.Get(5762327));
                report.RegisterData(dSet1.dataSet, StringTable.Get(38619));

                // With ShowReport true, the report is started using the current
                // Control.ModifierKeys rather than the keys argument. With false, it is only
                // prepared and returned for the caller to use.
                if (ShowReport)
                    StartReportWithOption(report, true, Control.ModifierKeys);
                else
                    report.Prepare();

                return report;
            }
            catch (Exception e)
            {
                // This catch logs with the same prefix as the first query's failure and, unlike
                // the other two methods, issues no rollback.
                FileUtils.WriteInLogIMA(StringTable.Get(5752707) + e.Message);
                DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return null;
            }
        }

        /// <summary>
        /// PrintTheOrderStockSales
        /// </summary>
        public static bool PrintOrderStockSales(string ID, System.Windows.Forms.Keys modifkeys)
        {
            try
            {
                Report report = new Report();
                string sqlStr, despayLocCode;
                // The setting chooses between two templates; the data and parameters registered
                // below are the same for both.
                if (SettingsFromDB.Sett_Dll_Oss_14char)
                    report.Load(Functions.ReportPath() + StringTable.Get(5762358));
                else
                    report.Load(Functions.ReportPath() + StringTable.Get(5762429));

                // ID is a string here, so it is escaped with MySqlHelper.EscapeString before it
                // goes into SQL; a null ID becomes an empty string.
                string safeID = MySqlHelper.EscapeString(ID ?? string.Empty);
                // gv.MainCurrency is concatenated between two pieces of format text, so it becomes
                // part of the SQL; only safeID is a format argument.
                sqlStr = string.Format(StringTable.Get(5762480) + gv.MainCurrency + StringTable.Get(5762575), safeID);
                TDataSetStruct dSet = DBUtils.GetDataSet(sqlStr);
                if (dSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5763313) + dSet.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }
                // The third format argument stays empty unless the location-code setting is on, in
                // which case an extra SQL fragment from StringTable is passed.
                despayLocCode = "";
                if (SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter)
                    despayLocCode = StringTable.Get(5718337);

                sqlStr = string.Format(StringTable.Get(5763390), gv.UserData.LanguageID, safeID, despayLocCode);
                TDataSetStruct dSet1 = DBUtils.GetDataSet(sqlStr);
                if (dSet1.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5767686) + dSet1.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                foreach (DataRow row in dSet1.dataSet.Tables[0].Rows)
                {
                    // Unlike PrintQuotationAsk, every row gets barcode text; -1 is passed to
                    // GetObjValInt as the fallback value for the source column.
                    row[StringTable.Get(2607750)] = BarcodeUtils.GetBarcodeText(StringTable.Get(1244680), FinFunc.GetObjValInt(row[StringTable.Get(2639450)], -1));
                }

                sqlStr = StringTable.Get(2678875);
                TDataSetStruct dslLegacy = DBUtils.GetDataSet(sqlStr);
                if (dslLegacy.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(5767763) + dslLegacy.BasePackage.LogMessage);
                    DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                foreach (DataRow row in dslLegacy.dataSet.Tables[0].Rows)
                {
                    row[StringTable.Get(501541)] = EncodeDecode.DecryptNew(row[StringTable.Get(501541)].ToString(), gv.EncodePwd);
                }

                report.RegisterData(dSet.dataSet, StringTable.Get(1000857));
                report.RegisterData(dSet1.dataSet, StringTable.Get(324098));
                report.RegisterData(dslLegacy.dataSet, StringTable.Get(38619));

                // The user's stock-price permission and two display settings are passed as
                // parameters, so the template decides what to show.
                report.SetParameterValue(StringTable.Get(1926026), SettingsFromDB.BarcodeType);
                report.SetParameterValue(StringTable.Get(5726040), gv.UserData.CanSeeStockPrices);
                report.SetParameterValue(StringTable.Get(5726061), SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter);
                report.SetParameterValue(StringTable.Get(1941766), SettingsFromDB.Sett_shownetonoss);

                report.PrintSettings.Copies = 1;
                StartReport(report, true, modifkeys);

                return true;
            }
            catch (Exception e)
            {
                // Handled as in PrintQuotationAsk: a rollback, a log entry with the exception
                // message, a warning dialog and false.
                TBaseStruct bsRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(5767840) + e.Message);
                DialogResult dlResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
    }
}
