/*
 * Edits one ItemGroupRates row: a customer group and three decimal prices for the item group
 * passed to Setup. Setup must run first. It stores the record ID and item group in fields, fills
 * the group combo from the cached customer groups, and for an existing record loads that row into
 * the controls. On OK, btnOK_Click rejects a clashing row, then builds an insert (recID -1) or an
 * update (any other recID) from the control values and runs it in a transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using ImaCommonSettings;
using pComponents;

namespace ima
{
	public class dlgItemGroupRates : Repository.dlgBase
	{
	
		private pLabel lblGroup;
		private pComboBox cmbGroup;
		private pTextBox txtMLPrice;
		private pLabel lblMLPrice;
		private pTextBox txtHClientPrice;
		private pLabel lblHClientPrice;
		private pTextBox txtHOfferedPrice;
		private pLabel lblHOfferedPrice;

		/// <summary>
		/// -1 means a new record; any other value is the ID of the row to update.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Item group the rate belongs to; it is written only by the insert and left unchanged by
		/// the update.
		/// </summary>
		int m_IG_ID = -1;
		

		private System.ComponentModel.IContainer components = null;


		public dlgItemGroupRates()
		{
			this.InitializeComponent();

		}

		/// <summary>
		/// Returns 0 on success and -1 when loading fails. The combo is filled before the early
		/// return, so new records also get the group list.
		/// </summary>
		public int Setup(int recid, int ig_id)
		{
			

			try
			{
				recID = recid;
				m_IG_ID = ig_id;

				
				Functions.FillCombo(cmbGroup, "CustomerGroup", "Description", GlobalCache.dsCustomerGroups.dataSet.Copy(), false, true);

				if (recID == -1)
					return 0;


				TDataSetStruct ds = new TDataSetStruct();
				ds = DBUtils.GetDataSet(string.Format(
                    @"select * from ItemGroupRates 
where ID = {0} 
order by 1 "
                    , recID.ToString()), DBUtils.CustomCommandTimeOut_Lock);

				if (ds.BasePackage.Result != 0)
					return -1;

				// If no row has this ID, Rows[0] throws, and the catch below logs it and returns
				// -1.
				DataRow r = ds.dataSet.Tables[0].Rows[0];
				this.UpdateControls(r);
                
				return 0;
			}

            catch (Exception e)
			{
				FileUtils.WriteInLogIMA("dlgItemGroupRates.IGRSetup " + e.Message);
				TBaseStruct tr = DBUtils.Rollback();
             
				return -1;
			}

		}


		private void UpdateControls(DataRow r)
		{
			Functions.SetComboValue(cmbGroup, r["CustomerGroup"]);
            
			// A null price column leaves its text box untouched instead of showing a value.
			if (r["MLPrice"] != DBNull.Value)
				txtMLPrice.Text = Functions.MakeDouble(r["MLPrice"]);

			if (r["HClientPrice"] != DBNull.Value)
				txtHClientPrice.Text = Functions.MakeDouble(r["HClientPrice"]);

			if (r["HOfferedPrice"] != DBNull.Value)
				txtHOfferedPrice.Text = Functions.MakeDouble(r["HOfferedPrice"]);

		}


		private void btnOK_Click(object sender, EventArgs e)
		{

			String Sql = "";

	
			// With a customer group chosen, only another row with the same item and customer group
			// blocks the save. With none chosen, any other row for the item group does. For a new
			// record, ID <> -1 excludes nothing, so every existing row counts.
			if (Functions.ComboSelValue(cmbGroup) > 0)
				Sql = String.Format(
                @"select * from ItemGroupRates 
where ItemGroup = {0} 
      and CustomerGroup = {1}
      and ID <> {2} 
order by 1 "
				, m_IG_ID,
				Functions.ComboSelValue(cmbGroup),
				this.recID);
			else
				Sql = String.Format(@"select * from ItemGroupRates 
where ItemGroup = {0} 
      and ID <> {1} 
order by 1 ", m_IG_ID,
					   this.recID);

			TDataSetStruct ds = DBUtils.GetDataSet(Sql);

			if (ds.dataSet.Tables[0].Rows.Count > 0)
			{
				DialogResult res = gf.pMessage(@"This group already exists, please verify!",
                                                     MessageBoxButtons.OK,
			                                        MessageBoxIcon.Warning, "");
				return;
			}

			MySqlCommand cmd = null;
		
			// The update keeps ItemGroup as stored, so the ItemGroup parameter is added only in
			// the insert branch.
			if (this.recID != -1)
			{
				cmd = DBUtils.CommandUpdate();
				cmd.CommandText = @"update ItemGroupRates set 
CustomerGroup = ?CustomerGroup,
MLPrice = ?MLPrice,
HClientPrice = ?HClientPrice,
HOfferedPrice = ?HOfferedPrice 
where ID = " + this.recID.ToString();
			}
			else
			{
				cmd = DBUtils.CommandInsert();
				cmd.CommandText = @"insert into ItemGroupRates ( 
ItemGroup, 
CustomerGroup,
MLPrice,
HClientPrice,
HOfferedPrice ) values (
    ?ItemGroup,
    ?CustomerGroup,
    ?MLPrice,
    ?HClientPrice,
    ?HOfferedPrice
) ";
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ItemGroup", this.m_IG_ID));

			}


            // These parameters serve both statements; their names match the ?-placeholders in
            // either CommandText.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CustomerGroup", Functions.ComboSelValue(cmbGroup)));

			MySqlParameter paramMLPrice = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("MLPrice", txtMLPrice.Text));
			MySqlParameter paramHClientPrice = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("HClientPrice", txtHClientPrice.Text));
			MySqlParameter paramHOfferedPrice = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("HOfferedPrice", txtHOfferedPrice.Text));

			try
			{
                DBUtils.BeginTransaction();
                // Binding the command to the shared transaction lets the Commit or Rollback below
                // cover this statement.
                cmd.Transaction = DBUtils.dbTransaction;
                int i = cmd.ExecuteNonQuery();
				DBUtils.Commit();
                this.DelRecOnExit = false;
			}
			catch (Exception e5)
			{
                // Undoes the open transaction before logging the error and showing the generic
                // error message.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgItemGroupRates.SaveIgr " + e5.Message);
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				return;
			}

         

			// The dialog closes with OK only after the save committed; a failed save keeps it open.
			DialogResult = DialogResult.OK;

		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemGroupRates));
			this.lblGroup = new pComponents.pLabel();
			this.cmbGroup = new pComponents.pComboBox();
			this.txtMLPrice = new pComponents.pTextBox();
			this.lblMLPrice = new pComponents.pLabel();
			this.txtHClientPrice = new pComponents.pTextBox();
			this.lblHClientPrice = new pComponents.pLabel();
			this.txtHOfferedPrice = new pComponents.pTextBox();
			this.lblHOfferedPrice = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 116);
			this.pPanel1.Size = new System.Drawing.Size(409, 36);
			this.pPanel1.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(209, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "add_item_16.png");
			this.imlGridMenu.Images.SetKeyName(1, "delete_item_16.png");
			this.imlGridMenu.Images.SetKeyName(2, "HM_Excel.ico");
			this.imlGridMenu.Images.SetKeyName(3, "file-pdf.ico");
			this.imlGridMenu.Images.SetKeyName(4, "HM_Export_CSV.png");
			// 
			// lblGroup
			// 
			this.lblGroup.Int1 = 0;

			this.lblGroup.Location = new System.Drawing.Point(12, 9);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.pText1 = "";
			this.lblGroup.pText2 = "";
			this.lblGroup.pText3 = "";
			this.lblGroup.Size = new System.Drawing.Size(79, 14);
			this.lblGroup.TabIndex = 66;
			this.lblGroup.Text = "Group";
			this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGroup.UseCompatibleTextRendering = true;
			// 
			// cmbGroup
			// 
			this.cmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.FormattingEnabled = true;

			this.cmbGroup.Location = new System.Drawing.Point(12, 26);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.SearchValueResetInterval = 2000D;
			this.cmbGroup.Size = new System.Drawing.Size(76, 23);
			this.cmbGroup.TabIndex = 0;
			this.cmbGroup.TranslateIt = false;
			// 
			// txtMLPrice
			// 
			this.txtMLPrice.BackColor = System.Drawing.Color.White;
			this.txtMLPrice.DefaultValue = Double.NaN;
			this.txtMLPrice.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtMLPrice.Location = new System.Drawing.Point(12, 82);
			this.txtMLPrice.Name = "txtMLPrice";
			this.txtMLPrice.pAllowNegative = false;
			this.txtMLPrice.pColor = System.Drawing.Color.White;
			this.txtMLPrice.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtMLPrice.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtMLPrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtMLPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtMLPrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtMLPrice.pText1 = "";
			this.txtMLPrice.pText2 = "";
			this.txtMLPrice.pText3 = "";
			this.txtMLPrice.pType = TEditType.etFloat;
			this.txtMLPrice.Size = new System.Drawing.Size(124, 22);
			this.txtMLPrice.TabIndex = 1;
			this.txtMLPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMLPrice.UseLocalDecimalPlaces = true;
			this.txtMLPrice.Value = null;
			// 
			// lblMLPrice
			// 
			this.lblMLPrice.Int1 = 0;

			this.lblMLPrice.Location = new System.Drawing.Point(12, 62);
			this.lblMLPrice.Name = "lblMLPrice";
			this.lblMLPrice.pText1 = "";
			this.lblMLPrice.pText2 = "";
			this.lblMLPrice.pText3 = "";
			this.lblMLPrice.Size = new System.Drawing.Size(119, 17);
			this.lblMLPrice.TabIndex = 145;
			this.lblMLPrice.Text = "MLPrice";
			this.lblMLPrice.UseCompatibleTextRendering = true;
			// 
			// txtHClientPrice
			// 
			this.txtHClientPrice.BackColor = System.Drawing.Color.White;
			this.txtHClientPrice.DefaultValue = Double.NaN;
			this.txtHClientPrice.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtHClientPrice.Location = new System.Drawing.Point(142, 82);
			this.txtHClientPrice.Name = "txtHClientPrice";
			this.txtHClientPrice.pAllowNegative = false;
			this.txtHClientPrice.pColor = System.Drawing.Color.White;
			this.txtHClientPrice.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtHClientPrice.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtHClientPrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtHClientPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtHClientPrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtHClientPrice.pText1 = "";
			this.txtHClientPrice.pText2 = "";
			this.txtHClientPrice.pText3 = "";
			this.txtHClientPrice.pType = TEditType.etFloat;
			this.txtHClientPrice.Size = new System.Drawing.Size(124, 22);
			this.txtHClientPrice.TabIndex = 2;
			this.txtHClientPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHClientPrice.UseLocalDecimalPlaces = true;
			this.txtHClientPrice.Value = null;
			// 
			// lblHClientPrice
			// 
			this.lblHClientPrice.Int1 = 0;

			this.lblHClientPrice.Location = new System.Drawing.Point(142, 62);
			this.lblHClientPrice.Name = "lblHClientPrice";
			this.lblHClientPrice.pText1 = "";
			this.lblHClientPrice.pText2 = "";
			this.lblHClientPrice.pText3 = "";
			this.lblHClientPrice.Size = new System.Drawing.Size(119, 17);
			this.lblHClientPrice.TabIndex = 147;
			this.lblHClientPrice.Text = "HClientPrice";
			this.lblHClientPrice.UseCompatibleTextRendering = true;
			// 
			// txtHOfferedPrice
			// 
			this.txtHOfferedPrice.BackColor = System.Drawing.Color.White;
			this.txtHOfferedPrice.DefaultValue = Double.NaN;
			this.txtHOfferedPrice.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtHOfferedPrice.Location = new System.Drawing.Point(272, 82);
			this.txtHOfferedPrice.Name = "txtHOfferedPrice";
			this.txtHOfferedPrice.pAllowNegative = false;
			this.txtHOfferedPrice.pColor = System.Drawing.Color.White;
			this.txtHOfferedPrice.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtHOfferedPrice.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtHOfferedPrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtHOfferedPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtHOfferedPrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtHOfferedPrice.pText1 = "";
			this.txtHOfferedPrice.pText2 = "";
			this.txtHOfferedPrice.pText3 = "";
			this.txtHOfferedPrice.pType = TEditType.etFloat;
			this.txtHOfferedPrice.Size = new System.Drawing.Size(124, 22);
			this.txtHOfferedPrice.TabIndex = 3;
			this.txtHOfferedPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHOfferedPrice.UseLocalDecimalPlaces = true;
			this.txtHOfferedPrice.Value = null;
			// 
			// lblHOfferedPrice
			// 
			this.lblHOfferedPrice.Int1 = 0;

			this.lblHOfferedPrice.Location = new System.Drawing.Point(272, 62);
			this.lblHOfferedPrice.Name = "lblHOfferedPrice";
			this.lblHOfferedPrice.pText1 = "";
			this.lblHOfferedPrice.pText2 = "";
			this.lblHOfferedPrice.pText3 = "";
			this.lblHOfferedPrice.Size = new System.Drawing.Size(119, 17);
			this.lblHOfferedPrice.TabIndex = 149;
			this.lblHOfferedPrice.Text = "HOfferedPrice";
			this.lblHOfferedPrice.UseCompatibleTextRendering = true;
			// 
			// dlgItemGroupRates
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

			this.ClientSize = new System.Drawing.Size(409, 152);
			this.ControlBox = true;
			this.Controls.Add(this.txtHOfferedPrice);
			this.Controls.Add(this.lblHOfferedPrice);
			this.Controls.Add(this.txtHClientPrice);
			this.Controls.Add(this.lblHClientPrice);
			this.Controls.Add(this.txtMLPrice);
			this.Controls.Add(this.lblMLPrice);
			this.Controls.Add(this.lblGroup);
			this.Controls.Add(this.cmbGroup);
			this.Name = "dlgItemGroupRates";
			this.Text = "Item Group Rates";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.cmbGroup, 0);
			this.Controls.SetChildIndex(this.lblGroup, 0);
			this.Controls.SetChildIndex(this.lblMLPrice, 0);
			this.Controls.SetChildIndex(this.txtMLPrice, 0);
			this.Controls.SetChildIndex(this.lblHClientPrice, 0);
			this.Controls.SetChildIndex(this.txtHClientPrice, 0);
			this.Controls.SetChildIndex(this.lblHOfferedPrice, 0);
			this.Controls.SetChildIndex(this.txtHOfferedPrice, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
