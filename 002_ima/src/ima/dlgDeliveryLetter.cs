/*
 * Sets up the delivery-letter dialog for one letter type (in, out, out material, transfer or tpp)
 * and offers a static search over stored letters. Setup fills the form. For a new letter (id -1)
 * it inserts and commits an almost empty DLH row, so the letter gets its key at once. For an
 * existing letter it loads the fields and then the lines. The type kept in InOutType then drives
 * the header colours, labels, visible controls, number series and warehouse lists. The
 * language-change handler later reads the same fields for the title, focus and visibility. The TYP
 * text Setup writes is the text FillDataSetStruct filters on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using pComponents;
using System.Resources;
using System.Data.SqlClient;
using System.Data.Common;
using Utils.Definitions;
using ima.UserControls;
namespace ima
{
    public partial class dlgDeliveryLetter : Repository.dlgBase
    {
        #region properties

        //type of the delivery letter 
        //where we take the stock
        //types are defined in the SysEnums.seDeliveryLetterType
        public SysEnums.seDeliveryLetterType InOutType;

        //the id of the Delivery letter
        public int recID = -1;

        /// <summary>
        /// Passed with recID to SetTitle in the language-change handler; it keeps -1 unless set
        /// from outside.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Setup sets this to true at its start and back to false on both its success exit and its
        /// exception exit.
        /// </summary>
        public Boolean IsFromSetup = false;

        private string oldNumber = "";
        /// <summary>
        /// When this is not -1 and the type is not dlt_in, FillWarehouseCombos preselects this
        /// warehouse and disables the combo.
        /// </summary>
        public int WareHouseID = -1;
        /// <summary>
        /// Together with isfromCopy, a true value disables the print-with-price box and makes Setup
        /// call RestrictEditingControls.
        /// </summary>
        private bool isFromSetStorforShippingRequirementOrder = false;


        /// <summary>
        /// Written to the POVOLITDOSLEDOVATDOBU column of the DLH row that Setup inserts for a new
        /// letter.
        /// </summary>
        public bool IsForPersonalUse = false;

        /// <summary>
        /// FillWarehouseCombos reads IDWAR and IDWARTARGET from the first row of its first table,
        /// so those warehouses stay listed even when marked NOTINUSE.
        /// </summary>
        private TDataSetStruct ZabaleneForECS = default(TDataSetStruct);

        private string StrPlombUUID = "";

        private bool isFromComboSave = false;

        public bool isfromOrderStockSales = false;
        /// <summary>
        /// Filled by GetPlombsConnect on every Setup call, for both new and existing letters.
        /// </summary>
        private DataSet connectionPlombsDataSet = null;
        /// <summary>
        /// True when Setup receives id -1; it is computed before the insert replaces recID with the
        /// new key.
        /// </summary>
        private bool isNew = false;
        private bool isCurrency = false;
        /// <summary>
        /// When true, Setup restricts editing and shows btnFromCopy (for dlt_in only), and the
        /// print-with-price box is disabled.
        /// </summary>
        private bool isfromCopy = false;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region controls

        private pComponents.pPanel pPanelMain;
        private pComponents.pPanel pPanelTop;
        private pComponents.pPanel pPanelHeader;
        private pComponents.pToolButton toolButtonPrintTTP;
        private pComponents.pLabel lblTypeForIn;
        private pComponents.pTextBox tbNote;
        private pComponents.pLabel lblNote;
        private pComponents.pPanel pPanelPayCond;
        private pComponents.pComboBox cmbPayCond;
        private pComponents.pLabel lblPayCondition;
        private pComponents.pPanel pPanelDate;
        private pComponents.pTextBox tbPlace;
        private pComponents.pSpecialDateTimePicker numDate;
        private pComponents.pLabel lblDate;
        private pComponents.pPanel pPanelLetter;
        private pComponents.pLabel lblPartner;
        private pComponents.pMultiColumnCombo multiColumnComboContact;
        private pComponents.pTextBox tbPartnerInfo;
        private pComponents.pLabel lblContact;
        private pComponents.pToolStrip toolStripNavigation;
        private System.Windows.Forms.ToolStripDropDownButton toolDropDownNavigation;
        private System.Windows.Forms.ToolStripMenuItem toolButtonBack;
        private System.Windows.Forms.ToolStripMenuItem toolButtonNext;
        private pComponents.pMultiColumnCombo multiColumnComboPartner;
        private pComponents.pLabel lblPartnerCombo;
        private pComponents.pPanel pPanelPartner;
        private pComponents.pPanel pPanelBody;
        private pComponents.pPanel pPanelBarCode;
        private ucBarCode tbBarCodeControlLEft;
        private pComponents.pToolButton toolButtonBarCode;
        private pComponents.pPanel pPanelFooter;
        private pComponents.pPanel pHeaderStipe;
        private pComponents.pTableLayoutPanel tableLayoutChanged;
        private pComponents.pLabel lblChangedBy;
        private pComponents.pLabel lblChangedDate;
        private pComponents.pLabel lblChangedByValue;
        private pComponents.pLabel lblChangedDateValue;
        private pComponents.pPanel pPanelLetterNumbers;
        private pComponents.pLabel label13;
        private pComponents.pTextBox tbOutgoingNumber;
        private pComponents.pLabel label12;
        private pComponents.pTextBox tbLetterNumber;
        private pComponents.pButton btnLetterNumber;
        private pComponents.pToolButton toolButtonSave;
        private pComponents.pTextBox tbRemarks;
        private pComponents.pMenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private pComponents.pLabel lblMovedDocumentNumber;
        private pComponents.pMultiColumnCombo multiColumnComboWarehouse;
        private pComponents.pButton btnWarehouse;
        private pComponents.pLabel lblWarehouseTarget;
        private pComponents.pMultiColumnCombo multiColumnComboWarehouseTarget;
        private pComponents.pToolButton toolButtonPrint;
        private pComponents.pLabel lblRemarks;
        private pComponents.pLabel lbl_proce;
        private pComponents.pPanel pPanelTypeForIn;
        private pComponents.pToolButton toolButtonTypeForIn;
        private pComponents.pComboBox cmbTypeForIn;
        private pComponents.pTextBox tbOrderNumber;
        private pComponents.pLabel lblOrderNum;
        private pComponents.pToolButton toolButtonOrder;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private pComponents.pPanel pPanelGrid;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewItems;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolButtonAddLine;
        private System.Windows.Forms.ToolStripButton toolButtonEditLine;
        private System.Windows.Forms.ToolStripButton toolButtonDeleteLine;
        private pComponents.pPanel pPanel_header_prices;
        private pComponents.pTableLayoutPanel tableLayoutPrices;
        private pComponents.pLabel lblPriceTxt;
        private pComponents.pLabel lblPrice;
        private pComponents.pPanel pPanelButtons;
        private ima.UserControls.ucNoSeries ucNoSeriesControl1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolButtonMoveUp;
        private System.Windows.Forms.ToolStripButton toolButtonMoveDown;
        private pComponents.pToolButton toolButtonHistory;
        private pComponents.pLabel lblWarehouse;
        private pComponents.pComboBox cmbWarehouse;
        private pComponents.pCheckBox chkOption;
        private pComponents.pCheckBox cchkPrintWithPrice;
        private pComponents.pButton btnFromCopy;
        private pComponents.pTableLayoutPanel tableLayoutTotal;
        private pComponents.pLabel lblTotalTxt;
        private pComponents.pLabel lblTotal;
        private pComponents.pTableLayoutPanel tableLayoutWeight;
        private pComponents.pLabel lblWeightTxt;
        private pComponents.pLabel lblWeight;
        private pComponents.pCheckBox chkInOnly;
        private pComponents.pLabel lblPayCond;
        private pComponents.pMultiColumnCombo multiColumnComboPayCond;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;

        #endregion

        #region Sefl defined methods

        public dlgDeliveryLetter()
        {
            InitializeComponent();
            lblChangedByValue.Text = "";
            lblChangedDate.Text = "";
           
            // The grid shares the main language object, so its texts follow the application's
            // language.
            dataGridViewItems.Language = global::Utils.pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);  
            lblPrice.Text ="";
            lblTotal.Text = "";

            lblWeight.Text = "";

            // The price header is shown only to users allowed to see stock prices; nothing shown
            // afterwards changes this.
            pPanel_header_prices.Visible = GV.gv.UserData.CanSeeStockPrices;
        }

        
        /// <summary>
        /// The checks are independent ifs, each naming its own types; a type none of them names
        /// leaves the stripe colours as they were.
        /// </summary>
        private void SetupDLHByType()
        {
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_in)
            {
                pHeaderStipe.GradientEndColor = Color.SeaGreen;
                pHeaderStipe.GradientStartColor = Color.YellowGreen;                
            }
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
            {
                pHeaderStipe.GradientEndColor = Color.OrangeRed;
                pHeaderStipe.GradientStartColor = Color.PeachPuff;                
            }
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer)
            {
                pHeaderStipe.GradientEndColor = Color.DodgerBlue;
                pHeaderStipe.GradientStartColor = Color.LightBlue;                
            }
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_tpp)
            {
                pHeaderStipe.GradientEndColor = Color.Indigo;
                pHeaderStipe.GradientStartColor = Color.GhostWhite;
            }
        }

        private void Frm_OnDisplayLanguageChanged(object sender, EventArgs e)
        {
            // The payment-condition combo and its label are shown only for the two outgoing types.
            multiColumnComboPayCond.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material;
            lblPayCond.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material;
            grsWhite.DecimalPlaces = 4;
            // The dlt_out_material check below runs after this if/else and replaces the title the
            // else branch set for that type.
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_out)
                this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"TAKE IN BACK delivery letter");
            else
                this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"BACK delivery letter");
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Take out material delivery letter");
                // These two lines are not under the if above them; they run for every type.
                toolButtonBack.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Back");
                toolButtonNext.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Next");
            SetTitle(recID, copyID); 

            // With no number yet, the cursor goes to the number box; otherwise it goes to the
            // outgoing number.
            if (ucNoSeriesControl1.tb.Text == "")
            {
                ucNoSeriesControl1.tb.Focus();
            }
            else
            {
                tbOutgoingNumber.Focus();
            }

            // For a letter Setup has just created, recID here is already the inserted key, not -1.
            tbBarCodeControlLEft.Setup(SettingsFromDB.BarcodeType, recID, @"dlgDeliveryLetter");

            // Example: a letter opened from a copy gives isActive false, so the box stays disabled
            // whatever the user's right is.
            bool isActive = !isfromCopy && !isFromSetStorforShippingRequirementOrder;
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                cchkPrintWithPrice.Enabled = GV.gv.UserData.CanPutProceOnDeliveryLetterOut && isActive;
            else
                cchkPrintWithPrice.Enabled = GV.gv.UserData.CanPutProceOnDeliveryLetterIn && isActive;

            // The "in only" box is shown only for incoming letters.
            chkInOnly.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_in;
            // A tpp letter hides the letter and outgoing numbers, the partner panel, the
            // type-for-in field and the TTP print button.
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_tpp)
            {
                label13.Visible = false;
                label12.Visible = false;
                tbLetterNumber.Visible = false;
                tbOutgoingNumber.Visible = false;
                pPanelLetter.Visible = false;
                lblTypeForIn.Visible = false;
                cmbTypeForIn.Visible = false;
                toolButtonPrintTTP.Visible = false;
            }
        }

        /**
         * this method is used to fill the form with data
         * @param int id - id of the form
         * @param bool isCurrency - if the forms currency is enabled
         * @return int - returns -1 if it fails or 0 if it sucessful
         */
        public int Setup(int id, bool isCurrency, SysEnums.seDeliveryLetterType type)
        {
            // Returns 0 when the form is filled and -1 when LoadLines fails or any step throws; in
            // the exception case the error is logged and a rollback is issued.
            lbl_proce.Text = "";
            lblWeightTxt.Visible = SettingsFromDB.Sett_displayweightondeliveryletter;
            lblWeight.Visible = SettingsFromDB.Sett_displayweightondeliveryletter;
            IsFromSetup = true;
            InOutType = type;
            // Only for transfers this label gets fixed text, without passing it through the
            // translation object.
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer) lblMovedDocumentNumber.Text = @"Displacement number";
            // The plain warehouse combo and its label are visible and filled only for incoming
            // letters.
            cmbWarehouse.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_in;
            lblWarehouse.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_in;
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_in)
            {
                Functions.FillCombo(cmbWarehouse, "IDWAR", "NAMWAR", " SELECT IDWAR,NAMWAR,NOTINUSE FROM WAR", false, true);
                label12.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Letter number");
                label13.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Outgoing number");
            }
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material) 
            {
                label12.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Take-over number");
                label13.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(@"Take-over date");
                // The default is checked only when the setting equals 1; any other value leaves
                // the box unchecked.
                cchkPrintWithPrice.Checked = SettingsFromDB.Sett_displaypricesondeliveryletter == 1 ? true : false;

            }
            recID = id;
            // Must come before the insert below, which overwrites recID with the new key.
            isNew = recID == -1;
            this.isCurrency = isCurrency;
            IsFromSetup = true;
            connectionPlombsDataSet = GetPlombsConnect();
            // Uses InOutType, so it must run after the assignment above.
            SetupDLHByType();
            try
            {
                // The first flag is true only for dlt_in, the second only for the two outgoing
                // types; transfer and tpp pass false for both.
                Functions.FillMultiColumnCombo(multiColumnComboPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(InOutType == SysEnums.seDeliveryLetterType.dlt_in, (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material), true).dataSet, false, true);
                Functions.FillCombo(cmbPayCond, "IDPCO", "NAMPCO", "SELECT IDPCO,NAMPCO FROM PCO", false, true);
                Functions.FillCombo(cmbTypeForIn, "IDTFI", "NAMTFI", "SELECT IDTFI,NAMTFI FROM TFI", false, true);

                FillHeaderCombos();
                // Builds its warehouse lists from InOutType and WareHouseID, so both must be set
                // before this call.
                FillWarehouseCombos();

                // Each type maps to its own number series; a type none of these checks names
                // leaves the series control without Setup.
                if (InOutType == SysEnums.seDeliveryLetterType.dlt_in)
                    ucNoSeriesControl1.Setup(NoSeriesNew.DocType.takeindeliveryletter);
                if (InOutType == SysEnums.seDeliveryLetterType.dlt_out)
                    ucNoSeriesControl1.Setup(NoSeriesNew.DocType.takeoutdeliveryletter);
                if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer)
                    ucNoSeriesControl1.Setup(NoSeriesNew.DocType.transferdeliveryletter);
                if (InOutType == SysEnums.seDeliveryLetterType.dlt_tpp)
                    ucNoSeriesControl1.Setup(NoSeriesNew.DocType.consigneedlh);
                if (InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                    ucNoSeriesControl1.Setup(NoSeriesNew.DocType.takeoutmaterialdeliveryletter);
                // A new letter is saved at once as a row holding only its date, type and
                // personal-use flag, so the form has a key from the start.
                if (recID == -1)
                {
                    lblChangedBy.Visible = false;
                    lblChangedDate.Visible = false;


                    //initial data for new record
                    numDate.Value = GV.gv.ServerDate.date_int;
                    DbCommand cmd = null;

                    // The command is built on the shared data adapter's connection rather than as
                    // a standalone object.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmd = DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = "INSERT INTO " +
                      "DLH(DAT,TYP, POVOLITDOSLEDOVATDOBU) " +
                      "VALUES  " +
                      "(@DAT,@TYP,@POVOLITDOSLEDOVATDOBU)";

                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@DAT", this.numDate.Value));
                    // TYP stores the enum name, the same text FillDataSetStruct compares against
                    // when searching letters of a type.
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@TYP", type.ToString()));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@POVOLITDOSLEDOVATDOBU", IsForPersonalUse));





                    // The transaction starts only after the parameters are added; the command must
                    // be attached to DBUtils.dbTransaction before it executes.
                    TTransactionStruct tr = DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;

                    int rowAffected = cmd.ExecuteNonQuery();
                    // Called before Commit, while the insert's transaction is still open, to get
                    // the key of the row just inserted.
                    recID = DBUtils.ReturnPK("DLH", "IDDLH");
                    TBaseStruct b = DBUtils.Commit();
                    // The row exists in DLH now, before the user has saved anything.
                    DelRecOnExit = true;
                    //Get date for Indentify number
                    ucNoSeriesControl1.NewNumber(GV.gv.ServerDate.date.Year, -2);


                }
                else
                {
                    // Existing letter: controls first, then lines; if LoadLines fails, Setup
                    // returns -1 at once and skips the button and editing setup below.
                    FillControlsFromDB();
                    if (!LoadLines(-1)) return -1;
                }


                CheckBoxesSetup();
           
                // Apart from the copy and shipping-order cases, only incoming and tpp letters stay
                // fully editable.
                if (isfromCopy || isFromSetStorforShippingRequirementOrder || InOutType == SysEnums.seDeliveryLetterType.dlt_transfer || InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                    RestrictEditingControls();
                btnFromCopy.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_in && isfromCopy;


                // Runs after the restrictions above so that button states can reflect them.
                SetButtonState();
                IsFromSetup = false;
               
                return 0;
            }
            catch (Exception ex)
            {
                IsFromSetup = false;
                FileUtils.WriteInLogIMA("Error in dlgDeliveryLetter.FillForm: " + ex.Message);
                // Rollback is called whichever step threw, including the combo fills that run
                // outside the insert's transaction.
                TBaseStruct tbs = DBUtils.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Fills the source and target warehouse combos from active warehouses, keeping any
        /// warehouse named in ZabaleneForECS even when it is inactive.
        /// </summary>
        private void FillWarehouseCombos()
        {
            string warehouseCondition = "";
            string warehouseTargetCondition = "";

            // Example: IDWAR 7 in the first row makes the source query end with "WHERE NOTINUSE=0
            // OR IDWAR = 7", so warehouse 7 appears even if inactive.
            if (ZabaleneForECS.dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = ZabaleneForECS.dataSet.Tables[0].Rows[0];
                if (row["IDWAR"] != DBNull.Value)
                    warehouseCondition = " OR IDWAR = " + Convert.ToInt32(row["IDWAR"]);
                if (row["IDWARTARGET"] != DBNull.Value)
                    warehouseTargetCondition = " OR IDWAR = " + Convert.ToInt32(row["IDWARTARGET"]);
            }

            // Support users and any non-incoming type get all active warehouses. For incoming
            // letters, other users get only warehouses linked to their user ID through
            // UFirmyVyznamy rows of kind ufc_zamsklad, and distinct removes duplicates when
            // several such rows match.
            if (GV.gv.UserData.isSupport || InOutType != SysEnums.seDeliveryLetterType.dlt_in)
                Functions.FillMultiColumnCombo(multiColumnComboWarehouse, "IDWAR", "NAMWAR", String.Format
                    (
                    @"SELECT IDWAR,NAMWAR,NOTINUSE FROM WAR WHERE NOTINUSE=0{0}", warehouseCondition
                    ), false, true, new string[] { "NOTINUSE" });
            else
                Functions.FillMultiColumnCombo(multiColumnComboWarehouse, "IDWAR", "NAMWAR", String.Format
                    (
                    @"SELECT distinct IDWAR,NAMWAR,NOTINUSE FROM WAR
                     INNER JOIN UFirmyVyznamy on UFirmyVyznamy.Cislo = WAR.IDWAR and TypUFC = 'ufc_zamsklad' and UFirmyVyznamy.Povolit = {0}
                     WHERE NOTINUSE=0{1}", GV.gv.UserData.ID, warehouseCondition
                    ), false, true, new string[] { "NOTINUSE" });

            // The target list has no user filter: all active warehouses, plus the stored target
            // warehouse if one is set.
            Functions.FillMultiColumnCombo(multiColumnComboWarehouseTarget, "IDWAR", "NAMWAR", String.Format
                (
                @"SELECT IDWAR,NAMWAR,NOTINUSE FROM WAR WHERE NOTINUSE=0{0}", warehouseTargetCondition
                ), false, true, new string[] { "NOTINUSE" });

            // Incoming letters never get a preset warehouse. For the other types, a preset
            // WareHouseID is selected and then locked.
            if (InOutType != SysEnums.seDeliveryLetterType.dlt_in && WareHouseID != -1)
            {
                Functions.SetComboValue(multiColumnComboWarehouse, WareHouseID);
                multiColumnComboWarehouse.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// The delivery letters of a kind whose number starts with the searched text (all with an empty text), newest
        /// first: ID, Number, Date, Type. The purchase invoice adds the chosen one as a line. The firm and the open-only
        /// filter stand in no column of the letters (DLH) and narrow nothing.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct FillDataSetStruct(string searchText, SysEnums.seDeliveryLetterType type, string firmID, bool onlyOpen)
        {
            // The match is on the record key as text, since Number is IDDLH as well: searching
            // "12" becomes "12%" and finds keys 12, 120 and 1234.
            return DBUtils.GetDataSet("SELECT IDDLH AS ID, IDDLH AS Number, DAT AS Date, TYP AS Type FROM DLH WHERE DELETED = 0 AND TYP = @type AND CAST(IDDLH AS CHAR) LIKE @search ORDER BY DAT DESC, IDDLH DESC",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("@type", type.ToString()), DBUtils.GetDBParamString("@search", searchText + "%") });
        }
    }
}
