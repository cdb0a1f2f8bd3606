/*
 * Edits the Reason text of one eTransportationMode row, or creates a new row. The caller runs
 * Setup(id) before showing the dialog. Setup checks the user's insert right and, for an existing
 * id, loads the row into tReason. OK checks the input and writes it inside a transaction. It then
 * commits, reloads a code list and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using GV;

namespace ima
{
	public class dlgTransportationMode : dlgBase
	{
		private pTextBox tReason;
		private pLabel label1;
		/// <summary>
		/// -1 marks a new record, so btnOK_Click inserts; any other value makes it update that ID.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		private IContainer components = null;

		public dlgTransportationMode()
		{
			InitializeComponent();
		}

		private void dlgTransportationMode_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			bool bTemp = tReason.Focus();
		}

		/// <summary>
		/// Returns -3 if the right is missing (after a message), -1 if loading fails or throws, and
		/// 0 otherwise; an ID with no row throws at Rows[0] and returns -1.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
				// The CanInsert right is required even when editing an existing record.
				if (!Functions.GetRightValue("frmColorGroup", Functions.RightValues.CanInsert))
				{
					DialogResult dlgResult = gf.pMessage("Je mi líto, ale nemáte oprávnění provést tuto operaci.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}

				if (recID == -1)
				{
					return 0;
				}

				TDataSetStruct DBStruct = DBUtils.GetDataSet("select * from eTransportationMode where ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
				if (DBStruct.BasePackage.Result != 0)
					return -1;

				DataRow row = DBStruct.dataSet.Tables[0].Rows[0];

				setEditFormFromRow(row);
				return 0;
			}
			catch (Exception e)
			{
				FileUtils.WriteInLogIMA("Chyba: " + e.Message);
				return -1;
			}
		}

		private void setEditFormFromRow(DataRow row)
		{
			tReason.Text = row["Reason"].ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Trim rejects input that is only whitespace.
			if (tReason.Text.Trim() == "")
			{
				DialogResult dlgResult = gf.pMessage("Musíte vyplnit věcný důvod.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				tReason.Focus();
				return;
			}

			MySqlCommand DBCommand = null;
			if (recID != -1)
			{
				DBCommand = DBUtils.CommandUpdate();
				DBCommand.CommandText = "UPDATE eTransportationMode SET Reason = @Reason WHERE ID = " + recID.ToString();
			}
			else
			{
				DBCommand = DBUtils.CommandInsert();
				DBCommand.CommandText = "INSERT INTO eTransportationMode (Reason, LastUserID) VALUES (@Reason, @LastUserID)";
				DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LastUserID", gv.UserData.ID));
			}

			DBCommand.Parameters.Add(DBUtils.GetDBParamString("@Reason", tReason.Text));

			try
			{
				TTransactionStruct BasePack = DBUtils.BeginTransaction();
				DBCommand.Transaction = DBUtils.dbTransaction;
				int affRow = DBCommand.ExecuteNonQuery();

				if (recID == -1)
				{
					// The new key is read before Commit, while the insert's transaction is still
					// open.
					recID = DBUtils.ReturnPK("eTransportationMode", "ID");
				}

				TBaseStruct BasePackage2 = DBUtils.Commit();
				CodeLists.LoaddReasonSettlement();
			}
			catch (Exception ex)
			{
				// On any error, the dialog rolls back, logs and stays open, because DialogResult
				// is left unset.
				TBaseStruct BasePackage2 = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Chyba Sqlka při zápisu STORNO ODŮVODNĚNÍ: " + ex.Message);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		#region Metody zděděné po Form

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// MaxLength caps the reason at 20 characters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTransportationMode));
			this.tReason = new pComponents.pTextBox();
			this.label1 = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 72);
			this.pPanel1.Size = new System.Drawing.Size(455, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(255, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Column_FixLeft.gif");
			this.imlGridMenu.Images.SetKeyName(1, "Column_FixRight.gif");
			this.imlGridMenu.Images.SetKeyName(2, "Column_Unfix.gif");
			this.imlGridMenu.Images.SetKeyName(3, "Menu_Settings.gif");
			this.imlGridMenu.Images.SetKeyName(4, "m_showLess.gif");
			// 
			// tReason
			// 
			this.tReason.BackColor = System.Drawing.Color.White;
			this.tReason.DefaultValue = double.NaN;
			this.tReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tReason.Location = new System.Drawing.Point(12, 34);
			this.tReason.MaxLength = 20;
			this.tReason.Name = "tReason";
			this.tReason.pColor = System.Drawing.Color.White;
			this.tReason.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tReason.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tReason.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tReason.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tReason.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tReason.pText1 = "";
			this.tReason.pText2 = "";
			this.tReason.pText3 = "";
			this.tReason.pType = TEditType.etText;
			this.tReason.Size = new System.Drawing.Size(432, 22);
			this.tReason.TabIndex = 0;
			this.tReason.Value = "";
			// 
			// label1
			// 
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size(293, 17);
			this.label1.TabIndex = 16;
			this.label1.Text = "Věcný důvod";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// dlgTransportationMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(455, 108);
			this.ControlBox = true;
			this.Controls.Add(this.tReason);
			this.Controls.Add(this.label1);
			this.Name = "dlgTransportationMode";
			this.Text = "Věcný důvod";
			this.Load += new System.EventHandler(this.dlgTransportationMode_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.tReason, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
