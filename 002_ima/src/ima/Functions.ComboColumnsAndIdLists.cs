using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using System.IO;



namespace ima
{
    public partial class Functions
    {

        public static string GetOneColFromMultiColumnComboGridColumn(pComponents.pMulticolumnComboCellValue Value, string ColName, string IDFieldName)
        {
            try
            {
                foreach (DataRow item in Value.dtDataSource.Rows)
                {
                    // The comparison is done on string forms, so the IDs match whatever their
                    // boxed type. A null SelectedValue throws and the catch turns it into an empty
                    // string.
                    if (item[IDFieldName].ToString() == Value.SelectedValue.ToString())
                    { return item[ColName].ToString(); }
                }
                // An empty string means no row matched, and also covers a missing column, a null
                // data source or a null selection, all caught below.
                return "";
            }
            catch
            {
                return "";
            }
        }

        public static string GetOneColFromCombo(pComponents.pComboBox Value, string ColName, string IDFieldName)
        {
            try
            {
                foreach (DataRow item in (Value.DataSource as DataTable).Rows)
                {
                    if (item[IDFieldName].ToString() == Value.SelectedValue.ToString())
                    { return item[ColName].ToString(); }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        public static decimal GetOneDecimalColFromCombo(pComponents.pComboBox Value, string ColName, string IDFieldName)
        {
            try
            {
                foreach (DataRow item in (Value.DataSource as DataTable).Rows)
                {
                    if (item[IDFieldName].ToString() == Value.SelectedValue.ToString())
                    { return FinFunc.GetObjValDecimal(item[ColName], decimal.MinValue, false); }
                }
                // decimal.MinValue stands for "not found", so callers have to test for it instead
                // of for zero.
                return decimal.MinValue;
            }
            catch
            {
                return decimal.MinValue;
            }
        } 

        /// <summary>
        /// Autotranslate of column headers
        /// </summary>
        /// <param name="grdTree"></param>
        public static void TranslateTreeGridColumns(AdvancedDataGridView.TreeGridView grdTree)
        {
            for (int i = 0; i < grdTree.Columns.Count; i++)
            {
                grdTree.Columns[i].HeaderText = pLanguageClass.lngMain.TranslateOneValue(grdTree.Columns[i].HeaderText);
            }
        }

        /// <summary>
        /// Vrne DataSet za Unitse of measure
        /// </summary>
        /// <param name="GroupID">če je -1 vrne vse če ne pa glede na group ID</param>
        /// <returns></returns>
        public static TDataSetStruct GetUnitOfMeasureDS(int GroupID)
        {
            string ContionSQL = "";

            // A GroupID of -1 means all groups.
            if (GroupID != -1) ContionSQL = " and W_MeasureUnits.PackageGroupID = " + GroupID.ToString();

            // Units with CountryID 0 apply to every language. The optional group filter is added
            // after an unparenthesised OR, so it binds only to the CountryID = language branch and
            // country 0 rows always come back.
            string strSQL = string.Format("select W_MeasureUnits.*, M_CountryBaseUnit.*, M_UnitGroup.GroupCode from (W_MeasureUnits left join M_UnitGroup on W_MeasureUnits.GroupID = M_UnitGroup.ID) left join M_CountryBaseUnit on W_MeasureUnits.CountryID = M_CountryBaseUnit.ID where CountryID=0 or CountryID = {0} {1}", GV.gv.UserData.LanguageID, ContionSQL);
            return DatabaseUtils.DBUtils.GetDataSet(strSQL);
        }

        public static TDataSetStruct GetUnitOfMeasureDSbyGroup(string groupName)
        {
            string ContionSQL = "";

            // Single quotes are doubled before the name goes into the SQL literal. An empty name
            // means no group filter.
            if (groupName != "") ContionSQL = " and GroupCode = '" + groupName.ToString().Replace("'", "''") + "'";

            string strSQL = string.Format("select W_MeasureUnits.*, M_CountryBaseUnit.*, M_UnitGroup.GroupCode from (W_MeasureUnits left join M_UnitGroup on W_MeasureUnits.GroupID = M_UnitGroup.ID) left join M_CountryBaseUnit on W_MeasureUnits.CountryID = M_CountryBaseUnit.ID where (CountryID=0 or CountryID = {0}) {1}", GV.gv.UserData.LanguageID, ContionSQL);
            return DatabaseUtils.DBUtils.GetDataSet(strSQL);
        }

        public static TDataSetStruct GetUnitOfMeasureDS()
        {
            return GetUnitOfMeasureDS(-1);
        }

        public static TDataSetStruct GetUnitOfMeasureDSForOneItem(object ItemID)
        {
            int _ItemID = FinFunc.GetObjValInt(ItemID, -1);
            // The query returns the units of the item, and those of no item, in the language; an
            // ItemID that does not convert is -1 and matches no item.
            string strSQL = String.Format("select W_MeasureUnits.*, M_CountryBaseUnit.*, M_UnitGroup.GroupCode from (W_MeasureUnits left join M_UnitGroup on W_MeasureUnits.GroupID = M_UnitGroup.ID) left join M_CountryBaseUnit on W_MeasureUnits.CountryID = M_CountryBaseUnit.ID where (CountryID=0 or CountryID={0}) and (ArtikelID = {1} or ArtikelID is null) order by Type asc, SortBy",GV.gv.UserData.LanguageID, _ItemID);

            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(strSQL); 

            // Rows marked for deletion stay in the collection until AcceptChanges, so the loop can
            // keep going while it deletes and later rows can still look up earlier ones through
            // Select.
            foreach (DataRow item_del in ds.dataSet.Tables[0].Rows)
            {
                // This first test is true only when dpr_ArtikelID is DBNull and its empty text
                // equals the ArtikelID text, so in practice only type other than 1 rows with a
                // null link and an empty ArtikelID get removed.
                if (item_del["dpr_ArtikelID"] == System.DBNull.Value && item_del["dpr_ArtikelID"].ToString() == item_del["ArtikelID"].ToString() && item_del["Type"].ToString() != "1")
                {
                    item_del.Delete(); 
                }
                else
                {
                    if (item_del["Type"].ToString() == "1")
                    {
                        if (item_del["K1JSD_ZmSE"] != System.DBNull.Value)
                        {
                            // For a type 1 row the stock is the conversion factor times the stock
                            // in the base unit. For example, a factor of 12 with ZalogaPoMS of 5
                            // gives a PoZaloga of 60. A null ZalogaPoMS counts as 1.
                            item_del["PoZaloga"] = FinFunc.GetObjValDecimal(item_del["K1JSD_ZmSE"], new decimal(1), false) * FinFunc.GetObjValDecimal(item_del["ZalogaPoMS"], new decimal(1), false);
                        }
                    }
                    else
                    {
                        // This finds the row the current unit is linked to through dpr_ArtikelID.
                        // A null link formats to an empty value and makes the filter expression
                        // invalid, which throws.
                        DataRow[] RowsSelect = ds.dataSet.Tables[0].Select(string.Format("W_MeasureUnitsID = {0}", item_del["dpr_ArtikelID"].ToString()));
                        if (RowsSelect.Length > 0)
                        {
                            // The defaults of 1 keep the multiplication and division neutral when
                            // the linked row's values cannot be converted.
                            decimal selectedFactor = new decimal(1);
                            decimal selectedStock = new decimal(1); 
                            try
                            {
                                selectedFactor = Convert.ToDecimal(RowsSelect[0]["K1JSD_ZmSE"]);  
                                selectedStock = Convert.ToDecimal(RowsSelect[0]["ZalogaPoMS"]);  
                            }
                            catch { }   
                            // ZalogaPoMS divided by selectedStock reads the same column twice. It
                            // equals 1 whenever the conversion succeeded, so the result is
                            // PoZaloga times the linked factor. For example, 10 times 12 gives
                            // 120. A zero ZalogaPoMS throws DivideByZeroException, which is not
                            // caught here.
                            item_del["PoZaloga"] = Convert.ToDecimal(item_del["PoZaloga"]) * (selectedFactor * (Convert.ToDecimal(RowsSelect[0]["ZalogaPoMS"]) / selectedStock));
                        }
                    }
                }
            }
            // This commits the deletions and the recomputed PoZaloga values, so callers get a
            // table with no pending changes and the row states read as Unchanged.
            ds.dataSet.AcceptChanges(); 
            return ds; 
        }

        public static void SetRtfValue(pComponents.CustomPaintRichText tb , object value)
        {
            if (value == null || value == DBNull.Value)
            {
                tb.Text = "";
                return;
            }

            try
            {
                // Assigning Rtf throws when the text is not valid RTF, and the catch below shows
                // it as plain text instead.
                tb.Rtf = value.ToString();
            }
            catch
            {
                tb.Text = value.ToString();
            }

        }

        /// <summary>
        /// Pridobi naslednji RecordID na podlagi max recordIDja v tabelo narodi
        /// </summary>
        /// <param name="dt">DataTabela v katero zapisujem</param>
        /// <param name="idColumnName">Ime ID</param>
        /// <returns></returns>
        public static int getnextID(DataTable dt, string idColumnName)
        {
            // int.MinValue marks that no row was seen, so an empty table yields 1. A row with a
            // DBNull or a non-int ID throws on the cast.
            int maxID = int.MinValue;

            // A null table returns -1, which callers have to tell apart from a real ID.
            if (dt == null) return -1;

            foreach (DataRow row in dt.Rows)
            {
                int v = (int)row[idColumnName];
                maxID = Math.Max(maxID, v);
            }

            // The next ID is the maximum plus 1. With IDs 3, 7 and 5 it returns 8. A maximum of
            // int.MaxValue wraps to int.MinValue without a check.
            if (maxID == int.MinValue)
                return 1;
            else
                return maxID + 1;

        }

        public static void SetRtfValue(pComponents.pRichTextBox tb, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                // The same null handling as the overload above, applied to the inner rich edit
                // control.
                tb.re.Text = "";
                return;
            }

            try
            {
                tb.re.Rtf = value.ToString();
            }
            catch
            {
                tb.re.Text = value.ToString();
            }

        }

        public static bool PartnerHasContact(int partnerID)
        {
            try
            {
                // Only the row count matters here. The contact has to exist in M_Person to be
                // counted.
                string strSQL = String.Format("select ID, Partner, Contact, M_Person.Name from M_PartnerContact, M_Person where Partner={0} and Contact=M_Person.ID", partnerID);
                if (DatabaseUtils.DBUtils.GetDataSet(strSQL).dataSet.Tables[0].Rows.Count == 0)
                {
                    // The user is told about the missing contact before false is returned. A query
                    // failure returns false without this message.
                    DialogResult result = gf.pMessage(global::ima.Properties.Resources.PartnerHasNoContacts);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("PartnerHasContact" + e.Message);
                return false;
            }
        }

        public static void DiableAllChildControls(Control ParentControl)
        {
            for (int i = 0; i < ParentControl.Controls.Count; i++)
            {
                ParentControl.Controls[i].Enabled = false;
            }
        }

        public static bool PartnerHasExpectedIncomeExpense(int PartnerID, int Direction)
        {
            if (PartnerID == -1) return false;
            try
            {
                String dirText = "";
                // Direction 0 selects ICustomer_YorN and 1 selects IReceived_YorN. Any other value
                // leaves dirText empty, so the SQL names I_YorN.
                if (Direction == 0)
                    dirText = "Customer";
                else if (Direction == 1)
                    dirText = "Received";

                string strSQL = string.Format("select * from Fin_ExpectedIncExp where PartnerID = {0} and (IsReceived = 1 or IsReceived = 0) and I{1}_YorN = 1 and Canceled = 0 and (IncExpRecondition is null or IncExpRecondition=0) ", PartnerID, dirText);
                TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                return ds.dataSet.Tables[0].Rows.Count > 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("PartnerHasExpectedIncomeExpense" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// vrne seznam recordID za select ovse vrstice iz griida 
        /// </summary>
        /// <param name="grd">grid z izbranimi recordi</param>
        /// <param name="IDField">fieldname v bazi ki je ID record tega grida</param>
        /// <returns>recordIDji ločeni z vejicami</returns>
        public static string GetSelectedIDString(pComponents.pDBGridViewSpecial_Ima2 grd, string IDField)
        {
            string retVal = "";
            //iteriranje skozi vse selektane vrstice
            foreach (DataGridViewRow row in grd.SelectedRows)
            {
                // A null cell value throws here. Each ID is followed by a comma and the trailing
                // one is trimmed, so "1,2,3" comes out and an empty selection gives "".
                retVal = retVal + row.Cells[IDField].Value.ToString() + ",";
            }
            retVal = retVal.TrimEnd(gc.CommaChar);
            return retVal;
        }

        /// <summary>
        /// vrne seznam recordID za vse vrstice v datatable 
        /// </summary>
        /// <param name="dt">tabela</param>
        /// <param name="IDField">fieldname v bazi ki je ID record tega grida</param>
        /// <returns>recordIDji ločeni z vejicami</returns>
        public static string GetAllIDString(System.Data.DataTable dt, string IDField)
        {
            string retVal = "";
            //iteriranje skozi vse vrstice
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    retVal = retVal + row[IDField].ToString() + ",";

                }
            }
            // An empty or null table gives "", which produces an invalid IN () if it is used
            // directly in SQL.
            retVal = retVal.TrimEnd(gc.CommaChar);
            return retVal;
        }

        /// <summary>
        /// vrne seznam recordID za vse vrstice iz griida 
        /// </summary>
        /// <param name="grd">grid z recordi</param>
        /// <param name="IDField">fieldname v bazi ki je ID record tega grida</param>
        /// <returns>recordIDji ločeni z vejicami</returns>
        public static string GetAllIDString(pComponents.pDBGridViewSpecial_Ima2 grd, string IDField)
        {
            string retVal = "";
            //iteriranje skozi vse vrstice
            foreach (DataGridViewRow row in grd.Rows)
            {
                retVal = retVal + row.Cells[IDField].Value.ToString() + ",";
            }
            retVal = retVal.TrimEnd(gc.CommaChar);
            return retVal;
        }

        /// <summary>
        /// vrne seznam recordID za vse vrstice iz datarow vrstic 
        /// </summary>
        /// <param name="rows">vrstice</param>
        /// <param name="IDField">fieldname v bazi ki je ID v datarow-u</param>
        /// <returns>recordIDji ločeni z vejicami</returns>
        public static Object GetAllIDString(System.Data.DataRow[] rows, string IDField)
        {
            string retVal = "";
            if (rows != null)
            {
                //iteriranje skozi vse vrstice
                foreach (DataRow row in rows)
                {
                    retVal = retVal + row[IDField].ToString() + ",";
                }
            }
            retVal = retVal.TrimEnd(gc.CommaChar);
            return retVal;
        }

        public static Object GetAllIDString(System.Data.DataView rows, string IDField)
        {
            string retVal = "";
            if (rows != null)
            {
                //iteriranje skozi vse vrstice
                foreach (DataRowView row in rows)
                {
                    retVal = retVal + row[IDField].ToString() + ",";
                }
            }
            retVal = retVal.TrimEnd(gc.CommaChar);
            return retVal;
        }

        /// <summary>
        /// vrne seznam vseh vrednosti combineRow kadar je ta prazna in daje vrednost v description 
        /// </summary>
        /// <param name="dt">tabela</param>
        /// <param name="NameField">fieldname v bazi</param>
        /// <returns>vrednosti ločene z vejicami</returns>
        public static string GetAllNamesString(System.Data.DataTable dt, string NameField)
        {
            string retVal = "";
            //iteriranje skozi vse vrstice
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    retVal = retVal + row[NameField].ToString() + ", "; 
                }
            }
            // Names are joined with ", ". TrimEnd also strips commas or spaces at the end of the
            // last name itself, not only the separator.
            retVal = retVal.TrimEnd(',',' ');
            return retVal;
        }

        /// <summary>
        ///  vrne seznam vseh vrednosti combineRow kadar je ta prazna in daje vrednost v description za row[] 
        /// </summary>
        /// <param name="rows">vrstice</param>
        /// <param name="NameField">fieldname v bazi</param>
        /// <returns>vrednosti ločene z vejicami</returns>
        public static string GetAllNamesString(System.Data.DataRow[] rows, string NameField)
        {
            string retVal = "";
            //iteriranje skozi vse vrstice
            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    retVal = retVal + row[NameField].ToString() + ", "; 
                }
            }
            retVal = retVal.TrimEnd(',', ' ');
            return retVal;
        }

        /// <summary>
        /// vrne seznam vseh vrednosti combineRow kadar je ta prazna in daje vrednost v description za List<string> 
        /// </summary>
        /// <param name="items">seznam vrednosti</param>
        /// <returns>vrednosti ločene z vejicami</returns>
        public static string GetAllNamesString(List<string> items)
        {
            string retVal = "";
            //iteriranje skozi vse vrstice
            if (items != null)
            {
                foreach (string row in items)
                {
                    retVal = retVal + row + ", ";
                }
            }
            retVal = retVal.TrimEnd(',', ' ');
            return retVal;
        }

        /// <summary>
        /// vrne seznam vseh selected vrednosti in daje vrednost v description 
        /// </summary>
        /// <param name="grd">grid z izbranimi recordi</param>
        /// <param name="NameField">ime stolpca v gridu</param>
        /// <returns>vrednosti ločene z vejicami</returns>
        public static string GetAllNamesString(pComponents.pDBGridViewSpecial_Ima2 grd, string NameField)
        {
            string retVal = "";
            //iteriranje skozi vse selektane vrstice
            if (grd != null)
            {
                foreach (DataGridViewRow row in grd.SelectedRows)
                {
                    retVal = retVal + row.Cells[NameField].Value.ToString() + ", "; 
                }
            }
            retVal = retVal.TrimEnd(',', ' ');
            return retVal;
        }
        public static Object GetAllNamesStringMulti(pComponents.pDBGridViewSpecial_Ima2 grd, string[] colNames, string separator)
        {
            string retVal = "";
            //iteriranje skozi vse selektane vrstice
            if (grd != null)
            {
                foreach (DataGridViewRow row in grd.SelectedRows)
                {
                    // The columns inside one row are joined with the separator and the rows are
                    // joined with ", ". For example, A-1, B-2.
                    for(int i=0; i < colNames.Length;i++)
                    {
                        retVal += row.Cells[colNames[i]].Value.ToString();
                        if(i!=colNames.Length-1)
                            retVal += separator;
                    }
                    retVal += ", ";
                }
            }
            retVal = retVal.TrimEnd(',', ' ');
            return retVal;
        }

        public static void StartGeneralTextDialog(string TableName, string FieldName, string IDFieldName, int RecID, string DialogHeader)
        {
            dlgTextFieldGlobal dtfg = new dlgTextFieldGlobal();
            int res = dtfg.Setup(TableName, FieldName, IDFieldName, RecID, DialogHeader,false);
            DialogResult rs = dtfg.ShowDialog();
            dtfg.Dispose();
        }

        /// <summary>
        /// format version in the form x.xxx , ex. 6.006
        /// </summary>
        /// <param name="exeVersion"></param>
        /// <returns></returns>
        public static string FormatVersion(int exeVersion, bool PutPrefixText)
        {
            // 6006 becomes 6.006. The current culture decimal separator is replaced so the output
            // always uses a dot. The flag picks the prefix "V" or "S".
            if(PutPrefixText) return "V " + MakeDouble(System.Convert.ToDecimal(exeVersion) / 1000, 3).Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".");
            else  return "S " + MakeDouble(System.Convert.ToDecimal(exeVersion) / 1000, 3).Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".");

        }

       
        /// <summary>
        /// do roundinga pride prek SettingsFromDB.UseRounding
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal MyRound(decimal value)
        {
            // This rounds to whole units, with halves going away from zero so 2.5 becomes 3 and
            // -2.5 becomes -3, and only when the company setting enables rounding.
            if (!SettingsFromDB.UseRounding) return value;
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        public static double MyRound(double value, bool ForceRound = false)
        {
            if (!SettingsFromDB.UseRounding && !ForceRound) return value;
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// These overloads always round, whatever the setting, to the given number of places. For
        /// example, 1.005m to 2 places gives 1.01.
        /// </summary>
        public static double MyRound(double value, int decimal_places)
        {
            return Math.Round(value, decimal_places, MidpointRounding.AwayFromZero);
        }

        public static decimal MyRound(decimal value, int decimal_places)
        {
            return Math.Round(value, decimal_places, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A call with one decimal argument binds to MyRound(decimal) above, so ForceRound is used
        /// only when it is passed explicitly.
        /// </summary>
        public static decimal MyRound(decimal value, bool ForceRound = false)
        {
            if (!SettingsFromDB.UseRounding && !ForceRound) return value;
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        public static string GetMonthName(int month)
        {
            // Months outside 1 to 12 give "". The names are translation keys for the reports
            // language table.
            switch (month)
            {
                case 1:
                    return pLanguageClass.lngReps.TranslateOneValue("Januar");
                case 2:
                    return pLanguageClass.lngReps.TranslateOneValue("Februar");
                case 3:
                    return pLanguageClass.lngReps.TranslateOneValue("Marec");
                case 4:
                    return pLanguageClass.lngReps.TranslateOneValue("April");
                case 5:
                    return pLanguageClass.lngReps.TranslateOneValue("Maj");
                case 6:
                    return pLanguageClass.lngReps.TranslateOneValue("Junij");
                case 7:
                    return pLanguageClass.lngReps.TranslateOneValue("Julij");
                case 8:
                    return pLanguageClass.lngReps.TranslateOneValue("Avgust");
                case 9:
                    return pLanguageClass.lngReps.TranslateOneValue("September");
                case 10:
                    return pLanguageClass.lngReps.TranslateOneValue("Oktober");
                case 11:
                    return pLanguageClass.lngReps.TranslateOneValue("November");
                case 12:
                    return pLanguageClass.lngReps.TranslateOneValue("December");
                default:
                    return "";
            }
        }

        public static int GetLinkedEmployeeToUser()
        {
            // The first employee linked to the current user is returned. -1 means there is none,
            // or the query failed.
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("select ID from P_Employee where UserID = " + GV.gv.UserData.ID);
            if (ds.BasePackage.Result == (int)NumericResults.Success)
            {
                if (ds.dataSet.Tables[0].Rows.Count > 0)
                    return FinFunc.GetObjValInt( ds.dataSet.Tables[0].Rows[0]["ID"], -1);
            }
            return -1;
        }

        public static int GetLinkedPartnerToUser()
        {
            // The user table lives in the main database, so its name is qualified with the main
            // database name.
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(String.Format("select PartnersID from {0}.Bel_Users where ID = {1}", GV.gv.IMA_MainDBName, GV.gv.UserData.ID));
            if (ds.BasePackage.Result == (int)NumericResults.Success)
            {
                if (ds.dataSet.Tables[0].Rows.Count > 0)
                    return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["PartnersID"], -1);
            }
            return -1;
        }

        /// <summary>
        /// add trailing \
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string AddTrailingBackSlash(string Value)
        {
            // Existing trailing backslashes collapse to exactly one, so "C:\a\\" becomes "C:\a\".
            // A null Value throws.
            return Value.TrimEnd('\\') + "\\";
        }

        /// <summary>
        /// Get user data path where temporary data with user permissions can be written
        /// If AppendIma3SubFolder is true it also adds IMA3 subfolder
        /// This ensures to have in the path trailing \ character
        /// </summary>
        /// <returns></returns>
        public static string GetUserDataPath(bool AppendIma3SubFolder)
        {
            // specialFolderPath will be something like "C:\Users\<USERNAME>\AppData\Roaming"
            string specialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // specialFolderPath will be something like "C:\Users\<USERNAME>\AppData\Roaming\IMA3"
            if (AppendIma3SubFolder)
            {
                specialFolderPath = Path.Combine(specialFolderPath, "IMA3");

                // The folder is created on demand so callers can write into it right away.
                if (!Directory.Exists(specialFolderPath))
                {
                    DirectoryInfo di = Directory.CreateDirectory(specialFolderPath);
                }
            }

            // To be sure that last character is '\' we explicitly call AddTrailingBackSlash here
            return AddTrailingBackSlash(specialFolderPath);
        }

        /// <summary>
        /// The whole number stored under Key in the local settings (Utils.Config); -1 when it is
        /// missing or not a number.
        /// </summary>
        public static int FaktorByKey(string Key)
        {
            int Value;
            return int.TryParse(Utils.Config.ApplicationConfig.Get(Key), out Value) ? Value : -1;
        }

        public static string SetServerAndRestart()
        {
            // vpraša po serverju in restarta program da pobere na novo vse podatke
            try
            {
                dlgServerName dSN = new dlgServerName();
                dSN.edt.Text = GV.gv.IMA_ClientMainDBServerName;

                DialogResult rs = dSN.ShowDialog();

                // OK restarts the program so everything is loaded again from the new server. Exit
                // stops the current process straight after Restart, so the return below is never
                // reached.
                if (dSN.DialogResult == DialogResult.OK)
                {
                    Application.Restart();
                    Environment.Exit(0);
                }
                // Retry hands the licence text back to the caller. Any other result gives "".
                if (dSN.DialogResult == DialogResult.Retry)
                {
                    return dSN.LicText;
                }
                return "";
            }
            finally
            {
            }
        }
   
    }

}  //END namespace ima
