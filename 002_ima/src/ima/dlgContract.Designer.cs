using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
	public partial class dlgContract : Repository.dlgLeftMenuBase
	{
		public SysEnums.seContractType contractType;

		#region Controls
		private pLabel pLabel1;
		private pToolStrip pToolStrip;
		private ToolStripDropDownButton tsddbCopy;
		private ToolStripMenuItem btnPartnerCopy;
		private ToolStripMenuItem btnPartnerCopyDID;
		private pLabel cbpDataGeneral;
		private pTabControl tcData;
		private TabPage tabPage1;
		private pPanel pPanel1;
		private pLabel pLabel2;
		private TabPage tabPage2;
		private pPanel pPanel2;
		private pPanel pPanel3;
		private pDBGridViewSpecial_Ima2 grdItems;
		private pPanel pPanel4;
		private pToolButton pToolButton1;
		private pToolButton pToolButton2;
		private pToolButton pToolButton3;
		private pToolButton pToolButton4;
		private pPanel pPanel5;
		private pLabel pLabel3;
		private TabPage tabPage3;
		private ucUploadedPhotos ucPhotos;
		private pLabel pLabel4;
		private pPanel pPanel6;
		private pToolButton pToolButton5;
		private pToolButton pToolButton6;
		private pToolButton pToolButton7;
		private pToolButton pToolButton8;
		private pPanel pPanel7;
		private TabPage tabPage4;
		private ucUploadedFiles ucFilesInfo;
		private pLabel pLabel5;
		private pLabel pLabel6;
		private pLabel pLabel7;
		private pLabel pLabel8;
		private pMultiColumnCombo cbPartners;
		private pLabel pLabel9;
		private pLabel pLabel10;
		private pLabel pLabel11;
		private TabPage tabPage5;
		private pPanel pPanel8;
		private pLabel pLabel12;
		private TabPage tabPage6;
		private pPanel pPanel9;
		private pLabel pLabel13;
		private TabPage tabPage7;
		private pPanel pPanel10;
		private pLabel pLabel14;
		private pPanel pPanel11;
		private pPanel pPanel12;
		private pPanel pPanel13;
		private pToolButton pToolButton9;
		private pToolButton pToolButton10;
		private pToolButton pToolButton11;
		private pToolButton pToolButton12;
		private pPanel pPanel14;
		private pPanel pPanel15;
		private pDBGridViewSpecial_Ima2 grdData;
		private pPanel pPanel16;
		private pToolButton pToolButton13;
		private pToolButton pToolButton14;
		private pToolButton pToolButton15;
		private pToolButton pToolButton16;
		private pPanel pPanel17;
		private pPanel pPanel18;
		private pDBGridViewSpecial_Ima2 grdPayments;
		private pPanel pPanel19;
		private pToolButton pToolButton17;
		private pToolButton pToolButton18;
		private pToolButton pToolButton19;
		private pToolButton pToolButton20;
		public pDBGridViewSpecial_Ima2 grdAddresses;
		private pTextBox tbContractNumberContract;
		private pLabel pLabel15;
		private pLabel pLabel16;
		private pLabel pLabel17;
		private TabPage tabPage8;
		private TabPage tabPage9;
		private pPanel pPanel20;
		private pSplitter pSplitter1;
		private pPanel pPanel21;
		private ucRichEdit tbTermsAndConditions;
		private pPanel pPanel22;
		private ucRichEdit tbNote;
		private pPanel pPanel23;
		private pLabel pLabel18;
		private pPanel pPanel24;
		private pPanel pPanel25;
		private pLabel pLabel19;
		private ucRichEdit tbSpecialConditions;
		private pSplitter pSplitter2;
		private pPanel pPanel26;
		private pDBGridViewSpecial_Ima2 grdServiceDates;
		private pPanel pPanel27;
		private pToolButton pToolButton21;
		private pToolButton pToolButton22;
		private pToolButton pToolButton23;
		private pToolButton pToolButton24;
		private pPanel pPanel28;
		private pPanel pPanel29;
		private pTabControl tabMain;
		private TabPage tabPage10;
		private TabPage tabPage11;
		private pLabel pLabel20;
		private pLabel pLabel21;
		private pLabel pLabel22;
		private pLabel pLabel23;
		private TabPage tabPage12;
		private TabPage tabPage13;
		private TabPage tabPage14;
		private TabPage tabPage15;
		private pPanel pPanel30;
		private pPanel pPanel31;
		private pPanel pPanel32;
		private pDBGridViewSpecial_Ima2 grdTransport;
		private pPanel pPanel33;
		private pToolButton pToolButton25;
		private pToolButton pToolButton26;
		private pToolButton pToolButton27;
		private pToolButton pToolButton28;
		private pPanel pPanel34;
		private pLabel pLabel24;
		private pPanel pPanel35;
		private pPanel pPanel36;
		private pPanel pPanel37;
		private pDBGridViewSpecial_Ima2 grdMeetings;
		private pPanel pPanel38;
		private pToolButton pToolButton29;
		private pToolButton pToolButton30;
		private pToolButton pToolButton31;
		private pToolButton pToolButton32;
		private pPanel pPanel39;
		private pLabel pLabel25;
		private pPanel pPanel40;
		private pPanel pPanel41;
		private pPanel pPanel42;
		private pDBGridViewSpecial_Ima2 grdStatusChanges;
		private pPanel pPanel43;
		private pToolButton pToolButton33;
		private pToolButton pToolButton34;
		private pToolButton pToolButton35;
		private pToolButton pToolButton36;
		private pPanel pPanel44;
		private pLabel pLabel26;
		private pPanel pPanel45;
		private pPanel pPanel46;
		private pPanel pPanel47;
		private pDBGridViewSpecial_Ima2 grdContractItemsSoldBonus;
		private pPanel pPanel48;
		private pToolButton pToolButton37;
		private pToolButton pToolButton38;
		private pToolButton pToolButton39;
		private pToolButton pToolButton40;
		private pPanel pPanel49;
		private pLabel pLabel27;
		private pTableLayoutPanel pTableLayoutPanel1;
		private pPanel pPanel50;
		private pPanel pPanel51;
		private pPanel pPanel52;
		private pDBGridViewSpecial_Ima2 grdContractItemsBonus;
		private pPanel pPanel53;
		private pToolButton pToolButton41;
		private pToolButton pToolButton42;
		private pToolButton pToolButton43;
		private pToolButton pToolButton44;
		private pPanel pPanel54;
		private pLabel pLabel28;
		private pCheckBox cbHasAnnex;
		private pSpecialDateTimePicker dtpItemsValidFrom;
		private pLabel pLabel29;
		private pLabel pLabel30;
		private pNumericUpDown nudCostsFrom;
		private pLabel pLabel31;
		private pLabel pLabel32;
		private pSpecialDateTimePicker dtpItemsValidTo;
		#endregion

		public int recID = -1,
		           copyID = -1;
		private string strData = "";
		private IContainer components = null;

		#region Constructor
		public dlgContract()
		{
			InitializeComponent();
			grdItems.Language = pLanguageClass.lngMain;
			grdAddresses.Language = pLanguageClass.lngMain;
			grdData.Language = pLanguageClass.lngMain;
			grdPayments.Language = pLanguageClass.lngMain;
			grdServiceDates.Language = pLanguageClass.lngMain;
			grdTransport.Language = pLanguageClass.lngMain;
			grdMeetings.Language = pLanguageClass.lngMain;
			grdStatusChanges.Language = pLanguageClass.lngMain;
			grdContractItemsSoldBonus.Language = pLanguageClass.lngMain;
			grdContractItemsBonus.Language = pLanguageClass.lngMain;
		}
		#endregion

		#region Form events
		private void dlgContract_Load(object sender, EventArgs e)
		{
			if (contractType == SysEnums.seContractType.contr_domain) this.Text = pLanguageClass.lngMain.TranslateOneValue("mod_domain");
			tabMain.SelectedIndex = (int)contractType;
			string strPartnerCopy = pLanguageClass.lngMain.TranslateOneValue("Copy_Partner"),
			       strPartnerCopyDID = pLanguageClass.lngMain.TranslateOneValue("data_to_partner_from_partner");
			btnPartnerCopy.Text = strPartnerCopy;
			btnPartnerCopyDID.Text = strPartnerCopyDID;
			SetTitle(recID, copyID);
			tcData.HideTabs = true;
			tabMain.HideTabs = true;
			tbpDataGeneral_Enter(this.cbpDataGeneral, null);
			cbPartners.Focus();
		}

		public int Setup(int id, SysEnums.seContractType ContractType)
		{
			bool bInTransaction = false;
			try
			{
				recID = id;
				contractType = ContractType;

				Functions.FillMultiColumnCombo(cbPartners, "pm.contract", "number", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);

				//Uploaded files of the contract
				ucFilesInfo.Setup("pm.contract", recID, true, false, false, -1, false);
				//Uploaded photos of the contract
				ucPhotos.Setup("pm.contract", recID, false);
				if (recID == -1)//ADD
				{
					#region Select the ID of the new record
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					DbCommand cmd = DBUtils.dbDataAdapter.InsertCommand;
					cmd.CommandText = "INSERT INTO pm.contract(user_id) VALUES(@user_id);";
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("user_id", GV.gv.UserData.ID));
					DBUtils.BeginTransaction();
					bInTransaction = true;
					cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
					cmd.ExecuteNonQuery();
					recID = DBUtils.ReturnPK("pm.contract", "contract_id");
					var basePackage = DBUtils.Commit();
					bInTransaction = false;
					DelRecOnExit = true;
					#endregion
				}
				else
				{
					#region Get data from DB and fill controls
					TDataSetStruct myDataStruct = new TDataSetStruct();
					myDataStruct = DBUtils.GetDataSet("SELECT * FROM pm.contract WHERE contract_id = " + recID.ToString(),
					                                 DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					if (myDataStruct.BasePackage.Result != 0)
						return -1;
					DataRow rowContract = myDataStruct.dataSet.Tables[0].Rows[0];
					FillAddControlsFromDataRow(rowContract);
					#endregion
				}
				return 0;
			}
			catch (Exception exc)
			{
				if (bInTransaction)
					DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgContract: SetUp : " + exc.Message);
				return -1;
			}
		}

		private void FillAddControlsFromDataRow(DataRow rowContract)
		{
			tbContractNumberContract.Text = rowContract["custom_number"].ToString();
			Functions.SetComboValue(cbPartners, rowContract["partner_id"]);
			Functions.SetRtfValue(tbTermsAndConditions.rtbDoc, rowContract["terms_and_conditions"]);
			Functions.SetRtfValue(tbSpecialConditions.rtbDoc, rowContract["special_conditions"]);
			Functions.SetRtfValue(tbNote.rtbDoc, rowContract["note"]);
			cbHasAnnex.Checked = gf.GetBoolVal(rowContract["has_annex"]);
			dtpItemsValidFrom.Value = FinFunc.GetObjValInt(rowContract["items_from"], -1);
			dtpItemsValidTo.Value = FinFunc.GetObjValInt(rowContract["items_to"], -1);
			if (rowContract["operation_costs"] != DBNull.Value)
				nudCostsFrom.Value = FinFunc.GetObjValInt(rowContract["operation_costs"], 0);
		}
		#endregion

		#region Buttons events

		private void btnSave_Click(object sender, EventArgs e)
		{
			cbPartners.Focus();
			if (Functions.ComboSelValue(cbPartners) < 1)
			{
				DialogResult dialres = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("msg_err_partner_unselected"),
				                                   MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				cbPartners.Focus();
				return;
			}
			if (Functions.CheckDuplicateRecords("pm.contract", "contract_id", "custom_number",
			                                     tbContractNumberContract.Text, false,
			                                     recID, " AND contract_type = " + (int)contractType))
			{
				tbContractNumberContract.Focus();
				return;
			}
			#region Update DB
			DbCommand command;
			command = DBUtils.CommandUpdate();

			command.CommandText = "UPDATE pm.contract SET contract_type=@contract_type, partner_id=@partner_id, items_from=@items_from, items_to=@items_to, operation_costs=@operation_costs, note=@note, terms_and_conditions=@terms_and_conditions, special_conditions=@special_conditions, custom_number=@custom_number, has_annex=@has_annex WHERE contract_id=" + recID.ToString();

			command.Parameters.Add(DBUtils.GetDBParamInt32("contract_type", SysEnums.seContractType_getDBvalue(contractType)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("partner_id", Functions.ComboSelValue(cbPartners)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("items_from", dtpItemsValidFrom.Value));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("items_to", dtpItemsValidTo.Value));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("operation_costs", nudCostsFrom.Value));
			command.Parameters.Add(DBUtils.GetDBParamString("note", tbNote.Rtf));
			command.Parameters.Add(DBUtils.GetDBParamString("terms_and_conditions", tbTermsAndConditions.Rtf));
			command.Parameters.Add(DBUtils.GetDBParamString("special_conditions", tbSpecialConditions.Rtf));
			command.Parameters.Add(DBUtils.GetDBParamString("custom_number", tbContractNumberContract.Text));
			command.Parameters.Add(DBUtils.GetDBParamBool("has_annex", cbHasAnnex.Checked));
			try
			{
				TTransactionStruct tranStruct = DBUtils.BeginTransaction();
				command.Transaction = (DbTransaction)DBUtils.dbTransaction;
				int cnt = command.ExecuteNonQuery();
				if (recID == -1)
				{
					recID = DBUtils.ReturnPK("pm.contract", "contract_id");
				}
				var basePackage = DBUtils.Commit();
				DelRecOnExit = false;
			}
			catch (Exception exc)
			{
				var basePackage = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgContract, UPDATE: " + exc.Message);
				return;
			}
			DialogResult = DialogResult.OK;
			#endregion
		}
		#endregion
	}
}
