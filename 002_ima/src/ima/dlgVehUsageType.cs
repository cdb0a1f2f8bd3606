/*
 * Lets the user create or rename one vehicle usage type row, which holds only a description. The
 * caller runs Setup before showing the dialog: -1 means insert, and any other value loads that row
 * into the text box. On OK the text is checked, written inside a transaction, and on success the
 * dialog closes with OK, with recID then holding the row's key.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgVehUsageType : Repository.dlgBase
	{
		private pComponents.pLabel lblDescription;
		private pComponents.pTextBox txtName;
		/// <summary>
		/// Key of the edited row; -1 selects insert mode in both Setup and btnOK_Click, and a
		/// successful insert replaces it with the new key.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		private System.ComponentModel.IContainer components=null;
		public dlgVehUsageType()
		{
			InitializeComponent();
		}
		private void dlgVehUsageType_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
			txtName.Focus();
		}
		/// <summary>
		/// Returns 0 when ready, -3 when the user lacks the insert right (checked even when
		/// editing), and -1 when the load query fails or throws.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
				TDataSetStruct dataSetStruct;
				DataRow dataRow;
				if (!Functions.GetRightValue("dlgVehUsageType", Functions.RightValues.CanInsert))
				{
					DialogResult dialogResult = gf.pMessage("INSUFFICIENT_RIGHTS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}
				if (recID != -1)
				{
					dataSetStruct = default(TDataSetStruct);
					dataSetStruct = DBUtils.GetDataSet("SELECT * FROM VEHICLE_USAGE_TYPE WHERE VEHICLE_USAGE_TYPE_Id = " + recID, DBUtils.CustomCommandTimeOut_Lock);
					if (dataSetStruct.BasePackage.Result != 0)
					{
						return -1;
					}
					dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
					FillFields(dataRow);
				}
				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("SETUP: " + ex.Message);
				return -1;
			}
		}
		private void FillFields(DataRow row)
		{
			txtName.Text = row["DESCRIPTION"].ToString();
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Trimming makes a whitespace-only name count as empty, so nothing is written.
			if (!(txtName.Text.Trim() != ""))
			{
				DialogResult dialogResult2 = gf.pMessage("VERIFY_EMPTY_FIELDS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				txtName.Focus();
			}
			else
			{
				DbCommand dbCommand = null;
				if (recID != -1)
				{
					dbCommand = DBUtils.CommandUpdate();
					dbCommand.CommandText = "UPDATE VEHICLE_USAGE_TYPE SET DESCRIPTION = @pDESCRIPTION WHERE VEHICLE_USAGE_TYPE_Id = " + recID;
				}
				else
				{
					dbCommand = DBUtils.CommandInsert();
					dbCommand.CommandText = "INSERT INTO VEHICLE_USAGE_TYPE (DESCRIPTION) VALUES (@pDESCRIPTION)";
				}
				dbCommand.Parameters.Add((object)DBUtils.GetDBParamString("pDESCRIPTION", txtName.Text));
				try
				{
					TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
					dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
					int num = dbCommand.ExecuteNonQuery();
					// The new key is read before Commit, while the insert's transaction is still
					// open.
					if (recID == -1)
						recID = DBUtils.ReturnPK("VEHICLE_USAGE_TYPE", "VEHICLE_USAGE_TYPE_Id");
					DBUtils.Commit();
					DelRecOnExit = false;
				}
				catch (Exception ex)
				{
					TBaseStruct tBaseStruct = DBUtils.Rollback();
					// On a duplicate the dialog stays open for correction; other failures are
					// logged and the dialog also stays open.
					if (Functions.IsDuplicate(ex.Message))
					{
						txtName.Focus();
						return;
					}
					FileUtils.WriteInLogIMA("dlgVehUsageType - Salvar Novo: " + ex.Message);
					txtName.Focus();
					return;
				}
				// Reached only when the catch did not return, so the dialog closes solely after a
				// committed write.
				DialogResult = DialogResult.OK;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehUsageType));
			this.lblDescription = new pComponents.pLabel();
			this.txtName = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			this.pPanel1.Location = new System.Drawing.Point(0, 67);
			this.pPanel1.Size = new System.Drawing.Size(286, 36);
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			this.pPanel3.Location = new System.Drawing.Point(76, 1);
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			this.lblDescription.Int1 = 0;
			this.lblDescription.Location = new System.Drawing.Point(12, 9);
			this.lblDescription.Name = "lblDescricao";
			this.lblDescription.pText1 = "";
			this.lblDescription.pText2 = "";
			this.lblDescription.pText3 = "";
			this.lblDescription.Size = new System.Drawing.Size(259, 18);
			this.lblDescription.TabIndex = 4;
			this.lblDescription.Text = "DESCRIPTION";
			this.lblDescription.UseCompatibleTextRendering = true;
			this.txtName.BackColor = System.Drawing.Color.White;
			this.txtName.DefaultValue = double.NaN;
			this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtName.Location = new System.Drawing.Point(12, 30);
			this.txtName.MaxLength = 100;
			this.txtName.Name = "txtNome";
			this.txtName.pColor = System.Drawing.Color.White;
			this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtName.pText1 = "";
			this.txtName.pText2 = "";
			this.txtName.pText3 = "";
			this.txtName.pType = TEditType.etText;
			this.txtName.Size = new System.Drawing.Size(259, 22);
			this.txtName.TabIndex = 3;
			this.txtName.Value = "";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(286, 103);
			this.ControlBox = true;
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.txtName);
			this.Name = "dlgVehUsageType";
			this.Text = "VEHICLE_USAGE_TYPE";
			this.Load += new System.EventHandler(dlgVehUsageType_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.lblDescription, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
