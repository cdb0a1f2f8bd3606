/*
 * Edits one address record for a partner or company in a dialog. Setup fills the lookup combos
 * while _suppressEvent is set. When recID is -1 it first inserts a new address row inside a
 * transaction, flagging its type from displayType and isMain, reads back the generated key and
 * sets DelRecOnExit. It then loads that row, binds the phone, email, messenger and file controls
 * to the same recID and loads related data. The Load handler reads IsForCompany, fromPartner,
 * isMain and disableManualAddress, so it only sees Setup's values if Setup and the caller run
 * before the form is shown.
 */
using System;
using System.Windows.Forms;
using ImaRemoteObjects;

using FastReport;

using ima;
using Utils;
using ImaCommonSettings;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.ServiceModel;
using Utils.Definitions;
namespace ima {
    public partial class dlgAddress : dlgLeftMenuBase {

		/// <summary>
		/// Picks which one of the type flags is written as true when Setup inserts a new address;
		/// it has no effect when an existing recID is edited.
		/// </summary>
		public SysEnums.seAddressDisplayType displayType;

		#region Controls

		private pLabel lCompany;
		private pTextBox tbCompany;
		private pCheckBox cbInvoiceAddr;
		private pComboBox cbCountryState;
		private pLabel lCountryState;
		private pComboBox cbBuilding;
		private pTextBox tbState;
		private pLabel lCountry;
		private pComboBox cbCountry;
		private pTextBox tbBuilding;
		private pLabel lPostArea;
		private pTextBox tbPostArea;
		private pLabel lPostCode;
		private pTextBox tbPostCode;
		private pLabel lCity;
		private pTextBox tbCity;
		private pComboBox cbStreetType;
		private pTextBox tbStreet;
		private pLabel lStreet;
		private pTextBox tbStreetNumber;
		private pTabControl tcAddress;
		private System.Windows.Forms.TabPage tabPageBasic;
		private System.Windows.Forms.TabPage tabPagePhone;
		private System.Windows.Forms.TabPage tabPageMail;
		private System.Windows.Forms.TabPage tabPageOther;
		private pPanel pMainPanel;
		private pPanel pBankLink;
		private pPanel pPartnerPanel;
		private pCollapsePanel pAddressCollapsePanel;
		private pPanel pContactPanel;
		private pLabel lbPhone;
		private pLabel lbEmail;
		private pLabel lbMessenger;
		private pLabel lbOther;
		private UserControls.ucPhone ucPhone1;
		private UserControls.ucEmail ucEmail1;
		private ucMessengerAddress ucMessengerAddress1;
		private pToolButton tbtnFindPartner;
		private pMultiColumnCombo cbGroupID;
		private pLabel lGroupID;
		private pToolStrip pmToolBar;
		private System.Windows.Forms.ToolStripDropDownButton cbbtnSetDefault;
		private System.Windows.Forms.ToolStripMenuItem tsiSetAddressInvoice;
		private System.Windows.Forms.ToolStripMenuItem tsiSetAddressPayer;
		private pPanel pLocationSettingTop;
		private pCheckBox cbBillToOtherAddr;
		private pPanel pBankLinkTop;
		private pLabel lIBANTransfer;
		private pLabel lNameTransfer;
		private pTextBox tbNameTransfer;
		private pTextBox tbIBANTransfer;
		private pTextBox tbBankNameTransfer;
		private pToolButton tbtnBankLookup;
		private pLabel lAccountAddressTransfer;
		private pLabel lBankNameTransfer;
		private pLabel lCVCTransfer;
		private pLabel pLabel1;
		private pLabel pLabel2;
		private pLabel pLabel3;
		private pLabel pLabel4;
		private pTextBox tbAccountTransfer;
		private pTableLayoutPanel pBalanceTransferTable;
		private pLabel lDefAdrMark;
		private System.Windows.Forms.TabPage tabPageDocument;
		private pLabel pLabel162;
		private pTextBox tbRemark;
		private pComboBox cbSAPWarehouse;
		private pLabel pLabel12;
		private pLabel pLabel169;
		private pLabel pLabel25;
		private pTextBox tbGpsLat;
		private pTextBox tbGpsLon;
		private pLabel pLabel26;
		private pTextBox tbLocationName;
		private pButton btnMapSetting;
		private pLabel pLabel27;
		private pNumericUpDown nudGpsZoom;
		private pLabel pLabel28;
		private pTextBox tbGpsAddress;
		private pLabel pLabel29;
		private pLabel pLabel30;
		private pPictureBox pbArea1;
		private System.Windows.Forms.TabPage tabPagePhoto;
		private System.Windows.Forms.TabPage tabPageWebGallery;
		private ucUploadedFiles ucUF_Documents;
		private ucUploadedPhotos ucUF_Photos;
		private pLabel pLabel31;
		private pTextBox tbManualAddress;
		private pPanel pPanel1;
		private pLabel pLabel21;
		private pLabel pLabel19;
		private pLabel pLabel37;
		private pToolButton tbtnMapaBig;
		private pLabel lbMapSet;
		private System.Windows.Forms.TabPage tabPageAdditional;
		private pLabel pLabel200;
		private pComboBox cbEmployee;
		private pLabel pLabel305;
		private pTextBox tbTechInfo;
		private pDBGridViewSpecial_Ima2 dbgAddressZone;
		private pPanel pZoneButtons;
		private pToolStrip pZoneToolBar;
		private System.Windows.Forms.ToolStripButton btZoneAdd;
		private System.Windows.Forms.ToolStripButton btZoneEdit;
		private System.Windows.Forms.ToolStripButton btZoneDel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btZoneRefresh;
		private pLabel lbEmailInvoiceAddress;
		private pTextBox tbEmailInvoiceAddress;
		private pLabel lbPhoneInvoiceAddress;
		private pTextBox tbPhoneInvoiceAddress;

		#endregion

		/// <summary>
		/// A value of -1 means a new record: Setup inserts a row and replaces this with the
		/// generated key, which every child control then uses.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		public int EmployeeID = -1;
		public int BankTypeID = -1;
		public int ContactID = -1;
		public bool IsForCompany = false;
		public int PartnerID = -1;
		public bool fromPartner = false;
		public bool isMain = false;
		public bool disableManualAddress = false;

		/// <summary>
		/// Set to true while Setup fills the combos and cleared once the country-state combo is
		/// filled, so the period covers every combo fill.
		/// </summary>
		private bool _suppressEvent = false;

		private System.ComponentModel.IContainer components = null;
		
		public dlgAddress()
        {
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			pLanguageClass.lngMain.TranslateOneToolStrip(pmToolBar);
			// Starts the map zoom from the stored setting instead of the designer default.
			nudGpsZoom.Value = SettingsFromDB.GpsZoom;
			dbgAddressZone.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(pZoneToolBar);
		}
		/// <summary>
		/// Ticking the box enables city, post code and building and shows the collapse panel;
		/// unticking disables those three boxes and hides the panel again.
		/// </summary>
		private void cbBillToOtherAddr_CheckedChanged(object sender, System.EventArgs e) {
			bool enabled = cbBillToOtherAddr.Checked;
			tbCity.Enabled = enabled;
			tbPostCode.Enabled = enabled;
			tbBuilding.Enabled = enabled;

			pAddressCollapsePanel.
				Visible =
				cbBillToOtherAddr.Checked;

		}
		private void dlgAddress_Load(object sender, System.EventArgs e) {
			string FormCaption_Update =
				pLanguageClass.lngMain.TranslateOneValue(MsgToTranslate.ADDRESSES_UPDATE);
			string FormCaption_New =
				pLanguageClass.lngMain.TranslateOneValue(MsgToTranslate.NEW_ADDRESS);
			tsiSetAddressInvoice.Text = FormCaption_Update;
			tsiSetAddressPayer.Text = FormCaption_New;
			SetTitle(recID, copyID);
			tcAddress.HideTabs = true;
			pBankLinkTop.BackColor =
				pnlTop.BackColor;

			// For a partner address the invoice checkbox shows only when the bank link header is
			// hidden and the address is not the main one.
			if (fromPartner)
			{
				cbInvoiceAddr.Visible =
					!pBankLinkTop.Visible &&
					!isMain;
			}
			// Runs after the partner check, so for a company both controls end up hidden whatever
			// that check decided.
			if (IsForCompany)
			{
				pBankLinkTop.Visible = false;
				cbInvoiceAddr.Visible = false;
			}
			if (disableManualAddress) tbManualAddress.Enabled = false;

			cbGroupID.Focus();
		}
		#region Public Methods

		/// <summary>
		/// Returns 0 on success and -1 if the row cannot be read or any step throws; exceptions are
		/// logged here and not passed on to the caller.
		/// </summary>
		public int Setup(int id, bool IsForPartner,
						 bool isForCompany)
		{
			bool tempBool = true;
			_suppressEvent = true;

			// The collapse panel's visibility set here is replaced later in Setup by the
			// bill-to-other checkbox state, once the loaded row has been applied.
			pPartnerPanel.Visible = IsForPartner;
			pAddressCollapsePanel.Visible = IsForPartner;
			IsForCompany = isForCompany;
			try
			{
				recID = id;

				Functions.FillCombo(cbCountry,
				conSO_Country,
				conCountryId,
				conCountryNm,
				false,
				tempBool);

				Functions.FillMultiColumnCombo(cbGroupID,
					conAddressGroup,
					conAddressGroupID,
					conAddressGroup_name,
					false,
					tempBool);

				Functions.FillCombo(cbSAPWarehouse,
					conSAPWarehouse,
					conSAPWarehouse,
					conFrmt_dt + GV.gv.IMA_MainDBName + conVSAPWarehouseAliases,
					false,
					tempBool);

				Functions.FillCombo(cbEmployee,
					conCardID,
					conCardsOnPartnername,
					string.Format(gc.EmployeeComboSQL(null, false), ""),
					false,
					tempBool);
				// Must come after the group combo is filled, because the state list is filtered by
				// the selected group.
				FillCountryStateCombo();
				
				_suppressEvent = false;

				if (recID == -1)
				{
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					DbCommand cmdInsert = DBUtils.dbDataAdapter.InsertCommand;
					cmdInsert.CommandText = conBankTypesInsert;

					// Exactly one type flag is true for a given displayType. For example, adt_site
					// sets the delivery parameter true and the other six false, and adt_delivery
					// sets the alternate parameter; the main flag comes from isMain separately.
					int par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conBankTypeInvoice,
						displayType == SysEnums.seAddressDisplayType.adt_invoice));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conbankTypePayer,
						displayType == SysEnums.seAddressDisplayType.adt_payer));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conbankTypePost,
						displayType == SysEnums.seAddressDisplayType.adt_mail));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conBankTypeDelivery,
						displayType == SysEnums.seAddressDisplayType.adt_site));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conBankTypeBranch,
						displayType == SysEnums.seAddressDisplayType.adt_branch));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conBankTypeCompany,
						displayType == SysEnums.seAddressDisplayType.adt_company));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conBankTypeAlternate,
						displayType == SysEnums.seAddressDisplayType.adt_delivery));

					par = cmdInsert.Parameters.Add(
						DBUtils.GetDBParamBool(conMain,
						isMain));

					// The key is read with ReturnPK before the commit, inside the same transaction
					// as the insert. On failure the transaction is rolled back and the exception
					// is rethrown to the outer catch, so Setup returns -1.
					TTransactionStruct transStruct = DBUtils.BeginTransaction();
					try
					{
						cmdInsert.Transaction = DBUtils.dbTransaction;
						int res = cmdInsert.ExecuteNonQuery();

						recID = DBUtils.ReturnPK(conima_partners_address, conAddressid);
					}
					catch
					{
						DBUtils.Rollback();
						throw;
					}

					TBaseStruct baseStruct = DBUtils.Commit();
					DelRecOnExit = true;
				}

				// Loads the address row by its integer key using the lock timeout; for a new
				// record this is the empty row just inserted.
				TDataSetStruct dataSet = DBUtils.GetDataSet(conFrmt_dt + conAddress + conWhereAddress +
					recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

				// A non-zero result from the data layer aborts setup with -1, before any control
				// is bound to recID.
				if (dataSet.BasePackage.Result != 0)
					return -1;

				DataRow row = dataSet.dataSet.Tables[0].Rows[0];

				// Fills the form fields from the row, which sets the bill-to-other checkbox that
				// the panel visibility below depends on.
				SetLabel(row);

				// Each child control gets the form name and the same address key, so phone, email
				// and messenger entries attach to this record.
				ucPhone1.ParentName = Name;
				ucEmail1.ParentName = Name;
				ucMessengerAddress1.ParentName = Name;
				
				ucMessengerAddress1.AddressID = recID;
				ucPhone1.AddressID = recID;
				ucEmail1.AddressID = recID;
				pAddressCollapsePanel.Visible = cbBillToOtherAddr.Checked;
				// Documents and photos are both attached to the partners address table under
				// recID, with documents taking the longer option list.
				ucUF_Documents.Setup(conima_partners_address, recID,
					true, false, false, -1, false);
				ucUF_Photos.Setup(conima_partners_address, recID, true);
				
				// Related data loads last, after every control holds the final recID.
				LoadRelatedData(-1);

				return 0;
			}
			catch (Exception Expt)
			{
				FileUtils.WriteInLogIMA(conException + Expt.Message);
				return -1;
			}
		}
		/// <summary>
		/// With no group selected (value -1) every state is listed. Otherwise the selected group id
		/// is formatted into the query, so group 5 gives string.Format(conAddr, 5).
		/// </summary>
		private void FillCountryStateCombo()
		{
			if (Functions.ComboSelValue(cbGroupID) == -1)
				Functions.FillCombo(cbCountryState,
					conbankstate,
					conbankstate_name,
					conAddrAll,
					false,
					true);
			else
				Functions.FillCombo(cbCountryState,
					conbankstate,
					conbankstate_name,
					string.Format(conAddr, Functions.ComboSelValue(cbGroupID)),
					false,
					true);
		}
		#endregion
    }
}
