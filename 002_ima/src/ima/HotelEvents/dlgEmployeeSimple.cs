/*
 * Creates or edits one employee record. Setup must be called before showing the dialog. With id -1
 * it commits a placeholder employee, given the next code, together with a contact link row, and
 * sets DelRecOnExit. Otherwise it loads the existing row into the three boxes. OK checks that name
 * and email are filled, then writes all box values to that row and clears DelRecOnExit. On
 * closing, a record still flagged is deleted, so a cancelled new employee does not persist.
 */
using DatabaseUtils;
using pCommon;
using pComponents;
using Repository;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
	public class dlgEmployeeSimple : dlgBase
	{
		private pTextBox editBoxID;
		private pLabel labelCodeU;
		private pTextBox editBoxEmail;
		private pLabel labelEmailU;
		private pTextBox editBoxName;
		private pLabel labelNameU;

		// nastaveni ID vkladaneho zaznamu, je-li nastaveno (!= -1), bude se zaznam zobrazovat a muze byt i editovan
		public int recID = -1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public dlgEmployeeSimple()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Nastavi hodnoty vsem komponentam na dialogu
		/// </summary>
		public int Setup(int id)
		{
			bool transactionOpen = false;
			try
			{
				// recID is shared with BNOKClick and the closing handler; after a new insert it
				// holds the generated primary key, so OK always takes the update path.
				recID = id;
				if(recID == -1)
				{
					//  ziskam dalsi kod z DB v poradi
					TDataSetStruct dsResult = DBUtils.GetDataSet(Names.qEmployeeMaxCodeGet);
					// The new code is one above the current maximum, e.g. a maximum of 41 gives
					// 42; 0 is passed as the fallback value for the read.
					int CodeMax = FinFunc.GetObjValInt(dsResult.dataSet.Tables[0].Rows[0]["flw_code"], 0);
					int NewCode = CodeMax + 1;
					// vlozim prazdny zaznam				
					System.Data.Common.DbCommand cmd = null;
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					cmd = DBUtils.dbDataAdapter.InsertCommand;
					cmd.CommandText = "insert into "+Names.tEmployee+" (emp_name, emp_email, emp_code) " +
							          "values (@p1, @p2, @p3)";
					cmd.Parameters.Add(DBUtils.GetDBParamString("@p1",""));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p2"   ,0));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p3"   ,NewCode));
					// Both inserts run in one transaction, so the employee row and its link row
					// are committed or rolled back together.
					DBUtils.BeginTransaction();
					transactionOpen = true;
					cmd.Transaction = DBUtils.dbTransaction;
					cmd.ExecuteNonQuery();
						// ziskam ID na vlozeny record
					recID = DBUtils.ReturnPK(Names.tEmployee, Names.Pole_ID);

                    // The link row ties the logged-in user's employee ID, as contact, to the new
                    // employee, as master, and also records the user ID.
                    MySql.Data.MySqlClient.MySqlCommand cmd2 = DBUtils.CommandInsert();
					cmd2.CommandText = "INSERT INTO " + Names.HEMasterContacts + " ("+Names.HEMasterContacts_ContactID+", "+Names.HEMasterContacts_MasterID+", "+Names.HEMasterContacts_UserID+") VALUES (@ContactID, @MasterID, @UserID);";
					cmd2.Parameters.Add(DBUtils.GetDBParamInt32(Names.HEMasterContacts_ContactID, GV.gv.UserData.EmployeeID));
					cmd2.Parameters.Add(DBUtils.GetDBParamInt32(Names.HEMasterContacts_MasterID, recID));
					cmd2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Names.HEMasterContacts_UserID, GV.gv.UserData.ID));
					
					cmd2.Transaction = DBUtils.dbTransaction;
					cmd2.ExecuteNonQuery();

					// commitnu transakci, nez si az tam vezmu hodnoty z komponent
					DBUtils.Commit();
					transactionOpen = false;

					// The placeholder stays marked for deletion until a successful OK clears the
					// flag.
					DelRecOnExit = true;
				}
				else
				{
					// z databaze zjisitit data k zaznamu
					TDataSetStruct dataSet = new TDataSetStruct();
					dataSet = DBUtils.GetDataSet("select * from "+Names.qEmployeeSELECT+" where "+Names.vE_ID+" = "+recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					// A non-zero Result means the query failed; the dialog logs it, shows the
					// error, disposes itself and returns -1.
					if(dataSet.BasePackage.Result != 0)
					{
						FileUtils.WriteInLogIMA("blik - napln zaznamu, chyba databaze - " + dataSet.BasePackage.LogMessage);
						gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
						Dispose();
						return -1;
					}
					// Only the first returned row is used, so at least one matching row must
					// exist.
					DataRow row = dataSet.dataSet.Tables[0].Rows[0];
					NastavCombobox(row);
				}
				return 0;

			}
			catch (Exception ex)
			{
				// Rollback happens only while the transaction is still open; once Commit has run,
				// the flag is false and nothing is undone.
				if (transactionOpen)
					DBUtils.Rollback();
				FileUtils.WriteInLogIMA("blik - napln zaznamu, program error - " + ex.Message);
				DialogResult dR = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
				return -1;
			}
		}

		/// <summary>
		/// setni na dialog
		/// </summary>
		private void NastavCombobox(System.Data.DataRow dr)
		{
			editBoxName.Text = dr["emp_name"].ToString();
			editBoxEmail.Text = dr["emp_email"].ToString();
			editBoxID.Text = dr["emp_code"].ToString();
		}

	
		#region BUTTONS
		private void btnOK_Click(object sender, EventArgs e)
		{
			if(BNOKClick())
				this.DialogResult = DialogResult.OK;
		}


		#region PRIKAZOVA TLACITKA
		/// <summary>
		/// vypocitam hodnoty na dialogu a zkontroluji vstupni data
		/// </summary>
		private bool BNOKClick()
		{
			// Only name and email are required; the code box may be left empty. Focus goes to the
			// first empty field.
			if((editBoxName.Text.Trim() == "") || (editBoxEmail.Text.Trim() == ""))
			{
				DialogResult Result = gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
				if(editBoxName.Text.Trim() == "")
					editBoxName.Focus();
				else
					editBoxEmail.Focus();
				return false;
			}
			System.Data.Common.DbCommand cmd = null;
			if(recID != -1)
			{	// aktualizace
				cmd = DBUtils.CommandUpdate();
				// recID goes into the SQL text directly, while the field values are passed as
				// parameters; the code is sent as a string.
				cmd.CommandText = "UPDATE "+Names.tEmployee+" set " + "emp_name = @name, emp_email = @email, emp_code = @code WHERE emp_id =  " + recID.ToString();
			}
			cmd.Parameters.Add(DBUtils.GetDBParamString("@name", editBoxName.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@email", editBoxEmail.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@code", editBoxID.Text));
			try
			{
				DBUtils.BeginTransaction();
				cmd.Transaction = DBUtils.dbTransaction;
				cmd.ExecuteNonQuery();
				if(recID == -1)
					recID = DBUtils.ReturnPK(Names.tEmployee, Names.Pole_ID);
				DBUtils.Commit();
				// Clearing the flag keeps the record when the form closes after OK.
				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				// On failure the change is rolled back and logged, and false keeps the dialog
				// open.
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA("blik - oprava zaznamu 210113 - " + ex.Message);
				return false;
			}
			return true;
		}

		# endregion
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmployeeSimple));
			this.editBoxID = new pComponents.pTextBox();
			this.labelCodeU = new pComponents.pLabel();
			this.editBoxEmail = new pComponents.pTextBox();
			this.labelEmailU = new pComponents.pLabel();
			this.editBoxName = new pComponents.pTextBox();
			this.labelNameU = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 75);
			this.pPanel1.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// editBoxID
			// 
			this.editBoxID.BackColor = System.Drawing.Color.White;
			this.editBoxID.DefaultValue = double.NaN;
			this.editBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxID.Location = new System.Drawing.Point(452, 36);
			this.editBoxID.MaxLength = 255;
			this.editBoxID.Name = "editBoxID";
			this.editBoxID.pColor = System.Drawing.Color.White;
			this.editBoxID.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxID.pNegativeColor = System.Drawing.Color.MistyRose;
			this.editBoxID.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.editBoxID.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxID.pText1 = "";
			this.editBoxID.pText2 = "";
			this.editBoxID.pText3 = "";
			this.editBoxID.pType = TEditType.etText;
			this.editBoxID.Size = new System.Drawing.Size(201, 22);
			this.editBoxID.TabIndex = 2;
			this.editBoxID.Value = "";
			// 
			// labelCodeU
			// 
			this.labelCodeU.Int1 = 0;
			this.labelCodeU.Location = new System.Drawing.Point(452, 13);
			this.labelCodeU.Name = "labelCodeU";
			this.labelCodeU.pText1 = "";
			this.labelCodeU.pText2 = "";
			this.labelCodeU.pText3 = "";
			this.labelCodeU.Size = new System.Drawing.Size(100, 17);
			this.labelCodeU.TabIndex = 6;
			this.labelCodeU.Text = "Code:";
			this.labelCodeU.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.labelCodeU.UseCompatibleTextRendering = true;
			// 
			// editBoxEmail
			// 
			this.editBoxEmail.BackColor = System.Drawing.Color.White;
			this.editBoxEmail.DefaultValue = double.NaN;
			this.editBoxEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxEmail.Location = new System.Drawing.Point(238, 36);
			this.editBoxEmail.MaxLength = 255;
			this.editBoxEmail.Name = "editBoxEmail";
			this.editBoxEmail.pColor = System.Drawing.Color.White;
			this.editBoxEmail.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxEmail.pNegativeColor = System.Drawing.Color.MistyRose;
			this.editBoxEmail.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.editBoxEmail.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxEmail.pText1 = "";
			this.editBoxEmail.pText2 = "";
			this.editBoxEmail.pText3 = "";
			this.editBoxEmail.pType = TEditType.etText;
			this.editBoxEmail.Size = new System.Drawing.Size(207, 22);
			this.editBoxEmail.TabIndex = 1;
			this.editBoxEmail.Value = "";
			// 
			// labelEmailU
			// 
			this.labelEmailU.Int1 = 0;
			this.labelEmailU.Location = new System.Drawing.Point(238, 13);
			this.labelEmailU.Name = "labelEmailU";
			this.labelEmailU.pText1 = "";
			this.labelEmailU.pText2 = "";
			this.labelEmailU.pText3 = "";
			this.labelEmailU.Size = new System.Drawing.Size(106, 17);
			this.labelEmailU.TabIndex = 7;
			this.labelEmailU.Text = "Email:";
			this.labelEmailU.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.labelEmailU.UseCompatibleTextRendering = true;
			// 
			// editBoxName
			// 
			this.editBoxName.BackColor = System.Drawing.Color.White;
			this.editBoxName.DefaultValue = double.NaN;
			this.editBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxName.Location = new System.Drawing.Point(12, 36);
			this.editBoxName.MaxLength = 255;
			this.editBoxName.Name = "editBoxName";
			this.editBoxName.pColor = System.Drawing.Color.White;
			this.editBoxName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.editBoxName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.editBoxName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.editBoxName.pText1 = "";
			this.editBoxName.pText2 = "";
			this.editBoxName.pText3 = "";
			this.editBoxName.pType = TEditType.etText;
			this.editBoxName.Size = new System.Drawing.Size(217, 22);
			this.editBoxName.TabIndex = 0;
			this.editBoxName.Value = "";
			// 
			// labelNameU
			// 
			this.labelNameU.Int1 = 0;
			this.labelNameU.Location = new System.Drawing.Point(12, 13);
			this.labelNameU.Name = "labelNameU";
			this.labelNameU.pText1 = "";
			this.labelNameU.pText2 = "";
			this.labelNameU.pText3 = "";
			this.labelNameU.Size = new System.Drawing.Size(106, 17);
			this.labelNameU.TabIndex = 11;
			this.labelNameU.Text = "Name:";
			this.labelNameU.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.labelNameU.UseCompatibleTextRendering = true;
			// 
			// dlgEmployeeSimple
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 111);
			this.ControlBox = true;
			this.Controls.Add(this.editBoxName);
			this.Controls.Add(this.labelNameU);
			this.Controls.Add(this.editBoxID);
			this.Controls.Add(this.labelCodeU);
			this.Controls.Add(this.editBoxEmail);
			this.Controls.Add(this.labelEmailU);
			this.Name = "dlgEmployeeSimple";
			this.Text = "Employee Simple";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgLogLocations_FormClosing);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.labelEmailU, 0);
			this.Controls.SetChildIndex(this.editBoxEmail, 0);
			this.Controls.SetChildIndex(this.labelCodeU, 0);
			this.Controls.SetChildIndex(this.editBoxID, 0);
			this.Controls.SetChildIndex(this.labelNameU, 0);
			this.Controls.SetChildIndex(this.editBoxName, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void dlgLogLocations_FormClosing(object sender, FormClosingEventArgs e)
		{
			// This runs on every close, so a flagged placeholder is removed whether the user
			// cancels or closes the window.
			if (DelRecOnExit)
			{
				int rowsaffected = DBUtils.DeleteRecord(Names.tEmployee, Names.Pole_ID, recID, false, false, true);
			}
		}
	}
}
