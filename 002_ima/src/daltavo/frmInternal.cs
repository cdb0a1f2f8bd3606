/*
 * Imports an Excel worksheet chosen by the user into two data sets and derives extra text columns
 * for each. The same Sheet1 range is read twice over one OLE DB connection. The first copy,
 * dsClasses, gets a padded class number plus parent, level and revenue-type columns. The second,
 * dsDepartments, gets a defaulted amortization value and a composite parent key. Each data set is
 * reset, filled, enriched row by row, and only then passed to its grid's Setup.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Security.Policy;

using System.Xml.Xsl;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;


namespace daltavo
{
    public partial class frmInternal : Repository.frmChildBase
    {
        /// <summary>
        /// Does work only when the user confirms a file; cancelling leaves both data sets and grids
        /// as they were.
        /// </summary>
        private void btnImportClasses_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            if (dialog.ShowDialog() == DialogResult.OK)
            {

                // Jet 4.0 with Excel 8.0 reads the older .xls format, and IMEX=1 makes columns
                // with mixed types come back as text, which suits the string comparisons below.
                string conn = string.Format("Provider = Microsoft.Jet.OLEDB.4.0; " +
                                            "Data Source = {0};" +
                                            "Extended Properties='Excel 8.0;IMEX=1'", dialog.FileName);

                OleDbConnection con1 = new OleDbConnection(conn);
                con1.Open();

                // Sheet1$ names the worksheet called Sheet1. The header row supplies the column
                // names used as keys below, so they must match exactly, including the trailing
                // space in the income-type header.
                OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", con1);
                // Fill appends to an existing table, so the data set is reset first and each
                // import starts from an empty table before the columns below are added.
                dsClasses.Reset();
                da1.Fill(dsClasses);
                // The three added columns start as DBNull in every row and are set only where a
                // rule below matches.
                DataColumn ParentCol = dsClasses.Tables[0].Columns.Add("ParentClass", typeof(string));
                DataColumn LevelCol = dsClasses.Tables[0].Columns.Add("LevelCol", typeof(string));
                DataColumn RevenueTypeCol = dsClasses.Tables[0].Columns.Add("RevenueTypeCol", typeof(string));
                foreach (DataRow r in dsClasses.Tables[0].Rows)
                {
                    // Pads three-character class numbers to four, e.g. "123" becomes "0123"; other
                    // lengths are left unchanged.
                    if (r["CLASSNUMBER"].ToString().Length == 3) r["CLASSNUMBER"] = "0" + r["CLASSNUMBER"];
                    // The stored text includes the single quotes, so the default is the
                    // two-character string '' and Department rows get '1' with its quotes.
                    r["ParentClass"] = "''";

                    if (r["CLASS LEVEL"].ToString() == "Department") r["ParentClass"] = "'1'";


                    // Comparisons are exact and case-sensitive, and each test checks a different
                    // value, so at most one assignment applies; a row with any other value keeps
                    // LevelCol as DBNull.
                    if (r["STYLE SI or OC"].ToString() == "OC") r["LevelCol"] = "3";
                    if (r["STYLE SI or OC"].ToString() == "SI") r["LevelCol"] = "3";
                    if (r["STYLE SI or OC"].ToString() == "0") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_04") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_05") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_06") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_07") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_08") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_09") r["LevelCol"] = "LEVEL_C";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_10") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_11") r["LevelCol"] = "LEVEL_D";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_12") r["LevelCol"] = "LEVEL_E";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_13") r["LevelCol"] = "LEVEL_F";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_14") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_15") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_16") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_17") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_18") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_19") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_20") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_21") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_22") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_23") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_24") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_25") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_26") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_27") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_28") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_29") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_30") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_31") r["LevelCol"] = "LEVEL_G";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_32") r["LevelCol"] = "LEVEL_H";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_33") r["LevelCol"] = "LEVEL_H";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_34") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_35") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_36") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_37") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_38") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_39") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_40") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_41") r["LevelCol"] = "4";
                    if (r["STYLE SI or OC"].ToString() == "STYLE_VALUE_42") r["LevelCol"] = "4";


                    // Most codes map by dropping the "-1" suffix, e.g. "4300-1" gives "4300", but
                    // "4000-1" and "5000-1" map to "4110" and "5110"; unlisted codes leave the
                    // column DBNull.
                    if (r["ASSQ Income Type 9919 "].ToString() == "2300-1") r["RevenueTypeCol"] = "2300";
                    if (r["ASSQ Income Type 9919 "].ToString() == "4300-1") r["RevenueTypeCol"] = "4300";
                    if (r["ASSQ Income Type 9919 "].ToString() == "5300-1") r["RevenueTypeCol"] = "5300";
                    if (r["ASSQ Income Type 9919 "].ToString() == "4310-1") r["RevenueTypeCol"] = "4310";
                    if (r["ASSQ Income Type 9919 "].ToString() == "5310-1") r["RevenueTypeCol"] = "5310";
                    if (r["ASSQ Income Type 9919 "].ToString() == "4000-1") r["RevenueTypeCol"] = "4110";
                    if (r["ASSQ Income Type 9919 "].ToString() == "5000-1") r["RevenueTypeCol"] = "5110";
                    if (r["ASSQ Income Type 9919 "].ToString() == "4393-1") r["RevenueTypeCol"] = "4393";
                    if (r["ASSQ Income Type 9919 "].ToString() == "5393-1") r["RevenueTypeCol"] = "5393";


                    // A DBNull cell also yields an empty string from ToString, so missing income
                    // types become "0" too.
                    if (r["ASSQ Income Type 9919 "].ToString() == "") r["RevenueTypeCol"] = "0";
                }

                // Setup follows the loop so the grid receives the added columns already filled.
                gvClasses.Setup(dsClasses, "", GV.gv.UserData.HeadersMultiline);

                // Re-reads the same sheet into an independent data set, so the class edits above
                // do not appear in the department rows.
                da1 = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", con1);
                dsDepartments.Reset();
                da1.Fill(dsDepartments);
                // Both fills used the one connection opened above, which is closed here once the
                // sheet has been read twice.
                con1.Close();

                DataColumn DepParentCol = dsDepartments.Tables[0].Columns.Add("DepParentClass", typeof(string));
                foreach (DataRow r in dsDepartments.Tables[0].Rows)
                {
                    // Blank or DBNull amortization values are replaced with "0".
                    if (r["AMORTIZATION1"].ToString() == "") r["AMORTIZATION1"] = "0";
                    // A blank or whitespace-only asset type gives just the department. Otherwise
                    // backticks are stripped and the parts joined, e.g. department "D1", asset
                    // type "`7" and useful life "5" give "D1/7/5DEP_SUFFIX".
                    if (r["ASSET_TYPE_ID"].ToString().Trim() == "") r["DepParentClass"] = r["DEPARTMENT"].ToString(); else r["DepParentClass"] = r["DEPARTMENT"].ToString() + "/" + r["ASSET_TYPE_ID"].ToString().Replace("`", "") + "/" + r["Usefullife"].ToString() + "DEP_SUFFIX";

                }
                gvDepartments.Setup(dsDepartments, "", GV.gv.UserData.HeadersMultiline);


            }
        }
    }
}
