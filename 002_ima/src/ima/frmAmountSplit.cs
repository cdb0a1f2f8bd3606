/*
 * A modal dialog that lists how one source amount is divided into split rows, and checks that
 * division before it is accepted. The caller fills the public id, amount, currency and rate fields
 * and then calls Setup, which loads the split rows for whichever id is set into the grid and shows
 * the running total. The New, Edit and split-remaining buttons all open dlgAddSplittedAmount and
 * reload the grid when it returns OK. Delete removes the current row and reloads. OK compares the
 * grid total with original_amount and, for a mixjl_id, can rewrite that record's amounts inside a
 * database transaction before reporting OK.
 */
using System;
using pComponents;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using System.Drawing;
using pCommon;
using System.Drawing.Text;
using Repository;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Holds the split grid, a totals header and a toolbar; its layout is built by CentrateLayout
    /// rather than a separate designer file.
    /// </summary>
    public class frmAmountSplit : Repository.dlgBase
    {
        private pPanel pnlTotals;
        private pLabel lblTotalCaption;
        private pLabel lblSplitCaption;
        private pLabel lblSplitAmount;
        private pLabel lblTotalAmount;
        private pLabel lblSplitCurrency;
        private pLabel lblTotalCurrency;
        private pPanel pnlToolbar;
        private pToolButton btnRefresh;
        private pToolButton btnDelete;
        private pToolButton btnEdit;
        private pToolButton btnNew;
        /// <summary>
        /// Read-only, single-selection grid keyed on the "id" column; its CurrentID is what the
        /// Edit, Delete and Refresh actions act on.
        /// </summary>
        private pDBGridViewSpecial_Ima2 gridSplits;
        /// <summary>
        /// Shares btnAddEdit_Click with New and Edit; the handler tells them apart by sender.
        /// </summary>
        private pToolButton btnSplitRemaining;

        /// <summary>
        /// Each of the three ids uses -1 to mean "not set". FillGC adds a WHERE filter for each one
        /// that is set, and all three are passed on to the add/edit dialog.
        /// </summary>
        public int pl_id = -1;
        public int bjl_id = -1;
        /// <summary>
        /// When set, OK only warns about a total mismatch and may write the grid total back to the
        /// mixjl row.
        /// </summary>
        public int mixjl_id = -1;
        /// <summary>
        /// The amount the splits are measured against. The OK check for pl_id requires an exact
        /// decimal match with the grid total, so 100.00 against 99.99 is refused.
        /// </summary>
        public decimal original_amount = 0;
        /// <summary>
        /// Used only for the two currency labels set in Setup.
        /// </summary>
        public string currency = "EUR"; 
        /// <summary>
        /// Passed to the add/edit dialog. On OK it also multiplies the grid total to get
        /// dk_valiuta; for example, a total of 100 at rate 1.5 stores 150.
        /// </summary>
        public decimal exchangerate = 1;
        /// <summary>
        /// Not used by this form's own logic; it is forwarded to dlgAddSplittedAmount before that
        /// dialog is set up.
        /// </summary>
        public bool isCredit = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CentrateLayout must run first because it creates gridSplits; assigning Language before
        /// that would dereference a null field.
        /// </summary>
        public frmAmountSplit()
        {
            CentrateLayout();
            gridSplits.Language = pLanguageClass.lngMain;
        }
        /// <summary>
        /// Call this after the public fields are assigned, because FillGC reads the ids when it
        /// builds its query and the labels read currency and original_amount.
        /// </summary>
        public void Setup()
        {
            // Passing -1 means no row is reselected after the first load.
            FillGC(-1);
            lblTotalCurrency.Text = currency;
            lblSplitCurrency.Text = currency;
            // Overwrites the placeholder text that CentrateLayout gives this label.
            lblTotalAmount.Text = Functions.MakeDouble(original_amount);
        }
        /// <summary>
        /// Reloads the split rows from the view and shows their total in lblSplitAmount. activeRow
        /// is an id value, not a grid index; -1 skips reselecting a row. The total is taken from
        /// the freshly loaded table, so it always matches the rows just fetched.
        /// </summary>
        private void FillGC(int activeRow)
        {
            // With no id set, no WHERE clause is added and every row of the view is loaded.
            string query = "SELECT * FROM vdoklausdetsplit";

            // Each condition goes on a new line. The id values are ints formatted into the text,
            // not bound as parameters.
            if (pl_id != -1)
                query = query + Environment.NewLine + string.Format("WHERE pl_id = {0}", pl_id);

            if (bjl_id != -1)
                query = query + Environment.NewLine + string.Format("WHERE bjl_id = {0}", bjl_id);

            if (mixjl_id != -1)
                query = query + Environment.NewLine + string.Format("WHERE mixjl_id = {0}", mixjl_id);


            TDataSetStruct d = DatabaseUtils.DBUtils.GetDataSet(query);
            // Null or non-numeric Suma values are converted by FinFunc.GetObjValDecimal; with no
            // rows the total stays 0.
            decimal added = 0;
            foreach (DataRow r in d.dataSet.Tables[0].Rows)
                added += FinFunc.GetObjValDecimal(r["Suma"]);
            

            // Rebinds the grid to the new data set with "id" as the key column. This must happen
            // before the column settings below and before Locate, because those act on the rebuilt
            // columns and rows.
            gridSplits.Setup(d.dataSet, "id", GV.gv.UserData.HeadersMultiline);
            // Both columns are looked up by name, so the view must return Klientas and Aprasymas
            // columns.
            gridSplits.Columns["Klientas"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridSplits.Columns["Aprasymas"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Tries to move the selection back to the record with this id, such as the one just
            // added or edited.
            if (activeRow != -1)
                gridSplits.Locate("id", activeRow);
            lblSplitAmount.Text = Functions.MakeDouble(added);
        }
        private void gridSplits_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Handles New, Edit and the split-remaining button. New and split-remaining open the
        /// dialog with recID -1; Edit opens it with the current row's id. Only split-remaining
        /// passes a nonzero amountLeft.
        /// </summary>
        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            dlgAddSplittedAmount dlg = new dlgAddSplittedAmount();

            int recID = -1;
            // Edit depends on a row being current in the grid.
            if (sender == btnEdit)
                recID = gridSplits.CurrentID;

            decimal amountLeft = 0;
            // Sums the Suma cells of the grid as shown. For example, original_amount 1000 with
            // rows of 300 and 450 gives amountLeft 250. If the rows already exceed the total, the
            // value is negative.
            if (sender == btnSplitRemaining)
            {
                decimal added = 0;
                foreach (DataGridViewRow r in gridSplits.Rows)
                    added += FinFunc.GetObjValDecimal(r.Cells["Suma"].Value);
                amountLeft = original_amount - added;
            }

            // isCredit is set before Setup so the dialog has it while it initialises.
            dlg.isCredit = isCredit;
            dlg.Setup(recID, pl_id, bjl_id, mixjl_id, exchangerate, amountLeft);
            // Only an OK result reloads the grid; the new or edited record's id from the dialog is
            // then reselected.
            if (dlg.ShowDialog() == DialogResult.OK)
                FillGC(dlg.recID);
            // Runs on both OK and cancel, because a dialog shown with ShowDialog is not disposed
            // when it closes.
            dlg.Dispose();
        }
        /// <summary>
        /// Deletes the current row by its id from pavsuperdetsplit, then reloads the grid and the
        /// split total through the Refresh handler.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int result = DatabaseUtils.DBUtils.DeleteRecord("pavsuperdetsplit", "id", gridSplits.CurrentID, true, true, true);
            btnRefresh_Click(null, null);
        }
        /// <summary>
        /// Reloads using the current row's id, so the selection returns to the same record when it
        /// still exists.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGC(gridSplits.CurrentID);
        }
        /// <summary>
        /// Runs the checks in a fixed order: the total against original_amount, then the pl_id
        /// eligibility check, then the mixjl_id work inside a transaction. Any failed check returns
        /// without setting DialogResult, so the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal added = 0;
            // Set only when the user chooses to continue despite a mixjl total mismatch; it
            // selects the UPDATE branch further down.
            bool is_mixjl_decimal_placesIncorect = false;
            // With an empty grid both total checks are skipped, so added stays 0 and no mismatch
            // is reported.
            if (gridSplits.RowCount > 0)
            {
                foreach (DataGridViewRow r in gridSplits.Rows)
                    added += FinFunc.GetObjValDecimal(r.Cells["Suma"].Value);

                // For pl_id the totals must match exactly; there is no option to continue.
                if (pl_id != -1)
                    if (original_amount != added)
                    {
                        DialogResult d = gf.pMessage("Įvestų padengimų suma neatitinka sąskaitos sumos!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
                // For mixjl_id a mismatch can be accepted with Yes, which leads to rewriting the
                // mixjl amounts to the grid total.
                if (mixjl_id != -1)
                    if (original_amount != added)
                    {
                        if (gf.pMessage("Įvestų padengimų suma neatitinka operacijos sumos!" + Environment.NewLine + "Tęsti?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                            return;
                        is_mixjl_decimal_placesIncorect = true;
                    }
            }
            // Runs even when the grid is empty; a false result blocks OK with a warning.
            if (pl_id != -1)
                if (!A.Dak.POTURISaskaita_tinkamasTrinimuiAR(pl_id))
                {
                    DialogResult dr = gf.pMessage("Sąskaita negali būti pakeista, nes buvo atliekami mokėjimai, kursų pasikeitimai arba PVM koregavimai.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }


            if (mixjl_id != -1)
            {
                // The transaction is opened before the eligibility check. Every path out of this
                // block therefore ends in a Commit or a Rollback.
                TTransactionStruct trStruct = DBUtils.BeginTransaction();
                // A false result rolls back the open transaction and leaves the dialog open.
                if (!A.fa.is_mixjl_amountCorrectForTrAddingRemoving(mixjl_id))
                {
                    gf.pMessage("Sąskaita negali būti pakeista, nes buvo atliekami mokėjimai, kursų pasikeitimai arba PVM koregavimai.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    TBaseStruct trStructRB  = DBUtils.Rollback();
                    return;
                }
                else if (is_mixjl_decimal_placesIncorect)
                {
                    // A failure in the UPDATE or in the Commit is caught below and rolled back.
                    try
                    {
                        MySqlCommand com = DBUtils.CommandUpdate();
                        // Replaces dk with the grid total and dk_valiuta with that total times
                        // exchangerate, using parameters bound below.
                        com.CommandText =
                            "UPDATE mixjl SET dk=@p0, dk_valiuta=@p1 WHERE idmixjl=@p2";
                        MySqlParameter p0 = com.Parameters.Add(DBUtils.GetDBParamDecimal("@p0", (added)));
                        MySqlParameter p1 = com.Parameters.Add(DBUtils.GetDBParamDecimal("@p1", (added * exchangerate)));
                        // The row is chosen by mixjl_id, passed through the helper that is named
                        // for ids greater than 0.
                        MySqlParameter p2 = com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@p2", (mixjl_id)));

                        // The command must join the transaction opened above, or its change would
                        // not be covered by the Commit and Rollback.
                        com.Transaction = DBUtils.dbTransaction;
                        com.ExecuteNonQuery();

                        TBaseStruct trStructCommit = DBUtils.Commit();
                    }
                    catch
                    {
                        // Any exception from the UPDATE or the Commit shows the same warning text
                        // as the eligibility check and undoes the transaction.
                        gf.pMessage("Sąskaita negali būti pakeista, nes buvo atliekami mokėjimai, kursų pasikeitimai arba PVM koregavimai.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        TBaseStruct trStructCommite = DBUtils.Rollback();
                        return;
                    }
                }
                else
                {
                    // Reached when the totals matched, or the grid was empty, and the eligibility
                    // check passed; it closes the transaction without changes from this form.
                    TBaseStruct trStructCommit = DBUtils.Commit();
                }
            }
            // Reached only after every check passed. This lets the caller see an OK result from
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Standard form disposal: the components container is released only on an explicit
        /// dispose, then the base dialog disposes its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions every control and wires the click handlers. pPanel1, pPanel3,
        /// btnOK, btnCancel, imlGridMenu and grs are not declared in this class and belong to the
        /// base dialog, which is why they are configured here but not created.
        /// </summary>
        private void CentrateLayout()
        {
            // The resource manager supplies the image list stream and the grid's hidden-field
            // collection below.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmountSplit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTotals = new pComponents.pPanel();
            this.lblSplitCurrency = new pComponents.pLabel();
            this.lblTotalCurrency = new pComponents.pLabel();
            this.lblSplitAmount = new pComponents.pLabel();
            this.lblTotalAmount = new pComponents.pLabel();
            this.lblSplitCaption = new pComponents.pLabel();
            this.lblTotalCaption = new pComponents.pLabel();
            this.pnlToolbar = new pComponents.pPanel();
            this.btnSplitRemaining = new pComponents.pToolButton();
            this.btnRefresh = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnNew = new pComponents.pToolButton();
            this.gridSplits = new pComponents.pDBGridViewSpecial_Ima2();
            // Layout is suspended on all containers while the properties change and resumed at the
            // end of this method.
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplits)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // The button panel sits below the grid area; 482 plus its height of 36 equals the
            // client height of 518.
            this.pPanel1.Location = new System.Drawing.Point(0, 482);
            this.pPanel1.Size = new System.Drawing.Size(764, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(2, 4);
            this.btnOK.Size = new System.Drawing.Size(119, 26);
            this.btnOK.Text = "Paskirstyti sąskaitos sumą";
            // Only OK is wired here, to the checks in btnOK_Click; Cancel gets only its position
            // and text.
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(125, 4);
            this.btnCancel.Text = "Atšaukti";
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(530, 1);
            this.pPanel3.Size = new System.Drawing.Size(234, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "xtick16.png");
            this.imlGridMenu.Images.SetKeyName(1, "plus.png");
            this.imlGridMenu.Images.SetKeyName(2, "minus.png");
            this.imlGridMenu.Images.SetKeyName(3, "Infos.gif");
            this.imlGridMenu.Images.SetKeyName(4, "help.png");
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.lblSplitCurrency);
            this.pnlTotals.Controls.Add(this.lblTotalCurrency);
            this.pnlTotals.Controls.Add(this.lblSplitAmount);
            this.pnlTotals.Controls.Add(this.lblTotalAmount);
            this.pnlTotals.Controls.Add(this.lblSplitCaption);
            this.pnlTotals.Controls.Add(this.lblTotalCaption);
            // Totals panel docked at the top, 61 pixels high. The toolbar below starts at y 61,
            // and the grid starts at 61 + 29 = 90.
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTotals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTotals.Location = new System.Drawing.Point(0, 0);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(764, 61);
            this.pnlTotals.TabIndex = 1;
            // 
            // lblSplitCurrency
            // 
            this.lblSplitCurrency.Int1 = 0;
            // The split amount and currency labels share row y 35, under the total labels at y 9.
            // Setup replaces the placeholder texts of both currency labels.
            this.lblSplitCurrency.Location = new System.Drawing.Point(228, 35);
            this.lblSplitCurrency.Name = "lblSplitCurrency";
            this.lblSplitCurrency.pText1 = "";
            this.lblSplitCurrency.pText2 = "";
            this.lblSplitCurrency.pText3 = "";
            this.lblSplitCurrency.Size = new System.Drawing.Size(86, 17);
            this.lblSplitCurrency.TabIndex = 5;
            this.lblSplitCurrency.Text = "0.00";
            this.lblSplitCurrency.UseCompatibleTextRendering = true;
            // 
            // lblTotalCurrency
            // 
            this.lblTotalCurrency.Int1 = 0;
            this.lblTotalCurrency.Location = new System.Drawing.Point(228, 9);
            this.lblTotalCurrency.Name = "lblTotalCurrency";
            this.lblTotalCurrency.pText1 = "";
            this.lblTotalCurrency.pText2 = "";
            this.lblTotalCurrency.pText3 = "";
            this.lblTotalCurrency.Size = new System.Drawing.Size(86, 17);
            this.lblTotalCurrency.TabIndex = 4;
            this.lblTotalCurrency.Text = "EUR";
            this.lblTotalCurrency.UseCompatibleTextRendering = true;
            // 
            // lblSplitAmount
            // 
            this.lblSplitAmount.Int1 = 0;
            this.lblSplitAmount.Location = new System.Drawing.Point(136, 35);
            this.lblSplitAmount.Name = "lblSplitAmount";
            this.lblSplitAmount.pText1 = "";
            this.lblSplitAmount.pText2 = "";
            this.lblSplitAmount.pText3 = "";
            this.lblSplitAmount.Size = new System.Drawing.Size(86, 17);
            this.lblSplitAmount.TabIndex = 3;
            this.lblSplitAmount.Text = "0.00";
            this.lblSplitAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSplitAmount.UseCompatibleTextRendering = true;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Int1 = 0;
            this.lblTotalAmount.Location = new System.Drawing.Point(136, 9);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.pText1 = "";
            this.lblTotalAmount.pText2 = "";
            this.lblTotalAmount.pText3 = "";
            this.lblTotalAmount.Size = new System.Drawing.Size(86, 17);
            this.lblTotalAmount.TabIndex = 2;
            this.lblTotalAmount.Text = "EUR";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalAmount.UseCompatibleTextRendering = true;
            // 
            // lblSplitCaption
            // 
            this.lblSplitCaption.Int1 = 0;
            this.lblSplitCaption.Location = new System.Drawing.Point(12, 35);
            this.lblSplitCaption.Name = "lblSplitCaption";
            this.lblSplitCaption.pText1 = "";
            this.lblSplitCaption.pText2 = "";
            this.lblSplitCaption.pText3 = "";
            this.lblSplitCaption.Size = new System.Drawing.Size(118, 17);
            this.lblSplitCaption.TabIndex = 1;
            this.lblSplitCaption.Text = "Paskirstyta suma, EUR:";
            this.lblSplitCaption.UseCompatibleTextRendering = true;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Int1 = 0;
            this.lblTotalCaption.Location = new System.Drawing.Point(12, 9);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.pText1 = "";
            this.lblTotalCaption.pText2 = "";
            this.lblTotalCaption.pText3 = "";
            this.lblTotalCaption.Size = new System.Drawing.Size(118, 17);
            this.lblTotalCaption.TabIndex = 0;
            this.lblTotalCaption.Text = "Bendra suma, EUR:";
            this.lblTotalCaption.UseCompatibleTextRendering = true;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.Controls.Add(this.btnSplitRemaining);
            this.pnlToolbar.Controls.Add(this.btnRefresh);
            this.pnlToolbar.Controls.Add(this.btnDelete);
            this.pnlToolbar.Controls.Add(this.btnEdit);
            this.pnlToolbar.Controls.Add(this.btnNew);
            // Docked at the top, under the totals panel, as set by the z-order at the end of this
            // method.
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Gradient = true;
            this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlToolbar.GradientStartColor = System.Drawing.Color.White;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 61);
            this.pnlToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(764, 29);
            this.pnlToolbar.TabIndex = 105;
            // 
            // btnSplitRemaining
            // 
            this.btnSplitRemaining.BackColor = System.Drawing.Color.Transparent;
            this.btnSplitRemaining.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSplitRemaining.Checked = false;
            this.btnSplitRemaining.Down = false;
            this.btnSplitRemaining.FlatAppearance.BorderSize = 0;
            this.btnSplitRemaining.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSplitRemaining.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSplitRemaining.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplitRemaining.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSplitRemaining.FormNameToStart = "";
            this.btnSplitRemaining.Image = global::ima.Properties.Resources.Refresh;
            this.btnSplitRemaining.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSplitRemaining.Location = new System.Drawing.Point(175, 0);
            this.btnSplitRemaining.Name = "btnSplitRemaining";
            this.btnSplitRemaining.RightName = "";
            this.btnSplitRemaining.Size = new System.Drawing.Size(226, 28);
            this.btnSplitRemaining.TabIndex = 3;
            this.btnSplitRemaining.TabStop = false;
            this.btnSplitRemaining.Text = "Paskirstyti perskaičiuojant";
            this.btnSplitRemaining.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSplitRemaining.UseVisualStyleBackColor = true;
            // The split-remaining button shares btnAddEdit_Click with New and Edit.
            this.btnSplitRemaining.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefresh.Checked = false;
            this.btnRefresh.Down = false;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefresh.FormNameToStart = "";
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(498, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightName = "";
            this.btnRefresh.Size = new System.Drawing.Size(97, 28);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "Atnaujinti";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            // Refresh has its own handler, which reloads the grid while keeping the current
            // record.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(407, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Trinti";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            // Delete acts on the grid's current row immediately; no confirmation is coded here.
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Keisti";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.Location = new System.Drawing.Point(3, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(75, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "Naujas";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // gridSplits
            // 
            this.gridSplits.AllowUserToAddRows = false;
            this.gridSplits.AllowUserToDeleteRows = false;
            this.gridSplits.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSplits.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSplits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSplits.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridSplits.DisplayBlobRectangle = true;
            this.gridSplits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplits.GridSettings = grs;
            // The list of columns to hide comes from the form's resources; HideFieldsSetAsHidden
            // on the next line turns that hiding on.
            this.gridSplits.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c10477cdb3a5534b376dd469833a22afb.HiddenFields")));
            this.gridSplits.HideFieldsSetAsHidden = true;
            // Left null here; the constructor assigns the language after this method returns.
            this.gridSplits.Language = null;
            this.gridSplits.Location = new System.Drawing.Point(0, 90);
            this.gridSplits.MenuImageList = null;
            this.gridSplits.MultiSelect = false;
            this.gridSplits.Name = "gridSplits";
            this.gridSplits.NoOrderFields = null;
            this.gridSplits.OrderingColumnDiffColor = true;
            this.gridSplits.ReadOnly = true;
            this.gridSplits.RowTemplate.Height = 17;
            // Whole-row selection with MultiSelect off leaves one current row, whose id becomes
            // CurrentID.
            this.gridSplits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSplits.ShowChecks = false;
            this.gridSplits.ShowColProp = false;
            this.gridSplits.ShowExport = true;
            this.gridSplits.ShowZeros = true;
            this.gridSplits.Size = new System.Drawing.Size(764, 392);
            this.gridSplits.StandardTab = true;
            this.gridSplits.TabIndex = 107;
            this.gridSplits.WrapTitle = false;
            this.gridSplits.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSplits_CellContentClick);
            // 
            // frmAmountSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The client area is 764 by 518, which matches the panel widths and the 482 + 36 split
            // above.
            this.ClientSize = new System.Drawing.Size(764, 518);
            this.ControlBox = true;
            this.Controls.Add(this.gridSplits);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.pnlTotals);
            this.Name = "frmAmountSplit";
            this.Text = "Dokumento sumos kitos valiutos padengimo suma valiuta";
            // Each call moves a control to the front. The final order is grid, toolbar, totals,
            // button panel, so docking handles the back controls first. The panels claim their
            // edges before the grid fills the space that remains.
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlTotals, 0);
            this.Controls.SetChildIndex(this.pnlToolbar, 0);
            this.Controls.SetChildIndex(this.gridSplits, 0);
            // Resumes layout without an immediate pass. ResumeLayout on the form itself runs last,
            // after the grid's EndInit.
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplits)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
