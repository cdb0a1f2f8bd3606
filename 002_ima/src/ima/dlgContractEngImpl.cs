/*
 * A Windows Forms dialog for viewing and editing an engineering-implementation contract record,
 * with its text sections, deadlines, addresses, contacts and edit-permission flags. A caller uses
 * Setup to choose the tab and record id. Setup checks the insert right, fills the contact-person
 * combo and the number series, and, for an existing id, reads one row and copies its fields into
 * the controls through SetupDataRow. Load then sets the window title from the selected tab and
 * refreshes the person, partner and address lists with -1. Each activation rebuilds the conditions
 * drop-down. OK closes the dialog only when SaveData succeeds.
 */
using System;
    using System.Windows.Forms;
    using pComponents;
    using ImaCommonSettings;
using Utils;
using Repository;
using DatabaseUtils;
using GV;
using System.Data;

    namespace ima
    {
        public partial class dlgContractEngImpl:dlgBase
        {
		public string requiredMessage;
		public TabPage requiredtab;
		private pLabel lblNumber;
		private pTextBox txtNumber;
		private pLabel lblLabel1;
		private pLabel lblLabel2;
		private pLabel lblLabel3;
		public pTabControl tcMain;
		public TabPage tpBasicData;
		public TabPage tpSubject;
		public TabPage tpSupervision;
		public TabPage tpInvoicing;
		public TabPage tpGuarantee;
		public TabPage tpChanges;
		public TabPage tpAdditional;
		private pPanel pnlRequiredOperations;
		private pDBGridViewSpecial_Ima2 grdRequiredOperations;
		private pPanel pnlRequiredOperationsButtons;
		private pToolButton btnRequiredOperations1;
		private pToolButton btnRequiredOperations2;
		private pToolButton btnRequiredOperations3;
		private pToolButton btnRequiredOperations4;
		private pLabel lblRequiredOperations;
		private pPanel pnlText;
		private pSplitter splText;
		private pPanel pnlTextEditor;
		private ucRichEdit rtfText;
		private ucRichEdit rtfOwnResult;
		private ucRichEdit rtfChanges;
		private pCheckBox chkTermsOfPaymentCanEdit;
		private pPanel pnlTermsOfPaymentOptions;
		private pTableLayoutPanel tlpRequiredOperationsOptions;
		private pCheckBox chkRequiredOperationsCanEdit;
		private pTabControl tcSpecialistTabs;
		private TabPage tpSpecialist1;
		private TabPage tpSpecialist2;
		private pPanel pnlSpecialist1;
		private pPanel pnlLeftMenu;
		public pPictureBox imgLeftMenu;
		private pLabel lblTitle1;
		private pLabel lblTitle2;
		private pCheckBox chkWorkProtocolCanEdit;
		private pTableLayoutPanel tlpWorkProtocolOptions;
		private pPanel pnlWorkItems;
		private pDBGridViewSpecial_Ima2 grdWorkItems;
		private pPanel pnlWorkItemsButtons;
		private pToolButton btnWorkItems1;
		private pToolButton btnWorkItems2;
		private pToolButton btnWorkItems3;
		private pToolButton btnWorkItems4;
		private pPanel pnlWorkItemsOptions;
		private pTableLayoutPanel tlpWorkItemsOptions;
		private pCheckBox chkRequiredOperationsCanEditAddNew;
		private pLabel lblWorkItems;
		private pCheckBox chkChangesCanEdit;
		private pCheckBox chkCalculation;
		private pToolStrip tsConditions;
		private ToolStripDropDownButton ddbConditions;
		private ToolStripMenuItem mnuForProject;
		private ToolStripMenuItem mnuForCustomer;
		private pMultiColumnCombo cmbContactPerson;
		private pLabel lblContactPerson;
		private pPanel pnlContactPerson;
		private pLabel lblAddresses;
		private pPanel pnlAddressesHeader;
		private pPanel pnlAddresses;
		public pDBGridViewSpecial_Ima2 grdAddresses;
		private pPanel pnlAddressesButtons;
		private pToolButton btnAddresses1;
		private pToolButton btnAddresses2;
		private pToolButton btnAddresses3;
		private pToolButton btnAddresses4;
		private pPanel pnlPartnerContactsHeader;
		private pLabel lblPartnerContacts;
		private pPanel pnlPartnerContacts;
		private pPanel pnlPartnerContactsGrid;
		private pDBGridViewSpecial_Ima2 grdPartnerContacts;
		private pPanel pnlPartnerContactsButtons;
		private pToolButton btnPartnerContacts1;
		private pToolButton btnPartnerContacts2;
		private pToolButton btnPartnerContacts3;
		private pToolButton btnPartnerContacts4;
		private pPanel pnlOwnContacts;
		private pPanel pnlOwnContactsGrid;
		private pDBGridViewSpecial_Ima2 grdOwnContacts;
		private pPanel pnlOwnContactsButtons;
		private pToolButton btnOwnContacts1;
		private pToolButton btnOwnContacts2;
		private pToolButton btnOwnContacts3;
		private pToolButton btnOwnContacts4;
		private pPanel pnlOwnContactsHeader;
		private pLabel lblOwnContacts;
		private pPanel pnlTermsOfPaymentHeader;
		private pLabel lblTermsOfPayment;
		private ucRichEdit rtfTermsOfPayment;
		private pPanel pnlDeadlinesHeader;
		private pLabel lblDeadlines;
		private pPanel pnlDeadlines;
		private pPanel pnlDeadlinesGrid;
		private pDBGridViewSpecial_Ima2 grdDeadlines;
		private pPanel pnlDeadlinesButtons;
		private pToolButton btnDeadlines1;
		private pToolButton btnDeadlines2;
		private pToolButton btnDeadlines3;
		private pToolButton btnDeadlines4;
		private pSplitter splDeadlines;
		private pPanel pnlImportantInformation;
		private ucRichEdit rtfImportantInformation;
		private pPanel pnlImportantInformationHeader;
		private pLabel lblImportantInformation;
		private ucRichEdit rtfWorkProtocol;
		private pPanel pnlWorkProtocolHeader;
		private pLabel lblWorkProtocol;
		private ucRichEdit rtfOther;
		private pPanel pnlOtherHeader;
		private pLabel lblOther;
		private ucRichEdit rtfOwnRequirements;
		private pPanel pnlOwnRequirementsHeader;
		private pLabel lblOwnRequirements;
		private ucRichEdit rtfGuarantee;
		private pPanel pnlGuaranteeHeader;
		private pLabel lblGuarantee;
		public TabPage tpAdresseAddress;
		public TabPage tpPartnerContacts;
		public TabPage tpOwnContacts;
		public TabPage tpDeadLine;
		public TabPage tpServices;
		public TabPage tpJurisdiction;
		private pSpecialDateTimePicker dtpProjectTime;
		private pLabel lblProjectTime;
		private pLabel lblWorkerName;
		private pTextBox txtWorkerName;
		private pLabel lblOurContactPerson;
		private pTextBox txtOurContactPerson;
		private pLabel lblCustomContact;
		private pTextBox txtCustomContact;
		private pLabel lblSignerName;
		private pTextBox txtSignerName;
		private pSpecialDateTimePicker dtpServiceTime;
		private pLabel lblServiceTime;
		private ima.UserControls.ucNoSeries ucNumberSeries;
		/// <summary>
		/// -1 means no stored record, so Setup skips the database read and the form starts empty.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Setup sets this true at its start, and back to false before returning 0 or after logging
		/// an exception.
		/// </summary>
		public bool isFromSetup = false;
		public bool canSendEmail = false;
		public DataSet dsAddressAddressee = null;
		private System.ComponentModel.IContainer components = null;

        public dlgContractEngImpl()
        {
			InitializeComponent();
			grdRequiredOperations.Language = pLanguageClass.lngMain;
			grdDeadlines.Language = pLanguageClass.lngMain;
			grdAddresses.Language = pLanguageClass.lngMain;
			grdPartnerContacts.Language = pLanguageClass.lngMain;
			grdOwnContacts.Language = pLanguageClass.lngMain;
			grdDeadlines.Language = pLanguageClass.lngMain;
			grdWorkItems.Language = pLanguageClass.lngMain;
			// Falls back to the built-in dlgback image when the user has no image name set or the
			// named file is not under the Download/Images folder beside the executable. Otherwise
			// the picture box loads the file from that path.
			if (GV.gv.UserData.LeftMenuDialogImage == "" || !System.IO.File.Exists(Application.StartupPath + @"/Download/Images/" + GV.gv.UserData.LeftMenuDialogImage))
				imgLeftMenu.Image = ima.Properties.Resources.dlgback;
			else
				imgLeftMenu.ImageLocation = Application.StartupPath + @"/Download/Images/" + GV.gv.UserData.LeftMenuDialogImage;
        }
        private void dlgContractEngImpl_Load(object sender, EventArgs e)
        {
			// The window caption copies the text of whichever tab is selected, which is the page
			// Setup assigned to tcMain.SelectedTab.
			this.Text = tcMain.SelectedTab.Text;
			mnuForProject.Text = pLanguageClass.lngMain.TranslateOneValue("Pre projekt:");
			mnuForCustomer.Text = pLanguageClass.lngMain.TranslateOneValue("Pre zákazníka:");
			// Both recID and copyID are passed, so a title can reflect a new, loaded or copied
			// record.
			SetTitle(recID, copyID);
	
			txtNumber.Focus();
			
			tcMain.HideTabs = true;
			UpdatePerson(-1);
			UpdatePartners(-1);
			UpdateAddresses(-1);
			tcSpecialistTabs.HideTabs = true;
       }
       
        /// <summary>
        /// Activated fires every time the form regains focus, so the conditions menu is rebuilt on
        /// each activation, not only once.
        /// </summary>
        private void dlgContractEngImpl_Activated(object sender, EventArgs e)
        {
			// Suspending layout around the refill stops the tab control from re-laying out for
			// every menu change.
			tcMain.SuspendLayout();
			FillConditionDropDownMenu();
			tcMain.ResumeLayout();
        }

		/// <summary>
		/// Returns 0 on success, -3 when the user lacks the insert right (after showing a message),
		/// and -1 when the read fails or any exception is logged.
		/// </summary>
		public int Setup(int id, TabPage tp)
		{
			try
			{
				isFromSetup = true;
				recID = id;
				tcMain.SelectedTab = tp;
				global::Utils.Definitions.TDataSetStruct dsStruct;
				DataRow dataRow;
				// The right checked is CanInsert, and it is checked before anything is loaded,
				// whether recID is -1 or an existing id.
				if (!Functions.GetRightValue("[RIGHT_KEY]", Functions.RightValues.CanInsert))
				{
					gf.pMessage("[NO_RIGHT_MESSAGE]", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}
				global::Utils.Definitions.TDataSetStruct partners = Functions.GetPartnerListWithNumber(true, true, false);
				// The combo must be filled before SetupDataRow runs, because SetComboValue there
				// selects the stored contactPersonID among these items.
				Functions.FillMultiColumnCombo(cmbContactPerson, "[VALUE_MEMBER]", "[DISPLAY_MEMBER]", partners.dataSet, false, true);
				// The number series is set up for this document type before the row is loaded,
				// since SetupDataRow later calls DisplayExistingNumber on the same control.
				ucNumberSeries.Setup(NoSeriesNew.DocType.engineeringeimplementation);
				if (recID != -1)
				{
					// The id is appended to the query text, and the read uses the lock command
					// timeout. A nonzero Result returns -1 before any control is touched.
					dsStruct = DBUtils.GetDataSet("[SELECT_BY_ID]" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (dsStruct.BasePackage.Result != 0) return -1;
					// Takes the first row without a count check; if the query returns no rows,
					// indexing throws and the catch block returns -1.
					dataRow = dsStruct.dataSet.Tables[0].Rows[0];
					SetupDataRow(dataRow);
				}
				isFromSetup = false;
				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("[SETUP_ERROR]" + ex.Message);
				isFromSetup = false;
				return -1;
			}
		}
		
	public int copyID = -1;	
	/// <summary>
	/// Copies one contract row into the controls. Setup calls it only after the combo and number
	/// series are prepared.
	/// </summary>
	private void SetupDataRow(DataRow dataRow)
	{	
		// A DBNull number becomes an empty string through ToString.
		txtNumber.Text = dataRow["number"].ToString(); 
		
		//text
		Functions.SetRtfValue(rtfText.rtbDoc, dataRow["text"]);				
		 
		// Null times are skipped, so each picker keeps its current value; non-null values are
		// converted to int before assignment.
		if(dataRow["projectTime"]!=System.DBNull.Value) dtpProjectTime.Value=System.Convert.ToInt32(dataRow["projectTime"]);
		if(dataRow["serviceTime"]!=System.DBNull.Value) dtpServiceTime.Value=System.Convert.ToInt32(dataRow["serviceTime"]);
       	txtWorkerName.Text =  dataRow["workerName"].ToString();
       	txtSignerName.Text = dataRow["signerName"].ToString();
       	txtCustomContact.Text =  dataRow["customContact"].ToString();
       	txtOurContactPerson.Text =  dataRow["ourContactPerson"].ToString();
		Functions.SetComboValue(cmbContactPerson, dataRow["contactPersonID"]);
       	chkCalculation.Checked = gf.LOG(dataRow["calculation"]);
		
		// Each rich-text column is loaded into the inner rtbDoc of its editor, one column per
		// section.
		Functions.SetRtfValue(rtfTermsOfPayment.rtbDoc, dataRow["termsOfPayment"]);
		Functions.SetRtfValue(rtfImportantInformation.rtbDoc, dataRow["importantInformation"]);
		Functions.SetRtfValue(rtfWorkProtocol.rtbDoc, dataRow["workProtocol"]);
		Functions.SetRtfValue(rtfOwnResult.rtbDoc, dataRow["ownResult"]);
		Functions.SetRtfValue(rtfChanges.rtbDoc, dataRow["changes"]);
		Functions.SetRtfValue(rtfOther.rtbDoc, dataRow["other"]);
		Functions.SetRtfValue(rtfOwnRequirements.rtbDoc, dataRow["ownRequirements"]);
		Functions.SetRtfValue(rtfGuarantee.rtbDoc, dataRow["guarantee"]);
		//dalsie veci
		chkTermsOfPaymentCanEdit.Checked = gf.LOG(dataRow["termsOfPayment_canEdit"]);
		chkChangesCanEdit.Checked = gf.LOG(dataRow["changes_canEdit"]);
		chkRequiredOperationsCanEdit.Checked = gf.LOG(dataRow["requiredOperations_canEdit"]);
		chkRequiredOperationsCanEditAddNew.Checked = gf.LOG(dataRow["requiredOperations_canEditAddNew"]);
		chkWorkProtocolCanEdit.Checked = gf.LOG(dataRow["workProtocol_canEdit"]);
		// Passes the stored series id as text, and a flag that is true when the row's number
		// column is DBNull.
		ucNumberSeries.DisplayExistingNumber(dataRow["numberSeriesID"].ToString(), (dataRow["number"] == System.DBNull.Value && dataRow["number"] == System.DBNull.Value));		
	}
	
        private void btnOK_Click(object sender, EventArgs e)
        {
			// When SaveData returns false, DialogResult is left unset, so the modal dialog stays
			// open for correction. Setting it to OK closes the dialog.
			if(SaveData())
			{
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
        }
    }
}
