/*
 * Edits a partner record in a dialog with a left-hand menu of sub-pages. The constructor builds
 * the designer controls, applies the main language to each data grid and tool strip, and
 * subscribes to the address grid's row-enter event. When the user moves to an address row, the
 * contacts control and the administrator grid are both reloaded for that row's address id. The
 * administrator grid is filled from a database query keyed on that address id, can move to a given
 * administrator row, and enables its delete buttons only while rows are present.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Repository;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using ima.UserControls;

namespace ima
{
    public partial class dlgPartner : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Defaults to -1, which is the class-wide sentinel for "no id"; it is public, so the
        /// caller can set it before the dialog is shown.
        /// </summary>
        public Int32 recID = -1; //own primary key
        public Int32 copyID = -1; //copy primary key
        public Boolean IsNew = false; // is new record
        public Boolean IsFromSetup = false; //create from setup
        /// <summary>
        /// Starts at -1 like the other id fields, so a value of -1 means no main address id has
        /// been stored yet.
        /// </summary>
        public Int32 MainAddressID = -1; //main address id from insert
        private String vatNumber = "";
        public Int32 OpenOtherPartnerID = -1; //open other partner id
        /// <summary>
        /// Starts at 0, unlike pom_VATRate, so the two rate fields begin with different initial
        /// values.
        /// </summary>
        private decimal pom_FixedVATRate = 0.0M; //safes fixed vat rate value from cbxVATRate
        private bool _cboxChange = false; //set while gridPartner_AfterChange calls CheckBox1_CheckedChanged
        private TDataSetStruct ds_AccountPeriods; //filled by FillAccountPeriods
        /// <summary>
        /// Starts at decimal.MinValue rather than 0, so a stored rate of 0 can be told apart from
        /// the initial value by comparing against decimal.MinValue.
        /// </summary>
        private decimal pom_VATRate = decimal.MinValue; //safes value from cbxVATRate
        private Boolean sbxTaxCodeChange = false; //prevention recalc on open
        /// <summary>
        /// Declared as a struct-typed field, so it holds whatever the last assignment copied into
        /// it; nothing in this constructor fills it.
        /// </summary>
        private TDataSetStruct dsPartnerContacts; //partner contacts          
        private String pom_CRPartner2CountryList_ADDR = "";
        private String pom_CRPartner2CountryList_DEST = "";
        public Boolean disableManualAddress = false; //disable manual enter address
        /// <summary>
        /// Starts at -1 and is public, so a caller opening the dialog for an address search can set
        /// it from outside.
        /// </summary>
        public int tab_index = -1; //used for search partner address
        public bool is_crm_request = false; //used for search partner address

        /* Added for Partners Consolidation */
        private TDataSetStruct dsForeignPartners;
        /// <summary>
        /// Like dsForeignPartners, this field is declared without an initializer, so it keeps its
        /// default until code assigns it.
        /// </summary>
        private TDataSetStruct dsRelationships;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The controls from here down are created and laid out by InitializeComponent; only those
        /// named in the constructor and the handlers below are touched directly in this class.
        /// </summary>
        private pTextBox pTextBox1;
        private pLabel pLabel1;
        private pTextBox pTextBox2;
        private pLabel pLabel2;
        private pLabel pLabel3;
        private ucUploadedFiles ucUploadedFiles1;
        private pLabel pLabel4;
        private pLabel pLabel5;
        private pLabel pLabel6;
        private pPanel pPanel1;
        private pToolButton pToolButton1;
        private pTextBox pTextBox3;
        private pLabel pLabel7;
        private pPanel pPanel2;
        private pPanel pPanel3;
        private pPanel pPanel4;
        private pCollapsePanel pCollapsePanel1;
        private pCheckBox pCheckBox1;
        private pTextBox pTextBox4;
        private pLabel pLabel8;
        private pCheckBox pCheckBox2;
        private pComboBox pComboBox1;
        private pLabel pLabel9;
        private pComboBox pComboBox2;
        private pLabel pLabel10;
        private pPanel pPanel5;
        private pCollapsePanel pCollapsePanel2;
        private pLabel pLabel11;
        private pLabel pLabel12;
        private pPanel pPanel6;
        private pCollapsePanel pCollapsePanel3;
        /// <summary>
        /// Contact grid whose Language is set in the constructor, after InitializeComponent has
        /// created it.
        /// </summary>
        private pDBGridViewSpecial_Ima2 grdPartner_Contact;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem1;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem2;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem3;
        private pPanel pPanel7;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem4;
        private pPanel pPanel8;
        private pMultiColumnCombo pMultiColumnCombo1;
        private pLabel pLabel13;
        private pToolButton pToolButton2;
        private pToolButton pToolButton3;
        private pToolButton pToolButton4;
        private pToolButton pToolButton5;
        private pToolButton pToolButton6;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or preset the
        /// partner type.
        /// </summary>
        public pComboBox cbxPartner_Type;
        private pNumericUpDown pNumericUpDown1;
        private pLabel pLabel14;
        private pButton pButton1;
        private pCheckBox pCheckBox3;
        private pTabControl pTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private pToolButton pToolButton7;
        private pToolButton pToolButton8;
        private pTextBox pTextBox5;
        private pLabel pLabel15;
        private pLabel pLabel16;
        private pPanel pPanel9;
        private pPanel pPanel10;
        private pToolButton pToolButton9;
        private pToolButton pToolButton10;
        private pToolButton pToolButton11;
        private pTextBox pTextBox6;
        private pLabel pLabel17;
        private pTextBox pTextBox7;
        private TabPage tabPage4;
        private pPanel pPanel11;
        private pPanel pPanel12;
        private pLabel pLabel18;
        private ucAddressPartner ucAddressPartner1;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pPanel pPanel13;
        private pLabel pLabel19;
        private TabPage tabPage5;
        /// <summary>
        /// These three check boxes are public, so a caller can set or read the lodging, foreign and
        /// tour operator flags directly on the dialog.
        /// </summary>
        public pCheckBox chbIsLodging;
        public pCheckBox chbIsForeign;
        public pCheckBox chbIsTourOperator;
        private pLabel pLabel20;
        private pMaskedTextBox pMaskedTextBox1;
        private pLabel pLabel21;
        private TabPage tabPage6;
        private pCheckBox pCheckBox4;
        private pTextBox pTextBox8;
        private pComboBox pComboBox3;
        private pLabel pLabel22;
        private pLabel pLabel23;
        private pLabel pLabel24;
        private pLabel pLabel25;
        private pTextBox pTextBox9;
        private pComboBox pComboBox4;
        private pLabel pLabel26;
        private pLabel pLabel27;
        private pCheckBox pCheckBox5;
        private pTextBox pTextBox10;
        private pLabel pLabel28;
        private pTableLayoutPanel pTableLayoutPanel2;
        private pToolButton pToolButton12;
        private pToolButton pToolButton13;
        private pTableLayoutPanel pTableLayoutPanel3;
        private pMultiColumnCombo pMultiColumnCombo2;
        private pMultiColumnCombo pMultiColumnCombo3;
        private pLabel pLabel29;
        private TabPage tabPage7;
        private pDBGridViewSpecial_Ima2 grdPartnerForeignContacts;
        private pToolStrip pToolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private pLabel pLabel30;
        private pLabel pLabel31;
        private pTextBox pTextBox11;
        private pLabel pLabel32;
        private pPanel pPanel14;
        private pDBGridViewSpecial_Ima2 grdDocumentType;
        private pToolStrip toolStripMain;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton7;
        private pLabel pLabel33;
        private TabPage tabPage8;
        private pTableLayoutPanel pTableLayoutPanel4;
        private pDBGridViewSpecial_Ima2 grdDiscountGroup;
        private pToolStrip toolStripDiscountGroup;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private pToolStrip toolStripPermitsForWork;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private pDBGridViewSpecial_Ima2 grdPartnerPermitsForWork;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private TabPage tabPage9;
        private pLabel pLabel34;
        private pDBGridViewSpecial_Ima2 grdPartnerAccountID;
        private pToolStrip toolStripPartnerAccountID;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton19;
        private ToolStripLabel toolStripLabel3;
        private ucPartnerContacts ucPartnerContacts1;
        private pPanel pPanel15;
        /// <summary>
        /// Administrator grid refilled by grdPartner_Administrator_Load whenever the current
        /// address changes; its key column is PartnerAdminId.
        /// </summary>
        private pDBGridViewSpecial_Ima2 grdPartner_Administrator;
        private pToolStrip toolStripPartner_Administrator;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton20;
        /// <summary>
        /// Delete button whose Enabled state is tied to the administrator grid row count, together
        /// with btnadmdel.
        /// </summary>
        private ToolStripButton btnPartner_Administrator_Del;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton21;
        /// <summary>
        /// Enabled and disabled in the same assignment as btnPartner_Administrator_Del, so the two
        /// always show the same state after a load.
        /// </summary>
        private ToolStripButton btnadmdel;
        private pCheckBox pCheckBox6;
        private pLabel pLabel35;
        private TabPage tabPage10;
        private pButton pButton2;
        private pPictureBox pPictureBox1;
        private pCheckBox pCheckBox7;
        private pTextBox pTextBox12;
        private pLabel pLabel36;
        private pCollapsePanel pCollapsePanel4;
        private pLabel pLabel37;
        private pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pPanel pPanel16;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem5;
        private pLabel pLabel38;
        private TabPage tabPage11;
        private pLabel pLabel39;
        private pTextBox pTextBox13;
        private pTextBox pTextBox14;
        private pLabel pLabel40;
        private pCheckBox pCheckBox8;
        private pToolButton pToolButton14;
        private pMultiColumnCombo pMultiColumnCombo4;
        private pLabel pLabel41;
        private pTextBox pTextBox15;
        private pLabel pLabel42;
        private pMultiColumnCombo pMultiColumnCombo5;
        private pLabel pLabel44;
        private pTextBox pTextBox16;
        private pLabel pLabel45;
        private pTextBox pTextBox17;
        private pLabel pLabel46;
        private pTextBox pTextBox18;
        private pLabel pLabel47;
        private pLabel pLabel48;
        private TabPage tabPage12;
        private pDBGridViewSpecial_Ima2 grdPartnerVacation;
        private pToolStrip toolStripPartnerVacation;
        private ToolStripButton toolStripButton22;
        private ToolStripButton toolStripButton23;
        private ToolStripButton toolStripButton24;
        private ToolStripButton toolStripButton25;
        private pLabel pLabel49;
        private pMultiColumnCombo pMultiColumnCombo6;
        private pLabel pLabel50;
        private pComboBox pComboBox5;
        private pCheckBox pCheckBox9;
        private pButton pButton3;
        private pComboBox pComboBox6;
        private pLabel pLabel51;
        private TabPage tabPage13;
        private pToolStrip tsPartnerInd;
        private ToolStripButton toolStripButton26;
        private ToolStripButton toolStripButton27;
        private ToolStripButton toolStripButton28;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton29;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton30;
        private ToolStripButton toolStripButton31;
        public pLabel pLabel43;
        private ToolStripButton toolStripButton32;
        private pCheckBox pCheckBox10;
        private pSplitContainer pSplitContainer1;
        private pPanel pPanel17;
        private pDBGridViewSpecial_Ima2 grdPartnerInd;
        private pPanel pPanel18;
        private pLabel pLabel52;
        private pPanel pPanel19;
        private pDBGridViewSpecial_Ima2 grdPartnerDogovorInd;
        private pPanel pPanel20;
        private pToolStrip tsDogovorInd;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton toolStripButton33;
        private ToolStripButton toolStripButton34;
        private ToolStripButton toolStripButton35;
        private pLabel pLabel53;
        private pToolTip pToolTip1;
        private pPictureBox pPictureBox2;
        private pCheckBox pCheckBox11;

        /// <summary>
        /// Sets up the form. Every step after InitializeComponent touches controls that
        /// InitializeComponent creates, so moving any of these lines above that call would
        /// dereference controls that are still null.
        /// </summary>
        public dlgPartner()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            // It must always be the first line in a constructor
            //
            InitializeComponent();
            grdPartner_Contact.Language = pLanguageClass.lngMain;
            // Subscribing here, after the address control exists, means every row change in its
            // grid runs grdPartner_Address_RowEnter. The subscription is made once for each dialog
            // instance.
            ucAddressPartner1.grd.RowEnter += new DataGridViewCellEventHandler(grdPartner_Address_RowEnter);
            grdPartnerForeignContacts.Language = pLanguageClass.lngMain;
            /* Added for Partners Consolidation */
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripMain);
            grdDocumentType.Language = pLanguageClass.lngMain;
            grdDiscountGroup.Language = pLanguageClass.lngMain;
            grdPartnerPermitsForWork.Language = pLanguageClass.lngMain;
            grdPartnerAccountID.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripPermitsForWork);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripDiscountGroup);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripPartnerAccountID);
            grdPartner_Administrator.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripPartner_Administrator);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripPartnerVacation);
            grdPartnerVacation.Language = pLanguageClass.lngMain;
            grdPartnerInd.Language = pLanguageClass.lngMain;
            grdPartnerDogovorInd.Language = pLanguageClass.lngMain;
            // These last two strips go through TranslateOneToolStrip rather than the
            // TranslateOneToolStripNew call used for the strips above.
            pLanguageClass.lngMain.TranslateOneToolStrip(tsPartnerInd);
            pLanguageClass.lngMain.TranslateOneToolStrip(tsDogovorInd);
        }

        private void ucAddressPartnerDest1_grdPartner_Address_RowEnter(object sender, DataGridViewCellEventArgs e)
        {            
            
        }

        /// <summary>
        /// Keeps the contacts control and the administrator grid in step with the address grid. It
        /// reads the grid's CurrentID and does not use the row index from the event arguments.
        /// </summary>
        private void grdPartner_Address_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Fix for drop down contact when enter a newrow
            ucPartnerContacts1.AddressID = ucAddressPartner1.grd.CurrentID;
            // Passes -1, the same "no id" sentinel used throughout this class, rather than a
            // specific contact id.
            ucPartnerContacts1.GetContact(-1);            
            // Called with no argument, so adminId is -1 and the grid reloads for the current
            // address without moving to any particular administrator row.
            grdPartner_Administrator_Load();
        }
        
        /// <summary>
        /// Refills the administrator grid for the address that is current in the address grid. When
        /// adminId is not -1, the grid then moves to the row whose PartnerAdminId matches it. When
        /// adminId is -1, or after a failed query, no row is located.
        /// </summary>
        private void grdPartner_Administrator_Load(Int32 adminId = -1)
        { 
            // The current address id is formatted straight into the SQL text. The IF() guard
            // substitutes an empty string for a null FamilyName, because CONCAT would otherwise
            // return NULL. For example, Name "Ana" with a null FamilyName gives "Ana " with a
            // trailing space. The inner JOIN drops any administrator row whose PartnerID has no
            // Person match.
            String sql = String.Format(@"SELECT pca.PartnerAdminId , CONCAT(p2.Name, ' ', IF(p2.FamilyName IS NOT NULL, p2.FamilyName, '')) AS 'Administrator',
                                                pca.BeginDate, pca.EndDate, pca.Notes
                                                FROM par_CYNOLIX_test.Partner_Administrator pca
                                                JOIN Person p2 ON pca.PartnerID = p2.PartnerID
                                                WHERE pca.AddressID = {0}", ucAddressPartner1.grd.CurrentID);
            // The result's BasePackage carries the status: a Result of 0 is treated as success,
            // and any other value leads to the logging branch.
            TDataSetStruct dsResult = DBUtils.GetDataSet(sql);
            if (dsResult.BasePackage.Result == 0)
            {
                // PartnerAdminId is passed as the key column that Locate later searches, and the
                // multiline-header choice comes from the current user's settings.
                grdPartner_Administrator.Setup(dsResult.dataSet, "PartnerAdminId", GV.gv.UserData.HeadersMultiline);
                // The column names here must match the SQL aliases 'Administrator' and 'Notes'.
                // The column collection's string indexer returns null for an unknown name, so
                // renaming an alias in the query would make these lines throw.
                grdPartner_Administrator.Columns["Administrator"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdPartner_Administrator.Columns["Notes"].Width = 150;
                if (adminId != -1)
                {
                    // Runs only after a successful Setup, so the row being searched for belongs to
                    // the freshly loaded data.
                    grdPartner_Administrator.Locate("PartnerAdminId", adminId);
                }
            }
            else
            {
                // On failure the grid is not set up again, so it keeps whatever rows it showed
                // before. The button state below is then computed from those old rows.
                FileUtils.WriteInLogIMA("Partners.refreshAdminGrid : " + dsResult.BasePackage.LogMessage);
            }
            // The chained assignment gives both delete buttons the same value. It runs after
            // either branch, so with zero rows both buttons are disabled, and with one or more
            // rows both are enabled.
            btnPartner_Administrator_Del.Enabled = btnadmdel.Enabled = grdPartner_Administrator.Rows.Count > 0;
        }
    }
}
