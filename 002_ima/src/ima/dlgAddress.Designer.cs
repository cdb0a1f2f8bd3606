using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
	public partial class dlgAddress : Repository.dlgLeftMenuBase
	{
		/// <summary>
		/// The dialog's layout: the controls that dlgAddress.cs declares and those that .FillAndSave and .Handlers name,
		/// on the pages of tcAddress (chosen by the labels of the left menu, their Tag is the page).
		/// </summary>
		private void InitializeComponent()
		{
			this.lCompany = new pComponents.pLabel();
			this.tbCompany = new pComponents.pTextBox();
			this.cbInvoiceAddr = new pComponents.pCheckBox();
			this.cbCountryState = new pComponents.pComboBox();
			this.lCountryState = new pComponents.pLabel();
			this.cbBuilding = new pComponents.pComboBox();
			this.tbState = new pComponents.pTextBox();
			this.lCountry = new pComponents.pLabel();
			this.cbCountry = new pComponents.pComboBox();
			this.tbBuilding = new pComponents.pTextBox();
			this.lPostArea = new pComponents.pLabel();
			this.tbPostArea = new pComponents.pTextBox();
			this.lPostCode = new pComponents.pLabel();
			this.tbPostCode = new pComponents.pTextBox();
			this.lCity = new pComponents.pLabel();
			this.tbCity = new pComponents.pTextBox();
			this.cbStreetType = new pComponents.pComboBox();
			this.tbStreet = new pComponents.pTextBox();
			this.lStreet = new pComponents.pLabel();
			this.tbStreetNumber = new pComponents.pTextBox();
			this.tcAddress = new pComponents.pTabControl();
			this.tabPageBasic = new System.Windows.Forms.TabPage();
			this.tabPagePhone = new System.Windows.Forms.TabPage();
			this.tabPageMail = new System.Windows.Forms.TabPage();
			this.tabPageOther = new System.Windows.Forms.TabPage();
			this.pMainPanel = new pComponents.pPanel();
			this.pBankLink = new pComponents.pPanel();
			this.pPartnerPanel = new pComponents.pPanel();
			this.pAddressCollapsePanel = new pComponents.pCollapsePanel();
			this.pContactPanel = new pComponents.pPanel();
			this.lbPhone = new pComponents.pLabel();
			this.lbEmail = new pComponents.pLabel();
			this.lbMessenger = new pComponents.pLabel();
			this.lbOther = new pComponents.pLabel();
			this.ucPhone1 = new ima.UserControls.ucPhone();
			this.ucEmail1 = new ima.UserControls.ucEmail();
			this.ucMessengerAddress1 = new ucMessengerAddress();
			this.tbtnFindPartner = new pComponents.pToolButton();
			this.cbGroupID = new pComponents.pMultiColumnCombo();
			this.lGroupID = new pComponents.pLabel();
			this.pmToolBar = new pComponents.pToolStrip();
			this.cbbtnSetDefault = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsiSetAddressInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.tsiSetAddressPayer = new System.Windows.Forms.ToolStripMenuItem();
			this.pLocationSettingTop = new pComponents.pPanel();
			this.cbBillToOtherAddr = new pComponents.pCheckBox();
			this.pBankLinkTop = new pComponents.pPanel();
			this.lIBANTransfer = new pComponents.pLabel();
			this.lNameTransfer = new pComponents.pLabel();
			this.tbNameTransfer = new pComponents.pTextBox();
			this.tbIBANTransfer = new pComponents.pTextBox();
			this.tbBankNameTransfer = new pComponents.pTextBox();
			this.tbtnBankLookup = new pComponents.pToolButton();
			this.lAccountAddressTransfer = new pComponents.pLabel();
			this.lBankNameTransfer = new pComponents.pLabel();
			this.lCVCTransfer = new pComponents.pLabel();
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.pLabel3 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.tbAccountTransfer = new pComponents.pTextBox();
			this.pBalanceTransferTable = new pComponents.pTableLayoutPanel();
			this.lDefAdrMark = new pComponents.pLabel();
			this.tabPageDocument = new System.Windows.Forms.TabPage();
			this.pLabel162 = new pComponents.pLabel();
			this.tbRemark = new pComponents.pTextBox();
			this.cbSAPWarehouse = new pComponents.pComboBox();
			this.pLabel12 = new pComponents.pLabel();
			this.pLabel169 = new pComponents.pLabel();
			this.pLabel25 = new pComponents.pLabel();
			this.tbGpsLat = new pComponents.pTextBox();
			this.tbGpsLon = new pComponents.pTextBox();
			this.pLabel26 = new pComponents.pLabel();
			this.tbLocationName = new pComponents.pTextBox();
			this.btnMapSetting = new pComponents.pButton();
			this.pLabel27 = new pComponents.pLabel();
			this.nudGpsZoom = new pComponents.pNumericUpDown();
			this.pLabel28 = new pComponents.pLabel();
			this.tbGpsAddress = new pComponents.pTextBox();
			this.pLabel29 = new pComponents.pLabel();
			this.pLabel30 = new pComponents.pLabel();
			this.pbArea1 = new pComponents.pPictureBox();
			this.tabPagePhoto = new System.Windows.Forms.TabPage();
			this.tabPageWebGallery = new System.Windows.Forms.TabPage();
			this.ucUF_Documents = new ucUploadedFiles();
			this.ucUF_Photos = new ucUploadedPhotos();
			this.pLabel31 = new pComponents.pLabel();
			this.tbManualAddress = new pComponents.pTextBox();
			this.pPanel1 = new pComponents.pPanel();
			this.pLabel21 = new pComponents.pLabel();
			this.pLabel19 = new pComponents.pLabel();
			this.pLabel37 = new pComponents.pLabel();
			this.tbtnMapaBig = new pComponents.pToolButton();
			this.lbMapSet = new pComponents.pLabel();
			this.tabPageAdditional = new System.Windows.Forms.TabPage();
			this.pLabel200 = new pComponents.pLabel();
			this.cbEmployee = new pComponents.pComboBox();
			this.pLabel305 = new pComponents.pLabel();
			this.tbTechInfo = new pComponents.pTextBox();
			this.dbgAddressZone = new pComponents.pDBGridViewSpecial_Ima2();
			this.pZoneButtons = new pComponents.pPanel();
			this.pZoneToolBar = new pComponents.pToolStrip();
			this.btZoneAdd = new System.Windows.Forms.ToolStripButton();
			this.btZoneEdit = new System.Windows.Forms.ToolStripButton();
			this.btZoneDel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btZoneRefresh = new System.Windows.Forms.ToolStripButton();
			this.lbEmailInvoiceAddress = new pComponents.pLabel();
			this.tbEmailInvoiceAddress = new pComponents.pTextBox();
			this.lbPhoneInvoiceAddress = new pComponents.pLabel();
			this.tbPhoneInvoiceAddress = new pComponents.pTextBox();
			this.c2957eb74009ce2cda46f0480803ad3de = new pComponents.pTextBox();
			this.ceb64af5a6f9c7c90ec19845322f53a2c = new pComponents.pMultiColumnCombo();
			this.c5425ee0208df4d8b926e5b000b1b13e2 = new pComponents.pComboBox();
			this.cmbCounty = new pComponents.pComboBox();
			this.c8872fc9876cdad762a99de9e69aad252 = new pComponents.pComboBox();
			this.cmbBank = new pComponents.pComboBox();
			this.c9beb6579dc52c3826eed782d1264e0f6 = new pComponents.pTextBox();
			this.c2b22d7ee64f03c55f07b60070b592b24 = new pComponents.pTextBox();
			this.tbPostOfficeBox = new pComponents.pTextBox();
			this.tbAddrZone = new pComponents.pTextBox();
			this.tbPhone = new pComponents.pTextBox();
			this.tbFax = new pComponents.pTextBox();
			this.cebc30511626c24c835ac7a0d45064f1c = new pComponents.pTextBox();
			this.tbWebPage = new pComponents.pTextBox();
			this.c2f4b9fb75b1723038f6d4989a4389bd6 = new pComponents.pCheckBox();
			this.ceafd77490e3f2a51a28214641dc62e0b = new pComponents.pCheckBox();
			this.c91b68acd4b085f1cdb9741db540426ca = new pComponents.pTextBox();
			this.cba75391b6d11aa1f77ef8a513193a4ec = new pComponents.pTextBox();
			this.tbIBAN = new pComponents.pTextBox();
			this.tbBankAccount = new pComponents.pTextBox();
			this.cbBankCurrency = new pComponents.pComboBox();
			this.tbMOL = new pComponents.pTextBox();
			this.tbBULSTAT = new pComponents.pTextBox();
			this.tbMinCreditLimit = new pComponents.pTextBox();
			this.tbMaxCreditLimit = new pComponents.pTextBox();
			this.c57baae5249497ce7fa5a7f92d353fd7e = new pComponents.pNumericUpDown();
			this.tbEGN = new pComponents.pTextBox();
			this.tbIdent = new pComponents.pTextBox();
			this.lblCardStatus = new pComponents.pLabel();
			this.tbEMailPersonal = new pComponents.pTextBox();
			this.tbEMailPersonal2 = new pComponents.pTextBox();
			this.ca688fc3fbd9edeb8e6cdee2e0a534483 = new pComponents.pMultiColumnCombo();
			this.c96922c5ee72f968d9ad6d72dc85a7124 = new pComponents.pButton();
			this.dbgPhotos = new pComponents.pDBGridViewSpecial_Ima2();
			this.ccc490ced1bbdcab2a2f3046f83d40c16 = new pComponents.pToolButton();
			this.btnEdit = new pComponents.pToolButton();
			this.btnDel = new pComponents.pToolButton();
			this.tcAddress.SuspendLayout();
			this.SuspendLayout();
			// 
			// lCompany
			// 
			this.lCompany.Location = new System.Drawing.Point(8, 8);
			this.lCompany.Size = new System.Drawing.Size(130, 20);
			this.lCompany.Name = "lCompany";
			this.lCompany.Text = "Cég";
			// 
			// tbCompany
			// 
			this.tbCompany.Location = new System.Drawing.Point(150, 5);
			this.tbCompany.Size = new System.Drawing.Size(310, 20);
			this.tbCompany.Name = "tbCompany";
			// 
			// cbInvoiceAddr
			// 
			this.cbInvoiceAddr.Location = new System.Drawing.Point(8, 4);
			this.cbInvoiceAddr.Size = new System.Drawing.Size(160, 20);
			this.cbInvoiceAddr.Name = "cbInvoiceAddr";
			this.cbInvoiceAddr.Text = "Számlázási cím";
			// 
			// cbCountryState
			// 
			this.cbCountryState.Location = new System.Drawing.Point(150, 34);
			this.cbCountryState.Size = new System.Drawing.Size(310, 21);
			this.cbCountryState.Name = "cbCountryState";
			// 
			// lCountryState
			// 
			this.lCountryState.Location = new System.Drawing.Point(8, 37);
			this.lCountryState.Size = new System.Drawing.Size(130, 20);
			this.lCountryState.Name = "lCountryState";
			this.lCountryState.Text = "Megye";
			// 
			// cbBuilding
			// 
			this.cbBuilding.Location = new System.Drawing.Point(150, 242);
			this.cbBuilding.Size = new System.Drawing.Size(310, 21);
			this.cbBuilding.Name = "cbBuilding";
			// 
			// tbState
			// 
			this.tbState.Location = new System.Drawing.Point(150, 60);
			this.tbState.Size = new System.Drawing.Size(310, 21);
			this.tbState.Name = "tbState";
			// 
			// lCountry
			// 
			this.lCountry.Location = new System.Drawing.Point(8, 11);
			this.lCountry.Size = new System.Drawing.Size(130, 20);
			this.lCountry.Name = "lCountry";
			this.lCountry.Text = "Ország";
			// 
			// cbCountry
			// 
			this.cbCountry.Location = new System.Drawing.Point(150, 8);
			this.cbCountry.Size = new System.Drawing.Size(310, 21);
			this.cbCountry.Name = "cbCountry";
			// 
			// tbBuilding
			// 
			this.tbBuilding.Location = new System.Drawing.Point(150, 268);
			this.tbBuilding.Size = new System.Drawing.Size(310, 21);
			this.tbBuilding.Name = "tbBuilding";
			// 
			// lPostArea
			// 
			this.lPostArea.Location = new System.Drawing.Point(8, 141);
			this.lPostArea.Size = new System.Drawing.Size(130, 20);
			this.lPostArea.Name = "lPostArea";
			this.lPostArea.Text = "Postai körzet";
			// 
			// tbPostArea
			// 
			this.tbPostArea.Location = new System.Drawing.Point(150, 138);
			this.tbPostArea.Size = new System.Drawing.Size(310, 21);
			this.tbPostArea.Name = "tbPostArea";
			// 
			// lPostCode
			// 
			this.lPostCode.Location = new System.Drawing.Point(8, 89);
			this.lPostCode.Size = new System.Drawing.Size(130, 20);
			this.lPostCode.Name = "lPostCode";
			this.lPostCode.Text = "Irányítószám";
			// 
			// tbPostCode
			// 
			this.tbPostCode.Location = new System.Drawing.Point(150, 86);
			this.tbPostCode.Size = new System.Drawing.Size(310, 21);
			this.tbPostCode.Name = "tbPostCode";
			// 
			// lCity
			// 
			this.lCity.Location = new System.Drawing.Point(8, 115);
			this.lCity.Size = new System.Drawing.Size(130, 20);
			this.lCity.Name = "lCity";
			this.lCity.Text = "Város";
			// 
			// tbCity
			// 
			this.tbCity.Location = new System.Drawing.Point(150, 112);
			this.tbCity.Size = new System.Drawing.Size(310, 21);
			this.tbCity.Name = "tbCity";
			// 
			// cbStreetType
			// 
			this.cbStreetType.Location = new System.Drawing.Point(150, 164);
			this.cbStreetType.Size = new System.Drawing.Size(310, 21);
			this.cbStreetType.Name = "cbStreetType";
			// 
			// tbStreet
			// 
			this.tbStreet.Location = new System.Drawing.Point(150, 190);
			this.tbStreet.Size = new System.Drawing.Size(310, 21);
			this.tbStreet.Name = "tbStreet";
			// 
			// lStreet
			// 
			this.lStreet.Location = new System.Drawing.Point(8, 167);
			this.lStreet.Size = new System.Drawing.Size(130, 20);
			this.lStreet.Name = "lStreet";
			this.lStreet.Text = "Utca, házszám";
			// 
			// tbStreetNumber
			// 
			this.tbStreetNumber.Location = new System.Drawing.Point(150, 216);
			this.tbStreetNumber.Size = new System.Drawing.Size(310, 21);
			this.tbStreetNumber.Name = "tbStreetNumber";
			// 
			// tcAddress
			// 
			this.tcAddress.Controls.Add(this.tabPageBasic);
			this.tcAddress.Controls.Add(this.tabPagePhone);
			this.tcAddress.Controls.Add(this.tabPageMail);
			this.tcAddress.Controls.Add(this.tabPageOther);
			this.tcAddress.Controls.Add(this.tabPageDocument);
			this.tcAddress.Controls.Add(this.tabPagePhoto);
			this.tcAddress.Controls.Add(this.tabPageWebGallery);
			this.tcAddress.Controls.Add(this.tabPageAdditional);
			this.tcAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcAddress.Name = "tcAddress";
			// 
			// tabPageBasic
			// 
			this.tabPageBasic.Controls.Add(this.pMainPanel);
			this.tabPageBasic.Name = "tabPageBasic";
			this.tabPageBasic.Text = "Alapadatok";
			// 
			// tabPagePhone
			// 
			this.tabPagePhone.Controls.Add(this.ucPhone1);
			this.tabPagePhone.Name = "tabPagePhone";
			this.tabPagePhone.Text = "Telefonok";
			// 
			// tabPageMail
			// 
			this.tabPageMail.Controls.Add(this.ucEmail1);
			this.tabPageMail.Name = "tabPageMail";
			this.tabPageMail.Text = "E-mail címek";
			// 
			// tabPageOther
			// 
			this.tabPageOther.Controls.Add(this.ucMessengerAddress1);
			this.tabPageOther.Name = "tabPageOther";
			this.tabPageOther.Text = "Üzenetküldők";
			// 
			// pMainPanel
			// 
			this.pMainPanel.Controls.Add(this.cbCountryState);
			this.pMainPanel.Controls.Add(this.lCountryState);
			this.pMainPanel.Controls.Add(this.cbBuilding);
			this.pMainPanel.Controls.Add(this.tbState);
			this.pMainPanel.Controls.Add(this.lCountry);
			this.pMainPanel.Controls.Add(this.cbCountry);
			this.pMainPanel.Controls.Add(this.tbBuilding);
			this.pMainPanel.Controls.Add(this.lPostArea);
			this.pMainPanel.Controls.Add(this.tbPostArea);
			this.pMainPanel.Controls.Add(this.lPostCode);
			this.pMainPanel.Controls.Add(this.tbPostCode);
			this.pMainPanel.Controls.Add(this.lCity);
			this.pMainPanel.Controls.Add(this.tbCity);
			this.pMainPanel.Controls.Add(this.cbStreetType);
			this.pMainPanel.Controls.Add(this.tbStreet);
			this.pMainPanel.Controls.Add(this.lStreet);
			this.pMainPanel.Controls.Add(this.tbStreetNumber);
			this.pMainPanel.Controls.Add(this.pContactPanel);
			this.pMainPanel.Controls.Add(this.pLabel162);
			this.pMainPanel.Controls.Add(this.tbRemark);
			this.pMainPanel.Controls.Add(this.cbSAPWarehouse);
			this.pMainPanel.Controls.Add(this.pLabel12);
			this.pMainPanel.Controls.Add(this.pLabel31);
			this.pMainPanel.Controls.Add(this.tbManualAddress);
			this.pMainPanel.Controls.Add(this.pPanel1);
			this.pMainPanel.Controls.Add(this.c2957eb74009ce2cda46f0480803ad3de);
			this.pMainPanel.Controls.Add(this.ceb64af5a6f9c7c90ec19845322f53a2c);
			this.pMainPanel.Controls.Add(this.c5425ee0208df4d8b926e5b000b1b13e2);
			this.pMainPanel.Controls.Add(this.cmbCounty);
			this.pMainPanel.Controls.Add(this.c8872fc9876cdad762a99de9e69aad252);
			this.pMainPanel.Controls.Add(this.cmbBank);
			this.pMainPanel.Controls.Add(this.c9beb6579dc52c3826eed782d1264e0f6);
			this.pMainPanel.Controls.Add(this.c2b22d7ee64f03c55f07b60070b592b24);
			this.pMainPanel.Controls.Add(this.tbPostOfficeBox);
			this.pMainPanel.Controls.Add(this.tbAddrZone);
			this.pMainPanel.Controls.Add(this.tbPhone);
			this.pMainPanel.Controls.Add(this.tbFax);
			this.pMainPanel.Controls.Add(this.cebc30511626c24c835ac7a0d45064f1c);
			this.pMainPanel.Controls.Add(this.tbWebPage);
			this.pMainPanel.Controls.Add(this.c2f4b9fb75b1723038f6d4989a4389bd6);
			this.pMainPanel.Controls.Add(this.ceafd77490e3f2a51a28214641dc62e0b);
			this.pMainPanel.Controls.Add(this.c91b68acd4b085f1cdb9741db540426ca);
			this.pMainPanel.Controls.Add(this.cba75391b6d11aa1f77ef8a513193a4ec);
			this.pMainPanel.Controls.Add(this.tbIBAN);
			this.pMainPanel.Controls.Add(this.tbBankAccount);
			this.pMainPanel.Controls.Add(this.cbBankCurrency);
			this.pMainPanel.Controls.Add(this.tbMOL);
			this.pMainPanel.Controls.Add(this.tbBULSTAT);
			this.pMainPanel.Controls.Add(this.tbMinCreditLimit);
			this.pMainPanel.Controls.Add(this.tbMaxCreditLimit);
			this.pMainPanel.Controls.Add(this.c57baae5249497ce7fa5a7f92d353fd7e);
			this.pMainPanel.Controls.Add(this.tbEGN);
			this.pMainPanel.Controls.Add(this.tbIdent);
			this.pMainPanel.Controls.Add(this.lblCardStatus);
			this.pMainPanel.Controls.Add(this.tbEMailPersonal);
			this.pMainPanel.Controls.Add(this.tbEMailPersonal2);
			this.pMainPanel.Controls.Add(this.ca688fc3fbd9edeb8e6cdee2e0a534483);
			this.pMainPanel.Controls.Add(this.c96922c5ee72f968d9ad6d72dc85a7124);
			this.pMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMainPanel.AutoScroll = true;
			this.pMainPanel.Name = "pMainPanel";
			// 
			// pBankLink
			// 
			this.pBankLink.Controls.Add(this.pBalanceTransferTable);
			this.pBankLink.Location = new System.Drawing.Point(0, 0);
			this.pBankLink.Size = new System.Drawing.Size(470, 140);
			this.pBankLink.Name = "pBankLink";
			// 
			// pPartnerPanel
			// 
			this.pPartnerPanel.Controls.Add(this.lCompany);
			this.pPartnerPanel.Controls.Add(this.tbCompany);
			this.pPartnerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPartnerPanel.Size = new System.Drawing.Size(470, 30);
			this.pPartnerPanel.Name = "pPartnerPanel";
			// 
			// pAddressCollapsePanel
			// 
			this.pAddressCollapsePanel.Controls.Add(this.pBankLink);
			this.pAddressCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pAddressCollapsePanel.Size = new System.Drawing.Size(470, 140);
			this.pAddressCollapsePanel.Name = "pAddressCollapsePanel";
			// 
			// pContactPanel
			// 
			this.pContactPanel.Controls.Add(this.lbEmailInvoiceAddress);
			this.pContactPanel.Controls.Add(this.tbEmailInvoiceAddress);
			this.pContactPanel.Controls.Add(this.lbPhoneInvoiceAddress);
			this.pContactPanel.Controls.Add(this.tbPhoneInvoiceAddress);
			this.pContactPanel.Location = new System.Drawing.Point(0, 372);
			this.pContactPanel.Size = new System.Drawing.Size(470, 56);
			this.pContactPanel.Name = "pContactPanel";
			// 
			// lbPhone
			// 
			this.lbPhone.Location = new System.Drawing.Point(10, 46);
			this.lbPhone.Size = new System.Drawing.Size(120, 20);
			this.lbPhone.Name = "lbPhone";
			this.lbPhone.Tag = "1";
			this.lbPhone.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPhone.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.lbPhone.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.lbPhone.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.lbPhone.Text = "Telefonok";
			// 
			// lbEmail
			// 
			this.lbEmail.Location = new System.Drawing.Point(10, 72);
			this.lbEmail.Size = new System.Drawing.Size(120, 20);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Tag = "2";
			this.lbEmail.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.lbEmail.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.lbEmail.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.lbEmail.Text = "E-mail címek";
			// 
			// lbMessenger
			// 
			this.lbMessenger.Location = new System.Drawing.Point(10, 98);
			this.lbMessenger.Size = new System.Drawing.Size(120, 20);
			this.lbMessenger.Name = "lbMessenger";
			this.lbMessenger.Tag = "3";
			this.lbMessenger.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbMessenger.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.lbMessenger.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.lbMessenger.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.lbMessenger.Text = "Üzenetküldők";
			// 
			// lbOther
			// 
			this.lbOther.Location = new System.Drawing.Point(10, 202);
			this.lbOther.Size = new System.Drawing.Size(120, 20);
			this.lbOther.Name = "lbOther";
			this.lbOther.Tag = "7";
			this.lbOther.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbOther.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.lbOther.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.lbOther.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.lbOther.Text = "Egyéb";
			// 
			// ucPhone1
			// 
			this.ucPhone1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucPhone1.Name = "ucPhone1";
			// 
			// ucEmail1
			// 
			this.ucEmail1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEmail1.Name = "ucEmail1";
			// 
			// ucMessengerAddress1
			// 
			this.ucMessengerAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucMessengerAddress1.Name = "ucMessengerAddress1";
			// 
			// tbtnFindPartner
			// 
			this.tbtnFindPartner.Location = new System.Drawing.Point(354, 2);
			this.tbtnFindPartner.Size = new System.Drawing.Size(24, 23);
			this.tbtnFindPartner.Name = "tbtnFindPartner";
			this.tbtnFindPartner.Text = "...";
			// 
			// cbGroupID
			// 
			this.cbGroupID.Location = new System.Drawing.Point(100, 3);
			this.cbGroupID.Size = new System.Drawing.Size(250, 21);
			this.cbGroupID.Name = "cbGroupID";
			// 
			// lGroupID
			// 
			this.lGroupID.Location = new System.Drawing.Point(8, 6);
			this.lGroupID.Size = new System.Drawing.Size(90, 20);
			this.lGroupID.Name = "lGroupID";
			this.lGroupID.Text = "Csoport";
			// 
			// pmToolBar
			// 
			this.pmToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cbbtnSetDefault });
			this.pmToolBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pmToolBar.Name = "pmToolBar";
			// 
			// cbbtnSetDefault
			// 
			this.cbbtnSetDefault.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsiSetAddressInvoice, this.tsiSetAddressPayer });
			this.cbbtnSetDefault.Name = "cbbtnSetDefault";
			this.cbbtnSetDefault.Text = "Alapértelmezett";
			// 
			// tsiSetAddressInvoice
			// 
			this.tsiSetAddressInvoice.Name = "tsiSetAddressInvoice";
			this.tsiSetAddressInvoice.Text = "";
			// 
			// tsiSetAddressPayer
			// 
			this.tsiSetAddressPayer.Name = "tsiSetAddressPayer";
			this.tsiSetAddressPayer.Text = "";
			// 
			// pLocationSettingTop
			// 
			this.pLocationSettingTop.Controls.Add(this.tbtnFindPartner);
			this.pLocationSettingTop.Controls.Add(this.cbGroupID);
			this.pLocationSettingTop.Controls.Add(this.lGroupID);
			this.pLocationSettingTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pLocationSettingTop.Size = new System.Drawing.Size(470, 30);
			this.pLocationSettingTop.Name = "pLocationSettingTop";
			// 
			// cbBillToOtherAddr
			// 
			this.cbBillToOtherAddr.Location = new System.Drawing.Point(176, 4);
			this.cbBillToOtherAddr.Size = new System.Drawing.Size(180, 20);
			this.cbBillToOtherAddr.Name = "cbBillToOtherAddr";
			this.cbBillToOtherAddr.Text = "Számlázás más címre";
			this.cbBillToOtherAddr.CheckedChanged += new System.EventHandler(this.cbBillToOtherAddr_CheckedChanged);
			// 
			// pBankLinkTop
			// 
			this.pBankLinkTop.Controls.Add(this.cbInvoiceAddr);
			this.pBankLinkTop.Controls.Add(this.cbBillToOtherAddr);
			this.pBankLinkTop.Controls.Add(this.lDefAdrMark);
			this.pBankLinkTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pBankLinkTop.Size = new System.Drawing.Size(470, 30);
			this.pBankLinkTop.Name = "pBankLinkTop";
			// 
			// lIBANTransfer
			// 
			this.lIBANTransfer.Name = "lIBANTransfer";
			this.lIBANTransfer.Text = "IBAN";
			// 
			// lNameTransfer
			// 
			this.lNameTransfer.Name = "lNameTransfer";
			this.lNameTransfer.Text = "Név";
			// 
			// tbNameTransfer
			// 
			this.tbNameTransfer.Name = "tbNameTransfer";
			// 
			// tbIBANTransfer
			// 
			this.tbIBANTransfer.Name = "tbIBANTransfer";
			// 
			// tbBankNameTransfer
			// 
			this.tbBankNameTransfer.Name = "tbBankNameTransfer";
			// 
			// tbtnBankLookup
			// 
			this.tbtnBankLookup.Size = new System.Drawing.Size(24, 23);
			this.tbtnBankLookup.Name = "tbtnBankLookup";
			this.tbtnBankLookup.Text = "...";
			// 
			// lAccountAddressTransfer
			// 
			this.lAccountAddressTransfer.Name = "lAccountAddressTransfer";
			this.lAccountAddressTransfer.Text = "Számlaszám";
			// 
			// lBankNameTransfer
			// 
			this.lBankNameTransfer.Name = "lBankNameTransfer";
			this.lBankNameTransfer.Text = "Bank";
			// 
			// lCVCTransfer
			// 
			this.lCVCTransfer.Name = "lCVCTransfer";
			this.lCVCTransfer.Text = "";
			// 
			// pLabel1
			// 
			this.pLabel1.Location = new System.Drawing.Point(10, 20);
			this.pLabel1.Size = new System.Drawing.Size(120, 20);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.Tag = "0";
			this.pLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.pLabel1.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.pLabel1.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.pLabel1.Text = "Alapadatok";
			// 
			// pLabel2
			// 
			this.pLabel2.Location = new System.Drawing.Point(10, 124);
			this.pLabel2.Size = new System.Drawing.Size(120, 20);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.Tag = "4";
			this.pLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.pLabel2.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.pLabel2.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.pLabel2.Text = "Dokumentumok";
			// 
			// pLabel3
			// 
			this.pLabel3.Location = new System.Drawing.Point(10, 150);
			this.pLabel3.Size = new System.Drawing.Size(120, 20);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.Tag = "5";
			this.pLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.pLabel3.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.pLabel3.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.pLabel3.Text = "Fényképek";
			// 
			// pLabel4
			// 
			this.pLabel4.Location = new System.Drawing.Point(10, 176);
			this.pLabel4.Size = new System.Drawing.Size(120, 20);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.Tag = "6";
			this.pLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBAddress_MouseClick);
			this.pLabel4.MouseEnter += new System.EventHandler(this.DBAddress_MouseEnter);
			this.pLabel4.MouseLeave += new System.EventHandler(this.DBAddress_MouseLeave);
			this.pLabel4.Text = "Webgaléria";
			// 
			// tbAccountTransfer
			// 
			this.tbAccountTransfer.Name = "tbAccountTransfer";
			// 
			// pBalanceTransferTable
			// 
			this.pBalanceTransferTable.ColumnCount = 2;
			this.pBalanceTransferTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.pBalanceTransferTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pBalanceTransferTable.Controls.Add(this.lNameTransfer, 0, 0);
			this.pBalanceTransferTable.Controls.Add(this.tbNameTransfer, 1, 0);
			this.pBalanceTransferTable.Controls.Add(this.lIBANTransfer, 0, 1);
			this.pBalanceTransferTable.Controls.Add(this.tbIBANTransfer, 1, 1);
			this.pBalanceTransferTable.Controls.Add(this.lBankNameTransfer, 0, 2);
			this.pBalanceTransferTable.Controls.Add(this.tbBankNameTransfer, 1, 2);
			this.pBalanceTransferTable.Controls.Add(this.lAccountAddressTransfer, 0, 3);
			this.pBalanceTransferTable.Controls.Add(this.tbAccountTransfer, 1, 3);
			this.pBalanceTransferTable.Controls.Add(this.lCVCTransfer, 0, 4);
			this.pBalanceTransferTable.Controls.Add(this.tbtnBankLookup, 1, 4);
			this.pBalanceTransferTable.RowCount = 5;
			this.pBalanceTransferTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pBalanceTransferTable.Location = new System.Drawing.Point(0, 0);
			this.pBalanceTransferTable.Size = new System.Drawing.Size(470, 140);
			this.pBalanceTransferTable.Name = "pBalanceTransferTable";
			// 
			// lDefAdrMark
			// 
			this.lDefAdrMark.Location = new System.Drawing.Point(364, 6);
			this.lDefAdrMark.Size = new System.Drawing.Size(100, 20);
			this.lDefAdrMark.Name = "lDefAdrMark";
			this.lDefAdrMark.Text = "Fő cím";
			// 
			// tabPageDocument
			// 
			this.tabPageDocument.Controls.Add(this.ucUF_Documents);
			this.tabPageDocument.Name = "tabPageDocument";
			this.tabPageDocument.Text = "Dokumentumok";
			// 
			// pLabel162
			// 
			this.pLabel162.Location = new System.Drawing.Point(8, 323);
			this.pLabel162.Size = new System.Drawing.Size(130, 20);
			this.pLabel162.Name = "pLabel162";
			this.pLabel162.Text = "Megjegyzés";
			// 
			// tbRemark
			// 
			this.tbRemark.Location = new System.Drawing.Point(150, 320);
			this.tbRemark.Size = new System.Drawing.Size(310, 21);
			this.tbRemark.Name = "tbRemark";
			// 
			// cbSAPWarehouse
			// 
			this.cbSAPWarehouse.Location = new System.Drawing.Point(150, 346);
			this.cbSAPWarehouse.Size = new System.Drawing.Size(310, 21);
			this.cbSAPWarehouse.Name = "cbSAPWarehouse";
			// 
			// pLabel12
			// 
			this.pLabel12.Location = new System.Drawing.Point(8, 349);
			this.pLabel12.Size = new System.Drawing.Size(130, 20);
			this.pLabel12.Name = "pLabel12";
			this.pLabel12.Text = "SAP raktár";
			// 
			// pLabel169
			// 
			this.pLabel169.Location = new System.Drawing.Point(368, 140);
			this.pLabel169.Size = new System.Drawing.Size(85, 20);
			this.pLabel169.Name = "pLabel169";
			this.pLabel169.Text = "";
			// 
			// pLabel25
			// 
			this.pLabel25.Location = new System.Drawing.Point(8, 6);
			this.pLabel25.Size = new System.Drawing.Size(130, 20);
			this.pLabel25.Name = "pLabel25";
			this.pLabel25.Text = "Szélesség";
			// 
			// tbGpsLat
			// 
			this.tbGpsLat.Location = new System.Drawing.Point(150, 3);
			this.tbGpsLat.Size = new System.Drawing.Size(200, 20);
			this.tbGpsLat.pType = TEditType.etFloat;
			this.tbGpsLat.Name = "tbGpsLat";
			// 
			// tbGpsLon
			// 
			this.tbGpsLon.Location = new System.Drawing.Point(150, 29);
			this.tbGpsLon.Size = new System.Drawing.Size(200, 20);
			this.tbGpsLon.pType = TEditType.etFloat;
			this.tbGpsLon.Name = "tbGpsLon";
			// 
			// pLabel26
			// 
			this.pLabel26.Location = new System.Drawing.Point(8, 32);
			this.pLabel26.Size = new System.Drawing.Size(130, 20);
			this.pLabel26.Name = "pLabel26";
			this.pLabel26.Text = "Hosszúság";
			// 
			// tbLocationName
			// 
			this.tbLocationName.Location = new System.Drawing.Point(150, 107);
			this.tbLocationName.Size = new System.Drawing.Size(200, 20);
			this.tbLocationName.Name = "tbLocationName";
			// 
			// btnMapSetting
			// 
			this.btnMapSetting.Location = new System.Drawing.Point(360, 3);
			this.btnMapSetting.Size = new System.Drawing.Size(90, 23);
			this.btnMapSetting.Name = "btnMapSetting";
			this.btnMapSetting.Text = "GPS";
			this.btnMapSetting.Click += new System.EventHandler(this.GetGps_Click);
			// 
			// pLabel27
			// 
			this.pLabel27.Location = new System.Drawing.Point(8, 58);
			this.pLabel27.Size = new System.Drawing.Size(130, 20);
			this.pLabel27.Name = "pLabel27";
			this.pLabel27.Text = "Nagyítás";
			// 
			// nudGpsZoom
			// 
			this.nudGpsZoom.Location = new System.Drawing.Point(150, 55);
			this.nudGpsZoom.Size = new System.Drawing.Size(200, 20);
			this.nudGpsZoom.Maximum = new decimal(new int[] { 21, 0, 0, 0 });
			this.nudGpsZoom.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.nudGpsZoom.Name = "nudGpsZoom";
			// 
			// pLabel28
			// 
			this.pLabel28.Location = new System.Drawing.Point(8, 84);
			this.pLabel28.Size = new System.Drawing.Size(130, 20);
			this.pLabel28.Name = "pLabel28";
			this.pLabel28.Text = "GPS cím";
			// 
			// tbGpsAddress
			// 
			this.tbGpsAddress.Location = new System.Drawing.Point(150, 81);
			this.tbGpsAddress.Size = new System.Drawing.Size(200, 20);
			this.tbGpsAddress.Name = "tbGpsAddress";
			// 
			// pLabel29
			// 
			this.pLabel29.Location = new System.Drawing.Point(8, 110);
			this.pLabel29.Size = new System.Drawing.Size(130, 20);
			this.pLabel29.Name = "pLabel29";
			this.pLabel29.Text = "Hely neve";
			// 
			// pLabel30
			// 
			this.pLabel30.Location = new System.Drawing.Point(8, 140);
			this.pLabel30.Size = new System.Drawing.Size(85, 20);
			this.pLabel30.Name = "pLabel30";
			this.pLabel30.Text = "";
			// 
			// pbArea1
			// 
			this.pbArea1.Location = new System.Drawing.Point(150, 165);
			this.pbArea1.Size = new System.Drawing.Size(200, 70);
			this.pbArea1.Name = "pbArea1";
			// 
			// tabPagePhoto
			// 
			this.tabPagePhoto.Controls.Add(this.ucUF_Photos);
			this.tabPagePhoto.Name = "tabPagePhoto";
			this.tabPagePhoto.Text = "Fényképek";
			// 
			// tabPageWebGallery
			// 
			this.tabPageWebGallery.Controls.Add(this.dbgPhotos);
			this.tabPageWebGallery.Controls.Add(this.ccc490ced1bbdcab2a2f3046f83d40c16);
			this.tabPageWebGallery.Controls.Add(this.btnEdit);
			this.tabPageWebGallery.Controls.Add(this.btnDel);
			this.tabPageWebGallery.Name = "tabPageWebGallery";
			this.tabPageWebGallery.Text = "Webgaléria";
			// 
			// ucUF_Documents
			// 
			this.ucUF_Documents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucUF_Documents.Name = "ucUF_Documents";
			// 
			// ucUF_Photos
			// 
			this.ucUF_Photos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucUF_Photos.Name = "ucUF_Photos";
			// 
			// pLabel31
			// 
			this.pLabel31.Location = new System.Drawing.Point(8, 297);
			this.pLabel31.Size = new System.Drawing.Size(130, 20);
			this.pLabel31.Name = "pLabel31";
			this.pLabel31.Text = "Kézi cím";
			// 
			// tbManualAddress
			// 
			this.tbManualAddress.Location = new System.Drawing.Point(150, 294);
			this.tbManualAddress.Size = new System.Drawing.Size(310, 21);
			this.tbManualAddress.Multiline = true;
			this.tbManualAddress.Name = "tbManualAddress";
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pLabel169);
			this.pPanel1.Controls.Add(this.pLabel25);
			this.pPanel1.Controls.Add(this.tbGpsLat);
			this.pPanel1.Controls.Add(this.tbGpsLon);
			this.pPanel1.Controls.Add(this.pLabel26);
			this.pPanel1.Controls.Add(this.tbLocationName);
			this.pPanel1.Controls.Add(this.btnMapSetting);
			this.pPanel1.Controls.Add(this.pLabel27);
			this.pPanel1.Controls.Add(this.nudGpsZoom);
			this.pPanel1.Controls.Add(this.pLabel28);
			this.pPanel1.Controls.Add(this.tbGpsAddress);
			this.pPanel1.Controls.Add(this.pLabel29);
			this.pPanel1.Controls.Add(this.pLabel30);
			this.pPanel1.Controls.Add(this.pbArea1);
			this.pPanel1.Controls.Add(this.pLabel21);
			this.pPanel1.Controls.Add(this.pLabel19);
			this.pPanel1.Controls.Add(this.pLabel37);
			this.pPanel1.Controls.Add(this.tbtnMapaBig);
			this.pPanel1.Controls.Add(this.lbMapSet);
			this.pPanel1.Location = new System.Drawing.Point(0, 450);
			this.pPanel1.Size = new System.Drawing.Size(470, 240);
			this.pPanel1.Name = "pPanel1";
			// 
			// pLabel21
			// 
			this.pLabel21.Location = new System.Drawing.Point(98, 140);
			this.pLabel21.Size = new System.Drawing.Size(85, 20);
			this.pLabel21.Name = "pLabel21";
			this.pLabel21.Text = "";
			// 
			// pLabel19
			// 
			this.pLabel19.Location = new System.Drawing.Point(188, 140);
			this.pLabel19.Size = new System.Drawing.Size(85, 20);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.Text = "";
			// 
			// pLabel37
			// 
			this.pLabel37.Location = new System.Drawing.Point(278, 140);
			this.pLabel37.Size = new System.Drawing.Size(85, 20);
			this.pLabel37.Name = "pLabel37";
			this.pLabel37.Text = "";
			// 
			// tbtnMapaBig
			// 
			this.tbtnMapaBig.Location = new System.Drawing.Point(360, 29);
			this.tbtnMapaBig.Size = new System.Drawing.Size(24, 23);
			this.tbtnMapaBig.Name = "tbtnMapaBig";
			this.tbtnMapaBig.Text = "...";
			// 
			// lbMapSet
			// 
			this.lbMapSet.Location = new System.Drawing.Point(360, 58);
			this.lbMapSet.Size = new System.Drawing.Size(100, 20);
			this.lbMapSet.Name = "lbMapSet";
			this.lbMapSet.Text = "";
			// 
			// tabPageAdditional
			// 
			this.tabPageAdditional.Controls.Add(this.pLabel200);
			this.tabPageAdditional.Controls.Add(this.cbEmployee);
			this.tabPageAdditional.Controls.Add(this.pLabel305);
			this.tabPageAdditional.Controls.Add(this.tbTechInfo);
			this.tabPageAdditional.Controls.Add(this.dbgAddressZone);
			this.tabPageAdditional.Controls.Add(this.pZoneButtons);
			this.tabPageAdditional.Name = "tabPageAdditional";
			this.tabPageAdditional.Text = "Egyéb";
			// 
			// pLabel200
			// 
			this.pLabel200.Location = new System.Drawing.Point(8, 11);
			this.pLabel200.Size = new System.Drawing.Size(130, 20);
			this.pLabel200.Name = "pLabel200";
			this.pLabel200.Text = "Munkatárs";
			// 
			// cbEmployee
			// 
			this.cbEmployee.Location = new System.Drawing.Point(150, 8);
			this.cbEmployee.Size = new System.Drawing.Size(310, 21);
			this.cbEmployee.Name = "cbEmployee";
			// 
			// pLabel305
			// 
			this.pLabel305.Location = new System.Drawing.Point(8, 37);
			this.pLabel305.Size = new System.Drawing.Size(130, 20);
			this.pLabel305.Name = "pLabel305";
			this.pLabel305.Text = "Műszaki adatok";
			// 
			// tbTechInfo
			// 
			this.tbTechInfo.Location = new System.Drawing.Point(150, 34);
			this.tbTechInfo.Size = new System.Drawing.Size(310, 60);
			this.tbTechInfo.Multiline = true;
			this.tbTechInfo.Name = "tbTechInfo";
			// 
			// dbgAddressZone
			// 
			this.dbgAddressZone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbgAddressZone.Name = "dbgAddressZone";
			this.dbgAddressZone.GridSettings = this.grs;
			// 
			// pZoneButtons
			// 
			this.pZoneButtons.Controls.Add(this.pZoneToolBar);
			this.pZoneButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pZoneButtons.Location = new System.Drawing.Point(0, 100);
			this.pZoneButtons.Size = new System.Drawing.Size(760, 27);
			this.pZoneButtons.Name = "pZoneButtons";
			// 
			// pZoneToolBar
			// 
			this.pZoneToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btZoneAdd, this.btZoneEdit, this.btZoneDel, this.toolStripSeparator1, this.btZoneRefresh });
			this.pZoneToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pZoneToolBar.Name = "pZoneToolBar";
			// 
			// btZoneAdd
			// 
			this.btZoneAdd.Name = "btZoneAdd";
			this.btZoneAdd.Text = "Új";
			// 
			// btZoneEdit
			// 
			this.btZoneEdit.Name = "btZoneEdit";
			this.btZoneEdit.Text = "Módosítás";
			// 
			// btZoneDel
			// 
			this.btZoneDel.Name = "btZoneDel";
			this.btZoneDel.Text = "Törlés";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Text = "";
			// 
			// btZoneRefresh
			// 
			this.btZoneRefresh.Name = "btZoneRefresh";
			this.btZoneRefresh.Text = "Frissítés";
			// 
			// lbEmailInvoiceAddress
			// 
			this.lbEmailInvoiceAddress.Location = new System.Drawing.Point(8, 6);
			this.lbEmailInvoiceAddress.Size = new System.Drawing.Size(130, 20);
			this.lbEmailInvoiceAddress.Name = "lbEmailInvoiceAddress";
			this.lbEmailInvoiceAddress.Text = "Számlázási e-mail";
			// 
			// tbEmailInvoiceAddress
			// 
			this.tbEmailInvoiceAddress.Location = new System.Drawing.Point(150, 3);
			this.tbEmailInvoiceAddress.Size = new System.Drawing.Size(310, 20);
			this.tbEmailInvoiceAddress.Name = "tbEmailInvoiceAddress";
			// 
			// lbPhoneInvoiceAddress
			// 
			this.lbPhoneInvoiceAddress.Location = new System.Drawing.Point(8, 32);
			this.lbPhoneInvoiceAddress.Size = new System.Drawing.Size(130, 20);
			this.lbPhoneInvoiceAddress.Name = "lbPhoneInvoiceAddress";
			this.lbPhoneInvoiceAddress.Text = "Számlázási telefon";
			// 
			// tbPhoneInvoiceAddress
			// 
			this.tbPhoneInvoiceAddress.Location = new System.Drawing.Point(150, 29);
			this.tbPhoneInvoiceAddress.Size = new System.Drawing.Size(310, 20);
			this.tbPhoneInvoiceAddress.Name = "tbPhoneInvoiceAddress";
			// 
			// c2957eb74009ce2cda46f0480803ad3de
			// 
			this.c2957eb74009ce2cda46f0480803ad3de.Location = new System.Drawing.Point(490, 8);
			this.c2957eb74009ce2cda46f0480803ad3de.Size = new System.Drawing.Size(250, 21);
			this.c2957eb74009ce2cda46f0480803ad3de.Name = "c2957eb74009ce2cda46f0480803ad3de";
			// 
			// ceb64af5a6f9c7c90ec19845322f53a2c
			// 
			this.ceb64af5a6f9c7c90ec19845322f53a2c.Location = new System.Drawing.Point(490, 34);
			this.ceb64af5a6f9c7c90ec19845322f53a2c.Size = new System.Drawing.Size(250, 21);
			this.ceb64af5a6f9c7c90ec19845322f53a2c.Name = "ceb64af5a6f9c7c90ec19845322f53a2c";
			// 
			// c5425ee0208df4d8b926e5b000b1b13e2
			// 
			this.c5425ee0208df4d8b926e5b000b1b13e2.Location = new System.Drawing.Point(490, 60);
			this.c5425ee0208df4d8b926e5b000b1b13e2.Size = new System.Drawing.Size(250, 21);
			this.c5425ee0208df4d8b926e5b000b1b13e2.Name = "c5425ee0208df4d8b926e5b000b1b13e2";
			this.c5425ee0208df4d8b926e5b000b1b13e2.SelectedIndexChanged += new System.EventHandler(this.cmbCountry_SelectedIndexChanged);
			this.c5425ee0208df4d8b926e5b000b1b13e2.Leave += new System.EventHandler(this.cmbCountryCode_Leave);
			// 
			// cmbCounty
			// 
			this.cmbCounty.Location = new System.Drawing.Point(490, 86);
			this.cmbCounty.Size = new System.Drawing.Size(250, 21);
			this.cmbCounty.Name = "c7e21c48a11a730340ec6c14780d7e816";
			// 
			// c8872fc9876cdad762a99de9e69aad252
			// 
			this.c8872fc9876cdad762a99de9e69aad252.Location = new System.Drawing.Point(490, 112);
			this.c8872fc9876cdad762a99de9e69aad252.Size = new System.Drawing.Size(250, 21);
			this.c8872fc9876cdad762a99de9e69aad252.Name = "c8872fc9876cdad762a99de9e69aad252";
			// 
			// cmbBank
			// 
			this.cmbBank.Location = new System.Drawing.Point(490, 138);
			this.cmbBank.Size = new System.Drawing.Size(250, 21);
			this.cmbBank.Name = "c9658d137ab801dc0f4d18bb634de265e";
			// 
			// c9beb6579dc52c3826eed782d1264e0f6
			// 
			this.c9beb6579dc52c3826eed782d1264e0f6.Location = new System.Drawing.Point(490, 164);
			this.c9beb6579dc52c3826eed782d1264e0f6.Size = new System.Drawing.Size(250, 21);
			this.c9beb6579dc52c3826eed782d1264e0f6.Name = "c9beb6579dc52c3826eed782d1264e0f6";
			// 
			// c2b22d7ee64f03c55f07b60070b592b24
			// 
			this.c2b22d7ee64f03c55f07b60070b592b24.Location = new System.Drawing.Point(490, 190);
			this.c2b22d7ee64f03c55f07b60070b592b24.Size = new System.Drawing.Size(250, 21);
			this.c2b22d7ee64f03c55f07b60070b592b24.Name = "c2b22d7ee64f03c55f07b60070b592b24";
			// 
			// tbPostOfficeBox
			// 
			this.tbPostOfficeBox.Location = new System.Drawing.Point(490, 216);
			this.tbPostOfficeBox.Size = new System.Drawing.Size(250, 21);
			this.tbPostOfficeBox.Name = "cd300d9dc0b434f6deff540c4ad82f914";
			// 
			// tbAddrZone
			// 
			this.tbAddrZone.Location = new System.Drawing.Point(490, 242);
			this.tbAddrZone.Size = new System.Drawing.Size(250, 21);
			this.tbAddrZone.Name = "c12c06abd53dccbc05f6526c5ae119fef";
			// 
			// tbPhone
			// 
			this.tbPhone.Location = new System.Drawing.Point(490, 268);
			this.tbPhone.Size = new System.Drawing.Size(250, 21);
			this.tbPhone.Name = "c233e84177fd5bf3a770f1a6b1bb767f0";
			// 
			// tbFax
			// 
			this.tbFax.Location = new System.Drawing.Point(490, 294);
			this.tbFax.Size = new System.Drawing.Size(250, 21);
			this.tbFax.Name = "cb6dee0d9e4f705d5a5d300f2ef483cae";
			// 
			// cebc30511626c24c835ac7a0d45064f1c
			// 
			this.cebc30511626c24c835ac7a0d45064f1c.Location = new System.Drawing.Point(490, 320);
			this.cebc30511626c24c835ac7a0d45064f1c.Size = new System.Drawing.Size(250, 21);
			this.cebc30511626c24c835ac7a0d45064f1c.Name = "cebc30511626c24c835ac7a0d45064f1c";
			// 
			// tbWebPage
			// 
			this.tbWebPage.Location = new System.Drawing.Point(490, 346);
			this.tbWebPage.Size = new System.Drawing.Size(250, 21);
			this.tbWebPage.Name = "ce2b132df1156833bce23e75345f50353";
			// 
			// c2f4b9fb75b1723038f6d4989a4389bd6
			// 
			this.c2f4b9fb75b1723038f6d4989a4389bd6.Location = new System.Drawing.Point(490, 372);
			this.c2f4b9fb75b1723038f6d4989a4389bd6.Size = new System.Drawing.Size(250, 21);
			this.c2f4b9fb75b1723038f6d4989a4389bd6.Name = "c2f4b9fb75b1723038f6d4989a4389bd6";
			this.c2f4b9fb75b1723038f6d4989a4389bd6.Text = "";
			// 
			// ceafd77490e3f2a51a28214641dc62e0b
			// 
			this.ceafd77490e3f2a51a28214641dc62e0b.Location = new System.Drawing.Point(490, 398);
			this.ceafd77490e3f2a51a28214641dc62e0b.Size = new System.Drawing.Size(250, 21);
			this.ceafd77490e3f2a51a28214641dc62e0b.Name = "ceafd77490e3f2a51a28214641dc62e0b";
			this.ceafd77490e3f2a51a28214641dc62e0b.Text = "";
			// 
			// c91b68acd4b085f1cdb9741db540426ca
			// 
			this.c91b68acd4b085f1cdb9741db540426ca.Location = new System.Drawing.Point(490, 424);
			this.c91b68acd4b085f1cdb9741db540426ca.Size = new System.Drawing.Size(250, 21);
			this.c91b68acd4b085f1cdb9741db540426ca.Name = "c91b68acd4b085f1cdb9741db540426ca";
			// 
			// cba75391b6d11aa1f77ef8a513193a4ec
			// 
			this.cba75391b6d11aa1f77ef8a513193a4ec.Location = new System.Drawing.Point(490, 450);
			this.cba75391b6d11aa1f77ef8a513193a4ec.Size = new System.Drawing.Size(250, 21);
			this.cba75391b6d11aa1f77ef8a513193a4ec.Name = "cba75391b6d11aa1f77ef8a513193a4ec";
			// 
			// tbIBAN
			// 
			this.tbIBAN.Location = new System.Drawing.Point(490, 476);
			this.tbIBAN.Size = new System.Drawing.Size(250, 21);
			this.tbIBAN.Name = "ccf5f05b222d27e9eebafdfafd32154ca";
			// 
			// tbBankAccount
			// 
			this.tbBankAccount.Location = new System.Drawing.Point(490, 502);
			this.tbBankAccount.Size = new System.Drawing.Size(250, 21);
			this.tbBankAccount.Name = "c352cd118275062b2786994e7f4117595";
			// 
			// cbBankCurrency
			// 
			this.cbBankCurrency.Location = new System.Drawing.Point(490, 528);
			this.cbBankCurrency.Size = new System.Drawing.Size(250, 21);
			this.cbBankCurrency.Name = "cee2d7c8b82c2aa96d3590b0113ac83ef";
			// 
			// tbMOL
			// 
			this.tbMOL.Location = new System.Drawing.Point(490, 554);
			this.tbMOL.Size = new System.Drawing.Size(250, 21);
			this.tbMOL.Name = "cbe98fe9b8bc1e0ead4545c9e310eddea";
			// 
			// tbBULSTAT
			// 
			this.tbBULSTAT.Location = new System.Drawing.Point(490, 580);
			this.tbBULSTAT.Size = new System.Drawing.Size(250, 21);
			this.tbBULSTAT.Name = "c1bf1cef2b699dc8fe9de568e0e15d4f5";
			// 
			// tbMinCreditLimit
			// 
			this.tbMinCreditLimit.Location = new System.Drawing.Point(490, 606);
			this.tbMinCreditLimit.Size = new System.Drawing.Size(250, 21);
			this.tbMinCreditLimit.pType = TEditType.etFloat;
			this.tbMinCreditLimit.Name = "ce283232edbf23d10c007d3ee62dda75f";
			// 
			// tbMaxCreditLimit
			// 
			this.tbMaxCreditLimit.Location = new System.Drawing.Point(490, 632);
			this.tbMaxCreditLimit.Size = new System.Drawing.Size(250, 21);
			this.tbMaxCreditLimit.pType = TEditType.etFloat;
			this.tbMaxCreditLimit.Name = "c20b2168292eb58c37598291c5587f9bf";
			// 
			// c57baae5249497ce7fa5a7f92d353fd7e
			// 
			this.c57baae5249497ce7fa5a7f92d353fd7e.Location = new System.Drawing.Point(490, 658);
			this.c57baae5249497ce7fa5a7f92d353fd7e.Size = new System.Drawing.Size(250, 21);
			this.c57baae5249497ce7fa5a7f92d353fd7e.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.c57baae5249497ce7fa5a7f92d353fd7e.Name = "c57baae5249497ce7fa5a7f92d353fd7e";
			// 
			// tbEGN
			// 
			this.tbEGN.Location = new System.Drawing.Point(490, 684);
			this.tbEGN.Size = new System.Drawing.Size(250, 21);
			this.tbEGN.Name = "cce80f39b0b89f72eec5bc5de5af3f0cb";
			// 
			// tbIdent
			// 
			this.tbIdent.Location = new System.Drawing.Point(490, 710);
			this.tbIdent.Size = new System.Drawing.Size(250, 21);
			this.tbIdent.Name = "c39b44f37996e46c6d9cb38946fcf5554";
			// 
			// lblCardStatus
			// 
			this.lblCardStatus.Location = new System.Drawing.Point(490, 736);
			this.lblCardStatus.Size = new System.Drawing.Size(250, 21);
			this.lblCardStatus.Name = "cbf424f9df7a5c5990ecc9d3c9e0228c7";
			this.lblCardStatus.Text = "";
			// 
			// tbEMailPersonal
			// 
			this.tbEMailPersonal.Location = new System.Drawing.Point(490, 762);
			this.tbEMailPersonal.Size = new System.Drawing.Size(250, 21);
			this.tbEMailPersonal.Name = "c0e4e671711c6afdf676b65b1349b6cf5";
			// 
			// tbEMailPersonal2
			// 
			this.tbEMailPersonal2.Location = new System.Drawing.Point(490, 788);
			this.tbEMailPersonal2.Size = new System.Drawing.Size(250, 21);
			this.tbEMailPersonal2.Name = "c6ad0093957cfa44396968e6386f9baae";
			// 
			// ca688fc3fbd9edeb8e6cdee2e0a534483
			// 
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Location = new System.Drawing.Point(490, 814);
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Size = new System.Drawing.Size(250, 21);
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Name = "ca688fc3fbd9edeb8e6cdee2e0a534483";
			// 
			// c96922c5ee72f968d9ad6d72dc85a7124
			// 
			this.c96922c5ee72f968d9ad6d72dc85a7124.Location = new System.Drawing.Point(490, 840);
			this.c96922c5ee72f968d9ad6d72dc85a7124.Size = new System.Drawing.Size(250, 21);
			this.c96922c5ee72f968d9ad6d72dc85a7124.Name = "c96922c5ee72f968d9ad6d72dc85a7124";
			this.c96922c5ee72f968d9ad6d72dc85a7124.Text = "Irányítószám";
			this.c96922c5ee72f968d9ad6d72dc85a7124.Click += new System.EventHandler(this.btnPostCode_Click);
			// 
			// dbgPhotos
			// 
			this.dbgPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbgPhotos.Name = "cafc5249c88fd88632f3e9e15c940e0ed";
			this.dbgPhotos.GridSettings = this.grs;
			// 
			// ccc490ced1bbdcab2a2f3046f83d40c16
			// 
			this.ccc490ced1bbdcab2a2f3046f83d40c16.Location = new System.Drawing.Point(4, 4);
			this.ccc490ced1bbdcab2a2f3046f83d40c16.Size = new System.Drawing.Size(90, 23);
			this.ccc490ced1bbdcab2a2f3046f83d40c16.Name = "ccc490ced1bbdcab2a2f3046f83d40c16";
			this.ccc490ced1bbdcab2a2f3046f83d40c16.Text = "Új";
			this.ccc490ced1bbdcab2a2f3046f83d40c16.Click += new System.EventHandler(this.btnNewTitle_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(98, 4);
			this.btnEdit.Size = new System.Drawing.Size(90, 23);
			this.btnEdit.Name = "c1a7edf9bb1a2bf4132d506ec8a543b6c";
			this.btnEdit.Text = "Módosítás";
			this.btnEdit.Click += new System.EventHandler(this.btnNewTitle_Click);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(192, 4);
			this.btnDel.Size = new System.Drawing.Size(90, 23);
			this.btnDel.Name = "c9555b13c8732b1c7b03a232f2b1be4f8";
			this.btnDel.Text = "Törlés";
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// dlgAddress
			// 
			this.pnlTop.Controls.Add(this.pLocationSettingTop);
			this.pnlTop.Controls.Add(this.pBankLinkTop);
			this.pnlTop.Controls.Add(this.pmToolBar);
			this.pnlTop.Height = 110;
			this.pnlLeftMenu.Controls.Add(this.pLabel1);
			this.pnlLeftMenu.Controls.Add(this.lbPhone);
			this.pnlLeftMenu.Controls.Add(this.lbEmail);
			this.pnlLeftMenu.Controls.Add(this.lbMessenger);
			this.pnlLeftMenu.Controls.Add(this.pLabel2);
			this.pnlLeftMenu.Controls.Add(this.pLabel3);
			this.pnlLeftMenu.Controls.Add(this.pLabel4);
			this.pnlLeftMenu.Controls.Add(this.lbOther);
			this.pnlCenter.Controls.Add(this.tcAddress);
			this.pMainPanel.Controls.Add(this.pAddressCollapsePanel);
			this.pMainPanel.Controls.Add(this.pPartnerPanel);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Name = "dlgAddress";
			this.Text = "Cím";
			this.Load += new System.EventHandler(this.dlgAddress_Load);
			this.Shown += new System.EventHandler(this.dlgAddress_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgAddress_FormClosing);
			this.tcAddress.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private pComponents.pTextBox c2957eb74009ce2cda46f0480803ad3de;
		private pComponents.pMultiColumnCombo ceb64af5a6f9c7c90ec19845322f53a2c;
		private pComponents.pComboBox c5425ee0208df4d8b926e5b000b1b13e2;
		private pComponents.pComboBox cmbCounty;
		private pComponents.pComboBox c8872fc9876cdad762a99de9e69aad252;
		private pComponents.pComboBox cmbBank;
		private pComponents.pTextBox c9beb6579dc52c3826eed782d1264e0f6;
		private pComponents.pTextBox c2b22d7ee64f03c55f07b60070b592b24;
		private pComponents.pTextBox tbPostOfficeBox;
		private pComponents.pTextBox tbAddrZone;
		private pComponents.pTextBox tbPhone;
		private pComponents.pTextBox tbFax;
		private pComponents.pTextBox cebc30511626c24c835ac7a0d45064f1c;
		private pComponents.pTextBox tbWebPage;
		private pComponents.pCheckBox c2f4b9fb75b1723038f6d4989a4389bd6;
		private pComponents.pCheckBox ceafd77490e3f2a51a28214641dc62e0b;
		private pComponents.pTextBox c91b68acd4b085f1cdb9741db540426ca;
		private pComponents.pTextBox cba75391b6d11aa1f77ef8a513193a4ec;
		private pComponents.pTextBox tbIBAN;
		private pComponents.pTextBox tbBankAccount;
		private pComponents.pComboBox cbBankCurrency;
		private pComponents.pTextBox tbMOL;
		private pComponents.pTextBox tbBULSTAT;
		private pComponents.pTextBox tbMinCreditLimit;
		private pComponents.pTextBox tbMaxCreditLimit;
		private pComponents.pNumericUpDown c57baae5249497ce7fa5a7f92d353fd7e;
		private pComponents.pTextBox tbEGN;
		private pComponents.pTextBox tbIdent;
		private pComponents.pLabel lblCardStatus;
		private pComponents.pTextBox tbEMailPersonal;
		private pComponents.pTextBox tbEMailPersonal2;
		private pComponents.pMultiColumnCombo ca688fc3fbd9edeb8e6cdee2e0a534483;
		private pComponents.pButton c96922c5ee72f968d9ad6d72dc85a7124;
		private pComponents.pDBGridViewSpecial_Ima2 dbgPhotos;
		private pComponents.pToolButton ccc490ced1bbdcab2a2f3046f83d40c16;
		private pComponents.pToolButton btnEdit;
		private pComponents.pToolButton btnDel;
	}
}
