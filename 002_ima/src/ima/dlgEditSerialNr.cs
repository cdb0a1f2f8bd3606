/*
 * Edits one item's serial number and factory number and records the change in history. Setup
 * stores the ids used by later inserts and, for an existing record, loads its row into the two
 * text boxes. Setup therefore has to run before the dialog is shown. On confirm, a duplicate check
 * picks the branch. In one transaction the code inserts a serial-number row when needed, then a
 * history row, then commits. A picker dialog can fill the serial box from its button or the F5
 * menu item.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using FastReport;
using FastReport.Utils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
	public class dlgEditSerialNr : Repository.dlgBase
	{
		public pTextBox tbPartner;
		private pToolButton btnGetPlateNr;
		private pMenuStrip mnuGrising;
		private ToolStripMenuItem mnuiAutoComplete;
		private pLabel pLabel1;
		private pLabel pLabel4;
		public pTextBox tbFactory;
		/// <summary>
		/// -1 means a new record, and Setup then leaves both boxes empty.
		/// </summary>
		public int recID = -1;

		private int vehicleTypeDLLID = -1;
		private int itemID = -1;
		private int pl_ID = -1;
		private int sl_ID = -1;

		private System.ComponentModel.IContainer components = null;

        public dlgEditSerialNr()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Returns 0 on success and -1 when the query fails or anything throws. An id with no
        /// matching row throws on Rows[0], which is caught and logged.
        /// </summary>
        public int Setup(int id, int dllID_In, int itemID, int pl_ID, int sl_ID)
		{
			try
			{
				this.itemID = itemID;
				this.recID = id;
				this.pl_ID = pl_ID;
				this.sl_ID = sl_ID;
				this.vehicleTypeDLLID = dllID_In;
				if (recID == -1) { }
				else
				{
					TDataSetStruct dataSetStruct = new TDataSetStruct();
					dataSetStruct = DBUtils.GetDataSet("SELECT * FROM item_serial_number WHERE id = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (dataSetStruct.BasePackage.Result != 0) return -1;
					DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
					dataRowToDialog(dataRow);
				}
				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("Nastala chyba: " + ex.Message);
				return -1;
			}
			finally
			{ }
		}

		private void dataRowToDialog(DataRow dataRow)
		{
			tbPartner.Text = dataRow["serial_number"].ToString();
            tbFactory.Text = dataRow["factory_number"].ToString();
		}

		private void dlgEditPlateNr_Load(object sender, EventArgs e)
		{
			bool ret = tbPartner.Focus();
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{

			// Only rejects input when both boxes are empty, so one filled box is enough to
			// continue.
			if (tbPartner.Text == "" &&
                tbFactory.Text == "")
			{
				gf.pMessage("Musí byť vyplňené všetky položky!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				bool ret = tbPartner.Focus();
				return;
			}

			

			try
			{
				int found = Functions.CheckDupliticalSerialNumber(
					tbPartner.Text, tbFactory.Text, itemID);
                
				// -1 is an error and -3 is a mismatch; both return after the message, whatever the
				// answer. 0 or -2 lead to inserting a new row. Any other value is taken as an
				// existing serial-number id, which only gets a history row.
				switch (found)
				{
					case -1:
						gf.pMessage("Neočakávaná chyba!");
						return;
					case -3:
						DialogResult result1 = gf.pMessage(
							"Výrobok so zadaným výrobným číslom sa nezhoduje s pôvodným! Pokračovať?");
						return;
					default:
						// The transaction starts before the -2 prompt, so answering No must roll
						// it back.
						TTransactionStruct FromHere = DBUtils.BeginTransaction();
						DbCommand cmd = DBUtils.CommandInsert();
						if (found == 0 || found == -2)
						{
							if (found == -2)
							{
								DialogResult result = gf.pMessage("Hodnota vo výrobnom čísle už existuje. Pokračovať?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "");

								if (result == DialogResult.No)
								{
									TBaseStruct baseStruct = DBUtils.Rollback();
									return;
								}
							}


							cmd.CommandText = DatabaseUtils.Historicals.INSERT_TPL_INTO_ITEM_SERIAL_NR;
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("vehicle_type_DLL_ID", vehicleTypeDLLID));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pl_id", pl_ID));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("sl_id", sl_ID));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("item_id", itemID));
							cmd.Parameters.Add(DBUtils.GetDBParamString("serial_number", tbPartner.Text));
							cmd.Parameters.Add(DBUtils.GetDBParamString("factory_number", tbFactory.Text));
							cmd.Transaction = DBUtils.dbTransaction;
							cmd.ExecuteNonQuery();
							// found is replaced by the new primary key so the history row links to
							// the row just inserted.
							found = DBUtils.ReturnPK("item_serial_number", "id");
						}

						cmd.CommandText = DatabaseUtils.Historicals.INSERT_INTO_ITEM_SERIAL_NR_HISTORIES;
						// The same command object is reused, so the serial-row parameters must be
						// removed first.
						cmd.Parameters.Clear();
						cmd.Parameters.Add(DBUtils.GetDBParamInt32("item_serial_number_ID", found));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("vehicle_type_DLL_ID", vehicleTypeDLLID));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pl_id", pl_ID));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("sl_id", sl_ID));
						cmd.Transaction = DBUtils.dbTransaction;
						int ret_h = cmd.ExecuteNonQuery();

						TBaseStruct baseStructExe = DBUtils.Commit();
						// Setting DialogResult closes the modal dialog, and this happens only
						// after the commit.
						DialogResult = DialogResult.OK;
						break;
				}
			}
			catch (Exception ex)
			{
				// Any exception rolls back and the dialog stays open. A duplicate-key error only
				// refocuses the serial box, and other errors are logged.
				TBaseStruct baseStruct = DBUtils.Rollback();
				if (Functions.IsDuplicate(ex.Message))
				{
					bool ret = tbPartner.Focus();
					return;
				}
				else
				{
					FileUtils.WriteInLogIMA("Nastala chyba: " + ex.Message);
				}
			}
		}

		private void mnuiAutoComplete_Click(object sender, EventArgs e)
		{
			// Reached through the hidden menu's F5 shortcut and runs the same picker as the
			// button.
			btnGetPlateNr_Click(null, null);
		}

		private void btnGetPlateNr_Click(object sender, EventArgs e)
		{
			dlgSelectSerial dlg = new dlgSelectSerial();
			dlg.Setup(itemID);
			DialogResult select = dlg.ShowDialog();
			// The serial box is overwritten only on OK, with the grid's current row. The picker is
			// disposed in either case.
			if (dlg.DialogResult == DialogResult.OK)
				tbPartner.Text = dlg.grd.MyCurrentRow.Cells["serial_number"].Value.ToString();
			dlg.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEditSerialNr));
			this.tbPartner = new pTextBox();
			this.btnGetPlateNr = new pToolButton();
			this.mnuGrising = new pMenuStrip();
			this.mnuiAutoComplete = new ToolStripMenuItem();
			this.pLabel1 = new pLabel();
			this.pLabel4 = new pLabel();
			this.tbFactory = new pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.mnuGrising.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 148);
			this.pPanel1.Size = new System.Drawing.Size(255, 36);
			this.pPanel1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Click += new EventHandler(this.btnConfirm_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(55, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
			this.imlGridMenu.Images.SetKeyName(0, "image0");
			this.imlGridMenu.Images.SetKeyName(1, "image1");
			this.imlGridMenu.Images.SetKeyName(2, "image2");
			this.imlGridMenu.Images.SetKeyName(3, "image3");
			this.imlGridMenu.Images.SetKeyName(4, "image4");
			// 
			// tbPartner
			// 
			this.tbPartner.BackColor = System.Drawing.Color.White;
			this.tbPartner.DefaultValue = double.NaN;
			this.tbPartner.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbPartner.Location = new System.Drawing.Point(10, 65);
			this.tbPartner.MaxLength = 255;
			this.tbPartner.Name = "tbPartner";
			this.tbPartner.pColor = System.Drawing.Color.White;
			this.tbPartner.pFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbPartner.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbPartner.pNegativeFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbPartner.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbPartner.pReadOnlyFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbPartner.pText1 = "";
			this.tbPartner.pText2 = "";
			this.tbPartner.pText3 = "";
			this.tbPartner.pType = TEditType.etText;
			this.tbPartner.Size = new System.Drawing.Size(236, 22);
			this.tbPartner.TabIndex = 0;
			this.tbPartner.Value = "";
			// 
			// btnGetPlateNr
			// 
			this.btnGetPlateNr.BackColor = System.Drawing.Color.Transparent;
			this.btnGetPlateNr.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnGetPlateNr.Checked = false;
			this.btnGetPlateNr.Down = false;
			this.btnGetPlateNr.FlatAppearance.BorderSize = 0;
			this.btnGetPlateNr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnGetPlateNr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnGetPlateNr.FlatStyle = FlatStyle.Flat;
			this.btnGetPlateNr.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnGetPlateNr.FormNameToStart = "";
			this.btnGetPlateNr.Image = Properties.Resources.zoom_in;
			this.btnGetPlateNr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGetPlateNr.Location = new System.Drawing.Point(10, 12);
			this.btnGetPlateNr.Name = "btnGetPlateNr";
			this.btnGetPlateNr.RightName = "";
			this.btnGetPlateNr.Size = new System.Drawing.Size(203, 22);
			this.btnGetPlateNr.TabIndex = 2;
			this.btnGetPlateNr.Text = "Vybrať výrobné číslo";
			this.btnGetPlateNr.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnGetPlateNr.UseVisualStyleBackColor = false;
			this.btnGetPlateNr.Click += new EventHandler(this.btnGetPlateNr_Click);
			// 
			// mnuGrising
			// 
			this.mnuGrising.AllowMerge = false;
			this.mnuGrising.Items.AddRange(new ToolStripItem[] {
			this.mnuiAutoComplete});
			this.mnuGrising.Location = new System.Drawing.Point(0, 0);
			this.mnuGrising.Name = "mnuGrising";
			this.mnuGrising.Size = new System.Drawing.Size(475, 24);
			this.mnuGrising.TabIndex = 22;
			this.mnuGrising.Text = "mnuGrising";
			this.mnuGrising.Visible = false;
			// 
			// mnuiAutoComplete
			// 
			this.mnuiAutoComplete.Name = "mnuiAutoComplete";
			this.mnuiAutoComplete.ShortcutKeys = Keys.F5;
			this.mnuiAutoComplete.Size = new System.Drawing.Size(78, 20);
			this.mnuiAutoComplete.Text = "Doplniť";
			this.mnuiAutoComplete.Click += new EventHandler(this.mnuiAutoComplete_Click);
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(10, 47);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(236, 15);
			this.pLabel1.TabIndex = 23;
			this.pLabel1.Text = "serial_number";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(10, 97);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(236, 15);
			this.pLabel4.TabIndex = 25;
			this.pLabel4.Text = "factory_number";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// tbFactory
			// 
			this.tbFactory.BackColor = System.Drawing.Color.White;
			this.tbFactory.DefaultValue = double.NaN;
			this.tbFactory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbFactory.Location = new System.Drawing.Point(10, 115);
			this.tbFactory.MaxLength = 255;
			this.tbFactory.Name = "tbFactory";
			this.tbFactory.pColor = System.Drawing.Color.White;
			this.tbFactory.pFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbFactory.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbFactory.pNegativeFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbFactory.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbFactory.pReadOnlyFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.tbFactory.pText1 = "";
			this.tbFactory.pText2 = "";
			this.tbFactory.pText3 = "";
			this.tbFactory.pType = TEditType.etText;
			this.tbFactory.Size = new System.Drawing.Size(236, 22);
			this.tbFactory.TabIndex = 1;
			this.tbFactory.Value = "";
			// 
			// dlgEditSerialNr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(255, 184);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel4);
			this.Controls.Add(this.tbFactory);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.mnuGrising);
			this.Controls.Add(this.tbPartner);
			this.Controls.Add(this.btnGetPlateNr);
			this.Name = "dlgEditSerialNr";
			this.Text = "Výrobné číslo";
			this.Load += new EventHandler(this.dlgEditPlateNr_Load);
			this.Controls.SetChildIndex(this.btnGetPlateNr, 0);
			this.Controls.SetChildIndex(this.tbPartner, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.mnuGrising, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.tbFactory, 0);
			this.Controls.SetChildIndex(this.pLabel4, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.mnuGrising.ResumeLayout(false);
			this.mnuGrising.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
