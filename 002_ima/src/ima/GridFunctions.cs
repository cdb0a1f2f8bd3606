/*
 * Keeps per-column grid layout (alignment, width, display order, visibility) in the shared table
 * GV.gv.dsGridSettings.dataSet.Tables[0], and moves it between that table, the grids and the
 * dtcolumn database table. SaveGridProperties_Initial copies a grid's current columns into the
 * table. EditGridProperties adds those rows first if the grid has none, opens dlgColumnProperties,
 * and on OK rebuilds the grid's FColumnProperties from the table through
 * GetGridProperties_AccessedFromGrid. WriteGridPropertiesTodatabase walks the table in one
 * transaction and, row by row, calls InsertGridSettings or ModifyGridSettings. The remaining
 * helpers fill filter combos, build LIKE filter strings and read stored settings and dialog sizes.
 */
using System;

using System.Collections;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using System.Data.Common;
using System.Data;

namespace ima
{
    /// <summary>
    /// Holds only static helpers, so all state lives in GV.gv and in the grids and combos passed
    /// in.
    /// </summary>
    public class GridFunctions
    {
        public static void GetGridProperties(pComponents.pDBGridViewSpecial_Ima2 grd, string formName)
        {
        }

        /// <summary>
        /// Clears FColumnProperties before anything else, so a settings package with a non-zero
        /// Result, or a failure on the first row, leaves the grid with an empty list.
        /// </summary>
        public static void GetGridProperties_AccessedFromGrid(pComponents.pDBGridViewSpecial_Ima2 grd, string formName)
        {
            grd.FColumnProperties.Clear();
            if (GV.gv.dsGridSettings.BasePackage.Result == 0)
            {
                try
                {
                    // Picks this form's rows for this grid, sorted by COLUMN_INDEX; formName and
                    // grd.Name go inside single quotes in the filter expression.
                    foreach (DataRow row in GV.gv.dsGridSettings.dataSet.Tables[0].Select(string.Format("FORM_NAME='{0}' AND GRID_NAME='{1}'", formName, grd.Name), "COLUMN_INDEX"))
                    {
                        Definitions.TColumnProperties columnProperties = new Definitions.TColumnProperties();
                        // Alignment is stored as a code: "0" TopLeft, "1" TopCenter, "2" TopRight;
                        // any other code leaves ColumnAlignment as the new TColumnProperties set
                        // it.
                        switch (row["DTCOLUMNALIGNMENT"].ToString())
                        {
                            case "0":
                                columnProperties.ColumnAlignment = DataGridViewContentAlignment.TopLeft;
                                break;
                            case "1":
                                columnProperties.ColumnAlignment = DataGridViewContentAlignment.TopCenter;
                                break;
                            case "2":
                                columnProperties.ColumnAlignment = DataGridViewContentAlignment.TopRight;
                                break;
                        }
                        columnProperties.ColumnName = row["COLUMN_NAME"].ToString();
                        // Only the exact string "1" counts as visible; 0, empty or DBNull all give
                        // false.
                        columnProperties.ColumnVisible = row["DTCOLUMNVISIBLE"].ToString() == "1";
                        // Convert.ToInt32 throws on DBNull or text that is not a number; the catch
                        // below then ends the loop, and only the rows already added stay in
                        // FColumnProperties.
                        columnProperties.ColumnWidth = Convert.ToInt32(row["DTCOLUMNWIDTH"]);
                        columnProperties.DBName = row["DTCOLUMNDBNAME"].ToString();
                        columnProperties.ColumnIndex = Convert.ToInt32(row["DTCOLUMNINDEX"]);
                        grd.FColumnProperties.Add(columnProperties);
                    }
                    
                   
                }
                catch (Exception exception)
                {
                    // The log line carries the filter text, so the form and grid whose rows failed
                    // can be found.
                    FileUtils.WriteInLogIMA("Erro devido ao uso de aplicacoes antigas [GetGridProperties_AccessedFromGrid]: " + exception.Message + Environment.NewLine + string.Format("FORM_NAME='{0}' AND GRID_NAME='{1}'", formName, grd.Name));
                }
            }
        }

        public static void SaveGridProperties(pComponents.pDBGridViewSpecial_Ima2 grd, string formName)
        {
        }

        /// <summary>
        /// For each grid column, updates the matching settings row or appends a new one. It changes
        /// only the in-memory table; WriteGridPropertiesTodatabase stores it later.
        /// </summary>
        public static void SaveGridProperties_Initial(pComponents.pDBGridViewSpecial_Ima2 grd, string formName)
        {
            try
            {

               
                foreach (DataGridViewColumn column in grd.Columns)
                {
                    // A form, grid and column triple is expected to match at most one row; if
                    // several match, only the first is updated.
                    DataRow[] rowArray = GV.gv.dsGridSettings.dataSet.Tables[0].Select(string.Format("[FORM_NAME]='{0}' And [GRID_NAME]='{1}' And [COLUMN_NAME]='{2}'", new object[] { formName, grd.Name, column.Name }));
                    if (rowArray.Length > 0)
                    {
                        // DTHASCUSTOM is set only on rows that already existed; new rows added
                        // below leave it unset.
                        rowArray[0]["DTHASCUSTOM"] = 1;
                        // The reverse of the load mapping: TopLeft 0, TopCenter 1, TopRight 2.
                        // Every other alignment is stored as 0, so a MiddleRight column comes back
                        // as TopLeft after a save and reload.
                        switch (column.DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopLeft:
                                rowArray[0]["DTCOLUMNALIGNMENT"] = 0;
                                break;

                            case DataGridViewContentAlignment.TopCenter:
                                rowArray[0]["DTCOLUMNALIGNMENT"] = 1;
                                break;

                            case DataGridViewContentAlignment.TopRight:
                                rowArray[0]["DTCOLUMNALIGNMENT"] = 2;
                                break;

                            default:
                                rowArray[0]["DTCOLUMNALIGNMENT"] = 0;
                                break;
                        }
                        rowArray[0]["DTCOLUMNWIDTH"] = column.Width;
                        // DisplayIndex is the on-screen position, not the place in grd.Columns, so
                        // a column dragged from third to first stores 0.
                        rowArray[0]["DTCOLUMNINDEX"] = column.DisplayIndex;
                        rowArray[0]["DTCOLUMNDBNAME"] = column.Name;
                        // Convert.ToInt32(bool) gives 1 or 0, matching the check for "1" used when
                        // loading.
                        rowArray[0]["DTCOLUMNVISIBLE"] = Convert.ToInt32(column.Visible);
                    }
                    else
                    {
                        // New rows get no ID here; whether WriteGridPropertiesTodatabase inserts
                        // them depends on what FinFunc.GetObjValInt returns for their ID.
                        DataRow row = GV.gv.dsGridSettings.dataSet.Tables[0].NewRow();
                        row["FORM_NAME"] = formName;
                        row["GRID_NAME"] = grd.Name;
                        row["COLUMN_NAME"] = column.Name;
                        switch (column.DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopLeft:
                                row["DTCOLUMNALIGNMENT"] = 0;
                                break;

                            case DataGridViewContentAlignment.TopCenter:
                                row["DTCOLUMNALIGNMENT"] = 1;
                                break;

                            case DataGridViewContentAlignment.TopRight:
                                row["DTCOLUMNALIGNMENT"] = 2;
                                break;

                            default:
                                row["DTCOLUMNALIGNMENT"] = 0;
                                break;
                        }
                        row["DTCOLUMNWIDTH"] = column.Width;
                        row["DTCOLUMNINDEX"] = column.DisplayIndex;
                        row["DTCOLUMNDBNAME"] = column.Name;
                        row["DTCOLUMNVISIBLE"] = Convert.ToInt32(column.Visible);
                        // The row counts as part of the table only after Rows.Add; the exception
                        // handler below stops the loop, and columns already handled keep their
                        // changes.
                        GV.gv.dsGridSettings.dataSet.Tables[0].Rows.Add(row);
                    }
                }
            }
            catch (Exception exception)
            {
                FileUtils.WriteInLogIMA("GridFunctions.SaveGridProperties_Initial - Erro na inicializacao dos parametros do grid " + formName + ": " + exception.Message);
            }
        }

        /// <summary>
        /// Same as calling the three-argument overload with useTransaction set to true.
        /// </summary>
        public static void EditGridProperties(pComponents.pDBGridViewSpecial_Ima2 grd, string formName)
        {
            EditGridProperties(grd, formName, true);
        }

        /// <summary>
        /// Editar gridproperties, usando transação ou não
        /// 
        /// -> caso use transação, a função que chama, deve fazer sempre rollback, antes de fechar a janela, para repor os valores da tabela Dataset
        /// </summary>
        /// <param name="grd"></param>
        /// <param name="formName"></param>
        /// <param name="useTransaction"></param>
        public static void EditGridProperties(pComponents.pDBGridViewSpecial_Ima2 grd, string formName, bool useTransaction)
        {
            // Without rows for this form and grid the dialog would have nothing to edit, so the
            // grid's current layout is copied into the table first.
            DataRow[] rowArray = GV.gv.dsGridSettings.dataSet.Tables[0].Select(string.Format("FORM_NAME='{0}' AND GRID_NAME='{1}'", formName, grd.Name), "COLUMN_INDEX");
            if (rowArray.Length == 0)
                SaveGridProperties_Initial(grd, formName);

            dlgColumnProperties dialog = null;
            try
            {
                 dialog = new dlgColumnProperties();
                dialog.FormName = formName;
                dialog.GridName = grd.Name;
                // Hands the transaction choice to the dialog; per the summary above, the caller
                // must also roll back before closing its window.
                dialog.RollBackOnClosed = useTransaction;

                dialog.ShowDialog();
                // Only on OK is the grid changed: FColumnProperties is rebuilt from the edited
                // table, titles and column order are applied, and Invalidate repaints the grid.
                // Cancel leaves the grid as it was.
                if (dialog.DialogResult == DialogResult.OK)
                {
                    GetGridProperties_AccessedFromGrid(grd, formName);
                    grd.SetColumnsTitle();
                    grd.SetColumnsIndex();
                    grd.Invalidate();
                   
                   
                }
            }
            finally
            {
               

                // Runs whether ShowDialog returns or throws, so the dialog's window handle is
                // always released.
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Appends one TColumnProperties to ar for every grid column except ID, _ROWNUM (in any
        /// case) and the names in HiddenFields.
        /// </summary>
        public static void PopulateArColumns(pComponents.pDBGridViewSpecial_Ima2 grd, ArrayList ar, string formName)
        {
            DataRow[] rowArray = GV.gv.dsGridSettings.dataSet.Tables[0].Select(string.Format("FORM_NAME = '{0}' AND GRID_NAME = '{1}'", formName, grd.Name));
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                Definitions.TColumnProperties item = new Definitions.TColumnProperties();
                // The column name is upper-cased before the HiddenFields lookup, so only
                // upper-case entries in HiddenFields hide anything.
                if (((grd.Columns[i].Name.ToUpper() != "ID") && (grd.Columns[i].Name.ToUpper() != "_ROWNUM")) && !grd.HiddenFields.Contains(grd.Columns[i].Name.ToUpper()))
                {
                    // Position in grd.Columns is the fallback. A saved row with the same
                    // COLUMN_NAME replaces it: column 3 "Total" with DTCOLUMNINDEX 1 gets 1.
                    item.ColumnIndex = i;
                    DataRow[] rowArray2 = rowArray;
                    for (int j = 0; j < rowArray2.Length; j++)
                    {
                        DataRow row = rowArray2[j];
                        // The name match is case-sensitive, and the first matching row wins.
                        if (row["COLUMN_NAME"].ToString() == grd.Columns[i].Name)
                        {
                            item.ColumnIndex = Convert.ToInt32(row["DTCOLUMNINDEX"]);
                            break;
                        }
                    }
                    item.ColumnAlignment = grd.Columns[i].DefaultCellStyle.Alignment;
                    // ColumnName holds the translated text for display, while DBName keeps the raw
                    // column name; CustomTitle is looked up with that raw name.
                    item.ColumnName = pLanguageClass.lngMain.TranslateOneValue(grd.Columns[i].Name);
                    item.ColumnVisible = grd.Columns[i].Visible;
                    item.ColumnWidth = grd.Columns[i].Width;
                    item.DBName = grd.Columns[i].Name;
                    item.CustomTitle = pLanguageClass.lngMain.ReturnUDTOneValue(item.DBName);
                   
                    ar.Add(item);
                }
            }
        }

        public static void PopulateFilterCombo(pComponents.pDBGridViewSpecial_Ima2 grd, pComponents.pComboBox cbx)
        {
            // The previous selection is restored by position, so if the visible column set changed
            // it may point at a different column; a position past the end falls back to the first.
            int selectedIndex = cbx.SelectedIndex;
            cbx.Items.Clear();
            // Lists HeaderText, not Name, for visible columns other than _ROWNUM and hidden
            // fields. Unlike PopulateArColumns, an ID column is listed here.
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (((grd.Columns[i].Name.ToUpper() != "_ROWNUM") && !grd.HiddenFields.Contains(grd.Columns[i].Name.ToUpper())) && (grd.Columns[i].Visible))
                {
                    cbx.Items.Add(grd.Columns[i].HeaderText);
                }
            }
            // With no qualifying columns the combo stays empty and SelectedIndex is not set.
            if (cbx.Items.Count > 0)
            {
                if (selectedIndex != -1 && selectedIndex < cbx.Items.Count)
                {
                    cbx.SelectedIndex = selectedIndex;
                }
                else
                {
                    cbx.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Turns a header text, such as a filter combo item, back into the column Name. The first
        /// column with that header wins, and no match or any exception gives "".
        /// </summary>
        public static string ReturnColumnDBName(pComponents.pDBGridViewSpecial_Ima2 grd, string colTitle)
        {
            try
            {
                for (int i = 0; i < grd.Columns.Count; i++)
                {
                    if (grd.Columns[i].HeaderText == colTitle)
                    {
                        return grd.Columns[i].Name;
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a starts-with filter: ("NAME", " O'Br ") trims the value and doubles its quote,
        /// giving [NAME] LIKE 'O''Br%'. A blank or whitespace-only value gives "", and a null value
        /// throws from Trim.
        /// </summary>
        public static string SetGridFilterString(string ColumnName, string FieldValue)
        {
            if (FieldValue.Trim() == string.Empty)
            {
                return "";
            }
            return ("[" + ColumnName + "] LIKE '" + FieldValue.Trim().Replace("'", "''") + "%'");
        }

        /// <summary>
        /// Same as SetGridFilterString, but with % on both sides, so the value may appear anywhere:
        /// "br" gives [NAME] LIKE '%br%'.
        /// </summary>
        public static string SetGridFilterStringMiddle(string ColumnName, string FieldValue)
        {
            if (FieldValue.Trim() == string.Empty)
            {
                return "";
            }
            return ("[" + ColumnName + "] LIKE '%" + FieldValue.Trim().Replace("'", "''") + "%'");
        }

        public static void PositionFilterComboToAField(pComponents.pComboBox cbx, string FieldName)
        {
            for (int i = 0; i < cbx.Items.Count; i++)
            {
                // Compares each item with the translated field name, so the combo must hold
                // translated texts; if nothing matches, the selection stays as it was.
                if (cbx.Items[i].ToString() == pLanguageClass.lngMain.TranslateOneValue(FieldName))
                {
                    cbx.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// The window sizes this user's forms were last closed with (frmBase.SaveSettings).
        /// </summary>
        public static Definitions.TDataSetStruct GetDialogsSize()
        {
            // The user ID goes in as the ?USERID parameter; only the schema name is formatted into
            // the text.
            return DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.dtdialog WHERE USERID = ?USERID", GV.gv.IMA_MainDBName),
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("USERID", GV.gv.UserData.ID) });
        }

        /// <summary>
        /// Support users read every dtcolumn row. Others read the shared rows (UserID NULL or -1)
        /// plus their own.
        /// </summary>
        public static Definitions.TDataSetStruct GetGridSettingsFromDB()
        {
            if (GV.gv.UserData.isSupport)
            {
                return DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.dtcolumn", GV.gv.IMA_MainDBName));
            }
            return DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.dtcolumn WHERE UserID IS NULL OR UserID = -1 OR UserID={1}", GV.gv.IMA_MainDBName, GV.gv.UserData.ID.ToString()));
        }

        /// <summary>
        /// Saves every row of the shared table in one transaction and commits after the last row.
        /// An exception that reaches the catch rolls back and is logged; InsertGridSettings and
        /// ModifyGridSettings catch and log their own command errors, so those do not reach it.
        /// </summary>
        public static void WriteGridPropertiesTodatabase()
        {
            try
            {
                Definitions.TTransactionStruct struct2 = DBUtils.BeginTransaction();
                foreach (DataRow row in GV.gv.dsGridSettings.dataSet.Tables[0].Rows)
                {
                    // A row whose ID reads as -1 is inserted; otherwise it is updated only when
                    // HASMODIFIED is 1, and every other row is skipped. Width, index and
                    // visibility that cannot be read become -1, 0 and 0.
                    if (FinFunc.GetObjValInt(row["ID"], -1) == -1)
                    {
                        InsertGridSettings(row["FORM_NAME"].ToString(), row["GRID_NAME"].ToString(), row["COLUMN_NAME"].ToString(), row["DTCOLUMNALIGNMENT"], FinFunc.GetObjValInt(row["DTCOLUMNWIDTH"], -1), FinFunc.GetObjValInt(row["DTCOLUMNINDEX"], 0), row["DTCOLUMNDBNAME"].ToString(), FinFunc.GetObjValInt(row["DTCOLUMNVISIBLE"], 0));
                    }
                    else if (FinFunc.GetObjValInt(row["HASMODIFIED"], -1) == 1)
                    {
                        ModifyGridSettings(FinFunc.GetObjValInt(row["ID"], -1), row["DTCOLUMNALIGNMENT"], FinFunc.GetObjValInt(row["DTCOLUMNWIDTH"], -1), FinFunc.GetObjValInt(row["DTCOLUMNINDEX"], 0), row["DTCOLUMNDBNAME"].ToString(), FinFunc.GetObjValInt(row["DTCOLUMNVISIBLE"], 0));
                    }
                }
                Definitions.TBaseStruct struct3 = DBUtils.Commit();
            }
            catch (Exception exception)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Erro ao gravar parametros do grid na base de dados: " + exception.Message);
            }
        }

        /// <summary>
        /// Adds one dtcolumn row on the command's transaction, DBUtils.dbTransaction, so it belongs
        /// between DBUtils.BeginTransaction and Commit as in WriteGridPropertiesTodatabase.
        /// </summary>
        public static void InsertGridSettings(string FormName, string GridName, string ColumnName, object ColumnAlignment, int ColWidth, int ColIndex, string DbName, int ColumnVisible)
        {
            string commandText = "";
            DbCommand command = DBUtils.CommandInsert();
            // Support users write rows with no UserID, which other users load as long as the
            // column ends up NULL; everyone else writes rows tagged with their own user ID.
            if (GV.gv.UserData.isSupport)
            {
                commandText = string.Format("INSERT INTO {0}.dtcolumn (FORM_NAME, GRID_NAME, COLUMN_NAME, DTCOLUMNALIGNMENT, DTCOLUMNWIDTH, DTCOLUMNINDEX, DTCOLUMNDBNAME, DTCOLUMNVISIBLE) VALUES(?formName, ?gridName, ?columnName, ?ColAlign, ?ColWidth, ?ColIndex, ?DbName, ?ColVisible)", GV.gv.IMA_MainDBName);
            }
            else
            {
                commandText = string.Format("INSERT INTO {0}.dtcolumn (UserID, FORM_NAME, GRID_NAME, COLUMN_NAME, DTCOLUMNALIGNMENT, DTCOLUMNWIDTH, DTCOLUMNINDEX, DTCOLUMNDBNAME, DTCOLUMNVISIBLE) VALUES(?ID, ?formName, ?gridName, ?columnName, ?ColAlign, ?ColWidth, ?ColIndex, ?DbName, ?ColVisible)", GV.gv.IMA_MainDBName);
                // The parameters are matched by name, so adding ?ID before the others and before
                // setting CommandText does not change the statement.
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ID", GV.gv.UserData.ID));
            }
            command.CommandText = commandText;
            command.Parameters.Add(DBUtils.GetDBParamString("?formName", FormName));
            command.Parameters.Add(DBUtils.GetDBParamString("?gridName", GridName));
            command.Parameters.Add(DBUtils.GetDBParamString("?columnName", ColumnName));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColAlign", ColumnAlignment));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColWidth", ColWidth));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColIndex", ColIndex));
            command.Parameters.Add(DBUtils.GetDBParamString("?DbName", DbName));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColVisible", ColumnVisible));
            command.Transaction = DBUtils.dbTransaction;
            try
            {
                // A failed insert is only logged here, and the caller goes on to the next row.
                int num10 = command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                string str2 = "Erro ao gravar parametros do grid na base de dados: " + exception.Message;
                FileUtils.WriteInLogIMA("GirdFunctions.InsertGridSettings:" + str2);
            }
        }

        /// <summary>
        /// Updates one dtcolumn row by its ID on the current DBUtils.dbTransaction. Form, grid and
        /// column names are left unchanged.
        /// </summary>
        public static void ModifyGridSettings(int ID, object ColumnAlignment, int ColWidth, int ColIndex, string DbName, int ColumnVisible)
        {
         
            string commandText = "";
            DbCommand command = DBUtils.CommandInsert();
            // ID is an int formatted into the statement text; all the other values go in as
            // parameters.
            commandText = string.Format("UPDATE {0}.dtcolumn SET DTCOLUMNALIGNMENT = ?ColAlign, DTCOLUMNWIDTH = ?ColWidth, DTCOLUMNINDEX = ?ColIndex, DTCOLUMNDBNAME = ?DbName, DTCOLUMNVISIBLE = ?ColVisible WHERE ID = {1}", GV.gv.IMA_MainDBName, ID);
            command.CommandText = commandText;
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColAlign", ColumnAlignment));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColWidth", ColWidth));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColIndex", ColIndex));
            command.Parameters.Add(DBUtils.GetDBParamString("?DbName", DbName));
            command.Parameters.Add(DBUtils.GetDBParamInt32("?ColVisible", ColumnVisible));
            command.Transaction = DBUtils.dbTransaction;

            try
            {
                // As in InsertGridSettings, a failed update is logged and not rethrown.
                int num6 = command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                string str2 = "Erro ao gravar parametros do grid na base de dados: " + exception.Message;
                FileUtils.WriteInLogIMA("GirdFunctions.ModifyGridSettings:" + str2);
            }
        }
    }
}
