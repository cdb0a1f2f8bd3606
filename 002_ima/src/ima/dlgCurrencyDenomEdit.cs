/*
 * Adds or edits one currency_denom row through a modal dialog. Setup checks the edit right, keeps
 * the currency ID and, when given an existing ID, loads that row's name and value into the two
 * text boxes. On OK, both boxes must be non-blank, then an update or insert command is built with
 * parameters and run inside a transaction. For an insert, the new key is read before the commit,
 * so recID holds the saved row's key after an OK close. On any failure the transaction is rolled
 * back and recID is restored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
	/// <summary>
	/// Dialog that adds or edits one currency_denom row; call Setup before showing it, then
	/// read recID after an OK close.
	/// </summary>
	public class dlgCurrencyDenomEdit : dlgBase
	{

		#region Designer Code

		private pComponents.pLabel label1;
		private pComponents.pTextBox txtCurrencyDenomName;
		private pComponents.pLabel label2;
		private pComponents.pTextBox num;
		private System.ComponentModel.IContainer components = null;


		#endregion

		/// <summary>
		/// A value of -1 selects insert mode in btnOK_Click; after a successful insert it holds the
		/// new key.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;

		/// <summary>
		/// Only the insert writes this into the row; an update leaves currency_id unchanged.
		/// </summary>
		private int currencyID_ = -1;


		public dlgCurrencyDenomEdit()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Called when the dialog is created.
		/// </summary>
		private void dlgEdit_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);

			txtCurrencyDenomName.Focus();
		}


		/// <summary>
		/// Setup the currency denomination edit
		/// </summary>
		/// <param name="id">Currency denomination ID</param>
		public int Setup(int id, int currencyID)
		{
			try
			{
				this.recID = id;

				// Stored before the permission check, so it is set even when Setup returns -3.
				currencyID_ = currencyID;
				// See if you have the rights to edit
				if (!Functions.GetRightValue("CurrencyDenomination", Functions.RightValues.CanEdit))
				{
					gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// -3 marks a missing right, -1 a failed query or exception, and 0 means ready
					// for both new and loaded rows.
					return (-3);
				}

				// Fill in all the fields, if in Edit Mode (recID != -1)
				if (recID == -1) return 0;


				TDataSetStruct dsReturn;
				DataRow row;

				// Get the currency denomination

				string sql9 = "Select * from currency_denom "
						 + " WHERE currency_denom=" + recID.ToString();
				dsReturn = DatabaseUtils.DBUtils.GetDataSet(sql9, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
				if (dsReturn.BasePackage.Result != 0) return (-1);

				// If no row matches, indexing Rows[0] throws, and the catch below returns -1.
				row = dsReturn.dataSet.Tables[0].Rows[0];
				SetupRow(row);

				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("dlgCurrencyDenomination.Setup: Exception!" + ex.Message);
				return (-1);
			}


		}

		private void SetupRow(DataRow row)
		{
			this.txtCurrencyDenomName.Text = row["Name"].ToString();

			// A null value leaves the value box at its designer default.
			if (row["value"] != DBNull.Value)
				this.num.Text = Functions.MakeDouble(row["value"]);

		}

		/// <summary>
		/// Ok button;  Save and close
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtCurrencyDenomName.Text.Trim() == "")
			{
				gf.pMessage("Denomination Name cannot be blank.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtCurrencyDenomName.Focus();
				return;
			}

			if (num.Text.Trim() == "")
			{
				gf.pMessage("Denomination numerical value cannot be blank.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				num.Focus();
				return;
			}

			DbCommand dbCommand = null;


			//----- update the name ----\\
			// Do an update, unless the recID is -1
			if (recID != -1)
			{
				// Update
				dbCommand = DatabaseUtils.DBUtils.CommandUpdate();

				dbCommand.CommandText = "update currency_denom Set "
					+ "Name=@p1 "
					+ ", value=@p4 "
					+ " WHERE currency_denom=" + recID.ToString();
			}
			else //insert
			{
				// Insert
				dbCommand = DatabaseUtils.DBUtils.CommandInsert();

				dbCommand.CommandText = "insert into currency_denom "
					+ "(currency_id"
					+ ",Name"
					+", value)"
					+ " values (@p2, @p1, @p4)";


				// @p2 is bound only here because the update text has no currency_id column.
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@p2", currencyID_));
			}

			dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@p1", txtCurrencyDenomName.Text));
			dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@p4", num.Text));



			// If an insert fails after ReturnPK assigned a key, recID goes back to -1, so another
			// OK press inserts again instead of updating a rolled-back key.
			int savedID = recID;
			//----- Transaction -----\\

			try
			{
				TTransactionStruct transStruct = DatabaseUtils.DBUtils.BeginTransaction();
				dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();

				// for insert: Go back now and get the newly created PK
				if (recID == -1)
					recID = DatabaseUtils.DBUtils.ReturnPK("currency_denom", "currency_denom");
				TBaseStruct baseStruct = DatabaseUtils.DBUtils.Commit();

			}
			catch (Exception ex)
			{
				TBaseStruct baseStruct = DatabaseUtils.DBUtils.Rollback();

				FileUtils.WriteInLogIMA("Provider Insert/Edit Failed!" + ex.Message);
				// Restores the pre-save key so the dialog's mode matches the database after the
				// rollback.
				recID = savedID;
				gf.pMessage("The denomination could not be saved.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Reached only after Commit; setting DialogResult closes the modal dialog and signals
			// the caller to read recID.
			this.DialogResult = DialogResult.OK;


		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container may be null when no components were added, so it is checked
			// before disposal.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCurrencyDenomEdit));
			this.label1 = new pComponents.pLabel();
			this.txtCurrencyDenomName = new pComponents.pTextBox();
			this.label2 = new pComponents.pLabel();
			this.num = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 69);
			this.pPanel1.Size = new System.Drawing.Size(468, 36);
			this.pPanel1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(268, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "sm_dbdesign");
			this.imlGridMenu.Images.SetKeyName(1, "ViewHTML_16_a.png");
			this.imlGridMenu.Images.SetKeyName(2, "ViewHTML_16.png");
			this.imlGridMenu.Images.SetKeyName(3, "StyleSheets_16.png");
			this.imlGridMenu.Images.SetKeyName(4, "SData.png");
			// 
			// label1
			// 
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size(292, 18);
			this.label1.TabIndex = 3;
			this.label1.Text = "Denomination (ex. Dollar, Quarter stb.)";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// txtCurrencyDenomName
			// 
			this.txtCurrencyDenomName.BackColor = System.Drawing.Color.White;
			this.txtCurrencyDenomName.DefaultValue = double.NaN;
			this.txtCurrencyDenomName.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCurrencyDenomName.Location = new System.Drawing.Point(12, 35);
			this.txtCurrencyDenomName.MaxLength = 50;
			this.txtCurrencyDenomName.Name = "txtCurrencyDenomName";
			this.txtCurrencyDenomName.pColor = System.Drawing.Color.White;
			this.txtCurrencyDenomName.pFont = new System.Drawing.Font("Verdana", 9F);
			this.txtCurrencyDenomName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtCurrencyDenomName.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
			this.txtCurrencyDenomName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtCurrencyDenomName.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
			this.txtCurrencyDenomName.pText1 = "";
			this.txtCurrencyDenomName.pText2 = "";
			this.txtCurrencyDenomName.pText3 = "";
			this.txtCurrencyDenomName.pType = TEditType.etText;
			this.txtCurrencyDenomName.Size = new System.Drawing.Size(292, 22);
			this.txtCurrencyDenomName.TabIndex = 0;
			this.txtCurrencyDenomName.Value = "";
			// 
			// label2
			// 
			this.label2.Int1 = 0;
			this.label2.Location = new System.Drawing.Point(310, 14);
			this.label2.Name = "label2";
			this.label2.pText1 = "";
			this.label2.pText2 = "";
			this.label2.pText3 = "";
			this.label2.Size = new System.Drawing.Size(151, 18);
			this.label2.TabIndex = 5;
			this.label2.Text = "Value (500, 256, 10, stb.)";
			this.label2.UseCompatibleTextRendering = true;
			// 
			// num
			// 
			this.num.BackColor = System.Drawing.Color.White;
			this.num.DefaultValue = double.NaN;
			this.num.Font = new System.Drawing.Font("Verdana", 9F);
			this.num.Location = new System.Drawing.Point(310, 35);
			this.num.MaxLength = 50;
			this.num.Name = "num";
			this.num.pColor = System.Drawing.Color.White;
			this.num.pFont = new System.Drawing.Font("Verdana", 9F);
			this.num.pNegativeColor = System.Drawing.Color.MistyRose;
			this.num.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
			this.num.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.num.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
			this.num.pText1 = "";
			this.num.pText2 = "";
			this.num.pText3 = "";
			this.num.pType = TEditType.etText;
			this.num.Size = new System.Drawing.Size(151, 22);
			this.num.TabIndex = 1;
			this.num.Value = "";
			// 
			// dlgCurrencyDenomEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(468, 105);
			this.ControlBox = true;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.num);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtCurrencyDenomName);
			this.Name = "dlgCurrencyDenomEdit";
			this.Text = "CurrencyDenomination";
			this.Load += new System.EventHandler(this.dlgEdit_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.txtCurrencyDenomName, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.num, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
