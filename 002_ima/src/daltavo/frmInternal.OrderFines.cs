/*
 * Adds fine rows for orders, loads visible orders with per-row finance comments into a grid, and
 * imports a spreadsheet into a second grid. ReturnPK_Fines takes one order row, works out the bill
 * date, billing group and comment, and inserts one row into tfin_order_fines inside the shared
 * DBUtils transaction. It then runs configured SQL that takes the new key. btnOrders4Fins_Click
 * builds a translated Comment4Fin text for each loaded row before binding the result to
 * var_Order1. btnOpenFile_Click reads the first sheet of a chosen workbook through OLE DB into
 * var_Order2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DatabaseUtils;
using global::Utils;
using global::Utils.Definitions;
using System.Data.OleDb;
using ExpandableGridView;
using ExpandableGridView.Styles;
using Repository;
using MySql.Data.MySqlClient;
using pComponents;


namespace daltavo
{
    public partial class frmInternal : frmChildBase
    {
        /// <summary>
        /// Inserts one fine row linked to order PK_OrderLinked and returns the new OF_PK. var_Order
        /// must provide CRSWC_Name, OF_BillDate, CreatedOn, LIST_Payment, debcred and LIST_Created.
        /// </summary>
        int ReturnPK_Fines(int PK_OrderLinked, DataRow var_Order)
        {
            // dataTypes[0] is read below without a length check, so a name that matches no row
            // throws there before anything is inserted.
            DataRow[] dataTypes = DBUtils.GetDataSet(String.Format(Application.Settings.MySQLAnReKey + "Where CRSWC_PK =-1 AND CRSWC_Name=N'{0}' LIMIT 0,1", var_Order["CRSWC_Name"].ToString())).dataSet.Tables[0].Select();

            MySqlCommand c = new MySqlCommand();
            c = DBUtils.CommandInsert();
            c.CommandText = "INSERT INTO tfin_order_fines (" +
                 "OF_COSWC_FK," +
                 "OF_COSW_FK, " +
                 "OF_BillYear," +
                 "OF_BillMonth, " +
                 "OF_ByAssc, " +
                 "OF_CreatedOn, " +
                 "OF_Comment ";
            c.CommandText += ") VALUES (" +
                "@OF_COSWC_FK," +
                "@OF_COSW_FK, " +
                "@OF_BillYear," +
                "@OF_BillMonth," +
                "@OF_ByAssc, " +
                "@OF_CreatedOn, " +
                "@OF_Comment)";

            // OS_PK of the matched row becomes OF_COSWC_FK, with -1 as the fallback value passed
            // to GetObjValInt.
            MySqlParameter parAN_HSWC_FK = c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@OF_COSWC_FK", FinFunc.GetObjValInt(dataTypes[0]["OS_PK"], -1)));
            MySqlParameter parAN_CA = c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@OF_COSW_FK", PK_OrderLinked));

            int BillYear = 0;
            int BillMonth = 0;
            int Temp = 0;
            String sMonth;
            String sYear;
            int BillDate;

            // Dates are expected as "year.month.day time": split on '.' gives year, month, and a
            // day part whose time is cut off at the first space. Fewer than three dot-separated
            // parts throws IndexOutOfRangeException. CreatedOn is used only when OF_BillDate is
            // empty.
            if (var_Order["OF_BillDate"].ToString() != "")
            {
                BillYear = FinFunc.GetObjValInt(var_Order["OF_BillDate"].ToString().Split('.')[0], -1);
                BillMonth = FinFunc.GetObjValInt(var_Order["OF_BillDate"].ToString().Split('.')[1], -1);
                Temp = FinFunc.GetObjValInt(var_Order["OF_BillDate"].ToString().Split('.')[2].Split(' ')[0], -1); //day
            }
            else
            {
                BillYear = FinFunc.GetObjValInt(var_Order["CreatedOn"].ToString().Split('.')[0], -1);
                BillMonth = FinFunc.GetObjValInt(var_Order["CreatedOn"].ToString().Split('.')[1], -1);
                Temp = FinFunc.GetObjValInt(var_Order["CreatedOn"].ToString().Split('.')[2].Split(' ')[0], -1); //day
            }
            // sMonth actually receives the day and sYear the month; each is zero-padded to two
            // digits so the concatenation at 73 forms a year-month-day integer, e.g. year, month
            // 4, day 7 gives year followed by "0407".
            sMonth = Temp.ToString();
            if (sMonth.Length == 1) sMonth = "0" + sMonth;

            sYear = BillMonth.ToString();
            if (sYear.Length == 1) sYear = "0" + sYear;

            BillDate = FinFunc.GetObjValInt(BillYear.ToString() + sYear + sMonth, -1);
            // Only a positive combined value is passed through the gf conversions with
            // AddMonths(1), so OF_BillYear holds the date one month after the source date.
            if (BillDate > 0) BillDate = gf.DateToInt(gf.IntToDate(BillDate).AddMonths(1));

            MySqlParameter parVG_ACA_FirstName = c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@OF_BillYear", BillDate));


            int BillGrp = 0;
            // LIST_Payment is a period length in months mapped to a group: 1→0, 3→1, 6→2, 12→3. A
            // value of 2 or any other number leaves 0, and a value that does not parse falls back
            // to 1, which also gives 0.
            switch (FinFunc.GetObjValInt(var_Order["LIST_Payment"].ToString(), 1))
            {
                case 1:
                    BillGrp = 0;
                    break; //Monatlich

                case 3:
                    BillGrp = 1;
                    break; //Quartal

                case 6:
                    BillGrp = 2;
                    break; //Halbjahr

                case 12:
                    BillGrp = 3;
                    break; //Jahr

                case 2:
                    break;
            }

            MySqlParameter parVG_ACA_LastName = c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@OF_BillMonth", BillGrp));

            // OF_ByAssc is always written as the fixed value 6.
            int TZM = 6;

            MySqlParameter parAN_AdminSys = c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@OF_ByAssc", TZM));

            MySqlParameter parADRP_IdentNo = c.Parameters.Add(DBUtils.GetDBParamBool("@P_OF_StdMonth", var_Order["LIST_Payment"].ToString() == "1" ? true : false));

            // The comment is debcred and LIST_Created joined by one space.
            c.Parameters.Add(DBUtils.GetDBParamString("@OF_Comment", var_Order["debcred"].ToString() + " " + var_Order["LIST_Created"].ToString()));

            // OF_CreatedOn re-parses OF_BillDate the same way as above but without the one-month
            // shift, then formats it through Functions.FormatDate. With no bill date the column is
            // written as DB NULL.
            if (var_Order["OF_BillDate"].ToString() != "")
            {
                BillYear = FinFunc.GetObjValInt(var_Order["OF_BillDate"].ToString().Split('.')[0], -1);
                BillMonth = FinFunc.GetObjValInt(var_Order["OF_BillDate"].ToString().Split('.')[1], -1);
                Temp = FinFunc.GetObjValInt(var_Order["OF_BillDate"].ToString().Split('.')[2].Split(' ')[0], -1); //day

                sMonth = Temp.ToString();
                if (sMonth.Length == 1) sMonth = "0" + sMonth;

                sYear = BillMonth.ToString();
                if (sYear.Length == 1) sYear = "0" + sYear;

                MySqlParameter parIG_IdNumber = c.Parameters.Add(DBUtils.GetDBParamString("@OF_CreatedOn", Functions.FormatDate(FinFunc.GetObjValInt(
                    BillYear.ToString() + sYear + sMonth, -1), 0)));
            }
            else
            {
                MySqlParameter parIG_IdNumber0 = c.Parameters.Add(DBUtils.GetDBParameter("@OF_CreatedOn", DbType.DateTime, DBNull.Value));
            }


            // The insert joins the shared transaction, so it is committed or rolled back together
            // with the other work on DBUtils.dbTransaction.
            c.Transaction = DBUtils.dbTransaction;
            int Result = c.ExecuteNonQuery();


            // The new key is read back from tfin_order_fines. The configured MySQLSUForInsert
            // statement is then run with that key appended to its text.
            int pkFile2 = DBUtils.ReturnPK(
                "tfin_order_fines",
                "OF_PK");
            DBUtils.RunOneSQLwException(
                DBUtils.MySQLSUForInsert +
                pkFile2, false);


            //Fill GUID in Fines
            TDataSetStruct Data4 =
                DBUtils.GetDataSet(
                    Application.Settings.MySQLAnReKey +
                    "WHERE OF_PK=" +
                    PK_OrderLinked);
            // The lookup uses PK_OrderLinked as OF_PK. Each returned OF_Guid is formatted with the
            // new key into MySQLAnKeys and executed, and zero rows run nothing.
            DataSet var_IPSD = Data4.dataSet;

            foreach (DataRow dr in var_IPSD.Tables[0].Rows)
            {
                DBUtils.RunOneSQLwException(
                    string.Format(
                        Application.Settings.MySQLAnKeys,
                        dr["OF_Guid"],
                        pkFile2), false);
            }


            // The new OF_PK is returned rather than the affected-row count held in Result.
            return pkFile2;
        } //Sub

        /// <summary>
        /// Opens an input window built from three resource keys and hands its startup result to
        /// gf.pMessage.
        /// </summary>
        private void lnkWriteManually_LinkClicked(object sender, EventArgs e)
        {
            //Add Fines Manually
            //Dialog
            cInputWindow iw = new cInputWindow(

                                "grpFinAddFIN",
                                "btnDebMan_P_OF_Note1",
                                "btnDebMan_P_OF_Note2");

            DialogResult dlgResult = gf.pMessage(iw.StartupInputNewValues());
        }

        private void cb9_StartingInputNewValue(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads visible orders, sorted by contract name, with contract, finance, company and
        /// temp_fibu data left-joined. Dates are formatted by the company's DBDateFormat, and
        /// OF_FinMonth falls back to Aussenstand when it is NULL or 0.
        /// </summary>
        private void btnOrders4Fins_Click(object sender, EventArgs e)
        {
            //Orders
            string sSQL = string.Format(
                "SELECT CRSW_PK,CRSW_CRSWC_FK, Location, CRSWC_PK, CRSWC_ContractNo, " +
                "CRSWC_Name, " +
                "DATE_FORMAT(CRSWC_BeginContract, GetCompanyString('DBDateFormat')) as CRSWC_BeginContract , " +
                "DATE_FORMAT(CRSWC_EndContract, GetCompanyString('DBDateFormat')) as CRSWC_EndContract, " +
                "CrMonth, DebForCr, Debcred, DATE_FORMAT(IF(IFNULL(OF_FinMonth,0)=0,Aussenstand,OF_FinMonth), " +
                "GetCompanyString('DBDateFormat')) as OF_FinMonth, OF_PK, " +
                "DATE_FORMAT(OF_BillDate, GetCompanyString('DBDateFormat')) as OF_BillDate, " +
                "OF_CSOP_FK, OF_COSW_FK, OF_ContractNo, OF_Street, OF_HouseNo, OF_Zip, OF_City, OF_CompanyName1, OF_CompanyName2, OF_CompanyName3, " +
                "OF_FirstName, OF_LastName, OF_P_Street, OF_P_HouseNo, OF_P_Zip, OF_P_City, OF_OrderValue , " +
                "LIST_Created, LIST_Payment  " +
                " FROM tcrm_orders " +
                " LEFT JOIN tcrm_orderworkcontracts ON (CRSW_CRSWC_FK = CRSWC_PK ) " +
                " LEFT JOIN tfin_order_only ON (CRSW_PK = OF_COSW_FK ) " +
                " LEFT JOIN tcrm_companies ON (CRSWC_CompanyNumber = CompanyCode ) " +
                " LEFT JOIN temp_fibu ON (CRSWC_Name = ContractAlias) " +

                //nur Visible
                " WHERE Visible=1 " +

                " ORDER BY CRSWC_Name ASC");

            TDataSetStruct Data2 = DBUtils.GetDataSet(sSQL);

            // Rows are annotated and bound only when the query result code is 0; otherwise
            // var_Order1 keeps its previous content.
            if (Data2.BasePackage.Result == 0)
            {
                foreach (DataRow var_Order in Data2.dataSet.Tables[0].Rows)
                {
                    // A row with CrOrderComment "Ja" gets the DebeditPositiv text, plus
                    // CrMonthComment on a new line when present. Such a row skips the remaining
                    // checks, including the security-account line.
                    if (var_Order["CrOrderComment"].ToString() == "Ja")
                    {
                        var_Order["Comment4Fin"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("DebeditPositiv");

                        if (var_Order["CrMonthComment"].ToString() != "") var_Order["Comment4Fin"] = var_Order["Comment4Fin"] + Environment.NewLine + var_Order["CrMonthComment"].ToString();
                    }
                    else
                    {
                        String fin = "";
                        // The first matching flag wins: a row with both DebForCr and CrMonth "Ja"
                        // gets only OrderFin1. DebitNegativ is used when none of the three flags
                        // is "Ja".
                        if (var_Order["DebForCr"].ToString() == "Ja") fin = global::Utils.pLanguageClass.lngMain.TranslateOneValue("OrderFin1");
                        else if (var_Order["CrMonth"].ToString() == "Ja") fin = global::Utils.pLanguageClass.lngMain.TranslateOneValue("OrderFin2");
                        else if (var_Order["Aussenstand"].ToString() == "Ja") fin = global::Utils.pLanguageClass.lngMain.TranslateOneValue("OrderFin3");
                        else fin = global::Utils.pLanguageClass.lngMain.TranslateOneValue("DebitNegativ");

                        if (var_Order["CrMonthComment"].ToString() != "") fin = fin + Environment.NewLine + var_Order["CrMonthComment"].ToString();

                        // fin is appended to any existing Comment4Fin on a new line; it stays
                        // empty only if the translated text itself is empty.
                        if (fin != "")
                        {
                            if (var_Order["Comment4Fin"].ToString() != "") var_Order["Comment4Fin"] = var_Order["Comment4Fin"].ToString() + Environment.NewLine + fin; else var_Order["Comment4Fin"] = fin;
                        }

                        // When debcred is "Ja", the SecurityAccount text is added as a further
                        // line, or becomes the whole comment if none was built.
                        if (var_Order["debcred"].ToString() == "Ja")
                        {
                            if (var_Order["Comment4Fin"].ToString() != "") var_Order["Comment4Fin"] = var_Order["Comment4Fin"].ToString() + Environment.NewLine + global::Utils.pLanguageClass.lngMain.TranslateOneValue("SecurityAccount"); else var_Order["Comment4Fin"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("SecurityAccount");
                        }
                    }
                }

                // The annotated data set is bound to var_Order1 with OF_Guid as its key column.
                var_Order1.Setup(Data2.dataSet, "OF_Guid", GV.gv.UserData.HeadersMultiline);
            }
        }

        //Open File. for Example XLSX files
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            //Open File. for Example Excel
            OpenFileDialog dialog = new OpenFileDialog();

            // Connects through the ACE OLE DB provider as an Excel 12 workbook. HDR=No makes the
            // first sheet row ordinary data, and IMEX=1 reads mixed-type columns as text.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OleDbConnection oleDbConnection = new OleDbConnection(String.Format(
                    @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0;HDR=No;IMEX=1""",
                    dialog.FileName));
                oleDbConnection.Open();

                System.Data.DataTable oleDbSchemaTable = oleDbConnection.GetSchema("Tables");

                // Only the first table listed in the schema is imported; a workbook whose schema
                // lists no tables leaves var_Order2 unchanged.
                if (oleDbSchemaTable.Rows.Count > 0)
                {
                    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(String.Format(@"SELECT * FROM [{0}]",
                        oleDbSchemaTable.Rows[0]["TABLE_NAME"].ToString()), oleDbConnection);
                    DataSet importedDataSet = new DataSet();

                    oleDbDataAdapter.Fill(importedDataSet);

                    // The imported sheet is bound to var_Order2 with an empty key column name.
                    var_Order2.Setup(importedDataSet, "", GV.gv.UserData.HeadersMultiline);
                }
            }
        }
    }
}
