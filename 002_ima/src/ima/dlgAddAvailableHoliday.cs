/*
 * Dialog that sends a number of available holiday days to the database inside one transaction.
 * Setup stores three ids, and the OK handler picks one of two commands based on whether a
 * holiday-year id was supplied. With -1, it passes the year, the current user id, the work
 * relation, the presence type and the day count; otherwise it passes only the day count and that
 * id. Success commits and sets DialogResult.OK; any exception rolls back, logs and shows a
 * message, leaving DialogResult unset.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using A;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using Microsoft.VisualBasic;

namespace ima
{
	public class dlgAddAvailableHoliday : dlgBase
	{
		public pLabel lblPresenceType;
		public pLabel lblEmployee;
		pLabel lblDays;
		public pNumericUpDown nupDays;
		public pNumericUpDown nupYear;
		pLabel lblYear;
		/// <summary>
		/// All three ids stay at -1 until Setup assigns them.
		/// </summary>
		int workRelationId = -1;
		int presenceTypeId = -1;
		int holidayYearId = -1;

		public dlgAddAvailableHoliday()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run before OK is pressed, because EHPY_ID decides which command runs.
		/// </summary>
		public void Setup(int WRID, int presenceTypeID, int EHPY_ID)
		{
			workRelationId = WRID;
			holidayYearId = EHPY_ID;
			presenceTypeId = presenceTypeID;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				TTransactionStruct begingTrStruct = DBUtils.BeginTransaction();

				// -1 here means no holiday-year id was given, so the year, employee and type
				// values are sent instead.
				if (holidayYearId == -1)
				{
					System.Data.Common.DbCommand _with1 = DBUtils.CommandUpdate();
					_with1.CommandText = EncodedStrings.Get(1844928);
					_with1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845434), nupYear.Value));
					_with1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845461), GV.gv.UserData.ID));
					_with1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845498), workRelationId));
					_with1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845525), presenceTypeId));
					// The day count is limited to 0–366 by the nupDays Maximum set in
					// InitializeComponent.
					_with1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845572), nupDays.Value));
					_with1.Transaction = DBUtils.dbTransaction;
					_with1.ExecuteNonQuery();
				}
				else
				{
					System.Data.Common.DbCommand _with2 = DBUtils.CommandInsert();
					_with2.CommandText = EncodedStrings.Get(1845607);
					_with2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845572), nupDays.Value));
					_with2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(1845797), holidayYearId));
					_with2.Transaction = DBUtils.dbTransaction;
					int result = _with2.ExecuteNonQuery();
				}

				TBaseStruct commitStruct = DBUtils.Commit(EncodedStrings.Get(1845820));

				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// Runs for a failure in either command or in the commit, so neither command's work
				// is kept.
				TBaseStruct rbs = DBUtils.Rollback();
				FileUtils.WriteInLogIMA(EncodedStrings.Get(1845889) + ex.Message);

				DialogResult DLR = gf.pMessage(EncodedStrings.Get(1845962), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
		}

		System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAddAvailableHoliday));
			this.lblPresenceType = new pComponents.pLabel();
			this.lblEmployee = new pComponents.pLabel();
			this.lblDays = new pComponents.pLabel();
			this.nupDays = new pComponents.pNumericUpDown();
			this.nupYear = new pComponents.pNumericUpDown();
			this.lblYear = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupYear)).BeginInit();
			this.SuspendLayout();
			//
			//pPanel1
			//
			this.pPanel1.Location = new System.Drawing.Point(0, 122);
			this.pPanel1.Size = new System.Drawing.Size(515, 36);
			this.pPanel1.TabIndex = 2;
			//
			//btnOK
			//
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//pPanel3
			//
			this.pPanel3.Location = new System.Drawing.Point(315, 1);
			this.pPanel3.TabIndex = 0;
			//
			//imlGridMenu
			//
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(EncodedStrings.Get(425))));
			this.imlGridMenu.Images.SetKeyName(0, EncodedStrings.Get(472));
			this.imlGridMenu.Images.SetKeyName(1, EncodedStrings.Get(505));
			this.imlGridMenu.Images.SetKeyName(2, EncodedStrings.Get(536));
			this.imlGridMenu.Images.SetKeyName(3, EncodedStrings.Get(573));
			this.imlGridMenu.Images.SetKeyName(4, EncodedStrings.Get(604));
			//
			//lblPresenceType
			//
			this.lblPresenceType.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblPresenceType.Int1 = 0;
			this.lblPresenceType.Location = new System.Drawing.Point(12, 14);
			this.lblPresenceType.Name = EncodedStrings.Get(1845999);
			this.lblPresenceType.pText1 = "";
			this.lblPresenceType.pText2 = "";
			this.lblPresenceType.pText3 = "";
			this.lblPresenceType.Size = new System.Drawing.Size(475, 17);
			this.lblPresenceType.TabIndex = 2;
			this.lblPresenceType.Text = EncodedStrings.Get(13403);
			this.lblPresenceType.UseCompatibleTextRendering = true;
			//
			//lblEmployee
			//
			this.lblEmployee.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblEmployee.Int1 = 0;
			this.lblEmployee.Location = new System.Drawing.Point(12, 34);
			this.lblEmployee.Name = EncodedStrings.Get(1846030);
			this.lblEmployee.pText1 = "";
			this.lblEmployee.pText2 = "";
			this.lblEmployee.pText3 = "";
			this.lblEmployee.Size = new System.Drawing.Size(475, 17);
			this.lblEmployee.TabIndex = 3;
			this.lblEmployee.Text = EncodedStrings.Get(12707);
			this.lblEmployee.UseCompatibleTextRendering = true;
			//
			//lblDays
			//
			this.lblDays.Int1 = 0;
			this.lblDays.Location = new System.Drawing.Point(121, 68);
			this.lblDays.Name = EncodedStrings.Get(13655);
			this.lblDays.pText1 = "";
			this.lblDays.pText2 = "";
			this.lblDays.pText3 = "";
			this.lblDays.Size = new System.Drawing.Size(101, 17);
			this.lblDays.TabIndex = 4;
			this.lblDays.Text = EncodedStrings.Get(336060);
			this.lblDays.UseCompatibleTextRendering = true;
			//
			//nupDays
			//
			this.nupDays.Location = new System.Drawing.Point(121, 88);
			this.nupDays.Maximum = new decimal(new int[] {
			366,
			0,
			0,
			0});
			this.nupDays.Name = EncodedStrings.Get(1846053);
			this.nupDays.Size = new System.Drawing.Size(71, 22);
			this.nupDays.TabIndex = 1;
			this.nupDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//nupYear
			//
			this.nupYear.Location = new System.Drawing.Point(12, 88);
			this.nupYear.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.nupYear.Name = EncodedStrings.Get(172633);
			this.nupYear.Size = new System.Drawing.Size(71, 22);
			this.nupYear.TabIndex = 0;
			this.nupYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//lblYear
			//
			this.lblYear.Int1 = 0;
			this.lblYear.Location = new System.Drawing.Point(12, 68);
			this.lblYear.Name = EncodedStrings.Get(1789);
			this.lblYear.pText1 = "";
			this.lblYear.pText2 = "";
			this.lblYear.pText3 = "";
			this.lblYear.Size = new System.Drawing.Size(101, 17);
			this.lblYear.TabIndex = 6;
			this.lblYear.Text = EncodedStrings.Get(90924);
			this.lblYear.UseCompatibleTextRendering = true;
			//
			//dlgAddAvailableHoliday
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 158);
			this.ControlBox = true;
			this.Controls.Add(this.nupYear);
			this.Controls.Add(this.lblYear);
			this.Controls.Add(this.nupDays);
			this.Controls.Add(this.lblDays);
			this.Controls.Add(this.lblEmployee);
			this.Controls.Add(this.lblPresenceType);
			this.Name = EncodedStrings.Get(1846068);
			this.Text = EncodedStrings.Get(1846113);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.lblPresenceType, 0);
			this.Controls.SetChildIndex(this.lblEmployee, 0);
			this.Controls.SetChildIndex(this.lblDays, 0);
			this.Controls.SetChildIndex(this.nupDays, 0);
			this.Controls.SetChildIndex(this.lblYear, 0);
			this.Controls.SetChildIndex(this.nupYear, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nupDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupYear)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
