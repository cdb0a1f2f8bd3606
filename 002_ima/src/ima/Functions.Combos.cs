/*
 * Binds pComboBox and pMultiColumnCombo controls to query results, selects values in them, checks
 * user rights, looks up a few single values and formats numbers as text. Most fillers run SQL
 * through DatabaseUtils.DBUtils.GetDataSet, can insert synthetic rows at the top (an empty row
 * with a null ID, an "all" row with ID -1), bind the first table with DisplayMember and
 * ValueMember, and leave nothing selected. The DataTable, DataRow-array and shorter overloads
 * funnel into the DataSet overload. The setters pick an item by value or by a bound row field, so
 * a combo must be filled before they are called.
 */
using System;
using System.Data;
using System.Linq;

namespace ima
{
    public partial class Functions {

        /// <summary>
        /// Support users get every right without any lookup. Otherwise GV.gv.dtUserRights is
        /// queried in memory with DataTable.Compute. The column name is built from the enum's text,
        /// so a member named X reads column RightX.
        /// </summary>
        public static bool GetRightValue(string PageCode, RightValues rightValue)
        {
            if(GV.gv.UserData.isSupport)
                return true;

            try
            {
                // MAX over the rows of the page grants the right if any row allows it. No matching
                // row gives DBNull, whose conversion throws, so it is treated as no right.
                return Convert.ToInt32(GV.gv.dtUserRights.Compute("MAX(Right" + rightValue + ")", "PageCode = '" + PageCode + "'")) != 0;
            }
            catch
            {
                // Any exception falls here and means "no right". Besides the no-row case, this
                // includes an enum member with no matching Right column and a PageCode that breaks
                // the quoted filter expression.
                return false;
            }
        }

        /// <summary>
        /// Takes the list settings from the first row for this GMDTID and user language, builds a
        /// second query from them, fills a DisplayText column per row, and binds
        /// GlobalMultiDataID_f as the value.
        /// </summary>
        public static void FillGMDCombo(pComponents.pComboBox cbx, int GMDTID, bool AddALLItem, bool AddEmptyRecord) {
            // These defaults hold when the settings query fails or returns no rows. That path ends
            // in the default switch case, which sorts the options as plain text.
            string SelOption = "";
            bool OrderByActiveBIt = false;
            string AdditinalStatements = "";
            int SelectedID = -1;
            bool DisableNonActive = false;

            global::Utils.Definitions.TDataSetStruct retVal = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM s_globalmultidata WHERE LanguageID= {0} and GMDTID = {1}", GV.gv.UserData.LanguageID, GMDTID));
            if (retVal.BasePackage.Result == 0 )
            {
                if (retVal.dataSet.Tables[0].Rows.Count > 0)  
                    {
                        SelOption = retVal.dataSet.Tables[0].Rows[0]["SelectOption"].ToString();
                        // A flag counts as set only when the column's string form equals
                        // GV.gv.TrueText exactly; any other text, including DBNull's empty string,
                        // means false.
                        OrderByActiveBIt = (retVal.dataSet.Tables[0].Rows[0]["OrderByActiveBit"].ToString() == GV.gv.TrueText);
                        DisableNonActive = (retVal.dataSet.Tables[0].Rows[0]["DisableNonActive"].ToString() == GV.gv.TrueText);
                        // AdditinalStatements is raw SQL text. In the active-only branch it is
                        // appended as extra WHERE conditions after ActiveBit <> 0. In the other
                        // branches it goes inside the parentheses of the _ActiveBit expression.
                        AdditinalStatements = retVal.dataSet.Tables[0].Rows[0]["AdditinalStatements"].ToString();
                        if (retVal.dataSet.Tables[0].Rows[0]["DefaultValue"] != DBNull.Value)
                            SelectedID = Convert.ToInt32(retVal.dataSet.Tables[0].Rows[0]["DefaultValue"]);
                    }
                }

            string sql = "";

            // This branch is taken only when no select option is set and non-active rows are to be
            // hidden. It filters on ActiveBit, adds a TMPID copy of the ID, and adds no ORDER BY
            // and no _ActiveBit column.
            if (SelOption == "" && DisableNonActive)
            {
                sql = string.Format("SELECT *, GlobalMultiDataID_f as TMPID, '' as DisplayText FROM s_globalmultidata WHERE LanguageID = {0} and GMDTID = {1} and ActiveBit <> 0 {2}", GV.gv.UserData.LanguageID, GMDTID, AdditinalStatements);
            }
            else
            {
                string SelectFields = "";
                string OrderBy = "";

                switch (SelOption)
                {
                    case ("SeActiveBit"):
                        // Multiplying by 1 turns the logical result into a number. Ordering by it
                        // DESC puts active rows before inactive ones, each group sorted by
                        // Options.
                        SelectFields = string.Format("(ActiveBit and Active_Szem_Bit {0}) * 1 as _ActiveBit", AdditinalStatements);
                        OrderBy = string.Format("ORDER BY _ActiveBit DESC, Options ASC ");
                        break;
                    case ("SeNumeric"):
                        // Options is cast to DECIMAL with the app's decimal places and ordered
                        // that way. This makes "10" sort after "9", whereas text ordering would
                        // put it before "2".
                        SelectFields = string.Format("(ActiveBit {0}) * 1 as _ActiveBit, CAST(Options AS DECIMAL(20, {1})) as _NumValue", AdditinalStatements, pCommon.cv.DecimalPlaces);
                        OrderBy = string.Format("ORDER BY CAST(Options AS DECIMAL(20, {0})) ASC ", pCommon.cv.DecimalPlaces);
                        break;
                    // Both an empty option and any unrecognised option text land here and order
                    // Options as text.
                    case (""):
                    default:
                        SelectFields = string.Format("(ActiveBit {0}) * 1 as _ActiveBit", AdditinalStatements);
                        OrderBy = string.Format("ORDER BY Options ASC ");
                        break;
                }

                // The placeholders are out of order: {3} is the language, {1} the type and {2} the
                // ORDER BY clause, which follows the WHERE conditions directly.
                sql = string.Format("SELECT *, {0}, '' as DisplayText FROM s_globalmultidata WHERE LanguageID = {3} and GMDTID = {1} {2}", SelectFields, GMDTID, OrderBy, GV.gv.UserData.LanguageID);
            }                        


            global::Utils.Definitions.TDataSetStruct b = DatabaseUtils.DBUtils.GetDataSet(sql);

            if (b.BasePackage.Result == 0)
            {
                // DisplayText comes back from the SQL as an empty string column, so it can be
                // written per row before binding. With OrderByActiveBIt set, the raw ActiveBit is
                // shown in brackets, e.g. Options "Red" with ActiveBit 1 gives "Red (1)". The flag
                // changes only this text; the order comes from the select option.
                foreach (DataRow row in b.dataSet.Tables[0].Rows)
                {
                    if (OrderByActiveBIt)
                        row["DisplayText"] = row["Options"].ToString() + " (" + row["ActiveBit"].ToString() + ")";
                    else
                        row["DisplayText"] = row["Options"].ToString();
                }

                // If the second query fails, FillCombo is not called and the combo keeps whatever
                // it showed before.
                FillCombo(cbx, "GlobalMultiDataID_f", "DisplayText", b.dataSet, AddALLItem, AddEmptyRecord);
            }
        }

        /// <summary>
        /// Binds the first table of a copy of dsMain. The empty row is inserted at index 0 first
        /// and the "all" row at index 0 after it. With both flags set, the list therefore reads:
        /// all (-1), empty, then the data rows.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, System.Data.DataSet dsMain, bool AddALLItem, bool AddEmptyRecord) {


            // The old binding is dropped before the items are cleared, so nothing from a previous
            // fill stays in the list.
            cbx.DataSource = null;
            cbx.Items.Clear();

            // Working on a copy keeps the synthetic rows out of the caller's DataSet.
            DataSet copyDS = dsMain.Copy();

            if (copyDS != null)
            {
                if (AddEmptyRecord)
                {
                    DataRow newRow = copyDS.Tables[0].NewRow();
                    newRow[NAMEField] = DBNull.Value;
                    // Writing DBNull into the ID and name columns requires both columns of the
                    // source table to allow nulls.
                    newRow[IDField] = DBNull.Value;
                    copyDS.Tables[0].Rows.InsertAt(newRow, 0);
                }

                if (AddALLItem)
                {
                    DataRow newRow = copyDS.Tables[0].NewRow();
                    newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                    // -1 is the "all" value that callers read back through SelectedValue. The
                    // display text is the translated literal.
                    newRow[IDField] = -1;
                    copyDS.Tables[0].Rows.InsertAt(newRow, 0);
                }

                cbx.DataSource = copyDS.Tables[0];
                cbx.DisplayMember = NAMEField;
                cbx.ValueMember = IDField;
                // Nothing is selected after binding; callers set the value afterwards, for example
                // with SetComboValue.
                cbx.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A DataTable can belong to only one DataSet, and adding one that already has an owner
        /// throws. A copy is added to a new DataSet for that reason. The DataSet overload then
        /// copies it once more.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, System.Data.DataTable dtMain, bool AddALLItem, bool AddEmptyRecord)
        {
            cbx.DataSource = null;
            cbx.Items.Clear();
            DataSet ds = new DataSet();
            ds.Tables.Add(dtMain.Copy());
            FillCombo(cbx, IDField, NAMEField, ds, AddALLItem, AddEmptyRecord);
        } 

        /// <summary>
        /// Builds a new two-column table: "ID" with the source IDField column's type, and NAMEField
        /// with the source name column's type. Each row's name is passed through TranslateOneValue.
        /// A null or empty array, or rows detached from any table, leave the combo unchanged.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, System.Data.DataRow[] datarowArray, bool AddALLItem, bool AddEmptyRecord)
        {
            if (datarowArray != null)
            {
                if (datarowArray.Length > 0)
                {
                     if (datarowArray[0].Table != null)
                     {
                        DataSet tmpDataSet = new DataSet();
                        tmpDataSet.Tables.Add(new DataTable());
     
                        // The value column is always named "ID" here, whatever IDField was. That
                        // is why the DataSet overload is called with "ID" as its ValueMember.
                        tmpDataSet.Tables[0].Columns.Add("ID", datarowArray[0].Table.Columns[IDField].DataType);
                        DataColumn tmpCol = tmpDataSet.Tables[0].Columns.Add(NAMEField, datarowArray[0].Table.Columns[NAMEField].DataType);
       
                        for (int i = 0; i < datarowArray.Length; i++)
                        {
                            DataRow tmpRow = tmpDataSet.Tables[0].NewRow();

                            tmpRow["ID"] = datarowArray[i][IDField];
                            tmpRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(datarowArray[i][NAMEField].ToString());

                            tmpDataSet.Tables[0].Rows.Add(tmpRow);
    
                        }

                        FillCombo(cbx, "ID", NAMEField, tmpDataSet, AddALLItem, AddEmptyRecord);                        
                    }
                }
            }
        }
        
        /// <summary>
        /// Shorthand that never adds the empty row.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, System.Data.DataSet dsMain, bool AddALLItem)
        {
            FillCombo(cbx, IDField, NAMEField, dsMain, AddALLItem, false);
        }

        /// <summary>
        /// Shorthand with neither synthetic row.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, System.Data.DataSet dsMain)
        {
            FillCombo(cbx, IDField, NAMEField, dsMain, false);
        }


        /// <summary>
        /// Runs the query and inserts the synthetic rows directly into the fetched DataSet, with
        /// the same order as the DataSet overload. Only a null DataSet stops the binding; the
        /// query's Result code is not checked. In that case the combo is left cleared and unbound.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, string sql, bool AddALLItem, bool AddEmptyRecord) {

            global::Utils.Definitions.TDataSetStruct retVal = DatabaseUtils.DBUtils.GetDataSet(sql);

            cbx.DataSource = null;
            cbx.Items.Clear();
            if (retVal.dataSet != null)
            {
                if (AddEmptyRecord)
                {
                    DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                    newRow[NAMEField] = DBNull.Value;
                    newRow[IDField] = DBNull.Value;
                    retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
                }

                if (AddALLItem)
                {
                    DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                    newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                    newRow[IDField] = -1;
                    retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
                }

                cbx.DataSource = retVal.dataSet.Tables[0];
                cbx.DisplayMember = NAMEField;
                cbx.ValueMember = IDField;
                cbx.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same as the six-argument SQL overload without the empty-row option; its steps are
        /// repeated here rather than delegated.
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, string sql, bool AddALLItem)
        {
            global::Utils.Definitions.TDataSetStruct retVal = DatabaseUtils.DBUtils.GetDataSet(sql);

            cbx.DataSource = null;
            cbx.Items.Clear();
            if (retVal.dataSet != null)
            {
                if (AddALLItem)
                {
                    DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                    newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                    newRow[IDField] = -1;
                    retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
                }

                cbx.DataSource = retVal.dataSet.Tables[0];
                cbx.DisplayMember = NAMEField;
                cbx.ValueMember = IDField;
                cbx.SelectedIndex = -1;
            }
        }

        public static void FillCombo(pComponents.pComboBox cbx, string IDField, string NAMEField, string sql)
        {
            FillCombo(cbx, IDField, NAMEField, sql, false);
        }

        /// <summary>
        /// Fills the combo with the rows of a code list table: its ID column as the value and NAMEField as the text
        /// (dlgFinishWorkOneServiceDoc's states).
        /// </summary>
        public static void FillCombo(pComponents.pComboBox cbx, string TableName, string NAMEField, bool AddALLItem, bool AddEmptyRecord)
        {
            // The query is built from the table and field names as given and ordered by ID. The
            // table must therefore have a column named ID.
            FillCombo(cbx, "ID", NAMEField, "SELECT ID, " + NAMEField + " FROM " + TableName + " ORDER BY ID", AddALLItem, AddEmptyRecord);
        }

         public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, System.Data.DataSet dsMain, bool AddALLItem, bool AddEmptyRecord) {
            // Everything is handed to the control's own FillMultiColumnCombo method.
            cbx.FillMultiColumnCombo(IDField, NAMEField, dsMain, AddALLItem, AddEmptyRecord);
        }

        /// <summary>
        /// DataView.ToTable yields a new table with only the rows, and the order, that the view
        /// currently exposes. The synthetic rows are added to that table and never reach the view's
        /// source table. Rows are inserted in the same order as in the pComboBox fillers.
        /// </summary>
        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, System.Data.DataView dvMain, bool AddALLItem, bool AddEmptyRecord) {

            
            cbx.DataSource = null;
            cbx.Items.Clear();

            DataTable copyDT = dvMain.ToTable();

            if (copyDT != null)
            {
                if (AddEmptyRecord)
                {
                    DataRow newRow = copyDT.NewRow();
                    newRow[NAMEField] = DBNull.Value;
                    newRow[IDField] = DBNull.Value;
                    copyDT.Rows.InsertAt(newRow, 0);
                }

                if (AddALLItem)
                {
                    DataRow newRow = copyDT.NewRow();
                    newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                    newRow[IDField] = -1;
                    copyDT.Rows.InsertAt(newRow, 0);
                }

                cbx.DataSource = copyDT;
                cbx.DisplayMember = NAMEField;
                cbx.ValueMember = IDField;
                cbx.SelectedIndex = -1;
            }
        }


        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, string sql, bool AddALLItem, bool AddEmptyRecord)
        {
            global::Utils.Definitions.TDataSetStruct retVal = DatabaseUtils.DBUtils.GetDataSet(sql);

            // A failed query is logged. Without a DataSet the combo is cleared and left unbound.
            if (retVal.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR FillMultiColumnCombobox: " + retVal.BasePackage.LogMessage);
            }

            cbx.DataSource = null;
            cbx.Items.Clear();

            if (retVal.dataSet == null)
                return;

            // Here the "all" row is inserted first and the empty row second, so with both flags
            // set the empty row ends up on top. This is the reverse of the pComboBox fillers.
            if (AddALLItem)
            {
                DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                newRow[IDField] = -1;
                retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
            }

            if (AddEmptyRecord)
            {
                DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                // Only the ID is cleared; the name column keeps the new row's default value.
                newRow[IDField] = DBNull.Value;
                retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
            } 

            // A nonzero Result that still comes with a DataSet is logged above and then bound like
            // a successful query.
            cbx.DataSource = retVal.dataSet.Tables[0];
            cbx.DisplayMember = NAMEField;
            cbx.ValueMember = IDField;
            cbx.SelectedIndex = -1;
        }

        /// <summary>
        /// Like the previous overload, but also replaces each listed column of every row with its
        /// translation. Unlike that overload, a failed query is not logged.
        /// </summary>
        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, string sql, bool AddALLItem, bool AddEmptyRecord, string[] translateFileds)
        {
            global::Utils.Definitions.TDataSetStruct retVal = DatabaseUtils.DBUtils.GetDataSet(sql);

            cbx.DataSource = null;
            cbx.Items.Clear();

            if (retVal.dataSet == null)
                return;

            if (AddALLItem)
            {
                DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                newRow[IDField] = -1;
                retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
            }
            if (AddEmptyRecord)
            {
                DataRow newRow = retVal.dataSet.Tables[0].NewRow();
                newRow[IDField] = DBNull.Value;
                retVal.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
            }

            // The synthetic rows are translated too, because they are inserted before this loop. A
            // DBNull cell becomes the translation of an empty string, since DBNull's ToString is
            // empty. Every listed column must accept string values.
            foreach (DataRow r in retVal.dataSet.Tables[0].Rows)
            {
                foreach (string s in translateFileds)
                {
                    r[s] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(r[s].ToString());
                }
            }

            cbx.DataSource = retVal.dataSet.Tables[0];
            cbx.DisplayMember = NAMEField;
            cbx.ValueMember = IDField;
            cbx.SelectedIndex = -1;
        }

        /// <summary>The same with one column whose values are translated.</summary>
        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, string sql, bool AddALLItem, bool AddEmptyRecord, string translateField)
        {
            FillMultiColumnCombo(cbx, IDField, NAMEField, sql, AddALLItem, AddEmptyRecord, new string[] { translateField });
        }

        /// <summary>
        /// Shorthand without the empty row.
        /// </summary>
        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, string sql, bool AddALLItem)
        {
            FillMultiColumnCombo(cbx, IDField, NAMEField, sql, AddALLItem, false);
        }

        /// <summary>
        /// Shorthand with neither synthetic row.
        /// </summary>
        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, string sql)
        {
            FillMultiColumnCombo(cbx, IDField, NAMEField, sql, false, false);
        }

/// <summary>
/// Null and DBNull leave the current selection as it is. Any other value is converted to int to
/// match an integer ValueMember, so a decimal 3 or the string "3" both select the item with value
/// 3. A value that cannot be converted throws.
/// </summary>
public static void SetComboValue(pComponents.pComboBox cbx, object Value)
        {
            if (!(Value == DBNull.Value || Value == null))
                cbx.SelectedValue = Convert.ToInt32(Value);
        }

        /// <summary>
        /// Only DBNull is skipped. The value is set as a string, so it matches only a string value
        /// column.
        /// </summary>
        public static void SetComboValueString(pComponents.pComboBox cbx, object Value)
        {
            if (Value != DBNull.Value)
                cbx.SelectedValue = Value.ToString();
        }

        /// <summary>
        /// When Value is not in Items, IndexOf gives -1, the indexer throws, and the empty catch
        /// leaves the selection unchanged.
        /// </summary>
        public static void SetComboValueItem(pComponents.pComboBox cbx, string Value)
        {
            try
            {
                cbx.SelectedItem = cbx.Items[cbx.Items.IndexOf(Value)]; ;
            }
            catch
            {
                
            }
        }


        /// <summary>
        /// Compares the string form of any column of the bound rows, not only the ValueMember, and
        /// selects the first match. No match leaves the selection as it was. An item that is not a
        /// DataRowView makes the cast give null, and the search stops silently in the catch.
        /// </summary>
        public static void SetComboValueItem_DataRow(pComponents.pComboBox cbx, string Value, string fieldName)
        {
            try
            {
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    if ((cbx.Items[i] as System.Data.DataRowView).Row[fieldName].ToString() == Value)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                   
                }
            }
            catch
            {

            }
        }

         /// <summary>
         /// Same search on a multi-column combo.
         /// </summary>
         public static void SetComboValueItem_DataRow(pComponents.pMultiColumnCombo cbx, string Value, string fieldName)
        {
            try
            {
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    if ((cbx.Items[i] as System.Data.DataRowView).Row[fieldName].ToString() == Value)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }

                }
            }
            catch
            {

            }
        }

        
        /// <summary>
        /// Same as the pComboBox string setter: only DBNull is skipped.
        /// </summary>
        public static void SetComboValueString(pComponents.pMultiColumnCombo cbx, object Value)
        {
            if (Value != DBNull.Value)
                cbx.SelectedValue = Value.ToString();
        }

        /// <summary>
        /// Unlike the pComboBox variant, the value is converted through FinFunc.GetObjValInt with
        /// -1 as its second argument.
        /// </summary>
        public static void SetComboValue(pComponents.pMultiColumnCombo cbx, object Value)
        {
            if (!(Value == DBNull.Value || Value == null))
                cbx.SelectedValue = FinFunc.GetObjValInt(Value, -1);
        }

        /// <summary>
        /// Returns the displayed text, not the selected value.
        /// </summary>
        public static string ComboSelText(pComponents.pComboBox pComboBox) {
          return (pComboBox).Text;
        }

        /// <summary>
        /// Joins the vehicle type to its manufacturer. A missing row, a null DataSet or a failed
        /// query all end in an exception, which returns an empty string.
        /// </summary>
        public static string GetVehicleManufacturer(int VehicleTypeID) {
            try {
                return DatabaseUtils.DBUtils.GetDataSet("SELECT b.ManufactureValue FROM t_vehicletype a inner join t_vehiclemanufacturer b on a.VehicleManufacturerID_f = b.VehicleManufacturerID WHERE a.VehicleTypeID = " + VehicleTypeID).dataSet.Tables[0].Rows[0]["ManufactureValue"].ToString();               
            }
            catch {
                return "";
            }
        }

        /// <summary>
        /// DBNull is shown as a translated literal instead of a user. Otherwise the label has the
        /// form "username - fullname" from the authuser table in the main database.
        /// </summary>
        public static string GetUserNameFromID(object UserID)
        {
            if (UserID == DBNull.Value)
                return global::Utils.pLanguageClass.lngMain.TranslateOneValue("Rendszer");

            try
            {
                // The (int) unboxing accepts only a boxed int. A long, a string or null throws,
                // and the catch returns an empty string.
                global::Utils.Definitions.TDataSetStruct temp = DatabaseUtils.DBUtils.GetDataSet("select concat(username, ' - ', fullname) as ulabel from " + GV.gv.IMA_MainDBName + ".authuser where authuserid = " + (int)UserID);
                return temp.dataSet.Tables[0].Rows[0]["ulabel"].ToString();
            }
            catch
            {
                return "";
            }
        }



        /// <summary>
        /// double.MinValue marks "no value" and gives an empty string. Other values use N
        /// formatting with the app's decimal places and the current culture's group separators; for
        /// example 1234.5 with 2 places gives "1,234.50" under en-US. NaN, infinity and values
        /// beyond decimal's range throw in Convert.ToDecimal and give an empty string.
        /// </summary>
        public static string MakeDouble(double value)
        {
            try
            {
                if (value != double.MinValue)
                    return string.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same as above with the number of decimal places given by the caller.
        /// </summary>
        public static string MakeDouble(double value, int decimalPlaces)
        {
            try
            {
                if (value != double.MinValue)
                    return string.Format("{0:N" + decimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The double conversion is used only for the sentinel check. The original value is
        /// formatted through decimal. A null value converts to 0 and prints as zero, while DBNull
        /// throws and gives an empty string.
        /// </summary>
        public static string MakeDouble(object value, int decimalPlaces)
        {
            double retVal = double.MinValue;
                     
            try
            {
                retVal = Convert.ToDouble(value);
                if (retVal != double.MinValue)
                    return string.Format("{0:N" + decimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// F formatting has no group separators, so 1234.5 with 2 places gives "1234.50".
        /// </summary>
        public static string MakeDoubleNoDigitSepparator(object value, int decimalPlaces)
        {
            double retVal = double.MinValue;

            try
            {
                retVal = Convert.ToDouble(value);
                if (retVal != double.MinValue)
                    return string.Format("{0:F" + decimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Object variant using the app's decimal places.
        /// </summary>
        public static string MakeDouble(object value)
        {
            try
            {
                if (Convert.ToDouble(value) != double.MinValue)
                    return string.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Always gives two decimals with a dot separator: "0.00" adds no group separators, and the
        /// replace turns a culture's decimal comma into a dot, so 1234.5 gives "1234.50". The
        /// sentinel and any conversion failure both return default_value formatted the same way.
        /// </summary>
        public static string MakeDouble_NAV(object value, decimal default_value)
        {
            decimal retVal_Decimal;
            try
            {
                if (Convert.ToDouble(value) != double.MinValue)
                {
                    retVal_Decimal = Convert.ToDecimal(value);
                    return retVal_Decimal.ToString("0.00").Replace(',', '.');                    
                }
                else
                {
                    retVal_Decimal = Convert.ToDecimal(default_value);
                    return retVal_Decimal.ToString("0.00").Replace(',', '.');                    
                }
            }
            catch
            {
                retVal_Decimal = Convert.ToDecimal(default_value);
                return retVal_Decimal.ToString("0.00").Replace(',', '.');                    
            }
        }

        /// <summary>
        /// A zero gives an empty string. A small non-zero value is still formatted, so 0.004 with 2
        /// places gives "0.00".
        /// </summary>
        public static string MakeDoubleNoZero(object value)
        {
            try
            {
                if (Convert.ToDouble(value) != double.MinValue)
                {
                    if (Convert.ToDouble(value) == 0)
                        return "";
                    else
                        return string.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same as above with the number of decimal places given by the caller.
        /// </summary>
        public static string MakeDoubleNoZero(object value,int DecimalPlaces)
        {
            try
            {
                if (Convert.ToDouble(value) != double.MinValue)
                {
                    if (Convert.ToDouble(value) == 0)
                        return "";
                    else
                        return string.Format("{0:N" + DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// N0 rounds to a whole number with group separators, e.g. 1234.6 gives "1,235" under
        /// en-US.
        /// </summary>
        public static string MakeDoubleNoDecimal(object value)
        {    
            double retVal = double.MinValue;

            try
            {
                retVal = Convert.ToDouble(value);
                if (retVal != double.MinValue)
                    return string.Format("{0:N0}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        //Számlák ként számoknál kell
        //Ha a zeroForEmpty  igaz, akkor ha nem szám, akkor 0-át lépek viszza
        // Ha false , akkor ha nem siker üres sztringet lépek vissza
        public static object MakeDoubleForInvoices(object value, bool MakeRounding, bool ZeroForEmpty, bool FormatString)
        {
            // Uses the app's default decimal places.
            return MakeDoubleForInvoices(value, MakeRounding, ZeroForEmpty, FormatString, pCommon.cv.DecimalPlaces);
        }
        public static object MakeDoubleForInvoices(object value, bool MakeRounding, bool ZeroForEmpty, bool FormatString, int DecimalPlaces)
        {
            // The return type is object. Unformatted success returns a decimal, while a failed
            // conversion returns an int 0 or a string even when FormatString is set. Callers must
            // therefore handle all three types.
            decimal retVal = -1;
            try
            {
                retVal = System.Convert.ToDecimal(value);
            }
            catch
            {
                if (ZeroForEmpty)
                {
                    return 0;
                }
                else
                {
                    return "";
                }
            }

            if (MakeRounding)
            {
                // Rounding applies only when the stored setting text equals the name of one of
                // these two enum members; any other setting leaves the value unrounded.
                if ((SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmline.ToString()) ||
                    (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmlineandtot.ToString()))
                    retVal = MyRound(retVal);
            }           

            if (!FormatString)
                return retVal;
            else
                return string.Format("{0:N" + DecimalPlaces.ToString() + "}", System.Convert.ToDecimal(retVal));

        }


    }

} // namespace
