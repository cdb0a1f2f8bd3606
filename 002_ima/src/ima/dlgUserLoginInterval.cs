/*
 * Adds or edits one row of user_login_interval, which holds a day picked from a combo, a free-text
 * note and a from/to time pair stored as integers. The caller sets userID, calls Setup with a row
 * ID or -1, and then shows the dialog. Setup fills the day list and, for an existing ID, loads
 * that row into the controls. OK checks that a day is chosen, builds an UPDATE or INSERT, runs it
 * in a transaction, and sets DialogResult only after the commit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ima
{
	public class dlgUserLoginInterval : Repository.dlgBase
	{
		private pComponents.pTextBox ptName;
		private pComponents.pLabel pLabel1;
		private pComponents.pSpecialDateTimePicker pTime1;
		private pComponents.pComboBox pCmbDays;
		private pComponents.pLabel pLabel2;
		private pComponents.pLabel pLabel3;
		private pComponents.pLabel pLabel4;
		private pComponents.pSpecialDateTimePicker pTime2;
		private pComponents.pCheckBox pChkIsActive;
		/// <summary>
		/// A value of -1 means a new row. After a successful insert it holds the key returned by
		/// ReturnPK.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		/// <summary>
		/// Only the INSERT branch reads this, as User_ID. An update leaves the stored owner
		/// unchanged.
		/// </summary>
		public int userID = -1;
		/// <summary>
		/// Setup holds this true while it loads, so pChkIsActive_CheckedChanged does nothing when
		/// Display ticks the checkbox.
		/// </summary>
		public bool isFromSetup = false;
		private System.ComponentModel.IContainer components = null;

		public dlgUserLoginInterval()
		{
			InitializeComponent();
		}

		private void dlgSettingServer_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			ptName.Focus();
		}

		public int Setup(int id)
		{
			try
			{
				isFromSetup = true;
				recID = id;
				// The day list must be filled before Display runs, so SetComboValueString can find
				// the stored day.
				SysEnums.Fill_DayOfWeek(pCmbDays, false, true);
				if (recID != -1)
				{
					global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
						"SELECT * FROM " + GV.gv.IMA_MainDBName + ".user_login_interval WHERE ID =" + recID,
						DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					if (ds.BasePackage.Result != 0) return -1;
					// Only the first returned row is used.
					DataRow dr = ds.dataSet.Tables[0].Rows[0];

					Display(dr);
				}
				isFromSetup = false;
				return 0;
			}
			catch (Exception exc)
			{
				global::Utils.Definitions.TBaseStruct bs =DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgUserLoginInterval/Setup=" + exc.Message);
				return -1;
			}
		}

		void Display(DataRow dr)
		{
			if (dr["From_time"] != DBNull.Value)
				pTime1.Value = Convert.ToInt32(dr["From_time"]);
			if (dr["To_time"] != DBNull.Value)
				pTime2.Value = Convert.ToInt32(dr["To_time"]);

			ptName.Text = dr["DayName"].ToString();
			Functions.SetComboValueString(pCmbDays, dr["Day"]);

			// 0 to 235959 is the same range the checkbox writes. A row saved that way reopens with
			// the box ticked and the pickers locked.
			if (pTime1.Value == 0 && pTime2.Value == 235959)
			{
				pTime1.Enabled = false;
				pTime2.Enabled = false;
				pChkIsActive.Checked = true;
			}
		}

		void btnOK_Click(object sender, System.EventArgs e)
		{
			// noneitem is the placeholder entry. Saving is refused until a real day is picked.
			if (Functions.ComboSelValueStr(pCmbDays) == SysEnums.seSpecialItems.noneitem.ToString())
			{
				global::Utils.gf.pMessage("يجب اختيار اليوم", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				pCmbDays.Focus();
				return;
			}

			System.Data.Common.DbCommand c = null;

			//Edit
			if (recID != -1)
			{
				c = DatabaseUtils.DBUtils.CommandUpdate();
				c.CommandText =
					"UPDATE " + GV.gv.IMA_MainDBName + ".user_login_interval SET " +
					"	DayName=@DayName," +
					"	Day= @Day, " +
					"   From_time =@From_time," +
					"   To_time =@To_time " +
					"WHERE ID =" + recID;
			}

				//New
			else
			{
				c = DatabaseUtils.DBUtils.CommandInsert();
				c.CommandText =
					"INSERT INTO " + GV.gv.IMA_MainDBName + ".user_login_interval(User_ID, Update_UserID,DayName,Day,From_time,To_time) " +
					"VALUES(@User_ID, @Update_UserID,@DayName,@Day,@From_time,@To_time)";
				// Both user IDs are bound only when inserting.
				c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("User_ID", userID));
				c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("Update_UserID", GV.gv.UserData.ID));
			}
			// These four parameters are shared by both statements, so they are added after the
			// branch.
			c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("DayName", ptName.Text));
			c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Day", Functions.ComboSelValueStr(pCmbDays)));
			c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("From_time", pTime1.Value));
			c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("To_time", pTime2.Value));

			try
			{
				global::Utils.Definitions.TTransactionStruct ts =DatabaseUtils.DBUtils.BeginTransaction();
				// The command must be attached to the transaction the helper opened, or it would
				// run outside the commit and rollback.
				c.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
				int result = c.ExecuteNonQuery();
				// The new key is read inside the transaction, before the commit.
				if (recID == -1) recID =DatabaseUtils.DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".user_login_interval", "ID");
				global::Utils.Definitions.TBaseStruct bs =DatabaseUtils.DBUtils.Commit();

				// This flag is cleared only after a successful commit.
				DelRecOnExit = false;
			}
			catch (Exception exc)
			{
				global::Utils.Definitions.TBaseStruct bs =DatabaseUtils.DBUtils.Rollback();
				// On a duplicate the dialog stays open with focus on the note; any other failure
				// is logged and the dialog stays open.
				if (Functions.IsDuplicate(exc.Message))
				{
					ptName.Focus();
					return;
				}
				FileUtils.WriteInLogIMA("dlgUserLoginInterval/btnOK_Click=" + exc.Message);
				return;
			}
			// This is reached only when nothing threw, so a failed save never returns OK.
			DialogResult = DialogResult.OK;
		}

		private void pChkIsActive_CheckedChanged(object sender, EventArgs e)
		{
			if (isFromSetup == false)
			{
				// Ticking sets the full 0 to 235959 range and locks both pickers. Unticking only
				// unlocks them and keeps those values until the user edits them.
				if (pChkIsActive.Checked == true)
				{
					pTime1.Value = 0;
					pTime2.Value = 235959;
					pTime1.Enabled = false;
					pTime2.Enabled = false;
				}
				else
				{
					pTime1.Enabled = true;
					pTime2.Enabled = true;
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// For a new row the pickers start at 80000 and 170000. btnOK_Click is attached to the base
		/// dialog's button here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUserLoginInterval));
			this.ptName = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.pTime1 = new pComponents.pSpecialDateTimePicker();
			this.pCmbDays = new pComponents.pComboBox();
			this.pLabel2 = new pComponents.pLabel();
			this.pLabel3 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.pTime2 = new pComponents.pSpecialDateTimePicker();
			this.pChkIsActive = new pComponents.pCheckBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 122);
			this.pPanel1.Size = new System.Drawing.Size(358, 36);
			btnOK.Click += new EventHandler(btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(148, 1);
			// 
			// grs
			// 
			this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			// 
			// grsWhite
			// 
			this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Menu_Properties_256.ico");
			this.imlGridMenu.Images.SetKeyName(1, "history_16.ico");
			this.imlGridMenu.Images.SetKeyName(2, "Gear_16.ico");
			this.imlGridMenu.Images.SetKeyName(3, "Up_g.gif");
			this.imlGridMenu.Images.SetKeyName(4, "Down_g.gif");
			// 
			// ptName
			// 
			this.ptName.BackColor = System.Drawing.Color.White;
			this.ptName.DefaultValue = Double.NaN;
			this.ptName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ptName.Location = new System.Drawing.Point(12, 31);
			this.ptName.MaxLength = 255;
			this.ptName.Name = "ptName";
			this.ptName.pColor = System.Drawing.Color.White;
			this.ptName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ptName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.ptName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ptName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.ptName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ptName.pText1 = "";
			this.ptName.pText2 = "";
			this.ptName.pText3 = "";
			this.ptName.pType = TEditType.etText;
			this.ptName.Size = new System.Drawing.Size(334, 22);
			this.ptName.TabIndex = 0;
			this.ptName.Value = "";
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 9);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(81, 19);
			this.pLabel1.TabIndex = 2;
			this.pLabel1.Text = "ملاحظة";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pTime1
			// 
			this.pTime1.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pTime1.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
			this.pTime1.Location = new System.Drawing.Point(12, 88);
			this.pTime1.Name = "pTime1";
			this.pTime1.Size = new System.Drawing.Size(58, 22);
			this.pTime1.TabIndex = 1;
			this.pTime1.UseShortTimeFormat = false;
			this.pTime1.Value = 80000;
			// 
			// pCmbDays
			// 
			this.pCmbDays.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pCmbDays.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pCmbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pCmbDays.FormattingEnabled = true;
			this.pCmbDays.Location = new System.Drawing.Point(225, 88);
			this.pCmbDays.Name = "pCmbDays";
			this.pCmbDays.Size = new System.Drawing.Size(121, 22);
			this.pCmbDays.TabIndex = 3;
			this.pCmbDays.TranslateIt = false;
			// 
			// pLabel2
			// 
			this.pLabel2.AutoSize = true;
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(76, 66);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(77, 19);
			this.pLabel2.TabIndex = 2;
			this.pLabel2.Text = "من الساعة";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// pLabel3
			// 
			this.pLabel3.AutoSize = true;
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(12, 66);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(91, 19);
			this.pLabel3.TabIndex = 2;
			this.pLabel3.Text = "الى الساعة";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// pLabel4
			// 
			this.pLabel4.AutoSize = true;
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(225, 66);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(113, 19);
			this.pLabel4.TabIndex = 2;
			this.pLabel4.Text = "اليوم";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// pTime2
			// 
			this.pTime2.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pTime2.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
			this.pTime2.Location = new System.Drawing.Point(76, 88);
			this.pTime2.Name = "pTime2";
			this.pTime2.Size = new System.Drawing.Size(58, 22);
			this.pTime2.TabIndex = 2;
			this.pTime2.UseShortTimeFormat = false;
			this.pTime2.Value = 170000;
			// 
			// pChkIsActive
			// 
			this.pChkIsActive.AutoSize = true;
			this.pChkIsActive.Location = new System.Drawing.Point(140, 90);
			this.pChkIsActive.Name = "pChkIsActive";
			this.pChkIsActive.Size = new System.Drawing.Size(58, 18);
			this.pChkIsActive.TabIndex = 4;
			this.pChkIsActive.Text = "الكل";
			this.pChkIsActive.UseVisualStyleBackColor = true;
			this.pChkIsActive.CheckedChanged += new System.EventHandler(this.pChkIsActive_CheckedChanged);
			// 
			// dlgUserLoginInterval
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(358, 158);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.pLabel3);
			this.Controls.Add(this.pChkIsActive);
			this.Controls.Add(this.ptName);
			this.Controls.Add(this.pCmbDays);
			this.Controls.Add(this.pTime1);
			this.Controls.Add(this.pLabel4);
			this.Controls.Add(this.pTime2);
			this.Controls.Add(this.pLabel2);
			this.Name = "dlgUserLoginInterval";
			this.Text = "";
			this.Load += new System.EventHandler(this.dlgSettingServer_Load);
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.pTime2, 0);
			this.Controls.SetChildIndex(this.pLabel4, 0);
			this.Controls.SetChildIndex(this.pTime1, 0);
			this.Controls.SetChildIndex(this.pCmbDays, 0);
			this.Controls.SetChildIndex(this.ptName, 0);
			this.Controls.SetChildIndex(this.pChkIsActive, 0);
			this.Controls.SetChildIndex(this.pLabel3, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
