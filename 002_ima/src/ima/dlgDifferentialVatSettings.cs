/*
 * Edits the one differential VAT settings row, the row with id 1, through three combo boxes. Setup
 * must run before the dialog is shown. It fills two combos from one account list and the third
 * from the VAT keys, then reads the row and selects its stored values. Clicking OK writes the
 * three selected ids back to that row inside one transaction. DialogResult becomes OK only after
 * the commit succeeds; any failure rolls back, is logged and shows the error message.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using pComponents;
using Utils;

using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
	//===============================================================================
	public class dlgDifferentialVatSettings : Repository.dlgBase
	{//begin class definition...
		//-------------------------------------------------------------------------------
		private pLabel pLabel1;
		private pMultiColumnCombo papyrusSaleDisburseAccNo;
		private pMultiColumnCombo papyrusSaleCollectionAccNo;
		private pLabel pLabel3;
		private pMultiColumnCombo papyrusPurDisburseAccNo;
		private pLabel pLabel4;
		/// <summary>
		/// Account list loaded once in setup_Reset and shared by two combos; each combo is given
		/// its own Copy, so they are bound to separate DataSet instances.
		/// </summary>
		private DataSet GetNonSysAccDs = null;
		private System.ComponentModel.IContainer components = null;
		//-------------------------------------------------------------------------------
		public dlgDifferentialVatSettings()
		{//begin constructor...
			InitializeComponent();
			//------
		}//...end constructor
		//-------------------------------------------------------------------------------
		public Int32 Setup()
		{//begin function Setup...
			// Every failure, whether a failed select or an exception, returns -1, and success
			// returns 0, so the caller gets a single status code.
			try
			{//begin of try block...
				//----------
				//Load the account lists
				setup_Reset();

				//Populate the combo boxes
				setup_FillUpTheForm();

				TDataSetStruct tGetRecord = new TDataSetStruct();
				//Select the settings record...
				tGetRecord = DBUtils.GetDataSet("SELECT * FROM differential_vat_settings WHERE id = 1;", DBUtils.CustomCommandTimeOut_Lock);
				// A non-zero Result marks a failed select; its LogMessage is logged before
				// returning.
				if (tGetRecord.BasePackage.Result != 0)
				{//select failed...
					FileUtils.WriteInLogIMA(this.Name + " -> SQL Error: " + tGetRecord.BasePackage.LogMessage);
					return -1;
					//----------
				}//...select failed

				// This assumes the row with id 1 exists. On an empty table, Rows[0] throws and the
				// catch returns -1.
				DataRow vRow = tGetRecord.dataSet.Tables[0].Rows[0];
				//----------
				setup_PopulateData(vRow);


				return 0;
				//----------
			}//...end of try block
			catch (Exception ex)
			{//begin of catch block...
				FileUtils.WriteInLogIMA(this.Name + " -> Exception: " + ex.Message);
				return -1;
				//----------
			}//...end of catch block
			 //--------
			finally
			{// clean up code...
			}
			//--------
		}//...end function Setup
		//-------------------------------------------------------------------------------
		private void setup_Reset()
		{
			//Fill the account combos.
			GetNonSysAccDs = AccType.GetAccNoDataSetMultiColumn_ID(1, -1);
			Functions.FillMultiColumnCombo(papyrusSaleCollectionAccNo, "id", "acc_no", GetNonSysAccDs.Copy(), false, false);
			Functions.FillMultiColumnCombo(papyrusPurDisburseAccNo, "id", "acc_no", GetNonSysAccDs.Copy(), false, false);
		}
		//-------------------------------------------------------------------------------
		private void setup_FillUpTheForm()
		{
			Functions.FillMultiColumnCombo(papyrusSaleDisburseAccNo, "id", "acc_name", FinFunc.GetVATKeys().dataSet.Copy(), false, true);
		}
		//-------------------------------------------------------------------------------
		private void setup_PopulateData(DataRow pRow)
		{
			// Column-to-combo mapping: papyrus_sale_vat_id goes to papyrusSaleCollectionAccNo,
			// papyrus_sale_nonvat_acc to papyrusPurDisburseAccNo and papyrus_purchase_vat_acc to
			// papyrusSaleDisburseAccNo. The same pairing is used by the @vatID, @NonVat and
			// @PurVat parameters on save.
			Functions.SetComboValue(papyrusSaleCollectionAccNo, pRow["papyrus_sale_vat_id"]);
			Functions.SetComboValueString(papyrusPurDisburseAccNo, pRow["papyrus_sale_nonvat_acc"]);
			Functions.SetComboValue(papyrusSaleDisburseAccNo, pRow["papyrus_purchase_vat_acc"]);
			
		}
		//-------------------------------------------------------------------------------
		private void onbtnOK_Click(object sender, EventArgs e)
		{
			try
			{
				DbCommand cmdUpdateSub = DBUtils.CommandUpdate();
				// If the transaction cannot begin, the throw sends control to the catch, which
				// still calls Rollback.
				TTransactionStruct tBeginResult = DBUtils.BeginTransaction();
				if (tBeginResult.Package.Result != 0)
					throw new Exception(tBeginResult.Package.LogMessage);

				String cmdString = "";
				//----------
				cmdString = "UPDATE differential_vat_settings SET `papyrus_sale_vat_id` = @vatID, `papyrus_sale_nonvat_acc` = @NonVat, `papyrus_purchase_vat_acc` = @PurVat WHERE id = 1;";

				cmdUpdateSub.CommandText = cmdString; //update statement
				cmdUpdateSub.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@vatID", Functions.ComboSelValue(papyrusSaleCollectionAccNo)));
				cmdUpdateSub.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@NonVat", Functions.ComboSelValue(papyrusPurDisburseAccNo)));
				cmdUpdateSub.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PurVat", Functions.ComboSelValue(papyrusSaleDisburseAccNo)));

				// The command is attached to the shared transaction from DBUtils so that the
				// update and the Commit act as one unit.
				cmdUpdateSub.Transaction = DBUtils.dbTransaction; //used transaction
				int iResult = cmdUpdateSub.ExecuteNonQuery();

				TBaseStruct tCommitResult = DBUtils.Commit();
				// A failed commit is turned into an exception so it goes through the same
				// rollback, log and message path as other errors.
				if (tCommitResult.Result != 0)
					throw new Exception(tCommitResult.LogMessage);
				
				// Reached only after a successful commit; this tells the caller the settings were
				// saved.
				this.DialogResult = DialogResult.OK;

				//----------
			}
			catch (Exception ex)
			{
				TBaseStruct tRollbackResult = DBUtils.Rollback();
				FileUtils.WriteInLogIMA(" -> Exception:" + ex.Message);
				DialogResult lErrorMsg = gf.pMessage( //error message
					GV.gv.ErrorMsg, MessageBoxButtons.OK, //--
					MessageBoxIcon.Exclamation, ""
				);

			}
		}
		//-------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it is non-null and disposal comes from Dispose, not
			// a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//-------------------------------------------------------------------------------
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDifferentialVatSettings));
			this.pLabel1 = new pComponents.pLabel();
			this.papyrusSaleDisburseAccNo = new pComponents.pMultiColumnCombo();
			this.papyrusSaleCollectionAccNo = new pComponents.pMultiColumnCombo();
			this.pLabel3 = new pComponents.pLabel();
			this.papyrusPurDisburseAccNo = new pComponents.pMultiColumnCombo();
			this.pLabel4 = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 195);
			this.pPanel1.Size = new System.Drawing.Size(355, 36);
			this.pPanel1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.onbtnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(155, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 16);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(274, 17);
			this.pLabel1.TabIndex = 112;
			this.pLabel1.Text = "VAT key:";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// papyrusSaleDisburseAccNo
			// 
			this.papyrusSaleDisburseAccNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.papyrusSaleDisburseAccNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.papyrusSaleDisburseAccNo.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("papyrusSaleDisburseAccNo.columnNames")));
			this.papyrusSaleDisburseAccNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.papyrusSaleDisburseAccNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.papyrusSaleDisburseAccNo.FormattingEnabled = true;
			this.papyrusSaleDisburseAccNo.Location = new System.Drawing.Point(12, 36);
			this.papyrusSaleDisburseAccNo.Name = "papyrusSaleDisburseAccNo";
			this.papyrusSaleDisburseAccNo.Size = new System.Drawing.Size(324, 23);
			this.papyrusSaleDisburseAccNo.TabIndex = 0;
			// 
			// papyrusSaleCollectionAccNo
			// 
			this.papyrusSaleCollectionAccNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.papyrusSaleCollectionAccNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.papyrusSaleCollectionAccNo.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("papyrusSaleCollectionAccNo.columnNames")));
			this.papyrusSaleCollectionAccNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.papyrusSaleCollectionAccNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.papyrusSaleCollectionAccNo.FormattingEnabled = true;
			this.papyrusSaleCollectionAccNo.Location = new System.Drawing.Point(12, 98);
			this.papyrusSaleCollectionAccNo.Name = "papyrusSaleCollectionAccNo";
			this.papyrusSaleCollectionAccNo.Size = new System.Drawing.Size(324, 23);
			this.papyrusSaleCollectionAccNo.TabIndex = 1;
			// 
			// pLabel3
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(13, 78);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(264, 17);
			this.pLabel3.TabIndex = 115;
			this.pLabel3.Text = "Sale account:";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// papyrusPurDisburseAccNo
			// 
			this.papyrusPurDisburseAccNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.papyrusPurDisburseAccNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.papyrusPurDisburseAccNo.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("papyrusPurDisburseAccNo.columnNames")));
			this.papyrusPurDisburseAccNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.papyrusPurDisburseAccNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.papyrusPurDisburseAccNo.FormattingEnabled = true;
			this.papyrusPurDisburseAccNo.Location = new System.Drawing.Point(13, 158);
			this.papyrusPurDisburseAccNo.Name = "papyrusPurDisburseAccNo";
			this.papyrusPurDisburseAccNo.Size = new System.Drawing.Size(324, 23);
			this.papyrusPurDisburseAccNo.TabIndex = 2;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(13, 138);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(284, 17);
			this.pLabel4.TabIndex = 116;
			this.pLabel4.Text = "Purchase account:";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// dlgDifferentialVatSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(355, 231);
			this.ControlBox = true;
			this.Controls.Add(this.papyrusSaleCollectionAccNo);
			this.Controls.Add(this.pLabel3);
			this.Controls.Add(this.papyrusPurDisburseAccNo);
			this.Controls.Add(this.pLabel4);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.papyrusSaleDisburseAccNo);
			this.Name = "dlgDifferentialVatSettings";
			this.Text = "Differential VAT Settings";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.papyrusSaleDisburseAccNo, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.pLabel4, 0);
			this.Controls.SetChildIndex(this.papyrusPurDisburseAccNo, 0);
			this.Controls.SetChildIndex(this.pLabel3, 0);
			this.Controls.SetChildIndex(this.papyrusSaleCollectionAccNo, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}//...end class definition
}
