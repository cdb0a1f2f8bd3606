/*
 * Edits a single title record in a dialog. Setup fills the lookup combos, then takes one of two
 * paths. If recID is -1, it inserts a blank f_Title row inside a transaction to get a new id.
 * Otherwise it loads the existing row into the controls and fills the sales-page, label and file
 * grids. The Load handler and both grid loaders read recID, so Setup has to run before them for
 * them to work on the right record. Each grid loader queries its child table by recID, binds the
 * grid, can reselect a given row, and enables its edit and delete buttons only when the grid has
 * rows.
 */
using ima.UserControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using ima.Properties;
using Repository;
using System.Drawing.Imaging;



namespace ima
{
    public partial class dlgTitles : Repository.dlgLeftMenuBase
    {
        #region Designer

        private pComponents.pLabel lblTitle;
        private pComponents.pTextBox tbTitle;
        private pComponents.pLabel lblTitleType;
        private pComponents.pComboBox cbTitleType;
        private pComponents.pLabel lblPostingType;
        private pComponents.pComboBox cbPostingType;
        private pComponents.pLabel pLabel1;
        private pComponents.pCheckBox pCheckBox1;
        private pComponents.pDBGridViewSpecial_Ima2 grdSalesPages;
        private pComponents.pPanel pnlSalesPages;
        private pComponents.pToolButton btnDeleteSalesPage;
        private pComponents.pToolButton btnEditSalesPage;
        private pComponents.pToolButton btnAddSalesPage;
        private pComponents.pMultiColumnCombo mcMasterTitle;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox pTextBox1;
        private pComponents.pCheckBox pCheckBox2;
        private pComponents.pCheckBox pCheckBox3;
        private pComponents.pCheckBox pCheckBox4;
        private pComponents.pCheckBox pCheckBox5;
        private pComponents.pMultiColumnCombo mcMasterTitle2;
        private pComponents.pLabel pLabel3;
        private pComponents.pMultiColumnCombo mcMasterTitleDigital;
        private pComponents.pLabel lblMenu3;
        private pComponents.pLabel lblMenu2;
        private pComponents.pLabel lblMenuGeneral;
        private pComponents.pTabControl tcMain;
        private TabPage tabGeneral;
        private TabPage tabPage2;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pLabel lblVat;
        private pComponents.pMultiColumnCombo mcVat;
        private pComponents.pLabel lblVatDigital;
        private pComponents.pMultiColumnCombo mcVatDigital;
        private pComponents.pGroupBox pGroupBox1;
        private pComponents.pGroupBox pGroupBox2;
        private pComponents.pLabel pLabel4;
        private TabPage tabLabels;
        public pComponents.pDBGridViewSpecial_Ima2 grdLabels;
        private pComponents.pPanel pnlLabels;
        private pComponents.pToolButton btnEditLabel;
        private pComponents.pToolButton btnDeleteLabel;
        private pComponents.pToolButton btnAddLabel;
        private pComponents.pCheckBox pCheckBox6;
        private ima.UserControls.ucNoSeries ucNoSeries1;
        private pComponents.pToolStrip pToolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private pComponents.pToolStrip pToolStrip2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private pComponents.pToolStrip pToolStrip3;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pMultiColumnCombo mcTitleItem;
        private pComponents.pLabel lblTitleItem;
        private pComponents.pMultiColumnCombo mcLicense;
        private pComponents.pLabel lblLicense;
        private pComponents.pLabel lblSalesNetValue;
        public pComponents.pTextBox tbSalesNetValue;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel6;
        private TabPage tabFiles;
        private pComponents.pToolStrip tsFiles;
        private ToolStripButton tsbFile1;
        private ToolStripButton tsbFile2;
        private ToolStripButton tsbFile3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbFile4;
        private ToolStripSeparator toolStripSeparator2;
        private pComponents.pDBGridViewSpecial_Ima2 grdFiles;
        private pComponents.pLabel lblFiles;
        private TabPage tabPage5;
        private pComponents.pTextBox pTextBox2;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel8;
        private TabPage tabPage6;
        private pComponents.pTextBox pTextBox3;
        private pComponents.pLabel pLabel9;
        private pComponents.pTextBox pTextBox4;
        private pComponents.pLabel pLabel10;
        private pComponents.pCheckBox pCheckBox7;
        private pComponents.pToolButton btnDateSpecificPrice;
        private pComponents.pMultiColumnCombo mcRelatedItem;
        private pComponents.pLabel lblRelatedItem;
        private pComponents.pCheckBox pCheckBox8;
        private pComponents.pLabel pLabel11;
        private pComponents.pCheckBox pCheckBox9;
        private pComponents.pToolButton pToolButton4;
        private pComponents.pLabel lblNextInSeries;
        private pComponents.pMultiColumnCombo mcNextInSeries;
        private pComponents.pCheckBox pCheckBox10;
        private pComponents.pCheckBox pCheckBox11;

        #endregion

        /// <summary>
        /// -1 means no record yet; Setup treats -1 as a request to insert a new row and then
        /// replaces it with the generated key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed to SetTitle together with recID when the form loads; nothing else here changes it
        /// from -1.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Set true for the whole of Setup and cleared in the finally block, so it is reset on
        /// success, on the early -1 return and on an exception.
        /// </summary>
        private bool isupdatingControlsLoaded = false;
        private string baseFileName = "";
        /// <summary>
        /// Set true only on the new-record path of Setup.
        /// </summary>
        private Boolean changedCover = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The grids and tool strips exist only after InitializeComponent_1, so the language
        /// assignments and tool strip translations must come after it.
        /// </summary>
        public dlgTitles()
        {
            InitializeComponent_1();

            grdSalesPages.Language = Utils.pLanguageClass.lngMain;

            grdLabels.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip2);
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip3);


            grdFiles.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsFiles);
        }

        private void dlgTitles_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            // With the tabs hidden, the menu labels are the only way to switch pages;
            // lblMenu_Click is called directly below to open the general page.
            tcMain.HideTabs = true;

            // Passes lblMenuGeneral as the sender and null event args, the same as a click on that
            // label.
            lblMenu_Click(lblMenuGeneral, null);
            tbTitle.Focus();

            // When the date-specific price setting is on, the button is shown and the net value
            // box is disabled. For example, true gives a visible button and a read-only price;
            // false gives the reverse.
            btnDateSpecificPrice.Visible = SettingsFromDB.Sett_UseDateSpecificTitlePrice;
            tbSalesNetValue.Enabled = !SettingsFromDB.Sett_UseDateSpecificTitlePrice;

        }

        /// <summary>
        /// Returns 0 on success. Returns -1 if loading an existing row fails or any exception is
        /// thrown; exceptions are logged rather than rethrown.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                isupdatingControlsLoaded = true;

                recID = id;

                SysEnums.Fill_FAPostingType(cbPostingType, false, true);
                SysEnums.Fill_TitleType(cbTitleType, false, true);

                // The VAT keys are fetched once and shared by both VAT combos. Each combo gets its
                // own DataSet.Copy, so the two combos are bound to separate tables.
                TDataSetStruct tmpVATKeys = FinFunc.GetVATKeys();

                Functions.FillMultiColumnCombo(mcMasterTitle, "f_MasterTitle_Title", "f_MasterTitle_Isbn", "f_MasterTitle_Select.txt", false, true);
                Functions.FillMultiColumnCombo(mcVat, "f_Vat_Name", "f_Vat_VatCode", tmpVATKeys.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(mcMasterTitleDigital, "f_MasterTitle_Title", "f_MasterTitle_Isbn", "f_MasterTitle_Select_Digital.txt", false, true);
                Functions.FillMultiColumnCombo(mcVatDigital, "f_Vat_Name", "f_Vat_VatCode", tmpVATKeys.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(mcMasterTitle2, "f_MasterTitle_Title", "f_MasterTitle_Isbn", "f_MasterTitle_Select.txt", false, true);

                // The shared datasets on GeneralMenuAndTitleFunctions are copied before binding,
                // so each combo gets its own copy rather than the shared instance.
                Functions.FillMultiColumnCombo(mcTitleItem, "f_Title_Title", "f_Title_Isbn", pGeneral.GeneralMenuAndTitleFunctions.MasterTitleItems.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(mcLicense, "f_License_Title", "f_License_Id", pGeneral.GeneralMenuAndTitleFunctions.MasterTitleLicenses.dataSet.Copy(), false, true);

                Functions.FillMultiColumnCombo(mcRelatedItem, "f_Title_Title", "f_Title_Isbn", pGeneral.GeneralMenuAndTitleFunctions.RelatedItems.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(mcNextInSeries, "f_Title_Title", "f_Title_Isbn", pGeneral.GeneralMenuAndTitleFunctions.NextInSeries.dataSet.Copy(), false, true);

                // The number-series control is set up for titles before NewNumber is called on the
                // new-record path.
                ucNoSeries1.Setup(NoSeriesNew.DocType.titles);


                // New-record path: inserts a row with an empty title so the rest of the dialog has
                // a real f_Title_Id to work with.
                if (recID == -1)
                {
                    DbCommand insertCommand;
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    insertCommand = DBUtils.dbDataAdapter.InsertCommand;
                    insertCommand.CommandText = @"INSERT f_Title(f_Title_Title) 
                                                        VALUES(@Title); ";
                    insertCommand.Parameters.Add(DBUtils.GetDBParamString("@Title", ""));

                    // The command is attached to the transaction before it runs, so the insert and
                    // the ReturnPK read below happen on the same transaction.
                    DBUtils.BeginTransaction();
                    insertCommand.Transaction = DBUtils.dbTransaction;

                    int rows = insertCommand.ExecuteNonQuery();

                    // The key is read back after the insert and before the commit, and it replaces
                    // -1 in recID.
                    recID = DBUtils.ReturnPK("f_Title", "f_Title_Id");


                    TBaseStruct retVal = DBUtils.Commit();


                    // Called only after the commit, so it runs once the inserted row is committed.
                    ucNoSeries1.NewNumber(-2, -2);


                    // Set only here, where the dialog itself created the row; the base dialog owns
                    // this flag.
                    DelRecOnExit = true;
                    changedCover = true;
                }
                else
                {
                    // The format indices are swapped relative to the argument order: {0} is the
                    // language id and {1} is recID. For example, recID 42 and language 1 give
                    // WHERE f_title.f_Title_Id = 42 AND f_LanguageItem_LanguageId = 1.
                    TDataSetStruct d = DBUtils.GetDataSet(String.Format(@"SELECT *
FROM f_title       

LEFT JOIN f_MasterTitle ON f_title.f_Title_MasterTitleId = f_MasterTitle.f_MasterTitle_Id
LEFT JOIN f_ItemStock ON f_title.f_Title_ItemStockId = f_ItemStock.f_ItemStock_Id
LEFT JOIN f_SalesDiscountSalesPriceGroup ON f_MasterTitle.f_MasterTitle_SalesDiscountSalesPriceGroupId = f_SalesDiscountSalesPriceGroup.f_SalesDiscountSalesPriceGroup_Id
WHERE f_title.f_Title_Id = {1} AND f_LanguageItem_LanguageId = {0}
GROUP BY f_title.f_Title_Id", GV.gv.UserData.LanguageID, this.recID.ToString()), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A failed query returns -1 at once; the finally block still clears the
                    // loading flag.
                    if (d.BasePackage.Result != 0)
                        return -1;

                    // Only the first row is used. If the query returns no rows, this line throws,
                    // and the catch block logs the error and returns -1.
                    DataRow row = d.dataSet.Tables[0].Rows[0];


                    setEditControls(row);


                    // -1 tells each loader that there is no row to reselect after binding.
                    showSalesPageTime(-1);
                    showLabels(-1);
                    showEBookPagesTime(-1);
                }


                return 0;
            }
            catch (Exception ex1)
            {
                // Runs for any exception in Setup, including one thrown between BeginTransaction
                // and Commit on the insert path.
                TBaseStruct retVal = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("dlgTitles.Setup() " + ex1.Message);
                return -1;
            }
            finally
            {
                isupdatingControlsLoaded = false;
            }
        }
        
        /// <summary>
        /// Lists the file rows linked to the current title. indx is the f_Epub_Id to reselect after
        /// binding, or -1 for none.
        /// </summary>
        private void showEBookPagesTime(int indx)
        {

            string strQuery = "SELECT * FROM f_Epub WHERE f_Epub_TitleId = " + this.recID.ToString();

            TDataSetStruct data = DBUtils.GetDataSet(strQuery);

            if (data.BasePackage.Result == 0)
            {
               
                // The format values are translated in the DataSet before binding, so the grid
                // shows the translated text instead of the stored value.
                foreach (DataRow rw in data.dataSet.Tables[0].Rows)
                {
                    rw["ePubFormat"] = Utils.pLanguageClass.lngMain.TranslateOneValue(rw["ePubFormat"].ToString());
                }

                grdFiles.Setup(data.dataSet, "f_Epub_Id", GV.gv.UserData.HeadersMultiline);
                grdFiles.Columns["f_Epub_Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdFiles.Columns["f_Epub_Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

   
                // Locate runs after Setup, because it searches the newly bound rows.
                if (indx != -1)
                    grdFiles.Locate("f_Epub_Id", indx);

            }
            else
            {
                FileUtils.WriteInLogIMA("dlgTitles.showEBookPagesTime()" + data.BasePackage.LogMessage);
            }

            // Runs even when the query failed, so the buttons then follow whatever rows the grid
            // still holds.
            tsbFile2.Enabled = grdFiles.Rows.Count > 0;
            tsbFile3.Enabled = grdFiles.Rows.Count > 0;

        }

        /// <summary>
        /// Lists the sales pages for the current title. indx is the f_MasterTitleSalesPage_Id to
        /// reselect after binding, or -1 for none.
        /// </summary>
        private void showSalesPageTime(int indx)
        {

            string strQuery = "SELECT * FROM f_MasterTitleSalesPage WHERE f_MasterTitleId = " + this.recID.ToString();

            TDataSetStruct data = DBUtils.GetDataSet(strQuery);

            if (data.BasePackage.Result == 0)
            {
                // The saved grid properties are loaded under this form's name before the grid is
                // bound.
                GridFunctions.GetGridProperties(grdSalesPages, this.Name);

                grdSalesPages.Setup(data.dataSet, "f_MasterTitleSalesPage_Id", GV.gv.UserData.HeadersMultiline);

                
                if (indx != -1)
                    grdSalesPages.Locate("f_MasterTitleSalesPage_Id", indx);

            }
            else
            {
                FileUtils.WriteInLogIMA("dlgTitles.showSalesPageTime()" + data.BasePackage.LogMessage);
            }

            // Edit and delete need a selected row, so both are enabled only when the grid has at
            // least one row.
            btnEditSalesPage.Enabled = grdSalesPages.Rows.Count > 0;
            btnDeleteSalesPage.Enabled = grdSalesPages.Rows.Count > 0;
        }
    }
}
