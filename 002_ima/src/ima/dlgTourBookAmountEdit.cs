/*
 * Edits one TourAmounts row, which holds an amount and a charge date for a book. The caller first
 * runs Setup. Setup stores the record and book IDs and, for an existing row, loads that row's
 * values into the two editors. A recID of -1 means a new row. On OK, btnOK_Click writes an update
 * or an insert inside a transaction and stores a new key back into recID. It closes the dialog
 * with OK only when no exception was thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using System.Data.Common;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;

namespace ima
{
	public class dlgTourBookAmountEdit : dlgBase
	{
		private pComponents.pLabel pLabel1;
		private pComponents.pTextBox paratime;
		private pComponents.pSpecialDateTimePicker pDate;
		private pComponents.pLabel pLabel2;
		//
		public int recID = -1;
		/// <summary>
		/// copyID is only passed to SetTitle on load, and nothing here sets it.
		/// </summary>
		public int copyID = -1;
		public int bookID = -1;
		private System.ComponentModel.IContainer components = null;
		//
		public dlgTourBookAmountEdit()
		{
			InitializeComponent();
		}
		private void dlgPayrollItemEdit_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
			paratime.Focus();
		}
		public int Setup(int id, int BookID)
		{
			try
			{
				recID = id;
				bookID = BookID;

				if(recID != -1)
				{
					TDataSetStruct package = DBUtils.GetDataSet("select * from TourAmounts where RecID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if(package.BasePackage.Result != 0) return -1;
					// Rows[0] throws when no row matches recID, and the catch then rolls back,
					// logs and returns -1.
					DataRow r = package.dataSet.Tables[0].Rows[0];
					SetupEditor(r);
				}
				return 0;			
			}
			catch(Exception ex)
			{
				TBaseStruct rollback = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("TourBookAmountEdit : Setup : " + ex.Message);
				return -1;
			}
		}
		private void SetupEditor(DataRow r)
		{
			if(r["Amount"] != DBNull.Value) paratime.Value = Convert.ToDouble(r["Amount"]);
			if(r["ChargeDate"] != DBNull.Value) pDate.Value = Convert.ToInt32(r["ChargeDate"]);
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Only the amount is checked for blank text, so the date goes out as whatever the
			// picker holds, which is -1 by the designer default.
			if(paratime.Text.Trim() == "")
			{
				gf.pMessage("Все поля должны быть заполнены", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				paratime.Focus();
			}
			else
			{
				DbCommand cmd = null;
				if(recID != -1)
				{
					cmd = DBUtils.CommandUpdate();
					cmd.CommandText = @"update TourAmounts set Amount=@Amount, ChargeDate=@ChargeDate where RecID = " + recID.ToString();
				}
				else
				{
					cmd = DBUtils.CommandInsert();
					cmd.CommandText = @"insert into TourAmounts(BookID, Amount, ChargeDate) Values (@BookID, @Amount, @ChargeDate); select last_insert_id();";
					// BookID is bound only on insert, so an update leaves the row's book
					// unchanged.
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BookID", bookID));
				}

				cmd.Parameters.Add(DBUtils.GetDBParamDate("@ChargeDate", pDate.Value));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", paratime.Text));

				try
				{
					TTransactionStruct ts = DBUtils.BeginTransaction();
					cmd.Transaction = DBUtils.dbTransaction;
					cmd.ExecuteNonQuery();
					// The new key is read while the transaction is still open, so recID holds it
					// for the caller once the dialog returns OK.
					if(recID == -1) recID = DBUtils.ReturnPK("TourAmounts", "RecID");
					TBaseStruct c = DBUtils.Commit();
					// This flag on the base dialog is cleared only after the commit call returns.
					DelRecOnExit = false;
				}
				catch(Exception ex)
				{
					DBUtils.Rollback();
					// A duplicate-key error is neither logged nor shown; focus moves to the date
					// and the dialog stays open.
					if(Functions.IsDuplicate(ex.Message))
					{
						pDate.Focus();
						return;
					}
					FileUtils.WriteInLogIMA("MonthAmountEdit:btnOK_Click:" + ex.Message);
					return;
				}
				// Not reached when the insert or update threw; the commit's result is not checked.
				DialogResult = DialogResult.OK; 
			}
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The designer components are released only on explicit disposal, and the base dialog
			// is disposed in every case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTourBookAmountEdit));
            this.pLabel1 = new pComponents.pLabel();
            this.paratime = new pComponents.pTextBox();
            this.pDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 66);
            this.pPanel1.Size = new System.Drawing.Size(310, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(100, 1);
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
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 18);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Сумма";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // paratime
            // 
            this.paratime.BackColor = System.Drawing.Color.White;
            this.paratime.DefaultValue = double.NaN;
            this.paratime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.paratime.Location = new System.Drawing.Point(12, 30);
            this.paratime.Name = "paratime";
            this.paratime.pColor = System.Drawing.Color.White;
            this.paratime.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.paratime.pNegativeColor = System.Drawing.Color.MistyRose;
            this.paratime.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.paratime.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.paratime.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.paratime.pText1 = "";
            this.paratime.pText2 = "";
            this.paratime.pText3 = "";
            this.paratime.pType = TEditType.etFloat;
            this.paratime.Size = new System.Drawing.Size(100, 22);
            this.paratime.TabIndex = 0;
            this.paratime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.paratime.Value = null;
            // 
            // pDate
            // 
            this.pDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pDate.Location = new System.Drawing.Point(118, 29);
            this.pDate.Name = "pDate";
            this.pDate.Size = new System.Drawing.Size(100, 23);
            this.pDate.TabIndex = 1;
            this.pDate.UseShortTimeFormat = false;
            this.pDate.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(118, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(100, 18);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Дата списания";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgTourBookAmountEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(310, 102);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.paratime);
            this.Controls.Add(this.pDate);
            this.Name = "dlgTourBookAmountEdit";
            this.Text = "Сумма";
            this.Load += new System.EventHandler(this.dlgPayrollItemEdit_Load);
            this.Controls.SetChildIndex(this.pDate, 0);
            this.Controls.SetChildIndex(this.paratime, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
    #endregion
}
