/*
 * Lists imported bank statement lines from the tutil.bankimporttemp table as header groups, one
 * row per transaction date, account number, file name and comment. The groups can be filtered by
 * date, template, transaction id, registration id and file name. RefreshData builds the filter
 * conditions once and uses them in two queries: the rows of the first fill the header grid, and
 * the rows of the second wait in DataSetChild until the update button shows them in the lines
 * grid. Loading the form, the refresh button, a header selection change, the clear action and the
 * delete action all end in RefreshData, while a timer fills the bank account combo once each time
 * it is enabled. The processing button opens a bank choice dialog that starts an import, and F2 to
 * F6 reach the same handlers as the buttons.
 */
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
		/// <summary>
		/// Result of the lines query from the last RefreshData, always filtered by transaction
		/// date; the update button binds it to the lines grid and reloads first while its data set
		/// is still null.
		/// </summary>
		TDataSetStruct DataSetChild;

		private ToolStripButton toolStripButtonExit;

		private pPanel panel1;
		private pPanel panel4;
		private pPanel panelMain;
		private pPanel panel13;

		private pLabel label20;
		private pComboBox comboBoxTipusValaszt;
		private pLabel label4;
		private pCollapsePanel panCollapsePanelTetel;
		private pPanel panCollapsePanel1;
		private pPanel panelBase1;
		private pCollapsePanel panCollapsePanelFej;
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
		private ToolStripButton toolStripButtonClose;
		private pLabel label21;
		private pSpecialDateTimePicker dtpTranzDateV;
		private pLabel label7;
		private pSpecialDateTimePicker dtpTranzDateT;
		private pLabel label2;
		private ToolStripButton toolStripButtonUpdateData;
		private ToolStripButton toolStripButtonClearData;
		private pSplitContainer splitContainer1;
		private ToolStripDropDownButton tbBankImportTemplate;
		private ToolStripMenuItem magyarBankToolStripMenuItem;
		private ToolStripMenuItem raiffeisenELBankToolStripMenuItem;
		private ToolStripMenuItem raiffeisenELBankToolStripMenuItem1;
		private ToolStripButton toolStripButtonPrintKksAllInOneGrid;
		private ToolStripMenuItem summaryToolStripMenuItem;

		// What the statement imports of the other pieces share: the file read, the bank (or company)
		// the lines go to, -1 until one is taken, the statement grid and its lines grid, the bank
		// account combo, the import job (-1 until one is made), and the label and date range an
		// import resets (under the names each version gives them).
		private string selectedFileName = "";
		private int bankImportID = -1;
		private pDBGridViewSpecial_Ima2 c4084a547c8da1769b9ee2768abf3e00b;
		private pDBGridViewSpecial_Ima2 c10477cdb3a5534b376dd469833a22afb;
		private pMultiColumnCombo cbBankAccount;
		private int importID = -1;
		private pLabel c6a802f3ebaff2d120254dca9798226b5;
		private pSpecialDateTimePicker c80a000fd413e71e36a764f8adedcbdbd;
		private pSpecialDateTimePicker dtpStatementDate;
		private pLabel pLabel1;
		private pSpecialDateTimePicker pSpecialDateTimePicker1;
		private pSpecialDateTimePicker pSpecialDateTimePicker2;

		/// <summary>
		/// -1 and the empty string mean no previous row; the processing button resets prevRecNo and
		/// prevId before each import but leaves prevTranDate as it is.
		/// </summary>
		private int prevRecNo = -1;
		string prevTranDate = "";
		private int prevId = -1;

		private System.ComponentModel.IContainer components = null;

		public frmBankImportGeneral()
		{
			InitializeComponent();

			// Language and toolbar translation are set after InitializeComponent, because the
			// grids and the toolbar exist only once it has run.
			dgvData.Language = pLanguageClass.lngMain;
			dgvMain.Language = pLanguageClass.lngMain;

			pLanguageClass.lngMain.TranslateOneToolStripNew(tlbMain);
		}

		/// <summary>
		/// Each filter yields a string that is either empty or starts with " and ", so the strings
		/// can be pasted in any order after the fixed deleteuser/deletedate conditions. Every
		/// filter except the date gives the same text to both query variants; only the date decides
		/// whether tranDate or rogzDate is tested. refreshID is the header row to select after
		/// reloading, or -1 for none.
		/// </summary>
		private void RefreshData(int refreshID)
		{
			string sqlCommand = "";
			string sCondDateRogz = "";
			string sCondDateTran = "";

			//dátum szerinti_keresés
			if(pcbDateFrom.Value > -1 && pcbDateToBank.Value > -1)
			{
				// A date picker value of -1 means unset. With both set, the range is closed: for
				// example, from 5 and to 9 give " and tranDate >= 5 and tranDate <= 9".
				sCondDateTran = string.Format(" and tranDate >= {0} and tranDate <= {1}	", pcbDateFrom.Value, pcbDateToBank.Value);
				sCondDateRogz = string.Format(" and rogzDate >= {0} and rogzDate <= {1}	", pcbDateFrom.Value, pcbDateToBank.Value);
			}
			else
			{
				// Only the start date is set, so the range stays open upward.
				if(pcbDateFrom.Value > -1)
				{
					sCondDateTran = string.Format(" and tranDate >=  {0}	", pcbDateFrom.Value);
					sCondDateRogz = string.Format(" and rogzDate >=  {0}	", pcbDateFrom.Value);
				}
				else
				{
					// Only the end date is set; with neither set, both date strings stay empty and
					// no date condition is added.
					if(pcbDateToBank.Value > -1)
					{
						sCondDateTran = string.Format(" and trandate <= {0}	", pcbDateToBank.Value);
						sCondDateRogz = string.Format(" and rogzDate <= {0}	", pcbDateToBank.Value);
					}
				}
			}

			string sCondTemplate = "";
			string sCondTemplateTran = "";

			//sablon szerinti_keresés
			if(comboBoxTipusValaszt.SelectedIndex > 0)
			{
				// Index 0, and -1 after a clear, add no template condition; each of indexes 1 to 4
				// pins one fixed bank file name, and any higher index matches no case and adds
				// nothing.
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
				// Text that yields Int32.MinValue counts as not given, so each bound is used only
				// when it parses. For example, min "100" and max "200" give " and tranzIdGlobal >=
				// 100 and tranzIdGlobal <= 200".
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
					// Only the minimum parses, so the range is open upward; for example, min "100"
					// with an empty max gives " and tranzIdGlobal >= 100".
					sCondTranzId = string.Format(
						  " and tranzIdGlobal >=  {0}	",
						  FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue));
					sCondTranzIdTran = string.Format(
						  " and tranzIdGlobal >=  {0}	",
						  FinFunc.GetObjValInt(tbTranzAzonMin.Text, Int32.MinValue));
				}
				else if(FinFunc.GetObjValInt(tbTranzAzonMax.Text, Int32.MinValue) != Int32.MinValue)
				{
					// Reached when only the maximum is given.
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
				// Registration ids follow the same rules as transaction ids: both bounds, only the
				// minimum, only the maximum, or no condition.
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
				else if(FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue) != Int32.MinValue)
				{
					// As with the transaction id, a condition is added here only when the maximum
					// is given.
					sCondRogzId = string.Format(" and rogzId <= {0}	", FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue));
					sCondRogzIdTran = string.Format(" and rogzId <= {0}	", FinFunc.GetObjValInt(tbRogzIdMax.Text, Int32.MinValue));
				}
			}

			string sCondFileName = "";
			string sCondFileNameTran = "";

			//Fájlnév szerinti_keresés
			if(tbFajlName.Text != "")
			{
				// Backslashes and single quotes are doubled so that the typed name stays one
				// string literal inside the quoted condition; the match is exact, not a pattern.
				string fileName = tbFajlName.Text.Replace("\\", "\\\\").Replace("'", "''");
				sCondFileName = string.Format(" and bankFileName = '{0}'	", fileName);
				sCondFileNameTran = string.Format(" and bankFileName = '{0}'	", fileName);
			}

			// Placeholders {0} to {4} take the date, template, transaction id, registration id and
			// file name conditions in that order. The grouping keys are the same four values that
			// the delete action matches on.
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

			// The two variants differ only in the date column they test: registration date for the
			// first and transaction date for the second.
			string sqlCommandRogzitett = string.Format(tempSqlCommand,
				sCondDateRogz, sCondTemplate, sCondTranzId, sCondRogzId, sCondFileName);
			string sqlCommandTran = string.Format(tempSqlCommand,
				sCondDateTran, sCondTemplateTran, sCondTranzIdTran, sCondRogzIdTran, sCondFileNameTran);

			// Both boxes checked gives the union of both variants, and UNION shows rows that are
			// identical in both results only once. Only the registration box checked gives the
			// registration variant. In every other case, including only the transaction box
			// checked or neither checked, the transaction variant is used.
			if(cbToRogzitett.Checked && cbDateRogzitett.Checked)
			{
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
			// Unlike the header query, this one ignores the check boxes, always uses the
			// transaction-date conditions and does not select bankFileNameOrig.
			DataSetChild = DBUtils.GetDataSet(string.Format(sqlCommandNew,
				sCondDateTran, sCondTemplateTran, sCondTranzIdTran, sCondRogzIdTran, sCondFileNameTran));

			dgvMain.Setup(dataSetHeaders.dataSet, "fHeaders", GV.gv.UserData.HeadersMultiline);

			// With -1 the grid is bound but no row is sought, so the caller's previous selection
			// is not restored.
			if(refreshID != -1)
				dgvMain.Locate("fHeaders", refreshID);

		}

		
		private void dataGridFejek_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reloads with the current header id so that the same group stays selected after the
			// refresh.
			RefreshData(dgvMain.CurrentID);
		}

		private void timer1_HeaderChanged(object sender, System.EventArgs e)
		{
			// Only arms the timer; the bank account combo is refilled on its tick.
			label21.Text = "";
			tmrExecute.Enabled = true;
		}

		private void frmBankImportGeneral_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F2 reloads, F3 shows lines, F4 clears filters, F5 deletes the current group and F6
			// prints; each handler is called with null arguments, which none of them reads.
			if(e.KeyCode == Keys.F2) dataGridFejek_SelectedIndexChanged(null, null);
			if(e.KeyCode == Keys.F3) toolStripButtonUpdateData_Click(null, null);
			if(e.KeyCode == Keys.F4) toolStripButtonClearData_Click(null, null);
			if(e.KeyCode == Keys.F5) toolStripButtonDelete_Click(null, null);
			if(e.KeyCode == Keys.F6) toolStripButtonPrint_Click(null, null);
			// The modifiers must be exactly Control, so Ctrl+Shift+F does not move focus to the
			// file name box.
			if(Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.F) tbFajlName.Focus();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The timer turns itself off first, so each enabling fills the combo only once.
			tmrExecute.Enabled = false;
			pcbDateFrom.Focus();
			// Only bank accounts with a non-null pragId are offered.
			string whereCommand = " pragId is not null ";
			Functions.FillMultiColumnCombo(CBBank, "id", "accountNumber", "select id, accountNumber from bankaccount where" + whereCommand, false, false);
		}

		private void toolStripButtonProcessData_Click(object sender, System.EventArgs e)
		{
			// The previous-row markers are cleared before each import so that nothing is carried
			// over from an earlier run.
			prevRecNo = -1;
			prevId = -1;

			dlgSelectBankImportGeneral dlg = new dlgSelectBankImportGeneral();
			DialogResult result = dlg.ShowDialog();
			// Nothing happens unless the dialog returns OK. The radio buttons are tested in this
			// fixed order and the first checked one wins.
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

		private void frmBankImportGeneral_Load(object sender, System.EventArgs e)
		{
			// The bank account combo is filled by the timer, as after a header change.
			tmrExecute.Enabled = true;
			// The combo is filled later by the tick, while the headers are loaded at once with no
			// row to select.
			RefreshData(-1);
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshData(dgvMain.CurrentID);
		}

		/// <summary>
		/// F3 and the update button show the import lines that RefreshData loaded last (always
		/// filtered by the transaction date) in the lines grid.
		/// </summary>
		private void toolStripButtonUpdateData_Click(object sender, System.EventArgs e)
		{
			// DataSetChild is filled only as a side effect of RefreshData, so a null data set
			// means no refresh has run yet.
			if(DataSetChild.dataSet == null)
				RefreshData(-1);
			dgvData.Setup(DataSetChild.dataSet, "fLines", GV.gv.UserData.HeadersMultiline);
		}

		/// <summary>
		/// F4 empties every filter and reloads the headers.
		/// </summary>
		private void toolStripButtonClearData_Click(object sender, System.EventArgs e)
		{
			// -1 and the empty texts match the unset tests in RefreshData. The two date-kind check
			// boxes keep their state, so the query variant chosen does not change.
			pcbDateFrom.Value = -1;
			pcbDateToBank.Value = -1;
			comboBoxTipusValaszt.SelectedIndex = -1;
			tbTranzAzonMin.Text = "";
			tbTranzAzonMax.Text = "";
			tbRogzIdMin.Text = "";
			tbRogzIdMax.Text = "";
			tbFajlName.Text = "";
			RefreshData(-1);
		}

		/// <summary>
		/// F5 marks the lines of the current header group (date, account, file and comment) as
		/// deleted, the way the header query leaves them out, and reloads.
		/// </summary>
		private void toolStripButtonDelete_Click(object sender, System.EventArgs e)
		{
			// Without a current header row there is no group to delete.
			if(dgvMain.MyCurrentRow == null)
				return;
			DataGridViewRow row = dgvMain.MyCurrentRow;
			MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
			// Only lines not already deleted are stamped with the user and the time, and every
			// line whose group keys equal the selected row's is affected.
			cmd.CommandText = "UPDATE tutil.bankimporttemp SET deleteuser = @deleteuser, deletedate = NOW() " +
				"WHERE deleteuser IS NULL AND deletedate IS NULL AND tranDate = @tranDate AND bankAccountNumber = @bankAccountNumber " +
				"AND bankFileName = @bankFileName AND IFNULL(comment, '') = IFNULL(@comment, '')";
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("@deleteuser", GV.gv.UserData.ID));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@tranDate", row.Cells["tranDate"].Value));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@bankAccountNumber", row.Cells["bankAccountNumber"].Value));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@bankFileName", row.Cells["bankFileName"].Value));
			// IFNULL on both sides lets a null comment match as well: a row with a null comment
			// compares '' with '' and marks every line of the group whose comment is null or
			// empty.
			cmd.Parameters.Add(DBUtils.GetDBParamString("@comment", row.Cells["comment"].Value));
			try
			{
				// A failed update is written to the log and shown as a warning, and the headers
				// are reloaded either way.
				cmd.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				FileUtils.WriteInLogIMA(Name + ": " + ex.Message);
				gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			}
			// -1 selects no row, because the deleted group no longer appears in the headers.
			RefreshData(-1);
		}

		/// <summary>
		/// F6 prints the header groups shown.
		/// </summary>
		private void toolStripButtonPrint_Click(object sender, System.EventArgs e)
		{
			// An empty header grid is not printed.
			if(dgvMain.Rows.Count < 1)
				return;
			FastReport.Report report = new FastReport.Report();
			report.Load(Functions.ReportPath() + "frmBankImportGeneral.frx");
			// The report receives a copy of the DataSet behind the grid's binding source under
			// "fHeaders", so it prints the groups loaded by the last refresh.
			report.RegisterData(((System.Data.DataTable)((BindingSource)dgvMain.DataSource).DataSource).DataSet.Copy(), "fHeaders");
			// The modifier keys held at the time of the click are passed on to the print start.
			PrintReports.StartReportWithOption(report, true, Control.ModifierKeys);
		}

		// The banks of dlgSelectBankImportGeneral: no piece holds a layout of its own for any of
		// them, so each statement goes through the form's one semicolon-separated statement import
		// (human2db).
		private void toolStripMenuItemFHB_Click() { human2db(); }
		private void ToolStripMenuItemRaiffeisenELBank_Click() { human2db(); }
		private void ToolStripMenuItemBarionBank_Click() { human2db(); }
		private void ToolStripMenuItemCIBBank_Click() { human2db(); }
		private void ToolStripMenuItemErsteBank_Click() { human2db(); }
		private void ToolStripMenuItemKHEBank_Click() { human2db(); }
		private void ToolStripMenuItemPannonBank_Click() { human2db(); }
		private void ToolStripMenuItemOTPElectraBank_Click() { human2db(); }
		private void ToolStripMenuItemBudapestBank_Click() { human2db(); }
		private void ToolStripMenuItemBudapestBankTerminal_Click() { human2db(); }
		private void ToolStripMenuItemUnicreditELBank_Click() { human2db(); }
		private void ToolStripMenuItemBBUjOnlineBank_Click() { human2db(); }
		private void ToolStripMenuItemOTPBank_Click() { human2db(); }
		private void ToolStripMenuItemMagnetBank_Click() { human2db(); }
		private void ToolStripMenuItemPayPalv2_Click() { human2db(); }
		private void ToolStripMenuItemGLSBank_Click() { human2db(); }
		private void ToolStripMenuItemCIB1Bank_Click() { human2db(); }
		private void ToolStripMenuItemDPDBank_Click() { human2db(); }
		private void ToolStripMenuItemSprinterCsomagLista_Click() { human2db(); }
		private void ToolStripMenuItemRaiffeisenELBankElectra_Click() { human2db(); }
		private void ToolStripMenuItemMKBElectraBank_Click() { human2db(); }
		private void ToolStripMenuItemMKBOnline_Click() { human2db(); }
		private void ToolStripMenuItemCIB2Bank_Click() { human2db(); }

		// The designer's table and column set-up buttons, the movement copy and the resize: no
		// piece holds what they do (the form's own members tell nothing of it).
		private void btnCopy_Click(object sender, System.EventArgs e) { }
		private void btnNewColumn_Click(object sender, System.EventArgs e) { }
		private void btnNewTable_Click(object sender, System.EventArgs e) { }
		private void btnConfigListOfValues_Click(object sender, System.EventArgs e) { }
		private void erpConfigColumn_Click(object sender, System.EventArgs e) { }
		private void erpDebugTable_Click(object sender, System.EventArgs e) { }
		private void erpDebugColumn_Click(object sender, System.EventArgs e) { }
		private void frmBankImportGeneral_Resize(object sender, System.EventArgs e) { }
	}
}
