/*
 * A WinForms report-filter panel lets the user pick either one record from a combo box or several
 * rows from a dialog grid, drawn from one of four lookup sources. Setup must run first to set the
 * title and source. Reset and the radio-button handler then refill the combo from the matching
 * query, or, for VAT lines, from FinFunc.GetVatLines for VatYear. A multi-row choice is kept as a
 * comma-separated ID list in selectedIDs, with one readable "name: line" row per pick in tb.
 * GetFilterString, IsFiltered and GetValues read or copy that state for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;


namespace ima.UserControls
{
    public partial class ucGLRepFilter : UserControl
    {
        /// <summary>
        /// Values start at 1, so workno is 2, spendplace 3 and vatline 4. A FilterType still at its
        /// default 0 matches no case in ReSetupCbx or btnNew_Click.
        /// </summary>
        public enum GLARepFilterType
        {
            gla = 1,
            workno,
            spendplace,
            vatline
        }

        private GLARepFilterType FilterType;

        public pComponents.pToolButton btnNew;
        public pComponents.pTextBox tb;
        public pComponents.pRadioButton rbSel;
        public pComponents.pMultiColumnCombo cbx;
        public pComponents.pRadioButton rbOne;
        public pComponents.pCollapsePanel cpMain;
        public pComponents.pToolButton btnLoadTemplate;

        /// <summary>
        /// Comma-separated primary keys from the last dialog or template load, e.g. "3,7,12". Empty
        /// means no multi-row selection.
        /// </summary>
        public string selectedIDs = "";
        /// <summary>
        /// Read once when the control is constructed. To list VAT lines of another year, assign it
        /// before Reset or a radio change.
        /// </summary>
        public Int32 VatYear = GV.gv.ServerDate.date.Year;

        private System.ComponentModel.IContainer components = null;

        public ucGLRepFilter()
        {
            InitializeComponent();
        }


        public void Setup(string Title, GLARepFilterType FilterType)
        {
            cpMain.Title = pLanguageClass.lngMain.TranslateOneValue(Title);

            this.FilterType = FilterType;


            // rbOne starts unchecked, so this raises rb_CheckedChanged, which fills the combo from
            // FilterType. That is why FilterType must be assigned above this line.
            rbOne.Checked = true;

            btnLoadTemplate.Visible = (this.FilterType == GLARepFilterType.gla);
        }

        public void Reset()
        {
            selectedIDs = "";

            // Enable states follow the radios: the combo only in single mode, both tool buttons
            // only in multi mode.
            cbx.Enabled = rbOne.Checked;
            btnNew.Enabled = rbSel.Checked;
            btnLoadTemplate.Enabled = rbSel.Checked;

            tb.Clear();

            ReSetupCbx();

            try
            {
                // Selecting index 0 on a combo with no items throws; the empty catch leaves an
                // empty list with nothing selected.
                cbx.SelectedIndex = 0;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Every source fills the combo keyed by defIntPrimaryKey and shown by defStrName. Only
        /// vatline depends on VatYear.
        /// </summary>
        private void ReSetupCbx()
        {
            switch (FilterType)
            {
                case GLARepFilterType.gla:
                    Functions.FillMultiColumnCombo(cbx,
                        Defs.defIntPrimaryKey,
                        Defs.defStrName,
                        DBUtils.GetDataSet(DBQueries.gla).dataSet,
                        true, false);
                    break;

                case GLARepFilterType.workno:
                    Functions.FillMultiColumnCombo(cbx,
                        Defs.defIntPrimaryKey,
                        Defs.defStrName,
                        DBUtils.GetDataSet(DBQueries.glawork).dataSet,
                        true, false);
                    break;

                case GLARepFilterType.spendplace:
                    Functions.FillMultiColumnCombo(cbx,
                        Defs.defIntPrimaryKey,
                        Defs.defStrName,
                        DBUtils.GetDataSet(DBQueries.glaplace).dataSet,
                        true, false);
                    break;

                case GLARepFilterType.vatline:
                    Functions.FillMultiColumnCombo(cbx,
                        Defs.defIntPrimaryKey,
                        Defs.defStrName,
                        FinFunc.GetVatLines(Convert.ToInt32(VatYear),
                                            Defs.defIntPrimaryKey,
                                            Utils.Constants.Fields.ShowLine,
                                            Defs.defStrName,
                                            false).dataSet,
                        true, false);
                    break;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so one switch can run it twice. Each run
        /// recomputes everything from the current Checked states, so the outcome does not depend on
        /// which button fires first.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            selectedIDs = "";

            cbx.Enabled = rbOne.Checked;
            btnNew.Enabled = rbSel.Checked;
            btnLoadTemplate.Enabled = rbSel.Checked;

            tb.Clear();

            if (rbOne.Checked)
            {
                ReSetupCbx();

                try
                {
                    cbx.SelectedIndex = 0;
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    // Clears the single choice so the disabled combo shows nothing while the
                    // multi-row list is active.
                    cbx.SelectedIndex = -1;
                }
                catch
                {
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dlgUcGLRepFilterSelect dlg = new dlgUcGLRepFilterSelect();
            string sSql = "";
            TDataSetStruct ds = new TDataSetStruct();

            switch (FilterType)
            {
                case GLARepFilterType.gla:
                    sSql = DBQueries.glaToSel;
                    break;

                case GLARepFilterType.workno:
                    sSql = DBQueries.glaworkToSel;
                    break;

                case GLARepFilterType.spendplace:
                    sSql = DBQueries.glaplaceToSel;
                    break;

                case GLARepFilterType.vatline:
                    ds = FinFunc.GetVatLines(Convert.ToInt32(VatYear),
                                            Defs.defIntPrimaryKey,
                                            Utils.Constants.Fields.ShowLine,
                                            Defs.defStrName,
                                            false);
                    break;
            }

            TDataSetStruct dsTmp;

            // VAT lines come prebuilt from FinFunc; the other types run their "ToSel" query. The
            // grid setup below indexes defStrName and ShowLine, so every source must return both
            // columns.
            if (FilterType == GLARepFilterType.vatline)
                dsTmp = ds;
            else
                dsTmp = DBUtils.GetDataSet(sSql);

            dlg.grd.Setup(dsTmp.dataSet, Defs.defIntPrimaryKey, GV.gv.UserData.HeadersMultiline);
            dlg.grd.Columns[Defs.defStrName].Width = 150;
            dlg.grd.Columns[Utils.Constants.Fields.ShowLine].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dlg.Text = pLanguageClass.lngMain.TranslateOneValue(Defs.defStrSelfilling) + ": " + cpMain.Title;
            dlg.btnSaveAsTemplate.Visible = (FilterType == GLARepFilterType.gla);

            dlg.ShowDialog();

            // Cancelling leaves selectedIDs and tb as they were, because only ListSelects clears
            // them.
            if (dlg.DialogResult == DialogResult.OK)
            {
                selectedIDs = ListSelects(dlg.grd);
            }
        }

        /// <summary>
        /// Walks the rows in grid order, not click order. If keys 5 and 9 are selected, it returns
        /// "5,9" and tb gets two "name: line" rows. With no selection it returns "" and tb stays
        /// empty, so IsFiltered becomes false.
        /// </summary>
        private string ListSelects(pDBGridViewSpecial grd)
        {
            string sIDs = "";

            tb.SuspendLayout();
            tb.Clear();

            foreach (DataGridViewRow dgr in grd.Rows)
            {
                if (dgr.Selected)
                {
                    if (sIDs == "")
                        sIDs = dgr.Cells[Defs.defIntPrimaryKey].Value.ToString();
                    else
                        sIDs += "," + dgr.Cells[Defs.defIntPrimaryKey].Value.ToString();

                    tb.Text = tb.Text + dgr.Cells[Defs.defStrName].Value.ToString() +
                                        ": " + dgr.Cells[Utils.Constants.Fields.ShowLine].Value.ToString() +
                                        Environment.NewLine;
                }
            }

            tb.ResumeLayout();

            return sIDs;
        }


        /// <summary>
        /// Keeps the panel's expanded height equal to the control's current height.
        /// </summary>
        private void cpMain_OnCollapse()
        {
            cpMain.FullHeight = this.Height;
        }



        /// <summary>
        /// The radios are set first because their handler clears tb and selectedIDs. The copied
        /// text and IDs are assigned after that, and the combo value last, once any refill has run.
        /// </summary>
        public void GetValues(ucGLRepFilter ucFilter)
        {
            rbOne.Checked = ucFilter.rbOne.Checked;
            rbSel.Checked = ucFilter.rbSel.Checked;
            tb.Text = ucFilter.tb.Text;
            selectedIDs = ucFilter.selectedIDs;


            Functions.SetComboValue(cbx, Functions.ComboSelValue(ucFilter.cbx));
        }


        /// <summary>
        /// In single mode this returns the selected row's "name: line". In multi mode it returns
        /// the tb rows with their newline separators turned into ", ".
        /// </summary>
        public string GetFilterString()
        {
            if (rbOne.Checked)
                return Functions.GetOneColFromCombo(cbx, Defs.defStrName, Defs.defIntPrimaryKey) + ": " +
                       Functions.GetOneColFromCombo(cbx, Utils.Constants.Fields.ShowLine, Defs.defIntPrimaryKey);
            else
                return tb.Text.Replace(Environment.NewLine, ", ").TrimEnd(gc.CommaChar);
        }

        /// <summary>
        /// In single mode only a selected key above 0 counts as a filter. In multi mode any
        /// non-blank ID list counts.
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                if (rbOne.Checked)
                    return (Functions.ComboSelValue(cbx) > 0);
                else
                    return (selectedIDs.Trim() != "");
            }
        }

        /// <summary>
        /// Replaces the multi-row selection with every row of the GLA template query, joining each
        /// row's TemplateIDList value with commas. It bypasses the dialog, and its button is shown
        /// only for the gla type.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            TDataSetStruct templ = DBUtils.GetDataSet(DBQueries.FilterTemplates_GLA);
            string sIDs = "";

            tb.SuspendLayout();
            tb.Clear();

            foreach (DataRow dr in templ.dataSet.Tables[0].Rows)
            {
                if (sIDs == "")
                    sIDs = dr[Defs.TemplateIDList].ToString();
                else
                    sIDs += "," + dr[Defs.TemplateIDList].ToString();

                tb.Text = tb.Text + dr[Defs.defStrName].ToString() +
                                    ": " + dr[Utils.Constants.Fields.ShowLine].ToString() +
                                    Environment.NewLine;
            }

            tb.ResumeLayout();

            selectedIDs = sIDs;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radios hook rb_CheckedChanged. The combo and the two tool buttons start disabled
        /// until Setup checks rbOne.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGLRepFilter));
            this.tb = new pComponents.pTextBox();
            this.rbSel = new pComponents.pRadioButton();
            this.cbx = new pComponents.pMultiColumnCombo();
            this.rbOne = new pComponents.pRadioButton();
            this.btnNew = new pComponents.pToolButton();
            this.cpMain = new pComponents.pCollapsePanel();
            this.btnLoadTemplate = new pComponents.pToolButton();
            this.cpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb.BackColor = System.Drawing.Color.Beige;
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tb.Location = new System.Drawing.Point(28, 71);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.pColor = System.Drawing.Color.White;
            this.tb.pFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb.pNegativeFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tb.pReadOnly = true;
            this.tb.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tb.pReadOnlyFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etText;
            this.tb.ReadOnly = true;
            this.tb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb.Size = new System.Drawing.Size(255, 172);
            this.tb.TabIndex = 13;
            this.tb.TabStop = false;
            this.tb.Value = "";
            this.tb.WordWrap = false;
            // 
            // rbSel
            // 
            this.rbSel.Location = new System.Drawing.Point(7, 51);
            this.rbSel.Name = "rbSel";
            this.rbSel.Size = new System.Drawing.Size(88, 18);
            this.rbSel.TabIndex = 12;
            this.rbSel.TabStop = true;
            this.rbSel.Text = Defs.defStrSelfilling;
            this.rbSel.UseVisualStyleBackColor = true;
            this.rbSel.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // cbx
            // 
            this.cbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbx.columnNames")));
            this.cbx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx.Enabled = false;
            this.cbx.FormattingEnabled = true;
            this.cbx.Location = new System.Drawing.Point(28, 28);
            this.cbx.Name = "cbx";
            this.cbx.Size = new System.Drawing.Size(245, 21);
            this.cbx.TabIndex = 11;
            // 
            // rbOne
            // 
            this.rbOne.Location = new System.Drawing.Point(7, 29);
            this.rbOne.Name = "rbOne";
            this.rbOne.Size = new System.Drawing.Size(15, 18);
            this.rbOne.TabIndex = 10;
            this.rbOne.TabStop = true;
            this.rbOne.UseVisualStyleBackColor = true;
            this.rbOne.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.Enabled = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = Properties.Resources.document_view;
            this.btnNew.Location = new System.Drawing.Point(5, 71);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(22, 22);
            this.btnNew.TabIndex = 14;
            this.btnNew.TabStop = false;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cpMain
            // 
            this.cpMain.CanCollapse = false;
            this.cpMain.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpMain.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpMain.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpMain.Controls.Add(this.btnLoadTemplate);
            this.cpMain.Controls.Add(this.tb);
            this.cpMain.Controls.Add(this.btnNew);
            this.cpMain.Controls.Add(this.rbOne);
            this.cpMain.Controls.Add(this.cbx);
            this.cpMain.Controls.Add(this.rbSel);
            this.cpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpMain.FullHeight = 100;
            this.cpMain.FullWidth = 200;
            this.cpMain.Int1 = 0;
            this.cpMain.Int2 = 0;
            this.cpMain.Int3 = 0;
            this.cpMain.Int4 = 0;
            this.cpMain.Location = new System.Drawing.Point(0, 0);
            this.cpMain.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpMain.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpMain.Name = "cpMain";
            this.cpMain.RoundedCorners = false;
            this.cpMain.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpMain.Size = new System.Drawing.Size(292, 252);
            this.cpMain.Str1 = null;
            this.cpMain.Str2 = null;
            this.cpMain.Str3 = null;
            this.cpMain.Str4 = null;
            this.cpMain.TabIndex = 1;
            this.cpMain.Title = "";
            this.cpMain.TitleAntiAlias = false;
            this.cpMain.TitleFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpMain.TitleFontColor = System.Drawing.Color.Gray;
            this.cpMain.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpMain.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.cpMain.pOnCollapse += new pComponents.pCollapsePanel.TCollapseEvent(this.cpMain_OnCollapse);
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadTemplate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnLoadTemplate.Checked = false;
            this.btnLoadTemplate.Down = false;
            this.btnLoadTemplate.Enabled = false;
            this.btnLoadTemplate.FlatAppearance.BorderSize = 0;
            this.btnLoadTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnLoadTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnLoadTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnLoadTemplate.FormNameToStart = "";
            this.btnLoadTemplate.Image = Properties.Resources.finalize;
            this.btnLoadTemplate.Location = new System.Drawing.Point(5, 99);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RightName = "";
            this.btnLoadTemplate.Size = new System.Drawing.Size(22, 22);
            this.btnLoadTemplate.TabIndex = 15;
            this.btnLoadTemplate.TabStop = false;
            this.btnLoadTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadTemplate.UseVisualStyleBackColor = true;
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // ucGLRepFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.cpMain);
            this.Name = "ucGLRepFilter";
            this.Size = new System.Drawing.Size(292, 252);
            this.cpMain.ResumeLayout(false);
            this.cpMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
