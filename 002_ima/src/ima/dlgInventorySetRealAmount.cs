/*
 * A dialog that writes the user's choices into one imaInventory row, keyed by InventoryID: a
 * cb_mun entry, a matching cb_mat_id entry, a cb_MatAltOption value and a converted amount. Setup
 * must run before the form is shown, because it stores the ids and fills the combos. Each change
 * of cb_mun refills cb_mat_id from that selection. The two tool buttons open other dialogs, refill
 * cb_mun and select the id those dialogs return. OK checks the three selections and then runs the
 * update inside a transaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Specialized;

using Utils;
using Utils.Definitions;

using DatabaseUtils;




namespace ima
{
	public class dlgInventorySetRealAmount : Repository.dlgBase
	{
		private pComponents.pLabel pLabel17;
		private pComponents.pMultiColumnCombo cb_mat_id;
		private pComponents.pTextBox tb_amount;
		private pComponents.pLabel pLabel24;
		private pComponents.pLabel pLabel19;
		private pComponents.pMultiColumnCombo cb_mun;
		private pComponents.pToolButton btnViewInfo;
		private pComponents.pToolButton btnAddItem;
		private pComponents.pLabel pLabel1;
		private pComponents.pMultiColumnCombo cb_MatAltOption;

		/// <summary>
		/// Set by Setup; after a committed save it is replaced by the key that DBUtils.ReturnPK
		/// returns.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		public int InventoryID = -1;

		private System.ComponentModel.IContainer components = null;


		#region Initialization
		public dlgInventorySetRealAmount()
		{
			InitializeComponent();
			tb_amount.pDecimalPlaces = 4;
			tb_amount.UseLocalDecimalPlaces = true;
		}
		#endregion

		private void dlgInventorySetRealAmount_Load(object sender, System.EventArgs e)
		{
			// Reads recID and copyID, so Setup has to be called before the form loads.
			SetTitle(this.recID, this.copyID);
			cb_mun.Focus();
		}



		/// <summary>
		/// Returns 0 on success; any exception rolls back, is logged and returns -1.
		/// </summary>
		public int Setup(int id, int inventID)
		{

			try
			{
				this.recID = id;
				this.InventoryID = inventID;

				// Fills with -1 first; the list for a real selection comes from
				// cb_mat_id_SelectedValueChanged once cb_mun changes.
				Functions.FillMultiColumnCombo(cb_mat_id, "item_id", "description",
					Functions.GetUnitOfMeasureDSForOneItem(-1).dataSet, false, false);
				Functions.FillMultiColumnCombo(cb_mun, "IMA_ItemUnitOfMeasureID", "Description",
					DeliveryLetterFuncs.GetDeliveryLetters(SysEnums.seDeliveryLetterType.dlt_in, -1, -1, -1, -1).dataSet, false, false);
				
				// InventoryID is formatted straight into the query, and Number supplies both the
				// value and the text.
				Functions.FillMultiColumnCombo(cb_MatAltOption, "matoption", "Description",
					string.Format("select Number matoption, Number description from ima_deliveryletter INNER JOIN ger_typesdl ON ima_deliveryletter.TypeID=ger_typesdl.TypeID where ima_deliveryletter.TypeID = 9 and ImaInventoryID = {0}", this.InventoryID), false, false);
				// An empty option list makes setting index 0 throw; the empty catch lets Setup
				// still return 0.
				try
				{
					this.cb_MatAltOption.SelectedIndex = 0;
				}
				catch
				{
				}
				return 0;
			}
			catch (Exception ex)
			{
				Utils.Definitions.TBaseStruct tpErrRet = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("po dlgbasicitem lina 203 ="+ex.Message);
				return -1;
			}
		}

		/// <summary>
		/// Checks run in a fixed order, and the first value below 1 shows its message and leaves
		/// the dialog open.
		/// </summary>
		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			if (Functions.ComboSelValue(this.cb_mat_id) < 1)
			{
				DialogResult tpDRet = gf.pMessage("Нямате избран артикул");
				return;
			}
			if (Functions.ComboSelValue(this.cb_mun) < 1)
			{
				gf.pMessage("не сте избрали мерна единица");
				return;
			}
			if (Functions.ComboSelValue(this.cb_MatAltOption) < 1)
			{
				DialogResult tpDRet = gf.pMessage("Нямате избран вариант на заместимост");
				return;
			}

			DbCommand cmdUpdate = DBUtils.CommandUpdate();

            cmdUpdate.CommandText = "update imaInventory set MatAltOptionID = @MatAltOptionID, Item_ID = @Item_ID, IMA_ItemUnitOfMeasureID = @IMA_ItemUnitOfMeasureID,Measure1IsBase = @Measure1IsBase, DocRealAmount = @DocRealAmount where ID = @Recordid LIMIT 1";

			cmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@MatAltOptionID", Functions.ComboSelValue(this.cb_MatAltOption)));
			cmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Item_ID", Functions.ComboSelValue(this.cb_mat_id)));
			cmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IMA_ItemUnitOfMeasureID", Functions.ComboSelValue(this.cb_mun)));
			// True only when the CoefficientComb column of the selected cb_mun row reads exactly
			// "1".
			cmdUpdate.Parameters.Add(DBUtils.GetDBParamBool("@Measure1IsBase", (Functions.GetOneColFromCombo(this.cb_mun, "CoefficientComb", "IMA_ItemUnitOfMeasureID") == "1")));

			// Empty text gives 0, a missing coefficient gives 1 and a missing constant gives 0, so
			// the amount stays as typed. Example: 2.5 typed, coefficient 4, constant 1 gives 2.5 *
			// 4 + 1 = 11.
			double amount = FinFunc.GetObjValDouble(this.tb_amount.Text, 0);
			double toMeasure2Coef = FinFunc.GetObjValDouble(Functions.GetOneColFromCombo(this.cb_mat_id, "Measure2ToBase", "item_id"), 1);
			double toMeasure2Const = FinFunc.GetObjValDouble(Functions.GetOneColFromCombo(this.cb_mat_id, "Measure2ToBaseConst", "item_id"), 0);
			amount = (amount * toMeasure2Coef) + toMeasure2Const;


			cmdUpdate.Parameters.Add(DBUtils.GetDBParamDouble("@DocQty", this.tb_amount.Text));
			cmdUpdate.Parameters.Add(DBUtils.GetDBParamDouble("@DocRealAmount", amount));
			cmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Recordid", this.InventoryID));

					


			try
			{
				// The command joins the shared DBUtils transaction, so ReturnPK reads the key
				// before Commit.
				DBUtils.BeginTransaction();
				cmdUpdate.Transaction = DBUtils.dbTransaction;
				cmdUpdate.ExecuteNonQuery();
				recID = DBUtils.ReturnPK("imaInventory", "RecordID");
				DBUtils.Commit();
				// Set only after Commit succeeds.
				DelRecOnExit = false;
			}	

			catch (Exception ex)
			{
				// The failure is only logged, and no message reaches the user.
				Utils.Definitions.TBaseStruct tpErrRet = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("po dlgbasicitem lina 203 ="+ex.Message);
			}
			

			DialogResult = DialogResult.OK;
			
		}

		/// <summary>
		/// Wired to btnViewInfo. An OK from dlgSelectItem refills cb_mun, now filtered by recID,
		/// and selects the grid's current id.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			dlgSelectItem ds = new dlgSelectItem();
			DialogResult tpDRet = ds.ShowDialog();
			if (ds.DialogResult == DialogResult.OK)
			{
				Functions.FillMultiColumnCombo(this.cb_mun, "IMA_ItemUnitOfMeasureID", "Description",
					DeliveryLetterFuncs.GetDeliveryLetters(SysEnums.seDeliveryLetterType.dlt_in, -1, this.recID, -1, -1).dataSet, false, false);
				Functions.SetComboValue(this.cb_mun, ds.ucItems1.grd.CurrentID);
			}
			ds.Dispose();
		}

		/// <summary>
		/// SyncGrid stays false while the nested dialogs are open. The finally block restores it
		/// and disposes dlg, also when the template choice is cancelled.
		/// </summary>
		private void btnAddItem_Click(object sender, EventArgs e)
		{
			dlgItemNew dlg = new dlgItemNew();
			try
			{
				this.SyncGrid = false;
				int itemTemplateID = -1;
				dlgSelectTemplate dialog = new dlgSelectTemplate();
				int iRet = dialog.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					itemTemplateID = dialog.TemplateID;
				}
				else return;

				iRet = dlg.Setup(-1, itemTemplateID, GV.gv.UserData.UseItemGroups, -1);
				// A result of 0 shows the item dialog, -1 reports an insert error, and any other
				// value does nothing.
				if (iRet == 0)
				{
					DialogResult dretFz = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						Functions.FillMultiColumnCombo(this.cb_mun, "IMA_ItemUnitOfMeasureID", "Description",
							DeliveryLetterFuncs.GetDeliveryLetters(SysEnums.seDeliveryLetterType.dlt_in, -1, this.recID, -1, -1).dataSet, false, false);
						Functions.SetComboValue(this.cb_mun, dlg.recID);												
					}
				}
				else if (iRet == -1)
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult tpDRet = gf.pMessage("Грешка при добавяне на артикул", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("po dlgbasicitem lina 364 = "+ex.Message);
			}
			finally
			{
				this.SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Attached to cb_mun.SelectedValueChanged. A single resulting row is selected at once;
		/// otherwise the item_id column of the cb_mun row is used, and lookup errors are ignored.
		/// </summary>
		private void cb_mat_id_SelectedValueChanged(object sender, EventArgs e)
		{
			Functions.FillMultiColumnCombo(cb_mat_id, "item_id", "description",
				Functions.GetUnitOfMeasureDSForOneItem(this.cb_mun.SelectedValue).dataSet, false, false);
			if (this.cb_mat_id.Items.Count == 1)
				this.cb_mat_id.SelectedIndex = 0;
			else
			{
				try
				{
					int iRetID = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.cb_mun, "item_id", "IMA_ItemUnitOfMeasureID"), -1);
					Functions.SetComboValue(this.cb_mat_id, iRetID);
				}
				catch { }
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInventorySetRealAmount));
			this.pLabel17 = new pComponents.pLabel();
			this.cb_mat_id = new pComponents.pMultiColumnCombo();
			this.tb_amount = new pComponents.pTextBox();
			this.pLabel24 = new pComponents.pLabel();
			this.pLabel19 = new pComponents.pLabel();
			this.cb_mun = new pComponents.pMultiColumnCombo();
			this.btnViewInfo = new pComponents.pToolButton();
			this.btnAddItem = new pComponents.pToolButton();
			this.pLabel1 = new pComponents.pLabel();
			this.cb_MatAltOption = new pComponents.pMultiColumnCombo();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 180);
			this.pPanel1.Size = new System.Drawing.Size(453, 36);
			this.pPanel1.TabIndex = 4;
			this.btnOK.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(253, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Аdd.ico");
			this.imlGridMenu.Images.SetKeyName(1, "Delete.ico");
			this.imlGridMenu.Images.SetKeyName(2, "Save.ico");
			this.imlGridMenu.Images.SetKeyName(3, "Edit.ico");
			this.imlGridMenu.Images.SetKeyName(4, "View.ico");
			// 
			// pLabel17
			// 
			this.pLabel17.AutoSize = true;
			this.pLabel17.Int1 = ((int)(0));
			this.pLabel17.Location = new System.Drawing.Point(184, 120);
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.pText1 = "";
			this.pLabel17.pText2 = "";
			this.pLabel17.pText3 = "";
			this.pLabel17.Size = new System.Drawing.Size(85, 19);
			this.pLabel17.TabIndex = 111;
			this.pLabel17.Text = "Мярка за база";
			this.pLabel17.UseCompatibleTextRendering = true;
			// 
			// cb_mat_id
			// 
			this.cb_mat_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cb_mat_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cb_mat_id.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_mat_id.columnNames")));
			this.cb_mat_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_mat_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_mat_id.Enabled = false;
			this.cb_mat_id.FormattingEnabled = true;
			this.cb_mat_id.Location = new System.Drawing.Point(184, 140);
			this.cb_mat_id.Name = "cb_mat_id";
			this.cb_mat_id.Size = new System.Drawing.Size(135, 23);
			this.cb_mat_id.TabIndex = 3;
			// 
			// tb_amount
			// 
			this.tb_amount.BackColor = System.Drawing.Color.White;
			this.tb_amount.DefaultValue = double.NaN;
			this.tb_amount.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tb_amount.Location = new System.Drawing.Point(12, 140);
			this.tb_amount.Name = "tb_amount";
			this.tb_amount.pAllowNegative = false;
			this.tb_amount.pColor = System.Drawing.Color.White;
			this.tb_amount.pDecimalPlaces = 4;
			this.tb_amount.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tb_amount.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tb_amount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tb_amount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tb_amount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tb_amount.pText1 = "";
			this.tb_amount.pText2 = "";
			this.tb_amount.pText3 = "";
			this.tb_amount.pType = TEditType.etFloat;
			this.tb_amount.Size = new System.Drawing.Size(166, 22);
			this.tb_amount.TabIndex = 2;
			this.tb_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tb_amount.UseLocalDecimalPlaces = true;
			this.tb_amount.Value = null;
			// 
			// pLabel24
			// 
			this.pLabel24.AutoSize = true;
			this.pLabel24.Int1 = ((int)(0));
			this.pLabel24.Location = new System.Drawing.Point(12, 120);
			this.pLabel24.Name = "pLabel24";
			this.pLabel24.pText1 = "";
			this.pLabel24.pText2 = "";
			this.pLabel24.pText3 = "";
			this.pLabel24.Size = new System.Drawing.Size(70, 19);
			this.pLabel24.TabIndex = 110;
			this.pLabel24.Text = "Количество:";
			this.pLabel24.UseCompatibleTextRendering = true;
			// 
			// pLabel19
			// 
			this.pLabel19.Int1 = ((int)(0));
			this.pLabel19.Location = new System.Drawing.Point(12, 13);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.pText1 = "";
			this.pLabel19.pText2 = "";
			this.pLabel19.pText3 = "";
			this.pLabel19.Size = new System.Drawing.Size(372, 17);
			this.pLabel19.TabIndex = 126;
			this.pLabel19.Text = "Артикул:";
			this.pLabel19.UseCompatibleTextRendering = true;
			// 
			// cb_mun
			// 
			this.cb_mun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cb_mun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cb_mun.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_mun.columnNames")));
			this.cb_mun.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_mun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_mun.FormattingEnabled = true;
			this.cb_mun.Location = new System.Drawing.Point(12, 33);
			this.cb_mun.Name = "cb_mun";
			this.cb_mun.Size = new System.Drawing.Size(372, 23);
			this.cb_mun.TabIndex = 0;
			this.cb_mun.SelectedValueChanged += new System.EventHandler(this.cb_mat_id_SelectedValueChanged);
			// 
			// btnViewInfo
			// 
			this.btnViewInfo.BackColor = System.Drawing.Color.Transparent;
			this.btnViewInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnViewInfo.Checked = false;
			this.btnViewInfo.Down = false;
			this.btnViewInfo.FlatAppearance.BorderSize = 0;
			this.btnViewInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnViewInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnViewInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnViewInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnViewInfo.FormNameToStart = "";
			this.btnViewInfo.Image = global::ima.Properties.Resources.document_view;
			this.btnViewInfo.Location = new System.Drawing.Point(418, 35);
			this.btnViewInfo.Name = "btnViewInfo";
			this.btnViewInfo.RightName = "";
			this.btnViewInfo.Size = new System.Drawing.Size(22, 22);
			this.btnViewInfo.TabIndex = 128;
			this.btnViewInfo.UseVisualStyleBackColor = false;
			this.btnViewInfo.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnAddItem
			// 
			this.btnAddItem.BackColor = System.Drawing.Color.Transparent;
			this.btnAddItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnAddItem.Checked = false;
			this.btnAddItem.Down = false;
			this.btnAddItem.FlatAppearance.BorderSize = 0;
			this.btnAddItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnAddItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnAddItem.FormNameToStart = "";
			this.btnAddItem.Image = global::ima.Properties.Resources.document_add;
			this.btnAddItem.Location = new System.Drawing.Point(390, 34);
			this.btnAddItem.Name = "btnAddItem";
			this.btnAddItem.RightName = "";
			this.btnAddItem.Size = new System.Drawing.Size(22, 22);
			this.btnAddItem.TabIndex = 127;
			this.btnAddItem.UseVisualStyleBackColor = false;
			this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = ((int)(0));
			this.pLabel1.Location = new System.Drawing.Point(12, 67);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(192, 14);
			this.pLabel1.TabIndex = 130;
			this.pLabel1.Text = "Вариант на заместимост:";
			this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// cb_MatAltOption
			// 
			this.cb_MatAltOption.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cb_MatAltOption.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cb_MatAltOption.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_MatAltOption.columnNames")));
			this.cb_MatAltOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_MatAltOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_MatAltOption.FormattingEnabled = true;
			this.cb_MatAltOption.Location = new System.Drawing.Point(12, 83);
			this.cb_MatAltOption.Name = "cb_MatAltOption";
			this.cb_MatAltOption.Size = new System.Drawing.Size(391, 23);
			this.cb_MatAltOption.TabIndex = 1;
			// 
			// dlgInventorySetRealAmount
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(453, 216);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.cb_MatAltOption);
			this.Controls.Add(this.pLabel19);
			this.Controls.Add(this.cb_mun);
			this.Controls.Add(this.btnViewInfo);
			this.Controls.Add(this.btnAddItem);
			this.Controls.Add(this.pLabel17);
			this.Controls.Add(this.cb_mat_id);
			this.Controls.Add(this.tb_amount);
			this.Controls.Add(this.pLabel24);
			this.Name = "dlgInventorySetRealAmount";
			this.Text = "Инвентаризация";
			this.Load += new System.EventHandler(this.dlgInventorySetRealAmount_Load);
			this.Controls.SetChildIndex(this.pLabel24, 0);
			this.Controls.SetChildIndex(this.tb_amount, 0);
			this.Controls.SetChildIndex(this.cb_mat_id, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pLabel17, 0);
			this.Controls.SetChildIndex(this.btnAddItem, 0);
			this.Controls.SetChildIndex(this.btnViewInfo, 0);
			this.Controls.SetChildIndex(this.cb_mun, 0);
			this.Controls.SetChildIndex(this.pLabel19, 0);
			this.Controls.SetChildIndex(this.cb_MatAltOption, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
