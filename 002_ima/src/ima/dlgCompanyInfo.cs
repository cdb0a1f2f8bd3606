/*
 * Loads the single company record into a tabbed dialog for editing company details. The
 * constructor gives all seven grids the main language object and translates the two tool strips.
 * Setup then fills the lookup combos, sets up the address control for company use, reads the
 * dual-language invoice settings and fetches the first company row. If that query fails, Setup
 * returns -1. If it finds no rows, a blank company row is inserted inside a transaction; otherwise
 * Fill_company copies the row's columns into the controls. When the dialog is shown, the tab
 * headers are hidden and the office field takes focus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.ServiceModel;
using pComponents;

namespace ima
{
	public partial class dlgCompanyInfo : Repository.dlgLeftMenuBase
	{
		#region Members
		private IContainer components = null;
		private pLabel lblSurname;
		private pTextBox txtCompany;
		private pLabel lblTitles;
		private pTextBox txtOperator;
		private pLabel lblFirstName;
		private pTextBox txtTitles;
		private pLabel lblokres;
		private pTextBox txtName;
		private pLabel lblClanovokr;
		private pTextBox txtOffice;
		private pLabel lblBankUcet;
		private pTextBox txtClanovred;
		private pLabel lblTelefon;
		private pTextBox txtokres;
		private pLabel lblAccountNumber;
		private pTextBox txtAccountNumber;
		private pTabControl tbcmain;
		private TabPage tpgMain;
		private TabPage tpgOptional;
		private pLabel pLabel2;
		private pLabel pLabel3;
		private pLabel lblOffice;
		/// <summary>
		/// Despite its name, Fill_company sets this picker from the com_minschedfrom column,
		/// converted to an integer.
		/// </summary>
		private pSpecialDateTimePicker dtpEmp_DoB;
		private pPanel pnlFrom;
		private pMultiColumnCombo cmbBillingCountry;
		private pLabel pLabel5;
		private pLabel pLabel4;
		private pDBGridViewSpecial_Ima2 dgvContacts;
		private pPanel pnlDetailButtons;
		private pToolButton btnNewContact;
		private pToolButton btnMarkContactDefault;
		private pLabel lblContactsFrom;
		private pComboBox cmbPriceType;
		private pTextBox txtCredit;
		private pLabel pLabel42;
		private pLabel lblBIC;
		private TabPage tbpBankAccounts;
		private pDBGridViewSpecial_Ima2 dgvBankAccounts;
		private pPanel pbuttonBank;
		private pToolButton btnNewBank;
		private pToolButton btnEditBank;
		private pToolButton btnDeleteBank;
		private pLabel pLabel8;
		private pLabel pLabel7;
		private TabPage tbpPositions;
		private pDBGridViewSpecial_Ima2 dgvDocumentsCategories;
		private pDBGridViewSpecial_Ima2 dgvManagers;
		private pPanel pnlManagerButtons;
		private pToolButton btnNewManager;
		private pToolButton btnEditManager;
		private pToolButton btnDeleteManager;
		private pPanel pnlCategoryButtons;
		private pToolButton btnNewCategory;
		private pToolButton btnEditCategory;
		private pToolButton btnDeleteCategory;
		private pLabel pLabel6;
		private pLabel pLabel14;
		private pLabel pLabel19;
		private TabPage tpgRegistration;
		private pLabel pLabel20;
		private pTextBox txtIDSpecRegister;
		private pLabel pLabel21;
		private pTextBox txtNumberRegistration;
		private pLabel pLabel22;
		private pTextBox txtMobile;
		private pLabel pLabel23;
		private pTextBox txtCountReg;
		private pLabel pLabel24;
		private pTextBox txtSectionRegistration;
		private pLabel pLabel27;
		private pTextBox txtRegistrationCourt;
		private pLabel pLabel1;
		/// <summary>
		/// Filled from the comp_employeesCost column, not from a credit column.
		/// </summary>
		private pTextBox txtCreditLimitsInPercent;
		private pGroupBox pGroupBox2;
		private pLabel pLabel9;
		private pTextBox txtCompanyIdentifier;
		private pTextBox txtWWW;
		private pLabel pLabel10;
		private pTextBox txtPlant;
		private pTextBox txtMail;
		private pLabel pLabel11;
		private pLabel lblICO;
		private pLabel lblDICCheckTSS;
		private TabPage tpgCreditCards;
		private pDBGridViewSpecial_Ima2 dgvCreditCards;
		private pPanel pnlCreditCardButtons;
		private pToolButton btnNewCreditCard;
		private pToolButton btnEditCreditCard;
		private pToolButton btnDeleteCreditCard;
		private pLabel pLabel15;
		private pToolButton btnMarkBankDefault;
		private pToolButton btnDeleteContact;
		private pToolButton btnEditContact;
		private pToolButton btnMarkCreditCardDefault;
		private pToolButton btnMarkManagerDefault;
		private pMaskedTextBox txtPersonBirthNumber;
		private pLabel pLabel12;
		private pLabel pLabel16;
		private TabPage tpgAddress;
		private ucAddressPartner ucAddress;
		private pTextBox txtTel;
		private pLabel pLabel17;
		private pLabel pLabel18;
		private TabPage tpgLogo;
		private pPictureBox picLogo;
		private pButton btnSelectImage;
		private pPanel pPanel4;
		private pLabel lblInfo;
		private TabPage tpgDocuments;
		private ucUploadedFiles ucDocuments;
		private pTextBox txtReportAdditionalInfo;
		private pLabel lblReportAdditionalInfo;
		private pTableLayoutPanel tlpWorks;
		private pPanel pnlWorks;
		private pDBGridViewSpecial_Ima2 dgvWorks;
		private pToolStrip tls;
		private ToolStripButton btnNewWork;
		private ToolStripButton btnEditWork;
		private ToolStripButton btnDeleteWork;
		private pLabel pLabel25;
		private pPanel pnlAdscriptions;
		private pDBGridViewSpecial_Ima2 dgvAdscriptions;
		private pToolStrip tlsFOp;
		private ToolStripButton btnNewAdscription;
		private ToolStripButton btnEditAdscription;
		private ToolStripButton btnDeleteAdscription;
		private pLabel pLabel26;
		private pPanel pcreatorinfo;
		private pPanel pnlSettings;
		private pLabel pLabel28;
		private pCheckBox chkPrintDualLangSalesInv;
		private pLabel lblPayrollCompanyType;
		private	pComboBox cmbPayrollCompanyType;
		private pTextBox txtBankAccount;
		private pLabel pLabel29;
		private pComboBox cmbSecondLanguage;
		private pLabel pLabel13;
		private pLabel pLabel30;
		/// <summary>
		/// Selected by list position: the nIDCreditCardCompany value is used directly as the index.
		/// </summary>
		private pComboBox cmbPaymentCurrency;
		/// <summary>
		/// Takes its text from SettingsFromDB.sett1_billcity_companyid in Setup, not from the
		/// company row.
		/// </summary>
		private pTextBox txtMinSchedFrom;
		private pLabel lblMinSchedFrom;
		#endregion

		#region Constructors
		/// <summary>
		/// After the designer builds the controls, the dgvContacts, dgvBankAccounts, dgvManagers,
		/// dgvDocumentsCategories, dgvCreditCards, dgvAdscriptions and dgvWorks grids get the main
		/// language object, and the tls and tlsFOp tool strips are translated.
		/// </summary>
		public dlgCompanyInfo()
		{
			InitializeComponent();
			this.dgvContacts.Language = pLanguageClass.lngMain;
			this.dgvBankAccounts.Language = pLanguageClass.lngMain;
			this.dgvManagers.Language = pLanguageClass.lngMain;
			this.dgvDocumentsCategories.Language = pLanguageClass.lngMain;
			this.dgvCreditCards.Language = pLanguageClass.lngMain;
			this.dgvAdscriptions.Language = pLanguageClass.lngMain;
			this.dgvWorks.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(tlsFOp);
			pLanguageClass.lngMain.TranslateOneToolStripNew(tls);
		}
		#endregion
		#region SetupForm
		/// <summary>
		/// Returns 0 once the form is populated, including when a blank company row had to be
		/// created. Returns -1 when the company query reports a non-zero result.
		/// </summary>
		public Int32 Setup()
		{
			TDataSetStruct oDataSetStruct = new TDataSetStruct();

			// The query text joins a select fragment, the main database name and a trailing
			// fragment, so the table is read from the database named in IMA_MainDBName.
			Functions.FillMultiColumnCombo(cmbBillingCountry, 
			                               GV.gv.strCountryName, 
			                               GV.gv.strCountryCode, 
			                               SE.Enums.sel_BillingCountry + GV.gv.IMA_MainDBName + SE.Enums.ORT_Billing_Country);

			Functions.FillCombo(cmbPriceType,
										SE.Enums.sel_PayrollCompanyType_IdPayrollCompanyType,
										SE.Enums.sel_PayrollCompanyType_PayrollCompanyType, 
											SE.Enums.sel_PayrollCompanyType+GV.gv.IMA_MainDBName+SE.Enums.ORT_PayrollCompanyType,
										false,true
										);

			// The payroll company type combo is filled from SysEnums, not from a database query.
			SysEnums.Fill_sePayrollCompanyType(cmbPayrollCompanyType, false, false);
			ucAddress.displayType = SysEnums.seAddressDisplayType.adt_all;
			ucAddress.ParentName = this.Name;
			ucAddress.IsForCompany = true;

			ucAddress.GetAddress(-1);
			ucAddress.btnNew.Enabled = GV.gv.pageRight.canInsert;
			ucAddress.btnEdit.Enabled = GV.gv.pageRight.canEdit && dgvBankAccounts.Rows.Count > 0;
			ucAddress.btnDelete.Enabled = GV.gv.pageRight.canDelete && dgvBankAccounts.Rows.Count > 0;

			chkPrintDualLangSalesInv.Checked = SettingsFromDB.PrintDualLangSalesInv;

			// Only an exact match with the English constant selects the first entry. Any other
			// stored value, including an unset one, selects the second.
			if (SettingsFromDB.Sett_InvoiceSecondLanguage == Enums.DualSalesInvoice_English)
				cmbSecondLanguage.SelectedIndex = 0;
			else
				cmbSecondLanguage.SelectedIndex = 1;



			oDataSetStruct = DatabaseUtils.DBUtils.GetDataSet(DataSetUtils.CreateSQLCommand.CreateSQL_Company_SelectFirst(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
			// A non-zero Result means the query failed. Setup then stops before the documents
			// control, contacts and bank accounts are set up, although the combos and address
			// control are already filled.
			if (oDataSetStruct.BasePackage.Result != 0)
				return -1;

			else if (oDataSetStruct.dataSet.Tables[0].Rows.Count == 0)
			{
				//No company was found
				//create the first company
				DbCommand els = null;
				// Assigning a new command on the shared connection replaces any InsertCommand the
				// shared adapter held before.
				DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
				els = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
				// An empty column list with an empty VALUES list adds one row in which every
				// column takes its default value.
				els.CommandText = "INSERT INTO tblCompanyInfo () VALUES ()";
				TTransactionStruct oTTransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();
				// The transaction has to be begun first, because the command is attached to the
				// transaction that BeginTransaction has just opened on DBUtils. The insert becomes
				// permanent only at Commit.
				els.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
				Int32 nRowsEffected = els.ExecuteNonQuery();
				TBaseStruct oTBaseStruct = DatabaseUtils.DBUtils.Commit();
			}
			else
				Fill_company(oDataSetStruct.dataSet.Tables[0].Rows[0]);

			// Only support users can change the office value, which is stored encrypted.
			txtOffice.Enabled = GV.gv.UserData.isSupport;

			// The documents control is set up for the "Companies" area, with -1 passed as the
			// record argument.
			ucDocuments.Setup("Companies", -1, true, false, false, -1, false);

			FillContacts(-1);
			FillBankAccounts(-1);
			txtMinSchedFrom.Text = SettingsFromDB.sett1_billcity_companyid;

			return 0;
		}

		/// <summary>
		/// Copies one company row into the controls. Columns that are null leave guarded controls
		/// unchanged and set unguarded text boxes to empty.
		/// </summary>
		private void Fill_company(DataRow oDataRow)
		{
			// The office column is stored encrypted and is decrypted with GV.gv.EncodePwd before
			// it is displayed.
			txtOffice.Text = EncodeDecode.DecryptNew(oDataRow[SE.Enums.comp_office].ToString(), GV.gv.EncodePwd);
			// Text columns go through ToString, so a DBNull shows as an empty string. Numeric and
			// image columns below are checked first, because Convert and the byte-array cast throw
			// on DBNull.
			txtName.Text = oDataRow[SE.Enums.comp_name].ToString();
			txtTitles.Text = oDataRow[SE.Enums.comp_titles].ToString();
			// txtOperator shows comp_firstname and txtCompany shows comp_surname.
			txtOperator.Text = oDataRow[SE.Enums.comp_firstname].ToString();
			txtCompany.Text = oDataRow[SE.Enums.comp_surname].ToString();
			txtokres.Text = oDataRow[SE.Enums.comp_okres].ToString();
			txtClanovred.Text = oDataRow[SE.Enums.com_clanostredni].ToString();
			txtBankAccount.Text = oDataRow[SE.Enums.com_banacount].ToString();
			txtAccountNumber.Text = oDataRow[SE.Enums.com_accountnumber].ToString();
			
			// When the column is null, the picker keeps its previous value and is not reset.
			if (oDataRow[SE.Enums.com_minschedfrom] != DBNull.Value)
				dtpEmp_DoB.Value = Convert.ToInt32(oDataRow[SE.Enums.com_minschedfrom]);
			
			Functions.SetComboValue(cmbBillingCountry, oDataRow[SE.Enums.com_billingcountry]);
			Functions.SetComboValue(cmbPriceType, oDataRow[SE.Enums.com_pricetype]);

			// On null the credit box keeps its earlier text; otherwise the double is formatted
			// through Functions.MakeDouble.
			if (oDataRow[SE.Enums.com_credit] != DBNull.Value)
				txtCredit.Text = Functions.MakeDouble(Convert.ToDouble(oDataRow[SE.Enums.com_credit]));
			
			txtIDSpecRegister.Text = oDataRow[SE.Enums.com_IDSpecRegister].ToString();
			txtMobile.Text = oDataRow[SE.Enums.com_mobil].ToString();
			txtNumberRegistration.Text = oDataRow[SE.Enums.com_numberreg].ToString();
			txtCountReg.Text = oDataRow[SE.Enums.com_countreg].ToString();
			txtRegistrationCourt.Text = oDataRow[SE.Enums.com_registrationcourt].ToString();
			txtSectionRegistration.Text = oDataRow[SE.Enums.com_registrationsection].ToString();

			if (oDataRow[SE.Enums.comp_employeesCost] != DBNull.Value)
				txtCreditLimitsInPercent.Text = Functions.MakeDouble(Convert.ToDouble(oDataRow[SE.Enums.comp_employeesCost]));

			txtMail.Text = oDataRow[SE.Enums.com_email].ToString();
			txtCompanyIdentifier.Text = oDataRow[SE.Enums.com_CompanyIdentifier].ToString();
			txtWWW.Text = oDataRow[SE.Enums.sel_com_WWW].ToString();
			txtPlant.Text = oDataRow[SE.Enums.com_plant].ToString();
			txtPersonBirthNumber.Text = oDataRow[SE.Enums.sel_com_Birth_Number].ToString();
			txtTel.Text = oDataRow[SE.Enums.sel_com_Tel].ToString();
			
			// With no stored logo, the picture box keeps whatever image it already has.
			if (!oDataRow[SE.Enums.com_logo].Equals(DBNull.Value))
			{
				picLogo.Image = ImageFunctions.GetImageFromByteArray((Byte[])oDataRow[SE.Enums.com_logo]);
			}

			txtReportAdditionalInfo.Text = oDataRow[SE.Enums.sel_com_ReportAdditionalInfo].ToString();
			Functions.SetComboValue(cmbPayrollCompanyType, oDataRow[SE.Enums.payrollCompanyTypeIdPayrollCompanyType]);

			// The stored id is used directly as a list index. Values of 0 or less, values past the
			// end of the list, and a null (read as -1), leave the current selection.
			int creditCardCompany = FinFunc.GetObjValInt(oDataRow["nIDCreditCardCompany"], -1);
			if(creditCardCompany > 0 && creditCardCompany < cmbPaymentCurrency.Items.Count)
				cmbPaymentCurrency.SelectedIndex = creditCardCompany;

		}
		#endregion

		#region Events
		/// <summary>
		/// Runs when the dialog is first displayed. It hides the tab headers, focuses the office
		/// field and then calls tsbRight_Click as if pLabel2 had raised it, with null event
		/// arguments.
		/// </summary>
		void DlgCompanyInfo_Shown(object sender, EventArgs e)
		{
			tbcmain.HideTabs = true;
			txtOffice.Focus();
			this.tsbRight_Click(pLabel2, null);
		}
		#endregion
	}
}
