/*
 * Shows one maintenance contract in a dialog whose main tab control hides its tab headers, so only
 * the page chosen in code is visible. A caller runs Setup with a record ID and a tab page. Setup
 * checks the user's right, fills the partner combo and the number-series control, and for an ID
 * other than -1 reads the contract row and passes it to FillDataFields. On Load the title is taken
 * from the selected tab and the address and contact grids are loaded. OK closes the dialog only
 * when the save routine returns true.
 */
using GV;
using ima.UserControls;
using NHunspell;
using Repository;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public partial class dlgMaintenanceContract : dlgBase
    {
        /// <summary>
        /// ID of the contract row being edited; -1 means no stored row, and Setup then skips the
        /// database read and leaves the fields as the designer set them.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed on to SetTitle together with recID when the dialog loads.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Set to true on entry to Setup and cleared on its success and exception paths, so it is
        /// true while FillDataFields pushes stored values into the controls.
        /// </summary>
        public bool isFromSetup = false;
        public bool canSendEmail = false;
        public DataSet dsAddressAddressee = null;
        public string requiredMessage;
        public System.Windows.Forms.TabPage requiredtab; 

        private pComponents.pLabel lblPeriodNumber;
        private pComponents.pTextBox tbCashinPeriodNumber;
        private pComponents.pLabel lblHeader1;
        private pComponents.pLabel lblHeader2;
        private pComponents.pLabel lblHeader3;
        public pComponents.pTabControl tcMain;
        public System.Windows.Forms.TabPage tpBasicData;
        public System.Windows.Forms.TabPage tpSubject;
        public System.Windows.Forms.TabPage tpSupervision;
        public System.Windows.Forms.TabPage tpInvoicing;
        public System.Windows.Forms.TabPage tpEquipment;
        public System.Windows.Forms.TabPage tpChanges;
        public System.Windows.Forms.TabPage tpAdditional;
        private pComponents.pPanel pnlPartnerContactsGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdPartnerContacts;
        private pComponents.pPanel pnlPartnerContactsButtons;
        private pComponents.pToolButton btnPartnerContacts1;
        private pComponents.pToolButton btnPartnerContacts2;
        private pComponents.pToolButton btnPartnerContacts3;
        private pComponents.pToolButton btnPartnerContacts4;
        private pComponents.pLabel lblPartnerContacts;
        private pComponents.pPanel pnlSubject;
        private pComponents.pSplitter splSubject;
        private pComponents.pPanel pnlSubjectTexts;
        private ucRichEdit reDescriptionShort;
        private ucRichEdit reRiskDefault;
        private ucRichEdit reRiskEffect;
        private pComponents.pCheckBox chkPartialBilling;
        private pComponents.pPanel pnlInvoicing;
        private pComponents.pTableLayoutPanel tlpInvoicing;
        private pComponents.pCheckBox chkForeignContract;
        private pComponents.pTabControl tcSupervision;
        private System.Windows.Forms.TabPage tpSupervisionPage1;
        private System.Windows.Forms.TabPage tpSupervisionPage2;
        private pComponents.pPanel pnlLeftMenu;
        private pComponents.pPanel pnlMain;
        public pComponents.pPictureBox imgLeftMenu;
        private pComponents.pLabel lblPeriod;
        private pComponents.pLabel lblOptions;
        private pComponents.pCheckBox chkAutoRenew;
        private pComponents.pTableLayoutPanel tlpBasicData;
        private pComponents.pPanel pnlEquipmentGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdEquipment;
        private pComponents.pPanel pnlEquipmentButtons;
        private pComponents.pToolButton btnEquipment1;
        private pComponents.pToolButton btnEquipment2;
        private pComponents.pToolButton btnEquipment3;
        private pComponents.pToolButton btnEquipment4;
        private pComponents.pPanel pnlContractOptions;
        private pComponents.pTableLayoutPanel tlpContractOptions;
        private pComponents.pCheckBox chkContractAllowsBilling;
        private pComponents.pLabel lblPartner;
        private pComponents.pCheckBox chkPartialTermination;
        private pComponents.pCheckBox chkNumberManual;
        private pComponents.pToolStrip tsNumberMode;
        /// <summary>
        /// Drop-down whose two menu items get their translated captions in the Load handler rather
        /// than in the designer.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton ddbNumberMode;
        private System.Windows.Forms.ToolStripMenuItem miNumberManual;
        private System.Windows.Forms.ToolStripMenuItem miNumberAuto;
        private pComponents.pMultiColumnCombo cbPartner;
        private pComponents.pLabel lblNumber;
        private pComponents.pPanel pnlAddressesHeader;
        private pComponents.pLabel lblAddresses;
        private pComponents.pPanel pnlAddresses;
        private pComponents.pPanel pnlAddressesGrid;
        public pComponents.pDBGridViewSpecial_Ima2 grdAddresses;
        private pComponents.pPanel pnlAddressesButtons;
        private pComponents.pToolButton btnAddresses1;
        private pComponents.pToolButton btnAddresses2;
        private pComponents.pToolButton btnAddresses3;
        private pComponents.pToolButton btnAddresses4;
        private pComponents.pPanel pnlServicesHeader;
        private pComponents.pLabel lblServices;
        private pComponents.pPanel pnlServices;
        private pComponents.pPanel pnlServicesGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdServices;
        private pComponents.pPanel pnlServicesButtons;
        private pComponents.pToolButton btnServices1;
        private pComponents.pToolButton btnServices2;
        private pComponents.pToolButton btnServices3;
        private pComponents.pToolButton btnServices4;
        private pComponents.pPanel pnlJurisdiction;
        private pComponents.pPanel pnlJurisdictionGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdJurisdiction;
        private pComponents.pPanel pnlJurisdictionButtons;
        private pComponents.pToolButton btnJurisdiction1;
        private pComponents.pToolButton btnJurisdiction2;
        private pComponents.pToolButton btnJurisdiction3;
        private pComponents.pToolButton btnJurisdiction4;
        private pComponents.pPanel pnlJurisdictionHeader;
        private pComponents.pLabel lblJurisdiction;
        private pComponents.pPanel pnlDescriptionLongHeader;
        private pComponents.pLabel lblDescriptionLong;
        private ucRichEdit reDescriptionLong;
        private pComponents.pPanel pnlOwnContactsHeader;
        private pComponents.pLabel lblOwnContacts;
        private pComponents.pPanel pnlOwnContacts;
        private pComponents.pPanel pnlOwnContactsGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdOwnContacts;
        private pComponents.pPanel pnlOwnContactsButtons;
        private pComponents.pToolButton btnOwnContacts1;
        private pComponents.pToolButton btnOwnContacts2;
        private pComponents.pToolButton btnOwnContacts3;
        private pComponents.pToolButton btnOwnContacts4;
        private pComponents.pSplitter splRisk;
        private pComponents.pPanel pnlRisk;
        private ucRichEdit reSupplierDescription;
        private pComponents.pPanel pnlSupplierDescriptionHeader;
        private pComponents.pLabel lblSupplierDescription;
        private ucRichEdit reRiskDescription;
        private pComponents.pPanel pnlRiskDescriptionHeader;
        private pComponents.pLabel lblRiskDescription;
        private ucRichEdit reRiskRecFinances;
        private pComponents.pPanel pnlRiskRecFinancesHeader;
        private pComponents.pLabel lblRiskRecFinances;
        private ucRichEdit reRiskRecOrg;
        private pComponents.pPanel pnlRiskRecOrgHeader;
        private pComponents.pLabel lblRiskRecOrg;
        private ucRichEdit reRiskRecTechn;
        private pComponents.pPanel pnlRiskRecTechnHeader;
        private pComponents.pLabel lblRiskRecTechn;
        public System.Windows.Forms.TabPage tpAdresseAddress;
        public System.Windows.Forms.TabPage tpPartnerContacts;
        public System.Windows.Forms.TabPage tpOwnContacts;
        public System.Windows.Forms.TabPage tpDeadLine;
        public System.Windows.Forms.TabPage tpServices;
        public System.Windows.Forms.TabPage tpJurisdiction;
        private pComponents.pSpecialDateTimePicker cfdbDateFrom1;
        private pComponents.pLabel lblDateFrom;
        private pComponents.pLabel lblName;
        private pComponents.pTextBox tbCashinName;
        private pComponents.pLabel lblNumber3;
        private pComponents.pTextBox tbNumber3;
        private pComponents.pLabel lblNumber2;
        private pComponents.pTextBox tbNumber2;
        private pComponents.pLabel lblNumber1;
        private pComponents.pTextBox tbNumber1;
        private pComponents.pSpecialDateTimePicker cfdbDateTo1;
        private pComponents.pLabel lblDateTo;
        public System.Windows.Forms.TabPage tpPeriodicMaintenance;
        private pComponents.pPanel pnlPeriodicMaintenanceHeader;
        private pComponents.pLabel lblPeriodicMaintenance;
        private ucRichEdit rePeriodicMaintenance;
        private pComponents.pGroupBox grpNumber;
        private ima.UserControls.ucNoSeries ucNoSeries1;
        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgMaintenanceContract()
        {
            // The grids must exist before their Language can be set, so this call has to come
            // first.
            InitializeComponent();
            this.grdPartnerContacts.Language = pLanguageClass.lngMain;
            this.grdOwnContacts.Language = pLanguageClass.lngMain;
            this.grdAddresses.Language = pLanguageClass.lngMain;
            this.grdServices.Language = pLanguageClass.lngMain;
            this.grdJurisdiction.Language = pLanguageClass.lngMain;
            this.grdOwnContacts.Language = pLanguageClass.lngMain;
            this.grdEquipment.Language = pLanguageClass.lngMain;
            // A custom side image is used only when the user setting is non-empty and names a file
            // that exists under the application's startup folder. The path is that folder, a
            // backslash and the setting; otherwise the embedded default image is shown.
            if (GV.gv.UserData.LeftMenuDialogImage != "" && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\" + gv.UserData.LeftMenuDialogImage))
                imgLeftMenu.ImageLocation = System.Windows.Forms.Application.StartupPath + @"\" + gv.UserData.LeftMenuDialogImage;
            else
                imgLeftMenu.Image = ima.Properties.Resources.dlgback;
        }

        private void dlgMaintenanceContract_Load(object sender, EventArgs e)
        {
            // If Setup ran before the form is shown, this is the tab page it selected, so the
            // window title follows the page being edited.
            Text = tcMain.SelectedTab.Text;
            // The German source strings are keys for the translation lookup, and the result
            // becomes the visible menu text.
            this.miNumberManual.Text = pLanguageClass.lngMain.TranslateOneValue("Nr. manuell vergeben");
            this.miNumberAuto.Text = pLanguageClass.lngMain.TranslateOneValue("Nr. automatisch vergeben");

            // Uses both IDs, so it relies on Setup, when it was called, having already set recID.
            SetTitle(recID, copyID);
            tbCashinPeriodNumber.Focus();

            // Hiding the headers stops the user from switching pages directly, and the page stays
            // the one chosen by code.
            this.tcMain.HideTabs = true;

            // These grids are loaded here with -1 as the argument, independent of recID.
            LoadAddresses(-1);
            LoadPartnerContacts(-1);
            LoadOwnContacts(-1);
            this.tcSupervision.HideTabs = true;

        }

        /// <summary>
        /// SuspendLayout and ResumeLayout wrap ResizeControls so the tab control lays out once
        /// after all size changes, not after each one.
        /// </summary>
        private void dlgMaintenanceContract_SizeChanged(object sender, System.EventArgs e)
        {
            this.tcMain.SuspendLayout();

            ResizeControls();

            this.tcMain.ResumeLayout();
        }

        /// <summary>
        /// Return codes: 0 after a successful setup, -3 when the user lacks the insert right for
        /// maintenance contracts, and -1 when the read fails or any exception occurs.
        /// </summary>
        public int Setup(int id, System.Windows.Forms.TabPage tp)
        {
            try
            {
                isFromSetup = true;

                recID = id;
                // Selecting the page here also fixes the window title, which the Load handler
                // copies from the selected tab.
                tcMain.SelectedTab = tp;

                // The right is read for the maintenance-contracts form with the CanInsert value.
                // Without it a warning is shown and -3 is returned before any data is loaded.
                if (!Functions.GetRightValue((Functions.RightOfForm.rMaintenanceContracts).ToString(), Functions.RightValues.CanInsert))
                {
                    global::Utils.gf.pMessage("Keine Berechtigung!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // The partner list is filled before FillDataFields runs, so the combo already
                // holds its rows when the stored PartnerID is selected.
                Functions.FillMultiColumnCombo(this.cbPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                // The number-series control is set up for the maintenance-contract document type
                // first, because FillDataFields later calls DisplayExistingNumber on it.
                ucNoSeries1.Setup(NoSeriesNew.DocType.maintenancecontract);

                if (recID != -1)
                {
                    // recID is an int, so the query text can only ever carry a number; the command
                    // uses the lock timeout setting.
                    Utils.Definitions.TDataSetStruct ds_dlgMaintenanceContract1 = DatabaseUtils.DBUtils.GetDataSet("SELECT maintenancecontracts.* FROM maintenancecontracts WHERE maintenancecontracts.ID=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result from the data layer ends setup with -1, leaving the
                    // controls unfilled.
                    if (ds_dlgMaintenanceContract1.BasePackage.Result != 0) return -1;

                    // If no row matches the ID, Rows[0] throws; the exception is caught below and
                    // Setup returns -1.
                    DataRow rData_md_dlgMaintenanceContract = ds_dlgMaintenanceContract1.dataSet.Tables[0].Rows[0];
                    FillDataFields(rData_md_dlgMaintenanceContract);
                }
                isFromSetup = false;

                return 0;
            }
            catch (Exception e)
            {
                // The failure is logged with the exception message and reported to the caller only
                // through the -1 return value.
                FileUtils.WriteInLogIMA("Cannot get data from SQL table maintenancecontract. " + e.Message);
                isFromSetup = false;
                return -1;
            }

        }


        /// <summary>
        /// Copies one maintenance contract row into the dialog's controls. Text columns use
        /// ToString, so a DBNull column shows as an empty string. Rich-text columns go to each
        /// editor's document through SetRtfValue, and flag columns are converted with GetBoolValue.
        /// </summary>
        private void FillDataFields(DataRow rData_dlgMaintenanceContract)
        {
            tbCashinPeriodNumber.Text = rData_dlgMaintenanceContract["PeriodNumber"].ToString();
            // Dates are stored as integers and converted with Convert.ToInt32. A DBNull date is
            // skipped, so the picker keeps whatever value it already had.
            if (rData_dlgMaintenanceContract["DateFrom"] != System.DBNull.Value) this.cfdbDateFrom1.Value = Convert.ToInt32(rData_dlgMaintenanceContract["DateFrom"]);
            // The column read for the end date is DateToDL, not a column named DateTo.
            if (rData_dlgMaintenanceContract["DateToDL"] != System.DBNull.Value) this.cfdbDateTo1.Value = Convert.ToInt32(rData_dlgMaintenanceContract["DateToDL"]);
            this.tbCashinName.Text = rData_dlgMaintenanceContract["Name"].ToString();
            this.tbNumber1.Text = rData_dlgMaintenanceContract["Number1"].ToString();
            this.tbNumber2.Text = rData_dlgMaintenanceContract["Number2"].ToString();
            this.tbNumber3.Text = rData_dlgMaintenanceContract["Number3"].ToString();


            Functions.SetComboValue(cbPartner, rData_dlgMaintenanceContract["PartnerID"]);
            // The stored NumberManual flag restores the checkbox that goes with the manual and
            // automatic numbering menu items.
            this.chkNumberManual.Checked = gf.GetBoolValue(rData_dlgMaintenanceContract["NumberManual"]);
            Functions.SetRtfValue(reDescriptionShort.rtbDoc, rData_dlgMaintenanceContract["DescriptionShort"]);
            Functions.SetRtfValue(reDescriptionLong.rtbDoc, rData_dlgMaintenanceContract["DescriptionLong"]);
            Functions.SetRtfValue(reSupplierDescription.rtbDoc, rData_dlgMaintenanceContract["SupplierDescription"]);
            Functions.SetRtfValue(reRiskDescription.rtbDoc, rData_dlgMaintenanceContract["RiskDescription"]);
            Functions.SetRtfValue(reRiskDefault.rtbDoc, rData_dlgMaintenanceContract["RiskDefault"]);
            Functions.SetRtfValue(rePeriodicMaintenance.rtbDoc, rData_dlgMaintenanceContract["PeriodicMaintenance"]);
            Functions.SetRtfValue(reRiskEffect.rtbDoc, rData_dlgMaintenanceContract["RiskEffect"]);
            Functions.SetRtfValue(reRiskRecFinances.rtbDoc, rData_dlgMaintenanceContract["RiskRecFinances"]);
            Functions.SetRtfValue(reRiskRecOrg.rtbDoc, rData_dlgMaintenanceContract["RiskRecOrg"]);
            Functions.SetRtfValue(reRiskRecTechn.rtbDoc, rData_dlgMaintenanceContract["RiskRecTechn"]);
            
            chkPartialBilling.Checked = gf.GetBoolValue(rData_dlgMaintenanceContract["PartialBilling"]);
            chkPartialTermination.Checked = gf.GetBoolValue(rData_dlgMaintenanceContract["PartialTermination"]);
            chkForeignContract.Checked = gf.GetBoolValue(rData_dlgMaintenanceContract["ForeignContract"]);
            chkContractAllowsBilling.Checked = gf.GetBoolValue(rData_dlgMaintenanceContract["ContractAllowsBilling"]);
            chkAutoRenew.Checked = gf.GetBoolValue(rData_dlgMaintenanceContract["AutoRenew"]);
            // The second argument is true only when both NumAutoCreated and NumAutoIncremented are
            // DBNull. A row with NumAutoCreated null and NumAutoIncremented set to 5 passes false,
            // and so does a row where both are set.
            ucNoSeries1.DisplayExistingNumber(rData_dlgMaintenanceContract["Number"].ToString(), rData_dlgMaintenanceContract["NumAutoCreated"] == System.DBNull.Value && rData_dlgMaintenanceContract["NumAutoIncremented"] == System.DBNull.Value);

        }

        /// <summary>
        /// The save routine decides whether the dialog closes; a false result leaves it open with
        /// all entered values in place.
        /// </summary>
        private void bOKClicked(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the caller of
            // ShowDialog.
            if (btnPrintEmailAndSave_Click()) DialogResult = DialogResult.OK;

        }

    }
}
