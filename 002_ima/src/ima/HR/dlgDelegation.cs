/*
 * Edits one delegation-type payroll row in a modal dialog. Setup stores the record id, payroll id
 * and year, and fills the payroll-owner combo. When the id is not -1 it loads that row into the
 * controls, then loads the year's internal cost prices into labels. Once IsDataLoadFinished is
 * true, picking another owner copies that owner's flag columns into the checkboxes. OK writes the
 * controls back as an update or an insert inside a transaction. The Add and Edit menu items open
 * dlgPayrollTitles under a record lock and refresh the owner list when it closes with OK.
 */
using pCommon;
using pComponents;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    public class dlgDelegation : Repository.dlgBase
    {
#pragma warning disable 169, 414

        /// <summary>
        /// Designer controls. In tlpCosts each cost item takes one row, with a checkbox in column
        /// 0, a price label in column 1 and a currency label in column 2.
        /// </summary>
        private pTableLayoutPanel tlpCosts;
        private pCheckBox chkPPDD;
        private pCheckBox chkPPDO;
        private pCheckBox chkMGO;
        private pCheckBox chkDDD;
        private pCheckBox chkDDFF;
        private pLabel lblPricePPDD;
        private pLabel lblCurrencyPPDD;
        private pLabel lblPricePPDO;
        private pLabel lblPriceDDD;
        private pLabel lblPriceDDFF;
        private pLabel lblPriceMGO;
        private pLabel lblCurrencyPPDO;
        private pLabel lblCurrencyDDD;
        private pLabel lblCurrencyDDFF;
        private pLabel lblCurrencyMGO;
        private pTextBox txtAmount;
        private pLabel lblInternalCosts;
        private pLabel lblAmount;
        private pLabel lblCurrencyMGVN;
        private pLabel lblCurrencyMGFF;
        private pLabel lblPriceMGFF;
        private pLabel lblPriceMGVN;
        private pCheckBox chkMGVN;
        private pCheckBox chkMGFF;
        private pToolStrip tsPayrollOwner;
        private ToolStripDropDownButton tsbPayrollOwner;
        private ToolStripMenuItem miAdd;
        private ToolStripMenuItem miEdit;
        private pLabel lblPayrollOwner;
        private pComboBox cbPayrollOwner;
        private pTextBox txtNote;
        private pLabel lblNote;
        private pLabel lblCurrency;

#pragma warning restore 169, 414

        /// <summary>
        /// Id of the payroll row being edited; -1 means a new row is inserted on OK. After a
        /// successful insert it holds the new key.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// Used only as insert parameters; payrollYear also selects the cost row in
        /// LoadInternalCosts.
        /// </summary>
        public int payrollID = -1;
        public int payrollYear = -1;

        System.ComponentModel.IContainer components = null;

        public dlgDelegation()
        {
            InitializeComponent();

            // The menu captions set by the designer are passed through the language lookup before
            // the dialog is shown.
            miAdd.Text = pLanguageClass.lngMain.TranslateOneValue(
                                                     miAdd.Text);
            miEdit.Text = pLanguageClass.lngMain.TranslateOneValue(
                                                     miEdit.Text);

            lblCurrency.Text = GV.gv.MainCurrency;
        }

        /// <summary>
        /// Returns 0 on success and -1 on a failed query or any exception. Call it before
        /// ShowDialog so the combo, fields and prices are filled.
        /// </summary>
        public int Setup(int id, int PayrollID, int PayrollYear)
        {
            try
            {
                recID = id;
                payrollYear = PayrollYear;
                payrollID = PayrollID;

                // Kept false while loading so G1_SelectionChanged ignores combo changes made by
                // FillCombo and SetComboValue.
                IsDataLoadFinished = false;

                // Fills the owner list from dbo.payrollower with the formatted filter. The
                // identical call in EditPayrollTitles must be kept in step with this one.
                Functions.FillCombo(cbPayrollOwner, "dbo.payrollower", "name",
                                    string.Format(
                                        "year={0} and code in ({1})", 
                                        (int) SysEnums.pcOwner.pcDelegation, 
                                        Functions.QuotedPermittedPayrollTitles(-1, -1, "")), false,
                                    true);

                if (recID != -1)
                {
                    TDataSetStruct dstr = DatabaseUtils.DBUtils.GetDataSet(
                                                  "SELECT * FROM payroll WHERE id=" +
                                                  recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    // A failed query returns -1 before the cost prices load and leaves
                    // IsDataLoadFinished false.
                    if (dstr.BasePackage.Result != 0) return -1;

                    // If no row matches recID, Rows[0] throws; the catch below logs it and returns
                    // -1.
                    var oneRow = dstr.dataSet.Tables[0].Rows[0];
                    LoadFormFromDataRow(oneRow);
                }

                // Runs for new and existing records alike; it reads payrollYear, so it must follow
                // the assignments above.
                LoadInternalCosts();

                IsDataLoadFinished = true;

                return 0;
            }
            catch (Exception ex)
            {
                // Any exception is logged with only its message, and IsDataLoadFinished stays
                // false.
                FileUtils.WriteInLogIMA("Setup: " + ex.Message);

                return -1;
            }
        }

        /// <summary>
        /// Fills the controls from one payroll row. Flag columns go through GetBoolVal and the
        /// owner is matched on the payroll_ower column.
        /// </summary>
        void LoadFormFromDataRow(System.Data.DataRow d)
        {
            txtAmount.Text = Functions.MakeDouble(d["amount"]);

            chkPPDD.Checked = gf.GetBoolVal(d["ppdd"]);
            chkPPDO.Checked = gf.GetBoolVal(d["ppdo"]);
            chkDDD.Checked = gf.GetBoolVal(d["ddd"]);
            chkDDFF.Checked = gf.GetBoolVal(d["ddff"]);
            chkMGO.Checked = gf.GetBoolVal(d["mgo"]);
            chkMGFF.Checked = gf.GetBoolVal(d["mgff"]);
            chkMGVN.Checked = gf.GetBoolVal(d["mgvn"]);

            // Selects the owner whose combo value equals the row's payroll_ower column.
            Functions.SetComboValue(cbPayrollOwner, d["payroll_ower"]);
            txtNote.Text = d["note"].ToString();
        }

        void B_OK_Click(object sender, EventArgs e)
        {
            DbCommand c = null;

            // An update sets only the editable columns, so the owning user, payroll id, year and
            // title type keep their stored values.
            if (recID != -1)
            {
                c = DatabaseUtils.DBUtils.CommandUpdate();
                c.CommandText = string.Format(@"update payroll
                                            set amount=@amount,
                                            ppdd=@ppdd,ppdo=@ppdo,ddd=@ddd,ddff=@ddff,mgo=@mgo,mgff=@mgff,mgvn=@mgvn,payroll_ower=@payroll_ower,note=@note
                                            where id=" + recID);
            }
            else
            {
                c = DatabaseUtils.DBUtils.CommandInsert();
                c.CommandText = String.Format(@"
                    insert into payroll(user_record_id,payroll_id,year,rtitle_type,amount,
                                        ppdd,ppdo,ddd,ddff,mgo,mgff,mgvn,payroll_ower,note)
                    values(@user_record_id,@payroll_id,@year,@rtitle_type,@amount,
                           @ppdd,@ppdo,@ddd,@ddff,@mgo,@mgff,@mgvn,
                           @payroll_ower,@note)
                ");

                // These four parameters exist only in the insert text. The new row is stamped with
                // the current user, the payroll id and year passed to Setup, and the delegation
                // title type.
                c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@user_record_id",GV.gv.UserData.ID));
                c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@payroll_id", payrollID));
                c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@year", payrollYear));
                c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@rtitle_type", (int)SysEnums.sePayrollTitleType.pttDelegation));
            }

            // The amount is taken from the control's Value, not from its Text.
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amount", txtAmount.Value));

            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@note", txtNote.Text));

            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ppdd", chkPPDD.Checked));
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ppdo", chkPPDO.Checked));
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ddd", chkDDD.Checked));
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ddff", chkDDFF.Checked));
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@mgo", chkMGO.Checked));
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@mgff", chkMGFF.Checked));
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@mgvn", chkMGVN.Checked));
            // The owner parameter is the value of the selected combo item.
            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@payroll_ower", Functions.ComboSelValue(cbPayrollOwner)));

            try
            {
                // The command runs on the shared transaction, so the insert and the key lookup
                // below happen before Commit.
                DatabaseUtils.DBUtils.BeginTransaction();
                c.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                var count = c.ExecuteNonQuery();

                // After an insert recID takes the new key, so a caller reading recID once OK
                // returns sees the new row.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("_t_", "_id");

                var ba = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On failure the work is rolled back and logged. The early return leaves
                // DialogResult unset, so the dialog stays open with the user's input.
                var baa = DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("B_OK_Click - exception: ", ex);
                return;
            }

            // Setting DialogResult closes the modal dialog and reports success to the caller.
            DialogResult = DialogResult.OK;
        }

        void dlgDelegation_Load(object sender, EventArgs e)
        {
        }

        private void LoadInternalCosts()
        {
            // The labels are cleared first, so a failed query, a missing row or a null column
            // shows blank instead of the designer's "0.00".
            lblPricePPDD.Text = "";
            lblPricePPDO.Text = "";
            lblPriceDDD.Text = "";
            lblPriceDDFF.Text = "";
            lblPriceMGO.Text = "";
            lblPriceMGVN.Text = "";
            lblPriceMGFF.Text = "";

            // Reads the cost prices for payrollYear from the payrollcost table in the database
            // named by GV.gv.IMA_MainDBName. Only the first returned row is used.
            TDataSetStruct dstr = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"
                                SELECT price_ppdd, price_ppdo, price_ddd, price_ddff, price_mgo, price_mgff, price_mgvn
                                FROM {0}.payrollcost
                                WHERE year={1}", GV.gv.IMA_MainDBName, payrollYear));

            if (dstr.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Setup.LoadInternalCosts: " + dstr.BasePackage.LogMessage);

                // The user gets a warning, and the labels stay blank.
                var xa = gf.pMessage("Error loading data.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }


            if (dstr.dataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }

            System.Data.DataRow r = dstr.dataSet.Tables[0].Rows[0];


            // Each non-null price column is formatted with MakeDouble into a price label; a null
            // column leaves its label blank.
            if (r["price_ppdd"] != DBNull.Value) lblPriceDDFF.Text 
                = Functions.MakeDouble(r["price_ppdd"]);

            if (r["price_ppdo"] != DBNull.Value) lblPriceDDD.Text 
                = Functions.MakeDouble(r["price_ppdo"]);

            if (r["price_ddd"] != DBNull.Value) lblPricePPDD.Text 
                = Functions.MakeDouble(r["price_ddd"]);

            if (r["price_ddff"] != DBNull.Value) lblPricePPDO.Text 
                = Functions.MakeDouble(r["price_ddff"]);

            if (r["price_mgo"] != DBNull.Value) lblPriceMGO.Text 
                = Functions.MakeDouble(r["price_mgo"]);

            if (r["price_mgff"] != DBNull.Value) lblPriceMGVN.Text 
                = Functions.MakeDouble(r["price_mgff"]);

            if (r["price_mgvn"] != DBNull.Value) lblPriceMGFF.Text 
                = Functions.MakeDouble(r["price_mgvn"]);
        }

        /// <summary>
        /// Passing -1 makes dlgPayrollTitles set up a new owner.
        /// </summary>
        private void B_Add_Click(object sender, EventArgs e)
        {
            EditPayrollTitles(SysEnums.sePayrollTitleType.pttDelegation, -1);
        }

        private void B_Edit_Click(object sender, EventArgs e)
        {
            // Edits the owner currently selected in the combo.
            EditPayrollTitles(SysEnums.sePayrollTitleType.pttDelegation, Functions.ComboSelValue(cbPayrollOwner));
        }

        /// <summary>
        /// Opens dlgPayrollTitles for one owner id while holding a payrollower record lock. After
        /// OK it reloads the combo and selects the owner that dialog saved.
        /// </summary>
        void EditPayrollTitles(SysEnums.sePayrollTitleType v, int id)
        {
            var edit = new HR.dlgPayrollTitles();

            try
            {
                // If another session holds the lock, it returns without a message; the finally
                // block still runs.
                if (Locking.IsRecordLocked("payrollower", id))
                {
                    return;
                }

                var b = Locking.LockRecord("payrollower", id);
                // A non-zero result from Setup means the dialog could not be prepared, and
                // ShowInsertError is shown instead.
                if (edit.Setup(id, v, payrollYear) == 0)
                {
                    edit.lblPayrollTitleType.Text = v.ToString();
                    var resdlg = edit.ShowDialog();
                    if (edit.DialogResult == DialogResult.OK)
                    {
                        switch (v)
                        {
                            case SysEnums.sePayrollTitleType.pttDelegation:

                                // Reloads the list so a new or renamed owner appears, then selects
                                // edit.recID. With loading finished, that selection runs
                                // G1_SelectionChanged and copies the owner's flags into the
                                // checkboxes.
                                Functions.FillCombo(cbPayrollOwner,
                                    "dbo.payrollower", "name",
                                    string.Format(
                                        "year={0} and code in ({1})", 
                                        (int)SysEnums.pcOwner.pcDelegation,
                                        Functions.QuotedPermittedPayrollTitles(-1, -1, "")), false,
                                    true);

                                Functions.SetComboValue(cbPayrollOwner, edit.recID);
                                break;
                        }

                        
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception e)
            {
                var x = gf.pMessage("Excpetion: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("EditPartner. Exception: " + e.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return and exceptions, so the
                // dialog is always disposed.
                Locking.UnlockOwnRecord("payrollower", id);
                edit.Dispose();
            }
        }

        /// <summary>
        /// Handles SelectedValueChanged on the owner combo. It reads each flag column of the
        /// selected owner's row, keyed by its id column, into the matching checkbox. This
        /// overwrites any boxes the user set by hand.
        /// </summary>
        private void G1_SelectionChanged(object sender, EventArgs e)
        {
            if (!IsDataLoadFinished) return;

            chkPPDD.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "ppdd", "id"));
            chkPPDO.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "ppdo", "id"));

            chkDDD.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "ddd", "id"));
            chkDDFF.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "ddff", "id"));

            chkMGO.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "mgo", "id"));
            chkMGFF.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "mgff", "id"));
            chkMGVN.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(
                                                        cbPayrollOwner, "mgvn", "id"));
        }

        /// <summary>
        /// Releases the designer container when it exists, then lets the base dialog dispose its
        /// own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the events. btnOK calls B_OK_Click, miAdd and
        /// miEdit call the Add and Edit handlers, and SelectedValueChanged on the owner combo calls
        /// G1_SelectionChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDelegation));
            this.tlpCosts = new pComponents.pTableLayoutPanel();
            this.lblCurrencyMGVN = new pComponents.pLabel();
            this.lblCurrencyMGFF = new pComponents.pLabel();
            this.lblPriceMGFF = new pComponents.pLabel();
            this.lblPriceMGVN = new pComponents.pLabel();
            this.chkMGVN = new pComponents.pCheckBox();
            this.chkMGFF = new pComponents.pCheckBox();
            this.chkPPDD = new pComponents.pCheckBox();
            this.chkPPDO = new pComponents.pCheckBox();
            this.chkMGO = new pComponents.pCheckBox();
            this.chkDDD = new pComponents.pCheckBox();
            this.chkDDFF = new pComponents.pCheckBox();
            this.lblPricePPDD = new pComponents.pLabel();
            this.lblCurrencyPPDD = new pComponents.pLabel();
            this.lblPricePPDO = new pComponents.pLabel();
            this.lblPriceDDD = new pComponents.pLabel();
            this.lblPriceDDFF = new pComponents.pLabel();
            this.lblPriceMGO = new pComponents.pLabel();
            this.lblCurrencyPPDO = new pComponents.pLabel();
            this.lblCurrencyDDD = new pComponents.pLabel();
            this.lblCurrencyDDFF = new pComponents.pLabel();
            this.lblCurrencyMGO = new pComponents.pLabel();
            this.txtAmount = new pComponents.pTextBox();
            this.lblInternalCosts = new pComponents.pLabel();
            this.lblAmount = new pComponents.pLabel();
            this.tsPayrollOwner = new pComponents.pToolStrip();
            this.tsbPayrollOwner = new System.Windows.Forms.ToolStripDropDownButton();
            this.miAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPayrollOwner = new pComponents.pLabel();
            this.cbPayrollOwner = new pComponents.pComboBox();
            this.txtNote = new pComponents.pTextBox();
            this.lblNote = new pComponents.pLabel();
            this.lblCurrency = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpCosts.SuspendLayout();
            this.tsPayrollOwner.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 349);
            this.pPanel1.Size = new System.Drawing.Size(549, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(349, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image1");
            this.imlGridMenu.Images.SetKeyName(1, "image2");
            this.imlGridMenu.Images.SetKeyName(2, "image3");
            this.imlGridMenu.Images.SetKeyName(3, "image4");
            this.imlGridMenu.Images.SetKeyName(4, "image5");
            // 
            // tlpCosts
            // 
            this.tlpCosts.ColumnCount = 3;
            this.tlpCosts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpCosts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpCosts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCosts.Controls.Add(this.lblCurrencyMGVN, 2, 5);
            this.tlpCosts.Controls.Add(this.lblCurrencyMGFF, 2, 6);
            this.tlpCosts.Controls.Add(this.lblPriceMGFF, 1, 6);
            this.tlpCosts.Controls.Add(this.lblPriceMGVN, 1, 5);
            this.tlpCosts.Controls.Add(this.chkMGVN, 0, 5);
            this.tlpCosts.Controls.Add(this.chkMGFF, 0, 6);
            this.tlpCosts.Controls.Add(this.chkPPDD, 0, 0);
            this.tlpCosts.Controls.Add(this.chkPPDO, 0, 1);
            this.tlpCosts.Controls.Add(this.chkMGO, 0, 4);
            this.tlpCosts.Controls.Add(this.chkDDD, 0, 2);
            this.tlpCosts.Controls.Add(this.chkDDFF, 0, 3);
            this.tlpCosts.Controls.Add(this.lblPricePPDD, 1, 0);
            this.tlpCosts.Controls.Add(this.lblCurrencyPPDD, 2, 0);
            this.tlpCosts.Controls.Add(this.lblPricePPDO, 1, 1);
            this.tlpCosts.Controls.Add(this.lblPriceDDD, 1, 2);
            this.tlpCosts.Controls.Add(this.lblPriceDDFF, 1, 3);
            this.tlpCosts.Controls.Add(this.lblPriceMGO, 1, 4);
            this.tlpCosts.Controls.Add(this.lblCurrencyPPDO, 2, 1);
            this.tlpCosts.Controls.Add(this.lblCurrencyDDD, 2, 2);
            this.tlpCosts.Controls.Add(this.lblCurrencyDDFF, 2, 3);
            this.tlpCosts.Controls.Add(this.lblCurrencyMGO, 2, 4);
            this.tlpCosts.Location = new System.Drawing.Point(12, 137);
            this.tlpCosts.Name = "tlpCosts";
            this.tlpCosts.RowCount = 8;
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCosts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCosts.Size = new System.Drawing.Size(400, 200);
            this.tlpCosts.TabIndex = 4;
            // 
            // lblCurrencyMGVN
            // 
            this.lblCurrencyMGVN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyMGVN.Int1 = 0;
            this.lblCurrencyMGVN.Location = new System.Drawing.Point(316, 132);
            this.lblCurrencyMGVN.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblCurrencyMGVN.Name = "lblCurrencyMGVN";
            this.lblCurrencyMGVN.pText1 = "";
            this.lblCurrencyMGVN.pText2 = "";
            this.lblCurrencyMGVN.pText3 = "";
            this.lblCurrencyMGVN.Size = new System.Drawing.Size(81, 24);
            this.lblCurrencyMGVN.TabIndex = 51;
            this.lblCurrencyMGVN.Text = "currency";
            this.lblCurrencyMGVN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyMGVN.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyMGFF
            // 
            this.lblCurrencyMGFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyMGFF.Int1 = 0;
            this.lblCurrencyMGFF.Location = new System.Drawing.Point(316, 156);
            this.lblCurrencyMGFF.Name = "lblCurrencyMGFF";
            this.lblCurrencyMGFF.pText1 = "";
            this.lblCurrencyMGFF.pText2 = "";
            this.lblCurrencyMGFF.pText3 = "";
            this.lblCurrencyMGFF.Size = new System.Drawing.Size(81, 28);
            this.lblCurrencyMGFF.TabIndex = 50;
            this.lblCurrencyMGFF.Text = "currency";
            this.lblCurrencyMGFF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyMGFF.UseCompatibleTextRendering = true;
            // 
            // lblPriceMGFF
            // 
            this.lblPriceMGFF.AutoSize = true;
            this.lblPriceMGFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceMGFF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPriceMGFF.Int1 = 0;
            this.lblPriceMGFF.Location = new System.Drawing.Point(251, 156);
            this.lblPriceMGFF.Name = "lblPriceMGFF";
            this.lblPriceMGFF.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPriceMGFF.pText1 = "";
            this.lblPriceMGFF.pText2 = "";
            this.lblPriceMGFF.pText3 = "";
            this.lblPriceMGFF.Size = new System.Drawing.Size(59, 28);
            this.lblPriceMGFF.TabIndex = 49;
            this.lblPriceMGFF.Text = "0.00";
            this.lblPriceMGFF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceMGFF.UseCompatibleTextRendering = true;
            // 
            // lblPriceMGVN
            // 
            this.lblPriceMGVN.AutoSize = true;
            this.lblPriceMGVN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceMGVN.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPriceMGVN.Int1 = 0;
            this.lblPriceMGVN.Location = new System.Drawing.Point(251, 132);
            this.lblPriceMGVN.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPriceMGVN.Name = "lblPriceMGVN";
            this.lblPriceMGVN.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPriceMGVN.pText1 = "";
            this.lblPriceMGVN.pText2 = "";
            this.lblPriceMGVN.pText3 = "";
            this.lblPriceMGVN.Size = new System.Drawing.Size(59, 24);
            this.lblPriceMGVN.TabIndex = 48;
            this.lblPriceMGVN.Text = "0.00";
            this.lblPriceMGVN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceMGVN.UseCompatibleTextRendering = true;
            // 
            // chkMGVN
            // 
            this.chkMGVN.AutoSize = true;
            this.chkMGVN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMGVN.Location = new System.Drawing.Point(3, 132);
            this.chkMGVN.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.chkMGVN.Name = "chkMGVN";
            this.chkMGVN.Size = new System.Drawing.Size(242, 24);
            this.chkMGVN.TabIndex = 5;
            this.chkMGVN.Text = "price_mgff";
            this.chkMGVN.UseVisualStyleBackColor = true;
            // 
            // chkMGFF
            // 
            this.chkMGFF.AutoSize = true;
            this.chkMGFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMGFF.Location = new System.Drawing.Point(3, 159);
            this.chkMGFF.Name = "chkMGFF";
            this.chkMGFF.Size = new System.Drawing.Size(242, 22);
            this.chkMGFF.TabIndex = 6;
            this.chkMGFF.Text = "price_mgvn";
            this.chkMGFF.UseVisualStyleBackColor = true;
            // 
            // chkPPDD
            // 
            this.chkPPDD.AutoSize = true;
            this.chkPPDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPPDD.Location = new System.Drawing.Point(3, 3);
            this.chkPPDD.Name = "chkPPDD";
            this.chkPPDD.Size = new System.Drawing.Size(242, 18);
            this.chkPPDD.TabIndex = 0;
            this.chkPPDD.Text = "price_ddd";
            this.chkPPDD.UseVisualStyleBackColor = true;
            // 
            // chkPPDO
            // 
            this.chkPPDO.AutoSize = true;
            this.chkPPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPPDO.Location = new System.Drawing.Point(3, 27);
            this.chkPPDO.Name = "chkPPDO";
            this.chkPPDO.Size = new System.Drawing.Size(242, 18);
            this.chkPPDO.TabIndex = 1;
            this.chkPPDO.Text = "price_ddff";
            this.chkPPDO.UseVisualStyleBackColor = true;
            // 
            // chkMGO
            // 
            this.chkMGO.AutoSize = true;
            this.chkMGO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMGO.Location = new System.Drawing.Point(3, 99);
            this.chkMGO.Name = "chkMGO";
            this.chkMGO.Size = new System.Drawing.Size(242, 18);
            this.chkMGO.TabIndex = 4;
            this.chkMGO.Text = "mgo";
            this.chkMGO.UseVisualStyleBackColor = true;
            // 
            // chkDDD
            // 
            this.chkDDD.AutoSize = true;
            this.chkDDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDDD.Location = new System.Drawing.Point(3, 51);
            this.chkDDD.Name = "chkDDD";
            this.chkDDD.Size = new System.Drawing.Size(242, 18);
            this.chkDDD.TabIndex = 2;
            this.chkDDD.Text = "price_ppdo";
            this.chkDDD.UseVisualStyleBackColor = true;
            // 
            // chkDDFF
            // 
            this.chkDDFF.AutoSize = true;
            this.chkDDFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDDFF.Location = new System.Drawing.Point(3, 75);
            this.chkDDFF.Name = "chkDDFF";
            this.chkDDFF.Size = new System.Drawing.Size(242, 18);
            this.chkDDFF.TabIndex = 3;
            this.chkDDFF.Text = "price_ppdd";
            this.chkDDFF.UseVisualStyleBackColor = true;
            // 
            // lblPricePPDD
            // 
            this.lblPricePPDD.AutoSize = true;
            this.lblPricePPDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPricePPDD.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPricePPDD.Int1 = 0;
            this.lblPricePPDD.Location = new System.Drawing.Point(251, 0);
            this.lblPricePPDD.Name = "lblPricePPDD";
            this.lblPricePPDD.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPricePPDD.pText1 = "";
            this.lblPricePPDD.pText2 = "";
            this.lblPricePPDD.pText3 = "";
            this.lblPricePPDD.Size = new System.Drawing.Size(59, 24);
            this.lblPricePPDD.TabIndex = 27;
            this.lblPricePPDD.Text = "0.00";
            this.lblPricePPDD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPricePPDD.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyPPDD
            // 
            this.lblCurrencyPPDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyPPDD.Int1 = 0;
            this.lblCurrencyPPDD.Location = new System.Drawing.Point(316, 0);
            this.lblCurrencyPPDD.Name = "lblCurrencyPPDD";
            this.lblCurrencyPPDD.pText1 = "";
            this.lblCurrencyPPDD.pText2 = "";
            this.lblCurrencyPPDD.pText3 = "";
            this.lblCurrencyPPDD.Size = new System.Drawing.Size(81, 24);
            this.lblCurrencyPPDD.TabIndex = 28;
            this.lblCurrencyPPDD.Text = "currency";
            this.lblCurrencyPPDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyPPDD.UseCompatibleTextRendering = true;
            // 
            // lblPricePPDO
            // 
            this.lblPricePPDO.AutoSize = true;
            this.lblPricePPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPricePPDO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPricePPDO.Int1 = 0;
            this.lblPricePPDO.Location = new System.Drawing.Point(251, 24);
            this.lblPricePPDO.Name = "lblPricePPDO";
            this.lblPricePPDO.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPricePPDO.pText1 = "";
            this.lblPricePPDO.pText2 = "";
            this.lblPricePPDO.pText3 = "";
            this.lblPricePPDO.Size = new System.Drawing.Size(59, 24);
            this.lblPricePPDO.TabIndex = 29;
            this.lblPricePPDO.Text = "0.00";
            this.lblPricePPDO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPricePPDO.UseCompatibleTextRendering = true;
            // 
            // lblPriceDDD
            // 
            this.lblPriceDDD.AutoSize = true;
            this.lblPriceDDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceDDD.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPriceDDD.Int1 = 0;
            this.lblPriceDDD.Location = new System.Drawing.Point(251, 48);
            this.lblPriceDDD.Name = "lblPriceDDD";
            this.lblPriceDDD.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPriceDDD.pText1 = "";
            this.lblPriceDDD.pText2 = "";
            this.lblPriceDDD.pText3 = "";
            this.lblPriceDDD.Size = new System.Drawing.Size(59, 24);
            this.lblPriceDDD.TabIndex = 32;
            this.lblPriceDDD.Text = "0.00";
            this.lblPriceDDD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceDDD.UseCompatibleTextRendering = true;
            // 
            // lblPriceDDFF
            // 
            this.lblPriceDDFF.AutoSize = true;
            this.lblPriceDDFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceDDFF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPriceDDFF.Int1 = 0;
            this.lblPriceDDFF.Location = new System.Drawing.Point(251, 72);
            this.lblPriceDDFF.Name = "lblPriceDDFF";
            this.lblPriceDDFF.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPriceDDFF.pText1 = "";
            this.lblPriceDDFF.pText2 = "";
            this.lblPriceDDFF.pText3 = "";
            this.lblPriceDDFF.Size = new System.Drawing.Size(59, 24);
            this.lblPriceDDFF.TabIndex = 33;
            this.lblPriceDDFF.Text = "0.00";
            this.lblPriceDDFF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceDDFF.UseCompatibleTextRendering = true;
            // 
            // lblPriceMGO
            // 
            this.lblPriceMGO.AutoSize = true;
            this.lblPriceMGO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceMGO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPriceMGO.Int1 = 0;
            this.lblPriceMGO.Location = new System.Drawing.Point(251, 96);
            this.lblPriceMGO.Name = "lblPriceMGO";
            this.lblPriceMGO.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPriceMGO.pText1 = "";
            this.lblPriceMGO.pText2 = "";
            this.lblPriceMGO.pText3 = "";
            this.lblPriceMGO.Size = new System.Drawing.Size(59, 24);
            this.lblPriceMGO.TabIndex = 36;
            this.lblPriceMGO.Text = "0.00";
            this.lblPriceMGO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceMGO.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyPPDO
            // 
            this.lblCurrencyPPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyPPDO.Int1 = 0;
            this.lblCurrencyPPDO.Location = new System.Drawing.Point(316, 24);
            this.lblCurrencyPPDO.Name = "lblCurrencyPPDO";
            this.lblCurrencyPPDO.pText1 = "";
            this.lblCurrencyPPDO.pText2 = "";
            this.lblCurrencyPPDO.pText3 = "";
            this.lblCurrencyPPDO.Size = new System.Drawing.Size(81, 24);
            this.lblCurrencyPPDO.TabIndex = 38;
            this.lblCurrencyPPDO.Text = "currency";
            this.lblCurrencyPPDO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyPPDO.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyDDD
            // 
            this.lblCurrencyDDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyDDD.Int1 = 0;
            this.lblCurrencyDDD.Location = new System.Drawing.Point(316, 48);
            this.lblCurrencyDDD.Name = "lblCurrencyDDD";
            this.lblCurrencyDDD.pText1 = "";
            this.lblCurrencyDDD.pText2 = "";
            this.lblCurrencyDDD.pText3 = "";
            this.lblCurrencyDDD.Size = new System.Drawing.Size(81, 24);
            this.lblCurrencyDDD.TabIndex = 41;
            this.lblCurrencyDDD.Text = "currency";
            this.lblCurrencyDDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyDDD.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyDDFF
            // 
            this.lblCurrencyDDFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyDDFF.Int1 = 0;
            this.lblCurrencyDDFF.Location = new System.Drawing.Point(316, 72);
            this.lblCurrencyDDFF.Name = "lblCurrencyDDFF";
            this.lblCurrencyDDFF.pText1 = "";
            this.lblCurrencyDDFF.pText2 = "";
            this.lblCurrencyDDFF.pText3 = "";
            this.lblCurrencyDDFF.Size = new System.Drawing.Size(81, 24);
            this.lblCurrencyDDFF.TabIndex = 42;
            this.lblCurrencyDDFF.Text = "currency";
            this.lblCurrencyDDFF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyDDFF.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyMGO
            // 
            this.lblCurrencyMGO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyMGO.Int1 = 0;
            this.lblCurrencyMGO.Location = new System.Drawing.Point(316, 96);
            this.lblCurrencyMGO.Name = "lblCurrencyMGO";
            this.lblCurrencyMGO.pText1 = "";
            this.lblCurrencyMGO.pText2 = "";
            this.lblCurrencyMGO.pText3 = "";
            this.lblCurrencyMGO.Size = new System.Drawing.Size(81, 24);
            this.lblCurrencyMGO.TabIndex = 45;
            this.lblCurrencyMGO.Text = "currency";
            this.lblCurrencyMGO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyMGO.UseCompatibleTextRendering = true;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.DefaultValue = double.NaN;
            this.txtAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmount.Location = new System.Drawing.Point(349, 28);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.pColor = System.Drawing.Color.White;
            this.txtAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAmount.pText1 = "";
            this.txtAmount.pText2 = "";
            this.txtAmount.pText3 = "";
            this.txtAmount.pType = TEditType.etFloat;
            this.txtAmount.Size = new System.Drawing.Size(133, 22);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Value = null;
            // 
            // lblInternalCosts
            // 
            this.lblInternalCosts.Int1 = 0;
            this.lblInternalCosts.Location = new System.Drawing.Point(12, 118);
            this.lblInternalCosts.Name = "lblInternalCosts";
            this.lblInternalCosts.pText1 = "";
            this.lblInternalCosts.pText2 = "";
            this.lblInternalCosts.pText3 = "";
            this.lblInternalCosts.Size = new System.Drawing.Size(202, 16);
            this.lblInternalCosts.TabIndex = 3;
            this.lblInternalCosts.Text = "Internal costs";
            this.lblInternalCosts.UseCompatibleTextRendering = true;
            // 
            // lblAmount
            // 
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new System.Drawing.Point(349, 9);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new System.Drawing.Size(188, 16);
            this.lblAmount.TabIndex = 7;
            this.lblAmount.Text = "Delegation";
            this.lblAmount.UseCompatibleTextRendering = true;
            // 
            // tsPayrollOwner
            // 
            this.tsPayrollOwner.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPayrollOwner.GradientBegin = System.Drawing.Color.White;
            this.tsPayrollOwner.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsPayrollOwner.GradientEnd = System.Drawing.Color.White;
            this.tsPayrollOwner.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPayrollOwner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPayrollOwner});
            this.tsPayrollOwner.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsPayrollOwner.Location = new System.Drawing.Point(514, 81);
            this.tsPayrollOwner.Name = "tsPayrollOwner";
            this.tsPayrollOwner.Size = new System.Drawing.Size(21, 25);
            this.tsPayrollOwner.TabIndex = 116;
            this.tsPayrollOwner.Text = "tsPayrollOwner";
            // 
            // tsbPayrollOwner
            // 
            this.tsbPayrollOwner.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPayrollOwner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAdd,
            this.miEdit});
            this.tsbPayrollOwner.Image = ((System.Drawing.Image)(resources.GetObject("tsbPayrollOwner.Image")));
            this.tsbPayrollOwner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPayrollOwner.Name = "tsbPayrollOwner";
            this.tsbPayrollOwner.ShowDropDownArrow = false;
            this.tsbPayrollOwner.Size = new System.Drawing.Size(19, 20);
            // 
            // miAdd
            // 
            this.miAdd.Image = ((System.Drawing.Image)(resources.GetObject("miAdd.Image")));
            this.miAdd.Name = "miAdd";
            this.miAdd.Size = new System.Drawing.Size(98, 22);
            this.miAdd.Text = "Add";
            this.miAdd.Click += new System.EventHandler(this.B_Add_Click);
            // 
            // miEdit
            // 
            this.miEdit.Image = ((System.Drawing.Image)(resources.GetObject("miEdit.Image")));
            this.miEdit.Name = "miEdit";
            this.miEdit.Size = new System.Drawing.Size(98, 22);
            this.miEdit.Text = "Edit";
            this.miEdit.Click += new System.EventHandler(this.B_Edit_Click);
            // 
            // lblPayrollOwner
            // 
            this.lblPayrollOwner.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPayrollOwner.Int1 = 0;
            this.lblPayrollOwner.Location = new System.Drawing.Point(12, 62);
            this.lblPayrollOwner.Name = "lblPayrollOwner";
            this.lblPayrollOwner.pText1 = "";
            this.lblPayrollOwner.pText2 = "";
            this.lblPayrollOwner.pText3 = "";
            this.lblPayrollOwner.Size = new System.Drawing.Size(525, 16);
            this.lblPayrollOwner.TabIndex = 111;
            this.lblPayrollOwner.Text = "Payroll owner";
            this.lblPayrollOwner.UseCompatibleTextRendering = true;
            // 
            // cbPayrollOwner
            // 
            this.cbPayrollOwner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPayrollOwner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPayrollOwner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPayrollOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayrollOwner.FormattingEnabled = true;
            this.cbPayrollOwner.Location = new System.Drawing.Point(12, 81);
            this.cbPayrollOwner.Name = "cbPayrollOwner";
            this.cbPayrollOwner.SearchValueResetInterval = 2000D;
            this.cbPayrollOwner.Size = new System.Drawing.Size(501, 23);
            this.cbPayrollOwner.TabIndex = 2;
            this.cbPayrollOwner.TranslateIt = false;
            this.cbPayrollOwner.SelectedValueChanged += new System.EventHandler(this.G1_SelectionChanged);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.DefaultValue = double.NaN;
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNote.Location = new System.Drawing.Point(12, 28);
            this.txtNote.MaxLength = 255;
            this.txtNote.Name = "txtNote";
            this.txtNote.pColor = System.Drawing.Color.White;
            this.txtNote.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNote.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNote.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNote.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtNote.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNote.pText1 = "";
            this.txtNote.pText2 = "";
            this.txtNote.pText3 = "";
            this.txtNote.pType = TEditType.etText;
            this.txtNote.Size = new System.Drawing.Size(331, 22);
            this.txtNote.TabIndex = 0;
            this.txtNote.Value = "";
            // 
            // lblNote
            // 
            this.lblNote.Int1 = 0;
            this.lblNote.Location = new System.Drawing.Point(12, 9);
            this.lblNote.Name = "lblNote";
            this.lblNote.pText1 = "";
            this.lblNote.pText2 = "";
            this.lblNote.pText3 = "";
            this.lblNote.Size = new System.Drawing.Size(202, 16);
            this.lblNote.TabIndex = 7;
            this.lblNote.Text = "note";
            this.lblNote.UseCompatibleTextRendering = true;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(488, 31);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(47, 16);
            this.lblCurrency.TabIndex = 7;
            this.lblCurrency.Text = "CUR";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // dlgDelegation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 385);
            this.ControlBox = true;
            this.Controls.Add(this.tsPayrollOwner);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.lblPayrollOwner);
            this.Controls.Add(this.cbPayrollOwner);
            this.Controls.Add(this.tlpCosts);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblInternalCosts);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.lblAmount);
            this.Name = "dlgDelegation";
            this.Text = "Delegation";
            this.Load += new System.EventHandler(this.dlgDelegation_Load);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.lblInternalCosts, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.tlpCosts, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbPayrollOwner, 0);
            this.Controls.SetChildIndex(this.lblPayrollOwner, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.tsPayrollOwner, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpCosts.ResumeLayout(false);
            this.tlpCosts.PerformLayout();
            this.tsPayrollOwner.ResumeLayout(false);
            this.tsPayrollOwner.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
