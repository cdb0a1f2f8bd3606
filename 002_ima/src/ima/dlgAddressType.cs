/*
 * Edits or creates one address type record, made of a description and an exclude-from-filters
 * flag. Setup runs before the dialog is shown: it checks the insert right and, for an existing
 * key, loads that row into the controls. On OK the description is checked for being empty and for
 * duplicates, then an UPDATE or INSERT runs inside a transaction. recID is the state shared by
 * Setup, Load and OK, with -1 meaning a new record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using System.IO.Ports;
using pCommon;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgAddressType : Repository.dlgBase
	{
		private pComponents.pLabel lblName;
		private pComponents.pTextBox ebName;
		private pComponents.pCheckBox chkExcludeFromFilters;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// -1 marks a new record; any other value is the PLKey of the row being edited, and after a
		/// committed insert it holds the generated key.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;

		public dlgAddressType() : base()
		{
			InitializeComponent();
		}

		private void frmAddressType_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
			ebName.Focus();
		}

		/// <summary>
		/// Returns 0 on success, -3 when the insert right is missing, and -1 when the load fails or
		/// throws.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
				
				if (!Functions.GetRightValue("AR_AddressTypeAddRecord", Functions.RightValues.CanInsert))
				{
					gf.pMessage(GV.gv.DialogNoPermission,
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
					return -3;
				}
				else
				{
					if (recID != -1)
					{
						TDataSetStruct data = DBUtils.GetDataSet("SELECT * FROM tAddressType WHERE PLKey = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
						// A non-zero Result means the query failed, so the controls stay blank and
						// -1 is returned.
						if (data.BasePackage.Result != 0) return -1;

						// If no row matches the key, Rows[0] throws and the catch returns -1.
						DataRow row = data.dataSet.Tables[0].Rows[0];

						DataRowToForm(row);
					}
				}
				return 0;
			}
			catch (System.Exception e)
			{
				FileUtils.WriteInLogIMA("dlgAddressType: " + e.Message);
				return -1;
			}
		}

		private void DataRowToForm(DataRow row)
		{
			ebName.Text = row["PDescription"].ToString();
            chkExcludeFromFilters.Checked = gf.GetBoolVal(row["PExcludeFromFilters"]);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Trimming makes a whitespace-only description count as empty.
			if (ebName.Text.Trim() == "") 
			{
				gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				ebName.Focus();
				return;
			}

            // A true result returns with focus on the description and leaves the dialog open.
            if (Functions.CheckDuplicateRecords("tAddressType", "PLKey", "PDescription", ebName.Text, false, recID))
            {
                ebName.Focus();
                return;
            }

            DbCommand cmd = null;

			if (recID != -1)
			{
				cmd = DBUtils.CommandUpdate();
				cmd.CommandText = "UPDATE tAddressType SET " +
					"PDescription = @PDescription, " +
					"PExcludeFromFilters = @PExcludeFromFilters " +
					"WHERE PLKey = " + recID.ToString();
			}
			else
			{
				cmd = DBUtils.CommandInsert();
				cmd.CommandText = "INSERT INTO tAddressType (" +
					"PDescription, " +
					"PExcludeFromFilters) " +
					"VALUES(" + 
					"@PDescription, " +
					"@PExcludeFromFilters)";
			}
			// Both values are passed as parameters for either statement, and only the integer key
			// is concatenated into the SQL text.
			cmd.Parameters.Add(DBUtils.GetDBParamString("@PDescription", ebName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@PExcludeFromFilters", chkExcludeFromFilters.Checked));
			try
			{
				TTransactionStruct tresult = DBUtils.BeginTransaction();
				cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;

				cmd.ExecuteNonQuery();

				// ReturnPK is read between the insert and Commit, so recID holds the new key
				// before DialogResult is set.
				if (recID == -1)
				{
					recID = DBUtils.ReturnPK("tAddressType", "PLKey");
				}

				TBaseStruct result = DBUtils.Commit();
			}
			catch (System.Exception exception)
			{
				TBaseStruct baseResult = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("EXCEPTION:" + exception.Message);                
				gf.pMessage(GV.gv.GlobalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				return;
			}
            // DialogResult is set to OK only when the save was committed; a rolled back save
            // returns from the catch and keeps the dialog open.
            this.DialogResult = DialogResult.OK;
            

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAddressType));
            this.lblName = new pComponents.pLabel();
            this.ebName = new pComponents.pTextBox();
            this.chkExcludeFromFilters = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 127);
            this.pPanel1.Size = new System.Drawing.Size(314, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(114, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Plus.png");
            this.imlGridMenu.Images.SetKeyName(1, "Minus.png");
            this.imlGridMenu.Images.SetKeyName(2, "Create.png");
            this.imlGridMenu.Images.SetKeyName(3, "View.png");
            this.imlGridMenu.Images.SetKeyName(4, "Print.png");
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 13);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(290, 17);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Description:";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // ebName
            // 
            this.ebName.BackColor = System.Drawing.Color.White;
            this.ebName.DefaultValue = double.NaN;
            this.ebName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ebName.Location = new System.Drawing.Point(12, 39);
            this.ebName.MaxLength = 150;
            this.ebName.Name = "ebName";
            this.ebName.pColor = System.Drawing.Color.White;
            this.ebName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ebName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ebName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ebName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.ebName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ebName.pText1 = "";
            this.ebName.pText2 = "";
            this.ebName.pText3 = "";
            this.ebName.pType = TEditType.etText;
            this.ebName.Size = new System.Drawing.Size(290, 22);
            this.ebName.TabIndex = 0;
            this.ebName.Value = "";
            // 
            // chkExcludeFromFilters
            // 
            this.chkExcludeFromFilters.Location = new System.Drawing.Point(12, 77);
            this.chkExcludeFromFilters.Name = "chkExcludeFromFilters";
            this.chkExcludeFromFilters.Size = new System.Drawing.Size(217, 24);
            this.chkExcludeFromFilters.TabIndex = 1;
            this.chkExcludeFromFilters.Text = "Exclude from filter";
            this.chkExcludeFromFilters.UseVisualStyleBackColor = true;
            // 
            // dlgAddressType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 163);
            this.ControlBox = true;
            this.Controls.Add(this.chkExcludeFromFilters);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.ebName);
            this.Name = "dlgAddressType";
            this.Text = "Address Type";
            this.Load += new System.EventHandler(this.frmAddressType_Load);
            this.Controls.SetChildIndex(this.ebName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.chkExcludeFromFilters, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
