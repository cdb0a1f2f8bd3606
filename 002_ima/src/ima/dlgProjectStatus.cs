/*
 * Creates or edits one row of the projectstatus table, which holds a single name. The caller runs
 * Setup(id, type) before showing the dialog. Setup checks the user's insert right for the project
 * type and, for an existing id, loads the name and keeps a snapshot of the row. OK validates the
 * name, runs an UPDATE or INSERT in a transaction, writes history when the row changed, then
 * commits and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using DB = Utils.Definitions;

namespace ima {
	public class dlgProjectStatus : Repository.dlgBase {
		public SysEnums.seProjectType projType;
		private pComponents.pLabel lblStatus;
		private pComponents.pTextBox txtStatus;
		/// <summary>
		/// -1 marks a new record, and both Setup and btnOk_Click branch on it. After a successful
		/// insert it holds the new key.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		private System.ComponentModel.IContainer components = null;

		public dlgProjectStatus() {
			InitializeComponent();
		}

		void dlgProjectStatus_Load(object sender, EventArgs e) {
			SetTitle(recID, copyID);
			txtStatus.Focus();
		}

		/// <summary>
		/// Returns 0 on success, -3 when the insert right is missing and -1 when loading fails or
		/// throws. The rights check comes before the recID test, so it applies to edits too.
		/// </summary>
		public int Setup(int id, SysEnums.seProjectType type) {
			try {
				recID = id;
				projType = type;

				if (projType == SysEnums.seProjectType.pt_event) {
					Text = pLanguageClass.lngMain.TranslateOneValue($"BOJ {SysEnums.seProjectType.pt_event}...");
					this.lblStatus.Text = pLanguageClass.lngMain.TranslateOneValue($"BOJ {SysEnums.seProjectType.pt_event}...");
				}

				// Only pt_event and pt_proj are checked. Any other type passes.
				if ((projType == SysEnums.seProjectType.pt_event && !Functions.GetRightValue(GV.gv.EntityProjectEvent, Functions.RightValues.CanInsert))
					|| (projType == SysEnums.seProjectType.pt_proj && !Functions.GetRightValue(GV.gv.EntityProjectWork, Functions.RightValues.CanInsert))) {
					DialogResult dialogresult;
					dialogresult = gf.pMessage("Не позволено!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}

				if (recID != -1) {
					// Snapshot of the row before editing. btnOk_Click compares it with the saved
					// row to decide whether history records are written.
					dsHistoryOrig = History.GetOneDataRec(Const.cnProjectStatus, Const.cnID, recID).dataSet.Copy();

					DB.TDataSetStruct tDataSetStruct = DBUtils.GetDataSet("select * from projectstatus where id = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (tDataSetStruct.BasePackage.Result != 0)
						return -1;
					DataRow dr = tDataSetStruct.dataSet.Tables[0].Rows[0];
					setupfields(dr);
				}
				return 0;
			}
			catch (Exception ex) {
				DB.TBaseStruct baseStruct = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Грешка: " + ex.Message);
				return -1;
			}
		}

		private void setupfields(DataRow row) {
			txtStatus.Text = row[Const.cnName].ToString();
		}

		void btnOk_Click(object sender, EventArgs e) {
			if (txtStatus.Text.Trim() == "") {
				DialogResult dialogresult;
				dialogresult = gf.pMessage("Задължителни данни за попълване!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				txtStatus.Focus();
				return;
			}

			// When this reports a duplicate, focus goes back to the name and the dialog stays
			// open.
			if (Functions.CheckDuplicateRecords(Const.cnProjectStatus, Const.cnID, Const.cnName, txtStatus.Text, false, recID, "")) {
				txtStatus.Focus();
				return;
			}

			System.Data.Common.DbCommand comm = null;

			// An update changes only the name. userid and projecttype are written only on insert.
			if (recID != -1) {
				comm = DBUtils.CommandUpdate();
				comm.CommandText = "UPDATE projectstatus SET " + 
					" " + Const.cnName + " = @" + Const.cnName + "" +
					" WHERE " + Const.cnID + " = " + recID.ToString();
			}
			else {
				comm = DBUtils.CommandInsert();
				comm.CommandText = "INSERT INTO projectstatus (" +
				"userid, projecttype, " + Const.cnName + ")" +
				" VALUES(@userid, @projecttype, @" + Const.cnName + ")";
				comm.Parameters.Add(DBUtils.GetDBParamInt32("userid", GV.gv.UserData.ID));
				comm.Parameters.Add(DBUtils.GetDBParamInt32("projecttype", SysEnums.seProjectTypeType_getDBvalue(projType)));
			}

			comm.Parameters.Add(DBUtils.GetDBParamString(Const.cnName, txtStatus.Text));

			// Restored in the catch block so that a failed insert leaves recID at -1, and the next
			// OK inserts again instead of updating.
			int origRecID = recID;
			try {
				DB.TTransactionStruct tran = DBUtils.BeginTransaction();
				comm.Transaction = DBUtils.dbTransaction;
				int retval = comm.ExecuteNonQuery();
				// Reads the new key inside the same transaction, so the history snapshot below can
				// find the inserted row.
				if (recID == -1) recID = DBUtils.ReturnPK(Const.cnProjectStatus, Const.cnID);

				dsHistroyChanged = History.GetOneDataRec(Const.cnProjectStatus, Const.cnID, recID).dataSet.Copy();

				if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged)) {
					bool bRetVal = History.InsertHistoryRecords(Const.cnProjectStatus, dsHistoryOrig, dsHistroyChanged, recID);
				}

				DB.TBaseStruct commit = DBUtils.Commit(this.Name + "->btnOk_Click");
				DelRecOnExit = false;
			}
			catch (Exception exe) {
				DB.TBaseStruct trBase = DBUtils.Rollback();
				recID = origRecID;
				// A duplicate error returns without logging, while other errors are logged. In
				// both cases DialogResult stays unset and the dialog remains open.
				if (Functions.IsDuplicate(exe.Message)) {
					txtStatus.Focus();
					return;
				}
				FileUtils.WriteInLogIMA("Грешка: " + exe.Message);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.lblStatus = new pComponents.pLabel();
			this.txtStatus = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 66);
			this.pPanel1.Size = new System.Drawing.Size(341, 36);
			this.pPanel1.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(131, 1);
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 0;
			// 
			// lblStatus
			// 
			this.lblStatus.Int1 = 0;
			this.lblStatus.Location = new System.Drawing.Point(12, 9);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.pText1 = "";
			this.lblStatus.pText2 = "";
			this.lblStatus.pText3 = "";
			this.lblStatus.Size = new System.Drawing.Size(180, 15);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.Text = "Статус:";
			this.lblStatus.UseCompatibleTextRendering = true;
			// 
			// txtStatus
			// 
			this.txtStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtStatus.BackColor = System.Drawing.Color.White;
			this.txtStatus.DefaultValue = double.NaN;
			this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.Location = new System.Drawing.Point(12, 27);
			this.txtStatus.MaxLength = 50;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.pColor = System.Drawing.Color.White;
			this.txtStatus.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtStatus.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.txtStatus.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.pText1 = "";
			this.txtStatus.pText2 = "";
			this.txtStatus.pText3 = "";
			this.txtStatus.pType = TEditType.etText;
			this.txtStatus.Size = new System.Drawing.Size(317, 22);
			this.txtStatus.TabIndex = 0;
			this.txtStatus.Value = "";
			// 
			// dlgProjectStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(341, 102);
			this.ControlBox = true;
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.txtStatus);
			this.Name = "dlgProjectStatus";
			this.Text = "Статус на проект";
			this.Load += new System.EventHandler(this.dlgProjectStatus_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.txtStatus, 0);
			this.Controls.SetChildIndex(this.lblStatus, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
