/*
 * Edits one value of the global master data table m_globalmasterdata, belonging to one master data
 * type, as an integer, a decimal or a text, with an optional unit of measure and optional
 * per-language text. A caller runs Setup before showing the form: for an existing ID it loads the
 * value into the matching editor, and for -1 it inserts and commits an empty row at once and marks
 * it for deletion on close. Load then shows only the editor that matches datatype. OK validates
 * the input and routes to SaveRecord or SaveRecordMultilang, which update the row in a
 * transaction, check for duplicates, refresh the hierarchy data, commit and clear DelRecOnExit so
 * FormClosing keeps the row. The fields recID, datatype, hasUM and PKField carry state from Setup
 * and FilterData to the save and close handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Dialog for one global master data record; DelRecOnExit, SyncGrid, SetTitle, btnOK and
    /// pPanel1 are used here but declared in Repository.dlgBase.
    /// </summary>
    public class dlgGlobalMasterData : Repository.dlgBase
    {
        //--var definitions
        private pComponents.pTabControl tabPage;
        /// <summary>
        /// Integer page with pLabel4 and edData1, selected when datatype is "INT".
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Decimal page with pLabel3 and edData2, selected when datatype is "DEC".
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Text page with pLabel2, edData3 and the language button, selected for any other
        /// datatype.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        private pComponents.pLabel pLabel4;
        private pComponents.pTextBox edData1;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox edData2;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox edData3;
        private pComponents.pToolButton btnWarehousePlaceTypeMultilang;
        private pComponents.pToolButton btnAddItemUM;
        private pComponents.pLabel lblUM;
        private pComponents.pComboBox cbItemUnitOfMeasure;
        /// <summary>
        /// Key of the edited row; -1 before Setup, and in add mode Setup replaces it with the key
        /// of the freshly inserted row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed on to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Name of the data type, translated for the form caption and the editor label.
        /// </summary>
        public string dataname = "";
        /// <summary>
        /// "INT" and "DEC" select the numeric editors; every other value is handled as text when
        /// loading, showing and validating.
        /// </summary>
        public string datatype = "";
        /// <summary>
        /// Written into a new row and appended as a MasterDataTypeID filter to the duplicate
        /// checks.
        /// </summary>
        public int masterDataTypeID = -1;
        /// <summary>
        /// Whether the unit of measure controls are shown and whether the unit column is written
        /// from the combo or set to NULL.
        /// </summary>
        private bool hasUM = false;
        /// <summary>
        /// Unit preselected in the combo only when a new row is added.
        /// </summary>
        private int defaultUM = -1;
        /// <summary>
        /// Combined with datatype "TXT", sends loading and saving through the per-language tables
        /// instead of the Data column.
        /// </summary>
        private bool isMultilanguage = false;
        /// <summary>
        /// The loaded Data value as a string, handed to FieldDuplicatedMasterData on save; it stays
        /// "" for a newly added row.
        /// </summary>
        private string PKField = "";
        private System.ComponentModel.IContainer components = null;
 
        public dlgGlobalMasterData()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Runs when the form is shown, after Setup has set datatype and dataname; the width is 250
        /// for numeric editors and 450 for the wider text editor.
        /// </summary>
        private void dlgGenericDataWhPlaceType_Load(object sender, EventArgs e)
        {
            tabPage.HideTabs = true;
            SetTitle(recID, copyID);
             switch (datatype)
            {
                case "INT":
                    {
                        tabPage.SelectedTab = tabPage1;
                        bool a1 = edData1.Focus();
                        pLabel4.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(dataname);
                        this.Width = 250;
                        break;
                    }
                case "DEC":
                    {
                        tabPage.SelectedTab = tabPage2;
                        bool a1 = edData2.Focus();
                        pLabel3.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(dataname);
                        this.Width = 250;
                        break;
                    }
                default:
                    {
                        tabPage.SelectedTab = tabPage3;
                        bool a1 = edData3.Focus();
                        pLabel2.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(dataname);
                        this.Width = 450;
                        break;
                    }
            }
        }

        /// <summary>
        /// Must be called before ShowDialog; returns TErrorCodes.NoError, or TErrorCodes.Exit when
        /// the read fails or any exception is caught, after rolling back and logging.
        /// </summary>
        public int Setup(int id,                      /* Primary key of selected record */
                         string DataName,
                         string DataType,
                         string rightpage,            /* Access rights */
                         int MasterDataTypeID,
                         bool hasUM,
                         int defaultUM,
                         bool isMultilanguage
                        )
        {
            try
            {
                recID = id;
                this.hasUM = hasUM;
                this.isMultilanguage = isMultilanguage;
                btnWarehousePlaceTypeMultilang.Visible = this.isMultilanguage ;
                this.defaultUM = defaultUM;
                dataname = DataName;
                datatype = DataType;
                this.masterDataTypeID = MasterDataTypeID;
                cbItemUnitOfMeasure.Visible = hasUM;
                lblUM.Visible = hasUM;
                btnAddItemUM.Visible = hasUM;
                
                // The combo is filled here, before FilterData or the add branch select a value in
                // it.
                if (hasUM)
                    Functions.FillCombo(this.cbItemUnitOfMeasure, "m_unitofmeasure", "UnitOfMeasureName", "", false, true);


                this.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(dataname);
                // Edit mode reads the existing value; otherwise the add branch creates the row
                // immediately.
                if (recID != -1)  /* Edit.  Fill dialog fields */
                {
                    string SQLText = "";
                    // Multilingual text is read from the language table for the current user's
                    // LanguageID rather than from the Data column.
                    if ((DataType == "TXT") && isMultilanguage == true)
                    {
                        SQLText = String.Format(@"
                            SELECT 
                                m_globalmasterdatatypelang.MasterDataName AS Data
                            FROM m_globalmasterdatatypelang
                            WHERE 
                                m_globalmasterdatatypelang.LanguageID = {0} AND
                                m_globalmasterdatatypelang.MasterDataID = {1}
                            ", GV.gv.UserData.LanguageID, recID);
                    }
                    else
                    {
                        string mdata = "";
                        // The stored Data is cast to the editor's type; for "DEC" the query
                        // becomes CAST(Data AS DECIMAL(18,4)), so the value arrives with four
                        // decimals, while "TXT" and unknown types read Data unchanged.
                        switch (DataType)
                        {
                            case "INT":
                                mdata = String.Format("CAST(Data AS SIGNED)"); 
                                break;
                            case "DEC":
                                mdata = String.Format("CAST(Data AS DECIMAL(18,4))");
                                break;
                            case "TXT":
                                mdata = String.Format("Data"); 
                                break;
                            default:
                                mdata = String.Format("Data");
                                break;
                        }
                        SQLText = String.Format(@"
                            SELECT 
                                {0} AS Data, m_unitofmeasureID
                            FROM 
                                m_globalmasterdata 
                            WHERE 
                                m_globalmasterdata.ID = {1}
                        ", mdata, recID);
                    }
                    TDataSetStruct tStruct = DBUtils.GetDataSet(SQLText,
                                                                DBUtils.CustomCommandTimeOut_Lock);
                    // On a failed read the method returns Exit before touching any row.
                    if (tStruct.BasePackage.Result != (int)TResult.DB_SUCCESS)
                        return (int)TErrorCodes.Exit;
                    DataRow dr = tStruct.dataSet.Tables[0].Rows[0];
                    // Copies the first returned row into the editor, PKField and the unit combo.
                    FilterData(dr);
                }
                else   /* Add */
                {
                    DbCommand cmdInsertAdapter = null;
                    // The insert command is created on the shared DBUtils adapter and then
                    // executed directly.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmdInsertAdapter = DBUtils.dbDataAdapter.InsertCommand;

                    // Only UserID and MasterDataTypeID are set, so the new row starts without a
                    // value until SaveRecord updates it.
                    cmdInsertAdapter.CommandText = @"
                        INSERT INTO m_globalmasterdata
                        (UserID,MasterDataTypeID)
                        VALUES(?UserID,?MasterDataTypeID);
                    ";

                    cmdInsertAdapter.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.ParameterPrefix + "UserID",
                                                                                                  GV.gv.UserData.ID));
                    cmdInsertAdapter.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.ParameterPrefix + "MasterDataTypeID",
                                                                                                  masterDataTypeID));
                    // The insert runs in a transaction, and the new key is read before Commit
                    // while that transaction is still open.
                    DBUtils.BeginTransaction();
                    cmdInsertAdapter.Transaction = DBUtils.dbTransaction;
                    int ar = cmdInsertAdapter.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK("m_globalmasterdata", "ID");

                    TBaseStruct baseStruct = DBUtils.Commit();
                    // A new row gets the caller's default unit preselected.
                    if (hasUM)
                        Functions.SetComboValue(cbItemUnitOfMeasure, defaultUM);

                    // The committed placeholder row is deleted in FormClosing unless a save later
                    // clears this flag.
                    DelRecOnExit = true;
                }
                
                return (int)TErrorCodes.NoError; //ok

            }
            catch (Exception e)
            {
                // Any failure in either branch rolls back through DBUtils and logs the message.
                TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in DlgWareHousePlaceType, Setup: " + e.Message);
                return (int)TErrorCodes.Exit;
            }
        }

        /// <summary>
        /// Fills the editor for the current datatype from a row holding a Data column and, when
        /// hasUM, m_unitofmeasureID.
        /// </summary>
        private void FilterData( System.Data.DataRow dr)
        {
            switch (datatype)
            {
                case "INT":
                    {
                        PKField = dr["Data"].ToString();
                        edData1.Text = dr["Data"].ToString();
                        break;
                    }
                case "DEC":
                    {
                        PKField = dr["Data"].ToString();
                        // A NULL decimal leaves edData2 untouched; otherwise, for example, a
                        // stored 12.5000 becomes the double 12.5 via its string form.
                        if (dr["Data"]!= DBNull.Value)
                            edData2.Value = System.Convert.ToDouble(dr["Data"].ToString());
                        break;
                    }
                default:
                    {
                        PKField = dr["Data"].ToString();
                        edData3.Text = dr["Data"].ToString();
                        break;
                    }
            }

            // The raw column value, which may be DBNull, is passed to SetComboValue.
            if (hasUM)
                Functions.SetComboValue(cbItemUnitOfMeasure, dr["m_unitofmeasureID"]);
        }

        /// <summary>
        /// Validates the visible editor and, on success, saves; each early return leaves the dialog
        /// open with focus on the editor.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            switch (datatype)
            {
                case "INT":
                    {
                        if (edData1.Text.Trim() == "")
                        {
                            Utils.gf.pMessage("Fillthenamevalue",
                                              MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            bool a1 = edData1.Focus();
                            return;
                        }
                        // Integer and decimal values are checked against other rows of the same
                        // MasterDataTypeID, with recID passed to the check; text gets no check
                        // here, only FieldDuplicatedMasterData during the save.
                        if (Functions.CheckDuplicateRecords("m_globalmasterdata",
                                                          "ID", "Data", edData1.Text,
                                                          false, recID, " AND MasterDataTypeID=" + masterDataTypeID.ToString()))
                        {
                            edData1.Focus();
                            return;
                        }
                        break;
                    }
                case "DEC":
                    {
                        if (edData2.Text.Trim() == "")
                        {
                            DialogResult a1 = Utils.gf.pMessage("Fillthenamevalue",
                                              MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            bool a2 = edData2.Focus();
                            return;
                        }
                        if (Functions.CheckDuplicateRecords("m_globalmasterdata",
                                                          "ID", "Data", edData2.Text,
                                                          false, recID, " AND MasterDataTypeID=" + masterDataTypeID.ToString()))
                        {
                            bool a2 =edData2.Focus();
                            return;
                        }
                        break;
                    }
                default:
                    {
                        if (edData3.Text.Trim() == "")
                        {
                            Utils.gf.pMessage("Fillthenamevalue",
                                              MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            bool a2 = edData3.Focus();
                            return;
                        }
                        break;
                    }

            }

            // Multilingual text goes to the language tables; everything else updates the Data
            // column.
            if ((datatype == "TXT") && (isMultilanguage == true))
                SaveRecordMultilang();
            else
                SaveRecord();
          
        }

        /// <summary>
        /// Updates Data and the unit of the row recID, then validates and commits in one
        /// transaction.
        /// </summary>
        private void SaveRecord()
        {
            DbCommand cmdMasterData = null;
            cmdMasterData = DBUtils.CommandUpdate();
            cmdMasterData.CommandText = "UPDATE m_globalmasterdata SET Data=?MasterDataName, m_unitofmeasureID=?m_unitofmeasureID WHERE m_globalmasterdata.ID = " + recID;

            switch (datatype)
            {
                case "INT":
                    {
                        // int.MinValue marks text that does not parse; for example "42" is written
                        // as 42, while an unparsable entry is written as NULL.
                        int newval = FinFunc.GetObjValInt(edData1.Text, int.MinValue);
                        if (newval != int.MinValue)
                            cmdMasterData.Parameters.Add(DBUtils.GetDBParamInt32(DBUtils.ParameterPrefix + "MasterDataName", newval));
                        else
                            cmdMasterData.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.ParameterPrefix + "MasterDataName", DBNull.Value));
                        break;
                    }
                case "DEC":
                    {
                        // Same rule for decimals, with double.MinValue as the marker that turns
                        // the parameter into NULL.
                        double newval = FinFunc.GetObjValDouble(edData2.Text, double.MinValue);
                        if (newval != double.MinValue)
                            cmdMasterData.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.ParameterPrefix + "MasterDataName", newval));
                        else
                            cmdMasterData.Parameters.Add(DBUtils.GetDBParamDecimal(DBUtils.ParameterPrefix + "MasterDataName", DBNull.Value));
                        break;
                    }
                case "TXT":
                    {
                        cmdMasterData.Parameters.Add(DBUtils.GetDBParamString(DBUtils.ParameterPrefix + "MasterDataName", this.edData3.Text));
                        break;
                    }
            }
            // Without units the column is written as NULL, replacing any stored unit.
            if (hasUM)
                cmdMasterData.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.ParameterPrefix + "m_unitofmeasureID", Functions.ComboSelValue(cbItemUnitOfMeasure)));
            else
                cmdMasterData.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.ParameterPrefix + "m_unitofmeasureID", DBNull.Value));
            
            try
            {
                TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
                cmdMasterData.Transaction = DBUtils.dbTransaction;
                cmdMasterData.ExecuteNonQuery();

                // The duplicate check runs after the update inside the same transaction; a result
                // of -1 rolls back, shows a message and returns before DialogResult is set, so the
                // dialog stays open.
                if (MasterDataFunctions.FieldDuplicatedMasterData(recID, PKField) == -1)
                {
                    DBUtils.Rollback();
                    DialogResult drc2 = Utils.gf.pMessage("Thisrecordalreadyexists",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                    return;
                }
                // Reads IDKey and FullName of the updated row and passes them to
                // CommitHierarchyTriggerManually before the commit.
                TDataSetStruct tStructm = DBUtils.GetDataSet(String.Format(@"SELECT 
                                                          	IDKey AS PKID, FullName AS Hierarchy
                                                          FROM m_globalmasterdata 
                                                          WHERE m_globalmasterdata.ID={0}",
                                                                            recID));
                DataSet ds = tStructm.dataSet;
                Utils.pDBFunctions.CommitHierarchyTriggerManually(ds);
                DBUtils.Commit();
                // After a successful commit the row must survive closing, so the delete in
                // FormClosing is switched off.
                DelRecOnExit = false;
            }
            catch (Exception e)
            {
                TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in DlgWareHousePlaceType: SaveRecord: " + e.Message);
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the unit, if any, and the current-language text of a multilingual text value in
        /// one transaction; the Data column is not written here.
        /// </summary>
        private void SaveRecordMultilang()
        {
            try 
			{	        
                TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();

                if (hasUM)
                {
                    DbCommand cmdMasterData = null;
                    cmdMasterData = DBUtils.CommandUpdate();
                    cmdMasterData.CommandText = "UPDATE m_globalmasterdata SET ";
                    cmdMasterData.CommandText += " m_unitofmeasureID=?m_unitofmeasureID ";
                    cmdMasterData.CommandText += " WHERE m_globalmasterdata.ID = " + recID;
                    cmdMasterData.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBUtils.ParameterPrefix + "m_unitofmeasureID", Functions.ComboSelValue(cbItemUnitOfMeasure)));
                    cmdMasterData.Transaction = DBUtils.dbTransaction;
                    cmdMasterData.ExecuteNonQuery();
                }

                // A false result from SaveInSecondLanguage rolls back everything, including the
                // unit update, and keeps the dialog open.
                if(LanguageFunctions.SaveInSecondLanguage("m_globalmasterdata", recID, edData3.Text) == false)
                {   
                    DBUtils.Rollback();
                    DialogResult drc1 = Utils.gf.pMessage("Thisrecordalreadyexists",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                if (MasterDataFunctions.FieldDuplicatedMasterData(recID, PKField) == -1)
                {
                    DBUtils.Rollback();
                    DialogResult drc2 = Utils.gf.pMessage("Thisrecordalreadyexists",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                    return;
                }
                // The hierarchy data here comes from the language table rows whose MasterDataID is
                // recID.
                TDataSetStruct tStructm = DBUtils.GetDataSet(String.Format( @"SELECT 
                                                                                	IDKey AS PKID, FullName AS Hierarchy
                                                                                FROM m_globalmasterdatalang 
                                                                                WHERE 
		                                                                            m_globalmasterdatalang.MasterDataID={0}", recID));
                DataSet ds = tStructm.dataSet;
                Utils.pDBFunctions.CommitHierarchyTriggerManually(ds);
                DBUtils.Commit();
                DelRecOnExit = false;
			}
            catch (Exception e)
			{
                TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in DlgGenericData, SaveRecordMultilang: " + e.Message);
			}
    
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stores the current text for the current language, opens the language dialog for recID
        /// and, on OK, reloads the text shown in edData3.
        /// </summary>
        private void btnMultilang_Click(object sender, EventArgs e)
        {

            bool saved = LanguageFunctions.SaveInSecondLanguage("m_globalmasterdata", recID, edData3.Text);

            dlgGlobalmasterDataTypeLang dlgMultilang = new dlgGlobalmasterDataTypeLang();
            dlgMultilang.Setup(recID, "m_globalmasterdata");
            dlgMultilang.ShowDialog();
            if (dlgMultilang.DialogResult == DialogResult.OK)
            {
                // The LEFT JOIN falls back to m_globalmasterdata.Data; for example, with no
                // language row for the user's LanguageID, MasterDataName is NULL and Data is shown
                // instead.
                TDataSetStruct tStructm = DBUtils.GetDataSet(String.Format(@"
		                    SELECT 
		                    IF(m_globalmasterdatalang.MasterDataName IS NULL, 
		                    m_globalmasterdata.Data,
		                    m_globalmasterdatalang.MasterDataName) AS MasterDataName
		                    FROM m_globalmasterdata
                         LEFT JOIN m_globalmasterdatalang ON m_globalmasterdatalang.MasterDataID = m_globalmasterdata.ID
                         AND m_globalmasterdatalang.LanguageID = {1}
                         WHERE	
                         m_globalmasterdata.ID={0}", recID, GV.gv.UserData.LanguageID));

                edData3.Text = tStructm.dataSet.Tables[0].Rows[0]["MasterDataName"].ToString();
            }
            // The language dialog is disposed whether or not it was confirmed.
            dlgMultilang.Dispose();
        }

        /// <summary>
        /// DelRecOnExit is only true between the insert in Setup's add branch and a successful
        /// save, so this deletes the placeholder row of an add that was never saved.
        /// </summary>
        private void dlgGlobalmasterdataType_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                DBUtils.DeleteRecord("m_globalmasterdata", "ID", recID, false, false, true);
            }
        }

        /// <summary>
        /// Opens the unit of measure dialog for a new unit; on OK the combo is refilled and the new
        /// unit, read from dlgUM.recID, is selected.
        /// </summary>
        private void btnAddItemUM_Click(object sender, EventArgs e)
        {
            dlgUnitOfMeasure dlgUM = new dlgUnitOfMeasure();

            try
            {
                // SyncGrid stays false while the nested dialog is open and is set back to true in
                // finally, even after an exception.
                SyncGrid = false;
                if (dlgUM.Setup(-1,
                                GV.gv.UserData.UseItemGroups,
                                -1) == (int)TErrorCodes.NoError)
                {

                    dlgUM.ShowDialog();
                    if (dlgUM.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(this.cbItemUnitOfMeasure, "m_unitofmeasure", "UnitOfMeasureName", "", false, true);
                        Functions.SetComboValue(cbItemUnitOfMeasure, dlgUM.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception shows the "Fieldsareduplicated" message and is logged.
                Utils.gf.pMessage("Fieldsareduplicated",
                                  MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("Error in DlgRepGlobalMDataValue , btnAddItemUM_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgUM.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base dialog dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
  
        #region Windows Form Designer generated code
 
        /// <summary>
        /// Builds the three editor pages, the language button on the text page and the unit label,
        /// combo and add button below the tabs, and wires the OK, language, add-unit, Load and
        /// FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGlobalMasterData));
 
            this.tabPage = new pComponents.pTabControl();
 
            this.tabPage1 = new System.Windows.Forms.TabPage();
 
            this.pLabel4 = new pComponents.pLabel();
 
            this.edData1 = new pComponents.pTextBox();
 
            this.tabPage2 = new System.Windows.Forms.TabPage();
 
            this.pLabel3 = new pComponents.pLabel();
 
            this.edData2 = new pComponents.pTextBox();
 
            this.tabPage3 = new System.Windows.Forms.TabPage();
 
            this.btnWarehousePlaceTypeMultilang = new pComponents.pToolButton();
 
            this.pLabel2 = new pComponents.pLabel();
 
            this.edData3 = new pComponents.pTextBox();

            this.btnAddItemUM = new pComponents.pToolButton();

            this.lblUM = new pComponents.pLabel();

            this.cbItemUnitOfMeasure = new pComponents.pComboBox(); 
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();


            this.pPanel1.Location = new System.Drawing.Point(0, 116);
            this.pPanel1.Size = new System.Drawing.Size(429, 36);
            this.pPanel1.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new System.Drawing.Point(229, 1);
 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            
            this.tabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPage.Controls.Add(this.tabPage1);
            this.tabPage.Controls.Add(this.tabPage2);
            this.tabPage.Controls.Add(this.tabPage3);
            this.tabPage.Location = new System.Drawing.Point(0, 2);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.Size = new System.Drawing.Size(429, 63);
            this.tabPage.TabIndex = 0;
            this.tabPage.TabStop = false;
            
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.pLabel4);
            this.tabPage1.Controls.Add(this.edData1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(421, 35);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Integer";
            
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(10, 7);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(228, 15);
            this.pLabel4.TabIndex = 15;
            this.pLabel4.Text = "pLabel4";
            this.pLabel4.UseCompatibleTextRendering = true;
            
            this.edData1.BackColor = System.Drawing.Color.White;
            this.edData1.DefaultValue = double.NaN;
            this.edData1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edData1.FormatValueOnExit = false;
            this.edData1.Location = new System.Drawing.Point(10, 25);
            this.edData1.MaxLength = 255;
            this.edData1.Name = "edData1";
            this.edData1.pColor = System.Drawing.Color.White;
            this.edData1.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData1.pNegativeColor = System.Drawing.Color.MistyRose;  
            this.edData1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edData1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData1.pText1 = "";
            this.edData1.pText2 = "";
            this.edData1.pText3 = "";
            this.edData1.pType = TEditType.etInteger;
            this.edData1.Size = new System.Drawing.Size(154, 22);
            this.edData1.TabIndex = 0;
            this.edData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edData1.Value = null;
     
           this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.pLabel3);
            this.tabPage2.Controls.Add(this.edData2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(421, 35);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Decimal";

            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(10, 7);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(218, 15);
            this.pLabel3.TabIndex = 17;
            this.pLabel3.Text = "pLabel3";
            this.pLabel3.UseCompatibleTextRendering = true;
          
            this.edData2.BackColor = System.Drawing.Color.White;
            this.edData2.DefaultValue = double.NaN;
            this.edData2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edData2.Location = new System.Drawing.Point(10, 25);
            this.edData2.MaxLength = 255;
            this.edData2.Name = "edData2";
            this.edData2.pColor = System.Drawing.Color.White;
            this.edData2.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edData2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edData2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData2.pText1 = "";
            this.edData2.pText2 = "";
            this.edData2.pText3 = "";
            this.edData2.pType = TEditType.etFloat;
            this.edData2.Size = new System.Drawing.Size(154, 22);
            this.edData2.TabIndex = 0;
            this.edData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edData2.Value = null;
      
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.btnWarehousePlaceTypeMultilang);
            this.tabPage3.Controls.Add(this.pLabel2);
            this.tabPage3.Controls.Add(this.edData3);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(421, 35);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Txt";

            this.btnWarehousePlaceTypeMultilang.BackColor = System.Drawing.Color.Transparent;
            this.btnWarehousePlaceTypeMultilang.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnWarehousePlaceTypeMultilang.Checked = false;
            this.btnWarehousePlaceTypeMultilang.Down = false;
            this.btnWarehousePlaceTypeMultilang.FlatAppearance.BorderSize = 0;
            this.btnWarehousePlaceTypeMultilang.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnWarehousePlaceTypeMultilang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnWarehousePlaceTypeMultilang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWarehousePlaceTypeMultilang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnWarehousePlaceTypeMultilang.FormNameToStart = "";
            this.btnWarehousePlaceTypeMultilang.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.MultiLang1));
            this.btnWarehousePlaceTypeMultilang.Location = new System.Drawing.Point(377, 25);
            this.btnWarehousePlaceTypeMultilang.Name = "btnWarehousePlaceTypeMultilang";
            this.btnWarehousePlaceTypeMultilang.RightName = "";
            this.btnWarehousePlaceTypeMultilang.Size = new System.Drawing.Size(18, 23);
            this.btnWarehousePlaceTypeMultilang.TabIndex = 122;
            this.btnWarehousePlaceTypeMultilang.TabStop = false;
            this.btnWarehousePlaceTypeMultilang.Tag = "SETTINGS,0,1";
            this.btnWarehousePlaceTypeMultilang.UseVisualStyleBackColor = true;
            this.btnWarehousePlaceTypeMultilang.Click += new System.EventHandler(this.btnMultilang_Click);
      
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(10, 7);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(361, 15);
            this.pLabel2.TabIndex = 19;
            this.pLabel2.Text = "pLabel2";
            this.pLabel2.UseCompatibleTextRendering = true;

            this.edData3.BackColor = System.Drawing.Color.White;
            this.edData3.DefaultValue = double.NaN;
            this.edData3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edData3.Location = new System.Drawing.Point(10, 25);
            this.edData3.MaxLength = 255;
            this.edData3.Name = "edData3";
            this.edData3.pColor = System.Drawing.Color.White;
            this.edData3.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edData3.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edData3.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edData3.pText1 = "";
            this.edData3.pText2 = "";
            this.edData3.pText3 = "";
            this.edData3.pType = TEditType.etText;
            this.edData3.Size = new System.Drawing.Size(361, 22);
            this.edData3.TabIndex = 0;
            this.edData3.Value = "";

            this.btnAddItemUM.BackColor = System.Drawing.Color.Transparent;
            this.btnAddItemUM.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddItemUM.Checked = false;
            this.btnAddItemUM.Down = false;
            this.btnAddItemUM.FlatAppearance.BorderSize = 0;
            this.btnAddItemUM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddItemUM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddItemUM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddItemUM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddItemUM.FormNameToStart = "";
            this.btnAddItemUM.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.document_add));
            this.btnAddItemUM.Location = new System.Drawing.Point(211, 89);
            this.btnAddItemUM.Name = "btnAddItemUM";
            this.btnAddItemUM.RightName = "";
            this.btnAddItemUM.Size = new System.Drawing.Size(18, 23);
            this.btnAddItemUM.TabIndex = 133;
            this.btnAddItemUM.TabStop = false;
            this.btnAddItemUM.Tag = "SETTINGS,0,1";
            this.btnAddItemUM.UseVisualStyleBackColor = true;
            this.btnAddItemUM.Click += new System.EventHandler(this.btnAddItemUM_Click);
           
            this.lblUM.Int1 = 0;
            this.lblUM.Location = new System.Drawing.Point(14, 68);
            this.lblUM.Name = "pLabel5";
            this.lblUM.pText1 = "";
            this.lblUM.pText2 = "";
            this.lblUM.pText3 = "";
            this.lblUM.Size = new System.Drawing.Size(211, 15);
            this.lblUM.TabIndex = 132;
            this.lblUM.Text = "m_unitofmeasure";
            this.lblUM.UseCompatibleTextRendering = true;
            
            this.cbItemUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbItemUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItemUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemUnitOfMeasure.FormattingEnabled = true;
            this.cbItemUnitOfMeasure.Items.AddRange(new object[] {"Txt",
            "Integer",
            "Decimal"});
            this.cbItemUnitOfMeasure.Location = new System.Drawing.Point(14, 86);
            this.cbItemUnitOfMeasure.Name = "cbItemUnitOfMeasure";
            this.cbItemUnitOfMeasure.Size = new System.Drawing.Size(191, 22);
            this.cbItemUnitOfMeasure.TabIndex = 131;
            this.cbItemUnitOfMeasure.TranslateIt = false;
 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 152);
            this.ControlBox = true;
            this.Controls.Add(this.btnAddItemUM);
            this.Controls.Add(this.lblUM);
            this.Controls.Add(this.cbItemUnitOfMeasure);
            this.Controls.Add(this.tabPage);

            this.Name = "dlgGlobalMasterData";
            this.Text = "Global master data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgGlobalmasterdataType_FormClosing);
            this.Load += new System.EventHandler(this.dlgGenericDataWhPlaceType_Load);
            this.Controls.SetChildIndex(this.tabPage, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbItemUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.lblUM, 0);
            this.Controls.SetChildIndex(this.btnAddItemUM, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
