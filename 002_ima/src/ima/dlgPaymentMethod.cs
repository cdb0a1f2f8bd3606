/*
 * A dialog that adds or edits one row of the PaymentMethod table. Setup fills the two combo boxes,
 * checks the insert right and, for an existing recID, copies that row into the controls.
 * btnOK_Click checks the name, builds an Update or an Insert with positional parameters, and runs
 * it inside a transaction before refreshing BasicData_DM. The two methods share recID: -1 means
 * add, any other value is the row to update.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
namespace ima
{
	public class dlgPaymentMethod : dlgBase
	{
		private pComponents.pLabel lblName;
		private pComponents.pTextBox txtName;
		private pComponents.pCheckBox cbActive;
		private pComponents.pCheckBox cbSentToPortal;
		private pComponents.pCheckBox cbPrintFinalSummary;
		private pComponents.pLabel label1;
		private pComponents.pComboBox cboAccType;
		private pComponents.pCheckBox cbFromCheckpoint;
		private pComponents.pComboBox cboSelectForUseIn;
		private pComponents.pLabel label2;

		
		/// <summary>
		/// -1 selects the Insert path in btnOK_Click; after a successful insert it holds the key
		/// returned by DBUtils.ReturnPK.
		/// </summary>
		public int recID=-1;		// ID for Modify or Search record
		public int copyID=-1;			// ID for Copy - copy Setting from this ID
		
		private System.ComponentModel.IContainer components = null;	
		
		public dlgPaymentMethod()
		{			
			InitializeComponent();		
		}
		
		/// <summary>
		/// Uses recID, which Setup assigns, so Setup has to be called before the dialog is shown
		/// for the title to match the mode.
		/// </summary>
		private void dlgMaterialUnit_Load(object sender, System.EventArgs e)
		{
			SetTitle(this.recID, this.copyID);
			bool retVal = this.txtName.Focus();
		}		
		
		/// <summary>
		/// Returns 0 when ready, -3 when the CanInsert right is missing, and -1 when loading fails
		/// or throws. The right check runs before the add/update branch, so it blocks editing as
		/// well as adding.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				Functions.FillCombo(cboAccType, "Fakturen", "Kontoen",
				BasicData_DM.BasicData_DM.tAccountTypes.dataSet.Copy(), false, true);
				ComboFiller.Payment_Unit(cboSelectForUseIn);

				this.recID = id;
				
				if (!Functions.GetRightValue("VSVolante", Functions.RightValues.CanInsert))
				{
					gf.pMessage("Sie haben kein Recht neuer Payment-Weise anzulegen!",                    
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}

				if (this.recID ==-1)	// add
				{
#region Add
					
#endregion
				}
				else					// update
				{
#region Update
					TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(@"Select * From PaymentMethod Where recID="+this.recID.ToString(),DBUtils.CustomCommandTimeOut_Lock);
					if (tDataSetStruct.BasePackage.Result!=0) return -1;
					// If no row matches recID, Rows[0] throws and the catch returns -1.
					DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];						
					pDataRow2Controls(dataRow);
#endregion
				}
				return 0;
			}
			catch(Exception e1)
			{   
				FileUtils.WriteInLogIMA(@"    Error: "+e1.Message);
				return -1;
			}
		}
		
		private void pDataRow2Controls(DataRow dataRow)
		{
#region Grid2Control
			txtName.Text = dataRow[@"Name"].ToString();
			cbActive.Checked = dataRow[@"Active"].ToString()==GV.gv.TrueText;
			cbSentToPortal.Checked = dataRow[@"IncludeInDeactivatedPortalCheckout"].ToString()==GV.gv.TrueText;
			cbPrintFinalSummary.Checked = gf.GetBoolVal(dataRow[@"DisplayInOnePage"]);
			Functions.SetComboValue(cboAccType, dataRow[@"ACCTYPEID"]);
			cbFromCheckpoint.Checked = gf.GetBoolVal(dataRow[@"CalculateAtCheckpointAccounting"]);
			Functions.SetComboValueString(cboSelectForUseIn, dataRow[@"PURPOSE"]);
#endregion
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
#region OK_Click
			if (txtName.Text.Trim()=="")
			{
				DialogResult DlgResult = gf.pMessage("Es darf keine leere Tezeichnung sein!",                    
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				bool retVal = txtName.Focus();
				return;
			}
			else
			{
				// A true result stops the save and puts focus back on the name box; the dialog
				// stays open.
				if(Functions.CheckDuplicateRecords("PaymentMethod","recID","Name",txtName.Text,true,recID))
				{
					this.txtName.Focus();
					return;
				}
			}

			DbCommand cmd = null;
			if (recID != -1)
			{
				cmd = DBUtils.CommandUpdate();
				// The ? markers are positional, so the parameters below must be added in exactly
				// this column order; the Insert uses the same order.
				cmd.CommandText = @"Update PaymentMethod Set CalculateAtCheckpointAccounting=?,Name=?,Active=?,
									IncludeInDeactivatedPortalCheckout=?,DisplayInOnePage=?,ACCTYPEID=?,PURPOSE=?
									Where recID=" + recID.ToString();
			}
			else
			{
				cmd = DBUtils.CommandInsert();					
				cmd.CommandText = @"Insert Into PaymentMethod (CalculateAtCheckpointAccounting,Name,Active,IncludeInDeactivatedPortalCheckout,DisplayInOnePage,ACCTYPEID,PURPOSE)
                                    values (?,?,?,?,?,?,?)";
			}
#region Params
			cmd.Parameters.Add(DBUtils.GetDBParamBool(@"CalculateAtCheckpointAccounting",cbFromCheckpoint.Checked));									
			cmd.Parameters.Add(DBUtils.GetDBParamString(@"Name",txtName.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamBool(@"Active",cbActive.Checked));
			cmd.Parameters.Add(DBUtils.GetDBParamBool(@"IncludeInDeactivatedPortalCheckout",cbSentToPortal.Checked));
			cmd.Parameters.Add(DBUtils.GetDBParamBool(@"DisplayInOnePage",cbPrintFinalSummary.Checked));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(@"ACCTYPEID",Functions.ComboSelValue(this.cboAccType)));					
			cmd.Parameters.Add(DBUtils.GetDBParamString(@"PURPOSE", Functions.ComboSelValueStr(cboSelectForUseIn)));
#endregion
			try
				{
					//Begin Save!
					TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
					
					// When checked, every row's IncludeInDeactivatedPortalCheckout is reset to 0
					// first. The record's own value still comes from cbSentToPortal, because cmd
					// is executed afterwards.
					if (cbFromCheckpoint.Checked)
						DBUtils.RunOneSQLwException("Update PaymentMethod Set IncludeInDeactivatedPortalCheckout=0",false);
				
					// Binds the command to the transaction opened above, so the later Commit or
					// Rollback covers it.
					cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
					int retVal=cmd.ExecuteNonQuery();
					// The new key is read before Commit, so recID already refers to the inserted
					// row.
					if (recID==-1)
						recID=DBUtils.ReturnPK("PaymentMethod","recID");
					
					TBaseStruct tBaseStruct = DBUtils.Commit();
					// Runs only after Commit, so the cached payment methods are reloaded from
					// saved data.
					BasicData_DM.BasicData_DM.pPaymentMethod_Fill();
				}				
				catch(Exception E)
				{   
					// Any failure from BeginTransaction onward lands here; DialogResult is not
					// set, so the dialog stays open with the user's input.
					TBaseStruct tBaseStruct = DBUtils.Rollback();
					FileUtils.WriteInLogIMA(@"    Error: "+E.Message);
					return;
				}
				// Reached only when the save succeeded, so the caller gets OK only for a saved
				// record.
				this.DialogResult = DialogResult.OK;
				#endregion
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPaymentMethod));
			this.lblName = new pComponents.pLabel();
			this.txtName = new pComponents.pTextBox();
			this.cbActive = new pComponents.pCheckBox();
			this.cbSentToPortal = new pComponents.pCheckBox();
			this.cbPrintFinalSummary = new pComponents.pCheckBox();
			this.label1 = new pComponents.pLabel();
			this.cboAccType = new pComponents.pComboBox();
			this.cbFromCheckpoint = new pComponents.pCheckBox();
			this.cboSelectForUseIn = new pComponents.pComboBox();
			this.label2 = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 265);
			this.pPanel1.Size = new System.Drawing.Size(463, 36);
			this.pPanel1.TabIndex = 8;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(263, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// lblName
			// 
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point(12, 9);
			this.lblName.Name = "lblName";
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size(440, 18);
			this.lblName.TabIndex = 11;
			this.lblName.Text = "Name";
			this.lblName.UseCompatibleTextRendering = true;
			// 
			// txtName
			// 
			this.txtName.BackColor = System.Drawing.Color.White;
			this.txtName.DefaultValue = double.NaN;
			this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtName.Location = new System.Drawing.Point(12, 30);
			this.txtName.MaxLength = 50;
			this.txtName.Name = "txtName";
			this.txtName.pColor = System.Drawing.Color.White;
			this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtName.pText1 = "";
			this.txtName.pText2 = "";
			this.txtName.pText3 = "";
			this.txtName.pType = TEditType.etText;
			this.txtName.Size = new System.Drawing.Size(440, 22);
			this.txtName.TabIndex = 0;
			this.txtName.Value = "";
			// 
			// cbActive
			// 
			this.cbActive.Location = new System.Drawing.Point(12, 123);
			this.cbActive.Name = "cbActive";
			this.cbActive.Size = new System.Drawing.Size(140, 24);
			this.cbActive.TabIndex = 2;
			this.cbActive.Text = "Active";
			this.cbActive.UseVisualStyleBackColor = true;
			// 
			// cbSentToPortal
			// 
			this.cbSentToPortal.Location = new System.Drawing.Point(188, 130);
			this.cbSentToPortal.Name = "cbSentToPortal";
			this.cbSentToPortal.Size = new System.Drawing.Size(252, 24);
			this.cbSentToPortal.TabIndex = 3;
			this.cbSentToPortal.Text = "IncludeInDeactivatedPortalCheckout";
			this.cbSentToPortal.UseVisualStyleBackColor = true;
			// 
			// cbPrintFinalSummary
			// 
			this.cbPrintFinalSummary.Location = new System.Drawing.Point(12, 153);
			this.cbPrintFinalSummary.Name = "cbPrintFinalSummary";
			this.cbPrintFinalSummary.Size = new System.Drawing.Size(252, 24);
			this.cbPrintFinalSummary.TabIndex = 4;
			this.cbPrintFinalSummary.Text = "DisplayInOnePage";
			this.cbPrintFinalSummary.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point(12, 215);
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size(357, 15);
			this.label1.TabIndex = 6;
			this.label1.Text = "In der Faktura oder in die Konto els Typ verwenden";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// cboAccType
			// 
			this.cboAccType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboAccType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAccType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboAccType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAccType.FormattingEnabled = true;
			this.cboAccType.Location = new System.Drawing.Point(12, 233);
			this.cboAccType.Name = "cboAccType";
			this.cboAccType.SearchValueResetInterval = 2000D;
			this.cboAccType.Size = new System.Drawing.Size(128, 23);
			this.cboAccType.TabIndex = 7;
			this.cboAccType.TranslateIt = false;
			// 
			// cbFromCheckpoint
			// 
			this.cbFromCheckpoint.Location = new System.Drawing.Point(12, 183);
			this.cbFromCheckpoint.Name = "cbFromCheckpoint";
			this.cbFromCheckpoint.Size = new System.Drawing.Size(252, 24);
			this.cbFromCheckpoint.TabIndex = 5;
			this.cbFromCheckpoint.Text = "CalculateAtCheckpointAccounting";
			this.cbFromCheckpoint.UseVisualStyleBackColor = true;
			// 
			// cboSelectForUseIn
			// 
			this.cboSelectForUseIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboSelectForUseIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSelectForUseIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboSelectForUseIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSelectForUseIn.FormattingEnabled = true;
			this.cboSelectForUseIn.Location = new System.Drawing.Point(12, 84);
			this.cboSelectForUseIn.Name = "cboSelectForUseIn";
			this.cboSelectForUseIn.SearchValueResetInterval = 2000D;
			this.cboSelectForUseIn.Size = new System.Drawing.Size(252, 23);
			this.cboSelectForUseIn.TabIndex = 1;
			this.cboSelectForUseIn.TranslateIt = false;
			// 
			// label2
			// 
			this.label2.Int1 = 0;
			this.label2.Location = new System.Drawing.Point(12, 66);
			this.label2.Name = "label2";
			this.label2.pText1 = "";
			this.label2.pText2 = "";
			this.label2.pText3 = "";
			this.label2.Size = new System.Drawing.Size(252, 15);
			this.label2.TabIndex = 91;
			this.label2.Text = "PURPOSE";
			this.label2.UseCompatibleTextRendering = true;
			// 
			// dlgPaymentMethod
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(463, 301);
			this.ControlBox = true;
			this.Controls.Add(this.cbFromCheckpoint);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboSelectForUseIn);
			this.Controls.Add(this.cboAccType);
			this.Controls.Add(this.cbPrintFinalSummary);
			this.Controls.Add(this.cbSentToPortal);
			this.Controls.Add(this.cbActive);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Name = "dlgPaymentMethod";
			this.Text = "PaymentMethod";
			this.Load += new System.EventHandler(this.dlgMaterialUnit_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.cbActive, 0);
			this.Controls.SetChildIndex(this.cbSentToPortal, 0);
			this.Controls.SetChildIndex(this.cbPrintFinalSummary, 0);
			this.Controls.SetChildIndex(this.cboAccType, 0);
			this.Controls.SetChildIndex(this.cboSelectForUseIn, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.cbFromCheckpoint, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
