/*
 * Provides a modal dialog for adding or editing one article line, with its count, unit and partner
 * article fields. Setup must run before the dialog is shown: it stores the record, document and
 * partner ids, fills both combos and, for an existing record, loads its row into the controls.
 * Choosing an article, directly or through the item search dialog, refills the unit combo and
 * looks up the partner's own article code. OK writes the line inside one transaction, inserting
 * when recID is -1 and updating otherwise, and closes the dialog with DialogResult.OK on success.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Utils.Definitions;

namespace ima
{
    public class dlgStockOrderLineEdit : Repository.dlgBase
    {
        private pLabel lbno_vat_total;
        private pMultiColumnCombo cmbArtical;
        private pLabel lbQty;
        private pTextBox txtQty;
        private pMultiColumnCombo cmbUnit;
        private pLabel lbUnit;
        private pToolButton btnGoTo;
        private pLabel lblartical;
        private pTextBox txtartical;
        private pLabel lbartical;
        private pTextBox txtarticle;

        /// <summary>
        /// Record id of the line being edited; -1 means a new line, which selects the insert branch
        /// on save.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Document id, sent only when a new line is inserted; an update does not pass it.
        /// </summary>
        private int AccDocID = -1;
        /// <summary>
        /// Set while FillControls loads a stored row, so the article change handler keeps the
        /// loaded partner article text instead of replacing it.
        /// </summary>
        private bool IsInFillCombos = false;
        /// <summary>
        /// Partner id from Setup, used to look up that partner's code for the chosen article.
        /// </summary>
        private int StockOrderOrgID = -1;

        public dlgStockOrderLineEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns 0 when the controls are ready, including the new-line case, and -1 when loading
        /// fails, after writing the error to the log.
        /// </summary>
        public int Setup(int RecID, int OSID, int partnerID)
        {

            recID = RecID;
            AccDocID = OSID;
            StockOrderOrgID = partnerID;

            Functions.FillMultiColumnCombo(cmbArtical, TextConstants.Partner_ShortName + ";" + TextConstants.Partner_Address,
                                                              TextConstants.Partner_ShortName + ";" + TextConstants.Partner_Address,
                                                              Functions.GetAllPartners(SysEnums.seDeliveryLetterType.dlt_in,
                                                              -1, recID, -1,
                                                              -1).dataSet,
                                                              false, false);

            Functions.FillMultiColumnCombo(cmbUnit, TextConstants.UnitOfMeasure, TextConstants.UnitOfMeasure, Functions.GetUnitOfMeasureDS(-1).dataSet, false, false);

            try
            {
                // A new line keeps empty controls; the finally block still runs and clears
                // IsInFillCombos.
                if (recID == -1)
                {
                    return 0; // ново запис
                }

                TDataSetStruct ds = new TDataSetStruct();
                ds = DatabaseUtils.DBUtils.GetDataSet(Consts.sqlArticleDelevery_GetRecord + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(Name + ":" + ds.BasePackage.LogMessage);
                    return -1;
                }
                // If the query returns no rows, this indexing throws, and the catch turns it into
                // -1.
                DataRow dr = ds.dataSet.Tables[0].Rows[0];

                FillControls(dr);              
            }
            catch (Exception exp)
            {
                FileUtils.WriteInLogIMA(Name + ":" + exp.Message);
                return -1;
            }
            finally
            {
                IsInFillCombos = false;
            }
            return 0;
        }

        /// <summary>
        /// The article must be set before the unit, because changing the article refills the unit
        /// combo and would drop a unit that had already been selected.
        /// </summary>
        private void FillControls(DataRow dr)
        {
            IsInFillCombos = true;
            Functions.SetComboValue(cmbArtical, dr[TextConstants.StructFieldNames.ArticleID]);
            txtQty.Text = Functions.MakeDouble(dr["article_count"], 4);
            Functions.SetComboValue(cmbUnit, dr["unit_of_measure_id"]);
            txtartical.Text = dr["partner_article"].ToString();
            txtarticle.Text = dr["partnet_article_name"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {            
            try
            {
                // Counts above 7777777777777 are rejected before any transaction begins, and focus
                // returns to the count box.
                if (FinFunc.GetObjValDecimal(txtQty.Text, decimal.MinValue, false) > 7777777777777)
                {
                    global::Utils.gf.pMessage(TextConstants.ErrStockArtQtyOverLimit, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    txtQty.Focus();
                    return;
                }
                DbCommand command = null;
                int par;
                DatabaseUtils.DBUtils.BeginTransaction();
                if (recID == -1)
                {
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.CommandText = Consts.sqlArticleOrder_Insert;
                    par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("accountability_document_id", AccDocID));
                }
                else
                {
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.CommandText = Consts.sqlArticleOrder_Update + recID;
                }

                par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("article_id", cmbArtical.SelectedValue));
                par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("unit_of_measure_id", cmbUnit.SelectedValue));
                par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("article_count", txtQty.Text));
                par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("partner_article", txtartical.Text));
                par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("partnet_article_name", txtarticle.Text));
                decimal qty = FinFunc.GetObjValDecimal(txtQty.Text, 0, false);
                // When the unit has no multiplier the default is 1, and when it has no delta the
                // default is 0, so a unitless line keeps its plain count.
                decimal pricem = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbUnit, TextConstants.StructFieldNames.Multiplier,
                    TextConstants.UnitOfMeasure), 1, false);
                decimal pricpl = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbUnit, TextConstants.StructFieldNames.DeltaPrice, TextConstants.UnitOfMeasure), 0, false);
                // The stored quantity is the count converted by the unit: for a count of 3,
                // multiplier 12 and delta 0, quantity = 3*12+0 = 36.
                qty = qty * pricem + pricpl;
                par = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("quantity", qty));


                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                // A failed commit is raised as an exception so that it goes through the same
                // rollback and message path as a failed command.
                TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
                if (bs.Result != 0)
                    throw new Exception(bs.LogMessage);

                // Setting DialogResult on the modal form closes it and reports success to the
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(TextConstants.ErrSave + ex.Message);
                global::Utils.gf.pMessage(TextConstants.ErrSave, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }

        }

        private void cmbArtical_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs on every article change, including those made by FillControls and btnGoTo, so
            // the unit list always matches the selected article.
            Functions.FillMultiColumnCombo(cmbUnit, TextConstants.UnitOfMeasure,
                                                       TextConstants.UnitOfMeasure,
                                                       Functions.GetUnitOfMeasureDSForOneItem(cmbArtical.SelectedValue).dataSet,
                                                       false, false);
            if (!IsInFillCombos)
            {
                txtartical.Text = cmbArtical.Text;

                // Searches for this article under StockOrderOrgID; if the query fails or finds no
                // match, the field keeps the article's combo text.
                TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
                    string.Format(Consts.sqlDispatcherOrg_ArticlePartner, Functions.ComboSelValue(cmbArtical), StockOrderOrgID));

                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(TextConstants.ErrSave + ds.BasePackage.LogMessage);
                    txtartical.Text = cmbArtical.Text;
                }
                else if (ds.dataSet.Tables[0].Rows.Count == 0)
                {
                    txtartical.Text = cmbArtical.Text;
                }
                else
                {
                    // Uses the partner's article code first, then the partner article name, then
                    // the combo text, taking the first one that is not empty.
                    string tpat = ds.dataSet.Tables[0].Rows[0][TextConstants.PartnerArticle].ToString();
                    string cena = cmbArtical.Text;
                    if (ds.dataSet.Tables[0].Rows[0]["partner_article_name"].ToString() != "")
                        cena = ds.dataSet.Tables[0].Rows[0]["partner_article_name"].ToString();
                    if (tpat == "")
                        tpat = cena;
                    txtartical.Text = tpat;
                }
            }
        }

        /// <summary>
        /// After the search dialog closes with OK, the article combo is refilled and the grid's
        /// current id is selected, which triggers the article change handler; the search dialog is
        /// disposed on both outcomes.
        /// </summary>
        private void btnGoTo_Click(object sender, EventArgs e)
        {
            dlgSelectItem f = new dlgSelectItem();

            DialogResult dr = f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                Functions.FillMultiColumnCombo(cmbArtical, TextConstants.Partner_ShortName + ";" + TextConstants.Partner_Address,
                                                      TextConstants.Partner_ShortName + ";" + TextConstants.Partner_Address,
                                                      Functions.GetAllPartners(SysEnums.seDeliveryLetterType.dlt_in,
                                                      -1, recID, -1,
                                                      -1).dataSet,
                                                      false, false);
                Functions.SetComboValue(cmbArtical, f.ucItems1.grd.CurrentID);
            }
            f.Dispose();
        }

        #region common after this
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Connects the OK click, the article change and the search button handlers. It sets the
        /// count box to non-negative float input with 4 decimal places and limits both partner text
        /// boxes to 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStockOrderLineEdit));
            this.lbno_vat_total = new pComponents.pLabel();
            this.cmbArtical = new pComponents.pMultiColumnCombo();
            this.lbQty = new pComponents.pLabel();
            this.txtQty = new pComponents.pTextBox();
            this.cmbUnit = new pComponents.pMultiColumnCombo();
            this.lbUnit = new pComponents.pLabel();
            this.btnGoTo = new pComponents.pToolButton();
            this.lblartical = new pComponents.pLabel();
            this.txtartical = new pComponents.pTextBox();
            this.lbartical = new pComponents.pLabel();
            this.txtarticle = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 213);
            this.pPanel1.Size = new System.Drawing.Size(568, 36);
            this.pPanel1.TabIndex = 5;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(368, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "edit_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit_remove.png");
            this.imlGridMenu.Images.SetKeyName(2, "find.png");
            this.imlGridMenu.Images.SetKeyName(3, "page_white_edit.png");
            this.imlGridMenu.Images.SetKeyName(4, "payment_go.png");
            // 
            // lbno_vat_total
            // 
            this.lbno_vat_total.Int1 = 0;
            this.lbno_vat_total.Location = new System.Drawing.Point(12, 14);
            this.lbno_vat_total.Name = "lbno_vat_total";
            this.lbno_vat_total.pText1 = "";
            this.lbno_vat_total.pText2 = "";
            this.lbno_vat_total.pText3 = "";
            this.lbno_vat_total.Size = new System.Drawing.Size(481, 17);
            this.lbno_vat_total.TabIndex = 127;
            this.lbno_vat_total.Text = "Артикул:";
            this.lbno_vat_total.UseCompatibleTextRendering = true;
            // 
            // cmbArtical
            // 
            this.cmbArtical.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbArtical.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbArtical.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbArtical.columnNames")));
            this.cmbArtical.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbArtical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtical.FormattingEnabled = true;
            this.cmbArtical.Location = new System.Drawing.Point(12, 34);
            this.cmbArtical.Name = "cmbArtical";
            this.cmbArtical.Size = new System.Drawing.Size(508, 23);
            this.cmbArtical.TabIndex = 0;
            this.cmbArtical.SelectedValueChanged += new System.EventHandler(this.cmbArtical_SelectedValueChanged);
            // 
            // lbQty
            // 
            this.lbQty.Int1 = 0;
            this.lbQty.Location = new System.Drawing.Point(12, 160);
            this.lbQty.Name = "lbQty";
            this.lbQty.pText1 = "";
            this.lbQty.pText2 = "";
            this.lbQty.pText3 = "";
            this.lbQty.Size = new System.Drawing.Size(119, 17);
            this.lbQty.TabIndex = 129;
            this.lbQty.Text = "Брой:";
            this.lbQty.UseCompatibleTextRendering = true;
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.White;
            this.txtQty.DefaultValue = double.NaN;
            this.txtQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtQty.Location = new System.Drawing.Point(12, 180);
            this.txtQty.Name = "txtQty";
            this.txtQty.pAllowNegative = false;
            this.txtQty.pColor = System.Drawing.Color.White;
            this.txtQty.pDecimalPlaces = 4;
            this.txtQty.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtQty.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtQty.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtQty.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtQty.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtQty.pText1 = "";
            this.txtQty.pText2 = "";
            this.txtQty.pText3 = "";
            this.txtQty.pType = TEditType.etFloat;
            this.txtQty.Size = new System.Drawing.Size(132, 22);
            this.txtQty.TabIndex = 3;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.UseLocalDecimalPlaces = true;
            this.txtQty.Value = null;
            // 
            // cmbUnit
            // 
            this.cmbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbUnit.columnNames")));
            this.cmbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(150, 180);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(135, 23);
            this.cmbUnit.TabIndex = 4;
            // 
            // lbUnit
            // 
            this.lbUnit.Int1 = 0;
            this.lbUnit.Location = new System.Drawing.Point(150, 160);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.pText1 = "";
            this.lbUnit.pText2 = "";
            this.lbUnit.pText3 = "";
            this.lbUnit.Size = new System.Drawing.Size(135, 17);
            this.lbUnit.TabIndex = 130;
            this.lbUnit.Text = "Мярка:";
            this.lbUnit.UseCompatibleTextRendering = true;
            // 
            // btnGoTo
            // 
            this.btnGoTo.BackColor = System.Drawing.Color.Transparent;
            this.btnGoTo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnGoTo.Checked = false;
            this.btnGoTo.Down = false;
            this.btnGoTo.FlatAppearance.BorderSize = 0;
            this.btnGoTo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnGoTo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnGoTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnGoTo.FormNameToStart = "";
            this.btnGoTo.Image = global::ima.Properties.Resources.document_view;
            this.btnGoTo.Location = new System.Drawing.Point(526, 33);
            this.btnGoTo.Name = "btnGoTo";
            this.btnGoTo.RightName = "";
            this.btnGoTo.Size = new System.Drawing.Size(22, 22);
            this.btnGoTo.TabIndex = 131;
            this.btnGoTo.UseVisualStyleBackColor = false;
            this.btnGoTo.Click += new System.EventHandler(this.btnGoTo_Click);
            // 
            // lblartical
            // 
            this.lblartical.Int1 = 0;
            this.lblartical.Location = new System.Drawing.Point(12, 63);
            this.lblartical.Name = "lblartical";
            this.lblartical.pText1 = "";
            this.lblartical.pText2 = "";
            this.lblartical.pText3 = "";
            this.lblartical.Size = new System.Drawing.Size(353, 17);
            this.lblartical.TabIndex = 133;
            this.lblartical.Text = "Артикул в фирмата:";
            this.lblartical.UseCompatibleTextRendering = true;
            // 
            // txtartical
            // 
            this.txtartical.BackColor = System.Drawing.Color.White;
            this.txtartical.DefaultValue = double.NaN;
            this.txtartical.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtartical.Location = new System.Drawing.Point(12, 83);
            this.txtartical.MaxLength = 255;
            this.txtartical.Name = "txtartical";
            this.txtartical.pAllowNegative = false;
            this.txtartical.pColor = System.Drawing.Color.White;
            this.txtartical.pDecimalPlaces = 4;
            this.txtartical.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtartical.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtartical.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtartical.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtartical.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtartical.pText1 = "";
            this.txtartical.pText2 = "";
            this.txtartical.pText3 = "";
            this.txtartical.pType = TEditType.etText;
            this.txtartical.Size = new System.Drawing.Size(508, 22);
            this.txtartical.TabIndex = 1;
            this.txtartical.UseLocalDecimalPlaces = true;
            this.txtartical.Value = "";
            // 
            // lbartical
            // 
            this.lbartical.Int1 = 0;
            this.lbartical.Location = new System.Drawing.Point(12, 111);
            this.lbartical.Name = "lbartical";
            this.lbartical.pText1 = "";
            this.lbartical.pText2 = "";
            this.lbartical.pText3 = "";
            this.lbartical.Size = new System.Drawing.Size(353, 17);
            this.lbartical.TabIndex = 135;
            this.lbartical.Text = "Цена в партньора:";
            this.lbartical.UseCompatibleTextRendering = true;
            // 
            // txtarticle
            // 
            this.txtarticle.BackColor = System.Drawing.Color.White;
            this.txtarticle.DefaultValue = double.NaN;
            this.txtarticle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtarticle.Location = new System.Drawing.Point(12, 131);
            this.txtarticle.MaxLength = 255;
            this.txtarticle.Name = "txtarticle";
            this.txtarticle.pAllowNegative = false;
            this.txtarticle.pColor = System.Drawing.Color.White;
            this.txtarticle.pDecimalPlaces = 4;
            this.txtarticle.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtarticle.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtarticle.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtarticle.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtarticle.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtarticle.pText1 = "";
            this.txtarticle.pText2 = "";
            this.txtarticle.pText3 = "";
            this.txtarticle.pType = TEditType.etText;
            this.txtarticle.Size = new System.Drawing.Size(508, 22);
            this.txtarticle.TabIndex = 2;
            this.txtarticle.UseLocalDecimalPlaces = true;
            this.txtarticle.Value = "";
            // 
            // dlgStockOrderLineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 249);
            this.ControlBox = true;
            this.Controls.Add(this.lbartical);
            this.Controls.Add(this.txtarticle);
            this.Controls.Add(this.lblartical);
            this.Controls.Add(this.txtartical);
            this.Controls.Add(this.lbno_vat_total);
            this.Controls.Add(this.cmbArtical);
            this.Controls.Add(this.lbQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.lbUnit);
            this.Controls.Add(this.btnGoTo);
            this.Name = "dlgStockOrderLineEdit";
            this.Text = "Артикул";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.btnGoTo, 0);
            this.Controls.SetChildIndex(this.lbUnit, 0);
            this.Controls.SetChildIndex(this.cmbUnit, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.lbQty, 0);
            this.Controls.SetChildIndex(this.cmbArtical, 0);
            this.Controls.SetChildIndex(this.lbno_vat_total, 0);
            this.Controls.SetChildIndex(this.txtartical, 0);
            this.Controls.SetChildIndex(this.lblartical, 0);
            this.Controls.SetChildIndex(this.txtarticle, 0);
            this.Controls.SetChildIndex(this.lbartical, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
