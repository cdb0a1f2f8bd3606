using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

//===============================================================================
namespace ima
{
	//===============================================================================
	public class dlgDifferentialVat_AddGLA : Repository.dlgBase
	{//begin class definition...
		//-------------------------------------------------------------------------------
		public Int32 recID = -1;
		public Int32 copyID = -1;
		//----------
		private pLabel pLabel1;
		private pMultiColumnCombo pMultiColumnCombo_Account;
		/// <summary>
		/// The is_sale value for this dialog. It filters the account list and is written on insert.
		/// </summary>
		private Int32 gTypeOf = 0;
		private System.ComponentModel.IContainer components = null;
		//-------------------------------------------------------------------------------
		public dlgDifferentialVat_AddGLA()
		{//begin constructor...
			InitializeComponent();
			//------
		}//...end constructor
		//-------------------------------------------------------------------------------
		private void dlgDifferentialVat_AddGLA_Load(Object sender, EventArgs e)
		{//begin function dlgDifferentialVat_AddGLA_Load...
			// copyID is only passed on to the title here.
			SetTitle(recID, copyID);
			pMultiColumnCombo_Account.Focus();
			//----------
		}//...end function dlgDifferentialVat_AddGLA_Load
		//-------------------------------------------------------------------------------
		public Int32 Setup(Int32 id, Int32 TypeOf)
		{//begin function Setup...
			// Setup(id, TypeOf): an id of -1 opens the dialog for a new entry, and any other id
			// loads that differential_vat record. Returns 0 on success, -1 on failure.
			gTypeOf = TypeOf;

			try
			{//begin of try block...
				recID = id;
				// Accounts already on the list for this is_sale value, other than the edited record's
				// own, are left out, so the same account cannot be added twice to one list. gTypeOf
				// and recID are Int32s, so formatting them into the SQL only ever inserts numbers.
				Functions.FillMultiColumnCombo(pMultiColumnCombo_Account, "id", "acc_no", string.Format("SELECT id, acc_display_name, acc_no FROM acc_attr LEFT JOIN accnonsys USING(id) WHERE fk_acc_type_id = 1 AND id NOT IN (select acc_id from differential_vat where is_sale = {0} AND id <> {1});", gTypeOf, recID), false, false);
				//----------
				//Select a record if it's an update...
				if (recID != -1)
				{//okay to select...
					//----------
					TDataSetStruct tGetRecord = new TDataSetStruct();
					//Select there...
					tGetRecord = DBUtils.GetDataSet(
						string.Format("SELECT * FROM differential_vat WHERE id = {0};", recID.ToString()),
						DBUtils.CustomCommandTimeOut_Lock //(use the above previously set timeout)
					);
					// A failed select returns -1 here without writing to the log.
					if (tGetRecord.BasePackage.Result != 0) return -1; //failed

					// If there is no record with this id, this throws and the catch returns -1.
					DataRow vRow = tGetRecord.dataSet.Tables[0].Rows[0];

					setup_PopulateData(vRow);

					//----------
				}//...okay to select
				 //----------
				return 0;
				//----------
			}//...end of try block
			catch (Exception ex)
			{//begin of catch block...
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA(" -> Exception: " + ex.Message);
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
		private void setup_PopulateData(DataRow pRow)
		{
			Functions.SetComboValue(pMultiColumnCombo_Account, pRow["acc_id"]);
		}
		//-------------------------------------------------------------------------------
		private void save_Click(Object sender, EventArgs e)
		{
			// A value of 0 or less means no account is selected.
			if (Functions.ComboSelValue(pMultiColumnCombo_Account) <= 0)
			{
				DialogResult lErrorMsg = gf.pMessage( //error message
					"Please Select an Account!", MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation, ""
				);
				//----------
				pMultiColumnCombo_Account.Focus();
				//----------
			}//...else invalid
			else
			{
				DbCommand dbcomm = null;
				if (recID != -1)
				{//if update...
					dbcomm = DBUtils.CommandUpdate();
					dbcomm.CommandText = "UPDATE differential_vat SET acc_id = @ACC WHERE id = " + recID.ToString();
					//----------
				}//...if update
				else
				{//else new...
					dbcomm = DBUtils.CommandInsert();
					dbcomm.CommandText = "INSERT INTO differential_vat (is_sale, acc_id) VALUES (@TYPE, @ACC);";
					// @TYPE is only bound for an insert, so an update never changes is_sale.
					dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TYPE", gTypeOf));
				}//...else new
				 //----------
				dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ACC", Functions.ComboSelValue(pMultiColumnCombo_Account)));
				//----------
				try
				{//begin of try block...
					// The command is built before the transaction starts, and the transaction is
					// attached just before it executes.
					TTransactionStruct tBeginResult = DBUtils.BeginTransaction();
					dbcomm.Transaction = DBUtils.dbTransaction; //used transaction
					int iResultSub = dbcomm.ExecuteNonQuery();

					// On insert, the new key is read before the Commit, inside the same
					// transaction, so the highest id is this insert's. The caller can then
					// read the new key from recID.
					if (recID == -1)
						recID = DBUtils.ReturnPK("differential_vat", "id");

					TBaseStruct tCommitResult = DBUtils.Commit();
					//----------
					this.DialogResult = DialogResult.OK; //tells the caller that OK was clicked & the form is closed
					//----------
				}//...end of try block
				catch (Exception ex)
				{//begin of catch block...
					// On failure the insert or update is rolled back, and only a log entry is
					// written. DialogResult is not set, so the dialog stays open and recID keeps
					// its previous value.
					TBaseStruct tRollbackResult = DBUtils.Rollback();
					FileUtils.WriteInLogIMA(" -> Exception: " + ex.Message);
					//---------
				}//...end of catch block
				 //--------
				finally
				{// clean up code...
				}
				//--------
			}//...else valid
			//----------
		}//...end function save_Click
		//-------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//-------------------------------------------------------------------------------
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDifferentialVat_AddGLA));
			this.pLabel1 = new pComponents.pLabel();
			this.pMultiColumnCombo_Account = new pComponents.pMultiColumnCombo();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 72);
			this.pPanel1.Size = new System.Drawing.Size(456, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.save_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(256, 1);
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(11, 12);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(124, 20);
			this.pLabel1.TabIndex = 16;
			this.pLabel1.Text = "Account:";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pMultiColumnCombo_Account
			// 
			this.pMultiColumnCombo_Account.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pMultiColumnCombo_Account.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pMultiColumnCombo_Account.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo_Account.columnNames")));
			this.pMultiColumnCombo_Account.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pMultiColumnCombo_Account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pMultiColumnCombo_Account.FormattingEnabled = true;
			this.pMultiColumnCombo_Account.Location = new System.Drawing.Point(12, 34);
			this.pMultiColumnCombo_Account.Name = "pMultiColumnCombo_Account";
			this.pMultiColumnCombo_Account.Size = new System.Drawing.Size(432, 23);
			this.pMultiColumnCombo_Account.TabIndex = 15;
			// 
			// dlgDifferentialVat_AddGLA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(456, 108);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.pMultiColumnCombo_Account);
			this.Name = "dlgDifferentialVat_AddGLA";
			this.Text = "Differential VAT Account";
			this.Load += new System.EventHandler(this.dlgDifferentialVat_AddGLA_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pMultiColumnCombo_Account, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		//-------------------------------------------------------------------------------
	}//...end class definition
}
