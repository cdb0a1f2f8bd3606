/*
 * Builds the MVSK export for the selected period and opens the result through a generated batch
 * file. The click handler checks the selection and save path, then calls PrepareMvskExport and
 * CreateMvhBookings. It then gathers invoice numbers from the grids. For each number with
 * OssBookings rows in the period, it writes an OSSBookings_*.txt file: a header block, then one
 * semicolon-separated block per booking row above the vatLimit field. Each such file's path is
 * listed in MvhBookingErr.txt, after the string CreateMvhBookings returned. Finally
 * ExcelOpenHelplMuszaki.bat switches to the save path's directory and starts either that list or
 * the CreateMvhBookings result, with every path passed through BatchQuote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;
using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class frmVATReport
    {
        /// <summary>
        /// Steps run in a fixed sequence: set vatLimit, validate, call PrepareMvskExport, then
        /// CreateMvhBookings, then the per-invoice loop. The loop reads vatLimit and the l_1, l_2,
        /// l_1_st and l_2_st arrays.
        /// </summary>
        private void btnCreateMvsk_Click(object sender, EventArgs e)
        {
            vatLimit = FinFunc.InverseVatLimit(numPeriodTo.Value);
            if (!IsSelectionValid(companySelector.CurrentID)) return;

            // An empty save path stops the export before any file is written, because every batch
            // file built below changes into this path's directory.
            if (txtSavePath.Text == "")
            {
                gf.pMessage(" MVSK fajlok létrehozása nem sikerült. Válassz ki helyet, ahová a fájlokat mentjük!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            PrepareMvskExport();
            // The returned string is used as a file path in the batch file and becomes the first
            // line of MvhBookingErr.txt.
            string mvhBookings = CreateMvhBookings();


            string sts = "SELECT Sum(Clients.Amount) AS ctrl, Count(Clients.Name) AS Num FROM (SELECT DATEPART(yyyy, InvDate) as Dt, CNum, Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM StockStatus WHERE (DATEPART(yyyy, InvDate)={0}) AND ((DATEPART(mm, InvDate)Between {1} And {2})) GROUP BY DATEPART(yyyy, InvDate), CNum UNION ALL SELECT DATEPART(yyyy, InvDate) as Dt, CNum, Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM CashStatus WHERE (DATEPART(yyyy, InvDate)={0}) AND ((DATEPART(mm, InvDate)Between {1} And {2})) GROUP BY DATEPART(yyyy, InvDate), CNum UNION ALL SELECT YEAR(AccDate) AS Dt, CNum, Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM Accs WHERE (YEAR(AccDate)={0}) AND ((MONTH(AccDate)Between {1} And {2})) GROUP BY YEAR(AccDate), CNum UNION ALL SELECT YEAR(AccDate) AS Dt, CNum, Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM AccInc WHERE (YEAR(AccDate)={0}) AND ((MONTH(AccDate)Between {1} And {2})) GROUP BY YEAR(AccDate), CNum) AS Invoc INNER JOIN Clients ON Invoc.CNum = Clients.Num WHERE Abs(Clients.Amount)>{2} AND TaxNum Not Like '' AND Not Clients.TaxNum Is null AND (Clients.CountryCodeCode Like 'HU' OR Clients.CountryCodeCode Like '') AND Not Dt Is null AND Clients.Num_data_source in ({3})";

            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(sts, numPeriodFrom.Value, numPeriodTo.Value, vatLimit, GV.gv.IMA_MainDBName));


            // Claim numbers collect as a comma-prefixed string, e.g. ",A1,A2", and are split apart
            // further down.
            string invList = "";

            // Only years before 2019 take invoices from dataGridView1. An unreadable year counts
            // as 2016 here, so it also takes them.
            if (FinFunc.GetObjValInt(numYear.Value, 2016) < 2019)
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                    invList += "," + dr.Cells["ClaimNum"].Value.ToString();

            string InvClients = "";
            foreach (DataGridViewRow dr in dataGridView2.Rows)
            {
                // dataGridView2 values go in as they stand, while dataGridView5 values are wrapped
                // in single quotes.
                InvClients += "," + dr.Cells["ClaimNum"].Value.ToString();
            }
            foreach (DataGridViewRow dr in dataGridView5.Rows)
            {
                // A dataGridView5 number is appended only if its quoted form is not already
                // present, so a number that repeats in that grid is added once.
                if (!InvClients.Contains(",'" + dr.Cells["ClaimNum"].Value.ToString() + "'"))
                    InvClients += ",'" + dr.Cells["ClaimNum"].Value.ToString() + "'";
            }


            List<string> invsForOssFilenames = new List<string>();


            // Splitting an empty invList yields one empty string, which becomes an entry; the
            // export loop skips empty entries.
            foreach (string inv in invList.TrimStart(',').Split(','))
                if (!invsForOssFilenames.Contains(inv)) invsForOssFilenames.Add(inv);

            // Quotes are stripped so the list holds bare numbers, which serve both as file-name
            // parts and as SQL literals.
            foreach (string inv in InvClients.TrimStart(',').Split(','))//puszta számlaszámok
                if (!invsForOssFilenames.Contains(inv))
                    invsForOssFilenames.Add(inv.Replace("'", ""));


            // Years before 2014, or a year that cannot be read (taken as -1), produce no OSS
            // files. Only the CreateMvhBookings result is opened.
            if (FinFunc.GetObjValInt(numYear.Value, -1) < 2014 || !invsForOssFilenames.Any())
            {
                string fn = Application.StartupPath + "\\ExcelOpenHelplMuszaki.bat";
                if (File.Exists(fn))
                    File.Delete(fn);

                FileInfo f = new FileInfo(fn);
                StreamWriter w = new StreamWriter(fn, false, Encoding.Default);
                // The first batch line is the drive alone, e.g. "D:\Exports\x" gives "D:". The
                // following cd does not switch drives in cmd, so this line is needed first.
                w.WriteLine(Path.GetPathRoot(txtSavePath.Text).Replace("\\", ""));
                w.WriteLine("cd " + BatchQuote(Path.GetDirectoryName(txtSavePath.Text)));
                // The empty quoted string is the window title for start. Without it, start would
                // read the quoted path as the title.
                w.WriteLine("start \"\" " + BatchQuote(mvhBookings));
                w.Close();

                Process.Start(Application.StartupPath + "\\ExcelOpenHelplMuszaki.bat");

                return;
            }

            // MvhBookingErr.txt is recreated on each run, so earlier contents are lost. It holds
            // the CreateMvhBookings string, then the path of each OSS file written.
            string fnErrs = Application.StartupPath + "\\MvhBookingErr.txt";
            if (File.Exists(fnErrs))
                File.Delete(fnErrs);

            StreamWriter sw = new StreamWriter(fnErrs, false, Encoding.Default);
            sw.WriteLine(mvhBookings);

            sw.Close();
            sw.Dispose();

            string openTheFiles = "";
            int iCounter = 0;
            foreach (string invForOssFilename in invsForOssFilenames)
            {
                // Empty entries, such as the one an empty invList produces, are skipped.
                if (invForOssFilename != "")
                {
                    // Doubling single quotes keeps the number inside the quoted SQL literal, e.g.
                    // O'1 becomes O''1. Because the queries use LIKE, a % or _ in a number still
                    // matches as a wildcard.
                    string invSql = invForOssFilename.Replace("'", "''");
                    // Gets the invoice's rows for the selected year from the four tables. Rows are
                    // kept only when d1kod matches and the client's country code, within the
                    // configured data sources, is neither HU nor empty.
                    string sts2 = "SELECT * FROM (" +
                        "SELECT DATEPART(yyyy, InvDate) as Dt,DATEPART(mm, InvDate) as Mm, CNum As ClDbNum,CNum,Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM StockStatus WHERE InvNum Like '{3}' AND (DATEPART(yyyy, InvDate)={0}) GROUP BY DATEPART(yyyy, InvDate),DATEPART(mm, InvDate), CNum UNION ALL " +
                        "SELECT DATEPART(yyyy, InvDate) as Dt,DATEPART(mm, InvDate) as Mm, CNum As ClDbNum,CNum,Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM CashStatus WHERE InvNum Like '{3}' AND (DATEPART(yyyy, InvDate)={0})  GROUP BY DATEPART(yyyy, InvDate),DATEPART(mm, InvDate), CNum UNION ALL " +
                        "SELECT YEAR(AccDate) AS Dt,MONTH(AccDate) as Mm, CNum As ClDbNum,CNum, Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM  Accs WHERE INVNum Like '{3}' AND (YEAR(AccDate)={0}) GROUP BY YEAR(AccDate) , MONTH(AccDate),CNum UNION ALL " +
                        "SELECT YEAR(AccDate) AS Dt,MONTH(AccDate) as Mm, CNum As ClDbNum,CNum, Sum(0) AS VATA, Sum(0) AS ServPrice, Sum(0) AS Amount FROM AccInc WHERE INVNum Like '{3}' AND (YEAR(AccDate)={0}) GROUP BY YEAR(AccDate) ,MONTH(AccDate), CNum) AS invoc WHERE d1kod Like '1801ASME' AND (SELECT CountryCodeCode FROM Clients AS cl WHERE invoc.ClDbNum= cl.Num AND cl.Num_data_source in ({2})) NOT LIKE 'HU'  AND (SELECT CountryCodeCode FROM Clients AS cl WHERE invoc.CNum= cl.Num AND cl.Num_data_source in ({2})) NOT LIKE ''";

                    Utils.Definitions.TDataSetStruct ds1 = DBUtils.GetDataSet(string.Format(sts2, numYear.Value, numPeriodTo.Value, GV.gv.IMA_MainDBName, invSql));
                    // The first row of the detail query supplies the header values, so an invoice
                    // for which the query returns no row is skipped.
                    if (ds1.dataSet.Tables[0].Rows.Count == 0)
                        continue;
                    System.Data.DataRow dataRow1 = ds1.dataSet.Tables[0].Rows[0];

                    // Gets the invoice's OssBookings rows whose invoice month lies between the
                    // period's From and To values. Clients are limited to the configured data
                    // sources. A file is written and counted only when at least one row comes
                    // back.
                    string sts3 = "SELECT * FROM OssBookings WHERE InvNum Like '{2}' AND (MONTH(InvDate) Between {0} And {1}) AND CNum in (SELECT Num FROM Clients WHERE Num_data_source in ({3}))";
                    Utils.Definitions.TDataSetStruct ds2 = DBUtils.GetDataSet(string.Format(sts3, numPeriodFrom.Value, numPeriodTo.Value, invSql, GV.gv.IMA_MainDBName));
                    if (ds2.dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Slashes in the invoice number become underscores so the number can be
                        // part of a file name, e.g. "2019/15" gives OSSBookings_2019_15.txt. An
                        // existing file of that name is replaced.
                        string fn = Application.StartupPath + $"\\OSSBookings_{invForOssFilename.Replace('/', '_').Replace('\\', '_')}.txt";

                        if (File.Exists(fn))
                            File.Delete(fn);

                        string verionExplanation = "";
                        // Years 2014 to 2019 choose "FORMAT: 1.4" to "FORMAT: 1.9". Any other year
                        // leaves the string empty, so the file then starts with a blank line.
                        switch (Convert.ToInt32(numYear.Value))
                        {
                            case 2014:
                                verionExplanation = "FORMAT: 1.4";
                                break;
                            case 2015:
                                verionExplanation = "FORMAT: 1.5";
                                break;
                            case 2016:
                                verionExplanation = "FORMAT: 1.6";
                                break;
                            case 2017:
                                verionExplanation = "FORMAT: 1.7";
                                break;
                            case 2018:
                                verionExplanation = "FORMAT: 1.8";
                                break;
                            case 2019:
                                verionExplanation = "FORMAT: 1.9";
                                break;
                        }

                        StreamWriter sw1 = new StreamWriter(fn, false, Encoding.Default);

                        sw1.WriteLine(verionExplanation);
                        sw1.WriteLine("HEADER");
                        sw1.WriteLine("VENDOR_NAME:" + GV.gv.Company.Name);
                        // Replace removes every "HU" in the code, not just a prefix, e.g.
                        // "HU12345678" becomes "12345678".
                        sw1.WriteLine("VENDOR_VAT:" + GV.gv.Company.FinancialCode.Replace("HU", ""));
                        sw1.WriteLine("BOOKINGS_FROM:" + GV.gv.Company.Name);
                        string InvDate = "";
                        try
                        {
                            // Takes the first eight characters of the first booking's InvDate
                            // text. If that text is shorter, Substring throws, the empty catch
                            // swallows it, and PERIODE_FROM is written blank.
                            InvDate = ds2.dataSet.Tables[0].Rows[0]["InvDate"].ToString().Substring(0, 8);
                        }
                        catch { }
                        sw1.WriteLine("PERIODE_FROM:" + InvDate);
                        sw1.WriteLine("INVOICE_NUMBER:" + invForOssFilename);
                        sw1.WriteLine("PERIODE_FROM_NUM:" + numPeriodFrom.Value.ToString());
                        sw1.WriteLine("PERIODE_TO_NUM:" + numPeriodTo.Value.ToString());
                        // The service-price line is written only for years before 2019, and only
                        // when ServPrice converts to an int rather than the int.MinValue fallback.
                        // Its value is ServPrice divided by 1000 before conversion.
                        if (FinFunc.GetObjValInt(dataRow1["ServPrice"], int.MinValue) != int.MinValue && FinFunc.GetObjValInt(numYear.Value, 2016) < 2019)
                            sw1.WriteLine("OSSVATCLIENTPRICE2E:" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dataRow1["ServPrice"]) / 1000, int.MinValue));

                        // The header stream is closed here. Each booking row reopens the same file
                        // in append mode and closes it again, so header and rows end up in one
                        // file in order.
                        sw1.Close();
                        // Each tax-rate branch has its own pair of counters. One indexes its label
                        // array and wraps at 36; the other is the block number written into every
                        // line and rises by one on each wrap.
                        int linec = 0;
                        int rowC = 1;
                        int serRowC = 1;
                        int rowCService = 0;
                        int serRowCMonth = 1;


                        int linecSt = 0;
                        int rowCSt = 0;
                        int serRowCMonthSt = 1;

                        foreach (DataRow dr1 in ds2.dataSet.Tables[0].Rows)
                        {
                            // Rows whose VAT amount, taken by absolute value, does not exceed
                            // vatLimit are skipped. With vatLimit 100, -150 is written and 80 is
                            // not.
                            if (Math.Abs(FinFunc.GetObjValDecimal(dr1["total_vat_price"])) <= (decimal)vatLimit)
                                continue;
                            // The tax_rate text picks the label array and counter pair for the
                            // row. Any value other than the four cases writes nothing for that
                            // row.
                            switch (dr1["tax_rate"].ToString())
                            {

                                case "":
                                    {
                                        sw1 = new StreamWriter(fn, true, Encoding.Default);

                                        // The current entry is split on commas, and its first four
                                        // pieces start the four lines. Each line has the form
                                        // piece;FORINT;block;HUF;value, e.g.
                                        // "X;FORINT;1;HUF;1234".
                                        string[] SpecialCharsHeader = l_2[rowCService].Split(',');

                                        sw1.WriteLine(SpecialCharsHeader[0] + ";" + "FORINT" + ";" + serRowCMonth + ";" + "HUF;" + dr1["law_name"].ToString());
                                        sw1.WriteLine(SpecialCharsHeader[1] + ";" + "FORINT" + ";" + serRowCMonth + ";" + "HUF;" + dr1["tax_num"].ToString());
                                        // Amounts are divided by 1000 before GetObjValInt turns
                                        // them into the integer that is written.
                                        sw1.WriteLine(SpecialCharsHeader[2] + ";" + "FORINT" + ";" + serRowCMonth + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["net_price"]) / 1000, int.MinValue).ToString());
                                        sw1.WriteLine(SpecialCharsHeader[3] + ";" + "FORINT" + ";" + serRowCMonth + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["total_vat_price"]) / 1000, int.MinValue).ToString());

                                        sw1.Close();
                                        rowCService++;
                                        // After 36 rows the index returns to 0 and the block
                                        // number rises, so the 37th such row reuses entry 0 with
                                        // block 2.
                                        if (rowCService == 36)
                                        {
                                            rowCService = 0;
                                            serRowCMonth++;
                                        }
                                    }
                                    break;
                                case "0.21":
                                    {
                                        sw1 = new StreamWriter(fn, true, Encoding.Default);

                                        // Uses the l_1 entry at linec with block number rowC. This
                                        // branch writes the same four fields as the empty-rate
                                        // branch.
                                        string[] SpecialChars = l_1[linec].Split(',');

                                        sw1.WriteLine(SpecialChars[0] + ";" + "FORINT" + ";" + rowC + ";" + "HUF;" + dr1["law_name"].ToString());
                                        sw1.WriteLine(SpecialChars[1] + ";" + "FORINT" + ";" + rowC + ";" + "HUF;" + dr1["tax_num"].ToString());
                                        sw1.WriteLine(SpecialChars[2] + ";" + "FORINT" + ";" + rowC + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["net_price"]) / 1000, int.MinValue).ToString());
                                        sw1.WriteLine(SpecialChars[3] + ";" + "FORINT" + ";" + rowC + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["total_vat_price"]) / 1000, int.MinValue).ToString());
                                        sw1.Close();
                                        linec++;
                                        if (linec == 36)
                                        {
                                            linec = 0;
                                            rowC++;
                                        }
                                        break;
                                    }
                                case "0.27":
                                    {
                                        sw1 = new StreamWriter(fn, true, Encoding.Default);

                                        // This branch and the "Service" branch write seven lines
                                        // per row. The country field is fixed to HU, and ServDate
                                        // and d1kod are added.
                                        string[] SpecialChars = l_2_st[rowCSt].Split(',');


                                        sw1.WriteLine(SpecialChars[0] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;" + dr1["law_name"].ToString());
                                        sw1.WriteLine(SpecialChars[1] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;HU");
                                        sw1.WriteLine(SpecialChars[2] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;" + dr1["ServDate"].ToString());
                                        sw1.WriteLine(SpecialChars[3] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;" + dr1["d1kod"].ToString());
                                        sw1.WriteLine(SpecialChars[4] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;" + dr1["tax_num"].ToString());
                                        sw1.WriteLine(SpecialChars[5] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["net_price"]) / 1000, int.MinValue).ToString());
                                        sw1.WriteLine(SpecialChars[6] + ";" + "FORINT" + ";" + serRowC + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["total_vat_price"]) / 1000, int.MinValue).ToString());
                                        sw1.Close();
                                        rowCSt++;
                                        if (rowCSt == 36)
                                        {
                                            rowCSt = 0;
                                            serRowC++;
                                        }
                                    }
                                    break;
                                case "Service":
                                    {
                                        sw1 = new StreamWriter(fn, true, Encoding.Default);

                                        string[] SpecialChars = l_1_st[linecSt].Split(',');


                                        sw1.WriteLine(SpecialChars[0] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;" + dr1["law_name"].ToString());
                                        sw1.WriteLine(SpecialChars[1] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;HU");
                                        sw1.WriteLine(SpecialChars[2] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;" + dr1["ServDate"].ToString());
                                        sw1.WriteLine(SpecialChars[3] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;" + dr1["d1kod"].ToString());
                                        sw1.WriteLine(SpecialChars[4] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;" + dr1["tax_num"].ToString());
                                        sw1.WriteLine(SpecialChars[5] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["net_price"]) / 1000, int.MinValue).ToString());
                                        sw1.WriteLine(SpecialChars[6] + ";" + "FORINT" + ";" + serRowCMonthSt + ";" + "HUF;" + FinFunc.GetObjValInt(FinFunc.GetObjValDecimal(dr1["total_vat_price"]) / 1000, int.MinValue).ToString());
                                        sw1.Close();
                                        // The index advances by two, so only even entries of
                                        // l_1_st are used. Starting from 0 it reaches exactly 36
                                        // after 18 rows, where it wraps and the block number
                                        // rises.
                                        linecSt++;
                                        linecSt++;
                                        if (linecSt == 36)
                                        {
                                            linecSt = 0;
                                            serRowCMonthSt++;
                                        }
                                        break;
                                    }
                            }


                        }

                        // Appends the finished file's path to MvhBookingErr.txt, which the final
                        // batch file opens.
                        sw1 = new StreamWriter(fnErrs, true, Encoding.Default);
                        sw1.WriteLine(fn);
                        sw1.Close();

                        openTheFiles += invForOssFilename + "'";
                        // Counts the OSS files written; the count decides which file the batch
                        // opens.
                        iCounter++;

                    }




                }
            }



            // With at least one OSS file written, the batch opens MvhBookingErr.txt. Otherwise it
            // opens the CreateMvhBookings result, as the early-exit branch does.
            if (iCounter > 0)
            {
                string fn = Application.StartupPath + "\\ExcelOpenHelplMuszaki.bat";

                if (File.Exists(fn))
                    File.Delete(fn);
                StreamWriter sw1 = new StreamWriter(fn, false, Encoding.Default);
                sw1.WriteLine(Path.GetPathRoot(txtSavePath.Text).Replace("\\", ""));
                sw1.WriteLine("cd " + BatchQuote(Path.GetDirectoryName(txtSavePath.Text)));
                // Same drive, cd and start sequence as the other batch branches, but the started
                // file is the list of generated paths.
                sw1.WriteLine("start \"\" " + BatchQuote(fnErrs));
                sw1.Close();

                Process p = Process.Start(Application.StartupPath + "\\ExcelOpenHelplMuszaki.bat");
            }
            else
            {
                string fn = Application.StartupPath + "\\ExcelOpenHelplMuszaki.bat";
                if (File.Exists(fn))
                    File.Delete(fn);

                FileInfo f = new FileInfo(fn);
                StreamWriter w = new StreamWriter(fn, false, Encoding.Default);
                w.WriteLine(Path.GetPathRoot(txtSavePath.Text).Replace("\\", ""));
                w.WriteLine("cd " + BatchQuote(Path.GetDirectoryName(txtSavePath.Text)));
                w.WriteLine("start \"\" " + BatchQuote(mvhBookings));
                w.Close();

                Process.Start(Application.StartupPath + "\\ExcelOpenHelplMuszaki.bat");
            }
        }

        /// <summary>
        /// Wraps a value in double quotes for a batch line, returning "" for null.
        /// </summary>
        private static string BatchQuote(string value)
        {
            // Removes quotes and line breaks, which would end the quoted argument or the line, and
            // doubles % so cmd does not expand it as a variable. E.g. C:\50% off\a"b becomes
            // "C:\50%% off\ab".
            string v = (value ?? "").Replace("\"", "").Replace("\r", "").Replace("\n", "").Replace("%", "%%");
            return "\"" + v + "\"";
        }


    }
}
