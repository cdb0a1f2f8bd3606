/*
 * Edits or creates one deadline record, made of a name and a date, that belongs to a quotation.
 * The caller sets it up with Setup, passing a record id (-1 for a new record) and the quotation
 * id. Setup checks the insert right and, for an existing record, loads its row into the name box
 * and the date picker. The OK handler checks the name, runs an update or an insert inside a
 * transaction and, for an insert, stores the new key back in recID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using Utils;

namespace ima
{
	public class dlgQuotationDeadLine : Repository.dlgBase
	{
		private pComponents.pLabel pLabel1;
		private pComponents.pLabel pLabel2;
		private pComponents.pTextBox pName;
		private pComponents.pSpecialDateTimePicker pDeadLineDate;


		/// <summary>
		/// -1 marks a new record; after a successful insert it holds the key read back from the
		/// table, and it chooses update or insert in pOK_Click.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		public int quotationID = -1;
		
		private System.ComponentModel.IContainer components = null;
		
		public dlgQuotationDeadLine()
		{
			InitializeComponent();
		}
		
		
		private void dlgQuotationDeadLine_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			
			bool ret1 = pName.Focus();
		}
		
		/// <summary>
		/// Returns 0 when the dialog is filled and ready, -3 when the user lacks the insert right
		/// (checked even when editing) and -1 when the load fails or throws; exceptions are logged.
		/// </summary>
		public int Setup(int id, int QuotationID)
		{
			try
			{
				recID = id;
				quotationID = QuotationID;
				
				if (!Functions.GetRightValue(RegisterFunctionValues.atQueryQuotationDeadLine, Functions.RightValues.CanInsert))
				{
					gf.pMessage(GlobalValues.RightsProblemStr, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return -3;
				}
				
				if (recID == -1) ;
				else
				{
					Utils.Definitions.TDataSetStruct dbStruct;
					System.Data.DataRow dr;
					// A nonzero BasePackage.Result counts as failure; if the query returns no row,
					// Rows[0] throws and the catch returns -1.
					dbStruct = DatabaseUtils.DBUtils.GetDataSet("pr_quotation_deadline_id " + recID.ToString(),DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					if (dbStruct.BasePackage.Result != 0)
						return -1;
					dr = dbStruct.dataSet.Tables[0].Rows[0];
					PutOnControlsByDataRow(dr);
				}

				
				return 0;
			}
			catch (Exception e)
			{
				FileUtils.WriteInLogIMA("1 pr_QuotationDeadLine.cs :" + e.Message);
				return -1;
			}
		}
		
		private void PutOnControlsByDataRow(System.Data.DataRow dr)
		{
			pName.Text = dr["name"].ToString();

			// A null date leaves the picker at its designer value of -1; otherwise the stored
			// value is converted to the picker's integer form.
			if (dr["deadline_date"] != System.DBNull.Value)
				pDeadLineDate.Value = Convert.ToInt32(dr["deadline_date"]);
		}
		
		private void pOK_Click(object sender, EventArgs e)
		{
			if (pName.Text.Trim() == "")
			{
				gf.pMessage(GlobalValues.InvalidDataStr, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				pName.Focus();
				return;
			}

			
			
			//se za dupla vnesen naziv
			if (Functions.CheckDuplicateRecords(GlobalValues.dbtable_dbTable_quotation_deadline, GlobalValues.dbtable_dbPK_quotation_deadline, "name", pName.Text, false, recID, GlobalValues.dbSifrant_quotationID + quotationID.ToString()))
			{
				bool ret1 = pName.Focus();
				return;
			}
			
			
			
			
			
			System.Data.Common.DbCommand dbCmd = null;
			// An update targets the table with a where clause on recID, while an insert also
			// carries the quotation id; both then get the same name and date parameters.
			if (recID != -1)
			{
				dbCmd = DatabaseUtils.DBUtils.CommandUpdate();
				dbCmd.CommandText = GlobalValues.dbtable_dbTable_quotation_deadline + " where " + GlobalValues.dbtable_dbPK_quotation_deadline + "=" + recID.ToString();
			}
			else // vnos novega recorda
			{
				dbCmd = DatabaseUtils.DBUtils.CommandInsert();
				dbCmd.CommandText = GlobalValues.dbtable_dbTable_quotation_deadline;
				dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(GlobalValues.dbSifrant_quotationID, quotationID));
			}
			dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("name", pName.Text));
			dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("deadline_date", pDeadLineDate.Value));

			try
			{
				Utils.Definitions.TTransactionStruct transactionStruct = DatabaseUtils.DBUtils.BeginTransaction(); // start transaction
				dbCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int n = dbCmd.ExecuteNonQuery();
				// The new key is read inside the open transaction, before the commit.
				if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK(GlobalValues.dbtable_dbTable_quotation_deadline, GlobalValues.dbtable_dbPK_quotation_deadline);
				Utils.Definitions.TBaseStruct dbResult = DatabaseUtils.DBUtils.Commit();
				// This is cleared only after the commit returns without throwing.
				DelRecOnExit = false;
			}
			catch (Exception err)
			{
				Utils.Definitions.TBaseStruct dbResult = DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("2 pr_QuotationDeadLine.cs :" + err.Message);
				return;
			}
			// The dialog result is set to OK only when the save did not throw; after a rollback the
			// dialog stays open.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Releases designer components, then lets the base form dispose its own.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgQuotationDeadLine));
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.pName = new pComponents.pTextBox();
			this.pDeadLineDate = new pComponents.pSpecialDateTimePicker();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 60);
			this.pPanel1.Size = new System.Drawing.Size(394, 36);
			this.pPanel1.TabIndex = 2;
			this.btnOK.Click += new System.EventHandler(this.pOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(194, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "1.ico");
			this.imlGridMenu.Images.SetKeyName(1, "2.ico");
			this.imlGridMenu.Images.SetKeyName(2, "3.ico");
			this.imlGridMenu.Images.SetKeyName(3, "4.ico");
			this.imlGridMenu.Images.SetKeyName(4, "5.ico");
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(281, 9);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(160, 16);
			this.pLabel1.TabIndex = 119;
			this.pLabel1.Text = "deadline_date";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(12, 9);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(160, 16);
			this.pLabel2.TabIndex = 120;
			this.pLabel2.Text = "name";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// pName
			// 
			this.pName.BackColor = System.Drawing.Color.White;
			this.pName.DefaultValue = double.NaN;
			this.pName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pName.Location = new System.Drawing.Point(12, 28);
			this.pName.MaxLength = 255;
			this.pName.Name = "pName";
			this.pName.pAllowNegative = false;
			this.pName.pColor = System.Drawing.Color.White;
			this.pName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pName.pText1 = "";
			this.pName.pText2 = "";
			this.pName.pText3 = "";
			this.pName.pType = TEditType.etText;
			this.pName.Size = new System.Drawing.Size(263, 22);
			this.pName.TabIndex = 0;
			this.pName.Value = "";
			// 
			// pDeadLineDate
			// 
			this.pDeadLineDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pDeadLineDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.pDeadLineDate.Location = new System.Drawing.Point(281, 28);
			this.pDeadLineDate.Name = "pDeadLineDate";
			this.pDeadLineDate.Size = new System.Drawing.Size(96, 22);
			this.pDeadLineDate.TabIndex = 1;
			this.pDeadLineDate.UseShortTimeFormat = false;
			this.pDeadLineDate.Value = -1;
			// 
			// dlgQuotationDeadLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(394, 96);
			this.ControlBox = true;
			this.Controls.Add(this.pDeadLineDate);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.pLabel2);
			this.Controls.Add(this.pName);
			this.Name = "dlgQuotationDeadLine";
			this.Text = "quotationDeadLineTitle";
			this.Click += new System.EventHandler(this.dlgQuotationDeadLine_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pName, 0);
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.pDeadLineDate, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
