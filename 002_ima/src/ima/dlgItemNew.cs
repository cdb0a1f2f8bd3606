/*
 * Sets up a dialog whose left-hand menu of labels picks the page shown in the tab control tabItem,
 * and holds the form's state fields and control references. The constructor builds the controls,
 * gives the grids and tool strips the main language, and sets the formulation grids to four
 * decimal places. MeFormulation_Enter shows or hides the standard-only fields, sets the title from
 * isNew, recID and copyID, and then presses the formulation label through the same handler a mouse
 * click uses. The three mouse handlers share one piece of state: a label counts as pressed only
 * while its ForeColor equals GV.gv.DlgLeftNavigationPressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using pComponents;
using global::Repository;

namespace ima
{
    public partial class dlgItemNew : dlgLeftMenuBase
    {
        /*
         * ID itemu
         */
        public int recID = -1;

        /* ID zdrojoveho itemu, ak je kopia */
        public int copyID = -1;

        /*
         * TRUE, ak je new
         */
        bool isNew = false;

        /*
         * ID sablony
         */
        public int templateID = -1;

        /*
         * nazov sablony
         */
        public string TemplateName = "";

        /*
         * TRUE if this is a template
         * */
        bool isTemplate = false;

        /*
         * ID skladu
         */
        public int groupID = -1;

        /*
         * nazov skladu
         */
        public string groupName = "";

        /// <summary>
        /// Starts at -1, the same initial value as recID, copyID, templateID and groupID.
        /// </summary>
        public int selectedGroupID = -1;

        bool noTranslate = false;

        /*
         * DataSet, ktory obsahuje phase-out data
         * */
        DataSet ds = null;

        /*
         * TRUE, ak je toto phase-out
         * */
        bool isPhaseOut = false;
        /// <summary>
        /// Both plan dates start as empty strings, not null, so string methods can be called on
        /// them before they are filled.
        /// </summary>
        string planDateFrom = "";
        string planDateTo = "";

        /// <summary>
        /// These plan values start at decimal.MinValue, the smallest decimal, so any real value
        /// compares greater than an unset one.
        /// </summary>
        decimal fromPlanValue = decimal.MinValue;
        decimal toPlanValue = decimal.MinValue;
        decimal lastPlanValue = decimal.MinValue;

        /*
         * Obsahuje benzenfast skupinu
         * */
        bool isBenzenFast = false;

        /*
         * Cesta, kde je ulozeny fajl
         * */
        string textFilePath = "";

        bool dataLoaded = false;

        /// <summary>
        /// Standard Windows Forms container for non-visual components; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /*
         * Biocid CheckBox
         * */
        pCheckBox chBiocide;

        /// <summary>
        /// These control fields have no initializer, so they are null until CreateMyControls
        /// assigns them, and the constructor reads several of them right after that call.
        /// </summary>
        private pLabel lblName;
        private pLabel lblCode;
        private pTextBox tbName;
        private pTextBox tbCode;
        private pToolButton btnSelectGroup;
        /// <summary>
        /// MeFormulation_Enter passes this label to MeFinalProduct_MouseDown, so its Tag decides
        /// which tabItem page is selected first.
        /// </summary>
        private pLabel lblFormulation;
        private pLabel lblFiles;
        private pLabel lblPhotos;
        private pLabel lblPrices;
        private pPictureBox pbItem;
        /// <summary>
        /// Its SelectedIndex is set only from the Tag of the pressed menu label in the shown
        /// handlers.
        /// </summary>
        private pTabControl tabItem;
        private TabPage tabPageGeneral;
        private pComboBox cbUnit;
        private pLabel lblUnit;
        private pTextBox tbDescription;
        private pLabel lblDescription;
        private pLabel lblGroup;
        private pLabel lblGroupName;
        private TabPage tabPageDetails;
        private pPanel panelDetails;
        private TabPage tabPageFiles;
        private ucUploadedFiles ucFiles;
        private TabPage tabPagePhotos;
        private ucUploadedPhotos ucPhotos;
        private pComboBox cbCategory;
        private pLabel lblCategory;
        private ucBarCode ucBarCodeItem;
        private pLabel lblBarCode;
        private TabPage tabPageIndividualPrices;
        private pPanel panelIndividualPricesTool;
        private pToolStrip toolBarNew;
        private ToolStripButton btnNewAdd;
        private ToolStripButton btnNewEdit;
        private ToolStripButton btnNewDelete;
        private pPanel panelIndividualPrices;
        private pDBGridViewSpecial_Ima2 dgvIndividualPricesP;
        private pLabel lblIndividualPrices;
        private TabPage tabPageStoragePlaces;
        private pPanel panelStoragePlaces;
        private pPanel panelStoragePlacesTool;
        private pToolStrip toolBarIndividualPrice;
        private ToolStripButton btnPriceAdd;
        private ToolStripButton btnPriceEdit;
        private ToolStripButton btnPriceDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPriceRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPricePrint;
        private pPanel panelStoragePlacesGrid;
        private pDBGridViewSpecial_Ima2 dgvStoragePlacesQuantyP;
        private pLabel lblMinQuantity;
        private pTextBox tbMinQuantity;
        private pLabel lblMaxQuantity;
        private pLabel lblQuantity;
        private pLabel lblPackage;
        private pTextBox tbMaxQuantity;
        private pComboBox cbPackage;
        private pLabel lblStoragePlaces;
        private pPanel panelPhaseOutInfo;
        private pLabel lblPhaseOutInfo;
        private TabPage tabPagePhaseOut;
        private pPanel panelPhaseOut;
        private pDBGridViewSpecial_Ima2 dgvPhaseOutP;
        private pPanel panelPhaseOutTool;
        private pToolStrip toolFormulation;
        private ToolStripButton btnPhaseOutAdd;
        private ToolStripButton btnPhaseOutEdit;
        private ToolStripButton btnPhaseOutDelete;
        private pContextMenuStrip contextMenuPhaseOut;
        private ToolStripMenuItem miCopy;
        private pCheckBox chActive;
        private pMultiColumnCombo mccSupplier;
        private pCheckBox chRefrigerant;
        private pTextBox tbPrice;
        private pLabel lblPrice;
        private pCheckBox chBenzenFast;
        private pCheckBox chPhaseOut;
        private pComboBox cbTemplate;
        private pLabel lblTemplate;
        private pTableLayoutPanel tableLayoutLeftMenu;
        private pLinkLabel linkTextFile;
        private pLabel lblSupplier;
        private TabPage tabPageStandard;
        private pLabel lblStandard;
        /// <summary>
        /// Despite its prefix this is a label; it is shown or hidden together with btnStandardInfo,
        /// lblSpecificGravity and tbSpecificGravity.
        /// </summary>
        private pLabel btnLabelStdInfo;
        private pCheckBox chStandard;
        private pLabel lblSpecificGravity;
        private pLabel lblDensity;
        private pTextBox tbSpecificGravity;
        private pLabel lblViscosity;
        private pTextBox tbDensity;
        private pTextBox tbViscosity;
        private pLabel lblSolidContent;
        private pLabel lblVoc;
        private pPanel btnStandardInfo;
        private pTextBox tbSolidContent;
        private pLabel lblColor;
        private pLabel lblShelfLife;
        private pLabel lblFlashPoint;
        private pLabel lblPh;
        private pTextBox tbVoc;
        private pPanel panelTestSize;
        /// <summary>
        /// UFormulaP, UQuarantineP and UContaminantsP each get the same four-decimal setting in the
        /// constructor.
        /// </summary>
        private pDBGridViewSpecial_Ima2 UFormulaP;
        private pToolStrip toolTestSize;
        private ToolStripButton btnFormulaAdd;
        private ToolStripButton btnFormulaDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnFormulaRefresh;
        private pButton btnCalculate;
        private pLabel lblWeight;
        private pTextBox tbWeight;
        private pLabel lblWeightUnit;
        private pLabel lblVolume;
        private pTextBox tbVolume;
        /// <summary>
        /// A Windows Forms timer, so its Tick event runs on the UI thread and may touch the
        /// controls directly.
        /// </summary>
        private Timer timerCheck;
        private pMultiColumnCombo mccManufacturer;
        private pTextBox tbColor;
        private pLabel lblManufacturer;
        private pPanel panelOptions;
        private pCheckBox chHazardous;
        private pLabel lblShelfLifeUnit;
        private pTextBox tbShelfLife;
        private pLabel lblPhUnit;
        private pTextBox tbFlashPoint;
        private pTextBox tbPh;
        private pLabel lblCurrency;
        private pComboBox cbCurrency;
        private pLabel lblCountry;
        private pLabel lblCustomsCode;
        private pLabel lblCustomer;
        private pMultiColumnCombo mccCustomer;
        private pTextBox tbCustomsCode;
        private pLabel lblNote;
        private pButton btnTextFile;
        private pTextBox tbNote;
        private pLabel lblFormula;
        private pDBGridViewSpecial_Ima2 UQuarantineP;
        private pLabel lblContaminants;
        private pTabControl tabFormulation;
        private TabPage tabPageFormula;
        private TabPage tabPageContaminants;
        private pPanel panelContaminants;
        private pDBGridViewSpecial_Ima2 UContaminantsP;
        private pToolStrip toolContaminants;
        private ToolStripButton btnContaminantAdd;
        private ToolStripButton btnContaminantDelete;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnContaminantUp;
        private ToolStripButton btnContaminantDown;
        private ToolStripButton btnContaminantRefresh;

        /*
        ---------------------------------
        */
        public dlgItemNew()
        {
            // Must run first: every control used in the rest of the constructor is null until this
            // call creates it.
            CreateMyControls();
            /*
             * Translate dgvIndividualPricesP
             * */
            dgvIndividualPricesP.Language = pLanguageClass.lngMain;
            // Gives each of these grids the same language object as dgvIndividualPricesP.
            dgvStoragePlacesQuantyP.Language = pLanguageClass.lngMain;
            dgvPhaseOutP.Language = pLanguageClass.lngMain;

            /*
             * Translate toolBarIndividualPrice, toolBarNew
             * */
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolBarIndividualPrice);
            // Each tool strip is translated separately, so each one needs its own call.
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolBarNew);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolFormulation);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolTestSize);

            /*
             * UFormulaP
             * */
            UFormulaP.Language = pLanguageClass.lngMain;
            UContaminantsP.Language = pLanguageClass.lngMain;
            UQuarantineP.Language = pLanguageClass.lngMain;
            // Each grid uses its own DecimalPlaces value instead of a shared one, and all three
            // are set to 4.
            UQuarantineP.UseLocalDecimalPlaces = true;
            UQuarantineP.DecimalPlaces = 4;
            UContaminantsP.UseLocalDecimalPlaces = true;
            UContaminantsP.DecimalPlaces = 4;
            UFormulaP.UseLocalDecimalPlaces = true;
            UFormulaP.DecimalPlaces = 4;
        }

        /*
        -----------------------------------
        */
        private void MeFormulation_Enter(object sender, EventArgs e)
        {
            // The specific-gravity field, its label and both info controls appear only when the
            // environment reports IsStandard, and this is checked again each time the method runs.
            btnStandardInfo.Visible = AppEnvironment.Current.IsStandard;
            btnLabelStdInfo.Visible = AppEnvironment.Current.IsStandard;
            lblSpecificGravity.Visible = AppEnvironment.Current.IsStandard;
            tbSpecificGravity.Visible = AppEnvironment.Current.IsStandard;

            // For a new record the title always gets -1 as its ID, whatever recID holds; only an
            // existing record passes recID. copyID is passed in every case.
            if (isNew)
            {
                // With recID at -1 this call also passes -1, so both branches of the new-record
                // case give SetTitle the same arguments.
                if (recID == -1)
                {
                    SetTitle(recID, copyID);
                }
                else
                {
                    SetTitle(-1, copyID);
                }
            }
            else
            {
                // Existing record: recID is used for the title.
                SetTitle(recID, copyID);
            }

            // The refrigerant checkbox follows a database setting, so it is shown or hidden again
            // on every call.
            chRefrigerant.Visible = SettingsFromDB.ShowRefrigerantOnItem;
            // The call passes null for the mouse arguments, which MouseDown never reads. If
            // lblFormulation already has the pressed colour the call does nothing, so the current
            // tab stays.
            MeFinalProduct_MouseDown(lblFormulation, null);
        }

        /*
        -----------------------------------
        */
        private void MeFinalProduct_MouseEnter(object sender, EventArgs e)
        {
            // The as-cast gives null for a sender that is not a pLabel, and the next access would
            // then throw, so only pLabel controls may use this handler. A pressed label is skipped
            // so that hovering never removes its pressed look.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /*
        -----------------------------------
        */
        private void MeFinalProduct_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the hover styling, but again only for labels that are not pressed; a pressed
            // label keeps bold text and the pressed colour after the mouse leaves.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        /*
        -----------------------------------
        */
        private void MeFinalProduct_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the label that is already pressed does nothing at all, so neither the menu
            // nor the tab is reset.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Runs before this label is styled, so whatever it does to the menu labels cannot
                // overwrite the pressed look set on the next lines.
                SetAllbtnLabelsUp();

                /*
                 * Teraz doname
                 * */
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The label's Tag holds the page index; for example, Tag "3" selects the fourth
                // page. Convert.ToInt32 turns a null Tag into 0, the first page, and throws
                // FormatException for a Tag string that is not a number.
                tabItem.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }
    }
}
