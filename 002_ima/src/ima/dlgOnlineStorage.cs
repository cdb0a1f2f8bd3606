/*
 * Creates or edits one row of the OnlineStorages table through a WinForms dialog. The caller first
 * passes an ID to Setup, which checks the CanInsert right, fills the unit-of-measure combo and,
 * for an existing ID, copies that row into the controls. On load the dialog sets its title and
 * focuses the description box. On OK the description is checked for duplicates, then an UPDATE or
 * INSERT runs inside a transaction. For a new row, recID receives the new key before commit.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;

using Utils;
using DatabaseUtils;
using pComponents;
using FastReport;
using Repository;

#endregion

namespace ima
{
	public class dlgOnlineStorage : dlgBase
	{
		private pLabel pLabel7;
		private pTextBox tbDescription;
		private pTextBox tbPrice;
		private pLabel pLabel19;
		private pTextBox tbUsername;
		private pLabel pLabel1;
		private pMultiColumnCombo cbUnitOfMeasure;
		private pLabel pLabel15;
		/// <summary>
		/// -1 means a new record; after a successful insert it holds the generated key.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		private System.ComponentModel.IContainer components = null;

		public dlgOnlineStorage()
		{
			InitializeComponent();
		}
	
		//##DATASETS
		//######################################################################
		private void dlgOnlineStorage_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			tbDescription.Focus();			
		}
		//----------------------------------------------------------------------
		public int Setup(int id)
		{
			try
			{
				recID = id;

				// Access Rights
				if (Functions.GetRightValue(TAccessRights.arOnlineStorages, Functions.RightValues.CanInsert) == false)
				{
					gf.pMessage("无权访问。",
					MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
					// Setup returns -3 when the right is missing, -1 on a failed query or
					// exception, and 0 on success.
					return -3;
				}

				//##ADD
				Functions.FillMultiColumnCombo(cbUnitOfMeasure,
					"Description", "ID",
					Functions.GetUnitOfMeasureDSbyGroup(GV.gv.UnitOfMeasureGroupCost).dataSet,
					false,false);

				if (recID != -1)
				{
					// fill dataSet
					Definitions.TDataSetStruct dss = DBUtils.GetDataSet(
						"SELECT * FROM OnlineStorages WHERE ID=" + recID.ToString(), 
						DBUtils.CustomCommandTimeOut_Lock);
					// A non-zero result aborts before the rows are read; if no row matches,
					// Rows[0] throws and the catch returns -1.
					if (dss.BasePackage.Result != 0) return -1;
					
					DataRow dr = dss.dataSet.Tables[0].Rows[0];

					// set controls
					LoadRecord(dr);
				}

				//##END
				return 0;
			}
			catch (Exception ex) 
			{
				// Any exception rolls back the open transaction and is logged instead of being
				// thrown.
				Definitions.TBaseStruct rb = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("onlinestorage_dlg-setup: " + ex.Message);
				return -1;
			}
		}
		//------------------------------------------------------------------------------
		private void LoadRecord(DataRow dr)
		{
			// set values
			tbDescription.Text = dr["Description"].ToString(); 
			tbUsername.Text = dr["Username"].ToString();
			// A null Price leaves the box at its designer default of null.
			if (dr["Price"] != DBNull.Value) tbPrice.Value = dr["Price"];
			Functions.SetComboValue(cbUnitOfMeasure, dr["UnitOfMeasureID"]);
		}
		//####### end DATASETS
		//##############################################################################

		//#### BUTTON EVENTS
		//####################################################################
		private void btnOK_Click(object sender, EventArgs e)
		{		
			// Title duplicates ?
			bool r = Functions.CheckDuplicateRecords("OnlineStorages", "ID", "Description", tbDescription.Text, 
				false, recID, "");
			// When a duplicate is found nothing is saved and the dialog stays open.
			if (r == true)
			{
				tbDescription.Focus();
				return;
			}

			//### SAVE
			DbCommand com = null;

			// which command will be used for saving
			if (recID != -1)
			{
				// an existing record will be modified
				com = DBUtils.CommandUpdate();
				// Placeholders are positional, so the order of the parameters added below must
				// match the column order here.
				com.CommandText = "UPDATE OnlineStorages SET " +
					"Description=?,Username=?,Price=?,UnitOfMeasureID=?,BasePrice=? " + 
					"WHERE ID=" + recID.ToString();
			}
			else
			{
				// a new record will be created
				com = DBUtils.CommandInsert();
				com.CommandText = "INSERT INTO OnlineStorages " +
					"(InsertUserID,Description,Username,Price,UnitOfMeasureID,BasePrice) " + 
					"VALUES(?,?,?,?,?,?)";
				// Added before the shared parameters so it binds to the INSERT's first
				// placeholder.
				com.Parameters.Add(DBUtils.GetDBParamInt32("@InsertUserID", GV.gv.UserData.ID));
			}

			// BasePrice is the entered price scaled by the unit's COEFF. Unparsable text gives 0
			// and a missing coefficient gives 1. For example, 12.5 with COEFF 1000 stores 12500,
			// while Price keeps the raw 12.5.
			decimal price = FinFunc.GetObjValDecimal(tbPrice.Text, 0);
			decimal coeff = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(
				cbUnitOfMeasure, "COEFF", "Description"), 1);
			price = price * coeff;

			int ind;
			ind = com.Parameters.Add(DBUtils.GetDBParamString("@Description", tbDescription.Text));
			com.Parameters.Add(DBUtils.GetDBParamString("@Username", tbUsername.Text));
			ind = com.Parameters.Add(DBUtils.GetDBParamDecimal("@Price", tbPrice.Value));
			com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UnitOfMeasureID", Functions.ComboSelValue(cbUnitOfMeasure)));
			ind = com.Parameters.Add(DBUtils.GetDBParamDecimal("@BasePrice", price));

			// save record
			try
			{
				DBUtils.BeginTransaction();
				com.Transaction = DBUtils.dbTransaction;
				int res = com.ExecuteNonQuery();

				// get PK
				if (recID == -1) recID = DBUtils.ReturnPK("OnlineStorages", "ID");

				// The key is read inside the transaction, before commit, so it refers to this
				// insert.
				Definitions.TBaseStruct bd = DBUtils.Commit();

				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				// The DialogResult is not set, so the dialog stays open. Duplicate-key errors only
				// refocus the description; other errors are logged.
				Definitions.TBaseStruct rb = DBUtils.Rollback();

				// name is duplicate
				if (Functions.IsDuplicate(ex.Message))
				{
					tbDescription.Focus();
					return;
				}
				
				//---
				FileUtils.WriteInLogIMA("onlinestorage_dlg-buttonOK_Click: " + ex.Message);
				return;
			}
			//---
			DialogResult = DialogResult.OK;
		}

		//##END
		//##############################################################

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tab order runs description, username, price, then unit.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOnlineStorage));
			this.pLabel7 = new pComponents.pLabel();
			this.tbDescription = new pComponents.pTextBox();
			this.tbPrice = new pComponents.pTextBox();
			this.pLabel19 = new pComponents.pLabel();
			this.tbUsername = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.cbUnitOfMeasure = new pComponents.pMultiColumnCombo();
			this.pLabel15 = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 169);
			this.pPanel1.Size = new System.Drawing.Size(353, 36);
			this.pPanel1.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(153, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "add.png");
			this.imlGridMenu.Images.SetKeyName(1, "edit.png");
			this.imlGridMenu.Images.SetKeyName(2, "delete.png");
			this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
			this.imlGridMenu.Images.SetKeyName(4, "print.png");
			// 
			// pLabel7
			// 
			this.pLabel7.AutoSize = true;
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(12, 9);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(36, 19);
			this.pLabel7.TabIndex = 11;
			this.pLabel7.Text = "Description";
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// tbDescription
			// 
			this.tbDescription.BackColor = System.Drawing.Color.White;
			this.tbDescription.DefaultValue = double.NaN;
			this.tbDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tbDescription.Location = new System.Drawing.Point(12, 31);
			this.tbDescription.MaxLength = 255;
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.pColor = System.Drawing.Color.White;
			this.tbDescription.pFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbDescription.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbDescription.pText1 = "";
			this.tbDescription.pText2 = "";
			this.tbDescription.pText3 = "";
			this.tbDescription.pType = TEditType.etText;
			this.tbDescription.Size = new System.Drawing.Size(330, 22);
			this.tbDescription.TabIndex = 0;
			this.tbDescription.Value = "";
			// 
			// tbPrice
			// 
			this.tbPrice.BackColor = System.Drawing.Color.White;
			this.tbPrice.DefaultValue = double.NaN;
			this.tbPrice.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tbPrice.Location = new System.Drawing.Point(12, 136);
			this.tbPrice.MaxLength = 100;
			this.tbPrice.Name = "tbPrice";
			this.tbPrice.pAllowNegative = false;
			this.tbPrice.pColor = System.Drawing.Color.White;
			this.tbPrice.pFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbPrice.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbPrice.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbPrice.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbPrice.pText1 = "";
			this.tbPrice.pText2 = "";
			this.tbPrice.pText3 = "";
			this.tbPrice.pType = TEditType.etFloat;
			this.tbPrice.Size = new System.Drawing.Size(135, 22);
			this.tbPrice.TabIndex = 2;
			this.tbPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPrice.Value = null;
			// 
			// pLabel19
			// 
			this.pLabel19.AutoSize = true;
			this.pLabel19.Int1 = 0;
			this.pLabel19.Location = new System.Drawing.Point(12, 114);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.pText1 = "";
			this.pLabel19.pText2 = "";
			this.pLabel19.pText3 = "";
			this.pLabel19.Size = new System.Drawing.Size(55, 19);
			this.pLabel19.TabIndex = 11;
			this.pLabel19.Text = "Price";
			this.pLabel19.UseCompatibleTextRendering = true;
			// 
			// tbUsername
			// 
			this.tbUsername.BackColor = System.Drawing.Color.White;
			this.tbUsername.DefaultValue = double.NaN;
			this.tbUsername.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tbUsername.Location = new System.Drawing.Point(12, 82);
			this.tbUsername.MaxLength = 255;
			this.tbUsername.Name = "tbUsername";
			this.tbUsername.pColor = System.Drawing.Color.White;
			this.tbUsername.pFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbUsername.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbUsername.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbUsername.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbUsername.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbUsername.pText1 = "";
			this.tbUsername.pText2 = "";
			this.tbUsername.pText3 = "";
			this.tbUsername.pType = TEditType.etText;
			this.tbUsername.Size = new System.Drawing.Size(330, 22);
			this.tbUsername.TabIndex = 1;
			this.tbUsername.Value = "";
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 60);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(83, 19);
			this.pLabel1.TabIndex = 11;
			this.pLabel1.Text = "Username";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// cbUnitOfMeasure
			// 
			this.cbUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbUnitOfMeasure.columnNames")));
			this.cbUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUnitOfMeasure.FormattingEnabled = true;
			this.cbUnitOfMeasure.Location = new System.Drawing.Point(152, 136);
			this.cbUnitOfMeasure.Name = "cbUnitOfMeasure";
			this.cbUnitOfMeasure.Size = new System.Drawing.Size(190, 23);
			this.cbUnitOfMeasure.TabIndex = 3;
			// 
			// pLabel15
			// 
			this.pLabel15.AutoSize = true;
			this.pLabel15.Int1 = 0;
			this.pLabel15.Location = new System.Drawing.Point(152, 114);
			this.pLabel15.Name = "pLabel15";
			this.pLabel15.pText1 = "";
			this.pLabel15.pText2 = "";
			this.pLabel15.pText3 = "";
			this.pLabel15.Size = new System.Drawing.Size(85, 19);
			this.pLabel15.TabIndex = 125;
			this.pLabel15.Text = "Unit of measure";
			this.pLabel15.UseCompatibleTextRendering = true;
			// 
			// dlgOnlineStorage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(353, 205);
			this.ControlBox = true;
			this.Controls.Add(this.cbUnitOfMeasure);
			this.Controls.Add(this.pLabel15);
			this.Controls.Add(this.pLabel19);
			this.Controls.Add(this.tbPrice);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.tbUsername);
			this.Controls.Add(this.pLabel7);
			this.Controls.Add(this.tbDescription);
			this.Name = "dlgOnlineStorage";
			this.Text = "OnlineStorages";
			this.Load += new System.EventHandler(this.dlgOnlineStorage_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.tbDescription, 0);
			this.Controls.SetChildIndex(this.pLabel7, 0);
			this.Controls.SetChildIndex(this.tbUsername, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.tbPrice, 0);
			this.Controls.SetChildIndex(this.pLabel19, 0);
			this.Controls.SetChildIndex(this.pLabel15, 0);
			this.Controls.SetChildIndex(this.cbUnitOfMeasure, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
