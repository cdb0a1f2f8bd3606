using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    // The helpers, lists and names that the dialogs and forms call on Functions and no other piece
    // holds.
    public partial class Functions
    {
        /// <summary>The rights pages that forms check by name (GetRightValue takes the name).</summary>
        public enum RightOfForm
        {
            rMaintenanceContracts
        }

        /// <summary>The rights pages that forms check by number (their name is the page code).</summary>
        public enum Rights
        {
            Country_detail = 1
        }

        /// <summary>A right on a page given by its number (Rights).</summary>
        public static bool GetRightValue(int right, RightValues rightValue)
        {
            return GetRightValue(((Rights)right).ToString(), rightValue);
        }

        /// <summary>The resource categories of the access lists (acl_permissions.resourcecategoryid).</summary>
        public enum eResourcesCategories
        {
            reWarehouse = 1
        }

        /// <summary>The folder of the data retrieval scripts, beside ima.exe.</summary>
        public static readonly string DATARET_DIR = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataRet") + "/";

        /// <summary>The factor the simple sales invoice's shipment VAT amounts are multiplied by (none: 1).</summary>
        public static decimal Sett_VATcalcDecimals = 1;

        // The road planning list (frmRoadPlanning): its table, fields and query.
        public const string MenuTableName = "road_plans", FieldID = "ID", FieldLocked = "DELETED", FieldLockedByID = "DELETEDUSER";
        public const int MenuID = -1;

        /// <summary>The road plans that are not deleted; a plan key above 0 gives that plan alone.</summary>
        public static string sqlLoadMenu(int planID)
        {
            return "SELECT * FROM road_plans WHERE DELETED = 0" + (planID > 0 ? " AND ID = " + planID : "") + " ORDER BY ID";
        }

        // The subscription line dialog's queries and texts: a price list line's defaults (its key appended),
        // the spend places' key and shown columns, the message and log prefixes of a failed spend place and
        // of a failed save, and the interval items to update with the current one: the items of the same
        // price list line in this and the later intervals of its subscription ({0}: the item, {1}: a
        // document type, "" for all).
        public const string _ssql_059 = "SELECT unit_id, spend_place, unit_cost_gross, ccc_code, cost_centre, file_vatkeys FROM pricelistline WHERE pricelistlineid = ",
            _ssql_086 = "The spend place could not be added.", _ssql_168 = "PlaceID", _ssql_169 = "descr",
            _ssql_208 = "dlgNewPartnerSubscriptionIntervalLine, spend place: ",
            _ssql_209 = "SELECT f.PartnerSubscriptionIntervalItemID AS file_subscrinterv_sn FROM tblPartnerSubscriptionIntervalItem c " +
                "JOIN tblPartnerSubscriptionInterval ci ON ci.PartnerSubscriptionIntervalID = c.PartnerSubscriptionIntervalID " +
                "JOIN tblPartnerSubscriptionInterval fi ON fi.PartnerSubscriptionID = ci.PartnerSubscriptionID AND fi.IntervalStart >= ci.IntervalStart " +
                "JOIN tblPartnerSubscriptionIntervalItem f ON f.PartnerSubscriptionIntervalID = fi.PartnerSubscriptionIntervalID AND f.CompanyEquipmentPriceListID = c.CompanyEquipmentPriceListID " +
                "WHERE c.PartnerSubscriptionIntervalItemID = {0} AND ('{1}' = '' OR f.DocType = '{1}')",
            _ssql_210 = "dlgNewPartnerSubscriptionIntervalLine, saving the intervals: ";

        /// <summary>
        /// The values of a column of every row, comma separated (for an IN list); "" without rows.
        /// </summary>
        public static string DataTableToString(DataTable table, string column)
        {
            return string.Join(",", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r[column] != DBNull.Value)
                .Select(r => r[column].ToString()).ToArray());
        }

        public static string StringBuilderExt(DataTable table, string column)
        {
            return DataTableToString(table, column);
        }

        /// <summary>The whole numbers of a column of every row (rows without a number are left out).</summary>
        public static List<int> ListFromColumnInTable_Int(DataTable table, string column)
        {
            List<int> list = new List<int>();
            foreach (DataRow row in table.Rows)
            {
                int value;
                if (row.RowState != DataRowState.Deleted && int.TryParse(Convert.ToString(row[column]), out value))
                    list.Add(value);
            }
            return list;
        }

        /// <summary>
        /// A condition on a column for a list of keys ("column IN (1,2)"); a condition that holds
        /// for no row when the list is empty.
        /// </summary>
        public static string def_docs_id_list(List<int> ids, string column)
        {
            if (ids == null || ids.Count == 0) return "1 = 0";
            return column + " IN (" + string.Join(",", ids.Select(i => i.ToString()).ToArray()) + ")";
        }

        /// <summary>
        /// The values of a column in the grid's selected rows (every row when onlySelected is not
        /// set or nothing is selected), each with the prefix.
        /// </summary>
        public static List<string> GetFieldsToExport(DataGridView grid, string column, bool onlySelected, string prefix)
        {
            List<string> values = new List<string>();
            IEnumerable<DataGridViewRow> rows = onlySelected && grid.SelectedRows.Count > 0
                ? grid.SelectedRows.Cast<DataGridViewRow>() : grid.Rows.Cast<DataGridViewRow>();
            foreach (DataGridViewRow row in rows)
                if (!row.IsNewRow && row.Cells[column].Value != null && row.Cells[column].Value != DBNull.Value)
                    values.Add(prefix + row.Cells[column].Value.ToString());
            return values;
        }

        /// <summary>
        /// The forward calculation of an invoice line's amounts from the field the user changed (the
        /// booking's calculation).
        /// </summary>
        public static Defs.LocalDef.InvoiceAmounts RecalcInvoiceAmounts(Defs.LocalDef.InvoiceLineModifiedData modifiedField, object quantity, object unitCostNet,
            object unitCostGross, object vatPercent, object amountNet, object amountVat, object amountGross, bool vatExempt, bool keepDecimals)
        {
            return A.BookingFunctions.CalculateInvoiceAmounts(modifiedField, quantity, unitCostNet, unitCostGross, vatPercent, amountNet, amountVat,
                amountGross, vatExempt, keepDecimals);
        }

        /// <summary>
        /// A mandatory text box that is empty: the caption's field is asked for and true given;
        /// false when it is filled (or not mandatory).
        /// </summary>
        public static bool CheckValue(Control textBox, string caption, bool mandatory)
        {
            if (!mandatory || textBox.Text.Trim() != "") return false;
            Utils.gf.pMessage(Utils.gf.tr(caption) + ": " + Utils.gf.tr(GV.gv.RequiredFieldsInputMessage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            textBox.Focus();
            return true;
        }

        public static void ShowCommitError()
        {
            Utils.gf.pMessage("Записът на промените в базата данни не беше успешен!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        }

        /// <summary>
        /// Switches the keyboard to the installed input language whose name holds the text (e.g.
        /// Cyrillic) while the control is edited; nothing when none is installed.
        /// </summary>
        public static void pForm_EnterLangEn(Control control, string language)
        {
            if (string.IsNullOrEmpty(language)) return;
            foreach (InputLanguage input in InputLanguage.InstalledInputLanguages)
            {
                if (input.Culture.EnglishName.IndexOf(language, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    input.LayoutName.IndexOf(language, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    InputLanguage.CurrentInputLanguage = input;
                    return;
                }
            }
        }

        /// <summary>Saves a master record's name (before its languages are edited); false when that fails.</summary>
        public static bool Update_Data2(string table, int recID, string name)
        {
            if (recID <= 0) return false;
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE " + table + " SET name = @name WHERE id = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", name));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                return cmd.ExecuteNonQuery() >= 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Update_Data2: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Whether a record is referred to by another table (a foreign key of the database that
        /// points at the table has a row with its key).
        /// </summary>
        public static bool IsUsedElseWhere(string table, int recID)
        {
            TDataSetStruct refs = DBUtils.GetDataSet("SELECT TABLE_NAME, COLUMN_NAME FROM information_schema.KEY_COLUMN_USAGE " +
                "WHERE REFERENCED_TABLE_SCHEMA = DATABASE() AND REFERENCED_TABLE_NAME = @table",
                new MySqlParameter[] { DBUtils.GetDBParamString("@table", table) });
            if (refs.BasePackage.Result != 0) return false;
            foreach (DataRow r in refs.dataSet.Tables[0].Rows)
            {
                TDataSetStruct used = DBUtils.GetDataSet("SELECT COUNT(*) FROM `" + r[0] + "` WHERE `" + r[1] + "` = " + recID);
                if (used.BasePackage.Result == 0 && FinFunc.GetObjValInt(used.dataSet.Tables[0].Rows[0][0], 0) > 0) return true;
            }
            return false;
        }

        /// <summary>The items table (with the main database in front when withDatabase).</summary>
        public static string GetAccATableName(bool withDatabase)
        {
            return withDatabase && GV.gv.IMA_MainDBName != "" ? GV.gv.IMA_MainDBName + ".items" : "items";
        }

        /// <summary>A currency's code from its key; the default code when none is found.</summary>
        public static string CurrencyIntToString(string defaultCode, int currencyID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT Code FROM currencies WHERE ID = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", currencyID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return defaultCode;
            return ds.dataSet.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// A stock report's amount: "money" with two decimals and the main currency, "real" with
        /// two decimals.
        /// </summary>
        public static string FormatMoney(string kind, int value)
        {
            string text = value.ToString("N2");
            return kind == "money" ? text + " " + GV.gv.MainCurrency : text;
        }

        /// <summary>The number pattern of the user's stock reports (their decimals are the unit's).</summary>
        public static string RepDecPoints(int userID)
        {
            return "#,##0";
        }

        /// <summary>The addresses of the partners for a combo (ID, PartnerAddress).</summary>
        public static string AddressNameSQL()
        {
            return "SELECT a.idaddresses AS ID, CONCAT(IFNULL(p.prt_Name, ''), ', ', IFNULL(a.PostCode, ''), ' ', IFNULL(a.City, ''), ', ', IFNULL(a.Street, '')) AS PartnerAddress " +
                "FROM addresses a LEFT JOIN partners p ON p.prt_PartnerID = a.PartnerID WHERE a.deleted = 0 ORDER BY PartnerAddress";
        }

        /// <summary>
        /// The partners that a stock order line may name (the suppliers of an incoming delivery),
        /// with their short name and address.
        /// </summary>
        public static TDataSetStruct GetAllPartners(SysEnums.seDeliveryLetterType type, int warehouseID, int recID, int partnerID, int itemID)
        {
            string sql = "SELECT prt_PartnerID AS ID, prt_Name AS ShortName, prt_Address AS Address FROM partners WHERE prt_Deleted = 0";
            if (type == SysEnums.seDeliveryLetterType.dlt_in)
                sql += string.Format(" AND (prt_PartnerType = '{0}' OR prt_PartnerType = '{1}')", SysEnums.sePartnerType.both, SysEnums.sePartnerType.vendor);
            if (partnerID > 0) sql += " OR prt_PartnerID = " + partnerID;
            return DBUtils.GetDataSet(sql + " ORDER BY prt_Name");
        }

        /// <summary>
        /// The payroll titles the user may use, quoted and comma separated for an IN list ('' when
        /// there is none).
        /// </summary>
        public static string QuotedPermittedPayrollTitles(int userID, int companyID, string extraWhere)
        {
            string sql = "SELECT code FROM payrolltitles WHERE 1 = 1" + (string.IsNullOrEmpty(extraWhere) ? "" : " AND " + extraWhere);
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return "''";
            return string.Join(",", ds.dataSet.Tables[0].Rows.Cast<DataRow>().Select(r => "'" + MySqlHelper.EscapeString(r[0].ToString()) + "'").ToArray());
        }

        /// <summary>The first bank cash desk (the bank statements' cash desk); -1 without one.</summary>
        public static int GetBankCashDeskNumberByBankAccountNumber()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT MIN(ID) FROM CASH WHERE IsBank = 1");
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
        }

        /// <summary>
        /// Whether a service document (or, with an employee, that employee on it) has its first day
        /// recorded, after which its dates are locked.
        /// </summary>
        public static bool ServiceDocIsInDayOne(int serviceDocID, object employeeID)
        {
            int emp = FinFunc.GetObjValInt(employeeID, -1);
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) FROM servicedoc_days WHERE ServiceDocID = @doc AND DayNo = 1 AND (@emp <= 0 OR EmployeeID = @emp)",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@doc", serviceDocID), DBUtils.GetDBParamInt32("@emp", emp) });
            return ds.BasePackage.Result == 0 && FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0) > 0;
        }

        /// <summary>
        /// Deletes a purchase invoice (core_inv_docs) with its lines; with useTransaction in a
        /// transaction of its own. False when that fails.
        /// </summary>
        public static bool DeleteRecord(int invoiceID, bool useTransaction)
        {
            try
            {
                if (useTransaction) DBUtils.BeginTransaction();
                DBUtils.RunOneSQLwException("DELETE FROM core_inv_lines WHERE CIL_CID_ID = " + invoiceID, false);
                DBUtils.RunOneSQLwException("DELETE FROM core_inv_docs WHERE CID_ID = " + invoiceID, false);
                if (useTransaction) DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (useTransaction) DBUtils.Rollback();
                FileUtils.WriteInLogIMA("DeleteRecord: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes a purchase invoice of the list with its lines, and with a typed invoice its fixed
        /// asset stock lines, in one transaction; false (the error shown) when that fails.
        /// </summary>
        public static bool DeleteRecInDb(int invoiceID, bool hasType)
        {
            try
            {
                DBUtils.BeginTransaction();
                if (hasType) DBUtils.RunOneSQLwException("DELETE FROM finfastockdet WHERE fts_frodid = " + invoiceID, false);
                DBUtils.RunOneSQLwException("DELETE FROM core_inv_lines WHERE CIL_CID_ID = " + invoiceID, false);
                DBUtils.RunOneSQLwException("DELETE FROM core_inv_docs WHERE CID_ID = " + invoiceID, false);
                DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("DeleteRecInDb: " + ex.Message);
                Utils.gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A column of the row that the combo has selected, the row found by the combo's own key
        /// column (ValueMember); empty when none is.
        /// </summary>
        public static string GetOneColFromCombo(pComponents.pComboBox Value, string ColName)
        {
            return GetOneColFromCombo(Value, ColName, Value.ValueMember);
        }

        public static string GetOneColFromCombo(pComponents.pMultiColumnCombo Value, string ColName)
        {
            return GetOneColFromCombo(Value, ColName, Value.ValueMember);
        }

        /// <summary>A multi-column combo filled from a data set, without the "all" and empty rows.</summary>
        public static void FillMultiColumnCombo(pComponents.pMultiColumnCombo cbx, string IDField, string NAMEField, DataSet dsMain)
        {
            FillMultiColumnCombo(cbx, IDField, NAMEField, dsMain, false, false);
        }

        /// <summary>The values joined by the separator (an IN list of keys).</summary>
        public static string JoinValues<T>(IEnumerable<T> values, string separator)
        {
            return string.Join(separator, values.Select(v => Convert.ToString(v)).ToArray());
        }

        /// <summary>The values of a column of every row, comma separated.</summary>
        public static string JoinValues(DataTable table, string column)
        {
            return DataTableToString(table, column);
        }

        /// <summary>The sum of column over rows (an empty or null value counts 0; the payroll's benefit limit check).</summary>
        public static decimal SumOfRows(DataRow[] rows, string column)
        {
            decimal sum = 0;
            foreach (DataRow row in rows)
                sum += FinFunc.GetObjValDecimal(row[column], 0, false);
            return sum;
        }

        /// <summary>How many of rows match filter (a DataTable.Select expression).</summary>
        public static int CountMatchingRows(DataRow[] rows, string filter)
        {
            if (rows.Length == 0)
                return 0;
            return rows.CopyToDataTable().Select(filter).Length;
        }

        /// <summary>
        /// The values as an SQL list of quoted texts ('a', 'b'), for an IN (...) filter and for messages.
        /// </summary>
        public static string ArrayToList(string[] values)
        {
            if (values == null || values.Length == 0)
                return "''";
            return String.Join(", ", values.Select(v => "'" + (v ?? "").Replace("'", "''") + "'"));
        }
    }
}
