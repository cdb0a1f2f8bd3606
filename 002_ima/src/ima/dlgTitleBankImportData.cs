/*
 * A dialog that edits one row of tdd620_title_bank_import. Setup either loads an existing row by
 * PK into the controls or keeps the designer defaults for a new row. Control_Changed keeps the two
 * checkboxes and the bank-code field consistent with the chosen radio button. OKButton_Click
 * checks the input and writes an insert or an update inside a transaction. Setup must run before
 * OK, because the save path reads the recID and titleID that Setup stores.
 */
using System;
using DatabaseUtils;
using Utils.Definitions;
using Utils;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ImaRemoteObjects;
using System.Runtime.Remoting;
using MySql.Data.MySqlClient;
using pComponents;

namespace ima
{
	public class dlgTitleBankImportData : Repository.dlgBase
	{
		private pTextBox edtSpaltennummerFuerBankTitel;
		private pLabel label1;
		private pRadioButton rbtnVorhandeneZuordnungBehalten;
		private pRadioButton rbtnAlleZurzeitZugeordnetenZuordungenLoeschen;
		private pTextBox edtSpaltennummerFuerBankCode;
		private pLabel pLabel11;
		private pCheckBox cbxBestehendeZuordungErsetzen;
		private pCheckBox cbxKundeKorrigieren;
		/// <summary>
		/// -1 marks a new record. After a successful insert it holds the new row's PK, so a second
		/// OK updates that row instead of inserting again.
		/// </summary>
		public int recID = -1;
		private int titleID = -1;

		/// <summary>
		/// True only while Setup runs, so that Control_Changed does not clear loaded values as the
		/// radio buttons change.
		/// </summary>
		private bool m_InTimer = false;
		private System.ComponentModel.IContainer components = null;

		public dlgTitleBankImportData()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns 0 on success and -1 on a failed query or any exception. An empty result also
		/// ends in -1, because Rows[0] throws and the catch rolls back.
		/// </summary>
		public int Setup(int id, int titleID)
		{
			this.titleID = titleID;
			try
			{
				m_InTimer = true;
				recID = id;
				if (recID != -1)
				{
					// Vorhandener Datensatz
					TDataSetStruct ds;
					string strSQL = string.Format(@"SELECT * from tdd620_title_bank_import where PK = {0};", recID);
					ds = DBUtils.GetDataSet(strSQL, DBUtils.CustomCommandTimeOut_Lock);
					if (ds.BasePackage.Result != 0)
					{
						return -1;
					}
					DataRow dr = ds.dataSet.Tables[0].Rows[0];
					DataRow2Controls(dr);
				}
				// Sets the same enablement as Control_Changed but without clearing anything, so
				// the values just loaded stay in the controls.
				cbxBestehendeZuordungErsetzen.Enabled = rbtnVorhandeneZuordnungBehalten.Checked;
				cbxKundeKorrigieren.Enabled = rbtnVorhandeneZuordnungBehalten.Checked;

				edtSpaltennummerFuerBankCode.Enabled = !rbtnVorhandeneZuordnungBehalten.Checked;

				return 0;
			}
			catch (Exception ex)
			{
				TBaseStruct baseStruct;
				baseStruct = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Fehler bei der Initialisierung : " + ex.Message);
				return -1;
			}
			finally
			{
				m_InTimer = false;
			}
		}
		private void DataRow2Controls(DataRow dr)
		{
			edtSpaltennummerFuerBankTitel.Text = dr["colnum_bank_title"].ToString();
			edtSpaltennummerFuerBankCode.Text = dr["colnum_bank"].ToString();
			cbxKundeKorrigieren.Checked = gf.GetBoolVal(dr["correct_customer"]);
			cbxBestehendeZuordungErsetzen.Checked = gf.GetBoolVal(dr["delete_assignment"]);

			// keep_assignments 0 selects the keep radio and 1 the delete-all radio. A null or
			// unreadable value falls back to 0, which selects keep.
			rbtnVorhandeneZuordnungBehalten.Checked = (FinFunc.GetObjValInt(dr["keep_assignments"],0) == 0);
			rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.Checked = (FinFunc.GetObjValInt(dr["keep_assignments"], 0) == 1);
		}
		private void OKButton_Click(object sender, EventArgs e)
		{
			// Only the bank-title column is required. The bank-code column may stay empty.
			if (edtSpaltennummerFuerBankTitel.Text == "")
			{
				gf.pMessage("Bitte geben Sie die Spaltennummer für Bank-Titel an.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				edtSpaltennummerFuerBankTitel.Focus();
				return;
			}
			MySqlCommand cmd;

			cmd = DBUtils.CommandGeneral();
			// Only the insert binds @FK from titleID. An update leaves the row's FK unchanged.
			if (recID == -1)
			{
				cmd.CommandText = @"insert into tdd620_title_bank_import (FK, colnum_bank_title, colnum_bank, correct_customer, delete_assignment, keep_assignments) "
					+ "values(@FK, @colnum_bank_title, @colnum_bank, @correct_customer, @delete_assignment, @keep_assignments);";

				MySqlParameter prm1 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@FK", titleID));
			}
			else
			{
				cmd.CommandText = "update tdd620_title_bank_import set "
					 + "colnum_bank_title = @colnum_bank_title, colnum_bank = @colnum_bank, correct_customer = @correct_customer, "
					 + "delete_assignment = @delete_assignment, keep_assignments = @keep_assignments "
					 + "where PK = " + recID;
			}
			MySqlParameter prm11 = cmd.Parameters.Add(DBUtils.GetDBParamString("@colnum_bank_title", edtSpaltennummerFuerBankTitel.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@colnum_bank", edtSpaltennummerFuerBankCode.Text));
			MySqlParameter prmBankCode = cmd.Parameters.Add(DBUtils.GetDBParamBool("@delete_assignment", cbxBestehendeZuordungErsetzen.Checked));
			cmd.Parameters.Add(DBUtils.GetDBParamBool("@correct_customer", cbxKundeKorrigieren.Checked));
			// This is the inverse of DataRow2Controls: the keep radio stores 0 and the delete-all
			// radio stores 1.
			if (rbtnVorhandeneZuordnungBehalten.Checked)
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("@keep_assignments", 0));
			else
			{
				MySqlParameter prmVorhandeneZuordungen = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@keep_assignments", 1));
			}
			try
			{
				TTransactionStruct transactionStruct = DBUtils.BeginTransaction();
				cmd.Transaction = DBUtils.dbTransaction;
				int cntEffectedRows = cmd.ExecuteNonQuery();
				// The new PK is read after the insert and before the commit, inside the same
				// transaction.
				if (recID == -1)
					recID = DBUtils.ReturnPK("tdd620_title_bank_import", "PK");

				DBUtils.Commit();

				// Setting DialogResult closes the dialog only on success. On failure the dialog
				// stays open so the user can retry.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Fehler beim Speichern : " + ex.Message);
				DialogResult dlgRes = gf.pMessage("Beim Speichern des Datensatzes ist ein Fehler aufgetreten.",  MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				return;
			}
		}

		/// <summary>
		/// Both radio buttons are wired here. With keep selected, the checkboxes are enabled and
		/// the bank-code field is disabled and emptied. With delete-all selected, the checkboxes
		/// are disabled and unchecked and the bank-code field is enabled.
		/// </summary>
		private void Control_Changed(object sender, EventArgs e)
		{
			if (m_InTimer)
				return;
			cbxKundeKorrigieren.Enabled = rbtnVorhandeneZuordnungBehalten.Checked;
			cbxBestehendeZuordungErsetzen.Enabled = rbtnVorhandeneZuordnungBehalten.Checked;

			edtSpaltennummerFuerBankCode.Enabled = !rbtnVorhandeneZuordnungBehalten.Checked;
			if (!cbxBestehendeZuordungErsetzen.Enabled)
				cbxBestehendeZuordungErsetzen.Checked = false;
			if (!cbxKundeKorrigieren.Enabled)
				cbxKundeKorrigieren.Checked = false;
			if (!edtSpaltennummerFuerBankCode.Enabled)
				edtSpaltennummerFuerBankCode.Text = "";

		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTitleBankImportData));
			this.edtSpaltennummerFuerBankTitel = new pComponents.pTextBox();
			this.label1 = new pComponents.pLabel();
			this.rbtnVorhandeneZuordnungBehalten = new pComponents.pRadioButton();
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen = new pComponents.pRadioButton();
			this.edtSpaltennummerFuerBankCode = new pComponents.pTextBox();
			this.pLabel11 = new pComponents.pLabel();
			this.cbxBestehendeZuordungErsetzen = new pComponents.pCheckBox();
			this.cbxKundeKorrigieren = new pComponents.pCheckBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 207);
			this.pPanel1.Size = new System.Drawing.Size(381, 36);
			this.pPanel1.TabIndex = 6;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(181, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "new.png");
			this.imlGridMenu.Images.SetKeyName(1, "edit.png");
			this.imlGridMenu.Images.SetKeyName(2, "delete.png");
			this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
			this.imlGridMenu.Images.SetKeyName(4, "print.png");
			// 
			// edtSpaltennummerFuerBankTitel
			// 
			this.edtSpaltennummerFuerBankTitel.BackColor = System.Drawing.Color.White;
			this.edtSpaltennummerFuerBankTitel.DefaultValue = double.NaN;
			this.edtSpaltennummerFuerBankTitel.Font = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankTitel.Location = new System.Drawing.Point(12, 37);
			this.edtSpaltennummerFuerBankTitel.MaxLength = 255;
			this.edtSpaltennummerFuerBankTitel.Name = "edtSpaltennummerFuerBankTitel";
			this.edtSpaltennummerFuerBankTitel.pColor = System.Drawing.Color.White;
			this.edtSpaltennummerFuerBankTitel.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankTitel.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edtSpaltennummerFuerBankTitel.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankTitel.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.edtSpaltennummerFuerBankTitel.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankTitel.pText1 = "";
			this.edtSpaltennummerFuerBankTitel.pText2 = "";
			this.edtSpaltennummerFuerBankTitel.pText3 = "";
			this.edtSpaltennummerFuerBankTitel.pType = TEditType.etText;
			this.edtSpaltennummerFuerBankTitel.Size = new System.Drawing.Size(345, 22);
			this.edtSpaltennummerFuerBankTitel.TabIndex = 0;
			this.edtSpaltennummerFuerBankTitel.Value = "";
			// 
			// label1
			// 
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point(12, 17);
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size(124, 20);
			this.label1.TabIndex = 9;
			this.label1.Text = "colnum_bank_title";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// rbtnVorhandeneZuordnungBehalten
			// 
			this.rbtnVorhandeneZuordnungBehalten.Checked = true;
			this.rbtnVorhandeneZuordnungBehalten.Location = new System.Drawing.Point(12, 74);
			this.rbtnVorhandeneZuordnungBehalten.Name = "rbtnVorhandeneZuordnungBehalten";
			this.rbtnVorhandeneZuordnungBehalten.Size = new System.Drawing.Size(147, 24);
			this.rbtnVorhandeneZuordnungBehalten.TabIndex = 1;
			this.rbtnVorhandeneZuordnungBehalten.TabStop = true;
			this.rbtnVorhandeneZuordnungBehalten.Text = "Vorhandene Zuordnung behalten";
			this.rbtnVorhandeneZuordnungBehalten.UseVisualStyleBackColor = true;
			this.rbtnVorhandeneZuordnungBehalten.CheckedChanged += new System.EventHandler(this.Control_Changed);
			// 
			// rbtnAlleZurzeitZugeordnetenZuordungenLoeschen
			// 
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.Location = new System.Drawing.Point(210, 74);
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.Name = "rbtnAlleZurzeitZugeordnetenZuordungenLoeschen";
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.Size = new System.Drawing.Size(147, 24);
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.TabIndex = 2;
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.Text = "Alle Zuordnungen löschen";
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.UseVisualStyleBackColor = true;
			this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen.CheckedChanged += new System.EventHandler(this.Control_Changed);
			// 
			// edtSpaltennummerFuerBankCode
			// 
			this.edtSpaltennummerFuerBankCode.BackColor = System.Drawing.Color.White;
			this.edtSpaltennummerFuerBankCode.DefaultValue = double.NaN;
			this.edtSpaltennummerFuerBankCode.Font = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankCode.Location = new System.Drawing.Point(12, 132);
			this.edtSpaltennummerFuerBankCode.MaxLength = 255;
			this.edtSpaltennummerFuerBankCode.Name = "edtSpaltennummerFuerBankCode";
			this.edtSpaltennummerFuerBankCode.pColor = System.Drawing.Color.White;
			this.edtSpaltennummerFuerBankCode.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankCode.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edtSpaltennummerFuerBankCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.edtSpaltennummerFuerBankCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.edtSpaltennummerFuerBankCode.pText1 = "";
			this.edtSpaltennummerFuerBankCode.pText2 = "";
			this.edtSpaltennummerFuerBankCode.pText3 = "";
			this.edtSpaltennummerFuerBankCode.pType = TEditType.etText;
			this.edtSpaltennummerFuerBankCode.Size = new System.Drawing.Size(345, 22);
			this.edtSpaltennummerFuerBankCode.TabIndex = 3;
			this.edtSpaltennummerFuerBankCode.Value = "";
			// 
			// pLabel11
			// 
			this.pLabel11.Int1 = 0;
			this.pLabel11.Location = new System.Drawing.Point(12, 112);
			this.pLabel11.Name = "pLabel11";
			this.pLabel11.pText1 = "";
			this.pLabel11.pText2 = "";
			this.pLabel11.pText3 = "";
			this.pLabel11.Size = new System.Drawing.Size(124, 20);
			this.pLabel11.TabIndex = 13;
			this.pLabel11.Text = "colnum_bank";
			this.pLabel11.UseCompatibleTextRendering = true;
			// 
			// cbxBestehendeZuordungErsetzen
			// 
			this.cbxBestehendeZuordungErsetzen.Location = new System.Drawing.Point(12, 169);
			this.cbxBestehendeZuordungErsetzen.Name = "cbxBestehendeZuordungErsetzen";
			this.cbxBestehendeZuordungErsetzen.Size = new System.Drawing.Size(104, 24);
			this.cbxBestehendeZuordungErsetzen.TabIndex = 4;
			this.cbxBestehendeZuordungErsetzen.Text = "Zuordnung ersetzen";
			this.cbxBestehendeZuordungErsetzen.UseVisualStyleBackColor = true;
			// 
			// cbxKundeKorrigieren
			// 
			this.cbxKundeKorrigieren.Location = new System.Drawing.Point(210, 169);
			this.cbxKundeKorrigieren.Name = "cbxKundeKorrigieren";
			this.cbxKundeKorrigieren.Size = new System.Drawing.Size(104, 24);
			this.cbxKundeKorrigieren.TabIndex = 5;
			this.cbxKundeKorrigieren.Text = "Kunde korrigieren";
			this.cbxKundeKorrigieren.UseVisualStyleBackColor = true;
			// 
			// dlgTitleBankImportData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 243);
			this.ControlBox = true;
			this.Controls.Add(this.cbxKundeKorrigieren);
			this.Controls.Add(this.cbxBestehendeZuordungErsetzen);
			this.Controls.Add(this.edtSpaltennummerFuerBankCode);
			this.Controls.Add(this.pLabel11);
			this.Controls.Add(this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen);
			this.Controls.Add(this.rbtnVorhandeneZuordnungBehalten);
			this.Controls.Add(this.edtSpaltennummerFuerBankTitel);
			this.Controls.Add(this.label1);
			this.Name = "dlgTitleBankImportData";
			this.Text = "Bank-Titel Import";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.edtSpaltennummerFuerBankTitel, 0);
			this.Controls.SetChildIndex(this.rbtnVorhandeneZuordnungBehalten, 0);
			this.Controls.SetChildIndex(this.rbtnAlleZurzeitZugeordnetenZuordungenLoeschen, 0);
			this.Controls.SetChildIndex(this.pLabel11, 0);
			this.Controls.SetChildIndex(this.edtSpaltennummerFuerBankCode, 0);
			this.Controls.SetChildIndex(this.cbxBestehendeZuordungErsetzen, 0);
			this.Controls.SetChildIndex(this.cbxKundeKorrigieren, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
