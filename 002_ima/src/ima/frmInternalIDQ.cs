/*
 * Reads two worksheets from an Excel workbook the user picks, rewrites and extends their rows in
 * memory, and shows each in its own grid. One OLE DB connection serves both reads. The ab sheet is
 * loaded into dsIDQ, where sequential rules normalize Serie and EpitopeRecipeID and fill three
 * derived columns before dgvRunIDQ is set up. The test sheet is then loaded into dsIDQView, the
 * connection is closed, and a composed fmlText column is built before dgv2 is set up.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace ima
{
    public partial class frmInternal : Repository.frmChildBase
    {
        private void toolStripButtonIDQ_Click(object sender, EventArgs e)
        {
            // The dialog has no filter, so any file can be chosen; if the user cancels, nothing
            // else runs.
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // HDR=Yes makes the first sheet row the column names, so indexers such as
                // dr["Serie"] must match those header cells exactly or the DataRow indexer throws;
                // IMEX=1 has the driver read mixed-type columns as text.
                OleDbConnection con = new OleDbConnection(string.Format("provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=1\"", ofd.FileName));
                // The one open connection is shared by both adapters and is closed only after the
                // second sheet has been read.
                con.Open();

                // The trailing $ in [ab$] addresses the whole worksheet named ab.
                OleDbDataAdapter myDataAdapter = new OleDbDataAdapter("select * from [ab$]", con);
                // Fill appends to any table already in dsIDQ, so the data set is reset first and
                // the Columns.Add calls below always start from a freshly read table.
                dsIDQ.Reset();
                // Fill creates the sheet's table as Tables[0], which every later step in this
                // block relies on.
                int eje = myDataAdapter.Fill(dsIDQ);

                // The three columns are added after Fill, so each cell starts as DBNull until the
                // loop assigns it.
                DataColumn fmlLast2Letters = dsIDQ.Tables[0].Columns.Add("fmlLast2Letters", typeof(string));
                DataColumn fmlFmt = dsIDQ.Tables[0].Columns.Add("fmlFmt", typeof(string));
                DataColumn fmlIDQ = dsIDQ.Tables[0].Columns.Add("fmlIDQ", typeof(string));

                foreach (DataRow dr in dsIDQ.Tables[0].Rows)
                {
                    // A three-character Serie gets a leading zero, e.g. "123" becomes "0123". Any
                    // other length, including an empty or DBNull cell (DBNull.ToString() gives
                    // ""), is left unchanged.
                    if (dr["Serie"].ToString().Length == 3)
                        dr["Serie"] = "0" + dr["Serie"];

                    // Every row starts with "1A". Only the three DSA checks below overwrite it
                    // with "CA".
                    dr["fmlLast2Letters"] = "1A";

                    // Recipe IDs 110, 111 and 112 are folded into 85 only when SpLabel is exactly
                    // "DSA Class I/II". These checks run before the remaps below, so a row moved
                    // from 113 to 110, or from RecipeIdC to 112, is not folded into 85 in the same
                    // pass.
                    if (dr["EpitopeRecipeID"].ToString() == "110" && dr["SpLabel"].ToString() == "DSA Class I/II")
                    {
                        dr["fmlLast2Letters"] = "CA";
                        dr["EpitopeRecipeID"] = "85";
                    }
                    if (dr["EpitopeRecipeID"].ToString() == "111" && dr["SpLabel"].ToString() == "DSA Class I/II")
                    {
                        dr["fmlLast2Letters"] = "CA";
                        dr["EpitopeRecipeID"] = "85";
                    }
                    if (dr["EpitopeRecipeID"].ToString() == "112" && dr["SpLabel"].ToString() == "DSA Class I/II")
                    {
                        dr["fmlLast2Letters"] = "CA";
                        dr["EpitopeRecipeID"] = "85";
                    }
                    // The 113 to 110 remap ignores SpLabel.
                    if (dr["EpitopeRecipeID"].ToString() == "113")
                    {
                        dr["EpitopeRecipeID"] = "110";
                    }
                    // Each if sees the value left by the ones above it. RecipeIdB matches no later
                    // test, so it stays as set here.
                    if (dr["EpitopeRecipeID"].ToString() == "RecipeIdA")
                    {
                        dr["EpitopeRecipeID"] = "RecipeIdB";
                    }
                    if (dr["EpitopeRecipeID"].ToString() == "RecipeIdC")
                    {
                        dr["EpitopeRecipeID"] = "112";
                    }

                    // Several recipe groups share a label: Format2 comes from 003–008, 092 and
                    // 111, and Format5 from 011–090 and 093–110. A recipe that matches no case
                    // leaves fmlFmt as DBNull.
                    switch (dr["Recipe"].ToString())
                    {
                        case "Recipe001": case "Recipe002":
                            dr["fmlFmt"] = "Format1"; break;

                        case "Recipe003": case "Recipe004": case "Recipe005": case "Recipe006": case "Recipe007":
                        case "Recipe008":
                            dr["fmlFmt"] = "Format2"; break;

                        case "Recipe009":
                            dr["fmlFmt"] = "Format3"; break;

                        case "Recipe010":
                            dr["fmlFmt"] = "Format4"; break;

                        case "Recipe011": case "Recipe012": case "Recipe013": case "Recipe014": case "Recipe015":
                        case "Recipe016": case "Recipe017": case "Recipe018": case "Recipe019": case "Recipe020":
                        case "Recipe021": case "Recipe022": case "Recipe023": case "Recipe024": case "Recipe025":
                        case "Recipe026": case "Recipe027": case "Recipe028": case "Recipe029": case "Recipe030":
                        case "Recipe031": case "Recipe032": case "Recipe033": case "Recipe034": case "Recipe035":
                        case "Recipe036": case "Recipe037": case "Recipe038": case "Recipe039": case "Recipe040":
                        case "Recipe041": case "Recipe042": case "Recipe043": case "Recipe044": case "Recipe045":
                        case "Recipe046": case "Recipe047": case "Recipe048": case "Recipe049": case "Recipe050":
                        case "Recipe051": case "Recipe052": case "Recipe053": case "Recipe054": case "Recipe055":
                        case "Recipe056": case "Recipe057": case "Recipe058": case "Recipe059": case "Recipe060":
                        case "Recipe061": case "Recipe062": case "Recipe063": case "Recipe064": case "Recipe065":
                        case "Recipe066": case "Recipe067": case "Recipe068": case "Recipe069": case "Recipe070":
                        case "Recipe071": case "Recipe072": case "Recipe073": case "Recipe074": case "Recipe075":
                        case "Recipe076": case "Recipe077": case "Recipe078": case "Recipe079": case "Recipe080":
                        case "Recipe081": case "Recipe082": case "Recipe083": case "Recipe084": case "Recipe085":
                        case "Recipe086": case "Recipe087": case "Recipe088": case "Recipe089": case "Recipe090":
                            dr["fmlFmt"] = "Format5"; break;

                        case "Recipe091":
                            dr["fmlFmt"] = "Format6"; break;

                        case "Recipe092":
                            dr["fmlFmt"] = "Format2"; break;

                        case "Recipe093": case "Recipe094": case "Recipe095": case "Recipe096": case "Recipe097":
                        case "Recipe098": case "Recipe099": case "Recipe100": case "Recipe101": case "Recipe102":
                        case "Recipe103": case "Recipe104": case "Recipe105": case "Recipe106": case "Recipe107":
                        case "Recipe108": case "Recipe109": case "Recipe110":
                            dr["fmlFmt"] = "Format5"; break;

                        case "Recipe111":
                            dr["fmlFmt"] = "Format2"; break;
                    }

                    // An empty or DBNull Antigen maps to "0". An unlisted antigen leaves fmlIDQ as
                    // DBNull, and several antigens share the same result value.
                    switch (dr["Antigen"].ToString())
                    {
                        case "Antigen01": dr["fmlIDQ"] = "DSA Class I/II"; break;
                        case "Antigen02": dr["fmlIDQ"] = "IdqValue01"; break;
                        case "Antigen03": dr["fmlIDQ"] = "IdqValue02"; break;
                        case "Antigen04": dr["fmlIDQ"] = "IdqValue03"; break;
                        case "Antigen05": dr["fmlIDQ"] = "IdqValue04"; break;
                        case "Antigen06": dr["fmlIDQ"] = "IdqValue05"; break;
                        case "Antigen07": dr["fmlIDQ"] = "IdqValue06"; break;
                        case "Antigen08": dr["fmlIDQ"] = "IdqValue02"; break;
                        case "Antigen09": dr["fmlIDQ"] = "IdqValue07"; break;
                        case "Antigen10": dr["fmlIDQ"] = "IdqValue08"; break;
                        case "Antigen11": dr["fmlIDQ"] = "IdqValue02"; break;
                        case "Antigen12":
                        case "Antigen13": dr["fmlIDQ"] = "IdqValue08"; break;
                        case "Antigen14": dr["fmlIDQ"] = "IdqValue09"; break;
                        case "Antigen15":
                        case "Antigen16":
                        case "Antigen17": dr["fmlIDQ"] = "IdqValue02"; break;
                        case "Antigen18":
                        case "Antigen19": dr["fmlIDQ"] = "IdqValue08"; break;
                        case "Antigen20": dr["fmlIDQ"] = "IdqValue10"; break;
                        case "Antigen21": dr["fmlIDQ"] = "IdqValue11"; break;
                        case "Antigen22": dr["fmlIDQ"] = "IdqValue12"; break;
                        case "": dr["fmlIDQ"] = "0"; break;
                    }
                }

                // The grid is set up only after every row has been rewritten, so it is given the
                // final values.
                dgvRunIDQ.Setup(dsIDQ, "", GV.gv.UserData.HeadersMultiline);

                // The second sheet is read through the same still-open connection. Resetting
                // dsIDQView keeps repeated clicks from appending to the previous load.
                OleDbDataAdapter myDataAdapter2 = new OleDbDataAdapter("select * from [test$]", con);
                dsIDQView.Reset();
                int eje2 = myDataAdapter2.Fill(dsIDQView);
                // The remaining work touches only the in-memory table, so the workbook connection
                // can be released here.
                con.Close();

                DataColumn fmlCol = dsIDQView.Tables[0].Columns.Add("fmlText", typeof(string));

                foreach (DataRow dr in dsIDQView.Tables[0].Rows)
                {
                    // A blank or DBNull String1 is replaced with a fixed default.
                    if (dr["String1"].ToString() == "")
                        dr["String1"] = "DefaultString1";

                    // With FrequencyFormat blank, fmlText is just FrequencyText. Otherwise the
                    // parts are joined with single spaces after every "{A}" in the format is
                    // replaced. For example, "x", "per {A}" and flmIgnoreValue "5" give "x per
                    // ReplacementText 5Suffix", with no space before Suffix.
                    if (dr["FrequencyFormat"].ToString() == "")
                        dr["fmlText"] = dr["FrequencyText"].ToString();
                    else
                        dr["fmlText"] = dr["FrequencyText"].ToString()
                            + " " +
                            dr["FrequencyFormat"].ToString().Replace("{A}", "ReplacementText")
                            + " " +
                            dr["flmIgnoreValue"].ToString() + "Suffix";
                }

                // The second grid is set up once fmlText has been filled for every row.
                dgv2.Setup(dsIDQView, "", GV.gv.UserData.HeadersMultiline);

            }
        }
    }
}
