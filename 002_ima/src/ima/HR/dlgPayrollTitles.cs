/*
 * Provides the modal dialog that inserts or edits one row of payroll_titles_codes for a single
 * payroll title type and, optionally, one payroll year. The caller runs Setup first. Setup stores
 * the record id, type and year, checks the user's right, shows only the panels that type uses,
 * sizes the window, fills the lookup combos and, when editing, loads the row into the controls. On
 * load the base SetTitle is applied. btnOK_Click validates the input, rejects duplicate codes,
 * then writes every control value back in one transaction. The GL account and salary supplement
 * toolstrip items open child dialogs and refresh their combos afterwards.
 */
using DatabaseUtils;
using GV;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima.HR
{
	// dialog for editing the payroll titles
	//
	public class dlgPayrollTitles : Repository.dlgBase
	{
		/// <summary>
		/// Set only by Setup. btnOK_Click uses it to scope the duplicate-code check and as
		/// payroll_type on insert.
		/// </summary>
		private SysEnums.sePayrollTitleType titleType;
		/// <summary>
		/// Account list loaded by FillGLAccountCombos. It is kept so each combo can be given its
		/// own copy of the data.
		/// </summary>
		private DataSet accNoDS;

		private pComponents.pLabel lblName;
		private pComponents.pTextBox txtName;
		private pComponents.pLabel lblCode;
		private pComponents.pTextBox txtCode;
		private pComponents.pLabel lblTitleTypeCaption;
		public pComponents.pLabel lblPayrollTitleType;
		private pComponents.pMultiColumnCombo cboGLAccountAddition;
		private pComponents.pMultiColumnCombo cboGLAccountIncome;
		private pComponents.pLabel lblGLAccountIncome;
		private pComponents.pLabel lblGLAccountAddition;
		private pComponents.pTableLayoutPanel tlpSettings;
		private pComponents.pLabel lblNotIncTaxIncomeNote;
		private pComponents.pLabel lblNotIncTaxAdditionNote;
		private pComponents.pCheckBox chkNotIncTaxAddition;
		private pComponents.pCheckBox chkNotIncTaxIncome;
		private pComponents.pCheckBox chkInactive;
		private pComponents.pCheckBox chkIncomeTaxRelief;
		private pComponents.pCheckBox chkGrossIncome;
		private pComponents.pCheckBox chkIsBanIncome;
		private pComponents.pCheckBox chkIsBanAddition;
		private pComponents.pLabel lblInactiveNote;
		private pComponents.pLabel lblIncomeTaxReliefNote;
		private pComponents.pLabel lblIsBanIncomeNote;
		private pComponents.pLabel lblIsBanAdditionNote;
		private pComponents.pLabel lblGrossIncomeNote;
		private pComponents.pLabel lblSettingsFor;
		private pComponents.pPanel pnlSettings;
		private pComponents.pPanel pnlMain;
		private pComponents.pPanel pnlGLAccounts;
		private pComponents.pPanel pnlBan;
		private pComponents.pLabel lblPushRight;
		private pComponents.pLabel lblPushLeft;
		private pComponents.pTextBox txtPushRight;
		private pComponents.pTextBox txtPushLeft;
		private pComponents.pComboBox cboBanType;
		private pComponents.pLabel lblBanType;
		private pComponents.pToolStrip tsGLAccountIncome;
		private System.Windows.Forms.ToolStripDropDownButton tsbGLAccountIncome;
		private System.Windows.Forms.ToolStripMenuItem tsmiGLAccountIncomeInsert;
		private System.Windows.Forms.ToolStripMenuItem tsmiGLAccountIncomeEdit;
		private pComponents.pToolStrip tsGLAccountAddition;
		private System.Windows.Forms.ToolStripDropDownButton tsbGLAccountAddition;
		private System.Windows.Forms.ToolStripMenuItem tsmiGLAccountAdditionInsert;
		private System.Windows.Forms.ToolStripMenuItem tsmiGLAccountAdditionEdit;
		private pComponents.pCheckBox chkNotGrossIncome;
		private pComponents.pLabel lblNotGrossIncomeNote;
		private pComponents.pCheckBox chkNotGrossAddition;
		private pComponents.pLabel lblNotGrossAdditionNote;
		private pComponents.pPanel pnlSalarySupplement;
		private pComponents.pLabel lblSalarySupplementType;
		private pComponents.pToolStrip tsSalarySupplementType;
		private System.Windows.Forms.ToolStripDropDownButton tsbSalarySupplementType;
		private System.Windows.Forms.ToolStripMenuItem tsmiSalarySupplementTypeInsert;
		private System.Windows.Forms.ToolStripMenuItem tsmiSalarySupplementTypeEdit;
		private pComponents.pMultiColumnCombo cboSalarySupplementType;
		private pComponents.pCheckBox chkIncludesPpc;
		private pComponents.pLabel lblIncludesPpcNote;
		private pComponents.pCheckBox chkOtherIncome;
		private pComponents.pCheckBox chkWithoutPpcDelegation;
		private pComponents.pCheckBox chkIncomePayment;

		/// <summary>
		/// Holds -1 for a new record. After a successful insert it holds the new primary key, so
		/// the caller can read it once the dialog returns OK.
		/// </summary>
		public int recID = -1;

		/// <summary>
		/// Only read here, where the Load handler passes it to SetTitle. It stays -1 unless the
		/// caller assigns it.
		/// </summary>
		public int copyID = -1;

		// year of the payroll information which is changed
		// -1 = the title is general (not limited by year)
		public int payrollYear = -1;

		/// <summary>
		/// The caller must still run Setup before showing the dialog, because panels, combos and
		/// field values are set there and not here.
		/// </summary>
		public dlgPayrollTitles()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// translate the toolstrip
			pLanguageClass.lngMain.TranslateOneToolStripNew(tsGLAccountIncome);
			// All three toolstrips are translated, including the one on the salary supplement
			// panel that only some title types show.
			pLanguageClass.lngMain.TranslateOneToolStripNew(tsGLAccountAddition);
			pLanguageClass.lngMain.TranslateOneToolStripNew(tsSalarySupplementType);
		}

		//metoda dialogu ktera se provede pri jeho prvnim otevreni
		private void dlgBankPeriod_Load(object sender, System.EventArgs e)
		{
            //nastaveni dialogu
            SetTitle(recID, copyID);

            // The code box is first in the main panel's tab order (TabIndex 0), so the cursor
            // starts there for both insert and edit.
            txtCode.Focus();
		}

        // function for setup dialog directly after creation
        // id - record id (-1 for insert operation)
        public int Setup(int id, SysEnums.sePayrollTitleType titleType, int PayrollYear)
        {
            // Returns 0 when the dialog is ready, -3 when the user lacks the right, and -1 when
            // loading fails or anything throws. The caller should show the dialog only on 0.
            // Fields are stored before the right check, so they are set even on the -3 path.
            try
            {
                recID = id;
                this.titleType = titleType;

                // year of the payroll information which is changed
                // -1 = the title is general (not limited by year)
                payrollYear = PayrollYear;

                //Kontrola prav na vlozeni zaznamu v uzivatelskych skupinach
                if (!Functions.GetRightValue("1664877", Functions.RightValues.CanInsert))
                {
                    // The same right is tested whether id is -1 or an existing record.
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                    return -3;
                }

                // set caption and visibility of the appropriate panel
                if (titleType == SysEnums.sePayrollTitleType.pttDelegation || titleType == SysEnums.sePayrollTitleType.pttAdditionalIncome)
                    pnlGLAccounts.Visible = pnlSettings.Visible = true;

                // Panel choice by type: delegation and additional income show GL accounts and
                // settings, ban shows the ban panel and GL accounts, and benefit shows GL accounts
                // only. The panels start hidden in the designer, so any other type shows only the
                // main panel.
                if (titleType == SysEnums.sePayrollTitleType.pttBan)
                    pnlBan.Visible = pnlGLAccounts.Visible = true;

                // The branches are independent ifs, so a type may switch on several panels, as
                // additional income does here and again just below.
                if (titleType == SysEnums.sePayrollTitleType.pttBenefit)
                    pnlGLAccounts.Visible = true;

                if (titleType == SysEnums.sePayrollTitleType.pttAdditionalIncome)
                    pnlSalarySupplement.Visible = true;

                // The chained assignment sets all three to true only for additional income. The
                // next line then also shows the without-ppc box for delegation, so delegation gets
                // that box but not the includes-ppc box or its note.
                chkWithoutPpcDelegation.Visible = chkIncludesPpc.Visible = lblIncludesPpcNote.Visible = titleType == SysEnums.sePayrollTitleType.pttAdditionalIncome;
                if (titleType == SysEnums.sePayrollTitleType.pttDelegation)
                    chkWithoutPpcDelegation.Visible = true;

                // initial height of this windows
                this.Height = pnlMain.Height + 94;

                // set height of all panels
                if (pnlGLAccounts.Visible)
                    this.Height += pnlGLAccounts.Height;

                // Height is built up from the main panel plus a fixed amount, then grows by each
                // visible panel. With the designer heights, a ban title gets 111 + 94 + 51 (GL
                // accounts) + 51 (ban) = 307.
                if (pnlSettings.Visible)
                    this.Height += pnlSettings.Height;

                if (pnlBan.Visible)
                    this.Height += pnlBan.Height;

                // fill combo with GL accounts
                FillGLAccountCombos();

              //Naplneni combo s typ reloku
              SysEnums.Fill_sePayrollBanType(cboBanType, false, false);

              //naplneni comba priplatku
              FillSalarySupplementTypeCombo();

              // select the first item
              cboBanType.SelectedIndex = 0;

              // update procedure
              if (recID != -1)
              {
                // load data from the database
                global::Utils.Definitions.TDataSetStruct dssource = new global::Utils.Definitions.TDataSetStruct();

                // The combos are filled before this load so that FillControls can select the
                // stored values in them. If no row has this id, Rows[0] throws and the catch
                // returns -1.
                dssource = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM payroll_titles_codes WHERE id = " + recID.ToString(),
                  DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                // error during loading
                if (dssource.BasePackage.Result != 0) return -1;

                // rewrite controls with the actual values
                DataRow cr = dssource.dataSet.Tables[0].Rows[0];

                // fill controls with the actual values
                FillControls(cr);
              }

                // show the annotations
                SetAnnotations();

                // Annotations are built for both insert and edit, after any values have been
                // loaded.
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception in setup, including a missing row, is only logged. The caller
                // learns of it through the -1.
                FileUtils.WriteInLogIMA("dlgPayrollTitles.Setup --> " + ex.Message);

                return -1;
            }
		}

		// fill controls with the actual values
		private void FillControls(DataRow cr)
		{
			// Copies the row into the controls, column by column. Text fields take the raw value
			// as a string, and each flag goes through gf.GetBoolVal.
			txtCode.Text = cr["code"].ToString();
			txtName.Text = cr["name"].ToString();

			txtPushLeft.Text = cr["push_left"].ToString();
			txtPushRight.Text = cr["push_right"].ToString();

			chkInactive.Checked = gf.GetBoolVal(cr["inactive"]);
			chkIncomeTaxRelief.Checked = gf.GetBoolVal(cr["incometax_relief"]);
			chkIsBanIncome.Checked = gf.GetBoolVal(cr["is_ban_income"]);
			chkIsBanAddition.Checked = gf.GetBoolVal(cr["is_ban_addition"]);
			chkGrossIncome.Checked = gf.GetBoolVal(cr["gross_income"]);
			chkNotGrossIncome.Checked = gf.GetBoolVal(cr["not_gross_income"]);
			chkNotGrossAddition.Checked = gf.GetBoolVal(cr["not_gross_addition"]);
			chkNotIncTaxIncome.Checked = gf.GetBoolVal(cr["not_inc_tax_income"]);
			chkNotIncTaxAddition.Checked = gf.GetBoolVal(cr["not_inc_tax_addition"]);
			chkIncludesPpc.Checked = gf.GetBoolVal(cr["includes_ppc"]);

			// Both GL combos must already be filled by FillGLAccountCombos, or the stored account
			// cannot be selected.
			Functions.SetComboValue(cboGLAccountIncome, cr["GL_account_income"]);
			Functions.SetComboValue(cboGLAccountAddition, cr["GL_account_addition"]);
			
			// A null ban_type or salary_supplement_type_id falls back to 0 through GetObjValInt
			// before the combo is set.
			Functions.SetComboValue(cboBanType, FinFunc.GetObjValInt(cr["ban_type"], 0));

			Functions.SetComboValue(cboSalarySupplementType, FinFunc.GetObjValInt(cr["salary_supplement_type_id"], 0));

			// These three boxes sit on the main panel, so they load for every title type,
			// whichever panels are visible.
			chkOtherIncome.Checked = gf.GetBoolVal(cr["other_income"]);
			chkWithoutPpcDelegation.Checked = gf.GetBoolVal(cr["without_ppc_delegation"]);
			chkIncomePayment.Checked = gf.GetBoolVal(cr["income_payment"]);

			// disable panel for re-makings to avoid data problems
			if (gf.GetBoolVal(cr["revision"]))
			{
				// A row flagged as revision locks the main, ban and settings panels, while the GL
				// account and salary supplement panels stay editable. Name and code are on the
				// main panel, so they cannot change for such a row.
				pnlBan.Enabled = pnlMain.Enabled = pnlSettings.Enabled = false;

			}
		}

		//zkontroluje spravnost zadanych dat a udela prislusne operace
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Checks run in order: name, then code, then duplicates. The first failure focuses its
			// field and leaves the dialog open, with no write.
			if (txtName.Text.Trim() == "")
			{
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK,
                  MessageBoxIcon.Warning, "");

				txtName.Focus();
			}
			else
			{
				// Whitespace-only codes count as empty because of the Trim.
				if (txtCode.Text.Trim() == "")
				{
					gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

					txtCode.Focus();
				}
				else
				{
					//KONTROLA DUPLICITNICH ZAZNAMU
					if (Functions.CheckDuplicateRecords("payroll_titles_codes", "id", "code", txtCode.Text.ToString(), false,
                      recID, "payroll_type=" + ((int)titleType).ToString() + PayrollHelper.GetYearCondition(payrollYear, -1, ""), false))
					{
						// The duplicate check looks for the same code among rows of the same
						// payroll_type, limited by the year condition PayrollHelper builds from
						// payrollYear. It passes recID so that the record being edited is not
						// counted as its own duplicate.
						txtCode.Focus();
					}
					else
					{
						// duplicity is not found
						DbCommand cmd=null;

						// update operation
						if (recID != -1)
						{
							// The UPDATE never touches payroll_type or the insert audit columns,
							// so a title keeps the type it was created with.
							cmd = DBUtils.CommandUpdate();

							cmd.CommandText = string.Format("UPDATE {0}.payroll_titles_codes SET " +
								" code=@code,name=@name, " +
								" inactive=@inactive, " +
								" incometax_relief=@incometax_relief,is_ban_income=@is_ban_income,is_ban_addition=@is_ban_addition,gross_income=@gross_income," +
								" not_gross_income=@not_gross_income,not_gross_addition=@not_gross_addition,not_inc_tax_income=@not_inc_tax_income,not_inc_tax_addition=@not_inc_tax_addition, " +
								" includes_ppc=@includes_ppc, " +
								" GL_account_income=@GL_account_income,GL_account_addition=@GL_account_addition," +
								" push_left=@push_left, push_right=@push_right, ban_type = @ban_type, " +
								" without_ppc_delegation=@without_ppc_delegation, salary_supplement_type_id=@salary_supplement_type_id," +
								" other_income=@other_income,income_payment=@income_payment " +

                            " WHERE id={1}", GV.gv.IMA_MainDBName, recID.ToString());
						}
						else
						{
							// insert operation
							cmd = DBUtils.CommandInsert();

							// Only the INSERT sets user_inserted, date_inserted and payroll_type.
							// That is why those two parameters are added in this branch alone.
							cmd.CommandText = string.Format("INSERT INTO {0}.payroll_titles_codes (" +
								"	user_inserted,date_inserted,payroll_type,code,name,inactive," +
								"	incometax_relief,is_ban_income,is_ban_addition,gross_income,not_gross_income,not_gross_addition,not_inc_tax_income,not_inc_tax_addition," +
								"	includes_ppc,GL_account_income,GL_account_addition,push_left,push_right,ban_type,without_ppc_delegation," +
								"	salary_supplement_type_id,other_income,income_payment) VALUES (" +
								"@user_inserted,now(),@payroll_type,@code,@name,@inactive,@incometax_relief,@is_ban_income,@is_ban_addition," +
								"@gross_income,@not_gross_income,@not_gross_addition,@not_inc_tax_income,@not_inc_tax_addition, " +
								"@includes_ppc,@GL_account_income,@GL_account_addition,@push_left,@push_right,@ban_type," +
								"@without_ppc_delegation,@salary_supplement_type_id,@other_income,@income_payment)", GV.gv.IMA_MainDBName);

							// These two parameters exist only for the insert. Every parameter
							// after the if/else is shared by both statements and must match a
							// placeholder in each.
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("user_inserted", GV.gv.UserData.ID));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32("payroll_type", (int)titleType));
						}

						// The code saved is txtCode.Text untrimmed, though validation and the
						// duplicate check looked at the trimmed value.
						cmd.Parameters.Add(DBUtils.GetDBParamString("code", txtCode.Text));
						cmd.Parameters.Add(DBUtils.GetDBParamString("name", txtName.Text));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("inactive", chkInactive.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("incometax_relief", chkIncomeTaxRelief.Checked));
					
						cmd.Parameters.Add(DBUtils.GetDBParamBool("is_ban_income", chkIsBanIncome.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("is_ban_addition", chkIsBanAddition.Checked));

						cmd.Parameters.Add(DBUtils.GetDBParamBool("gross_income", chkGrossIncome.Checked));
						
						cmd.Parameters.Add(DBUtils.GetDBParamBool("not_gross_income", chkNotGrossIncome.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("not_gross_addition", chkNotGrossAddition.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("not_inc_tax_income", chkNotIncTaxIncome.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("not_inc_tax_addition", chkNotIncTaxAddition.Checked));

						cmd.Parameters.Add(DBUtils.GetDBParamBool("includes_ppc", chkIncludesPpc.Checked));

						// The GL accounts are passed straight from SelectedValue, whereas the
						// other combos go through Functions.ComboSelValue.
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("GL_account_income", cboGLAccountIncome.SelectedValue));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("GL_account_addition", cboGLAccountAddition.SelectedValue));

						cmd.Parameters.Add(DBUtils.GetDBParamString("push_left", txtPushLeft.Text));
						// push_left is saved as text but push_right as an Int32 built from the
						// text box, which the designer sets up as an integer edit.
						cmd.Parameters.Add(DBUtils.GetDBParamInt32("push_right", txtPushRight.Text));

						cmd.Parameters.Add(DBUtils.GetDBParamInt32("ban_type", Functions.ComboSelValue(cboBanType)));

						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("salary_supplement_type_id", Functions.ComboSelValue(cboSalarySupplementType)));

						cmd.Parameters.Add(DBUtils.GetDBParamBool("other_income", chkOtherIncome.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("without_ppc_delegation", chkWithoutPpcDelegation.Checked));
						cmd.Parameters.Add(DBUtils.GetDBParamBool("income_payment", chkIncomePayment.Checked));

                        // update or insert operation
                        try
                        {
                            // The statement, the read of the new id and the commit run in one
                            // transaction on the shared DBUtils connection.
                            DBUtils.BeginTransaction();

                            cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;

                            // Fields hidden for the current title type are still written, with
                            // whatever their controls hold.
                            cmd.ExecuteNonQuery();

                            // insert into the dialog data structure
                            if (recID == -1)
                                recID = DBUtils.ReturnPK("payroll_titles_codes", "id");

                            // After a commit, recID holds the saved row's id for the caller.
                            DBUtils.Commit();
                        }
                        catch (Exception ex)
                        {
                            // On any failure the transaction is rolled back and the error is
                            // logged. The return leaves DialogResult unset, so the dialog stays
                            // open and no message is shown.
                            DBUtils.Rollback();

                            FileUtils.WriteInLogIMA("dlgPayrollTitles.btnOK_Click --> " + ex.Message);

                            return;
                        }

                        // close the dialog
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
			}
		}

        // zneni anotaci
        private void SetAnnotations()
        {
            // The labels are cleared first, so that designer text does not stay visible when the
            // query fails or finds no row.
            lblIsBanAdditionNote.Text = "";
            lblIsBanIncomeNote.Text = "";
            lblInactiveNote.Text = "";
            lblIncomeTaxReliefNote.Text = "";
            lblGrossIncomeNote.Text = "";
            lblNotGrossIncomeNote.Text = "";
            lblNotGrossAdditionNote.Text = "";
            lblNotIncTaxAdditionNote.Text = "";
            lblNotIncTaxIncomeNote.Text = "";

            // read the latest labor law
            global::Utils.Definitions.TDataSetStruct ds0 = DBUtils.GetDataSet(string.Format("SELECT * FROM {0}" +
              ".payroll_labor_laws WHERE inactive = 0 and labor_year = (SELECT MAX(labor_year) FROM {0}" +
              ".payroll_labor_laws WHERE labor_year <= {1})", gv.IMA_MainDBName, payrollYear));

            // error during data reading, dl je obsah empty je error pri cteni dat, DB nebyla nalezena
            if (ds0.BasePackage.Result != 0)
            {
                // A failed query is logged under the SetTitle name and shown as a generic error,
                // and the labels stay blank.
                FileUtils.WriteInLogIMA("dlgPayrollTitles.SetTitle---> " + ds0.BasePackage.LogMessage);

                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK,
                  MessageBoxIcon.Warning, "");
            }
            else
            {
                // The query takes the active rows of the latest labor_year not after payrollYear.
                // For a general title (payrollYear -1) the subquery's MAX is NULL unless a year at
                // or below -1 exists, so no row matches and the labels stay empty.
                if (ds0.dataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // Only the first returned row is used, even if several active rows share the
                // latest year.
                DataRow cr = ds0.dataSet.Tables[0].Rows[0];

                // Each label is filled only when its column is not null, as the number from
                // Functions.MakeDouble with a fixed text suffix. The pairing of labels to columns
                // is exactly as written on each line.
                if (cr["gi_main"] != DBNull.Value) lblIsBanAdditionNote.Text = Functions.MakeDouble(cr["gi_main"]) + " Kè";

                if (cr["gi_child1_first"] != DBNull.Value) lblIsBanIncomeNote.Text = Functions.MakeDouble(cr["gi_child1_first"]) + " Kè";

                if (cr["gi_child2_second"] != DBNull.Value) lblInactiveNote.Text = Functions.MakeDouble(cr["gi_child2_second"]) + " Kè";

                if (cr["gi_child3_other"] != DBNull.Value) lblIncomeTaxReliefNote.Text = Functions.MakeDouble(cr["gi_child3_other"]) + " Kè";

                if (cr["gi_invalidity_1_2_3"] != DBNull.Value) lblGrossIncomeNote.Text = Functions.MakeDouble(cr["gi_invalidity_1_2_3"]) + " Kè";

                if (cr["gi_invalidity_3"] != DBNull.Value) lblNotGrossIncomeNote.Text = Functions.MakeDouble(cr["gi_invalidity_3"]) + " Kè";

                if (cr["gi_student"] != DBNull.Value) lblNotGrossAdditionNote.Text = Functions.MakeDouble(cr["gi_student"]) + " Kè";

                if (cr["gi_student_invalidity_1_2"] != DBNull.Value) lblNotIncTaxAdditionNote.Text = Functions.MakeDouble(cr["gi_student_invalidity_1_2"]) + " Kè";

                if (cr["gi_student_invalidity_3"] != DBNull.Value) lblNotIncTaxIncomeNote.Text = Functions.MakeDouble(cr["gi_student_invalidity_3"]) + " Kè";

                // The includes-ppc note gets fixed language text, and only when a labor law row
                // was found. Otherwise it keeps the text it had before.
                lblIncludesPpcNote.Text = PayrollHelper.Language.Payroll.IncludesPpcNote;
            }
        }

        // handling click on a button for opening a GL account dialog
        private void tsmiGLAccount_Click(object sender, EventArgs e)
		{
			// The edit items do nothing while their combo has no record selected (a value below
			// 1). The insert items skip these checks and keep idAcc at -1.
			if (sender == tsmiGLAccountAdditionEdit &&
				Functions.ComboSelValue(cboGLAccountAddition) < 1)
				return;

			if (sender == tsmiGLAccountIncomeEdit &&
				Functions.ComboSelValue(cboGLAccountIncome) < 1)
				return;

			// id of the edited GL account (-1 for insert)
			int idAcc = -1;

			// edit the GL account of the addition
			if (sender == tsmiGLAccountAdditionEdit)
				idAcc = Functions.ComboSelValue(cboGLAccountAddition);

			// edit the GL account of the income
			if (sender == tsmiGLAccountIncomeEdit)
				idAcc = Functions.ComboSelValue(cboGLAccountIncome);

            // The child dialog is created outside the try, so that the finally block can always
            // dispose it.
            dlgGLAccount dp = new dlgGLAccount();
			try
			{
				// disable grid sync
				SyncGrid = false;

				// setup the dialog
				int res = dp.Setup(idAcc);

				// Setup's result decides the path: 0 opens the dialog, -1 shows the insert error,
				// and other codes end here without a message.
				if (res == 0)
				{
					// show the dialog
					dp.ShowDialog();

					// changed record
					if (dp.DialogResult == DialogResult.OK)
					{
						// Both GL combos are reloaded, so a new account appears in each. Only the
						// combo whose item was clicked is then set to the child's recID.
						FillGLAccountCombos();

						if (sender == tsmiGLAccountAdditionEdit ||
							sender == tsmiGLAccountAdditionInsert)
							Functions.SetComboValue(cboGLAccountAddition, dp.recID);

						if (sender == tsmiGLAccountIncomeEdit ||
							sender == tsmiGLAccountIncomeInsert)
							Functions.SetComboValue(cboGLAccountIncome, dp.recID);
					}
				}
				else
				{
					// insert error
					if (res == -1) Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
                // Errors are shown and logged. The finally block still turns grid sync back on and
                // disposes the child dialog.
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("dlgPayrollTitles.tsmiGLAccount_Click --> " + ex.Message);
			}
			finally
			{
				// enable grid sync
				SyncGrid = true;

				// dispose the dialog
				dp.Dispose();
			}
		}

		/// <summary>
		/// Loads the account list once and gives each combo a separate DataSet.Copy, so the two
		/// combos do not share one table or one current row.
		/// </summary>
		private void FillGLAccountCombos()
		{
			// The list is reloaded on every call, which is how the combos pick up accounts added
			// through tsmiGLAccount_Click.
			accNoDS = AccType.GetAccNoDataSetMultiColumn_ID(1, -1);

			// fill both combos with the GL accounts
			Functions.FillMultiColumnCombo(cboGLAccountAddition, "name~#~id", "120;1;80;0,120;1;80;0", accNoDS.Copy(), false, false);
			// Both combos use the same display columns and layout string, so they show the same
			// columns in the same way.
			Functions.FillMultiColumnCombo(cboGLAccountIncome, "name~#~id", "120;1;80;0,120;1;80;0", accNoDS.Copy(), false, false);
		}

        // handling click on a button for opening a salary supplement type dialog
        private void tsmiSalarySupplementType_Click(object sender, EventArgs e)
		{
			// An insert keeps -1. An edit needs a selected type and takes its id, as the GL
			// account handler does.
			int idType = -1;

			// jen pro editaci a kopii
			if (sender == tsmiSalarySupplementTypeEdit &&
				Functions.ComboSelValue(cboSalarySupplementType) < 1)
				return;

			// edit the selected type
			if (sender == tsmiSalarySupplementTypeEdit)
				idType = Functions.ComboSelValue(cboSalarySupplementType);

            // The flow matches tsmiGLAccount_Click: grid sync is off while the child dialog is
            // open, only a 0 from Setup opens it, and OK reloads the combo and selects the saved
            // record.
            dlgSalarySupplementType dp = new dlgSalarySupplementType();
			try
			{
				// disable grid sync
				SyncGrid = false;

				// setup the dialog
				int res = dp.Setup(idType);

				if (res == 0)
				{
					// show the dialog
					dp.ShowDialog();

					// changed record
					if (dp.DialogResult == DialogResult.OK)
					{
						// refresh the combo
						FillSalarySupplementTypeCombo();

						// The combo is reloaded just before this, so a newly inserted type is
						// there to be selected.
						Functions.SetComboValue(cboSalarySupplementType, dp.recID);
					}
				}
				else
				{
					// insert error
					if (res == -1) Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
                // The returned dialog result is not used. The handler only logs the error after
                // showing it.
                System.Windows.Forms.DialogResult dlg = gf.pMessage(GV.gv.ErrorMsg,
                  MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("dlgPayrollTitles.tsmiSalarySupplementType_Click --> " + ex.Message);
			}
			finally
			{
				// enable grid sync
				SyncGrid = true;

				// dispose the dialog
				dp.Dispose();
			}

		}

		// priplatky dle skupin
		private void FillSalarySupplementTypeCombo()
		{
			// Only active supplement types are offered, ordered by their code. A stored type that
			// is now inactive will therefore not be found when FillControls sets the combo.
			Functions.FillMultiColumnCombo(cboSalarySupplementType, "payroll_salary_supplement_types stp~#~stp.name",
			  "1566565;1;2;1566533;1;100", string.Format("SELECT stp.id,stp.name " +
			  " FROM {0}.payroll_salary_supplement_types stp " +
			  " WHERE stp.inactive = 0 ORDER BY stp.code", gv.IMA_MainDBName), false, true);
		}

        #region Windows Form Designer generated code

        // private designer variables
        private System.ComponentModel.IContainer components = null;

        // standardni metoda pro ruseni prostredku
        protected override void Dispose( bool disposing )
        {
            // Releases the designer's component container only on an explicit dispose. Base
            // disposal runs in every case.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //standardni metoda pro inicializaci komponent. TU NELZE MENIT ZA POMOCI EDITORU KODU
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPayrollTitles));
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.lblCode = new pComponents.pLabel();
            this.txtCode = new pComponents.pTextBox();
            this.lblTitleTypeCaption = new pComponents.pLabel();
            this.lblPayrollTitleType = new pComponents.pLabel();
            this.cboGLAccountAddition = new pComponents.pMultiColumnCombo();
            this.cboGLAccountIncome = new pComponents.pMultiColumnCombo();
            this.lblGLAccountIncome = new pComponents.pLabel();
            this.lblGLAccountAddition = new pComponents.pLabel();
            this.tlpSettings = new pComponents.pTableLayoutPanel();
            this.lblNotIncTaxIncomeNote = new pComponents.pLabel();
            this.lblNotIncTaxAdditionNote = new pComponents.pLabel();
            this.chkNotIncTaxAddition = new pComponents.pCheckBox();
            this.chkNotIncTaxIncome = new pComponents.pCheckBox();
            this.chkInactive = new pComponents.pCheckBox();
            this.chkIncomeTaxRelief = new pComponents.pCheckBox();
            this.chkGrossIncome = new pComponents.pCheckBox();
            this.chkIsBanIncome = new pComponents.pCheckBox();
            this.chkIsBanAddition = new pComponents.pCheckBox();
            this.lblInactiveNote = new pComponents.pLabel();
            this.lblIncomeTaxReliefNote = new pComponents.pLabel();
            this.lblIsBanIncomeNote = new pComponents.pLabel();
            this.lblIsBanAdditionNote = new pComponents.pLabel();
            this.lblGrossIncomeNote = new pComponents.pLabel();
            this.chkNotGrossIncome = new pComponents.pCheckBox();
            this.lblNotGrossIncomeNote = new pComponents.pLabel();
            this.chkNotGrossAddition = new pComponents.pCheckBox();
            this.lblNotGrossAdditionNote = new pComponents.pLabel();
            this.chkIncludesPpc = new pComponents.pCheckBox();
            this.lblIncludesPpcNote = new pComponents.pLabel();
            this.lblSettingsFor = new pComponents.pLabel();
            this.pnlSettings = new pComponents.pPanel();
            this.pnlMain = new pComponents.pPanel();
            this.chkIncomePayment = new pComponents.pCheckBox();
            this.chkWithoutPpcDelegation = new pComponents.pCheckBox();
            this.chkOtherIncome = new pComponents.pCheckBox();
            this.pnlGLAccounts = new pComponents.pPanel();
            this.tsGLAccountAddition = new pComponents.pToolStrip();
            this.tsbGLAccountAddition = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiGLAccountAdditionInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGLAccountAdditionEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGLAccountIncome = new pComponents.pToolStrip();
            this.tsbGLAccountIncome = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiGLAccountIncomeInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGLAccountIncomeEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBan = new pComponents.pPanel();
            this.cboBanType = new pComponents.pComboBox();
            this.lblBanType = new pComponents.pLabel();
            this.lblPushRight = new pComponents.pLabel();
            this.lblPushLeft = new pComponents.pLabel();
            this.txtPushRight = new pComponents.pTextBox();
            this.txtPushLeft = new pComponents.pTextBox();
            this.pnlSalarySupplement = new pComponents.pPanel();
            this.cboSalarySupplementType = new pComponents.pMultiColumnCombo();
            this.tsSalarySupplementType = new pComponents.pToolStrip();
            this.tsbSalarySupplementType = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiSalarySupplementTypeInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSalarySupplementTypeEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSalarySupplementType = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpSettings.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGLAccounts.SuspendLayout();
            this.tsGLAccountAddition.SuspendLayout();
            this.tsGLAccountIncome.SuspendLayout();
            this.pnlBan.SuspendLayout();
            this.pnlSalarySupplement.SuspendLayout();
            this.tsSalarySupplementType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 545);
            this.pPanel1.Size = new System.Drawing.Size(734, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(534, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Normal");
            this.imlGridMenu.Images.SetKeyName(1, "Report");
            this.imlGridMenu.Images.SetKeyName(2, "Export");
            this.imlGridMenu.Images.SetKeyName(3, "Preview");
            this.imlGridMenu.Images.SetKeyName(4, "Copy Data");
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(117, 62);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(154, 18);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Name";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(117, 83);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(608, 22);
            this.txtName.TabIndex = 1;
            this.txtName.Value = "";
            // 
            // lblCode
            // 
            this.lblCode.Int1 = 0;
            this.lblCode.Location = new System.Drawing.Point(9, 62);
            this.lblCode.Name = "lblCode";
            this.lblCode.pText1 = "";
            this.lblCode.pText2 = "";
            this.lblCode.pText3 = "";
            this.lblCode.Size = new System.Drawing.Size(101, 18);
            this.lblCode.TabIndex = 7;
            this.lblCode.Text = "Code";
            this.lblCode.UseCompatibleTextRendering = true;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.DefaultValue = double.NaN;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.Location = new System.Drawing.Point(9, 83);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.pColor = System.Drawing.Color.White;
            this.txtCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.pText1 = "";
            this.txtCode.pText2 = "";
            this.txtCode.pText3 = "";
            this.txtCode.pType = TEditType.etText;
            this.txtCode.Size = new System.Drawing.Size(101, 22);
            this.txtCode.TabIndex = 0;
            this.txtCode.Value = "";
            // 
            // lblTitleTypeCaption
            // 
            this.lblTitleTypeCaption.Int1 = 0;
            this.lblTitleTypeCaption.Location = new System.Drawing.Point(10, 7);
            this.lblTitleTypeCaption.Name = "lblTitleTypeCaption";
            this.lblTitleTypeCaption.pText1 = "";
            this.lblTitleTypeCaption.pText2 = "";
            this.lblTitleTypeCaption.pText3 = "";
            this.lblTitleTypeCaption.Size = new System.Drawing.Size(299, 17);
            this.lblTitleTypeCaption.TabIndex = 10;
            this.lblTitleTypeCaption.Text = "Pøíznak";
            this.lblTitleTypeCaption.UseCompatibleTextRendering = true;
            // 
            // lblPayrollTitleType
            // 
            this.lblPayrollTitleType.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPayrollTitleType.Int1 = 0;
            this.lblPayrollTitleType.Location = new System.Drawing.Point(10, 28);
            this.lblPayrollTitleType.Name = "lblPayrollTitleType";
            this.lblPayrollTitleType.pText1 = "";
            this.lblPayrollTitleType.pText2 = "";
            this.lblPayrollTitleType.pText3 = "";
            this.lblPayrollTitleType.Size = new System.Drawing.Size(299, 17);
            this.lblPayrollTitleType.TabIndex = 11;
            this.lblPayrollTitleType.Text = "Pøíznak";
            this.lblPayrollTitleType.UseCompatibleTextRendering = true;
            // 
            // cboGLAccountAddition
            // 
            this.cboGLAccountAddition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboGLAccountAddition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGLAccountAddition.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboGLAccountAddition.columnNames")));
            this.cboGLAccountAddition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGLAccountAddition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGLAccountAddition.FormattingEnabled = true;
            this.cboGLAccountAddition.Location = new System.Drawing.Point(369, 21);
            this.cboGLAccountAddition.Name = "cboGLAccountAddition";
            this.cboGLAccountAddition.Size = new System.Drawing.Size(330, 23);
            this.cboGLAccountAddition.TabIndex = 3;
            // 
            // cboGLAccountIncome
            // 
            this.cboGLAccountIncome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboGLAccountIncome.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGLAccountIncome.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboGLAccountIncome.columnNames")));
            this.cboGLAccountIncome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGLAccountIncome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGLAccountIncome.FormattingEnabled = true;
            this.cboGLAccountIncome.Location = new System.Drawing.Point(9, 21);
            this.cboGLAccountIncome.Name = "cboGLAccountIncome";
            this.cboGLAccountIncome.Size = new System.Drawing.Size(326, 23);
            this.cboGLAccountIncome.TabIndex = 2;
            // 
            // lblGLAccountIncome
            // 
            this.lblGLAccountIncome.Int1 = 0;
            this.lblGLAccountIncome.Location = new System.Drawing.Point(9, 3);
            this.lblGLAccountIncome.Name = "lblGLAccountIncome";
            this.lblGLAccountIncome.pText1 = "";
            this.lblGLAccountIncome.pText2 = "";
            this.lblGLAccountIncome.pText3 = "";
            this.lblGLAccountIncome.Size = new System.Drawing.Size(281, 18);
            this.lblGLAccountIncome.TabIndex = 14;
            this.lblGLAccountIncome.Text = "Majetek";
            this.lblGLAccountIncome.UseCompatibleTextRendering = true;
            // 
            // lblGLAccountAddition
            // 
            this.lblGLAccountAddition.Int1 = 0;
            this.lblGLAccountAddition.Location = new System.Drawing.Point(369, 0);
            this.lblGLAccountAddition.Name = "lblGLAccountAddition";
            this.lblGLAccountAddition.pText1 = "";
            this.lblGLAccountAddition.pText2 = "";
            this.lblGLAccountAddition.pText3 = "";
            this.lblGLAccountAddition.Size = new System.Drawing.Size(350, 18);
            this.lblGLAccountAddition.TabIndex = 14;
            this.lblGLAccountAddition.Text = "Závazek";
            this.lblGLAccountAddition.UseCompatibleTextRendering = true;
            // 
            // tlpSettings
            // 
            this.tlpSettings.ColumnCount = 2;
            this.tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSettings.Controls.Add(this.lblNotIncTaxIncomeNote, 1, 6);
            this.tlpSettings.Controls.Add(this.lblNotIncTaxAdditionNote, 1, 5);
            this.tlpSettings.Controls.Add(this.chkNotIncTaxAddition, 0, 5);
            this.tlpSettings.Controls.Add(this.chkNotIncTaxIncome, 0, 6);
            this.tlpSettings.Controls.Add(this.chkInactive, 0, 0);
            this.tlpSettings.Controls.Add(this.chkIncomeTaxRelief, 0, 1);
            this.tlpSettings.Controls.Add(this.chkGrossIncome, 0, 4);
            this.tlpSettings.Controls.Add(this.chkIsBanIncome, 0, 2);
            this.tlpSettings.Controls.Add(this.chkIsBanAddition, 0, 3);
            this.tlpSettings.Controls.Add(this.lblInactiveNote, 1, 0);
            this.tlpSettings.Controls.Add(this.lblIncomeTaxReliefNote, 1, 1);
            this.tlpSettings.Controls.Add(this.lblIsBanIncomeNote, 1, 2);
            this.tlpSettings.Controls.Add(this.lblIsBanAdditionNote, 1, 3);
            this.tlpSettings.Controls.Add(this.lblGrossIncomeNote, 1, 4);
            this.tlpSettings.Controls.Add(this.chkNotGrossIncome, 0, 7);
            this.tlpSettings.Controls.Add(this.lblNotGrossIncomeNote, 1, 7);
            this.tlpSettings.Controls.Add(this.chkNotGrossAddition, 0, 8);
            this.tlpSettings.Controls.Add(this.lblNotGrossAdditionNote, 1, 8);
            this.tlpSettings.Controls.Add(this.chkIncludesPpc, 0, 9);
            this.tlpSettings.Controls.Add(this.lblIncludesPpcNote, 1, 9);
            this.tlpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSettings.Location = new System.Drawing.Point(0, 25);
            this.tlpSettings.Name = "tlpSettings";
            this.tlpSettings.RowCount = 10;
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSettings.Size = new System.Drawing.Size(734, 248);
            this.tlpSettings.TabIndex = 4;
            // 
            // lblNotIncTaxIncomeNote
            // 
            this.lblNotIncTaxIncomeNote.AutoSize = true;
            this.lblNotIncTaxIncomeNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNotIncTaxIncomeNote.Int1 = 0;
            this.lblNotIncTaxIncomeNote.Location = new System.Drawing.Point(257, 144);
            this.lblNotIncTaxIncomeNote.Name = "lblNotIncTaxIncomeNote";
            this.lblNotIncTaxIncomeNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblNotIncTaxIncomeNote.pText1 = "";
            this.lblNotIncTaxIncomeNote.pText2 = "";
            this.lblNotIncTaxIncomeNote.pText3 = "";
            this.lblNotIncTaxIncomeNote.Size = new System.Drawing.Size(59, 19);
            this.lblNotIncTaxIncomeNote.TabIndex = 49;
            this.lblNotIncTaxIncomeNote.Text = "0";
            this.lblNotIncTaxIncomeNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotIncTaxIncomeNote.UseCompatibleTextRendering = true;
            // 
            // lblNotIncTaxAdditionNote
            // 
            this.lblNotIncTaxAdditionNote.AutoSize = true;
            this.lblNotIncTaxAdditionNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNotIncTaxAdditionNote.Int1 = 0;
            this.lblNotIncTaxAdditionNote.Location = new System.Drawing.Point(257, 120);
            this.lblNotIncTaxAdditionNote.Name = "lblNotIncTaxAdditionNote";
            this.lblNotIncTaxAdditionNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblNotIncTaxAdditionNote.pText1 = "";
            this.lblNotIncTaxAdditionNote.pText2 = "";
            this.lblNotIncTaxAdditionNote.pText3 = "";
            this.lblNotIncTaxAdditionNote.Size = new System.Drawing.Size(59, 19);
            this.lblNotIncTaxAdditionNote.TabIndex = 48;
            this.lblNotIncTaxAdditionNote.Text = "0";
            this.lblNotIncTaxAdditionNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotIncTaxAdditionNote.UseCompatibleTextRendering = true;
            // 
            // chkNotIncTaxAddition
            // 
            this.chkNotIncTaxAddition.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNotIncTaxAddition.Location = new System.Drawing.Point(9, 123);
            this.chkNotIncTaxAddition.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkNotIncTaxAddition.Name = "chkNotIncTaxAddition";
            this.chkNotIncTaxAddition.Size = new System.Drawing.Size(242, 18);
            this.chkNotIncTaxAddition.TabIndex = 5;
            this.chkNotIncTaxAddition.Text = "základu pro odvod pojistného";
            this.chkNotIncTaxAddition.UseVisualStyleBackColor = true;
            // 
            // chkNotIncTaxIncome
            // 
            this.chkNotIncTaxIncome.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNotIncTaxIncome.Location = new System.Drawing.Point(9, 147);
            this.chkNotIncTaxIncome.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkNotIncTaxIncome.Name = "chkNotIncTaxIncome";
            this.chkNotIncTaxIncome.Size = new System.Drawing.Size(242, 18);
            this.chkNotIncTaxIncome.TabIndex = 6;
            this.chkNotIncTaxIncome.Text = "základu pro výpoèet daní";
            this.chkNotIncTaxIncome.UseVisualStyleBackColor = true;
            // 
            // chkInactive
            // 
            this.chkInactive.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkInactive.Location = new System.Drawing.Point(9, 3);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(242, 18);
            this.chkInactive.TabIndex = 0;
            this.chkInactive.Text = "Neaktivní";
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // chkIncomeTaxRelief
            // 
            this.chkIncomeTaxRelief.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIncomeTaxRelief.Location = new System.Drawing.Point(9, 27);
            this.chkIncomeTaxRelief.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkIncomeTaxRelief.Name = "chkIncomeTaxRelief";
            this.chkIncomeTaxRelief.Size = new System.Drawing.Size(242, 18);
            this.chkIncomeTaxRelief.TabIndex = 1;
            this.chkIncomeTaxRelief.Text = "slevou na dani";
            this.chkIncomeTaxRelief.UseVisualStyleBackColor = true;
            // 
            // chkGrossIncome
            // 
            this.chkGrossIncome.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkGrossIncome.Location = new System.Drawing.Point(9, 99);
            this.chkGrossIncome.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkGrossIncome.Name = "chkGrossIncome";
            this.chkGrossIncome.Size = new System.Drawing.Size(242, 18);
            this.chkGrossIncome.TabIndex = 4;
            this.chkGrossIncome.Text = "hrubý pøíjem";
            this.chkGrossIncome.UseVisualStyleBackColor = true;
            // 
            // chkIsBanIncome
            // 
            this.chkIsBanIncome.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIsBanIncome.Location = new System.Drawing.Point(9, 51);
            this.chkIsBanIncome.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkIsBanIncome.Name = "chkIsBanIncome";
            this.chkIsBanIncome.Size = new System.Drawing.Size(242, 18);
            this.chkIsBanIncome.TabIndex = 2;
            this.chkIsBanIncome.Text = "pøíjem informující exekutora";
            this.chkIsBanIncome.UseVisualStyleBackColor = true;
            // 
            // chkIsBanAddition
            // 
            this.chkIsBanAddition.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIsBanAddition.Location = new System.Drawing.Point(9, 75);
            this.chkIsBanAddition.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkIsBanAddition.Name = "chkIsBanAddition";
            this.chkIsBanAddition.Size = new System.Drawing.Size(242, 18);
            this.chkIsBanAddition.TabIndex = 3;
            this.chkIsBanAddition.Text = "odpoèet informující exekutora";
            this.chkIsBanAddition.UseVisualStyleBackColor = true;
            // 
            // lblInactiveNote
            // 
            this.lblInactiveNote.AutoSize = true;
            this.lblInactiveNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblInactiveNote.Int1 = 0;
            this.lblInactiveNote.Location = new System.Drawing.Point(257, 0);
            this.lblInactiveNote.Name = "lblInactiveNote";
            this.lblInactiveNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblInactiveNote.pText1 = "";
            this.lblInactiveNote.pText2 = "";
            this.lblInactiveNote.pText3 = "";
            this.lblInactiveNote.Size = new System.Drawing.Size(52, 19);
            this.lblInactiveNote.TabIndex = 27;
            this.lblInactiveNote.Text = "Závazek";
            this.lblInactiveNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInactiveNote.UseCompatibleTextRendering = true;
            // 
            // lblIncomeTaxReliefNote
            // 
            this.lblIncomeTaxReliefNote.AutoSize = true;
            this.lblIncomeTaxReliefNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblIncomeTaxReliefNote.Int1 = 0;
            this.lblIncomeTaxReliefNote.Location = new System.Drawing.Point(257, 24);
            this.lblIncomeTaxReliefNote.Name = "lblIncomeTaxReliefNote";
            this.lblIncomeTaxReliefNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblIncomeTaxReliefNote.pText1 = "";
            this.lblIncomeTaxReliefNote.pText2 = "";
            this.lblIncomeTaxReliefNote.pText3 = "";
            this.lblIncomeTaxReliefNote.Size = new System.Drawing.Size(52, 19);
            this.lblIncomeTaxReliefNote.TabIndex = 29;
            this.lblIncomeTaxReliefNote.Text = "Majetek";
            this.lblIncomeTaxReliefNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIncomeTaxReliefNote.UseCompatibleTextRendering = true;
            // 
            // lblIsBanIncomeNote
            // 
            this.lblIsBanIncomeNote.AutoSize = true;
            this.lblIsBanIncomeNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblIsBanIncomeNote.Int1 = 0;
            this.lblIsBanIncomeNote.Location = new System.Drawing.Point(257, 48);
            this.lblIsBanIncomeNote.Name = "lblIsBanIncomeNote";
            this.lblIsBanIncomeNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblIsBanIncomeNote.pText1 = "";
            this.lblIsBanIncomeNote.pText2 = "";
            this.lblIsBanIncomeNote.pText3 = "";
            this.lblIsBanIncomeNote.Size = new System.Drawing.Size(52, 19);
            this.lblIsBanIncomeNote.TabIndex = 32;
            this.lblIsBanIncomeNote.Text = "Výnos";
            this.lblIsBanIncomeNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIsBanIncomeNote.UseCompatibleTextRendering = true;
            // 
            // lblIsBanAdditionNote
            // 
            this.lblIsBanAdditionNote.AutoSize = true;
            this.lblIsBanAdditionNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblIsBanAdditionNote.Int1 = 0;
            this.lblIsBanAdditionNote.Location = new System.Drawing.Point(257, 72);
            this.lblIsBanAdditionNote.Name = "lblIsBanAdditionNote";
            this.lblIsBanAdditionNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblIsBanAdditionNote.pText1 = "";
            this.lblIsBanAdditionNote.pText2 = "";
            this.lblIsBanAdditionNote.pText3 = "";
            this.lblIsBanAdditionNote.Size = new System.Drawing.Size(52, 19);
            this.lblIsBanAdditionNote.TabIndex = 33;
            this.lblIsBanAdditionNote.Text = "Náklad";
            this.lblIsBanAdditionNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIsBanAdditionNote.UseCompatibleTextRendering = true;
            // 
            // lblGrossIncomeNote
            // 
            this.lblGrossIncomeNote.AutoSize = true;
            this.lblGrossIncomeNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblGrossIncomeNote.Int1 = 0;
            this.lblGrossIncomeNote.Location = new System.Drawing.Point(257, 96);
            this.lblGrossIncomeNote.Name = "lblGrossIncomeNote";
            this.lblGrossIncomeNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblGrossIncomeNote.pText1 = "";
            this.lblGrossIncomeNote.pText2 = "";
            this.lblGrossIncomeNote.pText3 = "";
            this.lblGrossIncomeNote.Size = new System.Drawing.Size(59, 19);
            this.lblGrossIncomeNote.TabIndex = 36;
            this.lblGrossIncomeNote.Text = "0";
            this.lblGrossIncomeNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrossIncomeNote.UseCompatibleTextRendering = true;
            // 
            // chkNotGrossIncome
            // 
            this.chkNotGrossIncome.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNotGrossIncome.Location = new System.Drawing.Point(9, 171);
            this.chkNotGrossIncome.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkNotGrossIncome.Name = "chkNotGrossIncome";
            this.chkNotGrossIncome.Size = new System.Drawing.Size(242, 18);
            this.chkNotGrossIncome.TabIndex = 7;
            this.chkNotGrossIncome.Text = "netto mzdy console pol 1";
            this.chkNotGrossIncome.UseVisualStyleBackColor = true;
            // 
            // lblNotGrossIncomeNote
            // 
            this.lblNotGrossIncomeNote.AutoSize = true;
            this.lblNotGrossIncomeNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNotGrossIncomeNote.Int1 = 0;
            this.lblNotGrossIncomeNote.Location = new System.Drawing.Point(257, 168);
            this.lblNotGrossIncomeNote.Name = "lblNotGrossIncomeNote";
            this.lblNotGrossIncomeNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblNotGrossIncomeNote.pText1 = "";
            this.lblNotGrossIncomeNote.pText2 = "";
            this.lblNotGrossIncomeNote.pText3 = "";
            this.lblNotGrossIncomeNote.Size = new System.Drawing.Size(59, 19);
            this.lblNotGrossIncomeNote.TabIndex = 54;
            this.lblNotGrossIncomeNote.Text = "0";
            this.lblNotGrossIncomeNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotGrossIncomeNote.UseCompatibleTextRendering = true;
            // 
            // chkNotGrossAddition
            // 
            this.chkNotGrossAddition.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNotGrossAddition.Location = new System.Drawing.Point(9, 195);
            this.chkNotGrossAddition.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkNotGrossAddition.Name = "chkNotGrossAddition";
            this.chkNotGrossAddition.Size = new System.Drawing.Size(242, 18);
            this.chkNotGrossAddition.TabIndex = 7;
            this.chkNotGrossAddition.Text = "nezdanitelná èást mzdy";
            this.chkNotGrossAddition.UseVisualStyleBackColor = true;
            // 
            // lblNotGrossAdditionNote
            // 
            this.lblNotGrossAdditionNote.AutoSize = true;
            this.lblNotGrossAdditionNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNotGrossAdditionNote.Int1 = 0;
            this.lblNotGrossAdditionNote.Location = new System.Drawing.Point(257, 192);
            this.lblNotGrossAdditionNote.Name = "lblNotGrossAdditionNote";
            this.lblNotGrossAdditionNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblNotGrossAdditionNote.pText1 = "";
            this.lblNotGrossAdditionNote.pText2 = "";
            this.lblNotGrossAdditionNote.pText3 = "";
            this.lblNotGrossAdditionNote.Size = new System.Drawing.Size(59, 19);
            this.lblNotGrossAdditionNote.TabIndex = 54;
            this.lblNotGrossAdditionNote.Text = "0";
            this.lblNotGrossAdditionNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotGrossAdditionNote.UseCompatibleTextRendering = true;
            // 
            // chkIncludesPpc
            // 
            this.chkIncludesPpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkIncludesPpc.Location = new System.Drawing.Point(9, 219);
            this.chkIncludesPpc.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkIncludesPpc.Name = "chkIncludesPpc";
            this.chkIncludesPpc.Size = new System.Drawing.Size(242, 18);
            this.chkIncludesPpc.TabIndex = 8;
            this.chkIncludesPpc.Text = "ve výpoètu pojistného a pøíspìvku";
            this.chkIncludesPpc.UseVisualStyleBackColor = true;
            // 
            // lblIncludesPpcNote
            // 
            this.lblIncludesPpcNote.AutoSize = true;
            this.lblIncludesPpcNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblIncludesPpcNote.Int1 = 0;
            this.lblIncludesPpcNote.Location = new System.Drawing.Point(257, 216);
            this.lblIncludesPpcNote.Name = "lblIncludesPpcNote";
            this.lblIncludesPpcNote.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblIncludesPpcNote.pText1 = "";
            this.lblIncludesPpcNote.pText2 = "";
            this.lblIncludesPpcNote.pText3 = "";
            this.lblIncludesPpcNote.Size = new System.Drawing.Size(59, 19);
            this.lblIncludesPpcNote.TabIndex = 54;
            this.lblIncludesPpcNote.Text = "0";
            this.lblIncludesPpcNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIncludesPpcNote.UseCompatibleTextRendering = true;
            // 
            // lblSettingsFor
            // 
            this.lblSettingsFor.AutoSize = true;
            this.lblSettingsFor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSettingsFor.Int1 = 0;
            this.lblSettingsFor.Location = new System.Drawing.Point(0, 0);
            this.lblSettingsFor.Name = "lblSettingsFor";
            this.lblSettingsFor.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.lblSettingsFor.pText1 = "";
            this.lblSettingsFor.pText2 = "";
            this.lblSettingsFor.pText3 = "";
            this.lblSettingsFor.Size = new System.Drawing.Size(98, 25);
            this.lblSettingsFor.TabIndex = 16;
            this.lblSettingsFor.Text = "Nastavení pro:";
            this.lblSettingsFor.UseCompatibleTextRendering = true;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.tlpSettings);
            this.pnlSettings.Controls.Add(this.lblSettingsFor);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSettings.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSettings.Location = new System.Drawing.Point(0, 274);
            this.pnlSettings.MinimumSize = new System.Drawing.Size(734, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(734, 273);
            this.pnlSettings.TabIndex = 4;
            this.pnlSettings.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkIncomePayment);
            this.pnlMain.Controls.Add(this.chkWithoutPpcDelegation);
            this.pnlMain.Controls.Add(this.chkOtherIncome);
            this.pnlMain.Controls.Add(this.lblPayrollTitleType);
            this.pnlMain.Controls.Add(this.lblTitleTypeCaption);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.lblCode);
            this.pnlMain.Controls.Add(this.txtCode);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(734, 111);
            this.pnlMain.TabIndex = 0;
            // 
            // chkIncomePayment
            // 
            this.chkIncomePayment.AutoSize = true;
            this.chkIncomePayment.Location = new System.Drawing.Point(321, 31);
            this.chkIncomePayment.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkIncomePayment.Name = "chkIncomePayment";
            this.chkIncomePayment.Size = new System.Drawing.Size(168, 18);
            this.chkIncomePayment.TabIndex = 3;
            this.chkIncomePayment.Text = "Vyplacení pøíjmu";
            this.chkIncomePayment.UseVisualStyleBackColor = true;
            // 
            // chkWithoutPpcDelegation
            // 
            this.chkWithoutPpcDelegation.AutoSize = true;
            this.chkWithoutPpcDelegation.Location = new System.Drawing.Point(321, 55);
            this.chkWithoutPpcDelegation.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkWithoutPpcDelegation.Name = "chkWithoutPpcDelegation";
            this.chkWithoutPpcDelegation.Size = new System.Drawing.Size(130, 18);
            this.chkWithoutPpcDelegation.TabIndex = 4;
            this.chkWithoutPpcDelegation.Text = "Výdìlek";
            this.chkWithoutPpcDelegation.UseVisualStyleBackColor = true;
            // 
            // chkOtherIncome
            // 
            this.chkOtherIncome.AutoSize = true;
            this.chkOtherIncome.Location = new System.Drawing.Point(322, 7);
            this.chkOtherIncome.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkOtherIncome.Name = "chkOtherIncome";
            this.chkOtherIncome.Size = new System.Drawing.Size(122, 18);
            this.chkOtherIncome.TabIndex = 2;
            this.chkOtherIncome.Text = "Jiný pøíjem";
            this.chkOtherIncome.UseVisualStyleBackColor = true;
            // 
            // pnlGLAccounts
            // 
            this.pnlGLAccounts.Controls.Add(this.tsGLAccountAddition);
            this.pnlGLAccounts.Controls.Add(this.tsGLAccountIncome);
            this.pnlGLAccounts.Controls.Add(this.lblGLAccountAddition);
            this.pnlGLAccounts.Controls.Add(this.lblGLAccountIncome);
            this.pnlGLAccounts.Controls.Add(this.cboGLAccountAddition);
            this.pnlGLAccounts.Controls.Add(this.cboGLAccountIncome);
            this.pnlGLAccounts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGLAccounts.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGLAccounts.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGLAccounts.Location = new System.Drawing.Point(0, 162);
            this.pnlGLAccounts.Name = "pnlGLAccounts";
            this.pnlGLAccounts.Size = new System.Drawing.Size(734, 51);
            this.pnlGLAccounts.TabIndex = 2;
            this.pnlGLAccounts.Visible = false;
            // 
            // tsGLAccountAddition
            // 
            this.tsGLAccountAddition.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGLAccountAddition.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsGLAccountAddition.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsGLAccountAddition.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsGLAccountAddition.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGLAccountAddition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGLAccountAddition});
            this.tsGLAccountAddition.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsGLAccountAddition.Location = new System.Drawing.Point(704, 21);
            this.tsGLAccountAddition.Name = "tsGLAccountAddition";
            this.tsGLAccountAddition.Size = new System.Drawing.Size(21, 25);
            this.tsGLAccountAddition.TabIndex = 125;
            this.tsGLAccountAddition.Text = "pToolStrip2";
            // 
            // tsbGLAccountAddition
            // 
            this.tsbGLAccountAddition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGLAccountAddition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGLAccountAdditionInsert,
            this.tsmiGLAccountAdditionEdit});
            this.tsbGLAccountAddition.Image = ((System.Drawing.Image)(resources.GetObject("tsbGLAccountAddition.Image")));
            this.tsbGLAccountAddition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGLAccountAddition.Name = "tsbGLAccountAddition";
            this.tsbGLAccountAddition.ShowDropDownArrow = false;
            this.tsbGLAccountAddition.Size = new System.Drawing.Size(19, 20);
            // 
            // tsmiGLAccountAdditionInsert
            // 
            this.tsmiGLAccountAdditionInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGLAccountAdditionInsert.Image")));
            this.tsmiGLAccountAdditionInsert.Name = "tsmiGLAccountAdditionInsert";
            this.tsmiGLAccountAdditionInsert.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsmiGLAccountAdditionInsert.Size = new System.Drawing.Size(123, 22);
            this.tsmiGLAccountAdditionInsert.Text = "Editovat";
            this.tsmiGLAccountAdditionInsert.Click += new System.EventHandler(this.tsmiGLAccount_Click);
            // 
            // tsmiGLAccountAdditionEdit
            // 
            this.tsmiGLAccountAdditionEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGLAccountAdditionEdit.Image")));
            this.tsmiGLAccountAdditionEdit.Name = "tsmiGLAccountAdditionEdit";
            this.tsmiGLAccountAdditionEdit.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmiGLAccountAdditionEdit.Size = new System.Drawing.Size(123, 22);
            this.tsmiGLAccountAdditionEdit.Text = "Vložit";
            this.tsmiGLAccountAdditionEdit.Click += new System.EventHandler(this.tsmiGLAccount_Click);
            // 
            // tsGLAccountIncome
            // 
            this.tsGLAccountIncome.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGLAccountIncome.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsGLAccountIncome.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsGLAccountIncome.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsGLAccountIncome.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGLAccountIncome.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGLAccountIncome});
            this.tsGLAccountIncome.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsGLAccountIncome.Location = new System.Drawing.Point(338, 21);
            this.tsGLAccountIncome.Name = "tsGLAccountIncome";
            this.tsGLAccountIncome.Size = new System.Drawing.Size(21, 25);
            this.tsGLAccountIncome.TabIndex = 124;
            this.tsGLAccountIncome.Text = "pToolStrip1";
            // 
            // tsbGLAccountIncome
            // 
            this.tsbGLAccountIncome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGLAccountIncome.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGLAccountIncomeInsert,
            this.tsmiGLAccountIncomeEdit});
            this.tsbGLAccountIncome.Image = ((System.Drawing.Image)(resources.GetObject("tsbGLAccountIncome.Image")));
            this.tsbGLAccountIncome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGLAccountIncome.Name = "tsbGLAccountIncome";
            this.tsbGLAccountIncome.ShowDropDownArrow = false;
            this.tsbGLAccountIncome.Size = new System.Drawing.Size(19, 20);
            // 
            // tsmiGLAccountIncomeInsert
            // 
            this.tsmiGLAccountIncomeInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGLAccountIncomeInsert.Image")));
            this.tsmiGLAccountIncomeInsert.Name = "tsmiGLAccountIncomeInsert";
            this.tsmiGLAccountIncomeInsert.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsmiGLAccountIncomeInsert.Size = new System.Drawing.Size(123, 22);
            this.tsmiGLAccountIncomeInsert.Text = "Editovat";
            this.tsmiGLAccountIncomeInsert.Click += new System.EventHandler(this.tsmiGLAccount_Click);
            // 
            // tsmiGLAccountIncomeEdit
            // 
            this.tsmiGLAccountIncomeEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGLAccountIncomeEdit.Image")));
            this.tsmiGLAccountIncomeEdit.Name = "tsmiGLAccountIncomeEdit";
            this.tsmiGLAccountIncomeEdit.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmiGLAccountIncomeEdit.Size = new System.Drawing.Size(123, 22);
            this.tsmiGLAccountIncomeEdit.Text = "Vložit";
            this.tsmiGLAccountIncomeEdit.Click += new System.EventHandler(this.tsmiGLAccount_Click);
            // 
            // pnlBan
            // 
            this.pnlBan.Controls.Add(this.cboBanType);
            this.pnlBan.Controls.Add(this.lblBanType);
            this.pnlBan.Controls.Add(this.lblPushRight);
            this.pnlBan.Controls.Add(this.lblPushLeft);
            this.pnlBan.Controls.Add(this.txtPushRight);
            this.pnlBan.Controls.Add(this.txtPushLeft);
            this.pnlBan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBan.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBan.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBan.Location = new System.Drawing.Point(0, 111);
            this.pnlBan.Name = "pnlBan";
            this.pnlBan.Size = new System.Drawing.Size(734, 51);
            this.pnlBan.TabIndex = 1;
            this.pnlBan.Visible = false;
            // 
            // cboBanType
            // 
            this.cboBanType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBanType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboBanType.FormattingEnabled = true;
            this.cboBanType.Location = new System.Drawing.Point(589, 24);
            this.cboBanType.Name = "cboBanType";
            this.cboBanType.SearchValueResetInterval = 2000D;
            this.cboBanType.Size = new System.Drawing.Size(136, 22);
            this.cboBanType.TabIndex = 2;
            this.cboBanType.TranslateIt = false;
            // 
            // lblBanType
            // 
            this.lblBanType.Int1 = 0;
            this.lblBanType.Location = new System.Drawing.Point(589, 3);
            this.lblBanType.Name = "lblBanType";
            this.lblBanType.pText1 = "";
            this.lblBanType.pText2 = "";
            this.lblBanType.pText3 = "";
            this.lblBanType.Size = new System.Drawing.Size(130, 18);
            this.lblBanType.TabIndex = 14;
            this.lblBanType.Text = "Typ þádosti";
            this.lblBanType.UseCompatibleTextRendering = true;
            // 
            // lblPushRight
            // 
            this.lblPushRight.Int1 = 0;
            this.lblPushRight.Location = new System.Drawing.Point(486, 3);
            this.lblPushRight.Name = "lblPushRight";
            this.lblPushRight.pText1 = "";
            this.lblPushRight.pText2 = "";
            this.lblPushRight.pText3 = "";
            this.lblPushRight.Size = new System.Drawing.Size(148, 18);
            this.lblPushRight.TabIndex = 14;
            this.lblPushRight.Text = "Post. pøes. za 1 den";
            this.lblPushRight.UseCompatibleTextRendering = true;
            // 
            // lblPushLeft
            // 
            this.lblPushLeft.Int1 = 0;
            this.lblPushLeft.Location = new System.Drawing.Point(9, 3);
            this.lblPushLeft.Name = "lblPushLeft";
            this.lblPushLeft.pText1 = "";
            this.lblPushLeft.pText2 = "";
            this.lblPushLeft.pText3 = "";
            this.lblPushLeft.Size = new System.Drawing.Size(281, 18);
            this.lblPushLeft.TabIndex = 14;
            this.lblPushLeft.Text = "Výše témìø";
            this.lblPushLeft.UseCompatibleTextRendering = true;
            // 
            // txtPushRight
            // 
            this.txtPushRight.BackColor = System.Drawing.Color.White;
            this.txtPushRight.DefaultValue = double.NaN;
            this.txtPushRight.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushRight.Location = new System.Drawing.Point(486, 24);
            this.txtPushRight.MaxLength = 50;
            this.txtPushRight.Name = "txtPushRight";
            this.txtPushRight.pColor = System.Drawing.Color.White;
            this.txtPushRight.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushRight.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPushRight.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushRight.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPushRight.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushRight.pText1 = "";
            this.txtPushRight.pText2 = "";
            this.txtPushRight.pText3 = "";
            this.txtPushRight.pType = TEditType.etInteger;
            this.txtPushRight.Size = new System.Drawing.Size(97, 22);
            this.txtPushRight.TabIndex = 1;
            this.txtPushRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushRight.Value = null;
            // 
            // txtPushLeft
            // 
            this.txtPushLeft.BackColor = System.Drawing.Color.White;
            this.txtPushLeft.DefaultValue = double.NaN;
            this.txtPushLeft.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushLeft.Location = new System.Drawing.Point(9, 24);
            this.txtPushLeft.MaxLength = 50;
            this.txtPushLeft.Name = "txtPushLeft";
            this.txtPushLeft.pColor = System.Drawing.Color.White;
            this.txtPushLeft.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushLeft.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPushLeft.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushLeft.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPushLeft.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPushLeft.pText1 = "";
            this.txtPushLeft.pText2 = "";
            this.txtPushLeft.pText3 = "";
            this.txtPushLeft.pType = TEditType.etText;
            this.txtPushLeft.Size = new System.Drawing.Size(471, 22);
            this.txtPushLeft.TabIndex = 0;
            this.txtPushLeft.Value = "";
            // 
            // pnlSalarySupplement
            // 
            this.pnlSalarySupplement.Controls.Add(this.cboSalarySupplementType);
            this.pnlSalarySupplement.Controls.Add(this.tsSalarySupplementType);
            this.pnlSalarySupplement.Controls.Add(this.lblSalarySupplementType);
            this.pnlSalarySupplement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSalarySupplement.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSalarySupplement.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSalarySupplement.Location = new System.Drawing.Point(0, 213);
            this.pnlSalarySupplement.MinimumSize = new System.Drawing.Size(734, 0);
            this.pnlSalarySupplement.Name = "pnlSalarySupplement";
            this.pnlSalarySupplement.Size = new System.Drawing.Size(734, 61);
            this.pnlSalarySupplement.TabIndex = 3;
            this.pnlSalarySupplement.Visible = false;
            // 
            // cboSalarySupplementType
            // 
            this.cboSalarySupplementType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSalarySupplementType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSalarySupplementType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboSalarySupplementType.columnNames")));
            this.cboSalarySupplementType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSalarySupplementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalarySupplementType.FormattingEnabled = true;
            this.cboSalarySupplementType.Location = new System.Drawing.Point(9, 29);
            this.cboSalarySupplementType.Name = "cboSalarySupplementType";
            this.cboSalarySupplementType.Size = new System.Drawing.Size(690, 23);
            this.cboSalarySupplementType.TabIndex = 0;
            // 
            // tsSalarySupplementType
            // 
            this.tsSalarySupplementType.Dock = System.Windows.Forms.DockStyle.None;
            this.tsSalarySupplementType.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsSalarySupplementType.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsSalarySupplementType.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsSalarySupplementType.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSalarySupplementType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSalarySupplementType});
            this.tsSalarySupplementType.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsSalarySupplementType.Location = new System.Drawing.Point(704, 29);
            this.tsSalarySupplementType.Name = "tsSalarySupplementType";
            this.tsSalarySupplementType.Size = new System.Drawing.Size(21, 25);
            this.tsSalarySupplementType.TabIndex = 1;
            this.tsSalarySupplementType.Text = "pToolStrip2";
            // 
            // tsbSalarySupplementType
            // 
            this.tsbSalarySupplementType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSalarySupplementType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalarySupplementTypeInsert,
            this.tsmiSalarySupplementTypeEdit});
            this.tsbSalarySupplementType.Image = ((System.Drawing.Image)(resources.GetObject("tsbSalarySupplementType.Image")));
            this.tsbSalarySupplementType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalarySupplementType.Name = "tsbSalarySupplementType";
            this.tsbSalarySupplementType.ShowDropDownArrow = false;
            this.tsbSalarySupplementType.Size = new System.Drawing.Size(19, 20);
            // 
            // tsmiSalarySupplementTypeInsert
            // 
            this.tsmiSalarySupplementTypeInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSalarySupplementTypeInsert.Image")));
            this.tsmiSalarySupplementTypeInsert.Name = "tsmiSalarySupplementTypeInsert";
            this.tsmiSalarySupplementTypeInsert.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsmiSalarySupplementTypeInsert.Size = new System.Drawing.Size(123, 22);
            this.tsmiSalarySupplementTypeInsert.Text = "Editovat";
            this.tsmiSalarySupplementTypeInsert.Click += new System.EventHandler(this.tsmiSalarySupplementType_Click);
            // 
            // tsmiSalarySupplementTypeEdit
            // 
            this.tsmiSalarySupplementTypeEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSalarySupplementTypeEdit.Image")));
            this.tsmiSalarySupplementTypeEdit.Name = "tsmiSalarySupplementTypeEdit";
            this.tsmiSalarySupplementTypeEdit.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmiSalarySupplementTypeEdit.Size = new System.Drawing.Size(123, 22);
            this.tsmiSalarySupplementTypeEdit.Text = "Vložit";
            this.tsmiSalarySupplementTypeEdit.Click += new System.EventHandler(this.tsmiSalarySupplementType_Click);
            // 
            // lblSalarySupplementType
            // 
            this.lblSalarySupplementType.Int1 = 0;
            this.lblSalarySupplementType.Location = new System.Drawing.Point(9, 9);
            this.lblSalarySupplementType.Name = "lblSalarySupplementType";
            this.lblSalarySupplementType.pText1 = "";
            this.lblSalarySupplementType.pText2 = "";
            this.lblSalarySupplementType.pText3 = "";
            this.lblSalarySupplementType.Size = new System.Drawing.Size(230, 18);
            this.lblSalarySupplementType.TabIndex = 14;
            this.lblSalarySupplementType.Text = "Souhlasný prohlášení";
            this.lblSalarySupplementType.UseCompatibleTextRendering = true;
            // 
            // dlgPayrollTitles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(734, 581);
            this.ControlBox = true;
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlSalarySupplement);
            this.Controls.Add(this.pnlGLAccounts);
            this.Controls.Add(this.pnlBan);
            this.Controls.Add(this.pnlMain);
            this.Name = "dlgPayrollTitles";
            this.Text = "Editace Místa výkonu práce";
            this.Load += new System.EventHandler(this.dlgBankPeriod_Load);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pnlBan, 0);
            this.Controls.SetChildIndex(this.pnlGLAccounts, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlSalarySupplement, 0);
            this.Controls.SetChildIndex(this.pnlSettings, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpSettings.ResumeLayout(false);
            this.tlpSettings.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlGLAccounts.ResumeLayout(false);
            this.pnlGLAccounts.PerformLayout();
            this.tsGLAccountAddition.ResumeLayout(false);
            this.tsGLAccountAddition.PerformLayout();
            this.tsGLAccountIncome.ResumeLayout(false);
            this.tsGLAccountIncome.PerformLayout();
            this.pnlBan.ResumeLayout(false);
            this.pnlBan.PerformLayout();
            this.pnlSalarySupplement.ResumeLayout(false);
            this.pnlSalarySupplement.PerformLayout();
            this.tsSalarySupplementType.ResumeLayout(false);
            this.tsSalarySupplementType.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
