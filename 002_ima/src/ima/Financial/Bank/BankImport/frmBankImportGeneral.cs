using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;

namespace ima.Financial.Bank.BankImport
{
	public partial class frmBankImportGeneral : Repository.frmChildBase
	{
		TDataSetStruct DataSetChild;

		private pToolStrip toolStrip1;
		private ToolStripButton toolStripButtonExit;

		private pPanel panel1;
		private pPanel panel4;
		private pPanel panelMain;
		private pPanel panel13;

		private pLabel label20;
		private pComboBox comboBoxTipusValaszt;
		private pSpecialDateTimePicker dtpRogzDateV;
		private pSpecialDateTimePicker dtpRogzDateT;
		private pLabel label4;
		private pCollapsePanel panCollapsePanelTetel;
		private pPanel panCollapsePanel1;
		private pPanel panelBase1;
		private pCollapsePanel panCollapsePanelFej;
		private pDBGridViewSpecial_Ima2 dataGridTetelek;
		private pDBGridViewSpecial_Ima2 dataGridFejek;
		private pLabel label6;
		private pLabel label5;
		private pTextBox tbRogzIdMax;
		private pTextBox tbRogzIdMin;
		private pTextBox tbTranzAzonMax;
		private pTextBox tbTranzAzonMin;
		private pTextBox tbFajlName;
		private pLabel label1;
		private pCheckBox cbDateRogzitett;
		private pCheckBox cbToRogzitett;
		private pTimer timer1;
		private ToolStripButton toolStripButtonClose;
		private pLabel label21;
		private pSpecialDateTimePicker dtpTranzDateV;
		private pLabel label7;
		private pSpecialDateTimePicker dtpTranzDateT;
		private pLabel label2;
		private pMultiColumnCombo cBankAccount;
		private ToolStripButton toolStripButtonUpdateData;
		private ToolStripButton toolStripButtonClearData;
		private pSplitContainer splitContainer1;
		private ToolStripDropDownButton tbBankImportTemplate;
		private ToolStripMenuItem magyarBankToolStripMenuItem;
		private ToolStripMenuItem raiffeisenELBankToolStripMenuItem;
		private ToolStripMenuItem raiffeisenELBankToolStripMenuItem1;
		private ToolStripButton toolStripButtonPrintKksAllInOneGrid;
		private ToolStripMenuItem summaryToolStripMenuItem;

		private int prevRecNo = -1;
		string prevTranDate = "";
		private int prevId = -1;

		private System.ComponentModel.IContainer components = null;

		public frmBankImportGeneral()
		{
			InitializeComponent();

			dataGridTetelek.Language = pLanguageClass.lngMain;
			dataGridFejek.Language = pLanguageClass.lngMain;

			pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
		}

		private void RefreshData(int refreshID)
		{
			string sqlCommand = "";
			string sCondDateRogz = "";
			string sCondDateTran = "";

			//dátum szerinti_keresés
			if(dtpRogzDateT.Value > -1 && dtpRogzDateV.Value > -1)
			{
				// The picker values are put into the SQL unquoted, so they must already be in a
				// form MySQL can compare with the date columns.
				sCondDateTran = string.Format(" and tranDate >= {0} and tranDate <= {1}	", dtpRogzDateT.Value, dtpRogzDateV.Value);
				sCondDateRogz = string.Format(" and rogzDate >= {0} and rogzDate <= {1}	", dtpRogzDateT.Value, dtpRogzDateV.Value);
			}
			else
			{
				if(dtpRogzDateT.Value > -1)
				{
					sCondDateTran = string.Format(" and tranDate >=  {0}	", dtpRogzDateT.Value);
					sCondDateRogz = string.Format(" and rogzDate >=  {0}	", dtpRogzDateT.Value);
				}
				else
				{
					if(dtpRogzDateV.Value > -1)
					{
						sCondDateTran = string.Format(" and trandate <= {0}	", dtpRogzDateV.Value);
						sCondDateRogz = string.Format(" and rogzDate <= {0}	", dtpRogzDateV.Value);
					}
				}
			}

			string sCondTemplate = "";
			string sCondTemplateTran = "";

			//sablon szerinti_keresés
			if(comboBoxTipusValaszt.SelectedIndex > 0)
			{
				switch(comboBoxTipusValaszt.SelectedIndex)
				{
					case 1:
						sCondTemplate = " and bankFileName = 'Magyar Bank.CSV'	";
						sCondTemplateTran = " and bankFileName = 'Magyar Bank.CSV'	";
						break;
					case 2:
						sCondTemplate = " and bankFileName = 'RaiffeisenELBank.txt'	";
						sCondTemplateTran = " and bankFileName = 'RaiffeisenELBank.txt'	";
						break;
					case 3:
						sCondTemplate = " and bankFileName = 'RaiffeisenELBank.csv'	";
						sCondTemplateTran = " and bankFileName = 'RaiffeisenELBank.csv'	";
						break;
					case 4:
						sCondTemplate = " and bankFileName = 'Summary.csv'	";
						sCondTemplateTran = " and bankFileName = 'Summary.csv'	";
						break;
				}
			}

			string sCondTranzId = "";
			string sCondTranzIdTran = "";

			//TranzIdGlobal szerinti_keresés
			if(FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue) != Int32.MinValue
				&& FinFunc.GetObjValInt(tbTranzAzonMax.Text, Int32.MinValue) != Int32.MinValue)
			{
				sCondTranzId = string.Format(
					  " and tranzIdGlobal >= {0} and tranzIdGlobal <= {1}	",
					  FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue),
					  FinFunc.GetObjValInt(tbTranzAzonMax.Text, Int32.MinValue));
				sCondTranzIdTran = string.Format(
					  " and tranzIdGlobal >= {0} and tranzIdGlobal <= {1}	",
					  FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue),
					  FinFunc.GetObjValInt(tbTranzAzonMax.Text, Int32.MinValue));
			}
			else
			{
				if(FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue) != Int32.MinValue)
				{
					sCondTranzId = string.Format(
						  " and tranzIdGlobal >=  {0}	",
						  FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue));
					sCondTranzIdTran = string.Format(
						  " and tranzIdGlobal >=  {0}	",
						  FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue));
				}
				else
				{
					// Reached when the minimum is empty, even if the maximum is empty too; the
					// condition then compares against Int32.MinValue, and that bound is in the SQL
					// on every refresh.
					sCondTranzId = string.Format(
						  " and tranzIdGlobal <= {0}	",
						  FinFunc.GetObjValInt(tbTranzAzonMax.Text, Int32.MinValue));
					sCondTranzIdTran = string.Format(
						  " and tranzIdGlobal <= {0}	",
						  FinFunc.GetObjValInt(tbTranzAzonMax.Text, Int32.MinValue));
				}
			}

			string sCondRogzId = "";
			string sCondRogzIdTran = "";

			//RogzID szerinti_keresés
			if(FinFunc.GetObjValInt(tbRogzIdMin.Text, Int32.MinValue) != Int32.MinValue
				&& FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue) != Int32.MinValue)
			{
				sCondRogzId = string.Format(
					  " and rogzId >= {0} and rogzId <= {1}	",
					  FinFunc.GetObjValInt(tbRogzIdMin.Text, Int32.MinValue),
					  FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue));
				sCondRogzIdTran = string.Format(
					  " and rogzId >= {0} and rogzId <= {1}	",
					  FinFunc.GetObjValInt(tbRogzIdMin.Text, Int32.MinValue),
					  FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue));
			}
			else
			{
				if(FinFunc.GetObjValInt(tbRogzIdMin.Text, Int32.MinValue) != Int32.MinValue)
				{
					sCondRogzId = string.Format(" and rogzId >= {0}	", FinFunc.GetObjValInt(tbRogzIdMin.Text, Int32.MinValue));
					sCondRogzIdTran = string.Format(" and rogzId >= {0}	", FinFunc.GetObjValInt(tbRogzIdMin.Text, Int32.MinValue));
				}
				else
				{
					// As with the transaction id, an empty maximum here still yields a condition
					// against Int32.MinValue.
					sCondRogzId = string.Format(" and rogzId <= {0}	", FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue));
					sCondRogzIdTran = string.Format(" and rogzId <= {0}	", FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue));
				}
			}

			string sCondFileName = "";
			string sCondFileNameTran = "";

			//Fájlnév szerinti_keresés
			if(tbFajlName.Text != "")
			{
				// Backslashes are doubled and single quotes doubled so the typed name stays one
				// MySQL string literal; without this a quote in the name would end the literal
				// early.
				string fileName = tbFajlName.Text.Replace("\\", "\\\\").Replace("'", "''");
				sCondFileName = string.Format(" and bankFileName = '{0}'	", fileName);
				sCondFileNameTran = string.Format(" and bankFileName = '{0}'	", fileName);
			}

			// The five placeholders take, in order: date, template, transaction id, record id and
			// file name conditions. Each starts with " and" so it can follow the deletion filter.
			string tempSqlCommand =
				 "SELECT " +
				 "	tranDate, " +
				 "	bankAccountNumber, " +
				 "	COUNT(*) AS countValues, " +
				 "	min(CONVERT(tranzIdGlobal, DECIMAL(38,2))) AS minTranId, " +
				 "	max(CONVERT(tranzIdGlobal, DECIMAL(38,2))) AS maxTranId, " +
				 "	min(rogzId) as minRogzId, " +
				 "	max(rogzId) as maxRogzId, " +
				 "	min(rogzDate) as minDate, " +
				 "	max(rogzDate) as maxDate, " +
				 "	bankFileName, " +
				 "	comment, " +
				 "	originalDescription as bankFileNameOrig " +
				 "FROM " +
				 "	tutil.bankimporttemp	" +
				 " where " +
				 "   deleteuser is null " +
				 "   and deletedate is null " +
				 "{0}{1}{2}{3}{4}" +
				" group by	tranDate, bankAccountNumber, bankFileName, comment	" +
				" order by	tranDate desc, bankAccountNumber, bankFileName ";

			// The same filter text serves both queries; only the date condition differs, comparing
			// rogzDate here and tranDate in the second query.
			string sqlCommandRogzitett = string.Format(tempSqlCommand,
				sCondDateRogz, sCondTemplate, sCondTranzId, sCondRogzId, sCondFileName);
			string sqlCommandTran = string.Format(tempSqlCommand,
				sCondDateTran, sCondTemplateTran, sCondTranzIdTran, sCondRogzIdTran, sCondFileNameTran);

			// Both boxes checked unions the two queries, so a group matching by both dates appears
			// once. Only cbToRogzitett checked, or neither, falls through to the tranDate query.
			if(cbToRogzitett.Checked && cbDateRogzitett.Checked)
			{
				// Each part is in parentheses so its own ORDER BY stays attached to it inside the
				// UNION.
				sqlCommand = string.Format("({0}) union ({1})", sqlCommandRogzitett, sqlCommandTran);
			}
			else
			{
				if(cbDateRogzitett.Checked)
				{
					sqlCommand = sqlCommandRogzitett;
				}
				else
				{
					sqlCommand = sqlCommandTran;
				}
			}

			TDataSetStruct dataSetHeaders = DBUtils.GetDataSet(sqlCommand);
			string sqlCommandNew =
				 "SELECT " +
				 "	tranDate, " +
				 "	bankAccountNumber, " +
				 "	COUNT(*) AS countValues, " +
				 "	min(CONVERT(tranzIdGlobal, DECIMAL(38,2))) AS minTranId, " +
				 "	max(CONVERT(tranzIdGlobal, DECIMAL(38,2))) AS maxTranId, " +
				 "	min(rogzId) as minRogzId, " +
				 "	max(rogzId) as maxRogzId, " +
				 "	min(rogzDate) as minDate, " +
				 "	max(rogzDate) as maxDate, " +
				 "	bankFileName, " +
				 "	comment " +
				 "FROM " +
				 "	tutil.bankimporttemp	" +
				 " where " +
				 "   deleteuser is null " +
				 "   and deletedate is null " +
				 "{0}{1}{2}{3}{4}" +
				" group by	tranDate, bankAccountNumber, bankFileName, comment	" +
				" order by	tranDate desc, bankAccountNumber, bankFileName ";
			// DataSetChild always uses the tranDate conditions, whatever the checkboxes say, and
			// it lacks the bankFileNameOrig column the header query has.
			DataSetChild = DBUtils.GetDataSet(string.Format(sqlCommandNew,
				sCondDateTran, sCondTemplateTran, sCondTranzIdTran, sCondRogzIdTran, sCondFileNameTran));

			dataGridFejek.Setup(dataSetHeaders.dataSet, "fHeaders", GV.gv.UserData.HeadersMultiline);

			// -1 means nothing to reselect after reloading the grid.
			if(refreshID != -1)
				dataGridFejek.Locate("fHeaders", refreshID);

		}

		
		/// <summary>
		/// Changing the header row reloads the whole screen and then reselects the current row by
		/// id.
		/// </summary>
		private void dataGridFejek_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshData(dataGridFejek.CurrentID);
		}

		/// <summary>
		/// Starting the timer defers the bank account combo fill to timer1_Tick.
		/// </summary>
		private void timer1_HeaderChanged(object sender, System.EventArgs e)
		{
			label21.Text = "";
			timer1.Enabled = true;
		}

		private void frmBankImportGeneral_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F2 refreshes, keeping the current header selected.
			if(e.KeyCode == Keys.F2) dataGridFejek_SelectedIndexChanged(null, null);
			if(e.KeyCode == Keys.F3) toolStripButtonUpdateData_Click(null, null);
			if(e.KeyCode == Keys.F4) toolStripButtonClearData_Click(null, null);
			if(e.KeyCode == Keys.F5) toolStripButtonDelete_Click(null, null);
			if(e.KeyCode == Keys.F6) toolStripButtonPrint_Click(null, null);
			// Ctrl+F jumps to the file name filter.
			if(Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.F) tbFajlName.Focus();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped first so the fill runs once per start.
			timer1.Enabled = false;
			dtpRogzDateT.Focus();
			// Only bank accounts with a pragId are offered in the picker.
			string whereCommand = " pragId is not null ";
			Functions.FillMultiColumnCombo(cBankAccount, "select id, accountNumber from bankaccount", "bankaccount", whereCommand, false, false);
		}

		private void toolStripButtonProcessData_Click(object sender, System.EventArgs e)
		{
			// Resets the previous-row markers before a new import starts.
			prevRecNo = -1;
			prevId = -1;

			dlgSelectBankImportGeneral dlg = new dlgSelectBankImportGeneral();
			DialogResult result = dlg.ShowDialog();
			// Nothing is imported unless the dialog closes with OK; only the first checked option
			// in this order is run.
			if(dlg.DialogResult == DialogResult.OK)
			{
				if(dlg.rbFHB.Checked)
				{
					toolStripMenuItemFHB_Click();
				}
				else if(dlg.rbRaiffeisen.Checked)
				{
					ToolStripMenuItemRaiffeisenELBank_Click();
				}
				else if(dlg.rbBarion.Checked)
				{
					ToolStripMenuItemBarionBank_Click();
				}
                else if (dlg.rbCIB.Checked)
                {
                    ToolStripMenuItemCIBBank_Click();
                }
                else if (dlg.rbErste.Checked)
                {
                    ToolStripMenuItemErsteBank_Click();
                }
                else if (dlg.rbKH.Checked)
                {
                    ToolStripMenuItemKHEBank_Click();
                }
                else if (dlg.rbPannon.Checked)
                {
                    ToolStripMenuItemPannonBank_Click();
                }
                else if (dlg.rbOTPElectra.Checked)
                {
                    ToolStripMenuItemOTPElectraBank_Click();
                }
                else if (dlg.rbBudapestBank.Checked)
                {
                    ToolStripMenuItemBudapestBank_Click();
                }
                else if (dlg.rbBudapestBankTerminal.Checked)
                {
                    ToolStripMenuItemBudapestBankTerminal_Click();
                }
                else if (dlg.rbUnicredit.Checked)
                {
                    ToolStripMenuItemUnicreditELBank_Click();
                }
                else if (dlg.rbBBUjOnline.Checked)
                {
                    ToolStripMenuItemBBUjOnlineBank_Click();
                }
                else if (dlg.rbOTP.Checked)
                {
                    ToolStripMenuItemOTPBank_Click();
                }
                else if (dlg.rbMagnetBank.Checked)
                {
                    ToolStripMenuItemMagnetBank_Click();
                }
                else if (dlg.rbPayPal.Checked)
                {
                    ToolStripMenuItemPayPalv2_Click();
                }
                else if (dlg.rbGLS.Checked)
                {
                    ToolStripMenuItemGLSBank_Click();
                }
                else if (dlg.rbCIB1.Checked)
                {
                    ToolStripMenuItemCIB1Bank_Click();
                }
                else if (dlg.rbDPD.Checked)
                {
                    ToolStripMenuItemDPDBank_Click();
                }
                else if (dlg.rbSprinterCsomagLista.Checked)
                {
                    ToolStripMenuItemSprinterCsomagLista_Click();
                }
                else if (dlg.rbRaiffeisenElectra.Checked)
                {
                    ToolStripMenuItemRaiffeisenELBankElectra_Click();
                }
                else if (dlg.rbMKBElectra.Checked)
                {
                    ToolStripMenuItemMKBElectraBank_Click();
                }
                else if (dlg.rbMKBOnline.Checked)
                {
                    ToolStripMenuItemMKBOnline_Click();
                }
                else if (dlg.rbCIB2.Checked)
                {
                    ToolStripMenuItemCIB2Bank_Click();
                }
			}
		}
	}
}
