/*
 * Drives a dialog for taking finished products into a warehouse, backed by a header row in
 * ewe_docmainendproduct and a grid of item lines. Setup is the entry point: it fills the warehouse
 * and subject-type combos and loads lookup data. It then either inserts and commits a new header
 * row or reads an existing one, and finally loads that document's lines into the grid. A newly
 * created header is deleted again on closing while DelRecOnExit is set. IsFromSetup is raised
 * while controls and grid are filled from code, and isLock, read from the header row, disables the
 * editing controls.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using NavExport;

namespace ima
{ 
    public partial class dlgTakeInEndProduct : Repository.dlgBase
    { 
        private global::Utils.Definitions.TDataSetStruct unitsOfMeasureDS;
        private global::Utils.Definitions.TDataSetStruct translatedTypesDS;
        private pComponents.pPanel panel50;
        private pComponents.pPanel panel1;
        private pComponents.pPanel panel7;
        private ucBarCode ucBarCode1;
        private pComponents.pPanel panelBase;
        private pComponents.pPanel panel3;
        private pComponents.pTableLayoutPanel tableLayoutMainMaster;
        private pComponents.pLabel lbStatus;
        private pComponents.pLabel lbStatusPrint;
        private pComponents.pLabel lbUserAdd;
        private pComponents.pLabel lbUserPrint;
        private pComponents.pPanel panelInnerDoc;
        private pComponents.pLabel label2;
        private pComponents.pMultiColumnCombo cbWareHouse;
        private pComponents.pSpecialDateTimePicker dtDate;
        private pComponents.pLabel label3;
        private pComponents.pDBGridViewSimple dbgridItems;
        private pComponents.pPanel panel2;
        private pComponents.pLabel label5;
        private pComponents.pLabel label6;
        private pComponents.pTextBox txtQuantity;
        private pComponents.pLabel label7;
        private pComponents.pLabel label9;
        private pComponents.pTextBox pTextBox1;
        private pComponents.pLabel label10;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pTextBox pTextBox2;
        private pComponents.pPanel panelNumber;
        private pComponents.pLabel label8;
        private pComponents.pLabel pLabel46;
        private pComponents.pLabel label4;
        private pComponents.pSpecialDateTimePicker dtPrice;
        private pComponents.pSpecialDateTimePicker dtDateOfIssue;
        private pComponents.pMultiColumnCombo cbSubjectType;
        private pComponents.pLabel lbDueDate;
        private System.Windows.Forms.DataGridViewImageColumn colLinePic;
        private System.Windows.Forms.DataGridViewImageColumn colISItemDeliveryFinished;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemLetterCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISItemFound;
        private System.Windows.Forms.DataGridViewImageColumn colISIsItemApproved;
        private pComponents.pMultiColumnComboColumn pMultiColumnComboColumn2;
        private pComponents.pTextBoxColumn pTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISItemQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISItemDiscountPrecent;
        private pComponents.pTextBoxColumn colISItemVATPrecent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISItemPriceAfterDiscount;
        private pComponents.pMultiColumnComboColumn pMultiColumnComboColumn1;
        private UserControls.ucNoSeries ucNoSeries1;
        private pComponents.pCheckBox cbCopyLines;
        private pComponents.pLabel lbIncludingTax;
        private pComponents.pTextBox pTextBox3;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel lbMessage;
        private pComponents.pTextBox txtDepartment;
        private pComponents.pLabel pLabel2;
        private pComponents.pButton pButton2;
        /// <summary>
        /// Warehouse to preselect. The caller sets it before Setup, and for a new document it is
        /// written into the inserted header row.
        /// </summary>
        public int WareHouseID = -1;
        /// <summary>
        /// Header primary key. -1 means a new document, and Setup replaces it with the key of the
        /// row it inserts.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public bool IsFromSetup = false;
        private bool isNewDoc = false;
        private bool isLock = false;
        private double waitForDiscount = double.MinValue;
        private string docNum = "";
        private int seDeliveryLetterType_none = -1;
        private int DeliveryLetterType_tiep = -1;
        private bool isSelected = false;
        private decimal quantity = 1;
        private int copyindex = 0;
        
        int passedID = -1;
        private string infoText = "";
        private bool isChanged = false;
        private System.ComponentModel.IContainer components = null;

        public dlgTakeInEndProduct()
        {
            InitializeComponent();

            dbgridItems.Language = global::Utils.pLanguageClass.lngMain;
        }
        //----------------------------------------------------------------------------
        public int Setup(int id)
        {
            // Prepares the dialog for header id, or for a new document when id is -1. Returns 0 on
            // success, or -1 after logging and calling Rollback when any exception is thrown.
            lbMessage.Text = "";
            IsFromSetup = true;

            recID = id;
            isNewDoc = ( recID == -1);
            IsFromSetup = true;
            try
            {
                // Support users get every active warehouse. Other users get only the active
                // warehouses listed for their user ID in ewm_userwarhouseaccess.
                if (GV.gv.UserData.isSupport)
                    Functions.FillMultiColumnCombo(cbWareHouse, "SELECT eiw_ID AS ID, eiw_Code AS Code,eiw_Name AS Name FROM ewm_warehouses ", "Code", "eiw_IsActive<>0", false, true, "Name");
                else
                    Functions.FillMultiColumnCombo(cbWareHouse, "SELECT eiw_ID AS ID, eiw_Code AS Code,eiw_Name AS Name FROM ewm_warehouses ", "Code", string.Format("eiw_IsActive<>0 AND (eiw_ID IN (SELECT eua_WarehouseID FROM ewm_userwarhouseaccess WHERE eua_UserID={0}))", GV.gv.UserData.ID), false, true, "Name");

                Functions.SetComboValue(cbWareHouse, WareHouseID);
                // The VAT key DataSet is copied, so the combo binds to its own tables rather than
                // to the ones FinFunc returned.
                Functions.FillMultiColumnCombo(cbSubjectType, "se_SubjectType.seId", "se_SubjectType.seDesc", FinFunc.GetVATKeys().dataSet.Copy(), false, true);

                NoSeries_Load();
                ucNoSeries1.Setup(NoSeriesNew.DocType.takeinendproduct);

                if (recID == -1)
                {
                    lbStatus.Visible = false;
                    lbStatusPrint.Visible = false;

                    // New document: the header row is inserted with the server date, the
                    // WareHouseID passed in and the dlt_tiep letter type, all inside one
                    // transaction.
                    dtDate.Value = GV.gv.ServerDate.date_int;
                    DbCommand dbCommand = null;
                    // The shared adapter's InsertCommand is replaced with a fresh command, and the
                    // same command object is reused for the UPDATE that follows.
                    DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    dbCommand = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
                    dbCommand.CommandText = "INSERT INTO ewe_docmainendproduct (iff_WarehouseID, ifa_Date,ifb_DeliverLetterType) VALUES(@WarehouseID,@date,@DeliverLetterType);";
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("WarehouseID", WareHouseID));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("date", dtDate.Value));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("DeliverLetterType", SysEnums.seDeliveryLetterType.dlt_tiep.ToString()));

                    global::Utils.Definitions.TTransactionStruct tTransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();
                    dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int RecordsAffected = dbCommand.ExecuteNonQuery();
                    // The key is read back inside the same transaction, after the insert and
                    // before the commit.
                    recID = DatabaseUtils.DBUtils.ReturnPK("ifa", "ewe_docmainendproduct");

                    // The document number is set to the new key itself. For key 57, the row gets
                    // ifb_DocNum=57.
                    dbCommand.CommandText = String.Format("UPDATE ewe_docmainendproduct SET ifb_DocNum={0}, ifb_DocType={1} WHERE ifa_ID={0};", recID, StringTable.Get(3497943));
                    dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    RecordsAffected = dbCommand.ExecuteNonQuery();

                    global::Utils.Definitions.TBaseStruct tCommit = DatabaseUtils.DBUtils.Commit();
                    // From here on, closing the dialog deletes this header row in
                    // dlgTakeInEndProduct_FormClosing.
                    DelRecOnExit = true;

                    lbUserAdd.Text = GV.gv.UserData.Name;

                    // A number is proposed for the current server year.
                    ucNoSeries1.NewNumber(GV.gv.ServerDate.date.Year, -2);
                }
                else
                {
                    GetHdrFromDB();
                }

                // Grid columns are prepared before GetDocMainItems adds rows, and totals are
                // computed only after those rows exist.
                PrepareGrid();
                GetDocMainItems();
                UpdateTotalSubject();

                // Controls are disabled last, after all loaded values have been put into them.
                if (isLock)
                    DisableControls2();

                IsFromSetup = false;
                return 0;
            }
            catch (Exception e)
            {
                IsFromSetup = false;
                FileUtils.WriteInLogIMA("ifa3.UserControls.dlgInStore.Setup(): " + e.Message);
                global::Utils.Definitions.TBaseStruct tRollBack = DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Switches editing controls by isLock. When locked, number entry, date, pPanel2, Cancel
        /// and OK are disabled and pButton2 is enabled. When unlocked, each of these is reversed,
        /// except that the number box is left as it is.
        /// </summary>
        private void DisableControls2()
	    {
		    if (isLock)
			    ucNoSeries1.tb.Enabled = false;

		    dtDate.Enabled = !isLock;
		    pPanel2.Enabled = !isLock;
		    btnCancel.Enabled = !isLock;
		    pButton2.Enabled = isLock;

            btnOK.Enabled = !isLock;
	    }
         
        /// <summary>
        /// Loads one header row by recID and copies its values into the controls, WareHouseID and
        /// isLock. The query is assembled from string-table fragments around the main database
        /// name, with recID appended, and runs with the lock timeout.
        /// </summary>
        private void GetHdrFromDB()
        {
            global::Utils.Definitions.TDataSetStruct ds;
            ds = new global::Utils.Definitions.TDataSetStruct();

            ds = DatabaseUtils.DBUtils.GetDataSet(
                StringTable.Get(3498013)
                + GV.gv.IMA_MainDBName
                + StringTable.Get(3498271)
                + GV.gv.IMA_MainDBName
                + StringTable.Get(3498384)
                + GV.gv.IMA_MainDBName
                + StringTable.Get(3498556)
                + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

	        // If the query fails, the method returns and the controls keep their current values.
	        if (ds.BasePackage.Result != 0)
		        return;

            DataRow myRow;
	        // The first row is read without a count check. An empty result throws here, and
	        // Setup's catch handles it.
	        myRow = ds.dataSet.Tables[0].Rows[0];

            Functions.SetComboValue(cbWareHouse, myRow["eiw_ID"]);
            WareHouseID = FinFunc.GetObjValInt(myRow["eiw_ID"], -1);

            // A NULL date leaves dtDate as it was.
            if (myRow["ifd_DateOfAddOrig"] != DBNull.Value)
                dtDate.Value = (int)myRow["ifd_DateOfAddOrig"];

            // An empty user name is shown as a translated text taken from the string table.
            if (myRow["Username"].ToString() == "")
                lbUserAdd.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(29094));
            else
                lbUserAdd.Text = myRow["Username"].ToString();
            if (myRow[StringTable.Get(1862313)] == DBNull.Value)
            {
                lbStatus.Visible = false;
                lbStatusPrint.Visible = false;
            }
            else
            {
                if (myRow["AdderUserName"].ToString() == "")
                    lbStatusPrint.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(29094));
                else
                    lbStatusPrint.Text = myRow["AdderUserName"].ToString();
            }
            // The document counts as locked whenever this column is non-null. The same column
            // decides whether the status labels are shown.
            isLock = (myRow[StringTable.Get(1862313)] != DBNull.Value);
            // A reserved number is displayed as stored, with its manual flag looked up for the
            // document date. Otherwise a new number is proposed for the year of that date.
            if ((bool)myRow["ifc_Reserved"])
            {
                ucNoSeries1.DisplayExistingNumber(myRow["isc_Code"].ToString(), NoSeriesNew.isManual(NoSeriesNew.DocType.takeinendproduct, dtDate.Value, false, -2).isManual);
            }
            else
                ucNoSeries1.NewNumber(global::Utils.gf.IntToDate(dtDate.Value).Year, -2);

            txtDepartment.Text = myRow["eiw_TextForPrint"].ToString(); 
        }

        /// <summary>
        /// Deletes the header row for recID when DelRecOnExit is set. Setup sets that flag after
        /// creating a new document.
        /// </summary>
        private void dlgTakeInEndProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord("ifa", "ewe_docmainendproduct", recID, false, false, true);
            }
        }

        /// <summary>
        /// Hands the barcode control the barcode type from settings and the current header key.
        /// </summary>
        private void barCodeFound(object sender, EventArgs e)
        {
            ucBarCode1.Setup(SettingsFromDB.BarcodeType, recID, "selfTableName");
        }

        /// <summary>
        /// Loads lookup data used by the dialog: translated types and units of measure.
        /// </summary>
        private void NoSeries_Load()
        {
            LoadTranslatedTypes();
            unitsOfMeasureDS = Functions.GetUnitOfMeasureDS();
        }

        /// <summary>
        /// Fills translatedTypesDS for the user's language and replaces one column in each row with
        /// the enum text for that row's numeric ID. It then adds a blank entry.
        /// </summary>
        private void LoadTranslatedTypes()
        {
            translatedTypesDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3498778), GV.gv.UserData.LanguageID));

            foreach (DataRow myRow in translatedTypesDS.dataSet.Tables[0].Rows)
            {
                // The ID column is converted with Convert.ToInt32, so a DBNull or non-numeric
                // value throws here.
                myRow[StringTable.Get(3472180)] = EnumTexts.GetText(StringTable.Get(1244680), Convert.ToInt32(myRow[StringTable.Get(1249825)]));
            }

            DataRow emptyRow = translatedTypesDS.dataSet.Tables[0].NewRow();
            emptyRow[StringTable.Get(1249825)] = -1;
            emptyRow[StringTable.Get(3472180)] = "";
            emptyRow[StringTable.Get(1283112)] = "";
            // The blank row gets ID -1 and empty texts and is inserted at position 0. It is
            // therefore listed first and allows a selection to be cleared.
            translatedTypesDS.dataSet.Tables[0].Rows.InsertAt(emptyRow, 0);
        }

        /// <summary>
        /// Fills this document's lines from the lines of docID, scaling two of the copied values by
        /// the number in txtQuantity. Returns false after logging and showing a message when the
        /// source query fails or any statement throws.
        /// </summary>
        private bool CopyLinesFromDoc(int docID)
        {
            // Text that cannot be read as a number gives a multiplier of 1.
            double multiplier = FinFunc.GetObjValDouble(txtQuantity.Text, 1d);
            try
            {
                global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3499450), docID));
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(3500172) + ds.BasePackage.LogMessage);
                    global::Utils.gf.pMessage(StringTable.Get(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Two statements keyed on recID run before any line is inserted.
                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(3500255) + recID + StringTable.Get(49044), false);
                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(3500611) + recID, false);

                DbCommand dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                dbCommand.CommandText = StringTable.Get(3500765);

                // Parameters are cleared on each pass because one command is reused for every
                // source row. Example: with a multiplier of 2.5, a source value of 4 is written as
                // 10 in the scaled parameter, while the unscaled parameter keeps 4.
                foreach (DataRow myRow in ds.dataSet.Tables[0].Rows)
                {
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2668551), recID));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2668528), myRow[StringTable.Get(1249825)]));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2668603), myRow[StringTable.Get(1246478)].ToString()));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3501607), myRow[StringTable.Get(3501656)]));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3501681), myRow[StringTable.Get(3501734)]));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2668622), FinFunc.GetObjValDouble(myRow[StringTable.Get(3501656)], 0d) * multiplier));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2668763), FinFunc.GetObjValDouble(myRow[StringTable.Get(3501734)], 0d) * multiplier));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2668491), myRow[StringTable.Get(1283922)]));
                    // Each insert is attached to whatever transaction DatabaseUtils.DBUtils
                    // currently holds.
                    dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int RecordsAffected = dbCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(3500172) + e.Message);
                global::Utils.gf.pMessage(StringTable.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Clears the grid and refills it with the lines of recID, calling AddItemRow once per row.
        /// Returns false if the query fails; in that case it returns before IsFromSetup is cleared.
        /// </summary>
        private bool GetDocMainItems()
        {
            IsFromSetup = true;
            dbgridItems.Rows.Clear();
            dbgridItems.Invalidate();

            global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3501763), recID));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(3502055) + ds.BasePackage.LogMessage);
                return false;
            }

            dbgridItems.IDFieldName = StringTable.Get(2669572);
            foreach (DataRow myRow in ds.dataSet.Tables[0].Rows)
            {
                AddItemRow(myRow);
            }

            IsFromSetup = false;
            return true;
        }
    }
}
