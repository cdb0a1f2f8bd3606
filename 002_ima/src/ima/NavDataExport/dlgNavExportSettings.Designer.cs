using DatabaseUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima.NavDataExport
{
	public class dlgNavExportSettings : Repository.dlgBase
	{

		private void InitializeComponent()
		{
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNavExportSettings));
         this.btnSetDate = new pComponents.pButton();
         this.txtOwnerPassword = new System.Windows.Forms.TextBox();
         this.lblExportDate = new System.Windows.Forms.Label();
         this.lblOwner = new System.Windows.Forms.Label();
         this.lblOwnerPassword = new System.Windows.Forms.Label();
         this.txtOwner = new System.Windows.Forms.TextBox();
         this.lblNavUser = new System.Windows.Forms.Label();
         this.lblNavPassword = new System.Windows.Forms.Label();
         this.txtNavUser = new System.Windows.Forms.TextBox();
         this.txtNavPassword = new System.Windows.Forms.TextBox();
         this.lblSynchOn = new System.Windows.Forms.Label();
         this.pPanel1.SuspendLayout();
         this.pPanel3.SuspendLayout();
         this.SuspendLayout();
         // 
         // pPanel1
         // 
         this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         this.pPanel1.Location = new System.Drawing.Point(0, 300);
         this.pPanel1.Size = new System.Drawing.Size(411, 36);
         this.pPanel1.TabIndex = 4;
         // 
         // btnOK
         // 
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // pPanel3
         // 
         this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         this.pPanel3.Location = new System.Drawing.Point(211, 1);
         this.pPanel3.TabIndex = 0;
         // 
         // imlGridMenu
         // 
         this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
         this.imlGridMenu.Images.SetKeyName(0, "refresh_16.png");
         this.imlGridMenu.Images.SetKeyName(1, "edit_16.png");
         this.imlGridMenu.Images.SetKeyName(2, "print_16.png");
         this.imlGridMenu.Images.SetKeyName(3, "filter16.png");
         this.imlGridMenu.Images.SetKeyName(4, "filtering16.png");
         // 
			// btnSetDate
			// 
			this.btnSetDate.Location = new System.Drawing.Point(15, 219);
			this.btnSetDate.Name = "btnSetDate";
			this.btnSetDate.Size = new System.Drawing.Size(131, 27);
			this.btnSetDate.TabIndex = 5;
			this.btnSetDate.Text = "Remove";
			this.btnSetDate.UseVisualStyleBackColor = true;
			this.btnSetDate.Click += new System.EventHandler(this.btnSetDate_Click);
			// 
			// txtOwnerPassword
			// 
			this.txtOwnerPassword.Location = new System.Drawing.Point(15, 78);
			this.txtOwnerPassword.Name = "txtOwnerPassword";
			this.txtOwnerPassword.PasswordChar = '●';
			this.txtOwnerPassword.Size = new System.Drawing.Size(384, 22);
			this.txtOwnerPassword.TabIndex = 1;
			this.txtOwnerPassword.UseSystemPasswordChar = true;
			// 
			// lblExportDate
			// 
			this.lblExportDate.AutoSize = true;
			this.lblExportDate.ForeColor = System.Drawing.Color.DodgerBlue;
			this.lblExportDate.Location = new System.Drawing.Point(12, 275);
			this.lblExportDate.Name = "[teamServerDate]";
			this.lblExportDate.Size = new System.Drawing.Size(32, 14);
			this.lblExportDate.TabIndex = 2;
			this.lblExportDate.Tag = "[teamServerDate]";
			this.lblExportDate.Text = "[teamServerDate]";
			// 
			// lblOwner
			// 
			this.lblOwner.AutoSize = true;
			this.lblOwner.Location = new System.Drawing.Point(12, 9);
			this.lblOwner.Name = "lblOwner";
			this.lblOwner.Size = new System.Drawing.Size(62, 14);
			this.lblOwner.TabIndex = 1;
			this.lblOwner.Text = "Owner user";
			// 
			// lblOwnerPassword
			// 
			this.lblOwnerPassword.AutoSize = true;
			this.lblOwnerPassword.Location = new System.Drawing.Point(12, 61);
			this.lblOwnerPassword.Name = "lblOwnerPassword";
			this.lblOwnerPassword.Size = new System.Drawing.Size(90, 14);
			this.lblOwnerPassword.TabIndex = 2;
			this.lblOwnerPassword.Text = "Owner password";
			// 
			// txtOwner
			// 
			this.txtOwner.Location = new System.Drawing.Point(15, 26);
			this.txtOwner.Name = "txtOwner";
			this.txtOwner.Size = new System.Drawing.Size(384, 22);
			this.txtOwner.TabIndex = 0;
			// 
			// lblNavUser
			// 
			this.lblNavUser.AutoSize = true;
			this.lblNavUser.Location = new System.Drawing.Point(12, 113);
			this.lblNavUser.Name = "lblNavUser";
			this.lblNavUser.Size = new System.Drawing.Size(79, 14);
			this.lblNavUser.TabIndex = 1;
			this.lblNavUser.Text = "NAV login user";
			// 
			// lblNavPassword
			// 
			this.lblNavPassword.AutoSize = true;
			this.lblNavPassword.Location = new System.Drawing.Point(12, 165);
			this.lblNavPassword.Name = "lblNavPassword";
			this.lblNavPassword.Size = new System.Drawing.Size(111, 14);
			this.lblNavPassword.TabIndex = 2;
			this.lblNavPassword.Text = "NAV login password";
			// 
			// txtNavUser
			// 
			this.txtNavUser.Location = new System.Drawing.Point(15, 130);
			this.txtNavUser.Name = "txtNavUser";
			this.txtNavUser.Size = new System.Drawing.Size(384, 22);
			this.txtNavUser.TabIndex = 2;
			// 
			// txtNavPassword
			// 
			this.txtNavPassword.Location = new System.Drawing.Point(15, 182);
			this.txtNavPassword.Name = "txtNavPassword";
			this.txtNavPassword.Size = new System.Drawing.Size(384, 22);
			this.txtNavPassword.TabIndex = 3;
			// 
			// lblSynchOn
			// 
			this.lblSynchOn.AutoSize = true;
			this.lblSynchOn.Location = new System.Drawing.Point(12, 261);
			this.lblSynchOn.Name = "lblSynchOn";
			this.lblSynchOn.Size = new System.Drawing.Size(71, 14);
			this.lblSynchOn.TabIndex = 2;
			this.lblSynchOn.Text = "Synch on ...";
			// 
			// dlgNavExportSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(411, 336);
			this.ControlBox = true;
         this.Controls.Add(this.btnSetDate);
         this.Controls.Add(this.txtNavPassword);
         this.Controls.Add(this.txtOwnerPassword);
         this.Controls.Add(this.txtNavUser);
         this.Controls.Add(this.txtOwner);
         this.Controls.Add(this.lblSynchOn);
         this.Controls.Add(this.lblNavPassword);
         this.Controls.Add(this.lblExportDate);
         this.Controls.Add(this.lblOwnerPassword);
         this.Controls.Add(this.lblNavUser);
         this.Controls.Add(this.lblOwner);
			this.Name = "dlgNavExportSettings";
			this.Text = "NAV Data Export settings";
         this.Controls.SetChildIndex(this.lblOwner, 0);
         this.Controls.SetChildIndex(this.lblNavUser, 0);
         this.Controls.SetChildIndex(this.lblOwnerPassword, 0);
         this.Controls.SetChildIndex(this.lblExportDate, 0);
         this.Controls.SetChildIndex(this.lblNavPassword, 0);
         this.Controls.SetChildIndex(this.lblSynchOn, 0);
         this.Controls.SetChildIndex(this.txtOwner, 0);
         this.Controls.SetChildIndex(this.txtNavUser, 0);
         this.Controls.SetChildIndex(this.txtOwnerPassword, 0);
         this.Controls.SetChildIndex(this.txtNavPassword, 0);
         this.Controls.SetChildIndex(this.btnSetDate, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label lblOwner;
		private System.Windows.Forms.Label lblOwnerPassword;
		private System.Windows.Forms.TextBox txtOwner;
		private System.Windows.Forms.Label lblNavUser;
		private System.Windows.Forms.Label lblNavPassword;
		private System.Windows.Forms.TextBox txtNavUser;
		private System.Windows.Forms.TextBox txtNavPassword;
		private pComponents.pButton btnSetDate;
		private System.Windows.Forms.TextBox txtOwnerPassword;
		private System.Windows.Forms.Label lblExportDate;
		private System.Windows.Forms.Label lblSynchOn;
		private int rowId = -1;
		private System.ComponentModel.IContainer components = null;

		public dlgNavExportSettings()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The date the invoice export starts from, kept in the settings row (co_navxmldata).
		/// </summary>
		private static class Manager
		{
			public static class Export
			{
				/// <summary>The export date of the year read last ("" while none is set).</summary>
				public static string dateStr = "";
			}

			/// <summary>
			/// Reads the export date kept for the year (the settings row's, when it falls in the
			/// year or before it).
			/// </summary>
			public static void ThisYearGet(int year)
			{
				Export.dateStr = "";
				TDataSetStruct ds = DBUtils.GetDataSet("SELECT exportDate FROM co_navxmldata WHERE exportDate > 0 AND exportDate <= @lastDay",
					new MySqlParameter[] { DBUtils.GetDBParamInt32("@lastDay", year * 10000 + 1231) });
				if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
					Export.dateStr = gf.IntToDate(FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["exportDate"], -1)).ToString("yyyy.MM.dd");
			}

			/// <summary>
			/// Sets the export date to the server's day (synchronisation starts from it) and reads
			/// it back.
			/// </summary>
			public static void FinanceArchive(bool setDate, bool fromToday, int date)
			{
				int exportDate = date > 0 ? date : GV.gv.ServerDate.date_int;
				DBUtils.RunOneSQL("UPDATE co_navxmldata SET exportDate = " + exportDate, true, true);
				ThisYearGet(gf.IntToDate(exportDate).Year);
			}
		}

		public void Setup()
		{
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM co_navxmldata");

			if (ds.dataSet.Tables[0].Rows.Count > 0)
			{
				DataRow row = ds.dataSet.Tables[0].Rows[0];

				txtOwner.Text = EncodeDecode.DecryptNew(row["owner"].ToString(), GV.gv.EncodePwd);
				txtOwnerPassword.Text = EncodeDecode.DecryptNew(row["ownerPassword"].ToString(), GV.gv.EncodePwd);
				txtNavUser.Text = EncodeDecode.DecryptNew(row["navUsername"].ToString(), GV.gv.EncodePwd);
				txtNavPassword.Text = EncodeDecode.DecryptNew(row["navPassword"].ToString(), GV.gv.EncodePwd);

				rowId = FinFunc.GetObjValInt(row["id"], -1);
			}

			Manager.ThisYearGet(GV.gv.ServerDate.date.Year);

			lblExportDate.Text = Manager.Export.dateStr;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (SaveLine() == false)
			{
				return;
			}

			this.DialogResult = DialogResult.OK;
		}

		private bool SaveLine()
		{
			try
			{
				MySqlCommand cmd = DBUtils.CommandGeneral();

				if (rowId == -1)
				{
					cmd.CommandText = @"Insert into co_navxmldata(owner, ownerPassword, navUsername, navPassword)
				  			values (@owner, @ownerPassword, @navUsername, @navPassword)";
				}
				else
				{
					cmd.CommandText = @"Update co_navxmldata
                     			 set owner=@owner, ownerPassword=@ownerPassword, navUsername=@navUsername, navPassword=@navPassword";
				}

				MySqlParameter parEncOwner = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@owner", EncodeDecode.EncryptNew(txtOwner.Text, GV.gv.EncodePwd)));
				MySqlParameter parEncOwnerPassword = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ownerPassword", EncodeDecode.EncryptNew(txtOwnerPassword.Text, GV.gv.EncodePwd)));
				MySqlParameter parEncNavUsername = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@navUsername", EncodeDecode.EncryptNew(txtNavUser.Text, GV.gv.EncodePwd)));
				MySqlParameter parEncNavPassword = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@navPassword", EncodeDecode.EncryptNew(txtNavPassword.Text, GV.gv.EncodePwd)));

				TTransactionStruct ts = DBUtils.BeginTransaction();
				cmd.Transaction = DBUtils.dbTransaction;
				int r = cmd.ExecuteNonQuery();
				TBaseStruct b = DBUtils.Commit();

				Manager.ThisYearGet(GV.gv.ServerDate.date.Year);

				return true;
			}
			catch (Exception ex)
			{

				TBaseStruct b = DBUtils.Rollback();

				FileUtils.WriteInLogIMA("NAV MANAGER ( " + ex.Message);
				DialogResult dr = gf.pMessage("The record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

				return false;
			}
		}



		private void btnSetDate_Click(object sender, EventArgs e)
		{
			bool save = SaveLine();
			if (!save)
			{
				return;
			}

			Manager.FinanceArchive(true, true, -1);

			if (Manager.Export.dateStr == "")
			{
				DialogResult dr = gf.pMessage("The export date has not been set, please go to \"Tasks\" to re-check");
			}
			else
			{
			DialogResult dr = gf.pMessage("Export date has been set.\n\n => Synchronisation will start from the export date\n => All invoices in stock records that are created on/after the export date will be exported");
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
	}
}
