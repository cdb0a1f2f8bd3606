/*
 * Edits one row of the vatkeys table in a dialog. Setup checks permission, fills the account
 * combos and, when given an id, loads that row into the controls through FillForm. The two VAT
 * account combos are reloaded for the year chosen in cFrom_Year by SetAccountComboForYear, which
 * keeps the current choices in FVatAccIDExpense and FVatAccIDIncome so they survive the reload.
 * FromFill tells the year handler to ignore changes while Setup runs. btnOK_Click stops on a
 * duplicate caption, otherwise inserts or updates inside a transaction, commits and closes with
 * OK; on failure it rolls back and restores recID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgVATKeys : Repository.dlgBase
    {
        private pComponents.pLabel cLabel1;
        private pComponents.pTextBox cCaption;
        private pComponents.pLabel cLabel2;
        private pComponents.pTextBox cAltCaption;
        private pComponents.pLabel cLabel3;
        private pComponents.pTextBox cVatPercent;
        private pComponents.pLabel cLabel4;
        private pComponents.pMultiColumnCombo cSalesAccID;
        private pMultiColumnCombo cPurchAccID;
        private pLabel cLabel5;
        private pMultiColumnCombo cVatAccID;
        private pLabel cLabel6;
        private pMultiColumnCombo cVATAccIDIncome;
        private pLabel cLabel7;
        private pCheckBox cTaxXchgRate;
        private pCheckBox cTaxInVAT;
        private pCheckBox cIsVATInkDeductive;
        private pLabel cLabel29;
        private pNumericUpDown cFrom_Year;
        private pComboBox cState;
        private pLabel cLabel30;
        private pCheckBox ccUseZeroInIncomeStat;
        private pCheckBox cVATIsExportOnly;
        private pLabel cLabel31;
        private pTextBox ceVAT_NOT;
        /// <summary>
        /// -1 means a new record. btnOK_Click uses this to choose between insert and update, and
        /// after an insert it holds the new key. copyID is only passed to SetTitle.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// True while Setup runs, so the ValueChanged events raised by setting cFrom_Year do not
        /// reload the combos halfway through. The finally block resets it.
        /// </summary>
        private bool FromFill = false;
        /// <summary>
        /// Last chosen VAT account ids, with -1 meaning none. A reload for another year restores
        /// these.
        /// </summary>
        private int FVatAccIDIncome = -1;
        private int FVatAccIDExpense = -1;
        private pCheckBox cGetOnlyFromKey;
        private System.ComponentModel.IContainer components = null;

        public dlgVATKeys()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void dlgVATKeys_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            cCaption.Focus();
        }

        /// <summary>
        /// Returns -3 without permission and -1 when the load fails or throws. Otherwise it returns
        /// 0, with empty fields when id is -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                // Both the insert right and the accountant flag are required.
                if(!(Functions.GetRightValue(9369.ToString(),Functions.RightValues.CanInsert) && GV.gv.UserData.IsAccountant))
                {
                    System.Windows.Forms.DialogResult dlgres= gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK,MessageBoxIcon.Warning, "");
                    return -3;
                }

                FromFill = true;

                recID=id;

                

                // Maximum must be set before Value. The designer leaves Maximum at 0, and
                // NumericUpDown throws ArgumentOutOfRangeException when Value is above Maximum.
                // The range allows up to next year.
                cFrom_Year.Maximum = GV.gv.ServerDate.date.Year + 1;
                cFrom_Year.Value = GV.gv.ServerDate.date.Year;

                Functions.FillMultiColumnCombo(cSalesAccID, "id;acno;aname", "acno;aname", AccType.GetAccNoDataSetMultiColumn_ID(1, -1), false, true);
                Functions.FillMultiColumnCombo(cPurchAccID, "id;acno;aname", "acno;aname", AccType.GetAccNoDataSetMultiColumn_ID(1, -1), false, true);


                SysEnums.Fill_A60State(cState, false, false);

                // Fills the VAT combos for the current year before FillForm, so that SetComboValue
                // can find the stored ids.
                SetAccountComboForYear();


                if(recID==-1)
                    return 0;


                // If no row matches, Rows[0] throws and the catch returns -1.
                TDataSetStruct dataSet = DBUtils.GetDataSet(@"select * from vatkeys WHERE id = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if(dataSet.BasePackage.Result != 0)
                    return -1;

                DataRow row = dataSet.dataSet.Tables[0].Rows[0];

                FillForm(row);
                

                return 0;
            }
            catch(Exception e)
            {
                FileUtils.WriteInLogIMA(@"Could not setup dialog for :" + e.Message);
                return -1;
            }
            finally
            {
                // Runs on every return path, including the early ones, so later year changes
                // reload the combos again.
                FromFill = false;
            }

        }

        /// <summary>
        /// Stores a selection only when it is above 0, so an empty combo keeps the previous
        /// remembered id. For example, with account 57 chosen under 2023, switching to 2024 stores
        /// 57, reloads that year's VAT lines and selects 57 again if it is among them.
        /// </summary>
        private void SetAccountComboForYear()
        {
            if(Functions.ComboSelValue(cVatAccID) > 0)
                FVatAccIDExpense = Functions.ComboSelValue(cVatAccID);

            Functions.FillMultiColumnCombo(cVatAccID, "id;acno;aname", "acno;aname", FinFunc.GetVatLines(Convert.ToInt32(cFrom_Year.Value)).dataSet, false, true);
            if(FVatAccIDExpense != -1)
                Functions.SetComboValue(cVatAccID, FVatAccIDExpense);

            if (Functions.ComboSelValue(cVATAccIDIncome) > 0)
                FVatAccIDIncome = Functions.ComboSelValue(cVATAccIDIncome);

            Functions.FillMultiColumnCombo(cVATAccIDIncome, "id;acno;aname", "acno;aname", FinFunc.GetVatLines(Convert.ToInt32(cFrom_Year.Value)).dataSet, false, true);
            if (FVatAccIDIncome != -1)
                Functions.SetComboValue(cVATAccIDIncome, FVatAccIDIncome);

        }

        /// <summary>
        /// Null vatpros or VAT_NOT_Baza leaves those fields as they are.
        /// </summary>
        private void FillForm(DataRow r)
        {
            cCaption.Text =             r[@"caption"].ToString();
            cAltCaption.Text =          r[@"altcaption"].ToString();
            if(r[@"vatpros"] != DBNull.Value)
                cVatPercent.Value =     Convert.ToDouble(r[@"vatpros"]);

            Functions.SetComboValue(cSalesAccID, r[@"SalesAccID"]);
            Functions.SetComboValue(cPurchAccID, r[@"PurchAccID"]);
            Functions.SetComboValue(cVatAccID,   r[@"VATAccID"]);
            Functions.SetComboValue(cVATAccIDIncome, r[@"VATAccIDIncome"]);


            // State is used directly as the combo index, with null giving 0.
            cState.SelectedIndex = FinFunc.GetObjValInt(r[@"State"], 0);
            // Seeds the remembered ids from the row, with -1 for null, so a later change of year
            // restores the stored accounts.
            FVatAccIDIncome = FinFunc.GetObjValInt(r[@"VATAccIDIncome"], -1);
            FVatAccIDExpense = FinFunc.GetObjValInt(r[@"VATAccID"], -1);

            // Some flags are read by comparing their text with TrueText, and others through
            // GetBoolVal. Keep each one matched to how it is stored.
            cTaxXchgRate.Checked =      r[@"TaxXchgRate"].ToString() == GV.gv.TrueText;
            cIsVATInkDeductive.Checked =r[@"IsVATInkDeductive"].ToString() == GV.gv.TrueText;
            cVATIsExportOnly.Checked =      gf.GetBoolVal(r[@"VATIsExportOnly"]);
            cTaxInVAT.Checked =         r[@"TaxInVAT"].ToString() == GV.gv.TrueText;
            ccUseZeroInIncomeStat.Checked =  gf.GetBoolVal(r[@"UseZeroInIncomeStat"]);
            cGetOnlyFromKey.Checked = gf.GetBoolVal(r[@"GetOnlyFromKey"]);
            if(r[@"VAT_NOT_Baza"]!=DBNull.Value) ceVAT_NOT.Value = Convert.ToDouble(r[@"VAT_NOT_Baza"]);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Checks altcaption first, then caption, leaving out the record being edited. Focus
            // moves to the first clashing field and the dialog stays open.
            if (Functions.CheckDuplicateRecords("vatkeys", "id", "altcaption", cAltCaption.Text, false, recID))
            {
                cAltCaption.Focus();
                return;
            }
            if (Functions.CheckDuplicateRecords("vatkeys", "id", "caption", cCaption.Text, false, recID))
            {
                cCaption.Focus();
                return;
            }

            DbCommand cmd = null;
            // Both statements use positional ? placeholders. The parameters added below must
            // follow the same column order as the two statement texts.
            if(recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = @"update vatkeys set GetOnlyFromKey=?, VAT_NOT_Baza=?, VATIsExportOnly=?, IsVATInkDeductive=?, TaxInVAT=?, TaxXchgRate=?, UseZeroInIncomeStat=?, caption=?, altcaption=?, vatpros=?, State=?, SalesAccID = ?, PurchAccID=?" +
                    @", VATAccID = ?, VATAccIDIncome = ? where id=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"insert into vatkeys (GetOnlyFromKey, VAT_NOT_Baza, VATIsExportOnly, IsVATInkDeductive, TaxInVAT, TaxXchgRate, UseZeroInIncomeStat, caption, altcaption, vatpros, State, SalesAccID, PurchAccID, VATAccID, VATAccIDIncome) " + 
                                    @" values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            }

            cmd.Parameters.Add(DBUtils.GetDBParamBool(@"GetOnlyFromKey", cGetOnlyFromKey.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble(@"VAT_NOT_Baza", ceVAT_NOT.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(@"VATIsExportOnly", cVATIsExportOnly.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(@"IsVATInkDeductive", cIsVATInkDeductive.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(@"TaxInVAT", cTaxInVAT.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(@"TaxXchgRate", cTaxXchgRate.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(@"UseZeroInIncomeStat", ccUseZeroInIncomeStat.Checked));

            cmd.Parameters.Add(DBUtils.GetDBParamString(@"caption", cCaption.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(@"altcaption", cAltCaption.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble(@"vatpros", cVatPercent.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32(@"State", cState.SelectedIndex));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(@"SalesAccID", Functions.ComboSelValue(cSalesAccID)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(@"PurchAccID", Functions.ComboSelValue(cPurchAccID)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(@"VATAccID", Functions.ComboSelValue(cVatAccID)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(@"VATAccIDIncome", Functions.ComboSelValue(cVATAccIDIncome)));

            // Kept so that a failed insert leaves recID at -1, and a retry inserts again instead
            // of updating.
            int prevRecID = recID;
            try
            {
                // The first ExecuteNonQuery result is not checked. Only exceptions and the Commit
                // result abort the save.
                TTransactionStruct ttc = DBUtils.BeginTransaction();

                cmd.Transaction = DBUtils.dbTransaction;
                int ret = cmd.ExecuteNonQuery();
                // The new key is read before the accounts update, which needs it as VATID.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("vatkeys", "id");
                // Marks accounts with this percent and this key as tax_type 1. It runs inside the
                // same transaction, so a rollback undoes it together with the vatkeys change.
                if (ccUseZeroInIncomeStat.Checked == true)
                    DBUtils.RunOneSQLwException(string.Format(@"update accounts set tax_type = 1 where VATPros = {0} and VATID = {1}", FinFunc.GetObjValDecimal(cVatPercent.Text), recID), false);
                
                
                
                TBaseStruct txx = DBUtils.Commit();
                // A failed commit is turned into an exception, so it follows the same rollback
                // path.
                if (txx.Result != 0) throw new Exception(txx.LogMessage);

                Ticker.ticker.TimerStatusSet();
                
            }
            catch (Exception ex)
            {
                TBaseStruct txxx = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(@"Could not insert in table vatkeys :" + ex.Message);
                recID = prevRecID;
                // Leaving without setting DialogResult keeps the dialog open.
                return;
            }

            
            // Reached only after a successful commit. Setting it closes the modal dialog with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }



        #region Dispose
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
        #endregion
        /// <summary>
        /// cFrom_Year gets Maximum 0 here. Setup raises it before assigning a year.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVATKeys));
            this.cLabel1 = new pComponents.pLabel();
            this.cCaption = new pComponents.pTextBox();
            this.cLabel2 = new pComponents.pLabel();
            this.cAltCaption = new pComponents.pTextBox();
            this.cLabel3 = new pComponents.pLabel();
            this.cVatPercent = new pComponents.pTextBox();
            this.cLabel4 = new pComponents.pLabel();
            this.cSalesAccID = new pComponents.pMultiColumnCombo();
            this.cPurchAccID = new pComponents.pMultiColumnCombo();
            this.cLabel5 = new pComponents.pLabel();
            this.cVatAccID = new pComponents.pMultiColumnCombo();
            this.cLabel6 = new pComponents.pLabel();
            this.cVATAccIDIncome = new pComponents.pMultiColumnCombo();
            this.cLabel7 = new pComponents.pLabel();
            this.cTaxXchgRate = new pComponents.pCheckBox();
            this.cTaxInVAT = new pComponents.pCheckBox();
            this.cIsVATInkDeductive = new pComponents.pCheckBox();
            this.cLabel29 = new pComponents.pLabel();
            this.cFrom_Year = new pComponents.pNumericUpDown();
            this.cState = new pComponents.pComboBox();
            this.cLabel30 = new pComponents.pLabel();
            this.ccUseZeroInIncomeStat = new pComponents.pCheckBox();
            this.cVATIsExportOnly = new pComponents.pCheckBox();
            this.cLabel31 = new pComponents.pLabel();
            this.ceVAT_NOT = new pComponents.pTextBox();
            this.cGetOnlyFromKey = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFrom_Year)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 376);
            this.pPanel1.Size = new System.Drawing.Size(669, 36);
            this.pPanel1.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(469, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Reload");
            this.imlGridMenu.Images.SetKeyName(1, "Up");
            this.imlGridMenu.Images.SetKeyName(2, "Down");
            this.imlGridMenu.Images.SetKeyName(3, "View");
            this.imlGridMenu.Images.SetKeyName(4, "Locked");
            // 
            // cLabel1
            // 
            this.cLabel1.Int1 = 0;
            this.cLabel1.Location = new System.Drawing.Point(12, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.pText1 = null;
            this.cLabel1.pText2 = null;
            this.cLabel1.pText3 = null;
            this.cLabel1.Size = new System.Drawing.Size(144, 18);
            this.cLabel1.TabIndex = 15;
            this.cLabel1.Text = "Име";
            this.cLabel1.UseCompatibleTextRendering = true;
            // 
            // cCaption
            // 
            this.cCaption.BackColor = System.Drawing.Color.White;
            this.cCaption.DefaultValue = double.NaN;
            this.cCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cCaption.Location = new System.Drawing.Point(12, 39);
            this.cCaption.MaxLength = 10;
            this.cCaption.Name = "cCaption";
            this.cCaption.pColor = System.Drawing.Color.White;
            this.cCaption.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cCaption.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cCaption.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cCaption.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cCaption.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cCaption.pText1 = null;
            this.cCaption.pText2 = null;
            this.cCaption.pText3 = null;
            this.cCaption.pType = TEditType.etText;
            this.cCaption.Size = new System.Drawing.Size(144, 22);
            this.cCaption.TabIndex = 0;
            this.cCaption.Value = "";
            // 
            // cLabel2
            // 
            this.cLabel2.Int1 = 0;
            this.cLabel2.Location = new System.Drawing.Point(162, 18);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.pText1 = null;
            this.cLabel2.pText2 = null;
            this.cLabel2.pText3 = null;
            this.cLabel2.Size = new System.Drawing.Size(144, 18);
            this.cLabel2.TabIndex = 17;
            this.cLabel2.Text = "Алт. Име";
            this.cLabel2.UseCompatibleTextRendering = true;
            // 
            // cAltCaption
            // 
            this.cAltCaption.BackColor = System.Drawing.Color.White;
            this.cAltCaption.DefaultValue = double.NaN;
            this.cAltCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cAltCaption.Location = new System.Drawing.Point(162, 39);
            this.cAltCaption.MaxLength = 255;
            this.cAltCaption.Name = "cAltCaption";
            this.cAltCaption.pColor = System.Drawing.Color.White;
            this.cAltCaption.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cAltCaption.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cAltCaption.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cAltCaption.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cAltCaption.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cAltCaption.pText1 = null;
            this.cAltCaption.pText2 = null;
            this.cAltCaption.pText3 = null;
            this.cAltCaption.pType = TEditType.etText;
            this.cAltCaption.Size = new System.Drawing.Size(494, 22);
            this.cAltCaption.TabIndex = 1;
            this.cAltCaption.Value = "";
            // 
            // cLabel3
            // 
            this.cLabel3.Int1 = 0;
            this.cLabel3.Location = new System.Drawing.Point(12, 70);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.pText1 = null;
            this.cLabel3.pText2 = null;
            this.cLabel3.pText3 = null;
            this.cLabel3.Size = new System.Drawing.Size(144, 18);
            this.cLabel3.TabIndex = 19;
            this.cLabel3.Text = "Данъч% (%)";
            this.cLabel3.UseCompatibleTextRendering = true;
            // 
            // cVatPercent
            // 
            this.cVatPercent.BackColor = System.Drawing.Color.White;
            this.cVatPercent.DefaultValue = double.NaN;
            this.cVatPercent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cVatPercent.FormatValueOnExit = false;
            this.cVatPercent.Location = new System.Drawing.Point(12, 91);
            this.cVatPercent.MaxLength = 10;
            this.cVatPercent.Name = "cVatPercent";
            this.cVatPercent.pAllowNegative = false;
            this.cVatPercent.pColor = System.Drawing.Color.White;
            this.cVatPercent.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cVatPercent.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cVatPercent.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cVatPercent.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cVatPercent.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cVatPercent.pText1 = null;
            this.cVatPercent.pText2 = null;
            this.cVatPercent.pText3 = null;
            this.cVatPercent.pType = TEditType.etInteger;
            this.cVatPercent.Size = new System.Drawing.Size(76, 22);
            this.cVatPercent.TabIndex = 2;
            this.cVatPercent.TextAlign = HorizontalAlignment.Right;
            this.cVatPercent.Value = null;
            // 
            // cLabel4
            // 
            this.cLabel4.Int1 = 0;
            this.cLabel4.Location = new System.Drawing.Point(12, 240);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.pText1 = null;
            this.cLabel4.pText2 = null;
            this.cLabel4.pText3 = null;
            this.cLabel4.Size = new System.Drawing.Size(320, 18);
            this.cLabel4.TabIndex = 20;
            this.cLabel4.Text = "Сметка за начислен ДДС при продажби";
            this.cLabel4.UseCompatibleTextRendering = true;
            // 
            // cSalesAccID
            // 
            this.cSalesAccID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cSalesAccID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cSalesAccID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cSalesAccID.columnNames")));
            this.cSalesAccID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cSalesAccID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSalesAccID.FormattingEnabled = true;
            this.cSalesAccID.Location = new System.Drawing.Point(12, 261);
            this.cSalesAccID.Name = "cSalesAccID";
            this.cSalesAccID.Size = new System.Drawing.Size(320, 23);
            this.cSalesAccID.TabIndex = 11;
            // 
            // cPurchAccID
            // 
            this.cPurchAccID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cPurchAccID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cPurchAccID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cPurchAccID.columnNames")));
            this.cPurchAccID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cPurchAccID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPurchAccID.FormattingEnabled = true;
            this.cPurchAccID.Location = new System.Drawing.Point(338, 261);
            this.cPurchAccID.Name = "cPurchAccID";
            this.cPurchAccID.Size = new System.Drawing.Size(320, 23);
            this.cPurchAccID.TabIndex = 12;
            // 
            // cLabel5
            // 
            this.cLabel5.Int1 = 0;
            this.cLabel5.Location = new System.Drawing.Point(338, 240);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.pText1 = null;
            this.cLabel5.pText2 = null;
            this.cLabel5.pText3 = null;
            this.cLabel5.Size = new System.Drawing.Size(318, 18);
            this.cLabel5.TabIndex = 25;
            this.cLabel5.Text = "Сметка за начислен ДДС при покупки";
            this.cLabel5.UseCompatibleTextRendering = true;
            // 
            // cVatAccID
            // 
            this.cVatAccID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cVatAccID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cVatAccID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cVatAccID.columnNames")));
            this.cVatAccID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cVatAccID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cVatAccID.FormattingEnabled = true;
            this.cVatAccID.Location = new System.Drawing.Point(12, 338);
            this.cVatAccID.Name = "cVatAccID";
            this.cVatAccID.Size = new System.Drawing.Size(320, 23);
            this.cVatAccID.TabIndex = 14;
            // 
            // cLabel6
            // 
            this.cLabel6.Int1 = 0;
            this.cLabel6.Location = new System.Drawing.Point(12, 317);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.pText1 = null;
            this.cLabel6.pText2 = null;
            this.cLabel6.pText3 = null;
            this.cLabel6.Size = new System.Drawing.Size(144, 18);
            this.cLabel6.TabIndex = 13;
            this.cLabel6.Text = "Сметка за Разход от ДДС";
            this.cLabel6.UseCompatibleTextRendering = true;
            // 
            // cVATAccIDIncome
            // 
            this.cVATAccIDIncome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cVATAccIDIncome.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cVATAccIDIncome.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cVATAccIDIncome.columnNames")));
            this.cVATAccIDIncome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cVATAccIDIncome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cVATAccIDIncome.FormattingEnabled = true;
            this.cVATAccIDIncome.Location = new System.Drawing.Point(338, 338);
            this.cVATAccIDIncome.Name = "cVATAccIDIncome";
            this.cVATAccIDIncome.Size = new System.Drawing.Size(320, 23);
            this.cVATAccIDIncome.TabIndex = 15;
            // 
            // cLabel7
            // 
            this.cLabel7.Int1 = 0;
            this.cLabel7.Location = new System.Drawing.Point(338, 317);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.pText1 = null;
            this.cLabel7.pText2 = null;
            this.cLabel7.pText3 = null;
            this.cLabel7.Size = new System.Drawing.Size(144, 18);
            this.cLabel7.TabIndex = 29;
            this.cLabel7.Text = "Сметка за Приход от ДДС";
            this.cLabel7.UseCompatibleTextRendering = true;
            // 
            // cTaxXchgRate
            // 
            this.cTaxXchgRate.Location = new System.Drawing.Point(12, 119);
            this.cTaxXchgRate.Name = "cTaxXchgRate";
            this.cTaxXchgRate.Size = new System.Drawing.Size(144, 24);
            this.cTaxXchgRate.TabIndex = 4;
            this.cTaxXchgRate.Text = "Обмяна по курс";
            this.cTaxXchgRate.UseVisualStyleBackColor = true;
            // 
            // cTaxInVAT
            // 
            this.cTaxInVAT.Location = new System.Drawing.Point(162, 119);
            this.cTaxInVAT.Name = "cTaxInVAT";
            this.cTaxInVAT.Size = new System.Drawing.Size(289, 24);
            this.cTaxInVAT.TabIndex = 5;
            this.cTaxInVAT.Text = "Данъчна Основа";
            this.cTaxInVAT.UseVisualStyleBackColor = true;
            // 
            // cIsVATInkDeductive
            // 
            this.cIsVATInkDeductive.Location = new System.Drawing.Point(457, 119);
            this.cIsVATInkDeductive.Name = "cIsVATInkDeductive";
            this.cIsVATInkDeductive.Size = new System.Drawing.Size(133, 24);
            this.cIsVATInkDeductive.TabIndex = 6;
            this.cIsVATInkDeductive.Text = "Отбив ДДС ";
            this.cIsVATInkDeductive.UseVisualStyleBackColor = true;
            this.cIsVATInkDeductive.Visible = false;
            // 
            // cLabel29
            // 
            this.cLabel29.Int1 = 0;
            this.cLabel29.Location = new System.Drawing.Point(12, 295);
            this.cLabel29.Name = "cLabel29";
            this.cLabel29.pText1 = null;
            this.cLabel29.pText2 = null;
            this.cLabel29.pText3 = null;
            this.cLabel29.Size = new System.Drawing.Size(179, 18);
            this.cLabel29.TabIndex = 12;
            this.cLabel29.Text = "DTDDDMMYY за ДДС";
            this.cLabel29.UseCompatibleTextRendering = true;
            // 
            // cFrom_Year
            // 
            this.cFrom_Year.Location = new System.Drawing.Point(197, 293);
            this.cFrom_Year.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cFrom_Year.Name = "cFrom_Year";
            this.cFrom_Year.Size = new System.Drawing.Size(79, 22);
            this.cFrom_Year.TabIndex = 13;
            this.cFrom_Year.TextAlign = HorizontalAlignment.Center;
            this.cFrom_Year.ValueChanged += new System.EventHandler(this.cFrom_Year_ValueChanged);
            // 
            // cState
            // 
            this.cState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cState.FormattingEnabled = true;
            this.cState.Location = new System.Drawing.Point(12, 164);
            this.cState.Name = "cState";
            this.cState.SearchValueResetInterval = 2000D;
            this.cState.Size = new System.Drawing.Size(136, 23);
            this.cState.TabIndex = 7;
            this.cState.TranslateIt = false;
            // 
            // cLabel30
            // 
            this.cLabel30.Int1 = 0;
            this.cLabel30.Location = new System.Drawing.Point(12, 148);
            this.cLabel30.Name = "cLabel30";
            this.cLabel30.pText1 = null;
            this.cLabel30.pText2 = null;
            this.cLabel30.pText3 = null;
            this.cLabel30.Size = new System.Drawing.Size(136, 17);
            this.cLabel30.TabIndex = 137;
            this.cLabel30.Text = "Състояние";
            this.cLabel30.UseCompatibleTextRendering = true;
            // 
            // ccUseZeroInIncomeStat
            // 
            this.ccUseZeroInIncomeStat.Location = new System.Drawing.Point(162, 163);
            this.ccUseZeroInIncomeStat.Name = "ccUseZeroInIncomeStat";
            this.ccUseZeroInIncomeStat.Size = new System.Drawing.Size(250, 24);
            this.ccUseZeroInIncomeStat.TabIndex = 8;
            this.ccUseZeroInIncomeStat.Text = "DDS за разчет Отчет за доходите";
            this.ccUseZeroInIncomeStat.UseVisualStyleBackColor = true;
            // 
            // cVATIsExportOnly
            // 
            this.cVATIsExportOnly.Location = new System.Drawing.Point(418, 163);
            this.cVATIsExportOnly.Name = "cVATIsExportOnly";
            this.cVATIsExportOnly.Size = new System.Drawing.Size(214, 24);
            this.cVATIsExportOnly.TabIndex = 9;
            this.cVATIsExportOnly.Text = "Прехвърля данъчна основа";
            this.cVATIsExportOnly.UseVisualStyleBackColor = true;
            // 
            // cLabel31
            // 
            this.cLabel31.Int1 = 0;
            this.cLabel31.Location = new System.Drawing.Point(162, 70);
            this.cLabel31.Name = "cLabel31";
            this.cLabel31.pText1 = null;
            this.cLabel31.pText2 = null;
            this.cLabel31.pText3 = null;
            this.cLabel31.Size = new System.Drawing.Size(250, 18);
            this.cLabel31.TabIndex = 139;
            this.cLabel31.Text = "Данъч % (не начислен)";
            this.cLabel31.UseCompatibleTextRendering = true;
            // 
            // ceVAT_NOT
            // 
            this.ceVAT_NOT.BackColor = System.Drawing.Color.White;
            this.ceVAT_NOT.DefaultValue = double.NaN;
            this.ceVAT_NOT.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ceVAT_NOT.FormatValueOnExit = false;
            this.ceVAT_NOT.Location = new System.Drawing.Point(162, 91);
            this.ceVAT_NOT.MaxLength = 10;
            this.ceVAT_NOT.Name = "ceVAT_NOT";
            this.ceVAT_NOT.pAllowNegative = false;
            this.ceVAT_NOT.pColor = System.Drawing.Color.White;
            this.ceVAT_NOT.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.ceVAT_NOT.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ceVAT_NOT.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.ceVAT_NOT.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ceVAT_NOT.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.ceVAT_NOT.pText1 = null;
            this.ceVAT_NOT.pText2 = null;
            this.ceVAT_NOT.pText3 = null;
            this.ceVAT_NOT.pType = TEditType.etInteger;
            this.ceVAT_NOT.Size = new System.Drawing.Size(76, 22);
            this.ceVAT_NOT.TabIndex = 3;
            this.ceVAT_NOT.TextAlign = HorizontalAlignment.Right;
            this.ceVAT_NOT.Value = null;
            // 
            // cGetOnlyFromKey
            // 
            this.cGetOnlyFromKey.Location = new System.Drawing.Point(12, 203);
            this.cGetOnlyFromKey.Name = "cGetOnlyFromKey";
            this.cGetOnlyFromKey.Size = new System.Drawing.Size(214, 24);
            this.cGetOnlyFromKey.TabIndex = 10;
            this.cGetOnlyFromKey.Text = "Невъзстановим";
            this.cGetOnlyFromKey.UseVisualStyleBackColor = true;
            // 
            // dlgVATKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 412);
            this.ControlBox = true;
            this.Controls.Add(this.cGetOnlyFromKey);
            this.Controls.Add(this.cLabel31);
            this.Controls.Add(this.ceVAT_NOT);
            this.Controls.Add(this.cVATIsExportOnly);
            this.Controls.Add(this.ccUseZeroInIncomeStat);
            this.Controls.Add(this.cState);
            this.Controls.Add(this.cLabel30);
            this.Controls.Add(this.cFrom_Year);
            this.Controls.Add(this.cLabel29);
            this.Controls.Add(this.cIsVATInkDeductive);
            this.Controls.Add(this.cTaxInVAT);
            this.Controls.Add(this.cTaxXchgRate);
            this.Controls.Add(this.cVATAccIDIncome);
            this.Controls.Add(this.cLabel7);
            this.Controls.Add(this.cVatAccID);
            this.Controls.Add(this.cLabel6);
            this.Controls.Add(this.cPurchAccID);
            this.Controls.Add(this.cLabel5);
            this.Controls.Add(this.cSalesAccID);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cVatPercent);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cAltCaption);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cCaption);
            this.Name = "dlgVATKeys";
            this.Text = "Настройки начислен ДДС";
            this.Load += new System.EventHandler(this.dlgVATKeys_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cCaption, 0);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.Controls.SetChildIndex(this.cAltCaption, 0);
            this.Controls.SetChildIndex(this.cLabel2, 0);
            this.Controls.SetChildIndex(this.cVatPercent, 0);
            this.Controls.SetChildIndex(this.cLabel3, 0);
            this.Controls.SetChildIndex(this.cLabel4, 0);
            this.Controls.SetChildIndex(this.cSalesAccID, 0);
            this.Controls.SetChildIndex(this.cLabel5, 0);
            this.Controls.SetChildIndex(this.cPurchAccID, 0);
            this.Controls.SetChildIndex(this.cLabel6, 0);
            this.Controls.SetChildIndex(this.cVatAccID, 0);
            this.Controls.SetChildIndex(this.cLabel7, 0);
            this.Controls.SetChildIndex(this.cVATAccIDIncome, 0);
            this.Controls.SetChildIndex(this.cTaxXchgRate, 0);
            this.Controls.SetChildIndex(this.cTaxInVAT, 0);
            this.Controls.SetChildIndex(this.cIsVATInkDeductive, 0);
            this.Controls.SetChildIndex(this.cLabel29, 0);
            this.Controls.SetChildIndex(this.cFrom_Year, 0);
            this.Controls.SetChildIndex(this.cLabel30, 0);
            this.Controls.SetChildIndex(this.cState, 0);
            this.Controls.SetChildIndex(this.ccUseZeroInIncomeStat, 0);
            this.Controls.SetChildIndex(this.cVATIsExportOnly, 0);
            this.Controls.SetChildIndex(this.ceVAT_NOT, 0);
            this.Controls.SetChildIndex(this.cLabel31, 0);
            this.Controls.SetChildIndex(this.cGetOnlyFromKey, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cFrom_Year)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void cFrom_Year_ValueChanged(object sender, EventArgs e)
        {
            // Ignores the changes made by Setup itself. Otherwise the combos reload for the new
            // year and keep the chosen accounts.
            if(FromFill)
                return;
            SetAccountComboForYear();
        }
    }
}
