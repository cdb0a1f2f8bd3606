/*
 * Lets the user build a list of filter conditions, keep them as named templates in the database,
 * and turn the active ones into an SQL WHERE fragment. Setup stores the location code and fills
 * the template grid. The Add and Load buttons put ucAdvancedSearchItem controls into pnlWork and
 * subscribe to each item's FilterChanged. Every change, add, clear or load goes through
 * FilterExec, which raises this control's FilterChanged with the item counts. The host then calls
 * GetFilterString. LocationCode and the children of pnlWork are the shared state behind the
 * template queries, the dialogs, saving and filter building.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;

using System.Data.Common;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

using System.Globalization;
using pComponents;

namespace ima
{
    /// <summary>
    /// Panel pre zadavanie rychleho vyhladavania
    /// </summary>
    public partial class ucAdvancedSearch : UserControl
    {
        /// <summary>
        /// Raised by FilterExec with this control, the number of condition items and the number of
        /// those whose Active box is checked.
        /// </summary>
        [System.ComponentModel.Category("_Special"), System.ComponentModel.Description("")]
        public event TFilterChanged FilterChanged = null;
        /// <summary>
        /// Chooses which templates RefreshData lists, is passed to the add and save dialogs, and is
        /// stored with new templates; it stays empty until Setup is called.
        /// </summary>
        public string LocationCode = "";

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ucAdvancedSearch()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the designer code sets grd.Language to
            // null.
            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Indikuje, ze panel s parametrami vyhladavania je zbaleny
        /// </summary>
        [System.ComponentModel.Category("_Special"), System.ComponentModel.Description("")]
        public bool IsCollapsed
        {
            // Passes straight through to the outer collapsible panel; setting it changes that
            // panel's size, and cpnlFilter_Resize then resizes this control.
            get { return cpnlFilter.Collapsed; }
            set { cpnlFilter.Collapsed = value; }
        }

        /// <summary>
        /// Zbali panel s parametrami vyhladavania
        /// </summary>
        public void Collapse()
        {
            cpnlFilter.Collapsed = true;
        }

        /// <summary>
        /// Inicializuje parmaetre komponentu
        /// </summary>
        /// <param name="locationCode">Kod, pre ktory sa budu zobrazovat moznosti v zozname zaradenom v tomto komponente</param>
        public void Setup(string locationCode)
        {
            // The code is stored before RefreshData because RefreshData reads LocationCode for its
            // WHERE clause.
            LocationCode = locationCode;
            RefreshData();
        }

        /// <summary>
        /// Obnovi tabulku - zoznam s parametrami rychleho vyhladavania
        /// </summary>
        private void RefreshData()
        {
            string sql = "";
            // Doubles single quotes so the code can sit inside the quoted SQL literal; for example
            // "A'B" becomes "A''B". A null code is treated as empty.
            string location = (LocationCode ?? "").Replace("'", "''");
            // Support users see every template for the location; other users only see templates
            // whose ID_User matches their own ID.
            if (GV.gv.UserData.isSupport) sql = string.Format("SELECT ID ,Name ,MasterName FROM " + GV.gv.IMA_MainDBName + ".vFilterTemplateMaster WHERE LocationCode='{0}'", location);
            else sql = string.Format("SELECT ID ,Name ,MasterName FROM " + GV.gv.IMA_MainDBName + ".vFilterTemplateMaster WHERE (ID_User={0}) AND (LocationCode='{1}')", GV.gv.UserData.ID, location);
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            // A Result of 0 means the query succeeded; on any other value the grid keeps its
            // earlier contents and only the log message is written.
            if (ds.BasePackage.Result == 0)
            {
                // Saved column settings are applied under this control's Name before the grid is
                // bound to the new data set.
                GridFunctions.GetGridProperties(grd, Name);

                // The ID column is the grid's key, and btnLoad_Click reads it back through
                // grd.CurrentID.
                grd.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                grd.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("ucAdvancedSearch.RefreshData error: " + ds.BasePackage.LogMessage);
            }
            // Loading is only offered when at least one template row is shown; after a failed
            // query this uses whatever rows the grid still holds.
            btnLoad.Enabled = grd.RowCount > 0;
        }

        /// <summary>
        /// Zmena velkosti komponenty
        /// </summary>
        private void cpnlFilter_Resize(object sender, EventArgs e)
        {
            // Keeps the control the same size as the outer panel, so collapsing or expanding the
            // panel also shrinks or grows the whole control.
            this.Size = cpnlFilter.Size;
        }

        /// <summary>
        /// Otvori zoznamy parametrov na vyber
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog lists filter definitions for LocationCode, and each selected row in its
            // ResultGrid becomes one new condition item.
            dlgAdvFilterAdd dlg = new dlgAdvFilterAdd();
            int ret = dlg.Setup(LocationCode);
            DialogResult res = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                foreach (DataGridViewRow row in dlg.ResultGrid.Rows)
                {
                    if (row.Selected)
                    {
                        ucAdvancedSearchItem Mast = new ucAdvancedSearchItem();
                        Mast.Visible = false;
                        // The argument order matches btnLoad_Click, where the values come from the
                        // FilterTypeSelected, FilterValue and Active columns; a new item starts
                        // with type index 0, an empty value and the Active box checked.
                        Mast.Setup(Convert.ToInt32(row.Cells["ID_FilterTemplateMaster"].Value), 0, "", true);
                        Mast.Parent = pnlWork;
                        Mast.Dock = DockStyle.Top;
                        // The item stays hidden until it has been configured, parented and docked.
                        Mast.Visible = true;
                        // The item's own change notifications go to OnFilterChanged, so editing a
                        // condition makes the host rebuild its filter.
                        Mast.FilterChanged += new TFilterChangedASI(OnFilterChanged);
                    }
                }
            }
            // The dialog is disposed here because ShowDialog does not dispose it when it closes.
            dlg.Dispose();

            // Runs whether or not the dialog was confirmed, so the host always gets the current
            // counts.
            FilterExec();
        }

        private void OnFilterChanged(object Sender)
        {
            FilterExec();
        }

        private void FilterExec()
        {
            // With no subscriber there is nothing to report, so the items are not counted.
            if (FilterChanged != null)
            {
                ucAdvancedSearchItem c = null;
                int cnt = 0;
                int cnt1 = 0;
                for (int i = 0; i < pnlWork.Controls.Count; i++)
                {
                    // Every child of pnlWork is counted as an item; cnt1 counts only the items
                    // with the Active box checked. For example, three items with two checked raise
                    // FilterChanged(this, 3, 2).
                    c = pnlWork.Controls[i] as ucAdvancedSearchItem;
                    cnt++;
                    if (c.chbActive.Checked) cnt1++;
                }

                FilterChanged(this, cnt, cnt1);
            }
        }

        /// <summary>
        /// Builds one condition per active item and joins them with " AND ", so an item only
        /// contributes after the separator has been added. The result is an empty string when no
        /// item is active or no operator is chosen. Field types other than the five handled here
        /// add nothing.
        /// </summary>
        public string GetFilterString()
        {
            string retcode = "";
            ucAdvancedSearchItem c = null;
            for (int i = 0; i < pnlWork.Controls.Count; i++)
            {
                c = pnlWork.Controls[i] as ucAdvancedSearchItem;
                if (c.chbActive.Checked)
                {
                    //Filter - Textbox
                    if (c.Params.FieldType == "String")
                    {
                        // An item with no operator selected is skipped, and no separator is added
                        // for it.
                        if (c.cbxStringFT.SelectedIndex > -1)
                        {
                            if (retcode != "") retcode += " AND ";

                            // The typed text is quoted by doubling apostrophes. Empty text still
                            // gives a condition; for example, "Contains" becomes like '%%'.
                            string text = c.tbStringFV.Text.Replace("'", "''");

                            // The index follows the order of the operator list. For example, with
                            // Alias "p", FieldName "Name", text "ab" and index 1, this adds p.Name
                            // like 'ab%'.
                            switch (c.cbxStringFT.SelectedIndex)
                            {
                                case 0: //Vsetko
                                    // When FilterQuery is set it replaces the Alias.Field
                                    // reference, and the operator and value are appended to it as
                                    // they are.
                                    if (c.Params.FilterQuery == "") retcode += string.Format("{0}.{1} like '%{2}%'", c.Params.Alias, c.Params.FieldName, text);
                                    else retcode += string.Format(c.Params.FilterQuery + " like '%{0}%'", text);
                                    break;
                                case 1: // Pociatocne znaky
                                    if (c.Params.FilterQuery == "") retcode += string.Format("{0}.{1} like '{2}%'", c.Params.Alias, c.Params.FieldName, text);
                                    else retcode += string.Format(c.Params.FilterQuery + " like '{0}%'", text);
                                    break;
                                case 2: //Konecne znaky        
                                    if (c.Params.FilterQuery == "") retcode += string.Format("{0}.{1} like '%{2}'", c.Params.Alias, c.Params.FieldName, text);
                                    else retcode += string.Format(c.Params.FilterQuery + " like '%{0}'", text);
                                    break;
                                case 3: //Nerovna sa
                                    if (c.Params.FilterQuery == "") retcode += string.Format("{0}.{1} <> '{2}'", c.Params.Alias, c.Params.FieldName, text);
                                    else retcode += string.Format(c.Params.FilterQuery + " <> '{0}'", text);
                                    break;
                                case 4: //je ako
                                    if (c.Params.FilterQuery == "") retcode += string.Format("{0}.{1}='{2}'", c.Params.Alias, c.Params.FieldName, text);
                                    else retcode += string.Format(c.Params.FilterQuery + "='{0}'", text);
                                    break;                                    
                            }
                        }
                    }
                    //Filter - ComboBox
                    if (c.Params.FieldType == "SysEnum")
                    {
                        // Uses the selected value of the value combo, read through
                        // Functions.ComboSelValueStr, as a quoted literal.
                        if (c.cbxSysEnumFT.SelectedIndex > -1)
                        {
                            if (retcode != "") retcode += " AND ";

                            switch (c.cbxSysEnumFT.SelectedIndex)
                            {
                                case 0: //Je rovny
                                    retcode += string.Format("{0}.{1}='{2}'", c.Params.Alias, c.Params.FieldName, Functions.ComboSelValueStr(c.cbxSysEnumFV));
                                    break;
                                case 1: //Nie je rovny
                                    retcode += string.Format("{0}.{1}<>'{2}'", c.Params.Alias, c.Params.FieldName, Functions.ComboSelValueStr(c.cbxSysEnumFV)); 
                                    break;
                            }
                        }
                    }
                    //Filter - Date
                    if (c.Params.FieldType == "Date")
                    {
                        if (c.cbxDateFT.SelectedIndex > -1)
                        {
                            if (retcode != "") retcode += " AND ";

                            switch (c.cbxDateFT.SelectedIndex)
                            {
                                case 0: //=
                                    // The DateTime is turned into text by string.Format with the
                                    // current culture and placed in quotes.
                                    retcode += string.Format("{0}.{1}='{2}'", c.Params.Alias, c.Params.FieldName, c.dtpDateFV.Value);
                                    break;
                                case 1: //<>
                                    retcode += string.Format("{0}.{1}<>'{2}'", c.Params.Alias, c.Params.FieldName, c.dtpDateFV.Value);
                                    break;
                                case 2: //>
                                    retcode += string.Format("{0}.{1}>'{2}'", c.Params.Alias, c.Params.FieldName, c.dtpDateFV.Value);
                                    break;
                                case 3: //>=
                                    retcode += string.Format("{0}.{1}>='{2}'", c.Params.Alias, c.Params.FieldName, c.dtpDateFV.Value);
                                    break;
                                case 4: //<
                                    retcode += string.Format("{0}.{1}<'{2}'", c.Params.Alias, c.Params.FieldName, c.dtpDateFV.Value);
                                    break;
                                case 5: //<=
                                    retcode += string.Format("{0}.{1}<='{2}'", c.Params.Alias, c.Params.FieldName, c.dtpDateFV.Value);
                                    break;
                            }
                        }

                    }       
                    //Filter - Numeric
                    if (c.Params.FieldType == "Numeric")
                    {
                        // Numeric items need both an operator and a non-empty value;
                        // Convert.ToDecimal uses the current culture and throws on text it cannot
                        // parse.
                        if ((c.cbxNumericFT.SelectedIndex > -1) && (c.tbNumericFV.Text != ""))
                        {
                            if (retcode != "") retcode += " AND ";

                            string v = "";

                            switch (c.cbxNumericFT.SelectedIndex)
                            {
                                case 0: //=
                                    v = string.Format("{0}.{1}='{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToDecimal(c.tbNumericFV.Text));
                                    break;
                                case 1: //<>
                                    v = string.Format("{0}.{1}<>'{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToDecimal(c.tbNumericFV.Text));
                                    break;
                                case 2: //>
                                    v = string.Format("{0}.{1}>'{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToDecimal(c.tbNumericFV.Text));
                                    break;
                                case 3: //>=
                                    v = string.Format("{0}.{1}>='{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToDecimal(c.tbNumericFV.Text));
                                    break;
                                case 4: //<
                                    v = string.Format("{0}.{1}<'{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToDecimal(c.tbNumericFV.Text));
                                    break;
                                case 5: //<=
                                    v = string.Format("{0}.{1}<='{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToDecimal(c.tbNumericFV.Text));
                                    break;
                            }


                            // Turns the culture's decimal separator into a point. For example, on
                            // a culture using a comma, 12,5 gives p.Qty>='12,5', which this makes
                            // p.Qty>='12.5'.
                            v = v.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
                            retcode += v;
                        }
                    }
                    //Filter - Boolean
                    if (c.Params.FieldType == "Boolean")
                    {
                        // Boolean items need no operator; Convert.ToInt32 turns the checkbox into
                        // 1 for checked and 0 for unchecked.
                        if (retcode != "") retcode += " AND ";
                        retcode += string.Format("{0}.{1}='{2}'", c.Params.Alias, c.Params.FieldName, Convert.ToInt32(c.chb.Checked));
                    } 

                }
            }
            return retcode;
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Removes every condition item, then reports the new counts (0, 0) through the usual
            // change path.
            pnlWork.Controls.Clear();
            OnFilterChanged(null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no condition items nothing is saved and no dialog is shown.
            if (pnlWork.Controls.Count == 0) return;

            dlgAdvFilterSaveTemplate dlgSave = new dlgAdvFilterSaveTemplate();
            dlgSave.Setup(LocationCode);
            DialogResult res = dlgSave.ShowDialog();
            if (dlgSave.DialogResult == DialogResult.OK)
            {
                try
                {
                    // The master insert, the detail delete and the detail inserts share one
                    // transaction, so a failure rolls all of them back together.
                    DBUtils.BeginTransaction();
                    System.Data.Common.DbCommand cPost = DBUtils.CommandInsert();
                    // When an existing template is chosen, its ID comes from the dialog's combo;
                    // for a new template it is replaced below by the key of the inserted master
                    // row.
                    int PK = Functions.ComboSelValue(dlgSave.cbx);
                    if (dlgSave.rbNew.Checked)
                    {
                        cPost.CommandText = "INSERT INTO " + GV.gv.IMA_MainDBName + ".tFilterTemplateMaster (ID_User, Name, LocationCode) VALUES (@ID_User, @Name, @LocationCode)";
                        cPost.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_User", GV.gv.UserData.ID));
                        cPost.Parameters.Add(DBUtils.GetDBParamString("@Name", dlgSave.tbNewName.Text));
                        cPost.Parameters.Add(DBUtils.GetDBParamString("@LocationCode", LocationCode));
                        cPost.Transaction = DBUtils.dbTransaction;
                        cPost.ExecuteNonQuery();
                        PK = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".tFilterTemplateMaster", "ID");
                    }

                    //Vymaz vsetky detaily pre PK config templatu
                    DBUtils.RunOneSQL("DELETE FROM " + GV.gv.IMA_MainDBName + ".tFilterTemplateDetail WHERE tFilterTemplateDetail.ID_FilterTemplateMaster=" + PK, false, false);

                    //Vloz detaily pre PK config templatu
                    cPost.CommandText = "INSERT INTO " + GV.gv.IMA_MainDBName + ".tFilterTemplateDetail (ID_FilterTemplateMaster, ID_Filters, Active, FilterTypeSelected, FilterValue) VALUES (@ID_FilterTemplateMaster, @ID_Filters, @Active, @FilterTypeSelected, @FilterValue)";
                    // The detail rows of the template were deleted above, so after saving the
                    // stored rows match the current items exactly.
                    int selectedIdx = -1;
                    string fValue = "";
                    //Prejdi vsetky moznosti
                    for (int i = 0; i < pnlWork.Controls.Count; i++)
                    {
                        ucAdvancedSearchItem c = pnlWork.Controls[i] as ucAdvancedSearchItem;
                        // The same command object is reused for each item, so the parameters from
                        // the previous item are cleared first.
                        cPost.Parameters.Clear();

                        if (c.Params.FieldType == "String")
                        {
                            selectedIdx = c.cbxStringFT.SelectedIndex;
                            fValue = c.tbStringFV.Text;
                        }
                        if (c.Params.FieldType == "SysEnum")
                        {
                            selectedIdx = c.cbxSysEnumFT.SelectedIndex;
                            // SysEnum items store the index of the selected value rather than the
                            // value itself.
                            fValue = c.cbxSysEnumFV.SelectedIndex.ToString();
                        }
                        if (c.Params.FieldType == "Date")
                        {
                            selectedIdx = c.cbxDateFT.SelectedIndex;
                            fValue = c.dtpDateFV.Value.ToString();
                        }
                        if (c.Params.FieldType == "Numeric")
                        {
                            selectedIdx = c.cbxNumericFT.SelectedIndex;
                            fValue = c.tbNumericFV.Text.ToString();
                        }
                        // Each item is stored with its template key, filter definition ID, Active
                        // state, operator index and value text.
                        cPost.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_FilterTemplateMaster", PK));
                        cPost.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_Filters", c.Params.ID));
                        cPost.Parameters.Add(DBUtils.GetDBParamBool("@Active", c.chbActive.Checked));
                        cPost.Parameters.Add(DBUtils.GetDBParamInt32("@FilterTypeSelected", selectedIdx));
                        cPost.Parameters.Add(DBUtils.GetDBParamString("@FilterValue", fValue));
                        cPost.Transaction = DBUtils.dbTransaction;
                        int ret2 = cPost.ExecuteNonQuery();
                    }
                    // RefreshData runs only after a successful commit, so a new template appears
                    // in the grid.
                    DBUtils.Commit();
                    RefreshData();
                }
                catch (Exception ex)
                {
                    // Any exception in the block rolls back the transaction and is logged; the
                    // grid is not refreshed.
                    TBaseStruct Rollback = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("ucAdvancedSearch.btnSave_Click error: " + ex.Message);
                }
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Layout is suspended while all items are removed and rebuilt, and resumed before
                // the counts are reported.
                pnlWork.SuspendLayout();
                pnlWork.Controls.Clear();
                // Loads the detail rows of the template selected in the grid, using its key from
                // grd.CurrentID.
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".tFilterTemplateDetail WHERE tFilterTemplateDetail.ID_FilterTemplateMaster=" + grd.CurrentID);
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    ucAdvancedSearchItem c = new ucAdvancedSearchItem();
                    c.Visible = false;
                    // The Active column is read through its string form, so only a value that
                    // prints as "True" restores a checked Active box.
                    c.Setup(Convert.ToInt32(row["ID_Filters"]), row["FilterTypeSelected"], row["FilterValue"].ToString(), row["Active"].ToString() == "True" );
                    c.Parent = pnlWork;
                    c.Dock = DockStyle.Top;
                    c.Visible = true;
                    c.FilterChanged += new TFilterChangedASI(OnFilterChanged);
                }
                pnlWork.ResumeLayout();
                // Reports the loaded item counts to the host; any exception in this block is
                // swallowed by the empty catch.
                OnFilterChanged(null);
            }
            catch
            { }
        }
    }
}
