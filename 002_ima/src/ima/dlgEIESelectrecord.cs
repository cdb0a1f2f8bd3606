/*
 * A Windows Forms dialog that creates or edits one EIESELECTION row tied to a sales invoice,
 * purchase invoice, bank journal or cash log entry, and shows candidate EIE items in a grid. The
 * caller sets InitalAmount if needed and then calls Setup. Setup loads any existing record, fills
 * the partner combo, and builds the grid through FillGridData and GetGridQuery. The refresh
 * button, the positive-clauses checkbox and the partner combo feed that same query. OK writes the
 * selection row and the current grid item's RELEASED flag in one transaction.
 */
namespace ima
{
    #region

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using Repository;
    using Utils;
    using DatabaseUtils;
    using Utils.Definitions;

    #endregion

    public class dlgEIESelectrecord : dlgBase
    {
        /// <summary>
        /// Primary key of the EIESELECTION row being edited. -1 means a new row is inserted on OK.
        /// </summary>
        public int RecID = -1;

        /// <summary>
        /// Default amount shown in teLimit, read only by Setup and only when RecID is -1, so it
        /// must be assigned before Setup is called.
        /// </summary>
        public decimal InitalAmount = 0;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel13;
        private pComponents.pPanel pPanel12;
        private pComponents.pDBGridViewSpecial_Ima2 dg1;
        private pComponents.pPanel pPanel19;
        private pComponents.pCheckBox pCheckBox4;
        private pComponents.pPanel pPanel16;
        private pComponents.pTextBox teLimit;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel lblCurrencyLimit;
        private pComponents.pCheckBox pCheckBox5;
        private pComponents.pPanel pPanel5;
        private pComponents.pLabel pLabel3;
        private pComponents.pComboBox cbPartner;
        private pComponents.pToolButton btnRefresh;

        #region LocalInfo

        /// <summary>
        /// The four document IDs use -1 for "not linked". They pick the FORINT subquery in
        /// GetGridQuery and become the DOC* parameters on insert.
        /// </summary>
        private int SalesInvoiceID = -1;

        private int PurchaseInvoiceID = -1;
        private int BJL_ID = -1;
        private int CashLog_ID = -1;

        /// <summary>
        /// Stays -1 unless Setup loads an existing record. While it is -1, the grid uses the forint
        /// and validity filter instead of the selection-ID filter.
        /// </summary>
        private int CurrencyID = -1;
        #endregion

        #region Initialization

        public dlgEIESelectrecord()
        {
            this.InitializeComponent();
            this.dg1.Language = Utils.pLanguageClass.lngMain;
        }
        #endregion

        #region Functions

        /// <summary>
        /// Initialises the dialog from the caller's document IDs and returns 0 in every case. With
        /// recID -1 it shows InitalAmount. Otherwise it reads amount, currency and RELEASED from
        /// the stored row; an ID with no row fails at Rows[0].
        /// </summary>
        public int Setup(int recID, int SL_ID, int PL_ID, int BJL_ID, int CashL_ID, int PartnerID)
        {
            this.SalesInvoiceID = SL_ID;
            this.PurchaseInvoiceID = PL_ID;
            this.BJL_ID = BJL_ID;
            this.CashLog_ID = CashL_ID;

            this.RecID = recID;

            // The combo is filled before SetComboValue so that the partner value already exists
            // among its items when it is selected.
            Functions.FillCombo(cbPartner, "PartnerClass", "PartnerLimit", "PartnerClass", false, true);
            if (PartnerID != -1)
                Functions.SetComboValue(cbPartner, PartnerID);
            
            if (RecID == -1)
            {
                teLimit.Text = Functions.MakeDouble(InitalAmount);                
            }
            else
            {
                DataTable dtSelect;
                dtSelect = DBUtils.GetDataSet("SELECT * FROM EIESelection WHERE ID=" + RecID).dataSet.Tables[0];
                CurrencyID = Convert.ToInt32(dtSelect.Rows[0]["CurrencyID"]);

                teLimit.Text =Functions.MakeDouble(dtSelect.Rows[0]["CHANGEDAMOUNTLC"]);
                // The stored flag is compared with GV.gv.TrueText here, while dg1_RowEnter
                // compares the grid cell with "1".
                pCheckBox5.Checked = dtSelect.Rows[0]["RELEASED"].ToString() == GV.gv.TrueText;
            }
            
            // The positive-clauses option is offered only when no currency was loaded, which is
            // the only case where GetGridQuery reads it.
            pCheckBox4.Visible = this.CurrencyID == -1;

            this.FillGridData();

            return 0;
        }

        /// <summary>
        /// Runs GetGridQuery and binds the result to dg1 under the layout key
        /// "EIESelectrecord/Grid". Saved column properties are applied first. On a non-zero result
        /// only a log line is written and the grid keeps its previous contents.
        /// </summary>
        private void FillGridData()
        {
            var ds = DBUtils.GetDataSet(GetGridQuery());
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.dg1, Name);
                this.dg1.Setup(ds.dataSet, "EIESelectrecord/Grid",
                                                GV.gv.UserData.HeadersMultiline);
            }
            else
            {
                FileUtils.WriteInLogIMA("NCADM.dlgEIESelectrecord.FillGridData - HIBA: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Builds the grid SQL text from the linked documents, the loaded currency, pCheckBox4 and
        /// the partner combo.
        /// </summary>
        private string GetGridQuery()
        {
            string s = "";

            string forintQuery = "";
            
            // The checks run in order and each match overwrites forintQuery, so the cash log
            // outcome wins over the bank journal, which wins over the purchase invoice, which wins
            // over the sales invoice.
            if (this.SalesInvoiceID != -1)
                forintQuery = "( SELECT INTVAL FROM SL WHERE ID=SALESINVOICEID) AS FORINT";
            if (this.PurchaseInvoiceID != -1)
                forintQuery = "(SELECT INTVAL FROM PL WHERE ID=PURCHASEINVOICEID) AS FORINT ";
            if (this.BJL_ID != -1)
            {
                TDataSetStruct dstbjSc = DBUtils.GetDataSet("SELECT TYPE FROM BANKJOURNALS WHERE ID=" + this.BJL_ID);
                // If the lookup fails, the empty catch leaves type at -1. No case then matches,
                // and forintQuery keeps whatever an earlier check set.
                int type = -1;
                try
                {
                    type = Convert.ToInt32(dstbjSc.dataSet.Tables[0].Rows[0]["TYPE"]);
                }
                catch { }
                // Only journal types 7 and 8 change the subquery: 7 selects the sales invoice
                // value and 8 the purchase invoice value. Any other type leaves forintQuery
                // unchanged.
                switch (type)
                {
                    case (7):
                        forintQuery = "( SELECT INTVAL FROM SL WHERE ID=SALESINVOICEID) AS FORINT";
                        break;
                    case (8):
                        forintQuery = "(SELECT INTVAL FROM PL WHERE ID=PURCHASEINVOICEID) AS FORINT ";
                        break;
                }
            }
            if (this.CashLog_ID != -1)
            {
                TDataSetStruct dstcshSc = DBUtils.GetDataSet("SELECT INVOICENO FROM CASHLOG WHERE ID=" + this.CashLog_ID);
                // As with the journal type, a failed read leaves invno empty, which matches
                // neither case.
                String invno = "";
                try
                {
                    invno = dstcshSc.dataSet.Tables[0].Rows[0]["INVOICENO"].ToString();
                }
                catch { }
                // Only the INVOICENO values "SztB" and "SztKp" are mapped; any other value keeps
                // the current forintQuery.
                switch (invno)
                {
                    case ("SztB"):
                        forintQuery = "( SELECT INTVAL FROM SL WHERE ID=SALESINVOICEID) AS FORINT";
                        break;
                    case ("SztKp"):
                        forintQuery = "(SELECT INTVAL FROM PL WHERE ID=PURCHASEINVOICEID) AS FORINT ";
                        break;
                }
            }
            // Every row in the result gets ID 0 and RELEASED true as constants; only EIEITEMID and
            // CURRENCYID come from ESITEM.
            s = string.Format(@"/*dlgEIESelectrecord.GetGridQuery*/ SELECT EIESEL.* FROM( 
                    SELECT 
                    0 AS ID 
                    , (ESITEM.EIEITEMID) AS EIEITEMID 
                    , (ESITEM.CURRENCYID) AS CURRENCYID 
                    , true AS RELEASED ");
            if (this.CurrencyID == -1)
            {
                s += forintQuery;
                // With pCheckBox4 unchecked, rows are limited to status 2 whose VALIDFROM..VALIDTO
                // range contains the server date, for example date_int 20240115 between 20240101
                // and 20241231.
                if (!this.pCheckBox4.Checked)
                    s += string.Format(" AND STATUS = 2 AND VALIDFROM <='{0}' AND VALIDTO >='{0}' AND CURRENCYID=ESITEM.CURRENCYID",
                                       GV.gv.ServerDate.date_int, this.CurrencyID);
            }
            else
            {
                // When editing a loaded record, only items of this selection are shown, and
                // pCheckBox4 has no effect.
                s += " AND ESITEM.EIESELECTIONID=" + this.RecID;
            }
            if (FinFunc.GetObjValInt(this.cbPartner.SelectedValue, -1) > 0)
            {
                // The test searches the whole text for "WHERE". Any forint subquery already
                // contains it, so whenever one was appended, the partner filter is joined with
                // AND.
                if (s.Contains("WHERE"))
                    s = s + Environment.NewLine + string.Format(" AND PARTNERSL.PARTNERID = {0}", FinFunc.GetObjValInt(this.cbPartner.SelectedValue, -1));
                else
                    s = s + Environment.NewLine + string.Format(" WHERE PARTNERSL.PARTNERID = {0}", FinFunc.GetObjValInt(this.cbPartner.SelectedValue, -1));
            }
            return s;
        }
        #endregion
        #region Events

        private void dlgEIESelectrecord_Load(object sender,
                                                        EventArgs e)
        {
            // Shows the main currency name next to the amount box.
            this.lblCurrencyLimit.Text = GV.gv.MainCurrency;
        }

        private void dlgEIESelectrecord_FormClosing(object sender,
                                                        FormClosingEventArgs e)
        {
            // Stores the grid layout under the form Name, the same key FillGridData reads with
            // GetGridProperties.
            GridFunctions.SaveGridProperties(dg1, Name);
        }

        private void dg1_pOnPropChangeClick(object sender,
                                                        EventArgs e)
        {
            GridFunctions.EditGridProperties(dg1, Name);
        }

        private bool bPressingKey = false;
        /// <summary>
        /// Mirrors the entered row's RELEASED cell into pCheckBox5, so moving through the grid
        /// replaces the value Setup loaded. Only the text "1" counts as checked.
        /// </summary>
        private void dg1_RowEnter(object sender,
                                                        DataGridViewCellEventArgs e)
        {
            if (this.bPressingKey)
                return;
            this.pCheckBox5.Checked =
            this.dg1.MyCurrentRow.Cells["RELEASED"].Value.
            ToString() == "1";
        }

        /// <summary>
        /// Validates the amount, then inserts or updates EIESELECTION and sets RELEASED on the
        /// current grid item. Both writes run in one transaction, and DialogResult is set to OK
        /// only after a successful commit.
        /// </summary>
        private void btnOK_Click(object sender,
                                                    EventArgs e)
        {
            // A text for which the helper yields the fallback -1, including a typed -1, is treated
            // as missing; focus returns to teLimit and nothing is written.
            if (FinFunc.GetObjValDecimal(this.teLimit.Text, -1m, false) == -1m)
            {
                DialogResult dr = gf.pMessage("lng_no_limit_filled_in",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool focus = this.teLimit.Focus();
                return;
            }
            string sQuery = "";
            DbCommand cmd = null;
            try
            {
                if (this.RecID == -1)
                {
                    cmd = DBUtils.CommandInsert();
                    
                    sQuery = "INSERT INTO EIESELECTION SET " +
                        "DOCSLID = @DOCSLID," +
                        "DOCPLID = @DOCPLID," +
                        "DOCBJID = @DOCBJID," +
                        "DOCCASHID = @DOCCASHID," +
                        "CHANGEDAMOUNTLC = @CHANGEDAMOUNTLC," +
                        "RELEASED = @RELEASED," +
                        "USERID = @USERID";
                    // Unlinked documents still hold -1 here; the BiggerThan0 helper decides how
                    // such values are stored.
                    cmd.Parameters.Add(
                                DBUtils.GetDBParamInt32BiggerThan0("@DOCSLID",
                                                                this.SalesInvoiceID));
                    cmd.Parameters.Add(
                                DBUtils.GetDBParamInt32BiggerThan0("@DOCPLID",
                                                                this.PurchaseInvoiceID));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("@DOCBJID",
                                                        this.BJL_ID));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("@DOCCASHID",
                                                        this.CashLog_ID));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("@USERID",
                                                        GV.gv.UserData.ID));
                }
                else
                {
                    cmd = DBUtils.CommandUpdate();

                    sQuery = "UPDATE EIESELECTION SET " +
                             "CHANGEDAMOUNTLC=@CHANGEDAMOUNTLC, " +
                             "RELEASED=@RELEASED " +
                            " WHERE ID=" + this.RecID;
                }
                // These two parameters are added in both branches, and both the INSERT and the
                // UPDATE text use them.
                cmd.CommandText = sQuery;
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CHANGEDAMOUNTLC",this.teLimit.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@RELEASED", Convert.ToInt32(this.pCheckBox5.Checked)));
                // The transaction must be started before it is assigned to cmd, so that the
                // command runs inside it together with the EIEITEMS update.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // Writes the checkbox state to the EIEITEMS row selected in the grid
                // (dg1.CurrentID). If this throws, the catch below also rolls back the
                // EIESELECTION write.
                DBUtils.RunOneSQLwException(string.Format("UPDATE EIEITEMS SET RELEASED={0} WHERE ID={1}",
                                                          Convert.ToInt32(this.pCheckBox5.Checked), this.dg1.CurrentID), false);
                TBaseStruct bs = DBUtils.Commit();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception in the block rolls back both statements, logs the message and
                // leaves the dialog open.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgEIESelectrecord.btnOK_Click - INSERT - HIBA: " + ex.Message);
                gf.pMessage("lng_runtime_error",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        /// <summary>
        /// Toggling the option rebuilds the query with or without the status and date filter.
        /// </summary>
        private void pCheckBox4_CheckedChanged(object sender,
                                                    EventArgs e)
        {
            this.FillGridData();
        }

        /// <summary>
        /// Reloads the grid, picking up the current partner combo selection.
        /// </summary>
        private void btnRefresh_Click(object sender,
                                                    EventArgs e)
        {
            this.FillGridData();
        }
        
        #endregion

        #region Disposing
        IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing, then defers to the base
        /// dialog.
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
        /// Builds the layout and wires the handlers: OK, grid row entry and property menu,
        /// pCheckBox4 change, refresh, form load and form closing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgEIESelectrecord));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel12 = new pComponents.pPanel();
            this.dg1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel19 = new pComponents.pPanel();
            this.pPanel16 = new pComponents.pPanel();
            this.pCheckBox4 = new pComponents.pCheckBox();
            this.pPanel13 = new pComponents.pPanel();
            this.pLabel3 = new pComponents.pLabel();
            this.cbPartner = new pComponents.pComboBox();
            this.pPanel5 = new pComponents.pPanel();
            this.pCheckBox5 = new pComponents.pCheckBox();
            this.lblCurrencyLimit = new pComponents.pLabel();
            this.teLimit = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.btnRefresh = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.pPanel16.SuspendLayout();
            this.pPanel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 574);
            this.pPanel1.Size = new System.Drawing.Size(875, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(675, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "GRIDSETTINGS");
            this.imlGridMenu.Images.SetKeyName(1, "LAYOUT");
            this.imlGridMenu.Images.SetKeyName(2, "DOWNLOAD");
            this.imlGridMenu.Images.SetKeyName(3, "SAVE");
            this.imlGridMenu.Images.SetKeyName(4, "EXPORT2EXCEL");
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.pPanel12);
            this.pPanel2.Controls.Add(this.pPanel13);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(875, 573);
            this.pPanel2.TabIndex = 1;
            // 
            // pPanel12
            // 
            this.pPanel12.Controls.Add(this.dg1);
            this.pPanel12.Controls.Add(this.pPanel19);
            this.pPanel12.Controls.Add(this.pPanel16);
            this.pPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel12.Location = new System.Drawing.Point(0, 89);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(875, 484);
            this.pPanel12.TabIndex = 27;
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.DisplayBlobRectangle = true;
            this.dg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg1.GridSettings = grsWhite;
            this.dg1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dg1.HiddenFields")));
            this.dg1.HideFieldsSetAsHidden = true;
            this.dg1.Language = null;
            this.dg1.Location = new System.Drawing.Point(0, 42);
            this.dg1.MenuImageList = null;
            this.dg1.Name = "dg1";
            this.dg1.NoOrderFields = null;
            this.dg1.OrderingColumnDiffColor = false;
            this.dg1.ReadOnly = true;
            this.dg1.RowTemplate.Height = 17;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.ShowChecks = false;
            this.dg1.ShowColProp = true;
            this.dg1.ShowExport = true;
            this.dg1.ShowZeros = true;
            this.dg1.Size = new System.Drawing.Size(875, 442);
            this.dg1.TabIndex = 7;
            this.dg1.WrapTitle = false;
            this.dg1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dg1_pOnPropChangeClick);
            this.dg1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_RowEnter);
            // 
            // pPanel19
            // 
            this.pPanel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel19.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel19.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel19.Location = new System.Drawing.Point(0, 37);
            this.pPanel19.Name = "pPanel19";
            this.pPanel19.Size = new System.Drawing.Size(875, 5);
            this.pPanel19.TabIndex = 30;
            // 
            // pPanel16
            // 
            this.pPanel16.Controls.Add(this.pCheckBox4);
            this.pPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel16.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel16.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel16.Location = new System.Drawing.Point(0, 0);
            this.pPanel16.Name = "pPanel16";
            this.pPanel16.Size = new System.Drawing.Size(875, 37);
            this.pPanel16.TabIndex = 28;
            // 
            // pCheckBox4
            // 
            this.pCheckBox4.Location = new System.Drawing.Point(12, 14);
            this.pCheckBox4.Name = "pCheckBox4";
            this.pCheckBox4.Size = new System.Drawing.Size(561, 18);
            this.pCheckBox4.TabIndex = 25;
            this.pCheckBox4.Tag = "CHECKBOXSTYLENORMAL";
            this.pCheckBox4.Text = "Pozitív záradékokat is kérek ( * jelölés a sorok elején)";
            this.pCheckBox4.UseVisualStyleBackColor = true;
            this.pCheckBox4.CheckedChanged += new System.EventHandler(this.pCheckBox4_CheckedChanged);
            // 
            // pPanel13
            // 
            this.pPanel13.Controls.Add(this.btnRefresh);
            this.pPanel13.Controls.Add(this.pLabel3);
            this.pPanel13.Controls.Add(this.cbPartner);
            this.pPanel13.Controls.Add(this.pPanel5);
            this.pPanel13.Controls.Add(this.pCheckBox5);
            this.pPanel13.Controls.Add(this.lblCurrencyLimit);
            this.pPanel13.Controls.Add(this.teLimit);
            this.pPanel13.Controls.Add(this.pLabel2);
            this.pPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel13.Location = new System.Drawing.Point(0, 0);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(875, 89);
            this.pPanel13.TabIndex = 0;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(329, 10);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(174, 16);
            this.pLabel3.TabIndex = 108;
            this.pLabel3.Text = "Üzletfél szerződések:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cbPartner
            // 
            this.cbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Location = new System.Drawing.Point(329, 29);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.SearchValueResetInterval = 2000D;
            this.cbPartner.Size = new System.Drawing.Size(392, 22);
            this.cbPartner.TabIndex = 107;
            this.cbPartner.TranslateIt = false;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.LightGray;
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 88);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(875, 1);
            this.pPanel5.TabIndex = 27;
            // 
            // pCheckBox5
            // 
            this.pCheckBox5.Location = new System.Drawing.Point(12, 57);
            this.pCheckBox5.Name = "pCheckBox5";
            this.pCheckBox5.Size = new System.Drawing.Size(561, 18);
            this.pCheckBox5.TabIndex = 26;
            this.pCheckBox5.Tag = "CHECKBOXSTYLENORMAL";
            this.pCheckBox5.Text = "Elengedett eltérések automatikus kizárása";
            this.pCheckBox5.UseVisualStyleBackColor = true;
            // 
            // lblCurrencyLimit
            // 
            this.lblCurrencyLimit.Int1 = 0;
            this.lblCurrencyLimit.Location = new System.Drawing.Point(161, 32);
            this.lblCurrencyLimit.Name = "lblCurrencyLimit";
            this.lblCurrencyLimit.pText1 = "";
            this.lblCurrencyLimit.pText2 = "";
            this.lblCurrencyLimit.pText3 = "";
            this.lblCurrencyLimit.Size = new System.Drawing.Size(131, 17);
            this.lblCurrencyLimit.TabIndex = 2;
            this.lblCurrencyLimit.Text = "pennznem limit.";
            this.lblCurrencyLimit.UseCompatibleTextRendering = true;
            // 
            // teLimit
            // 
            this.teLimit.BackColor = System.Drawing.Color.White;
            this.teLimit.DefaultValue = double.NaN;
            this.teLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teLimit.Location = new System.Drawing.Point(12, 29);
            this.teLimit.Name = "teLimit";
            this.teLimit.pColor = System.Drawing.Color.White;
            this.teLimit.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teLimit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.teLimit.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teLimit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.teLimit.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teLimit.pText1 = "";
            this.teLimit.pText2 = "";
            this.teLimit.pText3 = "";
            this.teLimit.pType = TEditType.etFloat;
            this.teLimit.Size = new System.Drawing.Size(143, 22);
            this.teLimit.TabIndex = 1;
            this.teLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.teLimit.Value = null;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(192, 17);
            this.pLabel2.TabIndex = 0;
            this.pLabel2.Text = "pennznem limit.";
            this.pLabel2.UseCompatibleTextRendering = true;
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
            this.btnRefresh.Location = new System.Drawing.Point(727, 29);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightName = "";
            this.btnRefresh.Size = new System.Drawing.Size(27, 22);
            this.btnRefresh.TabIndex = 109;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dlgEIESelectrecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 610);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgEIESelectrecord";
            this.SaveSettings = true;
            this.Text = "EIE alku kiválasztása";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEIESelectrecord_FormClosing);
            this.Load += new System.EventHandler(this.dlgEIESelectrecord_Load);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.pPanel16.ResumeLayout(false);
            this.pPanel13.ResumeLayout(false);
            this.pPanel13.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
