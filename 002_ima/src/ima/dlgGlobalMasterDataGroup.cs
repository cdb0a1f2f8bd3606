/*
 * Dialog that creates or edits one master data group row. Setup must run before the dialog is
 * shown. For a new group it inserts a placeholder row at once inside a transaction, stores its key
 * in recID and marks the row for deletion on close. For an existing group it loads the group's
 * name in the user's language. OK writes the parent and the name in one transaction and clears the
 * delete flag, so FormClosing removes only a new row that was never saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgGlobalMasterDataGroup : dlgBase
	{
		private pTextBox txtName;

        private pLabel lblName;

		private pComboBox cmbParent;

		private pLabel lblParent;

		private pToolButton btnMultiLang;

		/// <summary>
		/// -1 marks a new group until Setup replaces it with the key of the inserted row.
		/// </summary>
		public int recID = -1;

		public int copyID = -1;

		/// <summary>
		/// Captured before Setup overwrites recID, so the title still treats the inserted
		/// placeholder as new.
		/// </summary>
		private bool isNew;

		public int parentID = -1;

		/// <summary>
		/// Comma-separated ids that, when editing, limit the parent list; SanitizeIdList cleans
		/// them before they reach the SQL.
		/// </summary>
		public string childIDs = "";

		private IContainer components;

		public dlgGlobalMasterDataGroup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns 0 on success and -1 when the load query reports a nonzero result or any step
		/// throws; a throw also rolls back the open transaction.
		/// </summary>
		public int Setup(int id, int ParentID, string ChildIDs)
		{
			recID = id;
			isNew = recID == -1;
			parentID = ParentID;
			childIDs = ChildIDs;
			try
			{
				FillParentCombo();
				Functions.SetComboValue(cmbParent, parentID);
				if (recID == -1)
				{
					DbCommand dbCommand = DBUtils.CommandInsert();
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					dbCommand.CommandText = "INSERT INTO tMasterDataGroup (fkUserID, fkParentMasterDataGroupID, Deleted, fkDeletedUserID) VALUES (" + GV.gv.UserData.ID + ", @fkParentMasterDataGroupID, 0, 0)";
					int value = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fkParentMasterDataGroupID", parentID));
					DBUtils.BeginTransaction();
					dbCommand.Transaction = DBUtils.dbTransaction;
					int num = dbCommand.ExecuteNonQuery();
					// The key is read back before AbsolutePath is set, because AbsolutePath starts
					// as the row's own id.
					recID = DBUtils.ReturnPK("tMasterDataGroup", "idMasterDataGroup");
					DBUtils.RunOneSQL($"UPDATE tMasterDataGroup SET AbsolutePath = idMasterDataGroup WHERE idMasterDataGroup = {recID}", false, false);
					DBUtils.Commit();
					// Until OK succeeds, closing the dialog deletes this placeholder row.
					DelRecOnExit = true;
					return 0;
				}
				TDataSetStruct dataSet = DBUtils.GetDataSet($"SELECT md.idMasterDataGroup, mdt.Name AS MasterDataGroupType FROM tMasterDataGroup md INNER JOIN cdMasterDataGroupType mdt ON md.fkMasterDataGroupTypeID = mdt.idMasterDataGroupType WHERE md.Deleted = 0 AND mdt.fkLanguageID = {GV.gv.UserData.LanguageID} AND md.idMasterDataGroup = {recID}", DBUtils.CustomCommandTimeOut_Lock);
				if (dataSet.BasePackage.Result != 0)
				{
					return -1;
				}
				// Only the first row is used, since the query filters on the group's key.
				DataRow dataRow = dataSet.dataSet.Tables[0].Rows[0];
				FillData(dataRow);
				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("Setup: Exception: " + ex.Message);
				DBUtils.Rollback();
				return -1;
			}
			finally
			{
			}
		}

		private void FillParentCombo()
		{
			string commandText = "";
			// Editing with a non-empty childIDs shows only those ids; a new group or an empty list
			// shows every non-deleted, enabled group, sorted by name.
			commandText = ((!(childIDs == "") && recID != -1) ? ($"SELECT md.idMasterDataGroup, mdt.St_name_en AS MasterDataGroupType FROM tMasterDataGroup AS md INNER JOIN cdMasterDataGroupType AS mdt ON md.fkMasterDataGroupTypeID = mdt.idMasterDataGroupType WHERE md.Deleted = 0 AND mdt.fkLanguageID = {GV.gv.UserData.LanguageID} AND enable_flag = 'Y' AND md.idMasterDataGroup IN({SanitizeIdList(childIDs)}) ORDER BY mdt.St_name_en") : ($"SELECT md.idMasterDataGroup, mdt.St_name_en AS MasterDataGroupType FROM tMasterDataGroup AS md INNER JOIN cdMasterDataGroupType AS mdt ON md.fkMasterDataGroupTypeID = mdt.idMasterDataGroupType WHERE md.Deleted = 0 AND mdt.fkLanguageID = {GV.gv.UserData.LanguageID} AND enable_flag = 'Y' ORDER BY mdt.St_name_en"));
			TDataSetStruct dataSet = DBUtils.GetDataSet(commandText);
			if (dataSet.BasePackage.Result == 0)
			{
				// A leading row with id -1 lets "no parent" be selected and matches the default
				// parentID of -1. If the query fails, the combo is left unfilled.
				DataRow obj = dataSet.dataSet.Tables[0].NewRow();
				obj["MasterDataGroupType"] = "-- " + pLanguageClass.lngMain.TranslateOneValue("masterDataGroup") + " --";
				obj["idMasterDataGroup"] = -1;
				dataSet.dataSet.Tables[0].Rows.InsertAt(obj, 0);
				Functions.FillCombo(cmbParent, "idMasterDataGroup", "MasterDataGroupType", dataSet.dataSet);
			}
		}

		/// <summary>
		/// Keeps only the parts that parse as integers, e.g. " 3, x,7" becomes "3,7".
		/// </summary>
		private static string SanitizeIdList(string ids)
		{
			string result = "";
			if (ids != null)
			{
				foreach (string part in ids.Split(','))
				{
					int id;
					if (int.TryParse(part.Trim(), out id))
					{
						result += (result == "" ? "" : ",") + id;
					}
				}
			}
			// "-1" keeps the IN list from being empty when nothing parses or ids is null.
			return result == "" ? "-1" : result;
		}

		private void FillData(DataRow row)
		{
			txtName.Text = row["MasterDataGroupType"].ToString();
		}

		private void dlgGlobalMasterDataGroup_Load(object sender, EventArgs e)
		{
			// A new group passes -1, even though recID now holds the inserted key.
			SetTitle(isNew ? (-1) : recID, copyID);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtName.Text.Trim() == "")
			{
				DialogResult dialogResult = gf.pMessage(StringTable.Get(1245), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				txtName.Focus();
				return;
			}
			DbCommand dbCommand = null;
			dbCommand = DBUtils.CommandUpdate();
			dbCommand.CommandText = StringTable.Get(1283148) + recID;
			// The value selected in the combo becomes the parent parameter of the update.
			dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fkParentMasterDataGroupID", Functions.ComboSelValue(cmbParent)));
			try
			{
				DBUtils.BeginTransaction();
				dbCommand.Transaction = DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				// The name is saved inside the same transaction as the update, so both commit or
				// both roll back.
				MasterDataLang.SaveName(StringTable.Get(1283456), recID, txtName.Text);
				DBUtils.Commit();
				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA(StringTable.Get(1283489) + ex.Message);
				gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				return;
			}
			// The dialog closes with OK only when saving succeeded; otherwise it stays open and
			// DelRecOnExit keeps its value.
			DialogResult = DialogResult.OK;
		}

		private void btnMultiLang_Click(object sender, EventArgs e)
		{
			// Saves the typed name first, so the language dialog starts from the current text;
			// this call runs outside any transaction.
			MasterDataLang.SaveName(StringTable.Get(1283456), recID, txtName.Text);
			dlgGlobalmasterDataTypeLang dlgGlobalmasterDataTypeLang = new dlgGlobalmasterDataTypeLang();
			dlgGlobalmasterDataTypeLang.Setup(recID, StringTable.Get(1283456));
			dlgGlobalmasterDataTypeLang.ShowDialog();
			if (dlgGlobalmasterDataTypeLang.DialogResult == DialogResult.OK)
			{
				// After OK, the name is reloaded in the user's language so the text box shows the
				// edited value.
				TDataSetStruct dataSet = DBUtils.GetDataSet($"SELECT * FROM cdMasterDataGroupType WHERE idMasterDataGroupType = {recID} AND fkLanguageID = {GV.gv.UserData.LanguageID}");
				txtName.Text = dataSet.dataSet.Tables[0].Rows[0]["MasterDataGroupType"].ToString();
			}
			dlgGlobalmasterDataTypeLang.Dispose();
		}

		private void dlgGlobalMasterDataGroup_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DelRecOnExit)
			{
				// Runs only while the new row is still unsaved, removing the placeholder that
				// Setup inserted.
				DBUtils.DeleteRecord("tMasterDataGroup", "idMasterDataGroup", recID, false, false, true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cmbParent and lblParent are hidden, so the parent comes from the parentID passed to
		/// Setup rather than from the user.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(dlgGlobalMasterDataGroup));
			txtName = new pComponents.pTextBox();
			lblName = new pComponents.pLabel();
			cmbParent = new pComponents.pComboBox();
			lblParent = new pComponents.pLabel();
			btnMultiLang = new pComponents.pToolButton();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			SuspendLayout();
			pPanel1.Location = new Point(0, 69);
			pPanel1.Size = new Size(527, 36);
			pPanel1.TabIndex = 3;
			btnOK.Location = new Point(65, 5);
			btnOK.Click += btnOK_Click;
			btnCancel.Location = new Point(158, 5);
			pPanel3.Location = new Point(260, 1);
			pPanel3.Size = new Size(267, 35);
			pPanel3.TabIndex = 0;
			imlGridMenu.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringTable.Get(425));
			imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
			imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
			imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
			imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
			imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
			txtName.BackColor = Color.White;
			txtName.DefaultValue = double.NaN;
			txtName.Font = new Font("Microsoft Sans Serif", 9f);
			txtName.Location = new Point(12, 31);
			txtName.MaxLength = 255;
			txtName.Name = StringTable.Get(1804);
			txtName.pColor = Color.White;
			txtName.pFont = new Font("Microsoft Sans Serif", 9f);
			txtName.pNegativeColor = Color.MistyRose;
			txtName.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
			txtName.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			txtName.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
			txtName.pText1 = "";
			txtName.pText2 = "";
			txtName.pText3 = "";
			txtName.pType = TEditType.etText;
			txtName.Size = new Size(475, 22);
			txtName.TabIndex = 1;
			txtName.Value = "";
			lblName.AutoSize = true;
			lblName.Int1 = 0;
			lblName.Location = new Point(12, 9);
			lblName.Name = StringTable.Get(13403);
			lblName.pText1 = "";
			lblName.pText2 = "";
			lblName.pText3 = "";
			lblName.Size = new Size(36, 19);
			lblName.TabIndex = 1;
			lblName.Text = StringTable.Get(12772);
			lblName.UseCompatibleTextRendering = true;
			cmbParent.AutoCompleteMode = AutoCompleteMode.Append;
			cmbParent.AutoCompleteSource = AutoCompleteSource.ListItems;
			cmbParent.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbParent.FormattingEnabled = true;
			cmbParent.Location = new Point(299, 2);
			cmbParent.Name = StringTable.Get(1283776);
			cmbParent.Size = new Size(165, 22);
			cmbParent.TabIndex = 2;
			cmbParent.TranslateIt = false;
			cmbParent.Visible = false;
			lblParent.AutoSize = true;
			lblParent.Int1 = 0;
			lblParent.Location = new Point(253, 0);
			lblParent.Name = StringTable.Get(12707);
			lblParent.pText1 = "";
			lblParent.pText2 = "";
			lblParent.pText3 = "";
			lblParent.Size = new Size(40, 19);
			lblParent.TabIndex = 1;
			lblParent.Text = StringTable.Get(1283795);
			lblParent.UseCompatibleTextRendering = true;
			lblParent.Visible = false;
			btnMultiLang.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnMultiLang.AutoSize = true;
			btnMultiLang.BackColor = Color.Transparent;
			btnMultiLang.BorderColor = Color.FromArgb(16, 149, 216);
			btnMultiLang.Checked = false;
			btnMultiLang.Down = false;
			btnMultiLang.FlatAppearance.BorderSize = 0;
			btnMultiLang.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnMultiLang.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnMultiLang.FlatStyle = FlatStyle.Flat;
			btnMultiLang.ForeColor = Color.FromArgb(93, 65, 160);
			btnMultiLang.FormNameToStart = "";
			btnMultiLang.Image = global::ima.Properties.Resources.MultiLang1;
			btnMultiLang.Location = new Point(493, 31);
			btnMultiLang.Name = StringTable.Get(1283808);
			btnMultiLang.RightName = "";
			btnMultiLang.Size = new Size(22, 22);
			btnMultiLang.TabIndex = 128;
			btnMultiLang.TabStop = false;
			btnMultiLang.Tag = StringTable.Get(1283823);
			btnMultiLang.UseVisualStyleBackColor = true;
			btnMultiLang.Click += btnMultiLang_Click;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(527, 105);
			base.ControlBox = true;
			Controls.Add(btnMultiLang);
			Controls.Add(cmbParent);
			Controls.Add(lblName);
			Controls.Add(lblParent);
			Controls.Add(txtName);
			base.Name = StringTable.Get(1283840);
			Text = StringTable.Get(1283889);
			FormClosing += dlgGlobalMasterDataGroup_FormClosing;
			base.Load += dlgGlobalMasterDataGroup_Load;
			Controls.SetChildIndex(txtName, 0);
			Controls.SetChildIndex(lblParent, 0);
			Controls.SetChildIndex(lblName, 0);
			Controls.SetChildIndex(cmbParent, 0);
			Controls.SetChildIndex(pPanel1, 0);
			Controls.SetChildIndex(btnMultiLang, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
